// Stand-in for Enterprise Library (Data Access Application Block): Database runs commands of any
// ADO.NET provider (the one App.config names) — commands, parameters, data sets, readers, scalars,
// with a connection of its own or on the caller's transaction.
using System;
using System.Data;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public class Database
    {
        readonly string connectionString;
        readonly DbProviderFactory dbProviderFactory;

        public Database(string connectionString, DbProviderFactory dbProviderFactory)
        {
            // This stub accepts a null or empty connection string, whereas Enterprise Library's
            // Database constructor throws an ArgumentException for one.
            if (dbProviderFactory == null) throw new ArgumentNullException("dbProviderFactory");
            this.connectionString = connectionString;
            this.dbProviderFactory = dbProviderFactory;
        }

        public string ConnectionString { get { return connectionString; } }
        public DbProviderFactory DbProviderFactory { get { return dbProviderFactory; } }

        /// <summary>A new connection, not opened yet.</summary>
        public DbConnection CreateConnection()
        {
            DbConnection connection = dbProviderFactory.CreateConnection();
            connection.ConnectionString = connectionString;
            return connection;
        }

        public DbCommand GetSqlStringCommand(string query) { return Command(query, CommandType.Text); }
        public DbCommand GetStoredProcCommand(string storedProcedureName) { return Command(storedProcedureName, CommandType.StoredProcedure); }

        DbCommand Command(string text, CommandType type)
        {
            DbCommand command = dbProviderFactory.CreateCommand();
            command.CommandType = type;
            command.CommandText = text;
            return command;
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            AddParameter(command, name, dbType, 0, ParameterDirection.Input, value);
        }

        public void AddOutParameter(DbCommand command, string name, DbType dbType, int size)
        {
            AddParameter(command, name, dbType, size, ParameterDirection.Output, DBNull.Value);
        }

        void AddParameter(DbCommand command, string name, DbType dbType, int size, ParameterDirection direction, object value)
        {
            DbParameter parameter = dbProviderFactory.CreateParameter();
            // The name is used exactly as given, so callers must write any provider prefix
            // themselves; Enterprise Library's SqlDatabase, which its factory builds for
            // SqlClient, adds a missing "@" here and in GetParameterValue.
            parameter.ParameterName = name;
            parameter.DbType = dbType;
            parameter.Size = size;
            parameter.Direction = direction;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        public object GetParameterValue(DbCommand command, string name) { return command.Parameters[name].Value; }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            var ds = new DataSet();
            LoadDataSet(command, ds, "Table");
            return ds;
        }

        public DataSet ExecuteDataSet(DbCommand command, DbTransaction transaction)
        {
            var ds = new DataSet();
            LoadDataSet(command, ds, "Table", transaction);
            return ds;
        }

        public void LoadDataSet(DbCommand command, DataSet dataSet, string tableName) { LoadDataSet(command, dataSet, new[] { tableName }); }
        public void LoadDataSet(DbCommand command, DataSet dataSet, string tableName, DbTransaction transaction) { LoadDataSet(command, dataSet, new[] { tableName }, transaction); }

        /// <summary>
        /// A null or empty tableNames array, or an empty name in it, is not checked here: an empty
        /// array fills under the adapter's own names "Table", "Table1", and so on, whereas
        /// Enterprise Library throws for each of these cases.
        /// </summary>
        public void LoadDataSet(DbCommand command, DataSet dataSet, string[] tableNames)
        {
            using (DbConnection connection = Open(command)) Fill(command, dataSet, tableNames);
        }

        public void LoadDataSet(DbCommand command, DataSet dataSet, string[] tableNames, DbTransaction transaction)
        {
            if (transaction == null) { LoadDataSet(command, dataSet, tableNames); return; }
            Use(command, transaction);
            Fill(command, dataSet, tableNames);
        }

        void Fill(DbCommand command, DataSet dataSet, string[] tableNames)
        {
            using (DbDataAdapter adapter = dbProviderFactory.CreateDataAdapter())
            {
                adapter.SelectCommand = command;
                // result set n goes to tableNames[n] ("Table", "Table1", … are the adapter's own names)
                for (int i = 0; i < tableNames.Length; i++)
                    adapter.TableMappings.Add(i == 0 ? "Table" : "Table" + i, tableNames[i]);
                adapter.Fill(dataSet);
            }
        }

        /// <summary>Opens a connection of its own; the reader closes it when it is closed.</summary>
        public IDataReader ExecuteReader(DbCommand command)
        {
            DbConnection connection = Open(command);
            try { return command.ExecuteReader(CommandBehavior.CloseConnection); }
            catch { connection.Close(); throw; }
        }

        public IDataReader ExecuteReader(DbCommand command, DbTransaction transaction)
        {
            if (transaction == null) return ExecuteReader(command);
            Use(command, transaction);
            return command.ExecuteReader();
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (DbConnection connection = Open(command)) return command.ExecuteNonQuery();
        }

        public int ExecuteNonQuery(DbCommand command, DbTransaction transaction)
        {
            if (transaction == null) return ExecuteNonQuery(command);
            Use(command, transaction);
            return command.ExecuteNonQuery();
        }

        public object ExecuteScalar(DbCommand command)
        {
            using (DbConnection connection = Open(command)) return command.ExecuteScalar();
        }

        public object ExecuteScalar(DbCommand command, DbTransaction transaction)
        {
            if (transaction == null) return ExecuteScalar(command);
            Use(command, transaction);
            return command.ExecuteScalar();
        }

        DbConnection Open(DbCommand command)
        {
            DbConnection connection = CreateConnection();
            connection.Open();
            command.Connection = connection;
            return connection;
        }

        // the *(command, transaction) overloads without a transaction (null) use a connection of their own
        static void Use(DbCommand command, DbTransaction transaction)
        {
            command.Connection = transaction.Connection;
            command.Transaction = transaction;
        }
    }
}
