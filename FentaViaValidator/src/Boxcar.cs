using System;
using System.Drawing;
using System.Windows.Forms;
using I640RS232;
using CalibrationLibrary;
using FentaVia.EventSupport;

namespace FentaVia.Validator
{
    /// <summary>
    /// Output filter window: the meter's boxcar averaging (Math;Boxc), which sets how fast the
    /// outputs follow the flow. The value is read when the window opens and written only on Save.
    /// </summary>
    public partial class Boxcar : Form
    {
        private Meter mt = null;
        private CaliLibrary cLib = new CaliLibrary();
        private Progress thisProg;
        /// <summary>
        /// The value last read from or saved to the meter; Save shows only while the box differs.
        /// </summary>
        private string sBoxc = "";

        public Boxcar(Meter meter)
        {
            InitializeComponent();
            mt = meter;
            this.Text = "Output Filter [" + MainMenu.sSerial + "]";
            // Subscribe before the read so the reply can't arrive before a handler exists.
            MathEventParser.getInstance().MathBoxcEvent += new MeterDelegate(MathEventHandler);
            mt.ReadMeter("Math", ";Boxc");
            SaveButton.Enabled = false;
            SaveButton.Visible = false;
        }

        /// <summary>
        /// Replies look like "01Math;Boxc;8": the value is the third field. The baseline is set
        /// before the box, so the box's TextChanged sees no change.
        /// </summary>
        public void MathEventHandler(object sender, RS232.MeterEventArgs e)
        {
            sBoxc = e.Data.Split(';')[2];
            cLib.SetTextBox(BoxcarTB, sBoxc);
        }

        private void BoxcarTB_TextChanged(object sender, EventArgs e)
        {
            SaveButton.BackColor = Color.LawnGreen;
            SaveButton.Enabled = BoxcarTB.Text != sBoxc;
            SaveButton.Visible = BoxcarTB.Text != sBoxc;
        }

        private void BoxcarTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The filter is a whole number of samples.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            uint iVal;
            // Pasted text is not filtered by KeyPress, so it is checked again here.
            if (!uint.TryParse(BoxcarTB.Text, out iVal))
            {
                MessageBox.Show("The Output Filter value is invalid!");
                BoxcarTB.Text = sBoxc;
                return;
            }
            thisProg = new Progress(1, "Updating Output Filter...");
            thisProg.Show();
            sBoxc = BoxcarTB.Text;
            mt.WriteMeter("Math", ";Boxc;" + sBoxc);
            thisProg.Increment();
            thisProg.Close();
            SaveButton.Enabled = false;
            SaveButton.Visible = false;
        }

        private void ReturnButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Boxcar_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.OpenForms["MainMenu"].Enabled = true;
        }

        private void Boxcar_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The parser is a singleton, so unsubscribing stops it from calling this closed form.
            MathEventParser.getInstance().MathBoxcEvent -= new MeterDelegate(MathEventHandler);
            if (thisProg != null)
            {
                thisProg.Close();
            }
        }
    }
}
