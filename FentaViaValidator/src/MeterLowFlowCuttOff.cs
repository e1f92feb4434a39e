/*
 * Edits the zero (low flow) cut off of a meter's active gas. The constructor asks the meter for
 * the gas index. The Gasi reply then requests that gas's Zcut value. The Zcut reply fills the text
 * box and records the first value as a baseline. KeyUp shows the Save button only while the text
 * differs from that baseline. Save validates the text and writes it back, and closing the form
 * detaches both singleton event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using I640RS232;
using static I640RS232.RS232;
using CalibrationLibrary;
using FentaVia;
using FentaVia.EventSupport;
using CallaLor;

namespace FentaVia.Validator
{
    public partial class MeterLowFlowCuttOff : Form
    {
        /// <summary>
        /// These four tooltips are created only while help mode is on; see AddToolTips.
        /// </summary>
        private ToolTip ToolTip0;
        private ToolTip ToolTip1;
        private ToolTip ToolTip2;
        private ToolTip ToolTip3;
        private Progress thisProg;
        /// <summary>
        /// Active gas index, taken from the Gasi reply and used in every Gas_ read and write.
        /// </summary>
        private int gasIndex = 0;
        private Meter mt = null;
        private CaliLibrary cLib = new CaliLibrary();
        /// <summary>
        /// Baseline text that KeyUp compares against; empty until the first Zcut reply arrives.
        /// </summary>
        private string sZero = "";
        /// <summary>
        /// Help mode toggle: 0 is off, 1 is on.
        /// </summary>
        int iTool = 0;

        /// <summary>
        /// Handlers are attached before the first read is sent, and the Save button stays hidden
        /// until an edit differs from the loaded value.
        /// </summary>
        public MeterLowFlowCuttOff(Meter meter)
        {
            InitializeComponent();
            mt = meter;
            this.Text = "Meter Low Flow Cut Off [" + MainMenu.sSerial + "]";
            UserEventParser.getInstance().UserGasiEvent += UserEventHandler;
            GasEventParser.getInstance().GasZeroCutoffEvent += GasEventHandler;
            mt.ReadMeter("User", ";Gasi");
            LowFlowCutOffSaveBTN.Enabled = false;
            LowFlowCutOffSaveBTN.Visible = false;
        }

        private void AddToolTips()
        {
            ToolTip0 = new ToolTip();
           ToolTip0.SetToolTip(panel1, "Due to thermal gradients, movement of gas molecules in the pipe can occur even with all valves shut.\nThe Zero Cut Off forces both analog and digital outputs to zero at a percentage of the full scale.\nThe Zero Cut off can be set to from 0 to 10.00% FS (full scale), meaning anytime the measured flow drops below this value the analog and digital outputs will be forced to zero.\nTotalization will not occur. Full scale is the maximum flow rate for which the meter was calibrated.\nExceeding it will not damage the meter, but flow readings will not be accurate.\nThe calibrated full scale is found in the calibration menu.  ");
            ToolTip1 = new ToolTip();
                      ToolTip1.SetToolTip(LowFlowCutOffSaveBTN, "Click the green save button to make your changes.\nA progress bar will appear.\nUpon completion the bar and save button will disappear.");
            ToolTip2 = new ToolTip();
                     ToolTip2.SetToolTip(ReturnButton, "Click exit to return to the previous screen.");
            ToolTip3 = new ToolTip();
          ToolTip3.SetToolTip(ZeroCutoffTB, "Enter Low Flow Cutoff Value.");

            // 15000 ms keeps each tip visible for 15 seconds.
            ToolTip0.AutoPopDelay = 15000; ToolTip1.AutoPopDelay = 15000; ToolTip2.AutoPopDelay = 15000; ToolTip3.AutoPopDelay = 15000;
                     
        }

        /// <summary>
        /// Deactivates the tooltips rather than disposing them; the next AddToolTips builds new
        /// ones.
        /// </summary>
        private void RemToolTips()
        {
            ToolTip0.Active = false;
          ToolTip1.Active = false;
          ToolTip2.Active = false;
           ToolTip3.Active = false;
        }

        /// <summary>
        /// Expects at least three semicolon fields, with the attribute in field 1 and the value in
        /// field 2. For example, "x;Gasi;2" sets gasIndex to 2 and requests ";[2];Zcut". A shorter
        /// message throws, and other attributes are shown in a message box.
        /// </summary>
        public void UserEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] arrEvent = e.Data.Split(';');
            string sAttrib = arrEvent[1];
            string sValue = arrEvent[2];

            switch (sAttrib)
            {
                case "Gasi":
                    // Convert.ToInt16 throws FormatException if the value is not numeric.
                    gasIndex = Convert.ToInt16(sValue);
                    mt.ReadMeter("Gas_", ";[" + gasIndex.ToString() + "];Zcut");
                    mt.ReadMeter("Gas_", ";[0];Name");
                    mt.ReadMeter("Gas_", ";[1];Name");
                    mt.ReadMeter("Gas_", ";[2];Name");
                    mt.ReadMeter("Gas_", ";[3];Name");
                    mt.ReadMeter("User", ";Guni");
                    break;
                default:
                    DialogResult dr = MessageBox.Show(e.Data, "Unhandled User Event", MessageBoxButtons.OK);
                    break;
            }
        }

        /// <summary>
        /// Field 1 is a bracketed index such as "[2]". Only the character after the bracket is
        /// read, giving 2, so just one digit counts. sValue is filled only when there are five
        /// fields.
        /// </summary>
        public void GasEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] arrEvent = e.Data.Split(';');
           int iGasIndex = (int)(arrEvent[1][1] - '0');
            string sAttrib = arrEvent[2];
            string sData = arrEvent[3];
            string sValue = null;
             if (arrEvent.Length == 5)  
            {
                sValue = arrEvent[4];
             }

            switch (sAttrib)
            {
                case "Zcut":
                    // Only the first Zcut reply sets the baseline, formatted to three decimals:
                    // "2.5" becomes "2.500". Later replies update the box but not the baseline.
                    if (sZero == "") sZero = String.Format("{0:F" + 3 + "}", Convert.ToDecimal(sData));
                    cLib.SetTextBox(ZeroCutoffTB, sData, "f3");
                   break;
                default:
                    break;
            }
        }

        private void LowFlowCutOffSaveBTN_Click(object sender, EventArgs e)
          {
            
             // Empty or badly formed text restores the baseline and hides Save again.
             if (ZeroCutoffTB.Text == "" || !isStrFloat(ZeroCutoffTB.Text))
             {
                MessageBox.Show("The Low Flow Cut Off value is invalid!");
              ZeroCutoffTB.Text = sZero;
               ZeroCutoffTB.ForeColor = Color.Black;
                LowFlowCutOffSaveBTN.Enabled = false;
                 LowFlowCutOffSaveBTN.Visible = false;
             }
           else
             {
                // The progress bar is built for three steps, matching the three Increment calls
                // below.
                thisProg = new Progress(3, "Updating Low Flow Cutoff...");
                thisProg.Show();
                  thisProg.Increment();
                double Val = double.Parse(ZeroCutoffTB.Text);
                thisProg.Increment();
           // Values above 100 are refused and nothing is sent to the meter.
           if (Val > 100)
          {
               MessageBox.Show("Maximum Limit for Zero Cut Off is 100 % of Full Scale", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
           }
            else
           {
              // For gas 1 and text "2.5", the attribute string is ";[1];Zcut;2.5".
              mt.WriteMeter("Gas_", ";[" + gasIndex.ToString() + "];Zcut;" + ZeroCutoffTB.Text);
               LowFlowCutOffSaveBTN.BackColor = Color.LawnGreen;
            }
                  thisProg.Increment();
                thisProg.Close();
            
                 // In both branches the typed text becomes the new KeyUp baseline.
                 sZero = ZeroCutoffTB.Text;
                 LowFlowCutOffSaveBTN.Enabled = false;
                 LowFlowCutOffSaveBTN.Visible = false;
           }
            
    }


        /// <summary>
        /// Allows only digits, '.' and control keys such as Backspace. Pasted text skips this
        /// filter, so Save still validates.
        /// </summary>
        private void ZeroCutoffTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
                (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            else
            {
            }
        }

        private void ReturnButton_Click(object sender, EventArgs e)
        {   
             // OpenForms returns null if no form named MainMenu is open, which would throw here.
             Application.OpenForms["MainMenu"].Enabled = true;
            Close();
            
        }
     


        private void HordUserGasUnitCB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

      

        private void MeterLowFlowCuttOff_Load(object sender, EventArgs e)
        {

        }

        private void ZeroCutoffTB_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Also runs when the form is closed from the title bar, so MainMenu is re-enabled on every
        /// exit path.
        /// </summary>
        private void MeterLowFlowCuttOff_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.OpenForms["MainMenu"].Enabled = true;
        }

        /// <summary>
        /// This is a plain string comparison, so "2.50" and a baseline of "2.500" differ and Save
        /// is shown.
        /// </summary>
        private void ZeroCutoffTB_KeyUp(object sender, KeyEventArgs e)
        {
            if (sZero != ZeroCutoffTB.Text)
            {
                LowFlowCutOffSaveBTN.BackColor = Color.LawnGreen;
                LowFlowCutOffSaveBTN.Enabled = true;
                LowFlowCutOffSaveBTN.Visible = true;
            }
            else{
                  LowFlowCutOffSaveBTN.Enabled = false;
                  LowFlowCutOffSaveBTN.Visible = false;
            }
        }

        /// <summary>
        /// Cancelling stops the standard help-cursor mode; the button instead toggles the tooltips
        /// and the cursor.
        /// </summary>
        private void MeterLowFlowCuttOff_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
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

        /// <summary>
        /// F1 toggles help mode the same way the title-bar help button does.
        /// </summary>
        private void MeterLowFlowCuttOff_HelpRequested(object sender, HelpEventArgs hlpevent)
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
        /// <summary>
        /// Matches optional digits, an optional dot, then at least one digit. "25", "2.5" and ".5"
        /// pass, while "2." and "" fail. IgnoreCase has no effect on this pattern.
        /// </summary>
        bool isStrFloat(string str)
        {                 
            Match match = Regex.Match(str, @"^(\d)*(\.)?(\d)+$", RegexOptions.IgnoreCase);
              if (match.Success)
              {
                   return true;
             }
             else
                    return false;
        }
        /// <summary>
        /// The parsers are singletons, so removing the handlers keeps them from calling into this
        /// closed form. A progress window still open is closed too.
        /// </summary>
        private void MeterLowFlowCuttOff_FormClosed(object sender, FormClosedEventArgs e)
        {
            UserEventParser.getInstance().UserGasiEvent -= UserEventHandler;
            GasEventParser.getInstance().GasZeroCutoffEvent -= GasEventHandler;
            if (thisProg != null)
            {
                thisProg.Close();
            }
        }
    }
}
