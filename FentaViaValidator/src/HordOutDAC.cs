using System;
using System.Drawing;
using System.Windows.Forms;
using I640RS232;
using CalibrationLibrary;
using FentaVia.EventSupport;

namespace FentaVia.Validator
{
    /// <summary>
    /// Analog output window: the pressure and temperature at 4 mA and at 20 mA (Odac;Prsl, Prsh,
    /// Tmpl, Tmph), in the user pressure and temperature units. Read when the window opens; Save
    /// writes only the values that differ from the meter's.
    /// </summary>
    public partial class HordOutDAC : Form
    {
        private Meter mt = null;
        private CaliLibrary cLib = new CaliLibrary();
        private Progress thisProg;
        /// <summary>
        /// The meter's names for the four ranges, in the order of dacBoxes and dacValues.
        /// </summary>
        private string[] dacTags = { "Prsl", "Prsh", "Tmpl", "Tmph" };
        private TextBox[] dacBoxes;
        /// <summary>
        /// The values last read from or saved to the meter; Save shows only while a box differs.
        /// </summary>
        private string[] dacValues = { "", "", "", "" };
        private string[] pressureUnits = { "Psia", "Psig", "Bar A", "Bar G", "KPa A", "KPa G", "Kg/Cm\x00B2 A", "Kg/Cm\x00B2 G", "In H\x2082O A", "In H\x2082O G", "MM H\x2082O A", "MM H\x2082O G" };
        private string[] temperatureUnits = { "°F", "°C", "K", "°R" };

        public HordOutDAC(Meter meter)
        {
            InitializeComponent();
            dacBoxes = new TextBox[] { PressureLowTB, PressureHighTB, TempLowTB, TempHighTB };
            mt = meter;
            this.Text = "Analog Outputs [" + MainMenu.sSerial + "]";
            // Subscribe before the reads so no reply arrives before a handler exists.
            OutDACEventParser.getInstance().OutDACPrslEvent += new MeterDelegate(OutDacEventHandler);
            OutDACEventParser.getInstance().OutDACPrshEvent += new MeterDelegate(OutDacEventHandler);
            OutDACEventParser.getInstance().OutDACTmplEvent += new MeterDelegate(OutDacEventHandler);
            OutDACEventParser.getInstance().OutDACTmphEvent += new MeterDelegate(OutDacEventHandler);
            UserEventParser.getInstance().UserPrsiEvent += new MeterDelegate(UserEventHandler);
            UserEventParser.getInstance().UserTemiEvent += new MeterDelegate(UserEventHandler);
            mt.ReadMeter("User", ";Prsi");
            mt.ReadMeter("User", ";Temi");
            mt.ReadMeter("Odac", ";Prsl");
            mt.ReadMeter("Odac", ";Prsh");
            mt.ReadMeter("Odac", ";Tmpl");
            mt.ReadMeter("Odac", ";Tmph");
            SaveButton.Enabled = false;
            SaveButton.Visible = false;
        }

        /// <summary>
        /// Replies look like "01Odac;Prsl;0.0". The baseline is set before the box, so the box's
        /// TextChanged sees no change.
        /// </summary>
        public void OutDacEventHandler(object sender, RS232.MeterEventArgs e)
        {
            string[] arrEvent = e.Data.Split(';');
            int i = Array.IndexOf(dacTags, arrEvent[1]);
            dacValues[i] = arrEvent[2];
            cLib.SetTextBox(dacBoxes[i], arrEvent[2]);
        }

        /// <summary>
        /// Replies look like "01User;Prsi;0" or "01User;Temi;1": indexes into the unit names.
        /// </summary>
        public void UserEventHandler(object sender, RS232.MeterEventArgs e)
        {
            string[] arrEvent = e.Data.Split(';');
            int iUnit = Convert.ToInt16(arrEvent[2]);
            string[] names = (arrEvent[1] == "Prsi") ? pressureUnits : temperatureUnits;
            if (iUnit < 0 || iUnit >= names.Length)
                return;
            if (arrEvent[1] == "Prsi")
            {
                cLib.SetTextLabel(PressureLowUnitLBL, names[iUnit]);
                cLib.SetTextLabel(PressureHighUnitLBL, names[iUnit]);
            }
            else
            {
                cLib.SetTextLabel(TempLowUnitLBL, names[iUnit]);
                cLib.SetTextLabel(TempHighUnitLBL, names[iUnit]);
            }
        }

        private void DacTB_TextChanged(object sender, EventArgs e)
        {
            bool bChanged = false;
            for (int i = 0; i < dacBoxes.Length; i++)
                bChanged |= dacBoxes[i].Text != dacValues[i];
            SaveButton.BackColor = Color.LawnGreen;
            SaveButton.Enabled = bChanged;
            SaveButton.Visible = bChanged;
        }

        private void DacTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Temperatures may be below zero, so '-' is allowed as well as digits and '.'.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
                e.Handled = true;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            double dVal;
            int iCount = 0;
            // Pasted text is not filtered by KeyPress, so every changed box is checked first and
            // nothing is written unless all pass.
            for (int i = 0; i < dacBoxes.Length; i++)
            {
                if (dacBoxes[i].Text == dacValues[i])
                    continue;
                if (!double.TryParse(dacBoxes[i].Text, out dVal))
                {
                    MessageBox.Show("The analog output value " + dacBoxes[i].Text + " is invalid!");
                    dacBoxes[i].Text = dacValues[i];
                    return;
                }
                iCount++;
            }
            thisProg = new Progress(iCount, "Updating Analog Outputs...");
            thisProg.Show();
            for (int i = 0; i < dacBoxes.Length; i++)
            {
                if (dacBoxes[i].Text == dacValues[i])
                    continue;
                dacValues[i] = dacBoxes[i].Text;
                mt.WriteMeter("Odac", ";" + dacTags[i] + ";" + dacValues[i]);
                thisProg.Increment();
            }
            thisProg.Close();
            SaveButton.Enabled = false;
            SaveButton.Visible = false;
        }

        private void ReturnButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HordOutDAC_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.OpenForms["MainMenu"].Enabled = true;
        }

        private void HordOutDAC_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The parsers are singletons, so unsubscribing stops them from calling this closed form.
            OutDACEventParser.getInstance().OutDACPrslEvent -= new MeterDelegate(OutDacEventHandler);
            OutDACEventParser.getInstance().OutDACPrshEvent -= new MeterDelegate(OutDacEventHandler);
            OutDACEventParser.getInstance().OutDACTmplEvent -= new MeterDelegate(OutDacEventHandler);
            OutDACEventParser.getInstance().OutDACTmphEvent -= new MeterDelegate(OutDacEventHandler);
            UserEventParser.getInstance().UserPrsiEvent -= new MeterDelegate(UserEventHandler);
            UserEventParser.getInstance().UserTemiEvent -= new MeterDelegate(UserEventHandler);
            if (thisProg != null)
            {
                thisProg.Close();
            }
        }
    }
}
