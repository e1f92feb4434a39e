/*
 * Shows a flow meter's replies on this diagnostics form and drives its output and relay tests.
 * Parser instances raise events whose Data is a semicolon-separated reply, and each handler splits
 * it, picks a command from a fixed field and writes the value into controls through cLib helpers.
 * Button handlers send commands with mt.WriteMeter, ask the operator for a meter reading, store it
 * in string fields such as sFlow4, and set the output back to 0. timerFlow_Tick polls runtime,
 * packet and math values, then TempValidation works out temperature differences from the boxes
 * that MathEventHandler fills. On close, the form unsubscribes every handler, stops the timers,
 * closes the progress windows and re-enables MainMenu.
 */
using System;
using static I640RS232.RS232;
using System.Drawing;
using System.Windows.Forms;
using I640RS232;
using Microsoft.VisualBasic;
using FentaVia.EventSupport;
using System.Data.Linq;
using System.Linq;

namespace FentaVia.Validator {
	public partial class MeterDiagnostics : Form {
		#region Delegate functions to handle events
		/// <summary>
		/// Field 0 of the reply is ignored, field 1 is the command and field 2 the value. For
		/// example, "U;Guni;3" selects index 3 in the gas unit combo. A reply with fewer than three
		/// fields throws IndexOutOfRangeException. A non-numeric value for Guni, Temi, Prsi or Gasi
		/// throws from Convert.ToInt16.
		/// </summary>
		public void UserEventHandler(object sender, MeterEventArgs e) {
			string[] parts;
			string command = "";
			string value = "";
			parts = e.Data.Split(';');
			command = parts[1];
			value = parts[2];
			switch (command) {
				// The index is set before GetComboItem reads the selection, so sFlow gets the text
				// of the new unit and not the previous one. The Temi and Prsi cases fill sTemp and
				// sPress the same way.
				case "Guni":
					cLib.SetSelectComboBoxIndex(HordUserGasUnitCB, System.Convert.ToInt16(value));
					sFlow = cLib.GetComboItem(HordUserGasUnitCB);
					break;
				case "Temi":
					cLib.SetSelectComboBoxIndex(HordUserTempUnitCB, System.Convert.ToInt16(value));
					sTemp = cLib.GetComboItem(HordUserTempUnitCB);
					break;
				case "Prsi":
					cLib.SetSelectComboBoxIndex(HordUserPressureUnitCB, System.Convert.ToInt16(value));
					sPress = cLib.GetComboItem(HordUserPressureUnitCB);
					break;
				// The meter's value goes into the index text box and HordGasNameCB only. The four
				// gas combos and four full-scale combos are set to the fixed indexes 0 to 3,
				// whatever gas the meter reports.
				case "Gasi":
					cLib.SetTextBox(HordUserSelectedGasIndexTextBox, value);
					cLib.SetSelectedIndexComboBox(AirGasCB, System.Convert.ToInt16(0));
					cLib.SetSelectedIndexComboBox(MethaneGasCB,System.Convert.ToInt16(1));
					cLib.SetSelectedIndexComboBox(ArgonGasCB,System.Convert.ToInt16(2));
					cLib.SetSelectedIndexComboBox(CarbonDioxideCB,System.Convert.ToInt16(3));
					cLib.SetSelectedIndexComboBox(AirFullScaleCB,System.Convert.ToInt16(0));
					cLib.SetSelectedIndexComboBox(MethaneFullScaleCB,System.Convert.ToInt16(1));
					cLib.SetSelectedIndexComboBox(ArgonFullScaleCB,System.Convert.ToInt16(2));
					cLib.SetSelectedIndexComboBox(CarbonDioxideFullScaleCB,System.Convert.ToInt16(3));
					cLib.SetSelectedIndexComboBox(HordGasNameCB, System.Convert.ToInt16(value));
					break;
				// Any command the switch does not list is shown in a modal box with the raw reply
				// text, and the form is left unchanged.
				default:
					DialogResult result = MessageBox.Show(e.Data, "Unhandled User Event", MessageBoxButtons.OK);
					break;
			}
			return;
		}

		/// <summary>
		/// The reply layout differs from the other handlers: field 1 carries the gas number as its
		/// second character, field 2 is the command and field 3 the value. A reply with fewer than
		/// four fields throws IndexOutOfRangeException.
		/// </summary>
		public void GasEventHandler(object sender, MeterEventArgs e) {
			string[] parts;
			string command = "";
			string value = "";
			string value2 = "";
			int gasIndex = 0;
			parts = e.Data.Split(';');
			// Subtracting 48, the character code of '0', turns a digit into its number. For
			// example, "G2" gives gasIndex 2. Only one digit is read, so a gas number of 10 or
			// more would come out as 1.
			gasIndex = parts[1][1] - 48;
			command = parts[2];
			value = parts[3];
			if (parts.Length == 5) {
				value2 = parts[4];
			}
			switch (command) {
				case "Name":
					cLib.SetSelectComboBox(HordGasNameCB, gasIndex, value);
					cLib.SetSelectComboBox(AirGasCB, gasIndex, value);
					cLib.SetSelectComboBox(MethaneGasCB, gasIndex, value);
					cLib.SetSelectComboBox(ArgonGasCB, gasIndex, value);
					cLib.SetSelectComboBox(CarbonDioxideCB, gasIndex, value);
					break;
				case "Flsc":
					// FullscaleTextBox is updated only for the gas currently selected in
					// MainMenu.gasIndex. Substring(0, 14) needs a value of at least 14 characters;
					// a shorter value throws ArgumentOutOfRangeException before the combos are
					// updated.
					if (gasIndex == MainMenu.gasIndex) {
						cLib.SetTextBox(FullscaleTextBox, value.Substring(0, 14));
					}
					cLib.SetSelectComboBox(AirFullScaleCB, gasIndex, value);
					cLib.SetSelectComboBox(MethaneFullScaleCB, gasIndex, value);
					cLib.SetSelectComboBox(ArgonFullScaleCB, gasIndex, value);
					cLib.SetSelectComboBox(CarbonDioxideFullScaleCB, gasIndex, value);
					break;
			}
			return;
		}
		/// <summary>
		/// Enab turns any value other than "0" into "1". For example, "P;Enab;2" stores "1".
		/// RuntimeEventHandler reads showPressure to decide whether a pressure reading may be
		/// shown.
		/// </summary>
		public void PressureChannelEventHandler(object sender, MeterEventArgs e) {
			string command = e.Data.Split(';')[1];
			string value = e.Data.Split(';')[2];

			switch (command) {
				case "Enab":
					showPressure = value == "0" ? "0" : "1";
					// Once pressure is switched off, the "Not Active" text stays, because
					// RuntimeEventHandler writes Pres only while showPressure is "1".
					if (showPressure == "0") cLib.SetTextBox(basicPressureTextBox, "Not Active");
					break;
				case "Xdcr":
					cLib.SetTextBox(pressureXDCRFullscaleTB, value);
					break;
			}
		}
		/// <summary>
		/// Field 2 is the channel letter V, F, T or P, the same letters that inputBox_KeyPress and
		/// the test buttons send after ";Dacs;". Field 3 is shown with format f0. Any other letter
		/// is ignored.
		/// </summary>
		private void meter_CalibrationDacSetEvent(object sender, MeterEventArgs e) {
			string[] dataParts;
			dataParts = e.Data.Split(';');
			switch (dataParts[2]) {
				case "V":
					cLib.SetTextBox(velocityDacBox, dataParts[3], "f0");
					break;
				case "F":
					cLib.SetTextBox(flowDacBox, dataParts[3], "f0");
					break;
				case "T":
					cLib.SetTextBox(temperatureDacBox, dataParts[3], "f0");
                    break;
				case "P":
					cLib.SetTextBox(pressureDacBox, dataParts[3], "f0");
					break;

			}
		}

		/// <summary>
		/// One handler serves the four output boxes and T1WattsTB, and it chooses the command by
		/// the control's Name string, so renaming a control in the designer makes its case stop
		/// matching. The text turns black on each key. When cLib.SendInput(e) returns false, the
		/// text turns red and nothing is sent.
		/// </summary>
		private void inputBox_KeyPress(object sender, KeyPressEventArgs e) {
			TextBox inputTextBox;
			bool valueChanged = false;

			inputTextBox = (TextBox)sender;
			inputTextBox.ForeColor = Color.Black;
			if (cLib.SendInput(e)) {
				switch (inputTextBox.Name) {
					case "velocityDacBox":
						// The written text is sent exactly as typed. For example, typing "2.5"
						// sends "Util" with ";Dacs;V;2.5".
						mt.WriteMeter("Util", ";Dacs;V;" + this.velocityDacBox.Text);
						break;
					case "flowDacBox":
						mt.WriteMeter("Util", ";Dacs;F;" + this.flowDacBox.Text);
						break;
					case "temperatureDacBox":
						mt.WriteMeter("Util", ";Dacs;T;" + this.temperatureDacBox.Text);
                        break;
					case "pressureDacBox":
						mt.WriteMeter("Util", ";Dacs;P;" + this.pressureDacBox.Text);
						break;
					case "T1WattsTB":
						// T1 watts is a float, the user can send a weird character
						double x = 0;
						// Only text that double.TryParse accepts is sent. Otherwise the box is
						// reset to "0.0" and the meter is not written.
						if (double.TryParse(T1WattsTB.Text, out x)) { 
							mt.WriteMeter("Info", ";T1wt;" + T1WattsTB.Text);
						} else {
							MessageBox.Show("Invalid entry for Reference Flow Watts!");
							T1WattsTB.Text = "0.0";
						}
						break; 
				}
			} else {
				inputTextBox.ForeColor = Color.Red;
			}
		}

		/// <summary>
		/// Field 6 of the plot packet is the watts value. It is kept raw in sWatts and shown with
		/// format f1. The empty catch means a short packet, or any exception from SetTextBox,
		/// leaves the display unchanged instead of failing inside the event.
		/// </summary>
		private void meter_PacketPlot1Event(object sender, MeterEventArgs e) {
			try {
				string[] dataParts;

				dataParts = e.Data.Split(';');
				sWatts = dataParts[6];
				cLib.SetTextBox(wattsTB, dataParts[6], "f1", "");
			} catch {
			}
		}
		/// <summary>
		/// Flow is formatted by MainMenu.SigFig. Temperature goes into two boxes, one with f0 and
		/// one with f2, so a value of 70.456 shows as 70 and 70.46. Pressure is written only while
		/// PressureChannelEventHandler has set showPressure to "1".
		/// </summary>
		public void RuntimeEventHandler(object sender, MeterEventArgs e) {
			string command = e.Data.Split(';')[1];
			string value = e.Data.Split(';')[2];

			switch (command) {
				case "Flow":
					cLib.SetTextBox(basicFlowTextBox, MainMenu.SigFig(value));
					break;
				case "Temp":
					cLib.SetTextBox(basicTempTextBox, value, "f0");
					cLib.SetTextBox(TempTextBox, value, "f2");
					break;
				case "Pres":
					if (showPressure == "1") cLib.SetTextBox(basicPressureTextBox, value, "f2");
					break;
			}
		}
		/// <summary>
		/// Each of T1 to T4 goes into its own box with format f0. TempValidation later converts the
		/// T2, T3 and T4 boxes back to numbers on each timer tick.
		/// </summary>
		public void MathEventHandler(object sender, MeterEventArgs e) {
			string command = e.Data.Split(';')[1];
			string value = e.Data.Split(';')[2];

			switch (command) {
				case "T1":
					cLib.SetTextBox(basicFlowT1TextBox, value, "f0");
					break;
				case "T2":
					cLib.SetTextBox(basicFlowT2TextBox, value, "f0");
					break;
				case "T3":
					cLib.SetTextBox(basicFlowT3TextBox, value, "f0");
					break;
				case "T4":
					cLib.SetTextBox(basicFlowT4TextBox, value, "f0");
					break;
			}
		}

		public void PacketEventHandler(object sender, MeterEventArgs e) {
			string[] parts;
			string command = "";
			string value = "";
			string[] tempPart;
			tempPart = e.Data.Split(';');
			command = tempPart[1];
			value = Convert.ToDouble(tempPart[2]).ToString("f2") + " (" + tempPart[3] + ") " + Convert.ToDouble(tempPart[4]).ToString("f2")
				+ " (" + tempPart[5] + ")";
			parts = e.Data.Split(';');
            switch (command)
            {
                // Field 5 is the temperature unit and field 3 the flow unit. For example, parts[5]
                // = "F" gives the labels "°F" and "TEMPERATURE: °F".
                case "FlTm":
                    cLib.SetTextLabel(AmbTempUnitsLBL, "°" + parts[5]);
                    cLib.SetTextLabel(TemperatureUnitsLBL, "°" + parts[5]);
                    cLib.SetTextLabel(TempUnitsLBL, "TEMPERATURE: °" + parts[5]);
                    cLib.SetTextLabel(FlowActualLBL, "FLOW: " + parts[3]);
                    cLib.SetTextLabel(FlowUnitsLBL, parts[3]);
                    break;
            }
		}

		/// <summary>
		/// Each of the ten commands fills one box. The 4 mA and 20 mA boxes are the setpoints that
		/// the test buttons later send with ";Dacs;". Unknown commands are shown in a modal box.
		/// </summary>
		public void OutDacEventHandler(object sender, MeterEventArgs e) {
			string command = e.Data.Split(';')[1];
			string value = e.Data.Split(';')[2];

			switch (command) {
				case "Flw4":
					cLib.SetTextBox(HordOutDacFlow420TextBox, value);
					break;
				case "Flw2":
					cLib.SetTextBox(HordOutDacFlow20TextBox, value);
					break;
				case "Prs4":
					cLib.SetTextBox(HordOutDacPressure420TextBox, value);
					break;
				case "Prs2":
					cLib.SetTextBox(HordOutDacPressure20TextBox, value);
					break;
				case "Tmp4":
					cLib.SetTextBox(HordOutDacTemp420TextBox, value);
					break;
				case "Tmp2":
					cLib.SetTextBox(HordOutDacTemp20TextBox, value);
					break;
				case "Prsl":
					cLib.SetTextBox(HordOutDacPressureLow, value);
					break;
				case "Prsh":
					cLib.SetTextBox(HordOutDacPressureHigh, value);
					break;
				case "Tmpl":
					cLib.SetTextBox(HordOutDacTempLow, value);
					break;
				case "Tmph":
					cLib.SetTextBox(HordOutDacTempHigh, value);
					break;
				default:
					DialogResult result = MessageBox.Show(e.Data, "Unhandled Odac Event", MessageBoxButtons.OK);
					break;

			}
		}
		#endregion
		private void basicFlowStartButton_Click(System.Object sender, System.EventArgs e) {
		}
		/// <summary>
		/// Index 0 sends ";Test;0" and index 1 runs the pulse test. Any other index, such as -1
		/// when the selection is cleared, sends nothing. The Yes/No box blocks while the relay is
		/// being tested, and the answer checks one of the passed or failed boxes and unchecks and
		/// greys the other. The test is then switched off whatever the answer was.
		/// </summary>
		private void forceTotalizerRelayCB_SelectedIndexChanged(object sender, EventArgs e) {
			if (forceTotalizerRelayCB.SelectedIndex == 0) {
				mt.WriteMeter("Totz", ";Test;" + forceTotalizerRelayCB.SelectedIndex.ToString());
			}
			if (forceTotalizerRelayCB.SelectedIndex == 1) {
				this.mt.WriteMeter("Totz", ";Test;1");
				DialogResult question = MessageBox.Show("Please wait while flow meter is updating for totalizer test, maximum wait is one minute or less before totalizer will start to count.\r" +
					"  \r\r" + "Is the Totalizer Pulse Working?", "Totalizer Relay Pulse Test", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if (question == DialogResult.Yes) {
					this.ToatalizerPassedChkBox.Checked = true;
					this.ToatalizerPassedChkBox.BackColor = Color.LawnGreen;
					this.ToatalizerFailedChkBox.BackColor = Color.LightGray;
					this.ToatalizerFailedChkBox.Checked = false;
				}
				if (question == DialogResult.No) {
					this.ToatalizerFailedChkBox.Checked = true;
					this.ToatalizerFailedChkBox.BackColor = Color.Red;
					this.ToatalizerPassedChkBox.BackColor = Color.LightGray;
					this.ToatalizerPassedChkBox.Checked = false;
				}
				//WRITE 0 TO METER
				mt.WriteMeter("Totz", ";Test;0");
			}
		}
		/// <summary>
		/// The flow output is driven to the setpoint that OutDacEventHandler placed in
		/// HordOutDacFlow420TextBox. The operator's reading is collected through the blocking
		/// InputBox, and the output is returned to 0 at the end on both the valid and the invalid
		/// path. A cancelled prompt returns an empty string, which fails TryParse and shows the
		/// invalid message.
		/// </summary>
		private void testFlow4BT_Click(object sender, EventArgs e) {
			mt.WriteMeter("Util", ";Dacs;F;" + this.HordOutDacFlow420TextBox.Text);
			string reading = Interaction.InputBox("Enter the current output reading from your DVM for flow 4mA test.", "Flow 4mA Validation", "");
			decimal readingValue;
			// The reading is normalised to three decimals using the current culture. For example,
			// "4.0123" becomes "4.012" and "3.99" becomes "3.990".
			reading = decimal.TryParse(reading, out readingValue) ? readingValue.ToString("f3") : "";
			// Cutting to five characters keeps a reading such as "3.998" whole. A larger entry
			// such as "12.5" first becomes "12.500" and is then cut to "12.50".
			Flow4mAtb.Text = reading.Length > 5 ? reading.Substring(0, 5) : reading;
			if (Flow4mAtb.Text == "" || !isStrFloat(Flow4mAtb.Text)) {
				MessageBox.Show("The Flow 4mA output reading is invalid!");
				Flow4mAtb.Text = "";
			} else {
				sFlow4 = Convert.ToDecimal(Flow4mAtb.Text).ToString("f3");

				// The progress window is created with 5 steps and is incremented five times around
				// CancelYesNo. All of this runs on the UI thread within the click handler.
				thisProg = new Progress(5, "Testing Flow 4 mA...");
				thisProg.Show();
				thisProg.Increment();
				thisProg.Increment();
				thisProg.Increment();
				CancelYesNo();
				thisProg.Increment();
				thisProg.Increment();
				thisProg.Close();
			}
			mt.WriteMeter("Util", ";Dacs;F;0");
		}

	/// <summary>
	/// Within one call, the form's DialogResult goes from Cancel to OK and PressureDiffTB goes from
	/// GreenYellow to White with nothing in between. The state left behind is DialogResult OK and a
	/// white PressureDiffTB.
	/// </summary>
	private void CancelYesNo() {
		this.DialogResult = DialogResult.Cancel;
		PressureDiffTB.BackColor = Color.GreenYellow;
		this.DialogResult = DialogResult.OK;
		PressureDiffTB.BackColor = Color.White;
	}

	/// <summary>
	/// This follows the same sequence as testFlow4BT_Click, using the 20 mA flow setpoint and a
	/// six-character limit. The limit keeps a reading such as "20.013" whole, where five characters
	/// would cut it to "20.01". The result goes into sFlow20.
	/// </summary>
	private void testFlow20BT_Click(object sender, EventArgs e) {
		mt.WriteMeter("Util", ";Dacs;F;" + this.HordOutDacFlow20TextBox.Text);
		string reading = Interaction.InputBox("Enter the current output reading from your DVM for flow 20mA test.", "Flow 20mA Validation", "");
		decimal readingValue;
		reading = decimal.TryParse(reading, out readingValue) ? readingValue.ToString("f3") : "";
		Flow20mAtb.Text = reading.Length > 6 ? reading.Substring(0, 6) : reading;
		if (Flow20mAtb.Text == "" || !isStrFloat(Flow20mAtb.Text)) {
			MessageBox.Show("The Flow 20mA output reading is invalid!");
		} else {
			sFlow20 = Convert.ToDecimal(Flow20mAtb.Text).ToString("f3");

			thisProg = new Progress(5, "Testing Flow 20 mA...");
			thisProg.Show();
			thisProg.Increment();
			thisProg.Increment();
			thisProg.Increment();
			CancelYesNo();
			thisProg.Increment();
			thisProg.Increment();
			thisProg.Close();
		}
		mt.WriteMeter("Util", ";Dacs;F;0");
	}

	/// <summary>
	/// This follows the same sequence on the pressure output, channel letter P. It sends the 4 mA
	/// pressure setpoint, stores the reading in sPress4 and sets P back to 0.
	/// </summary>
	private void testPressure4BT_Click(object sender, EventArgs e) {
		mt.WriteMeter("Util", ";Dacs;P;" + this.HordOutDacPressure420TextBox.Text);
		string reading = Interaction.InputBox("Enter the current output reading from your DVM for Pressure 4mA test.", "Pressure 4mA Validation", "");
		decimal readingValue;
		reading = decimal.TryParse(reading, out readingValue) ? readingValue.ToString("f3") : "";
		Pressure4mAtb.Text = reading.Length > 5 ? reading.Substring(0, 5) : reading;
		if (Pressure4mAtb.Text == "" || !isStrFloat(Pressure4mAtb.Text)) {
			MessageBox.Show("The Pressure 4mA output reading is invalid!");
		} else {
			sPress4 = Convert.ToDecimal(Pressure4mAtb.Text).ToString("f3");

			thisProg = new Progress(5, "Testing Pressure 4 mA...");
			thisProg.Show();
			thisProg.Increment();
			thisProg.Increment();
			thisProg.Increment();
			CancelYesNo();
			thisProg.Increment();
			thisProg.Increment();
			thisProg.Close();
		}
		mt.WriteMeter("Util", ";Dacs;P;0");
	}

	/// <summary>
	/// This is the pressure 20 mA variant, with a six-character limit. It stores the reading in
	/// sPress20 and sets P back to 0.
	/// </summary>
	private void testPressure20BT_Click(object sender, EventArgs e) {
		mt.WriteMeter("Util", ";Dacs;P;" + this.HordOutDacPressure20TextBox.Text);
		string reading = Interaction.InputBox("Enter the current output reading from your DVM for Pressure 20mA test.", "Pressure 20mA Validation", "");
		decimal readingValue;
		reading = decimal.TryParse(reading, out readingValue) ? readingValue.ToString("f3") : "";
		Pressure20mAtb.Text = reading.Length > 6 ? reading.Substring(0, 6) : reading;
		if (Pressure20mAtb.Text == "" || !isStrFloat(Pressure20mAtb.Text)) {
			MessageBox.Show("The Pressure 20mA output reading is invalid!");
		} else {
			sPress20 = Convert.ToDecimal(Pressure20mAtb.Text).ToString("f3");

			thisProg = new Progress(5, "Testing Pressure 20 mA...");
			thisProg.Show();
			thisProg.Increment();
			thisProg.Increment();
			thisProg.Increment();
			CancelYesNo();
			thisProg.Increment();
			thisProg.Increment();
			thisProg.Close();
		}
		mt.WriteMeter("Util", ";Dacs;P;0");
	}

	/// <summary>
	/// This follows the same sequence on the temperature output, channel letter T. It uses the 4 mA
	/// temperature setpoint and stores the reading in sTemp4.
	/// </summary>
	private void testTemp4BT_Click(object sender, EventArgs e) {
		mt.WriteMeter("Util", ";Dacs;T;" + this.HordOutDacTemp420TextBox.Text);
		string reading = Interaction.InputBox("Enter the current output reading from your DVM for Temperature 4mA test.", "Temperature 4mA Validation", "");
		decimal readingValue;
		reading = decimal.TryParse(reading, out readingValue) ? readingValue.ToString("f3") : "";
		Temperature4mAtb.Text = reading.Length > 5 ? reading.Substring(0, 5) : reading;
		if (Temperature4mAtb.Text == "" || !isStrFloat(Temperature4mAtb.Text)) {
			MessageBox.Show("The Temperature 4mA output reading is invalid!");
		} else {
			sTemp4 = Convert.ToDecimal(Temperature4mAtb.Text).ToString("f3");

			thisProg = new Progress(5, "Testing Temperature 4 mA...");
			thisProg.Show();
			thisProg.Increment();
			thisProg.Increment();
			thisProg.Increment();
			CancelYesNo();
			thisProg.Increment();
			thisProg.Increment();
			thisProg.Close();
		}
		mt.WriteMeter("Util", ";Dacs;T;0");
	}

	/// <summary>
	/// This is the temperature 20 mA variant, with a six-character limit. It stores the reading in
	/// sTemp20 and sets T back to 0.
	/// </summary>
	private void testTemp20BT_Click(object sender, EventArgs e) {
		mt.WriteMeter("Util", ";Dacs;T;" + this.HordOutDacTemp20TextBox.Text);
		string reading = Interaction.InputBox("Enter the current output reading from your DVM for Temperature 20mA test.", "Temperature 20mA Validation", "");
		decimal readingValue;
		reading = decimal.TryParse(reading, out readingValue) ? readingValue.ToString("f3") : "";
		Temperature20mAtb.Text = reading.Length > 6 ? reading.Substring(0, 6) : reading;
		if (Temperature20mAtb.Text == "" || !isStrFloat(Temperature20mAtb.Text)) {
			MessageBox.Show("The Temperature 20mA output reading is invalid!");
		} else {
			sTemp20 = Convert.ToDecimal(Temperature20mAtb.Text).ToString("f3");

			thisProg = new Progress(5, "Testing Temperature 20 mA...");
			thisProg.Show();
			thisProg.Increment();
			thisProg.Increment();
			thisProg.Increment();
			CancelYesNo();
			thisProg.Increment();
			thisProg.Increment();
			thisProg.Close();
		}
		mt.WriteMeter("Util", ";Dacs;T;0");
	}
		/// <summary>
		/// Each -= with a new delegate removes one earlier subscription of the same method on this
		/// form instance. This stops the parsers' events from calling into the form after it has
		/// closed.
		/// </summary>
		private void MeterDiagnostics_FormClosed(object sender, FormClosedEventArgs e) {
			FentaVia.EventSupport.MeterConstantsEventParser.getInstance().MeterConstantsCGasEvent -= new MeterDelegate(ConstantsEventHandler);
			FentaVia.EventSupport.AlarmEventParser.getInstance().AlarmActvEvent -= new MeterDelegate(AlarmEventHandler);
			FentaVia.EventSupport.PressureChannelEventParser.getInstance().PressureChannelEnabEvent -= new MeterDelegate(PressureChannelEventHandler);
			FentaVia.EventSupport.PressureChannelEventParser.getInstance().PressureChannelXdcrEvent -= new MeterDelegate(PressureChannelEventHandler);
			FentaVia.EventSupport.UserEventParser.getInstance().UserPrsiEvent -= new MeterDelegate(UserEventHandler);
			FentaVia.EventSupport.UtilEventParser.getInstance().UtilDacsEvent -= new MeterDelegate(meter_CalibrationDacSetEvent);
			FentaVia.EventSupport.RuntimeEventParser.getInstance().RuntimeFlowEvent -= new MeterDelegate(RuntimeEventHandler);
			FentaVia.EventSupport.RuntimeEventParser.getInstance().RuntimePresEvent -= new MeterDelegate(RuntimeEventHandler);
			FentaVia.EventSupport.RuntimeEventParser.getInstance().RuntimeTempEvent -= new MeterDelegate(RuntimeEventHandler);
			FentaVia.EventSupport.MathEventParser.getInstance().MathT1Event -= new MeterDelegate(MathEventHandler);
			FentaVia.EventSupport.MathEventParser.getInstance().MathT2Event -= new MeterDelegate(MathEventHandler);
			FentaVia.EventSupport.MathEventParser.getInstance().MathT3Event -= new MeterDelegate(MathEventHandler);
			FentaVia.EventSupport.MathEventParser.getInstance().MathT4Event -= new MeterDelegate(MathEventHandler);
			FentaVia.EventSupport.UserEventParser.getInstance().UserGasiEvent -= new MeterDelegate(UserEventHandler);
			FentaVia.EventSupport.UserEventParser.getInstance().UserGuniEvent -= new MeterDelegate(UserEventHandler);
			FentaVia.EventSupport.UserEventParser.getInstance().UserTemiEvent -= new MeterDelegate(UserEventHandler);
			FentaVia.EventSupport.UserEventParser.getInstance().UserPrsiEvent -= new MeterDelegate(UserEventHandler);
			FentaVia.EventSupport.PacketEventParser.getInstance().PacketFlTmEvent -= new MeterDelegate(PacketEventHandler);
			FentaVia.EventSupport.PacketEventParser.getInstance().PacketPlt1Event -= new MeterDelegate(meter_PacketPlot1Event);
			FentaVia.EventSupport.OutDACEventParser.getInstance().OutDACFlw4Event -= new MeterDelegate(OutDacEventHandler);
			FentaVia.EventSupport.OutDACEventParser.getInstance().OutDACFlw2Event -= new MeterDelegate(OutDacEventHandler);
			FentaVia.EventSupport.OutDACEventParser.getInstance().OutDACPrs4Event -= new MeterDelegate(OutDacEventHandler);
			FentaVia.EventSupport.OutDACEventParser.getInstance().OutDACPrs2Event -= new MeterDelegate(OutDacEventHandler);
			FentaVia.EventSupport.OutDACEventParser.getInstance().OutDACTmp4Event -= new MeterDelegate(OutDacEventHandler);
			FentaVia.EventSupport.OutDACEventParser.getInstance().OutDACTmp2Event -= new MeterDelegate(OutDacEventHandler);
			FentaVia.EventSupport.InfoEventParser.getInstance().InfoT1wtEvent -= new MeterDelegate(InfoEventGenericParser);
			FentaVia.EventSupport.InfoEventParser.getInstance().InfoSerialNumberEvent -= new MeterDelegate(InfoEventGenericParser);
			FentaVia.EventSupport.InfoEventParser.getInstance().InfoVersionEvent -= new MeterDelegate(InfoEventGenericParser);
			FentaVia.EventSupport.InfoEventParser.getInstance().InfoCaliDateEvent -= new MeterDelegate(InfoEventGenericParser);
			FentaVia.EventSupport.InfoEventParser.getInstance().InfoCaliTimeEvent -= new MeterDelegate(InfoEventGenericParser);
			FentaVia.EventSupport.InfoEventParser.getInstance().InfoTagEvent -= new MeterDelegate(InfoEventGenericParser);
			FentaVia.EventSupport.InfoEventParser.getInstance().InfoFwdtEvent -= new MeterDelegate(InfoEventGenericParser);
			FentaVia.EventSupport.InfoEventParser.getInstance().InfoFwtmEvent -= new MeterDelegate(InfoEventGenericParser);
			FentaVia.EventSupport.InfoEventParser.getInstance().InfoMdudEvent -= new MeterDelegate(InfoEventGenericParser);
			FentaVia.EventSupport.InfoEventParser.getInstance().InfoMmadEvent -= new MeterDelegate(InfoEventGenericParser);
			FentaVia.EventSupport.InfoEventParser.getInstance().InfoMpcvEvent -= new MeterDelegate(InfoEventGenericParser);
			FentaVia.EventSupport.InfoEventParser.getInstance().InfoTypeEvent -= new MeterDelegate(InfoEventGenericParser);
			FentaVia.EventSupport.TempControlEventParser.getInstance().TempControlIEvent -= new MeterDelegate(TempControlEventHandler);
			FentaVia.EventSupport.PipeEventParser.getInstance().PipeDiamEvent -= new MeterDelegate(PipeEventHandler);
			FentaVia.EventSupport.PipeEventParser.getInstance().PipeDuidEvent -= new MeterDelegate(PipeEventHandler);
			FentaVia.EventSupport.PipeEventParser.getInstance().PipeRougEvent -= new MeterDelegate(PipeEventHandler);
			FentaVia.EventSupport.GasEventParser.getInstance().GasNameEvent -= new MeterDelegate(GasEventHandler);
			FentaVia.EventSupport.GasEventParser.getInstance().GasFullScaleEvent -= new MeterDelegate(GasEventHandler);
			FentaVia.EventSupport.OutDACEventParser.getInstance().OutDACTmplEvent -= new MeterDelegate(OutDacEventHandler);
			FentaVia.EventSupport.OutDACEventParser.getInstance().OutDACTmphEvent -= new MeterDelegate(OutDacEventHandler);
			FentaVia.EventSupport.OutDACEventParser.getInstance().OutDACPrslEvent -= new MeterDelegate(OutDacEventHandler);
			FentaVia.EventSupport.OutDACEventParser.getInstance().OutDACPrshEvent -= new MeterDelegate(OutDacEventHandler);
			// Stopping timerFlow ends the polling, so no further ReadMeter calls or TempValidation
			// runs are made for this form.
			timerFlow.Stop();
			timerGetAlarmOriginalSetup.Stop();

			// thisProg is created only when a test reading passes validation, so it can still be
			// null here. readProg is closed without a check, so it must already exist by the time
			// the form closes.
			if (thisProg != null){
				thisProg.Close();
			}
			readProg.Close();
			// MainMenu is found by its name in Application.OpenForms. If no open form has that
			// name, the indexer returns null and this line throws.
			Application.OpenForms["MainMenu"].Enabled = true;
		}
		/// <summary>
		/// The red background of velocityDacBox is the on/off state. The first click on a non-red
		/// box turns it red, disables the six test buttons and sends "1.00" to V, F, T and P. The
		/// next click turns it green, enables the buttons and sends "0.000". A later click on the
		/// green box starts again, because green is not red.
		/// </summary>
		private void ValidateIthermBTN_Click(object sender, EventArgs e) {
			testFlow4BT.Enabled = true;
			testFlow20BT.Enabled = true;
			testTemp4BT.Enabled = true;
			testTemp20BT.Enabled = true;
			testPressure4BT.Enabled = true;
			testPressure20BT.Enabled = true;
			ValidateIthermBTN.Text = "Start Validate I-Therm";
			velocityDacBox.Text = "0.000";
			flowDacBox.Text = "0.000";
			temperatureDacBox.Text = "0.000";
			pressureDacBox.Text = "0.000";
			if (velocityDacBox.BackColor == Color.Red) {
				velocityDacBox.BackColor = Color.LawnGreen;
			} else {
				velocityDacBox.BackColor = Color.Red;
				testFlow4BT.Enabled = false;
				testFlow20BT.Enabled = false;
				testTemp4BT.Enabled = false;
				testTemp20BT.Enabled = false;
				testPressure4BT.Enabled = false;
				testPressure20BT.Enabled = false;
				velocityDacBox.Text = "1.00";
				flowDacBox.Text = "1.00";
				temperatureDacBox.Text = "1.00";
				pressureDacBox.Text = "1.00";
				ValidateIthermBTN.Text = "Stop Validate qTherm";
				this.AmbTempUserTB.Enabled = true;
			}
			// The writes come after the branch, so the meter receives whichever values the branch
			// just put in the boxes.
			mt.WriteMeter("Util", ";Dacs;V;" + this.velocityDacBox.Text);
			mt.WriteMeter("Util", ";Dacs;F;" + this.flowDacBox.Text);
			mt.WriteMeter("Util", ";Dacs;T;" + this.temperatureDacBox.Text);
			mt.WriteMeter("Util", ";Dacs;P;" + this.pressureDacBox.Text);
			AmbTempUserTB.Focus();
		}
		private void velocityDacBox_TextChanged(object sender, EventArgs e) {
		}
		private void flowDacBox_TextChanged(object sender, EventArgs e) {
		}
		/// <summary>
		/// Eight read requests go out on each tick. Their replies reach RuntimeEventHandler,
		/// meter_PacketPlot1Event and MathEventHandler. TempValidation then reads whatever the T2,
		/// T3 and T4 boxes hold at that moment.
		/// </summary>
		private void timerFlow_Tick(object sender, EventArgs e) {
			mt.ReadMeter("Runt", ";Flow");
			mt.ReadMeter("Runt", ";Temp");
			mt.ReadMeter("Runt", ";Pres");
			mt.ReadMeter("Pack", ";Plt1");
			mt.ReadMeter("Math", ";T1");
			mt.ReadMeter("Math", ";T2");
			mt.ReadMeter("Math", ";T3");
			mt.ReadMeter("Math", ";T4");
			TempValidation();
		}

		/// <summary>
		/// Shows the meter information values in this form's fields
		/// </summary>
		public void InfoEventGenericParser(object sender, MeterEventArgs e) {
			// The reply is split twice, with field 1 as the command and field 2 as the value. For
			// T1wt, the raw value is kept in sT1Watts and the box shows it with format f1. A later
			// T1wt reply overwrites anything the user has typed into T1WattsTB.
			string command = e.Data.Split(';')[1], value = e.Data.Split(';')[2];

			switch (command) {
				case "T1wt":
					sT1Watts = value;
					cLib.SetTextBox(T1WattsTB, value, "f1");
					break;
				case "Srnm":
					cLib.SetTextBox(SerialNumberTextBox, value);
					break;
				case "Vers":
					cLib.SetTextBox(VersionTextBox, value);
					break;
				case "Date":
					cLib.SetTextBox(CaliDateTextBox, value);
					break;
				case "Time":
					cLib.SetTextBox(hordUptimeTB, value);
					break;
				case "Tag":
					cLib.SetTextBox(hordTagTB, value);
					break;
				case "Fwdt":
					cLib.SetTextBox(infoFwDateTB, value);
					break;
				case "Fwtm":
					cLib.SetTextBox(infoFwTimeTB, value);
					break;
				case "Mdud":
					cLib.SetTextBox(caliDueDateTB, value);
					break;
				case "Mmad":
					cLib.SetTextBox(manufacturedDateTB, value);
					break;
				case "Mpcv":
					cLib.SetTextBox(pcaRevisionTB, value);
					break;
				case "Type":
					// not in use
					break;
			}
		}
		private void timer2_Tick(object sender, EventArgs e) {
		}
		private void T1StatusBTN_Click(object sender, EventArgs e) {
		}
		private void ReturnButton_Click(object sender, EventArgs e) {
			Close();
		}
        /// <summary>
        /// The T2 and T3 boxes are treated as the two pipe temperatures and the T4 box as ambient.
        /// If any of the three boxes cannot be converted, for example when it is still empty before
        /// the first Math reply, the empty catch leaves TempDiffTB, t24Comp and t34Comp unchanged.
        /// The allowed percentage is fixed at 5 and is rewritten on every call.
        /// </summary>
        private void TempValidation()
        {
            try
            {
                double pipet1 = Convert.ToDouble(this.basicFlowT2TextBox.Text);
                double pipet2 = Convert.ToDouble(this.basicFlowT3TextBox.Text);
                double ambient = Convert.ToDouble(this.basicFlowT4TextBox.Text);
                double total;
                double percent = 5;

                TempAllowablePercentageTB.Text = percent.ToString();

                // The first two branches give the absolute difference; for example, 71 and 68 give
                // "3". Equal temperatures reach either the AmbTempUserTB branch or the last
                // branch, and both write "0".
                if (pipet1 > pipet2)
                {
                    total = pipet1 - pipet2;
                    TempDiffTB.Text = total.ToString();
                }
                else if (pipet2 > pipet1)
                {
                    total = pipet2 - pipet1;
                    TempDiffTB.Text = total.ToString();
                }
                else if (this.AmbTempUserTB.Text == "")
                {
                    TempDiffTB.Text = "0";
                }
                else if (pipet2 == pipet1)
                {
                    total = pipet2 - pipet2;
                    TempDiffTB.Text = total.ToString();
                }

                // calculate comp diffs: t2,t4     t3,t4

                if (pipet2 >= ambient)
                {
                    this.t34Comp = pipet2 - ambient;
                } else this.t34Comp = ambient - pipet2;

                if (pipet1 >= ambient)
                {
                    this.t24Comp = pipet1 - ambient;
                } else this.t24Comp = ambient - pipet1;
                
            }
            catch {}
        }
	}
}
