using System.IO;
using System.Windows.Forms;
using IxriRia;
using Xunit;

namespace Program.Tests
{
    public class Form1Tests
    {
        public Form1Tests()
        {
            // Runs before each test because xUnit builds a new instance per test. Sign-in, deals
            // and payouts set by one test would otherwise carry into the next.
            Ui.Broker(new { reset = true });
        }

        [Fact]
        public void Start_opens_both_views_in_one_session_and_writes_the_marker_once()
        {
            var form = Ui.OpenForm1("");
            try
            {
                Assert.Equal(form.Login, Ui.Source(form, "webView21"));
                Ui.WaitFor(() => Ui.Said("Welcome to LanveRel") && File.ReadAllText("License.lic").Contains("RM=1,2"), what: "the welcome notice and the marker");
                // Signing in on one view lets the other through: one browser profile.
                Ui.Broker(new { signedIn = true });
                Ui.Run(() => Ui.Get<Microsoft.Web.WebView2.WinForms.WebView2>(form, "webView22").CoreWebView2.Navigate(form.Real));
                Ui.WaitFor(() => Ui.Source(form, "webView22") == form.Real, what: "the real page");
            }
            finally
            {
                Ui.Close(form);
            }
            form = Ui.OpenForm1(File.ReadAllText("License.lic"));
            System.Threading.Thread.Sleep(1000);
            string cleanup = Path.Combine(Path.GetTempPath(), "cleanup_lanverel.bat");
            // Deleted after the second form has run for a second. The script read below must
            // therefore be written when the form closes.
            File.Delete(cleanup);
            Ui.Close(form);
            Assert.False(Ui.Said("Welcome to LanveRel"));
            Assert.Contains("tasklist", File.ReadAllText(cleanup));
        }

        [Fact]
        public void Login_submits_the_typed_credentials_and_locks_the_account_controls()
        {
            var form = Ui.OpenForm1();
            try
            {
                Ui.Run(() => Ui.Get<RadioButton>(form, "realRadio").Checked = true);
                Assert.True(Ui.Run(() => Ui.Get<Button>(form, "button1").Enabled));
                Ui.Run(() => { Ui.Get<TextBox>(form, "email_tbox").Text = "trader@example.com"; Ui.Get<TextBox>(form, "pass_tbox").Text = ""; });
                Ui.Click(form, "button1");
                // Longer than the broker's 500 ms sign-in delay. A submitted form would have been
                // answered before the checks below.
                System.Threading.Thread.Sleep(1500);
                Assert.Equal(form.Login, Ui.Source(form, "webView21"));
                Assert.False(Ui.State().GetProperty("signedIn").GetBoolean());

                // Enabled by hand so that the second attempt does not depend on what the first one
                // left disabled.
                Ui.Run(() => { Ui.Get<Button>(form, "button1").Enabled = true; Ui.Get<TextBox>(form, "pass_tbox").Enabled = true; Ui.Get<TextBox>(form, "pass_tbox").Text = "secret"; });
                Ui.Click(form, "button1");
                Ui.WaitFor(() => Ui.Source(form, "webView21") == form.Demo, what: "the demo page after login");
                Assert.Equal("trader@example.com", Ui.State().GetProperty("email").GetString());
                Ui.WaitFor(() => Ui.Source(form, "webView22") == form.Real, what: "the second view back on Real");
                Assert.False(Ui.Run(() => Ui.Get<TextBox>(form, "email_tbox").Enabled || Ui.Get<Button>(form, "button1").Enabled));

                // A user signs in on the page itself: the redirect after the sign-in brings the second view to Real.
                Ui.Broker(new { reset = true });
                // Both views are put on Login first. The second view can then reach Real only
                // through the sign-in made on the first.
                foreach (var view in new[] { "webView21", "webView22" })
                {
                    Ui.Run(() => Ui.Get<Microsoft.Web.WebView2.WinForms.WebView2>(form, view).CoreWebView2.Navigate(form.Login));
                    Ui.WaitFor(() => Ui.Source(form, view) == form.Login, what: "the login page");
                }
                Ui.Script(form, "webView21", "email.value = 'user@example.com'; password.value = 'secret'; document.querySelector('button').click()");
                Ui.WaitFor(() => Ui.Source(form, "webView22") == form.Real && Ui.Script(form, "webView22", "!!document.querySelector('.market-watch-panel')") == "true", what: "the market-watch panel of the Real page");
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void Navigation_buttons_load_their_pages_and_auto_scan_shows_off_the_real_pages()
        {
            var form = Ui.OpenForm1();
            try
            {
                Ui.SignIn(form);
                Ui.Click(form, "pFin");
                Ui.WaitFor(() => Ui.Source(form, "webView21") == form.pFinance, what: "P.Finance");
                Ui.WaitFor(() => Ui.Get<GroupBox>(form, "AutoscanGroup").Visible, what: "the auto-scan panel");
                Ui.Click(form, "button5");
                Ui.WaitFor(() => Ui.Source(form, "webView21") == form.Demo, what: "the demo account");
                Ui.Run(() => Ui.Get<Microsoft.Web.WebView2.WinForms.WebView2>(form, "webView21").CoreWebView2.Navigate(form.Real));
                Ui.WaitFor(() => !Ui.Get<GroupBox>(form, "AutoscanGroup").Visible, what: "the auto-scan panel to hide");
                Ui.Click(form, "button2");
                Ui.WaitFor(() => Ui.Source(form, "webView21") == form.Demo && Ui.Source(form, "webView22") == form.Real, what: "Switch");
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void Choosing_a_pair_selects_it_and_shows_its_payout_and_real_pairs_need_the_marker()
        {
            // Set before the form opens, so this pair's payout is 87 rather than the default 92.
            Ui.Broker(new { pair = "AUD/CAD OTC", payout = 87 });
            var form = Ui.OpenForm1("");
            try
            {
                Ui.SignIn(form);
                var pairs = Ui.Get<ComboBox>(form, "Pairs");
                Ui.Run(() => pairs.SelectedItem = "EUR/USD");
                Ui.WaitFor(() => Ui.Said("Real mode not available"), what: "the warning");
                // A real pair without the marker shows no payout.
                Assert.Equal("NA", Ui.Text(form, "payout"));

                Ui.Run(() => pairs.SelectedItem = "AUD/CAD OTC");
                Ui.WaitFor(() => Ui.Text(form, "payout") == "+87%", what: "the payout");
                Assert.Contains("AUD/CAD OTC", Ui.Script(form, "webView22", "document.querySelector('.pair').textContent"));
            }
            finally
            {
                Ui.Close(form);
            }
        }
    }
}
