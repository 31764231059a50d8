/*
 * Loads a user from TS_UTENTI_GLOBALI, decrypts its stored credentials and classifies it by its
 * flag column. Load runs the query on a session connection and hands the row to Fill. Fill sets
 * user name, password, database user and database password, and loads the associated ELicensor.
 * For non-administrators, Fill also calls LoadUserFromSystem, which re-reads the same user from
 * TS_UTENTI on the licensor's system connection and overrides the credentials when a password is
 * stored there. All decryption goes through a COM object created in the constructor.
 */
using System;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Factory;
using BelriVel.Framework.Gdpr.TsId;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Gdpr.EConnector
{
	internal class EUser : BaseUser
	{
		#region Private Fields

		/// <summary>
		/// Stays Unknown (0) until Fill sets it, so the Is... methods all return false before Load.
		/// </summary>
		private GlobalUserType globalUserType;

		// Decripta le password di E/Fiscali
		private ALRILIXCryptoCDll.ALRILIXCryptoC alriLixCryptoC;

		#endregion Private Fields

		#region Public Constructors

		public EUser(string userName)
		{
			UserName = userName;

			// Decripta le password di E/Fiscali
			Type deviceType = Type.GetTypeFromCLSID(new Guid("7CA2F381-1826-4EC7-A87C-D954CBC453B4"));
			// The object is created from a CLSID through COM, so constructing an EUser already
			// fails when that class is not registered on the machine.
			alriLixCryptoC = (ALRILIXCryptoCDll.ALRILIXCryptoC)Activator.CreateInstance(deviceType);
		}

		#endregion Public Constructors

		#region Private Enums

		private enum GlobalUserType
		{
			Unknown = 0,
			Administrator = 1,
			Standard = 2,
			System = 3,
			ECommerce = 4
		}

		#endregion Private Enums

		#region Public Properties

		public ELicensor Licensor { get; private set; }

		#endregion Public Properties

		#region Public Methods

		public override bool IsAdministrator()
		{
			return globalUserType == GlobalUserType.Administrator;
		}

		public bool IsECommerceUser()
		{
			return globalUserType == GlobalUserType.ECommerce;
		}

		public bool IsSystemUser()
		{
			return globalUserType == GlobalUserType.System;
		}

		public override void Load()
		{
			SelectStatement selectStatement = GetSelectGlobalUserStatement(UserName);
			using (SessionConnection sessionConnection = ESession.CreateSessionConnection())
			{
				sessionConnection.Open();
				using (AlrilixCommand alrilixCmd = new AlrilixCommand(sessionConnection))
				{
					alrilixCmd.SetStatement(selectStatement, sessionConnection);
					using (AlrilixDataReader reader = alrilixCmd.ExecuteReader())
					{
						if (reader.Read())
						{
							Fill(reader);
							// Fill has already run, including the licensor and system lookups,
							// before this check. ECommerce and System users are therefore rejected
							// only after being fully loaded, with the same error as a missing row.
							if (IsECommerceUser() || IsSystemUser())
							{
								throw new ArgumentException("Utente inesistente nella tabella utenti di E/");
							}
						}
						else
						{
							throw new ArgumentException("Utente inesistente nella tabella utenti di E/");
						}
					}
				}
			}
		}

		#endregion Public Methods

		#region Private Methods

		private void Fill(AlrilixDataReader reader)
		{
			int ordCodUtente = reader.GetOrdinal("cod_utente");
			int ordCodLicenziatario = reader.GetOrdinal("cod_licenziatario");
			int ordPwdUtente = reader.GetOrdinal("des_password");
			int ordFlgAmministratore = reader.GetOrdinal("flg_amministratore");
			int ordCodUtenteDb = reader.GetOrdinal("cod_utente_db");
			int ordPwdUtenteDb = reader.GetOrdinal("des_password_db");

			string codUtente = reader.GetString(ordCodUtente);
			string codLicenziatario = reader.GetString(ordCodLicenziatario);
			string pwdUtente = reader.GetString(ordPwdUtente);
			string flgAmministratore = reader.GetString(ordFlgAmministratore);
			string utenteDb = reader.GetString(ordCodUtenteDb);
			string pwdUtenteDb = reader.GetString(ordPwdUtenteDb);

			UserName = codUtente;
			Licensor = new ELicensor(codLicenziatario);
			Licensor.Load();
			// The login password is decrypted with the user code as second argument and the
			// database user with UserName. The database password is decrypted with the already
			// decrypted database user, so utenteDb must be decrypted before pwdUtenteDb.
			alriLixCryptoC.Crypto_Decifratura(ref pwdUtente, codUtente);
			Password = pwdUtente;
			alriLixCryptoC.Crypto_Decifratura(ref utenteDb, UserName);
			alriLixCryptoC.Crypto_Decifratura(ref pwdUtenteDb, utenteDb);
			DbUser = utenteDb;
			DbPassword = pwdUtenteDb;

			globalUserType = GlobalUserType.Unknown;
			// Flag mapping: "1" gives Administrator, "2" ECommerce and "4" System. Any other text,
			// for example "0" or "3", leaves Unknown.
			if (flgAmministratore == "1")
			{
				globalUserType = GlobalUserType.Administrator;
			}
			else if (flgAmministratore == "2")
			{
				globalUserType = GlobalUserType.ECommerce;
			}
			else if (flgAmministratore == "4")
			{
				globalUserType = GlobalUserType.System;
			}

			// Administrators keep the global credentials; every other type, Unknown included, is
			// looked up in the licensor's system database.
			if (!IsAdministrator())
			{
				LoadUserFromSystem();
			}
		}

		private SelectStatement GetSelectGlobalUserStatement(string userName)
		{
			SelectStatement selectStatement = new SelectStatement();

			selectStatement.SelectsList.AddField("TS_UTENTI_GLOBALI", "cod_utente");
			selectStatement.SelectsList.AddField("TS_UTENTI_GLOBALI", "cod_licenziatario");
			selectStatement.SelectsList.AddField("TS_UTENTI_GLOBALI", "des_password");
			selectStatement.SelectsList.AddField("TS_UTENTI_GLOBALI", "flg_amministratore");
			selectStatement.SelectsList.AddField("TS_UTENTI_GLOBALI", "cod_utente_db");
			selectStatement.SelectsList.AddField("TS_UTENTI_GLOBALI", "des_password_db");

			selectStatement.FromsList.AddElement("TS_UTENTI_GLOBALI");

			selectStatement.ClausesList.AddCompareToValue(
				BinaryLogicalOperators.None, "cod_utente", CompareOperators.EqualTo, userName);

			return selectStatement;
		}

		/// <summary>
		/// Carica i dati utente dalla sua edizione di sistema
		/// </summary>
		private void LoadUserFromSystem()
		{
			SelectStatement selectStatement = new SelectStatement();

			selectStatement.SelectsList.AddField("TS_UTENTI", "cod_utente");
			selectStatement.SelectsList.AddField("TS_UTENTI", "des_password");
			selectStatement.SelectsList.AddField("TS_UTENTI", "cod_utente_db");
			selectStatement.SelectsList.AddField("TS_UTENTI", "des_password_db");
			selectStatement.SelectsList.AddField("TS_UTENTI", "ind_tipoutente");

			selectStatement.FromsList.AddElement("TS_UTENTI");

			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "cod_utente", CompareOperators.EqualTo, UserName);

			// When no TS_UTENTI row matches, nothing changes and the values from the global table
			// stay.
			using (SystemConnection systemConnection = Licensor.GetDbSystemConnection())
			using (AlrilixCommand alrilixCmd = new AlrilixCommand(systemConnection))
			{
				alrilixCmd.SetStatement(selectStatement, systemConnection);
				systemConnection.Open();
				using (AlrilixDataReader reader = alrilixCmd.ExecuteReader())
				{
					if (reader.Read())
					{
						FillFromSystem(reader);
					}
				}
			}
		}

		private void FillFromSystem(AlrilixDataReader reader)
		{
			int ordPwdUtente = reader.GetOrdinal("des_password");
			int ordCodUtenteDb = reader.GetOrdinal("cod_utente_db");
			int ordPwdUtenteDb = reader.GetOrdinal("des_password_db");

			// in alcune situazioni la password del sys utente non è valorizzata,
			// in quel caso resta quella dell'edizione globale: non va dunque "scritta"
			// una password nulla che confonderebbe le cose
			string desPassword = reader.GetString(ordPwdUtente);
			if (!String.IsNullOrEmpty(desPassword))
			{
				alriLixCryptoC.Crypto_Decifratura(ref desPassword, UserName);
				Password = desPassword;

				// The database user and password are replaced only together with the password, and
				// are decrypted in the same order as in Fill.
				string desUserSql = reader.GetString(ordCodUtenteDb);
				string desPwdDb = reader.GetString(ordPwdUtenteDb);

				alriLixCryptoC.Crypto_Decifratura(ref desUserSql, UserName);
				alriLixCryptoC.Crypto_Decifratura(ref desPwdDb, desUserSql);
				DbUser = desUserSql;
				DbPassword = desPwdDb;
			}
		}

		#endregion Private Methods
	}
}
