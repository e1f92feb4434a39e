namespace FentaVia.Validator
{
    partial class MeterDiagnostics
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeterDiagnostics));
            this.basicFlowTextBox = new System.Windows.Forms.TextBox();
            this.basicTempTextBox = new System.Windows.Forms.TextBox();
            this.basicPressureTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.basicFlowT1TextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.basicFlowT2TextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.basicFlowT3TextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.basicFlowT4TextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.timerFlow = new System.Windows.Forms.Timer(this.components);
            this.basicFlowFlowTempTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.wattsTB = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.forceTotalizerRelayCB = new System.Windows.Forms.ComboBox();
            this.ValidateIthermBTN = new System.Windows.Forms.Button();
            this.testTemp20BT = new System.Windows.Forms.Button();
            this.testTemp4BT = new System.Windows.Forms.Button();
            this.testPressure20BT = new System.Windows.Forms.Button();
            this.testPressure4BT = new System.Windows.Forms.Button();
            this.testFlow20BT = new System.Windows.Forms.Button();
            this.testFlow4BT = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.pressureDacBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.temperatureDacBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.flowDacBox = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.velocityDacBox = new System.Windows.Forms.TextBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.T1WattsTB = new System.Windows.Forms.TextBox();
            this.ReturnButton = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.AmbTempUnitsLBL = new System.Windows.Forms.Label();
            this.ValidateTempBTN = new System.Windows.Forms.Button();
            this.TempAllowablePercentageTB = new System.Windows.Forms.TextBox();
            this.TempDiffTB = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.FlowDiffTB = new System.Windows.Forms.TextBox();
            this.FlowAllowablePercentageTB = new System.Windows.Forms.TextBox();
            this.FlowValidationBTN = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.PressureDiffTB = new System.Windows.Forms.TextBox();
            this.PressureAllowableTB = new System.Windows.Forms.TextBox();
            this.Temperature20mAtb = new System.Windows.Forms.TextBox();
            this.Pressure20mAtb = new System.Windows.Forms.TextBox();
            this.Flow20mAtb = new System.Windows.Forms.TextBox();
            this.Temperature4mAtb = new System.Windows.Forms.TextBox();
            this.Pressure4mAtb = new System.Windows.Forms.TextBox();
            this.Flow4mAtb = new System.Windows.Forms.TextBox();
            this.Temperature20mATestLBL = new System.Windows.Forms.Label();
            this.Temperature4mATestLBL = new System.Windows.Forms.Label();
            this.Pressure20mATestLBL = new System.Windows.Forms.Label();
            this.Pressure4mATestLBL = new System.Windows.Forms.Label();
            this.Flow20mATestLBL = new System.Windows.Forms.Label();
            this.Flow4mATestLBL = new System.Windows.Forms.Label();
            this.Temp4mAallowPercentTB = new System.Windows.Forms.TextBox();
            this.Press4mAallowPercentTB = new System.Windows.Forms.TextBox();
            this.Flow4mAallowPercentTB = new System.Windows.Forms.TextBox();
            this.Temp20mADiffTB = new System.Windows.Forms.TextBox();
            this.Press20mADiffTB = new System.Windows.Forms.TextBox();
            this.Flow20mADiffTB = new System.Windows.Forms.TextBox();
            this.Temp20mAallowPercentTB = new System.Windows.Forms.TextBox();
            this.Press20mAallowPercentTB = new System.Windows.Forms.TextBox();
            this.Flow20mAallowPercentTB = new System.Windows.Forms.TextBox();
            this.Temp4mADiffTB = new System.Windows.Forms.TextBox();
            this.Press4mADiffTB = new System.Windows.Forms.TextBox();
            this.Flow4mADiffTB = new System.Windows.Forms.TextBox();
            this.HordOutDacTemp20TextBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.HordOutDacTemp420TextBox = new System.Windows.Forms.TextBox();
            this.HordOutDacPressure20TextBox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.HordOutDacPressure420TextBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.HordOutDacFlow20TextBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.HordOutDacFlow420TextBox = new System.Windows.Forms.TextBox();
            this.T1WattsPassedOrFailedLBL = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.TempUnitsLBL = new System.Windows.Forms.Label();
            this.FlowActualLBL = new System.Windows.Forms.Label();
            this.TemperatureValidationLBL = new System.Windows.Forms.Label();
            this.PressureValidateBTN = new System.Windows.Forms.Button();
            this.label1111 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PressureBarAmbientTB = new System.Windows.Forms.TextBox();
            this.PressurePassedLBL = new System.Windows.Forms.Label();
            this.Pressure1LBL = new System.Windows.Forms.Label();
            this.PressureLBL = new System.Windows.Forms.Label();
            this.HordUserPressureUnitCB = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.HordUserPressureUnitIndexTextBox = new System.Windows.Forms.TextBox();
            this.AlarmRelayCloseFailedCkBox = new System.Windows.Forms.CheckBox();
            this.AlarmRelayClosePassedCkBox = new System.Windows.Forms.CheckBox();
            this.ToatalizerFailedChkBox = new System.Windows.Forms.CheckBox();
            this.ToatalizerPassedChkBox = new System.Windows.Forms.CheckBox();
            this.ActiveAlarmCB = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.HordAlarmActiveTextBox = new System.Windows.Forms.TextBox();
            this.hordActiveAlarmCB = new System.Windows.Forms.ComboBox();
            this.timerGetAlarmOriginalSetup = new System.Windows.Forms.Timer(this.components);
            this.ActiveAlarmIndexTextBox = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.HordTempControlITextBox = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.timerGetPIDOriginalSetup = new System.Windows.Forms.Timer(this.components);
            this.TempControlITextBox = new System.Windows.Forms.TextBox();
            this.TempTextBox = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.PressuresValLBL = new System.Windows.Forms.Label();
            this.HordOutDacPressureHigh = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.HordOutDacPressureLow = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label38 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.AmbTempUserTB = new System.Windows.Forms.TextBox();
            this.timerValidFlow = new System.Windows.Forms.Timer(this.components);
            this.timerValidTemp = new System.Windows.Forms.Timer(this.components);
            this.SaveValidCal = new System.Windows.Forms.Button();
            this.SerialNumberLabel = new System.Windows.Forms.Label();
            this.SerialNumberTextBox = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SaveCalValidation = new System.Windows.Forms.Button();
            this.timerTemp = new System.Windows.Forms.Timer(this.components);
            this.LowHiBTN = new System.Windows.Forms.Button();
            this.PrintReportBTN = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.pressureXDCRFullscaleTB = new System.Windows.Forms.TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.PrintPreviewCalFileBTN = new System.Windows.Forms.Button();
            this.caliDueDateTB = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.pcaRevisionTB = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.manufacturedDateTB = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.infoFwTimeTB = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.infoFwDateTB = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.hordTagTB = new System.Windows.Forms.TextBox();
            this.hordUptimeTB = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.CaliDateTextBox = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.VersionTextBox = new System.Windows.Forms.TextBox();
            this.Version = new System.Windows.Forms.Label();
            this.HordPipeRoughnessUnitsCB = new System.Windows.Forms.ComboBox();
            this.HordPipeDiamUnitsCB = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.HordPipeRoughnessUnitsIndexTextBox = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.HordPipeDiamUnitsIndexTextBox = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.HordPipeDiameterTextBox = new System.Windows.Forms.TextBox();
            this.HordGasNameCB = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.HordUserSelectedGasIndexTextBox = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.AirGasCB = new System.Windows.Forms.ComboBox();
            this.MethaneGasCB = new System.Windows.Forms.ComboBox();
            this.ArgonGasCB = new System.Windows.Forms.ComboBox();
            this.CarbonDioxideCB = new System.Windows.Forms.ComboBox();
            this.FlowUnitsLBL = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.FullscaleTextBox = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.AirFullScaleCB = new System.Windows.Forms.ComboBox();
            this.MethaneFullScaleCB = new System.Windows.Forms.ComboBox();
            this.ArgonFullScaleCB = new System.Windows.Forms.ComboBox();
            this.CarbonDioxideFullScaleCB = new System.Windows.Forms.ComboBox();
            this.TemperatureUnitsLBL = new System.Windows.Forms.Label();
            this.PressureDisplayLBL = new System.Windows.Forms.Label();
            this.basicPressurelbl = new System.Windows.Forms.TextBox();
            this.timerValidTempDiff = new System.Windows.Forms.Timer(this.components);
            this.timerStopTemp = new System.Windows.Forms.Timer(this.components);
            this.timerStopTempLBL = new System.Windows.Forms.Label();
            this.timerStatusBar = new System.Windows.Forms.Timer(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.HordOutDacTempHigh = new System.Windows.Forms.TextBox();
            this.HordOutDacTempLow = new System.Windows.Forms.TextBox();
            this.HordUserGasUnitCB = new System.Windows.Forms.ComboBox();
            this.HordUserTempUnitCB = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.dateTB = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.FlowActualLBL);
            this.groupBox1.Controls.Add(this.basicFlowTextBox);
            this.groupBox1.Controls.Add(this.FlowUnitsLBL);
            this.groupBox1.Controls.Add(this.TempUnitsLBL);
            this.groupBox1.Controls.Add(this.TempTextBox);
            this.groupBox1.Controls.Add(this.TemperatureUnitsLBL);
            this.groupBox1.Controls.Add(this.PressureDisplayLBL);
            this.groupBox1.Controls.Add(this.basicPressurelbl);
            this.groupBox1.Controls.Add(this.PressuresValLBL);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.basicTempTextBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.basicFlowT1TextBox);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.basicFlowT2TextBox);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.basicFlowT3TextBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.basicFlowT4TextBox);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.basicFlowFlowTempTextBox);
            this.groupBox1.Location = new System.Drawing.Point(10, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(720, 140);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Live Readings";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label34);
            this.panel3.Controls.Add(this.ValidateIthermBTN);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.velocityDacBox);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.flowDacBox);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.temperatureDacBox);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.pressureDacBox);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.HordOutDacFlow420TextBox);
            this.panel3.Controls.Add(this.testFlow4BT);
            this.panel3.Controls.Add(this.Flow4mAtb);
            this.panel3.Controls.Add(this.Flow4mADiffTB);
            this.panel3.Controls.Add(this.Flow4mAallowPercentTB);
            this.panel3.Controls.Add(this.Flow4mATestLBL);
            this.panel3.Controls.Add(this.HordOutDacFlow20TextBox);
            this.panel3.Controls.Add(this.testFlow20BT);
            this.panel3.Controls.Add(this.Flow20mAtb);
            this.panel3.Controls.Add(this.Flow20mADiffTB);
            this.panel3.Controls.Add(this.Flow20mAallowPercentTB);
            this.panel3.Controls.Add(this.Flow20mATestLBL);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.HordOutDacPressure420TextBox);
            this.panel3.Controls.Add(this.testPressure4BT);
            this.panel3.Controls.Add(this.Pressure4mAtb);
            this.panel3.Controls.Add(this.Press4mADiffTB);
            this.panel3.Controls.Add(this.Press4mAallowPercentTB);
            this.panel3.Controls.Add(this.Pressure4mATestLBL);
            this.panel3.Controls.Add(this.HordOutDacPressure20TextBox);
            this.panel3.Controls.Add(this.testPressure20BT);
            this.panel3.Controls.Add(this.Pressure20mAtb);
            this.panel3.Controls.Add(this.Press20mADiffTB);
            this.panel3.Controls.Add(this.Press20mAallowPercentTB);
            this.panel3.Controls.Add(this.Pressure20mATestLBL);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.HordOutDacTemp420TextBox);
            this.panel3.Controls.Add(this.testTemp4BT);
            this.panel3.Controls.Add(this.Temperature4mAtb);
            this.panel3.Controls.Add(this.Temp4mADiffTB);
            this.panel3.Controls.Add(this.Temp4mAallowPercentTB);
            this.panel3.Controls.Add(this.Temperature4mATestLBL);
            this.panel3.Controls.Add(this.HordOutDacTemp20TextBox);
            this.panel3.Controls.Add(this.testTemp20BT);
            this.panel3.Controls.Add(this.Temperature20mAtb);
            this.panel3.Controls.Add(this.Temp20mADiffTB);
            this.panel3.Controls.Add(this.Temp20mAallowPercentTB);
            this.panel3.Controls.Add(this.Temperature20mATestLBL);
            this.panel3.Controls.Add(this.label35);
            this.panel3.Controls.Add(this.HordOutDacTempLow);
            this.panel3.Controls.Add(this.HordOutDacTempHigh);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.HordOutDacPressureLow);
            this.panel3.Controls.Add(this.HordOutDacPressureHigh);
            this.panel3.Location = new System.Drawing.Point(10, 150);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(720, 205);
            this.panel3.TabIndex = 1;
            this.panel3.MouseHover += new System.EventHandler(this.panel3_MouseHover);
            this.panel3.MouseLeave += new System.EventHandler(this.panel3_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.T1WattsTB);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.wattsTB);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.FlowAllowablePercentageTB);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.FlowDiffTB);
            this.panel1.Controls.Add(this.FlowValidationBTN);
            this.panel1.Controls.Add(this.T1WattsPassedOrFailedLBL);
            this.panel1.Location = new System.Drawing.Point(10, 360);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(720, 90);
            this.panel1.TabIndex = 2;
            this.panel1.MouseHover += new System.EventHandler(this.panel1_MouseHover);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label38);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.AmbTempUserTB);
            this.panel2.Controls.Add(this.AmbTempUnitsLBL);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.TempAllowablePercentageTB);
            this.panel2.Controls.Add(this.label47);
            this.panel2.Controls.Add(this.TempDiffTB);
            this.panel2.Controls.Add(this.ValidateTempBTN);
            this.panel2.Controls.Add(this.TemperatureValidationLBL);
            this.panel2.Controls.Add(this.timerStopTempLBL);
            this.panel2.Location = new System.Drawing.Point(10, 455);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(720, 90);
            this.panel2.TabIndex = 3;
            this.panel2.MouseHover += new System.EventHandler(this.panel2_MouseHover);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.SerialNumberLabel);
            this.groupBox2.Controls.Add(this.SerialNumberTextBox);
            this.groupBox2.Controls.Add(this.label60);
            this.groupBox2.Controls.Add(this.dateTB);
            this.groupBox2.Controls.Add(this.Version);
            this.groupBox2.Controls.Add(this.VersionTextBox);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.hordTagTB);
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.CaliDateTextBox);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.caliDueDateTB);
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Controls.Add(this.hordUptimeTB);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.manufacturedDateTB);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.infoFwDateTB);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.infoFwTimeTB);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.pcaRevisionTB);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.pressureXDCRFullscaleTB);
            this.groupBox2.Controls.Add(this.label50);
            this.groupBox2.Controls.Add(this.HordGasNameCB);
            this.groupBox2.Controls.Add(this.label55);
            this.groupBox2.Controls.Add(this.FullscaleTextBox);
            this.groupBox2.Controls.Add(this.label51);
            this.groupBox2.Controls.Add(this.AirGasCB);
            this.groupBox2.Controls.Add(this.label56);
            this.groupBox2.Controls.Add(this.AirFullScaleCB);
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Controls.Add(this.MethaneGasCB);
            this.groupBox2.Controls.Add(this.label57);
            this.groupBox2.Controls.Add(this.MethaneFullScaleCB);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.ArgonGasCB);
            this.groupBox2.Controls.Add(this.label58);
            this.groupBox2.Controls.Add(this.ArgonFullScaleCB);
            this.groupBox2.Controls.Add(this.label54);
            this.groupBox2.Controls.Add(this.CarbonDioxideCB);
            this.groupBox2.Controls.Add(this.label59);
            this.groupBox2.Controls.Add(this.CarbonDioxideFullScaleCB);
            this.groupBox2.Controls.Add(this.label49);
            this.groupBox2.Controls.Add(this.HordPipeDiameterTextBox);
            this.groupBox2.Controls.Add(this.HordPipeDiamUnitsCB);
            this.groupBox2.Controls.Add(this.label48);
            this.groupBox2.Controls.Add(this.HordPipeRoughnessUnitsCB);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.HordUserGasUnitCB);
            this.groupBox2.Controls.Add(this.HordUserTempUnitCB);
            this.groupBox2.Controls.Add(this.HordUserPressureUnitCB);
            this.groupBox2.Location = new System.Drawing.Point(740, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(450, 375);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Meter Information";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label39);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.basicPressureTextBox);
            this.panel4.Controls.Add(this.PressureLBL);
            this.panel4.Controls.Add(this.label1111);
            this.panel4.Controls.Add(this.PressureBarAmbientTB);
            this.panel4.Controls.Add(this.Pressure1LBL);
            this.panel4.Controls.Add(this.PressureValidateBTN);
            this.panel4.Controls.Add(this.label32);
            this.panel4.Controls.Add(this.PressureAllowableTB);
            this.panel4.Controls.Add(this.label27);
            this.panel4.Controls.Add(this.PressureDiffTB);
            this.panel4.Controls.Add(this.PressurePassedLBL);
            this.panel4.Location = new System.Drawing.Point(740, 385);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(450, 115);
            this.panel4.TabIndex = 5;
            this.panel4.MouseHover += new System.EventHandler(this.panel4_MouseHover);
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label40);
            this.panel5.Controls.Add(this.label30);
            this.panel5.Controls.Add(this.ActiveAlarmCB);
            this.panel5.Controls.Add(this.AlarmRelayClosePassedCkBox);
            this.panel5.Controls.Add(this.AlarmRelayCloseFailedCkBox);
            this.panel5.Controls.Add(this.label31);
            this.panel5.Controls.Add(this.forceTotalizerRelayCB);
            this.panel5.Controls.Add(this.ToatalizerPassedChkBox);
            this.panel5.Controls.Add(this.ToatalizerFailedChkBox);
            this.panel5.Controls.Add(this.label21);
            this.panel5.Controls.Add(this.hordActiveAlarmCB);
            this.panel5.Location = new System.Drawing.Point(740, 505);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(450, 115);
            this.panel5.TabIndex = 6;
            // 
            // basicFlowTextBox
            // 
            this.basicFlowTextBox.Location = new System.Drawing.Point(122, 21);
            this.basicFlowTextBox.Name = "basicFlowTextBox";
            this.basicFlowTextBox.ReadOnly = true;
            this.basicFlowTextBox.Size = new System.Drawing.Size(80, 20);
            this.basicFlowTextBox.TabIndex = 7;
            this.basicFlowTextBox.TextChanged += new System.EventHandler(this.basicFlowTextBox_TextChanged);
            // 
            // basicTempTextBox
            // 
            this.basicTempTextBox.Location = new System.Drawing.Point(414, 48);
            this.basicTempTextBox.Name = "basicTempTextBox";
            this.basicTempTextBox.ReadOnly = true;
            this.basicTempTextBox.Size = new System.Drawing.Size(70, 20);
            this.basicTempTextBox.TabIndex = 8;
            this.basicTempTextBox.TextChanged += new System.EventHandler(this.basicTempTextBox_TextChanged);
            // 
            // basicPressureTextBox
            // 
            this.basicPressureTextBox.Location = new System.Drawing.Point(132, 34);
            this.basicPressureTextBox.Name = "basicPressureTextBox";
            this.basicPressureTextBox.ReadOnly = true;
            this.basicPressureTextBox.Size = new System.Drawing.Size(70, 20);
            this.basicPressureTextBox.TabIndex = 9;
            this.basicPressureTextBox.MouseHover += new System.EventHandler(this.basicPressureTextBox_MouseHover);
            this.basicPressureTextBox.TextChanged += new System.EventHandler(this.basicPressureTextBox_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 20);
            this.label3.TabIndex = 10;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Text = "T1";
            // 
            // basicFlowT1TextBox
            // 
            this.basicFlowT1TextBox.Location = new System.Drawing.Point(42, 75);
            this.basicFlowT1TextBox.Name = "basicFlowT1TextBox";
            this.basicFlowT1TextBox.ReadOnly = true;
            this.basicFlowT1TextBox.Size = new System.Drawing.Size(60, 20);
            this.basicFlowT1TextBox.TabIndex = 11;
            this.basicFlowT1TextBox.TextChanged += new System.EventHandler(this.basicFlowT1TextBox_TextChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(106, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 20);
            this.label4.TabIndex = 12;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Text = "T2";
            // 
            // basicFlowT2TextBox
            // 
            this.basicFlowT2TextBox.Location = new System.Drawing.Point(140, 75);
            this.basicFlowT2TextBox.Name = "basicFlowT2TextBox";
            this.basicFlowT2TextBox.ReadOnly = true;
            this.basicFlowT2TextBox.Size = new System.Drawing.Size(60, 20);
            this.basicFlowT2TextBox.TabIndex = 13;
            this.basicFlowT2TextBox.MouseHover += new System.EventHandler(this.basicFlowT2TextBox_MouseHover);
            this.basicFlowT2TextBox.TextChanged += new System.EventHandler(this.basicFlowT2TextBox_TextChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(204, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 20);
            this.label5.TabIndex = 14;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Text = "T3";
            // 
            // basicFlowT3TextBox
            // 
            this.basicFlowT3TextBox.Location = new System.Drawing.Point(238, 75);
            this.basicFlowT3TextBox.Name = "basicFlowT3TextBox";
            this.basicFlowT3TextBox.ReadOnly = true;
            this.basicFlowT3TextBox.Size = new System.Drawing.Size(60, 20);
            this.basicFlowT3TextBox.TabIndex = 15;
            this.basicFlowT3TextBox.MouseHover += new System.EventHandler(this.basicFlowT3TextBox_MouseHover);
            this.basicFlowT3TextBox.TextChanged += new System.EventHandler(this.basicFlowT3TextBox_TextChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(302, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 20);
            this.label6.TabIndex = 16;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Text = "T4";
            // 
            // basicFlowT4TextBox
            // 
            this.basicFlowT4TextBox.Location = new System.Drawing.Point(336, 75);
            this.basicFlowT4TextBox.Name = "basicFlowT4TextBox";
            this.basicFlowT4TextBox.ReadOnly = true;
            this.basicFlowT4TextBox.Size = new System.Drawing.Size(60, 20);
            this.basicFlowT4TextBox.TabIndex = 17;
            this.basicFlowT4TextBox.TextChanged += new System.EventHandler(this.basicFlowT4TextBox_TextChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(280, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 20);
            this.label7.TabIndex = 18;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Text = "Sensor Temperature:";
            // 
            // basicFlowFlowTempTextBox
            // 
            this.basicFlowFlowTempTextBox.Location = new System.Drawing.Point(122, 102);
            this.basicFlowFlowTempTextBox.Name = "basicFlowFlowTempTextBox";
            this.basicFlowFlowTempTextBox.ReadOnly = true;
            this.basicFlowFlowTempTextBox.Size = new System.Drawing.Size(200, 20);
            this.basicFlowFlowTempTextBox.TabIndex = 19;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 20);
            this.label8.TabIndex = 20;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Text = "Flow / Temperature:";
            // 
            // wattsTB
            // 
            this.wattsTB.Location = new System.Drawing.Point(295, 34);
            this.wattsTB.Name = "wattsTB";
            this.wattsTB.ReadOnly = true;
            this.wattsTB.Size = new System.Drawing.Size(60, 20);
            this.wattsTB.TabIndex = 21;
            this.wattsTB.MouseHover += new System.EventHandler(this.wattsTB_MouseHover);
            this.wattsTB.TextChanged += new System.EventHandler(this.wattsTB_TextChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(206, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 20);
            this.label9.TabIndex = 22;
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Text = "Actual Watts:";
            // 
            // forceTotalizerRelayCB
            // 
            this.forceTotalizerRelayCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.forceTotalizerRelayCB.FormattingEnabled = true;
            this.forceTotalizerRelayCB.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.forceTotalizerRelayCB.Location = new System.Drawing.Point(107, 61);
            this.forceTotalizerRelayCB.Name = "forceTotalizerRelayCB";
            this.forceTotalizerRelayCB.Size = new System.Drawing.Size(150, 21);
            this.forceTotalizerRelayCB.TabIndex = 23;
            this.forceTotalizerRelayCB.MouseHover += new System.EventHandler(this.forceTotalizerRelayCB_MouseHover);
            this.forceTotalizerRelayCB.SelectedIndexChanged += new System.EventHandler(this.forceTotalizerRelayCB_SelectedIndexChanged);
            // 
            // ValidateIthermBTN
            // 
            this.ValidateIthermBTN.Location = new System.Drawing.Point(312, 6);
            this.ValidateIthermBTN.Name = "ValidateIthermBTN";
            this.ValidateIthermBTN.Size = new System.Drawing.Size(180, 23);
            this.ValidateIthermBTN.TabIndex = 24;
            this.ValidateIthermBTN.Text = "Start Validate I-Therm";
            this.ValidateIthermBTN.UseVisualStyleBackColor = true;
            this.ValidateIthermBTN.Click += new System.EventHandler(this.ValidateIthermBTN_Click);
            // 
            // testTemp20BT
            // 
            this.testTemp20BT.Location = new System.Drawing.Point(450, 141);
            this.testTemp20BT.Name = "testTemp20BT";
            this.testTemp20BT.Size = new System.Drawing.Size(50, 23);
            this.testTemp20BT.TabIndex = 25;
            this.testTemp20BT.Text = "Test";
            this.testTemp20BT.UseVisualStyleBackColor = true;
            this.testTemp20BT.Click += new System.EventHandler(this.testTemp20BT_Click);
            this.testTemp20BT.MouseHover += new System.EventHandler(this.testTemp20BT_MouseHover);
            // 
            // testTemp4BT
            // 
            this.testTemp4BT.Location = new System.Drawing.Point(141, 141);
            this.testTemp4BT.Name = "testTemp4BT";
            this.testTemp4BT.Size = new System.Drawing.Size(50, 23);
            this.testTemp4BT.TabIndex = 26;
            this.testTemp4BT.Text = "Test";
            this.testTemp4BT.UseVisualStyleBackColor = true;
            this.testTemp4BT.Click += new System.EventHandler(this.testTemp4BT_Click);
            this.testTemp4BT.MouseHover += new System.EventHandler(this.testTemp4BT_MouseHover);
            // 
            // testPressure20BT
            // 
            this.testPressure20BT.Location = new System.Drawing.Point(450, 114);
            this.testPressure20BT.Name = "testPressure20BT";
            this.testPressure20BT.Size = new System.Drawing.Size(50, 23);
            this.testPressure20BT.TabIndex = 27;
            this.testPressure20BT.Text = "Test";
            this.testPressure20BT.UseVisualStyleBackColor = true;
            this.testPressure20BT.Click += new System.EventHandler(this.testPressure20BT_Click);
            this.testPressure20BT.MouseHover += new System.EventHandler(this.testPressure20BT_MouseHover);
            // 
            // testPressure4BT
            // 
            this.testPressure4BT.Location = new System.Drawing.Point(141, 114);
            this.testPressure4BT.Name = "testPressure4BT";
            this.testPressure4BT.Size = new System.Drawing.Size(50, 23);
            this.testPressure4BT.TabIndex = 28;
            this.testPressure4BT.Text = "Test";
            this.testPressure4BT.UseVisualStyleBackColor = true;
            this.testPressure4BT.Click += new System.EventHandler(this.testPressure4BT_Click);
            this.testPressure4BT.MouseHover += new System.EventHandler(this.testPressure4BT_MouseHover);
            // 
            // testFlow20BT
            // 
            this.testFlow20BT.Location = new System.Drawing.Point(450, 87);
            this.testFlow20BT.Name = "testFlow20BT";
            this.testFlow20BT.Size = new System.Drawing.Size(50, 23);
            this.testFlow20BT.TabIndex = 29;
            this.testFlow20BT.Text = "Test";
            this.testFlow20BT.UseVisualStyleBackColor = true;
            this.testFlow20BT.Click += new System.EventHandler(this.testFlow20BT_Click);
            this.testFlow20BT.MouseHover += new System.EventHandler(this.testFlow20BT_MouseHover);
            // 
            // testFlow4BT
            // 
            this.testFlow4BT.Location = new System.Drawing.Point(141, 87);
            this.testFlow4BT.Name = "testFlow4BT";
            this.testFlow4BT.Size = new System.Drawing.Size(50, 23);
            this.testFlow4BT.TabIndex = 30;
            this.testFlow4BT.Text = "Test";
            this.testFlow4BT.UseVisualStyleBackColor = true;
            this.testFlow4BT.Click += new System.EventHandler(this.testFlow4BT_Click);
            this.testFlow4BT.MouseHover += new System.EventHandler(this.testFlow4BT_MouseHover);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(0, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 20);
            this.label19.TabIndex = 31;
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Visible = false;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(0, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 20);
            this.label20.TabIndex = 32;
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Visible = false;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 88);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(95, 20);
            this.label21.TabIndex = 33;
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Text = "Alarm Setting:";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(412, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 20);
            this.label12.TabIndex = 34;
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Text = "Pressure DAC";
            // 
            // pressureDacBox
            // 
            this.pressureDacBox.Location = new System.Drawing.Point(491, 34);
            this.pressureDacBox.Name = "pressureDacBox";
            this.pressureDacBox.Size = new System.Drawing.Size(60, 20);
            this.pressureDacBox.TabIndex = 35;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(284, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 20);
            this.label11.TabIndex = 36;
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Text = "Temp DAC";
            // 
            // temperatureDacBox
            // 
            this.temperatureDacBox.Location = new System.Drawing.Point(348, 34);
            this.temperatureDacBox.Name = "temperatureDacBox";
            this.temperatureDacBox.Size = new System.Drawing.Size(60, 20);
            this.temperatureDacBox.TabIndex = 37;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(156, 34);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 20);
            this.label13.TabIndex = 38;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Text = "Flow DAC";
            // 
            // flowDacBox
            // 
            this.flowDacBox.Location = new System.Drawing.Point(220, 34);
            this.flowDacBox.Name = "flowDacBox";
            this.flowDacBox.Size = new System.Drawing.Size(60, 20);
            this.flowDacBox.TabIndex = 39;
            this.flowDacBox.TextChanged += new System.EventHandler(this.flowDacBox_TextChanged);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 34);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 20);
            this.label22.TabIndex = 40;
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.Text = "Velocity DAC";
            // 
            // velocityDacBox
            // 
            this.velocityDacBox.Location = new System.Drawing.Point(92, 34);
            this.velocityDacBox.Name = "velocityDacBox";
            this.velocityDacBox.Size = new System.Drawing.Size(60, 20);
            this.velocityDacBox.TabIndex = 41;
            this.velocityDacBox.TextChanged += new System.EventHandler(this.velocityDacBox_TextChanged);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 34);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(130, 20);
            this.label23.TabIndex = 42;
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.Text = "Reference Flow Watts:";
            // 
            // T1WattsTB
            // 
            this.T1WattsTB.Location = new System.Drawing.Point(142, 34);
            this.T1WattsTB.Name = "T1WattsTB";
            this.T1WattsTB.Size = new System.Drawing.Size(60, 20);
            this.T1WattsTB.TabIndex = 43;
            this.T1WattsTB.MouseHover += new System.EventHandler(this.T1WattsTB_MouseHover);
            this.T1WattsTB.TextChanged += new System.EventHandler(this.T1WattsTB_TextChanged);
            // 
            // ReturnButton
            // 
            this.ReturnButton.Location = new System.Drawing.Point(608, 636);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size(80, 23);
            this.ReturnButton.TabIndex = 44;
            this.ReturnButton.Text = "Exit";
            this.ReturnButton.UseVisualStyleBackColor = true;
            this.ReturnButton.Click += new System.EventHandler(this.ReturnButton_Click);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 34);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(130, 20);
            this.label24.TabIndex = 45;
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.Text = "Ambient Temperature:";
            // 
            // AmbTempUnitsLBL
            // 
            this.AmbTempUnitsLBL.Location = new System.Drawing.Point(206, 34);
            this.AmbTempUnitsLBL.Name = "AmbTempUnitsLBL";
            this.AmbTempUnitsLBL.Size = new System.Drawing.Size(40, 20);
            this.AmbTempUnitsLBL.TabIndex = 46;
            this.AmbTempUnitsLBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AmbTempUnitsLBL.Text = "°";
            this.AmbTempUnitsLBL.TextChanged += new System.EventHandler(this.AmbTempUnitsLBL_TextChanged);
            // 
            // ValidateTempBTN
            // 
            this.ValidateTempBTN.Location = new System.Drawing.Point(8, 60);
            this.ValidateTempBTN.Name = "ValidateTempBTN";
            this.ValidateTempBTN.Size = new System.Drawing.Size(190, 23);
            this.ValidateTempBTN.TabIndex = 47;
            this.ValidateTempBTN.Text = "Validate Temperature Sensor";
            this.ValidateTempBTN.UseVisualStyleBackColor = true;
            this.ValidateTempBTN.Click += new System.EventHandler(this.ValidateTempBTN_Click);
            this.ValidateTempBTN.MouseHover += new System.EventHandler(this.ValidateTempBTN_MouseHover);
            // 
            // TempAllowablePercentageTB
            // 
            this.TempAllowablePercentageTB.Location = new System.Drawing.Point(314, 34);
            this.TempAllowablePercentageTB.Name = "TempAllowablePercentageTB";
            this.TempAllowablePercentageTB.ReadOnly = true;
            this.TempAllowablePercentageTB.Size = new System.Drawing.Size(60, 20);
            this.TempAllowablePercentageTB.TabIndex = 48;
            this.TempAllowablePercentageTB.Text = "5";
            this.TempAllowablePercentageTB.TextChanged += new System.EventHandler(this.TempAllowablePercentageTB_TextChanged);
            // 
            // TempDiffTB
            // 
            this.TempDiffTB.Location = new System.Drawing.Point(452, 34);
            this.TempDiffTB.Name = "TempDiffTB";
            this.TempDiffTB.ReadOnly = true;
            this.TempDiffTB.Size = new System.Drawing.Size(60, 20);
            this.TempDiffTB.TabIndex = 49;
            this.TempDiffTB.Text = "0";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(250, 34);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 20);
            this.label25.TabIndex = 50;
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.Text = "Allowed:";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(359, 34);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 20);
            this.label26.TabIndex = 51;
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.Text = "Allowed:";
            // 
            // FlowDiffTB
            // 
            this.FlowDiffTB.Location = new System.Drawing.Point(561, 34);
            this.FlowDiffTB.Name = "FlowDiffTB";
            this.FlowDiffTB.ReadOnly = true;
            this.FlowDiffTB.Size = new System.Drawing.Size(60, 20);
            this.FlowDiffTB.TabIndex = 52;
            this.FlowDiffTB.Text = "0";
            this.FlowDiffTB.TextChanged += new System.EventHandler(this.FlowDiffTB_TextChanged);
            // 
            // FlowAllowablePercentageTB
            // 
            this.FlowAllowablePercentageTB.Location = new System.Drawing.Point(423, 34);
            this.FlowAllowablePercentageTB.Name = "FlowAllowablePercentageTB";
            this.FlowAllowablePercentageTB.ReadOnly = true;
            this.FlowAllowablePercentageTB.Size = new System.Drawing.Size(60, 20);
            this.FlowAllowablePercentageTB.TabIndex = 53;
            this.FlowAllowablePercentageTB.Text = "0";
            this.FlowAllowablePercentageTB.TextChanged += new System.EventHandler(this.FlowAllowablePercentageTB_TextChanged);
            // 
            // FlowValidationBTN
            // 
            this.FlowValidationBTN.Enabled = false;
            this.FlowValidationBTN.Location = new System.Drawing.Point(8, 60);
            this.FlowValidationBTN.Name = "FlowValidationBTN";
            this.FlowValidationBTN.Size = new System.Drawing.Size(190, 23);
            this.FlowValidationBTN.TabIndex = 54;
            this.FlowValidationBTN.Text = "Validate Flow Sensor";
            this.FlowValidationBTN.UseVisualStyleBackColor = true;
            this.FlowValidationBTN.Click += new System.EventHandler(this.FlowValidationBTN_Click);
            this.FlowValidationBTN.MouseHover += new System.EventHandler(this.FlowValidationBTN_MouseHover);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(206, 88);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 20);
            this.label27.TabIndex = 55;
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.Text = "Allowed:";
            // 
            // PressureDiffTB
            // 
            this.PressureDiffTB.Location = new System.Drawing.Point(270, 88);
            this.PressureDiffTB.Name = "PressureDiffTB";
            this.PressureDiffTB.ReadOnly = true;
            this.PressureDiffTB.Size = new System.Drawing.Size(70, 20);
            this.PressureDiffTB.TabIndex = 56;
            this.PressureDiffTB.Text = "0";
            this.PressureDiffTB.TextChanged += new System.EventHandler(this.PressureDiffTB_TextChanged);
            // 
            // PressureAllowableTB
            // 
            this.PressureAllowableTB.Location = new System.Drawing.Point(132, 88);
            this.PressureAllowableTB.Name = "PressureAllowableTB";
            this.PressureAllowableTB.ReadOnly = true;
            this.PressureAllowableTB.Size = new System.Drawing.Size(70, 20);
            this.PressureAllowableTB.TabIndex = 57;
            this.PressureAllowableTB.TextChanged += new System.EventHandler(this.PressureAllowableTB_TextChanged);
            // 
            // Temperature20mAtb
            // 
            this.Temperature20mAtb.Location = new System.Drawing.Point(504, 142);
            this.Temperature20mAtb.Name = "Temperature20mAtb";
            this.Temperature20mAtb.Size = new System.Drawing.Size(50, 20);
            this.Temperature20mAtb.TabIndex = 58;
            this.Temperature20mAtb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Temperature20mAtb_KeyPress);
            this.Temperature20mAtb.MouseHover += new System.EventHandler(this.Temperature20mAtb_MouseHover);
            this.Temperature20mAtb.TextChanged += new System.EventHandler(this.Temperature20mAtb_TextChanged);
            // 
            // Pressure20mAtb
            // 
            this.Pressure20mAtb.Location = new System.Drawing.Point(504, 115);
            this.Pressure20mAtb.Name = "Pressure20mAtb";
            this.Pressure20mAtb.Size = new System.Drawing.Size(50, 20);
            this.Pressure20mAtb.TabIndex = 59;
            this.Pressure20mAtb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Pressure20mAtb_KeyPress);
            this.Pressure20mAtb.MouseHover += new System.EventHandler(this.Pressure20mAtb_MouseHover);
            this.Pressure20mAtb.TextChanged += new System.EventHandler(this.Pressure20mAtb_TextChanged);
            // 
            // Flow20mAtb
            // 
            this.Flow20mAtb.Location = new System.Drawing.Point(504, 88);
            this.Flow20mAtb.Name = "Flow20mAtb";
            this.Flow20mAtb.Size = new System.Drawing.Size(50, 20);
            this.Flow20mAtb.TabIndex = 60;
            this.Flow20mAtb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Flow20mAtb_KeyPress);
            this.Flow20mAtb.MouseHover += new System.EventHandler(this.Flow20mAtb_MouseHover);
            this.Flow20mAtb.TextChanged += new System.EventHandler(this.Flow20mAtb_TextChanged);
            // 
            // Temperature4mAtb
            // 
            this.Temperature4mAtb.Location = new System.Drawing.Point(195, 142);
            this.Temperature4mAtb.Name = "Temperature4mAtb";
            this.Temperature4mAtb.Size = new System.Drawing.Size(50, 20);
            this.Temperature4mAtb.TabIndex = 61;
            this.Temperature4mAtb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Temperature4mAtb_KeyPress);
            this.Temperature4mAtb.MouseHover += new System.EventHandler(this.Temperature4mAtb_MouseHover);
            this.Temperature4mAtb.TextChanged += new System.EventHandler(this.Temperature4mAtb_TextChanged);
            // 
            // Pressure4mAtb
            // 
            this.Pressure4mAtb.Location = new System.Drawing.Point(195, 115);
            this.Pressure4mAtb.Name = "Pressure4mAtb";
            this.Pressure4mAtb.Size = new System.Drawing.Size(50, 20);
            this.Pressure4mAtb.TabIndex = 62;
            this.Pressure4mAtb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Pressure4mAtb_KeyPress);
            this.Pressure4mAtb.MouseHover += new System.EventHandler(this.Pressure4mAtb_MouseHover);
            this.Pressure4mAtb.TextChanged += new System.EventHandler(this.Pressure4mAtb_TextChanged);
            // 
            // Flow4mAtb
            // 
            this.Flow4mAtb.Location = new System.Drawing.Point(195, 88);
            this.Flow4mAtb.Name = "Flow4mAtb";
            this.Flow4mAtb.Size = new System.Drawing.Size(50, 20);
            this.Flow4mAtb.TabIndex = 63;
            this.Flow4mAtb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Flow4mAtb_KeyPress);
            this.Flow4mAtb.MouseHover += new System.EventHandler(this.Flow4mAtb_MouseHover);
            this.Flow4mAtb.TextChanged += new System.EventHandler(this.Flow4mAtb_TextChanged);
            // 
            // Temperature20mATestLBL
            // 
            this.Temperature20mATestLBL.Location = new System.Drawing.Point(656, 142);
            this.Temperature20mATestLBL.Name = "Temperature20mATestLBL";
            this.Temperature20mATestLBL.Size = new System.Drawing.Size(50, 20);
            this.Temperature20mATestLBL.TabIndex = 64;
            this.Temperature20mATestLBL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Temperature20mATestLBL.Text = "N/A";
            this.Temperature20mATestLBL.Visible = false;
            // 
            // Temperature4mATestLBL
            // 
            this.Temperature4mATestLBL.Location = new System.Drawing.Point(347, 142);
            this.Temperature4mATestLBL.Name = "Temperature4mATestLBL";
            this.Temperature4mATestLBL.Size = new System.Drawing.Size(50, 20);
            this.Temperature4mATestLBL.TabIndex = 65;
            this.Temperature4mATestLBL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Temperature4mATestLBL.Text = "N/A";
            this.Temperature4mATestLBL.Visible = false;
            // 
            // Pressure20mATestLBL
            // 
            this.Pressure20mATestLBL.Location = new System.Drawing.Point(656, 115);
            this.Pressure20mATestLBL.Name = "Pressure20mATestLBL";
            this.Pressure20mATestLBL.Size = new System.Drawing.Size(50, 20);
            this.Pressure20mATestLBL.TabIndex = 66;
            this.Pressure20mATestLBL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Pressure20mATestLBL.Text = "N/A";
            this.Pressure20mATestLBL.Visible = false;
            // 
            // Pressure4mATestLBL
            // 
            this.Pressure4mATestLBL.Location = new System.Drawing.Point(347, 115);
            this.Pressure4mATestLBL.Name = "Pressure4mATestLBL";
            this.Pressure4mATestLBL.Size = new System.Drawing.Size(50, 20);
            this.Pressure4mATestLBL.TabIndex = 67;
            this.Pressure4mATestLBL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Pressure4mATestLBL.Text = "N/A";
            this.Pressure4mATestLBL.Visible = false;
            // 
            // Flow20mATestLBL
            // 
            this.Flow20mATestLBL.Location = new System.Drawing.Point(656, 88);
            this.Flow20mATestLBL.Name = "Flow20mATestLBL";
            this.Flow20mATestLBL.Size = new System.Drawing.Size(50, 20);
            this.Flow20mATestLBL.TabIndex = 68;
            this.Flow20mATestLBL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Flow20mATestLBL.Text = "N/A";
            this.Flow20mATestLBL.Visible = false;
            // 
            // Flow4mATestLBL
            // 
            this.Flow4mATestLBL.Location = new System.Drawing.Point(347, 88);
            this.Flow4mATestLBL.Name = "Flow4mATestLBL";
            this.Flow4mATestLBL.Size = new System.Drawing.Size(50, 20);
            this.Flow4mATestLBL.TabIndex = 69;
            this.Flow4mATestLBL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Flow4mATestLBL.Text = "N/A";
            this.Flow4mATestLBL.Visible = false;
            // 
            // Temp4mAallowPercentTB
            // 
            this.Temp4mAallowPercentTB.Location = new System.Drawing.Point(298, 142);
            this.Temp4mAallowPercentTB.Name = "Temp4mAallowPercentTB";
            this.Temp4mAallowPercentTB.ReadOnly = true;
            this.Temp4mAallowPercentTB.Size = new System.Drawing.Size(45, 20);
            this.Temp4mAallowPercentTB.TabIndex = 70;
            this.Temp4mAallowPercentTB.Text = "0.100";
            // 
            // Press4mAallowPercentTB
            // 
            this.Press4mAallowPercentTB.Location = new System.Drawing.Point(298, 115);
            this.Press4mAallowPercentTB.Name = "Press4mAallowPercentTB";
            this.Press4mAallowPercentTB.ReadOnly = true;
            this.Press4mAallowPercentTB.Size = new System.Drawing.Size(45, 20);
            this.Press4mAallowPercentTB.TabIndex = 71;
            this.Press4mAallowPercentTB.Text = "0.100";
            // 
            // Flow4mAallowPercentTB
            // 
            this.Flow4mAallowPercentTB.Location = new System.Drawing.Point(298, 88);
            this.Flow4mAallowPercentTB.Name = "Flow4mAallowPercentTB";
            this.Flow4mAallowPercentTB.ReadOnly = true;
            this.Flow4mAallowPercentTB.Size = new System.Drawing.Size(45, 20);
            this.Flow4mAallowPercentTB.TabIndex = 72;
            this.Flow4mAallowPercentTB.Text = "0.100";
            // 
            // Temp20mADiffTB
            // 
            this.Temp20mADiffTB.Location = new System.Drawing.Point(558, 142);
            this.Temp20mADiffTB.Name = "Temp20mADiffTB";
            this.Temp20mADiffTB.ReadOnly = true;
            this.Temp20mADiffTB.Size = new System.Drawing.Size(45, 20);
            this.Temp20mADiffTB.TabIndex = 73;
            this.Temp20mADiffTB.Text = "0.00";
            // 
            // Press20mADiffTB
            // 
            this.Press20mADiffTB.Location = new System.Drawing.Point(558, 115);
            this.Press20mADiffTB.Name = "Press20mADiffTB";
            this.Press20mADiffTB.ReadOnly = true;
            this.Press20mADiffTB.Size = new System.Drawing.Size(45, 20);
            this.Press20mADiffTB.TabIndex = 74;
            this.Press20mADiffTB.Text = "0.00";
            // 
            // Flow20mADiffTB
            // 
            this.Flow20mADiffTB.Location = new System.Drawing.Point(558, 88);
            this.Flow20mADiffTB.Name = "Flow20mADiffTB";
            this.Flow20mADiffTB.ReadOnly = true;
            this.Flow20mADiffTB.Size = new System.Drawing.Size(45, 20);
            this.Flow20mADiffTB.TabIndex = 75;
            this.Flow20mADiffTB.Text = "0.00";
            // 
            // Temp20mAallowPercentTB
            // 
            this.Temp20mAallowPercentTB.Location = new System.Drawing.Point(607, 142);
            this.Temp20mAallowPercentTB.Name = "Temp20mAallowPercentTB";
            this.Temp20mAallowPercentTB.ReadOnly = true;
            this.Temp20mAallowPercentTB.Size = new System.Drawing.Size(45, 20);
            this.Temp20mAallowPercentTB.TabIndex = 76;
            this.Temp20mAallowPercentTB.Text = "0.10";
            // 
            // Press20mAallowPercentTB
            // 
            this.Press20mAallowPercentTB.Location = new System.Drawing.Point(607, 115);
            this.Press20mAallowPercentTB.Name = "Press20mAallowPercentTB";
            this.Press20mAallowPercentTB.ReadOnly = true;
            this.Press20mAallowPercentTB.Size = new System.Drawing.Size(45, 20);
            this.Press20mAallowPercentTB.TabIndex = 77;
            this.Press20mAallowPercentTB.Text = "0.10";
            // 
            // Flow20mAallowPercentTB
            // 
            this.Flow20mAallowPercentTB.Location = new System.Drawing.Point(607, 88);
            this.Flow20mAallowPercentTB.Name = "Flow20mAallowPercentTB";
            this.Flow20mAallowPercentTB.ReadOnly = true;
            this.Flow20mAallowPercentTB.Size = new System.Drawing.Size(45, 20);
            this.Flow20mAallowPercentTB.TabIndex = 78;
            this.Flow20mAallowPercentTB.Text = "0.10";
            // 
            // Temp4mADiffTB
            // 
            this.Temp4mADiffTB.Location = new System.Drawing.Point(249, 142);
            this.Temp4mADiffTB.Name = "Temp4mADiffTB";
            this.Temp4mADiffTB.ReadOnly = true;
            this.Temp4mADiffTB.Size = new System.Drawing.Size(45, 20);
            this.Temp4mADiffTB.TabIndex = 79;
            this.Temp4mADiffTB.Text = "0.000";
            // 
            // Press4mADiffTB
            // 
            this.Press4mADiffTB.Location = new System.Drawing.Point(249, 115);
            this.Press4mADiffTB.Name = "Press4mADiffTB";
            this.Press4mADiffTB.ReadOnly = true;
            this.Press4mADiffTB.Size = new System.Drawing.Size(45, 20);
            this.Press4mADiffTB.TabIndex = 80;
            this.Press4mADiffTB.Text = "0.000";
            // 
            // Flow4mADiffTB
            // 
            this.Flow4mADiffTB.Location = new System.Drawing.Point(249, 88);
            this.Flow4mADiffTB.Name = "Flow4mADiffTB";
            this.Flow4mADiffTB.ReadOnly = true;
            this.Flow4mADiffTB.Size = new System.Drawing.Size(45, 20);
            this.Flow4mADiffTB.TabIndex = 81;
            this.Flow4mADiffTB.Text = "0.000";
            // 
            // HordOutDacTemp20TextBox
            // 
            this.HordOutDacTemp20TextBox.Location = new System.Drawing.Point(401, 142);
            this.HordOutDacTemp20TextBox.Name = "HordOutDacTemp20TextBox";
            this.HordOutDacTemp20TextBox.ReadOnly = true;
            this.HordOutDacTemp20TextBox.Size = new System.Drawing.Size(45, 20);
            this.HordOutDacTemp20TextBox.TabIndex = 82;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 142);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 20);
            this.label14.TabIndex = 83;
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Text = "Temperature";
            // 
            // HordOutDacTemp420TextBox
            // 
            this.HordOutDacTemp420TextBox.Location = new System.Drawing.Point(92, 142);
            this.HordOutDacTemp420TextBox.Name = "HordOutDacTemp420TextBox";
            this.HordOutDacTemp420TextBox.ReadOnly = true;
            this.HordOutDacTemp420TextBox.Size = new System.Drawing.Size(45, 20);
            this.HordOutDacTemp420TextBox.TabIndex = 84;
            // 
            // HordOutDacPressure20TextBox
            // 
            this.HordOutDacPressure20TextBox.Location = new System.Drawing.Point(401, 115);
            this.HordOutDacPressure20TextBox.Name = "HordOutDacPressure20TextBox";
            this.HordOutDacPressure20TextBox.ReadOnly = true;
            this.HordOutDacPressure20TextBox.Size = new System.Drawing.Size(45, 20);
            this.HordOutDacPressure20TextBox.TabIndex = 85;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 115);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 20);
            this.label15.TabIndex = 86;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Text = "Pressure";
            // 
            // HordOutDacPressure420TextBox
            // 
            this.HordOutDacPressure420TextBox.Location = new System.Drawing.Point(92, 115);
            this.HordOutDacPressure420TextBox.Name = "HordOutDacPressure420TextBox";
            this.HordOutDacPressure420TextBox.ReadOnly = true;
            this.HordOutDacPressure420TextBox.Size = new System.Drawing.Size(45, 20);
            this.HordOutDacPressure420TextBox.TabIndex = 87;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(92, 61);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(285, 20);
            this.label16.TabIndex = 88;
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Text = "4 mA:  DAC, test, DVM mA, difference, allowed";
            // 
            // HordOutDacFlow20TextBox
            // 
            this.HordOutDacFlow20TextBox.Location = new System.Drawing.Point(401, 88);
            this.HordOutDacFlow20TextBox.Name = "HordOutDacFlow20TextBox";
            this.HordOutDacFlow20TextBox.ReadOnly = true;
            this.HordOutDacFlow20TextBox.Size = new System.Drawing.Size(45, 20);
            this.HordOutDacFlow20TextBox.TabIndex = 89;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 88);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 20);
            this.label17.TabIndex = 90;
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Text = "Flow";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(381, 61);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(285, 20);
            this.label18.TabIndex = 91;
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Text = "20 mA:  DAC, test, DVM mA, difference, allowed";
            // 
            // HordOutDacFlow420TextBox
            // 
            this.HordOutDacFlow420TextBox.Location = new System.Drawing.Point(92, 88);
            this.HordOutDacFlow420TextBox.Name = "HordOutDacFlow420TextBox";
            this.HordOutDacFlow420TextBox.ReadOnly = true;
            this.HordOutDacFlow420TextBox.Size = new System.Drawing.Size(45, 20);
            this.HordOutDacFlow420TextBox.TabIndex = 92;
            // 
            // T1WattsPassedOrFailedLBL
            // 
            this.T1WattsPassedOrFailedLBL.Location = new System.Drawing.Point(202, 61);
            this.T1WattsPassedOrFailedLBL.Name = "T1WattsPassedOrFailedLBL";
            this.T1WattsPassedOrFailedLBL.Size = new System.Drawing.Size(60, 20);
            this.T1WattsPassedOrFailedLBL.TabIndex = 93;
            this.T1WattsPassedOrFailedLBL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.T1WattsPassedOrFailedLBL.Text = "N/A";
            this.T1WattsPassedOrFailedLBL.Visible = false;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(487, 34);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(70, 20);
            this.label28.TabIndex = 94;
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label28.Text = "Difference:";
            // 
            // TempUnitsLBL
            // 
            this.TempUnitsLBL.Location = new System.Drawing.Point(280, 21);
            this.TempUnitsLBL.Name = "TempUnitsLBL";
            this.TempUnitsLBL.Size = new System.Drawing.Size(130, 20);
            this.TempUnitsLBL.TabIndex = 95;
            this.TempUnitsLBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TempUnitsLBL.Text = "TEMPERATURE:";
            // 
            // FlowActualLBL
            // 
            this.FlowActualLBL.Location = new System.Drawing.Point(8, 21);
            this.FlowActualLBL.Name = "FlowActualLBL";
            this.FlowActualLBL.Size = new System.Drawing.Size(110, 20);
            this.FlowActualLBL.TabIndex = 96;
            this.FlowActualLBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FlowActualLBL.Text = "FLOW:";
            // 
            // TemperatureValidationLBL
            // 
            this.TemperatureValidationLBL.Location = new System.Drawing.Point(202, 61);
            this.TemperatureValidationLBL.Name = "TemperatureValidationLBL";
            this.TemperatureValidationLBL.Size = new System.Drawing.Size(60, 20);
            this.TemperatureValidationLBL.TabIndex = 97;
            this.TemperatureValidationLBL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TemperatureValidationLBL.Text = "N/A";
            this.TemperatureValidationLBL.Visible = false;
            // 
            // PressureValidateBTN
            // 
            this.PressureValidateBTN.Location = new System.Drawing.Point(270, 60);
            this.PressureValidateBTN.Name = "PressureValidateBTN";
            this.PressureValidateBTN.Size = new System.Drawing.Size(150, 23);
            this.PressureValidateBTN.TabIndex = 98;
            this.PressureValidateBTN.Text = "Validate Pressure";
            this.PressureValidateBTN.UseVisualStyleBackColor = true;
            this.PressureValidateBTN.Click += new System.EventHandler(this.PressureValidateBTN_Click);
            this.PressureValidateBTN.MouseHover += new System.EventHandler(this.PressureValidateBTN_MouseHover);
            // 
            // label1111
            // 
            this.label1111.Location = new System.Drawing.Point(8, 61);
            this.label1111.Name = "label1111";
            this.label1111.Size = new System.Drawing.Size(120, 20);
            this.label1111.TabIndex = 99;
            this.label1111.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1111.Text = "Barometric Pressure:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.TabIndex = 100;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Text = "Meter Pressure:";
            // 
            // PressureBarAmbientTB
            // 
            this.PressureBarAmbientTB.Location = new System.Drawing.Point(132, 61);
            this.PressureBarAmbientTB.Name = "PressureBarAmbientTB";
            this.PressureBarAmbientTB.ReadOnly = true;
            this.PressureBarAmbientTB.Size = new System.Drawing.Size(70, 20);
            this.PressureBarAmbientTB.TabIndex = 101;
            this.PressureBarAmbientTB.MouseHover += new System.EventHandler(this.PressureBarAmbientTB_MouseHover);
            this.PressureBarAmbientTB.TextChanged += new System.EventHandler(this.PressureBarAmbientTB_TextChanged);
            // 
            // PressurePassedLBL
            // 
            this.PressurePassedLBL.Location = new System.Drawing.Point(344, 88);
            this.PressurePassedLBL.Name = "PressurePassedLBL";
            this.PressurePassedLBL.Size = new System.Drawing.Size(60, 20);
            this.PressurePassedLBL.TabIndex = 102;
            this.PressurePassedLBL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.PressurePassedLBL.Text = "N/A";
            this.PressurePassedLBL.Visible = false;
            // 
            // Pressure1LBL
            // 
            this.Pressure1LBL.Location = new System.Drawing.Point(206, 61);
            this.Pressure1LBL.Name = "Pressure1LBL";
            this.Pressure1LBL.Size = new System.Drawing.Size(60, 20);
            this.Pressure1LBL.TabIndex = 103;
            this.Pressure1LBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Pressure1LBL.Text = "";
            // 
            // PressureLBL
            // 
            this.PressureLBL.Location = new System.Drawing.Point(206, 34);
            this.PressureLBL.Name = "PressureLBL";
            this.PressureLBL.Size = new System.Drawing.Size(60, 20);
            this.PressureLBL.TabIndex = 104;
            this.PressureLBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PressureLBL.Text = "";
            this.PressureLBL.TextChanged += new System.EventHandler(this.PressureLBL_TextChanged);
            // 
            // HordUserPressureUnitCB
            // 
            this.HordUserPressureUnitCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HordUserPressureUnitCB.FormattingEnabled = true;
            this.HordUserPressureUnitCB.Items.AddRange(new object[] {
            "Psia",
            "Psig",
            "Bar A",
            "Bar G",
            "KPa A",
            "KPa G",
            "Kg/Cm² A",
            "Kg/Cm² G",
            "In H2O A",
            "In H2O G",
            "MM H2O A",
            "MM H2O G"});
            this.HordUserPressureUnitCB.Location = new System.Drawing.Point(226, 345);
            this.HordUserPressureUnitCB.Name = "HordUserPressureUnitCB";
            this.HordUserPressureUnitCB.Size = new System.Drawing.Size(95, 21);
            this.HordUserPressureUnitCB.TabIndex = 105;
            this.HordUserPressureUnitCB.SelectedIndexChanged += new System.EventHandler(this.HordUserPressureUnitCB_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(290, 169);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 20);
            this.label2.TabIndex = 106;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Text = "Pressure range (4 / 20 mA)";
            // 
            // HordUserPressureUnitIndexTextBox
            // 
            this.HordUserPressureUnitIndexTextBox.Location = new System.Drawing.Point(0, 0);
            this.HordUserPressureUnitIndexTextBox.Name = "HordUserPressureUnitIndexTextBox";
            this.HordUserPressureUnitIndexTextBox.Size = new System.Drawing.Size(60, 20);
            this.HordUserPressureUnitIndexTextBox.TabIndex = 107;
            this.HordUserPressureUnitIndexTextBox.Visible = false;
            // 
            // AlarmRelayCloseFailedCkBox
            // 
            this.AlarmRelayCloseFailedCkBox.Location = new System.Drawing.Point(335, 34);
            this.AlarmRelayCloseFailedCkBox.Name = "AlarmRelayCloseFailedCkBox";
            this.AlarmRelayCloseFailedCkBox.Size = new System.Drawing.Size(70, 20);
            this.AlarmRelayCloseFailedCkBox.TabIndex = 108;
            this.AlarmRelayCloseFailedCkBox.Text = "Failed";
            this.AlarmRelayCloseFailedCkBox.UseVisualStyleBackColor = true;
            this.AlarmRelayCloseFailedCkBox.Click += new System.EventHandler(this.AlarmRelayCloseFailedCkBox_Click);
            // 
            // AlarmRelayClosePassedCkBox
            // 
            this.AlarmRelayClosePassedCkBox.Location = new System.Drawing.Point(261, 34);
            this.AlarmRelayClosePassedCkBox.Name = "AlarmRelayClosePassedCkBox";
            this.AlarmRelayClosePassedCkBox.Size = new System.Drawing.Size(70, 20);
            this.AlarmRelayClosePassedCkBox.TabIndex = 109;
            this.AlarmRelayClosePassedCkBox.Text = "Passed";
            this.AlarmRelayClosePassedCkBox.UseVisualStyleBackColor = true;
            this.AlarmRelayClosePassedCkBox.CheckedChanged += new System.EventHandler(this.AlarmRelayClosePassedCkBox_CheckedChanged);
            this.AlarmRelayClosePassedCkBox.Click += new System.EventHandler(this.AlarmRelayClosePassedCkBox_Click);
            // 
            // ToatalizerFailedChkBox
            // 
            this.ToatalizerFailedChkBox.Location = new System.Drawing.Point(335, 61);
            this.ToatalizerFailedChkBox.Name = "ToatalizerFailedChkBox";
            this.ToatalizerFailedChkBox.Size = new System.Drawing.Size(70, 20);
            this.ToatalizerFailedChkBox.TabIndex = 110;
            this.ToatalizerFailedChkBox.Text = "Failed";
            this.ToatalizerFailedChkBox.UseVisualStyleBackColor = true;
            this.ToatalizerFailedChkBox.Click += new System.EventHandler(this.ToatalizerFailedChkBox_Click);
            // 
            // ToatalizerPassedChkBox
            // 
            this.ToatalizerPassedChkBox.Location = new System.Drawing.Point(261, 61);
            this.ToatalizerPassedChkBox.Name = "ToatalizerPassedChkBox";
            this.ToatalizerPassedChkBox.Size = new System.Drawing.Size(70, 20);
            this.ToatalizerPassedChkBox.TabIndex = 111;
            this.ToatalizerPassedChkBox.Text = "Passed";
            this.ToatalizerPassedChkBox.UseVisualStyleBackColor = true;
            this.ToatalizerPassedChkBox.Click += new System.EventHandler(this.ToatalizerPassedChkBox_Click);
            // 
            // ActiveAlarmCB
            // 
            this.ActiveAlarmCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ActiveAlarmCB.FormattingEnabled = true;
            this.ActiveAlarmCB.Items.AddRange(new object[] {
            "Inactive (Relay Open)",
            "Active (Relay Closed)"});
            this.ActiveAlarmCB.Location = new System.Drawing.Point(107, 34);
            this.ActiveAlarmCB.Name = "ActiveAlarmCB";
            this.ActiveAlarmCB.Size = new System.Drawing.Size(150, 21);
            this.ActiveAlarmCB.TabIndex = 112;
            this.ActiveAlarmCB.MouseHover += new System.EventHandler(this.ActiveAlarmCB_MouseHover);
            this.ActiveAlarmCB.SelectedIndexChanged += new System.EventHandler(this.ActiveAlarmCB_SelectedIndexChanged);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 34);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(95, 20);
            this.label30.TabIndex = 113;
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label30.Text = "Alarm Relay:";
            // 
            // HordAlarmActiveTextBox
            // 
            this.HordAlarmActiveTextBox.Location = new System.Drawing.Point(0, 0);
            this.HordAlarmActiveTextBox.Name = "HordAlarmActiveTextBox";
            this.HordAlarmActiveTextBox.Size = new System.Drawing.Size(60, 20);
            this.HordAlarmActiveTextBox.TabIndex = 114;
            this.HordAlarmActiveTextBox.Visible = false;
            // 
            // hordActiveAlarmCB
            // 
            this.hordActiveAlarmCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hordActiveAlarmCB.FormattingEnabled = true;
            this.hordActiveAlarmCB.Items.AddRange(new object[] {
            "Off",
            "On",
            "16",
            "32",
            "64",
            "128"});
            this.hordActiveAlarmCB.Enabled = false;
            this.hordActiveAlarmCB.Location = new System.Drawing.Point(107, 88);
            this.hordActiveAlarmCB.Name = "hordActiveAlarmCB";
            this.hordActiveAlarmCB.Size = new System.Drawing.Size(150, 21);
            this.hordActiveAlarmCB.TabIndex = 115;
            this.hordActiveAlarmCB.SelectedIndexChanged += new System.EventHandler(this.hordActiveAlarmCB_SelectedIndexChanged);
            // 
            // ActiveAlarmIndexTextBox
            // 
            this.ActiveAlarmIndexTextBox.Location = new System.Drawing.Point(0, 0);
            this.ActiveAlarmIndexTextBox.Name = "ActiveAlarmIndexTextBox";
            this.ActiveAlarmIndexTextBox.Size = new System.Drawing.Size(60, 20);
            this.ActiveAlarmIndexTextBox.TabIndex = 116;
            this.ActiveAlarmIndexTextBox.Visible = false;
            this.ActiveAlarmIndexTextBox.TextChanged += new System.EventHandler(this.ActiveAlarmIndexTextBox_TextChanged);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(8, 88);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(120, 20);
            this.label32.TabIndex = 117;
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label32.Text = "Difference:";
            // 
            // HordTempControlITextBox
            // 
            this.HordTempControlITextBox.Location = new System.Drawing.Point(0, 0);
            this.HordTempControlITextBox.Name = "HordTempControlITextBox";
            this.HordTempControlITextBox.Size = new System.Drawing.Size(60, 20);
            this.HordTempControlITextBox.TabIndex = 118;
            this.HordTempControlITextBox.Visible = false;
            this.HordTempControlITextBox.TextChanged += new System.EventHandler(this.HordTempControlITextBox_TextChanged);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 61);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(95, 20);
            this.label31.TabIndex = 119;
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label31.Text = "Totalizer Relay:";
            // 
            // TempControlITextBox
            // 
            this.TempControlITextBox.Location = new System.Drawing.Point(0, 0);
            this.TempControlITextBox.Name = "TempControlITextBox";
            this.TempControlITextBox.Size = new System.Drawing.Size(60, 20);
            this.TempControlITextBox.TabIndex = 120;
            this.TempControlITextBox.Visible = false;
            this.TempControlITextBox.TextChanged += new System.EventHandler(this.TempControlITextBox_TextChanged);
            // 
            // TempTextBox
            // 
            this.TempTextBox.Location = new System.Drawing.Point(414, 21);
            this.TempTextBox.Name = "TempTextBox";
            this.TempTextBox.ReadOnly = true;
            this.TempTextBox.Size = new System.Drawing.Size(70, 20);
            this.TempTextBox.TabIndex = 121;
            this.TempTextBox.TextChanged += new System.EventHandler(this.TempTextBox_TextChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(8, 345);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(95, 20);
            this.label33.TabIndex = 122;
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label33.Text = "Units:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(1096, 639);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 123;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // PressuresValLBL
            // 
            this.PressuresValLBL.Location = new System.Drawing.Point(206, 48);
            this.PressuresValLBL.Name = "PressuresValLBL";
            this.PressuresValLBL.Size = new System.Drawing.Size(70, 20);
            this.PressuresValLBL.TabIndex = 124;
            this.PressuresValLBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PressuresValLBL.Text = "";
            // 
            // HordOutDacPressureHigh
            // 
            this.HordOutDacPressureHigh.Location = new System.Drawing.Point(508, 169);
            this.HordOutDacPressureHigh.Name = "HordOutDacPressureHigh";
            this.HordOutDacPressureHigh.ReadOnly = true;
            this.HordOutDacPressureHigh.Size = new System.Drawing.Size(60, 20);
            this.HordOutDacPressureHigh.TabIndex = 125;
            this.HordOutDacPressureHigh.TextChanged += new System.EventHandler(this.HordOutDacPressureHigh_TextChanged);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(8, 169);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(150, 20);
            this.label35.TabIndex = 126;
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label35.Text = "Temperature range (4 / 20 mA)";
            // 
            // HordOutDacPressureLow
            // 
            this.HordOutDacPressureLow.Location = new System.Drawing.Point(444, 169);
            this.HordOutDacPressureLow.Name = "HordOutDacPressureLow";
            this.HordOutDacPressureLow.ReadOnly = true;
            this.HordOutDacPressureLow.Size = new System.Drawing.Size(60, 20);
            this.HordOutDacPressureLow.TabIndex = 127;
            this.HordOutDacPressureLow.TextChanged += new System.EventHandler(this.HordOutDacPressureLow_TextChanged);
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(8, 7);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(300, 20);
            this.label34.TabIndex = 128;
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label34.Text = "4 - 20 mA OUTPUT VALIDATION";
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(8, 7);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(300, 20);
            this.label36.TabIndex = 129;
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label36.Text = "FLOW SENSOR TEST";
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(8, 7);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(300, 20);
            this.label38.TabIndex = 130;
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label38.Text = "TEMPERATURE SENSOR TEST";
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(8, 7);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(300, 20);
            this.label39.TabIndex = 131;
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label39.Text = "PRESSURE TEST";
            // 
            // label40
            // 
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(8, 7);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(300, 20);
            this.label40.TabIndex = 132;
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label40.Text = "ALARM / TOTALIZER RELAY TESTS";
            // 
            // AmbTempUserTB
            // 
            this.AmbTempUserTB.Location = new System.Drawing.Point(142, 34);
            this.AmbTempUserTB.Name = "AmbTempUserTB";
            this.AmbTempUserTB.Size = new System.Drawing.Size(60, 20);
            this.AmbTempUserTB.TabIndex = 133;
            this.AmbTempUserTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmbTempUserTB_KeyPress);
            this.AmbTempUserTB.TextChanged += new System.EventHandler(this.AmbTempUserTB_TextChanged);
            // 
            // SaveValidCal
            // 
            this.SaveValidCal.Location = new System.Drawing.Point(18, 636);
            this.SaveValidCal.Name = "SaveValidCal";
            this.SaveValidCal.Size = new System.Drawing.Size(120, 23);
            this.SaveValidCal.TabIndex = 134;
            this.SaveValidCal.Text = "Save Report";
            this.SaveValidCal.UseVisualStyleBackColor = true;
            this.SaveValidCal.Click += new System.EventHandler(this.SaveValidCal_Click);
            // 
            // SerialNumberLabel
            // 
            this.SerialNumberLabel.Location = new System.Drawing.Point(8, 21);
            this.SerialNumberLabel.Name = "SerialNumberLabel";
            this.SerialNumberLabel.Size = new System.Drawing.Size(95, 20);
            this.SerialNumberLabel.TabIndex = 135;
            this.SerialNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SerialNumberLabel.Text = "Serial Number:";
            // 
            // SerialNumberTextBox
            // 
            this.SerialNumberTextBox.Location = new System.Drawing.Point(107, 21);
            this.SerialNumberTextBox.Name = "SerialNumberTextBox";
            this.SerialNumberTextBox.ReadOnly = true;
            this.SerialNumberTextBox.Size = new System.Drawing.Size(115, 20);
            this.SerialNumberTextBox.TabIndex = 136;
            // 
            // SaveCalValidation
            // 
            this.SaveCalValidation.Location = new System.Drawing.Point(142, 636);
            this.SaveCalValidation.Name = "SaveCalValidation";
            this.SaveCalValidation.Size = new System.Drawing.Size(130, 23);
            this.SaveCalValidation.TabIndex = 137;
            this.SaveCalValidation.Text = "Save Report As...";
            this.SaveCalValidation.UseVisualStyleBackColor = true;
            this.SaveCalValidation.Click += new System.EventHandler(this.SaveCalValidation_Click);
            // 
            // LowHiBTN
            // 
            this.LowHiBTN.Location = new System.Drawing.Point(504, 636);
            this.LowHiBTN.Name = "LowHiBTN";
            this.LowHiBTN.Size = new System.Drawing.Size(100, 23);
            this.LowHiBTN.TabIndex = 138;
            this.LowHiBTN.Text = "Low / High";
            this.LowHiBTN.UseVisualStyleBackColor = true;
            this.LowHiBTN.Click += new System.EventHandler(this.LowHiBTN_Click);
            // 
            // PrintReportBTN
            // 
            this.PrintReportBTN.Location = new System.Drawing.Point(390, 636);
            this.PrintReportBTN.Name = "PrintReportBTN";
            this.PrintReportBTN.Size = new System.Drawing.Size(110, 23);
            this.PrintReportBTN.TabIndex = 139;
            this.PrintReportBTN.Text = "Print Certificate";
            this.PrintReportBTN.UseVisualStyleBackColor = true;
            this.PrintReportBTN.Click += new System.EventHandler(this.PrintReportBTN_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(226, 156);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 20);
            this.label10.TabIndex = 140;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Text = "Pressure XDCR FS:";
            // 
            // pressureXDCRFullscaleTB
            // 
            this.pressureXDCRFullscaleTB.Location = new System.Drawing.Point(325, 156);
            this.pressureXDCRFullscaleTB.Name = "pressureXDCRFullscaleTB";
            this.pressureXDCRFullscaleTB.ReadOnly = true;
            this.pressureXDCRFullscaleTB.Size = new System.Drawing.Size(115, 20);
            this.pressureXDCRFullscaleTB.TabIndex = 141;
            this.pressureXDCRFullscaleTB.TextChanged += new System.EventHandler(this.pressureXDCRFullscaleTB_TextChanged_1);
            // 
            // PrintPreviewCalFileBTN
            // 
            this.PrintPreviewCalFileBTN.Location = new System.Drawing.Point(276, 636);
            this.PrintPreviewCalFileBTN.Name = "PrintPreviewCalFileBTN";
            this.PrintPreviewCalFileBTN.Size = new System.Drawing.Size(110, 23);
            this.PrintPreviewCalFileBTN.TabIndex = 142;
            this.PrintPreviewCalFileBTN.Text = "Print Preview";
            this.PrintPreviewCalFileBTN.UseVisualStyleBackColor = true;
            this.PrintPreviewCalFileBTN.Click += new System.EventHandler(this.PrintPreviewCalFileBTN_Click);
            // 
            // caliDueDateTB
            // 
            this.caliDueDateTB.Location = new System.Drawing.Point(325, 75);
            this.caliDueDateTB.Name = "caliDueDateTB";
            this.caliDueDateTB.ReadOnly = true;
            this.caliDueDateTB.Size = new System.Drawing.Size(115, 20);
            this.caliDueDateTB.TabIndex = 143;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(226, 75);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(95, 20);
            this.label29.TabIndex = 144;
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label29.Text = "Calibration Due:";
            // 
            // pcaRevisionTB
            // 
            this.pcaRevisionTB.Location = new System.Drawing.Point(107, 156);
            this.pcaRevisionTB.Name = "pcaRevisionTB";
            this.pcaRevisionTB.ReadOnly = true;
            this.pcaRevisionTB.Size = new System.Drawing.Size(115, 20);
            this.pcaRevisionTB.TabIndex = 145;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(8, 156);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(95, 20);
            this.label37.TabIndex = 146;
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label37.Text = "PCA Revision:";
            // 
            // manufacturedDateTB
            // 
            this.manufacturedDateTB.Location = new System.Drawing.Point(325, 102);
            this.manufacturedDateTB.Name = "manufacturedDateTB";
            this.manufacturedDateTB.ReadOnly = true;
            this.manufacturedDateTB.Size = new System.Drawing.Size(115, 20);
            this.manufacturedDateTB.TabIndex = 147;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(226, 102);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(95, 20);
            this.label41.TabIndex = 148;
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label41.Text = "Manufactured:";
            // 
            // infoFwTimeTB
            // 
            this.infoFwTimeTB.Location = new System.Drawing.Point(325, 129);
            this.infoFwTimeTB.Name = "infoFwTimeTB";
            this.infoFwTimeTB.ReadOnly = true;
            this.infoFwTimeTB.Size = new System.Drawing.Size(115, 20);
            this.infoFwTimeTB.TabIndex = 149;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(226, 129);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(95, 20);
            this.label42.TabIndex = 150;
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label42.Text = "Firmware Time:";
            // 
            // infoFwDateTB
            // 
            this.infoFwDateTB.Location = new System.Drawing.Point(107, 129);
            this.infoFwDateTB.Name = "infoFwDateTB";
            this.infoFwDateTB.ReadOnly = true;
            this.infoFwDateTB.Size = new System.Drawing.Size(115, 20);
            this.infoFwDateTB.TabIndex = 151;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(8, 129);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(95, 20);
            this.label43.TabIndex = 152;
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label43.Text = "Firmware Date:";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(226, 48);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(95, 20);
            this.label44.TabIndex = 153;
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label44.Text = "Tag:";
            // 
            // hordTagTB
            // 
            this.hordTagTB.Location = new System.Drawing.Point(325, 48);
            this.hordTagTB.Name = "hordTagTB";
            this.hordTagTB.ReadOnly = true;
            this.hordTagTB.Size = new System.Drawing.Size(115, 20);
            this.hordTagTB.TabIndex = 154;
            // 
            // hordUptimeTB
            // 
            this.hordUptimeTB.Location = new System.Drawing.Point(107, 102);
            this.hordUptimeTB.Name = "hordUptimeTB";
            this.hordUptimeTB.ReadOnly = true;
            this.hordUptimeTB.Size = new System.Drawing.Size(115, 20);
            this.hordUptimeTB.TabIndex = 155;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(8, 102);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(95, 20);
            this.label45.TabIndex = 156;
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label45.Text = "Up Time:";
            // 
            // CaliDateTextBox
            // 
            this.CaliDateTextBox.Location = new System.Drawing.Point(107, 75);
            this.CaliDateTextBox.Name = "CaliDateTextBox";
            this.CaliDateTextBox.ReadOnly = true;
            this.CaliDateTextBox.Size = new System.Drawing.Size(115, 20);
            this.CaliDateTextBox.TabIndex = 157;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(8, 75);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(95, 20);
            this.label46.TabIndex = 158;
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label46.Text = "Calibration Date:";
            // 
            // VersionTextBox
            // 
            this.VersionTextBox.Location = new System.Drawing.Point(107, 48);
            this.VersionTextBox.Name = "VersionTextBox";
            this.VersionTextBox.ReadOnly = true;
            this.VersionTextBox.Size = new System.Drawing.Size(115, 20);
            this.VersionTextBox.TabIndex = 159;
            // 
            // Version
            // 
            this.Version.Location = new System.Drawing.Point(8, 48);
            this.Version.Name = "Version";
            this.Version.Size = new System.Drawing.Size(95, 20);
            this.Version.TabIndex = 160;
            this.Version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Version.Text = "Version:";
            // 
            // HordPipeRoughnessUnitsCB
            // 
            this.HordPipeRoughnessUnitsCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HordPipeRoughnessUnitsCB.FormattingEnabled = true;
            this.HordPipeRoughnessUnitsCB.Items.AddRange(new object[] {
            "PVC",
            "Glass",
            "Stainless Steel-UHP",
            "Stainless Steel-Smooth",
            "Stainless Steel-Normal",
            "Stainless Steel-rough",
            "Carbon Steel-smooth",
            "Carbon Steel-Normal",
            "Carbon Steel-Rough",
            "Carbon-Fiber",
            "Cast-Iron",
            "Concrete"});
            this.HordPipeRoughnessUnitsCB.Location = new System.Drawing.Point(325, 318);
            this.HordPipeRoughnessUnitsCB.Name = "HordPipeRoughnessUnitsCB";
            this.HordPipeRoughnessUnitsCB.Size = new System.Drawing.Size(115, 21);
            this.HordPipeRoughnessUnitsCB.TabIndex = 161;
            // 
            // HordPipeDiamUnitsCB
            // 
            this.HordPipeDiamUnitsCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HordPipeDiamUnitsCB.FormattingEnabled = true;
            this.HordPipeDiamUnitsCB.Items.AddRange(new object[] {
            "Inches",
            "Feet",
            "Millimeters",
            "Meters"});
            this.HordPipeDiamUnitsCB.Location = new System.Drawing.Point(166, 318);
            this.HordPipeDiamUnitsCB.Name = "HordPipeDiamUnitsCB";
            this.HordPipeDiamUnitsCB.Size = new System.Drawing.Size(56, 21);
            this.HordPipeDiamUnitsCB.TabIndex = 162;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(378, 34);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(70, 20);
            this.label47.TabIndex = 163;
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label47.Text = "Difference:";
            // 
            // HordPipeRoughnessUnitsIndexTextBox
            // 
            this.HordPipeRoughnessUnitsIndexTextBox.Location = new System.Drawing.Point(0, 0);
            this.HordPipeRoughnessUnitsIndexTextBox.Name = "HordPipeRoughnessUnitsIndexTextBox";
            this.HordPipeRoughnessUnitsIndexTextBox.Size = new System.Drawing.Size(60, 20);
            this.HordPipeRoughnessUnitsIndexTextBox.TabIndex = 164;
            this.HordPipeRoughnessUnitsIndexTextBox.Visible = false;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(226, 318);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(95, 20);
            this.label48.TabIndex = 165;
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label48.Text = "Pipe Type:";
            // 
            // HordPipeDiamUnitsIndexTextBox
            // 
            this.HordPipeDiamUnitsIndexTextBox.Location = new System.Drawing.Point(0, 0);
            this.HordPipeDiamUnitsIndexTextBox.Name = "HordPipeDiamUnitsIndexTextBox";
            this.HordPipeDiamUnitsIndexTextBox.Size = new System.Drawing.Size(60, 20);
            this.HordPipeDiamUnitsIndexTextBox.TabIndex = 166;
            this.HordPipeDiamUnitsIndexTextBox.Visible = false;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(8, 318);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(95, 20);
            this.label49.TabIndex = 167;
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label49.Text = "Pipe Diameter:";
            // 
            // HordPipeDiameterTextBox
            // 
            this.HordPipeDiameterTextBox.Location = new System.Drawing.Point(107, 318);
            this.HordPipeDiameterTextBox.Name = "HordPipeDiameterTextBox";
            this.HordPipeDiameterTextBox.ReadOnly = true;
            this.HordPipeDiameterTextBox.Size = new System.Drawing.Size(55, 20);
            this.HordPipeDiameterTextBox.TabIndex = 168;
            // 
            // HordGasNameCB
            // 
            this.HordGasNameCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HordGasNameCB.FormattingEnabled = true;
            this.HordGasNameCB.Items.AddRange(new object[] {
            "Air",
            "Methane",
            "Argon",
            "Carbon Dioxide"});
            this.HordGasNameCB.Location = new System.Drawing.Point(107, 183);
            this.HordGasNameCB.Name = "HordGasNameCB";
            this.HordGasNameCB.Size = new System.Drawing.Size(115, 21);
            this.HordGasNameCB.TabIndex = 169;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(8, 183);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(95, 20);
            this.label50.TabIndex = 170;
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label50.Text = "Selected Gas:";
            // 
            // HordUserSelectedGasIndexTextBox
            // 
            this.HordUserSelectedGasIndexTextBox.Location = new System.Drawing.Point(0, 0);
            this.HordUserSelectedGasIndexTextBox.Name = "HordUserSelectedGasIndexTextBox";
            this.HordUserSelectedGasIndexTextBox.Size = new System.Drawing.Size(60, 20);
            this.HordUserSelectedGasIndexTextBox.TabIndex = 171;
            this.HordUserSelectedGasIndexTextBox.Visible = false;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(8, 210);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(95, 20);
            this.label51.TabIndex = 172;
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label51.Text = "Gas 1:";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(8, 237);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(95, 20);
            this.label52.TabIndex = 173;
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label52.Text = "Gas 2:";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(8, 264);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(95, 20);
            this.label53.TabIndex = 174;
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label53.Text = "Gas 3:";
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(8, 291);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(95, 20);
            this.label54.TabIndex = 175;
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label54.Text = "Gas 4:";
            // 
            // AirGasCB
            // 
            this.AirGasCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AirGasCB.FormattingEnabled = true;
            this.AirGasCB.Items.AddRange(new object[] {
            "Air",
            "Methane",
            "Argon",
            "Carbon Dioxide"});
            this.AirGasCB.Location = new System.Drawing.Point(107, 210);
            this.AirGasCB.Name = "AirGasCB";
            this.AirGasCB.Size = new System.Drawing.Size(115, 21);
            this.AirGasCB.TabIndex = 176;
            // 
            // MethaneGasCB
            // 
            this.MethaneGasCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MethaneGasCB.FormattingEnabled = true;
            this.MethaneGasCB.Items.AddRange(new object[] {
            "Air",
            "Methane",
            "Argon",
            "Carbon Dioxide"});
            this.MethaneGasCB.Location = new System.Drawing.Point(107, 237);
            this.MethaneGasCB.Name = "MethaneGasCB";
            this.MethaneGasCB.Size = new System.Drawing.Size(115, 21);
            this.MethaneGasCB.TabIndex = 177;
            // 
            // ArgonGasCB
            // 
            this.ArgonGasCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ArgonGasCB.FormattingEnabled = true;
            this.ArgonGasCB.Items.AddRange(new object[] {
            "Air",
            "Methane",
            "Argon",
            "Carbon Dioxide"});
            this.ArgonGasCB.Location = new System.Drawing.Point(107, 264);
            this.ArgonGasCB.Name = "ArgonGasCB";
            this.ArgonGasCB.Size = new System.Drawing.Size(115, 21);
            this.ArgonGasCB.TabIndex = 178;
            // 
            // CarbonDioxideCB
            // 
            this.CarbonDioxideCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CarbonDioxideCB.FormattingEnabled = true;
            this.CarbonDioxideCB.Items.AddRange(new object[] {
            "Air",
            "Methane",
            "Argon",
            "Carbon Dioxide"});
            this.CarbonDioxideCB.Location = new System.Drawing.Point(107, 291);
            this.CarbonDioxideCB.Name = "CarbonDioxideCB";
            this.CarbonDioxideCB.Size = new System.Drawing.Size(115, 21);
            this.CarbonDioxideCB.TabIndex = 179;
            // 
            // FlowUnitsLBL
            // 
            this.FlowUnitsLBL.Location = new System.Drawing.Point(206, 21);
            this.FlowUnitsLBL.Name = "FlowUnitsLBL";
            this.FlowUnitsLBL.Size = new System.Drawing.Size(70, 20);
            this.FlowUnitsLBL.TabIndex = 180;
            this.FlowUnitsLBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FlowUnitsLBL.Text = "Units";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(226, 183);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(95, 20);
            this.label55.TabIndex = 181;
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label55.Text = "Flow Full Scale:";
            // 
            // FullscaleTextBox
            // 
            this.FullscaleTextBox.Location = new System.Drawing.Point(325, 183);
            this.FullscaleTextBox.Name = "FullscaleTextBox";
            this.FullscaleTextBox.ReadOnly = true;
            this.FullscaleTextBox.Size = new System.Drawing.Size(115, 20);
            this.FullscaleTextBox.TabIndex = 182;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(226, 210);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(95, 20);
            this.label56.TabIndex = 183;
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label56.Text = "Full Scale:";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(226, 237);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(95, 20);
            this.label57.TabIndex = 184;
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label57.Text = "Full Scale:";
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(226, 264);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(95, 20);
            this.label58.TabIndex = 185;
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label58.Text = "Full Scale:";
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(226, 291);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(95, 20);
            this.label59.TabIndex = 186;
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label59.Text = "Full Scale:";
            // 
            // AirFullScaleCB
            // 
            this.AirFullScaleCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AirFullScaleCB.FormattingEnabled = true;
            this.AirFullScaleCB.Items.AddRange(new object[] {
            "N/A",
            "N/A",
            "N/A",
            "N/A"});
            this.AirFullScaleCB.Location = new System.Drawing.Point(325, 210);
            this.AirFullScaleCB.Name = "AirFullScaleCB";
            this.AirFullScaleCB.Size = new System.Drawing.Size(115, 21);
            this.AirFullScaleCB.TabIndex = 187;
            // 
            // MethaneFullScaleCB
            // 
            this.MethaneFullScaleCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MethaneFullScaleCB.FormattingEnabled = true;
            this.MethaneFullScaleCB.Items.AddRange(new object[] {
            "N/A",
            "N/A",
            "N/A",
            "N/A"});
            this.MethaneFullScaleCB.Location = new System.Drawing.Point(325, 237);
            this.MethaneFullScaleCB.Name = "MethaneFullScaleCB";
            this.MethaneFullScaleCB.Size = new System.Drawing.Size(115, 21);
            this.MethaneFullScaleCB.TabIndex = 188;
            // 
            // ArgonFullScaleCB
            // 
            this.ArgonFullScaleCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ArgonFullScaleCB.FormattingEnabled = true;
            this.ArgonFullScaleCB.Items.AddRange(new object[] {
            "N/A",
            "N/A",
            "N/A",
            "N/A"});
            this.ArgonFullScaleCB.Location = new System.Drawing.Point(325, 264);
            this.ArgonFullScaleCB.Name = "ArgonFullScaleCB";
            this.ArgonFullScaleCB.Size = new System.Drawing.Size(115, 21);
            this.ArgonFullScaleCB.TabIndex = 189;
            // 
            // CarbonDioxideFullScaleCB
            // 
            this.CarbonDioxideFullScaleCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CarbonDioxideFullScaleCB.FormattingEnabled = true;
            this.CarbonDioxideFullScaleCB.Items.AddRange(new object[] {
            "N/A",
            "N/A",
            "N/A",
            "N/A"});
            this.CarbonDioxideFullScaleCB.Location = new System.Drawing.Point(325, 291);
            this.CarbonDioxideFullScaleCB.Name = "CarbonDioxideFullScaleCB";
            this.CarbonDioxideFullScaleCB.Size = new System.Drawing.Size(115, 21);
            this.CarbonDioxideFullScaleCB.TabIndex = 190;
            // 
            // TemperatureUnitsLBL
            // 
            this.TemperatureUnitsLBL.Location = new System.Drawing.Point(488, 21);
            this.TemperatureUnitsLBL.Name = "TemperatureUnitsLBL";
            this.TemperatureUnitsLBL.Size = new System.Drawing.Size(40, 20);
            this.TemperatureUnitsLBL.TabIndex = 191;
            this.TemperatureUnitsLBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TemperatureUnitsLBL.Text = "°";
            // 
            // PressureDisplayLBL
            // 
            this.PressureDisplayLBL.Location = new System.Drawing.Point(8, 48);
            this.PressureDisplayLBL.Name = "PressureDisplayLBL";
            this.PressureDisplayLBL.Size = new System.Drawing.Size(110, 20);
            this.PressureDisplayLBL.TabIndex = 192;
            this.PressureDisplayLBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PressureDisplayLBL.Text = "PRESSURE:";
            // 
            // basicPressurelbl
            // 
            this.basicPressurelbl.Location = new System.Drawing.Point(122, 48);
            this.basicPressurelbl.Name = "basicPressurelbl";
            this.basicPressurelbl.ReadOnly = true;
            this.basicPressurelbl.Size = new System.Drawing.Size(80, 20);
            this.basicPressurelbl.TabIndex = 193;
            // 
            // timerStopTempLBL
            // 
            this.timerStopTempLBL.Location = new System.Drawing.Point(266, 61);
            this.timerStopTempLBL.Name = "timerStopTempLBL";
            this.timerStopTempLBL.Size = new System.Drawing.Size(60, 20);
            this.timerStopTempLBL.TabIndex = 194;
            this.timerStopTempLBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.timerStopTempLBL.Text = "20:00";
            this.timerStopTempLBL.TextChanged += new System.EventHandler(this.timerStopTempLBL_TextChanged);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(60, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 195;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // HordOutDacTempHigh
            // 
            this.HordOutDacTempHigh.Location = new System.Drawing.Point(226, 169);
            this.HordOutDacTempHigh.Name = "HordOutDacTempHigh";
            this.HordOutDacTempHigh.ReadOnly = true;
            this.HordOutDacTempHigh.Size = new System.Drawing.Size(60, 20);
            this.HordOutDacTempHigh.TabIndex = 196;
            this.HordOutDacTempHigh.TextChanged += new System.EventHandler(this.HordOutDacTempHigh_TextChanged);
            // 
            // HordOutDacTempLow
            // 
            this.HordOutDacTempLow.Location = new System.Drawing.Point(162, 169);
            this.HordOutDacTempLow.Name = "HordOutDacTempLow";
            this.HordOutDacTempLow.ReadOnly = true;
            this.HordOutDacTempLow.Size = new System.Drawing.Size(60, 20);
            this.HordOutDacTempLow.TabIndex = 197;
            // 
            // HordUserGasUnitCB
            // 
            this.HordUserGasUnitCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HordUserGasUnitCB.FormattingEnabled = true;
            this.HordUserGasUnitCB.Items.AddRange(new object[] {
            "SCFS",
            "SCFM",
            "SCFH",
            "SCFD",
            "SCFY",
            "NCFS",
            "NCFM",
            "NCFH",
            "NCFD",
            "NCFY",
            "SM3/sec",
            "SM3/min",
            "SM3/hr",
            "SM3/day",
            "SM3/yr",
            "NM3/sec",
            "NM3/min",
            "NM3/hr",
            "NM3/day",
            "NM3/yr",
            "SLPS",
            "SLPM",
            "SLPH",
            "SLPD",
            "SLPY",
            "NLPS",
            "NLPM",
            "NLPH",
            "NLPD",
            "NLPY",
            "Lbs/sec",
            "Lbs/min",
            "Lbs/hr",
            "Lbs/day",
            "Lbs/yr",
            "Kg/sec",
            "Kg/min",
            "Kg/hr",
            "Kg/day",
            "Kg/yr",
            "SFPS",
            "SFPM",
            "SFPH",
            "SFPD",
            "SFPY",
            "NMPS",
            "NMPM",
            "NMPH",
            "NMPD",
            "NMPY"});
            this.HordUserGasUnitCB.Location = new System.Drawing.Point(107, 345);
            this.HordUserGasUnitCB.Name = "HordUserGasUnitCB";
            this.HordUserGasUnitCB.Size = new System.Drawing.Size(70, 21);
            this.HordUserGasUnitCB.TabIndex = 198;
            // 
            // HordUserTempUnitCB
            // 
            this.HordUserTempUnitCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HordUserTempUnitCB.FormattingEnabled = true;
            this.HordUserTempUnitCB.Items.AddRange(new object[] {
            "F",
            "C",
            "K",
            "R"});
            this.HordUserTempUnitCB.Location = new System.Drawing.Point(181, 345);
            this.HordUserTempUnitCB.Name = "HordUserTempUnitCB";
            this.HordUserTempUnitCB.Size = new System.Drawing.Size(41, 21);
            this.HordUserTempUnitCB.TabIndex = 199;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(226, 21);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(95, 20);
            this.label60.TabIndex = 200;
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label60.Text = "Date:";
            // 
            // dateTB
            // 
            this.dateTB.Location = new System.Drawing.Point(325, 21);
            this.dateTB.Name = "dateTB";
            this.dateTB.ReadOnly = true;
            this.dateTB.Size = new System.Drawing.Size(115, 20);
            this.dateTB.TabIndex = 201;
            // 
            // saveFileDialog1
            // 
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // timerFlow
            // 
            this.timerFlow.Tick += new System.EventHandler(this.timerFlow_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timerGetAlarmOriginalSetup
            // 
            this.timerGetAlarmOriginalSetup.Enabled = true;
            this.timerGetAlarmOriginalSetup.Interval = 1000;
            this.timerGetAlarmOriginalSetup.Tick += new System.EventHandler(this.timerGetAlarmOriginalSetup_Tick);
            // 
            // timerGetPIDOriginalSetup
            // 
            this.timerGetPIDOriginalSetup.Tick += new System.EventHandler(this.timerGetPIDOriginalSetup_Tick);
            // 
            // timerValidFlow
            // 
            this.timerValidFlow.Tick += new System.EventHandler(this.timerValidFlow_Tick);
            // 
            // timerValidTemp
            // 
            this.timerValidTemp.Tick += new System.EventHandler(this.timerValidTemp_Tick);
            // 
            // timerTemp
            // 
            this.timerTemp.Tick += new System.EventHandler(this.timerTemp_Tick);
            // 
            // timerValidTempDiff
            // 
            this.timerValidTempDiff.Tick += new System.EventHandler(this.timerValidTempDiff_Tick);
            // 
            // timerStopTemp
            // 
            this.timerStopTemp.Tick += new System.EventHandler(this.timerStopTemp_Tick);
            // 
            // timerStatusBar
            // 
            this.timerStatusBar.Tick += new System.EventHandler(this.timerStatusBar_Tick);
            // 
            // MeterDiagnostics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 675);
            this.Controls.Add(this.SaveValidCal);
            this.Controls.Add(this.SaveCalValidation);
            this.Controls.Add(this.PrintPreviewCalFileBTN);
            this.Controls.Add(this.PrintReportBTN);
            this.Controls.Add(this.LowHiBTN);
            this.Controls.Add(this.ReturnButton);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.HordUserSelectedGasIndexTextBox);
            this.Controls.Add(this.HordPipeDiamUnitsIndexTextBox);
            this.Controls.Add(this.HordPipeRoughnessUnitsIndexTextBox);
            this.Controls.Add(this.HordUserPressureUnitIndexTextBox);
            this.Controls.Add(this.HordAlarmActiveTextBox);
            this.Controls.Add(this.ActiveAlarmIndexTextBox);
            this.Controls.Add(this.HordTempControlITextBox);
            this.Controls.Add(this.TempControlITextBox);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MeterDiagnostics";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ValidCal Diagnostics";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MeterDiagnostics_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MeterDiagnostics_FormClosing);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.MeterDiagnostics_HelpButtonClicked);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.MeterDiagnostics_HelpRequested);
            this.Load += new System.EventHandler(this.MeterDiagnostics_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
