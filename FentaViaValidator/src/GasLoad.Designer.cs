namespace FentaVia.Validator
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    public partial class GasLoad : Form
    {
        /// <summary>
        /// Client size is fixed at 496x557 with min and max size equal, so only the left panel
        /// shows; controls placed beyond it are not visible.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(GasLoad));
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            remgas = new System.Windows.Forms.ListView();
            loadgas = new System.Windows.Forms.Button();
            gasIndex = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            downgas = new System.Windows.Forms.Button();
            ExitButton = new System.Windows.Forms.Button();
            worker = new System.ComponentModel.BackgroundWorker();
            ToolTip7 = new System.Windows.Forms.ToolTip(components);
            ToolTip6 = new System.Windows.Forms.ToolTip(components);
            lockCalCB = new System.Windows.Forms.ComboBox();
            label39 = new System.Windows.Forms.Label();
            removeGas = new System.Windows.Forms.Button();
            savegas = new System.Windows.Forms.Button();
            Version = new System.Windows.Forms.Label();
            textSIPName = new System.Windows.Forms.TextBox();
            label41 = new System.Windows.Forms.Label();
            ZeroCutoffTB = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            BTextBox17 = new System.Windows.Forms.TextBox();
            label29 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            BTextBox16 = new System.Windows.Forms.TextBox();
            BTextBox15 = new System.Windows.Forms.TextBox();
            BTextBox14 = new System.Windows.Forms.TextBox();
            BTextBox13 = new System.Windows.Forms.TextBox();
            BTextBox12 = new System.Windows.Forms.TextBox();
            BTextBox11 = new System.Windows.Forms.TextBox();
            BTextBox10 = new System.Windows.Forms.TextBox();
            label26 = new System.Windows.Forms.Label();
            BTextBox9 = new System.Windows.Forms.TextBox();
            label25 = new System.Windows.Forms.Label();
            BTextBox8 = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            BTextBox7 = new System.Windows.Forms.TextBox();
            BTextBox6 = new System.Windows.Forms.TextBox();
            BTextBox5 = new System.Windows.Forms.TextBox();
            BTextBox4 = new System.Windows.Forms.TextBox();
            BTextBox3 = new System.Windows.Forms.TextBox();
            BTextBox2 = new System.Windows.Forms.TextBox();
            BTextBox1 = new System.Windows.Forms.TextBox();
            label24 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            BPrTextBox7 = new System.Windows.Forms.TextBox();
            BPrTextBox6 = new System.Windows.Forms.TextBox();
            BPrTextBox5 = new System.Windows.Forms.TextBox();
            BPrTextBox4 = new System.Windows.Forms.TextBox();
            BPrTextBox3 = new System.Windows.Forms.TextBox();
            BPrTextBox2 = new System.Windows.Forms.TextBox();
            BPrTextBox1 = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            AMuTextBox7 = new System.Windows.Forms.TextBox();
            AMuTextBox6 = new System.Windows.Forms.TextBox();
            AMuTextBox5 = new System.Windows.Forms.TextBox();
            AMuTextBox4 = new System.Windows.Forms.TextBox();
            AMuTextBox3 = new System.Windows.Forms.TextBox();
            AMuTextBox2 = new System.Windows.Forms.TextBox();
            AMuTextBox1 = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            AkTextBox7 = new System.Windows.Forms.TextBox();
            AkTextBox6 = new System.Windows.Forms.TextBox();
            AkTextBox5 = new System.Windows.Forms.TextBox();
            AkTextBox4 = new System.Windows.Forms.TextBox();
            AkTextBox3 = new System.Windows.Forms.TextBox();
            AkTextBox2 = new System.Windows.Forms.TextBox();
            AkTextBox1 = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            AzTextBox2 = new System.Windows.Forms.TextBox();
            AzTextBox1 = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            RgTextBox = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            FullscaleTextBox = new System.Windows.Forms.TextBox();
            label27 = new System.Windows.Forms.Label();
            GasNameTextBox = new System.Windows.Forms.TextBox();
            label36 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            mType = new System.Windows.Forms.ComboBox();
            fpAct = new System.Windows.Forms.CheckBox();
            label37 = new System.Windows.Forms.Label();
            T1WattsTB = new System.Windows.Forms.TextBox();
            label38 = new System.Windows.Forms.Label();
            pressurePTB = new System.Windows.Forms.TextBox();
            label40 = new System.Windows.Forms.Label();
            splineProfileTB = new System.Windows.Forms.TextBox();
            label42 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            splineSpanTB = new System.Windows.Forms.TextBox();
            MeasuredTextBox3 = new System.Windows.Forms.TextBox();
            label44 = new System.Windows.Forms.Label();
            CaliPointsTextBox = new System.Windows.Forms.TextBox();
            label55 = new System.Windows.Forms.Label();
            MeasuredTextBox1 = new System.Windows.Forms.TextBox();
            MeasuredTextBox2 = new System.Windows.Forms.TextBox();
            MeasuredTextBox4 = new System.Windows.Forms.TextBox();
            MeasuredTextBox5 = new System.Windows.Forms.TextBox();
            MeasuredTextBox6 = new System.Windows.Forms.TextBox();
            MeasuredTextBox7 = new System.Windows.Forms.TextBox();
            label54 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            label51 = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            MeasuredTextBox8 = new System.Windows.Forms.TextBox();
            label47 = new System.Windows.Forms.Label();
            MeasuredTextBox9 = new System.Windows.Forms.TextBox();
            label46 = new System.Windows.Forms.Label();
            MeasuredTextBox10 = new System.Windows.Forms.TextBox();
            label56 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            ActualTextBox1 = new System.Windows.Forms.TextBox();
            ActualTextBox2 = new System.Windows.Forms.TextBox();
            ActualTextBox3 = new System.Windows.Forms.TextBox();
            ActualTextBox4 = new System.Windows.Forms.TextBox();
            ActualTextBox10 = new System.Windows.Forms.TextBox();
            ActualTextBox5 = new System.Windows.Forms.TextBox();
            ActualTextBox9 = new System.Windows.Forms.TextBox();
            ActualTextBox6 = new System.Windows.Forms.TextBox();
            ActualTextBox8 = new System.Windows.Forms.TextBox();
            ActualTextBox7 = new System.Windows.Forms.TextBox();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            timerStatusBar = new System.Windows.Forms.Timer(components);
            qThermDown = new System.Windows.Forms.Button();
            label59 = new System.Windows.Forms.Label();
            bw = new System.ComponentModel.BackgroundWorker();
            localgas = new System.Windows.Forms.ListView();
            Mix = new System.Windows.Forms.ColumnHeader();
            Type = new System.Windows.Forms.ColumnHeader();
            upload = new System.Windows.Forms.Button();
            select = new System.Windows.Forms.Button();
            account = new System.Windows.Forms.Label();
            label68 = new System.Windows.Forms.Label();
            credit = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // label1
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(200, 160);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(88, 20);
            label1.TabIndex = 1;
            label1.Text = "My Gases";
            label1.Click += new System.EventHandler(this.label1_Click);
            // label2
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(1018, 471);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(145, 16);
            label2.TabIndex = 3;
            label2.Text = "qTherm Gas Library";
            // remgas
            remgas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            remgas.HideSelection = false;
            remgas.Location = new System.Drawing.Point(1027, 509);
            remgas.Name = "remgas";
            remgas.ShowItemToolTips = true;
            remgas.Size = new System.Drawing.Size(277, 205);
            remgas.TabIndex = 8;
            remgas.UseCompatibleStateImageBehavior = false;
            remgas.MouseLeave += new System.EventHandler(this.remgas_MouseLeave);
            remgas.MouseHover += new System.EventHandler(this.remgas_MouseHover);
            // loadgas
            loadgas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            loadgas.Location = new System.Drawing.Point(128, 109);
            loadgas.Name = "loadgas";
            loadgas.Size = new System.Drawing.Size(248, 28);
            loadgas.TabIndex = 9;
            loadgas.Text = "Upload Gas to Meter";
            loadgas.UseVisualStyleBackColor = true;
            loadgas.Click += new System.EventHandler(this.loadgas_Click);
            // gasIndex
            gasIndex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            gasIndex.FormattingEnabled = true;
            gasIndex.Items.AddRange(new object[] {
            "N/A",
            "N/A",
            "N/A"});
            gasIndex.Location = new System.Drawing.Point(225, 60);
            gasIndex.Name = "gasIndex";
            gasIndex.Size = new System.Drawing.Size(225, 21);
            gasIndex.TabIndex = 10;
            gasIndex.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.gasIndex_DrawItem);
            gasIndex.SelectedIndexChanged += new System.EventHandler(this.gasIndex_SelectedIndexChanged);
            gasIndex.SelectionChangeCommitted += new System.EventHandler(this.gasIndex_SelectionChangeCommitted);
            gasIndex.TextChanged += new System.EventHandler(this.gasIndex_TextChanged);
            gasIndex.Click += new System.EventHandler(this.gasIndex_Click);
            // label3
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(54, 77);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(138, 16);
            label3.TabIndex = 11;
            label3.Text = "(Currently in Meter)";
            // downgas
            downgas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            downgas.Location = new System.Drawing.Point(1090, 732);
            downgas.Name = "downgas";
            downgas.Size = new System.Drawing.Size(162, 28);
            downgas.TabIndex = 12;
            downgas.Text = "List Available Gases";
            downgas.UseVisualStyleBackColor = true;
            downgas.Click += new System.EventHandler(this.downgas_Click);
            // ExitButton
            ExitButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ExitButton.Location = new System.Drawing.Point(165, 508);
            ExitButton.Name = "ExitButton";
            ExitButton.Size = new System.Drawing.Size(182, 30);
            ExitButton.TabIndex = 14;
            ExitButton.Text = "Exit";
            ExitButton.UseVisualStyleBackColor = true;
            ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // worker
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.worker_ProgressChanged);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            // lockCalCB
            lockCalCB.FormattingEnabled = true;
            lockCalCB.Items.AddRange(new object[] {
            "DryCal w/Air",
            "WetCal",
            "DryCal w/Unique"});
            lockCalCB.Location = new System.Drawing.Point(965, 5);
            lockCalCB.Name = "lockCalCB";
            lockCalCB.Size = new System.Drawing.Size(114, 21);
            lockCalCB.TabIndex = 422;
            lockCalCB.SelectionChangeCommitted += new System.EventHandler(this.lockCalCB_SelectionChangeCommitted);
            // label39
            label39.AutoSize = true;
            label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label39.Location = new System.Drawing.Point(830, 5);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(121, 16);
            label39.TabIndex = 423;
            label39.Text = "Factory Calibrated:";
            // removeGas
            removeGas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            removeGas.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            removeGas.Location = new System.Drawing.Point(268, 457);
            removeGas.Name = "removeGas";
            removeGas.Size = new System.Drawing.Size(182, 30);
            removeGas.TabIndex = 424;
            removeGas.Text = "Remove Gas";
            removeGas.UseVisualStyleBackColor = true;
            removeGas.Click += new System.EventHandler(this.removeGas_Click);
            // savegas
            savegas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            savegas.Location = new System.Drawing.Point(1407, 665);
            savegas.Name = "savegas";
            savegas.Size = new System.Drawing.Size(136, 28);
            savegas.TabIndex = 12;
            savegas.Text = "Save Meter Gas";
            savegas.UseVisualStyleBackColor = true;
            savegas.Click += new System.EventHandler(this.savegas_Click);
            // Version
            Version.AutoSize = true;
            Version.Location = new System.Drawing.Point(1288, 52);
            Version.Name = "Version";
            Version.Size = new System.Drawing.Size(48, 13);
            Version.TabIndex = 505;
            Version.Text = "Version: ";
            // textSIPName
            textSIPName.Location = new System.Drawing.Point(1139, 50);
            textSIPName.Name = "textSIPName";
            textSIPName.Size = new System.Drawing.Size(106, 20);
            textSIPName.TabIndex = 504;
            textSIPName.Text = "N/A";
            // label41
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(1056, 52);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(55, 13);
            label41.TabIndex = 503;
            label41.Text = "SIP Name";
            // ZeroCutoffTB
            ZeroCutoffTB.Location = new System.Drawing.Point(1139, 79);
            ZeroCutoffTB.Name = "ZeroCutoffTB";
            ZeroCutoffTB.Size = new System.Drawing.Size(106, 20);
            ZeroCutoffTB.TabIndex = 502;
            ZeroCutoffTB.Text = "N/A";
            // label4
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(1053, 82);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(60, 13);
            label4.TabIndex = 501;
            label4.Text = "Zero Cutoff";
            // label28
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(1752, 277);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(19, 13);
            label28.TabIndex = 500;
            label28.Text = "17";
            // BTextBox17
            BTextBox17.Location = new System.Drawing.Point(1707, 292);
            BTextBox17.Name = "BTextBox17";
            BTextBox17.Size = new System.Drawing.Size(106, 20);
            BTextBox17.TabIndex = 499;
            BTextBox17.Text = "N/A";
            // label29
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(1638, 277);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(19, 13);
            label29.TabIndex = 498;
            label29.Text = "16";
            // label30
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(1523, 277);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(19, 13);
            label30.TabIndex = 497;
            label30.Text = "15";
            // label31
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(1411, 277);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(19, 13);
            label31.TabIndex = 496;
            label31.Text = "14";
            // label32
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(1302, 277);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(19, 13);
            label32.TabIndex = 495;
            label32.Text = "13";
            // label33
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(1190, 277);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(19, 13);
            label33.TabIndex = 494;
            label33.Text = "12";
            // label34
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(1077, 277);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(19, 13);
            label34.TabIndex = 493;
            label34.Text = "11";
            // label35
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(960, 277);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(19, 13);
            label35.TabIndex = 492;
            label35.Text = "10";
            // BTextBox16
            BTextBox16.Location = new System.Drawing.Point(1594, 292);
            BTextBox16.Name = "BTextBox16";
            BTextBox16.Size = new System.Drawing.Size(106, 20);
            BTextBox16.TabIndex = 491;
            BTextBox16.Text = "N/A";
            // BTextBox15
            BTextBox15.Location = new System.Drawing.Point(1480, 292);
            BTextBox15.Name = "BTextBox15";
            BTextBox15.Size = new System.Drawing.Size(106, 20);
            BTextBox15.TabIndex = 490;
            BTextBox15.Text = "N/A";
            // BTextBox14
            BTextBox14.Location = new System.Drawing.Point(1368, 292);
            BTextBox14.Name = "BTextBox14";
            BTextBox14.Size = new System.Drawing.Size(106, 20);
            BTextBox14.TabIndex = 489;
            BTextBox14.Text = "N/A";
            // BTextBox13
            BTextBox13.Location = new System.Drawing.Point(1254, 292);
            BTextBox13.Name = "BTextBox13";
            BTextBox13.Size = new System.Drawing.Size(106, 20);
            BTextBox13.TabIndex = 488;
            BTextBox13.Text = "N/A";
            // BTextBox12
            BTextBox12.Location = new System.Drawing.Point(1141, 292);
            BTextBox12.Name = "BTextBox12";
            BTextBox12.Size = new System.Drawing.Size(106, 20);
            BTextBox12.TabIndex = 487;
            BTextBox12.Text = "N/A";
            // BTextBox11
            BTextBox11.Location = new System.Drawing.Point(1028, 292);
            BTextBox11.Name = "BTextBox11";
            BTextBox11.Size = new System.Drawing.Size(106, 20);
            BTextBox11.TabIndex = 486;
            BTextBox11.Text = "N/A";
            // BTextBox10
            BTextBox10.Location = new System.Drawing.Point(915, 292);
            BTextBox10.Name = "BTextBox10";
            BTextBox10.Size = new System.Drawing.Size(106, 20);
            BTextBox10.TabIndex = 485;
            BTextBox10.Text = "N/A";
            // label26
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(1864, 235);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(13, 13);
            label26.TabIndex = 484;
            label26.Text = "9";
            // BTextBox9
            BTextBox9.Location = new System.Drawing.Point(1820, 250);
            BTextBox9.Name = "BTextBox9";
            BTextBox9.Size = new System.Drawing.Size(106, 20);
            BTextBox9.TabIndex = 483;
            BTextBox9.Text = "N/A";
            // label25
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(1752, 235);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(13, 13);
            label25.TabIndex = 482;
            label25.Text = "8";
            // BTextBox8
            BTextBox8.Location = new System.Drawing.Point(1707, 250);
            BTextBox8.Name = "BTextBox8";
            BTextBox8.Size = new System.Drawing.Size(106, 20);
            BTextBox8.TabIndex = 481;
            BTextBox8.Text = "N/A";
            // label17
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(1638, 235);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(13, 13);
            label17.TabIndex = 480;
            label17.Text = "7";
            // label18
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(1523, 235);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(13, 13);
            label18.TabIndex = 479;
            label18.Text = "6";
            // label19
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(1411, 235);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(13, 13);
            label19.TabIndex = 478;
            label19.Text = "5";
            // label20
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(1302, 235);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(13, 13);
            label20.TabIndex = 477;
            label20.Text = "4";
            // label21
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(1190, 235);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(13, 13);
            label21.TabIndex = 476;
            label21.Text = "3";
            // label22
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(1077, 235);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(13, 13);
            label22.TabIndex = 475;
            label22.Text = "2";
            // label23
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(960, 235);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(13, 13);
            label23.TabIndex = 474;
            label23.Text = "1";
            // BTextBox7
            BTextBox7.Location = new System.Drawing.Point(1594, 250);
            BTextBox7.Name = "BTextBox7";
            BTextBox7.Size = new System.Drawing.Size(106, 20);
            BTextBox7.TabIndex = 473;
            BTextBox7.Text = "N/A";
            // BTextBox6
            BTextBox6.Location = new System.Drawing.Point(1480, 250);
            BTextBox6.Name = "BTextBox6";
            BTextBox6.Size = new System.Drawing.Size(106, 20);
            BTextBox6.TabIndex = 472;
            BTextBox6.Text = "N/A";
            // BTextBox5
            BTextBox5.Location = new System.Drawing.Point(1368, 250);
            BTextBox5.Name = "BTextBox5";
            BTextBox5.Size = new System.Drawing.Size(106, 20);
            BTextBox5.TabIndex = 471;
            BTextBox5.Text = "N/A";
            // BTextBox4
            BTextBox4.Location = new System.Drawing.Point(1254, 250);
            BTextBox4.Name = "BTextBox4";
            BTextBox4.Size = new System.Drawing.Size(106, 20);
            BTextBox4.TabIndex = 470;
            BTextBox4.Text = "N/A";
            // BTextBox3
            BTextBox3.Location = new System.Drawing.Point(1141, 250);
            BTextBox3.Name = "BTextBox3";
            BTextBox3.Size = new System.Drawing.Size(106, 20);
            BTextBox3.TabIndex = 469;
            BTextBox3.Text = "N/A";
            // BTextBox2
            BTextBox2.Location = new System.Drawing.Point(1028, 250);
            BTextBox2.Name = "BTextBox2";
            BTextBox2.Size = new System.Drawing.Size(106, 20);
            BTextBox2.TabIndex = 468;
            BTextBox2.Text = "N/A";
            // BTextBox1
            BTextBox1.Location = new System.Drawing.Point(915, 250);
            BTextBox1.Name = "BTextBox1";
            BTextBox1.Size = new System.Drawing.Size(106, 20);
            BTextBox1.TabIndex = 467;
            BTextBox1.Text = "N/A";
            // label24
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(875, 250);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(13, 13);
            label24.TabIndex = 466;
            label24.Text = "b";
            // label16
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(1636, 134);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(13, 13);
            label16.TabIndex = 465;
            label16.Text = "7";
            // label15
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(1521, 134);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(13, 13);
            label15.TabIndex = 464;
            label15.Text = "6";
            // label14
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(1409, 134);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(13, 13);
            label14.TabIndex = 463;
            label14.Text = "5";
            // label13
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(1300, 134);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(13, 13);
            label13.TabIndex = 462;
            label13.Text = "4";
            // label12
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(1188, 134);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(13, 13);
            label12.TabIndex = 461;
            label12.Text = "3";
            // label11
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(1075, 134);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(13, 13);
            label11.TabIndex = 460;
            label11.Text = "2";
            // label10
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(958, 134);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(13, 13);
            label10.TabIndex = 459;
            label10.Text = "1";
            // BPrTextBox7
            BPrTextBox7.Location = new System.Drawing.Point(1592, 202);
            BPrTextBox7.Name = "BPrTextBox7";
            BPrTextBox7.Size = new System.Drawing.Size(106, 20);
            BPrTextBox7.TabIndex = 458;
            BPrTextBox7.Text = "N/A";
            // BPrTextBox6
            BPrTextBox6.Location = new System.Drawing.Point(1480, 202);
            BPrTextBox6.Name = "BPrTextBox6";
            BPrTextBox6.Size = new System.Drawing.Size(106, 20);
            BPrTextBox6.TabIndex = 457;
            BPrTextBox6.Text = "N/A";
            // BPrTextBox5
            BPrTextBox5.Location = new System.Drawing.Point(1366, 202);
            BPrTextBox5.Name = "BPrTextBox5";
            BPrTextBox5.Size = new System.Drawing.Size(106, 20);
            BPrTextBox5.TabIndex = 456;
            BPrTextBox5.Text = "N/A";
            // BPrTextBox4
            BPrTextBox4.Location = new System.Drawing.Point(1253, 202);
            BPrTextBox4.Name = "BPrTextBox4";
            BPrTextBox4.Size = new System.Drawing.Size(106, 20);
            BPrTextBox4.TabIndex = 455;
            BPrTextBox4.Text = "N/A";
            // BPrTextBox3
            BPrTextBox3.Location = new System.Drawing.Point(1140, 202);
            BPrTextBox3.Name = "BPrTextBox3";
            BPrTextBox3.Size = new System.Drawing.Size(106, 20);
            BPrTextBox3.TabIndex = 454;
            BPrTextBox3.Text = "N/A";
            // BPrTextBox2
            BPrTextBox2.Location = new System.Drawing.Point(1027, 202);
            BPrTextBox2.Name = "BPrTextBox2";
            BPrTextBox2.Size = new System.Drawing.Size(106, 20);
            BPrTextBox2.TabIndex = 453;
            BPrTextBox2.Text = "N/A";
            // BPrTextBox1
            BPrTextBox1.Location = new System.Drawing.Point(914, 202);
            BPrTextBox1.Name = "BPrTextBox1";
            BPrTextBox1.Size = new System.Drawing.Size(106, 20);
            BPrTextBox1.TabIndex = 452;
            BPrTextBox1.Text = "N/A";
            // label9
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(863, 202);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(24, 13);
            label9.TabIndex = 451;
            label9.Text = "BPr";
            // AMuTextBox7
            AMuTextBox7.Location = new System.Drawing.Point(1592, 174);
            AMuTextBox7.Name = "AMuTextBox7";
            AMuTextBox7.Size = new System.Drawing.Size(106, 20);
            AMuTextBox7.TabIndex = 450;
            AMuTextBox7.Text = "N/A";
            // AMuTextBox6
            AMuTextBox6.Location = new System.Drawing.Point(1480, 174);
            AMuTextBox6.Name = "AMuTextBox6";
            AMuTextBox6.Size = new System.Drawing.Size(106, 20);
            AMuTextBox6.TabIndex = 449;
            AMuTextBox6.Text = "N/A";
            // AMuTextBox5
            AMuTextBox5.Location = new System.Drawing.Point(1366, 174);
            AMuTextBox5.Name = "AMuTextBox5";
            AMuTextBox5.Size = new System.Drawing.Size(106, 20);
            AMuTextBox5.TabIndex = 448;
            AMuTextBox5.Text = "N/A";
            // AMuTextBox4
            AMuTextBox4.Location = new System.Drawing.Point(1253, 174);
            AMuTextBox4.Name = "AMuTextBox4";
            AMuTextBox4.Size = new System.Drawing.Size(106, 20);
            AMuTextBox4.TabIndex = 447;
            AMuTextBox4.Text = "N/A";
            // AMuTextBox3
            AMuTextBox3.Location = new System.Drawing.Point(1140, 174);
            AMuTextBox3.Name = "AMuTextBox3";
            AMuTextBox3.Size = new System.Drawing.Size(106, 20);
            AMuTextBox3.TabIndex = 446;
            AMuTextBox3.Text = "N/A";
            // AMuTextBox2
            AMuTextBox2.Location = new System.Drawing.Point(1027, 174);
            AMuTextBox2.Name = "AMuTextBox2";
            AMuTextBox2.Size = new System.Drawing.Size(106, 20);
            AMuTextBox2.TabIndex = 445;
            AMuTextBox2.Text = "N/A";
            // AMuTextBox1
            AMuTextBox1.Location = new System.Drawing.Point(914, 174);
            AMuTextBox1.Name = "AMuTextBox1";
            AMuTextBox1.Size = new System.Drawing.Size(106, 20);
            AMuTextBox1.TabIndex = 444;
            AMuTextBox1.Text = "N/A";
            // label8
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(862, 178);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(29, 13);
            label8.TabIndex = 443;
            label8.Text = "AMu";
            // AkTextBox7
            AkTextBox7.Location = new System.Drawing.Point(1592, 149);
            AkTextBox7.Name = "AkTextBox7";
            AkTextBox7.Size = new System.Drawing.Size(106, 20);
            AkTextBox7.TabIndex = 442;
            AkTextBox7.Text = "N/A";
            // AkTextBox6
            AkTextBox6.Location = new System.Drawing.Point(1478, 149);
            AkTextBox6.Name = "AkTextBox6";
            AkTextBox6.Size = new System.Drawing.Size(106, 20);
            AkTextBox6.TabIndex = 441;
            AkTextBox6.Text = "N/A";
            // AkTextBox5
            AkTextBox5.Location = new System.Drawing.Point(1365, 149);
            AkTextBox5.Name = "AkTextBox5";
            AkTextBox5.Size = new System.Drawing.Size(106, 20);
            AkTextBox5.TabIndex = 440;
            AkTextBox5.Text = "N/A";
            // AkTextBox4
            AkTextBox4.Location = new System.Drawing.Point(1252, 149);
            AkTextBox4.Name = "AkTextBox4";
            AkTextBox4.Size = new System.Drawing.Size(106, 20);
            AkTextBox4.TabIndex = 439;
            AkTextBox4.Text = "N/A";
            // AkTextBox3
            AkTextBox3.Location = new System.Drawing.Point(1139, 149);
            AkTextBox3.Name = "AkTextBox3";
            AkTextBox3.Size = new System.Drawing.Size(106, 20);
            AkTextBox3.TabIndex = 438;
            AkTextBox3.Text = "N/A";
            // AkTextBox2
            AkTextBox2.Location = new System.Drawing.Point(1026, 149);
            AkTextBox2.Name = "AkTextBox2";
            AkTextBox2.Size = new System.Drawing.Size(106, 20);
            AkTextBox2.TabIndex = 437;
            AkTextBox2.Text = "N/A";
            // AkTextBox1
            AkTextBox1.Location = new System.Drawing.Point(913, 149);
            AkTextBox1.Name = "AkTextBox1";
            AkTextBox1.Size = new System.Drawing.Size(106, 20);
            AkTextBox1.TabIndex = 436;
            AkTextBox1.Text = "N/A";
            // label7
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(867, 152);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(20, 13);
            label7.TabIndex = 435;
            label7.Text = "Ak";
            // AzTextBox2
            AzTextBox2.Location = new System.Drawing.Point(1253, 112);
            AzTextBox2.Name = "AzTextBox2";
            AzTextBox2.Size = new System.Drawing.Size(106, 20);
            AzTextBox2.TabIndex = 434;
            AzTextBox2.Text = "N/A";
            // AzTextBox1
            AzTextBox1.Location = new System.Drawing.Point(1139, 112);
            AzTextBox1.Name = "AzTextBox1";
            AzTextBox1.Size = new System.Drawing.Size(106, 20);
            AzTextBox1.TabIndex = 433;
            AzTextBox1.Text = "N/A";
            // label6
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(1094, 114);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(19, 13);
            label6.TabIndex = 432;
            label6.Text = "Az";
            // RgTextBox
            RgTextBox.Location = new System.Drawing.Point(915, 112);
            RgTextBox.Name = "RgTextBox";
            RgTextBox.Size = new System.Drawing.Size(106, 20);
            RgTextBox.TabIndex = 431;
            RgTextBox.Text = "N/A";
            // label5
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(881, 114);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(21, 13);
            label5.TabIndex = 430;
            label5.Text = "Rg";
            // FullscaleTextBox
            FullscaleTextBox.Location = new System.Drawing.Point(913, 78);
            FullscaleTextBox.Name = "FullscaleTextBox";
            FullscaleTextBox.Size = new System.Drawing.Size(106, 20);
            FullscaleTextBox.TabIndex = 429;
            FullscaleTextBox.Text = "N/A";
            // label27
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(856, 81);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(53, 13);
            label27.TabIndex = 428;
            label27.Text = "Full Scale";
            // GasNameTextBox
            GasNameTextBox.Location = new System.Drawing.Point(913, 50);
            GasNameTextBox.Name = "GasNameTextBox";
            GasNameTextBox.Size = new System.Drawing.Size(106, 20);
            GasNameTextBox.TabIndex = 427;
            GasNameTextBox.Text = "N/A";
            // label36
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(849, 52);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(57, 13);
            label36.TabIndex = 426;
            label36.Text = "Gas Name";
            // label45
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(1845, 350);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(82, 13);
            label45.TabIndex = 551;
            label45.Text = "Manual FP Calc";
            // mType
            mType.FormattingEnabled = true;
            mType.Items.AddRange(new object[] {
            "640i",
            "780i"});
            mType.Location = new System.Drawing.Point(2216, 559);
            mType.Name = "mType";
            mType.Size = new System.Drawing.Size(65, 21);
            mType.TabIndex = 506;
            // fpAct
            fpAct.AutoSize = true;
            fpAct.Enabled = false;
            fpAct.Location = new System.Drawing.Point(1935, 350);
            fpAct.Name = "fpAct";
            fpAct.Size = new System.Drawing.Size(15, 14);
            fpAct.TabIndex = 550;
            fpAct.UseVisualStyleBackColor = true;
            fpAct.Visible = false;
            // label37
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(1425, 353);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(92, 13);
            label37.TabIndex = 548;
            label37.Text = "T1 Ambient Watts";
            // T1WattsTB
            T1WattsTB.Location = new System.Drawing.Point(1530, 350);
            T1WattsTB.Name = "T1WattsTB";
            T1WattsTB.Size = new System.Drawing.Size(106, 20);
            T1WattsTB.TabIndex = 549;
            T1WattsTB.Text = "N/A";
            // label38
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(1240, 353);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(58, 13);
            label38.TabIndex = 546;
            label38.Text = "Pressure P";
            // pressurePTB
            pressurePTB.Location = new System.Drawing.Point(1312, 350);
            pressurePTB.Name = "pressurePTB";
            pressurePTB.Size = new System.Drawing.Size(106, 20);
            pressurePTB.TabIndex = 547;
            pressurePTB.Text = "N/A";
            // label40
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(1653, 350);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(61, 13);
            label40.TabIndex = 544;
            label40.Text = "Flow Profile";
            // splineProfileTB
            splineProfileTB.Location = new System.Drawing.Point(1725, 347);
            splineProfileTB.Name = "splineProfileTB";
            splineProfileTB.Size = new System.Drawing.Size(106, 20);
            splineProfileTB.TabIndex = 545;
            splineProfileTB.Text = "N/A";
            // label42
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(2145, 562);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(61, 13);
            label42.TabIndex = 507;
            label42.Text = "Meter Type";
            // label43
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(1005, 353);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(90, 13);
            label43.TabIndex = 542;
            label43.Text = "MeterTune(Span)";
            // splineSpanTB
            splineSpanTB.Location = new System.Drawing.Point(1105, 350);
            splineSpanTB.Name = "splineSpanTB";
            splineSpanTB.Size = new System.Drawing.Size(106, 20);
            splineSpanTB.TabIndex = 543;
            splineSpanTB.Text = "N/A";
            // MeasuredTextBox3
            MeasuredTextBox3.Location = new System.Drawing.Point(1109, 391);
            MeasuredTextBox3.Name = "MeasuredTextBox3";
            MeasuredTextBox3.Size = new System.Drawing.Size(106, 20);
            MeasuredTextBox3.TabIndex = 513;
            MeasuredTextBox3.Text = "N/A";
            // label44
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(820, 353);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(56, 13);
            label44.TabIndex = 508;
            label44.Text = "Cali Points";
            // CaliPointsTextBox
            CaliPointsTextBox.Location = new System.Drawing.Point(884, 350);
            CaliPointsTextBox.Name = "CaliPointsTextBox";
            CaliPointsTextBox.Size = new System.Drawing.Size(106, 20);
            CaliPointsTextBox.TabIndex = 509;
            CaliPointsTextBox.Text = "N/A";
            // label55
            label55.AutoSize = true;
            label55.Location = new System.Drawing.Point(822, 394);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(54, 13);
            label55.TabIndex = 510;
            label55.Text = "Measured";
            // MeasuredTextBox1
            MeasuredTextBox1.Location = new System.Drawing.Point(883, 391);
            MeasuredTextBox1.Name = "MeasuredTextBox1";
            MeasuredTextBox1.Size = new System.Drawing.Size(106, 20);
            MeasuredTextBox1.TabIndex = 511;
            MeasuredTextBox1.Text = "N/A";
            // MeasuredTextBox2
            MeasuredTextBox2.Location = new System.Drawing.Point(996, 391);
            MeasuredTextBox2.Name = "MeasuredTextBox2";
            MeasuredTextBox2.Size = new System.Drawing.Size(106, 20);
            MeasuredTextBox2.TabIndex = 512;
            MeasuredTextBox2.Text = "N/A";
            // MeasuredTextBox4
            MeasuredTextBox4.Location = new System.Drawing.Point(1222, 391);
            MeasuredTextBox4.Name = "MeasuredTextBox4";
            MeasuredTextBox4.Size = new System.Drawing.Size(106, 20);
            MeasuredTextBox4.TabIndex = 514;
            MeasuredTextBox4.Text = "N/A";
            // MeasuredTextBox5
            MeasuredTextBox5.Location = new System.Drawing.Point(1336, 391);
            MeasuredTextBox5.Name = "MeasuredTextBox5";
            MeasuredTextBox5.Size = new System.Drawing.Size(106, 20);
            MeasuredTextBox5.TabIndex = 515;
            MeasuredTextBox5.Text = "N/A";
            // MeasuredTextBox6
            MeasuredTextBox6.Location = new System.Drawing.Point(1448, 391);
            MeasuredTextBox6.Name = "MeasuredTextBox6";
            MeasuredTextBox6.Size = new System.Drawing.Size(106, 20);
            MeasuredTextBox6.TabIndex = 516;
            MeasuredTextBox6.Text = "N/A";
            // MeasuredTextBox7
            MeasuredTextBox7.Location = new System.Drawing.Point(1562, 391);
            MeasuredTextBox7.Name = "MeasuredTextBox7";
            MeasuredTextBox7.Size = new System.Drawing.Size(106, 20);
            MeasuredTextBox7.TabIndex = 517;
            MeasuredTextBox7.Text = "N/A";
            // label54
            label54.AutoSize = true;
            label54.Location = new System.Drawing.Point(928, 376);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(13, 13);
            label54.TabIndex = 518;
            label54.Text = "1";
            // label53
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(1045, 376);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(13, 13);
            label53.TabIndex = 519;
            label53.Text = "2";
            // label52
            label52.AutoSize = true;
            label52.Location = new System.Drawing.Point(1158, 376);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(13, 13);
            label52.TabIndex = 520;
            label52.Text = "3";
            // label51
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(1270, 376);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(13, 13);
            label51.TabIndex = 521;
            label51.Text = "4";
            // label50
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(1379, 376);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(13, 13);
            label50.TabIndex = 522;
            label50.Text = "5";
            // label49
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(1491, 376);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(13, 13);
            label49.TabIndex = 523;
            label49.Text = "6";
            // label48
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(1606, 376);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(13, 13);
            label48.TabIndex = 524;
            label48.Text = "7";
            // MeasuredTextBox8
            MeasuredTextBox8.Location = new System.Drawing.Point(1675, 391);
            MeasuredTextBox8.Name = "MeasuredTextBox8";
            MeasuredTextBox8.Size = new System.Drawing.Size(106, 20);
            MeasuredTextBox8.TabIndex = 525;
            MeasuredTextBox8.Text = "N/A";
            // label47
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(1720, 376);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(13, 13);
            label47.TabIndex = 526;
            label47.Text = "8";
            // MeasuredTextBox9
            MeasuredTextBox9.Location = new System.Drawing.Point(1788, 391);
            MeasuredTextBox9.Name = "MeasuredTextBox9";
            MeasuredTextBox9.Size = new System.Drawing.Size(106, 20);
            MeasuredTextBox9.TabIndex = 527;
            MeasuredTextBox9.Text = "N/A";
            // label46
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(1832, 376);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(13, 13);
            label46.TabIndex = 528;
            label46.Text = "9";
            // MeasuredTextBox10
            MeasuredTextBox10.Location = new System.Drawing.Point(1901, 391);
            MeasuredTextBox10.Name = "MeasuredTextBox10";
            MeasuredTextBox10.Size = new System.Drawing.Size(106, 20);
            MeasuredTextBox10.TabIndex = 529;
            MeasuredTextBox10.Text = "N/A";
            // label56
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(1946, 376);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(19, 13);
            label56.TabIndex = 530;
            label56.Text = "10";
            // label57
            label57.AutoSize = true;
            label57.Location = new System.Drawing.Point(837, 421);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(37, 13);
            label57.TabIndex = 531;
            label57.Text = "Actual";
            // ActualTextBox1
            ActualTextBox1.Location = new System.Drawing.Point(883, 418);
            ActualTextBox1.Name = "ActualTextBox1";
            ActualTextBox1.Size = new System.Drawing.Size(106, 20);
            ActualTextBox1.TabIndex = 532;
            ActualTextBox1.Text = "N/A";
            // ActualTextBox2
            ActualTextBox2.Location = new System.Drawing.Point(996, 418);
            ActualTextBox2.Name = "ActualTextBox2";
            ActualTextBox2.Size = new System.Drawing.Size(106, 20);
            ActualTextBox2.TabIndex = 533;
            ActualTextBox2.Text = "N/A";
            // ActualTextBox3
            ActualTextBox3.Location = new System.Drawing.Point(1109, 418);
            ActualTextBox3.Name = "ActualTextBox3";
            ActualTextBox3.Size = new System.Drawing.Size(106, 20);
            ActualTextBox3.TabIndex = 534;
            ActualTextBox3.Text = "N/A";
            // ActualTextBox4
            ActualTextBox4.Location = new System.Drawing.Point(1222, 418);
            ActualTextBox4.Name = "ActualTextBox4";
            ActualTextBox4.Size = new System.Drawing.Size(106, 20);
            ActualTextBox4.TabIndex = 535;
            ActualTextBox4.Text = "N/A";
            // ActualTextBox10
            ActualTextBox10.Location = new System.Drawing.Point(1901, 418);
            ActualTextBox10.Name = "ActualTextBox10";
            ActualTextBox10.Size = new System.Drawing.Size(106, 20);
            ActualTextBox10.TabIndex = 541;
            ActualTextBox10.Text = "N/A";
            // ActualTextBox5
            ActualTextBox5.Location = new System.Drawing.Point(1336, 418);
            ActualTextBox5.Name = "ActualTextBox5";
            ActualTextBox5.Size = new System.Drawing.Size(106, 20);
            ActualTextBox5.TabIndex = 536;
            ActualTextBox5.Text = "N/A";
            // ActualTextBox9
            ActualTextBox9.Location = new System.Drawing.Point(1788, 418);
            ActualTextBox9.Name = "ActualTextBox9";
            ActualTextBox9.Size = new System.Drawing.Size(106, 20);
            ActualTextBox9.TabIndex = 540;
            ActualTextBox9.Text = "N/A";
            // ActualTextBox6
            ActualTextBox6.Location = new System.Drawing.Point(1448, 418);
            ActualTextBox6.Name = "ActualTextBox6";
            ActualTextBox6.Size = new System.Drawing.Size(106, 20);
            ActualTextBox6.TabIndex = 537;
            ActualTextBox6.Text = "N/A";
            // ActualTextBox8
            ActualTextBox8.Location = new System.Drawing.Point(1675, 418);
            ActualTextBox8.Name = "ActualTextBox8";
            ActualTextBox8.Size = new System.Drawing.Size(106, 20);
            ActualTextBox8.TabIndex = 539;
            ActualTextBox8.Text = "N/A";
            // ActualTextBox7
            ActualTextBox7.Location = new System.Drawing.Point(1562, 418);
            ActualTextBox7.Name = "ActualTextBox7";
            ActualTextBox7.Size = new System.Drawing.Size(106, 20);
            ActualTextBox7.TabIndex = 538;
            ActualTextBox7.Text = "N/A";
            // timerStatusBar
            timerStatusBar.Tick += new System.EventHandler(this.timerStatusBar_Tick);
            // qThermDown
            qThermDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            qThermDown.Location = new System.Drawing.Point(54, 457);
            qThermDown.Name = "qThermDown";
            qThermDown.Size = new System.Drawing.Size(182, 30);
            qThermDown.TabIndex = 552;
            qThermDown.Text = "Download Gas";
            qThermDown.UseVisualStyleBackColor = true;
            qThermDown.Click += new System.EventHandler(this.qThermDown_Click);
            // label59
            label59.AutoSize = true;
            label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label59.Location = new System.Drawing.Point(49, 58);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(159, 20);
            label59.TabIndex = 554;
            label59.Text = "Flow Meter Gases ";
            // bw
            bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_DoWork);
            bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // localgas
            localgas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            Mix,
            Type});
            localgas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            localgas.FullRowSelect = true;
            localgas.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            localgas.HideSelection = false;
            localgas.Location = new System.Drawing.Point(53, 182);
            localgas.MultiSelect = false;
            localgas.Name = "localgas";
            localgas.ShowItemToolTips = true;
            localgas.Size = new System.Drawing.Size(396, 270);
            localgas.TabIndex = 555;
            localgas.UseCompatibleStateImageBehavior = false;
            localgas.View = System.Windows.Forms.View.Details;
            // Mix
            Mix.Text = "Name";
            Mix.Width = 237;
            // Type
            Type.Text = "Type";
            Type.Width = 131;
            // upload
            upload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            upload.Image = global::FentaVia.Properties.Resources.arrow;
            upload.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            upload.Location = new System.Drawing.Point(1405, 605);
            upload.Name = "upload";
            upload.Size = new System.Drawing.Size(136, 34);
            upload.TabIndex = 16;
            upload.Text = "Upload Gas";
            upload.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            upload.UseVisualStyleBackColor = true;
            upload.Click += new System.EventHandler(this.upload_Click);
            // select
            select.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            select.Image = global::FentaVia.Properties.Resources.arrow2;
            select.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            select.Location = new System.Drawing.Point(1405, 540);
            select.Name = "select";
            select.Size = new System.Drawing.Size(136, 34);
            select.TabIndex = 4;
            select.Text = "Download Gas";
            select.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            select.UseVisualStyleBackColor = true;
            select.Click += new System.EventHandler(this.select_Click);
            // account
            account.AutoSize = true;
            account.Enabled = false;
            account.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            account.Location = new System.Drawing.Point(445, 27);
            account.Name = "account";
            account.Size = new System.Drawing.Size(15, 15);
            account.TabIndex = 705;
            account.Text = "?";
            account.Visible = false;
            // label68
            label68.AutoSize = true;
            label68.Enabled = false;
            label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label68.Location = new System.Drawing.Point(349, 27);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(95, 15);
            label68.TabIndex = 704;
            label68.Text = "Account Type:";
            label68.Visible = false;
            // credit
            credit.AutoSize = true;
            credit.Enabled = false;
            credit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            credit.Location = new System.Drawing.Point(445, 8);
            credit.Name = "credit";
            credit.Size = new System.Drawing.Size(15, 15);
            credit.TabIndex = 703;
            credit.Text = "?";
            credit.Visible = false;
            // label66
            label66.AutoSize = true;
            label66.Enabled = false;
            label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label66.Location = new System.Drawing.Point(306, 8);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(135, 15);
            label66.TabIndex = 702;
            label66.Text = "Gas Upload Credits:";
            label66.Visible = false;
            // GasLoad
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 557);
            this.Controls.Add(account);
            this.Controls.Add(label68);
            this.Controls.Add(credit);
            this.Controls.Add(label66);
            this.Controls.Add(localgas);
            this.Controls.Add(label59);
            this.Controls.Add(label3);
            this.Controls.Add(gasIndex);
            this.Controls.Add(savegas);
            this.Controls.Add(qThermDown);
            this.Controls.Add(loadgas);
            this.Controls.Add(label45);
            this.Controls.Add(mType);
            this.Controls.Add(fpAct);
            this.Controls.Add(label37);
            this.Controls.Add(T1WattsTB);
            this.Controls.Add(label38);
            this.Controls.Add(pressurePTB);
            this.Controls.Add(label40);
            this.Controls.Add(splineProfileTB);
            this.Controls.Add(label42);
            this.Controls.Add(label43);
            this.Controls.Add(splineSpanTB);
            this.Controls.Add(MeasuredTextBox3);
            this.Controls.Add(label44);
            this.Controls.Add(CaliPointsTextBox);
            this.Controls.Add(label55);
            this.Controls.Add(MeasuredTextBox1);
            this.Controls.Add(MeasuredTextBox2);
            this.Controls.Add(MeasuredTextBox4);
            this.Controls.Add(MeasuredTextBox5);
            this.Controls.Add(MeasuredTextBox6);
            this.Controls.Add(MeasuredTextBox7);
            this.Controls.Add(label54);
            this.Controls.Add(label53);
            this.Controls.Add(label52);
            this.Controls.Add(label51);
            this.Controls.Add(label50);
            this.Controls.Add(label49);
            this.Controls.Add(label48);
            this.Controls.Add(MeasuredTextBox8);
            this.Controls.Add(label47);
            this.Controls.Add(MeasuredTextBox9);
            this.Controls.Add(label46);
            this.Controls.Add(MeasuredTextBox10);
            this.Controls.Add(label56);
            this.Controls.Add(label57);
            this.Controls.Add(ActualTextBox1);
            this.Controls.Add(ActualTextBox2);
            this.Controls.Add(ActualTextBox3);
            this.Controls.Add(ActualTextBox4);
            this.Controls.Add(ActualTextBox10);
            this.Controls.Add(ActualTextBox5);
            this.Controls.Add(ActualTextBox9);
            this.Controls.Add(ActualTextBox6);
            this.Controls.Add(ActualTextBox8);
            this.Controls.Add(ActualTextBox7);
            this.Controls.Add(Version);
            this.Controls.Add(textSIPName);
            this.Controls.Add(label41);
            this.Controls.Add(ZeroCutoffTB);
            this.Controls.Add(label4);
            this.Controls.Add(label28);
            this.Controls.Add(BTextBox17);
            this.Controls.Add(label29);
            this.Controls.Add(label30);
            this.Controls.Add(label31);
            this.Controls.Add(label32);
            this.Controls.Add(label33);
            this.Controls.Add(label34);
            this.Controls.Add(label35);
            this.Controls.Add(BTextBox16);
            this.Controls.Add(BTextBox15);
            this.Controls.Add(BTextBox14);
            this.Controls.Add(BTextBox13);
            this.Controls.Add(BTextBox12);
            this.Controls.Add(BTextBox11);
            this.Controls.Add(BTextBox10);
            this.Controls.Add(label26);
            this.Controls.Add(BTextBox9);
            this.Controls.Add(label25);
            this.Controls.Add(BTextBox8);
            this.Controls.Add(label17);
            this.Controls.Add(label18);
            this.Controls.Add(label19);
            this.Controls.Add(label20);
            this.Controls.Add(label21);
            this.Controls.Add(label22);
            this.Controls.Add(label23);
            this.Controls.Add(BTextBox7);
            this.Controls.Add(BTextBox6);
            this.Controls.Add(BTextBox5);
            this.Controls.Add(BTextBox4);
            this.Controls.Add(BTextBox3);
            this.Controls.Add(BTextBox2);
            this.Controls.Add(BTextBox1);
            this.Controls.Add(label24);
            this.Controls.Add(label16);
            this.Controls.Add(label15);
            this.Controls.Add(label14);
            this.Controls.Add(label13);
            this.Controls.Add(label12);
            this.Controls.Add(label11);
            this.Controls.Add(label10);
            this.Controls.Add(BPrTextBox7);
            this.Controls.Add(BPrTextBox6);
            this.Controls.Add(BPrTextBox5);
            this.Controls.Add(BPrTextBox4);
            this.Controls.Add(BPrTextBox3);
            this.Controls.Add(BPrTextBox2);
            this.Controls.Add(BPrTextBox1);
            this.Controls.Add(label9);
            this.Controls.Add(AMuTextBox7);
            this.Controls.Add(AMuTextBox6);
            this.Controls.Add(AMuTextBox5);
            this.Controls.Add(AMuTextBox4);
            this.Controls.Add(AMuTextBox3);
            this.Controls.Add(AMuTextBox2);
            this.Controls.Add(AMuTextBox1);
            this.Controls.Add(label8);
            this.Controls.Add(AkTextBox7);
            this.Controls.Add(AkTextBox6);
            this.Controls.Add(AkTextBox5);
            this.Controls.Add(AkTextBox4);
            this.Controls.Add(AkTextBox3);
            this.Controls.Add(AkTextBox2);
            this.Controls.Add(AkTextBox1);
            this.Controls.Add(label7);
            this.Controls.Add(AzTextBox2);
            this.Controls.Add(AzTextBox1);
            this.Controls.Add(label6);
            this.Controls.Add(RgTextBox);
            this.Controls.Add(label5);
            this.Controls.Add(FullscaleTextBox);
            this.Controls.Add(label27);
            this.Controls.Add(GasNameTextBox);
            this.Controls.Add(label36);
            this.Controls.Add(removeGas);
            this.Controls.Add(lockCalCB);
            this.Controls.Add(label39);
            this.Controls.Add(upload);
            this.Controls.Add(ExitButton);
            this.Controls.Add(downgas);
            this.Controls.Add(remgas);
            this.Controls.Add(select);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(manager.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(512, 596);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(512, 596);
            this.Name = "GasLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "My Gases Database";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.GasLoad_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GasLoad_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GasLoad_FormClosed);
            this.Load += new System.EventHandler(this.GasLoad_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.GasLoad_HelpRequested);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
