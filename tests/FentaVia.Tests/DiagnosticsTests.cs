using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FentaVia.EventSupport;
using FentaVia.Validator;
using Xunit;

namespace FentaVia.Tests
{
    /// <summary>
    /// ValidCal diagnostics (MeterDiagnostics) on the main window's meter against the stand-in:
    /// the job (open, a 4/20 mA test answered in its InputBox, the text report), then the
    /// pass/fail rules and report lines the tests rest on, on one form shared by those tests.
    /// </summary>
    public class DiagnosticsTests : IClassFixture<DiagnosticsTests.Shared>
    {
        public class Shared : IDisposable
        {
            public readonly Form Form = Open();

            public void Dispose()
            {
                App.OnUi(() => Form.Close());
            }
        }

        private readonly Form form;

        public DiagnosticsTests(Shared shared)
        {
            form = shared.Form;
        }

        private static Form Open()
        {
            return App.OnUi(() => { Form f = new MeterDiagnostics(App.Meter); f.Show(); return f; });
        }

        private static T Get<T>(Form form, string field)
        {
            return (T)typeof(MeterDiagnostics).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static string Text(Form form, string control)
        {
            return App.OnUi(() => Get<Control>(form, control).Text);
        }

        private static void Shows(Form form, string control, string text, int timeoutMs = 180000)
        {
            App.WaitFor(() => Text(form, control) == text, timeoutMs);
            Assert.Equal(control + " " + text, control + " " + Text(form, control));
        }

        /// <summary>
        /// A UI timer that answers the next dialog titled title (an InputBox, MessageBox or
        /// ToolImage window; null: any modal window): types text into its box, then presses the button showing button
        /// (or closes the window when button is null). The result tells whether it has answered.
        /// </summary>
        private static Func<bool> Answer(string title, string button, string text = null)
        {
            bool answered = false;
            App.OnUi(() =>
            {
                Timer t = new Timer { Interval = 300 };
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (title == null ? f.Modal : f.Text == title)
                        {
                            t.Stop();
                            answered = true;
                            foreach (Control c in f.Controls)
                                if (c is TextBox && text != null)
                                    c.Text = text;
                            if (button == null)
                                f.Close();
                            foreach (Control c in f.Controls)
                                if (c is Button && c.Text.Replace("&", "") == button)
                                    ((Button)c).PerformClick();
                            return;
                        }
                };
                t.Start();
            });
            return () => answered;
        }

        /// <summary>
        /// Presses button, whose test waits in the ToolImage window titled title, answers that
        /// window with button (null: closes it) and waits until the button's handler has returned
        /// (the flow test first waits for its Tctr;I read, queued behind the main window's polling).
        /// </summary>
        private static void Wait(Form form, string button, string title, string answer)
        {
            Func<bool> answered = Answer(title, answer);
            bool done = false;
            App.Main.BeginInvoke(new MethodInvoker(() => { Get<Button>(form, button).PerformClick(); done = true; }));
            Assert.True(App.WaitFor(() => answered() && done, 180000), title + " answered " + answered());
        }

        private static string ReportPath(Form form)
        {
            return Path.GetFullPath(@"C:\640i iTerm Validation\".Replace('\\', Path.DirectorySeparatorChar) + Text(form, "SerialNumberTextBox") + ".txt");
        }

        [Fact]
        public void DiagnosticsShowsTheMeterRunsA4mATestAndWritesTheReport()
        {
            // Run while the opening "Reading Meter..." window may still be counting.
            Answer("Flow 4mA Validation", "OK", "4.05");
            App.OnUi(() => Get<Button>(form, "testFlow4BT").PerformClick());
            Assert.Equal("Passed", Text(form, "Flow4mATestLBL"));
            Assert.Equal("0.050", Text(form, "Flow4mADiffTB"));

            Shows(form, "SerialNumberTextBox", App.StandIn.Get("Info;Srnm"));
            Shows(form, "hordUptimeTB", App.StandIn.Get("Info;Time"));
            string path = ReportPath(form);
            File.Delete(path);
            App.OnUi(() => Get<Button>(form, "SaveValidCal").PerformClick());
            string report = File.ReadAllText(path);
            Assert.Contains("Serial Number: " + App.StandIn.Get("Info;Srnm"), report);
            Assert.Contains("           Flow: 4.050 mA, Passed\t", report);
        }

        [Fact]
        public void ClosingDetachesEveryParserHandlerAndEnablesTheMainWindow()
        {
            Form other = Open();
            App.OnUi(() => { App.Main.Enabled = false; other.Close(); });
            Assert.True(App.OnUi(() => App.Main.Enabled));
            foreach (Type parser in typeof(InfoEventParser).Assembly.GetTypes())
                if (parser.Namespace == typeof(InfoEventParser).Namespace && parser.Name.EndsWith("EventParser"))
                {
                    object instance = parser.GetMethod("getInstance", Type.EmptyTypes).Invoke(null, null);
                    foreach (FieldInfo ev in parser.GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
                    {
                        Delegate d = ev.GetValue(instance) as Delegate;
                        if (d != null)
                            Assert.DoesNotContain(d.GetInvocationList(), h => h.Target == other);
                    }
                }
        }

        [Fact]
        public void EachOutputTestPassesUpToItsAllowedDifference()
        {
            // reading box, result label, a reading at the limit, one just past it
            string[][] cases =
            {
                new[] { "Flow4mAtb", "Flow4mATestLBL", "4.100", "3.899" },
                new[] { "Pressure4mAtb", "Pressure4mATestLBL", "3.900", "4.101" },
                new[] { "Temperature4mAtb", "Temperature4mATestLBL", "4.100", "4.101" },
                new[] { "Flow20mAtb", "Flow20mATestLBL", "19.90", "20.11" },
                new[] { "Pressure20mAtb", "Pressure20mATestLBL", "20.10", "19.89" },
                new[] { "Temperature20mAtb", "Temperature20mATestLBL", "20.10", "20.11" },
            };
            foreach (string[] c in cases)
            {
                App.OnUi(() => Get<TextBox>(form, c[0]).Text = c[2]);
                Assert.Equal(c[0] + " Passed", c[0] + " " + Text(form, c[1]));
                App.OnUi(() => Get<TextBox>(form, c[0]).Text = c[3]);
                Assert.Equal(c[0] + " Failed", c[0] + " " + Text(form, c[1]));
            }
        }

        [Fact]
        public void PressurePassesWithinFivePercentOfTransducerFullScale()
        {
            // Full scale 300 allows 15 between the meter's pressure and the barometric entry.
            Shows(form, "PressureDiffTB", "15");
            Answer("External Pressure Validation", "OK", "40");
            App.OnUi(() => Get<Button>(form, "PressureValidateBTN").PerformClick());
            Assert.Equal("Failed", Text(form, "PressurePassedLBL"));
            Answer("External Pressure Validation", "OK", App.StandIn.Get("Runt;Pres"));
            App.OnUi(() => Get<Button>(form, "PressureValidateBTN").PerformClick());
            Assert.Equal("Passed", Text(form, "PressurePassedLBL"));
        }

        /// <summary>
        /// Over the 5-degree limit the test waits in ToolImage7: Cancel Test leaves the result
        /// as it was, closing the window judges the sensor Failed; both stop the countdown.
        /// Within the limit it passes at once.
        /// </summary>
        [Fact]
        public void TemperatureWaitsInToolImage7AndPassesWithinFiveDegrees()
        {
            string seeded = App.StandIn.Get("Math;T2");
            App.StandIn.Set("Math;T2", "95");
            try
            {
                Timer countdown = Get<Timer>(form, "timerStopTemp");
                Assert.True(App.WaitFor(() => double.Parse(Text(form, "TempDiffTB")) > 5));
                Wait(form, "ValidateTempBTN", "Temperature Sensor Test", "Cancel Test");
                Assert.Equal("N/A", Text(form, "TemperatureValidationLBL"));
                Assert.False(App.OnUi(() => countdown.Enabled));
                Wait(form, "ValidateTempBTN", "Temperature Sensor Test", null);
                Assert.Equal("Failed", Text(form, "TemperatureValidationLBL"));
                Assert.False(App.OnUi(() => countdown.Enabled));

                App.StandIn.Set("Math;T2", seeded);
                Assert.True(App.WaitFor(() => double.Parse(Text(form, "TempDiffTB")) < 5));
                App.OnUi(() => Get<Button>(form, "ValidateTempBTN").PerformClick());
                Assert.Equal("Passed", Text(form, "TemperatureValidationLBL"));
            }
            finally
            {
                App.StandIn.Set("Math;T2", seeded);
            }
        }

        /// <summary>
        /// Over 30% of the reference watts the test waits in ToolImage9 and, the window closed,
        /// judges the sensor Failed; within it the sensor passes at once.
        /// </summary>
        [Fact]
        public void FlowSensorPassesWithinThirtyPercentOfReferenceWatts()
        {
            string seeded = App.StandIn.Get("Math;W");
            Shows(form, "T1WattsTB", double.Parse(App.StandIn.Get("Info;T1wt")).ToString("f1"));
            App.StandIn.Set("Math;W", "2");
            try
            {
                App.WaitFor(() => Text(form, "wattsTB").StartsWith("2"));
                Assert.StartsWith("2", Text(form, "wattsTB"));
                Wait(form, "FlowValidationBTN", "Flow Sensor Test", null);
                Assert.Equal("Failed", Text(form, "T1WattsPassedOrFailedLBL"));

                App.StandIn.Set("Math;W", seeded);
                App.WaitFor(() => Text(form, "wattsTB").StartsWith("0"));
                App.OnUi(() => Get<Button>(form, "FlowValidationBTN").PerformClick());
                Assert.Equal("Passed", Text(form, "T1WattsPassedOrFailedLBL"));
            }
            finally
            {
                App.StandIn.Set("Math;W", seeded);
            }
        }

        /// <summary>
        /// The relay tests answered No (totalizer) and Yes (alarm) show in both text reports
        /// under their own names; Save As proposes "serial.txt" under a filter showing it.
        /// </summary>
        [Fact]
        public void RelayResultsReachBothReportsUnderTheirOwnNames()
        {
            Answer("Totalizer Relay Pulse Test", "No");
            App.OnUi(() => Get<ComboBox>(form, "forceTotalizerRelayCB").SelectedIndex = 1);
            Answer("Alarm Relay Test", "Yes");
            App.OnUi(() => Get<ComboBox>(form, "ActiveAlarmCB").SelectedIndex = 1);
            Assert.True(App.OnUi(() => Get<CheckBox>(form, "ToatalizerFailedChkBox").Checked));
            Assert.True(App.OnUi(() => Get<CheckBox>(form, "AlarmRelayClosePassedCkBox").Checked));

            string path = ReportPath(form);
            File.Delete(path);
            App.OnUi(() => Get<Button>(form, "SaveValidCal").PerformClick());
            string[] report = File.ReadAllLines(path);
            Assert.Equal("Alarm Relay Test:  Passed", report[report.Length - 3]);
            Assert.Equal("\t Totalizer Relay Test:  Failed", report[report.Length - 1]);

            SaveFileDialog dialog = Get<SaveFileDialog>(form, "saveFileDialog1");
            Func<bool> closed = Answer(null, null);
            App.Main.BeginInvoke(new MethodInvoker(() => Get<Button>(form, "SaveCalValidation").PerformClick()));
            Assert.True(App.WaitFor(closed));
            string[] data = Get<string[]>(form, "ValidationData");
            Assert.Equal("\t Alarm Relay Test:  Passed", data[47]);
            Assert.Equal("\t Totalizer Relay Test:  Failed", data[49]);
            Assert.StartsWith("Text files (*.txt)|*.txt|", dialog.Filter);
        }

        [Fact]
        public void CertificateDrawsTheMetersInformationOnAPage()
        {
            Shows(form, "hordUptimeTB", App.StandIn.Get("Info;Time"));
            Shows(form, "FullscaleTextBox", App.StandIn.Get("Gas_;[0];Flsc").Substring(0, 14));
            using (Bitmap page = new Bitmap(850, 1100))
            {
                App.OnUi(() =>
                {
                    using (Graphics g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        Rectangle r = new Rectangle(0, 0, 850, 1100);
                        typeof(MeterDiagnostics).GetMethod("printDocument1_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(form, new object[] { Get<PrintDocument>(form, "printDocument1"), new PrintPageEventArgs(g, r, r, new PageSettings()) });
                    }
                });
                // The Up Time value (x 370, y 220) is drawn.
                bool drawn = false;
                for (int x = 370; x < 420; x++)
                    for (int y = 220; y < 236; y++)
                        drawn |= page.GetPixel(x, y).R < 128;
                Assert.True(drawn);
            }
        }
    }
}
