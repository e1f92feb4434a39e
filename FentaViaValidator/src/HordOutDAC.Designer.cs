namespace FentaVia.Validator
{
    partial class HordOutDAC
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.PressureLowTB = new System.Windows.Forms.TextBox();
            this.PressureLowUnitLBL = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.PressureHighTB = new System.Windows.Forms.TextBox();
            this.PressureHighUnitLBL = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TempLowTB = new System.Windows.Forms.TextBox();
            this.TempLowUnitLBL = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.TempHighTB = new System.Windows.Forms.TextBox();
            this.TempHighUnitLBL = new System.Windows.Forms.Label();
            this.SaveButton = new System.Windows.Forms.Button();
            this.ReturnButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(30, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Output range of the 4-20 mA outputs";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(30, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Pressure at 4 mA:";
            // 
            // PressureLowTB
            // 
            this.PressureLowTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureLowTB.Location = new System.Drawing.Point(190, 60);
            this.PressureLowTB.Name = "PressureLowTB";
            this.PressureLowTB.Size = new System.Drawing.Size(110, 20);
            this.PressureLowTB.TabIndex = 2;
            this.PressureLowTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PressureLowTB.TextChanged += new System.EventHandler(this.DacTB_TextChanged);
            this.PressureLowTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DacTB_KeyPress);
            // 
            // PressureLowUnitLBL
            // 
            this.PressureLowUnitLBL.AutoSize = true;
            this.PressureLowUnitLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureLowUnitLBL.Location = new System.Drawing.Point(306, 63);
            this.PressureLowUnitLBL.Name = "PressureLowUnitLBL";
            this.PressureLowUnitLBL.Size = new System.Drawing.Size(40, 13);
            this.PressureLowUnitLBL.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(30, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Pressure at 20 mA:";
            // 
            // PressureHighTB
            // 
            this.PressureHighTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureHighTB.Location = new System.Drawing.Point(190, 92);
            this.PressureHighTB.Name = "PressureHighTB";
            this.PressureHighTB.Size = new System.Drawing.Size(110, 20);
            this.PressureHighTB.TabIndex = 5;
            this.PressureHighTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PressureHighTB.TextChanged += new System.EventHandler(this.DacTB_TextChanged);
            this.PressureHighTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DacTB_KeyPress);
            // 
            // PressureHighUnitLBL
            // 
            this.PressureHighUnitLBL.AutoSize = true;
            this.PressureHighUnitLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureHighUnitLBL.Location = new System.Drawing.Point(306, 95);
            this.PressureHighUnitLBL.Name = "PressureHighUnitLBL";
            this.PressureHighUnitLBL.Size = new System.Drawing.Size(40, 13);
            this.PressureHighUnitLBL.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(30, 127);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Temperature at 4 mA:";
            // 
            // TempLowTB
            // 
            this.TempLowTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TempLowTB.Location = new System.Drawing.Point(190, 124);
            this.TempLowTB.Name = "TempLowTB";
            this.TempLowTB.Size = new System.Drawing.Size(110, 20);
            this.TempLowTB.TabIndex = 8;
            this.TempLowTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TempLowTB.TextChanged += new System.EventHandler(this.DacTB_TextChanged);
            this.TempLowTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DacTB_KeyPress);
            // 
            // TempLowUnitLBL
            // 
            this.TempLowUnitLBL.AutoSize = true;
            this.TempLowUnitLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TempLowUnitLBL.Location = new System.Drawing.Point(306, 127);
            this.TempLowUnitLBL.Name = "TempLowUnitLBL";
            this.TempLowUnitLBL.Size = new System.Drawing.Size(40, 13);
            this.TempLowUnitLBL.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(30, 159);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Temperature at 20 mA:";
            // 
            // TempHighTB
            // 
            this.TempHighTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TempHighTB.Location = new System.Drawing.Point(190, 156);
            this.TempHighTB.Name = "TempHighTB";
            this.TempHighTB.Size = new System.Drawing.Size(110, 20);
            this.TempHighTB.TabIndex = 11;
            this.TempHighTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TempHighTB.TextChanged += new System.EventHandler(this.DacTB_TextChanged);
            this.TempHighTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DacTB_KeyPress);
            // 
            // TempHighUnitLBL
            // 
            this.TempHighUnitLBL.AutoSize = true;
            this.TempHighUnitLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TempHighUnitLBL.Location = new System.Drawing.Point(306, 159);
            this.TempHighUnitLBL.Name = "TempHighUnitLBL";
            this.TempHighUnitLBL.Size = new System.Drawing.Size(40, 13);
            this.TempHighUnitLBL.TabIndex = 12;
            // 
            // SaveButton
            // 
            this.SaveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveButton.Location = new System.Drawing.Point(100, 200);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(100, 29);
            this.SaveButton.TabIndex = 13;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = false;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // ReturnButton
            // 
            this.ReturnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReturnButton.Location = new System.Drawing.Point(210, 200);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size(100, 29);
            this.ReturnButton.TabIndex = 14;
            this.ReturnButton.Text = "Exit";
            this.ReturnButton.UseVisualStyleBackColor = true;
            this.ReturnButton.Click += new System.EventHandler(this.ReturnButton_Click);
            // 
            // HordOutDAC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 250);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PressureLowTB);
            this.Controls.Add(this.PressureLowUnitLBL);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.PressureHighTB);
            this.Controls.Add(this.PressureHighUnitLBL);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TempLowTB);
            this.Controls.Add(this.TempLowUnitLBL);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TempHighTB);
            this.Controls.Add(this.TempHighUnitLBL);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.ReturnButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HordOutDAC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Analog Outputs";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HordOutDAC_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HordOutDAC_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox PressureLowTB;
        private System.Windows.Forms.Label PressureLowUnitLBL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox PressureHighTB;
        private System.Windows.Forms.Label PressureHighUnitLBL;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TempLowTB;
        private System.Windows.Forms.Label TempLowUnitLBL;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TempHighTB;
        private System.Windows.Forms.Label TempHighUnitLBL;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button ReturnButton;
    }
}
