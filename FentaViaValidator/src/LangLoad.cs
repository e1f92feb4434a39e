/*
 * Lets the user manage instrument language files: it lists the local language folder, lists and
 * downloads files from an FTP folder, uploads local files to that folder, and writes a chosen file
 * into one of three language slots on the meter. On construction it subscribes
 * LangEventGenericParser to display events and asks the meter for its active slot and three slot
 * names, whose replies fill the langIndex combo box. Local and remote entries show a file name's
 * first and third dot-separated fields, and keep the full name in sub-item 1 for later calls.
 * FormClosing removes the event subscriptions and re-enables the forms that opened this one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using FentaVia.EventSupport;
using CalibrationLibrary;

namespace FentaVia.Validator
{
    public partial class LangLoad : Form
    {
        /// <summary>
        /// Number of lines a language file must have. loadlang_Click rejects shorter files and
        /// sends exactly this many lines to the meter, one per field.
        /// </summary>
        private static int fieldCount = 82;
        private int iArch;
        /// <summary>
        /// Combo-box slot that the next Ndx0, Ndx1 or Ndx2 reply is written to. It advances by one
        /// per reply and wraps to 0 after 2, so slot order follows the order replies arrive, not
        /// the reply type.
        /// </summary>
        private int lIndex;
        private ToolTip ToolTip0;
        private ToolTip ToolTip1;
        private ToolTip ToolTip2;
        private ToolTip ToolTip3;
        private ToolTip ToolTip4;
        private ToolTip ToolTip5;
        private ToolTip ToolTip6;
        /// <summary>
        /// Meter link used for every read and write; set from the constructor argument.
        /// </summary>
        private I640RS232.Meter mt = null;
        private CaliLibrary cLib = new CaliLibrary();
        /// <summary>
        /// Holds the lines of the last file loaded by loadlang_Click. File.ReadAllLines replaces
        /// it, so after a load it can hold more than fieldCount entries.
        /// </summary>
        private String[] langData = new string[fieldCount];
        /// <summary>
        /// Progress window of the current download or load job, kept as a field so FormClosed can
        /// close it.
        /// </summary>
        private Progress thisProg;
        /// <summary>
        /// Help toggle: 0 while tooltips are off, 1 once AddToolTips has built them, so RemToolTips
        /// only runs after they exist.
        /// </summary>
        private int iTool = 0;

        public LangLoad(I640RS232.Meter meter)
        {
            InitializeComponent();
            mt = meter;
            remlang.Items.Clear();
            // One header-less column as wide as the list, so each remote file shows on a single
            // line.
            remlang.View = View.Details;
            remlang.Columns.Add("LangFile");
            remlang.Columns[0].Width = remlang.Width - 4;
            remlang.HeaderStyle = ColumnHeaderStyle.None;
            langIndex.Text = "Select Index...";
            lIndex = 0;

            // All six display events go to one handler, which tells the replies apart by their
            // type field.
            DisplayEventParser.getInstance().DisplayLcntEvent += new I640RS232.MeterDelegate(LangEventGenericParser);
            DisplayEventParser.getInstance().DisplayLndxEvent += new I640RS232.MeterDelegate(LangEventGenericParser);
            DisplayEventParser.getInstance().DisplayLnamEvent += new I640RS232.MeterDelegate(LangEventGenericParser);
            DisplayEventParser.getInstance().DisplayNdx0Event += new I640RS232.MeterDelegate(LangEventGenericParser);
            DisplayEventParser.getInstance().DisplayNdx1Event += new I640RS232.MeterDelegate(LangEventGenericParser);
            DisplayEventParser.getInstance().DisplayNdx2Event += new I640RS232.MeterDelegate(LangEventGenericParser);
            // Replies arrive later through the events above. The three name requests fill combo
            // slots 0, 1 and 2 in the order their replies come in.
            mt.ReadMeter("Disp", ";Lndx");
            mt.ReadMeter("Disp", ";Ndx0;Lnam");
            mt.ReadMeter("Disp", ";Ndx1;Lnam");
            mt.ReadMeter("Disp", ";Ndx2;Lnam");
            // Uploading to the remote folder is offered only when MainMenu.iUser is 0; for any
            // other value the button is hidden and disabled.
            if (MainMenu.iUser == 0)
            {
                upload.Enabled = true;
                upload.Visible = true;
            }
            else
            {
                upload.Enabled = false;
                upload.Visible = false;
            }
        }
        /// <summary>
        /// Builds a new set of tooltips each time help is switched on; each stays up for 15
        /// seconds.
        /// </summary>
        private void AddToolTips()
        {
            ToolTip0 = new ToolTip();

            ToolTip0.SetToolTip(this.label1, "All Language Files saved on your computer are displayed in the ‘Local Languages’ window.\n" +
"Files are saved in C:\\FentaVia\\640i\\lang");
            ToolTip1 = new ToolTip();

            ToolTip1.SetToolTip(this.label2, "By clicking the ‘List Remote Files’ button, the Remote Languages window is populated with language files available for download.\n" +
"You must be hooked up to the internet so you can download these files from the Northwind Server.\n" +
"If the language file is a newer version than a corresponding local file or is not present locally, then it appears in red.\n" +
"Files that are already saved locally are black.");
            ToolTip2 = new ToolTip();

            ToolTip2.SetToolTip(this.downlang, "By clicking the ‘List Remote Files’ button, the Remote Languages window is populated with language files available for download.\n" +
"You must be hooked up to the internet so you can download these files from the Northwind Server.\n" +
"If the language file is a newer version than a corresponding local file or is not present locally, then it appears in red.\n" +
"Files that are already saved locally are black.");
            ToolTip3 = new ToolTip();

            ToolTip3.SetToolTip(this.loadlang, "To upload a new language to the meter, select the language you want to replace from the drop down menu, then select the language to upload from the local languages list, then press load Language.\n" +
"The language is uploaded to the meter and is available for use.\n" +
"You cannot overwrite a Factory Calibrated Gas.");
            ToolTip4 = new ToolTip();

            ToolTip4.SetToolTip(this.langIndex, "To upload a new language to the meter, select the language you want to replace from the drop down menu, then select the language to upload from the local languages list, then press load Language.\n" +
"The language is uploaded to the meter and is available for use.\n" +
"You cannot overwrite a Factory Calibrated Gas.");
            ToolTip5 = new ToolTip();

            ToolTip5.SetToolTip(this.ExitBTN, "Click exit to return to the previous screen.");
            ToolTip6 = new ToolTip();

            ToolTip6.SetToolTip(this.select, "To download a remote language file, the file is selected in the Remote Language window and the arrow button is clicked.\n" +
"Once the download is completed, the language file will appear in the Local Languages window and will no longer appear as red in the Remote Languages window.");
            ToolTip0.AutoPopDelay = 15000;
            ToolTip1.AutoPopDelay = 15000;
            ToolTip2.AutoPopDelay = 15000;
            ToolTip3.AutoPopDelay = 15000;
            ToolTip4.AutoPopDelay = 15000;
            ToolTip5.AutoPopDelay = 15000;
            ToolTip6.AutoPopDelay = 15000;
        }
        /// <summary>
        /// Switches help off by deactivating the tooltips from the latest AddToolTips call.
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
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Splits a meter display reply on ';'. The second field is the reply type and the third
        /// its value, except that when the third is Lnam, the fourth is taken as the value. For
        /// fields "…;Ndx1;Lnam;French" the type is Ndx1 and the value French, so slot lIndex
        /// becomes "2 - French".
        /// </summary>
        public void LangEventGenericParser(Object sender, I640RS232.RS232.MeterEventArgs e)
        {
            String type = e.Data.Split(';')[1];
            String parameter = e.Data.Split(';')[2];
            if (parameter == "Lnam")
            {
                parameter = e.Data.Split(';')[3];
            }
            // Wraps the slot counter, so a fourth name reply from a later request round starts
            // again at slot 0.
            if (lIndex > 2) lIndex = 0;
            switch (type)
            {
                // Name-update replies need no action here.
                case "Lnam":
                    break;
                case "Lndx":
                    // A meter without an active index answers "None"; nothing is selected then.
                    if (parameter.IndexOf("None") != -1) parameter = "Open";
                    int activeIndex;
                    // The meter's number is used as the zero-based combo index, the same numbering
                    // that langIndex_SelectedIndexChanged sends back.
                    if (int.TryParse(parameter, out activeIndex))
                        cLib.SetSelectedIndexComboBox(langIndex, activeIndex);
                    break;
                case "Ndx0":
                    cLib.SetSelectComboBox(langIndex, lIndex, "1 - " + parameter);
                    lIndex++;
                    break;
                case "Ndx1":
                    cLib.SetSelectComboBox(langIndex, lIndex, "2 - " + parameter);
                    lIndex++;
                    break;
                case "Ndx2":
                    cLib.SetSelectComboBox(langIndex, lIndex, "3 - " + parameter);
                    lIndex++;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Rebuilds the local list from the files in the language folder. Each file name needs at
        /// least two dots: "A.x.3" shows as "A 3", while sub-item 1 keeps "A.x.3" for the load and
        /// upload handlers. A name with fewer parts makes the indexing throw.
        /// </summary>
        private void localList()
        {
            locallang.Items.Clear();
            locallang.View = View.Details;
            // A column is added on every call. select_Click runs locallang.Clear before calling
            // again, which removes columns as well as items, so the list keeps one column.
            locallang.Columns.Add("LangFile");
            locallang.Columns[0].Width = locallang.Width - 4;
            locallang.HeaderStyle = ColumnHeaderStyle.None;
            string[] sType;

            string[] Filepaths = Directory.GetFiles("C:/FentaVia/640i/lang");
            foreach (String sFile in Filepaths)
            {
                sType = Path.GetFileName(sFile).Split('.');
                locallang.Items.Add(sType[0] + " " + sType[2]);
                locallang.Items[locallang.Items.Count - 1].SubItems.Add(Path.GetFileName(sFile));
            }
            int iCount = locallang.Items.Count + 1;
            iArch = iCount;
        }

        /// <summary>
        /// Returns the file names found in an FTP detailed directory listing, which is read as one
        /// text. The regex starts at the first space followed by a run of non-spaces that reaches a
        /// dot, and runs to the end of that line. So "… 12:00 A.x.3\r" yields "A.x.3" after Trim,
        /// and each line gives at most one name. A listing without dotted names returns an empty
        /// array. Request failures throw to the caller.
        /// </summary>
        public string[] GetDirectory(string sDir, string sUser, string sPass)
        {
            string path;
            string[] searchlist = new string[1];
            int i = 0;

            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(sDir);
            request.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
            request.Credentials = new NetworkCredential(sUser, sPass);
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            using (Stream responseStream = response.GetResponseStream())
            using (StreamReader reader = new StreamReader(responseStream))
            {
                // sDir is reused to hold the listing text once the request has been built.
                sDir = reader.ReadToEnd();

                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@" \S*\..*");
                System.Text.RegularExpressions.MatchCollection matches = regex.Matches(sDir);
                // The array is sized to the match count, so its length equals the number of names
                // found.
                Array.Resize(ref searchlist, matches.Count);
                if (matches.Count > 0)
                {
                    foreach (System.Text.RegularExpressions.Match match in matches)
                    {
                        if (match.Success)
                        {
                            path = match.Value;
                            path = path.Trim();
                            searchlist[i] = path;
                            i++;

                        }

                    }
                }

                reader.Close();
                response.Close();
            }
            return searchlist;
        }

        /// <summary>
        /// Downloads one file from the FTP folder sDir into the local language folder under the
        /// same name, replacing any existing copy through FileMode.Create. It returns without
        /// downloading when the URL is not ftp, or when the name resolves outside the folder or to
        /// the folder itself, so "../x" or "" writes nothing. Errors are shown in a message box and
        /// not rethrown, so callers carry on after a failed file.
        /// </summary>
        private void GetFile(String file, string sDir, string sUser, string sPass)
        {
            try
            {
                string sSite = sDir + file;
                Uri sourceFile = new Uri(sSite);

                if (sourceFile.Scheme != Uri.UriSchemeFtp)
                {
                    return;
                }

                string baseDir = Path.GetFullPath(@"C:/FentaVia/640i/lang/");
                string localPath = Path.GetFullPath(Path.Combine(baseDir, file));
                // The folder prefix is compared ignoring case. The length check rejects a name
                // that resolves to the base folder itself.
                if (!localPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) || localPath.Length == baseDir.Length)
                {
                    return;
                }

                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(sDir + file));
                request.Credentials = new NetworkCredential(sUser, sPass);
                request.KeepAlive = false;
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                // Binary transfer keeps the bytes unchanged. With passive mode off, the server
                // opens the data connection back to this machine.
                request.UseBinary = true;
                request.Proxy = null;
                request.UsePassive = false;
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                using (Stream responseStream = response.GetResponseStream())
                {

                    using (FileStream writeStream = new FileStream(localPath, FileMode.Create))
                    {
                        // Copies in 2048-byte chunks until Read returns 0 at the end of the
                        // stream.
                        int Length = 2048;

                        Byte[] buffer = new Byte[Length];
                        int bytesRead = responseStream.Read(buffer, 0, Length);

                        while (bytesRead > 0)
                        {
                            writeStream.Write(buffer, 0, bytesRead);
                            bytesRead = responseStream.Read(buffer, 0, Length);
                        }
                        writeStream.Close();
                    }
                    response.Close();
                }
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message, "Download Error");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Download Error");
            }
        }
        /// <summary>
        /// Uploads a local file into the FTP folder sDir under its own file name. The file is read
        /// as text and sent as its UTF-8 bytes, with ContentLength set to that byte count. Any
        /// error is shown in a message box and not rethrown.
        /// </summary>
        private void PushFile(string sPath, string sDir, string sUser, string sPass)
        {
            try
            {
                //Write to ftp site
                FtpWebRequest request2 = (FtpWebRequest)WebRequest.Create(sDir + "\\" + Path.GetFileName(sPath));
                request2.Method = WebRequestMethods.Ftp.UploadFile;
                request2.Credentials = new NetworkCredential(sUser, sPass);
                // Copy the contents of the file to the request stream.
                byte[] fileContents;
                using (StreamReader sourceStream = new StreamReader(sPath))
                {
                    fileContents = Encoding.UTF8.GetBytes(sourceStream.ReadToEnd());
                }
                request2.ContentLength = fileContents.Length;
                using (Stream requestStream = request2.GetRequestStream())
                {
                    requestStream.Write(fileContents, 0, fileContents.Length);
                }
                FtpWebResponse response2 = (FtpWebResponse)request2.GetResponse();
                response2.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Upload Error");
            }
        }
        private void remlang_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Lists the remote language files and colours red those that are missing locally or newer
        /// than the local copy. The FTP listing runs on the UI thread while the background worker
        /// shows a progress window, and CancelAsync ends that window once the listing returns or
        /// fails. A failed listing leaves the list empty.
        /// </summary>
        private void downlang_Click(object sender, EventArgs e)
        {
            // Removing from the end keeps the remaining indexes valid while items are taken out.
            for (int i = remlang.Items.Count - 1; i >= 0; --i)
            {
                remlang.Items[i].Remove();
            }
            Cursor.Current = Cursors.WaitCursor;
            string[] files;
            // Local files are read once, before the listing, and checked against every remote
            // name.
            files = Directory.GetFiles("C:/FentaVia/640i/lang");
            worker.RunWorkerAsync();
            string[] sNames2 = new string[0];
            try
            {
                sNames2 = GetDirectory("ftp://ftp.langserver.example/lang", "<ftp-user>", "<ftp-password>");
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message, "Download Error");
            }
            worker.CancelAsync();
            // iCount tracks the index of the item just added, which holds because the list was
            // emptied above.
            int iCount = 0;
            foreach (string Txt in sNames2)
            {
                string[] sType = Txt.Split('.');
                remlang.Items.Add(sType[0] + " " + sType[2]);
                remlang.Items[remlang.Items.Count - 1].SubItems.Add(Txt);
                //lang compare
                int iComp = 0;
                // A local file matches when its first dot field equals the remote one, and the
                // third fields are then compared as strings; the last match decides. Remote
                // "A.x.3" against local "A.x.2" gives Compare("2","3") < 0, so iComp stays 0 and
                // the item turns red. Against local "A.x.3" iComp is 1 and the item stays black.
                // With no match iComp stays 0, so the item is red.
                foreach (string sFile in files)
                {
                    string sFname = Path.GetFileName(sFile);
                    string[] sTypecomp = sFname.Split('.');
                    if (String.Compare(sTypecomp[0], sType[0]) == 0)
                        if (String.Compare(sTypecomp[2], sType[2]) < 0) iComp = 0;
                        else iComp = 1;
                }
                if (iComp == 0)
                    remlang.Items[iCount].ForeColor = Color.Red;
                iCount++;
            }
            Cursor.Current = Cursors.Default;
        }
        private void LangLoad_Load(object sender, EventArgs e)
        {
            // Directory.GetFiles throws on a missing folder, so the folder is created before the
            // first listing.
            // The folder's paths use '/': under Mono, MONO_IOMAP maps backslashes only where a
            // file is opened, not in folder calls, File.Exists, Move or Delete; Windows takes both.
            if (!Directory.Exists("C:/FentaVia/640i/lang"))
            {
                Directory.CreateDirectory("C:/FentaVia/640i/lang");
            }
            localList();
        }
        /// <summary>
        /// Downloads each selected remote file, asking before it replaces a local file with the
        /// same first and third name fields. The progress maximum is the selection count plus 5:
        /// three steps before, one per file downloaded and two at the end, so two files give 3 + 2
        /// + 2 = 7. A skipped file leaves the bar short of its maximum when it closes.
        /// </summary>
        private void select_Click(object sender, EventArgs e)
        {         
            thisProg = new Progress(remlang.SelectedItems.Count + 5, "Downloading Language(s)...");
            thisProg.Show();
            thisProg.Increment();
            thisProg.Increment();
            thisProg.Increment();
            if (remlang.SelectedItems.Count > 0)
            {
                string sName="";


                foreach (ListViewItem Itext in remlang.SelectedItems)
                {
                    // Sub-item 1 holds the full remote file name that downlang_Click stored.
                    sName = Itext.SubItems[1].Text.ToString();
                    string[] sType = sName.Split('.');
                    bool bSkip = false;

                    string[] files;
                    files = Directory.GetFiles("C:/FentaVia/640i/lang");
                    foreach (string sFile in files)
                    {
                        string Fname = Path.GetFileName(sFile);
                        string[] sTypecomp = Fname.Split('.');
                        if (String.Compare(sTypecomp[0], sType[0]) == 0)
                            if (String.Compare(sTypecomp[2], sType[2]) == 0)
                            {
                                DialogResult dialogResult = MessageBox.Show("The Language File you are attempting to download is already present locally. Do you want to overwrite it?", "", MessageBoxButtons.YesNo);
                                // Yes deletes the matching local file and goes on checking the
                                // rest; No skips this file's download.
                                if (dialogResult == DialogResult.Yes)
                                {
                                    File.Delete(sFile);
                                }
                                else if (dialogResult == DialogResult.No)
                                {
                                    bSkip = true;
                                    break;
                                }
                            }
                    }
                    if (!bSkip)
                    {
                        GetFile(sName, "ftp://ftp.langserver.example/lang/", "<ftp-user>", "<ftp-password>");
                        thisProg.Increment();
                        // Clear empties columns as well as items, and localList adds the column
                        // back, so the new file shows at once.
                        locallang.Clear();
                        localList();
                    }
                    // The item turns black even when its download was skipped or failed.
                    Itext.ForeColor = Color.Black;
                }

            }
            else
            {
                DialogResult dialogResult = MessageBox.Show("No remote language selected!");
            }
        
        thisProg.Increment();
        thisProg.Increment();
        thisProg.Close();
    }
        
        /// <summary>
        /// Writes the selected local file into the meter slot chosen in langIndex. Slot 1 (index 0)
        /// takes only files whose name contains "English". The file must have at least fieldCount
        /// lines; the first fieldCount lines are sent one by one, and the first line also becomes
        /// the slot's label in the combo box.
        /// </summary>
        private void loadlang_Click(object sender, EventArgs e)
        {
            if (langIndex.SelectedItem == null)
            {
                MessageBox.Show("Please select Language Index.");
                return;
            }
            else if (langIndex.SelectedIndex == 0 && locallang.SelectedItems.Count > 0 && locallang.SelectedItems[0].SubItems[1].Text.IndexOf("English") == -1)
            {
                MessageBox.Show("Language 1 can only be English. Please select a different index.");
                return;
            }
            if (locallang.SelectedItems.Count > 0)
            {
                int LangIndex;
                // locallang allows a single selection only, so this loop runs at most once and
                // SelectedItems[0] is that item.
                foreach (ListViewItem Itext in locallang.SelectedItems)
                {
                    LangIndex = langIndex.SelectedIndex;
                    string sPath = "C:/FentaVia/640i/lang/" + locallang.SelectedItems[0].SubItems[1].Text;
                    // Shorter files are rejected before anything is sent to the meter.
                    if(File.ReadAllLines(sPath).Length<fieldCount)
                    {
                        MessageBox.Show("The selected Language file is invalid. It is missing fields.\nPlease select a different Language file.");
                    }
                    else
                    {
                        langData = File.ReadAllLines(sPath);
                        langIndex.Items[LangIndex] = (LangIndex + 1).ToString() + " - " + langData[0];
                        Cursor.Current = Cursors.WaitCursor;
                        thisProg = new Progress(fieldCount, "Updating language...");
                        thisProg.Show();
                        for (int i = 0; i < fieldCount; i++)
                        {
                            // Each line is sent with its zero-based field number, so field 5 goes
                            // out as ";Ldat;5;" followed by the sixth line.
                            string sWrite = ";Ldat;" + i.ToString() + ";" + langData[i];
                            mt.WriteMeter("Disp", sWrite);
                            thisProg.Increment();
                            // Refresh repaints the form during the long synchronous write loop.
                            this.Refresh();
                        }
                        //Send Language named Update to the instrument
                        mt.ReadMeter("Disp", ";Lnam");
                        Cursor.Current = Cursors.Default;
                        thisProg.Close();
                    }
                }
            }
            else
                MessageBox.Show("No local language selected!");
        }
        /// <summary>
        /// Sends the zero-based combo index as the meter's active slot, so choosing the second
        /// entry sends ";Lndx;1".
        /// </summary>
        private void langIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            mt.WriteMeter("Disp", ";Lndx;" + langIndex.SelectedIndex);
        }
        private void ExitBTN_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Unsubscribing with new delegates works because delegates with the same target and method
        /// compare equal. The main menu must still be open here, since OpenForms gives null for a
        /// missing name and setting Enabled on it would throw.
        /// </summary>
        private void LangLoad_FormClosing(object sender, FormClosingEventArgs e)
        {
            DisplayEventParser.getInstance().DisplayLcntEvent -= new I640RS232.MeterDelegate(LangEventGenericParser);
            DisplayEventParser.getInstance().DisplayLndxEvent -= new I640RS232.MeterDelegate(LangEventGenericParser);
            DisplayEventParser.getInstance().DisplayLnamEvent -= new I640RS232.MeterDelegate(LangEventGenericParser);
            DisplayEventParser.getInstance().DisplayNdx0Event -= new I640RS232.MeterDelegate(LangEventGenericParser);
            DisplayEventParser.getInstance().DisplayNdx1Event -= new I640RS232.MeterDelegate(LangEventGenericParser);
            DisplayEventParser.getInstance().DisplayNdx2Event -= new I640RS232.MeterDelegate(LangEventGenericParser);

            // Enables the main menu when close
            Application.OpenForms["MainMenu"].Enabled = true;

            // When HordDisplay.iParent is 1, the flag is cleared and that form is re-enabled too.
            if (HordDisplay.iParent == 1)
            {
                HordDisplay.iParent = 0;
                Application.OpenForms["HordDisplay"].Enabled = true;
            }
        }

        /// <summary>
        /// The title-bar help button and F1 share one toggle: the first press builds the tooltips
        /// and shows the help cursor, and the next deactivates them. Setting Cancel keeps the form
        /// from entering its own help mode.
        /// </summary>
        private void LangLoad_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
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
        /// F1 flips the same iTool toggle as the title-bar button.
        /// </summary>
        private void LangLoad_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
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
        /// Runs on the worker thread while GetDirectory blocks the UI thread. The bar advances once
        /// a second, and every fifth tick the maximum grows by 3, so after 5 seconds the value is 5
        /// of 23 and the bar does not fill while waiting. Once cancellation is requested, the bar
        /// jumps to two below the maximum and takes two steps to fill before closing. The loop can
        /// take up to a second to notice the request.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            int estMax=20,i=0;
            // The window is the worker's own; thisProg belongs to the jobs on the UI thread.
            Progress listProg = new Progress(estMax, "Downloading Remote List...");
            listProg.Show();
            while (!worker.CancellationPending)
            {
                listProg.Increment();
                System.Threading.Thread.Sleep(1000);
                i++;
                if (i == 5)
                {
                    listProg.SetMax(listProg.getMax() + 3);
                    i = 0;
                }
            }
            listProg.SetVal(listProg.getMax()-2);
            listProg.Increment();
            listProg.Increment();
            listProg.Close();
        }

        /// <summary>
        /// Uploads each selected local file, then clears the remote list and relists it through
        /// downlang, so the uploaded files appear with their colour.
        /// </summary>
        private void upload_Click(object sender, EventArgs e)
        {
            string sName = "";
            if (locallang.SelectedItems.Count > 0)
            {
                foreach (ListViewItem Itext in locallang.SelectedItems)
                {
                    sName = "C:/FentaVia/640i/lang/" + Itext.SubItems[1].Text.ToString();
                    PushFile(sName, "ftp://ftp.langserver.example/lang/", "<ftp-user>", "<ftp-password>");
                }
                // Clear removes the column as well, so it is rebuilt as in the constructor before
                // relisting.
                remlang.Clear();
                remlang.View = View.Details;
                remlang.Columns.Add("LangFile");
                remlang.Columns[0].Width = locallang.Width - 4;
                remlang.HeaderStyle = ColumnHeaderStyle.None;
                downlang.PerformClick();
            }
            else
                MessageBox.Show("No local language selected!");
        }

        /// <summary>
        /// Closes the progress window of the last download or load job, if one was ever created.
        /// </summary>
        private void LangLoad_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!(thisProg == null))
            {
                thisProg.Close();
            }
        }
    }
}
