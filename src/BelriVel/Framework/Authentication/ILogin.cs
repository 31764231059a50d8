/*
 * Declares how a user is authenticated and bound to connections at four growing levels: session,
 * system (adds a licensee code), application (adds an application code) and company (adds a
 * company code), with JoinSession reattaching to a session. Most connect methods come in pairs
 * that fill either a concrete connection object or a BaseConnectionID through ref parameters.
 * InfoSystem is also filled by ref, and from application level on so is BatchProcessInfoSystem.
 * Longer overloads add a session server, a session database name and anonymous credentials. The
 * list methods take the same codes as the connect levels and return items through out
 * StringCollections; LogOut closes by connection, connection ID or session ID.
 */
using System.Collections.Specialized;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Gdpr.TsId;

namespace BelriVel.Framework.Authentication {
	/// <summary>
	/// Interfaccia logica definita per l'autenticazione di un utente e l'inizializzazione della sua 
	/// sessione di lavoro.
	/// </summary>
	/// <remarks>
	/// Viene utilizzata dalla interfaccia pubblica IApplication del componente 
	/// BelriVel.Framework.Authentication.CLRLogin
	/// </remarks>
	public interface ILogin {
		/// <summary>
		/// Sets a boolean that IsAccessWithSolraDexId is named to read back; the two are paired
		/// only by name.
		/// </summary>
		void SetSolraDexIdAccess(bool value);
		bool IsAccessWithSolraDexId();

		/// <summary>
		/// Both mapping methods link a TsIdAccount to a LocalUserCredential; by name, this one adds
		/// a link and OverwriteUserMapping replaces an existing one, which is what separates them
		/// when the account is already mapped.
		/// </summary>
		void AddUserMapping(TsIdAccount tsIdAccount, LocalUserCredential localUserCredential);
		void OverwriteUserMapping(TsIdAccount tsIdAccount, LocalUserCredential localUserCredential);

		TsIdAccount GetAuthenticatedTsIdAccount();
		/// <summary>
		/// Takes a user name and password and returns a TsIdAccount, the same type that
		/// GetAuthenticatedTsIdAccount returns with no arguments.
		/// </summary>
		TsIdAccount SignInSolraDexId(string userName, string password);

		void SuspendGdprLog(bool value);

		string GetApplicationCode();

		/// <summary>
		/// The two mode checks line up with the Internal and IntegratedWindows values of
		/// AuthenticationModes.
		/// </summary>
		bool IsWindowsIntegratedAuthenticationMode();
		bool IsInternalAuthenticationMode();


        //Standard
		void ConnectSession(string userName, string password, ref SessionConnection connection, ref InfoSystem infoSystem);

		/// <summary>
		/// Same session login as the overload above, but the result is a BaseConnectionID filled by
		/// ref instead of a SessionConnection.
		/// </summary>
		void ConnectSession(string userName, string password, ref BaseConnectionID connectionID, ref InfoSystem infoSystem);

		/// <summary>
		/// Adds an explicit session server and database name, plus anonymous credentials passed
		/// separately from the user's own.
		/// </summary>
		void ConnectSession(string userName, string password, string serverSession, string databaseSessionName, ref SessionConnection connection, ref InfoSystem infoSystem, string anonymousUser, string anonymousPassword);

		void ConnectSession(string userName, string password, string serverSession, string databaseSessionName, ref BaseConnectionID connectionID, ref InfoSystem infoSystem, string anonymousUser, string anonymousPassword);


        //Standard
		void ConnectSystem(string userName, string password, string licName, ref SystemConnection systemConnection, ref InfoSystem infoSystem);

		/// <summary>
		/// BaseConnectionID form of the system login; licName selects which licensee's system is
		/// opened.
		/// </summary>
		void ConnectSystem(string userName, string password, string licName, ref BaseConnectionID connectionID, ref InfoSystem infoSystem);

		/// <summary>
		/// In this form serverSession and databaseSessionName come before licName, and the
		/// anonymous credentials come last.
		/// </summary>
		void ConnectSystem(string userName, string password, string serverSession, string databaseSessionName, string licName, ref SystemConnection systemConnection, ref InfoSystem infoSystem, string anonymousUser, string anonymousPassword);

		void ConnectSystem(string userName, string password, string serverSession, string databaseSessionName, string licName, ref BaseConnectionID connectionID, ref InfoSystem infoSystem, string anonymousUser, string anonymousPassword);


        //Standard
		void ConnectApplication(string userName, string password, string licName, string application, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem);

		void ConnectApplication(string userName, string password, string licName, string application, ref BaseConnectionID connectionID, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem);

		/// <summary>
		/// The logOffSameUser flag concerns an existing login of the same user; by its name, true
		/// logs that login off.
		/// </summary>
		void ConnectApplication(string userName, string password, string licName, string application, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, bool logOffSameUser);

		void ConnectApplication(string userName, string password, string licName, string application, ref BaseConnectionID connectionID, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, bool logOffSameUser);

		/// <summary>
		/// Extended form with session server, database and anonymous credentials; unlike the
		/// extended company forms, it has no logOffSameUser flag.
		/// </summary>
		void ConnectApplication(string userName, string password, string serverSession, string databaseSessionName, string licName, string application, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword);

		void ConnectApplication(string userName, string password, string serverSession, string databaseSessionName, string licName, string application, ref BaseConnectionID connectionID, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword);


        //Standard
		void JoinSession(string userName, string password, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem);

		/// <summary>
		/// Only this JoinSession takes an ipClient and fills both a SessionConnection and a
		/// Connection by ref; JoinSession has no BaseConnectionID form.
		/// </summary>
		void JoinSession(string userName, string password, string serverSession, string databaseSessionName, ref SessionConnection sessionConnection, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword, string ipClient);


        //Standard
		void ConnectCompany(string userName, string password, string licName, string application, string companyCode, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem);

		void ConnectCompany(string userName, string password, string licName, string application, string companyCode, ref BaseConnectionID connectionID, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem);

		void ConnectCompany(string userName, string password, string licName, string application, string companyCode, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, bool logOffSameUser);

		void ConnectCompany(string userName, string password, string licName, string application, string companyCode, ref BaseConnectionID connectionID, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, bool logOffSameUser);

		/// <summary>
		/// Both extended company forms carry logOffSameUser, placed after the anonymous
		/// credentials.
		/// </summary>
		void ConnectCompany(string userName, string password, string serverSession, string databaseSessionName, string licName, string application, string companyCode, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword, bool logOffSameUser);

		void ConnectCompany(string userName, string password, string serverSession, string databaseSessionName, string licName, string application, string companyCode, ref BaseConnectionID connectionID, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword, bool logOffSameUser);

		/// <summary>
		/// pointsOfSales is passed in rather than out, so the caller supplies the collection that
		/// receives the values; the string result is separate from it.
		/// </summary>
		string GetPointsOfSales(BaseConnection connection, InfoSystem infoSystem, StringCollection pointsOfSales);

		string GetPointsOfSales(BaseConnectionID connectionID, InfoSystem infoSystem, StringCollection pointsOfSales);


		/// <summary>
		/// The first two LogOut forms also take the InfoSystem next to the connection or connection
		/// ID.
		/// </summary>
		void LogOut(BaseConnection connection, InfoSystem infoSystem);

		void LogOut(BaseConnectionID connectionID, InfoSystem infoSystem);

		void LogOut(BaseConnection connection);

		void LogOut(BaseConnectionID connectionID);

		void LogOut(string idSession);

		/// <summary>
		/// Logs out a session id against an explicit session server and database, using anonymous
		/// credentials to reach it.
		/// </summary>
		void LogOut(string idSession, string serverSession, string databaseSessionName, string anonymousUser, string anonymousPassword);


        //Standard
		string GetLicCollection(string userName, string password, out StringCollection outLicCollection);

		/// <summary>
		/// This extended licensee list also returns descriptions in a second out collection; the
		/// short form above returns codes only.
		/// </summary>
		string GetLicCollection(string userName, string password, string serverSession, string databaseSessionName, out StringCollection outLicCollection, out StringCollection outLicDescriptionCollection, string anonymousUser, string anonymousPassword);


		string GetApplicationCollection(string userName, string password, string licName, out StringCollection applications, out StringCollection applicationsDescriptions);

		/// <summary>
		/// Here the session server, database and anonymous credentials follow the out collections.
		/// In the company overload below, server and database come before licName instead.
		/// </summary>
		string GetApplicationCollection(string userName, string password, string licName, out StringCollection applications, out StringCollection applicationsDescriptions, string serverSession, string databaseSessionName, string anonymousUser, string anonymousPassword);


		string GetCompanyCollection(string userName, string password, string licName, string application, out StringCollection companies, out StringCollection companiesDescriptions);

		string GetCompanyCollection(string userName, string password, string serverSession, string databaseSessionName, string licName, string application, out StringCollection companies, out StringCollection companiesDescriptions, string anonymousUser, string anonymousPassword);

		/// <summary>
		/// UpdateUserActivity comes in connection and connection ID forms, each with or without the
		/// session server, database and anonymous credentials.
		/// </summary>
		void UpdateUserActivity(BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem, string serverSession, string databaseSessionName, string anonymousUser, string anonymousPassword);

		void UpdateUserActivity(BaseConnectionID connectionID, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem, string serverSession, string databaseSessionName, string anonymousUser, string anonymousPassword);

		void UpdateUserActivity(BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem);

		void UpdateUserActivity(BaseConnectionID connectionID, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem);

	}
}
