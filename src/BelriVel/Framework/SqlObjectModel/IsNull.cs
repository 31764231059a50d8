/*
 * Renders a NULL test on one column. ToSql writes the column's using form, then IS NOT NULL when
 * the syntax is Negative and IS NULL for any other value, with spaces on both sides so it can sit
 * between other clause text.
 */
using System;
using System.Linq;
using System.Text;

namespace BelriVel.Framework.SqlObjectModel
{
    /// <summary>
    /// Predicate testing whether a column is (or is not) NULL.
    /// </summary>
    public class IsNullClause : PredicateClause
    {
        private SyntaxClause syntax;
        private QualifiedColumnName operand;

        internal IsNullClause(SyntaxClause syntax, QualifiedColumnName column, string name)
            : base(name)
        {
            this.syntax = syntax;
            operand = column;
        }

        public override StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            operand.ToSqlUsing(sqlTextStatement);

            if (syntax == SyntaxClause.Negative)
            {
                sqlTextStatement.Append(" IS NOT NULL ");
            }
            else
            {
                sqlTextStatement.Append(" IS NULL ");
            }

            return sqlTextStatement;
        }
    }
}
