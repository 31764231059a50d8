/*
 * Looks up one licensee row by code in TS_LICENZIATARI, keeps its server and system database
 * names, and then builds a SystemConnection pointing at that database. Load must run before
 * GetDbSystemConnection; otherwise both names are still null. Both steps reach the session
 * database through ESession.CreateSessionConnection, and its login and password are reused for the
 * system connection.
 */
using System.Text;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.EncodeWr;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.Gdpr.EConnector
{
    internal class ELicensor
    {
        public ELicensor(string code)
        {
            this.Code = code;
        }

        public string Code { get; private set; }
        public string ServerName { get; private set; }
        public string DatabaseName { get; private set; }
        public void Load()
        {
            var statement = new SelectStatement();
            statement.SelectsList.AddField("TS_LICENZIATARI", "cod_licenziatario");
            statement.SelectsList.AddField("TS_LICENZIATARI", "nome_server");
            statement.SelectsList.AddField("TS_LICENZIATARI", "nome_dbsistema");
            statement.FromsList.AddElement("TS_LICENZIATARI");

            // Filters on the code given to the constructor, and only the first matching row is
            // read.
            statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "cod_licenziatario", CompareOperators.EqualTo, this.Code);

            using (var sessionConnection = ESession.CreateSessionConnection())
            {
                using (var cmd = new AlrilixCommand(sessionConnection))
                {
                    cmd.SetStatement(statement, sessionConnection);

                    sessionConnection.Open();
                    using (var instance = cmd.ExecuteReader())
                    {
                        // Column ordinals come from the reader's schema, which is available before
                        // the first Read.
                        int iNomeServer = instance.GetOrdinal("nome_server");
                        int iNomeDbsistema = instance.GetOrdinal("nome_dbsistema");

                        // When no row matches, ServerName and DatabaseName keep their previous
                        // values, which are null on a fresh instance.
                        if (instance.Read())
                        {
                            this.ServerName = instance.GetString(iNomeServer);
                            this.DatabaseName = instance.GetString(iNomeDbsistema);
                        }
                    }
                }
            }
        }

        internal SystemConnection GetDbSystemConnection()
        {
            SessionConnection sessionConnection = ESession.CreateSessionConnection();

            // Server and database come from the licensee row, while login and password are those
            // of the session connection read from the registry.
            SystemConnection dbSystemConnection = new SystemConnection(sessionConnection)
            {
                ServerName = this.ServerName,
                DataBaseName = this.DatabaseName,
                UserName = sessionConnection.UserName,
                Password = sessionConnection.Password
            };
            return dbSystemConnection;
        }
    }
}
