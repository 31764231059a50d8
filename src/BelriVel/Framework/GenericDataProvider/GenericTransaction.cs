/*
 * Wraps a provider-native DbTransaction taken from a GenericConnection's CurrentConnection, and
 * controls who may end it. Each constructor builds an IDbSpecializer from the connection's
 * database layer and OleDb provider; it turns native exceptions raised while beginning or ending
 * the transaction into framework exceptions. When an ambient System.Transactions transaction
 * exists, no native transaction is begun and Commit and Rollback leave the database alone. A
 * wrapper made with a creator object can only be ended by passing that same reference, and one
 * made from a bind token refuses every Commit and Rollback. GetBindToken asks SQL Server, inside
 * the native transaction, for a token that another session can bind to.
 */
using System;
using System.Data;
using System.Data.Common;
using BelriVel.Framework.Configuration;

namespace BelriVel.Framework.GenericDataProvider
{
    /// <summary>
    /// Commit and Rollback exist both as public overrides and as explicit IDbTransaction members
    /// with the same rules, so callers holding either the class or the interface meet the same
    /// creator and token checks.
    /// </summary>
    public class GenericTransaction : DbTransaction, IDbTransaction, IDisposable
    {
        #region Fields

        /// <summary>
        /// Set by every constructor except the obsolete public one. It is what both Connection
        /// properties return.
        /// </summary>
        GenericConnection associatedConnection;
        /// <summary>
        /// Non-null only when a creator constructor received a non-null argument. In that case only
        /// Commit(object) and Rollback(object), given the same reference, can end the transaction.
        /// </summary>
        object creator;
        /// <summary>
        /// The native transaction. It stays null when an ambient System.Transactions transaction
        /// existed at construction, and for the connection-only and bind-token constructors, which
        /// never begin one.
        /// </summary>
        DbTransaction idbTransaction;
        /// <summary>
        /// Guards Dispose so the native transaction is released and the reference cleared only on
        /// the first call.
        /// </summary>
        bool disposed;
        /// <summary>
        /// Set by all non-obsolete constructors before anything else. Only
        /// ThrowBeginTransactionException and ThrowEndTransactionException use it.
        /// </summary>
        IDbSpecializer idbSpecializer;
        /// <summary>
        /// Non-null only for wrappers built from a bind token. While set, every Commit and Rollback
        /// overload throws, and GetBindToken returns it without querying the database.
        /// </summary>
        string token;
        #endregion

        #region Constructors

        /// <summary>
        /// Validates the isolation level against configuration before any native work is done, then
        /// begins the native transaction unless an ambient one exists. The creator argument is
        /// stored, so a non-null value restricts ending the transaction to the creator overloads.
        /// </summary>
        internal GenericTransaction(GenericConnection connection, IsolationLevel il, object creatorArg)
        {
            // CreateDbSpecializer throws ArgumentOutOfRangeException for an OleDb connection whose
            // provider is neither an Oracle nor a SQL Server OleDb type. That happens before the
            // isolation checks and before the connection is stored.
            idbSpecializer = GenericDbFactory.CreateDbSpecializer(connection.DBLayer, connection.OleDbProviderType);

            // check della compatibilità delle versioni di sQLServer e della configurazione

            if (! BelriVel.Framework.Configuration.LoginSettings.MSSQLMultiversionEnabled)
            {
                // With multiversioning disabled, only ReadCommitted, Unspecified, Serializable and
                // ReadUncommitted get through. For example, Snapshot or RepeatableRead throws
                // here.
                if (il != IsolationLevel.ReadCommitted && il != IsolationLevel.Unspecified && il != IsolationLevel.Serializable && il != IsolationLevel.ReadUncommitted)
                {
                    throw new ArgumentOutOfRangeException(il.ToString(), "Isolation level not supported. (Isolation levels supported: ReadCommitted, Serializable, ReadUncommitted) ");
                }
                // ReadUncommitted is allowed only on SqlClient, or on OleDb with the SQLOleDb or
                // SQLNCLI1 provider. For example, OracleClient makes all three conditions true and
                // the constructor throws; OleDb with ORACLEOleDb does the same.
                if (il == IsolationLevel.ReadUncommitted && connection.DBLayer != Configuration.DataBaseLayer.SqlClient &&
                    (connection.DBLayer != Configuration.DataBaseLayer.OleDb || connection.OleDbProviderType != Configuration.OleDBProvider.SQLOleDb) &&
                    (connection.DBLayer != Configuration.DataBaseLayer.OleDb || connection.OleDbProviderType != Configuration.OleDBProvider.SQLNCLI1))
                {
                    throw new ArgumentOutOfRangeException(il.ToString(), "Isolation level not supported. (Isolation levels supported: ReadCommitted, Serializable) ");
                }
            }
            else if (!(connection is Connections.Connection) || ((Connections.Connection)connection).NoWaitConnection != null)
            {
                // With multiversioning enabled, this narrower check applies only to connections
                // that are not Connections.Connection, or whose NoWaitConnection is set. A
                // Connections.Connection with a null NoWaitConnection skips validation, and any
                // level goes straight to BeginTransaction.
                if (il != IsolationLevel.ReadCommitted && il != IsolationLevel.Unspecified && il != IsolationLevel.Serializable)
                {
                    throw new ArgumentOutOfRangeException(il.ToString(), "Isolation level not supported. (Isolation levels supported: ReadCommitted, Serializable) ");
                }
            }

            // The creator and connection are stored only after validation succeeds, so a rejected
            // level leaves no partly configured object behind.
            creator = creatorArg;
            associatedConnection = connection;
            // Inside an ambient System.Transactions scope the connection takes part in that scope
            // instead. idbTransaction then remains null, and the commit and rollback methods skip
            // the native call.
            if (System.Transactions.Transaction.Current == null)
            {
                try
                {
                    // The isolation level is passed as given, including Unspecified. The provider
                    // decides what Unspecified means.
                    idbTransaction = connection.CurrentConnection.BeginTransaction(il);
                }
                catch (Exception ex)
                {
                    // This helper always throws, either the specialized exception or the original
                    // one, so a failed begin never produces a usable wrapper.
                    ThrowBeginTransactionException(ex);
                }
            }
        }

        /// <summary>
        /// throwBeginTransactionException
        /// </summary>
        /// <param name="ex">The ex.</param>
        /// <remarks></remarks>
        private void ThrowBeginTransactionException(Exception ex)
        {
            // The specializer may return null when it has no framework exception for this native
            // error. In that case the original exception object is rethrown, so callers always see
            // an exception.
            Exception exDb = idbSpecializer.CreateBeginTransactionExceptionFromNativeException(ex);
            if (exDb != null)
                throw exDb;
            else
                throw ex;
        }

        /// <summary>
        /// ThrowEndTransactionException
        /// </summary>
        /// <param name="ex">The ex.</param>
        /// <remarks></remarks>
        private void ThrowEndTransactionException(Exception ex)
        {
            // Same mapping as on begin, but through the end-of-transaction translation. It is
            // shared by all six Commit and Rollback paths.
            Exception exDb = idbSpecializer.CreateEndTransactionExceptionFromNativeException(ex);
            if (exDb != null)
                throw exDb;
            else
                throw ex;
        }

        /// <summary>
        /// Passes a null creator, so the parameterless Commit and Rollback are the ones that work
        /// for this wrapper.
        /// </summary>
        internal GenericTransaction(GenericConnection connection, IsolationLevel il)
            : this(connection, il, null)
        { }

        /// <summary>
        /// Begins with the provider's default isolation level. Unlike the constructor that takes a
        /// level, it performs none of the multiversion or ReadUncommitted checks.
        /// </summary>
        internal GenericTransaction(GenericConnection connection, object creatorArg)
        {
            idbSpecializer = GenericDbFactory.CreateDbSpecializer(connection.DBLayer, connection.OleDbProviderType);
            creator = creatorArg;

            associatedConnection = connection;
            if (System.Transactions.Transaction.Current == null)
            {
                try
                {
                    // Skipped under an ambient transaction, just like the explicit-level
                    // constructor.
                    idbTransaction = connection.CurrentConnection.BeginTransaction();
                }
                catch (Exception ex)
                {
                    ThrowBeginTransactionException(ex);
                }
            }
        }

        /// <summary>
        /// Binds to the connection without beginning anything. idbTransaction stays null, so
        /// GetBindToken throws NotSupportedException for such a wrapper.
        /// </summary>
        internal GenericTransaction(GenericConnection connection)
        {
            idbSpecializer = GenericDbFactory.CreateDbSpecializer(connection.DBLayer, connection.OleDbProviderType);
            associatedConnection = connection;
        }

        /// <summary>
        /// The true flag makes any use of this constructor a compile error. It stays public and
        /// parameterless, but no field, including the specializer, is initialized by it.
        /// </summary>
        [Obsolete("NON UTILIZZARE QUESTO COSTRUTTORE, se e' stato usato per impostare successivamente il token utilizzare il metodo BindSession di Connection che restituisce una Transaction con il token impostato.", true)]
        public GenericTransaction()
        { }

        /// <summary>
        /// Represents a session bound to another transaction through a token. No native transaction
        /// is begun, so this wrapper cannot commit or roll back on its own.
        /// </summary>
        internal GenericTransaction(GenericConnection connection, string bindToken)
        {
            idbSpecializer = GenericDbFactory.CreateDbSpecializer(connection.DBLayer, connection.OleDbProviderType);

            // The specializer is created before this check, so an unsupported OleDb provider
            // surfaces as ArgumentOutOfRangeException even when the token is also invalid. A null
            // or empty token is rejected before it is stored.
            if (string.IsNullOrEmpty(bindToken))
            {
                throw new NotSupportedException("Constructor GenericTransaction(GenericConnection connection, string bindToken) require a valid bindToken");
            }

            token = bindToken;

            associatedConnection = connection;
        }

        #endregion

        #region Viewable public properties

        /// <summary>
        /// Null for every wrapper except those from the bind-token constructor. The commit and
        /// rollback guards and GetBindToken test it for null.
        /// </summary>
        public string Token
        {
            get { return token; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// When disposing is true, the native transaction is disposed and finalization is
        /// suppressed. On either path the reference is cleared and the flag set, so later calls
        /// reach only base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (idbTransaction != null)
                        idbTransaction.Dispose();
                    // After an explicit Dispose the finalizer is no longer needed. Without this
                    // line it would still run and call Dispose(false), which the flag would turn
                    // into a no-op.
                    GC.SuppressFinalize(this);
                }
                idbTransaction = null;
                disposed = true;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Calls Dispose(false), which does not touch the native transaction. It only clears the
        /// reference and marks the object disposed.
        /// </summary>
        ~GenericTransaction()
        {
            Dispose(false);
        }

        #endregion

        #region Viewable properties

        /// <summary>
        /// Exposes the native transaction to framework code. It is null in every case in which
        /// idbTransaction was never begun, and after disposal.
        /// </summary>
        protected internal DbTransaction InternalTransaction
        {
            get { return idbTransaction; }
        }

        /// <summary>
        /// Prefers the GenericConnection wrapper. It falls back to the native transaction's
        /// connection only when no wrapper was stored, which only the obsolete constructor allows.
        /// </summary>
        IDbConnection IDbTransaction.Connection
        {
            get
            {
                if (associatedConnection != null)
                    return associatedConnection;
                if (idbTransaction != null)
                    return idbTransaction.Connection;
                return null;
            }
        }

        public GenericConnection Connection
        {
            get { return associatedConnection; }
        }


        /// <summary>
        /// Reads the level from the native transaction, so it reports what the provider actually
        /// used.
        /// </summary>
        public override IsolationLevel IsolationLevel
        {
            get { return idbTransaction.IsolationLevel; }
        }
        #endregion

        #region Public and protected methods

        /// <summary>
        /// <c>Commit</c>
        /// </summary>
        /// <remarks>
        /// Corrisponde alla semantica del metodo <c>Commit</c> offerta da 
        /// <c>IDbTransaction</c>.
        /// </remarks>
        /// <exceptions>
        /// <exception cref="InvalidOperationException">
        /// <c>Commit</c> è stato utilizzato nonostante la <c>GenericTransaction</c>
        /// sia stata associata ad un <c>creator</c> non nullo (tramite il costruttore
        /// <c>GenericTransaction(GenericConnection, caller)</c>).
        /// </exception>
        /// </exceptions>
        /// <code>
        /// GenericConnection con = GenericDbFactory.CreateConnection() as GenericConnection;
        /// con.ConnectionString = connectionString; // + other.)
        /// con.Open();
        /// IDbTransaction transaction = con.BeginTransaction(IsolationLevel.ReadCommitted);
        /// // operazioni...
        /// transaction.Commit(); // questo metodo è applicabile
        /// </code>

        void IDbTransaction.Commit()
        {
            // Works only for wrappers with neither a creator nor a token. Under an ambient
            // transaction it does nothing, leaving the outcome to the ambient scope.
            if (creator == null && token == null)
            {
                try
                {
                    if (System.Transactions.Transaction.Current == null)
                        idbTransaction.Commit();
                }
                catch (Exception ex)
                {
                    ThrowEndTransactionException(ex);
                }
            }
            else
            {
                // The creator is tested first. Its message directs the caller to the overload that
                // takes the creator.
                if (creator != null)
                    throw new InvalidOperationException("Commit require the object that has created the transaction as argument, because BeginTransaction was called with caller argument.");
                if (token != null)
                    throw new InvalidOperationException("Can't do Commit on this transaction because was created by one BindSession, do Commit on original transaction.");
            }
        }

        /// <summary>
        /// Applies the same rules as the explicit IDbTransaction.Commit. The ambient check sits
        /// outside the try here, with the same outcome.
        /// </summary>
        public override void Commit()
        {
            if (creator == null && token == null)
            {
                if (System.Transactions.Transaction.Current == null)
                {
                    try
                    {
                        idbTransaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        ThrowEndTransactionException(ex);
                    }
                }
            }
            else
            {
                if (creator != null)
                    throw new InvalidOperationException("Commit require the object that has created the transaction as argument, because BeginTransaction was called with caller argument.");
                if (token != null)
                    throw new InvalidOperationException("Can't do Commit on this transaction because was created by one BindSession, do Commit on original transaction.");
            }
        }

        /// <summary>
        /// <c>Commit</c>
        /// </summary>
        /// <param name="creatorArg">
        /// Oggetto che ha creato la transazione.
        /// </param>
        /// <remarks>
        /// Non corrisponde esattamente alla semantica del metodo <c>Commit</c> 
        /// offerta da <c>IDbTransaction</c>.
        /// </remarks>
        /// <exceptions>
        /// <exception cref="InvalidOperationException">
        /// <c>Commit</c> è stato utilizzato con un <c>creator</c> diverso
        /// da quello utilizzato per creare la transazione (tramite il costruttore
        /// <c>GenericTransaction(GenericConnection, caller)</c>).
        /// </exception>
        /// </exceptions>
        /// <code>
        /// GenericConnection con = GenericDbFactory.CreateConnection() as GenericConnection;
        /// con.ConnectionString = connectionString; // + other.)
        /// con.Open();
        /// al parametro creator, ovvero all’oggetto su cui è stato richiamato Commit, 
        /// utlizzare un riferimento al chiamante
        /// gt.Commit(this); // Questo metodo deve avere un parametro che è il chiamante, 
        ///                  // ovvero si passa “this”.
        /// </code>
        public void Commit(object creatorArg)
        {
            // Uses reference identity, not Equals. For example, a wrapper built with creator null
            // accepts Commit(null), because ReferenceEquals(null, null) is true. A wrapper built
            // with object A rejects an equal but distinct object B.
            if (ReferenceEquals(creator, creatorArg) && token == null)
            {
                if (System.Transactions.Transaction.Current == null)
                {
                    try
                    {
                        idbTransaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        ThrowEndTransactionException(ex);
                    }
                }
            }
            else
            {
                // The mismatch check runs first. A token-bound wrapper called with a null argument
                // passes it and then fails on the token check below.
                if (!ReferenceEquals(creator, creatorArg))
                    throw new InvalidOperationException("creatorArg argument is not Equals to the object that has requested the Begin Transaction.");

                if (token != null)
                    throw new InvalidOperationException("Can't do Commit on this transaction because was created by one BindSession, do Commit on origial transaction.");
            }
        }

        /// <summary>
        /// <c>Rollback</c>
        /// </summary>
        /// <remarks>
        /// Corrisponde alla semantica del metodo <c>Rollback</c> offerta da 
        /// <c>IDbTransaction</c>.
        /// </remarks>
        /// <exceptions>
        /// <exception cref="InvalidOperationException">
        /// <c>Commit</c> è stato utilizzato nonostante la <c>GenericTransaction</c>
        /// sia stata associata ad un <c>creator</c> non nullo (tramite il costruttore
        /// <c>GenericTransaction(GenericConnection, caller)</c>).
        /// </exception>
        /// </exceptions>
        void IDbTransaction.Rollback()
        {
            // Follows the same gate as IDbTransaction.Commit, and does nothing to the database
            // under an ambient transaction.
            if (creator == null && token == null)
            {
                if (System.Transactions.Transaction.Current == null)
                {
                    try
                    {
                        idbTransaction.Rollback();
                    }
                    catch (Exception ex)
                    {
                        ThrowEndTransactionException(ex);
                    }
                }
            }
            else
            {
                if (creator != null)
                    throw new InvalidOperationException("Rollback require the object that has created the transaction as argument, because BeginTransaction was called with caller argument.");
                if (token != null)
                    throw new InvalidOperationException("Can't do Rollback on this transaction because was created by one BindSession, do Rollback using Rollback method with creator argument.");
            }
        }

        /// <summary>
        /// The public counterpart of IDbTransaction.Rollback, with identical creator and token
        /// checks.
        /// </summary>
        public override void Rollback()
        {
            if (creator == null && token == null)
            {
                if (System.Transactions.Transaction.Current == null)
                {
                    try
                    {
                        idbTransaction.Rollback();
                    }
                    catch (Exception ex)
                    {
                        ThrowEndTransactionException(ex);
                    }
                }
            }
            else
            {
                if (creator != null)
                    throw new InvalidOperationException("Rollback require the object that has created the transaction as argument, because BeginTransaction was called with caller argument.");

                if (token != null)
                    throw new InvalidOperationException("Can't do Rollback on this transaction because was created by one BindSession, do Rollback on original transaction.");
            }
        }



        /// <summary>
        /// <c>Rollback</c>
        /// </summary>
        /// <param name="creatorArg">
        /// Oggetto che ha creato la transazione.
        /// </param>
        /// <remarks>
        /// Non corrisponde esattamente alla semantica del metodo <c>Rollback</c> 
        /// offerta da <code>IDbTransaction</code>.
        /// </remarks>
        /// <exceptions>
        /// <exception cref="InvalidOperationException">
        /// <c>Rollback</c> è stato utilizzato con un <c>creator</c> diverso
        /// da quello utilizzato per creare la transazione (tramite il costruttore
        /// <c>GenericTransaction(GenericConnection, caller)</c>).
        /// </exception>
        /// </exceptions>
        public void Rollback(object creatorArg)
        {
            // Matches Commit(object): the argument must be the same reference passed at
            // construction, and bound-session wrappers always throw.
            if (ReferenceEquals(creator, creatorArg) && token == null)
            {
                if (System.Transactions.Transaction.Current == null)
                {
                    try
                    {
                        idbTransaction.Rollback();
                    }
                    catch (Exception ex)
                    {
                        ThrowEndTransactionException(ex);
                    }
                }
            }
            else
            {
                if (!ReferenceEquals(creator, creatorArg))
                    throw new InvalidOperationException("creatorArg argument is not Equals to the object that has requested the Begin Transaction.");

                if (token != null)
                    throw new InvalidOperationException("Can't do Rollback on this transaction because was created by one BindSession, do Rollback on origianl transaction.");
            }
        }

        #region Extended properties and methods

        /// <summary>
        /// Ottiene il token di questa transazione per effettuare il BindSession.
        /// </summary>
        /// <returns></returns>
        public string GetBindToken()
        {
            // Bound-session wrappers already hold their token, so it is returned as is and no
            // database call is made. Otherwise a live native transaction is required to fetch one.
            if (Token != null)//Token esiste e' la transazione si trova dopo un BindSession
                return Token;
            else if (idbTransaction != null)
            {
                //BindToken
                DataBaseLayer currentDataBaseLayer = GenericDbFactory.GetDataBaseLayerFromObject(idbTransaction.Connection);
                // The layer and OleDb provider are read from the native transaction's connection,
                // not from configuration. That way the command built below matches the provider
                // actually in use.
                OleDBProvider currentOleDbProvider = GenericDbFactory.GetOleDbProviderFromObject(idbTransaction.Connection);

                //ORCLEDB o MSSQLOLEDB esplicitamente vale in casi di isolamento a SERIALIZABLE (Non e' Multi-Versione)
                if (currentDataBaseLayer == DataBaseLayer.OracleClient
                    || (currentDataBaseLayer == DataBaseLayer.OleDb && currentOleDbProvider != OleDBProvider.SQLNCLI1 && currentOleDbProvider != OleDBProvider.SQLOleDb))
                {
                    // Reached for OracleClient, or for OleDb with any provider other than SQLNCLI1
                    // and SQLOleDb. SqlClient passes, and so does any other layer value.
                    throw new NotSupportedException("GetBindToken is aviable only form MSSQL Server Database.");
                }

                // The command comes from the factory for the detected layer, so its type matches
                // the native connection it is attached to.
                DbCommand cmd = GenericDbFactory.CreateCommand(currentDataBaseLayer);
                cmd.Connection = idbTransaction.Connection;
                cmd.CommandText = GenericCommand.SpGetbindToken;
                cmd.CommandType = CommandType.StoredProcedure;

                // The parameter is output-only, AnsiString, with room for 255 characters. The
                // stored procedure fills it and it is read back after execution.
                DbParameter paramToken = GenericDbFactory.CreateParameter(currentDataBaseLayer);
                paramToken.ParameterName = GenericCommand.ArgToken;
                paramToken.Size = 255;
                paramToken.DbType = DbType.AnsiString;
                paramToken.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(paramToken);
                // The command is enlisted in the native transaction, so the token it returns
                // identifies this transaction's session.
                cmd.Transaction = idbTransaction;
                cmd.ExecuteNonQuery();

                // The token is the output parameter's value converted to a string, read only after
                // ExecuteNonQuery has returned.
                return paramToken.Value.ToString();
            }
            else
                throw new NotSupportedException("Impossible to get transaction token because this transaction is inconsistent. Have not token or real transaction instance.");
        }

        /// <summary>
        /// Returns the wrapper rather than the native connection, so the base
        /// DbTransaction.Connection yields the GenericConnection.
        /// </summary>
        protected override DbConnection DbConnection
        {
            get { return associatedConnection; }
        }

        #endregion

        #endregion
    }
}
