using System.Drawing;
using System.Windows.Forms;

namespace FentaVia.Validator
{
    //********************************************************************************
    //*** ToolImage.cs
    //***
    //*** Help pictures shown on MouseHover in help mode (iTool 1). Each window is created
    //*** once as a field of its parent form and shown again on the next hover, so closing
    //*** only hides it. The pictures are blank placeholders (Resources\blank.png).
    //***
    //********************************************************************************
    public class ToolImage : Form
    {
        private PictureBox pictureBox1;

        public ToolImage(string title)
        {
            InitializeComponent();
            Text = title;
        }

        private void ToolImage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the user's close is turned into a hide; an application exit still closes.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolImage));
            pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = DockStyle.Fill;
            pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            pictureBox1.Name = "pictureBox1";
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabStop = false;
            // 
            // ToolImage
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(400, 300);
            Controls.Add(pictureBox1);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "ToolImage";
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += new FormClosingEventHandler(ToolImage_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);
        }
    }

    public class ToolImage1 : ToolImage { public ToolImage1() : base("4 mA / 20 mA Output Test") { } }
    public class ToolImage2 : ToolImage { public ToolImage2() : base("Alarm") { } }
    public class ToolImage3 : ToolImage { public ToolImage3() : base("Totalizer Pulse Width") { } }
    public class ToolImage4 : ToolImage { public ToolImage4() : base("Power and Flow Validation") { } }
    public class ToolImage5 : ToolImage { public ToolImage5() : base("Temperature Validation") { } }
    public class ToolImage6 : ToolImage { public ToolImage6() : base("Pressure Validation") { } }
    public class ToolImage8 : ToolImage { public ToolImage8() : base("Totalizer Units per Pulse") { } }
}
