// Stand-in for Oracle.DataAccess (ODP.NET): fills DataSets through OracleCommands (DbDataAdapter does the work).
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleDataAdapter : DbDataAdapter
    {
        public OracleDataAdapter()
        {
        }

        public OracleDataAdapter(OracleCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }
    }
}
