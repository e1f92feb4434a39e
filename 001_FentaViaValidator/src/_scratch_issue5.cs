// TEMPORARY placeholders so the program compiles while issue5 is written; delete this file when its classes exist.
namespace FentaVia.Validator {
public class UberGas : System.Windows.Forms.Form { public static int iParent; public UberGas(I640RS232.Meter m){} }
public class ToolImage1 : System.Windows.Forms.Form {} public class ToolImage2 : System.Windows.Forms.Form {} public class ToolImage3 : System.Windows.Forms.Form {} public class ToolImage4 : System.Windows.Forms.Form {} public class ToolImage5 : System.Windows.Forms.Form {} public class ToolImage6 : System.Windows.Forms.Form {} public class ToolImage8 : System.Windows.Forms.Form {}
}
