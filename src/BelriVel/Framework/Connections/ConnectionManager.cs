/*
 * Wraps database connections with transaction bookkeeping. A generic manager pairs one connection
 * with at most one open GenericTransaction, and two subclasses fix the connection type to the
 * application Connection or to SystemConnection. ConnectionHandler groups three parts: an
 * application manager, a framework manager built over that connection's InternalSystemConnection,
 * and a lazily created dictionary of extra application managers keyed by string. Opening, closing
 * and disposing the handler fan out to all three in that order, and disposal reaches the
 * connections themselves.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;

#pragma warning disable 1591
namespace BelriVel.Framework.Connections
{
    /// <summary>
    /// The transaction field is NonSerialized, so after binary deserialization Transaction is null
    /// and HasTransaction is false, while the connection field is carried over.
    /// </summary>
    [Serializable]
    public class BaseConnectionTransactionManager<TConnection> : IConnectionTransactionManager, IDisposable
        where TConnection : BaseConnection
    {
        #region Fields
        /// <summary>
        /// Set on the first Dispose, so any later call returns at once.
        /// </summary>
        private bool disposed;
        private TConnection connection;
        [NonSerialized]
        private GenericTransaction transaction;
        #endregion

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// When disposing is true only the wrapped connection is disposed; the flag is set in both
        /// cases.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    this.connection.Dispose();
                }

                this.disposed = true;
            }
        }

        #region Properties
        public TConnection Connection
        {
            get { return connection; }
        }
        /// <summary>
        /// Explicit interface member that hands the typed connection out as its BaseConnection base
        /// type.
        /// </summary>
        BaseConnection IConnectionTransactionManager.Connection
        {
            get { return Connection; }
        }
        /// <summary>
        /// The setter is protected internal so subclasses and this assembly can attach or clear a
        /// transaction; Commit and RollBack set it back to null.
        /// </summary>
        public GenericTransaction Transaction
        {
            get { return transaction; }
            protected internal set { this.transaction = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// A null trx means no transaction is open; a non-null trx makes BeginTransaction throw
        /// until it is committed or rolled back.
        /// </summary>
        public BaseConnectionTransactionManager(TConnection connection, GenericTransaction trx)
        {
            this.connection = connection;
            this.transaction = trx;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Transactions do not nest: a second call while one is open throws AlrilixException with
        /// TRANSACTION_ALREADY_OPEN. This overload passes the manager itself as owner, as the
        /// parameterless Commit and RollBack also do.
        /// </summary>
        public void BeginTransaction()
        {
            if (Transaction != null)
            {
                throw new AlrilixException(DataBaseErrors.TRANSACTION_ALREADY_OPEN);
            }

            this.Transaction = (GenericTransaction)this.connection.BeginTransaction(this);
        }

        /// <summary>
        /// Same check, but the caller supplies the owner; Commit(owner) and RollBack(owner) pass on
        /// whatever owner they are given.
        /// </summary>
        public void BeginTransaction(object owner)
        {
            if (Transaction != null)
            {
                throw new AlrilixException(DataBaseErrors.TRANSACTION_ALREADY_OPEN);
            }

            this.Transaction = (GenericTransaction)this.Connection.BeginTransaction(owner);
        }

        /// <summary>
        /// Commits, then clears Transaction so BeginTransaction can run again. With no open
        /// transaction this throws NullReferenceException, and if Commit throws, Transaction stays
        /// set.
        /// </summary>
        public void Commit()
        {
            this.Transaction.Commit(this);
            this.Transaction = null;
        }

        public void Commit(object owner)
        {
            this.Transaction.Commit(owner);
            this.Transaction = null;
        }

        /// <summary>
        /// Mirrors Commit: rolls back with this manager as owner, then clears Transaction only if
        /// the rollback returned normally.
        /// </summary>
        public void RollBack()
        {
            this.Transaction.Rollback(this);
            this.Transaction = null;
        }

        public void RollBack(object owner)
        {
            this.Transaction.Rollback(owner);
            this.Transaction = null;
        }

        public bool HasTransaction
        {
            get { return this.Transaction != null; }
        }

        public void Open()
        {
            this.Connection.Open();
        }

        public void Close()
        {
            this.Connection.Close();
        }
        #endregion
    }


    /// <summary>
    /// Manager for the application Connection; NoWaitConnection forwards to the connection's own
    /// property.
    /// </summary>
    [Serializable]
    public class ApplicationConnectionTransactionManager : BaseConnectionTransactionManager<Connection>
    {
        public ApplicationConnectionTransactionManager(Connection connection, GenericTransaction trx) : base(connection, trx)
        {}

        internal Connection NoWaitConnection { get { return this.Connection.NoWaitConnection; } }
    }

    /// <summary>
    /// Manager for the SystemConnection; ConnectionHandler always creates it with no transaction.
    /// </summary>
    [Serializable]
    public class FrameworkConnectionTransactionManager : BaseConnectionTransactionManager<SystemConnection>
    {
        public FrameworkConnectionTransactionManager(SystemConnection connection, GenericTransaction trx) : base(connection, trx)
        {}
    }

    /// <summary>
    /// String-keyed managers for extra application connections. The protected serialization
    /// constructor is needed because Dictionary implements ISerializable.
    /// </summary>
    [Serializable]
    public class ConnectionTransactionManagerCollection : Dictionary<string, ApplicationConnectionTransactionManager>, IDisposable
    {
        private bool disposed;

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Closes, then disposes each value. An exception from one entry ends the loop, leaves
        /// later entries untouched and leaves disposed false.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    foreach (ApplicationConnectionTransactionManager conAndTransItem in this.Values)
                    {
                        conAndTransItem.Close();
                        conAndTransItem.Dispose();
                    }
                }

                this.disposed = true;
            }
        }
        /// <summary>
        /// Inizializza una nuova istanza di <see cref="ConnectionTransactionManagerCollection"/>
        /// </summary>
        public ConnectionTransactionManagerCollection()
        {
        }

        /// <summary>
        /// Inizializza una nuova istanza di <see cref="ConnectionTransactionManagerCollection"/>
        /// </summary>
        /// <param name="info">Un <see cref="T:System.Runtime.Serialization.SerializationInfo"/> contenente le informazioni necessarie per gestire queste serializzazioni</param>
        /// <param name="context">Un <see cref="T:System.Runtime.Serialization.StreamingContext"/> contenente il contesto della serializzazione</param>
        protected ConnectionTransactionManagerCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Opens every manager in dictionary enumeration order; a failure stops the loop, and the
        /// entries already opened stay open.
        /// </summary>
        public void OpenAllConnections()
        {
            foreach (ApplicationConnectionTransactionManager conAndTransItem in this.Values)
            {
                conAndTransItem.Open();
            }
        }

        public void CloseAllConnections()
        {
            foreach (ApplicationConnectionTransactionManager conAndTransItem in this.Values)
            {
                conAndTransItem.Close();
            }
        }
    }

    [Serializable]
    public class ConnectionHandler : IDisposable
    {
        #region Fields
        private bool disposed;
        private ConnectionTransactionManagerCollection extraConnectionsTransactions;
        #endregion

        #region Methods
        /// <summary>
        /// Order is application, framework, then extras; if one throws, the later ones are not
        /// opened.
        /// </summary>
        public virtual void OpenAllConnections()
        {
            this.ConnectionManager.Open();
            this.FrameworkConnectionManager.Open();
            this.ExtraConnectionsManager.OpenAllConnections();
        }

        public virtual void CloseAllConnections()
        {
            this.ConnectionManager.Close();
            this.FrameworkConnectionManager.Close();
            this.ExtraConnectionsManager.CloseAllConnections();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes all three parts, including a ConnectionManager that was passed in through the
        /// second constructor.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    this.ConnectionManager.Dispose();
                    this.FrameworkConnectionManager.Dispose();
                    this.ExtraConnectionsManager.Dispose();
                }

                this.disposed = true;
            }
        }
        #endregion

        #region Properties
        public ApplicationConnectionTransactionManager ConnectionManager { get; private set; }
        internal FrameworkConnectionTransactionManager FrameworkConnectionManager { get; private set; }
        #endregion

        #region Constructors
        /// <summary>
        /// The framework manager reuses connection.InternalSystemConnection with no transaction; a
        /// null connection throws NullReferenceException here.
        /// </summary>
        public ConnectionHandler(Connection connection, GenericTransaction trx)
        {
            this.ConnectionManager = new ApplicationConnectionTransactionManager(connection, trx);
            this.FrameworkConnectionManager = new FrameworkConnectionTransactionManager(connection.InternalSystemConnection, null);
        }
        /// <summary>
        /// Shares the caller's manager, so its open transaction and its disposal are shared with
        /// the caller.
        /// </summary>
        public ConnectionHandler(ApplicationConnectionTransactionManager connectionTransaction)
        {
            this.ConnectionManager = connectionTransaction;
            this.FrameworkConnectionManager = new FrameworkConnectionTransactionManager(connectionTransaction.Connection.InternalSystemConnection, null);
        }
        /// <summary>
        /// Created on first access. Open, Close and Dispose all read it, so they create an empty
        /// collection if it was never used.
        /// </summary>
        public ConnectionTransactionManagerCollection ExtraConnectionsManager
        {
            get
            {
                if (this.extraConnectionsTransactions == null)
                {
                    this.extraConnectionsTransactions = new ConnectionTransactionManagerCollection();
                }

                return this.extraConnectionsTransactions;
            }
        }
        #endregion
    }
}
