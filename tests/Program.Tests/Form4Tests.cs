using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IxriRia;
using Xunit;

namespace Program.Tests
{
    public class Form4Tests
    {
        /// <summary>
        /// Each test starts from a reset broker with a 2 minute expiry. Unlike Form1, no sign-in is
        /// asked for.
        /// </summary>
        public Form4Tests()
        {
            Ui.Broker(new { reset = true, expiry = 2 });
        }

        static Form4 Open()
        {
            Ui.Run(() => Ui.Messages.Clear());
            var form = Ui.Run(() => { var f = new Form4(); f.Show(); return f; });
            Ui.WaitFor(() => Ui.Said("Recommended settings are applied"), 30, "the settings notice");
            // Form4 always opens on the demo page.
            Assert.Equal("https://qxbroker.com/en/demo-trade", Ui.Source(form, "webView21"));
            return form;
        }

        /// <summary>
        /// Sets the page's ask and bid and waits until the form has read them.
        /// </summary>
        static void Depth(Form4 form, string ask, string bid)
        {
            // The page shows ask and bid with a percent sign, while label3 and label4 show the
            // bare numbers.
            Ui.Broker(new { ask = ask + "%", bid = bid + "%" });
            Ui.WaitFor(() => Ui.Text(form, "label3") == ask && Ui.Text(form, "label4") == bid, what: "the depth");
        }

        [Fact]
        public void Track_puts_on_a_high_ask_calls_on_a_high_bid_and_reverse_swaps_on_each_candle_hit_rate()
        {
            var form = Open();
            try
            {
                // With NoT at 2, every signal places two trades of the same side.
                Ui.Run(() => Ui.Get<NumericUpDown>(form, "NoT").Value = 2);
                Ui.Click(form, "button3");
                Depth(form, "97", "50");
                Ui.WaitFor(() => Ui.Deals("put") == 2, what: "two puts");
                Depth(form, "50", "98");
                // Track is clicked again for the next batch once the high bid of 98 is on the
                // page.
                Ui.Click(form, "button3");
                Ui.WaitFor(() => Ui.Deals("call") == 2, what: "two calls");

                // Index 1 of candleHR is the Reliable hit rate. With reverse on, a high ask gives
                // calls.
                Ui.Run(() => { Ui.Get<CheckBox>(form, "remode").Checked = true; Ui.Get<ComboBox>(form, "candleHR").SelectedIndex = 1; });
                Depth(form, "99", "50");
                Ui.Click(form, "button3");
                Ui.WaitFor(() => Ui.Deals("call") == 4, what: "two reversed calls on Reliable");
                Thread.Sleep(1000);
                // The puts stay at the two from the first batch.
                Assert.Equal(2, Ui.Deals("put"));
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void Results_show_success_and_failure_and_martingale_places_one_opposite_trade()
        {
            var form = Open();
            try
            {
                Ui.Click(form, "button3");
                Depth(form, "97", "50");
                Ui.WaitFor(() => Ui.Deals("put") == 1, what: "a put");
                // A neutral 50 over 50 gives no new signal while the result is awaited.
                Depth(form, "50", "50");
                Ui.Broker(new { price = 0.9 });
                Ui.WaitFor(() => Ui.Text(form, "TradeStat") == "Trade's success!", what: "the success");
                // The pause lets the result notice pass before martingale is turned on.
                Thread.Sleep(3500);

                Ui.Run(() => Ui.Get<CheckBox>(form, "mart").Checked = true);
                Ui.Click(form, "button3");
                Depth(form, "97", "50");
                Ui.WaitFor(() => Ui.Deals("put") == 2, what: "a second put");
                Depth(form, "50", "50");
                Ui.WaitFor(() => Ui.Text(form, "TradeStat") == "Trade's failed!", what: "the failure");
                Ui.WaitFor(() => Ui.Deals("call") == 1, what: "the martingale call");
                // Martingale places one call even with NoT still at 2.
                Assert.Equal(2, Ui.Run(() => Ui.Get<NumericUpDown>(form, "NoT").Value));
                Thread.Sleep(1000);
                Assert.Equal(1, Ui.Deals("call"));

                // Auto Tracking (off in the designer) waits atDelay seconds while the result
                // notice stays on the page; one result still gives one follow-up.
                Ui.Broker(new { reset = true, expiry = 2 });
                // Waiting for the notices to clear keeps the earlier result from being read again.
                Ui.WaitFor(() => Ui.Script(form, "webView21", "notices.innerHTML") == "\"\"", what: "the notices to clear");
                Ui.Run(() => { Ui.Get<CheckBox>(form, "autoTracking").Checked = true; Ui.Get<NumericUpDown>(form, "atDelay").Value = 1; });
                Ui.Click(form, "button3");
                Depth(form, "97", "50");
                Ui.WaitFor(() => Ui.Deals("put") == 2, what: "two puts");
                Depth(form, "50", "50");
                Ui.WaitFor(() => Ui.Deals("call") == 1, what: "the martingale call");
                Thread.Sleep(3000);
                Assert.Equal(1, Ui.Deals("call"));

                // Tracking is stopped first so that the compounding part starts from a fresh scan.
                Ui.Click(form, "button4");
                Ui.Broker(new { reset = true, expiry = 2 });
                Ui.WaitFor(() => Ui.Script(form, "webView21", "notices.innerHTML") == "\"\"", what: "the notices to clear");
                Ui.Run(() => { Ui.Get<CheckBox>(form, "mart").Checked = false; Ui.Get<CheckBox>(form, "comp").Checked = true; });
                Ui.Click(form, "button3");
                Depth(form, "97", "50");
                Ui.WaitFor(() => Ui.Deals("put") == 3, what: "three puts");
                Depth(form, "50", "50");
                Ui.Broker(new { price = 0.9 });
                // The win at 0.9 brings exactly one more put, which the 3 s pause below confirms.
                Ui.WaitFor(() => Ui.Deals("put") == 4, what: "the compounding put");
                Thread.Sleep(3000);
                Assert.Equal(4, Ui.Deals("put"));
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void Emergency_stops_the_scan_and_unlocks_the_controls()
        {
            var form = Open();
            try
            {
                Ui.Click(form, "button3");
                Ui.Click(form, "button4");
                Ui.Broker(new { ask = "97%" });
                Thread.Sleep(1500);
                Assert.Equal(0, Ui.Deals("put"));
                Assert.True(Ui.Run(() => Ui.Get<Button>(form, "button3").Enabled));
                // Emergency also resets endP to "NA".
                Assert.Equal("NA", Ui.Text(form, "endP"));

                // TrackingMode (started by nothing in the program) waits atDelay seconds after a
                // batch without freezing the window, and Emergency during the wait holds.
                Ui.Run(() => { Ui.Get<CheckBox>(form, "autoTracking").Checked = true; Ui.Get<NumericUpDown>(form, "atDelay").Value = 2; });
                Ui.Click(form, "button3");
                Ui.WaitFor(() => Ui.Deals("put") == 1, what: "a put");
                // The timer is started by hand here.
                Ui.Run(() => Ui.Get<System.Windows.Forms.Timer>(form, "TrackingMode").Start());
                Thread.Sleep(500);
                var clicked = Stopwatch.StartNew();
                Ui.Click(form, "button4");
                // The click must return within 1 s, so the atDelay wait must not block the UI
                // thread.
                Assert.True(clicked.ElapsedMilliseconds < 1000, "the window froze");
                Thread.Sleep(2500);
                // After the 2 s delay has passed, the depth scan must still be off.
                Assert.False(Ui.Run(() => Ui.Get<System.Windows.Forms.Timer>(form, "GetDepthBid").Enabled));
            }
            finally
            {
                Ui.Close(form);
            }
        }
    }
}
