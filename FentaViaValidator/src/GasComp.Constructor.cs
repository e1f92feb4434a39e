/*
 * Builds the gas composition form for one connected meter. The constructor takes the caption and
 * credit data from MainMenu's static values, makes sure the local gas folder exists and deletes
 * from it any file whose extension is not exactly ".gas", then attaches this form's handlers to
 * the Gas, Spline and Info event parsers. Only after those subscriptions does it send the
 * ReadMeter requests for slot data (Cald, Pact, Flsc, Name, Gasr), so a handler is already
 * attached to the event whose name matches each requested key. It ends by filling the fluids list
 * from a 149-row table of display names and property file names, then calls localList. The fields
 * at the end hold state for the rest of the partial class.
 */
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;
using CalibrationLibrary;
using Microsoft.VisualBasic.FileIO;
using Newtonsoft.Json;
using System.Security.Cryptography;
using FentaVia.EventSupport;

namespace FentaVia.Validator
{
    public partial class GasComp : Form
    {
        /// <summary>
        /// meter is kept in mt, and every read below goes through it; qonly equal to 1 turns off
        /// the UploadGas button, and any other value leaves the button as the designer set it.
        /// </summary>
        public GasComp(I640RS232.Meter meter,int qonly)
        {
            // Must come first: credit, label66, fluids and UploadGas are created by the designer
            // code, and touching them earlier would throw NullReferenceException.
            InitializeComponent();
            mt = meter;
            // "\x2122" is the trademark sign, so with a serial S the caption reads "qMix™ Gas
            // Composition [S]".
            this.Text = "qMix\x2122" + " Gas Composition [" + MainMenu.sSerial + "]";
            // qID is kept as its string form, while count and date are assigned as they are.
            this.thisKey = MainMenu.qID.ToString();
            this.thisCnt = MainMenu.qCount;
            this.thisDate = MainMenu.qDate;

            System.DateTime dtDateTime;
            string strDate;
            // A date value of 1 marks "no date": the credit field and its label are hidden and the
            // text is set to "n/a". Any other value, including 0, is passed to FromUnixTime and
            // shown in the current culture's short date pattern ("d").
            if (this.thisDate != 1)
            {
                dtDateTime = FromUnixTime(this.thisDate);
                strDate = dtDateTime.ToString("d");
                this.credit.Text = strDate; 
                this.label66.Visible = true;
                this.credit.Visible = true;
            }
            else
            {
                this.credit.Text = "n/a";
                this.label66.Visible = false;
                this.credit.Visible = false;
            }
            // The folder has to exist before GetFiles below, which throws on a missing directory.
            // Its path uses '/', which Windows accepts and which is the only separator under Mono.
            if (!Directory.Exists("C:/FentaVia/640i/gas"))
            {
                Directory.CreateDirectory("C:/FentaVia/640i/gas");
            }
            //Delete any files in the gas folder that are not gas files
            String[] files = Directory.GetFiles("C:/FentaVia/640i/gas");

            // Only files directly in the folder are checked; GetFiles without a search option does
            // not descend into subfolders, so those and their contents stay.
            foreach (String file in files)
            {
                string extension = Path.GetExtension(file);
                // GetExtension returns the last extension with its dot, and != is an ordinal,
                // case-sensitive test: "mix.gas" stays, while "mix.GAS", "mix.gas.bak" and a file
                // with no extension (extension "") are all deleted.
                if (extension != ".gas")
                { 
                    // File.Delete throws if the file is read-only or held open by another process;
                    // nothing here catches that, so the exception leaves the constructor and the
                    // form is not created.
                    File.Delete(file);
                }
 
            }

            //Event Source
            GasEventParser.getInstance().GasNameEvent += this.GasLoadEventHandler;
            // GasCaldEvent gets two handlers, this one and GasEventHandler further down, so each
            // Cald event runs both.
            GasEventParser.getInstance().GasCaldEvent += this.GasLoadEventHandler;

            SplineEventParser.getInstance().SplinePactEvent += this.SplineEventHandler;

            // GasEventHandler receives every Gas_ value event listed in this group, from full
            // scale through Gasr, and must work for all of them.
            GasEventParser.getInstance().GasFullScaleEvent += this.GasEventHandler;
            GasEventParser.getInstance().GasZeroCutoffEvent += this.GasEventHandler;
            GasEventParser.getInstance().GasAkEvent += this.GasEventHandler;
            GasEventParser.getInstance().GasAMuEvent += this.GasEventHandler;
            GasEventParser.getInstance().GasBPrEvent += this.GasEventHandler;
            GasEventParser.getInstance().GasAzEvent += this.GasEventHandler;
            GasEventParser.getInstance().GasRgEvent += this.GasEventHandler;
            GasEventParser.getInstance().GasbEvent += this.GasEventHandler;
            GasEventParser.getInstance().GasCaldEvent += this.GasEventHandler;
            GasEventParser.getInstance().GasGnicEvent += this.GasEventHandler;
            GasEventParser.getInstance().GasGasrEvent += this.GasEventHandler;

            SplineEventParser.getInstance().SplineCaliPointsEvent += this.SplineEventHandler;
            SplineEventParser.getInstance().SplineMeasuredEvent += this.SplineEventHandler;
            SplineEventParser.getInstance().SplineActualEvent += this.SplineEventHandler;
            SplineEventParser.getInstance().SplineAEvent += this.SplineEventHandler;
            SplineEventParser.getInstance().SplineBEvent += this.SplineEventHandler;
            SplineEventParser.getInstance().SplineCEvent += this.SplineEventHandler;
            SplineEventParser.getInstance().SplineSpanEvent += this.SplineEventHandler;
            SplineEventParser.getInstance().SplineProfEvent += this.SplineEventHandler;
            SplineEventParser.getInstance().SplinePrsPEvent += this.SplineEventHandler;
            SplineEventParser.getInstance().SplinePactEvent += this.SplineEventHandler;

            // The explicit new I640RS232.MeterDelegate(...) is the long form of the method-group
            // subscriptions above; both attach the handler in the same way.
            InfoEventParser.getInstance().InfoT1wtEvent += new I640RS232.MeterDelegate(this.InfoEventGenericParser);
            InfoEventParser.getInstance().InfoTypeEvent += new I640RS232.MeterDelegate(this.InfoEventGenericParser);

            // gIndex is reset before the first request goes out.
            gIndex = 0;
            // Each request is a prefix plus ";[n];Key", where n is the slot index 0–3 and Key
            // names the field; Cald is requested for all four slots before any other value.
            mt.ReadMeter("Gas_", ";[0];Cald");
            mt.ReadMeter("Gas_", ";[1];Cald");
            mt.ReadMeter("Gas_", ";[2];Cald");
            mt.ReadMeter("Gas_", ";[3];Cald");

            // Only the slot chosen in MainMenu.gasIndex is asked for its Pact value; with gasIndex
            // 2 the argument becomes ";[2];Pact".
            mt.ReadMeter("Spln", ";[" + MainMenu.gasIndex.ToString() + "];Pact");

            // Get Gas Components
            mt.ReadMeter("Gas_", ";[0];Flsc");
            mt.ReadMeter("Gas_", ";[1];Flsc");
            mt.ReadMeter("Gas_", ";[2];Flsc");
            mt.ReadMeter("Gas_", ";[3];Flsc");
            // Names are requested for all four slots, after their full-scale values.
            mt.ReadMeter("Gas_", ";[0];Name");
            mt.ReadMeter("Gas_", ";[1];Name");
            mt.ReadMeter("Gas_", ";[2];Name");
            mt.ReadMeter("Gas_", ";[3];Name");
            // Gasr is requested for slots 1–3 only; slot 0 is not asked for it.
            mt.ReadMeter("Gas_", ";[1];Gasr");
            mt.ReadMeter("Gas_", ";[2];Gasr");
            mt.ReadMeter("Gas_", ";[3];Gasr");

            if (qonly == 1)
            {
                this.UploadGas.Enabled = false; 
                
            }

            // Each row holds the display text "Name (formula)" in column 0 and the property file
            // name in column 1. The row count 149 appears again as the loop bound below, so adding
            // a fluid means changing both numbers and keeping both columns filled.
            arrFluids = new string[149, 2];
            // Row 0 is a mixture: its formula part lists three gases and its file column names
            // three files, unlike every other row.
            arrFluids[0, 0] = "Air (N2/O2/Ar)";
            arrFluids[1, 0] = "Argon (Ar)";
            arrFluids[2, 0] = "Carbon Dioxide (CO2)";
            arrFluids[3, 0] = "Chlorine (Cl)";
            arrFluids[4, 0] = "Helium (He)";
            arrFluids[5, 0] = "Hydrogen (H2)";
            arrFluids[6, 0] = "Nitrogen (N2)";
            // Rows 130, 131, 133 and 134 repeat the name where the other rows give a formula, so
            // their second list column shows the name again.
            arrFluids[7, 0] = "Oxygen (O2)";
            arrFluids[8, 0] = "Methane (CH4)";
            arrFluids[9, 0] = "Ethane (CH3CH3)";
            arrFluids[10, 0] = "Ethylene (C2H4)";
            arrFluids[11, 0] = "Propane (C3H8)";
            arrFluids[12, 0] = "Propylene (C3H6)";
            arrFluids[13, 0] = "Butane (C4H10)";
            arrFluids[14, 0] = "Isobutane (C4H10)";
            arrFluids[15, 0] = "Butene (C4H8)";
            arrFluids[16, 0] = "Isobutene (C4H8)";
            arrFluids[17, 0] = "Pentane (C5H12)";
            arrFluids[18, 0] = "Isopentane (C5H12)";
            arrFluids[19, 0] = "Hexane (C6H14)";
            arrFluids[20, 0] = "Isohexane (C6H14)";
            arrFluids[21, 0] = "Heptane (C7H16)";
            arrFluids[22, 0] = "Octane (C8H18)";
            arrFluids[23, 0] = "Isooctane (C8H18)";
            arrFluids[24, 0] = "Nonane (C9H20)";
            arrFluids[25, 0] = "Decane (C10H22)";
            arrFluids[26, 0] = "Undecane (C11H24)";
            arrFluids[27, 0] = "Dodecane (C12H26)";
            arrFluids[28, 0] = "Hexadecane (C16H34)";
            arrFluids[29, 0] = "Docosane (C22H46)";
            arrFluids[30, 0] = "Acetone (C3H6O)";
            arrFluids[31, 0] = "Acetylene (C2H2)";
            arrFluids[32, 0] = "Ammonia (NH3)";
            arrFluids[33, 0] = "Benzene (C6H6)";
            arrFluids[34, 0] = "1-Butyne (C4H6)";
            arrFluids[35, 0] = "Cis-Butene (C4H8)";
            arrFluids[36, 0] = "Carbon Monoxide (CO)";
            arrFluids[37, 0] = "Carbonyl Sulfide (COS)";
            arrFluids[38, 0] = "Chlorobenzene (C6H5Cl)";
            arrFluids[39, 0] = "Cyclobutene (C4H6)";
            arrFluids[40, 0] = "Cyclohexane (C6H12)";
            arrFluids[41, 0] = "Cyclopentane (C5H10)";
            arrFluids[42, 0] = "Cyclopropane (C3H6)";
            arrFluids[43, 0] = "Deuterium (H20)";
            arrFluids[44, 0] = "Deuterium Oxide (D2O)";
            arrFluids[45, 0] = "D4 (C8H24O4Si4)";
            arrFluids[46, 0] = "D5 (C10H30O5Si5)";
            arrFluids[47, 0] = "D6 (C12H36Si6O6)";
            arrFluids[48, 0] = "Diethyl Ether (C4H10O)";
            arrFluids[49, 0] = "2,2-Dimethyl Butane (C6H14)";
            arrFluids[50, 0] = "2,3-Dimethyl Butane (C6H14)";
            arrFluids[51, 0] = "Dimethyl Carbonate (C3H6O3)";
            arrFluids[52, 0] = "Dimethyl Ether (C2H6O)";
            arrFluids[53, 0] = "Ethanol (C2H6O)";
            arrFluids[54, 0] = "Ethylbenzene (C8H10)";
            arrFluids[55, 0] = "Ethylene Oxide (C2H4O)";
            arrFluids[56, 0] = "Flourine (F)";
            arrFluids[57, 0] = "Hydrogen Sulfide (H2S)";
            arrFluids[58, 0] = "Hydrogen Chloride (HCL)";
            arrFluids[59, 0] = "Krypton (Kr)";
            arrFluids[60, 0] = "MD2M (C10H30Si4O3)";
            arrFluids[61, 0] = "MD3M (C12H36Si5O4)";
            arrFluids[62, 0] = "MD4M (C14H42O5Si6)";
            arrFluids[63, 0] = "MDM (C8H24O2Si3)";
            arrFluids[64, 0] = "Methanol (CH4O)";
            arrFluids[65, 0] = "Methylcyclohexane (C7H14)";
            arrFluids[66, 0] = "Methyl Linoleate (C19H34O2)";
            arrFluids[67, 0] = "Methyl Linolenate (C19H32O2)";
            arrFluids[68, 0] = "MM (C6H18OSi2)";
            arrFluids[69, 0] = "Methyl Oleate (C19H36O2)";
            arrFluids[70, 0] = "Methyl Palmitate (C17H34O2)";
            arrFluids[71, 0] = "3-Methyl Pentane (C6H14)";
            arrFluids[72, 0] = "Methyl Stearate (C19H38O2)";
            arrFluids[73, 0] = "m-Xylene (C8H10)";
            arrFluids[74, 0] = "Nitrous Oxide (N2O)";
            arrFluids[75, 0] = "Neon (Ne)";
            arrFluids[76, 0] = "Neopentane (C5H12)";
            arrFluids[77, 0] = "Nitrogen Trifluoride (NF3)";
            arrFluids[78, 0] = "Novec 1230 (C6F12O)";
            arrFluids[79, 0] = "Orthohydrogen (H2)";
            arrFluids[80, 0] = "o-Xylene (C8H10)";
            arrFluids[81, 0] = "Parahydrogen (H2)";
            arrFluids[82, 0] = "1-Pentene (C5H10)";
            arrFluids[83, 0] = "Perfluorobutane (C4F10)";
            arrFluids[84, 0] = "Perfluoropentane (C5F12)";
            arrFluids[85, 0] = "Perfluorohexane (C6F14)";
            arrFluids[86, 0] = "Propylcyclohexane (C9H18)";
            arrFluids[87, 0] = "Propadiene (C3H4)";
            arrFluids[88, 0] = "Propyne (C3H4)";
            arrFluids[89, 0] = "Propylene Oxide (C3H6O)";
            arrFluids[90, 0] = "p-Xylene (C8H10)";
            arrFluids[91, 0] = "R11 (CCl3F)";
            arrFluids[92, 0] = "R1123 (C2HF3)";
            arrFluids[93, 0] = "R113 (C2Cl3F3)";
            arrFluids[94, 0] = "R114 (C2Cl2F4)";
            arrFluids[95, 0] = "R115 (C2ClF5)";
            arrFluids[96, 0] = "R116 (C2F6)";
            arrFluids[97, 0] = "R12 (CCl2F2)";
            arrFluids[98, 0] = "R1216 (C3F6)";
            arrFluids[99, 0] = "R1224ydZ (C3HClF4)";
            arrFluids[100, 0] = "R123 (C2HCl2F3)";
            arrFluids[101, 0] = "R1233zd (C3H2ClF3)";
            arrFluids[102, 0] = "R1234yf (C3F4H2)";
            arrFluids[103, 0] = "R1234zeE (C3F4H2)";
            arrFluids[104, 0] = "R1234zeZ (C3F4H2)";
            arrFluids[105, 0] = "R124 (C2HClF4)";
            arrFluids[106, 0] = "R1243zf (C3H3F3)";
            arrFluids[107, 0] = "R125 (C2HF5)";
            arrFluids[108, 0] = "R13 (CClF3)";
            arrFluids[109, 0] = "R1336mzzZ (C4H2F6)";
            arrFluids[110, 0] = "R134a (C2H2F4)";
            arrFluids[111, 0] = "R14 (CF4)";
            arrFluids[112, 0] = "R141b (CCl2FCH3)";
            arrFluids[113, 0] = "R142b (C2H3ClF2)";
            arrFluids[114, 0] = "R143a (C2H3F3)";
            arrFluids[115, 0] = "R150 (C2H4Cl2)";
            arrFluids[116, 0] = "R152a (C2H4F2)";
            arrFluids[117, 0] = "R161 (C2H5F)";
            arrFluids[118, 0] = "R21 (CHCl2F)";
            arrFluids[119, 0] = "R218 (C3F8)";
            arrFluids[120, 0] = "R22 (CHClF2)";
            arrFluids[121, 0] = "R227ea (C3HF7)";
            arrFluids[122, 0] = "R23 (CHF3)";
            arrFluids[123, 0] = "R236ea (C3H2F6)";
            arrFluids[124, 0] = "R236fa (C3H2F6)";
            arrFluids[125, 0] = "R245ca (C3H3F5)";
            arrFluids[126, 0] = "R245fa (C3H3F5)";
            arrFluids[127, 0] = "R32 (CH2F2)";
            arrFluids[128, 0] = "R365mfc (C4H5F5)";
            arrFluids[129, 0] = "R40 (CH3Cl)";
            arrFluids[130, 0] = "R404A (R404A)";
            arrFluids[131, 0] = "R407C (R407C)";
            arrFluids[132, 0] = "R41 (CH3F)";
            arrFluids[133, 0] = "R410a (R410a)";
            arrFluids[134, 0] = "R507a (R507a)";
            arrFluids[135, 0] = "RC318 (C4F8)";
            arrFluids[136, 0] = "RE143a (C2H3F3O)";
            arrFluids[137, 0] = "RE245cB2 (C3H3F5O)";
            arrFluids[138, 0] = "RE245fa2 (C3H3F5O)";
            arrFluids[139, 0] = "RE347mcc (C4H3F7O)";
            arrFluids[140, 0] = "Sulfur Hexafluoride (SF6)";
            arrFluids[141, 0] = "Sulfur Dioxide (SO2)";
            arrFluids[142, 0] = "Trans-butene (C4H8)";
            arrFluids[143, 0] = "Trifluoroiodomethane (CF3I)";
            arrFluids[144, 0] = "Toluene (C7H8)";
            arrFluids[145, 0] = "Vinyl Chloride (C2H3Cl)";
            arrFluids[146, 0] = "Vinyl Ethylene (C4H6)";
            arrFluids[147, 0] = "Water (H2O)";
            arrFluids[148, 0] = "Xenon (Xe)";

            // Field initializers run before the constructor body, so refStart is already set here.
            // The value becomes "NITROGEN.FLD|" + startup folder + "\Fluids\OXYGEN.FLD|" + startup
            // folder + "\Fluids\ARGON.FLD", so only the first name has no folder in front of it.
            arrFluids[0, 1] = "NITROGEN.FLD|" + this.refStart + "OXYGEN.FLD|" + this.refStart + "ARGON.FLD";
            arrFluids[1, 1] = "ARGON.FLD";
            arrFluids[2, 1] = "CO2.FLD";
            arrFluids[3, 1] = "CHLORINE.FLD";
            arrFluids[4, 1] = "HELIUM.FLD";
            arrFluids[5, 1] = "HYDROGEN.FLD";
            arrFluids[6, 1] = "NITROGEN.FLD";
            arrFluids[7, 1] = "OXYGEN.FLD";
            arrFluids[8, 1] = "METHANE.FLD";
            arrFluids[9, 1] = "ETHANE.FLD";
            arrFluids[10, 1] = "ETHYLENE.FLD";
            arrFluids[11, 1] = "PROPANE.FLD";
            arrFluids[12, 1] = "PROPYLEN.FLD";
            arrFluids[13, 1] = "BUTANE.FLD";
            arrFluids[14, 1] = "ISOBUTAN.FLD";
            arrFluids[15, 1] = "1BUTENE.FLD";
            arrFluids[16, 1] = "IBUTENE.FLD";
            arrFluids[17, 1] = "PENTANE.FLD";
            arrFluids[18, 1] = "IPENTANE.FLD";
            arrFluids[19, 1] = "HEXANE.FLD";
            arrFluids[20, 1] = "IHEXANE.FLD";
            arrFluids[21, 1] = "HEPTANE.FLD";
            arrFluids[22, 1] = "OCTANE.FLD";
            arrFluids[23, 1] = "IOCTANE.FLD";
            arrFluids[24, 1] = "NONANE.FLD";
            arrFluids[25, 1] = "DECANE.FLD";
            arrFluids[26, 1] = "C11.FLD";
            arrFluids[27, 1] = "C12.FLD";
            arrFluids[28, 1] = "C16.FLD";
            arrFluids[29, 1] = "C22.FLD";
            arrFluids[30, 1] = "ACETONE.FLD";
            arrFluids[31, 1] = "ACETYLEN.FLD";
            arrFluids[32, 1] = "AMMONIA.FLD";
            arrFluids[33, 1] = "BENZENE.FLD";
            arrFluids[34, 1] = "1BUTYNE.FLD";
            arrFluids[35, 1] = "C2BUTENE.FLD";
            arrFluids[36, 1] = "CO.FLD";
            arrFluids[37, 1] = "COS.FLD";
            arrFluids[38, 1] = "CHLOROBENZENE.FLD";
            arrFluids[39, 1] = "CYCLOBUTENE.FLD";
            arrFluids[40, 1] = "CYCLOHEX.FLD";
            arrFluids[41, 1] = "CYCLOPEN.FLD";
            arrFluids[42, 1] = "CYCLOPRO.FLD";
            arrFluids[43, 1] = "D2.FLD";
            arrFluids[44, 1] = "D2O.FLD";
            arrFluids[45, 1] = "D4.FLD";
            arrFluids[46, 1] = "D5.FLD";
            arrFluids[47, 1] = "D6.FLD";
            arrFluids[48, 1] = "DEE.FLD";
            arrFluids[49, 1] = "22DIMETHYLBUTANE.FLD";
            arrFluids[50, 1] = "23DIMETHYLBUTANE.FLD";
            arrFluids[51, 1] = "DMC.FLD";
            arrFluids[52, 1] = "DME.FLD";
            arrFluids[53, 1] = "ETHANOL.FLD";
            arrFluids[54, 1] = "EBENZENE.FLD";
            arrFluids[55, 1] = "ETHYLENEOXIDE.FLD";
            arrFluids[56, 1] = "FLUORINE.FLD";
            arrFluids[57, 1] = "H2S.FLD";
            arrFluids[58, 1] = "HCL.FLD";
            arrFluids[59, 1] = "KRYPTON.FLD";
            arrFluids[60, 1] = "MD2M.FLD";
            arrFluids[61, 1] = "MD3M.FLD";
            arrFluids[62, 1] = "MD4M.FLD";
            arrFluids[63, 1] = "MDM.FLD";
            arrFluids[64, 1] = "METHANOL.FLD";
            arrFluids[65, 1] = "C1CC6.FLD";
            arrFluids[66, 1] = "MLINOLEA.FLD";
            arrFluids[67, 1] = "MLINOLEN.FLD";
            arrFluids[68, 1] = "MM.FLD";
            arrFluids[69, 1] = "MOLEATE.FLD";
            arrFluids[70, 1] = "MPALMITA.FLD";
            arrFluids[71, 1] = "3METHYLPENTANE.FLD";
            arrFluids[72, 1] = "MSTEARAT.FLD";
            arrFluids[73, 1] = "MXYLENE.FLD";
            arrFluids[74, 1] = "N2O.FLD";
            arrFluids[75, 1] = "NEON.FLD";
            arrFluids[76, 1] = "NEOPENTN.FLD";
            arrFluids[77, 1] = "NF3.FLD";
            arrFluids[78, 1] = "NOVEC649.FLD";
            arrFluids[79, 1] = "ORTHOHYD.FLD";
            arrFluids[80, 1] = "OXYLENE.FLD";
            arrFluids[81, 1] = "PARAHYD.FLD";
            arrFluids[82, 1] = "1PENTENE.FLD";
            arrFluids[83, 1] = "C4F10.FLD";
            arrFluids[84, 1] = "C5F12.FLD";
            arrFluids[85, 1] = "C6F14.FLD";
            arrFluids[86, 1] = "C3CC6.FLD";
            arrFluids[87, 1] = "PROPADIENE.FLD";
            arrFluids[88, 1] = "PROPYNE.FLD";
            arrFluids[89, 1] = "PROPYLENEOXIDE.FLD";
            arrFluids[90, 1] = "PXYLENE.FLD";
            arrFluids[91, 1] = "R11.FLD";
            arrFluids[92, 1] = "R1123.FLD";
            arrFluids[93, 1] = "R113.FLD";
            arrFluids[94, 1] = "R114.FLD";
            arrFluids[95, 1] = "R115.FLD";
            arrFluids[96, 1] = "R116.FLD";
            arrFluids[97, 1] = "R12.FLD";
            arrFluids[98, 1] = "R1216.FLD";
            arrFluids[99, 1] = "R1224YDZ.FLD";
            arrFluids[100, 1] = "R123.FLD";
            arrFluids[101, 1] = "R1233ZDE.FLD";
            arrFluids[102, 1] = "R1234YF.FLD";
            arrFluids[103, 1] = "R1234ZEE.FLD";
            arrFluids[104, 1] = "R1234ZEZ.FLD";
            arrFluids[105, 1] = "R124.FLD";
            arrFluids[106, 1] = "R1243ZF.FLD";
            arrFluids[107, 1] = "R125.FLD";
            arrFluids[108, 1] = "R13.FLD";
            arrFluids[109, 1] = "R1336MZZZ.FLD";
            arrFluids[110, 1] = "R134A.FLD";
            arrFluids[111, 1] = "R14.FLD";
            arrFluids[112, 1] = "R141B.FLD";
            arrFluids[113, 1] = "R142B.FLD";
            arrFluids[114, 1] = "R143A.FLD";
            arrFluids[115, 1] = "R150.FLD";
            arrFluids[116, 1] = "R152A.FLD";
            arrFluids[117, 1] = "R161.FLD";
            arrFluids[118, 1] = "R21.FLD";
            arrFluids[119, 1] = "R218.FLD";
            arrFluids[120, 1] = "R22.FLD";
            arrFluids[121, 1] = "R227EA.FLD";
            arrFluids[122, 1] = "R23.FLD";
            arrFluids[123, 1] = "R236EA.FLD";
            arrFluids[124, 1] = "R236FA.FLD";
            arrFluids[125, 1] = "R245CA.FLD";
            arrFluids[126, 1] = "R245FA.FLD";
            arrFluids[127, 1] = "R32.FLD";
            arrFluids[128, 1] = "R365MFC.FLD";
            arrFluids[129, 1] = "R40.FLD";
            // These four rows point to ".PPF" files where every other row points to a ".FLD" file.
            arrFluids[130, 1] = "R404A.PPF";
            arrFluids[131, 1] = "R407C.PPF";
            arrFluids[132, 1] = "R41.FLD";
            arrFluids[133, 1] = "R410A.PPF";
            arrFluids[134, 1] = "R507A.PPF";
            arrFluids[135, 1] = "RC318.FLD";
            arrFluids[136, 1] = "RE143A.FLD";
            arrFluids[137, 1] = "RE245CB2.FLD";
            arrFluids[138, 1] = "RE245FA2.FLD";
            arrFluids[139, 1] = "RE347MCC.FLD";
            arrFluids[140, 1] = "SF6.FLD";
            arrFluids[141, 1] = "SO2.FLD";
            arrFluids[142, 1] = "T2BUTENE.FLD";
            arrFluids[143, 1] = "CF3I.FLD";
            arrFluids[144, 1] = "TOLUENE.FLD";
            arrFluids[145, 1] = "VINYLCHLORIDE.FLD";
            arrFluids[146, 1] = "13BUTADIENE.FLD";
            arrFluids[147, 1] = "WATER.FLD";
            arrFluids[148, 1] = "XENON.FLD";
            
            // The loop adds group headers before rows 0, 8 and 30, with a blank item ahead of the
            // second and third header: rows 0–7 fall under "--Common Gases--", 8–29 under
            // "--Hydrocarbons--" and 30–148 under "--Other Gases--". The list gets 149 fluid items
            // plus 3 headers and 2 blanks, 154 in all, so list positions differ from row numbers;
            // row 8 (Methane), for example, sits at position 11.
            for (int t = 0; t < 149; t++)
            {
                if (t == 0)
                {
                    this.fluids.Items.Add("--Common Gases--");
                }
                else if (t == 8)
                {
                    this.fluids.Items.Add("");
                    this.fluids.Items.Add("--Hydrocarbons--");
                }
                else if (t == 30)
                {
                    this.fluids.Items.Add("");
                    this.fluids.Items.Add("--Other Gases--");
                }
                // Split('(')[0] keeps the trailing space, so "Argon (Ar)" gives the item text
                // "Argon "; [1] gives "Ar)" and Replace strips the bracket, leaving "Ar". A name
                // with no "(" would make [1] throw IndexOutOfRangeException.
                this.fluids.Items.Add(arrFluids[t, 0].Split('(')[0]);
                // Items[Count - 1] is the item just added, since Add appends at the end; header
                // and blank items get no subitems at all.
                this.fluids.Items[this.fluids.Items.Count - 1].SubItems.Add(arrFluids[t, 0].Split('(')[1].Replace(")", ""));
                // The third column shows table column 1 as it is, so row 0 shows the whole
                // "|"-joined string with folder paths.
                this.fluids.Items[this.fluids.Items.Count - 1].SubItems.Add(arrFluids[t, 1]);
                
            }
            // Called last, once every fluid row is in the list.
            localList();
        }

        /// <summary>
        /// Each form gets its own CaliLibrary here, and its own refprop in thisProp, both created
        /// before the constructor body runs.
        /// </summary>
        private CaliLibrary cLib = new CaliLibrary();
        /// <summary>
        /// iFluid, iTotal, Index, inProg, iTool and iTick start at zero and cals starts empty; this
        /// constructor changes none of them.
        /// </summary>
        private int iFluid                                          = 0;
        private double iTotal                                       = 0;
        private int Index                                           = 0;
        private int inProg                                          = 0;
        /// <summary>
        /// gasData has GasComp.fieldCount entries, each null until assigned.
        /// </summary>
        private string[] gasData                                    = new string[GasComp.fieldCount];
        private int iTool                                           = 0;
        private string cals                                         = "";
        private int iTick                                           = 0;

        /// <summary>
        /// Three integers, all 0 when the form is created.
        /// </summary>
        private int[] iVers                                         = new int[3];

        /// <summary>
        /// Null only until the constructor stores the meter it is given.
        /// </summary>
        private I640RS232.Meter mt                                  = null; 
        public int iMix                                             = 0;
        /// <summary>
        /// Four entries, the same count as the slots 0–3 queried with Flsc above; all start at 0.
        /// </summary>
        private double[] FS                                         = new double[4];
        private refprop thisProp                                    = new refprop();
        /// <summary>
        /// Built with backslashes from the executable's folder, unlike the "/"-separated gas folder
        /// path; in this constructor it is put only in front of the second and third file names of
        /// row 0.
        /// </summary>
        private string refStart                                     = Application.StartupPath + "\\Fluids\\";
        private string Chars                                        = "NPQRSTUVWXYZabcdefghjkm0123456789ABCDEFGHJKLMnpqrstuvwxyz";

    }
}
