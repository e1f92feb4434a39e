namespace FentaVia.Validator
{
    partial class HordTempChannel
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HordTempChannel));
            this.label1 = new System.Windows.Forms.Label();
            this.NameTextBox1 = new System.Windows.Forms.TextBox();
            this.NameTextBox2 = new System.Windows.Forms.TextBox();
            this.NameTextBox4 = new System.Windows.Forms.TextBox();
            this.NameTextBox3 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.VoltsTextBox4 = new System.Windows.Forms.TextBox();
            this.VoltsTextBox3 = new System.Windows.Forms.TextBox();
            this.VoltsTextBox2 = new System.Windows.Forms.TextBox();
            this.VoltsTextBox1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CurrentTextBox4 = new System.Windows.Forms.TextBox();
            this.CurrentTextBox3 = new System.Windows.Forms.TextBox();
            this.CurrentTextBox2 = new System.Windows.Forms.TextBox();
            this.CurrentTextBox1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ResistorTextBox4 = new System.Windows.Forms.TextBox();
            this.ResistorTextBox3 = new System.Windows.Forms.TextBox();
            this.ResistorTextBox2 = new System.Windows.Forms.TextBox();
            this.ResistorTextBox1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ZeroResistanceTextBox4 = new System.Windows.Forms.TextBox();
            this.ZeroResistanceTextBox3 = new System.Windows.Forms.TextBox();
            this.ZeroResistanceTextBox2 = new System.Windows.Forms.TextBox();
            this.ZeroResistanceTextBox1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TempChannelATextBox4 = new System.Windows.Forms.TextBox();
            this.TempChannelATextBox3 = new System.Windows.Forms.TextBox();
            this.TempChannelATextBox2 = new System.Windows.Forms.TextBox();
            this.TempChannelATextBox1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TempChannelBTextBox4 = new System.Windows.Forms.TextBox();
            this.TempChannelBTextBox3 = new System.Windows.Forms.TextBox();
            this.TempChannelBTextBox2 = new System.Windows.Forms.TextBox();
            this.TempChannelBTextBox1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.TempChannelCTextBox4 = new System.Windows.Forms.TextBox();
            this.TempChannelCTextBox3 = new System.Windows.Forms.TextBox();
            this.TempChannelCTextBox2 = new System.Windows.Forms.TextBox();
            this.TempChannelCTextBox1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.TempChannelGainTextBox1 = new System.Windows.Forms.TextBox();
            this.TempChannelGainTextBox2 = new System.Windows.Forms.TextBox();
            this.TempChannelGainTextBox3 = new System.Windows.Forms.TextBox();
            this.TempChannelGainTextBox4 = new System.Windows.Forms.TextBox();
            this.TempChannelSlaveTextBox4 = new System.Windows.Forms.TextBox();
            this.TempChannelSlaveTextBox3 = new System.Windows.Forms.TextBox();
            this.TempChannelSlaveTextBox2 = new System.Windows.Forms.TextBox();
            this.TempChannelSlaveTextBox1 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ExitBTN = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // NameTextBox1
            // 
            this.NameTextBox1.Location = new System.Drawing.Point(90, 30);
            this.NameTextBox1.Name = "NameTextBox1";
            this.NameTextBox1.Size = new System.Drawing.Size(100, 20);
            this.NameTextBox1.TabIndex = 1;
            this.NameTextBox1.Text = "N/A";
            // 
            // NameTextBox2
            // 
            this.NameTextBox2.Location = new System.Drawing.Point(196, 30);
            this.NameTextBox2.Name = "NameTextBox2";
            this.NameTextBox2.Size = new System.Drawing.Size(100, 20);
            this.NameTextBox2.TabIndex = 2;
            this.NameTextBox2.Text = "N/A";
            // 
            // NameTextBox4
            // 
            this.NameTextBox4.Location = new System.Drawing.Point(408, 30);
            this.NameTextBox4.Name = "NameTextBox4";
            this.NameTextBox4.Size = new System.Drawing.Size(100, 20);
            this.NameTextBox4.TabIndex = 4;
            this.NameTextBox4.Text = "N/A";
            // 
            // NameTextBox3
            // 
            this.NameTextBox3.Location = new System.Drawing.Point(302, 30);
            this.NameTextBox3.Name = "NameTextBox3";
            this.NameTextBox3.Size = new System.Drawing.Size(100, 20);
            this.NameTextBox3.TabIndex = 3;
            this.NameTextBox3.Text = "N/A";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(122, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "T1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(239, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "T2";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(343, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "T3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(446, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "T4";
            // 
            // VoltsTextBox4
            // 
            this.VoltsTextBox4.Location = new System.Drawing.Point(408, 62);
            this.VoltsTextBox4.Name = "VoltsTextBox4";
            this.VoltsTextBox4.Size = new System.Drawing.Size(100, 20);
            this.VoltsTextBox4.TabIndex = 13;
            this.VoltsTextBox4.Text = "N/A";
            // 
            // VoltsTextBox3
            // 
            this.VoltsTextBox3.Location = new System.Drawing.Point(302, 62);
            this.VoltsTextBox3.Name = "VoltsTextBox3";
            this.VoltsTextBox3.Size = new System.Drawing.Size(100, 20);
            this.VoltsTextBox3.TabIndex = 12;
            this.VoltsTextBox3.Text = "N/A";
            // 
            // VoltsTextBox2
            // 
            this.VoltsTextBox2.Location = new System.Drawing.Point(196, 62);
            this.VoltsTextBox2.Name = "VoltsTextBox2";
            this.VoltsTextBox2.Size = new System.Drawing.Size(100, 20);
            this.VoltsTextBox2.TabIndex = 11;
            this.VoltsTextBox2.Text = "N/A";
            // 
            // VoltsTextBox1
            // 
            this.VoltsTextBox1.Location = new System.Drawing.Point(90, 62);
            this.VoltsTextBox1.Name = "VoltsTextBox1";
            this.VoltsTextBox1.Size = new System.Drawing.Size(100, 20);
            this.VoltsTextBox1.TabIndex = 10;
            this.VoltsTextBox1.Text = "N/A";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 65);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "Volts Channel";
            // 
            // CurrentTextBox4
            // 
            this.CurrentTextBox4.Location = new System.Drawing.Point(408, 89);
            this.CurrentTextBox4.Name = "CurrentTextBox4";
            this.CurrentTextBox4.Size = new System.Drawing.Size(100, 20);
            this.CurrentTextBox4.TabIndex = 18;
            this.CurrentTextBox4.Text = "N/A";
            // 
            // CurrentTextBox3
            // 
            this.CurrentTextBox3.Location = new System.Drawing.Point(302, 89);
            this.CurrentTextBox3.Name = "CurrentTextBox3";
            this.CurrentTextBox3.Size = new System.Drawing.Size(100, 20);
            this.CurrentTextBox3.TabIndex = 17;
            this.CurrentTextBox3.Text = "N/A";
            // 
            // CurrentTextBox2
            // 
            this.CurrentTextBox2.Location = new System.Drawing.Point(196, 89);
            this.CurrentTextBox2.Name = "CurrentTextBox2";
            this.CurrentTextBox2.Size = new System.Drawing.Size(100, 20);
            this.CurrentTextBox2.TabIndex = 16;
            this.CurrentTextBox2.Text = "N/A";
            // 
            // CurrentTextBox1
            // 
            this.CurrentTextBox1.Location = new System.Drawing.Point(90, 89);
            this.CurrentTextBox1.Name = "CurrentTextBox1";
            this.CurrentTextBox1.Size = new System.Drawing.Size(100, 20);
            this.CurrentTextBox1.TabIndex = 15;
            this.CurrentTextBox1.Text = "N/A";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Current Channel";
            // 
            // ResistorTextBox4
            // 
            this.ResistorTextBox4.Location = new System.Drawing.Point(408, 117);
            this.ResistorTextBox4.Name = "ResistorTextBox4";
            this.ResistorTextBox4.Size = new System.Drawing.Size(100, 20);
            this.ResistorTextBox4.TabIndex = 23;
            this.ResistorTextBox4.Text = "N/A";
            // 
            // ResistorTextBox3
            // 
            this.ResistorTextBox3.Location = new System.Drawing.Point(302, 117);
            this.ResistorTextBox3.Name = "ResistorTextBox3";
            this.ResistorTextBox3.Size = new System.Drawing.Size(100, 20);
            this.ResistorTextBox3.TabIndex = 22;
            this.ResistorTextBox3.Text = "N/A";
            // 
            // ResistorTextBox2
            // 
            this.ResistorTextBox2.Location = new System.Drawing.Point(196, 117);
            this.ResistorTextBox2.Name = "ResistorTextBox2";
            this.ResistorTextBox2.Size = new System.Drawing.Size(100, 20);
            this.ResistorTextBox2.TabIndex = 21;
            this.ResistorTextBox2.Text = "N/A";
            // 
            // ResistorTextBox1
            // 
            this.ResistorTextBox1.Location = new System.Drawing.Point(90, 117);
            this.ResistorTextBox1.Name = "ResistorTextBox1";
            this.ResistorTextBox1.Size = new System.Drawing.Size(100, 20);
            this.ResistorTextBox1.TabIndex = 20;
            this.ResistorTextBox1.Text = "N/A";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 120);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "I Sense Resistor";
            // 
            // ZeroResistanceTextBox4
            // 
            this.ZeroResistanceTextBox4.Location = new System.Drawing.Point(408, 144);
            this.ZeroResistanceTextBox4.Name = "ZeroResistanceTextBox4";
            this.ZeroResistanceTextBox4.Size = new System.Drawing.Size(100, 20);
            this.ZeroResistanceTextBox4.TabIndex = 28;
            this.ZeroResistanceTextBox4.Text = "N/A";
            // 
            // ZeroResistanceTextBox3
            // 
            this.ZeroResistanceTextBox3.Location = new System.Drawing.Point(302, 144);
            this.ZeroResistanceTextBox3.Name = "ZeroResistanceTextBox3";
            this.ZeroResistanceTextBox3.Size = new System.Drawing.Size(100, 20);
            this.ZeroResistanceTextBox3.TabIndex = 27;
            this.ZeroResistanceTextBox3.Text = "N/A";
            // 
            // ZeroResistanceTextBox2
            // 
            this.ZeroResistanceTextBox2.Location = new System.Drawing.Point(196, 144);
            this.ZeroResistanceTextBox2.Name = "ZeroResistanceTextBox2";
            this.ZeroResistanceTextBox2.Size = new System.Drawing.Size(100, 20);
            this.ZeroResistanceTextBox2.TabIndex = 26;
            this.ZeroResistanceTextBox2.Text = "N/A";
            // 
            // ZeroResistanceTextBox1
            // 
            this.ZeroResistanceTextBox1.Location = new System.Drawing.Point(90, 144);
            this.ZeroResistanceTextBox1.Name = "ZeroResistanceTextBox1";
            this.ZeroResistanceTextBox1.Size = new System.Drawing.Size(100, 20);
            this.ZeroResistanceTextBox1.TabIndex = 25;
            this.ZeroResistanceTextBox1.Text = "N/A";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(2, 147);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "Resistance at 0C";
            // 
            // TempChannelATextBox4
            // 
            this.TempChannelATextBox4.Location = new System.Drawing.Point(408, 172);
            this.TempChannelATextBox4.Name = "TempChannelATextBox4";
            this.TempChannelATextBox4.Size = new System.Drawing.Size(100, 20);
            this.TempChannelATextBox4.TabIndex = 33;
            this.TempChannelATextBox4.Text = "N/A";
            // 
            // TempChannelATextBox3
            // 
            this.TempChannelATextBox3.Location = new System.Drawing.Point(302, 172);
            this.TempChannelATextBox3.Name = "TempChannelATextBox3";
            this.TempChannelATextBox3.Size = new System.Drawing.Size(100, 20);
            this.TempChannelATextBox3.TabIndex = 32;
            this.TempChannelATextBox3.Text = "N/A";
            // 
            // TempChannelATextBox2
            // 
            this.TempChannelATextBox2.Location = new System.Drawing.Point(196, 172);
            this.TempChannelATextBox2.Name = "TempChannelATextBox2";
            this.TempChannelATextBox2.Size = new System.Drawing.Size(100, 20);
            this.TempChannelATextBox2.TabIndex = 31;
            this.TempChannelATextBox2.Text = "N/A";
            // 
            // TempChannelATextBox1
            // 
            this.TempChannelATextBox1.Location = new System.Drawing.Point(90, 172);
            this.TempChannelATextBox1.Name = "TempChannelATextBox1";
            this.TempChannelATextBox1.Size = new System.Drawing.Size(100, 20);
            this.TempChannelATextBox1.TabIndex = 30;
            this.TempChannelATextBox1.Text = "N/A";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(50, 175);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 29;
            this.label9.Text = "Alpha";
            // 
            // TempChannelBTextBox4
            // 
            this.TempChannelBTextBox4.Location = new System.Drawing.Point(408, 200);
            this.TempChannelBTextBox4.Name = "TempChannelBTextBox4";
            this.TempChannelBTextBox4.Size = new System.Drawing.Size(100, 20);
            this.TempChannelBTextBox4.TabIndex = 38;
            this.TempChannelBTextBox4.Text = "N/A";
            // 
            // TempChannelBTextBox3
            // 
            this.TempChannelBTextBox3.Location = new System.Drawing.Point(302, 200);
            this.TempChannelBTextBox3.Name = "TempChannelBTextBox3";
            this.TempChannelBTextBox3.Size = new System.Drawing.Size(100, 20);
            this.TempChannelBTextBox3.TabIndex = 37;
            this.TempChannelBTextBox3.Text = "N/A";
            // 
            // TempChannelBTextBox2
            // 
            this.TempChannelBTextBox2.Location = new System.Drawing.Point(196, 200);
            this.TempChannelBTextBox2.Name = "TempChannelBTextBox2";
            this.TempChannelBTextBox2.Size = new System.Drawing.Size(100, 20);
            this.TempChannelBTextBox2.TabIndex = 36;
            this.TempChannelBTextBox2.Text = "N/A";
            // 
            // TempChannelBTextBox1
            // 
            this.TempChannelBTextBox1.Location = new System.Drawing.Point(90, 200);
            this.TempChannelBTextBox1.Name = "TempChannelBTextBox1";
            this.TempChannelBTextBox1.Size = new System.Drawing.Size(100, 20);
            this.TempChannelBTextBox1.TabIndex = 35;
            this.TempChannelBTextBox1.Text = "N/A";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(52, 203);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 34;
            this.label11.Text = "Delta";
            // 
            // TempChannelCTextBox4
            // 
            this.TempChannelCTextBox4.Enabled = false;
            this.TempChannelCTextBox4.Location = new System.Drawing.Point(408, 228);
            this.TempChannelCTextBox4.Name = "TempChannelCTextBox4";
            this.TempChannelCTextBox4.Size = new System.Drawing.Size(100, 20);
            this.TempChannelCTextBox4.TabIndex = 43;
            this.TempChannelCTextBox4.Text = "N/A";
            // 
            // TempChannelCTextBox3
            // 
            this.TempChannelCTextBox3.Enabled = false;
            this.TempChannelCTextBox3.Location = new System.Drawing.Point(302, 228);
            this.TempChannelCTextBox3.Name = "TempChannelCTextBox3";
            this.TempChannelCTextBox3.Size = new System.Drawing.Size(100, 20);
            this.TempChannelCTextBox3.TabIndex = 42;
            this.TempChannelCTextBox3.Text = "N/A";
            // 
            // TempChannelCTextBox2
            // 
            this.TempChannelCTextBox2.Enabled = false;
            this.TempChannelCTextBox2.Location = new System.Drawing.Point(196, 228);
            this.TempChannelCTextBox2.Name = "TempChannelCTextBox2";
            this.TempChannelCTextBox2.Size = new System.Drawing.Size(100, 20);
            this.TempChannelCTextBox2.TabIndex = 41;
            this.TempChannelCTextBox2.Text = "N/A";
            // 
            // TempChannelCTextBox1
            // 
            this.TempChannelCTextBox1.Enabled = false;
            this.TempChannelCTextBox1.Location = new System.Drawing.Point(90, 228);
            this.TempChannelCTextBox1.Name = "TempChannelCTextBox1";
            this.TempChannelCTextBox1.Size = new System.Drawing.Size(100, 20);
            this.TempChannelCTextBox1.TabIndex = 40;
            this.TempChannelCTextBox1.Text = "N/A";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 231);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 13);
            this.label12.TabIndex = 39;
            this.label12.Text = "Depricated \"C\"";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(59, 259);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 13);
            this.label13.TabIndex = 44;
            this.label13.Text = "Gain";
            // 
            // TempChannelGainTextBox1
            // 
            this.TempChannelGainTextBox1.Location = new System.Drawing.Point(90, 256);
            this.TempChannelGainTextBox1.Name = "TempChannelGainTextBox1";
            this.TempChannelGainTextBox1.Size = new System.Drawing.Size(100, 20);
            this.TempChannelGainTextBox1.TabIndex = 45;
            this.TempChannelGainTextBox1.Text = "N/A";
            // 
            // TempChannelGainTextBox2
            // 
            this.TempChannelGainTextBox2.Location = new System.Drawing.Point(196, 256);
            this.TempChannelGainTextBox2.Name = "TempChannelGainTextBox2";
            this.TempChannelGainTextBox2.Size = new System.Drawing.Size(100, 20);
            this.TempChannelGainTextBox2.TabIndex = 46;
            this.TempChannelGainTextBox2.Text = "N/A";
            // 
            // TempChannelGainTextBox3
            // 
            this.TempChannelGainTextBox3.Location = new System.Drawing.Point(302, 256);
            this.TempChannelGainTextBox3.Name = "TempChannelGainTextBox3";
            this.TempChannelGainTextBox3.Size = new System.Drawing.Size(100, 20);
            this.TempChannelGainTextBox3.TabIndex = 47;
            this.TempChannelGainTextBox3.Text = "N/A";
            // 
            // TempChannelGainTextBox4
            // 
            this.TempChannelGainTextBox4.Location = new System.Drawing.Point(408, 256);
            this.TempChannelGainTextBox4.Name = "TempChannelGainTextBox4";
            this.TempChannelGainTextBox4.Size = new System.Drawing.Size(100, 20);
            this.TempChannelGainTextBox4.TabIndex = 48;
            this.TempChannelGainTextBox4.Text = "N/A";
            // 
            // TempChannelSlaveTextBox4
            // 
            this.TempChannelSlaveTextBox4.Location = new System.Drawing.Point(409, 285);
            this.TempChannelSlaveTextBox4.Name = "TempChannelSlaveTextBox4";
            this.TempChannelSlaveTextBox4.Size = new System.Drawing.Size(100, 20);
            this.TempChannelSlaveTextBox4.TabIndex = 53;
            this.TempChannelSlaveTextBox4.Text = "N/A";
            // 
            // TempChannelSlaveTextBox3
            // 
            this.TempChannelSlaveTextBox3.Location = new System.Drawing.Point(303, 285);
            this.TempChannelSlaveTextBox3.Name = "TempChannelSlaveTextBox3";
            this.TempChannelSlaveTextBox3.Size = new System.Drawing.Size(100, 20);
            this.TempChannelSlaveTextBox3.TabIndex = 52;
            this.TempChannelSlaveTextBox3.Text = "N/A";
            // 
            // TempChannelSlaveTextBox2
            // 
            this.TempChannelSlaveTextBox2.Location = new System.Drawing.Point(197, 285);
            this.TempChannelSlaveTextBox2.Name = "TempChannelSlaveTextBox2";
            this.TempChannelSlaveTextBox2.Size = new System.Drawing.Size(100, 20);
            this.TempChannelSlaveTextBox2.TabIndex = 51;
            this.TempChannelSlaveTextBox2.Text = "N/A";
            // 
            // TempChannelSlaveTextBox1
            // 
            this.TempChannelSlaveTextBox1.Location = new System.Drawing.Point(91, 285);
            this.TempChannelSlaveTextBox1.Name = "TempChannelSlaveTextBox1";
            this.TempChannelSlaveTextBox1.Size = new System.Drawing.Size(100, 20);
            this.TempChannelSlaveTextBox1.TabIndex = 50;
            this.TempChannelSlaveTextBox1.Text = "N/A";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(54, 288);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 13);
            this.label14.TabIndex = 49;
            this.label14.Text = "Slave";
            // 
            // ExitBTN
            // 
            this.ExitBTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExitBTN.Location = new System.Drawing.Point(219, 314);
            this.ExitBTN.Name = "ExitBTN";
            this.ExitBTN.Size = new System.Drawing.Size(114, 32);
            this.ExitBTN.TabIndex = 54;
            this.ExitBTN.Text = "Exit";
            this.ExitBTN.UseVisualStyleBackColor = true;
            this.ExitBTN.Click += new System.EventHandler(this.ExitBTN_Click);
            // 
            // HordTempChannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 350);
            this.Controls.Add(this.ExitBTN);
            this.Controls.Add(this.TempChannelSlaveTextBox4);
            this.Controls.Add(this.TempChannelSlaveTextBox3);
            this.Controls.Add(this.TempChannelSlaveTextBox2);
            this.Controls.Add(this.TempChannelSlaveTextBox1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.TempChannelGainTextBox4);
            this.Controls.Add(this.TempChannelGainTextBox3);
            this.Controls.Add(this.TempChannelGainTextBox2);
            this.Controls.Add(this.TempChannelGainTextBox1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.TempChannelCTextBox4);
            this.Controls.Add(this.TempChannelCTextBox3);
            this.Controls.Add(this.TempChannelCTextBox2);
            this.Controls.Add(this.TempChannelCTextBox1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.TempChannelBTextBox4);
            this.Controls.Add(this.TempChannelBTextBox3);
            this.Controls.Add(this.TempChannelBTextBox2);
            this.Controls.Add(this.TempChannelBTextBox1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.TempChannelATextBox4);
            this.Controls.Add(this.TempChannelATextBox3);
            this.Controls.Add(this.TempChannelATextBox2);
            this.Controls.Add(this.TempChannelATextBox1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.ZeroResistanceTextBox4);
            this.Controls.Add(this.ZeroResistanceTextBox3);
            this.Controls.Add(this.ZeroResistanceTextBox2);
            this.Controls.Add(this.ZeroResistanceTextBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ResistorTextBox4);
            this.Controls.Add(this.ResistorTextBox3);
            this.Controls.Add(this.ResistorTextBox2);
            this.Controls.Add(this.ResistorTextBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.CurrentTextBox4);
            this.Controls.Add(this.CurrentTextBox3);
            this.Controls.Add(this.CurrentTextBox2);
            this.Controls.Add(this.CurrentTextBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.VoltsTextBox4);
            this.Controls.Add(this.VoltsTextBox3);
            this.Controls.Add(this.VoltsTextBox2);
            this.Controls.Add(this.VoltsTextBox1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NameTextBox4);
            this.Controls.Add(this.NameTextBox3);
            this.Controls.Add(this.NameTextBox2);
            this.Controls.Add(this.NameTextBox1);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(543, 389);
            this.MinimumSize = new System.Drawing.Size(543, 389);
            this.Name = "HordTempChannel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TempChannel";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HordTempChannel_FormClosed);
            this.Load += new System.EventHandler(this.HordTempChannel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox NameTextBox1;
        private System.Windows.Forms.TextBox NameTextBox2;
        private System.Windows.Forms.TextBox NameTextBox4;
        private System.Windows.Forms.TextBox NameTextBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox VoltsTextBox4;
        private System.Windows.Forms.TextBox VoltsTextBox3;
        private System.Windows.Forms.TextBox VoltsTextBox2;
        private System.Windows.Forms.TextBox VoltsTextBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox CurrentTextBox4;
        private System.Windows.Forms.TextBox CurrentTextBox3;
        private System.Windows.Forms.TextBox CurrentTextBox2;
        private System.Windows.Forms.TextBox CurrentTextBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox ResistorTextBox4;
        private System.Windows.Forms.TextBox ResistorTextBox3;
        private System.Windows.Forms.TextBox ResistorTextBox2;
        private System.Windows.Forms.TextBox ResistorTextBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox ZeroResistanceTextBox4;
        private System.Windows.Forms.TextBox ZeroResistanceTextBox3;
        private System.Windows.Forms.TextBox ZeroResistanceTextBox2;
        private System.Windows.Forms.TextBox ZeroResistanceTextBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TempChannelATextBox4;
        private System.Windows.Forms.TextBox TempChannelATextBox3;
        private System.Windows.Forms.TextBox TempChannelATextBox2;
        private System.Windows.Forms.TextBox TempChannelATextBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TempChannelBTextBox4;
        private System.Windows.Forms.TextBox TempChannelBTextBox3;
        private System.Windows.Forms.TextBox TempChannelBTextBox2;
        private System.Windows.Forms.TextBox TempChannelBTextBox1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox TempChannelCTextBox4;
        private System.Windows.Forms.TextBox TempChannelCTextBox3;
        private System.Windows.Forms.TextBox TempChannelCTextBox2;
        private System.Windows.Forms.TextBox TempChannelCTextBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox TempChannelGainTextBox1;
        private System.Windows.Forms.TextBox TempChannelGainTextBox2;
        private System.Windows.Forms.TextBox TempChannelGainTextBox3;
        private System.Windows.Forms.TextBox TempChannelGainTextBox4;
        private System.Windows.Forms.TextBox TempChannelSlaveTextBox4;
        private System.Windows.Forms.TextBox TempChannelSlaveTextBox3;
        private System.Windows.Forms.TextBox TempChannelSlaveTextBox2;
        private System.Windows.Forms.TextBox TempChannelSlaveTextBox1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button ExitBTN;
    }
}
