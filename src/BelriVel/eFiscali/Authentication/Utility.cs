/*
 * Static helpers that check database server access with given credentials, and read the e database
 * server name from the local machine registry. CheckServer opens and closes a connection to the
 * named database. CheckDb connects without naming a database and asks ExistDatabase to look the
 * name up in master.dbo.sysdatabases. Both turn failures into an ArgumentException with an Italian
 * message, so callers handle one exception type.
 */
namespace BelriVel.eFiscali.Authentication
{
    using System;
    using Microsoft.Win32;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.SqlDom;
    using BelriVel.Framework.DataProvider;
  
    public static class Utility
    {
        public static void CheckServer(string userName, string password, string server, string databaseName)
        {
            // Any failure while setting up, opening or closing the connection becomes the same
            // ArgumentException, and the original exception's message is not included.
            try
            {
                using (SystemConnection con = new SystemConnection())
                {
                    con.ServerName = server;
                    con.UserName = userName;
                    con.Password = password;
                    con.DataBaseName = databaseName;
                    con.Open();
                    con.Close();
                }
            }
            catch (Exception)
            {
                string message;

                message = string.Format("Connessione al database server '{0}' con utente '{1}' fallita !", server, userName);
                throw new ArgumentException(message);
            }
        }

        public static void CheckDb(string userName, string password, string server, string dbName)
        {
            // Stays true when the lookup throws, because the catch rethrows; only a completed
            // lookup that finds no row makes it false.
            bool valid = true;

            try
            {
                using (SystemConnection con = new SystemConnection())
                {
                    con.ServerName = server;
                    con.UserName = userName;
                    con.Password = password;
                    // Unlike CheckServer, DataBaseName is left unset; whether the database exists
                    // is checked by a query instead.
                    con.Open();
                    valid = ExistDatabase(con, dbName);
                }
            }
            catch (Exception ex)
            {
                string message;

                message = string.Format("Verifica esistenza database '{0}' sul server '{1}' con utente '{2}', FALLITA !\n'{3}'",
                    dbName, server, userName, ex.Message);
                throw new ArgumentException(message);

            }

            // Checked outside the try block so this not-found message is not rewrapped by the
            // catch above.
            if (!valid)
            {
                string message;

                message = string.Format("Database Elenchi IVA cli/for '{0}' non trovato sul server '{1}'.\n\nUtilizzare 'eFiscaliConfig'",
                    dbName, server);
                throw new ArgumentException(message);
            }
        }

        /// <summary>
        /// Runs SELECT 1 FROM master.dbo.sysdatabases WHERE name equals strDatabase on an already
        /// open connection and reports whether a row came back.
        /// </summary>
        private static bool ExistDatabase(SystemConnection connection, string strDatabase)
        {
            bool found = false;

            using (connection.CreateCommand())
            {
                SelectStatement select = new SelectStatement();

                select.SelectsList.AddValue(1);
                select.FromsList.AddElement("master.dbo.sysdatabases");
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "name", CompareOperators.Equal, strDatabase);

                AlrilixCommand command = new AlrilixCommand();

                command.SetStatement(select, connection);
                using (AlrilixDataReader dr = command.ExecuteReader())
                {
                    // Read returns true when there is a first row, so one matching name is enough.
                    found = dr.Read();
                }
            }

            return found;
        }

        public static string GetEDbServer()
        {
            string eDbServer = string.Empty;

            // OpenSubKey returns null when the key is missing, and GetValue falls back to an empty
            // string, so an absent setting yields string.Empty.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\BelriVel\e\BaseDati"))
            {
                if (key != null)
                {
                    eDbServer = (string)key.GetValue("DBServer", "");
                }
            }

            return eDbServer;
        }
    }
}
