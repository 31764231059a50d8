/*
 * An empty delete-statement base; its protected constructor lets only derived classes create it.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    [Serializable]
    public class GenericDeleteStatement : GenericStatement {
        #region Constructors.....

        protected GenericDeleteStatement() {}

        #endregion ...constructors
    }
}
