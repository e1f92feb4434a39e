using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Resources;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Timers;

namespace FentaVia.Validator
{
    public partial class MainMenu : Form
    {

        #region Variables

        /// <summary>
        /// Designer-built layout: texts, sizes and positions come from the form's resource file via
        /// ApplyResources, so edits belong there, not in this method.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainMenu));
            this.panel5 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.CaliDateTextBox = new System.Windows.Forms.TextBox();
            this.manufacturedDateTB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SerialNumberTextBox = new System.Windows.Forms.TextBox();
            this.VersionTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pcaRevisionTB = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.totalBTN = new System.Windows.Forms.Button();
            this.qMixBTN = new System.Windows.Forms.Button();
            this.qThermBTN = new System.Windows.Forms.Button();
            this.MeterTuneSpanBTN = new System.Windows.Forms.Button();
            this.ValidationBTN = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.QuitMainFormBT = new System.Windows.Forms.Button();
            this.UnitsButton = new System.Windows.Forms.Button();
            this.PipeSizeButton = new System.Windows.Forms.Button();
            this.AlarmSetUpButton = new System.Windows.Forms.Button();
            this.FunctionSelectorCB = new System.Windows.Forms.ComboBox();
            this.qmixCB = new System.Windows.Forms.ComboBox();
            this.CalFunctionSelectorCB = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.AlarmStatusLBL = new System.Windows.Forms.Label();
            this.ActiveAlarmsLBL = new System.Windows.Forms.Label();
            this.ActiveAlarmLBL = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.PressAndUnitsLBL = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.TempandUnitsLBL = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.GasUnitsLBL = new System.Windows.Forms.Label();
            this.FlowPanel = new System.Windows.Forms.Panel();
            this.FlowTatalizerLBL = new System.Windows.Forms.Label();
            this.FlowLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PipeIDlbl = new System.Windows.Forms.Label();
            this.FlowFullScalesLBL = new System.Windows.Forms.Label();
            this.GraphBTN = new System.Windows.Forms.Button();
            this.serialComboBox = new System.Windows.Forms.ComboBox();
            this.SerialPortLabelName = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.pendingSerialTB = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.basicFlowTextBox = new System.Windows.Forms.TextBox();
            this.HordTotalizerTotal = new System.Windows.Forms.TextBox();
            this.TotalizerUnitTB = new System.Windows.Forms.TextBox();
            this.basicFlowTempTextBox = new System.Windows.Forms.TextBox();
            this.PressureUnitLBL = new System.Windows.Forms.Label();
            this.PressureRuntimeTB = new System.Windows.Forms.TextBox();
            this.basicTempTextBox = new System.Windows.Forms.TextBox();
            this.basicFlowFlowTextBox = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.FunctionSelectInfoTB = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CaliPointsTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.FactoryFsTBActualTextBox = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.PipeUnitLBL = new System.Windows.Forms.Label();
            this.GasNameTextBox = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.PipeRoughnessUnitsTB = new System.Windows.Forms.TextBox();
            this.HordPipeDiameterTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.FactoryFsLable = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.PressureMathUnitLBL = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.pressurePTB = new System.Windows.Forms.TextBox();
            this.Temp20mAtextbox = new System.Windows.Forms.TextBox();
            this.Temp4mAtextbox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.HordOutDacTempLow = new System.Windows.Forms.TextBox();
            this.HordOutDacTempHigh = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.ZeroCutTB = new System.Windows.Forms.TextBox();
            this.FlowUnitsOutputTB = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.FlowUserFullScaleTB = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ZeroCutoffTB = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.AlarmActiveLBL = new System.Windows.Forms.Label();
            this.HordAlarmModeTextBox = new System.Windows.Forms.TextBox();
            this.LowAlarmUnitsTB = new System.Windows.Forms.TextBox();
            this.HiAlarmUnitsTB = new System.Windows.Forms.TextBox();
            this.HordAlarmActiveTextBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.hordAlarmStatusTB = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.FlowLowAlarmTB = new System.Windows.Forms.TextBox();
            this.FlowHighAlarmTB = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.HordPipeDiamUnitsCB = new System.Windows.Forms.ComboBox();
            this.HordPipeDiamUnitsIndexTextBox = new System.Windows.Forms.TextBox();
            this.MainMenuTimer = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.hordActiveAlarmCB = new System.Windows.Forms.ComboBox();
            this.TimerSerialPortBlink = new System.Windows.Forms.Timer(this.components);
            this.timerStatusBar = new System.Windows.Forms.Timer(this.components);
            this.timerforSerialPort = new System.Windows.Forms.Timer(this.components);
            this.DiagnosticCodetimer = new System.Windows.Forms.Timer(this.components);
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.AlarmBlinkertimerBlack = new System.Windows.Forms.Timer(this.components);
            this.AlarmBlinkertimerRed = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.DigitalOutputsTB = new System.Windows.Forms.TextBox();
            this.DigitalOutputsCB = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.PressureUnitHiLBL = new System.Windows.Forms.Label();
            this.PressureUnitLoLBL = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.HordOutDacPressureHigh = new System.Windows.Forms.TextBox();
            this.HordOutDacPressureLow = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.HordUserGasUnitCB = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.HordUserGasUnitIndexTextBox = new System.Windows.Forms.TextBox();
            this.FlowUnitsLabel = new System.Windows.Forms.Label();
            this.Flowtimer = new System.Windows.Forms.Timer(this.components);
            this.label1111 = new System.Windows.Forms.Label();
            this.pressureXDCRFullscaleTB = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Pass = new System.Windows.Forms.TextBox();
            this.worker = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel7.SuspendLayout();
            this.FlowPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel10.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.Control;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.label23);
            this.panel5.Controls.Add(this.CaliDateTextBox);
            this.panel5.Controls.Add(this.manufacturedDateTB);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.SerialNumberTextBox);
            this.panel5.Controls.Add(this.VersionTextBox);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.pcaRevisionTB);
            this.panel5.Controls.Add(this.label4);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.SystemColors.AppWorkspace;
            resources.ApplyResources(this.label23, "label23");
            this.label23.ForeColor = System.Drawing.SystemColors.Window;
            this.label23.Name = "label23";
            // 
            // CaliDateTextBox
            // 
            this.CaliDateTextBox.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.CaliDateTextBox, "CaliDateTextBox");
            this.CaliDateTextBox.Name = "CaliDateTextBox";
            this.CaliDateTextBox.ReadOnly = true;
            this.CaliDateTextBox.TabStop = false;
            // 
            // manufacturedDateTB
            // 
            this.manufacturedDateTB.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.manufacturedDateTB, "manufacturedDateTB");
            this.manufacturedDateTB.Name = "manufacturedDateTB";
            this.manufacturedDateTB.ReadOnly = true;
            this.manufacturedDateTB.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // SerialNumberTextBox
            // 
            this.SerialNumberTextBox.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.SerialNumberTextBox, "SerialNumberTextBox");
            this.SerialNumberTextBox.Name = "SerialNumberTextBox";
            this.SerialNumberTextBox.ReadOnly = true;
            this.SerialNumberTextBox.TabStop = false;
            // 
            // VersionTextBox
            // 
            this.VersionTextBox.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.VersionTextBox, "VersionTextBox");
            this.VersionTextBox.Name = "VersionTextBox";
            this.VersionTextBox.ReadOnly = true;
            this.VersionTextBox.TabStop = false;
            this.VersionTextBox.TextChanged += new System.EventHandler(this.VersionTextBox_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // pcaRevisionTB
            // 
            this.pcaRevisionTB.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.pcaRevisionTB, "pcaRevisionTB");
            this.pcaRevisionTB.Name = "pcaRevisionTB";
            this.pcaRevisionTB.ReadOnly = true;
            this.pcaRevisionTB.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.totalBTN);
            this.panel4.Controls.Add(this.qMixBTN);
            this.panel4.Controls.Add(this.qThermBTN);
            this.panel4.Controls.Add(this.MeterTuneSpanBTN);
            this.panel4.Controls.Add(this.ValidationBTN);
            this.panel4.Controls.Add(this.label33);
            this.panel4.Controls.Add(this.QuitMainFormBT);
            this.panel4.Controls.Add(this.UnitsButton);
            this.panel4.Controls.Add(this.PipeSizeButton);
            this.panel4.Controls.Add(this.AlarmSetUpButton);
            this.panel4.Controls.Add(this.FunctionSelectorCB);
            this.panel4.Controls.Add(this.qmixCB);
            this.panel4.Controls.Add(this.CalFunctionSelectorCB);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // totalBTN
            // 
            this.totalBTN.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.totalBTN, "totalBTN");
            this.totalBTN.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.totalBTN.Name = "totalBTN";
            this.totalBTN.TabStop = false;
            this.totalBTN.UseVisualStyleBackColor = true;
            this.totalBTN.Click += new System.EventHandler(this.totalBTN_Click);
            this.totalBTN.MouseLeave += new System.EventHandler(this.totalBTN_MouseLeave);
            this.totalBTN.MouseHover += new System.EventHandler(this.totalBTN_MouseHover);
            // 
            // qMixBTN
            // 
            this.qMixBTN.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.qMixBTN, "qMixBTN");
            this.qMixBTN.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.qMixBTN.Name = "qMixBTN";
            this.qMixBTN.TabStop = false;
            this.qMixBTN.UseVisualStyleBackColor = true;
            this.qMixBTN.Click += new System.EventHandler(this.qMixBTN_Click);
            this.qMixBTN.MouseLeave += new System.EventHandler(this.qMixBTN_MouseLeave);
            this.qMixBTN.MouseHover += new System.EventHandler(this.qMixBTN_MouseHover);
            // 
            // qThermBTN
            // 
            this.qThermBTN.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.qThermBTN, "qThermBTN");
            this.qThermBTN.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.qThermBTN.Name = "qThermBTN";
            this.qThermBTN.TabStop = false;
            this.qThermBTN.UseVisualStyleBackColor = true;
            this.qThermBTN.Click += new System.EventHandler(this.qThermBTN_Click);
            this.qThermBTN.MouseLeave += new System.EventHandler(this.qThermBTN_MouseLeave);
            this.qThermBTN.MouseHover += new System.EventHandler(this.qThermBTN_MouseHover);
            // 
            // MeterTuneSpanBTN
            // 
            this.MeterTuneSpanBTN.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.MeterTuneSpanBTN, "MeterTuneSpanBTN");
            this.MeterTuneSpanBTN.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.MeterTuneSpanBTN.Name = "MeterTuneSpanBTN";
            this.MeterTuneSpanBTN.TabStop = false;
            this.MeterTuneSpanBTN.UseVisualStyleBackColor = true;
            this.MeterTuneSpanBTN.Click += new System.EventHandler(this.MeterTuneSpanBTN_Click);
            this.MeterTuneSpanBTN.MouseLeave += new System.EventHandler(this.MeterTuneSpanBTN_MouseLeave);
            this.MeterTuneSpanBTN.MouseHover += new System.EventHandler(this.MeterTuneSpanBTN_MouseHover);
            // 
            // ValidationBTN
            // 
            this.ValidationBTN.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.ValidationBTN, "ValidationBTN");
            this.ValidationBTN.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.ValidationBTN.Name = "ValidationBTN";
            this.ValidationBTN.TabStop = false;
            this.ValidationBTN.UseVisualStyleBackColor = true;
            this.ValidationBTN.Click += new System.EventHandler(this.ValidationBTN_Click);
            this.ValidationBTN.MouseLeave += new System.EventHandler(this.ValidationBTN_MouseLeave);
            this.ValidationBTN.MouseHover += new System.EventHandler(this.ValidationBTN_MouseHover);
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.SystemColors.AppWorkspace;
            resources.ApplyResources(this.label33, "label33");
            this.label33.ForeColor = System.Drawing.SystemColors.Window;
            this.label33.Name = "label33";
            // 
            // QuitMainFormBT
            // 
            this.QuitMainFormBT.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.QuitMainFormBT, "QuitMainFormBT");
            this.QuitMainFormBT.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.QuitMainFormBT.Name = "QuitMainFormBT";
            this.QuitMainFormBT.TabStop = false;
            this.QuitMainFormBT.UseVisualStyleBackColor = true;
            this.QuitMainFormBT.Click += new System.EventHandler(this.QuitMainFormBT_Click);
            // 
            // UnitsButton
            // 
            this.UnitsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.UnitsButton, "UnitsButton");
            this.UnitsButton.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.UnitsButton.Name = "UnitsButton";
            this.UnitsButton.TabStop = false;
            this.UnitsButton.UseVisualStyleBackColor = true;
            this.UnitsButton.Click += new System.EventHandler(this.UnitsButton_Click);
            this.UnitsButton.MouseLeave += new System.EventHandler(this.UnitsButton_MouseLeave);
            this.UnitsButton.MouseHover += new System.EventHandler(this.UnitsButton_MouseHover);
            // 
            // PipeSizeButton
            // 
            this.PipeSizeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.PipeSizeButton, "PipeSizeButton");
            this.PipeSizeButton.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.PipeSizeButton.Name = "PipeSizeButton";
            this.PipeSizeButton.TabStop = false;
            this.PipeSizeButton.UseVisualStyleBackColor = true;
            this.PipeSizeButton.EnabledChanged += new System.EventHandler(this.PipeSizeButton_EnabledChanged);
            this.PipeSizeButton.Click += new System.EventHandler(this.PipeSizeButton_Click);
            this.PipeSizeButton.MouseLeave += new System.EventHandler(this.PipeSizeButton_MouseLeave);
            this.PipeSizeButton.MouseHover += new System.EventHandler(this.PipeSizeButton_MouseHover);
            // 
            // AlarmSetUpButton
            // 
            this.AlarmSetUpButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.AlarmSetUpButton, "AlarmSetUpButton");
            this.AlarmSetUpButton.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.AlarmSetUpButton.Name = "AlarmSetUpButton";
            this.AlarmSetUpButton.TabStop = false;
            this.AlarmSetUpButton.UseVisualStyleBackColor = true;
            this.AlarmSetUpButton.Click += new System.EventHandler(this.AlarmSetUpButton_Click);
            this.AlarmSetUpButton.MouseLeave += new System.EventHandler(this.AlarmSetUpButton_MouseLeave);
            this.AlarmSetUpButton.MouseHover += new System.EventHandler(this.AlarmSetUpButton_MouseHover);
            // 
            // FunctionSelectorCB
            // 
            this.FunctionSelectorCB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            resources.ApplyResources(this.FunctionSelectorCB, "FunctionSelectorCB");
            this.FunctionSelectorCB.FormattingEnabled = true;
            this.FunctionSelectorCB.Items.AddRange(new object[] {
            resources.GetString("FunctionSelectorCB.Items"),
            resources.GetString("FunctionSelectorCB.Items1"),
            resources.GetString("FunctionSelectorCB.Items2"),
            resources.GetString("FunctionSelectorCB.Items3"),
            resources.GetString("FunctionSelectorCB.Items4"),
            resources.GetString("FunctionSelectorCB.Items5"),
            resources.GetString("FunctionSelectorCB.Items6"),
            resources.GetString("FunctionSelectorCB.Items7"),
            resources.GetString("FunctionSelectorCB.Items8"),
            resources.GetString("FunctionSelectorCB.Items9"),
            resources.GetString("FunctionSelectorCB.Items10"),
            resources.GetString("FunctionSelectorCB.Items11"),
            resources.GetString("FunctionSelectorCB.Items12"),
            resources.GetString("FunctionSelectorCB.Items13"),
            resources.GetString("FunctionSelectorCB.Items14"),
            resources.GetString("FunctionSelectorCB.Items15"),
            resources.GetString("FunctionSelectorCB.Items16")});
            this.FunctionSelectorCB.Name = "FunctionSelectorCB";
            this.FunctionSelectorCB.TabStop = false;
            this.FunctionSelectorCB.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.FunctionSelectorCB_DrawItem);
            this.FunctionSelectorCB.SelectedIndexChanged += new System.EventHandler(this.FunctionSelectorCB_SelectedIndexChanged);
            this.FunctionSelectorCB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FunctionSelectorCB_KeyPress);
            // 
            // qmixCB
            // 
            resources.ApplyResources(this.qmixCB, "qmixCB");
            this.qmixCB.FormattingEnabled = true;
            this.qmixCB.Items.AddRange(new object[] {
            resources.GetString("qmixCB.Items")});
            this.qmixCB.Name = "qmixCB";
            this.qmixCB.SelectionChangeCommitted += new System.EventHandler(this.qmixCB_SelectionChangeCommitted);
            // 
            // CalFunctionSelectorCB
            // 
            this.CalFunctionSelectorCB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            resources.ApplyResources(this.CalFunctionSelectorCB, "CalFunctionSelectorCB");
            this.CalFunctionSelectorCB.FormattingEnabled = true;
            this.CalFunctionSelectorCB.Items.AddRange(new object[] {
            resources.GetString("CalFunctionSelectorCB.Items"),
            resources.GetString("CalFunctionSelectorCB.Items1"),
            resources.GetString("CalFunctionSelectorCB.Items2"),
            resources.GetString("CalFunctionSelectorCB.Items3"),
            resources.GetString("CalFunctionSelectorCB.Items4"),
            resources.GetString("CalFunctionSelectorCB.Items5"),
            resources.GetString("CalFunctionSelectorCB.Items6"),
            resources.GetString("CalFunctionSelectorCB.Items7"),
            resources.GetString("CalFunctionSelectorCB.Items8"),
            resources.GetString("CalFunctionSelectorCB.Items9"),
            resources.GetString("CalFunctionSelectorCB.Items10"),
            resources.GetString("CalFunctionSelectorCB.Items11"),
            resources.GetString("CalFunctionSelectorCB.Items12"),
            resources.GetString("CalFunctionSelectorCB.Items13"),
            resources.GetString("CalFunctionSelectorCB.Items14"),
            resources.GetString("CalFunctionSelectorCB.Items15"),
            resources.GetString("CalFunctionSelectorCB.Items16"),
            resources.GetString("CalFunctionSelectorCB.Items17"),
            resources.GetString("CalFunctionSelectorCB.Items18"),
            resources.GetString("CalFunctionSelectorCB.Items19"),
            resources.GetString("CalFunctionSelectorCB.Items20"),
            resources.GetString("CalFunctionSelectorCB.Items21"),
            resources.GetString("CalFunctionSelectorCB.Items22"),
            resources.GetString("CalFunctionSelectorCB.Items23")});
            this.CalFunctionSelectorCB.Name = "CalFunctionSelectorCB";
            this.CalFunctionSelectorCB.TabStop = false;
            this.CalFunctionSelectorCB.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CalFunctionSelectorCB_DrawItem);
            this.CalFunctionSelectorCB.SelectedIndexChanged += new System.EventHandler(this.CalFunctionSelectorCB_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.panel1);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.SystemColors.AppWorkspace;
            resources.ApplyResources(this.label22, "label22");
            this.label22.ForeColor = System.Drawing.SystemColors.Window;
            this.label22.Name = "label22";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.panel9);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.FlowPanel);
            this.panel1.Controls.Add(this.panel2);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.AlarmStatusLBL);
            this.panel8.Controls.Add(this.ActiveAlarmsLBL);
            this.panel8.Controls.Add(this.ActiveAlarmLBL);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // AlarmStatusLBL
            // 
            resources.ApplyResources(this.AlarmStatusLBL, "AlarmStatusLBL");
            this.AlarmStatusLBL.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.AlarmStatusLBL.Name = "AlarmStatusLBL";
            this.AlarmStatusLBL.TextChanged += new System.EventHandler(this.AlarmStatusLBL_TextChanged);
            this.AlarmStatusLBL.Click += new System.EventHandler(this.AlarmStatusLBL_Click);
            // 
            // ActiveAlarmsLBL
            // 
            this.ActiveAlarmsLBL.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            resources.ApplyResources(this.ActiveAlarmsLBL, "ActiveAlarmsLBL");
            this.ActiveAlarmsLBL.Name = "ActiveAlarmsLBL";
            // 
            // ActiveAlarmLBL
            // 
            this.ActiveAlarmLBL.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            resources.ApplyResources(this.ActiveAlarmLBL, "ActiveAlarmLBL");
            this.ActiveAlarmLBL.Name = "ActiveAlarmLBL";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.label34);
            this.panel9.Controls.Add(this.PressAndUnitsLBL);
            this.panel9.Controls.Add(this.label35);
            this.panel9.Controls.Add(this.TempandUnitsLBL);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // PressAndUnitsLBL
            // 
            this.PressAndUnitsLBL.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            resources.ApplyResources(this.PressAndUnitsLBL, "PressAndUnitsLBL");
            this.PressAndUnitsLBL.Name = "PressAndUnitsLBL";
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // TempandUnitsLBL
            // 
            this.TempandUnitsLBL.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            resources.ApplyResources(this.TempandUnitsLBL, "TempandUnitsLBL");
            this.TempandUnitsLBL.Name = "TempandUnitsLBL";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.GasUnitsLBL);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // GasUnitsLBL
            // 
            this.GasUnitsLBL.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            resources.ApplyResources(this.GasUnitsLBL, "GasUnitsLBL");
            this.GasUnitsLBL.Name = "GasUnitsLBL";
            this.GasUnitsLBL.Tag = "";
            // 
            // FlowPanel
            // 
            this.FlowPanel.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.FlowPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FlowPanel.Controls.Add(this.FlowTatalizerLBL);
            this.FlowPanel.Controls.Add(this.FlowLabel);
            resources.ApplyResources(this.FlowPanel, "FlowPanel");
            this.FlowPanel.Name = "FlowPanel";
            // 
            // FlowTatalizerLBL
            // 
            this.FlowTatalizerLBL.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            resources.ApplyResources(this.FlowTatalizerLBL, "FlowTatalizerLBL");
            this.FlowTatalizerLBL.Name = "FlowTatalizerLBL";
            this.FlowTatalizerLBL.TextChanged += new System.EventHandler(this.FlowTatalizerLBL_TextChanged);
            // 
            // FlowLabel
            // 
            this.FlowLabel.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            resources.ApplyResources(this.FlowLabel, "FlowLabel");
            this.FlowLabel.Name = "FlowLabel";
            this.FlowLabel.TextChanged += new System.EventHandler(this.FlowLabel_TextChanged);
            this.FlowLabel.Click += new System.EventHandler(this.FlowLabel_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.PipeIDlbl);
            this.panel2.Controls.Add(this.FlowFullScalesLBL);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // PipeIDlbl
            // 
            this.PipeIDlbl.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            resources.ApplyResources(this.PipeIDlbl, "PipeIDlbl");
            this.PipeIDlbl.Name = "PipeIDlbl";
            // 
            // FlowFullScalesLBL
            // 
            this.FlowFullScalesLBL.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            resources.ApplyResources(this.FlowFullScalesLBL, "FlowFullScalesLBL");
            this.FlowFullScalesLBL.Name = "FlowFullScalesLBL";
            this.FlowFullScalesLBL.Click += new System.EventHandler(this.label24_Click);
            // 
            // GraphBTN
            // 
            this.GraphBTN.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.GraphBTN, "GraphBTN");
            this.GraphBTN.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.GraphBTN.Name = "GraphBTN";
            this.GraphBTN.TabStop = false;
            this.GraphBTN.UseVisualStyleBackColor = true;
            this.GraphBTN.Click += new System.EventHandler(this.GraphBTN_Click);
            this.GraphBTN.MouseLeave += new System.EventHandler(this.GraphBTN_MouseLeave);
            this.GraphBTN.MouseHover += new System.EventHandler(this.GraphBTN_MouseHover);
            // 
            // serialComboBox
            // 
            this.serialComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.serialComboBox, "serialComboBox");
            this.serialComboBox.FormattingEnabled = true;
            this.serialComboBox.Name = "serialComboBox";
            this.serialComboBox.TabStop = false;
            this.serialComboBox.SelectedIndexChanged += new System.EventHandler(this.serialComboBox_SelectedIndexChanged);
            this.serialComboBox.SelectionChangeCommitted += new System.EventHandler(this.serialComboBox_SelectionChangeCommitted);
            this.serialComboBox.MouseHover += new System.EventHandler(this.serialComboBox_MouseHover);
            // 
            // SerialPortLabelName
            // 
            resources.ApplyResources(this.SerialPortLabelName, "SerialPortLabelName");
            this.SerialPortLabelName.Name = "SerialPortLabelName";
            this.SerialPortLabelName.Click += new System.EventHandler(this.SerialPortLabelName_Click);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // pendingSerialTB
            // 
            resources.ApplyResources(this.pendingSerialTB, "pendingSerialTB");
            this.pendingSerialTB.Name = "pendingSerialTB";
            this.pendingSerialTB.TabStop = false;
            this.pendingSerialTB.TextChanged += new System.EventHandler(this.pendingSerialTB_TextChanged);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.basicFlowTextBox);
            this.panel6.Controls.Add(this.HordTotalizerTotal);
            this.panel6.Controls.Add(this.TotalizerUnitTB);
            this.panel6.Controls.Add(this.basicFlowTempTextBox);
            this.panel6.Controls.Add(this.PressureUnitLBL);
            this.panel6.Controls.Add(this.PressureRuntimeTB);
            this.panel6.Controls.Add(this.basicTempTextBox);
            this.panel6.Controls.Add(this.basicFlowFlowTextBox);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // basicFlowTextBox
            // 
            this.basicFlowTextBox.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.basicFlowTextBox, "basicFlowTextBox");
            this.basicFlowTextBox.Name = "basicFlowTextBox";
            this.basicFlowTextBox.ReadOnly = true;
            this.basicFlowTextBox.TabStop = false;
            this.basicFlowTextBox.TextChanged += new System.EventHandler(this.basicFlowTextBox_TextChanged);
            // 
            // HordTotalizerTotal
            // 
            this.HordTotalizerTotal.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.HordTotalizerTotal, "HordTotalizerTotal");
            this.HordTotalizerTotal.Name = "HordTotalizerTotal";
            this.HordTotalizerTotal.ReadOnly = true;
            this.HordTotalizerTotal.TabStop = false;
            this.HordTotalizerTotal.TextChanged += new System.EventHandler(this.HordTotalizerTotal_TextChanged);
            // 
            // TotalizerUnitTB
            // 
            this.TotalizerUnitTB.BackColor = System.Drawing.SystemColors.Control;
            this.TotalizerUnitTB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TotalizerUnitTB.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.TotalizerUnitTB, "TotalizerUnitTB");
            this.TotalizerUnitTB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TotalizerUnitTB.Name = "TotalizerUnitTB";
            this.TotalizerUnitTB.ReadOnly = true;
            this.TotalizerUnitTB.TabStop = false;
            this.TotalizerUnitTB.TextChanged += new System.EventHandler(this.TotalizerUnitTB_TextChanged);
            // 
            // basicFlowTempTextBox
            // 
            this.basicFlowTempTextBox.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.basicFlowTempTextBox, "basicFlowTempTextBox");
            this.basicFlowTempTextBox.Name = "basicFlowTempTextBox";
            this.basicFlowTempTextBox.ReadOnly = true;
            this.basicFlowTempTextBox.TabStop = false;
            this.basicFlowTempTextBox.TextChanged += new System.EventHandler(this.basicFlowTempTextBox_TextChanged);
            // 
            // PressureUnitLBL
            // 
            resources.ApplyResources(this.PressureUnitLBL, "PressureUnitLBL");
            this.PressureUnitLBL.Name = "PressureUnitLBL";
            this.PressureUnitLBL.TextChanged += new System.EventHandler(this.PressureUnitLBL_TextChanged);
            // 
            // PressureRuntimeTB
            // 
            this.PressureRuntimeTB.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.PressureRuntimeTB, "PressureRuntimeTB");
            this.PressureRuntimeTB.Name = "PressureRuntimeTB";
            this.PressureRuntimeTB.ReadOnly = true;
            this.PressureRuntimeTB.TabStop = false;
            this.PressureRuntimeTB.TextChanged += new System.EventHandler(this.PressureRuntimeTB_TextChanged);
            // 
            // basicTempTextBox
            // 
            this.basicTempTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.basicTempTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.basicTempTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.basicTempTextBox, "basicTempTextBox");
            this.basicTempTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.basicTempTextBox.Name = "basicTempTextBox";
            this.basicTempTextBox.ReadOnly = true;
            this.basicTempTextBox.TabStop = false;
            this.basicTempTextBox.TextChanged += new System.EventHandler(this.basicTempTextBox_TextChanged);
            // 
            // basicFlowFlowTextBox
            // 
            this.basicFlowFlowTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.basicFlowFlowTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.basicFlowFlowTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.basicFlowFlowTextBox, "basicFlowFlowTextBox");
            this.basicFlowFlowTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.basicFlowFlowTextBox.Name = "basicFlowFlowTextBox";
            this.basicFlowFlowTextBox.ReadOnly = true;
            this.basicFlowFlowTextBox.TabStop = false;
            this.basicFlowFlowTextBox.TextChanged += new System.EventHandler(this.basicFlowFlowTextBox_TextChanged);
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // FunctionSelectInfoTB
            // 
            this.FunctionSelectInfoTB.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.FunctionSelectInfoTB, "FunctionSelectInfoTB");
            this.FunctionSelectInfoTB.Name = "FunctionSelectInfoTB";
            this.FunctionSelectInfoTB.ReadOnly = true;
            this.FunctionSelectInfoTB.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CaliPointsTextBox);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.FactoryFsTBActualTextBox);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.PipeUnitLBL);
            this.groupBox1.Controls.Add(this.GasNameTextBox);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.PipeRoughnessUnitsTB);
            this.groupBox1.Controls.Add(this.HordPipeDiameterTextBox);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.FactoryFsLable);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // CaliPointsTextBox
            // 
            resources.ApplyResources(this.CaliPointsTextBox, "CaliPointsTextBox");
            this.CaliPointsTextBox.Name = "CaliPointsTextBox";
            this.CaliPointsTextBox.TextChanged += new System.EventHandler(this.CaliPointsTextBox_TextChanged);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.SystemColors.AppWorkspace;
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.SystemColors.Window;
            this.label11.Name = "label11";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // FactoryFsTBActualTextBox
            // 
            this.FactoryFsTBActualTextBox.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.FactoryFsTBActualTextBox, "FactoryFsTBActualTextBox");
            this.FactoryFsTBActualTextBox.Name = "FactoryFsTBActualTextBox";
            this.FactoryFsTBActualTextBox.ReadOnly = true;
            this.FactoryFsTBActualTextBox.TabStop = false;
            this.FactoryFsTBActualTextBox.TextChanged += new System.EventHandler(this.FactoryFsTBActualTextBox_TextChanged);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // PipeUnitLBL
            // 
            resources.ApplyResources(this.PipeUnitLBL, "PipeUnitLBL");
            this.PipeUnitLBL.Name = "PipeUnitLBL";
            this.PipeUnitLBL.TextChanged += new System.EventHandler(this.PipeUnitLBL_TextChanged);
            // 
            // GasNameTextBox
            // 
            this.GasNameTextBox.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.GasNameTextBox, "GasNameTextBox");
            this.GasNameTextBox.Name = "GasNameTextBox";
            this.GasNameTextBox.ReadOnly = true;
            this.GasNameTextBox.TabStop = false;
            this.GasNameTextBox.TextChanged += new System.EventHandler(this.GasNameTextBox_TextChanged);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // PipeRoughnessUnitsTB
            // 
            this.PipeRoughnessUnitsTB.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.PipeRoughnessUnitsTB, "PipeRoughnessUnitsTB");
            this.PipeRoughnessUnitsTB.Name = "PipeRoughnessUnitsTB";
            this.PipeRoughnessUnitsTB.ReadOnly = true;
            this.PipeRoughnessUnitsTB.TabStop = false;
            // 
            // HordPipeDiameterTextBox
            // 
            this.HordPipeDiameterTextBox.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.HordPipeDiameterTextBox, "HordPipeDiameterTextBox");
            this.HordPipeDiameterTextBox.Name = "HordPipeDiameterTextBox";
            this.HordPipeDiameterTextBox.ReadOnly = true;
            this.HordPipeDiameterTextBox.TabStop = false;
            this.HordPipeDiameterTextBox.TextChanged += new System.EventHandler(this.HordPipeDiameterTextBox_TextChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // FactoryFsLable
            // 
            resources.ApplyResources(this.FactoryFsLable, "FactoryFsLable");
            this.FactoryFsLable.Name = "FactoryFsLable";
            this.FactoryFsLable.TextChanged += new System.EventHandler(this.FactoryFsLable_TextChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox4.Controls.Add(this.PressureMathUnitLBL);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.pressurePTB);
            this.groupBox4.Controls.Add(this.Temp20mAtextbox);
            this.groupBox4.Controls.Add(this.Temp4mAtextbox);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.HordOutDacTempLow);
            this.groupBox4.Controls.Add(this.HordOutDacTempHigh);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.ZeroCutTB);
            this.groupBox4.Controls.Add(this.FlowUnitsOutputTB);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.FlowUserFullScaleTB);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.ZeroCutoffTB);
            this.groupBox4.Controls.Add(this.label13);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // PressureMathUnitLBL
            // 
            resources.ApplyResources(this.PressureMathUnitLBL, "PressureMathUnitLBL");
            this.PressureMathUnitLBL.Name = "PressureMathUnitLBL";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // pressurePTB
            // 
            this.pressurePTB.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.pressurePTB, "pressurePTB");
            this.pressurePTB.Name = "pressurePTB";
            this.pressurePTB.ReadOnly = true;
            this.pressurePTB.TabStop = false;
            this.pressurePTB.TextChanged += new System.EventHandler(this.pressurePTB_TextChanged);
            // 
            // Temp20mAtextbox
            // 
            this.Temp20mAtextbox.BackColor = System.Drawing.SystemColors.Control;
            this.Temp20mAtextbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Temp20mAtextbox.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.Temp20mAtextbox, "Temp20mAtextbox");
            this.Temp20mAtextbox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Temp20mAtextbox.Name = "Temp20mAtextbox";
            this.Temp20mAtextbox.ReadOnly = true;
            this.Temp20mAtextbox.TabStop = false;
            this.Temp20mAtextbox.TextChanged += new System.EventHandler(this.Temp20mAtextbox_TextChanged);
            // 
            // Temp4mAtextbox
            // 
            this.Temp4mAtextbox.BackColor = System.Drawing.SystemColors.Control;
            this.Temp4mAtextbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Temp4mAtextbox.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.Temp4mAtextbox, "Temp4mAtextbox");
            this.Temp4mAtextbox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Temp4mAtextbox.Name = "Temp4mAtextbox";
            this.Temp4mAtextbox.ReadOnly = true;
            this.Temp4mAtextbox.TabStop = false;
            this.Temp4mAtextbox.TextChanged += new System.EventHandler(this.Temp4mAtextbox_TextChanged);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // HordOutDacTempLow
            // 
            this.HordOutDacTempLow.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.HordOutDacTempLow, "HordOutDacTempLow");
            this.HordOutDacTempLow.Name = "HordOutDacTempLow";
            this.HordOutDacTempLow.ReadOnly = true;
            this.HordOutDacTempLow.TabStop = false;
            // 
            // HordOutDacTempHigh
            // 
            this.HordOutDacTempHigh.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.HordOutDacTempHigh, "HordOutDacTempHigh");
            this.HordOutDacTempHigh.Name = "HordOutDacTempHigh";
            this.HordOutDacTempHigh.ReadOnly = true;
            this.HordOutDacTempHigh.TabStop = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // ZeroCutTB
            // 
            this.ZeroCutTB.BackColor = System.Drawing.SystemColors.Control;
            this.ZeroCutTB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ZeroCutTB.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.ZeroCutTB, "ZeroCutTB");
            this.ZeroCutTB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ZeroCutTB.Name = "ZeroCutTB";
            this.ZeroCutTB.ReadOnly = true;
            this.ZeroCutTB.TabStop = false;
            this.ZeroCutTB.TextChanged += new System.EventHandler(this.ZeroCutTB_TextChanged);
            // 
            // FlowUnitsOutputTB
            // 
            this.FlowUnitsOutputTB.BackColor = System.Drawing.SystemColors.Control;
            this.FlowUnitsOutputTB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FlowUnitsOutputTB.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.FlowUnitsOutputTB, "FlowUnitsOutputTB");
            this.FlowUnitsOutputTB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FlowUnitsOutputTB.Name = "FlowUnitsOutputTB";
            this.FlowUnitsOutputTB.ReadOnly = true;
            this.FlowUnitsOutputTB.TabStop = false;
            this.FlowUnitsOutputTB.TextChanged += new System.EventHandler(this.FlowUnitsOutputTB_TextChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // FlowUserFullScaleTB
            // 
            this.FlowUserFullScaleTB.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.FlowUserFullScaleTB, "FlowUserFullScaleTB");
            this.FlowUserFullScaleTB.Name = "FlowUserFullScaleTB";
            this.FlowUserFullScaleTB.ReadOnly = true;
            this.FlowUserFullScaleTB.TabStop = false;
            this.FlowUserFullScaleTB.TextChanged += new System.EventHandler(this.FlowUserFullScaleTB_TextChanged);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.SystemColors.AppWorkspace;
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.SystemColors.Window;
            this.label12.Name = "label12";
            // 
            // ZeroCutoffTB
            // 
            this.ZeroCutoffTB.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ZeroCutoffTB, "ZeroCutoffTB");
            this.ZeroCutoffTB.Name = "ZeroCutoffTB";
            this.ZeroCutoffTB.ReadOnly = true;
            this.ZeroCutoffTB.TabStop = false;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.AlarmActiveLBL);
            this.groupBox3.Controls.Add(this.HordAlarmModeTextBox);
            this.groupBox3.Controls.Add(this.LowAlarmUnitsTB);
            this.groupBox3.Controls.Add(this.HiAlarmUnitsTB);
            this.groupBox3.Controls.Add(this.HordAlarmActiveTextBox);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.hordAlarmStatusTB);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.FlowLowAlarmTB);
            this.groupBox3.Controls.Add(this.FlowHighAlarmTB);
            this.groupBox3.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // AlarmActiveLBL
            // 
            resources.ApplyResources(this.AlarmActiveLBL, "AlarmActiveLBL");
            this.AlarmActiveLBL.Name = "AlarmActiveLBL";
            // 
            // HordAlarmModeTextBox
            // 
            this.HordAlarmModeTextBox.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.HordAlarmModeTextBox, "HordAlarmModeTextBox");
            this.HordAlarmModeTextBox.Name = "HordAlarmModeTextBox";
            this.HordAlarmModeTextBox.ReadOnly = true;
            this.HordAlarmModeTextBox.TabStop = false;
            this.HordAlarmModeTextBox.TextChanged += new System.EventHandler(this.HordAlarmModeTextBox_TextChanged);
            // 
            // LowAlarmUnitsTB
            // 
            this.LowAlarmUnitsTB.BackColor = System.Drawing.SystemColors.ControlLight;
            this.LowAlarmUnitsTB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LowAlarmUnitsTB.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.LowAlarmUnitsTB, "LowAlarmUnitsTB");
            this.LowAlarmUnitsTB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LowAlarmUnitsTB.Name = "LowAlarmUnitsTB";
            this.LowAlarmUnitsTB.ReadOnly = true;
            this.LowAlarmUnitsTB.TabStop = false;
            this.LowAlarmUnitsTB.TextChanged += new System.EventHandler(this.LowAlarmUnitsTB_TextChanged);
            // 
            // HiAlarmUnitsTB
            // 
            this.HiAlarmUnitsTB.BackColor = System.Drawing.SystemColors.ControlLight;
            this.HiAlarmUnitsTB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HiAlarmUnitsTB.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.HiAlarmUnitsTB, "HiAlarmUnitsTB");
            this.HiAlarmUnitsTB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.HiAlarmUnitsTB.Name = "HiAlarmUnitsTB";
            this.HiAlarmUnitsTB.ReadOnly = true;
            this.HiAlarmUnitsTB.TabStop = false;
            this.HiAlarmUnitsTB.TextChanged += new System.EventHandler(this.HiAlarmUnitsTB_TextChanged);
            // 
            // HordAlarmActiveTextBox
            // 
            this.HordAlarmActiveTextBox.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.HordAlarmActiveTextBox, "HordAlarmActiveTextBox");
            this.HordAlarmActiveTextBox.Name = "HordAlarmActiveTextBox";
            this.HordAlarmActiveTextBox.ReadOnly = true;
            this.HordAlarmActiveTextBox.TabStop = false;
            this.HordAlarmActiveTextBox.TextChanged += new System.EventHandler(this.HordAlarmActiveTextBox_TextChanged);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // hordAlarmStatusTB
            // 
            this.hordAlarmStatusTB.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.hordAlarmStatusTB, "hordAlarmStatusTB");
            this.hordAlarmStatusTB.Name = "hordAlarmStatusTB";
            this.hordAlarmStatusTB.ReadOnly = true;
            this.hordAlarmStatusTB.TabStop = false;
            this.hordAlarmStatusTB.TextChanged += new System.EventHandler(this.hordAlarmStatusTB_TextChanged);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // FlowLowAlarmTB
            // 
            this.FlowLowAlarmTB.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.FlowLowAlarmTB, "FlowLowAlarmTB");
            this.FlowLowAlarmTB.Name = "FlowLowAlarmTB";
            this.FlowLowAlarmTB.ReadOnly = true;
            this.FlowLowAlarmTB.TabStop = false;
            this.FlowLowAlarmTB.TextChanged += new System.EventHandler(this.FlowLowAlarmTB_TextChanged);
            // 
            // FlowHighAlarmTB
            // 
            this.FlowHighAlarmTB.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.FlowHighAlarmTB, "FlowHighAlarmTB");
            this.FlowHighAlarmTB.Name = "FlowHighAlarmTB";
            this.FlowHighAlarmTB.ReadOnly = true;
            this.FlowHighAlarmTB.TabStop = false;
            this.FlowHighAlarmTB.TextChanged += new System.EventHandler(this.FlowHighAlarmTB_TextChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Name = "label1";
            // 
            // HordPipeDiamUnitsCB
            // 
            this.HordPipeDiamUnitsCB.FormattingEnabled = true;
            this.HordPipeDiamUnitsCB.Items.AddRange(new object[] {
            resources.GetString("HordPipeDiamUnitsCB.Items"),
            resources.GetString("HordPipeDiamUnitsCB.Items1"),
            resources.GetString("HordPipeDiamUnitsCB.Items2"),
            resources.GetString("HordPipeDiamUnitsCB.Items3")});
            resources.ApplyResources(this.HordPipeDiamUnitsCB, "HordPipeDiamUnitsCB");
            this.HordPipeDiamUnitsCB.Name = "HordPipeDiamUnitsCB";
            this.HordPipeDiamUnitsCB.TabStop = false;
            this.HordPipeDiamUnitsCB.SelectedIndexChanged += new System.EventHandler(this.HordPipeDiamUnitsCB_SelectedIndexChanged_1);
            // 
            // HordPipeDiamUnitsIndexTextBox
            // 
            resources.ApplyResources(this.HordPipeDiamUnitsIndexTextBox, "HordPipeDiamUnitsIndexTextBox");
            this.HordPipeDiamUnitsIndexTextBox.Name = "HordPipeDiamUnitsIndexTextBox";
            this.HordPipeDiamUnitsIndexTextBox.TabStop = false;
            // 
            // MainMenuTimer
            // 
            this.MainMenuTimer.Interval = 2000;
            this.MainMenuTimer.Tick += new System.EventHandler(this.MainMenuTimer_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ButtonImageRed_139_25.jpg");
            this.imageList1.Images.SetKeyName(1, "ButtonImage_Green_139_25.jpg");
            // 
            // hordActiveAlarmCB
            // 
            this.hordActiveAlarmCB.FormattingEnabled = true;
            this.hordActiveAlarmCB.Items.AddRange(new object[] {
            resources.GetString("hordActiveAlarmCB.Items"),
            resources.GetString("hordActiveAlarmCB.Items1"),
            resources.GetString("hordActiveAlarmCB.Items2"),
            resources.GetString("hordActiveAlarmCB.Items3"),
            resources.GetString("hordActiveAlarmCB.Items4"),
            resources.GetString("hordActiveAlarmCB.Items5")});
            resources.ApplyResources(this.hordActiveAlarmCB, "hordActiveAlarmCB");
            this.hordActiveAlarmCB.Name = "hordActiveAlarmCB";
            this.hordActiveAlarmCB.TabStop = false;
            this.hordActiveAlarmCB.SelectedIndexChanged += new System.EventHandler(this.hordActiveAlarmCB_SelectedIndexChanged);
            // 
            // TimerSerialPortBlink
            // 
            this.TimerSerialPortBlink.Interval = 500;
            this.TimerSerialPortBlink.Tick += new System.EventHandler(this.TimerSerialPortBlink_Tick);
            // 
            // timerStatusBar
            // 
            this.timerStatusBar.Tick += new System.EventHandler(this.timerStatusBar_Tick);
            // 
            // timerforSerialPort
            // 
            this.timerforSerialPort.Tick += new System.EventHandler(this.timerforSerialPort_Tick);
            // 
            // DiagnosticCodetimer
            // 
            this.DiagnosticCodetimer.Tick += new System.EventHandler(this.DiagnosticCodetimer_Tick);
            // 
            // statusBar1
            // 
            resources.ApplyResources(this.statusBar1, "statusBar1");
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.PanelClick += new System.Windows.Forms.StatusBarPanelClickEventHandler(this.statusBar1_PanelClick);
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Click += new System.EventHandler(this.progressBar1_Click);
            // 
            // AlarmBlinkertimerBlack
            // 
            this.AlarmBlinkertimerBlack.Tick += new System.EventHandler(this.AlarmBlinkertimerBlack_Tick);
            // 
            // AlarmBlinkertimerRed
            // 
            this.AlarmBlinkertimerRed.Tick += new System.EventHandler(this.AlarmBlinkertimerRed_Tick);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList2, "imageList2");
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.SystemColors.Control;
            this.panel10.Controls.Add(this.label10);
            this.panel10.Controls.Add(this.panel4);
            this.panel10.Controls.Add(this.panel5);
            this.panel10.Controls.Add(this.panel3);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Maroon;
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.SystemColors.Window;
            this.label10.Name = "label10";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox5.Controls.Add(this.DigitalOutputsTB);
            this.groupBox5.Controls.Add(this.DigitalOutputsCB);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.PressureUnitHiLBL);
            this.groupBox5.Controls.Add(this.PressureUnitLoLBL);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.HordOutDacPressureHigh);
            this.groupBox5.Controls.Add(this.HordOutDacPressureLow);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.label16);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // DigitalOutputsTB
            // 
            this.DigitalOutputsTB.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.DigitalOutputsTB, "DigitalOutputsTB");
            this.DigitalOutputsTB.Name = "DigitalOutputsTB";
            this.DigitalOutputsTB.ReadOnly = true;
            this.DigitalOutputsTB.TabStop = false;
            // 
            // DigitalOutputsCB
            // 
            this.DigitalOutputsCB.BackColor = System.Drawing.SystemColors.Window;
            this.DigitalOutputsCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            resources.ApplyResources(this.DigitalOutputsCB, "DigitalOutputsCB");
            this.DigitalOutputsCB.ForeColor = System.Drawing.SystemColors.Window;
            this.DigitalOutputsCB.FormattingEnabled = true;
            this.DigitalOutputsCB.Items.AddRange(new object[] {
            resources.GetString("DigitalOutputsCB.Items"),
            resources.GetString("DigitalOutputsCB.Items1"),
            resources.GetString("DigitalOutputsCB.Items2"),
            resources.GetString("DigitalOutputsCB.Items3"),
            resources.GetString("DigitalOutputsCB.Items4"),
            resources.GetString("DigitalOutputsCB.Items5")});
            this.DigitalOutputsCB.Name = "DigitalOutputsCB";
            this.DigitalOutputsCB.TabStop = false;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.AppWorkspace;
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.SystemColors.Window;
            this.label7.Name = "label7";
            // 
            // PressureUnitHiLBL
            // 
            resources.ApplyResources(this.PressureUnitHiLBL, "PressureUnitHiLBL");
            this.PressureUnitHiLBL.Name = "PressureUnitHiLBL";
            this.PressureUnitHiLBL.TextChanged += new System.EventHandler(this.PressureUnitHiLBL_TextChanged);
            // 
            // PressureUnitLoLBL
            // 
            resources.ApplyResources(this.PressureUnitLoLBL, "PressureUnitLoLBL");
            this.PressureUnitLoLBL.Name = "PressureUnitLoLBL";
            this.PressureUnitLoLBL.TextChanged += new System.EventHandler(this.PressureUnitLoLBL_TextChanged);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // HordOutDacPressureHigh
            // 
            this.HordOutDacPressureHigh.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.HordOutDacPressureHigh, "HordOutDacPressureHigh");
            this.HordOutDacPressureHigh.Name = "HordOutDacPressureHigh";
            this.HordOutDacPressureHigh.ReadOnly = true;
            this.HordOutDacPressureHigh.TabStop = false;
            // 
            // HordOutDacPressureLow
            // 
            this.HordOutDacPressureLow.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.HordOutDacPressureLow, "HordOutDacPressureLow");
            this.HordOutDacPressureLow.Name = "HordOutDacPressureLow";
            this.HordOutDacPressureLow.ReadOnly = true;
            this.HordOutDacPressureLow.TabStop = false;
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.SystemColors.AppWorkspace;
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.SystemColors.Window;
            this.label16.Name = "label16";
            // 
            // HordUserGasUnitCB
            // 
            this.HordUserGasUnitCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HordUserGasUnitCB.FormattingEnabled = true;
            this.HordUserGasUnitCB.Items.AddRange(new object[] {
            resources.GetString("HordUserGasUnitCB.Items"),
            resources.GetString("HordUserGasUnitCB.Items1"),
            resources.GetString("HordUserGasUnitCB.Items2"),
            resources.GetString("HordUserGasUnitCB.Items3"),
            resources.GetString("HordUserGasUnitCB.Items4"),
            resources.GetString("HordUserGasUnitCB.Items5"),
            resources.GetString("HordUserGasUnitCB.Items6"),
            resources.GetString("HordUserGasUnitCB.Items7"),
            resources.GetString("HordUserGasUnitCB.Items8"),
            resources.GetString("HordUserGasUnitCB.Items9"),
            resources.GetString("HordUserGasUnitCB.Items10"),
            resources.GetString("HordUserGasUnitCB.Items11"),
            resources.GetString("HordUserGasUnitCB.Items12"),
            resources.GetString("HordUserGasUnitCB.Items13"),
            resources.GetString("HordUserGasUnitCB.Items14"),
            resources.GetString("HordUserGasUnitCB.Items15"),
            resources.GetString("HordUserGasUnitCB.Items16"),
            resources.GetString("HordUserGasUnitCB.Items17"),
            resources.GetString("HordUserGasUnitCB.Items18"),
            resources.GetString("HordUserGasUnitCB.Items19"),
            resources.GetString("HordUserGasUnitCB.Items20"),
            resources.GetString("HordUserGasUnitCB.Items21"),
            resources.GetString("HordUserGasUnitCB.Items22"),
            resources.GetString("HordUserGasUnitCB.Items23"),
            resources.GetString("HordUserGasUnitCB.Items24"),
            resources.GetString("HordUserGasUnitCB.Items25"),
            resources.GetString("HordUserGasUnitCB.Items26"),
            resources.GetString("HordUserGasUnitCB.Items27"),
            resources.GetString("HordUserGasUnitCB.Items28"),
            resources.GetString("HordUserGasUnitCB.Items29"),
            resources.GetString("HordUserGasUnitCB.Items30"),
            resources.GetString("HordUserGasUnitCB.Items31"),
            resources.GetString("HordUserGasUnitCB.Items32"),
            resources.GetString("HordUserGasUnitCB.Items33"),
            resources.GetString("HordUserGasUnitCB.Items34"),
            resources.GetString("HordUserGasUnitCB.Items35"),
            resources.GetString("HordUserGasUnitCB.Items36"),
            resources.GetString("HordUserGasUnitCB.Items37"),
            resources.GetString("HordUserGasUnitCB.Items38"),
            resources.GetString("HordUserGasUnitCB.Items39"),
            resources.GetString("HordUserGasUnitCB.Items40"),
            resources.GetString("HordUserGasUnitCB.Items41"),
            resources.GetString("HordUserGasUnitCB.Items42"),
            resources.GetString("HordUserGasUnitCB.Items43"),
            resources.GetString("HordUserGasUnitCB.Items44"),
            resources.GetString("HordUserGasUnitCB.Items45"),
            resources.GetString("HordUserGasUnitCB.Items46"),
            resources.GetString("HordUserGasUnitCB.Items47"),
            resources.GetString("HordUserGasUnitCB.Items48"),
            resources.GetString("HordUserGasUnitCB.Items49"),
            resources.GetString("HordUserGasUnitCB.Items50"),
            resources.GetString("HordUserGasUnitCB.Items51"),
            resources.GetString("HordUserGasUnitCB.Items52"),
            resources.GetString("HordUserGasUnitCB.Items53"),
            resources.GetString("HordUserGasUnitCB.Items54"),
            resources.GetString("HordUserGasUnitCB.Items55"),
            resources.GetString("HordUserGasUnitCB.Items56"),
            resources.GetString("HordUserGasUnitCB.Items57"),
            resources.GetString("HordUserGasUnitCB.Items58"),
            resources.GetString("HordUserGasUnitCB.Items59"),
            resources.GetString("HordUserGasUnitCB.Items60"),
            resources.GetString("HordUserGasUnitCB.Items61"),
            resources.GetString("HordUserGasUnitCB.Items62"),
            resources.GetString("HordUserGasUnitCB.Items63"),
            resources.GetString("HordUserGasUnitCB.Items64")});
            resources.ApplyResources(this.HordUserGasUnitCB, "HordUserGasUnitCB");
            this.HordUserGasUnitCB.Name = "HordUserGasUnitCB";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // HordUserGasUnitIndexTextBox
            // 
            resources.ApplyResources(this.HordUserGasUnitIndexTextBox, "HordUserGasUnitIndexTextBox");
            this.HordUserGasUnitIndexTextBox.Name = "HordUserGasUnitIndexTextBox";
            // 
            // FlowUnitsLabel
            // 
            resources.ApplyResources(this.FlowUnitsLabel, "FlowUnitsLabel");
            this.FlowUnitsLabel.Name = "FlowUnitsLabel";
            // 
            // Flowtimer
            // 
            this.Flowtimer.Tick += new System.EventHandler(this.Flowtimer_Tick);
            // 
            // label1111
            // 
            resources.ApplyResources(this.label1111, "label1111");
            this.label1111.Name = "label1111";
            // 
            // pressureXDCRFullscaleTB
            // 
            resources.ApplyResources(this.pressureXDCRFullscaleTB, "pressureXDCRFullscaleTB");
            this.pressureXDCRFullscaleTB.Name = "pressureXDCRFullscaleTB";
            this.pressureXDCRFullscaleTB.ReadOnly = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Pass
            // 
            resources.ApplyResources(this.Pass, "Pass");
            this.Pass.Name = "Pass";
            this.Pass.TextChanged += new System.EventHandler(this.Pass_TextChanged);
            // 
            // worker
            // 
            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            // 
            // MainMenu
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::FentaVia.Properties.Resources.new_sip_main4;
            this.Controls.Add(this.Pass);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1111);
            this.Controls.Add(this.pressureXDCRFullscaleTB);
            this.Controls.Add(this.HordUserGasUnitCB);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.HordUserGasUnitIndexTextBox);
            this.Controls.Add(this.FlowUnitsLabel);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.GraphBTN);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.pendingSerialTB);
            this.Controls.Add(this.SerialPortLabelName);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.FunctionSelectInfoTB);
            this.Controls.Add(this.serialComboBox);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.HordPipeDiamUnitsIndexTextBox);
            this.Controls.Add(this.hordActiveAlarmCB);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.HordPipeDiamUnitsCB);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.Name = "MainMenu";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.MainMenu_HelpButtonClicked);
            this.Activated += new System.EventHandler(this.MainMenu_Activated);
            this.Deactivate += new System.EventHandler(this.MainMenu_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainMenu_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainMenu_FormClosed);
            this.Load += new System.EventHandler(this.MainMenu_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.MainMenu_HelpRequested);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.FlowPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel10.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
