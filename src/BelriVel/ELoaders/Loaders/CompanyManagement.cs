using System;
using BelriVel.ENetFramework.Connections;
using BelriVel.ENetFramework.Logins;

namespace BelriVel.ELoaders.Loaders
{
    /// <summary>The login to the main company a loading starts from.</summary>
    public class LoginCompanyManagement
    {
        public LoginCompanyManagement(LoginToEType logType, LoginObjects mainLogin)
        {
            LogType = logType;
            MainLogin = mainLogin;
            CachedLobjects = mainLogin;
        }

        public LoginToEType LogType { get; private set; }
        public LoginObjects MainLogin { get; private set; }

        /// <summary>The login of the company set last.</summary>
        public LoginObjects CachedLobjects { get; protected set; }

        public virtual void FinalizeConnection()
        {
            MainLogin.Connection.Close();
        }
    }

    /// <summary>From the main company's login, logins to the other companies of the installation.</summary>
    public class MultiCompanyLoginManagement : LoginCompanyManagement
    {
        public MultiCompanyLoginManagement(LoginToEType logType, LoginObjects mainLogin) : base(logType, mainLogin) { }

        public void SetConnectionToCompany(string company)
        {
            CachedLobjects = new LoginObjects(new CompanyConnection(company, MainLogin.Connection.Database));
        }
    }

    public static class CompanyManagementFactory
    {
        public static LoginCompanyManagement CreateBaseLoginCompanyManagement(LoginToEType logType, LoginObjects mainLogin)
        {
            return new MultiCompanyLoginManagement(logType, mainLogin);
        }
    }
}
