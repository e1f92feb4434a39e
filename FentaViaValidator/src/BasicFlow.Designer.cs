namespace FentaVia.Validator
{
    partial class BasicFlow
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasicFlow));
            this.label1 = new System.Windows.Forms.Label();
            this.basicFlowTextBox = new System.Windows.Forms.TextBox();
            this.basicTempTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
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
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.basicFlowFlowTempTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.wattsTB = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SaveDataBTN = new System.Windows.Forms.Button();
            this.SerialNumberLabel = new System.Windows.Forms.Label();
            this.SerialNumberTextBox = new System.Windows.Forms.TextBox();
            this.HordGasNameCB = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.HordUserSelectedGasIndexTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.HordPipeDiamUnitsIndexTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.HordPipeDiameterTextBox = new System.Windows.Forms.TextBox();
            this.HordPipeDiamUnitsCB = new System.Windows.Forms.ComboBox();
            this.A2KfactorSpanLBL = new System.Windows.Forms.Label();
            this.HordMeterConstantsATextBox2 = new System.Windows.Forms.TextBox();
            this.HordMeterConstantsATextBox3 = new System.Windows.Forms.TextBox();
            this.A3KfactorZeroLBL = new System.Windows.Forms.Label();
            this.RefCalStationCBX = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.CalRefSizeTB = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ReturnBTN = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.splineProfileTB = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.selectedGasLabel = new System.Windows.Forms.Label();
            this.selectedGasComboBox = new System.Windows.Forms.ComboBox();
            this.HordUserPressureUnitCB = new System.Windows.Forms.ComboBox();
            this.HordUserTempUnitCB = new System.Windows.Forms.ComboBox();
            this.HordUserGasUnitCB = new System.Windows.Forms.ComboBox();
            this.PressUnitLBL = new System.Windows.Forms.Label();
            this.TempUnitLBL = new System.Windows.Forms.Label();
            this.FlowUnitLBL = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.listView1 = new System.Windows.Forms.ListView();
            this.TimeStamp = new System.Windows.Forms.ColumnHeader();
            this.TargetFlow = new System.Windows.Forms.ColumnHeader();
            this.CalFlow = new System.Windows.Forms.ColumnHeader();
            this.RawFlow = new System.Windows.Forms.ColumnHeader();
            this.Temp = new System.Windows.Forms.ColumnHeader();
            this.Press = new System.Windows.Forms.ColumnHeader();
            this.T1 = new System.Windows.Forms.ColumnHeader();
            this.T2 = new System.Windows.Forms.ColumnHeader();
            this.T3 = new System.Windows.Forms.ColumnHeader();
            this.T4 = new System.Windows.Forms.ColumnHeader();
            this.Watts = new System.Windows.Forms.ColumnHeader();
            this.FlowProfile = new System.Windows.Forms.ColumnHeader();
            this.Iterations = new System.Windows.Forms.ColumnHeader();
            this.rawFlowUnitLBL = new System.Windows.Forms.Label();
            this.RawFlowTB = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.mathRes = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.targFlow = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Poll = new System.Windows.Forms.CheckBox();
            this.pollInterval = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.pollTimer = new System.Windows.Forms.Timer(this.components);
            this.label20 = new System.Windows.Forms.Label();
            this.testID = new System.Windows.Forms.TextBox();
            this.Totalizer = new System.Windows.Forms.ColumnHeader();
            this.label21 = new System.Windows.Forms.Label();
            this.totalLBL = new System.Windows.Forms.Label();
            this.totalTB = new System.Windows.Forms.TextBox();
            this.HordTotalizerUnitsCB = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 150);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cal. Flow:";
            // 
            // basicFlowTextBox
            // 
            this.basicFlowTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.basicFlowTextBox.Location = new System.Drawing.Point(106, 147);
            this.basicFlowTextBox.Name = "basicFlowTextBox";
            this.basicFlowTextBox.ReadOnly = true;
            this.basicFlowTextBox.Size = new System.Drawing.Size(106, 20);
            this.basicFlowTextBox.TabIndex = 1;
            // 
            // basicTempTextBox
            // 
            this.basicTempTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.basicTempTextBox.Location = new System.Drawing.Point(106, 199);
            this.basicTempTextBox.Name = "basicTempTextBox";
            this.basicTempTextBox.ReadOnly = true;
            this.basicTempTextBox.Size = new System.Drawing.Size(106, 20);
            this.basicTempTextBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 201);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Temperature:";
            // 
            // basicPressureTextBox
            // 
            this.basicPressureTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.basicPressureTextBox.Location = new System.Drawing.Point(106, 225);
            this.basicPressureTextBox.Name = "basicPressureTextBox";
            this.basicPressureTextBox.ReadOnly = true;
            this.basicPressureTextBox.Size = new System.Drawing.Size(106, 20);
            this.basicPressureTextBox.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(41, 228);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Pressure:";
            // 
            // basicFlowT1TextBox
            // 
            this.basicFlowT1TextBox.BackColor = System.Drawing.SystemColors.Window;
            this.basicFlowT1TextBox.Location = new System.Drawing.Point(106, 277);
            this.basicFlowT1TextBox.Name = "basicFlowT1TextBox";
            this.basicFlowT1TextBox.ReadOnly = true;
            this.basicFlowT1TextBox.Size = new System.Drawing.Size(106, 20);
            this.basicFlowT1TextBox.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(72, 280);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "T1:";
            // 
            // basicFlowT2TextBox
            // 
            this.basicFlowT2TextBox.BackColor = System.Drawing.SystemColors.Window;
            this.basicFlowT2TextBox.Location = new System.Drawing.Point(106, 304);
            this.basicFlowT2TextBox.Name = "basicFlowT2TextBox";
            this.basicFlowT2TextBox.ReadOnly = true;
            this.basicFlowT2TextBox.Size = new System.Drawing.Size(106, 20);
            this.basicFlowT2TextBox.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(72, 307);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "T2:";
            // 
            // basicFlowT3TextBox
            // 
            this.basicFlowT3TextBox.BackColor = System.Drawing.SystemColors.Window;
            this.basicFlowT3TextBox.Location = new System.Drawing.Point(106, 331);
            this.basicFlowT3TextBox.Name = "basicFlowT3TextBox";
            this.basicFlowT3TextBox.ReadOnly = true;
            this.basicFlowT3TextBox.Size = new System.Drawing.Size(106, 20);
            this.basicFlowT3TextBox.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(72, 334);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "T3:";
            // 
            // basicFlowT4TextBox
            // 
            this.basicFlowT4TextBox.BackColor = System.Drawing.SystemColors.Window;
            this.basicFlowT4TextBox.Location = new System.Drawing.Point(106, 358);
            this.basicFlowT4TextBox.Name = "basicFlowT4TextBox";
            this.basicFlowT4TextBox.ReadOnly = true;
            this.basicFlowT4TextBox.Size = new System.Drawing.Size(106, 20);
            this.basicFlowT4TextBox.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(72, 361);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "T4:";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // basicFlowFlowTempTextBox
            // 
            this.basicFlowFlowTempTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.basicFlowFlowTempTextBox.Location = new System.Drawing.Point(1569, 362);
            this.basicFlowFlowTempTextBox.Name = "basicFlowFlowTempTextBox";
            this.basicFlowFlowTempTextBox.ReadOnly = true;
            this.basicFlowFlowTempTextBox.Size = new System.Drawing.Size(106, 20);
            this.basicFlowFlowTempTextBox.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(1523, 364);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Units:";
            // 
            // wattsTB
            // 
            this.wattsTB.BackColor = System.Drawing.SystemColors.Window;
            this.wattsTB.Location = new System.Drawing.Point(106, 383);
            this.wattsTB.Name = "wattsTB";
            this.wattsTB.ReadOnly = true;
            this.wattsTB.Size = new System.Drawing.Size(106, 20);
            this.wattsTB.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(56, 386);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Watts:";
            // 
            // SaveDataBTN
            // 
            this.SaveDataBTN.BackColor = System.Drawing.SystemColors.Control;
            this.SaveDataBTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveDataBTN.Location = new System.Drawing.Point(751, 468);
            this.SaveDataBTN.Name = "SaveDataBTN";
            this.SaveDataBTN.Size = new System.Drawing.Size(189, 44);
            this.SaveDataBTN.TabIndex = 23;
            this.SaveDataBTN.Text = "Acquire Data";
            this.SaveDataBTN.UseVisualStyleBackColor = false;
            this.SaveDataBTN.Click += new System.EventHandler(this.SaveDataBTN_Click);
            // 
            // SerialNumberLabel
            // 
            this.SerialNumberLabel.AutoSize = true;
            this.SerialNumberLabel.Location = new System.Drawing.Point(15, 62);
            this.SerialNumberLabel.Name = "SerialNumberLabel";
            this.SerialNumberLabel.Size = new System.Drawing.Size(76, 13);
            this.SerialNumberLabel.TabIndex = 91;
            this.SerialNumberLabel.Text = "Serial Number:";
            // 
            // SerialNumberTextBox
            // 
            this.SerialNumberTextBox.Location = new System.Drawing.Point(106, 59);
            this.SerialNumberTextBox.Name = "SerialNumberTextBox";
            this.SerialNumberTextBox.Size = new System.Drawing.Size(106, 20);
            this.SerialNumberTextBox.TabIndex = 92;
            // 
            // HordGasNameCB
            // 
            this.HordGasNameCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.HordGasNameCB.FormattingEnabled = true;
            this.HordGasNameCB.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.HordGasNameCB.Location = new System.Drawing.Point(106, 33);
            this.HordGasNameCB.Name = "HordGasNameCB";
            this.HordGasNameCB.Size = new System.Drawing.Size(106, 19);
            this.HordGasNameCB.TabIndex = 95;
            this.HordGasNameCB.SelectedIndexChanged += new System.EventHandler(this.HordGasNameCB_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(29, 38);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 13);
            this.label10.TabIndex = 94;
            this.label10.Text = " Gas Name:";
            // 
            // HordUserSelectedGasIndexTextBox
            // 
            this.HordUserSelectedGasIndexTextBox.Enabled = false;
            this.HordUserSelectedGasIndexTextBox.Location = new System.Drawing.Point(230, 12);
            this.HordUserSelectedGasIndexTextBox.Name = "HordUserSelectedGasIndexTextBox";
            this.HordUserSelectedGasIndexTextBox.Size = new System.Drawing.Size(42, 20);
            this.HordUserSelectedGasIndexTextBox.TabIndex = 93;
            this.HordUserSelectedGasIndexTextBox.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(1237, 112);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(108, 13);
            this.label11.TabIndex = 99;
            this.label11.Text = "Diameter Units Index:";
            this.label11.Visible = false;
            // 
            // HordPipeDiamUnitsIndexTextBox
            // 
            this.HordPipeDiamUnitsIndexTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.HordPipeDiamUnitsIndexTextBox.Enabled = false;
            this.HordPipeDiamUnitsIndexTextBox.Location = new System.Drawing.Point(1362, 109);
            this.HordPipeDiamUnitsIndexTextBox.Name = "HordPipeDiamUnitsIndexTextBox";
            this.HordPipeDiamUnitsIndexTextBox.ReadOnly = true;
            this.HordPipeDiamUnitsIndexTextBox.Size = new System.Drawing.Size(106, 20);
            this.HordPipeDiamUnitsIndexTextBox.TabIndex = 98;
            this.HordPipeDiamUnitsIndexTextBox.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(42, 89);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 97;
            this.label12.Text = "Pipe I.D.:";
            // 
            // HordPipeDiameterTextBox
            // 
            this.HordPipeDiameterTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.HordPipeDiameterTextBox.Location = new System.Drawing.Point(106, 86);
            this.HordPipeDiameterTextBox.Name = "HordPipeDiameterTextBox";
            this.HordPipeDiameterTextBox.ReadOnly = true;
            this.HordPipeDiameterTextBox.Size = new System.Drawing.Size(106, 20);
            this.HordPipeDiameterTextBox.TabIndex = 96;
            // 
            // HordPipeDiamUnitsCB
            // 
            this.HordPipeDiamUnitsCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.HordPipeDiamUnitsCB.FormattingEnabled = true;
            this.HordPipeDiamUnitsCB.Items.AddRange(new object[] {
            "In",
            "Ft",
            "mm",
            "M"});
            this.HordPipeDiamUnitsCB.Location = new System.Drawing.Point(230, 62);
            this.HordPipeDiamUnitsCB.Name = "HordPipeDiamUnitsCB";
            this.HordPipeDiamUnitsCB.Size = new System.Drawing.Size(60, 20);
            this.HordPipeDiamUnitsCB.TabIndex = 100;
            // 
            // A2KfactorSpanLBL
            // 
            this.A2KfactorSpanLBL.AutoSize = true;
            this.A2KfactorSpanLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A2KfactorSpanLBL.Location = new System.Drawing.Point(416, 35);
            this.A2KfactorSpanLBL.Name = "A2KfactorSpanLBL";
            this.A2KfactorSpanLBL.Size = new System.Drawing.Size(126, 15);
            this.A2KfactorSpanLBL.TabIndex = 242;
            this.A2KfactorSpanLBL.Text = "A2 for Flow Span Cal.:";
            this.A2KfactorSpanLBL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HordMeterConstantsATextBox2
            // 
            this.HordMeterConstantsATextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.HordMeterConstantsATextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HordMeterConstantsATextBox2.ForeColor = System.Drawing.Color.White;
            this.HordMeterConstantsATextBox2.Location = new System.Drawing.Point(562, 33);
            this.HordMeterConstantsATextBox2.Name = "HordMeterConstantsATextBox2";
            this.HordMeterConstantsATextBox2.Size = new System.Drawing.Size(126, 21);
            this.HordMeterConstantsATextBox2.TabIndex = 241;
            this.HordMeterConstantsATextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // HordMeterConstantsATextBox3
            // 
            this.HordMeterConstantsATextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.HordMeterConstantsATextBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HordMeterConstantsATextBox3.ForeColor = System.Drawing.Color.White;
            this.HordMeterConstantsATextBox3.Location = new System.Drawing.Point(562, 8);
            this.HordMeterConstantsATextBox3.Name = "HordMeterConstantsATextBox3";
            this.HordMeterConstantsATextBox3.Size = new System.Drawing.Size(126, 21);
            this.HordMeterConstantsATextBox3.TabIndex = 243;
            this.HordMeterConstantsATextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // A3KfactorZeroLBL
            // 
            this.A3KfactorZeroLBL.AutoSize = true;
            this.A3KfactorZeroLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A3KfactorZeroLBL.Location = new System.Drawing.Point(420, 8);
            this.A3KfactorZeroLBL.Name = "A3KfactorZeroLBL";
            this.A3KfactorZeroLBL.Size = new System.Drawing.Size(122, 15);
            this.A3KfactorZeroLBL.TabIndex = 244;
            this.A3KfactorZeroLBL.Text = "A3 for Flow Zero Cal.:";
            this.A3KfactorZeroLBL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RefCalStationCBX
            // 
            this.RefCalStationCBX.FormattingEnabled = true;
            this.RefCalStationCBX.Items.AddRange(new object[] {
            "Venturi Velocity Cal",
            "Venturi Inline Cal",
            "Flow Body Inline Cal"});
            this.RefCalStationCBX.Location = new System.Drawing.Point(562, 59);
            this.RefCalStationCBX.Name = "RefCalStationCBX";
            this.RefCalStationCBX.Size = new System.Drawing.Size(126, 21);
            this.RefCalStationCBX.TabIndex = 245;
            this.RefCalStationCBX.TabStop = false;
            this.RefCalStationCBX.SelectedIndexChanged += new System.EventHandler(this.RefCalStationCBX_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(418, 60);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(129, 15);
            this.label13.TabIndex = 246;
            this.label13.Text = "Calibration Reference:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CalRefSizeTB
            // 
            this.CalRefSizeTB.Location = new System.Drawing.Point(694, 59);
            this.CalRefSizeTB.Name = "CalRefSizeTB";
            this.CalRefSizeTB.Size = new System.Drawing.Size(47, 20);
            this.CalRefSizeTB.TabIndex = 247;
            this.CalRefSizeTB.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(748, 62);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(39, 13);
            this.label14.TabIndex = 248;
            this.label14.Text = "Inches";
            // 
            // ReturnBTN
            // 
            this.ReturnBTN.BackColor = System.Drawing.SystemColors.Control;
            this.ReturnBTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReturnBTN.Location = new System.Drawing.Point(962, 468);
            this.ReturnBTN.Name = "ReturnBTN";
            this.ReturnBTN.Size = new System.Drawing.Size(165, 44);
            this.ReturnBTN.TabIndex = 249;
            this.ReturnBTN.Text = "Exit";
            this.ReturnBTN.UseVisualStyleBackColor = false;
            this.ReturnBTN.Click += new System.EventHandler(this.ReturnBTN_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Enabled = false;
            this.label37.Location = new System.Drawing.Point(488, 88);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(64, 13);
            this.label37.TabIndex = 322;
            this.label37.Text = "Flow Profile:";
            // 
            // splineProfileTB
            // 
            this.splineProfileTB.Location = new System.Drawing.Point(562, 85);
            this.splineProfileTB.Name = "splineProfileTB";
            this.splineProfileTB.Size = new System.Drawing.Size(126, 20);
            this.splineProfileTB.TabIndex = 323;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(1249, 84);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 13);
            this.label15.TabIndex = 345;
            this.label15.Text = "Selected Gas Index";
            this.label15.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(1362, 81);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(106, 20);
            this.textBox1.TabIndex = 344;
            this.textBox1.Visible = false;
            // 
            // selectedGasLabel
            // 
            this.selectedGasLabel.AutoSize = true;
            this.selectedGasLabel.Location = new System.Drawing.Point(15, 12);
            this.selectedGasLabel.Name = "selectedGasLabel";
            this.selectedGasLabel.Size = new System.Drawing.Size(74, 13);
            this.selectedGasLabel.TabIndex = 341;
            this.selectedGasLabel.Text = "Selected Gas:";
            this.selectedGasLabel.Click += new System.EventHandler(this.selectedGasLabel_Click);
            // 
            // selectedGasComboBox
            // 
            this.selectedGasComboBox.Enabled = false;
            this.selectedGasComboBox.FormattingEnabled = true;
            this.selectedGasComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.selectedGasComboBox.Location = new System.Drawing.Point(106, 8);
            this.selectedGasComboBox.Name = "selectedGasComboBox";
            this.selectedGasComboBox.Size = new System.Drawing.Size(44, 21);
            this.selectedGasComboBox.TabIndex = 340;
            this.selectedGasComboBox.SelectedIndexChanged += new System.EventHandler(this.selectedGasComboBox_SelectedIndexChanged);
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
            this.HordUserPressureUnitCB.Location = new System.Drawing.Point(1569, 508);
            this.HordUserPressureUnitCB.Name = "HordUserPressureUnitCB";
            this.HordUserPressureUnitCB.Size = new System.Drawing.Size(69, 21);
            this.HordUserPressureUnitCB.TabIndex = 353;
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
            this.HordUserTempUnitCB.Location = new System.Drawing.Point(1569, 482);
            this.HordUserTempUnitCB.Name = "HordUserTempUnitCB";
            this.HordUserTempUnitCB.Size = new System.Drawing.Size(69, 21);
            this.HordUserTempUnitCB.TabIndex = 352;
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
            "SMPS",
            "SMPM",
            "SMPH",
            "SMPD",
            "SMPY",
            "MSCFS",
            "MSCFM",
            "MSCFH",
            "MSCFD",
            "MSCFY",
            "MMSCFS",
            "MMSCFM",
            "MMSCFH",
            "MMSCFD",
            "MMSCFY",
            "KSCFS",
            "KSCFM",
            "KSCFH",
            "KSCFD",
            "KSCFY"});
            this.HordUserGasUnitCB.Location = new System.Drawing.Point(1569, 456);
            this.HordUserGasUnitCB.Name = "HordUserGasUnitCB";
            this.HordUserGasUnitCB.Size = new System.Drawing.Size(69, 21);
            this.HordUserGasUnitCB.TabIndex = 351;
            // 
            // PressUnitLBL
            // 
            this.PressUnitLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressUnitLBL.Location = new System.Drawing.Point(214, 228);
            this.PressUnitLBL.Name = "PressUnitLBL";
            this.PressUnitLBL.Size = new System.Drawing.Size(92, 17);
            this.PressUnitLBL.TabIndex = 356;
            this.PressUnitLBL.Text = "Units";
            this.PressUnitLBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TempUnitLBL
            // 
            this.TempUnitLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TempUnitLBL.Location = new System.Drawing.Point(214, 201);
            this.TempUnitLBL.Name = "TempUnitLBL";
            this.TempUnitLBL.Size = new System.Drawing.Size(92, 17);
            this.TempUnitLBL.TabIndex = 355;
            this.TempUnitLBL.Text = "Units";
            this.TempUnitLBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FlowUnitLBL
            // 
            this.FlowUnitLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlowUnitLBL.Location = new System.Drawing.Point(214, 148);
            this.FlowUnitLBL.Name = "FlowUnitLBL";
            this.FlowUnitLBL.Size = new System.Drawing.Size(92, 17);
            this.FlowUnitLBL.TabIndex = 354;
            this.FlowUnitLBL.Text = "Units";
            this.FlowUnitLBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.TimeStamp,
            this.TargetFlow,
            this.CalFlow,
            this.Totalizer,
            this.Temp,
            this.Press,
            this.RawFlow,
            this.T1,
            this.T2,
            this.T3,
            this.T4,
            this.Watts,
            this.FlowProfile,
            this.Iterations});
            this.listView1.Location = new System.Drawing.Point(273, 150);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(1184, 296);
            this.listView1.TabIndex = 358;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // TimeStamp
            // 
            this.TimeStamp.Text = "TimeStamp";
            this.TimeStamp.Width = 74;
            // 
            // TargetFlow
            // 
            this.TargetFlow.Text = "Target Flow";
            this.TargetFlow.Width = 97;
            // 
            // CalFlow
            // 
            this.CalFlow.Text = "Cal. Flow";
            this.CalFlow.Width = 90;
            // 
            // RawFlow
            // 
            this.RawFlow.Text = "Raw Flow";
            this.RawFlow.Width = 112;
            // 
            // Temp
            // 
            this.Temp.Text = "Temp";
            this.Temp.Width = 88;
            // 
            // Press
            // 
            this.Press.Text = "Press";
            this.Press.Width = 85;
            // 
            // T1
            // 
            this.T1.Text = "T1";
            this.T1.Width = 83;
            // 
            // T2
            // 
            this.T2.Text = "T2";
            this.T2.Width = 72;
            // 
            // T3
            // 
            this.T3.Text = "T3";
            this.T3.Width = 76;
            // 
            // T4
            // 
            this.T4.Text = "T4";
            this.T4.Width = 77;
            // 
            // Watts
            // 
            this.Watts.Text = "Watts";
            this.Watts.Width = 90;
            // 
            // FlowProfile
            // 
            this.FlowProfile.Text = "Flow Profile";
            this.FlowProfile.Width = 85;
            // 
            // Iterations
            // 
            this.Iterations.Text = "Iterations";
            // 
            // rawFlowUnitLBL
            // 
            this.rawFlowUnitLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rawFlowUnitLBL.Location = new System.Drawing.Point(214, 251);
            this.rawFlowUnitLBL.Name = "rawFlowUnitLBL";
            this.rawFlowUnitLBL.Size = new System.Drawing.Size(51, 17);
            this.rawFlowUnitLBL.TabIndex = 438;
            this.rawFlowUnitLBL.Text = "Units";
            this.rawFlowUnitLBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RawFlowTB
            // 
            this.RawFlowTB.BackColor = System.Drawing.SystemColors.Window;
            this.RawFlowTB.Location = new System.Drawing.Point(106, 251);
            this.RawFlowTB.Name = "RawFlowTB";
            this.RawFlowTB.ReadOnly = true;
            this.RawFlowTB.Size = new System.Drawing.Size(106, 20);
            this.RawFlowTB.TabIndex = 437;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(38, 254);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 13);
            this.label19.TabIndex = 436;
            this.label19.Text = "Raw Flow:";
            // 
            // mathRes
            // 
            this.mathRes.Location = new System.Drawing.Point(106, 407);
            this.mathRes.Name = "mathRes";
            this.mathRes.Size = new System.Drawing.Size(106, 20);
            this.mathRes.TabIndex = 440;
            this.mathRes.Text = "N/A";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(11, 411);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 13);
            this.label16.TabIndex = 439;
            this.label16.Text = "Math Resolution";
            // 
            // targFlow
            // 
            this.targFlow.BackColor = System.Drawing.SystemColors.Window;
            this.targFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.targFlow.ForeColor = System.Drawing.Color.White;
            this.targFlow.Location = new System.Drawing.Point(380, 480);
            this.targFlow.Name = "targFlow";
            this.targFlow.Size = new System.Drawing.Size(126, 21);
            this.targFlow.TabIndex = 441;
            this.targFlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(290, 481);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(86, 15);
            this.label17.TabIndex = 442;
            this.label17.Text = "Target Flow:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Poll
            // 
            this.Poll.AutoSize = true;
            this.Poll.Location = new System.Drawing.Point(545, 482);
            this.Poll.Name = "Poll";
            this.Poll.Size = new System.Drawing.Size(72, 17);
            this.Poll.TabIndex = 443;
            this.Poll.Text = "Poll every";
            this.Poll.UseVisualStyleBackColor = true;
            this.Poll.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // pollInterval
            // 
            this.pollInterval.FormattingEnabled = true;
            this.pollInterval.Items.AddRange(new object[] {
            "1",
            "2",
            "5",
            "10",
            "30",
            "60",
            "300"});
            this.pollInterval.Location = new System.Drawing.Point(618, 480);
            this.pollInterval.Name = "pollInterval";
            this.pollInterval.Size = new System.Drawing.Size(60, 21);
            this.pollInterval.TabIndex = 444;
            this.pollInterval.Text = "2";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(684, 483);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 13);
            this.label18.TabIndex = 445;
            this.label18.Text = "seconds";
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // pollTimer
            // 
            this.pollTimer.Tick += new System.EventHandler(this.pollTimer_Tick);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(830, 8);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(45, 13);
            this.label20.TabIndex = 447;
            this.label20.Text = "Test ID:";
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // testID
            // 
            this.testID.BackColor = System.Drawing.SystemColors.Window;
            this.testID.Location = new System.Drawing.Point(894, 6);
            this.testID.Name = "testID";
            this.testID.Size = new System.Drawing.Size(106, 20);
            this.testID.TabIndex = 446;
            this.testID.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // Totalizer
            // 
            this.Totalizer.Text = "Totalizer";
            this.Totalizer.Width = 87;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(45, 176);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(50, 13);
            this.label21.TabIndex = 448;
            this.label21.Text = "Totalizer:";
            // 
            // totalLBL
            // 
            this.totalLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalLBL.Location = new System.Drawing.Point(214, 174);
            this.totalLBL.Name = "totalLBL";
            this.totalLBL.Size = new System.Drawing.Size(58, 19);
            this.totalLBL.TabIndex = 450;
            this.totalLBL.Text = "Units";
            this.totalLBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // totalTB
            // 
            this.totalTB.BackColor = System.Drawing.SystemColors.Window;
            this.totalTB.Location = new System.Drawing.Point(106, 173);
            this.totalTB.Name = "totalTB";
            this.totalTB.ReadOnly = true;
            this.totalTB.Size = new System.Drawing.Size(106, 20);
            this.totalTB.TabIndex = 449;
            // 
            // HordTotalizerUnitsCB
            // 
            this.HordTotalizerUnitsCB.FormattingEnabled = true;
            this.HordTotalizerUnitsCB.Items.AddRange(new object[] {
            "SCF",
            "SCF",
            "SCF",
            "SCF",
            "SCF",
            "NCF",
            "NCF",
            "NCF",
            "NCF",
            "NCF",
            "SM3",
            "SM3",
            "SM3",
            "SM3",
            "SM3",
            "NM3",
            "NM3",
            "NM3",
            "NM3",
            "NM3",
            "SL",
            "SL",
            "SL",
            "SL",
            "SL",
            "NL",
            "NL",
            "NL",
            "NL",
            "NL",
            "Lbs",
            "Lbs",
            "Lbs",
            "Lbs",
            "Lbs",
            "Kg",
            "Kg",
            "Kg",
            "Kg",
            "Kg",
            "SF",
            "SF",
            "SF",
            "SF",
            "SF",
            "SM",
            "SM",
            "SM",
            "SM",
            "SM",
            "MSCF",
            "MSCF",
            "MSCF",
            "MSCF",
            "MSCF",
            "MMSCF",
            "MMSCF",
            "MMSCF",
            "MMSCF",
            "MMSCF"});
            this.HordTotalizerUnitsCB.Location = new System.Drawing.Point(1569, 269);
            this.HordTotalizerUnitsCB.Name = "HordTotalizerUnitsCB";
            this.HordTotalizerUnitsCB.Size = new System.Drawing.Size(121, 21);
            this.HordTotalizerUnitsCB.TabIndex = 451;
            // 
            // BasicFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1486, 535);
            this.Controls.Add(this.HordTotalizerUnitsCB);
            this.Controls.Add(this.totalLBL);
            this.Controls.Add(this.totalTB);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.testID);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.pollInterval);
            this.Controls.Add(this.Poll);
            this.Controls.Add(this.targFlow);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.mathRes);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.rawFlowUnitLBL);
            this.Controls.Add(this.RawFlowTB);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.PressUnitLBL);
            this.Controls.Add(this.TempUnitLBL);
            this.Controls.Add(this.FlowUnitLBL);
            this.Controls.Add(this.HordUserPressureUnitCB);
            this.Controls.Add(this.HordUserTempUnitCB);
            this.Controls.Add(this.HordUserGasUnitCB);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.selectedGasLabel);
            this.Controls.Add(this.selectedGasComboBox);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.splineProfileTB);
            this.Controls.Add(this.ReturnBTN);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.CalRefSizeTB);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.RefCalStationCBX);
            this.Controls.Add(this.HordMeterConstantsATextBox3);
            this.Controls.Add(this.A3KfactorZeroLBL);
            this.Controls.Add(this.A2KfactorSpanLBL);
            this.Controls.Add(this.HordMeterConstantsATextBox2);
            this.Controls.Add(this.HordPipeDiamUnitsCB);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.HordPipeDiamUnitsIndexTextBox);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.HordPipeDiameterTextBox);
            this.Controls.Add(this.HordGasNameCB);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.HordUserSelectedGasIndexTextBox);
            this.Controls.Add(this.SerialNumberLabel);
            this.Controls.Add(this.SerialNumberTextBox);
            this.Controls.Add(this.SaveDataBTN);
            this.Controls.Add(this.wattsTB);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.basicFlowFlowTempTextBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.basicFlowT4TextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.basicFlowT3TextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.basicFlowT2TextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.basicFlowT1TextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.basicPressureTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.basicTempTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.basicFlowTextBox);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1502, 574);
            this.MinimumSize = new System.Drawing.Size(1502, 574);
            this.Name = "BasicFlow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Capture";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BasicFlow_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BasicFlow_FormClosed);
            this.Load += new System.EventHandler(this.BasicFlow_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox basicFlowTextBox;
        private System.Windows.Forms.TextBox basicTempTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox basicPressureTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox basicFlowT1TextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox basicFlowT2TextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox basicFlowT3TextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox basicFlowT4TextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox basicFlowFlowTempTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox wattsTB;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button SaveDataBTN;
        private System.Windows.Forms.Label SerialNumberLabel;
        private System.Windows.Forms.TextBox SerialNumberTextBox;
        private System.Windows.Forms.ComboBox HordGasNameCB;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox HordUserSelectedGasIndexTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox HordPipeDiamUnitsIndexTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox HordPipeDiameterTextBox;
        private System.Windows.Forms.ComboBox HordPipeDiamUnitsCB;
        private System.Windows.Forms.Label A2KfactorSpanLBL;
        private System.Windows.Forms.TextBox HordMeterConstantsATextBox2;
        private System.Windows.Forms.TextBox HordMeterConstantsATextBox3;
        private System.Windows.Forms.Label A3KfactorZeroLBL;
        private System.Windows.Forms.ComboBox RefCalStationCBX;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox CalRefSizeTB;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button ReturnBTN;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox splineProfileTB;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label selectedGasLabel;
        private System.Windows.Forms.ComboBox selectedGasComboBox;
        private System.Windows.Forms.ComboBox HordUserPressureUnitCB;
        private System.Windows.Forms.ComboBox HordUserTempUnitCB;
        private System.Windows.Forms.ComboBox HordUserGasUnitCB;
        private System.Windows.Forms.Label PressUnitLBL;
        private System.Windows.Forms.Label TempUnitLBL;
        private System.Windows.Forms.Label FlowUnitLBL;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader CalFlow;
        private System.Windows.Forms.ColumnHeader Temp;
        private System.Windows.Forms.ColumnHeader Press;
        private System.Windows.Forms.ColumnHeader Watts;
        private System.Windows.Forms.ColumnHeader T1;
        private System.Windows.Forms.ColumnHeader T2;
        private System.Windows.Forms.ColumnHeader T3;
        private System.Windows.Forms.ColumnHeader T4;
        private System.Windows.Forms.ColumnHeader FlowProfile;
        private System.Windows.Forms.ColumnHeader Iterations;
        private System.Windows.Forms.Label rawFlowUnitLBL;
        private System.Windows.Forms.TextBox RawFlowTB;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ColumnHeader RawFlow;
        private System.Windows.Forms.ColumnHeader TimeStamp;
        private System.Windows.Forms.TextBox mathRes;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox targFlow;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ColumnHeader TargetFlow;
        private System.Windows.Forms.CheckBox Poll;
        private System.Windows.Forms.ComboBox pollInterval;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Timer pollTimer;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox testID;
        private System.Windows.Forms.ColumnHeader Totalizer;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label totalLBL;
        private System.Windows.Forms.TextBox totalTB;
        private System.Windows.Forms.ComboBox HordTotalizerUnitsCB;
    }
}
