namespace FentaVia.Validator
{
    partial class GetCredit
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
            this.label1 = new System.Windows.Forms.Label();
            this.creditLBL = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dateLBL = new System.Windows.Forms.Label();
            this.buyBTN = new System.Windows.Forms.Button();
            this.closeBTN = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(24, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Gas Upload Credits:";
            // 
            // creditLBL
            // 
            this.creditLBL.AutoSize = true;
            this.creditLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.creditLBL.Location = new System.Drawing.Point(210, 24);
            this.creditLBL.Name = "creditLBL";
            this.creditLBL.Size = new System.Drawing.Size(28, 16);
            this.creditLBL.TabIndex = 1;
            this.creditLBL.Text = "n/a";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(24, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Renewal Date:";
            // 
            // dateLBL
            // 
            this.dateLBL.AutoSize = true;
            this.dateLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dateLBL.Location = new System.Drawing.Point(210, 52);
            this.dateLBL.Name = "dateLBL";
            this.dateLBL.Size = new System.Drawing.Size(28, 16);
            this.dateLBL.TabIndex = 3;
            this.dateLBL.Text = "n/a";
            // 
            // buyBTN
            // 
            this.buyBTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.buyBTN.Location = new System.Drawing.Point(24, 90);
            this.buyBTN.Name = "buyBTN";
            this.buyBTN.Size = new System.Drawing.Size(150, 35);
            this.buyBTN.TabIndex = 4;
            this.buyBTN.Text = "Buy Credits";
            this.buyBTN.UseVisualStyleBackColor = true;
            this.buyBTN.Click += new System.EventHandler(this.buyBTN_Click);
            // 
            // closeBTN
            // 
            this.closeBTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.closeBTN.Location = new System.Drawing.Point(190, 90);
            this.closeBTN.Name = "closeBTN";
            this.closeBTN.Size = new System.Drawing.Size(150, 35);
            this.closeBTN.TabIndex = 5;
            this.closeBTN.Text = "Close";
            this.closeBTN.UseVisualStyleBackColor = true;
            this.closeBTN.Click += new System.EventHandler(this.closeBTN_Click);
            // 
            // GetCredit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 145);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.creditLBL);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateLBL);
            this.Controls.Add(this.buyBTN);
            this.Controls.Add(this.closeBTN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GetCredit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label creditLBL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label dateLBL;
        private System.Windows.Forms.Button buyBTN;
        private System.Windows.Forms.Button closeBTN;
    }
}
