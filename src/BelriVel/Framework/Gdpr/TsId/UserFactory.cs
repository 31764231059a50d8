using BelriVel.Framework.Connections;
using BelriVel.Framework.Gdpr.EConnector;

namespace BelriVel.Framework.Gdpr.TsId
{
    /// <summary>
    /// Creates local and external users
    /// </summary>
    internal class UserFactory
    {
        /// <summary>
        /// Creates a local user and loads it from the session connection
        /// </summary>
        public static LocalUser CreateLocalUser(SessionConnection sessionConnection, string userCode)
        {
            // Load runs before returning, so callers receive a populated user.
            LocalUser user = new LocalUser(sessionConnection, userCode);
            user.Load();
            return user;
        }

        /// <summary>
        /// Creates a local user from code and password without loading it
        /// </summary>
        public static LocalUser CreateLocalUser(string userCode, string password)
        {
            // The user is not loaded here; the caller decides whether and when to call Load.
            LocalUser user = new LocalUser(userCode, password);
            return user;
        }

        /// <summary>
        /// Creates an external or a local user and loads it
        /// </summary>
        public static IUser CreateUser(SessionConnection sessionConnection, string userCode, bool isEUser)
        {
            // EUser is built from the code alone, and the session connection is used only for
            // local users. Both kinds are loaded before returning.
            IUser user = null;
            if (isEUser)
            {
                user = new EUser(userCode);
            }
            else
            {
                user = new LocalUser(sessionConnection, userCode);
            }
            user.Load();
            return user;
        }
    }
}
