using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using IxriRia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    /// <summary>
    /// Runs the forms on one UI thread, as the program does, answers their message boxes (keeping
    /// their texts) and sets the broker stand-in's market through its control endpoint.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// This control is created on the UI thread. Every Invoke through it runs the delegate
        /// there and blocks the caller until it returns.
        /// </summary>
        static readonly Control invoker;
        public static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// BROKER_CONTROL overrides the local default address of the control endpoint.
        /// </summary>
        static readonly HttpClient broker = new HttpClient { BaseAddress = new Uri(Environment.GetEnvironmentVariable("BROKER_CONTROL") ?? "http://127.0.0.1:47480") };

        static Ui()
        {
            var ready = new ManualResetEventSlim();
            Control created = null;
            var thread = new Thread(() =>
            {
                created = new Control();
                created.CreateControl();
                // Every 200 ms this timer looks for open forms that have a msgbox_text field. It
                // records each one's text and closes it, so no box waits for a click.
                var answer = new System.Windows.Forms.Timer { Interval = 200, Enabled = true };
                answer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                    {
                        var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            // The lock is taken because tests read Messages from their own thread.
                            lock (Messages) { Messages.Add((string)text.GetValue(box)); }
                            box.Close();
                        }
                    }
                };
                // Set comes before Application.Run, but it still follows CreateControl, so invoker
                // is never null when read.
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            // WinForms and WebView2 need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            invoker = created;
        }

        public static T Run<T>(Func<T> action) => (T)invoker.Invoke(action);
        public static void Run(Action action) => invoker.Invoke(action);

        /// <summary>
        /// Both public and non-public instance fields are searched. A wrong name fails with a null
        /// reference.
        /// </summary>
        public static T Get<T>(object form, string name) => Run(() => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form));
        public static string Text(object form, string name) => Get<Control>(form, name) is Control c ? Run(() => c.Text) : null;
        public static void Click(object form, string button) { var b = Get<Button>(form, button); Run(() => b.PerformClick()); }
        public static string Source(object form, string view) { var v = Get<Microsoft.Web.WebView2.WinForms.WebView2>(form, view); return Run(() => v.CoreWebView2?.Source); }

        public static void WaitFor(Func<bool> condition, int seconds = 20, string what = "condition")
        {
            // The condition runs on the test thread every 100 ms until the deadline.
            for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(100))
            {
                if (condition()) return;
            }
            Assert.Fail("timed out waiting for " + what);
        }

        /// <summary>
        /// Opens Form1 with License.lic holding the given text, and waits until both views have
        /// finished a navigation.
        /// </summary>
        public static Form1 OpenForm1(string license = "RM=1,2")
        {
            File.WriteAllText("License.lic", license);
            lock (Messages) { Messages.Clear(); }
            var form = Run(() => { var f = new Form1(); f.Show(); return f; });
            WaitFor(() => Get<bool>(form, "wV21isLoaded") && Get<bool>(form, "wV22isLoaded"), 30, "both views to load");
            return form;
        }

        public static void SignIn(Form1 form)
        {
            Broker(new { signedIn = true });
            Run(() => Get<Microsoft.Web.WebView2.WinForms.WebView2>(form, "webView21").CoreWebView2.Navigate(form.Demo));
            // The demo page counts as ready only once its value field holds some text.
            WaitFor(() => Source(form, "webView21") == form.Demo && Script(form, "webView21", "document.querySelector('.value__val').textContent") != "\"\"", what: "the demo page");
        }

        public static string Script(object form, string view, string script)
        {
            var v = Get<Microsoft.Web.WebView2.WinForms.WebView2>(form, view);
            // Only the script's start goes through Invoke. Waiting on Result inside it would block
            // the UI thread that must finish the script. The result is JSON, so empty text comes
            // back as a quoted pair.
            return Run(() => v.CoreWebView2.ExecuteScriptAsync(script)).Result;
        }

        public static void Close(Form form) => Run(() => { form.Close(); form.Dispose(); });

        public static bool Said(string message) { lock (Messages) { return Messages.Exists(m => m.Contains(message)); } }

        /// <summary>
        /// Posts a change to the stand-in's market and returns its state.
        /// </summary>
        public static JsonElement Broker(object change)
        {
            // The call blocks until the broker answers, so the change is in effect before the test
            // goes on.
            var answer = broker.PostAsync("/control", new StringContent(JsonSerializer.Serialize(change), Encoding.UTF8, "application/json")).Result;
            return JsonDocument.Parse(answer.Content.ReadAsStringAsync().Result).RootElement;
        }

        public static JsonElement State() => JsonDocument.Parse(broker.GetStringAsync("/state").Result).RootElement;

        /// <summary>
        /// How many deals the stand-in holds, of one side or of both.
        /// </summary>
        public static int Deals(string side = null) => State().GetProperty("deals").EnumerateArray().Count(d => side == null || d.GetProperty("side").GetString() == side);
    }
}
