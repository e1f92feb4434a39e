using System;
using System.Windows.Forms;
using I640RS232;
using static I640RS232.RS232;

namespace _640iCommunications
{
    /// <summary>
    /// Opens the meter on a typed port name (a name not starting "COM" is an IP address), sends a
    /// typed command and value as a read or a write, and lists each reply's Header and Data.
    /// </summary>
    public partial class Form1 : Form
    {
        private RS232 rs232 = new RS232();
        private CalibrationLibrary.CaliLibrary cLib = new CalibrationLibrary.CaliLibrary();

        public Form1()
        {
            InitializeComponent();
            rs232.MessageReceivedEvent += rs232_MessageReceivedEvent;
        }

        private void rs232_MessageReceivedEvent(object sender, MeterEventArgs e)
        {
            // Raised on the receive thread; AddListView marshals to the UI thread.
            cLib.AddListView(replyListView, e.Header + "    " + e.Data);
        }

        private void openButton_Click(object sender, EventArgs e)
        {
            try
            {
                rs232.Close();
                rs232.Open(portTextBox.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void readButton_Click(object sender, EventArgs e)
        {
            rs232.ReadMeter(commandTextBox.Text, valueTextBox.Text);
        }

        private void writeButton_Click(object sender, EventArgs e)
        {
            rs232.WriteMeter(commandTextBox.Text, valueTextBox.Text);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            rs232.Close();
        }
    }
}
