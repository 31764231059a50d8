/*
 * Data layer for user-licensor rows that keeps two stores in step: the licensor dataset, saved
 * through the base data layer, and the user records, reached through UsersBS on a separate company
 * connection. Read, save, new and delete each open their own session connection from
 * CreateSessionConnection. SaveInTransaction and DeleteInTransaction then open a second connection
 * from CreateConnection, with its own transaction, to write the user side. Credentials travel
 * encoded in the licensor dataset: ReadInternal fills them from the user record through CodeInfos,
 * and SaveInTransaction decodes them with DeCodeInfos before writing them back. UsersKeys streams
 * the master table's keys.
 */
namespace BelriVel.Framework.Generated.DL
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.ComponentModel;
	using System.Collections; 
	using System.Collections.Generic;
	
	using BelriVel.Framework;
	using BelriVel.Framework.Exceptions;
	using BelriVel.Framework.SqlDom;
	using BelriVel.Framework.Connections;
	using BelriVel.Framework.DeserializationLevels;
	using BelriVel.Framework.GenericDataProvider;
	using BelriVel.Framework.Descriptors;
	using BelriVel.Framework.BusinessObjects;
	
	using BSs = BelriVel.Framework.Generated.BS;
	using DLs = BelriVel.Framework.BusinessObjectDataLayers;
	
	
	/// <summary>
	/// Typed over the licensor dataset and its entity definition; each override below wraps the
	/// base behaviour rather than replacing it.
	/// </summary>
	public class UsersLicensorsDL : BelriVel.Framework.BusinessObjectDataLayers.BusinessObjectDataLayer<BelriVel.Framework.Generated.DL.UsersLicensorsDataSet, Generated.ED.UsersLicensorsED>
	{
    
	/// <summary>
	/// Runs the base configuration first, then makes the licence name from infoSystem the default
	/// for DefaultLicensorCode, so rows added to the table get it unless a value is set.
	/// </summary>
	protected override void CustomizeConfiguredDataSet (BelriVel.Framework.Connections.Connection connection, 
				BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, 
				BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, 
				BelriVel.Framework.BaseBusiness.IEntityView entityDefinition, 
				BelriVel.Framework.Specializer.BaseSpecializer specializer, 
				BelriVel.Framework.BusinessObjectDataLayers.StatementOptions statementOptions, 
				UsersLicensorsDataSet eDataSet)
	{
		base.CustomizeConfiguredDataSet(connection, infoSystem, transaction, entityDefinition, specializer, statementOptions, eDataSet);
		if (eDataSet != null)
		{
			eDataSet.FW_UserLicensor.DefaultLicensorCodeColumn.DefaultValue = infoSystem.LicName;
		}
	}

	/// <summary>
	/// Gives the base save its own session connection instead of the caller's; the finally block
	/// breaks and disposes it whether or not the save throws.
	/// </summary>
	protected override void SaveInternal (BelriVel.Framework.Connections.Connection connection, 
					BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, 
					BelriVel.Framework.Divisa.InfoDivisa infoDivisa, 
					BelriVel.Framework.BaseBusiness.SaveActions saveActions, 
					ref BelriVel.Framework.Generated.DL.UsersLicensorsDataSet documentDataSet, 
					BelriVel.Framework.Specializer.BaseSpecializer specializer, 
					BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, 
					ref BelriVel.Framework.Exceptions.WarningMessageLogList warningToIgnore)
	{
		Connection sessionconnection = this.CreateSessionConnection (connection, infoSystem, transaction);
		sessionconnection.Open();
		try
		{     
			base.SaveInternal (sessionconnection, infoSystem, infoDivisa, saveActions, ref documentDataSet, specializer, transaction, ref warningToIgnore);
		}
		finally
		{
			sessionconnection.BreakConnection();
			sessionconnection.Dispose();
		}
	}

	/// <summary>
	/// Encodes credentials in place: password with the system encoder and dbuser with the
	/// connection encoder, each keyed by code, then dbpwd keyed by the already encoded dbuser. Null
	/// fields stay null, dbpwd is left as is when dbuser is null, and code itself is never changed.
	/// For example, with dbuser "u" and dbpwd "p", dbuser becomes Encode("u", code) first, and that
	/// result keys EncodePwdCompany for "p".
	/// </summary>
	internal static void CodeInfos(BelriVel.Framework.Connections.Connection connection, 
		BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem,
		ref string code, 
		ref string password, 
		ref string dbuser,
		ref string dbpwd)
	{
		if (password != null)
			password = infoSystem.EncoderInstance.Encode(password, code);
		if (dbuser != null)
			dbuser = connection.EncoderInstance.Encode(dbuser, code);
		// Must follow the dbuser step, because the encoded user name is the key DeCodeInfos uses
		// to recover dbpwd.
		if (dbuser != null && dbpwd != null)
			dbpwd = connection.EncoderInstance.EncodePwdCompany(dbpwd, dbuser);
	}
	
	/// <summary>
	/// Reverses CodeInfos in mirrored order: dbpwd is decoded while dbuser still holds its encoded
	/// form, the same key CodeInfos used, and only then is dbuser decoded. Swapping the last two
	/// steps would key DecodePwdCompany with the plain user name.
	/// </summary>
	internal static void DeCodeInfos(BelriVel.Framework.Connections.Connection connection,
		BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem,
		ref string code,
		ref string password,
		ref string dbuser,
		ref string dbpwd)
	{
		if (password != null)
			password = infoSystem.EncoderInstance.Decode(password, code);
		if (dbuser != null && dbpwd != null)
			dbpwd = connection.EncoderInstance.DecodePwdCompany(dbpwd, dbuser);
		if (dbuser != null)
			dbuser = connection.EncoderInstance.Decode(dbuser, code);
	}
	
	/// <summary>
	/// Saves the licensor rows in the caller's transaction, then mirrors each added, modified or
	/// deleted row onto the user records inside a second transaction on another connection. The two
	/// transactions are separate: a failure on the user side rolls back only the inner one before
	/// rethrowing.
	/// </summary>
	protected override void SaveInTransaction(BelriVel.Framework.Connections.Connection connection, 
												BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem,
												BelriVel.Framework.Divisa.InfoDivisa infoDivisa,
												BelriVel.Framework.BaseBusiness.SaveActions saveActions,
												ref UsersLicensorsDataSet documentDataSet, 
												BelriVel.Framework.Specializer.BaseSpecializer specializer,
												BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
												ref BelriVel.Framework.Exceptions.WarningMessageLogList warningToIngore,
												BelriVel.Framework.BaseBusiness.IEntityView entityDefinition)
	{
		GenericTransaction innerTransaction = null;
		BelriVel.Framework.Connections.Connection columnUsersConnection = null;
		try
		{
			UsersLicensorsDataSet dSet = documentDataSet;
			// Snapshot taken before credentials are cleared, so the user-side loop still sees the
			// encoded values together with each row's state and original values.
			FW_UserLicensorDataTable tempUsersLicensors = (FW_UserLicensorDataTable)dSet.FW_UserLicensor.Copy();
			if (dSet != null)
			{
				for (int index = 0, length = dSet.FW_UserLicensor.Rows.Count; index < length; index++) 
				{
					// Any value other than true marks a single-licensor row: its credentials are
					// blanked so the company-side save writes them as null, while the snapshot
					// keeps them for the user record.
					if (dSet.FW_UserLicensor[index].AllowMultiLicensor != true)
					{
						dSet.FW_UserLicensor[index].DBUser = null;
						dSet.FW_UserLicensor[index].DBPassword = null;
						dSet.FW_UserLicensor[index].Password = null;
					}
				}
			}
			// actualizar tablas de la empresa
			base.SaveInTransaction (connection, infoSystem, infoDivisa, saveActions, ref documentDataSet, specializer, transaction, ref warningToIngore, entityDefinition);
			// actualizar tablas de software
			columnUsersConnection = CreateConnection(connection, infoSystem, null);
			columnUsersConnection.Open();
			innerTransaction = (GenericTransaction)columnUsersConnection.BeginTransaction();
			BSs.UsersBS usersBS = (BSs.UsersBS)BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(BSs.UsersBS).FullName, 
																						columnUsersConnection, 
																						infoSystem,
																						(GenericTransaction)null);
			int count = tempUsersLicensors.Rows.Count;
			// Attached before the loop so every Read, SaveAndNew and Delete below is issued with
			// the inner transaction set.
			usersBS.TransactionInstance = innerTransaction;
			for (int index = 0; index < count; index++) 
			{
				if ((tempUsersLicensors[index].RowState == DataRowState.Modified)
					|| (tempUsersLicensors[index].RowState == DataRowState.Added))
				{
					BaseBusinessKey usersKey = new BaseBusinessKey();
					usersKey["Code"] = tempUsersLicensors[index].Code;
					usersBS.Read(usersKey);
					// Exactly one match: the existing user takes the decoded credentials, and for
					// a multi-licensor row its database user and password are then cleared, so
					// database credentials stay on the user only for single-licensor rows.
					if (usersBS.DocumentAlrilixDataSet.FW_Users.Rows.Count == 1)
					{
						string code = tempUsersLicensors[index].Code;
						string password = tempUsersLicensors[index].Password;
						string dbuser = tempUsersLicensors[index].DBUser;
						string dbpwd = tempUsersLicensors[index].DBPassword;
						DeCodeInfos(columnUsersConnection, infoSystem, ref code, ref password, ref dbuser, ref dbpwd);
						usersBS.DocumentAlrilixDataSet.FW_Users[0].Code = code;
						usersBS.DocumentAlrilixDataSet.FW_Users[0].Password = password;
						usersBS.DocumentAlrilixDataSet.FW_Users[0].DBUser = dbuser;
						usersBS.DocumentAlrilixDataSet.FW_Users[0].DBPassword = dbpwd;
						if (tempUsersLicensors[index].AllowMultiLicensor == true)
						{
							usersBS.DocumentAlrilixDataSet.FW_Users[0].DBUser = null;
							usersBS.DocumentAlrilixDataSet.FW_Users[0].DBPassword = null;
						}
					}
					// No match: a new user row is built from the decoded values, with database
					// credentials only for single-licensor rows. If more than one user matched,
					// neither branch runs and SaveAndNew is still called.
					if (usersBS.DocumentAlrilixDataSet.FW_Users.Rows.Count == 0)
					{
						FW_UsersRow usersRow = usersBS.DocumentAlrilixDataSet.FW_Users.NewFW_UsersRow();
						string code = tempUsersLicensors[index].Code;
						string password = tempUsersLicensors[index].Password;
						string dbuser = tempUsersLicensors[index].DBUser;
						string dbpwd = tempUsersLicensors[index].DBPassword;
						DeCodeInfos(columnUsersConnection, infoSystem, ref code, ref password, ref dbuser, ref dbpwd);
						usersRow.Code = code;
						usersRow.Password = password;
						if (tempUsersLicensors[index].AllowMultiLicensor != true)
						{
							usersRow.DBUser = dbuser;
							usersRow.DBPassword = dbpwd;
						}
						usersBS.DocumentAlrilixDataSet.FW_Users.Rows.Add (usersRow);
					}
					// Called once for every added or modified row, whichever branch ran.
					usersBS.SaveAndNew();
				}
				// In ADO.NET a deleted row exposes only its Original version, so the user's Code
				// for the delete key is read from there.
				if ((tempUsersLicensors[index].RowState == DataRowState.Deleted))
				{
					BaseBusinessKey usersKey = new BaseBusinessKey();
					usersKey["Code"] = tempUsersLicensors.Rows[index][dSet.FW_UserLicensor.CodeColumn.ColumnName, DataRowVersion.Original];
					usersBS.Delete(usersKey);
				}
			}
		}
		catch (Exception exception)
		{
			// innerTransaction is set only once the second connection has opened and begun its
			// transaction; failures before that, including in the base save, just rethrow.
			if (innerTransaction != null)
			{
				innerTransaction.Rollback();
				columnUsersConnection.Close();
				
			}
			throw exception;
		}
		// cerrar la transaccion
		if (innerTransaction != null)
		{
			// Reached only when the whole loop succeeded; the user-side work commits after the
			// licensor rows were saved in the caller's transaction.
			innerTransaction.Commit();
			columnUsersConnection.Close();
		}
	}

	/// <summary>
	/// Reads the licensor rows on a session connection, then, for every single-licensor row, loads
	/// the matching user through UsersBS and writes that user's credentials back into the row,
	/// encoded by CodeInfos. Multi-licensor rows keep what the base read returned. A row whose Code
	/// does not match exactly one user raises an AlrilixException, and the finally block closes
	/// both connections.
	/// </summary>
	protected override void ReadInternal (BelriVel.Framework.Connections.Connection connection, 
										BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, 
										BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
										BelriVel.Framework.BusinessObjects.BaseBusinessKey key, 
										BelriVel.Framework.DeserializationLevels.DeserializationLevel dLevel,
										BelriVel.Framework.Specializer.BaseSpecializer specializer,
										bool createInfoDivisa,
										out BelriVel.Framework.Divisa.InfoDivisa infoDivisa, 
										BelriVel.Framework.BusinessObjectDataLayers.StatementOptions statementOptions, 
										ref BelriVel.Framework.Exceptions.WarningMessageLogList warningToIngore, 
										out BelriVel.Framework.Generated.DL.UsersLicensorsDataSet documentDataSet)
	{
		Connection sessionconnection = this.CreateSessionConnection(connection, infoSystem, transaction);
		Connection sessionGlobalConnection = null;
		try
		{
			sessionconnection.Open();
			base.ReadInternal(sessionconnection, infoSystem, transaction, 
									key, dLevel, specializer, createInfoDivisa, out infoDivisa, 
									statementOptions, ref warningToIngore, out documentDataSet);
			UsersLicensorsDataSet dSet = documentDataSet;
			BaseBusinessKey usersKey = new BaseBusinessKey();
			if (dSet != null)
			{
				for (int index = 0, length = dSet.FW_UserLicensor.Rows.Count; index < length; index++)
				{ 
				    if (dSet.FW_UserLicensor[index].AllowMultiLicensor != true)
					{
						// Each single-licensor row gets a fresh company connection; the one from
						// the previous row is broken and disposed first, and the last one is
						// released in finally.
						if (sessionGlobalConnection != null)
						{
							sessionGlobalConnection.BreakConnection();
							sessionGlobalConnection.Dispose();
							sessionGlobalConnection = null;
						}
						sessionGlobalConnection = this.CreateConnection(connection, infoSystem, transaction);
						sessionGlobalConnection.Open();						
						BSs.UsersBS users = (BSs.UsersBS)BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(BSs.UsersBS).FullName,
																				sessionGlobalConnection, 
																				infoSystem,
																				null);
						// One key object serves all rows; its Code entry is overwritten for each
						// row.
						usersKey["Code"] = dSet.FW_UserLicensor[index].Code;
						users.Read(usersKey);
						if (users.DocumentAlrilixDataSet.FW_Users.Rows.Count == 1)
						{
							string code = users.DocumentAlrilixDataSet.FW_Users[0].Code;
							string password = users.DocumentAlrilixDataSet.FW_Users[0].Password;
							string dbuser = users.DocumentAlrilixDataSet.FW_Users[0].DBUser;
							string dbpwd = users.DocumentAlrilixDataSet.FW_Users[0].DBPassword;
							// Encoding uses the caller's connection, not the per-row one opened
							// above.
							CodeInfos(connection, infoSystem, ref code, ref password, ref dbuser, ref dbpwd);
							dSet.FW_UserLicensor[index].Code = code;
							dSet.FW_UserLicensor[index].Password = password;
							dSet.FW_UserLicensor[index].DBUser = dbuser;
							dSet.FW_UserLicensor[index].DBPassword = dbpwd;
						}
						else
						{
							throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.SaveLicensorsORetrieveDBInfo_generalError);
						}
					}
				}
			}
		}
		finally
		{
			sessionconnection.Close();
			if (sessionGlobalConnection != null)
                {
                    sessionGlobalConnection.BreakConnection();
                    sessionGlobalConnection.Dispose();
                }
		}
	}
	
	/// <summary>
	/// Opens a session connection around the base call and releases it in finally; the base call
	/// itself receives the caller's connection.
	/// </summary>
	protected override void NewInternal (BelriVel.Framework.Connections.Connection connection, 
							BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, 
							BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
							BelriVel.Framework.Specializer.BaseSpecializer specializer,
							bool createInfoDivisa,
							out BelriVel.Framework.Divisa.InfoDivisa infoDivisa, 
							BelriVel.Framework.BusinessObjectDataLayers.StatementOptions statementOptions, 
							ref BelriVel.Framework.Exceptions.WarningMessageLogList warningToIngore, 
							out BelriVel.Framework.Generated.DL.UsersLicensorsDataSet documentDataSet)
	{
		Connection sessionconnection = this.CreateSessionConnection (connection, infoSystem, transaction);
		sessionconnection.Open();
		try
		{            										
			base.NewInternal (connection, infoSystem, transaction, specializer, createInfoDivisa, out infoDivisa, 
							statementOptions, ref warningToIngore, out documentDataSet);  
		}
		finally
		{
			sessionconnection.BreakConnection();
			sessionconnection.Dispose();
		}
	}

	/// <summary>
	/// Same pattern as SaveInternal: the base delete runs on a session connection that is broken
	/// and disposed afterwards.
	/// </summary>
	protected override void DeleteInternal (BelriVel.Framework.Connections.Connection connection, 
						BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, 
						BelriVel.Framework.Generated.DL.UsersLicensorsDataSet documentDataSet, 
						BelriVel.Framework.Specializer.BaseSpecializer specializer, 
						BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, 
						ref BelriVel.Framework.Exceptions.WarningMessageLogList warningToIngore)
	{
		Connection sessionconnection = CreateSessionConnection (connection, infoSystem, transaction);
		sessionconnection.Open();
		try
		{
			base.DeleteInternal (sessionconnection, infoSystem, documentDataSet, specializer, transaction, ref warningToIngore);
		}
		finally
		{
			sessionconnection.BreakConnection();
			sessionconnection.Dispose();
		}
	}

	/// <summary>
	/// Deletes the licensor rows in the caller's transaction, then removes the user for the first
	/// row's Code in a separate transaction on a company connection. Expects at least one row, and
	/// only row 0's user is deleted.
	/// </summary>
	protected override void DeleteInTransaction(BelriVel.Framework.Connections.Connection connection, 
		BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem,
		UsersLicensorsDataSet documentDataSet, 
		BelriVel.Framework.Specializer.BaseSpecializer specializer,
		BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
		ref BelriVel.Framework.Exceptions.WarningMessageLogList warningToIngore)
	{
		GenericTransaction innerTransaction = null;
		BelriVel.Framework.Connections.Connection userConnection = null;
		try
		{
			UsersLicensorsDataSet dSet = documentDataSet;
			// Read from the Original version before the base delete, since a deleted row's current
			// values can no longer be read; for example, a row with Code "A" yields key "A" for
			// the user delete.
			object userLicensorCode = dSet.FW_UserLicensor.Rows[0][dSet.FW_UserLicensor.CodeColumn.ColumnName, DataRowVersion.Original];
			// actualizar tablas de la empresa
			base.DeleteInTransaction(connection, infoSystem, documentDataSet, specializer, transaction, ref warningToIngore);
			// actualizar tablas de software
			userConnection = this.CreateConnection(connection, infoSystem, transaction);
			userConnection.Open();
			innerTransaction = (GenericTransaction)userConnection.BeginTransaction();
			BSs.UsersBS usersBS = (BSs.UsersBS)BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(BSs.UsersBS).FullName,
																						userConnection, 
																						infoSystem,
																						null);
			usersBS.TransactionInstance = innerTransaction;
			BaseBusinessKey usersKey = new BaseBusinessKey();
			usersKey["Code"] = userLicensorCode;
			usersBS.Delete(usersKey);
			// Committed and released inside the try; if any step fails, the catch rolls back and
			// releases instead.
			innerTransaction.Commit();
			userConnection.BreakConnection();
			userConnection.Dispose();
			userConnection = null;
		}
		catch (Exception exception)
		{
			if (innerTransaction != null)
			{
				innerTransaction.Rollback();
				innerTransaction = null;
			}
			if (userConnection != null)
			{
				userConnection.BreakConnection();
				userConnection.Dispose();
				userConnection = null;
			}
			throw exception;
		}
	}
	
	/// <summary>
	/// Logs in with the system's user name and application password to fill a SessionConnection,
	/// then wraps it in a Connection. The wrapper takes session ID, user name and password from the
	/// caller's connection, and database and server names from the session. The result is not
	/// opened: each caller opens it and releases it.
	/// </summary>
	private Connection CreateSessionConnection(BelriVel.Framework.Connections.Connection connection,
														BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem,
														BelriVel.Framework.GenericDataProvider.GenericTransaction transaction)
	{
		BelriVel.Framework.Authentication.ILogin loginInstance = BelriVel.Framework.Authentication.LoginFactory.CreateInstance();
		BelriVel.Framework.Connections.SessionConnection sessionDBconnection = new BelriVel.Framework.Connections.SessionConnection ();

		loginInstance.ConnectSession(infoSystem.UserName, infoSystem.ApplicationPassword, ref sessionDBconnection, ref infoSystem);

		Connection sessionconnection = new Connection(sessionDBconnection);
		sessionconnection.IDSession = connection.IDSession;
		sessionconnection.UserName = connection.UserName;
		sessionconnection.Password = connection.Password;
		sessionconnection.DataBaseName = sessionDBconnection.DataBaseName;
		sessionconnection.ServerName = sessionDBconnection.ServerName;
		return sessionconnection;
	}
	
	/// <summary>
	/// Asks the connection manager for a company connection bound to the caller's session ID; it
	/// comes back unopened and the caller owns it.
	/// </summary>
	private Connection CreateConnection(BelriVel.Framework.Connections.Connection connection,
													BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem,
													BelriVel.Framework.GenericDataProvider.GenericTransaction transaction)
	{
		BelriVel.Framework.Connections.IConnectionManager loginInstance = BelriVel.Framework.Authentication.LoginFactory.CreateIConnectionManagerInstance();
		BelriVel.Framework.Connections.Connection dbConnection = loginInstance.CreateCompanyConnectionByIDSession(connection.IDSession);
		return dbConnection;
	}
	
	/// <summary>
	/// Yields one BaseBusinessKey per master-table row, with an entry for each key field under its
	/// alias. As an iterator, nothing runs, not even the session login, until enumeration starts.
	/// The finally block closes the reader and connection only when enumeration ends or the
	/// enumerator is disposed, so callers should use foreach or dispose it.
	/// </summary>
	internal IEnumerable<BaseBusinessKey> UsersKeys(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction)
	{
		Connection sessionconnection = CreateSessionConnection(connection, infoSystem, transaction);
		sessionconnection.Open();
		
		BelriVel.Framework.Generated.ED.UsersLicensorsED entity = this.GetEntityDefinition(infoSystem, connection, transaction);
		SelectStatement statement = new SelectStatement();
		// Selects each key field of the master table with its alias, from that table, with no
		// filter; for example, a two-field key selects two columns and each yielded key gets two
		// entries.
		int length = entity.MasterTable.KeyFieldList.Count;
		for (int i = 0; i < length; i++)
			statement.SelectsList.AddField(entity.MasterTable.DBName, entity.MasterTable.KeyFieldList[i].DBName, entity.MasterTable.KeyFieldList[i].Alias);
		statement.FromsList.AddElement(entity.MasterTable.DBName);
		BelriVel.Framework.DataProvider.AlrilixCommand command = new BelriVel.Framework.DataProvider.AlrilixCommand();
		command.SetStatement(statement, sessionconnection);
		BelriVel.Framework.DataProvider.AlrilixDataReader reader = command.ExecuteReader();
		try
		{
			while (reader.Read())
			{
				BaseBusinessKey businessKey = new BaseBusinessKey ();
				for (int i = 0; i < length; i++)
				{
					businessKey[entity.MasterTable.KeyFieldList[i].Alias] = reader[entity.MasterTable.KeyFieldList[i].Alias];
				}
				yield return businessKey;
			}
			reader.Close();
			reader.Dispose();
		}
		finally
		{
			if (reader != null)
				reader.Dispose();
			sessionconnection.Close();
		}
	}
	
	#region Constructores
	
	/// <summary>
	/// Both constructors hand off to the base data layer, with or without an entity definition.
	/// </summary>
	public UsersLicensorsDL (Generated.ED.UsersLicensorsED entity) : 
				base (entity)
	{
	}
	
	public UsersLicensorsDL () : 
				base ()
	{
	}
	
	#endregion
}}
