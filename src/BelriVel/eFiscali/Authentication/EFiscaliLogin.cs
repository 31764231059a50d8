/*
 * Wraps a login object created by LoginFactoryeFiscali and passes most authentication, connection,
 * session, logout and user-activity calls straight to it. The ConnectCompany overloads do more:
 * after the inner login connects, they fill the GlobalParam singleton with the company list,
 * activation key, current year and company code. They then use that year to switch sub-modules on
 * or off and to add or remove a hidden-menu row in FW_MenuNodesCustom. The order matters because
 * the menu step reads GlobalParam.Instance.CurrentYear, which the parameter step sets just before
 * it. GetLicensors, GetApplications and GetCompanies turn the inner login's parallel
 * StringCollections into lists of Code/Description items.
 */
using System;
using System.Collections.Generic;

using System.Collections.Specialized;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Factory;
using BelriVel.eFiscali.ObjectsLibrary.Environment;
using BelriVel.eFiscali.Environment;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Gdpr.TsId;
using SqlDom = BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.Authentication
{
    #region Definizione classe EFiscaliLogin

    /// <summary>
    /// Implements ILogin, IWindowsIntegratedLogin and IConnectionManager by forwarding to
    /// loginInterface; the IConnectionManager members cast that object, so they throw
    /// InvalidCastException if the factory's object does not also implement IConnectionManager.
    /// </summary>
    public class EFiscaliLogin : ILogin, IWindowsIntegratedLogin, IConnectionManager
    {
        #region Inizializzazioni
        /// <summary>
        /// Sub-module codes passed to ChangeSubModuleState: this one and the next are set by year
        /// in InizializeMenuCom3000, the third in InitializeBlackList.
        /// </summary>
        private const short CommPeriodicheModuleCode = 11;
        private const short CommPeriodicheSemplificateModuleCode = 12;
        private const short BlackListModuleCode = 13;

        /// <summary>
        /// The object nearly every public member forwards to; set by Reset, which the constructor
        /// calls, so it is non-null once the constructor returns.
        /// </summary>
        private ILogin loginInterface;

        /// <summary>
        /// Public so callers can swap in a fresh factory instance; later calls go to the new
        /// object, and whatever the previous instance held, such as user mappings or the SolraDexId
        /// flag, is no longer reachable through this wrapper.
        /// </summary>
        public void Reset()
        {
            loginInterface = LoginFactoryeFiscali.Create();
        }
        #endregion

        #region Metodi Public - ILogin
        /// <summary>
        /// Obsoleto. Utilizzare metodo ILogin.IsWindowsIntegratedAuthenticationMode
        /// </summary>
        [Obsolete("Utilizzare/implementare metodo ILogin.IsWindowsIntegratedAuthenticationMode", false)]
        public bool IsWindowsIntegrated
        {
            // Returns false, rather than throwing, when the inner login does not implement
            // IWindowsIntegratedLogin; otherwise it reports the inner object's value.
            get
            {
                //Gestione retro compatibilità
                var implementation = loginInterface as IWindowsIntegratedLogin;
                return implementation != null && implementation.IsWindowsIntegrated;
            }
        }

        /// <summary>
        /// Calling Reset here keeps loginInterface set before any forwarding member runs.
        /// </summary>
        public EFiscaliLogin()
        {
            Reset();
        }

        /// <summary>
        /// Adds the mapping on the current inner login only, so a later Reset means the mapping has
        /// to be added again on the new instance if it is still needed.
        /// </summary>
        public void AddUserMapping(TsIdAccount tsIdAccount, LocalUserCredential localUserCredential)
        {
            loginInterface.AddUserMapping(tsIdAccount, localUserCredential);
        }

        public TsIdAccount GetAuthenticatedTsIdAccount()
        {
            return loginInterface.GetAuthenticatedTsIdAccount();
        }

        /// <summary>
        /// Sets the SolraDexId access flag on the inner login; IsAccessWithSolraDexId below reads
        /// it back from the same instance.
        /// </summary>
        public void SetSolraDexIdAccess(bool value)
        {
            loginInterface.SetSolraDexIdAccess(value);
        }

        public bool IsAccessWithSolraDexId()
        {
            return loginInterface.IsAccessWithSolraDexId();
        }

        public TsIdAccount SignInSolraDexId(string userName, string password)
        {
            return loginInterface.SignInSolraDexId(userName, password);
        }

        /// <summary>
        /// Virtual so a subclass can change how an existing mapping is replaced; by default it
        /// forwards like AddUserMapping.
        /// </summary>
        public virtual void OverwriteUserMapping(TsIdAccount tsIdAccount, LocalUserCredential localUserCredential)
        {
            loginInterface.OverwriteUserMapping(tsIdAccount, localUserCredential);
        }

        /// <summary>
        /// Forwards the GDPR log suspension switch; it stays in effect only on the current inner
        /// instance.
        /// </summary>
        public void SuspendGdprLog(bool value)
        {
            loginInterface.SuspendGdprLog(value);
        }
        #endregion

        #region Metodi Public - IDoorWaysLogin (obsolete)
        /// <summary>
        /// Kept for the old IDoorWaysLogin contract; it just returns the inner login's application
        /// code.
        /// </summary>
        public string GetApplicationCode()
        {
            return loginInterface.GetApplicationCode();
        }
        #endregion

        #region Metodi Public - non ILogin
        /// <summary>
        /// The inner call's return value becomes defaultLicensor, and each returned code is used as
        /// both Code and Description, since this overload of GetLicCollection gives no
        /// descriptions. Example: codes "A" and "B" give two items, {A,A} and {B,B}.
        /// </summary>
        public List<LoginLicensorItem> GetLicensors(string userName, string password, out string defaultLicensor)
        {
            StringCollection licensors = new StringCollection();
            // The out argument replaces the StringCollection built above, so the loop counts
            // whatever the inner login returned.
            defaultLicensor = loginInterface.GetLicCollection(userName, password, out licensors);

            LoginLicensorItem loginLicensorItem = null;
            List<LoginLicensorItem> loginLicensorItems = new List<LoginLicensorItem>();

            for (int i = 0; i < licensors.Count; i++)
            {
                loginLicensorItem = new LoginLicensorItem();
                loginLicensorItem.Code = licensors[i];
                loginLicensorItem.Description = licensors[i];
                loginLicensorItems.Add(loginLicensorItem);
            }

            return loginLicensorItems;
        }

        /// <summary>
        /// Pairs applications[i] with applicationDescriptions[i], so the inner login must return a
        /// description list at least as long as the code list, or the indexer throws
        /// ArgumentOutOfRangeException. The string the inner call returns is dropped.
        /// </summary>
        public List<LoginApplicationItem> GetApplications(string userName, string password, string licencor)
        {
            StringCollection applications = new StringCollection();
            StringCollection applicationDescriptions = new StringCollection();
            // Both out collections overwrite the empty ones created just above.
            loginInterface.GetApplicationCollection(userName, password, licencor, out applications, out applicationDescriptions);

            LoginApplicationItem loginApplicationItem = null;
            List<LoginApplicationItem> loginApplicationItems = new List<LoginApplicationItem>();

            for (int i = 0; i < applications.Count; i++)
            {
                loginApplicationItem = new LoginApplicationItem();
                loginApplicationItem.Code = applications[i];
                loginApplicationItem.Description = applicationDescriptions[i];
                loginApplicationItems.Add(loginApplicationItem);
            }

            return loginApplicationItems;
        }

        /// <summary>
        /// Builds company items the same way as GetApplications, with the same rule that both
        /// parallel lists have the right lengths; an empty code list gives an empty result.
        /// </summary>
        public List<LoginCompanyItem> GetCompanies(string userName, string password, string licensor, string application)
        {
            StringCollection companies = new StringCollection();
            StringCollection companyDescriptions = new StringCollection();
            loginInterface.GetCompanyCollection(userName, password, licensor, application, out companies, out companyDescriptions);

            LoginCompanyItem loginCompanyItem = null;
            List<LoginCompanyItem> loginCompanyItems = new List<LoginCompanyItem>();

            for (int i = 0; i < companies.Count; i++)
            {
                loginCompanyItem = new LoginCompanyItem();
                loginCompanyItem.Code = companies[i];
                loginCompanyItem.Description = companyDescriptions[i];
                loginCompanyItems.Add(loginCompanyItem);
            }

            return loginCompanyItems;
        }
        #endregion

        #region Metodi Public - Connect, CreateSession
        /// <summary>
        /// The ConnectSession, ConnectSystem, ConnectApplication and JoinSession overloads below
        /// forward unchanged. The ref arguments let the inner login fill or replace the caller's
        /// connection and InfoSystem objects.
        /// </summary>
        public void ConnectSession(string userName, string password, ref SessionConnection connection, ref InfoSystem infoSystem)
        {
            loginInterface.ConnectSession(userName, password, ref connection, ref infoSystem);
        }

        public void ConnectSession(string userName, string password, ref BaseConnectionID connectionID, ref InfoSystem infoSystem)
        {
            loginInterface.ConnectSession(userName, password, ref connectionID, ref infoSystem);
        }


        /// <summary>
        /// The overloads taking serverSession, databaseSessionName and anonymous credentials hand
        /// those to the inner login to reach the session database; this class never reads them
        /// itself.
        /// </summary>
        public void ConnectSession(string userName, string password, string serverSession, string databaseSessionName, ref SessionConnection connection, ref InfoSystem infoSystem, string anonymousUser, string anonymousPassword)
        {
            loginInterface.ConnectSession(userName, password, serverSession, databaseSessionName, ref connection, ref infoSystem, anonymousUser, anonymousPassword);
        }

        public void ConnectSession(string userName, string password, string serverSession, string databaseSessionName, ref BaseConnectionID connectionID, ref InfoSystem infoSystem, string anonymousUser, string anonymousPassword)
        {
            loginInterface.ConnectSession(userName, password, serverSession, databaseSessionName, ref connectionID, ref infoSystem, anonymousUser, anonymousPassword);
        }

        public void ConnectSystem(string userName, string password, string licName, ref SystemConnection systemConnection, ref InfoSystem infoSystem)
        {
            loginInterface.ConnectSystem(userName, password, licName, ref systemConnection, ref infoSystem);
        }

        public void ConnectSystem(string userName, string password, string licName, ref BaseConnectionID connectionID, ref InfoSystem infoSystem)
        {
            loginInterface.ConnectSystem(userName, password, licName, ref connectionID, ref infoSystem);
        }

        public void ConnectSystem(string userName, string password, string serverSession, string databaseSessionName, string licName, ref SystemConnection systemConnection, ref InfoSystem infoSystem, string anonymousUser, string anonymousPassword)
        {
            loginInterface.ConnectSystem(userName, password, serverSession, databaseSessionName, licName, ref systemConnection, ref infoSystem, anonymousUser, anonymousPassword);
        }

        public void ConnectSystem(string userName, string password, string serverSession, string databaseSessionName, string licName, ref BaseConnectionID connectionID, ref InfoSystem infoSystem, string anonymousUser, string anonymousPassword)
        {
            loginInterface.ConnectSystem(userName, password, serverSession, databaseSessionName, licName, ref connectionID, ref infoSystem, anonymousUser, anonymousPassword);
        }

        public void ConnectApplication(string userName, string password, string licName, string application, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            loginInterface.ConnectApplication(userName, password, licName, application, ref connection, ref infoSystem, ref elabSystem);
        }

        public void ConnectApplication(string userName, string password, string licName, string application, ref BaseConnectionID connectionID, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            loginInterface.ConnectApplication(userName, password, licName, application, ref connectionID, ref infoSystem, ref elabSystem);
        }


        /// <summary>
        /// logOffSameUser is passed through untouched; any action on other sessions of the same
        /// user happens inside the inner login.
        /// </summary>
        public void ConnectApplication(string userName, string password, string licName, string application, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, bool logOffSameUser)
        {
            loginInterface.ConnectApplication(userName, password, licName, application, ref connection, ref infoSystem, ref elabSystem, logOffSameUser);
        }


        public void ConnectApplication(string userName, string password, string licName, string application, ref BaseConnectionID connectionID, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, bool logOffSameUser)
        {
            loginInterface.ConnectApplication(userName, password, licName, application, ref connectionID, ref infoSystem, ref elabSystem, logOffSameUser);
        }


        public void ConnectApplication(string userName, string password, string serverSession, string databaseSessionName, string licName, string application, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword)
        {
            loginInterface.ConnectApplication(userName, password, serverSession, databaseSessionName, licName, application, ref connection, ref infoSystem, ref elabSystem, anonymousUser, anonymousPassword);
        }

        public void ConnectApplication(string userName, string password, string serverSession, string databaseSessionName, string licName, string application, ref BaseConnectionID connectionID, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword)
        {
            loginInterface.ConnectApplication(userName, password, serverSession, databaseSessionName, licName, application, ref connectionID, ref infoSystem, ref elabSystem, anonymousUser, anonymousPassword);
        }

        public void JoinSession(string userName, string password, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            loginInterface.JoinSession(userName, password, ref connection, ref infoSystem, ref elabSystem);
        }

        /// <summary>
        /// The widest JoinSession overload also passes the client IP and can fill both a session
        /// connection and an application connection.
        /// </summary>
        public void JoinSession(string userName, string password, string serverSession, string databaseSessionName, ref SessionConnection sessionConnection, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword, string ipClient)
        {
            loginInterface.JoinSession(userName, password, serverSession, databaseSessionName, ref sessionConnection, ref connection, ref infoSystem, ref elabSystem, anonymousUser, anonymousPassword, ipClient);
        }


        /// <summary>
        /// Connects the company through the inner login, then loads GlobalParam, then adjusts
        /// modules and menu. InizializeMenu must come second because its year checks read the
        /// CurrentYear that InizializeGlobalParam sets. If the inner connect throws, neither later
        /// step runs.
        /// </summary>
        public void ConnectCompany(string userName, string password, string licName, string application, string companyCode, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            loginInterface.ConnectCompany(userName, password, licName, application, companyCode, ref connection, ref infoSystem, ref elabSystem);
            // Uses the connection and InfoSystem that the inner ConnectCompany has just filled
            // through the ref parameters.
            InizializeGlobalParam(userName, password, licName, application, connection, infoSystem);
            InizializeMenu(connection, infoSystem);
        }

        /// <summary>
        /// The BaseConnectionID overloads build a new Connection from the ID for each later step,
        /// so the parameter and menu steps get two separate Connection objects.
        /// </summary>
        public void ConnectCompany(string userName, string password, string licName, string application, string companyCode, ref BaseConnectionID connectionID, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            loginInterface.ConnectCompany(userName, password, licName, application, companyCode, ref connectionID, ref infoSystem, ref elabSystem);
            InizializeGlobalParam(userName, password, licName, application, new Connection(connectionID), infoSystem);
            InizializeMenu(new Connection(connectionID), infoSystem);
        }


        /// <summary>
        /// Same order as above, with logOffSameUser passed through to the inner connect.
        /// </summary>
        public void ConnectCompany(string userName, string password, string licName, string application, string companyCode, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, bool logOffSameUser)
        {
            loginInterface.ConnectCompany(userName, password, licName, application, companyCode, ref connection, ref infoSystem, ref elabSystem, logOffSameUser);
            InizializeGlobalParam(userName, password, licName, application, connection, infoSystem);
            InizializeMenu(connection, infoSystem);
        }

        public void ConnectCompany(string userName, string password, string licName, string application, string companyCode, ref BaseConnectionID connectionID, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, bool logOffSameUser)
        {
            loginInterface.ConnectCompany(userName, password, licName, application, companyCode, ref connectionID, ref infoSystem, ref elabSystem, logOffSameUser);
            InizializeGlobalParam(userName, password, licName, application, new Connection(connectionID), infoSystem);
            InizializeMenu(new Connection(connectionID), infoSystem);
        }


        /// <summary>
        /// Session-server variant: the server, database and anonymous credentials reach only the
        /// inner connect, while the follow-up steps use the returned connection and the
        /// licName/application values.
        /// </summary>
        public void ConnectCompany(string userName, string password, string serverSession, string databaseSessionName, string licName, string application, string companyCode, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword, bool logOffSameUser)
        {
            loginInterface.ConnectCompany(userName, password, serverSession, databaseSessionName, licName, application, companyCode, ref connection, ref infoSystem, ref elabSystem, anonymousUser, anonymousPassword, logOffSameUser);
            InizializeGlobalParam(userName, password, licName, application, connection, infoSystem);
            InizializeMenu(connection, infoSystem);
        }

        public void ConnectCompany(string userName, string password, string serverSession, string databaseSessionName, string licName, string application, string companyCode, ref BaseConnectionID connectionID, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword, bool logOffSameUser)
        {
            loginInterface.ConnectCompany(userName, password, serverSession, databaseSessionName, licName, application, companyCode, ref connectionID, ref infoSystem, ref elabSystem, anonymousUser, anonymousPassword, logOffSameUser);
            InizializeGlobalParam(userName, password, licName, application, new Connection(connectionID), infoSystem);
            InizializeMenu(new Connection(connectionID), infoSystem);
        }


        /// <summary>
        /// Returns the inner login's string and lets it fill the caller's pointsOfSales collection,
        /// which is passed by reference as an object.
        /// </summary>
        public string GetPointsOfSales(BaseConnection connection, InfoSystem infoSystem, StringCollection pointsOfSales)
        {
            return loginInterface.GetPointsOfSales(connection, infoSystem, pointsOfSales);
        }

        public string GetPointsOfSales(BaseConnectionID connectionID, InfoSystem infoSystem, StringCollection pointsOfSales)
        {
            return loginInterface.GetPointsOfSales(connectionID, infoSystem, pointsOfSales);
        }

        /// <summary>
        /// The LogOut overloads forward by connection, connection ID or session ID; none of them
        /// clears the GlobalParam values that ConnectCompany loaded.
        /// </summary>
        public void LogOut(BaseConnection connection, InfoSystem infoSystem)
        {
            loginInterface.LogOut(connection, infoSystem);
        }

        public void LogOut(BaseConnectionID connectionID, InfoSystem infoSystem)
        {
            loginInterface.LogOut(connectionID, infoSystem);
        }

        public void LogOut(BaseConnection connection) { loginInterface.LogOut(connection); }

        public void LogOut(BaseConnectionID connectionID)
        {
            loginInterface.LogOut(connectionID);
        }

        public void LogOut(string idSession)
        {
            loginInterface.LogOut(idSession);
        }

        /// <summary>
        /// These collection getters are the raw forms of GetLicensors, GetApplications and
        /// GetCompanies, returning the inner string and the parallel out collections without
        /// building item lists.
        /// </summary>
        public string GetLicCollection(string userName, string password, out StringCollection outLicCollection)
        {
            return loginInterface.GetLicCollection(userName, password, out outLicCollection);
        }

        public string GetApplicationCollection(string userName, string password, string licName, out StringCollection applications, out StringCollection applicationsDescriptions)
        {
            return loginInterface.GetApplicationCollection(userName, password, licName, out applications, out applicationsDescriptions);
        }

        public string GetCompanyCollection(string userName, string password, string licName, string application, out StringCollection companies, out StringCollection companiesDescriptions)
        {
            return loginInterface.GetCompanyCollection(userName, password, licName, application, out companies, out companiesDescriptions);
        }

        #endregion

        #region Metodi Public - UpdateUserActivity
        /// <summary>
        /// The UpdateUserActivity overloads forward unchanged; the session-database variants also
        /// pass the anonymous credentials.
        /// </summary>
        public void UpdateUserActivity(BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem, string serverSession, string databaseSessionName, string anonymousUser, string anonymousPassword)
        {
            loginInterface.UpdateUserActivity(connection, infoSystem, elabSystem, serverSession, databaseSessionName, anonymousUser, anonymousPassword);
        }

        public void UpdateUserActivity(BaseConnectionID connectionID, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem, string serverSession, string databaseSessionName, string anonymousUser, string anonymousPassword)
        {
            loginInterface.UpdateUserActivity(connectionID, infoSystem, elabSystem, serverSession, databaseSessionName, anonymousUser, anonymousPassword);
        }

        public void UpdateUserActivity(BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem)
        {
            loginInterface.UpdateUserActivity(connection, infoSystem, elabSystem);
        }

        public void UpdateUserActivity(BaseConnectionID connectionID, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem)
        {
            loginInterface.UpdateUserActivity(connectionID, infoSystem, elabSystem);
        }
        #endregion

        #region Metodi Public - Parametri Anonymous User
        /// <summary>
        /// Session-ID logout against an explicit session server and database, with anonymous
        /// credentials for reaching them.
        /// </summary>
        public void LogOut(string idSession, string serverSession, string databaseSessionName, string anonymousUser, string anonymousPassword)
        {
            loginInterface.LogOut(idSession, serverSession, databaseSessionName, anonymousUser, anonymousPassword);
        }

        /// <summary>
        /// Unlike the short overload, this one also gives licensor descriptions through a second
        /// out collection.
        /// </summary>
        public string GetLicCollection(string userName, string password, string serverSession, string databaseSessionName, out StringCollection outLicCollection, out StringCollection outLicDescriptionCollection, string anonymousUser, string anonymousPassword)
        {
            return loginInterface.GetLicCollection(userName, password, serverSession, databaseSessionName, out outLicCollection, out outLicDescriptionCollection, anonymousUser, anonymousPassword);
        }

        public string GetApplicationCollection(string userName, string password, string licName, out StringCollection applications, out StringCollection applicationsDescriptions, string serverSession, string databaseSessionName, string anonymousUser, string anonymousPassword)
        {
            return loginInterface.GetApplicationCollection(userName, password, licName, out applications, out applicationsDescriptions, serverSession, databaseSessionName, anonymousUser, anonymousPassword);
        }

        public string GetCompanyCollection(string userName, string password, string serverSession, string databaseSessionName, string licName, string application, out StringCollection companies, out StringCollection companiesDescriptions, string anonymousUser, string anonymousPassword)
        {
            return loginInterface.GetCompanyCollection(userName, password, serverSession, databaseSessionName, licName, application, out companies, out companiesDescriptions, anonymousUser, anonymousPassword);
        }

        /// <summary>
        /// The inner login decides both authentication modes; this wrapper adds nothing.
        /// </summary>
        public bool IsWindowsIntegratedAuthenticationMode()
        {
            return loginInterface.IsWindowsIntegratedAuthenticationMode();
        }

        public bool IsInternalAuthenticationMode()
        {
            return loginInterface.IsInternalAuthenticationMode();
        }
        #endregion

        #region Metodi Public ILogin - IConnectionManager - CreateSession
        /// <summary>
        /// The ref parameter is passed on by value, so the inner manager can change the Connection
        /// object's state, but the caller's variable keeps pointing at the same object.
        /// </summary>
        public void CreateCompanyConnectionByIDSession(string idSession, string databaseServerName, string databaseName, string userNameLogin, string passwordLogin, ref Connection connection)
        {
            ((IConnectionManager)loginInterface).CreateCompanyConnectionByIDSession(idSession, databaseServerName, databaseName, userNameLogin, passwordLogin, connection);
        }

        public void CreateCompanyConnectionByIDSession(string idSession, string databaseServerName, string databaseName, string userNameLogin, string passwordLogin, BaseConnection connection)
        {
            ((IConnectionManager)loginInterface).CreateCompanyConnectionByIDSession(idSession, databaseServerName, databaseName, userNameLogin, passwordLogin, connection);
        }

        /// <summary>
        /// Returns a new company connection built by the inner manager from a session ID alone.
        /// </summary>
        public Connection CreateCompanyConnectionByIDSession(string idSession)
        {
            return ((IConnectionManager)loginInterface).CreateCompanyConnectionByIDSession(idSession);
        }

        public BaseConnection CreateBaseConnectionByIDSession(string idSession)
        {
            return ((IConnectionManager)loginInterface).CreateBaseConnectionByIDSession(idSession);
        }

        /// <summary>
        /// As with the ref overload above, the three ref objects are passed on by value, so the
        /// inner manager can only fill the existing instances.
        /// </summary>
        public void CreateSystemObjectsByIDSession(string idSession, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            ((IConnectionManager)loginInterface).CreateSystemObjectsByIDSession(idSession, connection, infoSystem, elabSystem);
        }

        public void CreateSystemObjectsByIDSession(string idSession, BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem)
        {
            ((IConnectionManager)loginInterface).CreateSystemObjectsByIDSession(idSession, connection, infoSystem, elabSystem);
        }

        /// <summary>
        /// These overloads add an explicit database server and name, and the next pair adds login
        /// credentials, for rebuilding system objects from a session ID.
        /// </summary>
        public void CreateSystemObjectsByIDSession(string idSession, string databaseServerName, string databaseName, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            ((IConnectionManager)loginInterface).CreateSystemObjectsByIDSession(idSession, databaseServerName, databaseName, connection, infoSystem, elabSystem);
        }

        public void CreateSystemObjectsByIDSession(string idSession, string databaseServerName, string databaseName, BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem)
        {
            ((IConnectionManager)loginInterface).CreateSystemObjectsByIDSession(idSession, databaseServerName, databaseName, connection, infoSystem, elabSystem);
        }

        public void CreateSystemObjectsByIDSession(string idSession, string databaseServerNameName, string databaseName, string userNameLogin, string passwordLogin, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            ((IConnectionManager)loginInterface).CreateSystemObjectsByIDSession(idSession, databaseServerNameName, databaseName, userNameLogin, passwordLogin, connection, infoSystem, elabSystem);
        }

        public void CreateSystemObjectsByIDSession(string idSession, string databaseServerNameName, string databaseName, string userNameLogin, string passwordLogin, BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem)
        {
            ((IConnectionManager)loginInterface).CreateSystemObjectsByIDSession(idSession, databaseServerNameName, databaseName, userNameLogin, passwordLogin, connection, infoSystem, elabSystem);
        }

        /// <summary>
        /// The CheckSystemObjectsByIDSession overloads differ only in which objects they pass; the
        /// ref variants forward the current references as plain arguments.
        /// </summary>
        public void CheckSystemObjectsByIDSession(BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem)
        {
            ((IConnectionManager)loginInterface).CheckSystemObjectsByIDSession(connection, infoSystem, elabSystem);
        }

        public void CheckSystemObjectsByIDSession(BaseConnection connection, InfoSystem infoSystem)
        {
            ((IConnectionManager)loginInterface).CheckSystemObjectsByIDSession(connection, infoSystem);
        }

        public void CheckSystemObjectsByIDSession(BaseConnection connection)
        {
            ((IConnectionManager)loginInterface).CheckSystemObjectsByIDSession(connection);
        }

        public void CheckSystemObjectsByIDSession(BaseConnection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            ((IConnectionManager)loginInterface).CheckSystemObjectsByIDSession(connection, infoSystem, elabSystem);
        }

        public void CheckSystemObjectsByIDSession(BaseConnection connection, ref InfoSystem infoSystem)
        {
            ((IConnectionManager)loginInterface).CheckSystemObjectsByIDSession(connection, infoSystem);
        }

        /// <summary>
        /// Gets the session's connection, InfoSystem and batch-process info as three XML strings
        /// through the out parameters.
        /// </summary>
        public void GetSessionInfo(string idSession, string databaseServerName, string databaseName, string userNameLogin, string passwordLogin, BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem elabSys, out string xmlConnection, out string xmlInfoSystem, out string xmlElabSystem)
        {
            ((IConnectionManager)loginInterface).GetSessionInfo(idSession, databaseServerName, databaseName, userNameLogin, passwordLogin, connection, infoSystem, elabSys, out xmlConnection, out xmlInfoSystem, out xmlElabSystem);
        }
        #endregion

        #region Metodi Private
        /// <summary>
        /// Runs the year-based module switches first, then the menu-node visibility step, which
        /// reads the same GlobalParam year.
        /// </summary>
        private void InizializeMenu(Connection connectionInstance, InfoSystem infoSystemInstance)
        {
            DeprecatedMenuNodeByYear(connectionInstance, infoSystemInstance);
            VATCommunicationMenuManagement(connectionInstance, infoSystemInstance);
        }

        /// <summary>
        /// Runs the periodic-communication sub-modules first, then the black-list one; each
        /// refreshes GlobalParam when it finishes.
        /// </summary>
        private void DeprecatedMenuNodeByYear(Connection connectionInstance, InfoSystem infoSystemInstance)
        {
            InizializeMenuCom3000(connectionInstance, infoSystemInstance);
            InitializeBlackList(connectionInstance, infoSystemInstance);
        }

        /// <summary>
        /// Sets the black-list sub-module from the current year: 2016 gives true and 2017 gives
        /// false.
        /// </summary>
        private void InitializeBlackList(Connection connectionInstance, InfoSystem infoSystemInstance)
        {
            // The static flag is raised only for the span of the sub-module change and lowered
            // before Refresh, so other code reading it after this method sees false again.
            AlrilixActivationModules.NotUseCache = true;
            if (GlobalParam.Instance.CurrentYear < 2017)
            {                
                AlrilixActivationModules.GetInstance(connectionInstance, infoSystemInstance).ChangeSubModuleState(connectionInstance, infoSystemInstance, BlackListModuleCode, true);
            }
            else
            {                
                AlrilixActivationModules.GetInstance(connectionInstance, infoSystemInstance).ChangeSubModuleState(connectionInstance, infoSystemInstance, BlackListModuleCode, false);
            }
            AlrilixActivationModules.NotUseCache = false;

            // Reloads GlobalParam from the database after the activation change, on the same
            // connection and InfoSystem.
            GlobalParam.Instance.Refresh(connectionInstance, infoSystemInstance);
        }

        /// <summary>
        /// Turns both periodic-communication sub-modules off, then turns one back on by year.
        /// Example traces: 2010 gives the first code on; 2014 gives the second on; 2018 leaves both
        /// off. 2011 counts as the first branch because the test is strictly greater than 2011.
        /// </summary>
        private void InizializeMenuCom3000(Connection connectionInstance, InfoSystem infoSystemInstance)
        {
            // Raised before the first ChangeSubModuleState and lowered after the last one, as in
            // InitializeBlackList.
            AlrilixActivationModules.NotUseCache = true;

            // Full 2011
            // Semplified 2012 - 2013 - 2014 - 2015 - 2016
            AlrilixActivationModules.GetInstance(connectionInstance, infoSystemInstance).ChangeSubModuleState(connectionInstance, infoSystemInstance, CommPeriodicheModuleCode, false);
            // Starting from both off means each year range ends with at most one of the two
            // sub-modules on, whatever state the last login left.
            AlrilixActivationModules.GetInstance(connectionInstance, infoSystemInstance).ChangeSubModuleState(connectionInstance, infoSystemInstance, CommPeriodicheSemplificateModuleCode, false);

            // Years 2012 to 2016 enable the second code; 2017 and later match neither inner
            // branch, so both stay off.
            if (GlobalParam.Instance.CurrentYear > 2011)
            {
                if (GlobalParam.Instance.CurrentYear < 2017)
                {
                    AlrilixActivationModules.GetInstance(connectionInstance, infoSystemInstance).ChangeSubModuleState(connectionInstance, infoSystemInstance, CommPeriodicheSemplificateModuleCode, true);
                }
            }
            else
            {
                // Reached for 2011 and earlier.
                AlrilixActivationModules.GetInstance(connectionInstance, infoSystemInstance).ChangeSubModuleState(connectionInstance, infoSystemInstance, CommPeriodicheModuleCode, true);
            }

            AlrilixActivationModules.NotUseCache = false;

            // Refreshes GlobalParam so later readers see the changed activation state.
            GlobalParam.Instance.Refresh(connectionInstance, infoSystemInstance);
        }

        /// <summary>
        /// Funzione per gestire la visibilità della forma per COM
        /// </summary>
        public static void VATCommunicationMenuManagement(Connection connection, InfoSystem infoSystem)
        {
            // Public and static, so it can be called outside ConnectCompany, but it still reads
            // GlobalParam.Instance.CurrentYear, which must already hold the intended year. A
            // system connection is built from the company connection because the menu tables are
            // read and written through it.
            SystemConnection systemConnection = new SystemConnection(connection);

            AlrilixCommand sqlCommand = new AlrilixCommand();
            AlrilixDataReader alrilixDataReader = null;

            // Opened here and closed at the end; no try/finally surrounds the body, so an
            // exception between the two leaves it open.
            systemConnection.Open();

            // Recupero il riferimento del nodo 'Comunicazioni trimestrali'
            SqlDom.SelectStatement selectStatement = new SqlDom.SelectStatement();
            // Looks up the menu node by its description text; only the first matching row is used,
            // because Read is called once.
            selectStatement.SelectsList.AddField("FW_MenuNodes", "MenuCode");
            selectStatement.SelectsList.AddField("FW_MenuNodes", "NodeCode");
            selectStatement.FromsList.AddElement("FW_MenuNodes");
            // The match is on the exact description string, so a renamed node is not found and the
            // method changes nothing.
            selectStatement.ClausesList.AddCompareToValue(SqlDom.BinaryLogicalOperators.And, "Description", SqlDom.CompareOperators.EqualTo, "Comunicazioni trimestrali");

            sqlCommand.SetStatement(selectStatement, systemConnection as BelriVel.Framework.GenericDataProvider.GenericConnection);

            // This reader stays open and positioned on the found row while the nested commands
            // run, because its MenuCode and NodeCode are read again for the insert or delete
            // below.
            alrilixDataReader = sqlCommand.ExecuteReader();

            // With no matching node, the whole custom-row step is skipped and the reader is just
            // closed.
            if (alrilixDataReader.Read())
            {
                // esiste il nodo 'Comunicazioni trimestrali' nel menu
                AlrilixCommand sqlCommand2 = new AlrilixCommand();
                AlrilixDataReader alrilixDataReaderCustom = null;

                //Now I want that the reader status is item available query
                selectStatement = new SqlDom.SelectStatement();
                selectStatement.SelectsList.AddField("FW_MenuNodesCustom", "NodeCode");
                selectStatement.FromsList.AddElement("FW_MenuNodesCustom");
                // Looks for an existing FW_MenuNodesCustom row for the same NodeCode; the result
                // decides whether to insert or delete.
                selectStatement.ClausesList.AddCompareToValue(SqlDom.BinaryLogicalOperators.And, "NodeCode", SqlDom.CompareOperators.Equal, alrilixDataReader.GetValue(alrilixDataReader.GetOrdinal("NodeCode")));

                sqlCommand2.SetStatement(selectStatement, systemConnection as BelriVel.Framework.GenericDataProvider.GenericConnection);

                // The reader is only tested with Read once, so the code cares whether any custom
                // row exists, not how many.
                alrilixDataReaderCustom = sqlCommand2.ExecuteReader();

                // Up to 2016 the method makes sure a custom row exists; from 2017 it makes sure
                // none exists. Example: with 2015 and no custom row, one row is inserted; with
                // 2018 and a row present, the delete runs.
                if (GlobalParam.Instance.CurrentYear <= 2016)
                {
                    //Se la filiale gestisce ancora le CD è visibile la forma
                    if (!alrilixDataReaderCustom.Read())
                    {
                        //Risulta nascosto dal framework perchè per la filiale la Voce di menù è visibile
                        //MENUNODESCUSTOM va aggiunta la riga contenente la chiave della voce di menu con il campo hidden settato a true
                        AlrilixCommand nodeCustomSqlCommand = new AlrilixCommand();
                        // Copies MenuCode and NodeCode from the FW_MenuNodes row so the custom row
                        // carries the same key as the node.
                        SqlDom.InsertStatement nodeCustomInsertStatement = new SqlDom.InsertStatement("FW_MenuNodesCustom");
                        nodeCustomInsertStatement.InsertsList.SetValueToField("MenuCode", alrilixDataReader.GetValue(alrilixDataReader.GetOrdinal("MenuCode")));
                        nodeCustomInsertStatement.InsertsList.SetValueToField("NodeCode", alrilixDataReader.GetValue(alrilixDataReader.GetOrdinal("NodeCode")));
                        // The new row is written with Hidden set to true.
                        nodeCustomInsertStatement.InsertsList.SetValueToField("Hidden", true);

                        nodeCustomSqlCommand.SetStatement(nodeCustomInsertStatement, systemConnection as BelriVel.Framework.GenericDataProvider.GenericConnection);
                        // Runs on the same system connection while both readers are still open.
                        nodeCustomSqlCommand.ExecuteNonQuery();
                    }
                }
                else
                {
                    //Se la filiale non gestisce la CD visibilità in automatico della forma
                    if (alrilixDataReaderCustom.Read())
                    {
                        //La filiale è stata aggiornata aldifuori della procedura di forzatura di PcManFrm & FFiUpdate
                        AlrilixCommand deleteCommand = new AlrilixCommand();
                        // Deletes by NodeCode alone, so every custom row with that node code is
                        // removed, not just the first one read.
                        SqlDom.DeleteStatement deleteStatement = new SqlDom.DeleteStatement("FW_MenuNodesCustom");
                        deleteStatement.ClausesList.AddCompareToValue(SqlDom.BinaryLogicalOperators.And, "NodeCode", SqlDom.CompareOperators.Equal, alrilixDataReader.GetValue(alrilixDataReader.GetOrdinal("NodeCode")));
                        deleteCommand.SetStatement(deleteStatement, systemConnection as BelriVel.Framework.GenericDataProvider.GenericConnection);
                        deleteCommand.ExecuteNonQuery();
                    }
                }

                // Closed inside the branch because it exists only when the node was found.
                alrilixDataReaderCustom.Close();
            }

            // Closing the outer reader before sqlCommand is reused below.
            alrilixDataReader.Close();

            // Recupero il riferimento del nodo 'Comunicazioni trimestrali'
            selectStatement = new SqlDom.SelectStatement();
            // Runs the same lookup and the same year rule a second time on the same connection,
            // now reading the rows as the first pass left them.
            selectStatement.SelectsList.AddField("FW_MenuNodes", "MenuCode");
            selectStatement.SelectsList.AddField("FW_MenuNodes", "NodeCode");
            selectStatement.FromsList.AddElement("FW_MenuNodes");
            selectStatement.ClausesList.AddCompareToValue(SqlDom.BinaryLogicalOperators.And, "Description", SqlDom.CompareOperators.EqualTo, "Comunicazioni trimestrali");

            sqlCommand.SetStatement(selectStatement, systemConnection as BelriVel.Framework.GenericDataProvider.GenericConnection);

            // Reuses sqlCommand with the new statement set just above.
            alrilixDataReader = sqlCommand.ExecuteReader();

            // The same node-exists check as the first pass.
            if (alrilixDataReader.Read())
            {
                // esiste il nodo 'Comunicazioni trimestrali' nel menu
                AlrilixCommand sqlCommand2 = new AlrilixCommand();
                AlrilixDataReader alrilixDataReaderCustom = null;

                //Now I want that the reader status is item available query
                selectStatement = new SqlDom.SelectStatement();
                selectStatement.SelectsList.AddField("FW_MenuNodesCustom", "NodeCode");
                selectStatement.FromsList.AddElement("FW_MenuNodesCustom");
                selectStatement.ClausesList.AddCompareToValue(SqlDom.BinaryLogicalOperators.And, "NodeCode", SqlDom.CompareOperators.Equal, alrilixDataReader.GetValue(alrilixDataReader.GetOrdinal("NodeCode")));

                sqlCommand2.SetStatement(selectStatement, systemConnection as BelriVel.Framework.GenericDataProvider.GenericConnection);

                alrilixDataReaderCustom = sqlCommand2.ExecuteReader();

                // Same year threshold as the first pass: up to 2016 a custom row must exist, from
                // 2017 it must not.
                if (GlobalParam.Instance.CurrentYear <= 2016)
                {
                    //Se la filiale gestisce ancora le CD è visibile la forma
                    if (!alrilixDataReaderCustom.Read())
                    {
                        //Risulta nascosto dal framework perchè per la filiale la Voce di menù è visibile
                        //MENUNODESCUSTOM va aggiunta la riga contenente la chiave della voce di menu con il campo hidden settato a true
                        AlrilixCommand nodeCustomSqlCommand = new AlrilixCommand();
                        // The inserted row again takes its key from the FW_MenuNodes row and is
                        // marked Hidden true.
                        SqlDom.InsertStatement nodeCustomInsertStatement = new SqlDom.InsertStatement("FW_MenuNodesCustom");
                        nodeCustomInsertStatement.InsertsList.SetValueToField("MenuCode", alrilixDataReader.GetValue(alrilixDataReader.GetOrdinal("MenuCode")));
                        nodeCustomInsertStatement.InsertsList.SetValueToField("NodeCode", alrilixDataReader.GetValue(alrilixDataReader.GetOrdinal("NodeCode")));
                        nodeCustomInsertStatement.InsertsList.SetValueToField("Hidden", true);

                        nodeCustomSqlCommand.SetStatement(nodeCustomInsertStatement, systemConnection as BelriVel.Framework.GenericDataProvider.GenericConnection);
                        nodeCustomSqlCommand.ExecuteNonQuery();
                    }
                }
                else
                {
                    //Se la filiale non gestisce la CD visibilità in automatico della forma
                    if (alrilixDataReaderCustom.Read())
                    {
                        //La filiale è stata aggiornata aldifuori della procedura di forzatura di PcManFrm & FFiUpdate
                        AlrilixCommand deleteCommand = new AlrilixCommand();
                        // Deletes every custom row with the node's code, as in the first pass.
                        SqlDom.DeleteStatement deleteStatement = new SqlDom.DeleteStatement("FW_MenuNodesCustom");
                        deleteStatement.ClausesList.AddCompareToValue(SqlDom.BinaryLogicalOperators.And, "NodeCode", SqlDom.CompareOperators.Equal, alrilixDataReader.GetValue(alrilixDataReader.GetOrdinal("NodeCode")));
                        deleteCommand.SetStatement(deleteStatement, systemConnection as BelriVel.Framework.GenericDataProvider.GenericConnection);
                        deleteCommand.ExecuteNonQuery();
                    }
                }

                // Closed only on the branch where it was opened.
                alrilixDataReaderCustom.Close();
            }

            // The outer reader is closed on both paths, whether or not a node was found.
            alrilixDataReader.Close();

            //Per possibili chiamate successive
            systemConnection.Close();
        }

        /// <summary>
        /// Fetches the company list again with the inner login to fill GlobalParam, reads the
        /// activation key on its own connection, then always sets the year, company code and
        /// culture. The ConnectCompany overloads call it before InizializeMenu, whose year checks
        /// depend on the CurrentYear set here.
        /// </summary>
        private void InizializeGlobalParam(string userName, string password, string licName, string application, Connection connectionInstance, InfoSystem infoSystemInstance)
        {
            StringCollection companyTmp;
            StringCollection companyDescriptionTmp;
            // Uses the plain overload with the caller's credentials, even when the company was
            // connected through a session server.
            loginInterface.GetCompanyCollection(userName, password, licName, application, out companyTmp, out companyDescriptionTmp);

            // Only the description collection is checked, so GlobalParam's company collection and
            // ActKey stay as they were when the inner login returns no descriptions; the settings
            // after this block still run.
            if (companyDescriptionTmp != null && companyDescriptionTmp.Count > 0)
            {
                // Both collections go to GlobalParam together; the codes are not checked for null
                // or length here.
                GlobalParam.Instance.LoadCompanyCodeCollection(companyTmp, companyDescriptionTmp);

                Connection eFiscaliConnection = null;

                try
                {
                    // A separate Connection built from the company connection, so opening and
                    // closing it does not change the caller's connection.
                    eFiscaliConnection = new Connection(connectionInstance);
                    eFiscaliConnection.Open();

                    // The factory picks the IActKeyProvide implementation for this connection; the
                    // key it returns is stored on the singleton for later callers.
                    IActKeyProvide eFiscaliActkeyProvide = Factory.CreateInstance<IActKeyProvide>(eFiscaliConnection, null);
                    GlobalParam.Instance.ActKey = eFiscaliActkeyProvide.GetActKey(eFiscaliConnection, infoSystemInstance);
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // Runs on both success and exception, so the extra connection is closed before
                    // the exception reaches ConnectCompany.
                    eFiscaliConnection.Close();
                }
            }

            // The year comes from EFiscaliSettings, not from the database; InizializeMenu and
            // VATCommunicationMenuManagement compare it with 2011, 2016 and 2017.
            GlobalParam.Instance.CurrentYear = EFiscaliSettings.CurrentYear;
            // The current company code is taken from the CompanyName that the inner ConnectCompany
            // left on InfoSystem, not from the companyCode argument.
            GlobalParam.Instance.CurrentCompanyCode = infoSystemInstance.CompanyName;
            // Sets the InfoSystem's working culture to Italian whatever culture it had before.
            infoSystemInstance.WorkingCulture = new Culture("it-IT");
        }
        #endregion
    }
}
#endregion
