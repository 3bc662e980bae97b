// Stand-in for Microsoft SQL Server Compact (System.Data.SqlServerCe), which is not served and does
// not run under Mono. Only the members the program calls; the work is handed on to SQLite through
// Mono.Data.Sqlite.
using System;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : Exception
    {
        public SqlCeException(string message, Exception inner) : base(message, inner) { }
    }

    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection inner;

        public SqlCeConnection(string connectionString)
        {
            inner = new SqliteConnection(toSqlite(connectionString));
        }

        /// <summary>"Datasource=" + a Windows-style path becomes the "Data Source=" SQLite reads.</summary>
        static string toSqlite(string connectionString)
        {
            Match m = Regex.Match(connectionString ?? "", @"^\s*Data\s*Source\s*=\s*(.*)$", RegexOptions.IgnoreCase);
            string path = m.Success ? m.Groups[1].Value.Trim() : connectionString;
            return "Data Source=" + path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
        }

        public ConnectionState State { get { return inner.State; } }

        public void Open()
        {
            try { inner.Open(); }
            catch (Exception e) { throw new SqlCeException(e.Message, e); }
        }

        public void Close() { inner.Close(); }

        public void Dispose() { inner.Dispose(); }
    }

    public class SqlCeParameterCollection
    {
        readonly SqliteCommand command;
        internal SqlCeParameterCollection(SqliteCommand command) { this.command = command; }

        public void AddWithValue(string parameterName, object value)
        {
            command.Parameters.AddWithValue(parameterName, value);
        }
    }

    public class SqlCeCommand : IDisposable
    {
        readonly SqliteCommand inner = new SqliteCommand();
        SqlCeConnection connection;

        public SqlCeCommand() { }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public SqlCeConnection Connection
        {
            get { return connection; }
            set { connection = value; inner.Connection = value == null ? null : value.inner; }
        }

        /// <summary>SQL Server's identity query has no SQLite form: it is read as last_insert_rowid().</summary>
        public string CommandText
        {
            get { return inner.CommandText; }
            set
            {
                // SQL Server Compact runs @@IDENTITY itself; this stub rewrites only the exact
                // shape "SELECT name = cast(@@IDENTITY as integer)", and any other wording goes to
                // SQLite unchanged.
                inner.CommandText = Regex.Replace(value ?? "", @"SELECT\s+(\w+)\s*=\s*cast\s*\(\s*@@IDENTITY\s+as\s+integer\s*\)",
                    "SELECT last_insert_rowid() AS $1", RegexOptions.IgnoreCase);
            }
        }

        public SqlCeParameterCollection Parameters { get { return new SqlCeParameterCollection(inner); } }

        public SqlCeDataReader ExecuteReader()
        {
            try { return new SqlCeDataReader(inner.ExecuteReader()); }
            catch (SqliteException e) { throw new SqlCeException(e.Message, e); }
        }

        public int ExecuteNonQuery()
        {
            try { return inner.ExecuteNonQuery(); }
            catch (SqliteException e) { throw new SqlCeException(e.Message, e); }
        }

        public object ExecuteScalar()
        {
            object result;
            try { result = inner.ExecuteScalar(); }
            catch (SqliteException e) { throw new SqlCeException(e.Message, e); }
            // Unlike SQL Server Compact, which returns a bigint value as Int64, this stub narrows
            // every Int64 in Int32 range to Int32 whatever the column type.
            return SqlCeDataReader.asSqlCe(result, true);
        }

        public void Dispose() { inner.Dispose(); }
    }

    public class SqlCeDataReader : IDisposable
    {
        readonly SqliteDataReader inner;
        internal SqlCeDataReader(SqliteDataReader inner) { this.inner = inner; }

        /// <summary>SQL CE reads an int column as Int32; SQLite gives every INTEGER as Int64.</summary>
        internal static object asSqlCe(object value, bool isInt)
        {
            if (isInt && value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue)
                return (int)(long)value;
            return value;
        }

        bool isInt(int i)
        {
            string t = inner.GetDataTypeName(i) ?? "";
            return t.Equals("INT", StringComparison.OrdinalIgnoreCase) || t.Equals("INTEGER", StringComparison.OrdinalIgnoreCase);
        }

        public bool Read() { return inner.Read(); }

        public int FieldCount { get { return inner.FieldCount; } }

        public string GetName(int i) { return inner.GetName(i); }

        public object this[int i] { get { return asSqlCe(inner[i], isInt(i)); } }

        public object this[string name] { get { return this[inner.GetOrdinal(name)]; } }

        public void Close() { inner.Close(); }

        public void Dispose() { inner.Dispose(); }
    }
}
