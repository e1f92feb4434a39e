/*
 * Reads a meter's totalizer settings, shows them in four per-gas groups and a shared group, and
 * writes back only the settings the user changes. The constructor subscribes
 * TotalizerEventHandler, UserEventHandler and GasEventHandler to singleton parsers, then sends
 * ReadMeter requests; replies arrive as semicolon-separated strings, fill controls and set each
 * baseline once. User edits reach anyChange through SelectionChangeCommitted, KeyUp and Click
 * handlers, which show or hide Save. SaveButton_Click checks the units-per-pulse text, sends
 * WriteMeter commands for fields that differ and moves the baselines forward. A firmware-version
 * test on MainMenu.iFirm, repeated in several methods, chooses between numbered multi-gas commands
 * and unnumbered single-gas ones. timer1 polls totals every 3 s until FormClosing stops it, and
 * FormClosed removes every subscription.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Diagnostics;
using FentaVia.EventSupport;
using System.Drawing;
using CalibrationLibrary;

namespace FentaVia.Validator
{
    /// <summary>
    /// Settings form for the meter's totalizers. Each setting keeps a baseline that holds the first
    /// value read from the meter, with -1 or "N/A" until that reply arrives. anyChange compares the
    /// controls against these baselines to decide whether Save is shown. SaveButton_Click writes
    /// only the fields that differ and then moves the baselines forward.
    /// </summary>
    public class MultiTotalizer : Form
    {
        /// <summary>
        /// Meter connection passed to the constructor. Every read and write on this form goes
        /// through it as ReadMeter or WriteMeter, with a "Totz" or "Gas_" prefix and a ";Command"
        /// or ";Command;Value" suffix. No return value is used; the values come back through the
        /// parser events the constructor subscribes to.
        /// </summary>
        private I640RS232.Meter mt = null;
        /// <summary>
        /// On/Off baseline per gas, -1 until the first Actv reply. With single-gas firmware, only the
        /// active gas's slot is filled.
        /// </summary>
        private int iTot1 = -1;
        /// <summary>
        /// A combo box with no selection has SelectedIndex -1, so a slot that no reply fills stays
        /// equal to its untouched combo and never makes anyChange report a change. On single-gas
        /// firmware this keeps the three inactive gases out of the Save decision.
        /// </summary>
        private int iTot2 = -1;
        private int iTot3 = -1;
        private int iTot4 = -1;
        /// <summary>
        /// Pulse width baseline per gas, stored as a combo index rather than the meter value, -1
        /// until the first Widt reply. Single-gas firmware fills only the active gas's slot.
        /// </summary>
        private int iPulse0 = -1;
        /// <summary>
        /// The same -1 match applies here. For example, with gasIndex 2 on single-gas firmware,
        /// iPulse0, iPulse1 and iPulse3 stay -1 alongside their unselected combos, so only iPulse2
        /// against HordTotalizerPulseWidthCB3 can differ.
        /// </summary>
        private int iPulse1 = -1;
        private int iPulse2 = -1;
        private int iPulse3 = -1;
        /// <summary>
        /// Baselines for force relay, allow reset, lock and clipping, -1 until the meter answers.
        /// Convert.ToInt16 of a check box state gives only 0 or 1, so a check box compared against
        /// an unanswered baseline always counts as changed.
        /// </summary>
        private int iForce = -1;
        /// <summary>
        /// Allow-reset baseline from the first Canr reply. It is compared with
        /// Convert.ToInt16(resetCheck.Checked), and Save writes Canr only for user level 0.
        /// </summary>
        private int iCan = -1;
        /// <summary>
        /// Lock baseline from the first Lock reply. Save writes it before the units-per-pulse
        /// check, so a lock change is sent even when that check rejects a box.
        /// </summary>
        private int iLock = -1;
        /// <summary>
        /// Selects the controls and baselines that unnumbered single-gas replies and writes use: 0
        /// is gas 1, up to 3 for gas 4. A value outside 0 to 3 matches no branch, so those replies
        /// update nothing and Save checks no units-per-pulse box on single-gas firmware.
        /// </summary>
        private int gasIndex;
        private int totFirstTime = -1;
        /// <summary>
        /// Clipping baseline from the first Clip reply, which the constructor requests only on
        /// v1.0.98 or later.
        /// </summary>
        private int iClipping = -1;
        /// <summary>
        /// Helper that every reply handler uses to put values into controls. Text, combo selection,
        /// check state and combo enabling all go through it rather than being set directly.
        /// </summary>
        private CalibrationLibrary.CaliLibrary cLib = new CalibrationLibrary.CaliLibrary();
        /// <summary>
        /// Units-per-pulse baselines, kept as the raw text from the meter. "N/A" matches the text
        /// the designer puts in the boxes, so nothing counts as changed before the first Buck
        /// reply.
        /// </summary>
        private string sPulse0 = "N/A";
        /// <summary>
        /// Save's multi-gas branch writes BuckN whenever a box's text differs from its sPulse slot,
        /// then copies the box text in. After a save, each slot therefore holds exactly the text
        /// that was sent, not a value read back from the meter.
        /// </summary>
        private string sPulse1 = "N/A";
        private string sPulse2 = "N/A";
        private string sPulse3 = "N/A"; 
        /// <summary>
        /// Unit index baseline, kept as text and compared with
        /// HordTotalizerUnitsCB.SelectedIndex.ToString(). "-1" therefore matches a combo with no
        /// selection.
        /// </summary>
        private string sUnit = "-1";
        /// <summary>
        /// 1 while help mode is on, which enables tooltips and hover images; 0 otherwise.
        /// </summary>
        private int iTool = 0;
        /// <summary>
        /// Help-mode tooltips. AddToolTips builds new ToolTip objects on every entry into help
        /// mode, and RemToolTips only deactivates them, so each toggle on creates a fresh set.
        /// </summary>
        private ToolTip ToolTip0;
        private ToolTip ToolTip1;
        private ToolTip ToolTip2;
        private ToolTip ToolTip3;
        private ToolTip ToolTip4;
        /// <summary>
        /// Gas names from the Name replies, used in the reset and validation messages.
        /// </summary>
        private string sGas1 = "";
        private string sGas2 = "";
        private string sGas3 = "";
        private string sGas4 = "";
        /// <summary>
        /// Full-scale values from the Flsc replies, one per gas index.
        /// </summary>
        private string FS1;
        private string FS2;
        private string FS3;
        private string FS4;
        private string sPulse;

        /// <summary>
        /// ToolTip7 covers SaveButton and ToolTip8 covers the Exit button.
        /// </summary>
        private ToolTip ToolTip7;
        private ToolTip ToolTip8;
        /// <summary>
        /// Progress window of the latest save or reset; FormClosed closes it if it is still
        /// referenced.
        /// </summary>
        private Progress thisProg;

        /// <summary>
        /// Hover image windows, created with the form and shown by the MouseHover handlers. tool8
        /// serves the units-per-pulse boxes; tool3 serves the pulse-width and force relay combos.
        /// </summary>
        private ToolImage3 tool3 = new ToolImage3();
        private ToolImage8 tool8 = new ToolImage8();
        /// <summary>
        /// Container that owns timer1 and timer2. Dispose disposes it, and that also disposes both
        /// timers.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Gas 1's units-per-pulse box. Its text ends timer2's busy cursor. Its Enabled state
        /// decides, in the Lock handler, whether gas 1's status combo may be enabled again.
        /// </summary>
        private System.Windows.Forms.TextBox HordTotalizerBucketTextBox;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Holder for the Bunt value. Its x position of 1178 lies beyond the 806-pixel client
        /// width, and the form's fixed size keeps it out of view.
        /// </summary>
        private System.Windows.Forms.TextBox HordTotalizerBucketUnitIndexTextBox;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Off-screen holder for the Tunt value. Save copies its text into sUnit, so after a save
        /// the unit baseline is whatever the latest Tunt reply put here.
        /// </summary>
        private System.Windows.Forms.TextBox HordTotalizerUnitsIndexTextBox;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Off-screen text copy of gas 1's mapped pulse-width combo index, written by the Widt and
        /// Widt1 cases next to the combo selection.
        /// </summary>
        private System.Windows.Forms.TextBox HordTotalizerPulseWidth;
        /// <summary>
        /// Off-screen bucket unit combo, selected by index from both Bunt and Guni replies. Its
        /// items repeat each unit name five times, the same layout as HordTotalizerUnitsCB.
        /// </summary>
        private System.Windows.Forms.ComboBox HordTotalizerBucketUnitsCB;
        /// <summary>
        /// Off-screen unit combo. anyChange compares its SelectedIndex, as text, with sUnit, and
        /// the text of its selected item is copied into the visible HordTotalizerUnitsTB.
        /// </summary>
        private System.Windows.Forms.ComboBox HordTotalizerUnitsCB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox HordTotalizerTotal;
        /// <summary>
        /// Poll timer for totals and overflow counts. The constructor sets it to 3000 ms, and
        /// FormClosing disables it before anything else.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Gas 1's reset button. The designer wires its Click to button1_Click.
        /// </summary>
        private System.Windows.Forms.Button resetTotalizerButton;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Gas 1's status combo with items "Off" and "On". Its index equals the 0 or 1 exchanged
        /// with the meter in Actv and Actv1.
        /// </summary>
        private System.Windows.Forms.ComboBox hordTotalzierStatusCB;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Off-screen box for gas 1's overflow count. Bcnt1 replies fill it, and so do Bcnt replies
        /// when gas 1 is active.
        /// </summary>
        private System.Windows.Forms.TextBox hordBucketOverflowCountTB;
        /// <summary>
        /// Off-screen button that sends the unnumbered overflow reset.
        /// </summary>
        private System.Windows.Forms.Button hordResetBucketCountBT;
        private System.Windows.Forms.ComboBox HordTotalizerPulseWidthCB;
        /// <summary>
        /// Visible units display. The Tunt and Guni cases write into it the name selected in
        /// HordTotalizerUnitsCB.
        /// </summary>
        private System.Windows.Forms.TextBox HordTotalizerUnitsTB;
        private System.Windows.Forms.TextBox HordTotalizerBucketUnitsTB;
        /// <summary>
        /// Exit button. It only closes the form; the close handlers do the cleanup.
        /// </summary>
        private System.Windows.Forms.Button ReturnButton;
        /// <summary>
        /// Force relay combo with items "Off" and "On". Its index is compared with iForce and
        /// written with Test.
        /// </summary>
        private System.Windows.Forms.ComboBox forceTotalizerRelayCB;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Busy-cursor timer. It is set to 100 ms in the constructor and stopped from its own tick.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        /// <summary>
        /// Starts hidden and disabled from the constructor. Handlers that call anyChange show it
        /// with a LawnGreen background and hide it again.
        /// </summary>
        private System.Windows.Forms.Button SaveButton;
        private Label resetLBL;
        /// <summary>
        /// Allow-reset check box. A change to it can show Save only through resetCheck_Click.
        /// </summary>
        private CheckBox resetCheck;
        /// <summary>
        /// Gas 1 group. gas1TB_TextChanged sets its title. Its children hold gas 1's status, units
        /// per pulse, total, reset button and pulse width.
        /// </summary>
        private System.Windows.Forms.GroupBox gas1;
        private System.Windows.Forms.ComboBox HordTotalizerPulseWidthCB2;
        private System.Windows.Forms.TextBox HordTotalizerBucketTextBox2;
        private System.Windows.Forms.TextBox HordTotalizerTotal2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox gas2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox HordTotalizerPulseWidthCB3;
        private System.Windows.Forms.TextBox HordTotalizerBucketTextBox3;
        private System.Windows.Forms.TextBox HordTotalizerTotal3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox gas3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox HordTotalizerPulseWidthCB4;
        private System.Windows.Forms.TextBox HordTotalizerBucketTextBox4;
        private System.Windows.Forms.TextBox HordTotalizerTotal4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox gas4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private GroupBox groupBox1;
        /// <summary>
        /// Off-screen overflow count boxes for gases 2 to 4. Numbered Bcnt replies fill them, and
        /// so does the unnumbered one when that gas is active.
        /// </summary>
        private TextBox hordBucketOverflowCountTB2;
        private TextBox hordBucketOverflowCountTB3;
        private TextBox hordBucketOverflowCountTB4;
        /// <summary>
        /// Off-screen text copies of the mapped pulse-width index for gases 2 to 4.
        /// </summary>
        private TextBox HordTotalizerPulseWidth2;
        private TextBox HordTotalizerPulseWidth3;
        private TextBox HordTotalizerPulseWidth4;
        /// <summary>
        /// Off-screen boxes that receive gas names from GasEventHandler. Their TextChanged handlers
        /// set the gas group titles.
        /// </summary>
        private TextBox gas1TB;
        private TextBox gas2TB;
        private TextBox gas4TB;
        private TextBox gas3TB;
        private Button resetTotalizerButton2;
        private ComboBox hordTotalzierStatusCB2;
        private Label label18;
        private Button resetTotalizerButton3;
        private ComboBox hordTotalzierStatusCB3;
        private Label label19;
        private Button resetTotalizerButton4;
        private ComboBox hordTotalzierStatusCB4;
        private Label label20;
        private PictureBox pictureBox1;
        /// <summary>
        /// Link shown and enabled only on single-gas firmware; clicking it opens the upgrade page.
        /// </summary>
        private LinkLabel newFeature;
        /// <summary>
        /// Tutorial button; clicking it opens the tutorial page.
        /// </summary>
        private Button button1;
        /// <summary>
        /// Clipping check box. It stays hidden and disabled until the constructor finds v1.0.98 or
        /// later.
        /// </summary>
        private CheckBox clippingCheck;
        private Label label21;
        /// <summary>
        /// Lock check box. It stays hidden and disabled unless the user is at level 0 and the
        /// firmware is v1.0.115 or later.
        /// </summary>
        private CheckBox totalizerLockCB;
        private Label totalizerLockLB;

        /// <summary>
        /// Expects MainMenu.iFirm as a string like "v1.0.98". The version tests split it on '.',
        /// and Convert.ToInt16 throws FormatException on a part that is not a number.
        /// </summary>
        public MultiTotalizer(I640RS232.Meter meter)
        {
            // Must run first. Every later line touches controls that InitializeComponent creates,
            // and InitializeKBEvents walks form.Controls, which is empty before this call.
            InitializeComponent();
            // Hooks TextBoxKeyPressHandler on the text boxes that now exist, including those
            // inside the four gas groups and groupBox1, which are direct children of the form.
            this.InitializeKBEvents(this);
            // The active gas index (0 to 3) is copied once here; the gasNTB_TextChanged handlers
            // read MainMenu.gasIndex directly.
            this.gasIndex = FentaVia.Validator.MainMenu.gasIndex;
            // The window title ends with the meter serial in brackets, so two open forms for
            // different meters can be told apart.
            this.Text = "Flow Totalizer [" + MainMenu.sSerial + "]";
            // mt is set before any ReadMeter below; the field starts as null.
            this.mt = meter;

            // Add meter event handlers...
            TotalizerEventParser.getInstance().TotalizerLockEvent += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            // Every subscription here needs a matching removal in HordTotalizer_FormClosed. The
            // parsers are singletons and would otherwise keep calling this form after it closes.
            TotalizerEventParser.getInstance().TotalizerBuckEvent += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            // Each numbered command has its own event: Buck1 to Buck4, and likewise for Bcnt,
            // Widt, Totl and Actv. All of them feed the single TotalizerEventHandler, which tells
            // them apart by the command field of the reply.
            TotalizerEventParser.getInstance().TotalizerBuck1Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerBuck2Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerBuck3Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerBuck4Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerBcntEvent += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerBcnt1Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerBcnt2Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerBcnt3Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerBcnt4Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerBuntEvent += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerTuntEvent += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerWidtEvent += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerWidt1Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerWidt2Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerWidt3Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerWidt4Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerTotlEvent += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerTotl1Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerTotl2Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerTotl3Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerTotl4Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerActvEvent += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerActv1Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerActv2Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerActv3Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerActv4Event += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerTestEvent += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerCanrEvent += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerClipEvent += new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            // Guni replies reselect the unit combos and trigger a fresh Actv read.
            FentaVia.EventSupport.UserEventParser.getInstance().UserGuniEvent += new I640RS232.MeterDelegate(this.UserEventHandler);
            // Name replies and full-scale replies share GasEventHandler, which switches on the
            // command field.
            GasEventParser.getInstance().GasNameEvent += new I640RS232.MeterDelegate(this.GasEventHandler);
            GasEventParser.getInstance().GasFullScaleEvent += new I640RS232.MeterDelegate(this.GasEventHandler);
            

            // Gas name replies fill gas1TB to gas4TB, whose TextChanged handlers set the group box
            // titles.
            mt.ReadMeter("Gas_", ";[0];Name");
            // One read per gas index, 0 to 3. Each reply carries its index in brackets, and
            // GasEventHandler turns that back into a number to pick the box.
            mt.ReadMeter("Gas_", ";[1];Name");
            mt.ReadMeter("Gas_", ";[2];Name");
            mt.ReadMeter("Gas_", ";[3];Name");
            // The Test reply seeds iForce and the force relay combo.
            mt.ReadMeter("Totz", ";Test");

            // True for firmware older than v1.0.98, which leaves the clipping controls hidden.
            // "v1.0.97" counts as older; "v1.0.98", "v1.1.0" and "v2.0.0" do not. The patch part
            // is only parsed when the minor part is 0.
            if (Convert.ToInt16(MainMenu.iFirm.Split('.')[0].Replace("v", "")) <= 1 && (MainMenu.iFirm.Split('.')[0] != "v1" || Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) <= 0) && (Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) != 0 || Convert.ToInt16(MainMenu.iFirm.Split('.')[2]) < 98))
            {

            }
            else
            {
                // Seeds iClipping and the clipping check box. The controls are shown only on
                // firmware that supports clipping.
                mt.ReadMeter("Totz", ";Clip");
                // label21 carries the clipping caption. The designer starts it and the check box
                // hidden and disabled, so firmware without clipping never shows them.
                label21.Visible = true;
                clippingCheck.Enabled = true;
                clippingCheck.Visible = true;
            }
       
            // Canr and Lock are read for every user, and the admin block below reads them again.
            // Only the first reply sets the baseline, so the repeat just refreshes the check
            // boxes.
            mt.ReadMeter("Totz", ";Canr");
            mt.ReadMeter("Totz", ";Lock");

            // The allow-reset and lock options are shown only for user level 0. For other users
            // they stay hidden and disabled, as set in the designer.
            if (MainMenu.iUser == 0)
            {
                // The same test with patch 46: the allow-reset option appears from v1.0.46.
                if (Convert.ToInt16(MainMenu.iFirm.Split('.')[0].Replace("v", "")) <= 1 && (MainMenu.iFirm.Split('.')[0] != "v1" || Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) <= 0) && (Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) != 0 || Convert.ToInt16(MainMenu.iFirm.Split('.')[2]) < 46))
                {

                }
                else
                {
                    mt.ReadMeter("Totz", ";Canr");
                    // resetLBL and resetCheck start hidden and disabled in the designer. Both must
                    // be switched on here for resetCheck_Click ever to run.
                    resetLBL.Visible = true;
                    resetCheck.Enabled = true;
                    resetCheck.Visible = true;
                }

                // The same test with patch 115: the lock option appears from v1.0.115.
                if (Convert.ToInt16(MainMenu.iFirm.Split('.')[0].Replace("v", "")) <= 1 && (MainMenu.iFirm.Split('.')[0] != "v1" || Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) <= 0) && (Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) != 0 || Convert.ToInt16(MainMenu.iFirm.Split('.')[2]) < 115))
                {

                }
                else
                {
                    // A second Lock read in this branch. The check box it fills becomes visible
                    // only here.
                    mt.ReadMeter("Totz", ";Lock");
                    totalizerLockLB.Visible = true;
                    totalizerLockCB.Enabled = true;
                    totalizerLockCB.Visible = true;
                }
            }

            // Read for both firmware families. Bunt fills the off-screen bucket unit controls.
            // Tunt fills sUnit, the off-screen index box and the visible units text.
            mt.ReadMeter("Totz", ";Bunt");
            mt.ReadMeter("Totz", ";Tunt");
            // True for multi-gas firmware: a major part above 1, v1 with a minor part above 0, or
            // v1.0 with a patch above 73. "v1.0.74" and "v1.2.0" count as multi-gas; "v1.0.73" and
            // "v0.9.0" do not. The reset buttons, Save and timer1 repeat this test, and all copies
            // must agree.
            if (!(Convert.ToInt16(MainMenu.iFirm.Split('.')[0].Replace("v", "")) <= 1 && (MainMenu.iFirm.Split('.')[0] != "v1" || Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) <= 0)) || (MainMenu.iFirm.Split('.')[0] == "v1" && MainMenu.iFirm.Split('.')[1] == "0" && Convert.ToInt16(MainMenu.iFirm.Split('.')[2]) > 73))
            {
                // Multi-gas firmware: each gas's settings are read with commands numbered 1 to 4.
                mt.ReadMeter("Totz", ";Actv1");
                // Each numbered reply has its own case in TotalizerEventHandler and always fills
                // that gas's controls, whatever gasIndex is.
                mt.ReadMeter("Totz", ";Buck1");
                mt.ReadMeter("Totz", ";Totl1");
                mt.ReadMeter("Totz", ";Bcnt1");
                mt.ReadMeter("Totz", ";Widt1");
                mt.ReadMeter("Totz", ";Actv2");
                mt.ReadMeter("Totz", ";Buck2");
                mt.ReadMeter("Totz", ";Totl2");
                mt.ReadMeter("Totz", ";Bcnt2");
                mt.ReadMeter("Totz", ";Widt2");
                mt.ReadMeter("Totz", ";Actv3");
                mt.ReadMeter("Totz", ";Buck3");
                mt.ReadMeter("Totz", ";Bcnt3");
                mt.ReadMeter("Totz", ";Totl3");
                mt.ReadMeter("Totz", ";Widt3");
                mt.ReadMeter("Totz", ";Actv4");
                mt.ReadMeter("Totz", ";Buck4");
                mt.ReadMeter("Totz", ";Bcnt4");
                mt.ReadMeter("Totz", ";Totl4");
                mt.ReadMeter("Totz", ";Widt4");
            }
            else
            {
                // Single-gas firmware: shows the upgrade link, disables every gas group except the
                // active one, and reads the unnumbered commands, whose replies go to the active
                // gas's controls.
                newFeature.Enabled = true;
                newFeature.Visible = true;
                // This disabling also matters later. The Lock handler enables each status combo
                // only if its gas's units-per-pulse box is enabled, so these four blocks decide
                // which combos an unlock can turn back on. With gasIndex 1, for example, only
                // group 2 stays enabled.
                if (this.gasIndex != 0)
                {
                    hordTotalzierStatusCB.Enabled = false;
                    HordTotalizerBucketTextBox.Enabled = false;
                    HordTotalizerTotal.Enabled = false;
                    HordTotalizerPulseWidthCB.Enabled = false;
                    resetTotalizerButton.Enabled = false;
                }
                if (this.gasIndex != 1)
                {
                    hordTotalzierStatusCB2.Enabled = false;
                    HordTotalizerBucketTextBox2.Enabled = false;
                    HordTotalizerTotal2.Enabled = false;
                    HordTotalizerPulseWidthCB2.Enabled = false;
                    resetTotalizerButton2.Enabled = false;
                }
                if (this.gasIndex != 2)
                {
                    hordTotalzierStatusCB3.Enabled = false;
                    HordTotalizerBucketTextBox3.Enabled = false;
                    HordTotalizerTotal3.Enabled = false;
                    HordTotalizerPulseWidthCB3.Enabled = false;
                    resetTotalizerButton3.Enabled = false;
                }
                if (this.gasIndex != 3)
                {
                    hordTotalzierStatusCB4.Enabled = false;
                    HordTotalizerBucketTextBox4.Enabled = false;
                    HordTotalizerTotal4.Enabled = false;
                    HordTotalizerPulseWidthCB4.Enabled = false;
                    resetTotalizerButton4.Enabled = false;
                }
                // Replies to these unnumbered reads fill only the controls of gas gasIndex + 1.
                mt.ReadMeter("Totz", ";Actv");
                mt.ReadMeter("Totz", ";Buck");
                mt.ReadMeter("Totz", ";Totl");
                mt.ReadMeter("Totz", ";Bcnt");
                mt.ReadMeter("Totz", ";Widt");
            }

            // timer1 polls totals and overflow counts every 3 s. timer2 ticks every 100 ms to show
            // a busy cursor until the first units-per-pulse box has text.
            this.timer1.Interval = 3000;
            // Enabling starts polling at once; the first tick comes 3 s after this line.
            this.timer1.Enabled = true;
            this.timer2.Interval = 100;
            // timer2 keeps ticking until its own handler stops it.
            this.timer2.Start();
            // Save stays hidden until anyChange reports a difference.
            this.SaveButton.Enabled = false;
            this.SaveButton.Visible = false;
            
        }
        /// <summary>
        /// Builds the tooltips when help mode turns on. The tooltip fields are null until then; the
        /// iTool toggle makes sure RemToolTips only runs after this.
        /// </summary>
        private void AddToolTips()
        {
            // Each call replaces the previous ToolTip objects that RemToolTips had set inactive.
            // The same text is attached to all four gases' matching controls.
            this.ToolTip0 = new ToolTip();
            this.ToolTip0.SetToolTip(this.resetTotalizerButton, "Click to reset Totalizer Flow Count");
            this.ToolTip0.SetToolTip(this.resetTotalizerButton2, "Click to reset Totalizer Flow Count");
            this.ToolTip0.SetToolTip(this.resetTotalizerButton3, "Click to reset Totalizer Flow Count");
            this.ToolTip0.SetToolTip(this.resetTotalizerButton4, "Click to reset Totalizer Flow Count");
            this.ToolTip1 = new ToolTip();
            this.ToolTip1.SetToolTip(this.hordTotalzierStatusCB, "Turn Totalizer on or off");
            this.ToolTip1.SetToolTip(this.hordTotalzierStatusCB2, "Turn Totalizer on or off");
            this.ToolTip1.SetToolTip(this.hordTotalzierStatusCB3, "Turn Totalizer on or off");
            this.ToolTip1.SetToolTip(this.hordTotalzierStatusCB4, "Turn Totalizer on or off");
            this.ToolTip2 = new ToolTip();
            // ToolTip2 and ToolTip4 both attach to HordTotalizerUnitsTB, each with its own text.
            this.ToolTip2.SetToolTip(this.HordTotalizerUnitsTB, "Current Flow Units of Meter");
            this.ToolTip3 = new ToolTip();
            this.ToolTip3.SetToolTip(this.HordTotalizerTotal, "This is the totalized flow since the last reset.");
            this.ToolTip3.SetToolTip(this.HordTotalizerTotal2, "This is the totalized flow since the last reset.");
            this.ToolTip3.SetToolTip(this.HordTotalizerTotal3, "This is the totalized flow since the last reset.");
            this.ToolTip3.SetToolTip(this.HordTotalizerTotal4, "This is the totalized flow since the last reset.");
            this.ToolTip4 = new ToolTip();
            this.ToolTip4.SetToolTip(this.HordTotalizerUnitsTB, "This is the units of totalized flow.");
            this.ToolTip7 = new ToolTip();
            this.ToolTip7.SetToolTip(this.SaveButton, "Click the green save button to make your changes.\nA progress bar will appear.\nUpon completion the bar and save button will disappear.");
            this.ToolTip8 = new ToolTip();
            this.ToolTip8.SetToolTip(this.ReturnButton, "Click exit to return to the previous screen.");
            // An AutoPopDelay of 15000 keeps each tip visible for 15 s while the pointer rests.
            // ToolTip2 keeps the component's default delay.
            ToolTip0.AutoPopDelay = 15000;
            ToolTip1.AutoPopDelay = 15000;
            ToolTip3.AutoPopDelay = 15000;
            ToolTip4.AutoPopDelay = 15000;
            ToolTip7.AutoPopDelay = 15000;
            ToolTip8.AutoPopDelay = 15000;
        }
        /// <summary>
        /// Turns the help-mode tooltips off by setting Active to false. The objects stay in their
        /// fields until AddToolTips replaces them on the next toggle on.
        /// </summary>
        private void RemToolTips()
        {
            this.ToolTip0.Active = false;
            this.ToolTip1.Active = false;
            this.ToolTip3.Active = false;
            this.ToolTip4.Active = false;
            this.ToolTip7.Active = false;
            this.ToolTip8.Active = false;
        }
        /// <summary>
        /// The payload is "Event;Command;Param"; fewer than three fields throws
        /// IndexOutOfRangeException. Guni carries the meter's unit index, which is applied to both
        /// unit combos.
        /// </summary>
        public void UserEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            // "Event;Command;Param"
            string[] s = e.Data.Split(';');
            // s[0] carries the event name; the switch keys on s[1], and s[2] is the value.
            string command = s[1];
            string val = s[2];

            switch (command)
            {
                case "Guni":
                    // The unit combos list each name five times, so index n shows the name of
                    // group n / 5. For example, index 12 shows "SM3".
                    cLib.SetSelectComboBoxIndex(this.HordTotalizerBucketUnitsCB, Convert.ToInt16(val));
                    // Convert.ToInt16 throws FormatException on text that is not a number and
                    // OverflowException outside -32768 to 32767. An index outside the item range
                    // goes on to SetSelectComboBoxIndex as it is.
                    int iUnit = Convert.ToInt16(val);
                    cLib.SetSelectComboBoxIndex(HordTotalizerUnitsCB, iUnit);
                    // The text shown is the selected item's, so index 12 gives "SM3". Guni leaves
                    // sUnit alone, so anyChange keeps comparing the combo's new index with the
                    // Tunt baseline.
                    cLib.SetTextBox(HordTotalizerUnitsTB, cLib.GetComboItem(HordTotalizerUnitsCB).ToString());
                    // After a unit change, Actv is read again. The unnumbered reply is routed by
                    // gasIndex.
                    mt.ReadMeter("Totz", ";Actv");
                    break;
            }
        }
        /// <summary>
        /// Handles one totalizer reply. Only the first reply for a setting sets its baseline (while
        /// it is still -1 or "N/A"); every reply updates the control. Convert.ToInt16 throws on
        /// text that is not a number.
        /// </summary>
        public void TotalizerEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            // "Event;Command;Param"
            // ex. "Totz;Bunt;0"
            string[] s = e.Data.Split(';');
            // Only s[1] and s[2] are read; any further field is ignored.
            string command = s[1];
            string val = s[2];
            // Scratch value for the Widt cases. It first holds the meter value, then the mapped
            // combo index.
            int i;

            switch (command)
            {
                // Force relay reply. The value 0 or 1 is used directly as the index into
                // forceTotalizerRelayCB's "Off" and "On" items.
                case "Test":
                    if (this.iForce == -1)
                    {
                        this.iForce = Convert.ToInt16(val);
                    }
                    cLib.SetSelectComboBoxIndex(this.forceTotalizerRelayCB, Convert.ToInt16(val));
                    break;
                // Unnumbered reply from single-gas firmware. It fills the active gas's box and that
                // gas's baseline, where anyChange and Save compare and store it.
                case "Buck":
                    // Exactly one branch runs for gasIndex 0 to 3. The slot follows the zero-based
                    // index, so gasIndex 1 uses sPulse1 and HordTotalizerBucketTextBox2.
                    if (gasIndex == 0)
                    {
                        if (sPulse0 == "N/A")
                        {
                            sPulse0 = val;
                        }
                        // The box's red or black text color is left as it was; only the KeyUp
                        // handlers and Save change it.
                        cLib.SetTextBox(this.HordTotalizerBucketTextBox, val);
                    }
                    else if (gasIndex == 1)
                    {
                        if (sPulse1 == "N/A")
                        {
                            sPulse1 = val;
                        }
                        cLib.SetTextBox(this.HordTotalizerBucketTextBox2, val);
                    }
                    else if (gasIndex == 2)
                    {
                        if (sPulse2 == "N/A")
                        {
                            sPulse2 = val;
                        }
                        cLib.SetTextBox(this.HordTotalizerBucketTextBox3, val);
                    }
                    else if (gasIndex == 3)
                    {
                        if (sPulse3 == "N/A")
                        {
                            sPulse3 = val;
                        }
                        cLib.SetTextBox(this.HordTotalizerBucketTextBox4, val);
                    }
                    break;
                // Numbered replies: gas n keeps its baseline in sPulse(n-1).
                case "Buck1":
                    // Numbered replies ignore gasIndex and always go to their own gas.
                    if (sPulse0 == "N/A")
                    {
                        sPulse0 = val;
                    }
                    cLib.SetTextBox(this.HordTotalizerBucketTextBox, val);
                    break;
                case "Buck2":
                    if (sPulse1 == "N/A")
                    {
                        sPulse1 = val;
                    }
                    cLib.SetTextBox(this.HordTotalizerBucketTextBox2, val);
                    break;
                case "Buck3":
                    if (sPulse2 == "N/A")
                    {
                        sPulse2 = val;
                    }
                    cLib.SetTextBox(this.HordTotalizerBucketTextBox3, val);
                    break;
                case "Buck4":
                    if (sPulse3 == "N/A")
                    {
                        sPulse3 = val;
                    }
                    cLib.SetTextBox(this.HordTotalizerBucketTextBox4, val);
                    break;
                // Overflow counts have no baseline. Every reply simply overwrites the box, whether
                // from the constructor's read or from timer1's poll.
                case "Bcnt":
                   if (gasIndex == 0)
                    {
                        cLib.SetTextBox(this.hordBucketOverflowCountTB, val);
                        
                    }
                    else if (gasIndex == 1)
                    {
                        cLib.SetTextBox(this.hordBucketOverflowCountTB2, val);
                    }
                    else if (gasIndex == 2)
                    {
                        cLib.SetTextBox(this.hordBucketOverflowCountTB3, val);
                    }
                    else if (gasIndex == 3)
                    {
                        cLib.SetTextBox(this.hordBucketOverflowCountTB4, val);
                    }
                    break;
                case "Bcnt1":
                    cLib.SetTextBox(this.hordBucketOverflowCountTB, val);
                    break;
                case "Bcnt2":
                    cLib.SetTextBox(this.hordBucketOverflowCountTB2, val);
                    break;
                case "Bcnt3":
                    cLib.SetTextBox(this.hordBucketOverflowCountTB3, val);
                    break;
                case "Bcnt4":
                    cLib.SetTextBox(this.hordBucketOverflowCountTB4, val);
                    break;
                // The index text boxes and unit combos are placed beyond the 806-pixel client
                // width, so they hold values without being seen.
                case "Bunt":
                    // Bunt keeps no baseline, so a bucket unit reply never affects whether Save is
                    // shown.
                    cLib.SetTextBox(this.HordTotalizerBucketUnitIndexTextBox, val);
                    // The combo index equals the meter value. For example, 5 selects the first
                    // "NFt3" entry, since 5 / 5 is group 1.
                    cLib.SetSelectComboBoxIndex(this.HordTotalizerBucketUnitsCB, Convert.ToInt16(val));
                    break;
                case "Tunt":
                    // The first Tunt sets sUnit. The same case fills
                    // HordTotalizerUnitsIndexTextBox, which Save later copies into sUnit.
                    if (this.sUnit == "-1")
                    {
                        this.sUnit = val;
                    }
                    // Every Tunt refreshes the index box, so the value Save later copies into
                    // sUnit comes from the latest reply, not the first.
                    cLib.SetTextBox(this.HordTotalizerUnitsIndexTextBox, val);
                    cLib.SetSelectComboBoxIndex(this.HordTotalizerUnitsCB, Convert.ToInt16(val));
                    // GetComboItem reads the item that was just selected, so this line must follow
                    // the selection on the line before.
                    cLib.SetTextBox(HordTotalizerUnitsTB, cLib.GetComboItem(HordTotalizerUnitsCB).ToString());
                    break;
                // Maps the meter's pulse width to a combo index ("Off", "50ms", "100ms", "250ms").
                // Meter values 0 and 1 both show index 0, and n >= 2 shows n - 1, so a meter value
                // of 3 shows index 2, "100ms". Save maps the other way (index 0 writes 0, index k
                // writes k + 1), so a meter value of 1 shows as "Off" and this form never writes
                // 1.
                case "Widt":
                    // Widt for gas 1 when gasIndex is 0. The same three-way mapping repeats below
                    // for each gas and for Widt1 to Widt4.
                    if (gasIndex == 0)
                    {
                        i = Convert.ToInt16(val);
                        // Meter value 0 already equals index 0, "Off".
                        if (i == 0)
                        {
                            cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB, i);
                            cLib.SetTextBox(this.HordTotalizerPulseWidth, i.ToString());
                        }
                        else if (i == 1)
                        {
                            // Meter value 1 folds onto index 0, "Off".
                            i = 0;
                            cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB, i);
                            cLib.SetTextBox(this.HordTotalizerPulseWidth, i.ToString());
                        }
                        else
                        {
                            // Meter value 2 gives index 1 ("50ms"), 3 gives 2 ("100ms") and 4
                            // gives 3 ("250ms"). A meter value of 5 or more gives an index past
                            // the four items, which is passed on unchanged.
                            i = i - 1;
                            cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB, i);
                            cLib.SetTextBox(this.HordTotalizerPulseWidth, i.ToString());
                        }

                        // The single-gas baseline goes to the active gas's iPulse slot, and it holds
                        // the mapped combo index.
                        if (this.iPulse0 == -1)
                        {
                            // The baseline stores the mapped index, so it compares directly with
                            // the combo's SelectedIndex in anyChange and Save.
                            this.iPulse0 = Convert.ToInt16(i);
                        }
                    }
                    else if (gasIndex == 1)
                    {
                        i = Convert.ToInt16(val);
                        if (i == 0)
                        {
                            cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB2, i);
                            cLib.SetTextBox(this.HordTotalizerPulseWidth2, i.ToString());
                        }
                        else if (i == 1)
                        {
                            i = 0;
                            cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB2, i);
                            cLib.SetTextBox(this.HordTotalizerPulseWidth2, i.ToString());
                        }
                        else
                        {
                            i = i - 1;
                            cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB2, i);
                            cLib.SetTextBox(this.HordTotalizerPulseWidth2, i.ToString());
                        }

                        if (this.iPulse1 == -1)
                        {
                            this.iPulse1 = Convert.ToInt16(i);
                        }
                    }
                    else if (gasIndex == 2)
                    {
                        i = Convert.ToInt16(val);
                        if (i == 0)
                        {
                            cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB3, i);
                            cLib.SetTextBox(this.HordTotalizerPulseWidth3, i.ToString());
                        }
                        else if (i == 1)
                        {
                            i = 0;
                            cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB3, i);
                            cLib.SetTextBox(this.HordTotalizerPulseWidth3, i.ToString());
                        }
                        else
                        {
                            i = i - 1;
                            cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB3, i);
                            cLib.SetTextBox(this.HordTotalizerPulseWidth3, i.ToString());
                        }

                        if (this.iPulse2 == -1)
                        {
                            this.iPulse2 = Convert.ToInt16(i);
                        }
                    }
                    else if (gasIndex == 3)
                    {
                        i = Convert.ToInt16(val);
                        if (i == 0)
                        {
                            cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB4, i);
                            cLib.SetTextBox(this.HordTotalizerPulseWidth4, i.ToString());
                        }
                        else if (i == 1)
                        {
                            i = 0;
                            cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB4, i);
                            cLib.SetTextBox(this.HordTotalizerPulseWidth4, i.ToString());
                        }
                        else
                        {
                            i = i - 1;
                            cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB4, i);
                            cLib.SetTextBox(this.HordTotalizerPulseWidth4, i.ToString());
                        }

                        if (this.iPulse3 == -1)
                        {
                            this.iPulse3 = Convert.ToInt16(i);
                        }
                    }
                    break;
                // Numbered width replies use the same mapping as Widt; gas n keeps its baseline in
                // iPulse(n-1).
                case "Widt1":
                    i = Convert.ToInt16(val);
                    if (i == 0)
                    {
                        cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB, i);
                        cLib.SetTextBox(this.HordTotalizerPulseWidth, i.ToString());
                    }
                    else if (i == 1)
                    {
                        i = 0;
                        cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB, i);
                        cLib.SetTextBox(this.HordTotalizerPulseWidth, i.ToString());
                    }
                    else
                    {
                        i = i - 1;
                        cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB, i);
                        cLib.SetTextBox(this.HordTotalizerPulseWidth, i.ToString());
                    }

                    // Widt1 stores its baseline in iPulse0, the same slot single-gas Widt uses
                    // when gasIndex is 0, so both command families share one slot per gas.
                    if (this.iPulse0 == -1)
                    {
                        this.iPulse0 = Convert.ToInt16(i);
                    }
                    break;
                case "Widt2":
                    i = Convert.ToInt16(val);
                    if (i == 0)
                    {
                        cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB2, i);
                        cLib.SetTextBox(this.HordTotalizerPulseWidth2, i.ToString());
                    }
                    else if (i == 1)
                    {
                        i = 0;
                        cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB2, i);
                        cLib.SetTextBox(this.HordTotalizerPulseWidth2, i.ToString());
                    }
                    else
                    {
                        i = i - 1;
                        cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB2, i);
                        cLib.SetTextBox(this.HordTotalizerPulseWidth2, i.ToString());
                    }

                    if (this.iPulse1 == -1)
                    {
                        this.iPulse1 = Convert.ToInt16(i);
                    }
                    break;
                case "Widt3":
                    i = Convert.ToInt16(val);
                    if (i == 0)
                    {
                        cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB3, i);
                        cLib.SetTextBox(this.HordTotalizerPulseWidth3, i.ToString());
                    }
                    else if (i == 1)
                    {
                        i = 0;
                        cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB3, i);
                        cLib.SetTextBox(this.HordTotalizerPulseWidth3, i.ToString());
                    }
                    else
                    {
                        i = i - 1;
                        cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB3, i);
                        cLib.SetTextBox(this.HordTotalizerPulseWidth3, i.ToString());
                    }

                    if (this.iPulse2 == -1)
                    {
                        this.iPulse2 = Convert.ToInt16(i);
                    }
                    break;
                case "Widt4":
                    i = Convert.ToInt16(val);
                    if (i == 0)
                    {
                        cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB4, i);
                        cLib.SetTextBox(this.HordTotalizerPulseWidth4, i.ToString());
                    }
                    else if (i == 1)
                    {
                        i = 0;
                        cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB4, i);
                        cLib.SetTextBox(this.HordTotalizerPulseWidth4, i.ToString());
                    }
                    else
                    {
                        i = i - 1;
                        cLib.SetSelectComboBoxIndex(this.HordTotalizerPulseWidthCB4, i);
                        cLib.SetTextBox(this.HordTotalizerPulseWidth4, i.ToString());
                    }

                    if (this.iPulse3 == -1)
                    {
                        this.iPulse3 = Convert.ToInt16(i);
                    }
                    break;
                // Totals are shown as formatted by MainMenu.SigFig. They have no baseline because
                // they are read-only and polled.
                case "Totl":
                    // Totals follow gasIndex like the other unnumbered replies. On single-gas
                    // firmware they also arrive every 3 s from timer1.
                    if (gasIndex == 0)
                    {
                        // val goes through SigFig before it is displayed; the raw value is not
                        // kept anywhere.
                        cLib.SetTextBox(this.HordTotalizerTotal, MainMenu.SigFig(val));
                    }
                    else if (gasIndex == 1)
                    {
                        cLib.SetTextBox(this.HordTotalizerTotal2, MainMenu.SigFig(val));
                    }
                    else if (gasIndex == 2)
                    {
                        cLib.SetTextBox(this.HordTotalizerTotal3, MainMenu.SigFig(val));
                    }
                    else if (gasIndex == 3)
                    {
                        cLib.SetTextBox(this.HordTotalizerTotal4, MainMenu.SigFig(val));
                    }
                    break;
                // On multi-gas firmware, timer1 requests Totl1 to Totl4 every 3 s, so these cases
                // run repeatedly while the form is open.
                case "Totl1":
                    cLib.SetTextBox(this.HordTotalizerTotal, MainMenu.SigFig(val));
                    break;
                case "Totl2":
                    cLib.SetTextBox(this.HordTotalizerTotal2, MainMenu.SigFig(val));
                    break;
                case "Totl3":
                    cLib.SetTextBox(this.HordTotalizerTotal3, MainMenu.SigFig(val));
                    break;
                case "Totl4":
                    cLib.SetTextBox(this.HordTotalizerTotal4, MainMenu.SigFig(val));
                    break;
                // With single-gas firmware, the active gas's On/Off baseline goes to its own iTot slot.
                case "Actv":
                    // The first Actv sets the baseline. Any later Actv, such as the one
                    // UserEventHandler requests after Guni, still moves the combo.
                    if (this.gasIndex == 0)
                    {
                        if (iTot1 == -1)
                        {
                            iTot1 = Convert.ToInt16(val);
                        }
                        cLib.SetSelectComboBoxIndex(this.hordTotalzierStatusCB, Convert.ToInt16(val));
                    }
                    else if (this.gasIndex == 1)
                    {
                        if (iTot2 == -1)
                        {
                            iTot2 = Convert.ToInt16(val);
                        }
                        cLib.SetSelectComboBoxIndex(this.hordTotalzierStatusCB2, Convert.ToInt16(val));
                    }
                    else if (this.gasIndex == 2)
                    {
                        if (iTot3 == -1)
                        {
                            iTot3 = Convert.ToInt16(val);
                        }
                        cLib.SetSelectComboBoxIndex(this.hordTotalzierStatusCB3, Convert.ToInt16(val));
                    }
                    else if (this.gasIndex == 3)
                    {
                        if (iTot4 == -1)
                        {
                            iTot4 = Convert.ToInt16(val);
                        }
                        cLib.SetSelectComboBoxIndex(this.hordTotalzierStatusCB4, Convert.ToInt16(val));
                    }
                    break;
                // Numbered status replies, each tied to one gas whatever gasIndex is.
                case "Actv1":
                    if (iTot1 == -1)
                    {
                        iTot1 = Convert.ToInt16(val);
                    }
                    cLib.SetSelectComboBoxIndex(this.hordTotalzierStatusCB, Convert.ToInt16(val));
                    break;
                case "Actv2":
                    if (iTot2 == -1)
                    {
                        iTot2 = Convert.ToInt16(val);
                    }
                    cLib.SetSelectComboBoxIndex(this.hordTotalzierStatusCB2, Convert.ToInt16(val));
                    break;
                case "Actv3":
                    if (iTot3 == -1)
                    {
                        iTot3 = Convert.ToInt16(val);
                    }
                    cLib.SetSelectComboBoxIndex(this.hordTotalzierStatusCB3, Convert.ToInt16(val));
                    break;
                case "Actv4":
                    if (iTot4 == -1)
                    {
                        iTot4 = Convert.ToInt16(val);
                    }
                    cLib.SetSelectComboBoxIndex(this.hordTotalzierStatusCB4, Convert.ToInt16(val));
                    break;
                // Canr can be read twice at start-up for level-0 users; only the first reply sets
                // iCan.
                case "Canr":
                    if (this.iCan == -1)
                    {
                        this.iCan = Convert.ToInt16(val);
                    }
                    // The value is passed on as 0 or 1. Setting the check state in code does not
                    // raise Click, so this update does not show Save.
                    cLib.SetCheckBoxCheckedStatus(resetCheck, Convert.ToInt16(val));
                    break;
                 // Requested only on v1.0.98 or later, so on older firmware iClipping stays -1.
                 case "Clip":
                    if (this.iClipping == -1)
                    {
                        this.iClipping = Convert.ToInt16(val);
                    }
                    cLib.SetCheckBoxCheckedStatus(clippingCheck, Convert.ToInt16(val));
                    break;

                    // A lock value of 0 disables all four status combos, so On/Off cannot be
                    // changed; any other value enables those whose gas the constructor left enabled
                    // (its units-per-pulse box). The check box is labelled "Totalizer Unlocked", and
                    // Save writes 1 when it is checked.
                    case "Lock":
                    if (this.iLock == -1)
                    {
                        this.iLock = Convert.ToInt16(val);
                    }
                    // Value 0 disables all four status combos. With value 1 on single-gas firmware
                    // and gasIndex 2, only hordTotalzierStatusCB3 is enabled, because only
                    // HordTotalizerBucketTextBox3 was left enabled.
                    if (Convert.ToInt16(val) == 0)
                    {
                        cLib.SetCBEnable(this.hordTotalzierStatusCB, false);
                        cLib.SetCBEnable(this.hordTotalzierStatusCB2, false);
                        cLib.SetCBEnable(this.hordTotalzierStatusCB3, false);
                        cLib.SetCBEnable(this.hordTotalzierStatusCB4, false);
                    }
                    else
                    {
                        cLib.SetCBEnable(this.hordTotalzierStatusCB, HordTotalizerBucketTextBox.Enabled);
                        cLib.SetCBEnable(this.hordTotalzierStatusCB2, HordTotalizerBucketTextBox2.Enabled);
                        cLib.SetCBEnable(this.hordTotalzierStatusCB3, HordTotalizerBucketTextBox3.Enabled);
                        cLib.SetCBEnable(this.hordTotalzierStatusCB4, HordTotalizerBucketTextBox4.Enabled);
                    }
                    // A value of 1 shows as checked, which the caption reads as unlocked.
                    cLib.SetCheckBoxCheckedStatus(totalizerLockCB, Convert.ToInt16(val));
                    break;
                // Each unknown command opens a modal box every time it arrives, so a newly
                // subscribed event needs a case here.
                default: 
                    // e.Data is shown whole, so the dialog displays the raw reply string.
                    DialogResult result = MessageBox.Show(e.Data, "Unhandled User Event", MessageBoxButtons.OK);
                    break;
            }
        }
        /// <summary>
        /// Hooks the key-press handler on text boxes directly on the form and inside its direct
        /// child containers; text boxes nested deeper are not reached.
        /// </summary>
        public void InitializeKBEvents(Form form)
        {
            // Looks two levels deep: the form's direct controls, then each one's own children. The
            // gas groups and groupBox1 are direct children, so every text box inside them is
            // reached.
            foreach (Control c in form.Controls)
            {
                if (c is TextBox)
                {
                    c.KeyPress += new KeyPressEventHandler(this.TextBoxKeyPressHandler);
                }
                // Runs for every control, not only containers; a control without children has an
                // empty collection.
                foreach (Control cc in c.Controls)
                {
                    if (cc is TextBox)
                    {
                        cc.KeyPress += new KeyPressEventHandler(this.TextBoxKeyPressHandler);
                    }
                }
            }
        }
        /// <summary>
        /// Receives the KeyPress events hooked by InitializeKBEvents and leaves every key as typed.
        /// Units-per-pulse text is checked only when Save runs.
        /// </summary>
        private void TextBoxKeyPressHandler(object sender, KeyPressEventArgs e)
        {
        }
        private void HordTotalizerBucketUnitsCB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void HordTotalizerUnitsCB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Resets gas 1. Multi-gas firmware resets only this gas with Rset1. Single-gas firmware
        /// has one totalizer and gets Rset; this button is only enabled there when gas 1 is active.
        /// The progress steps are for display, since the reset is a single write.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The prompt names the gas with the text from the last Name reply for index 0.
            DialogResult result = MessageBox.Show("Do you really want to reset the totalized flow for " + sGas1 + "?", "Flow Totalizer Reset", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // Three steps: one before the write and two after it, then the window closes
                // straight away.
                thisProg = new Progress(3, "Resetting Totalizer...");
                thisProg.Show();
                thisProg.Increment();
                // Same multi-gas test as the constructor. It picks the numbered reset for this gas
                // or the single unnumbered reset.
                if (!(Convert.ToInt16(MainMenu.iFirm.Split('.')[0].Replace("v", "")) <= 1 && (MainMenu.iFirm.Split('.')[0] != "v1" || Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) <= 0)) || (MainMenu.iFirm.Split('.')[0] == "v1" && MainMenu.iFirm.Split('.')[1] == "0" && Convert.ToInt16(MainMenu.iFirm.Split('.')[2]) > 73))
                {
                    mt.WriteMeter("Totz", ";Rset1");
                }
                else
                {
                    mt.WriteMeter("Totz", ";Rset");
                }
                thisProg.Increment();
                thisProg.Increment();
                thisProg.Close();
            }
        }
        private void hordTotalzierStatusCB_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Clears the unnumbered overflow count.
        /// </summary>
        private void hordResetBucketCountBT_Click(object sender, EventArgs e)
        {
            // Sent unnumbered whatever the firmware. The button sits off-screen at x 1244.
            this.mt.WriteMeter("Totz", ";Bcnt;0");
        }
        private void HordTotalizerPulseWidthCB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void HordTotalizer_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The timer stops first so no poll is sent while the form closes; "Test;-0" is sent on
        /// every close. Application.OpenForms["MainMenu"] is null when no form of that name is
        /// open, and reading Enabled then throws.
        /// </summary>
        private void HordTotalizer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disabling timer1 first means no Bcnt or Totl poll is sent after the write below.
            this.timer1.Enabled = false;
            // Sent on every close, whether or not the force relay was changed.
            this.mt.WriteMeter("Totz", ";Test;-0");
            Application.OpenForms["MainMenu"].Enabled = true;
        }
        private void ReturnButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing and then FormClosed, which stop polling and remove all
            // subscriptions.
            this.Close();
        }
        private void forceTotalizerRelayCB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Runs on the UI thread, so each tick blocks input for 100 ms under the AppStarting
        /// cursor. The timer stops once the first units-per-pulse box has any text.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // AppStarting is the pointer with a busy indicator. It shows only for the duration of
            // the sleep below.
            Cursor.Current = Cursors.AppStarting;
            try
            {
                System.Threading.Thread.Sleep(100);
            }
            finally
            {
                // The finally block puts the default cursor back even if the sleep is interrupted.
                Cursor.Current = Cursors.Default;
            }

            // Any text counts, including the "N/A" the designer puts in the box.
            if (this.HordTotalizerBucketTextBox.Text != "")
            {
                this.timer2.Stop();
            }
        }

        /// <summary>
        /// This handler and the other SelectionChangeCommitted and KeyUp handlers call anyChange,
        /// so Save shows only while some control differs from its baseline. Updates from meter
        /// replies do not raise these events, so they never show Save.
        /// </summary>
        private void hordTotalzierStatusCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Pattern shared by every SelectionChangeCommitted handler: when anyChange is true,
            // show and enable Save in LawnGreen; otherwise hide and disable it.
            if (this.anyChange())
            {
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
            else
            {
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
        }

        /// <summary>
        /// Red text marks a box that differs from its own baseline; black text means it matches.
        /// </summary>
        private void HordTotalizerBucketTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.anyChange())
            {
                // Example: sPulse0 is "1" and the user types "1.5", so anyChange is true and the
                // box turns red. Deleting back to "1" with nothing else changed makes anyChange
                // false, and the else branch sets black.
                if (this.sPulse0 != this.HordTotalizerBucketTextBox.Text)
                {
                    this.HordTotalizerBucketTextBox.ForeColor = Color.Red;
                }
                else
                {
                    this.HordTotalizerBucketTextBox.ForeColor = Color.Black;
                }
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
            else
            {
                // Black here also clears a red color left by an earlier keystroke.
                this.HordTotalizerBucketTextBox.ForeColor = Color.Black;
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
        }

        /// <summary>
        /// HordTotalizerUnitsTB is disabled in the designer, so it gets no key events while that
        /// stays so.
        /// </summary>
        private void HordTotalizerUnitsTB_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.anyChange())
            {
                // Compares the unit baseline with the off-screen combo's index, not with this
                // box's text.
                if (this.sUnit != this.HordTotalizerUnitsCB.SelectedIndex.ToString())
                {
                    this.HordTotalizerUnitsTB.ForeColor = Color.Red;
                }
                else
                {
                    this.HordTotalizerUnitsTB.ForeColor = Color.Black;
                }
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
            else
            {
                this.HordTotalizerUnitsTB.ForeColor = Color.Black;
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
        }

        private void HordTotalizerPulseWidthCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Gas 1 pulse width. anyChange compares the combo index with iPulse0, which also holds
            // an index, not the meter value.
            if (this.anyChange())
            {
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
            else
            {
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
        }

        private void forceTotalizerRelayCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Force relay. iForce holds the Test value 0 or 1, which equals the "Off" and "On"
            // indexes, so the comparison is direct.
            if (this.anyChange())
            {
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
            else
            {
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
        }

        /// <summary>
        /// Order matters. Clip and lock are written first and the units-per-pulse check runs after
        /// them, so a rejected value does not stop those two writes. Allow-reset, force relay and
        /// the per-gas writes follow, and the baselines move last.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // One flag per gas; a units-per-pulse box is checked only when its flag is set.
            bool pass1 = false;
            bool pass2 = false;
            bool pass3 = false;
            bool pass4 = false;
            // Multi-gas firmware checks all four units-per-pulse boxes; single-gas firmware checks
            // only the active gas's box.
            if (!(Convert.ToInt16(MainMenu.iFirm.Split('.')[0].Replace("v", "")) <= 1 && (MainMenu.iFirm.Split('.')[0] != "v1" || Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) <= 0)) || (MainMenu.iFirm.Split('.')[0] == "v1" && MainMenu.iFirm.Split('.')[1] == "0" && Convert.ToInt16(MainMenu.iFirm.Split('.')[2]) > 73))
            {
                pass1 = true;
                pass2 = true;
                pass3 = true;
                pass4 = true;
            }
            else
            {
                // Single-gas firmware checks only the active gas's box, so text in a disabled
                // group cannot block a save. A gasIndex outside 0 to 3 sets no flag.
                switch (gasIndex)
                {
                    case 0:
                        pass1 = true;
                        break;
                    case 1:
                        pass2 = true;
                        break;
                    case 2:
                        pass3 = true;
                        break;
                    case 3:
                        pass4 = true;
                        break;
                }
            }
            // Convert.ToInt16 of a bool gives 1 for true and 0 for false, matching the 0 and 1
            // values the meter sends.
            if (iClipping != Convert.ToInt16(clippingCheck.Checked))
            {
                // The baseline moves before the write, so the command sends the new value.
                iClipping = Convert.ToInt16(clippingCheck.Checked);
                mt.WriteMeter("Totz", ";Clip;" + iClipping.ToString());
            }
            if (iLock != Convert.ToInt16(totalizerLockCB.Checked))
            {
                // The lock write follows clipping and needs no firmware check here; the check box
                // can only be clicked where the constructor made it visible.
                iLock = Convert.ToInt16(totalizerLockCB.Checked);
                mt.WriteMeter("Totz", ";Lock;" + iLock.ToString());
            }
            // Only the first invalid box is reported; it goes back to its baseline and nothing
            // more is written. The test below hides Save when nothing else differs. It mirrors
            // anyChange without the lock and clipping terms, since those were just saved.
            if ((HordTotalizerBucketTextBox.Text == "" || !isStrFloat(HordTotalizerBucketTextBox.Text)) && pass1)
            {
                // The rejected box is refilled from its baseline. If no Buck reply has arrived
                // yet, that baseline is "N/A".
                MessageBox.Show("The Units per Pulse value of " + sGas1 + " is invalid!");
                this.HordTotalizerBucketTextBox.Text = sPulse0;
                this.HordTotalizerBucketTextBox.ForeColor = Color.Black;
                if (iTot1 == hordTotalzierStatusCB.SelectedIndex && iTot2 == hordTotalzierStatusCB2.SelectedIndex && iTot3 == hordTotalzierStatusCB3.SelectedIndex && iTot4 == hordTotalzierStatusCB4.SelectedIndex && sPulse0 == HordTotalizerBucketTextBox.Text && sPulse1 == HordTotalizerBucketTextBox2.Text && sPulse2 == HordTotalizerBucketTextBox3.Text && sPulse3 == HordTotalizerBucketTextBox4.Text && sUnit == HordTotalizerUnitsCB.SelectedIndex.ToString() && iPulse3 == HordTotalizerPulseWidthCB4.SelectedIndex && iPulse0 == HordTotalizerPulseWidthCB.SelectedIndex && iPulse1 == HordTotalizerPulseWidthCB2.SelectedIndex && iPulse2 == HordTotalizerPulseWidthCB3.SelectedIndex && iForce == forceTotalizerRelayCB.SelectedIndex && iCan == Convert.ToInt16(resetCheck.Checked))
                {
                    // Save is hidden only when the reset box left nothing else differing;
                    // otherwise it stays so the user can retry.
                    this.SaveButton.Enabled = false;
                    this.SaveButton.Visible = false;
                }
            }
            else if ((this.HordTotalizerBucketTextBox2.Text == "" || !isStrFloat(this.HordTotalizerBucketTextBox2.Text)) && pass2)
            {
                // Example: gas 2 holds "abc" and gas 3 holds "x". Only the gas 2 message appears,
                // and gas 3 keeps "x" until the next Save.
                MessageBox.Show("The Units per Pulse value of " + sGas2 + " is invalid!");
                this.HordTotalizerBucketTextBox2.Text = sPulse1;
                this.HordTotalizerBucketTextBox2.ForeColor = Color.Black;
                if (iTot1 == hordTotalzierStatusCB.SelectedIndex && iTot2 == hordTotalzierStatusCB2.SelectedIndex && iTot3 == hordTotalzierStatusCB3.SelectedIndex && iTot4 == hordTotalzierStatusCB4.SelectedIndex && sPulse0 == HordTotalizerBucketTextBox.Text && sPulse1 == HordTotalizerBucketTextBox2.Text && sPulse2 == HordTotalizerBucketTextBox3.Text && sPulse3 == HordTotalizerBucketTextBox4.Text && sUnit == HordTotalizerUnitsCB.SelectedIndex.ToString() && iPulse3 == HordTotalizerPulseWidthCB4.SelectedIndex && iPulse0 == HordTotalizerPulseWidthCB.SelectedIndex && iPulse1 == HordTotalizerPulseWidthCB2.SelectedIndex && iPulse2 == HordTotalizerPulseWidthCB3.SelectedIndex && iForce == forceTotalizerRelayCB.SelectedIndex && iCan == Convert.ToInt16(resetCheck.Checked))
                {
                    this.SaveButton.Enabled = false;
                    this.SaveButton.Visible = false;
                }
            }
            else if ((this.HordTotalizerBucketTextBox3.Text == "" || !isStrFloat(this.HordTotalizerBucketTextBox3.Text)) && pass3)
            {
                MessageBox.Show("The Units per Pulse value of " + sGas3 + " is invalid!");
                this.HordTotalizerBucketTextBox3.Text = sPulse2;
                this.HordTotalizerBucketTextBox3.ForeColor = Color.Black;
                if (iTot1 == hordTotalzierStatusCB.SelectedIndex && iTot2 == hordTotalzierStatusCB2.SelectedIndex && iTot3 == hordTotalzierStatusCB3.SelectedIndex && iTot4 == hordTotalzierStatusCB4.SelectedIndex && sPulse0 == HordTotalizerBucketTextBox.Text && sPulse1 == HordTotalizerBucketTextBox2.Text && sPulse2 == HordTotalizerBucketTextBox3.Text && sPulse3 == HordTotalizerBucketTextBox4.Text && sUnit == HordTotalizerUnitsCB.SelectedIndex.ToString() && iPulse3 == HordTotalizerPulseWidthCB4.SelectedIndex && iPulse0 == HordTotalizerPulseWidthCB.SelectedIndex && iPulse1 == HordTotalizerPulseWidthCB2.SelectedIndex && iPulse2 == HordTotalizerPulseWidthCB3.SelectedIndex && iForce == forceTotalizerRelayCB.SelectedIndex && iCan == Convert.ToInt16(resetCheck.Checked))
                {
                    this.SaveButton.Enabled = false;
                    this.SaveButton.Visible = false;
                }
            }
            else if ((this.HordTotalizerBucketTextBox4.Text == "" || !isStrFloat(this.HordTotalizerBucketTextBox4.Text)) && pass4)
            {
                MessageBox.Show("The Units per Pulse value of " + sGas4 + " is invalid!");
                this.HordTotalizerBucketTextBox4.Text = sPulse3;
                this.HordTotalizerBucketTextBox4.ForeColor = Color.Black;
                if (iTot1 == hordTotalzierStatusCB.SelectedIndex && iTot2 == hordTotalzierStatusCB2.SelectedIndex && iTot3 == hordTotalzierStatusCB3.SelectedIndex && iTot4 == hordTotalzierStatusCB4.SelectedIndex && sPulse0 == HordTotalizerBucketTextBox.Text && sPulse1 == HordTotalizerBucketTextBox2.Text && sPulse2 == HordTotalizerBucketTextBox3.Text && sPulse3 == HordTotalizerBucketTextBox4.Text && sUnit == HordTotalizerUnitsCB.SelectedIndex.ToString() && iPulse3 == HordTotalizerPulseWidthCB4.SelectedIndex && iPulse0 == HordTotalizerPulseWidthCB.SelectedIndex && iPulse1 == HordTotalizerPulseWidthCB2.SelectedIndex && iPulse2 == HordTotalizerPulseWidthCB3.SelectedIndex && iForce == forceTotalizerRelayCB.SelectedIndex && iCan == Convert.ToInt16(resetCheck.Checked))
                {
                    this.SaveButton.Enabled = false;
                    this.SaveButton.Visible = false;
                }
            }
            else
            {
                // Allow-reset is written only for user level 0, the only level that sees it.
                if (MainMenu.iUser == 0)
                {
                    if (iCan != Convert.ToInt16(resetCheck.Checked))
                    {
                        // Writes the new 0 or 1, then moves iCan to match.
                        mt.WriteMeter("Totz", ";Canr;" + Convert.ToInt16(resetCheck.Checked).ToString());
                        iCan = Convert.ToInt16(resetCheck.Checked);
                    }
                }


                // iForce moves to the new selection near the end of the save.
                if (iForce != forceTotalizerRelayCB.SelectedIndex)
                {
                    // Test takes the combo index, 0 or 1.
                    mt.WriteMeter("Totz", ";Test;" + forceTotalizerRelayCB.SelectedIndex.ToString());
                }
                // The same multi-gas test again. It chooses numbered or unnumbered commands for
                // the rest of the save.
                if (!(Convert.ToInt16(MainMenu.iFirm.Split('.')[0].Replace("v", "")) <= 1 && (MainMenu.iFirm.Split('.')[0] != "v1" || Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) <= 0)) || (MainMenu.iFirm.Split('.')[0] == "v1" && MainMenu.iFirm.Split('.')[1] == "0" && Convert.ToInt16(MainMenu.iFirm.Split('.')[2]) > 73))
                {
                    // The bar is sized for 4 on/off, 4 units-per-pulse and 4 width writes. It only
                    // advances for fields that changed and is closed whatever count it reached.
                    thisProg = new Progress(12, "Updating Totalizer Settings...");
                    // The progress window is shown before the first write and kept in thisProg, so
                    // FormClosed can close it.
                    thisProg.Show();
                    // Each status index is sent as Actv1 to Actv4 only if it differs from its
                    // baseline.
                    if (iTot1 != hordTotalzierStatusCB.SelectedIndex)
                    {
                        mt.WriteMeter("Totz", ";Actv1;" + hordTotalzierStatusCB.SelectedIndex.ToString());
                        thisProg.Increment();
                    }
                    if (iTot2 != hordTotalzierStatusCB2.SelectedIndex)
                    {
                        mt.WriteMeter("Totz", ";Actv2;" + hordTotalzierStatusCB2.SelectedIndex.ToString());
                        thisProg.Increment();
                    }
                    if (iTot3 != hordTotalzierStatusCB3.SelectedIndex)
                    {
                        mt.WriteMeter("Totz", ";Actv3;" + hordTotalzierStatusCB3.SelectedIndex.ToString());
                        thisProg.Increment();
                    }
                    if (iTot4 != hordTotalzierStatusCB4.SelectedIndex)
                    {
                        mt.WriteMeter("Totz", ";Actv4;" + hordTotalzierStatusCB4.SelectedIndex.ToString());
                        thisProg.Increment();
                    }
                    // Units-per-pulse text is sent as typed, after the format check above.
                    if (HordTotalizerBucketTextBox.Text != sPulse0)
                    {
                        // The text is sent as typed, with no trimming or reformatting, so "1.50"
                        // is sent as "1.50" and becomes the new baseline text.
                        mt.WriteMeter("Totz", ";Buck1;" + HordTotalizerBucketTextBox.Text);
                        thisProg.Increment();
                    }
                    if (HordTotalizerBucketTextBox2.Text != sPulse1)
                    {
                        mt.WriteMeter("Totz", ";Buck2;" + HordTotalizerBucketTextBox2.Text);
                        thisProg.Increment();
                    }
                    if (HordTotalizerBucketTextBox3.Text != sPulse2)
                    {
                        mt.WriteMeter("Totz", ";Buck3;" + HordTotalizerBucketTextBox3.Text);
                        thisProg.Increment();
                    }
                    if (HordTotalizerBucketTextBox4.Text != sPulse3)
                    {
                        mt.WriteMeter("Totz", ";Buck4;" + HordTotalizerBucketTextBox4.Text);
                        thisProg.Increment();
                    }
                    // Maps the combo index back to a meter value: index 0 writes 0 and index k
                    // writes k + 1. For example "250ms" at index 3 writes 4, which the Widt read
                    // turns back into index 3.
                    if (iPulse0 != HordTotalizerPulseWidthCB.SelectedIndex)
                    {
                        if (HordTotalizerPulseWidthCB.SelectedIndex == 0)
                        {
                            // Index 0 writes "0", so "Off" is always stored as 0.
                            mt.WriteMeter("Totz", ";Widt1;" + HordTotalizerPulseWidthCB.SelectedIndex.ToString());
                        }
                        else
                        {
                            // Index 1 ("50ms") writes 2 and index 2 ("100ms") writes 3.
                            mt.WriteMeter("Totz", ";Widt1;" + (HordTotalizerPulseWidthCB.SelectedIndex + 1).ToString());
                        }
                        thisProg.Increment();
                    }
                    if (iPulse1 != HordTotalizerPulseWidthCB2.SelectedIndex)
                    {
                        if (HordTotalizerPulseWidthCB2.SelectedIndex == 0)
                        {
                            mt.WriteMeter("Totz", ";Widt2;" + HordTotalizerPulseWidthCB2.SelectedIndex.ToString());
                        }
                        else
                        {
                            mt.WriteMeter("Totz", ";Widt2;" + (HordTotalizerPulseWidthCB2.SelectedIndex + 1).ToString());
                        }
                        thisProg.Increment();
                    }
                    if (iPulse2 != HordTotalizerPulseWidthCB3.SelectedIndex)
                    {
                        if (HordTotalizerPulseWidthCB3.SelectedIndex == 0)
                        {
                            mt.WriteMeter("Totz", ";Widt3;" + HordTotalizerPulseWidthCB3.SelectedIndex.ToString());
                        }
                        else
                        {
                            mt.WriteMeter("Totz", ";Widt3;" + (HordTotalizerPulseWidthCB3.SelectedIndex + 1).ToString());
                        }
                        thisProg.Increment();
                    }
                    if (iPulse3 != HordTotalizerPulseWidthCB4.SelectedIndex)
                    {
                        if (HordTotalizerPulseWidthCB4.SelectedIndex == 0)
                        {
                            mt.WriteMeter("Totz", ";Widt4;" + HordTotalizerPulseWidthCB4.SelectedIndex.ToString());
                        }
                        else
                        {
                            mt.WriteMeter("Totz", ";Widt4;" + (HordTotalizerPulseWidthCB4.SelectedIndex + 1).ToString());
                        }
                        thisProg.Increment();
                    }
                    // The baselines take the values just sent, so the next anyChange starts from
                    // them.
                    this.iTot1 = hordTotalzierStatusCB.SelectedIndex;
                    this.iTot2 = hordTotalzierStatusCB2.SelectedIndex;
                    this.iTot3 = hordTotalzierStatusCB3.SelectedIndex;
                    this.iTot4 = hordTotalzierStatusCB4.SelectedIndex;
                    this.iPulse0 = HordTotalizerPulseWidthCB.SelectedIndex;
                    this.iPulse1 = HordTotalizerPulseWidthCB2.SelectedIndex;
                    this.iPulse2 = HordTotalizerPulseWidthCB3.SelectedIndex;
                    this.iPulse3 = HordTotalizerPulseWidthCB4.SelectedIndex;
                    this.sPulse0 = HordTotalizerBucketTextBox.Text;
                    this.sPulse1 = HordTotalizerBucketTextBox2.Text;
                    this.sPulse2 = HordTotalizerBucketTextBox3.Text;
                    this.sPulse3 = HordTotalizerBucketTextBox4.Text;
                }
                else
                {
                    // Single-gas firmware: at most three writes (Actv, Buck, Widt) for the active
                    // gas, compared with and stored into that gas's baselines.
                    thisProg = new Progress(7, "Updating Totalizer Settings...");
                    // Seven steps are allowed, but at most three increments happen in this branch.
                    thisProg.Show();
                    if (gasIndex == 0)
                    {
                        if (iTot1 != hordTotalzierStatusCB.SelectedIndex)
                        {
                            // Single-gas commands carry no number; whichever gas is active, the
                            // write goes to the meter's one totalizer.
                            mt.WriteMeter("Totz", ";Actv;" + hordTotalzierStatusCB.SelectedIndex.ToString());
                            thisProg.Increment();
                        }
                        if (HordTotalizerBucketTextBox.Text != sPulse0)
                        {
                            mt.WriteMeter("Totz", ";Buck;" + HordTotalizerBucketTextBox.Text);
                            thisProg.Increment();
                        }
                        if (iPulse0 != HordTotalizerPulseWidthCB.SelectedIndex)
                        {
                            if (HordTotalizerPulseWidthCB.SelectedIndex == 0)
                            {
                                mt.WriteMeter("Totz", ";Widt;" + HordTotalizerPulseWidthCB.SelectedIndex.ToString());
                            }
                            else
                            {
                                mt.WriteMeter("Totz", ";Widt;" + (HordTotalizerPulseWidthCB.SelectedIndex + 1).ToString());
                            }
                            thisProg.Increment();
                        }
                        // The other three gases' baselines are left alone, so their -1 slots keep
                        // matching their unselected combos.
                        this.iTot1 = hordTotalzierStatusCB.SelectedIndex;
                        this.iPulse0 = HordTotalizerPulseWidthCB.SelectedIndex;
                        this.sPulse0 = HordTotalizerBucketTextBox.Text;
                    }
                    else if (gasIndex == 1)
                    {
                        if (iTot2 != hordTotalzierStatusCB2.SelectedIndex)
                        {
                            mt.WriteMeter("Totz", ";Actv;" + hordTotalzierStatusCB2.SelectedIndex.ToString());
                            thisProg.Increment();
                        }
                        if (HordTotalizerBucketTextBox2.Text != sPulse1)
                        {
                            mt.WriteMeter("Totz", ";Buck;" + HordTotalizerBucketTextBox2.Text);
                            thisProg.Increment();
                        }
                        if (iPulse1 != HordTotalizerPulseWidthCB2.SelectedIndex)
                        {
                            if (HordTotalizerPulseWidthCB2.SelectedIndex == 0)
                            {
                                mt.WriteMeter("Totz", ";Widt;" + HordTotalizerPulseWidthCB2.SelectedIndex.ToString());
                            }
                            else
                            {
                                mt.WriteMeter("Totz", ";Widt;" + (HordTotalizerPulseWidthCB2.SelectedIndex + 1).ToString());
                            }
                            thisProg.Increment();
                        }
                        this.iTot2 = hordTotalzierStatusCB2.SelectedIndex;
                        this.iPulse1 = HordTotalizerPulseWidthCB2.SelectedIndex;
                        this.sPulse1 = HordTotalizerBucketTextBox2.Text;
                    }
                    else if (gasIndex == 2)
                    {
                        if (iTot3 != hordTotalzierStatusCB3.SelectedIndex)
                        {
                            mt.WriteMeter("Totz", ";Actv;" + hordTotalzierStatusCB3.SelectedIndex.ToString());
                            thisProg.Increment();
                        }
                        if (HordTotalizerBucketTextBox3.Text != sPulse2)
                        {
                            mt.WriteMeter("Totz", ";Buck;" + HordTotalizerBucketTextBox3.Text);
                            thisProg.Increment();
                        }
                        if (iPulse2 != HordTotalizerPulseWidthCB3.SelectedIndex)
                        {
                            if (HordTotalizerPulseWidthCB3.SelectedIndex == 0)
                            {
                                mt.WriteMeter("Totz", ";Widt;" + HordTotalizerPulseWidthCB3.SelectedIndex.ToString());
                            }
                            else
                            {
                                mt.WriteMeter("Totz", ";Widt;" + (HordTotalizerPulseWidthCB3.SelectedIndex + 1).ToString());
                            }

                            thisProg.Increment();
                        }
                        this.iTot3 = hordTotalzierStatusCB3.SelectedIndex;
                        this.iPulse2 = HordTotalizerPulseWidthCB3.SelectedIndex;
                        this.sPulse2 = HordTotalizerBucketTextBox3.Text;
                    }
                    else if (gasIndex == 3)
                    {
                        if (iTot4 != hordTotalzierStatusCB4.SelectedIndex)
                        {
                            mt.WriteMeter("Totz", ";Actv;" + hordTotalzierStatusCB4.SelectedIndex.ToString());
                            thisProg.Increment();
                        }
                        if (HordTotalizerBucketTextBox4.Text != sPulse3)
                        {
                            mt.WriteMeter("Totz", ";Buck;" + HordTotalizerBucketTextBox4.Text);
                            thisProg.Increment();
                        }
                        if (iPulse3 != HordTotalizerPulseWidthCB4.SelectedIndex)
                        {
                            if (HordTotalizerPulseWidthCB4.SelectedIndex == 0)
                            {
                                mt.WriteMeter("Totz", ";Widt;" + HordTotalizerPulseWidthCB4.SelectedIndex.ToString());
                            }
                            else
                            {
                                mt.WriteMeter("Totz", ";Widt;" + (HordTotalizerPulseWidthCB4.SelectedIndex + 1).ToString());
                            }
                            thisProg.Increment();
                        }
                        this.iTot4 = hordTotalzierStatusCB4.SelectedIndex;
                        this.iPulse3 = HordTotalizerPulseWidthCB4.SelectedIndex;
                        this.sPulse3 = HordTotalizerBucketTextBox4.Text;
                    }
                }
                
                // sUnit is taken from the index text box that Tunt fills; this form sends no write
                // for the unit.
                this.sUnit = HordTotalizerUnitsIndexTextBox.Text;
                // iForce moves even when no Test was sent, which leaves it unchanged in that case.
                this.iForce = forceTotalizerRelayCB.SelectedIndex;
                
                // The window closes whatever count it reached.
                thisProg.Close();

                // All four boxes go back to black because each now equals its baseline.
                this.HordTotalizerBucketTextBox.ForeColor = Color.Black;
                this.HordTotalizerBucketTextBox2.ForeColor = Color.Black;
                this.HordTotalizerBucketTextBox3.ForeColor = Color.Black;
                this.HordTotalizerBucketTextBox4.ForeColor = Color.Black;
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
        }

        /// <summary>
        /// e.Cancel = true stops Windows Forms from entering its own help-cursor mode; the help
        /// button toggles tooltip help mode instead. F1 goes through HordTotalizer_HelpRequested
        /// and toggles the same way.
        /// </summary>
        private void HordTotalizer_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            if (this.iTool == 0)
            {
                this.AddToolTips();
                this.iTool = 1;
                // The form cursor covers the form surface. These three text boxes set their own
                // cursor, so each gets Help separately.
                this.Cursor = Cursors.Help;
                this.HordTotalizerBucketTextBox.Cursor = Cursors.Help;
                this.HordTotalizerTotal.Cursor = Cursors.Help;
                this.HordTotalizerUnitsTB.Cursor = Cursors.Help;
            }
            else
            {
                this.RemToolTips();
                this.iTool = 0;
                this.Cursor = Cursors.Default;
                // IBeam restores the usual text-box cursor when help mode ends.
                this.HordTotalizerBucketTextBox.Cursor = Cursors.IBeam;
                this.HordTotalizerTotal.Cursor = Cursors.IBeam;
                this.HordTotalizerUnitsTB.Cursor = Cursors.IBeam;
            }
        }

        /// <summary>
        /// F1 takes the same toggle as the help button, so pressing F1 while in help mode turns it
        /// off.
        /// </summary>
        private void HordTotalizer_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (this.iTool == 0)
            {
                this.AddToolTips();
                this.iTool = 1;
                this.Cursor = Cursors.Help;
                this.HordTotalizerBucketTextBox.Cursor = Cursors.Help;
                this.HordTotalizerTotal.Cursor = Cursors.Help;
                this.HordTotalizerUnitsTB.Cursor = Cursors.Help;
            }
            else
            {
                this.RemToolTips();
                this.iTool = 0;
                this.Cursor = Cursors.Default;
                this.HordTotalizerBucketTextBox.Cursor = Cursors.IBeam;
                this.HordTotalizerTotal.Cursor = Cursors.IBeam;
                this.HordTotalizerUnitsTB.Cursor = Cursors.IBeam;
            }
        }

        /// <summary>
        /// Hover images appear only in help mode, and only when that image is not already showing.
        /// </summary>
        private void HordTotalizerBucketTextBox_MouseHover(object sender, EventArgs e)
        {
            // Runs on every hover. The Visible test keeps an image that is already showing from
            // being shown again, and iTool limits this to help mode.
            if (!tool8.Visible && iTool == 1)
            {
                tool8.Show();
            }
        }

        private void HordTotalizerPulseWidthCB_MouseHover(object sender, EventArgs e)
        {
            if (!tool3.Visible && iTool == 1)
            {
                this.tool3.Show();
            }
        }

        private void forceTotalizerRelayCB_MouseHover(object sender, EventArgs e)
        {
            if (!tool3.Visible && iTool == 1)
            {
                this.tool3.Show();
            }
        }
        /// <summary>
        /// True for digits with an optional decimal point that end in a digit. "15", "1.5" and ".5"
        /// pass; "5.", "-1", "1e3" and "" fail. IgnoreCase has no effect on this pattern.
        /// </summary>
        private bool isStrFloat(string str)
        {
            // In .NET, \d also matches non-ASCII decimal digits, and $ also matches before a final
            // newline; text of either kind passes this check.
            Regex r = new Regex(@"^(\d)*(\.)?(\d)+$", RegexOptions.IgnoreCase);
            Match m = r.Match(str);
            if (m.Success)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Mirrors the constructor's subscriptions, so an event added there must also be removed
        /// here. Removing a newly built delegate works because delegates compare equal by target
        /// and method.
        /// </summary>
        private void HordTotalizer_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Remove meter event handlers
            TotalizerEventParser.getInstance().TotalizerBuckEvent -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            // The removal order differs from the subscription order. That does not matter for
            // removal; what matters is that each subscribed event is covered.
            TotalizerEventParser.getInstance().TotalizerBuck1Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerBuck2Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerBuck3Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerBuck4Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerBcntEvent -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerBcnt1Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerBcnt2Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerBcnt3Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerBcnt4Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerBuntEvent -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerTuntEvent -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerWidtEvent -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerWidt1Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerWidt2Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerWidt3Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerWidt4Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerTotlEvent -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerTotl1Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerTotl2Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerTotl3Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerTotl4Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerActvEvent -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerActv1Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerActv2Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerActv3Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerActv4Event -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerTestEvent -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerCanrEvent -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerLockEvent -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            TotalizerEventParser.getInstance().TotalizerClipEvent -= new I640RS232.MeterDelegate(this.TotalizerEventHandler);
            FentaVia.EventSupport.UserEventParser.getInstance().UserGuniEvent -= new I640RS232.MeterDelegate(this.UserEventHandler);
            GasEventParser.getInstance().GasNameEvent -= new I640RS232.MeterDelegate(this.GasEventHandler);
            GasEventParser.getInstance().GasFullScaleEvent -= new I640RS232.MeterDelegate(this.GasEventHandler);
            
            // thisProg is null only if no save or reset has run. Otherwise it refers to the latest
            // progress window, which may already be closed.
            if (this.thisProg != null)
            {
                this.thisProg.Close();
            }
        }

        /// <summary>
        /// The payload is "Gas_;[i];Command;Value", with an optional fifth code field. gasIdx is
        /// the character after '[' minus '0', so "[2]" gives 2. Only single-digit indexes work, and
        /// any other value falls through both switches.
        /// </summary>
        public void GasEventHandler(object sender, I640RS232.RS232.MeterEventArgs e)
        {
            // "Event;[i];Command;Value;Code"
            // ex. "Gas_;[0];Name;O2"
            string[] s = e.Data.Split(';');
            // s[1] is "[0]" to "[3]", and its character at index 1 is the digit: "[3]" gives '3' -
            // '0' = 3. A two-digit "[12]" would give 1.
            int gasIdx = s[1][1] - '0';
            string command = s[2];
            string name = s[3];
            string code = null;
            if (s.Length == 5)
                code = s[4];

            switch (command)
            {
                case "Name":
                        {
                            switch (gasIdx)
                            {
                                case 0:
                                    // SetTextBox on gas1TB raises its TextChanged, which sets the
                                    // gas1 group's title to this name.
                                    cLib.SetTextBox(this.gas1TB, name);
                                    // sGas1 supplies the gas name in the reset question and in the
                                    // invalid-value message for gas 1.
                                    sGas1 = name;
                                    break;
                                case 1:
                                    cLib.SetTextBox(this.gas2TB, name);
                                    sGas2 = name;
                                    break;
                                case 2:
                                    cLib.SetTextBox(this.gas3TB, name);
                                    sGas3 = name;
                                    break;
                                case 3:
                                    cLib.SetTextBox(this.gas4TB, name);
                                    sGas4 = name;
                                    break;
                            }

                            break;
                        }
                // Full-scale values are stored by gas index; the value sits in the same field that
                // Name uses for the gas name.
                case "Flsc":
                        {
                            switch (gasIdx)
                            {
                                case 0:
                                    // FS1 to FS4 hold the value text exactly as received.
                                    FS1 = name;
                                    break;
                                case 1:
                                    FS2 = name;
                                    break;
                                case 2:
                                    FS3 = name;
                                    break;
                                case 3:
                                    FS4 = name;
                                    break;
                            }
                            break;
                        }
            }
        }

        /// <summary>
        /// Polls overflow counts and totals with the same firmware test as the constructor: eight
        /// reads per tick on multi-gas firmware, two on single-gas.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The firmware test runs on every tick, so it reads MainMenu.iFirm as it is at that
            // moment.
            if (!(Convert.ToInt16(MainMenu.iFirm.Split('.')[0].Replace("v", "")) <= 1 && (MainMenu.iFirm.Split('.')[0] != "v1" || Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) <= 0)) || (MainMenu.iFirm.Split('.')[0] == "v1" && MainMenu.iFirm.Split('.')[1] == "0" && Convert.ToInt16(MainMenu.iFirm.Split('.')[2]) > 73))
            {
                // Overflow counts first, then totals. The replies land in the numbered cases of
                // TotalizerEventHandler.
                this.mt.ReadMeter("Totz", ";Bcnt1");
                this.mt.ReadMeter("Totz", ";Bcnt2");
                this.mt.ReadMeter("Totz", ";Bcnt3");
                this.mt.ReadMeter("Totz", ";Bcnt4");
                this.mt.ReadMeter("Totz", ";Totl1");
                this.mt.ReadMeter("Totz", ";Totl2");
                this.mt.ReadMeter("Totz", ";Totl3");
                this.mt.ReadMeter("Totz", ";Totl4");
            }
            else
            {
                // Single-gas replies are routed to the active gas's boxes by gasIndex.
                this.mt.ReadMeter("Totz", ";Bcnt");
                this.mt.ReadMeter("Totz", ";Totl");
            }
        }

        /// <summary>
        /// True while any control differs from its baseline. Allow-reset, lock and clipping only
        /// count on firmware new enough to have them (v1.0.46, v1.0.115 and v1.0.98), so their
        /// check boxes cannot raise Save on older meters.
        /// </summary>
        private bool anyChange()
        {
            // Example on v1.0.40: the allow-reset firmware test is true there (1 <= 1, minor 0,
            // patch 40 < 46), its negation is false, so iCan cannot count even if it differed. On
            // v1.0.120 all three check-box terms count.
            if ((iTot1 != hordTotalzierStatusCB.SelectedIndex || iTot2 != hordTotalzierStatusCB2.SelectedIndex || iTot3 != hordTotalzierStatusCB3.SelectedIndex || iTot4 != hordTotalzierStatusCB4.SelectedIndex || sPulse0 != HordTotalizerBucketTextBox.Text || sPulse1 != HordTotalizerBucketTextBox2.Text || sPulse2 != HordTotalizerBucketTextBox3.Text || sPulse3 != HordTotalizerBucketTextBox4.Text || sUnit != HordTotalizerUnitsCB.SelectedIndex.ToString() || iPulse3 != HordTotalizerPulseWidthCB4.SelectedIndex || iPulse0 != HordTotalizerPulseWidthCB.SelectedIndex || iPulse1 != HordTotalizerPulseWidthCB2.SelectedIndex || iPulse2 != HordTotalizerPulseWidthCB3.SelectedIndex || iForce != forceTotalizerRelayCB.SelectedIndex) || (iCan != Convert.ToInt16(resetCheck.Checked) && !(Convert.ToInt16(MainMenu.iFirm.Split('.')[0].Replace("v", "")) <= 1 && (MainMenu.iFirm.Split('.')[0] != "v1" || Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) <= 0) && (Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) != 0 || Convert.ToInt16(MainMenu.iFirm.Split('.')[2]) < 46))) || (iLock != Convert.ToInt16(totalizerLockCB.Checked) && !(Convert.ToInt16(MainMenu.iFirm.Split('.')[0].Replace("v", "")) <= 1 && (MainMenu.iFirm.Split('.')[0] != "v1" || Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) <= 0) && (Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) != 0 || Convert.ToInt16(MainMenu.iFirm.Split('.')[2]) < 115))) || (iClipping != Convert.ToInt16(clippingCheck.Checked) && !(Convert.ToInt16(MainMenu.iFirm.Split('.')[0].Replace("v", "")) <= 1 && (MainMenu.iFirm.Split('.')[0] != "v1" || Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) <= 0) && (Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) != 0 || Convert.ToInt16(MainMenu.iFirm.Split('.')[2]) < 98))))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Shared by the lock and clipping check boxes.
        /// </summary>
        private void processSaveButton()
        {
            // Same LawnGreen show and hide rule as the SelectionChangeCommitted handlers.
            if (this.anyChange())
            {
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
            else
            {
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
        }

        private void resetCheck_CheckStateChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Click drives Save rather than CheckedChanged, because meter replies set the check box in
        /// code and should not count as user edits.
        /// </summary>
        private void resetCheck_Click(object sender, EventArgs e)
        {
            // Click fires after the check box has toggled, so anyChange sees the new state.
            if (this.anyChange())
            {
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
            else
            {
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
        }

        private void HordTotalizerBucketTextBox2_KeyUp(object sender, KeyEventArgs e)
        {
            // Same as gas 1's KeyUp, but compared against sPulse1.
            if (this.anyChange())
            {
                if (this.sPulse1 != this.HordTotalizerBucketTextBox2.Text)
                {
                    this.HordTotalizerBucketTextBox2.ForeColor = Color.Red;
                }
                else
                {
                    this.HordTotalizerBucketTextBox2.ForeColor = Color.Black;
                }
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
            else
            {
                this.HordTotalizerBucketTextBox2.ForeColor = Color.Black;
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
        }

        private void HordTotalizerBucketTextBox3_KeyUp(object sender, KeyEventArgs e)
        {
            // Same as gas 1's KeyUp, but compared against sPulse2.
            if (this.anyChange())
            {
                if (this.sPulse2 != this.HordTotalizerBucketTextBox3.Text)
                {
                    this.HordTotalizerBucketTextBox3.ForeColor = Color.Red;
                }
                else
                {
                    this.HordTotalizerBucketTextBox3.ForeColor = Color.Black;
                }
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
            else
            {
                this.HordTotalizerBucketTextBox3.ForeColor = Color.Black;
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
        }

        private void HordTotalizerBucketTextBox4_KeyUp(object sender, KeyEventArgs e)
        {
            // Same as gas 1's KeyUp, but compared against sPulse3.
            if (this.anyChange())
            {
                if (this.sPulse3 != this.HordTotalizerBucketTextBox4.Text)
                {
                    this.HordTotalizerBucketTextBox4.ForeColor = Color.Red;
                }
                else
                {
                    this.HordTotalizerBucketTextBox4.ForeColor = Color.Black;
                }
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
            else
            {
                this.HordTotalizerBucketTextBox4.ForeColor = Color.Black;
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
        }        

        private void HordTotalizerPulseWidthCB2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.anyChange())
            {
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
            else
            {
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
        }

        private void clippingCheck_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void resetLBL_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lock and clipping both use processSaveButton; the Click event, not CheckedChanged, keeps
        /// meter replies from showing Save.
        /// </summary>
        private void totalizerLockCB_Click(object sender, EventArgs e)
        {
            this.processSaveButton();
        }

        private void clippingCheck_Click(object sender, EventArgs e)
        {
            this.processSaveButton();
        }

        private void totalizerLockCB_CheckedChanged(object sender, EventArgs e)
        {
          
        }

        private void HordTotalizerPulseWidthCB3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.anyChange())
            {
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
            else
            {
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
        }

        private void HordTotalizerPulseWidthCB4_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.anyChange())
            {
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
            else
            {
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
        }

        /// <summary>
        /// Titles the group with the gas name and marks the active gas. Child controls inherit the
        /// group's red ForeColor, so they are set back to ControlText.
        /// </summary>
        private void gas1TB_TextChanged(object sender, EventArgs e)
        {
            // The title is rebuilt from gas1TB every time, so repeated Name replies never stack "
            // (Active)".
            gas1.Text = gas1TB.Text;
            // MainMenu.gasIndex is read live here, unlike the copy held in the gasIndex field.
            if (MainMenu.gasIndex == 0)
            {
                gas1.Text += " (Active)";
                // Red group text marks the active gas.
                this.gas1.ForeColor = Color.Red;
                foreach (Control c in this.gas1.Controls)
                {
                    c.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
                }
            }
        }

        private void gas2TB_TextChanged(object sender, EventArgs e)
        {
            gas2.Text = gas2TB.Text;
            if (MainMenu.gasIndex == 1)
            {
                gas2.Text += " (Active)";
                this.gas2.ForeColor = Color.Red;
                foreach (Control c in this.gas2.Controls)
                {
                    c.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
                }
            }
        }

        private void gas3TB_TextChanged(object sender, EventArgs e)
        {
            gas3.Text = gas3TB.Text;
            if (MainMenu.gasIndex == 2)
            {
                gas3.Text += " (Active)";
                this.gas3.ForeColor = Color.Red;
                foreach (Control c in this.gas3.Controls)
                {
                    c.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
                }
            }
        }

        private void gas4TB_TextChanged(object sender, EventArgs e)
        {
            gas4.Text = gas4TB.Text;
            if (MainMenu.gasIndex == 3)
            {
                gas4.Text += " (Active)";
                this.gas4.ForeColor = Color.Red;
                foreach (Control c in this.gas4.Controls)
                {
                    c.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
                }
            }
        }

        /// <summary>
        /// Same as gas 1's reset, but sends Rset2 on multi-gas firmware.
        /// </summary>
        private void resetTotalizerButton2_Click(object sender, EventArgs e)
        {
            // Same flow as gas 1's reset, with gas 2's name in the prompt.
            DialogResult result = MessageBox.Show("Do you really want to reset the totalized flow for " + sGas2 + "?", "Flow Totalizer Reset", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                thisProg = new Progress(3, "Resetting Totalizer...");
                thisProg.Show();
                thisProg.Increment();
                if (!(Convert.ToInt16(MainMenu.iFirm.Split('.')[0].Replace("v", "")) <= 1 && (MainMenu.iFirm.Split('.')[0] != "v1" || Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) <= 0)) || (MainMenu.iFirm.Split('.')[0] == "v1" && MainMenu.iFirm.Split('.')[1] == "0" && Convert.ToInt16(MainMenu.iFirm.Split('.')[2]) > 73))
                {
                    mt.WriteMeter("Totz", ";Rset2");
                }
                else
                {
                    mt.WriteMeter("Totz", ";Rset");
                }
                thisProg.Increment();
                thisProg.Increment();
                thisProg.Close();
            }
            return;
        }

        /// <summary>
        /// Same as gas 1's reset, but sends Rset3 on multi-gas firmware.
        /// </summary>
        private void resetTotalizerButton3_Click(object sender, EventArgs e)
        {
            // Same flow as gas 1's reset, with gas 3's name in the prompt.
            DialogResult result = MessageBox.Show("Do you really want to reset the totalized flow for " + sGas3 + "?", "Flow Totalizer Reset", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                thisProg = new Progress(3, "Resetting Totalizer...");
                thisProg.Show();
                thisProg.Increment();
                if (!(Convert.ToInt16(MainMenu.iFirm.Split('.')[0].Replace("v", "")) <= 1 && (MainMenu.iFirm.Split('.')[0] != "v1" || Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) <= 0)) || (MainMenu.iFirm.Split('.')[0] == "v1" && MainMenu.iFirm.Split('.')[1] == "0" && Convert.ToInt16(MainMenu.iFirm.Split('.')[2]) > 73))
                {
                    mt.WriteMeter("Totz", ";Rset3");
                }
                else
                {
                    mt.WriteMeter("Totz", ";Rset");
                }
                thisProg.Increment();
                thisProg.Increment();
                thisProg.Close();
            }
        }

        /// <summary>
        /// Same as gas 1's reset, but sends Rset4 on multi-gas firmware.
        /// </summary>
        private void resetTotalizerButton4_Click(object sender, EventArgs e)
        {
            // Same flow as gas 1's reset, with gas 4's name in the prompt.
            DialogResult result = MessageBox.Show("Do you really want to reset the totalized flow for " + sGas4 + "?", "Flow Totalizer Reset", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                thisProg = new Progress(3, "Resetting Totalizer...");
                thisProg.Show();
                thisProg.Increment();
                if (!(Convert.ToInt16(MainMenu.iFirm.Split('.')[0].Replace("v", "")) <= 1 && (MainMenu.iFirm.Split('.')[0] != "v1" || Convert.ToInt16(MainMenu.iFirm.Split('.')[1]) <= 0)) || (MainMenu.iFirm.Split('.')[0] == "v1" && MainMenu.iFirm.Split('.')[1] == "0" && Convert.ToInt16(MainMenu.iFirm.Split('.')[2]) > 73))
                {
                    mt.WriteMeter("Totz", ";Rset4");
                }
                else
                {
                    mt.WriteMeter("Totz", ";Rset");
                }
                thisProg.Increment();
                thisProg.Increment();
                thisProg.Close();
            }
        }

        /// <summary>
        /// Same show and hide rule for gas 2's status combo.
        /// </summary>
        private void hordTotalzierStatusCB2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.anyChange())
            {
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
            else
            {
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
        }

        /// <summary>
        /// Same show and hide rule for gas 3's status combo.
        /// </summary>
        private void hordTotalzierStatusCB3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.anyChange())
            {
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
            else
            {
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
        }

        /// <summary>
        /// Same show and hide rule for gas 4's status combo.
        /// </summary>
        private void hordTotalzierStatusCB4_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.anyChange())
            {
                this.SaveButton.BackColor = Color.LawnGreen;
                this.SaveButton.Enabled = true;
                this.SaveButton.Visible = true;
            }
            else
            {
                this.SaveButton.Enabled = false;
                this.SaveButton.Visible = false;
            }
        }

        /// <summary>
        /// Opens the upgrade page through the shell's default handler.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.flowmeter-vendor.example/products/upgrades/flow-totalizer.html");
        }

        /// <summary>
        /// Gas 2's units-per-pulse box shares tool8 with the other three boxes.
        /// </summary>
        private void HordTotalizerBucketTextBox2_MouseHover(object sender, EventArgs e)
        {
            if (!tool8.Visible && iTool == 1)
            {
                tool8.Show();
            }
        }

        private void HordTotalizerBucketTextBox3_MouseHover(object sender, EventArgs e)
        {
            if (!tool8.Visible && iTool == 1)
            {
                tool8.Show();
            }
        }

        private void HordTotalizerBucketTextBox4_MouseHover(object sender, EventArgs e)
        {
            if (!tool8.Visible && iTool == 1)
            {
                tool8.Show();
            }
        }

        /// <summary>
        /// Gas 2's pulse-width combo shares tool3 with the other pulse-width combos and the force
        /// relay combo.
        /// </summary>
        private void HordTotalizerPulseWidthCB2_MouseHover(object sender, EventArgs e)
        {
            if (!tool3.Visible && iTool == 1)
            {
                this.tool3.Show();
            }
        }

        private void HordTotalizerPulseWidthCB3_MouseHover(object sender, EventArgs e)
        {
            if (!tool3.Visible && iTool == 1)
            {
                this.tool3.Show();
            }
        }

        private void HordTotalizerPulseWidthCB4_MouseHover(object sender, EventArgs e)
        {
            if (!tool3.Visible && iTool == 1)
            {
                this.tool3.Show();
            }
        }

        /// <summary>
        /// Opens the tutorial page through the shell's default handler.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.flowmeter-vendor.example/library/videos/multigas-flow-totalizer");
        }

        /// <summary>
        /// Disposing components disposes timer1 and timer2, which were created with it;
        /// base.Dispose then releases the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It creates every control, places the visible ones inside the 806
        /// by 709 client area and the value holders at x 991 and beyond, and wires all event
        /// handlers. It fixes the form at 822 by 748 so it cannot be resized to show them.
        /// HelpButton appears in the title bar because MaximizeBox and MinimizeBox are both false.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiTotalizer));
            this.label1 = new System.Windows.Forms.Label();
            this.HordTotalizerBucketTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.HordTotalizerBucketUnitIndexTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.HordTotalizerUnitsIndexTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.HordTotalizerPulseWidth = new System.Windows.Forms.TextBox();
            this.HordTotalizerBucketUnitsCB = new System.Windows.Forms.ComboBox();
            this.HordTotalizerUnitsCB = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.HordTotalizerTotal = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.resetTotalizerButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.hordTotalzierStatusCB = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.hordBucketOverflowCountTB = new System.Windows.Forms.TextBox();
            this.hordResetBucketCountBT = new System.Windows.Forms.Button();
            this.HordTotalizerPulseWidthCB = new System.Windows.Forms.ComboBox();
            this.HordTotalizerUnitsTB = new System.Windows.Forms.TextBox();
            this.HordTotalizerBucketUnitsTB = new System.Windows.Forms.TextBox();
            this.ReturnButton = new System.Windows.Forms.Button();
            this.forceTotalizerRelayCB = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.SaveButton = new System.Windows.Forms.Button();
            this.resetLBL = new System.Windows.Forms.Label();
            this.resetCheck = new System.Windows.Forms.CheckBox();
            this.gas1 = new System.Windows.Forms.GroupBox();
            this.HordTotalizerPulseWidthCB2 = new System.Windows.Forms.ComboBox();
            this.HordTotalizerBucketTextBox2 = new System.Windows.Forms.TextBox();
            this.HordTotalizerTotal2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gas2 = new System.Windows.Forms.GroupBox();
            this.resetTotalizerButton2 = new System.Windows.Forms.Button();
            this.hordTotalzierStatusCB2 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.HordTotalizerPulseWidthCB3 = new System.Windows.Forms.ComboBox();
            this.HordTotalizerBucketTextBox3 = new System.Windows.Forms.TextBox();
            this.HordTotalizerTotal3 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.gas3 = new System.Windows.Forms.GroupBox();
            this.resetTotalizerButton3 = new System.Windows.Forms.Button();
            this.hordTotalzierStatusCB3 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.HordTotalizerPulseWidthCB4 = new System.Windows.Forms.ComboBox();
            this.HordTotalizerBucketTextBox4 = new System.Windows.Forms.TextBox();
            this.HordTotalizerTotal4 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.gas4 = new System.Windows.Forms.GroupBox();
            this.resetTotalizerButton4 = new System.Windows.Forms.Button();
            this.hordTotalzierStatusCB4 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.totalizerLockCB = new System.Windows.Forms.CheckBox();
            this.totalizerLockLB = new System.Windows.Forms.Label();
            this.clippingCheck = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.hordBucketOverflowCountTB2 = new System.Windows.Forms.TextBox();
            this.hordBucketOverflowCountTB3 = new System.Windows.Forms.TextBox();
            this.hordBucketOverflowCountTB4 = new System.Windows.Forms.TextBox();
            this.HordTotalizerPulseWidth2 = new System.Windows.Forms.TextBox();
            this.HordTotalizerPulseWidth3 = new System.Windows.Forms.TextBox();
            this.HordTotalizerPulseWidth4 = new System.Windows.Forms.TextBox();
            this.gas1TB = new System.Windows.Forms.TextBox();
            this.gas2TB = new System.Windows.Forms.TextBox();
            this.gas4TB = new System.Windows.Forms.TextBox();
            this.gas3TB = new System.Windows.Forms.TextBox();
            this.newFeature = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.gas1.SuspendLayout();
            this.gas2.SuspendLayout();
            this.gas3.SuspendLayout();
            this.gas4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(36, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Units Per Pulse:";
            // 
            // HordTotalizerBucketTextBox
            // 
            this.HordTotalizerBucketTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HordTotalizerBucketTextBox.Location = new System.Drawing.Point(121, 52);
            this.HordTotalizerBucketTextBox.Name = "HordTotalizerBucketTextBox";
            this.HordTotalizerBucketTextBox.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerBucketTextBox.TabIndex = 12;
            this.HordTotalizerBucketTextBox.Text = "N/A";
            this.HordTotalizerBucketTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HordTotalizerBucketTextBox_KeyUp);
            this.HordTotalizerBucketTextBox.MouseHover += new System.EventHandler(this.HordTotalizerBucketTextBox_MouseHover);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(998, 322);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Bucket Unit";
            // 
            // HordTotalizerBucketUnitIndexTextBox
            // 
            this.HordTotalizerBucketUnitIndexTextBox.Location = new System.Drawing.Point(1178, 317);
            this.HordTotalizerBucketUnitIndexTextBox.Name = "HordTotalizerBucketUnitIndexTextBox";
            this.HordTotalizerBucketUnitIndexTextBox.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerBucketUnitIndexTextBox.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Totalizer Unit:";
            // 
            // HordTotalizerUnitsIndexTextBox
            // 
            this.HordTotalizerUnitsIndexTextBox.Location = new System.Drawing.Point(991, 390);
            this.HordTotalizerUnitsIndexTextBox.Name = "HordTotalizerUnitsIndexTextBox";
            this.HordTotalizerUnitsIndexTextBox.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerUnitsIndexTextBox.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(51, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Pulse Width:";
            // 
            // HordTotalizerPulseWidth
            // 
            this.HordTotalizerPulseWidth.Location = new System.Drawing.Point(991, 418);
            this.HordTotalizerPulseWidth.Name = "HordTotalizerPulseWidth";
            this.HordTotalizerPulseWidth.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerPulseWidth.TabIndex = 18;
            // 
            // HordTotalizerBucketUnitsCB
            // 
            this.HordTotalizerBucketUnitsCB.FormattingEnabled = true;
            this.HordTotalizerBucketUnitsCB.Items.AddRange(new object[] {
            "SFt3", "SFt3", "SFt3", "SFt3", "SFt3",
            "NFt3", "NFt3", "NFt3", "NFt3", "NFt3",
            "SM3", "SM3", "SM3", "SM3", "SM3",
            "NM3", "NM3", "NM3", "NM3", "NM3",
            "SL", "SL", "SL", "SL", "SL",
            "NL", "NL", "NL", "NL", "NL",
            "Lbs", "Lbs", "Lbs", "Lbs", "Lbs",
            "Kg", "Kg", "Kg", "Kg", "Kg",
            "Ft", "Ft", "Ft", "Ft", "Ft",
            "M", "M", "M", "M", "M",
            "MSFt3", "MSFt3", "MSFt3", "MSFt3", "MSFt3",
            "MMSFt3", "MMSFt3", "MMSFt3", "MMSFt3", "MMSFt3",
            "KSFt3", "KSFt3", "KSFt3", "KSFt3", "KSFt3"});
            this.HordTotalizerBucketUnitsCB.Location = new System.Drawing.Point(1284, 317);
            this.HordTotalizerBucketUnitsCB.Name = "HordTotalizerBucketUnitsCB";
            this.HordTotalizerBucketUnitsCB.Size = new System.Drawing.Size(121, 21);
            this.HordTotalizerBucketUnitsCB.TabIndex = 20;
            this.HordTotalizerBucketUnitsCB.SelectedIndexChanged += new System.EventHandler(this.HordTotalizerBucketUnitsCB_SelectedIndexChanged);
            // 
            // HordTotalizerUnitsCB
            // 
            this.HordTotalizerUnitsCB.FormattingEnabled = true;
            this.HordTotalizerUnitsCB.Items.AddRange(new object[] {
            "SCF", "SCF", "SCF", "SCF", "SCF",
            "NCF", "NCF", "NCF", "NCF", "NCF",
            "SM3", "SM3", "SM3", "SM3", "SM3",
            "NM3", "NM3", "NM3", "NM3", "NM3",
            "SL", "SL", "SL", "SL", "SL",
            "NL", "NL", "NL", "NL", "NL",
            "Lbs", "Lbs", "Lbs", "Lbs", "Lbs",
            "Kg", "Kg", "Kg", "Kg", "Kg",
            "SF", "SF", "SF", "SF", "SF",
            "SM", "SM", "SM", "SM", "SM",
            "MSCF", "MSCF", "MSCF", "MSCF", "MSCF",
            "MMSCF", "MMSCF", "MMSCF", "MMSCF", "MMSCF",
            "KSCF", "KSCF", "KSCF", "KSCF", "KSCF"});
            this.HordTotalizerUnitsCB.Location = new System.Drawing.Point(1097, 396);
            this.HordTotalizerUnitsCB.Name = "HordTotalizerUnitsCB";
            this.HordTotalizerUnitsCB.Size = new System.Drawing.Size(121, 21);
            this.HordTotalizerUnitsCB.TabIndex = 21;
            this.HordTotalizerUnitsCB.SelectedIndexChanged += new System.EventHandler(this.HordTotalizerUnitsCB_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(40, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "Totalized Flow:";
            // 
            // HordTotalizerTotal
            // 
            this.HordTotalizerTotal.BackColor = System.Drawing.SystemColors.Window;
            this.HordTotalizerTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HordTotalizerTotal.Location = new System.Drawing.Point(121, 104);
            this.HordTotalizerTotal.Name = "HordTotalizerTotal";
            this.HordTotalizerTotal.ReadOnly = true;
            this.HordTotalizerTotal.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerTotal.TabIndex = 22;
            this.HordTotalizerTotal.Text = "N/A";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // resetTotalizerButton
            // 
            this.resetTotalizerButton.BackColor = System.Drawing.SystemColors.Control;
            this.resetTotalizerButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resetTotalizerButton.Location = new System.Drawing.Point(70, 131);
            this.resetTotalizerButton.Name = "resetTotalizerButton";
            this.resetTotalizerButton.Size = new System.Drawing.Size(105, 32);
            this.resetTotalizerButton.TabIndex = 24;
            this.resetTotalizerButton.Text = "Reset Totalizer";
            this.resetTotalizerButton.UseVisualStyleBackColor = false;
            this.resetTotalizerButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(36, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "Totalizer Status:";
            // 
            // hordTotalzierStatusCB
            // 
            this.hordTotalzierStatusCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hordTotalzierStatusCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hordTotalzierStatusCB.FormattingEnabled = true;
            this.hordTotalzierStatusCB.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.hordTotalzierStatusCB.Location = new System.Drawing.Point(120, 22);
            this.hordTotalzierStatusCB.Name = "hordTotalzierStatusCB";
            this.hordTotalzierStatusCB.Size = new System.Drawing.Size(100, 21);
            this.hordTotalzierStatusCB.TabIndex = 27;
            this.hordTotalzierStatusCB.SelectedIndexChanged += new System.EventHandler(this.hordTotalzierStatusCB_SelectedIndexChanged);
            this.hordTotalzierStatusCB.SelectionChangeCommitted += new System.EventHandler(this.hordTotalzierStatusCB_SelectionChangeCommitted);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(998, 356);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "Bucket Overflow Count:";
            // 
            // hordBucketOverflowCountTB
            // 
            this.hordBucketOverflowCountTB.Location = new System.Drawing.Point(1128, 353);
            this.hordBucketOverflowCountTB.Name = "hordBucketOverflowCountTB";
            this.hordBucketOverflowCountTB.Size = new System.Drawing.Size(100, 20);
            this.hordBucketOverflowCountTB.TabIndex = 28;
            // 
            // hordResetBucketCountBT
            // 
            this.hordResetBucketCountBT.Location = new System.Drawing.Point(1244, 347);
            this.hordResetBucketCountBT.Name = "hordResetBucketCountBT";
            this.hordResetBucketCountBT.Size = new System.Drawing.Size(120, 31);
            this.hordResetBucketCountBT.TabIndex = 30;
            this.hordResetBucketCountBT.Text = "Reset Count";
            this.hordResetBucketCountBT.UseVisualStyleBackColor = true;
            this.hordResetBucketCountBT.Click += new System.EventHandler(this.hordResetBucketCountBT_Click);
            // 
            // HordTotalizerPulseWidthCB
            // 
            this.HordTotalizerPulseWidthCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HordTotalizerPulseWidthCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HordTotalizerPulseWidthCB.FormattingEnabled = true;
            this.HordTotalizerPulseWidthCB.Items.AddRange(new object[] {
            "Off",
            "50ms",
            "100ms",
            "250ms"});
            this.HordTotalizerPulseWidthCB.Location = new System.Drawing.Point(121, 77);
            this.HordTotalizerPulseWidthCB.Name = "HordTotalizerPulseWidthCB";
            this.HordTotalizerPulseWidthCB.Size = new System.Drawing.Size(100, 21);
            this.HordTotalizerPulseWidthCB.TabIndex = 31;
            this.HordTotalizerPulseWidthCB.SelectedIndexChanged += new System.EventHandler(this.HordTotalizerPulseWidthCB_SelectedIndexChanged);
            this.HordTotalizerPulseWidthCB.SelectionChangeCommitted += new System.EventHandler(this.HordTotalizerPulseWidthCB_SelectionChangeCommitted);
            this.HordTotalizerPulseWidthCB.MouseHover += new System.EventHandler(this.HordTotalizerPulseWidthCB_MouseHover);
            // 
            // HordTotalizerUnitsTB
            // 
            this.HordTotalizerUnitsTB.Enabled = false;
            this.HordTotalizerUnitsTB.Location = new System.Drawing.Point(109, 34);
            this.HordTotalizerUnitsTB.Name = "HordTotalizerUnitsTB";
            this.HordTotalizerUnitsTB.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerUnitsTB.TabIndex = 33;
            this.HordTotalizerUnitsTB.Text = "N/A";
            this.HordTotalizerUnitsTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HordTotalizerUnitsTB_KeyUp);
            // 
            // HordTotalizerBucketUnitsTB
            // 
            this.HordTotalizerBucketUnitsTB.Location = new System.Drawing.Point(1067, 319);
            this.HordTotalizerBucketUnitsTB.Name = "HordTotalizerBucketUnitsTB";
            this.HordTotalizerBucketUnitsTB.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerBucketUnitsTB.TabIndex = 32;
            // 
            // ReturnButton
            // 
            this.ReturnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReturnButton.Location = new System.Drawing.Point(451, 667);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size(144, 32);
            this.ReturnButton.TabIndex = 38;
            this.ReturnButton.Text = "Exit";
            this.ReturnButton.UseVisualStyleBackColor = true;
            this.ReturnButton.Click += new System.EventHandler(this.ReturnButton_Click);
            // 
            // forceTotalizerRelayCB
            // 
            this.forceTotalizerRelayCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.forceTotalizerRelayCB.FormattingEnabled = true;
            this.forceTotalizerRelayCB.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.forceTotalizerRelayCB.Location = new System.Drawing.Point(359, 34);
            this.forceTotalizerRelayCB.Name = "forceTotalizerRelayCB";
            this.forceTotalizerRelayCB.Size = new System.Drawing.Size(100, 21);
            this.forceTotalizerRelayCB.TabIndex = 256;
            this.forceTotalizerRelayCB.SelectedIndexChanged += new System.EventHandler(this.forceTotalizerRelayCB_SelectedIndexChanged);
            this.forceTotalizerRelayCB.SelectionChangeCommitted += new System.EventHandler(this.forceTotalizerRelayCB_SelectionChangeCommitted);
            this.forceTotalizerRelayCB.MouseHover += new System.EventHandler(this.forceTotalizerRelayCB_MouseHover);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(219, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(139, 13);
            this.label10.TabIndex = 255;
            this.label10.Text = "Force Totalizer Relay Pulse:";
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // SaveButton
            // 
            this.SaveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveButton.Location = new System.Drawing.Point(197, 667);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(136, 32);
            this.SaveButton.TabIndex = 257;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // resetLBL
            // 
            this.resetLBL.AutoSize = true;
            this.resetLBL.Location = new System.Drawing.Point(6, 74);
            this.resetLBL.Name = "resetLBL";
            this.resetLBL.Size = new System.Drawing.Size(109, 13);
            this.resetLBL.TabIndex = 258;
            this.resetLBL.Text = "Allow Totalizer Reset:";
            this.resetLBL.Visible = false;
            this.resetLBL.Click += new System.EventHandler(this.resetLBL_Click);
            // 
            // resetCheck
            // 
            this.resetCheck.AutoSize = true;
            this.resetCheck.Enabled = false;
            this.resetCheck.Location = new System.Drawing.Point(121, 74);
            this.resetCheck.Name = "resetCheck";
            this.resetCheck.Size = new System.Drawing.Size(15, 14);
            this.resetCheck.TabIndex = 259;
            this.resetCheck.UseVisualStyleBackColor = true;
            this.resetCheck.Visible = false;
            this.resetCheck.CheckStateChanged += new System.EventHandler(this.resetCheck_CheckStateChanged);
            this.resetCheck.Click += new System.EventHandler(this.resetCheck_Click);
            // 
            // gas1
            // 
            this.gas1.Controls.Add(this.hordTotalzierStatusCB);
            this.gas1.Controls.Add(this.label6);
            this.gas1.Controls.Add(this.HordTotalizerBucketTextBox);
            this.gas1.Controls.Add(this.label1);
            this.gas1.Controls.Add(this.HordTotalizerTotal);
            this.gas1.Controls.Add(this.label5);
            this.gas1.Controls.Add(this.resetTotalizerButton);
            this.gas1.Controls.Add(this.HordTotalizerPulseWidthCB);
            this.gas1.Controls.Add(this.label4);
            this.gas1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gas1.Location = new System.Drawing.Point(143, 295);
            this.gas1.Name = "gas1";
            this.gas1.Size = new System.Drawing.Size(236, 173);
            this.gas1.TabIndex = 260;
            this.gas1.TabStop = false;
            // 
            // HordTotalizerPulseWidthCB2
            // 
            this.HordTotalizerPulseWidthCB2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HordTotalizerPulseWidthCB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HordTotalizerPulseWidthCB2.FormattingEnabled = true;
            this.HordTotalizerPulseWidthCB2.Items.AddRange(new object[] {
            "Off",
            "50ms",
            "100ms",
            "250ms"});
            this.HordTotalizerPulseWidthCB2.Location = new System.Drawing.Point(121, 77);
            this.HordTotalizerPulseWidthCB2.Name = "HordTotalizerPulseWidthCB2";
            this.HordTotalizerPulseWidthCB2.Size = new System.Drawing.Size(100, 21);
            this.HordTotalizerPulseWidthCB2.TabIndex = 31;
            this.HordTotalizerPulseWidthCB2.SelectionChangeCommitted += new System.EventHandler(this.HordTotalizerPulseWidthCB2_SelectionChangeCommitted);
            this.HordTotalizerPulseWidthCB2.MouseHover += new System.EventHandler(this.HordTotalizerPulseWidthCB2_MouseHover);
            // 
            // HordTotalizerBucketTextBox2
            // 
            this.HordTotalizerBucketTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HordTotalizerBucketTextBox2.Location = new System.Drawing.Point(121, 52);
            this.HordTotalizerBucketTextBox2.Name = "HordTotalizerBucketTextBox2";
            this.HordTotalizerBucketTextBox2.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerBucketTextBox2.TabIndex = 12;
            this.HordTotalizerBucketTextBox2.Text = "N/A";
            this.HordTotalizerBucketTextBox2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HordTotalizerBucketTextBox2_KeyUp);
            this.HordTotalizerBucketTextBox2.MouseHover += new System.EventHandler(this.HordTotalizerBucketTextBox2_MouseHover);
            // 
            // HordTotalizerTotal2
            // 
            this.HordTotalizerTotal2.BackColor = System.Drawing.SystemColors.Window;
            this.HordTotalizerTotal2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HordTotalizerTotal2.Location = new System.Drawing.Point(121, 104);
            this.HordTotalizerTotal2.Name = "HordTotalizerTotal2";
            this.HordTotalizerTotal2.ReadOnly = true;
            this.HordTotalizerTotal2.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerTotal2.TabIndex = 22;
            this.HordTotalizerTotal2.Text = "N/A";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(40, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Totalized Flow:";
            // 
            // gas2
            // 
            this.gas2.Controls.Add(this.resetTotalizerButton2);
            this.gas2.Controls.Add(this.hordTotalzierStatusCB2);
            this.gas2.Controls.Add(this.label18);
            this.gas2.Controls.Add(this.HordTotalizerBucketTextBox2);
            this.gas2.Controls.Add(this.label9);
            this.gas2.Controls.Add(this.HordTotalizerTotal2);
            this.gas2.Controls.Add(this.label8);
            this.gas2.Controls.Add(this.HordTotalizerPulseWidthCB2);
            this.gas2.Controls.Add(this.label11);
            this.gas2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gas2.Location = new System.Drawing.Point(397, 295);
            this.gas2.Name = "gas2";
            this.gas2.Size = new System.Drawing.Size(236, 173);
            this.gas2.TabIndex = 261;
            this.gas2.TabStop = false;
            // 
            // resetTotalizerButton2
            // 
            this.resetTotalizerButton2.BackColor = System.Drawing.SystemColors.Control;
            this.resetTotalizerButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resetTotalizerButton2.Location = new System.Drawing.Point(71, 131);
            this.resetTotalizerButton2.Name = "resetTotalizerButton2";
            this.resetTotalizerButton2.Size = new System.Drawing.Size(105, 32);
            this.resetTotalizerButton2.TabIndex = 32;
            this.resetTotalizerButton2.Text = "Reset Totalizer";
            this.resetTotalizerButton2.UseVisualStyleBackColor = false;
            this.resetTotalizerButton2.Click += new System.EventHandler(this.resetTotalizerButton2_Click);
            // 
            // hordTotalzierStatusCB2
            // 
            this.hordTotalzierStatusCB2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hordTotalzierStatusCB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hordTotalzierStatusCB2.FormattingEnabled = true;
            this.hordTotalzierStatusCB2.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.hordTotalzierStatusCB2.Location = new System.Drawing.Point(120, 22);
            this.hordTotalzierStatusCB2.Name = "hordTotalzierStatusCB2";
            this.hordTotalzierStatusCB2.Size = new System.Drawing.Size(100, 21);
            this.hordTotalzierStatusCB2.TabIndex = 33;
            this.hordTotalzierStatusCB2.SelectionChangeCommitted += new System.EventHandler(this.hordTotalzierStatusCB2_SelectionChangeCommitted);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(36, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 13);
            this.label18.TabIndex = 32;
            this.label18.Text = "Totalizer Status:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(36, 55);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Units Per Pulse:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(51, 80);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "Pulse Width:";
            // 
            // HordTotalizerPulseWidthCB3
            // 
            this.HordTotalizerPulseWidthCB3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HordTotalizerPulseWidthCB3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HordTotalizerPulseWidthCB3.FormattingEnabled = true;
            this.HordTotalizerPulseWidthCB3.Items.AddRange(new object[] {
            "Off",
            "50ms",
            "100ms",
            "250ms"});
            this.HordTotalizerPulseWidthCB3.Location = new System.Drawing.Point(121, 79);
            this.HordTotalizerPulseWidthCB3.Name = "HordTotalizerPulseWidthCB3";
            this.HordTotalizerPulseWidthCB3.Size = new System.Drawing.Size(100, 21);
            this.HordTotalizerPulseWidthCB3.TabIndex = 31;
            this.HordTotalizerPulseWidthCB3.SelectionChangeCommitted += new System.EventHandler(this.HordTotalizerPulseWidthCB3_SelectionChangeCommitted);
            this.HordTotalizerPulseWidthCB3.MouseHover += new System.EventHandler(this.HordTotalizerPulseWidthCB3_MouseHover);
            // 
            // HordTotalizerBucketTextBox3
            // 
            this.HordTotalizerBucketTextBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HordTotalizerBucketTextBox3.Location = new System.Drawing.Point(121, 54);
            this.HordTotalizerBucketTextBox3.Name = "HordTotalizerBucketTextBox3";
            this.HordTotalizerBucketTextBox3.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerBucketTextBox3.TabIndex = 12;
            this.HordTotalizerBucketTextBox3.Text = "N/A";
            this.HordTotalizerBucketTextBox3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HordTotalizerBucketTextBox3_KeyUp);
            this.HordTotalizerBucketTextBox3.MouseHover += new System.EventHandler(this.HordTotalizerBucketTextBox3_MouseHover);
            // 
            // HordTotalizerTotal3
            // 
            this.HordTotalizerTotal3.BackColor = System.Drawing.SystemColors.Window;
            this.HordTotalizerTotal3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HordTotalizerTotal3.Location = new System.Drawing.Point(121, 106);
            this.HordTotalizerTotal3.Name = "HordTotalizerTotal3";
            this.HordTotalizerTotal3.ReadOnly = true;
            this.HordTotalizerTotal3.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerTotal3.TabIndex = 22;
            this.HordTotalizerTotal3.Text = "N/A";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(40, 109);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(78, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "Totalized Flow:";
            // 
            // gas3
            // 
            this.gas3.Controls.Add(this.resetTotalizerButton3);
            this.gas3.Controls.Add(this.hordTotalzierStatusCB3);
            this.gas3.Controls.Add(this.label19);
            this.gas3.Controls.Add(this.HordTotalizerBucketTextBox3);
            this.gas3.Controls.Add(this.label13);
            this.gas3.Controls.Add(this.HordTotalizerTotal3);
            this.gas3.Controls.Add(this.label12);
            this.gas3.Controls.Add(this.HordTotalizerPulseWidthCB3);
            this.gas3.Controls.Add(this.label14);
            this.gas3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gas3.Location = new System.Drawing.Point(143, 474);
            this.gas3.Name = "gas3";
            this.gas3.Size = new System.Drawing.Size(236, 173);
            this.gas3.TabIndex = 262;
            this.gas3.TabStop = false;
            // 
            // resetTotalizerButton3
            // 
            this.resetTotalizerButton3.BackColor = System.Drawing.SystemColors.Control;
            this.resetTotalizerButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resetTotalizerButton3.Location = new System.Drawing.Point(70, 133);
            this.resetTotalizerButton3.Name = "resetTotalizerButton3";
            this.resetTotalizerButton3.Size = new System.Drawing.Size(105, 32);
            this.resetTotalizerButton3.TabIndex = 34;
            this.resetTotalizerButton3.Text = "Reset Totalizer";
            this.resetTotalizerButton3.UseVisualStyleBackColor = false;
            this.resetTotalizerButton3.Click += new System.EventHandler(this.resetTotalizerButton3_Click);
            // 
            // hordTotalzierStatusCB3
            // 
            this.hordTotalzierStatusCB3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hordTotalzierStatusCB3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hordTotalzierStatusCB3.FormattingEnabled = true;
            this.hordTotalzierStatusCB3.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.hordTotalzierStatusCB3.Location = new System.Drawing.Point(120, 26);
            this.hordTotalzierStatusCB3.Name = "hordTotalzierStatusCB3";
            this.hordTotalzierStatusCB3.Size = new System.Drawing.Size(100, 21);
            this.hordTotalzierStatusCB3.TabIndex = 35;
            this.hordTotalzierStatusCB3.SelectionChangeCommitted += new System.EventHandler(this.hordTotalzierStatusCB3_SelectionChangeCommitted);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(36, 29);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(83, 13);
            this.label19.TabIndex = 34;
            this.label19.Text = "Totalizer Status:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(36, 57);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(82, 13);
            this.label13.TabIndex = 13;
            this.label13.Text = "Units Per Pulse:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(51, 84);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 13);
            this.label14.TabIndex = 19;
            this.label14.Text = "Pulse Width:";
            // 
            // HordTotalizerPulseWidthCB4
            // 
            this.HordTotalizerPulseWidthCB4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HordTotalizerPulseWidthCB4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HordTotalizerPulseWidthCB4.FormattingEnabled = true;
            this.HordTotalizerPulseWidthCB4.Items.AddRange(new object[] {
            "Off",
            "50ms",
            "100ms",
            "250ms"});
            this.HordTotalizerPulseWidthCB4.Location = new System.Drawing.Point(121, 79);
            this.HordTotalizerPulseWidthCB4.Name = "HordTotalizerPulseWidthCB4";
            this.HordTotalizerPulseWidthCB4.Size = new System.Drawing.Size(100, 21);
            this.HordTotalizerPulseWidthCB4.TabIndex = 31;
            this.HordTotalizerPulseWidthCB4.SelectionChangeCommitted += new System.EventHandler(this.HordTotalizerPulseWidthCB4_SelectionChangeCommitted);
            this.HordTotalizerPulseWidthCB4.MouseHover += new System.EventHandler(this.HordTotalizerPulseWidthCB4_MouseHover);
            // 
            // HordTotalizerBucketTextBox4
            // 
            this.HordTotalizerBucketTextBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HordTotalizerBucketTextBox4.Location = new System.Drawing.Point(121, 54);
            this.HordTotalizerBucketTextBox4.Name = "HordTotalizerBucketTextBox4";
            this.HordTotalizerBucketTextBox4.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerBucketTextBox4.TabIndex = 12;
            this.HordTotalizerBucketTextBox4.Text = "N/A";
            this.HordTotalizerBucketTextBox4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HordTotalizerBucketTextBox4_KeyUp);
            this.HordTotalizerBucketTextBox4.MouseHover += new System.EventHandler(this.HordTotalizerBucketTextBox4_MouseHover);
            // 
            // HordTotalizerTotal4
            // 
            this.HordTotalizerTotal4.BackColor = System.Drawing.SystemColors.Window;
            this.HordTotalizerTotal4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HordTotalizerTotal4.Location = new System.Drawing.Point(121, 106);
            this.HordTotalizerTotal4.Name = "HordTotalizerTotal4";
            this.HordTotalizerTotal4.ReadOnly = true;
            this.HordTotalizerTotal4.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerTotal4.TabIndex = 22;
            this.HordTotalizerTotal4.Text = "N/A";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(40, 109);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(78, 13);
            this.label15.TabIndex = 23;
            this.label15.Text = "Totalized Flow:";
            // 
            // gas4
            // 
            this.gas4.Controls.Add(this.resetTotalizerButton4);
            this.gas4.Controls.Add(this.hordTotalzierStatusCB4);
            this.gas4.Controls.Add(this.label20);
            this.gas4.Controls.Add(this.HordTotalizerBucketTextBox4);
            this.gas4.Controls.Add(this.label16);
            this.gas4.Controls.Add(this.HordTotalizerTotal4);
            this.gas4.Controls.Add(this.label15);
            this.gas4.Controls.Add(this.HordTotalizerPulseWidthCB4);
            this.gas4.Controls.Add(this.label17);
            this.gas4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gas4.Location = new System.Drawing.Point(397, 474);
            this.gas4.Name = "gas4";
            this.gas4.Size = new System.Drawing.Size(236, 173);
            this.gas4.TabIndex = 263;
            this.gas4.TabStop = false;
            // 
            // resetTotalizerButton4
            // 
            this.resetTotalizerButton4.BackColor = System.Drawing.SystemColors.Control;
            this.resetTotalizerButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resetTotalizerButton4.Location = new System.Drawing.Point(71, 133);
            this.resetTotalizerButton4.Name = "resetTotalizerButton4";
            this.resetTotalizerButton4.Size = new System.Drawing.Size(105, 32);
            this.resetTotalizerButton4.TabIndex = 275;
            this.resetTotalizerButton4.Text = "Reset Totalizer";
            this.resetTotalizerButton4.UseVisualStyleBackColor = false;
            this.resetTotalizerButton4.Click += new System.EventHandler(this.resetTotalizerButton4_Click);
            // 
            // hordTotalzierStatusCB4
            // 
            this.hordTotalzierStatusCB4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hordTotalzierStatusCB4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hordTotalzierStatusCB4.FormattingEnabled = true;
            this.hordTotalzierStatusCB4.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.hordTotalzierStatusCB4.Location = new System.Drawing.Point(120, 26);
            this.hordTotalzierStatusCB4.Name = "hordTotalzierStatusCB4";
            this.hordTotalzierStatusCB4.Size = new System.Drawing.Size(100, 21);
            this.hordTotalzierStatusCB4.TabIndex = 37;
            this.hordTotalzierStatusCB4.SelectionChangeCommitted += new System.EventHandler(this.hordTotalzierStatusCB4_SelectionChangeCommitted);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(36, 29);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(83, 13);
            this.label20.TabIndex = 36;
            this.label20.Text = "Totalizer Status:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(36, 57);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(82, 13);
            this.label16.TabIndex = 13;
            this.label16.Text = "Units Per Pulse:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(51, 82);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 13);
            this.label17.TabIndex = 19;
            this.label17.Text = "Pulse Width:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.totalizerLockCB);
            this.groupBox1.Controls.Add(this.totalizerLockLB);
            this.groupBox1.Controls.Add(this.clippingCheck);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.HordTotalizerUnitsTB);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.resetCheck);
            this.groupBox1.Controls.Add(this.forceTotalizerRelayCB);
            this.groupBox1.Controls.Add(this.resetLBL);
            this.groupBox1.Location = new System.Drawing.Point(143, 196);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 91);
            this.groupBox1.TabIndex = 264;
            this.groupBox1.TabStop = false;
            // 
            // totalizerLockCB
            // 
            this.totalizerLockCB.AutoSize = true;
            this.totalizerLockCB.Enabled = false;
            this.totalizerLockCB.Location = new System.Drawing.Point(259, 74);
            this.totalizerLockCB.Name = "totalizerLockCB";
            this.totalizerLockCB.Size = new System.Drawing.Size(15, 14);
            this.totalizerLockCB.TabIndex = 263;
            this.totalizerLockCB.UseVisualStyleBackColor = true;
            this.totalizerLockCB.Visible = false;
            this.totalizerLockCB.CheckedChanged += new System.EventHandler(this.totalizerLockCB_CheckedChanged);
            this.totalizerLockCB.Click += new System.EventHandler(this.totalizerLockCB_Click);
            // 
            // totalizerLockLB
            // 
            this.totalizerLockLB.AutoSize = true;
            this.totalizerLockLB.Location = new System.Drawing.Point(157, 74);
            this.totalizerLockLB.Name = "totalizerLockLB";
            this.totalizerLockLB.Size = new System.Drawing.Size(99, 13);
            this.totalizerLockLB.TabIndex = 262;
            this.totalizerLockLB.Text = "Totalizer Unlocked:";
            this.totalizerLockLB.Visible = false;
            // 
            // clippingCheck
            // 
            this.clippingCheck.AutoSize = true;
            this.clippingCheck.Enabled = false;
            this.clippingCheck.Location = new System.Drawing.Point(459, 75);
            this.clippingCheck.Name = "clippingCheck";
            this.clippingCheck.Size = new System.Drawing.Size(15, 14);
            this.clippingCheck.TabIndex = 261;
            this.clippingCheck.UseVisualStyleBackColor = true;
            this.clippingCheck.Visible = false;
            this.clippingCheck.CheckedChanged += new System.EventHandler(this.clippingCheck_CheckedChanged);
            this.clippingCheck.Click += new System.EventHandler(this.clippingCheck_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(334, 74);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(119, 13);
            this.label21.TabIndex = 260;
            this.label21.Text = "Allow Fullscale Clipping:";
            this.label21.Visible = false;
            // 
            // hordBucketOverflowCountTB2
            // 
            this.hordBucketOverflowCountTB2.Location = new System.Drawing.Point(1097, 206);
            this.hordBucketOverflowCountTB2.Name = "hordBucketOverflowCountTB2";
            this.hordBucketOverflowCountTB2.Size = new System.Drawing.Size(100, 20);
            this.hordBucketOverflowCountTB2.TabIndex = 265;
            // 
            // hordBucketOverflowCountTB3
            // 
            this.hordBucketOverflowCountTB3.Location = new System.Drawing.Point(1097, 245);
            this.hordBucketOverflowCountTB3.Name = "hordBucketOverflowCountTB3";
            this.hordBucketOverflowCountTB3.Size = new System.Drawing.Size(100, 20);
            this.hordBucketOverflowCountTB3.TabIndex = 266;
            // 
            // hordBucketOverflowCountTB4
            // 
            this.hordBucketOverflowCountTB4.Location = new System.Drawing.Point(1097, 282);
            this.hordBucketOverflowCountTB4.Name = "hordBucketOverflowCountTB4";
            this.hordBucketOverflowCountTB4.Size = new System.Drawing.Size(100, 20);
            this.hordBucketOverflowCountTB4.TabIndex = 267;
            // 
            // HordTotalizerPulseWidth2
            // 
            this.HordTotalizerPulseWidth2.Location = new System.Drawing.Point(1255, 206);
            this.HordTotalizerPulseWidth2.Name = "HordTotalizerPulseWidth2";
            this.HordTotalizerPulseWidth2.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerPulseWidth2.TabIndex = 268;
            // 
            // HordTotalizerPulseWidth3
            // 
            this.HordTotalizerPulseWidth3.Location = new System.Drawing.Point(1255, 245);
            this.HordTotalizerPulseWidth3.Name = "HordTotalizerPulseWidth3";
            this.HordTotalizerPulseWidth3.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerPulseWidth3.TabIndex = 269;
            // 
            // HordTotalizerPulseWidth4
            // 
            this.HordTotalizerPulseWidth4.Location = new System.Drawing.Point(1255, 282);
            this.HordTotalizerPulseWidth4.Name = "HordTotalizerPulseWidth4";
            this.HordTotalizerPulseWidth4.Size = new System.Drawing.Size(100, 20);
            this.HordTotalizerPulseWidth4.TabIndex = 270;
            // 
            // gas1TB
            // 
            this.gas1TB.Location = new System.Drawing.Point(1097, 89);
            this.gas1TB.Name = "gas1TB";
            this.gas1TB.Size = new System.Drawing.Size(100, 20);
            this.gas1TB.TabIndex = 271;
            this.gas1TB.TextChanged += new System.EventHandler(this.gas1TB_TextChanged);
            // 
            // gas2TB
            // 
            this.gas2TB.Location = new System.Drawing.Point(1097, 115);
            this.gas2TB.Name = "gas2TB";
            this.gas2TB.Size = new System.Drawing.Size(100, 20);
            this.gas2TB.TabIndex = 272;
            this.gas2TB.TextChanged += new System.EventHandler(this.gas2TB_TextChanged);
            // 
            // gas4TB
            // 
            this.gas4TB.Location = new System.Drawing.Point(1097, 167);
            this.gas4TB.Name = "gas4TB";
            this.gas4TB.Size = new System.Drawing.Size(100, 20);
            this.gas4TB.TabIndex = 273;
            this.gas4TB.TextChanged += new System.EventHandler(this.gas4TB_TextChanged);
            // 
            // gas3TB
            // 
            this.gas3TB.Location = new System.Drawing.Point(1097, 141);
            this.gas3TB.Name = "gas3TB";
            this.gas3TB.Size = new System.Drawing.Size(100, 20);
            this.gas3TB.TabIndex = 274;
            this.gas3TB.TextChanged += new System.EventHandler(this.gas3TB_TextChanged);
            // 
            // newFeature
            // 
            this.newFeature.AutoSize = true;
            this.newFeature.Enabled = false;
            this.newFeature.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newFeature.LinkColor = System.Drawing.Color.Red;
            this.newFeature.Location = new System.Drawing.Point(300, 180);
            this.newFeature.Name = "newFeature";
            this.newFeature.Size = new System.Drawing.Size(169, 16);
            this.newFeature.TabIndex = 276;
            this.newFeature.TabStop = true;
            this.newFeature.Text = "New Feature Available!";
            this.newFeature.Visible = false;
            this.newFeature.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::FentaVia.Properties.Resources.flow_totalizer21;
            this.pictureBox1.Location = new System.Drawing.Point(1, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(808, 172);
            this.pictureBox1.TabIndex = 275;
            this.pictureBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LawnGreen;
            this.button1.Location = new System.Drawing.Point(714, 177);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 22);
            this.button1.TabIndex = 277;
            this.button1.Text = "Tutorial";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // MultiTotalizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 709);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.newFeature);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.gas3TB);
            this.Controls.Add(this.gas4TB);
            this.Controls.Add(this.gas2TB);
            this.Controls.Add(this.gas1TB);
            this.Controls.Add(this.HordTotalizerPulseWidth4);
            this.Controls.Add(this.HordTotalizerPulseWidth3);
            this.Controls.Add(this.HordTotalizerPulseWidth2);
            this.Controls.Add(this.hordBucketOverflowCountTB4);
            this.Controls.Add(this.hordBucketOverflowCountTB3);
            this.Controls.Add(this.hordBucketOverflowCountTB2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gas4);
            this.Controls.Add(this.gas3);
            this.Controls.Add(this.gas2);
            this.Controls.Add(this.gas1);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.ReturnButton);
            this.Controls.Add(this.HordTotalizerBucketUnitsTB);
            this.Controls.Add(this.hordResetBucketCountBT);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.hordBucketOverflowCountTB);
            this.Controls.Add(this.HordTotalizerUnitsCB);
            this.Controls.Add(this.HordTotalizerBucketUnitsCB);
            this.Controls.Add(this.HordTotalizerPulseWidth);
            this.Controls.Add(this.HordTotalizerUnitsIndexTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.HordTotalizerBucketUnitIndexTextBox);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(822, 748);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(822, 748);
            this.Name = "MultiTotalizer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Flow Totalizer";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HordTotalizer_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HordTotalizer_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HordTotalizer_FormClosed);
            this.Load += new System.EventHandler(this.HordTotalizer_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HordTotalizer_HelpRequested);
            this.gas1.ResumeLayout(false);
            this.gas1.PerformLayout();
            this.gas2.ResumeLayout(false);
            this.gas2.PerformLayout();
            this.gas3.ResumeLayout(false);
            this.gas3.PerformLayout();
            this.gas4.ResumeLayout(false);
            this.gas4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
   
}
