using System;
using System.Security.Principal;

namespace BelriVel.Framework.Authentication
{
    /// <summary>
    /// Il plugIn di autenticazione di ALRILIX.
    /// Verifica solo che l'utente corrente sia lo stesso di quello passato
    /// </summary>
    public class ALRILIXAuthenticationPlugIn: IAuthenticationPlugIn
    {
#region IAuthenticationPlugIn Members

        /// <summary>
        /// Verifica la credenziale data rispetto alla sessione corrente
        /// </summary>
        /// <param name="credential">Le credenziali da verificare</param>
        /// <returns>IAuthenticationResult</returns>
        public IAuthenticationResult GetUserData(ICredential credential)
        {                        
            var windowsHandle = WindowsIdentity.GetCurrent().Token;

            var identity = new WindowsIdentity(windowsHandle);

            var sid = identity.User;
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
