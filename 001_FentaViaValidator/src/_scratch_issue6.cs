// TEMPORARY placeholders so the program compiles while issue6 is written; delete this file when its classes exist.
namespace FentaVia.Validator {
public class ToolImage7 : System.Windows.Forms.Form { public ToolImage7(MeterDiagnostics m){} public void setTime(string s){} public void Increment(){} public int getVal(){return 0;} }
public partial class MeterDiagnostics { private void InitializeComponent(){} }
}
