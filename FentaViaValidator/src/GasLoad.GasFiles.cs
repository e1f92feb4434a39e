/*
 * Parses meter replies about gas locations into the location list and lock/calibration box, lists
 * local gas files, moves gas files over FTP, and starts loading a chosen file into the meter.
 * Meter replies reach GasLoadEventHandler: "Name" replies relabel entries in gasIndex, and "Cald"
 * replies append calibrated location digits to the shared cals string, which later "Name" replies
 * read to add a "(Cal)" tag. select_Click downloads the chosen remote entries through GetFile and
 * then rebuilds the local list with localList. loadGas uses that list's third column to read a
 * file into gasData before starting the background worker bw. MainMenu.iUser selects between
 * showing location 0 (combo index equals location) and hiding it (combo index is location minus
 * one).
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using I640RS232;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Permissions;
using System.Text.RegularExpressions;

namespace FentaVia.Validator
{
    public partial class GasLoad : Form
    {
        // "Virtual Event Handler" for main method.
        public void GasLoadEventHandler(Object sender, RS232.MeterEventArgs e)
        {
            //Check RXD String for Gas Cal Data			
            string[] dataChunks = e.Data.Split(';');
            // The location is the second character of the second field taken as a digit, so a
            // reply splitting to [?, "G3", "Name", "Air"] gives gasLoc 3, varName "Name" and
            // varData "Air"; a non-digit character gives a value outside 0 to 9.
            int gasLoc = dataChunks[1][1] - 0x30;
            string varName = dataChunks[2];
            string varData = dataChunks[3];
            string varVers = null;
            // The version is an optional fifth field and stays null when the reply has four
            // fields.
            if (dataChunks.Length == 5)
            {
                varVers = dataChunks[4];
            }
            // Only "Cald" leaves the switch and reaches the calibration handling below; "Name"
            // returns after relabelling, and any other variable name is ignored.
            switch (varName)
            {
                case "Cald":							//   Varable CAL=n
                    break;
                case "Name":							//   Variable GS=X
                    // Modify the Name of the Gas and Update the selectable Gases
                    if (varData.IndexOf("None") != -1)
                        varData = "Open";
                    // The label always shows location plus one, but the combo index differs by
                    // mode: location 3 named "Air" with '3' in cals becomes "4 - Air (Cal)" at
                    // index 3 when iUser is 0, and at index 2 otherwise, where location 0 has no
                    // entry.
                    if (MainMenu.iUser == 0)
                    {
                        if (gasLoc >= 0)
                        {
                            // cals is a plain string of location digits, so the "(Cal)" tag
                            // appears only if that location's "Cald" reply arrived before its
                            // "Name" reply.
                            if (cals.IndexOf(gasLoc + "") != -1)
                            {
                                cLib.SetSelectComboBox(gasIndex, gasLoc, (gasLoc + 1) + " - " + varData + " (Cal)");
                            }
                            else
                            {
                                cLib.SetSelectComboBox(gasIndex, gasLoc, (gasLoc + 1) + " - " + varData);
                            }
                        }
                    }
                    else
                    {
                        if (gasLoc > 0)
                        {
                            if (cals.IndexOf(gasLoc + "") != -1)
                            {
                                cLib.SetSelectComboBox(gasIndex, (gasLoc - 1), (gasLoc + 1) + " - " + varData + " (Cal)");
                            }
                            else
                            {
                                cLib.SetSelectComboBox(gasIndex, (gasLoc - 1), (gasLoc + 1) + " - " + varData);
                            }

                        }
                    }
                    return;
                default:
                    return;
            }
            // A value of "1" appends the location digit to cals; repeated replies append
            // duplicates, which the IndexOf checks tolerate.
            if (varData == "1") // Cal = true
            {
                cals += gasLoc;
            }
            // The lock box is updated only when the reply concerns the location currently selected
            // in gasIndex, using the same index mapping as the labels; for example, with iUser 1,
            // location 2 matches combo index 1.
            if ((MainMenu.iUser == 0 || gasLoc > 0) && cLib.GetCombo(gasIndex) == (MainMenu.iUser == 0 ? gasLoc : gasLoc - 1))
            {
                if (MainMenu.iUser == 0)
                {
                    // In the mode that shows location 0, four states including value "3" are
                    // selectable; any other value leaves the box unchanged.
                    switch (varData)
                    {
                        case "0":							//   Locked
                            cLib.SetSelectedIndexComboBox(lockCalCB, 0);
                            break;
                        case "1":							//   User Cal (Unlocked)
                            cLib.SetSelectedIndexComboBox(lockCalCB, 1);
                            break;
                        case "2":							//   Factory Cal (Unlocked)
                            cLib.SetSelectedIndexComboBox(lockCalCB, 2);
                            break;
                        case "3":							//   Gradient Cal
                            cLib.SetSelectedIndexComboBox(lockCalCB, 3);
                            break;
                    }
                }
                else
                {
                    // In the other mode only values "0" to "2" are mapped, so "3" or anything else
                    // leaves the box unchanged.
                    switch (varData)
                    {
                        case "0":							//   Locked
                            cLib.SetSelectedIndexComboBox(lockCalCB, 0);
                            break;
                        case "1":							//   User Cal (Unlocked)
                            cLib.SetSelectedIndexComboBox(lockCalCB, 1);
                            break;
                        case "2":							//   Factory Cal (Unlocked)
                            cLib.SetSelectedIndexComboBox(lockCalCB, 2);
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds localgas with one row per file: name, type label and full file name, and
        /// loadGas later reads the file named in the third column.
        /// </summary>
        public void localList()
        {
            localgas.Items.Clear();
            string[] files = Directory.GetFiles("C:/FentaVia/640i/gas");

            foreach (string file in files)
            {
                // File names are read as name.type.version; "Air.640i.v2" gives "Air" with "qTherm
                // (v2)". qMix files are not listed: they are encrypted and reach the meter only
                // through GasComp, which decrypts them and takes a credit.
                string[] name = Path.GetFileName(file).Split('.');
                // The length check lets file names with no dot through, and such a file is listed
                // under its whole name.
                if (name.Length > 1 && name[1] == "qMix")
                    continue;

                localgas.Items.Add(name[0]);
                // Names with fewer than three dot-separated parts throw on name[2], and the catch
                // uses the base name as the type column, so "Air.txt" gives the row "Air", "Air",
                // "Air.txt".
                try
                {
                    localgas.Items[localgas.Items.Count - 1].SubItems.Add("qTherm" + " (" + name[2] + ")");
                }
                catch (IndexOutOfRangeException)
                {
                    localgas.Items[localgas.Items.Count - 1].SubItems.Add(name[0]);
                }
                localgas.Items[localgas.Items.Count - 1].SubItems.Add(Path.GetFileName(file));
            }

            // iArch is the row count plus one, so four listed files give 5.
            int fileCount = (localgas.Items.Count + 1);
            iArch = fileCount;
        }
        public string[] GetDirectory(string sDir, string sUser, string sPass)
        {

            String s;

            string[] str = new string[1];
            int count = 0;

            // sDir holds the FTP URL only until the request is created and is then reused for the
            // listing text.
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(sDir);
            request.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
            request.Credentials = new NetworkCredential(sUser, sPass);
            FtpWebResponse response = (FtpWebResponse)request.GetResponse();
            Stream stream = response.GetResponseStream();
            StreamReader reader = new StreamReader(stream);
            sDir = reader.ReadToEnd();
            
            // Each match runs from a space that starts a dotted token to the end of that line, so
            // a listing line ending in " Air.640i.v2" yields "Air.640i.v2", and entries without a
            // dot yield nothing.
            Regex rstr1 = new Regex(" \\S*\\..*");
            MatchCollection matches = rstr1.Matches(sDir);
            
            // The array is sized to the match count, and each match fills the next slot, so the
            // result has no empty entries.
            Array.Resize<String>(ref str, matches.Count);
            

            if (matches.Count > 0)
            {
                foreach (Match ma in matches)
                {
                    if (ma.Success)
                    {
                        s = ma.Value;
                        // Trim removes the leading space and any trailing carriage return that the
                        // pattern's ".*" keeps from CRLF listings.
                        s = s.Trim();
                        str[count] = s;
                        count++;
                    }
                }
            }

            reader.Close();
            response.Close();
            return str;
        }
        private void GetFile(string file, string sDir, string sUser, string sPass)
        {
            try
            {
                // The remote URL is sDir plus the file name, so sDir needs a trailing slash.
                string ftpUri = sDir + file;
                Uri newUri = new Uri(ftpUri);
                // Non-FTP URLs are skipped silently.
                if (newUri.Scheme != Uri.UriSchemeFtp)
                    return;
                // The directory is resolved with its trailing separator, so the prefix test
                // rejects a name like "../x" or a sibling folder such as "gasX" whose path only
                // shares the text "gas".
                string gasDir = Path.GetFullPath("C:/FentaVia/640i/gas/");
                string localPath = Path.GetFullPath(Path.Combine(gasDir, file));
                if (!localPath.StartsWith(gasDir, StringComparison.OrdinalIgnoreCase))
                    return;
                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(new Uri(sDir + file));
                ftpRequest.Credentials = new NetworkCredential(sUser, sPass);
                ftpRequest.KeepAlive = false;
                ftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                ftpRequest.UseBinary = true;
                ftpRequest.Proxy = null;
                ftpRequest.UsePassive = true;
                // The download runs only after both checks pass and writes to the resolved path,
                // not to the raw name.
                FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();
                Stream stream = response.GetResponseStream();
                // FileMode.Create truncates an existing local file of the same name.
                FileStream emptyFile = new FileStream(localPath, FileMode.Create);
                int bufferSize = 4096;
                byte[] buffer = new byte[bufferSize];
                // The file is copied in 4096-byte blocks until Read returns 0 at the end of the
                // stream.
                int bytesRead = stream.Read(buffer, 0, bufferSize);
                while (bytesRead > 0)
                {
                    emptyFile.Write(buffer, 0, bytesRead);
                    bytesRead = stream.Read(buffer, 0, bufferSize);
                }
                emptyFile.Close();
                response.Close();
            }
            catch (WebException e)
            {
                MessageBox.Show(e.Message, "Download Error");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Download Error");
            }
        }
        private void PushFile(string sPath, string sDir, string sUser, string sPass)
        {

            // The target is sDir, a backslash, and the local file's name.
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(sDir + "\\" + Path.GetFileName(sPath));
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(sUser, sPass);
            StreamReader stream = new StreamReader(sPath);
            // The file is read as text and re-encoded as UTF-8, and ContentLength is set to that
            // byte count before the request stream is written.
            byte[] fileContents = Encoding.UTF8.GetBytes(stream.ReadToEnd());
            stream.Close();
            request.ContentLength = fileContents.Length;
            Stream requestStream = request.GetRequestStream();
            requestStream.Write(fileContents, 0, fileContents.Length);
            requestStream.Close();
            FtpWebResponse response = (FtpWebResponse)request.GetResponse();
            response.Close();
        }
        private void select_Click(object sender, EventArgs e)
        {
            // The progress bar's maximum is the selected count plus 5, matched by three steps
            // here, one per download and two at the end; two downloaded files give 7 = 3 + 2 + 2.
            thisProg = new Progress(remgas.SelectedItems.Count + 5, "Downloading Gas File(s)...");
            thisProg.Show();
            thisProg.Increment();
            thisProg.Increment();
            thisProg.Increment();
            if (remgas.SelectedItems.Count > 0)
            {
                foreach (ListViewItem i in remgas.SelectedItems)
                {
                    // The second column of a remote row holds the remote file name that is passed
                    // to GetFile.
                    string newFile = i.SubItems[1].Text.ToString();
                    string[] fileArray = newFile.Split('.');
                    bool skipFile = false;

                    // The gas directory is re-read for each selected item, so a file downloaded
                    // for an earlier item is seen here.
                    string[] checkFiles = Directory.GetFiles("C:/FentaVia/640i/gas");
                    foreach (string files in checkFiles)
                    {
                        string[] fileName = Path.GetFileName(files).Split('.');
                        // Names are compared case-sensitively, and a version match also requires
                        // both names to have at least three dot-separated parts.
                        if (string.Compare(fileName[0], fileArray[0]) == 0) // same name
                        {
                            if (fileName.Length > 2 && fileArray.Length > 2 && string.Compare(fileName[2], fileArray[2]) == 0) // same version
                            {
                                DialogResult answer = MessageBox.Show("The Gas File you are attempting to download is already present locally. Do you want to overwrite it?", "", MessageBoxButtons.YesNo);
                                if (answer == DialogResult.Yes)
                                {
                                    // Answering Yes deletes the local copy before the download;
                                    // answering No skips this item and stops scanning for it.
                                    File.Delete(files);
                                }
                                else if (answer == DialogResult.No)
                                {
                                    skipFile = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (!skipFile)
                    {
                        // Downloads into the gas directory, then rebuilds the local list so the
                        // new file appears at once.
                        GetFile(newFile, "ftp://ftp.gasfiles.example/gas/", "640i", "<FTP_PASSWORD>");
                        thisProg.Increment();
                        localList();
                    }
                    // The row is set back to black whether it was downloaded or skipped.
                    i.ForeColor = Color.Black;
                }
            }
            else
            {
                MessageBox.Show("No remote gas selected!");
            }
            thisProg.Increment();
            thisProg.Increment();
            thisProg.Close();
        }
        private void remgas_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Keeps the new window in thisLoad, the same field loadGas uses for its loading windows.
        /// </summary>
        private void showLoad()
        {
            thisLoad = new Loading(0);
            thisLoad.Show();
        }
        private void loadgas_Click(object sender, EventArgs e)
        {
            // A local row must be selected, because loadGas reads the file named in that row.
            if (localgas.SelectedItems.Count > 0)
            {
                loadGas();
            }
            else
            {
                MessageBox.Show("Please select gas mix to upload into the meter from \"My Gases\".");
            }
        }
        private void loadGas()
        {
            // count stays 1 unless a local row matches the gas and version now on the selected
            // location, and only then is the save prompt shown.
            int count = 1;
            if (gasIndex.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a Gas Location.");
                return;
            }
            else
            {
                // Check to seee if this gas version is already loaded. If so, don't worry about saving it
                string gasName = gasIndex.SelectedItem.ToString().Split('-')[1].Trim();
                // When iUser is 1, a location tagged "(Cal)" is refused before anything is saved
                // or loaded.
                if (gasIndex.SelectedItem.ToString().IndexOf("(Cal)") != -1 && MainMenu.iUser == 1)
                {
                    MessageBox.Show("Cannot overwrite a factory calibrated gas! Please contact customer support if you want to replace a factory calibration.");
                    return;
                }
                for (int i = 0; i < localgas.Items.Count; i++)
                {
                    // A row matches when its name equals the label's name part and its type
                    // column's bracketed version, with "v" removed, equals iVers at the selected
                    // index; for example, "qTherm (v2)" matches an iVers value of 2.
                    if (localgas.Items[i].SubItems[0].Text == gasIndex.SelectedItem.ToString().Split('-')[1].Trim() && localgas.Items[i].SubItems[1].Text.IndexOf('(') != -1 && localgas.Items[i].SubItems[1].Text.Split('(')[1].Replace(")", "").Replace("v", "") == iVers[gasIndex.SelectedIndex].ToString())
                    {
                        count = 0;
                    }
                }
                if (count == 1)
                {
                    // Warn them that they are about to overwrite a gas
                    if (MessageBox.Show("You are about to replace a gas on the meter. It is recommended to save the existing gas to your " +
                        "\"My Gases\" Database.\n Would you like to save " + gasIndex.SelectedItem.ToString().Split('-')[1].Trim() + "?", "Save My Gas Mix", System.Windows.Forms.MessageBoxButtons.YesNo) ==
                        System.Windows.Forms.DialogResult.Yes)
                    {
                        // Save the gas
                        string previous = localgas.SelectedItems[0].SubItems[2].Text;
                        thisLoad = new Loading(1);
                        thisLoad.Show();
                        bool saved = true;
                        // Only an IOException from saveGas is caught, and it just suppresses the
                        // success message; any other exception propagates out of loadGas.
                        try
                        {
                            saveGas();
                        }
                        catch (IOException)
                        {
                            saved = false;
                        }
                        thisLoad.Close();
                        if (saved)
                            MessageBox.Show(gasName + " has been successfully saved to your \"My Gases\" Database.");
                        for (int i = 0; i < localgas.Items.Count; i++)
                        {
                            if (localgas.Items[i].SubItems[2].Text == previous)
                            {
                                localgas.Items[i].Selected = true;
                            }
                        }
                    }
                }
                // The file named in the selected row's third column is read in full into the
                // shared gasData field before the worker starts.
                string path = "C:/FentaVia/640i/gas/" + localgas.SelectedItems[0].SubItems[2].Text;
                gasData = File.ReadAllLines(path);
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                thisLoad = new Loading(0);
                thisLoad.Show();
                // newCredits is reset to -1 before each worker run.
                newCredits = -1;
                // RunWorkerAsync returns at once, so the wait cursor is restored immediately while
                // the Loading window stays open; it throws if bw is still busy.
                bw.RunWorkerAsync();
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
    }
}
