/*
 * Shows a live strip chart of one meter reading in a Windows Forms window. A one-second timer asks
 * the meter for the packet type that matches the menu mode. The reply comes back through one of
 * four events on the shared packet parser, and the matching handler splits the semicolon-separated
 * text and picks the field of the checked radio button. AddPlotValue shows that reading in the mid
 * box, queues it, trims the queue to the panel width and redraws the trace with blue and red
 * reference lines. The plotType string is the state that both the timer and the handlers read, so
 * a menu switch changes both what is requested and what is accepted.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using I640RS232;
using System.Threading;
using System.Globalization;
using FentaVia.EventSupport;
using Newtonsoft.Json;

namespace FentaVia.MeterPlotter
{
    /// <summary>
    /// Owns the sample queue and the Graphics taken from the plot panel. It stays subscribed to the
    /// parser until FormClosed runs.
    /// </summary>
    public class MeterPlotter : Form
    {
        /// <summary>
        /// Set from the constructor argument. The constructor and timer1_Tick send their packet
        /// requests through it.
        /// </summary>
        private Meter mt;
        /// <summary>
        /// Holds "user", "temperature", "adc" or "dac". The menu handlers set it, and the timer and
        /// every packet handler compare against it. Any other value makes the timer send nothing
        /// and every handler ignore its packet.
        /// </summary>
        private string plotType;
        /// <summary>
        /// Drawing surface of plotPanel. MeterPlotter_Resize replaces it, because one taken before
        /// a resize keeps the old bounds.
        /// </summary>
        internal Graphics graphics;
        /// <summary>
        /// Horizontal pixels between consecutive samples. AddPlotValue also divides the panel width
        /// by it to decide how many samples to keep.
        /// </summary>
        private const float PIXEL_SPACING = 4F;

        private Pen blackPen;
        private Pen bluePen;
        private Pen redPen;
        /// <summary>
        /// Samples are stored oldest first as boxed floats. PlotValues unboxes each entry with a
        /// float cast, so anything else enqueued here would throw during drawing.
        /// </summary>
        private Queue plotQ;
        private double plotHeight;
        private double plotWidth;
        /// <summary>
        /// These four values are captured once in the constructor. The resize handler offsets the
        /// panel and buttons by the window's change from baseWindowSize.
        /// </summary>
        private Size baseWindowSize;
        private Size basePanelSize;
        private Point boxBasePoint;
        private Point buttonBasePoint;

        /// <summary>
        /// Only the Y members are used. They hold the last parsed levels from the blue and red
        /// boxes.
        /// </summary>
        PointF bluePoint;
        PointF redPoint;

        /// <summary>
        /// Current-culture separator whose first character SendInput lets through. AddPlotValue
        /// parses readings with the invariant culture, where the separator is a period.
        /// </summary>
        public string decimalSeparator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;

        /// <summary>
        /// Puts the form into user mode with the same labels and visibility as
        /// userToolStripMenuItem_Click. It then prepares drawing, records base sizes and subscribes
        /// to the parser.
        /// </summary>
        public MeterPlotter(Meter meterObject)
        {
            mt = meterObject;

            // Must run first, since every control touched below is created there.
            InitializeComponent();
            
            timer1.Enabled = true;
            this.plotType = "user";
            radioButton1.Text = "Flow";
            radioButton2.Text = "Velocity";
            radioButton3.Text = "Temperature";
            radioButton4.Text = "Pressure";
            radioButton5.Text = "Watts";
            radioButton1.Visible = true;
            radioButton2.Visible = true;
            radioButton3.Visible = true;
            radioButton4.Visible = true;
            radioButton5.Visible = true;
            radioButton6.Visible = false;
            radioButton7.Visible = false;
            radioButton8.Visible = false;

            // Taken after InitializeComponent so the panel exists. Drawing goes straight to this
            // object rather than through Paint.
            this.graphics = this.plotPanel.CreateGraphics();
            this.blackPen = new Pen(Color.Black, 1);
            this.bluePen = new Pen(Color.Blue, 1);
            this.redPen = new Pen(Color.Red, 1);
            this.plotQ = new Queue();

            this.plotHeight = plotPanel.Size.Height;
            this.plotWidth = plotPanel.Size.Width;

            // Recorded while the controls still have their designer sizes, such as 409 by 243 for
            // the panel, so later resizes measure against these.
            this.baseWindowSize = new Size(this.Width,this.Height);
            this.basePanelSize = new Size(plotPanel.Width,plotPanel.Height);
            this.boxBasePoint = new Point(this.upperBox.Location.X, this.upperBox.Location.Y);
            this.buttonBasePoint = new Point(this.buttonPanel.Location.X, this.buttonPanel.Location.Y);

            this.bluePoint = new PointF(0,0);
            this.redPoint = new PointF(0,0);
            // One packet request per second, so at most one new sample per second in the chart.
            this.timer1.Interval = 1000;
            this.timer1.Enabled = true;

            // Subscribing to a process-wide parser ties this form's lifetime to it.
            // MeterPlotter_FormClosed removes the same handlers, and a new delegate over the same
            // target and method unsubscribes correctly.
            PacketEventParser.getInstance().PacketAdcEvent += new MeterDelegate(meter_PacketAdcEvent);
            PacketEventParser.getInstance().PacketTempEvent += new MeterDelegate(meter_PacketTemperaturesEvent);
            PacketEventParser.getInstance().PacketPlt1Event += new MeterDelegate(meter_PacketPlot1Event);
            PacketEventParser.getInstance().PacketDacEvent += new MeterDelegate(meter_PacketDacEvent);
            this.Resize += new EventHandler(this.MeterPlotter_Resize);
            // Requests the first packet at once instead of waiting for the first timer tick.
            mt.ReadMeter("Pack", ";Plt1");
        }

        /// <summary>
        /// Does not call InitializeComponent, so no controls, pens or queue are created.
        /// </summary>
        public MeterPlotter()
        {
        }

        private void meter_PacketDacEvent(object sender, RS232.MeterEventArgs e)
        {
            // Every packet type is delivered to every handler, so each handler drops packets that
            // do not match the current plot mode. This keeps switching modes from mixing readings
            // of different kinds into one trace.
            if (this.plotType != "dac") return;
            string[] parsedStr = e.Data.Split(new Char[] { ';' });
            try
            {
                // Fields 0 and 1 of the packet are skipped, so button n reads field n + 2. A
                // packet too short for the chosen button throws here and that sample is silently
                // dropped.
                this.AddPlotValue(parsedStr[this.GetPlotButton() + 2]);
            }
            catch { }
        }
        /// <summary>
        /// Handles Plot1 packets in user mode. With Velocity checked, button index 1 reads field 3
        /// of the packet.
        /// </summary>
        private void meter_PacketPlot1Event(object sender, RS232.MeterEventArgs e)
        {
            if (this.plotType != "user") return;
            string[] parsedStr = e.Data.Split(new Char[] { ';' });
            try
            {
                this.AddPlotValue(parsedStr[this.GetPlotButton() + 2]);
            }
            catch { }

        }

        /// <summary>
        /// Handles Temp packets. Button n reads field n + 2, except the sixth button described
        /// below.
        /// </summary>
        private void meter_PacketTemperaturesEvent(object sender, RS232.MeterEventArgs e)
        {
            if (this.plotType != "temperature") return;
            string[] parsedStr = e.Data.Split(new Char[] { ';' });
            try
            {
                // Fields 2 and 4 are the fields the first and third buttons read. For
                // "a;b;10.5;x;8.0" this plots 10.5 - 8.0 = 2.5, parsed here with the current
                // culture.
                if (this.GetPlotButton() == 5)
                {
                    // With the sixth button selected the difference of fields 2 and 4 is plotted,
                    // and the other choices read a field directly. The field order comes from the
                    // packet layout the meter sends.
                    this.AddPlotValue((Convert.ToDouble(parsedStr[2]) - Convert.ToDouble(parsedStr[4])).ToString());
                }
                else
                {
                    this.AddPlotValue(parsedStr[this.GetPlotButton() + 2]);
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles ADC packets. With all eight buttons shown, the eighth reads field 9, so the
        /// packet needs at least ten fields.
        /// </summary>
        void meter_PacketAdcEvent(object sender, RS232.MeterEventArgs e)
        {
            if (plotType != "adc") return;
            string[] parsedStr = e.Data.Split(new Char[] { ';' });
            try
            {
                AddPlotValue(parsedStr[GetPlotButton()+2]);
            }
            catch { }
        }

        /// <summary>
        /// The buttons share buttonPanel, so at most one is checked and the first match is the
        /// choice.
        /// </summary>
        int GetPlotButton() 
        {
            // The index of the checked button selects the packet field. It defaults to 0 when none
            // is checked.
            if (this.radioButton1.Checked) return 0;
            else if (this.radioButton2.Checked) return 1;
            else if (this.radioButton3.Checked) return 2;
            else if (this.radioButton4.Checked) return 3;
            else if (this.radioButton5.Checked) return 4;
            else if (this.radioButton6.Checked) return 5;
            else if (this.radioButton7.Checked) return 6;
            else if (this.radioButton8.Checked) return 7;
            else return 0;
        }

        /// <summary>
        /// Widening the window by 100 pixels widens the panel from 409 to 509 and moves the button
        /// panel 100 pixels right. AddPlotValue then keeps 127 samples instead of 102.
        /// </summary>
        void MeterPlotter_Resize(object sender, EventArgs e)
        {
            // The panel grows and shrinks by the same amount as the window has changed from its
            // size at construction.
            this.plotPanel.Size = new Size(this.basePanelSize.Width  + this.Width - this.baseWindowSize.Width,
                                           this.basePanelSize.Height + this.Height - this.baseWindowSize.Height);

            // These follow the new size. PlotPoint and AddPlotValue read plotPanel.Size directly.
            this.plotHeight = plotPanel.Size.Height;
            this.plotWidth = plotPanel.Size.Width;
            // The Graphics object is taken from the panel, so it has to be recreated after the
            // panel is resized or drawing would stay clipped to the old size.
            this.graphics = plotPanel.CreateGraphics();

            // Only X changes, so the buttons follow the right edge at a fixed height.
            this.buttonPanel.Location = new Point(this.buttonBasePoint.X + this.Width - this.baseWindowSize.Width,this.buttonPanel.Location.Y);
            // The blue, mid and red boxes are placed at one quarter, one half and three quarters
            // of the panel height, with the bottom box at the bottom edge. The minus 10 roughly
            // centres each 20 pixel tall box on its level.
            this.blueBox.Location = new Point(this.boxBasePoint.X, this.plotPanel.Location.Y + this.plotPanel.Size.Height / 4 - 10);
            this.redBox.Location = new Point(this.boxBasePoint.X, this.plotPanel.Location.Y + this.plotPanel.Size.Height * 3 / 4 - 10);
            this.midBox.Location = new Point(this.boxBasePoint.X, this.plotPanel.Location.Y + this.plotPanel.Size.Height * 2 / 4 - 10);
            // upperBox is never moved and stays level with the panel top. Integer division makes
            // the offsets whole pixels, e.g. 243 / 4 = 60.
            this.bottomBox.Location = new Point(this.boxBasePoint.X, this.plotPanel.Location.Y + this.plotPanel.Size.Height - 10);
        }



        /// <summary>
        /// Allows digits, control keys, a period and both signs. The period is fixed here, unlike
        /// SendInput, which uses the culture separator.
        /// </summary>
        public bool IsFloatDigit(char cf)
        {
            bool ret1 = char.IsDigit(cf) || char.IsControl(cf) || cf == '.' || cf == '+' || cf == '-';
            return ret1;

        }

        /// <summary>
        /// Maps a sample index and a value to panel pixels. The upper and bottom boxes are re-read
        /// on every call, so edits take effect on the next redraw.
        /// </summary>
        private Point PlotPoint(double xValue, double yValue)
        {
            PointF pt;
            // get range
            double range;
            double tt, bb;

            try{

            // Uses the current culture, and a failure in either box falls to the catch.
            tt = Convert.ToDouble(this.upperBox.Text);
            bb = Convert.ToDouble(this.bottomBox.Text);
            range = tt - bb;
            }
            catch
            {
                // After a parse failure the scale runs from 0 to 0.0001. Nearly every nonzero
                // reading is then pinned just off the top or bottom edge.
                range = .0001;
                bb = 0;
            }
            // Range is never allowed to be zero or smaller in size than 0.0001, so the division
            // below cannot blow up when both limit boxes hold the same value. The sign is kept, so
            // a top limit below the bottom limit draws the trace upside down.
            if (range == 0)
                range = .0001;
            if ((range > -.0001) && (range < 0))
                range = -.0001;
            if ((range > 0) && (range < 0.0001))
                range = 0.0001;
            // Maps bottomBox to the panel's bottom edge and upperBox to its top. With the defaults
            // 0.00 and 10.00 on a 243 pixel panel, a value of 2.5 lands at 243 * (1 - 0.25) =
            // 182.25.
            double tmpY = plotPanel.Size.Height * (1.0 - (yValue - bb) / range);
            // Values outside the limits are pinned one pixel beyond the panel edge, so the line
            // runs off the visible area instead of being drawn at a far-off coordinate.
            if (tmpY < 0)
                tmpY = -1;
            if (tmpY > plotPanel.Size.Height)
                tmpY = this.plotPanel.Size.Height + 1;
            // x is the index times 4, so index 101 lands at x = 404 on the default 409-pixel
            // panel.
            pt = new PointF((float)(xValue * PIXEL_SPACING), (float)tmpY);

            // Rounds to whole pixels because DrawLine is called with integer Points.
            Point ptInt = Point.Round(pt);

            return ptInt;
        }


        /// <summary>
        /// Called by AddPlotValue after each accepted sample. It clears the panel, joins the queued
        /// samples with black segments and then draws both reference lines.
        /// </summary>
        private void PlotValues()
        {
            // make sure there are at least 2 values to graph
            if (this.plotQ.Count < 2)
                return;

            Pen blackPen = new Pen(Color.Black, 1);
            Pen bluePen = new Pen(Color.Blue, 1);
            Pen redPen = new Pen(Color.Red, 1);

            Point firstPoint = new Point(0, 0);
            Point secondPoint = new Point(0, 0);
            // Counts sample indices and ends at the last index, which sets the right end of the
            // reference lines.
            float N = 0;

            // The whole trace is redrawn from the queue on every sample. The panel is not
            // repainted from its Paint event, so a covered window stays blank until the next
            // sample arrives.
            graphics.Clear(Color.Ivory);
            IEnumerator plotEnum;
            plotEnum = plotQ.GetEnumerator();
            // Plot fist value, leftmost pixel
            plotEnum.MoveNext();
            // Both MoveNext calls succeed because the count check above guarantees two entries.
            // The cast unboxes the stored float.
            firstPoint = this.PlotPoint(N, (float)plotEnum.Current);
            plotEnum.MoveNext();
            N++;
            secondPoint = this.PlotPoint(N, (float)plotEnum.Current);
            graphics.DrawLine(blackPen, firstPoint, secondPoint);
            // Plot remaining data values
            while (plotEnum.MoveNext())
            {
                // use points plotted above
                firstPoint = secondPoint;

                // get next point
                N++;
                secondPoint = this.PlotPoint(N, (float)plotEnum.Current);
                graphics.DrawLine(blackPen, firstPoint, secondPoint);
            }

            // plot the blue line
            try
            {
                // A reference box that cannot be parsed puts its line at zero.
                this.bluePoint.Y = Convert.ToSingle(this.blueBox.Text);
            }
            catch
            {
                this.bluePoint.Y = 0;
            }

            // The reference lines span only the width of the current trace, from x = 0 to the last
            // sample index N.
            firstPoint = this.PlotPoint(0, bluePoint.Y);
            secondPoint = this.PlotPoint(N, bluePoint.Y);
            graphics.DrawLine(bluePen, firstPoint, secondPoint);

            // plot the red line
            try
            {
                // Same current-culture parse and zero fallback as the blue box.
                this.redPoint.Y = Convert.ToSingle(this.redBox.Text);
            }
            catch
            {
                this.redPoint.Y = 0;
            }
            firstPoint = this.PlotPoint(0, redPoint.Y);
            secondPoint = this.PlotPoint(N, redPoint.Y);
            graphics.DrawLine(redPen, firstPoint, secondPoint);
        }

        /// <summary>
        /// Common entry point for every packet handler. It is reached from the parser's event and
        /// runs on whatever thread raised it.
        /// </summary>
        public void AddPlotValue(string sPlot)
        {
            // The mid box shows the latest raw reading even when it cannot be parsed as a number
            // below. "-nan" is passed through as text by SetTextBox.
            SetTextBox(this.midBox, sPlot, "f4");
                
            // A period is the decimal separator here whatever the user's culture, so "2.5" is
            // queued as 2.5.
            try
            {
                // Unparseable readings are not queued and do not trigger a redraw.
                plotQ.Enqueue(Convert.ToSingle(sPlot, CultureInfo.InvariantCulture));
                
            }
            catch
            {
                return;
            }

            // Keep only as many samples as fit across the panel at PIXEL_SPACING pixels each. With
            // the designer width of 409 that is 409 / 4 = 102 points, so the oldest sample drops
            // off the left edge as each new one arrives.
            int N = (int)((this.plotPanel.Size.Width) / PIXEL_SPACING);

            while (plotQ.Count > N)     // Make sure we only retain enough points to fill plotPanel's width
                this.plotQ.Dequeue();

            // Every accepted sample triggers a full redraw of up to N points.
            this.PlotValues();
        }


        // this is the event to check a single character at a time

        bool SendInput(KeyPressEventArgs e)
        {
            // number keys, control (backspace), decimal point
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar) || (e.KeyChar == decimalSeparator[0]))
            {
                // Enter is consumed and reported with true. Other permitted keys pass through with
                // false, and any other key is blocked.
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // Handled keeps the Enter character out of the text box while the caller
                    // learns that Enter was pressed.
                    e.Handled = true;
                    return (true);
                }
            }
            else
                e.Handled = true;
            // Digits, control keys and the separator other than Enter return false with Handled
            // unset, so the box accepts them.
            return false;
        }


        /// <summary>
        /// Same signature as SetTextBox, so the method can re-invoke itself on the UI thread.
        /// </summary>
        private delegate void BoxDelegate(TextBox tb,string mStr,string fStr);
        /// <summary>
        /// Packet events may be raised off the UI thread, so the update is marshalled with Invoke.
        /// Errors from Invoke, such as those raised while the form is closing, are swallowed.
        /// </summary>
        private void SetTextBox(TextBox tb, string mStr, string fStr)
        {
            if (tb.InvokeRequired)
            {
                BoxDelegate dlg = new BoxDelegate(this.SetTextBox);
                try
                {
                    // Invoke waits until the UI thread has run the update, so the packet thread
                    // blocks for that time.
                    tb.Invoke(dlg, new object[] { tb, mStr, fStr });
                }
                catch { }

            }
            else
            {
                tb.ForeColor = Color.Black;
                if(mStr == "-nan")
                    tb.Text = mStr;
                else
                    tb.Text = Convert.ToString(Convert.ToDouble(mStr).ToString(fStr));
            }
        }

        private delegate void ClearBoxDelegate(TextBox tb);
        /// <summary>
        /// Same marshalling pattern as SetTextBox, but it empties the box and resets its colour.
        /// </summary>
        private void ClearTextBox(TextBox tb)
        {
            if (tb.InvokeRequired)
            {
                ClearBoxDelegate dlg = new ClearBoxDelegate(this.ClearTextBox);
                try
                {
                    tb.Invoke(dlg, new object[] { tb });
                }
                catch { }

            }
            else
            {
                tb.ForeColor = Color.Black;
                tb.Text = "";
            }
        }

        private delegate void LabelDelegate(Label lab, string mStr);

        /// <summary>
        /// Same marshalling pattern for labels, and the text is set as given without formatting.
        /// </summary>
        private void SetTextLabel(Label lab, string mStr)
        {
            if (lab.InvokeRequired)
            {
                LabelDelegate dlg = new LabelDelegate(this.SetTextLabel);
                try
                {
                    lab.Invoke(dlg, new object[] { lab, mStr });
                }
                catch { }

            }
            else
            {
                lab.Text = mStr;
            }
        }

        /// <summary>
        /// Only plotType, labels and visibility change. The checked button and the queued samples
        /// are left as they are.
        /// </summary>
        private void userToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.plotType = "user";
            radioButton1.Text = "Flow";
            radioButton2.Text = "Velocity";
            radioButton3.Text = "Temperature";
            radioButton4.Text = "Pressure";
            radioButton5.Text = "Watts";
            radioButton1.Visible = true;
            radioButton2.Visible = true;
            radioButton3.Visible = true;
            radioButton4.Visible = true;
            radioButton5.Visible = true;
            radioButton6.Visible = false;
            radioButton7.Visible = false;
            radioButton8.Visible = false;
        }

        /// <summary>
        /// Shows six buttons. The sixth selects the difference computed in
        /// meter_PacketTemperaturesEvent.
        /// </summary>
        private void temperatureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.plotType = "temperature";
            radioButton1.Text = "T1";
            radioButton2.Text = "T2";
            radioButton3.Text = "T3";
            radioButton4.Text = "T4";
            radioButton5.Text = "T Gas";
            radioButton6.Text = "ΔT";
            radioButton1.Visible = true;
            radioButton2.Visible = true;
            radioButton3.Visible = true;
            radioButton4.Visible = true;
            radioButton5.Visible = true;
            radioButton6.Visible = true;
            radioButton7.Visible = false;
            radioButton8.Visible = false;
        }

        /// <summary>
        /// Shows all eight buttons, which read fields 2 to 9 of the ADC packet.
        /// </summary>
        private void aDCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.plotType = "adc";
            radioButton1.Text = "T Current";
            radioButton2.Text = "T4 volts";
            radioButton3.Text = "T3 volts";
            radioButton4.Text = "T2 volts";
            radioButton5.Text = "V volts";
            radioButton6.Text = "v current";
            radioButton7.Text = "P volts";
            radioButton8.Text = "unused";
            radioButton1.Visible = true;
            radioButton2.Visible = true;
            radioButton3.Visible = true;
            radioButton4.Visible = true;
            radioButton5.Visible = true;
            radioButton6.Visible = true;
            radioButton7.Visible = true;
            radioButton8.Visible = true;
        }

        /// <summary>
        /// Shows four buttons, which read fields 2 to 5 of the DAC packet.
        /// </summary>
        private void dACToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.plotType = "dac";
            radioButton1.Text = "flow DAC";
            radioButton2.Text = "velocity DAC";
            radioButton3.Text = "temperature DAC";
            radioButton4.Text = "pressure DAC";
            radioButton1.Visible = true;
            radioButton2.Visible = true;
            radioButton3.Visible = true;
            radioButton4.Visible = true;
            radioButton5.Visible = false;
            radioButton6.Visible = false;
            radioButton7.Visible = false;
            radioButton8.Visible = false;
        }

        /// <summary>
        /// Removes the four handlers added in the constructor so the parser stops calling into the
        /// closed form.
        /// </summary>
        private void MeterPlotter_FormClosed(object sender, FormClosedEventArgs e)
        {
            PacketEventParser.getInstance().PacketAdcEvent -= new MeterDelegate(meter_PacketAdcEvent);
            PacketEventParser.getInstance().PacketTempEvent -= new MeterDelegate(meter_PacketTemperaturesEvent);
            PacketEventParser.getInstance().PacketPlt1Event -= new MeterDelegate(meter_PacketPlot1Event);
            PacketEventParser.getInstance().PacketDacEvent -= new MeterDelegate(meter_PacketDacEvent);

            // The main menu form is looked up by name and re-enabled here. This assumes a form
            // named "MainMenu" is open.
            Application.OpenForms["MainMenu"].Enabled = true;
        }

        /// <summary>
        /// Closes the form, which raises FormClosed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
            System.Windows.Forms.MainMenu main = new System.Windows.Forms.MainMenu();
        }

        private void MeterPlotter_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the Return button. Closing raises FormClosed, which unsubscribes and re-enables
        /// the main menu.
        /// </summary>
        private void ReturnButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each tick asks the meter for the packet type that matches the plot mode, and the reply
        /// arrives later through the matching packet event.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each case sends the same "Pack" command with a suffix naming the packet type. The
            // matching handler then accepts the reply.
            switch (plotType)
            {
                case "user":
                    mt.ReadMeter("Pack", ";Plt1");
                    break;
                case "temperature":
                    mt.ReadMeter("Pack", ";Temp");
                    break;
                case "adc":
                    mt.ReadMeter("Pack", ";Adc");
                    break;
                case "dac":
                    mt.ReadMeter("Pack", ";Dac");
                    break;
                default:
                    break;
            }
        }

		#region Windows Forms Controls

		/// <summary>
		/// Drawing surface for the trace. Its width divided by PIXEL_SPACING sets how many samples
		/// are kept.
		/// </summary>
		private System.Windows.Forms.Panel plotPanel;

        /// <summary>
        /// Value mapped to the panel top and read on every PlotPoint call. The default is 10.00.
        /// </summary>
        private TextBox upperBox;
        /// <summary>
        /// Value mapped to the panel bottom, with a default of 0.00. It moves with the panel's
        /// bottom edge on resize.
        /// </summary>
        private TextBox bottomBox;
        /// <summary>
        /// Shows the latest reading as written by AddPlotValue, formatted with four decimals.
        /// </summary>
        private TextBox midBox;
        /// <summary>
        /// Level of the blue reference line, parsed on each redraw.
        /// </summary>
        private TextBox blueBox;
        /// <summary>
        /// Level of the red reference line, parsed on each redraw.
        /// </summary>
        private TextBox redBox;
        /// <summary>
        /// Holds the eight radio buttons and the Return button, and follows the window's right
        /// edge.
        /// </summary>
        private Panel buttonPanel;
        private IContainer components = null;
        private ToolTip PlotToolTip;
        /// <summary>
        /// Its Tick requests packets, and the constructor sets a 1000 ms interval.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem userToolStripMenuItem;
        private ToolStripMenuItem temperatureToolStripMenuItem;
        private ToolStripMenuItem aDCToolStripMenuItem;
        private ToolStripMenuItem dACToolStripMenuItem;
        private RadioButton radioButton1;
        private RadioButton radioButton7;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton8;
        private Button ReturnButton;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            // Any exception raised while disposing the components or the base form is caught and
            // ignored here.
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
		}


		/// <summary>
		/// Creates and lays out every control and wires the timer, menu items, Return button and
		/// form events. The constructor reads the sizes and positions set here.
		/// </summary>
		private void InitializeComponent()
		{
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeterPlotter));
                this.plotPanel = new System.Windows.Forms.Panel();
                this.upperBox = new System.Windows.Forms.TextBox();
                this.bottomBox = new System.Windows.Forms.TextBox();
                this.midBox = new System.Windows.Forms.TextBox();
                this.blueBox = new System.Windows.Forms.TextBox();
                this.redBox = new System.Windows.Forms.TextBox();
                this.buttonPanel = new System.Windows.Forms.Panel();
                this.radioButton8 = new System.Windows.Forms.RadioButton();
                this.radioButton7 = new System.Windows.Forms.RadioButton();
                this.radioButton6 = new System.Windows.Forms.RadioButton();
                this.radioButton5 = new System.Windows.Forms.RadioButton();
                this.radioButton4 = new System.Windows.Forms.RadioButton();
                this.radioButton3 = new System.Windows.Forms.RadioButton();
                this.radioButton2 = new System.Windows.Forms.RadioButton();
                this.radioButton1 = new System.Windows.Forms.RadioButton();
                this.PlotToolTip = new System.Windows.Forms.ToolTip(this.components);
                this.timer1 = new System.Windows.Forms.Timer(this.components);
                this.menuStrip1 = new System.Windows.Forms.MenuStrip();
                this.userToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.temperatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.aDCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.dACToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.ReturnButton = new System.Windows.Forms.Button();
                this.buttonPanel.SuspendLayout();
                this.menuStrip1.SuspendLayout();
                this.SuspendLayout();
                // 
                // plotPanel
                // 
                this.plotPanel.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
                this.plotPanel.Location = new System.Drawing.Point(66, 31);
                this.plotPanel.Name = "plotPanel";
                this.plotPanel.Size = new System.Drawing.Size(409, 243);
                this.plotPanel.TabIndex = 0;
                // 
                // upperBox
                // 
                this.upperBox.Location = new System.Drawing.Point(3, 31);
                this.upperBox.Name = "upperBox";
                this.upperBox.Size = new System.Drawing.Size(57, 20);
                this.upperBox.TabIndex = 1;
                this.upperBox.Text = "10.00";
                this.upperBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.PlotToolTip.SetToolTip(this.upperBox, "Plot value for top of plotting window.");
                // 
                // bottomBox
                // 
                this.bottomBox.Location = new System.Drawing.Point(6, 189);
                this.bottomBox.Name = "bottomBox";
                this.bottomBox.Size = new System.Drawing.Size(54, 20);
                this.bottomBox.TabIndex = 2;
                this.bottomBox.Text = "0.00";
                this.bottomBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.PlotToolTip.SetToolTip(this.bottomBox, "Bottom value for the plotting window");
                // 
                // midBox
                // 
                this.midBox.Location = new System.Drawing.Point(5, 112);
                this.midBox.Name = "midBox";
                this.midBox.Size = new System.Drawing.Size(55, 20);
                this.midBox.TabIndex = 3;
                this.midBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.PlotToolTip.SetToolTip(this.midBox, "Mid value of the plotting window.");
                // 
                // blueBox
                // 
                this.blueBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
                this.blueBox.Location = new System.Drawing.Point(5, 59);
                this.blueBox.Name = "blueBox";
                this.blueBox.Size = new System.Drawing.Size(55, 20);
                this.blueBox.TabIndex = 10;
                this.blueBox.Text = "0.00";
                this.blueBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.PlotToolTip.SetToolTip(this.blueBox, "Will draw a blue reference line at this value.");
                // 
                // redBox
                // 
                this.redBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
                this.redBox.Location = new System.Drawing.Point(6, 163);
                this.redBox.Name = "redBox";
                this.redBox.Size = new System.Drawing.Size(54, 20);
                this.redBox.TabIndex = 11;
                this.redBox.Text = "0.00";
                this.redBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.PlotToolTip.SetToolTip(this.redBox, "Will draw a red reference line at this value.");
                // 
                // buttonPanel
                // 
                this.buttonPanel.Controls.Add(this.ReturnButton);
                this.buttonPanel.Controls.Add(this.radioButton8);
                this.buttonPanel.Controls.Add(this.radioButton7);
                this.buttonPanel.Controls.Add(this.radioButton6);
                this.buttonPanel.Controls.Add(this.radioButton5);
                this.buttonPanel.Controls.Add(this.radioButton4);
                this.buttonPanel.Controls.Add(this.radioButton3);
                this.buttonPanel.Controls.Add(this.radioButton2);
                this.buttonPanel.Controls.Add(this.radioButton1);
                this.buttonPanel.Location = new System.Drawing.Point(481, 31);
                this.buttonPanel.Name = "buttonPanel";
                this.buttonPanel.Size = new System.Drawing.Size(125, 243);
                this.buttonPanel.TabIndex = 12;
                // 
                // radioButton8
                // 
                this.radioButton8.AutoSize = true;
                this.radioButton8.Location = new System.Drawing.Point(3, 157);
                this.radioButton8.Name = "radioButton8";
                this.radioButton8.Size = new System.Drawing.Size(85, 17);
                this.radioButton8.TabIndex = 7;
                this.radioButton8.TabStop = true;
                this.radioButton8.Text = "radioButton8";
                this.radioButton8.UseVisualStyleBackColor = true;
                // 
                // radioButton7
                // 
                this.radioButton7.AutoSize = true;
                this.radioButton7.Location = new System.Drawing.Point(3, 135);
                this.radioButton7.Name = "radioButton7";
                this.radioButton7.Size = new System.Drawing.Size(85, 17);
                this.radioButton7.TabIndex = 6;
                this.radioButton7.TabStop = true;
                this.radioButton7.Text = "radioButton7";
                this.radioButton7.UseVisualStyleBackColor = true;
                // 
                // radioButton6
                // 
                this.radioButton6.AutoSize = true;
                this.radioButton6.Location = new System.Drawing.Point(3, 113);
                this.radioButton6.Name = "radioButton6";
                this.radioButton6.Size = new System.Drawing.Size(85, 17);
                this.radioButton6.TabIndex = 5;
                this.radioButton6.TabStop = true;
                this.radioButton6.Text = "radioButton6";
                this.radioButton6.UseVisualStyleBackColor = true;
                // 
                // radioButton5
                // 
                this.radioButton5.AutoSize = true;
                this.radioButton5.Location = new System.Drawing.Point(3, 91);
                this.radioButton5.Name = "radioButton5";
                this.radioButton5.Size = new System.Drawing.Size(85, 17);
                this.radioButton5.TabIndex = 4;
                this.radioButton5.TabStop = true;
                this.radioButton5.Text = "radioButton5";
                this.radioButton5.UseVisualStyleBackColor = true;
                // 
                // radioButton4
                // 
                this.radioButton4.AutoSize = true;
                this.radioButton4.Location = new System.Drawing.Point(3, 69);
                this.radioButton4.Name = "radioButton4";
                this.radioButton4.Size = new System.Drawing.Size(85, 17);
                this.radioButton4.TabIndex = 3;
                this.radioButton4.TabStop = true;
                this.radioButton4.Text = "radioButton4";
                this.radioButton4.UseVisualStyleBackColor = true;
                // 
                // radioButton3
                // 
                this.radioButton3.AutoSize = true;
                this.radioButton3.Location = new System.Drawing.Point(3, 47);
                this.radioButton3.Name = "radioButton3";
                this.radioButton3.Size = new System.Drawing.Size(85, 17);
                this.radioButton3.TabIndex = 2;
                this.radioButton3.TabStop = true;
                this.radioButton3.Text = "radioButton3";
                this.radioButton3.UseVisualStyleBackColor = true;
                // 
                // radioButton2
                // 
                this.radioButton2.AutoSize = true;
                this.radioButton2.Location = new System.Drawing.Point(3, 25);
                this.radioButton2.Name = "radioButton2";
                this.radioButton2.Size = new System.Drawing.Size(85, 17);
                this.radioButton2.TabIndex = 1;
                this.radioButton2.TabStop = true;
                this.radioButton2.Text = "radioButton2";
                this.radioButton2.UseVisualStyleBackColor = true;
                // 
                // radioButton1
                // 
                this.radioButton1.AutoSize = true;
                this.radioButton1.Location = new System.Drawing.Point(3, 3);
                this.radioButton1.Name = "radioButton1";
                this.radioButton1.Size = new System.Drawing.Size(85, 17);
                this.radioButton1.TabIndex = 0;
                this.radioButton1.TabStop = true;
                this.radioButton1.Text = "radioButton1";
                this.radioButton1.UseVisualStyleBackColor = true;
                // 
                // PlotToolTip
                // 
                this.PlotToolTip.ToolTipTitle = "Plot Help";
                // 
                // timer1
                // 
                this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
                // 
                // menuStrip1
                // 
                this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userToolStripMenuItem,
            this.temperatureToolStripMenuItem,
            this.aDCToolStripMenuItem,
            this.dACToolStripMenuItem});
                this.menuStrip1.Location = new System.Drawing.Point(0, 0);
                this.menuStrip1.Name = "menuStrip1";
                this.menuStrip1.Size = new System.Drawing.Size(591, 24);
                this.menuStrip1.TabIndex = 13;
                this.menuStrip1.Text = "menuStrip1";
                // 
                // userToolStripMenuItem
                // 
                this.userToolStripMenuItem.Name = "userToolStripMenuItem";
                this.userToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
                this.userToolStripMenuItem.Text = "User";
                this.userToolStripMenuItem.Click += new System.EventHandler(this.userToolStripMenuItem_Click);
                // 
                // temperatureToolStripMenuItem
                // 
                this.temperatureToolStripMenuItem.Name = "temperatureToolStripMenuItem";
                this.temperatureToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
                this.temperatureToolStripMenuItem.Text = "Temperature";
                this.temperatureToolStripMenuItem.Click += new System.EventHandler(this.temperatureToolStripMenuItem_Click);
                // 
                // aDCToolStripMenuItem
                // 
                this.aDCToolStripMenuItem.Name = "aDCToolStripMenuItem";
                this.aDCToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
                this.aDCToolStripMenuItem.Text = "ADC";
                this.aDCToolStripMenuItem.Click += new System.EventHandler(this.aDCToolStripMenuItem_Click);
                // 
                // dACToolStripMenuItem
                // 
                this.dACToolStripMenuItem.Name = "dACToolStripMenuItem";
                this.dACToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
                this.dACToolStripMenuItem.Text = "DAC";
                this.dACToolStripMenuItem.Click += new System.EventHandler(this.dACToolStripMenuItem_Click);
                // 
                // ReturnButton
                // 
                this.ReturnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.ReturnButton.Location = new System.Drawing.Point(0, 214);
                this.ReturnButton.Name = "ReturnButton";
                this.ReturnButton.Size = new System.Drawing.Size(110, 29);
                this.ReturnButton.TabIndex = 38;
                this.ReturnButton.Text = "Return";
                this.ReturnButton.UseVisualStyleBackColor = true;
                this.ReturnButton.Click += new System.EventHandler(this.ReturnButton_Click);
                // 
                // MeterPlotter
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(591, 282);
                this.Controls.Add(this.buttonPanel);
                this.Controls.Add(this.redBox);
                this.Controls.Add(this.blueBox);
                this.Controls.Add(this.midBox);
                this.Controls.Add(this.bottomBox);
                this.Controls.Add(this.upperBox);
                this.Controls.Add(this.plotPanel);
                this.Controls.Add(this.menuStrip1);
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
				this.MainMenuStrip = menuStrip1;
                this.MaximizeBox = false;
                this.MinimumSize = new System.Drawing.Size(414, 182);
                this.Name = "MeterPlotter";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "Meter Plotter";
                this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MeterPlotter_FormClosed);
                this.Load += new System.EventHandler(this.MeterPlotter_Load);
                this.buttonPanel.ResumeLayout(false);
                this.buttonPanel.PerformLayout();
                this.menuStrip1.ResumeLayout(false);
                this.menuStrip1.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
		#endregion
	}
}
