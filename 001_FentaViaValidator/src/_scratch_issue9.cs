// TEMPORARY placeholders so the program compiles while issue9 is written; delete this file when its classes exist.
namespace FentaVia.Validator { public class GetCredit : System.Windows.Forms.Form { public GetCredit(I640RS232.Meter m){} } public class qKey : System.Windows.Forms.Form { public qKey(I640RS232.Meter m, int q){} } }
