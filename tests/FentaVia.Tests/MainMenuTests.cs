/*
 * Checks the main window of the running app held in App. UI reads run through App.OnUi, while
 * Field and Call reach non-public instance fields and handlers by reflection. All tests share
 * App.Main and App.Meter, so a test that closes the link reopens it at App.Address afterwards.
 * Expected readings come from App.StandIn.
 */
using System;
using System.IO.Ports;
using System.Reflection;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FentaVia.Validator;
using MainMenu = FentaVia.Validator.MainMenu;
using Xunit;

namespace FentaVia.Tests
{
    public class MainMenuTests
    {
        /// <summary>
        /// GetField returns null when no such field exists, so a renamed field fails here with a
        /// NullReferenceException.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Find searches nested controls too; indexing [0] throws when no control has that name.
        /// </summary>
        private static string Text(string name)
        {
            return App.OnUi(() => App.Main.Controls.Find(name, true)[0].Text);
        }

        [Fact]
        public void ConnectedWindowShowsTheMetersReadings()
        {
            // Reached through the Port window, the password prompt and the "Reading Meter..." bar.
            Assert.Equal("Port is Active.", Text("statusBar1"));
            Assert.Equal(App.StandIn.Get("Gas_;[0];Gnic"), Text("GasUnitsLBL"));
            Assert.Equal(App.StandIn.Get("Info;Srnm"), Text("SerialNumberTextBox"));
            // Another test may have changed the units; the number is the stand-in's flow (it varies 1 %).
            double meter = Convert.ToDouble(App.StandIn.Get("Runt;Flow"));
            // The number is the text before the first space, and it passes within 5 % of meter;
            // for a meter value of 100, anything strictly between 95 and 105 passes. The label
            // text is the failure message.
            Assert.True(App.WaitFor(() => Math.Abs(Convert.ToDouble(Text("FlowLabel").Split(' ')[0]) - meter) < meter * 0.05), Text("FlowLabel"));
            Assert.True(App.OnUi(() => App.Main.Enabled));
        }

        [Fact]
        public void SigFigKeepsTheSign()
        {
            Assert.Equal((-12.5).ToString(), MainMenu.SigFig("-12.5"));
            Assert.Equal((12.5).ToString(), MainMenu.SigFig("12.5"));
        }

        [Fact]
        public void PortListKeepsTheChoiceAndAddsPortsOnce()
        {
            App.OnUi(() =>
            {
                ComboBox ports = Field<ComboBox>(App.Main, "serialComboBox");
                Call(App.Main, "timerforSerialPort_Tick", null, EventArgs.Empty);
                int count = ports.Items.Count;
                // A second tick with the same ports must add no duplicate items.
                Call(App.Main, "timerforSerialPort_Tick", null, EventArgs.Empty);
                Assert.Equal(count, ports.Items.Count);
                Assert.Equal(App.Address, ports.SelectedItem);
                Assert.Contains("qMix only", ports.Items.Cast<object>());
                foreach (string port in SerialPort.GetPortNames())
                    Assert.Contains(port, ports.Items.Cast<object>());
            });
        }

        [Fact]
        public void ClosingTheWindowEndsTheLink()
        {
            // The send thread is captured before closing so its end can be awaited.
            Thread send = (Thread)typeof(I640RS232.RS232).GetField("SendQueueThread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(App.Meter);
            try
            {
                App.OnUi(() => Call(App.Main, "MainMenu_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false)));
                Assert.False(App.Meter.IsOpen);
                // Join returns false if the thread still runs after 5 seconds.
                Assert.True(send.Join(5000));
            }
            finally
            {
                // Reopening in finally leaves the link open for later tests even when an assert
                // fails.
                App.Meter.Open(App.Address);
            }
        }
    }
}
