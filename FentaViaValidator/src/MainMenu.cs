/*
 * Main window of the meter tool. Its constructor creates one serial meter object, binds every
 * event parser to it, builds the controls, and then shows either a calibration selector or a
 * function selector depending on iUser. On a normal start it also does the rest of the setup: it
 * fills the hint and unit-name lookup tables, opens the port form, subscribes its handlers to the
 * parsers' events and starts its timers. From then on, meter replies reach this form only through
 * those event subscriptions. The order of steps matters: parsers are bound before any
 * subscription, and controls exist only after InitializeComponent. A separate method compares the
 * running deployment's version with the version named in the published deployment manifest.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Net;


using FentaVia;
using FentaVia.EventSupport;
using Microsoft.VisualBasic.Devices;
using Newtonsoft.Json;
namespace FentaVia.Validator
{
    public partial class MainMenu : Form
    {
        /// <summary>
        /// Static, so every MainMenu instance shares one value and any class can read it as
        /// MainMenu.gasIndex. The other public static fields below work the same way and keep their
        /// values across a second construction.
        /// </summary>
        public static int gasIndex;
        private string AlarmModeIndex;
        private string[] ports;
        /// <summary>
        /// Holds the twelve pipe roughness names that the constructor fills at indices 0 to 11.
        /// Slots 12 to 14 stay null, so a larger roughness number yields a null name rather than an
        /// exception.
        /// </summary>
        private string[] PipeRoughnessUnitsIndex = new string[15];
        /// <summary>
        /// Indexed by the temperature unit numbers listed above the fill code in the constructor.
        /// Slots 0 to 3 are filled and slot 4 stays null.
        /// </summary>
        private string[] TemperatureUnitName = new string[5];
        /// <summary>
        /// The constructor fills slots 0 to 11 in the order of the numbered list beside them. Slots
        /// 12 to 19 stay null, so a pressure unit number above 11 gives a null name.
        /// </summary>
        private string[] pressureUnits = new string[20];
        /// <summary>
        /// Exactly 65 slots, one for each flow unit number from 0 to 64, and the constructor fills
        /// all of them.
        /// </summary>
        private string[] FlowUnitsName = new string[65];
        /// <summary>
        /// Parallel to FlowUnitsName: the same index gives the unit the total is counted in for
        /// that rate unit, so both arrays must keep the same length and order.
        /// </summary>
        private string[] FlowTotalizerName = new string[65];
        
       /// <summary>
       /// Static, and set back to -1 every time the constructor runs.
       /// </summary>
       public static double iTempC;
       private int iTool =0;
       private string sPass = "-1";
        public static int iType;
        private int noPipe;
        public static int iGuni;
        public static int iTemi;
        public static int iPrsi;
        public static string iFirm;
        public static int qID;
        public static int qCount;
        public static long qDate;
        public static string sSerial;
        private int iSerial =0;
        private Progress thisProg;
        private Progress thisProg2;
        private int thisPort;

        private System.Windows.Forms.ToolTip ToolTip0;
        private System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.ToolTip ToolTip2;
        private System.Windows.Forms.ToolTip ToolTip3;
        private System.Windows.Forms.ToolTip ToolTip4;
        private System.Windows.Forms.ToolTip ToolTip5;
        private System.Windows.Forms.ToolTip ToolTip6;
        private System.Windows.Forms.ToolTip ToolTip7;
        private System.Windows.Forms.Form qMixGuide;
        private System.Windows.Forms.Form Credits;
        private System.Windows.Forms.Form formPort;
        private System.Windows.Forms.Form formUpdate;
        private Update3 thisU3;
        private PressureError PressurefrmError;
        private int noAir = 0;
        /// <summary>
        /// A fixed buffer of 42 slots; nothing in the constructor fills it, so every slot starts
        /// null.
        /// </summary>
        private string[] gasData = new string[42];

        public int qMixOnly=0;
        private bool SerialPortlink = true;
        private int portSet = 0;
        private string showPressure = "1";
        /// <summary>
        /// Hint texts held by menu position. The constructor fills 14 or 15 of the 22 slots
        /// depending on iUser, and the remaining slots stay null.
        /// </summary>
        private string[] arrMenu = new string[22];

        /// <summary>
        /// Created unsignalled, so the first WaitOne blocks until some code calls Set. Each Set
        /// then releases a single waiter, and the handle resets itself automatically.
        /// </summary>
        private System.Threading.AutoResetEvent waitHandle = new System.Threading.AutoResetEvent(false);
        private string Chars = "NPQRSTUVWXYZabcdefghjkm0123456789ABCDEFGHJKLMnpqrstuvwxyz";
        /// <summary>
        /// Field initializers run before the constructor body, so this library object already
        /// exists before the meter and the parsers are created.
        /// </summary>
        private CalibrationLibrary.CaliLibrary cLib = new CalibrationLibrary.CaliLibrary();

        private System.Windows.Forms.TextBox basicTempTextBox;
        private System.Windows.Forms.TextBox basicFlowFlowTextBox;
        private System.Windows.Forms.ComboBox serialComboBox;
        private System.Windows.Forms.Button QuitMainFormBT;
        private System.Windows.Forms.Button UnitsButton;
        private System.Windows.Forms.Button PipeSizeButton;
        private System.Windows.Forms.Button AlarmSetUpButton;
        private System.Windows.Forms.Button GraphBTN;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox FlowUserFullScaleTB;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox hordAlarmStatusTB;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox FlowLowAlarmTB;
        private System.Windows.Forms.TextBox FlowHighAlarmTB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ZeroCutoffTB;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox basicFlowTempTextBox;
        private System.Windows.Forms.TextBox HordTotalizerTotal;
        private System.Windows.Forms.TextBox basicFlowTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox SerialNumberTextBox;
        private System.Windows.Forms.TextBox pcaRevisionTB;
        private System.Windows.Forms.TextBox VersionTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox CaliDateTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox manufacturedDateTB;
        private System.Windows.Forms.TextBox TotalizerUnitTB;
        private System.Windows.Forms.TextBox GasNameTextBox;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TextBox HordAlarmActiveTextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox hordActiveAlarmCB;
        private System.Windows.Forms.TextBox PressureRuntimeTB;
        private System.Windows.Forms.TextBox HordPipeDiameterTextBox;
        private System.Windows.Forms.ComboBox HordPipeDiamUnitsCB;
        private System.Windows.Forms.TextBox HordPipeDiamUnitsIndexTextBox;
        private System.Windows.Forms.Label PipeUnitLBL;
        private System.Windows.Forms.Label SerialPortLabelName;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox HiAlarmUnitsTB;
        private System.Windows.Forms.TextBox LowAlarmUnitsTB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox FlowUnitsOutputTB;
        private System.Windows.Forms.TextBox ZeroCutTB;
        private System.Windows.Forms.TextBox Temp20mAtextbox;
        private System.Windows.Forms.TextBox Temp4mAtextbox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox HordOutDacTempLow;
        private System.Windows.Forms.TextBox HordOutDacTempHigh;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label PressureUnitLBL;
        private System.Windows.Forms.TextBox pendingSerialTB;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox PipeRoughnessUnitsTB;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox HordAlarmModeTextBox;
        public System.Windows.Forms.TextBox FunctionSelectInfoTB;
        private System.Windows.Forms.Timer TimerSerialPortBlink;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox FactoryFsTBActualTextBox;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox CaliPointsTextBox;
        private System.Windows.Forms.Label FactoryFsLable;
        private System.Windows.Forms.Timer timerStatusBar;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox pressurePTB;
        public System.Windows.Forms.Timer MainMenuTimer;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label PressureMathUnitLBL;
        private System.Windows.Forms.Timer timerforSerialPort;
        private System.Windows.Forms.Timer DiagnosticCodetimer;
        private System.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel FlowPanel;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label FlowLabel;
        private System.Windows.Forms.Label FlowTatalizerLBL;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label FlowFullScalesLBL;
        private System.Windows.Forms.Label GasUnitsLBL;
        private System.Windows.Forms.Label PipeIDlbl;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label ActiveAlarmsLBL;
        private System.Windows.Forms.Label ActiveAlarmLBL;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label PressAndUnitsLBL;
        private System.Windows.Forms.Label TempandUnitsLBL;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label AlarmActiveLBL;
        private System.Windows.Forms.Label AlarmStatusLBL;
        private System.Windows.Forms.Timer AlarmBlinkertimerBlack;
        private System.Windows.Forms.Timer AlarmBlinkertimerRed;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ImageList imageList2;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button ValidationBTN;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox DigitalOutputsTB;
        private System.Windows.Forms.ComboBox DigitalOutputsCB;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label PressureUnitHiLBL;
        private System.Windows.Forms.Label PressureUnitLoLBL;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox HordOutDacPressureHigh;
        private System.Windows.Forms.TextBox HordOutDacPressureLow;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.ComboBox FunctionSelectorCB;
        private System.Windows.Forms.ComboBox HordUserGasUnitCB;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox HordUserGasUnitIndexTextBox;
        private System.Windows.Forms.Label FlowUnitsLabel;
        private System.Windows.Forms.Button MeterTuneSpanBTN;
        private System.Windows.Forms.Timer Flowtimer;
        private System.Windows.Forms.Label label1111;
        private System.Windows.Forms.TextBox pressureXDCRFullscaleTB;
        public System.Windows.Forms.ComboBox CalFunctionSelectorCB;
        private PictureBox pictureBox1;
        private System.Windows.Forms.Timer timer1;
        private TextBox Pass;
        private System.ComponentModel.BackgroundWorker worker;
        private ComboBox qmixCB;
        private Button qMixBTN;
        private Button qThermBTN;
        private Button totalBTN;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.ComponentModel.IContainer components = null;
        
        public MainMenu()
        {
            // Cleared at the start of every construction. The branch further down reads it again,
            // after the parsers are bound and the controls are built.
            Program.iRestart = 0;
            // The Meter created here is the single object that every parser below is bound to.
            mt=new I640RS232.Meter();
            // Each parser binds only to the first meter it is given: bind all of them to this
            // one before the subscriptions below ask for them with getInstance().
            AlarmEventParser.getInstance(mt);
            ConditionsEventParser.getInstance(mt);
            DisplayEventParser.getInstance(mt);
            ErrorEventParser.getInstance(mt);
            GasEventParser.getInstance(mt);
            InfoEventParser.getInstance(mt);
            MathEventParser.getInstance(mt);
            MeterConstantsEventParser.getInstance(mt);
            OutDACEventParser.getInstance(mt);
            PacketEventParser.getInstance(mt);
            PipeEventParser.getInstance(mt);
            PressureChannelEventParser.getInstance(mt);
            RuntimeEventParser.getInstance(mt);
            SplineEventParser.getInstance(mt);
            TempChannelEventParser.getInstance(mt);
            TempControlEventParser.getInstance(mt);
            TotalizerEventParser.getInstance(mt);
            UserEventParser.getInstance(mt);
            UtilEventParser.getInstance(mt);
            // Controls exist only after this call, so every later line that touches a combo box,
            // timer or label depends on it. The parser binding above runs first and needs no
            // controls.
            InitializeComponent();
            // Receives this form as its argument and is created once per MainMenu, then kept in
            // PressurefrmError for later use.
            PressurefrmError = new PressureError(this); 

            // ProductVersion comes from the assembly's version attributes, so the window title
            // follows the built version without any change to this code.
            string verNum = this.ProductVersion;
            this.Text = "QuadraTherm® 640i & 780i Smart Interface Program, " + verNum;
            // iUser is read here but is not set in this constructor, so its value must already be
            // in place before the form is built.
            if (iUser == 0)
            {
               
                this.Text = this.Text.Replace("Version", "Factory Version");
                FunctionSelectorCB.Visible = false;
                FunctionSelectorCB.Enabled = false;
                qmixCB.Visible = false;
                qmixCB.Enabled = false;
                // With iUser at 0, only the calibration selector is visible and enabled. The
                // function selector and qmixCB are both hidden and disabled, so they cannot take
                // focus.
                CalFunctionSelectorCB.Visible = true;
                CalFunctionSelectorCB.Enabled = true;
                // Drop-down heights are in pixels: 418 for the calibration selector here and 304
                // for the function selector in the other branch.
                CalFunctionSelectorCB.DropDownHeight = 418;
          

            }
            else
            {
                // Any iUser value other than 0 takes this branch, not only 1; qmixCB is hidden in
                // both branches.
                CalFunctionSelectorCB.Visible = false;
                CalFunctionSelectorCB.Enabled = false;
                qmixCB.Visible = false;
                qmixCB.Enabled = false;
                FunctionSelectorCB.Visible = true;
                FunctionSelectorCB.Enabled = true;
                FunctionSelectorCB.DropDownHeight = 304 ;
                
            }

            iTempC = -1;
            // The first eleven hints, slots 0 to 10, are the same for both selector layouts.
            arrMenu[0] = "Select Pipe ID and type.";
            arrMenu[1] = "Select Gas and Flow, Temperature and pressure units.";
            arrMenu[2] = "Load new or improved qTherm gases.";
            arrMenu[3] = "Set up alarm conditions.";
            arrMenu[4] = "Complete Field Diagnostics Suite.";
            arrMenu[5] = "Auto-Adjust meter to match other meters.";
            arrMenu[6] = "Select reference conditions (Standard, Normal and Other).";
            arrMenu[7] = "Set up/Reset/Turn off totalizer and pulse output.";
            arrMenu[8] = "Set a low flow cut off (forcing meter to zero).";
            arrMenu[9] = "Set up analog outputs (4-20 mA 0 and span).";
            arrMenu[10] = "Fine tunes qTherm math using this pressure value.";
            // Only an iUser of exactly 1 adds the output-filter hint at slot 11. Every other value
            // gets the shorter list below.
            if (iUser == 1)
            {
                arrMenu[11] = "Control meter response time using Output Filter.";
                arrMenu[12] = "Save new data, restore to factory data or reboot meter.";
                arrMenu[13] = "Shows meter information like serial number, date of calibration, etc.";
                arrMenu[14] = "Allows you to change meter display language.";
            } else
            {
                // Without the output-filter entry, the last three hints each sit one slot lower:
                // save/restore at 11 instead of 12, information at 12 instead of 13, and language
                // at 13 instead of 14. Slot 14 then stays null.
                arrMenu[11] = "Save new data, restore to factory data or reboot meter.";
                arrMenu[12] = "Shows meter information like serial number, date of calibration, etc.";
                arrMenu[13] = "Allows you to change meter display language.";

            }
            // Any exception from the registration check is caught and dropped, so a failing check
            // never stops the form from opening. The check runs only when iUser is 1 and qFlag is
            // not 2.
            try
            {
                if (iUser == 1 && qFlag !=2)
                {
                    int iAuthorizationstatus = CallaLor.RegistrationChecker.checkActive(106);
                    if (iAuthorizationstatus == 1)
                    {
                    }
                    else
                    {
                    }
                }
                else
                { }
            }
            catch
            {
            }
            if (Program.iRestart == 1)
            {

            }
            else
            {
                // The port form opens first and this form is disabled. It stays disabled until
                // other code enables it again. It is disabled once shown: under Mono a form
                // disabled before its first showing takes no mouse clicks even when enabled again.
                formPort = new Port(this);
                // Show is not modal, so the constructor keeps running. This form is fully built
                // and subscribed while the port form is already open.
                formPort.Show();
                this.Shown += (s, e) => this.Enabled = false;
                // Setting index 1 needs at least two items already in this combo box. With fewer
                // items, WinForms throws ArgumentOutOfRangeException here and construction stops.
                DigitalOutputsCB.SelectedIndex = 1;

                
                // Names are placed by roughness number from 0 to 11; the slot a name sits in is
                // the number the meter uses for it.
                PipeRoughnessUnitsIndex[0] = "PVC";
                PipeRoughnessUnitsIndex[1] = "Glass";
                PipeRoughnessUnitsIndex[2] = "Stainless Steel-UHP";
                PipeRoughnessUnitsIndex[3] = "Stainless Steel-Smooth";
                PipeRoughnessUnitsIndex[4] = "Stainless Steel-Normal";
                PipeRoughnessUnitsIndex[5] = "Stainless Steel-Rough";
                PipeRoughnessUnitsIndex[6] = "Carbon Steel-Smooth";
                PipeRoughnessUnitsIndex[7] = "Carbon Steel-Normal";
                PipeRoughnessUnitsIndex[8] = "Carbon Steel-Rough";
                PipeRoughnessUnitsIndex[9] = "Carbon-Fiber";
                PipeRoughnessUnitsIndex[10] = "Cast-Iron";
                PipeRoughnessUnitsIndex[11] = "Concrete";


                //0 - DEG F
                //1 - DEG C
                //2 - KELVIN
                //3 - DEG RAK
                TemperatureUnitName[0] = "°F";
                TemperatureUnitName[1] = "°C";
                TemperatureUnitName[2] = "K";
                TemperatureUnitName[3] = "°R";

                //0 - PSIA
                //1 - PSIG
                //2 - BAR A
                //3 - BAR G
                //4 - KPA A
                //5 - KPA G
                //6 - KG/CM^2 A
                //7 - KG/CM^2 G
                //8 - IN H2O A
                //9 - IN H2O G
                //10 - MMH2O A
                //11 - MMH2O G
                    pressureUnits[0] = "Psia";
                    pressureUnits[1] = "Psig";
                    pressureUnits[2] = "Bar A";
                    pressureUnits[3] = "Bar G";
                    pressureUnits[4] = "KPa A";
                    pressureUnits[5] = "KPa G";
                    // The escape \x00B2 is the Unicode superscript two and \x2082 the subscript
                    // two, so these labels show a squared centimetre and H₂O in the window.
                    pressureUnits[6] = "Kg/Cm\x00B2 A";
                    pressureUnits[7] = "Kg/Cm\x00B2 G";
                    pressureUnits[8] = "In H\x2082O A";
                    pressureUnits[9] = "In H\x2082O G";
                    pressureUnits[10] = "MM H\x2082O A";
                    pressureUnits[11] = "MM H\x2082O G";
                //0 - SCFS
                //1 - SCFM
                //2 - SCFH
                //3 - SCFD
                //4 - SCFY
                //5 - NCFS
                //6 - NCFM
                //7 - NCFH
                //8 - NCFD
                //9 - NCFY
                //10 - SM3/sec
                //11 - SM3/min
                //12 - SM3/hr
                //13 - SM3/day
                //14 - SM3/yr
                //15 - NM3/sec
                //16 - NM3/min
                //17 - NM3/hr
                //18 - NM3/day
                //19 - NM3/yr 
                //20 - SLPS
                //21 - SLPM
                //22 - SLPH
                //23 - SLPD
                //24 - SLPY
                //25 - NLPS
                //26 - NLPM
                //27 - NLPH
                //28 - NLPD
                //29 - NLPY
                //30 - Lbs/sec
                //31 - Lbs/min
                //32 - Lbs/hr
                //33 - Lbs/day
                //34 - Lbs/yr
                //35 - Kg/sec
                //36 - Kg/min
                //37 - Kg/hr
                //38 - Kg/day
                //39 - Kg/yr
                //40 - SFPS
                //41 - SFPM
                //42 - SFPH
                //43 - SFPD
                //44 - SFPY
                //45 - SMPS
                //46 - SMPM
                //47 - SMPH
                //48 - SMPD
                //49 - SMPY
                //50 - MSCFS
                //51 - MSCFM
                //52 - MSCFH
                //53 - MSCFD
                //54 - MSCFY
                //55 - MMSCFS
                //56 - MMSCFM
                //57 - MMSCFH
                //58 - MMSCFD
                //59 - MMSCFY 
                //60 - KSCFS,
                //61 - KSCFM,
                //62 - KSCFH,
                //63 - KSCFD,
                //64  - KSCFY
                FlowUnitsName[0] = "SCFS";
                // Flow units come in families of five time bases, always in the order sec, min,
                // hr, day, yr. So index / 5 picks the family and index % 5 the time base. For
                // example, 37 / 5 = 7 gives the Kg family, which starts at 35, and 37 % 5 = 2
                // gives hr, so 37 is "Kg/hr".
                FlowUnitsName[1] = "SCFM";
                FlowUnitsName[2] = "SCFH";
                FlowUnitsName[3] = "SCFD";
                FlowUnitsName[4] = "SCFY";
                FlowUnitsName[5] = "NCFS";
                FlowUnitsName[6] = "NCFM";
                FlowUnitsName[7] = "NCFH";
                FlowUnitsName[8] = "NCFD";
                FlowUnitsName[9] = "NCFY";
                FlowUnitsName[10] = "SM3/sec";
                FlowUnitsName[11] = "SM3/min";
                FlowUnitsName[12] = "SM3/hr";
                FlowUnitsName[13] = "SM3/day";
                FlowUnitsName[14] = "SM3/yr";
                FlowUnitsName[15] = "NM3/sec";
                FlowUnitsName[16] = "NM3/min";
                FlowUnitsName[17] = "NM3/hr";
                FlowUnitsName[18] = "NM3/day";
                FlowUnitsName[19] = "NM3/yr";
                FlowUnitsName[20] = "SLPS";
                FlowUnitsName[21] = "SLPM";
                FlowUnitsName[22] = "SLPH";
                FlowUnitsName[23] = "SLPD";
                FlowUnitsName[24] = "SLPY";
                FlowUnitsName[25] = "NLPS";
                FlowUnitsName[26] = "NLPM";
                FlowUnitsName[27] = "NLPH";
                FlowUnitsName[28] = "NLPD";
                FlowUnitsName[29] = "NLPY";
                FlowUnitsName[30] = "Lbs/sec";
                FlowUnitsName[31] = "Lbs/min";
                FlowUnitsName[32] = "Lbs/hr";
                FlowUnitsName[33] = "Lbs/day";
                FlowUnitsName[34] = "Lbs/yr";
                FlowUnitsName[35] = "Kg/sec";
                FlowUnitsName[36] = "Kg/min";
                FlowUnitsName[37] = "Kg/hr";
                FlowUnitsName[38] = "Kg/day";
                FlowUnitsName[39] = "Kg/yr";
                FlowUnitsName[40] = "SFPS";
                FlowUnitsName[41] = "SFPM";
                FlowUnitsName[42] = "SFPH";
                FlowUnitsName[43] = "SFPD";
                FlowUnitsName[44] = "SFPY";
                FlowUnitsName[45] = "SMPS";
                FlowUnitsName[46] = "SMPM";
                FlowUnitsName[47] = "SMPH";
                FlowUnitsName[48] = "SMPD";
                FlowUnitsName[49] = "SMPY";
                FlowUnitsName[50] = "MSCFS";
                FlowUnitsName[51] = "MSCFM";
                FlowUnitsName[52] = "MSCFH";
                FlowUnitsName[53] = "MSCFD";
                FlowUnitsName[54] = "MSCFY";
                FlowUnitsName[55] = "MMSCFS";
                FlowUnitsName[56] = "MMSCFM";
                FlowUnitsName[57] = "MMSCFH";
                FlowUnitsName[58] = "MMSCFD";
                FlowUnitsName[59] = "MMSCFY";
                FlowUnitsName[60] = "KSCFS";
                FlowUnitsName[61] = "KSCFM";
                FlowUnitsName[62] = "KSCFH";
                FlowUnitsName[63] = "KSCFD";
                FlowUnitsName[64] = "KSCFY";

                // Each rate unit maps to its totalized unit by dropping the time base: 37 "Kg/hr"
                // gives "Kg", and 22 "SLPH" gives "SL". Indices 40 to 49 map to "N/A", so those
                // units have no totalizer name.
                FlowTotalizerName[0] = "SCF";
                FlowTotalizerName[1] = "SCF";
                FlowTotalizerName[2] = "SCF";
                FlowTotalizerName[3] = "SCF";
                FlowTotalizerName[4] = "SCF";
                FlowTotalizerName[5] = "NCF";
                FlowTotalizerName[6] = "NCF";
                FlowTotalizerName[7] = "NCF";
                FlowTotalizerName[8] = "NCF";
                FlowTotalizerName[9] = "NCF";
                FlowTotalizerName[10] = "SM3";
                FlowTotalizerName[11] = "SM3";
                FlowTotalizerName[12] = "SM3";
                FlowTotalizerName[13] = "SM3";
                FlowTotalizerName[14] = "SM3";
                FlowTotalizerName[15] = "NM3";
                FlowTotalizerName[16] = "NM3";
                FlowTotalizerName[17] = "NM3";
                FlowTotalizerName[18] = "NM3";
                FlowTotalizerName[19] = "NM3";
                FlowTotalizerName[20] = "SL";
                FlowTotalizerName[21] = "SL";
                FlowTotalizerName[22] = "SL";
                FlowTotalizerName[23] = "SL";
                FlowTotalizerName[24] = "SL";
                FlowTotalizerName[25] = "NL";
                FlowTotalizerName[26] = "NL";
                FlowTotalizerName[27] = "NL";
                FlowTotalizerName[28] = "NL";
                FlowTotalizerName[29] = "NL";
                FlowTotalizerName[30] = "Lbs";
                FlowTotalizerName[31] = "Lbs";
                FlowTotalizerName[32] = "Lbs";
                FlowTotalizerName[33] = "Lbs";
                FlowTotalizerName[34] = "Lbs";
                FlowTotalizerName[35] = "Kg";
                FlowTotalizerName[36] = "Kg";
                FlowTotalizerName[37] = "Kg";
                FlowTotalizerName[38] = "Kg";
                FlowTotalizerName[39] = "Kg";
                FlowTotalizerName[40] = "N/A";
                FlowTotalizerName[41] = "N/A";
                FlowTotalizerName[42] = "N/A";
                FlowTotalizerName[43] = "N/A";
                FlowTotalizerName[44] = "N/A";
                FlowTotalizerName[45] = "N/A";
                FlowTotalizerName[46] = "N/A";
                FlowTotalizerName[47] = "N/A";
                FlowTotalizerName[48] = "N/A";
                FlowTotalizerName[49] = "N/A";
                FlowTotalizerName[50] = "MSCF";
                FlowTotalizerName[51] = "MSCF";
                FlowTotalizerName[52] = "MSCF";
                FlowTotalizerName[53] = "MSCF";
                FlowTotalizerName[54] = "MSCF";
                FlowTotalizerName[55] = "MMSCF";
                FlowTotalizerName[56] = "MMSCF";
                FlowTotalizerName[57] = "MMSCF";
                FlowTotalizerName[58] = "MMSCF";
                FlowTotalizerName[59] = "MMSCF";
                FlowTotalizerName[60] = "KSCF";
                FlowTotalizerName[61] = "KSCF";
                FlowTotalizerName[62] = "KSCF";
                FlowTotalizerName[63] = "KSCF";
                FlowTotalizerName[64] = "KSCF";

                // Both the calibration-point event and the actual full-scale spline event run
                // SplineFullScaleEventHandler.
                SplineEventParser.getInstance().SplineCaliPointsEvent += SplineFullScaleEventHandler;

                SplineEventParser.getInstance().SplineActualEvent += SplineFullScaleEventHandler;

                /////////////////// SPLINE //////////////////
                SplineEventParser.getInstance().SplinePrsPEvent += SplineEventHandler;

                //////////////////// GAS ////////////////
                GasEventParser.getInstance().GasNameEvent += GasEventHandler;

                GasEventParser.getInstance().GasFullScaleEvent += GasEventHandler;

                GasEventParser.getInstance().GasGnicEvent += GasEventHandler;

                SplineEventParser.getInstance().SplineMeasuredEvent += GasEventHandler;

                //////////////////// RUNTIME ////////////////
                RuntimeEventParser.getInstance().RuntimeFlowEvent += RuntimeEventHandler;

                RuntimeEventParser.getInstance().RuntimeTempEvent += RuntimeEventHandler;

                RuntimeEventParser.getInstance().RuntimePresEvent += RuntimeEventHandler;

                //////////////////// INFO ////////////////
                InfoEventParser.getInstance().InfoPasswordEvent += InfoEventGenericParser;
                InfoEventParser.getInstance().InfoSerialNumberEvent += InfoEventGenericParser;
                InfoEventParser.getInstance().InfoVersionEvent += InfoEventGenericParser;
                InfoEventParser.getInstance().InfoCaliDateEvent += InfoEventGenericParser;
                InfoEventParser.getInstance().InfoCaliTimeEvent += InfoEventGenericParser;
                InfoEventParser.getInstance().InfoTagEvent += InfoEventGenericParser;
                InfoEventParser.getInstance().InfoFwdtEvent += InfoEventGenericParser;
                InfoEventParser.getInstance().InfoFwtmEvent += InfoEventGenericParser;
                InfoEventParser.getInstance().InfoMdudEvent += InfoEventGenericParser;
                InfoEventParser.getInstance().InfoMmadEvent += InfoEventGenericParser;
                InfoEventParser.getInstance().InfoMpcvEvent += InfoEventGenericParser;

                InfoEventParser.getInstance().InfoTypeEvent += InfoEventGenericParser;

                /////////////////// PACKET ////////////////////
                PacketEventParser.getInstance().PacketFlTmEvent += PacketEventHandler;

                /////////////////// SPLINE //////////////////
                SplineEventParser.getInstance().SplinePrsPEvent += SplineEventHandler;

                /////////////////// USER //////////////////
                UserEventParser.getInstance().UserGasiEvent += UserEventHandler;
                UserEventParser.getInstance().UserGuniEvent += UserEventHandler;
                UserEventParser.getInstance().UserTemiEvent += UserEventHandler;
                UserEventParser.getInstance().UserPrsiEvent += UserEventHandler;

                /////////////////// TOTALIZER //////////////////
                TotalizerEventParser.getInstance().TotalizerTuntEvent += TotalizerEventHandler;
                TotalizerEventParser.getInstance().TotalizerTotlEvent += TotalizerEventHandler;

                /////////////////// ALARM //////////////////
                AlarmEventParser.getInstance().AlarmModeEvent += AlarmEventHandler; // mode
                AlarmEventParser.getInstance().AlarmActvEvent += AlarmEventHandler;
                AlarmEventParser.getInstance().AlarmStatEvent += AlarmEventHandler; // stat
                AlarmEventParser.getInstance().AlarmFlowHighEvent += AlarmEventHandler; // fmax
                AlarmEventParser.getInstance().AlarmFlowLowEvent += AlarmEventHandler; // fmin
                AlarmEventParser.getInstance().AlarmTempLowEvent += AlarmEventHandler; // tmin
                AlarmEventParser.getInstance().AlarmTempHighEvent += AlarmEventHandler; // tmax
                AlarmEventParser.getInstance().AlarmPressureLowEvent += AlarmEventHandler;   // pmin
                AlarmEventParser.getInstance().AlarmPressureHighEvent += AlarmEventHandler; // pmax
                AlarmEventParser.getInstance().AlarmTotalizerLowEvent += AlarmEventHandler; // ttyp
                AlarmEventParser.getInstance().AlarmTotalizerHighEvent += AlarmEventHandler; // ttyp

                /////////////////// UTIL //////////////////
                UtilEventParser.getInstance().UtilGasnEvent += RuntimeEventHandler;

                /////////////////// PIPE ID //////////////////
                PipeEventParser.getInstance().PipeDiamEvent += PipeEventHandler;    // 0-3.0007      Internal Diameter of Meter Piping
                PipeEventParser.getInstance().PipeDuidEvent += PipeEventHandler;    // 0-639 or 65535    Internal Diameter Units (Enumerated)
                PipeEventParser.getInstance().PipeRougEvent += PipeEventHandler;        // 0-10 or 65535 
               

                /////////////////// PRESSURE ////////////////////
                PressureChannelEventParser.getInstance().PressureChannelEnabEvent += PressureChannelEventHandler;
                PressureChannelEventParser.getInstance().PressureChannelXdcrEvent += PressureChannelEventHandler;

                /////////////////// OUTDAC ////////////////////
                OutDACEventParser.getInstance().OutDACPrslEvent += OutDacEventHandler;
                OutDACEventParser.getInstance().OutDACPrshEvent += OutDacEventHandler;
                OutDACEventParser.getInstance().OutDACTmplEvent += OutDacEventHandler;
                OutDACEventParser.getInstance().OutDACTmphEvent += OutDacEventHandler;


                /////////////////// CONSTANTS ////////////////////
                MeterConstantsEventParser.getInstance().MeterConstantsCGasEvent += ConstantsEventHandler;
                /////////////////// END OF EVENTS ////////////////////
           

                Flowtimer.Interval = 2000;
                Flowtimer.Enabled = true;


                MainMenuTimer.Interval = 2000;
                MainMenuTimer.Enabled = true;
                // The serial-port timer also ticks every 2 s, starting from the end of the
                // constructor.
                timerforSerialPort.Interval = 2000;
                timerforSerialPort.Start();

                // Only the 150 ms interval and the IncreaseProgressBar tick handler are set here.
                // This constructor does not start timerStatusBar.
                timerStatusBar.Interval = 150;
                timerStatusBar.Tick +=new EventHandler(IncreaseProgressBar);

                // noPipe is reset to 0 only on this normal-start path.
                noPipe = 0;
            }
        
        }
        //if false, then the application is up-to-date and does not need to be updated
        //if true, a newer version is available
        private bool CheckForUpdateAvailable()
        {
            Uri updateLocation = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.UpdateLocation;
            // Shows the manifest address in a modal box before downloading, and the method waits
            // until that box is closed.
            MessageBox.Show(updateLocation.ToString());
            WebClient client = new WebClient();
            // The downloaded bytes are decoded as UTF-8 before the text is parsed.
            client.Encoding = System.Text.Encoding.UTF8;
            string xmlString = client.DownloadString(updateLocation);
            // Anything before the first '<', such as leading whitespace or a byte-order mark, is
            // cut off so LoadXml starts at markup. If the text has no '<', IndexOfAny returns -1
            // and Substring(-1) throws ArgumentOutOfRangeException.
            int index = xmlString.IndexOfAny(new char[] { '<' });
            xmlString = xmlString.Substring(index);
            Version updateVersion;
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml(xmlString);
            // Matches elements by tag name anywhere in the document. Only the first match is used,
            // so a manifest with several such elements is judged by the first one.
            System.Xml.XmlNodeList assemblyIdentifiers = doc.GetElementsByTagName("assemblyIdentity");
            if (assemblyIdentifiers == null || assemblyIdentifiers.Count <= 0)
            {
                throw new System.Xml.XmlException("Could not read the xml manifest file, which is required to check if an update is available.");
            }

            System.Xml.XmlNode currentAssemblyIdentity = assemblyIdentifiers[0];
            // If the first element has no version attribute, Attributes["version"] is null and
            // reading Value throws NullReferenceException. A version string that is not two to
            // four numeric parts makes the Version constructor throw.
            updateVersion = new Version(currentAssemblyIdentity.Attributes["version"].Value);
            if (updateVersion > System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion)
            {
                return true;
            }
            return false;

        }
    } // of class MainMenu


} // of NameSpace
