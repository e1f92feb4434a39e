using System;
using System.Windows.Forms;
using CalibrationLibrary;
using FentaVia.EventSupport;

namespace FentaVia.Validator
{
    /// <summary>
    /// Asks which meter gas slot a gas from "My Gases" goes into (GasComp's UploadGas). Slot 0
    /// holds Air and is not offered; the list shows slots 1 to 3 as the meter names them, numbered
    /// from 1 as GasComp's gas list does. Load sets the parent's slot (1 to 3); closing otherwise
    /// leaves it at -1.
    /// </summary>
    public partial class GasSlots : Form
    {
        private I640RS232.Meter mt = null;
        private GasComp parent;
        private CaliLibrary cLib = new CaliLibrary();

        public GasSlots(I640RS232.Meter meter, GasComp gc)
        {
            InitializeComponent();
            mt = meter;
            parent = gc;
            slotCB.SelectedIndex = 0;
            GasEventParser.getInstance().GasNameEvent += this.GasNameEventHandler;
            mt.ReadMeter("Gas_", ";[1];Name");
            mt.ReadMeter("Gas_", ";[2];Name");
            mt.ReadMeter("Gas_", ";[3];Name");
        }

        public void GasNameEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            // "Gas_;[n];Name;value": the slot digit is the second character of field 1.
            string[] aData = e.Data.Split(';');
            int iTemp = (int)Char.GetNumericValue(aData[1][1]);
            if (iTemp >= 1 && iTemp <= 3)
            {
                cLib.SetSelectComboBox(slotCB, iTemp - 1, (iTemp + 1) + " - " + aData[3]);
            }
        }

        private void loadBTN_Click(object sender, EventArgs e)
        {
            parent.slot = slotCB.SelectedIndex + 1;
            Close();
        }

        private void cancelBTN_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GasSlots_FormClosed(object sender, FormClosedEventArgs e)
        {
            GasEventParser.getInstance().GasNameEvent -= this.GasNameEventHandler;
        }
    }
}
