/*
 * An empty select-statement base; its protected constructor allows creation only through
 * subclasses.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    [Serializable]
    public class GenericSelectStatement : GenericStatement {
        #region Constructors.....

        protected GenericSelectStatement() {}

        #endregion ...constructors
    }
}
