// Stand-in for CrystalDecisions.Shared: the database logon of a report table.
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    public class ConnectionInfo
    {
        public string ServerName { get; set; }

        public string DatabaseName { get; set; }

        public string UserID { get; set; }

        public string Password { get; set; }
    }

    public class TableLogOnInfo
    {
        public TableLogOnInfo()
        {
            ConnectionInfo = new ConnectionInfo();
        }

        public ConnectionInfo ConnectionInfo { get; set; }
    }

    /// <summary>The database connections a report reads its tables through.</summary>
    public class DataSourceConnections : ReadOnlyCollection<ConnectionInfo>
    {
        public DataSourceConnections(IList<ConnectionInfo> connections) : base(connections)
        {
        }
    }
}
