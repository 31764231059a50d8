namespace BelriVel.Framework.SqlDom {
    using System;

    /// <summary>
    /// Clause for the exists condition.
    /// </summary>
    [Serializable]
    public class ExistsClause : GenericClause {
        #region Member variables.....
        /// <summary>
        /// Select statement for this clause.
        /// </summary>
        private SelectStatement selectStatementInstance;
        #endregion ...member variables

        #region Constructors.....

        /// <summary>
        /// Prevent using the default constructor.
        /// </summary>
        private ExistsClause() {
        }

        /// <summary>
        /// The subquery is stored as passed; a null statement is not rejected.
        /// </summary>
        public ExistsClause(SelectStatement selectStatement) {
            this.selectStatementInstance = selectStatement;
        }
        #endregion ...constructors

        #region Accessors.....

        public SelectStatement SelectStatement {
            get { return selectStatementInstance; }
        }
        #endregion ...accessors
    }
}
