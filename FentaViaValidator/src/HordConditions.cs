/*
 * Shows and edits a meter's standard and normal reference temperature and pressure, each with a
 * unit index, for eight values in all. The constructor attaches ConditionsEventHandler to eight
 * events of the shared ConditionsEventParser and then issues eight Cndt reads. Each reply fills a
 * TextBox or selects a unit, and while the baseline is still empty or -1 it also records that
 * reply as the baseline string or index. The four KeyUp handlers and the four
 * SelectionChangeCommitted handlers repeat one test of all eight controls against those baselines
 * to show or hide Save. SaveButton_Click checks the four numeric texts with isStrFloat, sends
 * eight Cndt writes behind a Progress window, and makes the written values the new baselines.
 * FormClosed detaches the handlers, and the title bar help button or F1 toggles the tooltips.
 */
namespace FentaVia.Validator
{
    using I640RS232;
    using static I640RS232.RS232;
    using FentaVia.EventSupport;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// Settings window for the standard and normal reference temperature and pressure, with their
    /// units. Values are read from the meter when the window opens and written back only on Save.
    /// The Save button is shown only while some field differs from the last value read or saved.
    /// </summary>
    public class HordConditions : Form
    {
        /// <summary>
        /// ToolTip0 covers panel1, ToolTip1 the Save button, ToolTip2 the Exit button, and ToolTip3
        /// to ToolTip10 the four value boxes and four unit boxes. All stay null until the first
        /// help toggle calls AddToolTips.
        /// </summary>
        private System.Windows.Forms.ToolTip ToolTip0;
        private System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.ToolTip ToolTip2;
        private System.Windows.Forms.ToolTip ToolTip3;
        private System.Windows.Forms.ToolTip ToolTip4;
        private System.Windows.Forms.ToolTip ToolTip5;
        private System.Windows.Forms.ToolTip ToolTip6;
        private System.Windows.Forms.ToolTip ToolTip7;
        private System.Windows.Forms.ToolTip ToolTip8;
        private System.Windows.Forms.ToolTip ToolTip9;
        private System.Windows.Forms.ToolTip ToolTip10;
        /// <summary>
        /// Kept as a field so FormClosed can close it if the window closes during a save.
        /// </summary>
        private Progress thisProg;
        private Label label1;
        private TextBox HordConditionsNormalTemp;
        /// <summary>
        /// The four Index TextBoxes receive the raw unit index string from each reply. They are
        /// hidden and disabled, so the user sees the unit only through the matching ComboBox, and
        /// nothing in this class reads their Text back.
        /// </summary>
        private TextBox HordConditionsNormalTempIndex;
        private Label label4;
        private TextBox HordConditionsStandardTempIndex;
        private TextBox HordConditionsNormalPressure;
        private Label label5;
        private TextBox HordConditionsStandardPressure;
        private TextBox HordConditionsNormalPressureIndex;
        private TextBox HordConditionsStandardPressureIndex;
        /// <summary>
        /// The four unit ComboBoxes use DropDownList style, so the user cannot type into them.
        /// Their SelectedIndex is therefore either a list position or -1 when nothing is selected.
        /// </summary>
        private ComboBox HordConditionsStandardTempUnitCB;
        private ComboBox HordConditionsStandardPressureUnitCB;
        private ComboBox HordConditionsNormalPressureUnitCB;
        private ComboBox HordConditionsNormalTempUnitCB;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label6;
        private Label label2;
        private TextBox HordConditionsStandardTemp;
        private Label label3;
        private Label label10;
        private Button ReturnButton;
        private Button SaveButton;
        private Panel panel1;
        private I640RS232.Meter mt = null;
        /// <summary>
        /// Used only in ConditionsEventHandler, through SetTextBox and SetSelectComboBoxIndex, to
        /// put reply values into the controls.
        /// </summary>
        private CalibrationLibrary.CaliLibrary cLib = new CalibrationLibrary.CaliLibrary();
        /// <summary>
        /// These are the baselines for change detection. An empty string means no reply has arrived
        /// yet for that value.
        /// </summary>
        private string stdTemp = "";
        private string stdPress = "";
        private string normTemp = "";
        private string normPress = "";
        /// <summary>
        /// A unit index of -1 means no reply has arrived yet. It also matches a ComboBox with
        /// nothing selected, so untouched boxes compare as unchanged before the meter answers.
        /// </summary>
        private int iStdTemp = -1;
        private int iStdPress = -1;
        private int iNormTemp = -1;
        private int iNormPress = -1;
        /// <summary>
        /// Help mode flag: 0 means tooltips are off, 1 means on. It starts at 0, so the first
        /// toggle always calls AddToolTips, and the ToolTip fields are set before RemToolTips can
        /// touch them.
        /// </summary>
        private int iTool = 0;
        private IContainer components = null;

        /// <summary>
        /// The meter passed in serves every read in this constructor and every write in
        /// SaveButton_Click. No value is shown until the replies to those reads reach
        /// ConditionsEventHandler.
        /// </summary>
        public HordConditions(I640RS232.Meter meter)
        {
            // Must run before InitializeKBEvents, which walks the controls this call creates.
            this.InitializeComponent();
            this.InitializeKBEvents(this);
            this.mt = meter;
            // This replaces the plain title set in InitializeComponent. The static
            // MainMenu.sSerial is appended in brackets.
            this.Text = "Reference Conditions [" + MainMenu.sSerial + "]";
            // Subscribe before issuing the reads below so no reply is missed. The parser is a
            // shared singleton, so these handlers must be removed again in FormClosed.
            ConditionsEventParser.getInstance().ConditionsStandardTempEvent += new MeterDelegate(this.ConditionsEventHandler);
            ConditionsEventParser.getInstance().ConditionsStandardTuidEvent += new MeterDelegate(this.ConditionsEventHandler);
            ConditionsEventParser.getInstance().ConditionsStandardPressureEvent += new MeterDelegate(this.ConditionsEventHandler);
            ConditionsEventParser.getInstance().ConditionsStandardPuidEvent += new MeterDelegate(this.ConditionsEventHandler);
            ConditionsEventParser.getInstance().ConditionsNormalTempEvent += new MeterDelegate(this.ConditionsEventHandler);
            ConditionsEventParser.getInstance().ConditionsNormalTuidEvent += new MeterDelegate(this.ConditionsEventHandler);
            ConditionsEventParser.getInstance().ConditionsNormalPressureEvent += new MeterDelegate(this.ConditionsEventHandler);
            ConditionsEventParser.getInstance().ConditionsNormalPuidEvent += new MeterDelegate(this.ConditionsEventHandler);
            // Eight reads, one per value and unit. Replies arrive through ConditionsEventHandler
            // in whatever order the parser raises them.
            this.mt.ReadMeter("Cndt", ";Stdr;Temp");
            this.mt.ReadMeter("Cndt", ";Stdr;Tuid");
            this.mt.ReadMeter("Cndt", ";Stdr;Pres");
            this.mt.ReadMeter("Cndt", ";Stdr;Puid");
            this.mt.ReadMeter("Cndt", ";Nrml;Temp");
            this.mt.ReadMeter("Cndt", ";Nrml;Tuid");
            this.mt.ReadMeter("Cndt", ";Nrml;Pres");
            this.mt.ReadMeter("Cndt", ";Nrml;Puid");
            // Hidden until a user edit makes a field differ from its baseline.
            this.SaveButton.Enabled = false;
            this.SaveButton.Visible = false;
        }

        private void HelpButtonSelections()
        {
        }

        /// <summary>
        /// Builds a new ToolTip for each control on every call. AutoPopDelay of 15000 ms keeps each
        /// tip up for 15 seconds, long enough to read the panel text.
        /// </summary>
        private void AddToolTips()
        {
            // Each call creates new ToolTip objects and assigns them to the same eleven fields.
            // Because they are new, the tips become active again after RemToolTips has switched
            // the previous set off.
            this.ToolTip0 = new System.Windows.Forms.ToolTip();
            this.ToolTip0.SetToolTip(this.panel1, "This function allows the user to enter the normal and standard temperatures and pressures to which gas MASS flows are referenced.\nTypically this is 70°F and 1 atmosphere in the USA (f.i. standard conditions as used in scfm: standard cubic feet per minute) or 0°C and 1 atmosphere in Europe (f.i. normal conditions as used in nlpm: normal liters per minute).");
            this.ToolTip1 = new System.Windows.Forms.ToolTip();
            this.ToolTip1.SetToolTip(this.SaveButton, "Click the green save button to make your changes.\nA progress bar will appear.\nUpon completion the bar and save button will disappear.");
            this.ToolTip2 = new System.Windows.Forms.ToolTip();
            this.ToolTip2.SetToolTip(this.ReturnButton, "Click exit to return to the previous screen.");
            this.ToolTip3 = new System.Windows.Forms.ToolTip();
            this.ToolTip3.SetToolTip(this.HordConditionsStandardTemp, "Enter the Standard Reference Temperature");
            this.ToolTip4 = new System.Windows.Forms.ToolTip();
            this.ToolTip4.SetToolTip(this.HordConditionsStandardPressure, "Enter the Standard Reference Pressure");
            this.ToolTip5 = new System.Windows.Forms.ToolTip();
            this.ToolTip5.SetToolTip(this.HordConditionsStandardTempUnitCB, "Select the Standard Reference Temperature Unit");
            this.ToolTip6 = new System.Windows.Forms.ToolTip();
            this.ToolTip6.SetToolTip(this.HordConditionsStandardPressureUnitCB, "Select the Standard Reference Pressure Unit");
            this.ToolTip7 = new System.Windows.Forms.ToolTip();
            this.ToolTip7.SetToolTip(this.HordConditionsNormalTemp, "Enter the Normal Reference Temperature");
            this.ToolTip8 = new System.Windows.Forms.ToolTip();
            this.ToolTip8.SetToolTip(this.HordConditionsNormalPressure, "Enter the Normal Reference Pressure");
            this.ToolTip9 = new System.Windows.Forms.ToolTip();
            this.ToolTip9.SetToolTip(this.HordConditionsNormalTempUnitCB, "Select the Normal Reference Temperature Unit");
            this.ToolTip10 = new System.Windows.Forms.ToolTip();
            this.ToolTip10.SetToolTip(this.HordConditionsNormalPressureUnitCB, "Select the Normal Reference Pressure Unit");
            this.ToolTip0.AutoPopDelay = 15000;
            this.ToolTip1.AutoPopDelay = 15000;
            this.ToolTip2.AutoPopDelay = 15000;
            this.ToolTip3.AutoPopDelay = 15000;
            this.ToolTip4.AutoPopDelay = 15000;
            this.ToolTip5.AutoPopDelay = 15000;
            this.ToolTip6.AutoPopDelay = 15000;
            this.ToolTip7.AutoPopDelay = 15000;
            this.ToolTip8.AutoPopDelay = 15000;
            this.ToolTip9.AutoPopDelay = 15000;
            this.ToolTip10.AutoPopDelay = 15000;
        }

        /// <summary>
        /// Handles one meter reply. Only fields 1 to 3 of the semicolon-separated data are used:
        /// section, item and value. Data with fewer than four fields throws
        /// IndexOutOfRangeException. Example: fields 1 to 3 of "Stdr", "Temp" and "70" put "70" in
        /// the standard temperature box.
        /// </summary>
        public void ConditionsEventHandler(object sender, MeterEventArgs e)
        {
            // The data is split once for each field read, and field 0 is never used. A reply whose
            // data reads x;Stdr;Puid;2 gives str = "Stdr", str2 = "Puid" and str3 = "2".
            string str = e.Data.Split(new char[] { ';' })[1];
            string str2 = e.Data.Split(new char[] { ';' })[2];
            string str3 = e.Data.Split(new char[] { ';' })[3];
            // Section and item are joined before matching, so each branch tests a single string
            // such as "StdrTemp" or "NrmlPuid". Only one branch runs per reply.
            if ((str + str2) == "StdrTemp")
            {
                // Only the first reply sets the baseline. Later replies refresh the box but keep
                // the baseline, so later edits still compare against the value first read.
                if (this.stdTemp == "")
                {
                    this.stdTemp = str3;
                }
                this.cLib.SetTextBox(this.HordConditionsStandardTemp, str3);
                return;
            }
            if ((str + str2) == "StdrTuid")
            {
                if (this.iStdTemp == -1)
                {
                    // Convert.ToInt16 throws on a value that is not an integer. The index selects
                    // the unit item: temperature 0 to 3 and pressure 0 to 11, matching the order
                    // of the ComboBox lists.
                    this.iStdTemp = Convert.ToInt16(str3);
                }
                // The hidden index box gets the same raw text that selects the ComboBox item on
                // the next line.
                this.cLib.SetTextBox(this.HordConditionsStandardTempIndex, str3);
                // A programmatic selection does not raise SelectionChangeCommitted, so a meter
                // reply never shows the Save button.
                this.cLib.SetSelectComboBoxIndex(this.HordConditionsStandardTempUnitCB, Convert.ToInt16(str3));
                return;
            }
            if ((str + str2) == "StdrPres")
            {
                // Same first-reply rule as the standard temperature: a second StdrPres reply
                // updates the box but leaves stdPress unchanged.
                if (this.stdPress == "")
                {
                    this.stdPress = str3;
                }
                this.cLib.SetTextBox(this.HordConditionsStandardPressure, str3);
                return;
            }
            if ((str + str2) == "StdrPuid")
            {
                if (this.iStdPress == -1)
                {
                    // For a reply value of "2", iStdPress becomes 2 and the pressure ComboBox
                    // shows "Bar A", the third item in its list.
                    this.iStdPress = Convert.ToInt16(str3);
                }
                this.cLib.SetTextBox(this.HordConditionsStandardPressureIndex, str3);
                this.cLib.SetSelectComboBoxIndex(this.HordConditionsStandardPressureUnitCB, Convert.ToInt16(str3));
                return;
            }
            if ((str + str2) == "NrmlTemp")
            {
                if (this.normTemp == "")
                {
                    this.normTemp = str3;
                }
                this.cLib.SetTextBox(this.HordConditionsNormalTemp, str3);
                return;
            }
            // From here on the branches use else-if instead of return. The effect is the same,
            // because only one branch can match a given section and item pair.
            if ((str + str2) == "NrmlTuid")
            {
                if (this.iNormTemp == -1)
                {
                    this.iNormTemp = Convert.ToInt16(str3);
                }
                this.cLib.SetTextBox(this.HordConditionsNormalTempIndex, str3);
                this.cLib.SetSelectComboBoxIndex(this.HordConditionsNormalTempUnitCB, Convert.ToInt16(str3));
            }
            else if ((str + str2) == "NrmlPres")
            {
                if (this.normPress == "")
                {
                    this.normPress = str3;
                }
                this.cLib.SetTextBox(this.HordConditionsNormalPressure, str3);
            }
            else if ((str + str2) == "NrmlPuid")
            {
                if (this.iNormPress == -1)
                {
                    this.iNormPress = Convert.ToInt16(str3);
                }
                this.cLib.SetTextBox(this.HordConditionsNormalPressureIndex, str3);
                this.cLib.SetSelectComboBoxIndex(this.HordConditionsNormalPressureUnitCB, Convert.ToInt16(str3));
            }
            else
            {
                // Any section and item pair not listed above is shown raw to the user.
                DialogResult result = MessageBox.Show(e.Data, "Unhandled Conditions Event", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Hooks KeyPress on TextBoxes directly on the form and one level below, which covers the
        /// boxes inside panel1. Anything nested deeper is not reached.
        /// </summary>
        public void InitializeKBEvents(Form form)
        {
            // Only the form's direct children and their own children are visited. With this layout
            // that covers the four editable boxes inside panel1 and the four hidden Index boxes
            // placed directly on the form.
            foreach (Control control in form.Controls)
            {
                if (control is TextBox)
                {
                    control.KeyPress += new KeyPressEventHandler(this.TextBoxKeyPressHandler);
                }
                // The children of every top-level control are scanned, not only those of panel1.
                // Non-TextBox children such as labels and ComboBoxes are skipped.
                foreach (Control control2 in control.Controls)
                {
                    if (control2 is TextBox)
                    {
                        control2.KeyPress += new KeyPressEventHandler(this.TextBoxKeyPressHandler);
                    }
                }
            }
        }

        /// <summary>
        /// Every hooked TextBox sends its KeyPress here, and nothing is filtered. Any character can
        /// be typed, and numeric checking happens only in SaveButton_Click through isStrFloat.
        /// </summary>
        private void TextBoxKeyPressHandler(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Wired to all four unit boxes, this event also fires when a meter reply sets the index.
        /// Change detection for units is done in the SelectionChangeCommitted handlers instead,
        /// which fire only for user picks.
        /// </summary>
        private void HordConditionsStandardTempUnitCB_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void HordConditionsStandardPressureUnitCB_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void HordConditionsNormalTempUnitCB_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void HordConditionsNormalPressureUnitCB_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Nothing runs on Load. The subscriptions and reads have already been made in the
        /// constructor, before the form is shown.
        /// </summary>
        private void HordConditions_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removing with a new delegate works because delegates compare equal by target and method.
        /// Without this, the singleton parser would keep the form alive and call into disposed
        /// controls.
        /// </summary>
        private void HordConditions_FormClosed(object sender, FormClosedEventArgs e)
        {
            ConditionsEventParser.getInstance().ConditionsStandardTempEvent -= new MeterDelegate(this.ConditionsEventHandler);
            ConditionsEventParser.getInstance().ConditionsStandardTuidEvent -= new MeterDelegate(this.ConditionsEventHandler);
            ConditionsEventParser.getInstance().ConditionsStandardPressureEvent -= new MeterDelegate(this.ConditionsEventHandler);
            ConditionsEventParser.getInstance().ConditionsStandardPuidEvent -= new MeterDelegate(this.ConditionsEventHandler);
            ConditionsEventParser.getInstance().ConditionsNormalTempEvent -= new MeterDelegate(this.ConditionsEventHandler);
            ConditionsEventParser.getInstance().ConditionsNormalTuidEvent -= new MeterDelegate(this.ConditionsEventHandler);
            ConditionsEventParser.getInstance().ConditionsNormalPressureEvent -= new MeterDelegate(this.ConditionsEventHandler);
            ConditionsEventParser.getInstance().ConditionsNormalPuidEvent -= new MeterDelegate(this.ConditionsEventHandler);
            // thisProg stays null until a save passes validation, so this check covers a window
            // that is closed without ever saving.
            if (this.thisProg != null)
            {
                this.thisProg.Close();
            }
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {
        }

        private void ReturnButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing and then FormClosed. Those handlers re-enable the main menu
            // and detach this form from the parser's eight events.
            base.Close();
        }

        /// <summary>
        /// Requires a form named "MainMenu" to be open. Otherwise the indexer returns null and this
        /// line throws.
        /// </summary>
        private void HordConditions_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing runs before FormClosed, so the main menu is enabled again before the
            // parser handlers are removed.
            Application.OpenForms["MainMenu"].Enabled = true;
        }

        /// <summary>
        /// All eight values must match their baselines for Save to hide. The comparison is exact
        /// text, so "70.0" against a baseline of "70" counts as a change. Only this handler's own
        /// box is colored: red when it differs from its baseline.
        /// </summary>
        private void HordConditionsStandardTemp_KeyUp(object sender, KeyEventArgs e)
        {
            // Example: the baseline stdTemp is "70" and every other field matches. Typing "71"
            // fails the test, so this box turns red and Save appears. Deleting back to "70" passes
            // the test again, so the box turns black and Save hides. Before any reply arrives, a
            // baseline of "" still equals an empty box.
            if ((((this.stdTemp == this.HordConditionsStandardTemp.Text) && (this.stdPress == this.HordConditionsStandardPressure.Text)) && ((this.normTemp == this.HordConditionsNormalTemp.Text) && (this.normPress == this.HordConditionsNormalPressure.Text))) && ((((this.iStdTemp == this.HordConditionsStandardTempUnitCB.SelectedIndex) && (this.iStdPress == this.HordConditionsStandardPressureUnitCB.SelectedIndex)) && (this.iNormTemp == this.HordConditionsNormalTempUnitCB.SelectedIndex)) && (this.iNormPress == this.HordConditionsNormalPressureUnitCB.SelectedIndex)))
            {
                this.HordConditionsStandardTemp.ForeColor = Color.Black;
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
            else
            {
                // This runs only when some field differs. If the difference lies elsewhere, this
                // box is set to black, but Save still shows.
                if (this.stdTemp != this.HordConditionsStandardTemp.Text)
                {
                    this.HordConditionsStandardTemp.ForeColor = Color.Red;
                }
                else
                {
                    this.HordConditionsStandardTemp.ForeColor = Color.Black;
                }
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
        }

        private void HordConditionsStandardPressure_KeyUp(object sender, KeyEventArgs e)
        {
            // The test is identical to the one in HordConditionsStandardTemp_KeyUp. A box's color
            // changes only on its own KeyUp or when a failed save resets that box, so other boxes
            // keep whatever color they had.
            if ((((this.stdTemp == this.HordConditionsStandardTemp.Text) && (this.stdPress == this.HordConditionsStandardPressure.Text)) && ((this.normTemp == this.HordConditionsNormalTemp.Text) && (this.normPress == this.HordConditionsNormalPressure.Text))) && ((((this.iStdTemp == this.HordConditionsStandardTempUnitCB.SelectedIndex) && (this.iStdPress == this.HordConditionsStandardPressureUnitCB.SelectedIndex)) && (this.iNormTemp == this.HordConditionsNormalTempUnitCB.SelectedIndex)) && (this.iNormPress == this.HordConditionsNormalPressureUnitCB.SelectedIndex)))
            {
                this.HordConditionsStandardPressure.ForeColor = Color.Black;
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
            else
            {
                // Example: the baseline is "14.696" and the text is "14.7", so the box turns red.
                // The text "14.696" turns it black again, but Save stays visible while any other
                // field still differs.
                if (this.stdPress != this.HordConditionsStandardPressure.Text)
                {
                    this.HordConditionsStandardPressure.ForeColor = Color.Red;
                }
                else
                {
                    this.HordConditionsStandardPressure.ForeColor = Color.Black;
                }
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
        }

        private void HordConditionsNormalTemp_KeyUp(object sender, KeyEventArgs e)
        {
            // This runs the same eight-way test and colors only the normal temperature box.
            if ((((this.stdTemp == this.HordConditionsStandardTemp.Text) && (this.stdPress == this.HordConditionsStandardPressure.Text)) && ((this.normTemp == this.HordConditionsNormalTemp.Text) && (this.normPress == this.HordConditionsNormalPressure.Text))) && ((((this.iStdTemp == this.HordConditionsStandardTempUnitCB.SelectedIndex) && (this.iStdPress == this.HordConditionsStandardPressureUnitCB.SelectedIndex)) && (this.iNormTemp == this.HordConditionsNormalTempUnitCB.SelectedIndex)) && (this.iNormPress == this.HordConditionsNormalPressureUnitCB.SelectedIndex)))
            {
                this.HordConditionsNormalTemp.ForeColor = Color.Black;
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
            else
            {
                if (this.normTemp != this.HordConditionsNormalTemp.Text)
                {
                    this.HordConditionsNormalTemp.ForeColor = Color.Red;
                }
                else
                {
                    this.HordConditionsNormalTemp.ForeColor = Color.Black;
                }
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
        }

        private void HordConditionsNormalPressure_KeyUp(object sender, KeyEventArgs e)
        {
            // This runs the same eight-way test and colors only the normal pressure box.
            if ((((this.stdTemp == this.HordConditionsStandardTemp.Text) && (this.stdPress == this.HordConditionsStandardPressure.Text)) && ((this.normTemp == this.HordConditionsNormalTemp.Text) && (this.normPress == this.HordConditionsNormalPressure.Text))) && ((((this.iStdTemp == this.HordConditionsStandardTempUnitCB.SelectedIndex) && (this.iStdPress == this.HordConditionsStandardPressureUnitCB.SelectedIndex)) && (this.iNormTemp == this.HordConditionsNormalTempUnitCB.SelectedIndex)) && (this.iNormPress == this.HordConditionsNormalPressureUnitCB.SelectedIndex)))
            {
                this.HordConditionsNormalPressure.ForeColor = Color.Black;
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
            else
            {
                if (this.normPress != this.HordConditionsNormalPressure.Text)
                {
                    this.HordConditionsNormalPressure.ForeColor = Color.Red;
                }
                else
                {
                    this.HordConditionsNormalPressure.ForeColor = Color.Black;
                }
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on user selection, not when a meter reply sets the
        /// index. No box is recolored here; only the Save button follows the overall comparison.
        /// </summary>
        private void HordConditionsStandardTempUnitCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The SelectedIndex read here is already the user's new pick. Example: the baseline
            // iStdTemp is 1 ("C") and the user picks "F". 0 differs from 1, so Save shows. Picking
            // "C" again hides Save, provided the texts also match.
            if ((((this.stdTemp == this.HordConditionsStandardTemp.Text) && (this.stdPress == this.HordConditionsStandardPressure.Text)) && ((this.normTemp == this.HordConditionsNormalTemp.Text) && (this.normPress == this.HordConditionsNormalPressure.Text))) && ((((this.iStdTemp == this.HordConditionsStandardTempUnitCB.SelectedIndex) && (this.iStdPress == this.HordConditionsStandardPressureUnitCB.SelectedIndex)) && (this.iNormTemp == this.HordConditionsNormalTempUnitCB.SelectedIndex)) && (this.iNormPress == this.HordConditionsNormalPressureUnitCB.SelectedIndex)))
            {
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
            else
            {
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
        }

        private void HordConditionsStandardPressureUnitCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The same test serves the standard pressure unit. A pick of "Psig" against a baseline
            // of 0 ("Psia") gives 1 != 0, so Save appears.
            if ((((this.stdTemp == this.HordConditionsStandardTemp.Text) && (this.stdPress == this.HordConditionsStandardPressure.Text)) && ((this.normTemp == this.HordConditionsNormalTemp.Text) && (this.normPress == this.HordConditionsNormalPressure.Text))) && ((((this.iStdTemp == this.HordConditionsStandardTempUnitCB.SelectedIndex) && (this.iStdPress == this.HordConditionsStandardPressureUnitCB.SelectedIndex)) && (this.iNormTemp == this.HordConditionsNormalTempUnitCB.SelectedIndex)) && (this.iNormPress == this.HordConditionsNormalPressureUnitCB.SelectedIndex)))
            {
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
            else
            {
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
        }

        private void HordConditionsNormalTempUnitCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The same test serves the normal temperature unit, and no TextBox color is touched.
            if ((((this.stdTemp == this.HordConditionsStandardTemp.Text) && (this.stdPress == this.HordConditionsStandardPressure.Text)) && ((this.normTemp == this.HordConditionsNormalTemp.Text) && (this.normPress == this.HordConditionsNormalPressure.Text))) && ((((this.iStdTemp == this.HordConditionsStandardTempUnitCB.SelectedIndex) && (this.iStdPress == this.HordConditionsStandardPressureUnitCB.SelectedIndex)) && (this.iNormTemp == this.HordConditionsNormalTempUnitCB.SelectedIndex)) && (this.iNormPress == this.HordConditionsNormalPressureUnitCB.SelectedIndex)))
            {
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
            else
            {
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
        }

        private void HordConditionsNormalPressureUnitCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The same test serves the normal pressure unit, and no TextBox color is touched.
            if ((((this.stdTemp == this.HordConditionsStandardTemp.Text) && (this.stdPress == this.HordConditionsStandardPressure.Text)) && ((this.normTemp == this.HordConditionsNormalTemp.Text) && (this.normPress == this.HordConditionsNormalPressure.Text))) && ((((this.iStdTemp == this.HordConditionsStandardTempUnitCB.SelectedIndex) && (this.iStdPress == this.HordConditionsStandardPressureUnitCB.SelectedIndex)) && (this.iNormTemp == this.HordConditionsNormalTempUnitCB.SelectedIndex)) && (this.iNormPress == this.HordConditionsNormalPressureUnitCB.SelectedIndex)))
            {
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
            else
            {
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
        }

        /// <summary>
        /// Fields are validated in a fixed order, and the first invalid one stops the save. That
        /// field is reset to its baseline, and Save hides only if the reset leaves everything equal
        /// to the baselines again. Nothing is written unless all four values pass.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Order: standard temperature, standard pressure, normal temperature, normal pressure.
            // Example: a standard temperature of "70" passes, then a standard pressure of "-1"
            // fails. A message appears, the pressure box goes back to stdPress, the normal fields
            // are not checked, and nothing is sent.
            if ((this.HordConditionsStandardTemp.Text == "") || !this.isStrFloat(this.HordConditionsStandardTemp.Text))
            {
                MessageBox.Show("The Standard Temperature value is invalid!");
                // Restoring the baseline discards the rejected text, so the user must re-enter any
                // intended change.
                this.HordConditionsStandardTemp.Text = this.stdTemp;
                this.HordConditionsStandardTemp.ForeColor = Color.Black;
                // Example: the user had typed "abc" in this box and changed nothing else. After
                // the reset every field equals its baseline, so Save hides. If a unit had also
                // been changed, Save stays visible for that change.
                if ((((((this.iStdTemp == this.HordConditionsStandardTempUnitCB.SelectedIndex) && (this.iStdPress == this.HordConditionsStandardPressureUnitCB.SelectedIndex)) && ((this.iNormTemp == this.HordConditionsNormalTempUnitCB.SelectedIndex) && (this.iNormPress == this.HordConditionsNormalPressureUnitCB.SelectedIndex))) && ((this.stdTemp == this.HordConditionsStandardTemp.Text) && (this.stdPress == this.HordConditionsStandardPressure.Text))) && ((this.normTemp == this.HordConditionsNormalTemp.Text) && (this.normPress == this.HordConditionsNormalPressure.Text))) && ((this.normTemp == this.HordConditionsNormalTemp.Text) && (this.normPress == this.HordConditionsNormalPressure.Text)))
                {
                    this.SaveButton.Enabled = false;
                    this.SaveButton.Visible = false;
                }
            }
            else if ((this.HordConditionsStandardPressure.Text == "") || !this.isStrFloat(this.HordConditionsStandardPressure.Text))
            {
                MessageBox.Show("The Standard Pressure value is invalid!");
                // The standard pressure box is reset to its baseline and recolored black, just as
                // in the branch above.
                this.HordConditionsStandardPressure.Text = this.stdPress;
                this.HordConditionsStandardPressure.ForeColor = Color.Black;
                if ((((((this.iStdTemp == this.HordConditionsStandardTempUnitCB.SelectedIndex) && (this.iStdPress == this.HordConditionsStandardPressureUnitCB.SelectedIndex)) && ((this.iNormTemp == this.HordConditionsNormalTempUnitCB.SelectedIndex) && (this.iNormPress == this.HordConditionsNormalPressureUnitCB.SelectedIndex))) && ((this.stdTemp == this.HordConditionsStandardTemp.Text) && (this.stdPress == this.HordConditionsStandardPressure.Text))) && ((this.normTemp == this.HordConditionsNormalTemp.Text) && (this.normPress == this.HordConditionsNormalPressure.Text))) && ((this.normTemp == this.HordConditionsNormalTemp.Text) && (this.normPress == this.HordConditionsNormalPressure.Text)))
                {
                    this.SaveButton.Enabled = false;
                    this.SaveButton.Visible = false;
                }
            }
            else if ((this.HordConditionsNormalTemp.Text == "") || !this.isStrFloat(this.HordConditionsNormalTemp.Text))
            {
                MessageBox.Show("The Normal Temperature value is invalid!");
                // The normal temperature box is restored from normTemp, and its red color is
                // cleared.
                this.HordConditionsNormalTemp.Text = this.normTemp;
                this.HordConditionsNormalTemp.ForeColor = Color.Black;
                if ((((((this.iStdTemp == this.HordConditionsStandardTempUnitCB.SelectedIndex) && (this.iStdPress == this.HordConditionsStandardPressureUnitCB.SelectedIndex)) && ((this.iNormTemp == this.HordConditionsNormalTempUnitCB.SelectedIndex) && (this.iNormPress == this.HordConditionsNormalPressureUnitCB.SelectedIndex))) && ((this.stdTemp == this.HordConditionsStandardTemp.Text) && (this.stdPress == this.HordConditionsStandardPressure.Text))) && ((this.normTemp == this.HordConditionsNormalTemp.Text) && (this.normPress == this.HordConditionsNormalPressure.Text))) && ((this.normTemp == this.HordConditionsNormalTemp.Text) && (this.normPress == this.HordConditionsNormalPressure.Text)))
                {
                    this.SaveButton.Enabled = false;
                    this.SaveButton.Visible = false;
                }
            }
            else if ((this.HordConditionsNormalPressure.Text == "") || !this.isStrFloat(this.HordConditionsNormalPressure.Text))
            {
                MessageBox.Show("The Normal Pressure value is invalid!");
                // The normal pressure box is restored from normPress. This is the last check, so
                // reaching the else below means all four texts passed.
                this.HordConditionsNormalPressure.Text = this.normPress;
                this.HordConditionsNormalPressure.ForeColor = Color.Black;
                if ((((((this.iStdTemp == this.HordConditionsStandardTempUnitCB.SelectedIndex) && (this.iStdPress == this.HordConditionsStandardPressureUnitCB.SelectedIndex)) && ((this.iNormTemp == this.HordConditionsNormalTempUnitCB.SelectedIndex) && (this.iNormPress == this.HordConditionsNormalPressureUnitCB.SelectedIndex))) && ((this.stdTemp == this.HordConditionsStandardTemp.Text) && (this.stdPress == this.HordConditionsStandardPressure.Text))) && ((this.normTemp == this.HordConditionsNormalTemp.Text) && (this.normPress == this.HordConditionsNormalPressure.Text))) && ((this.normTemp == this.HordConditionsNormalTemp.Text) && (this.normPress == this.HordConditionsNormalPressure.Text)))
                {
                    this.SaveButton.Enabled = false;
                    this.SaveButton.Visible = false;
                }
            }
            else
            {
                // The step count of 8 matches the eight Increment calls below.
                this.thisProg = new Progress(8, "Updating Condition Settings...");
                this.thisProg.Show();
                // Each write sends the same section and item path as the matching read, with the
                // value appended. A standard temperature of "70" is sent as ";Stdr;Temp;70",
                // exactly as typed.
                this.mt.WriteMeter("Cndt", ";Stdr;Temp;" + this.HordConditionsStandardTemp.Text);
                this.thisProg.Increment();
                // The unit is sent as its list position, for example "C" as 1 and "Bar A" as 2.
                // Reordering the ComboBox items changes what is written.
                this.mt.WriteMeter("Cndt", ";Stdr;Tuid;" + this.HordConditionsStandardTempUnitCB.SelectedIndex.ToString());
                this.thisProg.Increment();
                // Pressure text goes out exactly as typed, for example ";Stdr;Pres;14.696".
                this.mt.WriteMeter("Cndt", ";Stdr;Pres;" + this.HordConditionsStandardPressure.Text);
                this.thisProg.Increment();
                this.mt.WriteMeter("Cndt", ";Stdr;Puid;" + this.HordConditionsStandardPressureUnitCB.SelectedIndex.ToString());
                this.thisProg.Increment();
                this.mt.WriteMeter("Cndt", ";Nrml;Temp;" + this.HordConditionsNormalTemp.Text);
                this.thisProg.Increment();
                // The normal units follow the same list order as the standard ones, so "K" is sent
                // as 2.
                this.mt.WriteMeter("Cndt", ";Nrml;Tuid;" + this.HordConditionsNormalTempUnitCB.SelectedIndex.ToString());
                this.thisProg.Increment();
                this.mt.WriteMeter("Cndt", ";Nrml;Pres;" + this.HordConditionsNormalPressure.Text);
                this.thisProg.Increment();
                this.mt.WriteMeter("Cndt", ";Nrml;Puid;" + this.HordConditionsNormalPressureUnitCB.SelectedIndex.ToString());
                this.thisProg.Increment();
                // Baselines move to the written values only after all eight writes, so later edits
                // compare against the saved state.
                this.stdTemp = this.HordConditionsStandardTemp.Text;
                this.stdPress = this.HordConditionsStandardPressure.Text;
                this.iStdTemp = this.HordConditionsStandardTempUnitCB.SelectedIndex;
                this.iStdPress = this.HordConditionsStandardPressureUnitCB.SelectedIndex;
                this.normTemp = this.HordConditionsNormalTemp.Text;
                this.normPress = this.HordConditionsNormalPressure.Text;
                this.iNormTemp = this.HordConditionsNormalTempUnitCB.SelectedIndex;
                this.iNormPress = this.HordConditionsNormalPressureUnitCB.SelectedIndex;
                // Save hides only after the progress window has closed. The next edit that differs
                // from the new baselines shows it again.
                this.thisProg.Close();
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
        }

        /// <summary>
        /// Setting Cancel stops Windows Forms from entering its own context-help mode. The title
        /// bar help button just toggles the tooltips and the Help cursor.
        /// </summary>
        private void HordConditions_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            // iTool toggles between 0 and 1 on each click. The first click builds and shows the
            // tooltips and switches to the Help cursor, and the second switches them off and
            // restores the Default cursor.
            if (this.iTool == 0)
            {
                this.AddToolTips();
                this.iTool = 1;
                base.Cursor = System.Windows.Forms.Cursors.Help;
            }
            else
            {
                this.RemToolTips();
                this.iTool = 0;
                base.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// F1 toggles the same tooltip mode as the title bar help button.
        /// </summary>
        private void HordConditions_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 shares iTool with the title bar button. Pressing F1 after clicking the button
            // therefore turns help off, not on.
            if (this.iTool == 0)
            {
                this.AddToolTips();
                this.iTool = 1;
                base.Cursor = System.Windows.Forms.Cursors.Help;
            }
            else
            {
                this.RemToolTips();
                this.iTool = 0;
                base.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Accepts optional leading digits, at most one dot, and at least one trailing digit.
        /// Examples: "70", "14.696" and ".5" pass. "-40", "1e3", "70." and "" fail, so signs and
        /// exponents cannot be entered.
        /// </summary>
        private bool isStrFloat(string str)
        {
            // Trace for "14.696": (\d)* takes "14", (\.)? takes the dot, and (\d)+ takes "696".
            // For "70.", the final group finds no digit, so the match fails.
            Match match = Regex.Match(str, @"^(\d)*(\.)?(\d)+$", RegexOptions.IgnoreCase);
            // The result is exactly match.Success.
            return (match.Success ? true : false);
        }

        /// <summary>
        /// Only deactivates the tooltips. The next AddToolTips replaces all eleven fields with new
        /// instances.
        /// </summary>
        private void RemToolTips()
        {
            // RemToolTips is reached only when iTool is 1, after AddToolTips has set all eleven
            // fields, so none of them is null here.
            this.ToolTip0.Active = false;
            this.ToolTip1.Active = false;
            this.ToolTip2.Active = false;
            this.ToolTip3.Active = false;
            this.ToolTip4.Active = false;
            this.ToolTip5.Active = false;
            this.ToolTip6.Active = false;
            this.ToolTip7.Active = false;
            this.ToolTip8.Active = false;
            this.ToolTip9.Active = false;
            this.ToolTip10.Active = false;
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is true for an explicit Dispose call and false from a finalizer. Owned
            // components are released only in the first case, and base.Dispose runs in both.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The index TextBoxes and their labels are hidden, disabled and placed on
        /// the form rather than panel1. The unit list order defines the indexes read from and
        /// written to the meter: F=0, C=1, K=2, R=3, and Psia=0 through "MM H2O G"=11.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HordConditions));
            this.label1 = new Label();
            this.HordConditionsNormalTemp = new TextBox();
            this.HordConditionsNormalTempIndex = new TextBox();
            this.label4 = new Label();
            this.HordConditionsStandardTempIndex = new TextBox();
            this.HordConditionsNormalPressure = new TextBox();
            this.label5 = new Label();
            this.HordConditionsStandardPressure = new TextBox();
            this.HordConditionsNormalPressureIndex = new TextBox();
            this.HordConditionsStandardPressureIndex = new TextBox();
            this.HordConditionsStandardTempUnitCB = new ComboBox();
            this.HordConditionsStandardPressureUnitCB = new ComboBox();
            this.HordConditionsNormalPressureUnitCB = new ComboBox();
            this.HordConditionsNormalTempUnitCB = new ComboBox();
            this.label7 = new Label();
            this.HordConditionsStandardTemp = new TextBox();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label6 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label10 = new Label();
            this.ReturnButton = new Button();
            this.SaveButton = new Button();
            this.panel1 = new Panel();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(26, 49);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Temperature:";
            this.HordConditionsNormalTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.HordConditionsNormalTemp.Location = new Point(110, 160);
            this.HordConditionsNormalTemp.Name = "HordConditionsNormalTemp";
            this.HordConditionsNormalTemp.Size = new Size(78, 20);
            this.HordConditionsNormalTemp.TabIndex = 6;
            this.HordConditionsNormalTemp.KeyUp += new KeyEventHandler(this.HordConditionsNormalTemp_KeyUp);
            this.HordConditionsNormalTempIndex.Enabled = false;
            this.HordConditionsNormalTempIndex.Location = new Point(381, 158);
            this.HordConditionsNormalTempIndex.Name = "HordConditionsNormalTempIndex";
            this.HordConditionsNormalTempIndex.Size = new Size(33, 20);
            this.HordConditionsNormalTempIndex.TabIndex = 11;
            this.HordConditionsNormalTempIndex.Visible = false;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(307, 77);
            this.label4.Name = "label4";
            this.label4.Size = new Size(63, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Temp Index";
            this.label4.UseWaitCursor = true;
            this.label4.Visible = false;
            this.HordConditionsStandardTempIndex.Enabled = false;
            this.HordConditionsStandardTempIndex.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.HordConditionsStandardTempIndex.Location = new Point(381, 74);
            this.HordConditionsStandardTempIndex.Name = "HordConditionsStandardTempIndex";
            this.HordConditionsStandardTempIndex.Size = new Size(33, 20);
            this.HordConditionsStandardTempIndex.TabIndex = 9;
            this.HordConditionsStandardTempIndex.UseWaitCursor = true;
            this.HordConditionsStandardTempIndex.Visible = false;
            this.HordConditionsNormalPressure.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.HordConditionsNormalPressure.Location = new Point(110, 186);
            this.HordConditionsNormalPressure.Name = "HordConditionsNormalPressure";
            this.HordConditionsNormalPressure.Size = new Size(78, 20);
            this.HordConditionsNormalPressure.TabIndex = 14;
            this.HordConditionsNormalPressure.KeyUp += new KeyEventHandler(this.HordConditionsNormalPressure_KeyUp);
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(46, 74);
            this.label5.Name = "label5";
            this.label5.Size = new Size(51, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Pressure:";
            this.HordConditionsStandardPressure.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.HordConditionsStandardPressure.Location = new Point(104, 72);
            this.HordConditionsStandardPressure.Name = "HordConditionsStandardPressure";
            this.HordConditionsStandardPressure.Size = new Size(84, 20);
            this.HordConditionsStandardPressure.TabIndex = 12;
            this.HordConditionsStandardPressure.KeyUp += new KeyEventHandler(this.HordConditionsStandardPressure_KeyUp);
            this.HordConditionsNormalPressureIndex.Enabled = false;
            this.HordConditionsNormalPressureIndex.Location = new Point(381, 187);
            this.HordConditionsNormalPressureIndex.Name = "HordConditionsNormalPressureIndex";
            this.HordConditionsNormalPressureIndex.Size = new Size(33, 20);
            this.HordConditionsNormalPressureIndex.TabIndex = 17;
            this.HordConditionsNormalPressureIndex.Visible = false;
            this.HordConditionsStandardPressureIndex.Enabled = false;
            this.HordConditionsStandardPressureIndex.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.HordConditionsStandardPressureIndex.Location = new Point(381, 50);
            this.HordConditionsStandardPressureIndex.Name = "HordConditionsStandardPressureIndex";
            this.HordConditionsStandardPressureIndex.Size = new Size(33, 20);
            this.HordConditionsStandardPressureIndex.TabIndex = 15;
            this.HordConditionsStandardPressureIndex.UseWaitCursor = true;
            this.HordConditionsStandardPressureIndex.Visible = false;
            this.HordConditionsStandardTempUnitCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.HordConditionsStandardTempUnitCB.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.HordConditionsStandardTempUnitCB.FormattingEnabled = true;
            this.HordConditionsStandardTempUnitCB.Items.AddRange(new object[] { "F", "C", "K", "R" });
            this.HordConditionsStandardTempUnitCB.Location = new Point(200, 44);
            this.HordConditionsStandardTempUnitCB.Name = "HordConditionsStandardTempUnitCB";
            this.HordConditionsStandardTempUnitCB.Size = new Size(76, 21);
            this.HordConditionsStandardTempUnitCB.TabIndex = 18;
            this.HordConditionsStandardTempUnitCB.SelectedIndexChanged += new EventHandler(this.HordConditionsStandardTempUnitCB_SelectedIndexChanged);
            this.HordConditionsStandardTempUnitCB.SelectionChangeCommitted += new EventHandler(this.HordConditionsStandardTempUnitCB_SelectionChangeCommitted);
            this.HordConditionsStandardPressureUnitCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.HordConditionsStandardPressureUnitCB.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.HordConditionsStandardPressureUnitCB.FormattingEnabled = true;
            this.HordConditionsStandardPressureUnitCB.Items.AddRange(new object[] { "Psia", "Psig", "Bar A", "Bar G", "KPa A", "KPa G", "Kg/CM2 A", "Kg/CM2 G", "In H2O A", "In H2O G", "MM H2O A", "MM H2O G" });
            this.HordConditionsStandardPressureUnitCB.Location = new Point(200, 70);
            this.HordConditionsStandardPressureUnitCB.Name = "HordConditionsStandardPressureUnitCB";
            this.HordConditionsStandardPressureUnitCB.Size = new Size(76, 21);
            this.HordConditionsStandardPressureUnitCB.TabIndex = 19;
            this.HordConditionsStandardPressureUnitCB.SelectedIndexChanged += new EventHandler(this.HordConditionsStandardPressureUnitCB_SelectedIndexChanged);
            this.HordConditionsStandardPressureUnitCB.SelectionChangeCommitted += new EventHandler(this.HordConditionsStandardPressureUnitCB_SelectionChangeCommitted);
            this.HordConditionsNormalPressureUnitCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.HordConditionsNormalPressureUnitCB.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.HordConditionsNormalPressureUnitCB.FormattingEnabled = true;
            this.HordConditionsNormalPressureUnitCB.Items.AddRange(new object[] { "Psia", "Psig", "Bar A", "Bar G", "KPa A", "KPa G", "Kg/CM2 A", "Kg/CM2 G", "In H2O A", "In H2O G", "MM H2O A", "MM H2O G" });
            this.HordConditionsNormalPressureUnitCB.Location = new Point(200, 185);
            this.HordConditionsNormalPressureUnitCB.Name = "HordConditionsNormalPressureUnitCB";
            this.HordConditionsNormalPressureUnitCB.Size = new Size(76, 21);
            this.HordConditionsNormalPressureUnitCB.TabIndex = 21;
            this.HordConditionsNormalPressureUnitCB.SelectedIndexChanged += new EventHandler(this.HordConditionsNormalPressureUnitCB_SelectedIndexChanged);
            this.HordConditionsNormalPressureUnitCB.SelectionChangeCommitted += new EventHandler(this.HordConditionsNormalPressureUnitCB_SelectionChangeCommitted);
            this.HordConditionsNormalTempUnitCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.HordConditionsNormalTempUnitCB.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.HordConditionsNormalTempUnitCB.FormattingEnabled = true;
            this.HordConditionsNormalTempUnitCB.Items.AddRange(new object[] { "F", "C", "K", "R" });
            this.HordConditionsNormalTempUnitCB.Location = new Point(200, 159);
            this.HordConditionsNormalTempUnitCB.Name = "HordConditionsNormalTempUnitCB";
            this.HordConditionsNormalTempUnitCB.Size = new Size(76, 21);
            this.HordConditionsNormalTempUnitCB.TabIndex = 20;
            this.HordConditionsNormalTempUnitCB.SelectedIndexChanged += new EventHandler(this.HordConditionsNormalTempUnitCB_SelectedIndexChanged);
            this.HordConditionsNormalTempUnitCB.SelectionChangeCommitted += new EventHandler(this.HordConditionsNormalTempUnitCB_SelectionChangeCommitted);
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(292, 52);
            this.label7.Name = "label7";
            this.label7.Size = new Size(77, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Pressure Index";
            this.label7.UseWaitCursor = true;
            this.label7.Visible = false;
            this.HordConditionsStandardTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.HordConditionsStandardTemp.Location = new Point(104, 46);
            this.HordConditionsStandardTemp.Name = "HordConditionsStandardTemp";
            this.HordConditionsStandardTemp.Size = new Size(84, 20);
            this.HordConditionsStandardTemp.TabIndex = 4;
            this.HordConditionsStandardTemp.KeyUp += new KeyEventHandler(this.HordConditionsStandardTemp_KeyUp);
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label8.Location = new Point(26, 164);
            this.label8.Name = "label8";
            this.label8.Size = new Size(70, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "Temperature:";
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label9.Location = new Point(46, 189);
            this.label9.Name = "label9";
            this.label9.Size = new Size(51, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "Pressure:";
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(290, 165);
            this.label6.Name = "label6";
            this.label6.Size = new Size(77, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "Pressure Index";
            this.label6.Visible = false;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(290, 187);
            this.label2.Name = "label2";
            this.label2.Size = new Size(77, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Pressure Index";
            this.label2.Visible = false;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(133, 22);
            this.label3.Name = "label3";
            this.label3.Size = new Size(106, 20);
            this.label3.TabIndex = 24;
            this.label3.Text = "STANDARD";
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label10.Location = new Point(145, 124);
            this.label10.Name = "label10";
            this.label10.Size = new Size(83, 20);
            this.label10.TabIndex = 25;
            this.label10.Text = "NORMAL";
            this.ReturnButton.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ReturnButton.Location = new Point(163, 224);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new Size(113, 32);
            this.ReturnButton.TabIndex = 38;
            this.ReturnButton.Text = "Exit";
            this.ReturnButton.UseVisualStyleBackColor = true;
            this.ReturnButton.Click += new EventHandler(this.ReturnButton_Click);
            this.SaveButton.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.SaveButton.Location = new Point(42, 224);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new Size(106, 32);
            this.SaveButton.TabIndex = 39;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new EventHandler(this.SaveButton_Click);
            this.panel1.Controls.Add(this.SaveButton);
            this.panel1.Controls.Add(this.ReturnButton);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.HordConditionsStandardTemp);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.HordConditionsNormalTemp);
            this.panel1.Controls.Add(this.HordConditionsNormalPressureUnitCB);
            this.panel1.Controls.Add(this.HordConditionsStandardPressureUnitCB);
            this.panel1.Controls.Add(this.HordConditionsNormalTempUnitCB);
            this.panel1.Controls.Add(this.HordConditionsNormalPressure);
            this.panel1.Controls.Add(this.HordConditionsStandardTempUnitCB);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.HordConditionsStandardPressure);
            this.panel1.Location = new Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(334, 268);
            this.panel1.TabIndex = 40;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(335, 270);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.HordConditionsNormalPressureIndex);
            base.Controls.Add(this.HordConditionsNormalTempIndex);
            base.Controls.Add(this.HordConditionsStandardTempIndex);
            base.Controls.Add(this.HordConditionsStandardPressureIndex);
            base.Controls.Add(this.label4);
            base.HelpButton = true;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            this.MaximumSize = new Size(351, 309);
            base.MinimizeBox = false;
            this.MinimumSize = new Size(351, 309);
            base.Name = "HordConditions";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Reference Conditions";
            base.HelpButtonClicked += new CancelEventHandler(this.HordConditions_HelpButtonClicked);
            base.FormClosing += new FormClosingEventHandler(this.HordConditions_FormClosing);
            base.FormClosed += new FormClosedEventHandler(this.HordConditions_FormClosed);
            base.Load += new EventHandler(this.HordConditions_Load);
            base.HelpRequested += new HelpEventHandler(this.HordConditions_HelpRequested);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
