using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace IxriRia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Page checks compare Source against these strings exactly, so any extra path or query
        /// counts as a different page.
        /// </summary>
        public string Login = "https://pocketoption.com/en/login/";
        public string Demo = "https://pocketoption.com/en/cabinet/demo-quick-high-low/";
        public string Real = "https://pocketoption.com/en/cabinet/quick-high-low/";
        public string Real1 = "https://pocketoption.com/en/cabinet/";
        public string Real2 = "https://pocketoption.com/en/cabinet/quick-high-low/USD/";
        public string pFinance = "https://p.finance/en/cabinet/demo-quick-high-low/";
        public string TitleGGL = "https://docs.google.com/document/d/DOCUMENT_ID/edit?usp=sharing";
        /// <summary>
        /// User data folder for InitializeWebView, and the value InitializeWebViewD puts in
        /// WEBVIEW2_USER_DATA_FOLDER.
        /// </summary>
        private const string UserDataFolder = @"C:\MyDirectory\Windows\Fonts";
        public static string titleContent;
        string statusSignal;
        string statusTrades;
        public string Pair { get; set; }
        public string Time { get; set; }
        public string Operation { get; set; }
        public string Status { get; set; }
        bool isAutoScan = false;
        bool isFound;
        bool isTradeOrderNotPlaced;
        int num_of_loop_each;
        bool isGetSureRes = false;
        bool wV21isLoaded;
        bool wV22isLoaded;
        /// <summary>
        /// Substrings searched for in notification HTML by tSucess and tFailed.
        /// </summary>
        string tradeSuccess = "0Z fill=#32AC41";
        string tradeFailed = "0Z fill=#F13227";
        string getTradeNotify = "";
        string lastTradesInfo = "null";

        int winCount = 0;
        int loseCount = 0;

        /// <summary>
        /// Trace records; each one is a Form1 used only for its Pair, Time, Operation and Status
        /// values.
        /// </summary>
        List<Form1> trackedTrades = new List<Form1>();
        bool isTracking = false;

        public static float TimeInSeconds { get; set; }
        public static bool HasPriceUp { get; set; }

        bool containsRM1;
        bool RSAA = false;
        int how_many_put;
        int how_many_call;
        bool StartCountofMartChecks;
        bool martReady;
        bool compReady;
        bool martingaleDone = false;
        bool compoundingDone = false;
        bool isput;
        bool iscall;
        int iterations;
        int storedNumber;
        /// <summary>
        /// Last sentiment value that placed an order. null means none yet, so any in-band value can
        /// trigger.
        /// </summary>
        int? previousNumber = null;
        int d_scan_first;
        int d_scan_second;
        int ott;
        bool istrackingstarted;
        bool exists;
        bool MartDone;
        int nv = 0;
        bool tts;
        bool ttf;
        int successed_trades = 0;
        int failed_trades = 0;
        int total_trades = 0;
        /// <summary>
        /// Total-trade count at which storedNum_Tick gives its verdict.
        /// </summary>
        private const int target_trades = 10;
        int mdt = 0;
        string tradeTime;
        int pass_one_time_t = 0;
        bool isASstopped = false;
        bool alreadyShowedAutoAlert = false;
        bool isTempDone = false;
        bool isHoverdASGrpBox = false;
        int first_num_buy;
        int first_num_sell;
        int second_num_buy;
        int second_num_sell;
        bool first_num_done = false;
        bool second_num_done;
        bool btn_trace = false;
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Line format for session logs, e.g. "EUR/USD OTC - 00:05 - Put - win".
        /// </summary>
        public override string ToString()
        {
            return Pair + " - " + Time + " - " + Operation + " - " + Status;
        }

        private const int SC_CLOSE = 0xF060;
        private const int MF_GRAYED = 0x00000001;
        private const int MF_BYCOMMAND = 0x00000000;

        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll")]
        private static extern bool EnableMenuItem(IntPtr hMenu, int uIDEnableItem, int uEnable);

        /// <summary>
        /// Greys the window's Close item by command ID through the system menu.
        /// </summary>
        private void DisableCloseButton()
        {
            // Get the handle to the system menu
            IntPtr hMenu = GetSystemMenu(this.Handle, false);
            // Disable the close button
            EnableMenuItem(hMenu, SC_CLOSE, MF_GRAYED);
        }

        /// <summary>
        /// Creates an environment with its data under UserDataFolder. The environment variable is set
        /// after creation, so it only affects environments created later without a folder.
        /// </summary>
        private async Task InitializeWebView(Microsoft.Web.WebView2.WinForms.WebView2 webView)
        {
            Microsoft.Web.WebView2.Core.CoreWebView2Environment coreWebView2Environment = await Microsoft.Web.WebView2.Core.CoreWebView2Environment.CreateAsync(userDataFolder: UserDataFolder);
            await webView.EnsureCoreWebView2Async(coreWebView2Environment);
            Environment.SetEnvironmentVariable("WEBVIEW2_USER_DATA_FOLDER", UserDataFolder);
        }
        /// <summary>
        /// Initialises a view once, with its data under the application-data folder. Calling
        /// EnsureCoreWebView2Async again with a new environment after initialisation is rejected,
        /// which the early return avoids. A failure only shows a message and leaves CoreWebView2
        /// null.
        /// </summary>
        private async Task InitializeWebViewD(Microsoft.Web.WebView2.WinForms.WebView2 webView)
        {
            try
            {
                // Prevent multiple initializations of CoreWebView2
                if (webView.CoreWebView2 != null)
                {
                    return;
                }

                // Define the cache folder path within the application data directory
                var cacheFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AppName");

                // Create the environment with the specified cache folder
                var environment = await Microsoft.Web.WebView2.Core.CoreWebView2Environment.CreateAsync(userDataFolder: cacheFolder);

                // Ensure CoreWebView2 is initialized with the specified environment
                await webView.EnsureCoreWebView2Async(environment);

                // Set environment variable for WEBVIEW2_USER_DATA_FOLDER
                Environment.SetEnvironmentVariable("WEBVIEW2_USER_DATA_FOLDER", UserDataFolder);
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.HResult == unchecked((int)0x800700AA)) // ERROR_BUSY
            {
                MessageBox.Show("The requested resource is currently in use. Please close any other applications that may be using WebView2 and try again.", "WebView2 Error");
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred: " + ex.Message, "Error");
            }
        }
        /// <summary>
        /// Both views are initialised through this method into one user data folder, so they share
        /// cookies and the login session. The variable is set to the same folder for later
        /// default-environment calls.
        /// </summary>
        private async Task InitializeWebViewD1(Microsoft.Web.WebView2.WinForms.WebView2 webView)
        {
            try
            {
                // Prevent multiple initializations of CoreWebView2
                if (webView.CoreWebView2 != null)
                {
                    return;
                }

                // Define the user data folder path within the application data directory
                var userDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AppName");

                // Create the environment with the specified user data folder
                var environment = await Microsoft.Web.WebView2.Core.CoreWebView2Environment.CreateAsync(userDataFolder: userDataFolder);

                // Ensure CoreWebView2 is initialized with the specified environment
                await webView.EnsureCoreWebView2Async(environment);

                Environment.SetEnvironmentVariable("WEBVIEW2_USER_DATA_FOLDER", userDataFolder);
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.HResult == unchecked((int)0x800700AA)) // ERROR_BUSY
            {
                MessageBox.Show("The requested resource is currently in use. Please close any other applications that may be using WebView2 and try again.", "WebView2 Error");
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred: " + ex.Message, "Error");
            }
        }
        /// <summary>
        /// Like InitializeWebViewD1, but it takes the browser runtime from a folder under the temp
        /// path and stores data in a LanveRel folder. When no runtime is found there, creation
        /// throws and only a message is shown.
        /// </summary>
        private async Task InitializeWebViewD1__Temp(Microsoft.Web.WebView2.WinForms.WebView2 webView)
        {
            try
            {
                // Prevent multiple initializations of CoreWebView2
                if (webView.CoreWebView2 != null)
                {
                    return;
                }

                // Use the runtime unpacked into the temp directory
                var runtimeFolder = Path.Combine(Path.GetTempPath(), "runtimes", "runtimes", "win-x64", "native");
                var userDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LanveRel");

                var environment = await Microsoft.Web.WebView2.Core.CoreWebView2Environment.CreateAsync(browserExecutableFolder: runtimeFolder, userDataFolder: userDataFolder);

                await webView.EnsureCoreWebView2Async(environment);

                Environment.SetEnvironmentVariable("WEBVIEW2_USER_DATA_FOLDER", userDataFolder);
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.HResult == unchecked((int)0x800700AA)) // ERROR_BUSY
            {
                MessageBox.Show("The requested resource is currently in use. Please close any other applications that may be using WebView2 and try again.", "WebView2 Error");
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred: " + ex.Message, "Error");
            }
        }
        /// <summary>
        /// Win and loss are detected by case-sensitive substring matches against tradeSuccess and
        /// tradeFailed.
        /// </summary>
        private bool tSucess(string info)
        {
            if (info.Contains(tradeSuccess))
            {
                return true;
            }
            return false;
        }
        private bool tFailed(string info)
        {
            if (info.Contains(tradeFailed))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Initialises both views in turn, then loads Demo in the main view and Real in the second.
        /// If the main view did not initialise, the method returns before the second view is
        /// navigated.
        /// </summary>
        public async Task InitOTC1()
        {
            await InitializeWebViewD1(webView21);
            await InitializeWebViewD1(webView22);

            if (webView21.CoreWebView2 != null)
            {
                // Navigate to the desired URL
                webView21.CoreWebView2.Navigate(Demo);
            }
            else
            {
                MessageBox.Show("Failed to initialize WebView21.");
                return;
            }

            if (webView22.CoreWebView2 != null)
            {
                webView22.CoreWebView2.Navigate(Real);
            }
            else
            {
                MessageBox.Show("Failed to initialize WebView22.");
            }
        }

        /// <summary>
        /// Variant that ends the process when either view reports no source after Navigate.
        /// </summary>
        public async Task InitOTC()
        {
            // Ensure CoreWebView2 is initialized
            await InitializeWebViewD1(webView21);
            await InitializeWebViewD1(webView22);

            // Navigate to the desired URL
            webView21.CoreWebView2.Navigate(Demo);
            webView22.CoreWebView2.Navigate(Real);


            if (webView21.CoreWebView2.Source != null)
            {
            }
            else
            {
                Environment.Exit(Environment.ExitCode);
            }
            if ((webView22.CoreWebView2.Source != null))
            {
            }
            else
            {
                Environment.Exit(Environment.ExitCode);
            }
        }
        private async Task ClickOnPairSection()
        {
            // JavaScript code to click on the DOM element
            string script = "document.querySelector('.assets-block__nav-item.assets-block__nav-item--currency').click();";
            // Execute the JavaScript code
            await webView21.CoreWebView2.ExecuteScriptAsync(script);
            await webView22.CoreWebView2.ExecuteScriptAsync(script);
        }
        private async Task ClickOnPairElement()
        {
            // JavaScript code to click on the DOM element
            string script = "document.querySelector('.pair').click();";

            // Execute the JavaScript code
            await webView21.CoreWebView2.ExecuteScriptAsync(script);
            await webView22.CoreWebView2.ExecuteScriptAsync(script);
        }
        private async Task ClickOnPairsSectionElement()
        {
            // JavaScript code to click on the DOM element
            string script = "document.querySelector('.assets-block__nav-item assets-block__nav-item--currency assets-block__nav-item--active').click();";

            // Execute the JavaScript code
            await webView21.CoreWebView2.ExecuteScriptAsync(script);
            await webView22.CoreWebView2.ExecuteScriptAsync(script);
        }
        /// <summary>
        /// Matches the whole textContent exactly and clicks the first such element in document
        /// order, which can be a wrapper whose entire text is the pair name. The name is placed
        /// inside single quotes, so it must not contain a quote; none of the Pairs entries do.
        /// </summary>
        private async Task ClickOnElementByTextContent(string textContent)
        {
            // JavaScript code to click on the DOM element
            string script = $"Array.from(document.querySelectorAll('*')).find(el => el.textContent === '{textContent}').click();";

            // Execute the JavaScript code
            await webView21.CoreWebView2.ExecuteScriptAsync(script);
            await webView22.CoreWebView2.ExecuteScriptAsync(script);
        }
        /// <summary>
        /// Reads the up-side profit text from the main view. The result is a JSON string, and
        /// trimming the quotes leaves any escapes inside unchanged. An empty string means the
        /// element was not found.
        /// </summary>
        private async Task<string> GetEstimatedProfitText()
        {
            // JavaScript code to retrieve the text content of the desired element
            string script = @"
            (function() {
                var element = document.querySelector('.estimated-profit-block__text-wrap .estimated-profit-block__text--up span:first-child');
                return element ? element.textContent.trim() : '';
            })();
        ";

            // Execute the JavaScript code and get the result
            string result = await webView21.CoreWebView2.ExecuteScriptAsync(script);
            return result.Trim('"'); // Trim quotes around the result
        }
        /// <summary>
        /// Same kind of read on the second view, using the first profit span.
        /// </summary>
        private async Task<string> GetPayout()
        {
            // JavaScript code to retrieve the profit text from the desired element
            string script = @"
                (function() {
                    var profitElement = document.querySelector('.estimated-profit-block__text-wrap .estimated-profit-block__text span');
                    return profitElement ? profitElement.innerText : '';
                })();";

            // Execute the JavaScript code and get the result from webView22
            string result = await webView22.CoreWebView2.ExecuteScriptAsync(script);
            return result.Trim('"'); // Trim quotes around the result
        }

        /// <summary>
        /// Clicks through the asset picker on both views: open the currency section, click .pair,
        /// select the section, click the entry whose text equals the pair, then click .pair again.
        /// Thread.Sleep blocks the UI thread for 20 ms between steps. Any failure is swallowed and
        /// leaves payout unchanged.
        /// </summary>
        private async Task ChoosePair(string pair)
        {
            try
            {
                await ClickOnPairSection();
                System.Threading.Thread.Sleep(20);
                await ClickOnPairElement();
                System.Threading.Thread.Sleep(20);
                await ClickOnPairsSectionElement();
                System.Threading.Thread.Sleep(20);
                await ClickOnElementByTextContent(pair);
                System.Threading.Thread.Sleep(20);
                await ClickOnPairElement();
                payout.Text = await GetEstimatedProfitText();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses a new HttpClient per call. Any failure, including an HTTP error status, returns an
        /// empty string instead of throwing.
        /// </summary>
        private static async Task<string> GetHtmlAsync(string url)
        {
            using (var client = new HttpClient())
            {
                try
                {
                    return await client.GetStringAsync(url);
                }
                catch
                {
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// Takes the og:description content up to the next double quote and stores it in
        /// titleContent. HTML entities are not decoded. When the tag or its closing quote is
        /// missing, titleContent keeps its previous value.
        /// </summary>
        private static void ExtractMetaContent(string html)
        {
            string searchString = "<meta property=\"og:description\" content=\"";
            int startIndex = html.IndexOf(searchString);

            if (startIndex == -1)
            {
                Console.WriteLine("Meta tag not found.");
                return;
            }

            startIndex += searchString.Length;
            int endIndex = html.IndexOf("\"", startIndex);

            if (endIndex == -1)
            {
                Console.WriteLine("End quote not found.");
                return;
            }

            titleContent = html.Substring(startIndex, endIndex - startIndex);
            Console.WriteLine($"Extracted content: {titleContent}");
        }

        /// <summary>
        /// Load order: fetch the title text, start WebView setup without awaiting it, set the
        /// default selections, then read License.lic. Because InitOTC1 is not awaited, the combo
        /// defaults and licence check run while both views are still initialising.
        /// </summary>
        private async void Form1_Load(object sender, EventArgs e)
        {
            // GetHtmlAsync returns an empty string on any failure. ExtractMetaContent then leaves
            // titleContent null, and the title ends with "- ".
            string htmlContent = await GetHtmlAsync(TitleGGL);
            ExtractMetaContent(htmlContent);

            statusSignal = "";
            statusTrades = "";
            InitOTC1();
            accu.SelectedIndex = 1;
            comboBox2.SelectedIndex = 0;
            scanDelayCombo.SelectedIndex = 0;
            total_trades = 0;

            string filePath = "License.lic";
            string lineToAdd = "RM=1,2";

            // License.lic must exist in the working directory. ReadAllLines throws otherwise, and
            // in this async void handler the rest of Load is skipped.
            string[] lines = File.ReadAllLines(filePath);

            // lines.Contains needs a whole line equal to "RM=1,2"; the loop below also accepts the
            // marker inside a longer line.
            if (lines.Contains(lineToAdd))
            {
                containsRM1 = true;
            }
            else
            {
                MessageBox.Show("Welcome to LanveRel Automatic - Version 3! \n\nWe’re excited to bring you the latest build, packed with new features and improvements to enhance your trading experience.\n\nThank you for choosing LanveRel – let’s make your trades smarter and more successful than ever!", "Welcome to LanveRel!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            foreach (string line in lines)
            {
                if (line.Contains(lineToAdd))
                {
                    containsRM1 = true;
                    break;
                }
            }

            // A missing marker is written as the second line, keeping the first line in place.
            // Example: ["A","B"] becomes ["A","RM=1,2","B"], and an empty file becomes just the
            // marker. containsRM1 stays false for this run, since it is read from the file at
            // load.
            if (!containsRM1)
            {
                List<string> newLines = new List<string>();
                if (lines.Length > 0)
                {
                    newLines.Add(lines[0]);
                }

                newLines.Add(lineToAdd);

                for (int i = 1; i < lines.Length; i++)
                {
                    newLines.Add(lines[i]);
                }
                File.WriteAllLines(filePath, newLines);
            }
            this.Text = "LanveRel Automation V3 - Pocket Option - " + titleContent;
        }

        private async void PassLoginInput()
        {
            try
            {
                string emailValue = email_tbox.Text;
                string emailScript = $"document.getElementById('email').value = {JsonSerializer.Serialize(emailValue)};";
                string passValue = pass_tbox.Text;
                string pscript = $"document.getElementById('password').value = {JsonSerializer.Serialize(passValue)};";
                string login = "document.querySelector('.btn.btn-green-light.btn-block').click();";
                // Execute the JavaScript code
                await webView21.ExecuteScriptAsync(emailScript);
                await webView21.ExecuteScriptAsync(pscript);
                // Blocks the UI thread for 200 ms between filling the fields and clicking the
                // login button.
                System.Threading.Thread.Sleep(200);
                await webView21.ExecuteScriptAsync(login);
                System.Threading.Thread.Sleep(200);

                // After the login click, the second view is brought back to the Real page if it
                // has moved.
                if (webView22.CoreWebView2.Source != Real)
                {
                    webView22.CoreWebView2.Navigate(Real);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// PassLoginInput is async void and not awaited, so the controls lock immediately, whatever
        /// the login outcome.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PassLoginInput();
            button1.Enabled = false;
            button1.Text = "Logged in";
            email_tbox.Enabled = false;
            pass_tbox.Enabled = false;
        }

        /// <summary>
        /// Both radio choices load the same pages: Demo in the main view and Real in the second.
        /// Navigate is called only when a view is elsewhere, so a page already shown is not
        /// reloaded.
        /// </summary>
        private async void button2_Click(object sender, EventArgs e)
        {
            if (realRadio.Checked)
            {
                if (webView21.CoreWebView2.Source != Demo)
                {
                    webView21.CoreWebView2.Navigate(Demo);
                }
                if (webView22.CoreWebView2.Source != Real)
                {
                    webView22.CoreWebView2.Navigate(Real);
                }
                return;
            }
            else if (demoRadio.Checked)
            {
                if (webView21.CoreWebView2.Source != Demo)
                {
                    webView21.CoreWebView2.Navigate(Demo);
                }
                if (webView22.CoreWebView2.Source != Real)
                {
                    webView22.CoreWebView2.Navigate(Real);
                }
            }
        }

        /// <summary>
        /// Any completed navigation, successful or not, re-enables Track and NoT. The context menu
        /// is turned off only after a success. wV21isLoaded is set even if the block above throws.
        /// </summary>
        private async void webView21_NavigationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                if (e.IsSuccess)
                {
                    // Disable context menu
                    webView21.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
                }
                button3.Enabled = true;
                NoT.Enabled = true;
                RSAA = true;
            }
            catch
            {

            }
            wV21isLoaded = true;
        }
        /// <summary>
        /// Passing null uses the default environment, which reads WEBVIEW2_USER_DATA_FOLDER as set
        /// by the Initialize helpers.
        /// </summary>
        private async Task InitializeWebView2Async()
        {
            // Ensure WebView2 runtime is installed
            if (webView21.CoreWebView2 == null)
            {
                await webView21.EnsureCoreWebView2Async(null);
            }
        }

        /// <summary>
        /// Locks the Track controls while a page loads and keeps the second view on the Real or
        /// Demo page.
        /// </summary>
        private async void webView21_NavigationStarting(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationStartingEventArgs e)
        {
            try
            {
                button3.Enabled = false;
                NoT.Enabled = false;
                Pairs.Enabled = false;
                webView21.CoreWebView2.IsMuted = true;
                if (!(webView22.CoreWebView2.Source == Real || webView22.CoreWebView2.Source == Demo))
                {
                    webView22.CoreWebView2.Navigate(Real);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Returns the element's outerHTML from the second view as a JSON string. className is put
        /// after a dot, so "a.b" selects elements that have both classes. It returns null only when
        /// the call itself throws.
        /// </summary>
        private async Task<string> GetElementHtmlContent(string className)
        {
            try
            {
                // JavaScript to get the outer HTML of the element with the specified class name
                string script = $"document.querySelector('.{className}').outerHTML";
                return await webView22.CoreWebView2.ExecuteScriptAsync(script);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"An error occurred: {ex.Message}");
                return null;
            }
        }
        /// <summary>
        /// Same as GetElementHtmlContent, but for the view passed in.
        /// </summary>
        private async Task<string> GetElementHtmlContentMaster(Microsoft.Web.WebView2.Core.CoreWebView2 webView, string className)
        {
            try
            {
                // JavaScript to get the outer HTML of the element with the specified class name
                string script = $"document.querySelector('.{className}').outerHTML";
                return await webView.ExecuteScriptAsync(script);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"An error occurred: {ex.Message}");
                return null;
            }
        }
        /// <summary>
        /// Same as GetElementHtmlContent, but reads from the main view.
        /// </summary>
        private async Task<string> GetOuterHtmlContent(string className)
        {
            try
            {
                // JavaScript to get the outer HTML of the element with the specified class name
                string script = $"document.querySelector('.{className}').outerHTML";
                return await webView21.CoreWebView2.ExecuteScriptAsync(script);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"An error occurred: {ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Reads the market-watch panel from the second view, with one retry when the first read
        /// returns null or empty.
        /// </summary>
        private async Task<string> GetMarketWatchPanelHtmlContent()
        {
            string htmlContent = await GetElementHtmlContent("auxiliary-information-panels__item.market-watch-panel");
            if (string.IsNullOrEmpty(htmlContent))
            {
                htmlContent = await GetElementHtmlContent("auxiliary-information-panels__item.market-watch-panel");
            }
            return htmlContent;
        }

        /// <summary>
        /// Matches whole numbers from 1 to 99 standing alone, with word boundaries on both sides.
        /// 0, 100 and digits inside longer numbers or words are not returned. Example: "buy 57%
        /// sell 43%" gives [57, 43], while "12345" gives nothing.
        /// </summary>
        public static int[] ExtractNumbers(string text)
        {
            // Define a regex pattern to match numbers between 1 and 99
            string pattern = @"\b([1-9]|[1-9][0-9])\b";

            // Find all matches in the provided text
            MatchCollection matches = Regex.Matches(text, pattern);

            // Convert the matches to an array of integers
            int[] numbers = new int[matches.Count];
            for (int i = 0; i < matches.Count; i++)
            {
                numbers[i] = int.Parse(matches[i].Value);
            }

            return numbers;
        }
        /// <summary>
        /// Clicks the up button in the main view and counts the order on the hidden label24.
        /// </summary>
        private async Task Call()
        {
            string script1 = "document.querySelector('.btn.btn-call').click();";
            await webView21.ExecuteScriptAsync(script1);
            how_many_call++;
            label24.Text = how_many_call.ToString();
        }
        /// <summary>
        /// Clicks the down button in the main view and counts the order on the hidden label25.
        /// </summary>
        private async Task Put()
        {
            string script2 = "document.querySelector('.btn.btn-put').click();";
            await webView21.ExecuteScriptAsync(script2);
            how_many_put++;
            label25.Text = how_many_put.ToString();

        }
        /// <summary>
        /// Follow-up call click. With martingale armed and not yet used, it clicks twice once per
        /// session. With compounding armed and not yet used, it clicks once and marks compounding
        /// done. Otherwise it clicks once. Unlike Call, it leaves the call counter unchanged.
        /// </summary>
        private async Task mCall()
        {
            string script1 = "document.querySelector('.btn.btn-call').click();";
            if (mart.Checked == true & martReady == true & martingaleDone == false)
            {
                for (int i = 0; i < 2; i++)
                {
                    await webView21.ExecuteScriptAsync(script1);
                }
                martingaleDone = true;
            }
            else
            {
                if (comp.Checked == true & compReady == true & compoundingDone == false)
                {
                    await webView21.ExecuteScriptAsync(script1);
                    compoundingDone = true;
                }
                else
                {
                    await webView21.ExecuteScriptAsync(script1);
                }
            }
        }
        /// <summary>
        /// Follow-up put click, with the same martingale and compounding rules as mCall.
        /// </summary>
        private async Task mPut()
        {
            string script = "document.querySelector('.btn.btn-put').click();";
            if (mart.Checked == true & martReady == true & martingaleDone == false)
            {
                for (int i = 0; i < 2; i++)
                {
                    await webView21.ExecuteScriptAsync(script);
                }
                martingaleDone = true;
            }
            else
            {
                if (comp.Checked == true & compReady == true & compoundingDone == false)
                {
                    await webView21.ExecuteScriptAsync(script);
                    compoundingDone = true;
                }
                else
                {
                    await webView21.ExecuteScriptAsync(script);
                }
            }
        }

        /// <summary>
        /// Dispatches a bubbling mouseenter on the currency block. The script result arrives as the
        /// text "true" or "false".
        /// </summary>
        private async Task SimulateHoverButtonAsync()
        {
            // JavaScript to simulate hover on the button
            string hoverButtonScript = @"
        (function() {
            const element = document.querySelector('.currencies-block__in');
            if (element) {
                const event = new Event('mouseenter', { bubbles: true, cancelable: true });
                element.dispatchEvent(event);
                return true; // Success
            }
            return false; // Failure: Element not found
        })();";

            try
            {
                // Execute the script
                string result = await webView21.CoreWebView2.ExecuteScriptAsync(hoverButtonScript);

                // Check result
                if (result == "true")
                {
                    Console.WriteLine("Hover simulated successfully on the button.");
                }
                else
                {
                    Console.WriteLine("Failed to simulate hover: Button not found.");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
        }

        private async void HoverButton()
        {
            await SimulateHoverButtonAsync();
        }

        /// <summary>
        /// When the element is missing, the result is the text "null", not a C# null.
        /// </summary>
        private async Task<string> ExtractPairNumberWrapContentAsync()
        {
            // JavaScript to extract all inner HTML content
            string script = @"
        (function() {
            const element = document.querySelector('.pair-number-wrap');
            if (element) {
                return element.innerHTML.trim(); // Retrieve all inner HTML content
            }
            return null;
        })();";

            try
            {
                // Execute the script
                string result = await webView21.CoreWebView2.ExecuteScriptAsync(script);

                // Trim unnecessary quotes and return result
                return result?.Trim('"');
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Runs every 300 ms while tracking. It reads the market-watch panel of the second view,
        /// takes the sentiment percentages in document order, and acts on the first one that falls
        /// in the band chosen by the accuracy list. It then hands over by stopping itself. The
        /// timer does not wait for this async handler, so a new tick can start while an earlier one
        /// is still inside a Task.Delay. previousNumber is set before any await, which keeps such
        /// an overlap from ordering twice on the same reading.
        /// </summary>
        private async void Track1_Tick(object sender, EventArgs e)
        {
            try
            {
                outH.Text = "";
                startP.Text = "";
                endP.Text = "";
                string info = await GetMarketWatchPanelHtmlContent();
                string modifiedString = info.Replace("u003C", "");
                // Numbers come out in the order they appear in the panel HTML, so the band tests
                // below see the first in-band value first and break after acting on it.
                int[] numbers = ExtractNumbers(modifiedString);
                foreach (int number in numbers)
                {
                    startP.Text = number.ToString();
                    // Holds the last number of the loop, which GetSureResults_Tick compares
                    // against its threshold of 80.
                    num_of_loop_each = number;
                    // While GetSureResults is running, this tick places no band orders;
                    // num_of_loop_each above is still refreshed for that timer.
                    if (isGetSureRes == false)
                    {
                        // Index 0 is Standard scan, the widest band: 94 or more on one side, 6 or
                        // less on the other.
                        if (accu.SelectedIndex == 0)
                        {
                            // A high reading places a put, or a call when Reverse mode is checked.
                            if (number == 100 || number == 99 || number == 98 || number == 97 || number == 96 || number == 95 || number == 94)
                            {
                                iterations = (int)NoT.Value;
                                storedNumber = number;
                                endP.Text = iterations + " Trades done";
                                statusTrades = iterations + " Trades done";
                                MartDone = true;

                                // The same value twice in a row is ignored. A percentage that
                                // stays at, say, 97 across ticks triggers one order, and another
                                // in-band value such as 96 is needed to trade again. Stop Tracking
                                // and the auto-scan verdict reset previousNumber to null.
                                if (previousNumber == storedNumber)
                                {
                                    break;
                                }
                                else
                                {
                                    previousNumber = storedNumber;
                                    label16.Text = previousNumber.ToString();
                                    // NoT is kept between 1 and 5. Branches that end in break
                                    // place a single order. Branches without break repeat the
                                    // order for every iteration.
                                    for (int i = 0; i < iterations; i++)
                                    {
                                        if (reMode.Checked == true)
                                        {
                                            if (isAutoScan == true && webView21.CoreWebView2.Source != Real || webView21.CoreWebView2.Source != Real1)
                                            {
                                                // scanDelayCombo index 1 waits one second and index
                                                // 2 waits two seconds before clicking; index 0
                                                // clicks at once.
                                                if (scanDelayCombo.SelectedIndex == 1)
                                                {
                                                    await Task.Delay(1000);
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 2)
                                                {
                                                    await Task.Delay(2000);
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 0)
                                                {
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                await Call();
                                                label8.Text = "Waiting result...";
                                                ott = 1;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            if (isAutoScan == true && webView21.CoreWebView2.Source != Real || webView21.CoreWebView2.Source != Real1)
                                            {
                                                if (scanDelayCombo.SelectedIndex == 1)
                                                {
                                                    await Task.Delay(1000);
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 2)
                                                {
                                                    await Task.Delay(2000);
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 0)
                                                {
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                await Put();
                                                label8.Text = "Waiting result...";
                                                ott = 1;
                                                break;
                                            }
                                        }
                                        isput = true;
                                        Operation = "Put";
                                        iscall = false;
                                    }
                                    isput = true;
                                    Operation = "Put";
                                    iscall = false;
                                    // Tracking ends after one trigger. Track1 and autoScan stop
                                    // and the Track controls come back, so a new Track click or an
                                    // auto-scan restart is needed before the next band order.
                                    Trades.Start();
                                    Track1.Stop();
                                    autoScan.Stop();

                                    Trades.Start();
                                    button3.Enabled = true;
                                    NoT.Enabled = true;
                                    Pairs.Enabled = true;
                                    break;
                                }
                            }
                            else if (number == 0 || number == 1 || number == 2 || number == 3 || number == 4 || number == 5 || number == 6)
                            {
                                // A low reading of 6 or less places a call, or a put in Reverse
                                // mode.
                                iterations = (int)NoT.Value;
                                storedNumber = number;
                                endP.Text = iterations + " Trades done.";
                                MartDone = true;

                                if (previousNumber == storedNumber)
                                {
                                    break;
                                }
                                else
                                {
                                    previousNumber = storedNumber;
                                    label16.Text = previousNumber.ToString();
                                    for (int i = 0; i < iterations; i++)
                                    {

                                        if (reMode.Checked == true)
                                        {
                                            if (isAutoScan == true && webView21.CoreWebView2.Source != Real || webView21.CoreWebView2.Source != Real1)
                                            {
                                                if (scanDelayCombo.SelectedIndex == 1)
                                                {
                                                    await Task.Delay(1000);
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 2)
                                                {
                                                    await Task.Delay(2000);
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 0)
                                                {
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                await Put();
                                                label8.Text = "Waiting result...";
                                                ott = 1;
                                            }
                                        }
                                        else
                                        {
                                            if (isAutoScan == true && webView21.CoreWebView2.Source != Real || webView21.CoreWebView2.Source != Real1)
                                            {
                                                if (scanDelayCombo.SelectedIndex == 1)
                                                {
                                                    await Task.Delay(1000);
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 2)
                                                {
                                                    await Task.Delay(2000);
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 0)
                                                {
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                await Call();
                                                label8.Text = "Waiting result...";
                                                ott = 1;
                                            }
                                        }
                                        isput = false;
                                        iscall = true;
                                        Operation = "Call";
                                    }
                                    isput = false;
                                    iscall = true;
                                    Operation = "Call";
                                    Trades.Start();
                                    Track1.Stop();
                                    autoScan.Stop();
                                    Trades.Start();
                                    button3.Enabled = true;
                                    NoT.Enabled = true;
                                    Pairs.Enabled = true;
                                    break;
                                }
                            }
                            else
                            {
                                if (isAutoScan == true)
                                {
                                    endP.Text = "Scanning...";
                                }
                                else
                                {
                                    endP.Text = "Getting rate signal...";
                                }
                            }
                        }
                        else if (accu.SelectedIndex == 1)
                        {
                            // Index 1 is Enhanced scan, the default set in Form1_Load: 96 or more,
                            // or 4 or less.
                            if (number == 100 || number == 99 || number == 98 || number == 97 || number == 96)
                            {
                                iterations = (int)NoT.Value;
                                storedNumber = number;
                                endP.Text = iterations + " Trades done";
                                MartDone = true;

                                if (previousNumber == storedNumber)
                                {
                                    break;
                                }
                                else
                                {
                                    previousNumber = storedNumber;
                                    label16.Text = previousNumber.ToString();
                                    for (int i = 0; i < iterations; i++)
                                    {
                                        if (reMode.Checked == true)
                                        {
                                            if (isAutoScan == true && webView21.CoreWebView2.Source != Real || webView21.CoreWebView2.Source != Real1)
                                            {

                                                if (scanDelayCombo.SelectedIndex == 1)
                                                {
                                                    await Task.Delay(1000);
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 2)
                                                {
                                                    await Task.Delay(2000);
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 0)
                                                {
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                await Call();
                                                label8.Text = "Waiting result...";
                                                ott = 1;
                                            }
                                        }
                                        else
                                        {
                                            if (isAutoScan == true && webView21.CoreWebView2.Source != Real || webView21.CoreWebView2.Source != Real1)
                                            {
                                                if (scanDelayCombo.SelectedIndex == 1)
                                                {
                                                    await Task.Delay(1000);
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 2)
                                                {
                                                    await Task.Delay(2000);
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 0)
                                                {
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                // With Double checked, this path waits five seconds
                                                // before the put.
                                                if (dscanChk.Checked == true)
                                                {
                                                    await Task.Delay(5000);
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                }
                                                else
                                                {
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                }
                                            }
                                        }
                                        isput = true;
                                        Operation = "Put";
                                        iscall = false;
                                    }
                                    isput = true;
                                    Operation = "Put";
                                    iscall = false;
                                    Trades.Start();
                                    Track1.Stop();
                                    autoScan.Stop();
                                    Trades.Start();
                                    button3.Enabled = true;
                                    NoT.Enabled = true;
                                    Pairs.Enabled = true;
                                    break;
                                }
                            }
                            else if (number == 0 || number == 1 || number == 2 || number == 3 || number == 4)
                            {
                                iterations = (int)NoT.Value;
                                storedNumber = number;
                                endP.Text = iterations + " Trades done.";
                                MartDone = true;

                                if (previousNumber == storedNumber)
                                {
                                    break;
                                }
                                else
                                {
                                    previousNumber = storedNumber;
                                    label16.Text = previousNumber.ToString();
                                    for (int i = 0; i < iterations; i++)
                                    {

                                        if (reMode.Checked == true)
                                        {
                                            if (isAutoScan == true && webView21.CoreWebView2.Source != Real || webView21.CoreWebView2.Source != Real1)
                                            {
                                                if (scanDelayCombo.SelectedIndex == 1)
                                                {
                                                    await Task.Delay(1000);
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 2)
                                                {
                                                    await Task.Delay(2000);
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 0)
                                                {
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                await Put();
                                                label8.Text = "Waiting result...";
                                                ott = 1;
                                            }
                                        }
                                        else
                                        {
                                            if (isAutoScan == true && webView21.CoreWebView2.Source != Real || webView21.CoreWebView2.Source != Real1)
                                            {
                                                if (scanDelayCombo.SelectedIndex == 1)
                                                {
                                                    await Task.Delay(1000);
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 2)
                                                {
                                                    await Task.Delay(2000);
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 0)
                                                {
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                if (dscanChk.Checked == true)
                                                {
                                                    await Task.Delay(5000);
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                }
                                                else
                                                {
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                }
                                            }
                                        }
                                        isput = false;
                                        iscall = true;
                                        Operation = "Call";
                                    }
                                    isput = false;
                                    iscall = true;
                                    Operation = "Call";
                                    Trades.Start();
                                    Track1.Stop();
                                    autoScan.Stop();
                                    Trades.Start();
                                    button3.Enabled = true;
                                    NoT.Enabled = true;
                                    Pairs.Enabled = true;
                                    break;
                                }
                            }
                            else
                            {
                                if (isAutoScan == true)
                                {
                                    endP.Text = "Scanning...";
                                }
                                else
                                {
                                    endP.Text = "Getting rate signal...";
                                }
                            }
                        }
                        else if (accu.SelectedIndex == 2)
                        {
                            // Index 2 is Precision scan, the narrowest band: 99 or more, or 1 or
                            // less.
                            if (number == 100 || number == 99)
                            {
                                iterations = (int)NoT.Value;
                                storedNumber = number;
                                endP.Text = iterations + " Trades done";
                                MartDone = true;

                                if (previousNumber == storedNumber)
                                {
                                    break;
                                }
                                else
                                {
                                    previousNumber = storedNumber;
                                    label16.Text = previousNumber.ToString();
                                    for (int i = 0; i < iterations; i++)
                                    {
                                        if (reMode.Checked == true)
                                        {
                                            if (isAutoScan == true && webView21.CoreWebView2.Source != Real || webView21.CoreWebView2.Source != Real1)
                                            {
                                                if (scanDelayCombo.SelectedIndex == 1)
                                                {
                                                    await Task.Delay(1000);
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 2)
                                                {
                                                    await Task.Delay(2000);
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 0)
                                                {
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                await Call();
                                                label8.Text = "Waiting result...";
                                                ott = 1;
                                            }
                                        }
                                        else
                                        {
                                            if (isAutoScan == true && webView21.CoreWebView2.Source != Real || webView21.CoreWebView2.Source != Real1)
                                            {
                                                if (scanDelayCombo.SelectedIndex == 1)
                                                {
                                                    await Task.Delay(1000);
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 2)
                                                {
                                                    await Task.Delay(2000);
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 0)
                                                {
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                await Put();
                                                label8.Text = "Waiting result...";
                                                ott = 1;
                                            }
                                        }
                                        isput = true;
                                        Operation = "Put";
                                        iscall = false;
                                    }
                                    isput = true;
                                    Operation = "Put";
                                    iscall = false;
                                    Trades.Start();
                                    Track1.Stop();
                                    autoScan.Stop();
                                    Trades.Start();
                                    button3.Enabled = true;
                                    NoT.Enabled = true;
                                    Pairs.Enabled = true;
                                    break;
                                }
                            }
                            else if (number == 0 || number == 1)
                            {
                                iterations = (int)NoT.Value;
                                storedNumber = number;
                                endP.Text = iterations + " Trades done.";
                                MartDone = true;

                                if (previousNumber == storedNumber)
                                {
                                    break;
                                }
                                else
                                {
                                    previousNumber = storedNumber;
                                    label16.Text = previousNumber.ToString();
                                    for (int i = 0; i < iterations; i++)
                                    {
                                        if (reMode.Checked == true)
                                        {
                                            if (isAutoScan == true && webView21.CoreWebView2.Source != Real || webView21.CoreWebView2.Source != Real1)
                                            {
                                                if (scanDelayCombo.SelectedIndex == 1)
                                                {
                                                    await Task.Delay(1000);
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 2)
                                                {
                                                    await Task.Delay(2000);
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 0)
                                                {
                                                    await Put();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                await Put();
                                                label8.Text = "Waiting result...";
                                                ott = 1;
                                            }
                                        }
                                        else
                                        {
                                            if (isAutoScan == true && webView21.CoreWebView2.Source != Real || webView21.CoreWebView2.Source != Real1)
                                            {
                                                if (scanDelayCombo.SelectedIndex == 1)
                                                {
                                                    await Task.Delay(1000);
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 2)
                                                {
                                                    await Task.Delay(2000);
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                                else if (scanDelayCombo.SelectedIndex == 0)
                                                {
                                                    await Call();
                                                    label8.Text = "Waiting result...";
                                                    ott = 1;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                await Call();
                                                label8.Text = "Waiting result...";
                                                ott = 1;
                                            }
                                        }
                                        isput = false;
                                        iscall = true;
                                        Operation = "Call";
                                    }
                                    isput = false;
                                    iscall = true;
                                    Operation = "Call";
                                    Trades.Start();
                                    Track1.Stop();
                                    autoScan.Stop();
                                    Trades.Start();
                                    button3.Enabled = true;
                                    NoT.Enabled = true;
                                    Pairs.Enabled = true;
                                    break;
                                }
                            }
                            else
                            {
                                if (isAutoScan == true)
                                {
                                    endP.Text = "Scanning...";
                                }
                                else
                                {
                                    endP.Text = "Getting rate signal...";
                                }
                            }
                        }
                        else
                        {
                            // accu is a drop-down list with three entries, so this only runs with
                            // no selection (index -1). It stops the timers and ends the process.
                            Track1.Stop();
                            TradePage.Stop();
                            Trades.Stop();
                            this.Text = "LanveRel Automation V3 - Pocket Option - Build 21072025";
                            Environment.Exit(0);
                            break;
                        }
                    }
                }
                // The last panel text read on this tick is kept in the hidden outH box.
                outH.Text = modifiedString;

            }
            catch
            {
            }
        }
        /// <summary>
        /// Asks the main view whether the market-watch panel exists. The continuation runs on the
        /// UI thread through the captured synchronization context. When the panel is missing and
        /// Program.Functions.isMW is 1, ClickMarketWatchButton1 ends the process.
        /// </summary>
        private void CheckIfMarketWatchExists()
        {
            if (webView21.CoreWebView2 == null)
            {
                return;
            }

            string script = @"
        (function() {
            return document.querySelector('.market-watch-panel__content.pb.tooltip2') !== null;
        })();
    ";

            webView21.CoreWebView2.ExecuteScriptAsync(script).ContinueWith(task =>
            {
                if (!task.IsFaulted && task.Result != null)
                {
                    // The script result is JSON, so a boolean arrives as the text true or false.
                    exists = task.Result.Trim().ToLower() == "true";

                    if (exists == false)
                    {
                        if (Program.Functions.isMW == 1)
                        {
                            ClickMarketWatchButton1();
                        }
                    }
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
        /// <summary>
        /// Starts tracking. Both branches reset the same follow-up and counter state; when no pair
        /// is chosen, the second branch also checks checkBox1. The market-watch check runs first
        /// and can end the process (see CheckIfMarketWatchExists).
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            CheckIfMarketWatchExists();

            if (this.Pairs.SelectedIndex != -1 || !string.IsNullOrWhiteSpace(Pairs.Text))
            {
                martingaleDone = false;
                compoundingDone = false;
                martReady = false;
                compReady = false;
                isTradeHandled = false;
                martCount = 0;
                compCount = 0;
                itsOnetimeMart = false;
                itsOnetimeComp = false;
                label8.ForeColor = System.Drawing.Color.Green;
                ott = 0;
                pass_one_time_t = 0;
                StartCountofMartChecks = false;
                how_many_call = 0;
                mdt = 0;
                how_many_put = 0;
                label24.Text = "0";
                label25.Text = "0";

                isAutoScan = false;
                istrackingstarted = true;
                isAutoScan = false;
                // TradePage_Tick enables button3 and NoT on every tick, so it is stopped here to
                // keep them disabled while tracking.
                TradePage.Stop();
                autoScan.Stop();
                Track1.Start();
                Trades.Start();
                // alertChecks re-enables Pairs on its next tick unless checkBox1 is checked.
                Pairs.Enabled = false;
                button3.Enabled = false;
                NoT.Enabled = false;
            }
            else
            {
                martingaleDone = false;
                compoundingDone = false;
                martReady = false;
                compReady = false;
                isTradeHandled = false;
                martCount = 0;
                compCount = 0;
                itsOnetimeMart = false;
                itsOnetimeComp = false;
                label8.ForeColor = System.Drawing.Color.Green;
                checkBox1.Checked = true;
                ott = 0;
                pass_one_time_t = 0;
                StartCountofMartChecks = false;
                how_many_call = 0;
                mdt = 0;
                how_many_put = 0;
                label24.Text = "0";
                label25.Text = "0";

                isAutoScan = false;
                istrackingstarted = true;
                isAutoScan = false;
                TradePage.Stop();
                autoScan.Stop();
                Track1.Start();
                Trades.Start();
                Pairs.Enabled = false;
                button3.Enabled = false;
                NoT.Enabled = false;
            }
        }

        private async void Pairs_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedPair = Pairs.Text; // Store selected value

            try
            {
                // Without the RM marker only pairs whose name contains OTC can be chosen. Other
                // pairs show a warning and are not selected on the page.
                if (!containsRM1)
                {
                    if (!Pairs.Text.Contains("OTC"))
                    {
                        MessageBox.Show("Real mode not available", "",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        return;
                    }
                    // The selection sequence runs twice, and each pass repeats every click on both
                    // views.
                    await ChoosePair(selectedPair);
                    await ChoosePair(selectedPair);
                }
                else
                {
                    await ChoosePair(selectedPair);
                    await ChoosePair(selectedPair);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// NoT has a maximum of 5 and no minimum set, so this lifts 0 back to 1 and keeps
        /// iterations between 1 and 5.
        /// </summary>
        private void NoT_ValueChanged(object sender, EventArgs e)
        {
            if (NoT.Value == 0)
            {
                NoT.Value = 1;
            }
        }

        private void demoRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (demoRadio.Checked == true || realRadio.Checked == true)
            {
                button1.Enabled = true;
            }
        }

        private void realRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (demoRadio.Checked == true || realRadio.Checked == true)
            {
                button1.Enabled = true;
            }
        }

        private async void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // JavaScript to check for the existence of the button
                string script = @"
                    (function() {
                        var button = document.querySelector('.btn.btn-green-light.btn-block');
                        return button ? 'found' : 'not found';
                    })();
                ";

                // Execute the script
                string result = await webView21.CoreWebView2.ExecuteScriptAsync(script);
                bool btnFound = result.Trim('"') == "found"; // Trim the result and check
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
        }
        private void button4_Click(object sender, EventArgs e)
        {
        }

        private async void Info_Tick(object sender, EventArgs e)
        {
        }

        private void webView21_Click(object sender, EventArgs e)
        {
        }

        private async void webView22_NavigationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs e)
        {
            webView22.CoreWebView2.IsMuted = true;

            wV22isLoaded = true;
        }

        private void webView22_NavigationStarting(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationStartingEventArgs e)
        {
            webView22.CoreWebView2.IsMuted = true;
        }
        private async Task<string> GetTradesInfo()
        {
            return await GetOuterHtmlContent("deals-noty__title-icon");
        }
        private async Task<string> GetDealNotify()
        {
            return await GetOuterHtmlContent("deals-noty-streamer");
        }
        /// <summary>
        /// A missing element makes the script return undefined, which arrives as the text null, so
        /// tradeTime then holds "null".
        /// </summary>
        private async Task ScrapeTimeFromWebView()
        {
            try
            {
                string script = "document.querySelector('.value__val')?.innerText";
                string rawTime = await webView21.CoreWebView2.ExecuteScriptAsync(script);
                tradeTime = rawTime.Trim('"'); // Remove quotes from JSON string, e.g. "00:04"
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the first deal row. hasPriceUp is set when the row has a .price-up element. time
        /// is the second cell's mm:ss in seconds, e.g. 01:05 gives 65. A missing row, missing cell
        /// or other format leaves time at 0.
        /// </summary>
        private async void UpdateTradeDataFromWeb()
        {
            string script = @"
        (function() {
            const result = {
                time: 0,
                hasPriceUp: false
            };

            const deal = document.querySelector('.deals-list__item');
            if (deal) {
                const priceUp = deal.querySelector('.price-up');
                result.hasPriceUp = priceUp !== null;

                const timeDiv = deal.querySelectorAll('.item-row > div')[1];
                if (timeDiv) {
                    const timeText = timeDiv.textContent.trim();
                    const parts = timeText.split(':');
                    if (parts.length === 2) {
                        const minutes = parseInt(parts[0]);
                        const seconds = parseInt(parts[1]);
                        result.time = (minutes * 60 + seconds);
                    }
                }
            }

            return JSON.stringify(result);
        })();
    ";
            try
            {
                string result = await webView21.CoreWebView2.ExecuteScriptAsync(script);
                // ExecuteScriptAsync JSON-encodes the string that JSON.stringify returned, so it
                // is decoded twice: first to the inner JSON text, then to the object. Example:
                // "{\"time\":65,\"hasPriceUp\":true}" becomes {"time":65,"hasPriceUp":true} and
                // then time 65.
                var jsonCleaned = System.Text.Json.JsonSerializer.Deserialize<string>(result);
                var parsed = System.Text.Json.JsonSerializer.Deserialize<TradeCheckResult>(jsonCleaned);
                TimeInSeconds = parsed.time;
                HasPriceUp = parsed.hasPriceUp;

                Console.WriteLine("✅ WebView2 values updated");
            }
            catch (Exception ex)
            {
                Console.WriteLine("❌ Error parsing WebView2 data: " + ex.Message);
            }
        }
        /// <summary>
        /// Scans every deal row and reports time 1 with price-up only when a green row shows
        /// exactly 00:01. Otherwise it reports 0 and false.
        /// </summary>
        private async void UpdateTradeDataFromWeb1()
        {
            string script = @"
        (function() {
            const items = document.querySelectorAll('.deals-list__item');
            for (let item of items) {
                const priceUp = item.querySelector('.price-up') !== null;

                const itemRows = item.querySelectorAll('.item-row');
                if (itemRows.length > 0) {
                    const divs = itemRows[0].querySelectorAll('div');
                    if (divs.length > 1) {
                        const timeText = divs[1].textContent.trim();
                        if (priceUp && timeText === '00:01') {
                            return JSON.stringify({ time: 1, hasPriceUp: true });
                        }
                    }
                }
            }

            return JSON.stringify({ time: 0, hasPriceUp: false });
        })();
    ";

            try
            {
                string result = await webView21.ExecuteScriptAsync(script);
                var jsonCleaned = JsonSerializer.Deserialize<string>(result);
                var parsed = JsonSerializer.Deserialize<TradeCheckResult>(jsonCleaned);

                TimeInSeconds = parsed.time;
                HasPriceUp = parsed.hasPriceUp;

                Console.WriteLine($"⏱ Time: {TimeInSeconds} | 📈 Price-up: {HasPriceUp}");
            }
            catch (Exception ex)
            {
                Console.WriteLine("❌ Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Reads the values last stored by the UpdateTradeDataFromWeb methods. With the price not
        /// up and one second left, neither branch runs and the label keeps its text.
        /// </summary>
        private void CheckTradeStatus()
        {
            try
            {
                float timeLeft = TimeInSeconds;
                bool priceIsUp = HasPriceUp;

                // Check if price is up and time is still up
                if (priceIsUp)
                {
                    label8.Text = "Trade up!";
                }
                else if (!priceIsUp && timeLeft != 1)
                {
                    // Check if price is not up and time is still up
                    label8.Text = "Trade down!";
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Only "opened" and "closed" change the flag; "unknown" leaves the previous value.
        /// </summary>
        private async void CheckWhichTabIsActive()
        {
            if (webView21 != null && webView21.CoreWebView2 != null)
            {
                try
                {
                    // JavaScript to check if the Opened tab is active
                    string script = @"
                (function() {
                    let openedTab = document.querySelector('li.active a.flex-centered');
                    if (openedTab && openedTab.innerText === 'Opened') {
                        return 'opened';
                    } else if (openedTab && openedTab.innerText === 'Closed') {
                        return 'closed';
                    } else {
                        return 'unknown';
                    }
                })();
            ";


                    // Execute JavaScript and get the result
                    string result = await webView21.CoreWebView2.ExecuteScriptAsync(script);
                    result = result.Trim('"');

                    if (result == "opened")
                    {
                        TradeData.OpenedTradesPageIsActive = true;
                    }
                    else if (result == "closed")
                    {
                        TradeData.OpenedTradesPageIsActive = false;
                        label8.Text = "No opened trades";
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error checking active tab: " + ex.Message);
                }
            }
        }

        private async void GetDealTime()
        {
            // JavaScript script to get the remaining time of the first deal
            string script = @"
        (function() {
            const item = document.querySelector('.deals-list__item');
            if (item) {
                const timeDiv = item.querySelector('.item-row > div:nth-child(2)');
                if (timeDiv) {
                    return timeDiv.textContent.trim(); // e.g., '00:05'
                }
            }
            return '';
        })();
    ";

            try
            {
                // Deserialize<string> unwraps the JSON string; an empty string means no deal row
                // was found.
                if (!(TradeData.NoTradesCurrently) && TradeData.OpenedTradesPageIsActive)
                {
                    string result = await webView21.CoreWebView2.ExecuteScriptAsync(script);
                    TradeData.dTime = JsonSerializer.Deserialize<string>(result);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// GetOuterHtmlContent returns the HTML JSON-escaped, with attribute quotes written as \".
        /// The searched phrase has no quotes, so it still matches inside the class attribute. A
        /// null result throws inside Contains and leaves PriceIsGreen unchanged.
        /// </summary>
        private async void GetPriceUpValue()
        {
            try
            {
                if (!(TradeData.NoTradesCurrently) && TradeData.OpenedTradesPageIsActive)
                {
                    string info = await GetOuterHtmlContent("deals-list__item");
                    TradeData.oData = info;
                    if (info.Contains("centered price-up"))
                    {
                        TradeData.PriceIsGreen = true;
                    }
                    else
                    {
                        TradeData.PriceIsGreen = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Sets NoTradesCurrently from the .no-deals text. A missing element returns an empty
        /// string and sets the flag false, so the absence of the notice counts as having trades.
        /// </summary>
        private async void CheckForNoTrades()
        {
            if (webView21 != null && webView21.CoreWebView2 != null)
            {
                try
                {
                    // JavaScript script to get inner HTML from an element
                    string script = @"
                (function() {
                    let element = document.querySelector('.no-deals');
                    return element ? element.innerText : '';
                })();
            ";

                    // Checking if the script will display any info related to no trades
                    string result = await webView21.CoreWebView2.ExecuteScriptAsync(script);
                    result = result.Trim('"');

                    if (result.Contains("No opened trades"))
                    {
                        TradeData.NoTradesCurrently = true;
                    }
                    else
                    {
                        TradeData.NoTradesCurrently = false;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error during scraping: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Counts each new result notice once: a notice icon that differs from lastTradesInfo is a
        /// win or a loss (its HTML with the JSON-escaped quotes removed), logged to the trace.
        /// While auto-scanning, autoScan is started again for the next order.
        /// </summary>
        private async void Trades_Tick(object sender, EventArgs e)
        {
            try
            {
                string info = await GetTradesInfo();
                if (info == lastTradesInfo)
                {
                    return;
                }
                lastTradesInfo = info;
                info = info.Replace("\\\"", "");
                bool won = tSucess(info);
                if (!won && !tFailed(info))
                {
                    return;
                }
                if (won)
                {
                    successed_trades++;
                    strade.Text = successed_trades.ToString();
                }
                else
                {
                    failed_trades++;
                    ftrade.Text = failed_trades.ToString();
                }
                total_trades++;
                ttrade.Text = total_trades.ToString();
                await ScrapeTimeFromWebView();
                TrackTrade(Pairs.Text, tradeTime, Operation, won ? "win" : "lose");
                if (isAutoScan)
                {
                    autoScan.Start();
                }
            }
            catch
            {
            }
        }

        private void mart_CheckedChanged(object sender, EventArgs e)
        {
            if (comp.Checked)
            {
                comp.Checked = false;
            }
        }

        /// <summary>
        /// Stop Tracking stops the tracking and scan timers and clears the scan counters and
        /// follow-up flags. It sets previousNumber to null so the next in-band reading can trigger
        /// again.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            martingaleDone = false;
            compoundingDone = false;
            martReady = false;
            compReady = false;
            isTradeHandled = false;
            Track1.Stop();
            Trades.Stop();
            autoScan.Stop();
            storedNum.Stop();
            button3.Enabled = true;
            NoT.Enabled = true;
            Pairs.Enabled = true;
            endP.Text = "NA";
            payout.Text = "NA";
            label8.Text = "NA";
            label8.ForeColor = Color.Green;
            successed_trades = 0;
            total_trades = 0;
            failed_trades = 0;
            mdt = 0;
            previousNumber = null;
            strade.Text = "0";
            label16.Text = "0";
            ftrade.Text = "0";
            ttrade.Text = "0";
        }

        /// <summary>
        /// Process.Start with a URL opens it through the shell, which is the default on .NET
        /// Framework.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Open the URL in the default web browser
            Process.Start("https://support.example/contact");
        }

        /// <summary>
        /// Runs every 300 ms and re-enables Track and NoT whatever page is open. Pairs stays locked
        /// while checkBox1 is checked.
        /// </summary>
        private void TradePage_Tick(object sender, EventArgs e)
        {

            try
            {
                string url = webView21.CoreWebView2.Source;
                if (url == Demo || url == Real)
                {
                    button3.Enabled = true;
                    NoT.Enabled = true;
                    if (checkBox1.Checked != true)
                    {
                        Pairs.Enabled = true;
                    }
                }
                else
                {
                    button3.Enabled = true;
                    NoT.Enabled = true;
                    if (checkBox1.Checked != true)
                    {
                        Pairs.Enabled = true;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same wait-then-delete batch as kRoot, with the loop test written the other way round.
        /// </summary>
        public static void _kRoot()
		{
			try
			{
				string tempPath = Path.Combine(Path.GetTempPath(), "LanveRel.exe");
				string sigPath = Path.Combine(Path.GetTempPath(), "trdx_ok.sig");
				string cleanupBat = Path.Combine(Path.GetTempPath(), "cleanup_lanverel.bat");

				string script = $@"
@echo off
:WaitLoop
tasklist | find /i ""{Path.GetFileName(tempPath)}"" >nul
if not errorlevel 1 (
    timeout /t 1 >nul
    goto WaitLoop
)
del /f /q ""{tempPath}""
del /f /q ""{sigPath}""
del /f /q ""%~f0""
";

				File.WriteAllText(cleanupBat, script);

				var psi = new ProcessStartInfo
				{
					FileName = cleanupBat,
					CreateNoWindow = true,
					WindowStyle = ProcessWindowStyle.Hidden
				};

				Process.Start(psi);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Ends every process named LanveRel, then writes a batch that waits one second and deletes
		/// the temp copy, the signature file and itself.
		/// </summary>
		public static void __kRoot()
        {
            try
            {
                string procName = "LanveRel.exe";
                string tempPath = Path.Combine(Path.GetTempPath(), procName);
                string sigPath = Path.Combine(Path.GetTempPath(), "trdx_ok.sig");
                string cleanupBat = Path.Combine(Path.GetTempPath(), "cleanup_lanverel.bat");
                // Kill all running instances of LanveRel.exe
                Process[] processes = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(procName));
                foreach (var process in processes)
                {
                    try
                    {
                        process.Kill();
                        process.WaitForExit();
                    }
                    catch { }
                }
                // Write batch cleanup file
                string script = $@"
@echo off
timeout /t 1 >nul
del /f /q ""{tempPath}""
del /f /q ""{sigPath}""
del /f /q ""%~f0""
";
                File.WriteAllText(cleanupBat, script);
                // Run the cleanup script hidden
                var psi = new ProcessStartInfo
                {
                    FileName = cleanupBat,
                    CreateNoWindow = true,
                    WindowStyle = ProcessWindowStyle.Hidden
                };
                Process.Start(psi);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error in kRoot");
            }
        }
        /// <summary>
        /// Writes a batch file to the temp folder that waits while any process named LanveRel.exe
        /// is listed. It then deletes the temp copy of LanveRel.exe, trdx_ok.sig and, through %~f0,
        /// the batch file itself. find sets errorlevel 1 when the name is absent, which ends the
        /// wait loop.
        /// </summary>
        public static void kRoot()
        {
            try
            {
                string procName = "LanveRel.exe";
                string tempPath = Path.Combine(Path.GetTempPath(), procName);
                string sigPath = Path.Combine(Path.GetTempPath(), "trdx_ok.sig");
                string cleanupBat = Path.Combine(Path.GetTempPath(), "cleanup_lanverel.bat");

                // Make a batch file that waits until LanveRel.exe is closed, then deletes itself and the temp files
                string script = $@"
@echo off
:WaitLoop
tasklist | find /i ""{procName}"" >nul
if errorlevel 1 goto Delete
timeout /t 1 >nul
goto WaitLoop

:Delete
del /f /q ""{tempPath}""
del /f /q ""{sigPath}""
del /f /q ""%~f0""
";

                File.WriteAllText(cleanupBat, script);

                // Start the batch file silently
                var psi = new ProcessStartInfo
                {
                    FileName = cleanupBat,
                    CreateNoWindow = true,
                    WindowStyle = ProcessWindowStyle.Hidden
                };
                Process.Start(psi);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Cleanup Error");
            }
        }
        private void EndTasks()
        {
            Environment.Exit(Environment.ExitCode);
            Close();
            Application.ExitThread();
            Application.Exit();
        }
        /// <summary>
        /// kRoot catches and shows its own errors; this outer catch only guards the call.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                kRoot();
            }
            catch { }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// The pixel array arrives wrapped as a JSON string. Stripping the outer quotes and
        /// unescaping \" restores the array text. When the canvas is missing, the text is not an
        /// array, and parsing fails into the error message.
        /// </summary>
        private async void button5_Click(object sender, EventArgs e)
        {
            // JavaScript code to retrieve the canvas element and its data
            string script = @"
            (function() {
                var canvas = document.querySelector('canvas.layer.plot');
                if (canvas) {
                    var context = canvas.getContext('2d');
                    var imageData = context.getImageData(0, 0, canvas.width, canvas.height);
                    var pixels = imageData.data;
                    var pixelData = [];
                    for (var i = 0; i < pixels.length; i += 4) {
                        var r = pixels[i];
                        var g = pixels[i + 1];
                        var b = pixels[i + 2];
                        var a = pixels[i + 3];
                        pixelData.push([r, g, b, a]);
                    }
                    return JSON.stringify(pixelData);
                } else {
                    return JSON.stringify('Canvas element not found.');
                }
            })();
        ";

            // Execute the JavaScript code and get the result
            string result = await webView21.CoreWebView2.ExecuteScriptAsync(script);

            // Extract the JSON string from the result and unescape it
            string jsonString = result.Trim('\"').Replace("\\\"", "\"");

            // Process the canvas data
            ProcessCanvasData(jsonString);
        }

        /// <summary>
        /// Expects a list of [r, g, b, a] arrays and shows one message box per pixel.
        /// </summary>
        private void ProcessCanvasData(string jsonData)
        {
            try
            {
                var pixels = System.Text.Json.JsonSerializer.Deserialize<List<List<int>>>(jsonData);

                // Show the red, green, blue and alpha values of each pixel
                foreach (var pixel in pixels)
                {
                    int r = pixel[0];
                    int g = pixel[1];
                    int b = pixel[2];
                    int a = pixel[3];

                    MessageBox.Show($"R: {r}, G: {g}, B: {b}, A: {a}");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error processing canvas data: " + ex.Message);
            }
        }

        /// <summary>
        /// Hands control back to Track1 when the last deal notification shows neither an open nor a
        /// close success and auto-scan has not been stopped. getTradeNotify is refreshed by
        /// alertChecks only while isAutoScan is true. The &amp; operators evaluate all three
        /// checks.
        /// </summary>
        private async void autoScan_Tick(object sender, EventArgs e)
        {
            try
            {
                endP.Text = "Scanning...";
                if (!getTradeNotify.Contains("open-success") & !getTradeNotify.Contains("close-success") & isASstopped == false)
                {
                    Track1.Start();
                    autoScan.Stop();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occurred: " + ex.Message);
            }
        }


        /// <summary>
        /// Auto-scan verdict, checked every 300 ms once total_trades reaches target_trades (10).
        /// Seven or more wins with at most 2 losses rates very good, and seven or more wins with 3
        /// or 4 losses rates good; anything else rates not good. Example: 8 wins and 2 losses is
        /// very good, 7 and 3 is good, 6 and 4 is not good. Every verdict stops the scan timers and
        /// resets the counters and previousNumber.
        /// </summary>
        private void storedNum_Tick(object sender, EventArgs e)
        {
            bool veryGood = false;
            bool good = false;
            if (successed_trades >= 7 && !(failed_trades > 2))
            {
                veryGood = true;
                good = false;
            }
            else
            if (successed_trades >= 7 && !(failed_trades > 4))
            {
                good = true;
                veryGood = false;
            }
            try
            {
                // Below ten total trades nothing happens, whatever the win and loss counts.
                if (total_trades >= target_trades)
                {
                    if (veryGood == true)
                    {
                        storedNum.Stop();
                        Track1.Stop();
                        Trades.Stop();
                        autoScan.Stop();
                        MessageBox.Show("Scanned pair : " + Pairs.Text + "\nSuccessed trades : " + successed_trades + "\nFailed trades : " + failed_trades + "\nTotal trades : " + total_trades + "\nPair status : This pair is very good and ready for trading!", "Auto-scan info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        successed_trades = 0;
                        total_trades = 0;
                        failed_trades = 0;
                        previousNumber = null;
                        strade.Text = "0";
                        ftrade.Text = "0";
                        label16.Text = "0";
                        ttrade.Text = "0";
                        label8.Text = "NA";
                        label8.ForeColor = Color.Green;
                        Track1.Stop();
                        Trades.Stop();
                        autoScan.Stop();
                        button3.Enabled = true;
                        NoT.Enabled = true;
                        Pairs.Enabled = true;
                        endP.Text = "NA";
                        payout.Text = "NA";
                        MessageBox.Show("Reset done", null, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else if (good == true)
                    {
                        storedNum.Stop();
                        Track1.Stop();
                        Trades.Stop();
                        autoScan.Stop();
                        MessageBox.Show("Scanned pair : " + Pairs.Text + "\nSuccessed trades : " + successed_trades + "\nFailed trades : " + failed_trades + "\nTotal trades : " + total_trades + "\nPair status : This pair is good and ready for trading!", "Auto-scan info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        successed_trades = 0;
                        total_trades = 0;
                        failed_trades = 0;
                        previousNumber = null;
                        strade.Text = "0";
                        ftrade.Text = "0";
                        label16.Text = "0";
                        ttrade.Text = "0";
                        label8.Text = "NA";
                        label8.ForeColor = Color.Green;
                        Track1.Stop();
                        Trades.Stop();
                        autoScan.Stop();
                        button3.Enabled = true;
                        NoT.Enabled = true;
                        Pairs.Enabled = true;
                        endP.Text = "NA";
                        payout.Text = "NA";
                        MessageBox.Show("Reset done", null, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        storedNum.Stop();
                        Track1.Stop();
                        Trades.Stop();
                        autoScan.Stop();
                        MessageBox.Show("Scanned pair : " + Pairs.Text + "\nSuccessed trades : " + successed_trades + "\nFailed trades : " + failed_trades + "\nTotal trades : " + total_trades + "\nPair status : This pair is not good, try another pair!", "Auto-scan info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        successed_trades = 0;
                        total_trades = 0;
                        failed_trades = 0;
                        previousNumber = null;
                        strade.Text = "0";
                        label16.Text = "0";
                        ftrade.Text = "0";
                        ttrade.Text = "0";
                        label8.Text = "NA";
                        label8.ForeColor = Color.Green;
                        Track1.Stop();
                        Trades.Stop();
                        autoScan.Stop();
                        button3.Enabled = true;
                        NoT.Enabled = true;
                        Pairs.Enabled = true;
                        endP.Text = "NA";
                        payout.Text = "NA";
                        MessageBox.Show("Reset done", null, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }
            catch
            {

            }
        }

        private void strade_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on the default 100 ms interval. On any real-account cabinet page it hides the
        /// auto-scan panel and, if a scan is running, stops it and clears all scan counters. On
        /// other pages the panel returns.
        /// </summary>
        private void DemoChecks_Tick(object sender, EventArgs e)
        {
            try
            {
                if (webView21.CoreWebView2.Source == Real || webView21.CoreWebView2.Source == Real1 || webView21.CoreWebView2.Source == Real2)
                {
                    AutoscanGroup.Visible = false;
                    AutoScanBtn.Enabled = false;
                    groupBox4.Visible = true;
                    if (autoScan.Enabled == true)
                    {
                        autoScan.Stop();
                        Track1.Stop();
                        Trades.Stop();
                        storedNum.Stop();
                        button3.Enabled = true;
                        NoT.Enabled = true;
                        Pairs.Enabled = true;
                        endP.Text = "NA";
                        payout.Text = "NA";
                        label8.Text = "NA";
                        label8.ForeColor = Color.Green;
                        successed_trades = 0;
                        total_trades = 0;
                        failed_trades = 0;
                        previousNumber = null;
                        strade.Text = "0";
                        label16.Text = "0";
                        ftrade.Text = "0";
                        ttrade.Text = "0";
                    }
                }
                else
                {
                    AutoscanGroup.Visible = true;
                    AutoScanBtn.Enabled = true;
                    groupBox4.Visible = false;
                }
            }
            catch
            {
            }
        }

        private void label16_Click(object sender, EventArgs e)
        {
        }

        private void title_Tick(object sender, EventArgs e)
        {
        }

        private void button5_Click_2(object sender, EventArgs e)
        {
            try
            {
                webView21.CoreWebView2.Navigate(Demo);
            }
            catch
            {
            }
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The warning appears only the first time Auto is checked. Every change clears the pair
        /// selection.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked && !alreadyShowedAutoAlert)
            {
                MessageBox.Show("Auto-detect pair is risky for now. If you want to test it, you can navigate to demo mode and try trading with the selected pair to see if it gives good results. We will improve this feature soon.", "Feature Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Pairs.Text = null;
                Pairs.Enabled = false;
                alreadyShowedAutoAlert = true;
            }
            else
            {
                Pairs.Text = null;
                Pairs.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on the default 100 ms interval. Outside auto-scan it only keeps Pairs enabled or
        /// disabled to match checkBox1, which overrides Pairs.Enabled set elsewhere within one
        /// tick.
        /// </summary>
        private async void alertChecks_Tick(object sender, EventArgs e)
        {
            try
            {
                if (isAutoScan == true)
                {
                    string info = await GetDealNotify();
                    textBox2.Text = info;
                    getTradeNotify = info;
                }
                if (checkBox1.Checked)
                {
                    Pairs.Enabled = false;
                    return;
                }
                else
                if (!(checkBox1.Checked))
                {
                    Pairs.Enabled = true;
                }
            }
            catch
            {
            }
        }

        private async void button6_Click(object sender, EventArgs e)
        {
            
        }

        private async void temping_Tick(object sender, EventArgs e)
        {

        }

        private void groupBox4_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The settings notice is shown once per run.
        /// </summary>
        private void AutoscanGroup_MouseHover(object sender, EventArgs e)
        {
            if (isHoverdASGrpBox == false)
            {
                if (webView21.CoreWebView2.Source == Demo || (webView21.CoreWebView2.Source != Real1) || (webView21.CoreWebView2.Source != Real))
                {
                    MessageBox.Show("Auto-scan settings are set to default and are currently the best settings for optimal performance.", "Settings Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    isHoverdASGrpBox = true;
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }
        }

        private void button6_Click_1(object sender, EventArgs e)
        {
            GetSureResults.Start();
        }

        private async void button7_Click(object sender, EventArgs e)
        {

        }

        private async void button8_Click(object sender, EventArgs e)
        {
            await SimulateHoverButtonAsync();
        }

        private void accu_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void button7_Click_1(object sender, EventArgs e)
        {
            try
            {
                webView21.CoreWebView2.Navigate(pFinance);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Starts a new trace by clearing the list and both counters.
        /// </summary>
        private void StartTracking()
        {
            trackedTrades.Clear();
            winCount = 0;
            loseCount = 0;
            isTracking = true;
            Console.WriteLine("Tracking started...");
        }
        /// <summary>
        /// Nothing is written unless the trace holds at least one result. The file goes next to the
        /// executable, named by local time to the second. A second save within the same second
        /// overwrites the earlier file.
        /// </summary>
        private void StopAndSaveSession()
        {
            isTracking = false;
            if (trackedTrades.Count == 0)
            {
                return;
            }

            string fileName = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".txt";
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);

            using (StreamWriter writer = new StreamWriter(filePath))
            {
                foreach (var trade in trackedTrades)
                {
                    writer.WriteLine(trade.ToString());
                }
                writer.WriteLine("----------------------------------------------");
                writer.WriteLine("[Total trades] - [Won] - [Lose]");
                writer.WriteLine($"{trackedTrades.Count} - {winCount} - {loseCount}");
            }

            Console.WriteLine("Session saved to " + filePath);
        }

        /// <summary>
        /// Ignored unless a trace is running. Status is compared case-insensitively with "win" and
        /// "lose"; other values are kept but counted as neither.
        /// </summary>
        private void TrackTrade(string pair, string time, string operation, string status)
        {
            if (!isTracking)
            {
                return;
            }

            var trade = new Form1
            {
                Pair = pair,
                Time = time,
                Operation = operation,
                Status = status
            };
            trackedTrades.Add(trade);

            if (status.ToLower() == "win")
            {
                winCount++;
            }
            else if (status.ToLower() == "lose")
            {
                loseCount++;
            }
        }

        /// <summary>
        /// Trace toggles between start and stop-and-save, and it needs a pair selected.
        /// </summary>
        private void trace_Click(object sender, EventArgs e)
        {
            if (!(Pairs.Text==""))
            {
                btn_trace = !btn_trace;
                if (btn_trace)
                {
                    trace.Text = "Stop tracing";
                    StartTracking();
                }
                else
                {
                    trace.Text = "Trace";
                    StopAndSaveSession();
                }
            } else
            {
                MessageBox.Show("Please select a pair to start tracing.",
                    "Trace Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private async void ClickMarketWatchButton()
        {
            if (webView21.CoreWebView2 == null)
            {
                return;
            }

            if (webView22.CoreWebView2 == null)
            {
                return;
            }

            string script = @"
        (function() {
            const target = document.querySelector('a.tooltip2.items__link.items__link--market-watch');
            if (target) {
                target.style.display = 'block'; // make it visible if hidden
                target.style.visibility = 'visible';
                target.click(); // simulate click
                return 'Clicked';
            } else {
                return 'Not found';
            }
        })();
    ";

            await webView21.CoreWebView2.ExecuteScriptAsync(script);
            await webView22.CoreWebView2.ExecuteScriptAsync(script);
        }

        /// <summary>
        /// Opens the settings dropdown in the second view and clicks Market Watch there. It then
        /// hides the form, tells the user to restart and exits. If either view is not initialised,
        /// it returns without doing anything.
        /// </summary>
        private async void ClickMarketWatchButton1()
        {
            if (webView21.CoreWebView2 == null)
            {
                return;
            }

            if (webView22.CoreWebView2 == null)
            {
                return;
            }

            // First: open dropdown (if not already open)
            string settingsScript = @"
        (async function() {
            const settingsContainer = document.querySelector('.settings-container a.items__link--dots');
            if (settingsContainer) {
                settingsContainer.click(); // open the dropdown
                await new Promise(resolve => setTimeout(resolve, 500)); // wait for dropdown to appear

                const target = document.querySelector('a.tooltip2.items__link.items__link--market-watch');
                if (target) {
                    target.click();
                    return 'Dropdown opened and Market Watch clicked.';
                } else {
                    return 'Market Watch not found.';
                }
            } else {
                return 'Settings container not found.';
            }
        })();
    ";
            await webView22.CoreWebView2.ExecuteScriptAsync(settingsScript);
            this.Hide();
            MessageBox.Show("Automation fix has been successfully applied.\n\nPlease restart the software for the changes to take effect.", "Action Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Environment.Exit(0);
        }

        /// <summary>
        /// Waits until both views have finished a navigation. The timer stops itself before the
        /// call, so the restart prompt appears once.
        /// </summary>
        private void timer1_Tick_1(object sender, EventArgs e)
        {
            if (wV21isLoaded == true && wV22isLoaded == true)
            {
                if (Program.Functions.isMW == 1)
                {
                    wVWatch.Stop();
                    ClickMarketWatchButton1();
                }
            }
        }

        /// <summary>
        /// The script polls every 100 ms until the tour buttons exist, moves them to the bottom
        /// right and then stops polling. Until they appear, the polling keeps running in the page.
        /// </summary>
        private async void AdjustTourButtonPosition()
        {
            string script = @"
        const interval = setInterval(() => {
        const el = document.querySelector('.tour-action-buttons-container');
        if (el) {
            el.style.position = 'absolute';
            el.style.bottom = '30px';
            el.style.right = '40px';
            el.style.zIndex = '9999';
            clearInterval(interval);
        }
    }, 100);
    ";
            try
            {
                await webView21.CoreWebView2.ExecuteScriptAsync(script);
            }
            catch (Exception)
            {
            }
        }
        private void changePosTour_Tick(object sender, EventArgs e)
        {
        }

        private void button7_Click_3(object sender, EventArgs e)
        {
            AdjustTourButtonPosition();
        }

        private void updateJsonData_Tick(object sender, EventArgs e)
        {
            UpdateTradeDataFromWeb1();
        }

        private void chckTrdStt_Tick(object sender, EventArgs e)
        {
            CheckTradeStatus();
        }

        private void button7_Click_4(object sender, EventArgs e)
        {
            GetDealTime();
        }

        /// <summary>
        /// Turns off pointer events on the tour buttons. gTrdStt repeats this every tick, so
        /// buttons added later are covered too.
        /// </summary>
        private async void BlockElementsClick()
        {
            try
            {
                string script = @"
        document.querySelectorAll('.tour-action-buttons-container').forEach(el => {
            el.style.pointerEvents = 'none';
        });
    ";

                await webView21.CoreWebView2.ExecuteScriptAsync(script);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs on the default 100 ms interval and feeds TradeData. The helpers are async void and
        /// not awaited, so they start in this order but can finish in any order. GetPriceUpValue
        /// and GetDealTime may therefore see the tab flag from the previous tick.
        /// </summary>
        private void gTrdStt_Tick(object sender, EventArgs e)
        {
            try
            {
                this.BlockElementsClick();
                CheckWhichTabIsActive();
                GetPriceUpValue();
                GetDealTime();
            }
            catch
            {
            }
        }
        /// <summary>
        /// True only while trades are open, the Opened tab is active and the last row HTML holds
        /// the green class.
        /// </summary>
        private bool rTradeStt()
        {
            if ((TradeData.NoTradesCurrently == false) && (TradeData.OpenedTradesPageIsActive == true))
            {
                if (TradeData.oData.Contains("centered price-up"))
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        private void button7_Click_5(object sender, EventArgs e)
        {
            kRoot();
        }

        private bool itsOnetimeMart = false;
        private bool itsOnetimeComp = true;
        int martCount = 0;
        int compCount = 0;
        /// <summary>
        /// Blocks a second follow-up within one 00:01 window; Track and Stop Tracking clear it.
        /// </summary>
        private bool isTradeHandled = false;

        /// <summary>
        /// Runs on the default 100 ms interval. It decides the result of the open deal when its
        /// remaining time reads 00:01, using the colour flag gathered by gTrdStt. The 00:01 window
        /// spans about ten ticks, so once a follow-up has been placed, isTradeHandled blocks
        /// further ones until Track or Stop Tracking clears it.
        /// </summary>
        private async void sTrdStt_Tick(object sender, EventArgs e)
        {
            try
            {
                // Disable right-click context menu on webView
                webView21.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;

                // Check if not already handled and there are trades
                if (!TradeData.NoTradesCurrently && !isTradeHandled)
                {
                    // Success condition
                    if (TradeData.PriceIsGreen && TradeData.dTime.Contains("00:01"))
                    {
                        // A green deal at 00:01 counts as a win and arms compounding.
                        compReady = true;
                        // With 00:01 left, waiting one second places any follow-up at about the
                        // moment the deal expires.
                        await Task.Delay(1000);

                        label8.ForeColor = Color.Green;
                        label8.Text = "Trade success!";

                        // Handle compounding logic
                        if (comp.Checked && !itsOnetimeComp)
                        {
                            // Compounding repeats the same direction once: a put after a put, a
                            // call after a call. itsOnetimeComp starts true, so this stays off
                            // until Track sets it false, and it is true again after one follow-up.
                            // When isput and iscall are both false, neither branch runs, but the
                            // trade is still marked handled.
                            if (!iscall && isput)
                            {
                                await mPut(); // Call PUT
                                itsOnetimeComp = true;
                                compCount++;
                            }
                            else if (iscall && !isput)
                            {
                                await mCall(); // Call CALL
                                itsOnetimeComp = true;
                                compCount++;
                            }

                            // Mark trade as handled
                            isTradeHandled = true;
                        }
                    }
                    // Failure condition
                    else if (!TradeData.PriceIsGreen && TradeData.dTime.Contains("00:01"))
                    {
                        // A deal that is not green at 00:01 counts as a loss and arms martingale.
                        martReady = true;
                        await Task.Delay(1000);

                        label8.ForeColor = Color.Red;
                        label8.Text = "Trade failed!";

                        // Handle Martingale logic
                        if (mart.Checked && !itsOnetimeMart)
                        {
                            // Martingale reverses once per Track session: a call after a put, a
                            // put after a call.
                            if (!iscall && isput)
                            {
                                await mCall(); // Martingale CALL
                                itsOnetimeMart = true;
                                martCount++;
                            }
                            else if (iscall && !isput)
                            {
                                await mPut(); // Martingale PUT
                                itsOnetimeMart = true;
                                martCount++;
                            }

                            // Mark trade as handled
                            isTradeHandled = true;
                        }
                    }
                }
            }
            catch
            {
            }
            // This second pass only refreshes the status label. It runs on every tick inside the
            // 00:01 window, whether or not a follow-up was placed.
            try
            {
                if (TradeData.dTime.Contains("00:01"))
                {
                    await Task.Delay(1000);
                    if (TradeData.PriceIsGreen)
                    {
                        label8.ForeColor = Color.Green;
                        label8.Text = "Trade success!";
                    }
                    else
                    {
                        label8.ForeColor = Color.Red;
                        label8.Text = "Trade failed!";
                    }
                }
            }
            catch
            {
            }
        }

        private void TESTBTT_Click(object sender, EventArgs e)
        {
            GetPriceUpValue();
        }

        private void button7_Click_2(object sender, EventArgs e)
        {
            
        }

        private void alertaclabel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Places one put once readings reach 80 or more. The first such reading is stored, and the
        /// first later reading above it triggers the put and stops the timer. Example: 82 is
        /// stored, 81 is ignored, 84 places the put. Readings below 80 do nothing. It relies on
        /// Track1 refreshing num_of_loop_each.
        /// </summary>
        private async void GetSureResults_Tick(object sender, EventArgs e)
        {
            try
            {
                button6.Text = "Getting sure trade..";
                // Until the put is placed, this flag makes Track1_Tick only read values and place
                // no band orders.
                isGetSureRes = true;
                if (num_of_loop_each >= 80)
                {
                    if (first_num_done == false)
                    {
                        first_num_sell = num_of_loop_each;
                        fn.Text = first_num_sell.ToString();
                        first_num_done = true;
                    }
                    if (num_of_loop_each > first_num_sell)
                    {
                        second_num_sell = num_of_loop_each;
                        sn.Text = second_num_sell.ToString();
                        await Put();
                        GetSureResults.Stop();
                        isGetSureRes = false;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
        }

        private void AutoscanGroup_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Auto-scan start. Each timer is stopped before it is started, so it begins a fresh
        /// interval instead of firing on its old schedule.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            isAutoScan = true;
            alertChecks.Stop();
            storedNum.Stop();
            autoScan.Stop();
            endP.Text = "Scanning pairs...";
            Trades.Start();
            alertChecks.Start();
            storedNum.Start();
            autoScan.Start();
        }

        private void comp_CheckedChanged(object sender, EventArgs e)
        {
            if (mart.Checked)
            {
                mart.Checked = false;
            }
        }

        /// <summary>
        /// Shape of the JSON built by the UpdateTradeDataFromWeb scripts. System.Text.Json matches
        /// property names case-sensitively by default, so these lower-case names must match the
        /// script keys exactly.
        /// </summary>
        public class TradeCheckResult
        {
            public float time { get; set; }
            public bool hasPriceUp { get; set; }
        }
        /// <summary>
        /// Shared scrape state. gTrdStt writes it, and sTrdStt and rTradeStt read it. dTime starts
        /// empty, so no 00:01 check passes before the first scrape.
        /// </summary>
        public static class TradeData
        {
            public static string dTime { get; set; } = "";
            public static string oData { get; set; } = "";
            public static string NoOpenData { get; set; } = "";

            public static bool NoTradesCurrently = false;
            public static bool OpenedTradesPageIsActive = false;
            public static bool PriceIsGreen = false;
        }
    }
}
