using System;
using System.Collections;
using System.Data;

using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;

using BelriVel.Framework.Configuration;

namespace BelriVel.Framework.GenericDataProvider
{
	/// <summary>
	/// Convert Generic Types to Database System Types and viceversa.
	/// </summary>
	/// <seealso cref="T:BelriVel.Framework.GenericDataProvider.GenericTypeConverter">GenericTypeConverter</seealso>
	/// <seealso cref="T:BelriVel.Framework.GenericDataProvider.IDbSpecializer">IDbSpecializer</seealso>
	public class SpecializedTypeConverter
	{
		#region Static Fields

		/// <summary>Statico interno.</summary>
		protected static object syncRoot = new object();
		/// <summary>
		/// This is a separate lock object from syncRoot and is shared by all three specializer
		/// getters. Only one specializer is ever being created at a time, whichever database it is
		/// for.
		/// </summary>
		private static object synkObjDbSpecializer = new object();
		/// <summary>Instance of Converter.</summary>
		private static volatile SpecializedTypeConverter instance;
		/// <summary>Istanza per il db MSSql.</summary> 
		private IDbSpecializer mssqldbSpecializer;
		/// <summary>Istanza per il db Orcl.</summary>
		private IDbSpecializer orcldbSpecializer;
		/// <summary>Istanza per il db DB2.</summary>
		private IDbSpecializer db2dbSpecializer;

		/// <summary>Static property to get instance of SpecializedTypeConverter.</summary>
		public static SpecializedTypeConverter Instance
		{
			// Double-checked locking. The outer test skips the lock once the instance exists. The
			// inner test stops two threads that both saw null from each building one. The volatile
			// field ensures a reader that sees a non-null instance also sees its fully built
			// tables.
			get
			{
				if (instance == null)
				{
					lock (syncRoot)
					{
						if (instance == null)
							instance = new SpecializedTypeConverter();
					}
				}
				return instance;
			}
		}

		/// <summary>Restituisce l'istanza di IDbSpecializer per il tipo di connessione Sql.</summary>
		private IDbSpecializer MsSqlDbSpecializer
		{
			// The specializer is created on first use under the shared lock. If the factory
			// returns null, nothing is cached, so every later access calls the factory again under
			// the lock.
			get
			{
				if (mssqldbSpecializer == null)
				{
					lock (synkObjDbSpecializer)
					{
						if (mssqldbSpecializer == null)
							mssqldbSpecializer = GenericTypeConverter.CreateMSSqlDbSpecializer();
					}
				}
				return mssqldbSpecializer;
			}
		}

		/// <summary>Restituisce l'istanza di IDbSpecializer per il tipo di connessione Orcl.</summary>
		private IDbSpecializer OrclDbSpecializer
		{
			get
			{
				if (orcldbSpecializer == null)
				{
					lock (synkObjDbSpecializer)
					{
						if (orcldbSpecializer == null)
							orcldbSpecializer = GenericTypeConverter.CreateOracleDbSpecializer();
					}
				}
				return orcldbSpecializer;
			}
		}

		/// <summary>Restituisce l'istanza di IDbSpecializer per il tipo di connessione DB2.</summary>
		private IDbSpecializer DB2DbSpecializer
		{
			get
			{
				if (db2dbSpecializer == null)
				{
					lock (synkObjDbSpecializer)
					{
						if (db2dbSpecializer == null)
							db2dbSpecializer = GenericTypeConverter.CreateDB2DbSpecializer();
					}
				}
				return db2dbSpecializer;
			}
		}

		#endregion

		#region indici per recupero oggetti

		/// <summary>Indice per recuperare il db type per SqlClient, dal sytem type.</summary>
		protected Hashtable mssqlIndexSystemTypeToDbType = new Hashtable();
		/// <summary>Indice per recuperare il system type per SqlClient, dal db type.</summary>
		protected Hashtable mssqlIndexDbTypeToSystemType = new Hashtable();
		/// <summary>Indice per recuperare il dbMs type per SqlClient, dal db type.</summary>
		protected Hashtable mssqlIndexDbTypeToSqlType = new Hashtable();
		/// <summary>Indice per recuperare il db type per SqlClient, dal dbMs type.</summary>
		protected Hashtable mssqlIndexSqlTypeToDbType = new Hashtable();

		/// <summary>Indice per recuperare il db type per OracleClient, dal sytem type.</summary>
		protected Hashtable orclIndexSystemTypeToDbType = new Hashtable();
		/// <summary>Indice per recuperare il system type per OracleClient, dal db type.</summary>
		protected Hashtable orclIndexDbTypeToSystemType = new Hashtable();
		/// <summary>Indice per recuperare il dbMs type per OracleClient, dal db type.</summary>
		protected Hashtable orclIndexDbTypeToOrclType = new Hashtable();
		/// <summary>Indice per recuperare il db type per OracleClient, dal dbMs type.</summary>
		protected Hashtable orclIndexOrclTypeToDbType = new Hashtable();

		#endregion

		#region Ctors and Dtors

		/// <summary>Constructor.</summary>
		/// <remarks>Initialize hashtable SystemType hashCode - Db Type</remarks>
		protected SpecializedTypeConverter()
		{
			// Field initializers run before this body. If a specializer factory returns null, that
			// side's four indexes stay as empty Hashtables, never null. Lookups through them then
			// find no key instead of failing on the table. This runs inside the syncRoot lock
			// taken by Instance, and each getter below takes synkObjDbSpecializer, so the lock
			// order is always syncRoot first, then synkObjDbSpecializer.
			if (MsSqlDbSpecializer != null)
				mssqlIndexSystemTypeToDbType = MsSqlDbSpecializer.MapSystemTypeToDbType();
			if (MsSqlDbSpecializer != null)
				mssqlIndexDbTypeToSystemType = MsSqlDbSpecializer.MapDbTypeToSystemType();
			if (MsSqlDbSpecializer != null)
				mssqlIndexDbTypeToSqlType = MsSqlDbSpecializer.MapDbTypeToSpecificType();
			if (MsSqlDbSpecializer != null)
				mssqlIndexSqlTypeToDbType = MsSqlDbSpecializer.MapSpecificTypeToDbType();

			if (OrclDbSpecializer != null)
				orclIndexSystemTypeToDbType = OrclDbSpecializer.MapSystemTypeToDbType();
			if (OrclDbSpecializer != null)
				orclIndexDbTypeToSystemType = OrclDbSpecializer.MapDbTypeToSystemType();
			if (OrclDbSpecializer != null)
				orclIndexDbTypeToOrclType = OrclDbSpecializer.MapDbTypeToSpecificType();
			if (OrclDbSpecializer != null)
				orclIndexOrclTypeToDbType = OrclDbSpecializer.MapSpecificTypeToDbType();
		}

		#endregion

		#region Ottiene i Collections generici

		/// <summary>Restituisce un Hashtable pronto per il lookup, o null se non trova niente.</summary>
		/// <param name="dbLayer"><see cref="T:BelriVel.Framework.Configuration.DataBaseLayer">BelriVel.Framework.Configuration.DataBaseLayer</see></param>
		/// <param name="oleProvider"><see cref="T:BelriVel.Framework.Configuration.OleDBProvider">BelriVel.Framework.Configuration.OleDBProvider</see></param>
		/// <returns></returns>
		protected virtual Hashtable GetHashSystemTypeToDbType(DataBaseLayer dbLayer, OleDBProvider oleProvider)
		{
			// OleDb has no tables of its own. The SQLOleDb and SQLNCLI1 providers reuse the
			// SqlClient table, and ORACLEOleDb reuses the Oracle table. Any other provider or
			// layer yields null, which callers here dereference without a check. The method is
			// virtual so a subclass can map further layers.
			switch(dbLayer)
			{
				case DataBaseLayer.SqlClient:
					return mssqlIndexSystemTypeToDbType;
				case DataBaseLayer.OracleClient:
					return orclIndexSystemTypeToDbType;
				case DataBaseLayer.OleDb:
					switch(oleProvider)
					{
						case OleDBProvider.SQLOleDb:
						case OleDBProvider.SQLNCLI1:
							return mssqlIndexSystemTypeToDbType;
						case OleDBProvider.ORACLEOleDb:
							return orclIndexSystemTypeToDbType;
						default:
							return null;
					}
				default:
					return null;
			}
		}

		/// <summary>Restituisce un Hashtable pronto per il lookup, o null se non trova niente.</summary>
		/// <param name="dbLayer"><see cref="T:BelriVel.Framework.Configuration.DataBaseLayer">BelriVel.Framework.Configuration.DataBaseLayer</see></param>
		/// <param name="oleProvider"><see cref="T:BelriVel.Framework.Configuration.OleDBProvider">BelriVel.Framework.Configuration.OleDBProvider</see></param>
		/// <returns></returns>
		protected virtual Hashtable GetHashDbTypeToSystemType(DataBaseLayer dbLayer, OleDBProvider oleProvider)
		{
			// Same layer/provider routing as GetHashSystemTypeToDbType. Unmapped pairs return
			// null.
			switch(dbLayer)
			{
				case DataBaseLayer.SqlClient:
					return mssqlIndexDbTypeToSystemType;
				case DataBaseLayer.OracleClient:
					return orclIndexDbTypeToSystemType;
				case DataBaseLayer.OleDb:
					switch(oleProvider)
					{
						case OleDBProvider.SQLOleDb:
						case OleDBProvider.SQLNCLI1:
							return mssqlIndexDbTypeToSystemType;
						case OleDBProvider.ORACLEOleDb:
							return orclIndexDbTypeToSystemType;
						default:
							return null;
					}
				default:
					return null;
			}
		}

		/// <summary>Restituisce un Hashtable pronto per il lookup, o null se non trova niente.</summary>
		/// <param name="dbLayer"><see cref="T:BelriVel.Framework.Configuration.DataBaseLayer">BelriVel.Framework.Configuration.DataBaseLayer</see></param>
		/// <param name="oleProvider"><see cref="T:BelriVel.Framework.Configuration.OleDBProvider">BelriVel.Framework.Configuration.OleDBProvider</see></param>
		/// <returns></returns>
		protected virtual Hashtable GetHashDbTypeToSpecificType(DataBaseLayer dbLayer, OleDBProvider oleProvider)
		{
			// Same layer/provider routing. For SQL Server the specific type is SqlDbType; for
			// Oracle it is the Oracle specializer's own type.
			switch(dbLayer)
			{
				case DataBaseLayer.SqlClient:
					return mssqlIndexDbTypeToSqlType;
				case DataBaseLayer.OracleClient:
					return orclIndexDbTypeToOrclType;
				case DataBaseLayer.OleDb:
					switch(oleProvider)
					{
						case OleDBProvider.SQLOleDb:
						case OleDBProvider.SQLNCLI1:
							return mssqlIndexDbTypeToSqlType;
						case OleDBProvider.ORACLEOleDb:
							return orclIndexDbTypeToOrclType;
						default:
							return null;
					}
				default:
					return null;
			}
		}

		/// <summary>Restituisce un Hashtable pronto per il lookup, o null se non trova niente.</summary>
		/// <param name="dbLayer"><see cref="T:BelriVel.Framework.Configuration.DataBaseLayer">BelriVel.Framework.Configuration.DataBaseLayer</see></param>
		/// <param name="oleProvider"><see cref="T:BelriVel.Framework.Configuration.OleDBProvider">BelriVel.Framework.Configuration.OleDBProvider</see></param>
		/// <returns></returns>
		protected virtual Hashtable GetHashSpecificTypeToDbType(DataBaseLayer dbLayer, OleDBProvider oleProvider)
		{
			// Same layer/provider routing. Unmapped pairs return null.
			switch(dbLayer)
			{
				case DataBaseLayer.SqlClient:
					return mssqlIndexSqlTypeToDbType;
				case DataBaseLayer.OracleClient:
					return orclIndexOrclTypeToDbType;
				case DataBaseLayer.OleDb:
					switch(oleProvider)
					{
						case OleDBProvider.SQLOleDb:
						case OleDBProvider.SQLNCLI1:
							return mssqlIndexSqlTypeToDbType;
						case OleDBProvider.ORACLEOleDb:
							return orclIndexOrclTypeToDbType;
						default:
							return null;
					}
				default:
					return null;
			}
		}

		#endregion
		
		#region System.Type - System.Data.DbType

		/// <summary>Ritorna il generic type se passato un tipo di sistema.</summary>
		/// <param name="st"><see cref="T:BelriVel.Framework.GenericDataProvider.SystemTypes">SystemTypes</see>, tipo di sistema.</param>
		/// <returns><see cref="T:System.Data.DbType">DbType</see>, tipo gesito da System.Data.</returns>
		public DbType SystemTypeToDBType(SystemTypes st)
		{
			// The layer comes from the global LoginSettings at call time, not from the database
			// any given connection targets.
			return SystemTypeToDBType(st, LoginSettings.DatabaseLayer);
		}

		/// <summary>Ritorna il generic type se passato un tipo di sistema.</summary>
		/// <param name="st"><see cref="T:BelriVel.Framework.GenericDataProvider.SystemTypes">SystemTypes</see>, tipo di sistema.</param>
		/// <param name="dbLayer"><see cref="T:BelriVel.Framework.Configuration.DataBaseLayer">DataBaseLayer</see></param>
		/// <returns><see cref="T:System.Data.DbType">DbType</see>, tipo gesito da System.Data.</returns>
		public DbType SystemTypeToDBType(SystemTypes st, DataBaseLayer dbLayer)
		{
			// The provider comes from LoginSettings. It only changes the result when dbLayer is
			// OleDb; for SqlClient and OracleClient it is ignored.
			return SystemTypeToDBType(st, dbLayer, LoginSettings.OleDbProviderType);
		}

		/// <summary>Ritorna il generic type se passato un tipo di sistema.</summary>
		/// <param name="st"><see cref="T:BelriVel.Framework.GenericDataProvider.SystemTypes">SystemTypes</see>, tipo di sistema.</param>
		/// <param name="dbLayer"><see cref="T:BelriVel.Framework.Configuration.DataBaseLayer">DataBaseLayer</see></param>
		/// <param name="provider"><see cref="T:BelriVel.Framework.Configuration.OleDBProvider">OleDBProvider</see></param>
		/// <returns><see cref="T:System.Data.DbType">DbType</see>, tipo gesito da System.Data.</returns>
		public DbType SystemTypeToDBType(SystemTypes st, DataBaseLayer dbLayer, OleDBProvider provider)
		{
			// Variabili locali
			Hashtable hashTable = GetHashSystemTypeToDbType(dbLayer, provider);
			
			// When the layer/provider pair has no table, hashTable is null and the indexer throws
			// NullReferenceException. When the table exists but lacks the key, the indexer returns
			// null, and unboxing null to DbType also throws NullReferenceException. Keys must be
			// boxed SystemTypes values: a boxed int with the same numeric value does not compare
			// equal as a Hashtable key.
			return (DbType)hashTable[st];
		}
		
		/// <summary>Ritorna il general type se passato un tipo di sistema.</summary>
		/// <param name="dbt"><see cref="T:System.Data.DbType">DbType</see>, tipo gestito da System.Data.</param>
		/// <returns><see cref="T:BelriVel.Framework.GenericDataProvider.SystemTypes">SystemTypes</see>, tipo di sistema.</returns>
		public SystemTypes DBTypeToSystemType(DbType dbt)
		{
			return DBTypeToSystemType(dbt, LoginSettings.DatabaseLayer);
		}
		
		/// <summary>Ritorna il general type se passato un tipo di sistema.</summary>
		/// <param name="dbt"><see cref="T:System.Data.DbType">DbType</see>, tipo gestito da System.Data.</param>
		/// <param name="dbLayer"><see cref="T:BelriVel.Framework.Configuration.DataBaseLayer">DataBaseLayer</see></param>
		/// <returns><see cref="T:BelriVel.Framework.GenericDataProvider.SystemTypes">SystemTypes</see>, tipo di sistema.</returns>
		public SystemTypes DBTypeToSystemType(DbType dbt, DataBaseLayer dbLayer)
		{
			return DBTypeToSystemType(dbt, dbLayer, LoginSettings.OleDbProviderType);
		}

		/// <summary>Ritorna il general type se passato un tipo di sistema.</summary>
		/// <param name="dbt"><see cref="T:System.Data.DbType">DbType</see>, tipo gestito da System.Data.</param>
		/// <param name="dbLayer"><see cref="T:BelriVel.Framework.Configuration.DataBaseLayer">DataBaseLayer</see></param>
		/// <param name="provider"><see cref="T:BelriVel.Framework.Configuration.OleDBProvider">OleDBProvider</see></param>
		/// <returns><see cref="T:BelriVel.Framework.GenericDataProvider.SystemTypes">SystemTypes</see>, tipo di sistema.</returns>
		public SystemTypes DBTypeToSystemType(DbType dbt, DataBaseLayer dbLayer, OleDBProvider provider)
		{
			// Variabili locali
			Hashtable hashTable = GetHashDbTypeToSystemType(dbLayer, provider);
			
			// Same rules as the forward lookup. A null table or a missing key ends in
			// NullReferenceException. Keys must be boxed DbType values for a match.
			return (SystemTypes)hashTable[dbt];
		}
		#endregion

		#region System.Type - System.Data.MsSql.SqlDbType

		/// <summary>Imposta sul parametro il tipo specifico Mssql corrispondente al tipo generico.</summary>
		/// <param name="parameter"><see cref="T:System.Data.Common.DbParameter">Parametro</see> da cui settare il tipo.</param>
		/// <param name="dbt"><see cref="T:System.Data.DbType">DbType</see>, tipo gestito da System.Data.</param>
		public void SetParameterTypeToSpecificTypeMssql(DbParameter parameter, DbType dbt)
		{
			// This calls the SQL Server specializer directly. If its factory returned null, this
			// throws NullReferenceException, whereas the constructor simply leaves the indexes
			// empty.
			MsSqlDbSpecializer.SetParameterTypeFromDbType(parameter, dbt);
		}
		
		/// <summary>Converte il tipo di sistema in un tipo DbType generico.</summary>
		/// <param name="st"><see cref="T:System.Data.SqlDbType">SqlDbType</see>, tipo gestito Mssql.</param>
		/// <returns></returns>
		public DbType SpecificTypeMssqlToDBType(SqlDbType st)
		{
			return SpecificTypeMssqlToDBType(st, LoginSettings.DatabaseLayer);
		}
		
		/// <summary>Converte il tipo di sistema in un tipo DbType generico.</summary>
		/// <param name="st"><see cref="T:System.Data.SqlDbType">SqlDbType</see>, tipo gestito Mssql.</param>
		/// <param name="dbLayer"><see cref="T:BelriVel.Framework.Configuration.DataBaseLayer">DataBaseLayer</see></param>
		/// <returns></returns>
		public DbType SpecificTypeMssqlToDBType(SqlDbType st, DataBaseLayer dbLayer)
		{
			return SpecificTypeMssqlToDBType(st, dbLayer, LoginSettings.OleDbProviderType);
		}

		/// <summary>Converte il tipo di sistema in un tipo DbType generico.</summary>
		/// <param name="st"><see cref="T:System.Data.SqlDbType">SqlDbType</see>, tipo gestito Mssql.</param>
		/// <param name="dbLayer"><see cref="T:BelriVel.Framework.Configuration.DataBaseLayer">DataBaseLayer</see></param>
		/// <param name="provider"><see cref="T:BelriVel.Framework.Configuration.OleDBProvider">OleDBProvider</see></param>
		/// <returns></returns>
		public DbType SpecificTypeMssqlToDBType(SqlDbType st, DataBaseLayer dbLayer, OleDBProvider provider)
		{
			// Variabili locali
			Hashtable hashTable = GetHashSpecificTypeToDbType(dbLayer, provider);

			// The table is chosen from dbLayer and provider only, not from the SqlDbType argument.
			// A match needs a table whose keys are boxed SqlDbType values. A null table or a
			// missing key throws NullReferenceException on unboxing to DbType.
			return (DbType)hashTable[st];
		}
		#endregion

		#region System.Type - System.Data.OleDb.OracleType

		/// <summary>Imposta sul parametro il tipo specifico Orcl corrispondente al tipo generico.</summary>
		/// <param name="parameter"><see cref="T:System.Data.Common.DbParameter">Parametro</see> da cui settare il tipo.</param>
		/// <param name="dbt"><see cref="T:System.Data.DbType">DbType</see>, tipo gestito da System.Data.</param>
		public void SetParameterTypeToSpecificTypeOrcl(DbParameter parameter, DbType dbt)
		{
			// This calls the Oracle specializer directly, so a null specializer throws
			// NullReferenceException here.
			OrclDbSpecializer.SetParameterTypeFromDbType(parameter, dbt);
		}
		#endregion

		#region Get DataBase Layer infos from Object

		/// <summary>Get OleDBProvider from Command Object.</summary>
		/// <param name="command"><see cref="T:System.Data.Common.DbCommand">DbCommand</see></param>
		/// <returns></returns>
		public OleDBProvider GetOleDbProviderFromObject(DbCommand command)
		{
			// Code
			if (MsSqlDbSpecializer != null && MsSqlDbSpecializer.IsManagedDbProviderType(command))
				return OleDBProvider.None;

			// Order matters. Native SqlClient or Oracle objects are recognised by the specializers
			// first and report None, since they use no OleDb provider. Only after that are the
			// wrapper and plain OleDb types tested.
			if (OrclDbSpecializer != null && OrclDbSpecializer.IsManagedDbProviderType(command))
				return OleDBProvider.None;

			// The wrapper carries its own provider, which can differ from the global setting, so
			// it is read from the instance.
			if (command is GenericCommand)
				return ((GenericCommand)command).OleDbproviderToUse;

			// A plain OleDbCommand carries no provider enum, so the global LoginSettings value is
			// assumed.
			if (command is OleDbCommand)
				return LoginSettings.OleDbProviderType;

			// Any other command type is rejected. The type's full name is passed as the
			// exception's parameter-name argument.
			throw new ArgumentOutOfRangeException(command.GetType().FullName);
		}
		/// <summary>Get DatabaseLayer from Command Object.</summary>
		/// <param name="command"><see cref="T:System.Data.Common.DbCommand">DbCommand</see></param>
		/// <returns></returns>
		public DataBaseLayer GetDataBaseLayerFromObject(DbCommand command)
		{
			// Code
			if (MsSqlDbSpecializer != null && MsSqlDbSpecializer.IsManagedDbProviderType(command))
				return DataBaseLayer.SqlClient;

			// The specializer tests come first so native client objects map to their own layer
			// before the wrapper test is reached.
			if (OrclDbSpecializer != null && OrclDbSpecializer.IsManagedDbProviderType(command))
				return DataBaseLayer.OracleClient;

			// The wrapper reports the layer it was configured with, not one inferred from its
			// type.
			if (command is GenericCommand)
				return ((GenericCommand)command).DatabaseLayerToUse;

			// Any OleDbCommand that is not a wrapper is reported as the OleDb layer, whatever its
			// provider.
			if (command is OleDbCommand)
				return DataBaseLayer.OleDb;

			throw new ArgumentOutOfRangeException(command.GetType().FullName);
		}

		/// <summary>Get OleDBProvider from Connection Object.</summary>
		/// <param name="connection"><see cref="T:System.Data.Common.DbConnection">DbConnection</see></param>
		/// <returns></returns>
		public OleDBProvider GetOleDbProviderFromObject(DbConnection connection)
		{
			// Code
			if (MsSqlDbSpecializer != null && MsSqlDbSpecializer.IsManagedDbProviderType(connection))
				return OleDBProvider.None;

			// Same order as for commands: specializers, then the wrapper, then plain OleDb, then
			// an exception.
			if (OrclDbSpecializer != null && OrclDbSpecializer.IsManagedDbProviderType(connection))
				return OleDBProvider.None;

			// The wrapper's own provider setting is returned instead of the global one.
			if (connection is GenericConnection)
				return ((GenericConnection)connection).OleDbProviderType;

			if (connection is OleDbConnection)
				return LoginSettings.OleDbProviderType;

			throw new ArgumentOutOfRangeException(connection.GetType().FullName);
		}

		/// <summary>Get DatabaseLayer from Connection Object.</summary>
		/// <param name="connection"><see cref="T:System.Data.Common.DbConnection">DbConnection</see></param>
		/// <returns></returns>
		public DataBaseLayer GetDataBaseLayerFromObject(DbConnection connection)
		{
			// Code
			if (MsSqlDbSpecializer != null && MsSqlDbSpecializer.IsManagedDbProviderType(connection))
				return DataBaseLayer.SqlClient;

			// Same order as for commands. A native connection maps to its client layer before the
			// wrapper test.
			if (OrclDbSpecializer != null && OrclDbSpecializer.IsManagedDbProviderType(connection))
				return DataBaseLayer.OracleClient;

			if (connection is GenericConnection)
				return ((GenericConnection)connection).DBLayer;

			if (connection is OleDbConnection)
				return DataBaseLayer.OleDb;

			throw new ArgumentOutOfRangeException(connection.GetType().FullName);
		}

		/// <summary>Get OleDBProvider from ParameterCollection Object.</summary>
		/// <param name="parameterCollection"><see cref="T:System.Data.Common.DbParameterCollection">DbParameterCollection</see></param>
		/// <returns></returns>
		public OleDBProvider GetOleDbProviderFromObject(DbParameterCollection parameterCollection)
		{
			// Code
			if (MsSqlDbSpecializer != null && MsSqlDbSpecializer.IsManagedDbProviderType(parameterCollection))
				return OleDBProvider.None;

			if (OrclDbSpecializer != null && OrclDbSpecializer.IsManagedDbProviderType(parameterCollection))
				return OleDBProvider.None;

			// The wrapper collection exposes its provider through a field rather than a property.
			if (parameterCollection is GenericParameterCollection)
				return ((GenericParameterCollection)parameterCollection).oleDbProviderType;

			if (parameterCollection is OleDbParameterCollection)
				return LoginSettings.OleDbProviderType;

			throw new ArgumentOutOfRangeException(parameterCollection.GetType().FullName);
		}

		/// <summary>Get DatabaseLayer from ParameterCollection Object.</summary>
		/// <param name="parameterCollection"><see cref="T:System.Data.Common.DbParameterCollection">DbParameterCollection</see></param>
		/// <returns></returns>
		public DataBaseLayer GetDataBaseLayerFromObject(DbParameterCollection parameterCollection)
		{
			// Code
			if (MsSqlDbSpecializer != null && MsSqlDbSpecializer.IsManagedDbProviderType(parameterCollection))
				return DataBaseLayer.SqlClient;

			if (OrclDbSpecializer != null && OrclDbSpecializer.IsManagedDbProviderType(parameterCollection))
				return DataBaseLayer.OracleClient;

			// The layer is read from the wrapper collection's own field.
			if (parameterCollection is GenericParameterCollection)
				return ((GenericParameterCollection)parameterCollection).databaseLayerToUse;

			if (parameterCollection is OleDbParameterCollection)
				return DataBaseLayer.OleDb;

			throw new ArgumentOutOfRangeException(parameterCollection.GetType().FullName);
		}

		/// <summary>Get OleDBProvider from Parameter Object.</summary>
		/// <param name="parameter"><see cref="T:System.Data.Common.DbParameter">DbParameter</see></param>
		/// <returns></returns>
		public OleDBProvider GetOleDbProviderFromObject(DbParameter parameter)
		{
			// Code
			if (MsSqlDbSpecializer != null && MsSqlDbSpecializer.IsManagedDbProviderType(parameter))
				return OleDBProvider.None;

			if (OrclDbSpecializer != null && OrclDbSpecializer.IsManagedDbProviderType(parameter))
				return OleDBProvider.None;

			// The wrapper parameter reports the provider it currently holds.
			if (parameter is GenericParameter)
				return ((GenericParameter)parameter).CurrentOleDbProviderType;

			if (parameter is OleDbParameter)
				return LoginSettings.OleDbProviderType;

			throw new ArgumentOutOfRangeException(parameter.GetType().FullName);
		}

		/// <summary>Get DatabaseLayer from Parameter Object.</summary>
		/// <param name="parameter"><see cref="T:System.Data.Common.DbParameter">DbParameter</see></param>
		/// <returns></returns>
		public DataBaseLayer GetDataBaseLayerFromObject(DbParameter parameter)
		{
			// Code
			if (MsSqlDbSpecializer != null && MsSqlDbSpecializer.IsManagedDbProviderType(parameter))
				return DataBaseLayer.SqlClient;

			if (OrclDbSpecializer != null && OrclDbSpecializer.IsManagedDbProviderType(parameter))
				return DataBaseLayer.OracleClient;

			// The layer is read from the wrapper parameter's field.
			if (parameter is GenericParameter)
				return ((GenericParameter)parameter).currentDatabaseLayer;

			if (parameter is OleDbParameter)
				return DataBaseLayer.OleDb;

			throw new ArgumentOutOfRangeException(parameter.GetType().FullName);
		}

		/// <summary>Get OleDBProvider from DataReader Object.</summary>
		/// <param name="dataReader"><see cref="T:System.Data.Common.DbDataReader">DbDataReader</see></param>
		/// <returns></returns>
		public OleDBProvider GetOleDbProviderFromObject(DbDataReader dataReader)
		{
			// Code
			if (MsSqlDbSpecializer != null && MsSqlDbSpecializer.IsManagedDbProviderType(dataReader))
				return OleDBProvider.None;

			if (OrclDbSpecializer != null && OrclDbSpecializer.IsManagedDbProviderType(dataReader))
				return OleDBProvider.None;

			// The wrapper reader exposes its provider through a field.
			if (dataReader is GenericDataReader)
				return ((GenericDataReader)dataReader).oledbProviderType;

			if (dataReader is OleDbDataReader)
				return LoginSettings.OleDbProviderType;

			throw new ArgumentOutOfRangeException(dataReader.GetType().FullName);
		}

		/// <summary>Get DatabaseLayer from DataReader Object.</summary>
		/// <param name="dataReader"><see cref="T:System.Data.Common.DbDataReader">DbDataReader</see></param>
		/// <returns></returns>
		public DataBaseLayer GetDataBaseLayerFromObject(DbDataReader dataReader)
		{
			// Code
			if (MsSqlDbSpecializer != null && MsSqlDbSpecializer.IsManagedDbProviderType(dataReader))
				return DataBaseLayer.SqlClient;

			if (OrclDbSpecializer != null && OrclDbSpecializer.IsManagedDbProviderType(dataReader))
				return DataBaseLayer.OracleClient;

			// The layer is read from the wrapper reader's field.
			if (dataReader is GenericDataReader)
				return ((GenericDataReader)dataReader).databaseLayerToUse;

			if (dataReader is OleDbDataReader)
				return DataBaseLayer.OleDb;

			// Readers of any other type are rejected with the type name as the argument.
			throw new ArgumentOutOfRangeException(dataReader.GetType().FullName);
		}

		#endregion
	}
}
