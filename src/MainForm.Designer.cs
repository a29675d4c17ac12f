using System;
using System.Drawing;
using System.Windows.Forms;

namespace FSC {
	partial class MainForm {
        System.ComponentModel.IContainer components;

        Label label10;
        TextBox ExtraPathLoss;
        Label label11;
        ComboBox cbFreq;
        ComboBox cbTxant;
        ComboBox cbRxant;
        ComboBox cbDistance;
        ComboBox cbTxpower;
        ComboBox cbRxpower;
        ComboBox cbRxfs;
        ComboBox cbRxpfd;
        ToolStripMenuItem mnuCopy2Clip;
        ToolStripMenuItem mnuFileExit;
        ToolStripMenuItem mnuFile;
        ToolStripMenuItem mnuHelp;
        ToolStripMenuItem mnuHelpAbout;
        ToolStripMenuItem mnuHelpUpdate;
        ToolStripMenuItem mnuHelpHome;
        ToolStripMenuItem mnuHelpHelp;
        MenuStrip menuStrip;
        TextBox Rxpfd;
        TextBox Rxfs;
        TextBox Rxpower;
        TextBox Txant;
        TextBox Rxant;
        Label label9;
        TextBox DistanceExponent;
        TextBox Txpower;
        TextBox Freq;
        TextBox Distance;
        Label label5;
        Label label6;
        Label label7;
        Label label8;
        ToolStripSeparator toolStripSeparator2;
        ToolStripSeparator toolStripSeparator1;
        GroupBox groupBox4;
        Label label3;
        Label label4;
        GroupBox groupBox1;
        TextBox MsgTxt;
        Label label2;
        Label label1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.Freq = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Txant = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.Rxant = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.ExtraPathLoss = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cbFreq = new System.Windows.Forms.ComboBox();
			this.cbTxant = new System.Windows.Forms.ComboBox();
			this.cbRxant = new System.Windows.Forms.ComboBox();
			this.cbDistance = new System.Windows.Forms.ComboBox();
			this.DistanceExponent = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.Distance = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.Txpower = new System.Windows.Forms.TextBox();
			this.Rxpower = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.cbTxpower = new System.Windows.Forms.ComboBox();
			this.cbRxpower = new System.Windows.Forms.ComboBox();
			this.cbRxfs = new System.Windows.Forms.ComboBox();
			this.cbRxpfd = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.Rxpfd = new System.Windows.Forms.TextBox();
			this.Rxfs = new System.Windows.Forms.TextBox();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCopy2Clip = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileExit = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpHome = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuHelpUpdate = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.MsgTxt = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.menuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// Freq
			// 
			this.Freq.AcceptsReturn = true;
			this.Freq.BackColor = System.Drawing.Color.White;
			this.Freq.Location = new System.Drawing.Point(119, 19);
			this.Freq.Name = "Freq";
			this.Freq.Size = new System.Drawing.Size(100, 20);
			this.Freq.TabIndex = 1;
			this.Freq.Text = "1";
			this.Freq.WordWrap = false;
			this.Freq.Enter += new EventHandler(FreqEnter);
			this.Freq.KeyPress += new KeyPressEventHandler(FreqKeyPress);
			this.Freq.Validating += new System.ComponentModel.CancelEventHandler(FreqValidating);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(84, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Fre&quency";
			// 
			// Txant
			// 
			this.Txant.AcceptsReturn = true;
			this.Txant.BackColor = System.Drawing.Color.White;
			this.Txant.Location = new System.Drawing.Point(119, 45);
			this.Txant.Name = "Txant";
			this.Txant.Size = new System.Drawing.Size(100, 20);
			this.Txant.TabIndex = 3;
			this.Txant.Text = "0.0";
			this.Txant.Enter += new EventHandler(TxantEnter);
			this.Txant.KeyPress += new KeyPressEventHandler(TxantKeyPress);
			this.Txant.Validating += new System.ComponentModel.CancelEventHandler(TxantValidating);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(98, 17);
			this.label2.TabIndex = 3;
			this.label2.Text = "&Tx antenna";
			// 
			// Rxant
			// 
			this.Rxant.AcceptsReturn = true;
			this.Rxant.BackColor = System.Drawing.Color.White;
			this.Rxant.Location = new System.Drawing.Point(119, 71);
			this.Rxant.Name = "Rxant";
			this.Rxant.Size = new System.Drawing.Size(100, 20);
			this.Rxant.TabIndex = 5;
			this.Rxant.Text = "0.0";
			this.Rxant.Enter += new EventHandler(RxantEnter);
			this.Rxant.KeyPress += new KeyPressEventHandler(RxantKeyPress);
			this.Rxant.Validating += new System.ComponentModel.CancelEventHandler(RxantValidating);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.ExtraPathLoss);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.cbFreq);
			this.groupBox1.Controls.Add(this.cbTxant);
			this.groupBox1.Controls.Add(this.cbRxant);
			this.groupBox1.Controls.Add(this.cbDistance);
			this.groupBox1.Controls.Add(this.DistanceExponent);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.Distance);
			this.groupBox1.Controls.Add(this.Freq);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.Txant);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.Rxant);
			this.groupBox1.Location = new System.Drawing.Point(2, 27);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(310, 175);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Path";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(224, 149);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(36, 18);
			this.label11.TabIndex = 22;
			this.label11.Text = "dB";
			// 
			// ExtraPathLoss
			// 
			this.ExtraPathLoss.AcceptsReturn = true;
			this.ExtraPathLoss.BackColor = System.Drawing.Color.White;
			this.ExtraPathLoss.Location = new System.Drawing.Point(119, 149);
			this.ExtraPathLoss.Name = "ExtraPathLoss";
			this.ExtraPathLoss.Size = new System.Drawing.Size(100, 20);
			this.ExtraPathLoss.TabIndex = 10;
			this.ExtraPathLoss.Text = "0.000";
			this.ExtraPathLoss.WordWrap = false;
			this.ExtraPathLoss.Enter += new EventHandler(ExtraPathLossEnter);
			this.ExtraPathLoss.KeyPress += new KeyPressEventHandler(ExtraPathLossKeyPress);
			this.ExtraPathLoss.Validating += new System.ComponentModel.CancelEventHandler(ExtraPathLossValidating);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(10, 151);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(103, 18);
			this.label10.TabIndex = 20;
			this.label10.Text = "Extra Path &Loss";
			// 
			// cbFreq
			// 
			this.cbFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFreq.FormattingEnabled = true;
			this.cbFreq.Items.AddRange(new object[] {
									"Hz",
									"kHz",
									"MHz",
									"GHz"});
			this.cbFreq.Location = new System.Drawing.Point(224, 18);
			this.cbFreq.Name = "cbFreq";
			this.cbFreq.Size = new System.Drawing.Size(72, 21);
			this.cbFreq.TabIndex = 2;
			this.cbFreq.SelectedIndexChanged += new EventHandler(CbFreqSelectedIndexChanged);
			// 
			// cbTxant
			// 
			this.cbTxant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTxant.FormattingEnabled = true;
			this.cbTxant.Items.AddRange(new object[] {
									"dBi",
									"dBd",
									"i",
									"d"});
			this.cbTxant.Location = new System.Drawing.Point(224, 42);
			this.cbTxant.Name = "cbTxant";
			this.cbTxant.Size = new System.Drawing.Size(72, 21);
			this.cbTxant.TabIndex = 4;
			this.cbTxant.SelectedIndexChanged += new EventHandler(CbTxantSelectedIndexChanged);
			// 
			// cbRxant
			// 
			this.cbRxant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRxant.FormattingEnabled = true;
			this.cbRxant.Items.AddRange(new object[] {
									"dBi",
									"dBd",
									"dBV/m/V",
									"dBA/m/A",
									" i",
									"d"});
			this.cbRxant.Location = new System.Drawing.Point(224, 69);
			this.cbRxant.Name = "cbRxant";
			this.cbRxant.Size = new System.Drawing.Size(72, 21);
			this.cbRxant.TabIndex = 6;
			this.cbRxant.SelectedIndexChanged += new EventHandler(CbRxantSelectedIndexChanged);
			// 
			// cbDistance
			// 
			this.cbDistance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDistance.FormattingEnabled = true;
			this.cbDistance.Items.AddRange(new object[] {
									"m",
									"km"});
			this.cbDistance.Location = new System.Drawing.Point(224, 96);
			this.cbDistance.Name = "cbDistance";
			this.cbDistance.Size = new System.Drawing.Size(72, 21);
			this.cbDistance.TabIndex = 8;
			this.cbDistance.SelectedIndexChanged += new EventHandler(CbDistanceSelectedIndexChanged);
			// 
			// DistanceExponent
			// 
			this.DistanceExponent.AcceptsReturn = true;
			this.DistanceExponent.BackColor = System.Drawing.Color.White;
			this.DistanceExponent.Location = new System.Drawing.Point(119, 123);
			this.DistanceExponent.Name = "DistanceExponent";
			this.DistanceExponent.Size = new System.Drawing.Size(100, 20);
			this.DistanceExponent.TabIndex = 9;
			this.DistanceExponent.Text = "2";
			this.DistanceExponent.WordWrap = false;
			this.DistanceExponent.Enter += new EventHandler(DistanceExponentEnter);
			this.DistanceExponent.KeyPress += new KeyPressEventHandler(DistanceExponentKeyPress);
			this.DistanceExponent.Validating += new System.ComponentModel.CancelEventHandler(DistanceExponentValidating);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(10, 125);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(103, 18);
			this.label9.TabIndex = 12;
			this.label9.Text = "Distance &exponent";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(10, 100);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(98, 17);
			this.label4.TabIndex = 9;
			this.label4.Text = "&Distance";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(10, 74);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(98, 17);
			this.label3.TabIndex = 6;
			this.label3.Text = "&Rx antenna";
			// 
			// Distance
			// 
			this.Distance.AcceptsReturn = true;
			this.Distance.BackColor = System.Drawing.Color.White;
			this.Distance.Location = new System.Drawing.Point(119, 97);
			this.Distance.Name = "Distance";
			this.Distance.Size = new System.Drawing.Size(100, 20);
			this.Distance.TabIndex = 7;
			this.Distance.Text = "1000";
			this.Distance.Enter += new EventHandler(DistanceEnter);
			this.Distance.KeyPress += new KeyPressEventHandler(DistanceKeyPress);
			this.Distance.Validating += new System.ComponentModel.CancelEventHandler(DistanceValidating);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(10, 22);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(103, 17);
			this.label8.TabIndex = 0;
			this.label8.Text = "Tx &power";
			// 
			// Txpower
			// 
			this.Txpower.BackColor = System.Drawing.Color.White;
			this.Txpower.Location = new System.Drawing.Point(119, 19);
			this.Txpower.Name = "Txpower";
			this.Txpower.Size = new System.Drawing.Size(100, 20);
			this.Txpower.TabIndex = 11;
			this.Txpower.Text = "1";
			this.Txpower.WordWrap = false;
			this.Txpower.Enter += new EventHandler(TxpowerEnter);
			this.Txpower.KeyPress += new KeyPressEventHandler(TxpowerKeyPress);
			this.Txpower.Validating += new System.ComponentModel.CancelEventHandler(TxpowerValidating);
			// 
			// Rxpower
			// 
			this.Rxpower.BackColor = System.Drawing.Color.White;
			this.Rxpower.Location = new System.Drawing.Point(119, 45);
			this.Rxpower.Name = "Rxpower";
			this.Rxpower.Size = new System.Drawing.Size(100, 20);
			this.Rxpower.TabIndex = 13;
			this.Rxpower.Text = "1";
			this.Rxpower.WordWrap = false;
			this.Rxpower.Enter += new EventHandler(RxpowerEnter);
			this.Rxpower.KeyPress += new KeyPressEventHandler(RxpowerKeyPress);
			this.Rxpower.Validating += new System.ComponentModel.CancelEventHandler(RxpowerValidating);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.cbTxpower);
			this.groupBox4.Controls.Add(this.cbRxpower);
			this.groupBox4.Controls.Add(this.cbRxfs);
			this.groupBox4.Controls.Add(this.cbRxpfd);
			this.groupBox4.Controls.Add(this.label8);
			this.groupBox4.Controls.Add(this.Txpower);
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Controls.Add(this.label6);
			this.groupBox4.Controls.Add(this.label5);
			this.groupBox4.Controls.Add(this.Rxpower);
			this.groupBox4.Controls.Add(this.Rxpfd);
			this.groupBox4.Controls.Add(this.Rxfs);
			this.groupBox4.Location = new System.Drawing.Point(2, 208);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(310, 128);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Power / field strength";
			// 
			// cbTxpower
			// 
			this.cbTxpower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTxpower.FormattingEnabled = true;
			this.cbTxpower.Items.AddRange(new object[] {
									"W",
									"mW",
									"dBW",
									"dBm"});
			this.cbTxpower.Location = new System.Drawing.Point(225, 19);
			this.cbTxpower.Name = "cbTxpower";
			this.cbTxpower.Size = new System.Drawing.Size(72, 21);
			this.cbTxpower.TabIndex = 12;
			this.cbTxpower.SelectedIndexChanged += new EventHandler(CbTxpowerSelectedIndexChanged);
			// 
			// cbRxpower
			// 
			this.cbRxpower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRxpower.FormattingEnabled = true;
			this.cbRxpower.Items.AddRange(new object[] {
									"W",
									"mW",
									"dBW",
									"dBm"});
			this.cbRxpower.Location = new System.Drawing.Point(225, 44);
			this.cbRxpower.Name = "cbRxpower";
			this.cbRxpower.Size = new System.Drawing.Size(72, 21);
			this.cbRxpower.TabIndex = 14;
			this.cbRxpower.SelectedIndexChanged += new EventHandler(CbRxpowerSelectedIndexChanged);
			// 
			// cbRxfs
			// 
			this.cbRxfs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRxfs.FormattingEnabled = true;
			this.cbRxfs.Items.AddRange(new object[] {
									"V/m",
									"µV/m",
									"A/m",
									"µA/m",
									"dBV/m",
									"dBµV/m",
									"dBA/m",
									"dBµA/m"});
			this.cbRxfs.Location = new System.Drawing.Point(224, 70);
			this.cbRxfs.Name = "cbRxfs";
			this.cbRxfs.Size = new System.Drawing.Size(72, 21);
			this.cbRxfs.TabIndex = 16;
			this.cbRxfs.SelectedIndexChanged += new EventHandler(CbRxfsSelectedIndexChanged);
			// 
			// cbRxpfd
			// 
			this.cbRxpfd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRxpfd.FormattingEnabled = true;
			this.cbRxpfd.Items.AddRange(new object[] {
									"W/m^2",
									"µW/m^2",
									"dBW/m^2",
									"dBm/m^2"});
			this.cbRxpfd.Location = new System.Drawing.Point(224, 96);
			this.cbRxpfd.Name = "cbRxpfd";
			this.cbRxpfd.Size = new System.Drawing.Size(72, 21);
			this.cbRxpfd.TabIndex = 18;
			this.cbRxpfd.SelectedIndexChanged += new EventHandler(CbRxpfdSelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(10, 48);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(103, 17);
			this.label7.TabIndex = 3;
			this.label7.Text = "Rx po&wer";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(10, 100);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(103, 17);
			this.label6.TabIndex = 9;
			this.label6.Text = "Rx power &density";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(10, 74);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(103, 17);
			this.label5.TabIndex = 6;
			this.label5.Text = "Rx field &strength";
			// 
			// Rxpfd
			// 
			this.Rxpfd.BackColor = System.Drawing.Color.White;
			this.Rxpfd.Location = new System.Drawing.Point(119, 97);
			this.Rxpfd.Name = "Rxpfd";
			this.Rxpfd.Size = new System.Drawing.Size(100, 20);
			this.Rxpfd.TabIndex = 17;
			this.Rxpfd.Text = "1";
			this.Rxpfd.WordWrap = false;
			this.Rxpfd.Enter += new EventHandler(RxpfdEnter);
			this.Rxpfd.KeyPress += new KeyPressEventHandler(RxpfdKeyPress);
			this.Rxpfd.Validating += new System.ComponentModel.CancelEventHandler(RxpfdValidating);
			// 
			// Rxfs
			// 
			this.Rxfs.BackColor = System.Drawing.Color.White;
			this.Rxfs.Location = new System.Drawing.Point(119, 71);
			this.Rxfs.Name = "Rxfs";
			this.Rxfs.Size = new System.Drawing.Size(100, 20);
			this.Rxfs.TabIndex = 15;
			this.Rxfs.Text = "1";
			this.Rxfs.WordWrap = false;
			this.Rxfs.Enter += new EventHandler(RxfsEnter);
			this.Rxfs.KeyPress += new KeyPressEventHandler(RxfsKeyPress);
			this.Rxfs.Validating += new System.ComponentModel.CancelEventHandler(RxfsValidating);
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.mnuFile,
									this.mnuHelp});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(318, 24);
			this.menuStrip.TabIndex = 0;
			this.menuStrip.Text = "menuStrip";
			// 
			// mnuFile
			// 
			this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.mnuCopy2Clip,
									this.mnuFileExit});
			this.mnuFile.Name = "mnuFile";
			this.mnuFile.Size = new System.Drawing.Size(37, 20);
			this.mnuFile.Text = "&File";
			// 
			// mnuCopy2Clip
			// 
			this.mnuCopy2Clip.Name = "mnuCopy2Clip";
			this.mnuCopy2Clip.Size = new System.Drawing.Size(169, 22);
			this.mnuCopy2Clip.Text = "Copy to clipboard";
			this.mnuCopy2Clip.Click += new EventHandler(MnuCopy2ClipClick);
			// 
			// mnuFileExit
			// 
			this.mnuFileExit.Name = "mnuFileExit";
			this.mnuFileExit.Size = new System.Drawing.Size(169, 22);
			this.mnuFileExit.Text = "Exit";
			this.mnuFileExit.Click += new EventHandler(MnuFileExitClick);
			// 
			// mnuHelp
			// 
			this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.mnuHelpHelp,
									this.mnuHelpHome,
									this.toolStripSeparator2,
									this.mnuHelpUpdate,
									this.toolStripSeparator1,
									this.mnuHelpAbout});
			this.mnuHelp.Name = "mnuHelp";
			this.mnuHelp.Size = new System.Drawing.Size(44, 20);
			this.mnuHelp.Text = "&Help";
			// 
			// mnuHelpHelp
			// 
			this.mnuHelpHelp.Name = "mnuHelpHelp";
			this.mnuHelpHelp.Size = new System.Drawing.Size(171, 22);
			this.mnuHelpHelp.Text = "Help";
			this.mnuHelpHelp.Click += new EventHandler(mnuHelpHelpClick);
			// 
			// mnuHelpHome
			// 
			this.mnuHelpHome.Name = "mnuHelpHome";
			this.mnuHelpHome.Size = new System.Drawing.Size(171, 22);
			this.mnuHelpHome.Text = "FSC home page";
			this.mnuHelpHome.Click += new EventHandler(mnuHelpHomeClick);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(168, 6);
			// 
			// mnuHelpUpdate
			// 
			this.mnuHelpUpdate.Name = "mnuHelpUpdate";
			this.mnuHelpUpdate.Size = new System.Drawing.Size(171, 22);
			this.mnuHelpUpdate.Text = "Check for &Updates";
			this.mnuHelpUpdate.Click += new EventHandler(mnuHelpUpdateClick);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(168, 6);
			// 
			// mnuHelpAbout
			// 
			this.mnuHelpAbout.Name = "mnuHelpAbout";
			this.mnuHelpAbout.Size = new System.Drawing.Size(171, 22);
			this.mnuHelpAbout.Text = "About";
			this.mnuHelpAbout.Click += new EventHandler(mnuHelpAboutClick);
			// 
			// MsgTxt
			// 
			this.MsgTxt.AcceptsReturn = true;
			this.MsgTxt.BackColor = System.Drawing.Color.Silver;
			this.MsgTxt.Location = new System.Drawing.Point(2, 342);
			this.MsgTxt.Name = "MsgTxt";
			this.MsgTxt.ReadOnly = true;
			this.MsgTxt.Size = new System.Drawing.Size(310, 20);
			this.MsgTxt.TabIndex = 19;
			this.MsgTxt.WordWrap = false;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.ClientSize = new System.Drawing.Size(318, 366);
			this.Controls.Add(this.MsgTxt);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.menuStrip);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.Text = "FSC";
			this.FormClosed += new FormClosedEventHandler(MainFormClosed);
			this.Load += new EventHandler(MainFormLoad);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
