/*
 * Drives the program's online windows on the ProjectsUi message-loop thread and checks what they
 * send to the services that ServicesFixture provides and read back from them. Tests first publish
 * rows through XmlExportImport on the test thread. They then start the main window with StartForm1
 * and queue dialog answers with ProjectsUi.Answer before the click that opens each dialog. Results
 * are read from grids, binding sources and files in ServicesFixture.DataDir. Each published GPU
 * name carries the per-instance tag, so searches return only this test's rows, and Dispose empties
 * the shared project dataset.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BenchStudioGpu2015.BenchStudioGpu2015DataSetTableAdapters;
using BenchStudioGpu2015.cz.quaneno.database;
using BenchStudioGpu2015.Properties;
using Xunit;
using static BenchStudioGpu2015.Tests.ProjectsTests;

namespace BenchStudioGpu2015.Tests
{
    /// <summary>
    /// The online windows (public tests and scenes, publishing, fake report, feedback, news) started
    /// from the program's windows, against the services stand-in; dialogs are answered by ProjectsUi.
    /// </summary>
    [Collection("ProgramUi")]
    public class OnlineWindowsTests : IClassFixture<ServicesFixture>, IDisposable
    {
        /// <summary>
        /// Shared by every test in the class; its DataDir holds the files the services write, which
        /// the fake report and feedback tests read.
        /// </summary>
        readonly ServicesFixture services;
        /// <summary>
        /// Folder for project files and, when DataDirectory is pointed at it, the local data; xUnit
        /// builds a new class instance for every test, so this field is filled again for each test.
        /// </summary>
        readonly string dir = TestHelpers.NewTempDir();
        // Part of every GPU name published here, so a test sees only its own public tests.
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        public OnlineWindowsTests(ServicesFixture services)
        {
            this.services = services;
        }

        public void Dispose()
        {
            // Tests put projects and tests into the process-wide Global.projectDataSet; clearing
            // it and accepting the change leaves no rows and no pending changes for the next test
            // in the ProgramUi collection.
            Global.projectDataSet.Clear();
            Global.projectDataSet.AcceptChanges();
        }

        /// <summary>A local test row (not yet saved) with every required column filled.</summary>
        static DataRowView LocalTest(int idTest, string testName, int idScene, string gpuName, string cpuName)
        {
            // A fresh typed table per call, so each row is the only row of its table and an
            // adapter Update inserts just that row.
            var table = new BenchStudioGpu2015DataSet.TestsDataTable();
            DataRow row = table.NewRow();
            // Every writable column that refuses a missing value and has no default gets a dummy:
            // "x" for strings, today for dates, and otherwise 1 converted to the column type, e.g.
            // 1 for an int, 1.0 for a double, true for a bool. This works only while each such
            // column has a type Convert can make from 1.
            foreach (DataColumn column in table.Columns)
                if (!column.ReadOnly && !column.AllowDBNull && column.DefaultValue == DBNull.Value)
                    row[column] = column.DataType == typeof(string) ? "x" : column.DataType == typeof(DateTime) ? (object)DateTime.Today : Convert.ChangeType(1, column.DataType);
            // The named columns are set after the loop so they replace any dummy it wrote.
            row["IdTest"] = idTest; row["TestName"] = testName; row["IdScene"] = idScene; row["GpuName"] = gpuName; row["CpuName"] = cpuName;
            // This value is what the public tests grid later shows in its average FPS column,
            // "61.5".
            row["AverageFps"] = 61.5;
            table.Rows.Add(row);
            // The view of the table's only row, still in the Added state.
            return table.DefaultView[0];
        }

        /// <summary>Publishes a test through the program's export, as frmTests does; returns its public id.</summary>
        static int Publish(string testName, int idScene, string gpuName, string cpuName)
        {
            var export = new XmlExportImport();
            // Runs on the test thread before ProjectsUi.Run, so .Result simply blocks until the
            // service answers; the row always carries local id 1, and the public id comes back in
            // result.IdTest.
            ReturnSaveResult result = export.InsertTestToDbAsync(export.CreateTestXmlDocument(LocalTest(1, testName, idScene, gpuName, cpuName), null),
                10, "Tester", "tester@mail.example", "secret").Result;
            Assert.True(result.Success, result.Message);
            return result.IdTest;
        }

        static DataTable Grid(Form form)
        {
            // Null until the window has bound its list, which OpenPublicTestsWindow waits for.
            return TestHelpers.Field<BindingSource>(form, "testsBindingSource").DataSource as DataTable;
        }

        /// <summary>What the grid shows in the given columns, one string a row, as the user sees them.</summary>
        static string[] Cells(Form form, string grid, params string[] columns)
        {
            // FormattedValue gives the text the cells display, so numbers are compared as shown;
            // rows are sorted so the grid's own order does not matter. Example: test A with GPU
            // name "GPU <tag> one" and 61.5 gives "A GPU <tag> one 61.5".
            return TestHelpers.Field<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" ", columns.Select(c => r.Cells[c].FormattedValue))).OrderBy(t => t).ToArray();
        }

        static string[] Names(Form form)
        {
            // Reads the bound DataTable rather than the grid, so it lists every row the last
            // search or refresh loaded, sorted by name.
            return Grid(form).Rows.Cast<DataRow>().Select(r => (string)r["TestName"]).OrderBy(n => n).ToArray();
        }

        static void Search(frmGlobalTests window, string gpuName, string cpuName)
        {
            // Both boxes are written on every call, so each search states both filters.
            TestHelpers.Field<ToolStripTextBox>(window, "searchGpuNameToolStripTextBox").Text = gpuName;
            TestHelpers.Field<ToolStripTextBox>(window, "searchCpuNameToolStripTextBox").Text = cpuName;
            ProjectsUi.Click(window, "searchToolStripButton");
        }

        /// <summary>Picks the public scene in the open scene picker.</summary>
        static void PickScene(frmGlobalScenes picker, int idScene)
        {
            // Find returns the list index of the row with that IdScene; setting Position there
            // makes it the current row before OK is clicked.
            var scenes = TestHelpers.Field<BindingSource>(picker, "testScenesBindingSource");
            scenes.Position = scenes.Find("IdScene", idScene);
            ProjectsUi.Click(picker, "okButton");
        }

        static bool PickerOpen()
        {
            // True while a scene picker is shown modally; the Solution Explorer test's answers use
            // it to tell the picker stage of the tests selector from its list stage.
            return Application.OpenForms.OfType<frmGlobalScenes>().Any(f => f.Visible && f.Modal);
        }

        static frmGlobalTests OpenPublicTestsWindow(Form1 form1, Action<frmGlobalScenes> answerPicker)
        {
            // Queued before the click because the menu handler opens the scene picker modally and
            // does not return until the timer answers it.
            ProjectsUi.Answer(answerPicker);
            ProjectsUi.Invoke(form1, "globalTestsToolStripMenuItem_Click", null, EventArgs.Empty);
            // The window is looked up among Form1's documents once the handler has returned.
            var window = (frmGlobalTests)form1.FindDocumentByType(typeof(frmGlobalTests));
            // WaitFor pumps messages for up to 30 seconds; the assert turns a timeout into a clear
            // failure.
            ProjectsUi.WaitFor(() => Grid(window) != null);
            Assert.NotNull(Grid(window));
            return window;
        }

        [Fact]
        public void LocalTest_IsPublishedUpdatedAndRemovedFromTheTestsWindow_SharedMarkFollows()
        {
            ProjectsUi.Run(() =>
            {
                Form1 form1 = StartForm1();
                // Sets the AppDomain value that ADO.NET substitutes for |DataDirectory| in
                // connection strings to this test's folder.
                AppDomain.CurrentDomain.SetData("DataDirectory", dir);
                try
                {
                    var adapter = new TestsTableAdapter();
                    // Two local rows under the tag: test 2 is published, test 1 stays local to
                    // show the Shared mark is kept per test.
                    adapter.Update(LocalTest(1, "Kept local", 1, "GPU " + tag, "CPU").Row.Table);
                    adapter.Update(LocalTest(2, "To publish", 1, "GPU " + tag, "CPU").Row.Table);
                    using (var tests = new frmTests())
                    {
                        // The number passed to LoadData picks the current row read through
                        // Current(): 2 here, then 3 and 1 further down.
                        Assert.True(tests.LoadData(2));
                        DataRowView Current() => (DataRowView)TestHelpers.Field<BindingSource>(tests, "testsBindingSource").Current;

                        string asked = null;
                        bool emptyRefused = false;
                        // One action serves the publish, update and remove dialogs: it records the
                        // caption and whether OK was disabled before any password was typed, then
                        // types one and confirms. An answer is used once, so it is queued again
                        // before each menu click.
                        Action<frmPublishQuestion> answer = f =>
                        {
                            asked = f.Text;
                            emptyRefused = !TestHelpers.Field<Button>(f, "okButton").Enabled;
                            f.passwordTextBox.Text = "secret";
                            ProjectsUi.Click(f, "okButton");
                        };

                        ProjectsUi.Answer(answer);
                        // The publish ends with a message box; its text lands in
                        // ProjectsUi.Messages when OK is pressed.
                        ProjectsUi.AnswerMessage("OK");
                        ProjectsUi.Invoke(tests, "publishTestToolStripMenuItem1_Click", null, EventArgs.Empty);
                        Assert.True(emptyRefused);
                        Assert.StartsWith("Publish", asked);
                        // Exactly one message shows that no error or unanswered dialog was logged
                        // along the way.
                        Assert.Equal(new[] { "The test was published" }, ProjectsUi.Messages);
                        Assert.True((bool)Current()["Shared"]);
                        // The public id stored on the local row, used below to link a second local
                        // test to the same public test.
                        int idGlobal = (int)Current()["IdTestGlobal"];

                        // Test 3 gets the same public id, so publishing it updates public test
                        // idGlobal under the new name instead of adding another.
                        adapter.Update(LocalTest(3, "Renamed", 1, "GPU " + tag, "CPU").Row.Table);
                        adapter.UpdateIdTestGlobal(idGlobal, 3);
                        tests.LoadData(3);
                        ProjectsUi.Answer(answer);
                        ProjectsUi.AnswerMessage("OK");
                        ProjectsUi.Invoke(tests, "publishTestToolStripMenuItem1_Click", null, EventArgs.Empty);
                        Assert.Contains("The test was updated", ProjectsUi.Messages);
                        // Read back from the service itself: the tag filter returns a single row,
                        // with the old public id and the new name.
                        using (var service = new DatabaseService())
                            Assert.Equal(new object[] { idGlobal, "Renamed" }, service.LoadTestsFromDB(0, 0, tag, "").Rows.Cast<DataRow>().Select(r => new[] { r["IdTest"], r["TestName"] }).Single());

                        ProjectsUi.Answer(answer);
                        ProjectsUi.AnswerMessage("OK");
                        // The remove dialog is answered by the same action; asked now holds its
                        // caption.
                        ProjectsUi.Invoke(tests, "removePublishToolStripMenuItem1_Click", null, EventArgs.Empty);
                        Assert.StartsWith("Remove", asked);
                        Assert.False((bool)Current()["Shared"]);
                        using (var service = new DatabaseService())
                            Assert.Empty(service.LoadTestsFromDB(0, 0, tag, "").Rows);
                        // Test 1 was never published, so it shows as not shared.
                        tests.LoadData(1);
                        Assert.False((bool)Current()["Shared"]);
                    }
                }
                finally { Stop(form1); }
            });
        }

        [Fact]
        public void PublicTests_AreBrowsedByTheSceneAskedAtStartAndByGpuAndCpuName_WithinTheLimit()
        {
            // A and B are in scene 2 and differ by CPU; C shares A's GPU and CPU text but is in
            // scene 3, so each filter below changes the list by one test.
            Publish("A", 2, "GPU " + tag + " one", "Intel i7");
            Publish("B", 2, "GPU " + tag + " two", "AMD FX");
            Publish("C", 3, "GPU " + tag + " one", "Intel i7");
            // Settings.Default is process-wide; the old limit is read here and put back in
            // finally.
            int limit = Settings.Default.GlobalDbTopLimit;
            ProjectsUi.Run(() =>
            {
                Form1 form1 = StartForm1();
                try
                {
                    // Picking scene 2 at start makes the drop-down show that scene's name and the
                    // list hold only scene 2 tests.
                    frmGlobalTests window = OpenPublicTestsWindow(form1, picker => PickScene(picker, 2));
                    Assert.Equal("Valley Extreme HD", TestHelpers.Field<ToolStripDropDownButton>(window, "ftrSceneToolStripDropDownButton").Text);
                    Assert.All(Grid(window).Rows.Cast<DataRow>(), r => Assert.Equal(2, r["IdScene"]));

                    // With the scene filter kept, the tag matches A and B; adding the CPU text
                    // "intel" keeps only A, whose stored CPU text differs in case, so the match
                    // ignores case.
                    Search(window, tag, "");
                    Assert.Equal(new[] { "A", "B" }, Names(window));
                    Search(window, tag, "intel");
                    Assert.Equal(new[] { "A GPU " + tag + " one 61.5" }, Cells(window, "testsDataGridView", "testNameColumn", "gpuNameColumn", "averageFpsColumn"));

                    // Dropping the scene filter while "intel" stays in the CPU box brings in C
                    // from scene 3 and still leaves out B.
                    ProjectsUi.Click(window, "removeTestSceneToolStripMenuItem");
                    Assert.Equal(new[] { "A", "C" }, Names(window));
                    // Two rows are under the limit, so the limit label stays hidden.
                    Assert.False(TestHelpers.Field<Label>(window, "limitLabel").Visible);

                    // A limit of 1 with two matching tests: the refresh loads one row and shows
                    // the label.
                    Settings.Default.GlobalDbTopLimit = 1;
                    ProjectsUi.Click(window, "refreshToolStripButton");
                    Assert.Single(Grid(window).Rows);
                    Assert.True(TestHelpers.Field<Label>(window, "limitLabel").Visible);
                }
                finally
                {
                    Settings.Default.GlobalDbTopLimit = limit;
                    Stop(form1);
                }
            });
        }

        [Fact]
        public void PublicTest_IsReportedAsFakeWithAReason()
        {
            // Two tests under one tag, so the report must name the right one by its id.
            int idFake = Publish("Too good", 1, "GPU " + tag, "CPU");
            Publish("Fine", 1, "GPU " + tag, "CPU");
            ProjectsUi.Run(() =>
            {
                Form1 form1 = StartForm1();
                try
                {
                    // No scene picked: the tests of every scene are listed.
                    frmGlobalTests window = OpenPublicTestsWindow(form1, picker => ProjectsUi.Click(picker, "cancelButton"));
                    Search(window, tag, "");
                    var list = TestHelpers.Field<BindingSource>(window, "testsBindingSource");
                    // The fake test becomes the current row, the one the report is about.
                    list.Position = list.Find("IdTest", idFake);

                    var send = TestHelpers.Field<ToolStripMenuItem>(window, "sendReportToolStripMenuItem");
                    // A reason of spaces only leaves the send item disabled.
                    TestHelpers.Field<ToolStripTextBox>(window, "reasonToolStripTextBox").Text = "  ";
                    Assert.False(send.Enabled);
                    TestHelpers.Field<ToolStripTextBox>(window, "reasonToolStripTextBox").Text = "Frame rate far above this GPU";
                    ProjectsUi.AnswerMessage("OK");
                    ProjectsUi.Click(window, "sendReportToolStripMenuItem");

                    Assert.Equal(new[] { "Thank you. Your report was sent." }, ProjectsUi.Messages);
                    // The newest fakereport file by write time is the one just sent; older ones in
                    // the shared DataDir come from other tests.
                    string report = File.ReadAllText(Directory.GetFiles(services.DataDir, "fakereport-*.xml").OrderBy(File.GetLastWriteTime).Last());
                    Assert.Contains("<IdTest>" + idFake + "</IdTest>", report);
                    Assert.Contains("Frame rate far above this GPU", report);
                }
                finally { Stop(form1); }
            });
        }

        [Fact]
        public void SearchBoxes_OfTheWindowsToolStrips_AreAsWideAsDesigned()
        {
            ProjectsUi.Run(() =>
            {
                Form1 form1 = StartForm1();
                AppDomain.CurrentDomain.SetData("DataDirectory", dir);
                try
                {
                    // Widths are collected in the order the windows open and compared as one list
                    // at the end, so a failure shows all of them.
                    var widths = new System.Collections.Generic.List<string>();
                    void Measure(Type window, params string[] boxes)
                    {
                        // Pumps pending messages so the toolbar has laid out its boxes before
                        // their bounds are read.
                        Application.DoEvents();
                        foreach (string box in boxes)
                            widths.Add(box + " " + TestHelpers.Field<ToolStripTextBox>(form1.FindDocumentByType(window), box).Bounds.Width);
                    }
                    // Cancelling the picker is enough here, as only the toolbar is measured.
                    OpenPublicTestsWindow(form1, picker => ProjectsUi.Click(picker, "cancelButton"));
                    Measure(typeof(frmGlobalTests), "searchGpuNameToolStripTextBox", "searchCpuNameToolStripTextBox");
                    ProjectsUi.Invoke(form1, "localTestsToolStripMenuItem_Click", null, EventArgs.Empty);
                    Measure(typeof(frmTests), "searchGpuNameToolStripTextBox", "searchCpuNameToolStripTextBox");
                    ProjectsUi.Invoke(form1, "gpusToolStripButton_Click", null, EventArgs.Empty);
                    Measure(typeof(frmTestGpus), "searchGpuNameToolStripTextBox");
                    ProjectsUi.Invoke(form1, "localScenesToolStripMenuItem_Click", null, EventArgs.Empty);
                    Measure(typeof(frmTestScenes), "searchSceneNameToolStripTextBox");
                    ProjectsUi.Invoke(form1, "systemsToolStripButton_Click", null, EventArgs.Empty);
                    Measure(typeof(frmTestSystems), "searchSystemNameToolStripTextBox");

                    // The public tests boxes are 120 wide, the local tests and GPU boxes 100, the
                    // scene and system boxes 150.
                    Assert.Equal(new[] { "searchGpuNameToolStripTextBox 120", "searchCpuNameToolStripTextBox 120",
                        "searchGpuNameToolStripTextBox 100", "searchCpuNameToolStripTextBox 100", "searchGpuNameToolStripTextBox 100",
                        "searchSceneNameToolStripTextBox 150", "searchSystemNameToolStripTextBox 150" }, widths);
                }
                finally
                {
                    Stop(form1);
                    // DataDirectory is cleared so later tests do not find this test's folder in
                    // it.
                    AppDomain.CurrentDomain.SetData("DataDirectory", null);
                }
            });
        }

        [Fact]
        public void PublicTests_AreAddedFromTheSolutionExplorer_WithTheProjectsSceneAndWithoutOne()
        {
            // A and B are published under scene 2, C and D under scene 3.
            int a = Publish("A", 2, "GPU " + tag, "CPU"), b = Publish("B", 2, "GPU " + tag, "CPU");
            int c = Publish("C", 3, "GPU " + tag, "CPU"), d = Publish("D", 3, "GPU " + tag, "CPU");
            // Lists this test's public tests, selects every grid row and confirms the selector.
            Action<frmGlobalTests> pickAll = f =>
            {
                Search(f, tag, "");
                TestHelpers.Field<DataGridView>(f, "testsDataGridView").SelectAll();
                ProjectsUi.Click(f, "okButton");
            };
            ProjectsUi.Run(() =>
            {
                Form1 form1 = StartForm1();
                try
                {
                    // The project's public scene: its tests come preloaded, no scene is asked for.
                    Global.projectDataSet.Project.AddProjectRow("P", "", 2, "Valley Extreme HD", "", "", "", dir, "P.bsx");
                    // With the project's scene, 2, the selector lists only A and B, so selecting
                    // all adds just those two.
                    ProjectsUi.Answer(pickAll);
                    ProjectsUi.Invoke(Global.solutionWnd, "addGlobalTestToolStripMenuItem_Click", null, EventArgs.Empty);
                    // The add finishes in the background; WaitFor pumps messages until both rows
                    // are in the project.
                    ProjectsUi.WaitFor(() => Global.projectDataSet.Tests.Count == 2);
                    Assert.Equal(new[] { a, b }, Global.projectDataSet.Tests.Select(t => t.IdTestGlobal).OrderBy(i => i));
                    // Reading P.bsx back shows the add also saved the project file.
                    var saved = new ProjectsDataSet();
                    saved.ReadXml(Path.Combine(dir, "P.bsx"));
                    Assert.Equal(2, saved.Tests.Count);

                    // No scene: the picker comes first, inside the tests selector.
                    Global.projectDataSet.Clear();
                    Global.projectDataSet.Project.AddProjectRow("Q", "", 0, "", "", "", "", dir, "Q.bsx");
                    // The tests selector is the dialog under the picker: Tick finds no answer for
                    // the picker itself, goes on to the selector below it and runs this action,
                    // which picks scene 3 in the picker.
                    ProjectsUi.Answer(f => f is frmGlobalTests && PickerOpen(), f => PickScene(Application.OpenForms.OfType<frmGlobalScenes>().First(), 3));
                    // Once the picker is gone and the selector holds scene 3 in ParamIdScene, this
                    // answer lists and picks every test, here C and D.
                    ProjectsUi.Answer(f => f is frmGlobalTests && !PickerOpen() && ((frmGlobalTests)f).ParamIdScene == 3, f => pickAll((frmGlobalTests)f));
                    ProjectsUi.Invoke(Global.solutionWnd, "addGlobalTestToolStripMenuItem_Click", null, EventArgs.Empty);
                    ProjectsUi.WaitFor(() => Global.projectDataSet.Tests.Count == 2);
                    // No message box appeared on the way, neither an error nor an unanswered
                    // dialog.
                    Assert.Empty(ProjectsUi.Messages);
                    Assert.Equal(new[] { c, d }, Global.projectDataSet.Tests.Select(t => t.IdTestGlobal).OrderBy(i => i));
                }
                finally { Stop(form1); }
            });
        }

        [Fact]
        public void PublicScenes_AreListedAndRefreshKeepsThePickedOne()
        {
            ProjectsUi.Run(() =>
            {
                Form1 form1 = StartForm1();
                try
                {
                    // Opened as a document of the main window, not as a dialog, so no answer is
                    // queued.
                    ProjectsUi.Invoke(form1, "globalScenesToolStripMenuItem_Click", null, EventArgs.Empty);
                    var window = (frmGlobalScenes)form1.FindDocumentByType(typeof(frmGlobalScenes));
                    var scenes = TestHelpers.Field<BindingSource>(window, "testScenesBindingSource");
                    // The services list three public scenes.
                    Assert.Equal(3, scenes.Count);
                    scenes.Position = scenes.Find("IdScene", 3);
                    // The refresh reloads the list and keeps scene 3 current, so Data still holds
                    // that scene's name.
                    ProjectsUi.Click(window, "refreshToolStripButton");
                    Assert.Equal("Fire Strike", window.Data["SceneName"]);
                    Assert.Contains("Fire Strike", Cells(window, "testScenesDataGridView", "sceneNameColumn"));
                }
                finally { Stop(form1); }
            });
        }

        [Fact]
        public void Feedback_IsSentFromItsDialog()
        {
            ProjectsUi.Run(() =>
            {
                Form1 form1 = StartForm1();
                try
                {
                    string email = null;
                    bool emptyRefused = false;
                    // Reads the email prefilled from Global.UserEmail, checks that Send stays
                    // disabled with a message but no subject, then types the subject and sends.
                    ProjectsUi.Answer<frmFeedback>(f =>
                    {
                        email = TestHelpers.Field<TextBox>(f, "emailTextBox").Text;
                        TestHelpers.Field<TextBox>(f, "messageTextBox").Text = "Body " + tag;
                        emptyRefused = !TestHelpers.Field<Button>(f, "sendButton").Enabled;
                        TestHelpers.Field<TextBox>(f, "subjectTextBox").Text = "Subject";
                        ProjectsUi.Click(f, "sendButton");
                    });
                    ProjectsUi.AnswerMessage("OK");
                    ProjectsUi.Invoke(form1, "commentToolStripButton_Click", null, EventArgs.Empty);

                    Assert.Equal(Global.UserEmail, email);
                    Assert.True(emptyRefused);
                    Assert.Equal(new[] { "Your feedback was successfully sent" }, ProjectsUi.Messages);
                    // The services write each mail as an email-*.xml file; one of them must hold
                    // this test's tagged body and the user's address.
                    Assert.Contains(Directory.GetFiles(services.DataDir, "email-*.xml").Select(File.ReadAllText),
                        m => m.Contains("Body " + tag) && m.Contains(Global.UserEmail));
                }
                finally { Stop(form1); }
            });
        }

        [Fact]
        public void VersionCheck_OpensTheNewVersionDialog_OnlyForAnotherVersion()
        {
            string ownVersion = Path.Combine(dir, "own-version.txt");
            // Holds the running assembly's version, a download link and a note, so a check against
            // this file finds no other version.
            File.WriteAllText(ownVersion, typeof(Form1).Assembly.GetName().Version + "\nhttp://vendor.example/download/\nnothing new");
            // Kept to be put back in finally, as the setting is process-wide.
            string url = Settings.Default.ProductCheckUrl;
            ProjectsUi.Run(() =>
            {
                Form1 form1 = StartForm1();
                try
                {
                    // No news since the last date, so Form1_Shown goes straight to the version check.
                    Global.LastNewsDate = DateTime.Now;
                    string[] shown = null;
                    ProjectsUi.Answer<frmNewVersionAvailable>(f =>
                    {
                        // Records the text and link the dialog shows, then closes it so the Shown
                        // handler can go on.
                        shown = new[] { f.whatNewsTextBox.Text, (string)f.downloadLinkLabel.Tag };
                        f.Close();
                    });
                    // The first check uses the configured URL, which is expected to report another
                    // version.
                    ProjectsUi.Invoke(form1, "Form1_Shown", null, EventArgs.Empty);
                    ProjectsUi.WaitFor(() => shown != null);
                    Assert.Equal(new[] { "What is new in this version:\n- fixes and improvements\n", "http://vendor.example/Windows/BenchStudio/download/" }, shown);

                    // A file URI to the file above, so the check reads the running version itself.
                    Settings.Default["ProductCheckUrl"] = new Uri(ownVersion).AbsoluteUri;
                    ProjectsUi.Answer<frmNewVersionAvailable>(f => { shown = null; f.Close(); });
                    ProjectsUi.Invoke(form1, "Form1_Shown", null, EventArgs.Empty);
                    // If the dialog did open, the answer sets shown to null and WaitFor returns
                    // early; if not, shown keeps the earlier array through the 3 seconds and the
                    // assert passes.
                    ProjectsUi.WaitFor(() => shown == null, 3);
                    Assert.NotNull(shown);
                }
                finally
                {
                    Settings.Default["ProductCheckUrl"] = url;
                    Stop(form1);
                }
            });
        }

        [Fact]
        public void News_AreFetchedFromTheLastNewsDate_AndTheDateMovedOnFetchesNoneAgain()
        {
            // frmNews hosts a WPF control, which does not run here: its service call and the stored
            // date it moves on are followed instead.
            var licensing = new Licensing();
            licensing.CreateAppRegRootKeys();
            // Two news items are expected after the given start date.
            var news = new Messaging().GetNewsAsync(new DateTime(2015, 1, 1)).Result;
            Assert.Equal(2, news.Count);

            // The day after the newest item, at midnight: for a newest item on day D at any hour,
            // next is the start of D+1, later than every item fetched.
            DateTime next = news.Max(n => n.DateNews).Date.AddDays(1);
            licensing.LastNewsDateReg = next;
            Assert.Equal(next, licensing.LastNewsDateReg);
            // Fetching from the stored date returns nothing, so moving the date on is what keeps
            // old news from being fetched again.
            Assert.Empty(new Messaging().GetNewsAsync(licensing.LastNewsDateReg).Result);
        }
    }
}
