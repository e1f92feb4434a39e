/*
 * Manages a form that reads one gas slot's parameters with mt.ReadMeter, writes them back with
 * mt.WriteMeter, saves them to versioned local .gas files, and lists or uploads gas files on an
 * FTP server. Remote files are shown in red when they are newer than the matching local file or
 * have none. The gasData array holds one field per slot: savegas_Click fills it and writeLoad
 * sends the same layout back. The cals string holds locked slot numbers and drives the red
 * colouring. Saving must wait for syncAll: inProg stays 1 until IncreaseProgressBar sees the
 * progress bar full. Closing the form detaches its event handlers and re-enables the form that
 * opened it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FentaVia.EventSupport;

namespace FentaVia.Validator
{
    public partial class GasLoad : Form
    {

        /// <summary>
        /// Returns true only if an HTTP request opens a response stream. Any exception, such as a
        /// DNS failure, a timeout or an HTTP error status, gives false. The using blocks close the
        /// response at once, so no body is read.
        /// </summary>
        public bool CheckForInternetConnection()
        {
            try
            {
                using (var client = new WebClient())
                {
                    using (client.OpenRead("https://meter-vendor.example/"))
                        return true;
                }
            }
            catch
            {
                return false;
            }
        }
        
        /// <summary>
        /// Splits from the right end, so every chunk is full except the first, which holds the
        /// remainder. Example with "1234567890" and size 4: chunkLimit is 3, and the steps take
        /// "7890" (start 6), "3456" (start 2) and "12" (start 0). Reversing gives
        /// ["12","3456","7890"]. An empty string gives an empty array. A chunkSize of 0 throws
        /// DivideByZeroException in the decimal division.
        /// </summary>
        public string[] SplitIntoChunks(string toSplit, int chunkSize)
        {
            int stringLength = toSplit.Length;
            // The decimal casts stop the integer division from truncating before Ceiling, so 10/4
            // becomes 2.5 and rounds up to 3.
            int chunkLimit = (int)Math.Ceiling((decimal)stringLength / (decimal)chunkSize);
            string[] chunks = new string[chunkLimit];
            int startIndex;
            int restLength = stringLength;
            for (int Step = 0; Step < chunkLimit; Step++)
            {
                int length = Math.Min(restLength, chunkSize);
                if (Step < chunkLimit - 1)
                {
                    // Counts back from the end of the string, one chunkSize further for each step.
                    // Only the last step starts at 0, taking whatever restLength is left.
                    startIndex = toSplit.Length - chunkSize * (Step + 1);
                }
                else
                {
                    startIndex = 0;
                }
                chunks[Step] = toSplit.Substring(startIndex, length);
                restLength -= length;
            }
            // The chunks were collected right to left, so reversing restores reading order.
            Array.Reverse(chunks);
            return chunks;
        }

        /// <summary>
        /// Encodes a decimal digit string into Chars digits, 8 input digits at a time, counted from
        /// the right. Step 0 prepends the short leading chunk to the next one so they convert
        /// together. For example, "123456789" becomes ["1","23456789"], then chunks[1] becomes
        /// "123456789", which is converted as one Int64. Input needs more than 8 characters,
        /// because step 0 reads chunks[1]. Non-digit chunks make Convert.ToInt64 throw
        /// FormatException.
        /// </summary>
        private string base10(string input)
        {
            string atemp = "";
            string[] chunks = SplitIntoChunks(input, 8);
            for (int Step = 0; Step < chunks.Length; Step++)
            {
                if (Step == 0)
                {
                    chunks[Step + 1] = chunks[Step] + chunks[Step + 1];
                }
                else
                {
                    atemp = atemp + Base10To62(Convert.ToInt64(chunks[Step]));
                }
            }
            return atemp;
        }

        /// <summary>
        /// Decodes a Chars-digit string 5 characters at a time, counted from the right. Each
        /// chunk's decimal value is appended as text. The results are not zero-padded, so chunk
        /// boundaries are not kept in the output.
        /// </summary>
        private string base62(string input)
        {
            string temp = "";
            string[] chunks = SplitIntoChunks(input, 5);
            for (int Step = 0; Step < chunks.Length; Step++)
            {
                temp = temp + Base62To10(chunks[Step]).ToString();
            }
            return temp;
        }

        /// <summary>
        /// Treats the first character as the least significant digit, with weight Chars.Length^i.
        /// For example, "ab" decodes to IndexOf('a') + IndexOf('b') * Chars.Length. A character
        /// missing from Chars has IndexOf -1, so it subtracts its weight. Math.Pow works in double
        /// before the cast to long.
        /// </summary>
        private long Base62To10(string N)
        {
            long temp = 0;
            int Wei = N.Length;

            for (int i = 0; i < Wei; i++)
            {
                temp = temp + Chars.IndexOf(N[i]) * (long)System.Math.Pow(Chars.Length, i);
            }
            return temp;
        }

        /// <summary>
        /// Appends N % base, then divides, so the output is least significant digit first, the same
        /// order Base62To10 reads. N = 0 returns an empty string.
        /// </summary>
        private string Base10To62(long N)
        {
            string temp = "";

            while (N != 0)
            {
                temp = temp + Chars.ToCharArray()[N % Chars.Length];
                N = N / Chars.Length;
            }
            return temp;
        }

        /// <summary>
        /// Decrypts inputFile into outputFile with a Rijndael decryptor, using the default CBC mode
        /// and PKCS7 padding. The same derived bytes serve as both key and IV. The result is true
        /// on success. On any exception, a partly written outputFile is deleted and false is
        /// returned. A wrong key usually shows up as a padding error on the final ReadByte, which
        /// lands in the catch.
        /// </summary>
        private bool DecryptFile(string inputFile, string outputFile)
        {
            try
            {
                string pid = MainMenu.qID.ToString();
                // calcXor returns a string as long as its first argument, which has 8 characters.
                // UTF-16 then turns those 8 characters into 16 bytes: a 128-bit key, and an IV
                // that matches the 128-bit block size.
                pid = calcXor("myKey123", pid);

                UnicodeEncoding UE = new UnicodeEncoding();
                byte[] key = UE.GetBytes(pid);

                FileStream fsCrypt = new FileStream(inputFile, FileMode.Open);

                RijndaelManaged RMCrypto = new RijndaelManaged();

                CryptoStream cs = new CryptoStream(fsCrypt, RMCrypto.CreateDecryptor(key, key), CryptoStreamMode.Read);
                FileStream fsOut = new FileStream(outputFile, FileMode.Create);

                int data;
                // Copies byte by byte until ReadByte returns -1, which happens after the last
                // block has been decrypted and unpadded.
                while ((data = cs.ReadByte()) != -1)
                    fsOut.WriteByte((byte)data);

                fsOut.Close();
                cs.Close();
                fsCrypt.Close();
                return true;
            }
            catch (Exception)
            {
                if (File.Exists(outputFile))
                {
                    File.Delete(outputFile);
                }
                return false;
            }
        }

        /// <summary>
        /// XORs each character of a with b, cycling through b by i % b.Length, so the result is
        /// always a.Length long. Example: a = "AB", b = "1" gives 0x41^0x31 = 'p' and 0x42^0x31 =
        /// 's'. An empty b throws DivideByZeroException from the modulo.
        /// </summary>
        private string calcXor(string a, string b)
        {

            char[] aa = a.ToCharArray();
            char[] bb = b.ToCharArray();

            int small = 0;
            if (a.Length > b.Length) small = b.Length - 1;
            else small = a.Length - 1;

            char[] result = new char[a.Length];

            for (int i = 0; i < a.Length; i++)
            {
                result[i] = (char)(aa[i] ^ bb[i % b.Length]);
            }
            return new string(result);
        }
        /// <summary>
        /// Sends gasData to meter slot index as ";[index];Field;value" writes. Index 0 is the name,
        /// 1 is Rg, 2–3 are Az, 4–10 are Ak[0..6], 11–17 are AMu, 18–24 are BPr, 25–41 are
        /// b[0..16], 67 is Gnic and 70 is Gasr. This is the same layout savegas_Click stores. The
        /// slot's Span is reset to 1.0.
        /// </summary>
        private void writeLoad(int index)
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
            mt.WriteMeter("Spln", ";[" + index.ToString() + "];Span;1.0");
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Gnic;" + gasData[67]);
            mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Gasr;" + gasData[70]);
            // A zero entry in FS at this index is replaced on the meter by FS[0] as the slot's
            // Flsc.
            if (FS[index] == 0d)
            {
                mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Flsc;" + FS[0].ToString());
            }

            //Boot to update gas name.

            if (MainMenu.iFirm.Split(new char[] { '.' })[0] == "v0" || (MainMenu.iFirm.Split(new char[] { '.' })[0] == "v1" && MainMenu.iFirm.Split(new char[] { '.' })[1] == "0" && Convert.ToInt32(MainMenu.iFirm.Split(new char[] { '.' })[2]) < 72))
            {
                // Boots only for firmware whose first dot part is "v0", or for v1.0.x with x below
                // 72. For example, "v1.0.71" boots, while "v1.0.72" and "v1.1.5" do not.
                // Short-circuiting means a "v0" string never has its third part parsed.
                Thread.Sleep(2000);
                mt.ReadMeter("Util", ";Boot");
            }
            // Ten 500 ms sleeps block the UI thread for 5 seconds, or 7 seconds counting the
            // 2-second sleep before a boot, before the version is read.
            Thread.Sleep(500);
            Thread.Sleep(500);
            Thread.Sleep(500);
            Thread.Sleep(500);
            Thread.Sleep(500);
            Thread.Sleep(500);
            Thread.Sleep(500);
            Thread.Sleep(500);
            Thread.Sleep(500);
            Thread.Sleep(500);

            mt.ReadMeter("Info", ";Vers");
            mt.ReadMeter("Info", ";Vers");
            mt.ReadMeter("Info", ";Vers");

        }

        /// <summary>
        /// Clears the remote list and starts the progress worker. It then fetches the FTP listing
        /// on the UI thread, so the form does not respond until GetDirectory returns.
        /// </summary>
        private void downgas_Click(object sender, EventArgs e)
        {
            // Removes items from the last one down, so earlier indexes do not shift while the loop
            // runs.
            for (int i = remgas.Items.Count - 1; i >= 0; i--)
            {
                remgas.Items[i].Remove();
            }
            Cursor.Current = Cursors.WaitCursor;
            // Throws DirectoryNotFoundException if the local gas folder is missing. The listing is
            // taken once and reused for every remote name.
            string[] localgasList = Directory.GetFiles(@"C:/FentaVia/640i/gas");
            worker.RunWorkerAsync();
            string[] temp = new string[0];
            try
            {
                // Only WebException is caught. After a failure temp stays empty, so the loop below
                // adds nothing.
                temp = GetDirectory("ftp://ftp.meter-vendor.example/gas/", "FTP_USER", "FTP_PASSWORD");
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message, "Download Error");
            }

            // Sets CancellationPending, which ends worker_DoWork's loop and lets it finish and
            // close its window.
            worker.CancelAsync();
            int j = 0;
            foreach (string rgas in temp)
            {
                int bad = 0;
                string[] rsplit = rgas.Split(new char[] { '.' });
                // Remote names need at least three dot-separated parts, name.640i.vN. The visible
                // text is "name vN", and the full file name is kept in the sub-item.
                remgas.Items.Add(rsplit[0] + " " + rsplit[2]);
                remgas.Items[remgas.Items.Count - 1].SubItems.Add(rgas);
                // When several local files share the name, the last match in GetFiles order
                // decides bad.
                foreach (string lg in localgasList)
                {
                    string lgfile = Path.GetFileName(lg);
                    string[] lsplit = lgfile.Split(new char[] { '.' });

                    if (String.Compare(lsplit[0], rsplit[0]) == 0)
                    {
                        // Versions are compared as integers after "v" is removed, so v10 counts as
                        // newer than v9. For example, local Air…v2 against remote Air…v3 gives bad
                        // 0 (red), while local v3 gives bad 1.
                        if (Convert.ToInt32(lsplit[2].Replace("v", "")) < Convert.ToInt32(rsplit[2].Replace("v", "")))
                        {
                            bad = 0;
                        }
                        else
                        {
                            bad = 1;
                        }
                    }
                }
                if (bad == 0)
                {
                    // j follows the item just added because the list was emptied first. Red means
                    // there is no local file with that name or the remote version is higher.
                    remgas.Items[j].ForeColor = Color.Red;
                }
                j++;
            }
            Cursor.Current = Cursors.Default;
        }

        private void gasIndex_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Detaches this form from the shared parser instances so they stop calling handlers on a
        /// closed form. Removing a handler that is not attached, such as the second SplinePactEvent
        /// line, does nothing.
        /// </summary>
        private void GasLoad_FormClosing(object sender, FormClosingEventArgs e)
        {
            (Application.OpenForms["MainMenu"]).Enabled = true;
            GasEventParser.getInstance().GasNameEvent -= GasLoadEventHandler;
            GasEventParser.getInstance().GasCaldEvent -= GasLoadEventHandler;

            SplineEventParser.getInstance().SplinePactEvent -= SplineEventHandler;

            GasEventParser.getInstance().GasFullScaleEvent -= GasEventHandler;
            GasEventParser.getInstance().GasZeroCutoffEvent -= GasEventHandler;
            GasEventParser.getInstance().GasAkEvent -= GasEventHandler;
            GasEventParser.getInstance().GasAMuEvent -= GasEventHandler;
            GasEventParser.getInstance().GasBPrEvent -= GasEventHandler;
            GasEventParser.getInstance().GasAzEvent -= GasEventHandler;
            GasEventParser.getInstance().GasRgEvent -= GasEventHandler;
            GasEventParser.getInstance().GasbEvent -= GasEventHandler;
            GasEventParser.getInstance().GasGnicEvent -= GasEventHandler;
            GasEventParser.getInstance().GasGasrEvent -= GasEventHandler;

            SplineEventParser.getInstance().SplineCaliPointsEvent -= SplineEventHandler;
            SplineEventParser.getInstance().SplineMeasuredEvent -= SplineEventHandler;
            SplineEventParser.getInstance().SplineActualEvent -= SplineEventHandler;
            SplineEventParser.getInstance().SplineAEvent -= SplineEventHandler;
            SplineEventParser.getInstance().SplineBEvent -= SplineEventHandler;
            SplineEventParser.getInstance().SplineCEvent -= SplineEventHandler;
            SplineEventParser.getInstance().SplineSpanEvent -= SplineEventHandler;
            SplineEventParser.getInstance().SplineProfEvent -= SplineEventHandler;
            SplineEventParser.getInstance().SplinePrsPEvent -= SplineEventHandler;
            SplineEventParser.getInstance().SplinePactEvent -= SplineEventHandler;

            InfoEventParser.getInstance().InfoT1wtEvent -= InfoEventGenericParser;
            InfoEventParser.getInstance().InfoTypeEvent -= InfoEventGenericParser;

            // An iParent of 1 marks the form that opened this one. The flag is cleared and that
            // form is enabled again.
            if (UberGas.iParent == 1)
            {
                UberGas.iParent = 0;
                (Application.OpenForms["UberGas"]).Enabled = true;
            }
            if (HordSpline.iParent == 1)
            {
                HordSpline.iParent = 0;
                (Application.OpenForms["HordSpline"]).Enabled = true;
            }
        }

        private void checkCal_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void gasIndex_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Draws each entry of the owner-drawn combo. Entry e.Index stands for slot e.Index + 1,
        /// and it is red when that number occurs as a substring of cals. For example, with cals
        /// "35", entry 2 is slot 3 and draws red. Errors such as an invalid e.Index are shown in a
        /// message box instead of propagating.
        /// </summary>
        private void gasIndex_DrawItem(object sender, DrawItemEventArgs e)
        {
            int i = 0;
            Brush brush = null;
            try
            {
                e.DrawBackground();
                ComboBox combo = (ComboBox)sender;
                string text = gasIndex.Items[e.Index].ToString();
                i = e.Index + 1;
                if (!(cals.IndexOf(i.ToString()) == -1))
                {
                    brush = Brushes.Red;
                }
                else
                {
                    brush = Brushes.Black;
                }
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                e.Graphics.DrawString(text, combo.Font, brush, e.Bounds.X, e.Bounds.Y);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Maps list position to slot number. When MainMenu.iUser is 0, position 0 is slot 0;
        /// otherwise it is slot 1. Only iUser 0 gets the lock control and a Cald read. Index is
        /// saved for syncAll.
        /// </summary>
        private void gasIndex_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int index;

            if ((MainMenu.iUser == 0))
            {
                index = gasIndex.SelectedIndex;
            }
            else
            {
                index = gasIndex.SelectedIndex + 1;
            }

            if ((MainMenu.iUser == 0))
            {
                lockCalCB.Enabled = true;
                lockCalCB.Visible = true;
                label39.Visible = true;
                mt.ReadMeter("Gas_", ";[" + index.ToString() + "];Cald");
            }
            Index = index;
        }
        private void checkCal_CheckStateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Colours the combo's own text by the same cals test, with slot numbering that follows
        /// iUser.
        /// </summary>
        private void gasIndex_TextChanged(object sender, EventArgs e)
        {
            int i;

            if ((MainMenu.iUser == 0))
            {
                i = gasIndex.SelectedIndex;
            }
            else
            {
                i = gasIndex.SelectedIndex + 1;
            }

            if (!(cals.IndexOf(i.ToString()) == -1))
            {
                gasIndex.ForeColor = Color.Red;
            }
            else
            {
                gasIndex.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Cancelling the event stops the title-bar help button from entering its help-cursor mode.
        /// Instead the click toggles iTool between 0 and 1, which the MouseHover handlers check.
        /// </summary>
        private void GasLoad_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;

            //Toggle Tooltips
            if (iTool == 0)
            {
                AddToolTips();
                iTool = 1;
                this.Cursor = Cursors.Help;
            }
            else
            {
                RemToolTips();
                iTool = 0;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Pressing F1 runs the same iTool toggle as the help button.
        /// </summary>
        private void GasLoad_HelpRequested(object sender, HelpEventArgs hlpevent)
        {

            //Toggle Tooltips;
            if (iTool == 0)
            {
                AddToolTips();
                iTool = 1;
                this.Cursor = Cursors.Help;
            }
            else
            {
                RemToolTips();
                iTool = 0;
                this.Cursor = Cursors.Default;
            }
        }

        private void localgas_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on the BackgroundWorker thread and shows a Progress window starting at max 20. It
        /// increments once a second. Every 5 ticks the max grows by 3, so a long download keeps the
        /// bar from filling: after 10 s the value is 10 and the max is 26.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            int work = 20;
            int work2 = 0;
            // The window is the worker's own; thisProg belongs to the jobs on the UI thread.
            Progress listProg = new Progress(work, "Downloading Remote List...");
            listProg.Show();
            while (!worker.CancellationPending)
            {
                listProg.Increment();
                Thread.Sleep(1000);
                work2++;
                if (work2 == 5)
                {
                    listProg.SetMax(listProg.getMax() + 3);
                    work2 = 0;
                }
            }
            // Setting the value to max − 2 and then incrementing twice leaves the bar full before
            // it closes. The window is returned through e.Result.
            listProg.SetVal(listProg.getMax() - 2);
            listProg.Increment();
            listProg.Increment();
            listProg.Close();
            e.Result = listProg;
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Result rethrows when DoWork ended in an exception. Otherwise this closes the window that
        /// DoWork returned.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ((Progress)e.Result).Close();
        }

        private void localgas_MouseHover(object sender, EventArgs e)
        {
            // Tooltips appear only while help mode is on, with iTool at 1, and are anchored to the
            // labels rather than the list.
            if (iTool == 1)
            {
                ToolTip0.Show("All Gas Files saved on your computer are displayed in the ‘Local Gases’ window.\nThese are not necessarily the gas files in your meter, but ones you have downloaded from the Vendor Server previously.\nIf you have never done so, this area will be blank.\nFiles are saved in {Application Directory}\\640i\\gas.", label1);
            }
        }

        private void localgas_MouseLeave(object sender, EventArgs e)
        {
            if (iTool == 1)
            {
                ToolTip0.Hide(label1);
            }
        }

        private void remgas_MouseHover(object sender, EventArgs e)
        {
            if (iTool == 1)
            {
                ToolTip1.Show("By clicking the ‘List Remote Files’ button, the Remote Gas window is populated with gas files available for download.\nYou must have an internet connection to connect to the Vendor server.\nIf the gas file is a newer version than a corresponding local file or is not present locally, then it appears in red.\nFiles that are already saved locally are black.", label2);
            }
        }

        private void remgas_MouseLeave(object sender, EventArgs e)
        {
            if (iTool == 1)
            {
                ToolTip1.Hide(label2);
            }
        }

        /// <summary>
        /// Uploads each selected local file, taking its name from the third column, sub-item 2. It
        /// then rebuilds remgas as a single headerless detail column and clicks downgas to reload
        /// the listing, so the uploads show up.
        /// </summary>
        private void upload_Click(object sender, EventArgs e)
        {
            string file = "";
            if (localgas.SelectedItems.Count > 0)
            {
                foreach (ListViewItem lg in localgas.SelectedItems)
                {
                    file = @"C:/FentaVia/640i/gas/" + lg.SubItems[2].Text.ToString();
                    PushFile(file, "ftp://ftp.meter-vendor.example/gas/", "FTP_USER", "FTP_PASSWORD");
                }
                remgas.Clear();
                remgas.View = System.Windows.Forms.View.Details;
                remgas.Columns.Add("GasFile");
                remgas.Columns[0].Width = localgas.Width - 4;
                remgas.HeaderStyle = ColumnHeaderStyle.None;
                downgas.PerformClick();
            }
            else
            {
                MessageBox.Show("No local gas selected!");
            }
        }

        private void GasLoad_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the sync progress window if the form closes while it is still open.
            if (thisProg != null) { thisProg.Close(); }
        }

        private void checkCal_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Choice 1 adds the slot to cals and writes Cald 1. Any other choice removes the slot's
        /// digits from cals and writes that choice as Cald. For example, cals "35" with slot 3
        /// unlocked becomes "5". Replace removes every occurrence. The Name read that follows
        /// brings the slot's status back in.
        /// </summary>
        private void lockCalCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int index;

            if (MainMenu.iUser == 0)
            {
                index = gasIndex.SelectedIndex;
            }
            else
            {
                index = gasIndex.SelectedIndex + 1;
            }
            if (lockCalCB.SelectedIndex == 1)
            {
                cals = cals + index.ToString();
                mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Cald;1");
                mt.ReadMeter("Gas_", ";[" + index.ToString() + "];Name");
            }
            else
            {
                cals = cals.Replace(index.ToString(), "");
                mt.WriteMeter("Gas_", ";[" + index.ToString() + "];Cald;" + lockCalCB.SelectedIndex.ToString());
                mt.ReadMeter("Gas_", ";[" + index.ToString() + "];Name");
            }
        }

        /// <summary>
        /// Starts the 150 ms status timer and queues 75 reads for slot Index: user, gas, type, 21
        /// Ak/AMu/BPr, 17 b, 20 spline points and the spline and T1wt values. Index must already be
        /// set by gasIndex_SelectionChangeCommitted. The replies arrive through the parser events
        /// that the form unsubscribes when it closes.
        /// </summary>
        public void syncAll()
        {
            timerStatusBar.Interval = 150;
            timerStatusBar.Start();

            mt.ReadMeter("User", ";Guni");

            //First gas data.
            mt.ReadMeter("Gas_", ";[" + Index.ToString() + "];Cald");
            mt.ReadMeter("Gas_", ";[" + Index.ToString() + "];Name");
            mt.ReadMeter("Gas_", ";[" + Index.ToString() + "];Gasr");
            mt.ReadMeter("Gas_", ";[" + Index.ToString() + "];Gnic");
            mt.ReadMeter("Info", ";Type");
            mt.ReadMeter("Gas_", ";[" + Index.ToString() + "];Flsc");
            mt.ReadMeter("Gas_", ";[" + Index.ToString() + "];Rg");
            mt.ReadMeter("Gas_", ";[" + Index.ToString() + "];Zcut");

            mt.ReadMeter("Gas_", ";[" + Index.ToString() + "];Az;[0]");
            mt.ReadMeter("Gas_", ";[" + Index.ToString() + "];Az;[1]");

            int i = 0;
            for (i = 0; i < 7; i++)
            {
                mt.ReadMeter("Gas_", ";[" + Index.ToString() + "];Ak;[" + i.ToString() + "]");
                mt.ReadMeter("Gas_", ";[" + Index.ToString() + "];AMu;[" + i.ToString() + "]");
                mt.ReadMeter("Gas_", ";[" + Index.ToString() + "];BPr;[" + i.ToString() + "]");
            }

            i = 0;
            for (i = 0; i < 17; i++)
            {
                mt.ReadMeter("Gas_", ";[" + Index.ToString() + "];b;[" + i.ToString() + "]");
            }

            for (int Step = 0; Step < 10; Step++)
            {
                mt.ReadMeter("Spln", ";[" + Index.ToString() + "];Meas;[" + Step.ToString() + "]");
                mt.ReadMeter("Spln", ";[" + Index.ToString() + "];Actl;[" + Step.ToString() + "]");
            }

            mt.ReadMeter("Spln", ";[" + Index.ToString() + "];Pnts");
            mt.ReadMeter("Spln", ";[" + Index.ToString() + "];Span");
            mt.ReadMeter("Spln", ";[" + Index.ToString() + "];Prof");
            mt.ReadMeter("Spln", ";[" + Index.ToString() + "];PrsP");

            mt.ReadMeter("Info", ";T1wt");
            mt.ReadMeter("Spln", ";[" + Index.ToString() + "];Pact");
        }

        /// <summary>
        /// Each call advances thisProg. When it is full, the timer stops and inProg goes to 0,
        /// which releases savegas_Click's wait loop. The release follows from the bar's count, not
        /// from replies having arrived.
        /// </summary>
        private void IncreaseProgressBar(object sender, EventArgs e)
        {
            thisProg.Increment();
            if (thisProg.getVal() == thisProg.getMax())
            {
                this.timerStatusBar.Stop();
                thisProg.Close();
                inProg = 0;
            }
        }

        private void savegas_Click(object sender, EventArgs e)
        {
            // fieldCount must be at least 72, since index 71 is written. Index 43 is never set,
            // and WriteAllLines writes a null entry as an empty line.
            gasData = new string[fieldCount];
            if (gasIndex.SelectedIndex >= 0)
            {
                inProg = 1;
                syncAll();
                // Pumps messages so the timer and the meter reply handlers can run while this
                // handler waits for inProg to go back to 0.
                while (inProg == 1)
                {
                    Application.DoEvents();
                }

                newVer = 1;
                string[] localgasList = Directory.GetFiles(@"C:/FentaVia/640i/gas");
                for (int i = 0; i < localgasList.Length; i++)
                {
                    // Scans the full local paths and takes the version of the last file whose path
                    // contains the gas name. For example, ".../gas/Air.640i.v4" splits on '.' into
                    // [.../Air, 640i, v4], so newVer is 5. With no match, newVer stays 1. An empty
                    // name matches at position 0 and is skipped by the > 0 test.
                    if (localgasList[i].IndexOf(GasNameTextBox.Text) > 0)
                    {
                        newVer = Convert.ToInt32(localgasList[i].Split(new char[] { '.' })[2].Replace("v", "")) + 1;
                    }
                }

                saveFileDialog1.InitialDirectory = @"C:/FentaVia/640i/gas";
                saveFileDialog1.Filter = "gas files (*.gas)|*.gas|All files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.FileName = GasNameTextBox.Text + ".640i.v" + newVer.ToString();

                DialogResult result = saveFileDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    string fileName = saveFileDialog1.FileName;
                    try
                    {
                        gasData[0] = this.GasNameTextBox.Text;
                        gasData[1] = this.RgTextBox.Text;
                        gasData[2] = this.AzTextBox1.Text;
                        gasData[3] = this.AzTextBox2.Text;
                        gasData[4] = this.AkTextBox1.Text;
                        gasData[5] = this.AkTextBox2.Text;
                        gasData[6] = this.AkTextBox3.Text;
                        gasData[7] = this.AkTextBox4.Text;
                        gasData[8] = this.AkTextBox5.Text;
                        gasData[9] = this.AkTextBox6.Text;
                        gasData[10] = this.AkTextBox7.Text;
                        gasData[11] = this.AMuTextBox1.Text;
                        gasData[12] = this.AMuTextBox2.Text;
                        gasData[13] = this.AMuTextBox3.Text;
                        gasData[14] = this.AMuTextBox4.Text;
                        gasData[15] = this.AMuTextBox5.Text;
                        gasData[16] = this.AMuTextBox6.Text;
                        gasData[17] = this.AMuTextBox7.Text;
                        gasData[18] = this.BPrTextBox1.Text;
                        gasData[19] = this.BPrTextBox2.Text;
                        gasData[20] = this.BPrTextBox3.Text;
                        gasData[21] = this.BPrTextBox4.Text;
                        gasData[22] = this.BPrTextBox5.Text;
                        gasData[23] = this.BPrTextBox6.Text;
                        gasData[24] = this.BPrTextBox7.Text;
                        gasData[25] = this.BTextBox1.Text;
                        gasData[26] = this.BTextBox2.Text;
                        gasData[27] = this.BTextBox3.Text;
                        gasData[28] = this.BTextBox4.Text;
                        gasData[29] = this.BTextBox5.Text;
                        gasData[30] = this.BTextBox6.Text;
                        gasData[31] = this.BTextBox7.Text;
                        gasData[32] = this.BTextBox8.Text;
                        gasData[33] = this.BTextBox9.Text;
                        gasData[34] = this.BTextBox10.Text;
                        gasData[35] = this.BTextBox11.Text;
                        gasData[36] = this.BTextBox12.Text;
                        gasData[37] = this.BTextBox13.Text;
                        gasData[38] = this.BTextBox14.Text;
                        gasData[39] = this.BTextBox15.Text;
                        gasData[40] = this.BTextBox16.Text;
                        gasData[41] = this.BTextBox17.Text;
                        gasData[42] = this.CaliPointsTextBox.Text;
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
                        gasData[67] = this.textSIPName.Text;
                        gasData[68] = "1.00";
                        gasData[69] = "1.00";
                        gasData[70] = newVer.ToString();
                        gasData[71] = iCal;
                        // Writes one field per line in gasData order, ready for writeLoad's
                        // layout. Only IOException is swallowed. Other failures, such as
                        // UnauthorizedAccessException, propagate.
                        File.WriteAllLines(fileName, gasData);
                    }
                    catch (IOException)
                    {
                    }
                }
            }
            else
            {
                MessageBox.Show("Please select Meter Gas to save.");
            }
        }

        /// <summary>
        /// Waits loop × 100 ms and pumps messages after each sleep. For example, sleeper(20) waits
        /// about 2 s, and the UI responds every 100 ms.
        /// </summary>
        private void sleeper(int loop)
        {
            for (int i = 0; i < loop; i++)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }
        }
    }
}
