using System;
using System.Security.Principal;

namespace BelriVel.Framework.Authentication
{
    /// <summary>
    /// Esegue l'autenticazione di ALRILIX
    /// Esegue l'autenticazione dell'utente corrente e ritorna il SID di autenticazione
    /// </summary>
    public class ALRILIXIntegratedAuthenticationPlugIn : IIntegratedAuthenticationPlugIn
    {
        #region IIntegratedAuthenticationPlugIn Members

        /// <summary>
        /// Esegue l'autenticazione dell'utente corrente
        /// </summary>
        /// <param name="credential">Le credenziali da autenticare</param>
        /// <returns>Il risultato dell'autenticazione</returns>
        public IAuthenticationResult GetUserData(ICredential credential)
        {
            IntPtr windowsHandle = WindowsIdentity.GetCurrent().Token;

            WindowsIdentity identity = new WindowsIdentity(windowsHandle);

            SecurityIdentifier sid = identity.User;
            bool isAuthenticated = identity.Name.Equals(credential.UserName) && identity.IsAuthenticated;

            return new ALRILIXAuthenticationResult(isAuthenticated, sid.Value);
        }

        /// <summary>
        /// Il tipo di IAuthenticationResult gestito dal plugIn
        /// </summary>
        /// <returns>il tipo del IAuthenticationResult</returns>
        public Type GetIAuthenticationResultType()
        {
            return typeof(ALRILIXAuthenticationResult);
        }

        #endregion
    }
}
