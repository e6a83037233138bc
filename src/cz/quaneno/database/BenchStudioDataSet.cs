/*
 * Describes the data exchanged with the online services as five DataTables. Four of them take
 * their columns as a flat list of name and type pairs that ServiceTable turns into columns.
 * Published tests and scenes draw on the static TestColumns and SceneColumns lists. FakeReports is
 * a partial typed table whose constructor names it and calls InitClass, and it declares row change
 * events with their own handler and argument types. Rows of Tests and BenchStudioGpuUsers are
 * plain DataRow objects, while TestScenes and News hand out their own row classes.
 */
namespace BenchStudioGpu2015.cz.quaneno.database {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Xml.Serialization;

    /// <summary>
    /// The tables the online services pass: FakeReports, TestScenes (public scenes), Tests (public
    /// tests), News and BenchStudioGpuUsers.
    /// </summary>
    public partial class BenchStudioDataSet : DataSet {

        /// <summary>
        /// Each table is created, stored and added in one expression, so the properties match the
        /// Tables entries.
        /// </summary>
        public BenchStudioDataSet() {
            this.DataSetName = "BenchStudioDataSet";
            this.Tables.Add(this.FakeReports = new FakeReportsDataTable());
            this.Tables.Add(this.TestScenes = new TestScenesDataTable());
            this.Tables.Add(this.Tests = new TestsDataTable());
            this.Tables.Add(this.News = new NewsDataTable());
            this.Tables.Add(this.BenchStudioGpuUsers = new BenchStudioGpuUsersDataTable());
        }

        public FakeReportsDataTable FakeReports { get; private set; }

        public TestScenesDataTable TestScenes { get; private set; }

        public TestsDataTable Tests { get; private set; }

        public NewsDataTable News { get; private set; }

        public BenchStudioGpuUsersDataTable BenchStudioGpuUsers { get; private set; }

        // The columns of a published test, in the order of FakeReports.
        private static readonly object[] TestColumns = {
            "IdTest", typeof(int), "TestName", typeof(string), "TestNote", typeof(string), "IdScene", typeof(int),
            "SceneName", typeof(string), "SceneNote", typeof(string), "SceneMainSettings", typeof(string),
            "SceneResolution", typeof(string), "SceneAA", typeof(string), "SceneAF", typeof(string),
            "SceneOtherSettings", typeof(string), "SceneAPI", typeof(string), "TestTool", typeof(string),
            "IdGpu", typeof(int), "GpuName", typeof(string), "GpuNote", typeof(string), "GpuClock", typeof(int),
            "GpuMemoryType", typeof(string), "GpuMemoryClock", typeof(int), "GpuMemorySize", typeof(int),
            "GpuDriver", typeof(string), "IdSystem", typeof(int), "SystemName", typeof(string),
            "SystemNote", typeof(string), "CpuName", typeof(string), "CpuClock", typeof(int),
            "CpuMemoryType", typeof(string), "CpuMemoryClock", typeof(int), "CpuMemorySize", typeof(int),
            "Motherboard", typeof(string), "HardDrive", typeof(string), "PowerSupply", typeof(string),
            "OsVersion", typeof(string), "Average", typeof(double), "Variability", typeof(double),
            "Stuttering", typeof(double), "AverageFps", typeof(double), "MinFps", typeof(double),
            "MaxFps", typeof(double), "PowerLoad", typeof(double), "NoiseLoad", typeof(double),
            "TempLoad", typeof(double), "GpuPrice", typeof(double), "Comments", typeof(string),
            "GpuColor", typeof(string), "IdTester", typeof(int), "TesterName", typeof(string),
            "TestDate", typeof(DateTime) };

        /// <summary>
        /// Uses the same layout as TestColumns, an even count with each name followed by its Type,
        /// e.g. index 0 IdScene and index 1 typeof(int). A misplaced entry makes the cast in
        /// ServiceTable fail when the table is built.
        /// </summary>
        private static readonly object[] SceneColumns = {
            "IdScene", typeof(int), "SceneName", typeof(string), "SceneNote", typeof(string),
            "SceneMainSettings", typeof(string), "SceneResolution", typeof(string), "SceneAA", typeof(string),
            "SceneAF", typeof(string), "SceneOtherSettings", typeof(string), "SceneAPI", typeof(string) };

        /// <summary>
        /// A table with the given columns (name, type pairs) whose rows are TRow.
        /// </summary>
        public abstract class ServiceTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow {

            /// <summary>
            /// Reads the array two entries at a time as a name and a type. An odd length runs past
            /// the end, and a wrong element type throws InvalidCastException. The columns get no
            /// key, length limit or default, and they allow NULL.
            /// </summary>
            protected ServiceTable(string name, params object[] columns) : base(name) {
                for (int i = 0; i < columns.Length; i += 2)
                    this.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            }

            /// <summary>
            /// Count is Rows.Count, so rows marked Deleted but not yet accepted are still counted.
            /// </summary>
            public int Count {
                get { return this.Rows.Count; }
            }

            public TRow this[int index] {
                get { return (TRow)this.Rows[index]; }
            }

            /// <summary>
            /// Rows are TRow only where the subclass overrides NewRowFromBuilder; with TRow =
            /// DataRow the base row type already fits.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(TRow);
            }

            /// <summary>
            /// Enumerates Rows in order and casts each to TRow, so foreach over the table yields
            /// typed rows.
            /// </summary>
            public IEnumerator<TRow> GetEnumerator() {
                foreach (DataRow row in this.Rows)
                    yield return (TRow)row;
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        /// <summary>
        /// IdScene has no key constraint here, so duplicate scene ids can be loaded.
        /// </summary>
        public class TestScenesDataTable : ServiceTable<TestScenesRow> {

            public TestScenesDataTable() : base("TestScenes", SceneColumns) {
            }

            /// <summary>
            /// Looked up by name on each call rather than cached.
            /// </summary>
            public DataColumn IdSceneColumn {
                get { return this.Columns["IdScene"]; }
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TestScenesRow(builder);
            }
        }

        /// <summary>
        /// Uses DataRow as TRow, so it needs no row class or NewRowFromBuilder override.
        /// </summary>
        public class TestsDataTable : ServiceTable<DataRow> {

            public TestsDataTable() : base("Tests", TestColumns) {
            }
        }

        public class NewsDataTable : ServiceTable<NewsRow> {

            /// <summary>
            /// The columns are listed inline as the same name and type pairs. DateNews is the
            /// second pair, which NewsRow.DateNews reads.
            /// </summary>
            public NewsDataTable() : base("News", "IdNews", typeof(int), "DateNews", typeof(DateTime),
                    "TitleNews", typeof(string), "TextNews", typeof(string), "UrlNews", typeof(string)) {
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new NewsRow(builder);
            }
        }

        public class NewsRow : DataRow {

            internal NewsRow(DataRowBuilder rb) : base(rb) {
            }

            /// <summary>
            /// A direct cast, so reading it while DateNews is DBNull throws InvalidCastException;
            /// callers must check for null first.
            /// </summary>
            public DateTime DateNews {
                get { return (DateTime)this["DateNews"]; }
            }
        }

        public class BenchStudioGpuUsersDataTable : ServiceTable<DataRow> {

            public BenchStudioGpuUsersDataTable() : base("BenchStudioGpuUsers", "IdUser", typeof(int),
                    "UserName", typeof(string), "UserEmail", typeof(string)) {
            }
        }

        // The rest of FakeReports (its columns and rows are built in BenchStudioDataSet.Designer.cs).
        public partial class FakeReportsDataTable {

            private DataColumn columnid, columnIdTest, columnTestName, columnTestNote, columnIdScene, columnSceneName,
                columnSceneNote, columnSceneMainSettings, columnSceneResolution, columnSceneAA, columnSceneAF,
                columnSceneOtherSettings, columnSceneAPI, columnTestTool, columnIdGpu, columnGpuName, columnGpuNote,
                columnGpuClock, columnGpuMemoryType, columnGpuMemoryClock, columnGpuMemorySize, columnGpuDriver,
                columnIdSystem, columnSystemName, columnSystemNote, columnCpuName, columnCpuClock, columnCpuMemoryType,
                columnCpuMemoryClock, columnCpuMemorySize, columnMotherboard, columnHardDrive, columnPowerSupply,
                columnOsVersion, columnAverage, columnVariability, columnStuttering, columnAverageFps, columnMinFps,
                columnMaxFps, columnPowerLoad, columnNoiseLoad, columnTempLoad, columnGpuPrice, columnComments,
                columnGpuColor, columnIdTester, columnTesterName, columnTestDate, columnReportingIdTester,
                columnReportingTesterName, columnReportingReason, columnReportingDate;

            public event FakeReportsRowChangeEventHandler FakeReportsRowChanged;

            public event FakeReportsRowChangeEventHandler FakeReportsRowChanging;

            public FakeReportsDataTable() {
                this.TableName = "FakeReports";
                this.InitClass();
            }
        }

        public class FakeReportsRow : DataRow {

            internal FakeReportsRow(DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        /// The handler type for the FakeReportsRowChanged and FakeReportsRowChanging events
        /// declared on the table.
        /// </summary>
        public delegate void FakeReportsRowChangeEventHandler(object sender, FakeReportsRowChangeEvent e);

        public class FakeReportsRowChangeEvent : EventArgs {

            /// <summary>
            /// Carries the affected row and the DataRowAction, both fixed at construction.
            /// </summary>
            public FakeReportsRowChangeEvent(FakeReportsRow row, DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }

            public FakeReportsRow Row { get; private set; }

            public DataRowAction Action { get; private set; }
        }
    }
}
