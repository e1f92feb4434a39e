using System;
using System.Windows.Forms;

namespace FentaVia.Validator
{
    /// <summary>
    /// Startup class: runs the main form (which builds the meter) on the STA thread until that form
    /// closes.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        /// 
    public delegate void MeterDelegate(string value);
        public static int iRestart = 0;
        [STAThread]


        static void Main(string[] args)
        {
            // The meter sends and takes numbers with a '.' decimal point, and every thread parses
            // them with its current culture, so the culture is pinned to en-US as in the
            // _640iCommunications program.
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new System.Globalization.CultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentCulture;
            // Run blocks here until MainMenu closes; this call provides the message loop that all
            // of the form's timers and events need.
            Application.Run(new MainMenu());
        }
    }
}
