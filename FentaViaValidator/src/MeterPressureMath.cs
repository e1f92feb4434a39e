using System;
using System.Drawing;
using System.Windows.Forms;
using I640RS232;
using CalibrationLibrary;
using FentaVia.EventSupport;

namespace FentaVia.Validator
{
    /// <summary>
    /// Pressure math window: the pressure (Spln;[gas];PrsP) the qTherm math uses for the active
    /// gas, shown in the user pressure units (User;Prsi). Read when the window opens, written only
    /// on Save.
    /// </summary>
    public partial class MeterPressureMath : Form
    {
        private Meter mt = null;
        private CaliLibrary cLib = new CaliLibrary();
        private Progress thisProg;
        /// <summary>
        /// The active gas slot, as the main window last read it (User;Gasi).
        /// </summary>
        private int gasIndex = MainMenu.gasIndex;
        /// <summary>
        /// The value last read from or saved to the meter; Save shows only while the box differs.
        /// </summary>
        private string sPrsP = "";
        /// <summary>
        /// Pressure unit names in the meter's Prsi numbering (as the main window lists them).
        /// </summary>
        private string[] pressureUnits = { "Psia", "Psig", "Bar A", "Bar G", "KPa A", "KPa G", "Kg/Cm\x00B2 A", "Kg/Cm\x00B2 G", "In H\x2082O A", "In H\x2082O G", "MM H\x2082O A", "MM H\x2082O G" };

        public MeterPressureMath(Meter meter)
        {
            InitializeComponent();
            mt = meter;
            this.Text = "Pressure Math [" + MainMenu.sSerial + "]";
            // Subscribe before the reads so no reply arrives before a handler exists.
            SplineEventParser.getInstance().SplinePrsPEvent += new MeterDelegate(SplineEventHandler);
            UserEventParser.getInstance().UserPrsiEvent += new MeterDelegate(UserEventHandler);
            mt.ReadMeter("User", ";Prsi");
            mt.ReadMeter("Spln", ";[" + gasIndex.ToString() + "];PrsP");
            SaveButton.Enabled = false;
            SaveButton.Visible = false;
        }

        /// <summary>
        /// Replies look like "01Spln;[0];PrsP;14.7". Replies for another gas slot are ignored. The
        /// baseline is set before the box, so the box's TextChanged sees no change.
        /// </summary>
        public void SplineEventHandler(object sender, RS232.MeterEventArgs e)
        {
            string[] arrEvent = e.Data.Split(';');
            if (arrEvent[1] != "[" + gasIndex.ToString() + "]")
                return;
            sPrsP = arrEvent[3];
            cLib.SetTextBox(PressureMathTB, sPrsP);
        }

        /// <summary>
        /// Replies look like "01User;Prsi;2": an index into pressureUnits.
        /// </summary>
        public void UserEventHandler(object sender, RS232.MeterEventArgs e)
        {
            int iPrsi = Convert.ToInt16(e.Data.Split(';')[2]);
            if (iPrsi >= 0 && iPrsi < pressureUnits.Length)
                cLib.SetTextLabel(PressureMathUnitLBL, pressureUnits[iPrsi]);
        }

        private void PressureMathTB_TextChanged(object sender, EventArgs e)
        {
            SaveButton.BackColor = Color.LawnGreen;
            SaveButton.Enabled = PressureMathTB.Text != sPrsP;
            SaveButton.Visible = PressureMathTB.Text != sPrsP;
        }

        private void PressureMathTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            double dVal;
            // Pasted text is not filtered by KeyPress, so it is checked again here.
            if (!double.TryParse(PressureMathTB.Text, out dVal) || dVal < 0)
            {
                MessageBox.Show("The Pressure Math value is invalid!");
                PressureMathTB.Text = sPrsP;
                return;
            }
            thisProg = new Progress(1, "Updating Pressure Math...");
            thisProg.Show();
            sPrsP = PressureMathTB.Text;
            mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];PrsP;" + sPrsP);
            thisProg.Increment();
            thisProg.Close();
            SaveButton.Enabled = false;
            SaveButton.Visible = false;
        }

        private void ReturnButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MeterPressureMath_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.OpenForms["MainMenu"].Enabled = true;
        }

        private void MeterPressureMath_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The parsers are singletons, so unsubscribing stops them from calling this closed form.
            SplineEventParser.getInstance().SplinePrsPEvent -= new MeterDelegate(SplineEventHandler);
            UserEventParser.getInstance().UserPrsiEvent -= new MeterDelegate(UserEventHandler);
            if (thisProg != null)
            {
                thisProg.Close();
            }
        }
    }
}
