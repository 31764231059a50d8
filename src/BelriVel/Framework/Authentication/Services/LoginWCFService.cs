/*
 * Exposes the login operations of LoginService as a WCF endpoint. Each public method forwards its
 * arguments to a LoginService instance or to LoginService.LoginAdvanced, and rethrows any
 * exception as the fault built by FaultMessage.CreateFaultException. Methods that take a user name
 * fall back to the caller's identity from ServiceSecurityContext when the name is null or empty,
 * so a Windows-authenticated client can log on without sending one. Log-on methods turn the
 * returned SessionInfo into a LightweightSessionInfo through Factory.CreateInstance, passing the
 * session's current connection and transaction. The only state is the LoginService kept for the
 * life of this object.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.Authentication.Services;
using BelriVel.Framework.Authentication.Services.Advanced;
using BelriVel.Framework.Exceptions.Services;
using System.ServiceModel;
using System.ServiceModel.Activation;
using BelriVel.Framework.Factory;
using System.ServiceModel.Dispatcher;

namespace BelriVel.Framework.Authentication.Services
{
    /// <summary>
    /// Allowed lets the service run whether or not the host turns on ASP.NET compatibility mode,
    /// and deriving from MarshalByRefObject lets the class be used by reference across application
    /// domains.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class LoginWCFService : MarshalByRefObject, ILoginService, ILoginServiceAdvanced, ILoginServiceAdvancedUtilities
    {
        #region Fields (1)
        /// <summary>
        /// Backing field for LoginManager; it stays null until the first call that needs it.
        /// </summary>
        LoginService loginManager;
        #endregion Fields

        #region Methods

        // Public Methods (12) 
        public string GetCurrentUserName()
        {
            return GetSecurityContextCurrentUserName();
        }

        /// <summary>
        /// Prefers the Windows identity name and uses the primary identity name only when there is
        /// no Windows identity or its name is empty; with no security context at all the result is
        /// the empty string. For example, a client authenticated by Windows yields its Windows
        /// account name, while one authenticated by user name and password yields that name.
        /// </summary>
        private static string GetSecurityContextCurrentUserName()
        {
            string currentUser = string.Empty;

            if (ServiceSecurityContext.Current != null && ServiceSecurityContext.Current.WindowsIdentity != null && !string.IsNullOrEmpty(ServiceSecurityContext.Current.WindowsIdentity.Name))
            {
                currentUser = ServiceSecurityContext.Current.WindowsIdentity.Name;
            }
            else if (ServiceSecurityContext.Current != null && ServiceSecurityContext.Current.PrimaryIdentity != null)
            {
                currentUser = ServiceSecurityContext.Current.PrimaryIdentity.Name;
            }

            return currentUser;
        }

        /// <summary>
        /// Creates the LoginService on first access and returns the same instance afterwards, so
        /// every method of this service object shares one LoginService.
        /// </summary>
        private LoginService LoginManager
        {
            get 
            {
                if (loginManager == null)
                {
                    loginManager = new LoginService();
                }
                return loginManager;
            }
        }

        /// <summary>
        /// An empty user name is replaced by the caller's identity before the call, and the
        /// password is passed on unchanged.
        /// </summary>
        public LightweightSessionInfo LogOn(string userName, string password)
        {
            try
            {
                if (string.IsNullOrEmpty(userName))
                {
                    userName = GetSecurityContextCurrentUserName();
                }

                SessionInfo sessionInfo = LoginManager.LogOn(userName, password);

                // The factory builds the lightweight session from the session's connection and
                // transaction, with the SessionInfo itself as the constructor argument; every
                // log-on method here ends with this same conversion.
                return (LightweightSessionInfo)Factory.Factory.CreateInstance(typeof(LightweightSessionInfo), sessionInfo.ConnectionManager.Connection, sessionInfo.ConnectionManager.Transaction, new object[] { sessionInfo });
            }
            catch (Exception ex)
            {
                // Any failure, including one from the factory, reaches the client as a fault
                // instead of an unhandled exception.
                throw FaultMessage.CreateFaultException(ex);
            }
        }

        /// <summary>
        /// Ends the session identified by sessionIdInfo; no user name fallback applies, since only
        /// the session ID is sent.
        /// </summary>
        public void LogOff(SessionIDInfo sessionIdInfo)
        {
            try
            {
                LoginManager.LogOff(sessionIdInfo);
            }
            catch (Exception ex)
            {
                throw FaultMessage.CreateFaultException(ex);
            }
        }

        public LightweightSessionInfo LogOnApplication(string userName, string password, string licName, string application)
        {
            try
            {
                if (string.IsNullOrEmpty(userName))
                {
                    userName = GetSecurityContextCurrentUserName();
                }

                // Licence and application names go to LoginService untouched; only the user name
                // gets the security context fallback.
                SessionInfo sessionInfo = LoginManager.LogOnApplication(userName, password, licName, application);

                return (LightweightSessionInfo)Factory.Factory.CreateInstance(typeof(LightweightSessionInfo), sessionInfo.ConnectionManager.Connection, sessionInfo.ConnectionManager.Transaction, new object[] { sessionInfo });
            }
            catch (Exception ex)
            {
                throw FaultMessage.CreateFaultException(ex);
            }
        }

        public LightweightSessionInfo LogOnPackage(SessionIDInfo sessionIdInfo, string application)
        {
            try
            {
                // Opens a session for another application from an existing session through the
                // static LoginAdvanced entry point rather than LoginManager, so no user name is
                // involved.
                SessionInfo sessionInfo = LoginService.LoginAdvanced.LogOnPackage(sessionIdInfo, application);

                return (LightweightSessionInfo)Factory.Factory.CreateInstance(typeof(LightweightSessionInfo), sessionInfo.ConnectionManager.Connection, sessionInfo.ConnectionManager.Transaction, new object[] { sessionInfo });
            }
            catch (Exception ex)
            {
                throw FaultMessage.CreateFaultException(ex);
            }
        }

        public LightweightSessionInfo LogOnSubPackage(string userName, string password, string licName, string masterApplication, string childApplication)
        {
            try
            {
                if (string.IsNullOrEmpty(userName))
                {
                    userName = GetSecurityContextCurrentUserName();
                }

                // Goes through LoginService.LoginAdvanced with both the master and child
                // application names, after the user name fallback above has been applied.
                SessionInfo sessionInfo = LoginService.LoginAdvanced.LogOnSubPackage(userName, password, licName, masterApplication, childApplication);

                return (LightweightSessionInfo)Factory.Factory.CreateInstance(typeof(LightweightSessionInfo), sessionInfo.ConnectionManager.Connection, sessionInfo.ConnectionManager.Transaction, new object[] { sessionInfo });
            }
            catch (Exception ex)
            {
                throw FaultMessage.CreateFaultException(ex);
            }
        }

        public LightweightSessionInfo LogOnCompany(string userName, string password, string licName, string application, string companyCode)
        {
            try
            {
                if (string.IsNullOrEmpty(userName))
                {
                    userName = GetSecurityContextCurrentUserName();
                }

                // Same flow as LogOnApplication, with a company code added as the last selector.
                SessionInfo sessionInfo = LoginManager.LogOnCompany(userName, password, licName, application, companyCode);

                return (LightweightSessionInfo)Factory.Factory.CreateInstance(typeof(LightweightSessionInfo), sessionInfo.ConnectionManager.Connection, sessionInfo.ConnectionManager.Transaction, new object[] { sessionInfo });
            }
            catch (Exception ex)
            {
                throw FaultMessage.CreateFaultException(ex);
            }
        }

        public LightweightSessionInfo JoinSession(SessionIDInfo parentSessionIdInfo)
        {
            try
            {
                // Joins the session named by parentSessionIdInfo through LoginAdvanced and
                // converts the result the same way as a fresh log-on.
                SessionInfo sessionInfo = LoginService.LoginAdvanced.JoinSession(parentSessionIdInfo);

                return (LightweightSessionInfo)Factory.Factory.CreateInstance(typeof(LightweightSessionInfo), sessionInfo.ConnectionManager.Connection,sessionInfo.ConnectionManager.Transaction, new object[]{sessionInfo});
            }
            catch (Exception ex)
            {
                throw FaultMessage.CreateFaultException(ex);
            }
        }

        // Getters Methods (3) 
        public string GetLicCollection(string userName, string password, out List<string> outLicCodes, out List<string> outLicDescriptions)
        {
            try
            {
                if (string.IsNullOrEmpty(userName))
                {
                    userName = GetSecurityContextCurrentUserName();
                }

                // The string result and both lists come straight from LoginService; if it throws,
                // a fault is thrown instead and the caller receives no out values.
                return LoginManager.GetLicCollection(userName, password, out outLicCodes, out outLicDescriptions);
            }
            catch (Exception ex)
            {
                throw FaultMessage.CreateFaultException(ex);
            }
        }

        public string GetApplicationCollection(string userName, string password, string licName, out List<string> applications, out List<string> applicationsDescriptions)
        {
            try
            {
                if (string.IsNullOrEmpty(userName))
                {
                    userName = GetSecurityContextCurrentUserName();
                }

                // Narrows the GetLicCollection query by licence name, with results and failures
                // handled the same way.
                return LoginManager.GetApplicationCollection(userName, password, licName, out applications, out applicationsDescriptions);
            }
            catch (Exception ex)
            {
                throw FaultMessage.CreateFaultException(ex);
            }
        }

        public string GetCompanyCollection(string userName, string password, string licName, string application, out List<string> companies, out List<string> companiesDescriptions)
        {
            try
            {
                if (string.IsNullOrEmpty(userName))
                {
                    userName = GetSecurityContextCurrentUserName();
                }

                // Narrows further by application; LoginService fills companies and
                // companiesDescriptions.
                return LoginManager.GetCompanyCollection(userName, password, licName, application, out companies, out companiesDescriptions);
            }
            catch (Exception ex)
            {
                throw FaultMessage.CreateFaultException(ex);
            }
        }

        public void UpdateUserActivity(LightweightSessionInfo lightweightSessionInfo)
        {
            try
            {
                // Only the SessionID of the lightweight session is used: a full SessionInfo is
                // rebuilt from it on the server and then passed to UpdateUserActivity. A null
                // argument fails here and is returned as a fault.
                SessionInfo sessionInfo = LoginManager.CreateSessionInfoByIDSession(lightweightSessionInfo.SessionID);
                LoginManager.UpdateUserActivity(sessionInfo);
            }
            catch (Exception ex)
            {
                throw FaultMessage.CreateFaultException(ex);
            }
        }
        #endregion Methods
    }
}
