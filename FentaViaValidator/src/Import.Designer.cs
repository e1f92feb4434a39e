namespace FentaVia.Validator
{
    partial class Import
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
            this.importTB = new System.Windows.Forms.TextBox();
            this.OkBTN = new System.Windows.Forms.Button();
            this.CancelBTN = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Text = "Paste up to 10 rows of: Measured <TAB> Actual";
            // 
            // importTB
            // 
            this.importTB.AcceptsReturn = true;
            this.importTB.AcceptsTab = true;
            this.importTB.Location = new System.Drawing.Point(12, 30);
            this.importTB.Multiline = true;
            this.importTB.Name = "importTB";
            this.importTB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.importTB.Size = new System.Drawing.Size(300, 200);
            this.importTB.TabIndex = 0;
            // 
            // OkBTN
            // 
            this.OkBTN.Location = new System.Drawing.Point(156, 240);
            this.OkBTN.Name = "OkBTN";
            this.OkBTN.Size = new System.Drawing.Size(75, 25);
            this.OkBTN.TabIndex = 1;
            this.OkBTN.Text = "OK";
            this.OkBTN.Click += new System.EventHandler(this.OkBTN_Click);
            // 
            // CancelBTN
            // 
            this.CancelBTN.Location = new System.Drawing.Point(237, 240);
            this.CancelBTN.Name = "CancelBTN";
            this.CancelBTN.Size = new System.Drawing.Size(75, 25);
            this.CancelBTN.TabIndex = 2;
            this.CancelBTN.Text = "Cancel";
            this.CancelBTN.Click += new System.EventHandler(this.CancelBTN_Click);
            // 
            // Import
            // 
            this.ClientSize = new System.Drawing.Size(324, 277);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.importTB);
            this.Controls.Add(this.OkBTN);
            this.Controls.Add(this.CancelBTN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Import";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Calibration Data";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox importTB;
        private System.Windows.Forms.Button OkBTN;
        private System.Windows.Forms.Button CancelBTN;
    }
}
