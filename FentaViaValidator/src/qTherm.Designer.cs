namespace FentaVia.Validator
{
    partial class qTherm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(qTherm));
            this.remgas = new System.Windows.Forms.ListView();
            this.label2 = new System.Windows.Forms.Label();
            this.downgas = new System.Windows.Forms.Button();
            this.worker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // remgas
            // 
            this.remgas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.remgas.HideSelection = false;
            this.remgas.Location = new System.Drawing.Point(24, 51);
            this.remgas.Name = "remgas";
            this.remgas.ShowItemToolTips = true;
            this.remgas.Size = new System.Drawing.Size(260, 248);
            this.remgas.TabIndex = 10;
            this.remgas.UseCompatibleStateImageBehavior = false;
            this.remgas.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.remgas_MouseDoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(42, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(220, 16);
            this.label2.TabIndex = 9;
            this.label2.Text = "Vendor qTherm® Gas Database";
            // 
            // downgas
            // 
            this.downgas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downgas.Location = new System.Drawing.Point(24, 320);
            this.downgas.Name = "downgas";
            this.downgas.Size = new System.Drawing.Size(249, 29);
            this.downgas.TabIndex = 13;
            this.downgas.Text = "Download Selected qTherm Gases";
            this.downgas.UseVisualStyleBackColor = true;
            this.downgas.Click += new System.EventHandler(this.downgas_Click);
            // 
            // worker
            // 
            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            // 
            // qTherm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 361);
            this.Controls.Add(this.downgas);
            this.Controls.Add(this.remgas);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(331, 400);
            this.MinimumSize = new System.Drawing.Size(331, 400);
            this.Name = "qTherm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vendor qTherm® Gas Database";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.qTherm_FormClosed);
            this.Load += new System.EventHandler(this.qTherm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView remgas;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button downgas;
        private System.ComponentModel.BackgroundWorker worker;
    }
}
