/*
 * Drives the program's main window through its own buttons, menu items and dialogs to check the
 * chart explorer: adding chart kinds, opening and deleting chart windows, chart properties and
 * enabling, chart-window templates, global templates and export. Each test runs in ProjectsUi.Run
 * with a fresh ProgramSession, which resets the static Global project state, shows Form1 without
 * its Load and Shown handlers and stores two GPUs and two tests in the database.
 * NewProjectWithTests then builds a project from them. A dialog or message box is answered by
 * registering a handler with ProjectsUi.Answer or AnswerMessage before the click that opens it.
 * The tests share static state, so they sit in the ProgramUi xUnit collection, whose tests do not
 * run in parallel.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BenchStudioGpu2015.BenchStudioGpu2015DataSetTableAdapters;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace BenchStudioGpu2015.Tests
{
    /// <summary>
    /// The main window behind its licence check, over a local database and data folder in a temp
    /// folder, with a project of two local tests made through the program's own steps.
    /// </summary>
    internal sealed class ProgramSession : IDisposable
    {
        /// <summary>
        /// Each session gets its own folder, which holds the database folder "data" and every
        /// project made by NewProjectWithTests.
        /// </summary>
        public readonly string Dir = TestHelpers.NewTempDir();
        public readonly Form1 Form1;

        public ProgramSession()
        {
            // Global.projectDataSet is static and outlives a test, so it is emptied and accepted;
            // with no pending changes, the first New project asks no save question.
            Global.projectDataSet.Clear();
            Global.projectDataSet.AcceptChanges();
            Global.appearanceProperties = null;
            // A trial session; ExportWithDialog_TrialKeepsTheSettingsSizeAndFormat relies on this
            // when it expects the size and format controls to be disabled.
            Global.IsTrial = true;
            Form1 = new Form1();
            // Set before any table adapter opens a connection, so |DataDirectory| in the
            // connection string resolves to this session's data folder and the database file is
            // made there.
            AppDomain.CurrentDomain.SetData("DataDirectory", Path.Combine(Dir, "data"));
            // Delegates compare equal by target and method, so a new delegate over the private
            // Form1_Load or Form1_Shown removes the handler the form wired up, and showing the
            // form skips it.
            Form1.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Form1, "Form1_Load");
            Form1.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Form1, "Form1_Shown");
            Form1.Show();
            // Lets the shown form handle its pending window messages before the database is filled
            // and buttons are clicked.
            Application.DoEvents();
            // The GPU rows carry the same names as the tests' GpuName values below.
            AddGpu(1, "GeForce GTX 970", "NVIDIA");
            AddGpu(2, "Radeon R9 290X", "AMD");
            AddTest(1, "Jungle GTX 970", "GeForce GTX 970", 62.5);
            AddTest(2, "Jungle R9 290X", "Radeon R9 290X", 58.25);
        }

        public void Dispose()
        {
            // Leaves the project data set with no pending changes before the window closes.
            Global.projectDataSet.AcceptChanges();
            Form1.Close();
            Form1.Dispose();
        }

        public static void AddGpu(int id, string name, string chipMaker)
        {
            var t = new BenchStudioGpu2015DataSet.TestGPUsDataTable();
            DataRow r = t.NewRow();
            // The base clock differs per GPU: 1001 for id 1 and 1002 for id 2.
            r["IdGpu"] = id; r["GpuName"] = name; r["ChipMaker"] = chipMaker; r["GpuBaseClock"] = 1000 + id;
            r["MemorySize"] = 4m; r["GpuColor"] = "#FF0000"; r["DateCreated"] = DateTime.Now;
            t.Rows.Add(r);
            new TestGPUsTableAdapter().Update(t);
        }

        public static void AddTest(int id, string name, string gpu, double fps)
        {
            var t = new BenchStudioGpu2015DataSet.TestsDataTable();
            DataRow r = t.NewRow();
            // Every writable column first gets a non-null default ("" for strings, now for dates,
            // 0 for any other type), so only the columns set below carry test values.
            foreach (DataColumn c in t.Columns)
                if (!c.ReadOnly)
                    r[c] = c.DataType == typeof(string) ? "" : c.DataType == typeof(DateTime) ? (object)DateTime.Now : Convert.ChangeType(0, c.DataType);
            r["IdTest"] = id; r["TestName"] = name; r["IdScene"] = 5000; r["SceneName"] = "Jungle";
            r["GpuName"] = gpu; r["CpuName"] = "Core i7"; r["GpuColor"] = id == 1 ? "#FF0000" : "#0000FF";
            // For 62.5 fps this gives a minimum of 42.5, a maximum of 82.5 and an Average of 1000
            // / 62.5 = 16; for 58.25 fps the Average is about 17.17.
            r["AverageFps"] = fps; r["MinFps"] = fps - 20; r["MaxFps"] = fps + 20;
            r["Average"] = 1000 / fps; r["Variability"] = 1.5; r["Stuttering"] = 0.5;
            t.Rows.Add(r);
            new TestsTableAdapter().Update(t);
        }

        /// <summary>FILE > New project (charts 3 and 8), then the local tests 1 and 2 added to it.</summary>
        public string NewProjectWithTests(string name)
        {
            string dir = Path.Combine(Dir, name);
            // When the project data set holds unsaved changes, New project first asks a question,
            // and the queued "No" answers it; the answer is queued only in that case.
            if (Global.projectDataSet.HasChanges())
                ProjectsUi.AnswerMessage("No");
            // The handler is registered before the menu click; when the New project dialog opens
            // it fills in the name, folder and file name and presses OK.
            ProjectsUi.Answer<frmNewProject>(f =>
            {
                f.projectNameTextBox.Text = name;
                f.projectDirectoryTextBox.Text = dir;
                f.projectFileNameTextBox.Text = name;
                ProjectsUi.Click(f, "okButton");
            });
            ProjectsUi.Click(Form1, "newProjectToolStripMenuItem");
            Assert.Equal(name, Global.projectDataSet.Project[0].ProjectName);

            var tests = new BenchStudioGpu2015DataSet.TestsDataTable();
            // Reads tests 1 and 2 from the local database and adds each one through the program's
            // own async add; DefaultView[0] is the row just read only if the adapter clears the
            // table before each fill.
            foreach (int id in new[] { 1, 2 })
            {
                new TestsTableAdapter().FillByIdTest(tests, id);
                var added = Global.AddLocalTestToProjectAsync(tests.DefaultView[0]);
                // Waits until the add has completed, and the add must report true.
                ProjectsUi.WaitFor(() => added.IsCompleted);
                Assert.True(added.Result);
            }
            return dir;
        }

        public IDockContent[] Documents(Type type)
        {
            // Finds document windows by the type of their form among all contents of the main dock
            // panel.
            return Form1.dockPanelMain.Contents.Where(c => c.DockHandler.Form.GetType() == type).ToArray();
        }
    }

    [Collection("ProgramUi")]
    public class ChartExplorerTests
    {
        private static frmChartExplorer Explorer { get { return Global.chartsExplorerWnd; } }
        /// <summary>
        /// Reads the explorer's treeView1 field; the charts of the project are the children of its
        /// first root node.
        /// </summary>
        private static TreeView Tree { get { return TestHelpers.Field<TreeView>(Explorer, "treeView1"); } }

        /// <summary>
        /// Selecting a node makes it the explorer's current chart, which the explorer's buttons
        /// then act on.
        /// </summary>
        private static frmChartExplorer.ChartTreeNode Select(int index)
        {
            Tree.SelectedNode = Tree.Nodes[0].Nodes[index];
            return (frmChartExplorer.ChartTreeNode)Tree.SelectedNode;
        }

        private static int[] ChartIds()
        {
            // Deleted rows are skipped, as reading IdChart from a deleted DataRow throws.
            return Global.projectDataSet.Charts.Where(c => c.RowState != DataRowState.Deleted).Select(c => c.IdChart).ToArray();
        }

        /// <summary>
        /// Every test gets a new session, which is disposed even when the job throws.
        /// </summary>
        private static void Run(Action<ProgramSession> job)
        {
            ProjectsUi.Run(() =>
            {
                using (var s = new ProgramSession())
                    job(s);
            });
        }

        /// <summary>Adds the chart kinds at the given rows of the selector (none when empty).</summary>
        private static int AddCharts(params int[] rows)
        {
            // Stays -1 when the chart selector never opens, so a caller can tell that no dialog
            // appeared from an empty offer.
            int offered = -1;
            ProjectsUi.Answer<frmChartSelector>(d =>
            {
                ListView list = TestHelpers.Field<ListView>(d, "chartsListView");
                offered = list.Items.Count;
                foreach (int i in rows)
                    list.Items[i].Checked = true;
                ProjectsUi.Click(d, "okButton");
            });
            ProjectsUi.Click(Explorer, "addChartToolStripButton");
            return offered;
        }

        /// <summary>
        /// A new project already holds charts 3 and 8, and the selector offers 21 kinds; checking
        /// rows 0 and 2 adds charts 1 and 4, after which only 19 are offered. The tree lists the
        /// charts in the order of the rows, and pressing OK with nothing checked adds no chart.
        /// </summary>
        [Fact]
        public void AddCharts_OffersOnlyKindsNotInTheProject()
        {
            Run(s =>
            {
                s.NewProjectWithTests("P");
                Assert.Equal(21, AddCharts(0, 2));
                Assert.Equal(new[] { 3, 8, 1, 4 }, ChartIds());
                Assert.Equal(new[] { "Result Avg, Min, Max Frame Chart", "Frame Rate Chart", "Frame Times Chart", "Result Comparable Frame Rate Chart" },
                    Tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                var row = Global.projectDataSet.Charts.Last();
                Assert.Equal((int)ChartSorting.Descending, row.Sorting);
                Assert.True(row.Enable);

                Assert.Equal(19, AddCharts());
                Assert.Equal(4, ChartIds().Length);
            });
        }

        /// <summary>
        /// Opening the selected chart twice leaves one window, so a second open reuses the existing
        /// one. Deleting the chart after a "Yes" confirmation closes that window and removes both
        /// the row and the node of chart 3.
        /// </summary>
        [Fact]
        public void OpenAndDeleteChart_OneWindowAChart()
        {
            Run(s =>
            {
                s.NewProjectWithTests("P");
                Explorer.DockState = DockState.Float;
                Select(0);
                ProjectsUi.Click(Explorer, "openToolStripButton");
                ProjectsUi.Click(Explorer, "openToolStripButton");
                // Opening the same chart a second time must not add another document window.
                Assert.Single(s.Documents(typeof(frmChart)));

                ProjectsUi.AnswerMessage("Yes");
                ProjectsUi.Click(Explorer, "deleteChartToolStripButton");
                // The chart window closes after the delete returns, so the test polls for it
                // before asserting.
                ProjectsUi.WaitFor(() => s.Documents(typeof(frmChart)).Length == 0, 3);
                Assert.Empty(s.Documents(typeof(frmChart)));
                Assert.Equal(new[] { 8 }, ChartIds());
                Assert.Single(Tree.Nodes[0].Nodes);
            });
        }

        /// <summary>
        /// The chart's property object is shown in the global property grid, and each property set
        /// on it is written straight into its Charts row.
        /// </summary>
        [Fact]
        public void PropertiesAndExclude_ChangeTheChartRow()
        {
            Run(s =>
            {
                s.NewProjectWithTests("P");
                var node = Select(0);
                ProjectsUi.Click(Explorer, "propertiesToolStripButton");
                Assert.Same(node.chartProperties, Global.propertyWnd.propertyGrid1.SelectedObject);
                node.chartProperties.DataSorting = ChartSorting.Descending;
                node.chartProperties.EnableCustomResolution = true;
                node.chartProperties.CustomExportWidth = 1000;
                var row = Global.projectDataSet.Charts[0];
                Assert.Equal((int)ChartSorting.Descending, row.Sorting);
                Assert.True((bool)row["CustomResolution"]);
                Assert.Equal(1000, (int)row["CustomWidth"]);

                // The enable item toggles the chart's Enable column and greys the node's text
                // while the chart is off.
                ProjectsUi.Click(Explorer, "enableToolStripMenuItem");
                Assert.False(row.Enable);
                Assert.Equal(SystemColors.GrayText, node.ForeColor);
                ProjectsUi.Click(Explorer, "enableToolStripMenuItem");
                Assert.True(row.Enable);
            });
        }

        /// <summary>
        /// Works on two chart windows: the one for chart 3 and the one for the chart just added.
        /// windows[0] and windows[1] follow the order in which the windows were opened. Each
        /// window's template button is pressed first, so the template properties can be edited.
        /// </summary>
        [Fact]
        public void ChartWindowTemplate_EditSaveCopyPasteDelete()
        {
            Run(s =>
            {
                string dir = s.NewProjectWithTests("P");
                AddCharts(2); // Result Comparable Frame Rate Chart, a bar chart as chart 3
                Select(0);
                ProjectsUi.Click(Explorer, "openToolStripButton");
                Select(2);
                ProjectsUi.Click(Explorer, "openToolStripButton");
                var windows = s.Documents(typeof(frmChart)).Select(c => (frmChart)c.DockHandler.Form).ToArray();
                foreach (frmChart w in windows)
                    TestHelpers.Field<ToolStripButton>(w, "templateToolStripButton").PerformClick();

                ProjectsUi.AnswerMessage("OK");
                // Pasting before anything has been copied shows the "Clipboard is empty" message,
                // answered by the queued OK.
                ProjectsUi.Click(windows[1], "pasteAppearanceToolStripButton");
                Assert.Contains("Clipboard is empty", ProjectsUi.Messages);

                var template = TestHelpers.Field<TemplateProperties>(windows[0], "_chartTemplateProperties");
                template.Title1ForeColor = Color.Red;
                Font yTitleFont = template.AxisYTitleFont;
                // Setting the font to null keeps the previous font object, so a cleared font in
                // the property grid cannot leave the title without a font.
                template.AxisYTitleFont = null; // the font cleared in the property grid
                Assert.Same(yTitleFont, template.AxisYTitleFont);
                // Saving writes one template file into the project's Templates folder; the refresh
                // between the save and the file check must not add a second file.
                ProjectsUi.Click(windows[0], "saveTemplateToolStripButton");
                ProjectsUi.Click(windows[0], "refreshToolStripButton");
                string[] files = Directory.GetFiles(Path.Combine(dir, "Templates"));
                Assert.Single(files);

                // Copy and paste carry the red title colour from the first window to the second,
                // and saving there adds a second template file.
                ProjectsUi.Click(windows[0], "copyAppearanceToolStripButton");
                ProjectsUi.Click(windows[1], "pasteAppearanceToolStripButton");
                Assert.Equal(Color.Red.ToArgb(), TestHelpers.Field<TemplateProperties>(windows[1], "_chartTemplateProperties").Title1ForeColor.ToArgb());
                ProjectsUi.Click(windows[1], "saveTemplateToolStripButton");
                Assert.Equal(2, Directory.GetFiles(Path.Combine(dir, "Templates")).Length);

                // Deleting the second window's template after the "Yes" leaves only the first file
                // and takes the red title colour off that window.
                ProjectsUi.AnswerMessage("Yes");
                ProjectsUi.Click(windows[1], "deleteTemplateToolStripButton");
                Assert.Equal(files, Directory.GetFiles(Path.Combine(dir, "Templates")));
                Assert.NotEqual(Color.Red.ToArgb(), TestHelpers.Field<TemplateProperties>(windows[1], "_chartTemplateProperties").Title1ForeColor.ToArgb());
            });
        }

        /// <summary>
        /// A template saved in project P1 under the name "Red titles" is stored among the global
        /// templates in the data folder's Templates folder. From there it is loaded into a new
        /// project P2 and applied to P2's chart window.
        /// </summary>
        [Fact]
        public void GlobalTemplates_SavedFromOneProjectLoadedIntoAnother()
        {
            Run(s =>
            {
                string dir1 = s.NewProjectWithTests("P1");
                Select(0);
                ProjectsUi.Click(Explorer, "openToolStripButton");
                var window = (frmChart)s.Documents(typeof(frmChart))[0].DockHandler.Form;
                TestHelpers.Field<ToolStripButton>(window, "templateToolStripButton").PerformClick();
                TestHelpers.Field<TemplateProperties>(window, "_chartTemplateProperties").Title1ForeColor = Color.Red;
                ProjectsUi.Click(window, "saveTemplateToolStripButton");

                ProjectsUi.Answer<frmTemplateExplorer>(d =>
                {
                    TestHelpers.Field<TextBox>(d, "nameTextBox").Text = "Red titles";
                    ProjectsUi.Click(d, "okButton");
                });
                // Runs the handler that opening the drop-down would run, so the menu is ready
                // before its save item is clicked.
                ProjectsUi.Invoke(Explorer, "templateToolStripDropDownButton_DropDownOpening", null, EventArgs.Empty);
                ProjectsUi.AnswerMessage("OK");
                ProjectsUi.Click(Explorer, "saveTemplateToolStripMenuItem");
                Assert.Contains("Project templates have been successfully saved to the global templates", ProjectsUi.Messages);
                Assert.True(File.Exists(Path.Combine(s.Dir, "data", "Templates", Global.CHART_TEMPLATE_FILE)));

                string dir2 = s.NewProjectWithTests("P2");
                Select(0);
                ProjectsUi.Click(Explorer, "openToolStripButton");
                string[] listed = null;
                ProjectsUi.Answer<frmTemplateExplorer>(d =>
                {
                    ListView list = TestHelpers.Field<ListView>(d, "templatesListView");
                    listed = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    list.Items[0].Selected = true;
                    ProjectsUi.Click(d, "okButton");
                });
                ProjectsUi.Click(Explorer, "loadTemplateToolStripMenuItem");
                // The load dialog lists exactly the one global template, and loading it copies the
                // same file names into P2's Templates folder that P1 has.
                Assert.Equal(new[] { "Red titles" }, listed);
                Assert.Equal(Directory.GetFiles(Path.Combine(dir1, "Templates")).Select(Path.GetFileName),
                    Directory.GetFiles(Path.Combine(dir2, "Templates")).Select(Path.GetFileName));
                window = (frmChart)s.Documents(typeof(frmChart))[0].DockHandler.Form;
                Assert.Equal(Color.Red.ToArgb(), TestHelpers.Field<TemplateProperties>(window, "_chartTemplateProperties").Title1ForeColor.ToArgb());
            });
        }

        /// <summary>
        /// After chart 4 is added, the chart at tree position 1 (chart 8) is turned off, so the
        /// export writes images only for charts 3 and 4, plus index.html.
        /// </summary>
        [Fact]
        public void ExportButton_WritesEnabledChartsAndIndex()
        {
            Run(s =>
            {
                string dir = s.NewProjectWithTests("P");
                AddCharts(2);
                Select(1);
                ProjectsUi.Click(Explorer, "enableToolStripMenuItem");
                TestHelpers.Field<ToolStripSplitButton>(s.Form1, "exportToolStripSplitButton").PerformButtonClick();

                string exports = Path.Combine(dir, "Exports");
                // The ordinal sort places index.html last, as an upper-case R sorts before a
                // lower-case i.
                Assert.Equal(new[] { "ResultCompFrameRateChart.Png", "ResultRateMaxAvgMinChart.Png", "index.html" },
                    Directory.GetFiles(exports).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal).ToArray());
                using (var image = Image.FromFile(Path.Combine(exports, "ResultRateMaxAvgMinChart.Png")))
                    Assert.Equal(Properties.Settings.Default.ExportImageWidth, image.Width);
                Assert.Contains("Result Comparable Frame Rate Chart", File.ReadAllText(Path.Combine(exports, "index.html")));
            });
        }

        [Fact]
        public void ExportWithDialog_TrialKeepsTheSettingsSizeAndFormat()
        {
            Run(s =>
            {
                string dir = s.NewProjectWithTests("P");
                // Starts as true, so the assertion below also fails if the export dialog never
                // opens.
                bool enabled = true;
                ProjectsUi.Answer<frmExportCharts>(d =>
                {
                    enabled = TestHelpers.Field<NumericUpDown>(d, "imageWidthNumericUpDown").Enabled || TestHelpers.Field<ComboBox>(d, "imageFormatsComboBox").Enabled;
                    ProjectsUi.Click(d, "exportButton");
                });
                ProjectsUi.Click(s.Form1, "exportChartsToolStripMenuItem");
                Assert.False(enabled);
                // The file extension comes from Global.imgFormatList at the index given by the
                // ExportImageType setting, which a trial user cannot change in the dialog.
                string image = Path.Combine(dir, "Exports", "ResultRateMaxAvgMinChart." + Global.imgFormatList[Properties.Settings.Default.ExportImageType]);
                using (var img = Image.FromFile(image))
                    Assert.Equal(Properties.Settings.Default.ExportImageWidth, img.Width);
            });
        }
    }
}
