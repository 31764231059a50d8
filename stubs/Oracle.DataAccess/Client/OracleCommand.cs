// Stand-in for Oracle.DataAccess (ODP.NET): the command. Its Oracle text and parameters are handed on to MariaDB
// through a MySqlCommand when it runs (markers and errors translated by MariaDb.cs).
using System;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleCommand : DbCommand
    {
        private readonly MySqlCommand inner = new MySqlCommand();
        private readonly OracleParameterCollection parameters = new OracleParameterCollection();
        private OracleConnection connection;
        private OracleTransaction transaction;

        public OracleCommand()
        {
        }

        public OracleCommand(string commandText) : this()
        {
            CommandText = commandText;
        }

        public OracleCommand(string commandText, OracleConnection connection) : this(commandText)
        {
            Connection = connection;
        }

        public override string CommandText { get; set; } = string.Empty;

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        public new OracleConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (OracleConnection)value; }
        }

        public new OracleParameterCollection Parameters
        {
            get { return parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        public new OracleTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (OracleTransaction)value; }
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        public new OracleParameter CreateParameter()
        {
            return new OracleParameter();
        }

        protected override DbParameter CreateDbParameter()
        {
            return CreateParameter();
        }

        public override void Prepare()
        {
        }

        public override int ExecuteNonQuery()
        {
            return Run(() => inner.ExecuteNonQuery());
        }

        /// <summary>The first value of the first row, as the reader gives it (a BINARY(16) Guid comes back as a Guid).</summary>
        public override object ExecuteScalar()
        {
            using (OracleDataReader reader = ExecuteReader())
                return reader.FieldCount > 0 && reader.Read() ? reader.GetValue(0) : null;
        }

        public new OracleDataReader ExecuteReader()
        {
            return (OracleDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        }

        public new OracleDataReader ExecuteReader(CommandBehavior behavior)
        {
            return (OracleDataReader)ExecuteDbDataReader(behavior);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Run(() => new OracleDataReader(inner.ExecuteReader(behavior), connection));
        }

        /// <summary>Hands the command on to MariaDB, then the output values back to the Oracle parameters.</summary>
        private T Run<T>(Func<T> execute)
        {
            inner.Connection = connection == null ? null : connection.Inner;
            inner.Transaction = transaction == null ? null : transaction.Inner;
            inner.CommandType = CommandType;
            inner.CommandText = CommandType == CommandType.Text ? MariaDb.RewriteSql(CommandText) : CommandText;
            inner.Parameters.Clear();
            foreach (OracleParameter parameter in parameters)
            {
                var mySqlParameter = new MySqlParameter(MariaDb.ParameterName(parameter.ParameterName), parameter.Value ?? DBNull.Value);
                mySqlParameter.Direction = parameter.Direction;
                inner.Parameters.Add(mySqlParameter);
            }
            T result;
            try
            {
                result = execute();
            }
            catch (MySqlException ex)
            {
                throw MariaDb.Translate(ex, connection == null ? null : connection.DataSource);
            }
            for (int i = 0; i < parameters.Count; i++)
            {
                if (parameters[i].Direction != ParameterDirection.Input)
                    parameters[i].Value = inner.Parameters[i].Value;
            }
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
