using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using FentaVia.EventSupport;

namespace FentaVia.Validator
{
    public partial class GasComp : Form
    {
        private void fluids_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            button1_Click(sender, e);
        }

        private void fluids_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter adds the selected gas, as the Add Gas button does.
            if (e.KeyCode == Keys.Enter)
            {
                button1_Click(sender, e);
            }
        }

        private void Comp_BeforeLabelEdit(object sender, LabelEditEventArgs e)
        {
            // As Comp_Click, for an edit started by clicking a row that is already selected.
            tempFile = Comp.Items[e.Item].SubItems[2].Text;
            prevComp = Comp.Items[e.Item].Text;
        }

        /// <summary>
        /// Editing a row's first column is the only way to enter a percentage. A cancelled edit
        /// (null label) changes nothing; a value that is not a number above 0 and at most 100 is
        /// refused and the row keeps its text. The total shown includes the new value.
        /// </summary>
        private void Comp_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            decimal value, old;
            if (e.Label == null)
            {
                return;
            }
            if (!decimal.TryParse(e.Label, out value) || value <= 0 || value > 100)
            {
                e.CancelEdit = true;
                MessageBox.Show("You must enter a valid number for composition percentage.");
                return;
            }
            decimal.TryParse(Comp.Items[e.Item].Text, out old);
            showTotal((double)((decimal)getTotal() - old + value), e.Label);
        }

        /// <summary>
        /// Shows the total. At exactly 100 with a mix checkMix accepts, the labels turn green and
        /// timer1 flashes the generate button; otherwise they turn red. percent is the value being
        /// edited on the selected row, or "" (see checkMix).
        /// </summary>
        private void showTotal(double total, string percent)
        {
            iTotal = total;
            compTotal.Text = total.ToString();
            if (total == 100 && checkMix(percent) == 0)
            {
                label3.ForeColor = Color.LawnGreen;
                compTotal.ForeColor = Color.LawnGreen;
                label6.ForeColor = Color.LawnGreen;
                timer1.Start();
            }
            else
            {
                timer1.Stop();
                label3.ForeColor = Color.Red;
                compTotal.ForeColor = Color.Red;
                label6.ForeColor = Color.Red;
                genGas.BackColor = SystemColors.Control;
            }
        }

        private void remFluid_Click(object sender, EventArgs e)
        {
            if (Comp.SelectedItems.Count > 0)
            {
                Comp.Items.Remove(Comp.SelectedItems[0]);
                // button1_Click addresses the new row through iFluid, so it follows the row count.
                iFluid = Comp.Items.Count;
                showTotal(getTotal(), "");
            }
        }

        private void remAll_Click(object sender, EventArgs e)
        {
            Comp.Items.Clear();
            iFluid = 0;
            showTotal(0, "");
        }

        // The basis and AGA-8 change the properties checkMix computes, so the mix is checked again.
        private void Percent_SelectedIndexChanged(object sender, EventArgs e)
        {
            showTotal(getTotal(), "");
        }

        private void Percent_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void useAGA_CheckedChanged(object sender, EventArgs e)
        {
            showTotal(getTotal(), "");
        }

        /// <summary>
        /// Undoes every subscription the constructor made (the events are on singletons that
        /// outlive the form), the same number of times.
        /// </summary>
        private void GasComp_FormClosed(object sender, FormClosedEventArgs e)
        {
            GasEventParser.getInstance().GasNameEvent -= this.GasLoadEventHandler;
            GasEventParser.getInstance().GasCaldEvent -= this.GasLoadEventHandler;
            SplineEventParser.getInstance().SplinePactEvent -= this.SplineEventHandler;

            GasEventParser.getInstance().GasFullScaleEvent -= this.GasEventHandler;
            GasEventParser.getInstance().GasZeroCutoffEvent -= this.GasEventHandler;
            GasEventParser.getInstance().GasAkEvent -= this.GasEventHandler;
            GasEventParser.getInstance().GasAMuEvent -= this.GasEventHandler;
            GasEventParser.getInstance().GasBPrEvent -= this.GasEventHandler;
            GasEventParser.getInstance().GasAzEvent -= this.GasEventHandler;
            GasEventParser.getInstance().GasRgEvent -= this.GasEventHandler;
            GasEventParser.getInstance().GasbEvent -= this.GasEventHandler;
            GasEventParser.getInstance().GasCaldEvent -= this.GasEventHandler;
            GasEventParser.getInstance().GasGnicEvent -= this.GasEventHandler;
            GasEventParser.getInstance().GasGasrEvent -= this.GasEventHandler;

            SplineEventParser.getInstance().SplineCaliPointsEvent -= this.SplineEventHandler;
            SplineEventParser.getInstance().SplineMeasuredEvent -= this.SplineEventHandler;
            SplineEventParser.getInstance().SplineActualEvent -= this.SplineEventHandler;
            SplineEventParser.getInstance().SplineAEvent -= this.SplineEventHandler;
            SplineEventParser.getInstance().SplineBEvent -= this.SplineEventHandler;
            SplineEventParser.getInstance().SplineCEvent -= this.SplineEventHandler;
            SplineEventParser.getInstance().SplineSpanEvent -= this.SplineEventHandler;
            SplineEventParser.getInstance().SplineProfEvent -= this.SplineEventHandler;
            SplineEventParser.getInstance().SplinePrsPEvent -= this.SplineEventHandler;
            SplineEventParser.getInstance().SplinePactEvent -= this.SplineEventHandler;

            InfoEventParser.getInstance().InfoT1wtEvent -= this.InfoEventGenericParser;
            InfoEventParser.getInstance().InfoTypeEvent -= this.InfoEventGenericParser;
        }

        /// <summary>
        /// Sum of the Comp percentages; a row without a number yet (just added) counts as 0.
        /// Summed as decimal, so entries such as 33.3 + 33.3 + 33.4 total exactly 100.
        /// </summary>
        public double getTotal()
        {
            decimal total = 0, x;
            for (int i = 0; i < Comp.Items.Count; i++)
            {
                if (decimal.TryParse(Comp.Items[i].Text, NumberStyles.Float, CultureInfo.CurrentCulture, out x))
                {
                    total += x;
                }
            }
            return (double)total;
        }

        /// <summary>
        /// Encrypts inputFile into outputFile: the inverse of DecryptFile, with the same key.
        /// </summary>
        private void EncryptFile(string inputFile, string outputFile)
        {
            try
            {
                string origKey = thisKey;
                origKey = calcXor("myKey123", origKey);
                UnicodeEncoding UE = new UnicodeEncoding();
                byte[] key = UE.GetBytes(origKey);

                FileStream fsCrypt = new FileStream(outputFile, FileMode.Create);
                RijndaelManaged RMCrypto = new RijndaelManaged();
                CryptoStream cs = new CryptoStream(fsCrypt, RMCrypto.CreateEncryptor(key, key), CryptoStreamMode.Write);
                FileStream fsIn = new FileStream(inputFile, FileMode.Open);

                int data;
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

        /// <summary>
        /// XORs each character of a with the characters of b in turn; the result is as long as a.
        /// </summary>
        private string calcXor(string a, string b)
        {
            char[] aa = a.ToCharArray();
            char[] bb = b.ToCharArray();
            char[] result = new char[a.Length];

            for (int i = 0; i < a.Length; i++)
            {
                result[i] = (char)(aa[i] ^ bb[i % b.Length]);
            }
            return new string(result);
        }

        /// <summary>
        /// Computes the mix's properties at T (K) and P (MPa) through the property library and keeps
        /// them in specs row `row`: 0 T, 1 P, 2 molar mass, 3 thermal conductivity, 4 viscosity,
        /// 5 Prandtl number, 6 Z, 7 cp (J/(kg K)), 8 density, 9 the water share (checkMix has already
        /// spread it over the other components). Returns "1", a warning that contains "estimated",
        /// or the library's error message ("[routine error n] text").
        /// </summary>
        private string callRefprop2(int row, double T, double P, string fluids, double[] x, double water)
        {
            string[] val = thisProp.mf_net_wa__refprop(T, P, fluids, x, Percent.SelectedIndex == 1 ? 1 : 0, useAGA.Checked ? 1 : 0);
            if (!string.IsNullOrEmpty(val[5]) && val[5].IndexOf("estimated") == -1)
            {
                return val[5].TrimEnd('\0', ' ');
            }
            specs[row, 0] = T;
            specs[row, 1] = P;
            specs[row, 2] = Convert.ToDouble(val[0]);
            specs[row, 3] = Convert.ToDouble(val[1]);
            specs[row, 4] = Convert.ToDouble(val[2]);
            specs[row, 5] = Convert.ToDouble(val[3]);
            specs[row, 6] = Convert.ToDouble(val[4]);
            specs[row, 7] = Convert.ToDouble(val[6]);
            specs[row, 8] = Convert.ToDouble(val[7]);
            specs[row, 9] = water;
            return string.IsNullOrEmpty(val[5]) ? "1" : val[5];
        }

        /// <summary>
        /// Fits the gas factors to the nine specs rows (300, 400, 600 K x 0.1, 0.5, 1 MPa). The
        /// program gives no form for the fit, so this is the plainest one that fills the coefficient
        /// counts: least squares over the nine rows, T in K and P in MPa.
        /// Rg = 8314.462618 / molar mass (J/(kg K)); Z = Az[0] + Az[1]·P; thermal conductivity
        /// (Ak), viscosity (AMu, Pa s) and Prandtl number (BPr) each
        /// = c[0] + c[1]·P + c[2]·T + c[3]·T² + c[4]·P·T + c[5]·P·T² + c[6]·P².
        /// </summary>
        private GasFactors CalcFactors()
        {
            GasFactors f = new GasFactors();
            f.Rg = 8314.462618 / specs[0, 2];
            f.Az = fitSpecs(6, 2);
            f.Ak = fitSpecs(3, 7);
            f.AMu = fitSpecs(4, 7);
            f.BPr = fitSpecs(5, 7);
            return f;
        }

        /// <summary>
        /// Least-squares coefficients of specs column col on the first n of the terms 1, P, T, T²,
        /// P·T, P·T², P²: normal equations on the terms scaled to at most 1, solved by Gaussian
        /// elimination. Rows a failed call left empty make the result NaN, which checkMix refuses.
        /// </summary>
        private double[] fitSpecs(int col, int n)
        {
            double[][] terms = new double[9][];
            double[] scale = new double[n];
            double[,] m = new double[n, n + 1];
            double[] c = new double[n];
            for (int r = 0; r < 9; r++)
            {
                double T = specs[r, 0], P = specs[r, 1];
                terms[r] = new double[] { 1, P, T, T * T, P * T, P * T * T, P * P };
                for (int j = 0; j < n; j++)
                    scale[j] = Math.Max(scale[j], Math.Abs(terms[r][j]));
            }
            for (int r = 0; r < 9; r++)
                for (int i = 0; i < n; i++)
                {
                    for (int j = 0; j < n; j++)
                        m[i, j] += terms[r][i] / scale[i] * terms[r][j] / scale[j];
                    m[i, n] += terms[r][i] / scale[i] * specs[r, col];
                }
            for (int i = 0; i < n; i++)
                for (int k = i + 1; k < n; k++)
                {
                    double f = m[k, i] / m[i, i];
                    for (int j = i; j <= n; j++)
                        m[k, j] -= f * m[i, j];
                }
            for (int i = n - 1; i >= 0; i--)
            {
                double s = m[i, n];
                for (int j = i + 1; j < n; j++)
                    s -= m[i, j] * c[j];
                c[i] = s / m[i, i];
            }
            for (int i = 0; i < n; i++)
                c[i] /= scale[i];
            return c;
        }

        /// <summary>
        /// Writes the mix checkMix last computed (gfacts) as &lt;mName&gt;.qMix.v&lt;n&gt;.gas in the
        /// 72-line layout of saveGas and writeLoad, with the mix code from getComp as line 32
        /// (b[7]), encrypts it as saveGas does and lists it under "My Gases". n is one above the
        /// highest version of that name already there.
        /// </summary>
        private void generateGas(string sedit, int index)
        {
            newVer = 1;
            foreach (string f in Directory.GetFiles("C:/FentaVia/640i/gas"))
            {
                string[] parts = Path.GetFileName(f).Split('.');
                if (parts.Length > 2 && parts[0] == mName)
                {
                    newVer = Math.Max(newVer, Convert.ToInt32(parts[2].Replace("v", "")) + 1);
                }
            }
            string gasFile = "C:/FentaVia/640i/gas/" + mName + ".qMix.v" + newVer + ".gas";

            gasData = new string[fieldCount];
            gasData[0] = mName;
            gasData[1] = gfacts.Rg.ToString();
            for (int i = 0; i < 2; i++)
                gasData[2 + i] = gfacts.Az[i].ToString();
            for (int i = 0; i < 7; i++)
            {
                gasData[4 + i] = gfacts.Ak[i].ToString();
                gasData[11 + i] = gfacts.AMu[i].ToString();
                gasData[18 + i] = gfacts.BPr[i].ToString();
            }
            // b[0..16] as GasLoad's saveGas writes them, but b[7] holds the mix code.
            for (int i = 25; i < 42; i++)
                gasData[i] = "1.0";
            gasData[32] = getComp(sedit, index);
            // A new mix has no spline calibration: no points, all pairs 0.
            for (int i = 42; i < 67; i++)
                gasData[i] = "0";
            gasData[67] = mName;
            gasData[68] = "1.00";
            gasData[69] = "1.00";
            gasData[70] = newVer.ToString();
            gasData[71] = "0";

            File.WriteAllLines(gasFile, gasData);
            EncryptFile(gasFile, gasFile + ".encrypt");
            File.Delete(gasFile);
            File.Move(gasFile + ".encrypt", gasFile);
            localList();
        }
    }
}
