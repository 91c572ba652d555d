using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IxriRia;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this constructor runs before every test. It
    /// asks the broker for a reset, a signed-in session and an expiry of 2.
    /// </summary>
    public class Form1TradeTests
    {
        public Form1TradeTests()
        {
            Ui.Broker(new { reset = true, signedIn = true, expiry = 2 });
        }

        /// <summary>
        /// Form1 on the demo page, Standard scan, EUR/USD OTC chosen.
        /// </summary>
        static Form1 Ready()
        {
            var form = Ui.OpenForm1();
            Ui.SignIn(form);
            // Index 0 is the Standard scan named in the summary below.
            Ui.Run(() => Ui.Get<ComboBox>(form, "accu").SelectedIndex = 0);
            Ui.Run(() => Ui.Get<ComboBox>(form, "Pairs").SelectedItem = "EUR/USD OTC");
            // The +92% payout is taken as the sign that the chosen pair has loaded.
            Ui.WaitFor(() => Ui.Text(form, "payout") == "+92%", what: "the pair");
            return form;
        }

        static void Check(Form1 form, string box) => Ui.Run(() => Ui.Get<CheckBox>(form, box).Checked = true);

        [Fact]
        public void Track_puts_on_a_high_reading_calls_on_a_low_one_reverse_swaps_and_a_repeated_reading_orders_once()
        {
            var form = Ready();
            try
            {
                var trades = Ui.Get<NumericUpDown>(form, "NoT");
                // Setting 0 reads back as 1, so the control never lets a run ask for zero trades.
                Ui.Run(() => trades.Value = 0);
                Assert.Equal(1, Ui.Run(() => trades.Value));
                Ui.Click(form, "button3");
                // A high reading of 97 over 3 is what Track answers with a put.
                Ui.Broker(new { buy = 97, sell = 3 });
                Ui.WaitFor(() => Ui.Deals("put") == 1, what: "a put");
                // Track is clicked again while the reading stays the same. The 1.5 s pause gives
                // the scan time to order again, and the count must still be 1.
                Ui.Click(form, "button3");
                Thread.Sleep(1500);
                Assert.Equal(1, Ui.Deals());

                // The low reading of 3 over 97 gives a call.
                Ui.Broker(new { buy = 3, sell = 97 });
                Ui.WaitFor(() => Ui.Deals("call") == 1, what: "a call");
                // With reverse mode on, the high reading of 96 gives a call instead of a put. That
                // makes three deals in all: put, call and reversed call.
                Check(form, "reMode");
                Ui.Click(form, "button3");
                Ui.Broker(new { buy = 96, sell = 4 });
                Ui.WaitFor(() => Ui.Deals("call") == 2, what: "a reversed call");
                // The pause shows that the reversed reading orders only once.
                Thread.Sleep(1000);
                Assert.Equal(3, Ui.Deals());
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void Track_places_band_orders_again_once_the_sure_trade_timer_has_put()
        {
            var form = Ready();
            try
            {
                // The 85 on the sell side is what the sure timer shows in "fn". The move to 88
                // then brings the sure put.
                Ui.Broker(new { buy = 15, sell = 85 });
                Ui.Click(form, "button3");
                // The hidden button6 starts GetSureResults; Track keeps its reading fresh.
                Ui.Run(() => Ui.Get<System.Windows.Forms.Timer>(form, "GetSureResults").Start());
                Ui.WaitFor(() => Ui.Text(form, "fn") == "85", what: "the first sure reading");
                Ui.Broker(new { buy = 12, sell = 88 });
                Ui.WaitFor(() => Ui.Deals("put") == 1, what: "the sure put");
                // The pause lets the sure trade finish before the high band reading of 97 over 3
                // arrives.
                Thread.Sleep(500);
                Ui.Broker(new { buy = 97, sell = 3 });
                Ui.WaitFor(() => Ui.Deals("put") == 2, what: "a band put after the sure trade");
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void Stop_tracking_stops_the_scan_and_resets_the_last_reading()
        {
            var form = Ready();
            try
            {
                Ui.Click(form, "button3");
                // Stopping right after starting leaves no scan running. A high reading during the
                // next 1.5 s must then place nothing.
                Ui.Click(form, "button4");
                Ui.Broker(new { buy = 97, sell = 3 });
                Thread.Sleep(1500);
                Assert.Equal(0, Ui.Deals());

                Ui.Click(form, "button3");
                Ui.WaitFor(() => Ui.Deals("put") == 1, what: "a put");
                Ui.Click(form, "button4");
                // Stopping resets the last reading, so label8 goes back to "NA" and label16 to
                // "0".
                Assert.Equal("NA", Ui.Text(form, "label8"));
                Assert.Equal("0", Ui.Text(form, "label16"));
                Ui.Click(form, "button3");
                // Because of that reset, the same 97 over 3 reading that ordered before orders
                // again.
                Ui.WaitFor(() => Ui.Deals("put") == 2, what: "the same reading to order again after the reset");
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void A_won_deal_shows_success_is_counted_and_compounding_follows_on_the_same_side()
        {
            var form = Ready();
            try
            {
                Check(form, "comp");
                Ui.Click(form, "button3");
                Ui.Broker(new { buy = 97, sell = 3 });
                Ui.WaitFor(() => Ui.Deals("put") == 1, what: "a put");
                // A price of 0.9 makes the open put win. At 1.1, as in the trace test, the put
                // loses.
                Ui.Broker(new { price = 0.9 });
                Ui.WaitFor(() => Ui.Text(form, "label8") == "Trade success!", what: "the success");
                Ui.WaitFor(() => Ui.Text(form, "strade") == "1" && Ui.Text(form, "ttrade") == "1", what: "the win to be counted");
                Ui.WaitFor(() => Ui.Deals("put") == 2, what: "the compounding put");
                // The 3 s pause shows that one win brings only one compounding put.
                Thread.Sleep(3000);
                Assert.Equal(2, Ui.Deals());
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void A_lost_deal_shows_failure_is_counted_and_martingale_follows_reversed()
        {
            var form = Ready();
            try
            {
                Check(form, "mart");
                Ui.Click(form, "button3");
                Ui.Broker(new { buy = 97, sell = 3 });
                Ui.WaitFor(() => Ui.Deals("put") == 1, what: "a put");
                Ui.WaitFor(() => Ui.Text(form, "label8") == "Trade failed!", what: "the failure");
                Ui.WaitFor(() => Ui.Text(form, "ftrade") == "1" && Ui.Text(form, "ttrade") == "1", what: "the loss to be counted");
                Ui.WaitFor(() => Ui.Deals("call") > 0, what: "the martingale call");
                // Martingale follows the loss on the opposite side, so the put count stays at 1.
                Assert.Equal(1, Ui.Deals("put"));
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void Auto_scan_trades_the_pair_until_ten_results_and_gives_its_verdict()
        {
            // An expiry of 1 shortens each deal, so ten results fit within the 150 s wait.
            Ui.Broker(new { expiry = 1 });
            var form = Ready();
            bool done = false;
            // The readings move, as a market does, so each scan finds a new in-band value.
            var market = new Thread(() => { for (int i = 0; !done; i++) { Ui.Broker(new { buy = 96 + i % 2, sell = 4 - i % 2 }); Thread.Sleep(300); } });
            try
            {
                market.Start();
                Ui.Click(form, "AutoScanBtn");
                Ui.WaitFor(() => Ui.Said("This pair is not good"), 150, "the verdict");
                Assert.Equal(10, Ui.Deals());
                Ui.WaitFor(() => Ui.Said("Reset done") && Ui.Text(form, "ttrade") == "0", what: "the reset");
            }
            finally
            {
                // Setting done ends the market thread before the form goes away.
                done = true;
                Ui.Close(form);
            }
        }

        [Fact]
        public void Auto_scan_verdict_rates_seven_wins_by_the_losses()
        {
            var form = Ui.OpenForm1();
            try
            {
                // Each row holds wins, losses and the expected verdict. Seven wins rate "good"
                // with 3 losses but "not good" with 5.
                foreach (var (won, lost, verdict) in new[] { (8, 2, "is very good"), (7, 3, "is good"), (6, 4, "is not good"), (7, 5, "is not good") })
                {
                    Ui.Run(() =>
                    {
                        foreach (var (field, value) in new[] { ("successed_trades", won), ("failed_trades", lost), ("total_trades", won + lost) })
                        {
                            // The private counters are set through reflection on the UI thread, so
                            // storedNum gives its verdict without any trading.
                            typeof(Form1).GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, value);
                        }
                        Ui.Get<System.Windows.Forms.Timer>(form, "storedNum").Start();
                    });
                    Ui.WaitFor(() => Ui.Said("Pair status : This pair " + verdict), what: verdict);
                    Ui.WaitFor(() => Ui.Said("Reset done"), what: "the reset");
                    // Clearing is needed because an earlier message would otherwise satisfy a
                    // later row. The 6 to 4 row's "not good" would already match the 7 to 5 row.
                    Ui.Run(() => Ui.Messages.Clear());
                }
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void Extract_numbers_takes_whole_numbers_from_1_to_99_in_order()
        {
            // The input is the page's escaped HTML. Only the standalone 97 and 3 come out, not the
            // 2 inside "tooltip2".
            Assert.Equal(new[] { 97, 3 }, Form1.ExtractNumbers("\\div class=\\\"market-watch-panel__content pb tooltip2\\\">\\span>97%\\/span> \\span>3%\\/span>"));
            // 0, 100, 12345 and a digit attached to letters are all outside the whole-number 1 to
            // 99 rule.
            Assert.Empty(Form1.ExtractNumbers("0% 100% 12345 tooltip2 5a"));
        }

        [Fact]
        public void Trace_writes_a_line_a_trade_and_the_totals_and_needs_a_pair()
        {
            // Tracing with no pair chosen only shows the warning.
            var form = Ui.OpenForm1();
            Ui.Click(form, "trace");
            Ui.WaitFor(() => Ui.Said("Please select a pair to start tracing."), what: "the warning");
            Ui.Close(form);

            form = Ready();
            // Going back one second allows for the file's write-time granularity, so the file
            // written during this test still passes the filter.
            var start = DateTime.Now.AddSeconds(-1);
            try
            {
                Ui.Click(form, "trace");
                Assert.Equal("Stop tracing", Ui.Text(form, "trace"));
                Ui.Click(form, "button3");
                Ui.Broker(new { buy = 97, sell = 3 });
                Ui.WaitFor(() => Ui.Deals("put") == 1, what: "a put");
                Ui.Broker(new { price = 1.1 });
                Ui.WaitFor(() => Ui.Text(form, "ftrade") == "1", what: "the loss to be counted");
                Ui.Click(form, "trace");
            }
            finally
            {
                Ui.Close(form);
            }
            // The trace file is named after its timestamp in the base directory. Single also
            // proves that exactly one new file was written.
            var file = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).GetFiles("????-??-??_??-??-??.txt").Single(f => f.LastWriteTime >= start);
            var lines = File.ReadAllLines(file.FullName);
            // The first line gives the pair, the expiry as mm:ss, the side and the result. The
            // last line gives the totals: one trade, no win, one loss.
            Assert.Equal("EUR/USD OTC - 00:02 - Put - lose", lines[0]);
            Assert.Equal("1 - 0 - 1", lines.Last());
        }
    }
}
