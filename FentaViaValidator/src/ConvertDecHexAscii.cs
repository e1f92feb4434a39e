/*
 * Decodes hex-digit strings into text at two hex digits per character, for four values: a sensor
 * serial number from six pieces, a tag from five, flow units from three and totalizer units from
 * two. Each public method decodes its pieces in argument order and stores each decoded piece in a
 * private field. It then joins them into one public string field that callers read after the call.
 * The methods share no fields, so they can be called in any order or repeated, and each call
 * overwrites only its own fields.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Deployment;
using System.Deployment.Application;
using Microsoft.VisualBasic;
using FentaVia;

namespace FentaVia.Validator
{
public class ConvertDecHexAscii
{
        /// <summary>
        /// Per-piece results of the serial conversion, overwritten on each call and read only to
        /// build SensorSerialAsciiStr.
        /// </summary>
        private string serialAsciiStr1;
        private string serialAsciiStr2;
        private string serialAsciiStr3;
        private string serialAsciiStr4;
        private string serialAscStrii5;
        private string serialAscStrii6;
        /// <summary>
        /// Set only when ConvertSerialNoHexToString reaches its end. If a piece fails to decode,
        /// the call throws first and this keeps its previous value, while pieces decoded earlier in
        /// that call are already stored.
        /// </summary>
        public string SensorSerialAsciiStr;

        /// <summary>
        /// Per-piece results of the tag conversion, read only to build TagAsciiStr.
        /// </summary>
        private string TagAsciiStr1;
        private string TagAsciiStr2;
        private string TagAsciiStr3;
        private string TagAsciiStr4;
        private string TagAsciiStr5;
        /// <summary>
        /// Set only when ConvertTagHexToString completes without throwing.
        /// </summary>
        public string TagAsciiStr;

        /// <summary>
        /// Per-piece results of the flow units conversion, read only to build FlowUnitsAsciiStr.
        /// </summary>
        private string FlowUnitsAsciiStr1;
        private string FlowUnitsAsciiStr2;
        private string FlowUnitsAsciiStr3;
        public string FlowUnitsAsciiStr;

        /// <summary>
        /// Per-piece results of the totalizer units conversion, read only to build
        /// FlowTotalizerUnitsAsciiStr.
        /// </summary>
        private string FlowTotalizerUnitsAsciiStr1;
        private string FlowTotalizerUnitsAsciiStr2;
        public string FlowTotalizerUnitsAsciiStr;

        /// <summary>
        /// Each loop reads the first two characters as a base-16 number, turns it into the char
        /// with that code and drops the pair from the front until the piece is empty. For "4142",
        /// 0x41 = 65 gives 'A' and 0x42 = 66 gives 'B', so the piece becomes "AB". An empty piece
        /// yields "". A null piece throws NullReferenceException, an odd length throws
        /// ArgumentOutOfRangeException at the lone last digit, and a non-hex pair throws
        /// FormatException.
        /// </summary>
        public void ConvertSerialNoHexToString(string HexValue1, string HexValue2, string HexValue3, string HexValue4, string HexValue5, string HexValue6)
        {
            string _serialAsciiStr1 = "";
            while (HexValue1.Length > 0)
            {
                // Two hex digits give 0 to 255, so every char is in that range. Nothing is
                // trimmed, so a "00" pair stays in the result as a '\0' char.
                _serialAsciiStr1 += Convert.ToChar(Convert.ToUInt32(HexValue1.Substring(0, 2), 16)).ToString();
                // Dropping two characters per pass ends the loop exactly at empty when the length
                // is even.
                HexValue1 = HexValue1.Substring(2, HexValue1.Length -2);
            }
            serialAsciiStr1 = _serialAsciiStr1;

            string _serialAsciiStr2 = "";
            while (HexValue2.Length > 0)
            {
                _serialAsciiStr2 += Convert.ToChar(Convert.ToUInt32(HexValue2.Substring(0, 2), 16)).ToString();
                HexValue2 = HexValue2.Substring(2, HexValue2.Length - 2);
            }
            serialAsciiStr2 = _serialAsciiStr2;

            string _serialAsciiStr3 = "";
            while (HexValue3.Length > 0)
            {
                _serialAsciiStr3 += Convert.ToChar(Convert.ToUInt32(HexValue3.Substring(0, 2), 16)).ToString();
                HexValue3 = HexValue3.Substring(2, HexValue3.Length - 2);
            }
            serialAsciiStr3 = _serialAsciiStr3;

            string _serialAsciiStr4 = "";
            while (HexValue4.Length > 0)
            {
                _serialAsciiStr4 += Convert.ToChar(Convert.ToUInt32(HexValue4.Substring(0, 2), 16)).ToString();
                HexValue4 = HexValue4.Substring(2, HexValue4.Length - 2);
            }
            serialAsciiStr4 = _serialAsciiStr4;

            string _serialAscStrii5 = "";
            while (HexValue5.Length > 0)
            {
                _serialAscStrii5 += Convert.ToChar(Convert.ToUInt32(HexValue5.Substring(0, 2), 16)).ToString();
                HexValue5 = HexValue5.Substring(2, HexValue5.Length - 2);
            }
            serialAscStrii5 = _serialAscStrii5;

            string _serialAscStrii6 = "";
            while (HexValue6.Length > 0)
            {
                _serialAscStrii6 += Convert.ToChar(Convert.ToUInt32(HexValue6.Substring(0, 2), 16)).ToString();
                HexValue6 = HexValue6.Substring(2, HexValue6.Length - 2);
            }
            serialAscStrii6 = _serialAscStrii6;

            // Pieces are joined in argument order with no separator, so the serial text is the six
            // decoded pieces end to end.
            SensorSerialAsciiStr = serialAsciiStr1 + serialAsciiStr2 + serialAsciiStr3 + serialAsciiStr4 + serialAscStrii5 + serialAscStrii6;
        }

        /// <summary>
        /// Decodes each of five pieces with the same two-digits-per-char loop and the same failure
        /// cases as the serial conversion.
        /// </summary>
        public void ConvertTagHexToString(string HexValue1, string HexValue2, string HexValue3, string HexValue4, string HexValue5)
        {
            string _TagAsciiStr1 = "";
            while (HexValue1.Length > 0)
            {
                _TagAsciiStr1 += Convert.ToChar(Convert.ToUInt32(HexValue1.Substring(0, 2), 16)).ToString();
                HexValue1 = HexValue1.Substring(2, HexValue1.Length - 2);
            }
            TagAsciiStr1 = _TagAsciiStr1;

            string _TagAsciiStr2 = "";
            while (HexValue2.Length > 0)
            {
                _TagAsciiStr2 += Convert.ToChar(Convert.ToUInt32(HexValue2.Substring(0, 2), 16)).ToString();
                HexValue2 = HexValue2.Substring(2, HexValue2.Length - 2);
            }
            TagAsciiStr2 = _TagAsciiStr2;

            string _TagAsciiStr3 = "";
            while (HexValue3.Length > 0)
            {
                _TagAsciiStr3 += Convert.ToChar(Convert.ToUInt32(HexValue3.Substring(0, 2), 16)).ToString();
                HexValue3 = HexValue3.Substring(2, HexValue3.Length - 2);
            }
            TagAsciiStr3 = _TagAsciiStr3;

            string _TagAsciiStr4 = "";
            while (HexValue4.Length > 0)
            {
                _TagAsciiStr4 += Convert.ToChar(Convert.ToUInt32(HexValue4.Substring(0, 2), 16)).ToString();
                HexValue4 = HexValue4.Substring(2, HexValue4.Length - 2);
            }
            TagAsciiStr4 = _TagAsciiStr4;

            string _TagAsciiStr5 = "";
            while (HexValue5.Length > 0)
            {
                _TagAsciiStr5 += Convert.ToChar(Convert.ToUInt32(HexValue5.Substring(0, 2), 16)).ToString();
                HexValue5 = HexValue5.Substring(2, HexValue5.Length - 2);
            }
            TagAsciiStr5 = _TagAsciiStr5;

            // Joined in argument order with no separator.
            TagAsciiStr = TagAsciiStr1 + TagAsciiStr2 + TagAsciiStr3 + TagAsciiStr4 + TagAsciiStr5;
        }

        /// <summary>
        /// Same per-piece decoding over three pieces.
        /// </summary>
        public void ConvertFlowUnitsHexToString(string HexValue1, string HexValue2, string HexValue3)
        {
            string _FlowUnitsAsciiStr1 = "";
            while (HexValue1.Length > 0)
            {
                _FlowUnitsAsciiStr1 += Convert.ToChar(Convert.ToUInt32(HexValue1.Substring(0, 2), 16)).ToString();
                HexValue1 = HexValue1.Substring(2, HexValue1.Length - 2);
            }
            FlowUnitsAsciiStr1 = _FlowUnitsAsciiStr1;

            string _FlowUnitsAsciiStr2 = "";
            while (HexValue2.Length > 0)
            {
                _FlowUnitsAsciiStr2 += Convert.ToChar(Convert.ToUInt32(HexValue2.Substring(0, 2), 16)).ToString();
                HexValue2 = HexValue2.Substring(2, HexValue2.Length - 2);
            }
            FlowUnitsAsciiStr2 = _FlowUnitsAsciiStr2;

            string _FlowUnitsAsciiStr3 = "";
            while (HexValue3.Length > 0)
            {
                _FlowUnitsAsciiStr3 += Convert.ToChar(Convert.ToUInt32(HexValue3.Substring(0, 2), 16)).ToString();
                HexValue3 = HexValue3.Substring(2, HexValue3.Length - 2);
            }
            FlowUnitsAsciiStr3 = _FlowUnitsAsciiStr3;

            // Joined in argument order with no separator; a piece that decodes to "" adds nothing.
            FlowUnitsAsciiStr = FlowUnitsAsciiStr1 + FlowUnitsAsciiStr2 + FlowUnitsAsciiStr3;
        }

        /// <summary>
        /// Same per-piece decoding over two pieces.
        /// </summary>
        public void ConvertFlowTotalizerUnitsHexToString(string HexValue1, string HexValue2)
        {
            string _FlowTotalizerUnitsAsciiStr1 = "";
            while (HexValue1.Length > 0)
            {
                _FlowTotalizerUnitsAsciiStr1 += Convert.ToChar(Convert.ToUInt32(HexValue1.Substring(0, 2), 16)).ToString();
                HexValue1 = HexValue1.Substring(2, HexValue1.Length - 2);
            }
            FlowTotalizerUnitsAsciiStr1 = _FlowTotalizerUnitsAsciiStr1;

            string _FlowTotalizerUnitsAsciiStr2 = "";
            while (HexValue2.Length > 0)
            {
                _FlowTotalizerUnitsAsciiStr2 += Convert.ToChar(Convert.ToUInt32(HexValue2.Substring(0, 2), 16)).ToString();
                HexValue2 = HexValue2.Substring(2, HexValue2.Length - 2);
            }
            FlowTotalizerUnitsAsciiStr2 = _FlowTotalizerUnitsAsciiStr2;

            // Joined in argument order with no separator.
            FlowTotalizerUnitsAsciiStr = FlowTotalizerUnitsAsciiStr1 + FlowTotalizerUnitsAsciiStr2;
        }
}
}
