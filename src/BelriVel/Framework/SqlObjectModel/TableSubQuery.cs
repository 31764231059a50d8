namespace BelriVel.Framework.SqlObjectModel
{
    using System.Text;

    /// <summary>
    /// A nested select used as a table in the FROM clause.
    /// </summary>
    internal class TableSubQuery : ITableReference, ISqlSyntaxItem
    {
        /// <summary>
        /// The nested select is rendered in full inside parentheses wherever this appears in a FROM
        /// list.
        /// </summary>
        private SelectStatement nestedSelect;

        private string alias;

        /// <summary>
        /// Initializes a new instance of the <see cref="TableSubQuery"/> class.
        /// </summary>
        /// <param name="nestedSelect">The nested select.</param>
        /// <param name="alias">The alias.</param>
        public TableSubQuery(SelectStatement nestedSelect, string alias)
        {
            this.nestedSelect = nestedSelect;
            this.alias = alias;
        }

        /// <summary>
        /// Converts to sql.
        /// </summary>
        /// <param name="sqlTextStatement">The SQL text statement.</param>
        /// <returns></returns>
        public virtual StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            sqlTextStatement.Append("(");
            this.nestedSelect.ToSql(sqlTextStatement);
            sqlTextStatement.Append(")");

            // The alias is optional: with alias t the output is "(...) AS t", and without one
            // nothing follows the closing parenthesis.
            if (!string.IsNullOrEmpty(this.alias))
            {
                sqlTextStatement.AppendFormat(" AS {0}", this.alias);
            }

            return sqlTextStatement;
        }

        /// <summary>
        /// A sub query never contains a named table.
        /// </summary>
        /// <param name="tableToFind">The table to find.</param>
        /// <returns>Always <c>false</c>.</returns>
        public bool Contains(QualifiedTableName tableToFind)
        {
            // Always false, so FromClause never chains joins onto a subquery nor removes one by
            // table. AddJoinedTable accordingly does nothing.
            return false;
        }

        /// <summary>
        /// Joins are not added to a sub query.
        /// </summary>
        /// <param name="jointype">The join type.</param>
        /// <param name="rightTable">The right table.</param>
        /// <param name="joinCondition">The join condition.</param>
        public void AddJoinedTable(JoinType jointype, QualifiedTableName rightTable, SearchCondition joinCondition)
        {
        }
    }
}
