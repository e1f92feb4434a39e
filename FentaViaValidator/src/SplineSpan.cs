/*
 * A dialog for tuning the meter's span factor for its active gas, either by typing a span directly
 * or by entering a desired flow from which a new span is computed. The constructor subscribes to
 * the user, spline and runtime event parsers and asks the meter for its gas unit and gas index.
 * The Gasi reply sets gasIndex and requests that gas's span, and the span reply fills the span box
 * and captures the baseline sSpan. A timer polls runtime flow into the indicated-flow box. Key-up
 * handlers compare text with the saved baselines sFlow and sSpan to reveal Save, and FormClosed
 * removes the subscriptions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using I640RS232;
using static I640RS232.RS232;
using FentaVia.EventSupport;

namespace FentaVia.Validator
{
    public partial class SplineSpan : Form
    {
        /// <summary>
        /// Gas slot whose span is shown and written; span events for any other gas number are
        /// ignored, and it stays 0 until a Gasi reply arrives.
        /// </summary>
        int gasIndex = 0;
        I640RS232.Meter mt = null;
        ToolTip ToolTip0, ToolTip1, ToolTip2, ToolTip3, ToolTip4, ToolTip5, ToolTip6;
        CalibrationLibrary.CaliLibrary cLib = new CalibrationLibrary.CaliLibrary();

        /// <summary>
        /// Baselines holding the last saved desired-flow and span text, which the key-up handlers
        /// compare against; sSpan "-1" means no span reply has been received yet.
        /// </summary>
        string sFlow = "";
        string sSpan = "-1";

        Progress thisProg;
        /// <summary>
        /// Help tooltip toggle: 0 means off, 1 means on.
        /// </summary>
        int iTool = 0;

        public SplineSpan(I640RS232.Meter meter)
        {
            InitializeComponent();
            mt = meter;

            this.Text = " MeterTune [" + MainMenu.sSerial + "]";

            // The same handler serves both Guni and Gasi and dispatches on the second field; each
            // subscription here has a matching removal in SplineSpan_FormClosed.
            UserEventParser.getInstance().UserGuniEvent += new MeterDelegate(UserEventHandler);
            UserEventParser.getInstance().UserGasiEvent += new MeterDelegate(UserEventHandler);
            SplineEventParser.getInstance().SplineSpanEvent += new MeterDelegate(SplineEventHandler);
            RuntimeEventParser.getInstance().RuntimeFlowEvent += new MeterDelegate(RuntimeEventHandler);

            // Each Gasi reply makes UserEventHandler issue the span and gas-name reads again.
            mt.ReadMeter("User", ";Guni");
            mt.ReadMeter("User", ";Gasi");
            mt.ReadMeter("User", ";Gasi");

            // Overrides the designer's 2000 ms, so flow is polled every 3 seconds.
            timer1.Interval = 3000;
            timer1.Start();

            // Save stays hidden until a key-up handler sees text that differs from its baseline.
            SplineSpanBTN.Enabled = false;
            SplineSpanBTN.Visible = false;
        }

        private void AddToolTips()
        {
            ToolTip0 = new ToolTip();
            ToolTip0.SetToolTip(panel1, "Meter Tune (Span Adjust) allows you to fine tune your meter reading to match other devices or expectations.\n"
                + "Simply enter the reading from the other device and the meter span will be auto adjusted to make the readings the same.");

            ToolTip1 = new ToolTip();
            ToolTip1.SetToolTip(basicFlowTextBox, "Meter Flow Rate and Units.");

            ToolTip2 = new ToolTip();
            ToolTip2.SetToolTip(FlowDesireSpanTXT, "Meter Tune (Span Adjust) allows you to fine tune your meter reading to match other devices or expectations.\n"
                + "Simply enter the reading from the other device and the meter span will be auto adjusted to make the readings the same.");

            ToolTip3 = new ToolTip();
            ToolTip3.SetToolTip(splineSpanTB, "Span Adjust can be manually edited to a new value.");

            ToolTip4 = new ToolTip();
            ToolTip4.SetToolTip(this.SplineSpanBTN, "Click the green save button to make your changes. A progress bar will appear.\nUpon completion the bar and save button will disappear.");

            ToolTip5 = new ToolTip();
            ToolTip5.SetToolTip(this.SpanDefault, "Click this to set the Span Adjust value to the default");

            ToolTip6 = new ToolTip();
            ToolTip6.SetToolTip(this.ReturnButton, "Click exit to return to the previous screen. ");
        }
        /// <summary>
        /// Deactivates rather than disposes, and needs AddToolTips to have run first or the fields
        /// are null; the iTool toggle keeps that order.
        /// </summary>
        private void RemToolTips()
        {
            ToolTip0.Active = false;
            ToolTip1.Active = false;
            ToolTip2.Active = false;
            ToolTip3.Active = false;
            ToolTip4.Active = false;
            ToolTip5.Active = false;
            ToolTip6.Active = false;

        }


        public void SplineEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {

            String[] arr = e.Data.Split(';');

            // arr[1] is a bracketed gas number; ElementAt(1) takes the single character after the
            // bracket and subtracting '0' turns it into its digit, so "[2]" gives 2, and only one
            // digit is read.
            int gasNum = Convert.ToInt16(arr[1].ElementAt(1)) - (int)'0';
            string mainMenuData = arr[2];
            String strData = arr[3];
            String strUnits = null;

            if (gasNum != gasIndex) return;
            if (arr.Length == 5)
            {
                strUnits = arr[4];

            }

            switch (mainMenuData)
            {
                case "Span":
                    // Shown to three decimals; the baseline is set only while sSpan is still "-1",
                    // so later Span replies refresh the box without moving the baseline.
                    cLib.SetTextBox(splineSpanTB, strData, "f3");
                    if(sSpan == "-1") 
                        sSpan = cLib.GetTextBoxText(splineSpanTB);
                    break;
                default:
                    break;
            }
        }

        private void SplineSpan_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Re-enables the form named MainMenu; ReturnButton does the same before Close, so both
            // exit paths restore it.
            Application.OpenForms["MainMenu"].Enabled = true;

        }

        public void UserEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            String[] arr = e.Data.Split(';');
            String menuItem = arr[1];
            String strData = arr[2];

            switch (menuItem)
            {
                // Selecting the combo item fires SelectedIndexChanged, which updates both unit
                // labels.
                case "Guni":

                    cLib.SetTextBox(HordUserGasUnitIndexTextBox, strData);
                    cLib.SetSelectComboBoxIndex(HordUserGasUnitCB, Convert.ToInt16(strData));

                    break;
                case "Gasi":
                    // Records the active gas, then requests its span and the names of gas slots 0
                    // to 3.
                    gasIndex = Convert.ToInt16(strData);

                    mt.ReadMeter("Spln", ";[" + gasIndex + "];Span");
                    mt.ReadMeter("Gas_", ";[0];Name");
                    mt.ReadMeter("Gas_", ";[1];Name");
                    mt.ReadMeter("Gas_", ";[2];Name");
                    mt.ReadMeter("Gas_", ";[3];Name");
                    break;
                default:
                    DialogResult result1 = MessageBox.Show(e.Data, "Unhandled User Event", MessageBoxButtons.OK);
                    break;
            }
        }

        public void RuntimeEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            String[] arr = e.Data.Split(';');
            String menuItem = arr[1];
            String strData = arr[2];

            switch (menuItem)
            {
                case "Flow":
                    // Flow is passed through MainMenu.SigFig before display; other runtime items
                    // are ignored.
                    cLib.SetTextBox(basicFlowTextBox, MainMenu.SigFig(strData));
                    break;
                default:

                    break;
            }


        }
        private void SplineSpan_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks run in order: unparsable span text is rejected; a span differing from the
        /// baseline is written as typed and clears the desired flow; otherwise a desired flow that
        /// passes isStrFloat and is non-zero drives the computed span.
        /// </summary>
        private void SplineSpanBTN_Click(object sender, EventArgs e)
        {
            double enteredSpan;
            if (!double.TryParse(splineSpanTB.Text, out enteredSpan))
            {
                MessageBox.Show("Span Adjust value is not valid!");
                SplineSpanBTN.Enabled = false;
                SplineSpanBTN.Visible = false;
            }
            else if (enteredSpan != Convert.ToDouble(sSpan))
            {
                FlowDesireSpanTXT.Text = "";
                sFlow = "";

                mt.WriteMeter("Spln", ";[" + gasIndex + "];Span;" + splineSpanTB.Text);

                FlowDesireSpanTXT.ForeColor = Color.Black;
                SplineSpanBTN.Enabled = false;
                SplineSpanBTN.Visible = false;
                sSpan = splineSpanTB.Text;
            }
            else if (FlowDesireSpanTXT.Text == "" || isStrFloat(FlowDesireSpanTXT.Text) == false)
            {
                MessageBox.Show("Desired Flow value is not valid!");
                SplineSpanBTN.Enabled = false;
                SplineSpanBTN.Visible = false;
            }
            else if (double.Parse(FlowDesireSpanTXT.Text) == 0)
            {
                MessageBox.Show("Desired Flow is not allowed to be zero!");
                SplineSpanBTN.Enabled = false;
                SplineSpanBTN.Visible = false;
            }
            else
            {
                thisProg = new Progress(5, "Updating MeterTune Settings...");
                thisProg.Show();
                thisProg.Increment();

                double indicatedSpan = double.Parse(splineSpanTB.Text);
                // double.Parse throws if the flow box is still empty or non-numeric, for example
                // before the first poll reply.
                double indicatedFlow = double.Parse(basicFlowTextBox.Text);
                double desiredFlow = double.Parse(FlowDesireSpanTXT.Text);
                // Example: span 1.000, indicated 50, desired 55 gives 55/50*1.000 = 1.1. An
                // indicated flow of 0 gives positive infinity, which fails the maximum check
                // below.
                double newSpanAdjust = (desiredFlow / indicatedFlow) * indicatedSpan;

                thisProg.Increment();
                // The accepted range is 0.5 to 2 inclusive; out-of-range results show a message
                // and write nothing.
                if (newSpanAdjust < 0.5)
                {
                    MessageBox.Show("Minimum Limit for Flow Tuner is 0.500", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (newSpanAdjust > 2)
                {
                    MessageBox.Show("Maximum Limit for Flow Tuner is 2.000", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Writing the box text after formatting sends the meter the three-decimal
                    // value shown, for example "1.100".
                    cLib.SetTextBox(splineSpanTB, newSpanAdjust.ToString(), "f3");
                    mt.WriteMeter("Spln", ";[" + gasIndex + "];Span;" + splineSpanTB.Text);
                    thisProg.Increment();
                }

                // Baselines update even when the limits rejected the value, so typing the same
                // desired flow again does not show Save.
                sFlow = FlowDesireSpanTXT.Text;
                sSpan = splineSpanTB.Text;

                FlowDesireSpanTXT.ForeColor = Color.Black;
                SplineSpanBTN.Enabled = false;
                SplineSpanBTN.Visible = false;
				
				thisProg.Increment();
                thisProg.Close();
            }
        }


        private void splineSpanTB_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void ReturnButton_Click_1(object sender, EventArgs e)
		{
			Application.OpenForms["MainMenu"].Enabled = true;		
		    Close();
		}

        /// <summary>
        /// The reply arrives asynchronously through RuntimeEventHandler.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            mt.ReadMeter("Runt", ";Flow");

        }

        private void FlowDesireSpanTXT_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Writes a span of 1 at once without Save, and sets both the box and its baseline to "1"
        /// so the key-up check sees no change.
        /// </summary>
        private void SpanDefault_Click(object sender, EventArgs e)

        {
            FlowDesireSpanTXT.Text = "";
            sFlow = "";

            mt.WriteMeter("Spln", ";[" + gasIndex + "];Span;1");
            splineSpanTB.Text = "1";
            sSpan = "1";
        }

        private void FlowActualLBL_TextChanged(object sender, EventArgs e)
        {

        }

        private void HordUserGasUnitCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            FlowActualLBL.Text = "METER FLOW: " + HordUserGasUnitCB.Text;
            FlowUnitsLBL.Text = HordUserGasUnitCB.Text;
        }


        /// <summary>
        /// Red text and a visible green Save while the text differs from sFlow; matching it again
        /// hides Save.
        /// </summary>
        private void FlowDesireSpanTXT_KeyUp(object sender, KeyEventArgs e)
        {

            if (sFlow != FlowDesireSpanTXT.Text)
            {
                FlowDesireSpanTXT.ForeColor = Color.Red;
                SplineSpanBTN.Enabled = true;
                SplineSpanBTN.Visible = true;
                SplineSpanBTN.BackColor = Color.LawnGreen;

            }
            else
            {
                FlowDesireSpanTXT.ForeColor = Color.Black;
                SplineSpanBTN.Enabled = false;
                SplineSpanBTN.Visible = false;
            }
        }

        private void SplineSpan_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Cancelling stops WinForms from entering its own context-help mode; the button
            // instead toggles tooltips, the same as the F1 path below.
            e.Cancel = true;

            if (iTool == 0)
            {
                AddToolTips();
                iTool = 1;
                this.Cursor = System.Windows.Forms.Cursors.Help;
            }
            else
            {
                RemToolTips();
                iTool = 0;
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }



        }

        private void SplineSpan_HelpRequested(object sender, HelpEventArgs hlpevent)
        {

            if (iTool == 0)
            {
                AddToolTips();
                iTool = 1;
                this.Cursor = System.Windows.Forms.Cursors.Help;
            }
            else
            {
                RemToolTips();
                iTool = 0;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

        }


        /// <summary>
        /// Digits with at most one decimal point and at least one digit after it: "12", ".5" and
        /// "1.5" pass, while "5.", "-1" and "1e3" fail, so negative desired flows are rejected.
        /// </summary>
        private bool isStrFloat(string str)
        {
            Regex r = new Regex(@"^(\d)*(\.)?(\d)+$", RegexOptions.IgnoreCase);
            Match m = r.Match(str);
            if (m.Success) { return true; } else return false;
        }

        private void SplineSpan_FormClosed(object sender, FormClosedEventArgs e)
        {

            // A new delegate for the same method and instance matches the earlier subscription, so
            // these removals undo the constructor's additions.
            UserEventParser.getInstance().UserGuniEvent -= new MeterDelegate(UserEventHandler);
            UserEventParser.getInstance().UserGasiEvent -= new MeterDelegate(UserEventHandler);
            SplineEventParser.getInstance().SplineSpanEvent -= new MeterDelegate(SplineEventHandler);
            RuntimeEventParser.getInstance().RuntimeFlowEvent -= new MeterDelegate(RuntimeEventHandler);

            // Closes the progress window if a Save left one open.
            if (thisProg != null)
            {
                 thisProg.Close();
            }
        }

        private void FlowUnitsLBL_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same show or hide logic as the desired-flow box, compared against sSpan; either box can
        /// reveal Save.
        /// </summary>
        private void splineSpanTB_KeyUp(object sender, KeyEventArgs e)
        {
            if (sSpan != splineSpanTB.Text)
            {
                splineSpanTB.ForeColor = Color.Red;
                SplineSpanBTN.Enabled = true;
                SplineSpanBTN.Visible = true;
                SplineSpanBTN.BackColor = Color.LawnGreen;

            }
            else
            {
                splineSpanTB.ForeColor = Color.Black;
                SplineSpanBTN.Enabled = false;
                SplineSpanBTN.Visible = false;
            }
        }
    }
}
