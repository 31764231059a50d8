/*
 * Base for serializers, giving them helpers that run SqlDom statements through AlrilixCommand on a
 * SystemConnection, optionally inside a GenericTransaction. ExecuteInTransaction and
 * ExecuteOffTransaction open and close the connection themselves and call a caller-supplied method
 * with the transaction, or with null. The other helpers do not open the connection and just attach
 * whatever transaction they are given.
 */
using System;
using System.Xml.Serialization;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Serialization
{
    public class SerializatorBase
    {
        protected object ExecuteScalar(SystemConnection systemConnection, GenericTransaction trx, SelectStatement statement)
        {
            using (AlrilixCommand command = new AlrilixCommand())
            { 
                command.SetStatement(statement, systemConnection);
                // The transaction is attached after the statement is set. Passing null runs the
                // command outside any transaction, as ExecuteOffTransaction does.
                command.Transaction = trx;
                return command.ExecuteScalar();
            }
        }

        protected int ExecuteStatement(SystemConnection systemConnection, GenericTransaction trx, GenericStatement statement)
        {
            using (AlrilixCommand command = new AlrilixCommand())
            {
                // Dispatches on the runtime statement type so the matching SetStatement overload
                // is chosen for insert, update or delete. Any other GenericStatement throws before
                // anything runs.
                if (statement is InsertStatement)
                    command.SetStatement((GenericInsertStatement)(InsertStatement)statement, systemConnection);
                else if (statement is UpdateStatement)
                    command.SetStatement((UpdateStatement)statement, systemConnection);
                else if (statement is DeleteStatement)
                    command.SetStatement((DeleteStatement)statement, systemConnection);
                else
                    throw new Exception("Unsupported Statement!");
                
                command.Transaction = trx;
                return command.ExecuteNonQuery();
            }
        }

        protected IteratorDataReader ExecuteIteratorDataReader(SystemConnection systemConnection, GenericTransaction trx, SelectStatement statement)
        {
            return new IteratorDataReader(systemConnection, trx, statement);
        }

        /// <summary>
        /// Reads the version column of the row whose key column equals codeValue. For example,
        /// GetVersion(conn, trx, "T", "Ver", "Id", id) selects T.Ver where T.Id = id and returns
        /// the first row's bytes, or null when no row matches.
        /// </summary>
        protected byte[] GetVersion(SystemConnection systemConnection, GenericTransaction trx, string table, string versionName, string codeName, Guid codeValue)
        {
            SelectStatement select = new SelectStatement();
            select.SelectsList.AddField(table, versionName);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, table, codeName, CompareOperators.EqualTo, codeValue);
            select.FromsList.AddElement(table);

            byte[] bTimestamp = null;

            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.SetStatement(select, systemConnection);
                cmd.Transaction = trx;
                using (AlrilixDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                        bTimestamp = (byte[])reader[versionName];
                    reader.Close();
                }
            }

            return bTimestamp;
        }
        
        /// <summary>
        /// Signature shared by the methods run through the two wrappers below. args is forwarded
        /// unchanged from the wrapper's own params array.
        /// </summary>
        protected delegate object ExecuteInTransactionMethod(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args);

        protected object ExecuteOffTransaction(Connection connection, InfoSystem infoSystem, ExecuteInTransactionMethod method, params object[] args)
        {
            object result = null;
            SystemConnection systemConnection = connection.InternalSystemConnection;
            systemConnection.Open();
            try
            {
                // The method gets a null transaction. The connection is closed in finally even
                // when the method throws.
                result = method(connection, infoSystem, null, args);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                systemConnection.Close();
            }
            return result;
        }

        protected object ExecuteInTransaction(Connection connection, InfoSystem infoSystem, ExecuteInTransactionMethod method, params object[] args)
        {
            object result = null;
            SystemConnection systemConnection = connection.InternalSystemConnection;
            systemConnection.Open();
            GenericTransaction trx = systemConnection.BeginGenericTransaction();
            try
            {
                // Commit happens only after the method returns normally. Any exception rolls back
                // and is rethrown, and the connection is still closed in finally.
                result = method(connection, infoSystem, trx, args);

                trx.Commit();
            }
            catch (Exception ex)
            {
                trx.Rollback();
                throw ex;
            }
            finally
            {
                systemConnection.Close();
            }
            return result;
        }
    }
}
