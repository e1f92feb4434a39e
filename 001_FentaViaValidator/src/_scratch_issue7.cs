// TEMPORARY placeholders so the program compiles while issue7 is written; delete this file when its classes exist.
using System; using System.Windows.Forms;
namespace FentaVia.Validator {
public partial class GasComp { public class GasFactors { public double Rg; public double[] Az, Ak, AMu, BPr; } public static int fieldCount = 72; }
public class CompType {}
}
namespace FentaVia.Validator { public partial class GasComp {
    private void GasComp_FormClosed(object sender, FormClosedEventArgs e) { }
    private void fluids_KeyUp(object sender, KeyEventArgs e) { }
    private void fluids_MouseDoubleClick(object sender, MouseEventArgs e) { }
    private void Comp_AfterLabelEdit(object sender, LabelEditEventArgs e) { }
    private void Comp_BeforeLabelEdit(object sender, LabelEditEventArgs e) { }
    private void remAll_Click(object sender, EventArgs e) { }
    private void Percent_SelectedIndexChanged(object sender, EventArgs e) { }
    private void Percent_SelectionChangeCommitted(object sender, EventArgs e) { }
    private void useAGA_CheckedChanged(object sender, EventArgs e) { }
    private void remFluid_Click(object sender, EventArgs e) { }
  private string callRefprop2(int row, double T, double P, string fluids, double[] x, double water){return "";} private GasFactors CalcFactors(){return null;} public double getTotal(){return 0;} private void generateGas(string s, int i){} private void EncryptFile(string a, string b){} private string calcXor(string a, string b){return a;}
}
public class GenMix : System.Windows.Forms.Form { public GenMix(GasComp g){} } public class GasSlots : System.Windows.Forms.Form { public GasSlots(I640RS232.Meter m, GasComp g){} } public class ModbusRTU : System.Windows.Forms.Form { public ModbusRTU(I640RS232.Meter m){} } }
