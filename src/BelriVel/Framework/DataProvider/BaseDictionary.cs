/*
 * Serializable dictionary of SelectListElementItem entries keyed by string, with a constructor for
 * rebuilding it during deserialization.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.DataProvider {
    [Serializable]
    public class SelectListElementDictionary : BaseItemDictionary<string, SelectListElementItem> {
        public SelectListElementDictionary() { }

        protected SelectListElementDictionary(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
