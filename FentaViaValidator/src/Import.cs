using System;
using System.Windows.Forms;

namespace FentaVia.Validator
{
    /// <summary>
    /// Modal dialog for HordSpline's import: the user pastes calibration rows of
    /// "measured TAB actual" (as copied from a spreadsheet); OK hands the text to
    /// HordSpline.impSpline, Cancel leaves it empty.
    /// </summary>
    public partial class Import : Form
    {
        public Import()
        {
            InitializeComponent();
        }

        private void OkBTN_Click(object sender, EventArgs e)
        {
            HordSpline.impSpline = importTB.Text;
            Close();
        }

        private void CancelBTN_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
