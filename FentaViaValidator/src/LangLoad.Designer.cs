namespace FentaVia.Validator
{
    partial class LangLoad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LangLoad));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.select = new System.Windows.Forms.Button();
            this.locallang = new System.Windows.Forms.ListView();
            this.remlang = new System.Windows.Forms.ListView();
            this.loadlang = new System.Windows.Forms.Button();
            this.langIndex = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.downlang = new System.Windows.Forms.Button();
            this.ExitBTN = new System.Windows.Forms.Button();
            this.worker = new System.ComponentModel.BackgroundWorker();
            this.upload = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(57, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(211, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Instrument Languages (Local)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(526, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(217, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Language Database (Remote)";
            // 
            // select
            // 
            this.select.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.select.Image = global::FentaVia.Properties.Resources.arrow2;
            this.select.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.select.Location = new System.Drawing.Point(332, 114);
            this.select.Name = "select";
            this.select.Size = new System.Drawing.Size(142, 36);
            this.select.TabIndex = 4;
            this.select.Text = "Download Language";
            this.select.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.select.UseVisualStyleBackColor = true;
            this.select.Click += new System.EventHandler(this.select_Click);
            // 
            // locallang
            // 
            this.locallang.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locallang.HideSelection = false;
            this.locallang.Location = new System.Drawing.Point(36, 67);
            this.locallang.MultiSelect = false;
            this.locallang.Name = "locallang";
            this.locallang.Size = new System.Drawing.Size(257, 215);
            this.locallang.TabIndex = 7;
            this.locallang.UseCompatibleStateImageBehavior = false;
            // 
            // remlang
            // 
            this.remlang.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.remlang.HideSelection = false;
            this.remlang.Location = new System.Drawing.Point(504, 67);
            this.remlang.Name = "remlang";
            this.remlang.Size = new System.Drawing.Size(260, 215);
            this.remlang.TabIndex = 8;
            this.remlang.UseCompatibleStateImageBehavior = false;
            // 
            // loadlang
            // 
            this.loadlang.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loadlang.Location = new System.Drawing.Point(225, 295);
            this.loadlang.Name = "loadlang";
            this.loadlang.Size = new System.Drawing.Size(111, 29);
            this.loadlang.TabIndex = 9;
            this.loadlang.Text = "Load Language";
            this.loadlang.UseVisualStyleBackColor = true;
            this.loadlang.Click += new System.EventHandler(this.loadlang_Click);
            // 
            // langIndex
            // 
            this.langIndex.FormattingEnabled = true;
            this.langIndex.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.langIndex.Location = new System.Drawing.Point(125, 300);
            this.langIndex.Name = "langIndex";
            this.langIndex.Size = new System.Drawing.Size(94, 21);
            this.langIndex.TabIndex = 10;
            this.langIndex.SelectedIndexChanged += new System.EventHandler(this.langIndex_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 301);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 16);
            this.label3.TabIndex = 11;
            this.label3.Text = "Select Language:";
            // 
            // downlang
            // 
            this.downlang.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downlang.Location = new System.Drawing.Point(553, 295);
            this.downlang.Name = "downlang";
            this.downlang.Size = new System.Drawing.Size(171, 29);
            this.downlang.TabIndex = 12;
            this.downlang.Text = "List Available Languages";
            this.downlang.UseVisualStyleBackColor = true;
            this.downlang.Click += new System.EventHandler(this.downlang_Click);
            // 
            // ExitBTN
            // 
            this.ExitBTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExitBTN.Location = new System.Drawing.Point(332, 374);
            this.ExitBTN.Name = "ExitBTN";
            this.ExitBTN.Size = new System.Drawing.Size(142, 29);
            this.ExitBTN.TabIndex = 13;
            this.ExitBTN.Text = "Exit";
            this.ExitBTN.UseVisualStyleBackColor = true;
            this.ExitBTN.Click += new System.EventHandler(this.ExitBTN_Click);
            // 
            // worker
            // 
            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            // 
            // upload
            // 
            this.upload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upload.Image = global::FentaVia.Properties.Resources.arrow;
            this.upload.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.upload.Location = new System.Drawing.Point(332, 207);
            this.upload.Name = "upload";
            this.upload.Size = new System.Drawing.Size(142, 36);
            this.upload.TabIndex = 15;
            this.upload.Text = "Upload Language";
            this.upload.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.upload.UseVisualStyleBackColor = true;
            this.upload.Click += new System.EventHandler(this.upload_Click);
            // 
            // LangLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 425);
            this.Controls.Add(this.upload);
            this.Controls.Add(this.ExitBTN);
            this.Controls.Add(this.downlang);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.langIndex);
            this.Controls.Add(this.loadlang);
            this.Controls.Add(this.remlang);
            this.Controls.Add(this.locallang);
            this.Controls.Add(this.select);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(820, 464);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(820, 464);
            this.Name = "LangLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Language Library";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.LangLoad_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LangLoad_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LangLoad_FormClosed);
            this.Load += new System.EventHandler(this.LangLoad_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.LangLoad_HelpRequested);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button select;
        private System.Windows.Forms.ListView locallang;
        private System.Windows.Forms.ListView remlang;
        private System.Windows.Forms.Button loadlang;
        private System.Windows.Forms.ComboBox langIndex;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button downlang;
        private System.Windows.Forms.Button ExitBTN;
        private System.ComponentModel.BackgroundWorker worker;
        private System.Windows.Forms.Button upload;
    }
}
