/*
 * Drives frmTestGpus, frmNewTestWizard and frmTests against a local database that is new for each
 * test, because DataDirectory is pointed at a fresh temporary folder. Private handlers are reached
 * by reflection through Call. The modal dialogs those handlers open are served by With, whose
 * WinForms timer ticks inside the dialog's message loop: a handler fills the dialog it recognises,
 * and every other modal window is answered and closed with its text collected. Results are checked
 * both in the forms' binding sources and by reading back through new table adapters, so a passing
 * test shows the data reached the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using BenchStudioGpu2015.BenchStudioGpu2015DataSetTableAdapters;
using Xunit;

namespace BenchStudioGpu2015.Tests
{
    /// <summary>
    /// The local database (SQLite behind the SqlClient stand-in) through the windows that use it,
    /// each test on a fresh database file in its own temporary DataDirectory.
    /// </summary>
    [Collection("Global project")]
    public class LocalDatabaseTests : IDisposable
    {
        /// <summary>
        /// Static is included so the same flags can find Global's static members as well as the
        /// forms' private instance members.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// Global is looked up by name in the application assembly; its projectDataSet field and
        /// AddLocalTestToProjectAsync method are then reached by reflection.
        /// </summary>
        static readonly Type GlobalType = typeof(frmTests).Assembly.GetType("BenchStudioGpu2015.Global");
        readonly string dir = TestHelpers.NewTempDir();

        public LocalDatabaseTests()
        {
            // The |DataDirectory| placeholder in ADO.NET connection strings resolves to this
            // AppDomain value, so each test instance works on its own database file.
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
        }

        static object Call(object o, string method, params object[] args)
        {
            // No arguments stands for an event handler's (sender, e); null for a method without any.
            if (args == null) args = new object[0];
            else if (args.Length == 0) args = new object[] { null, EventArgs.Empty };
            // GetMethod by name alone throws when a name is overloaded, so only methods with a
            // single definition can be called this way.
            return o.GetType().GetMethod(method, Any).Invoke(o, args);
        }

        /// <summary>Runs action; each open modal window of type T goes to fill, every other one gets answer.</summary>
        static List<string> With<T>(Action<T> fill, DialogResult answer, Action action) where T : Form
        {
            // Returning true for windows of type T keeps With from answering them, so fill alone
            // decides when they close.
            return With(f => { if (f is T t) fill(t); return f is T; }, answer, action);
        }

        /// <summary>Runs action; handle gets each open modal window first, and those it leaves get answer.</summary>
        static List<string> With(Func<Form, bool> handle, DialogResult answer, Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            // A WinForms timer ticks only while a message loop runs; during action that loop is
            // the modal dialog's own, which is how these ticks reach windows that block action.
            timer.Tick += (s, e) =>
            {
                // The list is copied first, because closing a form removes it from
                // Application.OpenForms while the loop is still running.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (handle(form)) continue;
                    // Forms with a msgbox_text field contribute that text after their title; for
                    // others the null-conditional read leaves only the title.
                    texts.Add(form.Text + " " + form.GetType().GetField("msgbox_text", Any)?.GetValue(form));
                    form.DialogResult = answer;
                    form.Close();
                }
            };
            timer.Start();
            // The timer is disposed even when action throws, so it cannot keep answering windows
            // opened by later tests.
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        /// <summary>Fills the open frmTestGpu (first time name "", then the given one) and presses OK.</summary>
        static Action<frmTestGpu> GpuDialog(string name, string chipMaker, int baseClock, int tmus, List<string> errors)
        {
            int round = 0;
            // The returned handler runs on every timer tick while the dialog stays open, so round
            // counts its calls. The first call submits an empty name, which the dialog refuses
            // while staying open. The next tick records the error shown on the name box, fills in
            // the real values and presses OK again.
            return f =>
            {
                var nameBox = TestHelpers.Field<TextBox>(f, "gpuNameTextBox");
                // round is captured by the closure, so each GpuDialog call starts its own count at
                // 0.
                if (round++ == 0)
                {
                    nameBox.Text = "";
                }
                else
                {
                    errors.Add(TestHelpers.Field<ErrorProvider>(f, "errorProvider1").GetError(nameBox));
                    Enter(f, "gpuNameTextBox", name);
                    Enter(f, "chipMakerComboBox", chipMaker);
                    Enter(f, "gpuBaseClockNumericUpDown", baseClock);
                    Enter(f, "tMUsNumericUpDown", tmus);
                }
                TestHelpers.Field<Button>(f, "okButton").PerformClick();
            };
        }

        /// <summary>As the user does: shows the control's tab, enters the value and leaves the control.</summary>
        static void Enter(Form f, string control, object value)
        {
            var c = TestHelpers.Field<Control>(f, control);
            // Every enclosing tab page is selected first, so the control is on screen when it
            // takes focus.
            for (Control p = c.Parent; p != null; p = p.Parent)
                if (p is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            c.Focus();
            // NumericUpDown.Value is a decimal, so int and decimal arguments are both converted.
            // Any other control gets its Text, which requires a string value.
            if (c is NumericUpDown n) n.Value = Convert.ToDecimal(value); else c.Text = (string)value;
            // Moving focus to OK makes the control lose focus, as when a user tabs away, so its
            // value is validated and pushed to the binding.
            TestHelpers.Field<Button>(f, "okButton").Focus();
        }

        static IEnumerable<Control> All(Control c)
        {
            // Depth-first: each child is listed before its own descendants, at every level.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        static int Count(Form f, string bindingSource) { return TestHelpers.Field<BindingSource>(f, bindingSource).Count; }

        [Fact]
        public void TestGpus_NewGpusAreSavedAndFoundByNameAndChipMaker()
        {
            using (var gpus = new frmTestGpus())
            {
                gpus.Show();
                Assert.True(gpus.LoadData(-1));
                var errors = new List<string>();
                // Each New click opens one frmTestGpu, which GpuDialog takes through both rounds;
                // both GPUs together add two identical refusal messages to errors.
                With(GpuDialog("GTX 970", "NVIDIA", 1050, 104, errors), DialogResult.OK, () => Call(gpus, "newToolStripMenuItem_Click"));
                With(GpuDialog("R9 290", "AMD", 947, 160, errors), DialogResult.OK, () => Call(gpus, "newToolStripMenuItem_Click"));

                // The empty name was refused by the dialog before anything was saved.
                Assert.Equal(new[] { "Gpu name must not be empty", "Gpu name must not be empty" }, errors);
                Assert.Equal(2, Count(gpus, "testGPUsBindingSource"));
                // The dataset is filtered by name to read each saved id, which shows ids 1 and 2
                // were assigned in save order.
                Assert.Equal(new[] { 1, 2 }, new[] { "GTX 970", "R9 290" }.Select(n =>
                    (int)TestHelpers.Field<BenchStudioGpu2015DataSet>(gpus, "benchStudioGpu2015DataSet").TestGPUs.Select("GpuName = '" + n + "'")[0]["IdGpu"]));

                // The search matches part of a name: "97" finds only GTX 970.
                TestHelpers.Field<ToolStripTextBox>(gpus, "searchGpuNameToolStripTextBox").Text = "97";
                Call(gpus, "refreshToolStripButton_Click");
                Assert.Equal("GTX 970", gpus.Data["GpuName"]);
                // TexRate comes from base clock times TMUs: 1050 * 104 / 1000 = 109.2.
                Assert.Equal(1050 * 104 / 1000.0, (double)gpus.Data["TexRate"], 6);

                TestHelpers.Field<ToolStripTextBox>(gpus, "searchGpuNameToolStripTextBox").Text = "";
                // "amd" in lower case still finds the row saved as "AMD", so the chip maker search
                // ignores case.
                TestHelpers.Field<ToolStripComboBox>(gpus, "searchChipmakerToolStripComboBox").Text = "amd";
                Call(gpus, "refreshToolStripButton_Click");
                Assert.Equal(1, Count(gpus, "testGPUsBindingSource"));
                Assert.Equal("R9 290", gpus.Data["GpuName"]);
            }
        }

        [Fact]
        public void TestGpus_OpenSaveDeleteAndCopy()
        {
            using (var gpus = new frmTestGpus())
            {
                gpus.Show();
                gpus.LoadData(-1);
                var errors = new List<string>();
                With(GpuDialog("GTX 970", "NVIDIA", 1050, 104, errors), DialogResult.OK, () => Call(gpus, "newToolStripMenuItem_Click"));
                With(GpuDialog("GTX 980", "NVIDIA", 1126, 128, errors), DialogResult.OK, () => Call(gpus, "newToolStripMenuItem_Click"));

                // LoadData(1) makes GTX 970 the current row, which Open, Copy and Delete below act
                // on.
                gpus.LoadData(1);
                With<frmTestGpu>(f =>
                {
                    Enter(f, "gpuNoteTextBox", "reference card");
                    Enter(f, "gpuTurboClockNumericUpDown", 1178);
                    Enter(f, "memoryTypeTextBox", "GDDR5");
                    Enter(f, "memorySizeNumericUpDown", 3.5m);
                    Enter(f, "memoryClockNumericUpDown", 7000);
                    TestHelpers.Field<Button>(f, "okButton").PerformClick();
                }, DialogResult.OK, () => Call(gpus, "openToolStripButton_Click"));
                var table = new BenchStudioGpu2015DataSet.TestGPUsDataTable();
                new TestGPUsTableAdapter().FillByIdGpu(table, 1);
                Assert.Equal("reference card", table.Rows[0]["GpuNote"]);
                Assert.Equal(3.5m, table.Rows[0]["MemorySize"]);

                gpus.LoadData(1);
                Call(gpus, "copyToolStripMenuItem_Click");
                // The copied text combines name, turbo clock, memory type, size and memory clock
                // in the order shown.
                Assert.Equal("GTX 970@1178MHz, GDDR5, 3.5GB, 7000MHz", Clipboard.GetText());

                // TestHelpers.Answering confirms the question with Yes and returns the question
                // text, which is expected to name the GPU.
                var asked = TestHelpers.Answering(DialogResult.Yes, () => Call(gpus, "deleteToolStripButton_Click"));
                Assert.Contains("GTX 970", asked.Single());
                Assert.Equal(1, Count(gpus, "testGPUsBindingSource"));
                // Filling by the deleted id returns 0 rows, so the delete reached the database.
                Assert.Equal(0, new TestGPUsTableAdapter().FillByIdGpu(table, 1));
            }
        }

        [Fact]
        public void TestGpus_TrialAllowsNewWhileAtMostOneGpuIsListed()
        {
            using (var gpus = new frmTestGpus())
            {
                var errors = new List<string>();
                gpus.Show();
                gpus.LoadData(-1);
                With(GpuDialog("GTX 970", "NVIDIA", 1050, 104, errors), DialogResult.OK, () => Call(gpus, "newToolStripMenuItem_Click"));
                // After one GPU the New button stays enabled; after the second it is off, which is
                // the trial's limit.
                Assert.True(TestHelpers.Field<ToolStripButton>(gpus, "newToolStripButton").Enabled);
                With(GpuDialog("GTX 980", "NVIDIA", 1126, 128, errors), DialogResult.OK, () => Call(gpus, "newToolStripMenuItem_Click"));
                Assert.False(TestHelpers.Field<ToolStripButton>(gpus, "newToolStripButton").Enabled);
            }
        }

        /// <summary>A FRAPS log (cumulative time stamps) of 200 frames repeating the given frame times.</summary>
        string FrapsLog(params double[] frameTimes)
        {
            // Frame 1 sits at 0 ms and each following line adds the next frame time, repeating the
            // pattern. For 10, 20 the stamps run 10, 30, 40, 60 and so on up to frame 201.
            var lines = new List<string> { "Frame, Time (ms)", "1, 0" };
            double stamp = 0;
            for (int i = 0; i < 200; i++)
                lines.Add((i + 2) + ", " + (stamp += frameTimes[i % frameTimes.Length]).ToString(System.Globalization.CultureInfo.InvariantCulture));
            string file = Path.Combine(dir, "fraps.csv");
            File.WriteAllLines(file, lines);
            return file;
        }

        /// <summary>Fills the wizard's pages and runs its save (Import), as the Import button does.</summary>
        int SaveWithWizard(string testName, string gpuName, string cpuName, string logFile, decimal avgFps = 0)
        {
            using (var wizard = new frmNewTestWizard())
            {
                wizard.Show();
                TestHelpers.Field<TextBox>(wizard, "testNameTextBox").Text = testName;
                TestHelpers.Field<RadioButton>(wizard, logFile != null ? "logBasedRadioButton" : "emptyTestRadioButton").Checked = true;
                // Writing the private _file field stands in for the file chosen on the log page,
                // so no open-file dialog appears.
                if (logFile != null) wizard.GetType().GetField("_file", Any).SetValue(wizard, logFile);
                TestHelpers.Field<TextBox>(wizard, "sceneNameTextBox").Text = "Bench scene";
                TestHelpers.Field<TextBox>(wizard, "gpuNameTextBox").Text = gpuName;
                TestHelpers.Field<NumericUpDown>(wizard, "gpuClockNumericUpDown").Value = 1178;
                TestHelpers.Field<TextBox>(wizard, "testSystemTextBox").Text = "Rig";
                TestHelpers.Field<TextBox>(wizard, "cpuNameTextBox").Text = cpuName;
                // avgFps is typed only for a manual test; 0 leaves it unset for a log test.
                TestHelpers.Field<NumericUpDown>(wizard, "avgFpsNumericUpDown").Value = avgFps;
                bool saved = false;
                var messages = TestHelpers.Answering(DialogResult.OK, () =>
                {
                    // Call with null passes no arguments to the parameterless Import, which
                    // returns a Task<bool>.
                    var task = (Task<bool>)Call(wizard, "Import", null);
                    TestHelpers.WaitFor(() => task.IsCompleted);
                    saved = task.Result;
                });
                // When the save fails, the collected message box texts become the failure message.
                Assert.True(saved, string.Join(" | ", messages));
                return wizard.NewId;
            }
        }

        [Fact]
        public void Wizard_LogTestAndManualTestAreSavedAndListed()
        {
            using (var wizard = new frmNewTestWizard())
            {
                // A blank test name keeps the first page closed.
                TestHelpers.Field<RadioButton>(wizard, "emptyTestRadioButton").Checked = true;
                // A name of only whitespace counts as blank, so the Next button of the first page
                // stays disabled.
                TestHelpers.Field<TextBox>(wizard, "testNameTextBox").Text = " ";
                Assert.False(TestHelpers.Field<Button>(wizard, "next1Button").Enabled);
            }
            int first = SaveWithWizard("Log test", "GTX 970", "i7-4790K", FrapsLog(10, 20, 10, 20));
            int second = SaveWithWizard("Manual test", "R9 290", "FX-8350", null, 45);

            // The first test on an empty database gets id 1.
            Assert.Equal(new[] { 1, 2 }, new[] { first, second });
            var frames = new TestDataTableAdapter();
            // Only the log-based test stores frame times; the manual test has none.
            Assert.NotNull(frames.GetFrameTimesByIdTest(first));
            Assert.Null(frames.GetFrameTimesByIdTest(second));

            using (var tests = new frmTests())
            {
                Assert.True(tests.LoadData(second));
                var list = TestHelpers.Field<BindingSource>(tests, "testsBindingSource");
                Assert.Equal(2, list.Count);
                var manual = (DataRowView)list.Current;
                Assert.Equal("Manual test", manual["TestName"]);
                Assert.Equal(45.0, manual["AverageFps"]);
                // A manual test starts unshared, with IdTestGlobal 0.
                Assert.Equal(0, manual["IdTestGlobal"]);
                Assert.Equal(false, manual["Shared"]);
                // Find gives the index of the row with the first test's id in the binding source's
                // list.
                var log = (DataRowView)list[list.Find("IdTest", first)];
                Assert.Equal("FRAPS", log["TestTool"]);
                Assert.Equal(1178, log["GpuClock"]);
                double sum = (double)log["Average"] + (double)log["Variability"] + (double)log["Stuttering"];
                // CFR is 1000 divided by the sum of Average, Variability and Stuttering, the same
                // formula the chart tests use for their comparable frame rate.
                Assert.Equal(1000 / sum, (double)log["CFR"], 6);
            }
        }

        [Fact]
        public void Wizard_TestNameLongerThanItsColumnIsRefusedAndNothingSaved()
        {
            using (var wizard = new frmNewTestWizard())
            {
                // The name is 60 characters long, beyond the column's fifty.
                TestHelpers.Field<TextBox>(wizard, "testNameTextBox").Text = "A test name longer than the fifty characters a name may have";
                TestHelpers.Field<RadioButton>(wizard, "emptyTestRadioButton").Checked = true;
                bool saved = true;
                var messages = TestHelpers.Answering(DialogResult.OK, () =>
                {
                    var task = (Task<bool>)Call(wizard, "Import", null);
                    TestHelpers.WaitFor(() => task.IsCompleted);
                    saved = task.Result;
                });
                Assert.False(saved);
                // The refusal message names the TestName column.
                Assert.Contains("TestName", messages.Single());
                // GetLastId returns null because no Tests row exists, so nothing was saved.
                Assert.Null(new TestsTableAdapter().GetLastId());
            }
        }

        [Fact]
        public void Tests_SearchAndDeleteRemovesTheFrameTimes()
        {
            int first = SaveWithWizard("Log test", "GTX 970", "i7-4790K", FrapsLog(10, 20, 10, 20));
            SaveWithWizard("Other", "R9 290", "FX-8350", FrapsLog(15, 15, 15));
            using (var tests = new frmTests())
            {
                tests.Show();
                // Both filters apply together: the GPU name must contain 970 and the CPU name i7,
                // which leaves only the first test.
                TestHelpers.Field<ToolStripTextBox>(tests, "searchGpuNameToolStripTextBox").Text = "970";
                TestHelpers.Field<ToolStripTextBox>(tests, "searchCpuNameToolStripTextBox").Text = "i7";
                Call(tests, "refreshToolStripButton_Click");
                var list = TestHelpers.Field<BindingSource>(tests, "testsBindingSource");
                Assert.Equal(1, list.Count);
                Assert.Equal(first, ((DataRowView)list.Current)["IdTest"]);

                var asked = TestHelpers.Answering(DialogResult.Yes, () => Call(tests, "deleteToolStripButton_Click"));
                Assert.Contains("Log test", asked.Single());
                Assert.Equal(0, list.Count);
                // Deleting the test also removed its frame times from the database.
                Assert.Null(new TestDataTableAdapter().GetFrameTimesByIdTest(first));

                TestHelpers.Field<ToolStripTextBox>(tests, "searchGpuNameToolStripTextBox").Text = "";
                TestHelpers.Field<ToolStripTextBox>(tests, "searchCpuNameToolStripTextBox").Text = "";
                // With the filters cleared, LoadData(-1) lists the remaining test again.
                tests.LoadData(-1);
                Assert.Equal(1, list.Count);
            }
        }

        [Fact]
        public void Tests_ExportWritesTheTestAndItsFrameTimes()
        {
            int id = SaveWithWizard("Export me", "GTX 970", "i7-4790K", FrapsLog(10, 20, 10, 20));
            using (var tests = new frmTests())
            {
                tests.Show();
                tests.LoadData(id);
                string file = Path.Combine(dir, "Export me.xml");
                // The save dialog gets the full file name typed in and its Save button pressed.
                With(f =>
                {
                    // The handler runs for every modal window; only the save dialog has a Save
                    // button, and for any other window it returns false so With answers it.
                    var controls = All(f).ToList();
                    var save = controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save");
                    if (save == null) return false;
                    // The dialog proposes the test name as the file name; replacing that text with
                    // a full path puts the file inside the test's folder.
                    controls.OfType<ComboBox>().First(c => c.Text == "Export me").Text = file;
                    save.PerformClick();
                    return true;
                }, DialogResult.OK, () => Call(tests, "exportToFileToolStripMenuItem_Click"));
                var xml = new XmlDocument();
                xml.Load(file);
                Assert.Equal("Export me", xml.SelectSingleNode("/Tests/TestName").InnerText);
                // The exported FrameTimes element holds the stored frame-time bytes in Base64.
                Assert.Equal(Convert.ToBase64String(new TestDataTableAdapter().GetFrameTimesByIdTest(id)), xml.SelectSingleNode("/Tests/FrameTimes").InnerText);
            }
        }

        [Fact]
        public void Tests_AddToProjectWritesTheLogIntoTheProjectDataFolder()
        {
            int id = SaveWithWizard("For project", "GTX 970", "i7-4790K", FrapsLog(10, 20, 10, 20));
            var project = (ProjectsDataSet)GlobalType.GetField("projectDataSet").GetValue(null);
            string projectDir = Path.Combine(dir, "project");
            // The shared project dataset is cleared and given a single project whose folder lies
            // under this test's folder, so the test starts from a known state.
            project.Clear();
            project.Project.AddProjectRow("P", "", 0, "", "", "", "", projectDir, "P.bsx");
            try
            {
                using (var tests = new frmTests())
                {
                    tests.LoadData(id);
                    var row = (DataRowView)TestHelpers.Field<BindingSource>(tests, "testsBindingSource").Current;
                    // The static method takes the current DataRowView from frmTests and returns
                    // Task<bool>.
                    var task = (Task<bool>)GlobalType.GetMethod("AddLocalTestToProjectAsync").Invoke(null, new object[] { row });
                    TestHelpers.WaitFor(() => task.IsCompleted);
                    Assert.True(task.Result);
                }
                var added = project.Tests[0];
                Assert.Equal(id, added.IdTestLocal);
                Assert.Equal("For project", added["TestName"]);
                // The log copied with the test is written into the Data folder of the project's
                // folder.
                Assert.Equal(Path.Combine(projectDir, "Data"), Path.GetDirectoryName(added.GpuDataFile));
                Assert.True(File.Exists(added.GpuDataFile));
            }
            finally
            {
                // The shared project dataset is cleared again even on failure, so later tests do
                // not see this project.
                project.Clear();
            }
        }
    }
}
