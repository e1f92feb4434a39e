/*
 * Turns meter replies into what the main window shows, and also holds the self-update,
 * help-tooltip and number-formatting code. syncAll sends a batch of read requests through mt and
 * then starts DiagnosticCodetimer. Each handler that takes MeterEventArgs splits e.Data on ';',
 * treats field 1 as the parameter tag and field 2 as the value (CGas replies are the exception),
 * and updates text boxes and labels through cLib. Handlers also set shared fields such as qDate,
 * qID, gasIndex, iGuni, iTemi and iPrsi. When some replies cannot be parsed, the handler writes a
 * default value back to the meter with mt.WriteMeter and tells the user.
 */
using System;
using System.Deployment.Application;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using I640RS232;
using System.IO;
using System.Diagnostics;
using CalibrationLibrary;
using System.Net;
using System.Net.NetworkInformation;
using CallaLor;

namespace FentaVia.Validator
{
    public partial class MainMenu : Form
    {
        /// <summary>
        /// Runs only after the user confirms. It rebuilds the temp\SIP_User folder tree under the
        /// startup path, downloads a fixed set of files into it, closes the progress form and calls
        /// Restart. A failure at any step shows the error and returns without restarting, so any
        /// files already downloaded stay in the temp folder.
        /// </summary>
        private void InstallUpdateSyncWithInfo()
        {
            bool info = false;
            try
            {
                try
                {
                    info = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }

                if (info)
                {
                    bool doUpdate = true;


                    // Only OK continues with the update. Cancel, or closing the box, leaves
                    // doUpdate false, and the method returns with nothing on disk changed.
                    DialogResult dr = MessageBox.Show(
                                "An update is available. Would you like to update the application now?",
                                "Update Available",
                                MessageBoxButtons.OKCancel);
                    if (!(DialogResult.OK == dr))
                    {
                        doUpdate = false;
                    }
                    if (doUpdate)
                    {
                        try
                        {
                            // The Update3 form stays open while the downloads run and is closed
                            // just before Restart, so the user sees it for the whole download.
                            thisU3 = new Update3();
                            thisU3.Show();
                            //Make Directories for download
                            if (!Directory.Exists(Application.StartupPath + "\\temp"))
                                Directory.CreateDirectory(Application.StartupPath + "\\temp");
                            // Deleting any existing SIP_User folder recursively keeps files from
                            // an earlier download from mixing with the new set.
                            if (Directory.Exists(Application.StartupPath + "\\temp\\SIP_User"))
                                Directory.Delete(Application.StartupPath + "\\temp\\SIP_User",true);

                            // The whole folder tree is created here, before any download, because
                            // WebClient.DownloadFile does not create missing folders and fails if
                            // the target directory is absent.
                            Directory.CreateDirectory(Application.StartupPath + "\\temp\\SIP_User");
                            Directory.CreateDirectory(Application.StartupPath + "\\temp\\SIP_User\\Application Files");
                            Directory.CreateDirectory(Application.StartupPath + "\\temp\\SIP_User\\Application Files\\640i and 780i Smart Interface_1_1_88_1");

                            // Each DownloadFile call blocks until its file is fully written. The
                            // first one that throws skips the remaining downloads, the Close call
                            // and Restart, and control goes to the catch blocks below.
                            WebClient sWebClient = new WebClient();


                            sWebClient.DownloadFile("http://downloads.example/SIP_User/640i%20and%20780i%20Smart%20Interface.application", Application.StartupPath + "\\temp\\SIP_User\\640i and 780i Smart Interface.application");
                            sWebClient.DownloadFile("http://downloads.example/SIP_User/setup.exe", Application.StartupPath + "\\temp\\SIP_User\\setup.exe");
                            sWebClient.DownloadFile("http://downloads.example/SIP_User/Application%20Files/640i%20and%20780i%20Smart%20Interface_1_1_88_1/640i%20and%20780i%20Smart%20Interface.application", Application.StartupPath + "\\temp\\SIP_User\\Application Files\\640i and 780i Smart Interface_1_1_88_1\\640i and 780i Smart Interface.application");
                            sWebClient.DownloadFile("http://downloads.example/SIP_User/Application%20Files/640i%20and%20780i%20Smart%20Interface_1_1_88_1/640i%20and%20780i%20Smart%20Interface.exe", Application.StartupPath + "\\temp\\SIP_User\\Application Files\\640i and 780i Smart Interface_1_1_88_1\\640i and 780i Smart Interface.exe");
                            sWebClient.DownloadFile("http://downloads.example/SIP_User/Application%20Files/640i%20and%20780i%20Smart%20Interface_1_1_88_1/640i%20and%20780i%20Smart%20Interface.exe.config", Application.StartupPath + "\\temp\\SIP_User\\Application Files\\640i and 780i Smart Interface_1_1_88_1\\640i and 780i Smart Interface.exe.config");
                            sWebClient.DownloadFile("http://downloads.example/SIP_User/Application%20Files/640i%20and%20780i%20Smart%20Interface_1_1_88_1/640i%20and%20780i%20Smart%20Interface.exe.manifest", Application.StartupPath + "\\temp\\SIP_User\\Application Files\\640i and 780i Smart Interface_1_1_88_1\\640i and 780i Smart Interface.exe.manifest");
                            sWebClient.DownloadFile("http://downloads.example/SIP_User/Application%20Files/640i%20and%20780i%20Smart%20Interface_1_1_88_1/640iCommunications.dll", Application.StartupPath + "\\temp\\SIP_User\\Application Files\\640i and 780i Smart Interface_1_1_88_1\\640iCommunications.dll");
                            sWebClient.DownloadFile("http://downloads.example/SIP_User/Application%20Files/640i%20and%20780i%20Smart%20Interface_1_1_88_1/Microsoft.VisualBasic.PowerPacks.dll", Application.StartupPath + "\\temp\\SIP_User\\Application Files\\640i and 780i Smart Interface_1_1_88_1\\Microsoft.VisualBasic.PowerPacks.dll");
                            sWebClient.DownloadFile("http://downloads.example/SIP_User/Application%20Files/640i%20and%20780i%20Smart%20Interface_1_1_88_1/Newtonsoft.Json.dll", Application.StartupPath + "\\temp\\SIP_User\\Application Files\\640i and 780i Smart Interface_1_1_88_1\\Newtonsoft.Json.dll");
                            sWebClient.DownloadFile("http://downloads.example/SIP_User/Application%20Files/640i%20and%20780i%20Smart%20Interface_1_1_88_1/RichTextBoxLinks.dll", Application.StartupPath + "\\temp\\SIP_User\\Application Files\\640i and 780i Smart Interface_1_1_88_1\\RichTextBoxLinks.dll");
                            sWebClient.DownloadFile("http://downloads.example/SIP_User/Application%20Files/640i%20and%20780i%20Smart%20Interface_1_1_88_1/s13rr2", Application.StartupPath + "\\temp\\SIP_User\\Application Files\\640i and 780i Smart Interface_1_1_88_1\\s13rr2");
                            sWebClient.DownloadFile("http://downloads.example/SIP_User/Application%20Files/640i%20and%20780i%20Smart%20Interface_1_1_88_1/product.ico", Application.StartupPath + "\\temp\\SIP_User\\Application Files\\640i and 780i Smart Interface_1_1_88_1\\product.ico");
                            sWebClient.DownloadFile("http://downloads.example/SIP_User/Application%20Files/640i%20and%20780i%20Smart%20Interface_1_1_88_1/CallaLor.dll", Application.StartupPath + "\\temp\\SIP_User\\Application Files\\640i and 780i Smart Interface_1_1_88_1\\CallaLor.dll");
                            thisU3.Close();
                            this.Restart();
                        }
                        catch (DeploymentDownloadException dde)
                        {
                            // Both catch blocks show the error and return, so neither one reaches
                            // Restart.
                            MessageBox.Show("Cannot install the latest version of the application. \n\nPlease check your network connection, or try again later. Error: " + dde);
                            return;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                            return;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Starts a hidden cmd.exe that first pings the loopback address five times, which takes
        /// about four seconds, and then runs the downloaded setup.exe. This method then closes the
        /// form, so the delay gives this process time to shut down before setup starts.
        /// </summary>
        private void Restart()
        {
            ProcessStartInfo Info = new ProcessStartInfo();
            Info.Arguments = "/C ping 127.0.0.1 -n 5 && \"" + Application.StartupPath + "\\temp\\SIP_User\\setup.exe";
            Info.WindowStyle = ProcessWindowStyle.Hidden;
            Info.CreateNoWindow = true;
            Info.FileName = "cmd.exe";
            Process.Start(Info);
            // The flag is set before Close, so it already holds 1 while the form is closing.
            Program.iRestart = 1;
            this.Close();
        }

        /// <summary>
        /// Creates eight new ToolTip objects, each bound to one control, and replaces whatever the
        /// ToolTip fields held before. AutoPopDelay of 15000 ms keeps each tip on screen for 15
        /// seconds instead of the shorter default.
        /// </summary>
        private void AddToolTips()
        {
            ToolTip0 = new ToolTip();
            ToolTip0.SetToolTip(CalFunctionSelectorCB, "Allows access to all meter functions.\nTo operate the selector, pick the desired function from the drop-down menu and left click.");
            ToolTip1 = new ToolTip();
            ToolTip1.SetToolTip(FunctionSelectorCB, "Allows access to all meter functions.\nTo operate the selector, pick the desired function from the drop-down menu and left click.");
            ToolTip2 = new ToolTip();
            ToolTip2.SetToolTip(PipeSizeButton, "Dial-A-Pipe:\nYou must know the type of pipe and either the pipe schedule or the inside diameter.");
            ToolTip3 = new ToolTip();
            ToolTip3.SetToolTip(UnitsButton, "Dial-A-Gas and Units:\nAllows the selection of gas as well as flow, temperature and pressure units.\nSimply select the desired gas/units from the pull down menus.");
            ToolTip4 = new ToolTip();
            ToolTip4.SetToolTip(AlarmSetUpButton, "Alarm set-point:\nAllows you to turn alarms on and off, and to select the active alarm and enter desired set points.");
            ToolTip5 = new ToolTip();
            ToolTip5.SetToolTip(ValidationBTN, "ValidCal™ Diagnostics:\nA complete meter diagnostics suite.  It tests all analog outputs, relays and primary variable measurements.");
            ToolTip6 = new ToolTip();
            ToolTip6.SetToolTip(MeterTuneSpanBTN, "Meter Tune (Span):\nAllows you to fine tune your meter reading to match other devices or expectations.");
            ToolTip7 = new ToolTip();
            ToolTip7.SetToolTip(QuitMainFormBT, "Exit will immediately close the program.");
            ToolTip0.AutoPopDelay = 15000;
            ToolTip1.AutoPopDelay = 15000;
            ToolTip2.AutoPopDelay = 15000;
            ToolTip3.AutoPopDelay = 15000;
            ToolTip4.AutoPopDelay = 15000;
            ToolTip5.AutoPopDelay = 15000;
            ToolTip6.AutoPopDelay = 15000;
            ToolTip7.AutoPopDelay = 15000;
        }
        /// <summary>
        /// Requires AddToolTips to have run first, because the fields are only assigned there.
        /// MainMenu_HelpRequested keeps that order through iTool.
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
            ToolTip7.Active = false;
        }
        private void MainMenu_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Setting Cancel stops the title-bar help button from entering its built-in help mode.
            // The click is then handled by the same toggle used for F1 help.
            e.Cancel = true;
            // Passing null as the HelpEventArgs is acceptable because the toggle never reads it.
            MainMenu_HelpRequested(sender, null);
        }
        private void MainMenu_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // iTool is a two-state toggle. With 0, tooltips are off and the next request turns
            // them on and shows the help cursor. Any other value turns them off again and restores
            // the default cursor.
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
        /// Queues read requests in a fixed order. The gas name is requested here only when iUser is
        /// 0. Some keys are requested more than once: Totz Tunt twice, Alrm Mode twice and User
        /// Prsi three times. Each reply is handled by the event handler for its group, for example
        /// CGas replies by ConstantsEventHandler and Pipe replies by PipeEventHandler.
        /// </summary>
        public void syncAll()
        {
            //Setup packetSource
            mt.ReadMeter("Info", ";Vers");

            if (iUser == 0)
            {
                mt.ReadMeter("Gas_", ";[0];Name");
            }

            //Runtime
            mt.ReadMeter("Runt", ";Flow");
            mt.ReadMeter("Runt", ";Temp");
            mt.ReadMeter("Runt", ";Pres");
            //qCode
            mt.ReadMeter("Mcns", ";CGas;[7];[0]");
            mt.ReadMeter("Mcns", ";CGas;[8];[0]");
            mt.ReadMeter("Mcns", ";CGas;[9];[0]");
            mt.ReadMeter("Mcns", ";CGas;[10];[0]");
            //Outputs
            mt.ReadMeter("User", ";Prsi");
            mt.ReadMeter("User", ";Guni");
            mt.ReadMeter("User", ";Gasi");
            //Totalizer
            mt.ReadMeter("Totz", ";Tunt");
            //Dial-A-Gas
            mt.ReadMeter("User", ";Temi");
            mt.ReadMeter("Info", ";Srnm");
            mt.ReadMeter("Info", ";Date");
            mt.ReadMeter("Info", ";Fwdt");
            mt.ReadMeter("Info", ";Fwtm");
            mt.ReadMeter("Info", ";Time");
            mt.ReadMeter("Info", ";Tag");
            mt.ReadMeter("Info", ";Mdud");
            mt.ReadMeter("Info", ";Mmad");
            mt.ReadMeter("Info", ";Mpcv");
            //Dial-A-Totalize
            mt.ReadMeter("Totz", ";Tunt");
            mt.ReadMeter("Totz", ";Buck");
            //AlarmSetUp
            mt.ReadMeter("Alrm", ";Actv");
            mt.ReadMeter("Alrm", ";Mode");
            //Dial-A-Pipe
            mt.ReadMeter("Pipe", ";Diam");
            mt.ReadMeter("Pipe", ";Duid");
            mt.ReadMeter("Pipe", ";Roug");
            //FPC
            mt.ReadMeter("Prch", ";Enab");
            mt.ReadMeter("Prch", ";Gain");
            mt.ReadMeter("Prch", ";Drvc");
            mt.ReadMeter("Prch", ";Zerc");
            mt.ReadMeter("Prch", ";Fllc");
            mt.ReadMeter("Prch", ";Czro");
            mt.ReadMeter("Prch", ";Cspn");
            mt.ReadMeter("Prch", ";Xdcr");
            //Base Conditions
            mt.ReadMeter("Cndt", ";Stdr;Temp");
            mt.ReadMeter("Cndt", ";Stdr;Pres");
            mt.ReadMeter("Odac", ";Prsl");
            mt.ReadMeter("Odac", ";Prsh");
            mt.ReadMeter("Odac", ";Tmpl");
            mt.ReadMeter("Odac", ";Tmph");
            mt.ReadMeter("Alrm", ";Mode");

            //DetailsScreen
            mt.ReadMeter("User", ";Prsi");
            mt.ReadMeter("User", ";Prsi");

            // Starts the diagnostic timer with a 10 ms interval after every request has been
            // queued, so its first tick comes almost immediately.
            DiagnosticCodetimer.Interval = 10;
            DiagnosticCodetimer.Enabled = true;
        }
        /// <summary>
        /// A CGas reply carries the constant index in field 2, the sub-index in field 3 and the
        /// value in field 4. For example "Mcns;CGas;[8];[0];42.0" sets qID to 42. Only sub-index
        /// [0] is acted on. Any tag other than CGas shows the raw reply in a message box.
        /// </summary>
        public void ConstantsEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string autoi = "";
            // A reply with fewer than three fields, or a CGas reply with fewer than five, throws
            // IndexOutOfRangeException here. There is no catch for it in this handler.
            string[] Pressplit = e.Data.Split(';');
            string tag = Pressplit[1];
            string out_data = Pressplit[2];

            if (tag == "CGas")
            {
                autoi = Pressplit[2];
                out_data = Pressplit[4];
            }


            switch (tag)
            {
                case "CGas":
                    switch (Pressplit[3])
                    {
                        case "[0]":
                            switch (autoi)
                            {
                                case "[7]": //Code Date
                                    try
                                    {
                                        // The value is parsed as double first, so decimal text
                                        // such as "42.0" is accepted. Convert.ToInt32 then rounds
                                        // to the nearest integer, with ties going to the even
                                        // number, so "2.5" gives 2.
                                        qDate = Convert.ToInt32(Convert.ToDouble(out_data));
                                    }
                                    catch (Exception mcex)
                                    {
                                        mt.WriteMeter("Mcns", ";CGas;[7];[0];1.0");
                                        MessageBox.Show("Error reading qData Meter Constant. " + mcex.Message);
                                    }
                                    break;
                                case "[8]": // qID
                                    try
                                    {
                                        qID = Convert.ToInt32((Convert.ToDouble(out_data)));
                                    }
                                    catch (Exception mcex)
                                    {
                                        mt.WriteMeter("Mcns", ";CGas;[8];[0];1.0");
                                        MessageBox.Show("Error reading qID Meter Constant. " + mcex.Message);
                                    }
                                    break;
                                case "[9]": // qFlag
                                    try
                                    {
                                        qFlag = Convert.ToInt16((Convert.ToDouble(out_data)));
                                    }
                                    catch (Exception mcex)
                                    {
                                        mt.WriteMeter("Mcns", ";CGas;[9];[0];1.0");
                                        MessageBox.Show("Error reading qFlag Meter Constant. " + mcex.Message);
                                    }
                                    break;
                                case "[10]": // qCount
                                    try
                                    {
                                        // The stored count is two less than the meter value:
                                        // "12.0" gives 12 - 2 = 10. A value outside the Int16
                                        // range throws OverflowException and takes the reset path
                                        // below.
                                        qCount = Convert.ToInt16((Convert.ToDouble(out_data))) - 2;
                                    }
                                    catch (Exception mcex)
                                    {
                                        mt.WriteMeter("Mcns", ";CGas;[10];[0];1.0");
                                        MessageBox.Show("Error reading qCount Meter Constant. " + mcex.Message);
                                    }
                                    break;
                                // This case is reached only for sub-index [0]. The raw value is
                                // kept as a string in iAxial and copied to sub-indices [1] to [3]
                                // on the meter, so all four hold the same value.
                                case "[15]":        //OI_Flag304L
                                    iAxial = out_data;
                                    mt.WriteMeter("Mcns", ";CGas;[15];[1];" + out_data);
                                    mt.WriteMeter("Mcns", ";CGas;[15];[2];" + out_data);
                                    mt.WriteMeter("Mcns", ";CGas;[15];[3];" + out_data);
                                    break;
                            }
                            break;
                    }
                    break;
                default:

                    DialogResult result1 = MessageBox.Show(e.Data, "Unhandled Tchn Event", MessageBoxButtons.OK);
                    break;
            }

        }
        /// <summary>
        /// The pressure low and high boxes show the value only when showPressure is exactly "1";
        /// otherwise they read "Not Active". The temperature boxes are always filled. Unknown tags
        /// are ignored without any message.
        /// </summary>
        public void OutDacEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] Pressplit = e.Data.Split(';');
            string tag = Pressplit[1];
            string out_data = Pressplit[2];

            switch (tag)
            {
                case "Prsl":
                    if (showPressure == "1")
                        cLib.SetTextBox(HordOutDacPressureLow, out_data);
                    else
                        cLib.SetTextBox(HordOutDacPressureLow, "Not Active");
                    break;
                case "Prsh":
                    if (showPressure == "1")
                        cLib.SetTextBox(HordOutDacPressureHigh, out_data);
                    else
                        cLib.SetTextBox(HordOutDacPressureHigh, "Not Active");
                    break;
                case "Tmpl":
                    cLib.SetTextBox(HordOutDacTempLow, out_data);
                    break;
                case "Tmph":
                    cLib.SetTextBox(HordOutDacTempHigh, out_data);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Flow is passed through SigFig, which rounds it to five significant digits. Temperature
        /// and pressure go to cLib with an "f2" format. A pressure reply received while
        /// showPressure is not "1" changes nothing, so the box keeps its previous text.
        /// </summary>
        public void RuntimeEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] Presplit = e.Data.Split(new Char[] { ';' });
            string tag = Presplit[1];
            String out_data = Presplit[2];

            switch (tag)
            {
                case "Flow":
                    cLib.SetTextBox(basicFlowTextBox, SigFig(out_data));
                    break;
                case "Temp":
                    cLib.SetTextBox(basicFlowTempTextBox, out_data, "f2");
                    break;
                case "Pres":
                    if (showPressure == "1")
                        cLib.SetTextBox(PressureRuntimeTB, out_data, "f2");
                    break;
                case "Gasn":
                    cLib.SetTextBox(GasNameTextBox, out_data);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Rounds to five significant digits by scaling the value into [0.1, 1), rounding to five
        /// decimals and scaling back. For 1234.5678: log10 is 3.09, floor + 1 = 4, tens = 10^4,
        /// 0.12345678 rounds to 0.12346, and the result is 1234.6. Text that does not parse leaves
        /// value at 0, which returns "0.0".
        /// </summary>
        public static string SigFig(string val)
        {
            Double value = 0;
            try
            {
                value = Convert.ToDouble(val);
            }
            catch
            {

            }
            int digit = 5;
            Double tens = 0;
            if (value == 0)
            {
                return "0.0";
            }
            // Both branches do the same arithmetic on the absolute value's magnitude. For
            // -0.0123456: floor(log10 0.0123456) + 1 = -1, tens = 0.1, -0.123456 rounds to
            // -0.12346, and the result is -0.012346.
            if (value < 0)
            {
                tens = Math.Pow(10, Math.Floor(Math.Log10(Math.Abs(value))) + 1);
                return (tens * Math.Round(value / tens, digit)).ToString();
            }
            else
            {
                tens = Math.Pow(10, Math.Floor(Math.Log10(Math.Abs(value))) + 1);
                return (tens * Math.Round(value / tens, digit)).ToString();
            }
        }
        /// <summary>
        /// Rounds to three significant digits using floor(x + 0.5). For 1234: ceil(log10) = 4,
        /// factor = -1, 123.4 + 0.5 floors to 123, and the result is 1230. For 0.04567: ceil(log10)
        /// = -1, factor = 4, 456.7 + 0.5 floors to 457, and the result is 0.0457. Unlike SigFig,
        /// text that does not parse throws here.
        /// </summary>
        public static string SigFig2(string val)
        {
            double value = Convert.ToDouble(val);
            double order = Math.Log10(value);
            double factor;
            double digit = 3;
            if (value == 0)
            {
                return "0.0";
            }
            if (value > 0)
            {
                order = Math.Ceiling(order);
                factor = -(order - digit);
            }
            else
            {
                order = Math.Floor(order);
                factor = -(order - digit);
            }
            return ((Math.Floor(value * Math.Pow(10, factor) + 0.5)) * Math.Pow(10, -factor)).ToString();
        }

        /// <summary>
        /// Picks a fixed-point format with more decimals for smaller values: above 100 or exactly 0
        /// gives "f2", (10, 100] gives "f4", (1, 10] gives "f5", and anything else gives "f6".
        /// Because negatives fall through to the last branch, "-5" gives "f6". Text that does not
        /// parse gives "f3".
        /// </summary>
        public static string buildFormatString(string data)
        {
            string formatOut = "f3";
            double d;
            try
            {
                d = Convert.ToDouble(data);
            }
            catch (Exception)
            {
                return formatOut;
            }
            if (d > 100)
                formatOut = "f2";
            else if (d == 0)
                formatOut = "f2";
            else if (d > 10)
                formatOut = "f4";
            else if (d > 1)
                formatOut = "f5";
            else
                formatOut = "f6";
            return formatOut;
        }
        public void UserEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] Pressplit = e.Data.Split(';');
            string tag = Pressplit[1];
            string out_data = Pressplit[2];
            string q = "";
            string tl = "";
            switch (tag)
            {
                // When iTimer is 0, the gas index in the reply triggers follow-up reads of that
                // gas's Name, Flsc, Gnic and Spln PrsP. For example, "...;Gasi;3" requests Gas_
                // ";[3];Name" and the others at index 3. gasIndex is updated either way.
                case "Gasi":
                    gasIndex = Convert.ToInt16(out_data);
                    if (iTimer == 0)
                    {
                        mt.ReadMeter("Gas_", ";[" + Convert.ToInt16(out_data).ToString() + "];Name");
                        mt.ReadMeter("Gas_", ";[" + gasIndex.ToString() + "];Flsc");
                        mt.ReadMeter("Spln", ";[" + gasIndex.ToString() + "];PrsP");
                        mt.ReadMeter("Gas_", ";[" + gasIndex.ToString() + "];Gnic");
                    }
                    break;
                case "Guni":
                    // The value is used as an index into FlowUnitsName. A value outside that array
                    // throws IndexOutOfRangeException, which is not caught in this handler. The
                    // same applies to TemperatureUnitName and pressureUnits below.
                    cLib.SetTextBox(basicFlowFlowTextBox, FlowUnitsName[Convert.ToInt16(out_data)]);
                    cLib.SetTextBox(HordUserGasUnitIndexTextBox, out_data);
                    iGuni = Convert.ToInt16(out_data);
                    cLib.SetTextBox(FlowUnitsOutputTB, FlowUnitsName[Convert.ToInt16(out_data)]);
                    cLib.SetSelectComboBoxIndex(HordUserGasUnitCB, Convert.ToInt16(out_data));
                    break;
                case "Temi":
                    cLib.SetTextBox(basicTempTextBox, tl + TemperatureUnitName[Convert.ToInt16(out_data)]);
                    cLib.SetTextBox(Temp4mAtextbox, TemperatureUnitName[Convert.ToInt16(out_data)]);
                    cLib.SetTextBox(Temp20mAtextbox, TemperatureUnitName[Convert.ToInt16(out_data)]);
                    iTemi = Convert.ToInt16(out_data);
                    break;
                case "Prsi":
                    // The main pressure label shows units only for "1" and is blanked for "0". For
                    // any other value it keeps its old text, while the low and high labels below
                    // are always set.
                    if (showPressure == "1")
                    {
                        cLib.SetTextLabel(PressureUnitLBL, q + pressureUnits[Convert.ToInt16(out_data)]);
                    }
                    else if (showPressure == "0")
                        cLib.SetTextLabel(PressureUnitLBL, "");
                    cLib.SetTextLabel(PressureUnitLoLBL, q + pressureUnits[Convert.ToInt16(out_data)]);
                    cLib.SetTextLabel(PressureUnitHiLBL, q + pressureUnits[Convert.ToInt16(out_data)]);
                    iPrsi = Convert.ToInt16(out_data);
                    break;
                default:
                    // Any User tag not listed shows the raw reply in a message box.
                    DialogResult result1 = MessageBox.Show(e.Data, "Unhandled User Event", MessageBoxButtons.OK);
                    break;
            }
        }
        /// <summary>
        /// Copies the units matching the active alarm type into the high and low alarm unit boxes.
        /// It reads text boxes that other handlers fill, so the result is only current once those
        /// replies have arrived. The "Off" case also resets the status label to black.
        /// </summary>
        private void AlarmUnitsActive()
        {
            string loc_hiAlarmUnits = "";
            string loc_loAlarmUnits = "";
            if (HordAlarmActiveTextBox.Text == "Off")
            {
                HiAlarmUnitsTB.Text = "N/A";
                LowAlarmUnitsTB.Text = "N/A";
                AlarmStatusLBL.ForeColor = Color.Black;
            }
            if (HordAlarmActiveTextBox.Text == "Pressure")
            {
                HiAlarmUnitsTB.Text = loc_hiAlarmUnits + PressureUnitHiLBL.Text;
                LowAlarmUnitsTB.Text = loc_loAlarmUnits + PressureUnitLoLBL.Text;
            }
            if (HordAlarmActiveTextBox.Text == "Flow")
            {
                HiAlarmUnitsTB.Text = loc_hiAlarmUnits + FlowUnitsOutputTB.Text;
                LowAlarmUnitsTB.Text = loc_loAlarmUnits + FlowUnitsOutputTB.Text;
            }
            if (HordAlarmActiveTextBox.Text == "Temperature")
            {
                HiAlarmUnitsTB.Text = loc_hiAlarmUnits + Temp20mAtextbox.Text;
                LowAlarmUnitsTB.Text = loc_loAlarmUnits + Temp4mAtextbox.Text;
            }
            string totalTB = TotalizerUnitTB.Text;
            // Example: "Std Cubic Feet, SCF" splits into "Std", "Cubic", "Feet", "" and "SCF".
            // Each pass of the loop overwrites the boxes, so "SCF" is what remains. If the text
            // ends in a delimiter, the last token is empty and the boxes end up empty.
            string[] getTotalUnits = totalTB.Split(new Char[] { ' ', ',', '.', ':', '\t' }); //only the unit depending on what is units are chosen in total/util, splits up the whole string --> (SCM), (SCF)
            foreach (string localTotalizer in getTotalUnits)
                if (HordAlarmActiveTextBox.Text == "Totalizer")
                {
                    HiAlarmUnitsTB.Text = loc_hiAlarmUnits + localTotalizer;
                    LowAlarmUnitsTB.Text = loc_loAlarmUnits + localTotalizer;
                }
        }
        /// <summary>
        /// Unlike UserEventHandler, this shows the units for any showPressure value except "0",
        /// including an unset value, and blanks the label only for "0".
        /// </summary>
        public void PressureUnitsLo(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] Pressplit = e.Data.Split(';');
            string tag = Pressplit[1];
            string out_data = Pressplit[2];

            switch (tag)
            {
                case "Prsi":
                    if (showPressure != "0")
                        cLib.SetTextLabel(PressureUnitLoLBL, pressureUnits[Convert.ToInt16(out_data)]);
                    else
                        cLib.SetTextLabel(PressureUnitLoLBL, "");
                    break;
                default:
                    DialogResult result1 = MessageBox.Show(e.Data, "Unhandled User Event", MessageBoxButtons.OK);
                    break;
            }
        }
        /// <summary>
        /// Sets the pressure-math unit label whatever showPressure is.
        /// </summary>
        public void PressureMathUnits(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] Pressplit = e.Data.Split(';');
            string tag = Pressplit[1];
            string out_data = Pressplit[2];
            switch (tag)
            {
                case "Prsi":
                    cLib.SetTextLabel(PressureMathUnitLBL, pressureUnits[Convert.ToInt16(out_data)]);
                    break;
                default:
                    DialogResult result1 = MessageBox.Show(e.Data, "Unhandled User Event", MessageBoxButtons.OK);
                    break;
            }
        }
        /// <summary>
        /// Same rule as PressureUnitsLo, applied to the high label.
        /// </summary>
        public void PressureUnitsHi(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] Pressplit = e.Data.Split(';');
            string tag = Pressplit[1];
            string out_data = Pressplit[2];
            switch (tag)
            {
                case "Prsi":
                    if (showPressure != "0")
                        cLib.SetTextLabel(PressureUnitHiLBL, pressureUnits[Convert.ToInt16(out_data)]);
                    else
                        cLib.SetTextLabel(PressureUnitHiLBL, "");
                    break;
                default:
                    DialogResult result1 = MessageBox.Show(e.Data, "Unhandled User Event", MessageBoxButtons.OK);
                    break;
            }
        }
        private void MainMenuonFocus(object sender, EventArgs e)
        {
            // Re-enables MainMenuTimer each time the form gets focus.
            MainMenuTimer.Enabled = true;
        }
        /// <summary>
        /// Expects at least six fields: field 3 is the flow unit text and field 5 the temperature
        /// unit, which is shown with a degree sign in front. Field 4 is not used.
        /// </summary>
        public void PacketEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] Pressplit = e.Data.Split(';');
            string tag = Pressplit[1];

            string DegreesApp = "°";


            string EmpSpace = "";
            string SpaceEmp = "";
            string StdBlankLoAlarm = "";
            string StdBlankHiAlarm = "";

            cLib.SetTextBox(FlowUnitsOutputTB, Pressplit[3]);
            cLib.SetTextBox(Temp4mAtextbox, DegreesApp + Pressplit[5]);
            cLib.SetTextBox(Temp20mAtextbox, DegreesApp + Pressplit[5]);
            cLib.SetTextBox(basicFlowFlowTextBox, EmpSpace + Pressplit[3]);
            cLib.SetTextBox(basicTempTextBox, SpaceEmp + DegreesApp + Pressplit[5]);
            // The high alarm unit box is first set to the flow unit. It is then overwritten only
            // when the active alarm is Flow or Temperature, so for other alarm types it keeps the
            // flow unit and the low box is left unchanged.
            cLib.SetTextBox(HiAlarmUnitsTB, EmpSpace + Pressplit[3]);
            if (HordAlarmActiveTextBox.Text == "Flow")
            {
                cLib.SetTextBox(HiAlarmUnitsTB, StdBlankHiAlarm + Pressplit[3]);
                cLib.SetTextBox(LowAlarmUnitsTB, StdBlankLoAlarm + Pressplit[3]);
            }
            if (HordAlarmActiveTextBox.Text == "Temperature")
            {

                cLib.SetTextBox(HiAlarmUnitsTB, StdBlankHiAlarm + "°" + Pressplit[5]);
                cLib.SetTextBox(LowAlarmUnitsTB, StdBlankLoAlarm + "°" + Pressplit[5]);
            }
        }
        /// <summary>
        /// The outer catch drops every exception that the inner blocks do not handle, including
        /// replies too short to split. In those cases the handler does nothing.
        /// </summary>
        public void PipeEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {

            try
            {
                string[] Pressplit = e.Data.Split(';');
                string tag = Pressplit[1];
                string out_data = Pressplit[2];
                switch (tag)
                {
                    case "Diam":
                        try
                        {
                            cLib.SetTextBox(HordPipeDiameterTextBox, out_data, "f4");
                        }
                        catch (Exception)
                        {
                            // When the diameter cannot be shown, a fixed default diameter is
                            // written to the meter and the user is asked to set it again in
                            // Dial-A-Pipe.
                            mt.WriteMeter("Pipe", ";Diam;0.1022604");
                            MessageBox.Show(
                                "Error Reading Dial-A-Pipe's 'Diameter' parameter. This parameter has been reset to default.\nPlease open Dial-A-Pipe and update the 'Diameter' parameter to the proper value.");
                        }
                        break;
                    case "Duid": //Units of measure for hole diameter.
                        try
                        {
                            cLib.SetTextBox(HordPipeDiamUnitsIndexTextBox, out_data);
                            cLib.SetSelectComboBoxIndex(HordPipeDiamUnitsCB, Convert.ToInt16(out_data));
                        }
                        catch (Exception)
                        {
                            // A diameter-units value that is not numeric or is out of range for
                            // the combo box resets the meter to index 3.
                            mt.WriteMeter("Pipe", ";Duid;3");
                            MessageBox.Show(
                                "Error Reading Dial-A-Pipe's 'Diameter Units' parameter. This parameter has been reset to default.\nPlease open Dial-A-Pipe and update the 'Diameter Units' parameter to the proper selection.");
                        }
                        break;
                    case "Roug":
                        try
                        {
                            // Only IndexOutOfRangeException leads to the reset to 5. Text that
                            // does not parse throws FormatException, which reaches the outer
                            // catch, so the meter is not reset and no message is shown.
                            cLib.SetTextBox(PipeRoughnessUnitsTB, PipeRoughnessUnitsIndex[Convert.ToInt16(out_data)]);
                        }
                        catch (IndexOutOfRangeException)
                        {
                            mt.WriteMeter("Pipe", ";Roug;5");
                            MessageBox.Show(
                                "Error Reading Dial-A-Pipe's Pipe Type parameter. This parameter has been reset to default.\nPlease open Dial-A-Pipe and update the Pipe Type parameter to the proper selection.");
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
                // Do nothing.
            }
        }
        private void HordPipeDiamUnitsCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the newly selected index to the meter. When nothing is selected,
            // SelectedIndex is -1 and "-1" is sent.
            mt.WriteMeter("Pipe", ";Duid;" + HordPipeDiamUnitsCB.SelectedIndex.ToString());
        }
        /// <summary>
        /// Tunt is used as an index into FlowTotalizerName to show the unit name. Totl is passed
        /// through SigFig, which rounds it to five significant digits. Any other tag shows the raw
        /// reply in a message box.
        /// </summary>
        public void TotalizerEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            string[] Pressplit = e.Data.Split(';');
            string tag = Pressplit[1];
            string out_data = Pressplit[2];
            switch (tag)
            {
                case "Tunt":
                    cLib.SetTextBox(TotalizerUnitTB, FlowTotalizerName[Convert.ToInt16(out_data)]);
                    break;
                case "Totl":
                    cLib.SetTextBox(HordTotalizerTotal, SigFig(out_data));
                    break;
                default:
                    DialogResult result1 = MessageBox.Show(e.Data, "Unhandled User Event", MessageBoxButtons.OK);
                    break;
            }
        }
    }
}
