/*
 * Tests the qMix gas composer by opening GasComp directly, filling its Comp list through the
 * ListView label editor, and reaching private members by reflection. Each test gets a fresh form
 * from the constructor, which waits for gasIndex to hold four entries. Dispose closes the form,
 * restores slot 2's Name and Cald and the credit constant, and deletes the TestMix files, so tests
 * do not depend on each other. Message boxes are answered from another thread through Answer,
 * started before the action that raises them. Credits writes the credit constant to App.StandIn
 * and has the meter reread it, so MainMenu.qCount follows.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using FentaVia.Validator;
using MainMenu = FentaVia.Validator.MainMenu;
using Xunit;

namespace FentaVia.Tests
{
    /// <summary>
    /// The qMix composer. MainMenu opens GasComp only past the qMix licence (qFlag 2), which the
    /// stand-in never grants, so each test starts behind that gate: it opens GasComp as MainMenu
    /// does there. Properties come from the property library stand-in (stubs/refprop).
    /// </summary>
    public class GasCompTests : IDisposable
    {
        /// <summary>
        /// Reaches public and private instance members alike, on GasComp and on the ListView
        /// internals.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        /// <summary>
        /// Folder where generated, encrypted and decrypted mix files are written; Dispose removes
        /// every TestMix file in it.
        /// </summary>
        private const string Dir = "C:/FentaVia/640i/gas";
        private readonly GasComp gc;

        public GasCompTests()
        {
            // The form is built and shown on the UI thread. The tests rely on gasIndex holding
            // four entries before they start, with a long limit because of the link's queue.
            gc = App.OnUi(() => { GasComp f = new GasComp(App.Meter, 0); f.Show(); return f; });
            Assert.True(App.WaitFor(() => App.OnUi(() => Get<ComboBox>("gasIndex").Items.Count == 4), 120000));
        }

        public void Dispose()
        {
            App.OnUi(() => gc.Close());
            // Slot 2 is overwritten by the upload test and is restored here; the constant "2" sets
            // qCount back to 0.
            App.StandIn.Set("Gas_;[2];Name", "Argon");
            App.StandIn.Set("Gas_;[2];Cald", "01/15/2024");
            Credits("2");
            // Covers TestMix.qMix.v1.gas and the .plain, .in, .enc and .out files the tests write.
            foreach (string f in Directory.GetFiles(Dir, "TestMix*"))
                File.Delete(f);
        }

        // Sets the meter's credit constant (credits + 2, as MainMenu reads it) and has MainMenu
        // read it; the stand-in itself grants none. The link's queue can be long: wait for it.
        private static void Credits(string value)
        {
            App.StandIn.Set("Mcns;CGas;[10];[0]", value);
            // Rereading the constant makes MainMenu pick up the new value; for example, "3" gives
            // a qCount of 1.
            App.Meter.ReadMeter("Mcns", ";CGas;[10];[0]");
            // The wait's result is not asserted here; callers check qCount themselves where it
            // matters.
            App.WaitFor(() => MainMenu.qCount == Convert.ToInt32(value) - 2, 120000);
        }

        private T Get<T>(string name) { return (T)typeof(GasComp).GetField(name, Any).GetValue(gc); }

        /// <summary>
        /// Call invokes on the calling thread, so callers wrap it in App.OnUi.
        /// </summary>
        private object Call(string name, params object[] args) { return typeof(GasComp).GetMethod(name, Any).Invoke(gc, args); }

        // Adds Gas Database row `row` with Add Gas and types pct into the editor it opens (Mono's
        // ListView label editor), as a user does; a null pct leaves the editor with Escape.
        private void Add(int row, string pct)
        {
            // Selecting the Gas Database row and clicking Add Gas (button1) adds the row to Comp
            // and opens the label editor used in the next step.
            App.OnUi(() => { Get<ListView>("fluids").Items[row].Selected = true; Get<Button>("button1").PerformClick(); });
            App.OnUi(() =>
            {
                // The editor's text box sits in the ListView's private item_control and is reached
                // by field name.
                object items = typeof(ListView).GetField("item_control", Any).GetValue(Get<ListView>("Comp"));
                TextBox box = (TextBox)items.GetType().GetField("edit_text_box", Any).GetValue(items);
                if (pct != null) box.Text = pct;
                // OnEditingFinished commits the typed percentage; OnEditingCancelled leaves the
                // row without one.
                box.GetType().GetMethod(pct == null ? "OnEditingCancelled" : "OnEditingFinished", Any).Invoke(box, new object[] { EventArgs.Empty });
            });
        }

        // From another thread: clicks `button` on the next message box and returns its text.
        private static Task<string> Answer(string button) { return App.AnswerMessageBox(button, 300000); }

        private static T Dialog<T>() where T : Form
        {
            T form = null;
            // Polls until a form of type T is open; if the wait runs out, the result is null.
            App.WaitFor(() => (form = App.OnUi(() => Application.OpenForms.OfType<T>().FirstOrDefault())) != null);
            return form;
        }

        // Methane 60 % + Ethane 40 %, generated as TestMix through GenMix; returns the mix code.
        private string Generate()
        {
            Add(11, "60");
            Add(12, "40");
            // genGas is clicked through BeginInvoke, so this UI call does not wait on the GenMix
            // dialog it opens.
            App.OnUi(() => Get<Button>("genGas").BeginInvoke(new Action(() => Get<Button>("genGas").PerformClick())));
            GenMix gm = Dialog<GenMix>();
            App.OnUi(() =>
            {
                gm.Controls.Find("nameTB", true)[0].Text = "TestMix";
                ((Button)gm.Controls.Find("okBTN", true)[0]).PerformClick();
            });
            // The file name is the typed name followed by .qMix.v1.gas.
            Assert.True(App.WaitFor(() => File.Exists(Dir + "/TestMix.qMix.v1.gas")));
            // The expected code is 103, then qID padded to six digits, then 509 with 40000 and 508
            // with 60000 for the 40 % and 60 % shares; with a qID of 42 it begins 103000042.
            return "103" + MainMenu.qID.ToString().PadLeft(6, '0') + "509" + "40000" + "508" + "60000";
        }

        [Fact]
        public void ComposedMixIsGeneratedWithItsMixCode()
        {
            string code = Generate();
            // DecryptFile writes the plain text next to the mix file and returns true when it
            // succeeds.
            Assert.True(App.OnUi(() => (bool)Call("DecryptFile", Dir + "/TestMix.qMix.v1.gas", Dir + "/TestMix.plain")));
            string[] lines = File.ReadAllLines(Dir + "/TestMix.plain");
            // The decrypted file has 72 lines, with the name on the first line and the mix code at
            // index 32.
            Assert.Equal(72, lines.Length);
            Assert.Equal(code, lines[32]);
            Assert.Equal("TestMix", lines[0]);
            // The third column of localgas lists Ethane first, then Methane, each with its share.
            Assert.Contains(App.OnUi(() => Get<ListView>("localgas").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray()), t => t == "Ethane :40, Methane :60");
        }

        [Fact]
        public void RowLeftWithoutAPercentageCountsAsZeroWhenGenerating()
        {
            Add(11, "60");
            Add(12, "40");
            // The third row is left without a percentage, and GenMix must still open; the dialog
            // is only closed, not used.
            Add(13, null);
            App.OnUi(() => Get<Button>("genGas").BeginInvoke(new Action(() => Get<Button>("genGas").PerformClick())));
            GenMix gm = Dialog<GenMix>();
            Assert.NotNull(gm);
            App.OnUi(() => gm.Close());
        }

        [Fact]
        public void MixUploadsIntoASlotTakingACredit()
        {
            string code = Generate();
            // The constant 3 gives one available credit.
            Credits("3");
            Assert.Equal(1, MainMenu.qCount);
            App.OnUi(() => Get<ListView>("localgas").Items.Cast<ListViewItem>().First(i => i.Text == "TestMix").Selected = true);
            // BeginInvoke leaves the test free to answer GasSlots and the message boxes that
            // follow.
            App.OnUi(() => gc.BeginInvoke(new Action(() => Get<Button>("UploadGas").PerformClick())));
            GasSlots slots = Dialog<GasSlots>();
            // Choosing index 1 in slotCB leads to the writes on Gas_;[2] that are checked below.
            App.OnUi(() => { ((ComboBox)slots.Controls.Find("slotCB", true)[0]).SelectedIndex = 1; ((Button)slots.Controls.Find("loadBTN", true)[0]).PerformClick(); });
            Answer("No").Wait();
            // The second box asks for confirmation and must name one credit out of one available.
            Assert.Contains("use [1] of your [1] available Gas Upload Credits to load TestMix?", Answer("Yes").Result);
            Assert.Contains("TestMix has been successfully loaded", Answer("OK").Result);
            // The writes are queued on the link; the last one writes the slot's Cald.
            Assert.True(App.WaitFor(() => App.StandIn.Get("Gas_;[2];Cald") == "0", 300000));
            Assert.Equal("TestMix", App.StandIn.Get("Gas_;[2];Name"));
            // The mix code lands in b;[7] of the slot, and the constant falls from 3 to 2, so
            // qCount drops to 0.
            Assert.Equal(code, App.StandIn.Get("Gas_;[2];b;[7]"));
            Assert.Equal("2", App.StandIn.Get("Mcns;CGas;[10];[0]"));
            Assert.Equal(0, MainMenu.qCount);
        }

        [Fact]
        public void FailedDecryptKeepsTheCredit()
        {
            Generate();
            // The credit label is remembered so the test can show it is unchanged after the failed
            // load.
            string date = App.OnUi(() => Get<Label>("credit").Text);
            Credits("3");
            Assert.Equal(1, MainMenu.qCount);
            App.OnUi(() => Get<ListView>("localgas").Items.Cast<ListViewItem>().First(i => i.Text == "TestMix").Selected = true);
            // The mix file is overwritten with text that cannot be decrypted, so loadGas fails
            // after the confirmations.
            File.WriteAllText(Dir + "/TestMix.qMix.v1.gas", "not a mix");
            // slot and gasIndex are set directly and loadGas is queued, which skips the GasSlots
            // dialog.
            App.OnUi(() => { gc.slot = 1; Get<ComboBox>("gasIndex").SelectedIndex = 1; gc.BeginInvoke(new Action(() => Call("loadGas"))); });
            Answer("No").Wait();
            Answer("Yes").Wait();
            App.OnUi(() => { });  // loadGas has returned
            App.Sent();
            // The constant is still 3 and qCount still 1, so no credit was taken.
            Assert.Equal("3", App.StandIn.Get("Mcns;CGas;[10];[0]"));
            Assert.Equal(1, MainMenu.qCount);
            Assert.Equal(date, App.OnUi(() => Get<Label>("credit").Text));
        }

        [Fact]
        public void GuideOpens()
        {
            // GuideOp_Click receives gc as its sender.
            App.OnUi(() => Call("GuideOp_Click", gc, EventArgs.Empty));
            qMixGuide guide = Dialog<qMixGuide>();
            // The guide's text must mention qMix, which shows the text was loaded.
            Assert.Contains("qMix", App.OnUi(() => guide.Controls.Find("richTextBoxEx1", true)[0].Text));
            App.OnUi(() => guide.Close());
        }

        [Fact]
        public void PercentagesAreCheckedAndTotalled()
        {
            // Started before Add so the refusal box is answered when it appears.
            Task<string> refused = Answer("OK");
            Add(11, "100.5");
            Assert.Contains("valid number", refused.Result);
            // After the refusal, the first Comp row keeps an empty percentage.
            Assert.Equal("", App.OnUi(() => Get<ListView>("Comp").Items[0].Text));
            // 16.1 + 48.2 + 35.7 is not 100 in double arithmetic; the total must still be 100.
            App.OnUi(() => Get<Button>("remAll").PerformClick());
            Add(11, "16.1");
            Add(12, "48.2");
            Add(13, "35.7");
            // getTotal must return exactly 100.0 for these shares, and the total label turns
            // LawnGreen.
            Assert.Equal(100.0, App.OnUi(() => (double)Call("getTotal")));
            Assert.Equal(System.Drawing.Color.LawnGreen, App.OnUi(() => Get<Label>("compTotal").ForeColor));
            // remFluid removes one of the three components, leaving iFluid at 2.
            App.OnUi(() => Get<Button>("remFluid").PerformClick());
            Assert.Equal(2, App.OnUi(() => (int)typeof(GasComp).GetField("iFluid", Any).GetValue(gc)));
        }

        [Fact]
        public void MixThatCondensesIsRefused()
        {
            // Decane (row 28) is liquid at 300 K: the property stand-in reports it, checkMix refuses.
            Task<string> said = Answer("OK");
            Add(28, "100");
            Assert.Contains("phase", said.Result);
            // A refused mix turns the total label Red.
            Assert.Equal(System.Drawing.Color.Red, App.OnUi(() => Get<Label>("compTotal").ForeColor));
        }

        [Fact]
        public void MixCodeKeepsEveryDigit()
        {
            int qID = MainMenu.qID;
            // qID 42 makes the zero padding visible; the original value is put back after getComp.
            MainMenu.qID = 42;
            Add(11, "60");
            // With one component at 60 %, getComp called with "" and -1 must begin with 103, then
            // 000042, then 508.
            Assert.StartsWith("103000042508", App.OnUi(() => (string)Call("getComp", "", -1)));
            MainMenu.qID = qID;
            string code = "1030000425094000050860000";
            // A Gas_ reply for slot [1] carrying the 25-digit code in b;[7] goes straight to
            // GasEventHandler, and BTextBox8 must show every digit.
            App.OnUi(() => gc.GasEventHandler(null, new I640RS232.RS232.MeterEventArgs("Gas_", "Gas_;[1];b;[7];" + code, null)));
            Assert.Equal(code, App.OnUi(() => Get<TextBox>("BTextBox8").Text));
        }

        [Fact]
        public void EncryptedFileDecryptsOnlyWithItsKey()
        {
            File.WriteAllLines(Dir + "/TestMix.in", new[] { "TestMix", "103000042508100000" });
            // EncryptFile uses the form's current key.
            App.OnUi(() => Call("EncryptFile", Dir + "/TestMix.in", Dir + "/TestMix.enc"));
            Assert.NotEqual(File.ReadAllBytes(Dir + "/TestMix.in"), File.ReadAllBytes(Dir + "/TestMix.enc"));
            Assert.True(App.OnUi(() => (bool)Call("DecryptFile", Dir + "/TestMix.enc", Dir + "/TestMix.out")));
            Assert.Equal(File.ReadAllLines(Dir + "/TestMix.in"), File.ReadAllLines(Dir + "/TestMix.out"));
            // With a different thisKey, DecryptFile must return false for the same file.
            typeof(GasComp).GetField("thisKey", Any).SetValue(gc, "4242");
            Assert.False(App.OnUi(() => (bool)Call("DecryptFile", Dir + "/TestMix.enc", Dir + "/TestMix.out")));
        }
    }
}
