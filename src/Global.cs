/*
 * Holds application-wide state for the benchmark app: one shared project dataset, references to
 * the dockable tool windows, and lookup tables for log formats, image formats and chart types. The
 * static constructor hooks dataset events, so every edit to names and titles is checked or cut to
 * column length, and deleting a test removes its log file and saves at once. Tests enter the
 * project through two async paths, one reading frame-time bytes from the local database and one
 * through XmlExportImport; both write the log file first and add the row only after that succeeds.
 * Saving writes the whole dataset to the XML file named by the first Project row, and the chart
 * template methods keep files in a Templates folder under that project's directory. Most methods
 * assume a project is open, meaning Project holds at least one row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data;
using System.Threading.Tasks;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;
using BenchStudioGpu2015.BenchStudioGpu2015DataSetTableAdapters;

namespace BenchStudioGpu2015
{
    internal static class Global
    {
        public const string APP_NAME = "Bench Studio GPU 2015";
        public const string QUANENO_LAB_NAME = "PublicGameBenchmarks";

        public const string PROJECTS_DIRECTORY = "MyBenchProjects";
        public const string CHART_TEMPLATE_FILE = "ChartTemplates.xml";

        /// <summary>
        /// Format string whose {0} is meant to be filled with the row limit through string.Format
        /// before it is shown.
        /// </summary>
        public const string DB_TOP_LIMIT = "Not all requested records have been returned from the database (max {0} entries). Please use the filter parameters to limit the number of records to return.";
        public const string GLOBAL_DB_TOP_LIMIT = "Not all requested records have been returned from the database (max {0} entries). Please use the filter parameters to limit the number of records to return.";

        public const string LOCAL_DB_WAITING = "Loading from database. Wait ...";
        public const string GLOBAL_DB_WAITING = "Loading from internet. Wait ...";
        public const string FILE_WAITING = "Loading from file. Wait ...";

        /// <summary>
        /// These window references are read by CloseProject without null checks, so they must be
        /// assigned before a project is closed.
        /// </summary>
        public static frmSolutionExplorer solutionWnd;
        public static frmChartExplorer chartsExplorerWnd;
        public static frmProperties propertyWnd;
        public static frmNews newsWnd;
        
        /// <summary>
        /// The only project dataset; its event handlers are attached once in the static
        /// constructor, so replacing this instance would silently drop validation, log-file
        /// deletion and auto-save.
        /// </summary>
        public static ProjectsDataSet projectDataSet = new ProjectsDataSet();

        /// <summary>
        /// Set to true by the column-changing handlers whenever they reject an empty name; nothing
        /// in this class resets it.
        /// </summary>
        public static bool DataSetErrorMessage = false;
        /// <summary>
        /// While true, deleting a test row neither deletes its log file nor saves the project, so
        /// rows can be removed and re-added without side effects.
        /// </summary>
        public static bool DataTestMoving = false;

        public static AppearanceProperties appearanceProperties;

        public static bool IsTrial = true;

        public static int IdUser = 10;
        public static string UserName = "Zalvivo";
        public static string UserEmail = "tester@mail.example";

        public static DateTime LastNewsDate;

        /// <summary>
        /// Maps a log type id to the exact first line that identifies it. GetLogFileType compares
        /// headers with plain string equality, so spacing matters: "Frame, Time (ms)" gives 1 while
        /// "Frame,Time (ms)" gives 2.
        /// </summary>
        public static Dictionary<int, LogFileType> logFileTypes = new Dictionary<int, LogFileType> 
        {
            { 1, new LogFileType("Frame, Time (ms)", "FRAPS") },  // LOG1
            { 2, new LogFileType("Frame,Time (ms)", "FCAT") },    // LOG2
            { 3, new LogFileType("Frame time, CPU frame, GPU frame", "BF4") },    // LOG3
            { 4, new LogFileType("Frame,CurrentFPS,UnitCount,Batches,Milliseconds","StarSwarm") },    // LOG4
            { 5, new LogFileType("FrameTime, Variability, FrameRate", "FLA") }, // LOG5
            { 6, new LogFileType("0.000000","CivBE") }, // LOG6
        };

        /// <summary>
        /// Keys run 1 to 5 and then 7; there is no entry for 6.
        /// </summary>
        public static Dictionary<int, System.Drawing.Imaging.ImageFormat> imgFormatList = new Dictionary<int, System.Drawing.Imaging.ImageFormat>
        {
            { 1, ImageFormat.Bmp },
            { 2, ImageFormat.Gif },
            { 3, ImageFormat.Jpeg },
            { 4, ImageFormat.Png },
            { 5, ImageFormat.Tiff },
            { 7, ImageFormat.Wmf }
        };

        /// <summary>
        /// Chart catalogue keyed by type id; each entry pairs a user-control type with its display
        /// name, description, default sort order and a flag whose meaning is defined by
        /// ChartObject.
        /// </summary>
        public static Dictionary<int, ChartObject> chartTypeDictionary = new Dictionary<int, ChartObject>
        {
            { 1, new ChartObject(typeof(ucFrameTimesChart), "Frame Times Chart", "The chart shows the standard process of frame times", ChartSorting.Descending, true) },
            { 2, new ChartObject(typeof(ucResultTimeAvgVarStuChart), "Result Frame Times Chart", "The chart shows the results of frame times and their variations (average frame time, variability and stuttering)", ChartSorting.Descending, false) },
            { 3, new ChartObject(typeof(ucResultRateMaxAvgMinChart), "Result Avg, Min, Max Frame Chart", "The chart shows the results of the average frame rates, including minimum and maximum values", ChartSorting.Ascending, false) },
            { 4, new ChartObject(typeof(ucResultCompFrameRateChart), "Result Comparable Frame Rate Chart", "The chart shows the results of comparable frame rates", ChartSorting.Descending, false) },
            { 5, new ChartObject(typeof(ucResultTimeVariabilityChart), "Result Frame Times Variability Chart", "The chart shows the results of variability and stuttering", ChartSorting.Descending, false) },
            { 6, new ChartObject(typeof(ucPercentileTimeVariabilityChart), "Percentile Frame Times Variability Chart", "The chart shows the variability using percentiles in milliseconds", ChartSorting.Ascending, true) },
            { 7, new ChartObject(typeof(ucPercentileRateVariabilityChart), "Percentile Frame Rate Variability Chart", "The chart shows the variability using percentiles in the frame rate", ChartSorting.Ascending, true) },
            { 8, new ChartObject(typeof(ucFrameRateChart), "Frame Rate Chart", "The chart shows the time course of the frame rates", ChartSorting.Ascending, true) },
            { 9, new ChartObject(typeof(ucVariabilityRateChart), "Variability Frame Rate Chart", "The chart shows the frame rate variability. The variability is calculated using a floating average", ChartSorting.Ascending, true) },
            { 10, new ChartObject(typeof(ucVariabilityTimeChart), "Variability Frame Times Chart", "The chart shows the frame times variability. The variability is calculated using a floating average", ChartSorting.Ascending, true) },
            { 11, new ChartObject(typeof(ucTimeSpentChart), "Time Spent Chart", "The chart shows the behavior and time spent gpus beyond 33 ms time limits (below 30 fps)", ChartSorting.Ascending, true) },
            { 12, new ChartObject(typeof(ucClockPerFrameChart), "Result Clock Per Frame Chart", "The chart shows clock per frame ratio", ChartSorting.Descending, false) },
            { 13, new ChartObject(typeof(ucPricePerFrameChart), "Result Price Per Frame Chart", "The chart shows price per frame ratio", ChartSorting.Descending, false) },
            { 14, new ChartObject(typeof(ucPowerPerFrameChart), "Result Power Per Frame Chart", "The chart shows power per frame ratio", ChartSorting.Descending, false) },
            { 15, new ChartObject(typeof(ucResultPowerChart), "Result Power Chart", "The chart shows the results of power consumptions", ChartSorting.Descending, false) },
            { 16, new ChartObject(typeof(ucResultNoiseChart), "Result Noise Chart", "The chart shows the results of the gpus noise", ChartSorting.Descending, false) },
            { 17, new ChartObject(typeof(ucResultStutteringTimeChart), "Result Stuttering chart", "The chart shows the results of the gpus stuttering", ChartSorting.Descending, false) },
            { 18, new ChartObject(typeof(ucFramePerPowerChart), "Result Frames Per Power Chart", "The chart shows frames per power ratio", ChartSorting.Ascending, false) },
            { 19, new ChartObject(typeof(ucFramePerPriceChart), "Result Frames Per Price Chart", "The chart shows frames per price ratio", ChartSorting.Ascending, false) },
            { 20, new ChartObject(typeof(ucFramePerClockChart), "Result Frames Per Clock Chart", "The chart shows frames per clock ratio", ChartSorting.Ascending, false) },
            { 21, new ChartObject(typeof(ucResultFrameRateChart), "Result Frame Rate Chart", "The graph shows the results of frame rates", ChartSorting.Ascending, false) },
            { 22, new ChartObject(typeof(ucResultPriceChart), "Result Price Chart", "The graph show gpus price", ChartSorting.Descending, false) },
            { 23, new ChartObject(typeof(ucResultTemperatureChart), "Result Temperature Chart", "The graph shows gpus temperature", ChartSorting.Descending, false) },
        };

        /// <summary>
        /// Runs once before Global is first used, so the handlers are attached before any code can
        /// touch projectDataSet.
        /// </summary>
        static Global()
        {
            projectDataSet.Project.ColumnChanging += new System.Data.DataColumnChangeEventHandler(Project_ColumnChanging);
            projectDataSet.Tests.ColumnChanging += new System.Data.DataColumnChangeEventHandler(Tests_ColumnChanging);
            projectDataSet.Tests.RowDeleted += new System.Data.DataRowChangeEventHandler(Tests_RowDeleted);
        }

        #region DataSetEvents
        /// <summary>
        /// Validates edits to Project columns before they are stored. An empty or whitespace-only
        /// ProjectName is refused by putting the row's current value back as the proposed value;
        /// any other value of a limited column is cut to MaxLength, e.g. a 60-character note with
        /// MaxLength 50 keeps its first 50 characters.
        /// </summary>
        private static void Project_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "ProjectName")
            {
                // The trim is used only for the emptiness test; an accepted name keeps its leading
                // and trailing spaces.
                if (string.IsNullOrEmpty((e.ProposedValue == null ? "" : e.ProposedValue.ToString().Trim())))
                {
                    MessageBox.Show("Project name must not be empty", Global.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Swapping in the Current value turns the edit into a no-op instead of
                    // throwing, so the bound control simply shows the old name again.
                    e.ProposedValue = e.Row["ProjectName", System.Data.DataRowVersion.Current].ToString();
                    DataSetErrorMessage = true;
                }
                else
                    e.ProposedValue = e.ProposedValue.ToString().Length > e.Column.MaxLength
                        ? e.ProposedValue.ToString().Substring(0, e.Column.MaxLength)
                        : e.ProposedValue;
            }

            if (e.Column.ColumnName == "ProjectNote")
                e.ProposedValue = e.ProposedValue.ToString().Length > e.Column.MaxLength
                    ? e.ProposedValue.ToString().Substring(0, e.Column.MaxLength)
                    : e.ProposedValue;

            if (e.Column.ColumnName == "Title1Text" || e.Column.ColumnName == "Title2Text" || e.Column.ColumnName == "Title3Text")
                e.ProposedValue = e.ProposedValue.ToString().Length > e.Column.MaxLength
                    ? e.ProposedValue.ToString().Substring(0, e.Column.MaxLength)
                    : e.ProposedValue;
        }

        /// <summary>
        /// Same rule as for projects: TestName and LegendText may not be blank, and accepted values
        /// are cut to the column's MaxLength. A rejected edit restores the current value and sets
        /// DataSetErrorMessage.
        /// </summary>
        private static void Tests_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "TestName")
            {
                if (string.IsNullOrEmpty((e.ProposedValue == null ? "" : e.ProposedValue.ToString().Trim())))
                {
                    MessageBox.Show("Test name must not be empty", Global.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.ProposedValue = e.Row["TestName", System.Data.DataRowVersion.Current].ToString();
                    DataSetErrorMessage = true;
                }
                else
                    e.ProposedValue = e.ProposedValue.ToString().Length > e.Column.MaxLength
                        ? e.ProposedValue.ToString().Substring(0, e.Column.MaxLength)
                        : e.ProposedValue;
            }

            if (e.Column.ColumnName == "LegendText")
            {
                if (string.IsNullOrEmpty((e.ProposedValue == null ? "" : e.ProposedValue.ToString().Trim())))
                {
                    MessageBox.Show("Legend text must not be empty", Global.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.ProposedValue = e.Row["LegendText", System.Data.DataRowVersion.Current].ToString();
                    DataSetErrorMessage = true;
                }
                else
                    e.ProposedValue = e.ProposedValue.ToString().Length > e.Column.MaxLength
                        ? e.ProposedValue.ToString().Substring(0, e.Column.MaxLength)
                        : e.ProposedValue;
            }
        }

        /// <summary>
        /// Fires after a test row is deleted. Unless a move is in progress, it removes the test's
        /// log file from disk and then saves the project without asking, so each deletion is
        /// written to the project file at once.
        /// </summary>
        private static void Tests_RowDeleted(object sender, System.Data.DataRowChangeEventArgs e)
        {
            if (e.Action == System.Data.DataRowAction.Delete && !DataTestMoving)
            {
                // A deleted row has no Current version, so the file path is read from the Original
                // version. A test added and removed before the project was saved is detached and
                // has no version left to read. An empty path means the test had no frame-time log.
                if (e.Row.HasVersion(System.Data.DataRowVersion.Original) && !string.IsNullOrEmpty(e.Row["GpuDataFile", System.Data.DataRowVersion.Original].ToString()))
                    System.IO.File.Delete(e.Row["GpuDataFile", System.Data.DataRowVersion.Original].ToString());

                // With saveQuestion false the save runs without a prompt; if writing fails the
                // error is shown and the deletion stays pending.
                SaveProject(false);
            }
        }

        /// <summary>
        /// Writes the project to disk if it has pending changes. Returns true when there is nothing
        /// to save, the user answers No, or the write succeeds; returns false on Cancel or on a
        /// write error, so callers can abort a close or exit when false comes back.
        /// </summary>
        public static bool SaveProject(bool saveQuestion)
        {
            if (!projectDataSet.HasChanges())
                return true;

            if (saveQuestion)
            {
                // Yes falls through to the save below; only No and Cancel return early.
                DialogResult x = MessageBox.Show("The project is not saved.\nDo you want to save your project?", Global.APP_NAME, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (x == DialogResult.No)
                    return true;
                else if (x == DialogResult.Cancel)
                    return false;
            }

            try
            {
                // The project file path comes from the first Project row; with no Project row the
                // index throws inside the try and the method reports the error and returns false.
                string fileName = System.IO.Path.Combine(projectDataSet.Project[0].ProjectDirectory, projectDataSet.Project[0].ProjectFileName);
                projectDataSet.WriteXml(fileName);
                // Changes are accepted only once the file is written, so a failed write leaves
                // them pending for a later save or the close prompt.
                projectDataSet.AcceptChanges();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Global.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Closes the open project: clears the property grid, disposes every docked document except
        /// the fixed tool and browser windows, empties the solution and chart explorers and the
        /// dataset, then hides the three project windows. It does not save; callers that need a
        /// save prompt call SaveProject first. The main form must be open, or GetForm1 returns
        /// null.
        /// </summary>
        public static void CloseProject()
        {
            // Cleared first so the property grid stops pointing at a project object before the
            // dataset is emptied.
            propertyWnd.propertyGrid1.SelectedObject = null;
            // Documents are gathered first and disposed in a second loop, so the Contents
            // collection is not changed while it is being enumerated.
            List<IDockContent> toDispose = new List<IDockContent>();

            foreach (IDockContent doc in Global.GetForm1().dockPanelMain.Contents)
            {
                System.Type docType = doc.DockHandler.Form.GetType();

                // Comparison is by exact type, so any window type not in this list, including
                // chart documents, is disposed.
                if (docType != typeof(frmSolutionExplorer) &&
                    docType != typeof(frmProperties) &&
                    docType != typeof(frmChartExplorer) &&
                    docType != typeof(frmTestScenes) &&
                    docType != typeof(frmTestSystems) &&
                    docType != typeof(frmTestGpus) &&
                    docType != typeof(frmTests) &&
                    docType != typeof(frmGlobalTests) &&
                    docType != typeof(frmNews))
                {
                    toDispose.Add(doc);
                }
            }

            foreach (IDockContent doc in toDispose)
            {
                doc.DockHandler.Dispose();
            }

            solutionWnd.ClearSolution();
            chartsExplorerWnd.ClearCharts();
            // Clearing the dataset removes the rows without a Delete action, so Tests_RowDeleted
            // does not run and no log files are deleted.
            projectDataSet.Clear();
            solutionWnd.Hide();
            chartsExplorerWnd.Hide();
            propertyWnd.Hide();
        }

        /// <summary>
        /// Picks one value from the whole KnownColor enumeration, which includes system colors as
        /// well as named web colors.
        /// </summary>
        public static Color GetRandomColor()
        {
            Random randomGen = new Random();
            KnownColor[] names = (KnownColor[])Enum.GetValues(typeof(KnownColor));
            return Color.FromKnownColor(names[randomGen.Next(names.Length)]);
        }

        /// <summary>
        /// Scans the open forms for one whose exact type is Form1 and returns the first found;
        /// returns null if none is open.
        /// </summary>
        public static Form1 GetForm1()
        {
            foreach (Form openForm in Application.OpenForms)
                if (openForm.GetType() == typeof(Form1))

                    return (Form1)openForm;

            return null;
        }

        /// <summary>
        /// Identifies a log file by its first line and returns the matching key of logFileTypes, or
        /// 0 when the file cannot be read, is empty, or its header matches no entry. Read errors
        /// are shown in a message box before returning 0.
        /// </summary>
        public static int GetLogFileType(string fileName)
        {
            string logHeader;

            try
            {
                using (StreamReader sr = new StreamReader(fileName))
                {
                    logHeader = sr.ReadLine();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Global.APP_NAME);
                return 0;
            }

            if (logHeader == null)
                return 0;

            // Headers longer than 100 characters are cut at the first comma. After that only an
            // entry whose header has no comma can match; in the table above that is entry 6 alone.
            if (logHeader.Length > 100)
            {
                string[] lgHdr = logHeader.Split(new char[] { ',' });
                logHeader = lgHdr[0];
            }

            int res = 0;

            // The first entry with an equal header wins; the stored headers are all different, so
            // at most one can match.
            foreach (var log in logFileTypes)
            {
                if (log.Value.Header == logHeader)
                {
                    res = log.Key;
                    break;
                }
            }

            return res;
        }

        #region Test methods
        /// <summary>
        /// Returns the largest IdTest among rows not marked Deleted, or 0 for an empty table.
        /// Deleted rows are skipped because reading their current values throws. Example: rows with
        /// ids 1 and 3 plus a deleted row with id 5 give 3, so the next test gets id 4.
        /// </summary>
        public static int GetLastIdTest()
        {
            int lastIdTest = 0;
            foreach (ProjectsDataSet.TestsRow testsRow in Global.projectDataSet.Tests)
                if (testsRow.RowState != DataRowState.Deleted)
                    if (lastIdTest < testsRow.IdTest)
                        lastIdTest = testsRow.IdTest;

            return lastIdTest;
        }

        /// <summary>
        /// Tells whether any live test row came from the local database record with this id; used
        /// to warn before adding the same test twice.
        /// </summary>
        public static bool LocalIdExistInProject(int idTest)
        {
            foreach (ProjectsDataSet.TestsRow testsRow in Global.projectDataSet.Tests)
                if (testsRow.RowState != DataRowState.Deleted && testsRow.IdTestLocal == idTest)
                    return true;

            return false;
        }

        /// <summary>
        /// Same check as LocalIdExistInProject but against IdTestGlobal, for tests brought in
        /// through XmlExportImport.
        /// </summary>
        public static bool GlobalIdExistInProject(int idTest)
        {
            foreach (ProjectsDataSet.TestsRow testsRow in Global.projectDataSet.Tests)
                if (testsRow.RowState != DataRowState.Deleted && testsRow.IdTestGlobal == idTest)
                    return true;

            return false;
        }

        /// <summary>
        /// Copies a test from a local database view row into the project. Order: trial limit, scene
        /// check, duplicate check, then frame-time bytes are loaded, parsed and written to a log
        /// file named with the new test id, and only then is the row built and added. Returns false
        /// when the user declines or the log file cannot be saved, leaving the dataset unchanged.
        /// </summary>
        public static async Task<bool> AddLocalTestToProjectAsync(DataRowView dataRowView)
        {
            if (Global.IsTrial)
            {
                // Count includes rows marked Deleted that are not yet accepted, so they still
                // count toward the two-row limit until the project is saved.
                if (Global.projectDataSet.Tests.Count >= 2)
                {
                    MessageBox.Show("Trial version allows a maximum of two records in the test project",
                        Global.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // The new id is one above the highest live id; it also goes into the log file written
            // below, so the file and the row share the same id.
            int idTest = Global.GetLastIdTest() + 1;
            string logFileName = string.Empty;

            // A project IdScene of 0 or less means no scene is fixed for the project, and any test
            // may be added without a prompt.
            int idProjScene = (int)Global.projectDataSet.Project[0]["IdScene"];
            if (idProjScene > 0 && (int)dataRowView["IdScene"] != idProjScene)
            {
                if (MessageBox.Show(string.Format("Test '{0}', you are trying to add to the project is based on a different test scene than the project.\nDo you wish to continue?", dataRowView["TestName"]),
                    Global.APP_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                    != DialogResult.Yes)
                    return false;
            }

            if (Global.LocalIdExistInProject((int)dataRowView["IdTest"]))
            {
                if (MessageBox.Show(string.Format("Test '{0}' already exists in this project.\nDo you really want to add it to the project again?", dataRowView["TestName"]),
                    Global.APP_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                    != DialogResult.Yes)
                    return false;
            }

            BenchStudioGpu2015DataSetTableAdapters.TestDataTableAdapter testAdapter = new TestDataTableAdapter();

            byte[] data = testAdapter.GetFrameTimesByIdTest((int)dataRowView["IdTest"]);
            // With no frame-time data the test is still added, with an empty GpuDataFile;
            // Tests_RowDeleted reads that as a test without a log file.
            if (data != null)
            {
                using (FLACalculations flaCalc = new FLACalculations())
                {
                    flaCalc.latencyRecords = new List<FLACalculations.LatencyRecord>();

                    try
                    {
                        await flaCalc.AsyncSetFrameTimesFromBytes(data);
                        // A false result aborts the whole add before any row is created.
                        if (await flaCalc.AsyncSaveLogFile(idTest, false))
                        {
                            logFileName = flaCalc.GpuDataFile;
                        }
                        else
                            return false;
                    }
                    catch (Exception ex)
                    {
                        throw (ex);
                    }
                }
            }

            // The row is filled while detached and added last, so the table never holds a partly
            // filled test.
            ProjectsDataSet.TestsRow t = Global.projectDataSet.Tests.NewTestsRow();

            t["IdTest"] = idTest;
            t["IdTestLocal"] = dataRowView["IdTest"];
            // An IdTestGlobal of 0 marks the row as coming from the local database; the global
            // path sets IdTestLocal to 0 the other way round.
            t["IdTestGlobal"] = 0;
            t["TestName"] = dataRowView["TestName"];
            t["TestNote"] = dataRowView["TestNote"];
            t["IdScene"] = dataRowView["IdScene"];
            t["SceneName"] = dataRowView["SceneName"];
            t["SceneNote"] = dataRowView["SceneNote"];
            t["SceneMainSettings"] = dataRowView["SceneMainSettings"];
            t["SceneResolution"] = dataRowView["SceneResolution"];
            t["SceneAA"] = dataRowView["SceneAA"];
            t["SceneAF"] = dataRowView["SceneAF"];
            t["SceneOtherSettings"] = dataRowView["SceneOtherSettings"];
            t["SceneAPI"] = dataRowView["SceneAPI"];
            t["TestTool"] = dataRowView["TestTool"];
            t["IdGpu"] = dataRowView["IdGpu"];
            t["GpuName"] = dataRowView["GpuName"];
            t["GpuNote"] = dataRowView["GpuNote"];
            t["GpuClock"] = dataRowView["GpuClock"];
            t["GpuMemoryType"] = dataRowView["GpuMemoryType"];
            t["GpuMemoryClock"] = dataRowView["GpuMemoryClock"];
            t["GpuMemorySize"] = dataRowView["GpuMemorySize"];
            t["GpuDriver"] = dataRowView["GpuDriver"];
            t["IdSystem"] = dataRowView["IdSystem"];
            t["SystemName"] = dataRowView["SystemName"];
            t["SystemNote"] = dataRowView["SystemNote"];
            t["CpuName"] = dataRowView["CpuName"];
            t["CpuClock"] = dataRowView["CpuClock"];
            t["CpuMemoryType"] = dataRowView["CpuMemoryType"];
            t["CpuMemoryClock"] = dataRowView["CpuMemoryClock"];
            t["CpuMemorySize"] = dataRowView["CpuMemorySize"];
            t["Motherboard"] = dataRowView["Motherboard"];
            t["HardDrive"] = dataRowView["HardDrive"];
            t["PowerSupply"] = dataRowView["PowerSupply"];
            t["OsVersion"] = dataRowView["OsVersion"];
            t["Average"] = dataRowView["Average"];
            t["Variability"] = dataRowView["Variability"];
            t["Stuttering"] = dataRowView["Stuttering"];
            t["AverageFps"] = dataRowView["AverageFps"];
            t["MinFps"] = dataRowView["MinFps"];
            t["MaxFps"] = dataRowView["MaxFps"];
            t["PowerLoad"] = dataRowView["PowerLoad"];
            t["NoiseLoad"] = dataRowView["NoiseLoad"];
            t["TempLoad"] = dataRowView["TempLoad"];
            t["GpuPrice"] = dataRowView["GpuPrice"];
            t["Comments"] = dataRowView["Comments"];
            // Local tests are credited to the current user, while global tests keep the tester
            // from the source record.
            t["IdTester"] = Global.IdUser;
            t["TesterName"] = Global.UserName;
            t["TestDate"] = dataRowView["TestDate"];
            // The legend starts as the GPU name; Tests_ColumnChanging later guards it against
            // being set blank.
            t["LegendText"] = dataRowView["GpuName"];
            t["GpuColor"] = dataRowView["GpuColor"];
            t["GpuDataFile"] = logFileName;
            t["Visible"] = true;
            Global.projectDataSet.Tests.AddTestsRow(t);
            return true;
        }

        /// <summary>
        /// Same flow as AddLocalTestToProjectAsync, but frame times are fetched through
        /// XmlExportImport, the duplicate check uses IdTestGlobal, and the tester comes from the
        /// source row.
        /// </summary>
        public static async Task<bool> AddGlobalTestToProjectAsync(DataRowView dataRowView)
        {
            if (Global.IsTrial)
            {
                if (Global.projectDataSet.Tests.Count >= 2)
                {
                    MessageBox.Show("Trial version allows a maximum of two records in the test project",
                        Global.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            int idTest = Global.GetLastIdTest() + 1;
            string logFileName = string.Empty;

            int idProjScene = (int)Global.projectDataSet.Project[0]["IdScene"];
            if (idProjScene > 0 && (int)dataRowView["IdScene"] != idProjScene)
            {
                if (MessageBox.Show(string.Format("Test '{0}', you are trying to add to the project is based on a different test scene than the project.\nDo you wish to continue?", dataRowView["TestName"]),
                    Global.APP_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                    != DialogResult.Yes)
                    return false;
            }

            if (Global.GlobalIdExistInProject((int)dataRowView["IdTest"]))
            {
                if (MessageBox.Show(string.Format("Test '{0}' already exists in this project.\nDo you really want to add it to the project again?", dataRowView["TestName"]),
                    Global.APP_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                    != DialogResult.Yes)
                    return false;
            }

            XmlExportImport xmlExport = new XmlExportImport();

            byte[] data = await xmlExport.GetFrametimesByIdTestAsync((int)dataRowView["IdTest"]);
            if (data != null)
            {
                using (FLACalculations flaCalc = new FLACalculations())
                {
                    flaCalc.latencyRecords = new List<FLACalculations.LatencyRecord>();

                    try
                    {
                        await flaCalc.AsyncSetFrameTimesFromBytes(data);
                        if (await flaCalc.AsyncSaveLogFile(idTest, false))
                        {
                            logFileName = flaCalc.GpuDataFile;
                        }
                        else
                            return false;
                    }
                    catch (Exception ex)
                    {
                        throw (ex);
                    }
                }
            }

            ProjectsDataSet.TestsRow t = Global.projectDataSet.Tests.NewTestsRow();

            t["IdTest"] = idTest;
            t["IdTestLocal"] = 0;
            t["IdTestGlobal"] = dataRowView["IdTest"];
            t["TestName"] = dataRowView["TestName"];
            t["TestNote"] = dataRowView["TestNote"];
            t["IdScene"] = dataRowView["IdScene"];
            t["SceneName"] = dataRowView["SceneName"];
            t["SceneNote"] = dataRowView["SceneNote"];
            t["SceneMainSettings"] = dataRowView["SceneMainSettings"];
            t["SceneResolution"] = dataRowView["SceneResolution"];
            t["SceneAA"] = dataRowView["SceneAA"];
            t["SceneAF"] = dataRowView["SceneAF"];
            t["SceneOtherSettings"] = dataRowView["SceneOtherSettings"];
            t["SceneAPI"] = dataRowView["SceneAPI"];
            t["TestTool"] = dataRowView["TestTool"];
            // IdGpu and IdSystem are set to 0 because the source ids do not refer to local GPU or
            // system records; the names and details are still copied as text.
            t["IdGpu"] = 0;
            t["GpuName"] = dataRowView["GpuName"];
            t["GpuNote"] = dataRowView["GpuNote"];
            t["GpuClock"] = dataRowView["GpuClock"];
            t["GpuMemoryType"] = dataRowView["GpuMemoryType"];
            t["GpuMemoryClock"] = dataRowView["GpuMemoryClock"];
            t["GpuMemorySize"] = dataRowView["GpuMemorySize"];
            t["GpuDriver"] = dataRowView["GpuDriver"];
            t["IdSystem"] = 0;
            t["SystemName"] = dataRowView["SystemName"];
            t["SystemNote"] = dataRowView["SystemNote"];
            t["CpuName"] = dataRowView["CpuName"];
            t["CpuClock"] = dataRowView["CpuClock"];
            t["CpuMemoryType"] = dataRowView["CpuMemoryType"];
            t["CpuMemoryClock"] = dataRowView["CpuMemoryClock"];
            t["CpuMemorySize"] = dataRowView["CpuMemorySize"];
            t["Motherboard"] = dataRowView["Motherboard"];
            t["HardDrive"] = dataRowView["HardDrive"];
            t["PowerSupply"] = dataRowView["PowerSupply"];
            t["OsVersion"] = dataRowView["OsVersion"];
            t["Average"] = dataRowView["Average"];
            t["Variability"] = dataRowView["Variability"];
            t["Stuttering"] = dataRowView["Stuttering"];
            t["AverageFps"] = dataRowView["AverageFps"];
            t["MinFps"] = dataRowView["MinFps"];
            t["MaxFps"] = dataRowView["MaxFps"];
            t["PowerLoad"] = dataRowView["PowerLoad"];
            t["NoiseLoad"] = dataRowView["NoiseLoad"];
            t["TempLoad"] = dataRowView["TempLoad"];
            t["GpuPrice"] = dataRowView["GpuPrice"];
            t["Comments"] = dataRowView["Comments"];
            t["IdTester"] = dataRowView["IdTester"];
            t["TesterName"] = dataRowView["TesterName"];
            t["TestDate"] = dataRowView["TestDate"];
            t["LegendText"] = dataRowView["GpuName"];
            t["GpuColor"] = dataRowView["GpuColor"];
            t["GpuDataFile"] = logFileName;
            t["Visible"] = true;
            Global.projectDataSet.Tests.AddTestsRow(t);
            return true;
        }
        #endregion

        #region Chart templates
        /// <summary>
        /// Loads the chart's saved template from Templates/&lt;filePrefix&gt;Template.tpl under the
        /// project directory, then points its background images at the same folder. Returns false
        /// if any step throws; a missing template file is not an error and still returns true.
        /// </summary>
        public static bool LoadTemplate(System.Windows.Forms.DataVisualization.Charting.Chart chart, string filePrefix)
        {
            string tplDirectory = Path.Combine(projectDataSet.Project[0].ProjectDirectory, "Templates");
            string fileName = Path.Combine(tplDirectory, filePrefix + "Template.tpl");

            // Resetting on load clears the chart's current settings first, so properties absent
            // from the template fall back to defaults instead of keeping old values.
            chart.Serializer.IsResetWhenLoading = true;
            chart.Serializer.Content = SerializationContents.All;
            chart.Serializer.SerializableContent = "*.*";

            try
            {
                if (File.Exists(fileName))
                    chart.Serializer.Load(fileName);

                //Background images path
                string imgDir = Path.Combine(Global.projectDataSet.Project[0].ProjectDirectory, "Templates");

                // Only the image file name is kept and looked up in Templates, so a template saved
                // on another path still finds images copied beside it; a missing image is cleared
                // so the chart does not try to draw it. This step needs a title named Title1 and
                // at least one chart area.
                if (chart.Titles["Title1"].BackImage != "")
                {
                    string imgPath = Path.Combine(imgDir, Path.GetFileName(chart.Titles["Title1"].BackImage));
                    chart.Titles["Title1"].BackImage = File.Exists(imgPath) ? imgPath : "";
                }
                if (chart.BackImage != "")
                {
                    string imgPath = Path.Combine(imgDir, Path.GetFileName(chart.BackImage));
                    chart.BackImage = File.Exists(imgPath) ? imgPath : "";
                }
                if (chart.ChartAreas[0].BackImage != "")
                {
                    string imgPath = Path.Combine(imgDir, Path.GetFileName(chart.ChartAreas[0].BackImage));
                    chart.ChartAreas[0].BackImage = File.Exists(imgPath) ? imgPath : "";
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Saves the chart's appearance as the default template for filePrefix, creating the
        /// Templates folder if needed. Returns false if the user declines to overwrite an existing
        /// template or the save fails, in which case the error is shown.
        /// </summary>
        public static bool SaveTemplate(System.Windows.Forms.IWin32Window owner, System.Windows.Forms.DataVisualization.Charting.Chart chart, string filePrefix, bool saveSeries)
        {
            string tplDirectory = Path.Combine(projectDataSet.Project[0].ProjectDirectory, "Templates");
            if (!Directory.Exists(tplDirectory))
                Directory.CreateDirectory(tplDirectory);

            string fileName = Path.Combine(tplDirectory, filePrefix + "Template.tpl");

            if (File.Exists(fileName))
                if (MessageBox.Show(owner, "The default template already exists. Do you want to overwrite it?",
                    Global.APP_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return false;

            chart.Serializer.Content = SerializationContents.Appearance;
            chart.Serializer.SerializableContent = "*.*";

            if (saveSeries)
            {
                // With saveSeries, series styling is kept but data points and title text are left
                // out; otherwise all series settings and every Text property are excluded, so a
                // template never carries one project's data or captions into another.
                chart.Serializer.NonSerializableContent = "DataPoint.*, Title.Text";
            }
            else
            {
                chart.Serializer.NonSerializableContent = "Series.*, *.Text";
            }

            try
            {
                chart.Serializer.Save(fileName);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(owner, ex.Message, Global.APP_NAME);
                return false;
            }
        }

        /// <summary>
        /// Deletes the template for filePrefix after the user confirms. Returns false when the
        /// folder or file does not exist, the user answers No, or the delete fails.
        /// </summary>
        public static bool DeleteTemplate(System.Windows.Forms.IWin32Window owner, string filePrefix)
        {
            string tplDirectory = Path.Combine(projectDataSet.Project[0].ProjectDirectory, "Templates");
            if (!Directory.Exists(tplDirectory))
                return false;

            string fileName = Path.Combine(tplDirectory, filePrefix + "Template.tpl");

            if (File.Exists(fileName))
            {
                if (MessageBox.Show(owner, "Are you sure you want to remove this template?",
                    Global.APP_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return false;
            }
            else
                return false;

            try
            {
                File.Delete(fileName);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(owner, ex.Message, Global.APP_NAME);
                return false;
            }
        }
        #endregion
    }
}
