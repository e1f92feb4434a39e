/*
 * Starts the Windows Forms application on a single-threaded apartment thread, setting the thread's
 * culture to en-US before Form1 runs.
 */
using System;
using System.Windows.Forms;

namespace _640iCommunications
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Set before Form1 is created, so number formatting and parsing on this thread use
            // en-US rules, where the decimal separator is '.'.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US"); 
 	        Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
