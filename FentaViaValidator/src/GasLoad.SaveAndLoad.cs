/*
 * Saves the gas parameters shown on the form's text boxes to a gas file with one value per line,
 * encrypting the file when BTextBox8 holds nine or more characters, then rebuilds the local gas
 * list. Before writing, saveGas sets Index and waits while syncAll runs. The form also deletes a
 * chosen local gas file and opens a download window only when a connection is found. Its
 * background-worker handlers write the selected gas to the meter on a worker thread and then
 * report success.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CalibrationLibrary;

namespace FentaVia.Validator
{
    public partial class GasLoad : Form
    {
        private void saveGas()
        {
            // When iUser is 0 the combo position is the slot number; otherwise one is added, so a
            // selected position of 2 becomes slot 3. bw_DoWork applies the same shift.
            int x;
            if (MainMenu.iUser == 0)
            {
                x = gasIndex.SelectedIndex;
            }
            else
            {
                x = gasIndex.SelectedIndex + 1;
            }
            gasData = new string[fieldCount];
            // Index must be set before syncAll. The loop below counts inProg down from 50 with one
            // sleeper(5) per step, so it waits at most 50 steps, fewer if other code lowers inProg
            // sooner.
            inProg = 50;
            Index = x;

            syncAll();
            while (inProg > 0)
            {
                sleeper(5);
                inProg--;
            }

            String[] files = System.IO.Directory.GetFiles("C:/FentaVia/640i/gas");
            string newFileName = "";
            // The name comes from the text after the first '-' in the selected item, trimmed. For
            // example "3 - Argon" with Version "2" gives Argon.640i.v2.gas, or Argon.qMix.v2.gas
            // on the long-BTextBox8 branch. An item with no '-' gives a one-element Split result,
            // and index 1 then throws.
            if (BTextBox8.Text.Length < 9)
            {
                newFileName = "C:/FentaVia/640i/gas/" + gasIndex.SelectedItem.ToString().Split('-')[1].Trim() + ".640i.v" + Version.Text + ".gas";
            }
            else
            {
                newFileName = "C:/FentaVia/640i/gas/" + gasIndex.SelectedItem.ToString().Split('-')[1].Trim() + ".qMix.v" + Version.Text + ".gas";
            }
            try
            {
                // fieldCount must be at least 72, or these writes throw. Slots 25 to 41 always
                // hold "1.0", and 68 and 69 always hold "1.00".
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
                gasData[25] = "1.0";
                gasData[26] = "1.0";
                gasData[27] = "1.0";
                gasData[28] = "1.0";
                gasData[29] = "1.0";
                gasData[30] = "1.0";
                gasData[31] = "1.0";
                gasData[32] = "1.0";
                gasData[33] = "1.0";
                gasData[34] = "1.0";
                gasData[35] = "1.0";
                gasData[36] = "1.0";
                gasData[37] = "1.0";
                gasData[38] = "1.0";
                gasData[39] = "1.0";
                gasData[40] = "1.0";
                gasData[41] = "1.0";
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
                System.IO.File.WriteAllLines(newFileName, gasData);
               
                // The same length test that picked the qMix name also turns on encryption. The
                // ciphertext goes to a side file and the plain file is deleted first, because
                // File.Move fails when the destination already exists.
                if (BTextBox8.Text.Length >= 9)
                {
                    EncryptFile(newFileName, newFileName + ".encrypt");
                    System.IO.File.Delete(newFileName);
                    System.IO.File.Move(newFileName + ".encrypt", newFileName);
                }
           

                localList();
            }
            catch (System.IO.IOException)
            {
                // IO errors go back to the caller unchanged, and other exceptions are not caught
                // here at all.
                throw;
            }
        }
        
        private void EncryptFile(string inputFile, string outputFile)
        {
            try
            {
                // The key comes from qID passed through calcXor, and its UTF-16 bytes serve as
                // both key and IV. Rijndael's default 128-bit block needs a 16-byte IV, so the
                // password must be exactly 8 characters, or CreateEncryptor throws.
                string password = MainMenu.qID.ToString();
                password = calcXor("<gaskey>", password);
                UnicodeEncoding UE = new UnicodeEncoding();
                byte[] key = UE.GetBytes(password);

                string cryptFile = outputFile;
                System.IO.FileStream fsCrypt = new
                System.IO.FileStream(cryptFile, System.IO.FileMode.Create);

                System.Security.Cryptography.RijndaelManaged RMCrypto =
                new System.Security.Cryptography.RijndaelManaged();

                System.Security.Cryptography.CryptoStream cs = new
                System.Security.Cryptography.CryptoStream(fsCrypt,
                RMCrypto.CreateEncryptor(key, key),
                System.Security.Cryptography.CryptoStreamMode.Write);

                System.IO.FileStream fsIn = new
                System.IO.FileStream(inputFile, System.IO.FileMode.Open);

                int data;
                // Each byte is copied one at a time. Closing cs before fsCrypt flushes the final
                // padded block into the file.
                while ((data = fsIn.ReadByte()) != -1)
                    cs.WriteByte((byte)data);
                fsIn.Close();
                cs.Close();
                fsCrypt.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                MessageBox.Show("Encryption failed!", "Error");
            }
        }
        
        #region
        private void timerStatusBar_Tick(object sender, EventArgs e)
        {

        }
        #endregion
        #region  Browse and Refresh Gas File

        private void removeGas_Click(object sender, EventArgs e)
        {
            // Only the first selected row is acted on. Its third subitem holds the file name
            // inside the gas folder.
            if (localgas.SelectedIndices.Count == 0)
            {
                MessageBox.Show("Please select qTherm Gas to remove.");
            }
            else
            {
                DialogResult dResult = MessageBox.Show("Do you want to delete " + localgas.SelectedItems[0].SubItems[0].Text + "?", "Delete Local Gas", MessageBoxButtons.YesNo);
                if (dResult == System.Windows.Forms.DialogResult.Yes)
                {
                    string delFile = "C:/FentaVia/640i/gas/" + localgas.SelectedItems[0].SubItems[2].Text;
                    System.IO.File.Delete(delFile);
                    localList();
                }
            }
        }
        
        private void qThermDown_Click(object sender, EventArgs e)
        {
            if (CheckForInternetConnection())
            {
                // The button stays disabled while the download form is open. refreshLocal is the
                // only code here that turns it back on.
                qThermDown.Enabled = false;
                qTherm qForm = new qTherm(this);
                qForm.Show();
            }
            else
            {
                MessageBox.Show("No internet connection is detected.");
            }
        }

        public void refreshLocal()
        {
            qThermDown.Enabled = true;
        }
        #endregion
        #region  Load Gas

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // cLib.GetCombo reads the combo here instead of reading gasIndex directly, because
            // this handler runs on the worker thread.
            int index;
            if (MainMenu.iUser == 0)
            {
                index = cLib.GetCombo(gasIndex);
            }
            else
            {
                index = cLib.GetCombo(gasIndex) + 1;
            }
            writeLoad(index);
        }
        
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This handler runs after bw_DoWork finishes and closes the thisLoad window before
            // showing the message.
            thisLoad.Close();
            // gasData[0] is the name just written to the slot; the combo still shows the old one.
            MessageBox.Show(gasData[0] + " has been successfully loaded into meter. Activate using the Dial-A-Gas menu.");
        }
        #endregion

        /// <summary>
        /// This is the standard designer cleanup: the container's components are released only on
        /// an explicit dispose, before the base Form cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
