/*
 * Shows one meter's information in a fixed dialog and lets the user change six of its fields. The
 * constructor hooks InfoEventGenericParser to eleven parser events and then sends read requests.
 * Each reply is split into a command and a value and shown in its box; for the six editable fields
 * the value is also stored as a baseline. The KeyUp and TextChanged handlers compare all six boxes
 * with their baselines to show or hide Save, and SaveButton_Click writes back only the fields
 * whose text differs. Beside this, one timer re-reads the uptime each second and another spins
 * until the PCA revision box is filled; closing unhooks the handlers and re-enables the main menu.
 */
using I640RS232;
using FentaVia.EventSupport;
using FentaVia.Validator;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace FentaVia.Validator
{
    /// <summary>
    /// Dialog for one meter's information. It asks the meter for every field, shows each reply as
    /// it arrives, and writes back only the editable fields that differ from the values the meter
    /// last reported.
    /// </summary>
    public class HordInfo : Form
    {
        /// <summary>
        /// Baselines for the editable fields, as last reported by the meter. Each starts empty, as
        /// its box does, until its reply arrives, and every change check compares against these.
        /// </summary>
        string sPass = "";
        string sSerial = "";
        string sTag = "";
        string sMan = "";
        string sCal = "";
        string sCalDue = "";
        /// <summary>
        /// Every read and write in this dialog goes through this meter.
        /// </summary>
        Meter mt = null;

        /// <summary>
        /// Created anew on each save and closed at the end of SaveButton_Click; outside a save it
        /// holds the last, already closed, progress window, or null before the first save.
        /// </summary>
        private Progress thisProg;
        /// <summary>
        /// Used only to put reply values, and the reset password, into text boxes.
        /// </summary>
        private CalibrationLibrary.CaliLibrary cLib = new CalibrationLibrary.CaliLibrary();

        /// <summary>
        /// Owns the two timers, so Dispose releases them along with the form.
        /// </summary>
        private IContainer components = null;
        private Label Version;
        private Label SerialNumberLabel;
        private Label label27;
        private Label label38;
        private Label label1;
        private Label label2;
        private Label label4;
        private Label label3;
        private Label label7;
        private Label label6;
        private Label label5;
        private TextBox SerialNumberTextBox;
        private TextBox VersionTextBox;
        private TextBox PasswordTextBox;
        private TextBox CaliDateTextBox;
        private TextBox hordUptimeTB;
        private TextBox hordTagTB;
        private TextBox infoFwDateTB;
        private TextBox infoFwTimeTB;
        private TextBox manufacturedDateTB;
        private TextBox pcaRevisionTB;
        private TextBox caliDueDateTB;
        private Button ReturnButton;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer1;
        private HelpProvider helpProvider1;
        private DateTimePicker dateTimePicker1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private DateTimePicker dateTimePicker2;
        private PictureBox pictureBox3;
        private DateTimePicker dateTimePicker3;
        private Button SaveButton;

        public HordInfo(Meter meter)
        {
            // InitializeComponent must run first. InitializeKBEvents walks the Controls collection
            // it fills, and the later lines use the timers, boxes and pickers it creates.
            InitializeComponent();
            // register for the keyboard events so we can retrieve the user keystrokes 
            // instead of using the actual buttons
            InitializeKBEvents(this);
            // The handlers are attached before any read is sent, so a fast reply has a listener
            // waiting for it.
            mt = meter;
            
            // MainMenu.sSerial is read once here, so a serial number written later from this
            // dialog does not change the title.
            this.Text = "Meter Information [" + MainMenu.sSerial + "]";

            // All eleven events go to one handler. It picks the box from the command text inside
            // the reply, so which event fired makes no difference to it.
            InfoEventParser.getInstance().InfoPasswordEvent += new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoSerialNumberEvent += new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoVersionEvent += new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoCaliDateEvent += new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoCaliTimeEvent += new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoTagEvent += new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoFwdtEvent += new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoFwtmEvent += new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoMdudEvent += new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoMmadEvent += new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoMpcvEvent += new MeterDelegate(InfoEventGenericParser);
            

            
            // fire the command to the meter but don't handle the response here...just wait for it
            // that way it won't break anything if it misses ( it should NOT miss at all.. .but can't be sure..)
            mt.ReadMeter("Info", ";Vers");
            // A second Vers request. Any reply to it goes through the same Vers case and rewrites
            // the version box with its value.
            mt.ReadMeter("Info", ";Vers");
            // Pass and Srnm fill two of the six baselines that the change checks and Save compare
            // against.
            mt.ReadMeter("Info", ";Pass");
            mt.ReadMeter("Info", ";Srnm");
            
            
            // Mpcv stays the last request because timer2 treats a filled PCA revision box as the
            // sign that the replies have come in.
            mt.ReadMeter("Info", ";Date");
            mt.ReadMeter("Info", ";Fwdt");
            mt.ReadMeter("Info", ";Fwtm");
            // Time carries the uptime. timer1 repeats this request every second after this.
            mt.ReadMeter("Info", ";Time");
            mt.ReadMeter("Info", ";Tag");
            mt.ReadMeter("Info", ";Mdud");
            mt.ReadMeter("Info", ";Mmad");
            mt.ReadMeter("Info", ";Mpcv");

            // Polls the uptime once a second for the live counter.
            timer1.Interval = 1000;
            // Nothing in this class stops timer1, so its ticks keep sending Time reads for as long
            // as the form is alive.
            timer1.Enabled = true;

            //This is the timer that forces the form to Wait till all the data populates in the textboxes
            timer2.Interval = 100;
            // If the Mpcv reply never comes, this keeps ticking until the form closes.
            timer2.Start();

            //This sets all the Help Button Responses
            HelpButtonSelections();
            // The serial number box and the three date pickers are open to edits only when iUser
            // is 0. For any other value they stay read-only or hidden.
            if (MainMenu.iUser == 0) { SerialNumberTextBox.ReadOnly = false; }
            else
            {
                // The three date boxes are ReadOnly in the designer, so with the pickers hidden
                // these users cannot change any date. The password and tag boxes are editable for
                // every user.
                dateTimePicker1.Enabled = false;
                dateTimePicker1.Visible = false;
                pictureBox1.Enabled = false;
                pictureBox1.Visible = false;
                dateTimePicker2.Enabled = false;
                dateTimePicker2.Visible = false;
                pictureBox2.Enabled = false;
                pictureBox2.Visible = false;
                dateTimePicker3.Enabled = false;
                dateTimePicker3.Visible = false;
                pictureBox3.Enabled = false;
                pictureBox3.Visible = false;
            }

            // Save stays hidden until one of the change handlers finds a field that differs from
            // its baseline.
            SaveButton.Enabled = false;
            SaveButton.Visible = false;
        }

        /// <summary>
        /// HelpButton is set on the form, so these strings appear when the user clicks the
        /// title-bar help button and then the control, or presses F1 on it. Controls not listed
        /// here show no help.
        /// </summary>
        private void HelpButtonSelections()
        {
            helpProvider1.SetHelpString(PasswordTextBox, "Enter Password to Access and Save changes to the Meter");
            helpProvider1.SetHelpString(SerialNumberTextBox, "This is the Serial Number of the Flow Meter");
            helpProvider1.SetHelpString(hordTagTB, "This is the Tag Number that's being Assigned to the Flow Meter");
            helpProvider1.SetHelpString(manufacturedDateTB, "This Date is when the Manufacturer started to process the Flow Meter");
            helpProvider1.SetHelpString(ReturnButton, "This Function Allows You to Return to the Main Program");
        }

        /*
         * each meter response is shown in its text box; the editable values are also kept to detect changes
         */
        public void InfoEventGenericParser(object sender, I640RS232.RS232.MeterEventArgs e)
        {

            // A reply is expected as ";Command;Value", so bits[0] is the empty text before the
            // first separator. A reply with fewer than two separators throws here. An unknown
            // command matches no case and is ignored.
            String[] bits = e.Data.Split(';');

            // Only bits[2] is kept, so a value that itself contains ';' is cut. For example,
            // ";Tag;A;B" splits into "", "Tag", "A" and "B", and the box shows "A". An empty
            // value, as in ";Tag;", gives an empty data string.
            String command = bits[1];
            String data = bits[2];

            // String matching in a switch is ordinal and case-sensitive, so "pass" falls through
            // like an unknown command.
            switch (command)
            {

                case "Pass":
                    // The baseline is set before the box is filled. For the boxes with a
                    // TextChanged handler, that handler then sees text equal to the baseline and
                    // does not mark the field as changed.
                    sPass = data;
                    cLib.SetTextBox(PasswordTextBox, data);
                    break;
                case "Srnm":
                    sSerial = data;
                    cLib.SetTextBox(SerialNumberTextBox, data);
                    break;
                // Vers, Time, Fwdt, Fwtm and Mpcv are only shown. They have no baseline, so no
                // change check or save looks at them.
                case "Vers":
                    cLib.SetTextBox(VersionTextBox, data);
                    break;
                case "Date":
                    sCal = data;
                    cLib.SetTextBox(CaliDateTextBox, data);
                    break;
                case "Time":
                    cLib.SetTextBox(hordUptimeTB, data);
                    break;
                case "Tag":
                    sTag = data;
                    cLib.SetTextBox(hordTagTB, data);
                    break;
                case "Fwdt":
                    cLib.SetTextBox(infoFwDateTB, data);
                    break;
                case "Fwtm":
                    cLib.SetTextBox( infoFwTimeTB, data);
                    break;
                case "Mdud":
                    sCalDue = data;
                    cLib.SetTextBox(caliDueDateTB, data);
                    break;
                case "Mmad":
                    sMan = data;
                    cLib.SetTextBox(manufacturedDateTB, data);
                    break;
                // Filling this box is what stops timer2. If the meter answers Mpcv with an empty
                // value, the box stays empty and timer2 keeps ticking.
                case "Mpcv":
                    cLib.SetTextBox(pcaRevisionTB, data);
                    break;

            }


        }

        // necessary for the keyboard commands to work correctly
        public void InitializeKBEvents(Form form)
        {
            // Only the form's direct children are visited, so a TextBox inside a container would
            // get no handler.
            foreach (Control c in form.Controls)
            {
                // Runs once, from the constructor, after InitializeComponent has added the
                // controls. A box added to the form later would not be covered.
                if (c is TextBox)
                {
                    c.KeyPress += new KeyPressEventHandler(TextBoxKeyPressHandler);
                }

            }
        }
        private void TextBoxKeyPressHandler(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Called only from SaveButton_Click, and only when the password box differs from the
        /// meter's value. "1234" passes, while "123", "12345" and "12a4" fail. Because $ also
        /// matches before one final newline, "1234" followed by a newline passes as well.
        /// </summary>
        private Boolean validPass(String thispass)
        {
            // The value must be exactly four characters, each matching \d. In .NET, \d matches any
            // Unicode decimal digit, not only 0-9. IgnoreCase has no effect on this pattern.
            Match match = Regex.Match(thispass, @"^\d\d\d\d$",
                RegexOptions.IgnoreCase);
            if (match.Success)
            {
                return true;
            }

            else return false;
        }//valid pass

        /// <summary>
        /// Each -= builds a new delegate, yet it still removes the one the constructor added, since
        /// delegates compare equal by target object and method.
        /// </summary>
        private void HordInfo_FormClosed(object sender, FormClosedEventArgs e)
        {

            // We need to remove any event listeners we've registered on the InfoEventParser object, so that once this form is closed
            // this form's handler is no longer attached to them
            InfoEventParser.getInstance().InfoPasswordEvent -= new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoSerialNumberEvent -= new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoVersionEvent -= new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoCaliDateEvent -= new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoCaliTimeEvent -= new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoTagEvent -= new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoFwdtEvent -= new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoFwtmEvent -= new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoMdudEvent -= new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoMmadEvent -= new MeterDelegate(InfoEventGenericParser);
            InfoEventParser.getInstance().InfoMpcvEvent -= new MeterDelegate(InfoEventGenericParser);

        }

        private void HordInfo_Load(object sender, EventArgs e)
        {


        }
        

        private void ReturnButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which re-enables the main menu, and then FormClosed, which
            // unhooks the reply handlers.
            Close();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread, so each tick holds the form for 100 ms under a busy cursor.
            Cursor.Current = Cursors.AppStarting;
            try
            {
                // waits for the code to run
                Thread.Sleep(100);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // Only the PCA box is checked, since Mpcv is requested last. If their replies were
            // lost, other boxes may still be empty when the timer stops.
            if (pcaRevisionTB.Text != "")
            {
                timer2.Stop();
            }
        }

        private void HordInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The caller disables the main menu while this dialog is open. This assumes a form
            // named "MainMenu" is still open; if it is not, the lookup gives null and this line
            // throws.
            Application.OpenForms["MainMenu"].Enabled = true;
        }

        private void hordTagTB_TextChanged(object sender, EventArgs e)
        {

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each reply refreshes hordUptimeTB through the "Time" case.
            mt.ReadMeter("Info", ";Time");
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // ToString follows the current culture. Splitting at the first space keeps only the
            // short-date part. Setting the text fires manufacturedDateTB_TextChanged, which flags
            // the change.
            manufacturedDateTB.Text = dateTimePicker1.Value.ToString().Split(' ')[0];
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            openCal(dateTimePicker1);
        }
        private void openCal(DateTimePicker datepick)
        {
            // The picker sits under the picture box. F4 on the focused picker opens its calendar
            // (no user32, which Mono lacks). Mono's SendKeys does not reach the picker, so there the
            // click only focuses it and the user's own F4 opens the calendar.
            datepick.Focus();
            SendKeys.Send("{F4}");
        }

        private void dateTimePicker1_MouseDown(object sender, MouseEventArgs e)
        {
 
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            openCal(dateTimePicker2);
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            openCal(dateTimePicker3);
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            // Same conversion as for the manufacture date. The text is in the current culture's
            // short-date form, and SaveButton_Click sends it to the meter unchanged. ValueChanged
            // fires only on a real change, so picking the date a picker already holds leaves its
            // box untouched.
            CaliDateTextBox.Text = dateTimePicker2.Value.ToString().Split(' ')[0];
        }

        private void dateTimePicker3_ValueChanged(object sender, EventArgs e)
        {
            // Setting this text runs caliDueDateTB_TextChanged, which turns the box red if it no
            // longer matches sCalDue.
            caliDueDateTB.Text = dateTimePicker3.Value.ToString().Split(' ')[0];
        }

        private void manufacturedDateTB_TextChanged(object sender, EventArgs e)
        {
            // Save shows while any of the six fields differs from its baseline. Only this
            // handler's own box has its color updated; the other boxes keep their current color.
            if (((sMan != manufacturedDateTB.Text) || (sPass != PasswordTextBox.Text) || (sSerial != SerialNumberTextBox.Text) || (sTag != hordTagTB.Text) || (sCal != CaliDateTextBox.Text) || (sCalDue != caliDueDateTB.Text)))
            {

                // Example: the meter reported sMan as one date and the picker writes another. The
                // box turns red and Save shows. If the reported text is written back, all six
                // fields match again, so the else branch turns the box black and hides Save.
                if (sMan != manufacturedDateTB.Text)
                {
                    manufacturedDateTB.ForeColor = Color.Red;
                }
                else
                {
                    manufacturedDateTB.ForeColor = Color.Black;
                }

                // The else branches never reset BackColor, so once it is set it stays LawnGreen.
                SaveButton.BackColor = Color.LawnGreen;
                SaveButton.Enabled = true;
                SaveButton.Visible = true;
            }
            else
            {
                manufacturedDateTB.ForeColor = Color.Black;
                SaveButton.Enabled = false;
                SaveButton.Visible = false;
            }

        }

        /// <summary>
        /// The check runs on key release, not on TextChanged. A reply that fills this box therefore
        /// does not run it, and text pasted with the mouse is not checked until a key is released
        /// here or another box's handler runs.
        /// </summary>
        private void PasswordTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (((sMan != manufacturedDateTB.Text) || (sPass != PasswordTextBox.Text) || (sSerial != SerialNumberTextBox.Text) || (sTag != hordTagTB.Text) || (sCal != CaliDateTextBox.Text) || (sCalDue != caliDueDateTB.Text)))
            {

                if (sPass != PasswordTextBox.Text)
                {
                    PasswordTextBox.ForeColor = Color.Red;
                }
                else
                {
                    PasswordTextBox.ForeColor = Color.Black;
                }

                SaveButton.BackColor = Color.LawnGreen;
                SaveButton.Enabled = true;
                SaveButton.Visible = true;
            }
            else
            {
                PasswordTextBox.ForeColor = Color.Black;
                SaveButton.Enabled = false;
                SaveButton.Visible = false;
            }
        }

        /// <summary>
        /// The writes go out in a fixed order: password, serial, tag, calibration date, due date,
        /// manufacture date. Each uses the ";Command;Value" layout the replies use. The baselines
        /// are not touched here; they change only when a reply for that field reaches
        /// InfoEventGenericParser.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            thisProg = new Progress(10, "Saving Meter Information...");
            thisProg.Show();
            // The bar takes two steps here, one after each field below and two at the end, and
            // then its window closes.
            thisProg.Increment();
            thisProg.Increment();

            // A password that is not four digits is never sent. The box is reset to the meter's
            // value instead, and the other fields are still saved.
            if (PasswordTextBox.Text != sPass)
            {
                if (!validPass(PasswordTextBox.Text))
                {
                    MessageBox.Show("The Password value is invalid!");
                    // sPass holds the value from the last Pass reply, so the box goes back to what
                    // the meter reported. It is an empty string if no reply has come.
                    cLib.SetTextBox(PasswordTextBox, sPass);
                    PasswordTextBox.ForeColor = Color.Black;
                }
                else
                {
                    mt.WriteMeter("Info", ";Pass;" + PasswordTextBox.Text);
                    PasswordTextBox.ForeColor = Color.Black;

                }
            }
            thisProg.Increment();
            // Each field is written only when its text differs from the baseline. Unchanged fields
            // cause no traffic to the meter.
            if (SerialNumberTextBox.Text != sSerial)
            {
                // Reachable only when iUser is 0, since other users get a read-only serial box
                // whose text only replies can set.
                mt.WriteMeter("Info", ";Srnm;" + SerialNumberTextBox.Text);
                SerialNumberTextBox.ForeColor = Color.Black;
            }
            thisProg.Increment();

            if (hordTagTB.Text != sTag)
            {
                mt.WriteMeter("Info", ";Tag;" + hordTagTB.Text);
                hordTagTB.ForeColor = Color.Black;
            }
            thisProg.Increment();

            if (CaliDateTextBox.Text != sCal)
            {
                // The date text goes out exactly as shown, in whatever format the picker or the
                // meter's reply gave it.
                mt.WriteMeter("Info", ";Date;" + (CaliDateTextBox.Text));
                CaliDateTextBox.ForeColor = Color.Black;
            }
            thisProg.Increment();

            if (caliDueDateTB.Text != sCalDue)
            {
                mt.WriteMeter("Info", ";Mdud;" + caliDueDateTB.Text);
                caliDueDateTB.ForeColor = Color.Black;
            }
            thisProg.Increment();

            if (manufacturedDateTB.Text != sMan)
            {
                mt.WriteMeter("Info", ";Mmad;" + manufacturedDateTB.Text);
                manufacturedDateTB.ForeColor = Color.Black;
            }
            thisProg.Increment();
            thisProg.Increment();
            thisProg.Close();
            // Save is hidden again once the writes have been sent, whatever any single field's
            // result was.
            SaveButton.Enabled = false;
            SaveButton.Visible = false;
        }

        /// <summary>
        /// Same check as the password handler, but this one updates the serial box's color. KeyUp
        /// also fires on a read-only box, but its text cannot change there, so for users other than
        /// 0 this never finds a serial change.
        /// </summary>
        private void SerialNumberTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (((sMan != manufacturedDateTB.Text) || (sPass != PasswordTextBox.Text) || (sSerial != SerialNumberTextBox.Text) || (sTag != hordTagTB.Text) || (sCal != CaliDateTextBox.Text) || (sCalDue != caliDueDateTB.Text)))
            {

                if (sSerial != SerialNumberTextBox.Text)
                {
                    SerialNumberTextBox.ForeColor = Color.Red;
                }
                else
                {
                    SerialNumberTextBox.ForeColor = Color.Black;
                }

                SaveButton.BackColor = Color.LawnGreen;
                SaveButton.Enabled = true;
                SaveButton.Visible = true;
            }
            else
            {
                SerialNumberTextBox.ForeColor = Color.Black;
                SaveButton.Enabled = false;
                SaveButton.Visible = false;
            }
        }

        /// <summary>
        /// Runs on key release only, so a Tag reply that fills the box does not recolor it.
        /// </summary>
        private void hordTagTB_KeyUp(object sender, KeyEventArgs e)
        {
            if (((sMan != manufacturedDateTB.Text) || (sPass != PasswordTextBox.Text) || (sSerial != SerialNumberTextBox.Text) || (sTag != hordTagTB.Text) || (sCal != CaliDateTextBox.Text) || (sCalDue != caliDueDateTB.Text)))
            {

                if (sTag != hordTagTB.Text)
                {
                    hordTagTB.ForeColor = Color.Red;
                }
                else
                {
                    hordTagTB.ForeColor = Color.Black;
                }

                SaveButton.BackColor = Color.LawnGreen;
                SaveButton.Enabled = true;
                SaveButton.Visible = true;
            }
            else
            {
                hordTagTB.ForeColor = Color.Black;
                SaveButton.Enabled = false;
                SaveButton.Visible = false;
            }
        }

        /// <summary>
        /// Runs both when a Date reply fills the box and when dateTimePicker2 writes a new date. On
        /// a reply the text equals sCal, so only the other fields can make Save show.
        /// </summary>
        private void CaliDateTextBox_TextChanged(object sender, EventArgs e)
        {
            if (((sMan != manufacturedDateTB.Text) || (sPass != PasswordTextBox.Text) || (sSerial != SerialNumberTextBox.Text) || (sTag != hordTagTB.Text) || (sCal != CaliDateTextBox.Text) || (sCalDue != caliDueDateTB.Text)))
            {

                if (sCal != CaliDateTextBox.Text)
                {
                    CaliDateTextBox.ForeColor = Color.Red;
                }
                else
                {
                    CaliDateTextBox.ForeColor = Color.Black;
                }

                SaveButton.BackColor = Color.LawnGreen;
                SaveButton.Enabled = true;
                SaveButton.Visible = true;
            }
            else
            {
                CaliDateTextBox.ForeColor = Color.Black;
                SaveButton.Enabled = false;
                SaveButton.Visible = false;
            }

        }

        /// <summary>
        /// Same check for the due date. It is driven by Mdud replies and by dateTimePicker3.
        /// </summary>
        private void caliDueDateTB_TextChanged(object sender, EventArgs e)
        {
            if (((sMan != manufacturedDateTB.Text) || (sPass != PasswordTextBox.Text) || (sSerial != SerialNumberTextBox.Text) || (sTag != hordTagTB.Text) || (sCal != CaliDateTextBox.Text) || (sCalDue != caliDueDateTB.Text)))
            {

                if (sCalDue != caliDueDateTB.Text)
                {
                    caliDueDateTB.ForeColor = Color.Red;
                }
                else
                {
                    caliDueDateTB.ForeColor = Color.Black;
                }

                SaveButton.BackColor = Color.LawnGreen;
                SaveButton.Enabled = true;
                SaveButton.Visible = true;
            }
            else
            {
                caliDueDateTB.ForeColor = Color.Black;
                SaveButton.Enabled = false;
                SaveButton.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the two timers. The controls are disposed by base.Dispose through
            // the form's control collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout and wires the event handlers. Each picker is 21 pixels wide and
        /// sits at the same point as its picture box. The picture box is added to Controls first,
        /// so it lies on top and takes the click. The three date boxes and the serial box start
        /// ReadOnly, infoFwTimeTB starts disabled, and the size limits fix the width at 334 and
        /// keep the height between 443 and 456.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HordInfo));
            this.Version = new Label();
            this.SerialNumberLabel = new Label();
            this.label27 = new Label();
            this.label38 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.SerialNumberTextBox = new TextBox();
            this.VersionTextBox = new TextBox();
            this.PasswordTextBox = new TextBox();
            this.CaliDateTextBox = new TextBox();
            this.hordUptimeTB = new TextBox();
            this.hordTagTB = new TextBox();
            this.infoFwDateTB = new TextBox();
            this.infoFwTimeTB = new TextBox();
            this.manufacturedDateTB = new TextBox();
            this.pcaRevisionTB = new TextBox();
            this.caliDueDateTB = new TextBox();
            this.ReturnButton = new Button();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.helpProvider1 = new HelpProvider();
            this.dateTimePicker1 = new DateTimePicker();
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.dateTimePicker2 = new DateTimePicker();
            this.pictureBox3 = new PictureBox();
            this.dateTimePicker3 = new DateTimePicker();
            this.SaveButton = new Button();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // Version
            // 
            this.Version.AutoSize = true;
            this.Version.Location = new Point(26, 158);
            this.Version.Name = "Version";
            this.Version.Size = new Size(90, 13);
            this.Version.TabIndex = 91;
            this.Version.Text = "Firmware Version:";
            // 
            // SerialNumberLabel
            // 
            this.SerialNumberLabel.AutoSize = true;
            this.SerialNumberLabel.Location = new Point(36, 54);
            this.SerialNumberLabel.Name = "SerialNumberLabel";
            this.SerialNumberLabel.Size = new Size(76, 13);
            this.SerialNumberLabel.TabIndex = 89;
            this.SerialNumberLabel.Text = "Serial Number:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(31, 233);
            this.label27.Name = "label27";
            this.label27.Size = new Size(85, 13);
            this.label27.TabIndex = 93;
            this.label27.Text = "Calibration Date:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new Point(58, 25);
            this.label38.Name = "label38";
            this.label38.Size = new Size(56, 13);
            this.label38.TabIndex = 87;
            this.label38.Text = "Password:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(18, 131);
            this.label1.Name = "label1";
            this.label1.Size = new Size(97, 13);
            this.label1.TabIndex = 95;
            this.label1.Text = "Uptime in seconds:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(45, 78);
            this.label2.Name = "label2";
            this.label2.Size = new Size(69, 13);
            this.label2.TabIndex = 97;
            this.label2.Text = "Tag Number:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(38, 181);
            this.label4.Name = "label4";
            this.label4.Size = new Size(78, 13);
            this.label4.TabIndex = 99;
            this.label4.Text = "Firmware Date:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(38, 207);
            this.label3.Name = "label3";
            this.label3.Size = new Size(78, 13);
            this.label3.TabIndex = 101;
            this.label3.Text = "Firmware Time:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(15, 103);
            this.label7.Name = "label7";
            this.label7.Size = new Size(96, 13);
            this.label7.TabIndex = 109;
            this.label7.Text = "Manufacture Date:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(42, 282);
            this.label6.Name = "label6";
            this.label6.Size = new Size(75, 13);
            this.label6.TabIndex = 111;
            this.label6.Text = "PCA Revision:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(6, 258);
            this.label5.Name = "label5";
            this.label5.Size = new Size(108, 13);
            this.label5.TabIndex = 113;
            this.label5.Text = "Calibration Due Date:";
            // 
            // SerialNumberTextBox
            // 
            this.SerialNumberTextBox.Location = new Point(125, 50);
            this.SerialNumberTextBox.Name = "SerialNumberTextBox";
            this.SerialNumberTextBox.ReadOnly = true;
            this.SerialNumberTextBox.Size = new Size(106, 20);
            this.SerialNumberTextBox.TabIndex = 90;
            this.SerialNumberTextBox.KeyUp += new KeyEventHandler(this.SerialNumberTextBox_KeyUp);
            // 
            // VersionTextBox
            // 
            this.VersionTextBox.BackColor = SystemColors.Control;
            this.VersionTextBox.Location = new Point(125, 156);
            this.VersionTextBox.Name = "VersionTextBox";
            this.VersionTextBox.ReadOnly = true;
            this.VersionTextBox.Size = new Size(106, 20);
            this.VersionTextBox.TabIndex = 92;
            // 
            // PasswordTextBox
            // 
            this.PasswordTextBox.Location = new Point(125, 22);
            this.PasswordTextBox.Name = "PasswordTextBox";
            this.PasswordTextBox.Size = new Size(106, 20);
            this.PasswordTextBox.TabIndex = 88;
            this.PasswordTextBox.KeyUp += new KeyEventHandler(this.PasswordTextBox_KeyUp);
            // 
            // CaliDateTextBox
            // 
            this.CaliDateTextBox.Location = new Point(125, 230);
            this.CaliDateTextBox.Name = "CaliDateTextBox";
            this.CaliDateTextBox.ReadOnly = true;
            this.CaliDateTextBox.Size = new Size(106, 20);
            this.CaliDateTextBox.TabIndex = 94;
            this.CaliDateTextBox.TextChanged += new EventHandler(this.CaliDateTextBox_TextChanged);
            // 
            // hordUptimeTB
            // 
            this.hordUptimeTB.BackColor = SystemColors.Control;
            this.hordUptimeTB.Location = new Point(125, 128);
            this.hordUptimeTB.Name = "hordUptimeTB";
            this.hordUptimeTB.ReadOnly = true;
            this.hordUptimeTB.Size = new Size(106, 20);
            this.hordUptimeTB.TabIndex = 96;
            // 
            // hordTagTB
            // 
            this.hordTagTB.Location = new Point(125, 75);
            this.hordTagTB.Name = "hordTagTB";
            this.hordTagTB.Size = new Size(106, 20);
            this.hordTagTB.TabIndex = 98;
            this.hordTagTB.TextChanged += new EventHandler(this.hordTagTB_TextChanged);
            this.hordTagTB.KeyUp += new KeyEventHandler(this.hordTagTB_KeyUp);
            // 
            // infoFwDateTB
            // 
            this.infoFwDateTB.BackColor = SystemColors.Control;
            this.infoFwDateTB.Location = new Point(125, 178);
            this.infoFwDateTB.Name = "infoFwDateTB";
            this.infoFwDateTB.ReadOnly = true;
            this.infoFwDateTB.Size = new Size(106, 20);
            this.infoFwDateTB.TabIndex = 100;
            // 
            // infoFwTimeTB
            // 
            this.infoFwTimeTB.Enabled = false;
            this.infoFwTimeTB.Location = new Point(125, 204);
            this.infoFwTimeTB.Name = "infoFwTimeTB";
            this.infoFwTimeTB.ReadOnly = true;
            this.infoFwTimeTB.Size = new Size(106, 20);
            this.infoFwTimeTB.TabIndex = 102;
            // 
            // manufacturedDateTB
            // 
            this.manufacturedDateTB.Location = new Point(125, 100);
            this.manufacturedDateTB.Name = "manufacturedDateTB";
            this.manufacturedDateTB.ReadOnly = true;
            this.manufacturedDateTB.Size = new Size(106, 20);
            this.manufacturedDateTB.TabIndex = 110;
            this.manufacturedDateTB.TextChanged += new EventHandler(this.manufacturedDateTB_TextChanged);
            // 
            // pcaRevisionTB
            // 
            this.pcaRevisionTB.Location = new Point(125, 280);
            this.pcaRevisionTB.Name = "pcaRevisionTB";
            this.pcaRevisionTB.ReadOnly = true;
            this.pcaRevisionTB.Size = new Size(106, 20);
            this.pcaRevisionTB.TabIndex = 112;
            // 
            // caliDueDateTB
            // 
            this.caliDueDateTB.Location = new Point(125, 255);
            this.caliDueDateTB.Name = "caliDueDateTB";
            this.caliDueDateTB.ReadOnly = true;
            this.caliDueDateTB.Size = new Size(106, 20);
            this.caliDueDateTB.TabIndex = 114;
            this.caliDueDateTB.TextChanged += new EventHandler(this.caliDueDateTB_TextChanged);
            // 
            // ReturnButton
            // 
            this.ReturnButton.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ReturnButton.Location = new Point(95, 354);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new Size(114, 32);
            this.ReturnButton.TabIndex = 115;
            this.ReturnButton.Text = "Exit";
            this.ReturnButton.UseVisualStyleBackColor = true;
            this.ReturnButton.Click += new EventHandler(this.ReturnButton_Click);
            // 
            // timer2
            // 
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // 
            // timer1
            // 
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(238, 99);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(21, 20);
            this.dateTimePicker1.TabIndex = 116;
            this.dateTimePicker1.ValueChanged += new EventHandler(this.dateTimePicker1_ValueChanged);
            this.dateTimePicker1.MouseDown += new MouseEventHandler(this.dateTimePicker1_MouseDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(238, 99);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(21, 19);
            this.pictureBox1.TabIndex = 117;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new Point(238, 230);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(21, 19);
            this.pictureBox2.TabIndex = 118;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new Point(238, 230);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(21, 20);
            this.dateTimePicker2.TabIndex = 119;
            this.dateTimePicker2.ValueChanged += new EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new Point(238, 255);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(21, 19);
            this.pictureBox3.TabIndex = 120;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new EventHandler(this.pictureBox3_Click);
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Format = DateTimePickerFormat.Short;
            this.dateTimePicker3.Location = new Point(238, 255);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new Size(21, 20);
            this.dateTimePicker3.TabIndex = 121;
            this.dateTimePicker3.ValueChanged += new EventHandler(this.dateTimePicker3_ValueChanged);
            // 
            // SaveButton
            // 
            this.SaveButton.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.SaveButton.Location = new Point(93, 314);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new Size(115, 32);
            this.SaveButton.TabIndex = 122;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new EventHandler(this.SaveButton_Click);
            // 
            // HordInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(318, 404);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.ReturnButton);
            this.Controls.Add(this.caliDueDateTB);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pcaRevisionTB);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.manufacturedDateTB);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.infoFwTimeTB);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.infoFwDateTB);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.hordTagTB);
            this.Controls.Add(this.hordUptimeTB);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.CaliDateTextBox);
            this.Controls.Add(this.PasswordTextBox);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.SerialNumberLabel);
            this.Controls.Add(this.VersionTextBox);
            this.Controls.Add(this.SerialNumberTextBox);
            this.Controls.Add(this.Version);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.dateTimePicker1);
            this.HelpButton = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(334, 456);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(334, 443);
            this.Name = "HordInfo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Meter Information";
            this.FormClosing += new FormClosingEventHandler(this.HordInfo_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.HordInfo_FormClosed);
            this.Load += new EventHandler(this.HordInfo_Load);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
