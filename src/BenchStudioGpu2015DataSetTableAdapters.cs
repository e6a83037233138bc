/*
 * Reads and writes the local database tables through SqlClient. Every query goes through Run,
 * which names its arguments @p0, @p1 and so on by position and opens the connection only for the
 * call if it was closed. Fill turns a query result into rows of a typed table and converts each
 * value to the column's type. Update walks the changed rows and writes each one with its own
 * INSERT, UPDATE or DELETE, keyed on the first column. The per-table adapters supply only a table
 * name, a blank typed table and WHERE clauses.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;

namespace BenchStudioGpu2015.BenchStudioGpu2015DataSetTableAdapters
{
    /// <summary>
    /// Shared part of the table adapters: SQL with positional parameters @p0, @p1..., Fill into a
    /// typed table and Update of its rows by RowState (the table's first column is the key;
    /// read-only columns are computed by the database and not written).
    /// </summary>
    public abstract class TableAdapterBase : Component
    {
        private SqlConnection _connection;

        public bool ClearBeforeFill { get; set; } = true;

        public SqlConnection Connection
        {
            get { return _connection ?? (_connection = new SqlConnection(Properties.Settings.Default.BenchStudioGpu2015ConnectionString)); }
            set { _connection = value; }
        }

        /// <summary>
        /// When set, it is attached to every command, so all adapter calls join that transaction.
        /// </summary>
        public SqlTransaction Transaction { get; set; }

        protected abstract string TableName { get; }

        private T Run<T>(string sql, object[] args, Func<SqlCommand, T> action)
        {
            bool open = Connection.State == ConnectionState.Closed;
            if (open) Connection.Open();
            try
            {
                SqlCommand command = new SqlCommand(sql, Connection) { Transaction = Transaction };
                for (int i = 0; i < args.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, args[i]);
                return action(command);
            }
            finally
            {
                if (open) Connection.Close();
            }
        }

        protected int Execute(string sql, params object[] args) { return Run(sql, args, c => c.ExecuteNonQuery()); }

        /// <summary>
        /// ExecuteScalar returns null when there is no row and DBNull when the value is NULL, and
        /// both reach the caller as null.
        /// </summary>
        protected object Scalar(string sql, params object[] args)
        {
            object value = Run(sql, args, c => c.ExecuteScalar());
            return value == DBNull.Value ? null : value;
        }

        protected int? LastId()
        {
            // The key name comes from a fresh typed table's first column, giving e.g. SELECT
            // MAX(IdTest) FROM Tests. An empty table yields NULL and so null, while ids 1, 2 and 7
            // yield 7.
            object value = Scalar(string.Format("SELECT MAX({0}) FROM {1}", NewTable().Columns[0].ColumnName, TableName));
            return value == null ? (int?)null : Convert.ToInt32(value);
        }

        /// <summary>
        /// The where text is appended after SELECT * FROM the table and may also carry ORDER BY and
        /// other clauses. Returns the number of rows the query returned, not the number now in the
        /// table.
        /// </summary>
        protected int Fill(DataTable table, string where, params object[] args)
        {
            DataTable result = Run("SELECT * FROM " + TableName + " " + where, args, c => c.ExecuteTable());
            // With ClearBeforeFill off, rows are merged instead: LoadDataRow updates the row whose
            // key matches and adds the rest.
            if (ClearBeforeFill) table.Clear();
            table.BeginLoadData();
            try
            {
                foreach (DataRow r in result.Rows)
                {
                    object[] values = new object[table.Columns.Count];
                    foreach (DataColumn rc in result.Columns)
                    {
                        // Result columns are matched to table columns by name, and ones the table
                        // lacks are skipped.
                        DataColumn c = table.Columns[rc.ColumnName];
                        if (c == null) continue;
                        object v = r[rc];
                        // A value that is DBNull or already of the column's type is kept. Anything
                        // else is converted with the invariant culture, e.g. a long 5 arriving for
                        // an int column becomes int 5.
                        values[c.Ordinal] = v == DBNull.Value || c.DataType.IsInstanceOfType(v) ? v : Convert.ChangeType(v, c.DataType, CultureInfo.InvariantCulture);
                    }
                    // Passing true accepts the row at once, so loaded rows are Unchanged and
                    // Update skips them.
                    table.LoadDataRow(values, true);
                }
            }
            finally
            {
                table.EndLoadData();
            }
            return result.Rows.Count;
        }

        protected abstract DataTable NewTable();

        public int Update(DataTable dataTable)
        {
            int count = 0;
            // Rows are copied to an array first because accepting a deleted row removes it from
            // the Rows collection, which would break enumeration over the live collection.
            foreach (DataRow row in dataTable.Rows.Cast<DataRow>().ToArray())
            {
                if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified && row.RowState != DataRowState.Deleted)
                    continue;
                DataColumn key = row.Table.Columns[0];
                // Read-only and expression columns are never written. The key column itself is
                // included, so an INSERT sends the key value held in the row.
                DataColumn[] columns = row.Table.Columns.Cast<DataColumn>().Where(c => !c.ReadOnly && c.Expression == "").ToArray();
                int affected;
                if (row.RowState == DataRowState.Deleted)
                {
                    // A deleted row's current values can't be read, so the key comes from its
                    // Original version.
                    affected = Execute(string.Format("DELETE FROM {0} WHERE {1} = @p0", TableName, key.ColumnName), row[key, DataRowVersion.Original]);
                }
                else
                {
                    object[] values = columns.Select(c => row[c]).ToArray();
                    // For a Modified row the original key is the parameter after the last column.
                    // For example, writable columns A, B and C give UPDATE T SET A = @p0, B = @p1,
                    // C = @p2 WHERE A = @p3, which also lets the key itself change.
                    string sql = row.RowState == DataRowState.Added
                        ? string.Format("INSERT INTO {0} ({1}) VALUES ({2})", TableName,
                            string.Join(", ", columns.Select(c => c.ColumnName)), string.Join(", ", columns.Select((c, i) => "@p" + i)))
                        : string.Format("UPDATE {0} SET {1} WHERE {2} = @p{3}", TableName,
                            string.Join(", ", columns.Select((c, i) => c.ColumnName + " = @p" + i)), key.ColumnName, columns.Length);
                    if (row.RowState == DataRowState.Modified)
                        values = values.Concat(new[] { row[key, DataRowVersion.Original] }).ToArray();
                    affected = Execute(sql, values);
                }
                // Zero affected rows stops the loop with DBConcurrencyException. Rows handled
                // before it have already been accepted, and the remaining rows keep their state.
                if (affected == 0)
                    throw new DBConcurrencyException(string.Format("Concurrency violation: the command affected 0 of the expected 1 records ({0} {1}).", TableName, key.ColumnName), null, new[] { row });
                row.AcceptChanges();
                count += affected;
            }
            return count;
        }
    }

    public class TestsTableAdapter : TableAdapterBase
    {
        protected override string TableName { get { return "Tests"; } }

        protected override DataTable NewTable() { return new BenchStudioGpu2015DataSet.TestsDataTable(); }

        public int FillByGpuNameCpuName(BenchStudioGpu2015DataSet.TestsDataTable dataTable, int top, string gpuLike, string cpuLike)
        {
            // top is passed first as @p0 even though it comes last in the text. The LIKE patterns
            // are used as given, so callers add any wildcards.
            return Fill(dataTable, "WHERE GpuName LIKE @p1 AND CpuName LIKE @p2 ORDER BY TestDate DESC LIMIT @p0", top, gpuLike, cpuLike);
        }

        public int FillByIdSceneGpuNameCpuName(BenchStudioGpu2015DataSet.TestsDataTable dataTable, int top, int idScene, string gpuLike, string cpuLike)
        {
            return Fill(dataTable, "WHERE IdScene = @p1 AND GpuName LIKE @p2 AND CpuName LIKE @p3 ORDER BY TestDate DESC LIMIT @p0", top, idScene, gpuLike, cpuLike);
        }

        public int FillByIdTest(BenchStudioGpu2015DataSet.TestsDataTable dataTable, int idTest)
        {
            return Fill(dataTable, "WHERE IdTest = @p0", idTest);
        }

        public int UpdateIdTestGlobal(int idTestGlobal, int idTest)
        {
            // Writes straight to the database, so a loaded TestsRow keeps its old IdTestGlobal
            // until it is filled again.
            return Execute("UPDATE Tests SET IdTestGlobal = @p0 WHERE IdTest = @p1", idTestGlobal, idTest);
        }

        public int? GetLastId() { return LastId(); }
    }

    public class TestGPUsTableAdapter : TableAdapterBase
    {
        protected override string TableName { get { return "TestGPUs"; } }

        protected override DataTable NewTable() { return new BenchStudioGpu2015DataSet.TestGPUsDataTable(); }

        public int FillByGpuChipmakerName(BenchStudioGpu2015DataSet.TestGPUsDataTable dataTable, int top, string nameLike, string chipmakerLike)
        {
            return Fill(dataTable, "WHERE GpuName LIKE @p1 AND IFNULL(ChipMaker, '') LIKE @p2 ORDER BY GpuName LIMIT @p0", top, nameLike, chipmakerLike);
        }

        public int FillByIdGpu(BenchStudioGpu2015DataSet.TestGPUsDataTable dataTable, int idGpu)
        {
            return Fill(dataTable, "WHERE IdGpu = @p0", idGpu);
        }

        public int? GetLastId() { return LastId(); }
    }

    public class TestSystemsTableAdapter : TableAdapterBase
    {
        protected override string TableName { get { return "TestSystems"; } }

        protected override DataTable NewTable() { return new BenchStudioGpu2015DataSet.TestSystemsDataTable(); }

        public int FillBySystemName(BenchStudioGpu2015DataSet.TestSystemsDataTable dataTable, int top, string nameLike)
        {
            return Fill(dataTable, "WHERE SystemName LIKE @p1 ORDER BY SystemName LIMIT @p0", top, nameLike);
        }

        public int FillByIdSystem(BenchStudioGpu2015DataSet.TestSystemsDataTable dataTable, int idSystem)
        {
            return Fill(dataTable, "WHERE IdSystem = @p0", idSystem);
        }

        public int? GetLastId() { return LastId(); }
    }

    public class TestScenesTableAdapter : TableAdapterBase
    {
        protected override string TableName { get { return "TestScenes"; } }

        protected override DataTable NewTable() { return new BenchStudioGpu2015DataSet.TestScenesDataTable(); }

        public int FillBySceneName(BenchStudioGpu2015DataSet.TestScenesDataTable dataTable, int top, string nameLike)
        {
            return Fill(dataTable, "WHERE SceneName LIKE @p1 ORDER BY SceneName LIMIT @p0", top, nameLike);
        }

        public int? GetLastId() { return LastId(); }
    }

    public class TestDataTableAdapter : TableAdapterBase
    {
        protected override string TableName { get { return "TestData"; } }

        protected override DataTable NewTable() { return new BenchStudioGpu2015DataSet.TestDataDataTable(); }

        /// <summary>The frame times stored with a test, or null when it has none.</summary>
        public byte[] GetFrameTimesByIdTest(int idTest)
        {
            return Scalar("SELECT FrameTimes FROM TestData WHERE IdTest = @p0", idTest) as byte[];
        }
    }

    /// <summary>
    /// Only holds a set of adapters and two options; no update method is defined on it.
    /// </summary>
    public class TableAdapterManager : Component
    {
        public enum UpdateOrderOption { InsertUpdateDelete = 0, UpdateInsertDelete = 1 }

        public UpdateOrderOption UpdateOrder { get; set; }
        public bool BackupDataSetBeforeUpdate { get; set; }
        public TestDataTableAdapter TestDataTableAdapter { get; set; }
        public TestGPUsTableAdapter TestGPUsTableAdapter { get; set; }
        public TestScenesTableAdapter TestScenesTableAdapter { get; set; }
        public TestsTableAdapter TestsTableAdapter { get; set; }
        public TestSystemsTableAdapter TestSystemsTableAdapter { get; set; }
    }
}
