namespace IxriRia
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.demoRadio = new System.Windows.Forms.RadioButton();
            this.realRadio = new System.Windows.Forms.RadioButton();
            this.Pairs = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.payout = new System.Windows.Forms.Label();
            this.Track1 = new System.Windows.Forms.Timer(this.components);
            this.startP = new System.Windows.Forms.Label();
            this.endP = new System.Windows.Forms.Label();
            this.outH = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.NoT = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pass_tbox = new System.Windows.Forms.TextBox();
            this.email_tbox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.trace = new System.Windows.Forms.Button();
            this.pFin = new System.Windows.Forms.Button();
            this.dscanChk = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button5 = new System.Windows.Forms.Button();
            this.AutoScanBtn = new System.Windows.Forms.Button();
            this.reMode = new System.Windows.Forms.CheckBox();
            this.accu = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comp = new System.Windows.Forms.CheckBox();
            this.mart = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.alertaclabel = new System.Windows.Forms.Label();
            this.webView22 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Info = new System.Windows.Forms.Timer(this.components);
            this.Trades = new System.Windows.Forms.Timer(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.TradePage = new System.Windows.Forms.Timer(this.components);
            this.autoScan = new System.Windows.Forms.Timer(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.strade = new System.Windows.Forms.Label();
            this.ftrade = new System.Windows.Forms.Label();
            this.ttrade = new System.Windows.Forms.Label();
            this.storedNum = new System.Windows.Forms.Timer(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.AutoscanGroup = new System.Windows.Forms.GroupBox();
            this.nosuccesstrades = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.nototaltrades = new System.Windows.Forms.NumericUpDown();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.scanDelayCombo = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.DemoChecks = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.alertChecks = new System.Windows.Forms.Timer(this.components);
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.connectLabel = new System.Windows.Forms.Label();
            this.GetSureResults = new System.Windows.Forms.Timer(this.components);
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.fn = new System.Windows.Forms.Label();
            this.sn = new System.Windows.Forms.Label();
            this.wVWatch = new System.Windows.Forms.Timer(this.components);
            this.changePosTour = new System.Windows.Forms.Timer(this.components);
            this.gTrdStt = new System.Windows.Forms.Timer(this.components);
            this.sTrdStt = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webView22)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.AutoscanGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nosuccesstrades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nototaltrades)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // webView21
            // 
            this.webView21.AllowExternalDrop = true;
            this.webView21.CreationProperties = null;
            this.webView21.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webView21.Location = new System.Drawing.Point(6, 190);
            this.webView21.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.webView21.Name = "webView21";
            this.webView21.Size = new System.Drawing.Size(1194, 806);
            this.webView21.TabIndex = 0;
            this.webView21.ZoomFactor = 1D;
            this.webView21.NavigationStarting += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationStartingEventArgs>(this.webView21_NavigationStarting);
            this.webView21.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.webView21_NavigationCompleted);
            this.webView21.Click += new System.EventHandler(this.webView21_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.button1.Location = new System.Drawing.Point(16, 105);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(386, 34);
            this.button1.TabIndex = 1;
            this.button1.Text = "Login";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.button2.Location = new System.Drawing.Point(43, 48);
            this.button2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(160, 43);
            this.button2.TabIndex = 2;
            this.button2.Text = "Switch";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Consolas", 15F);
            this.button3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.button3.Location = new System.Drawing.Point(4, 117);
            this.button3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(179, 32);
            this.button3.TabIndex = 3;
            this.button3.Text = "Track";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // demoRadio
            // 
            this.demoRadio.AutoSize = true;
            this.demoRadio.Checked = true;
            this.demoRadio.Location = new System.Drawing.Point(62, 21);
            this.demoRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.demoRadio.Name = "demoRadio";
            this.demoRadio.Size = new System.Drawing.Size(53, 18);
            this.demoRadio.TabIndex = 4;
            this.demoRadio.TabStop = true;
            this.demoRadio.Text = "Demo";
            this.demoRadio.UseVisualStyleBackColor = true;
            this.demoRadio.CheckedChanged += new System.EventHandler(this.demoRadio_CheckedChanged);
            // 
            // realRadio
            // 
            this.realRadio.AutoSize = true;
            this.realRadio.Location = new System.Drawing.Point(123, 21);
            this.realRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.realRadio.Name = "realRadio";
            this.realRadio.Size = new System.Drawing.Size(53, 18);
            this.realRadio.TabIndex = 5;
            this.realRadio.Text = "Real";
            this.realRadio.UseVisualStyleBackColor = true;
            this.realRadio.CheckedChanged += new System.EventHandler(this.realRadio_CheckedChanged);
            // 
            // Pairs
            // 
            this.Pairs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Pairs.Enabled = false;
            this.Pairs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.Pairs.FormattingEnabled = true;
            this.Pairs.Items.AddRange(new object[] {
            "EUR/USD OTC",
            "AUD/CAD OTC",
            "AUD/CHF OTC",
            "AUD/JPY OTC",
            "AUD/NZD OTC",
            "AUD/USD OTC",
            "CAD/CHF OTC",
            "CAD/JPY OTC",
            "CHF/JPY OTC",
            "EUR/CHF OTC",
            "EUR/GBP OTC",
            "EUR/JPY OTC",
            "EUR/NZD OTC",
            "GBP/AUD OTC",
            "GBP/JPY OTC",
            "NZD/JPY OTC",
            "NZD/USD OTC",
            "USD/CAD OTC",
            "USD/CHF OTC",
            "USD/JPY OTC",
            "USD/RUB OTC",
            "EUR/RUB OTC",
            "CHF/NOK OTC",
            "EUR/HUF OTC",
            "USD/CNH OTC",
            "EUR/TRY OTC",
            "USD/INR OTC",
            "USD/SGD OTC",
            "USD/CLP OTC",
            "USD/MYR OTC",
            "USD/THB OTC",
            "USD/VND OTC",
            "USD/PKR OTC",
            "USD/COP OTC",
            "USD/EGP OTC",
            "USD/PHP OTC",
            "USD/MXN OTC",
            "USD/DZD OTC",
            "USD/ARS OTC",
            "USD/IDR OTC",
            "USD/BRL OTC",
            "USD/BDT OTC",
            "YER/USD OTC",
            "LBP/USD OTC",
            "TND/USD OTC",
            "MAD/USD OTC",
            "BHD/CNY OTC",
            "AED/CNY OTC",
            "SAR/CNY OTC",
            "QAR/CNY OTC",
            "OMR/CNY OTC",
            "JOD/CNY OTC",
            "EUR/USD",
            "AUD/CAD",
            "AUD/CHF",
            "AUD/JPY",
            "AUD/USD",
            "CAD/CHF",
            "CAD/JPY",
            "CHF/JPY",
            "EUR/AUD",
            "EUR/CAD",
            "EUR/CHF",
            "EUR/GBP",
            "EUR/JPY",
            "GBP/AUD",
            "GBP/CAD",
            "GBP/CHF",
            "GBP/JPY",
            "GBP/USD",
            "USD/CAD",
            "USD/CHF",
            "USD/JPY"});
            this.Pairs.Location = new System.Drawing.Point(138, 20);
            this.Pairs.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Pairs.Name = "Pairs";
            this.Pairs.Size = new System.Drawing.Size(263, 25);
            this.Pairs.TabIndex = 6;
            this.Pairs.SelectedIndexChanged += new System.EventHandler(this.Pairs_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Consolas", 11F);
            this.label1.Location = new System.Drawing.Point(489, -30);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 18);
            this.label1.TabIndex = 7;
            this.label1.Text = "Payout : ";
            // 
            // payout
            // 
            this.payout.AutoSize = true;
            this.payout.Font = new System.Drawing.Font("Consolas", 11F);
            this.payout.ForeColor = System.Drawing.Color.Red;
            this.payout.Location = new System.Drawing.Point(565, -30);
            this.payout.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.payout.Name = "payout";
            this.payout.Size = new System.Drawing.Size(24, 18);
            this.payout.TabIndex = 8;
            this.payout.Text = "NA";
            // 
            // Track1
            // 
            this.Track1.Interval = 300;
            this.Track1.Tick += new System.EventHandler(this.Track1_Tick);
            // 
            // startP
            // 
            this.startP.AutoSize = true;
            this.startP.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.startP.Location = new System.Drawing.Point(999, 9998);
            this.startP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.startP.Name = "startP";
            this.startP.Size = new System.Drawing.Size(29, 29);
            this.startP.TabIndex = 9;
            this.startP.Text = "--";
            this.startP.Visible = false;
            // 
            // endP
            // 
            this.endP.AutoSize = true;
            this.endP.Font = new System.Drawing.Font("Consolas", 11F);
            this.endP.ForeColor = System.Drawing.Color.Green;
            this.endP.Location = new System.Drawing.Point(87, 153);
            this.endP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.endP.Name = "endP";
            this.endP.Size = new System.Drawing.Size(24, 18);
            this.endP.TabIndex = 10;
            this.endP.Text = "NA";
            // 
            // outH
            // 
            this.outH.Location = new System.Drawing.Point(9999, 9999);
            this.outH.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.outH.Multiline = true;
            this.outH.Name = "outH";
            this.outH.Size = new System.Drawing.Size(256, 78);
            this.outH.TabIndex = 11;
            this.outH.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(9111, 9999);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(140, 22);
            this.comboBox1.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Consolas", 11F);
            this.label2.Location = new System.Drawing.Point(-225, 74);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 18);
            this.label2.TabIndex = 13;
            this.label2.Text = "No. Trades :";
            // 
            // NoT
            // 
            this.NoT.Enabled = false;
            this.NoT.Font = new System.Drawing.Font("Consolas", 11F);
            this.NoT.Location = new System.Drawing.Point(-113, 72);
            this.NoT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.NoT.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NoT.Name = "NoT";
            this.NoT.Size = new System.Drawing.Size(75, 25);
            this.NoT.TabIndex = 15;
            this.NoT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NoT.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NoT.ValueChanged += new System.EventHandler(this.NoT_ValueChanged);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(9111, 9999);
            this.numericUpDown1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(140, 22);
            this.numericUpDown1.TabIndex = 16;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.pass_tbox);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.email_tbox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(9999, 9999);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Size = new System.Drawing.Size(422, 157);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Account";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 66);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 20;
            this.label4.Text = "Password";
            // 
            // pass_tbox
            // 
            this.pass_tbox.Location = new System.Drawing.Point(84, 61);
            this.pass_tbox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pass_tbox.Name = "pass_tbox";
            this.pass_tbox.Size = new System.Drawing.Size(316, 22);
            this.pass_tbox.TabIndex = 20;
            this.pass_tbox.Text = "YOUR_PASSWORD";
            this.pass_tbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pass_tbox.UseSystemPasswordChar = true;
            // 
            // email_tbox
            // 
            this.email_tbox.Location = new System.Drawing.Point(84, 33);
            this.email_tbox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.email_tbox.Name = "email_tbox";
            this.email_tbox.Size = new System.Drawing.Size(316, 22);
            this.email_tbox.TabIndex = 18;
            this.email_tbox.Text = "user@mail.example";
            this.email_tbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(38, 37);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 14);
            this.label3.TabIndex = 19;
            this.label3.Text = "Email";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Consolas", 11F);
            this.label5.Location = new System.Drawing.Point(10, 23);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 18);
            this.label5.TabIndex = 21;
            this.label5.Text = "Pick your pair:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.trace);
            this.groupBox2.Controls.Add(this.pFin);
            this.groupBox2.Controls.Add(this.dscanChk);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.panel7);
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.panel6);
            this.groupBox2.Controls.Add(this.panel5);
            this.groupBox2.Controls.Add(this.panel4);
            this.groupBox2.Controls.Add(this.button5);
            this.groupBox2.Controls.Add(this.AutoScanBtn);
            this.groupBox2.Controls.Add(this.reMode);
            this.groupBox2.Controls.Add(this.accu);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.button4);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.comp);
            this.groupBox2.Controls.Add(this.mart);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.Pairs);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.payout);
            this.groupBox2.Controls.Add(this.NoT);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.endP);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox2.Size = new System.Drawing.Size(610, 178);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // trace
            // 
            this.trace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.trace.Font = new System.Drawing.Font("Consolas", 10.25F);
            this.trace.ForeColor = System.Drawing.Color.Green;
            this.trace.Location = new System.Drawing.Point(473, 86);
            this.trace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.trace.Name = "trace";
            this.trace.Size = new System.Drawing.Size(133, 26);
            this.trace.TabIndex = 54;
            this.trace.Text = "Trace";
            this.trace.UseVisualStyleBackColor = true;
            this.trace.Click += new System.EventHandler(this.trace_Click);
            // 
            // pFin
            // 
            this.pFin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pFin.Font = new System.Drawing.Font("Consolas", 8F);
            this.pFin.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pFin.Location = new System.Drawing.Point(532, 117);
            this.pFin.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pFin.Name = "pFin";
            this.pFin.Size = new System.Drawing.Size(74, 32);
            this.pFin.TabIndex = 53;
            this.pFin.Text = "P.Finance";
            this.pFin.UseVisualStyleBackColor = true;
            this.pFin.Click += new System.EventHandler(this.button7_Click_1);
            // 
            // dscanChk
            // 
            this.dscanChk.ForeColor = System.Drawing.Color.SlateGray;
            this.dscanChk.Location = new System.Drawing.Point(405, 44);
            this.dscanChk.Name = "dscanChk";
            this.dscanChk.Size = new System.Drawing.Size(69, 45);
            this.dscanChk.TabIndex = 52;
            this.dscanChk.Text = "Double";
            this.dscanChk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dscanChk.UseVisualStyleBackColor = true;
            this.dscanChk.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(999, 999);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(14, 14);
            this.label25.TabIndex = 51;
            this.label25.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(999, 993);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(14, 14);
            this.label24.TabIndex = 50;
            this.label24.Text = "0";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel7.Location = new System.Drawing.Point(13, 95);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(454, 1);
            this.panel7.TabIndex = 40;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.SlateGray;
            this.checkBox1.Location = new System.Drawing.Point(405, 25);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(54, 18);
            this.checkBox1.TabIndex = 49;
            this.checkBox1.Text = "Auto";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Consolas", 8F);
            this.label20.Location = new System.Drawing.Point(492, 13);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(91, 13);
            this.label20.TabIndex = 48;
            this.label20.Text = "Trade features";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel6.Enabled = false;
            this.panel6.Location = new System.Drawing.Point(476, 29);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(123, 1);
            this.panel6.TabIndex = 40;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel5.Location = new System.Drawing.Point(302, 114);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1, 40);
            this.panel5.TabIndex = 33;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel4.Location = new System.Drawing.Point(302, 154);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 21);
            this.panel4.TabIndex = 33;
            // 
            // button5
            // 
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Consolas", 11.25F);
            this.button5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.button5.Location = new System.Drawing.Point(414, 117);
            this.button5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(116, 32);
            this.button5.TabIndex = 40;
            this.button5.Text = "Demo account";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click_2);
            // 
            // AutoScanBtn
            // 
            this.AutoScanBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AutoScanBtn.Font = new System.Drawing.Font("Consolas", 11.25F);
            this.AutoScanBtn.ForeColor = System.Drawing.Color.Indigo;
            this.AutoScanBtn.Location = new System.Drawing.Point(308, 117);
            this.AutoScanBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.AutoScanBtn.Name = "AutoScanBtn";
            this.AutoScanBtn.Size = new System.Drawing.Size(104, 32);
            this.AutoScanBtn.TabIndex = 31;
            this.AutoScanBtn.Text = "Auto scan";
            this.AutoScanBtn.UseVisualStyleBackColor = true;
            this.AutoScanBtn.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // reMode
            // 
            this.reMode.AutoSize = true;
            this.reMode.ForeColor = System.Drawing.Color.Black;
            this.reMode.Location = new System.Drawing.Point(477, 65);
            this.reMode.Name = "reMode";
            this.reMode.Size = new System.Drawing.Size(110, 18);
            this.reMode.TabIndex = 30;
            this.reMode.Text = "Reverse mode";
            this.reMode.UseVisualStyleBackColor = true;
            // 
            // accu
            // 
            this.accu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.accu.FormattingEnabled = true;
            this.accu.Items.AddRange(new object[] {
            "Standard Scan – Basic Accuracy",
            "Enhanced Scan – Moderate Accuracy",
            "Precision Scan – High Accuracy"});
            this.accu.Location = new System.Drawing.Point(138, 53);
            this.accu.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.accu.Name = "accu";
            this.accu.Size = new System.Drawing.Size(263, 25);
            this.accu.TabIndex = 29;
            this.accu.SelectedIndexChanged += new System.EventHandler(this.accu_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Consolas", 11F);
            this.label12.Location = new System.Drawing.Point(11, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 18);
            this.label12.TabIndex = 28;
            this.label12.Text = "Scan Hit Rate:";
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // button4
            // 
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Consolas", 9.7F);
            this.button4.ForeColor = System.Drawing.Color.Red;
            this.button4.Location = new System.Drawing.Point(185, 117);
            this.button4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(111, 32);
            this.button4.TabIndex = 27;
            this.button4.Text = "Stop Tracking";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Consolas", 11F);
            this.label7.Location = new System.Drawing.Point(308, 153);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 18);
            this.label7.TabIndex = 26;
            this.label7.Text = "Trade status :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Consolas", 11F);
            this.label8.ForeColor = System.Drawing.Color.Green;
            this.label8.Location = new System.Drawing.Point(444, 153);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 18);
            this.label8.TabIndex = 25;
            this.label8.Text = "NA";
            // 
            // comp
            // 
            this.comp.AutoSize = true;
            this.comp.Location = new System.Drawing.Point(477, 49);
            this.comp.Name = "comp";
            this.comp.Size = new System.Drawing.Size(103, 18);
            this.comp.TabIndex = 24;
            this.comp.Text = "Compounding";
            this.comp.UseVisualStyleBackColor = true;
            this.comp.CheckedChanged += new System.EventHandler(this.comp_CheckedChanged);
            // 
            // mart
            // 
            this.mart.AutoSize = true;
            this.mart.Location = new System.Drawing.Point(477, 33);
            this.mart.Name = "mart";
            this.mart.Size = new System.Drawing.Size(96, 18);
            this.mart.TabIndex = 23;
            this.mart.Text = "Martingale";
            this.mart.UseVisualStyleBackColor = true;
            this.mart.CheckedChanged += new System.EventHandler(this.mart_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Consolas", 11F);
            this.label6.Location = new System.Drawing.Point(7, 153);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 18);
            this.label6.TabIndex = 22;
            this.label6.Text = "Status :";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(9999, 9999);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(129, 23);
            this.button6.TabIndex = 50;
            this.button6.Text = "button6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Visible = false;
            this.button6.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // alertaclabel
            // 
            this.alertaclabel.AutoSize = true;
            this.alertaclabel.Font = new System.Drawing.Font("Consolas", 20.25F, System.Drawing.FontStyle.Bold);
            this.alertaclabel.ForeColor = System.Drawing.Color.Maroon;
            this.alertaclabel.Location = new System.Drawing.Point(73, 33);
            this.alertaclabel.Name = "alertaclabel";
            this.alertaclabel.Size = new System.Drawing.Size(404, 64);
            this.alertaclabel.TabIndex = 39;
            this.alertaclabel.Text = "> AUTO SCAN ON DEMO ONLY <\r\n(Switch to Demo Account)";
            this.alertaclabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.alertaclabel.Click += new System.EventHandler(this.alertaclabel_Click);
            // 
            // webView22
            // 
            this.webView22.AllowExternalDrop = true;
            this.webView22.CreationProperties = null;
            this.webView22.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webView22.Location = new System.Drawing.Point(9999, 9999);
            this.webView22.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.webView22.Name = "webView22";
            this.webView22.Size = new System.Drawing.Size(1194, 191);
            this.webView22.TabIndex = 23;
            this.webView22.ZoomFactor = 1D;
            this.webView22.NavigationStarting += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationStartingEventArgs>(this.webView22_NavigationStarting);
            this.webView22.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.webView22_NavigationCompleted);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Controls.Add(this.realRadio);
            this.groupBox3.Controls.Add(this.demoRadio);
            this.groupBox3.Location = new System.Drawing.Point(9999, 9999);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(245, 100);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Type";
            // 
            // Info
            // 
            this.Info.Enabled = true;
            this.Info.Interval = 500;
            this.Info.Tick += new System.EventHandler(this.Info_Tick);
            // 
            // Trades
            // 
            this.Trades.Tick += new System.EventHandler(this.Trades_Tick);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(9999, 9999);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(154, 67);
            this.textBox1.TabIndex = 24;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::LanveRel.Properties.Resources.trading;
            this.pictureBox1.Location = new System.Drawing.Point(974, 141);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(45, 45);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(637, 154);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(240, 18);
            this.label10.TabIndex = 28;
            this.label10.Text = "Need help? Reach out to us at";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
            this.linkLabel1.Location = new System.Drawing.Point(877, 154);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(72, 18);
            this.linkLabel1.TabIndex = 29;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Telegram";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Enabled = false;
            this.label11.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(1021, 154);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(153, 19);
            this.label11.TabIndex = 30;
            this.label11.Text = "LanveRel 2025 Inc.\n";
            // 
            // TradePage
            // 
            this.TradePage.Enabled = true;
            this.TradePage.Interval = 300;
            this.TradePage.Tick += new System.EventHandler(this.TradePage_Tick);
            // 
            // autoScan
            // 
            this.autoScan.Tick += new System.EventHandler(this.autoScan_Tick);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Consolas", 11F);
            this.label13.Location = new System.Drawing.Point(23, 103);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(136, 18);
            this.label13.TabIndex = 31;
            this.label13.Text = "Success Trades :";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Consolas", 11F);
            this.label14.Location = new System.Drawing.Point(178, 103);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(128, 18);
            this.label14.TabIndex = 32;
            this.label14.Text = "Failed Trades :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Consolas", 11F);
            this.label15.Location = new System.Drawing.Point(324, 103);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(120, 18);
            this.label15.TabIndex = 33;
            this.label15.Text = "Total Trades :";
            // 
            // strade
            // 
            this.strade.AutoSize = true;
            this.strade.Font = new System.Drawing.Font("Consolas", 11F);
            this.strade.ForeColor = System.Drawing.Color.Green;
            this.strade.Location = new System.Drawing.Point(156, 103);
            this.strade.Name = "strade";
            this.strade.Size = new System.Drawing.Size(16, 18);
            this.strade.TabIndex = 34;
            this.strade.Text = "0";
            this.strade.Click += new System.EventHandler(this.strade_Click);
            // 
            // ftrade
            // 
            this.ftrade.AutoSize = true;
            this.ftrade.Font = new System.Drawing.Font("Consolas", 11F);
            this.ftrade.ForeColor = System.Drawing.Color.DarkRed;
            this.ftrade.Location = new System.Drawing.Point(302, 103);
            this.ftrade.Name = "ftrade";
            this.ftrade.Size = new System.Drawing.Size(16, 18);
            this.ftrade.TabIndex = 35;
            this.ftrade.Text = "0";
            // 
            // ttrade
            // 
            this.ttrade.AutoSize = true;
            this.ttrade.Font = new System.Drawing.Font("Consolas", 11F);
            this.ttrade.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.ttrade.Location = new System.Drawing.Point(439, 103);
            this.ttrade.Name = "ttrade";
            this.ttrade.Size = new System.Drawing.Size(16, 18);
            this.ttrade.TabIndex = 36;
            this.ttrade.Text = "0";
            // 
            // storedNum
            // 
            this.storedNum.Enabled = true;
            this.storedNum.Interval = 300;
            this.storedNum.Tick += new System.EventHandler(this.storedNum_Tick);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Consolas", 11F);
            this.label16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label16.Location = new System.Drawing.Point(538, 103);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(16, 18);
            this.label16.TabIndex = 37;
            this.label16.Text = "0";
            this.label16.Click += new System.EventHandler(this.label16_Click);
            // 
            // AutoscanGroup
            // 
            this.AutoscanGroup.Controls.Add(this.nosuccesstrades);
            this.AutoscanGroup.Controls.Add(this.label21);
            this.AutoscanGroup.Controls.Add(this.nototaltrades);
            this.AutoscanGroup.Controls.Add(this.panel3);
            this.AutoscanGroup.Controls.Add(this.label19);
            this.AutoscanGroup.Controls.Add(this.label18);
            this.AutoscanGroup.Controls.Add(this.scanDelayCombo);
            this.AutoscanGroup.Controls.Add(this.label17);
            this.AutoscanGroup.Controls.Add(this.panel2);
            this.AutoscanGroup.Controls.Add(this.comboBox2);
            this.AutoscanGroup.Controls.Add(this.label9);
            this.AutoscanGroup.Controls.Add(this.label16);
            this.AutoscanGroup.Controls.Add(this.label13);
            this.AutoscanGroup.Controls.Add(this.ttrade);
            this.AutoscanGroup.Controls.Add(this.label14);
            this.AutoscanGroup.Controls.Add(this.ftrade);
            this.AutoscanGroup.Controls.Add(this.label15);
            this.AutoscanGroup.Controls.Add(this.strade);
            this.AutoscanGroup.Location = new System.Drawing.Point(622, 6);
            this.AutoscanGroup.Name = "AutoscanGroup";
            this.AutoscanGroup.Size = new System.Drawing.Size(578, 129);
            this.AutoscanGroup.TabIndex = 38;
            this.AutoscanGroup.TabStop = false;
            this.AutoscanGroup.Text = "Auto scan info";
            this.AutoscanGroup.Visible = false;
            this.AutoscanGroup.Enter += new System.EventHandler(this.AutoscanGroup_Enter);
            this.AutoscanGroup.MouseHover += new System.EventHandler(this.AutoscanGroup_MouseHover);
            // 
            // nosuccesstrades
            // 
            this.nosuccesstrades.Font = new System.Drawing.Font("Consolas", 11F);
            this.nosuccesstrades.Location = new System.Drawing.Point(352, 28);
            this.nosuccesstrades.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.nosuccesstrades.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nosuccesstrades.Name = "nosuccesstrades";
            this.nosuccesstrades.Size = new System.Drawing.Size(208, 25);
            this.nosuccesstrades.TabIndex = 47;
            this.nosuccesstrades.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nosuccesstrades.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Consolas", 11F);
            this.label21.Location = new System.Drawing.Point(192, 31);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(160, 18);
            this.label21.TabIndex = 46;
            this.label21.Text = "No. Success trades:";
            // 
            // nototaltrades
            // 
            this.nototaltrades.Font = new System.Drawing.Font("Consolas", 11F);
            this.nototaltrades.Location = new System.Drawing.Point(336, 56);
            this.nototaltrades.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.nototaltrades.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nototaltrades.Name = "nototaltrades";
            this.nototaltrades.Size = new System.Drawing.Size(224, 25);
            this.nototaltrades.TabIndex = 41;
            this.nototaltrades.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nototaltrades.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel3.Location = new System.Drawing.Point(180, 37);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 40);
            this.panel3.TabIndex = 33;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Consolas", 11F);
            this.label19.Location = new System.Drawing.Point(192, 59);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(144, 18);
            this.label19.TabIndex = 40;
            this.label19.Text = "No. Total trades:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Consolas", 11F);
            this.label18.Location = new System.Drawing.Point(9, 63);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 18);
            this.label18.TabIndex = 43;
            this.label18.Text = "Scan delay:";
            // 
            // scanDelayCombo
            // 
            this.scanDelayCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scanDelayCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.scanDelayCombo.FormattingEnabled = true;
            this.scanDelayCombo.Items.AddRange(new object[] {
            "None",
            "1S",
            "2S"});
            this.scanDelayCombo.Location = new System.Drawing.Point(105, 61);
            this.scanDelayCombo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.scanDelayCombo.Name = "scanDelayCombo";
            this.scanDelayCombo.Size = new System.Drawing.Size(62, 23);
            this.scanDelayCombo.TabIndex = 42;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Consolas", 11F);
            this.label17.Location = new System.Drawing.Point(9, 31);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 18);
            this.label17.TabIndex = 41;
            this.label17.Text = "Scan mode:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel2.Location = new System.Drawing.Point(17, 95);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(541, 1);
            this.panel2.TabIndex = 39;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "V1"});
            this.comboBox2.Location = new System.Drawing.Point(97, 29);
            this.comboBox2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(70, 23);
            this.comboBox2.TabIndex = 40;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Consolas", 11F);
            this.label9.Location = new System.Drawing.Point(461, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 18);
            this.label9.TabIndex = 38;
            this.label9.Text = "PS Rate :";
            // 
            // DemoChecks
            // 
            this.DemoChecks.Enabled = true;
            this.DemoChecks.Tick += new System.EventHandler(this.DemoChecks_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Location = new System.Drawing.Point(959, 145);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1, 40);
            this.panel1.TabIndex = 32;
            // 
            // alertChecks
            // 
            this.alertChecks.Enabled = true;
            this.alertChecks.Tick += new System.EventHandler(this.alertChecks_Tick);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(9999, 9999);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(237, 67);
            this.textBox2.TabIndex = 39;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.alertaclabel);
            this.groupBox4.Location = new System.Drawing.Point(622, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(577, 129);
            this.groupBox4.TabIndex = 40;
            this.groupBox4.TabStop = false;
            this.groupBox4.MouseHover += new System.EventHandler(this.groupBox4_MouseHover);
            // 
            // connectLabel
            // 
            this.connectLabel.Font = new System.Drawing.Font("Consolas", 30F);
            this.connectLabel.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.connectLabel.Location = new System.Drawing.Point(9999, 9999);
            this.connectLabel.Name = "connectLabel";
            this.connectLabel.Size = new System.Drawing.Size(1207, 972);
            this.connectLabel.TabIndex = 41;
            this.connectLabel.Text = "Connecting to the server...";
            this.connectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GetSureResults
            // 
            this.GetSureResults.Tick += new System.EventHandler(this.GetSureResults_Tick);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(9999, 9999);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(28, 14);
            this.label22.TabIndex = 51;
            this.label22.Text = "f n";
            this.label22.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9999, 9999);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(28, 14);
            this.label23.TabIndex = 52;
            this.label23.Text = "s n";
            this.label23.Visible = false;
            // 
            // fn
            // 
            this.fn.AutoSize = true;
            this.fn.Location = new System.Drawing.Point(9999, 9999);
            this.fn.Name = "fn";
            this.fn.Size = new System.Drawing.Size(21, 14);
            this.fn.TabIndex = 53;
            this.fn.Text = "--";
            this.fn.Visible = false;
            // 
            // sn
            // 
            this.sn.AutoSize = true;
            this.sn.Location = new System.Drawing.Point(9999, 9999);
            this.sn.Name = "sn";
            this.sn.Size = new System.Drawing.Size(21, 14);
            this.sn.TabIndex = 54;
            this.sn.Text = "--";
            this.sn.Visible = false;
            // 
            // wVWatch
            // 
            this.wVWatch.Enabled = true;
            this.wVWatch.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // changePosTour
            // 
            this.changePosTour.Enabled = true;
            this.changePosTour.Tick += new System.EventHandler(this.changePosTour_Tick);
            // 
            // gTrdStt
            // 
            this.gTrdStt.Enabled = true;
            this.gTrdStt.Tick += new System.EventHandler(this.gTrdStt_Tick);
            // 
            // sTrdStt
            // 
            this.sTrdStt.Enabled = true;
            this.sTrdStt.Tick += new System.EventHandler(this.sTrdStt_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1207, 1001);
            this.Controls.Add(this.sn);
            this.Controls.Add(this.fn);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.connectLabel);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.AutoscanGroup);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.webView22);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.outH);
            this.Controls.Add(this.startP);
            this.Controls.Add(this.webView21);
            this.Font = new System.Drawing.Font("Consolas", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LanveRel Automation V3 - Pocket Option - Build 25072025";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webView22)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.AutoscanGroup.ResumeLayout(false);
            this.AutoscanGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nosuccesstrades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nototaltrades)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Microsoft.Web.WebView2.WinForms.WebView2 webView21;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.RadioButton demoRadio;
        private System.Windows.Forms.RadioButton realRadio;
        private System.Windows.Forms.ComboBox Pairs;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label payout;
        private System.Windows.Forms.Timer Track1;
        private System.Windows.Forms.Label startP;
        private System.Windows.Forms.Label endP;
        private System.Windows.Forms.TextBox outH;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown NoT;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox pass_tbox;
        private System.Windows.Forms.TextBox email_tbox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView22;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Timer Info;
        private System.Windows.Forms.Timer Trades;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox comp;
        private System.Windows.Forms.CheckBox mart;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Timer TradePage;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox accu;
        private System.Windows.Forms.CheckBox reMode;
        private System.Windows.Forms.Button AutoScanBtn;
        private System.Windows.Forms.Timer autoScan;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label strade;
        private System.Windows.Forms.Label ftrade;
        private System.Windows.Forms.Label ttrade;
        private System.Windows.Forms.Timer storedNum;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox AutoscanGroup;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Timer DemoChecks;
        private System.Windows.Forms.Label alertaclabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox scanDelayCombo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.NumericUpDown nototaltrades;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown nosuccesstrades;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Timer alertChecks;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label connectLabel;
        private System.Windows.Forms.Timer GetSureResults;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label fn;
        private System.Windows.Forms.Label sn;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox dscanChk;
        private System.Windows.Forms.Button pFin;
        private System.Windows.Forms.Button trace;
        private System.Windows.Forms.Timer wVWatch;
        private System.Windows.Forms.Timer changePosTour;
        private System.Windows.Forms.Timer gTrdStt;
        private System.Windows.Forms.Timer sTrdStt;
    }
}
