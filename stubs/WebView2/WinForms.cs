// Stand-in for Microsoft.Web.WebView2.WinForms (Edge's WebView2 runtime is not on these machines):
// a control whose page lives in headless Chromium; the control shows a picture of the page and hands
// its clicks and typed characters on to the page.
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
        readonly System.Windows.Forms.Timer frames = new System.Windows.Forms.Timer { Interval = 500 };
        Image frame;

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
            page.NavigationCompleted += (s, e) => NavigationCompleted?.Invoke(this, e);
            CoreWebView2 = page;
            frames.Tick += async (s, e) =>
            {
                // A view placed outside its window, as Form1's second one is, is not pictured.
                bool shown = Parent != null && Parent.ClientRectangle.IntersectsWith(Bounds);
                var png = shown ? await CoreWebView2.CaptureAsync(Width, Height) : null;
                if (png != null)
                {
                    frame?.Dispose();
                    frame = Image.FromStream(new System.IO.MemoryStream(png));
                    Invalidate();
                }
            };
            frames.Start();
        }

        public Task<string> ExecuteScriptAsync(string script)
        {
            if (CoreWebView2 == null)
            {
                throw new InvalidOperationException("The instance of CoreWebView2 is uninitialized.");
            }
            return CoreWebView2.ExecuteScriptAsync(script);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            Focus();
            CoreWebView2?.Click(e.X, e.Y);
            base.OnMouseClick(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            CoreWebView2?.Type(e.KeyChar);
            base.OnKeyPress(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(DefaultBackgroundColor);
            if (frame != null)
            {
                e.Graphics.DrawImage(frame, 0, 0);
            }
        }

        protected override void Dispose(bool disposing)
        {
            frames.Dispose();
            CoreWebView2?.Close();
            base.Dispose(disposing);
        }
    }
}
