/*
 * Provides a Windows Forms window that reads gas and spline settings from a meter and shows them
 * in text boxes. The constructor subscribes the form's handlers to the singleton gas, spline and
 * info event parsers, then sends the version and full-scale reads. GasLoad_Load creates the local
 * gas folder, lists local gases, sends the calibration, profile and name reads, and keeps a timed
 * progress window open while replies come in. Each reply is a semicolon-separated message. A
 * handler splits it, takes the slot digit, keyword and value, and writes the value to a control
 * through the cLib helper. State shared across replies is iVers and FS, both indexed by slot, and
 * sFP, the last profile value. The slot mapping for iVers depends on the user level chosen in the
 * constructor.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using I640RS232;
using System.Deployment.Application;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using FentaVia.EventSupport;

namespace FentaVia.Validator
{
    public partial class GasLoad : Form
    {
        int iArch = 0;
        /// <summary>
        /// Meter handed in by the constructor; every read in this form goes through its ReadMeter
        /// with a prefix and a query of the form ";[slot];keyword".
        /// </summary>
        private Meter mt = null;
        /// <summary>
        /// Reset to 0 each time GasLoad_Load runs.
        /// </summary>
        private int gIndex = 0;
        /// <summary>
        /// Sized by the fieldCount constant when the form is constructed.
        /// </summary>
        private string[] gasData = new string[fieldCount];
        private string cals = "";

        /// <summary>
        /// Every handler update of a control goes through this helper rather than setting the
        /// control's properties directly; the helper is given the control, the text and, for
        /// numbers, a format string.
        /// </summary>
        private CalibrationLibrary.CaliLibrary cLib = new CalibrationLibrary.CaliLibrary();

        int newVer;
        string thisPact;
        string sFP;
        string iCal;
        private int iTool = 0;
        private int Index = 0;
        private int inProg = 0;
        /// <summary>
        /// Gas file version per slot, filled by Gasr replies; the constructor makes it 4 long for
        /// iUser 0 and 3 long otherwise, and the Gasr case in GasEventHandler maps slots to entries
        /// by that length.
        /// </summary>
        int[] iVers;
        int newCredits;
        string credurl;
        string suburl;
        /// <summary>
        /// Full-scale value for each slot 0 to 3, written by the Flsc replies that the constructor
        /// requests for all four slots.
        /// </summary>
        double[] FS = new double[4];
        public int iPhone = 0;
        /// <summary>
        /// Nine tips created and configured by AddToolTips and switched off by RemToolTips; they
        /// stay null until AddToolTips has run.
        /// </summary>
        private ToolTip ToolTip0;
        private ToolTip ToolTip1;
        private ToolTip ToolTip2;
        private ToolTip ToolTip3;
        private ToolTip ToolTip4;
        private ToolTip ToolTip5;
        private ToolTip ToolTip6;
        private ToolTip ToolTip7;
        private ToolTip ToolTip8;

        private string Chars = @"NPQRSTUVWXYZabcdefghjkm0123456789ABCDEFGHJKLMnpqrstuvwxyz";
        /// <summary>
        /// Progress window shown during GasLoad_Load; a new one is created on each load and closed
        /// before that handler returns.
        /// </summary>
        private Progress thisProg;
        private Loading thisLoad;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Controls created by InitializeComponent; the event handlers below fill the text boxes
        /// from meter replies, one box per keyword or per array element.
        /// </summary>
        private Label label1;
        private Label label2;
        private Button select;
        private ListView remgas;
        private Button loadgas;
        private ComboBox gasIndex;
        private Label label3;
        private Button downgas;
        private Button ExitButton;
        private System.ComponentModel.BackgroundWorker worker;
        private Button upload;
        private ComboBox lockCalCB;
        private Label label39;
        private Button removeGas;
        private Button savegas;
        private Label Version;
        private TextBox textSIPName;
        private Label label41;
        private TextBox ZeroCutoffTB;
        private Label label4;

        private Label label28;
        /// <summary>
        /// BTextBox1 to BTextBox17 show elements [0] to [16] of the b array in order, so
        /// BTextBox(n) holds element n-1.
        /// </summary>
        private TextBox BTextBox17;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private TextBox BTextBox16;
        private TextBox BTextBox15;
        private TextBox BTextBox14;
        private TextBox BTextBox13;
        private TextBox BTextBox12;
        private TextBox BTextBox11;
        private TextBox BTextBox10;
        private Label label26;
        private TextBox BTextBox9;
        private Label label25;
        private TextBox BTextBox8;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private TextBox BTextBox7;
        private TextBox BTextBox6;
        private TextBox BTextBox5;
        private TextBox BTextBox4;
        private TextBox BTextBox3;
        private TextBox BTextBox2;
        private TextBox BTextBox1;
        private Label label24;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        /// <summary>
        /// BPrTextBox1 to BPrTextBox7 show BPr elements [0] to [6]; the AMu and Ak boxes follow the
        /// same box-to-element order.
        /// </summary>
        private TextBox BPrTextBox7;
        private TextBox BPrTextBox6;
        private TextBox BPrTextBox5;
        private TextBox BPrTextBox4;
        private TextBox BPrTextBox3;
        private TextBox BPrTextBox2;
        private TextBox BPrTextBox1;
        private Label label9;
        private TextBox AMuTextBox7;
        private TextBox AMuTextBox6;
        private TextBox AMuTextBox5;
        private TextBox AMuTextBox4;
        private TextBox AMuTextBox3;
        private TextBox AMuTextBox2;
        private TextBox AMuTextBox1;
        private Label label8;
        private TextBox AkTextBox7;
        private TextBox AkTextBox6;
        private TextBox AkTextBox5;
        private TextBox AkTextBox4;
        private TextBox AkTextBox3;
        private TextBox AkTextBox2;
        private TextBox AkTextBox1;
        private Label label7;
        /// <summary>
        /// AzTextBox1 receives Az element [0] and AzTextBox2 receives every other Az element.
        /// </summary>
        private TextBox AzTextBox2;
        private TextBox AzTextBox1;
        private Label label6;
        private TextBox RgTextBox;
        private Label label5;
        private TextBox FullscaleTextBox;
        private Label label27;
        private TextBox GasNameTextBox;
        private Label label36;
        private Label label45;
        /// <summary>
        /// Its item order has to match the numeric Type values the meter sends, because
        /// InfoEventGenericParser uses that value directly as the selected index.
        /// </summary>
        private ComboBox mType;
        /// <summary>
        /// Checked when the last Pact reply was anything other than "0", unchecked when it was "0".
        /// </summary>
        private CheckBox fpAct;
        private Label label37;
        private TextBox T1WattsTB;
        private Label label38;
        private TextBox pressurePTB;
        private Label label40;
        /// <summary>
        /// Shows the Prof value, or shows "Auto" and is disabled when the last Pact reply was "0".
        /// </summary>
        private TextBox splineProfileTB;
        private Label label42;
        private Label label43;
        private TextBox splineSpanTB;
        /// <summary>
        /// MeasuredTextBox1 to MeasuredTextBox10 show Meas elements [0] to [9], each with four
        /// decimals.
        /// </summary>
        private TextBox MeasuredTextBox3;
        private Label label44;
        private TextBox CaliPointsTextBox;
        private Label label55;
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
        private Label label56;
        private Label label57;
        /// <summary>
        /// ActualTextBox1 to ActualTextBox10 show Actl elements [0] to [9], each with four
        /// decimals.
        /// </summary>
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
        private SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Timer timerStatusBar;
        private Button qThermDown;
        private Label label59;
        private System.ComponentModel.BackgroundWorker bw;
        private ListView localgas;
        private ColumnHeader Mix;
        private ColumnHeader Type;
        private Label account;
        private Label label68;
        private Label credit;
        private Label label66;

        /// <summary>
        /// Builds the controls, binds the form to the given meter, prepares the remote list and
        /// subscribes the handlers, then sends the first reads; the user level decides whether slot
        /// 0 is read and whether upload is offered.
        /// </summary>
        public GasLoad(Meter meter)
        {
            InitializeComponent();
            mt = meter;
            // The window title carries the serial number held by MainMenu, so it reflects
            // whichever meter MainMenu last recorded.
            this.Text = "My Gases Database [" + MainMenu.sSerial + "]";
            remgas.Items.Clear();
            remgas.View = View.Details;
            remgas.Columns.Add("GasFile");
            // The single column is four pixels narrower than the list so that it fits inside the
            // border; with the header hidden, the list shows a plain column of file names.
            remgas.Columns[0].Width = remgas.Width - 4;
            remgas.HeaderStyle = ColumnHeaderStyle.None;

            #region Gas Event Parser Event Handling
            // This handler is attached twice, here and again for the spline Pact event below, so
            // each Pact reply is processed twice; the repeat gives the same display.
            GasEventParser.getInstance().GasNameEvent += new MeterDelegate(GasLoadEventHandler);
            // Cald replies, requested in GasLoad_Load, are routed to GasLoadEventHandler and not
            // to GasEventHandler.
            GasEventParser.getInstance().GasCaldEvent += new MeterDelegate(GasLoadEventHandler);
            SplineEventParser.getInstance().SplinePactEvent += new MeterDelegate(SplineEventHandler);

            // GasNameEvent also feeds GasLoadEventHandler above, so each Name reply reaches both
            // handlers.
            GasEventParser.getInstance().GasNameEvent += new MeterDelegate(GasEventHandler);
            // The gas events here all share GasEventHandler, which tells them apart by the keyword
            // in the third field of the message rather than by which event fired.
            GasEventParser.getInstance().GasFullScaleEvent += new MeterDelegate(GasEventHandler);
            GasEventParser.getInstance().GasZeroCutoffEvent += new MeterDelegate(GasEventHandler);
            GasEventParser.getInstance().GasAkEvent += new MeterDelegate(GasEventHandler);
            GasEventParser.getInstance().GasAMuEvent += new MeterDelegate(GasEventHandler);
            GasEventParser.getInstance().GasBPrEvent += new MeterDelegate(GasEventHandler);
            GasEventParser.getInstance().GasAzEvent += new MeterDelegate(GasEventHandler);
            GasEventParser.getInstance().GasRgEvent += new MeterDelegate(GasEventHandler);
            // Replies for the b array come through this event and reach the "b" case, which has
            // seventeen elements.
            GasEventParser.getInstance().GasbEvent += new MeterDelegate(GasEventHandler);
            // Gnic replies fill the SIP name box.
            GasEventParser.getInstance().GasGnicEvent += new MeterDelegate(GasEventHandler);
            GasEventParser.getInstance().GasGasrEvent += new MeterDelegate(GasEventHandler);

            // The spline events likewise share SplineEventHandler, which switches on the keyword
            // field in the same way.
            SplineEventParser.getInstance().SplineCaliPointsEvent += new MeterDelegate(SplineEventHandler);
            SplineEventParser.getInstance().SplineMeasuredEvent += new MeterDelegate(SplineEventHandler);
            SplineEventParser.getInstance().SplineActualEvent += new MeterDelegate(SplineEventHandler);
            SplineEventParser.getInstance().SplineAEvent += new MeterDelegate(SplineEventHandler);
            SplineEventParser.getInstance().SplineBEvent += new MeterDelegate(SplineEventHandler);
            SplineEventParser.getInstance().SplineCEvent += new MeterDelegate(SplineEventHandler);
            SplineEventParser.getInstance().SplineSpanEvent += new MeterDelegate(SplineEventHandler);
            SplineEventParser.getInstance().SplineProfEvent += new MeterDelegate(SplineEventHandler);
            SplineEventParser.getInstance().SplinePrsPEvent += new MeterDelegate(SplineEventHandler);
            SplineEventParser.getInstance().SplinePactEvent += new MeterDelegate(SplineEventHandler);
            #endregion Gas Event Paraser Event Handling

            #region Info Event Parser event handling
            // Only the T1wt and Type info events are subscribed; both go to the info parser
            // handler.
            InfoEventParser.getInstance().InfoT1wtEvent += new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoTypeEvent += new MeterDelegate(InfoEventGenericParser);
            #endregion Info Event Parser Event Handling

            // Only the admin user (iUser 0) may see slot 0 and upload; the size of iVers must
            // follow this choice, since the Gasr handler indexes it differently per user.
            if (MainMenu.iUser == 0)
            {
                // Only this path requests slot 0's version, so only the admin layout of iVers ever
                // receives a slot-0 value.
                mt.ReadMeter("Gas_", ";[0];Gasr");
                // The upload button is shown and enabled only for the admin user; other users get
                // it hidden and disabled.
                upload.Enabled = true;
                upload.Visible = true;
                iVers = new int[4];
                // Adds an extra slot entry to the location list for the admin user only.
                gasIndex.Items.Add("N/A");
            }
            else
            {
                upload.Enabled = false;
                upload.Visible = false;
                iVers = new int[3];
            }
            // These requests are only sent here; the replies arrive later through the event
            // handlers above, which must be attached first.
            mt.ReadMeter("Gas_", ";[1];Gasr");
            mt.ReadMeter("Gas_", ";[2];Gasr");
            mt.ReadMeter("Gas_", ";[3];Gasr");
            // Full-scale is read for slots 0 to 3 for every user, including slot 0 for non-admin
            // users, so FS fills all four entries whatever the user level.
            mt.ReadMeter("Gas_", ";[0];Flsc");
            mt.ReadMeter("Gas_", ";[1];Flsc");
            mt.ReadMeter("Gas_", ";[2];Flsc");
            mt.ReadMeter("Gas_", ";[3];Flsc");
        }

        /// <summary>
        /// Creates the nine tips and attaches each to one control. Label1 and localgas carry nearly
        /// the same text, but their stated folder paths differ. Downgas, label2 and remgas share
        /// one text, and loadgas and gasIndex share another.
        /// </summary>
        private void AddToolTips()
        {
            ToolTip0 = new ToolTip();
            ToolTip0.SetToolTip(label1, "All Gas Files saved on your computer are displayed in the ‘Local Gases’ window." + '\n' +
                                        "These are not necessarily the gas files in your meter, but ones you have downloaded from the Northwind Server previously." + '\n' +
                                        "If you have never done so, this area will be blank." + '\n' +
                                        "Files are saved in {Application Directory}\\gas.");
            ToolTip1 = new ToolTip();
            ToolTip1.SetToolTip(downgas, "By clicking the ‘List Remote Files’ button, the Remote Gas window is populated with gas files available for download." + '\n' +
                                        "You must have an internet connection to connect to the Northwind server." + '\n' +
                                        "If the gas file is a newer version than a corresponding local file or is not present locally, then it appears in red." + '\n' +
                                        "Files that are already saved locally are black.");
            ToolTip2 = new ToolTip();
            ToolTip2.SetToolTip(select, "To download a remote gas file, the file is selected in the Remote Gas window and the arrow button is clicked." + '\n' +
                                        "Once the download is completed, the gas file will appear in the Local Gases window and will no longer appear as red in the Remote gases window.");
            ToolTip3 = new ToolTip();
            ToolTip3.SetToolTip(loadgas, "To load a gas into one of the three available slots (Air is in Slot 1 and cannot be changed), select the gas to be replaced in ‘Gas’ dropdown on the left and click the ‘Load Gas’ button." + '\n' +
                                        "You will see a progress bar indicating the upload status." + '\n' +
                                        "Upon completion your old qTherm gas will have been replaced!");
            ToolTip4 = new ToolTip();
            ToolTip4.SetToolTip(ExitButton, "Click exit to return to the previous screen.");
            ToolTip5 = new ToolTip();
            ToolTip5.SetToolTip(label2, "By clicking the ‘List Remote Files’ button, the Remote Gas window is populated with gas files available for download." + '\n' +
                                        "You must have an internet connection to connect to the Northwind server." + '\n' +
                                        "If the gas file is a newer version than a corresponding local file or is not present locally, then it appears in red." + '\n' +
                                        "Files that are already saved locally are black.");
            ToolTip6 = new ToolTip();
            ToolTip6.SetToolTip(localgas, "All Gas Files saved on your computer are displayed in the ‘Local Gases’ window." + '\n' +
                                        "These are not necessarily the gas files in your meter, but ones you have downloaded from the Northwind Server previously." + '\n' +
                                        "If you have never done so, this area will be blank." + '\n' +
                                        "Most recent version files are saved in {Application Directory}\\640i\\gas.");
            ToolTip7 = new ToolTip();
            ToolTip7.SetToolTip(remgas, "By clicking the ‘List Remote Files’ button, the Remote Gas window is populated with gas files available for download." + '\n' +
                                        "You must have an internet connection to connect to the Northwind server." + '\n' +
                                        "If the gas file is a newer version than a corresponding local file or is not present locally, then it appears in red." + '\n' +
                                        "Files that are already saved locally are black.");
            ToolTip8 = new ToolTip();
            ToolTip8.SetToolTip(gasIndex, "To load a gas into one of the three available slots (Air is in Slot 1 and cannot be changed), select the gas to be replaced in ‘Gas’ dropdown on the left and click the ‘Load Gas’ button." + '\n' +
                                        "You will see a progress bar indicating the upload status." + '\n' +
                                        "Upon completion your old qTherm gas will have been replaced!");
            // Fifteen seconds keeps the long multi-line tips readable; the ToolTip default is
            // shorter.
            ToolTip0.AutoPopDelay = 15000;
            ToolTip1.AutoPopDelay = 15000;
            ToolTip2.AutoPopDelay = 15000;
            ToolTip3.AutoPopDelay = 15000;
            ToolTip4.AutoPopDelay = 15000;
            ToolTip5.AutoPopDelay = 15000;
            ToolTip6.AutoPopDelay = 15000;
            ToolTip7.AutoPopDelay = 15000;
            ToolTip8.AutoPopDelay = 15000;
        }

        /// <summary>
        /// Setting Active to false hides the tips but keeps their text, so setting Active back to
        /// true shows them again.
        /// </summary>
        private void RemToolTips()
        {
            // Tips are only deactivated, not disposed; AddToolTips must have run first or these
            // fields are null.
            ToolTip0.Active = false;
            ToolTip1.Active = false;
            ToolTip2.Active = false;
            ToolTip3.Active = false;
            ToolTip4.Active = false;
            ToolTip5.Active = false;
            ToolTip6.Active = false;
            ToolTip7.Active = false;
            ToolTip8.Active = false;
        }

        /// <summary>
        /// Empty click handler; clicking label1 does nothing.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {

        }

        #region GasLoad_Load
        // Load local gases.
        private void GasLoad_Load(object sender, EventArgs e)
        {
            // The local gas folder is created on first use so that localList can enumerate it.
            // The folder's paths use '/': under Mono, MONO_IOMAP maps backslashes only where a
            // file is opened, not in folder calls, File.Exists, Move or Delete; Windows takes both.
            if (!Directory.Exists(@"C:/FentaVia/640i/gas"))
            {
                Directory.CreateDirectory(@"C:/FentaVia/640i/gas");
            }

            localList();
            // Slot selection state starts again from 0 on every load.
            gIndex = 0;
            if (MainMenu.iUser == 0)
            {
                // As in the constructor, slot 0 is read only for the admin user.
                mt.ReadMeter("Gas_", ";[0];Cald");
            }
            mt.ReadMeter("Gas_", ";[1];Cald");
            mt.ReadMeter("Gas_", ";[2];Cald");
            mt.ReadMeter("Gas_", ";[3];Cald");
            // Reads the profile setting of the gas currently selected on the main menu, not of
            // every slot.
            mt.ReadMeter("Spln", ";[" + MainMenu.gasIndex.ToString() + "];Pact");

            // The progress window counts eight half-second steps, about four seconds, giving the
            // meter time to answer the Name requests; the replies are handled asynchronously, so
            // they may still arrive after it closes.
            thisProg = new Progress(8, "Reading Gases...");
            thisProg.Show();

            if (MainMenu.iUser == 0)
            { mt.ReadMeter("Gas_", ";[0];Name"); }
            mt.ReadMeter("Gas_", ";[1];Name");
            mt.ReadMeter("Gas_", ";[2];Name");
            mt.ReadMeter("Gas_", ";[3];Name");
            // The Increment and Sleep calls alternate in a fixed sequence matching the 8 passed to
            // Progress; changing that count means adding or removing matching Increment calls.
            thisProg.Increment();
            System.Threading.Thread.Sleep(500);
            thisProg.Increment();
            System.Threading.Thread.Sleep(500);
            thisProg.Increment();
            System.Threading.Thread.Sleep(500);
            thisProg.Increment();
            System.Threading.Thread.Sleep(500);
            thisProg.Increment();
            System.Threading.Thread.Sleep(500);
            thisProg.Increment();
            System.Threading.Thread.Sleep(500);
            thisProg.Increment();
            System.Threading.Thread.Sleep(500);
            thisProg.Increment();
            System.Threading.Thread.Sleep(500);
            // The window is closed only after the last sleep, so it stays visible for the full
            // wait.
            thisProg.Close();

            // The location box starts with a prompt instead of a slot, so the user must pick a
            // slot before loading.
            gasIndex.Text = "Choose New Gas Location…";
            // The calibration lock combo box and its label39 are hidden and disabled on every
            // load; nothing in this load path shows them again.
            lockCalCB.Enabled = false;
            lockCalCB.Visible = false;
            label39.Visible = false;
        }
        #endregion GasLoad_Load

        #region Info Event Generic Parser handlers
        /// <summary>
        /// Handles the T1wt and Type info replies. A message with any other keyword matches no case
        /// and is ignored without a message box, unlike the gas and spline handlers.
        /// </summary>
        public void InfoEventGenericParser(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            // Info messages use three fields, keyword in field 1 and value in field 2, with no
            // slot index, unlike gas and spline messages.
            string[] strEvent = e.Data.Split(new char[] { ';' });
            string getSet = strEvent[1];
            string value = strEvent[2];
            switch (getSet)
            {
                case "T1wt":
                    // The wattage is shown as received, with no format string.
                    cLib.SetTextBox(T1WattsTB, value);
                    break;
                case "Type":
                    // The meter type value is used directly as the combo box index, so it must
                    // match the order of the items in mType.
                    cLib.SetSelectedIndexComboBox(mType, Convert.ToInt16(value));
                    break;
            }
        }
        #endregion InfoEventGenericParser

        #region Gas Event Handlers

        /// <summary>
        /// Splits each gas reply into slot, keyword, value and an optional value, then writes to
        /// the matching control. Scalar keywords write the value. Array keywords use the bracketed
        /// element index in the value to pick a box and write the optional value. Apart from Gasr
        /// and Flsc, replies from every slot land in the same boxes, so each box ends up with the
        /// reply that arrived last.
        /// </summary>
        public void GasEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] strEvent = e.Data.Split(new char[] { ';' });
            // The slot number is taken from the second character of the second field, so a message
            // like "Gas_;[2];Flsc;..." gives 2; this only works for single-digit slots 0 to 9, and
            // a field shorter than two characters throws.
            int index = (int)(strEvent[1][1] - (Char)0x30);
            string getSet = strEvent[2];
            // Holds the scalar value for scalar keywords, and the bracketed element index such as
            // "[3]" for array keywords.
            string value = strEvent[3];
            string optionalValue = null;
            // Array coefficients arrive as five fields, with the element index in field 3 (e.g.
            // "[4]") and the number in field 4; scalar values have only four fields and
            // optionalValue stays null.
            if (strEvent.Length == 5)
            {
                // For example "Gas_;[1];Ak;[3];0.25" splits into five fields, giving value "[3]"
                // and optionalValue "0.25", which the Ak case writes to AkTextBox4.
                optionalValue = strEvent[4];
            }
            switch (getSet)
            {
                case "Gnic":
                    // The Gnic value is shown as received in the SIP name box.
                    cLib.SetTextBox(textSIPName, value);
                    break;
                case "Gasr":
                    if (MainMenu.iUser == 0)
                    {
                        // The admin user (iUser 0) reads slot 0 as well, so iVers has four entries
                        // and slot N maps to iVers[N]; other users never read slot 0 and iVers has
                        // three entries, so slot N maps to iVers[N-1].
                        if (index == 0) iVers[0] = Convert.ToInt32(value);
                        else if (index == 1) iVers[1] = Convert.ToInt32(value);
                        else if (index == 2) iVers[2] = Convert.ToInt32(value);
                        else if (index == 3) iVers[3] = Convert.ToInt32(value);
                        // The Version label shows whichever Gasr reply arrived last, not the
                        // version of the selected slot.
                        cLib.SetTextLabel(Version, value);
                    }
                    else
                    {
                        // Offset by one because slot 0 is not read for this user; a slot-0 Gasr
                        // reply here matches none of the branches, and only the Version label is
                        // updated.
                        if (index == 1) iVers[0] = Convert.ToInt32(value);
                        else if (index == 2) iVers[1] = Convert.ToInt32(value);
                        else if (index == 3) iVers[2] = Convert.ToInt32(value);
                        cLib.SetTextLabel(Version, value);
                    }
                    break;

                case "Name":
                    // Name replies from up to four slots all write this one box, so it ends up
                    // showing the name from the last reply to arrive.
                    cLib.SetTextBox(GasNameTextBox, value);
                    break;
                case "Flsc":
                    // FS has four entries, one per slot 0 to 3; a slot digit above 3 would index
                    // past the end and throw.
                    FS[index] = Convert.ToDouble(value);
                    // The array keeps each slot's full-scale, but the text box shows only the last
                    // Flsc reply received.
                    cLib.SetTextBox(FullscaleTextBox, value);
                    break;
                case "Rg":
                    // Rg is a scalar shown as received.
                    cLib.SetTextBox(RgTextBox, value);
                    break;
                case "Zcut":
                    // The zero-cutoff value is shown as received, with no format string.
                    cLib.SetTextBox(ZeroCutoffTB, value);
                    break;
                case "Az":
                    // Az has only two elements; any index other than "[0]" is written to the
                    // second box.
                    if (value == "[0]") cLib.SetTextBox(AzTextBox1, optionalValue);
                    else cLib.SetTextBox(AzTextBox2, optionalValue);
                    break;
                case "Ak":
                    switch (value)
                    {
                        // An Ak element index of [7] or above matches no inner case and is dropped
                        // without a message, because the message box belongs only to the outer
                        // switch.
                        case "[0]":
                            cLib.SetTextBox(AkTextBox1, optionalValue);
                            break;
                        case "[1]":
                            cLib.SetTextBox(AkTextBox2, optionalValue);
                            break;
                        case "[2]":
                            cLib.SetTextBox(AkTextBox3, optionalValue);
                            break;
                        case "[3]":
                            cLib.SetTextBox(AkTextBox4, optionalValue);
                            break;
                        case "[4]":
                            cLib.SetTextBox(AkTextBox5, optionalValue);
                            break;
                        case "[5]":
                            cLib.SetTextBox(AkTextBox6, optionalValue);
                            break;
                        case "[6]":
                            cLib.SetTextBox(AkTextBox7, optionalValue);
                            break;
                    }
                    break;
                case "AMu":
                    switch (value)
                    {
                        case "[0]":
                            cLib.SetTextBox(AMuTextBox1, optionalValue);
                            break;
                        case "[1]":
                            cLib.SetTextBox(AMuTextBox2, optionalValue);
                            break;
                        case "[2]":
                            cLib.SetTextBox(AMuTextBox3, optionalValue);
                            break;
                        case "[3]":
                            cLib.SetTextBox(AMuTextBox4, optionalValue);
                            break;
                        case "[4]":
                            cLib.SetTextBox(AMuTextBox5, optionalValue);
                            break;
                        case "[5]":
                            cLib.SetTextBox(AMuTextBox6, optionalValue);
                            break;
                        case "[6]":
                            cLib.SetTextBox(AMuTextBox7, optionalValue);
                            break;
                    }
                    break;
                case "BPr":
                    switch (value)
                    {
                        case "[0]":
                            cLib.SetTextBox(BPrTextBox1, optionalValue);
                            break;
                        case "[1]":
                            cLib.SetTextBox(BPrTextBox2, optionalValue);
                            break;
                        case "[2]":
                            cLib.SetTextBox(BPrTextBox3, optionalValue);
                            break;
                        case "[3]":
                            cLib.SetTextBox(BPrTextBox4, optionalValue);
                            break;
                        case "[4]":
                            cLib.SetTextBox(BPrTextBox5, optionalValue);
                            break;
                        case "[5]":
                            cLib.SetTextBox(BPrTextBox6, optionalValue);
                            break;
                        case "[6]":
                            cLib.SetTextBox(BPrTextBox7, optionalValue);
                            break;
                    }
                    break;
                case "b":
                    switch (value)
                    {
                        case "[0]":
                            // The third argument is a format string passed to the helper; "f6"
                            // matches the standard fixed-point format with six decimals.
                            cLib.SetTextBox(BTextBox1, optionalValue, "f6");
                            break;
                        case "[1]":
                            cLib.SetTextBox(BTextBox2, optionalValue, "f6");
                            break;
                        case "[2]":
                            cLib.SetTextBox(BTextBox3, optionalValue, "f6");
                            break;
                        case "[3]":
                            cLib.SetTextBox(BTextBox4, optionalValue, "f6");
                            break;
                        case "[4]":
                            cLib.SetTextBox(BTextBox5, optionalValue, "f6");
                            break;
                        case "[5]":
                            cLib.SetTextBox(BTextBox6, optionalValue, "f6");
                            break;
                        case "[6]":
                            cLib.SetTextBox(BTextBox7, optionalValue, "f6");
                            break;
                        case "[7]":
                            // Element 7 of b is shown with no decimals, unlike the other b
                            // elements, which use six.
                            cLib.SetTextBox(BTextBox8, optionalValue, "f0");
                            break;
                        case "[8]":
                            // After the [7] element the pattern goes back to six decimals through
                            // element [16]; an index of [17] or above is dropped without a
                            // message.
                            cLib.SetTextBox(BTextBox9, optionalValue, "f6");
                            break;
                        case "[9]":
                            cLib.SetTextBox(BTextBox10, optionalValue, "f6");
                            break;
                        case "[10]":
                            cLib.SetTextBox(BTextBox11, optionalValue, "f6");
                            break;
                        case "[11]":
                            cLib.SetTextBox(BTextBox12, optionalValue, "f6");
                            break;
                        case "[12]":
                            cLib.SetTextBox(BTextBox13, optionalValue, "f6");
                            break;
                        case "[13]":
                            cLib.SetTextBox(BTextBox14, optionalValue, "f6");
                            break;
                        case "[14]":
                            cLib.SetTextBox(BTextBox15, optionalValue, "f6");
                            break;
                        case "[15]":
                            cLib.SetTextBox(BTextBox16, optionalValue, "f6");
                            break;
                        case "[16]":
                            cLib.SetTextBox(BTextBox17, optionalValue, "f6");
                            break;
                    }
                    break;
                // Any keyword not listed, including one subscribed elsewhere, pops a modal box for
                // every such message, so a new meter event needs a case here.
                default:
                    // The raw message is the box text, so the user sees every field of the message
                    // that had no case.
                    DialogResult result1 = MessageBox.Show(e.Data, "Unhandled Gas Event",
                    MessageBoxButtons.OK);
                    break;
            }

        }
        #endregion Gas Event Handlers


        #region Spline Event Parser and Handler
        /// <summary>
        /// Handles spline replies in the same way as GasEventHandler. The scalar settings Pnts,
        /// Span, Prof and PrsP go to single boxes, Pact switches the profile box between automatic
        /// and fixed, and Meas and Actl fill ten-element tables. The slot index is parsed but does
        /// not choose a box, so the last reply for a keyword wins.
        /// </summary>
        public void SplineEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] strEvent = e.Data.Split(new char[] { ';' });
            // The same single-digit slot parsing as the gas handler; the index is read but the
            // spline boxes are not keyed by slot.
            int index = (int)(strEvent[1][1] - (Char)0x30);
            string getSet = strEvent[2];
            string value = strEvent[3];
            string optionalValue = null;
            if (strEvent.Length == 5)
            {
                optionalValue = strEvent[4];
            }
            switch (getSet)
            {
                #region Spline option setting parser option
                case "Pnts":
                    // The calibration point count is shown as received, with no format string.
                    cLib.SetTextBox(CaliPointsTextBox, value);
                    break;
                case "Span":
                    // The span is shown with six decimals, like the other spline scalars except
                    // the point count.
                    cLib.SetTextBox(splineSpanTB, value, "f6");
                    break;
                case "Prof":
                    // The Prof value is kept so the Pact handler can restore it after the box was
                    // overwritten with "Auto"; if Pact arrives before any Prof, sFP is null.
                    this.sFP = value;
                    cLib.SetTextBox(splineProfileTB, value, "f6");
                    break;
                case "PrsP":
                    // The PrsP value is shown with six decimals.
                    cLib.SetTextBox(pressurePTB, value, "f6");
                    break;
                #endregion Spline option setting parser option
                // Pact chooses between automatic and fixed flow profile: "0" disables the profile
                // box and shows "Auto"; any other value re-enables it and shows the last Prof
                // value.
                case "Pact":
                    // The test is an exact string match, so a reply such as "00" or " 0" takes the
                    // fixed-profile branch.
                    if (value == "0")
                    {
                        cLib.SetCheckBoxCheckedStatus(fpAct, 0);
                        cLib.SetTextBoxEnable(splineProfileTB, false);
                        cLib.SetTextBox(splineProfileTB, "Auto");
                    }
                    else
                    {
                        cLib.SetCheckBoxCheckedStatus(fpAct, 1);
                        cLib.SetTextBoxEnable(splineProfileTB, true);
                        // The saved Prof text is written back with the same "f6" format the Prof
                        // case uses, so the box looks the same as it did after the Prof reply.
                        cLib.SetTextBox(splineProfileTB, this.sFP, "f6");
                    }
                    break;
                case "Meas":
                    // Meas elements [0] to [9] map in order to MeasuredTextBox1 to
                    // MeasuredTextBox10; [10] or above matches no case and is dropped silently.
                    switch (value)
                    {
                        case "[0]":
                            cLib.SetTextBox(MeasuredTextBox1, optionalValue, "f4");
                            break;
                        case "[1]":
                            cLib.SetTextBox(MeasuredTextBox2, optionalValue, "f4");
                            break;
                        case "[2]":
                            cLib.SetTextBox(MeasuredTextBox3, optionalValue, "f4");
                            break;
                        case "[3]":
                            cLib.SetTextBox(MeasuredTextBox4, optionalValue, "f4");
                            break;
                        case "[4]":
                            cLib.SetTextBox(MeasuredTextBox5, optionalValue, "f4");
                            break;
                        case "[5]":
                            cLib.SetTextBox(MeasuredTextBox6, optionalValue, "f4");
                            break;
                        case "[6]":
                            cLib.SetTextBox(MeasuredTextBox7, optionalValue, "f4");
                            break;
                        case "[7]":
                            cLib.SetTextBox(MeasuredTextBox8, optionalValue, "f4");
                            break;
                        case "[8]":
                            cLib.SetTextBox(MeasuredTextBox9, optionalValue, "f4");
                            break;
                        case "[9]":
                            cLib.SetTextBox(MeasuredTextBox10, optionalValue, "f4");
                            break;
                    }

                    break;
                case "Actl":
                    // Actl elements map the same way to ActualTextBox1 to ActualTextBox10, with
                    // four decimals and no message for an out-of-range index.
                    switch (value)
                    {
                        case "[0]":
                            cLib.SetTextBox(this.ActualTextBox1, optionalValue, "f4");
                            break;
                        case "[1]":
                            cLib.SetTextBox(this.ActualTextBox2, optionalValue, "f4");
                            break;
                        case "[2]":
                            cLib.SetTextBox(this.ActualTextBox3, optionalValue, "f4");
                            break;
                        case "[3]":
                            cLib.SetTextBox(this.ActualTextBox4, optionalValue, "f4");
                            break;
                        case "[4]":
                            cLib.SetTextBox(this.ActualTextBox5, optionalValue, "f4");
                            break;
                        case "[5]":
                            cLib.SetTextBox(this.ActualTextBox6, optionalValue, "f4");
                            break;
                        case "[6]":
                            cLib.SetTextBox(this.ActualTextBox7, optionalValue, "f4");
                            break;
                        case "[7]":
                            cLib.SetTextBox(this.ActualTextBox8, optionalValue, "f4");
                            break;
                        case "[8]":
                            cLib.SetTextBox(this.ActualTextBox9, optionalValue, "f4");
                            break;
                        case "[9]":
                            cLib.SetTextBox(this.ActualTextBox10, optionalValue, "f4");
                            break;
                    }
                    break;
                default:
                    // As in the gas handler, a spline keyword with no case shows the whole raw
                    // message in a modal box, once per message.
                    DialogResult result1 = MessageBox.Show(e.Data, "Unhandled Spline Event",
                        MessageBoxButtons.OK);
                    break;
            }
        }
        #endregion Spline Event Handlers
    }
}
