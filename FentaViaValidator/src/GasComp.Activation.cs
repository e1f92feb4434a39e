using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Principal;

namespace FentaVia.Validator
{
    public partial class GasComp : Form
    {
        /// <summary>
        /// Reads the stored registration key and asks the activation service for the balance and
        /// subscription. Outcomes: the fields are filled on a "success" status, left unchanged on
        /// any other status, set to "n/a" on a WebException, or the user is asked to register when
        /// the registry key is absent.
        /// </summary>
        private void isActive()
        {
            // Open the key for the currently logged-in user (HKCU)
            RegistryKey user_key = Registry.CurrentUser.OpenSubKey("Software\\FentaVia", true);
            string jsonstring;
            string status;
            string ClientID;
            string message;
            string active;
            
            if (user_key != null)
            {
                jsonstring = "";
                // Get the keyname portion from the registry
                String key = user_key.GetValue("key").ToString();
                // Decode it to get the full key
                key = Base62To10(key).ToString();
                // Extract server ID from full key
                key = key.Substring(9, 6);
                
                // Only WebException is caught. A malformed or missing JSON field, or a stored key
                // whose decoded form is shorter than 15 digits, throws out of this method instead.
                try
                {
                    // Add that to the service request for license activation and credit balance
                    string uri = "https://activation-service.example/ws/qmix/activate/?clientID=" + key;

                    // Set up request parameters
                    WebRequest request = WebRequest.Create(uri);
                    // GetResponse throws a WebException for HTTP error statuses as well as for
                    // network failures, so both paths end in "n/a".
                    Stream dataStream = request.GetResponse().GetResponseStream();
                    
                    // Open the stream using a StreamReader for easy access.
                    StreamReader reader = new StreamReader(dataStream);
                    // Read the content.
                    while (!reader.EndOfStream)
                    {
                        // ReadLine drops line breaks, so the JSON is joined into one line. This is
                        // harmless because the breaks between tokens are only whitespace.
                        jsonstring += reader.ReadLine();
                    }
                    // Process json to walk objects
                    dynamic Data = JObject.Parse(jsonstring);
                    
                    // process json to see if the activation succeeded
                    status = Data["status"].ToString();
                    // see in activation succeeded
                    if (status == "success") 
                    {
                        // Get data - including license statuss, client ID, and supplemental info like credit count
                        ClientID = Data["data"]["clientID"].ToString();
                        active = Data["data"]["subscription"]["active"].ToString();
                        string balance = Data["data"]["credits"]["count"].ToString();
                            
                        // credurl and suburl are class fields that keep their last value. A failed
                        // or non-success response does not clear them.
                        message = Data["data"]["message"].ToString();

                        credurl = Data["data"]["credits"]["url"].ToString();
                        // Also flashed on status bar
                        string label = Data["data"]["subscription"]["label"].ToString();
                        // Create URL for arbitrary subscription longevity
                        // Service identifies subscriptions as "Yearly, ' "N Months," or
                        // "N Days" so account descriptor is fed to service.
                        suburl = Data["data"]["subscription"]["url"].ToString();
                        // Carriage returns are properly escaped
                        message = message.Replace("\\u8232", "\\line");
                        // Credits are flashed on status bar
                        credit.Text = balance;
                        account.Text = label;
                    }
                }
                catch (WebException ex)
                {
                    // Both labels are set together so the balance and the subscription never show
                    // values from different states.
                    credit.Text = "n/a";
                    account.Text = "n/a";
                }
            }
            else
            {
                // This is shown only when the Software\FentaVia key does not exist at all.
                MessageBox.Show("The qMix Gas Composition interface is not active. Please register to activate.");
            }
        }
    }
}
