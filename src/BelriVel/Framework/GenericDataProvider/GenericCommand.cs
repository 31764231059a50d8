/*
 * Wraps a provider-specific ADO.NET command so callers work with one command type whatever
 * database layer is configured. The constructors take the layer and OleDb provider from login
 * settings, from an argument, or from a passed connection or command, then get a native command
 * and a specializer from GenericDbFactory. Most members forward to that native command; before
 * each execute, Prepare and every read of CommandText, SqlParameterConversion rewrites the
 * placeholders in the text to the form the layer expects. Connection and Transaction are kept in
 * wrapper fields and pushed down to the native command, and native exceptions pass through the
 * specializer before they are rethrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using System.Transactions;
using BelriVel.Framework.Configuration;

namespace BelriVel.Framework.GenericDataProvider
{
    /// <summary>
    /// Kept out of the designer toolbox. The command's state lives mostly in the native command
    /// held in idbCommand.
    /// </summary>
    [ToolboxItem(false)]
    public class GenericCommand : DbCommand, IDbCommand
    {
        #region fields

        /// <summary>
        /// Layer used to create native commands and parameters; the Connection setter overwrites it
        /// with the DBLayer of an assigned GenericConnection.
        /// </summary>
        private DataBaseLayer databaseLayerToUse;

        /// <summary>
        /// Guards Dispose so the native command is disposed only once.
        /// </summary>
        private bool disposed = false;
        private GenericConnection genericConnection;
        /// <summary>
        /// Wrapper handed out by Parameters; built lazily over the native command's parameter list
        /// and rebuilt when the native command is replaced.
        /// </summary>
        protected GenericParameterCollection genericParameterCollection;
        private GenericTransaction genericTransaction;
        /// <summary>
        /// Native command that holds the text, type, timeout, parameters, connection and
        /// transaction; this class disposes it in Dispose, even when it came in through a
        /// constructor.
        /// </summary>
        protected DbCommand idbCommand;

        /// <summary>
        /// Turns native exceptions into this framework's exception type; see ThrowDBException.
        /// </summary>
        private IDbSpecializer idbSpecializer;

        /// <summary>
        /// Only meaningful for the OleDb layer; the DataBaseLayer constructors leave it at its
        /// default for other layers.
        /// </summary>
        private OleDBProvider oleDbproviderToUse;
        /// <summary>
        /// Second wrapper over the same native parameter list, returned through
        /// DbParameterCollection; ResetParametersCollection clears it so it is rebuilt on the next
        /// read.
        /// </summary>
        private GenericParameterCollection parameters;
        #endregion

        #region properties
        /// <summary>
        /// Read by the static SqlParameterConversion to choose the placeholder rewrite.
        /// </summary>
        internal DataBaseLayer DatabaseLayerToUse
        {
            get { return this.databaseLayerToUse; }
        }


        /// <summary>
        /// Setting this after construction affects parameters and collections created later, but
        /// not the specializer or a parameter collection already built.
        /// </summary>
        internal OleDBProvider OleDbproviderToUse
        {
            get { return this.oleDbproviderToUse; }
            set { this.oleDbproviderToUse = value; }
        }
        #endregion


        #region Constructors
        /// <summary>
        /// Takes both the layer and the OleDb provider from LoginSettings and the timeout from
        /// SystemSettings; the specializer comes from the factory's parameterless overload.
        /// </summary>
        public GenericCommand()
        {
            this.oleDbproviderToUse = LoginSettings.OleDbProviderType;
            this.databaseLayerToUse = LoginSettings.DatabaseLayer;

            this.idbCommand = GenericDbFactory.CreateCommand(this.databaseLayerToUse);
            this.idbCommand.CommandTimeout = SystemSettings.SqlCommandTimeout;
            this.idbSpecializer = GenericDbFactory.CreateDbSpecializer();
        }

        /// <summary>
        /// Null text is rejected before it reaches the native command; an empty string is accepted.
        /// </summary>
        public GenericCommand(string cmdText) : this()
        {
            if( cmdText == null )
            {
                throw (new ArgumentNullException());
            }
            this.idbCommand.CommandText = cmdText;
        }

        /// <summary>
        /// Chains to the layer-only constructor, so the OleDb provider comes from LoginSettings
        /// when the layer is OleDb.
        /// </summary>
        public GenericCommand(string cmdText, DataBaseLayer dbLayerToUse) : this(dbLayerToUse)
        {
            if (cmdText == null)
            {
                throw (new ArgumentNullException());
            }
            this.CommandText = cmdText;
        }

        /// <summary>
        /// Chains to the constructor that keeps the given provider only when the layer is OleDb.
        /// </summary>
        public GenericCommand(string cmdText, DataBaseLayer dbLayerToUse, OleDBProvider provider) : this(dbLayerToUse, provider)
        {
            if (cmdText == null)
            {
                throw (new ArgumentNullException());
            }
            this.CommandText = cmdText;
        }

    
        /// <summary>
        /// For OleDb the provider is read from LoginSettings; for other layers oleDbproviderToUse
        /// keeps its default value.
        /// </summary>
        public GenericCommand(DataBaseLayer dbLayerToUse)
        {
            this.databaseLayerToUse = dbLayerToUse;
            if (databaseLayerToUse == DataBaseLayer.OleDb)
            {
                this.oleDbproviderToUse = LoginSettings.OleDbProviderType;
            }
            this.idbCommand = GenericDbFactory.CreateCommand(this.databaseLayerToUse);
            this.idbCommand.CommandTimeout = SystemSettings.SqlCommandTimeout;
            this.idbSpecializer = GenericDbFactory.CreateDbSpecializer(dbLayerToUse);
        }

        /// <summary>
        /// The provider argument is stored only for OleDb, but it is always passed to the
        /// specializer factory.
        /// </summary>
        public GenericCommand(DataBaseLayer dbLayerToUse, OleDBProvider provider)
        {
            this.databaseLayerToUse = dbLayerToUse;
            if (databaseLayerToUse == DataBaseLayer.OleDb)
            {
                this.oleDbproviderToUse = provider;
            }
            this.idbCommand = GenericDbFactory.CreateCommand(this.databaseLayerToUse);
            this.idbCommand.CommandTimeout = SystemSettings.SqlCommandTimeout;
            this.idbSpecializer = GenericDbFactory.CreateDbSpecializer(dbLayerToUse, provider);
        }

        /// <summary>
        /// Unlike the string-only constructor, the text is not checked for null here; it is handed
        /// straight to the native command.
        /// </summary>
        public GenericCommand(string cmdText, DbConnection connection) : this(connection)
        {
            this.idbCommand.CommandText = cmdText;
        }

        /// <summary>
        /// Runs after the chained constructors have created the native command and bound the
        /// connection, so the transaction reaches that native command unless an ambient
        /// System.Transactions transaction exists.
        /// </summary>
        public GenericCommand(string cmdText, DbConnection connection, GenericTransaction txn) : this(cmdText, connection)
        {
            this.Transaction = txn;
        }

        /// <summary>
        /// Layer and provider are inferred from the connection object. The timeout comes from the
        /// connection's DefaultCommandTimeout rather than SystemSettings, and a plain DbConnection
        /// is wrapped in a new GenericConnection before it is assigned.
        /// </summary>
        public GenericCommand(DbConnection connection)
        {
            this.databaseLayerToUse = GenericDbFactory.GetDataBaseLayerFromObject(connection);
            this.oleDbproviderToUse = GenericDbFactory.GetOleDbProviderFromObject(connection);

            this.idbCommand = GenericDbFactory.CreateCommand(databaseLayerToUse);
            this.idbSpecializer = GenericDbFactory.CreateDbSpecializer(this.databaseLayerToUse, this.oleDbproviderToUse);

            // pass in the built connection
            if (connection is GenericConnection)
            {
                this.CommandTimeout = ((GenericConnection) connection).DefaultCommandTimeout.Value;
                this.Connection = (GenericConnection) connection;
            }
            else
            {
                this.Connection = new GenericConnection(connection);
            }
        }

        /// <summary>
        /// Adopts an existing native command as it is, including its text, timeout and parameters;
        /// layer and provider are read from the command object.
        /// </summary>
        public GenericCommand(DbCommand cmd)
        {
            this.databaseLayerToUse = GenericDbFactory.GetDataBaseLayerFromObject(cmd);
            this.oleDbproviderToUse = GenericDbFactory.GetOleDbProviderFromObject(cmd);

            this.idbCommand = cmd;
            this.idbSpecializer = GenericDbFactory.CreateDbSpecializer(this.databaseLayerToUse, this.oleDbproviderToUse);
        }

        /// <summary>
        /// Same as the previous constructor, but the provider is taken from the argument instead of
        /// being inferred.
        /// </summary>
        public GenericCommand(DbCommand cmd, OleDBProvider oleProvider)
        {
            this.databaseLayerToUse = GenericDbFactory.GetDataBaseLayerFromObject(cmd);
            this.oleDbproviderToUse = oleProvider;
            

            this.idbCommand = cmd;
            this.idbSpecializer = GenericDbFactory.CreateDbSpecializer(this.databaseLayerToUse, this.oleDbproviderToUse);
        }
        #endregion
        /// <summary>
        /// The new native command has the system timeout and none of the previous command's text,
        /// type, parameters, connection or transaction; callers follow it with
        /// ResetParametersCollection.
        /// </summary>
        private void CreateIdbCommand()
        {
            idbCommand = GenericDbFactory.CreateCommand(this.databaseLayerToUse);
            this.idbCommand.CommandTimeout = SystemSettings.SqlCommandTimeout;
        }
        
        /// <summary>
        /// Gives the static conversion direct access to the native command. Replacing it here does
        /// not rebuild either parameter wrapper.
        /// </summary>
        internal DbCommand NetCommand
        {
            get { return this.idbCommand; }
            set { this.idbCommand = value; }
        }

        /// <summary>
        /// Built on first use over the native parameter list, so parameters added here are the ones
        /// the native command sends.
        /// </summary>
        public virtual GenericParameterCollection Parameters
        {
            get
            {
                if (this.genericParameterCollection == null)
                {
                    this.genericParameterCollection = CreateParameterCollection();
                }
                return this.genericParameterCollection;
            }
        }
        #region DbCommand
        #region Properties

        /// <summary>
        /// Reading the text first runs the placeholder conversion, so the getter returns the
        /// rewritten native text and the read itself changes the native command. The setter stores
        /// the text unconverted.
        /// </summary>
        public override string CommandText
        {
            get
            {
                this.SqlParameterConversion(true);
                return this.idbCommand.CommandText;
            }
            set
            {
                this.idbCommand.CommandText = value;
            }
        }

        /// <summary>
        /// Forwards to the native command; assigning a connection overwrites it with that
        /// connection's default timeout.
        /// </summary>
        public override int CommandTimeout
        {
            get
            {

                return this.idbCommand.CommandTimeout;
            }
            set
            {
                this.idbCommand.CommandTimeout = value;
            }
        }

        public override CommandType CommandType
        {
            get
            {
                return this.idbCommand.CommandType;

            }
            set
            {
                this.idbCommand.CommandType = value;
            }
        }

        /// <summary>
        /// Typed view of the IDbCommand.Connection logic below; the setter routes through the
        /// interface so both paths share one implementation.
        /// </summary>
        public GenericConnection Connection
        {
            get
            {
                return this.genericConnection;
            }
            set
            {
                ((IDbCommand)this).Connection = value;
            }
        }
        IDbConnection System.Data.IDbCommand.Connection
        {
            get
            {
                return this.genericConnection;
            }
            set
            {
                // Moving to another connection object drops the current transaction on both
                // wrapper and native command, since a transaction is tied to the connection that
                // began it.
                if ((this.genericConnection != null) &&
                    ((object)this.genericConnection != (object)value))
                {
                    this.Transaction = null;
                }

                if (value != null)
                {
                    // A GenericConnection is adopted directly and its DBLayer becomes this
                    // command's layer; a native command is created only if none exists yet.
                    if (value is GenericConnection)
                    {
                        this.genericConnection = (GenericConnection)value;
                        this.databaseLayerToUse = this.genericConnection.DBLayer;
                        if (this.idbCommand == null)
                        {
                            this.CreateIdbCommand();
                            this.ResetParametersCollection();
                        }
                        this.CommandTimeout = ((GenericConnection) value).DefaultCommandTimeout.Value;
                    }
                    else
                    {
                        // Any other IDbConnection is cast to DbConnection and wrapped; a value
                        // that is not a DbConnection makes the cast throw InvalidCastException.
                        this.genericConnection = new GenericConnection((DbConnection)value);
                        this.CommandTimeout = this.genericConnection.DefaultCommandTimeout.Value;
                    }


                    // When the native command has no connection yet, the transaction is saved and
                    // reapplied, because SetIdbCommandConnection may replace the native command
                    // and the new one would start without it.
                    if (this.idbCommand != null)
                    {
                        if (this.idbCommand.Connection == null)
                        {
                            GenericTransaction genTransTmp = null;

                            if (this.Transaction != null)
                            {
                                genTransTmp = this.Transaction;
                            }
                            this.SetIdbCommandConnection();
                            if (genTransTmp != null)
                            {
                                this.Transaction = genTransTmp;
                            }

                        }
                        else
                            if (this.idbCommand.Connection != this.genericConnection.CurrentConnection)
                            {
                                // Rebinds only when the native command points at a different
                                // physical connection than the wrapper currently holds.
                                this.SetIdbCommandConnection();
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Gives the native command the current connection; recreates it, with its parameters, only for another provider
        /// </summary>
        private void SetIdbCommandConnection()
        {
            // Example: a command built for OleDb given a SqlClient GenericConnection gets a fresh
            // SqlClient native command, so parameters added earlier stay on the discarded one.
            if (GenericDbFactory.GetDataBaseLayerFromObject(this.idbCommand) != this.genericConnection.DBLayer)
            {
                this.CreateIdbCommand();
                this.ResetParametersCollection();
            }
            this.idbCommand.Connection = this.genericConnection.CurrentConnection;
        }

        /// <summary>
        /// Returns the same lazily built wrapper as the public Parameters property.
        /// </summary>
        IDataParameterCollection IDbCommand.Parameters
        {
            get
            {
                return this.Parameters;
            }
        }

        /// <summary>
        /// Typed view; the setter goes through the interface setter below.
        /// </summary>
        public GenericTransaction Transaction
        {
            get
            {
                return this.genericTransaction;
            }
            set
            {
                ((IDbCommand)this).Transaction = value;
            }
        }

        IDbTransaction IDbCommand.Transaction
        {
            get
            {
                return this.genericTransaction;
            }
            set
            {
                if (value != null)
                {
                    // Inside an ambient System.Transactions scope the native command is not given
                    // the transaction object; only the wrapper records it.
                    if (System.Transactions.Transaction.Current == null)
                    {
                        this.idbCommand.Transaction = ((GenericTransaction)value).InternalTransaction;
                    }
                    // A value that is not a GenericTransaction fails this cast with
                    // InvalidCastException.
                    this.genericTransaction = (GenericTransaction)value;

                }
                else
                {
                    // Null clears both the native transaction and the wrapper field.
                    this.idbCommand.Transaction = null;
                    this.genericTransaction = null;
                }
            }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get
            {
                return this.idbCommand.UpdatedRowSource;
            }
            set
            {
                this.idbCommand.UpdatedRowSource = value;
            }
        } 

        #endregion

        #region Methods

        public override void Cancel()
        {
            this.idbCommand.Cancel();
        }

        /// <summary>
        /// Built with the layer only, unlike CreateGenericParameter, which also passes the OleDb
        /// provider.
        /// </summary>
        IDbDataParameter IDbCommand.CreateParameter()
        {
            return new GenericParameter(this.databaseLayerToUse);
        }

        /// <summary>
        /// Converts placeholders, then executes. ThrowDBException always throws, so the initial -1
        /// is never returned for a failed call.
        /// </summary>
        public override int ExecuteNonQuery()
        {
            SqlParameterConversion(true);
            int retValue = -1;
            try
            {
                retValue = idbCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ThrowDBException(ex);
            }

            return retValue;
        }

        /// <summary>
        /// Asks the specializer for a framework exception built from the native one; when it
        /// returns null the original exception is rethrown. The method never returns normally.
        /// </summary>
        private void ThrowDBException(Exception ex)
        {
            Exception stdEx = this.idbSpecializer.CreateAlrilixDataBaseExceptionFromNativeException(ex);
            if (stdEx != null)
            {
                throw stdEx;
            }
            throw ex;
        }

        /// <summary>
        /// Same conversion and exception mapping as ExecuteNonQuery; the result is whatever the
        /// provider returns, including null.
        /// </summary>
        public override object ExecuteScalar()
        {
            this.SqlParameterConversion(true);
            object retObj = null;
            try
            {

                retObj = idbCommand.ExecuteScalar();

            }
            catch (Exception ex)
            {
                ThrowDBException(ex);
            }

            return retObj;
        }

        /// <summary>
        /// Placeholders are converted first so the provider prepares the rewritten text.
        /// </summary>
        public override void Prepare()
        {
            this.SqlParameterConversion(true);
            try
            {
                this.idbCommand.Prepare();

            }
            catch (Exception ex)
            {
                ThrowDBException(ex);
            }
        }

        /// <summary>
        /// Disposes the native command only on the first explicit Dispose; a finalizer call skips
        /// it, as other managed objects may already be finalized then. The base class is called
        /// every time.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Release the managed resources you added in 
                    // this derived class here.
                    this.idbCommand.Dispose();
                    GC.SuppressFinalize(this);
                }

                this.disposed = true;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reaches Dispose(false), which leaves the native command untouched.
        /// </summary>
        ~GenericCommand()
        {
            Dispose(false);
        }

        /// <summary>
        /// Both parameter wrappers come from here, so they share the native list of whatever
        /// command idbCommand holds at the time; a subclass can override it to supply its own
        /// collection.
        /// </summary>
        protected virtual GenericParameterCollection CreateParameterCollection()
        {
            return new GenericParameterCollection(this.idbCommand.Parameters, this.oleDbproviderToUse);
        }

        /// <summary>
        /// Called after the native command is replaced: the typed wrapper is rebuilt at once over
        /// the new list, the DbParameterCollection one on next use.
        /// </summary>
        protected virtual void ResetParametersCollection()
        {
            this.genericParameterCollection = this.CreateParameterCollection();
            this.parameters = null;
        }

        /// <summary>
        /// Interface version with the same conversion, GenericDataReader wrapping and exception
        /// mapping as the public overload.
        /// </summary>
        IDataReader IDbCommand.ExecuteReader()
        {
            this.SqlParameterConversion(true);
            GenericDataReader dr = null;
            try
            {
                dr = new GenericDataReader(this.idbCommand.ExecuteReader());

            }
            catch (Exception ex)
            {
                ThrowDBException(ex);
            }
            return dr;
        }

        /// <summary>
        /// Each reader overload converts placeholders first and routes a native failure through
        /// ThrowDBException, so null is never returned.
        /// </summary>
        public GenericDataReader ExecuteReader()
        {
            this.SqlParameterConversion(true);
            GenericDataReader dr = null;
            try
            {
                dr = new GenericDataReader(this.idbCommand.ExecuteReader());

            }
            catch (Exception ex)
            {
                ThrowDBException(ex);
            }
            return dr;
        }

        /// <summary>
        /// Interface version of the behavior overload below.
        /// </summary>
        IDataReader IDbCommand.ExecuteReader(CommandBehavior behavior)
        {
            this.SqlParameterConversion(true);
            GenericDataReader dr = null;
            try
            {
                dr = new GenericDataReader(this.idbCommand.ExecuteReader(behavior));

            }
            catch (Exception ex)
            {
                ThrowDBException(ex);
            }
            return dr;
        }
        
        public GenericDataReader ExecuteReader(CommandBehavior behavior)
        {
            this.SqlParameterConversion(true);
            GenericDataReader dr = null;
            try
            {
                dr = new GenericDataReader(this.idbCommand.ExecuteReader(behavior));

            }
            catch (Exception ex)
            {
                ThrowDBException(ex);
            }
            return dr;
        } 
        #endregion
        #endregion

        #region SqlParameterConversion
        /// <summary>
        /// Convenience overload that always passes true.
        /// </summary>
        internal void SqlParameterConversion()
        {
            SqlParameterConversion(true);
        }

        /// <summary>
        /// Virtual hook so a subclass can change the rewrite; the base version hands itself to the
        /// static method.
        /// </summary>
        protected internal virtual void SqlParameterConversion(bool doCheckParameters)
        {
            SqlParameterConversion(doCheckParameters, this);
        }

        /// <summary>
        /// Process-wide switch read by every SqlClient command: when set, '?' markers in the text
        /// are turned into named parameters so OleDb-style text can run on SqlClient.
        /// </summary>
        public static bool OleDbToNativeClient = false;

        /// <summary>
        /// Rewrites the native CommandText in place and does nothing when there are no parameters.
        /// The count comes from the typed wrapper, while the Oracle and OleDb loops walk the native
        /// list.
        /// </summary>
        internal static void SqlParameterConversion(bool doCheckParameters, GenericCommand command)
        {
            DbCommand cmd = command.NetCommand;
            GenericParameterCollection parameters = command.Parameters;
            DataBaseLayer dbLayer = command.DatabaseLayerToUse;

            if (parameters.Count > 0)
            {
                if (dbLayer != DataBaseLayer.SqlClient)
                {
                    int parIndex;
                    string commandText = cmd.CommandText;
                    // Oracle binds with a colon prefix, so each '@' name is renamed in the text,
                    // e.g. 'where id = @id' becomes 'where id = :id'.
                    if (dbLayer == DataBaseLayer.OracleClient)
                    {
                        string newName;
                        foreach (IDbDataParameter param in cmd.Parameters)
                        {
                            parIndex = commandText.IndexOf(param.ParameterName);
                            if (parIndex > 0)
                            {
                                newName = param.ParameterName.Replace('@', ':');
                                // The lookahead keeps @id from matching the start of @idx or
                                // @id$x; the evaluator inserts newName literally, so a '$' in a
                                // name is not read as a substitution pattern.
                                commandText = Regex.Replace(commandText, Regex.Escape(param.ParameterName) + @"(?![\w$#])", match => newName);
                            }
                        }
                    }
                    else if (dbLayer == DataBaseLayer.OleDb)
                    {
                        // OleDb binds markers by position, so each non-output name is replaced by
                        // '?', only its first remaining occurrence per call. The text must name
                        // parameters in collection order, e.g. '@a ... @b' with the collection
                        // [@a, @b].
                        foreach (IDbDataParameter param in cmd.Parameters)
                        {
                            parIndex = commandText.IndexOf(param.ParameterName);
                            if (param.Direction != ParameterDirection.Output && parIndex > 0)
                            {
                                commandText = new Regex(Regex.Escape(param.ParameterName) + @"(?![\w$#])").Replace(commandText, "?", 1);
                            }
                        }
                    }
                    // Written back even when no name was found.
                    cmd.CommandText = commandText;
                }
                else
                {
                    // Applies only when the static switch is on and the text still holds a '?'.
                    if (OleDbToNativeClient && cmd.CommandText.Contains("?"))
                    {
                        char[] questionMark = {'?'};
                        
                        StringBuilder sb = new StringBuilder(cmd.CommandText.Length * 2);
                        int i = -1;
                        // Splitting on '?' gives one more part than there are markers; the first
                        // part is copied as it is and each later part is preceded by the parameter
                        // whose index matches that marker.
                        string[] commandParts = cmd.CommandText.Split(questionMark);
                        
                        foreach (string part in commandParts)
                        {
                            if (i == -1)
                            {
                                sb.Append(part);
                                i++;
                            }
                            else
                            {
                                // Names without '@' get it in the text only. Example: 'a = ? and b
                                // = ?' with parameters a and @b becomes 'a = @a  and b = @b '. The
                                // collection needs at least as many parameters as markers.
                                if (!parameters[i].ParameterName.StartsWith("@"))
                                {
                                    sb.Append("@");
                                }
                                sb.Append(parameters[i++].ParameterName);
                                sb.Append(" ");
                                sb.Append(part);
                            }

                        }
                        cmd.CommandText = sb.ToString();
                    }
                }
            }
        }
        public static string ArgToken = "@token";
        public static string SpGetbindToken = "sp_getbindtoken ";
        public static string SpBindSession = "sp_bindsession ";


        /// <summary>
        /// Calls to this method are removed unless DEBUG is defined; the body is empty in any
        /// build.
        /// </summary>
        [Conditional("DEBUG")]
        private static void CheckParameters(GenericCommand command)
        {
        }

        /// <summary>
        /// Same DEBUG-only, empty instance variant.
        /// </summary>
        [Conditional("DEBUG")]
        private void CheckParameters()
        {
        }



        /// <summary>
        /// Compares every pair of names with a case-sensitive String.Compare and throws
        /// ArgumentException naming the first duplicate; n parameters cost n(n-1)/2 comparisons.
        /// </summary>
        private void CheckDoubleParameters()
        {
            if (this.Parameters.Count > 0)
            {
                for (int i = 0; i < this.Parameters.Count; i++)
                {
                    GenericParameter current = this.Parameters[i];
                    for (int i2 = i + 1; i2 < this.Parameters.Count; i2++)
                    {
                        bool areEqual = String.Compare(current.ParameterName, this.Parameters[i2].ParameterName) == 0;
                        if (areEqual)
                        {
                            throw new ArgumentException("parameter compairs more than a time in the collection", current.ParameterName);
                        }
                    }
                }
            }
        }    
        #endregion

        #region DbCommand Members

        protected override bool CanRaiseEvents
        {
            get
            {
                bool res = base.CanRaiseEvents;
                return res;
            }
        }

        /// <summary>
        /// DbCommand.CreateParameter lands here and gets a GenericParameter carrying both layer and
        /// OleDb provider.
        /// </summary>
        protected override DbParameter CreateDbParameter()
        {
            return CreateGenericParameter();
        }

        public GenericParameter CreateGenericParameter()
        {
            GenericParameter par = new GenericParameter(this.databaseLayerToUse, this.oleDbproviderToUse);
            return par;
        }

        public GenericParameter CreateGenericParameter(string name, object value)
        {
            GenericParameter par = new GenericParameter(name, value, this.databaseLayerToUse, this.oleDbproviderToUse);
            return par;
        }

        /// <summary>
        /// The setter casts, so a plain DbConnection throws InvalidCastException here, whereas
        /// IDbCommand.Connection wraps it instead; null passes the cast.
        /// </summary>
        protected override System.Data.Common.DbConnection DbConnection
        {
            get
            {
                return this.Connection;
            }
            set
            {
                Connection = (GenericConnection)value;
            }
        }

        /// <summary>
        /// Separate cache from genericParameterCollection, but built by the same method over the
        /// same native list.
        /// </summary>
        protected override DbParameterCollection DbParameterCollection
        {
            get
            {
                if (this.parameters == null)
                {
                    this.parameters = CreateParameterCollection();
                }
                return parameters;
            }
        }

        /// <summary>
        /// Cast the same way as the connection; only a GenericTransaction or null is accepted.
        /// </summary>
        protected override DbTransaction DbTransaction
        {
            get
            {
                return this.Transaction;
            }
            set
            {
                this.Transaction = (GenericTransaction)value;
            }
        }

        /// <summary>
        /// Always false; assignments are ignored.
        /// </summary>
        public override bool DesignTimeVisible
        {
            get
            {
                return false;
            }
            set
            {

            }
        }

        /// <summary>
        /// Backs the base DbCommand.ExecuteReader overloads, with the same conversion, wrapping and
        /// exception mapping.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            this.SqlParameterConversion(true);
            GenericDataReader dr = null;
            try
            {
                dr = new GenericDataReader(this.idbCommand.ExecuteReader(behavior));

            }
            catch (Exception ex)
            {
                ThrowDBException(ex);
            }
            return dr;
        }

        /// <summary>
        /// Passes straight through to the base component site.
        /// </summary>
        public override ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                base.Site = value;
            }
        }

        #endregion
    }
}
