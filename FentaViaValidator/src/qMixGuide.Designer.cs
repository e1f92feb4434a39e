namespace FentaVia.Validator
{
    partial class qMixGuide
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(qMixGuide));
            this.richTextBoxEx1 = new RichTextBoxLinks.RichTextBoxEx();
            this.SuspendLayout();
            // 
            // richTextBoxEx1
            // 
            this.richTextBoxEx1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxEx1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxEx1.Location = new System.Drawing.Point(31, 22);
            this.richTextBoxEx1.Name = "richTextBoxEx1";
            this.richTextBoxEx1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.richTextBoxEx1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBoxEx1.Size = new System.Drawing.Size(574, 368);
            this.richTextBoxEx1.TabIndex = 0;
            this.richTextBoxEx1.Text = "";
            this.richTextBoxEx1.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBoxEx1_LinkClicked_1);
            // 
            // qMixGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 402);
            this.Controls.Add(this.richTextBoxEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(661, 440);
            this.MinimumSize = new System.Drawing.Size(661, 440);
            this.Name = "qMixGuide";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About qMix Guidelines & Operation";
            this.Load += new System.EventHandler(this.qMixGuide_Load);
            this.ResumeLayout(false);
        }

        private RichTextBoxLinks.RichTextBoxEx richTextBoxEx1;
    }
}
