/*
 * Shows and edits a meter's totalizer settings. It asks the meter for each Totz field and fills
 * the controls as replies arrive through the totalizer and user event parsers. It writes back only
 * the fields the user changed. The constructor subscribes TotalizerEventHandler and
 * UserEventHandler, sends the nine reads and starts two timers, and FormClosed removes those same
 * subscriptions. Replies set the change baselines, the control handlers compare every control
 * against them to show or hide Save, and SaveButton_Click sends the differing fields and then
 * adopts the controls as the new baselines.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using I640RS232;
using FentaVia.EventSupport;
using CalibrationLibrary;


namespace FentaVia.Validator {
  public partial class HordTotalizer : Form {

    /// <summary>
    /// Meter link used for every read and write; set once in the constructor and used without null
    /// checks afterwards.
    /// </summary>
    private Meter mt = null;
    /// <summary>
    /// Helper that sets combo indexes, text boxes and check boxes from reply values and reads the
    /// selected combo item.
    /// </summary>
    CaliLibrary cLib = new CaliLibrary();

    /// <summary>
    /// Baselines for change detection. -1 or "" means no reply has arrived yet. The first reply of
    /// each kind sets the baseline, and later replies (including the one-second polling) only
    /// refresh the controls, except the polled total (see the Totl case). Save writes a field only when its control differs from this baseline.
    /// </summary>
    int iTot = -1;
    /// <summary>
    /// Holds the pulse-width combo index, not the raw meter value; see the Widt case for the
    /// mapping.
    /// </summary>
    int iPulse = -1;
    int iForce = -1;
    /// <summary>
    /// Holds 0 or 1 from the Canr reply and is compared with Convert.ToInt16 of resetCheck.Checked.
    /// </summary>
    int iCan = -1;

    /// <summary>
    /// Baseline text of the units-per-pulse box from the Buck reply; compared as exact strings, so
    /// "1.0" and "1" count as different.
    /// </summary>
    string sPulse = "";
    /// <summary>
    /// Save clears this so the next polled Totl reply sets it again.
    /// </summary>
    string sFlow = "";
    /// <summary>
    /// Holds the totalizer unit as an index string and is compared with
    /// HordTotalizerUnitsCB.SelectedIndex.ToString(), so "3" matches index 3.
    /// </summary>
    string sUnit = "";
    /// <summary>
    /// Help mode flag, 0 off and 1 on; the help handlers toggle it and the hover handlers read it.
    /// </summary>
    int iTool = 0;

    /// <summary>
    /// Help windows shown on hover in help mode; tool3 serves both the pulse-width and relay-force
    /// combos, tool8 the units-per-pulse box.
    /// </summary>
    ToolImage3 tool3 = new ToolImage3();
    ToolImage8 tool8 = new ToolImage8();

    public HordTotalizer(Meter meter) {
      InitializeComponent();
      // Must follow InitializeComponent, since it walks the controls that method creates.
      InitializeKBEvents(this);

      mt = meter;

      // Handlers are attached before the reads below are sent, so the replies to those reads can
      // reach this form.
      TotalizerEventParser.getInstance().TotalizerBuckEvent += new MeterDelegate(this.TotalizerEventHandler);
      TotalizerEventParser.getInstance().TotalizerBcntEvent += new MeterDelegate(this.TotalizerEventHandler);
      TotalizerEventParser.getInstance().TotalizerBuntEvent += new MeterDelegate(this.TotalizerEventHandler);
      TotalizerEventParser.getInstance().TotalizerTuntEvent += new MeterDelegate(this.TotalizerEventHandler);
      TotalizerEventParser.getInstance().TotalizerWidtEvent += new MeterDelegate(this.TotalizerEventHandler);
      TotalizerEventParser.getInstance().TotalizerTotlEvent += new MeterDelegate(this.TotalizerEventHandler);
      TotalizerEventParser.getInstance().TotalizerActvEvent += new MeterDelegate(this.TotalizerEventHandler);
      TotalizerEventParser.getInstance().TotalizerTestEvent += new MeterDelegate(this.TotalizerEventHandler);
      TotalizerEventParser.getInstance().TotalizerCanrEvent += new MeterDelegate(this.TotalizerEventHandler);

      UserEventParser.getInstance().UserGuniEvent += new MeterDelegate(this.UserEventHandler);

      // One read per field; each reply returns through TotalizerEventHandler and sets its baseline
      // the first time it arrives.
      mt.ReadMeter("Totz", ";Buck");
      mt.ReadMeter("Totz", ";Bcnt");
      mt.ReadMeter("Totz", ";Bunt");
      mt.ReadMeter("Totz", ";Tunt");
      mt.ReadMeter("Totz", ";Widt");
      mt.ReadMeter("Totz", ";Totl");
      mt.ReadMeter("Totz", ";Actv");
      mt.ReadMeter("Totz", ";Test");
      mt.ReadMeter("Totz", ";Canr");

      // Polls Bcnt and Totl once a second; see timer1_Tick.
      timer1.Interval = 1000;
      timer1.Enabled = true;

     
      // Shows the busy cursor until the units-per-pulse box is filled; see timer2_Tick.
      timer2.Interval = 100;
      timer2.Start();

      // Save stays hidden until a change handler finds a control that differs from its baseline.
      this.SaveButton.Enabled = false;
      this.SaveButton.Visible = false;

      // Only user level 0 sees and can change the reset permission, and Save writes Canr only at
      // that level.
      if (MainMenu.iUser == 0) {
        this.resetLBL.Visible = true;
        this.resetCheck.Visible = true;
        this.resetCheck.Enabled = true;
      } else {
        this.resetLBL.Visible = false;
        this.resetCheck.Visible = false;
        this.resetCheck.Enabled = false;
      }
    }

    /// <summary>
    /// Creates six new tooltips each time help mode turns on, each staying up for 15 seconds.
    /// </summary>
    private void AddToolTips() {
      ToolTip0 = new ToolTip();
      ToolTip0.SetToolTip(this.resetTotalizerButton, "Click to reset Totalizer settings");

      ToolTip1 = new ToolTip();
      ToolTip1.SetToolTip(this.hordTotalzierStatusCB, "Turn Totalizer on or off");

      ToolTip3 = new ToolTip();
      ToolTip3.SetToolTip(this.HordTotalizerTotal, "This is the totalized flow since the last reset.");

      ToolTip4 = new ToolTip();
      ToolTip4.SetToolTip(this.HordTotalizerUnitsTB, "This is the units of totalized flow.");

      ToolTip7 = new ToolTip();
      ToolTip7.SetToolTip(this.SaveButton, "Click the green save button to make your changes.\nA progress bar will appear.\nUpon completion the bar and save button will disappear.");

      ToolTip8 = new ToolTip();
      ToolTip8.SetToolTip(this.ReturnButton, "Click exit to return to the previous screen.");

      ToolTip0.AutoPopDelay = 15000;
      ToolTip1.AutoPopDelay = 15000;
      ToolTip3.AutoPopDelay = 15000;
      ToolTip4.AutoPopDelay = 15000;
      ToolTip7.AutoPopDelay = 15000;
      ToolTip8.AutoPopDelay = 15000;
    }

    /// <summary>
    /// Deactivates the tooltips without disposing them; AddToolTips replaces them with new
    /// instances on the next toggle.
    /// </summary>
    private void RemToolTips() {
      ToolTip0.Active = false;
      ToolTip1.Active = false;
      ToolTip3.Active = false;
      ToolTip4.Active = false;
      ToolTip7.Active = false;
      ToolTip8.Active = false;
    }

    /// <summary>
    /// Handles Guni replies, which are split on ';' with the type in the second field and the value
    /// in the third. One index selects the unit in both combos, then Actv is read again.
    /// </summary>
    public void UserEventHandler(object sender, I640RS232.RS232.MeterEventArgs e) {
      string[] Resp = e.Data.Split(';');
      string msgType = Resp[1];
      string strval = Resp[2];
      int checkVal;

      switch (msgType) {
        case "Guni":
          // Both unit lists hold 50 items in blocks of five per unit name, so an index such as 12
          // selects SM3 in each.
          cLib.SetSelectComboBoxIndex(this.HordTotalizerBucketUnitsCB, Convert.ToInt16(strval));
          checkVal = Convert.ToInt16(strval);
          cLib.SetSelectComboBoxIndex(this.HordTotalizerUnitsCB, checkVal);
          // The read-only units box shows the text of the selected units item.
          cLib.SetTextBox(this.HordTotalizerUnitsTB, cLib.GetComboItem(this.HordTotalizerUnitsCB).ToString());
          mt.ReadMeter("Totz", ";Actv");
          break;
      }
    }

    /// <summary>
    /// Routes each Totz reply by its second field. Baselines are set only while still -1 or empty,
    /// so later replies, such as those after Guni or from polling, update the controls without
    /// moving the baselines, except in the Totl case.
    /// </summary>
    public void TotalizerEventHandler(object sender, I640RS232.RS232.MeterEventArgs e) {
      string[] Resp = e.Data.Split(';');
      string msgType = Resp[1];
      string strval = Resp[2];
      int checkVal;

      switch (msgType) {

        // The Test value is used directly as the relay-force combo index, 0 for Off and 1 for On.
        case "Test":
          if (iForce == -1)
            iForce = Convert.ToInt16(strval);
          cLib.SetSelectComboBoxIndex(this.forceTotalizerRelayCB, Convert.ToInt16(strval));
          break;

        case "Buck":
          if (sPulse == "")
            sPulse = strval;
          cLib.SetTextBox(this.HordTotalizerBucketTextBox, strval);
          break;
        // The overflow count is display only, has no baseline and is refreshed every second.
        case "Bcnt":
          cLib.SetTextBox(this.hordBucketOverflowCountTB, strval);
          break;
        // The bucket unit has no baseline and Save never writes it.
        case "Bunt":
          cLib.SetTextBox(this.HordTotalizerBucketUnitIndexTextBox, strval);
          cLib.SetSelectComboBoxIndex(this.HordTotalizerBucketUnitsCB, Convert.ToInt16(strval));
          break;
        case "Tunt":
          if (sUnit == "")
            sUnit = strval;
          cLib.SetTextBox(this.HordTotalizerUnitsIndexTextBox, strval);
          cLib.SetSelectComboBoxIndex(this.HordTotalizerUnitsCB, Convert.ToInt16(strval));
          cLib.SetTextBox(this.HordTotalizerUnitsTB, cLib.GetComboItem(this.HordTotalizerUnitsCB).ToString());
          break;
        // Maps the meter width to a combo index: 0 and 1 both select index 0 (Off), and any larger
        // value selects value minus 1, so 3 selects index 2 (100ms). Save reverses this by writing
        // index plus 1 for any index above 0.
        case "Widt":
          checkVal = Convert.ToInt16(strval);
          if (checkVal == 0) {
            cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB, checkVal);
            cLib.SetTextBox(this.HordTotalizerPulseWidth, checkVal.ToString());
          }
          else if (checkVal == 1) {
            checkVal = 0;
            cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB, checkVal);
            cLib.SetTextBox(this.HordTotalizerPulseWidth, checkVal.ToString());
          }
          else {
            checkVal -= 1;
            cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB, checkVal);
            cLib.SetTextBox(this.HordTotalizerPulseWidth, checkVal.ToString());
          }
          // The baseline is the mapped index, which is what Save and the change handlers compare
          // against.
          if (iPulse == -1)
            iPulse = Convert.ToInt16(checkVal);
          break;
        case "Totl":
          
          // The baseline is formatted with four decimals so it matches the text box's "f4" text.
          // For example, "12.5" becomes "12.5000". The polled total moves the baseline along
          // while the box is unedited, so a running total alone does not show Save.
          if(sFlow == "" || sFlow == cLib.GetTextBoxText(this.HordTotalizerTotal))
            sFlow = String.Format("{0:F4}", Convert.ToDecimal(strval));
          cLib.SetTextBox(this.HordTotalizerTotal, strval, "f4");
          break;
        case "Actv":
          
          // The Actv value is the status combo index, 0 for Off and 1 for On.
          if (iTot == -1)
            iTot = Convert.ToInt16(strval);
          cLib.SetSelectComboBoxIndex(this.hordTotalzierStatusCB, Convert.ToInt16(strval));
          break;
        case "Canr":
          if (iCan == -1)
            iCan = Convert.ToInt16(strval);
          cLib.SetCheckBoxCheckedStatus(this.resetCheck, Convert.ToInt16(strval));
          break;
        // Any other reply type that reaches this handler is shown in a message box.
        default:
          DialogResult dresult;
          dresult = MessageBox.Show(e.Data, "Unhandled User Event", MessageBoxButtons.OK);
          break;
      }
    }

    /// <summary>
    /// Walks form.Controls and the direct children of each control only; TextBoxes nested deeper
    /// get no handler.
    /// </summary>
    public void InitializeKBEvents(Form form) {
      foreach (Control ctrl in form.Controls) {
        if (ctrl is TextBox) {
          ctrl.KeyPress += new KeyPressEventHandler(TextBoxKeyPressHandler);
        }
        foreach (Control subctrl in ctrl.Controls) {
          if (subctrl is TextBox) {
            subctrl.KeyPress += new KeyPressEventHandler(TextBoxKeyPressHandler);
          }
        }
      }
    }

    /// <summary>
    /// Empty, so key presses in the text boxes pass through unfiltered.
    /// </summary>
    private void TextBoxKeyPressHandler(object sender, KeyPressEventArgs e) {
    }

    private void HordTotalizerBucketUnitsCB_SelectedIndexChanged(object sender, EventArgs e) {

    }

    private void HordTotalizerUnitsCB_SelectedIndexChanged(object sender, EventArgs e) {

    }

    /// <summary>
    /// Sends Rset between progress steps; the progress window closes as soon as the write call
    /// returns.
    /// </summary>
    private void button1_Click(object sender, EventArgs e) {
      thisProg = new Progress(3,"Resetting Totalizer...");
      thisProg.Show();
      thisProg.Increment();
      mt.WriteMeter("Totz", ";Rset");
      thisProg.Increment();
      thisProg.Increment();
      thisProg.Close();
    }

    private void hordTotalzierStatusCB_SelectedIndexChanged(object sender, EventArgs e) {

    }

    /// <summary>
    /// Writes 0 to Bcnt; the box shows the new count on the next one-second poll.
    /// </summary>
    private void hordResetBucketCountBT_Click(object sender, EventArgs e) {
      mt.WriteMeter("Totz", ";Bcnt;0");
    }

    private void HordTotalizerPulseWidthCB_SelectedIndexChanged(object sender, EventArgs e) {

    }

    private void HordTotalizer_Load(object sender, EventArgs e) {

    }

    /// <summary>
    /// Stops polling before the closing write. Every close writes Test with "-0", whatever the
    /// relay-force combo shows, and then re-enables the form named MainMenu, which must be open.
    /// </summary>
    private void HordTotalizer_FormClosing(object sender, FormClosingEventArgs e) {
      timer1.Enabled = false;
      mt.WriteMeter("Totz", ";Test;-0");
      Application.OpenForms["MainMenu"].Enabled = true;
    }

    private void ReturnButton_Click(object sender, EventArgs e) {
      this.Close();
    }

    private void forceTotalizerRelayCB_SelectedIndexChanged(object sender, EventArgs e) {

    }

    /// <summary>
    /// Blocks the UI thread for 100 ms per tick under the AppStarting cursor, restored in finally.
    /// Once the Buck reply has filled the units-per-pulse box, the timer stops and is not
    /// restarted.
    /// </summary>
    private void timer2_Tick(object sender, EventArgs e) {
      Cursor.Current = Cursors.AppStarting;
      try {
        System.Threading.Thread.Sleep(100);
      }
      finally {

        Cursor.Current = Cursors.Default;
      }

      if (HordTotalizerBucketTextBox.Text != "") {
            timer2.Stop();
    }
    }

    /// <summary>
    /// Same seven-way comparison as the other change handlers: any control that differs from its
    /// baseline shows a green Save, and only a full match hides it. A baseline still at -1 matches
    /// only a combo with nothing selected.
    /// </summary>
    private void hordTotalzierStatusCB_SelectionChangeCommitted(object sender, EventArgs e) {
        if (iTot != hordTotalzierStatusCB.SelectedIndex ||
            sPulse != HordTotalizerBucketTextBox.Text ||
            sFlow != HordTotalizerTotal.Text ||
            sUnit != HordTotalizerUnitsCB.SelectedIndex.ToString() ||
            iPulse != HordTotalizerPulseWidthCB.SelectedIndex ||
            iForce != forceTotalizerRelayCB.SelectedIndex ||
            iCan != Convert.ToInt16(resetCheck.Checked)) {
            SaveButton.BackColor = System.Drawing.Color.LawnGreen;

            SaveButton.Enabled = true;
            SaveButton.Visible = true;
        }
        else {
            SaveButton.Enabled = false;
            SaveButton.Visible = false;
        }
    }

    /// <summary>
    /// Also colours this box red when its text differs from sPulse, so typing the original text
    /// back turns it black again.
    /// </summary>
    private void HordTotalizerBucketTextBox_KeyUp(object sender, KeyEventArgs e) {
        if (iTot != hordTotalzierStatusCB.SelectedIndex ||
            sPulse != HordTotalizerBucketTextBox.Text ||
            sFlow != HordTotalizerTotal.Text ||
            sUnit != HordTotalizerUnitsCB.SelectedIndex.ToString() ||
            iPulse != HordTotalizerPulseWidthCB.SelectedIndex ||
            iForce != forceTotalizerRelayCB.SelectedIndex ||
            iCan != Convert.ToInt16(resetCheck.Checked)) {
            if (sPulse != HordTotalizerBucketTextBox.Text)
            {
                this.HordTotalizerBucketTextBox.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                this.HordTotalizerBucketTextBox.ForeColor = System.Drawing.Color.Black;
            }
            this.SaveButton.BackColor = System.Drawing.Color.LawnGreen;

            this.SaveButton.Enabled = true;
            this.SaveButton.Visible = true;
        }
        else {
            this.HordTotalizerBucketTextBox.ForeColor = System.Drawing.Color.Black;
            this.SaveButton.Enabled = false;
            this.SaveButton.Visible = false;
        }
    }

    /// <summary>
    /// Colours the total red when its text differs from sFlow, the four-decimal baseline kept in
    /// step by polling.
    /// </summary>
    private void HordTotalizerTotal_KeyUp(object sender, KeyEventArgs e) {
        if (iTot != hordTotalzierStatusCB.SelectedIndex ||
            sPulse != HordTotalizerBucketTextBox.Text ||
            sFlow != HordTotalizerTotal.Text ||
            sUnit != HordTotalizerUnitsCB.SelectedIndex.ToString() ||
            iPulse != HordTotalizerPulseWidthCB.SelectedIndex ||
            iForce != forceTotalizerRelayCB.SelectedIndex ||
            iCan != Convert.ToInt16(resetCheck.Checked)) {
            if (sFlow != HordTotalizerTotal.Text)
            {
                this.HordTotalizerTotal.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                this.HordTotalizerTotal.ForeColor = System.Drawing.Color.Black;
            }
            this.SaveButton.BackColor = System.Drawing.Color.LawnGreen;

            this.SaveButton.Enabled = true;
            this.SaveButton.Visible = true;
        }
        else {
            this.HordTotalizerTotal.ForeColor = System.Drawing.Color.Black;
            this.SaveButton.Enabled = false;
            this.SaveButton.Visible = false;
        }
    }

    /// <summary>
    /// Colours the units text box by comparing the units combo index, not the box's own text.
    /// </summary>
    private void HordTotalizerUnitsTB_KeyUp(object sender, KeyEventArgs e) {
        if (iTot != hordTotalzierStatusCB.SelectedIndex ||
            sPulse != HordTotalizerBucketTextBox.Text ||
            sFlow != HordTotalizerTotal.Text ||
            sUnit != HordTotalizerUnitsCB.SelectedIndex.ToString() ||
            iPulse != HordTotalizerPulseWidthCB.SelectedIndex ||
            iForce != forceTotalizerRelayCB.SelectedIndex ||
            iCan != Convert.ToInt16(resetCheck.Checked)) {
            if (sUnit != HordTotalizerUnitsCB.SelectedIndex.ToString())
            {
                this.HordTotalizerUnitsTB.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                this.HordTotalizerUnitsTB.ForeColor = System.Drawing.Color.Black;
            }
            this.SaveButton.BackColor = System.Drawing.Color.LawnGreen;

            this.SaveButton.Enabled = true;
            this.SaveButton.Visible = true;
        }
        else {
            this.HordTotalizerUnitsTB.ForeColor = System.Drawing.Color.Black;
            this.SaveButton.Enabled = false;
            this.SaveButton.Visible = false;
        }
    }

    /// <summary>
    /// Runs the shared comparison after a user-committed pulse-width choice; programmatic index
    /// changes do not raise this event.
    /// </summary>
    private void HordTotalizerPulseWidthCB_SelectionChangeCommitted(object sender, EventArgs e) {
        if (iTot != hordTotalzierStatusCB.SelectedIndex ||
            sPulse != HordTotalizerBucketTextBox.Text ||
            sFlow != HordTotalizerTotal.Text ||
            sUnit != HordTotalizerUnitsCB.SelectedIndex.ToString() ||
            iPulse != HordTotalizerPulseWidthCB.SelectedIndex ||
            iForce != forceTotalizerRelayCB.SelectedIndex ||
            iCan != Convert.ToInt16(resetCheck.Checked)) {
            SaveButton.BackColor = System.Drawing.Color.LawnGreen;

            SaveButton.Enabled = true;
            SaveButton.Visible = true;
        }
        else {
            SaveButton.Enabled = false;
            SaveButton.Visible = false;
        }
    }

    private void forceTotalizerRelayCB_SelectionChangeCommitted(object sender, EventArgs e) {
        if (iTot != hordTotalzierStatusCB.SelectedIndex ||
            sPulse != HordTotalizerBucketTextBox.Text ||
            sFlow != HordTotalizerTotal.Text ||
            sUnit != HordTotalizerUnitsCB.SelectedIndex.ToString() ||
            iPulse != HordTotalizerPulseWidthCB.SelectedIndex ||
            iForce != forceTotalizerRelayCB.SelectedIndex ||
            iCan != Convert.ToInt16(resetCheck.Checked)) {
            SaveButton.BackColor = System.Drawing.Color.LawnGreen;

            SaveButton.Enabled = true;
            SaveButton.Visible = true;
        }
        else {
            SaveButton.Enabled = false;
            SaveButton.Visible = false;
        }
    }

    /// <summary>
    /// An empty units-per-pulse text, or one that fails isStrFloat, is restored from sPulse. On
    /// that path Save is hidden only when status, width, relay force and reset permission also
    /// match their baselines. Otherwise each changed field is written and the controls become the
    /// new baselines.
    /// </summary>
    private void SaveButton_Click(object sender, EventArgs e) {

        if (HordTotalizerBucketTextBox.Text == "" || (!isStrFloat(HordTotalizerBucketTextBox.Text)))
        {
            MessageBox.Show("The Units per Pulse value is invalid!");//display messagebox prompt
            HordTotalizerBucketTextBox.Text = sPulse;// restore to last known correct setting
            HordTotalizerBucketTextBox.ForeColor = Color.Black;
            if (iTot == hordTotalzierStatusCB.SelectedIndex &&
            iPulse == HordTotalizerPulseWidthCB.SelectedIndex &&
            iForce == forceTotalizerRelayCB.SelectedIndex &&
            HordTotalizerBucketTextBox.Text == sPulse &&
            iCan == Convert.ToInt16(resetCheck.Checked)) {
                SaveButton.Enabled = false;
                SaveButton.Visible = false;
            }
        }
        else
        {
            int progCnt = 6;



            thisProg = new Progress(progCnt, "Updating Totalizer Settings...");
            thisProg.Show();

            // Canr and its baseline are updated only at user level 0, even if the box has changed.
            if (MainMenu.iUser == 0 && iCan != Convert.ToInt16(resetCheck.Checked)) {
                mt.WriteMeter("Totz", ";Canr;" + Convert.ToInt16(resetCheck.Checked).ToString());
                iCan = Convert.ToInt16(resetCheck.Checked);
            }

            if (iTot != hordTotalzierStatusCB.SelectedIndex) {
                mt.WriteMeter("Totz", ";Actv;" + hordTotalzierStatusCB.SelectedIndex.ToString());
                thisProg.Increment();
            }

            // The text is sent exactly as typed and validated, for example ".5".
            if (HordTotalizerBucketTextBox.Text != sPulse) {
                mt.WriteMeter("Totz", ";Buck;" + HordTotalizerBucketTextBox.Text);
                thisProg.Increment();

            }

            // The unit is written from the index selected in the units combo.
            if (sUnit != HordTotalizerUnitsCB.SelectedIndex.ToString()) {
                mt.WriteMeter("Totz", ";Tunt;" + HordTotalizerUnitsCB.SelectedIndex.ToString());
                thisProg.Increment();
            }

    
            // Index 0 writes 0 and other indexes write index plus 1, so 250ms at index 3 writes 4,
            // matching the Widt reply mapping.
            if (iPulse != HordTotalizerPulseWidthCB.SelectedIndex) {
                if (HordTotalizerPulseWidthCB.SelectedIndex == 0) {
                    mt.WriteMeter("Totz", ";Widt;" + HordTotalizerPulseWidthCB.SelectedIndex.ToString());
                }
                else {
                    mt.WriteMeter("Totz", ";Widt;" + (HordTotalizerPulseWidthCB.SelectedIndex+1).ToString());
                }
                thisProg.Increment();
            }

            if (iForce != forceTotalizerRelayCB.SelectedIndex) {
                mt.WriteMeter("Totz", ";Test;" + forceTotalizerRelayCB.SelectedIndex.ToString());
                thisProg.Increment();
            }

            // The controls become the baselines. With sFlow cleared, any change handler finds the
            // total different from the empty baseline until the next Totl poll sets it again.
            iTot = hordTotalzierStatusCB.SelectedIndex;
            iPulse = HordTotalizerPulseWidthCB.SelectedIndex;
            iForce = forceTotalizerRelayCB.SelectedIndex;
            sPulse = HordTotalizerBucketTextBox.Text;
            sFlow = "";
            sUnit = HordTotalizerUnitsCB.SelectedIndex.ToString();

            thisProg.Close();

            this.HordTotalizerBucketTextBox.ForeColor = Color.Black;
            this.HordTotalizerUnitsTB.ForeColor = Color.Black;
            this.HordTotalizerUnitsTB.ForeColor = Color.Black;

            this.SaveButton.Enabled = false;
            this.SaveButton.Visible = false;
        }
    }

    /// <summary>
    /// Toggles help mode: tooltips and help cursors on, or tooltips off and I-beam cursors back on
    /// the three text boxes. Setting e.Cancel stops WinForms from entering its own help cursor
    /// mode.
    /// </summary>
    private void HordTotalizer_HelpButtonClicked(object sender, CancelEventArgs e) {
      if (this.iTool == 0) {
        AddToolTips();
        this.iTool = 1;
        this.Cursor = Cursors.Help;

        this.HordTotalizerBucketTextBox.Cursor = Cursors.Help;
        this.HordTotalizerTotal.Cursor = Cursors.Help;
        this.HordTotalizerUnitsTB.Cursor = Cursors.Help;
      }
      else {
        RemToolTips();
        this.iTool = 0;
        this.Cursor = Cursors.Default;

        this.HordTotalizerBucketTextBox.Cursor = Cursors.IBeam;
        this.HordTotalizerTotal.Cursor = Cursors.IBeam;
        this.HordTotalizerUnitsTB.Cursor = Cursors.IBeam;
      }

      e.Cancel = true;
    }

    /// <summary>
    /// Same toggle for an F1 help request.
    /// </summary>
    private void HordTotalizer_HelpRequested(object sender, HelpEventArgs hlpevent) {
      if (this.iTool == 0) {
        AddToolTips();
        this.iTool = 1;
        this.Cursor = Cursors.Help;

        this.HordTotalizerBucketTextBox.Cursor = Cursors.Help;
        this.HordTotalizerTotal.Cursor = Cursors.Help;
        this.HordTotalizerUnitsTB.Cursor = Cursors.Help;
      }
      else {
        RemToolTips();
        this.iTool = 0;
        this.Cursor = Cursors.Default;

        this.HordTotalizerBucketTextBox.Cursor = Cursors.IBeam;
        this.HordTotalizerTotal.Cursor = Cursors.IBeam;
        this.HordTotalizerUnitsTB.Cursor = Cursors.IBeam;
      }
    }

    /// <summary>
    /// Shows tool8 on hover only in help mode and only when it is not already visible.
    /// </summary>
    private void HordTotalizerBucketTextBox_MouseHover(object sender, EventArgs e) {
      if (!this.tool8.Visible && iTool == 1) {
        this.tool8.Show();
      }
    }

    private void HordTotalizerPulseWidthCB_MouseHover(object sender, EventArgs e) {
      if (!this.tool3.Visible && iTool == 1) {
        this.tool3.Show();
      }
    }

    private void forceTotalizerRelayCB_MouseHover(object sender, EventArgs e) {
      if (!this.tool3.Visible && iTool == 1) {
        this.tool3.Show();
      }
    }

    /// <summary>
    /// Accepts digits with one optional dot and at least one digit at the end: "12", "1.5" and ".5"
    /// pass, while "1.", "-2" and "" fail.
    /// </summary>
    private bool isStrFloat(string str)
    {
        Match m = Regex.Match(str, @"^(\d)*(\.)?(\d)+$", RegexOptions.IgnoreCase);
        if (m.Success)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Each -= matches a += in the constructor; without them the parser instances returned by
    /// getInstance would keep calling handlers on this closed form. Any progress window still open
    /// is closed.
    /// </summary>
    private void HordTotalizer_FormClosed(object sender, FormClosedEventArgs e) {
      TotalizerEventParser.getInstance().TotalizerBuckEvent -= new MeterDelegate(this.TotalizerEventHandler);
      TotalizerEventParser.getInstance().TotalizerBcntEvent -=new MeterDelegate(this.TotalizerEventHandler);
      TotalizerEventParser.getInstance().TotalizerBuntEvent -=new MeterDelegate(this.TotalizerEventHandler);
      TotalizerEventParser.getInstance().TotalizerTuntEvent -=new MeterDelegate(this.TotalizerEventHandler);
      TotalizerEventParser.getInstance().TotalizerWidtEvent -=new MeterDelegate(this.TotalizerEventHandler);
      TotalizerEventParser.getInstance().TotalizerTotlEvent -=new MeterDelegate(this.TotalizerEventHandler);
      TotalizerEventParser.getInstance().TotalizerActvEvent -=new MeterDelegate(this.TotalizerEventHandler);
      TotalizerEventParser.getInstance().TotalizerTestEvent -=new MeterDelegate(this.TotalizerEventHandler);
      TotalizerEventParser.getInstance().TotalizerCanrEvent -=new MeterDelegate(this.TotalizerEventHandler);
      UserEventParser.getInstance().UserGuniEvent -=new MeterDelegate(this.UserEventHandler);
      if (thisProg != null) {
        thisProg.Close();
      }
    }

    /// <summary>
    /// Replies to both reads go to TotalizerEventHandler; the Totl reply also moves sFlow while the
    /// total box is unedited.
    /// </summary>
    private void timer1_Tick(object sender, EventArgs e) {
      mt.ReadMeter("Totz", ";Bcnt");
      mt.ReadMeter("Totz", ";Totl");
    }

    private void resetCheck_CheckStateChanged(object sender, EventArgs e) {

    }

    /// <summary>
    /// Click runs after the check box has toggled, so Checked already holds the new state when it
    /// is compared with iCan.
    /// </summary>
    private void resetCheck_Click(object sender, EventArgs e) {
        if (iTot != hordTotalzierStatusCB.SelectedIndex ||
            sPulse != HordTotalizerBucketTextBox.Text ||
            sFlow != HordTotalizerTotal.Text ||
            sUnit != HordTotalizerUnitsCB.SelectedIndex.ToString() ||
            iPulse != HordTotalizerPulseWidthCB.SelectedIndex ||
            iForce != forceTotalizerRelayCB.SelectedIndex ||
            iCan != Convert.ToInt16(resetCheck.Checked)) {
            SaveButton.BackColor = System.Drawing.Color.LawnGreen;

            SaveButton.Enabled = true;
            SaveButton.Visible = true;
        }
        else {
            SaveButton.Enabled = false;
            SaveButton.Visible = false;
        }
    }
  }
}
