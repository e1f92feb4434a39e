namespace FentaVia.Validator
{
    partial class HordPressureChannel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HordPressureChannel));
            this.label1 = new System.Windows.Forms.Label();
            this.HordPressureCurrentGain = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.HordPressureCurrentCurrent = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.HordPressureCurrentZeroCurrent = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.HordPressureCurrentFullCurrent = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.correctedSpanTB = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.correctZeroTB = new System.Windows.Forms.TextBox();
            this.SaveSyncButton = new System.Windows.Forms.Button();
            this.enabledCB = new System.Windows.Forms.CheckBox();
            this.label1111 = new System.Windows.Forms.Label();
            this.pressureXDCRFullscaleTB = new System.Windows.Forms.TextBox();
            this.ReturnButton = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.pressUnit = new System.Windows.Forms.ComboBox();
            this.PressureMathUnitLBL = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(80, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Gain:";
            // 
            // HordPressureCurrentGain
            // 
            this.HordPressureCurrentGain.Location = new System.Drawing.Point(117, 38);
            this.HordPressureCurrentGain.Name = "HordPressureCurrentGain";
            this.HordPressureCurrentGain.Size = new System.Drawing.Size(106, 20);
            this.HordPressureCurrentGain.TabIndex = 2;
            this.HordPressureCurrentGain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HordPressureCurrentGain_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(77, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Drive:";
            // 
            // HordPressureCurrentCurrent
            // 
            this.HordPressureCurrentCurrent.Location = new System.Drawing.Point(117, 64);
            this.HordPressureCurrentCurrent.Name = "HordPressureCurrentCurrent";
            this.HordPressureCurrentCurrent.Size = new System.Drawing.Size(106, 20);
            this.HordPressureCurrentCurrent.TabIndex = 4;
            this.HordPressureCurrentCurrent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HordPressureCurrentCurrent_KeyUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(53, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Raw Zero:";
            // 
            // HordPressureCurrentZeroCurrent
            // 
            this.HordPressureCurrentZeroCurrent.Location = new System.Drawing.Point(117, 91);
            this.HordPressureCurrentZeroCurrent.Name = "HordPressureCurrentZeroCurrent";
            this.HordPressureCurrentZeroCurrent.Size = new System.Drawing.Size(106, 20);
            this.HordPressureCurrentZeroCurrent.TabIndex = 6;
            this.HordPressureCurrentZeroCurrent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HordPressureCurrentZeroCurrent_KeyUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Raw Span:";
            // 
            // HordPressureCurrentFullCurrent
            // 
            this.HordPressureCurrentFullCurrent.Location = new System.Drawing.Point(117, 118);
            this.HordPressureCurrentFullCurrent.Name = "HordPressureCurrentFullCurrent";
            this.HordPressureCurrentFullCurrent.Size = new System.Drawing.Size(106, 20);
            this.HordPressureCurrentFullCurrent.TabIndex = 8;
            this.HordPressureCurrentFullCurrent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HordPressureCurrentFullCurrent_KeyUp);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 174);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Corrected Span:";
            // 
            // correctedSpanTB
            // 
            this.correctedSpanTB.Enabled = false;
            this.correctedSpanTB.Location = new System.Drawing.Point(117, 171);
            this.correctedSpanTB.Name = "correctedSpanTB";
            this.correctedSpanTB.Size = new System.Drawing.Size(106, 20);
            this.correctedSpanTB.TabIndex = 12;
            this.correctedSpanTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.correctedSpanTB_KeyUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(28, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Corrected Zero:";
            // 
            // correctZeroTB
            // 
            this.correctZeroTB.Enabled = false;
            this.correctZeroTB.Location = new System.Drawing.Point(117, 143);
            this.correctZeroTB.Name = "correctZeroTB";
            this.correctZeroTB.Size = new System.Drawing.Size(106, 20);
            this.correctZeroTB.TabIndex = 10;
            this.correctZeroTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.correctZeroTB_KeyUp);
            // 
            // SaveSyncButton
            // 
            this.SaveSyncButton.BackColor = System.Drawing.SystemColors.Control;
            this.SaveSyncButton.Enabled = false;
            this.SaveSyncButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveSyncButton.Location = new System.Drawing.Point(53, 250);
            this.SaveSyncButton.Name = "SaveSyncButton";
            this.SaveSyncButton.Size = new System.Drawing.Size(107, 33);
            this.SaveSyncButton.TabIndex = 14;
            this.SaveSyncButton.Text = "Save";
            this.SaveSyncButton.UseVisualStyleBackColor = false;
            this.SaveSyncButton.Click += new System.EventHandler(this.syncButton_Click);
            // 
            // enabledCB
            // 
            this.enabledCB.AutoSize = true;
            this.enabledCB.Location = new System.Drawing.Point(117, 12);
            this.enabledCB.Name = "enabledCB";
            this.enabledCB.Size = new System.Drawing.Size(65, 17);
            this.enabledCB.TabIndex = 15;
            this.enabledCB.Text = "Enabled";
            this.enabledCB.UseVisualStyleBackColor = true;
            this.enabledCB.CheckedChanged += new System.EventHandler(this.enabledCB_CheckedChanged);
            this.enabledCB.Click += new System.EventHandler(this.enabledCB_Click);
            // 
            // label1111
            // 
            this.label1111.AutoSize = true;
            this.label1111.Location = new System.Drawing.Point(19, 199);
            this.label1111.Name = "label1111";
            this.label1111.Size = new System.Drawing.Size(89, 13);
            this.label1111.TabIndex = 17;
            this.label1111.Text = "XDCR Full Scale:";
            // 
            // pressureXDCRFullscaleTB
            // 
            this.pressureXDCRFullscaleTB.Location = new System.Drawing.Point(117, 196);
            this.pressureXDCRFullscaleTB.Name = "pressureXDCRFullscaleTB";
            this.pressureXDCRFullscaleTB.Size = new System.Drawing.Size(106, 20);
            this.pressureXDCRFullscaleTB.TabIndex = 16;
            this.pressureXDCRFullscaleTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pressureXDCRFullscaleTB_KeyUp);
            // 
            // ReturnButton
            // 
            this.ReturnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReturnButton.Location = new System.Drawing.Point(170, 250);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size(98, 33);
            this.ReturnButton.TabIndex = 38;
            this.ReturnButton.Text = "Exit";
            this.ReturnButton.UseVisualStyleBackColor = true;
            this.ReturnButton.Click += new System.EventHandler(this.ReturnButton_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pressUnit
            // 
            this.pressUnit.FormattingEnabled = true;
            this.pressUnit.Items.AddRange(new object[] {
            "Psia",
            "Psig",
            "Bar A",
            "Bar G",
            "KPa A",
            "KPa G",
            "Kg/Cm² A",
            "Kg/Cm² G",
            "In H2O A",
            "In H2O G",
            "MM H2O A",
            "MM H2O G"});
            this.pressUnit.Location = new System.Drawing.Point(348, 225);
            this.pressUnit.Name = "pressUnit";
            this.pressUnit.Size = new System.Drawing.Size(31, 21);
            this.pressUnit.TabIndex = 39;
            this.pressUnit.SelectionChangeCommitted += new System.EventHandler(this.pressUnit_SelectionChangeCommitted);
            // 
            // PressureMathUnitLBL
            // 
            this.PressureMathUnitLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureMathUnitLBL.Location = new System.Drawing.Point(227, 198);
            this.PressureMathUnitLBL.Name = "PressureMathUnitLBL";
            this.PressureMathUnitLBL.Size = new System.Drawing.Size(92, 17);
            this.PressureMathUnitLBL.TabIndex = 168;
            this.PressureMathUnitLBL.Text = "Units";
            this.PressureMathUnitLBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HordPressureChannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 313);
            this.Controls.Add(this.PressureMathUnitLBL);
            this.Controls.Add(this.pressUnit);
            this.Controls.Add(this.ReturnButton);
            this.Controls.Add(this.label1111);
            this.Controls.Add(this.pressureXDCRFullscaleTB);
            this.Controls.Add(this.enabledCB);
            this.Controls.Add(this.SaveSyncButton);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.correctedSpanTB);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.correctZeroTB);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.HordPressureCurrentFullCurrent);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.HordPressureCurrentZeroCurrent);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.HordPressureCurrentCurrent);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.HordPressureCurrentGain);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(325, 352);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(325, 352);
            this.Name = "HordPressureChannel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pressure Channel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HordPressureChannel_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HordPressureChannel_FormClosed);
            this.Load += new System.EventHandler(this.HordPressureChannel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox HordPressureCurrentGain;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox HordPressureCurrentCurrent;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox HordPressureCurrentZeroCurrent;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox HordPressureCurrentFullCurrent;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox correctedSpanTB;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox correctZeroTB;
        private System.Windows.Forms.Button SaveSyncButton;
        private System.Windows.Forms.CheckBox enabledCB;
        private System.Windows.Forms.Label label1111;
        private System.Windows.Forms.TextBox pressureXDCRFullscaleTB;
        private System.Windows.Forms.Button ReturnButton;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ComboBox pressUnit;
        private System.Windows.Forms.Label PressureMathUnitLBL;
    }
}
