/*
 * Changes a user's password by connecting with administrator credentials and making two DBManager
 * calls, ChangeUserPassword then FrameworkChangeUserPassword, inside one transaction.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.DBManager;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Components.UserManagement.DL;

namespace BelriVel.Framework.UsersUtility
{
    public class UsersUtility
    {
        DBManager.DBManager manager;

        public UsersUtility()
        {
            manager = new DBManager.DBManager();
        }

        /// <summary>
        /// Both password changes commit together. Any exception from either call rolls back and
        /// returns false, and the connection is closed in every case. Open runs before the try
        /// block, so a failure to connect propagates instead of returning false.
        /// </summary>
        public bool ChangeUserPassword(string admin, string adminPassword, string server, string db, string user, string newPassword)
        {
            bool retVal;
            Connection connection = new Connection();
            connection.UserName = admin;
            connection.Password = adminPassword;
            connection.ServerName = server;
            connection.DataBaseName = db;
            connection.Open();

            GenericTransaction transaction = (GenericTransaction)connection.BeginTransaction();
            try
            {

                manager.ChangeUserPassword(connection, transaction, user, newPassword);
                manager.FrameworkChangeUserPassword(connection, transaction, user, newPassword);
                transaction.Commit();
                retVal = true;
            }
            catch
            {
                transaction.Rollback();
                retVal = false;
            }
            finally
            {
                connection.Close();
            }
            return retVal;
        }

        /// <summary>
        /// Fills server and database from the LoginSettings session values.
        /// </summary>
        public bool ChangeUserPassword(string admin, string adminPassword, string user, string newPassword)
        {
            string server = LoginSettings.ServerSession;
            string db = LoginSettings.DatabaseSessionName;
            return ChangeUserPassword(admin, adminPassword, server, db, user, newPassword);
        }
    }
}
