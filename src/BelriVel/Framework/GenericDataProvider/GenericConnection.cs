/*
 * Wraps a provider-specific DbConnection (SqlClient, OracleClient or OleDb, created by
 * GenericDbFactory) behind one DbConnection subclass and forwards open, close, schema, database
 * and state calls to that inner connection. Constructors choose the database layer and OLE DB
 * provider name, either from LoginSettings or from arguments. They then create the inner
 * connection and subscribe to its StateChange, so its events are raised again on this wrapper.
 * Provider exceptions from open, close, change-database, enlist and schema calls pass through
 * ThrowDBException, which asks a lazily created IDbSpecializer for a framework exception. Commands
 * and transactions are GenericCommand and GenericTransaction objects bound to this wrapper, and
 * BindSession runs a stored procedure to attach or detach a session token.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Transactions;
using BelriVel.Framework.Configuration;
using System.Text;
using IsolationLevel = System.Data.IsolationLevel;

namespace BelriVel.Framework.GenericDataProvider
{
	/// <summary>
	/// Summary description for GenericConnection.
	/// </summary>
	[Serializable]
    [ToolboxItem(false)]
	public class GenericConnection : DbConnection,IDbConnection
	{
        /// <summary>
        /// Key fragments that CreateConnectionString concatenates; each key is followed by its
        /// value and then SEPARATOR, except the last pair, so no separator trails. With user u,
        /// password p, server s, database d and timeout 30, the SqlClient result is "User ID=u;
        /// Password=p; Data Source=s; Initial Catalog=d; MultipleActiveResultSets=True; Connect
        /// Timeout=30".
        /// </summary>
        private const string USER_ID = "User ID=";
        private const string PWD = "Password=";
        private const string DATASOURCE = "Data Source=";
        private const string DEFAULTDB = "Initial Catalog=";
        private const string SEPARATOR = "; ";
        /// <summary>
        /// SqlClient and the SQL Server OLE DB branch use "Connect Timeout=", while both Oracle
        /// branches use "Connection Timeout=" instead.
        /// </summary>
        private const string CONNECT_TIMEOUT = "Connect Timeout=";
        private const string CONNECTION_TIMEOUT = "Connection Timeout=";
        private const string ORA_OLEDB_NET = "OLEDB.NET=true";
        private const string MULTIPLEACTIVERESULTSETS_TRUE = "MultipleActiveResultSets=True";

        /// <summary>
        /// A static lock shared by every instance. It guards the lazy load in OleDbProviderType and
        /// the field updates in ForceSettings and in the constructor that takes an OleDBProvider.
        /// </summary>
        private static object synkObj = new object();

        #region Fields

        /// <summary>
        /// DbType da usare
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
	    private DataBaseLayer databaseLayerUsed;

		/// <summary>
		/// Provider OleDb da utilizzare in base ai settings di default
		/// </summary>
        [NonSerialized]
        [XmlIgnore]
	    private string activeOleDbProviderName;

        /// <summary>
        /// La connection interna
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        private DbConnection idbConnection;
        
        /// <summary>
        /// Intorno alla connection se disposati
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        private bool disposed;

        /// <summary>
        /// Indica se si sta usando una connection esterna oppure automatica
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
	    private bool usingSharedConnection;

        /// <summary>
        /// Interfaccia di specializzazione dir un certo provider
        /// </summary>
        [NonSerialized]
        private IDbSpecializer idbSpecializer = null;

        /// <summary>
        /// Indica se è stato eseguita la bind
        /// </summary>
        private bool isBind;

        /// <summary>
        /// The flag separates "never assigned" from "explicitly assigned null". Once the setter has
        /// run, even a null value is returned as is and the configured timeout is no longer
        /// consulted.
        /// </summary>
        public bool defaultCommandTimeoutSetted = false;
        public int? defaultCommandTimeout;

        /// <summary>
        /// Ottiene il valore che determina il tempo di attesa della esecuzione di un comando sul DB.
        /// </summary>
        /// <remarks>
        /// Se non è stato settato e quindi è null viene restituito in automatico il valore definito nel file di
        /// configurazione.
        /// </remarks>
        [XmlIgnore]
        public virtual int? DefaultCommandTimeout
        {
            // Until the setter runs, SystemSettings.SqlCommandTimeout is read on every call, so
            // the configured value is picked up live. After the first assignment the stored value
            // wins, even when it is null.
            get
            {
                if (defaultCommandTimeoutSetted)
                    return defaultCommandTimeout;

                return SystemSettings.SqlCommandTimeout;
            }
            set
            {
                defaultCommandTimeout = value;
                defaultCommandTimeoutSetted = true;
            }
        }

        /// <summary>
        /// Ottiene o setta la connection corrente
        /// </summary>
        [XmlIgnore]
        protected internal DbConnection CurrentConnection
        {
            // Every forwarding member of this class checks disposed first, so use after Dispose
            // gives ObjectDisposedException rather than touching a released inner connection.
            get
            {
                if (disposed) throw new ObjectDisposedException(GetType().FullName);
                return idbConnection;
            }
            // Moves the StateChange subscription from the old inner connection to the new one, so
            // the wrapper relays events only from the connection it currently forwards to. The
            // value must not be null, because the handler is attached to it straight away.
            set
            {
                if (disposed)
                    throw new ObjectDisposedException(GetType().FullName);

                if (idbConnection != null)
                    idbConnection.StateChange -= new StateChangeEventHandler(idbConnection_StateChange);
                idbConnection = value;
                idbConnection.StateChange += new StateChangeEventHandler(idbConnection_StateChange);
            }
        }

        /// <summary>
        /// Ottiene il tipo di Layer db della connection
        /// </summary>
        [XmlIgnore]
        public DataBaseLayer DBLayer
        {
            get { return databaseLayerUsed; }
        }

        /// <summary>
        /// Ottiene il tipo di provider oledb di default impostato
        /// </summary>
        [XmlIgnore]
        public OleDBProvider OleDbProviderType
        {
            // The first call reads LoginSettings.OleDbProviderType under synkObj and caches it in
            // the instance field. A value already stored by the OleDBProvider constructor, the
            // shared-connection constructor or ForceSettings takes precedence, because the field
            // is then no longer null.
            get
            {
                lock (synkObj)
                {
                    if (oledbProviderType == null)
                    {
                        oledbProviderType = LoginSettings.OleDbProviderType;
                    }
                }
                return (OleDBProvider)oledbProviderType;
            }
        }

        /// <summary>
        /// Null means "not yet loaded". The cast in OleDbProviderType unwraps it only after the
        /// lazy load has filled it.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        private OleDBProvider? oledbProviderType = null;

		/// <summary>
		/// Ottiene l'OleDb provider che sta usando al momento
		/// </summary>
		[XmlIgnore]
		public string ActiveOleDbProvider
		{
			get { return activeOleDbProviderName; }
		}
		#endregion // Fields

        /// <summary>
        /// Built on first use from the current DBLayer and OleDbProviderType, then kept for the
        /// life of the instance. A later ForceSettings call does not replace a specializer that
        /// already exists.
        /// </summary>
        [XmlIgnore]
        private IDbSpecializer DbSpecializer
        {
            get 
            {
                if (idbSpecializer == null)
                {
                    idbSpecializer = GenericDbFactory.CreateDbSpecializer(DBLayer, OleDbProviderType);
                }
                return this.idbSpecializer; 
            }
        }

		#region XmlCostructors

        /// <summary>
        /// Inizializza una nuova istanza della classe con la stringa di connessione.
        /// </summary>
        /// <param name="databaseServerName"> Nome del server del database</param>
        /// <param name="databaseName">Nome del database</param>
        /// <param name="userName">Nome utente</param>
        /// <param name="password">Password</param>
        public GenericConnection(string databaseServerName, string databaseName, string userName, string password)
			: this()
		{
			// Chains to the parameterless constructor, which sets DBLayer from configuration and
			// creates the inner connection first. That order matters, because the format
			// CreateConnectionString produces depends on DBLayer; the timeout comes from
			// SystemSettings.ConnectionTimeout.
			CurrentConnection.ConnectionString = CreateConnectionString(databaseServerName, databaseName, userName, password);
		}

        /// <summary>
        /// Inizializza una nuova istanza della classe con la stringa di connessione.
        /// </summary>
		public GenericConnection()
		{
			// The switch copies only the three known layers, so any other configured value leaves
			// databaseLayerUsed at its default. CreateConnection is called here without the layer
			// argument.
			activeOleDbProviderName = LoginSettings.ProviderName;
			switch(LoginSettings.DatabaseLayer)
			{
				case DataBaseLayer.SqlClient:
					databaseLayerUsed = DataBaseLayer.SqlClient;
					break;
				case DataBaseLayer.OracleClient:
					databaseLayerUsed = DataBaseLayer.OracleClient;
					break;
				case DataBaseLayer.OleDb:
					databaseLayerUsed = DataBaseLayer.OleDb;
					break;
			}
			// This subscription is what lets listeners of the wrapper see open and close
			// transitions of the inner connection, through idbConnection_StateChange.
			idbConnection = GenericDbFactory.CreateConnection();
            idbConnection.StateChange += new StateChangeEventHandler(idbConnection_StateChange);
		}

        /// <summary>
        /// Costruttore di XmlSerialization
        /// </summary>
        /// <param name="connectionString">Stringa di connessione</param>
		public GenericConnection(string connectionString)
		{
			// Repeats the parameterless constructor's setup instead of chaining to it. The
			// connection string is then assigned directly to the inner connection, after the
			// handler is attached.
			activeOleDbProviderName = LoginSettings.ProviderName;
			switch(LoginSettings.DatabaseLayer)
			{
				case DataBaseLayer.SqlClient:
					databaseLayerUsed = DataBaseLayer.SqlClient;
					break;
				case DataBaseLayer.OracleClient:
					databaseLayerUsed = DataBaseLayer.OracleClient;
					break;
				case DataBaseLayer.OleDb:
					databaseLayerUsed = DataBaseLayer.OleDb;
					break;
			}
			idbConnection = GenericDbFactory.CreateConnection();
            idbConnection.StateChange += new StateChangeEventHandler(idbConnection_StateChange);
			idbConnection.ConnectionString = connectionString;
		}

		#endregion // XmlCostructors

		#region Costructors

        /// <summary>
        /// Inizializza una nuova istanza
        /// </summary>
        /// <param name="databaseLayerToUse">Layer da utilizzare</param>
        public GenericConnection(DataBaseLayer databaseLayerToUse)
		{
			// The provider name is read from LoginSettings only for the OleDb layer; for the other
			// layers activeOleDbProviderName stays null. The OLE DB provider enum is left unset
			// and is loaded lazily by OleDbProviderType.
			this.databaseLayerUsed = databaseLayerToUse;
			if (databaseLayerToUse == DataBaseLayer.OleDb)
			{
				activeOleDbProviderName = LoginSettings.ProviderName;
			}
			this.idbConnection = GenericDbFactory.CreateConnection(databaseLayerToUse);
			this.idbConnection.StateChange += new StateChangeEventHandler(idbConnection_StateChange);
		}

        /// <summary>
        /// Inizializza una nuova istanza
        /// </summary>
        /// <param name="databaseLayerToUse">Layer da utilizzare</param>
        /// <param name="oleDbOroviderName">Eventuale provider oldb da utilizzare se dbtype=oledb</param>
        /// <param name="useProviderSettings">Se true utilizza il settings del file config</param>
        public GenericConnection(DataBaseLayer databaseLayerToUse, string oleDbOroviderName, bool useProviderSettings)
		{
			// The oleDbOroviderName argument matters only for the OleDb layer, and even then only
			// when useProviderSettings is false.
			this.databaseLayerUsed = databaseLayerToUse;
			if (databaseLayerToUse == DataBaseLayer.OleDb)
			{
				if (useProviderSettings)
				{
					activeOleDbProviderName = LoginSettings.ProviderName;
				}
				else
				{
					activeOleDbProviderName = oleDbOroviderName;
				}
			}
			this.idbConnection = GenericDbFactory.CreateConnection(databaseLayerToUse);
			this.idbConnection.StateChange += new StateChangeEventHandler(idbConnection_StateChange);
		}

        /// <summary>
        /// Inizializza una nuova istanza
        /// </summary>
        /// <param name="databaseLayerToUse">Layer da utilizzare</param>
        /// <param name="oleDbProvider">Eventuale oledb provider se dbtype=oledb ignorato altrimenti</param>
        public GenericConnection(DataBaseLayer databaseLayerToUse, OleDBProvider oleDbProvider)
        {
            // For OleDb, stores the enum and maps it to the fixed provider name written into the
            // "Provider=" part of connection strings. An enum value outside the four cases leaves
            // the name null. For non-OleDb layers the argument is ignored, and OleDbProviderType
            // later falls back to LoginSettings.
            this.databaseLayerUsed = databaseLayerToUse;
            if (databaseLayerToUse == DataBaseLayer.OleDb)
            {
                lock (synkObj)
                {
                    oledbProviderType = oleDbProvider;
                    if (oledbProviderType != null)
                    {
                        switch ((OleDBProvider)oledbProviderType)
                        {
                            case OleDBProvider.ORACLEOleDb:
                                activeOleDbProviderName = "OraOLEDB.Oracle";
                                break;
                            case OleDBProvider.SQLNCLI1:
                                activeOleDbProviderName = "SQLNCLI.1";
                                break;
                            case OleDBProvider.SQLOleDb:
                                activeOleDbProviderName = "SQLOLEDB";
                                break;
                            case OleDBProvider.DB2OleDb:
                                activeOleDbProviderName = "DB2OLEDB";
                                break;
                        }
                    }
                }
            }
            this.idbConnection = GenericDbFactory.CreateConnection(databaseLayerToUse);
            this.idbConnection.StateChange += new StateChangeEventHandler(idbConnection_StateChange);
        }

        /// <summary>
        /// forza le impostazioni di una connection es per multidb può servire
        /// </summary>
        /// <param name="dbl"></param>
        /// <param name="oleType"></param>
        /// <param name="providerName"></param>
        protected internal virtual void ForceSettings(DataBaseLayer dbl, OleDBProvider oleType, string providerName)
        {
            // Under synkObj, replaces the layer, the provider type and, for OleDb, the provider
            // name; a null providerName falls back to LoginSettings.ProviderName. It then
            // unsubscribes from the current inner connection and creates a fresh one for the new
            // layer. The old one is neither closed nor disposed here, and its connection string is
            // not copied, so callers set ConnectionString afterwards.
            lock (synkObj)
            {
                databaseLayerUsed = dbl;
                oledbProviderType = oleType;
                if (databaseLayerUsed == DataBaseLayer.OleDb)
                {
                    if (providerName == null)
                    {
                        activeOleDbProviderName = LoginSettings.ProviderName;                        
                    }
                    else
                    {
						activeOleDbProviderName = providerName;
                    }
                }

                if (idbConnection != null)
                    idbConnection.StateChange -= new StateChangeEventHandler(idbConnection_StateChange);
                idbConnection = GenericDbFactory.CreateConnection(databaseLayerUsed);
                idbConnection.StateChange += new StateChangeEventHandler(idbConnection_StateChange);
            }
            
        }

        /// <summary>
        /// Inizializza una nuova istanza
        /// </summary>
        /// <param name="databaseLayerToUse">Layer da utilizzare</param>
        /// <param name="connectionString">Stringa di connessione</param>
        public GenericConnection(DataBaseLayer databaseLayerToUse, string connectionString)
		{
			// Same setup as the layer-only constructor, then assigns the connection string once
			// the handler is attached.
			this.databaseLayerUsed = databaseLayerToUse;
			if (databaseLayerToUse == DataBaseLayer.OleDb)
			{
				activeOleDbProviderName = LoginSettings.ProviderName;
			}
			this.idbConnection = GenericDbFactory.CreateConnection(databaseLayerToUse);
			this.idbConnection.StateChange += new StateChangeEventHandler(idbConnection_StateChange);
			this.idbConnection.ConnectionString = connectionString;
		}

        /// <summary>
        /// Costruttore con shared connection
        /// </summary>
        /// <param name="connection"></param>
        internal GenericConnection(DbConnection connection)
        {
            // Marks the inner connection as shared: Close and Dispose then leave it open and
            // undisposed, and its lifetime stays with the code that created it. When another
            // GenericConnection is passed, its inner connection and settings are reused, so both
            // wrappers forward to the same provider object.
            this.usingSharedConnection = true;
            DbConnection connectionDB;
            if (connection is GenericConnection)
            {
                connectionDB = ((GenericConnection)connection).CurrentConnection;
                oledbProviderType = ((GenericConnection)connection).OleDbProviderType;
                activeOleDbProviderName = ((GenericConnection)connection).ActiveOleDbProvider;
                this.databaseLayerUsed = ((GenericConnection)connection).DBLayer;                
            }
            else
                connectionDB = connection;

            // The layer is derived again from the actual type of the inner object and overrides
            // any DBLayer copied above. An unrecognized type throws ArgumentOutOfRangeException
            // naming the passed object's type. For OleDb, the provider name is reset from
            // LoginSettings, replacing the one copied from the source wrapper.
            DataBaseLayer dblayer = GenericDbFactory.GetDataBaseLayerFromObject(connectionDB);

            switch (dblayer)
            {
                case DataBaseLayer.SqlClient:
                    databaseLayerUsed = DataBaseLayer.SqlClient;
                    idbConnection = connectionDB;
                    break;
                case DataBaseLayer.OracleClient:
                    databaseLayerUsed = DataBaseLayer.OracleClient;
                    idbConnection = connectionDB;
                    break;
                case DataBaseLayer.OleDb:
                    databaseLayerUsed = DataBaseLayer.OleDb;
                    idbConnection = connectionDB;
                    activeOleDbProviderName = LoginSettings.ProviderName;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(connection.GetType().FullName);
            }
            // Subscribing makes state changes of the shared connection visible as StateChange
            // events on this wrapper as well.
            this.idbConnection.StateChange += new StateChangeEventHandler(idbConnection_StateChange);
        }

		#endregion //Costructors

		#region Dispose
		/// <summary>
		/// 
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Runs only once; later calls do nothing. For an owned connection with disposing true,
			// it closes an open inner connection through Close, which also unbinds any bound
			// session, and then disposes it. The finalizer path (disposing false) only removes the
			// handler and drops the reference.
			if( !disposed )
			{
				if (!usingSharedConnection && idbConnection != null)
					idbConnection.StateChange -= new StateChangeEventHandler(idbConnection_StateChange);

				// Close is called while disposed is still false. Setting the flag earlier would
				// make Close throw ObjectDisposedException, and the inner connection would never
				// be closed.
				if(disposing && !usingSharedConnection)
				{
					// al momento della dismissione forziamo la chiusura della connessione
					if (idbConnection.State == ConnectionState.Open)
						Close();
					idbConnection.Dispose();
					GC.SuppressFinalize(this);
				}
                idbConnection = null;
                disposed = true;
                base.Dispose(disposing);
			}
		}
		/// <summary>
		/// 
		/// </summary>
		~GenericConnection()
		{
			// Finalizer path: Dispose(false) neither closes nor disposes the inner connection; it
			// only unsubscribes and clears the field.
			Dispose(false);
		}
		#endregion

		#region BeginTransaction

        #region IDbConnection Members

        /// <summary>
        /// Every BeginTransaction variant, including BeginDbTransaction, ends in the virtual
        /// two-argument InternalBeginTransaction, so overriding that one method changes what all of
        /// them return.
        /// </summary>
        IDbTransaction IDbConnection.BeginTransaction()
        {
            return InternalBeginTransaction(IsolationLevel.Unspecified);
        }

        /// <summary>
        /// Starts a database transaction with the specified isolation level.
        /// </summary>
        /// <param name="creator"></param>
        /// <returns></returns>
        public IDbTransaction BeginTransaction(object creator)
        {
            // A non-null creator selects the GenericTransaction constructor overload that receives
            // it; a null creator uses the overload without it.
            return InternalBeginTransaction(IsolationLevel.Unspecified, creator);
        }

        IDbTransaction IDbConnection.BeginTransaction(IsolationLevel il)
        {
            return InternalBeginTransaction(il);
        }

        /// <summary>
        /// Starts a database transaction with the specified isolation level.
        /// </summary>
        /// <param name="il">One of the IsolationLevel values.</param>
        /// <param name="creator"></param>
        /// <returns></returns>
        public IDbTransaction BeginTransaction(IsolationLevel il, object creator)
        {
            return InternalBeginTransaction(il, creator);
        }

        /// <summary>
        /// Begin a transaction
        /// </summary>
        /// <returns></returns>
        public virtual GenericTransaction BeginGenericTransaction()
        {
            // The cast holds because InternalBeginTransaction builds a GenericTransaction, unless
            // a subclass overrides it to return another IDbTransaction type.
            return (GenericTransaction)InternalBeginTransaction(IsolationLevel.Unspecified, null);
        }

        /// <summary>
        /// Begin a transaction
        /// </summary>
        /// <param name="il"></param>
        /// <returns></returns>
        public virtual GenericTransaction BeginGenericTransaction(IsolationLevel il)
        {
            return (GenericTransaction)InternalBeginTransaction(il);
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Begin a transaction
        /// </summary>
        /// <param name="il">One of the IsolationLevel values.</param>
        /// <returns></returns>
        private IDbTransaction InternalBeginTransaction(IsolationLevel il)
        {
            if (disposed)
            {
                throw new ObjectDisposedException(GetType().FullName);
            }
            return InternalBeginTransaction(il, null);
        }

        /// <summary>
        /// Begin a transaction
        /// </summary>
        /// <param name="il"></param>
        /// <param name="creator"></param>
        /// <returns></returns>
        protected virtual IDbTransaction InternalBeginTransaction(IsolationLevel il, object creator)
        {
            // The transaction is constructed directly around this wrapper and the isolation level;
            // anything sent to the server at that point happens inside GenericTransaction.
            if (disposed)
            {
                throw new ObjectDisposedException(GetType().FullName);
            }
            GenericTransaction res;
            if (creator != null)
                res = new GenericTransaction(this, il, creator);
            else
                res = new GenericTransaction(this, il);
            return res;
        }

        /// <summary>
        /// Binda la sessione a qualcosa
        /// </summary>
        /// <param name="token"></param>
        public GenericTransaction BindSession(string token)
        {
            // Runs GenericCommand.SpBindSession with the token as one quoted literal. Embedded
            // single quotes are doubled so the token stays a single argument, for example O'K
            // becomes 'O''K', and null is sent as ''. A non-empty token sets isBind and returns a
            // GenericTransaction that carries it. An empty or null token returns null and is what
            // both UnBindSession overloads send.
            if (disposed) throw new ObjectDisposedException(GetType().FullName);
            using (GenericCommand cm = new GenericCommand())
            {
                // The command runs on this wrapper, and through it on the inner connection, so the
                // bind applies to that connection's session.
                cm.Connection = this;
                cm.CommandText = GenericCommand.SpBindSession + " '" + (token ?? string.Empty).Replace("'", "''") + "'";
                cm.ExecuteNonQuery();
            }

            if (!string.IsNullOrEmpty(token))
            {
                isBind = true;
				return new GenericTransaction(this, token);
            }

            return null;
        }

        /// <summary>
        /// UnBinda la sessione
        /// </summary>
        [Obsolete("Utilizzare l'verload che richiede la transaction in input")]
        public void UnBindSession()
        {
            // Acts only after a non-empty BindSession on this instance. isBind is cleared only
            // once the empty-token call has returned, so if that call throws the flag stays set.
            // Close calls this while the connection is still open, so the procedure can run before
            // closing.
            if (isBind)
            {
                BindSession(string.Empty);
                isBind = false;
            }
        }        

        /// <summary>
        /// UnBinda la sessione
        /// </summary>
        /// <param name="trx"></param>
        public void UnBindSession(ref GenericTransaction trx)
        {
            // Accepts only a transaction returned by a non-empty BindSession, recognized by its
            // Token. The caller's variable is cleared before the empty-token call runs, so it is
            // null even if that call throws. This overload does not reset isBind.
            if (string.IsNullOrEmpty(trx.Token))
                throw new InvalidOperationException(
                  "Transaction to unbind was not created by BindSession");

            trx = null;

            BindSession(string.Empty);
        }

        #endregion

		#endregion // BeginTransaction

        /// <summary>
        /// Intercetta una Exception generica e tenta la trasformazione in DBException
        /// </summary>
        /// <param name="ex">Eccezione da throware</param>
        private void ThrowDBException(Exception ex)
        {
            // Every path through this method throws, either the specializer's translated exception
            // or, when that is null, the original one. Callers such as GetSchema therefore never
            // reach their return after a failure.
            if (DbSpecializer != null)
            {
                Exception esaex = DbSpecializer.CreateAlrilixDataBaseExceptionFromNativeException(ex);
                if (esaex != null)
                    throw esaex;
            }
            throw ex;
        }

		#region Connection Management


		/// <summary>
		/// Changes the current database.
		/// </summary>
		/// <param name="databaseName">The database name.</param>
		public override void ChangeDatabase(string databaseName)
		{
			// Errors from the provider are translated through ThrowDBException, the same way Open
			// and Close handle theirs.
			if (disposed) 
				throw new ObjectDisposedException(GetType().FullName);
            try
            {
                idbConnection.ChangeDatabase(databaseName);
            }
            catch (Exception ex)
            {
                ThrowDBException(ex);
            }
		}

		/// <summary>
		/// 
		/// </summary>
		public override void Close()
		{
			if (disposed)
				throw new ObjectDisposedException(GetType().FullName);
			// Does nothing when the inner connection is not open, or when it is shared. Any
			// session bound by BindSession is unbound first, and only then is the inner connection
			// closed.
			if (State == ConnectionState.Open && !usingSharedConnection)
			{
                UnBindSession();
                try
                {
                    idbConnection.Close();
                }
                catch (Exception Ex)
                {
                    ThrowDBException(Ex);
                }
			}
		}

		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore]
		public override string ConnectionString
		{
			// The setter goes through the virtual SetConnectionString, so a subclass can alter or
			// check the string. The explicit IDbConnection.ConnectionString below writes the inner
			// connection directly and skips that hook.
			get
			{
				if (disposed)    
					throw new ObjectDisposedException(GetType().FullName);
				return idbConnection.ConnectionString;

			}
			set
			{
				SetConnectionString = value;
			}
		}

        /// <summary>
        /// Imposta la stringa di connessione del database
        /// </summary>
		[XmlIgnore]
		protected virtual string SetConnectionString
		{
			set
			{
				if (disposed) 
					throw new ObjectDisposedException(GetType().FullName);

				idbConnection.ConnectionString = value;
			}
		}

		#region IDbConnection Members

		/// <summary>
		/// Reached only through an IDbConnection reference; unlike the public property, its setter
		/// does not call SetConnectionString.
		/// </summary>
		[XmlIgnore]
		string IDbConnection.ConnectionString
		{
			get
			{
				if (disposed) throw new ObjectDisposedException(GetType().FullName);
				return idbConnection.ConnectionString;
			}
			set
			{
				if (disposed) throw new ObjectDisposedException(GetType().FullName);
				idbConnection.ConnectionString = value;
			}
		}

		#endregion

		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore]
		public override int ConnectionTimeout
		{
			// Read from the inner connection, so it reflects the timeout placed in its connection
			// string, such as Connect Timeout from CreateConnectionString.
			get
			{
				if (disposed) throw new ObjectDisposedException(GetType().FullName);
				return idbConnection.ConnectionTimeout;
			}
		}

		#region IDbConnection Members

		IDbCommand IDbConnection.CreateCommand()
		{
			return InternalCreateCommand();
		}

		/// <summary>
		/// A command receives this wrapper, not the inner connection, as its Connection, together
		/// with the layer set by the constructor or by ForceSettings.
		/// </summary>
		private IDbCommand InternalCreateCommand()
		{
            if (disposed) throw new ObjectDisposedException(GetType().FullName);
            return new GenericCommand(this.databaseLayerUsed) { Connection = this };
		}

        /// <summary>
        /// Create a Command
        /// </summary>
        public GenericCommand CreateCommand()
		{
			return (GenericCommand)InternalCreateCommand();
		}

		#endregion

        /// <summary>
        /// 
        /// </summary>
        [XmlIgnore]
        public override string Database
        {
            get 
			{ 
				if (disposed) throw new ObjectDisposedException(GetType().FullName);
				return idbConnection.Database;	
			}
        }

		/// <summary>
		/// 
		/// </summary>
		public override void Open()
		{
            // CheckMultiversion runs only after a successful open. When opening fails,
            // ThrowDBException throws and the check is skipped.
            if (disposed) 
                throw new ObjectDisposedException(GetType().FullName);	
			try
			{
				idbConnection.Open();
			}
			catch(Exception Ex)
			{
				ThrowDBException(Ex);
			}
            CheckMultiversion();
		}


        /// <summary>
        /// Indica se il database prevede l'uso della multiversion
        /// </summary>
        public bool MultiVersionEnabled
        {
            // True for OracleClient whatever the configuration. For the other layers it follows
            // LoginSettings.MSSQLMultiversionEnabled alone and does not use anything read by
            // CheckMultiversion.
            get
            {
                return (LoginSettings.MSSQLMultiversionEnabled || (DBLayer == DataBaseLayer.OracleClient));
            }
        }

        //Per il tipo di database corrente, verifica se la multiversion è abilitata
        private void CheckMultiversion()
        {
            // Queries only for SQL Server connections, meaning SqlClient or OleDb with one of the
            // two SQL Server providers, and only while the static multiVersionChecked is false.
            // The flag is static and is set at the end for every layer, so the first Open of any
            // GenericConnection in the process decides whether the query runs at all.
            if (!multiVersionChecked && ((DBLayer == DataBaseLayer.SqlClient) ||
                ((DBLayer == DataBaseLayer.OleDb) && ((OleDbProviderType == OleDBProvider.SQLNCLI1) || (OleDbProviderType == OleDBProvider.SQLOleDb)))))
            {
                bool exists = false;
                bool dbCheck = false;
                using (GenericCommand cmd = new GenericCommand(this))
                {
                    // sp_tables 'databases' returns a row when a table or view named databases is
                    // visible; exists is true when at least one row comes back. If this query
                    // throws, the flag is not set and the check is tried again on the next Open.
                    cmd.CommandText = "sp_tables 'databases'";
                    using (GenericDataReader dr = cmd.ExecuteReader())
                    {
                        exists = dr.Read();
                    }
                }

                GenericDataReader checker = null;
                GenericCommand oCommand = null;
                try
                {
                    if (exists)
                    {
                        oCommand = new GenericCommand(this);
                        // Reads the snapshot settings for the current database name, with single
                        // quotes doubled inside the literal; a null name becomes ''. dbCheck is
                        // false when no row matches that name.
                        oCommand.CommandText = "select snapshot_isolation_state, is_read_committed_snapshot_on " +
                            "from sys.databases where name = '" + (this.Database ?? string.Empty).Replace("'", "''") + "'";
                        checker = oCommand.ExecuteReader();
                        dbCheck = checker.Read();
                    }
                    else
                    {
                        if (LoginSettings.MSSQLMultiversionEnabled)
                        {
                        }
                    }


                    if (dbCheck)
                    {
                        // The casts follow the sys.databases column types:
                        // snapshot_isolation_state is tinyint (byte) and
                        // is_read_committed_snapshot_on is bit (bool).
                        byte snapshotIsolation = (byte) checker["snapshot_isolation_state"];
                        bool isReadCommittedSnapshotOn = (bool) checker["is_read_committed_snapshot_on"];
                        if (LoginSettings.MSSQLMultiversionEnabled)
                        {
                            if (snapshotIsolation != 1 ||
                                isReadCommittedSnapshotOn == false)
                            {
                            }
                        }
                        else
                        {
                            if (snapshotIsolation != 1)
                            {
                            }
                        }
                    }
                }
                finally
                {
                    // The reader is closed before its command is disposed. Both are null when the
                    // sys.databases query was not run.
                    if (checker != null)
                    {
                        checker.Close();
                        checker.Dispose();
                    }
                    
                    if (oCommand != null)
                        oCommand.Dispose();

                    // Set inside finally, so once the sys.databases stage has started the check is
                    // not repeated, even if reading threw.
                    multiVersionChecked = true;
                }
            }
            multiVersionChecked = true;
        }
        
      
		/// <summary>
		/// Close and Dispose use this value to decide whether the inner connection still needs
		/// closing.
		/// </summary>
		[XmlIgnore]
		public override ConnectionState State
		{
			get 
			{ 
				if (disposed) throw new ObjectDisposedException(GetType().FullName);
				return idbConnection.State;
			}
		}
        /// <summary>
        /// Static, so it is shared by all instances in the process rather than kept per connection
        /// or per database.
        /// </summary>
        private static bool multiVersionChecked = false;

        /// <summary>
		/// Crea una connection string da utilizzare
		/// </summary>
		/// <param name="databaseServerName">Nome server del database</param>
		/// <param name="databaseName">Nome database</param>
		/// <param name="userName">Nome utente</param>
		/// <param name="password">Password</param>
		/// <returns></returns>
		public virtual string CreateConnectionString(string databaseServerName, string databaseName, string userName, string password)
       {
            // SystemSettings.ConnectionTimeout is passed on as the number written after the
            // timeout key.
            return CreateConnectionString(databaseServerName, databaseName, userName, password, SystemSettings.ConnectionTimeout);
       }

        /// <summary>
        /// Crea una connection string da utilizzare
        /// </summary>
        /// <param name="databaseServerName">Nome server del database</param>
        /// <param name="databaseName">Nome database</param>
        /// <param name="userName">Nome utente</param>
        /// <param name="password">Password</param>
        /// <param name="timeOut">Secondi di timeout per la connessione</param>
        /// <returns></returns>
        public virtual string CreateConnectionString(string databaseServerName, string databaseName, string userName, 
            string password, int timeOut)
       {
       	// The format is chosen from DBLayer and, for OleDb, from OleDbProviderType. An OleDb layer
       	// with DB2OleDb, or any provider outside the listed ones, matches no branch and returns an
       	// empty string. Values are appended exactly as given.
       	System.Text.StringBuilder sb = new StringBuilder();
       	if (DBLayer == DataBaseLayer.SqlClient)
       	{
			sb.Append(USER_ID);
			sb.Append(userName);
			sb.Append(SEPARATOR);
			sb.Append(PWD);
			sb.Append(password);
			sb.Append(SEPARATOR);
			sb.Append(DATASOURCE);
			sb.Append(databaseServerName);
			sb.Append(SEPARATOR);
			sb.Append(DEFAULTDB);
			sb.Append(databaseName);
			sb.Append(SEPARATOR);
			sb.Append(MULTIPLEACTIVERESULTSETS_TRUE);
			sb.Append(SEPARATOR);
			sb.Append(CONNECT_TIMEOUT);
			sb.Append(timeOut);			
       	}
       	else if (DBLayer == DataBaseLayer.OleDb && (OleDbProviderType == OleDBProvider.SQLOleDb || OleDbProviderType == OleDBProvider.SQLNCLI1))
       	{
			sb.Append(USER_ID);
			sb.Append(userName);
			sb.Append(SEPARATOR);
			sb.Append(PWD);
			sb.Append(password);
			sb.Append(SEPARATOR);
			sb.Append(DATASOURCE);
			sb.Append(databaseServerName);
			sb.Append(SEPARATOR);
			sb.Append(DEFAULTDB);
			sb.Append(databaseName);
			sb.Append(SEPARATOR);
			sb.Append(MULTIPLEACTIVERESULTSETS_TRUE);
			sb.Append(SEPARATOR);
			sb.Append("Provider=");
			sb.Append(activeOleDbProviderName);
			sb.Append(SEPARATOR);
			sb.Append(CONNECT_TIMEOUT);
			sb.Append(timeOut);
       	}
        else if (DBLayer == DataBaseLayer.OracleClient)
        {
            sb.Append(USER_ID);
            sb.Append(userName);
            sb.Append(SEPARATOR);
            sb.Append(PWD);
            sb.Append(password);
            sb.Append(SEPARATOR);
            sb.Append(DATASOURCE);
            sb.Append(databaseServerName);
            sb.Append(SEPARATOR);
            sb.Append(CONNECTION_TIMEOUT);
            sb.Append(timeOut);
        }
        else if (DBLayer == DataBaseLayer.OleDb && OleDbProviderType == OleDBProvider.ORACLEOleDb)
        {
            sb.Append(USER_ID);
            sb.Append(userName);
            sb.Append(SEPARATOR);
            sb.Append(PWD);
            sb.Append(password);
            sb.Append(SEPARATOR);
            sb.Append(DATASOURCE);
            sb.Append(databaseServerName);
            sb.Append(SEPARATOR);
            sb.Append(ORA_OLEDB_NET);
            sb.Append(SEPARATOR);
            sb.Append("Provider=");
            sb.Append(activeOleDbProviderName);
            sb.Append(SEPARATOR);
            sb.Append(CONNECTION_TIMEOUT);
            sb.Append(timeOut);
        }
       	return sb.ToString();
       }


		#endregion

	   #region Protected methods

		/// <summary>
		/// 
		/// </summary>
		/// <param name="isolationLevel"></param>
		/// <returns></returns>
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			// DbConnection.BeginTransaction calls this, so it reaches the same virtual overload
			// with a null creator. The cast succeeds only if the returned transaction is a
			// DbTransaction.
			return (DbTransaction)InternalBeginTransaction(isolationLevel);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override DbCommand CreateDbCommand()
		{
			// DbConnection.CreateCommand calls this, which gives the same GenericCommand bound to
			// this wrapper as the public CreateCommand.
			return (DbCommand)InternalCreateCommand();
		}

		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore]
		public override string DataSource
		{
			get 
			{
				return idbConnection.DataSource;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore]
		public override string ServerVersion
		{
			get
			{
				return idbConnection.ServerVersion;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore]
		protected override bool CanRaiseEvents
		{
			get
			{
				return base.CanRaiseEvents;
			}
		}
		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore]
		protected override DbProviderFactory DbProviderFactory
		{
			get
			{
				// The factory is chosen from the current DBLayer, so after ForceSettings it
				// follows the new layer.
				return GenericDbFactory.GetFactory(DBLayer);
			}
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="transaction"></param>
		public override void EnlistTransaction(Transaction transaction)
		{
			// Enlists the inner connection in the given System.Transactions transaction; provider
			// errors are translated through ThrowDBException.
			try
			{
				idbConnection.EnlistTransaction(transaction);
			}
			catch(Exception ex)
			{
				ThrowDBException(ex);
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public override DataTable GetSchema()
		{
			// res stays null only on paths that never reach the return, because ThrowDBException
			// always throws.
			DataTable res = null;
			try
			{
				res = idbConnection.GetSchema();
			}
			catch(Exception ex)
			{
				ThrowDBException(ex);
			}
			return res;
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="collectionName"></param>
		/// <returns></returns>
		public override DataTable GetSchema(string collectionName)
		{
			DataTable res = null;
			try
			{
				res = idbConnection.GetSchema(collectionName);
			}
			catch(Exception ex)
			{
				ThrowDBException(ex);
			}
			return res;
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="collectionName"></param>
		/// <param name="restrictionValues"></param>
		/// <returns></returns>
		public override DataTable GetSchema(string collectionName, string[] restrictionValues)
		{
			DataTable res = null;
			try
			{
				res = idbConnection.GetSchema(collectionName,restrictionValues);
			}
			catch(Exception ex)
			{
				ThrowDBException(ex);
			}
			return res;
		}
		/// <summary>
		/// Relays the inner connection's event through OnStateChange, which raises this wrapper's
		/// own StateChange with the wrapper as sender, so subscribers never see the inner object.
		/// </summary>
		private void idbConnection_StateChange(object sender, StateChangeEventArgs e)
		{
			OnStateChange(e);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="stateChange"></param>
		protected override void OnStateChange(StateChangeEventArgs stateChange)
		{
			base.OnStateChange(stateChange);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="service"></param>
		/// <returns></returns>
		protected override object GetService(Type service)
		{
			return base.GetService(service);
		}
		#endregion // Protected methods

	}
}
