using System;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Web.Services;
using BelriVel.Framework.ActKey;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Gdpr;
using BelriVel.Framework.Gdpr.Logging;
using BelriVel.Framework.Gdpr.TsId;
using BelriVel.Framework.Messages;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Utilities;
using System.Data.Common;

namespace BelriVel.Framework.Authentication
{
    /// <summary>
    /// Questa classe mette a disposizione le funzioni per gestire la Login
    /// </summary>
    [System.Web.Services.WebService(Namespace = "BelriVel.Framework.Authentication.Login", Description = "Questa classe mette a disposizione le funzioni per gestire la Login")]
    public class Login : System.MarshalByRefObject, ILogin, IConnectionManager
    {
        private const string DB_FIELD_CONNECTION = "XmlConnection";
        private const string DB_FIELD_ELABSYSTEM = "XmlBatch";
        private const string DB_FIELD_INFOSYSTEM = "XmlSystem";

        private TsIdLogin _tsIdLogin;
        private LocalUserMappings _localUserMappings;
        private TsIdAccount _tsIdAccount;
        private LocalUserMappings _userMappings;
        private PrivacyActivation _privacyActivation;
        private bool _isAccessWithSolraDexId;
        private bool _gdprLogSuspended;

        /// <summary>
        /// Costruttore
        /// </summary>
        public Login()
        {
            ActivationKey.SetEsaegoPath();
        }

        /// <summary>
        /// Proprietà integrata negli ambienti .Net
        /// </summary>
        protected bool EIntegrated { get; set; }

        /// <summary>
        /// This method returns the application code where the class will be used 
        /// </summary>
        /// <returns></returns>
        public virtual string GetApplicationCode()
        {
            return string.Empty;
        }

        /// <summary>
        /// Indica se sia in modalità autenticazione "windows integrata".
        /// </summary>
        public virtual bool IsWindowsIntegratedAuthenticationMode()
        {
            return LoginSettings.AuthenticationMode == AuthenticationModes.IntegratedWindows;
        }

        /// <summary>
        /// Indica se sia in modalità autenticazione con le credenziali interne.
        /// </summary>
        public virtual bool IsInternalAuthenticationMode()
        {
            return LoginSettings.AuthenticationMode == AuthenticationModes.Internal;
        }

        /// <summary>
        /// Metodo che consente di impostare l'accesso mediante TS-Id
        /// </summary>
        /// <param name="value">True se l'accesso avviene mediante TS-Id, False altrimenti</param>
        public void SetSolraDexIdAccess(bool value)
        {
            _isAccessWithSolraDexId = value;
        }

        /// <summary>
        /// Metodo che verifica se l'accesso è mediante TS-Id
        /// </summary>
        /// <returns>True se l'accesso avviene mediante TS-Id, False altrimenti</returns>
        public bool IsAccessWithSolraDexId()
        {
            return _isAccessWithSolraDexId;
        }

        /// <summary>
        /// Metodo che consente di effettuare il reset del TS-Id
        /// </summary>
        protected void ResetTsIdAuthentication()
        {
            _tsIdAccount = null;
        }

        /// <summary>
        /// Metodo che verifica se privacy è abilitata per la sessione
        /// </summary>
        /// <returns>True se privacy è abilitata, False altrimenti</returns>
        private bool IsPrivacyEnabled(SessionConnection sessionConnection)
        {
            if (_privacyActivation == null)
            {
                _privacyActivation = new PrivacyActivation(sessionConnection);
            }
            return _privacyActivation.HasPrivacyLicenseAndIsPrivacyEnabled();
        }

        /// <summary>
        /// Metodo che consente di effettuare il login a TS-Id
        /// </summary>
        /// <param name="userName">Username</param>
        /// <param name="password">Password</param>
        /// <returns>L'oggetto che rappresenta l'utente TS-Id</returns>
        public TsIdAccount SignInSolraDexId(string userName, string password)
        {
            if (_tsIdLogin == null)
            {
                _tsIdLogin = new TsIdLogin();
            }
            try
            {
                var tsIdAccount = _tsIdLogin.SignIn(userName, password);
                return tsIdAccount;
            }
            catch (Exception ex)
            {
                var appCode = GetApplicationCode();
                var sessionConnection = CreateSessionConnection();
                var logger = new GdprLogger(sessionConnection, appCode, userName, string.Empty);
                logger.WriteLoginFailed(userName, ex.Message);
                throw ex;
            }

        }

        /// <summary>
        /// Metodo che consente di ottenere l'utente linkato a TS-Id
        /// </summary>
        /// <param name="tsIdAccount">Account TS-Id</param>
        /// <returns>L'oggetto rappresentante l'utente TS-Id, oppure NULL se non è stato linkato alcun utente</returns>
        private IUser GetLinkedEFiscaliUser(TsIdAccount tsIdAccount)
        {
            if (_localUserMappings == null)
            {
                _localUserMappings = new LocalUserMappings();
            }
            return _localUserMappings.GetLinkedEFiscaliUser(tsIdAccount, EIntegrated);
        }

        /// <summary>
        /// Metodo che verifica se l'accesso è mediante TS-Id
        /// </summary>
        /// <param name="sessionConnection">Sessione di connessione</param>
        /// <returns>True se l'accesso avviene mediante TS-Id, False altrimenti</returns>
        private bool AuthenticationWithSolraDexId(SessionConnection sessionConnection)
        {
            if (IsAccessWithSolraDexId() || (IsPrivacyEnabled(sessionConnection) && !_privacyActivation.HasModuleDisableTsId()))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Metodo che verifica se l'utente è autenticato mediante TS-Id
        /// </summary>
        /// <returns>True se l'utente è autenticato mediante TS-Id, False altrimenti</returns>
        protected bool AuthenticatedWithSolraDexId()
        {
            if (_tsIdAccount != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Metodo che consente di ottenere l'utente da utilizzare per l'accesso
        /// </summary>
        /// <param name="userName">Username</param>
        /// <param name="password">Password</param>
        /// <returns>L'utenza da utilizzare per l'accesso</returns>
        protected IUser GetLocalUser(string userName, string password)
        {
            IUser user = null;

            if (AuthenticatedWithSolraDexId())
            {
                user = _tsIdAccount.LocalUser;
                if (user == null)
                {
                    _tsIdAccount.LocalUser = GetLinkedEFiscaliUser(_tsIdAccount);
                    user = _tsIdAccount.LocalUser;
                }
            }
            else
            {
                var sessionConnection = CreateSessionConnection();
                if (AuthenticationWithSolraDexId(sessionConnection))
                {
                    _tsIdAccount = SignInSolraDexId(userName, password);
                    _tsIdAccount.LocalUser = GetLinkedEFiscaliUser(_tsIdAccount);
                    user = _tsIdAccount.LocalUser;
                }
                else
                {
                    user = UserFactory.CreateLocalUser(userName, password);
                }
            }

            return user;
        }

        /// <summary>
        /// Metodo che consente di aggiungere un link tra l'utente TS-Id e l'utente locale
        /// </summary>
        /// <param name="tsIdAccount">Account TS-Id</param>
        /// <param name="localUserCredential">Utente locale</param>
        public virtual void AddUserMapping(TsIdAccount tsIdAccount, LocalUserCredential localUserCredential)
        {
            if (_userMappings == null)
            {
                _userMappings = new LocalUserMappings();
            }
            _userMappings.AddUserMapping(tsIdAccount, localUserCredential);

            var appCode = GetApplicationCode();
            var sessionConnection = CreateSessionConnection();
            var logger = new GdprLogger(sessionConnection, appCode, tsIdAccount.UserName, localUserCredential.UserName);
            logger.WriteLogUserMapped();
        }

        private SessionConnection CreateSessionConnection()
        {
            return new SessionConnection
                    {
                        ServerName = LoginSettings.ServerSession,
                        DataBaseName = LoginSettings.DatabaseSessionName,
                        UserName = LoginSettings.AnonymousUser,
                        Password = LoginSettings.AnonymousPassword
                    };
        }

        /// <summary>
        /// Metodo che consente di sovrascrivere il link tra l'utente TS-Id e l'utente locale
        /// </summary>
        /// <param name="tsIdAccount">Account TS-Id</param>
        /// <param name="localUserCredential">Utente locale</param>
        public virtual void OverwriteUserMapping(TsIdAccount tsIdAccount, LocalUserCredential localUserCredential)
        {
            if (_userMappings == null)
            {
                _userMappings = new LocalUserMappings();
            }
            var status = _userMappings.GetLinkedEFiscaliUserName(tsIdAccount, EIntegrated);
            _userMappings.RemoveUserMapping(tsIdAccount, EIntegrated);
            
            var sessionConnection = CreateSessionConnection();
            var appCode = GetApplicationCode();
            var logger = new GdprLogger(sessionConnection, appCode, tsIdAccount.UserName, localUserCredential.UserName);
            logger.WriteLogUserMappingRemoved(status);

            _userMappings.AddUserMapping(tsIdAccount, localUserCredential);
            logger.WriteLogUserMapped();
        }

        /// <summary>
        /// Metodo che consente di ottenere l'account di TS-Id autenticato
        /// </summary>
        /// <returns>L'account TS-Id autenticato</returns>
        public TsIdAccount GetAuthenticatedTsIdAccount()
        {
            return _tsIdAccount;
        }

        /// <summary>
        /// Sospende il logging dei dati gdpr.
        /// </summary>
        /// <param name="value"></param>
        public void SuspendGdprLog(bool value)
        {
            _gdprLogSuspended = value;
        }

        /// <summary>
        /// This method carry out authentication and return the session connection and the system information relating to the user to whom access
        /// is allowed. If user or password entered are not valid, error raised is 'SystemErrors.InvalidUserOrPassword'.
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="connectionID">connection identifier's instance where session connection valid is returned, which serves to access company data</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        [WebMethod(MessageName = "ConnectSession3")]
        public void ConnectSession(string userName, string password, ref BaseConnectionID connectionID, ref InfoSystem infoSystem)
        {
            var sessionConnection = new SessionConnection(connectionID);
            ConnectSession(userName, password, ref sessionConnection, ref infoSystem);
            connectionID = sessionConnection.ConnectionID;
        }

        /// <summary>
        /// This method carry out authentication and return the session connection and the system information relating to the user to whom access
        /// is allowed. If user or password entered are not valid, error raised is 'SystemErrors.InvalidUserOrPassword'.
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="connection">Session connection's instance where session connection valid is returned, which serves to access company data</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        public void ConnectSession(string userName, string password, ref SessionConnection connection, ref InfoSystem infoSystem)
        {
            ConnectSession(userName, password, LoginSettings.ServerSession, LoginSettings.DatabaseSessionName, ref connection, ref infoSystem,
                           LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword, true, true, null, null);
        }

        /// <summary>
        /// This method carry out authentication and return the session connection and the system information relating to the user to whom access
        /// is allowed. If user or password entered are not valid, error raised is 'SystemErrors.InvalidUserOrPassword'.
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="connectionID">connection identifier's instance where session connection valid is returned, which serves to access company data</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="anonymousUser">Generic user used to access the session database</param>
        /// <param name="anonymousPassword">Generic password used to access the session database</param>
        [WebMethod(MessageName = "ConnectSession4")]
        public void ConnectSession(string userName, string password, string serverSession, string databaseSessionName,
                                   ref BaseConnectionID connectionID, ref InfoSystem infoSystem,
                                   string anonymousUser, string anonymousPassword)
        {
            var sessionConnection = new SessionConnection(connectionID);
            ConnectSession(userName, password, serverSession, databaseSessionName, ref sessionConnection, ref infoSystem, anonymousUser, anonymousPassword);
            connectionID = sessionConnection.ConnectionID;
        }

        /// <summary>
        /// This method carry out authentication and return the session connection and the system information relating to the user to whom access
        /// is allowed. If user or password entered are not valid, error raised is 'SystemErrors.InvalidUserOrPassword'.
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="connection">Session connection's instance where session connection valid is returned, which serves to access company data</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="anonymousUser">Generic user used to access the session database</param>
        /// <param name="anonymousPassword">Generic password used to access the session database</param>
        public void ConnectSession(string userName, string password, string serverSession, string databaseSessionName,
                                   ref SessionConnection connection, ref InfoSystem infoSystem,
                                   string anonymousUser, string anonymousPassword)
        {
            ConnectSession(userName, password, serverSession, databaseSessionName, ref connection, ref infoSystem, anonymousUser, anonymousPassword, true);
        }

        /// <summary>
        /// This method checks whether the user exists in the session database
        /// </summary>
        /// <param name="userName">User name (domain user name in integrated authentication)</param>
        /// <param name="password">User password</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="anonymousUser">Generic user used to access the session database</param>
        /// <param name="anonymousPassword">Generic password used to access the session database</param>
        /// <returns>True if the user exists</returns>
        protected virtual bool ExistUserInSession(string userName, string password, string serverSession, string databaseSessionName,
                                                                                        string anonymousUser, string anonymousPassword)
        {
            if (LoginSettings.AuthenticationMode == AuthenticationModes.IntegratedWindows)
            {
                //Cerco l'utente dominio in FW_DomainUsers
                userName = GetApplicationUserNameFromDomainUserName(userName, serverSession, databaseSessionName,
                                                                                    anonymousUser,anonymousPassword);
            }

            object userExist;
            using (var genericConnection = new GenericConnection(serverSession, databaseSessionName, anonymousUser, anonymousPassword))
            {
                genericConnection.Open();
                var selectStatement = new SelectStatement();
                //Codice Utente
                selectStatement.SelectsList.AddField("FW_UserLicensor", "Code");
                selectStatement.FromsList.AddElement("FW_UserLicensor");
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                  "Code", CompareOperators.EqualTo,
                                                  userName);
                using (var command = new AlrilixCommand())
                {
                    command.SetStatement(selectStatement, genericConnection, null);
                    userExist = command.ExecuteScalar();
                }
                genericConnection.Close();
            }

            return (userExist != null);
        }

        /// <summary>
        /// Metodo che ritorna il campo allowMultiLicensor
        /// </summary>
        protected virtual bool AllowMultiLicensorUser(string userName, string password, string serverSession, string databaseSessionName,
                                                                               string anonymousUser, string anonymousPassword)
        {
            bool allowMultiLicensor = false;
            using (var genericConnection = new GenericConnection(serverSession, databaseSessionName, anonymousUser, anonymousPassword))
            {
                genericConnection.Open();

                var selectStatement = new SelectStatement();
                //AllowMultiLicensor
                selectStatement.SelectsList.AddField("FW_UserLicensor", "AllowMultiLicensor");

                selectStatement.FromsList.AddElement("FW_UserLicensor");
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                  "FW_UserLicensor", "Code", CompareOperators.EqualTo,
                                                  userName);
                using (var command = new AlrilixCommand())
                {
                    command.SetStatement(selectStatement, genericConnection, null);
                    var allowMultiLicensorObj = command.ExecuteScalar();
                    command.Dispose();
                    genericConnection.Close();
                    genericConnection.Dispose();

                    if (allowMultiLicensorObj != null)
                    {
                        allowMultiLicensor = (bool)allowMultiLicensorObj;
                    }                    
                }
            }

            return allowMultiLicensor;
        }

        /// <summary>
        /// Metodo per caricare la connessione di sessione
        /// </summary>
        /// <param name="userName">UserName</param>
        /// <param name="password">password</param>
        /// <param name="serverSession">Connessione di sessione</param>
        /// <param name="databaseSessionName">nome database della sessione</param>
        /// <param name="connection">connessione</param>
        /// <param name="infoSystem">InfoSystem</param>
        /// <param name="anonymousUser">user anonimo</param>
        /// <param name="anonymousPassword">password anonima</param>
        /// <param name="autoComputerName">auto nome computer</param>
        /// <param name="setDBUserAndPassword">se true setta i valori DBUser e DBPassword dalla connessione</param>
        /// <param name="licName">Nome della licenza</param>
        /// <param name="requestedApplication">Codice Applicazione richiesta</param>
        protected internal void ConnectSession(string userName, string password, string serverSession, string databaseSessionName,
                                   ref SessionConnection connection, ref InfoSystem infoSystem,
                                   string anonymousUser, string anonymousPassword, bool autoComputerName, bool setDBUserAndPassword, 
                                   string licName, string requestedApplication)
        {
            var user = GetLocalUser(userName, password);
            userName = user.UserName;
            password = user.Password;
            infoSystem.CurrentUserType = user.IsAdministrator() ? UserType.Administrator : UserType.Standard; // the user's type, which the session's InfoSystem carries

            //Controllo se l'utente esiste in FW_UserLicensor
            if (ExistUserInSession(userName, password, serverSession, databaseSessionName, anonymousUser, anonymousPassword))
            {

                //Controlla se l'utente è abilitato alla multilicenza
                if (AllowMultiLicensorUser(userName, password, serverSession, databaseSessionName, anonymousUser, anonymousPassword))
                {
                    infoSystem.MultiLicensorEnabled = true;
                }
                else
                {
                    infoSystem.MultiLicensorEnabled = false;
                }

                string connectionUserName;
                string connectionPassword;
                string applUserName;
                string applPassword;
                string requestLic;

                //Leggo i dati prende l'utente dalla sessione
                GetUserDataFromSession(userName, password, serverSession, databaseSessionName, anonymousUser,
                                       anonymousPassword, licName, requestedApplication,
                                       infoSystem, out connectionUserName, out connectionPassword,
                                       out applUserName, out applPassword, out requestLic);

                infoSystem.LicName = requestLic;
                infoSystem.UserName = applUserName;

                if (LoginSettings.AuthenticationMode == AuthenticationModes.Application)
                {
                    infoSystem.ApplicationPassword = applPassword;
                }

                if (setDBUserAndPassword)
                {
                    string dbuser;
                    string dbpassword;
                    var config = Factory.Factory.CreateInstance<SessionConfigurations>((Connection)null, (GenericTransaction)null);
                    bool useGlobalUserAndPwd = config.GetUseOfGlobalDataBaseUserAndPwd(licName, serverSession, databaseSessionName,
                                                                                       anonymousUser, anonymousPassword, out dbuser, out dbpassword);

                    if (useGlobalUserAndPwd)
                    {
                        connection.UserName = dbuser;
                        connection.Password = dbpassword;
                    }
                    else
                    {
                        connection.UserName = connectionUserName;
                        connection.Password = connectionPassword;
                    }
                }

                //for legacy system
                connection.ServerName = serverSession;
                connection.DataBaseName = databaseSessionName;
            }
            else
            {
                throw new AlrilixException(SystemErrors.InvalidUserOrPassword);
            }
        }

        /// <summary>
        /// This method get the application user name from the domain user name
        /// </summary>
        /// <param name="userName">Domain user name</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="anonymousUser">Generic user used to access the session database</param>
        /// <param name="anonymousPassword">Generic password used to access the session database</param>
        /// <returns>Application user name</returns>
        protected virtual string GetApplicationUserNameFromDomainUserName(string userName, string serverSession, string databaseSessionName,
                                                                                    string anonymousUser, string anonymousPassword)
        {
            string applicationUserName;
            var genericConnection = new GenericConnection(serverSession, databaseSessionName, anonymousUser, anonymousPassword);
            try
            {
                genericConnection.Open();
                var selectStatement = new SelectStatement();
                //Application User Name
                selectStatement.SelectsList.AddField("FW_DomainUsers", "ApplicationUserName");
                selectStatement.FromsList.AddElement("FW_DomainUsers");
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                  "FW_DomainUsers", "FullDomainUserName", CompareOperators.EqualTo,
                                                  userName);
                object applicationUserNameObj;
                using (var command = new AlrilixCommand())
                {
                    command.SetStatement(selectStatement, genericConnection, null);
                    applicationUserNameObj = command.ExecuteScalar();
                }

                if (applicationUserNameObj != null)
                {
                    applicationUserName = (string)applicationUserNameObj;
                }
                else
                {
                    applicationUserName = userName;
                }

            }
            finally
            {
                genericConnection.Close();
                genericConnection.Dispose();
            }

            return applicationUserName;
        }

        /// <summary>
        /// Metodo per leggere i dati dell'utente dalla connessione di sessione
        /// </summary>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="serverSession">Connessione di sessione</param>
        /// <param name="databaseSessionName">nome database sessione</param>
        /// <param name="anonymousUser">user anonimo</param>
        /// <param name="anonymousPassword">Password anonima</param>
        /// <param name="requestedLicensor">Licenza richiesta</param>
        /// <param name="requestedApplication">Applicazione richiesta</param>
        /// <param name="infoSystem">InfoSystem</param>
        /// <param name="connectionUserName">userName di connessione</param>
        /// <param name="connectionPassword">password di connessione</param>
        /// <param name="applUserName">nome utente applicazione</param>
        /// <param name="applPassword">password</param>
        /// <param name="defLic">licenza</param>
        protected virtual void GetUserDataFromSession(string userName, string password, string serverSession, string databaseSessionName,
                                                     string anonymousUser, string anonymousPassword, string requestedLicensor, string requestedApplication,
                                                      AlrilixSystem.InfoSystem infoSystem, out string connectionUserName, out string connectionPassword,
                                                      out string applUserName, out string applPassword, out string defLic)
        {
            if (LoginSettings.AuthenticationMode == AuthenticationModes.IntegratedWindows)
            {
                userName = GetApplicationUserNameFromDomainUserName(userName, serverSession, databaseSessionName, anonymousUser, anonymousPassword);
            }

            AlrilixDataReader reader = null;
            AlrilixCommand command = null;
            var conn = new SessionConnection { DataBaseName = databaseSessionName, ServerName = serverSession, UserName = anonymousUser, Password = anonymousPassword };
            conn.Open();
            try
            {
                //Seleziono la password
                var selectStatement = new SelectStatement();
                //Password
                selectStatement.SelectsList.AddField("FW_UserLicensor", "Password");
                //DefaultLicensorCode
                selectStatement.SelectsList.AddField("FW_UserLicensor", "DefaultLicensorCode");
                //DBUser
                selectStatement.SelectsList.AddField("FW_UserLicensor", "DBUser");
                //DBPassword
                selectStatement.SelectsList.AddField("FW_UserLicensor", "DBPassword");
                //UserID
                selectStatement.SelectsList.AddField("FW_UserLicensor", "UserID");
                //ParentUserID
                selectStatement.SelectsList.AddField("FW_UserLicensor", "ParentUserID");
                //GrantOption
                selectStatement.SelectsList.AddField("FW_UserLicensor", "GrantOption");
                //Description
                selectStatement.SelectsList.AddField("FW_UserLicensor", "Description");
                //EMail
                selectStatement.SelectsList.AddField("FW_UserLicensor", "EMail");


                selectStatement.FromsList.AddElement("FW_UserLicensor");
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                  "FW_UserLicensor", "Code", CompareOperators.EqualTo,
                                                  userName);
                command = new AlrilixCommand();
                command.SetStatement(selectStatement, conn, null);
                reader = command.ExecuteReader();
                string storedPassword;
                string dbUser;
                string dbPassword;
                int userID;
                if (reader.Read())
                {
                    int passwordOrd = reader.GetOrdinal("Password");
                    int dbUserOrd = reader.GetOrdinal("DBUser");
                    int dbPasswordOrd = reader.GetOrdinal("DBPassword");
                    int defaultLicensorCodeOrd = reader.GetOrdinal("DefaultLicensorCode");
                    int parentUserIDOrd = reader.GetOrdinal("ParentUserID");
                    int grantOption = reader.GetOrdinal("GrantOption");
                    int descriptionOrd = reader.GetOrdinal("Description");
                    int emailOrd = reader.GetOrdinal("EMail");
                    int userIDOrd = reader.GetOrdinal("UserID");

                    storedPassword = reader.GetString(passwordOrd);
                    dbUser = reader.GetString(dbUserOrd);
                    dbPassword = reader.GetString(dbPasswordOrd);
                    defLic = reader.GetString(defaultLicensorCodeOrd);
                    userID = reader.GetInt32(userIDOrd);

                    if (!reader.IsDBNull(parentUserIDOrd))
                    {
                        infoSystem.ParentUserID = reader.GetInt32(parentUserIDOrd);
                        infoSystem.ParentUserName = GetUserNameFromUserId(infoSystem.ParentUserID.Value, conn);

                        int? rootUserID;
                        string rootUserName;

                        GetRootUserNameAndId(conn, infoSystem.ParentUserID.Value, out rootUserID, out rootUserName);

                        infoSystem.RootUserID = rootUserID;
                        infoSystem.RootUserName = rootUserName;
                    }
                    else
                    {
                        infoSystem.ParentUserID = null;
                    }

                    if (!reader.IsDBNull(grantOption))
                    {
                        int grantOptionInt = reader.GetInt32(grantOption);
                        infoSystem.Grant = (GrantOption)BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(grantOptionInt, typeof(GrantOption));
                    }
                    else
                    {
                        infoSystem.Grant = GrantOption.None;
                    }

                    if (!reader.IsDBNull(descriptionOrd))
                    {
                        infoSystem.Description = reader.GetString(descriptionOrd);
                    }
                    else
                    {
                        infoSystem.Description = null;
                    }

                    if (!reader.IsDBNull(emailOrd))
                    {
                        infoSystem.EMail = reader.GetString(emailOrd);
                    }
                    else
                    {
                        infoSystem.EMail = null;
                    }
                }
                else
                {
                    throw new AlrilixException(SystemErrors.InvalidUserOrPassword);
                }

                infoSystem.UserID = userID;

                string useGlobalUser;
                string useGlobalPassword;

                var config = Factory.Factory.CreateInstance<SessionConfigurations>((Connection)null, (GenericTransaction)null);
                bool useGlobalUserAndPwd = config.GetUseOfGlobalDataBaseUserAndPwd(defLic, serverSession, databaseSessionName,
                                                                                    anonymousUser, anonymousPassword,
                                                                                    out useGlobalUser, out useGlobalPassword);

                if (!useGlobalUserAndPwd)
                {
                    var connection = new SessionConnection();
                    connectionUserName = connection.EncoderInstance.Decode(dbUser, userName);
                    connectionPassword = connection.EncoderInstance.DecodePwdSession(dbPassword, dbUser);
                }
                else
                {
                    connectionUserName = useGlobalUser;
                    connectionPassword = useGlobalPassword;
                }

                //Se specificata la licenza verifico che esista
                if (!string.IsNullOrEmpty(requestedLicensor) && !string.IsNullOrEmpty(requestedApplication))
                {
                    string serverNameLic;
                    string dbNameLic;
                    string licDescription;

                    GetLicensorDBInfo(serverSession, databaseSessionName, anonymousUser, anonymousPassword, requestedLicensor, out serverNameLic,
                                          out dbNameLic,
                                          out licDescription);

                    infoSystem.LicDescription = licDescription;

                    // Controlla se nella sessione è indicato il modo di autenticazione
                    var sessionConfigurations = Factory.Factory.CreateInstance<SessionConfigurations>((Connection)null, (GenericTransaction)null);
                    var sessionAuthenticationPolicy = sessionConfigurations.GetAuthenticationPolicy(requestedLicensor, conn, null);

                    AuthenticationPolicy authenticationPolicy;

                    //In funzione dell'applicazione richiesta setta il valore da usare
                    using (SystemConnection sysConnection = new SystemConnection())
                    {
                        sysConnection.DataBaseName = dbNameLic;
                        sysConnection.ServerName = serverNameLic;
                        sysConnection.UserName = connectionUserName;
                        sysConnection.Password = connectionPassword;
                        sysConnection.Open();
                        var systemConfiguration = new SystemConfigurations();
                        var systemAuthenticationPolicy = systemConfiguration.GetAuthenticationPolicy(sysConnection, null, requestedApplication, infoSystem.UserID);
                        sysConnection.Close();

                        if (systemAuthenticationPolicy != AuthenticationPolicy.Session)
                        {
                            authenticationPolicy = systemAuthenticationPolicy;
                        }
                        else
                        {
                            authenticationPolicy = sessionAuthenticationPolicy;
                        }
                    }

                    infoSystem.Authentication = authenticationPolicy;

                    // Autenticazione applicativa o di sessione
                    if (authenticationPolicy == AuthenticationPolicy.Application || authenticationPolicy == AuthenticationPolicy.Session)
                    {
                        // Se autenticazione di Applicazione la password è obligatoria
                        if (password == null)
                        {
                            throw new AlrilixException(SystemErrors.PasswordRequiredForApplicationAuthentication);
                        }

                        IAuthenticationPlugIn authenticationPlugIn = LoginSettings.GetApplicationAuthenticationPlugInForLicensor(requestedLicensor);

                        if (authenticationPlugIn != null)
                        {
                            ALRILIXCredential credential = new ALRILIXCredential(userName, password);
                            IAuthenticationResult result = authenticationPlugIn.GetUserData(credential);
                            if (!result.IsValidUser)
                            {
                                throw new AlrilixException(SystemErrors.InvalidUserOrPassword);
                            }

                            applPassword = password;
                            infoSystem.AuthenticationPlugInResult = result;
                        }
                        else
                        {
                            storedPassword = infoSystem.EncoderInstance.Decode(storedPassword, userName);

                            if (storedPassword.CompareTo(password) != 0)
                            {
                                throw new AlrilixException(SystemErrors.InvalidUserOrPassword);
                            }
                            applPassword = storedPassword;
                        }
                    }
                    else
                    {
                        IIntegratedAuthenticationPlugIn authenticationPlugIn = LoginSettings.GetIntegratedAuthenticationPlugInForLicensor(requestedLicensor);

                        if (authenticationPlugIn != null)
                        {
                            ALRILIXCredential credential = new ALRILIXCredential(userName, password);
                            IAuthenticationResult result = authenticationPlugIn.GetUserData(credential);
                            if (!result.IsValidUser)
                            {
                                throw new AlrilixException(SystemErrors.InvalidUserOrPassword);
                            }

                            applPassword = null;
                            infoSystem.AuthenticationPlugInResult = result;
                        }
                        else
                        {
                            applPassword = password;
                        }
                    }
                }
                else if (string.IsNullOrEmpty(requestedLicensor) && infoSystem.MultiLicensorEnabled)
                {
                    IAuthenticationPlugIn authenticationPlugIn = LoginSettings.GetApplicationAuthenticationPlugInForAllLicensors();
                    infoSystem.Authentication = AuthenticationPolicy.Application;
                    if (authenticationPlugIn != null)
                    {
                        ALRILIXCredential credential = new ALRILIXCredential(userName, password);
                        IAuthenticationResult result = authenticationPlugIn.GetUserData(credential);
                        if (!result.IsValidUser)
                        {
                            throw new AlrilixException(SystemErrors.InvalidUserOrPassword);
                        }

                        applPassword = password;
                        infoSystem.AuthenticationPlugInResult = result;
                    }
                    else
                    {
                        storedPassword = infoSystem.EncoderInstance.Decode(storedPassword, userName);

                        if (storedPassword.CompareTo(password) != 0)
                        {
                            AlrilixException ex = new AlrilixException(SystemErrors.InvalidUserOrPassword);
                            var log = new GdprLogger(conn, GetApplicationCode(),string.Empty, userName);
                            log.WriteLoginFailed(userName, ex.Message);
                            throw ex;
                        }
                        applPassword = storedPassword;
                    }
                }
                else
                {
                    applPassword = password;
                }

                applUserName = userName;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }
                if (command != null)
                {
                    command.Dispose();
                }
                conn.Close();
                conn.Dispose();
            }
        }

        #region OBSOLETE

        /// <summary>
        /// Metodo per leggere i dati dell'utente dalla connessione di sessione
        /// </summary>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="serverSession">Connessione di sessione</param>
        /// <param name="databaseSessionName">nome database sessione</param>
        /// <param name="anonymousUser">user anonimo</param>
        /// <param name="anonymousPassword">Password anonima</param>
        /// <param name="infoSystem">InfoSystem</param>
        /// <param name="connectionUserName">userName di connessione</param>
        /// <param name="connectionPassword">password di connessione</param>
        /// <param name="applUserName">nome utente applicazione</param>
        /// <param name="applPassword">password</param>
        /// <param name="defLic">licenza</param>
        [Obsolete("Non piu' utilizzata con l'introduzzione della autenticazione applicativa ed integrata. Il metodo e' stato sostituito con protected virtual void GetUserDataFromSession(string userName, string password, string serverSession, string databaseSessionName, string anonymousUser, string anonymousPassword, string requestedLicensor, string requestedApplication, InfoSystem infoSystem, out string connectionUserName, out string connectionPassword, out string applUserName, out string applPassword, out string defLic)", true)]
        protected virtual void GetUserDataFromSession(string userName, string password, string serverSession, string databaseSessionName,
                                                     string anonymousUser, string anonymousPassword,
                                                      AlrilixSystem.InfoSystem infoSystem, out string connectionUserName, out string connectionPassword,
                                                      out string applUserName, out string applPassword, out string defLic)
        {
            if (LoginSettings.AuthenticationMode == AuthenticationModes.IntegratedWindows)
            {
                //userName contiene il nome dell'utente solo che si riferisce al nome utente di dominio
                userName = GetApplicationUserNameFromDomainUserName(userName, serverSession, databaseSessionName, anonymousUser, anonymousPassword);
            }

            AlrilixDataReader reader = null;
            AlrilixCommand command = null;
            var genericConnection = new GenericConnection(serverSession, databaseSessionName, anonymousUser, anonymousPassword);
            genericConnection.Open();
            try
            {
                //Seleziono la password
                var selectStatement = new SelectStatement();
                //Password
                selectStatement.SelectsList.AddField("FW_UserLicensor", "Password");
                //DefaultLicensorCode
                selectStatement.SelectsList.AddField("FW_UserLicensor", "DefaultLicensorCode");
                //DBUser
                selectStatement.SelectsList.AddField("FW_UserLicensor", "DBUser");
                //DBPassword
                selectStatement.SelectsList.AddField("FW_UserLicensor", "DBPassword");
                //UserID
                selectStatement.SelectsList.AddField("FW_UserLicensor", "UserID");
                //ParentUserID
                selectStatement.SelectsList.AddField("FW_UserLicensor", "ParentUserID");
                //GrantOption
                selectStatement.SelectsList.AddField("FW_UserLicensor", "GrantOption");
                //Description
                selectStatement.SelectsList.AddField("FW_UserLicensor", "Description");
                //EMail
                selectStatement.SelectsList.AddField("FW_UserLicensor", "EMail");


                selectStatement.FromsList.AddElement("FW_UserLicensor");
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                  "FW_UserLicensor", "Code", CompareOperators.EqualTo,
                                                  userName);
                command = new AlrilixCommand();
                command.SetStatement(selectStatement, genericConnection, null);
                reader = command.ExecuteReader();
                string storedPassword;
                string dbUser;
                string dbPassword;
                int userID;
                if (reader.Read())
                {
                    int passwordOrd = reader.GetOrdinal("Password");
                    int dbUserOrd = reader.GetOrdinal("DBUser");
                    int dbPasswordOrd = reader.GetOrdinal("DBPassword");
                    int defaultLicensorCodeOrd = reader.GetOrdinal("DefaultLicensorCode");
                    int parentUserIDOrd = reader.GetOrdinal("ParentUserID");
                    int grantOption = reader.GetOrdinal("GrantOption");
                    int descriptionOrd = reader.GetOrdinal("Description");
                    int emailOrd = reader.GetOrdinal("EMail");
                    int userIDOrd = reader.GetOrdinal("UserID");

                    storedPassword = reader.GetString(passwordOrd);
                    dbUser = reader.GetString(dbUserOrd);
                    dbPassword = reader.GetString(dbPasswordOrd);
                    defLic = reader.GetString(defaultLicensorCodeOrd);
                    userID = reader.GetInt32(userIDOrd);

                    if (!reader.IsDBNull(parentUserIDOrd))
                    {
                        infoSystem.ParentUserID = reader.GetInt32(parentUserIDOrd);
                    }
                    else
                    {
                        infoSystem.ParentUserID = null;
                    }

                    if (!reader.IsDBNull(grantOption))
                    {
                        int grantOptionInt = reader.GetInt32(grantOption);
                        infoSystem.Grant = (GrantOption)BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(grantOptionInt, typeof(GrantOption));
                    }
                    else
                    {
                        infoSystem.Grant = GrantOption.None;
                    }

                    if (!reader.IsDBNull(descriptionOrd))
                    {
                        infoSystem.Description = reader.GetString(descriptionOrd);
                    }
                    else
                    {
                        infoSystem.Description = null;
                    }

                    if (!reader.IsDBNull(emailOrd))
                    {
                        infoSystem.EMail = reader.GetString(emailOrd);
                    }
                    else
                    {
                        infoSystem.EMail = null;
                    }
                }
                else
                {
                    throw new AlrilixException(SystemErrors.InvalidUserOrPassword);
                }

                infoSystem.UserID = userID;

                string useGlobalUser;
                string useGlobalPassword;

                var config = Factory.Factory.CreateInstance<SessionConfigurations>((Connection)null, (GenericTransaction)null);
                bool useGlobalUserAndPwd = config.GetUseOfGlobalDataBaseUserAndPwd(defLic, serverSession, databaseSessionName,
                                                                                    anonymousUser, anonymousPassword,
                                                                                    out useGlobalUser, out useGlobalPassword);

                if (!useGlobalUserAndPwd)
                {
                    var connection = new SessionConnection();
                    connectionUserName = connection.EncoderInstance.Decode(dbUser, userName);
                    connectionPassword = connection.EncoderInstance.DecodePwdSession(dbPassword, dbUser);
                }
                else
                {
                    connectionUserName = null;
                    connectionPassword = null;
                }

                if (LoginSettings.AuthenticationMode == AuthenticationModes.Application)
                {

                    IAuthenticationPlugIn authenticationPlugIn = LoginSettings.GetApplicationAuthenticationPlugInForAllLicensors();

                    if (authenticationPlugIn != null)
                    {
                        ALRILIXCredential credential = new ALRILIXCredential(userName, storedPassword);
                        IAuthenticationResult result = authenticationPlugIn.GetUserData(credential);
                        if (!result.IsValidUser)
                        {
                            throw new AlrilixException(SystemErrors.InvalidUserOrPassword);
                        }

                        applPassword = null;
                        infoSystem.AuthenticationPlugInResult = result;
                    }
                    else
                    {
                        storedPassword = infoSystem.EncoderInstance.Decode(storedPassword, userName);

                        if (storedPassword.CompareTo(password) != 0)
                        {
                            throw new AlrilixException(SystemErrors.InvalidUserOrPassword);
                        }
                        applPassword = storedPassword;
                    }
                }
                else
                {
                    applPassword = null;
                }

                applUserName = userName;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }
                if (command != null)
                {
                    command.Dispose();
                }
                genericConnection.Close();
                genericConnection.Dispose();
            }
        }

        /// <summary>
        /// Metodo per leggere i dati dell'azienda dal TS_System
        /// </summary>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="serverSession">connessione di sessione</param>
        /// <param name="databaseSessionName">nome database della sessione</param>
        /// <param name="anonymousUser">user anonimo</param>
        /// <param name="anonymousPassword">Password anonima</param>
        /// <param name="infoSystem">InfoSystem</param>
        /// <param name="connectionUserName">userName della connessione</param>
        /// <param name="connectionPassword">Password di connessione</param>
        /// <param name="applUserName">nome utente applicazione</param>
        /// <param name="applPassword">password</param>
        /// <param name="defLic">licenza</param>
        [Obsolete("Non piu' utilizzta.", false)]
        protected virtual void GetUserDataFromSystem(string userName, string password, string serverSession, string databaseSessionName,
                                                     string anonymousUser, string anonymousPassword,
                                                     AlrilixSystem.InfoSystem infoSystem, out string connectionUserName, out string connectionPassword,
                                                     out string applUserName, out string applPassword, out string defLic)
        {
            if (LoginSettings.AuthenticationMode == AuthenticationModes.IntegratedWindows)
            {
                userName = GetApplicationUserNameFromDomainUserName(userName, serverSession, databaseSessionName, anonymousUser, anonymousPassword);
            }

            var conn = new SessionConnection();
            conn.DataBaseName = databaseSessionName;
            conn.ServerName = serverSession;
            conn.UserName = anonymousUser;
            conn.Password = anonymousPassword;
            conn.Open();
            defLic = GetDefaultLicensor(userName, conn);
            conn.Close();
            conn.Dispose();

            if (!string.IsNullOrEmpty(defLic))
            {
                string serverNameLic;
                string dbNameLic;
                string licDescription;

                GetLicensorDBInfo(serverSession, databaseSessionName, anonymousUser, anonymousPassword, defLic, out serverNameLic,
                                  out dbNameLic,
                                  out licDescription);

                infoSystem.LicDescription = licDescription;

                CheckUserInSystem(userName, password, defLic, serverSession, databaseSessionName, anonymousUser,
                                  anonymousPassword, dbNameLic,
                                  serverNameLic, infoSystem,
                                  out connectionUserName, out connectionPassword, out applUserName,
                                  out applPassword);
            }
            else
            {
                throw new AlrilixException(SystemErrors.InvalidUserLicensorConfiguration);
            }
        }

        #endregion

        /// <summary>
        /// This method carry out authentication and return the session connection and the system information relating to the user to whom access
        /// is allowed. If user or password entered are not valid, error raised is 'SystemErrors.InvalidUserOrPassword'.
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="connectionID">connection identifier's instance where session connection valid is returned, which serves to access company data</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="anonymousUser">Generic user used to access the session database</param>
        /// <param name="anonymousPassword">Generic password used to access the session database</param>
        /// <param name="autoComputerName"></param>
        [WebMethod(MessageName = "ConnectSession1")]
        public void ConnectSession(string userName, string password, string serverSession, string databaseSessionName,
                                   ref BaseConnectionID connectionID, ref InfoSystem infoSystem,
                                   string anonymousUser, string anonymousPassword, bool autoComputerName)
        {
            var sessionConnection = new SessionConnection(connectionID);
            ConnectSession(userName, password, serverSession, databaseSessionName, ref sessionConnection, ref infoSystem, anonymousUser, anonymousPassword, autoComputerName);
            connectionID = sessionConnection.ConnectionID;
        }

        /// <summary>
        /// This method carry out authentication and return the session connection and the system information relating to the user to whom access
        /// is allowed. If user or password entered are not valid, error raised is 'SystemErrors.InvalidUserOrPassword'.
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="connection">Session connection's instance where session connection valid is returned, which serves to access company data</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="anonymousUser">Generic user used to access the session database</param>
        /// <param name="anonymousPassword">Generic password used to access the session database</param>
        /// <param name="autoComputerName"></param>
        public void ConnectSession(string userName, string password, string serverSession, string databaseSessionName,
                                   ref SessionConnection connection, ref InfoSystem infoSystem,
                                   string anonymousUser, string anonymousPassword, bool autoComputerName)
        {
            ConnectSession(userName, password, serverSession, databaseSessionName, ref connection, ref infoSystem, anonymousUser, anonymousPassword, autoComputerName, true, null, null);
        }

        /// <summary>
        /// This method carry out authentication and return the session connection and the system information relating to the user to whom access
        /// is allowed. If user or password entered are not valid, error raised is 'SystemErrors.InvalidUserOrPassword'.
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="connectionID">connection identifier's instance where session connection valid is returned, which serves to access company data</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        [WebMethod(MessageName = "ConnectSession2")]
        public void ConnectSession(string userName, string password, string serverSession, string databaseSessionName,
                                   ref BaseConnectionID connectionID, ref InfoSystem infoSystem)
        {
            var sessionConnection = new SessionConnection(connectionID);
            ConnectSession(userName, password, serverSession, databaseSessionName, ref sessionConnection, ref infoSystem);
            connectionID = sessionConnection.ConnectionID;
        }

        /// <summary>
        /// This method carry out authentication and return the session connection and the system information relating to the user to whom access
        /// is allowed. If user or password entered are not valid, error raised is 'SystemErrors.InvalidUserOrPassword'.
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="connection">Session connection's instance where session connection valid is returned, which serves to access company data</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        public void ConnectSession(string userName, string password, string serverSession, string databaseSessionName,
                                   ref SessionConnection connection, ref InfoSystem infoSystem)
        {
            ConnectSession(userName, password, serverSession, databaseSessionName, ref connection, ref infoSystem,
                           LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword, true, true, null, null);
        }

        /// <summary>
        /// This method carry out authentication and return the system information relating to the company to which access is allowed. 
        /// The licensor's code to access is the one passed in input, while user, password and application must be valid for the chosen company. 
        /// Methods uses sessionconnection of the User to retrieve its company list: in particular the in Database, for all Licenses chosen by the User, 
        /// the License DBName and DBServer are saved. 
        /// These values are compared whit those of the Licensor passed as input. If all checks are preterit is returned Connection to licensor DataBase and Infosystem. 
        /// If conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="connectionID">connection identifier's instance where system connection valid is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        [WebMethod(MessageName = "ConnectDBSystem3")]
        public void ConnectSystem(string userName, string password, string licName, ref BaseConnectionID connectionID, ref InfoSystem infoSystem)
        {
            var systemConnection = new SystemConnection(connectionID);
            ConnectSystem(userName, password, licName, ref systemConnection, ref infoSystem);
            connectionID = systemConnection.ConnectionID;
            systemConnection.Dispose();
        }

        /// <summary>
        /// This method carry out authentication and return the system information relating to the company to which access is allowed. 
        /// The licensor's code to access is the one passed in input, while user, password and application must be valid for the chosen company. 
        /// Methods uses sessionconnection of the User to retrieve its company list: in particular the in Database, for all Licenses chosen by the User, 
        /// the License DBName and DBServer are saved. 
        /// These values are compared whit those of the Licensor passed as input. If all checks are preterit is returned Connection to licensor DataBase and Infosystem. 
        /// If conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="systemConnection">system connection's instance where system connection valid is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        public void ConnectSystem(string userName, string password, string licName, ref SystemConnection systemConnection, ref InfoSystem infoSystem)
        {
            ConnectSystem(userName, password, LoginSettings.ServerSession, LoginSettings.DatabaseSessionName, licName, ref systemConnection, ref infoSystem);
        }

        /// <summary>
        /// This method carry out authentication and return the system information relating to the company to which access is allowed. 
        /// The licensor's code to access is the one passed in input, while user, password and application must be valid for the chosen company. 
        /// Methods uses sessionconnection of the User to retrieve its company list: in particular the in Database, for all Licenses chosen by the User, 
        /// the License DBName and DBServer are saved. 
        /// These values are compared whit those of the Licensor passed as input. If all checks are preterit is returned Connection to licensor DataBase and Infosystem. 
        /// If conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="connectionID">connection identifier's instance where system connection valid is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="anonymousUser"></param>
        /// <param name="anonymousPassword"></param>
        [WebMethod(MessageName = "ConnectSystem4")]
        public void ConnectSystem(string userName, string password, string serverSession, string databaseSessionName,
                                  string licName, ref BaseConnectionID connectionID, ref InfoSystem infoSystem, string anonymousUser, string anonymousPassword)
        {
            var systemConnection = new SystemConnection(connectionID);
            ConnectSystem(userName, password, serverSession, databaseSessionName, licName, ref systemConnection, ref infoSystem, anonymousUser, anonymousPassword);
            connectionID = systemConnection.ConnectionID;
            systemConnection.Dispose();
        }

        /// <summary>
        /// This method carry out authentication and return the system information relating to the company to which access is allowed. 
        /// The licensor's code to access is the one passed in input, while user, password and application must be valid for the chosen company. 
        /// Methods uses sessionconnection of the User to retrieve its company list: in particular the in Database, for all Licenses chosen by the User, 
        /// the License DBName and DBServer are saved. 
        /// These values are compared whit those of the Licensor passed as input. If all checks are preterit is returned Connection to licensor DataBase and Infosystem. 
        /// If conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="systemConnection">system connection's instance where system connection valid is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        public void ConnectSystem(string userName, string password, string serverSession, string databaseSessionName,
                          string licName, ref SystemConnection systemConnection, ref InfoSystem infoSystem,
                          string anonymousUser, string anonymousPassword)
        {
            ConnectSystem(userName, password, serverSession, databaseSessionName, licName, ref systemConnection, ref infoSystem, anonymousUser, anonymousPassword, true, null);
        }

        /// <summary>
        /// This method carry out authentication and return the system information relating to the company to which access is allowed. 
        /// The licensor's code to access is the one passed in input, while user, password and application must be valid for the chosen company. 
        /// Methods uses sessionconnection of the User to retrieve its company list: in particular the in Database, for all Licenses chosen by the User, 
        /// the License DBName and DBServer are saved. 
        /// These values are compared whit those of the Licensor passed as input. If all checks are preterit is returned Connection to licensor DataBase and Infosystem. 
        /// If conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="connectionID">connection identifier's instance where system connection valid is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="anonymousUser"></param>
        /// <param name="anonymousPassword"></param>
        /// <param name="autoComputerName">If autoComputerName is false will be don't call the set of automatic properties TsiUsr_ComputerName and TsiUsr_Applic</param>
        [WebMethod(MessageName = "ConnectSystem1")]
        public virtual void ConnectSystem(string userName, string password, string serverSession, string databaseSessionName,
                          string licName, ref BaseConnectionID connectionID, ref InfoSystem infoSystem, string anonymousUser, string anonymousPassword,
                          bool autoComputerName)
        {
            var systemConnection = new SystemConnection(connectionID);
            ConnectSystem(userName, password, serverSession, databaseSessionName, licName, ref systemConnection, ref infoSystem, anonymousUser, anonymousPassword, autoComputerName, null);
            connectionID = systemConnection.ConnectionID;
            systemConnection.Dispose();
        }

        /// <summary>
        /// This method carry out authentication and return the system information relating to the company to which access is allowed. 
        /// The licensor's code to access is the one passed in input, while user, password and application must be valid for the chosen company. 
        /// Methods uses sessionconnection of the User to retrieve its company list: in particular the in Database, for all Licenses chosen by the User, 
        /// the License DBName and DBServer are saved. 
        /// These values are compared whit those of the Licensor passed as input. If all checks are preterit is returned Connection to licensor DataBase and Infosystem. 
        /// If conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="systemConnection">system connection's instance where system connection valid is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="anonymousUser"></param>
        /// <param name="anonymousPassword"></param>
        /// <param name="autoComputerName">If autoComputerName is false will be don't call the set of automatic properties TsiUsr_ComputerName and TsiUsr_Applic</param>
        [Obsolete("Non usata con l'introduzione della autenticazione applicativa ed integrata.Sostituita con :public virtual void ConnectSystem(string userName,string password,string serverSession,string databaseSessionName,string licName,ref SystemConnection systemConnection,ref InfoSystem infoSystem,string anonymousUser,string anonymousPassword,bool autoComputerName,string applicationRequested", true)]
        public virtual void ConnectSystem(string userName, string password, string serverSession, string databaseSessionName,
                          string licName, ref SystemConnection systemConnection, ref InfoSystem infoSystem, string anonymousUser, string anonymousPassword,
                          bool autoComputerName)
        {
            if (infoSystem == null)
            {
                infoSystem = (InfoSystem)Factory.Factory.CreateInstanceWithAsm(typeof(AlrilixSystem.InfoSystem).FullName, typeof(AlrilixSystem.InfoSystem).Assembly.FullName, (Connection)null, (GenericTransaction)null);
            }

            var sessionConnection = new SessionConnection();

            try
            {
                ConnectSession(userName, password, serverSession, databaseSessionName, ref sessionConnection, ref infoSystem, anonymousUser, anonymousPassword, autoComputerName);

                //userName contiene il nome dell'utente solo che si riferisce al nome utente di dominio
                if (LoginSettings.AuthenticationMode == AuthenticationModes.IntegratedWindows)
                {
                    userName = GetApplicationUserNameFromDomainUserName(userName, serverSession, databaseSessionName, anonymousUser, anonymousPassword);
                }

                sessionConnection.Open();

                string serverNameLic;
                string dbNameLic;
                string licDescription;
                GetLicensorDBInfo(serverSession, databaseSessionName, anonymousUser, anonymousPassword, licName, out serverNameLic,
                                  out dbNameLic,
                                  out licDescription);

                systemConnection.LoadXML(sessionConnection.SaveXML(true));
                systemConnection.ServerName = serverNameLic;
                systemConnection.DataBaseName = dbNameLic;
                if (!infoSystem.MultiLicensorEnabled)
                {
                    if (licName.CompareTo(infoSystem.LicName) != 0)
                    {
                        throw new AlrilixException(SystemErrors.InvalidUserLicensor);
                    }
                    else
                    {
                        systemConnection.UserName = sessionConnection.UserName;
                        systemConnection.Password = sessionConnection.Password;
                    }
                }
                else
                {
                    systemConnection.UserName = sessionConnection.UserName;
                    systemConnection.Password = sessionConnection.Password;
                }

                infoSystem.LicName = licName;
                infoSystem.UserName = userName;
                infoSystem.LicDescription = licDescription;

                if (AuthenticatedWithSolraDexId())
                {
                    infoSystem.SolraDexID = _tsIdAccount.UserName;
                    infoSystem.SolraDexIDPwd = _tsIdAccount.Password;
                }
            }
            finally
            {
                sessionConnection.BreakConnection();
                sessionConnection.Dispose();
            }
        }

        /// <summary>
        /// Metodo per connettersi al system
        /// </summary>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="serverSession">connessione di sessione</param>
        /// <param name="databaseSessionName">nome database della sessione</param>
        /// <param name="licName">Nome della licenza</param>
        /// <param name="systemConnection">connessione di sistema</param>
        /// <param name="infoSystem">InfoSystem</param>
        /// <param name="anonymousUser">user anonimo</param>
        /// <param name="anonymousPassword">password anonima</param>
        /// <param name="autoComputerName">Nome del computer in automatico</param>
        /// <param name="applicationRequested">Codice Applicazione Richiesta</param>
        public virtual void ConnectSystem(string userName, string password, string serverSession, string databaseSessionName,
                          string licName, ref SystemConnection systemConnection, ref InfoSystem infoSystem, string anonymousUser, string anonymousPassword,
                          bool autoComputerName, string applicationRequested)
        {

            if (systemConnection == null)
            {
                systemConnection = new SystemConnection();
            }

            if (infoSystem == null)
            {
                infoSystem = (InfoSystem)Factory.Factory.CreateInstanceWithAsm(typeof(AlrilixSystem.InfoSystem).FullName, typeof(AlrilixSystem.InfoSystem).Assembly.FullName, (Connection)null, (GenericTransaction)null);
            }

            var sessionConnection = new SessionConnection();

            try
            {
                ConnectSession(userName, password, serverSession, databaseSessionName, ref sessionConnection, ref infoSystem, anonymousUser, anonymousPassword, autoComputerName, true, licName, applicationRequested);

                //userName contiene il nome dell'utente solo che si riferisce al nome utente di dominio
                if (LoginSettings.AuthenticationMode == AuthenticationModes.IntegratedWindows)
                {
                    userName = GetApplicationUserNameFromDomainUserName(userName, serverSession, databaseSessionName, anonymousUser, anonymousPassword);
                }

                sessionConnection.Open();

                string serverNameLic;
                string dbNameLic;
                string licDescription;
                GetLicensorDBInfo(serverSession, databaseSessionName, anonymousUser, anonymousPassword, licName, out serverNameLic,
                                  out dbNameLic,
                                  out licDescription);

                systemConnection.LoadXML(sessionConnection.SaveXML(true));
                systemConnection.ServerName = serverNameLic;
                systemConnection.DataBaseName = dbNameLic;
                if (!infoSystem.MultiLicensorEnabled)
                {
                    if (licName.CompareTo(infoSystem.LicName) != 0)
                    {
                        throw new AlrilixException(SystemErrors.InvalidUserLicensor);
                    }
                    else
                    {
                        systemConnection.UserName = sessionConnection.UserName;
                        systemConnection.Password = sessionConnection.Password;
                    }
                }
                else
                {
                    systemConnection.UserName = sessionConnection.UserName;
                    systemConnection.Password = sessionConnection.Password;
                }

                infoSystem.LicName = licName;
                infoSystem.UserName = userName;
                infoSystem.LicDescription = licDescription;
                systemConnection.LicensorCode = licName;

                if (AuthenticatedWithSolraDexId())
                {
                    infoSystem.SolraDexID = _tsIdAccount.UserName;
                    infoSystem.SolraDexIDPwd = _tsIdAccount.Password;
                }
            }
            finally
            {
                sessionConnection.BreakConnection();
                sessionConnection.Dispose();
            }
        }

        /// <summary>
        /// This method carry out authentication and return the system information relating to the company to which access is allowed. 
        /// The licensor's code to access is the one passed in input, while user, password and application must be valid for the chosen company. 
        /// Methods uses sessionconnection of the User to retrieve its company list: in particular the in Database, for all Licenses chosen by the User, 
        /// the License DBName and DBServer are saved. 
        /// These values are compared whit those of the Licensor passed as input. If all checks are preterit is returned Connection to licensor DataBase and Infosystem. 
        /// If conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="connectionID">connection identifier's instance where system connection valid is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        [WebMethod(MessageName = "ConnectSystem2")]
        public void ConnectSystem(string userName, string password, string serverSession, string databaseSessionName,
                                  string licName, ref BaseConnectionID connectionID, ref InfoSystem infoSystem)
        {
            var systemConnection = new SystemConnection(connectionID);
            ConnectSystem(userName, password, serverSession, databaseSessionName, licName, ref systemConnection, ref infoSystem);
            connectionID = systemConnection.ConnectionID;
            systemConnection.Dispose();
        }

        /// <summary>
        /// This method carry out authentication and return the system information relating to the company to which access is allowed. 
        /// The licensor's code to access is the one passed in input, while user, password and application must be valid for the chosen company. 
        /// Methods uses sessionconnection of the User to retrieve its company list: in particular the in Database, for all Licenses chosen by the User, 
        /// the License DBName and DBServer are saved. 
        /// These values are compared whit those of the Licensor passed as input. If all checks are preterit is returned Connection to licensor DataBase and Infosystem. 
        /// If conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="systemConnection">system connection's instance where system connection valid is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        public void ConnectSystem(string userName, string password, string serverSession, string databaseSessionName,
                                  string licName, ref SystemConnection systemConnection, ref InfoSystem infoSystem)
        {
            ConnectSystem(userName, password, serverSession, databaseSessionName, licName, ref systemConnection, ref infoSystem,
                          LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword, true, null);
        }

        /// <summary>
        /// This method carry out authentication and return the information system relating to the Master session to which the client application joins. 
        /// User must be valid in the session provided as input.
        /// Methods uses sessionconnection of the User to retieve its company : in particular the in Database, for all Sessions chosen by the User, 
        /// the License Parent the SessionID are saved. 
        /// These values are compared whit those of the SessionID passed as input. 
        /// If all checks are preterit is returned Connection and Infosystem. 
        /// If sending encounter Masters sessions, the method return the information system relative to the company.
        /// If conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - Error join master session / SystemErrors.ErrorJoiningMasterSession    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="connection">valid connection's instance is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="elabSystem">batch information system's instance where valid information is returned</param>
        public void JoinSession(string userName, string password, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            var sessionConnection = new SessionConnection();
            JoinSession(userName, password, LoginSettings.ServerSession, LoginSettings.DatabaseSessionName, ref sessionConnection, ref connection, ref infoSystem, ref elabSystem,
                        LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword, string.Empty);
        }

        /// <summary>
        /// This method carry out authentication and return the information system relating to the Master session to which the client application joins. 
        /// User must be valid in the session provided as input.
        /// Methods uses sessionconnection of the User to retieve its company : in particular the in Database, for all Sessions chosen by the User, 
        /// the License Parent the SessionID are saved. 
        /// These values are compared whit those of the SessionID passed as input. 
        /// If all checks are preterit is returned Connection and Infosystem. 
        /// If sending encounter Masters sessions, the method return the information system relative to the company.
        /// If conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - Error join master session / SystemErrors.ErrorJoiningMasterSession    .
        /// </summary>        
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="sessionConnection">valid connection's instance is returned, which serves to access company data</param>
        /// <param name="connection">valid connection's instance is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="elabSystem">batch information system's instance where valid information is returned</param>
        /// <param name="anonymousUser">Generic user used to access the session database</param>
        /// <param name="anonymousPassword">Generic password used to access the session database</param>
        /// <param name="ipClient">Ip del Client che si sta loggando</param>
        public void JoinSession(string userName, string password, string serverSession, string databaseSessionName,
                                ref SessionConnection sessionConnection, ref Connection connection,
                                ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword, string ipClient)
        {
            ConnectSession(userName, password, serverSession, databaseSessionName, ref sessionConnection, ref infoSystem, anonymousUser, anonymousPassword);
            sessionConnection.Open();
            try
            {
                bool existsession = ExistSessionForUser(infoSystem, sessionConnection);
                if (existsession)
                {
                    string _masterID = infoSystem.IDSession;
                    CreateSystemObjectsByIDSession(_masterID, serverSession, databaseSessionName, anonymousUser, anonymousPassword, ref connection, ref infoSystem, ref elabSystem);
                    infoSystem.IDSessionParent = _masterID;
                    infoSystem.IDSession = null;
                    connection.IDSession = null;
                    CreateJoinSession(_masterID, infoSystem, connection, elabSystem, sessionConnection);
                }
                else
                {
                    throw new AlrilixException(SystemErrors.ErrorJoiningMasterSession);
                }
            }

            finally
            {
                sessionConnection.Close();
            }
        }

        /// <summary>
        /// This method carry out authentication and return the system, company and batch system information relating to the application to which access is allowed. 
        /// Parameters user,password,dbaddress,dbname, licensorcode, applicationcode must be valid for the chosen application. 
        /// Controls that the user's data and the application given in input are villain in the company set with the password AD. 
        /// If both controls exit positives, are created exactly three object: SessionConnection, SystemInfo, Info BatchProcess. It returns .
        /// if the conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// - The user/password not exist in application DB / SystemErrors.InvalidApplicationUserPassword.
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="application">Application's code to access</param>
        /// <param name="connectionID">valid connection's instance is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="elabSystem">batch information system's instance where valid information is returned</param>
        /// <returns></returns>
        [WebMethod(MessageName = "ConnectApplication5")]
        public void ConnectApplication(string userName, string password, string licName, string application,
                                       ref BaseConnectionID connectionID, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            var connection = new Connection(connectionID);
            ConnectApplication(userName, password, licName, application, ref connection, ref infoSystem, ref elabSystem);
            connectionID = connection.ConnectionID;
            connection.Dispose();
        }

        /// <summary>
        /// This method carry out authentication and return the system, company and batch system information relating to the application to which access is allowed. 
        /// Parameters user,password,dbaddress,dbname, licensorcode, applicationcode must be valid for the chosen application. 
        /// Controls that the user's data and the application given in input are villain in the company set with the password AD. 
        /// If both controls exit positives, are created exactly three object: SessionConnection, SystemInfo, Info BatchProcess. It returns .
        /// if the conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="application">Application's code to access</param>
        /// <param name="connection">valid connection's instance is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="elabSystem">batch information system's instance where valid information is returned</param>
        /// <returns></returns>
        public void ConnectApplication(string userName, string password, string licName, string application,
                                       ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            ConnectApplication(userName, password, licName, application, ref connection, ref infoSystem, ref elabSystem, true);
        }

        /// <summary>
        /// This method carry out authentication and return the system, company and batch system information relating to the application to which access is allowed. 
        /// Parameters user,password,dbaddress,dbname, licensorcode, applicationcode must be valid for the chosen application. 
        /// Controls that the user's data and the application given in input are villain in the company set with the password AD. 
        /// If both controls exit positives, are created exactly three object: SessionConnection, SystemInfo, Info BatchProcess. It returns .
        /// if the conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="application">Application's code to access</param>
        /// <param name="connectionID">valid connection's instance is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="elabSystem">batch information system's instance where valid information is returned</param>
        /// <param name="logOffSameUser">if true previous section is closed</param>
        /// <returns></returns>
        [WebMethod(MessageName = "ConnectApplication6")]
        public void ConnectApplication(string userName, string password, string licName, string application,
                                       ref BaseConnectionID connectionID, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, bool logOffSameUser)
        {
            var connection = new Connection(connectionID);
            ConnectApplication(userName, password, licName, application, ref connection, ref infoSystem, ref elabSystem, logOffSameUser);
            connectionID = connection.ConnectionID;
            connection.Dispose();
        }

        /// <summary>
        /// This method carry out authentication and return the system, company and batch system information relating to the application to which access is allowed. 
        /// Parameters user,password,dbaddress,dbname, licensorcode, applicationcode must be valid for the chosen application. 
        /// Controls that the user's data and the application given in input are villain in the company set with the password AD. 
        /// If both controls exit positives, are created exactly three object: SessionConnection, SystemInfo, Info BatchProcess. It returns .
        /// if the conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="application">Application's code to access</param>
        /// <param name="connection">valid connection's instance is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="elabSystem">batch information system's instance where valid information is returned</param>
        /// <param name="logOffSameUser">if true previous section is closed</param>
        /// <returns></returns>
        public void ConnectApplication(string userName, string password, string licName, string application,
                               ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem, bool logOffSameUser)
        {
            ConnectApplication(userName, password, LoginSettings.ServerSession, LoginSettings.DatabaseSessionName, licName, application,
                               ref connection, ref infoSystem, ref elabSystem,
                               LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword, string.Empty, logOffSameUser, true);
        }

        /// <summary>
        /// This method carry out authentication and return the system, company and batch system information relating to the application to which access is allowed. 
        /// Parameters user,password,serverSession,databaseSessionName, licensorcode, applicationcode must be valid for the chosen application. 
        /// Controls that the user's data and the application given in input are villain in the company set with the password AD. 
        /// If both controls exit positives, are created exactly three object: SessionConnection, SystemInfo, Info BatchProcess. It returns .
        /// if the conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="application">Application's code to access</param>
        /// <param name="connectionID">valid connection's instance is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="elabSystem">batch information system's instance where valid information is returned</param>
        /// <param name="anonymousUser"></param>
        /// <param name="anonymousPassword"></param>
        /// <returns></returns>
        [WebMethod(MessageName = "ConnectApplication7")]
        public void ConnectApplication(string userName, string password, string serverSession, string databaseSessionName,
                                       string licName, string application, ref BaseConnectionID connectionID, ref InfoSystem infoSystem,
                                       ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword)
        {
            var connection = new Connection(connectionID);
            ConnectApplication(userName, password, serverSession, databaseSessionName, licName, application, ref connection, ref infoSystem, ref elabSystem, anonymousUser, anonymousPassword);
            connectionID = connection.ConnectionID;
            connection.Dispose();
        }

        /// <summary>
        /// This method carry out authentication and return the system, company and batch system information relating to the application to which access is allowed. 
        /// Parameters user,password,serverSession,databaseSessionName, licensorcode, applicationcode must be valid for the chosen application. 
        /// Controls that the user's data and the application given in input are villain in the company set with the password AD. 
        /// If both controls exit positives, are created exactly three object: SessionConnection, SystemInfo, Info BatchProcess. It returns .
        /// if the conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="application">Application's code to access</param>
        /// <param name="connection">valid connection's instance is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="elabSystem">batch information system's instance where valid information is returned</param>
        /// <param name="anonymousUser"></param>
        /// <param name="anonymousPassword"></param>
        /// <returns></returns>
        public void ConnectApplication(string userName, string password, string serverSession, string databaseSessionName,
                               string licName, string application, ref Connection connection, ref InfoSystem infoSystem,
                               ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword)
        {
            ConnectApplication(userName, password, serverSession, databaseSessionName, licName, application, ref connection, ref infoSystem,
                               ref elabSystem, anonymousUser, anonymousPassword, string.Empty, true, true);
        }

        /// <summary>
        /// This method carry out authentication and return the system, company and batch system information relating to the application to which access is allowed. 
        /// Parameters user,password,serverSession,databaseSessionName, licensorcode, applicationcode must be valid for the chosen application. 
        /// Controls that the user's data and the application given in input are villain in the company set with the password AD. 
        /// If both controls exit positives, are created exactly three object: SessionConnection, SystemInfo, Info BatchProcess. It returns .
        /// if the conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="application">Application's code to access</param>
        /// <param name="connectionID">valid connection's instance is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="elabSystem">batch information system's instance where valid information is returned</param>
        /// <param name="anonymousUser"></param>
        /// <param name="anonymousPassword"></param>
        /// <param name="ipClient">Ip del Client che si sta loggando</param>
        /// <param name="logOffSameUser">if true previous section is closed</param>
        /// <param name="autoComputerName">If autoComputerName is false will be don't call the set of automatic properties TsiUsr_ComputerName and TsiUsr_Applic</param>
        /// <returns></returns>
        [WebMethod(MessageName = "ConnectApplication1")]
        public virtual void ConnectApplication(string userName, string password, string serverSession, string databaseSessionName,
                                       string licName, string application, ref BaseConnectionID connectionID, ref InfoSystem infoSystem,
                                       ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword,
                                       string ipClient, bool logOffSameUser, bool autoComputerName)
        {
            var connection = new Connection(connectionID);
            ConnectApplication(userName, password, serverSession, databaseSessionName, licName, application, ref connection, ref infoSystem, ref elabSystem, anonymousUser, anonymousPassword, ipClient, logOffSameUser, autoComputerName);
            connectionID = connection.ConnectionID;
            connection.Dispose();
        }

        /// <summary>
        /// This method carry out authentication and return the system, company and batch system information relating to the application to which access is allowed. 
        /// Parameters user,password,serverSession,databaseSessionName, licensorcode, applicationcode must be valid for the chosen application. 
        /// Controls that the user's data and the application given in input are villain in the company set with the password AD. 
        /// If both controls exit positives, are created exactly three object: SessionConnection, SystemInfo, Info BatchProcess. It returns .
        /// if the conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="application">Application's code to access</param>
        /// <param name="connection">valid connection's instance is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="elabSystem">batch information system's instance where valid information is returned</param>
        /// <param name="anonymousUser"></param>
        /// <param name="anonymousPassword"></param>
        /// <param name="ipClient">Ip del Client che si sta loggando</param>
        /// <param name="logOffSameUser">if true previous section is closed</param>
        /// <param name="autoComputerName">If autoComputerName is false will be don't call the set of automatic properties TsiUsr_ComputerName and TsiUsr_Applic</param>
        /// <returns></returns>
        public virtual void ConnectApplication(string userName, string password, string serverSession, string databaseSessionName,
                               string licName, string application, ref Connection connection, ref InfoSystem infoSystem,
                               ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword,
                               string ipClient, bool logOffSameUser, bool autoComputerName)
        {
            var user = GetLocalUser(userName, password);
            userName = user.UserName;
            password = user.Password;

            // Save the requested application
            string app = application;
            // Strip the requested application from possible subapplication/object
            application = ExtractMasterApplication(application);

            if (connection == null)
            {
                connection = (Connection)Factory.Factory.CreateInstanceWithAsm(typeof(Connection).FullName, typeof(Connection).Assembly.FullName, (Connection)null, (GenericTransaction)null);
            }
            else
            {
                connection.BreakConnection();
            }

            if (infoSystem == null)
            {
                infoSystem = (InfoSystem)Factory.Factory.CreateInstanceWithAsm(typeof(AlrilixSystem.InfoSystem).FullName, typeof(AlrilixSystem.InfoSystem).Assembly.FullName, (Connection)null, (GenericTransaction)null);
            }

            if (elabSystem == null)
            {
                elabSystem = (BatchProcessInfoSystem)Factory.Factory.CreateInstanceWithAsm(typeof(AlrilixSystem.BatchProcessInfoSystem).FullName, typeof(AlrilixSystem.BatchProcessInfoSystem).Assembly.FullName, (Connection)null, (GenericTransaction)null);
            }

            var systemConnection = new SystemConnection();
            ConnectSystem(userName, password, serverSession, databaseSessionName, licName, ref systemConnection, ref infoSystem,
                          anonymousUser, anonymousPassword,
                          true, application);

            AlrilixCommand command = new AlrilixCommand();
            AlrilixDataReader reader = null;
            try
            {
                //userName contiene il nome dell'utente solo che si riferisce al nome utente di dominio
                if (LoginSettings.AuthenticationMode == AuthenticationModes.IntegratedWindows)
                {
                    userName = GetApplicationUserNameFromDomainUserName(userName, serverSession, databaseSessionName, anonymousUser, anonymousPassword);
                }

                systemConnection.Open();

                CheckUserApplication(systemConnection, userName, password, serverSession, databaseSessionName, licName,
                                     application, anonymousUser, anonymousPassword);

                //Adesso devo prendere dalla tabella FW_Applications i dati relativi all'applicazione
                var selectStatement = new SelectStatement();
                //Description
                selectStatement.SelectsList.AddField("FW_Applications", "Description");
                //ActivationKey
                selectStatement.SelectsList.AddField("FW_Applications", "ActivationKey");
                //DBName
                selectStatement.SelectsList.AddField("FW_Applications", "DBName");
                //ApplicationCode
                selectStatement.SelectsList.AddField("FW_Applications", "Code");


                selectStatement.FromsList.AddElement("FW_Applications");
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                  "Code", CompareOperators.EqualTo,
                                                  application);
                command = new AlrilixCommand();
                command.Connection = systemConnection;
                command.SetStatement(selectStatement, systemConnection);
                reader = command.ExecuteReader();
                if (reader.Read())
                {
                    int actKeyOrd = reader.GetOrdinal("ActivationKey");
                    int dbNameOrd = reader.GetOrdinal("DBName");
                    int codeOrd = reader.GetOrdinal("Code");

                    connection.LoadXML(systemConnection.SaveXML(true));

                    if (!reader.IsDBNull(dbNameOrd))
                    {
                        connection.DataBaseName = reader.GetString(dbNameOrd);
                    }

                    infoSystem.ApplicationCode = app;
                    infoSystem.ApplicationActivationKey = reader.GetString(actKeyOrd);
                }
                else
                {
                    throw new AlrilixException(SystemErrors.InvalidCompanyData);
                }
                reader.Close();

                var btInfoSystem = new BatchProcessInfoSystem();
                CreateSession(systemConnection, infoSystem, logOffSameUser, connection, btInfoSystem);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Dispose();
                }
                command.Dispose();
                systemConnection.BreakConnection();
                systemConnection.Dispose();
            }
        }

        protected virtual void CheckUserApplication(SystemConnection sysConnection, string userName, string password, string serverSession,
                                                            string databaseSessionName, string licName, string application,
                                                            string anonymousUser, string anonymousPassword)
        {
            bool appFound = ExistApplicationForUser(userName, application, sysConnection);
            if (!appFound)
            {
                //Se non trovo l'applicazione, devo cercarmi il suo genitore.
                using (var genericConnection = new GenericConnection(serverSession, databaseSessionName, anonymousUser, anonymousPassword))
                {
                    genericConnection.Open();

                    string childUserName = userName;
                    string parentUserName = GetParentUserName(genericConnection, childUserName);
                    while (parentUserName != null && !appFound)
                    {
                        appFound = ExistApplicationForUser(parentUserName, application, sysConnection);
                        if (!appFound)
                        {
                            childUserName = parentUserName;
                            parentUserName = GetParentUserName(genericConnection, childUserName);
                        }
                    }
                    genericConnection.Close();
                }
            }
            if (!appFound)
            {
                throw new AlrilixException(SystemErrors.InvalidUserApplication);
            }
        }

        private static bool ExistApplicationForUser(string userName, string application, SystemConnection sysConnection)
        {
            using (var command = new AlrilixCommand())
            {
                application = ExtractMasterApplication(application);

                var selectStatement = new SelectStatement();
                //Application Code
                selectStatement.SelectsList.AddField("FW_UsersApplications", "ApplicationCode");

                selectStatement.FromsList.AddElement("FW_UsersApplications");
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                  "UserCode", CompareOperators.EqualTo,
                                                  userName);
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                              "ApplicationCode", CompareOperators.EqualTo,
                                                              application);

                command.Connection = sysConnection;
                command.SetStatement(selectStatement, sysConnection);
                var appFoundObj = command.ExecuteScalar();

                return appFoundObj != null;
            }
        }

        private static string ExtractMasterApplication(string application)
        {
            // Se sono indicate le sotto applicazioni eseguo lo split
            int index = application.IndexOf("\\");
            if (index > -1)
            {
                application = application.Substring(0, index);
            }

            return application;
        }

        private static string GetParentUserName(GenericConnection sessionConnection, string childUserName)
        {
            string userName = null;

            var selectStatement = new SelectStatement();
            //Parent User ID
            selectStatement.SelectsList.AddField("FW_UserLicensor", "ParentUserID");

            selectStatement.FromsList.AddElement("FW_UserLicensor");
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                              "FW_UserLicensor", "Code", CompareOperators.EqualTo,
                                              childUserName);
            using (var command = new AlrilixCommand())
            {
                command.SetStatement(selectStatement, sessionConnection);
                var parentUserIdObj = command.ExecuteScalar();
                command.Dispose();

                if (parentUserIdObj != DBNull.Value && parentUserIdObj != null)
                {
                    int parentUserID = (int)parentUserIdObj;

                    userName = GetUserNameFromUserId(parentUserID, sessionConnection);
                }
            }

            return userName;
        }

        /// <summary>
        /// This method carry out authentication and return the system, company and batch system information relating to the application to which access is allowed. 
        /// Parameters user,password,serverSession,databaseSessionName, licensorcode, applicationcode must be valid for the chosen application. 
        /// Controls that the user's data and the application given in input are villain in the company set with the password AD. 
        /// If both controls exit positives, are created exactly three object: SessionConnection, SystemInfo, Info BatchProcess. It returns .
        /// if the conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="application">Application's code to access</param>
        /// <param name="connectionID">valid connection's instance is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="elabSystem">batch information system's instance where valid information is returned</param>
        /// <param name="ipClient">Ip del client che si sta loggando</param>
        /// <param name="logOffSameUser">if true previous section is closed</param>
        /// <returns></returns>
        [WebMethod(MessageName = "ConnectApplication2")]
        public void ConnectApplication(string userName, string password, string serverSession, string databaseSessionName,
                                       string licName, string application, ref BaseConnectionID connectionID, ref InfoSystem infoSystem,
                                       ref BatchProcessInfoSystem elabSystem, string ipClient, bool logOffSameUser)
        {
            var connection = new Connection(connectionID);
            ConnectApplication(userName, password, serverSession, databaseSessionName, licName, application, ref connection, ref infoSystem, ref elabSystem, ipClient, logOffSameUser);
            connectionID = connection.ConnectionID;
            connection.Dispose();
        }

        /// <summary>
        /// This method carry out authentication and return the system, company and batch system information relating to the application to which access is allowed. 
        /// Parameters user,password,serverSession,databaseSessionName, licensorcode, applicationcode must be valid for the chosen application. 
        /// Controls that the user's data and the application given in input are villain in the company set with the password AD. 
        /// If both controls exit positives, are created exactly three object: SessionConnection, SystemInfo, Info BatchProcess. It returns .
        /// if the conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="application">Application's code to access</param>
        /// <param name="connection">valid connection's instance is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="elabSystem">batch information system's instance where valid information is returned</param>
        /// <param name="ipClient">Ip del Client che si sta loggando</param>
        /// <param name="logOffSameUser">if true previous section is closed</param>
        /// <returns></returns>
        public void ConnectApplication(string userName, string password, string serverSession, string databaseSessionName,
                                       string licName, string application, ref Connection connection, ref InfoSystem infoSystem,
                                       ref BatchProcessInfoSystem elabSystem, string ipClient, bool logOffSameUser)
        {
            ConnectApplication(userName, password, serverSession, databaseSessionName, licName, application, ref connection,
                               ref infoSystem, ref elabSystem,
                               LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword, ipClient, logOffSameUser, true);
        }

        /// <summary>
        /// This method carry out authentication and return the system, company and batch system information relating to the application to which access is allowed. 
        /// Parameters user,password,serverSession,databaseSessionName, licensorcode, applicationcode must be valid for the chosen application. 
        /// Controls that the user's data and the application given in input are villain in the company set with the password AD. 
        /// If both controls exit positives, are created exactly three object: SessionConnection, SystemInfo, Info BatchProcess. It returns .
        /// if the conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="application">Application's code to access</param>
        /// <param name="connectionID">valid connection's instance is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="elabSystem">batch information system's instance where valid information is returned</param>
        /// <param name="logOffSameUser">if true previous section is closed</param>
        /// <returns></returns>
        [WebMethod(MessageName = "ConnectApplication3")]
        public void ConnectApplication(string userName, string password, string serverSession, string databaseSessionName,
                                       string licName, string application, ref BaseConnectionID connectionID, ref InfoSystem infoSystem,
                                       ref BatchProcessInfoSystem elabSystem, bool logOffSameUser)
        {
            var connection = new Connection(connectionID);
            ConnectApplication(userName, password, serverSession, databaseSessionName, licName, application, ref connection,
                               ref infoSystem, ref elabSystem, logOffSameUser);
            connectionID = connection.ConnectionID;
            connection.Dispose();
        }

        /// <summary>
        /// This method carry out authentication and return the system, company and batch system information relating to the application to which access is allowed. 
        /// Parameters user,password,serverSession,databaseSessionName, licensorcode, applicationcode must be valid for the chosen application. 
        /// Controls that the user's data and the application given in input are villain in the company set with the password AD. 
        /// If both controls exit positives, are created exactly three object: SessionConnection, SystemInfo, Info BatchProcess. It returns .
        /// if the conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="application">Application's code to access</param>
        /// <param name="connection">valid connection's instance is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="elabSystem">batch information system's instance where valid information is returned</param>
        /// <param name="logOffSameUser">if true previous section is closed</param>
        /// <returns></returns>
        public void ConnectApplication(string userName, string password, string serverSession, string databaseSessionName,
                                       string licName, string application, ref Connection connection, ref InfoSystem infoSystem,
                                       ref BatchProcessInfoSystem elabSystem, bool logOffSameUser)
        {
            ConnectApplication(userName, password, serverSession, databaseSessionName, licName, application, ref connection,
                               ref infoSystem, ref elabSystem,
                               LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword, null, logOffSameUser, true);
        }

        /// <summary>
        /// This method carry out authentication and return the system, company and batch system information relating to the application to which access is allowed. 
        /// Parameters user,password,serverSession,databaseSessionName, licensorcode, applicationcode must be valid for the chosen application. 
        /// Controls that the user's data and the application given in input are villain in the company set with the password AD. 
        /// If both controls exit positives, are created exactly three object: SessionConnection, SystemInfo, Info BatchProcess. It returns .
        /// if the conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="application">Application's code to access</param>
        /// <param name="connectionID">valid connection's instance is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="elabSystem">batch information system's instance where valid information is returned</param>
        /// <returns></returns>
        [WebMethod(MessageName = "ConnectApplication4")]
        public void ConnectApplication(string userName, string password, string serverSession, string databaseSessionName,
                                      string licName, string application, ref BaseConnectionID connectionID, ref InfoSystem infoSystem,
                                      ref BatchProcessInfoSystem elabSystem)
        {
            var connection = new Connection(connectionID);
            ConnectApplication(userName, password, serverSession, databaseSessionName, licName, application, ref connection, ref infoSystem, ref elabSystem);
            connectionID = connection.ConnectionID;
            connection.Dispose();
        }

        /// <summary>
        /// This method carry out authentication and return the system, company and batch system information relating to the application to which access is allowed. 
        /// Parameters user,password,serverSession,databaseSessionName, licensorcode, applicationcode must be valid for the chosen application. 
        /// Controls that the user's data and the application given in input are villain in the company set with the password AD. 
        /// If both controls exit positives, are created exactly three object: SessionConnection, SystemInfo, Info BatchProcess. It returns .
        /// if the conditions are not met will be posted following exceptions:
        /// - User / Password not exist   / SystemErrors.InvalidUserOrPassword    ,
        /// - User not associated with the Licensor / SystemErrors.InvalidUserLicensor, 
        /// - Insufficient permissions to access the company / SystemErrors.InvalidUserCompany    .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="licName">Licensor's code to access</param>
        /// <param name="application">Application's code to access</param>
        /// <param name="connection">valid connection's instance is returned</param>
        /// <param name="infoSystem">valid system information's instance is returned</param>
        /// <param name="elabSystem">batch information system's instance where valid information is returned</param>
        /// <returns></returns>
        public void ConnectApplication(string userName, string password, string serverSession, string databaseSessionName,
                                       string licName, string application, ref Connection connection, ref InfoSystem infoSystem,
                                       ref BatchProcessInfoSystem elabSystem)
        {
            ConnectApplication(userName, password, serverSession, databaseSessionName, licName, application, ref connection,
                               ref infoSystem, ref elabSystem,
                               LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword, null, true, true);
        }

        /// <summary>
        /// Metodo per connettersi all'azienda
        /// </summary>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="licName">Licenza</param>
        /// <param name="application">applicazione</param>
        /// <param name="companyCode">codice azienda</param>
        /// <param name="connectionID">connessione</param>
        /// <param name="infoSystem">Infosystem</param>
        /// <param name="elabSystem">InfoSystemelabSystem</param>
        [WebMethod(MessageName = "ConnectCompany5")]
        public void ConnectCompany(string userName, string password, string licName, string application, string companyCode,
                                   ref BaseConnectionID connectionID, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            var connection = new Connection(connectionID);
            ConnectCompany(userName, password, licName, application, companyCode, ref connection, ref infoSystem, ref elabSystem);
            connectionID = connection.ConnectionID;
            connection.Dispose();
        }

        /// <summary>
        /// Metodo per connettersi all'azienda
        /// </summary>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="licName">Licenza</param>
        /// <param name="application">applicazione</param>
        /// <param name="companyCode">codice azienda</param>
        /// <param name="connection">connessione</param>
        /// <param name="infoSystem">Infosystem</param>
        /// <param name="elabSystem">InfoSystemelabSystem</param>
        public void ConnectCompany(string userName, string password, string licName, string application, string companyCode,
                                   ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            ConnectCompany(userName, password, licName, application, companyCode, ref connection, ref infoSystem, ref elabSystem, true);
        }

        /// <summary>
        /// Metodo per connettersi all'azienda
        /// </summary>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="licName">Licenza</param>
        /// <param name="application">applicazione</param>
        /// <param name="companyCode">codice azienda</param>
        /// <param name="connectionID">connessione</param>
        /// <param name="infoSystem">Infosystem</param>
        /// <param name="elabSystem">InfoSystemelabSystem</param>
        /// <param name="logOffSameUser">se true chiude la sessione precedente</param>
        [WebMethod(MessageName = "ConnectCompany6")]
        public void ConnectCompany(string userName, string password, string licName, string application, string companyCode,
                                   ref BaseConnectionID connectionID, ref InfoSystem infoSystem,
                                   ref BatchProcessInfoSystem elabSystem, bool logOffSameUser)
        {
            var connection = new Connection(connectionID);
            ConnectCompany(userName, password, licName, application, companyCode, ref connection, ref infoSystem, ref elabSystem, logOffSameUser);
            connectionID = connection.ConnectionID;
            connection.Dispose();
        }

        /// <summary>
        /// Metodo per connettersi all'azienda
        /// </summary>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="licName">Licenza</param>
        /// <param name="application">applicazione</param>
        /// <param name="companyCode">codice azienda</param>
        /// <param name="connection">connessione</param>
        /// <param name="infoSystem">Infosystem</param>
        /// <param name="elabSystem">InfoSystemelabSystem</param>
        /// <param name="logOffSameUser">se true chiude la sessione precedente</param>
        public void ConnectCompany(string userName, string password, string licName, string application, string companyCode,
                                   ref Connection connection, ref InfoSystem infoSystem,
                                   ref BatchProcessInfoSystem elabSystem, bool logOffSameUser)
        {
            ConnectCompany(userName, password, LoginSettings.ServerSession, LoginSettings.DatabaseSessionName, licName, application, companyCode,
                           ref connection, ref infoSystem, ref elabSystem,
                           LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword, string.Empty, logOffSameUser, true);
        }

        /// <summary>
        /// Metodo per connettersi all'azienda
        /// </summary>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="serverSession">connessione di sessione</param>
        /// <param name="databaseSessionName">nome database della sessione</param>
        /// <param name="licName">Licenza</param>
        /// <param name="application">applicazione</param>
        /// <param name="companyCode">codice azienda</param>
        /// <param name="connectionID">connessione</param>
        /// <param name="infoSystem">Infosystem</param>
        /// <param name="elabSystem">InfoSystemelabSystem</param>
        /// <param name="anonymousUser">user anonimo</param>
        /// <param name="anonymousPassword">password anonima</param>
        /// <param name="logOffSameUser">se true chiude la sessione precedente</param>
        [WebMethod(MessageName = "ConnectCompany7")]
        public void ConnectCompany(string userName, string password, string serverSession, string databaseSessionName,
                           string licName, string application, string companyCode, ref BaseConnectionID connectionID, ref InfoSystem infoSystem,
                           ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword, bool logOffSameUser)
        {
            var connection = new Connection(connectionID);
            ConnectCompany(userName, password, serverSession, databaseSessionName, licName, application, companyCode, ref connection,
                           ref infoSystem, ref elabSystem, anonymousUser, anonymousPassword, logOffSameUser);
            connectionID = connection.ConnectionID;
            connection.Dispose();
        }

        /// <summary>
        /// Metodo per connettersi all'azienda
        /// </summary>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="serverSession">connessione di sessione</param>
        /// <param name="databaseSessionName">nome database della sessione</param>
        /// <param name="licName">Licenza</param>
        /// <param name="application">applicazione</param>
        /// <param name="companyCode">codice azienda</param>
        /// <param name="connection">connessione</param>
        /// <param name="infoSystem">Infosystem</param>
        /// <param name="elabSystem">InfoSystemelabSystem</param>
        /// <param name="anonymousUser">user anonimo</param>
        /// <param name="anonymousPassword">password anonima</param>
        /// <param name="logOffSameUser">se true chiude la sessione precedente</param>
        public void ConnectCompany(string userName, string password, string serverSession, string databaseSessionName,
                   string licName, string application, string companyCode, ref Connection connection, ref InfoSystem infoSystem,
                   ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword, bool logOffSameUser)
        {
            ConnectCompany(userName, password, serverSession, databaseSessionName, licName, application, companyCode, ref connection,
                           ref infoSystem, ref elabSystem, anonymousUser, anonymousPassword, string.Empty, logOffSameUser, true);
        }

        /// <summary>
        /// Metodo per connettersi all'azienda
        /// </summary>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="serverSession">connessione di sessione</param>
        /// <param name="databaseSessionName">nome database della sessione</param>
        /// <param name="licName">Licenza</param>
        /// <param name="application">applicazione</param>
        /// <param name="companyCode">codice azienda</param>
        /// <param name="connectionID">connessione</param>
        /// <param name="infoSystem">Infosystem</param>
        /// <param name="elabSystem">InfoSystemelabSystem</param>
        /// <param name="anonymousUser">user anonimo</param>
        /// <param name="anonymousPassword">password anonima</param>
        /// <param name="ipClient">Ip del Client</param>
        /// <param name="logOffSameUser">se true chiude la sessione precedente</param>
        /// <param name="autoComputerName">Nome del pc in automatico</param>
        [WebMethod(MessageName = "ConnectCompany1")]
        public virtual void ConnectCompany(string userName, string password, string serverSession, string databaseSessionName,
                                   string licName, string application, string companyCode, ref BaseConnectionID connectionID, ref InfoSystem infoSystem,
                                   ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword, string ipClient,
                                   bool logOffSameUser, bool autoComputerName)
        {
            var connection = new Connection(connectionID);
            ConnectCompany(userName, password, serverSession, databaseSessionName, licName, application, companyCode, ref connection,
                           ref infoSystem, ref elabSystem, anonymousUser, anonymousPassword, ipClient, logOffSameUser, autoComputerName);
            connectionID = connection.ConnectionID;
            connection.Dispose();
        }

        /// <summary>
        /// Metodo per connettersi all'azienda
        /// </summary>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="serverSession">connessione di sessione</param>
        /// <param name="databaseSessionName">nome database della sessione</param>
        /// <param name="licName">Licenza</param>
        /// <param name="application">applicazione</param>
        /// <param name="companyCode">codice azienda</param>
        /// <param name="connection">connessione</param>
        /// <param name="infoSystem">Infosystem</param>
        /// <param name="elabSystem">InfoSystemelabSystem</param>
        /// <param name="anonymousUser">user anonimo</param>
        /// <param name="anonymousPassword">password anonima</param>
        /// <param name="ipClient">Ip del Client</param>
        /// <param name="logOffSameUser">se true chiude la sessione precedente</param>
        /// <param name="autoComputerName">Nome del pc in automatico</param>
        public virtual void ConnectCompany(string userName, string password, string serverSession, string databaseSessionName,
                                              string licName, string application, string companyCode, ref Connection connection, ref InfoSystem infoSystem,
                                              ref BatchProcessInfoSystem elabSystem, string anonymousUser, string anonymousPassword, string ipClient,
                                              bool logOffSameUser, bool autoComputerName)
        {
            var user = GetLocalUser(userName, password);
            userName = user.UserName;
            password = user.Password;

            if (connection == null)
            {
                connection = (Connection)Factory.Factory.CreateInstanceWithAsm(typeof(Connection).FullName, typeof(Connection).Assembly.FullName, (Connection)null, (GenericTransaction)null);
            }
            else
            {
                connection.BreakConnection();
            }

            if (infoSystem == null)
            {
                infoSystem = (InfoSystem)Factory.Factory.CreateInstanceWithAsm(typeof(AlrilixSystem.InfoSystem).FullName, typeof(AlrilixSystem.InfoSystem).Assembly.FullName, (Connection)null, (GenericTransaction)null);
            }

            if (elabSystem == null)
            {
                elabSystem = (BatchProcessInfoSystem)Factory.Factory.CreateInstanceWithAsm(typeof(AlrilixSystem.BatchProcessInfoSystem).FullName, typeof(AlrilixSystem.BatchProcessInfoSystem).Assembly.FullName, (Connection)null, (GenericTransaction)null);
            }

            var systemConnection = new SystemConnection();
            ConnectSystem(userName, password, serverSession, databaseSessionName, licName, ref systemConnection, ref infoSystem,
                          anonymousUser, anonymousPassword,
                          true, application);

            ConnectApplication(userName, password, serverSession, databaseSessionName, licName, application, ref connection,
                               ref infoSystem, ref elabSystem, anonymousUser, anonymousPassword, ipClient, logOffSameUser, autoComputerName);

            try
            {
                systemConnection.Open();
                CheckUserCompany(systemConnection, userName, password, serverSession, databaseSessionName, licName,
                                 application, companyCode,
                                 anonymousUser, anonymousPassword);

                GetCompanyData(userName, password, serverSession, databaseSessionName, licName, application,
                               companyCode, infoSystem, systemConnection, anonymousUser, anonymousPassword, connection);

                var btInfoSystem = new BatchProcessInfoSystem();
                UpdateUserActivity(connection, infoSystem, btInfoSystem);

                // Send the GDPR logs
                var logger = new GdprLogger(connection, infoSystem.ApplicationCode, infoSystem.SolraDexID, infoSystem.UserName);
                logger.WriteLoginAccess(companyCode);
                logger.SendAllLogs(systemConnection, infoSystem);

                //check last log sending
                if (logger.IsLastSendingMoreThanSevenDaysAgo(systemConnection, infoSystem))
                {
                    throw new AlrilixException(SystemErrors.GdprLogNotSentForMoreThanSevenDays);
                }
            }
            finally
            {
                systemConnection.BreakConnection();
                systemConnection.Dispose();
            }
        }

        protected virtual void GetCompanyData(string userName, string password, string serverSession, string databaseSessionName,
                                              string licName, string application,
                                              string companyCode, AlrilixSystem.InfoSystem infoSystem,
                                              SystemConnection sysConnection, string anonymousUser, string anonymousPassword,
                                              Connection connection)
        {
            var command = new AlrilixCommand();
            AlrilixDataReader reader = null;

            try
            {
                sysConnection.Open();

                //Adesso devo prendere dalla tabella FW_Companies i dati relativi all'azienda
                var selectStatement = new SelectStatement();
                //Description
                selectStatement.SelectsList.AddField("FW_Companies", "Description");
                //ActivationKey
                selectStatement.SelectsList.AddField("FW_Companies", "ActivationKey");
                //DBName
                selectStatement.SelectsList.AddField("FW_Companies", "DBName");

                selectStatement.FromsList.AddElement("FW_Companies");
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                  "Code", CompareOperators.EqualTo,
                                                  companyCode);
                command = new AlrilixCommand();
                command.Connection = sysConnection;
                command.SetStatement(selectStatement, sysConnection);
                reader = command.ExecuteReader();
                if (reader.Read())
                {
                    int descOrd = reader.GetOrdinal("Description");
                    int actKeyOrd = reader.GetOrdinal("ActivationKey");
                    int dbNameOrd = reader.GetOrdinal("DBName");

                    if (!reader.IsDBNull(dbNameOrd))
                    {
                        if (connection.State == ConnectionState.Open)
                        {
                            connection.BreakConnection();
                        }
                        connection.DataBaseName = reader.GetString(dbNameOrd);
                    }

                    infoSystem.CompanyName = companyCode;
                    infoSystem.CompanyDesctiption = reader.GetString(descOrd);
                    infoSystem.CompanyActivationKey = reader.GetString(actKeyOrd);

                    reader.Close();
                }
                else
                {
                    reader.Close();
                    throw new AlrilixException(SystemErrors.InvalidCompanyData);
                }
            }
            finally
            {
                if (reader != null)
                {
                    reader.Dispose();
                }
                command.Dispose();
                sysConnection.Close();
            }
        }

        /// <summary>
        /// Metodo per controllare che l'utente sia abilitato all'azienda e all'applicazione
        /// </summary>
        /// <param name="sysConnection">connessione di sistema</param>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="serverSession">connessione di sessione</param>
        /// <param name="databaseSessionName">nome database della sessione</param>
        /// <param name="licName">Nome della licenza</param>
        /// <param name="application">applicazione</param>
        /// <param name="companyCode">codice azienda</param>
        /// <param name="anonymousUser">user anonimo</param>
        /// <param name="anonymousPassword">password anonima</param>
        protected virtual void CheckUserCompany(SystemConnection sysConnection, string userName, string password, string serverSession,
                                                        string databaseSessionName, string licName, string application,
                                                        string companyCode, string anonymousUser, string anonymousPassword)
        {
            var command = new AlrilixCommand();
            try
            {
                application = ExtractMasterApplication(application);

                var selectStatement = new SelectStatement();
                //User Code
                selectStatement.SelectsList.AddField("FW_UsersCompanies", "UserCode");

                selectStatement.FromsList.AddElement("FW_UsersCompanies");
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                  "FW_UsersCompanies", "CompanyCode", CompareOperators.EqualTo,
                                                  companyCode);
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                              "FW_UsersCompanies", "UserCode", CompareOperators.EqualTo,
                                                              userName);

                var selectStatement1 = new SelectStatement();
                selectStatement1.SelectsList.AddValue(0);
                selectStatement1.FromsList.AddElement("FW_UsersApplications");
                selectStatement1.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "FW_UsersApplications", "UserCode", CompareOperators.EqualTo, userName);
                selectStatement1.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "FW_UsersApplications", "ApplicationCode", CompareOperators.EqualTo, application);

                var selectStatement2 = new SelectStatement();
                selectStatement2.SelectsList.AddValue(0);
                selectStatement2.FromsList.AddElement("FW_ApplicationsCompanies");

                //Controlla solo che l'applicazione sia presente nell'azienda, e non che lo sia per il determinato utente
                selectStatement2.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "FW_ApplicationsCompanies", "ApplicationCode", CompareOperators.EqualTo, application);
                selectStatement2.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "FW_ApplicationsCompanies", "CompanyCode", CompareOperators.EqualTo, companyCode);

                selectStatement.ClausesList.AddExists(BinaryLogicalOperators.And, selectStatement1);
                selectStatement.ClausesList.AddExists(BinaryLogicalOperators.And, selectStatement2);
                command = new AlrilixCommand();
                command.SetStatement(selectStatement, sysConnection);
                var userExist = command.ExecuteScalar();
                if (userExist == null)
                {
                    throw new AlrilixException(SystemErrors.InvalidUserCompany);
                }
            }
            finally
            {
                command.Dispose();
            }
        }

        /// <summary>
        /// Metodo per connettersi all'azienda
        /// </summary>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="serverSession">connessione di sessione</param>
        /// <param name="databaseSessionName">nome database della sessione</param>
        /// <param name="licName">Licenza</param>
        /// <param name="application">applicazione</param>
        /// <param name="companyCode">codice azienda</param>
        /// <param name="connectionID">connessione</param>
        /// <param name="infoSystem">Infosystem</param>
        /// <param name="elabSystem">InfoSystemelabSystem</param>
        /// <param name="ipClient">Ip del Client</param>
        /// <param name="logOffSameUser">se true chiude la sessione precedente</param>
        [WebMethod(MessageName = "ConnectCompany2")]
        public void ConnectCompany(string userName, string password, string serverSession, string databaseSessionName,
                                   string licName, string application, string companyCode, ref BaseConnectionID connectionID, ref InfoSystem infoSystem,
                                   ref BatchProcessInfoSystem elabSystem, string ipClient, bool logOffSameUser)
        {
            var connection = new Connection(connectionID);
            ConnectCompany(userName, password, serverSession, databaseSessionName, licName, application, companyCode,
                           ref connection, ref infoSystem, ref elabSystem, ipClient, logOffSameUser);
            connectionID = connection.ConnectionID;
            connection.Dispose();
        }

        /// <summary>
        /// Metodo per connettersi all'azienda
        /// </summary>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="serverSession">connessione di sessione</param>
        /// <param name="databaseSessionName">nome database della sessione</param>
        /// <param name="licName">Licenza</param>
        /// <param name="application">applicazione</param>
        /// <param name="companyCode">codice azienda</param>
        /// <param name="connection">connessione</param>
        /// <param name="infoSystem">Infosystem</param>
        /// <param name="elabSystem">InfoSystemelabSystem</param>
        /// <param name="ipClient">Ip del Client</param>
        /// <param name="logOffSameUser">se true chiude la sessione precedente</param>
        public void ConnectCompany(string userName, string password, string serverSession, string databaseSessionName,
                                   string licName, string application, string companyCode, ref Connection connection, ref InfoSystem infoSystem,
                                   ref BatchProcessInfoSystem elabSystem, string ipClient, bool logOffSameUser)
        {
            ConnectCompany(userName, password, serverSession, databaseSessionName, licName, application, companyCode, ref connection,
                           ref infoSystem, ref elabSystem,
                           LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword, ipClient, logOffSameUser, true);
        }

        /// <summary>
        /// Metodo per connettersi all'azienda
        /// </summary>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="serverSession">connessione di sessione</param>
        /// <param name="databaseSessionName">nome database della sessione</param>
        /// <param name="licName">Licenza</param>
        /// <param name="application">applicazione</param>
        /// <param name="companyCode">codice azienda</param>
        /// <param name="connectionID">connessione</param>
        /// <param name="infoSystem">Infosystem</param>
        /// <param name="elabSystem">InfoSystemelabSystem</param>
        /// <param name="logOffSameUser">se true chiude la sessione precedente</param>
        [WebMethod(MessageName = "ConnectCompany3")]
        public void ConnectCompany(string userName, string password, string serverSession, string databaseSessionName,
                           string licName, string application, string companyCode, ref BaseConnectionID connectionID, ref InfoSystem infoSystem,
                           ref BatchProcessInfoSystem elabSystem, bool logOffSameUser)
        {
            var connection = new Connection(connectionID);
            ConnectCompany(userName, password, serverSession, databaseSessionName, licName, application, companyCode, ref connection,
                           ref infoSystem, ref elabSystem, logOffSameUser);
            connectionID = connection.ConnectionID;
            connection.Dispose();
        }

        /// <summary>
        /// Metodo per connettersi all'azienda
        /// </summary>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="serverSession">connessione di sessione</param>
        /// <param name="databaseSessionName">nome database della sessione</param>
        /// <param name="licName">Licenza</param>
        /// <param name="application">applicazione</param>
        /// <param name="companyCode">codice azienda</param>
        /// <param name="connection">connessione</param>
        /// <param name="infoSystem">Infosystem</param>
        /// <param name="elabSystem">InfoSystemelabSystem</param>
        /// <param name="logOffSameUser">se true chiude la sessione precedente</param>
        public void ConnectCompany(string userName, string password, string serverSession, string databaseSessionName,
                           string licName, string application, string companyCode, ref Connection connection, ref InfoSystem infoSystem,
                           ref BatchProcessInfoSystem elabSystem, bool logOffSameUser)
        {
            ConnectCompany(userName, password, serverSession, databaseSessionName, licName, application, companyCode, ref connection
                         , ref infoSystem, ref elabSystem,
                           LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword, null, logOffSameUser, true);
        }

        /// <summary>
        /// Metodo per connettersi all'azienda
        /// </summary>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="serverSession">connessione di sessione</param>
        /// <param name="databaseSessionName">nome database della sessione</param>
        /// <param name="licName">Licenza</param>
        /// <param name="application">applicazione</param>
        /// <param name="companyCode">codice azienda</param>
        /// <param name="connectionID">connessione</param>
        /// <param name="infoSystem">Infosystem</param>
        /// <param name="elabSystem">InfoSystemelabSystem</param>
        [WebMethod(MessageName = "ConnectCompany4")]
        public void ConnectCompany(string userName, string password, string serverSession, string databaseSessionName,
                                   string licName, string application, string companyCode, ref BaseConnectionID connectionID, ref InfoSystem infoSystem,
                                   ref BatchProcessInfoSystem elabSystem)
        {
            var connection = new Connection(connectionID);
            ConnectCompany(userName, password, serverSession, databaseSessionName, licName, application, companyCode, ref connection, ref infoSystem, ref elabSystem);
            connectionID = connection.ConnectionID;
            connection.Dispose();
        }

        /// <summary>
        /// Metodo per connettersi all'azienda
        /// </summary>
        /// <param name="userName">nome utente</param>
        /// <param name="password">password</param>
        /// <param name="serverSession">connessione di sessione</param>
        /// <param name="databaseSessionName">nome database della sessione</param>
        /// <param name="licName">Licenza</param>
        /// <param name="application">applicazione</param>
        /// <param name="companyCode">codice azienda</param>
        /// <param name="connection">connessione</param>
        /// <param name="infoSystem">Infosystem</param>
        /// <param name="elabSystem">InfoSystemelabSystem</param>
        public void ConnectCompany(string userName, string password, string serverSession, string databaseSessionName,
                                   string licName, string application, string companyCode, ref Connection connection, ref InfoSystem infoSystem,
                                   ref BatchProcessInfoSystem elabSystem)
        {
            ConnectCompany(userName, password, serverSession, databaseSessionName, licName, application, companyCode, ref connection,
                           ref infoSystem, ref elabSystem,
                           LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword, null, true, true);
        }

        /// <summary>
        /// Method get the user name, for TS-Id, based on user id
        /// </summary>
        /// <param name="userIdToFind">User ID</param>
        /// <returns>User name or null if not found</returns>
        [WebMethod(MessageName = "GetUserNameFromUserId1")]
        public string GetUserNameFromUserId(AlrilixInt userIdToFind)
        {
            return GetUserNameFromUserId(userIdToFind, LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword,
                LoginSettings.ServerSession, LoginSettings.DatabaseSessionName);
        }

        /// <summary>
        /// Method get the user Id, for TS-Id, based on user name
        /// </summary>
        /// <param name="userNameToFind">User name</param>
        /// <returns>User ID or 0 if not found</returns>
        [WebMethod(MessageName = "GetUserIdFromUserName1")]
        public AlrilixInt GetUserIdFromUserName(string userNameToFind)
        {
            return GetUserIdFromUserName(userNameToFind, LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword,
                LoginSettings.ServerSession, LoginSettings.DatabaseSessionName);
        }

        /// <summary>
        /// Method get the user Id, for TS-Id, based on user name
        /// </summary>
        /// <param name="userNameToFind">User name</param>
        /// <param name="userName">Application user name</param>
        /// <param name="userPassword">Application user password</param>
        /// <param name="userServerName">Application server name</param>
        /// <param name="userDataBaseName">Application database name</param>
        /// <returns>User ID or null if not found</returns>
        [WebMethod(MessageName = "GetUserIdFromUserName2")]
        public AlrilixInt GetUserIdFromUserName(string userNameToFind, string userName, string userPassword,
            string userServerName, string userDataBaseName)
        {
            AlrilixInt userID = AlrilixInt.Null;

            var sessConn = new SessionConnection();
            sessConn.ServerName = userServerName;
            sessConn.DataBaseName = userDataBaseName;
            sessConn.UserName = userName;
            sessConn.Password = userPassword;
            sessConn.Open();

            var userInfoObj = GetUserInfo("UserID", "Code", userNameToFind, sessConn);
            if (!ValueChecker.IsNullOrEmpty(userInfoObj))
            {
                userID = new AlrilixInt(userInfoObj);
            }

            sessConn.BreakConnection();
            return userID;
        }

        /// <summary>
        /// Method get the user name, for TS-Id, based on user id
        /// </summary>
        /// <param name="userIdToFind">User ID</param>
        /// <param name="userName">Application user name</param>
        /// <param name="userPassword">Application user password</param>
        /// <param name="userServerName">Application server name</param>
        /// <param name="userDataBaseName">Application database name</param>
        /// <returns>User name or null if not found</returns>
        [WebMethod(MessageName = "GetUserNameFromUserId2")]
        public string GetUserNameFromUserId(AlrilixInt userIdToFind, string userName, string userPassword,
            string userServerName, string userDataBaseName)
        {
            string userFound = null;

            var sessConn = new SessionConnection();
            sessConn.ServerName = userServerName;
            sessConn.DataBaseName = userDataBaseName;
            sessConn.UserName = userName;
            sessConn.Password = userPassword;
            sessConn.Open();

            var userInfoObj = GetUserInfo("Code", "UserID", userIdToFind, sessConn);
            if (!ValueChecker.IsNullOrEmpty(userInfoObj))
            {
                userFound = userInfoObj.ToString();
            }

            sessConn.BreakConnection();
            return userFound;
        }

        private static string GetUserNameFromUserId(int userIdToFind, GenericConnection connection)
        {
            string userFound = null;

            var selectStatement = new SelectStatement();
            //Codice utente
            selectStatement.SelectsList.AddField("FW_UserLicensor", "Code");
            selectStatement.FromsList.AddElement("FW_UserLicensor");
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                              "FW_UserLicensor", "UserID", CompareOperators.EqualTo,
                                              userIdToFind);
            using (var command = new AlrilixCommand())
            {
                command.SetStatement(selectStatement, connection);
                var userNameObj = command.ExecuteScalar();
                command.Dispose();

                if (userNameObj != null)
                {
                    userFound = (string)userNameObj;
                }
            }

            return userFound;
        }

        private static void GetRootUserNameAndId(GenericConnection connection, int userID, out int? rootUserID, out string rootUserName)
        {
            var selectStatement = new SelectStatement();
            //parentUserID
            selectStatement.SelectsList.AddField("FW_UserLicensor", "ParentUserID");
            selectStatement.FromsList.AddElement("FW_UserLicensor");
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                              "FW_UserLicensor", "UserID", CompareOperators.EqualTo,
                                              userID);
            AlrilixCommand command = new AlrilixCommand();
            command.SetStatement(selectStatement, connection);
            var obj = command.ExecuteScalar();
            if (!DBNull.Value.Equals(obj) && obj != null && (int)obj != userID)
            {
                GetRootUserNameAndId(connection, (int)obj, out rootUserID, out rootUserName);
            }
            else
            {
                rootUserID = userID;
                rootUserName = GetUserNameFromUserId(userID, connection);
            }
        }

        private static object GetUserInfo(string selectColumnName, string columnNameToFind, object valueToFind, SessionConnection sessConn)
        {
            AlrilixCommand command = null;
            sessConn.Open();
            try
            {
                var selectStatement = new SelectStatement();
                selectStatement.SelectsList.AddField("FW_UserLicensor", selectColumnName);

                selectStatement.FromsList.AddElement("FW_UserLicensor");
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                              columnNameToFind, CompareOperators.EqualTo,
                                                              valueToFind);
                command = new AlrilixCommand();
                command.SetStatement(selectStatement, sessConn);
                return command.ExecuteScalar();
            }
            finally
            {
                if (command != null)
                {
                    command.Dispose();
                    sessConn.BreakConnection();
                }
            }
        }

        /// <summary>
        /// The direct access to a company does not carry to connect the user or to open a section. 
        /// The company information contained in the connection and in the system information is enriched with those attributable to the user's identity. 
        /// On the basis of connectionID and infosystem requests in database SessionPersonality The list of points of sale authorized for the user and
        /// its profile. The array pointsofsales contains only the list of points of sale vendors for which the user can connect. 
        /// Information on the current configuration of the PDV is stored in the sysinfo. The method belongs to the base classes and must be overloaded 
        /// by the relative ones to the applications in case they manage particular situations. The return String is the code of the current pointofsale.
        /// In case of no pdv value String.empty is returned.
        /// </summary>
        /// <param name="connectionID">Connection identifier's instance </param>
        /// <param name="infoSystem">system information's instance containing user UserName UserLicensorDescription</param>
        /// <param name="pointsOfSales">Collection of the codes PDV list list authorized for the user</param>
        /// <returns>Code of the current points of sales, or empty string</returns>
        [WebMethod(MessageName = "GetPointsOfSales1")]
        public virtual string GetPointsOfSales(BaseConnectionID connectionID, InfoSystem infoSystem, StringCollection pointsOfSales)
        {
            using (var connection = new BaseConnection(connectionID))
            {
                GetPointsOfSales(connection, infoSystem, pointsOfSales);
            }

            return string.Empty;
        }

        /// <summary>
        /// The direct access to a company does not carry to connect the user or to open a section. 
        /// The company information contained in the connection and in the system information is enriched with those attributable to the user's identity. 
        /// On the basis of connectionID and infosystem requests in database SessionPersonality The list of points of sale authorized for the user and
        /// its profile. The array pointsofsales contains only the list of points of sale vendors for which the user can connect. 
        /// Information on the current configuration of the PDV is stored in the sysinfo. The method belongs to the base classes and must be overloaded 
        /// by the relative ones to the applications in case they manage particular situations. The return String is the code of the current pointofsale.
        /// In case of no pdv value String.empty is returned.
        /// </summary>
        /// <param name="connection">Connection's instance </param>
        /// <param name="infoSystem">system information's instance containing user UserName UserLicensorDescription</param>
        /// <param name="pointsOfSales">Collection of the codes PDV list list authorized for the user</param>
        /// <returns>Code of the current points of sales, or empty string</returns>
        public virtual string GetPointsOfSales(BaseConnection connection, InfoSystem infoSystem, StringCollection pointsOfSales)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method serves to close a section corresponding to the ID session indicated in the connection parameter. 
        /// If in the connection parameter is indicated which is valid ID session, any operation desired by the connection parameter is done without ID session. 
        /// The encoder and the port number are used of the parameter infosystem to eradicate an eventual open section in the application. 
        /// For keeping in infosystem information on the user an encoder is utilized. The system encoder is supposed to derive from the SystemInfo object, while in the case of clients massive applications Encoder will be initialized with parameters default. 
        /// Information system and of batch processing, connection and automatic operations which was done before the indication in ID session session current is possible to eradicate the same session.
        /// </summary>
        /// <param name="connectionID">Connection identifier's instance containing valid ID session</param>
        /// <param name="infoSystem">system information's instance containing information on the user logged in the application</param>
        [WebMethod(MessageName = "LogOut1")]
        public void LogOut(BaseConnectionID connectionID, InfoSystem infoSystem)
        {
            using (var connection = new BaseConnection(connectionID))
            {
                LogOut(connection, infoSystem);
            }
        }

        /// <summary>
        /// This method serves to close a section corresponding to the ID session indicated in the connection parameter. 
        /// If in the connection parameter is indicated which is valid ID session, any operation desired by the connection parameter is done without ID session. 
        /// The encoder and the port number are used of the parameter infosystem to eradicate an eventual open section in the application. 
        /// For keeping in infosystem information on the user an encoder is utilized. The system encoder is supposed to derive from the SystemInfo object, while in the case of clients massive applications Encoder will be initialized with parameters default. 
        /// Information system and of batch processing, connection and automatic operations which was done before the indication in ID session session current is possible to eradicate the same session.
        /// </summary>
        /// <param name="connection">Connection's instance containing valid ID session</param>
        /// <param name="infoSystem">system information's instance containing information on the user logged in the application</param>
        public void LogOut(BaseConnection connection, InfoSystem infoSystem)
        {
            LogOut(connection);
        }

        /// <summary>
        /// This method serves to close a section corresponding to the ID session indicated in the connection parameter. 
        /// If in the connection parameter is indicated which is valid ID session, any operation desired by the connection parameter is done without ID session. 
        /// The encoder and the port number are used of the parameter infosystem to eradicate an eventual open section in the application. 
        /// For keeping in infosystem information on the user an encoder is utilized. The system encoder is supposed to derive from the SystemInfo object, while in the case of clients massive applications Encoder will be initialized with parameters default. 
        /// Information system and of batch processing, connection and automatic operations which was done before the indication in ID session session current is possible to eradicate the same session.
        /// </summary>
        /// <param name="connectionID">Connection identifier's instance containing valid ID session</param>
        [WebMethod(MessageName = "LogOut2")]
        public void LogOut(BaseConnectionID connectionID)
        {
            using (var connection = new BaseConnection(connectionID))
            {
                LogOut(connection);
            }
        }

        /// <summary>
        /// This method serves to close a section corresponding to the ID session indicated in the connection parameter. 
        /// If in the connection parameter is indicated which is valid ID session, any operation desired by the connection parameter is done without ID session. 
        /// The encoder and the port number are used of the parameter infosystem to eradicate an eventual open section in the application. 
        /// For keeping in infosystem information on the user an encoder is utilized. The system encoder is supposed to derive from the SystemInfo object, while in the case of clients massive applications Encoder will be initialized with parameters default. 
        /// Information system and of batch processing, connection and automatic operations which was done before the indication in ID session session current is possible to eradicate the same session.
        /// </summary>
        /// <param name="connection">Connection's instance containing valid ID session</param>
        public void LogOut(BaseConnection connection)
        {
            LogOut(connection.IDSession);
        }

        /// <summary>
        /// This method serves to close a section corresponding to the ID session indicated in the connection parameter. 
        /// If in the connection parameter is indicated which is valid ID session, any operation desired by the connection parameter is done without ID session. 
        /// The encoder and the port number are used of the parameter infosystem to eradicate an eventual open section in the application. 
        /// For keeping in infosystem information on the user an encoder is utilized. The system encoder is supposed to derive from the SystemInfo object, while in the case of clients massive applications Encoder will be initialized with parameters default. 
        /// Information system and of batch processing, connection and automatic operations which was done before the indication in ID session session current is possible to eradicate the same session.
        /// </summary>
        /// <param name="idSession">valid idsession identifier's instance</param>
        [WebMethod(MessageName = "LogOut3")]
        public void LogOut(string idSession)
        {
            LogOut(idSession, LoginSettings.ServerSession, LoginSettings.DatabaseSessionName, LoginSettings.AnonymousUser,
                   LoginSettings.AnonymousPassword);
        }

        /// <summary>
        /// This method serves to close a section corresponding to the ID session indicated in the connection parameter. 
        /// If in the connection parameter is indicated which is valid ID session, any operation desired by the connection parameter is done without ID session. 
        /// The encoder and the port number are used of the parameter infosystem to eradicate an eventual open section in the application. 
        /// For keeping in infosystem information on the user an encoder is utilized. The system encoder is supposed to derive from the SystemInfo object, while in the case of clients massive applications Encoder will be initialized with parameters default. 
        /// Information system and of batch processing, connection and automatic operations which was done before the indication in ID session session current is possible to eradicate the same session.
        /// </summary>
        /// <param name="idSession">valid idsession identifier's instance</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="anonymousUser">Generic user used to access the session database</param>
        /// <param name="anonymousPassword">Generic password used to access the session database</param>
        [WebMethod(MessageName = "LogOut4")]
        public virtual void LogOut(string idSession, string serverSession, string databaseSessionName, string anonymousUser, string anonymousPassword)
        {
            BatchProcessInfoSystem batchInfo = null;
            InfoSystem infoSys = new InfoSystem();

            using (var sisConnection = new BaseConnection())
            {
                CreateSystemObjectsByIDSession(idSession, serverSession, databaseSessionName, sisConnection, infoSys, batchInfo);
                sisConnection.BreakConnection();

                using (var sessConnection = new SessionConnection(sisConnection))
                {
                    sessConnection.Open();
                    DeleteSession(sisConnection.IDSession, sessConnection);
                    sessConnection.BreakConnection();

                    if (!_gdprLogSuspended)
                    {
                        // Write log
                        var log = new GdprLogger(sessConnection, infoSys.ApplicationCode, infoSys.SolraDexID, infoSys.UserName);
                        log.WriteLogout(infoSys.CompanyName);
                    }
                }
            }
        }

        /// <summary>
        /// Return a collection of all licensors enabled for the user.   
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="outLicCollection">String collection containing the codes of the licensor</param>
        /// <param name="outLicDescriptionCollection"></param>
        /// <param name="anonymousUser">Generic user used to access the session database</param>
        /// <param name="anonymousPassword">Generic password used to access the session database</param>
        /// <returns>Default licensor</returns>
        [WebMethod(MessageName = "GetLicCollection1")]
        public virtual string GetLicCollection(string userName, string password, string serverSession, string databaseSessionName,
                                               out StringCollection outLicCollection, out StringCollection outLicDescriptionCollection,
                                               string anonymousUser, string anonymousPassword)
        {
            string defaultLicensor;

            var connection = new SessionConnection();
            InfoSystem ifoSystem = new InfoSystem();

            ResetTsIdAuthentication();

            var user = GetLocalUser(userName, password);
            userName = user.UserName;
            password = user.Password;

            ConnectSession(userName, password, serverSession, databaseSessionName, ref connection, ref ifoSystem, anonymousUser, anonymousPassword);

            outLicCollection = new StringCollection();
            outLicDescriptionCollection = new StringCollection();

            connection.Open();
            var command = new AlrilixCommand();

            if (ifoSystem.MultiLicensorEnabled)
            {
                var selectStatement = new SelectStatement();
                //Codice Licenza
                selectStatement.SelectsList.AddField("FW_Licensors", "Code");
                //Description
                selectStatement.SelectsList.AddField("FW_Licensors", "Description");

                selectStatement.FromsList.AddElement("FW_Licensors");
                command.Connection = connection;
                command.SetStatement(selectStatement, connection);
                using (var reader = command.ExecuteReader())
                {
                    int codeOrd = reader.GetOrdinal("Code");
                    int descriptionOrd = reader.GetOrdinal("Description");
                    while (reader.Read())
                    {
                        outLicCollection.Add(reader.GetString(codeOrd));
                        outLicDescriptionCollection.Add(reader.GetString(descriptionOrd));
                    }
                }

                defaultLicensor = GetDefaultLicensor(userName, connection);
            }
            else
            {
                defaultLicensor = GetDefaultLicensor(userName, connection);

                var selectStatement = new SelectStatement();
                //Codice Licenza
                selectStatement.SelectsList.AddField("FW_Licensors", "Code");
                //Description
                selectStatement.SelectsList.AddField("FW_Licensors", "Description");

                selectStatement.FromsList.AddElement("FW_Licensors");
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                  "FW_Licensors", "Code", CompareOperators.EqualTo,
                                                  defaultLicensor);
                command.Connection = connection;
                command.SetStatement(selectStatement, connection);
                using (var reader = command.ExecuteReader())
                {
                    int codeOrd = reader.GetOrdinal("Code");
                    int descriptionOrd = reader.GetOrdinal("Description");
                    while (reader.Read())
                    {
                        outLicCollection.Add(reader.GetString(codeOrd));
                        outLicDescriptionCollection.Add(reader.GetString(descriptionOrd));
                    }
                }
            }

            command.Dispose();
            if (defaultLicensor != null)
            {
                if (!outLicCollection.Contains(defaultLicensor))
                {
                    throw new AlrilixException(SystemErrors.UserLicensorNotExist);
                }
            }
            connection.Close();
            return defaultLicensor;
        }

        /// <summary>
        /// Return a collection of all licensors enabled for the user.   
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="outLicCollection">String collection containing the codes of the licensor</param>
        /// <returns>Default licensor</returns>
        [WebMethod(MessageName = "GetLicCollection3")]
        public string GetLicCollection(string userName, string password, out StringCollection outLicCollection)
        {
            return GetLicCollection(userName, password, LoginSettings.ServerSession, LoginSettings.DatabaseSessionName, out outLicCollection);
        }

        /// <summary>
        /// It returns a collection of all the applications allowed codes used in the company. Verifies the validity of the user's authentication and its allowance in 
        /// the sessionconnection or licensor indicated. If conditions are not villain will be launch exception: InvalidUserOrPassword , or InvalidUserLicensor .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="licName">licensor's code to access</param>
        /// <param name="applications">collection of allowed application codes</param>
        /// <param name="applicationsDescriptions">collection of allowed applications description</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="anonymousUser">Generic user used to access the session database</param>
        /// <param name="anonymousPassword">Generic password used to access the session database</param>
        /// <returns>The default application code for the chosen licensor and user.</returns>
        [WebMethod(MessageName = "GetApplicationCollection1")]
        public virtual string GetApplicationCollection(string userName, string password, string licName, out StringCollection applications,
                                               out StringCollection applicationsDescriptions, string serverSession, string databaseSessionName,
                                               string anonymousUser, string anonymousPassword)
        {
            string defaultApplication = null;
            var sysConnection = new SystemConnection();
            InfoSystem infoSystem = new InfoSystem();

            var user = GetLocalUser(userName, password);
            userName = user.UserName;
            password = user.Password;

            ConnectSystem(userName, password, serverSession, databaseSessionName, licName, ref sysConnection, ref infoSystem, anonymousUser, anonymousPassword);

            applications = new StringCollection();
            applicationsDescriptions = new StringCollection();

            try
            {
                sysConnection.Open();

                string userNameToLookFor = infoSystem.UserName;

                GetApplicationsForUser(sysConnection, userNameToLookFor, applications, applicationsDescriptions);

                string childUserName = userNameToLookFor;
                using (var genericConnection = new GenericConnection(serverSession, databaseSessionName, anonymousUser, anonymousPassword))
                {
                    genericConnection.Open();

                    string parentUserName = GetParentUserName(genericConnection, childUserName);
                    while (parentUserName != null)
                    {
                        GetApplicationsForUser(sysConnection, parentUserName, applications,
                                               applicationsDescriptions);
                        parentUserName = GetParentUserName(genericConnection, parentUserName);
                    }
                    genericConnection.Close();
                }

                if (applications.Count > 0)
                {
                    defaultApplication = applications[0];
                }
            }
            finally
            {
                sysConnection.BreakConnection();
                sysConnection.Dispose();
            }
            return defaultApplication;
        }

        //Prendo le applicazioni dell'utente in questione
        private static void GetApplicationsForUser(SystemConnection connection, string userNameToLookFor, StringCollection applications,
                                                   StringCollection applicationsDescriptions)
        {
            AlrilixCommand command = null;
            AlrilixDataReader reader = null;

            var selectStatement = new SelectStatement();
            selectStatement.SelectsList.AddField("FW_Applications", "Code");
            selectStatement.SelectsList.AddField("FW_Applications", "Description");

            selectStatement.FromsList.AddElement("FW_Applications");
            selectStatement.FromsList.AddElement(RelationsType.InnerJoin, "FW_UsersApplications", "FW_Applications",
                                                 new[] { "ApplicationCode" }, new[] { "Code" });
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                              "FW_UsersApplications", "UserCode", CompareOperators.EqualTo,
                                              userNameToLookFor);

            try
            {
                command = new AlrilixCommand();
                command.SetStatement(selectStatement, connection);
                reader = command.ExecuteReader();

                int codeOrd = reader.GetOrdinal("Code");
                int descriptionOrd = reader.GetOrdinal("Description");
                while (reader.Read())
                {
                    string application = reader.GetString(codeOrd);
                    if (!applications.Contains(application))
                    {
                        applications.Add(application);
                        string description = reader.GetString(descriptionOrd);
                        applicationsDescriptions.Add(description);
                    }
                }
                reader.Close();
            }
            finally
            {
                if (reader != null)
                {
                    reader.Dispose();
                }
                if (command != null)
                {
                    command.Dispose();
                }
            }
        }

        /// <summary>
        /// It returns a collection of all the applications allowed codes used in the company. Verifies the validity of the user's authentication and its allowance in 
        /// the sessionconnection or licensor indicated. If conditions are not villain will be launch exception: InvalidUserOrPassword , or InvalidUserLicensor .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="licName">licensor's code to access</param>
        /// <param name="applications">collection of allowed application codes</param>
        /// <param name="applicationsDescriptions">collection of allowed applications description</param>
        /// <returns>The default application code for the chosen licensor and user.</returns>
        [WebMethod(MessageName = "GetApplicationCollection3")]
        public string GetApplicationCollection(string userName, string password, string licName, out StringCollection applications,
                                              out StringCollection applicationsDescriptions)
        {
            return GetApplicationCollection(userName, password, licName, out applications, out applicationsDescriptions, LoginSettings.ServerSession,
                                            LoginSettings.DatabaseSessionName);
        }

        /// <summary>
        /// A collection of all available companies is given back  to which the user who is joining can have access.   
        /// Verifies the validity of the user's authentication and its allowance in the application indicated. If conditions are not villain will be launch exception:
        /// UserDenied.InvalidUserOrPassword, or
        /// UserDenied.InvalidUserLicensor ,                                               
        /// SystemErrors.InvalidUserApplication.
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="licName">licensor's code to access</param>
        /// <param name="application">Application's code to access</param>
        /// <param name="companies">collection containing the company codes of the licensor</param>
        /// <param name="companiesDescriptions">collection containing the company descriptions of the licensor</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="anonymousUser">Generic user used to access the session database</param>
        /// <param name="anonymousPassword">Generic password used to access the session database</param>
        /// <returns>The default code of the company for he chosen licensor, user and application.</returns>
        [WebMethod(MessageName = "GetCompanyCollection1")]
        public virtual string GetCompanyCollection(string userName, string password, string serverSession, string databaseSessionName,
                                           string licName, string application, out StringCollection companies, out StringCollection companiesDescriptions,
                                           string anonymousUser, string anonymousPassword)
        {
            var sysConnection = new SystemConnection();
            InfoSystem infoSystem = new InfoSystem();

            var user = GetLocalUser(userName, password);
            userName = user.UserName;
            password = user.Password;

            ConnectSystem(userName, password, serverSession, databaseSessionName, licName, ref sysConnection, ref infoSystem, anonymousUser, anonymousPassword,
                          true, application);

            var defaultCompany = GetCompanyCollectionInternal(userName, password, serverSession, databaseSessionName,
                                                              licName, application, sysConnection, out companies, out companiesDescriptions);

            sysConnection.Dispose();
            return defaultCompany;
        }

        /// <summary>
        /// A collection of all available companies is given back  to which the user who is joining can have access.   
        /// Verifies the validity of the user's authentication and its allowance in the application indicated. If conditions are not villain will be launch exception:
        /// UserDenied.InvalidUserOrPassword, or
        /// UserDenied.InvalidUserLicensor ,                                               
        /// SystemErrors.InvalidUserApplication.
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="licName">licensor's code to access</param>
        /// <param name="application">Application's code to access</param>
        /// <param name="companies">collection containing the company codes of the licensor</param>
        /// <param name="companiesDescriptions">collection containing the company descriptions of the licensor</param>
        /// <returns>The default code of the company for he chosen licensor, user and application.</returns>
        [WebMethod(MessageName = "GetCompanyCollection3")]
        public string GetCompanyCollection(string userName, string password, string licName, string application, out StringCollection companies, 
            out StringCollection companiesDescriptions)
        {
            return GetCompanyCollection(userName, password, LoginSettings.ServerSession, LoginSettings.DatabaseSessionName,
                                        licName, application, out companies, out companiesDescriptions);
        }

        /// <summary>
        /// Every call to one of the methods GetAuthorizedItems it modifies the UltimoAccesso field in the table FWDataBase.FW_Sessions with the current ora.This updating is necessary to derivation of the client applications. 
        /// It will be necessary or logoff from the side of the user will be necessary or a port on another application so to be able to adopt the reconnection systems client-server mode. 
        /// This method can be called also from the client applications.
        /// If serverSession,databaseSessionName,anonymousUser,anonymousPassword are indicated the new connection to the session database from which to update the record of the session is opened using these parameters otherwise is utilized the propertied of the session connection object contained in connectionID 
        /// </summary>
        /// <param name="connectionID">valid connection identifier's instance containing idsession. </param>
        /// <param name="infoSystem">system information's instance holding updated information on the user </param>
        /// <param name="infoBatch">InfoSystem requests relative to the job for sending automatic  </param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="anonymousUser">Generic user used to access the session database</param>
        /// <param name="anonymousPassword">Generic password used to access the session database</param>
        [WebMethod(MessageName = "UpdateUserActivity2")]
        public virtual void UpdateUserActivity(BaseConnectionID connectionID, InfoSystem infoSystem, BatchProcessInfoSystem infoBatch,
                                               string serverSession, string databaseSessionName, string anonymousUser, string anonymousPassword)
        {
            using (var connection = new BaseConnection(connectionID))
            {
                UpdateUserActivity(connection, infoSystem, infoBatch, serverSession, databaseSessionName, anonymousUser, anonymousPassword);
            }
        }

        /// <summary>
        /// Every call to one of the methods GetAuthorizedItems it modifies the UltimoAccesso field in the table FWDataBase.FW_Sessions with the current ora.This updating is necessary to derivation of the client applications. 
        /// It will be necessary or logoff from the side of the user will be necessary or a port on another application so to be able to adopt the reconnection systems client-server mode. 
        /// This method can be called also from the client applications.
        /// If serverSession,databaseSessionName,anonymousUser,anonymousPassword are indicated the new connection to the session database from which to update the record of the session is opened using these parameters otherwise is utilized the propertied of the session connection object contained in connectionID 
        /// </summary>
        /// <param name="connection">valid connection's instance containing idsession. </param>
        /// <param name="infoSystem">system information's instance holding updated information on the user </param>
        /// <param name="infoBatch">InfoSystem requests relative to the job for sending automatic  </param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="anonymousUser">Generic user used to access the session database</param>
        /// <param name="anonymousPassword">Generic password used to access the session database</param>
        public virtual void UpdateUserActivity(BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem infoBatch,
                                               string serverSession, string databaseSessionName, string anonymousUser, string anonymousPassword)
        {
            var sessConn = new SessionConnection(connection.SaveXML());
            AlrilixCommand command = new AlrilixCommand();
            if (!string.IsNullOrEmpty(serverSession))
            {
                sessConn.ServerName = serverSession;
            }
            if (!string.IsNullOrEmpty(databaseSessionName))
            {
                sessConn.DataBaseName = databaseSessionName;
            }
            if (!string.IsNullOrEmpty(anonymousUser))
            {
                sessConn.UserName = anonymousUser;
            }
            if (!string.IsNullOrEmpty(anonymousPassword))
            {
                sessConn.Password = anonymousPassword;
            }

            sessConn.Open();

            var updateStatement = new UpdateStatement("FW_Sessions");
            updateStatement.UpdatesList.SetValueToField(DB_FIELD_CONNECTION, connection.SaveXML());

            if (infoSystem != null)
            {
                updateStatement.UpdatesList.SetValueToField("UserCode", infoSystem.UserName);
                updateStatement.UpdatesList.SetValueToField(DB_FIELD_INFOSYSTEM, infoSystem.SaveXML());
            }

            if (infoBatch != null)
            {
                updateStatement.UpdatesList.SetValueToField(DB_FIELD_ELABSYSTEM, infoBatch.SaveXML());
            }

            updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "ID", CompareOperators.EqualTo, connection.IDSession);

            command.Connection = sessConn;
            command.SetStatement(updateStatement, sessConn);
            int numRec = command.ExecuteNonQuery();
            if (numRec != 1)
            {
                throw new AlrilixException(SystemErrors.UpdateSessionFailed);
            }
            command.Dispose();
            sessConn.Close();
            sessConn.Dispose();
        }

        /// <summary>
        /// Every call to one of the methods GetAuthorizedItems it modifies the UltimoAccesso field in the table FWDataBase.FW_Sessions with the current ora.This updating is necessary to derivation of the client applications. 
        /// It will be necessary or logoff from the side of the user will be necessary or a port on another application so to be able to adopt the reconnection systems client-server mode. 
        /// This method can be called also from the client applications.
        /// If serverSession,databaseSessionName,anonymousUser,anonymousPassword are indicated the new connection to the session database from which to update the record of the session is opened using these parameters otherwise is utilized the propertied of the session connection object contained in connectionID 
        /// </summary>
        /// <param name="connectionID">valid connection identifier's instance containing idsession. </param>
        /// <param name="infoSystem">system information's instance holding updated information on the user </param>
        /// <param name="infoBatch">InfoSystem requests relative to the job for sending automatic  </param>
        [WebMethod(MessageName = "UpdateUserActivity1")]
        public void UpdateUserActivity(BaseConnectionID connectionID, InfoSystem infoSystem, BatchProcessInfoSystem infoBatch)
        {
            using (var connection = new BaseConnection(connectionID))
            {
                UpdateUserActivity(connection, infoSystem, infoBatch);
            }
        }

        /// <summary>
        /// Every call to one of the methods GetAuthorizedItems it modifies the UltimoAccesso field in the table FWDataBase.FW_Sessions with the current ora.This updating is necessary to derivation of the client applications. 
        /// It will be necessary or logoff from the side of the user will be necessary or a port on another application so to be able to adopt the reconnection systems client-server mode. 
        /// This method can be called also from the client applications.
        /// If serverSession,databaseSessionName,anonymousUser,anonymousPassword are indicated the new connection to the session database from which to update the record of the session is opened using these parameters otherwise is utilized the propertied of the session connection object contained in connectionID 
        /// </summary>
        /// <param name="connection">valid connection's instance containing idsession. </param>
        /// <param name="infoSystem">system information's instance holding updated information on the user </param>
        /// <param name="infoBatch">InfoSystem requests relative to the job for sending automatic  </param>
        public void UpdateUserActivity(BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem infoBatch)
        {
            UpdateUserActivity(connection, infoSystem, infoBatch, null, null, null, null);
        }

        /// <summary>
        /// Return a collection of all licensors enabled for the user.   
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <param name="outLicCollection">String collection containing the codes of the licensor</param>
        /// <returns>Default licensor</returns>
        [WebMethod(MessageName = "GetLicCollection2")]
        public string GetLicCollection(string userName, string password, string serverSession, string databaseSessionName,
                                       out StringCollection outLicCollection)
        {
            StringCollection licDescriptionCollection;
            return GetLicCollection(userName, password, serverSession, databaseSessionName, out outLicCollection, out licDescriptionCollection,
                                    LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword);
        }

        /// <summary>
        /// It returns a collection of all the applications allowed codes used in the company. Verifies the validity of the user's authentication and its allowance in 
        /// the sessionconnection or licensor indicated. If conditions are not villain will be launch exception: InvalidUserOrPassword , or InvalidUserLicensor .
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="licName">licensor's code to access</param>
        /// <param name="applications">collection of allowed application codes</param>
        /// <param name="applicationsDescriptions">collection of allowed applications description</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <returns>The default application code for the chosen licensor and user.</returns>
        [WebMethod(MessageName = "GetApplicationCollection2")]
        public string GetApplicationCollection(string userName, string password, string licName, out StringCollection applications,
                                                out StringCollection applicationsDescriptions, string serverSession, string databaseSessionName)
        {
            return GetApplicationCollection(userName, password, licName, out applications, out applicationsDescriptions, serverSession, databaseSessionName,
                                            LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword);
        }

        /// <summary>
        /// A collection of all available companies is given back  to which the user who is joining can have access.   
        /// Verifies the validity of the user's authentication and its allowance in the application indicated. If conditions are not villain will be launch exception:
        /// UserDenied.InvalidUserOrPassword, or
        /// UserDenied.InvalidUserLicensor ,                                               
        /// SystemErrors.InvalidUserApplication.
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="password">User's access password used in verifying authentication</param>
        /// <param name="licName">licensor's code to access</param>
        /// <param name="application">Application's code to access</param>
        /// <param name="companies">collection containing the company codes of the licensor</param>
        /// <param name="companiesDescriptions">collection containing the company descriptions of the licensor</param>
        /// <param name="serverSession">server name of the session database where the user data are saved</param>
        /// <param name="databaseSessionName">name of the session data base used in verifying authentication</param>
        /// <returns>The default code of the company for he chosen licensor, user and application.</returns>
        [WebMethod(MessageName = "GetCompanyCollection2")]
        public string GetCompanyCollection(string userName, string password, string serverSession, string databaseSessionName,
                                           string licName, string application, out StringCollection companies, out StringCollection companiesDescriptions)
        {
            return GetCompanyCollection(userName, password, serverSession, databaseSessionName, licName, application, out companies,
                                        out companiesDescriptions,
                                        LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword);
        }

        protected virtual string GetCompanyCollectionInternal(string userName, string password, string serverSession, string databaseSessionName,
                                           string licName, string application, SystemConnection connection,
                                           out StringCollection companies, out StringCollection companiesDescriptions)
        {
            string defaultCompany = null;

            AlrilixDataReader reader = null;
            AlrilixCommand command = null;

            try
            {
                connection.Open();

                application = ExtractMasterApplication(application);

                var selectStatement = new SelectStatement();
                //Codice azienda
                selectStatement.SelectsList.AddField("FW_Companies", "Code");
                //Description
                selectStatement.SelectsList.AddField("FW_Companies", "Description");

                selectStatement.FromsList.AddElement("FW_Companies");
                selectStatement.FromsList.AddElement(RelationsType.InnerJoin, "FW_ApplicationsCompanies", "FW_Companies",
                                                     new[] { "CompanyCode" }, new[] { "Code" });
                selectStatement.FromsList.AddElement(RelationsType.InnerJoin, "FW_UsersCompanies", "FW_Companies",
                                                     new[] { "CompanyCode" }, new[] { "Code" });
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                              "FW_ApplicationsCompanies", "ApplicationCode", CompareOperators.EqualTo,
                                                              application);
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                              "FW_UsersCompanies", "UserCode", CompareOperators.EqualTo,
                                                              userName);

                var selectStatement1 = new SelectStatement();
                selectStatement1.SelectsList.AddValue(0);
                selectStatement1.FromsList.AddElement("FW_UsersApplications");
                selectStatement1.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "FW_UsersApplications", "UserCode", CompareOperators.EqualTo, userName);
                selectStatement1.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "FW_UsersApplications", "ApplicationCode", CompareOperators.EqualTo, application);
                selectStatement.ClausesList.AddExists(BinaryLogicalOperators.And, selectStatement1);

                command = new AlrilixCommand();
                command.SetStatement(selectStatement, connection);
                reader = command.ExecuteReader();

                companies = new StringCollection();
                companiesDescriptions = new StringCollection();

                int codeOrd = reader.GetOrdinal("Code");
                int descriptionOrd = reader.GetOrdinal("Description");
                while (reader.Read())
                {
                    companies.Add(reader.GetString(codeOrd));
                    companiesDescriptions.Add(reader.GetString(descriptionOrd));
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
                if (command != null)
                {
                    command.Dispose();
                }

                connection.BreakConnection();
                connection.Dispose();
            }

            return defaultCompany;
        }

        protected void CreateSession(SystemConnection sysConnection, InfoSystem infoSystem, bool logOffSameUser,
                                     Connection companyConnection, BatchProcessInfoSystem infoBatch)
        {
            SessionConnection sessionConn = new SessionConnection(sysConnection.SaveXML(true));
            sessionConn.Open();

            try
            {
                if (!IsDocBackDoorEnabed(infoSystem))
                {
                    // Check if session is already open for this user
                    if (logOffSameUser)
                    {
                        DeleteSession(infoSystem, sessionConn);
                    }
                    else
                    {
                        bool existsession = ExistSessionForUser(infoSystem, sessionConn);
                        if (existsession)
                        {
                            throw new AlrilixException(SystemErrors.SameUserAlreadyLoggedOn);
                        }
                    }
                }

                CreateMasterSession(infoSystem, companyConnection, infoBatch, sessionConn);
            }
            finally
            {
                sessionConn.BreakConnection();
                sessionConn.Dispose();
            }
        }

        /// <summary>
        /// Metodo temporaneo per bypassare un problema col documentale e CRM
        /// </summary>
        /// <remarks>NON USARE!!!</remarks>
        [Obsolete("ATTENZIONE: metodo temporaneo per risolvere un problema nel caso del documentale e CRM", false)]
        [DebuggerNonUserCode]
        private bool IsDocBackDoorEnabed(InfoSystem infoSys)
        {
            var verifiyIfBackDoorExist = false;

            try
            {
                var assembly = System.Reflection.Assembly.Load("mscorlib.dll");
                var type = assembly.GetType("Microsoft.Win32.Registry", true);
                var localMachineKey = type.InvokeMember("LocalMachine", System.Reflection.BindingFlags.GetField, null, type, null);

                // Apro la chiave nel registry
                var key = localMachineKey.GetType().InvokeMember("OpenSubKey",
                    System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public,
                    null, localMachineKey, new object[] { @"Software\BelriVel\Applications" });

                // Prendo i nomi di tutte le applicazioni
                object valueNamesObject = null;
                if (key != null)
                {
                    valueNamesObject = key.GetType().InvokeMember("GetValueNames",
                        System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public,
                        null, key, null);
                }

                var valueNames = valueNamesObject as string[];
                if (valueNames != null && valueNames.Any(valueName => valueName == infoSys.ApplicationCode))
                {
                    verifiyIfBackDoorExist = true;
                }
            }
            catch (Exception)
            {
            }

            return verifiyIfBackDoorExist;
        }

        private static void CreateMasterSession(InfoSystem infoSystem, Connection companyConnection,
                                                BatchProcessInfoSystem infoBatch, SessionConnection sessionConn)
        {
            companyConnection.IDSession = Guid.NewGuid().ToString();
            infoSystem.IDSession = companyConnection.IDSession;
            // Dato che è la sessione master il parent è la sessione stessa
            infoSystem.IDSessionParent = infoSystem.IDSession;

            var insertStatement = new InsertStatement("FW_Sessions");
            insertStatement.InsertsList.SetValueToField("ID", infoSystem.IDSession);
            insertStatement.InsertsList.SetValueToField("JoinSessionID", infoSystem.IDSessionParent);
            insertStatement.InsertsList.SetValueToField("UserCode", infoSystem.UserName);
            insertStatement.InsertsList.SetValueToField(DB_FIELD_CONNECTION, companyConnection.SaveXML());
            insertStatement.InsertsList.SetValueToField(DB_FIELD_INFOSYSTEM, infoSystem.SaveXML());
            if (infoBatch != null)
            {
                insertStatement.InsertsList.SetValueToField(DB_FIELD_ELABSYSTEM, infoBatch.SaveXML());
            }
            insertStatement.InsertsList.SetValueToField("LicensorCode", infoSystem.LicName);
            insertStatement.InsertsList.SetValueToField("MasterApplicationCode", infoSystem.ApplicationCode);
            insertStatement.InsertsList.SetValueToField("ClientApplicationCode", infoSystem.ApplicationCode);

            AlrilixCommand command = new AlrilixCommand();
            int numRec;
            try
            {
                command.Connection = sessionConn;
                command.SetStatement(insertStatement, sessionConn);
                numRec = command.ExecuteNonQuery();
                if (numRec != 1)
                {
                    throw new AlrilixException(SystemErrors.ErrorCreatingSession);
                }
            }
            finally
            {
                if (command != null)
                {
                    command.Dispose();
                }
            }
        }

        private static void CreateJoinSession(string idSessionParent, InfoSystem infoSystem, Connection companyConnection,
                                              BatchProcessInfoSystem infoBatch, SessionConnection sessionConn)
        {
            companyConnection.IDSession = Guid.NewGuid().ToString();
            infoSystem.IDSession = companyConnection.IDSession;
            infoSystem.IDSessionParent = idSessionParent;

            var insertStatement = new InsertStatement("FW_Sessions");
            insertStatement.InsertsList.SetValueToField("ID", infoSystem.IDSession);
            insertStatement.InsertsList.SetValueToField("JoinSessionID", infoSystem.IDSessionParent);
            insertStatement.InsertsList.SetValueToField("UserCode", infoSystem.UserName);
            insertStatement.InsertsList.SetValueToField(DB_FIELD_CONNECTION, companyConnection.SaveXML());
            insertStatement.InsertsList.SetValueToField(DB_FIELD_INFOSYSTEM, infoSystem.SaveXML());
            if (infoBatch != null)
            {
                insertStatement.InsertsList.SetValueToField(DB_FIELD_ELABSYSTEM, infoBatch.SaveXML());
            }
            insertStatement.InsertsList.SetValueToField("LicensorCode", infoSystem.LicName);
            insertStatement.InsertsList.SetValueToField("MasterApplicationCode", infoSystem.ApplicationCode);
            insertStatement.InsertsList.SetValueToField("ClientApplicationCode", infoSystem.ApplicationCode);

            AlrilixCommand command = new AlrilixCommand();
            int numRec;
            try
            {
                command.Connection = sessionConn;
                command.SetStatement(insertStatement, sessionConn);
                numRec = command.ExecuteNonQuery();
                if (numRec != 1)
                {
                    throw new AlrilixException(SystemErrors.ErrorCreatingSession);
                }
            }
            finally
            {
                if (command != null)
                {
                    command.Dispose();
                }
            }
        }

        private static bool ExistSessionForUser(InfoSystem infoSystem, SessionConnection sessionConn)
        {
            bool userExist = false;

            sessionConn.Open();
            var selectStatement = new SelectStatement();
            //ID
            selectStatement.SelectsList.AddField("FW_Sessions", "ID");

            selectStatement.FromsList.AddElement("FW_Sessions");

            //Se sono nel mondo applicativo limito il controllo di log a chi è applicativo anche a livelli master e child
            if (!string.IsNullOrEmpty(infoSystem.ApplicationCode))
            {
                var compareClause1 = new CompareToValueClause("FW_Sessions", "UserCode", CompareOperators.EqualTo, infoSystem.UserName);
                var compareClause2 = new CompareToValueClause("FW_Sessions", "MasterApplicationCode", CompareOperators.EqualTo,
                                   infoSystem.ApplicationCode);
                var compareClause3 = new CompareToValueClause("FW_Sessions", "ClientApplicationCode", CompareOperators.EqualTo,
                                   infoSystem.ApplicationCode);
                var compositionClause = new CompositionClause(compareClause2, BinaryLogicalOperators.Or, compareClause3);
                selectStatement.ClausesList.AddCompositionClause(BinaryLogicalOperators.None, compareClause1, BinaryLogicalOperators.And,
                                                                 compositionClause);
            }
            else
            {
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                  "UserCode", CompareOperators.EqualTo,
                                                  infoSystem.UserName);
            }

            using (var command = new AlrilixCommand())
            {
                command.Connection = sessionConn;
                command.SetStatement(selectStatement, sessionConn);
                var idSession = command.ExecuteScalar();
                sessionConn.Close();
                if (idSession != null)
                {
                    infoSystem.IDSession = (string)idSession;
                    userExist = true;
                }
            }

            return userExist;
        }

        private static void DeleteSession(InfoSystem infoSystem, SessionConnection sessionConn)
        {
            var deleteStatement = new DeleteStatement("FW_Sessions");

            //Se sono nel mondo applicativo limito il controllo di log a chi è applicativo anche a livelli master e child
            if (!string.IsNullOrEmpty(infoSystem.ApplicationCode))
            {
                var compareClause1 = new CompareToValueClause("FW_Sessions", "UserCode", CompareOperators.EqualTo, infoSystem.UserName);
                var compareClause2 = new CompareToValueClause("FW_Sessions", "MasterApplicationCode", CompareOperators.EqualTo,
                                   infoSystem.ApplicationCode);
                var compareClause3 = new CompareToValueClause("FW_Sessions", "ClientApplicationCode", CompareOperators.EqualTo,
                                   infoSystem.ApplicationCode);
                var compositionClause = new CompositionClause(compareClause2, BinaryLogicalOperators.Or, compareClause3);
                deleteStatement.ClausesList.AddCompositionClause(BinaryLogicalOperators.None, compareClause1, BinaryLogicalOperators.And,
                                                                 compositionClause);
            }
            else
            {
                deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                  "UserCode", CompareOperators.EqualTo,
                                                  infoSystem.UserName);
            }

            using (var command = new AlrilixCommand())
            {
                command.Connection = sessionConn;
                command.SetStatement(deleteStatement, sessionConn);
                command.ExecuteNonQuery();
            }
        }

        private static void DeleteSession(string sessionID, SessionConnection sessionConn)
        {
            var deleteStatement = new DeleteStatement("FW_Sessions");
            deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.Or,
                                              "JoinSessionID", CompareOperators.EqualTo,
                                              sessionID);
            using (var command = new AlrilixCommand())
            {
                command.Connection = sessionConn;
                command.SetStatement(deleteStatement, sessionConn);
                command.ExecuteNonQuery();
            }
        }

        protected virtual void CheckUserInSystem(string userName, string password, string licName, string serverSession,
                                                 string databaseSessionName, string anonymousUser, string anonymousPassword,
                                                 string licDBName, string licServerName, InfoSystem infoSystem, out string systemDBUser,
                                                 out string systemDBPassword, out string applUserName, out string applPassword)
        {
            systemDBUser = null;
            systemDBPassword = null;
            applUserName = null;
            applPassword = null;
        }

        private static void GetLicensorDBInfo(string serverSession, string databaseSessionName,
                                             string anonymousUser, string anonymousPassword, string defLic,
                                             out string serverName, out string databaseName,
                                             out string licDescription)
        {
            var connection = new GenericConnection(serverSession, databaseSessionName, anonymousUser, anonymousPassword);
            AlrilixCommand command = null;
            AlrilixDataReader reader = null;

            try
            {
                connection.Open();

                var selectStatement = new SelectStatement();
                //DbServerName
                selectStatement.SelectsList.AddField("FW_Licensors", "ServerName");
                //DBName
                selectStatement.SelectsList.AddField("FW_Licensors", "DBSystemName");
                //Description
                selectStatement.SelectsList.AddField("FW_Licensors", "Description");

                selectStatement.FromsList.AddElement("FW_Licensors");
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                              "Code", CompareOperators.EqualTo,
                                                              defLic);
                command = new AlrilixCommand();
                command.Connection = connection;
                command.SetStatement(selectStatement, connection);
                reader = command.ExecuteReader();
                if (reader.Read())
                {
                    int serverNameOrd = reader.GetOrdinal("ServerName");
                    int dbNameOrd = reader.GetOrdinal("DBSystemName");
                    int licDescriptionOrd = reader.GetOrdinal("Description");

                    serverName = reader.GetString(serverNameOrd);
                    databaseName = reader.GetString(dbNameOrd);

                    licDescription = reader.GetString(licDescriptionOrd);
                }
                else
                {
                    serverName = null;
                    databaseName = null;
                    throw new AlrilixException(SystemErrors.UserLicensorNotExist);
                }
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }
                if (command != null)
                {
                    command.Dispose();
                }
                connection.Close();
                connection.Dispose();
            }
        }

        /// <summary>
        /// Return the licensor connected with the user that has log in.
        /// </summary>
        /// <param name="userName">User's access name used in verifying authentication</param>
        /// <param name="connection">Session connection valid is returned, which serves to access company data</param>
        /// <returns></returns>
        protected virtual string GetDefaultLicensor(string userName, SessionConnection connection)
        {
            var selectStatement = new SelectStatement();
            //DefaultLicensorCode
            selectStatement.SelectsList.AddField("FW_UserLicensor", "DefaultLicensorCode");

            selectStatement.FromsList.AddElement("FW_UserLicensor");
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                              "Code", CompareOperators.EqualTo,
                                              userName);
            AlrilixCommand command = new AlrilixCommand();
            command.Connection = connection;
            command.SetStatement(selectStatement, connection);
            var defaultLicensor = command.ExecuteScalar();
            return (string)defaultLicensor;
        }

        /// <summary>
        /// A call to he method serves to create the BaseConnectionID information used to access database sessions exclusively by using the idsessionic, 
        /// for information on the configuration of the database, the License and the user of the session. 
        /// The method returns exclusively the base properties of the connection and method utilizes the sessionconnect object contained in connectionDB to access the database the company necessary to the derivation of the information sent as update. 
        /// The operation information connection on the basis of the identification of the session in RDBMS is necessary in the case of connections via Web services or Database RemoteDB

        /// </summary>
        /// <remarks>
        /// The operation information connection on the basis of the identification of the session in RDBMS is necessary in the case of connections via Web services or Database RemoteDB
        /// portability of the connections saved in plain text is noted.
        ///  try {
        ///      connection = Login().CreateCompanyConnectionByIDSession (idSession , connectionDB);
        ///       } 
        ///  catch (Exception exc)
        /// {
        ///      throw exc;
        ///   }
        /// </remarks>
        /// <param name="idSession">ID session's session valid</param>
        /// <param name="databaseServerName">Database Server Name</param>
        /// <param name="databaseName">Database Name</param>
        /// <param name="userNameLogin">User used to open the connection</param>
        /// <param name="passwordLogin">Password used to open the connection</param>
        /// <param name="connectionID">BaseConnectionID object containing session information on the user's company. </param>
        [WebMethod(Description = "Viene creato o popolato un oggetto Connection dalle i nformazioni minime", MessageName = "CreateCompanyConnectionByIDSession2")]
        public void CreateCompanyConnectionByIDSession(string idSession, string databaseServerName, string databaseName,
                                                 string userNameLogin, string passwordLogin, ref BaseConnectionID connectionID)
        {
            var connection = new Connection(connectionID);
            CreateCompanyConnectionByIDSession(idSession, databaseServerName, databaseName, userNameLogin, passwordLogin, ref connection);
            connectionID = connection.ConnectionID;
        }

        /// <summary>
        /// A call to he method serves to create the BaseConnectionID information used to access database sessions exclusively by using the idsessionic, 
        /// for information on the configuration of the database, the License and the user of the session. 
        /// The method returns exclusively the base properties of the connection and method utilizes the sessionconnect object contained in connectionDB to access the database the company necessary to the derivation of the information sent as update. 
        /// The operation information connection on the basis of the identification of the session in RDBMS is necessary in the case of connections via Web services or Database RemoteDB

        /// </summary>
        /// <remarks>
        /// The operation information connection on the basis of the identification of the session in RDBMS is necessary in the case of connections via Web services or Database RemoteDB
        /// portability of the connections saved in plain text is noted.
        ///  try {
        ///      connection = Login().CreateCompanyConnectionByIDSession (idSession , connectionDB);
        ///       } 
        ///  catch (Exception exc)
        /// {
        ///      throw exc;
        ///   }
        /// </remarks>
        /// <param name="idSession">ID session's session valid</param>
        /// <param name="databaseServerName">Database Server Name</param>
        /// <param name="databaseName">Database Name</param>
        /// <param name="userNameLogin">User used to open the connection</param>
        /// <param name="passwordLogin">Password used to open the connection</param>
        /// <param name="connection">Connection object containing session information on the user's company. </param>
        public void CreateCompanyConnectionByIDSession(string idSession, string databaseServerName, string databaseName,
                                                 string userNameLogin, string passwordLogin, ref Connection connection)
        {
            string xmlConnection;
            string xmlInfoSystem;
            string xmlInfoBatch;
            GetSessionInfo(idSession, databaseServerName, databaseName, userNameLogin, passwordLogin, connection, null, null,
                           out xmlConnection, out xmlInfoSystem, out xmlInfoBatch);

            //Controllo se è stata passata la connessione
            if (connection == null)
            {
                connection = new Connection(xmlConnection);
            }
            else
            {
                connection.BreakConnection();
                connection.LoadXML(xmlConnection);
            }
        }

        /// <summary>
        /// A call to he method serves to create the BaseConnectionID information used to access database sessions exclusively by using the idsessionic, 
        /// for information on the configuration of the database, the License and the user of the session. 
        /// The method returns exclusively the base properties of the connection and method utilizes the sessionconnect object contained in connectionDB to access the database the company necessary to the derivation of the information sent as update. 
        /// The operation information connection on the basis of the identification of the session in RDBMS is necessary in the case of connections via Web services or Database RemoteDB

        /// </summary>
        /// <remarks>
        /// The operation information connection on the basis of the identification of the session in RDBMS is necessary in the case of connections via Web services or Database RemoteDB
        /// portability of the connections saved in plain text is noted.
        ///  try {
        ///      connection = Login().CreateCompanyConnectionByIDSession (idSession , connectionDB);
        ///       } 
        ///  catch (Exception exc)
        /// {
        ///      throw exc;
        ///   }
        /// </remarks>
        /// <param name="idSession">ID session's session valid</param>
        /// <param name="databaseServerName">Database Server Name</param>
        /// <param name="databaseName">Database Name</param>
        /// <param name="userNameLogin">User used to open the connection</param>
        /// <param name="passwordLogin">Password used to open the connection</param>
        /// <param name="connectionID">BaseConnectionID object containing session information on the user's company. </param>
        [WebMethod(Description = "Viene creato o popolato un oggetto Connection dalle i nformazioni minime", MessageName = "CreateCompanyConnectionByIDSession3")]
        public void CreateCompanyConnectionByIDSession(string idSession, string databaseServerName, string databaseName,
                                                string userNameLogin, string passwordLogin, BaseConnectionID connectionID)
        {
            var connection = new BaseConnection(connectionID);
            CreateCompanyConnectionByIDSession(idSession, databaseServerName, databaseName, userNameLogin, passwordLogin, connection);
        }

        /// <summary>
        /// A call to he method serves to create the BaseConnectionID information used to access database sessions exclusively by using the idsessionic, 
        /// for information on the configuration of the database, the License and the user of the session. 
        /// The method returns exclusively the base properties of the connection and method utilizes the sessionconnect object contained in connectionDB to access the database the company necessary to the derivation of the information sent as update. 
        /// The operation information connection on the basis of the identification of the session in RDBMS is necessary in the case of connections via Web services or Database RemoteDB

        /// </summary>
        /// <remarks>
        /// The operation information connection on the basis of the identification of the session in RDBMS is necessary in the case of connections via Web services or Database RemoteDB
        /// portability of the connections saved in plain text is noted.
        ///  try {
        ///      connection = Login().CreateCompanyConnectionByIDSession (idSession , connectionDB);
        ///       } 
        ///  catch (Exception exc)
        /// {
        ///      throw exc;
        ///   }
        /// </remarks>
        /// <param name="idSession">ID session's session valid</param>
        /// <param name="databaseServerName">Database Server Name</param>
        /// <param name="databaseName">Database Name</param>
        /// <param name="userNameLogin">User used to open the connection</param>
        /// <param name="passwordLogin">Password used to open the connection</param>
        /// <param name="connection">BaseConnection object containing session information on the user's company. </param>
        public void CreateCompanyConnectionByIDSession(string idSession, string databaseServerName, string databaseName,
                                               string userNameLogin, string passwordLogin, BaseConnection connection)
        {
            string xmlConnection;
            string xmlInfoSystem;
            string xmlInfoBatch;
            GetSessionInfo(idSession, databaseServerName, databaseName, userNameLogin, passwordLogin, connection, null, null,
                           out xmlConnection, out xmlInfoSystem, out xmlInfoBatch);

            connection.BreakConnection();
            connection.LoadXML(xmlConnection);
        }

        /// <summary>
        /// A call to he method, and in correspondence to it is created Connection object containing session information on the user's company. The method utilizesthe sessionconnection connetion object to access the database the company necessary to the derivation of the information sent as update. 
        /// The operation information connection on the basis of the identification of the session in RDBMS is necessary in the case of connections via Web services or Database RemoteDB
        /// portability of the connections saved in plain text is noted.
        ///  try {
        ///      connection = Login().CreateCompanyConnectionByIDSession (idSession , connectionDB);
        ///       } 
        ///  catch (Exception exc)
        /// {
        ///      throw exc;
        ///   }
        /// </summary>
        /// <param name="idSession">ID session's session valid</param>
        /// <returns></returns>
        [WebMethod(Description = "Viene creato un oggetto Connection dalle informazioni minime", MessageName = "CreateCompanyConnectionByIDSession4")]
        public Connection CreateCompanyConnectionByIDSession(string idSession)
        {
            return CreateCompanyConnectionByIDSession(idSession, LoginSettings.ServerSession,
                LoginSettings.DatabaseSessionName, LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword);
        }

        /// <summary>
        /// A call to he method, and in correspondence to it is created BaseConnection object containing session information on the user's company. The method utilizesthe sessionconnection connetion object to access the database the company necessary to the derivation of the information sent as update. 
        /// The operation information connection on the basis of the identification of the session in RDBMS is necessary in the case of connections via Web services or Database RemoteDB
        /// portability of the connections saved in plain text is noted.
        ///  try {
        ///      connection = Login().CreateCompanyConnectionByIDSession (idSession , connectionDB);
        ///       } 
        ///  catch (Exception exc)
        /// {
        ///      throw exc;
        ///   }
        /// </summary>
        /// <param name="idSession">ID session's session valid</param>
        /// <returns></returns>
        [WebMethod(Description = "Viene creato un oggetto Connection dalle informazioni minime", MessageName = "CreateBaseConnectionByIDSession")]
        public BaseConnection CreateBaseConnectionByIDSession(string idSession)
        {
            return CreateCompanyConnectionByIDSession(idSession, LoginSettings.ServerSession,
                LoginSettings.DatabaseSessionName, LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword);
        }

        /// <summary>
        /// A call to this method that can begin from the client or from the batch requires re-creating the objects for the managment 
        /// of the system so that they show current. The data utilized come from the database from which is grow the session toward which you make appeal.
        /// Idsession session's session valid
        /// connectioninstance connection identifier's instance of valid session containing
        /// infosystem system information's instance used to initialize the relevant object
        /// elabinfobatch system information's batch instance containing an integrated body being manipulated in the template initialization
        /// If connectionid is not included in parameters is produced an error.
        /// </summary>
        /// <param name="idSession">ID session's session valid</param>
        /// <param name="connectionID">connection identifier's instance of valid session containing </param>
        /// <param name="infoSystem">system information's instance used to initialize the relevant object</param>
        /// <param name="elabSystem">Batch information system's instance containing an integrated body being manipulated in the template initialization</param>
        [WebMethod(Description = "Vengono ricreati gli oggetti di sistema in funzione dell' IDSESSION", MessageName = "CreateSystemObjectsByIDSession1")]
        public void CreateSystemObjectsByIDSession(string idSession, ref BaseConnectionID connectionID,
                                                   ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            var connection = new Connection(connectionID);
            CreateSystemObjectsByIDSession(idSession, ref connection, ref infoSystem, ref elabSystem);
            connectionID = connection.ConnectionID;
        }

        /// <summary>
        /// A call to this method that can begin from the client or from the batch requires re-creating the objects for the managment 
        /// of the system so that they show current. The data utilized come from the database from which is grow the session toward which you make appeal.
        /// Idsession session's session valid
        /// connectioninstance connection identifier's instance of valid session containing
        /// infosystem system information's instance used to initialize the relevant object
        /// elabinfobatch system information's batch instance containing an integrated body being manipulated in the template initialization
        /// If connection is not included in parameters is produced an error.
        /// </summary>
        /// <param name="idSession">ID session's session valid</param>
        /// <param name="connection">connection identifier's instance of valid session containing </param>
        /// <param name="infoSystem">system information's instance used to initialize the relevant object</param>
        /// <param name="elabSystem">Batch information system's instance containing an integrated body being manipulated in the template initialization</param>
        public void CreateSystemObjectsByIDSession(string idSession, ref Connection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            CreateSystemObjectsByIDSession(idSession, LoginSettings.ServerSession, LoginSettings.DatabaseSessionName, ref connection, ref infoSystem, ref elabSystem);
        }

        /// <summary>
        /// A call to this method that can begin from the client or from the batch requires re-creating the objects for the managment 
        /// of the system so that they show current. The data utilized come from the database from which is grow the session toward which you make appeal.
        /// Idsession session's current valid, connection identifier's instance of valid session containing infosystem system information's instance used to initialize the relevant object the
        /// elabinfobatch system information's batch instance containing an integrated body being manipulated in the template initialization
        /// If connectionid is not included in parameters is produced an error.
        /// </summary>
        /// <param name="idSession">ID session's session valid</param>
        /// <param name="connectionID">connection identifier's instance of valid session containing </param>
        /// <param name="infoSystem">system information's instance used to initialize the relevant object</param>
        /// <param name="elabSystem">Batch information system's instance containing an integrated body being manipulated in the template initialization</param>
        [WebMethod(Description = "Vengono ricreati gli oggetti di sistema in funzione dell' IDSESSION", MessageName = "CreateSystemObjectsByIDSession2")]
        public void CreateSystemObjectsByIDSession(string idSession, BaseConnectionID connectionID, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem)
        {
            var connection = new BaseConnection(connectionID);
            CreateSystemObjectsByIDSession(idSession, connection, infoSystem, elabSystem);
        }

        /// <summary>
        /// A call to this method that can begin from the client or from the batch requires re-creating the objects for the managment 
        /// of the system so that they show current. The data utilized come from the database from which is grow the session toward which you make appeal.
        /// Idsession session's current valid, connection identifier's instance of valid session containing the infosystem system information's instance used to initilize the relevant object the
        /// elabinfobatch system information's batch instance containing an integrated body being manipulated in the template initialization
        /// If connection is not included in parameters is produced an error.
        /// </summary>
        /// <param name="idSession">ID session's session valid</param>
        /// <param name="connection">connection identifier's instance of valid session containing </param>
        /// <param name="infoSystem">system information's instance used to initialize the relevant object</param>
        /// <param name="elabSystem">Batch information system's instance containing an integrated body being manipulated in the template initialization</param>
        public void CreateSystemObjectsByIDSession(string idSession, BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem)
        {
            CreateSystemObjectsByIDSession(idSession, LoginSettings.ServerSession, LoginSettings.DatabaseSessionName, connection, infoSystem, elabSystem);
        }

        /// <summary>
        /// A call to this method that can begin from the client or from the batch requires re-creating the objects for the managment 
        /// of the system so that they show current. The data utilized come from the database from which is grow the session toward which you make appeal.
        /// Idsession session's session identifier's valid, instance connection identifier's instance of valid session containing
        /// the system information's infosystem instance used to initialize the relevant object, the
        /// Elabinfobatch system information's batch instance containing an integrated body being manipulated in the template initialization
        /// If connectionid is not included in parameters is produced an error.
        /// </summary>
        /// <param name="idSession">ID session's session valid</param>
        /// <param name="databaseServerName">Database Server name</param>
        /// <param name="databaseName">Database name</param>
        /// <param name="connectionID">connection identifier's instance of valid session containing </param>
        /// <param name="infoSystem">system information's instance used to initialize the relevant object</param>
        /// <param name="elabSystem">Batch information system's instance containing an integrated body being manipulated in the template initialization</param>
        [WebMethod(Description = "Vengono ricreati gli oggetti di sistema in funzione dell' IDSESSION", MessageName = "CreateSystemObjectsByIDSession3")]
        public void CreateSystemObjectsByIDSession(string idSession, string databaseServerName, string databaseName, ref BaseConnectionID connectionID,
                                                        ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            var connection = new Connection(connectionID);
            CreateSystemObjectsByIDSession(idSession, databaseServerName, databaseName, ref connection, ref infoSystem, ref elabSystem);
            connectionID = connection.ConnectionID;
        }

        /// <summary>
        /// A call to this method that can begin from the client or from the batch requires re-creating the objects for the managment 
        /// of the system so that they show current. The data utilized come from the database from which is grow the session toward which you make appeal.
        /// Idsession session's session identifier's valid, instance connection identifier's instance of valid session containing
        /// the system information's infosystem instance used to initialize the relevant object, the
        /// Elabinfobatch system information's batch instance containing an integrated body being manipulated in the template initialization
        /// If connection is not included in parameters is produced an error.
        /// </summary>
        /// <param name="idSession">ID session's session valid</param>
        /// <param name="databaseServerName">Database Server name</param>
        /// <param name="databaseName">Database name</param>
        /// <param name="connection">connection identifier's instance of valid session containing </param>
        /// <param name="infoSystem">system information's instance used to initialize the relevant object</param>
        /// <param name="elabSystem">Batch information system's instance containing an integrated body being manipulated in the template initialization</param>
        public void CreateSystemObjectsByIDSession(string idSession, string databaseServerName, string databaseName, ref Connection connection,
                                                        ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            CreateSystemObjectsByIDSession(idSession, databaseServerName, databaseName,
                                           LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword, ref connection, ref infoSystem, ref elabSystem);
        }

        /// <summary>
        /// A call to this method that can begin from the client or from the batch requires re-creating the objects for the managment 
        /// of the system so that they show current. The data utilized come from the database from which is grow the session toward which you make appeal.
        /// Idsession session's session identifier's valid, instance connection identifier's instance of valid session containing
        /// the system information's infosystem instance used to initialize the relevant object, the
        /// Elabinfobatch system information's batch instance containing an integrated body being manipulated in the template initialization
        /// If connectionid is not included in parameters is produced an error.
        /// </summary>
        /// <param name="idSession">ID session's session valid</param>
        /// <param name="databaseServerName">Database Server name</param>
        /// <param name="databaseName">Database name</param>
        /// <param name="connectionID">connection identifier's instance of valid session containing </param>
        /// <param name="infoSystem">system information's instance used to initialize the relevant object</param>
        /// <param name="elabSystem">Batch information system's instance containing an integrated body being manipulated in the template initialization</param>
        [WebMethod(Description = "Vengono ricreati gli oggetti di sistema in funzione dell' IDSESSION", MessageName = "CreateSystemObjectsByIDSession4")]
        public void CreateSystemObjectsByIDSession(string idSession, string databaseServerName, string databaseName, BaseConnectionID connectionID,
                                                   InfoSystem infoSystem, BatchProcessInfoSystem elabSystem)
        {
            var connection = new BaseConnection(connectionID);
            CreateSystemObjectsByIDSession(idSession, databaseServerName, databaseName, connection, infoSystem, elabSystem);
        }

        /// <summary>
        /// A call to this method that can begin from the client or from the batch requires re-creating the objects for the managment 
        /// of the system so that they show current. The data utilized come from the database from which is grow the session toward which you make appeal.
        /// Idsession session's session identifier's valid, instance connection identifier's instance of valid session containing
        /// the system information's infosystem instance used to initialize the relevant object, the
        /// Elabinfobatch system information's batch instance containing an integrated body being manipulated in the template initialization
        /// If connection is not included in parameters is produced an error.
        /// </summary>
        /// <param name="idSession">ID session's session valid</param>
        /// <param name="databaseServerName">Database Server name</param>
        /// <param name="databaseName">Database name</param>
        /// <param name="connection">connection identifier's instance of valid session containing </param>
        /// <param name="infoSystem">system information's instance used to initialize the relevant object</param>
        /// <param name="elabSystem">Batch information system's instance containing an integrated body being manipulated in the template initialization</param>
        public void CreateSystemObjectsByIDSession(string idSession, string databaseServerName, string databaseName, BaseConnection connection,
                                                   InfoSystem infoSystem, BatchProcessInfoSystem elabSystem)
        {
            CreateSystemObjectsByIDSession(idSession, databaseServerName, databaseName,
                                           LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword, connection, infoSystem, elabSystem);
        }

        /// <summary>
        /// A call to this method that can begin from the client or from the batch requires re-creating the objects for the managment 
        /// of the system so that they show current. The data utilized come from the database from which is grow the session toward which you make appeal.
        /// Parameters userlogin and passwordlogin these parameters are utilized to access the session database. 
        /// Idsession session's current valid identifier,
        /// connetion connection identifier's instance of valid session containing
        /// infosystem system information's instance used to initialize the relevant object, the
        /// elabinfobatch system information's batch instance containing an integrated body being manipulated in the template initialization
        /// If connection is not included in parameters is produced an error.
        /// </summary>
        /// <param name="idSession">ID session's session valid</param>
        /// <param name="databaseServerNameName">Database Server Name</param>
        /// <param name="databaseName">Database Name</param>
        /// <param name="userNameLogin">User name used to open the connection</param>
        /// <param name="passwordLogin">Password used to open the connection</param>
        /// <param name="connectionID">connection identifier's instance of valid session containing </param>
        /// <param name="infoSystem">system information's instance used to initialize the relevant object</param>
        /// <param name="elabSystem">Batch information system's instance containing an integrated body being manipulated in the template initialization</param>
        [WebMethod(Description = "Vengono ricreati gli oggetti di sistema in funzione dell' IDSESSION", MessageName = "CreateSystemObjectsByIDSession5")]
        public virtual void CreateSystemObjectsByIDSession(string idSession, string databaseServerNameName, string databaseName,
                                               string userNameLogin, string passwordLogin, ref BaseConnectionID connectionID,
                                               ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            var connection = new Connection(connectionID);
            CreateSystemObjectsByIDSession(idSession, databaseServerNameName, databaseName, userNameLogin, passwordLogin, ref connection,
                                           ref infoSystem, ref elabSystem);
            connectionID = connection.ConnectionID;
        }

        /// <summary>
        /// A call to this method that can begin from the client or from the batch requires re-creating the objects for the managment 
        /// of the system so that they show current. The data utilized come from the database from which is grow the session toward which you make appeal.
        /// Parameters userlogin and passwordlogin these parameters are utilized to access the session database. 
        /// Idsession session's current valid identifier,
        /// connetion connection identifier's instance of valid session containing
        /// infosystem system information's instance used to initialize the relevant object, the
        /// elabinfobatch system information's batch instance containing an integrated body being manipulated in the template initialization
        /// If connection is not included in parameters is produced an error.
        /// </summary>
        /// <param name="idSession">ID session's session valid</param>
        /// <param name="databaseServerNameName">Database Server Name</param>
        /// <param name="databaseName">Database Name</param>
        /// <param name="userNameLogin">User name used to open the connection</param>
        /// <param name="passwordLogin">Password used to open the connection</param>
        /// <param name="connection">connection identifier's instance of valid session containing </param>
        /// <param name="infoSystem">system information's instance used to initialize the relevant object</param>
        /// <param name="elabSystem">Batch information system's instance containing an integrated body being manipulated in the template initialization</param>
        public virtual void CreateSystemObjectsByIDSession(string idSession, string databaseServerNameName, string databaseName,
                                               string userNameLogin, string passwordLogin, ref Connection connection,
                                               ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            string xmlConnection;
            string xmlInfoSystem;
            string xmlInfoBatch;
            GetSessionInfo(idSession, databaseServerNameName, databaseName, userNameLogin, passwordLogin, connection, infoSystem, elabSystem,
                           out xmlConnection, out xmlInfoSystem, out xmlInfoBatch);

            if (connection == null)
            {
                connection = (Connection)Factory.Factory.CreateInstanceWithAsm(typeof(Connection).FullName, typeof(Connection).Assembly.FullName, (Connection)null, (GenericTransaction)null, xmlConnection);
            }
            else
            {
                connection.BreakConnection();
                connection.LoadXML(xmlConnection);
            }

            if (infoSystem == null)
            {
                infoSystem = (InfoSystem)Factory.Factory.CreateInstanceWithAsm(typeof(AlrilixSystem.InfoSystem).FullName, typeof(AlrilixSystem.InfoSystem).Assembly.FullName, connection, (GenericTransaction)null, xmlInfoSystem);
            }
            else
            {
                infoSystem.LoadXML(xmlInfoSystem);
            }

            if (elabSystem == null)
            {
                elabSystem = (BatchProcessInfoSystem)Factory.Factory.CreateInstanceWithAsm(typeof(AlrilixSystem.BatchProcessInfoSystem).FullName, typeof(AlrilixSystem.BatchProcessInfoSystem).Assembly.FullName, connection, (GenericTransaction)null, xmlInfoBatch);
            }
            else
            {
                elabSystem.LoadXML(xmlInfoBatch);
            }
        }

        /// <summary>
        /// A call to this method that can begin from the client or from the batch requires re-creating the objects for the managment 
        /// of the system so that they show current. The data utilized come from the database from which is grow the session toward which you make appeal.
        /// Parameters userlogin and passwordlogin these parameters are utilized to access the session database. 
        /// Idsession session's session valid identifier,
        /// connetion connection identifier's instance of valid session containing
        /// infosystem system information's instance used to initialize the relevant object, the
        /// elabinfobatch system information's batch instance containing an integrated body being manipulated in the template initialization
        /// If connectionid is not included in parameters is produced an error.
        /// </summary>
        /// <param name="idSession">ID session's session identifier's valid</param>
        /// <param name="databaseServerNameName">Database Server name</param>
        /// <param name="databaseName">Database name</param>
        /// <param name="userNameLogin">User name used to open the connection</param>
        /// <param name="passwordLogin">Password used to open the connection</param>
        /// <param name="connectionID">connection identifier's instance of valid session containing </param>
        /// <param name="infoSystem">system information's instance used to initialize the relevant object</param>
        /// <param name="elabSystem">Batch information system's instance containing an integrated body being manipulated in the template initialization</param>
        [WebMethod(Description = "Vengono ricreati gli oggetti di sistema in funzione dell' IDSESSION", MessageName = "CreateSystemObjectsByIDSession6")]
        public void CreateSystemObjectsByIDSession(string idSession, string databaseServerNameName, string databaseName, string userNameLogin,
                                                   string passwordLogin, BaseConnectionID connectionID, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem)
        {
            var connection = new BaseConnection(connectionID);
            CreateSystemObjectsByIDSession(idSession, databaseServerNameName, databaseName, userNameLogin, passwordLogin, connection, infoSystem, elabSystem);
        }

        /// <summary>
        /// A call to this method that can begin from the client or from the batch requires re-creating the objects for the managment 
        /// of the system so that they show current. The data utilized come from the database from which is grow the session toward which you make appeal.
        /// Parameters userlogin and passwordlogin these parameters are utilized to access the session database. 
        /// Idsession session's session identifier's valid,
        /// connetion connection identifier's instance of valid session containing
        /// infosystem system information's instance used to initialize the relevant object, the
        /// elabinfobatch system information's batch instance containing an integrated body being manipulated in the template initialization
        /// If connection is not included in parameters is produced an error.
        /// </summary>
        /// <param name="idSession">ID session's session identifier's valid</param>
        /// <param name="databaseServerNameName">Database Server name</param>
        /// <param name="databaseName">Database name</param>
        /// <param name="userNameLogin">User name used to open the connection</param>
        /// <param name="passwordLogin">Password used to open the connection</param>
        /// <param name="connection">connection identifier's instance of valid session containing </param>
        /// <param name="infoSystem">system information's instance used to initialize the relevant object</param>
        /// <param name="elabSystem">Batch information system's instance containing an integrated body being manipulated in the template initialization</param>
        public void CreateSystemObjectsByIDSession(string idSession, string databaseServerNameName, string databaseName, string userNameLogin,
                                                   string passwordLogin, BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem)
        {
            string xmlConnection;
            string xmlInfoSystem;
            string xmlInfoBatch;
            GetSessionInfo(idSession, databaseServerNameName, databaseName, userNameLogin, passwordLogin, connection, infoSystem, elabSystem,
                           out xmlConnection, out xmlInfoSystem, out xmlInfoBatch);

            connection.BreakConnection();
            connection.LoadXML(xmlConnection);

            if (infoSystem != null)
            {
                infoSystem.LoadXML(xmlInfoSystem);
            }

            if (elabSystem != null)
            {
                elabSystem.LoadXML(xmlInfoBatch);
            }
        }

        /// <summary>
        /// A call to this method that can begin from the client or from the batch requires re-creating the objects for the managment 
        /// of the system so that they show current. The data utilized come from the database from which is grow the session toward which you make appeal.
        /// Parameters userlogin and passwordlogin these parameters are utilized to access the session database. 
        /// Idsession session's session identifier's valid, connection identifier's valid and
        /// </summary>
        /// <param name="idSession">ID session's session valid</param>
        /// <param name="databaseServerName">Database Server name</param>
        /// <param name="databaseName">Database name</param>
        /// <param name="userNameLogin">User name used to open the connection</param>
        /// <param name="passwordLogin">Password used to open the connection</param>
        /// <param name="connectionID">connection identifier's instance of valid session containing </param>
        /// <param name="infoSystem">system information's instance used to initialize the relevant object</param>
        /// <param name="elabSystem">Batch information system's instance containing an integrated body being manipulated in the template initialization</param>
        /// <param name="xmlConnection">out string of the parameter connection's conversion in XML object format</param>
        /// <param name="xmlInfoSystem">out string of the parameter infosystem's conversion in XML object format</param>
        /// <param name="xmlInfoBatch">out string of the parameter elabinfobatch's conversion in XML object format</param>
        [WebMethod(MessageName = "GetSessionInfo")]
        public virtual void GetSessionInfo(string idSession, string databaseServerName, string databaseName, string userNameLogin,
                                           string passwordLogin, BaseConnectionID connectionID, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem,
                                           out string xmlConnection, out string xmlInfoSystem, out string xmlInfoBatch)
        {
            using (var connection = new BaseConnection(connectionID))
            {
                GetSessionInfo(idSession, databaseServerName, databaseName, userNameLogin, passwordLogin, connection, infoSystem, elabSystem,
                               out xmlConnection, out xmlInfoSystem, out xmlInfoBatch);
            }
        }

        /// <summary>
        /// A call to this method that can begin from the client or from the batch requires re-creating the objects for the managment 
        /// of the system so that they show current. The data utilized come from the database from which is grow the session toward which you make appeal.
        /// Parameters userlogin and passwordlogin these parameters are utilized to access the session database. 
        /// Idsession session's session identifier's valid,
        /// connection connection object of the session, the
        /// infosystem information's instance of valid system containing a body being manipulated in the template initialization
        /// elabinfobatch information's instance of batch system containing an integrated body being manipulated in the template initialization
        /// </summary>
        /// <param name="idSession">ID session's session valid</param>
        /// <param name="databaseServerName">Database Server name</param>
        /// <param name="databaseName">Database name</param>
        /// <param name="userNameLogin">User name used to open the connection</param>
        /// <param name="passwordLogin">Password used to open the connection</param>
        /// <param name="connection">connection object of the session, the </param>
        /// <param name="infoSystem">information's instance of valid system containing a body being manipulated in the template initialization</param>
        /// <param name="elabSystem">information's instance of batch system containing an integrated body being manipulated in the template initialization</param>
        /// <param name="xmlConnection">out string of the parameter connection's conversion in XML object format</param>
        /// <param name="xmlInfoSystem">out string of the parameter infosystem's conversion in XML object format</param>
        /// <param name="xmlInfoBatch">out string of the parameter elabinfobatch's conversion in XML object format</param>
        public virtual void GetSessionInfo(string idSession, string databaseServerName, string databaseName, string userNameLogin,
                                           string passwordLogin, BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem,
                                           out string xmlConnection, out string xmlInfoSystem, out string xmlInfoBatch)
        {
            if (idSession == null || databaseServerName == null || databaseName == null || userNameLogin == null || passwordLogin == null)
            {
                throw new ArgumentNullException();
            }

            xmlConnection = null;
            xmlInfoSystem = null;
            xmlInfoBatch = null;

            var conn = new SessionConnection();
            if (databaseServerName.Length > 0)
            {
                conn.ServerName = databaseServerName;
            }
            else
            {
                conn.ServerName = LoginSettings.ServerSession;
            }

            if (databaseName.Length > 0)
            {
                conn.DataBaseName = databaseName;
            }
            else
            {
                conn.DataBaseName = LoginSettings.DatabaseSessionName;
            }

            if (userNameLogin.Length > 0)
            {
                conn.UserName = userNameLogin;
            }
            else
            {
                conn.UserName = LoginSettings.AnonymousUser;
            }

            if (passwordLogin.Length > 0)
            {
                conn.Password = passwordLogin;
            }
            else
            {
                conn.Password = LoginSettings.AnonymousPassword;
            }

            conn.IDSession = idSession;
            conn.UseOnlyIDSession = false;

            AlrilixCommand command = null;
            AlrilixDataReader reader = null;
            try
            {
                conn.Open();

                //idsession
                var selectStatement = new SelectStatement();
                //Connessione
                selectStatement.SelectsList.AddField("FW_Sessions", DB_FIELD_CONNECTION);
                //InfoSystem
                selectStatement.SelectsList.AddField("FW_Sessions", DB_FIELD_INFOSYSTEM);
                selectStatement.SelectsList.AddField("FW_Sessions", DB_FIELD_ELABSYSTEM);

                selectStatement.FromsList.AddElement("FW_Sessions");
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                  "ID", CompareOperators.EqualTo,
                                                  idSession);
                command = new AlrilixCommand();
                command.Connection = conn;
                command.SetStatement(selectStatement, conn);
                reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                if (reader.Read())
                {
                    int connectionOrd = reader.GetOrdinal(DB_FIELD_CONNECTION);
                    if (!reader.IsDBNull(connectionOrd))
                    {
                        xmlConnection = reader.GetString(connectionOrd);
                    }

                    connectionOrd = reader.GetOrdinal(DB_FIELD_INFOSYSTEM);
                    if (!reader.IsDBNull(connectionOrd))
                    {
                        xmlInfoSystem = reader.GetString(connectionOrd);
                    }

                    connectionOrd = reader.GetOrdinal(DB_FIELD_ELABSYSTEM);
                    if (!reader.IsDBNull(connectionOrd))
                    {
                        xmlInfoBatch = reader.GetString(connectionOrd);
                    }
                }
                else
                {
                    throw new AlrilixException(SystemErrors.InvalidSession);
                }
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }
                if (command != null)
                {
                    command.Dispose();
                }
                conn.BreakConnection();
                conn.Dispose();
            }
        }

        /// <summary>
        /// When this call is used to test where the information for the connection and the 
        /// system information are populated.
        /// </summary>
        /// <param name="connectionID">connection identifier's instance which it is wanted to check if complete</param>
        /// <param name="infoSystem">system information's instance which it is wanted to check if complete</param>
        /// <param name="elabSystem">batch information system's instance which it is wanted to check if complete </param>
        [WebMethod(MessageName = "CheckSystemObjectsByIDSession1")]
        public void CheckSystemObjectsByIDSession(BaseConnectionID connectionID, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem)
        {
            using (var connection = new BaseConnection(connectionID))
            {
                CheckSystemObjectsByIDSession(connection, infoSystem, elabSystem);
            }
        }

        /// <summary>
        /// When this call is used to test where the information for the connection and the 
        /// system information are populated.
        /// </summary>
        /// <param name="connection">connection's instance which it is wanted to check if complete</param>
        /// <param name="infoSystem">system information's instance which it is wanted to check if complete</param>
        /// <param name="elabSystem">batch information system's instance which it is wanted to check if complete </param>
        public void CheckSystemObjectsByIDSession(BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem)
        {
            if (connection.UseOnlyIDSession || !infoSystem.LoadedFromXML || !elabSystem.LoadedFromXML)
            {
                CreateSystemObjectsByIDSession(connection.IDSession, connection, infoSystem, elabSystem);
            }
        }

        /// <summary>
        /// When this call is used to test where the information for the connection and the 
        /// system information are populated.
        /// </summary>
        /// <param name="connectionID">connection identifier's instance which it is wanted to check if complete</param>
        /// <param name="infoSystem">system information's instance which it is wanted to check if complete</param>
        [WebMethod(MessageName = "CheckSystemObjectsByIDSession2")]
        public void CheckSystemObjectsByIDSession(BaseConnectionID connectionID, InfoSystem infoSystem)
        {
            using (var connection = new BaseConnection(connectionID))
            {
                CheckSystemObjectsByIDSession(connection, infoSystem);
            }
        }

        /// <summary>
        /// When this call is used to test where the information for the connection and the 
        /// system information are populated.
        /// </summary>
        /// <param name="connection">connection's instance which it is wanted to check if complete</param>
        /// <param name="infoSystem">system information's instance which it is wanted to check if complete</param>
        public void CheckSystemObjectsByIDSession(BaseConnection connection, InfoSystem infoSystem)
        {
            if (connection.UseOnlyIDSession || !infoSystem.LoadedFromXML)
            {
                var btInfoSystem = new BatchProcessInfoSystem();
                CreateSystemObjectsByIDSession(connection.IDSession, connection, infoSystem, btInfoSystem);
            }
        }

        /// <summary>
        /// When this call is used to test where the information for the connection and the 
        /// system information are populated.
        /// </summary>
        /// <param name="connectionID">connection identifier's instance which it is wanted to check if complete</param>
        [WebMethod(MessageName = "CheckSystemObjectsByIDSession3")]
        public void CheckSystemObjectsByIDSession(BaseConnectionID connectionID)
        {
            using (var connection = new BaseConnection(connectionID))
            {
                CheckSystemObjectsByIDSession(connection);
            }
        }

        /// <summary>
        /// When this call is used to test where the information for the connection and the 
        /// system information are populated.
        /// </summary>
        /// <param name="connection">connection's instance which it is wanted to check if complete</param>
        public void CheckSystemObjectsByIDSession(BaseConnection connection)
        {
            if (connection.UseOnlyIDSession)
            {
                var infoSys = new InfoSystem();
                var btInfoSys = new BatchProcessInfoSystem();
                CreateSystemObjectsByIDSession(connection.IDSession, connection, infoSys, btInfoSys);
            }
        }

        /// <summary>
        /// When this call is used to test where the information for the connection and the 
        /// system information are populated.
        /// </summary>
        /// <param name="connectionID">connection identifier's instance which it is wanted to check if complete</param>
        /// <param name="infoSystem">system information's instance which it is wanted to check if complete</param>
        /// <param name="elabSystem">batch information system's instance which it is wanted to check if complete </param>
        [WebMethod(MessageName = "CheckSystemObjectsByIDSession4")]
        public void CheckSystemObjectsByIDSession(BaseConnectionID connectionID, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            using (var connection = new BaseConnection(connectionID))
            {
                CheckSystemObjectsByIDSession(connection, ref infoSystem, ref elabSystem);
            }
        }

        /// <summary>
        /// When this call is used to test where the information for the connection and the 
        /// system information are populated.
        /// </summary>
        /// <param name="connection">connection's instance which it is wanted to check if complete</param>
        /// <param name="infoSystem">system information's instance which it is wanted to check if complete</param>
        /// <param name="elabSystem">batch information system's instance which it is wanted to check if complete </param>
        public void CheckSystemObjectsByIDSession(BaseConnection connection, ref InfoSystem infoSystem, ref BatchProcessInfoSystem elabSystem)
        {
            if (connection.UseOnlyIDSession || !infoSystem.LoadedFromXML || !elabSystem.LoadedFromXML)
            {
                CreateSystemObjectsByIDSession(connection.IDSession, connection, infoSystem, elabSystem);
            }
        }

        /// <summary>
        /// When this call is used to test where the information for the connection and the 
        /// system information are populated.
        /// </summary>
        /// <param name="connectionID">connection identifier's instance which it is wanted to check if complete</param>
        /// <param name="infoSystem">system information's instance which it is wanted to check if complete</param>
        [WebMethod(MessageName = "CheckSystemObjectsByIDSession5")]
        public void CheckSystemObjectsByIDSession(BaseConnectionID connectionID, ref InfoSystem infoSystem)
        {
            using (var connection = new BaseConnection(connectionID))
            {
                CheckSystemObjectsByIDSession(connection, ref infoSystem);
            }
        }

        /// <summary>
        /// When this call is used to test where the information for the connection and the 
        /// system information are populated.
        /// </summary>
        /// <param name="connection">connection's instance which it is wanted to check if complete</param>
        /// <param name="infoSystem">system information's instance which it is wanted to check if complete</param>
        public void CheckSystemObjectsByIDSession(BaseConnection connection, ref InfoSystem infoSystem)
        {
            if (connection.UseOnlyIDSession || !infoSystem.LoadedFromXML)
            {
                var btInfoSystem = new BatchProcessInfoSystem();
                CreateSystemObjectsByIDSession(connection.IDSession, connection, infoSystem, btInfoSystem);
            }
        }

        private void InitializeComponent()
        {
        }

        /// <summary>
        /// Viene creato un oggetto Connection dalle informazioni minime
        /// </summary>
        /// <param name="idSession">Session</param>
        /// <param name="databaseServerNameName">Server</param>
        /// <param name="databaseName">Database</param>
        [WebMethod(Description = "Viene creato un oggetto Connection dalle informazioni minime", MessageName = "CreateCompanyConnectionByIDSession")]
        public Connection CreateCompanyConnectionByIDSession(string idSession, string databaseServerNameName, string databaseName)
        {
            return CreateCompanyConnectionByIDSession(idSession, databaseServerNameName, databaseName,
                LoginSettings.AnonymousUser, LoginSettings.AnonymousPassword);
        }

        /// <summary>
        /// Viene creato un oggetto Connection dalle informazioni minime
        /// </summary>
        /// <param name="idSession">Session</param>
        /// <param name="databaseServerNameName">Server name</param>
        /// <param name="databaseName">Database</param>
        /// <param name="userNameLogin">User</param>
        /// <param name="passwordLogin">Password</param>
        [WebMethod(Description = "Viene creato un oggetto Connection dalle i nformazioni minime", MessageName = "CreateCompanyConnectionByIDSession1")]
        public Connection CreateCompanyConnectionByIDSession(string idSession, string databaseServerNameName, string databaseName,
                                                 string userNameLogin, string passwordLogin)
        {
            Connection connection = null;
            string xmlConnection;
            string xmlInfoSystem;
            string xmlInfoBatch;
            GetSessionInfo(idSession, databaseServerNameName, databaseName, userNameLogin, passwordLogin, connection, null, null,
                           out xmlConnection, out xmlInfoSystem, out xmlInfoBatch);


            connection = new Connection(xmlConnection);
            return connection;
        }
    }
}
