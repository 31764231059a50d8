/*
 * DBManager runs password changes as SQL statements on a connection and transaction supplied by
 * the caller. ChangeUserPassword executes a single ChangeUserPasswordStatement.
 * FrameworkChangeUserPassword first passes the user and password through
 * EncoderEngine.GlobalUserAndPwd, then rewrites FW_SessionConfigurations with the user, the
 * password and a UseGlobalUser flag.
 */
using System.Data.Common;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.DataProvider;
using System.Data.SqlClient;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.EncodeWr;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
	
namespace BelriVel.Framework.DBManager
{
	/// <summary>
	/// Administration Class.
	/// </summary>
	public class DBManager
	{

		#region Metodi Pubblici
		public void ChangeUserPassword(Connection connection, GenericTransaction trx, string user, string newPassword)
		{
			using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.SetStatement(
                    new ChangeUserPasswordStatement(user, newPassword),
                    (GenericConnection)connection);
				// Set after SetStatement; with a null trx the statement runs without a
				// transaction.
				cmd.Transaction = trx;
				cmd.ExecuteNonQuery();
			}
		}

        public void FrameworkChangeUserPassword(Connection connection, GenericTransaction trx, string user, string newPassword)
        {
            // Both values are passed by ref, so the values stored below are whatever this call
            // leaves in them.
            EncoderEngine.GlobalUserAndPwd(ref user, ref newPassword);
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                // The delete runs first so the rows inserted below replace earlier settings
                // instead of sitting beside them; no filter is set on it here.
                DeleteStatement deleteStmt = new DeleteStatement("FW_SessionConfigurations");
                cmd.SetStatement(deleteStmt, (GenericConnection)connection);
                // Every step uses trx; with a null trx the four statements are not grouped, so a
                // failure after the delete can leave the table partly written.
                cmd.Transaction = trx;
                cmd.ExecuteNonQuery();

                InsertStatement insert = new InsertStatement("FW_SessionConfigurations");
                insert.InsertsList.SetValueToField("Name", "ReservedP");
                insert.InsertsList.SetValueToField("Value", newPassword);
                cmd.SetStatement((GenericInsertStatement)insert, (GenericConnection)connection);
                cmd.Transaction = trx;
                cmd.ExecuteNonQuery();

                insert = new InsertStatement("FW_SessionConfigurations");
                insert.InsertsList.SetValueToField("Name", "ReservedU");
                insert.InsertsList.SetValueToField("Value", user);
                cmd.SetStatement((GenericInsertStatement)insert, (GenericConnection)connection);
                cmd.Transaction = trx;
                cmd.ExecuteNonQuery();


                insert = new InsertStatement("FW_SessionConfigurations");
                insert.InsertsList.SetValueToField("Name", "UseGlobalUser");
                // Stored as the text "true".
                insert.InsertsList.SetValueToField("Value", "true");
                cmd.SetStatement((GenericInsertStatement)insert, (GenericConnection)connection);
                cmd.Transaction = trx;
                cmd.ExecuteNonQuery();
            }
        }

		#endregion

	}

}
