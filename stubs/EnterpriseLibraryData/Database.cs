// Stand-in for the Enterprise Library data access block (Microsoft.Practices.EnterpriseLibrary.Data), which no
// package registry serves. It holds only the members the code base calls and hands the work to ADO.NET through
// the DbProviderFactory it is given: each call opens its own connection (or uses the given transaction's).
using System;
using System.Data;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public abstract class Database
    {
        private readonly string connectionString;
        private readonly DbProviderFactory factory;

        protected Database(string connectionString, DbProviderFactory dbProviderFactory)
        {
            if (string.IsNullOrEmpty(connectionString)) throw new ArgumentException("connectionString");
            if (dbProviderFactory == null) throw new ArgumentNullException("dbProviderFactory");
            this.connectionString = connectionString;
            factory = dbProviderFactory;
        }

        /// <summary>The connection string less the user id and password.</summary>
        public string ConnectionStringWithoutCredentials
        {
            get
            {
                DbConnectionStringBuilder b = new DbConnectionStringBuilder();
                b.ConnectionString = connectionString;
                foreach (string key in new[] { "user id", "uid", "user", "password", "pwd" })
                    b.Remove(key);
                return b.ConnectionString;
            }
        }

        public virtual DbConnection CreateConnection()
        {
            DbConnection c = factory.CreateConnection();
            c.ConnectionString = connectionString;
            return c;
        }

        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            return CreateCommand(CommandType.StoredProcedure, storedProcedureName);
        }

        public DbCommand GetSqlStringCommand(string query)
        {
            return CreateCommand(CommandType.Text, query);
        }

        private DbCommand CreateCommand(CommandType type, string text)
        {
            if (string.IsNullOrEmpty(text)) throw new ArgumentException("command text");
            DbCommand cmd = factory.CreateCommand();
            cmd.CommandType = type;
            cmd.CommandText = text;
            return cmd;
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            AddParameter(command, name, dbType, 0, ParameterDirection.Input, value);
        }

        public void AddOutParameter(DbCommand command, string name, DbType dbType, int size)
        {
            AddParameter(command, name, dbType, size, ParameterDirection.Output, DBNull.Value);
        }

        private void AddParameter(DbCommand command, string name, DbType dbType, int size, ParameterDirection direction, object value)
        {
            DbParameter p = factory.CreateParameter();
            p.ParameterName = name;
            p.DbType = dbType;
            if (size > 0) p.Size = size;
            p.Direction = direction;
            p.Value = value ?? DBNull.Value;
            command.Parameters.Add(p);
        }

        public object GetParameterValue(DbCommand command, string name)
        {
            return command.Parameters[name].Value;
        }

        public void SetParameterValue(DbCommand command, string parameterName, object value)
        {
            command.Parameters[parameterName].Value = value ?? DBNull.Value;
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            DataSet ds = new DataSet();
            LoadDataSet(command, ds, new string[0]);
            return ds;
        }

        public DataSet ExecuteDataSet(CommandType commandType, string commandText)
        {
            return ExecuteDataSet(CreateCommand(commandType, commandText));
        }

        /// <summary>Fills the data set; the result sets are named after tableNames in order (Table, Table1, ... past them).</summary>
        public void LoadDataSet(DbCommand command, DataSet dataSet, string[] tableNames)
        {
            using (DbConnection c = Open(command))
            using (DbDataAdapter a = factory.CreateDataAdapter())
            {
                a.SelectCommand = command;
                for (int i = 0; i < tableNames.Length; i++)
                    a.TableMappings.Add(i == 0 ? "Table" : "Table" + i, tableNames[i]);
                a.Fill(dataSet);
            }
        }

        public void LoadDataSet(DbCommand command, DataSet dataSet, string tableName)
        {
            LoadDataSet(command, dataSet, new[] { tableName });
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (Open(command))
                return command.ExecuteNonQuery();
        }

        public int ExecuteNonQuery(DbCommand command, DbTransaction transaction)
        {
            command.Connection = transaction.Connection;
            command.Transaction = transaction;
            return command.ExecuteNonQuery();
        }

        public int ExecuteNonQuery(CommandType commandType, string commandText)
        {
            return ExecuteNonQuery(CreateCommand(commandType, commandText));
        }

        public object ExecuteScalar(DbCommand command)
        {
            using (Open(command))
                return command.ExecuteScalar();
        }

        /// <summary>The reader owns the connection: closing it closes the connection.</summary>
        public IDataReader ExecuteReader(DbCommand command)
        {
            DbConnection c = Open(command);
            try
            {
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                c.Dispose();
                throw;
            }
        }

        private DbConnection Open(DbCommand command)
        {
            DbConnection c = CreateConnection();
            c.Open();
            command.Connection = c;
            return c;
        }
    }

    /// <summary>A database reached through any ADO.NET provider factory.</summary>
    public class GenericDatabase : Database
    {
        public GenericDatabase(string connectionString, DbProviderFactory dbProviderFactory)
            : base(connectionString, dbProviderFactory)
        {
        }
    }
}
