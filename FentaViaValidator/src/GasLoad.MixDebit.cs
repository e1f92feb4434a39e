/*
 * Reads a value stored under the current user's FentaVia registry key and turns it into a
 * six-character client identifier. It sends that identifier and an encoded mixture code to a web
 * service as a GET query, then parses the JSON reply. On success it stores the credit count minus
 * one in newCredits and shows it in the credit label, never below zero. If the subscription is
 * active and credits remain, it shows a loading window and starts bw. It shows a message box when
 * the registry key is missing or the status is not "success".
 */
using System;
using System.Data;
using System.Net;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using CallaLor;


namespace FentaVia.Validator
{
    public partial class GasLoad : Form
    {

        private string mixDebit(string thisComp)
        {
            string newDataJson = "";
            int wadda=0;
            // Opened writable; null when the key does not exist, which leads to the registration
            // message below.
            RegistryKey theseKeys = Registry.CurrentUser.OpenSubKey(@"Software\FentaVia", true);

            if (theseKeys != null)
            {

                // If the "key" value is absent, GetValue returns null and ToString throws.
                string pdfDan = theseKeys.GetValue("key").ToString();

                int lessOne;
                if (MainMenu.iUser == 0)
                {
                    lessOne = gasIndex.SelectedIndex;
                }
                else
                {
                    lessOne = gasIndex.SelectedIndex + 1;
                }

                
                pdfDan = Base62To10( pdfDan ).ToString();
                // The converted string must have at least 15 characters, or Substring throws
                // ArgumentOutOfRangeException.
                pdfDan = pdfDan.Substring(9, 6);
                string uriString = "https://qmix-service.example/ws/qmix/mixture/upload/?clientID=" + pdfDan + "&mixCode=" + base10(thisComp);
                System.Net.WebRequest webGrab = System.Net.WebRequest.Create(uriString);
                // GetResponse blocks the UI thread until the server replies; network or HTTP
                // errors propagate out of the method.
                System.IO.Stream stream = webGrab.GetResponse().GetResponseStream();
                StreamReader readStream = new StreamReader(stream);
                while (!readStream.EndOfStream)
                {
                    // ReadLine strips line breaks, so a multi-line reply is joined into one string
                    // before parsing.
                    newDataJson += readStream.ReadLine();
                }

                dynamic getThisData = Newtonsoft.Json.Linq.JObject.Parse(newDataJson);
                string status = getThisData["status"].ToString();
                if (status == "success")
                {
                    string clientID = getThisData["data"]["clientID"].ToString();
                    string isDebited = getThisData["data"]["subscription"]["active"].ToString();
                    // Convert.ToInt32 throws if count is not an integer string.
                    wadda = Convert.ToInt32( getThisData["data"]["credits"]["count"].ToString() );
                    string messo = getThisData["data"]["credits"]["message"].ToString();
                    string theUrl = getThisData["data"]["credits"]["url"].ToString();
                    // Example: a count of 3 gives newCredits 2 and the label "2"; a count of 0
                    // gives newCredits -1 but the label "0".
                    newCredits =  wadda - 1;

                    if (wadda - 1 > 0)
                    {
                        credit.Text = (wadda - 1).ToString();
                    }
                    else
                    {
                        credit.Text = "0";
                    }

                   
                    if (isDebited.ToLower() == "true")
                    {
                        // Tests the count before the decrement, so one remaining credit still
                        // starts the work.
                        if (wadda > 0)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            thisLoad = new Loading(0);
                            thisLoad.Show();
                            bw.RunWorkerAsync();
                            Cursor.Current = Cursors.Default;
                        }
                        
                    }

                    
                }
                else
                {
                    MessageBox.Show("An account verification error occurred. Please try again.");
                }
            }
            else
            {
                MessageBox.Show("The qMix Gas Composition interface is not active. Please register to activate.");
            }

            // The raw reply is returned even when the status is not "success"; it is empty when
            // the registry key is missing.
            return newDataJson;
         }

        // - - - - - - - - - -  End of mixDebit

    }


}
