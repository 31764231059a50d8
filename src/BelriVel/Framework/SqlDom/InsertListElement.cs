namespace BelriVel.Framework.SqlDom {
    using System;

    /// <summary>
    /// Abstract item of the InsertList array.
    /// </summary>
    [Serializable]
    public class InsertListElement : UpdateListElement {
        #region Constructors.....

        /// <summary>
        /// Protected constructors: this is the common type of the InsertList entries and is built
        /// only through derived elements.
        /// </summary>
        protected InsertListElement() {}

        protected InsertListElement(string field): base(field) {}

        #endregion ...constructors
    }
}
