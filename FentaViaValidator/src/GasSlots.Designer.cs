namespace FentaVia.Validator
{
    partial class GasSlots
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox slotCB;
        private System.Windows.Forms.Button loadBTN;
        private System.Windows.Forms.Button cancelBTN;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.slotCB = new System.Windows.Forms.ComboBox();
            this.loadBTN = new System.Windows.Forms.Button();
            this.cancelBTN = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Load the gas into meter slot:";
            // 
            // slotCB
            // 
            this.slotCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.slotCB.Items.AddRange(new object[] { "2", "3", "4" });
            this.slotCB.Location = new System.Drawing.Point(15, 36);
            this.slotCB.Name = "slotCB";
            this.slotCB.Size = new System.Drawing.Size(245, 21);
            this.slotCB.TabIndex = 1;
            // 
            // loadBTN
            // 
            this.loadBTN.Location = new System.Drawing.Point(90, 70);
            this.loadBTN.Name = "loadBTN";
            this.loadBTN.Size = new System.Drawing.Size(82, 25);
            this.loadBTN.TabIndex = 2;
            this.loadBTN.Text = "Load";
            this.loadBTN.UseVisualStyleBackColor = true;
            this.loadBTN.Click += new System.EventHandler(this.loadBTN_Click);
            // 
            // cancelBTN
            // 
            this.cancelBTN.Location = new System.Drawing.Point(178, 70);
            this.cancelBTN.Name = "cancelBTN";
            this.cancelBTN.Size = new System.Drawing.Size(82, 25);
            this.cancelBTN.TabIndex = 3;
            this.cancelBTN.Text = "Cancel";
            this.cancelBTN.UseVisualStyleBackColor = true;
            this.cancelBTN.Click += new System.EventHandler(this.cancelBTN_Click);
            // 
            // GasSlots
            // 
            this.AcceptButton = this.loadBTN;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBTN;
            this.ClientSize = new System.Drawing.Size(274, 107);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.slotCB);
            this.Controls.Add(this.loadBTN);
            this.Controls.Add(this.cancelBTN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GasSlots";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Gas Slot";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GasSlots_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
