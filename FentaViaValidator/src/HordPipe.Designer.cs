using System;
namespace FentaVia.Validator
{
    partial class HordPipe
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HordPipe));
            this.label1 = new System.Windows.Forms.Label();
            this.HordPipeDiameterTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.HordPipeDiamUnitsIndexTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.HordPipeRoughnessUnitsIndexTextBox = new System.Windows.Forms.TextBox();
            this.HordPipeDiamUnitsCB = new System.Windows.Forms.ComboBox();
            this.HordPipeRoughnessUnitsCB = new System.Windows.Forms.ComboBox();
            this.pipeScheduleCB = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ReturnButton = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.PipeSizeCB = new System.Windows.Forms.ComboBox();
            this.SaveDiameter = new System.Windows.Forms.Button();
            this.SaveIDBTN = new System.Windows.Forms.Button();
            this.EnglishPipeSizeRB = new System.Windows.Forms.RadioButton();
            this.MetricPipeSizeRB = new System.Windows.Forms.RadioButton();
            this.UpdateUnitstimer = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Inside Diameter:";
            // 
            // HordPipeDiameterTextBox
            // 
            this.HordPipeDiameterTextBox.Location = new System.Drawing.Point(107, 86);
            this.HordPipeDiameterTextBox.Name = "HordPipeDiameterTextBox";
            this.HordPipeDiameterTextBox.Size = new System.Drawing.Size(173, 20);
            this.HordPipeDiameterTextBox.TabIndex = 6;
            this.HordPipeDiameterTextBox.TabStop = false;
            this.HordPipeDiameterTextBox.TextChanged += new System.EventHandler(this.HordPipeDiameterTextBox_TextChanged);
            this.HordPipeDiameterTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HordPipeDiameterTextBox_KeyPress);
            this.HordPipeDiameterTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HordPipeDiameterTextBox_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Diameter Units:";
            // 
            // HordPipeDiamUnitsIndexTextBox
            // 
            this.HordPipeDiamUnitsIndexTextBox.Enabled = false;
            this.HordPipeDiamUnitsIndexTextBox.Location = new System.Drawing.Point(275, 473);
            this.HordPipeDiamUnitsIndexTextBox.Name = "HordPipeDiamUnitsIndexTextBox";
            this.HordPipeDiamUnitsIndexTextBox.Size = new System.Drawing.Size(100, 20);
            this.HordPipeDiamUnitsIndexTextBox.TabIndex = 8;
            this.HordPipeDiamUnitsIndexTextBox.Visible = false;
            this.HordPipeDiamUnitsIndexTextBox.TextChanged += new System.EventHandler(this.HordPipeDiamUnitsIndexTextBox_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 144);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Pipe Type:";
            // 
            // HordPipeRoughnessUnitsIndexTextBox
            // 
            this.HordPipeRoughnessUnitsIndexTextBox.Enabled = false;
            this.HordPipeRoughnessUnitsIndexTextBox.Location = new System.Drawing.Point(275, 499);
            this.HordPipeRoughnessUnitsIndexTextBox.Name = "HordPipeRoughnessUnitsIndexTextBox";
            this.HordPipeRoughnessUnitsIndexTextBox.Size = new System.Drawing.Size(100, 20);
            this.HordPipeRoughnessUnitsIndexTextBox.TabIndex = 10;
            this.HordPipeRoughnessUnitsIndexTextBox.Visible = false;
            // 
            // HordPipeDiamUnitsCB
            // 
            this.HordPipeDiamUnitsCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HordPipeDiamUnitsCB.FormattingEnabled = true;
            this.HordPipeDiamUnitsCB.Items.AddRange(new object[] {
            "Inches",
            "Feet",
            "Millimeters",
            "Meters"});
            this.HordPipeDiamUnitsCB.Location = new System.Drawing.Point(107, 112);
            this.HordPipeDiamUnitsCB.Name = "HordPipeDiamUnitsCB";
            this.HordPipeDiamUnitsCB.Size = new System.Drawing.Size(173, 21);
            this.HordPipeDiamUnitsCB.TabIndex = 12;
            this.HordPipeDiamUnitsCB.TabStop = false;
            this.HordPipeDiamUnitsCB.SelectedIndexChanged += new System.EventHandler(this.HordPipeDiamUnitsCB_SelectedIndexChanged);
            this.HordPipeDiamUnitsCB.SelectionChangeCommitted += new System.EventHandler(this.HordPipeDiamUnitsCB_SelectionChangeCommitted);
            this.HordPipeDiamUnitsCB.TextChanged += new System.EventHandler(this.HordPipeDiamUnitsCB_TextChanged);
            // 
            // HordPipeRoughnessUnitsCB
            // 
            this.HordPipeRoughnessUnitsCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HordPipeRoughnessUnitsCB.FormattingEnabled = true;
            this.HordPipeRoughnessUnitsCB.Items.AddRange(new object[] {
            "PVC",
            "Glass",
            "Stainless Steel-UHP",
            "Stainless Steel-Smooth",
            "Stainless Steel-Normal",
            "Stainless Steel-rough",
            "Carbon Steel-smooth",
            "Carbon Steel-Normal",
            "Carbon Steel-Rough",
            "Carbon-Fiber",
            "Cast-Iron",
            "Concrete"});
            this.HordPipeRoughnessUnitsCB.Location = new System.Drawing.Point(107, 141);
            this.HordPipeRoughnessUnitsCB.Name = "HordPipeRoughnessUnitsCB";
            this.HordPipeRoughnessUnitsCB.Size = new System.Drawing.Size(173, 21);
            this.HordPipeRoughnessUnitsCB.TabIndex = 13;
            this.HordPipeRoughnessUnitsCB.TabStop = false;
            this.HordPipeRoughnessUnitsCB.SelectedIndexChanged += new System.EventHandler(this.HordPipeRoughnessUnitsCB_SelectedIndexChanged);
            this.HordPipeRoughnessUnitsCB.SelectionChangeCommitted += new System.EventHandler(this.HordPipeRoughnessUnitsCB_SelectionChangeCommitted);
            this.HordPipeRoughnessUnitsCB.Click += new System.EventHandler(this.HordPipeRoughnessUnitsCB_Click);
            // 
            // pipeScheduleCB
            // 
            this.pipeScheduleCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pipeScheduleCB.FormattingEnabled = true;
            this.pipeScheduleCB.Location = new System.Drawing.Point(108, 59);
            this.pipeScheduleCB.Name = "pipeScheduleCB";
            this.pipeScheduleCB.Size = new System.Drawing.Size(173, 21);
            this.pipeScheduleCB.TabIndex = 15;
            this.pipeScheduleCB.TabStop = false;
            this.pipeScheduleCB.SelectedIndexChanged += new System.EventHandler(this.pipeScheduleCB_SelectedIndexChanged);
            this.pipeScheduleCB.SelectionChangeCommitted += new System.EventHandler(this.pipeScheduleCB_SelectionChangeCommitted);
            this.pipeScheduleCB.Click += new System.EventHandler(this.pipeScheduleCB_Click);
            this.pipeScheduleCB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pipeScheduleCB_MouseClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Pipe Schedule:";
            // 
            // ReturnButton
            // 
            this.ReturnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReturnButton.Location = new System.Drawing.Point(200, 178);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size(80, 32);
            this.ReturnButton.TabIndex = 38;
            this.ReturnButton.Text = "Exit";
            this.ReturnButton.UseVisualStyleBackColor = true;
            this.ReturnButton.Click += new System.EventHandler(this.ReturnButton_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PipeSizeCB
            // 
            this.PipeSizeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PipeSizeCB.FormattingEnabled = true;
            this.PipeSizeCB.Location = new System.Drawing.Point(572, 416);
            this.PipeSizeCB.Name = "PipeSizeCB";
            this.PipeSizeCB.Size = new System.Drawing.Size(91, 21);
            this.PipeSizeCB.TabIndex = 41;
            this.toolTip1.SetToolTip(this.PipeSizeCB, "Other Pipe Size, Enter I.D. on Indside Diameter Textbox, and select diameter units" +
        " from below! ");
            this.PipeSizeCB.Visible = false;
            // 
            // SaveDiameter
            // 
            this.SaveDiameter.Enabled = false;
            this.SaveDiameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveDiameter.Location = new System.Drawing.Point(107, 178);
            this.SaveDiameter.Name = "SaveDiameter";
            this.SaveDiameter.Size = new System.Drawing.Size(80, 32);
            this.SaveDiameter.TabIndex = 42;
            this.SaveDiameter.Text = "Save";
            this.toolTip1.SetToolTip(this.SaveDiameter, "Save Change");
            this.SaveDiameter.UseVisualStyleBackColor = true;
            this.SaveDiameter.Visible = false;
            this.SaveDiameter.Click += new System.EventHandler(this.SaveDiameter_Click);
            // 
            // SaveIDBTN
            // 
            this.SaveIDBTN.Enabled = false;
            this.SaveIDBTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveIDBTN.Location = new System.Drawing.Point(107, 178);
            this.SaveIDBTN.Name = "SaveIDBTN";
            this.SaveIDBTN.Size = new System.Drawing.Size(80, 32);
            this.SaveIDBTN.TabIndex = 43;
            this.SaveIDBTN.Text = "Save";
            this.SaveIDBTN.UseVisualStyleBackColor = true;
            this.SaveIDBTN.Visible = false;
            this.SaveIDBTN.Click += new System.EventHandler(this.SaveIDBTN_Click);
            // 
            // EnglishPipeSizeRB
            // 
            this.EnglishPipeSizeRB.AutoSize = true;
            this.EnglishPipeSizeRB.Location = new System.Drawing.Point(107, 19);
            this.EnglishPipeSizeRB.Name = "EnglishPipeSizeRB";
            this.EnglishPipeSizeRB.Size = new System.Drawing.Size(59, 17);
            this.EnglishPipeSizeRB.TabIndex = 39;
            this.EnglishPipeSizeRB.TabStop = true;
            this.EnglishPipeSizeRB.Text = "English";
            this.EnglishPipeSizeRB.UseVisualStyleBackColor = true;
            this.EnglishPipeSizeRB.CheckedChanged += new System.EventHandler(this.EnglishPipeSizeRB_CheckedChanged);
            this.EnglishPipeSizeRB.Click += new System.EventHandler(this.EnglishPipeSizeRB_Click);
            // 
            // MetricPipeSizeRB
            // 
            this.MetricPipeSizeRB.AutoSize = true;
            this.MetricPipeSizeRB.Location = new System.Drawing.Point(189, 19);
            this.MetricPipeSizeRB.Name = "MetricPipeSizeRB";
            this.MetricPipeSizeRB.Size = new System.Drawing.Size(54, 17);
            this.MetricPipeSizeRB.TabIndex = 40;
            this.MetricPipeSizeRB.TabStop = true;
            this.MetricPipeSizeRB.Text = "Metric";
            this.MetricPipeSizeRB.UseVisualStyleBackColor = true;
            this.MetricPipeSizeRB.CheckedChanged += new System.EventHandler(this.MetricPipeSizeRB_CheckedChanged);
            this.MetricPipeSizeRB.Click += new System.EventHandler(this.MetricPipeSizeRB_Click);
            // 
            // UpdateUnitstimer
            // 
            this.UpdateUnitstimer.Tick += new System.EventHandler(this.UpdateUnitstimer_Tick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ReturnButton);
            this.panel1.Controls.Add(this.HordPipeDiameterTextBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.SaveDiameter);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.MetricPipeSizeRB);
            this.panel1.Controls.Add(this.HordPipeDiamUnitsCB);
            this.panel1.Controls.Add(this.EnglishPipeSizeRB);
            this.panel1.Controls.Add(this.HordPipeRoughnessUnitsCB);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.pipeScheduleCB);
            this.panel1.Controls.Add(this.SaveIDBTN);
            this.panel1.Location = new System.Drawing.Point(225, 203);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(341, 234);
            this.panel1.TabIndex = 45;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::FentaVia.Properties.Resources.dial_a_pipe2;
            this.pictureBox1.Location = new System.Drawing.Point(-3, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(806, 171);
            this.pictureBox1.TabIndex = 44;
            this.pictureBox1.TabStop = false;
            // 
            // HordPipe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 461);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.PipeSizeCB);
            this.Controls.Add(this.HordPipeRoughnessUnitsIndexTextBox);
            this.Controls.Add(this.HordPipeDiamUnitsIndexTextBox);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(819, 500);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(819, 500);
            this.Name = "HordPipe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "qTherm Dial-A-Pipe";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HordPipe_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HordPipe_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HordPipe_FormClosed);
            this.Load += new System.EventHandler(this.HordPipe_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HordPipe_HelpRequested);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox HordPipeDiameterTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox HordPipeDiamUnitsIndexTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox HordPipeRoughnessUnitsIndexTextBox;
        private System.Windows.Forms.ComboBox HordPipeDiamUnitsCB;
        private System.Windows.Forms.ComboBox HordPipeRoughnessUnitsCB;
        private System.Windows.Forms.ComboBox pipeScheduleCB;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button ReturnButton;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.RadioButton EnglishPipeSizeRB;
        private System.Windows.Forms.RadioButton MetricPipeSizeRB;
        private System.Windows.Forms.ComboBox PipeSizeCB;
        private System.Windows.Forms.Button SaveDiameter;
        private System.Windows.Forms.Button SaveIDBTN;
        private System.Windows.Forms.Timer UpdateUnitstimer;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
    }
}
