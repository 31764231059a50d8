#region

using System.Collections.Generic;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Menu;

#endregion

namespace BelriVel.Framework.Desktop {

    /// <summary>
    /// The common menu utility.
    /// </summary>
    public static class CommonMenuUtility {

        /// <summary>
        /// The get business descriptions.
        /// </summary>
        /// <param name="connectionInstance">
        /// The connection instance.
        /// </param>
        /// <param name="infoSystemInstance">
        /// The info system instance.
        /// </param>
        /// <returns>
        /// The <see cref="Dictionary{TKey,TValue}"/>.
        /// </returns>
        public static Dictionary<string, string> GetBusinessDescriptions(Connection connectionInstance, InfoSystem infoSystemInstance) {
            try {
                connectionInstance.Open();
                ElementPropertyInfoCache.InitializeInstance(connectionInstance, infoSystemInstance);
                return ElementPropertyInfoCache.Instance.GetBusinessList();
            } finally {
                connectionInstance.Close();
            }
        }
    }
}
