/*
 * Works out whether an application may run, using its trial dates and an optional key stored under
 * the current user's SytaRa registry key. checkActive records a first-run date and a last-check
 * date for each appID, and counts down a 14-day window from the first-run date. A decoded key of
 * at least 15 digits returns 1 at once. Otherwise the qKey1 dialog is shown with a state code and
 * the days left. The outcome is also left in the static fields result and thisApp.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Net.Sockets;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Drawing.Imaging;

namespace CallaLor
{
    public class RegistrationChecker
    {

        /// <summary>
        /// Treats the first character as the least significant digit, with the alphabet's length as
        /// the base; for example "QP" gives 2 + 1·57 = 59. A character outside the alphabet adds -1
        /// times its place value.
        /// </summary>
        public static long Base62To10(string N)
        {
            string A = "NPQRSTUVWXYZabcdefghjkm0123456789ABCDEFGHJKLMnpqrstuvwxyz";
            long result = 0;

            for (int i = 0, j = N.Length; i < j; i++)
            {
                result += A.IndexOf(N[i]) * (long)Math.Pow(A.Length, i);
            }
            return result;
        }

        /// <summary>
        /// Keeps its value between calls, so a path that never assigns it returns the previous
        /// outcome.
        /// </summary>
        public static int result;
        public static int thisApp;
        public static int checkActive(int appID)
        {

            thisApp = appID;
            // State code passed to qKey1: 2 while more than one day is left, 1 on the last day, 0
            // once the window has ended.
            int c = 2;
            int registerDays = 14;
            TimeSpan diff, diff2;
            RegistryKey myKeys = Registry.CurrentUser.OpenSubKey("Software\\SytaRa", true);
            //Si no existe la subClave:
            if (myKeys == null)
            {
                // First run for any app: both the start date and the last-check date are set to
                // today, and control drops straight to the dialog with c = 2 and registerDays =
                // 14.
                Registry.CurrentUser.CreateSubKey("Software\\SytaRa");
                Registry.CurrentUser.OpenSubKey("Software\\SytaRa", true)
                                            .SetValue(appID.ToString(), DateTime.Today.ToString(), RegistryValueKind.String);
                Registry.CurrentUser.OpenSubKey("Software\\SytaRa", true)
                                            .SetValue(appID.ToString() + "-today", DateTime.Today.ToString(), RegistryValueKind.String);

                myKeys = Registry.CurrentUser.OpenSubKey("Software\\SytaRa", true);
            }
            else
            {
                if (myKeys.GetValue(appID.ToString()) == null)
                {
                    Registry.CurrentUser.OpenSubKey("Software\\SytaRa", true)
                                            .SetValue(appID.ToString(), DateTime.Today.ToString(), RegistryValueKind.String);
                    Registry.CurrentUser.OpenSubKey("Software\\SytaRa", true)
                                            .SetValue(appID.ToString()+"-today", DateTime.Today.ToString(), RegistryValueKind.String);
                }
                else
                {
                    DateTime todaySave;
                    if (myKeys.GetValue(appID.ToString() + "-today") == null)
                    {
                        // A missing last-check date becomes exactly one day ago, so diff.Days is
                        // -1 and the early return below is not taken.
                        todaySave = DateTime.Now.AddDays(-1);
                    }
                    else
                    {
                        todaySave = DateTime.Parse(myKeys.GetValue(appID.ToString() + "-today").ToString());
                    }

                    // The stored midnight of today minus now is under one day, so Days is 0; this
                    // returns 1 without the dialog on repeat checks the same day.
                    diff = todaySave - DateTime.Now;

                    diff2 = DateTime.Parse(myKeys.GetValue(appID.ToString()).ToString())
                                    .AddDays(registerDays) - DateTime.Now;
                    // Whole days left, truncated; for example 10 days after the start, at noon,
                    // 3.5 days remain and this gives 3.
                    registerDays = (int)diff2.Days;

                    if (diff.Days == 0)
                    {
                        result = 1;
                        return result;
                    }
                    else if (registerDays >= 1)
                    {
                        Registry.CurrentUser.OpenSubKey("Software\\SytaRa", true)
                            .SetValue(appID.ToString() + "-today", DateTime.Today.ToString(), RegistryValueKind.String);
                    }

                    if (registerDays < 1)
                    {
                        c = 0;
                        result = 0;
                    }
                    else if (registerDays == 1)
                    {
                        c = 1;
                        result = 1;
                    }
                    else
                    {
                        result = 1;
                    }
                }


                // This check runs for a known or a new appID; the key value is decoded and written
                // as a decimal string, so 15 or more digits means a value of at least 10^14.
                string serial = myKeys.GetValue("key") == null ? "" : Base62To10(myKeys.GetValue("key").ToString()).ToString();
                if (serial.Length >= 15)
                {
                    result = 1;
                    try
                    {
                        // Digits 10 to 15 of the serial are sent as ClientID. The response is not
                        // read, and a failed request is ignored, so the result stays 1.
                        WebResponse objResponse = WebRequest.Create("http://ws.activation.example/app/activate/?ClientID=" + serial.Substring(9, 6) + "&SoftwareCode=" + thisApp).GetResponse();
                    }
                    catch (WebException)
                    {
                    }
                    return result;
                }


            }
            // Reached on the first run, or when there is no long enough key; the dialog receives
            // the state code and the days left.
            new qKey1(c, registerDays).ShowDialog();
            return result;
        }
    }
}
