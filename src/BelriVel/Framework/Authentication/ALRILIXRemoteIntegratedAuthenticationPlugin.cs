using System;
using System.ServiceModel;

namespace BelriVel.Framework.Authentication
{
    /// <summary>
    /// Esegue l'autenticazione dell'utente corrente nell'ambito di un WebService sicuro
    /// Utilizza i dati di sicurezza ricavabili tramite il metodo ServiceSecurityContext.Current
    /// </summary>
    public class ALRILIXRemoteIntegratedAuthenticationPlugin : IIntegratedAuthenticationPlugIn
    {

        #region IIntegratedAuthenticationPlugIn Members

        /// <summary>
        /// Esegue l'autenticazione dell'utente corrente
        /// </summary>
        /// <param name="credential">Le credenziali da autenticare</param>
        /// <returns>Il risultato dell'autenticazione</returns>
        public IAuthenticationResult GetUserData(ICredential credential)
        {
            if (ServiceSecurityContext.Current != null)
            {
                string s = ServiceSecurityContext.Current.WindowsIdentity.Name;
                var sid = ServiceSecurityContext.Current.WindowsIdentity.User;
                if (ServiceSecurityContext.Current.WindowsIdentity.IsAuthenticated)
                {
                    return new ALRILIXAuthenticationResult(true, sid.Value);
                }
            }
            return new ALRILIXAuthenticationResult(false, string.Empty);


        }

        public Type GetIAuthenticationResultType()
        {
            return typeof(ALRILIXAuthenticationResult);
        }

        #endregion
    }
}
