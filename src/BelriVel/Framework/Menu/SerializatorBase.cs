/*
 * Shared data-access helpers for serializer subclasses. ExecuteStatement runs an insert, update or
 * delete on a transaction the caller supplies, and ExecuteIteratorDataReader and GetVersion read
 * through one. ExecuteInTransaction provides that transaction itself: it opens a separate
 * connection derived from the given one, hands the connection, info system, transaction and
 * arguments to the delegate, and commits or rolls back around the call.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.AlrilixSystem;
using System;

namespace BelriVel.Framework.Menu
{
    public class SerializatorBase
    {
        #region Methods
        protected void ExecuteStatement(Connection systemConnection,
                                        GenericTransaction trx,
                                        GenericStatement statement)
        {
            AlrilixCommand command = new AlrilixCommand();
            // An insert statement is viewed as a GenericInsertStatement before SetStatement. Any
            // other statement kind, selects included, throws before anything runs.
            if (statement is InsertStatement)
                command.SetStatement((GenericInsertStatement)((InsertStatement)statement), systemConnection);
            else if (statement is UpdateStatement)
                command.SetStatement((UpdateStatement)statement, systemConnection);
            else if (statement is DeleteStatement)
                command.SetStatement((DeleteStatement)statement, systemConnection);
            else
                throw new Exception("Unsupported Statement!");
            // The transaction is attached after SetStatement so that the command runs inside trx.
            command.Transaction = trx;

            command.ExecuteNonQuery();
        }

        protected IteratorDataReader ExecuteIteratorDataReader(Connection systemConnection,
                                        GenericTransaction trx,                          
                                        SelectStatement statement)
        {
            return new IteratorDataReader(systemConnection,trx,statement);            
        }

        /// <summary>
        /// Reads the versionName column from the row of table whose codeName equals codeValue, and
        /// returns null when no row matches. A stored value that is not a byte array makes the cast
        /// throw.
        /// </summary>
        protected byte[] GetVersion(Connection systemConnection,
                                    GenericTransaction trx,
                                    string table,
                                    string versionName,
                                    string codeName,
                                    Guid codeValue)
        {
            SelectStatement st = new SelectStatement();

            st.SelectsList.AddField(table, versionName);
            st.ClausesList.AddCompareToValue(BinaryLogicalOperators._And, table, codeName, CompareOperators._Equal, codeValue);
            st.FromsList.AddElement(table);
            AlrilixDataReader dr = null;
            AlrilixCommand command = new AlrilixCommand();
            command.SetStatement(st, systemConnection);
            command.Transaction = trx;
            dr = command.ExecuteReader();
            byte[] result = null;
            // Only the first matching row is read.
            if (dr.Read())
                result = (byte[])dr[versionName];
            dr.Close();
            return result;
        }

        protected object ExecuteInTransaction(Connection connection,
                                                InfoSystem infoSystem,
                                                ExecuteInTransactionMethod method, params object[] args)
        {

            object result = null;
            // The work runs on its own connection rather than on the one passed in.
            Connection connection_trx = Connection.CreateConnectionFromSystemConnection(connection);

            connection_trx.Open();

            GenericTransaction trx = connection_trx.BeginTransaction();

            try
            {
                result = method(connection_trx, infoSystem, trx, args);
            
                // Commit happens only after the delegate returns without throwing.
                trx.Commit();
                connection_trx.Close();
            }
            catch (Exception ex)
            {
                // Any exception rolls the transaction back and closes the connection before it is
                // rethrown, so the caller sees the failure with nothing committed.
                trx.Rollback();
                connection_trx.Close();
                throw ex;
            }

            return result;              
        }
        #endregion Methods
    }
}
