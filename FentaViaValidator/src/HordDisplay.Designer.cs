namespace FentaVia.Validator
{
    partial class HordDisplay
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
            this.CurrentLangTB = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LangCountTB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.LangIndexCB = new System.Windows.Forms.ComboBox();
            this.LoadLangButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.ReturnButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(30, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Current language:";
            // 
            // CurrentLangTB
            // 
            this.CurrentLangTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentLangTB.Location = new System.Drawing.Point(170, 25);
            this.CurrentLangTB.Name = "CurrentLangTB";
            this.CurrentLangTB.Size = new System.Drawing.Size(160, 20);
            this.CurrentLangTB.TabIndex = 1;
            this.CurrentLangTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CurrentLangTB.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(30, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Languages on meter:";
            // 
            // LangCountTB
            // 
            this.LangCountTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LangCountTB.Location = new System.Drawing.Point(170, 60);
            this.LangCountTB.Name = "LangCountTB";
            this.LangCountTB.Size = new System.Drawing.Size(160, 20);
            this.LangCountTB.TabIndex = 3;
            this.LangCountTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.LangCountTB.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(30, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Display language:";
            // 
            // LangIndexCB
            // 
            this.LangIndexCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LangIndexCB.Location = new System.Drawing.Point(170, 95);
            this.LangIndexCB.Name = "LangIndexCB";
            this.LangIndexCB.Size = new System.Drawing.Size(160, 21);
            this.LangIndexCB.TabIndex = 5;
            this.LangIndexCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LangIndexCB.Items.AddRange(new object[] {
            "1 - ",
            "2 - ",
            "3 - "});
            this.LangIndexCB.SelectedIndexChanged += new System.EventHandler(this.LangIndexCB_SelectedIndexChanged);
            // 
            // LoadLangButton
            // 
            this.LoadLangButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadLangButton.Location = new System.Drawing.Point(170, 130);
            this.LoadLangButton.Name = "LoadLangButton";
            this.LoadLangButton.Size = new System.Drawing.Size(160, 29);
            this.LoadLangButton.TabIndex = 6;
            this.LoadLangButton.Text = "Load Language...";
            this.LoadLangButton.UseVisualStyleBackColor = true;
            this.LoadLangButton.Click += new System.EventHandler(this.LoadLangButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveButton.Location = new System.Drawing.Point(120, 185);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(100, 29);
            this.SaveButton.TabIndex = 7;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = false;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // ReturnButton
            // 
            this.ReturnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReturnButton.Location = new System.Drawing.Point(230, 185);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size(100, 29);
            this.ReturnButton.TabIndex = 8;
            this.ReturnButton.Text = "Exit";
            this.ReturnButton.UseVisualStyleBackColor = true;
            this.ReturnButton.Click += new System.EventHandler(this.ReturnButton_Click);
            // 
            // HordDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 235);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CurrentLangTB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LangCountTB);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.LangIndexCB);
            this.Controls.Add(this.LoadLangButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.ReturnButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HordDisplay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Display Language";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HordDisplay_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HordDisplay_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox CurrentLangTB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox LangCountTB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox LangIndexCB;
        private System.Windows.Forms.Button LoadLangButton;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button ReturnButton;
    }
}
