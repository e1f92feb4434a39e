/*
 * Shows live readings from a connected meter and logs them as rows to a ListView and a CSV file.
 * The constructor attaches handlers to the singleton event parsers first, then sends ReadMeter
 * requests; each reply comes back as an event that a handler splits on ';' and writes into a
 * control. timer1 asks for the totalizer and the Cal1 packet every 2 seconds, and
 * meter_PacketCal1Event keeps the latest good packet in sPack. SaveDataBTN_Click saves one row, or
 * starts and stops pollTimer, which saves one row per tick; both paths take values from sPack and
 * from the text boxes. iList and iData track the next ListView row to fill and to write, and
 * FormClosing detaches the handlers and re-enables the main menu.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using I640RS232;
using FentaVia.EventSupport;
using System.IO;
using CalibrationLibrary;

namespace FentaVia.Validator
{
    public partial class BasicFlow : Form
    {

        /// <summary>
        /// Meter link passed in by the constructor; every read and write request goes through it,
        /// and the answers come back as parser events rather than return values.
        /// </summary>
        I640RS232.Meter mt = null;
        /// <summary>
        /// Helper that every handler uses to put reply values into text boxes, labels and combo
        /// boxes.
        /// </summary>
        CalibrationLibrary.CaliLibrary cLib = new CalibrationLibrary.CaliLibrary();

        /// <summary>
        /// Set from HordGasNameCB's selection and copied into selectedGasComboBox.
        /// </summary>
        private int gasIndex;
        /// <summary>
        /// Latest Cal1 reply with a trailing ';' added; null until the first packet passes the
        /// numeric check, and both save paths return early while it is null.
        /// </summary>
        private string sPack;

        /// <summary>
        /// Incremented by meter_PacketPlot1Event after it shows the watts value.
        /// </summary>
        private int appendCounter = 0;

        /// <summary>
        /// Index of the ListView row being filled; each save path adds an item and then addresses
        /// it as Items[iList], so this must equal Items.Count before the Add. For example, after
        /// two saved rows it is 2 and the new row is Items[2].
        /// </summary>
        private int iList = 0;
        /// <summary>
        /// Index of the ListView row to write to the CSV; it advances after each write attempt, so
        /// it stays equal to the row just added.
        /// </summary>
        private int iData = 0;
        /// <summary>
        /// 1 while pollTimer is saving rows, 0 otherwise; SaveDataBTN_Click reads it to decide
        /// between starting and stopping.
        /// </summary>
        private int isPolling = 0;

        /// <summary>
        /// Takes an already opened meter link, wires up the reply handlers, asks for the settings
        /// this form shows, and starts the 2-second refresh.
        /// </summary>
        public BasicFlow(I640RS232.Meter meter)
        {
            // Must run first: InitializeKBEvents walks Controls, which is empty until the designer
            // code has added the text boxes.
            InitializeComponent();
            InitializeKBEvents(this);

            mt = meter;
            // The title carries the serial number that MainMenu holds.
            this.Text = "Data Capture [" + MainMenu.sSerial + "]";

            // Handlers are attached before any ReadMeter call below, so a reply that arrives
            // during these requests already has a handler.
            RuntimeEventParser.getInstance().RuntimeFlowEvent += new MeterDelegate(RuntimeEventHandler);
            MeterConstantsEventParser.getInstance().MeterConstantsAEvent += new MeterDelegate(ConstantsEventHandler);
            // Gasi, Guni, Temi and Prsi replies share UserEventHandler, which switches on the
            // reply's field 1.
            UserEventParser.getInstance().UserGasiEvent += new MeterDelegate(UserEventHandler);
            GasEventParser.getInstance().GasNameEvent += new MeterDelegate(GasEventHandler);
            PacketEventParser.getInstance().PacketFlTmEvent += new MeterDelegate(PacketEventHandler);
            // Cal1 packets feed most of the display and are the source of saved rows.
            PacketEventParser.getInstance().PacketCal1Event += new MeterDelegate(meter_PacketCal1Event);

            InfoEventParser.getInstance().InfoSerialNumberEvent += new MeterDelegate(InfoEventGenericParser);

            // Diam and Duid replies share PipeEventHandler, which tells them apart by field 1.
            PipeEventParser.getInstance().PipeDiamEvent += new MeterDelegate(PipeEventHandler);
            PipeEventParser.getInstance().PipeDuidEvent += new MeterDelegate(PipeEventHandler);
            UserEventParser.getInstance().UserGuniEvent += new MeterDelegate(UserEventHandler);
            UserEventParser.getInstance().UserTemiEvent += new MeterDelegate(UserEventHandler);
            UserEventParser.getInstance().UserPrsiEvent += new MeterDelegate(UserEventHandler);
            TotalizerEventParser.getInstance().TotalizerTotlEvent += new MeterDelegate(TotalizerEventHandler);
            MathEventParser.getInstance().MathMthrEvent += new MeterDelegate(meter_MthrEvent);

            // Each request names a group and a field; the matching parser raises the event
            // attached above when the reply comes in.
            mt.ReadMeter("Pipe", ";Diam");
            mt.ReadMeter("Pipe", ";Duid");
            mt.ReadMeter("Info", ";Srnm");
            mt.ReadMeter("User", ";Gasi");
            // The bracketed slot number comes back in the reply, and GasEventHandler reads it as a
            // single digit, so slots [0] to [3] fill the four gas names.
            mt.ReadMeter("Gas_", ";[0];Name");
            mt.ReadMeter("Gas_", ";[1];Name");
            mt.ReadMeter("Gas_", ";[2];Name");
            mt.ReadMeter("Gas_", ";[3];Name");
            mt.ReadMeter("User", ";Guni");
            mt.ReadMeter("User", ";Temi");
            mt.ReadMeter("User", ";Prsi");
            mt.ReadMeter("Math", ";Mthr");
            // Requests A[0] to A[11]; ConstantsEventHandler shows only [1] and [2] and ignores the
            // other slots.
            for (int i = 0; i < 12; i++)
            {
                mt.ReadMeter("Mcns", ";A;[" + i + "]");
            }
            // Poll period in milliseconds for the totalizer and Cal1 requests.
            timer1.Interval = 2000;
            timer1.Enabled = true;
            // Calls the tick handler once by hand, so the first Totl and Cal1 requests go out now
            // instead of after the first 2-second interval.
            timer1_Tick(null, null);
        }

        /*
         * textbox event handler.
         * this block of code will iterate the controls and add a 'keypress' event to all controls
         * of type 'TextBox'. This event will call 'TextBoxKeyPressHandler' when fired.
         */
        public void InitializeKBEvents(Form form)
        {
            // Walks only the controls placed directly on this form; a TextBox inside a container
            // would not be hooked. Every TextBox in the designer is added straight to the form.
            foreach (Control control in Controls)
            {
                if (control is TextBox)
                {
                    // Each TextBox gets the same handler, which chooses what to do from the
                    // control's Name.
                    control.KeyPress += new KeyPressEventHandler(this.TextBoxKeyPressHandler);
                }
            }
        }

        /*
         * keyboard press event handler
         * this method is the event handler for all of the controls of type TextBox. When triggered
         * this method will either set the text of the textbox to red, or it will send a meter
         * command. The meter command happens when then 'enter' (\r) key is pressed inside of a 
         * textbox. Meter commands are sent the name of the TextBox control to invoke the appropriate
         * 'write' command.
         */
        private void TextBoxKeyPressHandler(object sender, KeyPressEventArgs e)
        {
            // The cast holds because InitializeKBEvents attaches this handler only to TextBox
            // controls.
            TextBox textBox = (TextBox)sender;

            // Enter sends the box's value; any other key only marks the text as edited.
            if (e.KeyChar == '\r')
            {
                string tmpName = textBox.Name;
                string tmpValue = textBox.Text;

                switch (tmpName)
                {
                    // The A2 box holds constant A[1], matching the slot that ConstantsEventHandler
                    // shows in it.
                    case "HordMeterConstantsATextBox2":
                        mt.WriteMeter("Mcns", ";A;[1];" + tmpValue);
                        break;

                    case "mathRes":
                        mt.WriteMeter("Math", ";Mthr;" + mathRes.Text);
                        break;
                    // Target flow is only read at save time, so Enter sends nothing for it.
                    case "targFlow":
                        break;

                    // Enter in any other TextBox, including the read-only display boxes, shows
                    // this message and writes nothing.
                    default:
                        MessageBox.Show("Unknown Text Box [" + tmpName + "]");
                        break;
                }
                // Black marks the text as sent; red, set below, marks text typed but not yet sent
                // with Enter.
                textBox.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                textBox.ForeColor = System.Drawing.Color.Red;
            }
        }



        #region METER EVENT HANDLERS

        /// <summary>
        /// Shows the Mthr value from a Math reply.
        /// </summary>
        private void meter_MthrEvent(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] array = e.Data.Split(';');
            // Field 2 is the value, as in the other handlers; a reply with fewer than three fields
            // throws here.
            cLib.SetTextBox(mathRes, array[2]);
        }
        /// <summary>
        /// Copies field 6 of a Plt1 packet into wattsTB; any parse or index error is swallowed by
        /// the empty catch.
        /// </summary>
        private void meter_PacketPlot1Event(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            try
            {
                string[] arr = e.Data.Split(';');

                cLib.SetTextBox(wattsTB, arr[6], "f6", "");

                // Only this handler changes the counter.
                appendCounter++;

            }
            catch { }

        }
        private void meter_PacketCal1Event(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            try
            {
                // A ';' is appended, so Split yields one extra empty field at the end. A packet
                // whose fields 3 to 11 (those a saved row converts) do not all parse is dropped
                // here, before anything is shown or kept, so a short packet reaches neither the
                // display nor the save paths.
                string[] _packageList = (e.Data + ";").Split(';');
                for (int i = 3; i < 12; i++) { Convert.ToDouble(_packageList[i]); }

                // Raw flow comes from field 13 above v1.0.73 and from field 2 otherwise, e.g.
                // "v1.0.74" uses field 13 and "v1.0.73" uses field 2. Any exception from here on,
                // such as a missing field 13, is swallowed by the catch; sPack is assigned last,
                // so it then keeps its previous packet.
                if (FirmwareAbove(73))
                {
                    cLib.SetTextBox(RawFlowTB, _packageList[13], "f10");
                }
                else
                {
                    cLib.SetTextBox(RawFlowTB, _packageList[2], "f10");
                }
                // Field layout shown: 3 temperature, 4 pressure, 5 watts, 6 to 9 T1 to T4, 10 flow
                // profile. Field 11 is checked above but not shown; the save paths store it as
                // Iterations.
                cLib.SetTextBox(basicTempTextBox, _packageList[3], "f10");
                cLib.SetTextBox(basicPressureTextBox, _packageList[4], "f10");
                cLib.SetTextBox(wattsTB, _packageList[5], "f10", "");
                cLib.SetTextBox(basicFlowT1TextBox, _packageList[6], "f10");
                cLib.SetTextBox(basicFlowT2TextBox, _packageList[7], "f10");
                cLib.SetTextBox(basicFlowT3TextBox, _packageList[8], "f10");
                cLib.SetTextBox(basicFlowT4TextBox, _packageList[9], "f10");
                cLib.SetTextBox(splineProfileTB, _packageList[10], "f10");

                // RuntimeEventHandler's "Flow" case tests the negation, so only one source writes
                // basicFlowTextBox. For example, "v1.0.73" takes cal flow from packet field 12, and
                // "v1.0.72" takes it from the runtime Flow reply.
                if (FirmwareAbove(72))
                {
                    cLib.SetTextBox(basicFlowTextBox, _packageList[12], "f10");
                }
                // Kept so the save paths can rebuild a row from the most recent full Cal1 reply.
                sPack = e.Data + ";";
            }
            catch { }

        }
        /// <summary>
        /// True when MainMenu.iFirm ("v<major>.<minor>.<patch>") is newer than v1.0.<patch>. For
        /// example, FirmwareAbove(72) is true for "v1.0.73" and "v1.1.5" and false for "v1.0.72".
        /// </summary>
        private static bool FirmwareAbove(int patch)
        {
            // Expects at least three dot-separated parts; with fewer, indexing version[1] or
            // version[2] throws IndexOutOfRangeException, and a non-numeric part makes
            // Convert.ToInt32 throw.
            string[] version = MainMenu.iFirm.Split('.');
            int major = Convert.ToInt32(version[0].Replace("v", ""));
            // A major version other than 1 decides alone, e.g. "v2" returns true and "v0.9.99"
            // returns false, without reading minor or patch.
            if (major != 1)
                return major > 1;
            int minor = Convert.ToInt32(version[1]);
            // Any 1.x with x above 0 counts as newer than every 1.0 patch.
            if (minor != 0)
                return minor > 0;
            return Convert.ToInt32(version[2]) > patch;
        }

        /// <summary>
        /// Handles runtime replies of the form header;name;value, choosing the target box by name.
        /// </summary>
        public void RuntimeEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            // Field 1 names the reading and field 2 holds its value; the string is split once for
            // each.
            string res = e.Data.Split(';')[1];
            string data = e.Data.Split(';')[2];

            switch (res)
            {
                case "Flow":
                    // Runtime Flow is shown only for firmware at or below v1.0.72. Newer firmware
                    // gets cal flow from the Cal1 packet instead.
                    if (!FirmwareAbove(72))
                    {
                        cLib.SetTextBox(basicFlowTextBox, data, "f10");
                    }
                    break;
                case "Temp":
                    // Temperature is formatted with six decimals, while pressure is passed through
                    // with no format string.
                    cLib.SetTextBox(basicTempTextBox, data, "f6");
                    break;
                case "Pres":
                    cLib.SetTextBox(basicPressureTextBox, data);
                    break;
            }
        }

        /// <summary>
        /// Puts T1 to T4 replies into the same boxes that Cal1 fields 6 to 9 fill, so whichever
        /// reply arrives last is shown.
        /// </summary>
        public void MathEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string res = e.Data.Split(';')[1];
            string data = e.Data.Split(';')[2];

            switch (res)
            {
                case "T1":
                    cLib.SetTextBox(basicFlowT1TextBox, data);
                    break;

                case "T2":
                    cLib.SetTextBox(basicFlowT2TextBox, data);
                    break;

                case "T3":
                    cLib.SetTextBox(basicFlowT3TextBox, data);
                    break;

                case "T4":
                    cLib.SetTextBox(basicFlowT4TextBox, data);
                    break;
            }
        }

        public void PacketEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            // Handles packet replies by their field 1 header; only FlTm changes the display.
            string[] split1 = e.Data.Split(';');
            string header = split1[1];
            // Fields 2 and 4 are parsed as doubles here, before the switch, so a reply whose
            // fields 2 or 4 are not numeric throws before anything is shown.
            string units = Convert.ToDouble(split1[2]).ToString("f2") + " (" + split1[3] + ") " + Convert.ToDouble(split1[4]).ToString("f2") + " (" + split1[5] + ")";

            switch (header)
            {
                case "FlTm":
                    // Shows fields 3 and 5 joined by ", ".
                    cLib.SetTextBox(basicFlowFlowTempTextBox, split1[3] + ", " + split1[5]);
                    break;
            }
        }


        public void GasEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] split = e.Data.Split(';'); // split response from meter
            // Field 1 looks like "[2]", so character 1 is the digit: '2' - '0' gives 2. Only
            // single-digit slots work, which covers the [0] to [3] requests.
            int gas_i = split[1][1] - '0'; // index of gas being read from meter
            string res = split[2]; // what does the request contain?
            string units = split[3]; // 'res' value
            string qty = null; // extra field which is only set in certain instances
                               // the 'if' statement to invoke it is below.
            if (split.Length == 5)
            {
                qty = split[4];
            }
            switch (res) // switch on 'res' value
            {
                case "Name":
                    // Hands the slot number and gas name to cLib, which places the name in
                    // HordGasNameCB.
                    cLib.SetSelectComboBox(HordGasNameCB, gas_i, units);
                    break;
            }
        }

        #endregion

        #region BUTTON CLICK HANDLERS
        private void basicFlowStartButton_Click(object sender, EventArgs e)
        {
            if (!timer1.Enabled)
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With Poll checked the button starts or stops timed saving; unchecked, it saves one row
        /// now.
        /// </summary>
        private void SaveDataBTN_Click(object sender, EventArgs e)
        {
            double targetFlow;

            if (Poll.Checked == true)
            {
                // When idle, it starts polling, but only after the target flow is present and
                // numeric.
                if (isPolling == 0)
                {
                    if (targFlow.Text == "")
                    {
                        MessageBox.Show("Please enter a Target Flow rate.");
                    }
                    else if (!double.TryParse(targFlow.Text, out targetFlow))
                    {
                        MessageBox.Show("Please enter a numeric Target Flow rate.");
                    }
                    else
                    {
                        // The combo holds seconds, so "2" gives 2000 ms and "300" gives 300000 ms;
                        // text that is not a whole number makes Convert.ToInt16 throw.
                        pollTimer.Interval = Convert.ToInt16(pollInterval.Text) * 1000;
                        SaveDataBTN.Text = "Stop Data Acquire";
                        SaveDataBTN.BackColor = System.Drawing.Color.Red;
                        isPolling = 1;
                        pollTimer.Enabled = true;
                        pollTimer.Start();
                    }
                }
                else
                {
                    // Stops polling and puts the button back to its idle text and colour.
                    SaveDataBTN.Text = "Acquire Data";
                    SaveDataBTN.BackColor = System.Drawing.SystemColors.Control;
                    isPolling = 0;
                    pollTimer.Stop();
                    pollTimer.Enabled = false;
                }
            }
            else
            {
                // Nothing is saved before the first full Cal1 packet.
                if (sPack == null) return;
                // disable the button when save is in process to prevent duplicate clicking
                // the .enable() method is used when this io completed at the end of the process
                SaveDataBTN.Enabled = false;
                // On an empty or non-numeric target the message shows, no row is added, iData does
                // not move, and the button is re-enabled below.
                if (targFlow.Text == "")
                {
                    MessageBox.Show("Please enter a Target Flow rate.");
                }
                else if (!double.TryParse(targFlow.Text, out targetFlow))
                {
                    MessageBox.Show("Please enter a numeric Target Flow rate.");
                }
                else
                {
                    // Always true once sPack is set, since a ';' is appended to every stored
                    // packet.
                    if (sPack.Length > 0)
                    {
                        // Fields 3 to 11 already parsed in meter_PacketCal1Event, so the Convert
                        // calls below work on the same stored values.
                        string[] _packageList = sPack.Split(';');

                        // Subitem order follows the ListView columns and the CSV header: time,
                        // target, cal flow, totalizer, temperature, pressure, raw flow, T1 to T4,
                        // watts, profile, iterations, which makes 14 in all. The time uses a
                        // 12-hour clock with AM/PM.
                        listView1.Items.Add(DateTime.Now.ToString("MM/dd/yy hh:mm:ss tt"));
                        // Target flow is stored with ten decimals, e.g. "12.5" becomes
                        // "12.5000000000".
                        listView1.Items[iList].SubItems.Add(Convert.ToDouble(targFlow.Text).ToString("f10"));
                        // Cal flow and raw flow are taken as displayed, so they follow the
                        // firmware's field choice in meter_PacketCal1Event.
                        listView1.Items[iList].SubItems.Add(basicFlowTextBox.Text);
                        // Totalizer is taken as displayed, from the last Totl reply.
                        listView1.Items[iList].SubItems.Add(totalTB.Text);
                        listView1.Items[iList].SubItems.Add(Convert.ToDouble(_packageList[3]).ToString("f10"));
                        listView1.Items[iList].SubItems.Add(Convert.ToDouble(_packageList[4]).ToString("f10"));
                        listView1.Items[iList].SubItems.Add(RawFlowTB.Text);
                        listView1.Items[iList].SubItems.Add(Convert.ToDouble(_packageList[6]).ToString("f10"));
                        listView1.Items[iList].SubItems.Add(Convert.ToDouble(_packageList[7]).ToString("f10"));
                        listView1.Items[iList].SubItems.Add(Convert.ToDouble(_packageList[8]).ToString("f10"));
                        listView1.Items[iList].SubItems.Add(Convert.ToDouble(_packageList[9]).ToString("f10"));
                        // Watts is field 5 of the packet but goes after T4 to match the column
                        // order.
                        listView1.Items[iList].SubItems.Add(Convert.ToDouble(_packageList[5]).ToString("f10"));
                        listView1.Items[iList].SubItems.Add(Convert.ToDouble(_packageList[10]).ToString("f10"));
                        // Iterations use the default number format with no fixed decimals, e.g.
                        // "7" stays "7".
                        listView1.Items[iList].SubItems.Add(Convert.ToDouble(_packageList[11]).ToString());

                        // Moves to the next row slot only after all 14 values are in place.
                        iList++;
                    }

                    string allCSV = "";

                    // Mono's Directory calls keep backslashes (even with MONO_IOMAP=all) while its file calls
                    // map them, so no row could be written; with the system separator it is C:/FentaVia/640i/Data/.
                    string a = "C:\\FentaVia\\640i\\Data\\".Replace('\\', Path.DirectorySeparatorChar);
                    // Creates the data folder if it is missing; this call is outside the try, so a
                    // failure here is not caught by the save-error message.
                    if (!Directory.Exists(a))
                        Directory.CreateDirectory(a);

                    try
                    {
                        // Single saves always go to CalData-<serial>.csv; only the poll path uses
                        // testID in the name.
                        string tmpPath = a + "CalData-" + SerialNumberTextBox.Text + ".csv";
                        // The header block is written only when the file is new: a settings row,
                        // two blank lines and the column titles with units taken from the labels
                        // at that time. Later unit changes do not rewrite it.
                        if (!File.Exists(tmpPath))
                        {
                            // Create a file to write to.
                            using (StreamWriter sw = File.CreateText(tmpPath))
                            {
                                sw.WriteLine("Serial Number,Gas Type,Pipe Inside Diameter,Calibration Reference Test Body,A2,A3");
                                // SelectedItem is null when no gas is selected, so ToString
                                // throws; the catch below turns that into the save-error message.
                                sw.WriteLine(SerialNumberTextBox.Text + "," + HordGasNameCB.SelectedItem.ToString()
                                    + "," + HordPipeDiameterTextBox.Text + " " + HordPipeDiamUnitsCB.Text + "," + RefCalStationCBX.Text + " " + CalRefSizeTB.Text
                                    + " Inches," + HordMeterConstantsATextBox2.Text + "," + HordMeterConstantsATextBox3.Text);
                                sw.WriteLine("");
                                sw.WriteLine("");
                                sw.WriteLine("DateTime,Target Flow (" + FlowUnitLBL.Text + "),Cal. Flow (" + FlowUnitLBL.Text + "),Totalizer (" + totalLBL.Text + "),Temperature (" + TempUnitLBL.Text + "),Pressure (" + PressUnitLBL.Text + "),Raw Flow (" + rawFlowUnitLBL.Text + "),T1,T2,T3,T4,Watts,Flow Profile,Iterations");
                                sw.Close();
                            }
                        }

                        // Create a file to write to.
                        using (StreamWriter sw = File.AppendText(tmpPath))
                        {
                            allCSV = "";

                            // now the rows also from the ListView control
                            allCSV = "";
                            // Joins the 14 subitems of row iData with commas, with no comma before
                            // the first.
                            for (int i = 0; i < 14; i++)
                            {
                                if (allCSV == "")
                                {
                                    allCSV = listView1.Items[iData].SubItems[i].Text;
                                }
                                else
                                {
                                    allCSV = allCSV + "," + listView1.Items[iData].SubItems[i].Text;
                                }
                            }
                            sw.WriteLine(allCSV);
                            // Close the file
                            sw.Close();

                        }
                    }
                    catch
                    {
                        // Shown for any failure inside the try, including a file held open
                        // elsewhere.
                        MessageBox.Show("Unable to save data. Please make sure data file is not currently open.");
                    }

                    // Advances even when the write failed, so a failed row stays only in the
                    // ListView and is not retried; this keeps iData equal to iList.
                    iData++;
                }

                // reenable the button for the data Save
                SaveDataBTN.Enabled = true;
            }
        }

        /// <summary>
        /// Sets units and the gas choice from User replies, with field 2 holding a list index.
        /// </summary>
        public void UserEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] split = e.Data.Split(';'); // split response from meter
            string res = split[1]; // what does the request contain?
            string units = split[2]; // 'res' value

            switch (res)
            {
                case "Gasi":
                    cLib.SetTextBox(HordUserSelectedGasIndexTextBox, units);
                    // The gas index selects the matching entry in HordGasNameCB; non-numeric text
                    // makes Convert.ToInt16 throw.
                    cLib.SetSelectedIndexComboBox(HordGasNameCB, Convert.ToInt16(units));
                    break;

                case "Guni":
                    // The flow-unit index also selects the totalizer unit, whose list repeats each
                    // volume unit five times, once per time base. For example, index 2 (SCFH)
                    // selects "SCF" and index 17 (NM3/hr) selects "NM3".
                    cLib.SetSelectComboBoxIndex(HordUserGasUnitCB, Convert.ToInt16(units));
                    cLib.SetSelectComboBoxIndex(HordTotalizerUnitsCB, Convert.ToInt16(units));
                    cLib.SetTextLabel(FlowUnitLBL, cLib.GetComboItem(HordUserGasUnitCB));
                    cLib.SetTextLabel(totalLBL, cLib.GetComboItem(HordTotalizerUnitsCB));
                    // Same test as FirmwareAbove(73), which also decides the raw flow field in
                    // meter_PacketCal1Event: "v1.0.74" labels raw flow in the user gas unit, and
                    // "v1.0.73" labels it SMPS.
                    if ((Convert.ToInt16(MainMenu.iFirm.Split('.')[0].Replace("v", "")) > 1)
                        || (MainMenu.iFirm.Split('.')[0] == "v1" && Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) > 0) ||
                        MainMenu.iFirm.Split('.')[0] == "v1" && MainMenu.iFirm.Split('.')[1] == "0" && Convert.ToInt16(MainMenu.iFirm.Split('.')[2]) > 73)
                    {
                        cLib.SetTextLabel(rawFlowUnitLBL, cLib.GetComboItem(HordUserGasUnitCB));
                    }
                    else
                    {
                        cLib.SetTextLabel(rawFlowUnitLBL, "SMPS");
                    }
                    break;

                case "Temi":
                    // Temperature and pressure indices select from the designer lists (F, C, K, R
                    // and Psia to MM H2O G), and the label then copies the selected text.
                    cLib.SetSelectComboBoxIndex(HordUserTempUnitCB, Convert.ToInt16(units));
                    cLib.SetTextLabel(TempUnitLBL, cLib.GetComboItem(HordUserTempUnitCB));
                    break;

                case "Prsi":
                    cLib.SetSelectComboBoxIndex(HordUserPressureUnitCB, Convert.ToInt16(units));
                    cLib.SetTextLabel(PressUnitLBL, cLib.GetComboItem(HordUserPressureUnitCB));
                    break;
                default:
                    // Any other User reply is shown in a message box for the operator.
                    DialogResult dr = MessageBox.Show(e.Data, "Unhandled User Event", MessageBoxButtons.OK);
                    break;

            }
        }


        /// <summary>
        /// Puts the Srnm reply into the serial number box, which also names the CSV file.
        /// </summary>
        public void InfoEventGenericParser(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string res = e.Data.Split(';')[1];
            string data = e.Data.Split(';')[2];

            switch (res)
            {
                case "Srnm":
                    cLib.SetTextBox(SerialNumberTextBox, data);
                    break;

            }
        }

        /// <summary>
        /// Shows the pipe diameter and selects its unit from the Duid reply.
        /// </summary>
        public void PipeEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] split = e.Data.Split(';'); // split response from meter
            string header = split[1];
            string response = split[2]; // 'res' value

            switch (header)
            {
                case "Diam":
                    cLib.SetTextBox(HordPipeDiameterTextBox, response);
                    break;
                case "Duid":
                    cLib.SetTextBox(HordPipeDiamUnitsIndexTextBox, response);
                    // The index selects from the In, Ft, mm, M list, e.g. 2 selects "mm".
                    cLib.SetSelectComboBoxIndex(HordPipeDiamUnitsCB, Convert.ToInt16(response));
                    break;
                default:
                    DialogResult dr = MessageBox.Show(e.Data, "Unhandled Tchn Event", MessageBoxButtons.OK);
                    break;
            }
        }
        /// <summary>
        /// A replies carry the slot in field 2 and the value in field 3, so the indices shift for
        /// that header.
        /// </summary>
        public void ConstantsEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string tmpA = "";

            string[] split = e.Data.Split(';');
            string tmpHeader = split[1];
            string tmpResponse = split[2];
            // For other headers field 2 is the value and tmpA stays empty.
            if (tmpHeader == "A")
            {
                tmpA = split[2];
                tmpResponse = split[3];
            }

            switch (tmpHeader)
            {
                case "A":
                    switch (tmpA)
                    {
                        // Slot [1] fills the A2 box and slot [2] the A3 box; every other slot is
                        // not shown.
                        case "[1]":
                            cLib.SetTextBox(HordMeterConstantsATextBox2, tmpResponse);
                            break;
                        case "[2]":
                            cLib.SetTextBox(HordMeterConstantsATextBox3, tmpResponse);
                            break;
                    }
                    break;

                // A header other than A shows the raw reply in a message box.
                default:
                    DialogResult dr = MessageBox.Show(e.Data, "Unhandled Tchn Event", MessageBoxButtons.OK);
                    break;

            }

        }
        /// <summary>
        /// Puts a Prof reply into the flow profile box, which Cal1 field 10 also writes.
        /// </summary>
        public void SplineEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            var split = e.Data.Split(';');
            int index = split[1][1] - '0';
            string res = split[2];
            var valueStr = split[3];

            switch (res)
            {
                case "Prof":
                    cLib.SetTextBox(splineProfileTB, valueStr);
                    break;
                default:
                    DialogResult dr = MessageBox.Show(e.Data, "Unhandled Spline Event", MessageBoxButtons.OK);
                    break;
            }
        }
        #endregion

        #region COMBO BOX HANDLERS

        /// <summary>
        /// Copies the gas choice to selectedGasComboBox; both lists have four entries, so slots 0
        /// to 3 line up.
        /// </summary>
        private void HordGasNameCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            gasIndex = HordGasNameCB.SelectedIndex;
            selectedGasComboBox.SelectedIndex = gasIndex;
        }
        #endregion

        #region ON LOAD HANDLERS
        private void BasicFlow_Load(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Stations 0 and 1 fill the reference size; any other choice, including typed text (index
        /// -1), clears it. The value is saved to the CSV followed by " Inches".
        /// </summary>
        private void RefCalStationCBX_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (RefCalStationCBX.SelectedIndex == 0)
            {
                CalRefSizeTB.Text = "4.026";
            }
            else if (RefCalStationCBX.SelectedIndex == 1)
            {
                CalRefSizeTB.Text = "4.026";
            }
            else
            {
                CalRefSizeTB.Text = "";
            }
        }

        private void BasicFlow_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void BasicFlow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // remove all of the event handlers to prevent them from trying to write to a
            // control that no longer exists
            SplineEventParser.getInstance().SplineProfEvent -= new MeterDelegate(SplineEventHandler);
            RuntimeEventParser.getInstance().RuntimeFlowEvent -= new MeterDelegate(RuntimeEventHandler);
            RuntimeEventParser.getInstance().RuntimePresEvent -= new MeterDelegate(RuntimeEventHandler);
            RuntimeEventParser.getInstance().RuntimeTempEvent -= new MeterDelegate(RuntimeEventHandler);

            MeterConstantsEventParser.getInstance().MeterConstantsAEvent -= new MeterDelegate(ConstantsEventHandler);
            MeterConstantsEventParser.getInstance().MeterConstantsCEvent -= new MeterDelegate(ConstantsEventHandler);

            MathEventParser.getInstance().MathT1Event -= new MeterDelegate(MathEventHandler);
            MathEventParser.getInstance().MathT2Event -= new MeterDelegate(MathEventHandler);
            MathEventParser.getInstance().MathT3Event -= new MeterDelegate(MathEventHandler);
            MathEventParser.getInstance().MathT4Event -= new MeterDelegate(MathEventHandler);

            UserEventParser.getInstance().UserGasiEvent -= new MeterDelegate(UserEventHandler);

            GasEventParser.getInstance().GasNameEvent -= new MeterDelegate(GasEventHandler);

            PacketEventParser.getInstance().PacketFlTmEvent -= new MeterDelegate(PacketEventHandler);
            PacketEventParser.getInstance().PacketPlt1Event -= new MeterDelegate(meter_PacketPlot1Event);
            PacketEventParser.getInstance().PacketCal1Event -= new MeterDelegate(meter_PacketCal1Event);

            InfoEventParser.getInstance().InfoSerialNumberEvent -= new MeterDelegate(InfoEventGenericParser);

            PipeEventParser.getInstance().PipeDiamEvent -= new MeterDelegate(PipeEventHandler);
            PipeEventParser.getInstance().PipeDuidEvent -= new MeterDelegate(PipeEventHandler);
            UserEventParser.getInstance().UserGuniEvent -= new MeterDelegate(UserEventHandler);
            UserEventParser.getInstance().UserTemiEvent -= new MeterDelegate(UserEventHandler);
            UserEventParser.getInstance().UserPrsiEvent -= new MeterDelegate(UserEventHandler);

            MathEventParser.getInstance().MathMthrEvent -= new MeterDelegate(meter_MthrEvent);
            TotalizerEventParser.getInstance().TotalizerTotlEvent -= new MeterDelegate(TotalizerEventHandler);

            // Looks up the open form named MainMenu and enables it; if none is open the indexer
            // returns null and this line throws.
            System.Windows.Forms.Application.OpenForms["MainMenu"].Enabled = true;
        }

        private void ReturnBTN_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which detaches every handler before the controls go
            // away.
            Close();
        }


        /*
         * timer tick event.
         * This will update the 'RunTime' page information
         */
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Every 2 seconds this asks for the totalizer and a Cal1 packet; the replies refresh
            // the display and sPack, but nothing is saved here.
            mt.ReadMeter("Totz", ";Totl");
            mt.ReadMeter("Pack", ";Cal1");
        }

        private void selectedGasComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void selectedGasLabel_Click(object sender, EventArgs e)
        {

        }

        private void Save_Click(object sender, EventArgs e)
        {

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label18_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Shows the Totl reply; both save paths copy this box into their rows.
        /// </summary>
        public void TotalizerEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] split = e.Data.Split(';'); // split response from meter
            string header = split[1];
            string response = split[2]; // 'res' value

            switch (header)
            {
                case "Totl":
                    cLib.SetTextBox(totalTB, response);
                    break;
                default:
                    // Any other header shows the raw reply in a message box.
                    DialogResult dr = MessageBox.Show(e.Data, "Unhandled User Event", MessageBoxButtons.OK);
                    break;
            }
        }
        /// <summary>
        /// Runs once per poll interval while polling is on and saves one row, the same way a single
        /// save does.
        /// </summary>
        private void pollTimer_Tick(object sender, EventArgs e)
        {
            // Handle the data saving button event. Nothing is saved before the first full Cal1
            // packet.
            if (sPack == null) return;
            if (sPack.Length > 0)
            {
                string[] _packageList = sPack.Split(';');

                // Unlike the button path, the time uses the default DateTime format of the current
                // culture.
                listView1.Items.Add(DateTime.Now.ToString());
                listView1.Items[iList].SubItems.Add(Convert.ToDouble(targFlow.Text).ToString("f10"));
                listView1.Items[iList].SubItems.Add(basicFlowTextBox.Text);
                listView1.Items[iList].SubItems.Add(totalTB.Text);
                listView1.Items[iList].SubItems.Add(Convert.ToDouble(_packageList[3]).ToString("f10"));
                listView1.Items[iList].SubItems.Add(Convert.ToDouble(_packageList[4]).ToString("f10"));
                listView1.Items[iList].SubItems.Add(RawFlowTB.Text);
                listView1.Items[iList].SubItems.Add(Convert.ToDouble(_packageList[6]).ToString("f10"));
                listView1.Items[iList].SubItems.Add(Convert.ToDouble(_packageList[7]).ToString("f10"));
                listView1.Items[iList].SubItems.Add(Convert.ToDouble(_packageList[8]).ToString("f10"));
                listView1.Items[iList].SubItems.Add(Convert.ToDouble(_packageList[9]).ToString("f10"));
                listView1.Items[iList].SubItems.Add(Convert.ToDouble(_packageList[5]).ToString("f10"));
                listView1.Items[iList].SubItems.Add(Convert.ToDouble(_packageList[10]).ToString("f10"));
                listView1.Items[iList].SubItems.Add(Convert.ToDouble(_packageList[11]).ToString());

                iList++;
            }

            string allCSV = "";

            // Mono's Directory calls keep backslashes (even with MONO_IOMAP=all) while its file calls
            // map them, so no row could be written; with the system separator it is C:/FentaVia/640i/Data/.
            string a = "C:\\FentaVia\\640i\\Data\\".Replace('\\', Path.DirectorySeparatorChar);
            // Creates the data folder outside the try, the same as in the button path.
            if (!Directory.Exists(a))
                Directory.CreateDirectory(a);

            try
            {
                string tmpPath;
                // A non-empty test ID names the file "<testID>-<serial>.csv", e.g.
                // "run1-<serial>.csv"; otherwise rows go to the same CalData file as single saves.
                if (testID.Text.Length > 0)
                {
                    tmpPath = a + testID.Text + "-" + SerialNumberTextBox.Text + ".csv";
                }
                else
                {
                    tmpPath = a + "CalData-" + SerialNumberTextBox.Text + ".csv";
                }

                // The header is written only for a new file, so a new test ID starts a new file
                // with its own header.
                if (!File.Exists(tmpPath))
                {
                    // Create a file to write to.
                    using (StreamWriter sw = File.CreateText(tmpPath))
                    {
                        sw.WriteLine("Serial Number,Gas Type,Pipe Inside Diameter,Calibration Reference Test Body,A2,A3");
                        sw.WriteLine(SerialNumberTextBox.Text + "," + HordGasNameCB.SelectedItem.ToString()
                            + "," + HordPipeDiameterTextBox.Text + " " + HordPipeDiamUnitsCB.Text + "," + RefCalStationCBX.Text + " " + CalRefSizeTB.Text
                            + " Inches," + HordMeterConstantsATextBox2.Text + "," + HordMeterConstantsATextBox3.Text);
                        sw.WriteLine("");
                        sw.WriteLine("");
                        sw.WriteLine("DateTime,Target Flow (" + FlowUnitLBL.Text + "),Cal. Flow (" + FlowUnitLBL.Text + "),Totalizer (" + totalLBL.Text + "),Temperature (" + TempUnitLBL.Text + "),Pressure (" + PressUnitLBL.Text + "),Raw Flow (" + rawFlowUnitLBL.Text + "),T1,T2,T3,T4,Watts,Flow Profile,Iterations");
                        sw.Close();
                    }
                }

                // Create a file to write to.
                using (StreamWriter sw = File.AppendText(tmpPath))
                {
                    allCSV = "";

                    // now the rows also from the ListView control
                    allCSV = "";
                    // Writes the row just added; iData and iList move together, one step per tick.
                    for (int i = 0; i < 14; i++)
                    {
                        if (allCSV == "")
                        {
                            allCSV = listView1.Items[iData].SubItems[i].Text;
                        }
                        else
                        {
                            allCSV = allCSV + "," + listView1.Items[iData].SubItems[i].Text;
                        }
                    }
                    sw.WriteLine(allCSV);
                    // Close the file
                    sw.Close();

                }
            }
            catch
            {
                MessageBox.Show("Unable to save data. Please make sure data file is not currently open.");
            }

            // Advances even after a failed write, the same as in the button path.
            iData++;
        }

        private void label20_Click(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }


        protected override void Dispose(bool disposing)
        {
            // Turns timer1 off first, so no Tick sends more meter requests while the form is being
            // torn down.
            timer1.Enabled = false;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
