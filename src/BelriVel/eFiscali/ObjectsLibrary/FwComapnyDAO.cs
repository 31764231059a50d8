/*
 * Defines licensor key and record types plus a DAO that reads one licensor row by code. Retrieve
 * opens the session connection itself, selects four columns from FW_Licensors filtered on Code and
 * maps the first row. Its finally block closes the reader and the connection whether or not the
 * read succeeded, and the method returns null when no row matches.
 */
using System.Text;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.eFiscali.ObjectsLibrary
{
    public class FwLicensorKey
    {
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }
    }

    public class FwLicensor
    {
        private string code;
        private string description;
        private string serverName;
        private string databaseSystemName;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string ServerName
        {
            get { return serverName; }
            set { serverName = value; }

        }

        public string DatabaseSystemName
        {
            get { return databaseSystemName; }
            set { databaseSystemName = value; }
        }
    }

    public class FwLicensorDAO
    {
        private SessionConnection sesConn;

        /// <summary>
        /// The connection is kept for the lifetime of the DAO, but each Retrieve call opens and
        /// closes it.
        /// </summary>
        public FwLicensorDAO(SessionConnection sesConn)
        {
            this.sesConn = sesConn;
        }
        public FwLicensor Retrieve(FwLicensorKey key)
        {
            FwLicensor retValue = null;
            AlrilixDataReader reader = null;
            try
            {
                // Opened inside the try, so the finally block closes it even if building or
                // executing the query fails.
                sesConn.Open();

                SelectStatement select = new SelectStatement(); 

                select.SelectsList.AddField("FW_Licensors", "Code");
                select.SelectsList.AddField("FW_Licensors", "Description");
                select.SelectsList.AddField("FW_Licensors", "ServerName");
                select.SelectsList.AddField("FW_Licensors", "DBSystemName");

                select.FromsList.AddElement("FW_Licensors");

                // The only clause, so the And operator has nothing before it to join with: the
                // query filters on Code equality alone.
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "Code", CompareOperators.Equal, key.Code);

                AlrilixCommand command = new AlrilixCommand();
                command.Connection = sesConn;
                command.SetStatement(select, sesConn);

                reader = command.ExecuteReader();

                // Only the first row is read. Any further rows with the same code are ignored.
                if (reader.Read())
                {
                    retValue = new FwLicensor();
                    retValue.Code = reader.GetString(reader.GetOrdinal("Code"));
                    retValue.Description = reader.GetString(reader.GetOrdinal("Description"));
                    retValue.ServerName = reader.GetString(reader.GetOrdinal("ServerName"));
                    retValue.DatabaseSystemName = reader.GetString(reader.GetOrdinal("DBSystemName"));
               }
            }
            finally
            {
                // The reader is still null when a failure happens before ExecuteReader, and the
                // check skips closing it in that case.
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }
                if (sesConn != null)
                    sesConn.Close();
            }
            return retValue;
        }

    }
}
