/*
 * Shows and edits the settings of four temperature channels on the meter passed in, with one
 * textbox column per channel. The constructor hooks an Enter-key handler to every textbox,
 * attaches one handler to ten parser events, and then asks for all ten fields of channels 0 to 3.
 * Each reply arrives as an event whose data is split on ';' and routed into the textbox for that
 * field and channel. Pressing Enter in a textbox writes its text back under the same field key,
 * and any other key turns the text red. Closing the form detaches the handler from all ten events
 * and re-enables the form named "MainMenu".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using I640RS232;
using FentaVia.EventSupport;

namespace FentaVia.Validator
{
    public partial class HordTempChannel : Form
    {
        /// <summary>
        /// Every read in syncAll and every write in the key handler goes through this meter, so it
        /// has to be set before syncAll runs in the constructor.
        /// </summary>
        Meter mt = null;
        /// <summary>
        /// Helper that the event handler uses to put each received value into its textbox, instead
        /// of assigning Text directly.
        /// </summary>
        CalibrationLibrary.CaliLibrary cLib = new CalibrationLibrary.CaliLibrary();

        /// <summary>
        /// The order matters here. InitializeComponent creates the textboxes that
        /// InitializeKBEvents hooks. The handler is attached to the parser events before syncAll
        /// sends its reads, so the replies to those reads have a handler waiting for them.
        /// </summary>
        public HordTempChannel(Meter meter)
        {
            this.InitializeComponent();
            // Only the form's direct children are scanned. That reaches all 40 textboxes because
            // the designer adds every one of them straight to this.Controls.
            this.InitializeKBEvents(this);

            this.mt = meter;
            // The title shows MainMenu.sSerial in brackets after "TempChannel", replacing the
            // designer's plain "TempChannel".
            this.Text = "TempChannel [" + MainMenu.sSerial + "]";

            // One method serves all ten events. It tells the replies apart by the command field
            // inside the data, not by which event fired, so a reply raised on any of these events
            // is routed the same way.
            TempChannelEventParser.getInstance().TempChannelNameEvent += new MeterDelegate(TempChannelEventHandler);
            TempChannelEventParser.getInstance().TempChannelAdcVEvent += new MeterDelegate(TempChannelEventHandler);
            TempChannelEventParser.getInstance().TempChannelAdcCEvent += new MeterDelegate(TempChannelEventHandler);
            TempChannelEventParser.getInstance().TempChannelCresEvent += new MeterDelegate(TempChannelEventHandler);
            TempChannelEventParser.getInstance().TempChannelZresEvent += new MeterDelegate(TempChannelEventHandler);
            TempChannelEventParser.getInstance().TempChannelAEvent += new MeterDelegate(TempChannelEventHandler);
            TempChannelEventParser.getInstance().TempChannelBEvent += new MeterDelegate(TempChannelEventHandler);
            TempChannelEventParser.getInstance().TempChannelCEvent += new MeterDelegate(TempChannelEventHandler);
            TempChannelEventParser.getInstance().TempChannelGainEvent += new MeterDelegate(TempChannelEventHandler);
            TempChannelEventParser.getInstance().TempChannelSlveEvent += new MeterDelegate(TempChannelEventHandler);

            this.syncAll();
        }

        /// <summary>
        /// Sends 40 reads: ten fields for each channel index 0 to 3, in the same field order as the
        /// textbox rows. For i = 2 the Gain read is ReadMeter("Tchn", ";[2];Gain"). Nothing is
        /// returned here, because the values come back later through TempChannelEventHandler. Being
        /// public, it can be called again to refresh every box.
        /// </summary>
        public void syncAll()
        {
            // The bound of 4 matches the four textbox columns T1 to T4. Channel index i lands in
            // the textbox whose name ends in i + 1.
            for (int i = 0; i < 4; i++)
            {
                this.mt.ReadMeter("Tchn", ";[" + i + "];Name");
                this.mt.ReadMeter("Tchn", ";[" + i + "];AdcV");
                this.mt.ReadMeter("Tchn", ";[" + i + "];AdcC");
                this.mt.ReadMeter("Tchn", ";[" + i + "];Cres");
                this.mt.ReadMeter("Tchn", ";[" + i + "];Zres");
                this.mt.ReadMeter("Tchn", ";[" + i + "];A");
                this.mt.ReadMeter("Tchn", ";[" + i + "];B");
                this.mt.ReadMeter("Tchn", ";[" + i + "];C");
                this.mt.ReadMeter("Tchn", ";[" + i + "];Gain");
                this.mt.ReadMeter("Tchn", ";[" + i + "];Slve");
            }
        }

        /// <summary>
        /// Expects e.Data to have at least four ';'-separated parts: part 1 holds the channel in
        /// brackets, part 2 the field key, and part 3 the value. For example, parts "[2]", "Gain"
        /// and "1.5" put 1.5 into TempChannelGainTextBox3. Anything after a fourth ';' is not
        /// shown, so a value that itself contains ';' is cut at that point.
        /// </summary>
        public void TempChannelEventHandler(object sender, RS232.MeterEventArgs e)
        {
            string[] array = e.Data.Split(';');

            // Takes the character after '[' and subtracts '0' to get an integer. For "[2]" that is
            // '2' (50) minus '0' (48), which gives 2. Only one digit is read. An index outside 0
            // to 3 matches no inner case, so the reply is dropped without any message.
            int _channel = array[1][1] - '0';
            string _command = array[2];
            string _value = array[3];
            // The outer switch picks the row by field key, and each inner switch picks the column
            // by channel. Index 0 goes to the box ending in 1, and so on up to 3 going to the box
            // ending in 4.
            switch (_command)
            {
                case "Name":
                    switch (_channel)
                    {
                        case 0:
                            this.cLib.SetTextBox(this.NameTextBox1, _value);
                            break;

                        case 1:
                            this.cLib.SetTextBox(this.NameTextBox2, _value);
                            break;

                        case 2:
                            this.cLib.SetTextBox(this.NameTextBox3, _value);
                            break;

                        case 3:
                            this.cLib.SetTextBox(this.NameTextBox4, _value);
                            break;
                    }
                    break;

                // AdcV values go to the "Volts Channel" row and AdcC values go to the "Current
                // Channel" row. The keys differ from the textbox names, so the pairing is kept
                // only by these cases.
                case "AdcV":
                    switch (_channel)
                    {
                        case 0:
                            this.cLib.SetTextBox(this.VoltsTextBox1, _value);
                            break;

                        case 1:
                            this.cLib.SetTextBox(this.VoltsTextBox2, _value);
                            break;

                        case 2:
                            this.cLib.SetTextBox(this.VoltsTextBox3, _value);
                            break;

                        case 3:
                            this.cLib.SetTextBox(this.VoltsTextBox4, _value);
                            break;
                    }
                    break;

                case "AdcC":
                    switch (_channel)
                    {
                        case 0:
                            this.cLib.SetTextBox(this.CurrentTextBox1, _value);
                            break;

                        case 1:
                            this.cLib.SetTextBox(this.CurrentTextBox2, _value);
                            break;

                        case 2:
                            this.cLib.SetTextBox(this.CurrentTextBox3, _value);
                            break;

                        case 3:
                            this.cLib.SetTextBox(this.CurrentTextBox4, _value);
                            break;
                    }
                    break;

                // Cres fills the "I Sense Resistor" row and Zres fills the "Resistance at 0C" row.
                case "Cres":
                    switch (_channel)
                    {
                        case 0:
                            this.cLib.SetTextBox(this.ResistorTextBox1, _value);
                            break;

                        case 1:
                            this.cLib.SetTextBox(this.ResistorTextBox2, _value);
                            break;

                        case 2:
                            this.cLib.SetTextBox(this.ResistorTextBox3, _value);
                            break;

                        case 3:
                            this.cLib.SetTextBox(this.ResistorTextBox4, _value);
                            break;
                    }
                    break;

                case "Zres":
                    switch (_channel)
                    {
                        case 0:
                            this.cLib.SetTextBox(this.ZeroResistanceTextBox1, _value);
                            break;

                        case 1:
                            this.cLib.SetTextBox(this.ZeroResistanceTextBox2, _value);
                            break;

                        case 2:
                            this.cLib.SetTextBox(this.ZeroResistanceTextBox3, _value);
                            break;

                        case 3:
                            this.cLib.SetTextBox(this.ZeroResistanceTextBox4, _value);
                            break;
                    }
                    break;

                case "A":
                    switch (_channel)
                    {
                        case 0:
                            this.cLib.SetTextBox(this.TempChannelATextBox1, _value);
                            break;

                        case 1:
                            this.cLib.SetTextBox(this.TempChannelATextBox2, _value);
                            break;

                        case 2:
                            this.cLib.SetTextBox(this.TempChannelATextBox3, _value);
                            break;

                        case 3:
                            this.cLib.SetTextBox(this.TempChannelATextBox4, _value);
                            break;
                    }
                    break;

                case "B":
                    switch (_channel)
                    {
                        case 0:
                            this.cLib.SetTextBox(this.TempChannelBTextBox1, _value);
                            break;

                        case 1:
                            this.cLib.SetTextBox(this.TempChannelBTextBox2, _value);
                            break;

                        case 2:
                            this.cLib.SetTextBox(this.TempChannelBTextBox3, _value);
                            break;

                        case 3:
                            this.cLib.SetTextBox(this.TempChannelBTextBox4, _value);
                            break;
                    }
                    break;

                // The C boxes are disabled in the designer. They show what the meter reports, but
                // the user can neither focus nor edit them.
                case "C":
                    switch (_channel)
                    {
                        case 0:
                            this.cLib.SetTextBox(this.TempChannelCTextBox1, _value);
                            break;

                        case 1:
                            this.cLib.SetTextBox(this.TempChannelCTextBox2, _value);
                            break;

                        case 2:
                            this.cLib.SetTextBox(this.TempChannelCTextBox3, _value);
                            break;

                        case 3:
                            this.cLib.SetTextBox(this.TempChannelCTextBox4, _value);
                            break;
                    }
                    break;

                case "Gain":
                    switch (_channel)
                    {
                        case 0:
                            this.cLib.SetTextBox(this.TempChannelGainTextBox1, _value);
                            break;

                        case 1:
                            this.cLib.SetTextBox(this.TempChannelGainTextBox2, _value);
                            break;

                        case 2:
                            this.cLib.SetTextBox(this.TempChannelGainTextBox3, _value);
                            break;

                        case 3:
                            this.cLib.SetTextBox(this.TempChannelGainTextBox4, _value);
                            break;
                    }
                    break;

                // The field key is spelled "Slve", while the textboxes and label use "Slave". A
                // reply has to carry the exact key "Slve" to be routed here.
                case "Slve":
                    switch (_channel)
                    {
                        case 0:
                            this.cLib.SetTextBox(this.TempChannelSlaveTextBox1, _value);
                            break;

                        case 1:
                            this.cLib.SetTextBox(this.TempChannelSlaveTextBox2, _value);
                            break;

                        case 2:
                            this.cLib.SetTextBox(this.TempChannelSlaveTextBox3, _value);
                            break;

                        case 3:
                            this.cLib.SetTextBox(this.TempChannelSlaveTextBox4, _value);
                            break;
                    }
                    break;

                // Only a field key outside the ten above reaches this case. It shows the raw data
                // in a dialog and leaves every textbox unchanged.
                default:
                    DialogResult result16 = MessageBox.Show(e.Data, "Unhandled Tchn Event", MessageBoxButtons.OK);
                    break;
            }
        }

        /// <summary>
        /// Attaches the key handler to every TextBox among the direct children of the given form.
        /// Labels and the Exit button are skipped. A textbox placed inside a panel or group box
        /// would not be reached by this loop.
        /// </summary>
        public void InitializeKBEvents(Form form)
        {
            foreach (Control control in form.Controls)
            {
                if (control is TextBox)
                {
                    control.KeyPress += new KeyPressEventHandler(this.TextBoxKeyPressHandler);
                }
            }
        }

        /// <summary>
        /// Enter ('\r') sends the box's current text to the meter as a write of that field and
        /// channel. For example, Enter in TempChannelGainTextBox3 containing 1.5 sends
        /// ";[2];Gain;1.5". The text is sent as typed, with no check of its format. Any other key
        /// turns the text red, so a red box holds an edit that has not been sent yet.
        /// </summary>
        void TextBoxKeyPressHandler(object sender, KeyPressEventArgs e)
        {
            TextBox TBox = (TextBox)sender;
            if (e.KeyChar == '\r')
            {

                // The switch matches the control's Name string, not the field reference. Each case
                // must match the Name set in the designer, or that box falls through to the
                // default message.
                string tbName = TBox.Name;
                string tbValue = TBox.Text;
                switch (tbName)
                {
                    case "NameTextBox1":
                        // Each write uses the same ";[index];Key;" layout that the reads use, with
                        // the typed text appended after the key. Each case repeats the mapping
                        // from box to channel and key that the event handler uses in the other
                        // direction.
                        this.mt.WriteMeter("Tchn",";[0];" + "Name;" + tbValue);
                        break;
                    case "NameTextBox2":
                        this.mt.WriteMeter("Tchn",";[1];" + "Name;" + tbValue);
                        break;
                    case "NameTextBox3":
                        this.mt.WriteMeter("Tchn",";[2];" + "Name;" + tbValue);
                        break;
                    case "NameTextBox4":
                        this.mt.WriteMeter("Tchn",";[3];" + "Name;" + tbValue);
                        break;
                    case "VoltsTextBox1":
                        this.mt.WriteMeter("Tchn",";[0];" + "AdcV;" + tbValue);
                        break;
                    case "VoltsTextBox2":
                        this.mt.WriteMeter("Tchn",";[1];" + "AdcV;" + tbValue);
                        break;
                    case "VoltsTextBox3":
                        this.mt.WriteMeter("Tchn",";[2];" + "AdcV;" + tbValue);
                        break;
                    case "VoltsTextBox4":
                        this.mt.WriteMeter("Tchn",";[3];" + "AdcV;" + tbValue);
                        break;
                    case "CurrentTextBox1":
                        this.mt.WriteMeter("Tchn",";[0];" + "AdcC;" + tbValue);
                        break;
                    case "CurrentTextBox2":
                        this.mt.WriteMeter("Tchn",";[1];" + "AdcC;" + tbValue);
                        break;
                    case "CurrentTextBox3":
                        this.mt.WriteMeter("Tchn",";[2];" + "AdcC;" + tbValue);
                        break;
                    case "CurrentTextBox4":
                        this.mt.WriteMeter("Tchn",";[3];" + "AdcC;" + tbValue);
                        break;
                    case "ResistorTextBox1":
                        this.mt.WriteMeter("Tchn",";[0];" + "Cres;" + tbValue);
                        break;
                    case "ResistorTextBox2":
                        this.mt.WriteMeter("Tchn",";[1];" + "Cres;" + tbValue);
                        break;
                    case "ResistorTextBox3":
                        this.mt.WriteMeter("Tchn",";[2];" + "Cres;" + tbValue);
                        break;
                    case "ResistorTextBox4":
                        this.mt.WriteMeter("Tchn",";[3];" + "Cres;" + tbValue);
                        break;
                    case "ZeroResistanceTextBox1":
                        this.mt.WriteMeter("Tchn",";[0];" + "Zres;" + tbValue);
                        break;
                    case "ZeroResistanceTextBox2":
                        this.mt.WriteMeter("Tchn",";[1];" + "Zres;" + tbValue);
                        break;
                    case "ZeroResistanceTextBox3":
                        this.mt.WriteMeter("Tchn",";[2];" + "Zres;" + tbValue);
                        break;
                    case "ZeroResistanceTextBox4":
                        this.mt.WriteMeter("Tchn",";[3];" + "Zres;" + tbValue);
                        break;
                    case "TempChannelATextBox1":
                        this.mt.WriteMeter("Tchn",";[0];" + "A;" + tbValue);
                        break;
                    case "TempChannelATextBox2":
                        this.mt.WriteMeter("Tchn",";[1];" + "A;" + tbValue);
                        break;
                    case "TempChannelATextBox3":
                        this.mt.WriteMeter("Tchn",";[2];" + "A;" + tbValue);
                        break;
                    case "TempChannelATextBox4":
                        this.mt.WriteMeter("Tchn",";[3];" + "A;" + tbValue);
                        break;
                    case "TempChannelBTextBox1":
                        this.mt.WriteMeter("Tchn",";[0];" + "B;" + tbValue);
                        break;
                    case "TempChannelBTextBox2":
                        this.mt.WriteMeter("Tchn",";[1];" + "B;" + tbValue);
                        break;
                    case "TempChannelBTextBox3":
                        this.mt.WriteMeter("Tchn",";[2];" + "B;" + tbValue);
                        break;
                    case "TempChannelBTextBox4":
                        this.mt.WriteMeter("Tchn",";[3];" + "B;" + tbValue);
                        break;
                    case "TempChannelCTextBox1":
                        this.mt.WriteMeter("Tchn",";[0];" + "C;" + tbValue);
                        break;
                    case "TempChannelCTextBox2":
                        this.mt.WriteMeter("Tchn",";[1];" + "C;" + tbValue);
                        break;
                    case "TempChannelCTextBox3":
                        this.mt.WriteMeter("Tchn",";[2];" + "C;" + tbValue);
                        break;
                    case "TempChannelCTextBox4":
                        this.mt.WriteMeter("Tchn",";[3];" + "C;" + tbValue);
                        break;
                    case "TempChannelGainTextBox1":
                        this.mt.WriteMeter("Tchn",";[0];" + "Gain;" + tbValue);
                        break;
                    case "TempChannelGainTextBox2":
                        this.mt.WriteMeter("Tchn",";[1];" + "Gain;" + tbValue);
                        break;
                    case "TempChannelGainTextBox3":
                        this.mt.WriteMeter("Tchn",";[2];" + "Gain;" + tbValue);
                        break;
                    case "TempChannelGainTextBox4":
                        this.mt.WriteMeter("Tchn",";[3];" + "Gain;" + tbValue);
                        break;
                    case "TempChannelSlaveTextBox1":
                        this.mt.WriteMeter("Tchn",";[0];" + "Slve;" + tbValue);
                        break;
                    case "TempChannelSlaveTextBox2":
                        this.mt.WriteMeter("Tchn",";[1];" + "Slve;" + tbValue);
                        break;
                    case "TempChannelSlaveTextBox3":
                        this.mt.WriteMeter("Tchn",";[2];" + "Slve;" + tbValue);
                        break;
                    case "TempChannelSlaveTextBox4":
                        this.mt.WriteMeter("Tchn",";[3];" + "Slve;" + tbValue);
                        break;
                    // This case is reached only if a textbox not listed above gets this handler,
                    // for example one added to the form later.
                    default:
                        MessageBox.Show("Unknown Text Box [" + tbName + "]");
                        break;
                }
                // The text goes back to black as soon as the write is issued. This does not wait
                // for the meter to confirm the write or echo the value back.
                TBox.ForeColor = Color.Black;
            }
            else
            {
                // Every non-Enter key takes this branch, including Backspace and other keys that
                // leave the text unchanged.
                TBox.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Each -= builds a new delegate on the same method and instance. This still removes the
        /// earlier subscription, because delegates compare equal by target and method. The parser
        /// comes from getInstance and is not owned by this form. Without these lines it would keep
        /// the closed form reachable and keep calling its handler.
        /// </summary>
        private void HordTempChannel_FormClosed(object sender, FormClosedEventArgs e)
        {
            TempChannelEventParser.getInstance().TempChannelNameEvent -= new MeterDelegate(TempChannelEventHandler);
            TempChannelEventParser.getInstance().TempChannelAdcVEvent -= new MeterDelegate(TempChannelEventHandler);
            TempChannelEventParser.getInstance().TempChannelAdcCEvent -= new MeterDelegate(TempChannelEventHandler);
            TempChannelEventParser.getInstance().TempChannelCresEvent -= new MeterDelegate(TempChannelEventHandler);
            TempChannelEventParser.getInstance().TempChannelZresEvent -= new MeterDelegate(TempChannelEventHandler);
            TempChannelEventParser.getInstance().TempChannelAEvent -= new MeterDelegate(TempChannelEventHandler);
            TempChannelEventParser.getInstance().TempChannelBEvent -= new MeterDelegate(TempChannelEventHandler);
            TempChannelEventParser.getInstance().TempChannelCEvent -= new MeterDelegate(TempChannelEventHandler);
            TempChannelEventParser.getInstance().TempChannelGainEvent -= new MeterDelegate(TempChannelEventHandler);
            TempChannelEventParser.getInstance().TempChannelSlveEvent -= new MeterDelegate(TempChannelEventHandler);
            // Re-enables the open form named "MainMenu". The OpenForms indexer returns null when
            // no form has that name, and this line would then throw.
            Application.OpenForms["MainMenu"].Enabled = true;
        }

        /// <summary>
        /// Left empty: all setup, including the first syncAll, already happens in the constructor.
        /// </summary>
        private void HordTempChannel_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Close raises FormClosed, so leaving through this button also runs the unsubscribe and
        /// re-enable steps above.
        /// </summary>
        private void ExitBTN_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
