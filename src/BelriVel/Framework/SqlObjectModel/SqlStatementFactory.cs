/*
 * Picks the SQL dialect for a session and builds matching select, insert, update, delete or
 * unchecked statement objects. Each statement kind has a pair of methods: one takes catalog and
 * owner explicitly, the other reads them from the session's current application and delegates to
 * the first. Every explicit overload asks FindCurrentStatementProvider, which inspects the
 * session's current connection, then switches on the result to choose SQL Server, Oracle or ANSI
 * schema, table and statement types. No state is kept, so the dialect is decided again from the
 * connection on every call.
 */
namespace BelriVel.Framework.SqlObjectModel
{
	public static class SqlStatementFactory
	{
		/// <summary>
		/// Returns a SqlServerSelect, OracleSelect or plain SelectStatement; only a schema is built
		/// here, no table name is passed, unlike the insert, update and delete factories.
		/// </summary>
		public static SelectStatement CreateSelectStatement(Authentication.SessionInfo session, string catalog, string owner)
		{
			SelectStatement selectSatement;
			// Read from session.ConnectionManager.Connection at call time; any result other than
			// SqlServer or Oracle falls to the default branch.
			SqlStatementProvider provider = FindCurrentStatementProvider(session);
			switch(provider)
			{
				case SqlStatementProvider.SqlServer: 
					var sqlServerSchemaName = new SqlServerQualifiedSchemaName(catalog, owner);
					selectSatement = new SqlServerSelect(sqlServerSchemaName);
					break;
				case SqlStatementProvider.Oracle:
					// Oracle schema names take only the owner, so the catalog argument is dropped
					// on this branch: catalog "Sales" with owner "APP" gives a schema built from
					// "APP" alone.
					var oracleSchemaName = new OracleQualifiedSchemaName(owner);
					selectSatement = new OracleSelect(oracleSchemaName);
					break;
				default:
					// Covers Ansi and any other provider value, using the generic schema name with
					// both catalog and owner.
					var ansiSchemaName = new QualifiedSchemaName(catalog, owner);
					selectSatement = new SelectStatement(ansiSchemaName);
					break;
			}
			return selectSatement;
		}
		/// <summary>
		/// Catalog and owner come from CurrentApplication's DbName and DbOwner; session and
		/// CurrentApplication are dereferenced without checks, so a null throws
		/// NullReferenceException here.
		/// </summary>
		public static SelectStatement CreateSelectStatement(Authentication.SessionInfo session)
		{
			var currentApplication = session.CurrentApplication;
			var catalog = currentApplication.DbName;
			var owner = currentApplication.DbOwner;
			return CreateSelectStatement(session, catalog, owner);
		}
		/// <summary>
		/// Same three-way dispatch as the select factory, but also builds a dialect-specific table
		/// name from the schema and tableName and hands both to the statement; the Oracle branch
		/// again uses only the owner.
		/// </summary>
		public static InsertStatement CreateInsertStatement(Authentication.SessionInfo session, string catalog, string owner, string tableName)
		{
			InsertStatement insertStatement;
			SqlStatementProvider provider = FindCurrentStatementProvider(session);
			switch(provider)
			{
				case SqlStatementProvider.SqlServer:
					var sqlServerSchemaName = new SqlServerQualifiedSchemaName(catalog, owner);
					var sqlServerTableName = new SqlServerQualifiedTableName(sqlServerSchemaName, tableName, null);
					insertStatement = new SqlServerInsert(sqlServerSchemaName, sqlServerTableName);
					break;
				case SqlStatementProvider.Oracle:
					var oracleSchemaName = new OracleQualifiedSchemaName(owner);
					var oracleTableName = new OracleQualifiedTableName(oracleSchemaName, tableName, null);
					insertStatement = new OracleInsert(oracleSchemaName, oracleTableName);
					break;
				default:
					var ansiSchemaName = new QualifiedSchemaName(catalog, owner);
					var ansiTableName = new QualifiedTableName(ansiSchemaName, tableName, null);
					insertStatement = new InsertStatement(ansiSchemaName, ansiTableName);
					break;
			}
			return insertStatement;
		}
		public static InsertStatement CreateInsertStatement(Authentication.SessionInfo session, string tableName)
		{
			var currentApplication = session.CurrentApplication;
			var catalog = currentApplication.DbName;
			var owner = currentApplication.DbOwner;
			return CreateInsertStatement(session, catalog, owner, tableName);
		}
		/// <summary>
		/// Update counterpart of CreateInsertStatement, with identical schema and table
		/// construction per dialect.
		/// </summary>
		public static UpdateStatement CreateUpdateStatement(Authentication.SessionInfo session, string catalog, string owner, string tableName)
		{
			UpdateStatement updateStatement;
			SqlStatementProvider provider = FindCurrentStatementProvider(session);
			switch (provider)
			{
				case SqlStatementProvider.SqlServer:
					var sqlServerSchemaName = new SqlServerQualifiedSchemaName(catalog, owner);
					var sqlServerTableName = new SqlServerQualifiedTableName(sqlServerSchemaName, tableName, null);
					updateStatement = new SqlServerUpdate(sqlServerSchemaName, sqlServerTableName);
					break;
				case SqlStatementProvider.Oracle:
					var oracleSchemaName = new OracleQualifiedSchemaName(owner);
					var oracleTableName = new OracleQualifiedTableName(oracleSchemaName, tableName, null);
					updateStatement = new OracleUpdate(oracleSchemaName, oracleTableName);
					break;
				default:
					var ansiSchemaName = new QualifiedSchemaName(catalog, owner);
					var ansiTableName = new QualifiedTableName(ansiSchemaName, tableName, null);
					updateStatement = new UpdateStatement(ansiSchemaName, ansiTableName);
					break;
			}
			return updateStatement;
		}
		public static UpdateStatement CreateUpdateStatement(Authentication.SessionInfo session, string tableName)
		{
			var currentApplication = session.CurrentApplication;
			var catalog = currentApplication.DbName;
			var owner = currentApplication.DbOwner;
			return CreateUpdateStatement(session, catalog, owner, tableName);
		}
		/// <summary>
		/// Delete counterpart of CreateInsertStatement, with identical schema and table
		/// construction per dialect.
		/// </summary>
		public static DeleteStatement CreateDeleteStatement(Authentication.SessionInfo session, string catalog, string owner, string tableName)
		{
			DeleteStatement deleteStatement;
			SqlStatementProvider provider = FindCurrentStatementProvider(session);
			switch (provider)
			{
				case SqlStatementProvider.SqlServer:
					var sqlServerSchemaName = new SqlServerQualifiedSchemaName(catalog, owner);
					var sqlServerTableName = new SqlServerQualifiedTableName(sqlServerSchemaName, tableName, null);
					deleteStatement = new SqlServerDelete(sqlServerSchemaName, sqlServerTableName);
					break;
				case SqlStatementProvider.Oracle:
					var oracleSchemaName = new OracleQualifiedSchemaName(owner);
					var oracleTableName = new OracleQualifiedTableName(oracleSchemaName, tableName, null);
					deleteStatement = new OracleDelete(oracleSchemaName, oracleTableName);
					break;
				default:
					var ansiSchemaName = new QualifiedSchemaName(catalog, owner);
					var ansiTableName = new QualifiedTableName(ansiSchemaName, tableName, null);
					deleteStatement = new DeleteStatement(ansiSchemaName, ansiTableName);
					break;
			}
			return deleteStatement;
		}
		public static DeleteStatement CreateDeleteStatement(Authentication.SessionInfo session, string tableName)
		{
			var currentApplication = session.CurrentApplication;
			var catalog = currentApplication.DbName;
			var owner = currentApplication.DbOwner;
			return CreateDeleteStatement(session, catalog, owner, tableName);
		}
		/// <summary>
		/// Only the schema object depends on the dialect here; every branch ends in the same
		/// UncheckedStatement class, unlike the other factories.
		/// </summary>
		public static UncheckedStatement CreateUncheckedStatement(Authentication.SessionInfo session, string catalog, string owner)
		{
			SqlStatementProvider provider = FindCurrentStatementProvider(session);
			QualifiedSchemaName schema;
			switch(provider)
			{
				case SqlStatementProvider.SqlServer:
					schema = new SqlServerQualifiedSchemaName(catalog, owner);
					break;
				case SqlStatementProvider.Oracle:
					schema = new OracleQualifiedSchemaName(owner);
					break;
				default:
					schema = new QualifiedSchemaName(catalog, owner);
					break;
			}
			return new UncheckedStatement(schema);
		}
		public static UncheckedStatement CreateUncheckedStatement(Authentication.SessionInfo session)
		{
			var currentApplication = session.CurrentApplication;
			var catalog = currentApplication.DbName;
			var owner = currentApplication.DbOwner;
			return CreateUncheckedStatement(session, catalog, owner);
		}
		/// <summary>
		/// Maps the connection's DBLayer, and for OleDb its OleDbProviderType, onto a dialect;
		/// unknown layers or OLE DB providers give Ansi. Example: DBLayer OleDb with provider
		/// SQLNCLI1 yields SqlServer.
		/// </summary>
		static SqlStatementProvider FindCurrentStatementProvider(Authentication.SessionInfo session)
		{
			// Every switch path assigns again, so this initial Ansi only states the fallback.
			SqlStatementProvider provider = SqlStatementProvider.Ansi;
			// ConnectionManager and Connection are dereferenced without null checks.
			var currentConnection = session.ConnectionManager.Connection;
			switch(currentConnection.DBLayer)
			{
				case Configuration.DataBaseLayer.SqlClient:
					provider = SqlStatementProvider.SqlServer;
					break;
				case Configuration.DataBaseLayer.OracleClient:
					provider = SqlStatementProvider.Oracle;
					break;
				// OLE DB names no dialect by itself, so the provider type decides: the Oracle
				// provider maps to Oracle, the two SQL Server providers to SqlServer.
				case Configuration.DataBaseLayer.OleDb:
					switch(currentConnection.OleDbProviderType)
					{
						case Configuration.OleDBProvider.ORACLEOleDb:
							provider = SqlStatementProvider.Oracle;
							break;
						case Configuration.OleDBProvider.SQLOleDb:
						case Configuration.OleDBProvider.SQLNCLI1:
							provider = SqlStatementProvider.SqlServer;
							break;
						default:
							provider = SqlStatementProvider.Ansi;
							break;
					}
					break;
				default:
					provider = SqlStatementProvider.Ansi;
					break;
			}
			return provider;
		}
	}
}
