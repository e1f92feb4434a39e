using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace FentaVia.Validator
{
    /// <summary>
    /// Shows the qMix Gas Upload Credits and the renewal date the meter holds (MainMenu.qCount and
    /// MainMenu.qDate, read from Mcns;CGas;[10] and [7]) and offers to buy more in the vendor's
    /// shop. Credits are paid and loaded through the shop, never here, so closing this dialog
    /// leaves the meter's balance as it was; callers read MainMenu.qCount afterwards.
    /// </summary>
    public partial class GetCredit : Form
    {
        private I640RS232.Meter mt = null;
        private string shopURL = "https://meter-vendor.example/shop/qmix-credits?clientID=";

        public GetCredit(I640RS232.Meter meter)
        {
            InitializeComponent();
            mt = meter;
            this.Text = "qMix\x2122" + " Gas Upload Credits [" + MainMenu.sSerial + "]";
            // Same rules as GasComp: a negative qCount is "n/a", a qDate of 1 is "no date".
            creditLBL.Text = MainMenu.qCount >= 0 ? MainMenu.qCount.ToString() : "n/a";
            dateLBL.Text = MainMenu.qDate != 1 ? new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(MainMenu.qDate).ToString("d") : "n/a";
        }

        private void buyBTN_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(shopURL + MainMenu.qID);
            }
            catch (Exception)
            {
                // No web browser to open the shop with.
                MessageBox.Show("Please buy Gas Upload Credits at " + shopURL + MainMenu.qID);
            }
        }

        private void closeBTN_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
