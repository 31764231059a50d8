using System.Collections.ObjectModel;
using System.Data.Common;

namespace BelriVel.Framework.GenericDataProvider
{
    /// <summary>
    /// Classe che funge da collection di parametri base GenericParameter
    /// </summary>
    internal class GenericParameterKeyedCollection : KeyedCollection<string, GenericParameter>
    {
        /// <summary>
        /// Keyed by ParameterName, so adding a second parameter with the same name throws
        /// ArgumentException.
        /// </summary>
        protected override string GetKeyForItem(GenericParameter item)
        {
            return item.ParameterName;
        }
    }
}
