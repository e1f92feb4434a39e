using System;
using System.Windows.Forms;

namespace FentaVia.Validator
{
    /// <summary>
    /// Modeless warning that the line pressure is above the pressure transducer's full scale.
    /// MainMenuTimer_Tick shows it on every tick while the pressure is over range and closes it
    /// once the pressure is back in range.
    /// </summary>
    public class PressureError : Form
    {
        private Label messageLBL;
        private Button OKBTN;

        public PressureError(MainMenu mainForm)
        {
            InitializeComponent();
            // Owned by the main window: it stays in front of it and closes with it.
            this.Owner = mainForm;
        }

        private void OKBTN_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.messageLBL = new System.Windows.Forms.Label();
            this.OKBTN = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // messageLBL
            // 
            this.messageLBL.Location = new System.Drawing.Point(12, 9);
            this.messageLBL.Name = "messageLBL";
            this.messageLBL.Size = new System.Drawing.Size(300, 45);
            this.messageLBL.TabIndex = 0;
            this.messageLBL.Text = "The line pressure is above the full scale of the pressure transducer.\nPressure readings and pressure compensation are out of range.";
            // 
            // OKBTN
            // 
            this.OKBTN.Location = new System.Drawing.Point(237, 60);
            this.OKBTN.Name = "OKBTN";
            this.OKBTN.Size = new System.Drawing.Size(75, 23);
            this.OKBTN.TabIndex = 1;
            this.OKBTN.Text = "OK";
            this.OKBTN.UseVisualStyleBackColor = true;
            this.OKBTN.Click += new System.EventHandler(this.OKBTN_Click);
            // 
            // PressureError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 95);
            this.Controls.Add(this.messageLBL);
            this.Controls.Add(this.OKBTN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PressureError";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pressure Over Range";
            this.ResumeLayout(false);
        }
    }
}
