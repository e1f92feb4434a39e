using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace FentaVia.Validator
{
    public class ToolImage9 : Form
    {
        //********************************************************************************
        //*** ToolImage9.cs
        //***
        //*** Form that allows user to monitor the time and velocity values for a
        //*** given flow cycle. Monitor function is used to determine if the linearity
        //*** value for a flow cycle is acceptable. After user sees the minimum
        //*** timer value they may cancel the linearity test.
        //***
        //********************************************************************************
        private MeterDiagnostics thisparent;
        private Button button1;
        protected Label timerStopTempLBL;
        protected ProgressBar progressBar1;
        private Label label2;
        private IContainer components = null;

        public ToolImage9(MeterDiagnostics parent)
        {
            InitializeComponent();
            thisparent = parent;
            // Overrides the designer's Maximum of 1200, so a full bar is 600 steps; at one step
            // per second that is 600 / 60 = 10 minutes, matching the "10:00" start text.
            progressBar1.Maximum = 600;
            progressBar1.Value = 0;
            timerStopTempLBL.Text = "10:00";
        }

        /// <summary>
        /// Allows users to increment the progressBar1.Value by one second.
        /// </summary>
        public void Increment()
        {
            // ProgressBar throws ArgumentOutOfRangeException if Value would pass Maximum, so calls
            // beyond 600 fail.
            progressBar1.Value += 1;
        }

        /// <summary>
        /// Allows users to set the progressBar1.Value to a predetermined value
        /// based on the Linearity test time.
        /// </summary>
        /// <param name="val"></param>
        public void SetVal(int val)
        {
            // Val must lie between 0 and 600, or ProgressBar throws.
            progressBar1.Value = val;
        }

        /// <summary>
        /// Gets the current progressBar1.Value.
        /// </summary>
        /// <returns></returns>
        public int getVal()
        {
            return progressBar1.Value;
        }

        /// <summary>
        /// Cancels the Linearity Test.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // The flag is set before Close, so it already holds 1 when the closing handlers run
            // and the parent is re-enabled.
            MeterDiagnostics.iCancel = 1;
            Close();
        }
        /// <summary>
        /// Sets the window/form static parent value to 0 for closing.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolImage9_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, including the title-bar button, which leaves iCancel
            // unchanged.
            MeterDiagnostics.iParent = 0;
            MeterDiagnostics.iTempC = MainMenu.iTempC;
        }

        /// <summary>
        /// Sets the label text for the local Timer Label LBL.
        /// </summary>
        /// <param name="time"></param>
        public void setTime(string time)
        {
            timerStopTempLBL.Text = time;
        }

        /// <summary>
        /// Sets the parent window/form Enabled property to true for access.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolImage9_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed follows FormClosing, so the parent is re-enabled only after both static
            // values are reset.
            thisparent.resetTemp();
            thisparent.Enabled = true;
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ToolImage9));
            button1 = new Button();
            timerStopTempLBL = new Label();
            progressBar1 = new ProgressBar();
            label2 = new Label();
            SuspendLayout();
            // 
            // button1
            // 
            button1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button1.Location = new Point(330, 105);
            button1.Name = "button1";
            button1.Size = new Size(154, 24);
            button1.TabIndex = 299;
            button1.Text = "Cancel Test";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // timerStopTempLBL
            // 
            timerStopTempLBL.AutoSize = true;
            timerStopTempLBL.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            timerStopTempLBL.Location = new Point(20, 110);
            timerStopTempLBL.Name = "timerStopTempLBL";
            timerStopTempLBL.Size = new Size(43, 16);
            timerStopTempLBL.TabIndex = 298;
            timerStopTempLBL.Text = "Timer";
            // 
            // progressBar1
            // 
            progressBar1.Location = new Point(86, 105);
            progressBar1.Maximum = 1200;
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(210, 24);
            progressBar1.TabIndex = 297;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new Point(0, 8);
            label2.MaximumSize = new Size(520, 0);
            label2.Name = "label2";
            label2.Size = new Size(518, 80);
            label2.TabIndex = 296;
            label2.Text = resources.GetString("label2.Text");
            // 
            // ToolImage9
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(519, 142);
            Controls.Add(button1);
            Controls.Add(timerStopTempLBL);
            Controls.Add(progressBar1);
            Controls.Add(label2);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximumSize = new Size(535, 181);
            MinimumSize = new Size(535, 181);
            Name = "ToolImage9";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Flow Sensor Test";
            FormClosing += new FormClosingEventHandler(ToolImage9_FormClosing);
            FormClosed += new FormClosedEventHandler(ToolImage9_FormClosed);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
