using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CallaLor;
using FentaVia.Validator;
using MainMenu = FentaVia.Validator.MainMenu;
using Microsoft.Win32;
using Xunit;

namespace FentaVia.Tests
{
    /// <summary>
    /// Software registration (trial, activation), the qMix key dialog and GetCredit. No key,
    /// licence or credit is made: the activation and billing services can't be reached here.
    /// </summary>
    public class RegistrationTests
    {
        // Waits for an open form of the given type (a MessageBox when null) and returns it.
        private static Form Open(string type)
        {
            Form found = null;
            Assert.True(App.WaitFor(() => (found = App.OnUi(() => Application.OpenForms.Cast<Form>()
                .FirstOrDefault(f => type == null ? f.GetType().Name.Contains("MessageBox") : f.GetType().Name == type && f.Visible))) != null));
            return found;
        }

        private static Control Find(Form form, string name)
        {
            return App.OnUi(() => form.Controls.Find(name, true)[0]);
        }

        private static void Click(Form form, string button)
        {
            App.Main.BeginInvoke(new Action(() => ((Button)form.Controls.Find(button, true)[0]).PerformClick()));
        }

        [Fact]
        public void TrialShowsDaysLeftAndItsEndHidesSkip()
        {
            // A test-only application id: its values sit beside the program's (106), which stay untouched.
            RegistryKey reg = Registry.CurrentUser.CreateSubKey("Software\\SytaRa");
            reg.DeleteValue("990", false);
            reg.DeleteValue("990-today", false);
            try
            {
                // First run: the trial starts today and the dialog offers all 14 days and Skip.
                App.Main.BeginInvoke(new Action(() => RegistrationChecker.checkActive(990)));
                Form dlg = Open("qKey1");
                Assert.Contains("14 Days", Find(dlg, "webReg").Text);
                Click(dlg, "skipBTN");
                Assert.True(App.WaitFor(() => !App.OnUi(() => dlg.Visible)));
                // Checked already today: no dialog.
                int result = -1;
                App.Main.BeginInvoke(new Action(() => result = RegistrationChecker.checkActive(990)));
                Assert.True(App.WaitFor(() => result == 1, 5000));

                // 20 days after the first run (placed in the test id's own values) the trial has ended.
                reg.SetValue("990", DateTime.Today.AddDays(-20).ToString());
                reg.SetValue("990-today", DateTime.Today.AddDays(-1).ToString());
                App.Main.BeginInvoke(new Action(() => RegistrationChecker.checkActive(990)));
                dlg = Open("qKey1");
                Assert.Contains("Trial has Ended", Find(dlg, "webReg").Text);
                Assert.False(App.OnUi(() => Find(dlg, "skipBTN").Visible));
                App.OnUi(() => dlg.Close());
            }
            finally
            {
                reg.DeleteValue("990", false);
                reg.DeleteValue("990-today", false);
            }
        }

        [Fact]
        public void QmixEntryOnUnlicensedMeterOpensKeyDialogWhichRefusesTheCode()
        {
            Assert.NotEqual(2, MainMenu.qFlag);
            ComboBox functions = (ComboBox)Find(App.Main, "FunctionSelectorCB");
            App.OnUi(() => functions.SelectedIndex = functions.Items.IndexOf("qMix Gas Composition"));
            Form dlg = Open("qKey1");
            Assert.Equal("qMix Gas Composition Key", dlg.Text);

            App.OnUi(() => Find(dlg, "actKey").Text = "ABC");
            Click(dlg, "Activate");
            Form box = Open(null);
            Assert.Equal("The code you entered is invalid!", box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
            App.OnUi(() => box.Close());
            App.OnUi(() => dlg.Close());
            Assert.Null(Registry.CurrentUser.CreateSubKey("Software\\SytaRa").GetValue("key"));
            Assert.NotEqual(2, MainMenu.qFlag);
        }

        [Fact]
        public void GetCreditShowsTheMetersBalanceAndLeavesIt()
        {
            int count = MainMenu.qCount;
            string held = App.StandIn.Get("Mcns;CGas;[10];[0]");
            App.Main.BeginInvoke(new Action(() => new GetCredit(App.Meter).ShowDialog()));
            Form dlg = Open("GetCredit");
            Assert.Equal(count.ToString(), Find(dlg, "creditLBL").Text);
            // The shop can't be opened here (no browser); nothing is paid.
            Click(dlg, "buyBTN");
            Form box = Open(null);
            App.OnUi(() => box.Close());
            Click(dlg, "closeBTN");
            Assert.True(App.WaitFor(() => !App.OnUi(() => dlg.Visible)));
            Assert.Equal(count, MainMenu.qCount);
            Assert.Equal(held, App.StandIn.Get("Mcns;CGas;[10];[0]"));
        }

        [Fact]
        public void SixDigitClientIdIsReadAndKept()
        {
            string held = App.StandIn.Get("Mcns;CGas;[8];[0]");
            App.StandIn.Set("Mcns;CGas;[8];[0]", "123456");
            try
            {
                App.Meter.ReadMeter("Mcns", ";CGas;[8];[0]");
                Assert.True(App.WaitFor(() => MainMenu.qID == 123456));
                Assert.Equal("123456", App.StandIn.Get("Mcns;CGas;[8];[0]"));
            }
            finally
            {
                App.StandIn.Set("Mcns;CGas;[8];[0]", held);
                App.Meter.ReadMeter("Mcns", ";CGas;[8];[0]");
            }
        }
    }
}
