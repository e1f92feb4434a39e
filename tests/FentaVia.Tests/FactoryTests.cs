/*
 * Drives the factory calibration forms through reflection. Private fields and handlers are reached
 * by name, every control access goes through App.OnUi, and results are checked against the values
 * App.StandIn reports for meter keys. Five of the six tests go through With, which flushes queued
 * meter reads, shows a fresh form, waits for its opening reads and closes the form in a finally
 * block. Waits poll through App.WaitFor with a limit, so a missing reply fails an assertion rather
 * than blocking.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FentaVia.EventSupport;
using FentaVia.Validator;
using Xunit;

namespace FentaVia.Tests
{
    /// <summary>Factory mode: the calibration selector and the factory forms it opens.</summary>
    public class FactoryTests
    {
        /// <summary>
        /// Reads an instance field by name, public or private. A misspelt name gives a null
        /// FieldInfo, so the call throws instead of returning a default.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Invokes a non-public instance handler by name with a null sender and EventArgs.Empty, as
        /// a click would. It runs on the calling thread, so callers wrap it in App.OnUi or
        /// BeginInvoke when the handler touches controls.
        /// </summary>
        private static void Call(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Application.OpenForms is read on the UI thread. The match is on the exact type, not
        /// subclasses, and null means no such form is open.
        /// </summary>
        private static Form Opened(Type type)
        {
            return App.OnUi(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == type));
        }

        /// <summary>
        /// Shows the form, waits until the reply to its last opening read has arrived, runs the
        /// test on it and closes it, so a failing test leaves no form polling the meter.
        /// </summary>
        private static void With<T>(Func<T> create, Func<T, bool> read, Action<T> test) where T : Form
        {
            // Reads still queued by forms closed earlier would answer this form after its own.
            App.Meter.Flush();
            // The form is built and shown inside one UI-thread call, so its controls belong to
            // that thread; the form is handed back for the checks.
            T form = App.OnUi(() => { T f = create(); f.Show(); return f; });
            try
            {
                // read is evaluated on the UI thread at each poll because it inspects controls and
                // fields that replies update; 90000 is the limit passed to WaitFor.
                Assert.True(App.WaitFor(() => App.OnUi(() => read(form)), 90000));
                test(form);
            }
            finally
            {
                App.OnUi(() => form.Close());
            }
        }

        /// <summary>
        /// oldSplineCount stays 0 until the Pnts reply sets it, so a non-zero value marks the form
        /// as fully loaded.
        /// </summary>
        private static bool SplineRead(HordSpline f)
        {
            // Pnts is the last opening read: after it no point reply can overwrite the boxes.
            return Field<int>(f, "oldSplineCount") != 0;
        }

        /// <summary>
        /// Exact double equality is enough because the expected values used here (1.25, 100, 101)
        /// are exact in binary.
        /// </summary>
        private static bool StandInHolds(string key, double value)
        {
            return App.WaitFor(() => Convert.ToDouble(App.StandIn.Get(key)) == value, 60000);
        }

        /// <summary>
        /// Control text is read on the UI thread, so the read is marshalled through App.OnUi.
        /// </summary>
        private static string Text(Control box)
        {
            return App.OnUi(() => box.Text);
        }

        [Fact]
        public void CalibrationSelectorOpensEachFactoryForm()
        {
            // Order matters: each type is matched to selector index 17 plus its position, so
            // HordPressureChannel is at 17 and LangLoad at 23.
            Type[] forms = { typeof(HordPressureChannel), typeof(HordTempChannel), typeof(HordTempControl), typeof(HordTotalizer), typeof(HordSpline), typeof(Simulator), typeof(LangLoad) };
            ComboBox selector = Field<ComboBox>(App.Main, "CalFunctionSelectorCB");
            for (int i = 0; i < forms.Length; i++)
            {
                Type type = forms[i];
                int index = 17 + i;
                // The test expects this selection alone to open the form; the next line polls
                // until it appears.
                App.OnUi(() => selector.SelectedIndex = index);
                Assert.True(App.WaitFor(() => Opened(type) != null), type.Name + " did not open");
                App.OnUi(() => Opened(type).Close());
                // The main window must be enabled again before the next index is chosen; a form
                // that leaves it disabled fails with its type name.
                Assert.True(App.WaitFor(() => App.OnUi(() => App.Main.Enabled)), type.Name + " left the main window disabled");
            }
        }

        [Fact]
        public void PressureChannelSaveWritesTheChangedValue()
        {
            With(() => new HordPressureChannel(App.Meter), f => Field<TextBox>(f, "pressureXDCRFullscaleTB").Text != "", form =>
            {
                TextBox gain = Field<TextBox>(form, "HordPressureCurrentGain");
                // Before any edit, the gain box must already show the meter's Prch;Gain, which
                // shows the opening read filled it.
                Assert.Equal(Convert.ToDouble(App.StandIn.Get("Prch;Gain")), Convert.ToDouble(Text(gain)));
                // Typing and clicking happen in one UI-thread call, so no reply can overwrite
                // 1.2500 between them; the sync handler is then expected to write it as Prch;Gain.
                App.OnUi(() => { gain.Text = "1.2500"; Call(form, "syncButton_Click"); });
                Assert.True(StandInHolds("Prch;Gain", 1.25));
            });
        }

        [Fact]
        public void SplineImportTakesTenPastedPointsAndSaveWritesThem()
        {
            With(() => new HordSpline(App.Meter), SplineRead, form =>
            {
                // The save writes under this gas's keys, for example Spln;[0];Actl;[9] when
                // gasIndex is 0.
                int gas = Field<int>(form, "gasIndex");
                // A spreadsheet paste: ten rows and the empty line after the last one.
                string paste = string.Join("\r\n", Enumerable.Range(1, 10).Select(i => i * 10 + "\t" + (i * 10 + 1))) + "\r\n";
                // BeginInvoke returns at once, leaving the test thread free to fill in the Import
                // form while the handler runs.
                App.Main.BeginInvoke(new MethodInvoker(() => Call(form, "importBTN_Click")));
                Assert.True(App.WaitFor(() => App.OnUi(() => Opened(typeof(Import)) != null && Opened(typeof(Import)).Visible)));
                Form import = Opened(typeof(Import));
                App.OnUi(() => { Field<TextBox>(import, "importTB").Text = paste; Call(import, "OkBTN_Click"); });
                TextBox tenth = Field<TextBox>(form, "ActualTextBox10");
                // The tenth actual box must begin with 101 from the last pasted row; its current
                // text becomes the failure message.
                Assert.True(App.WaitFor(() => Text(tenth).StartsWith("101")), Text(tenth));
                App.OnUi(() => Call(form, "saveButton_Click"));
                // Index [9] is the tenth point, so actual 101 and measured 100 show that the last
                // pasted row reached the meter.
                Assert.True(StandInHolds("Spln;[" + gas + "];Actl;[9]", 101));
                Assert.True(StandInHolds("Spln;[" + gas + "];Meas;[9]", 100));
            });
        }

        [Fact]
        public void SplineRecalcClearsEveryBoxPastTheNewCount()
        {
            With(() => new HordSpline(App.Meter), SplineRead, form =>
            {
                // Fills all ten pairs with 10 to 100, sets the count to 3, runs recalc and reads
                // the 4th boxes, all in one UI call so no reply can change them in between.
                string[] fourth = App.OnUi(() =>
                {
                    for (int i = 1; i <= 10; i++)
                    {
                        Field<TextBox>(form, "MeasuredTextBox" + i).Text = (i * 10).ToString();
                        Field<TextBox>(form, "ActualTextBox" + i).Text = (i * 10).ToString();
                    }
                    Field<TextBox>(form, "CaliPointsTextBox").Text = "3";
                    Call(form, "recalcButton_Click");
                    return new[] { Field<TextBox>(form, "MeasuredTextBox4").Text, Field<TextBox>(form, "ActualTextBox4").Text };
                });
                // The box at the new count (the 4th) was cleared like the rest, not left with "40".
                Assert.Equal(0.0, Convert.ToDouble(fourth[0]));
                Assert.Equal(0.0, Convert.ToDouble(fourth[1]));
            });
        }

        [Fact]
        public void ClosedSplineFormHearsNoMoreUnitOrConditionReplies()
        {
            HordSpline closed = null;
            // The read check is always true here: the form is only captured and then closed by
            // With.
            With(() => new HordSpline(App.Meter), f => true, form => closed = form);
            // After closing, the form must no longer be the target of any delegate on either
            // parser singleton's events.
            Assert.DoesNotContain(Handlers(UserEventParser.getInstance(), "UserGuniEvent"), d => d.Target == closed);
            Assert.DoesNotContain(Handlers(UserEventParser.getInstance(), "UserPrsiEvent"), d => d.Target == closed);
            Assert.DoesNotContain(Handlers(ConditionsEventParser.getInstance(), "ConditionsStandardTempEvent"), d => d.Target == closed);
        }

        private static Delegate[] Handlers(object parser, string eventName)
        {
            // A field-like event stores its delegate in a private field of the same name; null
            // means no subscribers and gives an empty list.
            Delegate d = (Delegate)parser.GetType().GetField(eventName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(parser);
            return d == null ? new Delegate[0] : d.GetInvocationList();
        }

        [Fact]
        public void TotalizerRunningTotalAloneDoesNotShowSave()
        {
            // Ready once iCan is no longer -1.
            With(() => new HordTotalizer(App.Meter), f => Field<int>(f, "iCan") != -1, form =>
            {
                TextBox total = Field<TextBox>(form, "HordTotalizerTotal");
                string first = Text(total);
                // The total is polled every second while the stand-in's flow accumulates.
                Assert.True(App.WaitFor(() => Text(total) != first, 20000));
                App.OnUi(() => Call(form, "hordTotalzierStatusCB_SelectionChangeCommitted"));
                // A changing running total alone must not have made Save visible after the status
                // commit.
                Assert.False(App.OnUi(() => Field<Button>(form, "SaveButton").Visible));
            });
        }
    }
}
