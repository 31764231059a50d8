/*
 * Represents a licensor identified by its code and resolves the connections tied to it. Load reads
 * the server and system database names from FW_Licensors over the session connection.
 * GetSystemConnection then builds and caches a connection to that system database, with
 * credentials taken either from the session configuration or from the licensor's default local
 * user. CreateApplicationConnection copies that system connection and points it at the application
 * database named in FW_Applications; GetActKey uses this copy to read the activation key. Load
 * must run before the first GetSystemConnection, because ServerName and DatabaseName are still
 * null until then.
 */
using System.Collections.Generic;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Factory;
using BelriVel.Framework.Messages;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Gdpr.TsId
{
	internal class Licensor
	{
		#region Private Fields

		/// <summary>
		/// Each constructor sets only one of these. Load, GetLocalUser and a building
		/// GetSystemConnection all query through sessionConnection. A licensor built with a
		/// SystemConnection gets that same instance back from GetSystemConnection.
		/// </summary>
		private SessionConnection sessionConnection;
		private SystemConnection systemConnection;

		#endregion Private Fields

		#region Public Constructors

		public Licensor(SessionConnection sessionConnection, string code)
		{
			this.sessionConnection = sessionConnection;
			Code = code;
		}

		public Licensor(SystemConnection systemConnection, string code)
		{
			this.systemConnection = systemConnection;
			Code = code;
		}

		#endregion Public Constructors

		#region Public Properties

		/// <summary>
		/// Ottiene il codice del Licenziatario.
		/// </summary>
		public string Code { get; private set; }

		/// <summary>
		/// Ottiene il nome del Server.
		/// </summary>
		public string ServerName { get; private set; }

		/// <summary>
		/// Ottiene il nome del DataBase di sistema.
		/// </summary>
		public string DatabaseName { get; private set; }

		#endregion Public Properties

		public void Load()
		{
			SelectStatement selectStatement = new SelectStatement();
			selectStatement.SelectsList.AddField("FW_Licensors", "Code");
			selectStatement.SelectsList.AddField("FW_Licensors", "ServerName");
			selectStatement.SelectsList.AddField("FW_Licensors", "DBSystemName");
			selectStatement.FromsList.AddElement("FW_Licensors");
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
				"FW_Licensors", "Code", CompareOperators.EqualTo, Code);

			using (AlrilixCommand alrilixCmd = new AlrilixCommand(sessionConnection))
			{
				alrilixCmd.SetStatement(selectStatement, sessionConnection, null);
				using (AlrilixDataReader reader = alrilixCmd.ExecuteReader())
				{
					if (reader.Read())
					{
						int ordCode = reader.GetOrdinal("Code");
						int ordServeName = reader.GetOrdinal("ServerName");
						int ordDBSystemName = reader.GetOrdinal("DBSystemName");

						// Code is overwritten with the stored value. With no matching row, all
						// three properties keep their previous values.
						Code = reader.GetString(ordCode);
						ServerName = reader.GetString(ordServeName);
						DatabaseName = reader.GetString(ordDBSystemName);
					}
				}
			}
		}

		#region Public Methods

		public string GetActKey()
		{
			// Stays null when FW_ACTKEY has no row with Code 1.
			string result = null;
			Connection connection = CreateApplicationConnection();

			SelectStatement selectStatement = new SelectStatement();
			selectStatement.SelectsList.AddField("FW_ACTKEY", "ActKey");
			selectStatement.FromsList.AddElement("FW_ACTKEY");
			selectStatement
				.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, 1);

			// The using takes ownership of the application connection, so it is disposed even if
			// the query throws.
			using (connection)
			using (AlrilixCommand alrilixCmd = new AlrilixCommand(connection))
			{
				alrilixCmd.SetStatement(selectStatement, connection);
				connection.Open();
				using (AlrilixDataReader reader = alrilixCmd.ExecuteReader())
				{
					int ordActKey = reader.GetOrdinal("ActKey");
					if (reader.Read())
					{
						result = reader.GetString(ordActKey);
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Ottiene la <code>SystemConnection</code> del Licenziatario.
		/// </summary>
		/// <returns>La <code>SystemConnection</code> con i dati di connessione per l'aggancio al Database di sistema.</returns>
		public SystemConnection GetSystemConnection()
		{
			// Once built or passed to the constructor, the same instance is returned on every
			// call, so later changes to ServerName or DatabaseName do not reach it.
			if (systemConnection != null)
			{
				return systemConnection;
			}

			systemConnection = new SystemConnection(sessionConnection);
			systemConnection.ServerName = ServerName;
			systemConnection.DataBaseName = DatabaseName;

			string userName, password;
			SessionConfigurations configuration = Factory.Factory.CreateInstance<SessionConfigurations>(null, null);
			// Returns true when the configuration gives a global database user for this licensor
			// and session, and in that case fills userName and password directly.
			bool isGlobalUser = configuration.GetUseOfGlobalDataBaseUserAndPwd(
				Code,
				sessionConnection.ServerName,
				sessionConnection.DataBaseName,
				sessionConnection.UserName,
				sessionConnection.Password,
				out userName,
				out password);

			if (!isGlobalUser)
			{
				// utente "normale"
				// carico dal locale l'utente
				// associato al licenziatario di default
				LocalUser localUser = GetLocalUser();
				// Both stored values are decoded with the local user's name as second argument.
				systemConnection.UserName = systemConnection.EncoderInstance.Decode(localUser.DbUser, localUser.UserName);
				systemConnection.Password = systemConnection.EncoderInstance.Decode(localUser.DbPassword, localUser.UserName);
			}
			else
			{
				// utente globale
				systemConnection.UserName = userName;
				systemConnection.Password = password;
			}

			return systemConnection;
		}

		#endregion Public Methods

		#region Private Methods

		private Connection CreateApplicationConnection()
		{
			SystemConnection sysConnection = GetSystemConnection();
			Connection connection = new Connection();
			// The copy is made through the XML form of the system connection, and only the
			// database name is changed afterwards. Server and credentials therefore stay the
			// system ones.
			connection.LoadXML(sysConnection.SaveXML(true));
			connection.DataBaseName = GetApplicationDbName(sysConnection);
			sysConnection.BreakConnection(); // opened to read the name: given back, as its Close leaves it open
			return connection;
		}

		private LocalUser GetLocalUser()
		{
			LocalUser result = null;

			SelectStatement selectStatement = new SelectStatement();
			selectStatement.SelectsList.AddField("FW_UserLicensor", "Code");
			selectStatement.SelectsList.AddField("FW_UserLicensor", "DBUser");
			selectStatement.SelectsList.AddField("FW_UserLicensor", "DBPassword");
			selectStatement.FromsList.AddElement("FW_UserLicensor");
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
				"FW_UserLicensor", "DefaultLicensorCode", CompareOperators.EqualTo, Code);

			using (AlrilixCommand alrilixCmd = new AlrilixCommand(sessionConnection))
			{
				alrilixCmd.SetStatement(selectStatement, sessionConnection, null);
				using (AlrilixDataReader reader = alrilixCmd.ExecuteReader())
				{
					if (reader.Read())
					{
						int ordCode = reader.GetOrdinal("Code");
						int ordDbUser = reader.GetOrdinal("DBUser");
						int ordDbPassword = reader.GetOrdinal("DBPassword");

						string code = reader.GetString(ordCode);
						reader.GetString(ordDbUser);
						reader.GetString(ordDbPassword);
						// The local user is built by UserFactory from the Code column, on the same
						// session connection.
						result = UserFactory.CreateLocalUser(sessionConnection, code);
					}
				}
			}

			return result;
		}

		private static string GetApplicationDbName(SystemConnection systemConnection)
		{
			string result = null;

			SelectStatement statement = new SelectStatement();
			statement.SelectsList.AddField("FW_Applications", "DBName");
			statement.FromsList.AddElement("FW_Applications");

			// Aggancia il DB dell'applicazione
			statement.ClausesList.AddCompareToValue(
				BinaryLogicalOperators.None,
				"ApplicationType",
				CompareOperators.EqualTo,
				"eFiscali");

			using (AlrilixCommand cmd = new AlrilixCommand(systemConnection))
			{
				cmd.SetStatement(statement, systemConnection);
				// The connection is opened here and left open for the caller;
				// CreateApplicationConnection releases it after copying.
				systemConnection.Open();

				using (AlrilixDataReader reader = cmd.ExecuteReader())
				{
					if (reader.Read())
					{
						int dbName = reader.GetOrdinal("DBName");
						// A row whose DBName is NULL yields null, while no row at all throws
						// AlrilixException with InvalidCompanyData.
						if (!(reader.IsDBNull(dbName)))
						{
							result = reader.GetString(dbName);
						}
					}
					else
					{
						throw new AlrilixException(SystemErrors.InvalidCompanyData);
					}
				}
			}

			return result;
		}

		#endregion Private Methods

		/// <summary>
		/// Opens the given session connection and returns every code in FW_Licensors in reader
		/// order, or an empty list when the table has no rows.
		/// </summary>
		public static ICollection<string> GetAllLicensorsCodes(
			SessionConnection sessionConnection)
		{
			List<string> result = new List<string>();

			SelectStatement selectStatement = new SelectStatement();
			selectStatement.SelectsList.AddField("FW_Licensors", "Code");
			selectStatement.FromsList.AddElement("FW_Licensors");

			using (AlrilixCommand alrilixCmd = new AlrilixCommand(sessionConnection))
			{
				alrilixCmd.SetStatement(selectStatement, sessionConnection);
				sessionConnection.Open();
				using (AlrilixDataReader reader = alrilixCmd.ExecuteReader())
				{
					int ordCode = reader.GetOrdinal("Code");

					while (reader.Read())
					{
						string code = reader.GetString(ordCode);
						result.Add(code);
					}
				}
			}

			return result;
		}
	}
}
