// Stand-in for the Jet OLE DB engine (System.Data.OleDb): the same classes, handing on to Mono.Data.Sqlite.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Open passes only the Data Source key to SQLite, so Provider and other keys are dropped.
    /// FailIfMissing makes a missing file throw instead of being created. Foreign keys are switched
    /// on because SQLite leaves them off on each connection.
    /// </summary>
    public sealed class OleDbConnection : DbConnection
    {
        readonly SqliteConnection spojeni = new SqliteConnection();
        string retezec = "";

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString { get { return retezec; } set { retezec = value ?? ""; } }
        public override string Database => "";
        public override string DataSource => Soubor();
        public override string ServerVersion => spojeni.ServerVersion;
        public override ConnectionState State => spojeni.State;
        internal SqliteConnection Sqlite => spojeni;

        string Soubor()
        {
            var b = new DbConnectionStringBuilder { ConnectionString = retezec };
            string s = b.ContainsKey("Data Source") ? (string)b["Data Source"] : "";
            string adresar = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
            if (string.IsNullOrEmpty(adresar)) adresar = System.Windows.Forms.Application.StartupPath;
            return s.Replace("|DataDirectory|", adresar + "\\").Replace("\\\\", "\\").Replace('\\', Path.DirectorySeparatorChar);
        }

        public override void Open()
        {
            spojeni.ConnectionString = "Data Source=" + Soubor() + ";FailIfMissing=True";
            spojeni.Open();
            using (var c = spojeni.CreateCommand())
            {
                c.CommandText = "PRAGMA foreign_keys = ON";
                c.ExecuteNonQuery();
            }
        }

        public override void Close() { spojeni.Close(); }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => spojeni.BeginTransaction(isolationLevel);
        public new OleDbCommand CreateCommand() { return new OleDbCommand { Connection = this }; }
        protected override DbCommand CreateDbCommand() => CreateCommand();
        protected override void Dispose(bool disposing) { if (disposing) spojeni.Dispose(); base.Dispose(disposing); }
    }

    public sealed class OleDbCommand : DbCommand
    {
        readonly OleDbParameterCollection parametry = new OleDbParameterCollection();

        public OleDbCommand() { }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }

        public override string CommandText { get; set; }
        /// <summary>
        /// CommandTimeout starts at 0 and is never read, while the real OleDbCommand defaults to 30
        /// seconds. CommandType starts at 0 rather than Text and is ignored: every command runs as
        /// SQL text.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get; set; }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OleDbConnection)value; } }
        public new OleDbParameterCollection Parameters => parametry;
        protected override DbParameterCollection DbParameterCollection => parametry;
        protected override DbTransaction DbTransaction { get; set; }
        /// <summary>
        /// Cancel and Prepare do nothing in this stub.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        public new OleDbParameter CreateParameter() => new OleDbParameter();
        protected override DbParameter CreateDbParameter() => CreateParameter();

        SqliteCommand Sqlite()
        {
            int pocet = 0;
            // The real class hands the text to the provider unchanged. Here every ? and @name
            // outside quoted literals becomes a SQLite ? and is bound by position to the first
            // pocet parameters. A leading SELECT TOP n is rewritten, so SELECT TOP 5 * FROM T runs
            // as SELECT * FROM T LIMIT 5.
            string sql = Regex.Replace(CommandText ?? "", @"'[^']*'|\?|@\w+", m =>
            {
                if (m.Value[0] == '\'') return m.Value;
                pocet++;
                return "?";
            });
            Match top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (top.Success) sql = "SELECT " + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            var c = Connection.Sqlite.CreateCommand();
            c.CommandText = sql;
            for (int i = 0; i < pocet; i++)
            {
                object v = parametry[i].Value;
                if (parametry[i].DbType == DbType.Date && v is DateTime) v = ((DateTime)v).Date;
                c.Parameters.Add(new SqliteParameter { Value = v ?? DBNull.Value });
            }
            return c;
        }

        public override int ExecuteNonQuery() { using (var c = Sqlite()) return c.ExecuteNonQuery(); }
        public override object ExecuteScalar() { using (var c = Sqlite()) return c.ExecuteScalar(); }
        public new OleDbDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior) => new OleDbDataReader(Sqlite().ExecuteReader(behavior));
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);
    }

    public sealed class OleDbParameter : DbParameter
    {
        DbType? typ;
        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }

        /// <summary>
        /// When DbType is unset it reads Object here whatever Value holds, whereas the real
        /// OleDbParameter infers it from Value.
        /// </summary>
        public override DbType DbType { get { return typ ?? DbType.Object; } set { typ = value; } }
        public override void ResetDbType() { typ = null; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        readonly List<OleDbParameter> seznam = new List<OleDbParameter>();

        public new OleDbParameter this[int index] { get { return seznam[index]; } set { seznam[index] = value; } }
        public OleDbParameter Add(OleDbParameter value) { seznam.Add(value); return value; }
        public OleDbParameter AddWithValue(string parameterName, object value) { return Add(new OleDbParameter(parameterName, value)); }
        public override int Add(object value) { Add((OleDbParameter)value); return seznam.Count - 1; }
        public override void AddRange(Array values) { foreach (object o in values) Add(o); }
        public override void Clear() { seznam.Clear(); }
        public override bool Contains(object value) => seznam.Contains((OleDbParameter)value);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) { ((ICollection)seznam).CopyTo(array, index); }
        public override int Count => seznam.Count;
        public override object SyncRoot => seznam;
        public override IEnumerator GetEnumerator() => seznam.GetEnumerator();
        protected override DbParameter GetParameter(int index) => seznam[index];
        protected override DbParameter GetParameter(string parameterName) => seznam[IndexOf(parameterName)];
        public override int IndexOf(object value) => seznam.IndexOf((OleDbParameter)value);
        public override int IndexOf(string parameterName) => seznam.FindIndex(p => p.ParameterName == parameterName);
        public override void Insert(int index, object value) { seznam.Insert(index, (OleDbParameter)value); }
        public override void Remove(object value) { seznam.Remove((OleDbParameter)value); }
        public override void RemoveAt(int index) { seznam.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { RemoveAt(IndexOf(parameterName)); }
        protected override void SetParameter(int index, DbParameter value) { seznam[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { seznam[IndexOf(parameterName)] = (OleDbParameter)value; }
    }

    /// <summary>
    /// Only inherited DbDataAdapter members exist here; the real OleDbDataAdapter also has
    /// constructors taking a select command and typed command properties.
    /// </summary>
    public sealed class OleDbDataAdapter : DbDataAdapter
    {
    }

    public sealed class OleDbDataReader : DbDataReader
    {
        readonly DbDataReader r;
        internal OleDbDataReader(DbDataReader reader) { r = reader; }

        public override int Depth => r.Depth;
        public override int FieldCount => r.FieldCount;
        public override bool HasRows => r.HasRows;
        public override bool IsClosed => r.IsClosed;
        public override int RecordsAffected => r.RecordsAffected;
        public override object this[int ordinal] => r[ordinal];
        public override object this[string name] => r[name];
        public override void Close() { r.Close(); }
        public override DataTable GetSchemaTable() => r.GetSchemaTable();
        public override bool NextResult() => r.NextResult();
        public override bool Read() => r.Read();
        public override bool GetBoolean(int ordinal) => r.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => r.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => r.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => r.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => r.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => r.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => r.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => r.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => r.GetDouble(ordinal);
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override Type GetFieldType(int ordinal) => r.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => r.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => r.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => r.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => r.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => r.GetInt64(ordinal);
        public override string GetName(int ordinal) => r.GetName(ordinal);
        public override int GetOrdinal(string name) => r.GetOrdinal(name);
        public override string GetString(int ordinal) => r.GetString(ordinal);
        public override object GetValue(int ordinal) => r.GetValue(ordinal);
        public override int GetValues(object[] values) => r.GetValues(values);
        public override bool IsDBNull(int ordinal) => r.IsDBNull(ordinal);
    }
}
