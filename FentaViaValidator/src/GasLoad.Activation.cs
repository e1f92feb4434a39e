/*
 * Checks the current user's registry for a FentaVia key and, if one exists, queries an activation
 * web service with a client ID derived from it. On a success reply it shows the credit count and
 * subscription label in the credit and account controls, and keeps the credit and subscription
 * URLs in the form's credurl and suburl fields. Otherwise the labels show n/a.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;

namespace FentaVia.Validator
{
    public partial class GasLoad : Form
    {
        private bool isActive()
        {
            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\FentaVia", true);
            if (rk != null)
            {
                string json_result = "";
                string serial_str = rk.GetValue("key").ToString();
                // The stored key is converted by Base62To10, and six characters starting at index
                // 9 become the client ID, so the converted text must be at least 15 characters
                // long.
                serial_str = Base62To10(serial_str).ToString();
                serial_str = serial_str.Substring(9, 6); // due to weird ID value index range
                try
                {
                    string activation_url = "https://activation.example/ws/qmix/activate/?clientID=" + serial_str;
                    System.Net.WebRequest GETrequest = System.Net.WebRequest.Create(activation_url);
                    System.Net.WebResponse GETresponse = GETrequest.GetResponse();
                    Stream GETstreamResponse = GETresponse.GetResponseStream();
                    StreamReader GETreader = new StreamReader(GETstreamResponse);
                    // Lines are joined without separators, which JSON parsing tolerates.
                    while (!GETreader.EndOfStream)
                    {
                        json_result += GETreader.ReadLine();
                    }
                    
                    dynamic json = Newtonsoft.Json.Linq.JObject.Parse(json_result);
                    string status = json["status"].ToString();
                    // Any other status leaves both labels as they were.
                    if (status == "success")
                    {
                        string serial_value = json["data"]["clientID"].ToString();
                        string active = json["data"]["subscription"]["active"].ToString();
                        string bin_usage = json["data"]["credits"]["count"].ToString();
                        string message = json["data"]["message"].ToString();
                        credurl = json["data"]["credits"]["url"].ToString();
                        string sub_label = json["data"]["subscription"]["label"].ToString();
                        suburl = json["data"]["subscription"]["url"].ToString();

                        message = message.Replace("\\u8232", "\\line");

                        credit.Text = bin_usage;
                        account.Text = sub_label;
                    }
                }
                catch (System.Net.WebException)
                {
                    credit.Text = "n/a";
                    account.Text = "n/a";
                }
                // True means only that the registry key exists, whatever the service answered.
                return true;
            }
            else
            {
                // Without the registry key no request is made.
                credit.Text = "n/a";
                account.Text = "n/a";
                return false;
            }
        }
    }
}
