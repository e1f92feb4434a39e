/*
 * Handles the meter's alarm and temperature-control replies for the diagnostics form, keeps
 * pressure and flow fields in step, and writes the validation report to a text file. The two
 * serial handlers split each reply on ';', take the command from field 1 and the value from the
 * last field, and put the value into the Hord text boxes. They also record the first value in
 * iActive or iTempC, which act as "not yet read" markers while they hold -1. Poll timers copy the
 * Hord boxes into the shown boxes and stop at the first non-empty value, and text-change handlers
 * then enable FlowValidationBTN. Both save buttons build the same report from the current control
 * texts.
 */
using System;
using System.IO;
using I640RS232;
using System.Linq;
using CalibrationLibrary;
using System.Windows.Forms;
namespace FentaVia.Validator
{
    public partial class MeterDiagnostics : Form
    {
        /// <summary>
        /// Maps the meter's alarm code to a combo index: 0→0, 1→1, 16→2, 32→3, 64→4, 128→5. For
        /// example "32" selects index 3. Any other whole number matches no case and leaves the
        /// selection as it was, while text that is not an integer makes Convert.ToInt32 throw to
        /// the caller.
        /// </summary>
        public void adjustActiveComboBox(string data)
        {
            int y = Convert.ToInt32(data);
            switch (y)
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
        public void AlarmEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            // Field 0 is not read. With three fields, "x;Actv;16" gives cmd "Actv" and value "16".
            string[] sArr = (e.Data).Split(';');

            string cmd = sArr[1];
           
            //  a reply with four fields carries a hex sub-command, which is appended to the command
            string sVal = sArr[2];
            string hexValStr = "";
           
            if (sArr.Length == 4)
            {
                hexValStr = sArr[2];
                sVal = sArr[3];
              
                // The sub-command is glued on with no separator, so "x;Actv;1A;5" becomes cmd
                // "Actv1A" with value "5". That no longer matches "Actv" and lands in the default
                // branch.
                cmd = cmd + hexValStr;
            }

            try
            {
                // This parse acts as a numeric gate. A value that is not a number throws here, and
                // the empty catch drops the reply before the switch runs.
                hexValStr = Convert.ToDouble(sVal).ToString();
              
                switch (cmd)
                {
                    case "Actv":
                        // Only the first Actv reply sets iActive; later replies update the boxes
                        // but keep that first value. A decimal such as "1.5" passes the gate above
                        // but makes ToInt16 throw, so that reply is dropped.
                        if (iActive == -1)
                            iActive = Convert.ToInt16(sVal);
                        cLib.SetTextBox(HordAlarmActiveTextBox, sVal);
                        // Writing the box first lets timerGetAlarmOriginalSetup pick the value up;
                        // the combo is then matched to the same code.
                        adjustActiveComboBox(sVal);
                        break;

                    default:
                        // Any other command, including those with a sub-command, shows the raw
                        // reply text so the operator sees what arrived.
                        DialogResult result = MessageBox.Show(e.Data, "Unhandled Alrm Event", MessageBoxButtons.OK); 
                        break;
                }

            }
            catch
            {

            }
        }
      
        private void AlarmRelayClosePassedCkBox_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void hordActiveAlarmCB_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void timerGetAlarmOriginalSetup_Tick(object sender, EventArgs e)
        {
            // Runs until AlarmEventHandler has written HordAlarmActiveTextBox. The first non-empty
            // copy stops the timer, so later alarm replies no longer reach
            // ActiveAlarmIndexTextBox.
            ActiveAlarmIndexTextBox.Text = HordAlarmActiveTextBox.Text;
            if (ActiveAlarmIndexTextBox.Text != "")
            {
                timerGetAlarmOriginalSetup.Stop();
            }
        }


        /// <summary>
        /// This handler has no try block; a reply with fewer than three fields, or a non-numeric
        /// "I" value, is ignored.
        /// </summary>
        public void TempControlEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] sArr = (e.Data).Split(';');
            if (sArr.Length < 3)
                return;

            string cmd = sArr[1];

            switch (cmd)
            {
                case "I":
                    double tempC;
                    // Field 2 is used as-is; fields after it are ignored, unlike the alarm
                    // handler.
                    if (!double.TryParse(sArr[2], out tempC))
                        break;
                    // The first reading is kept both here and in the static MainMenu.iTempC, so
                    // other forms see that same starting value. Later readings only refresh the
                    // text box.
                    if (iTempC == -1)
                    {
                        iTempC = tempC;
                        MainMenu.iTempC = iTempC;
                    }
                  
                    // The raw field string is passed together with the "f3" format, not the parsed
                    // double.
                    cLib.SetTextBox(HordTempControlITextBox, sArr[2],"f3");                    
                    break;

                default:
                    break;
            }
        }
        private void timerGetPIDOriginalSetup_Tick(object sender, EventArgs e)
        {
            // Same polling pattern as the alarm timer. It stops once the first temperature reading
            // appears, and that non-empty copy also raises TempControlITextBox_TextChanged.
            TempControlITextBox.Text = HordTempControlITextBox.Text;
            if (TempControlITextBox.Text != "")
            {
                timerGetPIDOriginalSetup.Stop();
            }
        }
        private void PressureLBL_TextChanged(object sender, EventArgs e)
        {
            // Any change to PressureLBL, including clearing it, is mirrored into both display
            // labels. An empty PressureLBL leaves "PRESSURE: " with nothing after it.
            PressuresValLBL.Text = PressureLBL.Text;
            PressureDisplayLBL.Text = "PRESSURE: " + PressureLBL.Text;
        }
        private void PressureBarAmbientTB_TextChanged(object sender, EventArgs e)
        {
            // "N/A" marks a meter without pressure. Clearing PressureLBL here raises
            // PressureLBL_TextChanged in turn, which also blanks PressuresValLBL.
            if (PressureBarAmbientTB.Text == "N/A")
            {
                PressurePassedLBL.Text = "";
                PressureLBL.Text = "";
                Pressure1LBL.Text = "";
            }
        }
        private void HordTempControlITextBox_TextChanged(object sender, EventArgs e)
        {
        }
        private void MeterDiagnostics_Load(object sender, EventArgs e)
        {
        }
        private void TempTextBox_TextChanged(object sender, EventArgs e)
        {
        }
        private void basicFlowT4TextBox_TextChanged(object sender, EventArgs e)
        {
        }
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
        }
        private void T1WattsTB_TextChanged(object sender, EventArgs e)
        {
            // The button is only ever enabled here, never disabled, so clearing the text later
            // leaves it enabled.
            if (T1WattsTB.Text != "")
            {
                FlowValidationBTN.Enabled = true;
            }
        }
        private void timerValidFlow_Tick(object sender, EventArgs e)
        {
            // Each tick refreshes tool9's clock and reruns FlowValidations before checking whether
            // the result is within tolerance.
            string time = GetTime();

            tool9.setTime(time);
            tool9.Refresh();
            FlowValidations();
            try
            {
                double FlowAllowablePercentage = Convert.ToDouble(this.FlowAllowablePercentageTB.Text);
                double FlowDiff = Convert.ToDouble(this.FlowDiffTB.Text);
                // The comparison is strict: allowable 5 and difference 3.2 stops the timer and
                // closes tool9, but a difference of exactly 5 keeps it running. Text that does not
                // parse throws into the empty catch, so the timer keeps ticking until both boxes
                // hold numbers.
                if (FlowAllowablePercentage > FlowDiff)
                {
                    timerValidFlow.Stop();
                    tool9.Close();
                }
            }
            catch
            {
            }
        }
        private void TempControlITextBox_TextChanged(object sender, EventArgs e)
        {
            // Both boxes must be non-empty. The non-short-circuit & still evaluates both sides,
            // which gives the same result here.
            if (HordTempControlITextBox.Text != "" & TempControlITextBox.Text != "" )
            {
                FlowValidationBTN.Enabled = true;
            }
        }
        private void FlowDiffTB_TextChanged(object sender, EventArgs e)
        {
        }
        private void FlowAllowablePercentageTB_TextChanged(object sender, EventArgs e)
        {
        }
        private void panel4_Paint(object sender, PaintEventArgs e)
        {
        }
     
        private void pressureXDCRFullscaleTB_TextChanged(object sender, EventArgs e)
        {
        }
        private void HordOutDacTempHigh_TextChanged(object sender, EventArgs e)
        {
        }
        private void SaveValidCal_Click(object sender, EventArgs e)
        {
            // The backslashes become the system's separator, so the folder created is the one the
            // file goes to: under Mono (MONO_IOMAP maps only the file's path, not the folder's)
            // that is "C:/640i iTerm Validation/" below the current directory.
            string path0 = @"C:\640i iTerm Validation\".Replace('\\', Path.DirectorySeparatorChar);
            // CreateDirectory on an existing folder would not fail either; the check just skips
            // the call.
            if (!Directory.Exists(path0))
                Directory.CreateDirectory(path0);
            // The report is named after the serial number in the text box, so an empty serial
            // gives a file named ".txt".
            String path = path0 + SerialNumberTextBox.Text + ".txt";

            // A report is only written when no file with this serial exists. Saving again for the
            // same serial changes nothing and gives no message.
            if (!File.Exists(path))
            {
                // Create file to write to.
                using (StreamWriter sw = File.CreateText(path))
                {
                    // The file is created with a padded header and then closed. The using block
                    // must end before AppendText reopens the same path.
                    sw.WriteLine("");
                    sw.WriteLine("");
                    sw.WriteLine("");
                    sw.WriteLine("");
                    sw.WriteLine("");
                    sw.WriteLine("Serial Number: " + SerialNumberTextBox.Text);
                    sw.WriteLine("");
                    sw.WriteLine("");
                    sw.WriteLine("");
                    sw.WriteLine("");
                }

                using (StreamWriter strW = System.IO.File.AppendText(path))
                {
                    strW.WriteLine("\t\t 4 - 20 mA VALIDATION OUTPUT  ");
                    strW.WriteLine("    ---------------------------------------------------------- ");
                    strW.WriteLine("");
                    strW.WriteLine("           Flow: " + Flow4mAtb.Text + " mA, " + Flow4mATestLBL.Text + "\t" + Flow20mAtb.Text + " mA, " + Flow20mATestLBL.Text);
                    strW.WriteLine("       Pressure: " + Pressure4mAtb.Text + " mA, " + Pressure4mATestLBL.Text + "\t" + Pressure20mAtb.Text + " mA, " + Pressure20mATestLBL.Text);
                    strW.WriteLine("    Temperature: " + Temperature4mAtb.Text + " mA, " + Temperature4mATestLBL.Text + "\t" + Temperature20mAtb.Text + " mA, " + Temperature20mATestLBL.Text);
                    strW.WriteLine("");
                    strW.WriteLine("    ---------------------------------------------------------- ");
                    strW.WriteLine("");
                    strW.WriteLine("\t\t FLOW SENSOR");
                    strW.WriteLine("    ---------------------------------------------------------- ");
                    strW.WriteLine("");
                    strW.WriteLine("                           " + T1WattsPassedOrFailedLBL.Text);
                    strW.WriteLine("");
                    strW.WriteLine("\t   Reference Flow Watts: " + T1WattsTB.Text);
                    strW.WriteLine("\t Flow Meter Actual Watts:" + wattsTB.Text);
                    strW.WriteLine("");
                    strW.WriteLine("    ---------------------------------------------------------- ");
                    strW.WriteLine("");
                    strW.WriteLine("\t\t TEMPERATURE SENSOR ");
                    strW.WriteLine("    ---------------------------------------------------------- ");
                    strW.WriteLine("");
                    strW.WriteLine("\t   Zero Temperature: " + AmbTempUserTB.Text + " " + AmbTempUnitsLBL.Text + " " + TemperatureValidationLBL.Text);
                    strW.WriteLine("");
                    strW.WriteLine("    ---------------------------------------------------------- ");
                    strW.WriteLine("");
                    strW.WriteLine("\t\t PRESSURE");
                    strW.WriteLine("    ---------------------------------------------------------- ");
                    strW.WriteLine("");
                    strW.WriteLine("\t\t" + PressurePassedLBL.Text);
                    strW.WriteLine("");
                    strW.WriteLine("\t               XDCR Pressure: " + basicPressureTextBox.Text + " " + PressureLBL.Text);
                    strW.WriteLine("\t Ambient Barometric Pressure: " + PressureBarAmbientTB.Text + " " + Pressure1LBL.Text);
                    strW.WriteLine("");
                    strW.WriteLine("    ---------------------------------------------------------- ");
                    strW.WriteLine("");
                    strW.WriteLine("\t\t ALARM / TOTALIZER RELAY");
                    strW.WriteLine("    ---------------------------------------------------------- ");
                    strW.WriteLine("");
                    // Each checkbox is tested on its own, so if passed and failed are both checked
                    // both lines are written, and if neither is checked no alarm line is written.
                    if (AlarmRelayClosePassedCkBox.Checked == true)
                    {
                        strW.WriteLine("Alarm Relay Test:  " + AlarmRelayClosePassedCkBox.Text);
                    }
                    if (AlarmRelayCloseFailedCkBox.Checked == true)
                    {
                        strW.WriteLine("\t Alarm Relay Test:  " + AlarmRelayCloseFailedCkBox.Text);
                    }
                    strW.WriteLine("");
                    // The totalizer lines follow the same rule as the alarm lines: zero, one or
                    // two lines, depending on how many boxes are checked.
                    if (ToatalizerPassedChkBox.Checked == true)
                    {
                        strW.WriteLine("\t Totalizer Relay Test:  " + ToatalizerPassedChkBox.Text);
                    }
                    if (ToatalizerFailedChkBox.Checked == true)
                    {
                        strW.WriteLine("\t Totalizer Relay Test:  " + ToatalizerFailedChkBox.Text);
                    }
                }
            }
        }
        private void SaveCalValidation_Click(object sender, EventArgs e)
        {
            // The report is built into the ValidationData array by fixed index, 0 through 49, so
            // the array must hold at least 50 entries. The whole array is written, so the index of
            // each line is its line in the file.
            ValidationData[0] = "";
            ValidationData[1] = "";
            ValidationData[2] = "";
            ValidationData[3] = "";
            ValidationData[4] = "\t Serial Number: " + SerialNumberTextBox.Text;
            ValidationData[5] = "";
            ValidationData[6] = "";
            ValidationData[7] = "";
            ValidationData[8] = "\t\t 4 - 20 mA VALIDATION OUTPUT  ";
            ValidationData[9] = "    ---------------------------------------------------------- ";
            ValidationData[10] = "";
            ValidationData[11] = "           Flow: " + Flow4mAtb.Text + " mA, " + Flow4mATestLBL.Text + "\t" + Flow20mAtb.Text + " mA, " + Flow20mATestLBL.Text;
            // A meter without pressure gets one collapsed "N/A" line instead of four empty mA
            // readings.
            if (Pressure4mAtb.Text == "N/A")
            {
                ValidationData[12] = "       Pressure:  N/A";
            }
            else
            {
                ValidationData[12] = "       Pressure: " + Pressure4mAtb.Text + " mA, " + Pressure4mATestLBL.Text + "\t" + Pressure20mAtb.Text + " mA, " + Pressure20mATestLBL.Text;
            }
            ValidationData[13] = "    Temperature: " + Temperature4mAtb.Text + " mA, " + Temperature4mATestLBL.Text + "\t" + Temperature20mAtb.Text + " mA, " + Temperature20mATestLBL.Text;
            ValidationData[14] = "";
            ValidationData[15] = "    ---------------------------------------------------------- ";
            ValidationData[16] = "";
            ValidationData[17] = "\t\t FLOW SENSOR";
            ValidationData[18] = "    ---------------------------------------------------------- ";
            ValidationData[19] = "";
            ValidationData[20] = "\t\t Flow Sensor Test: " + T1WattsPassedOrFailedLBL.Text;
            ValidationData[21] = "";
            ValidationData[22] = "\t   Reference Flow Watts: " + T1WattsTB.Text;
            ValidationData[23] = "\t Flow Meter Actual Watts:" + wattsTB.Text;
            ValidationData[24] = "";
            ValidationData[25] = "    ---------------------------------------------------------- ";
            ValidationData[26] = "";
            ValidationData[27] = "\t\t TEMPERATURE SENSOR ";
            ValidationData[28] = "    ---------------------------------------------------------- ";
            ValidationData[29] = "";
            ValidationData[30] = "\t   Zero Temperature: " + AmbTempUserTB.Text + " " + AmbTempUnitsLBL.Text + " " + TemperatureValidationLBL.Text;
            ValidationData[31] = "";
            ValidationData[32] = "    ---------------------------------------------------------- ";
            ValidationData[33] = "";
            ValidationData[34] = "\t\t PRESSURE";
            ValidationData[35] = "    ---------------------------------------------------------- ";
            ValidationData[36] = "";
            ValidationData[37] = "\t\t" + PressurePassedLBL.Text;
            ValidationData[38] = "";
            ValidationData[39] = "\t               XDCR Pressure: " + basicPressureTextBox.Text + " " + PressureLBL.Text;
            ValidationData[40] = "\t Ambient Barometric Pressure: " + PressureBarAmbientTB.Text + " " + Pressure1LBL.Text;
            ValidationData[41] = "";
            ValidationData[42] = "    ---------------------------------------------------------- ";
            ValidationData[43] = "";
            ValidationData[44] = "\t\t ALARM / TOTALIZER RELAY";
            ValidationData[45] = "    ---------------------------------------------------------- ";
            ValidationData[46] = "";
            if (AlarmRelayClosePassedCkBox.Checked == true)
            {
                ValidationData[47] = "\t Alarm Relay Test:  " + AlarmRelayClosePassedCkBox.Text;
            }
            // Both checks write the same slot, so when passed and failed are both checked, failed
            // runs last and wins. Index 49 for the totalizer works the same way.
            if (AlarmRelayCloseFailedCkBox.Checked == true)
            {
                ValidationData[47] = "\t Alarm Relay Test:  " + AlarmRelayCloseFailedCkBox.Text;
            }
            ValidationData[48] = "";
            if (ToatalizerPassedChkBox.Checked == true)
            {
                ValidationData[49] = "\t Totalizer Relay Test:  " + ToatalizerPassedChkBox.Text;
            }
            if (ToatalizerFailedChkBox.Checked == true)
            {
                ValidationData[49] = "\t Totalizer Relay Test:  " + ToatalizerFailedChkBox.Text;
            }
            saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
              
            // FilterIndex is 1-based, so 1 selects "Text files (*.txt)".
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;

            // The dialog proposes "<serial>.txt", which the first filter (*.txt) shows.
            saveFileDialog1.FileName = SerialNumberTextBox.Text + ".txt";

            DialogResult stats = saveFileDialog1.ShowDialog();
            if (stats == DialogResult.OK)
            {
                string fileName = saveFileDialog1.FileName;
                
                try
                {
                    
                    // WriteAllLines creates the file or overwrites it, unlike SaveValidCal_Click,
                    // which never replaces an existing report. An IOException is swallowed, so a
                    // failed save shows no message.
                    File.WriteAllLines(fileName, ValidationData);

                }
                catch (IOException)
                {
                }
            }
        }
        private void timerValidTemp_Tick(object sender, EventArgs e)
        {
        }

        private void timerTemp_Tick(object sender, EventArgs e)
        {
        }
        private void LowHiBTN_Click(object sender, EventArgs e)
        {
            // The form is passed mt and opened modeless, so Show returns at once and this method
            // ends with the diagnostics form disabled.
            HordLowHigh HordLowHigh = new HordLowHigh(mt);
            HordLowHigh.Show();
            this.Enabled = false; //Keep users from pushing buttons when in high low handshake
        }

        private void MeterDiagnostics_FormClosing(object sender, FormClosingEventArgs e)
        {
		}
        private void PressureDiffTB_TextChanged(object sender, EventArgs e)
        {

        }
        private void PressureAllowableTB_TextChanged(object sender, EventArgs e)
        {
        }
        private void HordOutDacPressureLow_TextChanged(object sender, EventArgs e)
        {
        }
        private void HordOutDacPressureHigh_TextChanged(object sender, EventArgs e)
        {
        }
        private void pressureXDCRFullscaleTB_TextChanged_1(object sender, EventArgs e)
        {
            double tempPressureFS;
            if (!double.TryParse(this.pressureXDCRFullscaleTB.Text, out tempPressureFS))
                return;
            // The allowed pressure difference is 5% of the transducer's full scale, so 100 gives 5
            // and 30 gives 1.5. Text that does not parse returns early and leaves PressureDiffTB
            // unchanged.
            double AllowableAmount = tempPressureFS*0.05;
            PressureDiffTB.Text = AllowableAmount.ToString();
        }
    }
}
