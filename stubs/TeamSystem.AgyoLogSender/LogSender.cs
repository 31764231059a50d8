// Stand-in for TeamSystem.AgyoLogSender: the parameters of a GDPR log sending and the sender.
// The real sender posts the log rows to the vendor's service, which is not available here: Send fails.
using System;

namespace TeamSystem.AgyoLogSender
{
    public class DbParams
    {
        public DbParams(string logTable, string signalTable)
        {
            LogTable = logTable;
            SignalTable = signalTable;
        }

        public string LogTable { get; private set; }
        public string SignalTable { get; private set; }
    }

    public class SenderInfo
    {
        public string ProductName { get; set; }
        public string VatCode { get; set; }
        public string TaxId { get; set; }
        public string Licence { get; set; }
        public string Owner { get; set; }
        public string Tenant { get; set; }
        public string SystemInstallation { get; set; }
        public string Hostname { get; set; }
    }

    public class SenderParams
    {
        public DbParams DbParameters { get; set; }
        public Connections.ConnectionData ConnData { get; set; }
        public SenderInfo Sender { get; set; }
    }

    public class LogSender
    {
        private readonly SenderParams parameters;

        public LogSender(SenderParams parameters)
        {
            this.parameters = parameters;
        }

        public void Send()
        {
            throw new NotSupportedException("the GDPR log service of " + parameters.Sender.ProductName + " is not available in this build");
        }
    }
}

namespace TeamSystem.AgyoLogSender.Connections
{
    public class ConnectionData
    {
        public ConnectionData(string userName, string password, string serverName, string dataBaseName)
        {
            UserName = userName;
            Password = password;
            ServerName = serverName;
            DataBaseName = dataBaseName;
        }

        public string UserName { get; private set; }
        public string Password { get; private set; }
        public string ServerName { get; private set; }
        public string DataBaseName { get; private set; }
    }
}
