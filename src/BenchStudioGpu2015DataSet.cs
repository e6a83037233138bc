/*
 * Defines the typed dataset that mirrors the local database as five tables, each built column by
 * column in its constructor through the shared Col, Text and Numbers helpers of TypedTable. The
 * first column each table adds becomes its primary key. The table adapters rely on that key when
 * they build DELETE and UPDATE statements and when they look up the highest id, and they leave
 * read-only columns out of their writes. Tables that override the row hooks hand out their own row
 * class, while TestScenes and TestData keep plain DataRow rows.
 */
using System;
using System.Data;

namespace BenchStudioGpu2015
{
    /// <summary>
    /// The local database's typed dataset (tables of src/DatabaseSchema.sql). Read-only columns
    /// are computed by the database and never written back.
    /// </summary>
    public class BenchStudioGpu2015DataSet : DataSet
    {
        /// <summary>
        /// Each table is created, stored in its property and added to Tables in one expression, so
        /// the property and the Tables entry are always the same instance.
        /// </summary>
        public BenchStudioGpu2015DataSet()
        {
            DataSetName = "BenchStudioGpu2015DataSet";
            Tables.Add(Tests = new TestsDataTable());
            Tables.Add(TestGPUs = new TestGPUsDataTable());
            Tables.Add(TestSystems = new TestSystemsDataTable());
            Tables.Add(TestScenes = new TestScenesDataTable());
            Tables.Add(TestData = new TestDataDataTable());
        }

        public TestsDataTable Tests { get; private set; }
        public TestGPUsDataTable TestGPUs { get; private set; }
        public TestSystemsDataTable TestSystems { get; private set; }
        public TestScenesDataTable TestScenes { get; private set; }
        public TestDataDataTable TestData { get; private set; }

        /// <summary>Columns are added in the table's constructor; the first one is the key.</summary>
        public abstract class TypedTable : DataTable
        {
            protected TypedTable(string name) : base(name) { }

            /// <summary>
            /// Builds one column. A maxLength of zero or less leaves the length unlimited, and a
            /// null defaultValue leaves the default as DBNull, so an explicit null default can't be
            /// asked for here. The table's first column becomes the single-column primary key,
            /// which makes it unique and non-null whatever allowNull says, so the call order in
            /// each constructor decides the key.
            /// </summary>
            protected void Col(string name, Type type, int maxLength = -1, bool allowNull = true, object defaultValue = null, bool readOnly = false)
            {
                DataColumn c = Columns.Add(name, type);
                if (maxLength > 0) c.MaxLength = maxLength;
                if (defaultValue != null) c.DefaultValue = defaultValue;
                c.AllowDBNull = allowNull;
                c.ReadOnly = readOnly;
                if (Columns.Count == 1) PrimaryKey = new[] { c };
            }

            /// <summary>
            /// Every name in the list gets the same maximum length and nullability, and -1 means no
            /// length limit.
            /// </summary>
            protected void Text(int maxLength, bool allowNull, params string[] names)
            {
                foreach (string n in names) Col(n, typeof(string), maxLength, allowNull);
            }

            /// <summary>
            /// Adds non-null numeric columns whose default is zero of the column's own type, e.g.
            /// typeof(decimal) gives 0m and typeof(int) gives 0, so a new row already meets the
            /// non-null rule for them.
            /// </summary>
            protected void Numbers(Type type, params string[] names)
            {
                foreach (string n in names) Col(n, type, -1, false, Convert.ChangeType(0, type));
            }
        }

        public class TestsDataTable : TypedTable
        {
            public TestsDataTable() : base("Tests")
            {
                // IdTest must stay the first column because it becomes the key that Update and
                // LastId in the adapters work with.
                Col("IdTest", typeof(int), allowNull: false);
                Text(50, false, "TestName");
                Text(255, true, "TestNote");
                Col("IdScene", typeof(int), allowNull: false);
                Text(50, false, "SceneName");
                Text(255, true, "SceneNote");
                Text(50, true, "SceneMainSettings");
                Text(12, true, "SceneResolution");
                Text(20, true, "SceneAA", "SceneAF");
                Text(-1, true, "SceneOtherSettings");
                Text(20, true, "SceneAPI", "TestTool");
                Col("IdGpu", typeof(int), allowNull: false);
                Text(50, false, "GpuName");
                Text(255, true, "GpuNote");
                Col("GpuClock", typeof(int), allowNull: false);
                Text(20, true, "GpuMemoryType");
                Col("GpuMemoryClock", typeof(int), allowNull: false);
                Col("GpuMemorySize", typeof(int), allowNull: false);
                Text(20, true, "GpuDriver");
                Col("IdSystem", typeof(int), allowNull: false);
                Text(50, false, "SystemName");
                Text(255, true, "SystemNote");
                Text(50, false, "CpuName");
                Col("CpuClock", typeof(int), allowNull: false);
                Text(50, true, "CpuMemoryType");
                Col("CpuMemoryClock", typeof(int), allowNull: false);
                Col("CpuMemorySize", typeof(int), allowNull: false);
                Text(50, true, "Motherboard", "HardDrive", "PowerSupply");
                Text(20, true, "OsVersion");
                // These ten double columns are non-null and have no default, so each must be given
                // a value before a new row is added to the table.
                foreach (string n in new[] { "Average", "Variability", "Stuttering", "AverageFps", "MinFps", "MaxFps", "PowerLoad", "NoiseLoad", "TempLoad", "GpuPrice" })
                    Col(n, typeof(double), allowNull: false);
                Text(-1, true, "Comments");
                Text(7, false, "GpuColor");
                Col("TestDate", typeof(DateTime), allowNull: false);
                // IdTestGlobal starts at 0 on new rows, and the adapter's UpdateIdTestGlobal
                // changes it in the database directly.
                Col("IdTestGlobal", typeof(int), allowNull: false, defaultValue: 0);
                Col("Shared", typeof(bool), allowNull: false, defaultValue: false, readOnly: true);
                Col("CFR", typeof(double), allowNull: false, defaultValue: 0.0, readOnly: true);
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder below, so the cast to TestsRow holds for rows
            /// this table creates.
            /// </summary>
            public TestsRow NewTestsRow() { return (TestsRow)NewRow(); }
            public void AddTestsRow(TestsRow row) { Rows.Add(row); }
            protected override Type GetRowType() { return typeof(TestsRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TestsRow(builder); }
            /// <summary>
            /// Clone and Copy create their new table through CreateInstance, so overriding it keeps
            /// copies as this typed class with its columns and key.
            /// </summary>
            protected override DataTable CreateInstance() { return new TestsDataTable(); }
        }

        public class TestsRow : DataRow
        {
            internal TestsRow(DataRowBuilder rb) : base(rb) { }
        }

        public class TestGPUsDataTable : TypedTable
        {
            public TestGPUsDataTable() : base("TestGPUs")
            {
                Col("IdGpu", typeof(int), allowNull: false);
                Text(50, true, "GpuName");
                Text(255, true, "GpuNote");
                Numbers(typeof(int), "GpuBaseClock", "GpuTurboClock");
                Text(20, true, "MemoryType");
                Numbers(typeof(decimal), "MemorySize");
                Numbers(typeof(int), "MemoryClock", "MemoryBusWidth");
                Text(50, true, "ChipMaker", "ChipName");
                Numbers(typeof(int), "StreamProcessors", "TMUs", "ROP_RBE", "Tdp");
                Numbers(typeof(decimal), "GpuPrice");
                Text(7, true, "GpuColor");
                Col("DateCreated", typeof(DateTime));
                // The three rate columns are read-only nullable doubles. Update leaves them out,
                // so their values come only from what Fill loads.
                foreach (string n in new[] { "TexRate", "PixRate", "MemBandwith" })
                    Col(n, typeof(double), readOnly: true);
            }

            public TestGPUsRow NewTestGPUsRow() { return (TestGPUsRow)NewRow(); }
            public void AddTestGPUsRow(TestGPUsRow row) { Rows.Add(row); }
            protected override Type GetRowType() { return typeof(TestGPUsRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TestGPUsRow(builder); }
            protected override DataTable CreateInstance() { return new TestGPUsDataTable(); }
        }

        public class TestGPUsRow : DataRow
        {
            internal TestGPUsRow(DataRowBuilder rb) : base(rb) { }
        }

        public class TestSystemsDataTable : TypedTable
        {
            public TestSystemsDataTable() : base("TestSystems")
            {
                Col("IdSystem", typeof(int), allowNull: false);
                Text(50, true, "SystemName");
                Text(255, true, "SystemNote");
                Text(50, true, "OsVersion", "CpuName");
                Numbers(typeof(int), "CpuClock");
                Text(50, true, "MemoryType");
                Numbers(typeof(decimal), "MemorySize");
                Numbers(typeof(int), "MemoryClock");
                Text(50, true, "Motherboard", "HardDrives", "PowerSupply");
                Col("DateCreated", typeof(DateTime));
            }

            public TestSystemsRow NewTestSystemsRow() { return (TestSystemsRow)NewRow(); }
            public void AddTestSystemsRow(TestSystemsRow row) { Rows.Add(row); }
            protected override Type GetRowType() { return typeof(TestSystemsRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TestSystemsRow(builder); }
            protected override DataTable CreateInstance() { return new TestSystemsDataTable(); }
        }

        public class TestSystemsRow : DataRow
        {
            internal TestSystemsRow(DataRowBuilder rb) : base(rb) { }
        }

        /// <summary>
        /// No row hooks are overridden here, so rows of this table are plain DataRow objects
        /// without typed accessors.
        /// </summary>
        public class TestScenesDataTable : TypedTable
        {
            public TestScenesDataTable() : base("TestScenes")
            {
                Col("IdScene", typeof(int), allowNull: false);
                Text(50, true, "SceneName");
                Text(255, true, "SceneNote");
                Text(50, true, "SceneMainSettings");
                Text(12, true, "SceneResolution");
                Text(20, true, "SceneAA", "SceneAF");
                Text(-1, true, "SceneOtherSettings");
                Text(20, true, "SceneAPI");
            }

            protected override DataTable CreateInstance() { return new TestScenesDataTable(); }
        }

        public class TestDataDataTable : TypedTable
        {
            public TestDataDataTable() : base("TestData")
            {
                Col("IdTest", typeof(int), allowNull: false);
                // FrameTimes holds a raw byte array and may be null. The adapter reads it on its
                // own through GetFrameTimesByIdTest.
                Col("FrameTimes", typeof(byte[]));
            }

            protected override DataTable CreateInstance() { return new TestDataDataTable(); }
        }
    }
}
