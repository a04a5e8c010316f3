// Stand-in for the Jet OLE DB engine: the System.Data.OleDb classes and members that ObveVik
// calls, handing the work on to SQLite (Microsoft.Data.Sqlite). Data07.Dat is an SQLite file here.
// Compiled into ObveVik only when the build is not on Windows, where the real provider stays.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Unlike System.Data.OleDb, whose OleDbConnection derives from DbConnection, this stub's
    /// connection and command are plain classes.
    /// </summary>
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            // Only the file named by Data Source= counts; the provider and the password are
            // ignored. The native library does not see MONO_IOMAP, so backslashes become slashes.
            // No pool: each Open reads the file anew, as Jet does.
            Match source = Regex.Match(connectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase);
            string file = source.Groups[1].Value.Replace('\\', '/');
            Sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Mode = SqliteOpenMode.ReadWrite, Pooling = false }.ToString());
        }

        public void Open() { Sqlite.Open(); }

        public void Close() { Sqlite.Close(); }

        public void Dispose() { Sqlite.Dispose(); }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        // OLE DB binds by position: the name is ignored.
        public void AddWithValue(string parameterName, object value) { Values.Add(value); }
    }

    public class OleDbCommand : IDisposable
    {
        private readonly string _sql;
        private readonly OleDbConnection _connection;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            _sql = sql;
            _connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public OleDbParameterCollection Parameters { get; private set; }

        private SqliteCommand Build()
        {
            // Jet's SELECT TOP n becomes LIMIT n; each ? or @name placeholder, outside string
            // literals, takes the next value in the order it was added.
            string sql = _sql;
            Match top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (top.Success)
                sql = "SELECT " + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            int index = 0;
            sql = Regex.Replace(sql, @"'[^']*'|\?|@\w+", m => m.Value[0] == '\'' ? m.Value : "@p" + index++);
            SqliteCommand command = _connection.Sqlite.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < index && i < Parameters.Values.Count; i++)
                command.Parameters.AddWithValue("@p" + i, Parameters.Values[i] ?? DBNull.Value);
            return command;
        }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(Build().ExecuteReader()); }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Build())
                return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Does nothing here; the library's OleDbCommand.Dispose releases the command's resources.
        /// </summary>
        public void Dispose() { }
    }

    public class OleDbDataReader : DbDataReader
    {
        private readonly SqliteDataReader _reader;

        internal OleDbDataReader(SqliteDataReader reader) { _reader = reader; }

        public override bool Read() { return _reader.Read(); }
        public override bool NextResult() { return _reader.NextResult(); }
        public override void Close() { _reader.Close(); }
        public override DataTable GetSchemaTable() { return _reader.GetSchemaTable(); }
        public override int Depth { get { return _reader.Depth; } }
        public override int FieldCount { get { return _reader.FieldCount; } }
        public override bool HasRows { get { return _reader.HasRows; } }
        public override bool IsClosed { get { return _reader.IsClosed; } }
        public override int RecordsAffected { get { return _reader.RecordsAffected; } }
        public override object this[int ordinal] { get { return _reader[ordinal]; } }
        public override object this[string name] { get { return _reader[name]; } }
        public override bool GetBoolean(int ordinal) { return _reader.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return _reader.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return _reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return _reader.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return _reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return _reader.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return _reader.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return _reader.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return _reader.GetDouble(ordinal); }
        public override IEnumerator GetEnumerator() { return _reader.GetEnumerator(); }
        public override Type GetFieldType(int ordinal) { return _reader.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return _reader.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return _reader.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return _reader.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return _reader.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return _reader.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return _reader.GetName(ordinal); }
        public override int GetOrdinal(string name) { return _reader.GetOrdinal(name); }
        public override string GetString(int ordinal) { return _reader.GetString(ordinal); }
        public override object GetValue(int ordinal) { return _reader.GetValue(ordinal); }
        public override int GetValues(object[] values) { return _reader.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return _reader.IsDBNull(ordinal); }
    }
}
