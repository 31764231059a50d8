/*
 * Connection stands for the company database connection and keeps two companions in step with it:
 * a SystemConnection for the system database and a second Connection used as a no-wait copy. The
 * constructors and LoadXML give the system connection the same XML or layer settings as this one.
 * The constructors give the copy those settings too, and IDSession is pushed to all three. Open,
 * Close and BreakConnection act on the main connection first and then on each companion that
 * exists. Before opening, Open compares connection strings and reloads the copy from this
 * connection's current XML when they differ. The copy is built with the no-wait flag off, so it
 * has no copy of its own, and BeginDbTransaction handles such connections differently.
 */
using System;
using System.Xml;
using System.Runtime.Serialization;
using System.Data.SqlClient;
using System.Data.OleDb;
using BelriVel.Framework.GenericDataProvider;
using System.Data;
using System.Data.Common;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Factory;
using BelriVel.Framework.SqlDom;
using System.Reflection;

namespace BelriVel.Framework.Connections
{
	/// <summary>
	/// Connessione ai Data Base di Sistema e Aziendale.
	/// </summary>
    [Serializable]
	public class Connection : SystemConnection
	{

		#region Campi privati

		/// <summary>
		/// Connection to the system database; Open, Close, BreakConnection and IDSession check it
		/// for null before using it.
		/// </summary>
		private SystemConnection internalSystemConnection;
		/// <summary>
		/// Second connection built from the same settings; null when a constructor gets
		/// createNoWaitConnection false, which is how the copy itself is built, so the chain stops
		/// after one level.
		/// </summary>
		private Connection noWaitConnection;

		#endregion

		#region Metodi privati

		/// <summary>
		/// Reuses the existing system connection when there is one, so repeated LoadXML calls
		/// update the same object instead of replacing it.
		/// </summary>
		private void LoadSystemConnection(string xmlString)
		{
			if (this.InternalSystemConnection != null)
				this.InternalSystemConnection.LoadXML(xmlString);
			else
				this.InternalSystemConnection = new SystemConnection(xmlString);
		}

		/// <summary>
		/// Reloads the existing copy in place; since the copy is a Connection, its LoadXML override
		/// also reloads the copy's own system connection.
		/// </summary>
		private void LoadNoWaitConnection(string xmlString)
		{
			if (this.NoWaitConnection != null)
				this.NoWaitConnection.LoadXML(xmlString);
			else
				this.NoWaitConnection = CreateNoWaitConnection(xmlString);
		}

		#endregion

		#region Costruttori

		/// <summary>
		/// The parameterless form always creates a no-wait copy.
		/// </summary>
		public Connection() : this(true) { }

		/// <summary>
		/// Definisce una Connessione basata sui loro parametri
		/// </summary>
		/// <param name="connectionID">connection identifier</param>
		public Connection(BaseConnectionID connectionID) : base (connectionID)
		{
			// Both companions start empty; the connection ID is given only to the base
			// constructor.
			this.InternalSystemConnection = new SystemConnection();
			this.NoWaitConnection = CreateNoWaitConnection();
		}

        /// <summary>
        /// With createNoWaitConnection false, NoWaitConnection stays null; CreateNoWaitConnection()
        /// relies on this overload through the factory.
        /// </summary>
        public Connection(bool createNoWaitConnection)
		{
			this.InternalSystemConnection = new SystemConnection();
            if (createNoWaitConnection)
                this.NoWaitConnection = CreateNoWaitConnection();
		}

		/// <summary>
		/// Definisce una Connessione basata sulla stringa Xml passata
		/// </summary>
		/// <param name="xmlString">Stringa Xml che definisce la Connessione</param>
		public Connection(string xmlString) : this (xmlString, true){}

		/// <summary>
		/// Definisce una Connessione basata sulla stringa Xml passata
		/// </summary>
		/// <param name="xmlString">Stringa Xml che definisce la Connessione</param>
		public Connection(string xmlString, bool createNoWaitConnection) : base(xmlString)
		{
			// The system connection reads the same XML as this connection, so both start from one
			// definition.
			this.LoadSystemConnection(xmlString);
            if (createNoWaitConnection)
            {
                this.LoadNoWaitConnection(xmlString);
            }
		}

		/// <summary>
		/// Accetta come parametro una Connessione definita precedentemente.
		/// </summary>
		/// <param name="baseConnection">Connessione esistente (non può essere null).</param>
		public Connection(BaseConnection baseConnection) : this(baseConnection, true) { }

		/// <summary>
		/// Accetta come parametro una Connessione definita precedentemente.
		/// </summary>
		/// <param name="baseConnection">Connessione esistente (non può essere null).</param>
        public Connection(BaseConnection baseConnection, bool createNoWaitConnection)
            : base(baseConnection.DBLayer)
		{
			if (baseConnection == null)
				throw new ArgumentNullException();
			// Copies the source by round-tripping it through its XML; the LoadXML override also
			// loads the system connection, and LoadSystemConnection then reloads that same
			// instance.
			string xmlString = baseConnection.SaveXML();
			this.LoadXML(xmlString);
			this.LoadSystemConnection(xmlString);
            if (createNoWaitConnection)
            {
                this.LoadNoWaitConnection(xmlString);
            }
		}

		#region Serializzazione
		public Connection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Beyond what the base constructor restores, only the copy is read back here; 'as'
			// leaves it null when the stored value is null or not a Connection.
			object val = info.GetValue("NoWaitConnection", typeof(Connection));
			this.NoWaitConnection = val as Connection;
		}

		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			base.Serialize(info, context);
			// The key must match the one read back in the serialization constructor.
			info.AddValue("NoWaitConnection", this.NoWaitConnection);
		}
		#endregion

        public Connection(DataBaseLayer dbLayer) : this(dbLayer, true) {}

        public Connection(DataBaseLayer dbLayer, bool createNoWaitConnection) : base(dbLayer) 
        {
            // Layer-based constructors pass the same layer, and provider where given, to both the
            // system connection and the copy.
            this.InternalSystemConnection = new SystemConnection(dbLayer);
            if (createNoWaitConnection)
                this.NoWaitConnection = CreateNoWaitConnection(dbLayer);
        }

        public Connection(DataBaseLayer databaseLayerToUse, OleDBProvider oleDbProvider) :
            this(databaseLayerToUse, oleDbProvider, true) { }

        public Connection(DataBaseLayer databaseLayerToUse, OleDBProvider oleDbProvider, bool createNoWaitConnection)
            : base(databaseLayerToUse, oleDbProvider) 
        {
            this.InternalSystemConnection = new SystemConnection(databaseLayerToUse, oleDbProvider);
            if (createNoWaitConnection)
                this.NoWaitConnection = CreateNoWaitConnection(databaseLayerToUse, oleDbProvider);
        }
		#endregion

		#region Proprietà Pubbliche
		/// <summary>
		/// connessione al database di sistema.
		/// </summary>
		protected internal SystemConnection InternalSystemConnection
		{
			get { return this.internalSystemConnection; }
			set { this.internalSystemConnection = value; }
		}

		/// <summary>
		/// E' una connessione composta dallo stesso stato della connessione corrente, con la sola variante di avere 
		/// l'opzione NOWAIT spuntata su TRUE.
		/// </summary>
		public Connection NoWaitConnection
		{
			get { return this.noWaitConnection; }
			// Private setter, so only this class can replace the copy.
			private set { this.noWaitConnection = value; }
		}

		public override string IDSession
		{
			get { return base.IDSession; }
			set
			{
				// Setting the session here also sets it on each companion that exists, so all
				// three share one session id.
				base.IDSession = value;
				if (this.InternalSystemConnection != null)
					this.InternalSystemConnection.IDSession = value;
				if (this.NoWaitConnection != null)
					this.NoWaitConnection.IDSession = value;
			}
		}

		#endregion


        protected virtual Connection CreateNoWaitConnection()
        {
            // Builds the copy through Factory.Factory with no connection or transaction; the
            // trailing false lines up with the createNoWaitConnection parameter, so the copy gets
            // no copy of its own. 'as' yields null if the factory returns another type.
            object res = Factory.Factory.CreateInstanceWithAsm(
                typeof(Connection).FullName,
                typeof(Connection).Assembly.FullName,
                (Connection)null,
                (GenericTransaction)null,
                new object[] { false });
            return res as Connection;
        }

        protected virtual Connection CreateNoWaitConnection(string xmlString) 
        {
            // Same as above with the XML placed before false, matching Connection(string, bool).
            object res = Factory.Factory.CreateInstanceWithAsm(
                typeof(Connection).FullName,
                typeof(Connection).Assembly.FullName,
                (Connection)null,
                (GenericTransaction)null,
                new object[] { xmlString, false });
            return res as Connection;
        }

        protected virtual Connection CreateNoWaitConnection(DataBaseLayer dbLayer)
        {
            // Matches Connection(DataBaseLayer, bool).
            object res = Factory.Factory.CreateInstanceWithAsm(
                typeof(Connection).FullName,
                typeof(Connection).Assembly.FullName,
                (Connection)null,
                (GenericTransaction)null,
                new object[] { dbLayer, false });
            return res as Connection;
        }

        protected virtual Connection CreateNoWaitConnection(DataBaseLayer databaseLayerToUse, OleDBProvider oleDbProvider)
        {
            // Matches Connection(DataBaseLayer, OleDBProvider, bool).
            object res = Factory.Factory.CreateInstanceWithAsm(
                typeof(Connection).FullName,
                typeof(Connection).Assembly.FullName,
                (Connection)null,
                (GenericTransaction)null,
                new object[] { databaseLayerToUse, oleDbProvider, false });
            return res as Connection;
        }

        #region Proprietà Pubbliche

		public override string DataBaseName
		{
			get
			{
				// Here the database name is the company database (DBCompanyName); SystemConnection
				// maps the same property to DBSystemName.
				return this.DBCompanyName;
			}
			set
			{
				this.DBCompanyName = value;
			}
		}
		
		#endregion


		#region Metodi Pubblici

		public static explicit operator Connection(string arg)
		{
			// Goes through Connection(string), so the cast result always has a no-wait copy.
			Connection conn = new Connection(arg);
			return conn;
		}

		public override void LoadXML(string xmlString)
		{
			if (xmlString == null)
				throw new ArgumentNullException();

			// The copy is not reloaded here; Open brings it back in line by comparing connection
			// strings.
			base.LoadXML(xmlString);

			this.LoadSystemConnection(xmlString);
		}

		/// <summary>
		/// Apre la connessione.
		/// </summary>
		public override void Open()
		{
			base.Open();
			// The system connection is opened only when its user, server and database names are
			// all non-empty, so if these were never filled in, only the main database is opened.
			if ((this.InternalSystemConnection != null) && (this.InternalSystemConnection.UserName != null) && (this.InternalSystemConnection.UserName != string.Empty) && (this.InternalSystemConnection.ServerName != null) && (this.InternalSystemConnection.ServerName != string.Empty) && (this.InternalSystemConnection.DataBaseName != null) && (this.InternalSystemConnection.DataBaseName != string.Empty))
			{
				InternalSystemConnection.Open();
			}
			if (this.NoWaitConnection != null)
			{
				// A differing connection string means the copy no longer matches, for example
				// after ServerName changed once the copy was built; an open copy is broken first,
				// then reloaded from this connection's current XML.
				if (this.NoWaitConnection.ConnectionString.CompareTo(this.ConnectionString) != 0)
				{
					if (this.NoWaitConnection.State == ConnectionState.Open)
						this.NoWaitConnection.BreakConnection();
					this.LoadNoWaitConnection(this.SaveXML());
				}
				// Recorded before Open so the session statement below runs only when this call
				// actually opens the copy, not when it was already open.
				bool noWaitConnectionWasNotOpen = (this.NoWaitConnection.State != ConnectionState.Open);
                NoWaitConnection.Open();
				SetWaitSessionStatement stmt = new SetWaitSessionStatement(false);
				// When LoginSettings.MSSQLMultiversionEnabled is true the session statement is
				// skipped.
				if(!LoginSettings.MSSQLMultiversionEnabled) 
				{
					//Solo durante l'apertura, così pure se
					//l'apertura va in errore, lascio le cose così.
					if (noWaitConnectionWasNotOpen)
					{
						//Lascio la connessione srvNoWaitTran in nowait = true per ottenere i dati sbloccati
						using(AlrilixCommand cmd = new AlrilixCommand())
						{
							cmd.SetStatement(stmt, (GenericConnection)NoWaitConnection);
							cmd.ExecuteNonQuery();
						}
						noWaitConnectionWasNotOpen = true;
					}
				}
			}
		}

		/// <summary>
		/// Chiude la connessione.
		/// </summary>
		public override void Close()
		{
			base.Close();
			// Same guard as in Open, so Close only closes a system connection that Open would have
			// opened; the copy is closed whenever it exists.
			if ((this.InternalSystemConnection != null) && (this.InternalSystemConnection.UserName != null) && (this.InternalSystemConnection.UserName != string.Empty) && (this.InternalSystemConnection.ServerName != null) && (this.InternalSystemConnection.ServerName != string.Empty) && (this.InternalSystemConnection.DataBaseName != null) && (this.InternalSystemConnection.DataBaseName != string.Empty))
			{
				InternalSystemConnection.Close();
			}
			if (this.NoWaitConnection != null)
			{
				this.NoWaitConnection.Close();
			}
		}

		/// <summary>
		/// Rompe la connessione
		/// </summary>
		public override void BreakConnection()
		{
			// Breaks this connection first, then each companion that exists.
			base.BreakConnection();
			if (this.InternalSystemConnection != null)
				this.InternalSystemConnection.BreakConnection();
			if (this.NoWaitConnection != null)
				this.NoWaitConnection.BreakConnection();
		}

		public static Connection CreateConnectionFromSystemConnection(Connection conn)
		{
			// The result points its company side at the system database: the system XML is loaded,
			// then the initializer copies server, database, user and password, and DataBaseName
			// here writes DBCompanyName. The copy was built from the XML before these assignments;
			// Open reloads it if its connection string then differs.
			return new Connection(conn.InternalSystemConnection.SaveXML())
			{
				ServerName = conn.InternalSystemConnection.ServerName,
				DataBaseName = conn.InternalSystemConnection.DataBaseName,
				UserName = conn.InternalSystemConnection.UserName,
				Password = conn.InternalSystemConnection.Password
			};
		}

		public override object Clone()
		{
			// Goes through the XML round trip of Connection(BaseConnection), so the clone gets
			// fresh companions rather than sharing them.
			return new Connection((BaseConnection)this);
		}

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // A connection with a copy uses the requested level unchanged. One without a copy,
            // such as the copy itself, accepts only Unspecified; that becomes ReadUncommitted on
            // SqlClient and the two SQL Server OLE DB providers, and stays Unspecified on other
            // layers.
            if (this.NoWaitConnection != null)
            {
                return (base.BeginDbTransaction(isolationLevel));
            }
            else if (isolationLevel != IsolationLevel.Unspecified )
            {
                // Le Transaction definite con un livello di isolamento diverso da Unspecified devono essere Aperte e Gestite dall ALRILIXSuite.
                throw new ArgumentOutOfRangeException(isolationLevel.ToString(),
                    "Isolation level not supported on NoWaitConnection. " +
                    "(Isolation levels supported: IsolationLevel.Unspecified) ");
            }
            else if ((this.DBLayer == DataBaseLayer.SqlClient) ||
                     (this.DBLayer == DataBaseLayer.OleDb && this.OleDbProviderType == OleDBProvider.SQLOleDb) ||
                     (this.DBLayer == DataBaseLayer.OleDb && this.OleDbProviderType == OleDBProvider.SQLNCLI1))
            {
                return (base.BeginDbTransaction(System.Data.IsolationLevel.ReadUncommitted));
            }
            else
            {
                return (base.BeginDbTransaction(isolationLevel));
            }
        }

		#endregion

	}
}
