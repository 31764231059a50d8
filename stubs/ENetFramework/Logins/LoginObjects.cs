// Stand-in for BelriVel.ENetFramework (the E/net ERP host): what a login to a company gives.
using BelriVel.ENetFramework.ALRILIXSystem;
using BelriVel.ENetFramework.Connections;

namespace BelriVel.ENetFramework.Logins
{
    public class LoginObjects
    {
        public LoginObjects(CompanyConnection connection)
        {
            Connection = connection;
            InfoSystem = new ENetInfoSystem(connection == null ? null : connection.CompanyName);
        }

        public CompanyConnection Connection { get; private set; }
        public ENetInfoSystem InfoSystem { get; private set; }
        public bool IsConnected { get { return Connection != null && Connection.IsOpen; } }
    }
}

namespace BelriVel.ENetFramework.ALRILIXSystem
{
    public class ENetInfoSystem
    {
        public ENetInfoSystem(string companyName)
        {
            CompanyName = companyName;
        }

        public string CompanyName { get; private set; }
    }
}
