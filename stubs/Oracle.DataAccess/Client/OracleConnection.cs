// Stand-in for Oracle.DataAccess (ODP.NET): the connection, opened on MariaDB (see MariaDb.cs) in sql_mode ORACLE.
using System;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleConnection : DbConnection
    {
        private string connectionString = string.Empty;

        public OracleConnection()
        {
            Inner = new MySqlConnection();
            Inner.StateChange += (sender, e) => OnStateChange(e);
        }

        public OracleConnection(string connectionString) : this()
        {
            ConnectionString = connectionString;
        }

        internal MySqlConnection Inner { get; private set; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? string.Empty;
                Inner.ConnectionString = MariaDb.ToMySqlConnectionString(connectionString);
            }
        }

        public override string Database
        {
            get { return Inner.Database; }
        }

        public override string DataSource
        {
            get { return new DbConnectionStringBuilder { ConnectionString = connectionString }.TryGetValue("Data Source", out object value) ? (string)value : string.Empty; }
        }

        public override string ServerVersion
        {
            get { return Inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return Inner.State; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            Inner.ChangeDatabase(databaseName);
        }

        public override void Open()
        {
            try
            {
                try
                {
                    Inner.Open();
                }
                catch (MySqlException ex) when (ex.Message.Contains("All pooled connections are in use"))
                {
                    // As on ODP.NET, a connection left open that nobody holds any more goes back to the pool once the
                    // garbage collector has reclaimed it (the framework leaves them so: in its default Disconnected mode
                    // BaseConnection.Close keeps them open): reclaim them, then take one.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    Inner.Open();
                }
                // strict, as Oracle: a value the column cannot take (NULL in a NOT NULL column, also on update) is refused, not coerced;
                // an empty string is NULL, as Oracle stores it
                using (var command = new MySqlCommand("SET SESSION sql_mode='ORACLE,STRICT_ALL_TABLES,EMPTY_STRING_IS_NULL'", Inner))
                    command.ExecuteNonQuery();
            }
            catch (MySqlException ex)
            {
                throw MariaDb.Translate(ex, DataSource);
            }
        }

        public override void Close()
        {
            Inner.Close();
        }

        public new OracleTransaction BeginTransaction()
        {
            return (OracleTransaction)BeginDbTransaction(IsolationLevel.ReadCommitted);
        }

        public new OracleTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return (OracleTransaction)BeginDbTransaction(isolationLevel);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (isolationLevel == IsolationLevel.Unspecified)
                isolationLevel = IsolationLevel.ReadCommitted;
            try
            {
                return new OracleTransaction(this, Inner.BeginTransaction(isolationLevel));
            }
            catch (MySqlException ex)
            {
                throw MariaDb.Translate(ex, DataSource);
            }
        }

        public new OracleCommand CreateCommand()
        {
            return new OracleCommand { Connection = this };
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        protected override DbProviderFactory DbProviderFactory
        {
            get { return OracleClientFactory.Instance; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
