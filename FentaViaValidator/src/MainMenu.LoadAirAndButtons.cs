/*
 * Loads the Air gas definition into meter gas slot 0 while a background worker shows a progress
 * window, and handles the main form's buttons. LoadAir starts the worker, downloads and writes the
 * Air data, then calls CancelAsync whether or not the load succeeded; the worker ticks the
 * progress bar once a second until then. The function buttons clear a selector combo box to -1
 * before choosing an index offset by noPipe, so the index always changes and SelectedIndexChanged
 * is raised even when the same entry is picked again. Hover handlers swap the button images
 * between green and red.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using I640RS232;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.IO.Ports;
using System.Net.Mail;
using CallaLor;

namespace FentaVia.Validator {
    public partial class MainMenu : Form {

        #region backgroundworker methods 
        // Backgroundworker related methods

        private void worker_DoWork(object sender, DoWorkEventArgs e) {
            // d is passed to Progress and added to its maximum every 20 ticks; y counts ticks
            // since the last extension. Example: after 20 seconds the maximum becomes getMax() +
            // 20, so the bar keeps room to advance during a long download.
            int d = 20;
            int y = 0;
            thisProg2 = new Progress(d, "Downloading Air File...");
            thisProg2.Show();
            while (!worker.CancellationPending) {
                thisProg2.Increment();
                Thread.Sleep(1000);
                y++;
                if (y == 20) {
                    thisProg2.SetMax(thisProg2.getMax() + d);
                    y = 0;
                }
            }
            // Reached only after LoadAir calls CancelAsync: the value is set two below the maximum
            // and stepped twice before the window closes.
            thisProg2.SetVal(thisProg2.getMax() - 2);
            thisProg2.Increment();
            thisProg2.Increment();
            thisProg2.Close();
         
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            thisProg2.Close();
        }

        /// <summary>
        /// Factory mode with gas slot 0 empty ("None-1"): fetches Air from the gas library as
        /// GasLoad does and writes its 42 fields to slot 0 while the worker shows its progress.
        /// </summary>
        private void LoadAir() {
            // fields and counts pair by index: 2+7+7+7+17 = 40 indexed values, plus Name and Rg,
            // gives the 42 lines read from gasData (indices 0 to 41).
            string[] fields = { "Az", "Ak", "AMu", "BPr", "b" };
            int[] counts = { 2, 7, 7, 7, 17 };
            worker.RunWorkerAsync();
            try {
                System.Net.NetworkCredential login = new System.Net.NetworkCredential("640i", "<FTP_PASSWORD>");
                System.Net.FtpWebRequest list = (System.Net.FtpWebRequest)System.Net.WebRequest.Create("ftp://ftp.gasfiles.example/gas/");
                list.Method = System.Net.WebRequestMethods.Ftp.ListDirectory;
                list.Credentials = login;
                // The listing is split on both CR and LF, and the first entry beginning with
                // "Air." is taken as the file name.
                string air = Array.Find(new StreamReader(list.GetResponse().GetResponseStream()).ReadToEnd().Split('\r', '\n'), f => f.StartsWith("Air."));
                System.Net.WebClient client = new System.Net.WebClient();
                client.Credentials = login;
                // Copies the first gasData.Length lines of the file; a file with fewer lines makes
                // Array.Copy throw, which the catch below reports.
                Array.Copy(client.DownloadString("ftp://ftp.gasfiles.example/gas/" + air).Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None), gasData, gasData.Length);
                mt.WriteMeter("Gas_", ";[0];Name;" + gasData[0]);
                mt.WriteMeter("Gas_", ";[0];Rg;" + gasData[1]);
                int n = 2;
                for (int k = 0; k < fields.Length; k++) {
                    for (int j = 0; j < counts[k]; j++)
                        mt.WriteMeter("Gas_", ";[0];" + fields[k] + ";[" + j + "];" + gasData[n++]);
                }
                mt.WriteMeter("Spln", ";[0];Span;1.0");
                // noAir is cleared only when every write has succeeded; on an exception it keeps
                // its prior value.
                noAir = 0;
            }
            catch (Exception ex) {
                // Shows the failure and falls through so the worker is still cancelled.
                MessageBox.Show("Air could not be loaded into gas slot 0. " + ex.Message, "Load Air");
            }
            worker.CancelAsync();
        }
        #endregion
        
        #region buttonclick methods  -- These are all of the button click branch functions that branch the new forms
        

        private void button1_Click_2(object sender, EventArgs e) {
            // The simulator gets the same meter object mt that the form uses.
            Simulator frm = new Simulator(mt);
            frm.Show();
          
        }

        private void newFeature_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start(@"http://www.vendor.example/products/SIP/upgrade.html");
        }

        public void closeUpdate() { Enabled = true; }

        /// <summary>
        /// The port window's choice: listed in serialComboBox and selected, which opens the meter
        /// (serialComboBox_SelectedIndexChanged).
        /// </summary>
        public void setPort(string port) {
            // Adds the port only if absent, so repeated calls do not duplicate entries.
            if (!serialComboBox.Items.Contains(port))
                serialComboBox.Items.Add(port);
            // Set before SelectedItem so portSet is already 1 when the selection change is
            // handled.
            portSet = 1;
            serialComboBox.SelectedItem = port;
        }
        #endregion

        #region MixSIP methods
        private void qmixCB_SelectionChangeCommitted(object sender, EventArgs e) {
            // Restores the combo's caption after a pick.
            qmixCB.Text = "qMix Gas Composition";

            // A qFlag of 2 opens GasComp directly; any other value opens the qMix key dialog (qKey1).
            if (qFlag == 2)
                new GasComp(mt, qMixOnly).Show();
            else 
                new CallaLor.qKey1(mt, qMixOnly).Show();
        }
        #endregion

        #region FunctionSelectorCB methods
        private void qThermBTN_Click(object sender, EventArgs e) {
            // iUser 0 drives CalFunctionSelectorCB; any other value drives FunctionSelectorCB.
            // Example: with noPipe 1, qTherm selects index 1 instead of 2.
            if (iUser == 0){
                this.CalFunctionSelectorCB.SelectedIndex = -1;
                this.CalFunctionSelectorCB.SelectedIndex = 2 - this.noPipe;
            }
            else {
                this.FunctionSelectorCB.SelectedIndex = -1;
                this.FunctionSelectorCB.SelectedIndex = 2 - this.noPipe;
            }
        }

        private void qMixBTN_Click(object sender, EventArgs e) {
            this.FunctionSelectorCB.SelectedIndex = -1;
            // qMix is one entry past qTherm (3 - noPipe).
            this.FunctionSelectorCB.SelectedIndex = 3 - this.noPipe;
        }

        private void qThermBTN_MouseHover(object sender, EventArgs e) {
            // Green on hover; the MouseLeave handlers restore the red image.
            this.qThermBTN.Image = this.imageList1.Images["ButtonImage_Green_139_25.jpg"];
        }

        private void qMixBTN_MouseHover(object sender, EventArgs e) {
            this.qMixBTN.Image = this.imageList1.Images["ButtonImage_Green_139_25.jpg"];
        }

        private void totalBTN_MouseHover(object sender, EventArgs e) {
            this.totalBTN.Image = this.imageList1.Images["ButtonImage_Green_139_25.jpg"];
        }

        private void qThermBTN_MouseLeave(object sender, EventArgs e) {
            this.qThermBTN.Image = this.imageList1.Images["ButtonImageRed_139_25.jpg"];
        }

        private void totalBTN_Click(object sender, EventArgs e)
        {
            this.FunctionSelectorCB.SelectedIndex = -1;
            // Total is the entry after qMix (4 - noPipe).
            this.FunctionSelectorCB.SelectedIndex = 4 - this.noPipe;
        }

        private void SerialPortLabelName_Click(object sender, EventArgs e) {
        }

        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e) {
            // Restarts the whole application from the worker thread.
            Application.Restart();
        }

        #endregion

        #region MouseLeave methods

        private void qMixBTN_MouseLeave(object sender, EventArgs e) {
            qMixBTN.Image = imageList1.Images["ButtonImageRed_139_25.jpg"];
        }

        private void totalBTN_MouseLeave(object sender, EventArgs e) {
            totalBTN.Image = imageList1.Images["ButtonImageRed_139_25.jpg"];
        }
        #endregion

        protected override void Dispose(bool disposing) {
            // Releases the designer's components before the base form disposes.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
