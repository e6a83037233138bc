/*
 * Exercises frmTestSystems, frmTestScenes, frmTests, frmTest and the wizard's pickers against a
 * database under a per-test DataDirectory, seeding rows directly through table adapters where a
 * test needs them. Run drives everything: a WinForms timer fires while the code under test waits
 * in a modal loop. It answers message boxes and other windows from the Windows Forms assembly with
 * a fixed result, and hands each of the application's own dialogs to the next queued step. Steps
 * and Messages are its two entry points. Checks read back through new adapters so they see what
 * was written, and the scene proposal test reads the file stored in the fixture's DataDir.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BenchStudioGpu2015.BenchStudioGpu2015DataSetTableAdapters;
using Xunit;

namespace BenchStudioGpu2015.Tests
{
    /// <summary>
    /// The local database windows (frmTestSystems, frmTestScenes, frmTest) driven as a user drives
    /// them: toolbar clicks, the dialogs they open answered in turn, over a database in a temp folder;
    /// a scene proposal goes to the services stand-in.
    /// </summary>
    public class LocalWindowsTests : IClassFixture<ServicesFixture>, IDisposable
    {
        readonly string dir = TestHelpers.NewTempDir();
        readonly ServicesFixture services;

        public LocalWindowsTests(ServicesFixture services)
        {
            this.services = services;
            // The |DataDirectory| placeholder in connection strings resolves to this folder, so
            // each test instance gets its own database.
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
        }

        // ---- systems ----

        [Fact]
        public void Systems_NewSearchOpenChangeDelete()
        {
            using (var f = new frmTestSystems())
            {
                Assert.True(f.LoadData(0));

                // An empty system name is refused: the editor stays open until cancelled.
                var texts = Steps(() => Click(f, "newToolStripButton"),
                    d => FillSystem(d, "", "Ryzen"), d => d.DialogResult = DialogResult.Cancel);
                Assert.Empty(Systems());

                Steps(() => Click(f, "newToolStripButton"), d => FillSystem(d, "Bench rig", "Core i7"));
                Steps(() => Click(f, "newToolStripButton"), d => FillSystem(d, "Office box", "Core i3"));
                Assert.Equal(new[] { "Bench rig", "Office box" }, Systems().Select(r => r["SystemName"]).ToArray());
                // The two systems get ids 1 and 2 in save order, and the form's current row is the
                // one just added.
                Assert.Equal(new[] { 1, 2 }, Systems().Select(r => (int)r["IdSystem"]).ToArray());
                Assert.Equal(2, (int)f.Data["IdSystem"]);

                // The trial keeps New off beyond these.
                Assert.False(TestHelpers.Field<ToolStripButton>(f, "newToolStripButton").Enabled);

                TestHelpers.Field<ToolStripTextBox>(f, "searchSystemNameToolStripTextBox").Text = "rig";
                Click(f, "searchToolStripButton");
                // The name search matches part of a name.
                Assert.Equal(new[] { "Bench rig" }, Rows(f, "testSystemsBindingSource").Select(r => r["SystemName"]).ToArray());

                // A null CPU name leaves that box and its tab untouched, so only the name changes.
                Steps(() => Click(f, "openToolStripButton"), d => FillSystem(d, "Bench rig 2", null));
                Assert.Equal("Bench rig 2", f.Data["SystemName"]);
                Assert.Equal("Bench rig 2", Systems().First(r => (int)r["IdSystem"] == 1)["SystemName"]);

                texts = Messages(DialogResult.Yes, () => Click(f, "deleteToolStripButton"));
                // Delete asks exactly one question, answered Yes.
                Assert.Single(texts);
                Assert.Empty(Rows(f, "testSystemsBindingSource"));
                Assert.Equal(new[] { "Office box" }, Systems().Select(r => r["SystemName"]).ToArray());

                // Removed by another user while open: the save is refused with a message and the
                // editor stays open until cancelled.
                TestHelpers.Field<ToolStripTextBox>(f, "searchSystemNameToolStripTextBox").Text = "box";
                Click(f, "searchToolStripButton");
                List<string> refused = null;
                Steps(() => Click(f, "openToolStripButton"), d =>
                {
                    // The row is read and deleted through separate adapters while the editor is
                    // still open on it, so the form's own save then meets a row that no longer
                    // exists.
                    DataRow removed = Systems().Single();
                    removed.Delete();
                    new TestSystemsTableAdapter().Update(removed.Table);
                    // Its own timer answers the message box that OK raises within this step.
                    refused = Messages(DialogResult.OK, () => FillSystem(d, "Office box 2", null));
                }, d => d.DialogResult = DialogResult.Cancel);
                Assert.Contains("Concurrency violation", refused.Single());
                Assert.Empty(Systems());
            }
        }

        [Fact]
        public void GpuAndSystem_PickedInTheWizard_AreSavedWithTheTest()
        {
            AddSystem(1, "Bench rig", "Core i7");
            AddSystem(2, "Office box", "Core i3");
            var gpus = new BenchStudioGpu2015DataSet.TestGPUsDataTable();
            DataRow gpu = gpus.NewRow();
            gpu["IdGpu"] = 1; gpu["GpuName"] = "GTX 980 Ti"; gpu["GpuTurboClock"] = 1725; gpu["GpuPrice"] = 499m; gpu["GpuColor"] = "#00FF00"; gpu["DateCreated"] = DateTime.Now;
            gpus.Rows.Add(gpu);
            new TestGPUsTableAdapter().Update(gpus);

            using (var w = new frmNewTestWizard())
            {
                // The GPU picker is accepted on its first row, the only GPU seeded above.
                Steps(() => Handler(w, "gpuSelectorButton_Click"), d => d.DialogResult = DialogResult.OK);
                Steps(() => Handler(w, "systemSelectorButton_Click"), d =>
                {
                    var picker = Assert.IsType<frmTestSystems>(d);
                    // Position 1 selects the second system by id, Office box, whose id 2 the
                    // wizard shows in IdSystemLabel.
                    TestHelpers.Field<BindingSource>(picker, "testSystemsBindingSource").Position = 1;
                    d.DialogResult = DialogResult.OK;
                });

                Assert.Equal("2", TestHelpers.Field<Label>(w, "IdSystemLabel").Text);
                Assert.Equal("Office box", TestHelpers.Field<TextBox>(w, "testSystemTextBox").Text);
                Assert.Equal("GTX 980 Ti", TestHelpers.Field<TextBox>(w, "gpuNameTextBox").Text);

                TestHelpers.Field<TextBox>(w, "testNameTextBox").Text = "Picked";
                TestHelpers.Field<RadioButton>(w, "emptyTestRadioButton").Checked = true;
                bool saved = false;
                Messages(DialogResult.OK, () =>
                {
                    // Import is private and parameterless, so it is invoked with no arguments and
                    // returns a Task<bool>.
                    var task = (System.Threading.Tasks.Task<bool>)w.GetType().GetMethod("Import", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w, null);
                    TestHelpers.WaitFor(() => task.IsCompleted);
                    saved = task.Result;
                });
                Assert.True(saved);
                DataRow test = TestRow(w.NewId);
                // The test row takes its clock from the GPU's turbo clock (1725), its price from
                // the GPU (499) and its CPU clock and name from the picked system.
                Assert.Equal(new object[] { 1725, 499.0, 3800, "Core i3" }, new[] { test["GpuClock"], test["GpuPrice"], test["CpuClock"], test["CpuName"] });
            }
        }

        // ---- scenes ----

        [Fact]
        public void Scenes_AddChangeSearchDelete()
        {
            using (var f = new frmTestScenes())
            {
                Assert.True(f.LoadData(0));
                var grid = TestHelpers.Field<DataGridView>(f, "testScenesDataGridView");
                // Reading Handle creates the grid's window handle although the form is never
                // shown.
                IntPtr handle = grid.Handle;

                Click(f, "newToolStripButton");
                // Column 1 holds the scene name and column 4 the resolution, as the read-back of
                // SceneResolution shows.
                grid.Rows[0].Cells[1].Value = "Crysis 3 Jungle";
                Click(f, "newToolStripButton");
                grid.Rows[1].Cells[1].Value = "Tomb Raider Village";
                grid.Rows[1].Cells[4].Value = "1920x1080";
                Click(f, "newToolStripButton");

                // The third scene has no name: saving is refused and nothing is written.
                var texts = Messages(DialogResult.OK, () => Click(f, "saveToolStripButton"));
                Assert.Contains("Scene name must not be empty", texts.Single());
                Assert.Empty(Scenes());

                grid.Rows[2].Cells[1].Value = "Witcher 3 Novigrad";
                Click(f, "saveToolStripButton");
                // Local scene ids are given from 5000 upward in the order the rows were added.
                Assert.Equal(new[] { 5000, 5001, 5002 }, Scenes().Select(r => (int)r["IdScene"]).ToArray());
                Assert.Equal("1920x1080", Scenes()[1]["SceneResolution"]);

                // The current row is still the third scene, so the note lands on id 5002.
                f.Data["SceneNote"] = "night";
                Click(f, "saveToolStripButton");
                Assert.Equal("night", Scenes()[2]["SceneNote"]);

                TestHelpers.Field<ToolStripTextBox>(f, "searchSceneNameToolStripTextBox").Text = "raider";
                Click(f, "searchToolStripButton");
                Assert.Equal(new[] { "Tomb Raider Village" }, Rows(f, "testScenesBindingSource").Select(r => r["SceneName"]).ToArray());

                texts = Messages(DialogResult.Yes, () => Click(f, "deleteToolStripButton"));
                Assert.Single(texts);
                // Only the found scene, 5001, is deleted; the others keep their ids.
                Assert.Equal(new[] { 5000, 5002 }, Scenes().Select(r => (int)r["IdScene"]).ToArray());

                // The next id follows the largest one.
                TestHelpers.Field<ToolStripTextBox>(f, "searchSceneNameToolStripTextBox").Text = "";
                Click(f, "searchToolStripButton");
                Click(f, "newToolStripButton");
                // The next id is one more than the largest one left, 5002, even though 5001 is now
                // free.
                Assert.Equal(5003, (int)f.Data["IdScene"]);
            }
        }

        [Fact]
        public void Scenes_PublicOnesStayUntouchedAndLocalIdsStartAt5000()
        {
            // Scene 12 lies below 5000, which is the range these tests treat as public.
            AddScene(12, "Public scene");

            using (var f = new frmTestScenes())
            {
                Assert.True(f.LoadData(12));
                var grid = TestHelpers.Field<DataGridView>(f, "testScenesDataGridView");
                IntPtr handle = grid.Handle;
                grid.CurrentCell = grid.Rows[0].Cells[1];
                // BeginEdit returns false, so the public scene's name cell cannot be edited.
                Assert.False(grid.BeginEdit(false));
                Assert.False(TestHelpers.Field<ToolStripButton>(f, "deleteToolStripButton").Enabled);
                Assert.False(TestHelpers.Field<ToolStripButton>(f, "sendProposalToolStripButton").Enabled);

                Click(f, "newToolStripButton");
                // With only a public scene present, the first local scene still gets 5000 and not
                // 13.
                Assert.Equal(5000, (int)f.Data["IdScene"]);
                Assert.True(TestHelpers.Field<ToolStripButton>(f, "deleteToolStripButton").Enabled);
            }
        }

        [Fact]
        public void Scenes_PickedInTestsFilterAndWizard()
        {
            AddScene(5000, "Crysis 3 Jungle");
            AddScene(5001, "Tomb Raider Village");

            using (var f = new frmTests())
            {
                Assert.True(f.LoadData(0));
                Steps(() => TestHelpers.Field<ToolStripMenuItem>(f, "selectTestSceneToolStripMenuItem").PerformClick(), d => PickScene(d, 1));
                // Picking position 1 sets the filter to the second scene by id and shows its name
                // on the drop-down button.
                Assert.Equal(5001, f.ParamIdScene);
                Assert.Equal("Tomb Raider Village", TestHelpers.Field<ToolStripDropDownButton>(f, "ftrSceneToolStripDropDownButton").Text);
            }

            using (var w = new frmNewTestWizard())
            {
                Steps(() => Handler(w, "sceneSelectorButton_Click"), d => PickScene(d, 0));
                Assert.Equal("5000", TestHelpers.Field<Label>(w, "idSceneLabel").Text);
                Assert.Equal("Crysis 3 Jungle", TestHelpers.Field<TextBox>(w, "sceneNameTextBox").Text);
            }
        }

        [Fact]
        public void Scenes_SendProposal()
        {
            AddScene(5000, "Crysis 3 Jungle");
            AddScene(5001, "Tomb Raider Village");

            using (var f = new frmTestScenes())
            {
                Assert.True(f.LoadData(5001));
                var texts = Messages(DialogResult.Yes, () => Click(f, "sendProposalToolStripButton"));
                // Two message boxes appear: the question answered Yes, then the notice that the
                // proposal was sent.
                Assert.Equal(2, texts.Count);
                Assert.Contains("has been sent", texts[1]);
            }

            // Single requires that exactly one proposal file exists in the fixture's folder.
            string stored = File.ReadAllText(Directory.GetFiles(services.DataDir, "sceneproposal-*.xml").Single());
            Assert.Contains("<SceneName>Tomb Raider Village</SceneName>", stored);
            Assert.Contains("<IdScene>5001</IdScene>", stored);
        }

        // ---- a local test ----

        [Fact]
        public void Test_OpenedFromTestsChangedAndSaved()
        {
            AddTest(1, "First test");
            AddTest(2, "Second test");

            using (var f = new frmTests())
            {
                Assert.True(f.LoadData(2));

                // An empty test name is refused: the editor stays open until cancelled.
                Steps(() => Click(f, "openToolStripButton"),
                    d => { TestBox(d, "TestName").Text = ""; d.DialogResult = DialogResult.OK; },
                    d => d.DialogResult = DialogResult.Cancel);
                Assert.Equal("Second test", TestRow(2)["TestName"]);

                Steps(() => Click(f, "openToolStripButton"), d =>
                {
                    Assert.True(TestBox(d, "SceneName").ReadOnly);
                    TestBox(d, "TestName").Text = "Second test, new driver";
                    // The driver box is on the third tab, which is selected before typing.
                    TestHelpers.Field<TabControl>(d, "tabControl1").SelectedIndex = 2;
                    TestBox(d, "GpuDriver").Text = "353.30";
                    d.DialogResult = DialogResult.OK;
                });

                var current = (DataRowView)TestHelpers.Field<BindingSource>(f, "testsBindingSource").Current;
                Assert.Equal("Second test, new driver", current["TestName"]);
                // Only test 2 changed; test 1 keeps its name.
                Assert.Equal("353.30", TestRow(2)["GpuDriver"]);
                Assert.Equal("First test", TestRow(1)["TestName"]);
            }
        }

        [Fact]
        public void Test_RemovedMeanwhileIsReported()
        {
            using (var f = new frmTest())
            {
                bool loaded = true;
                // LoadData returns a task, and Result blocks until it finishes while the timer
                // answers the not-found message.
                var texts = Messages(DialogResult.OK, () => loaded = f.LoadData(9).Result);
                Assert.False(loaded);
                Assert.Contains("Record id=9 not found", texts.Single());
            }
        }

        // ---- helpers ----

        /// <summary>
        /// Runs the action; each tick the top modal window is handed to the next step (a step that
        /// leaves the window open lets the next one see it again); message boxes are answered OK.
        /// Returns the message boxes' texts.
        /// </summary>
        static List<string> Steps(Action action, params Action<Form>[] steps)
        {
            return Run(action, DialogResult.OK, steps);
        }

        /// <summary>Runs the action answering every message box; returns their texts.</summary>
        static List<string> Messages(DialogResult answer, Action action)
        {
            return Run(action, answer);
        }

        static List<string> Run(Action action, DialogResult messageAnswer, params Action<Form>[] steps)
        {
            var texts = new List<string>();
            var queue = new Queue<Action<Form>>(steps);
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // LastOrDefault takes the most recently opened modal form, the one on top.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                if (top == null)
                    return;
                // Message boxes and common dialogs come from the Windows Forms assembly; the
                // application's own forms do not, so only those reach the steps.
                if (top.GetType().Assembly == typeof(Form).Assembly)
                {
                    texts.Add(ModalText(top));
                    top.DialogResult = messageAnswer;
                }
                else if (queue.Count > 0)
                {
                    // A step that does not set DialogResult leaves its window open, so the next
                    // tick hands that same window to the following step.
                    queue.Dequeue()(top);
                }
                else
                {
                    // With no steps left, any further dialog of the application is cancelled so
                    // the action can return.
                    top.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            // A step still queued here means one of the expected dialogs never opened.
            Assert.Empty(queue);
            return texts;
        }

        static string ModalText(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            // Without a msgbox_text field the form's title is returned instead.
            return text != null ? (string)text.GetValue(form) : form.Text;
        }

        /// <summary>Clicks a toolbar button or menu item, which a user can do only while it is enabled.</summary>
        static void Click(object form, string button)
        {
            ToolStripItem item = TestHelpers.Field<ToolStripItem>(form, button);
            // A disabled item would ignore PerformClick, so the assertion fails before a click
            // with no effect.
            Assert.True(item.Enabled, button + " is disabled");
            item.PerformClick();
        }

        static void Handler(object form, string method)
        {
            // Private event handlers are invoked directly with a null sender and empty EventArgs.
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static List<DataRowView> Rows(object form, string bindingSource)
        {
            return TestHelpers.Field<BindingSource>(form, bindingSource).List.Cast<DataRowView>().ToList();
        }

        /// <summary>Types into frmTestSystem's name boxes (null leaves a box) and presses OK.</summary>
        static void FillSystem(Form d, string systemName, string cpuName)
        {
            Assert.IsType<frmTestSystem>(d);
            if (systemName != null)
                TestHelpers.Field<TextBox>(d, "systemNameTextBox").Text = systemName;
            if (cpuName != null)
            {
                // The CPU name box is on the second tab, which is selected first.
                TestHelpers.Field<TabControl>(d, "tabControl1").SelectedIndex = 1;
                TestHelpers.Field<TextBox>(d, "cpuNameTextBox").Text = cpuName;
            }
            d.DialogResult = DialogResult.OK;
        }

        static void PickScene(Form d, int position)
        {
            var picker = Assert.IsType<frmTestScenes>(d);
            TestHelpers.Field<BindingSource>(picker, "testScenesBindingSource").Position = position;
            d.DialogResult = DialogResult.OK;
        }

        static TextBox TestBox(Form d, string column)
        {
            return All(Assert.IsType<frmTest>(d)).OfType<TextBox>()
                .Single(t => t.DataBindings.Count > 0 && t.DataBindings[0].BindingMemberInfo.BindingField == column);
        }

        static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        static List<DataRow> Systems()
        {
            var t = new BenchStudioGpu2015DataSet.TestSystemsDataTable();
            // "%" is the SQL LIKE wildcard and matches every name.
            new TestSystemsTableAdapter().FillBySystemName(t, 100, "%");
            // Rows are sorted by id so the checks can index them in order.
            return t.Rows.Cast<DataRow>().OrderBy(r => (int)r["IdSystem"]).ToList();
        }

        static List<DataRow> Scenes()
        {
            var t = new BenchStudioGpu2015DataSet.TestScenesDataTable();
            new TestScenesTableAdapter().FillBySceneName(t, 100, "%");
            return t.Rows.Cast<DataRow>().OrderBy(r => (int)r["IdScene"]).ToList();
        }

        static DataRow TestRow(int idTest)
        {
            var t = new BenchStudioGpu2015DataSet.TestsDataTable();
            new TestsTableAdapter().FillByIdTest(t, idTest);
            // Rows[0] throws when no test has that id.
            return t.Rows[0];
        }

        static void AddSystem(int id, string name, string cpu)
        {
            var t = new BenchStudioGpu2015DataSet.TestSystemsDataTable();
            DataRow r = t.NewRow();
            r["IdSystem"] = id; r["SystemName"] = name; r["CpuName"] = cpu; r["CpuClock"] = 3800; r["DateCreated"] = DateTime.Now;
            t.Rows.Add(r);
            new TestSystemsTableAdapter().Update(t);
        }

        static void AddScene(int id, string name)
        {
            var t = new BenchStudioGpu2015DataSet.TestScenesDataTable();
            DataRow r = t.NewRow();
            r["IdScene"] = id; r["SceneName"] = name;
            t.Rows.Add(r);
            new TestScenesTableAdapter().Update(t);
        }

        static void AddTest(int id, string name)
        {
            var t = new BenchStudioGpu2015DataSet.TestsDataTable();
            DataRow r = t.NewRow();
            r["IdTest"] = id; r["TestName"] = name; r["IdScene"] = 5000; r["SceneName"] = "Crysis 3 Jungle";
            r["IdGpu"] = 0; r["GpuName"] = "GTX 970"; r["GpuDriver"] = "347.88";
            r["IdSystem"] = 0; r["SystemName"] = "Bench rig"; r["CpuName"] = "Core i7"; r["TestTool"] = "";
            r["GpuColor"] = "#FF0000"; r["TestDate"] = DateTime.Now;
            // Every int or double column still DBNull after the named values is set to 0, and then
            // AverageFps is set to 60.
            foreach (DataColumn c in t.Columns)
                if (r.IsNull(c) && (c.DataType == typeof(int) || c.DataType == typeof(double)))
                    r[c] = 0;
            r["AverageFps"] = 60.0;
            t.Rows.Add(r);
            new TestsTableAdapter().Update(t);
        }
    }
}
