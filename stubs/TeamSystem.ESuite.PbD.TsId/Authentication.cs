// Stand-in for TeamSystem.ESuite.PbD.TsId: sign-in to the vendor's TS ID service.
// The service is not available here, so no sign-in succeeds (SignIn fails): nothing passes the check.
using System;
using TeamSystem.ESuite.PbD.TsId.Models;

namespace TeamSystem.ESuite.PbD.TsId
{
    public class ApplicationCredential
    {
        public ApplicationCredential(string applicationCode, string aesKey, string aesIV)
        {
            ApplicationCode = applicationCode;
            AesKey = aesKey;
            AesIV = aesIV;
        }

        public string ApplicationCode { get; private set; }
        public string AesKey { get; private set; }
        public string AesIV { get; private set; }
    }

    public class UserCredential
    {
        public UserCredential(string userName, string password)
        {
            UserName = userName;
            Password = password;
        }

        public string UserName { get; private set; }
        public string Password { get; private set; }
    }

    public class Authentication
    {
        private readonly ApplicationCredential applicationCredential;

        public Authentication(ApplicationCredential applicationCredential)
        {
            this.applicationCredential = applicationCredential;
        }

        public bool OnStage { get; set; }

        public Account SignIn(UserCredential userCredential)
        {
            throw new UnauthorizedAccessException("TS ID service not available: user " + userCredential.UserName + " not signed in");
        }
    }
}

namespace TeamSystem.ESuite.PbD.TsId.Models
{
    public class Account
    {
        public string UserName { get; set; }
        public string Token { get; set; }
        public string UserCode { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public bool AuthenticatedOffline { get; set; }
    }
}
