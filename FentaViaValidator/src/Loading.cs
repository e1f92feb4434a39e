/*
 * Shows a small, topmost busy window with a scrolling marquee bar and no close button, kept out of
 * the taskbar; the constructor's mode chooses which message it shows.
 */
using System;
using System.Windows.Forms;

namespace FentaVia.Validator
{
    /// <summary>
    /// Modeless busy window shown while a gas goes to or comes from the meter:
    /// mode 0 = loading a gas into the meter, 1 = saving the meter's gas.
    /// </summary>
    public class Loading : Form
    {
        protected Label messageLBL;
        private ProgressBar progressBar1;

        public Loading(int mode)
        {
            InitializeComponent();
            // Any mode other than 1, not just 0, gets the loading message.
            if (mode == 1)
                messageLBL.Text = "Saving the meter's gas, please wait...";
            else
                messageLBL.Text = "Loading the gas into the meter, please wait...";
        }

        private void InitializeComponent()
        {
            this.messageLBL = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // messageLBL
            // 
            this.messageLBL.AutoSize = true;
            this.messageLBL.Location = new System.Drawing.Point(12, 9);
            this.messageLBL.Name = "messageLBL";
            this.messageLBL.Size = new System.Drawing.Size(0, 13);
            this.messageLBL.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 30);
            this.progressBar1.MarqueeAnimationSpeed = 50;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(300, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 1;
            // 
            // Loading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 65);
            this.ControlBox = false;
            this.Controls.Add(this.messageLBL);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Loading";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Please Wait";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
