using System;
using System.Windows.Forms;
using FentaVia.Validator;
using Xunit;

namespace FentaVia.Tests
{
    /// <summary>
    /// The settings forms the main window opens, each on the UI thread with the main window's
    /// meter, against the stand-in: the form shows the stand-in's value, and Save writes a new one.
    /// </summary>
    public class SettingsFormsTests
    {
        /// <summary>
        /// The main window's own reads can queue up to ~20 commands (~300 ms each) ahead of a form's.
        /// </summary>
        private const int Wait = 60000;

        private static Form Show(Func<Form> make)
        {
            return App.OnUi(() => { Form f = make(); f.Show(); return f; });
        }

        private static Control Find(Form form, string name)
        {
            return App.OnUi(() => form.Controls.Find(name, true)[0]);
        }

        /// <summary>
        /// Waits until the control shows the stand-in's value of key, sets it to value (a combo
        /// takes value as its index), presses Save and waits until the stand-in holds
        /// written. The form is closed and the stand-in's value put back afterwards.
        /// </summary>
        private static void ShowsAndSaves(Func<Form> make, string control, string key, string shown, string value, string written)
        {
            string seeded = App.StandIn.Get(key);
            Form form = Show(make);
            try
            {
                Control c = Find(form, control);
                App.WaitFor(() => App.OnUi(() => c.Text) == shown, Wait);
                Assert.Equal(shown, App.OnUi(() => c.Text));
                // The form's last replies may still be on their way to the other boxes.
                App.Sent();
                App.OnUi(() =>
                {
                    if (c is ComboBox) ((ComboBox)c).SelectedIndex = int.Parse(value);
                    else c.Text = value;
                    ((Button)Find(form, "SaveButton")).PerformClick();
                });
                App.WaitFor(() => App.StandIn.Get(key) == written, Wait);
                Assert.Equal(written, App.StandIn.Get(key));
            }
            finally
            {
                App.OnUi(() => form.Close());
                App.StandIn.Set(key, seeded);
            }
        }

        [Fact]
        public void HordAlarmShowsAndSavesALimit()
        {
            ShowsAndSaves(() => new HordAlarm(App.Meter), "FlowHighTB", "Alrm;Flow;High", App.StandIn.Get("Alrm;Flow;High"), "80", "80");
        }

        [Fact]
        public void HordAlarmWritesTheMeterCodeOfTheActiveAlarm()
        {
            // Entry 2 of the active-alarm list, Flow, is the meter's code 16.
            ShowsAndSaves(() => new HordAlarm(App.Meter), "ActiveAlarmCB", "Alrm;Actv", "Off", "2", "16");
        }

        [Fact]
        public void HordAlarmRefusesAFlowLimitAboveFullScale()
        {
            string seeded = App.StandIn.Get("Alrm;Flow;Low");
            Form form = Show(() => new HordAlarm(App.Meter));
            Control box = Find(form, "FlowLowTB");
            App.WaitFor(() => App.OnUi(() => box.Text) == seeded, Wait);
            // The refusal is a message box; a timer on the UI thread answers it.
            App.OnUi(() =>
            {
                Timer t = new Timer { Interval = 500 };
                t.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.GetType().Name.Contains("MessageBox")) { t.Stop(); f.Close(); return; } };
                t.Start();
                box.Text = "150";
                ((Button)Find(form, "SaveButton")).PerformClick();
            });
            Assert.Equal(seeded, App.OnUi(() => box.Text));
            App.Sent();
            Assert.Equal(seeded, App.StandIn.Get("Alrm;Flow;Low"));
            App.OnUi(() => form.Close());
        }

        [Fact]
        public void HordOutDACShowsAndSavesARange()
        {
            ShowsAndSaves(() => new HordOutDAC(App.Meter), "PressureHighTB", "Odac;Prsh", App.StandIn.Get("Odac;Prsh"), "250", "250");
        }

        [Fact]
        public void MeterPressureMathShowsAndSavesThePressure()
        {
            ShowsAndSaves(() => new MeterPressureMath(App.Meter), "PressureMathTB", "Spln;[0];PrsP", App.StandIn.Get("Spln;[0];PrsP"), "15.2", "15.2");
        }

        [Fact]
        public void BoxcarShowsAndSavesTheOutputFilter()
        {
            ShowsAndSaves(() => new Boxcar(App.Meter), "BoxcarTB", "Math;Boxc", App.StandIn.Get("Math;Boxc"), "8", "8");
        }

        [Fact]
        public void HordDisplayShowsAndSavesTheLanguageSlot()
        {
            ShowsAndSaves(() => new HordDisplay(App.Meter), "LangIndexCB", "Disp;Lndx", "1 - " + App.StandIn.Get("Disp;Ndx0;Lnam"), "2", "2");
        }

        [Fact]
        public void HordRebootMakesTheMainWindowReadTheMeterAgain()
        {
            string seeded = App.StandIn.Get("Odac;Tmph");
            Form form = Show(() => new Hord(App.Meter, App.Main));
            try
            {
                App.StandIn.Set("Odac;Tmph", "401.5");
                App.OnUi(() => ((Button)Find(form, "RebootButton")).PerformClick());
                Control shown = Find(App.Main, "HordOutDacTempHigh");
                App.WaitFor(() => App.OnUi(() => shown.Text) == "401.5", Wait);
                Assert.Equal("401.5", App.OnUi(() => shown.Text));
            }
            finally
            {
                App.OnUi(() => form.Close());
                App.StandIn.Set("Odac;Tmph", seeded);
            }
        }

        [Fact]
        public void HordLowHighShowsTheExtremesAndReenablesDiagnostics()
        {
            Form diag = Show(() => new MeterDiagnostics(App.Meter));
            try
            {
                App.OnUi(() => ((Button)Find(diag, "LowHiBTN")).PerformClick());
                Form form = App.OnUi(() => Application.OpenForms["HordLowHigh"]);
                Control box = Find(form, "TempHighTB");
                App.WaitFor(() => App.OnUi(() => box.Text) == App.StandIn.Get("Util;Thig"), Wait);
                Assert.Equal(App.StandIn.Get("Util;Thig"), App.OnUi(() => box.Text));
                Assert.False(App.OnUi(() => diag.Enabled));
                App.OnUi(() => form.Close());
                Assert.True(App.OnUi(() => diag.Enabled));
            }
            finally
            {
                App.OnUi(() => diag.Close());
            }
        }
    }
}
