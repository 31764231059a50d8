/*
 * List of clauses with a helper that wraps an operator and a clause into a new entry appended at
 * the end.
 */
using System.Collections.Generic;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Business.CollaborativeStatement
{
    public class CollaborativeStatementClauseList : List<CollaborativeStatementClause>
    {
        public void AddGenericClause(BinaryLogicalOperators binaryOperator, GenericClause clause)
        {
            this.Add(new CollaborativeStatementClause(binaryOperator, clause));
        }
    }
}
