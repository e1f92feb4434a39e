/*
 * Runs the meter diagnostics checks on this form. These are temperature and watts checks that may
 * open a helper window and wait for it, live 4 mA and 20 mA checks for the flow, pressure and
 * temperature outputs, a barometric pressure comparison and the alarm relay test. Each check turns
 * two numbers from text boxes into a result label and a button colour: green for pass, red for
 * fail. The timed checks send a command through mt, pump the message loop until shared fields such
 * as iParent, iCancel or iTempC change, re-read the boxes and then write a restoring command. Most
 * parse errors are swallowed, so earlier box and label text stays in place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace FentaVia.Validator
{
    public partial class MeterDiagnostics : Form
    {
        /// <summary>
        /// The check passes only when the allowance box is at least the difference box and also at
        /// least t34Comp and t24Comp. Example: allowance 2.0, difference 1.5, t34Comp 0.8 and
        /// t24Comp 1.2 pass at once; with t24Comp 2.5 the check fails without any wait. Only an
        /// allowance below the difference, such as 1.0 against 1.5, opens ToolImage7 and waits
        /// before re-reading the values.
        /// </summary>
        private void ValidateTempBTN_Click(object sender, EventArgs e)
        {
            // sT1 and sT2 stay "N/A" unless both boxes parse, because they are filled only after
            // the two conversions.
            sT1 = "N/A";
            sT2 = "N/A";
            iCancel = 0;
            // This is sent before the try, so every later path, including the catch, sends
            // ";Dacs;V;0" at least once. An exception from this call itself propagates out of the
            // handler.
            mt.WriteMeter("Util", ";Dacs;V;1");

            try
            {
                // A blank or non-numeric box throws here, and the catch at the end then skips the
                // whole check, sends 0 again and shows a message.
                double tempAllow = Convert.ToDouble(TempAllowablePercentageTB.Text);
                double tempDiff = Convert.ToDouble(TempDiffTB.Text);

                sT1 = basicFlowT2TextBox.Text;
                // Joins the two texts with a slash, so "21.5" and "22.0" give "21.5/22.0".
                sT2 = basicFlowT3TextBox.Text + "/" + basicFlowT4TextBox.Text;

                if (tempAllow < tempDiff)
                {
                    tool7 = new ToolImage7(this);

                    // iParent = 1 is the flag the loop below waits on. iCancel is cleared again so
                    // that a 1 seen after the wait can only have been set while the window was
                    // open.
                    iParent = 1;
                    iCancel = 0;
                    tool7.Show();

                    // Disabling the form stops its own controls from starting this handler again
                    // while DoEvents runs; nothing in this method sets Enabled back to true.
                    this.Enabled = false;
                    // 20 × 60 = 1200, and the same value is stored again after the wait and on the
                    // direct pass.
                    seconds = 20 * 60;
                    timerStopTemp.Start();

                    // Pumps the message queue so timer ticks and the shown window keep working,
                    // until some other code changes iParent; nothing in this method does.
                    while (iParent == 1)
                    {
                        Application.DoEvents();
                    }

                    // The boxes are read again because they may have changed during the wait; a
                    // value that no longer parses throws into the catch.
                    sT1 = basicFlowT2TextBox.Text;
                    sT2 = basicFlowT3TextBox.Text + "/" + basicFlowT4TextBox.Text;
                    tempAllow = Convert.ToDouble(TempAllowablePercentageTB.Text);
                    tempDiff = Convert.ToDouble(TempDiffTB.Text);

                    seconds = 20 * 60;

                    // A cancel only undoes the meter command and stops the running countdown
                    // (timerStopTemp); the result label keeps whatever it showed before.
                    if (iCancel == 1)
                    {
                        mt.WriteMeter("Util", ";Dacs;V;0");
                        timerStopTemp.Stop();
                    }
                    else
                    {
                        // Same three-part rule as the direct check, applied to the re-read
                        // allowance and difference with the current t34Comp and t24Comp.
                        if (tempAllow >= tempDiff && tempAllow >= t34Comp && tempAllow >= t24Comp)
                        {
                            ValidateTempBTN.Enabled = false;
                            ValidateTempBTN.BackColor = Color.LawnGreen;
                            TemperatureValidationLBL.Text = "Passed";

                            mt.WriteMeter("Util", ";Dacs;V;0");
                            TemperatureValidationLBL.BackColor = Color.LawnGreen;
                            TemperatureValidationLBL.Visible = true;
                            timerValidTemp.Stop();
                            // timerFlow is enabled only on this pass after the wait; the direct
                            // pass further down leaves it as it is.
                            timerFlow.Enabled = true;
                            timerStopTempLBL.Visible = false;
                        }
                        else
                        {
                            timerStopTemp.Stop();
                            ValidateTempBTN.BackColor = Color.Red;
                            TemperatureValidationLBL.Text = "Failed";
                            TemperatureValidationLBL.BackColor = Color.Red;
                            mt.WriteMeter("Util", ";Dacs;V;0");
                            TemperatureValidationLBL.Visible = true;
                            timerStopTempLBL.Visible = false;
                        }
                    }
                }


                // Runs after the dialog path as well: a pass there meets this test again and
                // repeats the pass settings and ";Dacs;V;0", while a cancel skips both branches.
                // Without the dialog, this is where the direct result is set.
                if (iCancel != 1 && tempAllow >= tempDiff && tempAllow >= t34Comp && tempAllow >= t24Comp)
                {
                    ValidateTempBTN.Enabled = false;
                    ValidateTempBTN.BackColor = Color.LawnGreen;
                    TemperatureValidationLBL.Text = "Passed";

                    mt.WriteMeter("Util", ";Dacs;V;0");
                    TemperatureValidationLBL.BackColor = Color.LawnGreen;
                    TemperatureValidationLBL.Visible = true;
                    timerValidTemp.Stop();
                    ValidateTempBTN.Enabled = false;
                    timerStopTempLBL.Visible = false;
                    seconds = 20 * 60;
                }
                else if (iCancel != 1 && tempAllow >= tempDiff)
                {
                    timerValidTemp.Stop();
                    timerValidTempDiff.Stop();
                    ValidateTempBTN.BackColor = Color.Red;
                    TemperatureValidationLBL.Text = "Failed";
                    TemperatureValidationLBL.BackColor = Color.Red;
                    mt.WriteMeter("Util", ";Dacs;V;0");
                    TemperatureValidationLBL.Visible = true;
                    timerStopTempLBL.Visible = false;
                }

            }
            catch
            {
                mt.WriteMeter("Util", ";Dacs;V;0");
                MessageBox.Show("The temperature values are not valid numbers.", "Temperature Validation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void basicTempTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void ValidateTemp()
        {

        }

        /// <summary>
        /// Every edit to the ambient temperature box runs TempValidation again.
        /// </summary>
        private void AmbTempUserTB_TextChanged(object sender, EventArgs e)
        {
            TempValidation();

        }

        #region Watts/Fow Validation
        /// <summary>
        /// Refreshes the allowance and difference boxes from sT1Watts and sWatts, then passes when
        /// the allowance is at least the difference. Only a difference above the allowance opens
        /// ToolImage9 and runs the timed wait. A pass on the first check sends no "Tctr" command,
        /// so nothing needs restoring.
        /// </summary>
        private void FlowValidationBTN_Click(object sender, EventArgs e)
        {

            // Unlike the temperature check, this handler has no try. A bad number in either box
            // stops the handler with a message before anything is sent to the meter.
            sF1 = "N/A";
            sF2 = "N/A";
            // -1 marks that no value has arrived yet; the first wait loop below depends on this
            // reset.
            iTempC = -1;
            iCancel = 0;

            T1WattsPassedOrFailedLBL.Visible = false;

            // Called before parsing so the two boxes hold values computed from the current watts
            // fields.
            FlowValidations();
            double flowAllow;
            double flowDiff;
            // With || the second TryParse is skipped once the first fails, and either failure
            // returns.
            if (!double.TryParse(FlowAllowablePercentageTB.Text, out flowAllow) || !double.TryParse(FlowDiffTB.Text, out flowDiff))
            {
                MessageBox.Show("The watts values are not valid numbers.", "Flow Validation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Assigned only after both numbers parse, so an early return leaves sF1 and sF2 as
            // "N/A".
            sF1 = T1WattsTB.Text;
            sF2 = wattsTB.Text;

            if (flowAllow < flowDiff)
            {
                tool9 = new ToolImage9(this);
                iParent = 1;
                iCancel = 0;
                tool9.Show();

                this.Enabled = false;
                // Requests the current ";I" value; the loop below waits until other code sets
                // iTempC to something other than -1 while DoEvents pumps messages.
                mt.ReadMeter("Tctr", ";I");

                while (iTempC == -1)
                {
                    Application.DoEvents();
                }

                // Sends ";I;2". Every outcome of the dialog path below writes the iTempC value
                // received above back with the same key.
                mt.WriteMeter("Tctr", ";I;" + "2");

                // 600 seconds with a 1000 ms timer interval, so 600 ticks span ten minutes.
                seconds = 10 * 60;
                timerValidFlow.Interval = 1000;
                timerValidFlow.Start();

                while (iParent == 1)
                {
                    Application.DoEvents();
                }

                sF1 = T1WattsTB.Text;
                sF2 = wattsTB.Text;

                seconds = 10 * 60;

                // Recomputes from the watts fields as they are after the wait. These conversions
                // are outside any try, so a non-numeric box now throws out of the handler.
                FlowValidations();
                flowAllow = Convert.ToDouble(FlowAllowablePercentageTB.Text);
                flowDiff = Convert.ToDouble(FlowDiffTB.Text);



                // A cancel restores the saved ";I" value and stops the flow timer but leaves the
                // result label hidden, as it was set at the start.
                if (iCancel == 1)
                {
                    mt.WriteMeter("Tctr", ";I;" + Convert.ToString(iTempC));
                    timerValidFlow.Stop();
                }
                else
                {
                    if (flowAllow >= flowDiff)
                    {
                        mt.WriteMeter("Tctr", ";I;" + Convert.ToString(iTempC));
                        T1WattsPassedOrFailedLBL.Text = "Passed";
                        T1WattsPassedOrFailedLBL.Visible = true;
                        T1WattsPassedOrFailedLBL.BackColor = Color.LawnGreen;
                        FlowValidationBTN.BackColor = Color.LawnGreen;
                        FlowValidationBTN.Enabled = false;
                        // timerGetPIDOriginalSetup is stopped on both pass and fail.
                        timerGetPIDOriginalSetup.Stop();
                        timerValidFlow.Stop();
                    }
                    else
                    {
                        T1WattsPassedOrFailedLBL.Visible = true;
                        T1WattsPassedOrFailedLBL.Text = "Failed";
                        T1WattsPassedOrFailedLBL.BackColor = Color.Red;
                        FlowValidationBTN.BackColor = Color.Red;
                        mt.WriteMeter("Tctr", ";I;" + Convert.ToString(iTempC));
                        timerGetPIDOriginalSetup.Stop();
                        timerValidFlow.Stop();
                    }
                }
            }
            // Evaluated on both paths: it sets the result for a first-check pass and repeats it
            // after a dialog pass, while a cancel or a failure skips it.
            if (iCancel != 1 && flowAllow >= flowDiff)
            {
                T1WattsPassedOrFailedLBL.Text = "Passed";
                T1WattsPassedOrFailedLBL.Visible = true;
                T1WattsPassedOrFailedLBL.BackColor = Color.LawnGreen;
                FlowValidationBTN.BackColor = Color.LawnGreen;
                FlowValidationBTN.Enabled = false;
                timerGetPIDOriginalSetup.Stop();
                timerValidFlow.Stop();
                seconds = 10 * 60;
            }
        }

        /// <summary>
        /// The allowance is 30% of sT1Watts and the difference is the absolute gap to sWatts, both
        /// with three decimals. Example: 50 and 44 give an allowance of "15.000" and a difference
        /// of "6.000", which passes. sWatts is converted before the allowance is written, so if
        /// either field does not parse, both boxes stay unchanged.
        /// </summary>
        private void FlowValidations()
        {
            try
            {
                double val1 = Convert.ToDouble(sT1Watts);
                double val2 = Convert.ToDouble(sWatts);
                double diffVal;
                double allow = val1 * 0.30;

                FlowAllowablePercentageTB.Text = allow.ToString("0.000");

                if (val1 > val2)
                {
                    diffVal = val1 - val2;
                    FlowDiffTB.Text = diffVal.ToString("0.000");
                }
                else if (val2 > val1)
                {
                    diffVal = val2 - val1;
                    FlowDiffTB.Text = diffVal.ToString("0.000");
                }
                else if (AmbTempUserTB.Text == "")
                {
                    // Reached only when the two values are equal and the ambient box is empty; the
                    // next branch writes the same zero as "0.000".
                    FlowDiffTB.Text = "0";
                }
                else
                {
                    diffVal = val2 - val2;
                    FlowDiffTB.Text = diffVal.ToString("0.000");
                }

            }
            catch { }
        }

        #endregion

        private void wattsTB_TextChanged(object sender, EventArgs e)
        {

        }

        private void basicFlowTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        #region Flow
        /// <summary>
        /// Writes the absolute gap between the typed 4 mA reading and 4 to Flow4mADiffTB with three
        /// decimals: 4.12 gives "0.120" and 3.95 gives "0.050". An empty or unparsable reading
        /// throws inside the try, so the box keeps its old text. An empty reading is then forced to
        /// "0.000".
        /// </summary>
        private void Flow4mAValidations()
        {
            try
            {
                double val1 = 4;
                double val2 = Convert.ToDouble(Flow4mAtb.Text);
                double diffVal;
                if (val1 > val2)
                {
                    diffVal = val1 - val2;
                    Flow4mADiffTB.Text = diffVal.ToString("0.000");
                }
                else if (val2 > val1)
                {
                    diffVal = val2 - val1;
                    Flow4mADiffTB.Text = diffVal.ToString("0.000");
                }
                else if (Flow4mAtb.Text == "")
                {
                    Flow4mADiffTB.Text = "0.000";
                }
                else
                {
                    diffVal = val1 - val2;
                    Flow4mADiffTB.Text = diffVal.ToString("0.000");
                }
            }
            catch { }
            if (Flow4mAtb.Text == "")
            {
                Flow4mADiffTB.Text = "0.000";
            }
        }

        /// <summary>
        /// Same pattern against 20 with two decimals: 19.85 gives "0.15" and 20.3 gives "0.30". An
        /// empty reading ends as "0.00".
        /// </summary>
        private void Flow20mAValidations()
        {
            try
            {
                double val1 = 20;
                double val2 = Convert.ToDouble(Flow20mAtb.Text);
                double diffVal;
                if (val1 > val2)
                {
                    diffVal = val1 - val2;
                    Flow20mADiffTB.Text = diffVal.ToString("0.00");
                }
                else if (val2 > val1)
                {
                    diffVal = val2 - val1;
                    Flow20mADiffTB.Text = diffVal.ToString("0.00");
                }
                else if (Flow20mAtb.Text == "")
                {
                    Flow20mADiffTB.Text = "0.000";
                }
                else
                {
                    diffVal = val1 - val2;
                    Flow20mADiffTB.Text = diffVal.ToString("0.00");
                }
            }
            catch { }
            if (Flow20mAtb.Text == "")
            {
                Flow20mADiffTB.Text = "0.00";
            }
        }

        /// <summary>
        /// Runs on each edit. It refreshes the difference first, then passes when
        /// Flow4mAallowPercentTB is at least that difference; the greater and equal branches do the
        /// same thing. Example: allowance 0.200 and reading 4.12 give difference 0.120, so Passed,
        /// while reading 4.25 gives 0.250 and Failed. If either box fails to parse, the label keeps
        /// its previous state.
        /// </summary>
        private void Flow4mAtb_TextChanged(object sender, EventArgs e)
        {
            Flow4mAValidations();
            try
            {
                double val = Convert.ToDouble(Flow4mAallowPercentTB.Text);
                double val2 = Convert.ToDouble(Flow4mADiffTB.Text);
                if (val < val2)
                {
                    Flow4mATestLBL.Text = "Failed";
                    Flow4mATestLBL.Visible = true;
                    Flow4mATestLBL.BackColor = Color.Red;
                    testFlow4BT.BackColor = Color.Red;

                }
                else if (val > val2)
                {
                    Flow4mATestLBL.Text = "Passed";
                    Flow4mATestLBL.Visible = true;
                    Flow4mATestLBL.BackColor = Color.GreenYellow;
                    testFlow4BT.BackColor = Color.GreenYellow;
                }
                else if (val == val2)
                {
                    Flow4mATestLBL.Text = "Passed";
                    Flow4mATestLBL.Visible = true;
                    Flow4mATestLBL.BackColor = Color.GreenYellow;
                    testFlow4BT.BackColor = Color.GreenYellow;
                }
            }
            catch { }
            // An empty reading hides the label and marks the button red, even though the
            // difference was just reset to "0.000" and may have shown Passed.
            if (Flow4mAtb.Text == "")
            {
                Flow4mATestLBL.Visible = false;
                Flow4mATestLBL.BackColor = Color.Red;
                testFlow4BT.BackColor = Color.Red;
            }
        }

        private void TempAllowablePercentageTB_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Focus moves to the empty box and the check is skipped, because the difference stored
        /// for an empty box is "0.000".
        /// </summary>
        private void Validate4mAFlowBTN_Click(object sender, EventArgs e)
        {
            if (Flow4mAtb.Text == "")
            {
                Flow4mAtb.Focus();
                return;
            }
            // Compares with the difference left by the last TextChanged run rather than
            // recomputing it. The rule matches the TextChanged handler, and a parse failure leaves
            // the label as it was.
            try
            {
                double val2 = Convert.ToDouble(Flow4mAallowPercentTB.Text);
                double val3 = Convert.ToDouble(Flow4mADiffTB.Text);
                if (val2 < val3)
                {
                    Flow4mATestLBL.Text = "Failed";
                    Flow4mATestLBL.Visible = true;
                    Flow4mATestLBL.BackColor = Color.Red;
                    testFlow4BT.BackColor = Color.Red;

                }
                else if (val2 > val3)
                {
                    Flow4mATestLBL.Text = "Passed";
                    Flow4mATestLBL.Visible = true;
                    Flow4mATestLBL.BackColor = Color.GreenYellow;
                    testFlow4BT.BackColor = Color.GreenYellow;
                }
                else if (val2 == val3)
                {
                    Flow4mATestLBL.Text = "Passed";
                    Flow4mATestLBL.Visible = true;
                    Flow4mATestLBL.BackColor = Color.GreenYellow;
                    testFlow4BT.BackColor = Color.GreenYellow;
                }
            }
            catch { }
        }

        /// <summary>
        /// Same rule as the 4 mA handler, using Flow20mAallowPercentTB and the two-decimal
        /// difference. The comparison is made on the rounded text, so a gap of 0.149 written as
        /// "0.15" is compared as 0.15.
        /// </summary>
        private void Flow20mAtb_TextChanged(object sender, EventArgs e)
        {
            Flow20mAValidations();
            try
            {
                double val = Convert.ToDouble(Flow20mAallowPercentTB.Text);
                double val2 = Convert.ToDouble(Flow20mADiffTB.Text);
                if (val < val2)
                {
                    Flow20mATestLBL.Text = "Failed";
                    Flow20mATestLBL.Visible = true;
                    Flow20mATestLBL.BackColor = Color.Red;
                    testFlow20BT.BackColor = Color.Red;

                }
                else if (val > val2)
                {
                    Flow20mATestLBL.Text = "Passed";
                    Flow20mATestLBL.Visible = true;
                    Flow20mATestLBL.BackColor = Color.GreenYellow;
                    testFlow20BT.BackColor = Color.GreenYellow;
                }
                else if (val == val2)
                {
                    Flow20mATestLBL.Text = "Passed";
                    Flow20mATestLBL.Visible = true;
                    Flow20mATestLBL.BackColor = Color.GreenYellow;
                    testFlow20BT.BackColor = Color.GreenYellow;
                }
            }
            catch { }
            if (Flow20mAtb.Text == "")
            {
                Flow20mATestLBL.Visible = false;
                Flow20mATestLBL.BackColor = Color.Red;
                testFlow20BT.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Gap from 4 for the pressure output, written to Press4mADiffTB with three decimals.
        /// "N/A", set when the pressure input is inactive, does not parse, and it is not empty, so
        /// the box keeps its text.
        /// </summary>
        private void Pressure4mAValidations()
        {
            try
            {
                double val1 = 4;
                double val2 = Convert.ToDouble(Pressure4mAtb.Text);
                double diffVal;
                if (val1 > val2)
                {
                    diffVal = val1 - val2;
                    Press4mADiffTB.Text = diffVal.ToString("0.000");
                }
                else if (val2 > val1)
                {
                    diffVal = val2 - val1;
                    Press4mADiffTB.Text = diffVal.ToString("0.000");
                }
                else if (Flow4mAtb.Text == "")
                {
                    Press4mADiffTB.Text = "0.000";
                }
                else
                {
                    diffVal = val1 - val2;
                    Press4mADiffTB.Text = diffVal.ToString("0.000");
                }
            }
            catch { }
            if (Pressure4mAtb.Text == "")
            {
                Press4mADiffTB.Text = "0.000";
            }
        }

        /// <summary>
        /// Same pass rule, with Press4mAallowPercentTB against Press4mADiffTB. An empty reading
        /// hides Pressure4mATestLBL and marks testPressure4BT red.
        /// </summary>
        private void Pressure4mAtb_TextChanged(object sender, EventArgs e)
        {
            Pressure4mAValidations();
            try
            {
                double val = Convert.ToDouble(Press4mAallowPercentTB.Text);
                double val2 = Convert.ToDouble(Press4mADiffTB.Text);
                if (val < val2)
                {
                    Pressure4mATestLBL.Text = "Failed";
                    Pressure4mATestLBL.Visible = true;
                    Pressure4mATestLBL.BackColor = Color.Red;
                    testPressure4BT.BackColor = Color.Red;

                }
                else if (val > val2)
                {
                    Pressure4mATestLBL.Text = "Passed";
                    Pressure4mATestLBL.Visible = true;
                    Pressure4mATestLBL.BackColor = Color.GreenYellow;
                    testPressure4BT.BackColor = Color.GreenYellow;
                }
                else if (val == val2)
                {
                    Pressure4mATestLBL.Text = "Passed";
                    Pressure4mATestLBL.Visible = true;
                    Pressure4mATestLBL.BackColor = Color.GreenYellow;
                    testPressure4BT.BackColor = Color.GreenYellow;
                }
            }
            catch { }
            if (Pressure4mAtb.Text == "")
            {
                Pressure4mATestLBL.Visible = false;
                Pressure4mATestLBL.BackColor = Color.Red;
                testPressure4BT.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Two-decimal gap from 20 written to Press20mADiffTB; an empty reading ends as "0.00".
        /// </summary>
        private void Pressure20mAValidations()
        {
            try
            {
                double val1 = 20;
                double val2 = Convert.ToDouble(Pressure20mAtb.Text);
                double diffVal;
                if (val1 > val2)
                {
                    diffVal = val1 - val2;
                    Press20mADiffTB.Text = diffVal.ToString("0.00");
                }
                else if (val2 > val1)
                {
                    diffVal = val2 - val1;
                    Press20mADiffTB.Text = diffVal.ToString("0.00");
                }
                else if (Flow20mAtb.Text == "")
                {
                    Press20mADiffTB.Text = "0.00";
                }
                else
                {
                    diffVal = val1 - val2;
                    Press20mADiffTB.Text = diffVal.ToString("0.00");
                }
            }
            catch { }
            if (Pressure20mAtb.Text == "")
            {
                Press20mADiffTB.Text = "0.00";
            }
        }

        /// <summary>
        /// Same pass rule with Press20mAallowPercentTB against Press20mADiffTB; the result shows in
        /// Pressure20mATestLBL and testPressure20BT.
        /// </summary>
        private void Pressure20mAtb_TextChanged(object sender, EventArgs e)
        {
            Pressure20mAValidations();
            try
            {
                double val = Convert.ToDouble(Press20mAallowPercentTB.Text);
                double val2 = Convert.ToDouble(Press20mADiffTB.Text);
                if (val < val2)
                {
                    Pressure20mATestLBL.Text = "Failed";
                    Pressure20mATestLBL.Visible = true;
                    Pressure20mATestLBL.BackColor = Color.Red;
                    testPressure20BT.BackColor = Color.Red;

                }
                else if (val > val2)
                {
                    Pressure20mATestLBL.Text = "Passed";
                    Pressure20mATestLBL.Visible = true;
                    Pressure20mATestLBL.BackColor = Color.GreenYellow;
                    testPressure20BT.BackColor = Color.GreenYellow;
                }
                else if (val == val2)
                {
                    Pressure20mATestLBL.Text = "Passed";
                    Pressure20mATestLBL.Visible = true;
                    Pressure20mATestLBL.BackColor = Color.GreenYellow;
                    testPressure20BT.BackColor = Color.GreenYellow;
                }
            }
            catch { }
            if (Pressure20mAtb.Text == "")
            {
                Pressure20mATestLBL.Visible = false;
                Pressure20mATestLBL.BackColor = Color.Red;
                testPressure20BT.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Three-decimal gap from 4 written to Temp4mADiffTB; an empty reading ends as "0.000".
        /// </summary>
        private void Temperature4mAValidations()
        {
            try
            {
                double val1 = 4;
                double val2 = Convert.ToDouble(Temperature4mAtb.Text);
                double diffVal;
                if (val1 > val2)
                {
                    diffVal = val1 - val2;
                    Temp4mADiffTB.Text = diffVal.ToString("0.000");
                }
                else if (val2 > val1)
                {
                    diffVal = val2 - val1;
                    Temp4mADiffTB.Text = diffVal.ToString("0.000");
                }
                else if (Flow4mAtb.Text == "")
                {
                    Temp4mADiffTB.Text = "0.000";
                }
                else
                {
                    diffVal = val1 - val2;
                    Temp4mADiffTB.Text = diffVal.ToString("0.000");
                }
            }
            catch { }
            if (Temperature4mAtb.Text == "")
            {
                Temp4mADiffTB.Text = "0.000";
            }
        }

        /// <summary>
        /// Same pass rule for the temperature 4 mA output: Temp4mAallowPercentTB must be at least
        /// Temp4mADiffTB.
        /// </summary>
        private void Temperature4mAtb_TextChanged(object sender, EventArgs e)
        {
            Temperature4mAValidations();
            try
            {
                double val = Convert.ToDouble(Temp4mAallowPercentTB.Text);
                double val2 = Convert.ToDouble(Temp4mADiffTB.Text);
                if (val < val2)
                {
                    Temperature4mATestLBL.Text = "Failed";
                    Temperature4mATestLBL.Visible = true;
                    Temperature4mATestLBL.BackColor = Color.Red;
                    testTemp4BT.BackColor = Color.Red;

                }
                else if (val > val2)
                {
                    Temperature4mATestLBL.Text = "Passed";
                    Temperature4mATestLBL.Visible = true;
                    Temperature4mATestLBL.BackColor = Color.GreenYellow;
                    testTemp4BT.BackColor = Color.GreenYellow;
                }
                else if (val == val2)
                {
                    Temperature4mATestLBL.Text = "Passed";
                    Temperature4mATestLBL.Visible = true;
                    Temperature4mATestLBL.BackColor = Color.GreenYellow;
                    testTemp4BT.BackColor = Color.GreenYellow;
                }
            }
            catch { }
            if (Temperature4mAtb.Text == "")
            {
                Temperature4mATestLBL.Visible = false;
                Temperature4mATestLBL.BackColor = Color.Red;
                testTemp4BT.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Two-decimal gap from 20 written to Temp20mADiffTB; an empty reading ends as "0.00".
        /// </summary>
        private void Temperature20mAValidations()
        {
            try
            {
                double val1 = 20;
                double val2 = Convert.ToDouble(Temperature20mAtb.Text);
                double diffVal;
                if (val1 > val2)
                {
                    diffVal = val1 - val2;
                    Temp20mADiffTB.Text = diffVal.ToString("0.00");
                }
                else if (val2 > val1)
                {
                    diffVal = val2 - val1;
                    Temp20mADiffTB.Text = diffVal.ToString("0.00");
                }
                else if (Flow4mAtb.Text == "")
                {
                    Temp20mADiffTB.Text = "0.000";
                }
                else
                {
                    diffVal = val1 - val2;
                    Temp20mADiffTB.Text = diffVal.ToString("0.00");
                }
            }
            catch { }
            if (Temperature20mAtb.Text == "")
            {
                Temp20mADiffTB.Text = "0.00";
            }
        }

        /// <summary>
        /// Same pass rule with Temp20mAallowPercentTB against Temp20mADiffTB; the result shows in
        /// Temperature20mATestLBL and testTemp20BT.
        /// </summary>
        private void Temperature20mAtb_TextChanged(object sender, EventArgs e)
        {
            Temperature20mAValidations();
            try
            {
                double val = Convert.ToDouble(Temp20mAallowPercentTB.Text);
                double val2 = Convert.ToDouble(Temp20mADiffTB.Text);
                if (val < val2)
                {
                    Temperature20mATestLBL.Text = "Failed";
                    Temperature20mATestLBL.Visible = true;
                    Temperature20mATestLBL.BackColor = Color.Red;
                    testTemp20BT.BackColor = Color.Red;

                }
                else if (val > val2)
                {
                    Temperature20mATestLBL.Text = "Passed";
                    Temperature20mATestLBL.Visible = true;
                    Temperature20mATestLBL.BackColor = Color.GreenYellow;
                    testTemp20BT.BackColor = Color.GreenYellow;
                }
                else if (val == val2)
                {
                    Temperature20mATestLBL.Text = "Passed";
                    Temperature20mATestLBL.Visible = true;
                    Temperature20mATestLBL.BackColor = Color.GreenYellow;
                    testTemp20BT.BackColor = Color.GreenYellow;
                }
            }
            catch { }
            if (Temperature20mAtb.Text == "")
            {
                Temperature20mATestLBL.Visible = false;
                Temperature20mATestLBL.BackColor = Color.Red;
                testTemp20BT.BackColor = Color.Red;
            }
        }
        #endregion

        /// <summary>
        /// Accepts control characters such as Backspace, plus digits and ".", and marks every other
        /// key as handled so it never reaches the box. "-" and "," are refused, while a second "."
        /// is let through, and that text then fails to parse in the handlers above.
        /// </summary>
        private void Flow4mAtb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !(Char.IsDigit(e.KeyChar)) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void Pressure4mAtb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !(Char.IsDigit(e.KeyChar)) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void Temperature4mAtb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !(Char.IsDigit(e.KeyChar)) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void Flow20mAtb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !(Char.IsDigit(e.KeyChar)) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void Pressure20mAtb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !(Char.IsDigit(e.KeyChar)) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void Temperature20mAtb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !(Char.IsDigit(e.KeyChar)) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter on the ambient temperature box, whose TextChanged handler runs
        /// TempValidation.
        /// </summary>
        private void AmbTempUserTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !(Char.IsDigit(e.KeyChar)) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shows TempUnitsLBL on any change of the ambient units text; nothing here hides it again.
        /// </summary>
        private void AmbTempUnitsLBL_TextChanged(object sender, EventArgs e)
        {
            TempUnitsLBL.Visible = true;
        }

        private void basicFlowT2TextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void WattsT1BTN_Click(object sender, EventArgs e)
        {

        }

        private void basicFlowT1TextBox_TextChanged(object sender, EventArgs e)
        {

        }

        #region Pressure
        /// <summary>
        /// First stores the absolute gap between basicPressureTextBox and the ambient box in
        /// PressureAllowableTB, using default double formatting: 14 and 12 give "2". It then passes
        /// when PressureDiffTB is at least that stored value, for example 2.5 against 2. Either
        /// step's parse failure is swallowed, so the second step can compare against an allowable
        /// value left from an earlier call.
        /// </summary>
        private void PressureAValidations()
        {

            try
            {
                double VX1 = Convert.ToDouble(basicPressureTextBox.Text);
                double VX2 = Convert.ToDouble(PressureBarAmbientTB.Text);

                if (VX2 > VX1)
                {
                    PressureAllowableTB.Text = (VX2 - VX1).ToString();
                }
                else if (VX2 <= VX1)
                {
                    PressureAllowableTB.Text = (VX1 - VX2).ToString();
                }


            }
            catch { }
            try
            {
                double VA1 = Convert.ToDouble(PressureAllowableTB.Text);
                double VA2 = Convert.ToDouble(PressureDiffTB.Text);

                if (VA2 < VA1)
                {
                    PressurePassedLBL.Text = "Failed";
                    PressurePassedLBL.Visible = true;
                    PressurePassedLBL.BackColor = Color.Red;
                    PressureValidateBTN.BackColor = Color.Red;
                }
                else if (VA2 >= VA1)
                {
                    PressurePassedLBL.Text = "Passed";
                    PressurePassedLBL.Visible = true;
                    PressurePassedLBL.BackColor = Color.LawnGreen;
                    PressureValidateBTN.BackColor = Color.LawnGreen;

                }
            }
            catch { }
            // Runs after both steps. An empty ambient box makes the first conversion throw, and
            // this block then hides whatever the second step showed and restores the button's
            // default colour.
            if (PressureBarAmbientTB.Text == "")
            {
                PressurePassedLBL.Visible = false;
                PressureValidateBTN.BackColor = System.Windows.Forms.Control.DefaultBackColor;
            }
        }
        #region Pressure Validation
        /// <summary>
        /// Asks for the barometric reading, stores it in the ambient box and runs CancelYesNo while
        /// the Progress window is up. It then records sP1 and sP2 and evaluates the result.
        /// Interaction.InputBox returns an empty string when cancelled, so cancelling leads
        /// PressureAValidations to hide the result.
        /// </summary>
        private void PressureValidateBTN_Click(object sender, EventArgs e)
        {

            sP1 = "N/A";
            sP2 = "N/A";

            string promptValue;
            promptValue = Interaction.InputBox("Enter the External Barometric Pressure in (" + PressureLBL.Text + ") Unit.", "External Pressure Validation", "");
            PressureBarAmbientTB.Text = promptValue;
            // Seven Increment calls follow before Close, the same number passed to the
            // constructor.
            thisProg = new Progress(7, "Validating Pressure...");

            thisProg.Show();
            thisProg.Increment();
            thisProg.Increment();
            thisProg.Increment();
            thisProg.Increment();

            CancelYesNo();

            thisProg.Increment();
            // sP1 and sP2 are captured after CancelYesNo returns, so they hold the box texts as
            // they stand at that point.
            sP1 = basicPressureTextBox.Text;
            sP2 = PressureBarAmbientTB.Text;
            PressureAValidations();
            thisProg.Increment();
            thisProg.Increment();
            thisProg.Close(); //no one should see this progress
        }

        /// <summary>
        /// Copies the chosen unit to both pressure unit labels; PressureLBL's text also becomes
        /// part of the InputBox prompt.
        /// </summary>
        private void HordUserPressureUnitCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            PressureLBL.Text = HordUserPressureUnitCB.Text;
            Pressure1LBL.Text = HordUserPressureUnitCB.Text;
        }
        #endregion

        #endregion

        #region Toatalizer
        /// <summary>
        /// The Failed and Passed boxes exclude each other: clicking one unchecks and greys the
        /// other and colours itself.
        /// </summary>
        private void ToatalizerFailedChkBox_Click(object sender, EventArgs e)
        {
            ToatalizerPassedChkBox.BackColor = Color.LightGray;
            ToatalizerPassedChkBox.Checked = false;
            ToatalizerFailedChkBox.BackColor = Color.Red;
        }

        private void ToatalizerPassedChkBox_Click(object sender, EventArgs e)
        {
            ToatalizerFailedChkBox.BackColor = Color.LightGray;
            ToatalizerFailedChkBox.Checked = false;
            ToatalizerPassedChkBox.BackColor = Color.LawnGreen;
        }
        #endregion

        #region Pulse Output
        /// <summary>
        /// Same exclusive pair for the alarm relay result, which ActiveAlarmCB_SelectedIndexChanged
        /// also sets.
        /// </summary>
        private void AlarmRelayCloseFailedCkBox_Click(object sender, EventArgs e)
        {
            AlarmRelayClosePassedCkBox.BackColor = Color.LightGray;
            AlarmRelayClosePassedCkBox.Checked = false;
            AlarmRelayCloseFailedCkBox.BackColor = Color.Red;
        }

        private void AlarmRelayClosePassedCkBox_Click(object sender, EventArgs e)
        {
            AlarmRelayCloseFailedCkBox.BackColor = Color.LightGray;
            AlarmRelayCloseFailedCkBox.Checked = false;
            AlarmRelayClosePassedCkBox.BackColor = Color.LawnGreen;
        }
        #endregion
        /// <summary>
        /// "Not Active" switches off every pressure control and fills the readings with "N/A". That
        /// text is not numeric, so later conversions of these boxes in this file throw and are
        /// swallowed. PressureAValidations then runs for every change, whether the input is active
        /// or not.
        /// </summary>
        private void basicPressureTextBox_TextChanged(object sender, EventArgs e)
        {
            if (basicPressureTextBox.Text == "Not Active")
            {
                testPressure4BT.Enabled = false;
                testPressure20BT.Enabled = false;
                Pressure4mAtb.Text = "N/A";
                Pressure20mAtb.Text = "N/A";
                PressureBarAmbientTB.Text = "N/A";
                PressureLBL.Visible = false;
                Pressure1LBL.Visible = false;
                PressureValidateBTN.Enabled = false;
                Pressure4mAtb.Enabled = false;
                Pressure20mAtb.Enabled = false;
                basicPressureTextBox.Enabled = false;
                PressureBarAmbientTB.Enabled = false;
            }
            PressureAValidations();
            // Mirrors the text, including "Not Active", into basicPressurelbl.
            basicPressurelbl.Text = basicPressureTextBox.Text;
        }

        private void AlarmRelayOpenCB_Click(object sender, EventArgs e)
        {

        }

        private void AlarmRelayCloseCB_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Index 0 sends ";Actv;0" and asks whether the relay is open; index 1 sends ";Actv;1" and
        /// asks whether it is closed. Either answer records the result in the AlarmRelayClose pair
        /// and then writes iActive back under "Alrm". Any other index, such as -1 when nothing is
        /// selected, does nothing.
        /// </summary>
        private void ActiveAlarmCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveAlarmCB.SelectedIndex == 0)
            {

                mt.WriteMeter("Alrm", ";Actv;0");
                // The dialog blocks this handler until it is answered, and with YesNo buttons the
                // result is Yes or No.
                DialogResult dlgbox = MessageBox.Show("Please wait at least one minute while Meter is performing Alarm Relay Test.\r\r Is the Alarm Relay Open?", "Alarm Relay Test", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dlgbox == DialogResult.Yes)
                {
                    // Setting Checked in code does not raise the Click handlers above, so the
                    // states and colours of both boxes are set here directly.
                    AlarmRelayClosePassedCkBox.Checked = true;
                    AlarmRelayClosePassedCkBox.BackColor = Color.LawnGreen;
                    AlarmRelayCloseFailedCkBox.BackColor = Color.LightGray;
                    AlarmRelayCloseFailedCkBox.Checked = false;
                    // iActive is sent after the answer in place of the 0 or 1 used for the test.
                    mt.WriteMeter("Alrm", ";Actv;" + iActive);
                }
                else if (dlgbox == DialogResult.No)
                {
                    AlarmRelayCloseFailedCkBox.Checked = true;
                    AlarmRelayCloseFailedCkBox.BackColor = Color.Red;
                    AlarmRelayClosePassedCkBox.BackColor = Color.LightGray;
                    AlarmRelayClosePassedCkBox.Checked = false;
                    mt.WriteMeter("Alrm", ";Actv;" + iActive);
                }
            }
            if (ActiveAlarmCB.SelectedIndex == 1)
            {
                mt.WriteMeter("Alrm", ";Actv;1");
                DialogResult dlgbox = MessageBox.Show("Please wait at least one minute while Meter is performing Alarm Relay Test.\r\r Is the Alarm Relay Closed?", "Alarm Relay Test", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dlgbox == DialogResult.Yes)
                {
                    AlarmRelayClosePassedCkBox.Checked = true;
                    AlarmRelayClosePassedCkBox.BackColor = Color.LawnGreen;
                    AlarmRelayCloseFailedCkBox.BackColor = Color.LightGray;
                    AlarmRelayCloseFailedCkBox.Checked = false;
                    mt.WriteMeter("Alrm", ";Actv;" + iActive);
                }
                else if (dlgbox == DialogResult.No)
                {
                    AlarmRelayCloseFailedCkBox.Checked = true;
                    AlarmRelayCloseFailedCkBox.BackColor = Color.Red;
                    AlarmRelayClosePassedCkBox.BackColor = Color.LightGray;
                    AlarmRelayClosePassedCkBox.Checked = false;
                    mt.WriteMeter("Alrm", ";Actv;" + iActive);
                }
            }
        }
    }
}
