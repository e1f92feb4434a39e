using System;
using System.Windows.Forms;

namespace FentaVia.Validator
{
    /// <summary>
    /// Asks for the name and composition basis of a mix about to be generated (GasComp's genGas
    /// and normalizeBTN). Generate sets the parent's mName, basis (0 Volume, 1 Mass, as GasComp's
    /// Percent) and iMix = 1; Cancel leaves iMix at 0.
    /// </summary>
    public partial class GenMix : Form
    {
        private GasComp parent;

        public GenMix(GasComp gc)
        {
            InitializeComponent();
            parent = gc;
            nameTB.Text = parent.mName;
            basisCB.SelectedIndex = parent.basis;
        }

        private void okBTN_Click(object sender, EventArgs e)
        {
            if (nameTB.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter a name for your gas mix.");
                return;
            }
            parent.mName = nameTB.Text.Trim();
            parent.basis = basisCB.SelectedIndex;
            parent.iMix = 1;
            Close();
        }

        private void cancelBTN_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
