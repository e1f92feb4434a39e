using System;
using System.Drawing;
using System.Windows.Forms;
using I640RS232;
using CalibrationLibrary;
using FentaVia.EventSupport;

namespace FentaVia.Validator
{
    /// <summary>
    /// Alarm set-up window: which quantity the alarm watches (Alrm;Actv), the alarm mode
    /// (Alrm;Mode: low, high or window) and the low, high and hysteresis values of the flow,
    /// pressure, temperature and totalizer alarms (Alrm;Flow|Pres|Temp|Totz;Low|High|Hyst), in
    /// the current user units. Read when the window opens; Save writes only what differs from the
    /// meter.
    /// </summary>
    public partial class HordAlarm : Form
    {
        private Meter mt = null;
        private CaliLibrary cLib = new CaliLibrary();
        private Progress thisProg;
        /// <summary>
        /// The meter's Actv code of each ActiveAlarmCB entry (Off, On, Flow, Pressure, Temperature,
        /// Totalizer), as the main window maps them; On (1) holds the relay on.
        /// </summary>
        private int[] activeCodes = { 0, 1, 16, 32, 64, 128 };
        private string[] quantities = { "Flow", "Pres", "Temp", "Totz" };
        private string[] limits = { "Low", "High", "Hyst" };
        /// <summary>
        /// Rows follow quantities and columns follow limits.
        /// </summary>
        private TextBox[,] limitBoxes;
        /// <summary>
        /// Baselines: the values last read from or saved to the meter. -1 means no reply yet, which
        /// also matches a combo with nothing selected. Save shows only while something differs.
        /// </summary>
        private string[,] limitValues = new string[4, 3];
        private int iActive = -1;
        private int iMode = -1;
        /// <summary>
        /// User full scale of the active gas (Gas_;[gas];Flsc); flow limits must lie from 0 to it.
        /// Stays at MaxValue until the meter answers.
        /// </summary>
        private double dFullScale = double.MaxValue;

        public HordAlarm(Meter meter)
        {
            InitializeComponent();
            limitBoxes = new TextBox[,] { { FlowLowTB, FlowHighTB, FlowHystTB }, { PresLowTB, PresHighTB, PresHystTB },
                { TempLowTB, TempHighTB, TempHystTB }, { TotzLowTB, TotzHighTB, TotzHystTB } };
            mt = meter;
            this.Text = "Alarm Setpoint [" + MainMenu.sSerial + "]";
            // Subscribe before the reads so no reply arrives before a handler exists.
            AlarmEventParser.getInstance().AlarmActvEvent += new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmModeEvent += new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmFlowLowEvent += new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmFlowHighEvent += new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmFlowHystEvent += new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmPressureLowEvent += new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmPressureHighEvent += new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmPressureHystEvent += new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmTempLowEvent += new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmTempHighEvent += new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmTempHystEvent += new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmTotalizerLowEvent += new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmTotalizerHighEvent += new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmTotalizerHystEvent += new MeterDelegate(AlarmEventHandler);
            GasEventParser.getInstance().GasFullScaleEvent += new MeterDelegate(GasEventHandler);
            mt.ReadMeter("Gas_", ";[" + MainMenu.gasIndex.ToString() + "];Flsc");
            mt.ReadMeter("Alrm", ";Actv");
            mt.ReadMeter("Alrm", ";Mode");
            foreach (string sQuantity in quantities)
                foreach (string sLimit in limits)
                    mt.ReadMeter("Alrm", ";" + sQuantity + ";" + sLimit);
            SaveButton.Enabled = false;
            SaveButton.Visible = false;
        }

        /// <summary>
        /// Replies look like "01Alrm;Actv;16", "01Alrm;Mode;2" or "01Alrm;Flow;High;90.5". Each
        /// baseline is set before its control, so the change handlers see no change.
        /// </summary>
        public void AlarmEventHandler(object sender, RS232.MeterEventArgs e)
        {
            string[] arrEvent = e.Data.Split(';');
            switch (arrEvent[1])
            {
                case "Actv":
                    // A code not in activeCodes leaves the combo empty.
                    iActive = Array.IndexOf(activeCodes, Convert.ToInt32(arrEvent[2]));
                    cLib.SetSelectComboBoxIndex(ActiveAlarmCB, iActive);
                    break;
                case "Mode":
                    iMode = Convert.ToInt32(arrEvent[2]);
                    cLib.SetSelectComboBoxIndex(AlarmModeCB, iMode);
                    break;
                default:
                    int iRow = Array.IndexOf(quantities, arrEvent[1]);
                    int iCol = Array.IndexOf(limits, arrEvent[2]);
                    limitValues[iRow, iCol] = arrEvent[3];
                    cLib.SetTextBox(limitBoxes[iRow, iCol], arrEvent[3]);
                    break;
            }
        }

        /// <summary>
        /// Replies look like "01Gas_;[0];Flsc;100.0"; only the active gas slot is asked for.
        /// </summary>
        public void GasEventHandler(object sender, RS232.MeterEventArgs e)
        {
            string[] arrEvent = e.Data.Split(';');
            if (arrEvent[1] == "[" + MainMenu.gasIndex.ToString() + "]")
                dFullScale = Convert.ToDouble(arrEvent[3]);
        }

        private bool AnyChanged()
        {
            bool bChanged = ActiveAlarmCB.SelectedIndex != iActive || AlarmModeCB.SelectedIndex != iMode;
            for (int i = 0; i < quantities.Length; i++)
                for (int j = 0; j < limits.Length; j++)
                    bChanged |= limitBoxes[i, j].Text != (limitValues[i, j] ?? "");
            return bChanged;
        }

        /// <summary>
        /// Shared by the twelve boxes and the two combos.
        /// </summary>
        private void Alarm_Changed(object sender, EventArgs e)
        {
            SaveButton.BackColor = Color.LawnGreen;
            SaveButton.Enabled = AnyChanged();
            SaveButton.Visible = SaveButton.Enabled;
        }

        private void LimitTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Temperatures may be below zero, so '-' is allowed as well as digits and '.'.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
                e.Handled = true;
        }

        /// <summary>
        /// Every changed value is checked first, and nothing is written unless all pass: each must
        /// be a number, and flow values must lie from 0 % to 100 % of the user full scale. The
        /// first failing box goes back to its baseline.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            double dVal;
            int iCount = 0;
            for (int i = 0; i < quantities.Length; i++)
                for (int j = 0; j < limits.Length; j++)
                {
                    TextBox tb = limitBoxes[i, j];
                    if (tb.Text == (limitValues[i, j] ?? ""))
                        continue;
                    if (!double.TryParse(tb.Text, out dVal) || (i == 0 && (dVal < 0 || dVal > dFullScale)))
                    {
                        MessageBox.Show("The " + tb.Name.Substring(0, tb.Name.Length - 2) + " value is invalid!\nValid input range is from 0% to 100% of User Full Scale.");
                        tb.Text = limitValues[i, j];
                        return;
                    }
                    iCount++;
                }
            if (ActiveAlarmCB.SelectedIndex != iActive) iCount++;
            if (AlarmModeCB.SelectedIndex != iMode) iCount++;
            thisProg = new Progress(iCount, "Updating Alarm Settings...");
            thisProg.Show();
            // The limits go first, so an alarm switched on below already has its new values.
            for (int i = 0; i < quantities.Length; i++)
                for (int j = 0; j < limits.Length; j++)
                {
                    if (limitBoxes[i, j].Text == (limitValues[i, j] ?? ""))
                        continue;
                    limitValues[i, j] = limitBoxes[i, j].Text;
                    mt.WriteMeter("Alrm", ";" + quantities[i] + ";" + limits[j] + ";" + limitValues[i, j]);
                    thisProg.Increment();
                }
            if (AlarmModeCB.SelectedIndex != iMode)
            {
                iMode = AlarmModeCB.SelectedIndex;
                mt.WriteMeter("Alrm", ";Mode;" + iMode.ToString());
                thisProg.Increment();
            }
            if (ActiveAlarmCB.SelectedIndex != iActive)
            {
                iActive = ActiveAlarmCB.SelectedIndex;
                mt.WriteMeter("Alrm", ";Actv;" + activeCodes[iActive].ToString());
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

        private void HordAlarm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.OpenForms["MainMenu"].Enabled = true;
        }

        private void HordAlarm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The parsers are singletons, so unsubscribing stops them from calling this closed form.
            AlarmEventParser.getInstance().AlarmActvEvent -= new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmModeEvent -= new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmFlowLowEvent -= new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmFlowHighEvent -= new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmFlowHystEvent -= new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmPressureLowEvent -= new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmPressureHighEvent -= new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmPressureHystEvent -= new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmTempLowEvent -= new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmTempHighEvent -= new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmTempHystEvent -= new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmTotalizerLowEvent -= new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmTotalizerHighEvent -= new MeterDelegate(AlarmEventHandler);
            AlarmEventParser.getInstance().AlarmTotalizerHystEvent -= new MeterDelegate(AlarmEventHandler);
            GasEventParser.getInstance().GasFullScaleEvent -= new MeterDelegate(GasEventHandler);
            if (thisProg != null)
            {
                thisProg.Close();
            }
        }
    }
}
