namespace FentaVia.Validator
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Net.Mail;
    using System.Threading;
    using System.Windows.Forms;
    using FentaVia;
    using Microsoft.Win32;

    using Newtonsoft;

    using System.Resources;

    using Newtonsoft.Json.Linq;
    using System.Security;
    using System.ComponentModel.Design;

    public partial class GasComp : Form
    {
        /// <summary>
        /// Owns notifyIcon1, timerStatusBar and timer1, which are created with it, so disposing
        /// this container also disposes them.
        /// </summary>
        private IContainer components = null;
        private ListView fluids;
        private ColumnHeader gName;
        private ColumnHeader Formula;
        /// <summary>
        /// LabelEdit lets the user edit only the first column of a row, which is the Composition
        /// (percent) column. The Fluid name sits in the second column and cannot be edited in
        /// place.
        /// </summary>
        private ListView Comp;
        private ColumnHeader Composition;
        private Label label1;
        private Label label2;
        private Button genGas;
        private Button remAll;
        private Button remFluid;
        /// <summary>
        /// Items are added as "Volume" then "Mass", so index 0 means volume basis and index 1 means
        /// mass basis. Reordering them changes what a stored index means.
        /// </summary>
        private ComboBox Percent;
        private CheckBox useAGA;
        private Label label3;
        private ColumnHeader Fluid;
        private Label compTotal;
        private Button normalizeBTN;
        private Panel panel1;
        private Label label6;
        private Label label4;
        /// <summary>
        /// Placed at x 1429, past the 1150 px client width. The form's minimum and maximum size are
        /// both 1166x626, so this box can never be seen or typed into.
        /// </summary>
        private TextBox mixName;
        private SaveFileDialog saveFileDialog1;
        private NotifyIcon notifyIcon1;
        private Label label5;
        private Button loadMix;
        private Label label7;
        private Label label8;
        private Panel panel2;
        private Button UploadGas;
        private Panel panel3;
        private Label GuideOp;
        private Label watchTutorial;
        private Label label10;
        private ListView localgas;
        private ColumnHeader Mix;
        private ColumnHeader Type;
        private ColumnHeader Comp1;
        private Label label9;
        private Button button1;
        private Label upgrade;
        private Label label71;
        private Label buycredit;
        private Label label69;
        /// <summary>
        /// bw_DoWork runs on a worker thread, so it must not touch controls directly.
        /// bw_RunWorkerCompleted is raised back on the UI thread.
        /// </summary>
        private BackgroundWorker bw;
        private Label label37;
        /// <summary>
        /// This box and the calibration fields that follow all sit at x 1429 or more. With the
        /// fixed form size they are never visible, and each starts as "N/A" until code sets it.
        /// </summary>
        private TextBox T1WattsTB;
        private Label label38;
        private TextBox pressurePTB;
        private Label label40;
        private Label label43;
        private TextBox splineSpanTB;
        private TextBox MeasuredTextBox3;
        private Label label44;
        private TextBox CaliPointsTextBox;
        private Label label55;
        private TextBox MeasuredTextBox1;
        private TextBox MeasuredTextBox2;
        private TextBox MeasuredTextBox4;
        private TextBox MeasuredTextBox5;
        private TextBox MeasuredTextBox6;
        private TextBox MeasuredTextBox7;
        private Label label54;
        private Label label53;
        private Label label52;
        private Label label51;
        private Label label50;
        private Label label49;
        private Label label48;
        private Label label57;
        private TextBox ActualTextBox1;
        private TextBox ActualTextBox2;
        private TextBox ActualTextBox3;
        private TextBox ActualTextBox4;
        private TextBox ActualTextBox5;
        private TextBox ActualTextBox6;
        private TextBox ActualTextBox7;
        private Label Version;
        private TextBox textSIPName;
        private Label label41;
        private TextBox ZeroCutoffTB;
        private Label label14;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private TextBox BTextBox16;
        private TextBox BTextBox15;
        private TextBox BTextBox14;
        private TextBox BTextBox13;
        private TextBox BTextBox12;
        private TextBox BTextBox11;
        private TextBox BTextBox10;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private TextBox BTextBox7;
        private TextBox BTextBox6;
        private TextBox BTextBox5;
        private TextBox BTextBox4;
        private TextBox BTextBox3;
        private TextBox BTextBox2;
        private TextBox BTextBox1;
        private Label label24;
        private Label label16;
        private Label label15;
        private Label label26;
        private Label label27;
        private Label label36;
        private Label label39;
        private Label label42;
        private TextBox BPrTextBox7;
        private TextBox BPrTextBox6;
        private TextBox BPrTextBox5;
        private TextBox BPrTextBox4;
        private TextBox BPrTextBox3;
        private TextBox BPrTextBox2;
        private TextBox BPrTextBox1;
        private Label label45;
        private TextBox AMuTextBox7;
        private TextBox AMuTextBox6;
        private TextBox AMuTextBox5;
        private TextBox AMuTextBox4;
        private TextBox AMuTextBox3;
        private TextBox AMuTextBox2;
        private TextBox AMuTextBox1;
        private Label label46;
        private TextBox AkTextBox7;
        private TextBox AkTextBox6;
        private TextBox AkTextBox5;
        private TextBox AkTextBox4;
        private TextBox AkTextBox3;
        private TextBox AkTextBox2;
        private TextBox AkTextBox1;
        private Label label56;
        private TextBox AzTextBox2;
        private TextBox AzTextBox1;
        private Label label58;
        private TextBox RgTextBox;
        private Label label59;
        private TextBox FullscaleTextBox;
        private Label label60;
        private TextBox GasNameTextBox;
        private Label label61;
        private ComboBox lockCalCB;
        private Label label62;
        private Label label25;
        private CheckBox fpAct;
        private TextBox splineProfileTB;
        private TextBox MeasuredTextBox8;
        private TextBox MeasuredTextBox9;
        private Label label28;
        private TextBox MeasuredTextBox10;
        private Label label47;
        private TextBox ActualTextBox10;
        private TextBox ActualTextBox9;
        private TextBox ActualTextBox8;
        private Label label63;
        private TextBox BTextBox17;
        private Label label64;
        private TextBox BTextBox9;
        private Label label65;
        private TextBox BTextBox8;
        /// <summary>
        /// Holds the two meter model entries. The list has no default selection, so SelectedIndex
        /// is -1 until one is chosen.
        /// </summary>
        private ComboBox mType;
        /// <summary>
        /// Created disabled and has no Tick handler wired here.
        /// </summary>
        private System.Windows.Forms.Timer timerStatusBar;
        private ComboBox gasIndex;
        private Label label66;
        private Label credit;
        private Label account;
        private Label label68;
        /// <summary>
        /// Fires every 700 ms once it is enabled, and it starts disabled. timer1_Tick therefore
        /// runs only after code starts this timer.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Sits off screen at x 1230 but still raises TextChanged, so setting its Text from code
        /// runs genMixTB_TextChanged.
        /// </summary>
        private TextBox genMixTB;
        private Button button2;
        private PictureBox pictureBox1;

        /// <summary>
        /// Builds and places every control and wires its events. Layout is suspended on the form
        /// and its panels first and resumed at the end, so the many position and size changes cause
        /// one layout pass instead of one per change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GasComp));
            this.fluids = new ListView();
            this.gName = new ColumnHeader();
            this.Formula = new ColumnHeader();
            this.Comp = new ListView();
            this.Composition = new ColumnHeader();
            this.Fluid = new ColumnHeader();
            this.label1 = new Label();
            this.label2 = new Label();
            this.genGas = new Button();
            this.remAll = new Button();
            this.Percent = new ComboBox();
            this.useAGA = new CheckBox();
            this.label3 = new Label();
            this.compTotal = new Label();
            this.normalizeBTN = new Button();
            this.panel1 = new Panel();
            this.label6 = new Label();
            this.label4 = new Label();
            this.mixName = new TextBox();
            this.saveFileDialog1 = new SaveFileDialog();
            this.label5 = new Label();
            this.notifyIcon1 = new NotifyIcon(this.components);
            this.loadMix = new Button();
            this.label7 = new Label();
            this.label8 = new Label();
            this.panel2 = new Panel();
            this.UploadGas = new Button();
            this.panel3 = new Panel();
            this.GuideOp = new Label();
            this.watchTutorial = new Label();
            this.label10 = new Label();
            this.localgas = new ListView();
            this.Mix = new ColumnHeader();
            this.Type = new ColumnHeader();
            this.Comp1 = new ColumnHeader();
            this.label9 = new Label();
            this.remFluid = new Button();
            this.button1 = new Button();
            this.upgrade = new Label();
            this.label71 = new Label();
            this.buycredit = new Label();
            this.label69 = new Label();
            this.bw = new BackgroundWorker();
            this.label37 = new Label();
            this.T1WattsTB = new TextBox();
            this.label38 = new Label();
            this.pressurePTB = new TextBox();
            this.label40 = new Label();
            this.label43 = new Label();
            this.splineSpanTB = new TextBox();
            this.MeasuredTextBox3 = new TextBox();
            this.label44 = new Label();
            this.CaliPointsTextBox = new TextBox();
            this.label55 = new Label();
            this.MeasuredTextBox1 = new TextBox();
            this.MeasuredTextBox2 = new TextBox();
            this.MeasuredTextBox4 = new TextBox();
            this.MeasuredTextBox5 = new TextBox();
            this.MeasuredTextBox6 = new TextBox();
            this.MeasuredTextBox7 = new TextBox();
            this.label54 = new Label();
            this.label53 = new Label();
            this.label52 = new Label();
            this.label51 = new Label();
            this.label50 = new Label();
            this.label49 = new Label();
            this.label48 = new Label();
            this.label57 = new Label();
            this.ActualTextBox1 = new TextBox();
            this.ActualTextBox2 = new TextBox();
            this.ActualTextBox3 = new TextBox();
            this.ActualTextBox4 = new TextBox();
            this.ActualTextBox5 = new TextBox();
            this.ActualTextBox6 = new TextBox();
            this.ActualTextBox7 = new TextBox();
            this.Version = new Label();
            this.textSIPName = new TextBox();
            this.label41 = new Label();
            this.ZeroCutoffTB = new TextBox();
            this.label14 = new Label();
            this.label29 = new Label();
            this.label30 = new Label();
            this.label31 = new Label();
            this.label32 = new Label();
            this.label33 = new Label();
            this.label34 = new Label();
            this.label35 = new Label();
            this.BTextBox16 = new TextBox();
            this.BTextBox15 = new TextBox();
            this.BTextBox14 = new TextBox();
            this.BTextBox13 = new TextBox();
            this.BTextBox12 = new TextBox();
            this.BTextBox11 = new TextBox();
            this.BTextBox10 = new TextBox();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this.label22 = new Label();
            this.label23 = new Label();
            this.BTextBox7 = new TextBox();
            this.BTextBox6 = new TextBox();
            this.BTextBox5 = new TextBox();
            this.BTextBox4 = new TextBox();
            this.BTextBox3 = new TextBox();
            this.BTextBox2 = new TextBox();
            this.BTextBox1 = new TextBox();
            this.label24 = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.label36 = new Label();
            this.label39 = new Label();
            this.label42 = new Label();
            this.BPrTextBox7 = new TextBox();
            this.BPrTextBox6 = new TextBox();
            this.BPrTextBox5 = new TextBox();
            this.BPrTextBox4 = new TextBox();
            this.BPrTextBox3 = new TextBox();
            this.BPrTextBox2 = new TextBox();
            this.BPrTextBox1 = new TextBox();
            this.label45 = new Label();
            this.AMuTextBox7 = new TextBox();
            this.AMuTextBox6 = new TextBox();
            this.AMuTextBox5 = new TextBox();
            this.AMuTextBox4 = new TextBox();
            this.AMuTextBox3 = new TextBox();
            this.AMuTextBox2 = new TextBox();
            this.AMuTextBox1 = new TextBox();
            this.label46 = new Label();
            this.AkTextBox7 = new TextBox();
            this.AkTextBox6 = new TextBox();
            this.AkTextBox5 = new TextBox();
            this.AkTextBox4 = new TextBox();
            this.AkTextBox3 = new TextBox();
            this.AkTextBox2 = new TextBox();
            this.AkTextBox1 = new TextBox();
            this.label56 = new Label();
            this.AzTextBox2 = new TextBox();
            this.AzTextBox1 = new TextBox();
            this.label58 = new Label();
            this.RgTextBox = new TextBox();
            this.label59 = new Label();
            this.FullscaleTextBox = new TextBox();
            this.label60 = new Label();
            this.GasNameTextBox = new TextBox();
            this.label61 = new Label();
            this.lockCalCB = new ComboBox();
            this.label62 = new Label();
            this.label25 = new Label();
            this.fpAct = new CheckBox();
            this.splineProfileTB = new TextBox();
            this.MeasuredTextBox8 = new TextBox();
            this.MeasuredTextBox9 = new TextBox();
            this.label28 = new Label();
            this.MeasuredTextBox10 = new TextBox();
            this.label47 = new Label();
            this.ActualTextBox10 = new TextBox();
            this.ActualTextBox9 = new TextBox();
            this.ActualTextBox8 = new TextBox();
            this.label63 = new Label();
            this.BTextBox17 = new TextBox();
            this.label64 = new Label();
            this.BTextBox9 = new TextBox();
            this.label65 = new Label();
            this.BTextBox8 = new TextBox();
            this.mType = new ComboBox();
            this.timerStatusBar = new System.Windows.Forms.Timer(this.components);
            this.gasIndex = new ComboBox();
            this.label66 = new Label();
            this.credit = new Label();
            this.account = new Label();
            this.label68 = new Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.genMixTB = new TextBox();
            this.button2 = new Button();
            this.pictureBox1 = new PictureBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // fluids
            // 
            this.fluids.Columns.AddRange(new ColumnHeader[] { this.gName, this.Formula });
            this.fluids.FullRowSelect = true;
            this.fluids.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.fluids.HideSelection = false;
            this.fluids.Location = new Point(21, 36);
            this.fluids.MultiSelect = false;
            this.fluids.Name = "fluids";
            this.fluids.Size = new Size(279, 224);
            this.fluids.TabIndex = 0;
            this.fluids.UseCompatibleStateImageBehavior = false;
            this.fluids.View = View.Details;
            this.fluids.SelectedIndexChanged += new EventHandler(this.fluids_SelectedIndexChanged);
            this.fluids.KeyUp += new KeyEventHandler(this.fluids_KeyUp);
            this.fluids.MouseDoubleClick += new MouseEventHandler(this.fluids_MouseDoubleClick);
            // 
            // gName
            // 
            this.gName.Text = "Name";
            this.gName.Width = 123;
            // 
            // Formula
            // 
            this.Formula.Text = "Formula";
            this.Formula.Width = 135;
            // 
            // Comp
            // 
            this.Comp.Columns.AddRange(new ColumnHeader[] { this.Composition, this.Fluid });
            this.Comp.FullRowSelect = true;
            this.Comp.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.Comp.HideSelection = false;
            this.Comp.LabelEdit = true;
            this.Comp.Location = new Point(454, 36);
            this.Comp.MultiSelect = false;
            this.Comp.Name = "Comp";
            this.Comp.Size = new Size(322, 224);
            this.Comp.TabIndex = 1;
            this.Comp.UseCompatibleStateImageBehavior = false;
            this.Comp.View = View.Details;
            this.Comp.AfterLabelEdit += new LabelEditEventHandler(this.Comp_AfterLabelEdit);
            this.Comp.BeforeLabelEdit += new LabelEditEventHandler(this.Comp_BeforeLabelEdit);
            this.Comp.SelectedIndexChanged += new EventHandler(this.Comp_SelectedIndexChanged);
            this.Comp.Click += new EventHandler(this.Comp_Click);
            // 
            // Composition
            // 
            this.Composition.Text = "    % ";
            this.Composition.Width = 52;
            // 
            // Fluid
            // 
            this.Fluid.Text = "                           Gas";
            this.Fluid.Width = 262;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(17, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(138, 24);
            this.label1.TabIndex = 3;
            this.label1.Text = "Gas Database";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(451, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(152, 24);
            this.label2.TabIndex = 4;
            this.label2.Text = "Create Gas Mix";
            // 
            // genGas
            // 
            this.genGas.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.genGas.Location = new Point(580, 327);
            this.genGas.Name = "genGas";
            this.genGas.Size = new Size(196, 29);
            this.genGas.TabIndex = 5;
            this.genGas.Text = "Generate Gas Mix";
            this.genGas.UseVisualStyleBackColor = true;
            this.genGas.Click += new EventHandler(this.genGas_Click);
            // 
            // remAll
            // 
            this.remAll.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.remAll.Location = new Point(328, 189);
            this.remAll.Name = "remAll";
            this.remAll.Size = new Size(94, 37);
            this.remAll.TabIndex = 7;
            this.remAll.Text = "Remove All Gases";
            this.remAll.UseVisualStyleBackColor = true;
            this.remAll.Click += new EventHandler(this.remAll_Click);
            // 
            // Percent
            // 
            this.Percent.FormattingEnabled = true;
            this.Percent.Items.AddRange(new object[] { "Volume", "Mass" });
            this.Percent.Location = new Point(1286, 544);
            this.Percent.Name = "Percent";
            this.Percent.Size = new Size(119, 21);
            this.Percent.TabIndex = 15;
            this.Percent.SelectedIndexChanged += new EventHandler(this.Percent_SelectedIndexChanged);
            this.Percent.SelectionChangeCommitted += new EventHandler(this.Percent_SelectionChangeCommitted);
            // 
            // useAGA
            // 
            this.useAGA.Appearance = Appearance.Button;
            this.useAGA.BackColor = Color.Transparent;
            this.useAGA.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.useAGA.Location = new Point(456, 327);
            this.useAGA.Name = "useAGA";
            this.useAGA.Size = new Size(118, 29);
            this.useAGA.TabIndex = 16;
            this.useAGA.Text = "Use AGA-8";
            this.useAGA.TextAlign = ContentAlignment.MiddleCenter;
            this.useAGA.UseVisualStyleBackColor = false;
            this.useAGA.CheckedChanged += new EventHandler(this.useAGA_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(1, 8);
            this.label3.Name = "label3";
            this.label3.Size = new Size(72, 25);
            this.label3.TabIndex = 17;
            this.label3.Text = "Total:";
            this.label3.Click += new EventHandler(this.label3_Click);
            // 
            // compTotal
            // 
            this.compTotal.AutoSize = true;
            this.compTotal.BackColor = Color.Transparent;
            this.compTotal.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.compTotal.ForeColor = Color.Red;
            this.compTotal.Location = new Point(84, 8);
            // 28 high, as label3: Mono draws no text in an auto-size label kept lower than its font.
            this.compTotal.MaximumSize = new Size(75, 28);
            this.compTotal.Name = "compTotal";
            this.compTotal.Size = new Size(58, 24);
            this.compTotal.TabIndex = 18;
            this.compTotal.Text = "0.00";
            this.compTotal.Click += new EventHandler(this.compTotal_Click);
            // 
            // normalizeBTN
            // 
            this.normalizeBTN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.normalizeBTN.Location = new Point(456, 277);
            this.normalizeBTN.Name = "normalizeBTN";
            this.normalizeBTN.Size = new Size(118, 42);
            this.normalizeBTN.TabIndex = 19;
            this.normalizeBTN.Text = " Normalize Composition";
            this.normalizeBTN.UseVisualStyleBackColor = true;
            this.normalizeBTN.Click += new EventHandler(this.normalizeBTN_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.compTotal);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new Point(580, 277);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(196, 42);
            this.panel1.TabIndex = 20;
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Red;
            this.label6.Location = new Point(156, 8);
            this.label6.Name = "label6";
            this.label6.Size = new Size(32, 25);
            this.label6.TabIndex = 19;
            this.label6.Text = "%";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(1426, 528);
            this.label4.Name = "label4";
            this.label4.Size = new Size(57, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Mix Name:";
            // 
            // mixName
            // 
            this.mixName.Location = new Point(1429, 544);
            this.mixName.Name = "mixName";
            this.mixName.Size = new Size(199, 20);
            this.mixName.TabIndex = 22;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(1283, 528);
            this.label5.Name = "label5";
            this.label5.Size = new Size(54, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "Mix Basis:";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // loadMix
            // 
            this.loadMix.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.loadMix.Location = new Point(700, 417);
            this.loadMix.Name = "loadMix";
            this.loadMix.Size = new Size(177, 47);
            this.loadMix.TabIndex = 24;
            this.loadMix.Text = "Load Gas Mixture";
            this.loadMix.UseVisualStyleBackColor = true;
            this.loadMix.Click += new EventHandler(this.loadMix_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(13, 194);
            this.label7.Name = "label7";
            this.label7.Size = new Size(484, 19);
            this.label7.TabIndex = 555;
            this.label7.Text = "Create Gas Mixtures, Upload Them to Your Meter, Increase Accuracy…";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Calibri", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.Gray;
            this.label8.Location = new Point(12, 170);
            this.label8.Name = "label8";
            this.label8.Size = new Size(381, 26);
            this.label8.TabIndex = 557;
            this.label8.Text = "Empowering Your Flow Meter to Do More!";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.UploadGas);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.localgas);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.normalizeBTN);
            this.panel2.Controls.Add(this.useAGA);
            this.panel2.Controls.Add(this.remAll);
            this.panel2.Controls.Add(this.remFluid);
            this.panel2.Controls.Add(this.genGas);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.Comp);
            this.panel2.Controls.Add(this.fluids);
            this.panel2.Location = new Point(1, 219);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1158, 368);
            this.panel2.TabIndex = 558;
            // 
            // UploadGas
            // 
            this.UploadGas.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.UploadGas.Location = new Point(892, 327);
            this.UploadGas.Name = "UploadGas";
            this.UploadGas.Size = new Size(170, 29);
            this.UploadGas.TabIndex = 28;
            this.UploadGas.Text = "Upload Gas Mix to Meter";
            this.UploadGas.UseVisualStyleBackColor = true;
            this.UploadGas.Click += new EventHandler(this.UploadGas_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.GuideOp);
            this.panel3.Controls.Add(this.watchTutorial);
            this.panel3.Location = new Point(21, 289);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(279, 67);
            this.panel3.TabIndex = 27;
            // 
            // GuideOp
            // 
            this.GuideOp.AutoSize = true;
            this.GuideOp.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.GuideOp.ForeColor = SystemColors.HotTrack;
            this.GuideOp.Location = new Point(3, 34);
            this.GuideOp.Name = "GuideOp";
            this.GuideOp.Size = new Size(206, 15);
            this.GuideOp.TabIndex = 29;
            this.GuideOp.Text = "qMix Guidelines and Operation";
            this.GuideOp.Click += new EventHandler(this.GuideOp_Click);
            this.GuideOp.MouseLeave += new EventHandler(this.GuideOp_MouseLeave);
            this.GuideOp.MouseHover += new EventHandler(this.GuideOp_MouseHover);
            // 
            // watchTutorial
            // 
            this.watchTutorial.AutoSize = true;
            this.watchTutorial.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.watchTutorial.ForeColor = SystemColors.HotTrack;
            this.watchTutorial.Location = new Point(3, 10);
            this.watchTutorial.Name = "watchTutorial";
            this.watchTutorial.Size = new Size(99, 15);
            this.watchTutorial.TabIndex = 27;
            this.watchTutorial.Text = "Watch Tutorial";
            this.watchTutorial.Click += new EventHandler(this.watchTutorial_Click);
            this.watchTutorial.MouseLeave += new EventHandler(this.watchTutorial_MouseLeave);
            this.watchTutorial.MouseHover += new EventHandler(this.watchTutorial_MouseHover);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(17, 263);
            this.label10.Name = "label10";
            this.label10.Size = new Size(110, 24);
            this.label10.TabIndex = 26;
            this.label10.Text = "Resources";
            // 
            // localgas
            // 
            this.localgas.Columns.AddRange(new ColumnHeader[] { this.Mix, this.Type, this.Comp1 });
            this.localgas.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.localgas.FullRowSelect = true;
            this.localgas.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.localgas.HideSelection = false;
            this.localgas.Location = new Point(799, 36);
            this.localgas.MultiSelect = false;
            this.localgas.Name = "localgas";
            this.localgas.ShowItemToolTips = true;
            this.localgas.Size = new Size(344, 282);
            this.localgas.TabIndex = 25;
            this.localgas.UseCompatibleStateImageBehavior = false;
            this.localgas.View = View.Details;
            this.localgas.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.localgas_ItemSelectionChanged);
            // 
            // Mix
            // 
            this.Mix.Text = "Name";
            this.Mix.Width = 101;
            // 
            // Type
            // 
            this.Type.Text = "Type";
            this.Type.Width = 80;
            // 
            // Comp1
            // 
            this.Comp1.Text = "Composition";
            this.Comp1.Width = 600;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = SystemColors.Control;
            this.label9.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(795, 10);
            this.label9.Name = "label9";
            this.label9.Size = new Size(101, 24);
            this.label9.TabIndex = 24;
            this.label9.Text = "My Gases";
            // 
            // remFluid
            // 
            this.remFluid.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.remFluid.Image = FentaVia.Properties.Resources.arrow2;
            this.remFluid.ImageAlign = ContentAlignment.TopCenter;
            this.remFluid.Location = new Point(328, 134);
            this.remFluid.Name = "remFluid";
            this.remFluid.Size = new Size(94, 35);
            this.remFluid.TabIndex = 6;
            this.remFluid.Text = "Remove Gas";
            this.remFluid.TextAlign = ContentAlignment.TopCenter;
            this.remFluid.UseVisualStyleBackColor = true;
            this.remFluid.Click += new EventHandler(this.remFluid_Click);
            // 
            // button1
            // 
            this.button1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = FentaVia.Properties.Resources.arrow;
            this.button1.ImageAlign = ContentAlignment.TopCenter;
            this.button1.Location = new Point(328, 78);
            this.button1.Name = "button1";
            this.button1.Size = new Size(94, 34);
            this.button1.TabIndex = 2;
            this.button1.Text = "Add Gas";
            this.button1.TextAlign = ContentAlignment.TopCenter;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // upgrade
            // 
            this.upgrade.AutoSize = true;
            this.upgrade.Enabled = false;
            this.upgrade.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.upgrade.Location = new Point(1295, 180);
            this.upgrade.Name = "upgrade";
            this.upgrade.Size = new Size(62, 15);
            this.upgrade.TabIndex = 703;
            this.upgrade.Text = "Upgrade";
            this.upgrade.Visible = false;
            this.upgrade.Click += new EventHandler(this.upgrade_Click);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Enabled = false;
            this.label71.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new Point(1280, 180);
            this.label71.Name = "label71";
            this.label71.Size = new Size(11, 15);
            this.label71.TabIndex = 702;
            this.label71.Text = "|";
            this.label71.Visible = false;
            // 
            // buycredit
            // 
            this.buycredit.AutoSize = true;
            this.buycredit.Enabled = false;
            this.buycredit.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buycredit.Location = new Point(1295, 162);
            this.buycredit.Name = "buycredit";
            this.buycredit.Size = new Size(79, 15);
            this.buycredit.TabIndex = 31;
            this.buycredit.Text = "Buy Credits";
            this.buycredit.Visible = false;
            this.buycredit.Click += new EventHandler(this.buycredit_Click);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Enabled = false;
            this.label69.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label69.Location = new Point(1280, 162);
            this.label69.Name = "label69";
            this.label69.Size = new Size(11, 15);
            this.label69.TabIndex = 30;
            this.label69.Text = "|";
            this.label69.Visible = false;
            // 
            // bw
            // 
            this.bw.DoWork += new DoWorkEventHandler(this.bw_DoWork);
            this.bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new Point(2034, 389);
            this.label37.Name = "label37";
            this.label37.Size = new Size(92, 13);
            this.label37.TabIndex = 676;
            this.label37.Text = "T1 Ambient Watts";
            // 
            // T1WattsTB
            // 
            this.T1WattsTB.Location = new Point(2139, 386);
            this.T1WattsTB.Name = "T1WattsTB";
            this.T1WattsTB.Size = new Size(106, 20);
            this.T1WattsTB.TabIndex = 677;
            this.T1WattsTB.Text = "N/A";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new Point(1850, 389);
            this.label38.Name = "label38";
            this.label38.Size = new Size(58, 13);
            this.label38.TabIndex = 674;
            this.label38.Text = "Pressure P";
            // 
            // pressurePTB
            // 
            this.pressurePTB.Location = new Point(1921, 386);
            this.pressurePTB.Name = "pressurePTB";
            this.pressurePTB.Size = new Size(106, 20);
            this.pressurePTB.TabIndex = 675;
            this.pressurePTB.Text = "N/A";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new Point(2262, 386);
            this.label40.Name = "label40";
            this.label40.Size = new Size(61, 13);
            this.label40.TabIndex = 672;
            this.label40.Text = "Flow Profile";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new Point(1614, 389);
            this.label43.Name = "label43";
            this.label43.Size = new Size(90, 13);
            this.label43.TabIndex = 670;
            this.label43.Text = "MeterTune(Span)";
            // 
            // splineSpanTB
            // 
            this.splineSpanTB.Location = new Point(1714, 386);
            this.splineSpanTB.Name = "splineSpanTB";
            this.splineSpanTB.Size = new Size(106, 20);
            this.splineSpanTB.TabIndex = 671;
            this.splineSpanTB.Text = "N/A";
            // 
            // MeasuredTextBox3
            // 
            this.MeasuredTextBox3.Location = new Point(1718, 427);
            this.MeasuredTextBox3.Name = "MeasuredTextBox3";
            this.MeasuredTextBox3.Size = new Size(106, 20);
            this.MeasuredTextBox3.TabIndex = 645;
            this.MeasuredTextBox3.Text = "N/A";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new Point(1429, 389);
            this.label44.Name = "label44";
            this.label44.Size = new Size(56, 13);
            this.label44.TabIndex = 640;
            this.label44.Text = "Cali Points";
            // 
            // CaliPointsTextBox
            // 
            this.CaliPointsTextBox.Location = new Point(1493, 386);
            this.CaliPointsTextBox.Name = "CaliPointsTextBox";
            this.CaliPointsTextBox.Size = new Size(106, 20);
            this.CaliPointsTextBox.TabIndex = 641;
            this.CaliPointsTextBox.Text = "N/A";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new Point(1432, 430);
            this.label55.Name = "label55";
            this.label55.Size = new Size(54, 13);
            this.label55.TabIndex = 642;
            this.label55.Text = "Measured";
            // 
            // MeasuredTextBox1
            // 
            this.MeasuredTextBox1.Location = new Point(1492, 427);
            this.MeasuredTextBox1.Name = "MeasuredTextBox1";
            this.MeasuredTextBox1.Size = new Size(106, 20);
            this.MeasuredTextBox1.TabIndex = 643;
            this.MeasuredTextBox1.Text = "N/A";
            // 
            // MeasuredTextBox2
            // 
            this.MeasuredTextBox2.Location = new Point(1605, 427);
            this.MeasuredTextBox2.Name = "MeasuredTextBox2";
            this.MeasuredTextBox2.Size = new Size(106, 20);
            this.MeasuredTextBox2.TabIndex = 644;
            this.MeasuredTextBox2.Text = "N/A";
            // 
            // MeasuredTextBox4
            // 
            this.MeasuredTextBox4.Location = new Point(1832, 427);
            this.MeasuredTextBox4.Name = "MeasuredTextBox4";
            this.MeasuredTextBox4.Size = new Size(106, 20);
            this.MeasuredTextBox4.TabIndex = 646;
            this.MeasuredTextBox4.Text = "N/A";
            // 
            // MeasuredTextBox5
            // 
            this.MeasuredTextBox5.Location = new Point(1944, 427);
            this.MeasuredTextBox5.Name = "MeasuredTextBox5";
            this.MeasuredTextBox5.Size = new Size(106, 20);
            this.MeasuredTextBox5.TabIndex = 647;
            this.MeasuredTextBox5.Text = "N/A";
            // 
            // MeasuredTextBox6
            // 
            this.MeasuredTextBox6.Location = new Point(2058, 427);
            this.MeasuredTextBox6.Name = "MeasuredTextBox6";
            this.MeasuredTextBox6.Size = new Size(106, 20);
            this.MeasuredTextBox6.TabIndex = 648;
            this.MeasuredTextBox6.Text = "N/A";
            // 
            // MeasuredTextBox7
            // 
            this.MeasuredTextBox7.Location = new Point(2171, 427);
            this.MeasuredTextBox7.Name = "MeasuredTextBox7";
            this.MeasuredTextBox7.Size = new Size(106, 20);
            this.MeasuredTextBox7.TabIndex = 649;
            this.MeasuredTextBox7.Text = "N/A";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new Point(1537, 412);
            this.label54.Name = "label54";
            this.label54.Size = new Size(13, 13);
            this.label54.TabIndex = 650;
            this.label54.Text = "1";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new Point(1654, 412);
            this.label53.Name = "label53";
            this.label53.Size = new Size(13, 13);
            this.label53.TabIndex = 651;
            this.label53.Text = "2";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new Point(1768, 412);
            this.label52.Name = "label52";
            this.label52.Size = new Size(13, 13);
            this.label52.TabIndex = 652;
            this.label52.Text = "3";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new Point(1880, 412);
            this.label51.Name = "label51";
            this.label51.Size = new Size(13, 13);
            this.label51.TabIndex = 653;
            this.label51.Text = "4";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new Point(1988, 412);
            this.label50.Name = "label50";
            this.label50.Size = new Size(13, 13);
            this.label50.TabIndex = 654;
            this.label50.Text = "5";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new Point(2100, 412);
            this.label49.Name = "label49";
            this.label49.Size = new Size(13, 13);
            this.label49.TabIndex = 655;
            this.label49.Text = "6";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new Point(2216, 412);
            this.label48.Name = "label48";
            this.label48.Size = new Size(13, 13);
            this.label48.TabIndex = 656;
            this.label48.Text = "7";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new Point(1446, 457);
            this.label57.Name = "label57";
            this.label57.Size = new Size(37, 13);
            this.label57.TabIndex = 660;
            this.label57.Text = "Actual";
            // 
            // ActualTextBox1
            // 
            this.ActualTextBox1.Location = new Point(1492, 454);
            this.ActualTextBox1.Name = "ActualTextBox1";
            this.ActualTextBox1.Size = new Size(106, 20);
            this.ActualTextBox1.TabIndex = 661;
            this.ActualTextBox1.Text = "N/A";
            // 
            // ActualTextBox2
            // 
            this.ActualTextBox2.Location = new Point(1605, 454);
            this.ActualTextBox2.Name = "ActualTextBox2";
            this.ActualTextBox2.Size = new Size(106, 20);
            this.ActualTextBox2.TabIndex = 662;
            this.ActualTextBox2.Text = "N/A";
            // 
            // ActualTextBox3
            // 
            this.ActualTextBox3.Location = new Point(1718, 454);
            this.ActualTextBox3.Name = "ActualTextBox3";
            this.ActualTextBox3.Size = new Size(106, 20);
            this.ActualTextBox3.TabIndex = 663;
            this.ActualTextBox3.Text = "N/A";
            // 
            // ActualTextBox4
            // 
            this.ActualTextBox4.Location = new Point(1832, 454);
            this.ActualTextBox4.Name = "ActualTextBox4";
            this.ActualTextBox4.Size = new Size(106, 20);
            this.ActualTextBox4.TabIndex = 664;
            this.ActualTextBox4.Text = "N/A";
            // 
            // ActualTextBox5
            // 
            this.ActualTextBox5.Location = new Point(1944, 454);
            this.ActualTextBox5.Name = "ActualTextBox5";
            this.ActualTextBox5.Size = new Size(106, 20);
            this.ActualTextBox5.TabIndex = 665;
            this.ActualTextBox5.Text = "N/A";
            // 
            // ActualTextBox6
            // 
            this.ActualTextBox6.Location = new Point(2058, 454);
            this.ActualTextBox6.Name = "ActualTextBox6";
            this.ActualTextBox6.Size = new Size(106, 20);
            this.ActualTextBox6.TabIndex = 666;
            this.ActualTextBox6.Text = "N/A";
            // 
            // ActualTextBox7
            // 
            this.ActualTextBox7.Location = new Point(2171, 454);
            this.ActualTextBox7.Name = "ActualTextBox7";
            this.ActualTextBox7.Size = new Size(106, 20);
            this.ActualTextBox7.TabIndex = 667;
            this.ActualTextBox7.Text = "N/A";
            // 
            // Version
            // 
            this.Version.AutoSize = true;
            this.Version.Location = new Point(1896, 89);
            this.Version.Name = "Version";
            this.Version.Size = new Size(48, 13);
            this.Version.TabIndex = 639;
            this.Version.Text = "Version: ";
            // 
            // textSIPName
            // 
            this.textSIPName.Location = new Point(1748, 86);
            this.textSIPName.Name = "textSIPName";
            this.textSIPName.Size = new Size(106, 20);
            this.textSIPName.TabIndex = 638;
            this.textSIPName.Text = "N/A";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new Point(1665, 89);
            this.label41.Name = "label41";
            this.label41.Size = new Size(55, 13);
            this.label41.TabIndex = 637;
            this.label41.Text = "SIP Name";
            // 
            // ZeroCutoffTB
            // 
            this.ZeroCutoffTB.Location = new Point(1748, 116);
            this.ZeroCutoffTB.Name = "ZeroCutoffTB";
            this.ZeroCutoffTB.Size = new Size(106, 20);
            this.ZeroCutoffTB.TabIndex = 636;
            this.ZeroCutoffTB.Text = "N/A";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(1662, 118);
            this.label14.Name = "label14";
            this.label14.Size = new Size(60, 13);
            this.label14.TabIndex = 635;
            this.label14.Text = "Zero Cutoff";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new Point(2248, 313);
            this.label29.Name = "label29";
            this.label29.Size = new Size(19, 13);
            this.label29.TabIndex = 632;
            this.label29.Text = "16";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(2132, 313);
            this.label30.Name = "label30";
            this.label30.Size = new Size(19, 13);
            this.label30.TabIndex = 631;
            this.label30.Text = "15";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(2020, 313);
            this.label31.Name = "label31";
            this.label31.Size = new Size(19, 13);
            this.label31.TabIndex = 630;
            this.label31.Text = "14";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new Point(1912, 313);
            this.label32.Name = "label32";
            this.label32.Size = new Size(19, 13);
            this.label32.TabIndex = 629;
            this.label32.Text = "13";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new Point(1800, 313);
            this.label33.Name = "label33";
            this.label33.Size = new Size(19, 13);
            this.label33.TabIndex = 628;
            this.label33.Text = "12";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new Point(1686, 313);
            this.label34.Name = "label34";
            this.label34.Size = new Size(19, 13);
            this.label34.TabIndex = 627;
            this.label34.Text = "11";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new Point(1569, 313);
            this.label35.Name = "label35";
            this.label35.Size = new Size(19, 13);
            this.label35.TabIndex = 626;
            this.label35.Text = "10";
            // 
            // BTextBox16
            // 
            this.BTextBox16.Location = new Point(2203, 328);
            this.BTextBox16.Name = "BTextBox16";
            this.BTextBox16.Size = new Size(106, 20);
            this.BTextBox16.TabIndex = 625;
            this.BTextBox16.Text = "N/A";
            // 
            // BTextBox15
            // 
            this.BTextBox15.Location = new Point(2090, 328);
            this.BTextBox15.Name = "BTextBox15";
            this.BTextBox15.Size = new Size(106, 20);
            this.BTextBox15.TabIndex = 624;
            this.BTextBox15.Text = "N/A";
            // 
            // BTextBox14
            // 
            this.BTextBox14.Location = new Point(1976, 328);
            this.BTextBox14.Name = "BTextBox14";
            this.BTextBox14.Size = new Size(106, 20);
            this.BTextBox14.TabIndex = 623;
            this.BTextBox14.Text = "N/A";
            // 
            // BTextBox13
            // 
            this.BTextBox13.Location = new Point(1864, 328);
            this.BTextBox13.Name = "BTextBox13";
            this.BTextBox13.Size = new Size(106, 20);
            this.BTextBox13.TabIndex = 622;
            this.BTextBox13.Text = "N/A";
            // 
            // BTextBox12
            // 
            this.BTextBox12.Location = new Point(1750, 328);
            this.BTextBox12.Name = "BTextBox12";
            this.BTextBox12.Size = new Size(106, 20);
            this.BTextBox12.TabIndex = 621;
            this.BTextBox12.Text = "N/A";
            // 
            // BTextBox11
            // 
            this.BTextBox11.Location = new Point(1637, 328);
            this.BTextBox11.Name = "BTextBox11";
            this.BTextBox11.Size = new Size(106, 20);
            this.BTextBox11.TabIndex = 620;
            this.BTextBox11.Text = "N/A";
            // 
            // BTextBox10
            // 
            this.BTextBox10.Location = new Point(1524, 328);
            this.BTextBox10.Name = "BTextBox10";
            this.BTextBox10.Size = new Size(106, 20);
            this.BTextBox10.TabIndex = 619;
            this.BTextBox10.Text = "N/A";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(2248, 271);
            this.label17.Name = "label17";
            this.label17.Size = new Size(13, 13);
            this.label17.TabIndex = 615;
            this.label17.Text = "7";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(2132, 271);
            this.label18.Name = "label18";
            this.label18.Size = new Size(13, 13);
            this.label18.TabIndex = 614;
            this.label18.Text = "6";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(2020, 271);
            this.label19.Name = "label19";
            this.label19.Size = new Size(13, 13);
            this.label19.TabIndex = 613;
            this.label19.Text = "5";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(1912, 271);
            this.label20.Name = "label20";
            this.label20.Size = new Size(13, 13);
            this.label20.TabIndex = 612;
            this.label20.Text = "4";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(1800, 271);
            this.label21.Name = "label21";
            this.label21.Size = new Size(13, 13);
            this.label21.TabIndex = 611;
            this.label21.Text = "3";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(1686, 271);
            this.label22.Name = "label22";
            this.label22.Size = new Size(13, 13);
            this.label22.TabIndex = 610;
            this.label22.Text = "2";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(1569, 271);
            this.label23.Name = "label23";
            this.label23.Size = new Size(13, 13);
            this.label23.TabIndex = 609;
            this.label23.Text = "1";
            // 
            // BTextBox7
            // 
            this.BTextBox7.Location = new Point(2203, 286);
            this.BTextBox7.Name = "BTextBox7";
            this.BTextBox7.Size = new Size(106, 20);
            this.BTextBox7.TabIndex = 608;
            this.BTextBox7.Text = "N/A";
            // 
            // BTextBox6
            // 
            this.BTextBox6.Location = new Point(2090, 286);
            this.BTextBox6.Name = "BTextBox6";
            this.BTextBox6.Size = new Size(106, 20);
            this.BTextBox6.TabIndex = 607;
            this.BTextBox6.Text = "N/A";
            // 
            // BTextBox5
            // 
            this.BTextBox5.Location = new Point(1976, 286);
            this.BTextBox5.Name = "BTextBox5";
            this.BTextBox5.Size = new Size(106, 20);
            this.BTextBox5.TabIndex = 606;
            this.BTextBox5.Text = "N/A";
            // 
            // BTextBox4
            // 
            this.BTextBox4.Location = new Point(1864, 286);
            this.BTextBox4.Name = "BTextBox4";
            this.BTextBox4.Size = new Size(106, 20);
            this.BTextBox4.TabIndex = 605;
            this.BTextBox4.Text = "N/A";
            // 
            // BTextBox3
            // 
            this.BTextBox3.Location = new Point(1750, 286);
            this.BTextBox3.Name = "BTextBox3";
            this.BTextBox3.Size = new Size(106, 20);
            this.BTextBox3.TabIndex = 604;
            this.BTextBox3.Text = "N/A";
            // 
            // BTextBox2
            // 
            this.BTextBox2.Location = new Point(1637, 286);
            this.BTextBox2.Name = "BTextBox2";
            this.BTextBox2.Size = new Size(106, 20);
            this.BTextBox2.TabIndex = 603;
            this.BTextBox2.Text = "N/A";
            // 
            // BTextBox1
            // 
            this.BTextBox1.Location = new Point(1524, 286);
            this.BTextBox1.Name = "BTextBox1";
            this.BTextBox1.Size = new Size(106, 20);
            this.BTextBox1.TabIndex = 602;
            this.BTextBox1.Text = "N/A";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(1484, 286);
            this.label24.Name = "label24";
            this.label24.Size = new Size(13, 13);
            this.label24.TabIndex = 601;
            this.label24.Text = "b";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(2245, 170);
            this.label16.Name = "label16";
            this.label16.Size = new Size(13, 13);
            this.label16.TabIndex = 600;
            this.label16.Text = "7";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(2130, 170);
            this.label15.Name = "label15";
            this.label15.Size = new Size(13, 13);
            this.label15.TabIndex = 599;
            this.label15.Text = "6";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new Point(2018, 170);
            this.label26.Name = "label26";
            this.label26.Size = new Size(13, 13);
            this.label26.TabIndex = 598;
            this.label26.Text = "5";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(1909, 170);
            this.label27.Name = "label27";
            this.label27.Size = new Size(13, 13);
            this.label27.TabIndex = 597;
            this.label27.Text = "4";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new Point(1797, 170);
            this.label36.Name = "label36";
            this.label36.Size = new Size(13, 13);
            this.label36.TabIndex = 596;
            this.label36.Text = "3";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new Point(1684, 170);
            this.label39.Name = "label39";
            this.label39.Size = new Size(13, 13);
            this.label39.TabIndex = 595;
            this.label39.Text = "2";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new Point(1567, 170);
            this.label42.Name = "label42";
            this.label42.Size = new Size(13, 13);
            this.label42.TabIndex = 594;
            this.label42.Text = "1";
            // 
            // BPrTextBox7
            // 
            this.BPrTextBox7.Location = new Point(2202, 238);
            this.BPrTextBox7.Name = "BPrTextBox7";
            this.BPrTextBox7.Size = new Size(106, 20);
            this.BPrTextBox7.TabIndex = 593;
            this.BPrTextBox7.Text = "N/A";
            // 
            // BPrTextBox6
            // 
            this.BPrTextBox6.Location = new Point(2088, 238);
            this.BPrTextBox6.Name = "BPrTextBox6";
            this.BPrTextBox6.Size = new Size(106, 20);
            this.BPrTextBox6.TabIndex = 592;
            this.BPrTextBox6.Text = "N/A";
            // 
            // BPrTextBox5
            // 
            this.BPrTextBox5.Location = new Point(1976, 238);
            this.BPrTextBox5.Name = "BPrTextBox5";
            this.BPrTextBox5.Size = new Size(106, 20);
            this.BPrTextBox5.TabIndex = 591;
            this.BPrTextBox5.Text = "N/A";
            // 
            // BPrTextBox4
            // 
            this.BPrTextBox4.Location = new Point(1862, 238);
            this.BPrTextBox4.Name = "BPrTextBox4";
            this.BPrTextBox4.Size = new Size(106, 20);
            this.BPrTextBox4.TabIndex = 590;
            this.BPrTextBox4.Text = "N/A";
            // 
            // BPrTextBox3
            // 
            this.BPrTextBox3.Location = new Point(1749, 238);
            this.BPrTextBox3.Name = "BPrTextBox3";
            this.BPrTextBox3.Size = new Size(106, 20);
            this.BPrTextBox3.TabIndex = 589;
            this.BPrTextBox3.Text = "N/A";
            // 
            // BPrTextBox2
            // 
            this.BPrTextBox2.Location = new Point(1636, 238);
            this.BPrTextBox2.Name = "BPrTextBox2";
            this.BPrTextBox2.Size = new Size(106, 20);
            this.BPrTextBox2.TabIndex = 588;
            this.BPrTextBox2.Text = "N/A";
            // 
            // BPrTextBox1
            // 
            this.BPrTextBox1.Location = new Point(1523, 238);
            this.BPrTextBox1.Name = "BPrTextBox1";
            this.BPrTextBox1.Size = new Size(106, 20);
            this.BPrTextBox1.TabIndex = 587;
            this.BPrTextBox1.Text = "N/A";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new Point(1472, 238);
            this.label45.Name = "label45";
            this.label45.Size = new Size(24, 13);
            this.label45.TabIndex = 586;
            this.label45.Text = "BPr";
            // 
            // AMuTextBox7
            // 
            this.AMuTextBox7.Location = new Point(2202, 211);
            this.AMuTextBox7.Name = "AMuTextBox7";
            this.AMuTextBox7.Size = new Size(106, 20);
            this.AMuTextBox7.TabIndex = 585;
            this.AMuTextBox7.Text = "N/A";
            // 
            // AMuTextBox6
            // 
            this.AMuTextBox6.Location = new Point(2088, 211);
            this.AMuTextBox6.Name = "AMuTextBox6";
            this.AMuTextBox6.Size = new Size(106, 20);
            this.AMuTextBox6.TabIndex = 584;
            this.AMuTextBox6.Text = "N/A";
            // 
            // AMuTextBox5
            // 
            this.AMuTextBox5.Location = new Point(1976, 211);
            this.AMuTextBox5.Name = "AMuTextBox5";
            this.AMuTextBox5.Size = new Size(106, 20);
            this.AMuTextBox5.TabIndex = 583;
            this.AMuTextBox5.Text = "N/A";
            // 
            // AMuTextBox4
            // 
            this.AMuTextBox4.Location = new Point(1862, 211);
            this.AMuTextBox4.Name = "AMuTextBox4";
            this.AMuTextBox4.Size = new Size(106, 20);
            this.AMuTextBox4.TabIndex = 582;
            this.AMuTextBox4.Text = "N/A";
            // 
            // AMuTextBox3
            // 
            this.AMuTextBox3.Location = new Point(1749, 211);
            this.AMuTextBox3.Name = "AMuTextBox3";
            this.AMuTextBox3.Size = new Size(106, 20);
            this.AMuTextBox3.TabIndex = 581;
            this.AMuTextBox3.Text = "N/A";
            // 
            // AMuTextBox2
            // 
            this.AMuTextBox2.Location = new Point(1636, 211);
            this.AMuTextBox2.Name = "AMuTextBox2";
            this.AMuTextBox2.Size = new Size(106, 20);
            this.AMuTextBox2.TabIndex = 580;
            this.AMuTextBox2.Text = "N/A";
            // 
            // AMuTextBox1
            // 
            this.AMuTextBox1.Location = new Point(1523, 211);
            this.AMuTextBox1.Name = "AMuTextBox1";
            this.AMuTextBox1.Size = new Size(106, 20);
            this.AMuTextBox1.TabIndex = 579;
            this.AMuTextBox1.Text = "N/A";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new Point(1471, 214);
            this.label46.Name = "label46";
            this.label46.Size = new Size(29, 13);
            this.label46.TabIndex = 578;
            this.label46.Text = "AMu";
            // 
            // AkTextBox7
            // 
            this.AkTextBox7.Location = new Point(2200, 185);
            this.AkTextBox7.Name = "AkTextBox7";
            this.AkTextBox7.Size = new Size(106, 20);
            this.AkTextBox7.TabIndex = 577;
            this.AkTextBox7.Text = "N/A";
            // 
            // AkTextBox6
            // 
            this.AkTextBox6.Location = new Point(2088, 185);
            this.AkTextBox6.Name = "AkTextBox6";
            this.AkTextBox6.Size = new Size(106, 20);
            this.AkTextBox6.TabIndex = 576;
            this.AkTextBox6.Text = "N/A";
            // 
            // AkTextBox5
            // 
            this.AkTextBox5.Location = new Point(1974, 185);
            this.AkTextBox5.Name = "AkTextBox5";
            this.AkTextBox5.Size = new Size(106, 20);
            this.AkTextBox5.TabIndex = 575;
            this.AkTextBox5.Text = "N/A";
            // 
            // AkTextBox4
            // 
            this.AkTextBox4.Location = new Point(1861, 185);
            this.AkTextBox4.Name = "AkTextBox4";
            this.AkTextBox4.Size = new Size(106, 20);
            this.AkTextBox4.TabIndex = 574;
            this.AkTextBox4.Text = "N/A";
            // 
            // AkTextBox3
            // 
            this.AkTextBox3.Location = new Point(1748, 185);
            this.AkTextBox3.Name = "AkTextBox3";
            this.AkTextBox3.Size = new Size(106, 20);
            this.AkTextBox3.TabIndex = 573;
            this.AkTextBox3.Text = "N/A";
            // 
            // AkTextBox2
            // 
            this.AkTextBox2.Location = new Point(1635, 185);
            this.AkTextBox2.Name = "AkTextBox2";
            this.AkTextBox2.Size = new Size(106, 20);
            this.AkTextBox2.TabIndex = 572;
            this.AkTextBox2.Text = "N/A";
            // 
            // AkTextBox1
            // 
            this.AkTextBox1.Location = new Point(1522, 185);
            this.AkTextBox1.Name = "AkTextBox1";
            this.AkTextBox1.Size = new Size(106, 20);
            this.AkTextBox1.TabIndex = 571;
            this.AkTextBox1.Text = "N/A";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new Point(1476, 188);
            this.label56.Name = "label56";
            this.label56.Size = new Size(20, 13);
            this.label56.TabIndex = 570;
            this.label56.Text = "Ak";
            // 
            // AzTextBox2
            // 
            this.AzTextBox2.Location = new Point(1862, 148);
            this.AzTextBox2.Name = "AzTextBox2";
            this.AzTextBox2.Size = new Size(106, 20);
            this.AzTextBox2.TabIndex = 569;
            this.AzTextBox2.Text = "N/A";
            // 
            // AzTextBox1
            // 
            this.AzTextBox1.Location = new Point(1748, 148);
            this.AzTextBox1.Name = "AzTextBox1";
            this.AzTextBox1.Size = new Size(106, 20);
            this.AzTextBox1.TabIndex = 568;
            this.AzTextBox1.Text = "N/A";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new Point(1704, 151);
            this.label58.Name = "label58";
            this.label58.Size = new Size(19, 13);
            this.label58.TabIndex = 567;
            this.label58.Text = "Az";
            // 
            // RgTextBox
            // 
            this.RgTextBox.Location = new Point(1524, 148);
            this.RgTextBox.Name = "RgTextBox";
            this.RgTextBox.Size = new Size(106, 20);
            this.RgTextBox.TabIndex = 566;
            this.RgTextBox.Text = "N/A";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new Point(1490, 151);
            this.label59.Name = "label59";
            this.label59.Size = new Size(21, 13);
            this.label59.TabIndex = 565;
            this.label59.Text = "Rg";
            // 
            // FullscaleTextBox
            // 
            this.FullscaleTextBox.Location = new Point(1522, 114);
            this.FullscaleTextBox.Name = "FullscaleTextBox";
            this.FullscaleTextBox.Size = new Size(106, 20);
            this.FullscaleTextBox.TabIndex = 564;
            this.FullscaleTextBox.Text = "N/A";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new Point(1464, 117);
            this.label60.Name = "label60";
            this.label60.Size = new Size(53, 13);
            this.label60.TabIndex = 563;
            this.label60.Text = "Full Scale";
            // 
            // GasNameTextBox
            // 
            this.GasNameTextBox.Location = new Point(1522, 86);
            this.GasNameTextBox.Name = "GasNameTextBox";
            this.GasNameTextBox.Size = new Size(106, 20);
            this.GasNameTextBox.TabIndex = 562;
            this.GasNameTextBox.Text = "N/A";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new Point(1458, 89);
            this.label61.Name = "label61";
            this.label61.Size = new Size(57, 13);
            this.label61.TabIndex = 561;
            this.label61.Text = "Gas Name";
            // 
            // lockCalCB
            // 
            this.lockCalCB.FormattingEnabled = true;
            this.lockCalCB.Items.AddRange(new object[] { "DryCal w/Air", "WetCal", "DryCal w/Unique" });
            this.lockCalCB.Location = new Point(1574, 41);
            this.lockCalCB.Name = "lockCalCB";
            this.lockCalCB.Size = new Size(114, 21);
            this.lockCalCB.TabIndex = 559;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new Point(1439, 41);
            this.label62.Name = "label62";
            this.label62.Size = new Size(121, 16);
            this.label62.TabIndex = 560;
            this.label62.Text = "Factory Calibrated:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(2456, 386);
            this.label25.Name = "label25";
            this.label25.Size = new Size(82, 13);
            this.label25.TabIndex = 694;
            this.label25.Text = "Manual FP Calc";
            // 
            // fpAct
            // 
            this.fpAct.AutoSize = true;
            this.fpAct.Enabled = false;
            this.fpAct.Location = new Point(2546, 386);
            this.fpAct.Name = "fpAct";
            this.fpAct.Size = new Size(15, 14);
            this.fpAct.TabIndex = 693;
            this.fpAct.UseVisualStyleBackColor = true;
            this.fpAct.Visible = false;
            // 
            // splineProfileTB
            // 
            this.splineProfileTB.Location = new Point(2336, 384);
            this.splineProfileTB.Name = "splineProfileTB";
            this.splineProfileTB.Size = new Size(106, 20);
            this.splineProfileTB.TabIndex = 692;
            this.splineProfileTB.Text = "N/A";
            // 
            // MeasuredTextBox8
            // 
            this.MeasuredTextBox8.Location = new Point(2286, 427);
            this.MeasuredTextBox8.Name = "MeasuredTextBox8";
            this.MeasuredTextBox8.Size = new Size(106, 20);
            this.MeasuredTextBox8.TabIndex = 684;
            this.MeasuredTextBox8.Text = "N/A";
            // 
            // MeasuredTextBox9
            // 
            this.MeasuredTextBox9.Location = new Point(2399, 427);
            this.MeasuredTextBox9.Name = "MeasuredTextBox9";
            this.MeasuredTextBox9.Size = new Size(106, 20);
            this.MeasuredTextBox9.TabIndex = 685;
            this.MeasuredTextBox9.Text = "N/A";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new Point(2444, 412);
            this.label28.Name = "label28";
            this.label28.Size = new Size(13, 13);
            this.label28.TabIndex = 686;
            this.label28.Text = "9";
            // 
            // MeasuredTextBox10
            // 
            this.MeasuredTextBox10.Location = new Point(2512, 427);
            this.MeasuredTextBox10.Name = "MeasuredTextBox10";
            this.MeasuredTextBox10.Size = new Size(106, 20);
            this.MeasuredTextBox10.TabIndex = 687;
            this.MeasuredTextBox10.Text = "N/A";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new Point(2022, 397);
            this.label47.Name = "label47";
            this.label47.Size = new Size(19, 13);
            this.label47.TabIndex = 688;
            this.label47.Text = "10";
            // 
            // ActualTextBox10
            // 
            this.ActualTextBox10.Location = new Point(2512, 454);
            this.ActualTextBox10.Name = "ActualTextBox10";
            this.ActualTextBox10.Size = new Size(106, 20);
            this.ActualTextBox10.TabIndex = 691;
            this.ActualTextBox10.Text = "N/A";
            // 
            // ActualTextBox9
            // 
            this.ActualTextBox9.Location = new Point(2399, 454);
            this.ActualTextBox9.Name = "ActualTextBox9";
            this.ActualTextBox9.Size = new Size(106, 20);
            this.ActualTextBox9.TabIndex = 690;
            this.ActualTextBox9.Text = "N/A";
            // 
            // ActualTextBox8
            // 
            this.ActualTextBox8.Location = new Point(2286, 454);
            this.ActualTextBox8.Name = "ActualTextBox8";
            this.ActualTextBox8.Size = new Size(106, 20);
            this.ActualTextBox8.TabIndex = 689;
            this.ActualTextBox8.Text = "N/A";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new Point(2363, 313);
            this.label63.Name = "label63";
            this.label63.Size = new Size(19, 13);
            this.label63.TabIndex = 683;
            this.label63.Text = "17";
            // 
            // BTextBox17
            // 
            this.BTextBox17.Location = new Point(2318, 328);
            this.BTextBox17.Name = "BTextBox17";
            this.BTextBox17.Size = new Size(106, 20);
            this.BTextBox17.TabIndex = 682;
            this.BTextBox17.Text = "N/A";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new Point(2476, 271);
            this.label64.Name = "label64";
            this.label64.Size = new Size(13, 13);
            this.label64.TabIndex = 681;
            this.label64.Text = "9";
            // 
            // BTextBox9
            // 
            this.BTextBox9.Location = new Point(2431, 286);
            this.BTextBox9.Name = "BTextBox9";
            this.BTextBox9.Size = new Size(106, 20);
            this.BTextBox9.TabIndex = 680;
            this.BTextBox9.Text = "N/A";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new Point(2363, 271);
            this.label65.Name = "label65";
            this.label65.Size = new Size(13, 13);
            this.label65.TabIndex = 679;
            this.label65.Text = "8";
            // 
            // BTextBox8
            // 
            this.BTextBox8.Location = new Point(2318, 286);
            this.BTextBox8.Name = "BTextBox8";
            this.BTextBox8.Size = new Size(106, 20);
            this.BTextBox8.TabIndex = 678;
            this.BTextBox8.Text = "N/A";
            // 
            // mType
            // 
            this.mType.FormattingEnabled = true;
            this.mType.Items.AddRange(new object[] { "640i", "780i" });
            this.mType.Location = new Point(1976, 68);
            this.mType.Name = "mType";
            this.mType.Size = new Size(114, 21);
            this.mType.TabIndex = 696;
            // 
            // gasIndex
            // 
            this.gasIndex.FormattingEnabled = true;
            this.gasIndex.Location = new Point(1766, 54);
            this.gasIndex.Name = "gasIndex";
            this.gasIndex.Size = new Size(191, 21);
            this.gasIndex.TabIndex = 697;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label66.Location = new Point(942, 176);
            this.label66.Name = "label66";
            this.label66.Size = new Size(121, 15);
            this.label66.TabIndex = 698;
            this.label66.Text = "License Renewal:";
            // 
            // credit
            // 
            this.credit.AutoSize = true;
            this.credit.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.credit.Location = new Point(1070, 176);
            this.credit.Name = "credit";
            this.credit.Size = new Size(15, 15);
            this.credit.TabIndex = 699;
            this.credit.Text = "?";
            // 
            // account
            // 
            this.account.AutoSize = true;
            this.account.Enabled = false;
            this.account.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.account.Location = new Point(1112, 194);
            this.account.Name = "account";
            this.account.Size = new Size(15, 15);
            this.account.TabIndex = 701;
            this.account.Text = "?";
            this.account.Visible = false;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Enabled = false;
            this.label68.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new Point(1016, 194);
            this.label68.Name = "label68";
            this.label68.Size = new Size(95, 15);
            this.label68.TabIndex = 700;
            this.label68.Text = "Account Type:";
            this.label68.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 700;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // genMixTB
            // 
            this.genMixTB.Location = new Point(1230, 98);
            this.genMixTB.Name = "genMixTB";
            this.genMixTB.Size = new Size(60, 20);
            this.genMixTB.TabIndex = 704;
            this.genMixTB.TextChanged += new EventHandler(this.genMixTB_TextChanged);
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new Point(735, 176);
            this.button2.Name = "button2";
            this.button2.Size = new Size(170, 29);
            this.button2.TabIndex = 29;
            this.button2.Text = "Open qMix Real-Time™";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = FentaVia.Properties.Resources.qmix_header_new;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Location = new Point(1, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(1158, 164);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // GasComp
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(1150, 587);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.genMixTB);
            this.Controls.Add(this.upgrade);
            this.Controls.Add(this.label71);
            this.Controls.Add(this.account);
            this.Controls.Add(this.label68);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buycredit);
            this.Controls.Add(this.mixName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.credit);
            this.Controls.Add(this.label66);
            this.Controls.Add(this.label69);
            this.Controls.Add(this.gasIndex);
            this.Controls.Add(this.Percent);
            this.Controls.Add(this.mType);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.fpAct);
            this.Controls.Add(this.splineProfileTB);
            this.Controls.Add(this.MeasuredTextBox8);
            this.Controls.Add(this.MeasuredTextBox9);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.MeasuredTextBox10);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.ActualTextBox10);
            this.Controls.Add(this.ActualTextBox9);
            this.Controls.Add(this.ActualTextBox8);
            this.Controls.Add(this.label63);
            this.Controls.Add(this.BTextBox17);
            this.Controls.Add(this.label64);
            this.Controls.Add(this.BTextBox9);
            this.Controls.Add(this.label65);
            this.Controls.Add(this.BTextBox8);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.T1WattsTB);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.pressurePTB);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.splineSpanTB);
            this.Controls.Add(this.MeasuredTextBox3);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.CaliPointsTextBox);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.MeasuredTextBox1);
            this.Controls.Add(this.MeasuredTextBox2);
            this.Controls.Add(this.MeasuredTextBox4);
            this.Controls.Add(this.MeasuredTextBox5);
            this.Controls.Add(this.MeasuredTextBox6);
            this.Controls.Add(this.MeasuredTextBox7);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.label51);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.ActualTextBox1);
            this.Controls.Add(this.ActualTextBox2);
            this.Controls.Add(this.ActualTextBox3);
            this.Controls.Add(this.ActualTextBox4);
            this.Controls.Add(this.ActualTextBox5);
            this.Controls.Add(this.ActualTextBox6);
            this.Controls.Add(this.ActualTextBox7);
            this.Controls.Add(this.Version);
            this.Controls.Add(this.textSIPName);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.ZeroCutoffTB);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.BTextBox16);
            this.Controls.Add(this.BTextBox15);
            this.Controls.Add(this.BTextBox14);
            this.Controls.Add(this.BTextBox13);
            this.Controls.Add(this.BTextBox12);
            this.Controls.Add(this.BTextBox11);
            this.Controls.Add(this.BTextBox10);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.BTextBox7);
            this.Controls.Add(this.BTextBox6);
            this.Controls.Add(this.BTextBox5);
            this.Controls.Add(this.BTextBox4);
            this.Controls.Add(this.BTextBox3);
            this.Controls.Add(this.BTextBox2);
            this.Controls.Add(this.BTextBox1);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.BPrTextBox7);
            this.Controls.Add(this.BPrTextBox6);
            this.Controls.Add(this.BPrTextBox5);
            this.Controls.Add(this.BPrTextBox4);
            this.Controls.Add(this.BPrTextBox3);
            this.Controls.Add(this.BPrTextBox2);
            this.Controls.Add(this.BPrTextBox1);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.AMuTextBox7);
            this.Controls.Add(this.AMuTextBox6);
            this.Controls.Add(this.AMuTextBox5);
            this.Controls.Add(this.AMuTextBox4);
            this.Controls.Add(this.AMuTextBox3);
            this.Controls.Add(this.AMuTextBox2);
            this.Controls.Add(this.AMuTextBox1);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.AkTextBox7);
            this.Controls.Add(this.AkTextBox6);
            this.Controls.Add(this.AkTextBox5);
            this.Controls.Add(this.AkTextBox4);
            this.Controls.Add(this.AkTextBox3);
            this.Controls.Add(this.AkTextBox2);
            this.Controls.Add(this.AkTextBox1);
            this.Controls.Add(this.label56);
            this.Controls.Add(this.AzTextBox2);
            this.Controls.Add(this.AzTextBox1);
            this.Controls.Add(this.label58);
            this.Controls.Add(this.RgTextBox);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.FullscaleTextBox);
            this.Controls.Add(this.label60);
            this.Controls.Add(this.GasNameTextBox);
            this.Controls.Add(this.label61);
            this.Controls.Add(this.lockCalCB);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.loadMix);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.HelpButton = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(1166, 626);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(1166, 626);
            this.Name = "GasComp";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "qMix™ Gas Composition";
            this.HelpButtonClicked += new CancelEventHandler(this.GasComp_HelpButtonClicked);
            this.FormClosed += new FormClosedEventHandler(this.GasComp_FormClosed);
            this.Load += new EventHandler(this.GasComp_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
