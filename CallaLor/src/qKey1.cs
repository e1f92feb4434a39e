/*
 * Shows a software registration dialog, and in a second mode a short code-entry dialog. The first
 * constructor checks whether the vendor site can be reached, picks explanatory RTF text by iSkip
 * and connectivity, and resizes controls to fit. Clicking RegBtn (button1_Click) replaces that
 * text with step-by-step instructions and reveals the code panel. Activate_Click decodes the
 * entered code with Base62To10, checks its prefix, stores the raw code in the current user's
 * registry, notifies the server and, when online, confirms through isActive before closing. iWeb,
 * set once per constructor, decides which sizes and which verification path the later handlers
 * use.
 */
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace CallaLor
{
    public class qKey1 : Form
    {
        /// <summary>
        /// Stores the qonly argument of the qMix constructor; the first constructor leaves it at 0.
        /// </summary>
        private int thisqonly;
        /// <summary>
        /// Set to 1 when the user skips or a code is accepted.
        /// </summary>
        private int iActive;
        /// <summary>
        /// 1 when the vendor site answered during construction, 0 otherwise. The qMix constructor
        /// never sets it, so it stays 0 there.
        /// </summary>
        private int iWeb;
        /// <summary>
        /// Form size captured before the constructor shrinks anything, so button1_Click can rescale
        /// from the designer size rather than from an already shrunk one.
        /// </summary>
        private int thW;
        private int thH;
        private IContainer components;
        private Button RegBtn;
        private TextBox actKey;
        private Button Activate;
        private LinkLabel newFeature;
        private RichTextBoxLinks.RichTextBoxEx webReg;
        private Button skipBTN;
        private Panel panel1;
        private Timer timer1;
        /// <summary>
        /// Digit alphabet for Base62To10: a character's position in this string is its digit value,
        /// and the string's length is the base.
        /// </summary>
        private string Chars = "NPQRSTUVWXYZabcdefghjkm0123456789ABCDEFGHJKLMnpqrstuvwxyz";
        private RichTextBoxLinks.RichTextBoxEx actRTF;
        private Label label1;
        private PictureBox pictureBox1;

        /// <summary>
        /// iSkip selects the text: 0 hides the skip button and forces registration, 1 shows fixed
        /// "trial ending soon" text, and any other value uses the server message online or offline
        /// text with the day count. iTrial fills the ?*Days*? placeholder.
        /// </summary>
        public qKey1(int iSkip, int iTrial)
        {
            this.InitializeComponent();
            string s = "";
            this.thW = base.Size.Width;
            this.thH = base.Size.Height;
            // Maps the application code to a product name for the RTF texts; an unknown code
            // leaves s empty.
            int thisApp = RegistrationChecker.thisApp;
            switch (thisApp)
            {
                case 101:
                    s = "SmartTrak 50";
                    break;
                case 102:
                    s = "SmartTrak 100";
                    break;
                case 103:
                    s = "SmartTrak Modbus";
                    break;
                case 104:
                    s = "SmartTrak 100 Compod";
                    break;
                case 105:
                    s = "SteelMass 640S/780S";
                    break;
                case 106:
                    s = "QuadraTherm 640i/780i";
                    break;
                case 107:
                    s = "InnovaMass 240i/241i";
                    break;
                case 108:
                    s = "InnovaSonic 207i";
                    break;
            }
            // The code-entry panel stays hidden until RegBtn is clicked.
            this.panel1.Visible = false;
            this.panel1.Enabled = false;
            if (iSkip == 0)
            {
                this.skipBTN.Enabled = false;
                this.skipBTN.Visible = false;
                // With the skip button gone, RegBtn moves right to take the centre: its designer X
                // of 125 becomes 201.
                this.RegBtn.Location = new Point(Convert.ToInt32((double)this.RegBtn.Location.X * 1.608), this.RegBtn.Location.Y);
            }
            // Each branch sets iWeb, which later decides whether Activate_Click asks the server to
            // confirm the code.
            if (this.CheckForInternetConnection())
            {
                // Online, the code has to come from the web page, so Activate starts disabled and
                // button1_Click enables it.
                this.Activate.Enabled = false;
                this.RegBtn.BackColor = Color.LawnGreen;
                string text = "";
                this.iWeb = 1;
                try
                {
                    // Fetches the general license message with no client ID and reads the whole
                    // response into text before parsing it.
                    StreamReader streamReader = new StreamReader(WebRequest.Create("https://altura.example/ws/module/1/license").GetResponse().GetResponseStream());
                    while (!streamReader.EndOfStream)
                    {
                        text += streamReader.ReadLine();
                    }
                    // Only WebException is caught below, so a response that is not valid JSON, or
                    // that lacks the expected keys, throws out of the constructor.
                    dynamic json = JObject.Parse(text);
                    if ((json["status"].ToString() == "success"))
                    {
                        json["data"]["clientID"].ToString();
                        string text2 = json["data"]["message"].ToString();
                        json["data"]["url"].ToString();
                        text2 = text2.Replace("\\u8232", "\\line");
                        text2 = text2.Replace("<p>", "").Replace("</p>", "").Replace("\n", "");
                        text2 = text2.Replace("?*Days*?", iTrial.ToString());
                        text2 = text2.Replace("*Sierra*", s);
                        // For iSkip 0 and 1 the server message is ignored and fixed RTF is shown
                        // instead. Only other iSkip values display text2.
                        if (iSkip == 0)
                        {
                            // Shrinks the text box and the form to fit the shorter text: a text
                            // height of 297 becomes 203.
                            this.webReg.Size = new Size(this.webReg.Size.Width, Convert.ToInt32((double)this.webReg.Size.Height * 0.6835));
                            base.Size = new Size(base.Size.Width, Convert.ToInt32((double)base.Size.Height * 0.7561));
                            this.webReg.SelectedRtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang1033{\\fonttbl{\\f0\\froman\\fprq2\\fcharset0 Times New Roman;}}\r\n{\\stylesheet{\\s0 Normal;}{\\s1 heading 1;}{\\s2 heading 2;}}\r\n{\\*\\generator Riched20 10.0.10586}\\viewkind4\\uc1 \r\n\\pard\\keep\\keepn\\s2\\b\\f0\\fs28 Your 14 Day Trial has Ended.\\par\r\n\\fs26 You Must Register Your " + s + " Software.\\par\r\n\r\n\\pard\\b0\\fs22\\par\r\nTo assure your software and firmware are fully upgraded with the latest bug fixes and improvements, we require you to register with Altura. It will only take a few minutes.\\par\r\n\\par\r\nThank you for your cooperation.\\par\r\n\\par\r\nIf you are having issues with registration, please email us at info@altura.example for immediate assistance.\\par\r\n}";
                            // Moves RegBtn up with the shorter layout: its designer Y of 321
                            // becomes 225.
                            this.RegBtn.Location = new Point(this.RegBtn.Location.X, Convert.ToInt32((double)this.RegBtn.Location.Y * 0.7009));
                        }
                        else if (iSkip == 1)
                        {
                            this.webReg.SelectedRtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang1033\\deflangfe1033{\\fonttbl{\\f0\\froman\\fprq2\\fcharset0 Times New Roman;}{\\f1\\froman\\fprq2\\fcharset2 Symbol;}}\r\n{\\stylesheet{\\s0 Normal;}{\\s1 heading 1;}{\\s2 heading 2;}}\r\n{\\*\\generator Riched20 10.0.10586}\\viewkind4\\uc1 \r\n\\pard\\keep\\keepn\\s1\\b\\f0\\fs28 Please Register Your " + s + " Software \\par\r\n\r\n\\pard\\keep\\keepn\\s2\\fs26 Your 14 Day Trial Is Ending Soon\\par\r\n\r\n\\pard\\b0\\fs22\\par\r\nPlease register your software at our website, so you can get the benefits of software registration. It will only take a few minutes.\\par\r\n\\par\r\nWith your software registration you will get:\\par\r\n\\par\r\n\r\n\\pard\\nowidctlpar\\fi-360\\li720\\sa200\\sl276\\slmult1\\f1\\'b7\\tab\\f0 Free software updates and add-ons for expanded functionality \\par\r\n\\f1\\'b7\\tab\\f0 Free firmware updates and bug fixes to assure highest quality\\par\r\n\\f1\\'b7\\tab\\f0 Product information\\par\r\n\r\n\\pard\\fi-360\\li720\\sa200\\sl276\\slmult1\\f1\\'b7\\tab\\f0 Altura Account with order history & RMA status\\par\r\n}";
                        }
                        else
                        {
                            this.webReg.SelectedRtf = text2.Trim();
                        }
                    }
                    else
                    {
                        // A non-success status leaves webReg empty; the dialog still opens with
                        // only the buttons.
                        MessageBox.Show("An account verification error occurred. Please try again.");
                    }
                }
                catch (WebException)
                {
                    MessageBox.Show("An account verification error occurred. Please try again.");
                }
            }
            else
            {
                // Offline, the code comes from support by phone, so both buttons are active at
                // once. Activate stays unreachable until RegBtn reveals panel1.
                this.iWeb = 0;
                this.Activate.BackColor = Color.LawnGreen;
                this.RegBtn.BackColor = Color.LawnGreen;
                string text2;
                if (iSkip == 0)
                {
                    // The same shrink as the online iSkip 0 branch, plus a slight widening of the
                    // text box.
                    this.webReg.Size = new Size(Convert.ToInt32((double)this.webReg.Size.Width * 1.015), Convert.ToInt32((double)this.webReg.Size.Height * 0.6835));
                    base.Size = new Size(base.Size.Width, Convert.ToInt32((double)base.Size.Height * 0.7561));
                    text2 = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang1033{\\fonttbl{\\f0\\froman\\fprq2\\fcharset0 Times New Roman;}}\r\n{\\colortbl ;\\red255\\green0\\blue0;}\r\n{\\stylesheet{\\s0 Normal;}{\\s1 heading 1;}{\\s2 heading 2;}}\r\n{\\*\\generator Riched20 10.0.10586}\\viewkind4\\uc1 \r\n\\pard\\keep\\keepn\\s2\\cf1\\b\\f0\\fs28 No Internet Connection Detected!\\par\r\n\\cf0 Your 14 Day Trial has Ended.\\par\r\n\\fs26 You Must Register Your " + s + " Software.\\par\r\n\r\n\\pard\\b0\\fs22\\par\r\nTo assure your software and firmware are fully upgraded with the latest bug fixes and improvements, we require you to register with Altura. It will only take a few minutes.\\par\r\n\\par\r\nThank you for your cooperation.\\par\r\n\\par\r\nIf you are having issues with registration, please email us at info@altura.example for immediate assistance.\\par\r\n}";
                    this.RegBtn.Location = new Point(this.RegBtn.Location.X, Convert.ToInt32((double)this.RegBtn.Location.Y * 0.7009));
                }
                else if (iSkip == 1)
                {
                    text2 = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang1033\\deflangfe1033{\\fonttbl{\\f0\\froman\\fprq2\\fcharset0 Times New Roman;}{\\f1\\froman\\fprq2\\fcharset2 Symbol;}}\r\n{\\colortbl ;\\red255\\green0\\blue0;}\r\n{\\stylesheet{\\s0 Normal;}{\\s1 heading 1;}{\\s2 heading 2;}}\r\n{\\*\\generator Riched20 10.0.10586}\\viewkind4\\uc1 \r\n\\pard\\keep\\keepn\\s1\\cf1\\b\\f0\\fs28 No Internet Connection Detected!\\par\r\n\\cf0 You Must Register Your " + s + " Software \\par\r\n\r\n\\pard\\keep\\keepn\\s2\\fs26 Your 14 Day Trial Is Ending Soon\\par\r\n\r\n\\pard\\b0\\fs22\\par\r\nPlease register your software at our website, so you can get the benefits of software registration. It will only take a few minutes.\\par\r\n\\par\r\nWith your software registration you will get:\\par\r\n\\par\r\n\r\n\\pard\\nowidctlpar\\fi-360\\li720\\sa200\\sl276\\slmult1\\f1\\'b7\\tab\\f0 Free software updates and add-ons for expanded functionality \\par\r\n\\f1\\'b7\\tab\\f0 Free firmware updates and bug fixes to assure highest quality\\par\r\n\\f1\\'b7\\tab\\f0 Product information\\par\r\n\r\n\\pard\\fi-360\\li720\\sa200\\sl276\\slmult1\\f1\\'b7\\tab\\f0 Altura Account with order history & RMA status\\par\r\n}";
                }
                else
                {
                    text2 = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang1033\\deflangfe1033{\\fonttbl{\\f0\\froman\\fprq2\\fcharset0 Times New Roman;}{\\f1\\froman\\fprq2\\fcharset2 Symbol;}}\r\n{\\colortbl ;\\red255\\green0\\blue0;}\r\n{\\stylesheet{\\s0 Normal;}{\\s1 heading 1;}}\r\n{\\*\\generator Riched20 10.0.10586}\\viewkind4\\uc1 \r\n\\pard\\keep\\keepn\\nowidctlpar\\s1\\cf1\\b\\f0\\fs28 No Internet Connection Detected!\r\n\\cf0\\par\r\nYou Must Register Your " + s + " Software\\par\r\n\\pard\\nowidctlpar\\fs26 Your Software Trial Is Ending in ?*Days*? Days.\\b0\\fs22\\line\\line You will need an internet connection to securely register.\\~ It only takes a few minutes. \\par\r\n\\par\r\n\r\n\\pard With your software registration you will get:\\par\r\n\\par\r\n\r\n\\pard\\nowidctlpar\\fi-360\\li720\\sa200\\sl276\\slmult1\\f1\\'b7\\tab\\f0 Free software updates and add-ons for expanded functionality \\par\r\n\\f1\\'b7\\tab\\f0 Free firmware updates and bug fixes to assure highest quality\\par\r\n\\f1\\'b7\\tab\\f0 Product information\\par\r\n\r\n\\pard\\fi-360\\li720\\sa200\\sl276\\slmult1\\f1\\'b7\\tab\\f0 Altura Account with order history & RMA status\\par\r\n}";
                }
                // Only the text for other iSkip values contains ?*Days*?; the replacement leaves
                // the other two texts unchanged.
                this.webReg.SelectedRtf = text2.Replace("?*Days*?", iTrial.ToString());
            }
        }

        // The qMix key dialog (MainMenu's qMix entry on a meter without a qMix key): only the
        // code box and the qMix link are shown; the code goes through Activate_Click.
        public qKey1(I640RS232.Meter mt, int qonly)
        {
            this.InitializeComponent();
            this.thisqonly = qonly;
            this.Text = "qMix Gas Composition Key";
            this.RegBtn.Visible = false;
            this.skipBTN.Visible = false;
            this.webReg.Visible = false;
            this.newFeature.Location = new Point(31, 20);
            this.newFeature.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.panel1.Location = new Point(31, 50);
            // A client height of 150 fits the link at Y 20 and the 83-pixel panel starting at Y
            // 50.
            base.ClientSize = new Size(base.ClientSize.Width, 150);
            this.panel1.Visible = true;
            this.panel1.Enabled = true;
        }

        /// <summary>
        /// Reports true if the site root can be opened at all; any exception, such as DNS, TLS or a
        /// timeout, yields false. The call blocks until the request finishes or fails.
        /// </summary>
        public bool CheckForInternetConnection()
        {
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    using (webClient.OpenRead("https://altura.example/"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// RegBtn handler: swaps the explanatory text for instructions and shows the code panel. It
        /// runs once, because RegBtn hides itself here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Keeps the dialog on top, since the online branch opens a browser window that would
            // otherwise cover it.
            base.TopMost = true;
            this.RegBtn.BackColor = SystemColors.Control;
            this.RegBtn.Enabled = false;
            this.RegBtn.Visible = false;
            this.skipBTN.Enabled = false;
            this.skipBTN.Visible = false;
            this.webReg.Enabled = false;
            this.webReg.Visible = false;
            this.actRTF.Enabled = true;
            this.actRTF.Visible = true;
            if (this.iWeb == 1)
            {
                // Sizes come from thW/thH and the designer positions. Online: the form is 0.8 of
                // its original height, panel1's Y of 183 becomes 203, and actRTF's height of 158
                // becomes 178.
                base.Size = new Size(this.thW, Convert.ToInt32((double)this.thH * 0.8));
                this.panel1.Location = new Point(this.panel1.Location.X, Convert.ToInt32((double)this.panel1.Location.Y * 1.1093));
                this.actRTF.Size = new Size(this.actRTF.Size.Width, Convert.ToInt32((double)this.actRTF.Size.Height * 1.1266));
                // Opens the activation page in the default browser, passing the application code
                // as vkey; the page shows the code the user pastes below.
                Process.Start("https://altura.example/shop/activate?module=software&vkey=" + RegistrationChecker.thisApp);
                this.actRTF.SelectedRtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\froman\\fprq2\\fcharset0 Times New Roman;}{\\f1\\fnil\\fcharset0 Calibri;}}\r\n{\\stylesheet{\\s0 Normal;}{\\s1 heading 1;}}\r\n{\\*\\generator Msftedit 5.41.21.2510;}\\viewkind4\\uc1\\pard\\keep\\keepn\\s1\\b\\f0\\fs28 Complete Your Registration In Just 3 Easy Steps\\par\r\n\\pard\\b0\\fs22\\par\r\n\\pard\\sa200\\sl276\\slmult1 Step 1: If you already have a Altura account, your software will be registered through this account. If not, a new Altura account must be created.\\par\r\nStep 2: Copy your code from the registration webpage and paste it into the text box below.\\par\r\nStep 3: Click the 'Register Software' button.\\lang9\\f1\\par\r\n}";
            }
            else
            {
                // Offline text is longer: the form grows to 1.265 times its original height,
                // panel1's Y of 183 becomes 394, and actRTF's height of 158 becomes 364.
                base.Size = new Size(this.thW, Convert.ToInt32((double)this.thH * 1.15 * 1.1));
                this.panel1.Location = new Point(this.panel1.Location.X, Convert.ToInt32((double)this.panel1.Location.Y * 1.7923 * 1.2));
                this.actRTF.Size = new Size(this.actRTF.Size.Width, Convert.ToInt32((double)this.actRTF.Size.Height * 1.918 * 1.2));
                this.actRTF.SelectedRtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang1033{\\fonttbl{\\f0\\froman\\fprq2\\fcharset0 Times New Roman;}}\r\n{\\stylesheet{\\s0 Normal;}{\\s1 heading 1;}}\r\n{\\*\\generator Riched20 10.0.10586}\\viewkind4\\uc1 \r\n\\pard\\keep\\keepn\\s1\\b\\f0\\fs28 Complete Your Registration \\ul Without\\ulnone  Internet Connection\\par\r\n\r\n\\pard\\b0\\fs22\\par\r\nNote: We highly recommend that you register with an Internet Connection, otherwise follow the instructions below.\\par\r\n\\par\r\n\r\n\\pard\\sl240\\slmult1 Step 1: Please contact Altura Customer Support at: \\par\r\n\\tab USA\\tab\\tab 1-800-555-0100\\par\r\n\\tab Europe\\tab\\tab +31 (0)20-5550100\\par\r\n\\tab Asia\\tab\\tab 8621 5550 0100\\par\r\n\\par\r\n\r\n\\pard\\sa200\\sl276\\slmult1 Step 2: A customer service representative will guide you through registration.\\par\r\nStep 3: If you already have a Altura account, your software will be registered through this account. If not, a new Altura account will be created.\\par\r\nStep 4: You will be provided a Registration Code.\\par\r\nStep 5: Enter it into the text box below.\\par\r\nStep 6: Click the 'Register Software' button.\\par\r\n}";
            }
            this.panel1.Visible = true;
            this.panel1.Enabled = true;
            this.Activate.Visible = true;
            this.Activate.Enabled = true;
            this.Activate.BackColor = Color.LawnGreen;
        }

        /// <summary>
        /// The code must decode to at least 15 decimal digits starting with "101"; digits 9 to 14
        /// are the client ID sent to the server.
        /// </summary>
        private void Activate_Click(object sender, EventArgs e)
        {
            if (this.actKey.Text.Length == 0)
            {
                MessageBox.Show("The code you entered is invalid!");
                return;
            }
            base.TopMost = false;
            base.Hide();
            string text = this.actKey.Text;
            // The typed text is decoded to a number, and the substrings below are taken from its
            // decimal digits, not from the typed characters.
            text = Base62To10(text).ToString();
            if (text.Length < 15)
            {
                MessageBox.Show("The code you entered is invalid!");
                return;
            }
            // Example: a decoded value of 101000000123456... gives prefix "101" and client ID
            // "123456".
            string text2 = text.Substring(0, 3);
            text.Substring(3, 6);
            string text3 = text.Substring(9, 6);
            if (text2 == "101")
            {
                // Stores the code as typed, not decoded; isActive later reads and decodes this
                // same value.
                Registry.CurrentUser.CreateSubKey("Software\\SytaRa").SetValue("key", this.actKey.Text, RegistryValueKind.String);
                try
                {
                    ((HttpWebRequest)WebRequest.Create("http://ws.altura.example/app/activate/?ClientID=" + text3 + "&SoftwareCode=" + RegistrationChecker.thisApp)).GetResponse();
                }
                catch
                {
                }
                // Offline the code is accepted on its prefix alone; online isActive must get a
                // success status first. The form closes either way once the prefix matches.
                if (this.iWeb == 0)
                {
                    this.iActive = 1;
                }
                else if (this.isActive())
                {
                    this.iActive = 1;
                }
                else
                {
                    MessageBox.Show("An account verification error occurred. Please try again.");
                }
                base.Close();
                return;
            }
            MessageBox.Show("The code you entered is invalid!");
        }

        /// <summary>
        /// Reads the stored code, extracts the same six client-ID digits as Activate_Click, and
        /// asks the license service about that client. It returns false if the registry key is
        /// missing, the request fails or the status is not "success".
        /// </summary>
        private bool isActive()
        {
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\SytaRa", true);
            if (registryKey != null)
            {
                string text = "";
                // If the key exists but has no "key" value, GetValue returns null and this line
                // throws.
                string clientId = registryKey.GetValue("key").ToString();
                clientId = Base62To10(clientId).ToString();
                clientId = clientId.Substring(9, 6);
                try
                {
                    StreamReader streamReader = new StreamReader(WebRequest.Create("https://altura.example/ws/module/1/license/?clientID=" + clientId).GetResponse().GetResponseStream());
                    while (!streamReader.EndOfStream)
                    {
                        text += streamReader.ReadLine();
                    }
                    dynamic json = JObject.Parse(text);
                    if ((json["status"].ToString() == "success"))
                    {
                        json["data"]["clientID"].ToString();
                        string text2 = json["data"]["active"].ToString();
                        string text3 = json["data"]["message"].ToString();
                        json["data"]["url"].ToString();
                        text3 = text3.Replace("\\u8232", "\\line");
                        text3 = text3.Replace("<p>", "").Replace("</p>", "").Replace("\n", "").Trim();
                        // The Activated dialog shows the server message whether active is true or
                        // not, and any success status returns true.
                        if (text2.ToLower() == "true")
                        {
                            Activated activated = new Activated(text3);
                            activated.ShowDialog();
                        }
                        else
                        {
                            Activated activated2 = new Activated(text3);
                            activated2.ShowDialog();
                        }
                        return true;
                    }
                    return false;
                }
                catch (WebException)
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Reads the first character as the least significant digit. Example: "QP" is 2 + 1 × 57 =
        /// 59, with Q at index 2, P at index 1 and a 57-character alphabet. A character not in
        /// Chars counts as -1 times its weight.
        /// </summary>
        private long Base62To10(string N)
        {
            long num = 0L;
            int length = N.Length;
            for (int i = 0; i < length; i++)
            {
                // Math.Pow works in double, so long inputs can lose precision or overflow the long
                // range.
                num += this.Chars.IndexOf(N[i]) * (long)Math.Pow((double)this.Chars.Length, (double)i);
            }
            return num;
        }

        private void newFeature_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the link only by the qMix constructor; it opens the qMix trial page in the
        /// default browser.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.altura-beta.example/products/upgrades/qmix/free-trial.html");
        }

        private void noConn_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Marks the dialog as handled without a code; the FormClosing handler then sets the shared
        /// result.
        /// </summary>
        private void skipBTN_Click(object sender, EventArgs e)
        {
            this.iActive = 1;
            base.Close();
        }

        private void qKey_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void qKey1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on every close path, including skip, successful activation and the window's close
        /// box, so the caller cannot tell them apart by result alone.
        /// </summary>
        private void qKey1_FormClosing(object sender, FormClosingEventArgs e)
        {
            RegistrationChecker.result = 1;
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            base.Close();
        }

        private void label1_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes the form on each tick; the timer's interval is 5 ms.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Disposes the designer container, which owns timer1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The constructors and button1_Click scale positions and sizes from these
        /// values, so changing them here shifts every scaled result.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(qKey1));
            this.RegBtn = new System.Windows.Forms.Button();
            this.actKey = new System.Windows.Forms.TextBox();
            this.Activate = new System.Windows.Forms.Button();
            this.newFeature = new System.Windows.Forms.LinkLabel();
            this.webReg = new RichTextBoxLinks.RichTextBoxEx();
            this.skipBTN = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.actRTF = new RichTextBoxLinks.RichTextBoxEx();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // RegBtn
            // 
            this.RegBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.RegBtn.Location = new System.Drawing.Point(125, 321);
            this.RegBtn.Name = "RegBtn";
            this.RegBtn.Size = new System.Drawing.Size(161, 38);
            this.RegBtn.TabIndex = 1;
            this.RegBtn.Text = "Register Now";
            this.RegBtn.UseVisualStyleBackColor = true;
            this.RegBtn.Click += new System.EventHandler(this.button1_Click);
            // 
            // actKey
            // 
            this.actKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.actKey.Location = new System.Drawing.Point(150, 9);
            this.actKey.Name = "actKey";
            this.actKey.Size = new System.Drawing.Size(203, 29);
            this.actKey.TabIndex = 3;
            this.actKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Activate
            // 
            this.Activate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.Activate.Location = new System.Drawing.Point(176, 42);
            this.Activate.Name = "Activate";
            this.Activate.Size = new System.Drawing.Size(158, 35);
            this.Activate.TabIndex = 4;
            this.Activate.Text = "Register Software";
            this.Activate.UseVisualStyleBackColor = true;
            this.Activate.Click += new System.EventHandler(this.Activate_Click);
            // 
            // newFeature
            // 
            this.newFeature.AutoSize = true;
            this.newFeature.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.newFeature.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.newFeature.LinkColor = System.Drawing.Color.Red;
            this.newFeature.Location = new System.Drawing.Point(779, 130);
            this.newFeature.Name = "newFeature";
            this.newFeature.Size = new System.Drawing.Size(466, 16);
            this.newFeature.TabIndex = 279;
            this.newFeature.TabStop = true;
            this.newFeature.Text = "Click here to learn more about the qMix Gas Composition interface.";
            this.newFeature.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.newFeature_LinkClicked);
            // 
            // webReg
            // 
            this.webReg.BackColor = System.Drawing.SystemColors.Control;
            this.webReg.Location = new System.Drawing.Point(20, 18);
            this.webReg.Name = "webReg";
            this.webReg.Size = new System.Drawing.Size(534, 297);
            this.webReg.TabIndex = 281;
            this.webReg.Text = "";
            // 
            // skipBTN
            // 
            this.skipBTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.skipBTN.Location = new System.Drawing.Point(292, 321);
            this.skipBTN.Name = "skipBTN";
            this.skipBTN.Size = new System.Drawing.Size(161, 38);
            this.skipBTN.TabIndex = 282;
            this.skipBTN.Text = "Remind Me Later...";
            this.skipBTN.UseVisualStyleBackColor = true;
            this.skipBTN.Click += new System.EventHandler(this.skipBTN_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Activate);
            this.panel1.Controls.Add(this.actKey);
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(31, 183);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(513, 83);
            this.panel1.TabIndex = 283;
            this.panel1.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::CallaLor.Properties.Resources.arrow;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(116, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 48);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 24);
            this.label1.TabIndex = 5;
            this.label1.Text = "Enter Code";
            this.label1.Click += new System.EventHandler(this.label1_Click_1);
            // 
            // timer1
            // 
            this.timer1.Interval = 5;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // actRTF
            // 
            this.actRTF.BackColor = System.Drawing.SystemColors.Control;
            this.actRTF.Enabled = false;
            this.actRTF.Location = new System.Drawing.Point(20, 19);
            this.actRTF.Name = "actRTF";
            this.actRTF.Size = new System.Drawing.Size(534, 158);
            this.actRTF.TabIndex = 284;
            this.actRTF.Text = "";
            this.actRTF.Visible = false;
            // 
            // qKey1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 371);
            this.Controls.Add(this.actRTF);
            this.Controls.Add(this.skipBTN);
            this.Controls.Add(this.RegBtn);
            this.Controls.Add(this.newFeature);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.webReg);
            this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            this.Name = "qKey1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Software Registration";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.qKey1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.qKey_FormClosed);
            this.Load += new System.EventHandler(this.qKey1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
