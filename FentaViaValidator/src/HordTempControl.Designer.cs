using System.Windows.Forms;

namespace FentaVia.Validator {
    public partial class HordTempControl {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

	private System.Windows.Forms.TextBox HordTempControlDeltaTextBox;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.TextBox HordTempControlPTextBox;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.TextBox HordTempControlITextBox;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.TextBox HordTempControlDTextBox;
	private System.Windows.Forms.Label TempControlDTextBox;
	private System.Windows.Forms.TextBox boxCarTB;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.TextBox T1MaxTB;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.TextBox T1StartTB;
	private System.Windows.Forms.Label label7;
	private System.Windows.Forms.TextBox StartDelayTB;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.Button ExitBTN;
	private System.Windows.Forms.TextBox mathRes;
	private System.Windows.Forms.Label label8;
	private System.Windows.Forms.TextBox whysTB;
	private System.Windows.Forms.Label label9;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
	    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HordTempControl));
	    this.HordTempControlDeltaTextBox = new System.Windows.Forms.TextBox();
	    this.label1 = new System.Windows.Forms.Label();
	    this.HordTempControlPTextBox = new System.Windows.Forms.TextBox();
	    this.label2 = new System.Windows.Forms.Label();
	    this.HordTempControlITextBox = new System.Windows.Forms.TextBox();
	    this.label3 = new System.Windows.Forms.Label();
	    this.HordTempControlDTextBox = new System.Windows.Forms.TextBox();
	    this.TempControlDTextBox = new System.Windows.Forms.Label();
	    this.boxCarTB = new System.Windows.Forms.TextBox();
	    this.label4 = new System.Windows.Forms.Label();
	    this.T1MaxTB = new System.Windows.Forms.TextBox();
	    this.label5 = new System.Windows.Forms.Label();
	    this.T1StartTB = new System.Windows.Forms.TextBox();
	    this.label7 = new System.Windows.Forms.Label();
	    this.StartDelayTB = new System.Windows.Forms.TextBox();
	    this.label6 = new System.Windows.Forms.Label();
	    this.ExitBTN = new System.Windows.Forms.Button();
	    this.mathRes = new System.Windows.Forms.TextBox();
	    this.label8 = new System.Windows.Forms.Label();
	    this.whysTB = new System.Windows.Forms.TextBox();
	    this.label9 = new System.Windows.Forms.Label();
	    this.SuspendLayout();
	    // 
	    // HordTempControlDeltaTextBox
	    // 
	    this.HordTempControlDeltaTextBox.Location = new System.Drawing.Point(89, 10);
	    this.HordTempControlDeltaTextBox.Name = "HordTempControlDeltaTextBox";
	    this.HordTempControlDeltaTextBox.Size = new System.Drawing.Size(100, 20);
	    this.HordTempControlDeltaTextBox.TabIndex = 3;
	    this.HordTempControlDeltaTextBox.Text = "N/A";
	    // 
	    // label1
	    // 
	    this.label1.AutoSize = true;
	    this.label1.Location = new System.Drawing.Point(53, 13);
	    this.label1.Name = "label1";
	    this.label1.Size = new System.Drawing.Size(32, 13);
	    this.label1.TabIndex = 2;
	    this.label1.Text = "Delta";
	    // 
	    // HordTempControlPTextBox
	    // 
	    this.HordTempControlPTextBox.Location = new System.Drawing.Point(89, 38);
	    this.HordTempControlPTextBox.Name = "HordTempControlPTextBox";
	    this.HordTempControlPTextBox.Size = new System.Drawing.Size(100, 20);
	    this.HordTempControlPTextBox.TabIndex = 5;
	    this.HordTempControlPTextBox.Text = "N/A";
	    // 
	    // label2
	    // 
	    this.label2.AutoSize = true;
	    this.label2.Location = new System.Drawing.Point(71, 41);
	    this.label2.Name = "label2";
	    this.label2.Size = new System.Drawing.Size(14, 13);
	    this.label2.TabIndex = 4;
	    this.label2.Text = "P";
	    // 
	    // HordTempControlITextBox
	    // 
	    this.HordTempControlITextBox.Location = new System.Drawing.Point(89, 66);
	    this.HordTempControlITextBox.Name = "HordTempControlITextBox";
	    this.HordTempControlITextBox.Size = new System.Drawing.Size(100, 20);
	    this.HordTempControlITextBox.TabIndex = 7;
	    this.HordTempControlITextBox.Text = "N/A";
	    // 
	    // label3
	    // 
	    this.label3.AutoSize = true;
	    this.label3.Location = new System.Drawing.Point(73, 69);
	    this.label3.Name = "label3";
	    this.label3.Size = new System.Drawing.Size(10, 13);
	    this.label3.TabIndex = 6;
	    this.label3.Text = "I";
	    // 
	    // HordTempControlDTextBox
	    // 
	    this.HordTempControlDTextBox.Location = new System.Drawing.Point(89, 94);
	    this.HordTempControlDTextBox.Name = "HordTempControlDTextBox";
	    this.HordTempControlDTextBox.Size = new System.Drawing.Size(100, 20);
	    this.HordTempControlDTextBox.TabIndex = 9;
	    this.HordTempControlDTextBox.Text = "N/A";
	    // 
	    // TempControlDTextBox
	    // 
	    this.TempControlDTextBox.AutoSize = true;
	    this.TempControlDTextBox.Location = new System.Drawing.Point(71, 97);
	    this.TempControlDTextBox.Name = "TempControlDTextBox";
	    this.TempControlDTextBox.Size = new System.Drawing.Size(15, 13);
	    this.TempControlDTextBox.TabIndex = 8;
	    this.TempControlDTextBox.Text = "D";
	    // 
	    // boxCarTB
	    // 
	    this.boxCarTB.Location = new System.Drawing.Point(90, 124);
	    this.boxCarTB.Name = "boxCarTB";
	    this.boxCarTB.Size = new System.Drawing.Size(100, 20);
	    this.boxCarTB.TabIndex = 11;
	    this.boxCarTB.Text = "N/A";
	    // 
	    // label4
	    // 
	    this.label4.AutoSize = true;
	    this.label4.Location = new System.Drawing.Point(42, 127);
	    this.label4.Name = "label4";
	    this.label4.Size = new System.Drawing.Size(44, 13);
	    this.label4.TabIndex = 10;
	    this.label4.Text = "Box Car";
	    // 
	    // T1MaxTB
	    // 
	    this.T1MaxTB.Location = new System.Drawing.Point(90, 149);
	    this.T1MaxTB.Name = "T1MaxTB";
	    this.T1MaxTB.Size = new System.Drawing.Size(100, 20);
	    this.T1MaxTB.TabIndex = 13;
	    this.T1MaxTB.Text = "N/A";
	    // 
	    // label5
	    // 
	    this.label5.AutoSize = true;
	    this.label5.Location = new System.Drawing.Point(18, 152);
	    this.label5.Name = "label5";
	    this.label5.Size = new System.Drawing.Size(68, 13);
	    this.label5.TabIndex = 12;
	    this.label5.Text = "T1 Max Step";
	    // 
	    // T1StartTB
	    // 
	    this.T1StartTB.Location = new System.Drawing.Point(91, 178);
	    this.T1StartTB.Name = "T1StartTB";
	    this.T1StartTB.Size = new System.Drawing.Size(100, 20);
	    this.T1StartTB.TabIndex = 16;
	    this.T1StartTB.Text = "N/A";
	    // 
	    // label7
	    // 
	    this.label7.AutoSize = true;
	    this.label7.Location = new System.Drawing.Point(11, 181);
	    this.label7.Name = "label7";
	    this.label7.Size = new System.Drawing.Size(75, 13);
	    this.label7.TabIndex = 15;
	    this.label7.Text = "T1 Start Value";
	    // 
	    // StartDelayTB
	    // 
	    this.StartDelayTB.Location = new System.Drawing.Point(90, 208);
	    this.StartDelayTB.Name = "StartDelayTB";
	    this.StartDelayTB.Size = new System.Drawing.Size(100, 20);
	    this.StartDelayTB.TabIndex = 18;
	    this.StartDelayTB.Text = "N/A";
	    // 
	    // label6
	    // 
	    this.label6.AutoSize = true;
	    this.label6.Location = new System.Drawing.Point(24, 211);
	    this.label6.Name = "label6";
	    this.label6.Size = new System.Drawing.Size(59, 13);
	    this.label6.TabIndex = 17;
	    this.label6.Text = "Start Delay";
	    // 
	    // ExitBTN
	    // 
	    this.ExitBTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	    this.ExitBTN.Location = new System.Drawing.Point(68, 298);
	    this.ExitBTN.Name = "ExitBTN";
	    this.ExitBTN.Size = new System.Drawing.Size(112, 31);
	    this.ExitBTN.TabIndex = 19;
	    this.ExitBTN.Text = "Exit";
	    this.ExitBTN.UseVisualStyleBackColor = true;
	    this.ExitBTN.Click += new System.EventHandler(this.ExitBTN_Click);
	    // 
	    // mathRes
	    // 
	    this.mathRes.Location = new System.Drawing.Point(90, 237);
	    this.mathRes.Name = "mathRes";
	    this.mathRes.Size = new System.Drawing.Size(100, 20);
	    this.mathRes.TabIndex = 21;
	    this.mathRes.Text = "N/A";
	    // 
	    // label8
	    // 
	    this.label8.AutoSize = true;
	    this.label8.Location = new System.Drawing.Point(1, 240);
	    this.label8.Name = "label8";
	    this.label8.Size = new System.Drawing.Size(84, 13);
	    this.label8.TabIndex = 20;
	    this.label8.Text = "Math Resolution";
	    // 
	    // whysTB
	    // 
	    this.whysTB.Location = new System.Drawing.Point(91, 264);
	    this.whysTB.Name = "whysTB";
	    this.whysTB.Size = new System.Drawing.Size(100, 20);
	    this.whysTB.TabIndex = 23;
	    this.whysTB.Text = "N/A";
	    // 
	    // label9
	    // 
	    this.label9.AutoSize = true;
	    this.label9.Location = new System.Drawing.Point(2, 267);
	    this.label9.Name = "label9";
	    this.label9.Size = new System.Drawing.Size(86, 13);
	    this.label9.TabIndex = 22;
	    this.label9.Text = "Watts Hysteresis";
	    // 
	    // HordTempControl
	    // 
	    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.ClientSize = new System.Drawing.Size(234, 337);
	    this.Controls.Add(this.whysTB);
	    this.Controls.Add(this.label9);
	    this.Controls.Add(this.mathRes);
	    this.Controls.Add(this.label8);
	    this.Controls.Add(this.ExitBTN);
	    this.Controls.Add(this.StartDelayTB);
	    this.Controls.Add(this.label6);
	    this.Controls.Add(this.T1StartTB);
	    this.Controls.Add(this.label7);
	    this.Controls.Add(this.T1MaxTB);
	    this.Controls.Add(this.label5);
	    this.Controls.Add(this.boxCarTB);
	    this.Controls.Add(this.label4);
	    this.Controls.Add(this.HordTempControlDTextBox);
	    this.Controls.Add(this.TempControlDTextBox);
	    this.Controls.Add(this.HordTempControlITextBox);
	    this.Controls.Add(this.label3);
	    this.Controls.Add(this.HordTempControlPTextBox);
	    this.Controls.Add(this.label2);
	    this.Controls.Add(this.HordTempControlDeltaTextBox);
	    this.Controls.Add(this.label1);
	    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
	    this.MaximizeBox = false;
	    this.MaximumSize = new System.Drawing.Size(250, 376);
	    this.MinimumSize = new System.Drawing.Size(250, 376);
	    this.Name = "HordTempControl";
	    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
	    this.Text = "TempControl";
	    this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HordTempControl_FormClosed);
	    this.ResumeLayout(false);
	    this.PerformLayout();

        }

    }
}
