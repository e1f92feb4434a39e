namespace FentaVia.Validator
{
    partial class MeterLowFlowCuttOff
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeterLowFlowCuttOff));
            this.ZeroCutoffTB = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LowFlowCutOffSaveBTN = new System.Windows.Forms.Button();
            this.ReturnButton = new System.Windows.Forms.Button();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ZeroCutoffTB
            // 
            this.ZeroCutoffTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZeroCutoffTB.Location = new System.Drawing.Point(143, 113);
            this.ZeroCutoffTB.Name = "ZeroCutoffTB";
            this.ZeroCutoffTB.Size = new System.Drawing.Size(136, 20);
            this.ZeroCutoffTB.TabIndex = 159;
            this.ZeroCutoffTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ZeroCutoffTB.TextChanged += new System.EventHandler(this.ZeroCutoffTB_TextChanged);
            this.ZeroCutoffTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ZeroCutoffTB_KeyPress);
            this.ZeroCutoffTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ZeroCutoffTB_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(29, 116);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 13);
            this.label1.TabIndex = 158;
            this.label1.Text = "Low Flow Cut Off:";
            // 
            // LowFlowCutOffSaveBTN
            // 
            this.LowFlowCutOffSaveBTN.BackColor = System.Drawing.SystemColors.Control;
            this.LowFlowCutOffSaveBTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LowFlowCutOffSaveBTN.Location = new System.Drawing.Point(104, 163);
            this.LowFlowCutOffSaveBTN.Name = "LowFlowCutOffSaveBTN";
            this.LowFlowCutOffSaveBTN.Size = new System.Drawing.Size(100, 29);
            this.LowFlowCutOffSaveBTN.TabIndex = 160;
            this.LowFlowCutOffSaveBTN.TabStop = false;
            this.LowFlowCutOffSaveBTN.Text = "Save";
            this.LowFlowCutOffSaveBTN.UseVisualStyleBackColor = false;
            this.LowFlowCutOffSaveBTN.Click += new System.EventHandler(this.LowFlowCutOffSaveBTN_Click);
            // 
            // ReturnButton
            // 
            this.ReturnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReturnButton.Location = new System.Drawing.Point(213, 163);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size(100, 29);
            this.ReturnButton.TabIndex = 162;
            this.ReturnButton.TabStop = false;
            this.ReturnButton.Text = "Exit";
            this.ReturnButton.UseVisualStyleBackColor = true;
            this.ReturnButton.Click += new System.EventHandler(this.ReturnButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(51, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(291, 13);
            this.label3.TabIndex = 169;
            this.label3.Text = "Enter Low Flow Cut Off Percent of Flow Full Scale";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(285, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 13);
            this.label4.TabIndex = 170;
            this.label4.Text = "%";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.ReturnButton);
            this.panel1.Controls.Add(this.LowFlowCutOffSaveBTN);
            this.panel1.Controls.Add(this.ZeroCutoffTB);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(423, 288);
            this.panel1.TabIndex = 171;
            // 
            // MeterLowFlowCuttOff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 286);
            this.Controls.Add(this.panel1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(441, 325);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(441, 325);
            this.Name = "MeterLowFlowCuttOff";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Meter Low Flow Cut Off";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.MeterLowFlowCuttOff_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MeterLowFlowCuttOff_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MeterLowFlowCuttOff_FormClosed);
            this.Load += new System.EventHandler(this.MeterLowFlowCuttOff_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.MeterLowFlowCuttOff_HelpRequested);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox ZeroCutoffTB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button LowFlowCutOffSaveBTN;
        private System.Windows.Forms.Button ReturnButton;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
    }
}
