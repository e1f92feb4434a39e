/*
 * Runs a dialog for choosing one of four gas slots and the flow, temperature and pressure units on
 * a connected meter, and writes the changes back. The constructor subscribes to the gas and user
 * event parsers and then issues reads. Replies come back through GasEventHandler and
 * UserEventHandler, which fill the combo boxes and cache the reported values in iGas, sGas, sFlow,
 * sTemp and sPress. The SelectionChangeCommitted handlers compare the combos against that cache to
 * show or hide the save button. SaveUnits_Click writes the changes and rereads the settings that
 * depend on them. For an admin flow-unit change it waits for Flsc replies that rewrite the
 * totalizer units per pulse.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using CalibrationLibrary;
using I640RS232;
using System.Linq;

namespace FentaVia.Validator
{
	public class HordUser : System.Windows.Forms.Form
	{
	    /// <summary>
	    /// Gas slot index last reported by the meter's Gasi reply. The commit handlers compare it
	    /// with HordGasNameCB.SelectedIndex to detect a pending gas change.
	    /// </summary>
	    int iGas;
	    /// <summary>
	    /// sFlow, sTemp and sPress hold the unit text last read from the meter or last saved, and
	    /// are the baseline for change detection. sFlsc holds the latest full-scale reply, and
	    /// sPulse holds the totalizer units per pulse computed from it.
	    /// </summary>
	    string sGas, sFlow, sTemp, sPress, sFlsc, sUPP, sPulse;
	    /// <summary>
	    /// Wait flag for the save path: SaveUnits_Click sets it to -1 when a totalizer recompute is
	    /// expected, GasEventHandler sets it back to 0, and the loop at the end of SaveUnits_Click
	    /// polls it.
	    /// </summary>
	    double dGuni;
        /// <summary>
        /// Created anew each time help is toggled on by AddToolTips; RemToolTips only deactivates
        /// them.
        /// </summary>
        ToolTip ToolTip0,ToolTip1,ToolTip2,ToolTip3,ToolTip4,ToolTip5;
        /// <summary>
        /// Progress window of the current save; closed at the end of SaveUnits_Click, and again in
        /// FormClosed if it was ever created.
        /// </summary>
        Progress thisProg;
        /// <summary>
        /// Meter link for all reads and writes; ReadMeter returns nothing here, and its replies
        /// arrive later through the parser events subscribed in the constructor.
        /// </summary>
        Meter mt = null;
        private CaliLibrary cLib = new CaliLibrary();
        /// <summary>
        /// 0 while tooltips are off, 1 while on; both help handlers flip it, so the first toggle
        /// always calls AddToolTips before RemToolTips can touch the ToolTip fields.
        /// </summary>
        private int iTool = 0;
		/// <summary>
		/// Set to 1 by SaveUnits_Click when a flow unit outside indexes 40–49 is written; the Flsc
		/// branch of GasEventHandler does nothing unless it is 1, and clears it when done.
		/// </summary>
		private int iGuni = 0;
        System.Threading.AutoResetEvent waitHandle = new System.Threading.AutoResetEvent(false);
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// The four hidden index text boxes show the last index read from the meter; their
		/// ForeColor doubles as a changed flag: the commit handlers set it to Red and
		/// SaveUnits_Click tests for Red before writing, then sets Black.
		/// </summary>
		private System.Windows.Forms.TextBox HordUserGasUnitIndexTextBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox HordUserTempUnitIndexTextBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox HordUserPressureUnitIndexTextBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox HordUserSelectedGasIndexTextBox;
		/// <summary>
		/// Flow units are listed in runs of five time bases (per second, minute, hour, day, year),
		/// so an index modulo 5 gives the time base used in the Flsc pulse calculation, e.g. index
		/// 12 (SM3/hr) gives 2, hourly.
		/// </summary>
		private System.Windows.Forms.ComboBox HordUserGasUnitCB;
		private System.Windows.Forms.ComboBox HordUserTempUnitCB;
		private System.Windows.Forms.ComboBox HordUserPressureUnitCB;
		/// <summary>
		/// Items 0–3 are filled from the Gas_ Name replies for slots 0–3; item 4 opens a gas
		/// library form instead of selecting a slot.
		/// </summary>
		private System.Windows.Forms.ComboBox HordGasNameCB;
		/// <summary>
		/// Polls every 100 ms until all four combo boxes show text, then stops itself.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button ReturnButton;
		private System.Windows.Forms.Button GasesTB;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Shown and enabled only while some combo differs from the cached meter values.
		/// </summary>
		private System.Windows.Forms.Button SaveUnits;
		private System.Windows.Forms.ComboBox GasNameCB;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;

        /// <summary>
        /// Builds the form, trims flow units the firmware cannot use, subscribes to reply events
        /// and requests the current settings; the form is filled in later as replies arrive.
        /// </summary>
        public HordUser(Meter meter)
        {
            InitializeComponent();
            // Must follow InitializeComponent because it walks form.Controls, which is empty
            // before the designer code adds the controls.
            InitializeKBEvents(this);
            mt = meter;
            this.Text = "qTherm™ Dial - A - Gas & Units [" + MainMenu.sSerial + "]";

            //v1 firmware earlier than v1.x.103 does not support the MSCF/MMSCF/KSCF flow units,
            //so they are removed from the list of selectable flow units.
            if ((MainMenu.iFirm.Split('.'))[0] == "v1" &&
                Convert.ToInt16(MainMenu.iFirm.Split(new char[] { '.' })[2]) < 103)
            {
                // These fifteen entries are the last items in the list, so removing them leaves
                // indexes 0–49 unchanged and a meter index still maps to the same entry. Example:
                // iFirm "v1.0.90" splits to "v1", "0", "90"; 90 < 103, so they are removed. The
                // check needs a numeric third part when the first is "v1", or the split index or
                // Convert throws.
                HordUserGasUnitCB.Items.Remove("MSCFS");
                HordUserGasUnitCB.Items.Remove("MSCFM");
                HordUserGasUnitCB.Items.Remove("MSCFH");
                HordUserGasUnitCB.Items.Remove("MSCFD");
                HordUserGasUnitCB.Items.Remove("MSCFY");
                HordUserGasUnitCB.Items.Remove("MMSCFS");
                HordUserGasUnitCB.Items.Remove("MMSCFM");
                HordUserGasUnitCB.Items.Remove("MMSCFH");
                HordUserGasUnitCB.Items.Remove("MMSCFD");
                HordUserGasUnitCB.Items.Remove("MMSCFY");
                HordUserGasUnitCB.Items.Remove("KSCFS");
                HordUserGasUnitCB.Items.Remove("KSCFM");
                HordUserGasUnitCB.Items.Remove("KSCFH");
                HordUserGasUnitCB.Items.Remove("KSCFD");
                HordUserGasUnitCB.Items.Remove("KSCFY");
            }
            
            // Subscriptions are made before the reads below so no reply is missed; FormClosed
            // removes them with new delegates, which compare equal because they share the same
            // target and method.
            FentaVia.EventSupport.GasEventParser.getInstance().GasNameEvent += new MeterDelegate(GasEventHandler);
            FentaVia.EventSupport.GasEventParser.getInstance().GasFullScaleEvent += new MeterDelegate(GasEventHandler);
            FentaVia.EventSupport.UserEventParser.getInstance().UserGuniEvent += new MeterDelegate(UserEventHandler);
            FentaVia.EventSupport.UserEventParser.getInstance().UserGasiEvent += new MeterDelegate(UserEventHandler);
            FentaVia.EventSupport.UserEventParser.getInstance().UserTemiEvent += new MeterDelegate(UserEventHandler);
            FentaVia.EventSupport.UserEventParser.getInstance().UserPrsiEvent += new MeterDelegate(UserEventHandler);
            
            // Reads the unit indexes, the selected gas and the names of gas slots 0–3. Each Guni
            // reply triggers Flsc reads in UserEventHandler; while iGuni is 0 those replies only
            // update sFlsc.
            mt.ReadMeter("User", ";Guni");
            mt.ReadMeter("User", ";Gasi");
            mt.ReadMeter("User", ";Temi");
            mt.ReadMeter("User", ";Prsi");
            mt.ReadMeter("Util", ";Gasn");
            mt.ReadMeter("Gas_", ";[0];Name");
            mt.ReadMeter("Gas_", ";[1];Name");
            mt.ReadMeter("Gas_", ";[2];Name");
            mt.ReadMeter("Gas_", ";[3];Name");
            timer1.Interval = 100;
            timer1.Enabled = true;
            // Hidden until a commit handler sees a difference from the values read above.
            SaveUnits.Visible=false;
            SaveUnits.Enabled = false;
        }
        private void HelpButtonSelections()
        {

        }
        /// <summary>
        /// Creates six tooltips for the combos and buttons, each kept on screen for 15000 ms (15 s)
        /// instead of the default.
        /// </summary>
        private void AddToolTips()
        {
            ToolTip0 = new ToolTip();
            ToolTip0.SetToolTip(this.HordGasNameCB, "Select the gas to be measured from the pull-down menu.\nThe menu can support 4 different gases.\nYou also have the option of opening the qTherm Gas Library.");
            ToolTip1 = new ToolTip();
            ToolTip1.SetToolTip(this.HordUserGasUnitCB, "Select the flow units from the pull-down menu.");
            ToolTip2 = new ToolTip();
            ToolTip2.SetToolTip(this.HordUserTempUnitCB, "Select the temperature units from the pull-down menu.");
            ToolTip3 = new ToolTip();
            ToolTip3.SetToolTip(this.HordUserPressureUnitCB, "Select the pressure units from the pull-down menu.");
            ToolTip4 = new ToolTip();
            ToolTip4.SetToolTip(this.SaveUnits, "Click the green save button to make your changes.\nA progress bar will appear.\nUpon completion the bar and save button will disappear.");
            ToolTip5 = new ToolTip();
            ToolTip5.SetToolTip(this.ReturnButton, "Click exit to return to the previous screen.");

            ToolTip0.AutoPopDelay = 15000;
            ToolTip1.AutoPopDelay = 15000;
            ToolTip2.AutoPopDelay = 15000;
            ToolTip3.AutoPopDelay = 15000;
            ToolTip4.AutoPopDelay = 15000;
            ToolTip5.AutoPopDelay = 15000;

        }
        /// <summary>
        /// Deactivates the tooltips made by AddToolTips; it is only called after AddToolTips has
        /// run, because iTool starts at 0.
        /// </summary>
        private void RemToolTips()
        {
            ToolTip0.Active = false;
            ToolTip1.Active = false;
            ToolTip2.Active = false;
            ToolTip3.Active = false;
            ToolTip4.Active = false;
            ToolTip5.Active = false;
        }
        /// <summary>
        /// Handles slot-specific gas replies split on ';'. Field 1 is a bracketed slot and its
        /// second character is the digit: for "x;[2];Flsc;150" the index is '2' - '0' = 2, the
        /// question is "Flsc" and the answer is "150". At least four fields are needed, and only
        /// single-digit slots parse correctly.
        /// </summary>
        public void GasEventHandler(Object sender, RS232.MeterEventArgs e)
        {
            string[] splitAnswer = e.Data.Split(';');

            int index = splitAnswer[1][1] - '0';
            string question = splitAnswer[2];
            string answer = splitAnswer[3];
            string answer2 = null;
            if (splitAnswer.Length == 5)
            {
                answer2 = splitAnswer[4];
            }

            switch (question)
            {
                case "Name":
                    //Select the gas in the combo box. Update sGas
                    cLib.SetSelectComboBox(HordGasNameCB, index, answer);
                    // sGas takes the text the combo shows after the slot is updated, not the raw
                    // reply.
                    sGas = cLib.GetComboItem(HordGasNameCB);
                    
                    break;
                case "Flsc":
                    sFlsc = answer;
                    // The whole totalizer update runs only when a flow-unit save is pending and
                    // the current user is an admin (iUser 0); otherwise a Flsc reply just updates
                    // sFlsc.
                    if (iGuni == 1)//Only runs if the user is updating the Flow units.
                    {
                        if (MainMenu.iUser == 0)//admin user
                        {
                            sPulse = "";
                            // Newer firmware means a major version above 1, any v1 with a minor
                            // version above 0, or v1.0 with a patch above 73. For example,
                            // "v2.0.1" and "v1.0.74" are newer, and "v1.0.73" takes the older
                            // branch.
                            if ((Convert.ToInt16(MainMenu.iFirm.Split(new char[] { '.' })[0].Replace("v", "")) > 1 || //only need this for newer firmware
                                ((MainMenu.iFirm.Split(new char[] {'.' })[0] == "v1" &&
                                Convert.ToInt16(MainMenu.iFirm.Split(new char[] { '.' })[1]) > 0)) ||
                                MainMenu.iFirm.Split(new char[] { '.' })[0] == "v1" && MainMenu.iFirm.Split(new char[] { '.' })[1] == "0" &&
                                Convert.ToInt16(MainMenu.iFirm.Split(new char[] {'.'})[2]) > 73))
                            {
                                if (cLib.GetCombo(HordUserGasUnitCB) < 40 || cLib.GetCombo(HordUserGasUnitCB) > 49)//only run if the flow units are not mass
                                {
                                    // Units per pulse is the full scale converted to per-second
                                    // and rounded up. For example, with Flsc 7200 and an hourly
                                    // unit (index % 5 == 2), 7200 / 3600 = 2 gives "2"; with a
                                    // daily unit, 7200 / 86400 ≈ 0.083 gives "1".
                                    switch (cLib.GetCombo(HordUserGasUnitCB) % 5)
                                    {
                                        case 0://if Sec, set ceiling Sec
                                            sPulse = Math.Ceiling(Convert.ToDouble(sFlsc)).ToString();
                                            break;
                                        case 1://if Min, set ceiling Sec/60
                                            sPulse = Math.Ceiling((Convert.ToDouble(sFlsc) / 60)).ToString();
                                            break;
                                        case 2://if Hour, set ceiling Sec/ 3600
                                            sPulse = Math.Ceiling((Convert.ToDouble(sFlsc) / 3600)).ToString();
                                            break;
                                        case 3://if Day, set ceiling Sec/ (3600 * 24)
                                            sPulse = Math.Ceiling((Convert.ToDouble(sFlsc) / 86400)).ToString();
                                            break;
                                        case 4://if Year, set ceiling Sec/ (3600*24*365)
                                            sPulse = Math.Ceiling((Convert.ToDouble(sFlsc) / 31536000)).ToString();
                                            break;
                                    }
                                    // Each slot's Flsc reply writes its own bucket, Buck1 to
                                    // Buck4. Only the slot 3 reply clears the wait flags and shows
                                    // the message, so a save on newer firmware waits until that
                                    // fourth reply has been handled.
                                    if (index == 0)
                                    {
                                        mt.WriteMeter("Totz", ";Buck1;" + sPulse);
                                    }
                                    else if (index == 1)
                                    {
                                        mt.WriteMeter("Totz", ";Buck2;" + sPulse);
                                    }
                                    else if (index == 2)
                                    {
                                        mt.WriteMeter("Totz", ";Buck3;" + sPulse);
                                    }
                                    else if (index == 3)
                                    {
                                        mt.WriteMeter("Totz", ";Buck4;" + sPulse);
                                        iGuni = 0;
                                        dGuni = 0;//v1.1.3 - Used for waiting
                                        MessageBox.Show("Due to a change in the Full Scale units, the Totalizer Units per Pulse values have been updated.", "Totalizer Update",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    }
                                }
                            }
                            else//older firmware
                            {
                                // Older firmware has one bucket: the first Flsc reply handled here
                                // writes Buck and clears the wait flags.
                                if (cLib.GetCombo(HordUserGasUnitCB) < 40 || cLib.GetCombo(HordUserGasUnitCB) > 49)//only run if the flow units are not mass
                                {
                                    switch (cLib.GetCombo(HordUserGasUnitCB) % 5)
                                    {
                                        case 0://if Sec, set ceiling Sec
                                            sPulse = Math.Ceiling(Convert.ToDouble(sFlsc)).ToString();
                                            break;
                                        case 1://if Min, set ceiling Sec/60
                                            sPulse = Math.Ceiling((Convert.ToDouble(sFlsc) / 60)).ToString();
                                            break;
                                        case 2://if Hour, set ceiling Sec/ 3600
                                            sPulse = Math.Ceiling((Convert.ToDouble(sFlsc) / 3600)).ToString();
                                            break;
                                        case 3://if Day, set ceiling Sec/ (3600 * 24)
                                            sPulse = Math.Ceiling((Convert.ToDouble(sFlsc) / 86400)).ToString();
                                            break;
                                        case 4://if Year, set ceiling Sec/ (3600*24*365)
                                            sPulse = Math.Ceiling((Convert.ToDouble(sFlsc) / 31536000)).ToString();
                                            break;
                                    }

                                    mt.WriteMeter("Totz", ";Buck;" + sPulse);
                                    MessageBox.Show("Due to a change in the Full Scale units, the Totalizer Units per Pulse value has been set to " + sPulse, "Totalizer Update", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    
                                    iGuni = 0;
                                    dGuni = 0;//v1.1.3 - Used for waiting
                                }
                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Handles user-setting replies: field 1 is the setting name and field 2 its value. Each
        /// case updates the hidden index box, selects the combo entry and refreshes the cached
        /// value used for change detection.
        /// </summary>
        public void UserEventHandler(Object sender, RS232.MeterEventArgs e)
        {
            string[] splitAnswer = e.Data.Split(';');
            string question = splitAnswer[1];
            string answer = splitAnswer[2];

            switch (question)
            {
                case "Gasi":
                    // iGas is the baseline for gas-change checks; a non-numeric answer makes
                    // Convert throw.
                    iGas = Convert.ToInt32(answer);
                    cLib.SetTextBox(HordUserSelectedGasIndexTextBox, answer);
                    cLib.SetSelectedIndexComboBox(HordGasNameCB, Convert.ToInt16(answer));
                    break;
                case "Guni":
                    cLib.SetTextBox(HordUserGasUnitIndexTextBox, answer);
                    cLib.SetSelectComboBoxIndex(HordUserGasUnitCB, Convert.ToInt16(answer));
                    sFlow = cLib.GetComboItem(HordUserGasUnitCB);
                    // Flow units at indexes 40–49 skip the full-scale reads, so no totalizer
                    // recompute follows for them.
                    if (cLib.GetCombo(HordUserGasUnitCB) < 40 || cLib.GetCombo(HordUserGasUnitCB) > 49)
                    {
                        if ((Convert.ToInt16(MainMenu.iFirm.Split(new char[] { '.' })[0].Replace("v", "")) > 1 || //only need this for newer firmware
                            ((MainMenu.iFirm.Split(new char[] {'.' })[0] == "v1" &&
                            Convert.ToInt16(MainMenu.iFirm.Split(new char[] { '.' })[1]) > 0)) ||
                            MainMenu.iFirm.Split(new char[] { '.' })[0] == "v1" && MainMenu.iFirm.Split(new char[] { '.' })[1] == "0" &&
                            Convert.ToInt16(MainMenu.iFirm.Split(new char[] { '.' })[2]) > 73))
                        {
                            // On newer firmware, full scale is requested for all four slots, with
                            // a 100 ms pause of the calling thread before slot 3. Older firmware
                            // asks only for the slot in MainMenu.gasIndex.
                            mt.ReadMeter("Gas_", ";[" + 0 + "];Flsc");
                            mt.ReadMeter("Gas_", ";[" + 1 + "];Flsc");
                            mt.ReadMeter("Gas_", ";[" + 2 + "];Flsc");
                            Thread.Sleep(100);
                            mt.ReadMeter("Gas_", ";[" + 3 + "];Flsc");
                        }
                        else
                        {
                            mt.ReadMeter("Gas_", ";[" + MainMenu.gasIndex.ToString() + "];Flsc");
                        }
                    }
                    break;
                case "Temi":
                    cLib.SetTextBox(HordUserTempUnitIndexTextBox, answer);
                    cLib.SetSelectComboBoxIndex(HordUserTempUnitCB, Convert.ToInt16(answer));
                    sTemp = cLib.GetComboItem(HordUserTempUnitCB);
                    break;
                case "Prsi":
                    cLib.SetTextBox(HordUserPressureUnitIndexTextBox, answer);
                    cLib.SetSelectComboBoxIndex(HordUserPressureUnitCB, Convert.ToInt16(answer));
                    sPress = cLib.GetComboItem(HordUserPressureUnitCB);
                    break;
                default:
                    // Any other setting reaching this handler is shown raw to the user rather than
                    // ignored silently.
                    DialogResult d = MessageBox.Show(e.Data, "Unhandled User Event", MessageBoxButtons.OK);
                    break;
            }
        }
        /// <summary>
        /// Attaches the key-press handler to TextBoxes directly on the form only; controls inside
        /// panel1 are not visited.
        /// </summary>
        public void InitializeKBEvents(Form form)
        {
            foreach (Control control in form.Controls)
            {
                if (control is TextBox)
                {
                    control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBoxKeyPressHandler);
                }
            }
        }

        private void TextBoxKeyPressHandler(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void HordUserGasUnitCB_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void HordUserTempUnitCB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void HordUserPressureUnitCB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Detaches every reply handler so a closed form no longer reacts to meter traffic. It then
        /// rereads the gas, totalizer-unit and output-range settings so other screens pick up what
        /// was saved here.
        /// </summary>
        private void HordUser_FormClosed(object sender, FormClosedEventArgs e)
        {
            FentaVia.EventSupport.GasEventParser.getInstance().GasNameEvent -= new MeterDelegate(GasEventHandler);
            FentaVia.EventSupport.GasEventParser.getInstance().GasFullScaleEvent -= new MeterDelegate(GasEventHandler);
            FentaVia.EventSupport.UserEventParser.getInstance().UserGuniEvent -= new MeterDelegate(UserEventHandler);
            FentaVia.EventSupport.UserEventParser.getInstance().UserGasiEvent -= new MeterDelegate(UserEventHandler);
            FentaVia.EventSupport.UserEventParser.getInstance().UserTemiEvent -= new MeterDelegate(UserEventHandler);
            FentaVia.EventSupport.UserEventParser.getInstance().UserPrsiEvent -= new MeterDelegate(UserEventHandler);
            if (thisProg != null)
            {
                thisProg.Close();
            }
            mt.ReadMeter("User", ";Gasi");
            mt.ReadMeter("Util", ";Gasn");
            mt.ReadMeter("Totz", ";Tunt");
            mt.ReadMeter("Odac", ";Tmpl");
            mt.ReadMeter("Odac", ";Tmph");
            mt.ReadMeter("Odac", ";Prsl");
            mt.ReadMeter("Odac", ";Prsh");
        }

        /// <summary>
        /// Closing raises FormClosing and then FormClosed, which re-enable the main menu and
        /// unsubscribe.
        /// </summary>
        private void ReturnButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

		private void GasesTB_Click(object sender, EventArgs e)
		{
		}

        /// <summary>
        /// Disposes the designer container, which owns timer1 and toolTip1.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        private void HordUser_Load(object sender, EventArgs e)
        {
            if (MainMenu.iType == 1)
            {
                if (MainMenu.iUser == 1)
                {
                }
            }
            
        }

        /// <summary>
        /// Runs on the UI thread and blocks it for 100 ms under a wait cursor on every tick. It
        /// keeps ticking while any combo still shows empty text, such as the gas combo before a
        /// Name reply selects a slot.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Thread.Sleep(100);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            if (HordGasNameCB.Text != "" && HordUserGasUnitCB.Text != "" && HordUserTempUnitCB.Text != "" && HordUserPressureUnitCB.Text != "")
            {
                timer1.Stop();
            }
        }

        /// <summary>
        /// Writes each pending change in order: gas, then flow, temperature and pressure units.
        /// After each write it rereads the settings that depend on it, updates the cache, and for
        /// admins waits for the totalizer recompute. The sleeps run on the UI thread, so the form
        /// does not respond during them.
        /// </summary>
        private void SaveUnits_Click(object sender, EventArgs e)
        {
            dGuni = 0;//v1.1.3 - Used for waiting
            // A slot whose text contains "None" has no gas loaded and is refused; SelectedItem
            // must not be null here or ToString throws.
            if (HordGasNameCB.SelectedItem.ToString().IndexOf("None") != -1)
            {
                MessageBox.Show("There is no gas loaded at the index you selected!");
            }
            else
            {    
                thisProg = new Progress(24, "Updating Active Gas...");
                thisProg.Show();
                thisProg.Increment();                
                thisProg.Increment();
                
                //Update gas only
                if (iGas != HordGasNameCB.SelectedIndex)
                {
                    //Change the selected gas.
                    mt.WriteMeter("User", ";Gasi;" + HordGasNameCB.SelectedIndex.ToString());

                    //Need this sleep to immediately check the Info;Vers for v0.0 and v1.0.0-71
                    //v1.0.72 doesnt seem to need this additional boot sleep. Perhaps the new gas selection will force an immediate save
                    if (MainMenu.iFirm.Split('.')[0] == "v0" ||
                        (MainMenu.iFirm.Split(new char[] {'.'})[0] == "v1" && MainMenu.iFirm.Split(new char[] { '.' })[1] == "0" &&
                        Convert.ToInt32(MainMenu.iFirm.Split(new char[] { '.' })[2]) < 72))
                    {
                        Thread.Sleep(2000);
                        mt.ReadMeter("Util", ";Boot");    
                    }

                    // Ten 500 ms sleeps between progress steps hold the UI for about 5 s after the
                    // gas write before the version is read.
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
                    mt.ReadMeter("Info", ";Vers");//these extra firmware checks are done to ensure the correct firmware is retrieved just incase a user puts
                                                  //the qTherm into standby directly after hitting save. v1.1.2
                    mt.ReadMeter("Info", ";Vers");
                    mt.ReadMeter("Info", ";Vers");
                    HordUserSelectedGasIndexTextBox.ForeColor = Color.Black;
                    thisProg.Increment();
                    // MainMenu.gasIndex is what the older-firmware Flsc read in UserEventHandler
                    // uses as its slot.
                    MainMenu.gasIndex = HordGasNameCB.SelectedIndex;
                    mt.ReadMeter("Totz", ";Tunt");

                }

                if (HordUserGasUnitIndexTextBox.ForeColor == Color.Red)
                {
                    // The flags are set before the Guni write, so Flsc replies that follow are
                    // handled by the totalizer branch of GasEventHandler. Mass-range indexes 40–49
                    // never set them, so no wait happens for those.
                    if (HordUserGasUnitCB.SelectedIndex < 40 || HordUserGasUnitCB.SelectedIndex > 49)
                    {
                        iGuni = 1;
                        dGuni = -1;//v1.1.3 - Used for waiting
                    }
                    mt.WriteMeter("User", ";Guni;" + HordUserGasUnitCB.SelectedIndex.ToString());
                    thisProg.Increment();
                    // A flow-unit change rereads the totalizer and flow alarms, runtime flow and
                    // totalizer state, because these are reported in the flow unit.
                    mt.ReadMeter("Alrm", ";Totz;Low");
                    mt.ReadMeter("Alrm", ";Totz;High");
                    mt.ReadMeter("Alrm", ";Totz;Hyst");
                    mt.ReadMeter("Totz", ";Totl");
                    mt.ReadMeter("Alrm", ";Flow;Low");
                    mt.ReadMeter("Alrm", ";Flow;High");
                    mt.ReadMeter("Alrm", ";Flow;Hyst");
                    mt.ReadMeter("Runt", ";Flow");
                    mt.ReadMeter("Totz", ";Actv");
                    HordUserGasUnitIndexTextBox.ForeColor = Color.Black;
                }
                if (HordUserTempUnitIndexTextBox.ForeColor == Color.Red)
                {
                    // Temperature alarms, the runtime value and the temperature output range are
                    // reread after a temperature-unit change.
                    mt.WriteMeter("User", ";Temi;" + HordUserTempUnitCB.SelectedIndex.ToString());
                    thisProg.Increment();
                    mt.ReadMeter("Alrm", ";Temp;Low");
                    mt.ReadMeter("Alrm", ";Temp;High");
                    mt.ReadMeter("Alrm", ";Temp;Hyst");
                    mt.ReadMeter("Runt", ";Temp");
                    mt.ReadMeter("Odac", ";Tmpl");
                    mt.ReadMeter("Odac", ";Tmph");
                    HordUserTempUnitIndexTextBox.ForeColor = Color.Black;
                }
                // The pressure unit is written on every save, even when unchanged; its dependent
                // reads happen only when the pressure box is flagged Red.
                mt.WriteMeter("User", ";Prsi;" + HordUserPressureUnitCB.SelectedIndex.ToString());
                thisProg.Increment();
                if (HordUserPressureUnitIndexTextBox.ForeColor == Color.Red)
                {
                    mt.ReadMeter("Alrm", ";Pres;Low");
                    mt.ReadMeter("Alrm", ";Pres;High");
                    mt.ReadMeter("Alrm", ";Pres;Hyst");
                    mt.ReadMeter("Runt", ";Pres");
                    mt.ReadMeter("Odac", ";Prsl");
                    mt.ReadMeter("Odac", ";Prsh");
                    mt.ReadMeter("Prch", ";Xdcr");
                }
                HordUserPressureUnitIndexTextBox.ForeColor = Color.Black;
                // After 3 s on a worker thread, rereads the selected gas name and totalizer units,
                // so the main menu shows them once the meter has settled; the save path does not
                // wait for it.
                System.ComponentModel.BackgroundWorker backgroundWorker = new System.ComponentModel.BackgroundWorker();
                backgroundWorker.DoWork += (s, args) =>
                {
                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(3));
                    mt.ReadMeter("Util", ";Gasn");//Update the name at the main menu screen localGasDisplay Displays the name of the selected gas.
                    mt.ReadMeter("Totz", ";Tunt");
                };
                backgroundWorker.RunWorkerAsync();
                thisProg.Increment();
                SaveUnits.Visible = false;
                SaveUnits.Enabled = false;
                
                //Update the sGas
                sGas = HordGasNameCB.SelectedItem.ToString();
                sFlow = HordUserGasUnitCB.SelectedItem.ToString();
                sTemp = HordUserTempUnitCB.SelectedItem.ToString();
                sPress = HordUserPressureUnitCB.SelectedItem.ToString();

                //Update the gas name index from the Debug List
                mt.ReadMeter("Gas_", ";["+HordGasNameCB.SelectedIndex.ToString()+"];Gnic");

                thisProg.Close();
                // Only admins wait, matching the admin-only totalizer branch in GasEventHandler
                // that clears dGuni.
                if (MainMenu.iUser == 0)
                {//if sec updates are made; wait until Flsc update and unit collection is made from event
                    if (dGuni == -1)//v1.1.3 - reset globals incase Save is pressed multiple times. Used for waiting
                    {
                        this.Enabled = false;
                        // This loop pumps messages with the form disabled until GasEventHandler
                        // sets dGuni back to 0. On newer firmware only the slot 3 Flsc reply does
                        // that; on older firmware any handled Flsc reply does. If no such reply is
                        // handled, the loop gives up after 20 s.
                        DateTime dEnd = DateTime.Now.AddSeconds(20);
                        while (dGuni == -1 && DateTime.Now < dEnd) { Application.DoEvents(); }
                        this.Enabled = true;
                    }
                }
            }
        }
        private void HordGasNameCB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void GasNameCB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void GasNameCB_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The four commit handlers share one comparison, and each marks only its own field Red.
        /// Going back to the cached values hides the button but leaves any earlier Red flag in
        /// place.
        /// </summary>
        private void HordUserGasUnitCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (iGas != HordGasNameCB.SelectedIndex ||
                sTemp != HordUserTempUnitCB.SelectedItem.ToString() ||
                sPress != HordUserPressureUnitCB.SelectedItem.ToString() ||
                sFlow != HordUserGasUnitCB.SelectedItem.ToString())
            {
                HordUserGasUnitIndexTextBox.ForeColor = Color.Red;
                SaveUnits.BackColor = Color.LawnGreen;
                SaveUnits.Enabled = true;
                SaveUnits.Visible = true;
            }
            else
            {
                SaveUnits.Visible = false;
                SaveUnits.Enabled = false;
            }
        }

        /// <summary>
        /// Same comparison as the flow handler; a difference flags the temperature box for the next
        /// save.
        /// </summary>
        private void HordUserTempUnitCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (iGas != HordGasNameCB.SelectedIndex ||
                sTemp != HordUserTempUnitCB.SelectedItem.ToString() ||
                sPress != HordUserPressureUnitCB.SelectedItem.ToString() ||
                sFlow != HordUserGasUnitCB.SelectedItem.ToString())
            {
                HordUserTempUnitIndexTextBox.ForeColor = Color.Red;
                SaveUnits.BackColor = Color.LawnGreen;
                SaveUnits.Enabled = true;
                SaveUnits.Visible = true;
            }
            else
            {
                SaveUnits.Visible = false;
                SaveUnits.Enabled = false;
            }
        }

        /// <summary>
        /// Same comparison; a difference flags the pressure box, though pressure is written on
        /// every save regardless.
        /// </summary>
        private void HordUserPressureUnitCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (iGas != HordGasNameCB.SelectedIndex ||
                sTemp != HordUserTempUnitCB.SelectedItem.ToString() ||
                sPress != HordUserPressureUnitCB.SelectedItem.ToString() ||
                sFlow != HordUserGasUnitCB.SelectedItem.ToString())
            {
                HordUserPressureUnitIndexTextBox.ForeColor = Color.Red;
                SaveUnits.BackColor = Color.LawnGreen;
                SaveUnits.Enabled = true;
                SaveUnits.Visible = true;
            }
            else
            {
                SaveUnits.Visible = false;
                SaveUnits.Enabled = false;
            }
        }

        /// <summary>
        /// Item 4 is the library entry: the selection snaps back to the slot in use and a gas
        /// library window opens modelessly, UberGas for admins (iUser 0) and GasLoad otherwise.
        /// </summary>
        private void HordGasNameCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (HordGasNameCB.SelectedIndex == 4)
            {
                HordGasNameCB.SelectedIndex = iGas;
                if (MainMenu.iUser == 0)
                {
                    UberGas ug = new UberGas(mt);
                    ug.Show();
                }
                else
                {
                    GasLoad ug = new GasLoad(mt);
                    ug.Show();
                }
            }
            else
            {
                // A different slot flags the gas change; SaveUnits_Click itself detects it by
                // comparing with iGas.
                if (iGas != HordGasNameCB.SelectedIndex ||
                    sTemp != HordUserTempUnitCB.SelectedItem.ToString() ||
                    sPress != HordUserPressureUnitCB.SelectedItem.ToString() ||
                    sFlow != HordUserGasUnitCB.SelectedItem.ToString())
                {
                    HordUserSelectedGasIndexTextBox.ForeColor = Color.Red;
                    SaveUnits.BackColor = Color.LawnGreen;
                    SaveUnits.Enabled = true;
                    SaveUnits.Visible = true;
                }
                else
                {
                    SaveUnits.Visible = false;
                    SaveUnits.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Re-enables the main menu; a form named "MainMenu" must be open or this throws.
        /// </summary>
        private void HordUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.OpenForms["MainMenu"].Enabled = true;
        }

        /// <summary>
        /// Setting Cancel stops the standard help-button mode; the button instead toggles the
        /// custom tooltips and the help cursor.
        /// </summary>
        private void HordUser_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            //Toggle the tooltips on
            if (iTool == 0)
            {
                AddToolTips();
                iTool = 1;
                this.Cursor = Cursors.Help;
            }
            else//Turn off the tooltips
            {
                RemToolTips();
                iTool = 0;
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// F1 help requests toggle the same tooltip state as the help button, so both stay in step
        /// through iTool.
        /// </summary>
        private void HordUser_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (iTool == 0)
            {
                AddToolTips();
                iTool = 1;
                this.Cursor = Cursors.Help;
            }
            else
            {
                RemToolTips();
                iTool = 0;
                this.Cursor = Cursors.Default;
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HordUser));
			this.label1 = new System.Windows.Forms.Label();
			this.HordUserGasUnitIndexTextBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.HordUserTempUnitIndexTextBox = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.HordUserPressureUnitIndexTextBox = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.HordUserSelectedGasIndexTextBox = new System.Windows.Forms.TextBox();
			this.HordUserGasUnitCB = new System.Windows.Forms.ComboBox();
			this.HordUserTempUnitCB = new System.Windows.Forms.ComboBox();
			this.HordUserPressureUnitCB = new System.Windows.Forms.ComboBox();
			this.HordGasNameCB = new System.Windows.Forms.ComboBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.ReturnButton = new System.Windows.Forms.Button();
			this.GasesTB = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SaveUnits = new System.Windows.Forms.Button();
			this.GasNameCB = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(42, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(59, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "Flow Units:";
			// 
			// HordUserGasUnitIndexTextBox
			// 
			this.HordUserGasUnitIndexTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.HordUserGasUnitIndexTextBox.ForeColor = System.Drawing.SystemColors.Window;
			this.HordUserGasUnitIndexTextBox.Location = new System.Drawing.Point(645, 312);
			this.HordUserGasUnitIndexTextBox.Name = "HordUserGasUnitIndexTextBox";
			this.HordUserGasUnitIndexTextBox.ReadOnly = true;
			this.HordUserGasUnitIndexTextBox.Size = new System.Drawing.Size(100, 20);
			this.HordUserGasUnitIndexTextBox.TabIndex = 8;
			this.HordUserGasUnitIndexTextBox.Visible = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(42, 82);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 13);
			this.label2.TabIndex = 11;
			this.label2.Text = "Temp Units:";
			// 
			// HordUserTempUnitIndexTextBox
			// 
			this.HordUserTempUnitIndexTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.HordUserTempUnitIndexTextBox.ForeColor = System.Drawing.SystemColors.Window;
			this.HordUserTempUnitIndexTextBox.Location = new System.Drawing.Point(645, 338);
			this.HordUserTempUnitIndexTextBox.Name = "HordUserTempUnitIndexTextBox";
			this.HordUserTempUnitIndexTextBox.ReadOnly = true;
			this.HordUserTempUnitIndexTextBox.Size = new System.Drawing.Size(100, 20);
			this.HordUserTempUnitIndexTextBox.TabIndex = 10;
			this.HordUserTempUnitIndexTextBox.Visible = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(28, 109);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(78, 13);
			this.label3.TabIndex = 13;
			this.label3.Text = "Pressure Units:";
			// 
			// HordUserPressureUnitIndexTextBox
			// 
			this.HordUserPressureUnitIndexTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.HordUserPressureUnitIndexTextBox.ForeColor = System.Drawing.SystemColors.Window;
			this.HordUserPressureUnitIndexTextBox.Location = new System.Drawing.Point(645, 365);
			this.HordUserPressureUnitIndexTextBox.Name = "HordUserPressureUnitIndexTextBox";
			this.HordUserPressureUnitIndexTextBox.ReadOnly = true;
			this.HordUserPressureUnitIndexTextBox.Size = new System.Drawing.Size(100, 20);
			this.HordUserPressureUnitIndexTextBox.TabIndex = 12;
			this.HordUserPressureUnitIndexTextBox.Visible = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(565, 261);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(74, 13);
			this.label4.TabIndex = 15;
			this.label4.Text = "Selected Gas:";
			this.label4.Visible = false;
			// 
			// HordUserSelectedGasIndexTextBox
			// 
			this.HordUserSelectedGasIndexTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.HordUserSelectedGasIndexTextBox.ForeColor = System.Drawing.SystemColors.Window;
			this.HordUserSelectedGasIndexTextBox.Location = new System.Drawing.Point(645, 285);
			this.HordUserSelectedGasIndexTextBox.Name = "HordUserSelectedGasIndexTextBox";
			this.HordUserSelectedGasIndexTextBox.ReadOnly = true;
			this.HordUserSelectedGasIndexTextBox.Size = new System.Drawing.Size(100, 20);
			this.HordUserSelectedGasIndexTextBox.TabIndex = 14;
			this.HordUserSelectedGasIndexTextBox.Visible = false;
			// 
			// HordUserGasUnitCB
			// 
			this.HordUserGasUnitCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.HordUserGasUnitCB.FormattingEnabled = true;
			this.HordUserGasUnitCB.Items.AddRange(new object[] {
            "SCFS",
            "SCFM",
            "SCFH",
            "SCFD",
            "SCFY",
            "NCFS",
            "NCFM",
            "NCFH",
            "NCFD",
            "NCFY",
            "SM3/sec",
            "SM3/min",
            "SM3/hr",
            "SM3/day",
            "SM3/yr",
            "NM3/sec",
            "NM3/min",
            "NM3/hr",
            "NM3/day",
            "NM3/yr",
            "SLPS",
            "SLPM",
            "SLPH",
            "SLPD",
            "SLPY",
            "NLPS",
            "NLPM",
            "NLPH",
            "NLPD",
            "NLPY",
            "Lbs/sec",
            "Lbs/min",
            "Lbs/hr",
            "Lbs/day",
            "Lbs/yr",
            "Kg/sec",
            "Kg/min",
            "Kg/hr",
            "Kg/day",
            "Kg/yr",
            "SFPS",
            "SFPM",
            "SFPH",
            "SFPD",
            "SFPY",
            "SMPS",
            "SMPM",
            "SMPH",
            "SMPD",
            "SMPY",
            "MSCFS",
            "MSCFM",
            "MSCFH",
            "MSCFD",
            "MSCFY",
            "MMSCFS",
            "MMSCFM",
            "MMSCFH",
            "MMSCFD",
            "MMSCFY",
            "KSCFS",
            "KSCFM",
            "KSCFH",
            "KSCFD",
            "KSCFY"});
			this.HordUserGasUnitCB.Location = new System.Drawing.Point(112, 53);
			this.HordUserGasUnitCB.Name = "HordUserGasUnitCB";
			this.HordUserGasUnitCB.Size = new System.Drawing.Size(121, 21);
			this.HordUserGasUnitCB.TabIndex = 16;
			this.HordUserGasUnitCB.SelectedIndexChanged += new System.EventHandler(this.HordUserGasUnitCB_SelectedIndexChanged);
			this.HordUserGasUnitCB.SelectionChangeCommitted += new System.EventHandler(this.HordUserGasUnitCB_SelectionChangeCommitted);
			// 
			// HordUserTempUnitCB
			// 
			this.HordUserTempUnitCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.HordUserTempUnitCB.FormattingEnabled = true;
			this.HordUserTempUnitCB.Items.AddRange(new object[] {
            "F",
            "C",
            "K",
            "R"});
			this.HordUserTempUnitCB.Location = new System.Drawing.Point(112, 79);
			this.HordUserTempUnitCB.Name = "HordUserTempUnitCB";
			this.HordUserTempUnitCB.Size = new System.Drawing.Size(121, 21);
			this.HordUserTempUnitCB.TabIndex = 17;
			this.HordUserTempUnitCB.SelectedIndexChanged += new System.EventHandler(this.HordUserTempUnitCB_SelectedIndexChanged);
			this.HordUserTempUnitCB.SelectionChangeCommitted += new System.EventHandler(this.HordUserTempUnitCB_SelectionChangeCommitted);
			// 
			// HordUserPressureUnitCB
			// 
			this.HordUserPressureUnitCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.HordUserPressureUnitCB.FormattingEnabled = true;
			this.HordUserPressureUnitCB.Items.AddRange(new object[] {
            "Psia",
            "Psig",
            "Bar A",
            "Bar G",
            "KPa A",
            "KPa G",
            "Kg/Cm² A",
            "Kg/Cm² G",
            "In H2O A",
            "In H2O G",
            "MM H2O A",
            "MM H2O G"});
			this.HordUserPressureUnitCB.Location = new System.Drawing.Point(112, 106);
			this.HordUserPressureUnitCB.Name = "HordUserPressureUnitCB";
			this.HordUserPressureUnitCB.Size = new System.Drawing.Size(121, 21);
			this.HordUserPressureUnitCB.TabIndex = 18;
			this.HordUserPressureUnitCB.SelectedIndexChanged += new System.EventHandler(this.HordUserPressureUnitCB_SelectedIndexChanged);
			this.HordUserPressureUnitCB.SelectionChangeCommitted += new System.EventHandler(this.HordUserPressureUnitCB_SelectionChangeCommitted);
			// 
			// HordGasNameCB
			// 
			this.HordGasNameCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.HordGasNameCB.ForeColor = System.Drawing.SystemColors.WindowText;
			this.HordGasNameCB.FormattingEnabled = true;
			this.HordGasNameCB.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "My Gases Database"});
			this.HordGasNameCB.Location = new System.Drawing.Point(112, 24);
			this.HordGasNameCB.Name = "HordGasNameCB";
			this.HordGasNameCB.Size = new System.Drawing.Size(121, 21);
			this.HordGasNameCB.TabIndex = 15;
			this.HordGasNameCB.SelectedIndexChanged += new System.EventHandler(this.HordGasNameCB_SelectedIndexChanged);
			this.HordGasNameCB.SelectionChangeCommitted += new System.EventHandler(this.HordGasNameCB_SelectionChangeCommitted);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// ReturnButton
			// 
			this.ReturnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReturnButton.Location = new System.Drawing.Point(169, 158);
			this.ReturnButton.Name = "ReturnButton";
			this.ReturnButton.Size = new System.Drawing.Size(71, 33);
			this.ReturnButton.TabIndex = 38;
			this.ReturnButton.Text = "Exit";
			this.ReturnButton.UseVisualStyleBackColor = true;
			this.ReturnButton.Click += new System.EventHandler(this.ReturnButton_Click);
			// 
			// GasesTB
			// 
			this.GasesTB.BackColor = System.Drawing.Color.LawnGreen;
			this.GasesTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GasesTB.Location = new System.Drawing.Point(618, 391);
			this.GasesTB.Name = "GasesTB";
			this.GasesTB.Size = new System.Drawing.Size(155, 25);
			this.GasesTB.TabIndex = 39;
			this.GasesTB.Text = "qTherm Gas";
			this.toolTip1.SetToolTip(this.GasesTB, "Click here for other gases!");
			this.GasesTB.UseVisualStyleBackColor = false;
			this.GasesTB.Visible = false;
			this.GasesTB.Click += new System.EventHandler(this.GasesTB_Click);
			// 
			// SaveUnits
			// 
			this.SaveUnits.BackColor = System.Drawing.SystemColors.Control;
			this.SaveUnits.Enabled = false;
			this.SaveUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SaveUnits.Location = new System.Drawing.Point(92, 158);
			this.SaveUnits.Name = "SaveUnits";
			this.SaveUnits.Size = new System.Drawing.Size(71, 33);
			this.SaveUnits.TabIndex = 40;
			this.SaveUnits.Text = "Save";
			this.SaveUnits.UseVisualStyleBackColor = false;
			this.SaveUnits.Click += new System.EventHandler(this.SaveUnits_Click);
			// 
			// GasNameCB
			// 
			this.GasNameCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.GasNameCB.FormattingEnabled = true;
			this.GasNameCB.Items.AddRange(new object[] {
            "Air",
            "Methane",
            "Argon",
            "Carbon Dioxide",
            "qTherm Gas Library"});
			this.GasNameCB.Location = new System.Drawing.Point(645, 258);
			this.GasNameCB.Name = "GasNameCB";
			this.GasNameCB.Size = new System.Drawing.Size(100, 21);
			this.GasNameCB.TabIndex = 42;
			this.GasNameCB.Visible = false;
			this.GasNameCB.SelectedIndexChanged += new System.EventHandler(this.GasNameCB_SelectedIndexChanged);
			this.GasNameCB.SelectionChangeCommitted += new System.EventHandler(this.GasNameCB_SelectionChangeCommitted);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(32, 30);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(74, 13);
			this.label5.TabIndex = 41;
			this.label5.Text = "Selected Gas:";
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.ReturnButton);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.HordGasNameCB);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.SaveUnits);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.HordUserGasUnitCB);
			this.panel1.Controls.Add(this.HordUserTempUnitCB);
			this.panel1.Controls.Add(this.HordUserPressureUnitCB);
			this.panel1.Location = new System.Drawing.Point(248, 238);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(300, 213);
			this.panel1.TabIndex = 43;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::FentaVia.Properties.Resources.dial_a_gas2;
			this.pictureBox1.Location = new System.Drawing.Point(0, 2);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(807, 173);
			this.pictureBox1.TabIndex = 44;
			this.pictureBox1.TabStop = false;
			// 
			// HordUser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(799, 517);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.GasNameCB);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.HordUserSelectedGasIndexTextBox);
			this.Controls.Add(this.HordUserPressureUnitIndexTextBox);
			this.Controls.Add(this.HordUserTempUnitIndexTextBox);
			this.Controls.Add(this.GasesTB);
			this.Controls.Add(this.HordUserGasUnitIndexTextBox);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(815, 556);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(815, 556);
			this.Name = "HordUser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " qTherm™ Dial-A-Gas & Units";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HordUser_HelpButtonClicked);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HordUser_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HordUser_FormClosed);
			this.Load += new System.EventHandler(this.HordUser_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HordUser_HelpRequested);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
	}
}
