// Stand-in for Microsoft.Web.WebView2.Core (Edge's WebView2 runtime is not on these machines): the
// members the forms call, each page a target of one headless Chromium per user data folder, driven
// through the DevTools protocol.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Net.WebSockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2Environment
    {
        static readonly Dictionary<string, Task<int>> browsers = new Dictionary<string, Task<int>>();
        static readonly List<Process> processes = new List<Process>();
        int port;

        /// <summary>
        /// Starts, or reuses, the browser that keeps its data in userDataFolder. The browser is
        /// chromium in browserExecutableFolder, /usr/bin by default; creation fails when it is missing.
        /// </summary>
        public static async Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null)
        {
            string exe = Path.Combine(browserExecutableFolder ?? "/usr/bin", "chromium");
            string folder = userDataFolder ?? Environment.GetEnvironmentVariable("WEBVIEW2_USER_DATA_FOLDER") ?? AppDomain.CurrentDomain.BaseDirectory + "WebView2";
            // A Windows path is kept under the temp folder rather than as a relative file name.
            string dir = Path.Combine(Path.GetTempPath(), "WebView2", folder.Replace(":", "").Replace('\\', '/').TrimStart('/'));
            Task<int> browser;
            lock (browsers)
            {
                if (!browsers.TryGetValue(exe + "|" + dir, out browser) || browser.IsFaulted)
                {
                    browsers[exe + "|" + dir] = browser = Task.Run(() => Launch(exe, dir));
                }
            }
            return new CoreWebView2Environment { port = await browser };
        }

        static int Launch(string exe, string dir)
        {
            Directory.CreateDirectory(dir);
            string portFile = Path.Combine(dir, "DevToolsActivePort");
            File.Delete(portFile);
            string args = "--headless --no-sandbox --disable-gpu --no-first-run --disable-background-networking --disable-component-update --disable-sync --remote-debugging-port=0 --user-data-dir=\"" + dir + "\" " + Environment.GetEnvironmentVariable("WEBVIEW2_ADDITIONAL_BROWSER_ARGUMENTS") + " about:blank";
            var process = Process.Start(new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardError = true });
            process.ErrorDataReceived += (s, e) => { };
            process.BeginErrorReadLine();
            lock (processes)
            {
                if (processes.Count == 0)
                {
                    EventHandler end = (s, e) => { lock (processes) { processes.ForEach(p => { try { p.Kill(); } catch { } }); } };
                    AppDomain.CurrentDomain.ProcessExit += end;
                    AppDomain.CurrentDomain.DomainUnload += end;
                }
                processes.Add(process);
            }
            for (int i = 0; i < 300 && !process.HasExited; i++)
            {
                Thread.Sleep(100);
                if (File.Exists(portFile) && File.ReadAllText(portFile).Contains("\n"))
                {
                    return int.Parse(File.ReadAllLines(portFile)[0]);
                }
            }
            throw new InvalidOperationException("The browser did not start: " + exe);
        }

        internal async Task<CoreWebView2> CreatePageAsync(Action<Action> post)
        {
            using (var http = new HttpClient())
            {
                var answer = await http.SendAsync(new HttpRequestMessage(HttpMethod.Put, "http://127.0.0.1:" + port + "/json/new?about:blank"));
                var target = JsonDocument.Parse(await answer.Content.ReadAsStringAsync()).RootElement;
                var page = new CoreWebView2(target.GetProperty("id").GetString(), post);
                await page.ConnectAsync(target.GetProperty("webSocketDebuggerUrl").GetString());
                return page;
            }
        }
    }

    public class CoreWebView2Settings
    {
        /// <summary>
        /// This stub keeps the value but never applies it to the page, unlike WebView2, which turns
        /// off the page's default context menus when it is false.
        /// </summary>
        public bool AreDefaultContextMenusEnabled { get; set; } = true;
    }

    public class CoreWebView2NavigationStartingEventArgs : EventArgs
    {
        public string Uri { get; internal set; }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        public bool IsSuccess { get; internal set; }
    }

    public class CoreWebView2
    {
        readonly ClientWebSocket socket = new ClientWebSocket();
        readonly SemaphoreSlim sending = new SemaphoreSlim(1);
        readonly Dictionary<int, TaskCompletionSource<JsonElement>> calls = new Dictionary<int, TaskCompletionSource<JsonElement>>();
        readonly string frameId;
        readonly Action<Action> post;
        int lastId;
        bool failed;

        internal CoreWebView2(string targetId, Action<Action> post)
        {
            frameId = targetId;
            this.post = post;
        }

        public event EventHandler<CoreWebView2NavigationStartingEventArgs> NavigationStarting;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        /// <summary>
        /// The address of the top-level document, about:blank before the first navigation.
        /// </summary>
        public string Source { get; private set; } = "about:blank";
        /// <summary>
        /// This stub keeps the value but never applies it, unlike WebView2, which mutes the page's
        /// audio when it is true.
        /// </summary>
        public bool IsMuted { get; set; }
        public CoreWebView2Settings Settings { get; } = new CoreWebView2Settings();

        internal async Task ConnectAsync(string url)
        {
            await socket.ConnectAsync(new Uri(url), CancellationToken.None);
            var receiving = Task.Run(ReceiveAsync);
            await CallAsync("Page.enable", new { });
            await CallAsync("Network.enable", new { });
        }

        public void Navigate(string uri)
        {
            var ignored = CallAsync("Page.navigate", new { url = uri });
        }

        /// <summary>
        /// Runs the script in the page and gives its result as JSON, as WebView2 does: the text null
        /// for undefined, null, a script that throws or a page that cannot run it.
        /// </summary>
        public async Task<string> ExecuteScriptAsync(string javaScript)
        {
            var answer = await CallAsync("Runtime.evaluate", new { expression = javaScript, returnByValue = true });
            if (!answer.TryGetProperty("result", out var result) || result.TryGetProperty("exceptionDetails", out _) || !result.GetProperty("result").TryGetProperty("value", out var value))
            {
                return "null";
            }
            var json = new StringBuilder();
            Write(value, json);
            return json.ToString();
        }

        /// <summary>
        /// Writes JSON with only ", \, control characters and &lt; escaped in strings.
        /// </summary>
        static void Write(JsonElement value, StringBuilder json)
        {
            switch (value.ValueKind)
            {
                case JsonValueKind.String:
                    Write(value.GetString(), json);
                    break;
                case JsonValueKind.Array:
                    json.Append('[');
                    foreach (var item in value.EnumerateArray())
                    {
                        if (json[json.Length - 1] != '[') json.Append(',');
                        Write(item, json);
                    }
                    json.Append(']');
                    break;
                case JsonValueKind.Object:
                    json.Append('{');
                    foreach (var property in value.EnumerateObject())
                    {
                        if (json[json.Length - 1] != '{') json.Append(',');
                        Write(property.Name, json);
                        json.Append(':');
                        Write(property.Value, json);
                    }
                    json.Append('}');
                    break;
                default:
                    json.Append(value.GetRawText());
                    break;
            }
        }

        static void Write(string text, StringBuilder json)
        {
            json.Append('"');
            foreach (char c in text)
            {
                json.Append(c == '"' || c == '\\' ? "\\" + c : c < ' ' || c == '<' ? "\\u" + ((int)c).ToString("X4") : c.ToString());
            }
            json.Append('"');
        }

        internal async Task<byte[]> CaptureAsync(int width, int height)
        {
            await CallAsync("Emulation.setDeviceMetricsOverride", new { width, height, deviceScaleFactor = 1, mobile = false });
            var answer = await CallAsync("Page.captureScreenshot", new { format = "png" });
            return answer.TryGetProperty("result", out var result) ? Convert.FromBase64String(result.GetProperty("data").GetString()) : null;
        }

        /// <summary>
        /// Hands a click or a typed character of the control on to the page.
        /// </summary>
        internal void Click(int x, int y)
        {
            foreach (var type in new[] { "mousePressed", "mouseReleased" })
            {
                var ignored = CallAsync("Input.dispatchMouseEvent", new { type, x, y, button = "left", clickCount = 1 });
            }
        }

        internal void Type(char c)
        {
            if (c == '\r' || c == '\b')
            {
                string key = c == '\r' ? "Enter" : "Backspace";
                var down = CallAsync("Input.dispatchKeyEvent", new { type = "keyDown", key, code = key, windowsVirtualKeyCode = (int)c, text = c == '\r' ? "\r" : "" });
                var up = CallAsync("Input.dispatchKeyEvent", new { type = "keyUp", key, code = key, windowsVirtualKeyCode = (int)c });
            }
            else
            {
                var ignored = CallAsync("Input.insertText", new { text = c.ToString() });
            }
        }

        internal void Close()
        {
            var ignored = CallAsync("Page.close", new { });
        }

        async Task<JsonElement> CallAsync(string method, object parameters)
        {
            var call = new TaskCompletionSource<JsonElement>(TaskCreationOptions.RunContinuationsAsynchronously);
            int id;
            lock (calls)
            {
                id = ++lastId;
                calls[id] = call;
            }
            var message = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(new { id, method, @params = parameters }));
            await sending.WaitAsync();
            try
            {
                await socket.SendAsync(new ArraySegment<byte>(message), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            finally
            {
                sending.Release();
            }
            return await call.Task;
        }

        async Task ReceiveAsync()
        {
            var buffer = new byte[65536];
            var message = new MemoryStream();
            while (socket.State == WebSocketState.Open)
            {
                var part = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                message.Write(buffer, 0, part.Count);
                if (!part.EndOfMessage)
                {
                    continue;
                }
                var root = JsonDocument.Parse(message.ToArray()).RootElement;
                message.SetLength(0);
                if (root.TryGetProperty("id", out var id))
                {
                    TaskCompletionSource<JsonElement> call;
                    lock (calls)
                    {
                        calls.TryGetValue(id.GetInt32(), out call);
                        calls.Remove(id.GetInt32());
                    }
                    call?.SetResult(root);
                }
                else
                {
                    OnEvent(root.GetProperty("method").GetString(), root.GetProperty("params"));
                }
            }
        }

        /// <summary>
        /// Follows the main frame: a load that starts, and each redirect of its document, raise
        /// NavigationStarting, a committed document sets Source, and the load event raises
        /// NavigationCompleted, all on the UI thread.
        /// </summary>
        void OnEvent(string method, JsonElement e)
        {
            switch (method)
            {
                case "Page.frameStartedLoading" when e.GetProperty("frameId").GetString() == frameId:
                    // This stub passes Source, the address from before the load, unlike WebView2,
                    // whose Uri is the address being navigated to.
                    post(() => NavigationStarting?.Invoke(this, new CoreWebView2NavigationStartingEventArgs { Uri = Source }));
                    break;
                case "Network.requestWillBeSent" when e.TryGetProperty("redirectResponse", out _) && e.TryGetProperty("frameId", out var frameOf) && frameOf.GetString() == frameId && e.TryGetProperty("type", out var type) && type.GetString() == "Document":
                    string uri = e.GetProperty("request").GetProperty("url").GetString();
                    post(() => NavigationStarting?.Invoke(this, new CoreWebView2NavigationStartingEventArgs { Uri = uri }));
                    break;
                case "Page.frameNavigated" when !e.GetProperty("frame").TryGetProperty("parentId", out _):
                    var frame = e.GetProperty("frame");
                    failed = frame.TryGetProperty("unreachableUrl", out var unreachable);
                    Source = failed ? unreachable.GetString() : frame.GetProperty("url").GetString() + (frame.TryGetProperty("urlFragment", out var fragment) ? fragment.GetString() : "");
                    break;
                case "Page.navigatedWithinDocument" when e.GetProperty("frameId").GetString() == frameId:
                    Source = e.GetProperty("url").GetString();
                    break;
                case "Page.loadEventFired":
                    bool success = !failed;
                    post(() => NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs { IsSuccess = success }));
                    break;
            }
        }
    }
}
