// TEMPORARY placeholders so the program compiles while issue4 is written; delete this file when its classes exist.
namespace FentaVia.Validator {
public class HordAlarm : System.Windows.Forms.Form { public HordAlarm(I640RS232.Meter m){} }
public class HordOutDAC : System.Windows.Forms.Form { public HordOutDAC(I640RS232.Meter m){} }
public class MeterPressureMath : System.Windows.Forms.Form { public MeterPressureMath(I640RS232.Meter m){} }
public class Boxcar : System.Windows.Forms.Form { public Boxcar(I640RS232.Meter m){} }
public class Hord : System.Windows.Forms.Form { public Hord(I640RS232.Meter m, MainMenu mm){} }
public class HordDisplay : System.Windows.Forms.Form { public static int iParent; public HordDisplay(I640RS232.Meter m){} }
public class HordLowHigh : System.Windows.Forms.Form { public HordLowHigh(I640RS232.Meter m){} }
}
