namespace BelriVel.Framework.SqlObjectModel
{
    using System.Text;

    /// <summary>
    /// Predicate that writes EXISTS or NOT EXISTS around a nested select. Unlike InClause it has no
    /// column operand.
    /// </summary>
    public class ExistsClause : PredicateClause
    {
        private SyntaxClause syntax;

        private SelectStatement scalarSelect;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExistsClause"/> class.
        /// </summary>
        /// <param name="syntax">The syntax.</param>
        /// <param name="scalarSelect">The scalar select.</param>
        /// <param name="name">The name.</param>
        internal ExistsClause(SyntaxClause syntax, SelectStatement scalarSelect, string name)
            : base(name)
        {
            this.syntax = syntax;
            this.scalarSelect = scalarSelect;
        }

        /// <summary>
        /// Converts to the sql.
        /// </summary>
        /// <param name="sqlTextStatement">The SQL text statement.</param>
        /// <returns></returns>
        public override StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            // Any syntax value other than Negative gives the positive form.
            if (this.syntax == SyntaxClause.Negative)
            {
                // The leading space lets the clause follow a logical operator directly.
                sqlTextStatement.Append(" NOT EXISTS (");
            }
            else
            {
                sqlTextStatement.Append(" EXISTS (");
            }

            this.scalarSelect.ToSql(sqlTextStatement);

            sqlTextStatement.Append(")");

            return sqlTextStatement;
        }
    }
}
