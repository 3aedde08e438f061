// Stand-in for SQL Server (the System.Data.SqlClient provider): an ADO.NET provider whose
// connection, command, parameters, transaction, reader and data adapter take the program's T-SQL,
// rewrite it for MariaDB (TSqlRewriter.cs) and run it through MySqlConnector.
// Registered in App.config under <system.data><DbProviderFactories> with the invariant name
// "System.Data.SqlClient" (type "SqlServer.StandIn.StandInFactory, SqlServer.StandIn"), or used
// directly: new StandInConnection(connectionString) / StandInFactory.Instance.
// The connection string may be written as for SQL Server (Data Source=host,port;Initial Catalog=…;
// User ID=…;Password=…); keys that MariaDB has no use for are dropped.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using MySqlConnector;

namespace SqlServer.StandIn
{
    public sealed class StandInFactory : DbProviderFactory
    {
        public static readonly StandInFactory Instance = new StandInFactory();
        public override DbConnection CreateConnection() { return new StandInConnection(); }
        public override DbCommand CreateCommand() { return new StandInCommand(); }
        public override DbParameter CreateParameter() { return new SqlParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new StandInDataAdapter(); }
        /// <summary>
        /// Unlike SqlClientFactory, which gives a SqlConnectionStringBuilder, this gives a plain
        /// DbConnectionStringBuilder, so SQL Server keywords are neither checked nor normalized by
        /// the builder it returns.
        /// </summary>
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new DbConnectionStringBuilder(); }
    }

    public sealed class StandInConnection : DbConnection
    {
        static readonly ConcurrentDictionary<string, DbSchema> Schemas = new ConcurrentDictionary<string, DbSchema>();
        MySqlConnection inner;
        string connectionString = "", translated;

        public StandInConnection() { }
        public StandInConnection(string connectionString) { ConnectionString = connectionString; }

        internal MySqlConnection Inner { get { return inner; } }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                translated = Translate(connectionString);
                if (inner == null) inner = new MySqlConnection(translated);
                else inner.ConnectionString = translated;
            }
        }

        /// <summary>A SQL Server style connection string → MySqlConnector's.</summary>
        static string Translate(string cs)
        {
            var src = new DbConnectionStringBuilder { ConnectionString = cs };
            var b = new MySqlConnectionStringBuilder { ConvertZeroDateTime = true, IgnoreCommandTransaction = true };
            foreach (string key in src.Keys)
            {
                string v = Convert.ToString(src[key]);
                string k = key.ToLowerInvariant().Replace(" ", "");
                if ((k == "datasource" || k == "server" || k == "address" || k == "addr") && v.Contains(","))
                {   // host,port
                    b.Server = v.Split(',')[0].Trim();
                    b.Port = uint.Parse(v.Split(',')[1].Trim());
                    continue;
                }
                try { b[key] = v; }
                catch (ArgumentException) { }   // SQL Server only (Integrated Security, MultipleActiveResultSets, …)
            }
            return b.ConnectionString;
        }

        /// <summary>Column types, identity columns and procedure parameters of the database, read once per connection string.</summary>
        internal DbSchema Schema
        {
            get { return Schemas.GetOrAdd(translated, LoadSchema); }
        }

        /// <summary>Forget the schema read so far (after tables or procedures were created).</summary>
        public static void ClearSchemaCache() { Schemas.Clear(); }

        static DbSchema LoadSchema(string cs)
        {
            var s = new DbSchema();
            using (var c = new MySqlConnection(cs))
            {
                c.Open();
                using (var cmd = new MySqlCommand("select table_name, column_name, data_type, extra from information_schema.columns where table_schema = database() order by table_name, ordinal_position", c))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        List<Tuple<string, char, bool>> cols;
                        if (!s.Tables.TryGetValue(r.GetString(0), out cols)) s.Tables[r.GetString(0)] = cols = new List<Tuple<string, char, bool>>();
                        cols.Add(Tuple.Create(r.GetString(1), DbSchema.KindOfType(r.GetString(2)), r.GetString(3).Contains("auto_increment")));
                    }
                using (var cmd = new MySqlCommand("select specific_name, parameter_name from information_schema.parameters where specific_schema = database() and routine_type = 'PROCEDURE' and ordinal_position > 0 order by specific_name, ordinal_position", c))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        List<string> ps;
                        if (!s.Procedures.TryGetValue(r.GetString(0), out ps)) s.Procedures[r.GetString(0)] = ps = new List<string>();
                        ps.Add(r.GetString(1));
                    }
            }
            return s;
        }

        public override string Database { get { return inner == null ? "" : inner.Database; } }
        public override string DataSource { get { return inner == null ? "" : inner.DataSource; } }
        /// <summary>
        /// This is MariaDB's server version as MySqlConnector reports it, not a SQL Server version,
        /// so code that compares ServerVersion sees MariaDB's numbering.
        /// </summary>
        public override string ServerVersion { get { return inner.ServerVersion; } }
        public override ConnectionState State { get { return inner == null ? ConnectionState.Closed : inner.State; } }
        public override void ChangeDatabase(string databaseName) { inner.ChangeDatabase(databaseName); }
        public override void Open() { inner.Open(); autoClosed = false; }

        // The data layer opens a connection per transaction and only commits or rolls back: the connection
        // goes back to the pool when its transaction ends, and opens again if it is used afterwards.
        bool autoClosed;
        internal void TransactionEnded() { if (inner.State == ConnectionState.Open) { inner.Close(); autoClosed = true; } }
        internal void ReopenIfClosedByTransaction() { if (autoClosed && inner.State == ConnectionState.Closed) Open(); }
        public override void Close() { if (inner != null) inner.Close(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new StandInTransaction(this, inner.BeginTransaction(isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : isolationLevel));
        }
        protected override DbCommand CreateDbCommand() { return new StandInCommand { Connection = this }; }
        protected override DbProviderFactory DbProviderFactory { get { return StandInFactory.Instance; } }
        protected override void Dispose(bool disposing) { if (disposing && inner != null) inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class StandInTransaction : DbTransaction
    {
        readonly StandInConnection connection;
        internal readonly MySqlTransaction Inner;
        internal StandInTransaction(StandInConnection connection, MySqlTransaction inner) { this.connection = connection; Inner = inner; }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); connection.TransactionEnded(); }
        public override void Rollback() { Inner.Rollback(); connection.TransactionEnded(); }
        protected override void Dispose(bool disposing) { if (disposing) { Inner.Dispose(); connection.TransactionEnded(); } base.Dispose(disposing); }
    }

    public sealed class StandInCommand : DbCommand
    {
        readonly StandInParameterCollection parameters = new StandInParameterCollection();
        StandInConnection connection;
        StandInTransaction transaction;
        MySqlCommand running;

        public StandInCommand() { CommandTimeout = 30; CommandType = CommandType.Text; }
        public StandInCommand(string commandText, StandInConnection connection) : this() { CommandText = commandText; this.connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        /// <summary>
        /// DesignTimeVisible starts false here, whereas SqlCommand starts it true.
        /// </summary>
        public override bool DesignTimeVisible { get; set; }
        /// <summary>
        /// UpdatedRowSource starts as None, the enum's default, whereas SqlCommand starts it as
        /// Both, so a data adapter update reads no output parameters or returned row back into the
        /// DataRow unless it is set.
        /// </summary>
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (StandInConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = (StandInTransaction)value; } }
        public override void Cancel() { var r = running; if (r != null) r.Cancel(); }
        /// <summary>
        /// This does nothing, whereas SqlCommand.Prepare prepares the statement on the server; each
        /// execution here sends the rewritten text again.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqlParameter(); }

        public override int ExecuteNonQuery() { return Run(c => c.ExecuteNonQuery(), true); }
        public override object ExecuteScalar() { return Run(c => c.ExecuteScalar(), true); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return new StandInDataReader(Run(c => c.ExecuteReader(behavior), false), behavior); }

        /// <summary>The MariaDB text this command runs.</summary>
        public string RewrittenText
        {
            get
            {
                var schema = connection == null || connection.Inner == null ? null : connection.Schema;
                if (CommandType == CommandType.StoredProcedure)
                {
                    var names = new List<string>();
                    foreach (DbParameter p in parameters) if (p.Direction != ParameterDirection.ReturnValue) names.Add(p.ParameterName);
                    return TSqlRewriter.CallText(CommandText, names, schema);
                }
                return TSqlRewriter.Rewrite(CommandText, schema);
            }
        }

        T Run<T>(Func<MySqlCommand, T> run, bool dispose)
        {
            if (connection == null) throw new InvalidOperationException("Connection property has not been initialized.");
            connection.ReopenIfClosedByTransaction();
            var c = new MySqlCommand { Connection = connection.Inner, Transaction = transaction == null ? null : transaction.Inner, CommandTimeout = CommandTimeout };
            bool outParams = false;
            foreach (DbParameter p in parameters)
            {
                // Only the name, value and direction are carried over. SqlDbType, Size, Precision
                // and Scale are ignored, so a string longer than Size is sent whole, where
                // SqlClient would cut it to Size.
                var m = new MySqlParameter("@" + p.ParameterName.TrimStart('@', '?'), p.Value ?? DBNull.Value) { Direction = p.Direction };
                outParams |= p.Direction != ParameterDirection.Input;
                c.Parameters.Add(m);
            }
            if (CommandType == CommandType.StoredProcedure && outParams)
            {   // OUT parameters: let MySqlConnector bind them by name
                c.CommandType = CommandType.StoredProcedure;
                c.CommandText = CommandText.Replace("[", "").Replace("]", "").Replace("dbo.", "");
            }
            else c.CommandText = RewrittenText;
            Log(c.CommandText);
            running = c;
            try
            {
                T result = run(c);
                for (int i = 0; i < parameters.Count; i++)
                    if (parameters[i].Direction != ParameterDirection.Input) parameters[i].Value = c.Parameters[i].Value;
                return result;
            }
            catch (Exception ex) { Log("-- failed: " + ex.Message); throw; }
            finally { running = null; if (dispose) c.Dispose(); }
        }

        static readonly string LogFile = Environment.GetEnvironmentVariable("ZENDATOR_SQL_LOG");
        /// <summary>
        /// SqlCommand has nothing like this: when the environment variable names a file, the
        /// original T-SQL and the text actually run are appended to it, and so is the message of a
        /// command that fails.
        /// </summary>
        void Log(string text)
        {
            if (string.IsNullOrEmpty(LogFile)) return;
            lock (typeof(StandInCommand))
                File.AppendAllText(LogFile, (text.StartsWith("--") ? "" : "-- " + CommandText + "\n") + text + "\n");
        }
    }

    /// <summary>Holds the parameters as given (SqlParameter objects of the data layer included); they are copied to MySqlParameter at execution.</summary>
    public sealed class StandInParameterCollection : DbParameterCollection
    {
        readonly List<DbParameter> items = new List<DbParameter>();
        static bool Same(string a, string b) { return string.Equals((a ?? "").TrimStart('@'), (b ?? "").TrimStart('@'), StringComparison.OrdinalIgnoreCase); }
        public override int Add(object value) { items.Add((DbParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (var v in values) Add(v); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains((DbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override int Count { get { return items.Count; } }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf((DbParameter)value); }
        public override int IndexOf(string parameterName) { return items.FindIndex(p => Same(p.ParameterName, parameterName)); }
        public override void Insert(int index, object value) { items.Insert(index, (DbParameter)value); }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override void Remove(object value) { items.Remove((DbParameter)value); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        public override object SyncRoot { get { return items; } }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName)
        {
            int i = IndexOf(parameterName);
            if (i < 0) throw new IndexOutOfRangeException("An SqlParameter with ParameterName '" + parameterName + "' is not contained by this SqlParameterCollection.");
            return items[i];
        }
        protected override void SetParameter(int index, DbParameter value) { items[index] = value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = value; }
    }

    /// <summary>MySqlConnector's reader; its schema table names key columns only for CommandBehavior.KeyInfo, as SQL Server's does
    /// (DataTable.Load would otherwise merge the rows of a join that repeat a key).</summary>
    public sealed class StandInDataReader : DbDataReader
    {
        readonly MySqlDataReader inner;
        readonly CommandBehavior behavior;
        internal StandInDataReader(MySqlDataReader inner, CommandBehavior behavior) { this.inner = inner; this.behavior = behavior; }

        public override DataTable GetSchemaTable()
        {
            DataTable t = inner.GetSchemaTable();
            if (t != null && (behavior & CommandBehavior.KeyInfo) == 0)
                foreach (DataRow r in t.Rows)
                {
                    if (t.Columns.Contains("IsKey")) r["IsKey"] = false;
                    if (t.Columns.Contains("IsUnique")) r["IsUnique"] = false;
                }
            return t;
        }

        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override object this[int ordinal] { get { return inner[ordinal]; } }
        public override object this[string name] { get { return inner[name]; } }
        public override bool GetBoolean(int ordinal) { return inner.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return inner.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return inner.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return inner.GetDouble(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return inner.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return inner.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return inner.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetString(int ordinal) { return inner.GetString(ordinal); }
        public override object GetValue(int ordinal) { return inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return inner.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override bool NextResult() { return inner.NextResult(); }
        public override bool Read() { return inner.Read(); }
        public override void Close() { inner.Close(); }
        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class StandInDataAdapter : DbDataAdapter
    {
        public StandInDataAdapter() { }
        public StandInDataAdapter(DbCommand selectCommand) { SelectCommand = selectCommand; }
    }
}
