// TEMPORARY placeholders so the program compiles while issue3 is written; delete this file when its classes exist.
using System; using System.Windows.Forms;
namespace FentaVia.Validator {
public class Progress : System.Windows.Forms.Form { public Progress(int a, string b){} public void Increment(){} public int getVal(){return 0;} public int getMax(){return 0;} public void SetMax(int a){} public void SetVal(int a){} }
public class Loading : System.Windows.Forms.Form { public Loading(int a){} }
public class Update3 : System.Windows.Forms.Form {} public class PressureError : System.Windows.Forms.Form { public PressureError(MainMenu m){} }
public class Port : System.Windows.Forms.Form { public Port(MainMenu m){} }
}
namespace FentaVia.Validator { public partial class MainMenu {
    private void FlowUserFullScaleTB_TextChanged(object sender, System.EventArgs e) { }
    private void HordAlarmModeTextBox_TextChanged(object sender, System.EventArgs e) { }
    private void LowAlarmUnitsTB_TextChanged(object sender, System.EventArgs e) { }
    private void HiAlarmUnitsTB_TextChanged(object sender, System.EventArgs e) { }
    private void timerforSerialPort_Tick(object sender, System.EventArgs e) { }
    private void statusBar1_PanelClick(object sender, System.Windows.Forms.StatusBarPanelClickEventArgs e) { }
    private void progressBar1_Click(object sender, System.EventArgs e) { }
    private void AlarmBlinkertimerBlack_Tick(object sender, System.EventArgs e) { }
    private void AlarmBlinkertimerRed_Tick(object sender, System.EventArgs e) { }
    private void pictureBox1_Click(object sender, System.EventArgs e) { }
    private void PressureUnitHiLBL_TextChanged(object sender, System.EventArgs e) { }
    private void PressureUnitLoLBL_TextChanged(object sender, System.EventArgs e) { }
    private void Flowtimer_Tick(object sender, System.EventArgs e) { }
    private void timer1_Tick(object sender, System.EventArgs e) { }
    private void Pass_TextChanged(object sender, System.EventArgs e) { }
    private void MainMenu_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) { }
    private void MainMenu_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) { }
    private void MainMenu_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) { }
    private void MainMenu_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs e) { }
    private void VersionTextBox_TextChanged(object sender, System.EventArgs e) { }
    private void MeterTuneSpanBTN_Click(object sender, System.EventArgs e) { }
    private void MeterTuneSpanBTN_MouseLeave(object sender, System.EventArgs e) { }
    private void MeterTuneSpanBTN_MouseHover(object sender, System.EventArgs e) { }
    private void ValidationBTN_Click(object sender, System.EventArgs e) { }
    private void ValidationBTN_MouseLeave(object sender, System.EventArgs e) { }
    private void ValidationBTN_MouseHover(object sender, System.EventArgs e) { }
    private void PipeSizeButton_EnabledChanged(object sender, System.EventArgs e) { }
    private void FunctionSelectorCB_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e) { }
    private void FunctionSelectorCB_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) { }
    private void CalFunctionSelectorCB_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e) { }
    private void CalFunctionSelectorCB_SelectedIndexChanged(object sender, System.EventArgs e) { }
    private void AlarmStatusLBL_TextChanged(object sender, System.EventArgs e) { }
    private void AlarmStatusLBL_Click(object sender, System.EventArgs e) { }
    private void FlowTatalizerLBL_TextChanged(object sender, System.EventArgs e) { }
    private void FlowLabel_TextChanged(object sender, System.EventArgs e) { }
    private void FlowLabel_Click(object sender, System.EventArgs e) { }
    private void label24_Click(object sender, System.EventArgs e) { }
    private void serialComboBox_SelectionChangeCommitted(object sender, System.EventArgs e) { }
    private void pendingSerialTB_TextChanged(object sender, System.EventArgs e) { }
    private void HordTotalizerTotal_TextChanged(object sender, System.EventArgs e) { }
    private void basicFlowTempTextBox_TextChanged(object sender, System.EventArgs e) { }
    private void PressureUnitLBL_TextChanged(object sender, System.EventArgs e) { }
    private void basicTempTextBox_TextChanged(object sender, System.EventArgs e) { }
    private void basicFlowFlowTextBox_TextChanged(object sender, System.EventArgs e) { }
    private void CaliPointsTextBox_TextChanged(object sender, System.EventArgs e) { }
    private void PipeUnitLBL_TextChanged(object sender, System.EventArgs e) { }
    private void AlarmsAnyActive(){} private void LoadAir(){}
} }
namespace FentaVia.Properties { internal class Resources { internal static System.Drawing.Bitmap arrow, arrow2, qmix_header_new, dial_a_gas2, dial_a_pipe2, flow_totalizer21, meter_tune2, new_sip_main4; } }
