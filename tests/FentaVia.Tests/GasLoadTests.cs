/*
 * Drives the GasLoad and LangLoad forms end to end: a test writes files into the gas or language
 * folder, opens a form on the UI thread against App.Meter, selects rows and slots, clicks buttons,
 * and then checks the message boxes and the values App.StandIn ends up holding. Each message box
 * is answered by a task from Answer, which is started before the click that raises the box so the
 * UI call can return. Finally blocks close the form and put back the files and App.StandIn values
 * a test changed.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using FentaVia.Validator;
using Xunit;

namespace FentaVia.Tests
{
    /// <summary>
    /// The gas library (GasLoad) and the language library (LangLoad), opened on the UI thread with
    /// the main window's meter against the stand-in. Their folders are "C:\FentaVia\640i\…", which
    /// under Mono (MONO_IOMAP=all) is "C:/FentaVia/640i/…" below the current directory.
    /// </summary>
    public class GasLoadTests
    {
        /// <summary>
        /// Both paths end in a slash, so a file name is appended directly, as in Gas +
        /// "TestGas.640i.v3.gas".
        /// </summary>
        private const string Gas = "C:/FentaVia/640i/gas/", Lang = "C:/FentaVia/640i/lang/";

        /// <summary>
        /// Builds and shows the form inside one App.OnUi call, so the form is created on the UI
        /// thread and then returned to the test thread.
        /// </summary>
        private static Form Show(Func<Form> make)
        {
            return App.OnUi(() => { Form f = make(); f.Show(); return f; });
        }

        /// <summary>
        /// Searches child controls recursively and takes the first match; a missing name throws
        /// instead of returning null.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return App.OnUi(() => (T)form.Controls.Find(name, true)[0]);
        }

        /// <summary>
        /// Matches an item's Text exactly, so "Testish" does not match a row shown as "Testish v1".
        /// </summary>
        private static bool Listed(Form form, string list, string text)
        {
            ListView lv = Find<ListView>(form, list);
            return App.OnUi(() => lv.Items.Cast<ListViewItem>().Any(i => i.Text == text));
        }

        // From another thread: clicks `button` on the next message box and returns its text.
        private static Task<string> Answer(string button) { return App.AnswerMessageBox(button, 90000); }

        private static bool WorkerStops(Form form)
        {
            // Reads the form's private "worker" field by reflection; if the field is renamed,
            // GetField returns null and this line throws.
            var worker = (System.ComponentModel.BackgroundWorker)form.GetType().GetField("worker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            // IsBusy is read on the UI thread on every poll, and the method returns whether it
            // went false before WaitFor gave up.
            return App.WaitFor(() => App.OnUi(() => !worker.IsBusy));
        }

        // With the server out of reach, the list button ends in one message box, its worker stops
        // and the remote list stays empty.
        private static void ListingEndsWithAMessage(Form form, string button, string list)
        {
            // The answering task is started before the click so it is already waiting when the box
            // appears.
            Task<string> error = Answer("OK");
            // Posted with BeginInvoke, so the click runs later on the UI thread and the test
            // thread goes on to wait for the box.
            App.Main.BeginInvoke(new MethodInvoker(() => Find<Button>(form, button).PerformClick()));
            // Blocks until the box has been answered; a null text fails the test.
            Assert.NotNull(error.Result);
            Assert.True(WorkerStops(form));
            Assert.Equal(0, App.OnUi(() => Find<ListView>(form, list).Items.Count));
        }

        // A 72-line qTherm gas file (the layout writeLoad sends): name, 41 coefficients, ...
        private static string[] GasFile(string name)
        {
            string[] lines = Enumerable.Range(0, 72).Select(i => i + ".5").ToArray();
            lines[0] = name;
            lines[67] = "TG";
            lines[70] = "3";
            return lines;
        }

        [Fact]
        public void GasLoadListsAGasAndUploadsItIntoASlot()
        {
            Directory.CreateDirectory(Gas);
            File.WriteAllLines(Gas + "TestGas.640i.v3.gas", GasFile("TestGas"));
            string[] keys = { "Name", "Rg", "Ak;[6]", "b;[16]", "Gnic", "Gasr" };
            // Reads the slot's current values so they can be restored; a key App.StandIn lacks is
            // saved as "0".
            string[] seeded = keys.Select(k => App.StandIn.Get("Gas_;[3];" + k) ?? "0").ToArray();
            Form form = Show(() => new GasLoad(App.Meter));
            try
            {
                ComboBox slot = Find<ComboBox>(form, "gasIndex");
                // Combo entry 2 is labelled "4 - " plus the slot's Name under key index [3]; the
                // wait lasts until the form's reads have filled it.
                Assert.True(App.WaitFor(() => App.OnUi(() => slot.Items[2].ToString()) == "4 - " + seeded[0], 60000));
                Assert.True(Listed(form, "localgas", "TestGas"));
                App.OnUi(() =>
                {
                    slot.SelectedIndex = 2;
                    Find<ListView>(form, "localgas").Items.Cast<ListViewItem>().First(i => i.Text == "TestGas").Selected = true;
                });
                // Declines saving the slot's gas first; the last box reports the upload.
                Task<string> save = Answer("No");
                App.OnUi(() => Find<Button>(form, "loadgas").PerformClick());
                // The first box, declined with "No", names the gas that is already in the slot.
                Assert.Contains(seeded[0], save.Result);
                Assert.Equal("TestGas has been successfully loaded into meter. Activate using the Dial-A-Gas menu.", Answer("OK").Result);
                // Waiting on Gasr lets the upload's writes reach App.StandIn before all six keys
                // are compared.
                Assert.True(App.WaitFor(() => App.StandIn.Get("Gas_;[3];Gasr") == "3", 60000));
                Assert.Equal(new[] { "TestGas", "1.5", "10.5", "41.5", "TG", "3" }, keys.Select(k => App.StandIn.Get("Gas_;[3];" + k)));
            }
            finally
            {
                App.OnUi(() => form.Close());
                // Restores every key, including ones the upload may have written only partly.
                for (int i = 0; i < keys.Length; i++)
                    App.StandIn.Set("Gas_;[3];" + keys[i], seeded[i]);
                File.Delete(Gas + "TestGas.640i.v3.gas");
            }
        }

        [Fact]
        public void GasLoadRemovesALocalGas()
        {
            Directory.CreateDirectory(Gas);
            File.WriteAllLines(Gas + "OldGas.640i.v1.gas", GasFile("OldGas"));
            Form form = Show(() => new GasLoad(App.Meter));
            try
            {
                App.OnUi(() => Find<ListView>(form, "localgas").Items.Cast<ListViewItem>().First(i => i.Text == "OldGas").Selected = true);
                Task<string> ask = Answer("Yes");
                App.OnUi(() => Find<Button>(form, "removeGas").PerformClick());
                // The "Yes" answer confirms the deletion; the file and its row must both be gone
                // afterwards.
                Assert.Equal("Do you want to delete OldGas?", ask.Result);
                Assert.False(File.Exists(Gas + "OldGas.640i.v1.gas"));
                Assert.False(Listed(form, "localgas", "OldGas"));
            }
            finally
            {
                App.OnUi(() => form.Close());
            }
        }

        [Fact]
        public void LangLoadLoadsALanguageIntoTheMeter()
        {
            Directory.CreateDirectory(Lang);
            string[] lines = Enumerable.Range(0, 82).Select(i => "Text " + i).ToArray();
            lines[0] = "Testish";
            File.WriteAllLines(Lang + "Testish.lang.v1", lines);
            // Saved so the finally block can restore the meter's active language index.
            string active = App.StandIn.Get("Disp;Lndx");
            // A meter with no active language answers "None" for its index.
            App.StandIn.Set("Disp;Lndx", "None");
            Form form = Show(() => new LangLoad(App.Meter));
            try
            {
                ComboBox index = Find<ComboBox>(form, "langIndex");
                // Combo entry 2 reads "3 - " plus the name from Disp;Ndx2, once the form has read
                // it.
                Assert.True(App.WaitFor(() => App.OnUi(() => index.Items[2].ToString()) == "3 - " + App.StandIn.Get("Disp;Ndx2;Lnam"), 60000));
                App.OnUi(() =>
                {
                    index.SelectedIndex = 2;
                    Find<ListView>(form, "locallang").Items.Cast<ListViewItem>().First(i => i.Text == "Testish v1").Selected = true;
                    Find<Button>(form, "loadlang").PerformClick();
                });
                // Checked right after the click returns, so the entry's label changes before the
                // data upload finishes.
                Assert.Equal("3 - Testish", App.OnUi(() => index.Items[2].ToString()));
                // Disp;Ldat;81 holds the file's last line, so its arrival marks the end of the
                // wait before the 82 lines are compared.
                Assert.True(App.WaitFor(() => App.StandIn.Get("Disp;Ldat;81") == "Text 81", 90000));
                for (int i = 0; i < 82; i++)
                    Assert.Equal(lines[i], App.StandIn.Get("Disp;Ldat;" + i));
            }
            finally
            {
                App.OnUi(() => form.Close());
                App.StandIn.Set("Disp;Lndx", active);
                File.Delete(Lang + "Testish.lang.v1");
            }
        }

        [Fact]
        public void GasLoadDoesNotOfferAQMixFileForUpload()
        {
            // A qMix file is encrypted; only GasComp decrypts it and takes a credit.
            Directory.CreateDirectory(Gas);
            // Both files are written from the same GasFile layout, so only the ".qMix." part of
            // the name separates the one that is hidden from the one that is listed.
            File.WriteAllLines(Gas + "SecretMix.qMix.v1.gas", GasFile("SecretMix"));
            File.WriteAllLines(Gas + "PlainGas.640i.v1.gas", GasFile("PlainGas"));
            Form form = Show(() => new GasLoad(App.Meter));
            try
            {
                // PlainGas being listed shows that the listing ran, so SecretMix's absence is not
                // an empty list.
                Assert.True(Listed(form, "localgas", "PlainGas"));
                Assert.False(Listed(form, "localgas", "SecretMix"));
            }
            finally
            {
                App.OnUi(() => form.Close());
                File.Delete(Gas + "SecretMix.qMix.v1.gas");
                File.Delete(Gas + "PlainGas.640i.v1.gas");
            }
        }

        [Fact]
        public void GasLoadListingEndsWithAMessageWhenTheServerCannotBeReached()
        {
            Form form = Show(() => new GasLoad(App.Meter));
            try
            {
                // With the server unreachable, the helper expects one box, a stopped worker and an
                // empty "remgas" list.
                ListingEndsWithAMessage(form, "downgas", "remgas");
            }
            finally
            {
                App.OnUi(() => form.Close());
            }
        }

        [Fact]
        public void LangLoadListingAndUploadEndWithAMessageWhenTheServerCannotBeReached()
        {
            Directory.CreateDirectory(Lang);
            File.WriteAllLines(Lang + "Uploadish.lang.v1", new[] { "Uploadish" });
            Form form = Show(() => new LangLoad(App.Meter));
            try
            {
                App.OnUi(() => Find<ListView>(form, "locallang").Items.Cast<ListViewItem>().First(i => i.Text == "Uploadish v1").Selected = true);
                Task<string> upload = Answer("OK");
                // Calls the private upload_Click handler by reflection with a null sender, posted
                // so the test thread is free to answer the boxes it raises.
                App.Main.BeginInvoke(new MethodInvoker(() => typeof(LangLoad).GetMethod("upload_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty })));
                // The first box reports the failed upload.
                Assert.NotNull(upload.Result);
                // The upload goes on to list the server again, which ends as below.
                Assert.NotNull(Answer("OK").Result);
                // The relisting's worker must stop before the listing button is tried again.
                Assert.True(WorkerStops(form));

                ListingEndsWithAMessage(form, "downlang", "remlang");
            }
            finally
            {
                App.OnUi(() => form.Close());
                File.Delete(Lang + "Uploadish.lang.v1");
            }
        }
    }
}
