/*
 * Shows and edits a meter's pressure-channel settings over the meter link. The constructor
 * subscribes PressureChannelEventHandler and UserEventHandler to the shared parser singletons,
 * then requests each setting with ReadMeter. As replies arrive, the handlers cache each value in
 * an s* field and show it in its box, while a 100 ms timer shows a busy cursor until all seven
 * value boxes have text. Editing a box compares it with its cached value, turns it red and shows
 * the Save button, and Save writes back only the settings that differ. Clicking the Enabled box
 * writes the enable flag at once, and closing the form unsubscribes the handlers and re-enables
 * the main menu.
 */
using System;
using System.Windows.Forms;
using FentaVia.EventSupport;
using I640RS232;

namespace FentaVia.Validator
{
    public partial class HordPressureChannel : Form
    {
        /// <summary>
        /// Meter link passed to the constructor; every read and write in this form goes through it.
        /// </summary>
        private Meter mt = null;
        /// <summary>
        /// Helper that puts received values into controls through SetTextBox,
        /// SetCheckBoxCheckedStatus, SetSelectComboBoxIndex and SetTextLabel.
        /// </summary>
        private CalibrationLibrary.CaliLibrary cLib = new CalibrationLibrary.CaliLibrary();
        /// <summary>
        /// Last values received from the meter for each setting, used as the baseline when the
        /// KeyUp handlers and Save decide what changed. Each stays null until its reply arrives,
        /// and null compared with any box text counts as a difference.
        /// </summary>
        private string sGain, sDrive, sRawZ, sRawS, sCorrZ, sCorrS, sXDCR, sEnabled;
        /// <summary>
        /// Progress window that is shown only while a save runs.
        /// </summary>
        private Progress thisProg;
        private bool lastCheckBoxStatus = false;

        public HordPressureChannel(Meter meter)
        {
            InitializeComponent();
            // InitializeKBEvents walks form.Controls, so it must run after InitializeComponent has
            // added the text boxes.
            InitializeKBEvents(this);

            mt = meter;

            this.Text = "Pressure Channel [" + MainMenu.sSerial + "]";

            // All eight pressure-channel events share one handler, which tells them apart by the
            // parameter field of the message. Subscribing before the reads below puts the handlers
            // in place for the values those reads request.
            PressureChannelEventParser.getInstance().PressureChannelGainEvent += new MeterDelegate(PressureChannelEventHandler);
            PressureChannelEventParser.getInstance().PressureChannelDrvcEvent += new MeterDelegate(PressureChannelEventHandler);
            PressureChannelEventParser.getInstance().PressureChannelZercEvent += new MeterDelegate(PressureChannelEventHandler);
            PressureChannelEventParser.getInstance().PressureChannelFllcEvent += new MeterDelegate(PressureChannelEventHandler);
            PressureChannelEventParser.getInstance().PressureChannelCzroEvent += new MeterDelegate(PressureChannelEventHandler);
            PressureChannelEventParser.getInstance().PressureChannelCspnEvent += new MeterDelegate(PressureChannelEventHandler);
            PressureChannelEventParser.getInstance().PressureChannelEnabEvent += new MeterDelegate(PressureChannelEventHandler);
            PressureChannelEventParser.getInstance().PressureChannelXdcrEvent += new MeterDelegate(PressureChannelEventHandler);
            UserEventParser.getInstance().UserPrsiEvent += new MeterDelegate(UserEventHandler);

            //get the enabled status first.
            mt.ReadMeter("Prch", ";Enab");
            mt.ReadMeter("Prch", ";Gain");
            mt.ReadMeter("Prch", ";Drvc");
            mt.ReadMeter("Prch", ";Zerc");
            mt.ReadMeter("Prch", ";Fllc");
            mt.ReadMeter("Prch", ";Czro");
            mt.ReadMeter("Prch", ";Cspn");
            mt.ReadMeter("Prch", ";Xdcr");
            // Prsi selects the unit shown in the combo box and units label, through
            // UserEventHandler.
            mt.ReadMeter("User", ";Prsi");

            // The timer ticks every 100 ms, and timer1_Tick stops it once every value box has
            // text.
            this.timer1.Interval = 100;
            this.timer1.Start();

            HelpButtonSelections();
            // Save stays hidden until a KeyUp handler finds an edited value.
            SaveSyncButton.Enabled = false;
            SaveSyncButton.Visible = false;

            // These boxes start read-only. enabledCB_CheckedChanged unlocks them once the check
            // box becomes checked, either by the user or by an Enab reply.
            HordPressureCurrentGain.ReadOnly = true;
            HordPressureCurrentCurrent.ReadOnly = true;
            HordPressureCurrentZeroCurrent.ReadOnly = true;
            HordPressureCurrentFullCurrent.ReadOnly = true;
            pressureXDCRFullscaleTB.ReadOnly = true;
        }

        /// <summary>
        /// Sets context help for the form's help button, which is turned on in the designer. Only
        /// these three controls get help strings.
        /// </summary>
        private void HelpButtonSelections()
        {
            helpProvider1.SetHelpString(enabledCB, "This function allows you to Enabled the External Pressure Channel to the Flow Meter ");
            helpProvider1.SetHelpString(SaveSyncButton, "This function allows to Sync pressure channel to the Flow Meter ");
            helpProvider1.SetHelpString(ReturnButton, "This Function Allows You to Return to the Main Program");
        }

        /// <summary>
        /// Handles every pressure-channel reply. e.Data is split on ';', with field 1 naming the
        /// setting and field 2 holding its value; for example, a message whose second field is Gain
        /// and third is 1.25 stores "1.25" in sGain and shows it in the gain box. A message with
        /// fewer than three fields throws IndexOutOfRangeException at the indexing, and unknown
        /// names fall to default and are ignored.
        /// </summary>
        public void PressureChannelEventHandler(Object sender, I640RS232.RS232.MeterEventArgs e)
        {
            String data, val;
            data = e.Data.Split(';')[1]; // parameter from meter
            val = e.Data.Split(';')[2]; // value parameter from meter

            switch (data)
            {
                case "Gain":
                    sGain = val;
                    // The value is cached before display, so the baseline the KeyUp comparisons
                    // use matches what the box shows.
                    cLib.SetTextBox(HordPressureCurrentGain, val);
                    break;
                case "Drvc":
                    sDrive = val;
                    cLib.SetTextBox(HordPressureCurrentCurrent, val);
                    break;
                case "Zerc":
                    sRawZ = val;
                    cLib.SetTextBox(HordPressureCurrentZeroCurrent, val);
                    break;
                case "Fllc":
                    sRawS = val;
                    cLib.SetTextBox(HordPressureCurrentFullCurrent, val);
                    break;
                case "Czro":
                    sCorrZ = val;
                    cLib.SetTextBox(correctZeroTB, val);
                    break;
                case "Cspn":
                    sCorrS = val;
                    cLib.SetTextBox(correctedSpanTB, val);
                    break;
                // val must parse as an integer, or Convert.ToInt32 throws FormatException. If the
                // state changes, setting the check box here raises CheckedChanged, which updates
                // the read-only state, but it does not raise Click, so the reported state is not
                // written back to the meter.
                case "Enab":
                    sEnabled = val;
                    cLib.SetCheckBoxCheckedStatus(enabledCB, Convert.ToInt32(val));
                    break;
                case "Xdcr":
                    sXDCR = val;
                    cLib.SetTextBox(pressureXDCRFullscaleTB, val);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles User-group replies and acts only on Prsi. The value is a zero-based index into
        /// pressUnit's items, so "0" selects "Psia" and "1" selects "Psig", and the label then
        /// copies the selected item's text. A value that is not a 16-bit integer makes
        /// Convert.ToInt16 throw.
        /// </summary>
        public void UserEventHandler(Object sender, I640RS232.RS232.MeterEventArgs e)
        {
            String[] data;
            String parameter;
            String value;
            data = e.Data.Split(';'); //parameter from meter
            parameter = data[1]; // parameter from meter
            value = data[2]; // value parameter from meter
            switch (parameter)
            {

                case "Prsi":
                    cLib.SetSelectComboBoxIndex(pressUnit, Convert.ToInt16(value));
                    cLib.SetTextLabel(PressureMathUnitLBL, cLib.GetComboItem(pressUnit).ToString());
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Hooks each TextBox that is a direct child of the form. Controls nested inside containers
        /// are not visited, because only form.Controls is enumerated, and here every box sits
        /// directly on the form.
        /// </summary>
        public void InitializeKBEvents(Form form)
        {
            // Run through all controls in form and assign events
            foreach (Control c in form.Controls)
            {
                if (c is TextBox)
                {
                    ((TextBox)c).KeyPress += new KeyPressEventHandler(this.TextBoxKeyPressHandler);
                }
            }
        }

        private void TextBoxKeyPressHandler(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Save handler: each box is compared with the value last received from the meter and is
        /// written with WriteMeter only if it differs. The write uses the same ";Name;" form as the
        /// reads plus the box text, for example ";Gain;1.30". The increments only advance the
        /// progress bar and do not depend on which values were written.
        /// </summary>
        private void syncButton_Click(object sender, EventArgs e)
        {
            thisProg = new Progress(10, "Saving Pressure Channel Settings...");
            thisProg.Show();
            thisProg.Increment();
            thisProg.Increment();

            //if values have changed send changes.
            if (HordPressureCurrentGain.Text != sGain)
            {
                mt.WriteMeter("Prch", ";Gain;" + HordPressureCurrentGain.Text);
                // Black clears the red "changed" marker set by the KeyUp handlers.
                HordPressureCurrentGain.ForeColor = System.Drawing.Color.Black;
            }
            thisProg.Increment();
            if (HordPressureCurrentCurrent.Text != sDrive)
            {
                mt.WriteMeter("Prch", ";Drvc;" + HordPressureCurrentCurrent.Text);
                HordPressureCurrentCurrent.ForeColor = System.Drawing.Color.Black;
            }
            thisProg.Increment();
            if (HordPressureCurrentZeroCurrent.Text != sRawZ)
            {
                mt.WriteMeter("Prch", ";Zerc;" + HordPressureCurrentZeroCurrent.Text);
                HordPressureCurrentZeroCurrent.ForeColor = System.Drawing.Color.Black;
            }
            thisProg.Increment();
            if (HordPressureCurrentFullCurrent.Text != sRawS)
            {
                mt.WriteMeter("Prch", ";Fllc;" + HordPressureCurrentFullCurrent.Text);
                HordPressureCurrentFullCurrent.ForeColor = System.Drawing.Color.Black;
            }
            thisProg.Increment();
            if (correctZeroTB.Text != sCorrZ)
            {
                mt.WriteMeter("Prch", ";Czro;" + correctZeroTB.Text);
                correctZeroTB.ForeColor = System.Drawing.Color.Black;
            }
            if (correctedSpanTB.Text != sCorrS)
            {
                mt.WriteMeter("Prch", ";Cspn;" + correctedSpanTB.Text);
                correctedSpanTB.ForeColor = System.Drawing.Color.Black;
            }
            if (pressureXDCRFullscaleTB.Text != sXDCR)
            {
                mt.WriteMeter("Prch", ";Xdcr;" + pressureXDCRFullscaleTB.Text);
                pressureXDCRFullscaleTB.ForeColor = System.Drawing.Color.Black;
            }
            thisProg.Increment();
            thisProg.Increment();
            thisProg.Close();
            // After saving, the button is hidden again until another edit is detected.
            SaveSyncButton.Enabled = false;
            SaveSyncButton.Visible = false;

        }
        /// <summary>
        /// Editability of the five raw-value boxes follows the check box, while the corrected zero
        /// and span boxes are not changed here. This runs for user clicks and for Enab replies
        /// applied through SetCheckBoxCheckedStatus.
        /// </summary>
        private void enabledCB_CheckedChanged(object sender, EventArgs e)
        {
            if (enabledCB.Checked)
            {
                HordPressureCurrentGain.ReadOnly = false;
                HordPressureCurrentCurrent.ReadOnly = false;
                HordPressureCurrentZeroCurrent.ReadOnly = false;
                HordPressureCurrentFullCurrent.ReadOnly = false;
                pressureXDCRFullscaleTB.ReadOnly = false;
            }
            else
            {
                HordPressureCurrentGain.ReadOnly = true;
                HordPressureCurrentCurrent.ReadOnly = true;
                HordPressureCurrentZeroCurrent.ReadOnly = true;
                HordPressureCurrentFullCurrent.ReadOnly = true;
                pressureXDCRFullscaleTB.ReadOnly = true;
            }
        }
        /// <summary>
        /// Removes every handler added in the constructor. Removing with a new delegate works
        /// because delegates compare equal when their target and method match; without this, the
        /// singleton parsers would keep calling into the closed form.
        /// </summary>
        private void HordPressureChannel_FormClosed(object sender, FormClosedEventArgs e)
        {
            PressureChannelEventParser.getInstance().PressureChannelGainEvent -= new MeterDelegate(PressureChannelEventHandler);
            PressureChannelEventParser.getInstance().PressureChannelDrvcEvent -= new MeterDelegate(PressureChannelEventHandler);
            PressureChannelEventParser.getInstance().PressureChannelZercEvent -= new MeterDelegate(PressureChannelEventHandler);
            PressureChannelEventParser.getInstance().PressureChannelFllcEvent -= new MeterDelegate(PressureChannelEventHandler);
            PressureChannelEventParser.getInstance().PressureChannelCzroEvent -= new MeterDelegate(PressureChannelEventHandler);
            PressureChannelEventParser.getInstance().PressureChannelCspnEvent -= new MeterDelegate(PressureChannelEventHandler);
            PressureChannelEventParser.getInstance().PressureChannelEnabEvent -= new MeterDelegate(PressureChannelEventHandler);
            PressureChannelEventParser.getInstance().PressureChannelXdcrEvent -= new MeterDelegate(PressureChannelEventHandler);
            UserEventParser.getInstance().UserPrsiEvent -= new MeterDelegate(UserEventHandler);
           
        }

        private void HordPressureChannel_Load(object sender, EventArgs e)
        {

        }

        private void ReturnButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on the UI thread while values are still arriving. It shows the AppStarting cursor
        /// during a 100 ms sleep, and the finally block restores the default cursor even if Sleep
        /// throws. The timer stops once all seven value boxes have text; the Enabled check box is
        /// not part of the test.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.AppStarting;
            try
            {
                System.Threading.Thread.Sleep(100);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            if (HordPressureCurrentGain.Text != "" && HordPressureCurrentCurrent.Text != "" && HordPressureCurrentZeroCurrent.Text != "" && HordPressureCurrentFullCurrent.Text != "" && correctZeroTB.Text != "" && correctedSpanTB.Text != "" && pressureXDCRFullscaleTB.Text != "")
                timer1.Stop();
        }

        private void HordPressureChannel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Looks up the form named MainMenu among the open forms. The indexer yields null when
            // no open form has that name, so this relies on the main menu still being open.
            System.Windows.Forms.Application.OpenForms["MainMenu"].Enabled = true;
        }

        private void pressUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each raw-value box uses this pattern. If any of gain, drive, raw zero, raw span or full
        /// scale differs from its cached value, Save is shown in green, but only this box's own
        /// colour is updated: red when it differs, black when it matches. For example, cached gain
        /// "1.25" and typed "1.3" turns the box red and shows Save. When none of the five differ,
        /// the button is hidden.
        /// </summary>
        private void HordPressureCurrentGain_KeyUp(Object sender, KeyEventArgs e)
        {
            if (sGain != HordPressureCurrentGain.Text || sDrive != HordPressureCurrentCurrent.Text || sRawZ != HordPressureCurrentZeroCurrent.Text || sRawS != HordPressureCurrentFullCurrent.Text || sXDCR != pressureXDCRFullscaleTB.Text)
            {
                if (sGain != HordPressureCurrentGain.Text)
                {
                    HordPressureCurrentGain.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    HordPressureCurrentGain.ForeColor = System.Drawing.Color.Black;
                }

                SaveSyncButton.BackColor = System.Drawing.Color.LawnGreen;
                SaveSyncButton.Enabled = true;
                SaveSyncButton.Visible = true;
            }
            else
            {
                HordPressureCurrentGain.ForeColor = System.Drawing.Color.Black;
                SaveSyncButton.Enabled = false;
                SaveSyncButton.Visible = false;
            }
        }

        /// <summary>
        /// Same five-way test as the gain handler; only the drive box's colour changes here.
        /// </summary>
        private void HordPressureCurrentCurrent_KeyUp(Object sender, KeyEventArgs e)
        {
            if (sGain != HordPressureCurrentGain.Text || sDrive != HordPressureCurrentCurrent.Text || sRawZ != HordPressureCurrentZeroCurrent.Text || sRawS != HordPressureCurrentFullCurrent.Text || sXDCR != pressureXDCRFullscaleTB.Text)
            {
                if (sDrive != HordPressureCurrentCurrent.Text)
                {
                    HordPressureCurrentCurrent.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    HordPressureCurrentCurrent.ForeColor = System.Drawing.Color.Black;
                }

                SaveSyncButton.BackColor = System.Drawing.Color.LawnGreen;
                SaveSyncButton.Enabled = true;
                SaveSyncButton.Visible = true;
            }
            else
            {
                HordPressureCurrentCurrent.ForeColor = System.Drawing.Color.Black;
                SaveSyncButton.Enabled = false;
                SaveSyncButton.Visible = false;
            }
        }

        /// <summary>
        /// Same five-way test; only the raw zero box's colour changes here.
        /// </summary>
        private void HordPressureCurrentZeroCurrent_KeyUp(Object sender, KeyEventArgs e)
        {
            if (sGain != HordPressureCurrentGain.Text || sDrive != HordPressureCurrentCurrent.Text || sRawZ != HordPressureCurrentZeroCurrent.Text || sRawS != HordPressureCurrentFullCurrent.Text || sXDCR != pressureXDCRFullscaleTB.Text)
            {
                if (sRawZ != HordPressureCurrentZeroCurrent.Text)
                {
                    HordPressureCurrentZeroCurrent.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    HordPressureCurrentZeroCurrent.ForeColor = System.Drawing.Color.Black;
                }

                SaveSyncButton.BackColor = System.Drawing.Color.LawnGreen;
                SaveSyncButton.Enabled = true;
                SaveSyncButton.Visible = true;
            }
            else
            {
                HordPressureCurrentZeroCurrent.ForeColor = System.Drawing.Color.Black;
                SaveSyncButton.Enabled = false;
                SaveSyncButton.Visible = false;
            }
        }

        /// <summary>
        /// Same five-way test; only the raw span box's colour changes here.
        /// </summary>
        private void HordPressureCurrentFullCurrent_KeyUp(Object sender, KeyEventArgs e)
        {
            if (sGain != HordPressureCurrentGain.Text || sDrive != HordPressureCurrentCurrent.Text || sRawZ != HordPressureCurrentZeroCurrent.Text || sRawS != HordPressureCurrentFullCurrent.Text || sXDCR != pressureXDCRFullscaleTB.Text)
            {
                if (sRawS != HordPressureCurrentFullCurrent.Text)
                {
                    HordPressureCurrentFullCurrent.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    HordPressureCurrentFullCurrent.ForeColor = System.Drawing.Color.Black;
                }

                SaveSyncButton.BackColor = System.Drawing.Color.LawnGreen;
                SaveSyncButton.Enabled = true;
                SaveSyncButton.Visible = true;
            }
            else
            {
                HordPressureCurrentFullCurrent.ForeColor = System.Drawing.Color.Black;
                SaveSyncButton.Enabled = false;
                SaveSyncButton.Visible = false;
            }
        }

        /// <summary>
        /// Corrected zero is compared only with sCorrZ, not with any of the other cached values.
        /// </summary>
        private void correctZeroTB_KeyUp(Object sender, KeyEventArgs e)
        {
            if (sCorrZ != correctZeroTB.Text)
            {
                correctZeroTB.ForeColor = System.Drawing.Color.Red;
                SaveSyncButton.BackColor = System.Drawing.Color.LawnGreen;
                SaveSyncButton.Enabled = true;
                SaveSyncButton.Visible = true;
            }
            else
            {
                correctZeroTB.ForeColor = System.Drawing.Color.Black;
                SaveSyncButton.Enabled = false;
                SaveSyncButton.Visible = false;
            }
        }

        /// <summary>
        /// Corrected span is compared only with sCorrS, in the same way as corrected zero.
        /// </summary>
        private void correctedSpanTB_KeyUp(Object sender, KeyEventArgs e)
        {
            if (sCorrS != correctedSpanTB.Text)
            {
                correctedSpanTB.ForeColor = System.Drawing.Color.Red;
                SaveSyncButton.BackColor = System.Drawing.Color.LawnGreen;
                SaveSyncButton.Enabled = true;
                SaveSyncButton.Visible = true;
            }
            else
            {
                correctedSpanTB.ForeColor = System.Drawing.Color.Black;
                SaveSyncButton.Enabled = false;
                SaveSyncButton.Visible = false;
            }
        }

        /// <summary>
        /// Same five-way test; only the full-scale box's colour changes here.
        /// </summary>
        private void pressureXDCRFullscaleTB_KeyUp(Object sender, KeyEventArgs e)
        {
            if (sGain != HordPressureCurrentGain.Text || sDrive != HordPressureCurrentCurrent.Text || sRawZ != HordPressureCurrentZeroCurrent.Text || sRawS != HordPressureCurrentFullCurrent.Text || sXDCR != pressureXDCRFullscaleTB.Text)
            {
                if (sXDCR != pressureXDCRFullscaleTB.Text)
                {
                    pressureXDCRFullscaleTB.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    pressureXDCRFullscaleTB.ForeColor = System.Drawing.Color.Black;
                }

                SaveSyncButton.BackColor = System.Drawing.Color.LawnGreen;
                SaveSyncButton.Enabled = true;
                SaveSyncButton.Visible = true;
            }
            else
            {
                pressureXDCRFullscaleTB.ForeColor = System.Drawing.Color.Black;
                SaveSyncButton.Enabled = false;
                SaveSyncButton.Visible = false;
            }
        }

        /// <summary>
        /// Click fires after the check box has toggled, so Checked already holds the new state, and
        /// the meter is sent Enab 1 or 0 to match. Unlike CheckedChanged, Click comes only from the
        /// user, so replies that set the box never trigger a write.
        /// </summary>
        private void enabledCB_Click(object sender, EventArgs e)
        {
            if (enabledCB.Checked == false)
            {
                mt.WriteMeter("Prch", ";Enab;0");
            }
            else
            {
                mt.WriteMeter("Prch", ";Enab;1");
                lastCheckBoxStatus = enabledCB.Checked;
            }
            // These reads come after the write, so their replies reflect the new enable state.
            mt.ReadMeter("Runt", ";Pres");

            //Update Main Menu Values
            mt.ReadMeter("Odac", ";Prsl");
            mt.ReadMeter("Odac", ";Prsl");
            mt.ReadMeter("Odac", ";Prsh");
            mt.ReadMeter("Odac", ";Tmpl");
            mt.ReadMeter("Odac", ";Tmph");
            mt.ReadMeter("User", ";Prsi");
        }
    }
}
