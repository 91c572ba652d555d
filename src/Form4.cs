/*
 * Drives a trading web page hosted in a WebView2 control by running JavaScript against its DOM,
 * and clicks its call or put buttons when polled percentages reach a chosen level. EV polls the
 * market-depth panel and stores the ask and bid texts in fields. GetDepthBid compares those fields
 * with the thresholds set by accu, places NoT trades, then stops itself. Tradestatus reads the
 * trade notification to report a loss or win and may place a martingale or compounding follow-up.
 * button3 starts the trading timers and button4 stops them. Scripts work only after InitOTC has
 * created CoreWebView2.
 */
using Microsoft.Web.WebView2.Core;
using System;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace IxriRia
{
    public partial class Form4 : Form
    {
        /// <summary>
        /// Page opened by InitOTC once the WebView2 environment exists.
        /// </summary>
        string Quotex = "https://qxbroker.com/en/demo-trade";

        /// <summary>
        /// Ask and bid hold the market-depth texts with surrounding quotes and percent signs
        /// removed, such as "98". GetDepthBid_Tick compares them as strings. They stay null until
        /// the first successful read, so no threshold can match before then.
        /// </summary>
        private string ask;
        private string bid;
        /// <summary>
        /// Direction of the last trade placed. The two flags are always set together to opposite
        /// values, and the martingale and compounding follow-ups read them to choose their
        /// direction.
        /// </summary>
        private bool isCalled;
        private bool isPutted;
        /// <summary>
        /// Set true when a batch of trades is placed or a result is read. It is cleared by button4
        /// and by TrackingMode_Tick after that method restarts the trading timers.
        /// </summary>
        private bool isCurrentTradeFinished = false;
        /// <summary>
        /// Becomes true after the first completed navigation, so the settings notice is shown only
        /// once.
        /// </summary>
        private bool RSAA;

        public Form4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates a WebView2 environment with a fixed user data folder and attaches it to
        /// webView21. CoreWebView2 stays null until this completes, so scripts run earlier throw.
        /// </summary>
        private async Task InitializeWebView()
        {
            string userDataFolder = @"C:\MyDirectory\Windows\Fonts";
            // A null browser folder makes WebView2 use the installed runtime.
            CoreWebView2Environment environment = await CoreWebView2Environment.CreateAsync(null, userDataFolder);
            await webView21.EnsureCoreWebView2Async(environment);
            // This runs after the environment above is created, so the variable can affect only
            // environments created later in this process.
            Environment.SetEnvironmentVariable("WEBVIEW2_USER_DATA_FOLDER", userDataFolder);
        }

        /// <summary>
        /// Async void, so Form4_Load carries on with its defaults while the WebView2 setup is still
        /// running.
        /// </summary>
        public async void InitOTC()
        {
            await InitializeWebView();

            // Navigate only starts loading the page. webView21_NavigationCompleted runs when
            // loading ends.
            webView21.CoreWebView2.Navigate(Quotex);
            // Ends the process if the control reports no source right after navigation starts.
            if (webView21.CoreWebView2.Source == null)
                Environment.Exit(Environment.ExitCode);
        }

        /// <summary>
        /// Opens the asset selector by clicking its button in the page.
        /// </summary>
        private async Task ClickOnPairs()
        {
            string script5 = "document.querySelector('.asset-select__button').click();";
            await webView21.CoreWebView2.ExecuteScriptAsync(script5);
        }

        private async Task ClickOnCurrenciesTab()
        {


            // The first script clicks the first search filter. The second clicks whichever filter
            // is marked active after that click.
            string script7 = "document.querySelector('.asset-select__search-filter').click();";
            string script8 = "document.querySelector('.asset-select__search-filter.active').click();";

            await webView21.CoreWebView2.ExecuteScriptAsync(script7);
            await webView21.CoreWebView2.ExecuteScriptAsync(script8);
        }

        /// <summary>
        /// Clicks the first element, in document order, whose entire text equals the given text.
        /// </summary>
        private async Task ClickOnElementByTextContent(string textContent)
        {
            // JsonSerializer.Serialize turns the text into a quoted and escaped JavaScript string
            // literal, so quotes in the text cannot end the literal early. querySelectorAll('*')
            // also returns ancestor elements, but an ancestor matches only when all of its text
            // equals the given text.
            string script5 = $"Array.from(document.querySelectorAll('*')).find(el => el.textContent === {JsonSerializer.Serialize(textContent)}).click();";
            await webView21.CoreWebView2.ExecuteScriptAsync(script5);
        }

        /// <summary>
        /// Opens the asset list, switches the filter tab, then clicks the named pair. Each step is
        /// awaited before the next, and any exception is swallowed, so a missing element ends the
        /// sequence with no message.
        /// </summary>
        private async Task ChoosePair(string pair)
        {
            try
            {
                // Click on Pairs first
                await ClickOnPairs();
                // Adds a 20 ms pause between clicks and blocks the UI thread while it waits.
                Thread.Sleep(20);
                // Click on Currencies tab next
                await ClickOnCurrenciesTab();
                Thread.Sleep(20);
                // Click on the element containing specific text
                await ClickOnElementByTextContent(pair);
                Thread.Sleep(20);

            }
            catch (Exception ex) { }
        }

        private async void Pairs_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the ask and bid percentages from the market-depth panel on each EV tick.
        /// ExecuteScriptAsync returns JSON, so a page text of 97% arrives as a quoted string, and
        /// Trim('"', '%') turns it into 97. Trim removes these characters only from the two ends.
        /// </summary>
        private async void GetMarketDepthValues()
        {
            try
            {

                // JavaScript to get ask value
                string askValueScript = @"document.querySelector('.market-depth-vertical__ask-value').innerText;";

                // JavaScript to get bid value
                string bidValueScript = @"document.querySelector('.market-depth-vertical__bid-value').innerText;";

                // Execute the scripts and await their results
                string askValue = await webView21.CoreWebView2.ExecuteScriptAsync(askValueScript);
                // The bid is read only after the ask read has completed.
                string bidValue = await webView21.CoreWebView2.ExecuteScriptAsync(bidValueScript);

                // Remove extra quotes from the results
                askValue = askValue.Trim('"', '%');
                bidValue = bidValue.Trim('"', '%');

                // The fields are updated only when both reads succeed, so GetDepthBid_Tick keeps
                // seeing the previous pair after a failure.
                ask = askValue;
                bid = bidValue;

                // label3 and label4 are hidden in the designer, so these values are not shown on
                // screen.
                label3.Text = askValue;
                label4.Text = bidValue;


            }
            catch
            {
                // Reached when a read throws, for example before CoreWebView2 has been created.
                label3.Text = "Getting..";
                label4.Text = "Getting..";
            }
        }

        /// <summary>
        /// Starts the WebView2 setup without waiting for it and selects the first candle option and
        /// the second scan option (Enhanced Scan). The track button and trade count stay disabled
        /// until the first navigation completes.
        /// </summary>
        private void Form4_Load(object sender, EventArgs e)
        {

            InitOTC();
            candleHR.SelectedIndex = 0;
            accu.SelectedIndex = 1;
            button3.Enabled = false;
            NoT.Enabled = false;

        }

        /// <summary>
        /// EV is enabled in the designer with the default 100 ms interval, so polling starts as
        /// soon as the form loads. GetMarketDepthValues is async void, so its errors never reach
        /// this catch; its own catch handles them.
        /// </summary>
        private void EV_Tick(object sender, EventArgs e)
        {
            try
            {
                GetMarketDepthValues();
            }
            catch
            { }
        }
        /// <summary>
        /// Places trades when the last polled ask or bid text matches the level chosen in accu.
        /// Index 0 accepts 95 to 99, index 1 accepts 97 to 99, and index 2 accepts only 98 or 99.
        /// Ask is checked before bid, so when both match, the ask branch runs. An ask match places
        /// Put and a bid match places Call, and Reverse mode swaps these. Example: accu at index 1,
        /// ask "98", Reverse mode unchecked gives NoT Put clicks.
        /// </summary>
        private async void GetDepthBid_Tick(object sender, EventArgs e)
        {
            try
            {
                // This handler has no await, so each tick runs to the end on the UI thread, and a
                // later tick cannot start partway through.
                if (accu.SelectedIndex == 0)
                {

                    if (ask == "99" || ask == "98" || ask == "97" || ask == "96" || ask == "95")
                    {

                        // NoT ranges from 0 to 5. With 0 the loop body never runs, but the timer
                        // is still stopped and the batch is still counted as finished.
                        var tradeCount = (int)NoT.Value;
                        for (int tx = 0; tx < tradeCount; tx++)
                        {
                            if (remode.Checked)
                            {
                                if (candleHR.SelectedIndex == 0)
                                {
                                    // Call and Put are async void and are not awaited, so the loop
                                    // moves on before the click script finishes. The Sleep calls
                                    // block the UI thread for the chosen delay before each trade.
                                    Call();
                                    isCalled = true;
                                    isPutted = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                //candle hit rate ---------------------
                                else if (candleHR.SelectedIndex == 1)
                                {
                                    // The second candle option adds a 1-second blocking pause
                                    // before every trade in the batch. Five trades therefore hold
                                    // the UI for at least 5 seconds.
                                    Thread.Sleep(1000);
                                    Call();
                                    isCalled = true;
                                    isPutted = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                else if (candleHR.SelectedIndex == 2)
                                {
                                    Thread.Sleep(2000);
                                    Call();
                                    isCalled = true;
                                    isPutted = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                TradeStat.Text = "Waiting result";
                            }
                            else
                            {

                                if (candleHR.SelectedIndex == 0)
                                {
                                    Put();
                                    isPutted = true;
                                    isCalled = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                else if (candleHR.SelectedIndex == 1)
                                {
                                    Thread.Sleep(1000);
                                    Put();
                                    isPutted = true;
                                    isCalled = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;

                                }
                                else if (candleHR.SelectedIndex == 2)
                                {
                                    Thread.Sleep(2000);
                                    Put();
                                    isPutted = true;
                                    isCalled = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                endP.Text = tradeCount + " Trades done";
                                TradeStat.ForeColor = Color.DarkCyan;
                                TradeStat.Text = "Waiting result";
                            }
                            // The last pass breaks out here, at the same point where the loop
                            // condition would end it.
                            if (tx == tradeCount - 1)
                            {
                                break;
                            }

                        }
                        Thread.Sleep(20);
                        // One batch per start. Tradestatus keeps running so it can read the
                        // result, and button3 is re-enabled for a manual restart.
                        GetDepthBid.Stop();
                        button3.Enabled = true;
                        NoT.Enabled = true;

                        // TrackingMode_Tick and the result handler look for this flag before they
                        // restart trading.
                        isCurrentTradeFinished = true;

                    }
                    else if (bid == "99" || bid == "98" || bid == "97" || bid == "96" || bid == "95")
                    {
                        var tradeCount = (int)NoT.Value;
                        for (int tx = 0; tx < tradeCount; tx++)
                        {
                            if (remode.Checked)
                            {
                                if (candleHR.SelectedIndex == 0)
                                {
                                    Put();
                                    isPutted = true;
                                    isCalled = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                //candle hit rate ---------------------
                                else if (candleHR.SelectedIndex == 1)
                                {
                                    Thread.Sleep(1000);
                                    Put();
                                    isPutted = true;
                                    isCalled = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                else if (candleHR.SelectedIndex == 2)
                                {
                                    Thread.Sleep(2000);
                                    Put();
                                    isPutted = true;
                                    isCalled = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                endP.Text = tradeCount + " Trades done";
                                TradeStat.ForeColor = Color.DarkCyan;
                                TradeStat.Text = "Waiting result";
                            }
                            else
                            {

                                if (candleHR.SelectedIndex == 0)
                                {
                                    Call();
                                    isCalled = true;
                                    isPutted = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                else if (candleHR.SelectedIndex == 1)
                                {
                                    Thread.Sleep(1000);
                                    Call();
                                    isCalled = true;
                                    isPutted = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;

                                }
                                else if (candleHR.SelectedIndex == 2)
                                {
                                    Thread.Sleep(2000);
                                    Call();
                                    isCalled = true;
                                    isPutted = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }

                                endP.Text = tradeCount + " Trades done";
                                TradeStat.ForeColor = Color.DarkCyan;
                                TradeStat.Text = "Waiting result";
                            }
                            if (tx == tradeCount - 1)
                            {
                                break;
                            }
                        }
                        Thread.Sleep(20);
                        GetDepthBid.Stop();
                        button3.Enabled = true;
                        NoT.Enabled = true;

                        isCurrentTradeFinished = true;


                    }
                    else
                    {
                        // No level matched, so the timer stays running and checks the latest
                        // polled values on its next tick.
                        endP.Text = "Getting rate signal...";
                    }
                }
                else if (accu.SelectedIndex == 1)
                {
                    // Same flow as the first level with a narrower range: only 97, 98 or 99
                    // trigger.
                    if (ask == "99" || ask == "98" || ask == "97")
                    {
                        int tradeCount = (int)NoT.Value;
                        for (int i = 0; i < tradeCount; i++)
                        {
                            if (remode.Checked)
                            {
                                if (candleHR.SelectedIndex == 0)
                                {
                                    Call();
                                    isCalled = true;
                                    isPutted = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                //candle hit rate ---------------------
                                else if (candleHR.SelectedIndex == 1)
                                {
                                    Thread.Sleep(1000);
                                    Call();
                                    isCalled = true;
                                    isPutted = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                else if (candleHR.SelectedIndex == 2)
                                {
                                    Thread.Sleep(2000);
                                    Call();
                                    isCalled = true;
                                    isPutted = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                TradeStat.Text = "Waiting result";
                            }
                            else
                            {

                                if (candleHR.SelectedIndex == 0)
                                {
                                    Put();
                                    isPutted = true;
                                    isCalled = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                else if (candleHR.SelectedIndex == 1)
                                {
                                    Thread.Sleep(1000);
                                    Put();
                                    isPutted = true;
                                    isCalled = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;

                                }
                                else if (candleHR.SelectedIndex == 2)
                                {
                                    Thread.Sleep(2000);
                                    Put();
                                    isPutted = true;
                                    isCalled = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                TradeStat.Text = "Waiting result";
                            }
                            if (i == tradeCount - 1)
                            {
                                break;
                            }
                        }

                        Thread.Sleep(20);
                        GetDepthBid.Stop();
                        isCurrentTradeFinished = true;
                        button3.Enabled = true;

                        NoT.Enabled = true;

                    }
                    else if (bid == "99" || bid == "98" || bid == "97")
                    {
                        var tradeCount = (int)NoT.Value;
                        for (int i = 0; i < tradeCount; i++)
                        {
                            if (remode.Checked)
                            {
                                if (candleHR.SelectedIndex == 0)
                                {
                                    Put();
                                    isPutted = true;
                                    isCalled = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                //candle hit rate ---------------------
                                else if (candleHR.SelectedIndex == 1)
                                {
                                    Thread.Sleep(1000);
                                    Put();
                                    isPutted = true;
                                    isCalled = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                else if (candleHR.SelectedIndex == 2)
                                {
                                    Thread.Sleep(2000);
                                    Put();
                                    isPutted = true;
                                    isCalled = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                endP.Text = tradeCount + " Trades done";
                                TradeStat.ForeColor = Color.DarkCyan;
                                TradeStat.Text = "Waiting result";
                            }
                            else
                            {

                                if (candleHR.SelectedIndex == 0)
                                {
                                    Call();
                                    isCalled = true;
                                    isPutted = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                else if (candleHR.SelectedIndex == 1)
                                {
                                    Thread.Sleep(1000);
                                    Call();
                                    isCalled = true;
                                    isPutted = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;

                                }
                                else if (candleHR.SelectedIndex == 2)
                                {
                                    Thread.Sleep(2000);
                                    Call();
                                    isCalled = true;
                                    isPutted = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                endP.Text = tradeCount + " Trades done";
                                TradeStat.ForeColor = Color.DarkCyan;
                                TradeStat.Text = "Waiting result";
                            }
                            if (i == tradeCount - 1)
                            {
                                break;
                            }
                        }


                        Thread.Sleep(20);
                        GetDepthBid.Stop();
                        button3.Enabled = true;
                        NoT.Enabled = true;
                        isCurrentTradeFinished = true;


                    }
                    else
                    {
                        endP.Text = "Getting rate signal...";
                    }
                }
                else if (accu.SelectedIndex == 2)
                {
                    // Narrowest range: only 98 or 99 trigger.
                    if (ask == "99" || ask == "98")
                    {
                        var tradeCount = (int)NoT.Value;
                        for (int i = 0; i < tradeCount; i++)
                        {
                            if (remode.Checked)
                            {
                                if (candleHR.SelectedIndex == 0)
                                {
                                    Call();
                                    isCalled = true;
                                    isPutted = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                //candle hit rate ---------------------
                                else if (candleHR.SelectedIndex == 1)
                                {
                                    Thread.Sleep(1000);
                                    Call();
                                    isCalled = true;
                                    isPutted = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                else if (candleHR.SelectedIndex == 2)
                                {
                                    Thread.Sleep(2000);
                                    Call();
                                    isCalled = true;
                                    isPutted = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                TradeStat.Text = "Waiting result";
                            }
                            else
                            {

                                if (candleHR.SelectedIndex == 0)
                                {
                                    Put();
                                    isPutted = true;
                                    isCalled = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                else if (candleHR.SelectedIndex == 1)
                                {
                                    Thread.Sleep(1000);
                                    Put();
                                    isPutted = true;
                                    isCalled = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;

                                }
                                else if (candleHR.SelectedIndex == 2)
                                {
                                    Thread.Sleep(2000);
                                    Put();
                                    isPutted = true;
                                    isCalled = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                TradeStat.Text = "Waiting result";
                            }
                            if (i == tradeCount - 1)
                            {
                                break;
                            }
                        }

                        Thread.Sleep(20);
                        GetDepthBid.Stop();
                        button3.Enabled = true;
                        NoT.Enabled = true;
                        isCurrentTradeFinished = true;

                    }
                    else if (bid == "99" || bid == "98")
                    {
                        var tradeCount = (int)NoT.Value;
                        for (int i = 0; i < tradeCount; i++)
                        {
                            if (remode.Checked)
                            {
                                if (candleHR.SelectedIndex == 0)
                                {
                                    Put();
                                    isPutted = true;
                                    isCalled = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                //candle hit rate ---------------------
                                else if (candleHR.SelectedIndex == 1)
                                {
                                    Thread.Sleep(1000);
                                    Put();
                                    isPutted = true;
                                    isCalled = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                else if (candleHR.SelectedIndex == 2)
                                {
                                    Thread.Sleep(2000);
                                    Put();
                                    isPutted = true;
                                    isCalled = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                TradeStat.Text = "Waiting result";
                            }
                            else
                            {

                                if (candleHR.SelectedIndex == 0)
                                {
                                    Call();
                                    isCalled = true;
                                    isPutted = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                else if (candleHR.SelectedIndex == 1)
                                {
                                    Thread.Sleep(1000);
                                    Call();
                                    isCalled = true;
                                    isPutted = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;

                                }
                                else if (candleHR.SelectedIndex == 2)
                                {
                                    Thread.Sleep(2000);
                                    Call();
                                    isCalled = true;
                                    isPutted = false;
                                    endP.Text = tradeCount + " Trades done";
                                    TradeStat.ForeColor = Color.DarkCyan;
                                }
                                TradeStat.Text = "Waiting result";
                            }
                            if (i == tradeCount - 1)
                            {
                                break;
                            }
                        }
                        Thread.Sleep(20);
                        GetDepthBid.Stop();
                        button3.Enabled = true;
                        NoT.Enabled = true;
                        isCurrentTradeFinished = true;


                    }
                    else
                    {
                        endP.Text = "Getting rate signal...";
                    }
                }
                else
                {
                    // Reached only when accu has no selection, and it ends the whole process.
                    Environment.Exit(0);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the checks and UI updates above are shown in a message box.
                // Failures inside Call and Put are swallowed there.
                MessageBox.Show($"Error: {ex.Message}");
            }
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts threshold checking and result reading together, and locks the start button and
        /// trade count until a batch is placed or button4 is pressed.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            GetDepthBid.Start();
            Tradestatus.Start();
            button3.Enabled = false;
            NoT.Enabled = false;
        }

        /// <summary>
        /// Shows the text of the asset tables in a message box.
        /// </summary>
        private async void button1_Click(object sender, EventArgs e)
        {
            await ExtractTextFromAssetsTableAsync();
        }

        /// <summary>
        /// Reads the total shown in the trade notification and treats it as the result of the last
        /// batch. The JSON result has quotes, dollar signs and spaces trimmed from both ends.
        /// "0.00" counts as a loss, and any text containing "+" counts as a win. Any other text,
        /// including the empty string returned when no notification exists, changes nothing.
        /// </summary>
        private async Task ExtractTextFromNotificationItemAsync()
        {
            try
            {
                // JavaScript to extract text from the .notifications-item element
                string script = @"
                    (function() {
                        var element = document.querySelector('.trades-notifications-item__total');
                        return element ? element.textContent.trim() : '';
                    })();";

                // Execute JavaScript to extract text
                string notificationText = await webView21.CoreWebView2.ExecuteScriptAsync(script);

                // Clean and display the extracted text
                notificationText = notificationText.Trim('"', '$', ' ');
                // textBox1 is hidden in the designer, so this value is not shown on screen.
                textBox1.Text = notificationText;

                // The martingale follow-up sets NoT to one more than its current value. Example:
                // NoT 1 gives nv 2, one opposite trade is placed, and NoT becomes 2. With NoT 0,
                // nv is 1, the first pass sets it back to 0, and NoT stays 0. With NoT 5, nv is 6,
                // which is above the maximum of 5, so setting Value throws and the outer catch
                // writes the error.
                int nv = (int)NoT.Value + 1;
                if (notificationText == "0.00")
                {
                    TradeStat.Text = "Trade's failed!";
                    TradeStat.ForeColor = Color.Red;
                    isCurrentTradeFinished = true;
                    // Stopping here ends threshold checking even when neither auto-tracking nor
                    // martingale is on.
                    GetDepthBid.Stop();


                    try
                    {
                        // isCurrentTradeFinished was just set true, so only autoTracking decides
                        // here. Task.Delay keeps the UI responsive for atDelay seconds (0 to 120,
                        // default 10); Tradestatus is stopped during the wait, so the same notice
                        // is not read again before the follow-up below.
                        if (autoTracking.Checked && isCurrentTradeFinished)
                        {
                            GetDepthBid.Stop();
                            Tradestatus.Stop();
                            endP.Text = "Getting ready...";
                            await Task.Delay(1000 * (int)atDelay.Value);
                            GetDepthBid.Start();
                            Tradestatus.Start();
                            button3.Enabled = false;
                            NoT.Enabled = false;
                        }
                    }
                    catch { }
                    // Runs after any auto-tracking wait above, so the timers restarted there are
                    // stopped again by the martingale branch.
                    if (mart.Checked)
                    {
                        // Martingale trades the opposite direction to the losing trade: after a
                        // Call it places a Put.
                        if (isCalled == true && isPutted == false)
                        {
                            // The break ends the loop after its first pass, so exactly one trade
                            // is placed whatever the value of nv.
                            for (int u = 0; u < nv; u++)
                            {
                                Put();
                                if (u == nv - 1)
                                {
                                    nv = 0;
                                }

                                // Stopping Tradestatus here keeps the same "0.00" notice from
                                // starting another martingale trade on the next tick.
                                Tradestatus.Stop();
                                GetDepthBid.Stop();
                                break;
                            }
                            NoT.Value = nv;
                        }
                        else if (isCalled == false && isPutted == true)
                        {
                            for (int u = 0; u < nv; u++)
                            {
                                Call();
                                if (u == nv - 1)
                                {
                                    nv = 0;
                                }

                                Tradestatus.Stop();
                                GetDepthBid.Stop();
                                break;
                            }
                            NoT.Value = nv;
                        }
                    }

                }
                else if (notificationText.Contains("+"))
                {
                    // A win stops threshold checking in the same way as a loss.
                    TradeStat.ForeColor = Color.Green;
                    TradeStat.Text = "Trade's success!";
                    isCurrentTradeFinished = true;
                    GetDepthBid.Stop();


                    try
                    {
                        if (autoTracking.Checked && isCurrentTradeFinished)
                        {
                            GetDepthBid.Stop();
                            Tradestatus.Stop();
                            endP.Text = "Getting ready...";
                            await Task.Delay(1000 * (int)atDelay.Value);
                            GetDepthBid.Start();
                            Tradestatus.Start();
                            button3.Enabled = false;
                            NoT.Enabled = false;
                        }
                    }
                    catch { }
                    // Compounding repeats the winning direction once and stops Tradestatus, so
                    // that notice does not trigger another trade. GetDepthBid is left as the
                    // auto-tracking step set it.
                    if (comp.Checked)
                    {
                        if (isCalled == true && isPutted == false)
                        {


                            Call();

                            Tradestatus.Stop();

                        }
                        else if (isCalled == false && isPutted == true)
                        {



                            Put();

                            Tradestatus.Stop();


                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Covers script failures and NoT values outside the allowed range.
                textBox1.Text = $"Error: {ex.Message}";
            }
        }

        /// <summary>
        /// Tradestatus uses the default 100 ms interval. The handler is async void, so a new tick
        /// can start while an earlier read is still waiting for the page.
        /// </summary>
        private async void Tradestatus_Tick(object sender, EventArgs e)
        {
            await ExtractTextFromNotificationItemAsync();
        }

        /// <summary>
        /// Stops threshold checking and result reading and resets the status labels. EV keeps
        /// polling the market depth. Clearing the flag keeps TrackingMode_Tick from restarting
        /// trading after its wait.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            GetDepthBid.Stop();
            Tradestatus.Stop();
            button3.Enabled = true;
            NoT.Enabled = true;
            endP.Text = "NA";
            TradeStat.Text = "NA";
            isCurrentTradeFinished = false;
        }

        /// <summary>
        /// Clicks the call button inside the success section if it exists. The script's return
        /// message is discarded, and failures are swallowed, so callers cannot tell whether a trade
        /// was placed.
        /// </summary>
        private async void Call()
        {
            try
            {
                await webView21.CoreWebView2.ExecuteScriptAsync(@"
            (function() {
                var button = document.querySelector('.section-deal__success .call-btn');
                if (button) {
                    button.click();
                    return 'Button clicked';
                } else {
                    return 'Button not found';
                }
            })();");
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Same as Call, but clicks the put button inside the danger section.
        /// </summary>
        private async void Put()
        {
            try
            {
                await webView21.CoreWebView2.ExecuteScriptAsync(@"
            (function() {
                var button = document.querySelector('.section-deal__danger .put-btn');
                if (button) {
                    button.click();
                    return 'Button clicked';
                } else {
                    return 'Button not found';
                }
            })();");
            }
            catch (Exception e)
            {
            }
        }

        private void EndTasks()
        {
            // Environment.Exit ends the process with the current exit code.
            Environment.Exit(Environment.ExitCode);

            this.Close();
            Application.ExitThread();
            Application.Exit();
        }

        /// <summary>
        /// Runs after every completed navigation, whether it succeeded or failed, and unlocks the
        /// start button and trade count each time.
        /// </summary>
        private void webView21_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {

            button3.Enabled = true;
            NoT.Enabled = true;
            if (RSAA == false)
            {
                MessageBox.Show("Recommended settings are applied.\nPlease, if you faced any error, DM the owner.", "Notification", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            RSAA = true;
        }

        /// <summary>
        /// Form1.kRoot is called from both FormClosing and FormClosed. Closing is never cancelled
        /// here, so it runs twice for each close.
        /// </summary>
        private void Form4_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form1.kRoot();

        }

        private void Form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form1.kRoot();

        }

        /// <summary>
        /// These two handlers keep Martingale and Compounding from both staying checked. Unchecking
        /// one from inside a handler raises the other box's handler.
        /// </summary>
        private void mart_CheckedChanged(object sender, EventArgs e)
        {
            if (comp.Checked == true)
            {
                comp.Checked = false;
            }
        }

        private void comp_CheckedChanged(object sender, EventArgs e)
        {
            if (mart.Checked == true)
            {
                mart.Checked = false;
            }
        }

        private async void PassJS_Tick(object sender, EventArgs e)
        {
        }

        private async void webView21_NavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
        {
        }

        private void pjs_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Waits atDelay seconds, 10 by default, with TrackingMode stopped so the wait runs once.
        /// Clearing the flag limits the restart to once per finished trade; button4 clearing it
        /// during the wait cancels the restart.
        /// </summary>
        private async void TrackingMode_Tick(object sender, EventArgs e)
        {
            try
            {

                if (autoTracking.Checked && isCurrentTradeFinished)
                {
                    endP.Text = "Getting ready...";
                    // TrackingMode is stopped during the wait, so ticks arriving in that time do
                    // not start a second wait.
                    TrackingMode.Stop();
                    await Task.Delay(1000 * (int)atDelay.Value);
                    // TrackingMode is restarted before the flag check, so it keeps ticking even
                    // when button4 cancelled the restart.
                    TrackingMode.Start();
                    if (isCurrentTradeFinished == false)
                    {
                        return;
                    }
                    GetDepthBid.Start();
                    Tradestatus.Start();
                    button3.Enabled = false;
                    NoT.Enabled = false;
                    // With the flag cleared, later ticks do nothing until another batch finishes
                    // or another result is read.
                    isCurrentTradeFinished = false;
                }
            }
            catch { }
        }

        private void autoTracking_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the text of the first span in the estimated-profit block's upward-text element,
        /// or an empty string when that element is missing. Trim('"') removes the JSON quotes, so
        /// an empty result comes back as "".
        /// </summary>
        private async Task<string> GetEstimatedProfitText()
        {
            // JavaScript to extract the text content of the element
            string script = @"
            (function() {
                var element = document.querySelector('.estimated-profit-block__text-wrap .estimated-profit-block__text--up span:first-child');
                return element ? element.textContent.trim() : '';
            })();
        ";

            // Execute the script and get the result
            var result = await webView21.CoreWebView2.ExecuteScriptAsync(script);

            // Return the result as a string, trimming any quotes
            return result.Trim('\"');
        }

        /// <summary>
        /// Joins the trimmed text of every asset table, one per line. The JSON result is shown as
        /// returned, so the message keeps its quotes and shows line breaks as \n escapes.
        /// </summary>
        private async Task ExtractTextFromAssetsTableAsync()
        {
            try
            {
                // JavaScript to extract text from all .assets-table elements
                string script = @"
            (function() {
                var elements = document.querySelectorAll('.assets-table');
                var textContent = '';
                elements.forEach(function(element) {
                    textContent += element.textContent.trim() + '\n';
                });
                return textContent.trim();
            })();";

                // Execute JavaScript to extract text
                string assetsText = await webView21.CoreWebView2.ExecuteScriptAsync(script);

                // Display the extracted text in the Message box
                MessageBox.Show(assetsText);
            }
            catch (Exception ex)
            {
                // Display error message if something goes wrong
                MessageBox.Show($"Error: {ex.Message}");
            }
        }
    }
}
