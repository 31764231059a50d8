/*
 * An empty update-statement base; its protected constructor allows creation only through
 * subclasses.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    [Serializable]
    public class GenericUpdateStatement : GenericStatement {
        #region Constructors.....

        protected GenericUpdateStatement() {}

        #endregion ...constructors
    }
}
