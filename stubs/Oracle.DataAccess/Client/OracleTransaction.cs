// Stand-in for Oracle.DataAccess (ODP.NET): a transaction of an OracleConnection, kept by MariaDB.
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleTransaction : DbTransaction
    {
        private readonly OracleConnection connection;

        internal OracleTransaction(OracleConnection connection, MySqlTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        internal MySqlTransaction Inner { get; private set; }

        public new OracleConnection Connection
        {
            get { return connection; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return Inner.IsolationLevel; }
        }

        public override void Commit()
        {
            Inner.Commit();
        }

        public override void Rollback()
        {
            Inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
