/*
 * Moves reads and writes of Windows Forms controls onto the thread that owns each control, and
 * filters keystrokes for numeric text entry. The control methods all share one pattern: when
 * InvokeRequired is true, the method wraps itself in a matching private delegate and calls Invoke.
 * Invoke runs that same method synchronously on the owning thread, where InvokeRequired is false
 * and the control is touched directly. Apart from SetSave, exceptions thrown through Invoke are
 * caught and dropped, and getters then return a fallback of "" or -1. SendInput depends on the
 * decimalSeparator field, which is captured when the instance is built.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;



namespace CalibrationLibrary
{
    public class CaliLibrary
    {
        /// <summary>
        /// Plain holder for four unit strings. Every field starts as "", so reading a property
        /// before it is set gives an empty string rather than null.
        /// </summary>
        public class UserUnits
        {
            // private member fields
            private string flow;
            private string temperature;
            private string pressure;
            private string totalizer;
            // Constructor.
            public UserUnits()
            {
                flow = "";
                temperature = "";
                pressure = "";
                totalizer = "";
            }

            public string Flow { get { return flow; } set { flow = value; } }
            public string Temperature { get { return temperature; } set { temperature = value; } }
            public string Pressure { get { return pressure; } set { pressure = value; } }
            public string Totalizer { get { return totalizer; } set { totalizer = value; } }
        }

        /// <summary>
        /// Read from the current culture when this instance is created, so a later culture change
        /// is not seen. SendInput compares keystrokes only against its first character.
        /// </summary>
        public string decimalSeparator = Convert.ToString(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);

        /// <summary>
        /// KeyPress filter for numeric boxes. Digits, control characters such as Backspace, and the
        /// decimal separator reach the box; any other key is swallowed. It returns true only for
        /// Enter, so the caller can treat that key as committing the value.
        /// </summary>
        public bool SendInput(KeyPressEventArgs e)
        {
            // char.IsNumber accepts any Unicode numeric character, not only 0 to 9. The separator
            // test makes either a comma or a period valid, depending on the culture.
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == decimalSeparator[0])
            {
                // Enter (13) is a control character, so it arrives in this branch. Marking it
                // handled stops the TextBox from processing it further.
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    return true;
                }
            }
            else
            {
                // Setting Handled drops the character so the box never shows it, and the method
                // still returns false.
                e.Handled = true;
            }
            return false;
        }

        private delegate void ClearBoxDelegate(TextBox tb);
        /// <summary>
        /// Empties the box and resets its color to black, undoing the red that TextboxColor sets.
        /// </summary>
        public void SetTextBox(TextBox tb)
        {

            if (tb.InvokeRequired)
            {

                // The delegate points back at this same overload, and Invoke blocks the calling
                // thread until the UI thread has run it.
                ClearBoxDelegate bd = new ClearBoxDelegate(SetTextBox);
                try
                {
                    // Failures here, such as a disposed control or one with no handle yet, are
                    // caught, so the call then has no effect.
                    tb.Invoke(bd, new object[] { tb });
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                tb.ForeColor = Color.Black;
                tb.Text = "";
            }

        }

        private delegate void BoxDelegateUnits(TextBox tb, string mStr, string fStr, string units);
        /// <summary>
        /// Shows a numeric string reformatted with a .NET format string, followed by a space and a
        /// unit suffix.
        /// </summary>
        public void SetTextBox(TextBox tb, string mStr, string fStr, string units)
        {

            if (tb.InvokeRequired)
            {

                BoxDelegateUnits bd = new BoxDelegateUnits(SetTextBox);
                try
                {
                    tb.Invoke(bd, new object[] { tb, mStr, fStr, units });
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                try
                {
                    // The color is reset before parsing, so even when the parse below fails the
                    // box turns black while keeping its old text.
                    tb.ForeColor = Color.Black;
                    // The literal "-nan" is shown exactly as given, without units, instead of
                    // being parsed.
                    if (mStr == "-nan")
                        tb.Text = mStr;
                    else
                        tb.Text = Convert.ToDouble(mStr).ToString(fStr) + " " + units;

                }
                catch
                {
                }
            }

        }


        private delegate void BoxDelegateFormat(TextBox tb, string mStr, string fStr);
        /// <summary>
        /// Works like the units overload but adds no suffix and has no "-nan" case. Text that does
        /// not parse as a number leaves the box unchanged but black.
        /// </summary>
        public void SetTextBox(TextBox tb, string mStr, string fStr)
        {

            if (tb.InvokeRequired)
            {

                BoxDelegateFormat bd = new BoxDelegateFormat(SetTextBox);
                try
                {
                    tb.Invoke(bd, new object[] { tb, mStr, fStr });
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                try
                {
                    tb.ForeColor = Color.Black;
                    // Example with a period separator: mStr "3" and fStr "0.000" give "3.000".
                    tb.Text = Convert.ToDouble(mStr).ToString(fStr);

                }
                catch
                {
                }
            }

        }


        private delegate void BoxDelegateString(TextBox tb, string mStr);
        /// <summary>
        /// Sets the raw text with no parsing and resets the color to black.
        /// </summary>
        public void SetTextBox(TextBox tb, string mStr)
        {

            if (tb.InvokeRequired)
            {

                BoxDelegateString bd = new BoxDelegateString(SetTextBox);
                try
                {
                    tb.Invoke(bd, new object[] { tb, mStr });
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                try
                {
                    tb.ForeColor = Color.Black;
                    tb.Text = mStr;

                }
                catch
                {
                }
            }
           
        }
        
        private delegate void LabelDelegate(Label lab, string mStr);
        /// <summary>
        /// Sets a label's text from any thread. Unlike the TextBox setters, it leaves the color
        /// alone.
        /// </summary>
        public void SetTextLabel(Label lab, string mStr)
        {
            if (lab.InvokeRequired)
            {

                LabelDelegate lb = new LabelDelegate(SetTextLabel);
                try
                {
                    lab.Invoke(lb, new object[] { lab, mStr });
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                lab.Text = mStr;
            }

        }

        private delegate string GetLabelDelegate(Label lab);
        /// <summary>
        /// Reads a label's text from any thread. The result is the object Invoke hands back from
        /// the UI-thread call, cast to string.
        /// </summary>
        public string GetTextLabel(Label lab)
        {
            if (lab.InvokeRequired)
            {

                GetLabelDelegate lb = new GetLabelDelegate(GetTextLabel);
                try
                {
                    return (string)(lab.Invoke(lb, new object[] { lab }));
                }
                catch (Exception ex)
                {
                    // A failed marshalled read gives "", which cannot be told apart from an empty
                    // label.
                    return "";
                }
            }
            else
            {
                return lab.Text;
            }

        }


        private delegate void ComboBoxDelegateString(ComboBox cb, string mStr);
        /// <summary>
        /// Sets the combo box's editable text, which need not match any item, and resets its color
        /// to black.
        /// </summary>
        public void SetTextComboBox(ComboBox cb, string mStr)
        {

            if (cb.InvokeRequired)
            {

                ComboBoxDelegateString bd = new ComboBoxDelegateString(SetTextComboBox);
                try
                {
                    cb.Invoke(bd, new object[] { cb, mStr });
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                cb.ForeColor = Color.Black;
                cb.Text = mStr;
            }

        }

        private delegate void SelectComboBoxDelegate(ComboBox cb, int index,string mStr);
        /// <summary>
        /// Replaces the text of the item at index; the selection is not changed.
        /// </summary>
        public void SetSelectComboBox(ComboBox cb, int index, string mStr)
        {

            if (cb.InvokeRequired)
            {

                SelectComboBoxDelegate bd = new SelectComboBoxDelegate(SetSelectComboBox);
                try
                {
                    cb.Invoke(bd, new object[] { cb, index, mStr });
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                // An index outside Items throws. On the owning thread nothing catches it, so it
                // reaches the caller; through Invoke it is swallowed.
                cb.Items[index] = mStr;
            }

        }

        private delegate void SelectComboBoxIndexDelegate(ComboBox cb, int index);
        /// <summary>
        /// Selects the item at index, and -1 clears the selection. Setting SelectedIndex raises
        /// SelectedIndexChanged synchronously before this returns.
        /// </summary>
        public void SetSelectComboBoxIndex(ComboBox cb, int index)
        {

            if (cb.InvokeRequired)
            {

                SelectComboBoxIndexDelegate bd = new SelectComboBoxIndexDelegate(SetSelectComboBoxIndex);
                try
                {
                    cb.Invoke(bd, new object[] { cb, index });
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                cb.SelectedIndex = index;
            }

        }

        private delegate int GetCheckBoxCheckedStatusDelegate(CheckBox cb);
        /// <summary>
        /// Reports the checked state as 0 for unchecked, 1 for checked, or -1 when the marshalled
        /// read failed.
        /// </summary>
        public int GetCheckBoxCheckedStatus(CheckBox cb)
        {

            if (cb.InvokeRequired)
            {

                GetCheckBoxCheckedStatusDelegate bd = new GetCheckBoxCheckedStatusDelegate(GetCheckBoxCheckedStatus);
                try
                {
                    // Invoke returns object, so the int produced on the UI thread is unboxed here.
                    return (int)(cb.Invoke(bd, new object[] { cb }));
                }
                catch (Exception ex)
                {
                    return -1;
                }
            }
            else
            {
                if (cb.Checked == false)
                {
                    return 0;
                }
                else
                {
                    return 1;

                }

            }

        }

        private delegate void SelectCheckBoxCheckedStatusDelegate(CheckBox cb, int flag);
        /// <summary>
        /// Any non-zero value, including -1, checks the box; only 0 clears it.
        /// </summary>
        public void SetCheckBoxCheckedStatus(CheckBox cb, int index)
        {

            if (cb.InvokeRequired)
            {

                SelectCheckBoxCheckedStatusDelegate bd = new SelectCheckBoxCheckedStatusDelegate(SetCheckBoxCheckedStatus);
                try
                {
                    cb.Invoke(bd, new object[] { cb, index });
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                if (index == 0)
                {
                    cb.Checked = false;
                }
                else
                {
                    cb.Checked = true;

                }
            }

        }

        private delegate void ComboBoxSelectedIndexDelegate(ComboBox cb, int index);
        /// <summary>
        /// Has the same effect as SetSelectComboBoxIndex: it sets SelectedIndex, where -1 clears
        /// the selection and an out-of-range value throws.
        /// </summary>
        public void SetSelectedIndexComboBox(ComboBox cb, int index)
        {

            if (cb.InvokeRequired)
            {

                ComboBoxSelectedIndexDelegate bd = new ComboBoxSelectedIndexDelegate(SetSelectedIndexComboBox);
                try
                {
                    cb.Invoke(bd, new object[] { cb, index });
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                cb.SelectedIndex = index;
            }

        }

        private delegate void TBEnableDelegate(TextBox tb, bool flag);
        /// <summary>
        /// Enables or disables the box. A disabled TextBox takes neither focus nor input.
        /// </summary>
        public void SetTextBoxEnable(TextBox tb, bool flag)
        {
            if (tb.InvokeRequired)
            {

                TBEnableDelegate bd = new TBEnableDelegate(SetTextBoxEnable);
                try
                {
                    tb.Invoke(bd, new object[] { tb, flag });
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                tb.Enabled = flag;
            }

        }

        private delegate void RichTextBoxAppendDelegate(RichTextBox tb, string data);
        /// <summary>
        /// Inserts data at the very start of the box, so each new entry appears above earlier ones.
        /// A null control is ignored before any marshalling.
        /// </summary>
        public void RichTextBoxAppend(RichTextBox rtb, string data)
        {
            if (rtb == null)
            {
                return;
            }

            if (rtb.InvokeRequired)
            {

                RichTextBoxAppendDelegate dele = new RichTextBoxAppendDelegate(RichTextBoxAppend);
                try
                {
                    rtb.Invoke(dele, new object[] { rtb, data });
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                try
                {
                    // Collapsing the selection to position 0 and then assigning SelectedText
                    // inserts there without replacing anything. Example: box "B" with data "A"
                    // becomes "AB".
                    rtb.SelectionStart = 0;
                    rtb.SelectionLength = 0;
                    rtb.SelectedText = data;
                }
                catch
                {
                }
            }
        }

        private delegate void RichTextBoxAddDelegate(RichTextBox tb, string data);
        /// <summary>
        /// Adds data at the end of the box; a null control is ignored.
        /// </summary>
        public void RichTextBoxAdd(RichTextBox rtb, string data)
        {
            if (rtb == null)
            {
                return;
            }

            if (rtb.InvokeRequired)
            {

                RichTextBoxAddDelegate dele = new RichTextBoxAddDelegate(RichTextBoxAdd);
                try
                {
                    rtb.Invoke(dele, new object[] { rtb, data });
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                try
                {
                    // Assigning Text replaces the whole content, so rich formatting is lost and
                    // the cost grows with the text length. Example: "AB" with data "C" becomes
                    // "ABC".
                    rtb.Text = rtb.Text + data;
                }
                catch
                {
                }
            }
        }

        private delegate void EnableButtonDelegate(Button b, bool flag);
        /// <summary>
        /// Enables or disables a button from any thread.
        /// </summary>
        public void SetButtonEnable(Button b, bool flag)
        {
            if (b.InvokeRequired)
            {
                EnableButtonDelegate dele = new EnableButtonDelegate(SetButtonEnable);
                try
                {
                    b.Invoke(dele, new object[] { b, flag });
                }
                catch (Exception ex)
                {
                }
            }
            else b.Enabled = flag;
        }

        private delegate void EnableCBDelegate(ComboBox b, bool flag);
        /// <summary>
        /// Enables or disables a combo box from any thread.
        /// </summary>
        public void SetCBEnable(ComboBox b, bool flag)
        {
            if (b.InvokeRequired)
            {
                EnableCBDelegate dele = new EnableCBDelegate(SetCBEnable);
                try
                {
                    b.Invoke(dele, new object[] { b, flag });
                }
                catch (Exception ex)
                {
                }
            }
            else b.Enabled = flag;
        }

        private delegate string GetTextBoxTextDelegate(TextBox tb);
        /// <summary>
        /// Reads a TextBox's text from any thread.
        /// </summary>
        public string GetTextBoxText(TextBox tb)
        {
            if (tb.InvokeRequired)
            {

                GetTextBoxTextDelegate dele = new GetTextBoxTextDelegate(GetTextBoxText);
                try
                {
                    return (string)(tb.Invoke(dele, new object[] { tb }));
                }
                catch (Exception ex)
                {
                    // A failed marshalled read gives "", the same as an empty box.
                    return "";
                }
            }
            else
            {
                return tb.Text;
            }

        }

        private delegate void ComboBoxAddDelegate(ComboBox cb, string value);
        /// <summary>
        /// Adds value as a new item. Duplicates are not checked.
        /// </summary>
        public void AddComboBox(ComboBox cb, string value)
        {
            if (cb.InvokeRequired)
            {

                ComboBoxAddDelegate bd = new ComboBoxAddDelegate(AddComboBox);
                try
                {
                    cb.Invoke(bd, new object[] { cb, value });
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                cb.Items.Add(value);
            }

        }

        private delegate string GetComboItemDelegate(ComboBox tb);
        /// <summary>
        /// Returns the selected item's text. It returns "" when nothing is selected or when the
        /// marshalled read fails.
        /// </summary>
        public string GetComboItem(ComboBox tb)
        {
            if (tb.InvokeRequired)
            {

                GetComboItemDelegate dele = new GetComboItemDelegate(GetComboItem);
                try
                {
                    return (string)(tb.Invoke(dele, new object[] { tb }));
                }
                catch (Exception ex)
                {
                    return "";
                }
            }
            else
            {
                if (tb.SelectedIndex == -1)
                {
                    return "";
                }
                return tb.Items[tb.SelectedIndex].ToString();

            }

        }

        private delegate string GetComboIndexDelegate(ComboBox tb, int index);
        /// <summary>
        /// Returns the text of the item at index, but only when some item is selected. With no
        /// selection it returns "" whatever index is. Example: with items {"a","b"} and item 0
        /// selected, index 1 gives "b".
        /// </summary>
        public string GetComboIndex(ComboBox tb,int index)
        {
            if (tb.InvokeRequired)
            {

                GetComboIndexDelegate dele = new GetComboIndexDelegate(GetComboIndex);
                try
                {
                    return (string)(tb.Invoke(dele, new object[] { tb, index }));
                }
                catch (Exception ex)
                {
                    return "";
                }
            }
            else
            {
                if (tb.SelectedIndex == -1)
                {
                    return "";
                }
                // An index outside Items throws. On the owning thread that exception reaches the
                // caller; via Invoke it becomes "".
                return tb.Items[index].ToString();

            }

        }

        private delegate int GetComboDelegate(ComboBox tb);
        /// <summary>
        /// Returns SelectedIndex. A result of -1 means either no selection or a failed marshalled
        /// read.
        /// </summary>
        public int GetCombo(ComboBox tb)
        {
            if (tb.InvokeRequired)
            {

                GetComboDelegate dele = new GetComboDelegate(GetCombo);
                try
                {
                    return (int)(tb.Invoke(dele, new object[] { tb }));
                }
                catch (Exception ex)
                {
                    return -1;
                }
            }
            else
            {
                return tb.SelectedIndex;
            }

        }

        private delegate void SetSaveDelegate(Button tb);
        /// <summary>
        /// Makes a button visible and enabled and colors it GreenYellow.
        /// </summary>
        public void SetSave(Button tb)
        {
            if (tb.InvokeRequired)
            {
                SetSaveDelegate dele = new SetSaveDelegate(SetSave);
                // This Invoke has no try/catch, so an exception from the marshalled call, for
                // example from a disposed button, propagates to the caller.
                tb.Invoke(dele, new object[] { tb }) ;
            }
            else
            {
                tb.Visible = true;
                tb.BackColor = Color.GreenYellow;
                tb.Enabled = true;
            }
        }
        

        private delegate void ListViewAddDelegate(ListView lv, string value);
        /// <summary>
        /// Adds one ListView item whose text is value.
        /// </summary>
        public void AddListView(ListView lv, string value)
        {
            if (lv.InvokeRequired)
            {

                ListViewAddDelegate dele = new ListViewAddDelegate(AddListView);
                try
                {
                    lv.Invoke(dele, new object[] { lv, value });
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                lv.Items.Add(value);
            }
        }


        private delegate void ListViewColorDelegate(ListView lv, int value);
        /// <summary>
        /// value is an item index, and that row's text turns red. An index outside Items throws on
        /// the owning thread and is swallowed via Invoke.
        /// </summary>
        public void ColorListView(ListView lv, int value)
        {
            if (lv.InvokeRequired)
            {

                ListViewColorDelegate dele = new ListViewColorDelegate(ColorListView);
                try
                {
                    lv.Invoke(dele, new object[] { lv, value});
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                lv.Items[value].ForeColor = Color.Red;
            }
        }

        private delegate void ReadOnlyDelegate(TextBox tb, bool value);
        /// <summary>
        /// Sets Enabled, not the TextBox ReadOnly property. True lets the user edit the box and
        /// false disables it.
        /// </summary>
        public void ReadOnly(TextBox tb, bool value)
        {
            if (tb.InvokeRequired)
            {

                ReadOnlyDelegate dele = new ReadOnlyDelegate(ReadOnly);
                try
                {
                    tb.Invoke(dele, new object[] { tb, value});
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                tb.Enabled = value;
            }
        }


        private delegate void TextboxColorDelegate(TextBox tb);
        /// <summary>
        /// Turns a box's text red; any SetTextBox overload sets it back to black.
        /// </summary>
        public void TextboxColor(TextBox tb)
        {
            if (tb.InvokeRequired)
            {

                TextboxColorDelegate dele = new TextboxColorDelegate(TextboxColor);
                try
                {
                    tb.Invoke(dele, new object[] { tb });
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                tb.ForeColor = Color.Red;
            }
        }


    }
}
