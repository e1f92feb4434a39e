/*
 * Shows a fixed, formatted guide in one rich text box and opens the target behind its link when
 * the link is clicked. On load the guide is inserted as RTF and the view is returned to the top.
 * The link's target travels as hidden text after a '#' inside the link text, and the click handler
 * splits it off.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace FentaVia.Validator
{
    public partial class qMixGuide : Form
    {
        public qMixGuide()
        {
            InitializeComponent();
        }

        private void qMixGuide_Load(object sender, EventArgs e)
        {
            // Assigning SelectedRtf inserts the markup at the caret of the empty box, so the whole
            // guide becomes its content; the \v ... \v0 run is hidden text that holds the link
            // target.
            richTextBoxEx1.SelectedRtf = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1033{\fonttbl{\f0\fnil\fcharset0 Times New Roman;}{\f1\froman\fprq2\fcharset0 Times New Roman;}{\f2\fnil\fcharset0 Calibri;}{\f3\fnil\fcharset2 Symbol;}}
{\colortbl ;\red0\green0\blue0;\red255\green255\blue255;}
{\*\generator Msftedit 5.41.21.2510;}\viewkind4\uc1\pard\brdrb\brdrs\brdrw20\brsp80 \sa300\b\f0\fs28 qMix\f1\'99\f0  Guidelines & Program Operation\par
\fs26 Get The Most Out of qMix\f1\fs24\'99\f0\fs26 !\par
\pard\brdrb\brdrs\brdrw20\brsp80 \sa300\qj\lang9\b0\fs22 Now, through this \lang1033 Smart Interface Program (SIP) \cf1\lang9 interface, you can:\lang1033\par
\pard\cbpat2{\pntext\f3\'B7\tab}{\*\pn\pnlvlblt\pnf3\pnindent0{\pntxtb\'B7}}\fi-360\li1440\sb100\sa100\qj\lang9 Field adjust and maintain flow meter accuracy if gas composition changes \b  \b0\par
{\pntext\f3\'B7\tab}Avoid costly recalibration; no need to send unit back to the factory if gas composition changes\par
{\pntext\f3\'B7\tab}Create and upload up to 3 new gas mixtures onto one meter at a given \cf0 time                              (4 available gas slots per \cf1 meter; Air is standard)\par
\cf0{\pntext\f3\'B7\tab}Save custom gas mixtures into a personal gas database for later use\par
\pard{\pntext\f3\'B7\tab}{\*\pn\pnlvlblt\pnf3\pnindent0{\pntxtb\'B7}}\fi-360\li1440\qj Benefit from Vendor\rquote s proprietary, ever improving qTherm\lang1033\'ae\lang9  Gas Database\v #http://www.vendor.example/products/qtherm-gas-library.html\lang1033\v0  \lang9 to download more accurate gas mixtures when available \f2\par
}";

            // Inserting leaves the caret at the end; moving it back to 0 and scrolling keeps the
            // first heading in view.
            richTextBoxEx1.SelectionStart = 0;
            richTextBoxEx1.ScrollToCaret();
        }

        private void richTextBoxEx1_LinkClicked_1(object sender, LinkClickedEventArgs e)
        {

            // The link text must contain a '#': the part after the first '#' goes to
            // Process.Start, which opens it with the system's default handler. Without a '#',
            // index 1 does not exist.
            System.Diagnostics.Process.Start(e.LinkText.Split('#')[1]);
        }

    }
}
