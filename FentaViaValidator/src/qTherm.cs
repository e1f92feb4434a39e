/*
 * Lists gas files from a remote FTP directory, marks in red those that are missing locally or
 * newer than the local copy, and downloads chosen ones into the fixed local gas folder. On load it
 * gets the listing from GetDirectory and compares each name with the local files by splitting on
 * '.'. The first part names the gas, and the ordering of the third part decides whether the item
 * is marked. Downloads go through GetFile one selected item at a time, using the full remote name
 * kept in the item's second subitem. The owning GasLoad form refreshes its local list after each
 * download and again when this form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Deployment.Application;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FentaVia.Validator
{
    public partial class qTherm : Form
    {
        /// <summary>
        /// Owning form; its localList is called after each download and its refreshLocal when this
        /// form closes.
        /// </summary>
        GasLoad parent;
        /// <summary>
        /// Progress window for the current download run; each downloadGas call creates a new one.
        /// </summary>
        Progress thisProg;
      
        public qTherm(GasLoad thisparent)
        {
            this.parent = thisparent;
                     
            InitializeComponent();
            remgas.Items.Clear();
           
            remgas.View = System.Windows.Forms.View.Details;
            // One column in Details view with no header looks like a plain list but still lets
            // each item carry the hidden subitem.
            remgas.Columns.Add("GasFile");
            
            remgas.Columns[0].Width = remgas.Width - 4;
            remgas.HeaderStyle = ColumnHeaderStyle.None;
        }

        private void qTherm_Load(object sender, EventArgs e)
        {
            
             // Removes any items left from an earlier load, walking from the end so each removal
             // does not shift indexes still to be visited.
             for (int i = remgas.Items.Count -1; i >= 0; i--)
             {
                 remgas.Items[i].Remove();
             }
             System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Local names are read once, before the listing is fetched; this call is outside the
            // try, so the folder has to exist.
            string[] filePaths = Directory.GetFiles(@"C:/FentaVia/640i/gas"); 
            
             worker.RunWorkerAsync();


             string[] webfiles = null;
             try
             {
                 // Any exception in the fetch or in the comparison loop below ends in the catch's
                 // single message. That includes a name with fewer than three dot-separated parts.
                 // Items added before the exception stay listed.
                 webfiles = GetDirectory("ftp://ftp.vendor.example/gas/", "<ftp-user>", "<ftp-password>");
                 worker.CancelAsync();

                 int index = 0;
                 foreach (string webfile in webfiles)
                 {
                     int found = 0;
                     // A remote name such as Air.gas.3 is shown as "Air 3", and the full name is
                     // kept as subitem 1 for the download.
                     string[] thisfile = webfile.Split('.');
                     remgas.Items.Add(thisfile[0] + " " + thisfile[2]);
                     remgas.Items[remgas.Items.Count - 1].SubItems.Add(webfile);

                     // found becomes 1 only when a local file with the same first part has a third
                     // part that does not sort before the remote one. If several local files
                     // match, the last one checked decides. Example: remote Air.gas.3 against
                     // local Air.gas.2 gives Compare("2","3") < 0, so found stays 0 and the item
                     // turns red; against local Air.gas.3, found is 1.
                     foreach (string file in filePaths)
                     {
                         string localfilename = Path.GetFileName(file);
                         string[] localfile = localfilename.Split('.');
                         if (String.Compare(localfile[0], thisfile[0]) == 0)
                         {
                             if (String.Compare(localfile[2], thisfile[2]) < 0)
                             {
                                 found = 0;

                             }
                             else
                             {
                                 found = 1;
                             }
                         }
                     }
                     if (found == 0)
                     {
                         // index always points at the item just added, because the list was
                         // emptied before the loop.
                         remgas.Items[index].ForeColor = Color.Red;
                     }
                 index = index + 1;
                 }
                 

             }
             catch
             {
                 MessageBox.Show("Unable to contact Vendor Server.");
             }
             
             System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            return;
        }

        /// <summary>
        /// Requests a detailed FTP listing and returns one name per regex match. An empty listing
        /// gives an empty array, and a failed request throws to the caller.
        /// </summary>
        public string[] GetDirectory(string sDir, String sUser, String sPass)
        {
           string st;
           string[] sFiles = new string[1];
           int i = 0;


           FtpWebRequest ftp = (FtpWebRequest)WebRequest.Create(sDir);
           ftp.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
           ftp.Credentials = new NetworkCredential(sUser, sPass);
           FtpWebResponse response = (FtpWebResponse)ftp.GetResponse();


           Stream responseStream = response.GetResponseStream();
           StreamReader reader = new StreamReader(responseStream);
           sDir = reader.ReadToEnd();


           // Matches from the first space that is followed by a token containing a dot, through to
           // the end of that line. Because '.' stops at '\n' but not at '\r', the Trim below also
           // removes a trailing carriage return. Example: a line ending "1234 Air.gas.3" yields
           // "Air.gas.3".
           Regex reg = new Regex(" \\S*\\..*"); // parse for the grammar of qTherm files 

           MatchCollection matches = reg.Matches(sDir);
           // The array is resized to the match count before filling, so its length equals the
           // number of names found.
           Array.Resize<string>(ref sFiles, matches.Count);
           if (matches.Count > 0)
           {
               foreach (Match m in matches)
               {

                   if (m.Success)
                   {
                       st = m.Value;
                       st = st.Trim();
                       sFiles[i] = st;     // use a different index here or it will overwrite matches if any aren't successful.
                       i++;
                   }
               }
           }

           reader.Close();
           response.Close();

           return sFiles;
        }

        /// <summary>
        /// Downloads one remote file into the local gas folder under the same name, replacing any
        /// file already there. Errors are shown in a message box instead of being thrown, so a
        /// caller looping over files carries on with the next one.
        /// </summary>
        private void GetFile(string file, string sDir, String sUser, String sPass)
        {
            try 
            { 
                string loc = sDir + file;
               //create a URI for that target
               Uri targetUri = new Uri(loc);
               // Only ftp URIs are fetched; any other scheme returns without a message.
               if (targetUri.Scheme != Uri.UriSchemeFtp)
               { 
                   return; 
               }

               string gasDir = Path.GetFullPath(@"C:/FentaVia/640i/gas/");
               // The target is resolved to an absolute path and must still lie inside the gas
               // folder. A name such as ..\x resolves outside it, and the method returns without
               // downloading.
               string localPath = Path.GetFullPath(Path.Combine(gasDir, file));
               if (!localPath.StartsWith(gasDir, StringComparison.OrdinalIgnoreCase))
               {
                   return;
               }

                   FtpWebRequest ftp = (FtpWebRequest)WebRequest.Create(new Uri(sDir + file));
                   ftp.Credentials = new NetworkCredential(sUser, sPass);
                   ftp.KeepAlive = false;
                   ftp.Method = WebRequestMethods.Ftp.DownloadFile;
                   // Binary transfer with a passive connection; setting Proxy to null makes the
                   // request skip any configured proxy.
                   ftp.UseBinary = true;
                   ftp.Proxy = null;
                   ftp.UsePassive = true;

                   FtpWebResponse response = (FtpWebResponse)ftp.GetResponse();
                   Stream ftpStream = response.GetResponseStream();
                   FileStream outputStream = new FileStream(localPath, FileMode.Create);

                   // Copies in 4096-byte chunks until Read returns 0, which marks the end of the
                   // response stream.
                   int buffersize = 4096;
                   byte[] buffer = new byte[buffersize];
                   int bytesRead = ftpStream.Read(buffer, 0, buffersize);
                   while (bytesRead > 0)
                   {
                       outputStream.Write(buffer, 0, bytesRead);
                       bytesRead = ftpStream.Read(buffer, 0, buffersize);
                   }
                   outputStream.Close();
                   response.Close();
               }
            catch (System.Net.WebException we)
            {
                MessageBox.Show(we.Message, "Download Error");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Download Error");
            }
        }

        /// <summary>
        /// Uploads a local file under its own file name into sDir. The content is read as text and
        /// re-encoded as UTF-8, and ContentLength is the byte count after that encoding. Failures
        /// throw to the caller.
        /// </summary>
        private void PushFile(string sPath, string sDir, String sUser, String sPass)
        {
            //open web request
            FtpWebRequest ftp = (FtpWebRequest)WebRequest.Create(sDir + "\\" + Path.GetFileName(sPath));
            ftp.Method = WebRequestMethods.Ftp.UploadFile;
            ftp.Credentials = new NetworkCredential(sUser, sPass);

            //open local file as stream
            StreamReader reader = new StreamReader(sPath);

            //put it into an array of bytes
            byte[] contents = Encoding.UTF8.GetBytes(reader.ReadToEnd());
            reader.Close();
            ftp.ContentLength = contents.Length;

            //open request stream
            Stream outReqStream = ftp.GetRequestStream();
            //upload the contents
            outReqStream.Write(contents, 0, contents.Length);
            outReqStream.Close();

            FtpWebResponse outResp = (FtpWebResponse)ftp.GetResponse();
            outResp.Close();
        }

        private void downgas_Click(object sender, EventArgs e)
        {
            downloadGas();
        }

        /// <summary>
        /// Downloads each selected remote item in turn. The progress maximum is the selection count
        /// plus 5: three steps up front, one per file actually downloaded and two at the end.
        /// Example: 2 selected and both downloaded gives 3 + 2 + 2 = 7 of 7; skipped files leave
        /// the bar short of its maximum.
        /// </summary>
        private void downloadGas()
        {

            thisProg = new Progress(remgas.SelectedItems.Count + 5, "Downloading Gas File(s)...");
            thisProg.Show();
            thisProg.Increment();
            thisProg.Increment();
            thisProg.Increment();


            if (remgas.SelectedItems.Count > 0)
            {
                    string remgasfile;
                    foreach (ListViewItem remitem in remgas.SelectedItems)
                    {
                        // Uses the full remote name stored as subitem 1 at load time, not the
                        // displayed text.
                        remgasfile = remitem.SubItems[1].Text.ToString();

                        // Local files are re-read for each item, so a file fetched earlier in the
                        // same run is seen by later checks.
                        string[] filePaths = Directory.GetFiles(@"C:/FentaVia/640i/gas");

                        string[] remname = remgasfile.Split('.');

                        bool dontOverwrite = false;
                        foreach (string file in filePaths)
                        {
                            string localfilename = Path.GetFileName(file);
                            string[] localfile = localfilename.Split('.');

                            // The user is asked only when both the first and the third
                            // dot-separated parts match. Yes deletes the local file before
                            // fetching; No skips this item and stops the scan. A local file with a
                            // different third part stays in place next to the new one.
                            if (String.Compare(localfile[0], remname[0]) == 0)
                            {
                                if (String.Compare(localfile[2], remname[2]) == 0) 
                                {

                                    DialogResult yourResult = MessageBox.Show("The Gas File you are attempting to download is already present locally. Do you want to overwrite it?", "", MessageBoxButtons.YesNo);
                                    if (yourResult == DialogResult.Yes)
                                    {
                                        File.Delete(file);
                                    }
                                    else if (yourResult == DialogResult.No)
                                    {
                                        dontOverwrite = true;
                                        break;
                                    }
                                }
                            }
                        }

                        if (!dontOverwrite)
                        {
                            GetFile(remgasfile, "ftp://ftp.vendor.example/gas/", "<ftp-user>", "<ftp-password>");

                            thisProg.Increment();

                            // The owner refreshes its local list after each download, not once at
                            // the end.
                            parent.localList();
                        }

                        // The red marking is cleared even when the item was skipped.
                        remitem.ForeColor = Color.Black;
                    }
            }
            else
                MessageBox.Show("No remote gas selected!");

            thisProg.Increment();
            thisProg.Increment();
            thisProg.Close();
        }

        private void remgas_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            downloadGas();
        }

        /// <summary>
        /// Closing the window tells the owner to refresh its local list once more.
        /// </summary>
        private void qTherm_FormClosed(object sender, FormClosedEventArgs e)
        {
            parent.refreshLocal();
        }


    }
}
