/*
 * Login used when integrated login is off or the plug-in could not be loaded. Before listing
 * licensees it checks that the session server and database can be reached. Companies are listed by
 * reading FW_Companies from the licensor system database; the other steps are inherited from
 * Login.
 */
using System.Collections.Specialized;

using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Gdpr.TsId;
using BelriVel.Framework.SqlDom;

using BelriVel.eFiscali.Environment;


namespace BelriVel.eFiscali.Authentication
{
	/// <summary>
	/// Summary description for StandaloneLogin.
	/// </summary>
	public class StandaloneLogin : Login
	{

		public override string GetApplicationCode()
		{
			return "eFiscali";
		}


		/// <summary>
		/// Both checks use the anonymous credentials against the session server and database, and
		/// run before the base class builds the list.
		/// </summary>
		public override string GetLicCollection(string userName, string password, string serverSession, string databaseSessionName, out StringCollection outLicCollection, out StringCollection outLicDescriptionCollection, string anonymousUser, string anonymousPassword)
		{
			// Verifica che si sia in grado di connettersi al Server
			Utility.CheckServer(anonymousUser, anonymousPassword, serverSession, databaseSessionName);

			// Verifica che il database esista ed è installato correttamente
			Utility.CheckDb(anonymousUser, anonymousPassword, serverSession, databaseSessionName);

			return base.GetLicCollection(userName, password, serverSession, databaseSessionName, out outLicCollection, out outLicDescriptionCollection, anonymousUser, anonymousPassword);
		}


		public override string GetCompanyCollection(string userName, string password, string serverSession, string databaseSessionName, string licName, string application, out StringCollection companies, out StringCollection companiesDescriptions, string anonymousUser, string anonymousPassword)
		{
			return GetCompanyCollection(userName, password, serverSession, databaseSessionName, licName, out companies, out companiesDescriptions, anonymousUser, anonymousPassword);
		}


		/// <summary>
		/// Builds the licensor system connection and reads every company row, with no filter by
		/// user or application. It returns the first code as the default, or an empty string when
		/// the table is empty. Descriptions are formatted as code and description, so 01 and Alfa
		/// give "01 - Alfa".
		/// </summary>
		private string GetCompanyCollection(string userName, string password, string serverSession, string databaseSessionName, string licName, out StringCollection companies, out StringCollection companiesDescriptions, string anonymousUser, string anonymousPassword)
		{
			string defaultCompany = string.Empty;

			// Connessione alle configurazioni del sistema
			SystemConnection systemConnection = new SystemConnection();

			// Letura delle info di sistema
			InfoSystem infoSystem = new InfoSystem();

			// Reader
			AlrilixDataReader reader = null;
			AlrilixCommand comm = null;

			// Se l'autenticazione viene fatta per TsId sovrascrive utenti anonimi
			if (IsAccessWithSolraDexId())
			{
				// Determina informazioni TsId dal mapping degli utenti conservato localmente
				TsIdAccount tsIdAccount = GetAuthenticatedTsIdAccount();
				// Only userName and password are replaced here; the anonymous credentials still
				// come from the caller.
				userName = tsIdAccount.LocalUser.UserName;
				password = tsIdAccount.LocalUser.Password;
			}

			// Effettua connessione a sistema
			ConnectSystem(userName, password, serverSession, databaseSessionName, licName, ref systemConnection, ref infoSystem, anonymousUser, anonymousPassword, true, "eFiscali");

			try
			{
				// Apre la connessione
				systemConnection.Open();

				SelectStatement select = new SelectStatement();
				select.SelectsList.AddField("FW_Companies", "Code");
				select.SelectsList.AddField("FW_Companies", "Description");
				select.FromsList.AddElement("FW_Companies");

				comm = new AlrilixCommand();
				comm.SetStatement(select, systemConnection);

				reader = comm.ExecuteReader();

				companies = new StringCollection();
				companiesDescriptions = new StringCollection();

				string desc = string.Empty;
				// Ordinals are looked up once before the loop and reused for every row.
				int codeOrdinal = reader.GetOrdinal("Code");
				int descriptionOrdinal = reader.GetOrdinal("Description");
				while (reader.Read())
				{
					desc = reader.GetString(codeOrdinal) + " - " + reader.GetString(descriptionOrdinal);
					companies.Add(reader.GetString(codeOrdinal));
					companiesDescriptions.Add(desc);
				}

				if (companies.Count > 0)
				{
					defaultCompany = companies[0];
				}
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
					reader.Dispose();
				}

				if (comm != null)
				{
					comm.Dispose();
				}

				// Chiude connessione
				systemConnection.BreakConnection();
				systemConnection.Dispose();
			}

			return defaultCompany;
		}


		/// <summary>
		/// Left empty, so no per-user company check is made for standalone login.
		/// </summary>
		protected override void CheckUserCompany(SystemConnection sysConnection, string userName, string password, string serverSession, string databaseSessionName, string licName, string application, string companyCode, string anonymousUser, string anonymousPassword)
		{
		}
	}
}
