// Stand-in for Microsoft.Web.WebView2.WinForms (Edge's WebView2 runtime is not on these machines):
// a control whose page lives in headless Chromium; the control itself shows the page's address.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class CoreWebView2CreationProperties
    {
    }

    public class WebView2 : Control, ISupportInitialize
    {
        public bool AllowExternalDrop { get; set; }
        public CoreWebView2CreationProperties CreationProperties { get; set; }
        public Color DefaultBackgroundColor { get; set; } = Color.White;
        public double ZoomFactor { get; set; } = 1;
        [Browsable(false)]
        public CoreWebView2 CoreWebView2 { get; private set; }

        public event EventHandler<CoreWebView2NavigationStartingEventArgs> NavigationStarting;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Opens this control's page in the environment's browser, the default environment when
        /// none is given. Events are raised on the thread that called this.
        /// </summary>
        public async Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 != null)
            {
                return;
            }
            var ui = SynchronizationContext.Current;
            Action<Action> post = a => { if (ui == null) a(); else ui.Post(_ => a(), null); };
            var page = await (environment ?? await CoreWebView2Environment.CreateAsync()).CreatePageAsync(post);
            page.NavigationStarting += (s, e) => NavigationStarting?.Invoke(this, e);
            page.NavigationCompleted += (s, e) => { Invalidate(); NavigationCompleted?.Invoke(this, e); };
            CoreWebView2 = page;
        }

        public Task<string> ExecuteScriptAsync(string script)
        {
            if (CoreWebView2 == null)
            {
                throw new InvalidOperationException("The instance of CoreWebView2 is uninitialized.");
            }
            return CoreWebView2.ExecuteScriptAsync(script);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(DefaultBackgroundColor);
            e.Graphics.DrawString(CoreWebView2?.Source ?? "", Font, Brushes.Black, 4, 4);
        }

        protected override void Dispose(bool disposing)
        {
            CoreWebView2?.Close();
            base.Dispose(disposing);
        }
    }
}
