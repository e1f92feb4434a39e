// Stand-in for the outside RichTextBoxLinks library, which can't be had here.
// The project only uses what RichTextBox itself offers (SelectedRtf, LinkClicked, ScrollToCaret),
// so the control is a plain RichTextBox under the name the forms ask for.
using System.Windows.Forms;

namespace RichTextBoxLinks
{
    public class RichTextBoxEx : RichTextBox
    {
    }
}
