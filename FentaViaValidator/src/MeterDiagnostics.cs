/*
 * A diagnostics window for one meter connection: the constructor builds the controls, hooks this
 * form's handlers onto the shared event parsers, opens a progress window and then sends a long
 * series of ReadMeter requests whose replies come back through those handlers to fill the form.
 * The handlers are attached before any request is sent, so each reply already has a subscriber
 * when its parser raises it. Several timers drive periodic work. Three static values are shared by
 * every instance of the form. ConstantsEventHandler acts on one shape of meter-constants reply and
 * shows any other type in a message box.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Printing;
using FentaVia;
using FentaVia.EventSupport;

namespace FentaVia.Validator
{
    public partial class MeterDiagnostics : Form
    {
        private int seconds;
        /// <summary>
        /// Static, so every MeterDiagnostics instance and any other code share one value; thisTempC
        /// reads and writes it.
        /// </summary>
        public static double iTempC;
        private string sWatts;
        private string sT1Watts;
        private int iActive;
        private double t34Comp, t24Comp;
        private String sFlow, sTemp, sPress;
        private ToolTip ToolTip0, ToolTip1, ToolTip2, ToolTip14, ToolTip15, ToolTip16;
        private ToolImage7 tool7;
        private ToolImage9 tool9;
        private Progress thisProg;
        // The opening "Reading Meter..." window has its own field, so a 4/20 mA or pressure test
        // started while it is still open (thisProg) is not the one the opening timer closes.
        private Progress readProg;
        /// <summary>
        /// Static and shared across all instances; thisParent and thisCancel read and write these
        /// fields directly.
        /// </summary>
        public static int iParent, iCancel;

        private TextBox basicFlowTextBox;
        private TextBox basicTempTextBox;
        private TextBox basicPressureTextBox;
        private Label label3;
        private TextBox basicFlowT1TextBox;
        private Label label4;
        private TextBox basicFlowT2TextBox;
        private Label label5;
        private TextBox basicFlowT3TextBox;
        private Label label6;
        private TextBox basicFlowT4TextBox;
        private Label label7;
        private System.Windows.Forms.Timer timerFlow;
        private TextBox basicFlowFlowTempTextBox;
        private Label label8;
        private TextBox wattsTB;
        private Label label9;
        private ComboBox forceTotalizerRelayCB;
        private Button ValidateIthermBTN;
        private Button testTemp20BT;
        private Button testTemp4BT;
        private Button testPressure20BT;
        private Button testPressure4BT;
        private Button testFlow20BT;
        private Button testFlow4BT;
        private GroupBox groupBox1;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label12;
        public TextBox pressureDacBox;
        private Label label11;
        public TextBox temperatureDacBox;
        private Label label13;
        public TextBox flowDacBox;
        private Label label22;
        public TextBox velocityDacBox;
        private System.Windows.Forms.Timer timer2;
        private GroupBox groupBox2;
        private Label label23;
        private TextBox T1WattsTB;
        private Button ReturnButton;
        private Label label24;
        private Label AmbTempUnitsLBL;
        private Button ValidateTempBTN;
        private TextBox TempAllowablePercentageTB;
        private TextBox TempDiffTB;
        private Label label25;
        private Label label26;
        private TextBox FlowDiffTB;
        private TextBox FlowAllowablePercentageTB;
        private Button FlowValidationBTN;
        private Label label27;
        private TextBox PressureDiffTB;
        private TextBox PressureAllowableTB;
        private TextBox Temperature20mAtb;
        private TextBox Pressure20mAtb;
        private TextBox Flow20mAtb;
        private TextBox Temperature4mAtb;
        private TextBox Pressure4mAtb;
        private TextBox Flow4mAtb;
        private Label Temperature20mATestLBL;
        private Label Temperature4mATestLBL;
        private Label Pressure20mATestLBL;
        private Label Pressure4mATestLBL;
        private Label Flow20mATestLBL;
        private Label Flow4mATestLBL;
        private TextBox Temp4mAallowPercentTB;
        private TextBox Press4mAallowPercentTB;
        private TextBox Flow4mAallowPercentTB;
        private TextBox Temp20mADiffTB;
        private TextBox Press20mADiffTB;
        private TextBox Flow20mADiffTB;
        private TextBox Temp20mAallowPercentTB;
        private TextBox Press20mAallowPercentTB;
        private TextBox Flow20mAallowPercentTB;
        private TextBox Temp4mADiffTB;
        private TextBox Press4mADiffTB;
        private TextBox Flow4mADiffTB;
        private TextBox HordOutDacTemp20TextBox;
        private Label label14;
        private TextBox HordOutDacTemp420TextBox;
        private TextBox HordOutDacPressure20TextBox;
        private Label label15;
        private TextBox HordOutDacPressure420TextBox;
        private Label label16;
        private TextBox HordOutDacFlow20TextBox;
        private Label label17;
        private Label label18;
        private TextBox HordOutDacFlow420TextBox;
        private Label T1WattsPassedOrFailedLBL;
        private Label label28;
        private Label TempUnitsLBL;
        private Label FlowActualLBL;
        private Label TemperatureValidationLBL;
        private Button PressureValidateBTN;
        private Label label1111;
        private Label label1;
        private TextBox PressureBarAmbientTB;
        private Label PressurePassedLBL;
        private Label Pressure1LBL;
        private Label PressureLBL;
        private ComboBox HordUserPressureUnitCB;
        private Label label2;
        private TextBox HordUserPressureUnitIndexTextBox;
        private CheckBox AlarmRelayCloseFailedCkBox;
        private CheckBox AlarmRelayClosePassedCkBox;
        private CheckBox ToatalizerFailedChkBox;
        private CheckBox ToatalizerPassedChkBox;
        private ComboBox ActiveAlarmCB;
        private Label label30;
        private TextBox HordAlarmActiveTextBox;
        private ComboBox hordActiveAlarmCB;
        private System.Windows.Forms.Timer timerGetAlarmOriginalSetup;
        private TextBox ActiveAlarmIndexTextBox;
        private Label label32;
        private TextBox HordTempControlITextBox;
        private Label label31;
        private System.Windows.Forms.Timer timerGetPIDOriginalSetup;
        private TextBox TempControlITextBox;
        private TextBox TempTextBox;
        private Label label33;
        private PictureBox pictureBox1;
        private Label PressuresValLBL;
        private TextBox HordOutDacPressureHigh;
        private Label label35;
        private TextBox HordOutDacPressureLow;
        private Panel panel3;
        private Label label34;
        private Panel panel1;
        private Label label36;
        private Panel panel2;
        private Label label38;
        private Panel panel4;
        private Label label39;
        private Panel panel5;
        private Label label40;
        private TextBox AmbTempUserTB;
        private System.Windows.Forms.Timer timerValidFlow;
        private System.Windows.Forms.Timer timerValidTemp;
        private Button SaveValidCal;
        private Label SerialNumberLabel;
        private TextBox SerialNumberTextBox;
        private SaveFileDialog saveFileDialog1;
        private Button SaveCalValidation;
        private System.Windows.Forms.Timer timerTemp;
        private Button LowHiBTN;
        private Button PrintReportBTN;
        private Label label10;
        private TextBox pressureXDCRFullscaleTB;
        private PrintDocument printDocument1;
        private Button PrintPreviewCalFileBTN;
        private TextBox caliDueDateTB;
        private Label label29;
        private TextBox pcaRevisionTB;
        private Label label37;
        private TextBox manufacturedDateTB;
        private Label label41;
        private TextBox infoFwTimeTB;
        private Label label42;
        private TextBox infoFwDateTB;
        private Label label43;
        private Label label44;
        private TextBox hordTagTB;
        private TextBox hordUptimeTB;
        private Label label45;
        private TextBox CaliDateTextBox;
        private Label label46;
        private TextBox VersionTextBox;
        private Label Version;
        private ComboBox HordPipeRoughnessUnitsCB;
        private ComboBox HordPipeDiamUnitsCB;
        private Label label47;
        private TextBox HordPipeRoughnessUnitsIndexTextBox;
        private Label label48;
        private TextBox HordPipeDiamUnitsIndexTextBox;
        private Label label49;
        private TextBox HordPipeDiameterTextBox;
        private ComboBox HordGasNameCB;
        private Label label50;
        private TextBox HordUserSelectedGasIndexTextBox;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private ComboBox AirGasCB;
        private ComboBox MethaneGasCB;
        private ComboBox ArgonGasCB;
        private ComboBox CarbonDioxideCB;
        private Label FlowUnitsLBL;
        private Label label55;
        private TextBox FullscaleTextBox;
        private Label label56;
        private Label label57;
        private Label label58;
        private Label label59;
        private ComboBox AirFullScaleCB;
        private ComboBox MethaneFullScaleCB;
        private ComboBox ArgonFullScaleCB;
        private ComboBox CarbonDioxideFullScaleCB;
        private Label TemperatureUnitsLBL;
        private Label PressureDisplayLBL;
        private TextBox basicPressurelbl;
        private System.Windows.Forms.Timer timerValidTempDiff;
        private System.Windows.Forms.Timer timerStopTemp;
        private Label timerStopTempLBL;
        private System.Windows.Forms.Timer timerStatusBar;
        private PictureBox pictureBox2;
        private TextBox HordOutDacTempHigh;
        private TextBox HordOutDacTempLow;
        private ComboBox HordUserGasUnitCB;
        private ComboBox HordUserTempUnitCB;
        private Label label60;
        private TextBox dateTB;

        /// <summary>
        /// A static wrapper over iParent, so callers can set or read it without an instance, before
        /// or after a form exists.
        /// </summary>
        public static int thisParent
        {
            get { return iParent; }
            set { iParent = value; }
        }

        /// <summary>
        /// A static wrapper over iCancel; a value set through one form is seen by every other.
        /// </summary>
        public static int thisCancel
        {
            get { return iCancel; }
            set { iCancel = value; }
        }

        /// <summary>
        /// A static wrapper over iTempC with no conversion or range check on the way in or out.
        /// </summary>
        public static double thisTempC
        {
            get { return iTempC; }
            set { iTempC = value; }
        }

        /// <summary>
        /// Stays null until the constructor stores the meter it is given; the constructor's reads
        /// all go through it.
        /// </summary>
        private I640RS232.Meter mt = null;
        /// <summary>
        /// Each form creates its own library instance when it is constructed, before the
        /// constructor body runs.
        /// </summary>
        private CalibrationLibrary.CaliLibrary cLib = new CalibrationLibrary.CaliLibrary();
        private string showPressure = "1";
        /// <summary>
        /// Sixty slots that start as null references, not empty strings, until something assigns
        /// them.
        /// </summary>
        private String[] ValidationData = new String[60];
        private int iTool = 0;
        private int iQmix = 0;
        /// <summary>
        /// The test result strings start as "N/A", so any result that is never assigned keeps that
        /// text.
        /// </summary>
        private string sT1 = "N/A";
        private string sT2 = "N/A";
        private string sF1 = "N/A";
        private string sF2 = "N/A";
        private string sP1 = "N/A";
        private string sP2 = "N/A";
        private string sFlow4 = "N/A";
        private string sFlow20 = "N/A";
        private string sTemp4 = "N/A";
        private string sTemp20 = "N/A";
        private string sPress4 = "N/A";
        private string sPress20 = "N/A";
        /// <summary>
        /// Six tool images are created eagerly with the form, while tool7 and tool9 stay null until
        /// assigned.
        /// </summary>
        private ToolImage1 tool1 = new ToolImage1();
        private ToolImage2 tool2 = new ToolImage2();
        private ToolImage3 tool3 = new ToolImage3();
        private ToolImage4 tool4 = new ToolImage4();
        private ToolImage5 tool5 = new ToolImage5();
        private ToolImage6 tool6 = new ToolImage6();
        /// <summary>
        /// Starts unsignalled: a WaitOne call blocks until Set is called, and each Set releases one
        /// waiter and then resets automatically.
        /// </summary>
        private AutoResetEvent waitHandle2 = new AutoResetEvent(false);
        private System.ComponentModel.IContainer components = null;

        public MeterDiagnostics(I640RS232.Meter meter)
        {
            // This follows the WinForms designer pattern, so it has to run before the lines below
            // that touch the form's controls and timers.
            InitializeComponent();

            // If the meter passed in is null, the first ReadMeter call throws
            // NullReferenceException after the handlers and the progress window are already set
            // up.
            mt = meter;
            // The title takes its bracketed serial from MainMenu.sSerial as it stands when the
            // form is built.
            Text = "ValidCal Diagnostics Smart Interface Program [" + MainMenu.sSerial + "]";

            // The parsers come from getInstance() and are shared, so every MeterDiagnostics that
            // is built adds its own handlers to the same events.
            AlarmEventParser.getInstance().AlarmActvEvent += new I640RS232.MeterDelegate(AlarmEventHandler);

            // The enable reply and the transducer reply both go to one handler, which gets the raw
            // reply text in e.Data.
            PressureChannelEventParser.getInstance().PressureChannelEnabEvent += new I640RS232.MeterDelegate(PressureChannelEventHandler);
            PressureChannelEventParser.getInstance().PressureChannelXdcrEvent += new I640RS232.MeterDelegate(PressureChannelEventHandler);

            UserEventParser.getInstance().UserPrsiEvent += new I640RS232.MeterDelegate(UserEventHandler);

            // The Util DAC reply is routed to meter_CalibrationDacSetEvent.
            UtilEventParser.getInstance().UtilDacsEvent += new I640RS232.MeterDelegate(meter_CalibrationDacSetEvent);

            // Flow, pressure and temperature runtime replies share RuntimeEventHandler; they match
            // the three Runt reads below.
            RuntimeEventParser.getInstance().RuntimeFlowEvent += new I640RS232.MeterDelegate(RuntimeEventHandler);
            RuntimeEventParser.getInstance().RuntimePresEvent += new I640RS232.MeterDelegate(RuntimeEventHandler);
            RuntimeEventParser.getInstance().RuntimeTempEvent += new I640RS232.MeterDelegate(RuntimeEventHandler);

            // All four Math T events go to one handler.
            MathEventParser.getInstance().MathT1Event += new I640RS232.MeterDelegate(MathEventHandler);
            MathEventParser.getInstance().MathT2Event += new I640RS232.MeterDelegate(MathEventHandler);
            MathEventParser.getInstance().MathT3Event += new I640RS232.MeterDelegate(MathEventHandler);
            MathEventParser.getInstance().MathT4Event += new I640RS232.MeterDelegate(MathEventHandler);

            UserEventParser.getInstance().UserGasiEvent += new I640RS232.MeterDelegate(UserEventHandler);
            UserEventParser.getInstance().UserTemiEvent += new I640RS232.MeterDelegate(UserEventHandler);
            UserEventParser.getInstance().UserPrsiEvent += new I640RS232.MeterDelegate(UserEventHandler);
            UserEventParser.getInstance().UserGuniEvent += new I640RS232.MeterDelegate(UserEventHandler);

            // The FlTm packet reply and the Plt1 packet reply go to separate handlers.
            PacketEventParser.getInstance().PacketFlTmEvent += new I640RS232.MeterDelegate(PacketEventHandler);
            PacketEventParser.getInstance().PacketPlt1Event += new I640RS232.MeterDelegate(meter_PacketPlot1Event);

            // Ten OutDAC events, one for each Odac read issued below, all share
            // OutDacEventHandler.
            OutDACEventParser.getInstance().OutDACFlw4Event += new I640RS232.MeterDelegate(OutDacEventHandler);
            OutDACEventParser.getInstance().OutDACFlw2Event += new I640RS232.MeterDelegate(OutDacEventHandler);
            OutDACEventParser.getInstance().OutDACPrs4Event += new I640RS232.MeterDelegate(OutDacEventHandler);
            OutDACEventParser.getInstance().OutDACPrs2Event += new I640RS232.MeterDelegate(OutDacEventHandler);
            OutDACEventParser.getInstance().OutDACTmp4Event += new I640RS232.MeterDelegate(OutDacEventHandler);
            OutDACEventParser.getInstance().OutDACTmp2Event += new I640RS232.MeterDelegate(OutDacEventHandler);
            OutDACEventParser.getInstance().OutDACTmplEvent += new I640RS232.MeterDelegate(OutDacEventHandler);
            OutDACEventParser.getInstance().OutDACTmphEvent += new I640RS232.MeterDelegate(OutDacEventHandler);
            OutDACEventParser.getInstance().OutDACPrslEvent += new I640RS232.MeterDelegate(OutDacEventHandler);
            OutDACEventParser.getInstance().OutDACPrshEvent += new I640RS232.MeterDelegate(OutDacEventHandler);

            // These five boxes share one KeyPress handler, so any key filtering it does applies to
            // all five alike.
            velocityDacBox.KeyPress += new KeyPressEventHandler(inputBox_KeyPress);
            flowDacBox.KeyPress += new KeyPressEventHandler(inputBox_KeyPress);
            temperatureDacBox.KeyPress += new KeyPressEventHandler(inputBox_KeyPress);
            pressureDacBox.KeyPress += new KeyPressEventHandler(inputBox_KeyPress);
            T1WattsTB.KeyPress += new KeyPressEventHandler(inputBox_KeyPress);

            // Twelve Info events share InfoEventGenericParser, which receives the raw reply text
            // in e.Data.
            InfoEventParser.getInstance().InfoT1wtEvent += new I640RS232.MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoSerialNumberEvent += new I640RS232.MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoVersionEvent += new I640RS232.MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoCaliDateEvent += new I640RS232.MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoCaliTimeEvent += new I640RS232.MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoTagEvent += new I640RS232.MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoFwdtEvent += new I640RS232.MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoFwtmEvent += new I640RS232.MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoMdudEvent += new I640RS232.MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoMmadEvent += new I640RS232.MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoMpcvEvent += new I640RS232.MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoTypeEvent += new I640RS232.MeterDelegate(InfoEventGenericParser);

            TempControlEventParser.getInstance().TempControlIEvent += new I640RS232.MeterDelegate(TempControlEventHandler);

            // The three Pipe replies requested first in the read list share PipeEventHandler.
            PipeEventParser.getInstance().PipeDiamEvent += new I640RS232.MeterDelegate(PipeEventHandler);
            PipeEventParser.getInstance().PipeDuidEvent += new I640RS232.MeterDelegate(PipeEventHandler);
            PipeEventParser.getInstance().PipeRougEvent += new I640RS232.MeterDelegate(PipeEventHandler);

            // Both Gas_ reply kinds, name and full scale, go to one handler; eight requests below
            // feed it.
            GasEventParser.getInstance().GasNameEvent += new I640RS232.MeterDelegate(GasEventHandler);
            GasEventParser.getInstance().GasFullScaleEvent += new I640RS232.MeterDelegate(GasEventHandler);

            // This pairs with the Mcns CGas read at the end of the list; ConstantsEventHandler
            // handles the replies.
            MeterConstantsEventParser.getInstance().MeterConstantsCGasEvent += new I640RS232.MeterDelegate(ConstantsEventHandler);

            // These Tick handlers are attached here, but neither timer is started in the
            // constructor, so nothing ticks until other code calls Start.
            timerValidFlow.Tick += new System.EventHandler(this.IncreaseValBar2);
            timerStopTemp.Tick += new System.EventHandler(this.IncreaseValBar);

            // The progress window is shown before any read is sent, so it is on screen while the
            // requests go out.
            readProg = new Progress(75, "Reading Meter...");
            readProg.Show();

            // Every 150 ms IncreaseProgressBar runs, starting before the reads are sent, so it
            // ticks alongside them.
            timerStatusBar.Interval = 150;
            timerStatusBar.Tick += new System.EventHandler(this.IncreaseProgressBar);
            timerStatusBar.Start();

            // Read all the meter data needed
            mt.ReadMeter("Pipe", ";Diam");
            // Each call passes a group name and a subkey string exactly as the meter expects; the
            // order here is the order the requests are sent.
            mt.ReadMeter("Pipe", ";Duid");
            mt.ReadMeter("Pipe", ";Roug");
            mt.ReadMeter("User", ";Guni");
            mt.ReadMeter("User", ";Temi");
            mt.ReadMeter("User", ";Prsi");
            mt.ReadMeter("User", ";Gasi");
            mt.ReadMeter("Pack", ";FlTm");
            mt.ReadMeter("Runt", ";Flow");
            mt.ReadMeter("Runt", ";Temp");
            mt.ReadMeter("Runt", ";Pres");
            mt.ReadMeter("Tctr", ";I");
            // Set just before the Alrm Actv request is sent, so the field holds -1 when that
            // request goes out, whatever an earlier value was.
            iActive = -1;
            mt.ReadMeter("Alrm", ";Actv");
            // This repeats the User Prsi read already sent a few lines above.
            mt.ReadMeter("User", ";Prsi");
            mt.ReadMeter("Math", ";Boxc");
            // These ten Odac reads match the ten OutDAC events hooked above one for one.
            mt.ReadMeter("Odac", ";Flw4");
            mt.ReadMeter("Odac", ";Flw2");
            mt.ReadMeter("Odac", ";Prs4");
            mt.ReadMeter("Odac", ";Prs2");
            mt.ReadMeter("Odac", ";Tmp4");
            mt.ReadMeter("Odac", ";Tmp2");
            mt.ReadMeter("Odac", ";Tmpl");
            mt.ReadMeter("Odac", ";Tmph");
            mt.ReadMeter("Odac", ";Prsl");
            mt.ReadMeter("Odac", ";Prsh");
            mt.ReadMeter("Prch", ";Enab");
            // The Info reads feed the twelve Info events hooked above, plus the Time subkey that
            // the existing note covers.
            mt.ReadMeter("Info", ";T1wt");
            mt.ReadMeter("Info", ";Srnm");
            mt.ReadMeter("Info", ";Vers");
            mt.ReadMeter("Info", ";Date");
            mt.ReadMeter("Info", ";Fwdt");
            mt.ReadMeter("Info", ";Fwtm");
            mt.ReadMeter("Info", ";Tag");
            // Fills hordUptimeTB (InfoEventGenericParser's "Time" case), printed as Up Time.
            mt.ReadMeter("Info", ";Time");
            mt.ReadMeter("Info", ";Mdud");
            mt.ReadMeter("Info", ";Mmad");
            mt.ReadMeter("Info", ";Mpcv");
            mt.ReadMeter("Prch", ";Xdcr");
            // Gas indices 0 to 3 are each read twice, first for full scale and then for name, so
            // eight replies reach GasEventHandler.
            mt.ReadMeter("Gas_", ";[0];Flsc");
            mt.ReadMeter("Gas_", ";[1];Flsc");
            mt.ReadMeter("Gas_", ";[2];Flsc");
            mt.ReadMeter("Gas_", ";[3];Flsc");
            mt.ReadMeter("Gas_", ";[0];Name");
            mt.ReadMeter("Gas_", ";[1];Name");
            mt.ReadMeter("Gas_", ";[2];Name");
            mt.ReadMeter("Gas_", ";[3];Name");
            // The last request; its reply, if type CGas with index [9], reaches
            // ConstantsEventHandler, which may set iQmix.
            mt.ReadMeter("Mcns", ";CGas;[9];[0]");

            // timerStopTemp ticks once every 1000 ms, so 1200 ticks make up the 20 minutes.
            seconds = 1200; // 20 minutes
            timerStopTemp.Interval = 1000;
            // timerFlow fires every 3 s and timerGetPIDOriginalSetup every 4 s; both start here,
            // once all the reads have been sent.
            timerFlow.Interval = 3000;
            timerFlow.Start();
            timerGetPIDOriginalSetup.Interval = 4000;
            timerGetPIDOriginalSetup.Start();

            Stopwatch stopWatch = new Stopwatch();

            // Int32.Parse throws FormatException on empty or non-integer text, so these four boxes
            // must hold whole numbers when the form is built or the constructor fails here.
            int flowAllowablePercentage = Int32.Parse(FlowAllowablePercentageTB.Text);
            int flowDiff = Int32.Parse(FlowDiffTB.Text);

            int tempAllowablePercentage = Int32.Parse(TempAllowablePercentageTB.Text);
            int tempDiff = Int32.Parse(TempDiffTB.Text);

            stopWatch.Start();

            // Formatted with the current culture's short date pattern, with no time part.
            dateTB.Text = DateTime.Now.Date.ToString("d");
        }

        private void HelpButtonSelections()
        {
        }

        private void AddToolTips()
        {
            // Each tooltip is a new ToolTip object bound to one control; calling this again
            // replaces the six objects without deactivating the old ones.
            this.ToolTip0 = new System.Windows.Forms.ToolTip();
            this.ToolTip0.SetToolTip(basicFlowTextBox, "Shows Actual Flow.\n" +
                "ValidCal™ Diagnostics is designed to be performed in AIR under ambient conditions (room temperature and pressure).\n"
                + "It must be performed under no flow conditions.\nThe meter must be removed from the pipe if possible, and the Northwind end cap placed over the sensor.\n"
                + "The test may be performed in the pipe provided these same conditions are met while the probe tip is inside the pipe.");
            this.ToolTip1 = new System.Windows.Forms.ToolTip();
            this.ToolTip1.SetToolTip(TempTextBox, "Shows sensor temperature.\n"
                + "Since the meter has a heated element, this will typically be hotter than ambient (room) temperature.\n" +
                "Note it takes up to 20 minutes for the sensor to cool down after the meter is turned off");
            this.ToolTip2 = new System.Windows.Forms.ToolTip();
            this.ToolTip2.SetToolTip(this.basicPressurelbl, "Shows sensor pressure");
            this.ToolTip14 = new System.Windows.Forms.ToolTip();
            this.ToolTip14.SetToolTip(this.LowHiBTN, "Clicking this button shows the lowest and highest flow, temperature and pressure the meter has experienced since the last reset.\n"
                    + "This information is valuable in documenting events that might have caused meter damage, such as blowing out the pressure transducer or severely overheating the sensor.");
            this.ToolTip15 = new System.Windows.Forms.ToolTip();
            this.ToolTip15.SetToolTip(this.PrintReportBTN, "Click this button to print report.");
            this.ToolTip16 = new System.Windows.Forms.ToolTip();
            this.ToolTip16.SetToolTip(this.ReturnButton, "Click exit to return to the previous screen.");

            // AutoPopDelay is in milliseconds, so each tip stays up for 15 seconds, long enough
            // for the multi-line texts above.
            this.ToolTip0.AutoPopDelay = 15000;
            this.ToolTip1.AutoPopDelay = 15000;
            this.ToolTip2.AutoPopDelay = 15000;
            this.ToolTip14.AutoPopDelay = 15000;
            this.ToolTip15.AutoPopDelay = 15000;
            this.ToolTip16.AutoPopDelay = 15000;
        }

        /// <summary>
        /// Only clears Active on the six tooltips; the objects are kept. It needs AddToolTips to
        /// have run first, since before that the fields are null and the first line throws
        /// NullReferenceException.
        /// </summary>
        private void RemToolTips()
        {
            this.ToolTip0.Active = false;
            this.ToolTip1.Active = false;
            this.ToolTip2.Active = false;
            this.ToolTip14.Active = false;
            this.ToolTip15.Active = false;
            this.ToolTip16.Active = false;
        }

        /// <summary>
        /// The reply is split on ';' with field 1 as the type. Only a CGas reply with index [9] and
        /// value 2 changes state, setting iQmix to 1. Types in neither branch show a message box,
        /// and a CGas reply with another index is ignored.
        /// </summary>
        public void ConstantsEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string gUnits = "";

            // A reply with fewer than three fields throws IndexOutOfRangeException on the next
            // lines, and the A/C/Gmci and AGas/CGas branches need four and five fields.
            string[] valore = e.Data.Split(';');
            string type = valore[1];
            string key = valore[2];
            // For these types field 2 is the unit or index and the value moves to field 3.
            if (type == "A" || type == "C" || type == "Gmci")
            {
                gUnits = valore[2];
                key = valore[3];
            }
            else if (type == "AGas" || type == "CGas")
            {
                // For these types the value is in field 4, skipping the extra index in field 3.
                // Example: "x;CGas;[9];[0];2" gives type CGas, gUnits "[9]" and key "2".
                gUnits = valore[2];
                key = valore[4];
            }

            // Only CGas has a case, so A, C, Gmci and AGas replies pass the field split above and
            // then still reach the message box in default.
            switch (type)
            {
                case "CGas":
                    switch (gUnits)
                    {
                        case "[9]":
                            if (Convert.ToDouble(key) == 2)
                                iQmix = 1;
                            break;
                    }
                    break;
                default:
                    // The box shows the raw reply text and blocks until OK is pressed; the result
                    // is not used afterwards.
                    DialogResult iUnhandledTchnEvent = MessageBox.Show(e.Data, "thisUnhandled Tchn Event", MessageBoxButtons.OK);
                    break;
            }
        }
    }
}
