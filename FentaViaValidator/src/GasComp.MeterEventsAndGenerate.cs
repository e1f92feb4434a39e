/*
 * Links a gas-mix form to meter messages and to mix generation. Four handlers split
 * semicolon-separated meter messages and route each value by its key to a text box, combo box,
 * check box or label. syncAll issues the read requests whose keys those handlers match, for the
 * gas slot held in Index. button1_Click fills the component list Comp with a name, a fluid file
 * and a component code per row, and Comp_Click opens the row for editing. getComp packs the rows
 * into a digit string, and checkMix turns them into mole fractions, runs nine callRefprop2
 * evaluations and CalcFactors, and reports whether the mix is invalid; genGas_Click requires a
 * 100% total and a passing checkMix before showing GenMix and calling generateGas.
 */
#region Using directives

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FentaVia.Validator;
using static I640RS232.RS232;

#endregion

namespace FentaVia.Validator
{
    public partial class GasComp : Form
    {
        /// <summary>
        /// Handles meter messages that carry no slot index. Field 1 is the key and field 2 is the
        /// value, so a message needs at least three fields or the indexing throws. Keys other than
        /// T1wt and Type are ignored without any message.
        /// </summary>
        public void InfoEventGenericParser(object sender, MeterEventArgs e)
        {
            string[] aData = e.Data.Split(new char[] { ';' });
            string sTemp = aData[1];
            string sTemp1 = aData[2];

            switch (sTemp)
            {
                case "T1wt":
                    cLib.SetTextBox(T1WattsTB, sTemp1);
                    break;
                case "Type":
                    // The value text becomes the combo's selected index, so "x;Type;2" selects the
                    // third entry. Non-numeric text makes Convert.ToInt16 throw.
                    cLib.SetSelectedIndexComboBox(mType, Convert.ToInt16(sTemp1));
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Applies one gas-slot reply to the form. Field 1 carries the slot in brackets, field 2
        /// the key and field 3 either the value or a sub-index such as "[3]". When there is a fifth
        /// field, it holds the value for that sub-index. The keys match the requests syncAll builds
        /// for Gas_.
        /// </summary>
        public void GasEventHandler(System.Object sender, MeterEventArgs e) 
        {

             string[] aData = e.Data.Split(new char[] { ';' });
            // Only the second character of field 1 is read, so "[2]" gives 2. A non-digit there
            // gives -1, because GetNumericValue returns -1.0 for non-numeric characters.
            int iTemp = (int)Char.GetNumericValue(aData[1][1]);
            string sTemp = aData[2];
            string sTemp1 = aData[3];
            string sTemp2 = null;
            // Four-field replies leave sTemp2 null, so the indexed branches below pass null to the
            // text box setters for them.
            if (aData.Length == 5)
            {
                sTemp2 = aData[4];
            }

            switch (sTemp)
            {
                case "Cald":
                    // Only "0", "1" and "2" are stored in iCal and shown in lockCalCB. Any other
                    // value leaves both unchanged.
                    switch (sTemp1)
                    {
                        case "0":
                            iCal = sTemp1;
                            cLib.SetSelectedIndexComboBox(lockCalCB, 0);
                            break;
                        case "1":
                            iCal = sTemp1;
                            cLib.SetSelectedIndexComboBox(lockCalCB, 1);
                            break;
                        case "2":
                            iCal = sTemp1;
                            cLib.SetSelectedIndexComboBox(lockCalCB, 2);
                            break;
                        default:
                            break;
                    }
                    break;
                case "Gnic":
                    cLib.SetTextBox(textSIPName, sTemp1);
                    break;
                case "Gasr":
                    // Slots 1 to 3 fill iVers[0] to iVers[2]. Every slot, including 0 and any
                    // other, still writes its value into the Version label.
                    if (iTemp == 1)
                        iVers[0] = Convert.ToInt32(sTemp1);
                    else if (iTemp == 2)
                        iVers[1] = Convert.ToInt32(sTemp1);
                    else if (iTemp == 3)
                        iVers[2] = Convert.ToInt32(sTemp1);

                    cLib.SetTextLabel(Version,sTemp1);
                    break;
                // Name replies are ignored here; of the handlers in this file, only
                // GasLoadEventHandler has a Name branch.
                case "Name":
                    
                    break;
                case "Flsc":
                    FS[iTemp] = Convert.ToDouble(sTemp1);
                    cLib.SetTextBox(FullscaleTextBox, sTemp1);
                    break;
                case "Rg":
                    cLib.SetTextBox(RgTextBox, sTemp1);
                    break;
                case "Zcut":
                    cLib.SetTextBox(ZeroCutoffTB, sTemp1);
                    break;
                case "Az":
                    // Only "[0]" goes to the first box; any other sub-index, not just "[1]", lands
                    // in AzTextBox2.
                    if (sTemp1 == "[0]")
                        cLib.SetTextBox(AzTextBox1, sTemp2);
                    else
                        cLib.SetTextBox(AzTextBox2, sTemp2);
                    break;
                case "Ak":
                    // Sub-indices "[0]" through "[6]" map to boxes 1 through 7. Any other
                    // sub-index falls through with nothing shown, as in the AMu and BPr branches
                    // below.
                    switch (sTemp1)
                    {
                        case "[0]":
                             cLib.SetTextBox(AkTextBox1, sTemp2);
                            break;
                        case "[1]":
                               cLib.SetTextBox(AkTextBox2, sTemp2);
                            break;
                        case "[2]":
                               cLib.SetTextBox(AkTextBox3, sTemp2);
                            break;
                        case "[3]":
                               cLib.SetTextBox(AkTextBox4, sTemp2);
                            break;
                        case "[4]":
                               cLib.SetTextBox(AkTextBox5, sTemp2);
                            break;
                        case "[5]":
                               cLib.SetTextBox(AkTextBox6, sTemp2);
                            break;
                        case "[6]":
                               cLib.SetTextBox(AkTextBox7, sTemp2);
                            break;
                    }
                    break;
                case "AMu":
                    switch (sTemp1)
                    {
                        case "[0]":
                             cLib.SetTextBox(AMuTextBox1, sTemp2);
                            break;
                        case "[1]":
                               cLib.SetTextBox(AMuTextBox2, sTemp2);
                            break;
                        case "[2]":
                               cLib.SetTextBox(AMuTextBox3, sTemp2);
                            break;
                        case "[3]":
                               cLib.SetTextBox(AMuTextBox4, sTemp2);
                            break;
                        case "[4]":
                               cLib.SetTextBox(AMuTextBox5, sTemp2);
                            break;
                        case "[5]":
                               cLib.SetTextBox(AMuTextBox6, sTemp2);
                            break;
                        case "[6]":
                               cLib.SetTextBox(AMuTextBox7, sTemp2);
                            break;
                    }
                    break;
                case "BPr" :
                    switch (sTemp1)
                    {
                        case "[0]":
                            cLib.SetTextBox(BPrTextBox1, sTemp2);
                            break;
                        case "[1]":
                               cLib.SetTextBox(BPrTextBox2, sTemp2);
                            break;
                        case "[2]":
                               cLib.SetTextBox(BPrTextBox3, sTemp2);
                            break;
                        case "[3]":
                               cLib.SetTextBox(BPrTextBox4, sTemp2);
                            break;
                        case "[4]":
                               cLib.SetTextBox(BPrTextBox5, sTemp2);
                            break;
                        case "[5]":
                               cLib.SetTextBox(BPrTextBox6, sTemp2);
                            break;
                        case "[6]":
                               cLib.SetTextBox(BPrTextBox7, sTemp2);
                            break;
                    }
                    break;
                case "b":
                    // Seventeen coefficients, "[0]" through "[16]", map to BTextBox1 through
                    // BTextBox17. All except "[7]" are shown with six decimals.
                    switch (sTemp1)
                    {
                        case "[0]":
                             cLib.SetTextBox(BTextBox1, sTemp2,"f6");
                            break;
                        case "[1]":
                               cLib.SetTextBox(BTextBox2, sTemp2, "f6");
                            break;
                        case "[2]":
                               cLib.SetTextBox(BTextBox3, sTemp2, "f6");
                            break;
                        case "[3]":
                               cLib.SetTextBox(BTextBox4, sTemp2, "f6");
                            break;
                        case "[4]":
                               cLib.SetTextBox(BTextBox5, sTemp2, "f6");
                            break;
                        case "[5]":
                               cLib.SetTextBox(BTextBox6, sTemp2, "f6");
                            break;
                        case "[6]":
                               cLib.SetTextBox(BTextBox7, sTemp2, "f6");
                            break;
                        case "[7]":
                               // Entry [7] holds a qMix mix code (18 or more digits), kept as the meter
                               // sends it: through a double it would keep only 15 digits.
                               cLib.SetTextBox(BTextBox8, sTemp2);
                            break;
                        case "[8]":
                               cLib.SetTextBox(BTextBox9, sTemp2, "f6");
                            break;
                        case "[9]":
                               cLib.SetTextBox(BTextBox10, sTemp2, "f6");
                            break;
                        case "[10]":
                               cLib.SetTextBox(BTextBox11, sTemp2, "f6");
                            break;
                        case "[11]":
                               cLib.SetTextBox(BTextBox12, sTemp2, "f6");
                            break;
                        case "[12]":
                               cLib.SetTextBox(BTextBox13, sTemp2, "f6");
                            break;
                        case "[13]":
                               cLib.SetTextBox(BTextBox14, sTemp2, "f6");
                            break;
                        case "[14]":
                               cLib.SetTextBox(BTextBox15, sTemp2, "f6");
                            break;
                        case "[15]":
                               cLib.SetTextBox(BTextBox16, sTemp2, "f6");
                            break;
                        case "[16]":
                               cLib.SetTextBox(BTextBox17, sTemp2, "f6");
                            break;
                    }
                    break;
                default:
                    // Any key without a case stops here with a modal box showing the raw message,
                    // so each new key the meter sends needs its own case above.
                    DialogResult result = MessageBox.Show(e.Data, "Unhandled Gas Event", MessageBoxButtons.OK);
                    break;

            }

        }
        /// <summary>
        /// Applies one spline reply for a gas slot, using the same field layout as GasEventHandler.
        /// The keys match the Spln requests built in syncAll.
        /// </summary>
        public void SplineEventHandler(System.Object sender, MeterEventArgs e)
        {
            string[] aData = e.Data.Split(new char[] { ';' });
            int iTemp = (int) Char.GetNumericValue(aData[1][1]);
            string sTemp = aData[2];
            string sTemp1 = aData[3];
            string sTemp2 = null;
            if (aData.Length == 5)
            {
                sTemp2 = aData[4];
            }

            switch (sTemp)
            {
                case "Pnts":
                    cLib.SetTextBox(CaliPointsTextBox, sTemp1);
                    break;
                case "Span":
                    // Span and Prof are shown with six decimals; Meas and Actl below use four.
                    cLib.SetTextBox(splineSpanTB, sTemp1, "f6");
                    break;
                case "Prof":
                    // The raw Prof text is kept in sFP because the Pact branch overwrites the
                    // profile box with "Auto" and later needs this value to restore it.
                    sFP = sTemp1;
                    cLib.SetTextBox(splineProfileTB, sTemp1, "f6");
                    break;
                case "PrsP":
                    cLib.SetTextBox(pressurePTB, sTemp1, "f6");
                    break;
                case "Pact":
                    //Auto Span
                    if (sTemp1 == "0")
                    {
                        cLib.SetCheckBoxCheckedStatus(fpAct, 0);
                        cLib.SetTextBoxEnable(splineProfileTB, false);
                        cLib.SetTextBox(splineProfileTB, "Auto");
                    }
                    else
                    {
                        cLib.SetCheckBoxCheckedStatus(fpAct, 1);
                        cLib.SetTextBoxEnable(splineProfileTB, true);
                        cLib.SetTextBox(splineProfileTB, sFP, "f6");
                    }
                    break;
                case "Meas":
                    // Ten measured points, "[0]" through "[9]", fill MeasuredTextBox1 through
                    // MeasuredTextBox10. Other sub-indices are ignored. Actl below fills its own
                    // ten boxes the same way.
                    switch (sTemp1)
                    {
                        case "[0]":
                            cLib.SetTextBox(MeasuredTextBox1, sTemp2,"f4");
                            break;
                        case "[1]":
                            cLib.SetTextBox(MeasuredTextBox2, sTemp2, "f4");
                            break;
                        case "[2]":
                            cLib.SetTextBox(MeasuredTextBox3, sTemp2, "f4");
                            break;
                        case "[3]":
                            cLib.SetTextBox(MeasuredTextBox4, sTemp2, "f4");
                            break;
                        case "[4]":
                            cLib.SetTextBox(MeasuredTextBox5, sTemp2, "f4");
                            break;
                        case "[5]":
                            cLib.SetTextBox(MeasuredTextBox6, sTemp2, "f4");
                            break;
                        case "[6]":
                            cLib.SetTextBox(MeasuredTextBox7, sTemp2, "f4");
                            break;
                        case "[7]":
                            cLib.SetTextBox(MeasuredTextBox8, sTemp2, "f4");
                            break;
                        case "[8]":
                            cLib.SetTextBox(MeasuredTextBox9, sTemp2, "f4");
                            break;
                        case "[9]":
                            cLib.SetTextBox(MeasuredTextBox10, sTemp2, "f4");
                            break;
                        default:
                            break;
                    }
                    break;
                case "Actl":
                    switch (sTemp1)
                    {
                        case "[0]":
                            cLib.SetTextBox(ActualTextBox1, sTemp2,"f4");
                            break;
                        case "[1]":
                            cLib.SetTextBox(ActualTextBox2, sTemp2, "f4");
                            break;
                        case "[2]":
                            cLib.SetTextBox(ActualTextBox3, sTemp2, "f4");
                            break;
                        case "[3]":
                            cLib.SetTextBox(ActualTextBox4, sTemp2, "f4");
                            break;
                        case "[4]":
                            cLib.SetTextBox(ActualTextBox5, sTemp2, "f4");
                            break;
                        case "[5]":
                            cLib.SetTextBox(ActualTextBox6, sTemp2, "f4");
                            break;
                        case "[6]":
                            cLib.SetTextBox(ActualTextBox7, sTemp2, "f4");
                            break;
                        case "[7]":
                            cLib.SetTextBox(ActualTextBox8, sTemp2, "f4");
                            break;
                        case "[8]":
                            cLib.SetTextBox(ActualTextBox9, sTemp2, "f4");
                            break;
                        case "[9]":
                            cLib.SetTextBox(ActualTextBox10, sTemp2, "f4");
                            break;
                        default:
                            break;
                    }
                    break;
                    default:
                    // Unknown spline keys show the raw message in a modal box, as in
                    // GasEventHandler.
                    DialogResult result = MessageBox.Show(e.Data, "Unhandled Spline Event", MessageBoxButtons.OK);
                    break;
            }
        }
        /// <summary>
        /// Builds the gas-slot selector from per-slot Cald and Name replies. Cald replies record
        /// which slots are calibrated, and Name replies then add or relabel the matching combo
        /// entry. Other keys are ignored without any message.
        /// </summary>
        public void GasLoadEventHandler(System.Object sender, MeterEventArgs e)
        {
             string[] aData = e.Data.Split(new char[] { ';' });
            int iTemp = (int) Char.GetNumericValue(aData[1][1]);
            string sTemp = aData[2];
            string sTemp1 = aData[3];
            string sTemp2 = null;
            if (aData.Length == 5)
            {
                sTemp2 = aData[4];
            }
            switch (sTemp)
            {
                case "Cald":
                    // cals collects slot digits as text: slots 0 and 3 reporting "1" make it end
                    // in "03". Nothing in this method clears it, so the digits persist across
                    // later replies.
                    if (sTemp1 == "1") cals = cals + iTemp;
                    // lockCalCB follows the reply only when the slot it names is the one currently
                    // selected in gasIndex.
                    if (cLib.GetCombo(gasIndex) == iTemp)
                    {
                        switch (sTemp1)
                        {
                            case "0":
                                cLib.SetSelectedIndexComboBox(lockCalCB, 0);
                                break;
                            case "1":
                                cLib.SetSelectedIndexComboBox(lockCalCB, 1);
                                break;
                            case "2":
                                cLib.SetSelectedIndexComboBox(lockCalCB, 2);
                                break;
                        }
                    }
                    break;
                case "Name":
                    // A name that contains "None" anywhere is shown as "Open".
                    if (sTemp1.IndexOf("None") != -1)
                        sTemp1 = "Open";
                
                    // Every Name reply increments gIndex, whichever slot it is for, so the counter
                    // decides between adding and relabelling.
                    gIndex++;

                    // While gIndex is at most 4 after the increment, each name is appended as a
                    // new entry. After that, the entry at position iTemp is replaced instead, so
                    // the add order must match slot order.
                    if (gIndex <= 4)
                    {
                        // Entries are numbered from 1. Slot 2 named "Argon" with "2" in cals
                        // becomes "3 - Argon (Cal)". Because the test is a substring search on a
                        // single digit, any digit that appears in cals counts.
                        if (cals.IndexOf(iTemp.ToString()) != -1)
                        {
                            cLib.AddComboBox(gasIndex, (iTemp+1) + " - " + sTemp1 + " (Cal)");
                        }
                        else
                        {
                            cLib.AddComboBox(gasIndex, (iTemp + 1) + " - " + sTemp1);
                        }
                    }
                    else
                    {
                        // If this is NOT the first time we've gotten these names, set the index 
                        if (cals.IndexOf(iTemp.ToString()) != -1)
                        {
                            cLib.SetSelectComboBox(gasIndex, iTemp, (iTemp + 1) + " - " + sTemp1 + " (Cal)");
                        }
                        else
                        {
                            cLib.SetSelectComboBox(gasIndex, iTemp, (iTemp + 1) + " - " + sTemp1);
                        }
                    }
                    // Each Name reply overwrites this box, so it shows the last name received.
                    cLib.SetTextBox(GasNameTextBox, sTemp1);
                    break;
                default:
                    break;


            }
        }
        /// <summary>
        /// Creates the hover hints for the mix-editing controls. ToolTip8 to ToolTip11 all attach
        /// to Comp with the same text.
        /// </summary>
        private void AddToolTips()
        {
            ToolTip0 = new ToolTip();
            ToolTip0.SetToolTip(this.fluids, "'Gas Database' contains a list of all available gases for generating a mix. Select a fluid by double-clicking it or clicking the 'Add Gas' button. To search alphabetically, begin typing the name of your gas.");
            ToolTip1 = new ToolTip();
            ToolTip1.SetToolTip(this.button1, "By clicking 'Add Gas', the selected pure gas is added to the mix and a prompt for its composition percentage appears.");
            ToolTip2 = new ToolTip();
            ToolTip2.SetToolTip(this.remFluid, "Upon clicking 'Remove Gas', the selected component is removed from the mix.");
            ToolTip3 = new ToolTip();
            ToolTip3.SetToolTip(this.remAll, "Upon clicking 'Remove All Gases', all components are removed from the mix.");
            ToolTip4 = new ToolTip();
            ToolTip4.SetToolTip(this.normalizeBTN, "Upon clicking 'Normalize Composition', all component percentages are adjusted equally to total 100%.");
            ToolTip5 = new ToolTip();
            ToolTip5.SetToolTip(this.useAGA, "For mixes containing Hydrocarbons, the algorithms specified in AGA-8 provide more accurate results.");
            ToolTip6 = new ToolTip();
            ToolTip6.SetToolTip(this.Percent, "Composition basis for a gas mix can be specified in terms of Volume (Molar) or Mass.");
            ToolTip7 = new ToolTip();
            ToolTip7.SetToolTip(this.mixName, "Specify a name for your gas mix. This will be appear in the meter display when your mix is active.");
            ToolTip8 = new ToolTip();
            ToolTip8.SetToolTip(this.Comp, "All components for a new gas mix to be generated are added here.");

            ToolTip9 = new ToolTip();
            ToolTip9.SetToolTip(this.Comp, "All components for a new gas mix to be generated are added here.");
            ToolTip10 = new ToolTip();
            ToolTip10.SetToolTip(this.Comp, "All components for a new gas mix to be generated are added here.");
            ToolTip11 = new ToolTip();
            ToolTip11.SetToolTip(this.Comp, "All components for a new gas mix to be generated are added here.");

            // AutoPopDelay is in milliseconds, so each tip stays up for 15 seconds. This is set on
            // ToolTip0 through ToolTip8 only.
            ToolTip0.AutoPopDelay = 15000;
            ToolTip1.AutoPopDelay = 15000;
            ToolTip2.AutoPopDelay = 15000;
            ToolTip3.AutoPopDelay = 15000;
            ToolTip4.AutoPopDelay = 15000;
            ToolTip5.AutoPopDelay = 15000;
            ToolTip6.AutoPopDelay = 15000;
            ToolTip7.AutoPopDelay = 15000;
            ToolTip8.AutoPopDelay = 15000;
        }
        /// <summary>
        /// Switches off ToolTip0 through ToolTip8 by clearing Active. The ToolTip objects
        /// themselves are kept.
        /// </summary>
        private void RemToolTips()
        {
            ToolTip0.Active = false;
            ToolTip1.Active = false;
            ToolTip2.Active = false;
            ToolTip3.Active = false;
            ToolTip4.Active = false;
            ToolTip5.Active = false;
            ToolTip6.Active = false;
            ToolTip7.Active = false;
            ToolTip8.Active = false;
        }
        /// <summary>
        /// Adds the gas selected in fluids to Comp as a new row with an empty percentage and then
        /// opens that percentage for editing. The row's columns are: percentage text, gas name,
        /// fluid file name and component code. getComp and checkMix rely on this column order.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // check for duplicate entry

            int iTemp = 0;

            // The scan compares names only, against column 1 of each existing row. It flags a
            // duplicate but still checks every row.
            for (int iCnt = 0; iCnt < Comp.Items.Count; iCnt++)
            {
                if (fluids.SelectedItems.Count > 0 && fluids.SelectedItems[0].Text == Comp.Items[iCnt].SubItems[1].Text)
                {
                    iTemp = 1;
                }
            }

            // An empty selection and list positions 0, 9, 10, 33 and 34 are all refused with the
            // same message.
            if (fluids.SelectedIndices.Count == 0 || fluids.SelectedIndices[0] == 0 || fluids.SelectedIndices[0] == 9 || fluids.SelectedIndices[0] == 10 || fluids.SelectedIndices[0] == 33 || fluids.SelectedIndices[0] == 34)
            {
                MessageBox.Show("No gas has been selected from the Gas Database!");
                return;
            }
            if (iTemp == 1)
            {
                MessageBox.Show(fluids.SelectedItems[0].Text + " has already been added to the current mix!");
                return;
            }
            try
            {
                // The new row is addressed through iFluid, so iFluid must equal the row count
                // before the add, or the sub-items land on a different row or throw.
                Comp.Items.Add("");
                Comp.Items[iFluid].SubItems.Add(fluids.SelectedItems[0].Text);
                Comp.Items[iFluid].SubItems.Add(fluids.SelectedItems[0].SubItems[2].Text);

                // Since Air occupies three component positions (for O, N and A), 
                // all component indices > 8 must be reset to their correct value before 
                // packaging and sending to the meter.
                iTemp = fluids.SelectedItems[0].Index + 500;
                // Index 5 gives 505 and is stored as 504; index 12 gives 512 and becomes 509;
                // index 40 gives 540 and becomes 535. Every code produced is three digits.
                if (iTemp >= 500 && iTemp < 509)
                    iTemp -= 1;
                else if (iTemp >= 509 && iTemp < 533)
                    iTemp -= 3;
                else if (iTemp >= 533)
                    iTemp -= 5;

                Comp.Items[iFluid].SubItems.Add(iTemp.ToString());
                iFluid++;

                // Select the newly added component, 
                // clicking will produce an edit box, but I guess we can hit enter.
                Comp.Items[(Comp.Items.Count - 1)].Selected = true;
                Comp.Items[(Comp.Items.Count - 1)].Focused = true;
                // Calling Comp_Click directly opens the label editor on the row that was just
                // selected, with no click needed.
                Comp_Click(Comp, e);
            }
            catch (Exception)
            {
                // Any exception thrown in the try block ends up here with this message, whatever
                // its cause.
                MessageBox.Show("You must enter a valid number for composition percentage.");
            }
        }
        private void Comp_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Stores the selected row's fluid file in tempFile and its current percentage text in
        /// prevComp before BeginEdit starts the in-place edit of that text.
        /// </summary>
        private void Comp_Click(object sender, EventArgs e)
        {
            if (Comp.SelectedItems.Count > 0)
            {
                tempFile = Comp.SelectedItems[0].SubItems[2].Text;
                prevComp = Comp.SelectedItems[0].Text;
                Comp.SelectedItems[0].BeginEdit(); 
            }
        }
        #region "Pass 1 of generate"
        /// <summary>
        /// Packs the mix into one digit string: "103", then qID padded to six digits, then for each
        /// counted row a three-digit code and a percentage with three implied decimals. sedit is
        /// the pending edit text for row thisindex. It is used only when that row's stored text is
        /// not a positive number.
        /// </summary>
        private string getComp(string sedit, int thisindex)
        {
            string lastcomp = "";
            string compi, percent;
            decimal wedit, x;
            int incTotal = 0;

            lastcomp = MainMenu.qID.ToString();

            // Pads qID to six digits. Example: 1234 becomes "001234", 42 becomes "000042".
            lastcomp = lastcomp.PadLeft(6, '0');

            lastcomp = "103" + lastcomp;

            // Rows are packed from the last to the first. Codes from button1_Click are already
            // three digits; the padding covers shorter ones.
            for (int icount = Comp.Items.Count - 1; icount >= 0; icount--)
            {
                compi = Comp.Items[icount].SubItems[3].Text;
                if (compi.Length == 1)
                {
                    compi = "00" + compi;
                }
                else if (compi.Length == 2)
                {
                    compi = "0" + compi;
                }

                incTotal = 0;

                // A row counts only if its stored text parses as a decimal greater than zero. A
                // zero, empty or non-numeric row is skipped, unless it is the edited row and sedit
                // parses.
                if (decimal.TryParse(Comp.Items[icount].SubItems[0].Text, out x))
                {
                    if (x > 0)
                    {
                        incTotal = 1;
                    }
                }

                if (incTotal == 0)
                {
                    if ((decimal.TryParse(sedit, out wedit)) && (thisindex == icount))
                    {
                        // The value is formatted to three decimals and the point is dropped: 5.5
                        // gives "5.500", which becomes "5500" and then "05500". 25 gives "25000",
                        // and 100 gives the six-digit "100000". Only one zero is ever added in
                        // front.
                        percent = wedit.ToString("F3").Replace(".", "");
                        if (percent.Length < 5)
                        {
                            percent = "0" + percent;
                        }

                        lastcomp = lastcomp + compi + percent;
                    }
                }
                else
                {
                    percent = Convert.ToDecimal(Comp.Items[icount].Text).ToString("F3").Replace(".", "");
                    if (percent.Length < 5)
                    {
                        percent = "0" + percent;
                    }

                    lastcomp = lastcomp + compi + percent;
                }
            }

            // Example: qID 42, row 0 "95" with code 504, and row 1 "5" with code 509. The result
            // is "103000042", then "50905000", then "50495000".
            return lastcomp;
        }
        #endregion
        #region "generateGas"
        /// <summary>
        /// Generates a mix only when the composition adds up to exactly 100 and checkMix finds no
        /// error. The GenMix dialog sits between those checks and generateGas.
        /// </summary>
        private void genGas_Click(object sender, EventArgs e)
        {
            // Total and test for totals equal to 100
            double total = getTotal();
            // The comparison is exact, so a total of 99.999 from rounded entries is rejected until
            // the user normalizes.
            if ((total > 100) || (total < 100))
            {
                MessageBox.Show("The composition percentages entered do not total 100%. Please readjust or normalize and then retry.");
                return;
            }
            // An empty percent makes checkMix use each row's stored text, with empty rows counting
            // as 0.
            if (checkMix("") == 1)
            {
                // On an invalid mix, timer1 is stopped, the total labels turn red and genGas gets
                // the default control color again.
                timer1.Stop();
                label3.ForeColor = System.Drawing.Color.Red;
                compTotal.ForeColor = System.Drawing.Color.Red;
                label6.ForeColor = System.Drawing.Color.Red;
                genGas.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
                return;
            }
            GenMix genMix = new GenMix(this);
            genMix.ShowDialog();
    
            // iMix is read only after the modal dialog has closed. When it is 1, it is cleared,
            // the basis and name are copied into Percent and mixName, and generation runs.
            if (iMix == 1)
            {
                iMix = 0;
                Percent.SelectedIndex = basis;
                mixName.Text = mName;
                // An empty edit text and -1 are passed, and -1 cannot equal any list row index.
                generateGas("", -1);
            }
        }
        #endregion

        #region syncAll
        /// <summary>
        /// Issues every read that fills this screen for the slot in Index. Each key here has a
        /// matching branch in one of the handlers above. The loop bounds (7, 17 and 10) match the
        /// sub-indices those handlers accept.
        /// </summary>
        public void syncAll()
        {
            // On sync click, syncs up all pertinent variables in the GasComp Screen
            mt.ReadMeter("User", ";Guni");
            mt.ReadMeter("Gas_", ";[" + Index + "];Cald");
            mt.ReadMeter("Gas_", ";[" + Index + "];Name");
            mt.ReadMeter("Gas_", ";[" + Index + "];Gasr");
            mt.ReadMeter("Gas_", ";[" + Index + "];Gnic");
            mt.ReadMeter("Info", ";Type");

            
            mt.ReadMeter("Gas_", ";[" + Index + "];Flsc");
            mt.ReadMeter("Gas_", ";[" + Index + "];Rg");
            mt.ReadMeter("Gas_", ";[" + Index + "];Zcut");
            mt.ReadMeter("Gas_", ";[" + Index + "];Az" + ";[0]");
            mt.ReadMeter("Gas_", ";[" + Index + "];Az" + ";[1]");

            for (int iCount = 0; iCount < 7; iCount++)
            {
                mt.ReadMeter("Gas_", ";[" + Index + "];Ak" + ";[" + iCount + "]");
                mt.ReadMeter("Gas_", ";[" + Index + "];AMu" + ";[" + iCount + "]");
                mt.ReadMeter("Gas_", ";[" + Index + "];BPr" + ";[" + iCount + "]");

               }
            for (int iCount = 0; iCount < 17; iCount++)
            {
                    mt.ReadMeter("Gas_",";[" + Index + "];b;[" +iCount+"]");
            }

            // Spline data
            for (int i = 0; i < 10; i++)
            {
                mt.ReadMeter("Spln", ";[" + Index + "];Meas;[" + i + "]");
                mt.ReadMeter("Spln", ";[" + Index + "];Actl;[" + i + "]");
            }
            mt.ReadMeter("Spln", ";[" + Index + "];Pnts");
            mt.ReadMeter("Spln", ";[" + Index + "];Span");
            mt.ReadMeter("Spln", ";[" + Index + "];Prof");
            mt.ReadMeter("Spln", ";[" + Index + "];PrsP");
            // T1wt and Type go out under "Info" without a slot, so InfoEventGenericParser handles
            // them.
            mt.ReadMeter("Info", ";T1wt");
            // Pact is requested after Prof, so the Pact branch can restore the profile text from
            // sFP.
            mt.ReadMeter("Spln", ";[" + Index + "];Pact");

        }  
        #endregion

        #region "checkmix"
        /// <summary>
        /// Waits about loop × 100 ms while pumping the message loop each step, so sleeper(10) waits
        /// roughly one second. Because DoEvents runs pending UI events, handlers can run during the
        /// wait.
        /// </summary>
        private void sleeper(int loop)
        {
            for (int count = 0; count < loop; count++)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Checks whether the current mix can be evaluated and returns 1 if not, otherwise 0.
        /// percent is the pending edit text for the selected row. It replaces that row's stored
        /// text when it differs and is non-empty, and empty rows count as 0. Water rows are pulled
        /// out first; the rest become mole fractions in Moles, and the nine callRefprop2 results
        /// and the CalcFactors values decide the result.
        /// </summary>
        private int checkMix(string percent)
        {
            string datapath1 = Application.StartupPath + "\\Fluids\\";
            string compconv = "";
            double water = 0;
            string pctText = percent.Length == 0 ? "0" : percent;

            int compcnt = Comp.Items.Count;
            double factor1, factor2, factor3;

            if (Percent.SelectedIndex == 1)
            {
                factor1 = 0.7557;
                factor2 = 0.2316;
                factor3 = 0.012691;
            }
            else
            {
                factor1 = 0.7812;
                factor2 = 0.2096;
                factor3 = 0.0092;
            }

            for (int iCount = 0; iCount < compcnt; iCount++)
            {
                // The match is exact, including the trailing space in "Water ". Each water row
                // adds its percentage to water and is removed from the count that sizes Moles.
                if (Comp.Items[iCount].SubItems[1].Text == "Water ")
                {
                    if (Comp.Items[iCount].SubItems[0].Text.Length == 0 || ((Comp.SelectedIndices.Count > 0 && iCount == Comp.SelectedIndices[0]) && (Comp.Items[iCount].SubItems[0].Text != percent) && (percent != "")))
                    {
                        water += Convert.ToDouble(pctText);
                    }
                    else
                    {
                        water += Convert.ToDouble(Comp.Items[iCount].SubItems[0].Text);
                    }
                    compcnt--;
                }
            }

            double[] Moles = new double[compcnt];

            // specs is replaced by a fresh 9×10 array before the nine calls below.
            specs = new double[9, 10];

            int arrayP = 0;
            for (int iCount = 0; iCount < Comp.Items.Count; iCount++)
            {
                if (Comp.Items[iCount].SubItems[1].Text != "Water ")
                {
                    compconv = compconv + datapath1 + Comp.Items[iCount].SubItems[2].Text + "|";
                    if (Comp.Items[iCount].SubItems[0].Text.Length == 0 || (Comp.SelectedIndices.Count > 0 && iCount == Comp.SelectedIndices[0] && Comp.Items[iCount].SubItems[0].Text != percent && percent != ""))
                    {
                        if (Comp.Items[iCount].SubItems[1].Text.Trim().Equals("Air"))
                        {
                            // The Air row needs three slots instead of one, so the array grows by
                            // two. Its three shares go in consecutively, and arrayP advances by
                            // three.
                            Array.Resize(ref Moles, compcnt + 2);
                            Moles[arrayP] = (Convert.ToDouble(pctText) / 100) * factor1;
                            Moles[arrayP + 1] = (Convert.ToDouble(pctText) / 100) * factor2;
                            Moles[arrayP + 2] = (Convert.ToDouble(pctText) / 100) * factor3;
                            if (water > 0)
                            {
                                // The added term simplifies to Moles × 100 / (100 − water), which
                                // rescales the fractions so they total 1 without water. With water
                                // at 10 and a gas at 45%, 0.45 becomes 0.5.
                                Moles[arrayP] = Moles[arrayP] + ((((Moles[arrayP] * 100) / (100 - water)) * water) / 100);
                                Moles[arrayP + 1] = Moles[arrayP + 1] + (((((Moles[arrayP + 1] * 100) / (100 - water)) * water) / 100));
                                Moles[arrayP + 2] = Moles[arrayP + 2] + (((((Moles[arrayP + 2] * 100) / (100 - water)) * water) / 100));
                            }
                            arrayP = arrayP + 3;
                        }
                        else
                        {
                            Moles[arrayP] = (Convert.ToDouble(pctText) / 100);
                            if (water > 0)
                            {
                                Moles[arrayP] = Moles[arrayP] + ((((Moles[arrayP] * 100) / (100 - water)) * water) / 100);
                            }
                            arrayP++;
                        }
                    }
                    else
                    {
                        if (Comp.Items[iCount].SubItems[1].Text.Trim().Equals("Air"))
                        {
                            Array.Resize(ref Moles, compcnt + 2);
                            Moles[arrayP] = (Convert.ToDouble(Comp.Items[iCount].SubItems[0].Text) / 100) * factor1;
                            Moles[arrayP + 1] = (Convert.ToDouble(Comp.Items[iCount].SubItems[0].Text) / 100) * factor2;
                            Moles[arrayP + 2] = (Convert.ToDouble(Comp.Items[iCount].SubItems[0].Text) / 100) * factor3;
                            if (water > 0)
                            {
                                Moles[arrayP] = Moles[arrayP] + ((((Moles[arrayP] * 100) / (100 - water)) * water) / 100);
                                Moles[arrayP + 1] = Moles[arrayP + 1] + (((((Moles[arrayP + 1] * 100) / (100 - water)) * water) / 100));
                                Moles[arrayP + 2] = Moles[arrayP + 2] + (((((Moles[arrayP + 2] * 100) / (100 - water)) * water) / 100));
                            }
                            arrayP = arrayP + 3;
                        }
                        else
                        {
                            Moles[arrayP] = (Convert.ToDouble(Comp.Items[iCount].SubItems[0].Text) / 100);
                            if (water > 0)
                            {
                                Moles[arrayP] = Moles[arrayP] + ((((Moles[arrayP] * 100) / (100 - water)) * water) / 100);
                            }
                            arrayP++;
                        }
                    }
                }
            }

            string[] calcVars = new string[9];
            // There are nine evaluations on a three-by-three grid: 300, 400 and 600 paired with
            // 0.1, 0.5 and 1. The first argument gives the result's position, 0 to 8.
            calcVars[0] = callRefprop2(0, 300, 0.1, compconv, Moles, water);
            calcVars[1] = callRefprop2(1, 400, 0.1, compconv, Moles, water);
            calcVars[2] = callRefprop2(2, 600, 0.1, compconv, Moles, water);
            calcVars[3] = callRefprop2(3, 300, 0.5, compconv, Moles, water);
            calcVars[4] = callRefprop2(4, 400, 0.5, compconv, Moles, water);
            calcVars[5] = callRefprop2(5, 600, 0.5, compconv, Moles, water);
            calcVars[6] = callRefprop2(6, 300, 1, compconv, Moles, water);
            calcVars[7] = callRefprop2(7, 400, 1, compconv, Moles, water);
            calcVars[8] = callRefprop2(8, 600, 1, compconv, Moles, water);

            string returnt = "";
            int errorCheck = 0;

            for (int iCount = 0; iCount < 9; iCount++)
            {
                // A result is accepted only if it is exactly "1" or contains "estimated". For any
                // other result, the text after its first ']' becomes the message, with "most"
                // changed to "some", and the last failing result wins.
                if (calcVars[iCount] != "1" && calcVars[iCount].IndexOf("estimated") == -1)
                {
                    returnt = calcVars[iCount].Replace("most", "some").Split(']')[1];
                    errorCheck = 1;
                }
            }

            gfacts = CalcFactors();
            // A fresh array: gasData otherwise still holds the last file localList read.
            gasData = new string[fieldCount];
            // The order is fixed: Rg, two Az values, then seven each of Ak, AMu and BPr, 24
            // entries in all. The loop below checks exactly these.
            gasData[0] = gfacts.Rg.ToString();
            gasData[1] = gfacts.Az[0].ToString();
            gasData[2] = gfacts.Az[1].ToString();
            gasData[3] = gfacts.Ak[0].ToString();
            gasData[4] = gfacts.Ak[1].ToString();
            gasData[5] = gfacts.Ak[2].ToString();
            gasData[6] = gfacts.Ak[3].ToString();
            gasData[7] = gfacts.Ak[4].ToString();
            gasData[8] = gfacts.Ak[5].ToString();
            gasData[9] = gfacts.Ak[6].ToString();
            gasData[10] = gfacts.AMu[0].ToString();
            gasData[11] = gfacts.AMu[1].ToString();
            gasData[12] = gfacts.AMu[2].ToString();
            gasData[13] = gfacts.AMu[3].ToString();
            gasData[14] = gfacts.AMu[4].ToString();
            gasData[15] = gfacts.AMu[5].ToString();
            gasData[16] = gfacts.AMu[6].ToString();
            gasData[17] = gfacts.BPr[0].ToString();
            gasData[18] = gfacts.BPr[1].ToString();
            gasData[19] = gfacts.BPr[2].ToString();
            gasData[20] = gfacts.BPr[3].ToString();
            gasData[21] = gfacts.BPr[4].ToString();
            gasData[22] = gfacts.BPr[5].ToString();
            gasData[23] = gfacts.BPr[6].ToString();

            for (int i = 0; i < 24; i++)
            {
                // Any entry whose text is "NaN" or "0" marks the mix invalid. This replaces any
                // earlier message with the phase warning.
                if (gasData[i] == "NaN" || gasData[i] == "0")
                {
                    returnt = "Gas properties cannot be calculated for one or more mix components. Please check phase of each component at Standard Conditions.";
                    errorCheck = 1;
                }
            }

            if (errorCheck == 1)
            {
                MessageBox.Show("The current composition is invalid : \n" + returnt);
            }

            return errorCheck;
        }
        #endregion
    }
}
