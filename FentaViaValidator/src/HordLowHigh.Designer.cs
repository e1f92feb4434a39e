namespace FentaVia.Validator
{
    partial class HordLowHigh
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
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.FlowLowTB = new System.Windows.Forms.TextBox();
            this.FlowHighTB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PressureLowTB = new System.Windows.Forms.TextBox();
            this.PressureHighTB = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TempLowTB = new System.Windows.Forms.TextBox();
            this.TempHighTB = new System.Windows.Forms.TextBox();
            this.ReturnButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(30, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(330, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Lowest and highest values since the last reset";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(150, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Lowest";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(260, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Highest";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(30, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Flow:";
            // 
            // FlowLowTB
            // 
            this.FlowLowTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlowLowTB.Location = new System.Drawing.Point(140, 70);
            this.FlowLowTB.Name = "FlowLowTB";
            this.FlowLowTB.Size = new System.Drawing.Size(100, 20);
            this.FlowLowTB.TabIndex = 4;
            this.FlowLowTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FlowLowTB.ReadOnly = true;
            // 
            // FlowHighTB
            // 
            this.FlowHighTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlowHighTB.Location = new System.Drawing.Point(250, 70);
            this.FlowHighTB.Name = "FlowHighTB";
            this.FlowHighTB.Size = new System.Drawing.Size(100, 20);
            this.FlowHighTB.TabIndex = 5;
            this.FlowHighTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FlowHighTB.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(30, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Pressure:";
            // 
            // PressureLowTB
            // 
            this.PressureLowTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureLowTB.Location = new System.Drawing.Point(140, 102);
            this.PressureLowTB.Name = "PressureLowTB";
            this.PressureLowTB.Size = new System.Drawing.Size(100, 20);
            this.PressureLowTB.TabIndex = 7;
            this.PressureLowTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PressureLowTB.ReadOnly = true;
            // 
            // PressureHighTB
            // 
            this.PressureHighTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureHighTB.Location = new System.Drawing.Point(250, 102);
            this.PressureHighTB.Name = "PressureHighTB";
            this.PressureHighTB.Size = new System.Drawing.Size(100, 20);
            this.PressureHighTB.TabIndex = 8;
            this.PressureHighTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PressureHighTB.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(30, 137);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Temperature:";
            // 
            // TempLowTB
            // 
            this.TempLowTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TempLowTB.Location = new System.Drawing.Point(140, 134);
            this.TempLowTB.Name = "TempLowTB";
            this.TempLowTB.Size = new System.Drawing.Size(100, 20);
            this.TempLowTB.TabIndex = 10;
            this.TempLowTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TempLowTB.ReadOnly = true;
            // 
            // TempHighTB
            // 
            this.TempHighTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TempHighTB.Location = new System.Drawing.Point(250, 134);
            this.TempHighTB.Name = "TempHighTB";
            this.TempHighTB.Size = new System.Drawing.Size(100, 20);
            this.TempHighTB.TabIndex = 11;
            this.TempHighTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TempHighTB.ReadOnly = true;
            // 
            // ReturnButton
            // 
            this.ReturnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReturnButton.Location = new System.Drawing.Point(250, 180);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size(100, 29);
            this.ReturnButton.TabIndex = 12;
            this.ReturnButton.Text = "Exit";
            this.ReturnButton.UseVisualStyleBackColor = true;
            this.ReturnButton.Click += new System.EventHandler(this.ReturnButton_Click);
            // 
            // HordLowHigh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 230);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.FlowLowTB);
            this.Controls.Add(this.FlowHighTB);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.PressureLowTB);
            this.Controls.Add(this.PressureHighTB);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TempLowTB);
            this.Controls.Add(this.TempHighTB);
            this.Controls.Add(this.ReturnButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HordLowHigh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Low / High Values";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HordLowHigh_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HordLowHigh_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox FlowLowTB;
        private System.Windows.Forms.TextBox FlowHighTB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox PressureLowTB;
        private System.Windows.Forms.TextBox PressureHighTB;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TempLowTB;
        private System.Windows.Forms.TextBox TempHighTB;
        private System.Windows.Forms.Button ReturnButton;
    }
}
