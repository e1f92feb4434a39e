using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using FentaVia.EventSupport;
using FentaVia.Validator;
using I640RS232;
using Xunit;
using MainMenu = FentaVia.Validator.MainMenu;
using Timer = System.Windows.Forms.Timer;

namespace FentaVia.Tests
{
    /// <summary>
    /// The forms the main window opens for pipe, units and gas, totalizers, conditions, cut-off,
    /// meter information, span, the live plot, data capture, the gas database and the help
    /// pictures, each on the UI thread with the main window's meter, against the stand-in; then the
    /// faults mended in them.
    /// </summary>
    public class ExistingFormsTests
    {
        /// <summary>Opens the form once the reads other forms queued are answered.</summary>
        private static Form Show(Func<Form> make)
        {
            Answered();
            return App.OnUi(() => { Form f = make(); f.Show(); return f; });
        }

        private static T C<T>(Form form, string name) where T : Control
        {
            return App.OnUi(() => (T)form.Controls.Find(name, true)[0]);
        }

        private static object F(Form form, string field)
        {
            return form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Runs a private handler as its control's event does (on the UI thread when called there).</summary>
        private static void Call(Form form, string handler, EventArgs e = null)
        {
            App.OnUi(() => form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e }));
        }

        private static bool Shows(Control c, string text)
        {
            return App.WaitFor(() => App.OnUi(() => c.Text) == text, 30000);
        }

        /// <summary>
        /// Sets a box's text (a combo takes value as its index), runs the handler the user's key-up
        /// or commit runs (if any), and presses the button.
        /// </summary>
        private static void Edit(Form form, string control, string value, string handler, string button)
        {
            App.OnUi(() =>
            {
                Control c = C<Control>(form, control);
                if (c is ComboBox) ((ComboBox)c).SelectedIndex = int.Parse(value);
                else c.Text = value;
                if (handler != null) Call(form, handler);
                C<Button>(form, button).PerformClick();
            });
        }

        /// <summary>
        /// Opens the form, waits until control (one of the form's last reads) shows the stand-in's
        /// value as shown and the few reads after it are answered, edits control (or edited) to
        /// value and saves, and waits until the stand-in holds value under key and then holds.
        /// Puts back after.
        /// </summary>
        private static void ShowsAndSaves(Func<Form> make, string control, string shown, string handler, string button, string key, string value, string edited = null, Func<bool> then = null)
        {
            string seeded = App.StandIn.Get(key);
            Form form = Show(make);
            Timer boxes = AnswerMessageBoxes();
            try
            {
                Assert.True(Shows(C<Control>(form, control), shown));
                System.Threading.Thread.Sleep(1000);
                Edit(form, edited ?? control, value, handler, button);
                Assert.True(App.WaitFor(() => App.StandIn.Get(key) == value, 45000), key + " = " + App.StandIn.Get(key));
                if (then != null)
                    Assert.True(App.WaitFor(then, 30000));
            }
            finally
            {
                App.OnUi(() => { boxes.Stop(); form.Close(); });
                App.StandIn.Set(key, seeded);
            }
        }

        /// <summary>
        /// Waits until the meter's send queue is down to the main window's own polling (a few
        /// reads) and the last reply is in.
        /// </summary>
        private static void Answered()
        {
            App.WaitFor(() => App.Meter.QueueSize <= 4, 60000);
            System.Threading.Thread.Sleep(600);
        }

        /// <summary>Closes every message box as it appears (a UI timer); stop the timer after.</summary>
        private static Timer AnswerMessageBoxes()
        {
            return App.OnUi(() =>
            {
                Timer t = new Timer { Interval = 300 };
                t.Tick += (s, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().ToList()) if (m.GetType().Name.Contains("MessageBox")) m.Close(); };
                t.Start();
                return t;
            });
        }

        [Fact]
        public void HordPipeShowsTheScheduleAndSavesTheDiameter()
        {
            ShowsAndSaves(() => new HordPipe(App.Meter), "HordPipeDiameterTextBox", "4.0260", "HordPipeDiameterTextBox_KeyUp", "SaveDiameter", "Pipe;Diam", "6.0650");
        }

        [Fact]
        public void HordUserSavesTheFlowUnit()
        {
            ShowsAndSaves(() => new HordUser(App.Meter), "HordGasNameCB", "Air", "HordUserGasUnitCB_SelectionChangeCommitted", "SaveUnits", "User;Guni", "1", "HordUserGasUnitCB");
        }

        [Fact]
        public void HordUserChangesTheActiveGasAndTheMainWindowNamesIt()
        {
            int gas = MainMenu.gasIndex;
            try
            {
                ShowsAndSaves(() => new HordUser(App.Meter), "HordGasNameCB", "Air", "HordGasNameCB_SelectionChangeCommitted", "SaveUnits", "User;Gasi", "2", null,
                    () => App.OnUi(() => App.Main.Controls.Find("GasNameTextBox", true)[0].Text) == App.StandIn.Get("Gas_;[2];Name"));
            }
            finally
            {
                MainMenu.gasIndex = gas;
                App.Meter.ReadMeter("Util", ";Gasn");
            }
        }

        [Fact]
        public void MultiTotalizerSavesTheUnitsPerPulse()
        {
            ShowsAndSaves(() => new MultiTotalizer(App.Meter), "HordTotalizerBucketTextBox4", App.StandIn.Get("Totz;Buck4"), "HordTotalizerBucketTextBox_KeyUp", "SaveButton", "Totz;Buck1", "5", "HordTotalizerBucketTextBox");
        }

        [Fact]
        public void HordConditionsSavesTheStandardTemperature()
        {
            ShowsAndSaves(() => new HordConditions(App.Meter), "HordConditionsNormalPressure", App.StandIn.Get("Cndt;Nrml;Pres"), "HordConditionsStandardTemp_KeyUp", "SaveButton", "Cndt;Stdr;Temp", "68.000", "HordConditionsStandardTemp");
        }

        [Fact]
        public void MeterLowFlowCuttOffSavesTheCutOff()
        {
            ShowsAndSaves(() => new MeterLowFlowCuttOff(App.Meter), "ZeroCutoffTB", "0.500", "ZeroCutoffTB_KeyUp", "LowFlowCutOffSaveBTN", "Gas_;[0];Zcut", "1.250");
        }

        [Fact]
        public void HordInfoSavesTheTag()
        {
            ShowsAndSaves(() => new HordInfo(App.Meter), "hordTagTB", App.StandIn.Get("Info;Tag"), "hordTagTB_KeyUp", "SaveButton", "Info;Tag", "TANK7");
        }

        [Fact]
        public void SplineSpanTunesTheSpanToTheDesiredFlow()
        {
            string seeded = App.StandIn.Get("Spln;[0];Span");
            Form form = Show(() => new SplineSpan(App.Meter));
            try
            {
                TextBox flow = C<TextBox>(form, "basicFlowTextBox");
                Assert.True(Shows(C<TextBox>(form, "splineSpanTB"), "1.000"));
                Assert.True(App.WaitFor(() => App.OnUi(() => flow.Text) != ""));
                // A reference reading 10% above the meter's scales the span by 1.1.
                Edit(form, "FlowDesireSpanTXT", (double.Parse(App.OnUi(() => flow.Text)) * 1.1).ToString(), "FlowDesireSpanTXT_KeyUp", "SplineSpanBTN");
                Assert.True(App.WaitFor(() => App.StandIn.Get("Spln;[0];Span") == "1.100"), App.StandIn.Get("Spln;[0];Span"));
            }
            finally
            {
                App.OnUi(() => form.Close());
                App.StandIn.Set("Spln;[0];Span", seeded);
            }
        }

        [Fact]
        public void MeterPlotterPlotsTheStandInsFlow()
        {
            Form form = Show(() => new FentaVia.MeterPlotter.MeterPlotter(App.Meter));
            try
            {
                Assert.True(App.WaitFor(() => App.OnUi(() => ((Queue)F(form, "plotQ")).Count) >= 2));
                // The live flow varies by up to 1% about the stand-in's base.
                TextBox mid = C<TextBox>(form, "midBox");
                Assert.InRange(double.Parse(App.OnUi(() => mid.Text)), double.Parse(App.StandIn.Get("Runt;Flow")) * 0.99, double.Parse(App.StandIn.Get("Runt;Flow")) * 1.01);
                // Temperature, the third button, is the stand-in's temperature in the User and DAC plots.
                double temp = double.Parse(App.StandIn.Get("Runt;Temp"));
                Func<bool> plotsTemp = () => { double v; return double.TryParse(App.OnUi(() => mid.Text), out v) && Math.Abs(v - temp) <= temp * 0.01; };
                App.OnUi(() => C<RadioButton>(form, "radioButton3").Checked = true);
                Assert.True(App.WaitFor(plotsTemp), "User: " + App.OnUi(() => mid.Text));
                App.OnUi(() => mid.Text = "");
                Call(form, "dACToolStripMenuItem_Click");
                Assert.True(App.WaitFor(plotsTemp), "DAC: " + App.OnUi(() => mid.Text));
            }
            finally
            {
                App.OnUi(() => form.Close());
            }
        }

        [Fact]
        public void BasicFlowAppendsACsvRowOfTheStandInsReadings()
        {
            // Under Mono: C:/FentaVia/640i/Data/ in the working folder.
            string file = Path.Combine("C:", "FentaVia", "640i", "Data", "CalData-" + App.StandIn.Get("Info;Srnm") + ".csv");
            Form form = Show(() => new BasicFlow(App.Meter));
            Timer boxes = AnswerMessageBoxes();
            try
            {
                Assert.True(App.WaitFor(() => App.OnUi(() => C<ComboBox>(form, "HordGasNameCB").Text != "" && C<TextBox>(form, "SerialNumberTextBox").Text != "" && F(form, "sPack") != null), 30000));
                // A target that is not a number is refused before a row is begun.
                Edit(form, "targFlow", "ten", null, "SaveDataBTN");
                Assert.Empty(App.OnUi(() => C<ListView>(form, "listView1").Items.Cast<ListViewItem>().ToList()));
                Edit(form, "targFlow", "10", null, "SaveDataBTN");
                string[] row = File.ReadAllLines(file).Last().Split(',');
                Assert.Equal(14, row.Length);
                Assert.Equal("10.0000000000", row[1]);
                Assert.InRange(double.Parse(row[7]), double.Parse(App.StandIn.Get("Math;T1")) * 0.99, double.Parse(App.StandIn.Get("Math;T1")) * 1.01);
            }
            finally
            {
                App.OnUi(() => { boxes.Stop(); form.Close(); });
            }
        }

        [Fact]
        public void UberGasOpensGasLoadAsItsChild()
        {
            Form uber = Show(() => new UberGas(App.Meter));
            try
            {
                App.OnUi(() => C<Button>(uber, "gasLoadBT").PerformClick());
                Form load = App.OnUi(() => Application.OpenForms["GasLoad"]);
                Assert.NotNull(load);
                Assert.False(App.OnUi(() => uber.Enabled));
                App.OnUi(() => load.Close());
                Assert.True(App.OnUi(() => uber.Enabled));
                Assert.Equal(0, UberGas.iParent);
            }
            finally
            {
                App.OnUi(() => uber.Close());
            }
        }

        [Fact]
        public void HelpPictureHidesOnCloseAndShowsAgainOnTheNextHover()
        {
            Form form = Show(() => new MultiTotalizer(App.Meter));
            Form tool = (Form)F(form, "tool8");
            try
            {
                Call(form, "HordTotalizer_HelpButtonClicked", new CancelEventArgs());
                Call(form, "HordTotalizerBucketTextBox_MouseHover");
                Assert.True(App.OnUi(() => tool.Visible));
                App.OnUi(() => tool.Close());
                Assert.False(App.OnUi(() => tool.Visible || tool.IsDisposed));
                Call(form, "HordTotalizerBucketTextBox_MouseHover");
                Assert.True(App.OnUi(() => tool.Visible));
            }
            finally
            {
                App.OnUi(() => { form.Close(); tool.Dispose(); ((Form)F(form, "tool3")).Dispose(); });
            }
        }

        [Theory]
        [InlineData("28.500000", "2", "DN25")]
        [InlineData("14.999999", "0", "16 Inches  ANSI Schedule 40")]
        public void HordPipeMatchesTheScheduleOfTheFourDecimalDiameter(string diameter, string units, string schedule)
        {
            string seededDiameter = App.StandIn.Get("Pipe;Diam"), seededUnits = App.StandIn.Get("Pipe;Duid");
            App.StandIn.Set("Pipe;Diam", diameter);
            App.StandIn.Set("Pipe;Duid", units);
            Form form = Show(() => new HordPipe(App.Meter));
            try
            {
                ComboBox schedules = C<ComboBox>(form, "pipeScheduleCB");
                Assert.True(Shows(schedules, schedule));
                // Switching the table away and back matches the four-decimal box against it again.
                RadioButton english = C<RadioButton>(form, "EnglishPipeSizeRB"), metric = C<RadioButton>(form, "MetricPipeSizeRB");
                App.OnUi(() => { (units == "2" ? english : metric).Checked = true; (units == "2" ? metric : english).Checked = true; });
                Assert.Equal(schedule, App.OnUi(() => schedules.Text));
            }
            finally
            {
                App.OnUi(() => form.Close());
                App.StandIn.Set("Pipe;Diam", seededDiameter);
                App.StandIn.Set("Pipe;Duid", seededUnits);
            }
        }

        [Fact]
        public void MultiTotalizerResetOfTheActiveGasKeepsItsTotalNearZero()
        {
            // The active gas's box shows both its numbered total and the main window's unnumbered one.
            int gas = MainMenu.gasIndex;
            string n = gas == 0 ? "" : (gas + 1).ToString();
            App.StandIn.Set("User;Gasi", gas.ToString());
            Form form = Show(() => new MultiTotalizer(App.Meter));
            try
            {
                TextBox total = C<TextBox>(form, "HordTotalizerTotal" + n);
                Func<double> shown = () => { double v; return double.TryParse(App.OnUi(() => total.Text), out v) ? v : double.NaN; };
                Assert.True(App.WaitFor(() => shown() >= 6, 60000), total.Text);
                Task<string> ask = App.AnswerMessageBox("Yes", 90000);
                App.OnUi(() => C<Button>(form, "resetTotalizerButton" + n).PerformClick());
                Assert.StartsWith("Do you really want to reset the totalized flow", ask.Result);
                Assert.True(App.WaitFor(() => shown() < 1, 30000), total.Text);
                // Several polls of both totals: none brings back the total from before the reset.
                DateTime end = DateTime.Now.AddSeconds(10);
                while (DateTime.Now < end)
                {
                    Assert.True(shown() < 3, total.Text);
                    System.Threading.Thread.Sleep(200);
                }
            }
            finally
            {
                App.OnUi(() => form.Close());
            }
        }

        [Fact]
        public void MultiTotalizerKeepsTheActiveGasBaselinesOnSingleGasFirmware()
        {
            string firmware = MainMenu.iFirm, seededLock = App.StandIn.Get("Totz;Lock");
            int gas = MainMenu.gasIndex;
            MainMenu.iFirm = "v1.0.73";
            MainMenu.gasIndex = 1;
            App.StandIn.Set("Totz;Lock", "1");
            Form form = Show(() => new MultiTotalizer(App.Meter));
            Timer boxes = AnswerMessageBoxes();
            try
            {
                TextBox bucket = C<TextBox>(form, "HordTotalizerBucketTextBox2");
                Button save = C<Button>(form, "SaveButton");
                Assert.True(Shows(bucket, App.StandIn.Get("Totz;Buck")));
                Assert.True(Shows(C<TextBox>(form, "HordTotalizerPulseWidth2"), "0"));
                // Nothing changed: Save stays hidden. Unlocked, only the active gas's On/Off opens.
                Call(form, "HordTotalizerPulseWidthCB2_SelectionChangeCommitted");
                Assert.False(App.OnUi(() => save.Visible));
                Assert.False(App.OnUi(() => C<ComboBox>(form, "hordTotalzierStatusCB").Enabled));
                Assert.True(App.OnUi(() => C<ComboBox>(form, "hordTotalzierStatusCB2").Enabled));
                // An invalid units per pulse goes back to that gas's own value, and Save hides.
                Edit(form, "HordTotalizerBucketTextBox2", "x", "HordTotalizerBucketTextBox2_KeyUp", "SaveButton");
                Assert.Equal(App.StandIn.Get("Totz;Buck"), App.OnUi(() => bucket.Text));
                Assert.False(App.OnUi(() => save.Visible));
            }
            finally
            {
                App.OnUi(() => { boxes.Stop(); form.Close(); });
                MainMenu.iFirm = firmware;
                MainMenu.gasIndex = gas;
                App.StandIn.Set("Totz;Lock", seededLock);
            }
        }

        [Fact]
        public void BasicFlowRowsTakeTheDisplayedFlowsAndSkipMissingOrShortPackets()
        {
            // Kept and set once the main window's own firmware read is answered, so it can't
            // overwrite it and the next test gets the meter's firmware back.
            Answered();
            string firmware = MainMenu.iFirm;
            MainMenu.iFirm = "v1.0.73";
            // Before any Cal1 reply a poll tick saves nothing.
            Form form = App.OnUi(() => { Form f = new BasicFlow(App.Meter); f.Show(); ((Timer)F(f, "timer1")).Stop(); Call(f, "pollTimer_Tick"); return f; });
            Timer boxes = AnswerMessageBoxes();
            try
            {
                ListView rows = C<ListView>(form, "listView1");
                Assert.Empty(App.OnUi(() => rows.Items.Cast<ListViewItem>().ToList()));
                Assert.True(App.WaitFor(() => App.OnUi(() => C<ComboBox>(form, "HordGasNameCB").Text != "" && C<TextBox>(form, "SerialNumberTextBox").Text != "")));
                // Up to v1.0.73 the display takes raw flow from field 2 (cal flow from field 12).
                App.OnUi(() =>
                {
                    C<TextBox>(form, "targFlow").Text = "10";
                    PacketEventParser.getInstance().meterPacketEvent(null, new RS232.MeterEventArgs("Pack", "01Pack;Cal1;2.5;72;14.7;0.85;102;72.5;72.3;72.1;1;1;12.5;7.5", null));
                    Call(form, "pollTimer_Tick");
                    PacketEventParser.getInstance().meterPacketEvent(null, new RS232.MeterEventArgs("Pack", "01Pack;Cal1;3.5;72", null));
                    Call(form, "pollTimer_Tick");
                });
                foreach (ListViewItem row in App.OnUi(() => rows.Items.Cast<ListViewItem>().ToList()))
                {
                    Assert.Equal("12.5000000000", row.SubItems[2].Text);
                    Assert.Equal("2.5000000000", row.SubItems[6].Text);
                }
                Assert.Equal(2, App.OnUi(() => rows.Items.Count));
                // Firmware after v1.0.72 with a lower patch number, such as v1.1.5, also takes cal flow from field 12.
                MainMenu.iFirm = "v1.1.5";
                App.OnUi(() => PacketEventParser.getInstance().meterPacketEvent(null, new RS232.MeterEventArgs("Pack", "01Pack;Cal1;2.5;72;14.7;0.85;102;72.5;72.3;72.1;1;1;33.3;7.5", null)));
                Assert.Equal("33.3000000000", App.OnUi(() => C<TextBox>(form, "basicFlowTextBox").Text));
            }
            finally
            {
                App.OnUi(() => { boxes.Stop(); form.Close(); });
                MainMenu.iFirm = firmware;
            }
        }

        [Fact]
        public void BasicFlowIgnoresTheCConstantsOtherFormsRead()
        {
            Form form = Show(() => new BasicFlow(App.Meter));
            try
            {
                App.Meter.ReadMeter("Mcns", ";C;[0]");
                App.Sent();
                bool boxed = App.WaitFor(() => App.OnUi(() => Application.OpenForms.Cast<Form>().Any(f => f.Text == "Unhandled Tchn Event")), 3000);
                foreach (Form f in App.OnUi(() => Application.OpenForms.Cast<Form>().Where(b => b.Text == "Unhandled Tchn Event").ToList()))
                    f.BeginInvoke((Action)f.Close);
                Assert.False(boxed);
            }
            finally
            {
                App.OnUi(() => form.Close());
            }
        }

        [Fact]
        public void HordInfoKeepsSaveHiddenBeforeRepliesAndItsCalendarButtonFocusesThePicker()
        {
            // The admin (iUser 0) sees the calendar buttons. In one UI call, so no reply has
            // reached the boxes yet.
            Answered();
            int user = MainMenu.iUser;
            MainMenu.iUser = 0;
            Form form = App.OnUi(() => { Form f = new HordInfo(App.Meter); f.Show(); Call(f, "hordTagTB_KeyUp"); return f; });
            try
            {
                Assert.False(App.OnUi(() => C<Button>(form, "SaveButton").Visible));
                // It called user32, which Mono lacks; now it hands the picker the keyboard's F4.
                Call(form, "pictureBox1_Click");
                Assert.Equal("dateTimePicker1", App.OnUi(() => form.ActiveControl.Name));
            }
            finally
            {
                MainMenu.iUser = user;
                App.OnUi(() => form.Close());
            }
        }
    }
}
