/*
 * Lists the machine's serial port names in an editable box; Connect hands the trimmed text to the
 * main window's setPort and closes. Any close, with or without a port chosen, calls the main
 * window's closeUpdate.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace FentaVia.Validator
{
    /// <summary>
    /// First window at start: the user picks the meter's serial port or types its network
    /// address. The choice goes into the main window's port list, which opens the meter, and the
    /// main window is enabled again when this window closes.
    /// </summary>
    public class Port : Form
    {
        private MainMenu mainForm;
        private Label label1;
        private ComboBox portCB;
        private Button ConnectBTN;

        public Port(MainMenu m)
        {
            InitializeComponent();
            mainForm = m;
            // Shown before the main window: brought back in front once the main window shows.
            m.Shown += new EventHandler(MainMenu_Shown);
            // With no serial ports the list stays empty and nothing is selected, so the user must
            // type an address.
            portCB.Items.AddRange(SerialPort.GetPortNames());
            if (portCB.Items.Count > 0)
                portCB.SelectedIndex = 0;
        }

        private void ConnectBTN_Click(object sender, EventArgs e)
        {
            // Text of only spaces counts as empty, and the dialog stays open.
            if (portCB.Text.Trim() == "")
            {
                MessageBox.Show("Please select a serial port or type the meter's address.");
                return;
            }
            // The dialog is TopMost, so it is hidden first; otherwise it would stay over any
            // window setPort shows.
            this.Hide();
            mainForm.setPort(portCB.Text.Trim());
            this.Close();
        }

        private void MainMenu_Shown(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void Port_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This also runs when the dialog is closed from its title bar, where setPort was never
            // called.
            mainForm.closeUpdate();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.portCB = new System.Windows.Forms.ComboBox();
            this.ConnectBTN = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select the meter's serial port, or type the meter's network address:";
            // 
            // portCB
            // 
            this.portCB.FormattingEnabled = true;
            this.portCB.Location = new System.Drawing.Point(12, 42);
            this.portCB.Name = "portCB";
            this.portCB.Size = new System.Drawing.Size(200, 21);
            this.portCB.TabIndex = 1;
            // 
            // ConnectBTN
            // 
            this.ConnectBTN.Location = new System.Drawing.Point(222, 41);
            this.ConnectBTN.Name = "ConnectBTN";
            this.ConnectBTN.Size = new System.Drawing.Size(90, 23);
            this.ConnectBTN.TabIndex = 2;
            this.ConnectBTN.Text = "Connect";
            this.ConnectBTN.UseVisualStyleBackColor = true;
            this.ConnectBTN.Click += new System.EventHandler(this.ConnectBTN_Click);
            // 
            // Port
            // 
            this.AcceptButton = this.ConnectBTN;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 76);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.portCB);
            this.Controls.Add(this.ConnectBTN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Port";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Port";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Port_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
