using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using FentaVia.Validator;
using MainMenu = FentaVia.Validator.MainMenu;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FentaVia.Tests
{
    /// <summary>
    /// The program as a user starts it, shared by every test: the meter stand-in on
    /// METER_ADDRESS and one MainMenu on its own STA thread (as Program.Main runs it), past the
    /// registration check, connected to the stand-in through the Port window.
    /// </summary>
    public static class App
    {
        private static readonly object gate = new object();
        private static MeterStandIn.StandIn standIn;
        private static MainMenu main;

        public static string Address
        {
            get { return Environment.GetEnvironmentVariable("METER_ADDRESS") ?? "127.0.0.1"; }
        }

        public static MeterStandIn.StandIn StandIn
        {
            get { Start(); return standIn; }
        }

        public static MainMenu Main
        {
            get { Start(); return main; }
        }

        /// <summary>MainMenu's meter: the one every parser is bound to.</summary>
        public static I640RS232.Meter Meter
        {
            get { Start(); return (I640RS232.Meter)typeof(MainMenu).GetField("mt", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null); }
        }

        public static void OnUi(Action action)
        {
            Main.Invoke(action);
        }

        public static T OnUi<T>(Func<T> func)
        {
            return (T)Main.Invoke(func);
        }

        public static bool WaitFor(Func<bool> cond, int timeoutMs = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!cond())
            {
                if (DateTime.Now > end)
                    return false;
                Thread.Sleep(100);
            }
            return true;
        }

        /// <summary>
        /// Waits until every command queued so far has been sent: the send queue empties, and the
        /// last one sent has its reply.
        /// </summary>
        public static void Sent()
        {
            Assert.True(WaitFor(() => Meter.QueueSize == 0, 60000), "the meter's queue did not empty");
            Thread.Sleep(600);
        }

        /// <summary>
        /// From another thread: clicks button on the next message box and returns the box's text.
        /// </summary>
        public static Task<string> AnswerMessageBox(string button, int timeoutMs)
        {
            const BindingFlags any = BindingFlags.NonPublic | BindingFlags.Instance;
            return Task.Run(() =>
            {
                string text = null;
                WaitFor(() => OnUi(() =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        Button b = (f.GetType().GetField("buttons", any)?.GetValue(f) as Button[])?.FirstOrDefault(x => x != null && x.Text.Replace("&", "") == button);
                        if (b == null)
                            continue;
                        text = (string)f.GetType().GetField("msgbox_text", any).GetValue(f);
                        b.PerformClick();
                        return true;
                    }
                    return false;
                }), timeoutMs);
                return text;
            });
        }

        private static void Start()
        {
            lock (gate)
            {
                if (main != null)
                    return;
                standIn = new MeterStandIn.StandIn();
                standIn.Start(Address);
                MainMenu created = null;
                Thread ui = new Thread(() =>
                {
                    created = new MainMenu();
                    Application.Run(created);
                });
                ui.SetApartmentState(ApartmentState.STA);
                ui.IsBackground = true;
                ui.Start();
                // Answer what the start shows, as a user would: the trial reminder (Skip), the
                // Port window (the stand-in's address, Connect), the meter password prompt.
                // The UI thread is blocked while it waits for the password, so the state is read
                // from here without Invoke.
                bool connected = WaitFor(() =>
                {
                    Form[] forms = new Form[0];
                    try
                    {
                        forms = new Form[Application.OpenForms.Count];
                        ((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
                    }
                    catch (Exception) { }
                    foreach (Form form in forms)
                        Answer(form);
                    return created != null && created.IsHandleCreated && created.Enabled
                        && Text(created, "statusBar1") == "Port is Active." && Text(created, "GasUnitsLBL") != "";
                }, 90000);
                if (!connected)
                    throw new InvalidOperationException("The main window did not connect to the meter stand-in on " + Address);
                main = created;
            }
        }

        private static void Answer(Form form)
        {
            if (form.GetType().Name == "qKey1")
                Click(form, Find(form, "skipBTN"), null, null);
            else if (form is Port && form.Visible)
                Click(form, Find(form, "ConnectBTN"), Find(form, "portCB"), Address);
            else if (form.Text == "Security")
            {
                Control box = null, ok = null;
                Each(form, c =>
                {
                    if (c is TextBox) box = c;
                    if (c is Button && c.Text == "OK") ok = c;
                });
                Click(form, ok, box, standIn.Get("Info;Pass"));
            }
        }

        private static void Click(Form form, Control button, Control box, string text)
        {
            form.BeginInvoke(new MethodInvoker(() =>
            {
                if (box != null && box.Text != text)
                    box.Text = text;
                else if (button.Visible && button.Enabled)
                    ((Button)button).PerformClick();
            }));
            Thread.Sleep(300);
        }

        private static void Each(Control parent, Action<Control> action)
        {
            foreach (Control c in parent.Controls)
            {
                action(c);
                Each(c, action);
            }
        }

        private static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        private static string Text(Form form, string name)
        {
            return Find(form, name).Text;
        }
    }
}
