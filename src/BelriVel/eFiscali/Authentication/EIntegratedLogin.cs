/*
 * Performs the login through an IELogin plug-in loaded from a DLL, then builds the framework's
 * system, application and company connections. Most public steps first map the incoming user to a
 * local user with GetLocalUser and then call DoLogin, which recreates the plug-in through
 * Initialize and logs in again. The plug-in instance and the isLogged and isInitialized flags are
 * the state these steps share. Licensee and company lists come from the plug-in. ConnectSystem,
 * ConnectApplication and CreateSession read licensor, global-user and application rows from the
 * session and system databases. ConnectCompany finishes by filling InfoSystem and writing a GDPR
 * access log.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using BelriVel.EInterfaces;
using BelriVel.ETools;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Gdpr.Logging;
using BelriVel.Framework.Gdpr.TsId;
using BelriVel.Framework.Messages;
using BelriVel.Framework.SqlDom;

using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.ObjectsLibrary;


namespace BelriVel.eFiscali.Authentication
{
	public class EIntegratedLogin : Login, IWindowsIntegratedLogin
	{

		/// <summary>
		/// Plug-in instance created by Initialize and replaced on each Initialize call, so a
		/// licensee set on it with SetLicensee lasts only until the next DoLogin or GetELogin.
		/// </summary>
		private IELogin eLoginInstance = null;
		/// <summary>
		/// True once the plug-in has accepted credentials; Initialize and DoLogOut reset it, and
		/// DoElogin calls the plug-in only while it is false.
		/// </summary>
		private bool isLogged = false;
		/// <summary>
		/// True once Initialize obtained a plug-in; while it is false the lookup helpers return
		/// empty, null or false results instead of touching eLoginInstance.
		/// </summary>
		private bool isInitialized = false;


		public EIntegratedLogin()
		{
			this.EIntegrated = true;
		}


		public override string GetApplicationCode()
		{
			return "eFiscali";
		}


		public override void LogOut(string idSession, string serverSession, string databaseSessionName, string anonymousUser, string anonymousPassword)
		{
			// The base logout runs first; DoLogOut then only clears the local flag and does not
			// call the plug-in.
			base.LogOut(idSession, serverSession, databaseSessionName, anonymousUser, anonymousPassword);

			// Effettua il logout da e\E se è stato effettuato il login
			DoLogOut();
		}


		public override string GetLicCollection(string userName, string password, string serverSession, string databaseSessionName, out StringCollection outLicCollection, out StringCollection outLicDescriptionCollection, string anonymousUser, string anonymousPassword)
		{
			string defaultLicensor = string.Empty;

			outLicCollection = new StringCollection();
			outLicDescriptionCollection = new StringCollection();

			// Reset della lista dei demoUsers
			base.ResetTsIdAuthentication();

			// Ottiene user id locale mappato
			IUser localUser = GetLocalUser(userName, password);
			// From here on the mapped local credentials replace the ones that were passed in, both
			// for the plug-in login and for the later checks.
			userName = localUser.UserName;
			password = localUser.Password;

			// Effettua login con e/
			DoLogin(userName, password);

			// Verifica che il db esista ed è installato correttamente
			Utility.CheckServer(anonymousUser, anonymousPassword, Utility.GetEDbServer(), databaseSessionName);

			// Carica le intestazioni con i nomi dei licenziatari
			Dictionary<string, ESAELicenseeInfo> licenseeDict = GetLicenseeCollection();
			// Licensee codes come from the plug-in's list. An empty list means the logged-in user
			// has no licensee, and the call fails. The default is the first key in the
			// dictionary's enumeration order, and the description collection is left empty.
			if (licenseeDict.Keys.Count > 0)
			{
				foreach (string licenseeCode in licenseeDict.Keys)
				{
					outLicCollection.Add(licenseeCode);
				}

				defaultLicensor = outLicCollection[0];
			}
			else
			{
				throw new ArgumentException("Utente non associato al licenziatario.");
			}

			return defaultLicensor;
		}


		/// <summary>
		/// Unlike the other steps, it neither maps the user nor calls DoLogin. It builds the
		/// licensor system connection, reads every application and returns the first code as the
		/// default, or an empty string when there is none.
		/// </summary>
		public override string GetApplicationCollection(string userName, string password, string licName, out StringCollection applications, out StringCollection applicationsDescriptions, string serverSession, string databaseSessionName, string anonymousUser, string anonymousPassword)
		{
			// Connessione alle configurazioni del sistema
			SystemConnection systemConnection = new SystemConnection();

			// Letura delle info di sistema
			InfoSystem infoSystem = new InfoSystem();

			// Effettua connessione a sistema con le informazioni di logon
			ConnectSystem(userName, password, serverSession, databaseSessionName, licName, ref systemConnection, ref infoSystem, anonymousUser, anonymousPassword, true, "eFiscali");

			IList<FwApplication> listApps = new List<FwApplication>();

			// The connection is closed in the catch before rethrowing and again after success, so
			// it is closed on both paths.
			try
			{
				// Apre connesione a sistema
				systemConnection.Open();

				// Carica la lista delle applicazioni disponibili
				listApps = FwApplicationsFacade.GetAllApplications(systemConnection);
			}
			catch (Exception)
			{
				systemConnection.Close();
				throw;
			}

			systemConnection.Close();

			// Inserisce i codici applicazione disponibili
			applications = new StringCollection();
			applicationsDescriptions = new StringCollection();

			foreach (FwApplication application in listApps)
			{

				applications.Add(application.Code);
				applicationsDescriptions.Add(application.Description);
			}

			string defaultApp = string.Empty;
			if (applications.Count > 0)
			{
				defaultApp = applications[0];
			}

			return defaultApp;
		}


		/// <summary>
		/// Left empty, so the call in ConnectApplication performs no per-user application check for
		/// this login.
		/// </summary>
		protected override void CheckUserApplication(SystemConnection sysConnection, string userName, string password, string serverSession, string databaseSessionName, string licName, string application, string anonymousUser, string anonymousPassword)
		{
		}


		/// <summary>
		/// Opens the session database with the anonymous credentials and looks up the licensor by
		/// code. It hands back through systemConnection a connection aimed at the licensor's system
		/// database, using the global user from the session configuration. The returned connection
		/// is not opened; callers open and close it. It throws ArgumentException when the licensor
		/// row or the global user is missing.
		/// </summary>
		public override void ConnectSystem(string userName, string password, string serverSession, string databaseSessionName, string licName, ref SystemConnection systemConnection, ref InfoSystem infoSystem, string anonymousUser, string anonymousPassword, bool autoComputerName, string applicationRequested)
		{
			// Connessione alle configurazioni del sistema
			using (SessionConnection sessionConnection = new SessionConnection())
			{
				// Legge i paramentri di connessione
				sessionConnection.DataBaseName = databaseSessionName;
				sessionConnection.ServerName = serverSession;
				sessionConnection.UserName = anonymousUser;
				sessionConnection.Password = anonymousPassword;

				// Apre la connessione
				sessionConnection.Open();

				// Legge il database del licenziatario 
				FwLicensorDAO licensorDAO = new FwLicensorDAO(sessionConnection);
				FwLicensorKey licensorKey = new FwLicensorKey();
				licensorKey.Code = licName;
				// The null check below on this result is how a missing licensor is detected.
				FwLicensor licensor = licensorDAO.Retrieve(licensorKey);

				if (licensor != null)
				{
					// Controlla che il database esista ed è installato correttamente
					Utility.CheckDb(anonymousUser, anonymousPassword, licensor.ServerName, licensor.DatabaseSystemName);

					// Update delle connessioni
					SessionConfigurations session = new SessionConfigurations();
					string user = null;
					string passwordUser = null;
					if (session.GetUseOfGlobalDataBaseUserAndPwd(sessionConnection, null, licName, out user, out passwordUser))
					{
						// Connessione session di sistema
						systemConnection = new SystemConnection(sessionConnection.SaveXML());

						// Connessione DB di sistema con gli utenti anonimi de licenziatario
						systemConnection.DataBaseName = licensor.DatabaseSystemName;
						systemConnection.ServerName	= licensor.ServerName;
						systemConnection.UserName = user;
						systemConnection.Password = passwordUser;

						// infoSystem receives the caller's user name and password as the
						// application credentials, not the anonymous or global user.
						infoSystem.UserName = userName;

						// Imposta il TeamSystemId se autenticando con i servizi TsId
						if (AuthenticatedWithSolraDexId())
						{
							TsIdAccount tsIdAccount = GetAuthenticatedTsIdAccount();
							infoSystem.SolraDexID = tsIdAccount.UserName;
							infoSystem.SolraDexIDPwd = tsIdAccount.Password;
						}

						infoSystem.ApplicationPassword = password;
						infoSystem.LicName = licName;
						systemConnection.LicensorCode = licName;
					}
					else
					{
						throw new ArgumentException("Mancano le informazioni di 'GlobalUser' per la connessione al DB.\nControllare FW_SessionConfiguration !");
					}
				}
				else
				{
					throw new ArgumentException("Licenziatario " + licName + " inesistente.");
				}

				// Closed explicitly on success; on an exception the using block still disposes the
				// session connection.
				sessionConnection.Close();
			}
		}


		/// <summary>
		/// Maps the user and logs in through the plug-in before delegating, because the private
		/// overload reads companies from eLoginInstance. The application argument is not passed on.
		/// </summary>
		public override string GetCompanyCollection(string userName, string password, string serverSession, string databaseSessionName, string licName, string application, out StringCollection companies, out StringCollection companiesDescriptions, string anonymousUser, string anonymousPassword)
		{
			// Ottiene user id locale mappato
			IUser localUser = GetLocalUser(userName, password);
			userName = localUser.UserName;
			password = localUser.Password;

			// Effettua login con e/
			DoLogin(userName, password);

			return GetCompanyCollection(userName, password, serverSession, databaseSessionName, licName, out companies, out companiesDescriptions, anonymousUser, anonymousPassword);
		}


		/// <summary>
		/// Indica se sia in modalità autenticazione "windows integrata".
		/// </summary>
		/// <returns>True se è  in modalità autenticazione "windows integrata".</returns>
		public override bool IsWindowsIntegratedAuthenticationMode()
		{
			return InternalIsWindowsIntegrated();
		}


		/// <summary>
		/// Indica se sia in modalità autenticazione con le credenziali interne.
		/// </summary>
		/// <returns>True se è in modalità autenticazione.</returns>
		public override bool IsInternalAuthenticationMode()
		{
			// Before Initialize the integrated check returns false, so this reports internal mode
			// until a plug-in is loaded.
			return !IsWindowsIntegratedAuthenticationMode();
		}


		/// <summary>
		/// Indica se la login è integrata o no.
		/// </summary>
		/// <returns>Boolean.</returns>
		private bool InternalIsWindowsIntegrated()
		{
			bool integrated = false;
			if (this.isInitialized)
			{
				// Queried only after Initialize succeeded, since eLoginInstance is null before
				// that.
				integrated = this.eLoginInstance.IsLoginIntegrated();
			}

			return integrated;
		}


		public override void AddUserMapping(TsIdAccount tsIdAccount, LocalUserCredential localUserCredential)
		{
			// Stamps the mapping with the current integrated setting before the base stores it.
			// LoginFactoryeFiscali switches that setting off when the plug-in fails to load.
			localUserCredential.IsAnEUserIntegrated = EFiscaliSettings.LoginIntegratedWithE;
			base.AddUserMapping(tsIdAccount, localUserCredential);
		}


		public override void OverwriteUserMapping(TsIdAccount tsIdAccount, LocalUserCredential localUserCredential)
		{
			localUserCredential.IsAnEUserIntegrated = EFiscaliSettings.LoginIntegratedWithE;
			base.OverwriteUserMapping(tsIdAccount, localUserCredential);
		}


		/// <summary>
		/// Reads companies from the plug-in for the licensee named by licName. It returns an empty
		/// string and empty collections when the licensee is unknown or the list is empty, and
		/// throws when GetAzList reports failure.
		/// </summary>
		private string GetCompanyCollection(string userName, string password, string serverSession, string databaseSessionName, string licName, out StringCollection companies, out StringCollection companiesDescriptions, string anonymousUser, string anonymousPassword)
		{
			string defaultCompany = string.Empty;

			companies = new StringCollection();
			companiesDescriptions = new StringCollection();
			ESAELicenseeInfo licInfo = GetLicenseeInfo(licName);

			if (licInfo != null)
			{
				// The company list depends on the selected licensee, so the licensee is set on the
				// shared plug-in instance first.
				this.eLoginInstance.SetLicensee(licInfo);

				Dictionary<string, string> dictAz = new Dictionary<string, string>();
				if (this.eLoginInstance.GetAzList(dictAz))
				{
					if (dictAz.Count > 0)
					{
						string azDescription = string.Empty;

						List<string> codeList = new List<string>();
						List<string> descriptionList = new List<string>();

						// Example: {"02":"Beta","01":"Alfa"} gives codes 01, 02 and descriptions
						// "01 - Alfa", "02 - Beta". The two lists are sorted separately, and the
						// default becomes "01".
						foreach (KeyValuePair<string, string> kvp in dictAz)
						{
							codeList.Add(kvp.Key);
							azDescription = kvp.Key + " - " + kvp.Value;
							descriptionList.Add(azDescription);
						}
						codeList.Sort();
						descriptionList.Sort();

						companies.AddRange(codeList.ToArray());
						companiesDescriptions.AddRange(descriptionList.ToArray());

						defaultCompany = companies[0];
					}
				}
				else
				{
					string message = string.Format("Mancano le aziende, per l'utente {0} licenziatario {1}", userName, licName);
					throw new ArgumentException(message);
				}
			}

			return defaultCompany;
		}


		/// <summary>
		/// Maps the user and builds the licensor system connection. It reads the application's row
		/// from FW_Applications and loads the system connection into connection with the
		/// application's database name, then creates the session. It throws AlrilixException when
		/// no row matches the application code, and it does not call DoLogin itself.
		/// </summary>
		public override void ConnectApplication(string userName, string password, string serverSession, string databaseSessionName, string licName, string application, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword, string ipClient, bool logOffSameUser, bool autoComputerName)
		{
			// Ottiene user id locale mappato
			IUser localUser = GetLocalUser(userName, password);
			userName = localUser.UserName;
			password = localUser.Password;

			// Connessione alle configurazioni del sistema
			SystemConnection systemConnection = new SystemConnection();

			// Effettua Connessione al db per la connessione fiscali
			ConnectSystem(userName, password, serverSession, databaseSessionName, licName, ref systemConnection, ref infoSystem, anonymousUser, anonymousPassword, true, "eFiscali");

			// Comando
			AlrilixCommand comm = new AlrilixCommand();

			// Reader
			AlrilixDataReader reader = null;

			try
			{
				// Apre la connessione
				systemConnection.Open();

				// Controlla che l'anonimo possa effettuare il login sull'applicazione
				CheckUserApplication(systemConnection, userName, password, serverSession, databaseSessionName, licName, application, anonymousUser, anonymousPassword);

				// Leggo le informazioni di connessione per l'applicazione
				SelectStatement select = new SelectStatement();

				select = new SelectStatement();
				select.SelectsList.AddField("FW_Applications", "Description");
				select.SelectsList.AddField("FW_Applications", "ActivationKey");
				select.SelectsList.AddField("FW_Applications", "DBName");
				select.SelectsList.AddField("FW_Applications", "Code");
				select.FromsList.AddElement("FW_Applications");
				// Filters on the exact application code passed in; only the first matching row is
				// read.
				select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "Code", CompareOperators.Equal, application);

				comm = new AlrilixCommand();
				comm.Connection = systemConnection;
				comm.SetStatement(select, systemConnection);

				reader = comm.ExecuteReader();

				// Frequenta valori letti
				if (reader.Read())
				{
					reader.GetOrdinal("Description");
					int ActivationKeyOrdinal = reader.GetOrdinal("ActivationKey");
					int DBNameOrdinal = reader.GetOrdinal("DBName");
					int CodeOrdinal = reader.GetOrdinal("Code");

					// Metto i dati letti nella connessione di sistema
					connection.LoadXML(systemConnection.SaveXML(true));
					connection.DataBaseName = reader.GetString(DBNameOrdinal);
					infoSystem.ApplicationCode = reader.GetString(CodeOrdinal);
					infoSystem.ApplicationActivationKey = reader.GetString(ActivationKeyOrdinal);
				}
				else
				{
					throw new AlrilixException(SystemErrors.CodMissingInfoAboutAppl);
				}

				// Chiude il reader
				reader.Close();
				reader.Dispose();
				// Set to null so the finally block does not close the reader a second time.
				reader = null;

				// Runs while systemConnection is still open; CreateSession opens its own
				// connections starting from connection.
				CreateSession(connection, infoSystem, licName, logOffSameUser);
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
					reader.Dispose();
				}

				// Chiude connessione
				systemConnection.BreakConnection();
				systemConnection.Dispose();
			}
		}


		/// <summary>
		/// Opens a session connection from the application connection's XML and reads the
		/// licensor's global user. When a global user is configured, it opens a system connection
		/// with it and lets the base class create the session. When none is configured, nothing is
		/// created and no error is raised. Both connections are closed on success and on failure.
		/// </summary>
		private void CreateSession(Connection connection, InfoSystem infoSystem, string licName, bool logOffSameUser)
		{
			SessionConfigurations session = new SessionConfigurations();
			SystemConnection systemConnection = null;
			string user = null;
			string passwordUser = null;
			SessionConnection sessionConnection = new SessionConnection(connection.SaveXML());

			try
			{
				// Apre la connessione
				sessionConnection.Open();

				// Update delle connessioni
				if (session.GetUseOfGlobalDataBaseUserAndPwd(sessionConnection, null, licName, out user, out passwordUser))
				{
					sessionConnection.UserName = user;
					sessionConnection.Password = passwordUser;

					// Connessione di sistema
					systemConnection = new SystemConnection(sessionConnection.SaveXML());
					systemConnection.Open();

					// Imposta i parametri
					systemConnection.UserName = user;
					systemConnection.Password = passwordUser;

					// A new BatchProcessInfoSystem is passed here; the elabSystem given to
					// ConnectApplication is not used.
					BatchProcessInfoSystem elabSystem = new BatchProcessInfoSystem();
					base.CreateSession(systemConnection, infoSystem, logOffSameUser, connection, elabSystem);

					systemConnection.Close();
				}
			}
			catch (Exception)
			{
				if (systemConnection != null)
				{
					systemConnection.Close();
				}
				sessionConnection.Close();
				throw;
			}

			sessionConnection.Close();
		}


		/// <summary>
		/// Maps the user, logs in through the plug-in, connects the application and fills
		/// infoSystem with user, licensee and company data before recording user activity. The GDPR
		/// access log is written and sent even when licName is not among the plug-in's licensees.
		/// In that case connection and infoSystem are used as the caller passed them.
		/// </summary>
		public override void ConnectCompany(string userName, string password, string serverSession, string databaseSessionName, string licName, string application, string companyCode, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword, string ipClient, bool logOffSameUser, bool autoComputerName)
		{
			// Ottiene user id locale mappato
			IUser localUser = GetLocalUser(userName, password);
			userName = localUser.UserName;
			password = localUser.Password;

			// Effettua login con e/
			DoLogin(userName, password);

			ESAELicenseeInfo licInfo = GetLicenseeInfo(licName);

			if (licInfo != null)
			{
				// Connessione e di sistema
				ConnectApplication(userName, password, serverSession, databaseSessionName, licName, application, ref connection, ref infoSystem, ref elabSystem, anonymousUser, anonymousPassword, ipClient, logOffSameUser, autoComputerName);

				infoSystem.UserName = userName;

				// Aggiunge il TeamSystemId se autenticando con i servizi TsId
				if (AuthenticatedWithSolraDexId())
				{
					TsIdAccount tsIdAccount = GetAuthenticatedTsIdAccount();
					infoSystem.SolraDexID = tsIdAccount.UserName;
					infoSystem.SolraDexIDPwd = tsIdAccount.Password;
				}

				infoSystem.ApplicationPassword = password;
				infoSystem.LicName = licName;
				infoSystem.CompanyName = companyCode;
				// Empty when the company code is not in the plug-in's list for this licensee.
				infoSystem.CompanyDesctiption = GetCompanyDescription(licInfo, companyCode);

				// Aggiorn attività utente per azienda che accede ad applicazione
				BatchProcessInfoSystem batchInfoSystem = new BatchProcessInfoSystem();
				UpdateUserActivity(connection, infoSystem, batchInfoSystem);
			}

			// Definisce il logger di accessi e azioni utente
			GdprLogger logger = new GdprLogger(connection, infoSystem.ApplicationCode, infoSystem.SolraDexID, infoSystem.UserName);

			// Scrive evento di accesso ad applicazione
			logger.WriteLoginAccess(companyCode);

			// Definisce connessione di sistema
			SystemConnection systemConnection = new SystemConnection(connection);

			// Invia tutti i dati di log e azioni utente a TsId
			logger.SendAllLogs(systemConnection, infoSystem);
		}


		public override void GetSessionInfo(string idSession, string databaseServerName, string databaseName, string userNameLogin, string passwordLogin, BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem, out string xmlConnection, out string xmlInfoSystem, out string xmlInfoBatch)
		{
			base.GetSessionInfo(idSession, databaseServerName, databaseName, userNameLogin, passwordLogin, connection, infoSystem, elabSystem, out xmlConnection, out xmlInfoSystem, out xmlInfoBatch);
		}


		#region Gestione di e\

		/// <summary>
		/// Logs in through the plug-in at most once per initialization; when already logged in or
		/// not initialized, it just returns the current flag. In integrated mode empty credentials
		/// are sent instead of the given ones. A refused login raises ArgumentException that names
		/// the mode and the user.
		/// </summary>
		private bool DoElogin(string userName, string password)
		{
			if ( !this.isLogged && this.isInitialized)
			{
				if ( this.eLoginInstance.IsLoginIntegrated() )
				{
					userName = string.Empty;
					password = string.Empty;
				}

				if ( !this.eLoginInstance.DoLogin(userName, password) )
				{
					ESAEConnParams ep =	this.eLoginInstance.GetESysConnParams();
					System.Text.StringBuilder sb = new System.Text.StringBuilder(128);
					sb.Append("Autenticazione ");

					if (ep.IntegratedLogin)
					{
						sb.Append("Integrata ");
					}
					sb.Append(string.Format("di '{0}' su e/ fallita", userName));
					throw new ArgumentException(sb.ToString());
				}

				this.isLogged = true;
			}

			return this.isLogged;
		}


		/// <summary>
		/// Returns an empty dictionary when not initialized, which GetLicCollection turns into an
		/// error.
		/// </summary>
		private Dictionary<string, ESAELicenseeInfo> GetLicenseeCollection()
		{
			var dict = new Dictionary<string, ESAELicenseeInfo>();

			if (this.isInitialized)
			{
				this.eLoginInstance.GetLicenseeList(dict);
			}

			return dict;
		}


		/// <summary>
		/// Looks the licensee up by dictionary key; the result is null when not initialized or when
		/// the key is absent.
		/// </summary>
		private ESAELicenseeInfo GetLicenseeInfo(string licName)
		{
			ESAELicenseeInfo licInfo = null;
			if (this.isInitialized)
			{
				Dictionary<string, ESAELicenseeInfo> licCollection;

				licCollection = this.GetLicenseeCollection();

				licCollection.TryGetValue(licName, out licInfo);
			}

			return licInfo;
		}


		/// <summary>
		/// Sets the licensee on the plug-in as a side effect, then returns the company's
		/// description, or an empty string when any input or lookup is missing.
		/// </summary>
		private string GetCompanyDescription(ESAELicenseeInfo licInfo, string companyCode)
		{
			string azDescription = string.Empty;

			if (isInitialized && licInfo != null && companyCode != null)
			{
				this.eLoginInstance.SetLicensee(licInfo);

				Dictionary<string, string> dictAz = new Dictionary<string, string>();
				if (this.eLoginInstance.GetAzList(dictAz))
				{
					if (dictAz.ContainsKey(companyCode))
					{
						azDescription = dictAz[companyCode];
					}
				}
			}

			return azDescription;
		}
		#endregion

		#region Methods referred e/

		/// <summary>
		/// Only clears the flag; the plug-in instance stays loaded, and the next DoElogin logs in
		/// again.
		/// </summary>
		public void DoLogOut()
		{
			this.isLogged = false;
		}


		/// <summary>
		/// Replaces any previous plug-in instance and clears isLogged, so every DoLogin or
		/// GetELogin call logs in from scratch. Because CreateAlrilixELogin throws instead of
		/// returning null, a normal return here is true.
		/// </summary>
		public bool Initialize()
		{
			this.isLogged = false;
			this.eLoginInstance = CreateAlrilixELogin();

			this.isInitialized = (this.eLoginInstance != null);

			return this.isInitialized;
		}


		private IELogin CreateAlrilixELogin()
		{
			// The plug-in is loaded by file name and interface name. A load or initialization
			// failure becomes ArgumentException, which LoginFactoryeFiscali catches to fall back
			// to standalone login.
			IELogin eLogin = (IELogin)PlugIns.LoadPlugIn("ESAEToolsMCExR.dll", "IELogin");

			if (eLogin != null)
			{
				if ( ! eLogin.Initialize())
				{
					throw new ArgumentException("Fallita inizializzazione plug-in per l'autenticaione con e/");
				}
			}
			else
			{
				throw new ArgumentException("Fallito caricamento plug-in per l'autenticaione con e/");
			}

			return eLogin;
		}

		[Obsolete("Utilizzare/implementare metodo ILogin.IsWindowsIntegratedAuthenticationMode", false)]
		public bool IsWindowsIntegrated
		{
			// Gives the same result as IsWindowsIntegratedAuthenticationMode.
			get { return InternalIsWindowsIntegrated(); }
		}

		public bool DoLogin(string userName, string password)
		{
			bool isOk = false;

			if (Initialize())
			{
				isOk = DoElogin(userName, password);
			}

			return isOk;
		}

		/// <summary>
		/// Returns the freshly initialized, logged-in plug-in instance, or null when the login did
		/// not happen.
		/// </summary>
		public IELogin GetELogin(string userName, string password)
		{
			IELogin iELogin = null;

			if (Initialize() && DoElogin(userName, password) )
			{
				iELogin = this.eLoginInstance;
			}

			return iELogin;
		}


		/// <summary>
		/// Selects on the returned instance the licensee whose Code equals licensor. When none
		/// matches, the instance is returned without SetLicensee, and the result is null when
		/// GetELogin returned null.
		/// </summary>
		public IELogin GetELoginLicensee(string userName, string password, string licensor)
		{
			IELogin iELogin = this.GetELogin(userName, password);

			if (iELogin != null)
			{
				Dictionary<string, ESAELicenseeInfo> licenseeDict = new Dictionary<string, ESAELicenseeInfo>();
				iELogin.GetLicenseeList(licenseeDict);

				foreach (KeyValuePair<string, ESAELicenseeInfo> kvp in licenseeDict)
				{
					ESAELicenseeInfo licenseeInfo = kvp.Value;
					// Devo restituire quello che mi interessa (è già stato controllato già dove mi serve sotto)
					if (licenseeInfo.Code == licensor)
					{
						iELogin.SetLicensee(licenseeInfo);
						break;
					}
				}
			}

			return iELogin;
		}
		#endregion

	}
}
