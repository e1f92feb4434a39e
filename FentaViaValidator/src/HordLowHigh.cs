using System;
using System.Windows.Forms;
using I640RS232;
using CalibrationLibrary;
using FentaVia.EventSupport;

namespace FentaVia.Validator
{
    /// <summary>
    /// Shows the lowest and highest flow, pressure and temperature the meter has seen since the
    /// last reset (Util;Flow, Fhig, Plow, Phig, Tlow, Thig). Read only: the code names no command
    /// that writes or resets them. MeterDiagnostics opens it and disables itself meanwhile.
    /// </summary>
    public partial class HordLowHigh : Form
    {
        private Meter mt = null;
        private CaliLibrary cLib = new CaliLibrary();
        /// <summary>
        /// The meter's names for the six values, in the order of the boxes in lowHighBoxes.
        /// </summary>
        private string[] lowHighTags = { "Flow", "Fhig", "Plow", "Phig", "Tlow", "Thig" };
        private TextBox[] lowHighBoxes;

        public HordLowHigh(Meter meter)
        {
            InitializeComponent();
            lowHighBoxes = new TextBox[] { FlowLowTB, FlowHighTB, PressureLowTB, PressureHighTB, TempLowTB, TempHighTB };
            mt = meter;
            this.Text = "Low / High Values [" + MainMenu.sSerial + "]";
            // Subscribe before the reads so no reply arrives before a handler exists.
            UtilEventParser.getInstance().UtilFlowEvent += new MeterDelegate(UtilEventHandler);
            UtilEventParser.getInstance().UtilFhigEvent += new MeterDelegate(UtilEventHandler);
            UtilEventParser.getInstance().UtilPlowEvent += new MeterDelegate(UtilEventHandler);
            UtilEventParser.getInstance().UtilPhigEvent += new MeterDelegate(UtilEventHandler);
            UtilEventParser.getInstance().UtilTlowEvent += new MeterDelegate(UtilEventHandler);
            UtilEventParser.getInstance().UtilThigEvent += new MeterDelegate(UtilEventHandler);
            foreach (string sTag in lowHighTags)
                mt.ReadMeter("Util", ";" + sTag);
        }

        /// <summary>
        /// Replies look like "01Util;Fhig;120.5": the second field picks the box.
        /// </summary>
        public void UtilEventHandler(object sender, RS232.MeterEventArgs e)
        {
            string[] arrEvent = e.Data.Split(';');
            cLib.SetTextBox(lowHighBoxes[Array.IndexOf(lowHighTags, arrEvent[1])], arrEvent[2]);
        }

        private void ReturnButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HordLowHigh_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.OpenForms["MeterDiagnostics"].Enabled = true;
        }

        private void HordLowHigh_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The parser is a singleton, so unsubscribing stops it from calling this closed form.
            UtilEventParser.getInstance().UtilFlowEvent -= new MeterDelegate(UtilEventHandler);
            UtilEventParser.getInstance().UtilFhigEvent -= new MeterDelegate(UtilEventHandler);
            UtilEventParser.getInstance().UtilPlowEvent -= new MeterDelegate(UtilEventHandler);
            UtilEventParser.getInstance().UtilPhigEvent -= new MeterDelegate(UtilEventHandler);
            UtilEventParser.getInstance().UtilTlowEvent -= new MeterDelegate(UtilEventHandler);
            UtilEventParser.getInstance().UtilThigEvent -= new MeterDelegate(UtilEventHandler);
        }
    }
}
