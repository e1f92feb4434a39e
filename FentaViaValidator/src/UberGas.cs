using System;
using System.Drawing;
using System.Windows.Forms;
using I640RS232;

namespace FentaVia.Validator
{
    //********************************************************************************
    //*** UberGas.cs
    //***
    //*** The admin's (iUser 0) gas window, opened from Dial-A-Gas's "My Gases Database"
    //*** entry. It opens GasLoad as its child and stays disabled until GasLoad closes.
    //***
    //********************************************************************************
    public class UberGas : Form
    {
        /// <summary>
        /// 1 while GasLoad is open as this form's child; GasLoad's closing sets it back to 0
        /// and re-enables the form found as Application.OpenForms["UberGas"].
        /// </summary>
        public static int iParent;
        private Meter mt;
        private Button gasLoadBT;

        public UberGas(Meter meter)
        {
            InitializeComponent();
            mt = meter;
        }

        private void gasLoadBT_Click(object sender, EventArgs e)
        {
            iParent = 1;
            (new GasLoad(mt)).Show();
            this.Enabled = false;
        }

        private void InitializeComponent()
        {
            gasLoadBT = new Button();
            SuspendLayout();
            // 
            // gasLoadBT
            // 
            gasLoadBT.Location = new Point(12, 12);
            gasLoadBT.Name = "gasLoadBT";
            gasLoadBT.Size = new Size(200, 30);
            gasLoadBT.TabIndex = 0;
            gasLoadBT.Text = "My Gases Database";
            gasLoadBT.UseVisualStyleBackColor = true;
            gasLoadBT.Click += new EventHandler(gasLoadBT_Click);
            // 
            // UberGas
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(224, 54);
            Controls.Add(gasLoadBT);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "UberGas";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Gas Database";
            ResumeLayout(false);
        }
    }
}
