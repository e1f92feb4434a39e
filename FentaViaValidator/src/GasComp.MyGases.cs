/*
 * Handles several actions of the gas composition form. It normalizes the entered component
 * percentages to a total of 100 and, if checkMix accepts the mix, opens GenMix and generates the
 * gas. It builds the "My Gases" list from files in a local folder. It uploads a selected mix to a
 * meter slot after firmware and credit checks. localList fills localgas with name, type,
 * composition and file name columns, and UploadGas_Click later reads those columns by index.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace FentaVia.Validator {
    public partial class GasComp : Form
    {
        /// <summary>
        /// Spreads the gap to 100 evenly across all rows, then puts any leftover from the round
        /// trip through text into the first row. For example, rows 30, 30 and 30 sum to 90, so each
        /// row gains 10/3 and ends near 33.333. Nothing happens unless iFluid is positive.
        /// </summary>
        private void normalizeBTN_Click(object sender, EventArgs e)
        {
            int iRows;
            double iSum = 0.0;
            double fixdif;
            double fixer = 0.0;
            if (this.iFluid > 0)
            {
                iRows = this.Comp.Items.Count;
                double[] arr = new double[iRows];
                for (int r = 0; r < iRows; r++)
                {
                    arr[r] = Convert.ToDouble(this.Comp.Items[r].Text);
                    iSum += arr[r];
                }
                fixdif = ((100 - iSum) / (double)iRows);
                iSum = 0.0;
                for (int r = 0; r < iRows; r++)
                {
                    arr[r] = arr[r] + fixdif;
                }
                arr[0] = arr[0] + fixer;
                // The total is summed from the written text rather than from arr, so it matches
                // what the list now shows.
                for (int r = 0; r < iRows; r++)
                {
                    this.Comp.Items[r].Text = arr[r].ToString();
                    iSum += Convert.ToDouble(this.Comp.Items[r].Text);
                }
                // fixer now holds the remainder left by double arithmetic and string formatting,
                // and it is added to the first row only.
                fixer = 100 - iSum;
                this.Comp.Items[0].Text = (Convert.ToDouble(this.Comp.Items[0].Text) + fixer).ToString();
                this.iTotal = this.getTotal();
                this.compTotal.Text = this.iTotal.ToString();
                // The exact comparison means that any remainder still present in getTotal's result
                // leaves the labels red.
                if (this.iTotal == 100 )
                {
                    // A checkMix result of 1 rejects the mix: the timer stops and the indicators
                    // turn red. Any other result accepts it.
                    if (this.checkMix("") == 1)
                    {
                        this.timer1.Stop();
                        this.label3.ForeColor = Color.Red;
                        this.compTotal.ForeColor = Color.Red;
                        this.label6.ForeColor = Color.Red;
                        this.genGas.BackColor = SystemColors.Control;
                    }
                    else
                    {
                        this.label3.ForeColor = Color.LawnGreen;
                        this.compTotal.ForeColor = Color.LawnGreen;
                        this.label6.ForeColor = Color.LawnGreen;
                        this.genGas.BackColor = Color.LawnGreen;

                        GenMix gm = new GenMix(this);
                        gm.ShowDialog();
                        // iMix is read after the modal GenMix dialog closes. When it is 1, it is
                        // reset and the chosen basis and mName are applied before generating.
                        if (this.iMix == 1)
                        {
                            this.iMix = 0;
                            this.Percent.SelectedIndex = this.basis;
                            mixName.Text = mName;

                            generateGas("", -1);
                        }
                    }
                }
                else
                {
                    this.label3.ForeColor = Color.Red;
                    this.compTotal.ForeColor = Color.Red;
                    this.label6.ForeColor = Color.Red;
                }
            }
        }

        private void loadMix_Click(object sender, EventArgs e)
        {
            (new GasLoad(this.mt)).Show();
        }

        private void GasComp_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Cancelling stops the form's default help behaviour, so the button instead toggles
            // tool tips and the help cursor, using iTool as the state.
            e.Cancel = true;
            if(this.iTool == 0)
            {
                this.AddToolTips();
                this.iTool = 1;
                this.Cursor = Cursors.Help;
            }
            else
            {
                this.RemToolTips();
                this.iTool = 0;
                this.Cursor = Cursors.Default;
            }
        }

        private void Tutorial_Click(object sender, EventArgs e)
        {  
            System.Diagnostics.Process.Start("http://www.instruments.example/library/videos/qmix-gas-composition");
        }

        /// <summary>
        /// File names are split on '.', and at least three parts are expected: the name, the type,
        /// and a tag shown in parentheses. qMix files are decrypted to a temporary ".decrypt" copy,
        /// which is read and then deleted. Other files are read directly. gasData is overwritten
        /// for each file.
        /// </summary>
        private void localList()
        {
            string[] tmp;
            int header = 0;
            this.localgas.Items.Clear();
            string[] gasMixes = Directory.GetFiles(@"C:/FentaVia/640i/gas");
            foreach (string s in gasMixes)
            {
                tmp = Path.GetFileName(s).Split('.');
                if (tmp[1] == "qMix")
                {
                    if(DecryptFile(s, s + ".decrypt"))
                    {
                        this.localgas.Items.Add(tmp[0]);
                        this.localgas.Items[localgas.Items.Count - 1].SubItems.Add("qMix (" + tmp[2] + ")");
                        this.gasData = File.ReadAllLines(s + ".decrypt");
                        System.IO.File.Delete(s + ".decrypt");
                        header = 1;
                    }
                    else
                    {
                        // A failed decrypt adds no row, and the header value of -1 skips both
                        // column branches below.
                        header = -1;
                    }
                   
                }
                else
                {
                    this.localgas.Items.Add(tmp[0]);
                    this.localgas.Items[localgas.Items.Count - 1].SubItems.Add("qTherm (" + tmp[2] + ")");
                    this.gasData = File.ReadAllLines(s);
                    header = 0;
                }
                if(header == 1)
                {
                    // The composition sits on the 33rd line after a 9-character prefix.
                    string line = this.gasData[32];
                    string num;
                    string val;
                    string final = "";
                    // A short line holds one component, with a 3-digit integer part. For example,
                    // "100000" after the code gives "100.000".
                    if (line.Length < 19)
                    {
                        line = this.gasData[32].Substring(9);
                        num = line.Substring(0, 3);
                        num = (Convert.ToInt32(num) - 500).ToString();
                        num = arrFluids[Convert.ToInt32(num), 0].Split('(')[0];
                        val = line.Substring(3, 3) + "." + line.Substring(6, 3);

                        line = line.Substring(8);
                        final = final + num + ":" + val;
                    }
                    else
                    {
                        // Each component takes 8 characters. The code minus 500 indexes arrFluids,
                        // with the name cut at '('. Two integer digits and three decimals follow.
                        // For example, a code of 512 with "25500" gives the name at
                        // arrFluids[12,0] and the value 25.5.
                        line = this.gasData[32].Substring(9);
                        while (line.Length > 0)
                        {
                            num = line.Substring(0, 3);
                            num = (Convert.ToInt32(num) - 500).ToString();
                            num = arrFluids[Convert.ToInt32(num), 0].Split('(')[0];
                            val = line.Substring(3, 2) + "." + line.Substring(5, 3);

                            line = line.Substring(8);
                            // Components are joined with ", " except after the last one.
                            if (line.Length > 0)
                            {
                                final = final + num + ":" + Math.Round(Convert.ToDouble(val), 3).ToString() + ", ";
                            }
                            else
                            {
                                final = final + num + ":" + Math.Round(Convert.ToDouble(val), 3).ToString();
                            }
                        }
                    }
                   
                    this.localgas.Items[localgas.Items.Count - 1].SubItems.Add(final);
                    this.localgas.Items[localgas.Items.Count - 1].SubItems.Add(Path.GetFileName(s));
                }
                else if(header == 0)
                {
                    this.localgas.Items[localgas.Items.Count - 1].SubItems.Add("n/a");
                    this.localgas.Items[localgas.Items.Count - 1].SubItems.Add(Path.GetFileName(s));
                }
            }
            // iArch is set one past the number of listed files.
            int list = this.localgas.Items.Count + 1;
            this.iArch = list;
        }

        private void UploadGas_Click(object sender, EventArgs e)
        {
            // Firmware strings are expected in the form "vX.Y.Z". Null, any v0 version, and v1.0
            // versions below build 87 are refused. A version such as v1.1.0 passes because only
            // v1.0 builds are compared.
            if (MainMenu.iFirm == null || MainMenu.iFirm.Split('.')[0] == "v0" || (MainMenu.iFirm.Split('.')[0] == "v1" && MainMenu.iFirm.Split('.')[1] == "0" && Convert.ToInt32(MainMenu.iFirm.Split('.')[2]) < 87))
            {
                MessageBox.Show("To use qMix Gas Mixes, your meter must have firmware version 1.0.87 or greater installed. Your firmware is version " + MainMenu.iFirm);
            }
            else
            {
                if (this.localgas.SelectedItems.Count > 0)
                {
                    // SubItems[3] is the file name column that localList added. A qMix file with
                    // no credit opens GetCredit and shows the resulting count, or "n/a" when it is
                    // negative. This click then ends without uploading.
                    if (this.localgas.SelectedItems[0].SubItems[3].Text.IndexOf("qMix") != -1 && MainMenu.qCount == 0)
                    {
                        GetCredit gc = new GetCredit(this.mt);
                        gc.ShowDialog();
                        if (MainMenu.qCount >= 0)
                        {
                            this.credit.Text = MainMenu.qCount.ToString();
                        }
                        else
                        {
                            this.credit.Text = "n/a";
                        }
                    }
                    else
                    {
                        // slot is reset first, so that a value still equal to -1 after GasSlots
                        // closes means no slot was chosen.
                        this.slot = -1;
                        GasSlots sl = new GasSlots(this.mt, this);

                        sl.ShowDialog();

                        if (this.slot != -1)
                        {
                            // Selecting the slot index before loadGas makes the load apply to the
                            // chosen slot.
                            this.gasIndex.SelectedIndex = this.slot;
                            loadGas();
                        }
                    }                  
                }
                else
                {
                    MessageBox.Show("Please select gas mix to upload into the meter from \"My Gases\".");
                }
            }                       
        }

        /// <summary>
        /// Returns true only when a response arrives and its first line is non-empty. A
        /// WebException leaves the result false.
        /// </summary>
        public bool CheckForInternetConnection()
        {
            bool end = false;
            Ping Sender = new Ping();

            try
            {
                string sTimeURL = "https://www.instruments.example/ws/qmix/activate/";

                WebRequest wrGETURL;
                wrGETURL = WebRequest.Create(sTimeURL);

                Stream objStream;
                using (WebResponse objResponse = wrGETURL.GetResponse())
                {
                    objStream = objResponse.GetResponseStream();

                    using (StreamReader objReader = new StreamReader(objStream))
                    {
                        if (objReader.ReadLine().Length > 0)
                        {
                            end = true;
                        }
                    }
                }
            }
            catch (PingException) { 

            }
            catch(WebException)
            {

            }

            return end;

        }
    }
}
