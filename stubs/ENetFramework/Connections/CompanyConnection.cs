// Stand-in for BelriVel.ENetFramework (the E/net ERP host): a company connection whose database is an
// in-memory DataSet (read from and written to an XML file), shared by the companies of one installation.
using System.Collections.Generic;
using System.Data;

namespace BelriVel.ENetFramework.Connections
{
    public class CompanyConnection
    {
        public CompanyConnection(string companyName, DataSet database)
        {
            CompanyName = companyName;
            Database = database;
            Journal = new List<string>();
        }

        public string CompanyName { get; private set; }

        /// <summary>The installation's tables (ERP tables and the Tustena interface tables GTxx).</summary>
        public DataSet Database { get; private set; }

        /// <summary>What the ERP businesses saved through this connection, one line each.</summary>
        public List<string> Journal { get; private set; }

        public bool IsOpen { get { return Database != null; } }

        public static CompanyConnection Open(string companyName, string databaseFile)
        {
            DataSet ds = new DataSet("ENetDatabase");
            ds.ReadXml(databaseFile, XmlReadMode.ReadSchema);
            CompanyConnection conn = new CompanyConnection(companyName, ds);
            conn.DatabaseFile = databaseFile;
            return conn;
        }

        /// <summary>File the database was read from (null for a company connection opened on another's database).</summary>
        public string DatabaseFile { get; private set; }

        /// <summary>Ends the connection: what was saved is written back to the database file.</summary>
        public void Close()
        {
            if (DatabaseFile != null)
                SaveDatabase(DatabaseFile);
        }

        public void SaveDatabase(string databaseFile)
        {
            Database.WriteXml(databaseFile, XmlWriteMode.WriteSchema);
        }
    }
}
