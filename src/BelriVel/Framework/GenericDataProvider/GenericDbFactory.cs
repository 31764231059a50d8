using System.Collections.Generic;
using System.Data.Common;
using System.Security;
using System.Security.Permissions;
using BelriVel.Framework.Configuration;

namespace BelriVel.Framework.GenericDataProvider
{
    /// <summary>
    /// Risolvere i problemi legati allo stile delle connection ORACLE OleDb o Native
    /// </summary>
    public static class GenericDbFactory
    {
        /// <summary>
        /// Holds the factory for the configured layer. It is set once under synkObj and never
        /// reset, so a later change to LoginSettings.DatabaseLayer has no effect on this path for
        /// the rest of the process.
        /// </summary>
        private static DbProviderFactory dbFactory = null;
        /// <summary>
        /// synkObj guards only the one-time set of dbFactory, and cacheSynkObj guards only the
        /// per-layer dictionary, so the two paths never wait on each other.
        /// </summary>
        private static object synkObj = new object();
        private static object cacheSynkObj = new object();
        /// <summary>
        /// Holds one factory per DataBaseLayer, filled on first request. It is read and written
        /// only inside the lock on cacheSynkObj, because Dictionary does not support concurrent
        /// writers.
        /// </summary>
        private static readonly Dictionary<DataBaseLayer, DbProviderFactory> dbProviderFactoryCache = new Dictionary<DataBaseLayer, DbProviderFactory>();

        public const string SqlClientConnectionTypeName = "System.Data.SqlClient.SqlConnection";
        public const string OracleClientConnectionTypeName = "Oracle.DataAccess.Client.OracleConnection";
        public const string OleDbConnectionTypeName = "System.Data.OleDb.OleDbConnection";

        /// <summary>
        /// Invariant names passed to DbProviderFactories.GetFactory. Each must be registered in the
        /// provider configuration, otherwise GetFactory throws ArgumentException.
        /// </summary>
        public const string InvariantDataProviderNameNativeMSSQL = "System.Data.SqlClient";
        /// <summary>
        /// The plain Oracle name is never used to resolve a factory here. Only
        /// CreateDbSpecializer(string) accepts it, alongside the 32 and 64 names.
        /// </summary>
        public const string InvariantDataProviderNameNativeORCL = "Oracle.DataAccess.Client";
        /// <summary>
        /// The 64 or 32 name is picked from the process bitness, so a machine must register the
        /// name matching the bitness it runs.
        /// </summary>
        public const string InvariantDataProviderNameNativeORCL64 = "Oracle.DataAccess.Client64";
        public const string InvariantDataProviderNameNativeORCL32 = "Oracle.DataAccess.Client32";
        public const string InvariantDataProviderNameOLEDB = "System.Data.OleDb";

        /// <summary>
        /// These four methods delegate to SpecializedTypeConverter.Instance, so what they return
        /// for a null or unknown object is decided there.
        /// </summary>
        public static OleDBProvider GetOleDbProviderFromObject(DbCommand command)
        {
            return SpecializedTypeConverter.Instance.GetOleDbProviderFromObject(command);
        }

        public static DataBaseLayer GetDataBaseLayerFromObject(DbCommand command)
        {
            return SpecializedTypeConverter.Instance.GetDataBaseLayerFromObject(command);
        }

        public static OleDBProvider GetOleDbProviderFromObject(DbConnection connection)
        {
            return SpecializedTypeConverter.Instance.GetOleDbProviderFromObject(connection);
        }

        public static DataBaseLayer GetDataBaseLayerFromObject(DbConnection connection)
        {
            return SpecializedTypeConverter.Instance.GetDataBaseLayerFromObject(connection);
        }

        /// <summary>
        /// Ottiene un DbProviderFactory in base alla configurazione del database nel file
        /// App.config dell'applicazione.
        /// <remarks>
        /// In caso si tratta di una connessione di tipo OLD DB le factory saranno sempre
        /// MSSQLFactory o ORACLEFactory, stesso discorso per le connessioni Native.
        /// </remarks>
        /// </summary>
        /// <returns></returns>
        public static DbProviderFactory GetFactory()
        {
            // Double-checked locking. The outer test skips the lock once the factory is set, and
            // the inner test stops a second thread that also saw null from resolving again.
            if (dbFactory == null)//Early check (without locking semantic);
            {
                lock (synkObj)
                {
                    if (dbFactory == null)
                    {
                        // Configuration is read only on the first call, and every later call
                        // returns the same factory.
                        switch (LoginSettings.DatabaseLayer)
                        {
                            case DataBaseLayer.SqlClient:
                                dbFactory = DbProviderFactories.GetFactory(InvariantDataProviderNameNativeMSSQL); break;
                            case DataBaseLayer.OracleClient:
                                dbFactory = DbProviderFactories.GetFactory(GetInvariantDataProviderNameNativeORCLProcessorDependent()); break;
                            case DataBaseLayer.OleDb:
                                dbFactory = DbProviderFactories.GetFactory(InvariantDataProviderNameOLEDB); break;
                            // Any other value, including a number outside the enum, falls back to
                            // SQL Server instead of throwing. CreateDbSpecializer throws in the
                            // same case.
                            default: //fallback
                                dbFactory = DbProviderFactories.GetFactory(InvariantDataProviderNameNativeMSSQL); break;
                        }
                    }
                }
            }
            return dbFactory;
        }

        /// <summary>
        /// Ottiene un DbProviderFactory specificando esplicitamente il tipo del database
        /// e il provider da utilizzare. (Utilizzare i provider invariant name esposti dalla
        /// classe GenericDbFactory)
        /// </summary>
        /// <param name="providerName">Invariant name del provider database.</param>
        /// <returns></returns>
        public static DbProviderFactory GetFactory(string providerName)
        {
            // Nothing is cached or checked here. Every call goes to DbProviderFactories, which
            // throws for a null or unregistered name.
            DbProviderFactory dbproviderFactory = DbProviderFactories.GetFactory(providerName);
            return dbproviderFactory;
        }

        /// <summary>
        /// Ottiene un DbProviderFactory per un determinato database diverso dalla
        /// configurazione di default indicato come parametro. Questo metodo e' pensato
        /// per sistemi heterogeneous database.
        /// </summary>
        /// <param name="databaseLayerToUse">Tipo del database da utilizzare.</param>
        /// <returns></returns>
        public static DbProviderFactory GetFactory(DataBaseLayer databaseLayerToUse)
        {
            // The lookup and the Add run under one lock, so two threads asking for the same layer
            // cannot both Add and hit a duplicate key.
            lock (cacheSynkObj)
            {
                // A factory is resolved only on the first request for each layer. If GetFactory
                // throws, nothing is stored and the next call tries again.
                if (!dbProviderFactoryCache.ContainsKey(databaseLayerToUse))
                {
                    DbProviderFactory dbproviderFactory;
                    switch (databaseLayerToUse)
                    {
                        case DataBaseLayer.SqlClient:
                            dbproviderFactory = DbProviderFactories.GetFactory(InvariantDataProviderNameNativeMSSQL); break;
                        case DataBaseLayer.OracleClient:
                            dbproviderFactory = DbProviderFactories.GetFactory(GetInvariantDataProviderNameNativeORCLProcessorDependent()); break;
                        case DataBaseLayer.OleDb:
                            dbproviderFactory = DbProviderFactories.GetFactory(InvariantDataProviderNameOLEDB); break;
                        // Same SQL Server fallback for unknown layers as the configured path.
                        default:
                            dbproviderFactory = DbProviderFactories.GetFactory(InvariantDataProviderNameNativeMSSQL); break;
                    }
                    dbProviderFactoryCache.Add(databaseLayerToUse, dbproviderFactory);
                }
                // This cache is separate from dbFactory. Asking for the configured layer here
                // resolves and stores its own entry, from the same invariant name.
                return dbProviderFactoryCache[databaseLayerToUse];
            }
        }

        /// <summary>
        /// Creates a IDbSpecializer using the DataBaseLayer from LoginSettings.
        /// For OleDb specific database provider (MSSQL or Oracle).
        /// </summary>
        /// <returns>Specific specializer for Db.</returns>
        public static IDbSpecializer CreateDbSpecializer()
        {
            // Reads LoginSettings on every call, unlike GetFactory(), which keeps the first value
            // it saw.
            return CreateDbSpecializer(LoginSettings.DatabaseLayer, LoginSettings.OleDbProviderType);
        }

        /// <summary>
        /// Matches invariant names only. The OleDb name, null, or any other string throws
        /// ArgumentOutOfRangeException, because OleDb alone does not say which database is behind
        /// it.
        /// </summary>
        public static IDbSpecializer CreateDbSpecializer(string providerName)
        {
            switch (providerName)
            {
                case InvariantDataProviderNameNativeMSSQL:
                    return GenericTypeConverter.CreateMSSqlDbSpecializer();
                // All three Oracle names give the same specializer, so process bitness does not
                // matter here.
                case InvariantDataProviderNameNativeORCL64:
                case InvariantDataProviderNameNativeORCL32:
                case InvariantDataProviderNameNativeORCL:
                    return GenericTypeConverter.CreateOracleDbSpecializer();
            }
            throw new System.ArgumentOutOfRangeException();
        }

        /// <summary>
        /// Creates a IDbSpecializer using the DataBaseLayer passed as argument.
        /// For OleDb specific database provider (MSSQL or Oracle).
        /// </summary>
        /// <param name="databaseLayerToUse">The database layer to use.</param>
        /// <returns>Specific specializer for Db.</returns>
        public static IDbSpecializer CreateDbSpecializer(DataBaseLayer databaseLayerToUse)
        {
            // OleDbProviderType is used only when databaseLayerToUse is OleDb. For the native
            // layers it is ignored.
            return CreateDbSpecializer(databaseLayerToUse, LoginSettings.OleDbProviderType);
        }

        /// <summary>
        /// Creates a IDbSpecializer using the DataBaseLayer and OleDbProvider passed as arguments.
        /// </summary>
        /// <param name="databaseLayerToUse">The database layer to use.</param>
        /// <param name="oleDbProvider">The OleDb provider to use.</param>
        /// <returns>
        /// Specific specializer for Db.
        /// </returns>
        /// <exception cref="ArgumentOutOfRangeException">Is thrown if 
        /// <paramref name="databaseLayerToUse"/> or <paramref name="oleDbProvider"/> are not defined in enumerations.</exception>
        public static IDbSpecializer CreateDbSpecializer(DataBaseLayer databaseLayerToUse, OleDBProvider oleDbProvider)
        {
            // There is no SQL Server fallback here. An unknown layer, or an unknown OleDb
            // provider, throws.
            switch (databaseLayerToUse)
            {
                case DataBaseLayer.SqlClient:
                    return GenericTypeConverter.CreateMSSqlDbSpecializer();
                case DataBaseLayer.OracleClient:
                    return GenericTypeConverter.CreateOracleDbSpecializer();
                case DataBaseLayer.OleDb:
                    // For OleDb the database dialect comes from the provider setting: the Oracle
                    // OleDb provider gets the Oracle specializer, and both SQL Server OleDb
                    // providers get the MSSQL one.
                    switch (oleDbProvider)
                    {
                        case OleDBProvider.ORACLEOleDb:
                            return GenericTypeConverter.CreateOracleDbSpecializer();
                        case OleDBProvider.SQLOleDb:
                        case OleDBProvider.SQLNCLI1:
                            return GenericTypeConverter.CreateMSSqlDbSpecializer();
                        default:
                            throw new System.ArgumentOutOfRangeException();
                    }
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Depends on process bitness, not OS bitness. A 32-bit process on a 64-bit Windows gets
        /// the Client32 name.
        /// </summary>
        private static string GetInvariantDataProviderNameNativeORCLProcessorDependent()
        {
            //Nativo ORACLE x64 (capita in situazioni rare.)
            if (System.Environment.Is64BitProcess)
                return InvariantDataProviderNameNativeORCL64;
            // se processo x32 forzo tutto alla x32 (giusto per darci il paletto alla x64)
            return InvariantDataProviderNameNativeORCL32;
        }

        /// <summary>
        /// Restituisce un DbCommand per un tipo di database deciso in base
        /// alla configurazione del database nel file App.config
        /// </summary>
        /// <returns></returns>
        public static DbCommand CreateCommand()
        {
            // Overloads without arguments use the cached configured factory. String overloads
            // resolve through DbProviderFactories on every call, and DataBaseLayer overloads use
            // the per-layer cache.
            return GetFactory().CreateCommand();
        }

        /// <summary>
        /// Restituisce un DbCommand per un determinato database indicato dal
        /// invariant name del provider del database.
        /// </summary>
        /// <param name="providerName">Invariant name del provider database.</param>
        /// <returns></returns>
        public static DbCommand CreateCommand(string providerName)
        {
            return GetFactory(providerName).CreateCommand();
        }

        /// <summary>
        /// Restituisce un DbCommand per un determinato database
        /// </summary>
        /// <param name="databaseLayerToUse">Tipo del database.</param>
        /// <returns></returns>
        public static DbCommand CreateCommand(DataBaseLayer databaseLayerToUse)
        {
            return GetFactory(databaseLayerToUse).CreateCommand();
        }

        /// <summary>
        /// Restituisce un DbCommandBuilder per un database di tipo variabile.
        /// <remarks>Tipo configurato in App.Config</remarks>
        /// </summary>
        /// <returns></returns>
        public static DbCommandBuilder CreateCommandBuilder()
        {
            return GetFactory().CreateCommandBuilder();
        }

        /// <summary>
        /// Restituisce un DbCommandBuilder per un database variabile.
        /// </summary>
        /// <param name="providerName">Invariant name del provider database.</param>
        /// <returns></returns>
        public static DbCommandBuilder CreateCommandBuilder(string providerName)
        {
            return GetFactory(providerName).CreateCommandBuilder();
        }

        /// <summary>
        /// Restituisce un DbCommandBuilder per un determinato database
        /// </summary>
        /// <param name="databaseLayerToUse">Tipo del database.</param>
        /// <returns></returns>
        public static DbCommandBuilder CreateCommandBuilder(DataBaseLayer databaseLayerToUse)
        {
            return GetFactory(databaseLayerToUse).CreateCommandBuilder();
        }

        /// <summary>
        /// Restituisce un DbConnection per un tipo di database deciso in base
        /// alla configurazione del database nel file App.config
        /// </summary>
        /// <returns></returns>
        public static DbConnection CreateConnection()
        {
            return GetFactory().CreateConnection();
        }

        /// <summary>
        /// Restituisce un DbConnection per un determinato database indicato dal
        /// invariant name del provider del database.
        /// </summary>
        /// <param name="providerName">Invariant name del provider database.</param>
        /// <returns></returns>
        public static DbConnection CreateConnection(string providerName)
        {
            return GetFactory(providerName).CreateConnection();
        }

        /// <summary>
        /// Restituisce un DbConnection per un determinato database
        /// </summary>
        /// <param name="databaseLayerToUse">Tipo del database.</param>
        /// <returns></returns>
        public static DbConnection CreateConnection(DataBaseLayer databaseLayerToUse)
        {
            return GetFactory(databaseLayerToUse).CreateConnection();
        }

        /// <summary>
        /// Restituisce un DbConnectionStringBuilder per un determinato database
        /// </summary>
        /// <returns></returns>
        public static DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return GetFactory().CreateConnectionStringBuilder();
        }

        /// <summary>
        /// Restituisce un DbConnectionStringBuilder per un determinato database
        /// indicato dal invariant name del provider del database.
        /// </summary>
        /// <param name="providerName">Invariant name del provider database.</param>
        /// <returns></returns>
        public static DbConnectionStringBuilder CreateConnectionStringBuilder(string providerName)
        {
            return GetFactory(providerName).CreateConnectionStringBuilder();
        }

        /// <summary>
        /// Restituisce un DbConnectionStringBuilder per un determinato database
        /// </summary>
        /// <param name="databaseLayerToUse">Tipo del database.</param>
        /// <returns></returns>
        public static DbConnectionStringBuilder CreateConnectionStringBuilder(DataBaseLayer databaseLayerToUse)
        {
            return GetFactory(databaseLayerToUse).CreateConnectionStringBuilder();
        }

        /// <summary>
        /// Restituisce un DbDataAdapter per un determinato database
        /// </summary>
        /// <returns></returns>
        public static DbDataAdapter CreateDataAdapter()
        {
            return GetFactory().CreateDataAdapter();
        }

        /// <summary>
        /// Restituisce un DbDataAdapter per un determinato database indicato dal
        /// invariant name del provider del database.
        /// </summary>
        /// <param name="providerName">Invariant name del provider database.</param>
        /// <returns></returns>
        public static DbDataAdapter CreateDataAdapter(string providerName)
        {
            return GetFactory(providerName).CreateDataAdapter();
        }

        /// <summary>
        /// Restituisce un DbDataAdapter per un determinato database
        /// </summary>
        /// <param name="databaseLayerToUse">Tipo del database.</param>
        /// <returns></returns>
        public static DbDataAdapter CreateDataAdapter(DataBaseLayer databaseLayerToUse)
        {
            return GetFactory(databaseLayerToUse).CreateDataAdapter();
        }

        /// <summary>
        /// Restituisce un DbDataSourceEnumerator per un determinato database
        /// </summary>
        /// <returns></returns>
        public static DbDataSourceEnumerator CreateDataSourceEnumerator()
        {
            // A provider without enumeration support can return null here. Check
            // CanCreateDataSourceEnumerator first.
            return GetFactory().CreateDataSourceEnumerator();
        }

        /// <summary>
        /// Restituisce un DbDataSourceEnumerator per un determinato database indicato dal
        /// invariant name del provider del database.
        /// </summary>
        /// <param name="providerName">Invariant name del provider database.</param>
        /// <returns></returns>
        public static DbDataSourceEnumerator CreateDataSourceEnumerator(string providerName)
        {
            return GetFactory(providerName).CreateDataSourceEnumerator();
        }

        /// <summary>
        /// Restituisce un DbDataSourceEnumerator per un determinato database
        /// </summary>
        /// <param name="databaseLayerToUse">Tipo del database.</param>
        /// <returns></returns>
        public static DbDataSourceEnumerator CreateDataSourceEnumerator(DataBaseLayer databaseLayerToUse)
        {
            return GetFactory(databaseLayerToUse).CreateDataSourceEnumerator();
        }

        /// <summary>
        /// Restituisce un DbParameter per un determinato database
        /// </summary>
        /// <returns></returns>
        public static DbParameter CreateParameter()
        {
            return GetFactory().CreateParameter();
        }

        /// <summary>
        /// Restituisce un DbParameter per un determinato database indicato dal
        /// invariant name del provider del database.
        /// </summary>
        /// <param name="providerName">Invariant name del provider database.</param>
        /// <returns></returns>
        public static DbParameter CreateParameter(string providerName)
        {
            return GetFactory(providerName).CreateParameter();
        }

        /// <summary>
        /// Restituisce un DbParameter per un determinato database
        /// </summary>
        /// <param name="databaseLayerToUse">Tipo del database.</param>
        /// <returns></returns>
        public static DbParameter CreateParameter(DataBaseLayer databaseLayerToUse)
        {
            return GetFactory(databaseLayerToUse).CreateParameter();
        }

        /// <summary>
        /// Restituisce un CodeAccessPermission per un determinato database
        /// </summary>
        /// <returns></returns>
        public static CodeAccessPermission CreatePermission(PermissionState state)
        {
            return GetFactory().CreatePermission(state);
        }

        /// <summary>
        /// Restituisce un CodeAccessPermission per un determinato database indicato dal
        /// invariant name del provider del database.
        /// </summary>
        /// <param name="providerName">Invariant name del provider database.</param>
        /// <returns></returns>
        public static CodeAccessPermission CreatePermission(PermissionState state, string providerName)
        {
            return GetFactory(providerName).CreatePermission(state);
        }

        /// <summary>
        /// Restituisce un CodeAccessPermission per un determinato database
        /// </summary>
        /// <param name="databaseLayerToUse">Tipo del database.</param>
        /// <returns></returns>
        public static CodeAccessPermission CreatePermission(PermissionState state, DataBaseLayer databaseLayerToUse)
        {
            return GetFactory(databaseLayerToUse).CreatePermission(state);
        }

        /// <summary>
        /// Flag che indica se CreateDataSourceEnumerator puo' essere utilizzato.
        /// </summary>
        /// <returns></returns>
        public static bool CanCreateDataSourceEnumerator()
        {
            return GetFactory().CanCreateDataSourceEnumerator;
        }

        /// <summary>
        /// Flag che indica se CreateDataSourceEnumerator puo' essere utilizzato.
        /// </summary>
        /// <param name="providerName">Invariant name del provider database.</param>
        /// <returns></returns>
        public static bool CanCreateDataSourceEnumerator(string providerName)
        {
            return GetFactory(providerName).CanCreateDataSourceEnumerator;
        }

        /// <summary>
        /// Flag che indica se CreateDataSourceEnumerator puo' essere utilizzato.
        /// </summary>
        /// <param name="databaseLayerToUse">Tipo del database.</param>
        /// <returns></returns>
        public static bool CanCreateDataSourceEnumerator(DataBaseLayer databaseLayerToUse)
        {
            return GetFactory(databaseLayerToUse).CanCreateDataSourceEnumerator;
        }

    }
}
