/*
 * Prints a one-page certificate built from the diagnostics form's current control values, and runs
 * a temperature-validation countdown, pipe-setting message handling and a help mode with hover
 * tool windows. The print and preview buttons both give printDocument1 to a standard dialog;
 * printDocument1_PrintPage takes a PrintPageEventArgs and draws fixed captions first, then the
 * live values at matching coordinates. timerStopTemp_Tick calls GetTime, which counts down the
 * shared seconds field, and both timer handlers stop both timers once the temperature difference
 * is within the allowance. Help mode is the iTool flag: the help handlers toggle it between 0 and
 * 1, and every hover handler reads it before showing a tool window.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace FentaVia.Validator
{
    public partial class MeterDiagnostics : Form
    {
        /// <summary>
        /// Draws the whole certificate on one page, since HasMorePages is never set. Coordinates
        /// are in the printer Graphics' default units of hundredths of an inch, so x=200 is two
        /// inches from the margin origin. Captions come first and values second, and each value is
        /// placed at the x/y of its caption row, so moving a row means changing both. Colour marks
        /// the outcome: LawnGreen for "Passed", Red for "Failed".
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            DateTime NOW = DateTime.Now;
            string sdate = "d";
            string sTitle = "ValidCal™ Certificate";
            System.Drawing.Font printFont = new System.Drawing.Font("Times New Roman", 16, System.Drawing.FontStyle.Bold);
            System.Drawing.Font printFont2 = new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            System.Drawing.Font printFont3 = new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            System.Drawing.Font printFont4 = new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold);
            // Draws the header image at its native size from the page origin. pictureBox2 must
            // hold an image when printing starts.
            e.Graphics.DrawImage(pictureBox2.Image, 0, 0);
            // printFont is reassigned several times below, so each caption block uses whichever
            // size and style was set last.
            printFont = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
            sTitle = "Date:";
            e.Graphics.DrawString(sTitle, printFont, Brushes.Black, 20, 120);
            e.Graphics.DrawString("Meter Information:", printFont, Brushes.Black, 20, 160);
            printFont = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            e.Graphics.DrawString("Serial Number:", printFont, Brushes.Black, 200, 160);
            e.Graphics.DrawString("Tag:", printFont, Brushes.Black, 200, 180);
            e.Graphics.DrawString("Manufacturer Date:", printFont, Brushes.Black, 200, 200);
            e.Graphics.DrawString("Up Time:", printFont, Brushes.Black, 200, 220);
            e.Graphics.DrawString("Firmware Version:", printFont, Brushes.Black, 200, 240);
            e.Graphics.DrawString("Firmware Date:", printFont, Brushes.Black, 200, 260);
            e.Graphics.DrawString("Firmware Time:", printFont, Brushes.Black, 200, 280);
            e.Graphics.DrawString("Calibration Date:", printFont, Brushes.Black, 200, 300);
            e.Graphics.DrawString("Calibration Due Date:", printFont, Brushes.Black, 200, 320);
            e.Graphics.DrawString("PCA Revision:", printFont, Brushes.Black, 200, 340);
            e.Graphics.DrawString("", printFont, Brushes.Black, 0, 380);
            printFont = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
            e.Graphics.DrawString("Meter", printFont, Brushes.Black, 20, 380);
            e.Graphics.DrawString("Configuration:", printFont, Brushes.Black, 20, 400);
            // The gas table heading sits at y=380. Its column headers are at x=200, 330 and 390,
            // and its data rows run from y=430 in steps of 20.
            e.Graphics.DrawString("Dial-A-Gas", printFont3, Brushes.Black, 200, 380);
            e.Graphics.DrawString("Gases", printFont2, Brushes.Black, 200, 410);
            e.Graphics.DrawString("Units", printFont2, Brushes.Black, 330, 410);
            e.Graphics.DrawString("Full Scale", printFont2, Brushes.Black, 390, 410);
            e.Graphics.DrawString("Dial-A-Pipe", printFont3, Brushes.Black, 200, 520);
            e.Graphics.DrawString("Type", printFont2, Brushes.Black, 200, 550);
            e.Graphics.DrawString("Pipe I.D.", printFont2, Brushes.Black, 330, 550);
            e.Graphics.DrawString("Meter", printFont, Brushes.Black, 20, 600);
            e.Graphics.DrawString("Validation:", printFont, Brushes.Black, 20, 620);
            e.Graphics.DrawString("4-20mA Analog Output Validation", printFont3, Brushes.Black, 200, 620);
            e.Graphics.DrawString("4 mA", printFont2, Brushes.Black, 340, 660);
            e.Graphics.DrawString("Output", printFont2, Brushes.Black, 390, 660);
            e.Graphics.DrawString("DAC", printFont2, Brushes.Black, 460, 660);
            e.Graphics.DrawString("20 mA", printFont2, Brushes.Black, 520, 660);
            e.Graphics.DrawString("Output", printFont2, Brushes.Black, 580, 660);
            e.Graphics.DrawString("DAC", printFont2, Brushes.Black, 700, 660);
            // The three analog rows run Flow at y=680, Temperature at 700 and Pressure at 720; the
            // values drawn later use the same y positions. The caption lines are not in row order.
            e.Graphics.DrawString("Flow (" + sFlow + ")", printFont4, Brushes.Black, 200, 680);
            e.Graphics.DrawString("Pressure (" + sPress + ")", printFont4, Brushes.Black, 200, 720);
            e.Graphics.DrawString("Temperature (" + sTemp + ")", printFont4, Brushes.Black, 200, 700);
            e.Graphics.DrawString("Sensor Validation", printFont3, Brushes.Black, 200, 750);
            e.Graphics.DrawString("Measured", printFont2, Brushes.Black, 400, 750);
            e.Graphics.DrawString("Actual", printFont2, Brushes.Black, 480, 750);
            e.Graphics.DrawString("Units", printFont2, Brushes.Black, 560, 750);
            e.Graphics.DrawString("Result", printFont2, Brushes.Black, 640, 750);
            e.Graphics.DrawString("Flow Sensor", printFont4, Brushes.Black, 180, 780);
            e.Graphics.DrawString("Temperature Sensor", printFont4, Brushes.Black, 180, 800);
            e.Graphics.DrawString("Pressure Sensor", printFont4, Brushes.Black, 180, 820);
            e.Graphics.DrawString("Alarm Relay", printFont, Brushes.Black, 20, 860);
            e.Graphics.DrawString("Totalizer Relay", printFont, Brushes.Black, 340, 860);
            System.Drawing.Font boldfont = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            printFont = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
            // Values start at x=370, to the right of the captions at x=200, and each shares its
            // caption's y.
            e.Graphics.DrawString(dateTB.Text, printFont, Brushes.Black, 75, 122);
            e.Graphics.DrawString(SerialNumberTextBox.Text, printFont, Brushes.Black, 370, 160);
            // The qMix marker is printed only when iQmix is exactly 1. It is placed beside the
            // serial number at y=160.
            if (iQmix == 1)
            {
                e.Graphics.DrawString("qMix™:", boldfont, Brushes.Black, 470, 160);
                e.Graphics.DrawString("Active", printFont, Brushes.LawnGreen, 530, 160);
            }

            // Question marks are removed from the tag text before it is printed.
            e.Graphics.DrawString(hordTagTB.Text.Replace("?", ""), printFont, Brushes.Black, 370, 180);
            e.Graphics.DrawString(manufacturedDateTB.Text, printFont, Brushes.Black, 370, 200);
            e.Graphics.DrawString(hordUptimeTB.Text, printFont, Brushes.Black, 370, 220);
            e.Graphics.DrawString(VersionTextBox.Text, printFont, Brushes.Black, 370, 240);
            e.Graphics.DrawString(infoFwDateTB.Text, printFont, Brushes.Black, 370, 260);
            e.Graphics.DrawString(infoFwTimeTB.Text, printFont, Brushes.Black, 370, 280);
            e.Graphics.DrawString(CaliDateTextBox.Text, printFont, Brushes.Black, 370, 300);
            e.Graphics.DrawString(caliDueDateTB.Text, printFont, Brushes.Black, 370, 320);
            e.Graphics.DrawString(pcaRevisionTB.Text, printFont, Brushes.Black, 370, 340);

            // The "Active" marker goes at y = 430 + 20 × gasIndex, so index 2 lands at 470, the
            // Argon row. Any index outside 0–3 prints no marker.
            switch (MainMenu.gasIndex)
            {
                case 0:
                    {
                        e.Graphics.DrawString("Active", printFont, Brushes.LawnGreen, 140, 430);
                        break;
                    }
                case 1:
                    {
                        e.Graphics.DrawString("Active", printFont, Brushes.LawnGreen, 140, 450);
                        break;
                    }
                case 2:
                    {
                        e.Graphics.DrawString("Active", printFont, Brushes.LawnGreen, 140, 470);
                        break;
                    }
                case 3:
                    {
                        e.Graphics.DrawString("Active", printFont, Brushes.LawnGreen, 140, 490);
                        break;
                    }
            }
            // Each gas row prints the combo-box item whose index equals its row number, 0 to 3.
            // Each combo box must hold at least that many items, or the indexer throws.
            e.Graphics.DrawString(AirGasCB.Items[0].ToString(), printFont, Brushes.Black, 200, 430);
            e.Graphics.DrawString(MethaneGasCB.Items[1].ToString(), printFont, Brushes.Black, 200, 450);
            e.Graphics.DrawString(ArgonGasCB.Items[2].ToString(), printFont, Brushes.Black, 200, 470);
            e.Graphics.DrawString(CarbonDioxideCB.Items[3].ToString(), printFont, Brushes.Black, 200, 490);
            // Every gas row shows the same flow units label.
            e.Graphics.DrawString(FlowUnitsLBL.Text, printFont, Brushes.Black, 330, 430);
            e.Graphics.DrawString(FlowUnitsLBL.Text, printFont, Brushes.Black, 330, 450);
            e.Graphics.DrawString(FlowUnitsLBL.Text, printFont, Brushes.Black, 330, 470);
            e.Graphics.DrawString(FlowUnitsLBL.Text, printFont, Brushes.Black, 330, 490);
            // The full-scale value is checked with IsNumber before it is converted, so a
            // non-numeric entry prints "N/A" and does not throw. Math.Round on a decimal rounds
            // half to even: "150.456" prints 150.46 and "2.345" prints 2.34.
            if (IsNumber(AirFullScaleCB.Text) == true)
            {
                e.Graphics.DrawString((Math.Round(Convert.ToDecimal(AirFullScaleCB.Text), 2)).ToString(), printFont, Brushes.Black, 390, 430);
            }
            else
            {
                e.Graphics.DrawString("N/A", printFont, Brushes.Black, 390, 430);
            }
            if (IsNumber(MethaneFullScaleCB.Text) == true)
            {
                e.Graphics.DrawString((Math.Round(Convert.ToDecimal(MethaneFullScaleCB.Text), 2)).ToString(), printFont, Brushes.Black, 390, 450);
            }
            else
            {
                e.Graphics.DrawString("N/A", printFont, Brushes.Black, 390, 450);
            }
            if (IsNumber(ArgonFullScaleCB.Text) == true)
            {
                e.Graphics.DrawString((Math.Round(Convert.ToDecimal(ArgonFullScaleCB.Text), 2)).ToString(), printFont, Brushes.Black, 390, 470);
            }
            else
            {
                e.Graphics.DrawString("N/A", printFont, Brushes.Black, 390, 470);
            }
            if (IsNumber(CarbonDioxideFullScaleCB.Text) == true)
            {
                e.Graphics.DrawString((Math.Round(Convert.ToDecimal(CarbonDioxideFullScaleCB.Text), 2)).ToString(), printFont, Brushes.Black, 390, 490);
            }
            else
            {
                e.Graphics.DrawString("N/A", printFont, Brushes.Black, 390, 490);
            }
            // The pipe "Type" column prints the roughness-units combo text, and the "Pipe I.D."
            // column prints the diameter followed by its units.
            e.Graphics.DrawString(HordPipeRoughnessUnitsCB.Text, printFont, Brushes.Black, 200, 570);
            e.Graphics.DrawString(HordPipeDiameterTextBox.Text + " " + HordPipeDiamUnitsCB.Text, printFont, Brushes.Black, 330, 570);
            // For each 4 mA and 20 mA result, the reading is drawn only when its test label reads
            // exactly "Passed" or "Failed". Any other label text leaves the cell blank.
            if (Flow4mATestLBL.Text == "Passed")
            {
                e.Graphics.DrawString(sFlow4, printFont, Brushes.LawnGreen, 340, 680);
            }
            else if (Flow4mATestLBL.Text == "Failed")
            {
                e.Graphics.DrawString(sFlow4, printFont, Brushes.Red, 340, 680);
            }
            else { }
            // The flow 4 mA output is always printed as the fixed text "0.0". Temperature and
            // pressure take theirs from the form's low-value controls.
            e.Graphics.DrawString("0.0", printFont, Brushes.Black, 390, 680);
            e.Graphics.DrawString(HordOutDacFlow420TextBox.Text, printFont, Brushes.Black, 460, 680);
            if (Temperature4mATestLBL.Text == "Passed")
            {
                e.Graphics.DrawString(sTemp4, printFont, Brushes.LawnGreen, 340, 700);
            }
            else if (Temperature4mATestLBL.Text == "Failed")
            {
                e.Graphics.DrawString(sTemp4, printFont, Brushes.Red, 340, 700);
            }
            else { }
            e.Graphics.DrawString(HordOutDacTempLow.Text, printFont, Brushes.Black, 390, 700);
            e.Graphics.DrawString(HordOutDacTemp420TextBox.Text, printFont, Brushes.Black, 460, 700);
            if (Pressure4mATestLBL.Text == "Passed")
            {
                e.Graphics.DrawString(sPress4, printFont, Brushes.LawnGreen, 340, 720);
            }
            else if (Pressure4mATestLBL.Text == "Failed")
            {
                e.Graphics.DrawString(sPress4, printFont, Brushes.Red, 340, 720);
            }
            else { }
            e.Graphics.DrawString(HordOutDacPressureLow.Text, printFont, Brushes.Black, 390, 720);
            e.Graphics.DrawString(HordOutDacPressure420TextBox.Text, printFont, Brushes.Black, 460, 720);
            if (Flow20mATestLBL.Text == "Passed")
            {
                e.Graphics.DrawString(sFlow20, printFont, Brushes.LawnGreen, 520, 680);
            }
            else if (Flow20mATestLBL.Text == "Failed")
            {
                e.Graphics.DrawString(sFlow20, printFont, Brushes.Red, 520, 680);
            }
            else { }
            // FullscaleTextBox must hold a decimal; otherwise Convert.ToDecimal throws and the
            // page is not finished. "f2" formats 100 as "100.00".
            e.Graphics.DrawString(Convert.ToDecimal(FullscaleTextBox.Text).ToString("f2"), printFont, Brushes.Black, 580, 680);
            e.Graphics.DrawString(HordOutDacFlow20TextBox.Text, printFont, Brushes.Black, 700, 680);
            if (Temperature20mATestLBL.Text == "Passed")
            {
                e.Graphics.DrawString(sTemp20, printFont, Brushes.LawnGreen, 520, 700);
            }
            else if (Temperature20mATestLBL.Text == "Failed")
            {
                e.Graphics.DrawString(sTemp20, printFont, Brushes.Red, 520, 700);
            }
            else { }
            e.Graphics.DrawString(HordOutDacTempHigh.Text, printFont, Brushes.Black, 580, 700);
            e.Graphics.DrawString(HordOutDacTemp20TextBox.Text, printFont, Brushes.Black, 700, 700);
            if (Pressure20mATestLBL.Text == "Passed")
            {
                e.Graphics.DrawString(sPress20, printFont, Brushes.LawnGreen, 520, 720);
            }
            else if (Pressure20mATestLBL.Text == "Failed")
            {
                e.Graphics.DrawString(sPress20, printFont, Brushes.Red, 520, 720);
            }
            else { }
            e.Graphics.DrawString(HordOutDacPressureHigh.Text, printFont, Brushes.Black, 580, 720);
            e.Graphics.DrawString(HordOutDacPressure20TextBox.Text, printFont, Brushes.Black, 700, 720);

            //watts
            if (T1WattsPassedOrFailedLBL.Text == "Passed")
            {
                e.Graphics.DrawString(T1WattsPassedOrFailedLBL.Text, printFont, Brushes.LawnGreen, 640, 780);
            }
            else if (T1WattsPassedOrFailedLBL.Text == "Failed")
            {
                e.Graphics.DrawString(T1WattsPassedOrFailedLBL.Text, printFont, Brushes.Red, 640, 780);
            }
            else { e.Graphics.DrawString(T1WattsPassedOrFailedLBL.Text, printFont, Brushes.Black, 640, 780); }
            //temperature
            if (TemperatureValidationLBL.Text == "Passed")
            {
                e.Graphics.DrawString(TemperatureValidationLBL.Text, printFont, Brushes.LawnGreen, 640, 800);
            }
            else if (TemperatureValidationLBL.Text == "Failed")
            {
                e.Graphics.DrawString(TemperatureValidationLBL.Text, printFont, Brushes.Red, 640, 800);
            }
            else { e.Graphics.DrawString(TemperatureValidationLBL.Text, printFont, Brushes.Black, 640, 800); }
            //pressure
            if (PressurePassedLBL.Text == "Passed")
            {
                e.Graphics.DrawString(PressurePassedLBL.Text, printFont, Brushes.LawnGreen, 640, 820);
            }
            else if (PressurePassedLBL.Text == "Failed")
            {
                e.Graphics.DrawString(PressurePassedLBL.Text, printFont, Brushes.Red, 640, 820);
            }
            else { e.Graphics.DrawString(PressurePassedLBL.Text, printFont, Brushes.Black, 640, 820); }
            // The Measured and Actual columns come from the sF, sT and sP string pairs at x=400
            // and x=480. The units column is fixed text for flow and temperature, and comes from
            // PressureLBL for pressure.
            e.Graphics.DrawString(sF1, printFont, Brushes.Black, 400, 780);
            e.Graphics.DrawString(sF2, printFont, Brushes.Black, 480, 780);
            e.Graphics.DrawString(sT1, printFont, Brushes.Black, 400, 800);
            e.Graphics.DrawString(sT2, printFont, Brushes.Black, 480, 800);
            e.Graphics.DrawString(sP1, printFont, Brushes.Black, 400, 820);
            e.Graphics.DrawString(sP2, printFont, Brushes.Black, 480, 820);
            e.Graphics.DrawString("Watts", printFont, Brushes.Black, 560, 780);
            e.Graphics.DrawString("Kelvin ", printFont, Brushes.Black, 560, 800);
            e.Graphics.DrawString(PressureLBL.Text, printFont, Brushes.Black, 560, 820);
            //alam test
            if (AlarmRelayClosePassedCkBox.Checked == true)
            {
                e.Graphics.DrawString(AlarmRelayClosePassedCkBox.Text, printFont, Brushes.LawnGreen, 130, 862);
            }
            else if (AlarmRelayCloseFailedCkBox.Checked == true)
            {
                e.Graphics.DrawString(AlarmRelayCloseFailedCkBox.Text, printFont, Brushes.Red, 130, 862);
            }
            else { e.Graphics.DrawString("N/A", printFont, Brushes.Black, 130, 862); }
            //totlizer test
            if (ToatalizerPassedChkBox.Checked == true)
            {
                e.Graphics.DrawString(ToatalizerPassedChkBox.Text, printFont, Brushes.LawnGreen, 480, 862);
            }
            else if (ToatalizerFailedChkBox.Checked == true)
            {
                e.Graphics.DrawString(ToatalizerFailedChkBox.Text, printFont, Brushes.Red, 480, 862);
            }
            else { e.Graphics.DrawString("N/A", printFont, Brushes.Black, 480, 862); }
        }

        /// <summary>
        /// Parses a ';'-separated meter message. Field 0 is ignored, field 1 names the setting and
        /// field 2 carries its value, so fewer than three fields throws on indexing. For example,
        /// "x;Duid;2" stores "2" in the index box and selects item 2 of the diameter-units combo
        /// box.
        /// </summary>
        public void PipeEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] sa = e.Data.Split(';');
            string commandName = sa[1];
            string commandValue = sa[2];
            switch (commandName)
            {
                case "Diam":
                    {
                        // cLib.SetTextBox receives the raw value text, which is not parsed here.
                        cLib.SetTextBox(HordPipeDiameterTextBox, commandValue);
                        break;
                    }
                case "Duid":
                    {
                        cLib.SetTextBox(HordPipeDiamUnitsIndexTextBox, commandValue);
                        // Convert.ToInt16 throws on non-integer text. The resulting number is used
                        // directly as the combo-box index.
                        cLib.SetSelectComboBoxIndex(HordPipeDiamUnitsCB, (Convert.ToInt16(commandValue)));
                        break;
                    }
                case "Roug":
                    {
                        cLib.SetTextBox(HordPipeRoughnessUnitsIndexTextBox, commandValue);
                        cLib.SetSelectComboBoxIndex(HordPipeRoughnessUnitsCB, (Convert.ToInt16(commandValue)));
                        break;
                    }
                default:
                    {
                        // Any setting name not matched above shows the entire raw message in a
                        // modal box. Processing continues once the user clicks OK.
                        DialogResult result2 = MessageBox.Show(e.Data, "Unhandled Tchn Event", MessageBoxButtons.OK);
                        break;
                    }
            }
        }

        /// <summary>
        /// Applying the dialog's settings to printDocument1 is what makes Print use the printer the
        /// user chose. Cancelling the dialog prints nothing.
        /// </summary>
        private void PrintReportBTN_Click(object sender, EventArgs e)
        {
            PrintDialog dlg = new PrintDialog();
            dlg.Document = printDocument1;
            DialogResult dr = dlg.ShowDialog();
            if (dr == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        /// <summary>
        /// The preview renders through the same PrintPage drawing as a real print, so it shows
        /// exactly what would be printed.
        /// </summary>
        private void PrintPreviewCalFileBTN_Click(object sender, EventArgs e)
        {
            PrintPreviewDialog dlg = new PrintPreviewDialog();
            dlg.WindowState = FormWindowState.Maximized;
            dlg.Document = printDocument1;
            dlg.ShowDialog();
        }

        private void timer1_Tick(object sender, EventArgs e) { }

        private void ActiveAlarmIndexTextBox_TextChanged(object sender, EventArgs e) { }

        /// <summary>
        /// Runs TempValidation on every tick, then compares the two text boxes. Only a strict
        /// "allowance greater than difference" stops both timers and sends Enter. If either box
        /// does not parse, the catch ends the tick and both timers keep running.
        /// </summary>
        private void timerValidTempDiff_Tick(object sender, EventArgs e)
        {
            TempValidation();
            try
            {
                double allow = Convert.ToDouble(TempAllowablePercentageTB.Text);
                double tempDiff = Convert.ToDouble(TempDiffTB.Text);
                if (allow > tempDiff)
                {
                    timerStopTemp.Stop();
                    timerValidTempDiff.Stop();
                    // SendWait posts an Enter keystroke to whichever window has focus and waits
                    // until it has been processed.
                    System.Windows.Forms.SendKeys.SendWait("{Enter}");
                }
            }
            catch
            {
            }
        }

        private void timerStopValidTemp_Tick(object sender, EventArgs e) { }

        /// <summary>
        /// Decrements the shared seconds counter and returns the remaining time as "mm:ss". When
        /// the counter reaches 0, it stops both timers and returns an empty string. For example,
        /// 126 seconds before the call leaves 125, TimeSpan gives "00:02:05", and the result is
        /// "02:05".
        /// </summary>
        public string GetTime()
        {
            string time = "";
            seconds--;
            if (seconds == 0)
            {
                timerValidTempDiff.Stop();
                timerStopTemp.Stop();
            }else
            {
                // TimeSpan.ToString gives "hh:mm:ss" for spans under a day. Splitting on ':' and
                // keeping parts 1 and 2 drops the hours.
                time = TimeSpan.FromSeconds(Convert.ToDouble(seconds)).ToString();
                string[] stemp = time.Split(':');
                time = stemp[1] + ":" + stemp[2];
            }
            return time;
        }

        /// <summary>
        /// Each tick updates tool7 and the label with the countdown text, then decides whether to
        /// finish. An empty label means GetTime reached zero. This handler compares with &gt;= and
        /// also requires t34Comp and t24Comp to be within the allowance, which is stricter than the
        /// single strict comparison in timerValidTempDiff_Tick.
        /// </summary>
        private void timerStopTemp_Tick(object sender, EventArgs e)
        {
            String time = GetTime();
            tool7.setTime(time);
            tool7.Refresh();
            timerStopTempLBL.Text = time;
            // These conversions are outside a try block, so non-numeric text in either box throws
            // from this tick.
            double allow = Convert.ToDouble(TempAllowablePercentageTB.Text);
            double tempDiff = Convert.ToDouble(TempDiffTB.Text);
            if ((timerStopTempLBL.Text == "") || ((allow >= tempDiff) && (allow >= t34Comp) && (allow >= t24Comp)))
            {
                timerValidTempDiff.Stop();
                timerStopTemp.Stop();
                // tool7 is closed only on this path; the other timer handler stops the timers
                // without closing it.
                tool7.Close();
            }
        }

        private void timerStopTempLBL_TextChanged(object sender, EventArgs e) { }

        private void basicFlowT3TextBox_TextChanged(object sender, EventArgs e) { }

        /// <summary>
        /// Every hover handler follows this pattern: its tool window is shown only while help mode
        /// is on (iTool == 1) and only if it is not already visible.
        /// </summary>
        private void panel3_MouseHover(object sender, EventArgs e)
        {
            if ((tool1.Visible == false) && (iTool == 1))
            {
                tool1.Show();
            }
        }

        private void panel3_MouseLeave(object sender, EventArgs e) { }

        private void ActiveAlarmCB_MouseHover(object sender, EventArgs e)
        {
            if ((tool2.Visible == false) && (iTool == 1))
            {
                tool2.Show();
            }
        }

        private void forceTotalizerRelayCB_MouseHover(object sender, EventArgs e)
        {
            if ((tool3.Visible == false) && (iTool == 1))
            {
                tool3.Show();
            }
        }

        /// <summary>
        /// Setting Cancel stops the form's default help-button processing, so the click only
        /// toggles help mode. Help mode adds the tooltips, sets iTool to 1 and gives the listed
        /// inputs the Help cursor. A second click removes the tooltips, sets iTool to 0 and
        /// restores IBeam cursors. The control list is repeated in MeterDiagnostics_HelpRequested,
        /// so any change must be made in both.
        /// </summary>
        private void MeterDiagnostics_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            if (iTool == 0)
            {
                AddToolTips();
                iTool = 1;
                this.Cursor = System.Windows.Forms.Cursors.Help;
                basicFlowTextBox.Cursor = System.Windows.Forms.Cursors.Help;
                TempTextBox.Cursor = System.Windows.Forms.Cursors.Help;
                basicPressurelbl.Cursor = System.Windows.Forms.Cursors.Help;
                Flow4mAtb.Cursor = System.Windows.Forms.Cursors.Help;
                Flow20mAtb.Cursor = System.Windows.Forms.Cursors.Help;
                Temperature4mAtb.Cursor = System.Windows.Forms.Cursors.Help;
                Temperature20mAtb.Cursor = System.Windows.Forms.Cursors.Help;
                Pressure4mAtb.Cursor = System.Windows.Forms.Cursors.Help;
                Pressure20mAtb.Cursor = System.Windows.Forms.Cursors.Help;
                T1WattsTB.Cursor = System.Windows.Forms.Cursors.Help;
                wattsTB.Cursor = System.Windows.Forms.Cursors.Help;
                basicFlowT2TextBox.Cursor = System.Windows.Forms.Cursors.Help;
                basicFlowT3TextBox.Cursor = System.Windows.Forms.Cursors.Help;
                basicPressureTextBox.Cursor = System.Windows.Forms.Cursors.Help;
                PressureBarAmbientTB.Cursor = System.Windows.Forms.Cursors.Help;
            }
            else
            {
                RemToolTips();
                iTool = 0;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                basicFlowTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
                TempTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
                basicPressurelbl.Cursor = System.Windows.Forms.Cursors.IBeam;
                Flow4mAtb.Cursor = System.Windows.Forms.Cursors.IBeam;
                Flow20mAtb.Cursor = System.Windows.Forms.Cursors.IBeam;
                Temperature4mAtb.Cursor = System.Windows.Forms.Cursors.IBeam;
                Temperature20mAtb.Cursor = System.Windows.Forms.Cursors.IBeam;
                Pressure4mAtb.Cursor = System.Windows.Forms.Cursors.IBeam;
                Pressure20mAtb.Cursor = System.Windows.Forms.Cursors.IBeam;
                T1WattsTB.Cursor = System.Windows.Forms.Cursors.IBeam;
                wattsTB.Cursor = System.Windows.Forms.Cursors.IBeam;
                basicFlowT2TextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
                basicFlowT3TextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
                basicPressureTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
                PressureBarAmbientTB.Cursor = System.Windows.Forms.Cursors.IBeam;
            }
        }

        /// <summary>
        /// Toggles help mode exactly as the help-button handler does, using the same iTool flag, so
        /// either entry point can switch it off again. The hlpevent argument is not used.
        /// </summary>
        private void MeterDiagnostics_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (iTool == 0)
            {
                AddToolTips();
                iTool = 1;
                this.Cursor = System.Windows.Forms.Cursors.Help;
                basicFlowTextBox.Cursor = System.Windows.Forms.Cursors.Help;
                TempTextBox.Cursor = System.Windows.Forms.Cursors.Help;
                basicPressurelbl.Cursor = System.Windows.Forms.Cursors.Help;
                Flow4mAtb.Cursor = System.Windows.Forms.Cursors.Help;
                Flow20mAtb.Cursor = System.Windows.Forms.Cursors.Help;
                Temperature4mAtb.Cursor = System.Windows.Forms.Cursors.Help;
                Temperature20mAtb.Cursor = System.Windows.Forms.Cursors.Help;
                Pressure4mAtb.Cursor = System.Windows.Forms.Cursors.Help;
                Pressure20mAtb.Cursor = System.Windows.Forms.Cursors.Help;
                T1WattsTB.Cursor = System.Windows.Forms.Cursors.Help;
                wattsTB.Cursor = System.Windows.Forms.Cursors.Help;
                basicFlowT2TextBox.Cursor = System.Windows.Forms.Cursors.Help;
                basicFlowT3TextBox.Cursor = System.Windows.Forms.Cursors.Help;
                basicPressureTextBox.Cursor = System.Windows.Forms.Cursors.Help;
                PressureBarAmbientTB.Cursor = System.Windows.Forms.Cursors.Help;
            }
            else
            {
                RemToolTips();
                iTool = 0;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                basicFlowTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
                TempTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
                basicPressurelbl.Cursor = System.Windows.Forms.Cursors.IBeam;
                Flow4mAtb.Cursor = System.Windows.Forms.Cursors.IBeam;
                Flow20mAtb.Cursor = System.Windows.Forms.Cursors.IBeam;
                Temperature4mAtb.Cursor = System.Windows.Forms.Cursors.IBeam;
                Temperature20mAtb.Cursor = System.Windows.Forms.Cursors.IBeam;
                Pressure4mAtb.Cursor = System.Windows.Forms.Cursors.IBeam;
                Pressure20mAtb.Cursor = System.Windows.Forms.Cursors.IBeam;
                T1WattsTB.Cursor = System.Windows.Forms.Cursors.IBeam;
                wattsTB.Cursor = System.Windows.Forms.Cursors.IBeam;
                basicFlowT2TextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
                basicFlowT3TextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
                basicPressureTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
                PressureBarAmbientTB.Cursor = System.Windows.Forms.Cursors.IBeam;
            }
        }

        /// <summary>
        /// tool1 is shared by every 4 mA and 20 mA test button and text box, so hovering any of
        /// them shows the same window.
        /// </summary>
        private void testFlow4BT_MouseHover(object sender, EventArgs e)
        {
            if ((tool1.Visible == false) && (iTool == 1))
            {
                tool1.Show();
            }
        }

        private void testTemp4BT_MouseHover(object sender, EventArgs e)
        {
            if ((tool1.Visible == false) && (iTool == 1))
            {
                tool1.Show();
            }
        }

        private void testPressure4BT_MouseHover(object sender, EventArgs e)
        {
            if ((tool1.Visible == false) && (iTool == 1))
            {
                tool1.Show();
            }
        }

        private void Flow4mAtb_MouseHover(object sender, EventArgs e)
        {
            if ((tool1.Visible == false) && (iTool == 1))
            {
                tool1.Show();
            }
        }

        private void Temperature4mAtb_MouseHover(object sender, EventArgs e)
        {
            if ((tool1.Visible == false) && (iTool == 1))
            {
                tool1.Show();
            }
        }

        private void Pressure4mAtb_MouseHover(object sender, EventArgs e)
        {
            if ((tool1.Visible == false) && (iTool == 1))
            {
                tool1.Show();
            }
        }

        private void testFlow20BT_MouseHover(object sender, EventArgs e)
        {
            if ((tool1.Visible == false) && (iTool == 1))
            {
                tool1.Show();
            }
        }

        private void testTemp20BT_MouseHover(object sender, EventArgs e)
        {
            if ((tool1.Visible == false) && (iTool == 1))
            {
                tool1.Show();
            }
        }

        private void testPressure20BT_MouseHover(object sender, EventArgs e)
        {
            if ((tool1.Visible == false) && (iTool == 1))
            {
                tool1.Show();
            }
        }

        private void Flow20mAtb_MouseHover(object sender, EventArgs e)
        {
            if ((tool1.Visible == false) && (iTool == 1))
            {
                tool1.Show();
            }
        }

        private void Temperature20mAtb_MouseHover(object sender, EventArgs e)
        {
            if ((tool1.Visible == false) && (iTool == 1))
            {
                tool1.Show();
            }
        }

        private void Pressure20mAtb_MouseHover(object sender, EventArgs e)
        {
            if ((tool1.Visible == false) && (iTool == 1))
            {
                tool1.Show();
            }
        }

        /// <summary>
        /// tool4 is shared by this panel, both watts text boxes and the flow validation button.
        /// </summary>
        private void panel1_MouseHover(object sender, EventArgs e)
        {
            if ((tool4.Visible == false) && (iTool == 1))
            {
                tool4.Show();
            }
        }

        private void T1WattsTB_MouseHover(object sender, EventArgs e)
        {
            if ((tool4.Visible == false) && (iTool == 1))
            {
                tool4.Show();
            }
        }

        private void wattsTB_MouseHover(object sender, EventArgs e)
        {
            if ((tool4.Visible == false) && (iTool == 1))
            {
                tool4.Show();
            }
        }

        private void FlowValidationBTN_MouseHover(object sender, EventArgs e)
        {
            if ((tool4.Visible == false) && (iTool == 1))
            {
                tool4.Show();
            }
        }

        /// <summary>
        /// panel2 is the only hover target in this file that opens tool5.
        /// </summary>
        private void panel2_MouseHover(object sender, EventArgs e)
        {
            if ((tool5.Visible == false) && (iTool == 1))
            {
                tool5.Show();
            }
        }
    }
}
