namespace FentaVia.Validator
{
    /// <summary>
    /// ToolImage9's window for the temperature sensor test: the 20-minute wait of
    /// MeterDiagnostics.ValidateTempBTN_Click, counted down by timerStopTemp. Cancel, FormClosing
    /// and FormClosed behave as in ToolImage9 (iCancel, iParent, resetTemp, parent re-enabled).
    /// </summary>
    public class ToolImage7 : ToolImage9
    {
        public ToolImage7(MeterDiagnostics parent) : base(parent)
        {
            // Back to the designer's Maximum of 1200: at one step per second that is 1200 / 60 =
            // 20 minutes, matching the "20:00" start text and IncreaseValBar's check for 1200.
            progressBar1.Maximum = 1200;
            timerStopTempLBL.Text = "20:00";
            Name = "ToolImage7";
            Text = "Temperature Sensor Test";
        }
    }
}
