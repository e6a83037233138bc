/*
 * Holds a project in memory as three tables: the single project record, the tests it shows and its
 * charts. Each table is a TypedTable that adds its columns in its constructor, hands out its own
 * row class and enumerates as those rows. The row classes read values through TypedRow helpers
 * that turn DBNull into an empty string, zero or false, so their properties never return DBNull.
 * Unlike the local database dataset, these tables have no primary key and no read-only columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace BenchStudioGpu2015
{
    /// <summary>
    /// The project (.bsx) file: one Project row, the project's Tests and its Charts.
    /// </summary>
    public class ProjectsDataSet : DataSet
    {
        public ProjectDataTable Project { get; private set; }
        public TestsDataTable Tests { get; private set; }
        public ChartsDataTable Charts { get; private set; }

        /// <summary>
        /// Tables are assigned to their properties before being added, so the properties and Tables
        /// hold the same instances.
        /// </summary>
        public ProjectsDataSet()
        {
            DataSetName = "ProjectsDataSet";
            Project = new ProjectDataTable();
            Tests = new TestsDataTable();
            Charts = new ChartsDataTable();
            Tables.Add(Project);
            Tables.Add(Tests);
            Tables.Add(Charts);
        }

        public abstract class TypedTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
        {
            protected TypedTable(string name) : base(name) { }

            /// <summary>
            /// The parameter order here is maxLength, defaultValue, allowNull, so Col("IdScene",
            /// typeof(int), -1, 0, false) means no length limit, a default of 0 and NULL not
            /// allowed. No column becomes a key.
            /// </summary>
            protected void Col(string name, Type type, int maxLength = -1, object defaultValue = null, bool allowNull = true)
            {
                DataColumn c = Columns.Add(name, type);
                if (maxLength > 0) c.MaxLength = maxLength;
                if (defaultValue != null) c.DefaultValue = defaultValue;
                c.AllowDBNull = allowNull;
            }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// The cast holds because each concrete table overrides NewRowFromBuilder to create
            /// TRow rows.
            /// </summary>
            public TRow this[int index] { get { return (TRow)Rows[index]; } }

            protected override Type GetRowType() { return typeof(TRow); }

            /// <summary>
            /// Values are matched to columns by position, so the array must follow the column order
            /// of the constructor, and null entries are stored as DBNull. A shorter array leaves
            /// the remaining columns at their defaults.
            /// </summary>
            protected TRow AddValues(object[] values)
            {
                TRow row = (TRow)NewRow();
                for (int i = 0; i < values.Length; i++)
                    row[i] = values[i] ?? DBNull.Value;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Lets callers use foreach over the table to get typed rows. It casts every row, so it
            /// relies on the same NewRowFromBuilder override as the indexer.
            /// </summary>
            public IEnumerator<TRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (TRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        }

        public abstract class TypedRow : DataRow
        {
            protected TypedRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Each getter maps DBNull to a neutral value: Str gives "", Int and Dbl give 0 and
            /// Bool gives false, so a stored 0 and a missing value read the same. Int and Dbl
            /// convert whatever numeric type is stored, e.g. a decimal 3.0 reads as 3.
            /// </summary>
            protected string Str(string column) { return this[column] as string ?? string.Empty; }
            protected int Int(string column) { object v = this[column]; return v is DBNull ? 0 : Convert.ToInt32(v); }
            protected double Dbl(string column) { object v = this[column]; return v is DBNull ? 0 : Convert.ToDouble(v); }
            protected bool Bool(string column) { object v = this[column]; return !(v is DBNull) && Convert.ToBoolean(v); }
        }

        public class ProjectDataTable : TypedTable<ProjectRow>
        {
            public ProjectDataTable() : base("Project")
            {
                Col("ProjectName", typeof(string), 100);
                Col("ProjectNote", typeof(string), 255);
                // IdScene is the only non-null column of the project row, and it starts at 0.
                Col("IdScene", typeof(int), -1, 0, false);
                Col("SceneName", typeof(string));
                Col("Title1Text", typeof(string), 100);
                Col("Title2Text", typeof(string), 100);
                Col("Title3Text", typeof(string), 100);
                Col("ProjectDirectory", typeof(string));
                Col("ProjectFileName", typeof(string));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ProjectRow(builder); }

            /// <summary>
            /// Arguments come in the table's column order, which AddValues depends on, e.g. the
            /// fourth argument lands in SceneName.
            /// </summary>
            public ProjectRow AddProjectRow(string ProjectName, string ProjectNote, int IdScene, string SceneName,
                string Title1Text, string Title2Text, string Title3Text, string ProjectDirectory, string ProjectFileName)
            {
                return AddValues(new object[] { ProjectName, ProjectNote, IdScene, SceneName, Title1Text, Title2Text,
                    Title3Text, ProjectDirectory, ProjectFileName });
            }
        }

        public class ProjectRow : TypedRow
        {
            internal ProjectRow(DataRowBuilder rb) : base(rb) { }

            public string ProjectName { get { return Str("ProjectName"); } set { this["ProjectName"] = value; } }
            public string ProjectDirectory { get { return Str("ProjectDirectory"); } set { this["ProjectDirectory"] = value; } }
            public string ProjectFileName { get { return Str("ProjectFileName"); } set { this["ProjectFileName"] = value; } }
        }

        public class TestsDataTable : TypedTable<TestsRow>
        {
            public TestsDataTable() : base("Tests")
            {
                // The three ids are non-null and default to 0, so a new row reads IdTest,
                // IdTestLocal and IdTestGlobal as 0 until they are set.
                Col("IdTest", typeof(int), -1, 0, false);
                Col("IdTestLocal", typeof(int), -1, 0, false);
                Col("IdTestGlobal", typeof(int), -1, 0, false);
                Col("TestName", typeof(string), 50);
                Col("TestNote", typeof(string));
                Col("IdScene", typeof(int), -1, 0);
                foreach (string c in new[] { "SceneName", "SceneNote", "SceneMainSettings", "SceneResolution", "SceneAA",
                    "SceneAF", "SceneOtherSettings", "SceneAPI", "TestTool" })
                    Col(c, typeof(string));
                Col("IdGpu", typeof(int), -1, 0);
                Col("GpuName", typeof(string));
                Col("GpuNote", typeof(string));
                Col("GpuClock", typeof(int), -1, 0);
                Col("GpuMemoryType", typeof(string));
                Col("GpuMemoryClock", typeof(int), -1, 0);
                Col("GpuMemorySize", typeof(int), -1, 0);
                Col("GpuDriver", typeof(string));
                Col("IdSystem", typeof(int), -1, 0);
                Col("SystemName", typeof(string));
                Col("SystemNote", typeof(string));
                Col("CpuName", typeof(string));
                Col("CpuClock", typeof(int), -1, 0);
                Col("CpuMemoryType", typeof(string));
                Col("CpuMemoryClock", typeof(int), -1, 0);
                Col("CpuMemorySize", typeof(int), -1, 0);
                foreach (string c in new[] { "Motherboard", "HardDrive", "PowerSupply", "OsVersion" })
                    Col(c, typeof(string));
                // The ten measurement columns default to 0d, a double, so the default matches the
                // column type.
                foreach (string c in new[] { "Average", "Variability", "Stuttering", "AverageFps", "MinFps", "MaxFps",
                    "PowerLoad", "NoiseLoad", "TempLoad", "GpuPrice" })
                    Col(c, typeof(double), -1, 0d);
                Col("Comments", typeof(string));
                Col("IdTester", typeof(int), -1, 0);
                Col("TesterName", typeof(string));
                Col("TestDate", typeof(DateTime));
                Col("LegendText", typeof(string), 50);
                Col("GpuColor", typeof(string));
                // A new row reads GpuDataFile as an empty string and Visible as true. Visible is
                // the only bool column in this table, and it is non-null.
                Col("GpuDataFile", typeof(string), -1, string.Empty);
                Col("Visible", typeof(bool), -1, true, false);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TestsRow(builder); }

            /// <summary>
            /// Creates a detached row holding the defaults above; the row joins the table only
            /// through AddTestsRow.
            /// </summary>
            public TestsRow NewTestsRow() { return (TestsRow)NewRow(); }

            public void AddTestsRow(TestsRow row) { Rows.Add(row); }
        }

        /// <summary>
        /// Typed accessors exist for only some columns, and the others are read through the row's
        /// string indexer.
        /// </summary>
        public class TestsRow : TypedRow
        {
            internal TestsRow(DataRowBuilder rb) : base(rb) { }

            public int IdTest { get { return Int("IdTest"); } set { this["IdTest"] = value; } }
            public int IdTestLocal { get { return Int("IdTestLocal"); } set { this["IdTestLocal"] = value; } }
            public int IdTestGlobal { get { return Int("IdTestGlobal"); } set { this["IdTestGlobal"] = value; } }
            public int IdScene { get { return Int("IdScene"); } set { this["IdScene"] = value; } }
            public int GpuClock { get { return Int("GpuClock"); } set { this["GpuClock"] = value; } }
            public double Average { get { return Dbl("Average"); } set { this["Average"] = value; } }
            public double Variability { get { return Dbl("Variability"); } set { this["Variability"] = value; } }
            public double Stuttering { get { return Dbl("Stuttering"); } set { this["Stuttering"] = value; } }
            public double AverageFps { get { return Dbl("AverageFps"); } set { this["AverageFps"] = value; } }
            public double MinFps { get { return Dbl("MinFps"); } set { this["MinFps"] = value; } }
            public double MaxFps { get { return Dbl("MaxFps"); } set { this["MaxFps"] = value; } }
            public double PowerLoad { get { return Dbl("PowerLoad"); } set { this["PowerLoad"] = value; } }
            public double NoiseLoad { get { return Dbl("NoiseLoad"); } set { this["NoiseLoad"] = value; } }
            public double TempLoad { get { return Dbl("TempLoad"); } set { this["TempLoad"] = value; } }
            public double GpuPrice { get { return Dbl("GpuPrice"); } set { this["GpuPrice"] = value; } }
            public string LegendText { get { return Str("LegendText"); } set { this["LegendText"] = value; } }
            public string GpuColor { get { return Str("GpuColor"); } set { this["GpuColor"] = value; } }
            public string GpuDataFile { get { return Str("GpuDataFile"); } set { this["GpuDataFile"] = value; } }
            /// <summary>
            /// Bool returns false only for DBNull or a stored false, so with its default of true a
            /// new row is visible.
            /// </summary>
            public bool Visible { get { return Bool("Visible"); } set { this["Visible"] = value; } }
        }

        public class ChartsDataTable : TypedTable<ChartsRow>
        {
            public ChartsDataTable() : base("Charts")
            {
                Col("IdChart", typeof(int), -1, 0, false);
                Col("ChartName", typeof(string));
                // The flags default to false except Enable, which starts true. Sorting starts at
                // 0, the value of ChartSorting.Ascending.
                Col("LineChart", typeof(bool), -1, false);
                Col("CustomResolution", typeof(bool), -1, false);
                Col("CustomWidth", typeof(int), -1, 0);
                Col("CustomHeight", typeof(int), -1, 0);
                Col("Sorting", typeof(int), -1, 0);
                Col("Enable", typeof(bool), -1, true);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ChartsRow(builder); }

            /// <summary>
            /// Arguments follow the column order, e.g. IdChart goes to column 0 and Enable to
            /// column 7.
            /// </summary>
            public ChartsRow AddChartsRow(int IdChart, string ChartName, bool LineChart, bool CustomResolution,
                int CustomWidth, int CustomHeight, int Sorting, bool Enable)
            {
                return AddValues(new object[] { IdChart, ChartName, LineChart, CustomResolution, CustomWidth,
                    CustomHeight, Sorting, Enable });
            }
        }

        public class ChartsRow : TypedRow
        {
            internal ChartsRow(DataRowBuilder rb) : base(rb) { }

            public int IdChart { get { return Int("IdChart"); } set { this["IdChart"] = value; } }
            public string ChartName { get { return Str("ChartName"); } set { this["ChartName"] = value; } }
            public int Sorting { get { return Int("Sorting"); } set { this["Sorting"] = value; } }
            public bool Enable { get { return Bool("Enable"); } set { this["Enable"] = value; } }
        }
    }
}
