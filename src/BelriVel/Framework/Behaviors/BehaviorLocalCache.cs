using BelriVel.Framework.Connections;
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Behaviors
{
    /// <summary>
    /// Class to access local cached Behavoir object. 
    /// </summary>
    public static class BehaviorLocalCache
    {
        #region Variables

        /// <summary>
        /// Static, so one object is shared by every caller in the process until Clear resets it.
        /// </summary>
        private static BehaviorSettings localCachedBehavoir = null;       // local cached Behavior
        private static object localCachedBehavoirSyncLock = new object(); // sync lock object

        #endregion Variables

        #region Public methods

        /// <summary>
        /// This method initialize the local cache and return a reference to the behavior object to use it in the current client session.
        /// </summary>
        /// <param name="connection">The connection is the AlrilixUI enviroment.</param>
        /// <param name="infoSystem">The system is the name of the system which is used to access the AlrilixUI enviroment.</param>
        /// <returns>A reference to the behavior object.</returns>
        public static BehaviorSettings GetBehavior(Connection connection, InfoSystem infoSystem)
        {
            lock (localCachedBehavoirSyncLock)  // use lock here because this is a singleton object
            {
                // this is needed to update the controls with new BehaviorSettings object!
                if (localCachedBehavoir == null)
                {
                    // Fetched only while the field is null, so later calls return the first result
                    // and ignore their connection and infoSystem; if the service returns null, the
                    // next call fetches again.
                    localCachedBehavoir = BehaviorService.GetBehavior(connection, infoSystem);
                }
            }

            return localCachedBehavoir;
        }

        /// <summary>
        /// Clear the local cache.
        /// </summary>
        public static void Clear()
        {
            lock (localCachedBehavoirSyncLock)  // use lock here because this is a singleton object
            {
                // The next GetBehavior call then fetches a new object using that call's arguments.
                localCachedBehavoir = null;
            }
        }

        #endregion Public methods
    }
}
