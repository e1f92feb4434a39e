/*
 * Shows a given message in a fixed-size, screen-centred dialog, as a read-only borderless rich
 * text box above an OK button. Text that begins with an RTF header is loaded as rich text. Any
 * other text is shown plain, with each \line marker turned into a line break.
 */
using System;
using System.Windows.Forms;

namespace CallaLor
{
    /// <summary>
    /// Shows the activation service's answer (RTF-like text) after a key is sent.
    /// </summary>
    public class Activated : Form
    {
        private RichTextBox message;
        private Button okBTN;

        public Activated(string text)
        {
            message = new RichTextBox();
            okBTN = new Button();
            message.ReadOnly = true;
            message.BorderStyle = BorderStyle.None;
            message.BackColor = System.Drawing.SystemColors.Control;
            message.Location = new System.Drawing.Point(12, 12);
            message.Size = new System.Drawing.Size(400, 200);
            // A null text throws here. For example, "Done\lineThanks" is not RTF, so it shows as
            // two lines.
            if (text.StartsWith("{\\rtf"))
                message.Rtf = text;
            else
                message.Text = text.Replace("\\line", Environment.NewLine);
            okBTN.Text = "OK";
            okBTN.Location = new System.Drawing.Point(172, 222);
            okBTN.DialogResult = DialogResult.OK;
            Controls.Add(message);
            Controls.Add(okBTN);
            // Enter presses OK, and OK's DialogResult ends a modal ShowDialog with OK.
            AcceptButton = okBTN;
            ClientSize = new System.Drawing.Size(424, 260);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "Activated";
            Text = "Software Activation";
        }
    }
}
