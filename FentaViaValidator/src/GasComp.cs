using System;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.XPath;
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

     /// <summary>
     /// Number of lines in a .gas file (the layout saveGas and writeLoad use), as in GasLoad.
     /// </summary>
     private static int fieldCount = 72;

     /// <summary>
     /// Gas factors CalcFactors fits for a mix. Each maps to the meter's Gas_ item of the same
     /// name: Rg, Az [0..1], Ak, AMu and BPr [0..6].
     /// </summary>
     public class GasFactors
     {
         public double Rg;
         public double[] Az = new double[2];
         public double[] Ak = new double[7];
         public double[] AMu = new double[7];
         public double[] BPr = new double[7];
     }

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

    }
}
