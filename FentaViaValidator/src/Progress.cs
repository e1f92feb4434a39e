using System;
using System.Windows.Forms;

namespace FentaVia.Validator
{
    /// <summary>
    /// Modeless busy window with a bar, shown while a form reads or writes the meter. Callers may
    /// create it on a worker thread and close it twice, the second time from another thread.
    /// </summary>
    public class Progress : Form
    {
        private ProgressBar progressBar1;
        private Label captionLBL;
        private bool closed = false;

        public Progress(int max, string caption)
        {
            InitializeComponent();
            progressBar1.Maximum = max;
            captionLBL.Text = caption;
            this.Text = caption;
        }

        /// <summary>
        /// One step, repainted at once; it stops at the maximum.
        /// </summary>
        public void Increment()
        {
            if (progressBar1.Value < progressBar1.Maximum)
                progressBar1.Value++;
            Refresh();
        }

        public int getVal()
        {
            return progressBar1.Value;
        }

        public int getMax()
        {
            return progressBar1.Maximum;
        }

        public void SetMax(int max)
        {
            progressBar1.Maximum = max;
        }

        public void SetVal(int val)
        {
            progressBar1.Value = Math.Max(progressBar1.Minimum, Math.Min(progressBar1.Maximum, val));
            Refresh();
        }

        /// <summary>
        /// Only the first call closes; a call from a thread other than the form's is handed to it.
        /// </summary>
        public new void Close()
        {
            lock (this)
            {
                if (closed)
                    return;
                closed = true;
            }
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(base.Close));
            else
                base.Close();
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.captionLBL = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // captionLBL
            // 
            this.captionLBL.AutoSize = true;
            this.captionLBL.Location = new System.Drawing.Point(12, 9);
            this.captionLBL.Name = "captionLBL";
            this.captionLBL.Size = new System.Drawing.Size(0, 13);
            this.captionLBL.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 30);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(300, 23);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 1;
            // 
            // Progress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 65);
            this.ControlBox = false;
            this.Controls.Add(this.captionLBL);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Progress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
