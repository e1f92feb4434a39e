/*
 * Declares native entry points in sierra.dll and runs one fixed sequence of them to compute gas
 * properties at a given temperature, pressure and composition. mf_net_wa__refprop first sets up
 * the fluids and the mixing file and optionally calls SETAGAdll. It converts the composition to
 * mole fractions when asked, flashes at temperature and pressure, then takes further thermodynamic
 * and transport properties at the resulting density. It returns eight values as strings. The
 * instance fields are working buffers, and each call replaces them.
 */
using System;
using System.Deployment.Application;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FentaVia.Validator
{
    ///	<summary>DLL Wrapper for REFPROP.dll</summary>
    public class refprop
    {

        /// <summary>
        /// Buffer sizes in characters, also passed as the trailing length arguments of the native
        /// calls; the arrays built from them are one element longer.
        /// </summary>
        public const int refpropfluidpathlength = 5120;
        public const int refpropcharlength = 255;
        public const int filepathlength = 255;
        public const int lengthofreference = 3;
        public const int errormessagelength = 255;
        /// <summary>
        /// Capacity of the composition arrays: x when it is converted from mass fractions, and the
        /// liquid and vapour composition outputs.
        /// </summary>
        public const int compsize = 20;

        int iSetup = 0;
        /// <summary>
        /// Mole fractions passed to every property call. This is either a new 20-element array
        /// filled by XMOLEdll or, without conversion, the caller's comp array itself rather than a
        /// copy.
        /// </summary>
        double[] x;
        int nc;
        char[] HFILES_ch;
        char[] HRF_ch;
        char[] HERR_ch;
        char[] HFMIX_ch;
        int ierr;
        long ierr2;
        string HFILES_st, HRF_st, HFMIX_st;

        /// <summary>
        /// Strings are passed as marshalled text with their lengths in l1 to l4; ierr and HERR come
        /// back holding the status and the message.
        /// </summary>
        [DllImport("sierra.dll", SetLastError = true)]
        public static extern void SETUPdll(ref int NumberOfComponents, string HFILES, string HFMIX, string HRF, [In, Out] ref int ierr, [In, Out] char[] HERR, int l1, int l2, int l3, int l4);

        [DllImport("sierra.dll", SetLastError = true)]
        public static extern void SATPdll(ref double PkPa, double[] X, ref int KPH, [In, Out] ref double TK, [In, Out] ref double RHOF, [In, Out] ref double RHOG, [Out] double[] XLIQ, [Out] double[] XVAP, [In, Out] ref int ierr, [In, Out] char[] HERR, int LengthHERR);

        [DllImport("sierra.dll", SetLastError = true)]
        public static extern double WMOLdll(double[] X, ref double wm);

        [DllImport("sierra.dll", SetLastError = true)]
        public static extern void XMASSdll(double[] X, double[] XKG, ref double WMOL);

        [DllImport("sierra.dll", SetLastError = true)]
        public static extern void XMOLEdll(double[] XKG, double[] X, ref double WMOL);

        [DllImport("sierra.dll", SetLastError = true)]
        public static extern double TPRHOdll(ref double TK, ref double PKPA, double[] X, ref Int64 KPH, ref Int64 KGUESS, ref double RHO, ref Int64 ierr, char[] HERR, Int64 LengthHERR);

        [DllImport("sierra.dll", SetLastError = true)]
        public static extern void TRNPRPdll(ref double TK, ref double RHOMOLL, double[] X, ref double ETA, ref double TCX, ref Int64 ierr, [In, Out] char[] herr, Int64 LengthHERR);

        [DllImport("sierra.dll", SetLastError = true)]
        public static extern void CVCPdll(ref double TK, ref double RHOMOLL, double[] X, ref double CVJMOLK, ref double CPJMOLK);

        [DllImport("sierra.dll", SetLastError = true)]
        public static extern void THERMdll(ref double TK, ref double RHOMOLL, double[] X, ref double PKPA, ref double UJMOL, ref double HJMOL, ref double SJMOLK, ref double CVJMOLK, ref double CPJMOLK, ref double GAMMAMS, ref double HJTKKPA);

        [DllImport("sierra.dll", SetLastError = true)]
        public static extern void THERM2dll(ref double TK, ref double RHOMOLL, double[] X, ref double PKPA, ref double UJMOL, ref double HJMOL, ref double SJMOLK, ref double CVJMOLK, ref double CPJMOLK, ref double OMEGA, ref double Z, ref double HJTKKPA, ref double aH, ref double G, ref double xkappa, ref double beta, ref double dPdD, ref double d2PdD2, ref double dPdT, ref double dDdT, ref double dDdP, ref double spare1, ref double spare2, ref double spare3, ref double spare4);

        /// <summary>
        /// Returns in d the molar density that the later calls reuse, along with phase densities,
        /// phase compositions and quality. Status and message come back through ierr and herr.
        /// </summary>
        [DllImport("sierra.dll", SetLastError = true)]
        public static extern void TPFLSHdll(ref double t, ref double p, double[] x, ref double d, ref double dl, ref double dv, double[] xliq, double[] xvap, ref double q, ref double e, ref double h, ref double s, ref double cv, ref double cp, ref double w, ref long ierr, [In, Out] char[] herr, long errormessagelength);

        [DllImport("sierra.dll", SetLastError = true)]
        public static extern void SETAGAdll(ref long ierr, char[] herr, long LengthHERR);

        [DllImport("sierra.dll", SetLastError = true)]
        public static extern void SETFLUIDSdll(char[] hfld, ref long ierr);

        /// <summary>
        /// temp is passed on unchanged and press is scaled by 1000. Returns molar mass, thermal
        /// conductivity, viscosity, Prandtl number, compressibility, message, specific heat per kg
        /// and density, in that order. Entry 5 is empty on success; on failure it holds the
        /// message, and entries not yet set are null.
        /// </summary>
        public string[] mf_net_wa__refprop(double temp, double press, string fluids, double[] comp, int Pct, int iAGA)
        {
            //Initializing
            x = new double[compsize];
            HFILES_ch = new char[refpropfluidpathlength + 1];
            HRF_ch = new char[lengthofreference + 1];
            HERR_ch = new char[errormessagelength + 1];
            HFMIX_ch = new char[errormessagelength + 1];
            char[] hrf = new char[errormessagelength + 1];
            double[] xliq = new double[compsize];
            double[] xvap = new double[compsize];

            string[] val = new string[8];
            double[] quality = new Double[2];
            long len = 255;
            long ierrDll = 0;

            //Output values
            double pkpa = 0;
            double tk = 0;
            double cvjmolk = 0;
            double cpjmolk = 0;
            double prandtl = 0;
            double cpjkgk = 0;
            double ujmol = 0;
            double hjmol = 0;
            double sjmolk = 0;
            double wsound = 0;
            double vaporquality = 0;
            double wmol = 0;
            double rhomoll = 0;
            double rholiq = 0;
            double rhovap = 0;
            double omega = 0;
            double z = 0;
            double hjtkkpa = 0;
            double ah = 0;
            double g = 0;
            double xkappa = 0;
            double rho = 0;
            double eta = 0;
            double tcx = 0;
            double beta = 0;
            double dpdd = 0;
            double d2pdd2 = 0;
            double dpdt = 0;
            double dddt = 0;
            double dddp = 0;
            double spare1 = 0;
            double spare2 = 0;
            double spare3 = 0;
            double spare4 = 0;

            //Inputs for function
            tk = temp; // temp in degrees K
            // Example: press 0.1 gives pkpa 100.
            pkpa = press * 1000;
            nc = comp.Length;

            HFILES_st = fluids;
            HFMIX_st = Application.StartupPath + "\\Fluids\\HMX.BNC";
            HRF_st = "DEF";
            // The lengths passed are 5120 for the fluid list, 255 for the mixing file path, 3 for
            // the reference name and 255 for the message buffer.
            SETUPdll(ref nc, HFILES_st, HFMIX_st, HRF_st, ref ierr, HERR_ch, refpropfluidpathlength, refpropcharlength, lengthofreference, refpropcharlength);

            if (ierr != 0)
            {
                CheckStatus(ierr, HERR_ch, "SETUPdll");
            }
        
            //Error -117 is treated as a warning
            if (ierr == -117)
                ierr = 0;
    
            //Check for SETUPdll to fail
            if (ierr == 0)
            {
                if (iAGA == 1)
                {
                    SETAGAdll(ref ierrDll, hrf, len);
                }

                //Convert from mass fractions to mole fractions
                if (Pct == 1)
                {
                    XMOLEdll(comp, x, ref wmol);
                }
                else
                {
                    WMOLdll(comp, ref wmol);
                    x = comp;
                }

                // Flash at the input temperature and pressure; the rhomoll it returns is the
                // density that every later call is evaluated at.
                TPFLSHdll(ref tk, ref pkpa, x, ref rhomoll, ref rholiq, ref rhovap, xliq, xvap, ref vaporquality, ref ujmol, ref hjmol, ref sjmolk, ref cvjmolk, ref cpjmolk, ref wsound, ref ierrDll, hrf, len);

                // Each call reports through its own ierrDll and message buffer hrf; a failed call
                // ends here with its message, as a failed SETUPdll does.
                if (ierrDll != 0)
                {
                    CheckStatus((int)ierrDll, hrf, "TPFLSHdll");
                    val[5] = new string(hrf).TrimEnd('\0', ' ');
                    return val;
                }

                // Supplies z for the result, and its cpjmolk replaces the flash value used in the
                // specific heat below.
                THERM2dll(ref tk, ref rhomoll, x, ref pkpa, ref ujmol, ref hjmol, ref sjmolk, ref cvjmolk, ref cpjmolk, ref omega, ref z, ref hjtkkpa, ref ah, ref g, ref xkappa, ref beta, ref dpdd, ref d2pdd2, ref dpdt, ref dddt, ref dddp, ref spare1, ref spare2, ref spare3, ref spare4);

                // Molar density times molar mass, e.g. 0.0416 × 28.96 ≈ 1.205.
                rho = rhomoll * wmol;
                TRNPRPdll(ref tk, ref rhomoll, x, ref eta, ref tcx, ref ierrDll, hrf, len);

                if (ierrDll != 0)
                {
                    CheckStatus((int)ierrDll, hrf, "TRNPRPdll");
                    val[5] = new string(hrf).TrimEnd('\0', ' ');
                    return val;
                }

                // Scales the viscosity down by 10^6, e.g. 18.2 becomes 1.82e-5.
                eta = eta / 1e+06;
                // Divides by wmol/1000, e.g. 29.1 / (28.96 / 1000) ≈ 1004.8.
                cpjkgk = cpjmolk / (wmol / 1000);
                // Example: 1004.8 × 1.8e-5 / 0.0262 ≈ 0.69.
                prandtl = cpjkgk * eta / tcx;

                // double.ToString uses the current culture, so the decimal separator in these
                // strings follows the machine's settings.
                val[0] = wmol.ToString();
                val[1] = tcx.ToString();
                val[2] = eta.ToString();
                val[3] = prandtl.ToString();

                val[4] = z.ToString();
                val[5] = "";

                val[6] = cpjkgk.ToString();
                val[7] = rho.ToString();

                return val;
            }
            // Reached when SETUPdll leaves a nonzero status other than -117. The whole message
            // buffer is returned, trailing nulls included, and the other entries stay null.
            val[5] = new string(HERR_ch);
            return val;

        }


        public refprop()
        {
        }
        ~refprop()
        {
        }

        /// <summary>
        /// Copies s into c and ends it with a null character, so c needs at least s.Length + 1
        /// slots. For example, "DEF" needs 4, exactly the length of HRF_ch. If s does not fit, a
        /// message box is shown and Application.Exit is called.
        /// </summary>
        private void convert_string_to_charArray(string s, char[] c)
        {
            if (s.Length + 1 > c.Length)
            {
                MessageBox.Show(string.Format("string Length {0} +1 > char Length {1} ", s.Length, c.Length));
                Application.Exit();
            }
            int i;
            for (i = 0; i < s.Length; i++)
                c[i] = s[i];
            c[i] = (char)0; //  add stop byte
        }

        /// <summary>
        /// Builds a string from the buffer and returns true for every input; the calls in this
        /// class do not use the result.
        /// </summary>
        public bool CheckStatus(int ierr, char[] err_msg, string RoutineName)
        {
            string msg = new string(err_msg);

            bool bRet = true;

            return bRet;
        }

    }
}
