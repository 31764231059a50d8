namespace BelriVel.Framework.SqlObjectModel
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Grouping columns kept in the order added.
    /// </summary>
    public class GroupByClause : ISqlSyntaxItem
    {
        private List<QualifiedColumnName> columns = new List<QualifiedColumnName>();

        private FilteredStatement parentStatement;

        /// <summary>
        /// Initializes a new instance of the <see cref="GroupByClause"/> class.
        /// </summary>
        /// <param name="parentStatement">The parent statement.</param>
        public GroupByClause(FilteredStatement parentStatement)
        {
            this.parentStatement = parentStatement;
        }

        /// <summary>
        /// Adds the column to the group by clause.
        /// </summary>
        /// <param name="catalog">The catalog.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="tableNameOrAlias">The table name or alias.</param>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="columnAlias">The column alias.</param>
        /// <returns>The created column</returns>
        public QualifiedColumnName AddColumn(string catalog, string owner,
            string tableNameOrAlias, string columnName, string columnAlias = null)
        {
            // The parent statement caches columns by table and column name, so this may return an
            // existing instance. The list still gets one entry per call.
            QualifiedColumnName col =
                this.parentStatement.CreateQualifiedColumn(catalog, owner,
                tableNameOrAlias, columnName, columnAlias);

            this.columns.Add(col);

            return col;
        }

        /// <summary>
        /// Adds the column to the group by clause.
        /// </summary>
        /// <param name="tableNameOrAlias">The table name or alias.</param>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="columnAlias">The column alias.</param>
        /// <returns>The created column</returns>
        public QualifiedColumnName AddColumn(string tableNameOrAlias, string columnName, string columnAlias = null)
        {
            QualifiedColumnName col =
                this.parentStatement.CreateQualifiedColumn(tableNameOrAlias, columnName, columnAlias);

            this.columns.Add(col);

            return col;
        }

        /// <summary>
        /// Adds the column.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <returns>The added column</returns>
        public QualifiedColumnName AddColumn(QualifiedColumnName column)
        {
            // There is no duplicate check; a column added twice is written twice.
            this.columns.Add(column);

            return column;
        }

        /// <summary>
        /// Convert to sql.
        /// </summary>
        /// <param name="sqlTextStatement">The SQL text statement.</param>
        /// <returns></returns>
        public StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            // With no columns nothing is written, not even the keyword. Two columns a and b give "
            // GROUP BY a, b".
            if (this.columns.Count > 0)
            {
                bool firstColumn = true;

                sqlTextStatement.Append(" GROUP BY ");

                foreach (QualifiedColumnName col in columns)
                {
                    if (firstColumn)
                    {
                        firstColumn = false;
                    }
                    else
                    {
                        sqlTextStatement.Append(", ");
                    }

                    // Columns are written through ToSqlByAlias, unlike InClause, which uses
                    // ToSqlUsing for its operand.
                    col.ToSqlByAlias(sqlTextStatement);
                }
            }

            return sqlTextStatement;
        }
    }
}
