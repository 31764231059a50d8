/*
 * Loosely typed values by string alias, where a missing alias reads as null and the typed getter
 * maps null to the type's default.
 */
using System;
using System.Collections.Generic;

namespace BelriVel.Framework.BusinessObjectDataLayers
{
    public class DataDictionary : Dictionary<string, object>
    {
        /// <summary>
        /// Hides the base indexer, so reading an absent alias gives null instead of throwing, and
        /// writing adds or replaces.
        /// </summary>
        public object this[string alias]
        {
            get
            {
                return this.ContainsKey(alias) ? base[alias] : null;
            }
            set
            {
                if (this.ContainsKey(alias))
                {
                    base[alias] = value;
                    return;
                }
                this.Add(alias, value);
            }
        }

        public TReturnValue GetValue<TReturnValue>(String alias)
        {
            Object myReturnValue = this[alias];
            // Both a missing alias and a stored null give default, such as 0 for int. A boxed int
            // read as long throws InvalidCastException.
            return myReturnValue == null ? default(TReturnValue) : (TReturnValue)myReturnValue;
        }
    }
}
