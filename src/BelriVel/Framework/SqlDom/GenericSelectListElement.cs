/*
 * An empty base for select-list entries, which only subclasses can construct.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    [Serializable]
    public class GenericSelectListElement {
        #region Constructors.....

        protected GenericSelectListElement() {}

        #endregion ...constructors
    }
}
