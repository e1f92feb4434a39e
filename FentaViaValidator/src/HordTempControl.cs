/*
 * Shows a connected meter's temperature-control and math settings and lets the user edit them. The
 * constructor subscribes handlers to the two parser singletons' events, then sends ten ReadMeter
 * requests. Each reply is a semicolon-separated string: field 1 names the setting and field 2
 * holds its value, which a handler copies into the matching text box. Pressing Enter in a box
 * writes its text back to the meter, and any other key turns the text red until it is sent.
 * Closing the form removes all ten subscriptions and re-enables the MainMenu form.
 */
namespace FentaVia.Validator {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Deployment.Application;
    using CalibrationLibrary;
    using CallaLor;

    public partial class HordTempControl : Form {
	/// <summary>
	/// Meter given to the constructor; used for every read and write on this form.
	/// </summary>
	private I640RS232.Meter mt = null;

	// Instance of calibration library.
	private CalibrationLibrary.CaliLibrary cLib = new CalibrationLibrary.CaliLibrary();

	public HordTempControl(I640RS232.Meter    meter) {
	    InitializeComponent();
	    // Must follow InitializeComponent, because it walks form.Controls, which is empty until
	    // the designer code adds the text boxes.
	    InitializeKBEvents(this);
	    this.mt = meter;

	    // The serial is read once here, so the title does not change if it changes later.
	    this.Text = "TempControl [" + MainMenu.sSerial + "]";

	    // The four Tctr PID-style events share one handler that tells them apart by field 1. All
	    // handlers are attached before the ReadMeter calls below, so the replies to those reads
	    // have subscribers.
	    FentaVia.EventSupport.TempControlEventParser.getInstance().TempControlDeltEvent += TempControlEventHandler;
	    FentaVia.EventSupport.TempControlEventParser.getInstance().TempControlPEvent += TempControlEventHandler;
	    FentaVia.EventSupport.TempControlEventParser.getInstance().TempControlIEvent += TempControlEventHandler;
	    FentaVia.EventSupport.TempControlEventParser.getInstance().TempControlDEvent += TempControlEventHandler;
	    FentaVia.EventSupport.MathEventParser.getInstance().MathBoxcEvent += new I640RS232.MeterDelegate(meter_boxCarEvent);
	    FentaVia.EventSupport.MathEventParser.getInstance().MathT1mxEvent += new I640RS232.MeterDelegate(meter_T1mxEvent);
	    FentaVia.EventSupport.MathEventParser.getInstance().MathMthrEvent += new I640RS232.MeterDelegate(meter_MthrEvent);
	    FentaVia.EventSupport.MathEventParser.getInstance().MathWhysEvent += new I640RS232.MeterDelegate(meter_WhysEvent);
	    FentaVia.EventSupport.TempControlEventParser.getInstance().TempControlT1stEvent += new I640RS232.MeterDelegate(meter_T1stEvent);
	    FentaVia.EventSupport.TempControlEventParser.getInstance().TempControlStalEvent += new I640RS232.MeterDelegate(meter_StalEvent);

	    // Each call only requests a value; the answer arrives later through the events subscribed
	    // above.
	    this.mt.ReadMeter("Tctr", ";Delt");
	    this.mt.ReadMeter("Tctr", ";P");
	    this.mt.ReadMeter("Tctr", ";I");
	    this.mt.ReadMeter("Tctr", ";D");
	    this.mt.ReadMeter("Tctr", ";T1st");
	    this.mt.ReadMeter("Tctr", ";Stal");
	    this.mt.ReadMeter("Math", ";Boxc");
	    this.mt.ReadMeter("Math", ";T1mx");
	    this.mt.ReadMeter("Math", ";Mthr");
	    this.mt.ReadMeter("Math", ";Whys");
	}


	private void meter_boxCarEvent(object sender, I640RS232.RS232.MeterEventArgs e) {

	    // parsed[2] is the third semicolon-separated field. A reply with fewer than three fields
	    // throws IndexOutOfRangeException.
	    string[] parsed = e.Data.Split(new char[] { ';' });
	    cLib.SetTextBox(boxCarTB, parsed[2], "f0");

	}

	private void meter_T1mxEvent(object sender, I640RS232.RS232.MeterEventArgs e) {

	    string[] parsed = e.Data.Split(new char[] { ';' });
	    cLib.SetTextBox(T1MaxTB, parsed[2], "f0");

	}

	private void meter_T1stEvent(object sender, I640RS232.RS232.MeterEventArgs e) {

	    string[] parsed = e.Data.Split(new char[] { ';' });
	    cLib.SetTextBox(T1StartTB, parsed[2], "f0");

	}


	private void meter_WhysEvent(object sender, I640RS232.RS232.MeterEventArgs e) {

	    string[] parsed = e.Data.Split(new char[] { ';' });
	    // Unlike the boxes that pass "f0", this box and mathRes call SetTextBox without a format
	    // argument.
	    cLib.SetTextBox(whysTB, parsed[2]);

	}


	private void meter_MthrEvent(object sender, I640RS232.RS232.MeterEventArgs e) {

	    string[] parsed = e.Data.Split(new char[] { ';' });
	    cLib.SetTextBox(mathRes, parsed[2]);

	}


	private void meter_StalEvent(object sender, I640RS232.RS232.MeterEventArgs e) {

	    string[] parsed = e.Data.Split(new char[] { ';' });
	    cLib.SetTextBox(StartDelayTB, parsed[2], "f0");

	}


	/// <summary>
	/// TempControlEventHandler
	/// </summary>
	/// <param name="sender">null</param>
	/// <param name="e">MeterEventArgs</param>
	public void TempControlEventHandler(Object sender, I640RS232.RS232.MeterEventArgs e) {
	    // For example, data "x;P;2.5" gives type "P" and value "2.5", which updates the P box.
	    // Types other than the four cases are ignored.
	    string type = e.Data.Split(new char[] { ';' })[1];
	    string value = e.Data.Split(new char[] { ';' })[2];

	    switch (type) {

	    case "Delt":
		cLib.SetTextBox(HordTempControlDeltaTextBox, value);
		break;


	    case "P":
		cLib.SetTextBox(HordTempControlPTextBox, value);
		break;


	    case "I":
		cLib.SetTextBox(HordTempControlITextBox, value);
		break;


	    case "D":
		cLib.SetTextBox(HordTempControlDTextBox, value);
		break;
	    }
	}


	/// <summary>
	/// InitializeKBEvents
	/// </summary>
	/// <param name="form">Form</param>
	public void InitializeKBEvents(Form form) {
	    // Only direct children of the form are visited. A text box placed inside a panel or group
	    // box would not get the handler. Every text box here is added directly to the form.
	    foreach (Control f in form.Controls) {
		if (f is TextBox) {
		    f.KeyPress += TextBoxKeyPressHandler;
		}
	    }
	}

	/// <summary>
	/// TextBoxKeyPressHandler -- this is the core logic for sending
	/// commands based on user inputs.
	/// </summary>
	/// <param name="sender">TextBox</param>
	/// <param name="e">KeyPressEventArgs</param>
	private void TextBoxKeyPressHandler(Object sender, KeyPressEventArgs e) {
	    // The cast holds because InitializeKBEvents attaches this handler only to TextBox
	    // controls.
	    TextBox box = (TextBox) sender;
	    // Enter ('\r') sends the text exactly as typed; nothing here checks it.
	    if (e.KeyChar == '\r') {
		string fname = box.Name;
		string text = box.Text;

		// Handle the listing of text boxes.
		switch (fname) {

		// Cases match the control Name set in the designer. If a box is renamed without updating
		// its case, it falls through to the default message and nothing is sent.
		case "HordTempControlDeltaTextBox":
		    this.mt.WriteMeter("Tctr", ";Delt;" + text);
		    break;


		case "HordTempControlPTextBox":
		    this.mt.WriteMeter("Tctr", ";P;" + text);
		    break;


		case "HordTempControlITextBox":
		    this.mt.WriteMeter("Tctr", ";I;" + text);
		    break;


		case "HordTempControlDTextBox":
		    this.mt.WriteMeter("Tctr", ";D;" + text);
		    break;


		// These cases read the named field rather than text, but it is the same box because fname
		// matched its name.
		case "boxCarTB":
		    this.mt.WriteMeter("Math", ";Boxc;" + this.boxCarTB.Text);
		    break;


		case "T1MaxTB":
		    this.mt.WriteMeter("Math", ";T1mx;" + this.T1MaxTB.Text);
		    break;


		case "mathRes":
		    this.mt.WriteMeter("Math", ";Mthr;" + this.mathRes.Text);
		    break;


		case "whysTB":
		    this.mt.WriteMeter("Math", ";Whys;" + this.whysTB.Text);
		    break;


		case "T1StartTB":
		    this.mt.WriteMeter("Tctr", ";T1st;" + this.T1StartTB.Text);
		    break;


		case "StartDelayTB":
		    this.mt.WriteMeter("Tctr", ";Stal;" + this.StartDelayTB.Text);
		    break;


		default:
		    MessageBox.Show("Unknown Text Box [" + fname + "]");
		    break;
		}

		box.ForeColor = Color.Black;
	    }
	    else {
		box.ForeColor = Color.Red;
	    }
	}

	/// <summary>
	/// HordTempControl_FormClosed
	/// </summary>
	/// <param name="sender">null</param>
	/// <param name="e">null</param>
	private void HordTempControl_FormClosed(Object sender, FormClosedEventArgs e) {
	    
	    // The parsers are singletons that outlive this form. Without these removals they would
	    // keep the closed form reachable and keep calling its handlers.
	    FentaVia.EventSupport.TempControlEventParser.getInstance().TempControlDeltEvent -= TempControlEventHandler;
	    FentaVia.EventSupport.TempControlEventParser.getInstance().TempControlPEvent -= TempControlEventHandler;
	    FentaVia.EventSupport.TempControlEventParser.getInstance().TempControlIEvent -= TempControlEventHandler;
	    FentaVia.EventSupport.TempControlEventParser.getInstance().TempControlDEvent -= TempControlEventHandler;
	    FentaVia.EventSupport.MathEventParser.getInstance().MathBoxcEvent -= meter_boxCarEvent;
	    FentaVia.EventSupport.MathEventParser.getInstance().MathT1mxEvent -= meter_T1mxEvent;
	    FentaVia.EventSupport.MathEventParser.getInstance().MathMthrEvent -= meter_MthrEvent;
	    FentaVia.EventSupport.MathEventParser.getInstance().MathWhysEvent -= meter_WhysEvent;
	    FentaVia.EventSupport.TempControlEventParser.getInstance().TempControlT1stEvent -= meter_T1stEvent;
	    FentaVia.EventSupport.TempControlEventParser.getInstance().TempControlStalEvent -= meter_StalEvent;


	    // Expects an open form named MainMenu. If none is open, f is null and the next line
	    // throws.
	    Form f = Application.OpenForms["MainMenu"];
	    f.Enabled = true;
	}

	/// <summary>
	/// ExitBTN_Click -- Exit button clicked
	/// </summary>
	/// <param name="sender">null</param>
	/// <param name="e">EventArgs</param>
	private void ExitBTN_Click(object sender, EventArgs e) {
	    // Close raises FormClosed, so the Exit button goes through the same cleanup as closing the
	    // window.
	    Close();
	}

    }
}
