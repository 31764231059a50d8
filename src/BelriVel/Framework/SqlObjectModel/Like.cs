/*
 * Renders a pattern-match predicate. ToSql writes the column's using form, then NOT LIKE when the
 * syntax is Negative or LIKE for any other value, then whatever the parameter writes for itself.
 */
using System;
using System.Linq;
using System.Text;

namespace BelriVel.Framework.SqlObjectModel
{
    /// <summary>
    /// Predicate matching a column against a pattern parameter with (NOT) LIKE.
    /// </summary>
    public class LikeClause : PredicateClause
    {
        private SyntaxClause syntax;
        private QualifiedColumnName operand;
        private QualifiedParameter parameterValue;

        internal LikeClause(SyntaxClause syntax, QualifiedColumnName column, QualifiedParameter value, string name)
            : base(name)
        {
            this.syntax = syntax;
            operand = column;
            parameterValue = value;
        }

        public override StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            operand.ToSqlUsing(sqlTextStatement);

            if (syntax == SyntaxClause.Negative)
            {
                sqlTextStatement.Append(" NOT LIKE ");
            }
            else
            {
                sqlTextStatement.Append(" LIKE ");
            }

            parameterValue.ToSql(sqlTextStatement);

            return sqlTextStatement;
        }
    }
}
