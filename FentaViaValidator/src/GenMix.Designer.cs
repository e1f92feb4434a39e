namespace FentaVia.Validator
{
    partial class GenMix
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox nameTB;
        private System.Windows.Forms.ComboBox basisCB;
        private System.Windows.Forms.Button okBTN;
        private System.Windows.Forms.Button cancelBTN;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nameTB = new System.Windows.Forms.TextBox();
            this.basisCB = new System.Windows.Forms.ComboBox();
            this.okBTN = new System.Windows.Forms.Button();
            this.cancelBTN = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Mix Name:";
            // 
            // nameTB
            // 
            this.nameTB.Location = new System.Drawing.Point(90, 12);
            this.nameTB.MaxLength = 20;
            this.nameTB.Name = "nameTB";
            this.nameTB.Size = new System.Drawing.Size(170, 20);
            this.nameTB.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Composition:";
            // 
            // basisCB
            // 
            this.basisCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.basisCB.Items.AddRange(new object[] { "Volume", "Mass" });
            this.basisCB.Location = new System.Drawing.Point(90, 42);
            this.basisCB.Name = "basisCB";
            this.basisCB.Size = new System.Drawing.Size(170, 21);
            this.basisCB.TabIndex = 3;
            // 
            // okBTN
            // 
            this.okBTN.Location = new System.Drawing.Point(90, 78);
            this.okBTN.Name = "okBTN";
            this.okBTN.Size = new System.Drawing.Size(82, 25);
            this.okBTN.TabIndex = 4;
            this.okBTN.Text = "Generate";
            this.okBTN.UseVisualStyleBackColor = true;
            this.okBTN.Click += new System.EventHandler(this.okBTN_Click);
            // 
            // cancelBTN
            // 
            this.cancelBTN.Location = new System.Drawing.Point(178, 78);
            this.cancelBTN.Name = "cancelBTN";
            this.cancelBTN.Size = new System.Drawing.Size(82, 25);
            this.cancelBTN.TabIndex = 5;
            this.cancelBTN.Text = "Cancel";
            this.cancelBTN.UseVisualStyleBackColor = true;
            this.cancelBTN.Click += new System.EventHandler(this.cancelBTN_Click);
            // 
            // GenMix
            // 
            this.AcceptButton = this.okBTN;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBTN;
            this.ClientSize = new System.Drawing.Size(274, 115);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nameTB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.basisCB);
            this.Controls.Add(this.okBTN);
            this.Controls.Add(this.cancelBTN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GenMix";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generate Gas Mix";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
