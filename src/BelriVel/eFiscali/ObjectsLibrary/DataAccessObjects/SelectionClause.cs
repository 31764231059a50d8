/*
 * Pairs a binary logical operator with one ComparativeClause, both fixed at construction and
 * read-only afterwards. Instances are normally created by SelectionClauses.Add.
 */
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects
{
    public class SelectionClause
    {
        #region Member variables
        private BinaryLogicalOperators logicalOperator;
        private ComparativeClause comparativeClause;
        #endregion

        #region Properties

        public BinaryLogicalOperators LogicalOperator
        {
            get { return logicalOperator; }
        }

        public ComparativeClause ComparativeClause
        {
            get { return comparativeClause; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Neither argument is checked, so a null comparative clause is stored as given.
        /// </summary>
        public SelectionClause(BinaryLogicalOperators logicalOperator, ComparativeClause comparativeClause)
        {
            this.logicalOperator = logicalOperator;
            this.comparativeClause = comparativeClause;
        }
                #endregion

    }
}
