/*
 * Handles replies from the meter object `mt` and shows them on the main form. It also connects to
 * a port, checks the password, opens the function windows and polls the meter on timers. Each
 * reply arrives as a semicolon-separated string such as "Info;Srnm;value": a handler picks out the
 * key and the value and writes the value into a form control through `cLib`. Picking a port resets
 * `sPass` and `iSerial` and queues the Type and Pass reads, then blocks on `waitHandle` until the
 * Pass handler sets it. The Type reply sets `iType` and `iUser`, which decide `noPipe`; `noPipe`
 * then shifts every selector index the dispatch code compares against. The timers keep re-reading
 * totals, runtime values and alarms, but only while the main window is active.
 */
using System;
using static I640RS232.RS232;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO.Ports;
using FentaVia;
using FentaVia.MeterPlotter;
using System.Deployment.Application;
using CallaLor;
using System.Threading;

using I640RS232;
using System.Reflection;

using Newtonsoft.Json.Linq;


namespace FentaVia.Validator
{
    public partial class MainMenu : Form
    {
        #region Event Handlers
        /// <summary>
        /// Handles "Info" replies. Field 1 is the key and field 2 the value, so "Info;Vers;v1.0.50"
        /// gives key "Vers" and value "v1.0.50". A reply with fewer than three fields throws at the
        /// split indexing. Keys that are not matched are ignored.
        /// </summary>
        public void InfoEventGenericParser(object sender, MeterEventArgs e)
        {
            string thisData = e.Data.Split(';')[1];
            string thisVal = e.Data.Split(';')[2];

            switch (thisData)
            {
                case "Srnm":
                    {
                        // Keeps the serial number in `sSerial` as well as showing it, so other
                        // code can read it without going through the text box.
                        sSerial = thisVal;
                        cLib.SetTextBox(SerialNumberTextBox, thisVal);
                    }
                    break;
                case "Vers":
                    {
                        iFirm = thisVal;
                        cLib.SetTextBox(VersionTextBox, thisVal);
                        // The version is split on '.', so "v1.0.16" gives "v1", "0" and "16". The
                        // condition is true for any "v0" version, or for "v1" with a third part
                        // below 17. Here "v1.0.16" closes the application and "v1.0.17" does not.
                        if (thisVal.Split('.')[0] == "v0" || thisVal.Split('.')[0] == "v1" && Convert.ToInt16(thisVal.Split('.')[2]) < 17)
                        {
                            MessageBox.Show("Your firmware version is less than 1.0.17. Please contact Northwind Product Support.\nApplication will now close.", "Firmware Warning", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            // `BeginInvoke` queues the close instead of closing in the middle of
                            // this handler, so the rest of the switch and the current event finish
                            // first.
                            this.BeginInvoke(new MethodInvoker(Close));
                        }
                        // This uses the same test with 94 as the limit. A "v1.0.50" meter passes
                        // the check above but still gets this extra Mcns read queued.
                        if (thisVal.Split('.')[0] == "v0" || thisVal.Split('.')[0] == "v1" && Convert.ToInt16(thisVal.Split('.')[2]) < 94)
                        {
                            mt.ReadMeter("Mcns", ";CGas;[15];[0]");
                        }
                    }
                    break;
                case "Type":
                    {
                        // A Type reply is the proof that the meter answered. The port-selection
                        // code checks `iSerial` after the wait and shows the "unable to
                        // communicate" message while it is still 0.
                        iSerial = 1;
                        iType = Convert.ToInt16(thisVal);
                    }
                    break;
                case "Date":
                    {
                        cLib.SetTextBox(CaliDateTextBox, thisVal);
                    }
                    break;
                // The password exchange only runs while `sPass` is "-1", the value port selection
                // sets just before it queues the Pass read. A repeated or late Pass reply is
                // ignored.
                case "Pass":
                    {
                        if (sPass == "-1")
                        {
                            iSerial = 1;
                            int iFlag = 0;
                            // When `iUser` is 1 the user is prompted until the input is empty, a
                            // valid day pass, the meter's own password or one of two fixed service
                            // strings. Any other `iUser` value skips the prompt and takes the
                            // `sPass` "0" path.
                            if(iUser == 1)
                            {
                                while(iFlag == 0) { 
                                    // "-2" marks "prompt in progress". If the port-selection
                                    // thread's 5 second wait runs out while the box is open, it
                                    // sees "-2" and disables the form until `waitHandle` is set.
                                    sPass = "-2";
                                    sPass = Microsoft.VisualBasic.Interaction.InputBox("Please enter the meter password. ", "Security", "");
                                    if (sPass == "")
                                    {
                                        // An empty entry (including Cancel) leaves `sPass` as "".
                                        // Once released, the port-selection code treats "" as a
                                        // request to exit the application.
                                        iFlag = 1;
                                    }
                                    else if (dayPass(sPass))
                                    {
                                        // A valid day pass switches to the factory level: `iUser`
                                        // becomes 0 and `sPass` "0", which makes the port code
                                        // swap in the calibration selector.
                                        iUser = 0;
                                        sPass = "0";
                                        iFlag = 1;
                                    }
                                    else if (sPass != thisVal && sPass != "<SERVICE_PASSWORD_1>" && sPass != "<SERVICE_PASSWORD_2>")
                                    {
                                        sPass = "-2";
                                        MessageBox.Show("The password you entered is invalid. Please try again.");
                                    }
                                    else
                                    {
                                        // The meter password or a service string ends the loop,
                                        // but `sPass` keeps the typed text rather than "0", so the
                                        // factory selector is not shown.
                                        iFlag = 1;
                                    }
                                }
                            }
                            else
                            {
                                sPass = "0";
                            }
                            
                            // Releases the port-selection code blocked on `waitHandle`. Without
                            // this call it would wait out its 5 seconds, or forever in the "-2"
                            // case.
                            waitHandle.Set();
                        }
                    }
                    break;
                case "Mmad":
                    cLib.SetTextBox(manufacturedDateTB, thisVal);
                    break;
                case "Mpcv":
                    cLib.SetTextBox(pcaRevisionTB, thisVal);
                    break;
            }
        }
        /// <summary>
        /// Accepts a password whose decoded number is later than the start of today, counted in
        /// seconds since 1970. For example, a password that decodes to 1900000000 passes on any day
        /// before that many seconds have elapsed. If the decoded digits do not fit in an Int32,
        /// `Convert.ToInt32` throws, and the catch shows "Invalid password!" and returns false.
        /// </summary>
        public bool dayPass(string thisPass)
        {
            try
            {
                // Checked first because an empty input would give `base62` zero chunks and an
                // empty digit string.
                if (thisPass == "")
                {
                    return false;
                }
                // `DateTime.Today` is midnight, so the threshold stays the same all day and a
                // password only needs to be later than that midnight.
                long unixTimestamp = (long)(DateTime.Today - new DateTime(1970, 1, 1)).TotalSeconds;
                string midPass = base62(thisPass);

                long passVal = Convert.ToInt32(midPass);
                if (passVal > unixTimestamp)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                MessageBox.Show("Invalid password!");
                return false;
            }
        }
        /// <summary>
        /// Handles gas replies shaped like "Gas_;[3];Gnic;value". The digit is taken from the
        /// second character of field 1, so "[3]" gives '3' - 48 = 3. Only single-digit gas indices
        /// come through correctly. Fields 2 and 3 are the key and the value.
        /// </summary>
        public void GasEventHandler(Object sender, MeterEventArgs e)
        {
            string[] temp = e.Data.Split(';');
            int gasIndexTemp = temp[1][1] - 48;
            string gasData = temp[2];
            string gasValue = temp[3];
            switch (gasData)
            {
                case "Name":
                    // `noAir` is read when the progress bar completes: with factory access
                    // (`iUser` 0) a value of 1 there triggers `LoadAir`.
                    if (gasValue == "None-1")
                        noAir = 1;
                    break;
                case "Flsc":
                    gasValue = SigFig(gasValue);
                    cLib.SetTextBox(FlowUserFullScaleTB, gasValue);
                    break;
                case "Gnic":
                    gasValue = nickSubs(gasValue);
                    // The nickname is only shown for the gas currently selected in `gasIndex`;
                    // replies for other gas slots are converted and then dropped.
                    if (gasIndexTemp == gasIndex)
                        cLib.SetTextLabel(GasUnitsLBL, gasValue);
                    break;
            }
        }
        /// <summary>
        /// Turns "name_digits" tokens into names with Unicode subscript digits. Converted matches
        /// are joined in order, and whatever text matched nothing is appended after them. So "H_2O"
        /// gives "H₂" followed by the leftover "O", that is "H₂O", and "C_3H_8" gives "C₃H₈". Input
        /// with no match is returned unchanged.
        /// </summary>
        public string nickSubs(string data)
        {
            Regex ItemRegex = new Regex(@"(\S)+?_(\d)+");
            MatchCollection ItemMatches = ItemRegex.Matches(data);

            ItemRegex = new Regex(@"(\S)+?_(\d)+");
            ItemMatches = ItemRegex.Matches(data);
            string[] temp;

            string ret = "";
            string beginning = data;

            if (ItemMatches.Count > 0)
            {
                foreach (Match match in ItemMatches)
                {
                    if (match.Success)
                    {
                        // Each match is removed from the copy `beginning` so that only the
                        // unmatched text is left to append after the loop.
                        beginning = beginning.Replace(match.Value, "");
                        temp = match.Value.Split('_');
                        ret = ret + temp[0] + subscript(temp[1]);
                    }
                }
                ret += beginning;
            }
            else
            {
                ret = data;
            }
            return ret;
        }
        /// <summary>
        /// Maps each ASCII digit to its subscript form. Any other character is dropped, so "2a"
        /// gives "₂".
        /// </summary>
        public string subscript(string sub)
        {
            string ret = "";
            for (int i = 0; i < sub.Length; i++)
            {
                switch (sub[i])
                {
                    case '0':
                        ret += "₀";
                        break;
                    case '1':
                        ret += "₁";
                        break;
                    case '2':
                        ret += "₂";
                        break;
                    case '3':
                        ret += "₃";
                        break;
                    case '4':
                        ret += "₄";
                        break;
                    case '5':
                        ret += "₅";
                        break;
                    case '6':
                        ret += "₆";
                        break;
                    case '7':
                        ret += "₇";
                        break;
                    case '8':
                        ret += "₈";
                        break;
                    case '9':
                        ret += "₉";
                        break;
                }
            }
            return ret;
        }
        /// <summary>
        /// Maps the meter's active-alarm code to a combo box index: 0→0, 1→1, 16→2, 32→3, 64→4 and
        /// 128→5. Any other number, or text that is not a number (its exception is swallowed),
        /// leaves the selection as it is.
        /// </summary>
        public void adjustActiveComboBox(string data)
        {
            try
            {
                int temp = Convert.ToInt32(data);
                switch (temp)
                {
                    case 0:
                        cLib.SetSelectComboBoxIndex(hordActiveAlarmCB, 0);
                        break;
                    case 1:
                        cLib.SetSelectComboBoxIndex(hordActiveAlarmCB, 1);
                        break;
                    case 16:
                        cLib.SetSelectComboBoxIndex(hordActiveAlarmCB, 2);
                        break;
                    case 32:
                        cLib.SetSelectComboBoxIndex(hordActiveAlarmCB, 3);
                        break;
                    case 64:
                        cLib.SetSelectComboBoxIndex(hordActiveAlarmCB, 4);
                        break;
                    case 128:
                        cLib.SetSelectComboBoxIndex(hordActiveAlarmCB, 5);
                        break;
                }
            }
            catch { }
        }
        /// <summary>
        /// Handles "Alrm" replies. A four-field reply joins fields 1 and 2 into the key, so
        /// "Alrm;Flow;Low;12.5" becomes key "FlowLow" with value "12.5". Three-field replies use
        /// field 1 as is.
        /// </summary>
        public void AlarmEventHandler(Object sender, MeterEventArgs e)
        {
            string[] values = e.Data.Split(';');
            string thisData = values[1]; // Ex. "Actv" 
            string thisVal = values[2]; // Ex. "0" 
            string thisSubData = "";
            AlarmModeIndex = "";

            // The mode name comes from whatever the mode text box holds now, which was set by an
            // earlier "Mode" reply. A "Stat" reply handled before any Mode reply therefore shows "
            // ON" with no mode name.
            if (HordAlarmModeTextBox.Text == "0")
                AlarmModeIndex = "LOW ALARM";
            if (HordAlarmModeTextBox.Text == "1")
                AlarmModeIndex = "HIGH ALARM";
            if (HordAlarmModeTextBox.Text == "2")
                AlarmModeIndex = "WINDOW ALARM";


            if (values.Length == 4)
            {
                thisSubData = values[2];
                thisVal = values[3];
                thisData += thisSubData;
            }

            switch (thisData)
            {
                // Setting the combo index fires `hordActiveAlarmCB_SelectedIndexChanged`, which
                // copies its text into `HordAlarmActiveTextBox`. That in turn queues reads of the
                // matching low and high limits.
                case "Actv":
                    adjustActiveComboBox(thisVal);
                    break;
                case "Stat":
                    if (thisVal == "0")
                        cLib.SetTextBox(hordAlarmStatusTB, "OFF");
                    else                      
                        cLib.SetTextBox(hordAlarmStatusTB,  AlarmModeIndex +" ON");

                    break;
                case "Mode":
                    cLib.SetTextBox(HordAlarmModeTextBox, thisVal);
                    break;
                // Each measured quantity's low and high limits go into the same two text boxes, so
                // they show the limits of whichever alarm was read last.
                case "FlowLow":
                    cLib.SetTextBox(FlowLowAlarmTB, thisVal, "f2");
                    break;
                case "FlowHigh":
                    cLib.SetTextBox(FlowHighAlarmTB, thisVal, "f2");
                    break;
                case "PresLow":
                    cLib.SetTextBox(FlowLowAlarmTB, thisVal, "f2");
                    break;
                case "PresHigh":
                    cLib.SetTextBox(FlowHighAlarmTB, thisVal, "f2");
                    break;
                case "TempLow":
                    cLib.SetTextBox(FlowLowAlarmTB, thisVal, "f2");
                    break;
                case "TempHigh":
                    cLib.SetTextBox(FlowHighAlarmTB, thisVal, "f2");
                    break;
                case "TotzLow":
                    cLib.SetTextBox(FlowLowAlarmTB, thisVal, "f2");
                    break;
                case "TotzHigh":
                    cLib.SetTextBox(FlowHighAlarmTB, thisVal, "f2");
                    break;
                default:
                    // Any unknown key shows the raw reply in a message box, which makes new or
                    // changed meter keys visible.
                    DialogResult aResult = MessageBox.Show(e.Data, "Unhandled Alrm Event", MessageBoxButtons.OK);
                    break;
            }
            // The status text sits on a green background when OFF and a red one otherwise (see
            // `hordAlarmStatusTB_TextChanged`), so the fore colour is switched to stay readable.
            if (hordAlarmStatusTB.Text == "OFF")
            {
                hordAlarmStatusTB.ForeColor = Color.White;
            }
            else
            {
                hordAlarmStatusTB.ForeColor = Color.Black;
            }
        }
        #endregion


        #region Password box here


        /// <summary>
        /// Decodes a password into a decimal digit string. The input is cut into 5-character chunks
        /// and each chunk is decoded by `Base62To10`. Then 10000000 is subtracted and every chunk
        /// except the last is left-padded with zeros to 8 digits. For example, chunks decoding to
        /// 10000019 and 10000042 become "00000019" and "42", giving "0000001942".
        /// </summary>
        string base62(string input)
        {
            string rval = "";
            // The last chunk may be shorter than 5 characters, and its result is left unpadded so
            // it supplies the low-order digits.
            string[] digitGroup = SplitIntoChunks(input, 5);
            long toBase10;
            string toBase62;
            for (int i = 0; i < digitGroup.Length; i++)
            {
                toBase10 = Base62To10(digitGroup[i]) - 10000000;
                toBase62 = Convert.ToString(toBase10);
                if (i < (digitGroup.Length - 1))
                {
                    while (toBase62.Length < 8)
                    {
                        toBase62 = "0" + toBase62;
                    }
                }
                rval += toBase62;
            }
            return rval;
        }
        /// <summary>
        /// Reads `N` as a number in base `Chars.Length`. The first character is the least
        /// significant digit, and each character's value is its position in `Chars`. '#' characters
        /// are removed before decoding. A character not found in `Chars` has index -1 and lowers
        /// the result.
        /// </summary>
        long Base62To10(string N)
        {
            long result = 0;
            N = N.Replace("#", "");
            for (int i = N.Length, k = 0; k < i; k++)
            {
                result += Chars.IndexOf(N[k]) * (long)Math.Pow(Chars.Length, k);
            }
            return result;
        }

        /// <summary>
        /// Cuts a string into consecutive pieces of at most `chunkSize` characters. Length 12 with
        /// size 5 gives ceil(2.4) = 3 pieces of 5, 5 and 2 characters. An empty string gives an
        /// empty array.
        /// </summary>
        public string[] SplitIntoChunks(string toSplit, int chunkSize)
        {
            int stringLength = toSplit.Length;
            int chunksRequired = (int)Math.Ceiling(stringLength / (decimal)chunkSize);

            string[] result = new string[chunksRequired];
            int stringIndex, rLength = stringLength;
            for (int i = 0; i < chunksRequired; i++)
            {
                int lengthToUse = Math.Min(rLength, chunkSize);
                stringIndex = (chunkSize * i);
                result[i] = toSplit.Substring(stringIndex, lengthToUse);
                rLength -= lengthToUse;
            }
            return result;
        }
        /// <summary>
        /// The inverse of `Base62To10`: it writes the least significant digit first, so its output
        /// decodes back to `N` there. A value of 0 gives an empty string.
        /// </summary>
        string Base10To62(long N)
        {
            string result = "";

            while (N != 0)
            {
                result += Chars.ToCharArray()[N % Chars.Length];
                N /= Chars.Length;
            }

            return result;
        }
        #endregion

        #region Button Press Actions
        /// <summary>
        /// Opens the window for the chosen entry. When `noPipe` is 1 the Dial-A-Pipe entry has been
        /// removed from the list, so every later entry sits one index lower; the comparisons
        /// subtract `noPipe` to still reach the same window. Most branches disable this form while
        /// the child window is open.
        /// </summary>
        private void FunctionSelectorCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FunctionSelectorCB.SelectedIndex == 0 && noPipe == 0)
            {
                // Dial-A-Pipe opens for meter type 0 or for factory access (`iUser` 0). Otherwise
                // only a message is shown.
                if (iType == 0 || iUser == 0)
                {
                    FunctionSelectorCB.Text = "Dial-A-Pipe";
                    FunctionSelectInfoTB.Text = "This function allows you to change the pipe size and units.";
                    (new HordPipe(mt)).Show();
                    this.Enabled = false;
                }
                else
                {
                    MessageBox.Show("Dial-a-Pipe is disabled in the 780i meter.");
                }

            }
            if (FunctionSelectorCB.SelectedIndex == 1 - noPipe)
            {
                (new HordUser(mt)).Show();
                this.Enabled = false;
                FunctionSelectorCB.Text = "Dial-A-Gas & Units";
                FunctionSelectInfoTB.Text = "This function allows you to change or select the Flow, Temperature, and Pressure  Units";
                this.Enabled = false;

            }

            if (FunctionSelectorCB.SelectedIndex == 2 - noPipe)
            {
                (new GasLoad(mt)).Show();
                this.Enabled = false;
                FunctionSelectInfoTB.Text = "This function allows you to Change the Type of Gas";
               

            }

            if (FunctionSelectorCB.SelectedIndex == 3 - noPipe)
            {

                // Compared with `qDate` below: a stored date earlier than now, other than the
                // value 1, opens the credit dialog as a modal window before any mixture can be
                // made.
                long unixTimestamp = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;

                // Without a key (`qFlag` not 2) the key window opens. `qMixOnly` is passed along
                // so it knows whether a meter is connected.
                if (qFlag != 2)//if no key
                {
                    (new CallaLor.qKey1(mt, qMixOnly)).Show();
                }
                else
                {
                    if ((qDate < unixTimestamp) && (qDate != 1))
                    {
                        GetCredit gCred = new GetCredit(mt);                        
                        gCred.ShowDialog();
                    }

                    else
                    {
                        (new GasComp(mt, qMixOnly)).Show();
                    }
                }
                FunctionSelectInfoTB.Text = "This function allows you to generate a Gas Mixture";
            }
            if (FunctionSelectorCB.SelectedIndex == 4 - noPipe)
            {
                // `TotalizerUnitTB` holds "N/A" for velocity units, and then the totalizer window
                // is refused.
                if (TotalizerUnitTB.Text == "N/A")
                {
                    MessageBox.Show("The Totalizer Set up is not applicable for Velocity Units.\nThis setting is available in the Dial-a-Gas and Units Menu.");
                }
                else
                {
                    (new MultiTotalizer(mt)).Show();
                    this.Enabled = false;
                    FunctionSelectInfoTB.Text = "This function allows you to set the totalizer set point, and ON/OFF";
                }
            }
            if (FunctionSelectorCB.SelectedIndex == 5 - noPipe)
            {
                FunctionSelectorCB.Text = "Alarm Setpoint";
                FunctionSelectInfoTB.Text = "This function allows you to set the high, low and window alarm setpoints of the unit. Valid input range is from 0% to 100% of User Full Scale. Enter the value in the appropriate units.";
                (new HordAlarm(mt)).Show();
                this.Enabled = false;
            }
            if (FunctionSelectorCB.SelectedIndex == 6 - noPipe)
            {
                (new MeterDiagnostics(mt)).Show();
                this.Enabled = false;
                FunctionSelectInfoTB.Text = "This function allows you to diagnose the flow meter";
               

            }
            if (FunctionSelectorCB.SelectedIndex == 7 - noPipe)
            {
                new SplineSpan(mt).Show();
                this.Enabled = false;
            }
            if (FunctionSelectorCB.SelectedIndex == 8 - noPipe)  
            {
                new HordConditions(mt).Show();
                this.Enabled = false;
            }
            if (FunctionSelectorCB.SelectedIndex == 9 - noPipe)
            {
                (new MeterLowFlowCuttOff(mt)).Show();
                this.Enabled = false;

            }
            if (FunctionSelectorCB.SelectedIndex == 10 - noPipe)
            {
                (new HordOutDAC(mt)).Show();
                this.Enabled = false;

            }
            if (FunctionSelectorCB.SelectedIndex == 11 - noPipe)
            {
                FunctionSelectInfoTB.Text = "This function allows you to write the pressure math Value.";
                (new MeterPressureMath(mt)).Show();
                this.Enabled = false;

            }
            if (FunctionSelectorCB.SelectedIndex == 12 - noPipe)
            {
                FunctionSelectInfoTB.Text = "This function allows you to write the Output Filter Value.";
                (new Boxcar(mt)).Show();
                this.Enabled = false;

            }
            
            if (FunctionSelectorCB.SelectedIndex == 13 - noPipe)
            {
                // This window gets a reference to this form as well as the meter. This form stays
                // enabled here, as it does for entries 3 and 16.
                new Hord(mt, this).Show();
               
            }
            if (FunctionSelectorCB.SelectedIndex == 14 - noPipe)
            {
                (new HordInfo(mt)).Show();
                this.Enabled = false;

            }
            if (FunctionSelectorCB.SelectedIndex == 15 - noPipe)
            {
                 (new HordDisplay(mt)).Show();
                 this.Enabled = false;                
            }
            if (FunctionSelectorCB.SelectedIndex == 16 - noPipe)
            {
                new BasicFlow(mt).Show();
            }

        }

        /// <summary>
        /// The factory selector shown after a day-pass login. Its first 17 - `noPipe` entries are
        /// forwarded to the user selector by index, and the entries after them open factory-only
        /// windows.
        /// </summary>
        private void CalFunctionSelectorCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first entries are the user selector's, in the same order: its dispatch opens
            // them. The factory forms follow.
            if (CalFunctionSelectorCB.SelectedIndex < 17 - noPipe)
            {
                // Resetting to -1 first makes the next assignment a real change, so
                // `FunctionSelectorCB_SelectedIndexChanged` fires even if the same index was
                // already selected. The buttons below use the same step.
                FunctionSelectorCB.SelectedIndex = -1;
                FunctionSelectorCB.SelectedIndex = CalFunctionSelectorCB.SelectedIndex;
            }
            if (CalFunctionSelectorCB.SelectedIndex == 17 - noPipe)
            {
                (new HordPressureChannel(mt)).Show();
                this.Enabled = false;
            }
            if (CalFunctionSelectorCB.SelectedIndex == 18 - noPipe)
            {
                (new HordTempChannel(mt)).Show();
                this.Enabled = false;
            }
            if (CalFunctionSelectorCB.SelectedIndex == 19 - noPipe)
            {
                (new HordTempControl(mt)).Show();
                this.Enabled = false;
            }
            if (CalFunctionSelectorCB.SelectedIndex == 20 - noPipe)
            {
                (new HordTotalizer(mt)).Show();
                this.Enabled = false;
            }
            if (CalFunctionSelectorCB.SelectedIndex == 21 - noPipe)
            {
                (new HordSpline(mt)).Show();
                this.Enabled = false;
            }
            if (CalFunctionSelectorCB.SelectedIndex == 22 - noPipe)
            {
                // This entry runs the handler of another button on the form instead of opening a
                // window.
                button1_Click_2(sender, e);
            }
            if (CalFunctionSelectorCB.SelectedIndex == 23 - noPipe)
            {
                (new LangLoad(mt)).Show();
                this.Enabled = false;
            }
        }

        private void FunctionSelectorCB_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The selectors are owner-drawn: each entry is drawn here or the list shows blank.
            if (e.Index < 0)
                return;
            e.DrawBackground();
            using (Brush textBrush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(((ComboBox)sender).Items[e.Index].ToString(), e.Font, textBrush, e.Bounds);
            }
            e.DrawFocusRectangle();
        }

        private void CalFunctionSelectorCB_DrawItem(object sender, DrawItemEventArgs e)
        {
            FunctionSelectorCB_DrawItem(sender, e);
        }

        private void FunctionSelectorCB_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Closes the meter connection before the form. `MainMenu_FormClosing` closes it again once
        /// the form starts closing.
        /// </summary>
        private void QuitMainFormBT_Click(object sender, EventArgs e)
        {
            mt.Close();
            this.Close();
        }

        private void MainMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The meter's queue threads are foreground threads: left running they keep the
            // process alive after the window is gone.
            mt.Close();
        }

        private void MainMenu_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void GraphBTN_Click(object sender, EventArgs e)
        {
            (new MeterPlotter.MeterPlotter(mt)).Show();
            this.Enabled = false;
        }

        #endregion
        /// <summary>
        /// Reaches the alarm window through the selector. The index is corrected by `noPipe` so
        /// that it matches the shifted item list.
        /// </summary>
        private void AlarmSetUpButton_Click(object sender, EventArgs e)
        {
            FunctionSelectorCB.SelectedIndex = -1;
            FunctionSelectorCB.SelectedIndex = 5 - noPipe;
        }

        /// <summary>
        /// Index 0 only opens Dial-A-Pipe when `noPipe` is 0, and the button itself is hidden when
        /// `noPipe` is 1.
        /// </summary>
        private void PipeSizeButton_Click(object sender, EventArgs e)
        {
            // open main menu index 0  Dial a pipe window from a button  on the MainMenu Form
            FunctionSelectorCB.SelectedIndex = -1;
            FunctionSelectorCB.SelectedIndex = 0;
        }

        private void UnitsButton_Click(object sender, EventArgs e)
        {
            // main menu index 1 includes Dial a gas and Units form CB form a Button on the MainForm
            FunctionSelectorCB.SelectedIndex = -1;
            FunctionSelectorCB.SelectedIndex = 1 - noPipe;
        }

        private void PipeSizeButton_MouseHover(object sender, EventArgs e)
        {
            // The green image is shown while hovering and the red one after the pointer leaves.
            // The same pair is used by every button below.
            PipeSizeButton.Image = imageList1.Images["ButtonImage_Green_139_25.jpg"];
        }

        private void PipeSizeButton_MouseLeave(object sender, EventArgs e)
        {
            PipeSizeButton.Image = imageList1.Images["ButtonImageRed_139_25.jpg"];
        }

        private void GraphBTN_MouseHover(object sender, EventArgs e)
        {
            GraphBTN.Image = imageList1.Images["ButtonImage_Green_139_25.jpg"];
        }

        private void GraphBTN_MouseLeave(object sender, EventArgs e)
        {
            GraphBTN.Image = imageList1.Images["ButtonImageRed_139_25.jpg"];
        }

        private void UnitsButton_MouseHover(object sender, EventArgs e)
        {
            UnitsButton.Image = imageList1.Images["ButtonImage_Green_139_25.jpg"];
        }

        private void UnitsButton_MouseLeave(object sender, EventArgs e)
        {
            UnitsButton.Image = imageList1.Images["ButtonImageRed_139_25.jpg"];
        }

        private void AlarmSetUpButton_MouseHover(object sender, EventArgs e)
        {
            AlarmSetUpButton.Image = imageList1.Images["ButtonImage_Green_139_25.jpg"];
        }

        private void AlarmSetUpButton_MouseLeave(object sender, EventArgs e)
        {
            AlarmSetUpButton.Image = imageList1.Images["ButtonImageRed_139_25.jpg"];
        }

        /// <summary>
        /// Selects entry 6, which opens the diagnostics window.
        /// </summary>
        private void ValidationBTN_Click(object sender, EventArgs e)
        {
            FunctionSelectorCB.SelectedIndex = -1;
            FunctionSelectorCB.SelectedIndex = 6 - noPipe;
        }

        private void ValidationBTN_MouseHover(object sender, EventArgs e)
        {
            ValidationBTN.Image = imageList1.Images["ButtonImage_Green_139_25.jpg"];
        }

        private void ValidationBTN_MouseLeave(object sender, EventArgs e)
        {
            ValidationBTN.Image = imageList1.Images["ButtonImageRed_139_25.jpg"];
        }

        /// <summary>
        /// Selects entry 7, which opens the span window.
        /// </summary>
        private void MeterTuneSpanBTN_Click(object sender, EventArgs e)
        {
            FunctionSelectorCB.SelectedIndex = -1;
            FunctionSelectorCB.SelectedIndex = 7 - noPipe;
        }

        private void MeterTuneSpanBTN_MouseHover(object sender, EventArgs e)
        {
            MeterTuneSpanBTN.Image = imageList1.Images["ButtonImage_Green_139_25.jpg"];
        }

        private void MeterTuneSpanBTN_MouseLeave(object sender, EventArgs e)
        {
            MeterTuneSpanBTN.Image = imageList1.Images["ButtonImageRed_139_25.jpg"];
        }

        private void PipeSizeButton_EnabledChanged(object sender, EventArgs e)
        {

        }

        protected void MainMenu_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }


        #region Event Handlers


        /// <summary>
        /// Handles pressure channel replies shaped like "key;value". "Enab" sets `showPressure`,
        /// which gates the over-range check in `MainMenuTimer_Tick`.
        /// </summary>
        public void PressureChannelEventHandler(object sender, MeterEventArgs e)
        {
            string thisData = e.Data.Split(';')[1];
            string thisVal = e.Data.Split(';')[2];

            switch (thisData)
            {
                case "Enab":
                    if(thisVal == "0")
                    {
                        showPressure = "0";
                    }
                    else
                    {
                        showPressure = "1";
                    }
                    // Writing "Not Active" also makes the `double.Parse` in the timer's pressure
                    // check fail, so no pressure error window appears while the channel is
                    // disabled.
                    if (showPressure == "0")
                        cLib.SetTextBox(PressureRuntimeTB, "Not Active");
                    break;
                case "Xdcr":
                    // The transducer full scale shown here is the limit the timer compares the
                    // runtime pressure against.
                    cLib.SetTextBox(pressureXDCRFullscaleTB, thisVal, "f2");
                    break;
            }
        }
        #endregion



        private void hordActiveAlarmCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copying the text starts `HordAlarmActiveTextBox_TextChanged`, which reads the limits
            // of the chosen alarm from the meter.
            HordAlarmActiveTextBox.Text = hordActiveAlarmCB.Text;
        }

        private void HordPipeDiamUnitsCB_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            PipeUnitLBL.Text = HordPipeDiamUnitsCB.Text;
        }

        private void PressureRuntimeTB_TextChanged(object sender, EventArgs e)
        {
            // Every new pressure reading also queues an alarm status read, so the alarm display
            // keeps up with the polled pressure.
            mt.ReadMeter("Alrm", ";Stat");
            PressAndUnitsLBL.Text = PressureRuntimeTB.Text + " " + PressureUnitLBL.Text;
        }

        /// <summary>
        /// Polling runs only while this window is active; `MainMenu_Deactivate` disables the timer
        /// again, so reads pause while a child window has focus.
        /// </summary>
        private void MainMenu_Activated(object sender, EventArgs e)
        {
            MainMenuTimer.Start();
        }

        private void HordAlarmActiveTextBox_TextChanged(object sender, EventArgs e)
        {
            // "Off" clears the limits locally. Each other name queues a low and a high read whose
            // replies come back through `AlarmEventHandler`. Text not matched here queues nothing.
            if (HordAlarmActiveTextBox.Text == "Off")
            {
                FlowHighAlarmTB.Text = "0.000";
                FlowLowAlarmTB.Text = "0.000";
            }
            if (HordAlarmActiveTextBox.Text == "Pressure")
            {
                mt.ReadMeter("Alrm", ";Pres;Low");
                mt.ReadMeter("Alrm", ";Pres;High");
            }
            if (HordAlarmActiveTextBox.Text == "Flow")
            {
                mt.ReadMeter("Alrm", ";Flow;Low");
                mt.ReadMeter("Alrm", ";Flow;High");
            }
            if (HordAlarmActiveTextBox.Text == "Temperature")
            {
                mt.ReadMeter("Alrm", ";Temp;Low");
                mt.ReadMeter("Alrm", ";Temp;High");
            }
            if (HordAlarmActiveTextBox.Text == "Totalizer")
            {
                mt.ReadMeter("Alrm", ";Totz;Low");
                mt.ReadMeter("Alrm", ";Totz;High");
            }
           
            ActiveAlarmLBL.Text = HordAlarmActiveTextBox.Text;
            AlarmsAnyActive();
            AlarmUnitsActive();

        }

        /// <summary>
        /// An OFF status stops both blink timers and leaves the label black. Any other status
        /// starts them at 500 ms (black) and 200 ms (red); the two intervals overlap to make the
        /// label flicker unevenly.
        /// </summary>
        private void hordAlarmStatusTB_TextChanged(object sender, EventArgs e)
        {
            if (hordAlarmStatusTB.Text == "OFF")
            {
                hordAlarmStatusTB.BackColor = Color.Green;
                AlarmStatusLBL.Text = "OFF";
                AlarmBlinkertimerRed.Stop();
                AlarmBlinkertimerBlack.Stop();
                AlarmStatusLBL.ForeColor = Color.Black;
            
               
            }
            else
            {
                hordAlarmStatusTB.BackColor = Color.Red;
                AlarmStatusLBL.Visible = true;
                AlarmStatusLBL.Text = "ON";
                AlarmBlinkertimerBlack.Interval = 500;
                AlarmBlinkertimerBlack.Start();
                AlarmBlinkertimerRed.Interval = 200;
                AlarmBlinkertimerRed.Start();

               
                
            }


        }

        private void Temp4mAtextbox_TextChanged(object sender, EventArgs e)
        {
            AlarmUnitsActive();
        }

        private void Temp20mAtextbox_TextChanged(object sender, EventArgs e)
        {
            AlarmUnitsActive();
        }

        private void FlowUnitsOutputTB_TextChanged(object sender, EventArgs e)
        {
            AlarmUnitsActive();
            FactoryFsLable.Text = FlowUnitsOutputTB.Text;
        }

        private void ZeroCutTB_TextChanged(object sender, EventArgs e)
        {
            AlarmUnitsActive();
        }
        /// <summary>
        /// With "N/A" units the totalizer line is hidden and the flow label moves down from y 2 to
        /// y 13, taking the freed space.
        /// </summary>
        private void TotalizerUnitTB_TextChanged(object sender, EventArgs e)
        {
            
            AlarmUnitsActive();
            FlowTatalizerLBL.Text = HordTotalizerTotal.Text + " " + TotalizerUnitTB.Text;
            if(TotalizerUnitTB.Text == "N/A")
            {
                FlowTatalizerLBL.Visible = false;
                FlowLabel.Location = new Point(3, 13);
            }
            else
            {
                FlowTatalizerLBL.Visible = true;
                FlowLabel.Location = new Point(3, 2);
            }
}

        private void HordTotalizerTotal_TextChanged(object sender, EventArgs e)
        {
            FlowTatalizerLBL.Text = HordTotalizerTotal.Text + " " + TotalizerUnitTB.Text;
        }

        /// <summary>
        /// The flow unit box and the flow value box both rebuild the same label through
        /// `basicFlowTextBox_TextChanged`.
        /// </summary>
        private void basicFlowFlowTextBox_TextChanged(object sender, EventArgs e)
        {
            basicFlowTextBox_TextChanged(sender, e);
        }

        private void basicFlowTempTextBox_TextChanged(object sender, EventArgs e)
        {
            TempandUnitsLBL.Text = basicFlowTempTextBox.Text + " " + basicTempTextBox.Text;
        }

        /// <summary>
        /// Reuses the temperature handler so that a change of value or of unit rebuilds the label.
        /// </summary>
        private void basicTempTextBox_TextChanged(object sender, EventArgs e)
        {
            basicFlowTempTextBox_TextChanged(sender, e);
        }

        private void PressureUnitLBL_TextChanged(object sender, EventArgs e)
        {
            PressAndUnitsLBL.Text = PressureRuntimeTB.Text + " " + PressureUnitLBL.Text;
        }

        /// <summary>
        /// A unit change rebuilds the pipe label the same way a diameter change does.
        /// </summary>
        private void PipeUnitLBL_TextChanged(object sender, EventArgs e)
        {
            HordPipeDiameterTextBox_TextChanged(sender, e);
        }

        private void FlowUserFullScaleTB_TextChanged(object sender, EventArgs e)
        {
            FlowFullScalesLBL.Text = "FULL SCALE: " + FlowUserFullScaleTB.Text + " " + FlowUnitsOutputTB.Text;
        }

        private void PressureUnitHiLBL_TextChanged(object sender, EventArgs e)
        {
            AlarmUnitsActive();
        }

        private void PressureUnitLoLBL_TextChanged(object sender, EventArgs e)
        {
            AlarmUnitsActive();
        }

        /// <summary>
        /// The box is expected to hold the numeric mode code from the "Mode" alarm reply. The same
        /// text chooses the LOW, HIGH or WINDOW name in `AlarmEventHandler`.
        /// </summary>
        private void HordAlarmModeTextBox_TextChanged(object sender, EventArgs e)
        {
            currentAlarmMode = Convert.ToInt32(HordAlarmModeTextBox.Text);
            AlarmsAnyActive();
        }

        #region Spline
        /// <summary>
        /// Handles spline replies shaped like "Gas_;[i];key;value[;percent]" for the selected gas
        /// only. Currently just "PrsP" is shown, formatted to two decimals.
        /// </summary>
        public void SplineEventHandler(Object sender, MeterEventArgs e)
        {
            string[] temp = e.Data.Split(';');
            int gasIndexTemp = temp[1][1] - 48;
            string gasData = temp[2];
            string gasValue = temp[3];
            string percentValue = null;

            if (gasIndexTemp != gasIndex)
                return;

            if (temp.Length == 5)
            { 
                percentValue = temp[4];
            }
           
            switch (gasData)
            {
                case "PrsP":
                    {
                        cLib.SetTextBox(pressurePTB, gasValue, "f2");
                    }
                    break;
            }
        }


        /// <summary>
        /// Same layout as `SplineEventHandler`, but "Actl" shows the fifth field. A four-field
        /// reply leaves `percentValue` null.
        /// </summary>
        public void SplineFullScaleEventHandler(Object sender, MeterEventArgs e)
        {
            string[] temp = e.Data.Split(';');
            int gasIndexTemp = temp[1][1] - 48;
            string gasData = temp[2];
            string gasValue = temp[3];
            string percentValue = null;

            if (gasIndexTemp != gasIndex)
                return;


            if (temp.Length == 5)
            {
                percentValue = temp[4];
            }

            switch (gasData)
            {

                case "Actl":
                    cLib.SetTextBox(FactoryFsTBActualTextBox, percentValue, "f3");
                    break;
            }
        }
        #endregion

        private void MainMenu_Load(object sender, EventArgs e)
        {
            GraphicsPath myGraphicsPath = new GraphicsPath();


        }

        private void serialComboBox_MouseHover(object sender, EventArgs e)
        {
        }

        private void SystemSelfCheckBTN_Click(object sender, EventArgs e)
        {
           
        }

        private void pressurePTB_TextChanged(object sender, EventArgs e)
        {

        }

        private void OpenPlotterBTN_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs when a port is chosen. It stops polling, waits until the meter queue is empty and
        /// pauses one second, then reopens `mt` on the new port and performs the Type and Pass
        /// handshake. "qMix only" skips all of this and leaves the meter closed.
        /// </summary>
        private void serialComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (serialComboBox.Text != "qMix only")
            {
                MainMenuTimer.Enabled = false;
                
                while(mt.QueueSize != 0)
                {
                    // `DoEvents` keeps the UI message loop running while waiting, so events raised
                    // on it can still be handled as the queue empties.
                    Application.DoEvents();
                }
                Thread.Sleep(1000);
                
                try
                {
                    mt.Close();
                    // An empty selection passes "" to `Open`, and any exception it raises is
                    // swallowed by the catch at the end.
                    mt.Open(serialComboBox.SelectedItem?.ToString() ?? "");
                    iSerial = 0;
                    // "-1" tells the Pass handler that a fresh login is expected. Without it a
                    // repeated Pass reply would be ignored.
                    sPass = "-1";
                    mt.ReadMeter("Info", ";Type");
                    mt.ReadMeter("Info", ";Pass");
                    waitHandle.Reset();
                    // Waits up to 5 seconds for the Pass handler to call `Set`. After that,
                    // `sPass` decides the next step: "-2" means the prompt is still open, "" means
                    // exit, and "0" means factory.
                    waitHandle.WaitOne(5000);

                    if (sPass == "-2")
                    {
                        this.Enabled = false;
                        // Waits with no timeout for the prompt to finish, with the form disabled
                        // so nothing else can be chosen meanwhile.
                        waitHandle.WaitOne();
                        this.Enabled = true;
                    }

                    if (sPass == "")
                    {
                        Application.Exit();
                    }
                    else if (sPass == "0")
                    {
                        this.Text = this.Text.Replace("Version", "Factory Version");
                        FunctionSelectorCB.Visible = false;
                        FunctionSelectorCB.Enabled = false;
                        CalFunctionSelectorCB.Visible = true;
                        CalFunctionSelectorCB.Enabled = true;
                        // The factory selector is given a taller drop-down, and `BringToFront`
                        // puts it over the hidden user selector in the same place.
                        CalFunctionSelectorCB.DropDownHeight = 437;
                        CalFunctionSelectorCB.BringToFront();
                    }

                    //******LIMITS 780i FUNCTIONALIY BY FORBIDING DIALAPIPE *********
                    if (iType == 1 && iUser == 1)
                    {
                        //For 780 set that NO PipeSet function can be done. 
                        noPipe = 1;
                        PipeSizeButton.Enabled = false;
                        PipeSizeButton.Visible = false;
                        // The entry is only removed while it is still first, so reconnecting does
                        // not remove a second entry or move the box twice.
                        if (FunctionSelectorCB.Items[0].ToString() == "Dial-A-Pipe")
                        {
                            FunctionSelectorCB.Items.RemoveAt(0);
                            // The box's Y position is multiplied by 1.884, so Y = 100 becomes 188.
                            FunctionSelectorCB.Location = new Point(FunctionSelectorCB.Location.X,(int)Convert.ToInt16(FunctionSelectorCB.Location.Y * 1.884));
                        }
                    }
                    else
                    {
                        PipeSizeButton.Enabled = true;
                        PipeSizeButton.Visible = true;
                    }
                    if (iSerial == 0)
                    {
                        MessageBox.Show("Unable to communicate with the 640i/780i Meter. Please make sure that it is connected to the selected Serial Port, or select a different serial port.");
                    }
                    else
                    {
                        // `portSet` is 1 only after a port was picked by the user, so a selection
                        // set from code does not show the progress window.
                        if (portSet == 1)
                        {
                            thisProg = new Progress(progressBar1.Maximum, "Reading Meter...");
                            thisProg.Show();
                        }

                        timerStatusBar.Start();
                        // Reads are started only after a Type reply confirmed the meter. The
                        // status-bar timer drives progress while they run.
                        syncAll();
                    }
                }
                catch
                {
                }
                // Polling is turned back on whether the connection succeeded or an exception was
                // swallowed.
                MainMenuTimer.Enabled = true;

            }
        }

        private void serialComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A port picked by the user: from now on a connect shows its progress window.
            // "qMix only" works without a meter and offers the mix selector.
            portSet = 1;
            qMixOnly = serialComboBox.Text == "qMix only" ? 1 : 0;
            qmixCB.Visible = qMixOnly == 1;
            qmixCB.Enabled = qMixOnly == 1;
        }

        private void timerforSerialPort_Tick(object sender, EventArgs e)
        {
            // New entries go to the end, so the chosen one (a port or a typed address) keeps its
            // index and no reconnect is raised.
            ports = SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                if (!serialComboBox.Items.Contains(port))
                    serialComboBox.Items.Add(port);
            }
            if (!serialComboBox.Items.Contains("qMix only"))
                serialComboBox.Items.Add("qMix only");
        }

        /// <summary>
        /// Until a calibration date has been read, the port box swaps its blue and red colours on
        /// each tick. The timer stops once the factory full-scale actual value has arrived.
        /// </summary>
        private void TimerSerialPortBlink_Tick(object sender, EventArgs e)
        {
            if (CaliDateTextBox.Text == "")
                if (SerialPortlink)
                {
                    serialComboBox.BackColor = Color.Blue;
                    serialComboBox.ForeColor = Color.Red;
                }
                else
                {
                    serialComboBox.BackColor = Color.Red;
                    serialComboBox.ForeColor = Color.Blue;
                }

            // The flag flips on every tick, even after the date is filled, so the next blink
            // starts from the other colour.
            SerialPortlink = !SerialPortlink;
            if (FactoryFsTBActualTextBox.Text != "")
            {
                TimerSerialPortBlink.Stop();
            }
        }

        private void FactoryFsLable_TextChanged(object sender, EventArgs e)
        {

        }

        private void FactoryFsTBActualTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void VersionTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void AlarmStatusLBL_TextChanged(object sender, EventArgs e)
        {

        }

        private void AlarmStatusLBL_Click(object sender, EventArgs e)
        {

        }

        private void FlowTatalizerLBL_TextChanged(object sender, EventArgs e)
        {

        }

        private void FlowLabel_TextChanged(object sender, EventArgs e)
        {

        }

        private void FlowLabel_Click(object sender, EventArgs e)
        {

        }

        private void label24_Click(object sender, EventArgs e)
        {

        }

        private void pendingSerialTB_TextChanged(object sender, EventArgs e)
        {

        }

        private void LowAlarmUnitsTB_TextChanged(object sender, EventArgs e)
        {

        }

        private void HiAlarmUnitsTB_TextChanged(object sender, EventArgs e)
        {

        }

        private void statusBar1_PanelClick(object sender, StatusBarPanelClickEventArgs e)
        {

        }

        private void progressBar1_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void Pass_TextChanged(object sender, EventArgs e)
        {

        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        private void CaliPointsTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void timerStatusBar_Tick(object sender, EventArgs e)
        {


        }

        private void basicFlowTextBox_TextChanged(object sender, EventArgs e)
        {
            FlowLabel.Text = basicFlowTextBox.Text + " " + basicFlowFlowTextBox.Text;
        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void MainMenu_Deactivate(object sender, EventArgs e)
        {
            MainMenuTimer.Enabled = false;
        }

        private void GasNameTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void WriteFunctionTB_TextChanged(object sender, EventArgs e)
        {
        }
        #region DataWriteToScratch
        /// <summary>
        /// Every poll queues totalizer, temperature, pressure, alarm status and the selected gas's
        /// nickname and full scale. The replies come back through the handlers above. Nothing is
        /// polled unless `iTimer` is 0.
        /// </summary>
        private void MainMenuTimer_Tick(object sender, EventArgs e)
        {
            if (iTimer == 0)
            {
                mt.ReadMeter("Totz", ";Totl");
                mt.ReadMeter("Runt", ";Temp");
                mt.ReadMeter("Runt", ";Pres");
                mt.ReadMeter("Alrm", ";Stat");
                mt.ReadMeter("Gas_", ";[" + gasIndex.ToString() + "];Gnic");
                mt.ReadMeter("Gas_", ";[" + gasIndex.ToString() + "];Flsc");
                
                #region PressureError
                try
                {
                    // Either parse throws on text such as "Not Active" or an empty box, and the
                    // outer catch then skips the check for this tick.
                    double pressureXDCRFullScaleVal = double.Parse(pressureXDCRFullscaleTB.Text);
                    double pressureValue = double.Parse(PressureRuntimeTB.Text);


                    if (showPressure == "1")
                    {
                        if (pressureXDCRFullScaleVal < pressureValue)
                        {
                            // A new error window is created only when the current one is hidden,
                            // so repeated over-range ticks reuse the visible window instead of
                            // stacking copies.
                            if (!PressurefrmError.Visible)
                            {
                                PressurefrmError = new PressureError(this);
                            }
                            PressurefrmError.Show();
                        }
                        else if (pressureXDCRFullScaleVal > pressureValue)
                        {
                            // Close is attempted on every in-range tick. The catch absorbs the
                            // error from closing a window that is already gone. When the reading
                            // equals the full scale exactly, neither branch runs.
                            try
                            {
                                PressurefrmError.Close();
                            }
                            catch { }
                        }
                    }

                }
                catch { }
                #endregion PressureError
            }
        }
        #endregion DataWriteToScratch 
        private void Flowtimer_Tick(object sender, EventArgs e)
        {
            // MainMenuTimer_Tick polls everything but the flow, which is read here.
            if (iTimer == 0)
            {
                mt.ReadMeter("Runt", ";Flow");
            }
        }

        /// <summary>
        /// Sets the status-bar timer to 260 ms and starts it.
        /// </summary>
        private void InitializeMyTimer()
        {
            timerStatusBar.Interval = 260;
            timerStatusBar.Start();
        }
        /// <summary>
        /// Advances the progress window by one step and shows its value. At `progressBar1.Maximum`
        /// it stops the status timer, closes the window and reports the port as active. If the
        /// meter had no air entry (`noAir` 1) and the user has factory access, air is loaded at
        /// that point.
        /// </summary>
        private void IncreaseProgressBar(object sender, EventArgs e)
        {
            thisProg.Increment();
            statusBar1.Text = thisProg.getVal().ToString() + "% Completed";
            if (thisProg.getVal() == progressBar1.Maximum)
            {
                timerStatusBar.Stop();
                thisProg.Close();
                statusBar1.Text = "Port is Active.";
                if (iUser == 0 && noAir == 1)
                {
                    LoadAir();
                }
            }
        }

        private void HordPipeDiameterTextBox_TextChanged(object sender, EventArgs e)
        {
            PipeIDlbl.Text = "PIPE: " + HordPipeDiameterTextBox.Text + " " + PipeUnitLBL.Text;
        }

        private void DiagnosticCodetimer_Tick(object sender, EventArgs e)
        {
            // Shows how many requests are waiting in the meter queue.
            cLib.SetTextBox(pendingSerialTB, mt.QueueSize.ToString() ?? "");
            if (pendingSerialTB.SelectionLength < 1)
            {
                TimerSerialPortBlink.Stop();
            }
            
        }

        private void FlowHighAlarmTB_TextChanged(object sender, EventArgs e)
        {
            AlarmsAnyActive();
        }

        private void FlowLowAlarmTB_TextChanged(object sender, EventArgs e)
        {
            AlarmsAnyActive();
        }

        /// <summary>
        /// "Off" or an empty active-alarm box counts as no alarm. Otherwise the mode name and the
        /// two shared limit boxes are shown.
        /// </summary>
        private void AlarmsAnyActive()
        {
            // The display panel names the mode of the active alarm, the alarm group its limits.
            if (HordAlarmActiveTextBox.Text == "Off" || HordAlarmActiveTextBox.Text == "")
            {
                ActiveAlarmsLBL.Text = "NO ACTIVE ALARM";
                AlarmActiveLBL.Text = "";
            }
            else
            {
                ActiveAlarmsLBL.Text = AlarmModeIndex;
                AlarmActiveLBL.Text = "Low: " + FlowLowAlarmTB.Text + "  High: " + FlowHighAlarmTB.Text;
            }
        }

        /// <summary>
        /// Runs every 500 ms while the alarm is on. Together with the 200 ms red timer it makes the
        /// ON label flicker.
        /// </summary>
        private void AlarmBlinkertimerBlack_Tick(object sender, EventArgs e)
        {
            AlarmStatusLBL.ForeColor = Color.Black;
        }

        private void AlarmBlinkertimerRed_Tick(object sender, EventArgs e)
        {
            AlarmStatusLBL.ForeColor = Color.Red;
        }
    }

}
