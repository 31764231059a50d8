/*
 * Holds the LoginObjects handed to the Tustena loader, set once through the constructor.
 */
using BelriVel.ENetFramework.Logins;

namespace BelriVel.ELoaders.ETustenaLoader
{
    public class ETLLoaderArgs
    {
        public LoginObjects LObjects { get; private set; }

        public ETLLoaderArgs(LoginObjects lObjects) 
        {
            LObjects = lObjects;
        }
    }
}
