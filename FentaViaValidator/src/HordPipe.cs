/*
 * Runs a pipe-settings dialog that reads a meter's diameter units code, inside diameter and
 * roughness index, shows them, and writes edited values back. The constructor fills two lookup
 * tables (ANSI sizes in inches, DN sizes in millimeters), subscribes PipeEventHandler to the
 * parser's three pipe events and asks the meter for each value. Replies set the baseline fields
 * and controls, and the units reply picks the English or Metric radio button, which rebuilds the
 * schedule and units lists. Later edits are compared with that baseline to show or hide the Save
 * button, and the schedule and diameter boxes are kept in step in both directions. Save writes
 * units, diameter and roughness, and closing the form detaches the handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using FentaVia.EventSupport;

namespace FentaVia.Validator
{
    public partial class HordPipe : Form
    {

        /// <summary>
        /// Meter passed to the constructor; every ReadMeter and WriteMeter call in this form goes
        /// through it.
        /// </summary>
        I640RS232.Meter mt = null;
        /// <summary>
        /// Helper used to set text boxes and combo selections from the meter event handler and to
        /// read the units combo index.
        /// </summary>
        CalibrationLibrary.CaliLibrary cLib = new CalibrationLibrary.CaliLibrary();
        /// <summary>
        /// English table: column 0 is the label shown in the schedule list and column 1 the inside
        /// diameter in inches as text. Row 21 is "Other", so its index in the schedule list is the
        /// English "no match" index.
        /// </summary>
        string[,] pipeSizes = new string[22, 3];
        /// <summary>
        /// Metric table laid out like pipeSizes, with diameters in millimeters; row 16 is "Other",
        /// the Metric "no match" index.
        /// </summary>
        string[,] DinpipeSizes = new string[17, 3];
        /// <summary>
        /// Last diameter reported by the meter, formatted to four decimals (for example "2.0670").
        /// It stays "-1" until the first Diam reply, and the radio handlers treat "-1" as unknown
        /// rather than as a difference.
        /// </summary>
        string currDiameter = "-1";
        /// <summary>
        /// Raw units code from the last Duid reply, kept as text: 0 and 1 are English (Inches,
        /// Feet), 2 and 3 are Metric (Millimeters, Meters). Empty until the first reply.
        /// </summary>
        string currUnits = "";
        /// <summary>
        /// iSched is the schedule index last matched (21 or 16 means Other, -1 none yet); iType is
        /// the meter's roughness index (-1 unknown); iScale is 0 for an English units code, 1 for
        /// Metric, -1 unknown; iCheck selects the table used for matching (0 English, 1 Metric);
        /// iTool records whether help tooltips are on.
        /// </summary>
        int iSched = -1, iType = -1, iScale = -1, iCheck, iTool = 0;
        private ToolTip ToolTip1;
        private ToolTip ToolTip2;
        private ToolTip ToolTip3;
        private ToolTip ToolTip4;
        private ToolTip ToolTip5;
        private ToolTip ToolTip6;
        private ToolTip ToolTip7;
        /// <summary>
        /// Progress window of the save in progress; FormClosed closes it if one was created.
        /// </summary>
        private Progress thisProg;

        /// <summary>
        /// Builds the form for one meter. The event subscriptions come before the reads so that the
        /// replies reach PipeEventHandler.
        /// </summary>
        public HordPipe(I640RS232.Meter meter)
        {
            InitializeComponent();
            // Runs after InitializeComponent, because it walks the controls that
            // InitializeComponent creates.
            InitializeKBEvents(this);

            mt = meter;
            this.Text = "qTherm Dial-A-Pipe [" + MainMenu.sSerial + "]";
            
            //English Pipe Sizes
            pipeSizes[0, 0] = "1 Inches  ANSI Schedule 40";
            pipeSizes[1, 0] = "1.25 Inches  ANSI Schedule 40";
            pipeSizes[2, 0] = "1.5 Inches  ANSI Schedule 40";
            pipeSizes[3, 0] = "2 Inches  ANSI Schedule 40";
            pipeSizes[4, 0] = "2.5 Inches  ANSI Schedule 40";
            pipeSizes[5, 0] = "3 Inches  ANSI Schedule 40";
            pipeSizes[6, 0] = "3.5 Inches  ANSI Schedule 40";
            pipeSizes[7, 0] = "4 Inches  ANSI Schedule 40";
            pipeSizes[8, 0] = "5 Inches  ANSI Schedule 40";
            pipeSizes[9, 0] = "6 Inches  ANSI Schedule 40";
            pipeSizes[10, 0] = "8 Inches  ANSI Schedule 40";
            pipeSizes[11, 0] = "10 Inches  ANSI Schedule 40";
            pipeSizes[12, 0] = "12 Inches  ANSI Schedule 40";
            pipeSizes[13, 0] = "14 Inches  ANSI Schedule 40";
            pipeSizes[14, 0] = "16 Inches  ANSI Schedule 40";
            pipeSizes[15, 0] = "18 Inches  ANSI Schedule 40";
            pipeSizes[16, 0] = "20 Inches  ANSI Schedule 40";
            pipeSizes[17, 0] = "24 Inches  ANSI Schedule 40";
            pipeSizes[18, 0] = "32 Inches  ANSI Schedule 40";
            pipeSizes[19, 0] = "34 Inches  ANSI Schedule 40";
            pipeSizes[20, 0] = "36 Inches  ANSI Schedule 40";
            pipeSizes[21, 0] = "Other";
            pipeSizes[0, 1] = "1.0490";
            pipeSizes[1, 1] = "1.3800";
            pipeSizes[2, 1] = "1.6100";
            pipeSizes[3, 1] = "2.0670";
            pipeSizes[4, 1] = "2.4690";
            pipeSizes[5, 1] = "3.0680";
            pipeSizes[6, 1] = "3.5480";
            pipeSizes[7, 1] = "4.0260";
            pipeSizes[8, 1] = "5.0470";
            pipeSizes[9, 1] = "6.0650";
            pipeSizes[10, 1] = "7.9810";
            pipeSizes[11, 1] = "10.0200";
            pipeSizes[12, 1] = "11.9380";
            pipeSizes[13, 1] = "13.1240";
            pipeSizes[14, 1] = "14.999999";
            pipeSizes[15, 1] = "16.879999";
            pipeSizes[16, 1] = "18.809999";
            pipeSizes[17, 1] = "22.624001";
            pipeSizes[18, 1] = "30.624001";
            pipeSizes[19, 1] = "32.624001";
            pipeSizes[20, 1] = "34.5000";
            // The Other rows hold "" and are never parsed: every matching loop stops one row short
            // of them.
            pipeSizes[21, 1] = "";

            //Metric Pipe Sizes in Millimeters
            DinpipeSizes[0, 0] = "DN25";
            DinpipeSizes[1, 0] = "DN32";
            DinpipeSizes[2, 0] = "DN40";
            DinpipeSizes[3, 0] = "DN50";
            DinpipeSizes[4, 0] = "DN65";
            DinpipeSizes[5, 0] = "DN80";
            DinpipeSizes[6, 0] = "DN100";
            DinpipeSizes[7, 0] = "DN125";
            DinpipeSizes[8, 0] = "DN150";
            DinpipeSizes[9, 0] = "DN200";
            DinpipeSizes[10, 0] = "DN250";
            DinpipeSizes[11, 0] = "DN300";
            DinpipeSizes[12, 0] = "DN350";
            DinpipeSizes[13, 0] = "DN400";
            DinpipeSizes[14, 0] = "DN500";
            DinpipeSizes[15, 0] = "DN600";
            DinpipeSizes[16, 0] = "Other";

            DinpipeSizes[0, 1] = "28.500000";
            DinpipeSizes[1, 1] = "36.3000";
            DinpipeSizes[2, 1] = "43.099998";
            DinpipeSizes[3, 1] = "54.500000";
            DinpipeSizes[4, 1] = "70.300003";
            DinpipeSizes[5, 1] = "82.500000";
            DinpipeSizes[6, 1] = "107.099998";
            DinpipeSizes[7, 1] = "131.699997";
            DinpipeSizes[8, 1] = "159.300003";
            DinpipeSizes[9, 1] = "207.300003";
            DinpipeSizes[10, 1] = "260.399994";
            DinpipeSizes[11, 1] = "309.700012";
            DinpipeSizes[12, 1] = "339.600006";
            DinpipeSizes[13, 1] = "390.399994";
            DinpipeSizes[14, 1] = "492.000000";
            DinpipeSizes[15, 1] = "592.400024";
            DinpipeSizes[16, 1] = "";

            // One handler serves all three events; it tells them apart by the item name inside the
            // reply.
            PipeEventParser.getInstance().PipeDiamEvent += new I640RS232.MeterDelegate(PipeEventHandler);
            PipeEventParser.getInstance().PipeDuidEvent += new I640RS232.MeterDelegate(PipeEventHandler);
            PipeEventParser.getInstance().PipeRougEvent += new I640RS232.MeterDelegate(PipeEventHandler);
            // The units are requested before the diameter because schedule matching only succeeds
            // while the units box is at index 0, so the units reply is wanted first.
            mt.ReadMeter("Pipe", ";Duid");
            mt.ReadMeter("Pipe", ";Diam");
            mt.ReadMeter("Pipe", ";Roug");
            // The second Save button starts hidden and disabled; SaveDiameter is the one that the
            // edit handlers show.
            SaveIDBTN.Enabled = false;
            SaveIDBTN.Visible = false;
            SaveDiameter.Enabled = false;
            SaveDiameter.Visible = false;
        }

        private void HelpButtonSelections()
        {
        }

        /// <summary>
        /// Creates seven fresh ToolTip objects on each call and sets each to stay visible for 15000
        /// ms, that is 15 seconds. Called only from the help toggles when iTool is 0.
        /// </summary>
        private void AddToolTips()
        {

            ToolTip1 = new ToolTip();
            ToolTip1.SetToolTip(this.pipeScheduleCB, "If the pipe schedule is known, select it from the pipe schedule pull down menu.\n" +
                "The inside diameter will then be auto-populated with the correct value.\n" +
                "Currently ANSI 150 lb. flanges and DNPN16 are supported.\n" +
                "Select between the two by checking the English or Metric Box.");
            ToolTip2 = new ToolTip();
            ToolTip2.SetToolTip(this.HordPipeDiameterTextBox, "If inside diameter is known, select the units from the units drop-down menu and type in the number in the Inside Diameter field.");
            ToolTip3 = new ToolTip();
            ToolTip3.SetToolTip(this.HordPipeDiamUnitsCB, "If inside diameter is known, select the units from the units drop-down menu and type in the number in the Inside Diameter field.");
            ToolTip4 = new ToolTip();
            ToolTip4.SetToolTip(this.HordPipeRoughnessUnitsCB, "Use the pipe type pull down menu and select the type of pipe you have.");
            ToolTip5 = new ToolTip();
            ToolTip5.SetToolTip(this.SaveDiameter, "Click the green save button to make your changes.\n" +
                "A progress bar will appear.\n" +
                "Upon completion the bar and save button will disappear.");
            ToolTip6 = new ToolTip();
            ToolTip6.SetToolTip(this.SaveIDBTN, "Click the green save button to make your changes.\n" +
                "A progress bar will appear.\n" +
                "Upon completion the bar and save button will disappear.");
            ToolTip7 = new ToolTip();
            ToolTip7.SetToolTip(this.ReturnButton, "Click exit to return to the previous screen.");

            ToolTip1.AutoPopDelay = 15000;
            ToolTip2.AutoPopDelay = 15000;
            ToolTip3.AutoPopDelay = 15000;
            ToolTip4.AutoPopDelay = 15000;
            ToolTip5.AutoPopDelay = 15000;
            ToolTip6.AutoPopDelay = 15000;
            ToolTip7.AutoPopDelay = 15000;

        }

        /// <summary>
        /// Deactivates the tooltips made by the last AddToolTips call. It needs those objects to
        /// exist, which the iTool toggle ensures, since it only calls this after AddToolTips has
        /// run.
        /// </summary>
        private void RemToolTips()
        {
            ToolTip1.Active = false;
            ToolTip2.Active = false;
            ToolTip3.Active = false;
            ToolTip4.Active = false;
            ToolTip5.Active = false;
            ToolTip6.Active = false;
            ToolTip7.Active = false;
        }

        /// <summary>
        /// The reply text is split on ';' and fields 1 and 2 are taken as item name and value; a
        /// reply whose fields are Diam and 2.067, for example, sets the diameter. A reply with
        /// fewer than three fields throws IndexOutOfRangeException.
        /// </summary>
        public void PipeEventHandler(Object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] component = e.Data.Split(';');
            string meterItem = component[1];
            string meterData = component[2];


            switch (meterItem)
            {

                case "Diam":
                    // Decimal F4 formatting pads to four places, so "2.067" is stored as "2.0670";
                    // this string is the baseline that edits are compared against.
                    currDiameter = String.Format("{0:F4}", Convert.ToDecimal(meterData));
                    cLib.SetTextBox(this.HordPipeDiameterTextBox, meterData, "f4");
                    // Both matchers are called and each returns at once unless iCheck names its
                    // table, so only the table for the current radio button is searched.
                    calculateSchedule(meterData);
                    cLib.SetTextBox(this.HordPipeDiameterTextBox, meterData, "f4");
                    CalculatedDinPipeSchedule(meterData);
                    break;

                case "Duid":
                    // Codes above 1 are Metric. For example, code 3 (Meters) selects index 3 − 2 =
                    // 1 in the two-item Metric units list, and code 1 (Feet) selects index 1 in
                    // the English list.
                    if (Convert.ToInt16(meterData) > (Int16)(1))
                    {
                        iScale = 1;
                        cLib.SetSelectComboBoxIndex(this.HordPipeDiamUnitsCB, Convert.ToInt16(meterData) - 2);
                    }
                    else
                    {
                        iScale = 0;
                        cLib.SetSelectComboBoxIndex(this.HordPipeDiamUnitsCB, (short)(Convert.ToInt16(meterData)));
                    }
                    currUnits = (meterData);
                    // Once this hidden box's text changes, its TextChanged handler checks the
                    // English radio button for codes below 2 and the Metric one otherwise.
                    cLib.SetTextBox(this.HordPipeDiamUnitsIndexTextBox, meterData);
                    break;

                case "Roug":
                    // Recorded as the roughness baseline that the dirty checks compare with the
                    // pipe type box.
                    iType = Convert.ToInt16(meterData);
                    cLib.SetTextBox(this.HordPipeRoughnessUnitsIndexTextBox, meterData);
                    cLib.SetSelectComboBoxIndex(this.HordPipeRoughnessUnitsCB, (short)(Convert.ToInt16(meterData)));
                    break;

                default:
                    // Any other item name is shown to the user in a message box rather than
                    // ignored.
                    DialogResult dr = MessageBox.Show(e.Data, "Unhandled Tchn Event", MessageBoxButtons.OK);

                    break;
            }
            
        }

        /// <summary>
        /// Finds the English schedule whose inside diameter equals the given text numerically and
        /// selects it, or selects Other (index 21). Comparison is by double, so "2.067" and
        /// "2.0670" both match row 3, while "2.07" gives Other.
        /// </summary>
        public void calculateSchedule(string data)
        {
            try
            {
                // Skipped entirely while the Metric table is active.
                if (iCheck == 0)
                {

                    // 21 serves as the "not found" value; it is replaced by the matching row
                    // index.
                    iSched = 21;
                    // Text that isStrFloat rejects, such as "" or "5.", skips the search and falls
                    // through to Other.
                    if ((data != "") && isStrFloat(data))
                    {

                        double pipeIDData = Convert.ToDouble(data);


                        for (int i = 0; i < iSched; i++)
                        {
                            double tableVar = Convert.ToDouble((pipeSizes[i, 1]));
                            // A match also requires the units box to be at index 0, Inches; a
                            // value in Feet always gives Other.
                            if (tableVar == pipeIDData && (cLib.GetCombo(this.HordPipeDiamUnitsCB) == (int)(0)))
                            {
                                if (iSched == 21) iSched = i;
                                cLib.SetSelectComboBoxIndex(this.pipeScheduleCB, i);
                                break;
                            }
                        }
                    }
                    // Still 21 means no row matched, so Other is selected; any exception from
                    // parsing or selection is caught and ignored.
                    if (iSched == 21)
                    {
                        cLib.SetSelectComboBoxIndex(this.pipeScheduleCB, 21);
                    }
                }
            }
            catch (Exception) { }


        }

        /// <summary>
        /// Metric counterpart of calculateSchedule, using DinpipeSizes and 16 as the Other index;
        /// for example "54.5" matches row 3, DN50, when the units box is at Millimeters (index 0).
        /// </summary>
        public void CalculatedDinPipeSchedule(string data)
        {
            if (iCheck == 1)
            { 
                iSched = 16;
                // Parsed with no pattern check and no try block, so callers must pass numeric
                // text; the KeyUp handler filters its text before calling.
                double pipeIDData = Convert.ToDouble(data);

                for (int i = 0; i < iSched; i++)
                {
                    double tableVar = Convert.ToDouble((DinpipeSizes[i, 1]));
                    if (tableVar == pipeIDData && (cLib.GetCombo(this.HordPipeDiamUnitsCB) == (int)(0)))
                    {
                        if (iSched == 16) iSched = i;
                        cLib.SetSelectComboBoxIndex(this.pipeScheduleCB, i);
                        break;
                    }
                }
                if (iSched == 16)
                {
                    cLib.SetSelectComboBoxIndex(this.pipeScheduleCB, 16);
                }
            }
        }


        /// <summary>
        /// Attaches TextBoxKeyPressHandler to text boxes that sit directly on the form or one level
        /// down (inside panel1); text boxes nested more deeply are not reached.
        /// </summary>
        public void InitializeKBEvents(Form form)
        {
           
            foreach (Control ctrl in form.Controls)
            {
                if (ctrl is TextBox)
                {
                    ctrl.KeyPress += new KeyPressEventHandler(this.TextBoxKeyPressHandler);
                }
                foreach (Control cntrl in ctrl.Controls)
                {
                    if (cntrl is TextBox)
                    {
                        cntrl.KeyPress += new KeyPressEventHandler(this.TextBoxKeyPressHandler);
                    }
                }
            }
        }

        private void TextBoxKeyPressHandler(object sender, KeyPressEventArgs e)
        {
             
        }

        private void HordPipeDiamUnitsCB_SelectedIndexChanged(object sender, EventArgs e)
        {
       
        }

        private void HordPipeRoughnessUnitsCB_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Detaches the three handlers. Removing a newly created delegate works because delegate
        /// equality compares the target object and method, so the instance added in the constructor
        /// is removed.
        /// </summary>
        private void HordPipe_FormClosed(object sender, FormClosedEventArgs e)
        {
            PipeEventParser.getInstance().PipeDiamEvent -= new I640RS232.MeterDelegate(PipeEventHandler);
            PipeEventParser.getInstance().PipeDuidEvent -= new I640RS232.MeterDelegate(PipeEventHandler);
            PipeEventParser.getInstance().PipeRougEvent -= new I640RS232.MeterDelegate(PipeEventHandler);
            if (thisProg != null)
            {
                this.thisProg.Close();
            }
        }

        private void HordPipe_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Matches the box against the table entry as written or in the box's four-decimal form, e.g.
        /// "28.5000" for "28.500000". Other is selected first and replaced by any match. Setting
        /// SelectedIndex from code does not raise SelectionChangeCommitted, so this never rewrites
        /// the diameter box.
        /// </summary>
        private void PipeScheDules()
        {
            // The English radio button selects the table; when it is unchecked the Metric table is
            // used.
            if (EnglishPipeSizeRB.Checked == true)
            {
                pipeScheduleCB.SelectedIndex = 21;
                for (int i = 0; i < 21; i++)
                {
                    // The loop does not break, so the last matching row wins; the diameters within
                    // each table are distinct, so at most one row matches.
                    if ((HordPipeDiameterTextBox.Text == pipeSizes[i, 1] || HordPipeDiameterTextBox.Text == Convert.ToDouble(pipeSizes[i, 1]).ToString("f4")) && HordPipeDiamUnitsCB.SelectedIndex == 0)
                    {
                        pipeScheduleCB.SelectedIndex = i;
                    }
                }
            }
            else
            {
                pipeScheduleCB.SelectedIndex = 16;
                for (int i = 0; i < 16; i++)
                {
                    if ((HordPipeDiameterTextBox.Text == DinpipeSizes[i, 1] || HordPipeDiameterTextBox.Text == Convert.ToDouble(DinpipeSizes[i, 1]).ToString("f4")) && HordPipeDiamUnitsCB.SelectedIndex == 0)
                    {
                        pipeScheduleCB.SelectedIndex = i;
                    }
                }
            }

        }

        private void pipeScheduleCB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void HordPipeDiameterTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void ReturnButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// CheckedChanged also fires when the button is unchecked; only the checked case does any
        /// work.
        /// </summary>
        private void EnglishPipeSizeRB_CheckedChanged(object sender, EventArgs e)
        {

            //using Englist Pipe Schedule.
            if (EnglishPipeSizeRB.Checked == true)
            {
                // Switches schedule matching to the English table.
                iCheck = 0;
                //Set Pipe Schedule Selector on form
                pipeScheduleCB.Items.Clear();
                // All 22 rows are added, so list index i lines up with pipeSizes row i and Other
                // is index 21.
                for (int i = 0; i < 22; i++)
                {
                    pipeScheduleCB.Items.Add(pipeSizes[i, 0]);
                }

                //Set Pipe Diameter Unit Selector on form
                HordPipeDiamUnitsCB.Items.Clear();
                HordPipeDiamUnitsCB.Items.Add("Inches");
                HordPipeDiamUnitsCB.Items.Add("Feet");
                // The meter's own code is reused only when it is an English code; otherwise,
                // including before any Duid reply (iScale −1), Inches is chosen.
                if (iScale == 0)
                {
                    HordPipeDiamUnitsCB.SelectedIndex = Convert.ToInt16(currUnits);
                }
                else
                {
                    HordPipeDiamUnitsCB.SelectedIndex = 0;
                }

                PipeScheDules();
                // Save stays hidden only if the meter is in English units and roughness, diameter
                // and units all match the meter or are still unknown. Switching to English while
                // the meter reports code 2 makes iScale 1, so Save appears.
                if ((iScale == 0) &&
                    ((iType == HordPipeRoughnessUnitsCB.SelectedIndex) || iType == -1) &&
                    ((currDiameter == HordPipeDiameterTextBox.Text) || currDiameter == "-1") &&
                    (currUnits == (HordPipeDiamUnitsCB.SelectedIndex).ToString()))
                {
                    this.SaveDiameter.Enabled = false;
                    this.SaveDiameter.Visible = false;
                }
                else
                {
                    this.SaveDiameter.Visible = true;
                    this.SaveDiameter.BackColor = System.Drawing.Color.GreenYellow;
                    SaveDiameter.Enabled = true;
                }

            }

        }

        /// <summary>
        /// Metric counterpart of EnglishPipeSizeRB_CheckedChanged; units codes are list index + 2.
        /// </summary>
        private void MetricPipeSizeRB_CheckedChanged(object sender, EventArgs e)
        {
            //using Metric Pipe Schedule
            if (MetricPipeSizeRB.Checked == true)
            {
                iCheck = 1;
                pipeScheduleCB.Items.Clear();
                for (int i = 0; i < 17; i++)
                {
                    pipeScheduleCB.Items.Add(DinpipeSizes[i, 0]);
                }

                HordPipeDiamUnitsCB.Items.Clear();
                HordPipeDiamUnitsCB.Items.Add("Millimeters");
                HordPipeDiamUnitsCB.Items.Add("Meters");
                // For example, code 3 from the meter selects index 1, Meters.
                if (iScale == 1)
                {
                    HordPipeDiamUnitsCB.SelectedIndex = (Convert.ToInt16(currUnits) - 2);
                }
                else
                {
                    HordPipeDiamUnitsCB.SelectedIndex = 0;
                }

                PipeScheDules();
                // The units check adds 2 to the list index before comparing it with the meter's
                // code.
                if ((iScale == 1) &&
                    ((iType == HordPipeRoughnessUnitsCB.SelectedIndex) || iType == -1) &&
                    ((currDiameter == HordPipeDiameterTextBox.Text) || currDiameter == "-1") &&
                    (currUnits == (HordPipeDiamUnitsCB.SelectedIndex + 2).ToString()))
                {
                    this.SaveDiameter.Enabled = false;
                    this.SaveDiameter.Visible = false;
                }
                else
                {
                    this.SaveDiameter.Visible = true;
                    this.SaveDiameter.BackColor = System.Drawing.Color.GreenYellow;
                    SaveDiameter.Enabled = true;
                }
            }
        }

        private void MetricPipeSizeRB_Click(object sender, EventArgs e)
        {
        }

        private void EnglishPipeSizeRB_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Validates the diameter box, then writes units, diameter and roughness to the meter. The
        /// baseline fields are updated only by PipeEventHandler, so they change with meter replies,
        /// not with what is written here.
        /// </summary>
        private void SaveDiameter_Click(object sender, EventArgs e)
        {
            // isStrFloat needs at least one digit after any point, so "12" and ".5" pass while
            // "12." and "-3" are rejected.
            if ((HordPipeDiameterTextBox.Text == "") || (isStrFloat(HordPipeDiameterTextBox.Text) == false))
            {
                MessageBox.Show("Inside Diameter value is invalid!");

                // The box is restored to the meter's last value; before any Diam reply that is the
                // "-1" placeholder.
                HordPipeDiameterTextBox.Text = currDiameter;
                HordPipeDiameterTextBox.ForeColor = System.Drawing.Color.Black;

                // Save is hidden only if, after the restore, units and pipe type also match the
                // meter; otherwise it stays available for those changes.
                if ((HordPipeDiameterTextBox.Text == currDiameter) &&
                ((EnglishPipeSizeRB.Checked == true && HordPipeDiamUnitsCB.SelectedIndex == Convert.ToInt16(currUnits)) ||
                (MetricPipeSizeRB.Checked == true && ((HordPipeDiamUnitsCB.SelectedIndex + 2) == Convert.ToInt16(currUnits)))) &&
                (HordPipeRoughnessUnitsCB.SelectedIndex == iType))
                {
                    this.SaveDiameter.Visible = false;
                    this.SaveDiameter.Enabled = false;
                }
            }
            else if (Convert.ToDouble(HordPipeDiameterTextBox.Text) == (double)(0.0d))
            {
                MessageBox.Show("Inside Diameter value is invalid!");
                HordPipeDiameterTextBox.Text = currDiameter;
                HordPipeDiameterTextBox.ForeColor = System.Drawing.Color.Black;
                if ((HordPipeDiameterTextBox.Text == currDiameter) &&
                ((EnglishPipeSizeRB.Checked == true && HordPipeDiamUnitsCB.SelectedIndex == Convert.ToInt16(currUnits)) ||
                (MetricPipeSizeRB.Checked == true && ((HordPipeDiamUnitsCB.SelectedIndex + 2) == Convert.ToInt16(currUnits)))) &&
                (HordPipeRoughnessUnitsCB.SelectedIndex == iType))
                {
                    this.SaveDiameter.Visible = false;
                    this.SaveDiameter.Enabled = false;
                }
            }
            else
            {
                // Progress is sized for six steps and advanced once per meter operation below.
                thisProg = new Progress(6, "Updating Pipe Settings...");
                thisProg.Show();

                thisProg.Increment();
                toolTip1.Hide(HordPipeDiameterTextBox);
                if (EnglishPipeSizeRB.Checked == true)
                {
                    //English Schedules only have inches and feet.
                    try
                    {
                        // English codes equal the list index: Inches 0, Feet 1.
                        mt.WriteMeter("Pipe", ";Duid" + ";" + Convert.ToString(HordPipeDiamUnitsCB.SelectedIndex));
                        thisProg.Increment();
                        // The diameter is written only when it differs from the meter's last
                        // value; otherwise it is read again so the form refreshes from the meter.
                        if (currDiameter != this.HordPipeDiameterTextBox.Text)
                        {
                            mt.WriteMeter("Pipe", ";Diam" + ";" + this.HordPipeDiameterTextBox.Text);
                            thisProg.Increment();
                            
                        }
                        else
                        {
                            mt.ReadMeter("Pipe", ";Diam");
                        }

                        mt.WriteMeter("Pipe", ";Roug" + ";" + Convert.ToString(HordPipeRoughnessUnitsCB.SelectedIndex));
                        
                        thisProg.Increment();
                    }
                    catch
                    {
                    }
                }
                if (MetricPipeSizeRB.Checked == true)
                {
                    try
                    {
                        //Metric Schedule has Millimeters and meters
                        mt.WriteMeter("Pipe", ";Duid" + ";" + Convert.ToString(HordPipeDiamUnitsCB.SelectedIndex + 2));
                        thisProg.Increment();
                        // Same diameter logic as the English branch; Metric units were written
                        // above as index + 2 (Millimeters 2, Meters 3).
                        if (currDiameter != this.HordPipeDiameterTextBox.Text)
                        {
                            mt.WriteMeter("Pipe", ";Diam" + ";" + this.HordPipeDiameterTextBox.Text);
                            thisProg.Increment();
                        }
                        else
                        {
                            mt.ReadMeter("Pipe", ";Diam");
                        }

                        mt.WriteMeter("Pipe", ";Roug" + ";" + Convert.ToString(HordPipeRoughnessUnitsCB.SelectedIndex));
                        thisProg.Increment();
                    }
                    catch
                    {
                    }
                }

                // Runs even when a write threw, since exceptions from the meter calls are caught
                // and ignored inside each branch.
                HordPipeDiameterTextBox.ForeColor = System.Drawing.Color.Black;
                this.SaveDiameter.Enabled = false;
                this.SaveDiameter.Visible = false;
                this.thisProg.Close();
            }

        }

        private void pipeScheduleCB_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Chooses the radio button from the meter's units code: 0 and 1 check English, 2 and 3
        /// check Metric; checking a radio button then rebuilds the lists through its CheckedChanged
        /// handler.
        /// </summary>
        private void HordPipeDiamUnitsIndexTextBox_TextChanged(object sender, EventArgs e)
        {
            // Text that is not an integer makes Convert.ToInt16 throw.
            if (Convert.ToInt16(HordPipeDiamUnitsIndexTextBox.Text) < 2)
            {
                EnglishPipeSizeRB.Checked = true;
            }
            else
            {
                MetricPipeSizeRB.Checked = true;
            }
        }

        private void HordPipeDiamUnitsCB_TextChanged(object sender, EventArgs e)
        {
        }

        private void HordPipeDiameterTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Writes the diameter box text as it stands, with no validation, and advances a five-step
        /// progress window to its end.
        /// </summary>
        private void SaveIDBTN_Click(object sender, EventArgs e)
        {
            thisProg = new Progress(5, "Updating Diameter...");
            thisProg.Show();
            thisProg.Increment();
            thisProg.Increment();
            thisProg.Increment();
            mt.WriteMeter("Pipe", ";Diam" + ";" + this.HordPipeDiameterTextBox.Text);
            thisProg.Increment();
            SaveIDBTN.Visible = false;
            SaveIDBTN.Enabled = false;
            thisProg.Increment();
            thisProg.Close();
       }

        private void HordPipeRoughnessUnitsCB_Click(object sender, EventArgs e)
        {
         }

        private void UpdateUnitstimer_Tick(object sender, EventArgs e)
        {
        }

        private void pipeScheduleCB_MouseClick(object sender, MouseEventArgs e)
        {
        }
        
        /// <summary>
        /// Runs when the user picks a unit. Index 1 (Feet or Meters) cannot match a table row, so
        /// Other is selected and stored in iSched.
        /// </summary>
        private void HordPipeDiamUnitsCB_SelectionChangeCommitted(object sender, EventArgs e)
        {

            if (HordPipeDiamUnitsCB.SelectedIndex == 1)
            {
                if (EnglishPipeSizeRB.Checked == true)
                {
                    pipeScheduleCB.SelectedIndex = 21;
                    iSched = 21;
                }
                else
                {
                    pipeScheduleCB.SelectedIndex = 16;
                    iSched = 16;
                }
            }
            else
            {
                // Restores the last matched schedule; after a trip to Feet and back this is Other,
                // and PipeScheDules below re-matches it from the diameter text.
                pipeScheduleCB.SelectedIndex = iSched;
            }
             
            PipeScheDules();
            if (EnglishPipeSizeRB.Checked == true)
            {
                // English units codes equal the list index; any difference in diameter, units or
                // roughness from the meter shows Save.
                if ((currDiameter != HordPipeDiameterTextBox.Text) || (currUnits != (HordPipeDiamUnitsCB.SelectedIndex).ToString()) || (iType != HordPipeRoughnessUnitsCB.SelectedIndex))
                {
                    SaveDiameter.Visible = true;
                    this.SaveDiameter.BackColor = System.Drawing.Color.GreenYellow;
                    SaveDiameter.Enabled = true;
                }
                else
                {
                    this.SaveDiameter.Visible = false;
                    this.SaveDiameter.Enabled = false;
                }
            }
            else
            {
                if ((currDiameter != HordPipeDiameterTextBox.Text) || (currUnits != (HordPipeDiamUnitsCB.SelectedIndex + 2).ToString()) || (iType != HordPipeRoughnessUnitsCB.SelectedIndex))
                {
                    this.SaveDiameter.Visible = true;
                    this.SaveDiameter.BackColor = System.Drawing.Color.GreenYellow;
                    SaveDiameter.Enabled = true;
                }
                else
                {
                    this.SaveDiameter.Visible = false;
                    this.SaveDiameter.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Shows Save whenever the diameter, units (coded by radio button) or pipe type differs
        /// from the last values reported by the meter, and hides it when all three match.
        /// </summary>
        private void HordPipeRoughnessUnitsCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if ((currDiameter != HordPipeDiameterTextBox.Text)|| 
                (EnglishPipeSizeRB.Checked == true && currUnits != HordPipeDiamUnitsCB.SelectedIndex.ToString())||
                (MetricPipeSizeRB.Checked == true && currUnits != (HordPipeDiamUnitsCB.SelectedIndex + 2).ToString())||
                (iType !=  HordPipeRoughnessUnitsCB.SelectedIndex))
                {
                    this.SaveDiameter.Visible = true;
                    this.SaveDiameter.BackColor = System.Drawing.Color.GreenYellow;
                    SaveDiameter.Enabled = true;
                }
                else
                {
                    this.SaveDiameter.Visible = false;
                    this.SaveDiameter.Enabled = false;
                }
        }

        /// <summary>
        /// Re-enables the form named MainMenu; Application.OpenForms returns null for a name that
        /// is not open, so that form must still be open.
        /// </summary>
        private void HordPipe_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.OpenForms["MainMenu"].Enabled = true;
        }

        /// <summary>
        /// Copies the chosen schedule's diameter into the box and marks the form dirty. Setting the
        /// units box from code does not raise SelectionChangeCommitted, so its handler does not run
        /// here.
        /// </summary>
        private void pipeScheduleCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //For English Schedule
            HordPipeDiamUnitsCB.SelectedIndex = 0;
            // The units were forced to index 0 (Inches or Millimeters) because both tables are in
            // those units.
            if (EnglishPipeSizeRB.Checked == true)
            {
                for (int i = 0; i < 21; i++)
                {
                    if (pipeScheduleCB.Text == pipeSizes[i, 0])
                    {
                        HordPipeDiameterTextBox.Text = pipeSizes[i, 1];
                    }
                }
            }

            //For Metric Schedule
            else
            {
                for (int i = 0; i < 17; i++)
                {
                    if (pipeScheduleCB.Text == DinpipeSizes[i, 0])
                    {
                        HordPipeDiameterTextBox.Text = DinpipeSizes[i, 1];
                    }
                }
            }
            // Other has no diameter, so the box keeps its text and is focused with a hint for
            // manual entry.
            if (pipeScheduleCB.Text == "Other")
            {
                HordPipeDiameterTextBox.Focus();
                HordPipeDiameterTextBox.SelectAll();
                toolTip1.Show("Enter Pipe Inside Diameter.", HordPipeDiameterTextBox);


            }
            // iSched holds the schedule last matched from the meter's diameter or the typed text;
            // for example, with 2.0670 (row 3) reported and "4 Inches" picked, 3 ≠ 7 and Save
            // appears.
            if (iSched != pipeScheduleCB.SelectedIndex)
            {
                SaveDiameter.Visible = true;
                this.SaveDiameter.BackColor = System.Drawing.Color.GreenYellow;
                SaveDiameter.Enabled = true;
            }
            
            else
            {
                this.SaveDiameter.Enabled = false;
                this.SaveDiameter.Visible = false;
            }
            // The comparison is textual: a table string such as "4.0260" turns the box red unless
            // currDiameter is exactly "4.0260".
            if (currDiameter != HordPipeDiameterTextBox.Text)
            {
                HordPipeDiameterTextBox.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                HordPipeDiameterTextBox.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Runs after each key in the diameter box: it re-matches the schedule, colors the text red
        /// while it differs from the meter, and shows Save while anything differs.
        /// </summary>
        private void HordPipeDiameterTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // This pattern also accepts the empty string and a lone point. "" and "." are
            // filtered below before a schedule is matched.
            Match m = Regex.Match(HordPipeDiameterTextBox.Text, @"^(\d)*(\.)?(\d)*$", RegexOptions.IgnoreCase);
            // Same dirty test as the pipe type handler; units codes are the list index for English
            // and index + 2 for Metric.
            if ((currDiameter != HordPipeDiameterTextBox.Text) ||
                (EnglishPipeSizeRB.Checked == true && currUnits != HordPipeDiamUnitsCB.SelectedIndex.ToString()) ||
                (MetricPipeSizeRB.Checked == true && currUnits != (HordPipeDiamUnitsCB.SelectedIndex + 2).ToString()) ||
                (iType != HordPipeRoughnessUnitsCB.SelectedIndex))
            {
                // The Metric matcher parses without a guard, so only text that the pattern
                // accepts, and that is neither "" nor ".", is matched.
                if (m.Success && HordPipeDiameterTextBox.Text != "." && HordPipeDiameterTextBox.Text != "")
                {
                    if (EnglishPipeSizeRB.Checked == true)
                    {
                        calculateSchedule(HordPipeDiameterTextBox.Text);
                    }
                    else
                    {
                        CalculatedDinPipeSchedule(HordPipeDiameterTextBox.Text);
                    }
                }
                // Red marks a diameter that differs from the meter's value; black can still come
                // with Save shown when only units or pipe type differ.
                if (currDiameter == HordPipeDiameterTextBox.Text)
                {
                    HordPipeDiameterTextBox.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    HordPipeDiameterTextBox.ForeColor = System.Drawing.Color.Red;
                }
                SaveDiameter.Visible = true;
                this.SaveDiameter.BackColor = System.Drawing.Color.GreenYellow;
                SaveDiameter.Enabled = true;
            }
            else
            {
                HordPipeDiameterTextBox.ForeColor = System.Drawing.Color.Black;
                this.SaveDiameter.Enabled = false;
                this.SaveDiameter.Visible = false;
            }
        }

        /// <summary>
        /// Setting Cancel stops the default help cursor mode; the title bar help button instead
        /// switches the tooltips on or off through iTool.
        /// </summary>
        private void HordPipe_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            if (iTool == 0)
            {
                AddToolTips();

                iTool = 1;
                this.Cursor = Cursors.Help;
                HordPipeDiameterTextBox.Cursor = Cursors.Help;
            }
            else
            {
                RemToolTips();
                iTool = 0;
                this.Cursor = Cursors.Default;
                HordPipeDiameterTextBox.Cursor = Cursors.IBeam;

            }
        }

        /// <summary>
        /// The F1 help request switches the tooltips exactly as the help button does.
        /// </summary>
        private void HordPipe_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (iTool == 0)
            {
                AddToolTips();

                iTool = 1;
                this.Cursor = Cursors.Help;
                HordPipeDiameterTextBox.Cursor = Cursors.Help;
            }
            else
            {
                RemToolTips();
                iTool = 0;
                this.Cursor = Cursors.Default;
                HordPipeDiameterTextBox.Cursor = Cursors.IBeam;

            }
        }

        /// <summary>
        /// True for digits with at most one point that are followed by at least one digit: "2.067"
        /// and ".5" pass, while "", "5." and "-1" fail. IgnoreCase has no effect on this pattern.
        /// </summary>
        private bool isStrFloat(string str)
        {
            Match m = Regex.Match(str, @"^(\d)*(\.)?(\d)+$", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                return true;
            }
            else return false;
        }



    }
}
