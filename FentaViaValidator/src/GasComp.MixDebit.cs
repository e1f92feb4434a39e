/*
 * Reads a registration key from the current user's registry, converts it into a client ID, and
 * sends it with the encoded composition to a web service. On a "success" status, it shows the
 * returned credit count minus one. When the subscription is active and credits remain, it also
 * shows a loading window and starts the worker bw. Other outcomes show a message box, and the raw
 * response text is returned either way.
 */
using System;
using System.Net;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using Newtonsoft.Json.Linq;

namespace FentaVia.Validator
{
    public partial class GasComp : Form
    {
	/// <summary>
	/// Sends one mix-upload request for thisComp and returns the raw response text, or an empty
	/// string when no registration key exists under HKCU\Software\FentaVia.
	/// </summary>
	private string mixDebit(string thisComp)
	{
		 string contentstream ="";
		 Microsoft.Win32.RegistryKey qmix = Registry.CurrentUser.OpenSubKey(@"Software\FentaVia", true);
		 if (qmix != null)
		 {
			 String activeKeyWeb2 = qmix.GetValue("key").ToString();
			 int thisSlot = slot;
			 activeKeyWeb2 = Base62To10(activeKeyWeb2).ToString();
			 // The client ID is the six characters from index 9 of the converted key, so that
			 // number needs at least 15 digits or Substring throws.
			 activeKeyWeb2 = activeKeyWeb2.Substring(9, 6);
			 string website2 = "https://fentavia.com/ws/qmix/mixture/upload/?clientID=" + activeKeyWeb2 + "&mixCode=" + base10(thisComp);
			 WebRequest wr = WebRequest.Create(website2);      
			 Stream stream = wr.GetResponse().GetResponseStream();
			 StreamReader sr = new StreamReader(stream);
			 while (!sr.EndOfStream)
			 {
				contentstream += sr.ReadLine();
			 }
			 dynamic stuff = JObject.Parse(contentstream);
			 string status = stuff.status.ToString();

				if (status == "success")
				{
					string AC = stuff.data.clientID.ToString();
					string subscriptionCheck = stuff.data.subscription.active.ToString();
					int creditCount = Convert.ToInt32(stuff.data.credits.count.ToString());

					string success = stuff.data.credits.message.ToString();
					string thisURL = stuff.data.credits.url.ToString();
					// The displayed count is floored at zero, so a returned count of 1 shows "0".
					newCredits = creditCount - 1;
					if (creditCount - 1 > 0)
					{
						credit.Text = (creditCount - 1).ToString();
					}
					else
					{
						credit.Text = "0";
					}

					if (subscriptionCheck.ToLower() == "true")
					{
						// The test uses the count as returned, before subtracting one.
						if (creditCount > 0)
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

		return contentstream;
	}
    }
}
