namespace BelriVel.Framework.SqlObjectModel
{
    using System.Text;

    /// <summary>
    /// Tests a column against either a list of parameters or a nested select. The two constructors
    /// set exactly one of the two.
    /// </summary>
    public class InClause : PredicateClause
    {
        private SyntaxClause syntax;

        private QualifiedColumnName operand;

        private SelectStatement scalarSelect;

        /// <summary>
        /// Initializes a new instance of the <see cref="InClause"/> class.
        /// </summary>
        /// <param name="syntax">The syntax.</param>
        /// <param name="column">The column.</param>
        /// <param name="name">The name.</param>
        /// <param name="values">The values.</param>
        internal InClause(
            SyntaxClause syntax,
            QualifiedColumnName column,
            string name,
            params QualifiedParameter[] values)
            : base(name)
        {
            this.syntax = syntax;
            this.operand = column;
            this.ParameterValues = values;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InClause"/> class.
        /// </summary>
        /// <param name="syntax">The syntax.</param>
        /// <param name="column">The column.</param>
        /// <param name="scalarSelect">The scalar select.</param>
        /// <param name="name">The name.</param>
        internal InClause(
            SyntaxClause syntax,
            QualifiedColumnName column,
            SelectStatement scalarSelect,
            string name)
            : base(name)
        {
            this.syntax = syntax;
            this.operand = column;
            this.scalarSelect = scalarSelect;
        }

        private QualifiedParameter[] ParameterValues;

        /// <summary>
        /// Converts to sql.
        /// </summary>
        /// <param name="sqlTextStatement">The SQL text statement.</param>
        /// <returns></returns>
        public override StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            // The operand is written first with no leading space, so the caller's preceding text
            // must supply the separator.
            this.operand.ToSqlUsing(sqlTextStatement);

            if (this.syntax == SyntaxClause.Negative)
            {
                sqlTextStatement.Append(" NOT IN (");
            }
            else
            {
                sqlTextStatement.Append(" IN (");
            }

            // A null scalarSelect selects the parameter-list form, which is what the first
            // constructor leaves.
            if (this.scalarSelect == null)
            {
                bool firstValue = true;
                foreach (QualifiedParameter param in ParameterValues)
                {
                    if (firstValue)
                    {
                        firstValue = false;
                    }
                    else
                    {
                        sqlTextStatement.Append(", ");
                    }

                    // Each parameter writes its DBParameterName, never its value. Two Oracle
                    // parameters a and b give " IN (&a, &b)".
                    param.ToSql(sqlTextStatement);
                }
            }
            else
            {
                this.scalarSelect.ToSql(sqlTextStatement);
            }

            sqlTextStatement.Append(")");

            return sqlTextStatement;
        }
    }
}
