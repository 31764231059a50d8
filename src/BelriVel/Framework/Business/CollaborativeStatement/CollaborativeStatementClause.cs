/*
 * Pairs a GenericClause with the BinaryLogicalOperators value that
 * CollaborativeStatement.ToSelectStatement passes along with it; both are set once in the
 * constructor, and the private setters make them read-only from outside.
 */
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Business.CollaborativeStatement
{
    public class CollaborativeStatementClause
    {
        private BinaryLogicalOperators binaryOperator;
        private GenericClause clause;

        public CollaborativeStatementClause(BinaryLogicalOperators binaryOperator, GenericClause clause)
        {
            this.BinaryOperator = binaryOperator;
            this.InnerClause = clause;
        }

        public GenericClause InnerClause
        {
            get
            {
                return clause;
            }
            private set
            {
                clause = value;
            }
        }

        public BinaryLogicalOperators BinaryOperator
        {
            get
            {
                return binaryOperator;
            }
            private set
            {
                binaryOperator = value;
            }
        }
    }
}
