using BelriVel.Framework.Behaviors;

namespace BelriVel.Framework.Behaviors
{
    /// <summary>
    /// Class used to create a BehaviorSettings object. 
    /// </summary>
    public static class BehaviorFactory
    {
        #region Public methods

        /// <summary>
        /// Creates a new BehavoirSettings object with default Settings. This is not a behavior singleton object! 
        /// </summary>
        /// <returns>A new BehavoirSettings object.</returns>
        public static BehaviorSettings Create()
        {
            // Each call builds a separate instance, so callers do not share settings through this
            // method.
            return new BehaviorSettings();
        }

        #endregion Public methods

        #region Internal methods

        /// <summary>
        /// Creates a new BehavoirSettings object with default Settings. This is not a behavior singleton object! 
        /// </summary>
        /// <returns>A new BehavoirSettings object.</returns>
        internal static BehaviorSettings Create(string id)
        {
            // Like Create(), but passes id to the constructor; internal, so only this assembly can
            // supply it.
            return new BehaviorSettings(id);
        }

        #endregion Internal methods
    }
}
