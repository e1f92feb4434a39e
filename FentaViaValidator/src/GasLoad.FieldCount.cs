/*
 * Gives the partial GasLoad form one static field count, shared by every instance.
 */
using System.Windows.Forms;
using System.IO.Ports;


namespace FentaVia.Validator
{
	public partial class GasLoad : Form
	{
		private static int fieldCount = 72;
	}
}
