namespace FentaVia.Validator
{
    partial class SplineSpan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplineSpan));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.HordUserGasUnitCB = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.HordUserGasUnitIndexTextBox = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SplineSpanBTN = new System.Windows.Forms.Button();
            this.splineSpanTB = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ReturnButton = new System.Windows.Forms.Button();
            this.FlowDesireSpanTXT = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.basicFlowTextBox = new System.Windows.Forms.TextBox();
            this.FlowActualLBL = new System.Windows.Forms.Label();
            this.SpanDefault = new System.Windows.Forms.Button();
            this.FlowUnitsLBL = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // HordUserGasUnitCB
            // 
            this.HordUserGasUnitCB.FormattingEnabled = true;
            this.HordUserGasUnitCB.Items.AddRange(new object[] {
            "SCFS", "SCFM", "SCFH", "SCFD", "SCFY",
            "NCFS", "NCFM", "NCFH", "NCFD", "NCFY",
            "SM3/sec", "SM3/min", "SM3/hr", "SM3/day", "SM3/yr",
            "NM3/sec", "NM3/min", "NM3/hr", "NM3/day", "NM3/yr",
            "SLPS", "SLPM", "SLPH", "SLPD", "SLPY",
            "NLPS", "NLPM", "NLPH", "NLPD", "NLPY",
            "Lbs/sec", "Lbs/min", "Lbs/hr", "Lbs/day", "Lbs/yr",
            "Kg/sec", "Kg/min", "Kg/hr", "Kg/day", "Kg/yr",
            "SFPS", "SFPM", "SFPH", "SFPD", "SFPY",
            "SMPS", "SMPM", "SMPH", "SMPD", "SMPY",
            "MSCFS", "MSCFM", "MSCFH", "MSCFD", "MSCFY",
            "MMSCFS", "MMSCFM", "MMSCFH", "MMSCFD", "MMSCFY",
            "KSCFS", "KSCFM", "KSCFH", "KSCFD", "KSCFY"});
            this.HordUserGasUnitCB.Location = new System.Drawing.Point(406, 446);
            this.HordUserGasUnitCB.Name = "HordUserGasUnitCB";
            this.HordUserGasUnitCB.Size = new System.Drawing.Size(121, 21);
            this.HordUserGasUnitCB.TabIndex = 322;
            this.HordUserGasUnitCB.Visible = false;
            this.HordUserGasUnitCB.SelectedIndexChanged += new System.EventHandler(this.HordUserGasUnitCB_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(209, 450);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 321;
            this.label3.Text = "Gas Units Index";
            this.label3.Visible = false;
            // 
            // HordUserGasUnitIndexTextBox
            // 
            this.HordUserGasUnitIndexTextBox.Enabled = false;
            this.HordUserGasUnitIndexTextBox.Location = new System.Drawing.Point(300, 447);
            this.HordUserGasUnitIndexTextBox.Name = "HordUserGasUnitIndexTextBox";
            this.HordUserGasUnitIndexTextBox.Size = new System.Drawing.Size(100, 20);
            this.HordUserGasUnitIndexTextBox.TabIndex = 320;
            this.HordUserGasUnitIndexTextBox.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::FentaVia.Properties.Resources.meter_tune2;
            this.pictureBox1.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(799, 171);
            this.pictureBox1.TabIndex = 233;
            this.pictureBox1.TabStop = false;
            // 
            // SplineSpanBTN
            // 
            this.SplineSpanBTN.BackColor = System.Drawing.SystemColors.Control;
            this.SplineSpanBTN.Enabled = false;
            this.SplineSpanBTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SplineSpanBTN.Location = new System.Drawing.Point(233, 203);
            this.SplineSpanBTN.Name = "SplineSpanBTN";
            this.SplineSpanBTN.Size = new System.Drawing.Size(83, 29);
            this.SplineSpanBTN.TabIndex = 169;
            this.SplineSpanBTN.TabStop = false;
            this.SplineSpanBTN.Text = "Save";
            this.SplineSpanBTN.UseVisualStyleBackColor = false;
            this.SplineSpanBTN.Click += new System.EventHandler(this.SplineSpanBTN_Click);
            // 
            // splineSpanTB
            // 
            this.splineSpanTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splineSpanTB.Location = new System.Drawing.Point(313, 141);
            this.splineSpanTB.Name = "splineSpanTB";
            this.splineSpanTB.Size = new System.Drawing.Size(119, 22);
            this.splineSpanTB.TabIndex = 223;
            this.splineSpanTB.TabStop = false;
            this.splineSpanTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.splineSpanTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.splineSpanTB_KeyPress);
            this.splineSpanTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.splineSpanTB_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(124, 144);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(183, 16);
            this.label2.TabIndex = 222;
            this.label2.Text = "MeterTune (Span Adjust):";
            // 
            // ReturnButton
            // 
            this.ReturnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReturnButton.Location = new System.Drawing.Point(438, 203);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size(83, 29);
            this.ReturnButton.TabIndex = 232;
            this.ReturnButton.TabStop = false;
            this.ReturnButton.Text = "Exit";
            this.ReturnButton.UseVisualStyleBackColor = true;
            this.ReturnButton.Click += new System.EventHandler(this.ReturnButton_Click_1);
            // 
            // FlowDesireSpanTXT
            // 
            this.FlowDesireSpanTXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlowDesireSpanTXT.Location = new System.Drawing.Point(313, 103);
            this.FlowDesireSpanTXT.Name = "FlowDesireSpanTXT";
            this.FlowDesireSpanTXT.Size = new System.Drawing.Size(119, 22);
            this.FlowDesireSpanTXT.TabIndex = 235;
            this.FlowDesireSpanTXT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FlowDesireSpanTXT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FlowDesireSpanTXT_KeyPress);
            this.FlowDesireSpanTXT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FlowDesireSpanTXT_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(204, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 16);
            this.label1.TabIndex = 234;
            this.label1.Text = "Desired Flow:";
            // 
            // basicFlowTextBox
            // 
            this.basicFlowTextBox.BackColor = System.Drawing.SystemColors.Info;
            this.basicFlowTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.basicFlowTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basicFlowTextBox.Location = new System.Drawing.Point(296, 34);
            this.basicFlowTextBox.Multiline = true;
            this.basicFlowTextBox.Name = "basicFlowTextBox";
            this.basicFlowTextBox.ReadOnly = true;
            this.basicFlowTextBox.Size = new System.Drawing.Size(160, 34);
            this.basicFlowTextBox.TabIndex = 316;
            this.basicFlowTextBox.TabStop = false;
            this.basicFlowTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FlowActualLBL
            // 
            this.FlowActualLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlowActualLBL.Location = new System.Drawing.Point(290, 18);
            this.FlowActualLBL.Name = "FlowActualLBL";
            this.FlowActualLBL.Size = new System.Drawing.Size(173, 13);
            this.FlowActualLBL.TabIndex = 317;
            this.FlowActualLBL.Text = "INDICATED FLOW: SCFM";
            this.FlowActualLBL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FlowActualLBL.TextChanged += new System.EventHandler(this.FlowActualLBL_TextChanged);
            // 
            // SpanDefault
            // 
            this.SpanDefault.BackColor = System.Drawing.SystemColors.Control;
            this.SpanDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpanDefault.Location = new System.Drawing.Point(322, 203);
            this.SpanDefault.Name = "SpanDefault";
            this.SpanDefault.Size = new System.Drawing.Size(110, 29);
            this.SpanDefault.TabIndex = 318;
            this.SpanDefault.TabStop = false;
            this.SpanDefault.Text = " Span Default";
            this.SpanDefault.UseVisualStyleBackColor = false;
            this.SpanDefault.Click += new System.EventHandler(this.SpanDefault_Click);
            // 
            // FlowUnitsLBL
            // 
            this.FlowUnitsLBL.AutoSize = true;
            this.FlowUnitsLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlowUnitsLBL.Location = new System.Drawing.Point(438, 109);
            this.FlowUnitsLBL.Name = "FlowUnitsLBL";
            this.FlowUnitsLBL.Size = new System.Drawing.Size(40, 13);
            this.FlowUnitsLBL.TabIndex = 319;
            this.FlowUnitsLBL.Text = "SCFM";
            this.FlowUnitsLBL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FlowUnitsLBL.Click += new System.EventHandler(this.FlowUnitsLBL_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.FlowUnitsLBL);
            this.panel1.Controls.Add(this.SpanDefault);
            this.panel1.Controls.Add(this.FlowActualLBL);
            this.panel1.Controls.Add(this.basicFlowTextBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.FlowDesireSpanTXT);
            this.panel1.Controls.Add(this.ReturnButton);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.splineSpanTB);
            this.panel1.Controls.Add(this.SplineSpanBTN);
            this.panel1.Location = new System.Drawing.Point(-1, 177);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(798, 266);
            this.panel1.TabIndex = 323;
            // 
            // SplineSpan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 441);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.HordUserGasUnitCB);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.HordUserGasUnitIndexTextBox);
            this.Controls.Add(this.pictureBox1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(815, 480);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(815, 480);
            this.Name = "SplineSpan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " MeterTune";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.SplineSpan_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SplineSpan_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SplineSpan_FormClosed);
            this.Load += new System.EventHandler(this.SplineSpan_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.SplineSpan_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox HordUserGasUnitCB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox HordUserGasUnitIndexTextBox;
        private System.Windows.Forms.Button SplineSpanBTN;
        private System.Windows.Forms.TextBox splineSpanTB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button ReturnButton;
        private System.Windows.Forms.TextBox FlowDesireSpanTXT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox basicFlowTextBox;
        private System.Windows.Forms.Label FlowActualLBL;
        private System.Windows.Forms.Button SpanDefault;
        private System.Windows.Forms.Label FlowUnitsLBL;
        private System.Windows.Forms.Panel panel1;
    }
}
