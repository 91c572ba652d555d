namespace IxriRia
{
    partial class Form4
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form4));
            this.label11 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.atDelay = new System.Windows.Forms.NumericUpDown();
            this.autoTracking = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.candleHR = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.remode = new System.Windows.Forms.CheckBox();
            this.accu = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.TradeStat = new System.Windows.Forms.Label();
            this.comp = new System.Windows.Forms.CheckBox();
            this.mart = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.NoT = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.endP = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.GetDepthBid = new System.Windows.Forms.Timer(this.components);
            this.EV = new System.Windows.Forms.Timer(this.components);
            this.Tradestatus = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pjs = new System.Windows.Forms.Timer(this.components);
            this.TrackingMode = new System.Windows.Forms.Timer(this.components);
            this.label20 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Enabled = false;
            this.label11.Font = new System.Drawing.Font("Consolas", 11F);
            this.label11.Location = new System.Drawing.Point(1094, 125);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 36);
            this.label11.TabIndex = 37;
            this.label11.Text = "LanveRel\r\nAutomation\r\n";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Consolas", 11F);
            this.linkLabel1.Location = new System.Drawing.Point(786, 142);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(72, 18);
            this.linkLabel1.TabIndex = 36;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Telegram";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Consolas", 11F);
            this.label10.Location = new System.Drawing.Point(619, 124);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(416, 36);
            this.label10.TabIndex = 35;
            this.label10.Text = "For any questions or concerns regarding these terms\r\nPlease contact us at";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Consolas", 8F);
            this.label9.Location = new System.Drawing.Point(619, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(583, 117);
            this.label9.TabIndex = 34;
            this.label9.Text = resources.GetString("label9.Text");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.checkBox3);
            this.groupBox2.Controls.Add(this.panel4);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.panel6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.atDelay);
            this.groupBox2.Controls.Add(this.autoTracking);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.candleHR);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.remode);
            this.groupBox2.Controls.Add(this.accu);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.button4);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.TradeStat);
            this.groupBox2.Controls.Add(this.comp);
            this.groupBox2.Controls.Add(this.mart);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.NoT);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.endP);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Location = new System.Drawing.Point(5, 5);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox2.Size = new System.Drawing.Size(610, 154);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Enabled = false;
            this.label5.Location = new System.Drawing.Point(771, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 38;
            this.label5.Text = "SEC:";
            // 
            // atDelay
            // 
            this.atDelay.Enabled = false;
            this.atDelay.Font = new System.Drawing.Font("Consolas", 11F);
            this.atDelay.Location = new System.Drawing.Point(808, 103);
            this.atDelay.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.atDelay.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.atDelay.Name = "atDelay";
            this.atDelay.Size = new System.Drawing.Size(75, 25);
            this.atDelay.TabIndex = 37;
            this.atDelay.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // autoTracking
            // 
            this.autoTracking.AutoSize = true;
            this.autoTracking.Enabled = false;
            this.autoTracking.ForeColor = System.Drawing.Color.Maroon;
            this.autoTracking.Location = new System.Drawing.Point(657, 106);
            this.autoTracking.Name = "autoTracking";
            this.autoTracking.Size = new System.Drawing.Size(117, 18);
            this.autoTracking.TabIndex = 36;
            this.autoTracking.Text = "Auto Tracking";
            this.autoTracking.UseVisualStyleBackColor = true;
            this.autoTracking.CheckedChanged += new System.EventHandler(this.autoTracking_CheckedChanged);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(638, 81);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 22);
            this.textBox1.TabIndex = 35;
            this.textBox1.Visible = false;
            // 
            // candleHR
            // 
            this.candleHR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.candleHR.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.candleHR.FormattingEnabled = true;
            this.candleHR.Items.AddRange(new object[] {
            "Optimal",
            "Reliable"});
            this.candleHR.Location = new System.Drawing.Point(156, 52);
            this.candleHR.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.candleHR.Name = "candleHR";
            this.candleHR.Size = new System.Drawing.Size(204, 25);
            this.candleHR.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Consolas", 11F);
            this.label1.Location = new System.Drawing.Point(13, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 18);
            this.label1.TabIndex = 33;
            this.label1.Text = "Candle hit rate:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(545, 182);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 32;
            this.label4.Text = "label4";
            this.label4.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(545, 164);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 31;
            this.label3.Text = "label3";
            this.label3.Visible = false;
            // 
            // remode
            // 
            this.remode.AutoSize = true;
            this.remode.ForeColor = System.Drawing.Color.Maroon;
            this.remode.Location = new System.Drawing.Point(488, 85);
            this.remode.Name = "remode";
            this.remode.Size = new System.Drawing.Size(110, 18);
            this.remode.TabIndex = 30;
            this.remode.Text = "Reverse mode";
            this.remode.UseVisualStyleBackColor = true;
            // 
            // accu
            // 
            this.accu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.accu.FormattingEnabled = true;
            this.accu.Items.AddRange(new object[] {
            "Standard Scan",
            "Enhanced Scan",
            "Precision Scan"});
            this.accu.Location = new System.Drawing.Point(140, 21);
            this.accu.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.accu.Name = "accu";
            this.accu.Size = new System.Drawing.Size(220, 25);
            this.accu.TabIndex = 29;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Consolas", 11F);
            this.label12.Location = new System.Drawing.Point(13, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 18);
            this.label12.TabIndex = 28;
            this.label12.Text = "Scan hit rate:";
            // 
            // button4
            // 
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Consolas", 12.25F);
            this.button4.ForeColor = System.Drawing.Color.Red;
            this.button4.Location = new System.Drawing.Point(255, 84);
            this.button4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(105, 37);
            this.button4.TabIndex = 27;
            this.button4.Text = "Emergency";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Consolas", 11F);
            this.label7.Location = new System.Drawing.Point(364, 126);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(128, 18);
            this.label7.TabIndex = 26;
            this.label7.Text = "Trades status :";
            // 
            // TradeStat
            // 
            this.TradeStat.AutoSize = true;
            this.TradeStat.Font = new System.Drawing.Font("Consolas", 11F);
            this.TradeStat.ForeColor = System.Drawing.Color.Green;
            this.TradeStat.Location = new System.Drawing.Point(496, 126);
            this.TradeStat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.TradeStat.Name = "TradeStat";
            this.TradeStat.Size = new System.Drawing.Size(24, 18);
            this.TradeStat.TabIndex = 25;
            this.TradeStat.Text = "NA";
            // 
            // comp
            // 
            this.comp.AutoSize = true;
            this.comp.Location = new System.Drawing.Point(488, 68);
            this.comp.Name = "comp";
            this.comp.Size = new System.Drawing.Size(110, 18);
            this.comp.TabIndex = 24;
            this.comp.Text = "Compounding ";
            this.comp.UseVisualStyleBackColor = true;
            this.comp.CheckedChanged += new System.EventHandler(this.comp_CheckedChanged);
            // 
            // mart
            // 
            this.mart.AutoSize = true;
            this.mart.Location = new System.Drawing.Point(488, 51);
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
            this.label6.Location = new System.Drawing.Point(14, 127);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 18);
            this.label6.TabIndex = 22;
            this.label6.Text = "Status :";
            // 
            // NoT
            // 
            this.NoT.Font = new System.Drawing.Font("Consolas", 11F);
            this.NoT.Location = new System.Drawing.Point(-158, 27);
            this.NoT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.NoT.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NoT.Name = "NoT";
            this.NoT.Size = new System.Drawing.Size(75, 25);
            this.NoT.TabIndex = 15;
            this.NoT.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Consolas", 11F);
            this.label2.Location = new System.Drawing.Point(-312, 30);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 18);
            this.label2.TabIndex = 13;
            this.label2.Text = "Number of Trades :";
            // 
            // endP
            // 
            this.endP.AutoSize = true;
            this.endP.Font = new System.Drawing.Font("Consolas", 11F);
            this.endP.ForeColor = System.Drawing.Color.Green;
            this.endP.Location = new System.Drawing.Point(94, 127);
            this.endP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.endP.Name = "endP";
            this.endP.Size = new System.Drawing.Size(24, 18);
            this.endP.TabIndex = 10;
            this.endP.Text = "NA";
            // 
            // button3
            // 
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Consolas", 14.25F);
            this.button3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.button3.Location = new System.Drawing.Point(14, 84);
            this.button3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(234, 37);
            this.button3.TabIndex = 3;
            this.button3.Text = "Track";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // webView21
            // 
            this.webView21.AllowExternalDrop = true;
            this.webView21.CreationProperties = null;
            this.webView21.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webView21.Location = new System.Drawing.Point(5, 172);
            this.webView21.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.webView21.Name = "webView21";
            this.webView21.Size = new System.Drawing.Size(1194, 788);
            this.webView21.TabIndex = 31;
            this.webView21.ZoomFactor = 1D;
            this.webView21.NavigationStarting += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationStartingEventArgs>(this.webView21_NavigationStarting);
            this.webView21.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.webView21_NavigationCompleted);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::LanveRel.Properties.Resources.trading;
            this.pictureBox1.Location = new System.Drawing.Point(1043, 121);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(45, 45);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 33;
            this.pictureBox1.TabStop = false;
            // 
            // GetDepthBid
            // 
            this.GetDepthBid.Tick += new System.EventHandler(this.GetDepthBid_Tick);
            // 
            // EV
            // 
            this.EV.Enabled = true;
            this.EV.Tick += new System.EventHandler(this.EV_Tick);
            // 
            // Tradestatus
            // 
            this.Tradestatus.Tick += new System.EventHandler(this.Tradestatus_Tick);
            // 
            // pjs
            // 
            this.pjs.Interval = 1;
            this.pjs.Tick += new System.EventHandler(this.pjs_Tick);
            // 
            // TrackingMode
            // 
            this.TrackingMode.Tick += new System.EventHandler(this.TrackingMode_Tick);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Consolas", 8F);
            this.label20.Location = new System.Drawing.Point(496, 28);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(85, 13);
            this.label20.TabIndex = 50;
            this.label20.Text = "Trade options";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel6.Enabled = false;
            this.panel6.Location = new System.Drawing.Point(476, 44);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(123, 1);
            this.panel6.TabIndex = 49;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel4.Location = new System.Drawing.Point(360, 124);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 21);
            this.panel4.TabIndex = 51;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Consolas", 8F);
            this.label8.Location = new System.Drawing.Point(396, 28);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 56;
            this.label8.Text = "Pair";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(387, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(53, 1);
            this.panel1.TabIndex = 55;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox3.Enabled = false;
            this.checkBox3.Location = new System.Drawing.Point(387, 51);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(54, 18);
            this.checkBox3.TabIndex = 52;
            this.checkBox3.Text = "Auto";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(387, 68);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(68, 18);
            this.checkBox1.TabIndex = 57;
            this.checkBox1.Text = "Checks";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // Form4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1207, 972);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.webView21);
            this.Font = new System.Drawing.Font("Consolas", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LanveRel Automation V3 - Quotex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form4_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form4_FormClosed);
            this.Load += new System.EventHandler(this.Form4_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox remode;
        private System.Windows.Forms.ComboBox accu;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label TradeStat;
        private System.Windows.Forms.CheckBox comp;
        private System.Windows.Forms.CheckBox mart;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown NoT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label endP;
        private System.Windows.Forms.Button button3;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView21;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer GetDepthBid;
        private System.Windows.Forms.Timer EV;
        private System.Windows.Forms.ComboBox candleHR;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer Tradestatus;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer pjs;
        private System.Windows.Forms.Timer TrackingMode;
        private System.Windows.Forms.CheckBox autoTracking;
        private System.Windows.Forms.NumericUpDown atDelay;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBox3;
    }
}
