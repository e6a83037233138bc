// Stand-in for the System.Data.SqlClient classes the program uses (SQL Server LocalDB cannot run
// here): the SQL goes to SQLite through Mono.Data.Sqlite. The connection string's
// AttachDbFilename (|DataDirectory| replaced) is the database file; a missing file is created
// from DatabaseSchema.sql beside the program. Database errors are thrown as SqlException.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlException : DbException
    {
        public SqlException(string message, Exception inner) : base(message, inner) { }

        internal static Exception Wrap(Exception ex)
        {
            return ex is SqliteException || ex is IOException || ex is UnauthorizedAccessException
                ? new SqlException(ex.Message, ex) : ex;
        }
    }

    public sealed class SqlConnection : IDisposable
    {
        internal SqliteConnection Inner;

        public SqlConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        public ConnectionState State { get { return Inner == null ? ConnectionState.Closed : ConnectionState.Open; } }

        public string DatabaseFile
        {
            get
            {
                string file = null;
                foreach (string part in ConnectionString.Split(';'))
                {
                    int i = part.IndexOf('=');
                    if (i > 0 && part.Substring(0, i).Trim().Equals("AttachDbFilename", StringComparison.OrdinalIgnoreCase))
                        file = part.Substring(i + 1).Trim();
                }
                if (file == null) throw new SqlException("The connection string has no AttachDbFilename.", null);
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                file = file.Replace("|DataDirectory|", dir.TrimEnd('/', '\\') + "/");
                return Path.GetFullPath(file.Replace('\\', '/').Replace("//", "/"));
            }
        }

        public void Open()
        {
            if (Inner != null) throw new InvalidOperationException("The connection is already open.");
            string file = null;
            bool create = false;
            try
            {
                file = DatabaseFile;
                create = !File.Exists(file);
                if (create) Directory.CreateDirectory(Path.GetDirectoryName(file));
                Inner = new SqliteConnection("Data Source=" + file + ";Version=3");
                Inner.Open();
                using (SqliteCommand c = Inner.CreateCommand())
                {
                    c.CommandText = "PRAGMA foreign_keys = ON";
                    c.ExecuteNonQuery();
                    if (create)
                    {
                        c.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DatabaseSchema.sql"));
                        c.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                Close();
                // A database whose schema could not be written is removed, so the next open tries again.
                if (create && File.Exists(file)) File.Delete(file);
                throw SqlException.Wrap(ex);
            }
        }

        public void Close()
        {
            if (Inner != null) Inner.Dispose();
            Inner = null;
        }

        public void Dispose() { Close(); }

        public SqlCommand CreateCommand() { return new SqlCommand(null, this); }

        public SqlTransaction BeginTransaction()
        {
            if (Inner == null) throw new InvalidOperationException("The connection is not open.");
            try { return new SqlTransaction(this, Inner.BeginTransaction()); }
            catch (Exception ex) { throw SqlException.Wrap(ex); }
        }
    }

    public sealed class SqlTransaction : IDisposable
    {
        internal SqliteTransaction Inner;

        internal SqlTransaction(SqlConnection connection, SqliteTransaction inner) { Connection = connection; Inner = inner; }

        public SqlConnection Connection { get; private set; }

        public void Commit()
        {
            try { Inner.Commit(); }
            catch (Exception ex) { throw SqlException.Wrap(ex); }
        }

        public void Rollback()
        {
            try { Inner.Rollback(); }
            catch (Exception ex) { throw SqlException.Wrap(ex); }
        }

        public void Dispose() { Inner.Dispose(); }
    }

    public sealed class SqlParameter
    {
        public SqlParameter(string parameterName, object value) { ParameterName = parameterName; Value = value; }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public sealed class SqlParameterCollection : List<SqlParameter>
    {
        public SqlParameter AddWithValue(string parameterName, object value)
        {
            SqlParameter p = new SqlParameter(parameterName, value);
            Add(p);
            return p;
        }
    }

    public sealed class SqlCommand : IDisposable
    {
        public SqlCommand(string commandText, SqlConnection connection) { CommandText = commandText; Connection = connection; }

        public string CommandText { get; set; }

        public SqlConnection Connection { get; set; }

        public SqlTransaction Transaction { get; set; }

        public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();

        private SqliteCommand Prepare()
        {
            if (Connection == null || Connection.Inner == null) throw new InvalidOperationException("The connection is not open.");
            SqliteCommand c = Connection.Inner.CreateCommand();
            c.CommandText = CommandText;
            // Without a Transaction the command still runs on the connection, even while a
            // transaction is open on it; System.Data.SqlClient instead throws
            // InvalidOperationException when the connection has a pending local transaction that
            // the command is not enlisted in.
            if (Transaction != null) c.Transaction = Transaction.Inner;
            foreach (SqlParameter p in Parameters)
                c.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value ?? DBNull.Value));
            return c;
        }

        public int ExecuteNonQuery()
        {
            try { using (SqliteCommand c = Prepare()) return c.ExecuteNonQuery(); }
            catch (Exception ex) { throw SqlException.Wrap(ex); }
        }

        public object ExecuteScalar()
        {
            try { using (SqliteCommand c = Prepare()) return c.ExecuteScalar(); }
            catch (Exception ex) { throw SqlException.Wrap(ex); }
        }

        // Reads every row into memory, so errors surface here as SqlException.
        public DataTable ExecuteTable()
        {
            try
            {
                using (SqliteCommand c = Prepare())
                using (DbDataReader r = c.ExecuteReader())
                {
                    DataTable t = new DataTable();
                    for (int i = 0; i < r.FieldCount; i++) t.Columns.Add(r.GetName(i), typeof(object));
                    object[] values = new object[r.FieldCount];
                    while (r.Read())
                    {
                        r.GetValues(values);
                        t.Rows.Add(values);
                    }
                    return t;
                }
            }
            catch (Exception ex) { throw SqlException.Wrap(ex); }
        }

        public void Dispose() { }
    }
}
