/*
 * Moves gas definitions between the form, gas files in the gas folder and the meter. saveGas
 * copies the form's text boxes into gasData, one line per field, and writes them to a file,
 * encrypting it in place when BTextBox8 holds 9 or more characters. loadGas reads a chosen file
 * into gasData, decrypting qMix files and taking an upload credit where needed, then starts bw,
 * whose DoWork runs writeLoad(slot) to send the fields to the meter while a Loading window is
 * shown; bw_RunWorkerCompleted closes that window. gasData and thisLoad are shared by these steps,
 * so gasData must be filled before bw is started. The rest are base-conversion helpers and small
 * UI handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Security.Cryptography;
namespace FentaVia.Validator
{
	public partial class GasComp : Form
	{
		/// <summary>
		/// Precondition: gasIndex has an entry above the first one selected; index 0 only shows the
		/// prompt. The line order written here is the format writeLoad and loadGas depend on:
		/// gasData[i] becomes line i of the file.
		/// </summary>
		private void saveGas()
		{
			// A fresh array on each call, sized by fieldCount, which must be at least 72 because
			// indices up to 71 are assigned below.
			gasData = new string[fieldCount];
			if (gasIndex.SelectedIndex > 0) {
				// syncAll is started with inProg at 50, and the loop then counts it down, calling
				// sleeper(5) at each step, so the wait lasts 50 steps or fewer if inProg is
				// lowered elsewhere meanwhile.
				inProg = 50;
				Index = slot;
				syncAll();
				while (inProg > 0) {
					sleeper(5);
					inProg -= 1;
				}
				string[] dirs = Directory.GetFiles("C:/FentaVia/640i/gas");
				string gasFile = "";
				// The name is the text between the first and second hyphen of the selected entry,
				// trimmed: "3 - Argon" with Version "2" gives Argon.640i.v2.gas. A BTextBox8 of 9
				// or more characters picks the .qMix. form instead, the same test that decides
				// encryption below.
				if (BTextBox8.Text.Length < 9) {
					gasFile = "C:/FentaVia/640i/gas/" + gasIndex.SelectedItem.ToString().Split('-')[1].Trim() + ".640i.v" + Version.Text + ".gas";
				} else {
					gasFile = "C:/FentaVia/640i/gas/" + gasIndex.SelectedItem.ToString().Split('-')[1].Trim() + ".qMix.v" + Version.Text + ".gas";
				}
				try {
					gasData[0] = GasNameTextBox.Text;
					gasData[1] = RgTextBox.Text;
					gasData[2] = AzTextBox1.Text;
					gasData[3] = AzTextBox2.Text;
					gasData[4] = AkTextBox1.Text;
					gasData[5] = AkTextBox2.Text;
					gasData[6] = AkTextBox3.Text;
					gasData[7] = AkTextBox4.Text;
					gasData[8] = AkTextBox5.Text;
					gasData[9] = AkTextBox6.Text;
					gasData[10] = AkTextBox7.Text;
					gasData[11] = AMuTextBox1.Text;
					gasData[12] = AMuTextBox2.Text;
					gasData[13] = AMuTextBox3.Text;
					gasData[14] = AMuTextBox4.Text;
					gasData[15] = AMuTextBox5.Text;
					gasData[16] = AMuTextBox6.Text;
					gasData[17] = AMuTextBox7.Text;
					gasData[18] = BPrTextBox1.Text;
					gasData[19] = BPrTextBox2.Text;
					gasData[20] = BPrTextBox3.Text;
					gasData[21] = BPrTextBox4.Text;
					gasData[22] = BPrTextBox5.Text;
					gasData[23] = BPrTextBox6.Text;
					gasData[24] = BPrTextBox7.Text;
					gasData[25] = BTextBox1.Text;
					gasData[26] = BTextBox2.Text;
					gasData[27] = BTextBox3.Text;
					gasData[28] = BTextBox4.Text;
					gasData[29] = BTextBox5.Text;
					gasData[30] = BTextBox6.Text;
					gasData[31] = BTextBox7.Text;
					gasData[32] = BTextBox8.Text;
					gasData[33] = BTextBox9.Text;
					gasData[34] = BTextBox10.Text;
					gasData[35] = BTextBox11.Text;
					gasData[36] = BTextBox12.Text;
					gasData[37] = BTextBox13.Text;
					gasData[38] = BTextBox14.Text;
					gasData[39] = BTextBox15.Text;
					gasData[40] = BTextBox16.Text;
					gasData[41] = BTextBox17.Text;
					gasData[42] = CaliPointsTextBox.Text;
					gasData[44] = sFP;
					gasData[45] = pressurePTB.Text;
					gasData[46] = T1WattsTB.Text;
					gasData[47] = MeasuredTextBox1.Text;
					gasData[48] = MeasuredTextBox2.Text;
					gasData[49] = MeasuredTextBox3.Text;
					gasData[50] = MeasuredTextBox4.Text;
					gasData[51] = MeasuredTextBox5.Text;
					gasData[52] = MeasuredTextBox6.Text;
					gasData[53] = MeasuredTextBox7.Text;
					gasData[54] = MeasuredTextBox8.Text;
					gasData[55] = MeasuredTextBox9.Text;
					gasData[56] = MeasuredTextBox10.Text;
					gasData[57] = ActualTextBox1.Text;
					gasData[58] = ActualTextBox2.Text;
					gasData[59] = ActualTextBox3.Text;
					gasData[60] = ActualTextBox4.Text;
					gasData[61] = ActualTextBox5.Text;
					gasData[62] = ActualTextBox6.Text;
					gasData[63] = ActualTextBox7.Text;
					gasData[64] = ActualTextBox8.Text;
					gasData[65] = ActualTextBox9.Text;
					gasData[66] = ActualTextBox10.Text;
					gasData[67] = textSIPName.Text;
					gasData[68] = "1.00";
					gasData[69] = "1.00";
					gasData[70] = Version.Text;
					gasData[71] = iCal;
					// WriteAllLines replaces any existing file of the same name.
					File.WriteAllLines(gasFile, gasData);
					if (BTextBox8.Text.Length >= 9) {
						// The cipher text goes to a side file, then the plain file is deleted and
						// the side file is renamed over it, so once this block finishes the final
						// name refers to the encrypted form.
						EncryptFile(gasFile, gasFile + ".encrypt");
						File.Delete(gasFile);
						File.Move(gasFile + ".encrypt", gasFile);
					}
                    localList();
				} catch (IOException) {
					throw;
				}
			} else {
				MessageBox.Show("Please select Meter Gas to save.");
			}
		}

		/// <summary>
		/// Loads the gas chosen in localgas into meter slot slot, after checking the meter entry
		/// selected in gasIndex. Entries marked "(Cal)" are refused when MainMenu.iUser is 1. The
		/// meter writes happen later on bw, so this method returns while the upload is still
		/// running.
		/// </summary>
		private void loadGas()
		{
			int Index, i;
            string li = "";
            string m;
			int count = 1;
			m = gasIndex.SelectedItem.ToString().Split('-')[1].Trim();
			if (gasIndex.SelectedItem.ToString().IndexOf("(Cal)") != -1 && MainMenu.iUser == 1)
			{
				MessageBox.Show("Cannot overwrite a factory calibrated gas! Please contact customer support if " + "you want to replace a factory calibration.");
			}
			else
			{
				// count starts at 1 and drops to 0 when some local row has the same gas name and
				// version as the meter entry, so no save prompt is shown. The version is the text
				// after "(" in column 1 with ")" and "v" removed: "Argon (v3)" gives "3". It is
				// compared with iVers[SelectedIndex - 1], which is offset by one against gasIndex.
				for (i = 0; i < localgas.Items.Count; i++)
				{
					if (localgas.Items[i].SubItems[0].Text == gasIndex.SelectedItem.ToString().Split('-')[1].Trim() && localgas.Items[i].SubItems[1].Text.Split('(')[1].Replace(")", "").Replace("v", "") == iVers[gasIndex.SelectedIndex - 1].ToString())
					{
						count = 0;
					}
				}
				if (count == 1)
				{
					DialogResult resp = MessageBox.Show("You are about to replace a gas on the meter. It is recommended to save the existing gas to your \"My Gases\" Database.\n Would you like to save " + gasIndex.SelectedItem.ToString().Split('-')[1].Trim() + "?", "Save My Gas Mix", MessageBoxButtons.YesNo);
					if (resp == DialogResult.Yes)
					{
						int x = 1;
						// The selected row's file name (column 3) is kept before saving, so the
						// same row can be selected again afterwards even if the save changes the
						// list's selection.
						li = localgas.SelectedItems[0].SubItems[3].Text;
						thisLoad = new Loading(1);
						thisLoad.Show();
						try {
							// saveGas saves the meter entry from gasIndex, not the local row. Any
							// exception sets x to 0, which skips the success message and the
							// re-selection.
							saveGas();
						} catch {
							x = 0;
						}
						thisLoad.Close();
						if (x == 1) {
							MessageBox.Show(gasIndex.SelectedItem.ToString().Split('-')[1].Trim() + " has been successfully saved to your \"My Gases\" Database.");
							for (int f = 0; f < localgas.Items.Count; f++) {
								if (localgas.Items[f].SubItems[3].Text == li) {
									localgas.Items[f].Selected = true;
								}
							}
						}
					}
				}

				Index = slot;
				string thisGas;
				// Column 3 of the selected local row is the file name within the gas folder; the
				// qMix test below checks that name.
				thisGas = "C:/FentaVia/640i/gas/" + localgas.SelectedItems[0].SubItems[3].Text;
				if (localgas.SelectedItems[0].SubItems[3].Text.IndexOf("qMix") != -1) {
					// A qCount of -1 loads without a credit prompt or decrement, and it writes 1
					// (qCount + 2) to CGas [10] [0].
					if (MainMenu.qCount == -1) {
						mt.WriteMeter("Mcns", ";CGas;[10];[0];" + (MainMenu.qCount + 2).ToString());
						// If decrypting fails, DecryptFile has already removed its partial output
						// and nothing else happens: no message and no upload.
						if (DecryptFile(thisGas, thisGas + ".decrypt") == true) {
							// The decrypted text exists only as a temporary file, which is deleted
							// as soon as it is read into gasData.
							gasData = File.ReadAllLines(thisGas + ".decrypt");
							File.Delete(thisGas + ".decrypt");
							string s = gasData[32].ToString();
							Cursor.Current = Cursors.WaitCursor;
							thisLoad = new Loading(0);
							thisLoad.Show();
							// RunWorkerAsync throws InvalidOperationException if bw is still busy
							// with an earlier load.
							bw.RunWorkerAsync();
							Cursor.Current = Cursors.Default;
						}
					} else {
						DialogResult result = MessageBox.Show("Are you sure that you want to use [1] of " + "your [" + MainMenu.qCount + "] available Gas Upload Credits to load " + localgas.SelectedItems[0].Text + "?", "", MessageBoxButtons.YesNo);
						if (result == DialogResult.Yes) {
							// The credit is taken only once the mix is decrypted, so a failed decrypt
							// keeps it; the credit label shows the licence date, not the count.
							if (DecryptFile(thisGas, thisGas + ".decrypt") == true) {
								// The meter is sent qCount + 2 after the decrement, so 3 credits
								// become 2 and 4 is written. A count already at 0 is not lowered.
								if (MainMenu.qCount > 0) {
									MainMenu.qCount -= 1;
								}
								mt.WriteMeter("Mcns", ";CGas;[10];[0];" + (MainMenu.qCount + 2));
								gasData = File.ReadAllLines(thisGas + ".decrypt");
								File.Delete(thisGas + ".decrypt");
								string s = gasData[32].ToString();
								Cursor.Current = Cursors.WaitCursor;
								thisLoad = new Loading(0);
								thisLoad.Show();
								bw.RunWorkerAsync();
								Cursor.Current = Cursors.Default;
							}
						}
					}
				} else {
					// Non-qMix files are plain text and are read directly; newCredits is set to -1
					// only on this path.
					gasData = File.ReadAllLines(thisGas);
					Cursor.Current = Cursors.WaitCursor;
					thisLoad = new Loading(0);
					thisLoad.Show();
					newCredits = -1;
					bw.RunWorkerAsync();
					Cursor.Current = Cursors.Default;
				}
			}
		}
		/// <summary>
		/// Cuts the string into chunkSize pieces counted from the right end, so only the leftmost
		/// piece can be short, and returns them left to right. For "1234567890" and 4, chunkLimit
		/// is 3: the loop takes "7890", then "3456", then the remaining "12" from index 0, and the
		/// reverse gives "12", "3456", "7890". An empty string gives an empty array.
		/// </summary>
		public string[] SplitIntoChunks(string toSplit, int chunkSize)
		{

			var stringLength = toSplit.Length;
			var chunkLimit = (int)Math.Ceiling((decimal)stringLength / (decimal)chunkSize);
			string[] output = new string[chunkLimit];
			var lengthCounter = stringLength;
			int startIndex;
			for (int i = 0; i < chunkLimit; i++)
			{
				var currentChunk = Math.Min(lengthCounter, chunkSize);
				if (i < chunkLimit - 1)
				{
					startIndex = toSplit.Length - (chunkSize * (i + 1));
				}
				else
				{
					startIndex = 0;
				}
				output[i] = toSplit.Substring(startIndex, currentChunk).ToString();
				lengthCounter -= currentChunk;
			}
			Array.Reverse(output);
			return output;
		}
		/// <summary>
		/// Reads the input as decimal digits in groups of 8 from the right. It folds the first
		/// group (leftmost, possibly short) into the second, then appends the Base10To62 text of
		/// each remaining group. A 19-digit input splits 3, 8, 8, so two values are encoded: the
		/// first 11 digits and the last 8. The input must be longer than 8 characters, because
		/// chunk 0 is always merged into chunk 1, and each group must parse as Int64.
		/// </summary>
		private string base10(string input)
		{
			string returnObj = "";
			string[] chunks = SplitIntoChunks(input, 8);
			for (var i = 0; i < chunks.Length; i++)
			{
				if (i == 0)
				{
					chunks[i + 1] = chunks[i] + chunks[i + 1];
				}
				else
				{
					returnObj += Base10To62(Convert.ToInt64(chunks[i]));
				}
			}
			return returnObj;
		}
		/// <summary>
		/// Decodes the input in 5-character groups from the right with Base62To10 and joins the
		/// decimal results as text. Each group's number is written without padding, so a group's
		/// leading zeros are not kept.
		/// </summary>
		private string base62(string input)
		{
			string returnObj = "";
			string[] chunks = SplitIntoChunks(input, 5);

			for (var i = 0; i < chunks.Length; i++)
			{
				returnObj += Base62To10(chunks[i]).ToString();
			}
			return returnObj;
		}
		/// <summary>
		/// The first character is the lowest digit: the value is the sum of Chars.IndexOf(N[q])
		/// times Chars.Length to the power q. With radix r, "ab" gives IndexOf('a') + IndexOf('b')
		/// * r. A character not in Chars counts as -1 at its place, and empty input gives 0.
		/// </summary>
		private Int64 Base62To10(string N)
		{
			Int64 u = 0;
			for (int i = N.Length, q = 0; q < i; q++)
			{
				u += Chars.IndexOf(N[q]) * (Int64)Math.Pow(Chars.Length, q);
			}

			return u;
		}
		/// <summary>
		/// Emits the lowest digit first, matching the reading order of Base62To10: each step
		/// appends the Chars entry for N modulo the radix and then divides N by the radix. Zero
		/// gives an empty string.
		/// </summary>
		private string Base10To62(Int64 N)
		{
			string rem = "";
			while (N != 0) {
				rem += Chars.ToCharArray()[(int)(N % Chars.Length)];
				N /= Chars.Length;
			}
			return rem;
		}
        void writeLoad(int index)
        {
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Name;" + gasData[0]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Rg;" + gasData[1]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Az;[0];" + gasData[2]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Az;[1];" + gasData[3]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Ak;[0];" + gasData[4]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Ak;[1];" + gasData[5]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Ak;[2];" + gasData[6]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Ak;[3];" + gasData[7]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Ak;[4];" + gasData[8]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Ak;[5];" + gasData[9]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Ak;[6];" + gasData[10]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];AMu;[0];" + gasData[11]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];AMu;[1];" + gasData[12]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];AMu;[2];" + gasData[13]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];AMu;[3];" + gasData[14]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];AMu;[4];" + gasData[15]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];AMu;[5];" + gasData[16]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];AMu;[6];" + gasData[17]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];BPr;[0];" + gasData[18]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];BPr;[1];" + gasData[19]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];BPr;[2];" + gasData[20]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];BPr;[3];" + gasData[21]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];BPr;[4];" + gasData[22]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];BPr;[5];" + gasData[23]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];BPr;[6];" + gasData[24]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];b;[0];" + gasData[25]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];b;[1];" + gasData[26]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];b;[2];" + gasData[27]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];b;[3];" + gasData[28]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];b;[4];" + gasData[29]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];b;[5];" + gasData[30]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];b;[6];" + gasData[31]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];b;[7];" + gasData[32]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];b;[8];" + gasData[33]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];b;[9];" + gasData[34]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];b;[10];" + gasData[35]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];b;[11];" + gasData[36]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];b;[12];" + gasData[37]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];b;[13];" + gasData[38]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];b;[14];" + gasData[39]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];b;[15];" + gasData[40]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];b;[16];" + gasData[41]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Pnts;" + gasData[42]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Meas;[0];" + gasData[47]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Meas;[1];" + gasData[48]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Meas;[2];" + gasData[49]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Meas;[3];" + gasData[50]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Meas;[4];" + gasData[51]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Meas;[5];" + gasData[52]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Meas;[6];" + gasData[53]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Meas;[7];" + gasData[54]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Meas;[8];" + gasData[55]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Meas;[9];" + gasData[56]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Actl;[0];" + gasData[57]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Actl;[1];" + gasData[58]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Actl;[2];" + gasData[59]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Actl;[3];" + gasData[60]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Actl;[4];" + gasData[61]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Actl;[5];" + gasData[62]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Actl;[6];" + gasData[63]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Actl;[7];" + gasData[64]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Actl;[8];" + gasData[65]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Actl;[9];" + gasData[66]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Gnic;" + gasData[67]);
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Span;" + gasData[68]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Zcut;" + gasData[69]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Gasr;" + gasData[70]);
            // When this slot's FS entry is 0, FS[0] is written as its Flsc value; a nonzero entry
            // sends nothing.
            if (FS[index] == 0)
            {
                mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Flsc;" + FS[0].ToString());
            }
            // A file with fewer than 72 lines has no gasData[71]; the exception is swallowed so
            // such files load without a Cald value, and an empty line also skips it.
            try
            {
                if (gasData[71] != "")
                {
                    mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Cald;" + gasData[71]);
                }
            }
            catch (Exception)
            {
            }
			// && binds tighter than ||, so this is true for any v0 firmware, or for v1.0.x with x
			// below 72: "v1.0.65" matches, while "v1.0.80" and "v1.2.10" do not. For v0 the third
			// part is never parsed.
			if (MainMenu.iFirm.Split('.')[0] == "v0" || (MainMenu.iFirm.Split('.')[0] == "v1" && MainMenu.iFirm.Split('.')[1] == "0") && Convert.ToInt32(MainMenu.iFirm.Split('.')[2]) < 72)
			{
				// This is to get around a known 640i racing condition between OK-81 and AL-88
				System.Threading.Thread.Sleep(2000);
				mt.ReadMeter("Util", ";Boot");
			}
            // Do NOT change these back to single delays
			System.Threading.Thread.Sleep(500);
			System.Threading.Thread.Sleep(500);
			System.Threading.Thread.Sleep(500);
			System.Threading.Thread.Sleep(500);
			System.Threading.Thread.Sleep(500);
			System.Threading.Thread.Sleep(500);
			System.Threading.Thread.Sleep(500);
			System.Threading.Thread.Sleep(500);
			System.Threading.Thread.Sleep(500);
			System.Threading.Thread.Sleep(500);
			// The ten 500 ms sleeps above add up to a 5-second pause before the version is read
			// three times.
			mt.ReadMeter("Info", ";Vers");
			mt.ReadMeter("Info", ";Vers");
			mt.ReadMeter("Info", ";Vers");
			// This test ignores the middle part: it matches v0, or v1 with a third part below 94,
			// so "v1.2.90" matches and "v1.0.94" does not.
			if ((MainMenu.iFirm.Split('.')[0] == "v0" || (MainMenu.iFirm.Split('.')[0] == "v1" && Convert.ToInt16(MainMenu.iFirm.Split('.')[2]) < 94)))
			{
				mt.WriteMeter("Mcns", ";CGas;[15];[" + index.ToString() + "];" + MainMenu.iAxial);
			}
		}

		/// <summary>
		/// Decrypts inputFile into outputFile with Rijndael and returns false, deleting outputFile,
		/// if the copy throws. The key is thisKey combined by calcXor with a fixed string, then
		/// encoded as UTF-16 at two bytes per character, and the same bytes serve as both key and
		/// IV. With the default 128-bit block the IV must be 16 bytes, so this works only when that
		/// result is 8 characters long. Opening the input and creating the decryptor happen before
		/// the try, so their exceptions reach the caller.
		/// </summary>
		private bool DecryptFile(string inputFile, string outputFile)
		{
			string origKey = thisKey;
			origKey = calcXor("myKey123", origKey);
			UnicodeEncoding UE = new UnicodeEncoding();
			byte[] key = UE.GetBytes(origKey);

			FileStream fsCrypt = new FileStream(inputFile, FileMode.Open);

			RijndaelManaged RMCrypto = new RijndaelManaged();

			CryptoStream cs = new CryptoStream(fsCrypt, RMCrypto.CreateDecryptor(key, key), CryptoStreamMode.Read);

			FileStream fsOut = new FileStream(outputFile, FileMode.Create);
			int data;
			try
			{
				// Bytes are copied one at a time. A wrong key typically surfaces as a
				// CryptographicException at the final block's padding, which lands in the catch.
				while ((data = cs.ReadByte()) != -1)
					fsOut.WriteByte((byte)data);
				fsOut.Close();
				cs.Close();
				fsCrypt.Close();

				return true;
			}
			catch (Exception)
			{
				// Each stream is closed in its own try, so one failing Close does not stop the
				// others; the output file is then deleted so no partial plain text is left.
				try
				{
					fsOut.Close();
				}
				catch
				{
				}
				try
				{
					cs.Close();
				}
				catch
				{
				}
				try
				{
					fsCrypt.Close();
				}
				catch
				{
				}

				if (System.IO.File.Exists(outputFile))
				{
					System.IO.File.Delete(outputFile);
				}

				return false;
			}
		}
		private void buycredit_Click(System.Object sender, System.EventArgs e)
		{
			// Opens credurl with the system's default handler for it.
			Process.Start(credurl);
		}
		private void upgrade_Click(System.Object sender, System.EventArgs e)
		{
			Process.Start(suburl);
		}

		private void watchTutorial_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.meter-maker.example/library/videos/qmix");
		}

		private void GuideOp_Click(object sender, EventArgs e)
		{
			qMixGuide thisGuide = new qMixGuide();
			thisGuide.Show();
		}



		private void localgas_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			// Any selection change among local rows highlights the upload button; nothing here
			// resets that colour.
			UploadGas.BackColor = Color.LawnGreen;
		}

		private void watchTutorial_MouseHover(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.Hand;
		}

		private void watchTutorial_MouseLeave(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.Arrow;
		}

		private void GuideOp_MouseHover(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.Hand;
		}

		private void GuideOp_MouseLeave(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.Arrow;
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// Each tick flips genGas between green and the default control colour, so it blinks
			// with a period of two timer intervals; iTick holds the current phase.
			if (iTick == 0) {
				genGas.BackColor = Color.LawnGreen;
				iTick = 1;
			} else {
				genGas.BackColor = SystemColors.Control;
				iTick = 0;
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			// qMix Real-Time (ModbusRTU) is not part of this program: button2 is hidden and
			// disabled in InitializeComponent, so nothing opens it.
		}

		private void fluids_SelectedIndexChanged(object sender, EventArgs e)
		{

			// Only the lowest selected index is checked. If it is 0, 9, 10, 33 or 34, every
			// selected item is cleared, so those rows cannot stay selected.
			if (fluids.SelectedIndices.Count > 0) {
				if (fluids.SelectedIndices[0] == 0 || fluids.SelectedIndices[0] == 9 || fluids.SelectedIndices[0] == 10 || fluids.SelectedIndices[0] == 33 || fluids.SelectedIndices[0] == 34) {
					foreach (ListViewItem eachItem in fluids.SelectedItems) {
						eachItem.Selected = false;
					}
				}
			}
		}

		private void genMixTB_TextChanged(object sender, EventArgs e)
		{
		}

		private void bw_DoWork(object sender, DoWorkEventArgs e)
		{
			// Runs on a worker thread, so writeLoad must not touch form controls, and loadGas must
			// fill gasData before calling RunWorkerAsync.
			writeLoad(slot);
		}

		private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Raised after DoWork ends, on the thread that started bw; it closes the Loading
			// window that loadGas opened.
			thisLoad.Close();
			// gasData holds the file just loaded; its line 0 is the gas name.
			MessageBox.Show(gasData[0] + " has been successfully loaded into meter. Activate using the Dial-A-Gas menu.");
		}

		private void compTotal_Click(object sender, EventArgs e)
		{

		}

		private void label3_Click(object sender, EventArgs e)
		{

		}

		private void panel1_Paint(object sender, PaintEventArgs e)
		{

		}

		private void GasComp_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
