/*
 * Holds static values shared through the MainMenu class: an alarm mode starting at -1, a private
 * meter reference starting null, and integer and string settings that other forms can read or
 * change.
 */
using System.Windows.Forms;
using I640RS232;
using static I640RS232.RS232;
using CalibrationLibrary;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

using System.IO.Ports;
using FentaVia.EventSupport;
using Newtonsoft.Json;
using CallaLor;

using System.Runtime.Serialization.Json;

namespace FentaVia.Validator
{
    public partial class MainMenu
    {
        public static int currentAlarmMode = -1;
        private static Meter mt = null;
        public static int iUser = 1, iTimer = 0; public static string iAxial = "1"; public static int qFlag = 1;
        public static string thisKey = "PHRASE_KEY_PLACEHOLDER";
    }
}
