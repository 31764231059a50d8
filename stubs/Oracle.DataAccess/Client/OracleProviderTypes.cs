// Stand-in for Oracle.DataAccess (ODP.NET): the provider's connection, command, parameter collection and reader.
// The parts only test whether an ADO.NET object is one of these (no Oracle client here), so they stay abstract
// until a working provider stands behind them.
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public abstract class OracleConnection : DbConnection
    {
    }

    public abstract class OracleCommand : DbCommand
    {
    }

    public abstract class OracleParameterCollection : DbParameterCollection
    {
    }

    public abstract class OracleDataReader : DbDataReader
    {
    }
}
