/*
 * Authenticates users and keeps their session state in the FW_Sessions table of a session
 * database. The LoginManager object, created once and shared through static fields guarded by one
 * lock, opens the connection and fills in the system and batch objects; each logon method wraps
 * these in a SessionInfo. It then adds the licensor's applications, runs the configured
 * application initializers and writes the binary-serialized SessionInfo back to the session's row.
 * Reading goes the other way: a session ID yields a connection, whose row is read and
 * deserialized. UpdateSessionInfoData runs last in every logon path, so the stored copy includes
 * the hosted applications, the current application and any changes made by the initializers.
 */
using System.ServiceModel;
using BelriVel.Framework.Configuration;
using System;
using BelriVel.Framework.Connections;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.DataProvider;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Factory;
using System.Reflection;
using BelriVel.Framework.Authentication.Advanced;
using BelriVel.Framework.Components.UserManagement;
using BelriVel.Framework.Messages;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace BelriVel.Framework.Authentication
{
    /// <summary>
    /// Implementa il servizio di accesso al framework
    /// </summary>
    public class LoginService : MarshalByRefObject, ILoginBase, ILoginAdvanced, ILoginAdvancedUtilities, ISessionManager
    {
        #region Campi membro ------------------------------------------------

        /// <summary>
        /// One lock object shared by all five lazy properties, so creating one service blocks
        /// creating any other until it finishes.
        /// </summary>
        private static readonly object synkLook = new object();

        /// <summary>
        /// Static, so every LoginService instance in the process shares the same session manager
        /// once it has been created.
        /// </summary>
        static ISessionManager sessionManager;

        //Service Instances
        static ILogin loginManager;
        /// <summary>
        /// These three are filled on first use by the matching properties below and are never reset
        /// afterwards.
        /// </summary>
        static ILoginBase loginBase;
        static ILoginAdvanced loginAdvanced;
        static ILoginAdvancedUtilities loginAdvancedUtilities;

        #endregion Campi membro ---------------------------------------------

        #region Factory methods ---------------------------------------------

        /// <summary>
        /// Asks the Factory for whatever implementation is registered for the interface, passing no
        /// extra arguments; the result is cast straight to the interface.
        /// </summary>
        public static ILoginBase CreateLoginBase()
        {
            return (ILoginBase)Factory.Factory.CreateInstance(typeof(ILoginBase), null, null);
        }

        /// <summary>
        /// Same resolution as CreateLoginBase, for ILoginAdvanced.
        /// </summary>
        public static ILoginAdvanced CreateLoginAdvanced()
        {
            return (ILoginAdvanced)Factory.Factory.CreateInstance(typeof(ILoginAdvanced), null, null);
        }

        /// <summary>
        /// Same resolution as CreateLoginBase, for ILoginAdvancedUtilities.
        /// </summary>
        public static ILoginAdvancedUtilities CreateLoginAdvancedUtilities()
        {
            return (ILoginAdvancedUtilities)Factory.Factory.CreateInstance(typeof(ILoginAdvancedUtilities), null, null);
        }

        /// <summary>
        /// Same resolution as CreateLoginBase; the SessionManager property is its only caller here.
        /// </summary>
        public static ISessionManager CreateSessionManager()
        {
            return (ISessionManager)Factory.Factory.CreateInstance(typeof(ISessionManager), null, null);
        }

        #endregion Factory methods ------------------------------------------

        #region Proprietà ---------------------------------------------------

        /// <summary>
        /// Double-checked lazy creation: the outer check avoids taking the lock once the instance
        /// exists, and the inner check stops a second thread that passed the outer check from
        /// creating another instance.
        /// </summary>
        public static ISessionManager SessionManager
        {
            get
            {
                if (sessionManager == null)
                {
                    lock (synkLook)
                    {
                        if (sessionManager == null)
                            sessionManager = CreateSessionManager();
                    }
                }
                return sessionManager;
            }
        }

        /// <summary>
        /// Uses LoginFactory rather than the generic Factory; every logon, logoff, join and list
        /// method in this class goes through this instance.
        /// </summary>
        public static ILogin LoginManager
        {
            get
            {
                if (loginManager == null)
                {
                    lock (synkLook)
                    {
                        if (loginManager == null)
                            loginManager = LoginFactory.CreateInstance();
                    }
                }
                return loginManager;
            }
        }

        /// <summary>
        /// Exposes the same object as LoginManager under another interface; the cast throws
        /// InvalidCastException if the login implementation does not also implement
        /// IConnectionManager.
        /// </summary>
        public static IConnectionManager ConnectionManager
        {
            get { return (IConnectionManager)LoginManager; }
        }

        /// <summary>
        /// Recupera l'istanza di un'implementazione del servizio.
        /// </summary>
        /// <returns>Istanza implementazione del servizio. </returns>
        /// <remarks>
        /// Il meccanismo di caricamento usa la tecnica Double-Checked Locking (DCL)
        /// DCL è stata trovata abbastanza efficace con la release 1.1 di .NET 
        /// </remarks>.
        public static ILoginBase LoginBase
        {
            get
            {
                // Double-Checked Locking condition. 
                if (loginBase == null)
                {
                    lock (synkLook)
                    {
                        if (loginBase == null)
                        {
                            loginBase = CreateLoginBase();
                        }
                    }
                }
                return loginBase;
            }
        }

        /// <summary>
        /// Recupera l'istanza di un'implementazione del servizio.
        /// </summary>
        /// <returns>Istanza implementazione del servizio. </returns>
        /// <remarks>
        /// Il meccanismo di caricamento usa la tecnica Double-Checked Locking (DCL)
        /// DCL è stata trovata abbastanza efficace con la release 1.1 di .NET 
        /// </remarks>.
        public static ILoginAdvanced LoginAdvanced
        {
            get
            {
                // Double-Checked Locking condition. 
                if (loginAdvanced == null)
                {
                    lock (synkLook)
                    {
                        if (loginAdvanced == null)
                        {
                            loginAdvanced = CreateLoginAdvanced();
                        }
                    }
                }
                return loginAdvanced;
            }
        }

        /// <summary>
        /// Recupera l'istanza di un'implementazione del servizio.
        /// </summary>
        /// <returns>Istanza implementazione del servizio. </returns>
        /// <remarks>
        /// Il meccanismo di caricamento usa la tecnica Double-Checked Locking (DCL)
        /// DCL è stata trovata abbastanza efficace con la release 1.1 di .NET 
        /// </remarks>.
        public static ILoginAdvancedUtilities LoginAdvancedUtilities
        {
            get
            {
                // Double-Checked Locking condition. 
                if (loginAdvancedUtilities == null)
                {
                    lock (synkLook)
                    {
                        if (loginAdvancedUtilities == null)
                        {
                            loginAdvancedUtilities = CreateLoginAdvancedUtilities();
                        }
                    }
                }
                return loginAdvancedUtilities;
            }
        }

        #endregion Proprietà ------------------------------------------------

        #region Login Metodi ------------------------------------------------

        /// <summary>
        /// Licensor, application and optional company codes come from LoginSettings, not from the
        /// caller; the first two are required and raise before any connection is attempted.
        /// </summary>
        public SessionInfo LogOn(string userName, string password)
        {
            Connection connection = null;
            InfoSystem owner = null;
            BatchProcessInfoSystem parent = null;

            #region Recupero delle informazioni di sistema
            if (string.IsNullOrEmpty(LoginSettings.LicensorCode))
                throw new AlrilixException(SystemErrors.LicensorNotPresentInConfig);
            if (string.IsNullOrEmpty(LoginSettings.ApplicationCode))
                throw new AlrilixException(SystemErrors.ApplicationCodeNotPresentInConfig);
            #endregion

            // A null or empty company code gives an application-level logon; for example,
            // CompanyCode "C01" makes ConnectCompany run with that code instead.
            if (string.IsNullOrEmpty(LoginSettings.CompanyCode))
            {
                LoginManager.ConnectApplication(userName, password, LoginSettings.LicensorCode,
                   LoginSettings.ApplicationCode, ref connection, ref owner, ref parent);
            }
            else
            {
                LoginManager.ConnectCompany(userName, password, LoginSettings.LicensorCode,
                        LoginSettings.ApplicationCode, LoginSettings.CompanyCode, ref connection, ref owner, ref parent);
            }

            // connection, owner and parent hold whatever the Connect call filled in through the
            // ref parameters.
            SessionInfo sessionInfo = SessionInfo.CreateSessionInfoInstace(connection, null, owner, parent);

            // Must run before UpdateSessionInfoData, otherwise the stored session would lack the
            // hosted applications and the current application.
            ConfigureApplications(sessionInfo);

            UpdateSessionInfoData(sessionInfo);

            return sessionInfo;
        }

        /// <summary>
        /// Ends the session through the connection held by the SessionInfo; the session's ID alone
        /// is enough through the overload below.
        /// </summary>
        public void LogOff(SessionInfo sessionInfo)
        {
            LoginManager.LogOut(sessionInfo.ConnectionManager.Connection);
        }

        public void LogOff(SessionIDInfo sessionIdInfo)
        {
            LoginManager.LogOut(sessionIdInfo);
        }

        /// <summary>
        /// Same steps as LogOn, but the licensor and application come from the arguments and no
        /// company connection is made.
        /// </summary>
        public SessionInfo LogOnApplication(string userName, string password, string licName, string application)
        {
            Connection connection = null;
            InfoSystem owner = null;
            BatchProcessInfoSystem parent = null;

            LoginManager.ConnectApplication(userName, password, licName, application, ref connection, ref owner, ref parent);

            SessionInfo sessionInfo = SessionInfo.CreateSessionInfoInstace(connection, null, owner, parent);

            ConfigureApplications(sessionInfo);

            UpdateSessionInfoData(sessionInfo);
            return sessionInfo;
        }

        /// <summary>
        /// Adds every application of the current licensor to HostedApplications and picks the
        /// current one. An application matches when the session's code equals its code or starts
        /// with the code plus a backslash: "SALES\REPORTS" matches application "SALES", the form
        /// built by ComposeSubPackageName. If several match, the last one in the collection wins;
        /// with an empty session code none is chosen.
        /// </summary>
        private static void ConfigureApplications(SessionInfo sessionInfo)
        {
            ApplicationsCollection applications = SessionConfigurations.GetApplicationsOfCurrentLicensor(sessionInfo);
            foreach (Application app in applications)
            {
                sessionInfo.HostedApplications.Add(app);
                if (!string.IsNullOrEmpty(sessionInfo.System.ApplicationCode))
                {
                    if (string.Equals(sessionInfo.System.ApplicationCode, app.Code) ||
                        sessionInfo.System.ApplicationCode.StartsWith(app.Code + "\\"))
                    {
                        sessionInfo.CurrentApplication = app;
                    }
                }
            }

            // richiamo gli inizializzatori delle applicazioni
            foreach (PlugInConfigElement appInitElem in SystemSettings.AppInitializerInfoCollection)
            {
                IApplicationInitializer appInitializer = Factory.Factory.CreateInstanceWithAsm(appInitElem.FullClassName, appInitElem.AssemblyName,
                    sessionInfo.ConnectionManager.Connection, null) as IApplicationInitializer;
                if (appInitializer != null)
                {
                    appInitializer.InitializeApplication(sessionInfo);
                }
            }
        }

        /// <summary>
        /// Logs on to a child application nested under a master. If the user already has a session
        /// for the master, that session's stored data is used to check the password before logging
        /// on to the combined name. Otherwise the user logs on to the master first and the method
        /// re-enters itself to repeat the lookup.
        /// </summary>
        public SessionInfo LogOnSubPackage(string userName, string password, string licName, string masterApplication, string childApplication)
        {
            SessionInfo res = null;

            string subApplication = ComposeSubPackageName(masterApplication, childApplication);

            //Cerco una sessione aperta dall'utente specifico dentro un qualsiasi applicativo
            //Se l'utente non ha altre sessioni aperte, contatto il controllo di accesso
            string sessionIdUserMaster = GetSessionForUser(userName, masterApplication);
            // A session row was found where UserCode equals the user and either the master or the
            // client application code equals the master application.
            if (!string.IsNullOrEmpty(sessionIdUserMaster))
            {
                //Mi va un attimo a prendere le informazioni di sessione dall'utente in oggetto per
                //verificare la chiave di accesso
                SessionIDInfo sessionIdInfo = new SessionIDInfo();
                sessionIdInfo.IDSession = sessionIdUserMaster;
                // Loads the stored SessionInfo of the found session, which supplies the user ID
                // and the encoded application password.
                SessionInfo sessionUser = this.CreateSessionInfoByIDSession(sessionIdInfo);
                SystemConfigurations config = new SystemConfigurations();
                AuthenticationPolicy auth = config.GetUserAuthenticationPolicy(sessionUser, (int)sessionUser.CurrentUser.UserId);
                // Only under the Application policy is the given password compared with the stored
                // one, decoded by the session's encoder; any other policy skips the comparison.
                if (auth == AuthenticationPolicy.Application)
                {
                    // devo decodificare e reinserire la password come da configurazione
                    // criptata
                    string userPassword = sessionUser.System.EncoderInstance.DecodePwdCompany(sessionUser.System.ApplicationPassword, userName);

                    if (userPassword != password)
                        throw new AlrilixException(SystemErrors.InvalidUserOrPassword);
                }
                // subApplication is the composed "master\child" name, so the session's application
                // code later matches the master in ConfigureApplications.
                res = this.LogOnApplication(userName, password, licName, subApplication);
            }
            else
            {
                // si accede attraverso l'applicazione principale
                res = this.LogOnApplication(userName, password, licName, masterApplication);
                // The SessionInfo from the master logon is replaced by the result of this
                // re-entered call.
                res = this.LogOnSubPackage(userName, password, licName, masterApplication, childApplication);
            }
            return res;
        }

        /// <summary>
        /// "SALES" with "REPORTS" gives "SALES\REPORTS"; a null child returns the master unchanged,
        /// while an empty child still appends the backslash, giving "SALES\".
        /// </summary>
        private static string ComposeSubPackageName(string masterApplication, string childApplication)
        {
            string res = masterApplication;
            if (childApplication != null)
                res += "\\" + childApplication;

            return res;
        }

        /// <summary>
        /// Opens its own connection to the session database with the anonymous credentials from
        /// LoginSettings, since no user session exists yet at this point.
        /// </summary>
        private static string GetSessionForUser(string userName, string application)
        {
            string result = null;

            // in questo caso provvedo a crearmi una connessione sessione
            SessionConnection sessionConn = new SessionConnection();

            sessionConn.ServerName = LoginSettings.ServerSession;
            sessionConn.DataBaseName = LoginSettings.DatabaseSessionName;
            sessionConn.UserName = LoginSettings.AnonymousUser;
            sessionConn.Password = LoginSettings.AnonymousPassword;

            SelectStatement selectSession = new SelectStatement();
            selectSession.SelectsList.AddField("FW_Sessions", "ID");
            selectSession.FromsList.AddElement("FW_Sessions");
            // With an application, the filter is UserCode = user AND (MasterApplicationCode = app
            // OR ClientApplicationCode = app); without one, it is only UserCode = user.
            if (!string.IsNullOrEmpty(application))
            {
                CompareToValueClause compareToValNumValLastMove = new CompareToValueClause("FW_Sessions", "UserCode", CompareOperators.EqualTo, userName);
                CompareToValueClause compareToValRepPartComponent = new CompareToValueClause("FW_Sessions", "MasterApplicationCode", CompareOperators.EqualTo, application);
                CompareToValueClause compareToValComponent = new CompareToValueClause("FW_Sessions", "ClientApplicationCode", CompareOperators.EqualTo, application);
                CompositionClause comp = new CompositionClause(compareToValRepPartComponent, BinaryLogicalOperators.Or, compareToValComponent);
                selectSession.ClausesList.AddCompositionClause(BinaryLogicalOperators.None, compareToValNumValLastMove,
                    BinaryLogicalOperators.And, comp);
            }
            else
            {
                selectSession.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "UserCode", CompareOperators.EqualTo, userName);
            }

            using (AlrilixCommand commandSession = new AlrilixCommand())
            {
                // apro la connessione sessione
                sessionConn.Open();
                // ed eseguo la query
                commandSession.Connection = sessionConn;
                commandSession.SetStatement(selectSession, sessionConn);

                // ExecuteScalar returns the first column of the first row, so when the user has
                // several matching sessions only one ID comes back, and the database decides
                // which; with no rows the result stays null.
                object val = commandSession.ExecuteScalar();
                sessionConn.Close();

                if (val != null)
                    result = (string)val;
            }
            return result;
        }

        /// <summary>
        /// An iterator, so nothing runs until enumeration starts: the connection opens on the first
        /// MoveNext. The using blocks close the reader and command even if enumeration stops early,
        /// but the Close call on the session connection after the loop is reached only when the
        /// enumeration runs to the end.
        /// </summary>
        private static IEnumerable<string> GetSessionsForUser(string userName)
        {
            // in questo caso provvedo a crearmi una connessione sessione
            SessionConnection sessionConn = new SessionConnection();

            sessionConn.ServerName = LoginSettings.ServerSession;
            sessionConn.DataBaseName = LoginSettings.DatabaseSessionName;
            sessionConn.UserName = LoginSettings.AnonymousUser;
            sessionConn.Password = LoginSettings.AnonymousPassword;

            SelectStatement selectSession = new SelectStatement();
            selectSession.SelectsList.AddField("FW_Sessions", "ID");
            selectSession.FromsList.AddElement("FW_Sessions");
            selectSession.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "UserCode", CompareOperators.EqualTo, userName);

            using (AlrilixCommand commandSession = new AlrilixCommand())
            {
                // apro la connessione sessione
                sessionConn.Open();
                // ed eseguo la query
                commandSession.Connection = sessionConn;
                commandSession.SetStatement(selectSession, sessionConn);
                using (AlrilixDataReader reader = commandSession.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Column 0 is the only selected field, the session ID.
                        string ret = (string)reader[0];
                        yield return ret;
                    }
                    reader.Close();
                }
            }

            sessionConn.Close();
        }

        /// <summary>
        /// Reuses the user name, stored application password and licensor of an existing session to
        /// log on to another application, so the caller needs no credentials.
        /// </summary>
        public SessionInfo LogOnPackage(SessionIDInfo sessionIdInfo, string application)
        {
            SessionInfo si = this.CreateSessionInfoByIDSession(sessionIdInfo);

            SessionInfo res = this.LogOnApplication(si.System.UserName, si.System.ApplicationPassword, si.System.LicName, application);

            return res;
        }

        /// <summary>
        /// Same steps as LogOn, with all codes, including the company, taken from the arguments.
        /// </summary>
        public SessionInfo LogOnCompany(string userName, string password, string licName, string application, string companyCode)
        {
            Connection connection = null;
            InfoSystem owner = null;
            BatchProcessInfoSystem parent = null;

            LoginManager.ConnectCompany(userName, password, licName, application, companyCode, ref connection, ref owner, ref parent);

            SessionInfo sessionInfo = SessionInfo.CreateSessionInfoInstace(connection, null, owner, parent);

            ConfigureApplications(sessionInfo);

            UpdateSessionInfoData(sessionInfo);
            return sessionInfo;
        }

        /// <summary>
        /// Creates a new session derived from an existing one. The parent's connection, system info
        /// and batch info are passed by ref to LoginManager.JoinSession, which can replace them,
        /// and the results build the new SessionInfo. The finally block disposes the loaded parent
        /// SessionInfo on every path and disposes the connection only if it was not handed over.
        /// </summary>
        public SessionInfo JoinSession(SessionIDInfo parentSessionIdInfo)
        {
            SessionInfo parentSession = null;
            Connection connection = null;
            try
            {
                parentSession = SessionManager.CreateSessionInfoByIDSession(parentSessionIdInfo);

                connection = parentSession.ConnectionManager.Connection;
                InfoSystem sysInfo = parentSession.System;
                BatchProcessInfoSystem batchInfo = parentSession.BatchProcInfo;

                LoginManager.JoinSession(parentSession.System.UserName, parentSession.System.ApplicationPassword,
                    ref connection, ref sysInfo, ref batchInfo);

                SessionInfo sessionInfo = SessionInfo.CreateSessionInfoInstace(connection, null, sysInfo, batchInfo);

                ConfigureApplications(sessionInfo);

                UpdateSessionInfoData(sessionInfo);
                // la connessione appartiene ora alla nuova sessione
                connection = null;
                return sessionInfo;
            }
            finally
            {
                if (parentSession != null)
                    parentSession.Dispose();
                if (connection != null)
                    connection.Dispose();
            }
        }

        /// <summary>
        /// For each stored session of the user, loads its SessionInfo, replaces the application
        /// password and saves it back through UpdateUserActivity.
        /// </summary>
        public void UpdatePasswordOnSessions(string userName, string newPassword)
        {
            // One SessionIDInfo is reused; only its IDSession is overwritten on each pass.
            SessionIDInfo sessionIdInfo = new SessionIDInfo();

            // GetSessionsForUser keeps its own connection and reader open during the whole loop,
            // while each pass opens further connections to load and save a session.
            foreach (string sessionId in GetSessionsForUser(userName))
            {
                sessionIdInfo.IDSession = sessionId;
                SessionInfo session = this.CreateSessionInfoByIDSession(sessionIdInfo);
                // string.Equals here is ordinal and case-sensitive, so a stored user name that
                // differs only in case is left unchanged.
                if (session.System.UserName.Equals(userName))
                {
                    session.System.ApplicationPassword = newPassword;
                    this.UpdateUserActivity(session);
                }
            }
        }

        #endregion Login Metodi ---------------------------------------------

        #region Login advanced Metodi ----------------------------------------

        /// <summary>
        /// Lists the licensors the user can access, querying the session database with the
        /// anonymous credentials from LoginSettings. The StringCollection results are copied into
        /// arrays and then into new Lists so the interface exposes generic lists; the returned
        /// string is passed through unchanged.
        /// </summary>
        public string GetLicCollection(
            string userName, string password,
            out List<string> outLicCodes, out List<string> outLicDescriptions)
        {
            StringCollection licCodes, licDescriptions;
            string result = LoginManager.GetLicCollection(
                userName, password,
                LoginSettings.ServerSession,
                LoginSettings.DatabaseSessionName,
                out licCodes, out licDescriptions,
                LoginSettings.AnonymousUser,
                LoginSettings.AnonymousPassword);

            string[] codes = new string[licCodes.Count];
            licCodes.CopyTo(codes, 0);
            outLicCodes = new List<string>(codes);

            string[] descriptions = new string[licDescriptions.Count];
            licDescriptions.CopyTo(descriptions, 0);
            outLicDescriptions = new List<string>(descriptions);
            return result;
        }

        /// <summary>
        /// Same conversion as GetLicCollection, for the applications of a licensor.
        /// </summary>
        public string GetApplicationCollection(
            string userName, string password, string licName,
            out List<string> applications, out List<string> applicationsDescriptions)
        {
            StringCollection coll, descCollection;
            string result = LoginManager.GetApplicationCollection(
                userName, password, licName, out coll, out descCollection);

            string[] codes = new string[coll.Count];
            coll.CopyTo(codes, 0);
            applications = new List<string>(codes);

            string[] descriptions = new string[descCollection.Count];
            descCollection.CopyTo(descriptions, 0);
            applicationsDescriptions = new List<string>(descriptions);
            return result;
        }

        /// <summary>
        /// Same conversion as GetLicCollection, for the companies of an application.
        /// </summary>
        public string GetCompanyCollection(
            string userName, string password, string licName, string application,
            out List<string> companies, out List<string> companiesDescriptions)
        {
            StringCollection coll, descCollection;
            string result = LoginManager.GetCompanyCollection(
                userName, password, licName, application,
                out coll, out descCollection);

            string[] codes = new string[coll.Count];
            coll.CopyTo(codes, 0);
            companies = new List<string>(codes);

            string[] descriptions = new string[descCollection.Count];
            descCollection.CopyTo(descriptions, 0);
            companiesDescriptions = new List<string>(descriptions);

            return result;
        }

        #endregion Login advanced Metodi -------------------------------------

        #region Login advanced utilities Metodi -------------------------------
        /// <summary>
        /// Lets the login manager record activity from the session's connection, system and batch
        /// info, then rewrites the whole serialized SessionInfo, so changes made to the object,
        /// such as a new password, are saved.
        /// </summary>
        public void UpdateUserActivity(SessionInfo sessionInfo)
        {
            LoginManager.UpdateUserActivity(
                sessionInfo.ConnectionManager.Connection,
                sessionInfo.System, sessionInfo.BatchProcInfo);

            // in questo momento aggiorno il SessionInfo
            UpdateSessionInfoData(sessionInfo);
        }
        #endregion Login advanced Metodi --------------------------------------

        #region Session Metodi ----------------------------------------------
        /// <summary>
        /// The connection manager rebuilds a connection from the session ID; the returned
        /// SessionInfo is the one deserialized from the stored row, not one built from the owner
        /// and parent objects filled in here.
        /// </summary>
        public SessionInfo CreateSessionInfoByIDSession(SessionIDInfo sessionId)
        {
            Connection connection = null;
            InfoSystem owner = null;
            BatchProcessInfoSystem parent = null;
            ConnectionManager.CreateSystemObjectsByIDSession(
                sessionId.IDSession, ref connection, ref owner, ref parent);

            SessionInfo res = GetSessionInfoFromSessionID(connection);

            return res;
        }

        /// <summary>
        /// Like the overload above, but the session database server and name are given explicitly
        /// instead of coming from configuration.
        /// </summary>
        public SessionInfo CreateSessionInfoByIDSession(
            SessionIDInfo sessionId,
            string databaseServerNameName, string databaseName,
            string userNameLogin, string passwordLogin)
        {
            Connection connection = null;
            InfoSystem owner = null;
            BatchProcessInfoSystem parent = null;
            ConnectionManager.CreateSystemObjectsByIDSession(
                sessionId.IDSession,
                databaseServerNameName, databaseName,
                ref connection, ref owner, ref parent);

            SessionInfo res = GetSessionInfoFromSessionID(connection);

            return res;
        }

        /// <summary>
        /// Reads the SessionInfo column of the row whose ID is the connection's session ID and
        /// deserializes it. The FrameworkTypesBinder on the formatter controls how the stored type
        /// names are resolved. Virtual, so a subclass can change how a stored session is loaded.
        /// </summary>
        protected virtual SessionInfo GetSessionInfoFromSessionID(Connection connection)
        {
            SessionInfo sessionInfo;
            using (SessionConnection sessionConn = new SessionConnection(connection))
            {
                sessionConn.Open();

                SelectStatement select = new SelectStatement();
                select.FromsList.AddElement("FW_Sessions");
                select.SelectsList.AddField("FW_Sessions", "SessionInfo");
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "ID", CompareOperators.EqualTo, connection.IDSession);

                using (AlrilixCommand command = new AlrilixCommand())
                {
                    command.SetStatement(select, sessionConn);
                    object val = command.ExecuteScalar();

                    // A row whose SessionInfo column is NULL raises InvalidSession rather than
                    // returning a null session.
                    if (DBNull.Value != val)
                    {
                        using (MemoryStream stream = new MemoryStream((byte[])val))
                        {
                            stream.Position = 0;
                            BinaryFormatter format = new BinaryFormatter();
                            format.Binder = new BelriVel.Framework.Serialization.FrameworkTypesBinder();
                            sessionInfo = (SessionInfo)(format.Deserialize(stream));
                        }
                    }
                    else
                    {
                        throw new AlrilixException(SystemErrors.InvalidSession);
                    }
                }
            }
            return sessionInfo;
        }

        #endregion Session Metodi -------------------------------------------

        #region Session Info functions ---------------------------------------

        /// <summary>
        /// Writes the current binary serialization of the SessionInfo into its existing FW_Sessions
        /// row, using the framework connection rather than the application connection. The row must
        /// already exist: zero affected rows, and likewise more than one, raise
        /// ErrorCreatingSession.
        /// </summary>
        private static void UpdateSessionInfoData(SessionInfo sessionInfo)
        {
            using (SessionConnection conn = new SessionConnection(sessionInfo.FrameworkConnectionManager.Connection))
            {
                conn.Open();
                UpdateStatement stmt = new UpdateStatement("FW_Sessions");
                stmt.UpdatesList.SetValueToField("SessionInfo", sessionInfo.GetBinarySerialization());
                stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "ID", CompareOperators.EqualTo, sessionInfo.SessionID.IDSession);
                using (AlrilixCommand comm = new AlrilixCommand())
                {
                    comm.Connection = conn;
                    comm.SetStatement(stmt, conn);
                    int val = comm.ExecuteNonQuery();
                    if (val != 1)
                    {
                        throw new AlrilixException(SystemErrors.ErrorCreatingSession);
                    }
                }
                conn.Close();
            }
        }

        #endregion Session Info Logon functions -----------------------------
    }
}
