using System;
using System.Drawing;
using System.Windows.Forms;
using I640RS232;
using CalibrationLibrary;
using FentaVia.EventSupport;

namespace FentaVia.Validator
{
    /// <summary>
    /// Display language window: the three language slots of the meter's display (Disp;Ndx0-2;Lnam),
    /// the active slot (Disp;Lndx), its name (Disp;Lnam) and the language count (Disp;Lcnt). Save
    /// writes the chosen slot; Load Language opens LangLoad, which puts language files into the
    /// slots.
    /// </summary>
    public partial class HordDisplay : Form
    {
        /// <summary>
        /// 1 while LangLoad is open from this window; LangLoad's FormClosing then resets it and
        /// enables this window again.
        /// </summary>
        public static int iParent = 0;
        private Meter mt = null;
        private CaliLibrary cLib = new CaliLibrary();
        private Progress thisProg;
        /// <summary>
        /// The slot last read from or saved to the meter; -1 until the meter answers. Save shows
        /// only while the selection differs.
        /// </summary>
        private int iLndx = -1;

        public HordDisplay(Meter meter)
        {
            InitializeComponent();
            mt = meter;
            this.Text = "Display Language [" + MainMenu.sSerial + "]";
            // Subscribe before the reads so no reply arrives before a handler exists.
            DisplayEventParser.getInstance().DisplayLcntEvent += new MeterDelegate(DisplayEventHandler);
            DisplayEventParser.getInstance().DisplayLndxEvent += new MeterDelegate(DisplayEventHandler);
            DisplayEventParser.getInstance().DisplayLnamEvent += new MeterDelegate(DisplayEventHandler);
            DisplayEventParser.getInstance().DisplayNdx0Event += new MeterDelegate(DisplayEventHandler);
            DisplayEventParser.getInstance().DisplayNdx1Event += new MeterDelegate(DisplayEventHandler);
            DisplayEventParser.getInstance().DisplayNdx2Event += new MeterDelegate(DisplayEventHandler);
            // The slot names come first so the active slot is selected among named entries.
            mt.ReadMeter("Disp", ";Ndx0;Lnam");
            mt.ReadMeter("Disp", ";Ndx1;Lnam");
            mt.ReadMeter("Disp", ";Ndx2;Lnam");
            mt.ReadMeter("Disp", ";Lndx");
            mt.ReadMeter("Disp", ";Lnam");
            mt.ReadMeter("Disp", ";Lcnt");
            SaveButton.Enabled = false;
            SaveButton.Visible = false;
        }

        /// <summary>
        /// Replies look like "01Disp;Lndx;1", "01Disp;Lnam;English", "01Disp;Lcnt;3" or
        /// "01Disp;Ndx1;Lnam;Deutsch" (slot 2's name). The Lndx baseline is set before the
        /// selection, so SelectedIndexChanged sees no change.
        /// </summary>
        public void DisplayEventHandler(object sender, RS232.MeterEventArgs e)
        {
            string[] arrEvent = e.Data.Split(';');
            switch (arrEvent[1])
            {
                case "Lndx":
                    // A meter without an active slot answers text such as "None"; nothing is
                    // selected then.
                    if (int.TryParse(arrEvent[2], out iLndx) && iLndx >= 0 && iLndx < 3)
                        cLib.SetSelectComboBoxIndex(LangIndexCB, iLndx);
                    else
                        iLndx = -1;
                    break;
                case "Lnam":
                    cLib.SetTextBox(CurrentLangTB, arrEvent[2]);
                    break;
                case "Lcnt":
                    cLib.SetTextBox(LangCountTB, arrEvent[2]);
                    break;
                default:
                    // Ndx0 to Ndx2: the slot number is the fourth character.
                    int iSlot = arrEvent[1][3] - '0';
                    cLib.SetSelectComboBox(LangIndexCB, iSlot, (iSlot + 1).ToString() + " - " + arrEvent[3]);
                    break;
            }
        }

        private void LangIndexCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveButton.BackColor = Color.LawnGreen;
            SaveButton.Enabled = LangIndexCB.SelectedIndex != iLndx;
            SaveButton.Visible = LangIndexCB.SelectedIndex != iLndx;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            thisProg = new Progress(1, "Updating Display Language...");
            thisProg.Show();
            iLndx = LangIndexCB.SelectedIndex;
            mt.WriteMeter("Disp", ";Lndx;" + iLndx.ToString());
            thisProg.Increment();
            thisProg.Close();
            // The name of the now active language.
            mt.ReadMeter("Disp", ";Lnam");
            SaveButton.Enabled = false;
            SaveButton.Visible = false;
        }

        private void LoadLangButton_Click(object sender, EventArgs e)
        {
            iParent = 1;
            this.Enabled = false;
            (new LangLoad(mt)).Show();
        }

        private void ReturnButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HordDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.OpenForms["MainMenu"].Enabled = true;
        }

        private void HordDisplay_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The parser is a singleton, so unsubscribing stops it from calling this closed form.
            DisplayEventParser.getInstance().DisplayLcntEvent -= new MeterDelegate(DisplayEventHandler);
            DisplayEventParser.getInstance().DisplayLndxEvent -= new MeterDelegate(DisplayEventHandler);
            DisplayEventParser.getInstance().DisplayLnamEvent -= new MeterDelegate(DisplayEventHandler);
            DisplayEventParser.getInstance().DisplayNdx0Event -= new MeterDelegate(DisplayEventHandler);
            DisplayEventParser.getInstance().DisplayNdx1Event -= new MeterDelegate(DisplayEventHandler);
            DisplayEventParser.getInstance().DisplayNdx2Event -= new MeterDelegate(DisplayEventHandler);
            if (thisProg != null)
            {
                thisProg.Close();
            }
        }
    }
}
