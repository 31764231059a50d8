using System;
using System.Security.Principal;

namespace BelriVel.Framework.Authentication
{
    /// <summary>
    /// Authentication plug-in that accepts every request without checking credentials.
    /// </summary>
    public class ALRILIXAuthenticationNOCheckPlugIn: IIntegratedAuthenticationPlugIn
    {
        #region IAuthenticationPlugIn Members

        /// <summary>
        /// Verifica premanente che l'utente sia autenticato
        /// </summary>
        /// <param name="credential">La credenziale da verificare</param>
        /// <returns>Il risultato dell'autenticazione</returns>
        public IAuthenticationResult GetUserData(ICredential credential)
        {            
            // The credential is never read, so every call, even with null, yields a result built
            // with true.
            return new ALRILIXAuthenticationResult(true, "");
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
