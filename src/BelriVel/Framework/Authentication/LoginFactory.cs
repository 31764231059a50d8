using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.Authentication
{
    /// <summary>
    /// Crea la classe di login del framework (Login) attraverso la factory,
    /// così che un'applicazione possa sostituirla con la propria specializzazione.
    /// </summary>
    public static class LoginFactory
    {
        public static ILogin CreateInstance()
        {
            return (ILogin)Factory.Factory.CreateInstance(typeof(Login), (Connection)null, (GenericTransaction)null);
        }

        public static ILogin CreateILoginInstance()
        {
            return CreateInstance();
        }

        /// <summary>
        /// La classe di login gestisce anche le connessioni di sessione.
        /// </summary>
        public static IConnectionManager CreateIConnectionManagerInstance()
        {
            return (IConnectionManager)CreateInstance();
        }
    }
}
