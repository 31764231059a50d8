/*
 * Authenticates the caller of a WCF service operation from the Windows identity in
 * ServiceSecurityContext.Current and wraps the outcome in an ALRILIXAuthenticationResult. The
 * credential argument is never read. WindowsIdentity is tried first, then PrimaryIdentity when it
 * is a WindowsIdentity; every other path returns an invalid result with a null SDDL.
 */
using System;
using System.Security.Principal;
using System.ServiceModel;

namespace BelriVel.Framework.Authentication
{
    /// <summary>
    /// Esegue l'autenticazione dell'utente corrente nell'ambito di un WebService
    /// </summary>
    public class BraveNexIntegratedAuthenticationPlugin : IIntegratedAuthenticationPlugIn
    {
        #region IIntegratedAuthenticationPlugin Members

        /// <summary>
        /// Esegue l'autenticazione dell'utente corrente
        /// </summary>
        /// <param name="credential">Le credenziali da autenticare</param>
        /// <returns>Il risultato dell'autenticazione</returns>
        public IAuthenticationResult GetUserData(ICredential credential)
        {
            // Current is null outside a secured service call, which leads straight to the invalid
            // result at the end.
            if (ServiceSecurityContext.Current != null)
            {
                if(ServiceSecurityContext.Current.WindowsIdentity != null)
                {
                    WindowsIdentity windowsIdentity = ServiceSecurityContext.Current.WindowsIdentity;
                    SecurityIdentifier sid = windowsIdentity.User;
                    var isAuthenticated = windowsIdentity.IsAuthenticated;

                    // A missing SID makes the result invalid even for an authenticated identity,
                    // and the SDDL is then null instead of throwing.
                    return new ALRILIXAuthenticationResult(isAuthenticated && sid != null, sid != null ? sid.Value : null);
                }
                else if(ServiceSecurityContext.Current.PrimaryIdentity != null)
                {
                    IIdentity iidentity = ServiceSecurityContext.Current.PrimaryIdentity;
                    // The type check guards the cast below; an authenticated identity of any other
                    // kind falls through to the invalid result.
                    if (iidentity.IsAuthenticated && iidentity is WindowsIdentity)
                    {
                        var identity = (WindowsIdentity)iidentity;
                        SecurityIdentifier sid = identity.User;

                        return new ALRILIXAuthenticationResult(true, sid.Value);
                    }
                }
            }
            // ConvertToXmlString writes this null SDDL as an empty attribute value.
            return new ALRILIXAuthenticationResult(false, null);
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
