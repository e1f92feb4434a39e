/*
 * Edits one meter's per-gas flow calibration on a Windows Forms screen: spline points, span,
 * profile, pressure term, meter constants, zero cutoff, full scale, units and heater watts.
 * Requests go out as ';'-separated strings through Meter.ReadMeter and WriteMeter. Replies come
 * back through parser events obtained from getInstance(), and handlers split them on ';' and fill
 * controls through CaliLibrary setters. gasIndex follows HordGasNameCB and supplies the "[n]"
 * selector of most per-gas requests, and SplineEventHandler drops replies for other gases. Edits
 * go out on Enter in a box or as a batch from Save M/A, while Recalc re-spaces points only on
 * screen.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using I640RS232;
using System.Collections.Generic;

namespace FentaVia.Validator
{
    /// <summary>
    /// A form bound to one Meter. iParent and impSpline are static, so every open instance shares
    /// them. gasIndex, oldSplineCount, the value arrays and the cached reply strings such as sFP
    /// and sRFlow20 belong to each instance and are reset only by the code in this class.
    /// </summary>
    public class HordSpline : System.Windows.Forms.Form
    {
        /// <summary>
        /// Wraps the static iParent so that outside code can set the flag HordSpline_EnabledChanged
        /// tests. If the value is 0 when the form's Enabled property changes, that change writes
        /// Gasi with the selected gas and runs GasChange, a blocking resync of about 5.5 s. Any
        /// non-zero value lets the Enabled change pass without meter traffic.
        /// </summary>
        public static int thisParent
        {
            get
            {
                return iParent;
            }
            set
            {
                iParent = value; 
            }
        }
        /// <summary>
        /// Point count the current curve was laid out for. 0 means not yet known, and the next Pnts
        /// reply fills it. recalcSpline reads index oldSplineCount - 1.
        /// </summary>
        private int oldSplineCount = 0;
        /// <summary>
        /// Every read and write on this form goes through this link. The constructor sets it from
        /// its argument before the first request. GasLoad receives the same object, so both forms
        /// talk through one meter connection.
        /// </summary>
        private I640RS232.Meter mt = null;
        /// <summary>
        /// Every update of a box, combo, label or check box from a reply goes through this helper.
        /// Some calls pass a format string such as "f4" or "f6" along with the text, and others
        /// pass the text unformatted.
        /// </summary>
        private CalibrationLibrary.CaliLibrary cLib = new CalibrationLibrary.CaliLibrary();
        /// <summary>
        /// Name-to-TextBox lookup filled by InitializeHandles.
        /// </summary>
        private System.Collections.Hashtable   TBHandles = new System.Collections.Hashtable();
        /// <summary>
        /// One slot per measured/actual box pair; index 0 is box 1.
        /// </summary>
        private double[] measuredValues = new double[10];
        /// <summary>
        /// Actual-column counterpart of measuredValues. recalcSpline is the only method that fills
        /// or reads either array, and it refills both from the boxes on each run, so values left
        /// from an earlier Recalc are never reused.
        /// </summary>
        private double[] actualValues   = new double[10];
        /// <summary>
        /// Container for the two timers. Dispose disposes it, which also disposes both timers and
        /// so ends the 2 s packet polling.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Gas slot, normally 0 to 3. It supplies the "[n]" selector for nearly every per-gas read
        /// and write and the filter in SplineEventHandler. HordGasNameCB_SelectedIndexChanged sets
        /// it from that combo's index, and GasChange also sets it directly.
        /// </summary>
        int gasIndex;
        /// <summary>
        /// Last Prof value from the meter, restored into the profile box when Pact is non-zero.
        /// </summary>
        string sFP;
        string sUPP="-1";
        /// <summary>
        /// Last Flsc string from the meter.
        /// </summary>
        string sRFlow20;
        /// <summary>
        /// Text of the latest Cal1 packet. It is written at the start of meter_PacketCal1Event and
        /// split there, and nothing else on the form reads it.
        /// </summary>
        string sPack;
        /// <summary>
        /// Static, so shared by every instance. While 0, an Enabled change runs a gas change.
        /// </summary>
        public static int   iParent;
        /// <summary>
        /// Progress dialog created anew by each GasChange, shown during the timed steps and closed
        /// before the gas switch takes effect.
        /// </summary>
        Progress thisProg;
        /// <summary>
        /// Static; read after the Import dialog closes.
        /// </summary>
        public static string impSpline;


        private TextBox MeasuredTextBox3;
        private Label label36;
        /// <summary>
        /// Point-count box. Its text decides which rows are editable
        /// (CaliPointsTextBox_TextChanged), recalcSpline reads it as the new count, Save M/A sends
        /// it as Pnts, and Enter in it writes Pnts at once and rereads the points.
        /// </summary>
        private TextBox CaliPointsTextBox;
        private Label label55;
        /// <summary>
        /// MeasuredTextBox1 to 10 and ActualTextBox1 to 10 are located by their Name strings in
        /// three places: the KeyPress switch, TBHandles, and loops that build prefix plus n.
        /// Renaming a box in the designer would break all three lookups at once.
        /// </summary>
        private TextBox MeasuredTextBox1;
        private TextBox MeasuredTextBox2;
        private TextBox MeasuredTextBox4;
        private TextBox MeasuredTextBox5;
        private TextBox MeasuredTextBox6;
        private TextBox MeasuredTextBox7;
        private Label label54;
        private Label label53;
        private Label label52;
        private Label label51;
        private Label label50;
        private Label label49;
        private Label label48;
        private TextBox MeasuredTextBox8;
        private Label label47;
        private TextBox MeasuredTextBox9;
        private Label label46;
        private TextBox MeasuredTextBox10;
        private Label label37;
        private Label label39;
        private TextBox ActualTextBox1;
        private TextBox ActualTextBox2;
        private TextBox ActualTextBox3;
        private TextBox ActualTextBox4;
        private TextBox ActualTextBox10;
        private TextBox ActualTextBox5;
        private TextBox ActualTextBox9;
        private TextBox ActualTextBox6;
        private TextBox ActualTextBox8;
        private TextBox ActualTextBox7;
        private Label selectedGasLabel;
        /// <summary>
        /// Items "1" to "4" stand for gas indexes 0 to 3. A user pick writes Gasi and runs
        /// GasChange. An index set from code, such as after a Gasi reply, only moves HordGasNameCB
        /// and therefore gasIndex.
        /// </summary>
        private ComboBox selectedGasComboBox;
        private Button syncButton;
        private Button saveButton;
        private Button recalcButton;
        private Button syncMAButton;
        private Label label1;
        /// <summary>
        /// Disabled in the designer, so the user can't pick from it. Name replies pass it gas names
        /// per slot, and its SelectedIndex is the single source gasIndex is copied from.
        /// </summary>
        private ComboBox HordGasNameCB;
        private Label label2;
        private TextBox splineSpanTB;
        private Label label3;
        private TextBox splineProfileTB;
        private Label label4;
        private TextBox pressurePTB;
        private Label label5;
        /// <summary>
        /// T1 reference watts, one value for the whole meter. It is filled from T1wt replies with
        /// four decimals, and it is sent to the meter by Enter in the box or by Save Ambient Watts.
        /// </summary>
        private TextBox T1WattsTB;
        private TextBox HordTempControlITextBox;
        private Label label31;
        /// <summary>
        /// Read-only live watts, refreshed from field 6 of each Plt1 packet. Save Ambient Watts
        /// copies its text into the T1 reference box and sends it.
        /// </summary>
        private TextBox wattsTB;
        private Label label7;
        private Label label6;
        private Label label8;
        private TextBox textBox2;
        private TextBox HordMeterConstantsATextBox3;
        private TextBox textBox3;
        private TextBox HordMeterConstantsATextBox2;
        private Button ForcetempHighbutton;
        private Button SaveAmbientWattsBTN;
        private System.Windows.Forms.Timer timerGetPIDOriginalSetup;
        /// <summary>
        /// Polls the Plt1 and Cal1 packets. The constructor sets its interval to 2000 ms and starts
        /// it after all subscriptions are in place.
        /// </summary>
        private System.Windows.Forms.Timer timerT1Watts;
        private Label label9;
        private TextBox HordUserSelectedGasIndexTextBox;
        private Button ReturnBTN;
        private Label FlowUnitLBL;
        private Label TempUnitLBL;
        private Label PressUnitLBL;
        /// <summary>
        /// 65 flow units in 13 groups of five. Each group is ordered per second, minute, hour, day
        /// and year. Guni replies set the index. The full-scale Enter handler uses index % 5 for
        /// the time base and index &lt; 40 to decide whether to touch the totalizer.
        /// </summary>
        private ComboBox HordUserGasUnitCB;
        private ComboBox HordUserTempUnitCB;
        private ComboBox HordUserPressureUnitCB;
        private TextBox gasNameTB;
        private Label label45;
        private CheckBox fpAct;
        private Label label42;
        private ComboBox mType;
        private Button gasLoadBT;
        private Label stdpressLBL;
        private TextBox HordConditionsStandardPressure;
        private Label label14;
        private Label stdtempLBL;
        private Label label16;
        private TextBox HordConditionsStandardTemp;
        private ComboBox HordConditionsStandardPressureUnitCB;
        private ComboBox HordConditionsStandardTempUnitCB;
        private TextBox textBox1;
        private TextBox textBox4;
        private Label label13;
        private Label label15;
        private TextBox HordMeterConstantsCTextBox1;
        private TextBox HordMeterConstantsCTextBox12;
        private TextBox ZeroCutoffTB;
        private Label label17;
        private Label label18;
        private Label calFlowLBL;
        private Label tempLBL;
        private TextBox basicFlowTextBox;
        private TextBox basicTempTextBox;
        private TextBox RawFlowTB;
        private TextBox basicPressureTextBox;
        private Label pressLBL;
        private Label rawFlowLBL;
        private TextBox TempControlITextBox;
        private ComboBox lockCalCB;
        private Label label10;
        private Label label11;
        private CheckBox oldCB;
        private Label label12;
        private ComboBox flowTypeCB;
        private Button importBTN;
        /// <summary>
        /// Full scale for gasIndex. Enter writes Flsc and, when the text differs from the last Flsc
        /// reply kept in sRFlow20, also writes a derived totalizer units-per-pulse value.
        /// </summary>
        private TextBox FlowUserFullScaleTB;
        private Label label19;
        private Label flowLBL;
        /// <summary>
        /// Shows constant CGas [2] rounded to a whole number and capped at 3 for display. Enter
        /// writes the typed text back as CGas [2] for gasIndex and rereads the points.
        /// </summary>
        private TextBox maxFactor;
        private Label label20;
        private Label label21;


        /// <summary>
        /// Order matters: controls first, then the key hooks and lookup table, then the event
        /// subscriptions, then the reads. Replies to the reads therefore find handlers and boxes in
        /// place. The parsers come from getInstance() and outlive the form, so every subscription
        /// here must be undone in HordSpline_FormClosed.
        /// </summary>
        public HordSpline(I640RS232.Meter meter)
        {
            // Must come first. InitializeKBEvents walks the controls this creates, and
            // InitializeHandles reads the box Name values it sets; either one run earlier would
            // find null fields.
            InitializeComponent();
            InitializeKBEvents(this);
            InitializeHandles();

            // MainMenu.sSerial is read only here, so the title keeps the serial that was current
            // when the form opened.
            Text = "Calibration Data Acquire [" + MainMenu.sSerial + "]";
            // Must be set before syncAll and the reads below, since every one of them goes through
            // mt.
            this.mt = meter;

            // Gasi, Guni, Temi and Prsi replies all go to UserEventHandler, which branches on
            // reply field 1.
            FentaVia.EventSupport.UserEventParser.getInstance().UserGasiEvent += new I640RS232.MeterDelegate(UserEventHandler);
            // All ten spline events share SplineEventHandler. After dropping replies for other
            // gases, it branches on reply field 2.
            FentaVia.EventSupport.SplineEventParser.getInstance().SplineCaliPointsEvent += new MeterDelegate(SplineEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplineMeasuredEvent += new MeterDelegate(SplineEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplineActualEvent += new MeterDelegate(SplineEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplineAEvent += new MeterDelegate(SplineEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplineBEvent += new MeterDelegate(SplineEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplineCEvent += new MeterDelegate(SplineEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplineSpanEvent += new MeterDelegate(SplineEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplineProfEvent += new MeterDelegate(SplineEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplinePrsPEvent += new MeterDelegate(SplineEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplinePactEvent += new MeterDelegate(SplineEventHandler);

            // Name, Zcut, Flsc, Cald and Cold replies share GasEventHandler, which branches on
            // reply field 2.
            FentaVia.EventSupport.GasEventParser.getInstance().GasNameEvent += new MeterDelegate(GasEventHandler);

            // T1wt and Type replies share InfoEventGenericParser. Other info replies reaching it
            // are ignored.
            FentaVia.EventSupport.InfoEventParser.getInstance().InfoT1wtEvent += new MeterDelegate(InfoEventGenericParser);
            FentaVia.EventSupport.InfoEventParser.getInstance().InfoTypeEvent += new MeterDelegate(InfoEventGenericParser);
            // A, C, AGas and CGas replies share ConstantsEventHandler. That handler takes the
            // value from field 3 for A and C and from field 4 for AGas and CGas.
            FentaVia.EventSupport.MeterConstantsEventParser.getInstance().MeterConstantsAEvent += new MeterDelegate(ConstantsEventHandler);
            FentaVia.EventSupport.MeterConstantsEventParser.getInstance().MeterConstantsCEvent += new MeterDelegate(ConstantsEventHandler);
            FentaVia.EventSupport.TempControlEventParser.getInstance().TempControlIEvent += new MeterDelegate(TempControlEventHandler);

            FentaVia.EventSupport.InfoEventParser.getInstance().InfoT1wtEvent += new MeterDelegate(InfoEventGenericParser);

            // Plt1 packets feed the live watts box. The timer requests them every 2 s.
            FentaVia.EventSupport.PacketEventParser.getInstance().PacketPlt1Event += new MeterDelegate(meter_PacketPlot1Event);
            FentaVia.EventSupport.GasEventParser.getInstance().GasZeroCutoffEvent += new MeterDelegate(GasEventHandler);
            // Cal1 packets feed raw flow, temperature and pressure and, on the firmware versions
            // chosen in the handler, calibrated flow.
            FentaVia.EventSupport.PacketEventParser.getInstance().PacketCal1Event += new MeterDelegate(meter_PacketCal1Event);
            FentaVia.EventSupport.MeterConstantsEventParser.getInstance().MeterConstantsAGasEvent += new MeterDelegate(ConstantsEventHandler);
            FentaVia.EventSupport.MeterConstantsEventParser.getInstance().MeterConstantsCGasEvent += new MeterDelegate(ConstantsEventHandler);
            FentaVia.EventSupport.GasEventParser.getInstance().GasFullScaleEvent += new MeterDelegate(GasEventHandler);
            FentaVia.EventSupport.GasEventParser.getInstance().GasCaldEvent += new MeterDelegate(GasEventHandler);
            FentaVia.EventSupport.GasEventParser.getInstance().GasColdEvent += new MeterDelegate(GasEventHandler);

            // Runtime Flow replies feed basicFlowTextBox only on the firmware versions where Cal1
            // field 12 isn't used. The handler also has Temp and Pres cases.
            FentaVia.EventSupport.RuntimeEventParser.getInstance().RuntimeFlowEvent += new MeterDelegate(RuntimeEventHandler);
            FentaVia.EventSupport.UserEventParser.getInstance().UserGuniEvent += new MeterDelegate(UserEventHandler);
            FentaVia.EventSupport.UserEventParser.getInstance().UserTemiEvent += new MeterDelegate(UserEventHandler);
            FentaVia.EventSupport.UserEventParser.getInstance().UserPrsiEvent += new MeterDelegate(UserEventHandler);

            // The four standard-condition replies share ConditionsEventHandler, which keys on
            // fields 1 and 2 joined together.
            FentaVia.EventSupport.ConditionsEventParser.getInstance().ConditionsStandardTempEvent += new MeterDelegate(ConditionsEventHandler);
            FentaVia.EventSupport.ConditionsEventParser.getInstance().ConditionsStandardTuidEvent += new MeterDelegate(ConditionsEventHandler);
            FentaVia.EventSupport.ConditionsEventParser.getInstance().ConditionsStandardPressureEvent += new MeterDelegate(ConditionsEventHandler);
            FentaVia.EventSupport.ConditionsEventParser.getInstance().ConditionsStandardPuidEvent += new MeterDelegate(ConditionsEventHandler);

            // The Type reply selects 640i or 780i in mType.
            mt.ReadMeter("Info", ";Type");
            // Flow type is read once, always for gas [0], and lands in flowTypeCB through
            // ConstantsEventHandler.
            mt.ReadMeter("Mcns", ";CGas;[15];[0]");

            // The names are read again at the start of syncAll. Each Name reply goes to
            // HordGasNameCB for its own slot.
            mt.ReadMeter("Gas_", ";[0];Name"); // initialize the gas names
            mt.ReadMeter("Gas_", ";[1];Name");
            mt.ReadMeter("Gas_", ";[2];Name");
            mt.ReadMeter("Gas_", ";[3];Name");

            // MainMenu.gasIndex is the gas slot the main menu had selected. It becomes the
            // starting gas here.
            gasIndex = MainMenu.gasIndex;
            // Setting the index runs HordGasNameCB_SelectedIndexChanged, which sets gasIndex again
            // to the same value.
            HordGasNameCB.SelectedIndex = gasIndex;
            // Zeroed so that the first Pnts reply from syncAll becomes the count Recalc stretches
            // from.
            oldSplineCount = 0;

            // Sends the full set of reads for gasIndex plus the meter-wide ones. The boxes fill as
            // the handlers receive replies.
            syncAll();

            // Every 2 s the tick requests the Plt1 and Cal1 packets that feed heater watts and the
            // live readings.
            timerT1Watts.Interval = 2000;
            // Ticks start only now, after every handler the packets feed has been subscribed.
            timerT1Watts.Enabled = true;
        }
        public void ConditionsEventHandler(object sender, RS232.MeterEventArgs e)
        {
            // Fields 1 to 3 are read. A reply with fewer than four fields therefore throws
            // IndexOutOfRangeException before the switch is reached.
            string[] tbCmd = e.Data.Split(new char[] { ';' });
            string cmd = tbCmd[1]; string cmd3 = tbCmd[2]; string value = tbCmd[3];
            // The key joins fields 1 and 2, e.g. "Stdr" + "Temp" gives "StdrTemp" for a reply to
            // ";Stdr;Temp". Tuid and Puid are indexes into the unit combos, whose
            // SelectedIndexChanged handlers copy the unit text into stdtempLBL and stdpressLBL.
            // Each unexpected key pops a message box.
            string key = cmd + cmd3;
            switch (key)
            {
                case "StdrTemp":
                   cLib.SetTextBox(HordConditionsStandardTemp, value);
                    break;
                case "StdrTuid":
                    // Tuid indexes F, C, K, R. For example, 1 selects C, and the combo's
                    // SelectedIndexChanged handler then puts C into stdtempLBL.
                    cLib.SetSelectComboBoxIndex(HordConditionsStandardTempUnitCB, Convert.ToInt16(value));
                    break;
                case "StdrPres":
                    cLib.SetTextBox(HordConditionsStandardPressure, value);
                    break;
                case "StdrPuid":
                    // Puid indexes the twelve pressure units, which start Psia, Psig, Bar A. For
                    // example, 2 selects Bar A, which stdpressLBL then shows.
                    cLib.SetSelectComboBoxIndex(HordConditionsStandardPressureUnitCB, Convert.ToInt16(value));
                    break;
                default:
                    DialogResult dr = MessageBox.Show(e.Data, "Unhandled Conditions Event", MessageBoxButtons.OK);
                    break;
            }
        }
        /// <summary>
        /// Guni, Temi and Prsi values are indexes into the user unit combos. The chosen text then
        /// goes to the unit labels, whose TextChanged handlers add it to the live-reading captions.
        /// </summary>
        public void UserEventHandler(object sender, RS232.MeterEventArgs e)
        {
            string[] tbCmd = e.Data.Split(new char[] { ';' });
            // Field 1 names the setting and field 2 holds its value. Any later fields are ignored.
            string cmd = tbCmd[1]; string value = tbCmd[2];
            switch (cmd)
            {
                case "Gasi":
                    // This box is hidden in the designer, so the Gasi value is kept on the form
                    // but not shown.
                    cLib.SetTextBox(HordUserSelectedGasIndexTextBox, value);
                    // Setting selectedGasComboBox here chains through HordGasNameCB to gasIndex.
                    // The meter's active gas thus decides which gas this form reads and writes.
                    cLib.SetSelectComboBoxIndex(selectedGasComboBox, Convert.ToInt16(value));
                    break;
                case "Guni":
                    // Guni indexes the 65 flow units. For example, 7 selects NCFH and 21 selects
                    // SLPM.
                    cLib.SetSelectComboBoxIndex(HordUserGasUnitCB, Convert.ToInt16(value));
                    // Setting FlowUnitLBL runs FlowUnitLBL_TextChanged, which appends the unit to
                    // the calibrated-flow caption and picks the raw-flow caption by firmware
                    // version.
                    cLib.SetTextLabel(FlowUnitLBL, cLib.GetComboItem(HordUserGasUnitCB));
                    // flowLBL sits beside the full-scale box. It gets the same unit text, and no
                    // handler chains from it.
                    cLib.SetTextLabel(this.flowLBL, cLib.GetComboItem(HordUserGasUnitCB));
                    break;
                case "Temi":                                        
                    // Temi indexes F, C, K, R. TempUnitLBL's TextChanged handler then appends the
                    // unit to the temperature caption.
                    cLib.SetSelectComboBoxIndex(HordUserTempUnitCB, Convert.ToInt16(value));
                    cLib.SetTextLabel(TempUnitLBL, cLib.GetComboItem(HordUserTempUnitCB));
                    break;
                case "Prsi":
                    // Prsi indexes the twelve user pressure units. PressUnitLBL's TextChanged
                    // handler then appends the unit to the pressure caption.
                    cLib.SetSelectComboBoxIndex(HordUserPressureUnitCB, Convert.ToInt16(value));
                    cLib.SetTextLabel(PressUnitLBL, cLib.GetComboItem(HordUserPressureUnitCB));
                    break;

                default:
                    DialogResult dr = MessageBox.Show(e.Data, "Unhandled User Event", MessageBoxButtons.OK);
                    break;
            }
        }
        private void meter_PacketCal1Event(object sender, RS232.MeterEventArgs e)
        {
            // Any parse failure is swallowed, whether from a short packet or a firmware string
            // with fewer than three dot-separated parts. The boxes keep their last values and the
            // 2 s poll carries on.
            try
            {
                this.sPack = e.Data;
               
                // Packet fields are read by position. The newer layout needs at least 14 fields so
                // that ts[13] exists; a shorter packet throws, and the catch below absorbs it.
                string[] ts = this.sPack.Split(new char[] { ';' });
                // Fields come from the ';'-split Cal1 packet. This test is true for firmware up to
                // v1.0.73 (any v0.x, and v1.0.0 through v1.0.73) and false from v1.0.74, v1.1.x or
                // v2 on. The older layout carries raw flow in field 2 and the newer one in field
                // 13. Example: "v1.0.73" reads ts[2] and "v1.0.74" reads ts[13].
                // FlowUnitLBL_TextChanged uses the same test to pick the raw-flow caption unit, so
                // the two must change together.
                if ((Convert.ToInt16(MainMenu.iFirm.Split('.')[0].Replace("v", "")) <= 1) && ((MainMenu.iFirm.Split('.')[0] != "v1") || (Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) <= 0)) && ((MainMenu.iFirm.Split('.')[0] != "v1") || (MainMenu.iFirm.Split('.')[1] != "0") || (Convert.ToInt16(MainMenu.iFirm.Split('.')[2]) <= 73)))
                {
                    this.cLib.SetTextBox(this.RawFlowTB, ts[2], "f6");                   
                }
                else
                {
                    this.cLib.SetTextBox(this.RawFlowTB, ts[13], "f6");
                }
                // Temperature and pressure come from fields 3 and 4 for every firmware version.
                // RuntimeEventHandler also writes these two boxes with f2, so the decimals shown
                // depend on which source wrote last.
                this.cLib.SetTextBox(this.basicTempTextBox, ts[3], "f6");
                this.cLib.SetTextBox(this.basicPressureTextBox, ts[4], "f6");
                // Calibrated flow is taken from packet field 12 only when major >= 1, minor >= 0
                // and patch > 72, e.g. "v1.0.73" or "v1.2.80". This is exactly the negation of the
                // test in RuntimeEventHandler, so for any firmware only one of the two sources
                // writes basicFlowTextBox.
                if ((Convert.ToInt32(MainMenu.iFirm.Split(new char[] { '.' })[0].Replace("v", "")) >= 1) && (Convert.ToInt32(MainMenu.iFirm.Split(new char[] { '.' })[1]) >= 0) && (Convert.ToInt32(MainMenu.iFirm.Split(new char[] { '.' })[2]) > 72))
                {
                    this.cLib.SetTextBox(this.basicFlowTextBox, ts[12], "f6");
                }
            }
            catch
            {
            }
      }
        /// <summary>
        /// Replies other than T1wt and Type are ignored without a message.
        /// </summary>
        public void InfoEventGenericParser(object sender, RS232.MeterEventArgs e)
        {
            string[] tbCmd = e.Data.Split(new char[] { ';' });
            string cmd = tbCmd[1]; string value = tbCmd[2];
            switch (cmd)
            {
                
                case "T1wt":
                    // Shown with four decimal places, the same format as the live watts box that
                    // Save Ambient Watts copies from.
                    cLib.SetTextBox(T1WattsTB, value, "f4");
                    break;
                case "Type":
                    // Index 0 is 640i and 1 is 780i in mType. mType_SelectionChangeCommitted
                    // writes the same index back out.
                    cLib.SetSelectedIndexComboBox(mType, Convert.ToInt16(value));
                    break;
            }
        }
        public void GasEventHandler(object sender, RS232.MeterEventArgs e)
        {
            // Reply fields: 1 is the "[n]" gas selector, 2 the command, 3 the value and, when
            // present, 4 a second value.
            string[] tbCmd = e.Data.Split(new char[] {';'});
            // Field 1 looks like "[n]". Its second character minus '0' (48) gives n, e.g. "[2]"
            // gives 2. Only single-digit gas indices decode correctly.
            int gasNum = tbCmd[1][1] -48 ;
            string cmd = tbCmd[2];
            string value = tbCmd[3];
            string value2 = null;

            if(tbCmd.Length==5)
            {
                value2 = tbCmd[4];
            }


            switch (cmd)
            {
                case "Cold":
                    // Cold 1 checks oldCB and 0 clears it. oldCB_Click writes the same 1 or 0
                    // back. A check set from code doesn't raise Click, so a reply isn't echoed to
                    // the meter.
                    cLib.SetCheckBoxCheckedStatus(oldCB, Convert.ToInt32(value));
                    break;
                case "Cald":
                    // Only "0", "1" and "2" map to lockCalCB entries, in the same order
                    // lockCalCB_SelectionChangeCommitted writes back. Other values leave the combo
                    // unchanged.
                    switch(value)
                    {
                        case "0":
                            cLib.SetSelectedIndexComboBox(lockCalCB, 0);
                            break;
                        case "1":
                            cLib.SetSelectedIndexComboBox(lockCalCB, 1);
                            break;
                        case "2":
                            cLib.SetSelectedIndexComboBox(lockCalCB, 2);
                            break;
                    }
                    break;
                case "Zcut":
                    // Zero cutoff is shown as received, without a format string, unlike the
                    // six-decimal spline values.
                    cLib.SetTextBox(this.ZeroCutoffTB, value);
                    break;
                case "Name":
                    this.cLib.SetSelectComboBox(this.HordGasNameCB, gasNum, value);
                    // The name box follows only the gas MainMenu.gasIndex points to, not gasIndex.
                    if(gasNum == MainMenu.gasIndex) this.cLib.SetTextBox(this.gasNameTB, this.cLib.GetComboItem(this.HordGasNameCB));
                    break;
                case "Flsc":
                    // Kept as the raw reply string. The Enter handler for the full-scale box
                    // compares against it before resetting the totalizer.
                    this.sRFlow20 = value;
                    // The box shows the value formatted f4, while sRFlow20 keeps the unformatted
                    // reply. The full-scale Enter handler compares the box text with sRFlow20, so
                    // that comparison depends on both strings matching character for character.
                    this.cLib.SetTextBox(this.FlowUserFullScaleTB, value, "f4");
                    break;
              }
        }

        public void RuntimeEventHandler(object sender, RS232.MeterEventArgs e)
        { 
            string[] tbCmd = e.Data.Split(new char[] { ';' });
            // Field 1 names the quantity and field 2 holds its value.
            string cmd =tbCmd[1]; string value = tbCmd[2];
           
            switch (cmd)
            {
            case "Flow":
                    // Runtime Flow replies fill basicFlowTextBox only when the Cal1 field-12 test
                    // is false: firmware below v1, or patch 72 or lower, e.g. "v1.0.72" or
                    // "v1.1.5". For the other versions calibrated flow comes from the Cal1 packet
                    // instead.
                    if (!((Convert.ToInt32(MainMenu.iFirm.Split(new char[] { '.' })[0].Replace("v", "")) >= 1) && (Convert.ToInt32(MainMenu.iFirm.Split(new char[] { '.' })[1]) >= 0)) || (Convert.ToInt32(MainMenu.iFirm.Split(new char[] { '.' })[2]) <= 72))
                {
                    this.cLib.SetTextBox(this.basicFlowTextBox, value, "f6");
                }
                break;
            case "Temp":
                // Cal1 packets also write this box, with f6, so whichever source wrote last
                // decides how many decimals show.
                this.cLib.SetTextBox(this.basicTempTextBox, value, "f2");
                break;
            case "Pres":
                // Pressure has the same two sources as temperature: this reply with f2 and Cal1
                // field 4 with f6.
                this.cLib.SetTextBox(this.basicPressureTextBox, value, "f2");
                break;
            }
       
        }

        /// <summary>
        /// Requests every value shown for gasIndex, plus the meter-wide ones: standard conditions,
        /// user units, T1 watts and PID I. Values come back through the event handlers, not as
        /// return values. Save turns transparent because the boxes are about to be refilled from
        /// the meter.
        /// </summary>
        public void syncAll()
        {
            mt.ReadMeter("Gas_", ";[0];Name");
            mt.ReadMeter("Gas_", ";[1];Name");
            mt.ReadMeter("Gas_", ";[2];Name");
            mt.ReadMeter("Gas_", ";[3];Name");
            // Cald and Cold replies set lockCalCB and oldCB for gasIndex.
            mt.ReadMeter("Gas_", ";[" + gasIndex.ToString() + "];Cald");
            mt.ReadMeter("Gas_", ";[" + gasIndex.ToString() + "];Cold");
            mt.ReadMeter("User", ";Gasi");
            // The Flsc reply fills the full-scale box and refreshes sRFlow20, the string the Enter
            // handler compares against.
            mt.ReadMeter("Gas_", ";[" + gasIndex.ToString() + "];Flsc");
            mt.ReadMeter("Gas_", ";[" + gasIndex.ToString() + "];Zcut");

            // Span and pressure P for the current gas. Both are shown with six decimals.
            mt.ReadMeter("Spln", ";[" + gasIndex.ToString() + "];Span");
            mt.ReadMeter("Spln", ";[" + gasIndex.ToString() + "];PrsP");

            mt.ReadMeter("Cndt", ";Stdr;Temp");
            mt.ReadMeter("Cndt", ";Stdr;Tuid");
            // Pact is read before Prof. The Pact reply fills the profile box from the cached sFP,
            // and the Prof reply then overwrites the box text with the fresh value and refreshes
            // sFP.
            mt.ReadMeter("Spln", ";[" + gasIndex.ToString() + "];Pact");
            mt.ReadMeter("Spln", ";[" + gasIndex.ToString() + "];Prof");

            // T1wt, like the standard conditions, user units and PID I, is meter-wide and carries
            // no gas selector.
            mt.ReadMeter("Info", ";T1wt");

            mt.ReadMeter("Cndt", ";Stdr;Pres");
            mt.ReadMeter("Cndt", ";Stdr;Puid");

            mt.ReadMeter("User", ";Guni");
            mt.ReadMeter("User", ";Temi");
            mt.ReadMeter("User", ";Prsi");

            // The same two packets the 2 s timer polls. Requesting them here fills the live boxes
            // without waiting for the first tick.
            mt.ReadMeter("Pack", ";Plt1");
            mt.ReadMeter("Pack", ";Cal1");

            mt.ReadMeter("Tctr", ";I");

            // Request shape is ";AGas;[n];[gas]". Field 2 of the reply picks the box in
            // ConstantsEventHandler.
            mt.ReadMeter("Mcns", ";AGas;[1];[" + gasIndex.ToString() + "]");
            mt.ReadMeter("Mcns", ";AGas;[2];[" + gasIndex.ToString() + "]");
            // CGas [0] fills the box captioned C1, [2] fills maxFactor and [11] fills the box
            // captioned C12.
            mt.ReadMeter("Mcns", ";CGas;[0];[" + gasIndex.ToString() + "]");
            mt.ReadMeter("Mcns", ";CGas;[2];[" + gasIndex.ToString() + "]");
            mt.ReadMeter("Mcns", ";CGas;[11];[" + gasIndex.ToString() + "]");

            // Twenty reads, Meas then Actl for each i from 0 to 9. The "[i]" field of each reply
            // picks MeasuredTextBox i+1 or ActualTextBox i+1.
            for (int i = 0; i < 10; i++)
            {
                mt.ReadMeter("Spln", ";[" + gasIndex.ToString() + "];Meas;[" + i.ToString() + "]");
                mt.ReadMeter("Spln", ";[" + gasIndex.ToString() + "];Actl;[" + i.ToString() + "]");
            }
            // Pnts is read last. Its reply sets CaliPointsTextBox and, while oldSplineCount is 0,
            // the Recalc base count.
            mt.ReadMeter("Spln", ";[" + gasIndex.ToString() + "];Pnts");
            saveButton.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Rereads only the twenty point values and Pnts for gasIndex. Pnts doesn't change
        /// oldSplineCount here unless it is still 0.
        /// </summary>
        public void syncJustMeasuredAndActual()
        {

            // The button goes transparent because the point boxes are about to be refilled from
            // the meter, as in syncAll.
            saveButton.BackColor = Color.Transparent;
            for (int i = 0; i < 10; i++)
            {
                // The same twenty requests as in syncAll. Replies for another gas are dropped by
                // SplineEventHandler.
                mt.ReadMeter("Spln", ";[" + gasIndex.ToString() + "];Meas;[" + i.ToString() + "]");
                mt.ReadMeter("Spln", ";[" + gasIndex.ToString() + "];Actl;[" + i.ToString() + "]");
            }
            mt.ReadMeter("Spln", ";[" + gasIndex.ToString() + "];Pnts");
        }

        public void SplineEventHandler(object sender, RS232.MeterEventArgs e)
        {
            string[] tbCmd = e.Data.Split(new char[] { ';' });
            // Same "[n]" decode as in GasEventHandler: second character minus 48.
            int gasNum = tbCmd[1][1] -48;
            // Replies for any gas other than gasIndex are dropped. Late replies for a gas no
            // longer on screen therefore can't land in the boxes.
            if (gasNum != gasIndex) return;
            // Field 2 is the command and field 3 its value. For Meas and Actl, field 3 is the
            // "[i]" index instead and the number follows.
            string cmd = tbCmd[2];
            string value = tbCmd[3];
            string value2 = null;

            // Only Meas and Actl replies carry a fifth field, which holds the number itself.
            if (tbCmd.Length == 5)
            {
                value2 = tbCmd[4];
            }
            
            switch (cmd)
            {
                case "Pnts":
                    // Shown unformatted. A plain integer reply such as "4" therefore matches the
                    // "1" to "9" tests in CaliPointsTextBox_TextChanged and sets the editable
                    // rows.
                    cLib.SetTextBox(CaliPointsTextBox, value);
                    // Only the first Pnts reply after a reset is kept as oldSplineCount. Later
                    // replies, e.g. after Sync M/A, update the box but not the count, which
                    // otherwise changes only in recalcSpline.
                    if (oldSplineCount == 0)
                    {
                        oldSplineCount = Convert.ToInt16(value);
                    }
                    break;
                // "0" means the profile is automatic: the box is disabled and shows "Auto". Any
                // other value enables the box and restores the last Prof value cached in sFP. sFP
                // is null until a Prof reply has arrived.
                case "Pact":
                    if (value == "0")
                    {
                        // fpAct is kept in step with the meter. Setting Checked from code doesn't
                        // raise Click, so fpAct_Click doesn't write back.
                        cLib.SetCheckBoxCheckedStatus(fpAct, 0);
                        cLib.SetTextBoxEnable(splineProfileTB, false);
                        cLib.SetTextBox(splineProfileTB, "Auto");
                    }
                    else
                    {
                        cLib.SetCheckBoxCheckedStatus(fpAct, 1);
                        cLib.SetTextBoxEnable(splineProfileTB, true);
                        cLib.SetTextBox(splineProfileTB, sFP, "f6");
                    }
                    break;
                case "Span":
                    // Span is shown with six decimals. The Enter handler sends a span only when it
                    // lies from 0.5 to 2.0.
                    cLib.SetTextBox(splineSpanTB, value, "f6");
                    break;
                case "Prof":
                    // Cached so that a later Pact reply can put the number back after "Auto".
                    this.sFP = value;
                    cLib.SetTextBox(splineProfileTB, value, "f6");
                    break;
                case "PrsP":
                    // Pressure P for this gas, shown with six decimals.
                    cLib.SetTextBox(pressurePTB, value, "f6");
                    break;
                case "Meas":
                      // An index outside "[0]" to "[9]" matches no case and the reply is dropped
                      // without a message.
                      switch (value)
                    {
                        case "[0]":
                            cLib.SetTextBox(MeasuredTextBox1, value2, "f4");
                            break;
                        case "[1]":
                            cLib.SetTextBox(MeasuredTextBox2, value2, "f4");
                            break;
                        case "[2]":
                            cLib.SetTextBox(MeasuredTextBox3, value2, "f4");
                            break;
                        case "[3]":
                            cLib.SetTextBox(MeasuredTextBox4, value2, "f4");
                            break;
                        case "[4]":
                            cLib.SetTextBox(MeasuredTextBox5, value2, "f4");
                            break;
                        case "[5]":
                            cLib.SetTextBox(MeasuredTextBox6, value2, "f4");
                            break;
                        case "[6]":
                            cLib.SetTextBox(MeasuredTextBox7, value2, "f4");
                            break;
                        case "[7]":
                            cLib.SetTextBox(MeasuredTextBox8, value2, "f4");
                            break;
                        case "[8]":
                            cLib.SetTextBox(MeasuredTextBox9, value2, "f4");
                            break;
                        case "[9]":
                            cLib.SetTextBox(MeasuredTextBox10, value2, "f4");
                            break;
                      }
            
                    break;
                case "Actl":
                    // Same mapping for the actual column: "[i]" goes to ActualTextBox i+1,
                    // formatted f4.
                    switch (value)
                      {
                        case "[0]":
                            cLib.SetTextBox(ActualTextBox1, value2, "f4");
                            break;
                        case "[1]":
                          cLib.SetTextBox(ActualTextBox2, value2, "f4");
                            break;
                        case "[2]":
                            cLib.SetTextBox(ActualTextBox3, value2, "f4");
                            break;
                        case "[3]":
                            cLib.SetTextBox(ActualTextBox4, value2, "f4");
                            break;
                        case "[4]":
                            cLib.SetTextBox(ActualTextBox5, value2, "f4");
                            break;
                        case "[5]":
                            cLib.SetTextBox(ActualTextBox6, value2, "f4");
                            break;
                        case "[6]":
                            cLib.SetTextBox(ActualTextBox7, value2, "f4");
                            break;
                        case "[7]":
                            cLib.SetTextBox(ActualTextBox8, value2, "f4");
                            break;
                        case "[8]":
                            cLib.SetTextBox(ActualTextBox9, value2, "f4");
                            break;
                        case "[9]":
                            cLib.SetTextBox(ActualTextBox10, value2, "f4");
                            break;
                      }
                    break;
                default:
                    // Any command without a case above shows the raw reply in a message box.
                    DialogResult dr = MessageBox.Show(e.Data, "Unhandled Spline Event", MessageBoxButtons.OK);
                    break;
            }
        }       

      /// <summary>
      /// This fires for code-set indexes as well as user picks, including a Gasi reply from the
      /// meter. A Gasi reply therefore moves HordGasNameCB and, with it, gasIndex. Both combos list
      /// four entries in the same order, so the indexes map one to one.
      /// </summary>
      private void selectedGasComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            HordGasNameCB.SelectedIndex = selectedGasComboBox.SelectedIndex; 

            // Copies the text of the selected name item into gasNameTB. Unlike the Name reply
            // path, this doesn't check MainMenu.gasIndex.
            gasNameTB.Text = this.HordGasNameCB.SelectedItem.ToString();
        }
        /// <summary>
        /// Only direct children of the form are walked, not nested containers. InitializeComponent
        /// adds every text box straight to this.Controls, so all of them get the handler. Must run
        /// after InitializeComponent.
        /// </summary>
        public void InitializeKBEvents(Form form)
        {
            // Walks Controls once, at construction. A text box added after this call wouldn't get
            // the handler.
            foreach (Control con in form.Controls)
            {
                // Labels, combos and buttons are skipped. Read-only text boxes such as wattsTB and
                // the caption boxes are hooked too.
                if (con is TextBox)
                {
                    ((TextBox)con).KeyPress += new KeyPressEventHandler(TextBoxKeyPressHandler);
                }

            }
        }
        /// <summary>
        /// Enter (char 13) writes the box text to the meter, using the command selected by the
        /// control Name. Any other key turns the text red to mark an edit not yet sent, and a
        /// completed Enter turns it black again. The text goes out exactly as typed. The Name
        /// strings in the switch must match the designer Name values.
        /// </summary>
        private void TextBoxKeyPressHandler(object sender, KeyPressEventArgs e)
       {        
           // Only text boxes are hooked, so the sender is always a TextBox.
           TextBox tb = (TextBox)sender;
           if (e.KeyChar == 13)
           {
               // The control's Name string, not the field name, picks the command in the switch
               // below.
               string txID = tb.Name;
               // Sent exactly as typed. Nothing is parsed apart from the span range check.
               string contents = tb.Text;
                
               // Span is sent only within 0.5 to 2.0 inclusive. Out of range, the method returns
               // before the write and before the colour reset, so the text stays red.
               if (txID == "splineSpanTB" && ((Convert.ToDouble(splineSpanTB.Text) < .5) || (Convert.ToDouble(splineSpanTB.Text) > 2.0)))
               {
                   // Span text that isn't a number throws FormatException in the test above, which
                   // also ends the handler before any write.
                   return;
               }
                   
               switch (txID)
               {
                   case "HordMeterConstantsATextBox2":
                       // The box captioned A2 writes constant index [1], and the one captioned A3
                       // writes [2]. Likewise C1 writes CGas [0] and C12 writes [11], each for
                       // gasIndex.
                       mt.WriteMeter("Mcns", ";AGas;[1];[" + gasIndex.ToString() + "];" + contents);
                       break;
                   case "HordMeterConstantsATextBox3":
                       mt.WriteMeter("Mcns", ";AGas;[2];[" + gasIndex.ToString() + "];" + contents);
                       break;
                   case "HordMeterConstantsCTextBox1":
                       mt.WriteMeter("Mcns", ";CGas;[0];[" + gasIndex.ToString() + "];" + contents);
                       break;
                   case "HordMeterConstantsCTextBox12":
                       mt.WriteMeter("Mcns", ";CGas;[11];[" + gasIndex.ToString() + "];" + contents);
                       break;
                   case "CaliPointsTextBox":
                       // Writes the new count. The reread below brings back the meter's values for
                       // all twenty slots and the count.
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Pnts;" + contents);
                       // After the count changes, the twenty point values and Pnts are read back
                       // so the boxes show what the meter holds.
                       syncJustMeasuredAndActual();
                       break;
                   case "splineSpanTB":
                       // Reached only with a span from 0.5 to 2.0 inclusive.
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Span;" + contents);
                       break;
                   case "splineProfileTB":
                        // Writes Prof only. The Pact setting, which fpAct controls, is left as it
                        // is.
                        mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Prof;" + contents);
                       break;
                   case "pressurePTB":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];PrsP;" + contents);
                       break;
                   case "ZeroCutoffTB":
                        // Zero cutoff for gasIndex, sent as typed.
                        mt.WriteMeter("Gas_", ";[" + gasIndex.ToString() + "];Zcut;" + contents);
                        break;
                   case "T1WattsTB":
                        // T1 reference watts is meter-wide, so no gas selector is sent.
                        mt.WriteMeter("Info", ";T1wt;" + contents);
                        break;
                   case "MeasuredTextBox1":
                       // MeasuredTextBox n writes Meas index n-1. For example, box 3 writes "[2]".
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Meas;[0];" + contents);
                       break;
                   case "MeasuredTextBox2":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Meas;[1];" + contents);
                       break;
                   case "MeasuredTextBox3":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Meas;[2];" + contents);
                       break;
                   case "MeasuredTextBox4":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Meas;[3];" + contents);
                       break;
                   case "MeasuredTextBox5":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Meas;[4];" + contents);
                       break;
                   case "MeasuredTextBox6":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Meas;[5];" + contents);
                       break;
                   case "MeasuredTextBox7":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Meas;[6];" + contents);
                       break;
                   case "MeasuredTextBox8":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Meas;[7];" + contents);
                       break;
                   case "MeasuredTextBox9":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Meas;[8];" + contents);
                       break;
                   case "MeasuredTextBox10":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Meas;[9];" + contents);
                       break;
                   case "ActualTextBox1":
                       // ActualTextBox n writes Actl index n-1, the same scheme as the measured
                       // column.
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Actl;[0];" + contents);
                       break;
                   case "ActualTextBox2":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Actl;[1];" + contents);
                       break;
                   case "ActualTextBox3":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Actl;[2];" + contents);
                       break;
                   case "ActualTextBox4":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Actl;[3];" + contents);
                       break;
                   case "ActualTextBox5":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Actl;[4];" + contents);
                       break;
                   case "ActualTextBox6":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Actl;[5];" + contents);
                       break;
                   case "ActualTextBox7":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Actl;[6];" + contents);
                       break;
                   case "ActualTextBox8":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Actl;[7];" + contents);
                       break;
                   case "ActualTextBox9":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Actl;[8];" + contents);
                       break;
                   case "ActualTextBox10":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Actl;[9];" + contents);
                       break;
                   case "SplineATextBox1":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];A;[0];" + contents);
                       break;
                   case "SplineATextBox2":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];A;[1];" + contents);
                       break;
                   case "SplineATextBox3":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];A;[2];" + contents);
                       break;
                   case "SplineATextBox4":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];A;[3];" + contents);
                       break;
                   case "SplineATextBox5":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];A;[4];" + contents);
                       break;
                   case "SplineATextBox6":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];A;[5];" + contents);
                       break;
                   case "SplineATextBox7":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];A;[6];" + contents);
                       break;
                   case "SplineATextBox8":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];A;[7];" + contents);
                       break;
                   case "SplineATextBox9":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];A;[8];" + contents);
                       break;
                   case "SplineATextBox10":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];A;[9];" + contents);
                       break;
                   case "SplineBTextBox1":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];B;[0];" + contents);
                       break;
                   case "SplineBTextBox2":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];B;[1];" + contents);
                       break;
                   case "SplineBTextBox3":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];B;[2];" + contents);
                       break;
                   case "SplineBTextBox4":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];B;[3];" + contents);
                       break;
                   case "SplineBTextBox5":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];B;[4];" + contents);
                       break;
                   case "SplineBTextBox6":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];B;[5];" + contents);
                       break;
                   case "SplineBTextBox7":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];B;[6];" + contents);
                       break;
                   case "SplineBTextBox8":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];B;[7];" + contents);
                       break;
                   case "SplineBTextBox9":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];B;[8];" + contents);
                       break;
                   case "SplineBTextBox10":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];B;[9];" + contents);
                       break;
                   case "SplineCTextBox1":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];C;[0];" + contents);
                       break;
                   case "SplineCTextBox2":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];C;[1];" + contents);
                       break;
                   case "SplineCTextBox3":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];C;[2];" + contents);
                       break;
                   case "SplineCTextBox4":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];C;[3];" + contents);
                       break;
                   case "SplineCTextBox5":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];C;[4];" + contents);
                       break;
                   case "SplineCTextBox6":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];C;[5];" + contents);
                       break;
                   case "SplineCTextBox7":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];C;[6];" + contents);
                       break;
                   case "SplineCTextBox8":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];C;[7];" + contents);
                       break;
                   case "SplineCTextBox9":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];C;[8];" + contents);
                       break;
                   case "SplineCTextBox10":
                       mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];C;[9];" + contents);
                       break;
                   case "HordTempControlITextBox":
                       mt.WriteMeter("Tctr", ";I;" + contents);
                       break;
                   case "maxFactor":
                       mt.WriteMeter("Mcns", ";CGas;[2];[" + gasIndex.ToString() + "];" + contents);
                       // maxFactor writes CGas [2], the same constant ConstantsEventHandler shows
                       // capped at 3. The points are reread afterwards.
                       syncJustMeasuredAndActual();
                       break;
                   case "FlowUserFullScaleTB":
                        // Written first, so the new full scale is already sent before the
                        // totalizer value derived from the same text is written below.
                        mt.WriteMeter("Gas_", ";[" + gasIndex.ToString() + "];Flsc;" + contents);
                        // A new full scale also resets the totalizer units per pulse (Totz;Buck).
                        // This happens only when the box text differs from the last Flsc string
                        // read from the meter and the flow unit index is below 40. Indexes 0 to 39
                        // are the first eight unit groups in HordUserGasUnitCB (SCF through Kg),
                        // so the velocity and MSCF/MMSCF/KSCF units skip this step.
                        if (this.FlowUserFullScaleTB.Text != this.sRFlow20 && this.HordUserGasUnitCB.SelectedIndex < 40)
                        {
                                string value3 = "";
                                // Each unit group lists its five time bases in the order sec, min,
                                // hr, day, yr. index % 5 therefore picks the divisor that turns
                                // full scale into a per-second amount, rounded up to a whole
                                // number. Example: index 7 is NCFH, and 7 % 5 = 2 selects the hour
                                // divisor.
                                switch (this.HordUserGasUnitCB.SelectedIndex % 5)
                                {
                                    case 0:
                                        // Already per second, so the value is only rounded up,
                                        // e.g. 12.3 becomes 13.
                                        value3 = Math.Ceiling(Convert.ToDouble(this.FlowUserFullScaleTB.Text)).ToString();
                                        break;

                                    case 1:
                                        // Per minute, e.g. 1000 / 60 = 16.67, rounded up to 17.
                                        value3 = Math.Ceiling((double)(Convert.ToDouble(this.FlowUserFullScaleTB.Text) / 60.0)).ToString();
                                        break;

                                    case 2:
                                        // Per hour, e.g. 1000 / 3600 = 0.28, rounded up to 1, so
                                        // any positive full scale gives at least 1.
                                        value3 = Math.Ceiling((double)(Convert.ToDouble(this.FlowUserFullScaleTB.Text) / 3600.0)).ToString();
                                        break;

                                    case 3:
                                        // Per day, 86,400 s.
                                        value3 = Math.Ceiling((double)(Convert.ToDouble(this.FlowUserFullScaleTB.Text) / 86400.0)).ToString();
                                        break;

                                    case 4:
                                        // A year is taken as 365 days, i.e. 31,536,000 s.
                                        value3 = Math.Ceiling((double)(Convert.ToDouble(this.FlowUserFullScaleTB.Text) / 31536000.0)).ToString();
                                        break;
                                }
                                // Totz;Buck is meter-wide. value3 is the whole number from
                                // whichever case ran above.
                                mt.WriteMeter("Totz", ";Buck;" + value3);
                                // Shown after the write, quoting the value that was sent.
                                MessageBox.Show("Due to a change in the Full Scale value, the Totalizer Units per Pulse value have been set to " + value3, "Totalizer Update", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        break;
                    default:
                       // Every text box on the form is hooked, so Enter in a box without a case
                       // here ends in this message.
                       MessageBox.Show("Unknown Text Box [" + txID + "]");
                        break;
               }               
               // Reached after every case, the unknown-box message included, so any completed
               // Enter turns the text black.
               tb.ForeColor = Color.Black;
           }
           else
           {
               // Every character other than Enter, Backspace included, marks the box as edited.
               tb.ForeColor = Color.Red;
           }
        }        

        /// <summary>
        /// Re-spaces the calibration points evenly after the point count changes. Point 0 is kept,
        /// the last point under the old count becomes the new last point, and the points between
        /// are placed on a straight line. Measured and actual columns follow the same rule.
        /// CaliPointsTextBox must hold an integer, and oldSplineCount must be at least 1, i.e. a
        /// Pnts reply for this gas has arrived. The new values only fill the boxes; Save M/A sends
        /// them.
        /// </summary>
        private void recalcSpline()
        {
            TextBox TB;
            // Convert.ToInt16 throws FormatException for "N/A" or any non-integer text. Recalc
            // therefore needs a Pnts reply or a typed whole count first.
            int spl = Convert.ToInt16(CaliPointsTextBox.Text);            

            // With fewer than two points there is no span to divide, and spl - 1 below would be
            // zero.
            if (spl < 2)
            {
                return;
            }

            string tbName;
            bool cp;
            double valA;

            //Read all of the values from the text boxes...
            for (int i = 0; i < 10; i++)
            {
                tbName = "MeasuredTextBox" + (i + 1).ToString();
                // The box is looked up through TBHandles by the rebuilt name. For example, i = 0
                // gives "MeasuredTextBox1".
                TB = (TextBox)TBHandles[tbName];
                // tbName is reused to hold the box's text rather than its name.
                tbName = cLib.GetTextBoxText(TB);
                // Text that doesn't parse as a double counts as 0.0, so boxes still showing "N/A"
                // read as zero.
                cp = Double.TryParse(tbName, out valA);
                if (cp == true)
                {
                    // Parses the same text a second time. valA already holds the same number.
                    measuredValues[i] = Convert.ToDouble(tbName);
                }
                else
                {
                    measuredValues[i] = 0.0f;
                }
            }
            for (int i = 0; i < 10; i++)
            {
                tbName = "ActualTextBox" + (i + 1).ToString();
                TB = (TextBox)TBHandles[tbName];
                tbName = cLib.GetTextBoxText(TB);
                // Same parse rule for the actual column: unparsable text becomes 0.0.
                cp = Double.TryParse(tbName, out valA);
                if (cp == true)
                {
                    actualValues[i] = Convert.ToDouble(tbName);
                }
                else
                {
                    actualValues[i] = 0.0f;
                }
            }


            //Fix the Measured Textboxes...
            double Mleft = measuredValues[oldSplineCount - 1] - measuredValues[0];
            // The span runs from point 0 to the last point under the old count, not the new one.
            // Example: old count 5 with measured [0] = 10 and [4] = 50, new count 3: Mleft = 40
            // and Mdiv = 20, so the points become 10, 30, 50 and indices 3 to 9 are set to 0.
            double Mdiv = Mleft / (double)(spl - 1);

            // Index 0 never changes. Indices from spl to 9 are cleared to 0.
            for (int i = 1; i < 10; i++)
            {
                // For spl above 10, every index from 1 to 9 takes the formula branch, and the step
                // still divides by spl - 1.
                if (i < spl)
                {
                    // Point i is the start plus i steps. With start 10 and step 20, i = 2 gives
                    // 50.
                    measuredValues[i] = Mdiv * (double)i + measuredValues[0];                    
                }
                else
                    measuredValues[i] = 0.0f;
            }
            //Populate the CalPoints Textboxes
            for (int i = 0; i < 10; i++)
            {
                tbName = "MeasuredTextBox" + (i + 1).ToString();
                TB = (TextBox)TBHandles[tbName];
                // Box 1 is never rewritten. It keeps its text even when that text was unparsable
                // and read as 0.
                if (i != 0)
                {
                    // Concatenation turns the double into text before cLib applies the "f4"
                    // format.
                    cLib.SetTextBox(TB, measuredValues[i] + "", "f4");
                }
            }

            //Fix the Actual Textboxes...
            double Aleft = actualValues[oldSplineCount - 1] - actualValues[0];
            // Same rule for the actual column. Example: actual [0] = 0 and old [4] = 100 with a
            // new count of 5 gives 0, 25, 50, 75, 100.
            double Adiv = Aleft / (double)(spl - 1);

            for (int i = 1; i < 10; i++)
            {
                if (i < spl)
                {
                    // Same formula on the actual column. For example, start 0 and step 25 give 75
                    // at i = 3.
                    actualValues[i] = Adiv * (double)i + actualValues[0];
                }
                else
                    actualValues[i] = 0.0f;
            }
            //Populate the CalPoints Textboxes
            for (int i = 0; i < 10; i++)
            {
                tbName = "ActualTextBox" + (i + 1).ToString();
                TB = (TextBox)TBHandles[tbName];
                if (i != 0)
                {
                    cLib.SetTextBox(TB, actualValues[i] + "", "f4");
                }
            }
            // This count becomes the base for the next Recalc. Lime marks boxes that differ from
            // the meter until Save M/A runs.
            oldSplineCount = spl;
            saveButton.BackColor = Color.Lime;
        }

        /// <summary>
        /// Keys are the designer Name values, which recalcSpline and saveButton_Click rebuild as
        /// "MeasuredTextBox" + n and "ActualTextBox" + n. Hashtable.Add throws on a duplicate key,
        /// so each box is added once. Must run after InitializeComponent, which sets the names.
        /// </summary>
        private void InitializeHandles()
        {
            TBHandles.Add(MeasuredTextBox1.Name, MeasuredTextBox1);
            TBHandles.Add(MeasuredTextBox2.Name, MeasuredTextBox2);
            TBHandles.Add(MeasuredTextBox3.Name, MeasuredTextBox3);
            TBHandles.Add(MeasuredTextBox4.Name, MeasuredTextBox4);
            TBHandles.Add(MeasuredTextBox5.Name, MeasuredTextBox5);
            TBHandles.Add(MeasuredTextBox6.Name, MeasuredTextBox6);
            TBHandles.Add(MeasuredTextBox7.Name, MeasuredTextBox7);
            TBHandles.Add(MeasuredTextBox8.Name, MeasuredTextBox8);
            TBHandles.Add(MeasuredTextBox9.Name, MeasuredTextBox9);
            TBHandles.Add(MeasuredTextBox10.Name, MeasuredTextBox10);

            TBHandles.Add(ActualTextBox1.Name, ActualTextBox1);            
            TBHandles.Add(ActualTextBox2.Name, ActualTextBox2);
            TBHandles.Add(ActualTextBox3.Name, ActualTextBox3);
            TBHandles.Add(ActualTextBox4.Name, ActualTextBox4);
            TBHandles.Add(ActualTextBox5.Name, ActualTextBox5);
            TBHandles.Add(ActualTextBox6.Name, ActualTextBox6);
            TBHandles.Add(ActualTextBox7.Name, ActualTextBox7);
            TBHandles.Add(ActualTextBox8.Name, ActualTextBox8);
            TBHandles.Add(ActualTextBox9.Name, ActualTextBox9);
            TBHandles.Add(ActualTextBox10.Name, ActualTextBox10);

            TBHandles.Add(TempControlITextBox.Name, TempControlITextBox);
        }
        /// <summary>
        /// Handles Mcns replies. For AGas/CGas, field 2 is the bracketed constant index, field 3
        /// the gas (as in the request ";AGas;[1];[gas]") and field 4 the value. The variable gas
        /// holds field 2, the constant index. The gas field isn't compared with gasIndex, so a
        /// reply for any gas updates the boxes. For A/C replies the value is field 3.
        /// </summary>
        public void ConstantsEventHandler(object sender, RS232.MeterEventArgs e)
        { 
            string[] tbCmd = e.Data.Split(new char[] { ';' });
            string gas = "";
            // For commands other than A, C, AGas and CGas the value stays field 2, and only the
            // default message is reached.
            string cmd = tbCmd[1]; string value = tbCmd[2];
           
            // A and C replies: field 2 is the "[i]" constant index and field 3 the value.
            if (cmd == "A" || cmd == "C")
            {
                gas = tbCmd[2];
                value = tbCmd[3];
            }
             else  if (cmd == "AGas" || cmd == "CGas")
            {
                // AGas and CGas replies carry the gas in field 3, which is skipped, and the value
                // in field 4.
                gas = tbCmd[2];
                value = tbCmd[4];
            }

            switch (cmd)
            {
                case "AGas":
                    switch (gas)
                    {
                        case "[1]":
                            // AGas values are shown with six decimals, while the A case below
                            // shows the same boxes unformatted.
                            cLib.SetTextBox(HordMeterConstantsATextBox2, value,"f6");
                            break;
                        case "[2]":
                            cLib.SetTextBox(HordMeterConstantsATextBox3, value, "f6");
                            break;
                    }
                    break;
                case "CGas":
                    switch (gas)
                    {
                        case "[0]":
                            {
                                cLib.SetTextBox(HordMeterConstantsCTextBox1, value, "f6");
                                break;
                            }
                        case "[2]":
                            {
                                // The value is rounded to a whole number, since Convert.ToInt16
                                // rounds to nearest with halves to even. The display is capped at
                                // 3: "2.6" shows 3, "2.5" shows 2, "7" shows 3. Only the display
                                // is capped; nothing is written back.
                                if (Convert.ToInt16(Convert.ToDouble(value)) > 3)
                                {
                                    cLib.SetTextBox(maxFactor, "3");
                                }
                                else
                                {
                                    cLib.SetTextBox(maxFactor, Convert.ToInt16(Convert.ToDouble(value)).ToString());
                                }
                                break;
                            }
                        case "[11]":
                            {
                                cLib.SetTextBox(HordMeterConstantsCTextBox12, value, "f6");
                                break;
                            }
                        case "[15]":
                            {
                                // The reply is parsed as a double and rounded to give the combo
                                // index.
                                cLib.SetSelectComboBoxIndex(this.flowTypeCB, Convert.ToInt16(Convert.ToDouble(value)));
                                break;
                            }
                    }
                    break;

                case "A":
                    switch (gas)
                    {
                        case "[1]":
                            // The same boxes as AGas [1] and [2], filled from the shorter A reply
                            // without a format.
                            cLib.SetTextBox(HordMeterConstantsATextBox2, value);
                            break;
                        case "[2]":
                            cLib.SetTextBox(HordMeterConstantsATextBox3, value );
                            break;
                    }
                    break;
                case "C":
                    switch (gas)
                    {
                        case "[0]":
                            cLib.SetTextBox(HordMeterConstantsCTextBox1, value);
                            break;
                        case "[11]":
                            cLib.SetTextBox(HordMeterConstantsCTextBox12, value);
                            break;
                    }
                    break;
                default:
                    // Any other command shows the raw reply in a message box.
                    DialogResult dr = MessageBox.Show(e.Data, "Unhandled Tchn Event", MessageBoxButtons.OK);
                    break;
            }
        }

        private void syncButton_Click(object sender, EventArgs e)
        {           
            // Sync All reruns the full read set for gasIndex and the meter-wide values.
            syncAll();            
        }

        /// <summary>
        /// The button is red while writing. It sends all ten measured values, then all ten actual
        /// values, as the boxes' text whatever Pnts says, and then the count. The count is parsed
        /// as Int16, so "05" goes out as "5". The button turns transparent when done.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // Red from here until the last write below returns.
            saveButton.BackColor = Color.Red;
            string tbName; TextBox TB;
            for (int i = 0; i < 10; i++)
            {
                tbName = "MeasuredTextBox" + (i + 1).ToString();
                TB = (TextBox)TBHandles[tbName];
                // Every box is written, read-only rows included, as raw text. A box still showing
                // "N/A" sends "N/A".
                mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Meas;[" + i.ToString() + "];" + TB.Text);
            }            

            for (int i = 0; i < 10; i++)
            {
                tbName = "ActualTextBox" + (i + 1).ToString();
                TB = (TextBox)TBHandles[tbName];
                mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Actl;[" + i.ToString() + "];" + TB.Text);
            }

            //Add exception for NONAME handling
            for (int i = 0; i < 1; i++)
            {
                // This loop runs once, for i = 0, sending ActualTextBox1 again after all twenty
                // point writes.
                tbName = "ActualTextBox" + (i + 1).ToString();
                TB = (TextBox)TBHandles[tbName];
                mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Actl;[" + i.ToString() + "];" + TB.Text);
            }

            // A count that isn't an integer throws here, after all the point writes have gone out.
            // The count is then not sent and the button stays red.
            mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Pnts;" + Convert.ToInt16(CaliPointsTextBox.Text).ToString());

            saveButton.BackColor = Color.Transparent;
        }

        private void recalcButton_Click(object sender, EventArgs e)
        {
            recalcSpline();
        }

        private void syncMAButton_Click(object sender, EventArgs e)
        {           
            // Reloading overwrites any unsaved point edits as the replies arrive.
            syncJustMeasuredAndActual();
        }

        /// <summary>
        /// gasIndex follows this combo, and every read and write on the form builds its "[gas]"
        /// selector from gasIndex. Setting SelectedIndex from code also runs this handler, as the
        /// constructor, GasChange and selectedGasComboBox_SelectedIndexChanged do.
        /// </summary>
        private void HordGasNameCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is copied without a range check. The four designer items give 0 to 3.
            gasIndex = HordGasNameCB.SelectedIndex;
        }

      public void TempControlEventHandler(Object sender, RS232.MeterEventArgs e)
        {
            string[] tbCmd = e.Data.Split(new char[] { ';' });
            string cmd = tbCmd[1]; string value = tbCmd[2];
            switch (cmd)
            {
                case "I":
                    cLib.SetTextBox(HordTempControlITextBox, value, "f4");
                    break;
           }
        }

     


        /// <summary>
        /// Removing with a new delegate works because delegates compare equal by target and method.
        /// Without these removals the closed form would keep receiving meter events.
        /// </summary>
        private void HordSpline_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Each line mirrors a += in the constructor, with the same handler method on the same
            // parser instance.
            FentaVia.EventSupport.UserEventParser.getInstance().UserGasiEvent -= new I640RS232.MeterDelegate(UserEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplineCaliPointsEvent -= new MeterDelegate(SplineEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplineMeasuredEvent -= new MeterDelegate(SplineEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplineActualEvent -= new MeterDelegate(SplineEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplineAEvent -= new MeterDelegate(SplineEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplineBEvent -= new MeterDelegate(SplineEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplineCEvent -= new MeterDelegate(SplineEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplineSpanEvent -= new MeterDelegate(SplineEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplineProfEvent -= new MeterDelegate(SplineEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplinePrsPEvent -= new MeterDelegate(SplineEventHandler);
            FentaVia.EventSupport.SplineEventParser.getInstance().SplinePactEvent -= new MeterDelegate(SplineEventHandler);

            FentaVia.EventSupport.GasEventParser.getInstance().GasNameEvent -= new MeterDelegate(GasEventHandler);
            
            FentaVia.EventSupport.InfoEventParser.getInstance().InfoT1wtEvent -= new MeterDelegate(InfoEventGenericParser);
            FentaVia.EventSupport.InfoEventParser.getInstance().InfoTypeEvent -= new MeterDelegate(InfoEventGenericParser);
            FentaVia.EventSupport.MeterConstantsEventParser.getInstance().MeterConstantsAEvent -= new MeterDelegate(ConstantsEventHandler);
            FentaVia.EventSupport.MeterConstantsEventParser.getInstance().MeterConstantsCEvent -= new MeterDelegate(ConstantsEventHandler);
            FentaVia.EventSupport.TempControlEventParser.getInstance().TempControlIEvent -= new MeterDelegate(TempControlEventHandler);
            
            // The second T1wt removal matches the second registration in the constructor, so no
            // copy of the handler stays attached.
            FentaVia.EventSupport.InfoEventParser.getInstance().InfoT1wtEvent -= new MeterDelegate(InfoEventGenericParser);
            
            FentaVia.EventSupport.PacketEventParser.getInstance().PacketPlt1Event -= new MeterDelegate(meter_PacketPlot1Event);

            FentaVia.EventSupport.RuntimeEventParser.getInstance().RuntimeFlowEvent -= new MeterDelegate(RuntimeEventHandler);
            FentaVia.EventSupport.UserEventParser.getInstance().UserGuniEvent -= new MeterDelegate(UserEventHandler);
            FentaVia.EventSupport.UserEventParser.getInstance().UserTemiEvent -= new MeterDelegate(UserEventHandler);
            FentaVia.EventSupport.UserEventParser.getInstance().UserPrsiEvent -= new MeterDelegate(UserEventHandler);
            FentaVia.EventSupport.ConditionsEventParser.getInstance().ConditionsStandardTempEvent -= new MeterDelegate(ConditionsEventHandler);
            FentaVia.EventSupport.ConditionsEventParser.getInstance().ConditionsStandardTuidEvent -= new MeterDelegate(ConditionsEventHandler);
            FentaVia.EventSupport.ConditionsEventParser.getInstance().ConditionsStandardPressureEvent -= new MeterDelegate(ConditionsEventHandler);
            FentaVia.EventSupport.ConditionsEventParser.getInstance().ConditionsStandardPuidEvent -= new MeterDelegate(ConditionsEventHandler);
            FentaVia.EventSupport.GasEventParser.getInstance().GasZeroCutoffEvent -= new MeterDelegate(GasEventHandler);
            FentaVia.EventSupport.PacketEventParser.getInstance().PacketCal1Event -= new MeterDelegate(meter_PacketCal1Event);
            FentaVia.EventSupport.MeterConstantsEventParser.getInstance().MeterConstantsAGasEvent -= new MeterDelegate(ConstantsEventHandler);
            FentaVia.EventSupport.MeterConstantsEventParser.getInstance().MeterConstantsCGasEvent -= new MeterDelegate(ConstantsEventHandler);

            FentaVia.EventSupport.GasEventParser.getInstance().GasFullScaleEvent -= new MeterDelegate(GasEventHandler);
            FentaVia.EventSupport.GasEventParser.getInstance().GasCaldEvent -= new MeterDelegate(GasEventHandler);
            FentaVia.EventSupport.GasEventParser.getInstance().GasColdEvent -= new MeterDelegate(GasEventHandler);
        }

private void timerGetPIDOriginalSetup_Tick(object sender, EventArgs e)
        {
            TempControlITextBox.Text = HordTempControlITextBox.Text;
            if (TempControlITextBox.Text != null)
            {
                timerGetPIDOriginalSetup.Stop();
            }
            
        }

/// <summary>
/// Field 6 of the Plt1 packet goes to the live watts box. Parse failures are swallowed, so a short
/// packet leaves the last value.
/// </summary>
private void meter_PacketPlot1Event(Object sender, RS232.MeterEventArgs e)
        {                        
            try
            {
                // Fields are positional, and only field 6 is used here.
                string[] packet = e.Data.Split(new char[] { ';' });

                cLib.SetTextBox(this.wattsTB, packet[6], "f4", "");
               
            }
            catch
            {
            }
        }

        private void ForcetempHighbutton_Click(object sender, EventArgs e)
        {
           
            mt.WriteMeter("Tctr", ";I;2");
  
        }

        /// <summary>
        /// Copies the live watts reading, as formatted, into the T1 reference box and writes that
        /// same text to the meter.
        /// </summary>
        private void SaveAmbientWattsBTN_Click(object sender, EventArgs e)
        {
            T1WattsTB.Text = wattsTB.Text;
            mt.WriteMeter("Info", ";T1wt;" + wattsTB.Text);
        }

        private void timerT1Watts_Tick(object sender, EventArgs e)
        {
             // Both requests go out every tick, including while the form is disabled for a gas
             // load or the import dialog.
             mt.ReadMeter("Pack", ";Plt1");
             mt.ReadMeter("Pack", ";Cal1");
        }

        private void HordSpline_Load(object sender, EventArgs e)
        {

        }

        private void ReturnBTN_Click(object sender, EventArgs e)
        {
            // Same effect as the Exit button's handler.
            Close();
        }

        private void ReturnBTN_Click_1(object sender, EventArgs e)
        {
            // Close raises FormClosing, which re-enables the main menu, and then FormClosed, which
            // removes the subscriptions.
            Close();
        }

        /// <summary>
        /// Re-enables the open form named "MainMenu".
        /// </summary>
        private void HordSpline_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.OpenForms finds the main form by its Name, "MainMenu".
            Application.OpenForms["MainMenu"].Enabled = true;
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user pick, not on a code-set index. A Gasi
        /// reply therefore never writes Gasi back to the meter.
        /// </summary>
        private void selectedGasComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Sends the new active gas as an index from 0 to 3. For example, picking "2" sends
            // Gasi 1.
            mt.WriteMeter("User", ";Gasi;" + selectedGasComboBox.SelectedIndex.ToString());

            // && binds tighter than ||, so this reads as "v0.x, or v1.0 with patch below 72". Only
            // for those versions does the tool wait 1 s after writing Gasi and then request
            // Util;Boot.
            if ((MainMenu.iFirm.Split('.')[0] == "v0") || (MainMenu.iFirm.Split('.')[0] == "v1") && (MainMenu.iFirm.Split('.')[1] == "0") && (Convert.ToInt32(MainMenu.iFirm.Split('.')[2]) < 72))
            {
                // Blocks the UI thread for a second, so timer ticks and repaints wait until it
                // returns.
                Thread.Sleep(1000);
                // Util;Boot is requested only for those firmware versions.
                mt.ReadMeter("Util", ";Boot");
            }
            // GasChange then blocks for about 5.5 s more before resyncing.
            GasChange();
        }
        /// <summary>
        /// Shows a 12-step progress dialog with eleven 500 ms sleeps (about 5.5 s) on the calling
        /// thread. It then switches this form and MainMenu.gasIndex to the selected gas and runs a
        /// full sync. The sleeps block the UI thread, so the form doesn't repaint during them.
        /// </summary>
        private void GasChange()
        {
            // Twelve steps, matching the twelve Increment calls below.
            thisProg = new Progress(12, "Updating Active Gas...");
            thisProg.Show();
            thisProg.Increment();
            Thread.Sleep(500);
            thisProg.Increment();
            Thread.Sleep(500);
            thisProg.Increment();
            Thread.Sleep(500);
            thisProg.Increment();
            Thread.Sleep(500);
            thisProg.Increment();
            Thread.Sleep(500);
            thisProg.Increment();
            Thread.Sleep(500);
            thisProg.Increment();
            Thread.Sleep(500);
            thisProg.Increment();
            Thread.Sleep(500);
            thisProg.Increment();
            Thread.Sleep(500);
            thisProg.Increment();
            Thread.Sleep(500);
            thisProg.Increment();
            Thread.Sleep(500);
            thisProg.Increment();
            // Closed after the twelfth increment, before any gas state changes.
            thisProg.Close();

           // MainMenu.gasIndex is updated before the syncAll below. GasEventHandler compares Name
           // replies against it when deciding whether to refresh gasNameTB.
           MainMenu.gasIndex = selectedGasComboBox.SelectedIndex;
            // Set directly here, then set again to the same value by the combo's handler on the
            // next line.
            gasIndex = selectedGasComboBox.SelectedIndex;
            HordGasNameCB.SelectedIndex = gasIndex;
            // Zeroed so the next Pnts reply for the new gas becomes the count that Recalc
            // stretches from.
            oldSplineCount = 0;

            mt.ReadMeter("Info", ";Vers");
            mt.ReadMeter("Info", ";Vers");
            mt.ReadMeter("Info", ";Vers");

            // Gnic for the new gas. selectedGasComboBox's index equals gasIndex at this point.
            mt.ReadMeter("Gas_", ";[" + selectedGasComboBox.SelectedIndex.ToString() + "];Gnic");

            // The full sync now runs for the new gasIndex, and SplineEventHandler accepts only
            // that gas's replies.
            syncAll();
        }

        private void mType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Writes 0 for 640i or 1 for 780i.
            mt.WriteMeter("Info", ";Type;" + mType.SelectedIndex.ToString());

            // Index 1 (780i) forces Pact 1 and Prof 1.00 on all four gases [0] to [3], whatever
            // gasIndex is.
            if (mType.SelectedIndex == 1)
            {
                mt.WriteMeter("Spln", ";[0];Pact;1");
                mt.WriteMeter("Spln", ";[0];Prof;1.00");
                mt.WriteMeter("Spln", ";[1];Pact;1");
                mt.WriteMeter("Spln", ";[1];Prof;1.00");
                mt.WriteMeter("Spln", ";[2];Pact;1");
                mt.WriteMeter("Spln", ";[2];Prof;1.00");
                mt.WriteMeter("Spln", ";[3];Pact;1");
                mt.WriteMeter("Spln", ";[3];Prof;1.00");
            }
           
        }

        /// <summary>
        /// Click follows the user toggle, so Checked already holds the new state here. Setting
        /// Checked from a Pact reply doesn't raise Click.
        /// </summary>
        private void fpAct_Click(object sender, EventArgs e)
        {
            // Checking the box first requests Prof so that sFP is refreshed, then sets Pact to 1.
            // Unchecking sets Pact to 0. The profile box changes only when the Pact reply arrives.
            if (fpAct.Checked == true)
            {
                mt.ReadMeter("Spln", ";[" + gasIndex.ToString() + "];Prof");
                mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Pact;1");
            }
            else
            {
                mt.WriteMeter("Spln", ";[" + gasIndex.ToString() + "];Pact;0");
            }
        }

        private void gasLoadBT_Click(object sender, EventArgs e)
        {
            // Must be set before this.Enabled = false below; see HordSpline_EnabledChanged.
            iParent = 1;
            // GasLoad gets the same Meter link this form uses.
            GasLoad load = new GasLoad(mt);
            // Shown modeless, so this method carries on at once.
            load.Show();
            // The form stays disabled until it is re-enabled from outside this class.
            this.Enabled = false;
        }

        private void HordConditionsStandardTempUnitCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs for indexes set from code, so each Tuid reply refreshes the label.
            stdtempLBL.Text = HordConditionsStandardTempUnitCB.SelectedItem.ToString();
        }

        private void HordConditionsStandardPressureUnitCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same holds for Puid replies and stdpressLBL.
            stdpressLBL.Text = HordConditionsStandardPressureUnitCB.SelectedItem.ToString();
        }

        private void FlowUnitLBL_TextChanged(object sender, EventArgs e)
        {
            // Appends to the caption's current text. For example, "Cal. Flow" with SCFM becomes
            // "Cal. Flow (SCFM)".
            calFlowLBL.Text = calFlowLBL.Text + " (" + FlowUnitLBL.Text + ")";
            // Same firmware test as the Cal1 raw-flow choice. Up to v1.0.73 the raw flow caption
            // gets "(SMPS)", and later firmware gets the user flow unit.
            if ((Convert.ToInt16(MainMenu.iFirm.Split('.')[0].Replace("v", "")) <= 1) && ((MainMenu.iFirm.Split('.')[0] != "v1") || (Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) <= 0)) && ((MainMenu.iFirm.Split('.')[0] != "v1") || (MainMenu.iFirm.Split('.')[1] != "0") || (Convert.ToInt16(MainMenu.iFirm.Split('.')[2]) <= 73)))
            {
                this.rawFlowLBL.Text = this.rawFlowLBL.Text + " (SMPS)";
            }
            else
            {
                // From v1.0.74 on. For example, "v1.0.74" with NLPM gives "Raw Flow (NLPM)".
                this.rawFlowLBL.Text = this.rawFlowLBL.Text + " (" + this.FlowUnitLBL.Text + ")";
            }
        }

        private void TempUnitLBL_TextChanged(object sender, EventArgs e)
        {
            // For example, "Temperature" with F becomes "Temperature (F)".
            tempLBL.Text = tempLBL.Text + " (" + TempUnitLBL.Text + ")";
        }

        private void PressUnitLBL_TextChanged(object sender, EventArgs e)
        {
            // For example, "Pressure" with Psia becomes "Pressure (Psia)".
            pressLBL.Text = pressLBL.Text + " (" + PressUnitLBL.Text + ")";
        }

        /// <summary>
        /// Runs on every Enabled change, both disable and re-enable. Only while iParent is 0 does a
        /// change rewrite Gasi with the selected gas and run GasChange. gasLoadBT_Click sets
        /// iParent to 1 first, so disabling the form for the gas load doesn't trigger a gas change.
        /// </summary>
        private void HordSpline_EnabledChanged(object sender, EventArgs e)
        {
            if (iParent == 0)
            {
                // Rewrites Gasi with the current selection. For example, index 2 sends Gasi 2.
                mt.WriteMeter("User", ";Gasi;" + selectedGasComboBox.SelectedIndex.ToString());  
                // Blocks for about 5.5 s and then resyncs the selected gas.
                GasChange();
            }

        }

        /// <summary>
        /// For "1" to "9", the first n measured/actual rows become editable (Window) and the rest
        /// read-only (Control). Any other text, including "10" or "N/A", leaves the read-only
        /// states as they are.
        /// </summary>
        private void CaliPointsTextBox_TextChanged(object sender, EventArgs e)
        {
            // Exact string match, so " 3", "3.0" and "03" match no branch.
            if (CaliPointsTextBox.Text == "1")
            {
                // A Window background with ReadOnly false marks an editable row. A Control
                // background with ReadOnly true marks a locked one.
                MeasuredTextBox1.BackColor = SystemColors.Window;
                MeasuredTextBox1.ReadOnly = false;
                ActualTextBox1.BackColor = SystemColors.Window;
                ActualTextBox1.ReadOnly = false;

                MeasuredTextBox2.BackColor = SystemColors.Control;
                MeasuredTextBox2.ReadOnly = true;
                ActualTextBox2.BackColor = SystemColors.Control;
                ActualTextBox2.ReadOnly = true;

                MeasuredTextBox3.BackColor = SystemColors.Control;
                MeasuredTextBox3.ReadOnly = true;
                ActualTextBox3.BackColor = SystemColors.Control;
                ActualTextBox3.ReadOnly = true;

                MeasuredTextBox4.BackColor = SystemColors.Control;
                MeasuredTextBox4.ReadOnly = true;
                ActualTextBox4.BackColor = SystemColors.Control;
                ActualTextBox4.ReadOnly = true;

                MeasuredTextBox5.BackColor = SystemColors.Control;
                MeasuredTextBox5.ReadOnly = true;
                ActualTextBox5.BackColor = SystemColors.Control;
                ActualTextBox5.ReadOnly = true;

                MeasuredTextBox6.BackColor = SystemColors.Control;
                MeasuredTextBox6.ReadOnly = true;
                ActualTextBox6.BackColor = SystemColors.Control;
                ActualTextBox6.ReadOnly = true;

                MeasuredTextBox7.BackColor = SystemColors.Control;
                MeasuredTextBox7.ReadOnly = true;
                ActualTextBox7.BackColor = SystemColors.Control;
                ActualTextBox7.ReadOnly = true;

                MeasuredTextBox8.BackColor = SystemColors.Control;
                MeasuredTextBox8.ReadOnly = true;
                ActualTextBox8.BackColor = SystemColors.Control;
                ActualTextBox8.ReadOnly = true;

                MeasuredTextBox9.BackColor = SystemColors.Control;
                MeasuredTextBox9.ReadOnly = true;
                ActualTextBox9.BackColor = SystemColors.Control;
                ActualTextBox9.ReadOnly = true;

                // Row 10 is made read-only in every branch here. Only its designer default leaves
                // it editable.
                MeasuredTextBox10.BackColor = SystemColors.Control;
                MeasuredTextBox10.ReadOnly = true;
                ActualTextBox10.BackColor = SystemColors.Control;
                ActualTextBox10.ReadOnly = true;
            }
            else if (CaliPointsTextBox.Text == "2")
            {
                MeasuredTextBox1.BackColor = SystemColors.Window;
                MeasuredTextBox1.ReadOnly = false;
                ActualTextBox1.BackColor = SystemColors.Window;
                ActualTextBox1.ReadOnly = false;

                MeasuredTextBox2.BackColor = SystemColors.Window;
                MeasuredTextBox2.ReadOnly = false;
                ActualTextBox2.BackColor = SystemColors.Window;
                ActualTextBox2.ReadOnly = false;

                MeasuredTextBox3.BackColor = SystemColors.Control;
                MeasuredTextBox3.ReadOnly = true;
                ActualTextBox3.BackColor = SystemColors.Control;
                ActualTextBox3.ReadOnly = true;

                MeasuredTextBox4.BackColor = SystemColors.Control;
                MeasuredTextBox4.ReadOnly = true;
                ActualTextBox4.BackColor = SystemColors.Control;
                ActualTextBox4.ReadOnly = true;

                MeasuredTextBox5.BackColor = SystemColors.Control;
                MeasuredTextBox5.ReadOnly = true;
                ActualTextBox5.BackColor = SystemColors.Control;
                ActualTextBox5.ReadOnly = true;

                MeasuredTextBox6.BackColor = SystemColors.Control;
                MeasuredTextBox6.ReadOnly = true;
                ActualTextBox6.BackColor = SystemColors.Control;
                ActualTextBox6.ReadOnly = true;

                MeasuredTextBox7.BackColor = SystemColors.Control;
                MeasuredTextBox7.ReadOnly = true;
                ActualTextBox7.BackColor = SystemColors.Control;
                ActualTextBox7.ReadOnly = true;

                MeasuredTextBox8.BackColor = SystemColors.Control;
                MeasuredTextBox8.ReadOnly = true;
                ActualTextBox8.BackColor = SystemColors.Control;
                ActualTextBox8.ReadOnly = true;

                MeasuredTextBox9.BackColor = SystemColors.Control;
                MeasuredTextBox9.ReadOnly = true;
                ActualTextBox9.BackColor = SystemColors.Control;
                ActualTextBox9.ReadOnly = true;

                MeasuredTextBox10.BackColor = SystemColors.Control;
                MeasuredTextBox10.ReadOnly = true;
                ActualTextBox10.BackColor = SystemColors.Control;
                ActualTextBox10.ReadOnly = true;
            }
            else if (CaliPointsTextBox.Text == "3")
            {
                MeasuredTextBox1.BackColor = SystemColors.Window;
                MeasuredTextBox1.ReadOnly = false;
                ActualTextBox1.BackColor = SystemColors.Window;
                ActualTextBox1.ReadOnly = false;

                MeasuredTextBox2.BackColor = SystemColors.Window;
                MeasuredTextBox2.ReadOnly = false;
                ActualTextBox2.BackColor = SystemColors.Window;
                ActualTextBox2.ReadOnly = false;

                MeasuredTextBox3.BackColor = SystemColors.Window;
                MeasuredTextBox3.ReadOnly = false;
                ActualTextBox3.BackColor = SystemColors.Window;
                ActualTextBox3.ReadOnly = false;


                MeasuredTextBox4.BackColor = SystemColors.Control;
                MeasuredTextBox4.ReadOnly = true;
                ActualTextBox4.BackColor = SystemColors.Control;
                ActualTextBox4.ReadOnly = true;

                MeasuredTextBox5.BackColor = SystemColors.Control;
                MeasuredTextBox5.ReadOnly = true;
                ActualTextBox5.BackColor = SystemColors.Control;
                ActualTextBox5.ReadOnly = true;

                MeasuredTextBox6.BackColor = SystemColors.Control;
                MeasuredTextBox6.ReadOnly = true;
                ActualTextBox6.BackColor = SystemColors.Control;
                ActualTextBox6.ReadOnly = true;

                MeasuredTextBox7.BackColor = SystemColors.Control;
                MeasuredTextBox7.ReadOnly = true;
                ActualTextBox7.BackColor = SystemColors.Control;
                ActualTextBox7.ReadOnly = true;

                MeasuredTextBox8.BackColor = SystemColors.Control;
                MeasuredTextBox8.ReadOnly = true;
                ActualTextBox8.BackColor = SystemColors.Control;
                ActualTextBox8.ReadOnly = true;

                MeasuredTextBox9.BackColor = SystemColors.Control;
                MeasuredTextBox9.ReadOnly = true;
                ActualTextBox9.BackColor = SystemColors.Control;
                ActualTextBox9.ReadOnly = true;

                MeasuredTextBox10.BackColor = SystemColors.Control;
                MeasuredTextBox10.ReadOnly = true;
                ActualTextBox10.BackColor = SystemColors.Control;
                ActualTextBox10.ReadOnly = true;
            }
            else if (CaliPointsTextBox.Text == "4")
            {
                MeasuredTextBox1.BackColor = SystemColors.Window;
                MeasuredTextBox1.ReadOnly = false;
                ActualTextBox1.BackColor = SystemColors.Window;
                ActualTextBox1.ReadOnly = false;

                MeasuredTextBox2.BackColor = SystemColors.Window;
                MeasuredTextBox2.ReadOnly = false;
                ActualTextBox2.BackColor = SystemColors.Window;
                ActualTextBox2.ReadOnly = false;

                MeasuredTextBox3.BackColor = SystemColors.Window;
                MeasuredTextBox3.ReadOnly = false;
                ActualTextBox3.BackColor = SystemColors.Window;
                ActualTextBox3.ReadOnly = false;

                MeasuredTextBox4.BackColor = SystemColors.Window;
                MeasuredTextBox4.ReadOnly = false;
                ActualTextBox4.BackColor = SystemColors.Window;
                ActualTextBox4.ReadOnly = false;

                MeasuredTextBox5.BackColor = SystemColors.Control;
                MeasuredTextBox5.ReadOnly = true;
                ActualTextBox5.BackColor = SystemColors.Control;
                ActualTextBox5.ReadOnly = true;

                MeasuredTextBox6.BackColor = SystemColors.Control;
                MeasuredTextBox6.ReadOnly = true;
                ActualTextBox6.BackColor = SystemColors.Control;
                ActualTextBox6.ReadOnly = true;

                MeasuredTextBox7.BackColor = SystemColors.Control;
                MeasuredTextBox7.ReadOnly = true;
                ActualTextBox7.BackColor = SystemColors.Control;
                ActualTextBox7.ReadOnly = true;

                MeasuredTextBox8.BackColor = SystemColors.Control;
                MeasuredTextBox8.ReadOnly = true;
                ActualTextBox8.BackColor = SystemColors.Control;
                ActualTextBox8.ReadOnly = true;

                MeasuredTextBox9.BackColor = SystemColors.Control;
                MeasuredTextBox9.ReadOnly = true;
                ActualTextBox9.BackColor = SystemColors.Control;
                ActualTextBox9.ReadOnly = true;

                MeasuredTextBox10.BackColor = SystemColors.Control;
                MeasuredTextBox10.ReadOnly = true;
                ActualTextBox10.BackColor = SystemColors.Control;
                ActualTextBox10.ReadOnly = true;
            }
            else if (CaliPointsTextBox.Text == "5")
            {
                MeasuredTextBox1.BackColor = SystemColors.Window;
                MeasuredTextBox1.ReadOnly = false;
                ActualTextBox1.BackColor = SystemColors.Window;
                ActualTextBox1.ReadOnly = false;

                MeasuredTextBox2.BackColor = SystemColors.Window;
                MeasuredTextBox2.ReadOnly = false;
                ActualTextBox2.BackColor = SystemColors.Window;
                ActualTextBox2.ReadOnly = false;

                MeasuredTextBox3.BackColor = SystemColors.Window;
                MeasuredTextBox3.ReadOnly = false;
                ActualTextBox3.BackColor = SystemColors.Window;
                ActualTextBox3.ReadOnly = false;

                MeasuredTextBox4.BackColor = SystemColors.Window;
                MeasuredTextBox4.ReadOnly = false;
                ActualTextBox4.BackColor = SystemColors.Window;
                ActualTextBox4.ReadOnly = false;

                MeasuredTextBox5.BackColor = SystemColors.Window;
                MeasuredTextBox5.ReadOnly = false;
                ActualTextBox5.BackColor = SystemColors.Window;
                ActualTextBox5.ReadOnly = false;

                MeasuredTextBox6.BackColor = SystemColors.Control;
                MeasuredTextBox6.ReadOnly = true;
                ActualTextBox6.BackColor = SystemColors.Control;
                ActualTextBox6.ReadOnly = true;

                MeasuredTextBox7.BackColor = SystemColors.Control;
                MeasuredTextBox7.ReadOnly = true;
                ActualTextBox7.BackColor = SystemColors.Control;
                ActualTextBox7.ReadOnly = true;

                MeasuredTextBox8.BackColor = SystemColors.Control;
                MeasuredTextBox8.ReadOnly = true;
                ActualTextBox8.BackColor = SystemColors.Control;
                ActualTextBox8.ReadOnly = true;

                MeasuredTextBox9.BackColor = SystemColors.Control;
                MeasuredTextBox9.ReadOnly = true;
                ActualTextBox9.BackColor = SystemColors.Control;
                ActualTextBox9.ReadOnly = true;

                MeasuredTextBox10.BackColor = SystemColors.Control;
                MeasuredTextBox10.ReadOnly = true;
                ActualTextBox10.BackColor = SystemColors.Control;
                ActualTextBox10.ReadOnly = true;
            }
            else if (CaliPointsTextBox.Text == "6")
            {
                MeasuredTextBox1.BackColor = SystemColors.Window;
                MeasuredTextBox1.ReadOnly = false;
                ActualTextBox1.BackColor = SystemColors.Window;
                ActualTextBox1.ReadOnly = false;

                MeasuredTextBox2.BackColor = SystemColors.Window;
                MeasuredTextBox2.ReadOnly = false;
                ActualTextBox2.BackColor = SystemColors.Window;
                ActualTextBox2.ReadOnly = false;

                MeasuredTextBox3.BackColor = SystemColors.Window;
                MeasuredTextBox3.ReadOnly = false;
                ActualTextBox3.BackColor = SystemColors.Window;
                ActualTextBox3.ReadOnly = false;

                MeasuredTextBox4.BackColor = SystemColors.Window;
                MeasuredTextBox4.ReadOnly = false;
                ActualTextBox4.BackColor = SystemColors.Window;
                ActualTextBox4.ReadOnly = false;

                MeasuredTextBox5.BackColor = SystemColors.Window;
                MeasuredTextBox5.ReadOnly = false;
                ActualTextBox5.BackColor = SystemColors.Window;
                ActualTextBox5.ReadOnly = false;

                MeasuredTextBox6.BackColor = SystemColors.Window;
                MeasuredTextBox6.ReadOnly = false;
                ActualTextBox6.BackColor = SystemColors.Window;
                ActualTextBox6.ReadOnly = false;

                MeasuredTextBox7.BackColor = SystemColors.Control;
                MeasuredTextBox7.ReadOnly = true;
                ActualTextBox7.BackColor = SystemColors.Control;
                ActualTextBox7.ReadOnly = true;

                MeasuredTextBox8.BackColor = SystemColors.Control;
                MeasuredTextBox8.ReadOnly = true;
                ActualTextBox8.BackColor = SystemColors.Control;
                ActualTextBox8.ReadOnly = true;

                MeasuredTextBox9.BackColor = SystemColors.Control;
                MeasuredTextBox9.ReadOnly = true;
                ActualTextBox9.BackColor = SystemColors.Control;
                ActualTextBox9.ReadOnly = true;

                MeasuredTextBox10.BackColor = SystemColors.Control;
                MeasuredTextBox10.ReadOnly = true;
                ActualTextBox10.BackColor = SystemColors.Control;
                ActualTextBox10.ReadOnly = true;
            }
            else if (CaliPointsTextBox.Text == "7")
            {
                MeasuredTextBox1.BackColor = SystemColors.Window;
                MeasuredTextBox1.ReadOnly = false;
                ActualTextBox1.BackColor = SystemColors.Window;
                ActualTextBox1.ReadOnly = false;

                MeasuredTextBox2.BackColor = SystemColors.Window;
                MeasuredTextBox2.ReadOnly = false;
                ActualTextBox2.BackColor = SystemColors.Window;
                ActualTextBox2.ReadOnly = false;

                MeasuredTextBox3.BackColor = SystemColors.Window;
                MeasuredTextBox3.ReadOnly = false;
                ActualTextBox3.BackColor = SystemColors.Window;
                ActualTextBox3.ReadOnly = false;

                MeasuredTextBox4.BackColor = SystemColors.Window;
                MeasuredTextBox4.ReadOnly = false;
                ActualTextBox4.BackColor = SystemColors.Window;
                ActualTextBox4.ReadOnly = false;

                MeasuredTextBox5.BackColor = SystemColors.Window;
                MeasuredTextBox5.ReadOnly = false;
                ActualTextBox5.BackColor = SystemColors.Window;
                ActualTextBox5.ReadOnly = false;

                MeasuredTextBox6.BackColor = SystemColors.Window;
                MeasuredTextBox6.ReadOnly = false;
                ActualTextBox6.BackColor = SystemColors.Window;
                ActualTextBox6.ReadOnly = false;

                MeasuredTextBox7.BackColor = SystemColors.Window;
                MeasuredTextBox7.ReadOnly = false;
                ActualTextBox7.BackColor = SystemColors.Window;
                ActualTextBox7.ReadOnly = false;

                MeasuredTextBox8.BackColor = SystemColors.Control;
                MeasuredTextBox8.ReadOnly = true;
                ActualTextBox8.BackColor = SystemColors.Control;
                ActualTextBox8.ReadOnly = true;

                MeasuredTextBox9.BackColor = SystemColors.Control;
                MeasuredTextBox9.ReadOnly = true;
                ActualTextBox9.BackColor = SystemColors.Control;
                ActualTextBox9.ReadOnly = true;

                MeasuredTextBox10.BackColor = SystemColors.Control;
                MeasuredTextBox10.ReadOnly = true;
                ActualTextBox10.BackColor = SystemColors.Control;
                ActualTextBox10.ReadOnly = true;
            }
            else if (CaliPointsTextBox.Text == "8")
            {
                MeasuredTextBox1.BackColor = SystemColors.Window;
                MeasuredTextBox1.ReadOnly = false;
                ActualTextBox1.BackColor = SystemColors.Window;
                ActualTextBox1.ReadOnly = false;

                MeasuredTextBox2.BackColor = SystemColors.Window;
                MeasuredTextBox2.ReadOnly = false;
                ActualTextBox2.BackColor = SystemColors.Window;
                ActualTextBox2.ReadOnly = false;

                MeasuredTextBox3.BackColor = SystemColors.Window;
                MeasuredTextBox3.ReadOnly = false;
                ActualTextBox3.BackColor = SystemColors.Window;
                ActualTextBox3.ReadOnly = false;

                MeasuredTextBox4.BackColor = SystemColors.Window;
                MeasuredTextBox4.ReadOnly = false;
                ActualTextBox4.BackColor = SystemColors.Window;
                ActualTextBox4.ReadOnly = false;

                MeasuredTextBox5.BackColor = SystemColors.Window;
                MeasuredTextBox5.ReadOnly = false;
                ActualTextBox5.BackColor = SystemColors.Window;
                ActualTextBox5.ReadOnly = false;

                MeasuredTextBox6.BackColor = SystemColors.Window;
                MeasuredTextBox6.ReadOnly = false;
                ActualTextBox6.BackColor = SystemColors.Window;
                ActualTextBox6.ReadOnly = false;

                MeasuredTextBox7.BackColor = SystemColors.Window;
                MeasuredTextBox7.ReadOnly = false;
                ActualTextBox7.BackColor = SystemColors.Window;
                ActualTextBox7.ReadOnly = false;

                MeasuredTextBox8.BackColor = SystemColors.Window;
                MeasuredTextBox8.ReadOnly = false;
                ActualTextBox8.BackColor = SystemColors.Window;
                ActualTextBox8.ReadOnly = false;

                MeasuredTextBox9.BackColor = SystemColors.Control;
                MeasuredTextBox9.ReadOnly = true;
                ActualTextBox9.BackColor = SystemColors.Control;
                ActualTextBox9.ReadOnly = true;

                MeasuredTextBox10.BackColor = SystemColors.Control;
                MeasuredTextBox10.ReadOnly = true;
                ActualTextBox10.BackColor = SystemColors.Control;
                ActualTextBox10.ReadOnly = true;
            }
            else if (CaliPointsTextBox.Text == "9")
            {
                MeasuredTextBox1.BackColor = SystemColors.Window;
                MeasuredTextBox1.ReadOnly = false;
                ActualTextBox1.BackColor = SystemColors.Window;
                ActualTextBox1.ReadOnly = false;

                MeasuredTextBox2.BackColor = SystemColors.Window;
                MeasuredTextBox2.ReadOnly = false;
                ActualTextBox2.BackColor = SystemColors.Window;
                ActualTextBox2.ReadOnly = false;

                MeasuredTextBox3.BackColor = SystemColors.Window;
                MeasuredTextBox3.ReadOnly = false;
                ActualTextBox3.BackColor = SystemColors.Window;
                ActualTextBox3.ReadOnly = false;

                MeasuredTextBox4.BackColor = SystemColors.Window;
                MeasuredTextBox4.ReadOnly = false;
                ActualTextBox4.BackColor = SystemColors.Window;
                ActualTextBox4.ReadOnly = false;

                MeasuredTextBox5.BackColor = SystemColors.Window;
                MeasuredTextBox5.ReadOnly = false;
                ActualTextBox5.BackColor = SystemColors.Window;
                ActualTextBox5.ReadOnly = false;

                MeasuredTextBox6.BackColor = SystemColors.Window;
                MeasuredTextBox6.ReadOnly = false;
                ActualTextBox6.BackColor = SystemColors.Window;
                ActualTextBox6.ReadOnly = false;

                MeasuredTextBox7.BackColor = SystemColors.Window;
                MeasuredTextBox7.ReadOnly = false;
                ActualTextBox7.BackColor = SystemColors.Window;
                ActualTextBox7.ReadOnly = false;

                MeasuredTextBox8.BackColor = SystemColors.Window;
                MeasuredTextBox8.ReadOnly = false;
                ActualTextBox8.BackColor = SystemColors.Window;
                ActualTextBox8.ReadOnly = false;

                MeasuredTextBox9.BackColor = SystemColors.Window;
                MeasuredTextBox9.ReadOnly = false;
                ActualTextBox9.BackColor = SystemColors.Window;
                ActualTextBox9.ReadOnly = false;

                MeasuredTextBox10.BackColor = SystemColors.Control;
                MeasuredTextBox10.ReadOnly = true;
                ActualTextBox10.BackColor = SystemColors.Control;
                ActualTextBox10.ReadOnly = true;
            }
        }

        /// <summary>
        /// Axial is index 0 and Cross 1, and that index is the value written.
        /// </summary>
        private void flowTypeCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Flow type is written as CGas [15] for gas [0] whatever gasIndex is, matching the
            // constructor's read. On this form it is one value per meter.
            mt.WriteMeter("Mcns", ";CGas;[15];[0];" + flowTypeCB.SelectedIndex.ToString());
        }

        private void HordMeterConstantsCTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void flowTypeCB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// impSpline is static and is cleared before the modal Import dialog opens. A non-empty
        /// value afterwards is read as rows of "measured TAB actual". The first ten rows are used
        /// (cases 0 to 9), rows without a TAB (such as the empty last line of a spreadsheet paste)
        /// are skipped, and row 11 and beyond are ignored. Nothing is sent to the meter until
        /// Save M/A or Enter.
        /// </summary>
        private void importBTN_Click(object sender, EventArgs e)
        {
            // Cleared so that a dialog closed without input leaves Length 0, and nothing below
            // runs.
            HordSpline.impSpline = "";
            Import input = new Import();
            // As for the gas load, iParent keeps the dialog's disabling of this form (Mono raises
            // EnabledChanged for it) from running a gas change that rereads the points over the import.
            iParent = 1;
            // ShowDialog blocks until the dialog closes. impSpline is read only after that.
            input.ShowDialog();
            // Back to 0, so later Enabled changes run a gas change again.
            iParent = 0;
            if (HordSpline.impSpline.Length > 0)
            {
                // CR is dropped and lines are split on LF. Example: "1.5\t2.0\r\n3.0\t4.1" gives
                // row 0 = 1.5 / 2.0 and row 1 = 3.0 / 4.1.
                string[] spline = HordSpline.impSpline.Replace("\r", "").Split('\n');
                for (int i = 0; i < spline.Length; i++)
                {
                    // A row without a TAB is skipped but still counts, so that row's boxes are
                    // left as they were. For example, "1\t2", "", "3\t4" fill rows 1 and 3 and
                    // leave row 2.
                    if (spline[i].IndexOf('\t') < 0)
                        continue;
                    switch (i)
                    {
                        case 0:
                            // Only the first two TAB-separated columns are used. A third column is
                            // ignored.
                            this.MeasuredTextBox1.Text = spline[i].Split('\t')[0];
                            this.ActualTextBox1.Text = spline[i].Split('\t')[1];
                            break;

                        case 1:
                            this.MeasuredTextBox2.Text = spline[i].Split('\t')[0];
                            this.ActualTextBox2.Text = spline[i].Split('\t')[1];
                            break;

                        case 2:
                            this.MeasuredTextBox3.Text = spline[i].Split('\t')[0];
                            this.ActualTextBox3.Text = spline[i].Split('\t')[1];
                            break;

                        case 3:
                            this.MeasuredTextBox4.Text = spline[i].Split('\t')[0];
                            this.ActualTextBox4.Text = spline[i].Split('\t')[1];
                            break;

                        case 4:
                            this.MeasuredTextBox5.Text = spline[i].Split('\t')[0];
                            this.ActualTextBox5.Text = spline[i].Split('\t')[1];
                            break;

                        case 5:
                            this.MeasuredTextBox6.Text = spline[i].Split('\t')[0];
                            this.ActualTextBox6.Text = spline[i].Split('\t')[1];
                            break;

                        case 6:
                            this.MeasuredTextBox7.Text = spline[i].Split('\t')[0];
                            this.ActualTextBox7.Text = spline[i].Split('\t')[1];
                            break;

                        case 7:
                            this.MeasuredTextBox8.Text = spline[i].Split('\t')[0];
                            this.ActualTextBox8.Text = spline[i].Split('\t')[1];
                            break;

                        case 8:
                            this.MeasuredTextBox9.Text = spline[i].Split('\t')[0];
                            this.ActualTextBox9.Text = spline[i].Split('\t')[1];
                            break;

                        case 9:
                            this.MeasuredTextBox10.Text = spline[i].Split('\t')[0];
                            this.ActualTextBox10.Text = spline[i].Split('\t')[1];
                            break;
                    }
                }
            }
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void T1WattsTB_TextChanged(object sender, EventArgs e)
        {

        }

        private void lockCalCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Index 0, 1 or 2 is written as Cald, the same values the Cald reply maps back.
            mt.WriteMeter("Gas_", ";[" + gasIndex.ToString() + "];Cald;" + lockCalCB.SelectedIndex.ToString());
        }

        private void oldCB_Click(object sender, EventArgs e)
        {
            // Click runs after the toggle, so Checked already holds the new state, and the write
            // sends 1 or 0 to match.
            if (oldCB.Checked == true) mt.WriteMeter("Gas_", ";[" + gasIndex.ToString() + "];Cold;1");
            else mt.WriteMeter("Gas_", ";[" + gasIndex.ToString() + "];Cold;0");
            
        }

        protected override void Dispose(bool disposing)
        {
            // components holds both timers, so disposing it also disposes them and ends the
            // polling.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All controls are added directly to this.Controls, which InitializeKBEvents relies on.
        /// Text boxes start as "N/A", which recalcSpline reads as 0. HordGasNameCB is disabled, so
        /// its index changes only from code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HordSpline));
            this.MeasuredTextBox3 = new TextBox();
            this.label36 = new Label();
            this.CaliPointsTextBox = new TextBox();
            this.label55 = new Label();
            this.MeasuredTextBox1 = new TextBox();
            this.MeasuredTextBox2 = new TextBox();
            this.MeasuredTextBox4 = new TextBox();
            this.MeasuredTextBox5 = new TextBox();
            this.MeasuredTextBox6 = new TextBox();
            this.MeasuredTextBox7 = new TextBox();
            this.label54 = new Label();
            this.label53 = new Label();
            this.label52 = new Label();
            this.label51 = new Label();
            this.label50 = new Label();
            this.label49 = new Label();
            this.label48 = new Label();
            this.MeasuredTextBox8 = new TextBox();
            this.label47 = new Label();
            this.MeasuredTextBox9 = new TextBox();
            this.label46 = new Label();
            this.MeasuredTextBox10 = new TextBox();
            this.label37 = new Label();
            this.label39 = new Label();
            this.ActualTextBox1 = new TextBox();
            this.ActualTextBox2 = new TextBox();
            this.ActualTextBox3 = new TextBox();
            this.ActualTextBox4 = new TextBox();
            this.ActualTextBox10 = new TextBox();
            this.ActualTextBox5 = new TextBox();
            this.ActualTextBox9 = new TextBox();
            this.ActualTextBox6 = new TextBox();
            this.ActualTextBox8 = new TextBox();
            this.ActualTextBox7 = new TextBox();
            this.selectedGasLabel = new Label();
            this.selectedGasComboBox = new ComboBox();
            this.syncButton = new Button();
            this.saveButton = new Button();
            this.recalcButton = new Button();
            this.syncMAButton = new Button();
            this.label1 = new Label();
            this.HordGasNameCB = new ComboBox();
            this.label2 = new Label();
            this.splineSpanTB = new TextBox();
            this.label3 = new Label();
            this.splineProfileTB = new TextBox();
            this.label4 = new Label();
            this.pressurePTB = new TextBox();
            this.label5 = new Label();
            this.T1WattsTB = new TextBox();
            this.HordTempControlITextBox = new TextBox();
            this.label31 = new Label();
            this.wattsTB = new TextBox();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label8 = new Label();
            this.textBox2 = new TextBox();
            this.HordMeterConstantsATextBox3 = new TextBox();
            this.textBox3 = new TextBox();
            this.HordMeterConstantsATextBox2 = new TextBox();
            this.ForcetempHighbutton = new Button();
            this.SaveAmbientWattsBTN = new Button();
            this.timerGetPIDOriginalSetup = new System.Windows.Forms.Timer(this.components);
            this.timerT1Watts = new System.Windows.Forms.Timer(this.components);
            this.label9 = new Label();
            this.HordUserSelectedGasIndexTextBox = new TextBox();
            this.ReturnBTN = new Button();
            this.FlowUnitLBL = new Label();
            this.TempUnitLBL = new Label();
            this.PressUnitLBL = new Label();
            this.HordUserGasUnitCB = new ComboBox();
            this.HordUserTempUnitCB = new ComboBox();
            this.HordUserPressureUnitCB = new ComboBox();
            this.gasNameTB = new TextBox();
            this.label45 = new Label();
            this.fpAct = new CheckBox();
            this.label42 = new Label();
            this.mType = new ComboBox();
            this.gasLoadBT = new Button();
            this.stdpressLBL = new Label();
            this.HordConditionsStandardPressure = new TextBox();
            this.label14 = new Label();
            this.stdtempLBL = new Label();
            this.label16 = new Label();
            this.HordConditionsStandardTemp = new TextBox();
            this.HordConditionsStandardPressureUnitCB = new ComboBox();
            this.HordConditionsStandardTempUnitCB = new ComboBox();
            this.textBox1 = new TextBox();
            this.textBox4 = new TextBox();
            this.label13 = new Label();
            this.label15 = new Label();
            this.HordMeterConstantsCTextBox1 = new TextBox();
            this.HordMeterConstantsCTextBox12 = new TextBox();
            this.ZeroCutoffTB = new TextBox();
            this.label17 = new Label();
            this.label18 = new Label();
            this.calFlowLBL = new Label();
            this.tempLBL = new Label();
            this.basicFlowTextBox = new TextBox();
            this.basicTempTextBox = new TextBox();
            this.RawFlowTB = new TextBox();
            this.basicPressureTextBox = new TextBox();
            this.pressLBL = new Label();
            this.rawFlowLBL = new Label();
            this.TempControlITextBox = new TextBox();
            this.lockCalCB = new ComboBox();
            this.label10 = new Label();
            this.label11 = new Label();
            this.oldCB = new CheckBox();
            this.label12 = new Label();
            this.flowTypeCB = new ComboBox();
            this.importBTN = new Button();
            this.FlowUserFullScaleTB = new TextBox();
            this.label19 = new Label();
            this.flowLBL = new Label();
            this.maxFactor = new TextBox();
            this.label20 = new Label();
            this.label21 = new Label();
            this.SuspendLayout();
            // 
            // MeasuredTextBox3
            // 
            this.MeasuredTextBox3.Location = new Point(507, 348);
            this.MeasuredTextBox3.Name = "MeasuredTextBox3";
            this.MeasuredTextBox3.Size = new Size(106, 20);
            this.MeasuredTextBox3.TabIndex = 149;
            this.MeasuredTextBox3.Text = "N/A";
            this.MeasuredTextBox3.TextAlign = HorizontalAlignment.Center;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label36.Location = new Point(529, 247);
            this.label36.Name = "label36";
            this.label36.Size = new Size(82, 16);
            this.label36.TabIndex = 144;
            this.label36.Text = "Cali Points";
            // 
            // CaliPointsTextBox
            // 
            this.CaliPointsTextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.CaliPointsTextBox.Location = new Point(624, 244);
            this.CaliPointsTextBox.Name = "CaliPointsTextBox";
            this.CaliPointsTextBox.Size = new Size(106, 22);
            this.CaliPointsTextBox.TabIndex = 145;
            this.CaliPointsTextBox.Text = "N/A";
            this.CaliPointsTextBox.TextAlign = HorizontalAlignment.Center;
            this.CaliPointsTextBox.TextChanged += new EventHandler(this.CaliPointsTextBox_TextChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new Point(520, 283);
            this.label55.Name = "label55";
            this.label55.Size = new Size(54, 13);
            this.label55.TabIndex = 146;
            this.label55.Text = "Measured";
            // 
            // MeasuredTextBox1
            // 
            this.MeasuredTextBox1.Location = new Point(507, 298);
            this.MeasuredTextBox1.Name = "MeasuredTextBox1";
            this.MeasuredTextBox1.Size = new Size(106, 20);
            this.MeasuredTextBox1.TabIndex = 147;
            this.MeasuredTextBox1.Text = "N/A";
            this.MeasuredTextBox1.TextAlign = HorizontalAlignment.Center;
            // 
            // MeasuredTextBox2
            // 
            this.MeasuredTextBox2.Location = new Point(507, 323);
            this.MeasuredTextBox2.Name = "MeasuredTextBox2";
            this.MeasuredTextBox2.Size = new Size(106, 20);
            this.MeasuredTextBox2.TabIndex = 148;
            this.MeasuredTextBox2.Text = "N/A";
            this.MeasuredTextBox2.TextAlign = HorizontalAlignment.Center;
            // 
            // MeasuredTextBox4
            // 
            this.MeasuredTextBox4.Location = new Point(507, 373);
            this.MeasuredTextBox4.Name = "MeasuredTextBox4";
            this.MeasuredTextBox4.Size = new Size(106, 20);
            this.MeasuredTextBox4.TabIndex = 150;
            this.MeasuredTextBox4.Text = "N/A";
            this.MeasuredTextBox4.TextAlign = HorizontalAlignment.Center;
            // 
            // MeasuredTextBox5
            // 
            this.MeasuredTextBox5.Location = new Point(507, 398);
            this.MeasuredTextBox5.Name = "MeasuredTextBox5";
            this.MeasuredTextBox5.Size = new Size(106, 20);
            this.MeasuredTextBox5.TabIndex = 151;
            this.MeasuredTextBox5.Text = "N/A";
            this.MeasuredTextBox5.TextAlign = HorizontalAlignment.Center;
            // 
            // MeasuredTextBox6
            // 
            this.MeasuredTextBox6.Location = new Point(507, 422);
            this.MeasuredTextBox6.Name = "MeasuredTextBox6";
            this.MeasuredTextBox6.Size = new Size(106, 20);
            this.MeasuredTextBox6.TabIndex = 152;
            this.MeasuredTextBox6.Text = "N/A";
            this.MeasuredTextBox6.TextAlign = HorizontalAlignment.Center;
            // 
            // MeasuredTextBox7
            // 
            this.MeasuredTextBox7.Location = new Point(507, 447);
            this.MeasuredTextBox7.Name = "MeasuredTextBox7";
            this.MeasuredTextBox7.Size = new Size(106, 20);
            this.MeasuredTextBox7.TabIndex = 153;
            this.MeasuredTextBox7.Text = "N/A";
            this.MeasuredTextBox7.TextAlign = HorizontalAlignment.Center;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new Point(488, 302);
            this.label54.Name = "label54";
            this.label54.Size = new Size(13, 13);
            this.label54.TabIndex = 154;
            this.label54.Text = "1";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new Point(488, 330);
            this.label53.Name = "label53";
            this.label53.Size = new Size(13, 13);
            this.label53.TabIndex = 155;
            this.label53.Text = "2";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new Point(488, 355);
            this.label52.Name = "label52";
            this.label52.Size = new Size(13, 13);
            this.label52.TabIndex = 156;
            this.label52.Text = "3";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new Point(488, 376);
            this.label51.Name = "label51";
            this.label51.Size = new Size(13, 13);
            this.label51.TabIndex = 157;
            this.label51.Text = "4";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new Point(488, 401);
            this.label50.Name = "label50";
            this.label50.Size = new Size(13, 13);
            this.label50.TabIndex = 158;
            this.label50.Text = "5";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new Point(488, 426);
            this.label49.Name = "label49";
            this.label49.Size = new Size(13, 13);
            this.label49.TabIndex = 159;
            this.label49.Text = "6";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new Point(488, 450);
            this.label48.Name = "label48";
            this.label48.Size = new Size(13, 13);
            this.label48.TabIndex = 160;
            this.label48.Text = "7";
            // 
            // MeasuredTextBox8
            // 
            this.MeasuredTextBox8.Location = new Point(507, 472);
            this.MeasuredTextBox8.Name = "MeasuredTextBox8";
            this.MeasuredTextBox8.Size = new Size(106, 20);
            this.MeasuredTextBox8.TabIndex = 161;
            this.MeasuredTextBox8.Text = "N/A";
            this.MeasuredTextBox8.TextAlign = HorizontalAlignment.Center;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new Point(488, 475);
            this.label47.Name = "label47";
            this.label47.Size = new Size(13, 13);
            this.label47.TabIndex = 162;
            this.label47.Text = "8";
            // 
            // MeasuredTextBox9
            // 
            this.MeasuredTextBox9.Location = new Point(507, 497);
            this.MeasuredTextBox9.Name = "MeasuredTextBox9";
            this.MeasuredTextBox9.Size = new Size(106, 20);
            this.MeasuredTextBox9.TabIndex = 163;
            this.MeasuredTextBox9.Text = "N/A";
            this.MeasuredTextBox9.TextAlign = HorizontalAlignment.Center;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new Point(488, 500);
            this.label46.Name = "label46";
            this.label46.Size = new Size(13, 13);
            this.label46.TabIndex = 164;
            this.label46.Text = "9";
            // 
            // MeasuredTextBox10
            // 
            this.MeasuredTextBox10.Location = new Point(507, 522);
            this.MeasuredTextBox10.Name = "MeasuredTextBox10";
            this.MeasuredTextBox10.Size = new Size(106, 20);
            this.MeasuredTextBox10.TabIndex = 165;
            this.MeasuredTextBox10.Text = "N/A";
            this.MeasuredTextBox10.TextAlign = HorizontalAlignment.Center;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new Point(481, 525);
            this.label37.Name = "label37";
            this.label37.Size = new Size(19, 13);
            this.label37.TabIndex = 166;
            this.label37.Text = "10";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new Point(704, 283);
            this.label39.Name = "label39";
            this.label39.Size = new Size(37, 13);
            this.label39.TabIndex = 167;
            this.label39.Text = "Actual";
            // 
            // ActualTextBox1
            // 
            this.ActualTextBox1.Location = new Point(675, 298);
            this.ActualTextBox1.Name = "ActualTextBox1";
            this.ActualTextBox1.Size = new Size(106, 20);
            this.ActualTextBox1.TabIndex = 168;
            this.ActualTextBox1.Text = "N/A";
            this.ActualTextBox1.TextAlign = HorizontalAlignment.Center;
            // 
            // ActualTextBox2
            // 
            this.ActualTextBox2.Location = new Point(675, 324);
            this.ActualTextBox2.Name = "ActualTextBox2";
            this.ActualTextBox2.Size = new Size(106, 20);
            this.ActualTextBox2.TabIndex = 169;
            this.ActualTextBox2.Text = "N/A";
            this.ActualTextBox2.TextAlign = HorizontalAlignment.Center;
            // 
            // ActualTextBox3
            // 
            this.ActualTextBox3.Location = new Point(675, 349);
            this.ActualTextBox3.Name = "ActualTextBox3";
            this.ActualTextBox3.Size = new Size(106, 20);
            this.ActualTextBox3.TabIndex = 170;
            this.ActualTextBox3.Text = "N/A";
            this.ActualTextBox3.TextAlign = HorizontalAlignment.Center;
            // 
            // ActualTextBox4
            // 
            this.ActualTextBox4.Location = new Point(675, 373);
            this.ActualTextBox4.Name = "ActualTextBox4";
            this.ActualTextBox4.Size = new Size(106, 20);
            this.ActualTextBox4.TabIndex = 171;
            this.ActualTextBox4.Text = "N/A";
            this.ActualTextBox4.TextAlign = HorizontalAlignment.Center;
            // 
            // ActualTextBox10
            // 
            this.ActualTextBox10.Location = new Point(675, 519);
            this.ActualTextBox10.Name = "ActualTextBox10";
            this.ActualTextBox10.Size = new Size(106, 20);
            this.ActualTextBox10.TabIndex = 177;
            this.ActualTextBox10.Text = "N/A";
            this.ActualTextBox10.TextAlign = HorizontalAlignment.Center;
            // 
            // ActualTextBox5
            // 
            this.ActualTextBox5.Location = new Point(675, 395);
            this.ActualTextBox5.Name = "ActualTextBox5";
            this.ActualTextBox5.Size = new Size(106, 20);
            this.ActualTextBox5.TabIndex = 172;
            this.ActualTextBox5.Text = "N/A";
            this.ActualTextBox5.TextAlign = HorizontalAlignment.Center;
            // 
            // ActualTextBox9
            // 
            this.ActualTextBox9.Location = new Point(675, 494);
            this.ActualTextBox9.Name = "ActualTextBox9";
            this.ActualTextBox9.Size = new Size(106, 20);
            this.ActualTextBox9.TabIndex = 176;
            this.ActualTextBox9.Text = "N/A";
            this.ActualTextBox9.TextAlign = HorizontalAlignment.Center;
            // 
            // ActualTextBox6
            // 
            this.ActualTextBox6.Location = new Point(675, 420);
            this.ActualTextBox6.Name = "ActualTextBox6";
            this.ActualTextBox6.Size = new Size(106, 20);
            this.ActualTextBox6.TabIndex = 173;
            this.ActualTextBox6.Text = "N/A";
            this.ActualTextBox6.TextAlign = HorizontalAlignment.Center;
            // 
            // ActualTextBox8
            // 
            this.ActualTextBox8.Location = new Point(675, 469);
            this.ActualTextBox8.Name = "ActualTextBox8";
            this.ActualTextBox8.Size = new Size(106, 20);
            this.ActualTextBox8.TabIndex = 175;
            this.ActualTextBox8.Text = "N/A";
            this.ActualTextBox8.TextAlign = HorizontalAlignment.Center;
            // 
            // ActualTextBox7
            // 
            this.ActualTextBox7.Location = new Point(675, 444);
            this.ActualTextBox7.Name = "ActualTextBox7";
            this.ActualTextBox7.Size = new Size(106, 20);
            this.ActualTextBox7.TabIndex = 174;
            this.ActualTextBox7.Text = "N/A";
            this.ActualTextBox7.TextAlign = HorizontalAlignment.Center;
            // 
            // selectedGasLabel
            // 
            this.selectedGasLabel.AutoSize = true;
            this.selectedGasLabel.Location = new Point(251, 49);
            this.selectedGasLabel.Name = "selectedGasLabel";
            this.selectedGasLabel.Size = new Size(71, 13);
            this.selectedGasLabel.TabIndex = 212;
            this.selectedGasLabel.Text = "Selected Gas";
            // 
            // selectedGasComboBox
            // 
            this.selectedGasComboBox.FormattingEnabled = true;
            this.selectedGasComboBox.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.selectedGasComboBox.Location = new Point(333, 46);
            this.selectedGasComboBox.Name = "selectedGasComboBox";
            this.selectedGasComboBox.Size = new Size(44, 21);
            this.selectedGasComboBox.TabIndex = 211;
            this.selectedGasComboBox.SelectedIndexChanged += new EventHandler(this.selectedGasComboBox_SelectedIndexChanged);
            this.selectedGasComboBox.SelectionChangeCommitted += new EventHandler(this.selectedGasComboBox_SelectionChangeCommitted);
            // 
            // syncButton
            // 
            this.syncButton.Location = new Point(433, 561);
            this.syncButton.Name = "syncButton";
            this.syncButton.Size = new Size(80, 22);
            this.syncButton.TabIndex = 213;
            this.syncButton.Text = "Sync All";
            this.syncButton.UseVisualStyleBackColor = true;
            this.syncButton.Click += new EventHandler(this.syncButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.BackColor = Color.Transparent;
            this.saveButton.Location = new Point(606, 561);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new Size(80, 22);
            this.saveButton.TabIndex = 214;
            this.saveButton.Text = "Save M/A";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new EventHandler(this.saveButton_Click);
            // 
            // recalcButton
            // 
            this.recalcButton.Location = new Point(692, 562);
            this.recalcButton.Name = "recalcButton";
            this.recalcButton.Size = new Size(80, 22);
            this.recalcButton.TabIndex = 215;
            this.recalcButton.Text = "Recalc";
            this.recalcButton.UseVisualStyleBackColor = true;
            this.recalcButton.Click += new EventHandler(this.recalcButton_Click);
            // 
            // syncMAButton
            // 
            this.syncMAButton.Location = new Point(520, 561);
            this.syncMAButton.Name = "syncMAButton";
            this.syncMAButton.Size = new Size(80, 22);
            this.syncMAButton.TabIndex = 216;
            this.syncMAButton.Text = "Sync M/A";
            this.syncMAButton.UseVisualStyleBackColor = true;
            this.syncMAButton.Click += new EventHandler(this.syncMAButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(416, 49);
            this.label1.Name = "label1";
            this.label1.Size = new Size(57, 13);
            this.label1.TabIndex = 218;
            this.label1.Text = "Gas Name";
            // 
            // HordGasNameCB
            // 
            this.HordGasNameCB.Enabled = false;
            this.HordGasNameCB.FormattingEnabled = true;
            this.HordGasNameCB.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.HordGasNameCB.Location = new Point(1016, 79);
            this.HordGasNameCB.Name = "HordGasNameCB";
            this.HordGasNameCB.Size = new Size(129, 21);
            this.HordGasNameCB.TabIndex = 219;
            this.HordGasNameCB.SelectedIndexChanged += new EventHandler(this.HordGasNameCB_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(227, 86);
            this.label2.Name = "label2";
            this.label2.Size = new Size(32, 13);
            this.label2.TabIndex = 220;
            this.label2.Text = "Span";
            // 
            // splineSpanTB
            // 
            this.splineSpanTB.Location = new Point(268, 83);
            this.splineSpanTB.Name = "splineSpanTB";
            this.splineSpanTB.Size = new Size(106, 20);
            this.splineSpanTB.TabIndex = 221;
            this.splineSpanTB.Text = "N/A";
            this.splineSpanTB.TextAlign = HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(196, 116);
            this.label3.Name = "label3";
            this.label3.Size = new Size(61, 13);
            this.label3.TabIndex = 222;
            this.label3.Text = "Flow Profile";
            // 
            // splineProfileTB
            // 
            this.splineProfileTB.Location = new Point(268, 112);
            this.splineProfileTB.Name = "splineProfileTB";
            this.splineProfileTB.Size = new Size(106, 20);
            this.splineProfileTB.TabIndex = 223;
            this.splineProfileTB.Text = "N/A";
            this.splineProfileTB.TextAlign = HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(416, 89);
            this.label4.Name = "label4";
            this.label4.Size = new Size(58, 13);
            this.label4.TabIndex = 224;
            this.label4.Text = "Pressure P";
            // 
            // pressurePTB
            // 
            this.pressurePTB.Location = new Point(488, 86);
            this.pressurePTB.Name = "pressurePTB";
            this.pressurePTB.Size = new Size(106, 20);
            this.pressurePTB.TabIndex = 225;
            this.pressurePTB.Text = "N/A";
            this.pressurePTB.TextAlign = HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(368, 149);
            this.label5.Name = "label5";
            this.label5.Size = new Size(104, 13);
            this.label5.TabIndex = 226;
            this.label5.Text = "T1 Reference Watts";
            this.label5.Click += new EventHandler(this.label5_Click);
            // 
            // T1WattsTB
            // 
            this.T1WattsTB.Location = new Point(488, 145);
            this.T1WattsTB.Name = "T1WattsTB";
            this.T1WattsTB.Size = new Size(106, 20);
            this.T1WattsTB.TabIndex = 227;
            this.T1WattsTB.Text = "N/A";
            this.T1WattsTB.TextAlign = HorizontalAlignment.Center;
            this.T1WattsTB.TextChanged += new EventHandler(this.T1WattsTB_TextChanged);
            // 
            // HordTempControlITextBox
            // 
            this.HordTempControlITextBox.BackColor = SystemColors.Window;
            this.HordTempControlITextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.HordTempControlITextBox.Location = new Point(488, 204);
            this.HordTempControlITextBox.Name = "HordTempControlITextBox";
            this.HordTempControlITextBox.Size = new Size(105, 20);
            this.HordTempControlITextBox.TabIndex = 334;
            this.HordTempControlITextBox.TabStop = false;
            this.HordTempControlITextBox.Text = "N/A";
            this.HordTempControlITextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label31.Location = new Point(413, 207);
            this.label31.Name = "label31";
            this.label31.Size = new Size(67, 13);
            this.label31.TabIndex = 333;
            this.label31.Text = "PID (I Value)";
            // 
            // wattsTB
            // 
            this.wattsTB.BackColor = SystemColors.Window;
            this.wattsTB.Location = new Point(488, 170);
            this.wattsTB.Name = "wattsTB";
            this.wattsTB.ReadOnly = true;
            this.wattsTB.Size = new Size(106, 20);
            this.wattsTB.TabIndex = 329;
            this.wattsTB.TabStop = false;
            this.wattsTB.Text = "N/A";
            this.wattsTB.TextAlign = HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(381, 174);
            this.label7.Name = "label7";
            this.label7.Size = new Size(92, 13);
            this.label7.TabIndex = 327;
            this.label7.Text = "T1 Ambient Watts";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = Color.DarkRed;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label6.ForeColor = SystemColors.Window;
            this.label6.Location = new Point(52, 336);
            this.label6.Name = "label6";
            this.label6.Size = new Size(145, 22);
            this.label6.TabIndex = 326;
            this.label6.Text = "Adjust T1 Air Gap";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = Color.DarkRed;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label8.ForeColor = SystemColors.Window;
            this.label8.Location = new Point(202, 336);
            this.label8.Name = "label8";
            this.label8.Size = new Size(156, 22);
            this.label8.TabIndex = 325;
            this.label8.Text = "Adjust Conduction Term";
            this.label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = SystemColors.ControlLight;
            this.textBox2.BorderStyle = BorderStyle.None;
            this.textBox2.Cursor = Cursors.Default;
            this.textBox2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.textBox2.ForeColor = SystemColors.WindowText;
            this.textBox2.Location = new Point(210, 362);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.RightToLeft = RightToLeft.No;
            this.textBox2.Size = new Size(127, 15);
            this.textBox2.TabIndex = 232;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "A3";
            this.textBox2.TextAlign = HorizontalAlignment.Center;
            // 
            // HordMeterConstantsATextBox3
            // 
            this.HordMeterConstantsATextBox3.BackColor = SystemColors.Window;
            this.HordMeterConstantsATextBox3.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.HordMeterConstantsATextBox3.ForeColor = SystemColors.InfoText;
            this.HordMeterConstantsATextBox3.Location = new Point(210, 384);
            this.HordMeterConstantsATextBox3.Name = "HordMeterConstantsATextBox3";
            this.HordMeterConstantsATextBox3.Size = new Size(129, 29);
            this.HordMeterConstantsATextBox3.TabIndex = 230;
            this.HordMeterConstantsATextBox3.TabStop = false;
            this.HordMeterConstantsATextBox3.Text = "N/A";
            this.HordMeterConstantsATextBox3.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox3
            // 
            this.textBox3.BackColor = SystemColors.ControlLight;
            this.textBox3.BorderStyle = BorderStyle.None;
            this.textBox3.Cursor = Cursors.Default;
            this.textBox3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.textBox3.ForeColor = SystemColors.WindowText;
            this.textBox3.Location = new Point(66, 362);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.RightToLeft = RightToLeft.No;
            this.textBox3.Size = new Size(127, 15);
            this.textBox3.TabIndex = 232;
            this.textBox3.TabStop = false;
            this.textBox3.Text = "A2";
            this.textBox3.TextAlign = HorizontalAlignment.Center;
            // 
            // HordMeterConstantsATextBox2
            // 
            this.HordMeterConstantsATextBox2.BackColor = SystemColors.Window;
            this.HordMeterConstantsATextBox2.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.HordMeterConstantsATextBox2.ForeColor = SystemColors.InfoText;
            this.HordMeterConstantsATextBox2.Location = new Point(66, 384);
            this.HordMeterConstantsATextBox2.Name = "HordMeterConstantsATextBox2";
            this.HordMeterConstantsATextBox2.Size = new Size(129, 29);
            this.HordMeterConstantsATextBox2.TabIndex = 230;
            this.HordMeterConstantsATextBox2.TabStop = false;
            this.HordMeterConstantsATextBox2.Text = "N/A";
            this.HordMeterConstantsATextBox2.TextAlign = HorizontalAlignment.Center;
            // 
            // ForcetempHighbutton
            // 
            this.ForcetempHighbutton.BackColor = Color.Transparent;
            this.ForcetempHighbutton.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ForcetempHighbutton.Location = new Point(632, 201);
            this.ForcetempHighbutton.Name = "ForcetempHighbutton";
            this.ForcetempHighbutton.Size = new Size(176, 22);
            this.ForcetempHighbutton.TabIndex = 337;
            this.ForcetempHighbutton.Text = "Force Temp. High";
            this.ForcetempHighbutton.UseVisualStyleBackColor = false;
            this.ForcetempHighbutton.Click += new EventHandler(this.ForcetempHighbutton_Click);
            // 
            // SaveAmbientWattsBTN
            // 
            this.SaveAmbientWattsBTN.BackColor = Color.Transparent;
            this.SaveAmbientWattsBTN.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.SaveAmbientWattsBTN.Location = new Point(632, 156);
            this.SaveAmbientWattsBTN.Name = "SaveAmbientWattsBTN";
            this.SaveAmbientWattsBTN.Size = new Size(176, 22);
            this.SaveAmbientWattsBTN.TabIndex = 336;
            this.SaveAmbientWattsBTN.Text = "Save Ambient Watts";
            this.SaveAmbientWattsBTN.UseVisualStyleBackColor = false;
            this.SaveAmbientWattsBTN.Click += new EventHandler(this.SaveAmbientWattsBTN_Click);
            // 
            // timerGetPIDOriginalSetup
            // 
            this.timerGetPIDOriginalSetup.Tick += new EventHandler(this.timerGetPIDOriginalSetup_Tick);
            // 
            // timerT1Watts
            // 
            this.timerT1Watts.Tick += new EventHandler(this.timerT1Watts_Tick);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(1029, 114);
            this.label9.Name = "label9";
            this.label9.Size = new Size(100, 13);
            this.label9.TabIndex = 339;
            this.label9.Text = "Selected Gas Index";
            this.label9.Visible = false;
            // 
            // HordUserSelectedGasIndexTextBox
            // 
            this.HordUserSelectedGasIndexTextBox.Enabled = false;
            this.HordUserSelectedGasIndexTextBox.Location = new Point(1142, 112);
            this.HordUserSelectedGasIndexTextBox.Name = "HordUserSelectedGasIndexTextBox";
            this.HordUserSelectedGasIndexTextBox.Size = new Size(106, 20);
            this.HordUserSelectedGasIndexTextBox.TabIndex = 338;
            this.HordUserSelectedGasIndexTextBox.Visible = false;
            // 
            // ReturnBTN
            // 
            this.ReturnBTN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ReturnBTN.Location = new Point(779, 562);
            this.ReturnBTN.Name = "ReturnBTN";
            this.ReturnBTN.Size = new Size(88, 22);
            this.ReturnBTN.TabIndex = 340;
            this.ReturnBTN.Text = "Exit";
            this.ReturnBTN.UseVisualStyleBackColor = true;
            this.ReturnBTN.Click += new EventHandler(this.ReturnBTN_Click_1);
            // 
            // FlowUnitLBL
            // 
            this.FlowUnitLBL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FlowUnitLBL.Location = new Point(1139, 454);
            this.FlowUnitLBL.Name = "FlowUnitLBL";
            this.FlowUnitLBL.Size = new Size(92, 17);
            this.FlowUnitLBL.TabIndex = 343;
            this.FlowUnitLBL.Text = "Units";
            this.FlowUnitLBL.TextAlign = ContentAlignment.MiddleLeft;
            this.FlowUnitLBL.TextChanged += new EventHandler(this.FlowUnitLBL_TextChanged);
            // 
            // TempUnitLBL
            // 
            this.TempUnitLBL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.TempUnitLBL.Location = new Point(1139, 475);
            this.TempUnitLBL.Name = "TempUnitLBL";
            this.TempUnitLBL.Size = new Size(90, 17);
            this.TempUnitLBL.TabIndex = 344;
            this.TempUnitLBL.Text = "Units";
            this.TempUnitLBL.TextAlign = ContentAlignment.MiddleLeft;
            this.TempUnitLBL.TextChanged += new EventHandler(this.TempUnitLBL_TextChanged);
            // 
            // PressUnitLBL
            // 
            this.PressUnitLBL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.PressUnitLBL.Location = new Point(1139, 498);
            this.PressUnitLBL.Name = "PressUnitLBL";
            this.PressUnitLBL.Size = new Size(90, 17);
            this.PressUnitLBL.TabIndex = 347;
            this.PressUnitLBL.Text = "Units";
            this.PressUnitLBL.TextAlign = ContentAlignment.MiddleLeft;
            this.PressUnitLBL.TextChanged += new EventHandler(this.PressUnitLBL_TextChanged);
            // 
            // HordUserGasUnitCB
            // 
            this.HordUserGasUnitCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.HordUserGasUnitCB.FormattingEnabled = true;
            this.HordUserGasUnitCB.Items.AddRange(new object[] {
            "SCFS", "SCFM", "SCFH", "SCFD", "SCFY",
            "NCFS", "NCFM", "NCFH", "NCFD", "NCFY",
            "SM3/sec", "SM3/min", "SM3/hr", "SM3/day", "SM3/yr",
            "NM3/sec", "NM3/min", "NM3/hr", "NM3/day", "NM3/yr",
            "SLPS", "SLPM", "SLPH", "SLPD", "SLPY",
            "NLPS", "NLPM", "NLPH", "NLPD", "NLPY",
            "Lbs/sec", "Lbs/min", "Lbs/hr", "Lbs/day", "Lbs/yr",
            "Kg/sec", "Kg/min", "Kg/hr", "Kg/day", "Kg/yr",
            "SFPS", "SFPM", "SFPH", "SFPD", "SFPY",
            "SMPS", "SMPM", "SMPH", "SMPD", "SMPY",
            "MSCFS", "MSCFM", "MSCFH", "MSCFD", "MSCFY",
            "MMSCFS", "MMSCFM", "MMSCFH", "MMSCFD", "MMSCFY",
            "KSCFS", "KSCFM", "KSCFH", "KSCFD", "KSCFY"});
            this.HordUserGasUnitCB.Location = new Point(1076, 171);
            this.HordUserGasUnitCB.Name = "HordUserGasUnitCB";
            this.HordUserGasUnitCB.Size = new Size(69, 21);
            this.HordUserGasUnitCB.TabIndex = 348;
            // 
            // HordUserTempUnitCB
            // 
            this.HordUserTempUnitCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.HordUserTempUnitCB.FormattingEnabled = true;
            this.HordUserTempUnitCB.Items.AddRange(new object[] { "F", "C", "K", "R" });
            this.HordUserTempUnitCB.Location = new Point(1076, 196);
            this.HordUserTempUnitCB.Name = "HordUserTempUnitCB";
            this.HordUserTempUnitCB.Size = new Size(69, 21);
            this.HordUserTempUnitCB.TabIndex = 349;
            // 
            // HordUserPressureUnitCB
            // 
            this.HordUserPressureUnitCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.HordUserPressureUnitCB.FormattingEnabled = true;
            this.HordUserPressureUnitCB.Items.AddRange(new object[] {
            "Psia", "Psig", "Bar A", "Bar G", "KPa A", "KPa G",
            "Kg/Cm² A", "Kg/Cm² G", "In H2O A", "In H2O G", "MM H2O A", "MM H2O G"});
            this.HordUserPressureUnitCB.Location = new Point(1076, 222);
            this.HordUserPressureUnitCB.Name = "HordUserPressureUnitCB";
            this.HordUserPressureUnitCB.Size = new Size(69, 21);
            this.HordUserPressureUnitCB.TabIndex = 350;
            // 
            // gasNameTB
            // 
            this.gasNameTB.Location = new Point(488, 46);
            this.gasNameTB.Name = "gasNameTB";
            this.gasNameTB.ReadOnly = true;
            this.gasNameTB.Size = new Size(105, 20);
            this.gasNameTB.TabIndex = 351;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new Point(80, 114);
            this.label45.Name = "label45";
            this.label45.Size = new Size(82, 13);
            this.label45.TabIndex = 386;
            this.label45.Text = "Manual FP Calc";
            // 
            // fpAct
            // 
            this.fpAct.AutoSize = true;
            this.fpAct.Location = new Point(174, 116);
            this.fpAct.Name = "fpAct";
            this.fpAct.Size = new Size(15, 14);
            this.fpAct.TabIndex = 385;
            this.fpAct.UseVisualStyleBackColor = true;
            this.fpAct.Click += new EventHandler(this.fpAct_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new Point(34, 8);
            this.label42.Name = "label42";
            this.label42.Size = new Size(61, 13);
            this.label42.TabIndex = 388;
            this.label42.Text = "Meter Type";
            // 
            // mType
            // 
            this.mType.FormattingEnabled = true;
            this.mType.Items.AddRange(new object[] { "640i", "780i" });
            this.mType.Location = new Point(106, 6);
            this.mType.Name = "mType";
            this.mType.Size = new Size(65, 21);
            this.mType.TabIndex = 387;
            this.mType.SelectionChangeCommitted += new EventHandler(this.mType_SelectionChangeCommitted);
            // 
            // gasLoadBT
            // 
            this.gasLoadBT.Location = new Point(626, 44);
            this.gasLoadBT.Name = "gasLoadBT";
            this.gasLoadBT.Size = new Size(80, 22);
            this.gasLoadBT.TabIndex = 414;
            this.gasLoadBT.Text = "Load Gas";
            this.gasLoadBT.UseVisualStyleBackColor = true;
            this.gasLoadBT.Click += new EventHandler(this.gasLoadBT_Click);
            // 
            // stdpressLBL
            // 
            this.stdpressLBL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.stdpressLBL.Location = new Point(868, 116);
            this.stdpressLBL.Name = "stdpressLBL";
            this.stdpressLBL.Size = new Size(90, 17);
            this.stdpressLBL.TabIndex = 420;
            this.stdpressLBL.Text = "Units";
            this.stdpressLBL.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // HordConditionsStandardPressure
            // 
            this.HordConditionsStandardPressure.BackColor = SystemColors.Window;
            this.HordConditionsStandardPressure.Location = new Point(783, 114);
            this.HordConditionsStandardPressure.Name = "HordConditionsStandardPressure";
            this.HordConditionsStandardPressure.ReadOnly = true;
            this.HordConditionsStandardPressure.Size = new Size(82, 20);
            this.HordConditionsStandardPressure.TabIndex = 419;
            this.HordConditionsStandardPressure.Text = "N/A";
            this.HordConditionsStandardPressure.TextAlign = HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label14.Location = new Point(672, 116);
            this.label14.Name = "label14";
            this.label14.Size = new Size(94, 13);
            this.label14.TabIndex = 418;
            this.label14.Text = "Standard Pressure";
            // 
            // stdtempLBL
            // 
            this.stdtempLBL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.stdtempLBL.Location = new Point(868, 86);
            this.stdtempLBL.Name = "stdtempLBL";
            this.stdtempLBL.Size = new Size(90, 17);
            this.stdtempLBL.TabIndex = 417;
            this.stdtempLBL.Text = "Units";
            this.stdtempLBL.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label16.Location = new Point(652, 89);
            this.label16.Name = "label16";
            this.label16.Size = new Size(113, 13);
            this.label16.TabIndex = 415;
            this.label16.Text = "Standard Temperature";
            // 
            // HordConditionsStandardTemp
            // 
            this.HordConditionsStandardTemp.BackColor = SystemColors.Window;
            this.HordConditionsStandardTemp.Location = new Point(782, 86);
            this.HordConditionsStandardTemp.Name = "HordConditionsStandardTemp";
            this.HordConditionsStandardTemp.ReadOnly = true;
            this.HordConditionsStandardTemp.Size = new Size(83, 20);
            this.HordConditionsStandardTemp.TabIndex = 416;
            this.HordConditionsStandardTemp.TabStop = false;
            this.HordConditionsStandardTemp.Text = "N/A";
            this.HordConditionsStandardTemp.TextAlign = HorizontalAlignment.Center;
            // 
            // HordConditionsStandardPressureUnitCB
            // 
            this.HordConditionsStandardPressureUnitCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.HordConditionsStandardPressureUnitCB.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.HordConditionsStandardPressureUnitCB.FormattingEnabled = true;
            this.HordConditionsStandardPressureUnitCB.Items.AddRange(new object[] {
            "Psia", "Psig", "Bar A", "Bar G", "KPa A", "KPa G",
            "Kg/CM2 A", "Kg/CM2 G", "In H2O A", "In H2O G", "MM H2O A", "MM H2O G"});
            this.HordConditionsStandardPressureUnitCB.Location = new Point(1076, 302);
            this.HordConditionsStandardPressureUnitCB.Name = "HordConditionsStandardPressureUnitCB";
            this.HordConditionsStandardPressureUnitCB.Size = new Size(76, 21);
            this.HordConditionsStandardPressureUnitCB.TabIndex = 422;
            this.HordConditionsStandardPressureUnitCB.SelectedIndexChanged += new EventHandler(this.HordConditionsStandardPressureUnitCB_SelectedIndexChanged);
            // 
            // HordConditionsStandardTempUnitCB
            // 
            this.HordConditionsStandardTempUnitCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.HordConditionsStandardTempUnitCB.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.HordConditionsStandardTempUnitCB.FormattingEnabled = true;
            this.HordConditionsStandardTempUnitCB.Items.AddRange(new object[] { "F", "C", "K", "R" });
            this.HordConditionsStandardTempUnitCB.Location = new Point(1076, 276);
            this.HordConditionsStandardTempUnitCB.Name = "HordConditionsStandardTempUnitCB";
            this.HordConditionsStandardTempUnitCB.Size = new Size(76, 21);
            this.HordConditionsStandardTempUnitCB.TabIndex = 421;
            this.HordConditionsStandardTempUnitCB.SelectedIndexChanged += new EventHandler(this.HordConditionsStandardTempUnitCB_SelectedIndexChanged);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = SystemColors.ControlLight;
            this.textBox1.BorderStyle = BorderStyle.None;
            this.textBox1.Cursor = Cursors.Default;
            this.textBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.textBox1.ForeColor = SystemColors.WindowText;
            this.textBox1.Location = new Point(66, 464);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.RightToLeft = RightToLeft.No;
            this.textBox1.Size = new Size(127, 15);
            this.textBox1.TabIndex = 426;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "C1";
            this.textBox1.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox4
            // 
            this.textBox4.BackColor = SystemColors.ControlLight;
            this.textBox4.BorderStyle = BorderStyle.None;
            this.textBox4.Cursor = Cursors.Default;
            this.textBox4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.textBox4.ForeColor = SystemColors.WindowText;
            this.textBox4.Location = new Point(210, 464);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.RightToLeft = RightToLeft.No;
            this.textBox4.Size = new Size(127, 15);
            this.textBox4.TabIndex = 425;
            this.textBox4.TabStop = false;
            this.textBox4.Text = "C12";
            this.textBox4.TextAlign = HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.BackColor = Color.DarkRed;
            this.label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label13.ForeColor = SystemColors.Window;
            this.label13.Location = new Point(52, 439);
            this.label13.Name = "label13";
            this.label13.Size = new Size(145, 22);
            this.label13.TabIndex = 428;
            this.label13.Text = "Adjust T1 Diameter";
            this.label13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.BackColor = Color.DarkRed;
            this.label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label15.ForeColor = SystemColors.Window;
            this.label15.Location = new Point(202, 439);
            this.label15.Name = "label15";
            this.label15.Size = new Size(165, 22);
            this.label15.TabIndex = 427;
            this.label15.Text = "Adjust T1 Winding Length";
            this.label15.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // HordMeterConstantsCTextBox1
            // 
            this.HordMeterConstantsCTextBox1.BackColor = SystemColors.Window;
            this.HordMeterConstantsCTextBox1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.HordMeterConstantsCTextBox1.ForeColor = SystemColors.InfoText;
            this.HordMeterConstantsCTextBox1.Location = new Point(66, 484);
            this.HordMeterConstantsCTextBox1.Name = "HordMeterConstantsCTextBox1";
            this.HordMeterConstantsCTextBox1.Size = new Size(129, 29);
            this.HordMeterConstantsCTextBox1.TabIndex = 429;
            this.HordMeterConstantsCTextBox1.TabStop = false;
            this.HordMeterConstantsCTextBox1.Text = "N/A";
            this.HordMeterConstantsCTextBox1.TextAlign = HorizontalAlignment.Center;
            this.HordMeterConstantsCTextBox1.TextChanged += new EventHandler(this.HordMeterConstantsCTextBox1_TextChanged);
            // 
            // HordMeterConstantsCTextBox12
            // 
            this.HordMeterConstantsCTextBox12.BackColor = SystemColors.Window;
            this.HordMeterConstantsCTextBox12.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.HordMeterConstantsCTextBox12.ForeColor = SystemColors.InfoText;
            this.HordMeterConstantsCTextBox12.Location = new Point(208, 484);
            this.HordMeterConstantsCTextBox12.Name = "HordMeterConstantsCTextBox12";
            this.HordMeterConstantsCTextBox12.Size = new Size(129, 29);
            this.HordMeterConstantsCTextBox12.TabIndex = 430;
            this.HordMeterConstantsCTextBox12.TabStop = false;
            this.HordMeterConstantsCTextBox12.Text = "N/A";
            this.HordMeterConstantsCTextBox12.TextAlign = HorizontalAlignment.Center;
            // 
            // ZeroCutoffTB
            // 
            this.ZeroCutoffTB.Location = new Point(106, 83);
            this.ZeroCutoffTB.Name = "ZeroCutoffTB";
            this.ZeroCutoffTB.Size = new Size(106, 20);
            this.ZeroCutoffTB.TabIndex = 432;
            this.ZeroCutoffTB.Text = "N/A";
            this.ZeroCutoffTB.TextAlign = HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(35, 86);
            this.label17.Name = "label17";
            this.label17.Size = new Size(60, 13);
            this.label17.TabIndex = 431;
            this.label17.Text = "Zero Cutoff";
            // 
            // label18
            // 
            this.label18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label18.Location = new Point(1139, 518);
            this.label18.Name = "label18";
            this.label18.Size = new Size(92, 17);
            this.label18.TabIndex = 435;
            this.label18.Text = "SMPS";
            this.label18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // calFlowLBL
            // 
            this.calFlowLBL.BackColor = Color.DarkRed;
            this.calFlowLBL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.calFlowLBL.ForeColor = SystemColors.Window;
            this.calFlowLBL.Location = new Point(52, 168);
            this.calFlowLBL.Name = "calFlowLBL";
            this.calFlowLBL.Size = new Size(145, 22);
            this.calFlowLBL.TabIndex = 437;
            this.calFlowLBL.Text = "Cal. Flow";
            this.calFlowLBL.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tempLBL
            // 
            this.tempLBL.BackColor = Color.DarkRed;
            this.tempLBL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tempLBL.ForeColor = SystemColors.Window;
            this.tempLBL.Location = new Point(202, 168);
            this.tempLBL.Name = "tempLBL";
            this.tempLBL.Size = new Size(156, 22);
            this.tempLBL.TabIndex = 436;
            this.tempLBL.Text = "Temperature";
            this.tempLBL.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // basicFlowTextBox
            // 
            this.basicFlowTextBox.BackColor = SystemColors.Window;
            this.basicFlowTextBox.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.basicFlowTextBox.ForeColor = SystemColors.InfoText;
            this.basicFlowTextBox.Location = new Point(64, 196);
            this.basicFlowTextBox.Name = "basicFlowTextBox";
            this.basicFlowTextBox.ReadOnly = true;
            this.basicFlowTextBox.Size = new Size(129, 29);
            this.basicFlowTextBox.TabIndex = 438;
            this.basicFlowTextBox.TabStop = false;
            this.basicFlowTextBox.Text = "N/A";
            this.basicFlowTextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // basicTempTextBox
            // 
            this.basicTempTextBox.BackColor = SystemColors.Window;
            this.basicTempTextBox.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.basicTempTextBox.ForeColor = SystemColors.InfoText;
            this.basicTempTextBox.Location = new Point(210, 196);
            this.basicTempTextBox.Name = "basicTempTextBox";
            this.basicTempTextBox.ReadOnly = true;
            this.basicTempTextBox.Size = new Size(129, 29);
            this.basicTempTextBox.TabIndex = 439;
            this.basicTempTextBox.TabStop = false;
            this.basicTempTextBox.Text = "N/A";
            this.basicTempTextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // RawFlowTB
            // 
            this.RawFlowTB.BackColor = SystemColors.Window;
            this.RawFlowTB.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.RawFlowTB.ForeColor = SystemColors.InfoText;
            this.RawFlowTB.Location = new Point(210, 280);
            this.RawFlowTB.Name = "RawFlowTB";
            this.RawFlowTB.ReadOnly = true;
            this.RawFlowTB.Size = new Size(129, 29);
            this.RawFlowTB.TabIndex = 443;
            this.RawFlowTB.TabStop = false;
            this.RawFlowTB.Text = "N/A";
            this.RawFlowTB.TextAlign = HorizontalAlignment.Center;
            // 
            // basicPressureTextBox
            // 
            this.basicPressureTextBox.BackColor = SystemColors.Window;
            this.basicPressureTextBox.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.basicPressureTextBox.ForeColor = SystemColors.InfoText;
            this.basicPressureTextBox.Location = new Point(64, 280);
            this.basicPressureTextBox.Name = "basicPressureTextBox";
            this.basicPressureTextBox.ReadOnly = true;
            this.basicPressureTextBox.Size = new Size(129, 29);
            this.basicPressureTextBox.TabIndex = 442;
            this.basicPressureTextBox.TabStop = false;
            this.basicPressureTextBox.Text = "N/A";
            this.basicPressureTextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // pressLBL
            // 
            this.pressLBL.BackColor = Color.DarkRed;
            this.pressLBL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.pressLBL.ForeColor = SystemColors.Window;
            this.pressLBL.Location = new Point(52, 252);
            this.pressLBL.Name = "pressLBL";
            this.pressLBL.Size = new Size(145, 22);
            this.pressLBL.TabIndex = 441;
            this.pressLBL.Text = "Pressure";
            this.pressLBL.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // rawFlowLBL
            // 
            this.rawFlowLBL.BackColor = Color.DarkRed;
            this.rawFlowLBL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rawFlowLBL.ForeColor = SystemColors.Window;
            this.rawFlowLBL.Location = new Point(202, 252);
            this.rawFlowLBL.Name = "rawFlowLBL";
            this.rawFlowLBL.Size = new Size(156, 22);
            this.rawFlowLBL.TabIndex = 440;
            this.rawFlowLBL.Text = "Raw Flow";
            this.rawFlowLBL.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TempControlITextBox
            // 
            this.TempControlITextBox.BackColor = SystemColors.Window;
            this.TempControlITextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TempControlITextBox.Location = new Point(1106, 398);
            this.TempControlITextBox.Name = "TempControlITextBox";
            this.TempControlITextBox.Size = new Size(57, 20);
            this.TempControlITextBox.TabIndex = 335;
            this.TempControlITextBox.TabStop = false;
            this.TempControlITextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // lockCalCB
            // 
            this.lockCalCB.FormattingEnabled = true;
            this.lockCalCB.Items.AddRange(new object[] { "DryCal w/Air", "WetCal", "DryCal w/Unique" });
            this.lockCalCB.Location = new Point(106, 46);
            this.lockCalCB.Name = "lockCalCB";
            this.lockCalCB.Size = new Size(106, 21);
            this.lockCalCB.TabIndex = 444;
            this.lockCalCB.SelectionChangeCommitted += new EventHandler(this.lockCalCB_SelectionChangeCommitted);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(11, 50);
            this.label10.Name = "label10";
            this.label10.Size = new Size(83, 13);
            this.label10.TabIndex = 445;
            this.label10.Text = "Lock Calibration";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(730, 8);
            this.label11.Name = "label11";
            this.label11.Size = new Size(86, 13);
            this.label11.TabIndex = 447;
            this.label11.Text = "Pre-qMix WetCal";
            // 
            // oldCB
            // 
            this.oldCB.AutoSize = true;
            this.oldCB.Location = new Point(827, 10);
            this.oldCB.Name = "oldCB";
            this.oldCB.Size = new Size(15, 14);
            this.oldCB.TabIndex = 446;
            this.oldCB.UseVisualStyleBackColor = true;
            this.oldCB.Click += new EventHandler(this.oldCB_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(243, 8);
            this.label12.Name = "label12";
            this.label12.Size = new Size(56, 13);
            this.label12.TabIndex = 449;
            this.label12.Text = "Flow Type";
            // 
            // flowTypeCB
            // 
            this.flowTypeCB.FormattingEnabled = true;
            this.flowTypeCB.Items.AddRange(new object[] { "Axial", "Cross" });
            this.flowTypeCB.Location = new Point(309, 6);
            this.flowTypeCB.Name = "flowTypeCB";
            this.flowTypeCB.Size = new Size(68, 21);
            this.flowTypeCB.TabIndex = 448;
            this.flowTypeCB.SelectedIndexChanged += new EventHandler(this.flowTypeCB_SelectedIndexChanged);
            this.flowTypeCB.SelectionChangeCommitted += new EventHandler(this.flowTypeCB_SelectionChangeCommitted);
            // 
            // importBTN
            // 
            this.importBTN.Location = new Point(813, 296);
            this.importBTN.Name = "importBTN";
            this.importBTN.Size = new Size(53, 23);
            this.importBTN.TabIndex = 450;
            this.importBTN.Text = "Import";
            this.importBTN.UseVisualStyleBackColor = true;
            this.importBTN.Click += new EventHandler(this.importBTN_Click);
            // 
            // FlowUserFullScaleTB
            // 
            this.FlowUserFullScaleTB.Location = new Point(488, 112);
            this.FlowUserFullScaleTB.Name = "FlowUserFullScaleTB";
            this.FlowUserFullScaleTB.Size = new Size(106, 20);
            this.FlowUserFullScaleTB.TabIndex = 451;
            this.FlowUserFullScaleTB.TabStop = false;
            this.FlowUserFullScaleTB.TextAlign = HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(395, 114);
            this.label19.Name = "label19";
            this.label19.Size = new Size(78, 13);
            this.label19.TabIndex = 452;
            this.label19.Text = "Flow Full Scale";
            // 
            // flowLBL
            // 
            this.flowLBL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.flowLBL.Location = new Point(600, 112);
            this.flowLBL.Name = "flowLBL";
            this.flowLBL.Size = new Size(65, 17);
            this.flowLBL.TabIndex = 453;
            this.flowLBL.Text = "Units";
            this.flowLBL.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // maxFactor
            // 
            this.maxFactor.Location = new Point(827, 519);
            this.maxFactor.Name = "maxFactor";
            this.maxFactor.Size = new Size(23, 20);
            this.maxFactor.TabIndex = 455;
            this.maxFactor.TabStop = false;
            this.maxFactor.TextAlign = HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(797, 522);
            this.label20.Name = "label20";
            this.label20.Size = new Size(30, 13);
            this.label20.TabIndex = 454;
            this.label20.Text = "Max:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(849, 522);
            this.label21.Name = "label21";
            this.label21.Size = new Size(30, 13);
            this.label21.TabIndex = 456;
            this.label21.Text = "X FS";
            // 
            // HordSpline
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(933, 628);
            this.Controls.Add(this.maxFactor);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.flowLBL);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.FlowUserFullScaleTB);
            this.Controls.Add(this.importBTN);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.flowTypeCB);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.oldCB);
            this.Controls.Add(this.lockCalCB);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.RawFlowTB);
            this.Controls.Add(this.basicPressureTextBox);
            this.Controls.Add(this.pressLBL);
            this.Controls.Add(this.rawFlowLBL);
            this.Controls.Add(this.basicTempTextBox);
            this.Controls.Add(this.basicFlowTextBox);
            this.Controls.Add(this.calFlowLBL);
            this.Controls.Add(this.tempLBL);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.ZeroCutoffTB);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.HordMeterConstantsCTextBox12);
            this.Controls.Add(this.HordMeterConstantsCTextBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.HordConditionsStandardPressureUnitCB);
            this.Controls.Add(this.HordConditionsStandardTempUnitCB);
            this.Controls.Add(this.stdpressLBL);
            this.Controls.Add(this.HordConditionsStandardPressure);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.stdtempLBL);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.HordConditionsStandardTemp);
            this.Controls.Add(this.gasLoadBT);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.mType);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.fpAct);
            this.Controls.Add(this.gasNameTB);
            this.Controls.Add(this.HordUserPressureUnitCB);
            this.Controls.Add(this.HordUserTempUnitCB);
            this.Controls.Add(this.HordUserGasUnitCB);
            this.Controls.Add(this.PressUnitLBL);
            this.Controls.Add(this.TempUnitLBL);
            this.Controls.Add(this.FlowUnitLBL);
            this.Controls.Add(this.ReturnBTN);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.HordUserSelectedGasIndexTextBox);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.HordMeterConstantsATextBox2);
            this.Controls.Add(this.ForcetempHighbutton);
            this.Controls.Add(this.HordMeterConstantsATextBox3);
            this.Controls.Add(this.SaveAmbientWattsBTN);
            this.Controls.Add(this.TempControlITextBox);
            this.Controls.Add(this.HordTempControlITextBox);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.wattsTB);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.T1WattsTB);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pressurePTB);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.splineProfileTB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.splineSpanTB);
            this.Controls.Add(this.HordGasNameCB);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.syncMAButton);
            this.Controls.Add(this.recalcButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.syncButton);
            this.Controls.Add(this.selectedGasLabel);
            this.Controls.Add(this.selectedGasComboBox);
            this.Controls.Add(this.MeasuredTextBox3);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.CaliPointsTextBox);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.MeasuredTextBox1);
            this.Controls.Add(this.MeasuredTextBox2);
            this.Controls.Add(this.MeasuredTextBox4);
            this.Controls.Add(this.MeasuredTextBox5);
            this.Controls.Add(this.MeasuredTextBox6);
            this.Controls.Add(this.MeasuredTextBox7);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.label51);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.MeasuredTextBox8);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.MeasuredTextBox9);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.MeasuredTextBox10);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.ActualTextBox1);
            this.Controls.Add(this.ActualTextBox2);
            this.Controls.Add(this.ActualTextBox3);
            this.Controls.Add(this.ActualTextBox4);
            this.Controls.Add(this.ActualTextBox10);
            this.Controls.Add(this.ActualTextBox5);
            this.Controls.Add(this.ActualTextBox9);
            this.Controls.Add(this.ActualTextBox6);
            this.Controls.Add(this.ActualTextBox8);
            this.Controls.Add(this.ActualTextBox7);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(949, 667);
            this.MinimumSize = new Size(949, 667);
            this.Name = "HordSpline";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Calibration Data Acquire";
            this.FormClosing += new FormClosingEventHandler(this.HordSpline_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.HordSpline_FormClosed);
            this.Load += new EventHandler(this.HordSpline_Load);
            this.EnabledChanged += new EventHandler(this.HordSpline_EnabledChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
