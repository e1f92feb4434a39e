using System;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using RichTextBoxLinks;
using FentaVia.Validator.ClearCommLib;
using System.Xml.XPath;
using FentaVia.Validator.Core;
using System.IO.Ports;
using CallaLor;
using Newtonsoft.Json;
using System.Security.Cryptography;

namespace FentaVia.Validator
{
    public partial class GasComp : Form
    {
     /// <summary>
     /// Two-dimensional table of fluid entries. Its row and column layout is set where it is
     /// filled, so the indexes used against it must match that code.
     /// </summary>
     private string[,] arrFluids;

     /// <summary>
     /// Numeric table in the same two-dimensional form as arrFluids. Rows and columns have to be
     /// read by the same convention as wherever it is filled.
     /// </summary>
     private double[,] specs;

     private string tempFile;

     private string prevComp;

     private string gasName;

     private string sFP;
     private string lastComp;

     private string iCal;

     private int iCompType;

     private int newVer;

     private int iArch;

     /// <summary>
     /// Public fields: other classes may set these directly. Any checks on their values can't rely
     /// on the form alone.
     /// </summary>
     public int iPhone;
     private int gIndex;
     private string credurl;

     private string suburl;

     private int newCredits;

     /// <summary>
     /// Public so that callers outside the form can read or replace the computed gas factors.
     /// Changing its type affects those callers.
     /// </summary>
     public GasComp.GasFactors gfacts;

     public int slot;

     public int basis;

     /// <summary>
     /// Public credit count shown alongside the account labels. It is kept separate from
     /// newCredits.
     /// </summary>
     public int iCredits;

     public string mName;

     private string thisKey;
     private int thisCnt;
     /// <summary>
     /// Compared with FromUnixTime, this looks like it holds a Unix time in seconds. It should go
     /// through that method rather than be read as DateTime ticks.
     /// </summary>
     private long thisDate;
     private Progress thisProg;
     private CompType thisCompType;
     private Loading thisLoad;

     private ToolTip ToolTip0;

        private ToolTip ToolTip1;

        private ToolTip ToolTip2;

        private ToolTip ToolTip3;

        private ToolTip ToolTip4;

        private ToolTip ToolTip5;

        private ToolTip ToolTip6;

        private ToolTip ToolTip7;

        private ToolTip ToolTip8;

        private ToolTip ToolTip9;

        private ToolTip ToolTip10;

        private ToolTip ToolTip11;

        

        private ListView fluids;

        private ListView Comp;

        private ColumnHeader Fluid;

        private ColumnHeader Composition;

        private ColumnHeader gName;

        private Button button1;

        private Label label1;

        private Label label2;

        private Button genGas;

        private Button remFluid;
        private Button remAll;

        private PictureBox pictureBox1;

        private ComboBox Percent;

        private CheckBox useAGA;

        private Label label3;

        private Label compTotal;

        private Button normalizeBTN;

        private Panel panel1;

        private Label label4;

        private TextBox mixName;

        private SaveFileDialog saveFileDialog1;

        private Label label5;

        private NotifyIcon notifyIcon1;

        private Button loadMix;

        private Label label6;

        private Label label7;

        private Label label8;

        private Panel panel2;

        private Panel panel3;

        private Label GuideOp;

        private Label watchTutorial;

        private Label label10;

        private ListView localgas;

        private Label label9;

        private Button UploadGas;
      /// <summary>
      /// BackgroundWorker events run off the UI thread, apart from the progress and completion
      /// handlers. Any control touched from DoWork must be marshalled through Invoke.
      /// </summary>
      private BackgroundWorker bw;
      private Label label37;
      private TextBox T1WattsTB;
      private Label label38;
      private TextBox pressurePTB;
      private Label label40;
      private Label label43;
      private TextBox splineSpanTB;
      /// <summary>
      /// The Measured and Actual boxes are numbered 1 to 10 as pairs. Adding or removing a
      /// calibration point means changing both sets together, along with the label next to them.
      /// </summary>
      private TextBox MeasuredTextBox3;
      private Label label44;
      private TextBox CaliPointsTextBox;
      private Label label55;
      private TextBox MeasuredTextBox1;
      private TextBox MeasuredTextBox2;
      private TextBox MeasuredTextBox4;
      private TextBox MeasuredTextBox5;
      private TextBox MeasuredTextBox6;
      private TextBox MeasuredTextBox7;
      private Label label54;
      private Label label53;
      private Label label52;
      private Label label51;
      private Label label50;
      private Label label49;
      private Label label48;
      private Label label57;
      private TextBox ActualTextBox1;
      private TextBox ActualTextBox2;
      private TextBox ActualTextBox3;
      private TextBox ActualTextBox4;
      private TextBox ActualTextBox5;
      private TextBox ActualTextBox6;
      private TextBox ActualTextBox7;
      private Label Version;
      private TextBox textSIPName;
      private Label label41;
      private TextBox ZeroCutoffTB;
      private Label label14;
      private Label label29;
      private Label label30;
      private Label label31;
      private Label label32;
      private Label label33;
      private Label label34;
      private Label label35;
      /// <summary>
      /// The B boxes run 1 to 17 and are not one contiguous visual block. Code that walks them by
      /// number has to cover every index.
      /// </summary>
      private TextBox BTextBox16;
      private TextBox BTextBox15;
      private TextBox BTextBox14;
      private TextBox BTextBox13;
      private TextBox BTextBox12;
      private TextBox BTextBox11;
      private TextBox BTextBox10;
      private Label label17;
      private Label label18;
      private Label label19;
      private Label label20;
      private Label label21;
      private Label label22;
      private Label label23;
      private TextBox BTextBox7;
      private TextBox BTextBox6;
      private TextBox BTextBox5;
      private TextBox BTextBox4;
      private TextBox BTextBox3;
      private TextBox BTextBox2;
      private TextBox BTextBox1;
      private Label label24;
      private Label label16;
      private Label label15;
      private Label label26;
      private Label label27;
      private Label label36;
      private Label label39;
      private Label label42;
      private TextBox BPrTextBox7;
      private TextBox BPrTextBox6;
      private TextBox BPrTextBox5;
      private TextBox BPrTextBox4;
      private TextBox BPrTextBox3;
      private TextBox BPrTextBox2;
      private TextBox BPrTextBox1;
      private Label label45;
      private TextBox AMuTextBox7;
      private TextBox AMuTextBox6;
      private TextBox AMuTextBox5;
      private TextBox AMuTextBox4;
      private TextBox AMuTextBox3;
      private TextBox AMuTextBox2;
      private TextBox AMuTextBox1;
      private Label label46;
      private TextBox AkTextBox7;
      private TextBox AkTextBox6;
      private TextBox AkTextBox5;
      private TextBox AkTextBox4;
      private TextBox AkTextBox3;
      private TextBox AkTextBox2;
      private TextBox AkTextBox1;
      private Label label56;
      private TextBox AzTextBox2;
      private TextBox AzTextBox1;
      private Label label58;
      private TextBox RgTextBox;
      private Label label59;
      private TextBox FullscaleTextBox;
      private Label label60;
      private TextBox GasNameTextBox;
      private Label label61;
      private ComboBox lockCalCB;
      private Label label62;
      private Label label25;
      private CheckBox fpAct;
      private TextBox splineProfileTB;
      private TextBox MeasuredTextBox8;
      private TextBox MeasuredTextBox9;
      private Label label28;
      private TextBox MeasuredTextBox10;
      private Label label47;
      private TextBox ActualTextBox10;
      private TextBox ActualTextBox9;
      private TextBox ActualTextBox8;
      private Label label63;
      private TextBox BTextBox17;
      private Label label64;
      private TextBox BTextBox9;
      private Label label65;
      private TextBox BTextBox8;
      private ComboBox mType;
      /// <summary>
      /// Windows Forms timers tick on the UI thread. A long handler will block the window.
      /// </summary>
      private System.Windows.Forms.Timer timerStatusBar;
      private ComboBox gasIndex;
      private Label label66;
      private Label credit;
      private Label account;
      private Label label68;
      private Label buycredit;
      private Label label69;
      private Label upgrade;
      private Label label71;
      private ColumnHeader Mix;
      private ColumnHeader Type;
      private System.Windows.Forms.Timer timer1;
      private ColumnHeader Formula;
      private TextBox genMixTB;
      private ColumnHeader Comp1;
      /// <summary>
      /// Treats the value as whole seconds since 1970-01-01 00:00:00 UTC and returns a UTC
      /// DateTime, not local time. For example, 86400 gives 1970-01-02 00:00 UTC. A negative value
      /// gives a date before 1970. A millisecond timestamp passed here would land far in the future
      /// or throw, because AddSeconds throws ArgumentOutOfRangeException when the result falls
      /// outside DateTime's range.
      /// </summary>
      public DateTime FromUnixTime(long unixTime) {
          // DateTimeKind.Utc is needed here. Without it the result would be Unspecified, and
          // callers converting with ToLocalTime would apply the zone offset inconsistently.
          DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
          return epoch.AddSeconds(unixTime);
      }

      private Button button2;
    }
}
