namespace FentaVia.Validator {
  partial class HordTotalizer {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HordTotalizer));
            this.label1 = new System.Windows.Forms.Label();
            this.HordTotalizerBucketTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.HordTotalizerBucketUnitIndexTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.HordTotalizerUnitsIndexTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.HordTotalizerPulseWidth = new System.Windows.Forms.TextBox();
            this.HordTotalizerBucketUnitsCB = new System.Windows.Forms.ComboBox();
            this.HordTotalizerUnitsCB = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.HordTotalizerTotal = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.resetTotalizerButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.hordTotalzierStatusCB = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.hordBucketOverflowCountTB = new System.Windows.Forms.TextBox();
            this.hordResetBucketCountBT = new System.Windows.Forms.Button();
            this.HordTotalizerPulseWidthCB = new System.Windows.Forms.ComboBox();
            this.HordTotalizerUnitsTB = new System.Windows.Forms.TextBox();
            this.HordTotalizerBucketUnitsTB = new System.Windows.Forms.TextBox();
            this.ReturnButton = new System.Windows.Forms.Button();
            this.forceTotalizerRelayCB = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.SaveButton = new System.Windows.Forms.Button();
            this.resetLBL = new System.Windows.Forms.Label();
            this.resetCheck = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(125, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Units Per Pulse:";
            // 
            // HordTotalizerBucketTextBox
            // 
            this.HordTotalizerBucketTextBox.Location = new System.Drawing.Point(208, 96);
            this.HordTotalizerBucketTextBox.Name = "HordTotalizerBucketTextBox";
            this.HordTotalizerBucketTextBox.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerBucketTextBox.TabIndex = 12;
            this.HordTotalizerBucketTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HordTotalizerBucketTextBox_KeyUp);
            this.HordTotalizerBucketTextBox.MouseHover += new System.EventHandler(this.HordTotalizerBucketTextBox_MouseHover);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(461, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Bucket Unit";
            // 
            // HordTotalizerBucketUnitIndexTextBox
            // 
            this.HordTotalizerBucketUnitIndexTextBox.Location = new System.Drawing.Point(641, 67);
            this.HordTotalizerBucketUnitIndexTextBox.Name = "HordTotalizerBucketUnitIndexTextBox";
            this.HordTotalizerBucketUnitIndexTextBox.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerBucketUnitIndexTextBox.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(133, 154);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Totalizer Unit:";
            // 
            // HordTotalizerUnitsIndexTextBox
            // 
            this.HordTotalizerUnitsIndexTextBox.Location = new System.Drawing.Point(454, 140);
            this.HordTotalizerUnitsIndexTextBox.Name = "HordTotalizerUnitsIndexTextBox";
            this.HordTotalizerUnitsIndexTextBox.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerUnitsIndexTextBox.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(138, 182);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Pulse Width:";
            // 
            // HordTotalizerPulseWidth
            // 
            this.HordTotalizerPulseWidth.Location = new System.Drawing.Point(454, 168);
            this.HordTotalizerPulseWidth.Name = "HordTotalizerPulseWidth";
            this.HordTotalizerPulseWidth.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerPulseWidth.TabIndex = 18;
            // 
            // HordTotalizerBucketUnitsCB
            // 
            this.HordTotalizerBucketUnitsCB.FormattingEnabled = true;
            this.HordTotalizerBucketUnitsCB.Items.AddRange(new object[] {
            "SFt3",
            "SFt3",
            "SFt3",
            "SFt3",
            "SFt3",
            "NFt3",
            "NFt3",
            "NFt3",
            "NFt3",
            "NFt3",
            "SM3",
            "SM3",
            "SM3",
            "SM3",
            "SM3",
            "NM3",
            "NM3",
            "NM3",
            "NM3",
            "NM3",
            "SL",
            "SL",
            "SL",
            "SL",
            "SL",
            "NL",
            "NL",
            "NL",
            "NL",
            "NL",
            "Lbs",
            "Lbs",
            "Lbs",
            "Lbs",
            "Lbs",
            "Kg",
            "Kg",
            "Kg",
            "Kg",
            "Kg",
            "Ft",
            "Ft",
            "Ft",
            "Ft",
            "Ft",
            "M",
            "M",
            "M",
            "M",
            "M"});
            this.HordTotalizerBucketUnitsCB.Location = new System.Drawing.Point(747, 67);
            this.HordTotalizerBucketUnitsCB.Name = "HordTotalizerBucketUnitsCB";
            this.HordTotalizerBucketUnitsCB.Size = new System.Drawing.Size(121, 21);
            this.HordTotalizerBucketUnitsCB.TabIndex = 20;
            this.HordTotalizerBucketUnitsCB.SelectedIndexChanged += new System.EventHandler(this.HordTotalizerBucketUnitsCB_SelectedIndexChanged);
            // 
            // HordTotalizerUnitsCB
            // 
            this.HordTotalizerUnitsCB.FormattingEnabled = true;
            this.HordTotalizerUnitsCB.Items.AddRange(new object[] {
            "SCF",
            "SCF",
            "SCF",
            "SCF",
            "SCF",
            "NCF",
            "NCF",
            "NCF",
            "NCF",
            "NCF",
            "SM3",
            "SM3",
            "SM3",
            "SM3",
            "SM3",
            "NM3",
            "NM3",
            "NM3",
            "NM3",
            "NM3",
            "SL",
            "SL",
            "SL",
            "SL",
            "SL",
            "NL",
            "NL",
            "NL",
            "NL",
            "NL",
            "Lbs",
            "Lbs",
            "Lbs",
            "Lbs",
            "Lbs",
            "Kg",
            "Kg",
            "Kg",
            "Kg",
            "Kg",
            "SF",
            "SF",
            "SF",
            "SF",
            "SF",
            "SM",
            "SM",
            "SM",
            "SM",
            "SM"});
            this.HordTotalizerUnitsCB.Location = new System.Drawing.Point(560, 146);
            this.HordTotalizerUnitsCB.Name = "HordTotalizerUnitsCB";
            this.HordTotalizerUnitsCB.Size = new System.Drawing.Size(121, 21);
            this.HordTotalizerUnitsCB.TabIndex = 21;
            this.HordTotalizerUnitsCB.SelectedIndexChanged += new System.EventHandler(this.HordTotalizerUnitsCB_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(99, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "Totalizer Flow Count:";
            // 
            // HordTotalizerTotal
            // 
            this.HordTotalizerTotal.Enabled = false;
            this.HordTotalizerTotal.Location = new System.Drawing.Point(208, 122);
            this.HordTotalizerTotal.Name = "HordTotalizerTotal";
            this.HordTotalizerTotal.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerTotal.TabIndex = 22;
            this.HordTotalizerTotal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HordTotalizerTotal_KeyUp);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // resetTotalizerButton
            // 
            this.resetTotalizerButton.BackColor = System.Drawing.SystemColors.Control;
            this.resetTotalizerButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resetTotalizerButton.Location = new System.Drawing.Point(151, 23);
            this.resetTotalizerButton.Name = "resetTotalizerButton";
            this.resetTotalizerButton.Size = new System.Drawing.Size(144, 32);
            this.resetTotalizerButton.TabIndex = 24;
            this.resetTotalizerButton.Text = "Reset Totalizer";
            this.resetTotalizerButton.UseVisualStyleBackColor = false;
            this.resetTotalizerButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(124, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "Totalizer Status:";
            // 
            // hordTotalzierStatusCB
            // 
            this.hordTotalzierStatusCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hordTotalzierStatusCB.FormattingEnabled = true;
            this.hordTotalzierStatusCB.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.hordTotalzierStatusCB.Location = new System.Drawing.Point(208, 67);
            this.hordTotalzierStatusCB.Name = "hordTotalzierStatusCB";
            this.hordTotalzierStatusCB.Size = new System.Drawing.Size(100, 21);
            this.hordTotalzierStatusCB.TabIndex = 27;
            this.hordTotalzierStatusCB.SelectedIndexChanged += new System.EventHandler(this.hordTotalzierStatusCB_SelectedIndexChanged);
            this.hordTotalzierStatusCB.SelectionChangeCommitted += new System.EventHandler(this.hordTotalzierStatusCB_SelectionChangeCommitted);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(461, 106);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "Bucket Overflow Count:";
            // 
            // hordBucketOverflowCountTB
            // 
            this.hordBucketOverflowCountTB.Location = new System.Drawing.Point(591, 103);
            this.hordBucketOverflowCountTB.Name = "hordBucketOverflowCountTB";
            this.hordBucketOverflowCountTB.Size = new System.Drawing.Size(100, 20);
            this.hordBucketOverflowCountTB.TabIndex = 28;
            // 
            // hordResetBucketCountBT
            // 
            this.hordResetBucketCountBT.Location = new System.Drawing.Point(707, 97);
            this.hordResetBucketCountBT.Name = "hordResetBucketCountBT";
            this.hordResetBucketCountBT.Size = new System.Drawing.Size(120, 31);
            this.hordResetBucketCountBT.TabIndex = 30;
            this.hordResetBucketCountBT.Text = "Reset Count";
            this.hordResetBucketCountBT.UseVisualStyleBackColor = true;
            this.hordResetBucketCountBT.Click += new System.EventHandler(this.hordResetBucketCountBT_Click);
            // 
            // HordTotalizerPulseWidthCB
            // 
            this.HordTotalizerPulseWidthCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HordTotalizerPulseWidthCB.FormattingEnabled = true;
            this.HordTotalizerPulseWidthCB.Items.AddRange(new object[] {
            "Off",
            "50ms",
            "100ms",
            "250ms"});
            this.HordTotalizerPulseWidthCB.Location = new System.Drawing.Point(208, 174);
            this.HordTotalizerPulseWidthCB.Name = "HordTotalizerPulseWidthCB";
            this.HordTotalizerPulseWidthCB.Size = new System.Drawing.Size(100, 21);
            this.HordTotalizerPulseWidthCB.TabIndex = 31;
            this.HordTotalizerPulseWidthCB.SelectedIndexChanged += new System.EventHandler(this.HordTotalizerPulseWidthCB_SelectedIndexChanged);
            this.HordTotalizerPulseWidthCB.SelectionChangeCommitted += new System.EventHandler(this.HordTotalizerPulseWidthCB_SelectionChangeCommitted);
            this.HordTotalizerPulseWidthCB.MouseHover += new System.EventHandler(this.HordTotalizerPulseWidthCB_MouseHover);
            // 
            // HordTotalizerUnitsTB
            // 
            this.HordTotalizerUnitsTB.Enabled = false;
            this.HordTotalizerUnitsTB.Location = new System.Drawing.Point(208, 148);
            this.HordTotalizerUnitsTB.Name = "HordTotalizerUnitsTB";
            this.HordTotalizerUnitsTB.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerUnitsTB.TabIndex = 33;
            this.HordTotalizerUnitsTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HordTotalizerUnitsTB_KeyUp);
            // 
            // HordTotalizerBucketUnitsTB
            // 
            this.HordTotalizerBucketUnitsTB.Location = new System.Drawing.Point(530, 69);
            this.HordTotalizerBucketUnitsTB.Name = "HordTotalizerBucketUnitsTB";
            this.HordTotalizerBucketUnitsTB.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerBucketUnitsTB.TabIndex = 32;
            // 
            // ReturnButton
            // 
            this.ReturnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReturnButton.Location = new System.Drawing.Point(236, 266);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size(144, 32);
            this.ReturnButton.TabIndex = 38;
            this.ReturnButton.Text = "Exit";
            this.ReturnButton.UseVisualStyleBackColor = true;
            this.ReturnButton.Click += new System.EventHandler(this.ReturnButton_Click);
            // 
            // forceTotalizerRelayCB
            // 
            this.forceTotalizerRelayCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.forceTotalizerRelayCB.FormattingEnabled = true;
            this.forceTotalizerRelayCB.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.forceTotalizerRelayCB.Location = new System.Drawing.Point(208, 201);
            this.forceTotalizerRelayCB.Name = "forceTotalizerRelayCB";
            this.forceTotalizerRelayCB.Size = new System.Drawing.Size(100, 21);
            this.forceTotalizerRelayCB.TabIndex = 256;
            this.forceTotalizerRelayCB.SelectedIndexChanged += new System.EventHandler(this.forceTotalizerRelayCB_SelectedIndexChanged);
            this.forceTotalizerRelayCB.SelectionChangeCommitted += new System.EventHandler(this.forceTotalizerRelayCB_SelectionChangeCommitted);
            this.forceTotalizerRelayCB.MouseHover += new System.EventHandler(this.forceTotalizerRelayCB_MouseHover);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(68, 204);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(136, 13);
            this.label10.TabIndex = 255;
            this.label10.Text = "Force Totalizer Relay Pulse";
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // SaveButton
            // 
            this.SaveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveButton.Location = new System.Drawing.Point(71, 265);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(136, 32);
            this.SaveButton.TabIndex = 257;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // resetLBL
            // 
            this.resetLBL.AutoSize = true;
            this.resetLBL.Location = new System.Drawing.Point(98, 229);
            this.resetLBL.Name = "resetLBL";
            this.resetLBL.Size = new System.Drawing.Size(106, 13);
            this.resetLBL.TabIndex = 258;
            this.resetLBL.Text = "Allow Totalizer Reset";
            // 
            // resetCheck
            // 
            this.resetCheck.AutoSize = true;
            this.resetCheck.Location = new System.Drawing.Point(219, 229);
            this.resetCheck.Name = "resetCheck";
            this.resetCheck.Size = new System.Drawing.Size(15, 14);
            this.resetCheck.TabIndex = 259;
            this.resetCheck.UseVisualStyleBackColor = true;
            this.resetCheck.CheckStateChanged += new System.EventHandler(this.resetCheck_CheckStateChanged);
            this.resetCheck.Click += new System.EventHandler(this.resetCheck_Click);
            // 
            // HordTotalizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 319);
            this.Controls.Add(this.resetCheck);
            this.Controls.Add(this.resetLBL);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.forceTotalizerRelayCB);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.ReturnButton);
            this.Controls.Add(this.HordTotalizerUnitsTB);
            this.Controls.Add(this.HordTotalizerBucketUnitsTB);
            this.Controls.Add(this.HordTotalizerPulseWidthCB);
            this.Controls.Add(this.hordResetBucketCountBT);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.hordBucketOverflowCountTB);
            this.Controls.Add(this.hordTotalzierStatusCB);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.resetTotalizerButton);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.HordTotalizerTotal);
            this.Controls.Add(this.HordTotalizerUnitsCB);
            this.Controls.Add(this.HordTotalizerBucketUnitsCB);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.HordTotalizerPulseWidth);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.HordTotalizerUnitsIndexTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.HordTotalizerBucketUnitIndexTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.HordTotalizerBucketTextBox);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(463, 358);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(463, 358);
            this.Name = "HordTotalizer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Totalizer";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HordTotalizer_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HordTotalizer_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HordTotalizer_FormClosed);
            this.Load += new System.EventHandler(this.HordTotalizer_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HordTotalizer_HelpRequested);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ToolTip ToolTip0;
    private System.Windows.Forms.ToolTip ToolTip1;
    private System.Windows.Forms.ToolTip ToolTip3;
    private System.Windows.Forms.ToolTip ToolTip4;
    private System.Windows.Forms.ToolTip ToolTip7;
    private System.Windows.Forms.ToolTip ToolTip8;
    private Progress thisProg;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox HordTotalizerBucketTextBox;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox HordTotalizerBucketUnitIndexTextBox;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox HordTotalizerUnitsIndexTextBox;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox HordTotalizerPulseWidth;
    private System.Windows.Forms.ComboBox HordTotalizerBucketUnitsCB;
    private System.Windows.Forms.ComboBox HordTotalizerUnitsCB;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox HordTotalizerTotal;
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.Button resetTotalizerButton;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.ComboBox hordTotalzierStatusCB;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TextBox hordBucketOverflowCountTB;
    private System.Windows.Forms.Button hordResetBucketCountBT;
    private System.Windows.Forms.ComboBox HordTotalizerPulseWidthCB;
    private System.Windows.Forms.TextBox HordTotalizerUnitsTB;
    private System.Windows.Forms.TextBox HordTotalizerBucketUnitsTB;
    private System.Windows.Forms.Button ReturnButton;
    private System.Windows.Forms.ComboBox forceTotalizerRelayCB;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Timer timer2;
    private System.Windows.Forms.Button SaveButton;
    private System.Windows.Forms.Label resetLBL;
    private System.Windows.Forms.CheckBox resetCheck;
  }
}
