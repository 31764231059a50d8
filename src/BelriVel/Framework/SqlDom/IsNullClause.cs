namespace BelriVel.Framework.SqlDom {
    using System;

    /// <summary>
    /// Clause for the [NOT] NULL condition.
    /// </summary>
    [Serializable]
    public abstract class IsNullClause : GenericClause {
        #region Member variables.....

        /// <summary>
        /// True = IS NULL || false = IS NOT NULL.
        /// </summary>
        private readonly bool isNullInstance;

        #endregion ...member variables

        #region Constructors.....

        /// <summary>
        /// Leaves isNull false, which means IS NOT NULL.
        /// </summary>
        protected IsNullClause() {}

        protected IsNullClause(bool isNull) {
            this.isNullInstance = isNull;
        }

        #endregion ...constructors

        #region Accessors.....

        public bool IsNull {
            get { return isNullInstance; }
        }

        #endregion ...accessors
    }
}
