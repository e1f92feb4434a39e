using System;
using System.Windows.Forms;
using I640RS232;

namespace FentaVia.Validator
{
    /// <summary>
    /// Save / restore / reboot window. The meter keeps each value as soon as a window writes it,
    /// and the code names no command that saves or restores a set of data, so the one action
    /// here is the reboot (Util;Boot), after which the main window reads the meter again. The main
    /// window stays enabled while this window is open.
    /// </summary>
    public partial class Hord : Form
    {
        private Meter mt = null;
        private MainMenu mainMenu = null;
        private Progress thisProg;

        public Hord(Meter meter, MainMenu mm)
        {
            InitializeComponent();
            mt = meter;
            mainMenu = mm;
            this.Text = "Save / Restore / Reboot [" + MainMenu.sSerial + "]";
        }

        /// <summary>
        /// Waits 10 x 500 ms for the meter to start again, as the gas load does after its reboot,
        /// then lets the main window read every value again.
        /// </summary>
        private void RebootButton_Click(object sender, EventArgs e)
        {
            thisProg = new Progress(10, "Rebooting meter...");
            thisProg.Show();
            mt.ReadMeter("Util", ";Boot");
            for (int i = 0; i < 10; i++)
            {
                System.Threading.Thread.Sleep(500);
                thisProg.Increment();
            }
            thisProg.Close();
            mainMenu.syncAll();
        }

        private void ReturnButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Hord_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (thisProg != null)
            {
                thisProg.Close();
            }
        }
    }
}
