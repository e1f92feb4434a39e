using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using FentaVia.EventSupport;
using I640RS232;

namespace FentaVia.Validator
{
    public class Simulator : Form
    {
        Label label7;
        Label label6;
        Label label5;
        Label label4;
        Label label3;
        TextBox t4Box;
        TextBox t3Box;
        TextBox t2Box;
        TextBox t1Box;
        TextBox wattsBox;
        CheckBox checkSim;
        Button InitBTN;
        Button button1;
        Label PressUnitLBL;
        TextBox basicPressureTextBox;
        Label label12;
        Label TempUnitLBL;
        Label FlowUnitLBL;
        TextBox basicFlowTextBox;
        Label label11;
        Label label10;
        TextBox basicTempTextBox;
        ComboBox HordUserPressureUnitCB;
        ComboBox HordUserTempUnitCB;
        ComboBox HordUserGasUnitCB;
        Button importBTN;
        private Meter mt = null;
        private CalibrationLibrary.CaliLibrary cLib = new CalibrationLibrary.CaliLibrary();
        private System.ComponentModel.IContainer components = null;

        public Simulator(Meter meter)
        {
            InitializeComponent();

            mt = meter;

            MathEventParser.getInstance().MathSimuEvent += new MeterDelegate(MathEventHandler);
            MathEventParser.getInstance().MathWEvent += new MeterDelegate(MathEventHandler);
            MathEventParser.getInstance().MathT1Event += new MeterDelegate(MathEventHandler);
            MathEventParser.getInstance().MathT2Event += new MeterDelegate(MathEventHandler);
            MathEventParser.getInstance().MathT3Event += new MeterDelegate(MathEventHandler);
            MathEventParser.getInstance().MathT4Event += new MeterDelegate(MathEventHandler);

            RuntimeEventParser.getInstance().RuntimeFlowEvent += new MeterDelegate(RuntimeEventHandler);
            RuntimeEventParser.getInstance().RuntimePresEvent += new MeterDelegate(RuntimeEventHandler);
            RuntimeEventParser.getInstance().RuntimeTempEvent += new MeterDelegate(RuntimeEventHandler);

            UserEventParser.getInstance().UserGuniEvent += new MeterDelegate(UserEventHandler);
            UserEventParser.getInstance().UserTemiEvent += new MeterDelegate(UserEventHandler);
            UserEventParser.getInstance().UserPrsiEvent += new MeterDelegate(UserEventHandler);
            
            mt.ReadMeter("Math", ";Simu");
            mt.ReadMeter("Math", ";W");
            mt.ReadMeter("Math", ";T1");
            mt.ReadMeter("Math", ";T2");
            mt.ReadMeter("Math", ";T3");
            mt.ReadMeter("Math", ";T4");
            mt.ReadMeter("Runt", ";Flow");
            mt.ReadMeter("Runt", ";Temp");
            mt.ReadMeter("Runt", ";Pres");
            mt.ReadMeter("User", ";Guni");
            mt.ReadMeter("User", ";Temi");
            mt.ReadMeter("User", ";Prsi");
        }

        public void MathEventHandler(object sender, RS232.MeterEventArgs e)
        {
            string id = e.Data.Split(';')[1];
            string code = e.Data.Split(';')[2];
            code = code.Replace("[", "").Replace("]", "");
            switch (id)
            {
                case "Simu":
                    cLib.SetCheckBoxCheckedStatus(checkSim, Convert.ToInt16(code));
                    break;
                case "W":
                    cLib.SetTextBox(wattsBox, code);
                    break;
                case "T1":
                    cLib.SetTextBox(t1Box, code);
                    break;
                case "T2":
                    cLib.SetTextBox(t2Box, code);
                    break;
                case "T3":
                    cLib.SetTextBox(t3Box, code);
                    break;
                case "T4":
                    cLib.SetTextBox(t4Box, code);
                    break;
            }
        }

        public void UserEventHandler(object sender, RS232.MeterEventArgs e)
        {
            string[] eSplit = e.Data.Split(';');
            string prop = eSplit[1];
            string data = eSplit[2];

            switch (prop)
            {
                case "Guni":
                    cLib.SetSelectComboBoxIndex(HordUserGasUnitCB, Convert.ToInt16(data));
                    cLib.SetTextLabel(FlowUnitLBL, cLib.GetComboItem(HordUserGasUnitCB));
                    break;
                case "Temi":
                    cLib.SetSelectComboBoxIndex(HordUserTempUnitCB, Convert.ToInt16(data));
                    cLib.SetTextLabel(TempUnitLBL, cLib.GetComboItem(HordUserTempUnitCB));
                    break;
                case "Prsi":
                    cLib.SetSelectComboBoxIndex(HordUserPressureUnitCB, Convert.ToInt16(data));
                    cLib.SetTextLabel(PressUnitLBL, cLib.GetComboItem(HordUserPressureUnitCB));
                    break;
                default:
                    DialogResult dres = MessageBox.Show(e.Data, "Unhandled User Event", MessageBoxButtons.OK);
                    break;
            }
        }

        public void RuntimeEventHandler(object sender, RS232.MeterEventArgs e)
        {
            string address = e.Data.Split(';')[1];
            string data = e.Data.Split(';')[2];
            switch (address)
            {
                case "Flow":
                    cLib.SetTextBox(basicFlowTextBox, data);
                    break;
                case "Temp":
                    cLib.SetTextBox(basicTempTextBox, data);
                    break;
                case "Pres":
                    cLib.SetTextBox(basicPressureTextBox, data);
                    break;
            }
        }

        private void checkSim_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void Simulator_FormClosed(object sender, FormClosedEventArgs e)
        {
           MathEventParser.getInstance().MathSimuEvent -= new MeterDelegate(MathEventHandler);
            MathEventParser.getInstance().MathWEvent -= new MeterDelegate(MathEventHandler);
            MathEventParser.getInstance().MathT1Event -= new MeterDelegate(MathEventHandler);
            MathEventParser.getInstance().MathT2Event -= new MeterDelegate(MathEventHandler);
            MathEventParser.getInstance().MathT3Event -= new MeterDelegate(MathEventHandler);
            MathEventParser.getInstance().MathT4Event -= new MeterDelegate(MathEventHandler);

            RuntimeEventParser.getInstance().RuntimeFlowEvent -= new MeterDelegate(RuntimeEventHandler);
            RuntimeEventParser.getInstance().RuntimePresEvent -= new MeterDelegate(RuntimeEventHandler);
            RuntimeEventParser.getInstance().RuntimeTempEvent -= new MeterDelegate(RuntimeEventHandler);

            UserEventParser.getInstance().UserGuniEvent -= new MeterDelegate(UserEventHandler);
            UserEventParser.getInstance().UserTemiEvent -= new MeterDelegate(UserEventHandler);
            UserEventParser.getInstance().UserPrsiEvent -= new MeterDelegate(UserEventHandler);
        }

        private void InitBTN_Click(object sender, EventArgs e)
        {
            mt.WriteMeter("Math", ";W;" + wattsBox.Text);
            mt.WriteMeter("Math", ";T1;" + t1Box.Text);
            mt.WriteMeter("Math", ";T2;" + t2Box.Text);
            mt.WriteMeter("Math", ";T3;" + t3Box.Text);
            mt.WriteMeter("Math", ";T4;" + t4Box.Text);
        }

        private void checkSim_Click(object sender, EventArgs e)
        {
            if (checkSim.Checked == true)
            {
                mt.WriteMeter("Math", ";Simu;1");
            }
            else
            {
                mt.WriteMeter("Math", ";Simu;0");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            mt.ReadMeter("Math", ";W");
            mt.ReadMeter("Math", ";T1");
            mt.ReadMeter("Math", ";T2");
            mt.ReadMeter("Math", ";T3");
            mt.ReadMeter("Math", ";T4");
            mt.ReadMeter("Runt", ";Flow");
            mt.ReadMeter("Runt", ";Temp");
            mt.ReadMeter("Runt", ";Pres");
            mt.ReadMeter("User", ";Guni");
            mt.ReadMeter("User", ";Temi");
            mt.ReadMeter("User", ";Prsi");
        }

        private void importBTN_Click(object sender, EventArgs e)
        {
            string sInData = Interaction.InputBox("Enter the test point dataset.", "Import", "", -1, -1);
            if (sInData.Length > 0)
            {
                string[] ssInT = sInData.Split('\t');
                if (ssInT.Length < 5)
                {
                    return;
                }
                t1Box.Text = ssInT[0];
                t2Box.Text = ssInT[1];
                t3Box.Text = ssInT[2];
                t4Box.Text = ssInT[3];
                wattsBox.Text = ssInT[4];
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Simulator));
            label7 = new Label();
            label6 = new Label();
            label5 = new Label();
            label4 = new Label();
            label3 = new Label();
            t4Box = new TextBox();
            t3Box = new TextBox();
            t2Box = new TextBox();
            t1Box = new TextBox();
            wattsBox = new TextBox();
            checkSim = new CheckBox();
            InitBTN = new Button();
            button1 = new Button();
            PressUnitLBL = new Label();
            basicPressureTextBox = new TextBox();
            label12 = new Label();
            TempUnitLBL = new Label();
            FlowUnitLBL = new Label();
            basicFlowTextBox = new TextBox();
            label11 = new Label();
            label10 = new Label();
            basicTempTextBox = new TextBox();
            HordUserPressureUnitCB = new ComboBox();
            HordUserTempUnitCB = new ComboBox();
            HordUserGasUnitCB = new ComboBox();
            importBTN = new Button();
            SuspendLayout();
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(98, 274);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(20, 13);
            label7.TabIndex = 23;
            label7.Text = "T4";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(98, 248);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(20, 13);
            label6.TabIndex = 22;
            label6.Text = "T3";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(98, 222);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(20, 13);
            label5.TabIndex = 21;
            label5.Text = "T2";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(98, 196);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(20, 13);
            label4.TabIndex = 20;
            label4.Text = "T1";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(98, 170);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(18, 13);
            label3.TabIndex = 19;
            label3.Text = "W";
            // 
            // t4Box
            // 
            t4Box.Location = new System.Drawing.Point(122, 271);
            t4Box.Name = "t4Box";
            t4Box.Size = new System.Drawing.Size(70, 20);
            t4Box.TabIndex = 18;
            t4Box.Text = "295";
            t4Box.TextAlign = HorizontalAlignment.Center;
            // 
            // t3Box
            // 
            t3Box.Location = new System.Drawing.Point(122, 245);
            t3Box.Name = "t3Box";
            t3Box.Size = new System.Drawing.Size(70, 20);
            t3Box.TabIndex = 17;
            t3Box.Text = "295.2";
            t3Box.TextAlign = HorizontalAlignment.Center;
            // 
            // t2Box
            // 
            t2Box.Location = new System.Drawing.Point(122, 219);
            t2Box.Name = "t2Box";
            t2Box.Size = new System.Drawing.Size(70, 20);
            t2Box.TabIndex = 16;
            t2Box.Text = "315.2";
            t2Box.TextAlign = HorizontalAlignment.Center;
            // 
            // t1Box
            // 
            t1Box.Location = new System.Drawing.Point(122, 193);
            t1Box.Name = "t1Box";
            t1Box.Size = new System.Drawing.Size(70, 20);
            t1Box.TabIndex = 15;
            t1Box.Text = "345.2";
            t1Box.TextAlign = HorizontalAlignment.Center;
            // 
            // wattsBox
            // 
            wattsBox.Location = new System.Drawing.Point(122, 167);
            wattsBox.Name = "wattsBox";
            wattsBox.Size = new System.Drawing.Size(70, 20);
            wattsBox.TabIndex = 14;
            wattsBox.Text = "2.462";
            wattsBox.TextAlign = HorizontalAlignment.Center;
            // 
            // checkSim
            // 
            checkSim.AutoSize = true;
            checkSim.Location = new System.Drawing.Point(110, 129);
            checkSim.Name = "checkSim";
            checkSim.Size = new System.Drawing.Size(66, 17);
            checkSim.TabIndex = 24;
            checkSim.Text = "Simulate";
            checkSim.UseVisualStyleBackColor = true;
            checkSim.CheckedChanged += new EventHandler(checkSim_CheckedChanged);
            checkSim.Click += new EventHandler(checkSim_Click);
            // 
            // InitBTN
            // 
            InitBTN.Location = new System.Drawing.Point(146, 312);
            InitBTN.Name = "InitBTN";
            InitBTN.Size = new System.Drawing.Size(115, 27);
            InitBTN.TabIndex = 25;
            InitBTN.Text = "Initialize";
            InitBTN.UseVisualStyleBackColor = true;
            InitBTN.Click += new EventHandler(InitBTN_Click);
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(15, 312);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(115, 27);
            button1.TabIndex = 26;
            button1.Text = "Sync";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // PressUnitLBL
            // 
            PressUnitLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            PressUnitLBL.Location = new System.Drawing.Point(191, 79);
            PressUnitLBL.Name = "PressUnitLBL";
            PressUnitLBL.Size = new System.Drawing.Size(84, 18);
            PressUnitLBL.TabIndex = 356;
            PressUnitLBL.Text = "Units";
            PressUnitLBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // basicPressureTextBox
            // 
            basicPressureTextBox.BackColor = System.Drawing.SystemColors.Window;
            basicPressureTextBox.Location = new System.Drawing.Point(111, 77);
            basicPressureTextBox.Name = "basicPressureTextBox";
            basicPressureTextBox.ReadOnly = true;
            basicPressureTextBox.Size = new System.Drawing.Size(77, 20);
            basicPressureTextBox.TabIndex = 355;
            basicPressureTextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.Location = new System.Drawing.Point(54, 80);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(48, 13);
            label12.TabIndex = 354;
            label12.Text = "Pressure";
            // 
            // TempUnitLBL
            // 
            TempUnitLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TempUnitLBL.Location = new System.Drawing.Point(191, 48);
            TempUnitLBL.Name = "TempUnitLBL";
            TempUnitLBL.Size = new System.Drawing.Size(84, 18);
            TempUnitLBL.TabIndex = 353;
            TempUnitLBL.Text = "Units";
            TempUnitLBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FlowUnitLBL
            // 
            FlowUnitLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FlowUnitLBL.Location = new System.Drawing.Point(191, 21);
            FlowUnitLBL.Name = "FlowUnitLBL";
            FlowUnitLBL.Size = new System.Drawing.Size(86, 18);
            FlowUnitLBL.TabIndex = 352;
            FlowUnitLBL.Text = "Units";
            FlowUnitLBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // basicFlowTextBox
            // 
            basicFlowTextBox.BackColor = System.Drawing.SystemColors.Window;
            basicFlowTextBox.Location = new System.Drawing.Point(110, 21);
            basicFlowTextBox.Name = "basicFlowTextBox";
            basicFlowTextBox.ReadOnly = true;
            basicFlowTextBox.Size = new System.Drawing.Size(78, 20);
            basicFlowTextBox.TabIndex = 351;
            basicFlowTextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.Location = new System.Drawing.Point(73, 24);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(29, 13);
            label11.TabIndex = 350;
            label11.Text = "Flow";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new System.Drawing.Point(35, 51);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(67, 13);
            label10.TabIndex = 348;
            label10.Text = "Temperature";
            // 
            // basicTempTextBox
            // 
            basicTempTextBox.BackColor = System.Drawing.SystemColors.Window;
            basicTempTextBox.Location = new System.Drawing.Point(110, 48);
            basicTempTextBox.Name = "basicTempTextBox";
            basicTempTextBox.ReadOnly = true;
            basicTempTextBox.Size = new System.Drawing.Size(78, 20);
            basicTempTextBox.TabIndex = 349;
            basicTempTextBox.TabStop = false;
            basicTempTextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // HordUserPressureUnitCB
            // 
            HordUserPressureUnitCB.DropDownStyle = ComboBoxStyle.DropDownList;
            HordUserPressureUnitCB.FormattingEnabled = true;
            HordUserPressureUnitCB.Items.AddRange(new object[] {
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
            HordUserPressureUnitCB.Location = new System.Drawing.Point(352, 78);
            HordUserPressureUnitCB.Name = "HordUserPressureUnitCB";
            HordUserPressureUnitCB.Size = new System.Drawing.Size(65, 21);
            HordUserPressureUnitCB.TabIndex = 359;
            // 
            // HordUserTempUnitCB
            // 
            HordUserTempUnitCB.DropDownStyle = ComboBoxStyle.DropDownList;
            HordUserTempUnitCB.FormattingEnabled = true;
            HordUserTempUnitCB.Items.AddRange(new object[] {
            "F",
            "C",
            "K",
            "R"});
            HordUserTempUnitCB.Location = new System.Drawing.Point(352, 51);
            HordUserTempUnitCB.Name = "HordUserTempUnitCB";
            HordUserTempUnitCB.Size = new System.Drawing.Size(65, 21);
            HordUserTempUnitCB.TabIndex = 358;
            // 
            // HordUserGasUnitCB
            // 
            HordUserGasUnitCB.DropDownStyle = ComboBoxStyle.DropDownList;
            HordUserGasUnitCB.FormattingEnabled = true;
            HordUserGasUnitCB.Items.AddRange(new object[] {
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
            HordUserGasUnitCB.Location = new System.Drawing.Point(352, 24);
            HordUserGasUnitCB.Name = "HordUserGasUnitCB";
            HordUserGasUnitCB.Size = new System.Drawing.Size(65, 21);
            HordUserGasUnitCB.TabIndex = 357;
            // 
            // importBTN
            // 
            importBTN.Location = new System.Drawing.Point(211, 167);
            importBTN.Name = "importBTN";
            importBTN.Size = new System.Drawing.Size(50, 24);
            importBTN.TabIndex = 360;
            importBTN.Text = "Import";
            importBTN.UseVisualStyleBackColor = true;
            importBTN.Click += new EventHandler(importBTN_Click);
            // 
            // Simulator
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(289, 366);
            Controls.Add(importBTN);
            Controls.Add(HordUserPressureUnitCB);
            Controls.Add(HordUserTempUnitCB);
            Controls.Add(HordUserGasUnitCB);
            Controls.Add(PressUnitLBL);
            Controls.Add(basicPressureTextBox);
            Controls.Add(label12);
            Controls.Add(TempUnitLBL);
            Controls.Add(FlowUnitLBL);
            Controls.Add(basicFlowTextBox);
            Controls.Add(label11);
            Controls.Add(label10);
            Controls.Add(basicTempTextBox);
            Controls.Add(button1);
            Controls.Add(InitBTN);
            Controls.Add(checkSim);
            Controls.Add(label7);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(t4Box);
            Controls.Add(t3Box);
            Controls.Add(t2Box);
            Controls.Add(t1Box);
            Controls.Add(wattsBox);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximumSize = new System.Drawing.Size(305, 405);
            MinimumSize = new System.Drawing.Size(305, 405);
            Name = "Simulator";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Simulator";
            FormClosed += new FormClosedEventHandler(Simulator_FormClosed);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
