// TEMPORARY placeholders so the program compiles while issue8 is written; delete this file when its classes exist.
namespace FentaVia.Validator {
public class Import : System.Windows.Forms.Form {}
}
