/*
 * Hover handlers show tool5 (flow and temperature controls) or tool6 (pressure controls), but only
 * while iTool is 1 and that form is not already visible, so repeated hover events do not call Show
 * again. Tick handlers advance the readProg, tool7 and tool9 progress forms and close each one at
 * a set count. The remaining members check numeric strings, write a DAC reset to the meter, and
 * stop timerFlow before the form's components are disposed.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace FentaVia.Validator
{
    public partial class MeterDiagnostics : Form
    {
        private void basicFlowT2TextBox_MouseHover(object sender, EventArgs e)
        {
            if (!tool5.Visible && iTool == 1)
            {
                tool5.Show();
            }
        }
        private void basicFlowT3TextBox_MouseHover(object sender, EventArgs e)
        {
            if (!tool5.Visible && iTool == 1)
            {
                
                tool5.Show();
            }
        }
        private void ValidateTempBTN_MouseHover(object sender, EventArgs e)
        {
            if (!tool5.Visible && iTool == 1)
            {               
                tool5.Show();
            }
        }
        
        private void PressureValidateBTN_MouseHover(object sender, EventArgs e)
        {
            if (!tool6.Visible && iTool == 1)
            {
                tool6.Show();
            }
        }

        private void PressureBarAmbientTB_MouseHover(object sender, EventArgs e)
        {
            if (!tool6.Visible && iTool == 1)
            {
                tool6.Show();
            }
        }
       
        private void basicPressureTextBox_MouseHover(object sender, EventArgs e)
        {
            if (!tool6.Visible && iTool == 1)
            {
                tool6.Show();
            }
        }
       
        private void panel4_MouseHover(object sender, EventArgs e)
        {
            if (!tool6.Visible && iTool == 1)
            {
                tool6.Show();
            }
        }

        private void IncreaseProgressBar(object sender, EventArgs e)
        {
            readProg.Increment();
            // Reaching the maximum reported by readProg ends the run: timerStatusBar is stopped as
            // well as the form closed.
            if (readProg.getVal() == readProg.getMax())
            {
                timerStatusBar.Stop();
                readProg.Close();

            }
        }

        private void IncreaseValBar(object sender, EventArgs e)
        {
             
            tool7.Increment();
            // tool7 closes after its value reaches 1200, and tool9 below after 600; neither
            // handler stops a timer.
            if (tool7.getVal() == 1200)
            {
                tool7.Close();
            }
        }

        private void IncreaseValBar2(object sender, EventArgs e)
        {
            tool9.Increment();
            if (tool9.getVal() == 600)
            {            
                tool9.Close();
            }
        }
        
        private void timerStatusBar_Tick(object sender, EventArgs e)
        {
        }
        private bool isStrFloat(string str)
        {
            Match m;
            // Accepts only digits with an optional single dot that must be followed by at least
            // one digit: "12.5", ".5" and "7" match, but "5.", "-1" and "1e3" do not.
            m = Regex.Match(str, @"^(\d)*(\.)?(\d)+$", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                return true;
            }
            else return false;
        }
        public void resetTemp()
        {
            // this will reset the DAC channels so the temperature will be the default.
            mt.WriteMeter("Util", ";Dacs;V;0");
        }
        
        public static bool IsNumber(string value)
        {
            double Result;
            // Uses the current culture and allows signs, exponents and thousands separators, so
            // "1e3" or "-4" pass here although isStrFloat rejects them; decimal is tried only when
            // double parsing fails.
            if (double.TryParse(value, out Result))
                return true;
            else
            {
                 decimal decRes;
           
                if (decimal.TryParse(value, out decRes))
                    return true;
                else
                    return false;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Disabling timerFlow before the base disposal stops its Tick from running while the
            // form is being torn down.
            timerFlow.Enabled = false;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
