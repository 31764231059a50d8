/*
 * Collects the columns of an ORDER BY clause for a parent filtered statement and renders them, and
 * also defines the SQL Server parameter type. Each AddColumn overload either asks the parent
 * statement to build or look up the column, or takes a column directly, then records it with its
 * sort order and returns the column. ToSql walks the recorded list in insertion order to write the
 * clause, and Clear empties it. SqlServerQualifiedParameter prefixes parameter names with @.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BelriVel.Framework.SqlObjectModel
{
    public class OrderByClause : ISqlSyntaxItem
    {
        /// <summary>
        /// Used only to create or look up columns; the clause itself never writes it.
        /// </summary>
        FilteredStatement parentStatement;
        /// <summary>
        /// Insertion order is the output order; duplicates are kept and each one is written.
        /// </summary>
        private List<OrderQualifiedColumnName> OrderedColumns = new List<OrderQualifiedColumnName>();

        public OrderByClause(FilteredStatement parentStatement)
        {
            this.parentStatement = parentStatement;
        }

        /// <summary>
        /// Pairs a column with its direction; the setters are private, so a pair is fixed once
        /// created.
        /// </summary>
        private class OrderQualifiedColumnName
        {
            public QualifiedColumnName column { get; private set; }
            public SortOrder order { get; private set; }

            public OrderQualifiedColumnName(QualifiedColumnName column, SortOrder order)
            {
                this.column = column;
                this.order = order;
            }
        }

        /// <summary>
        /// Add a column to the query using the catalog, owner and column TABLE alias names.
        /// If no table alias exists, then add the table name.
        /// If no column alias exists, then add the column name name also.
        /// </summary>
        /// <param name="catalog"></param>
        /// <param name="owner"></param>
        /// <param name="tableNameOrAlias">The table alias if it exists, else the table name.</param>
        /// <param name="columnName">If no table alias exists, then add the column name name also.</param>
        /// <param name="order"></param>
        /// <param name="columnAlias"></param>
        /// <returns></returns>
        public QualifiedColumnName AddColumn(string catalog, string owner, string tableNameOrAlias, string columnName, SortOrder order, string columnAlias = null)
        {
            QualifiedColumnName column = parentStatement.CreateQualifiedColumn(catalog, owner, tableNameOrAlias, columnName, columnAlias);

            OrderQualifiedColumnName orderedColumn = new OrderQualifiedColumnName(column, order);

            OrderedColumns.Add(orderedColumn);

            return column;
        }

        public QualifiedColumnName AddColumn(string tableNameOrAlias, string columnName, SortOrder order, string columnAlias = null)
        {
            QualifiedColumnName column = parentStatement.CreateQualifiedColumn(tableNameOrAlias, columnName, columnAlias);
            OrderQualifiedColumnName orderedColumn = new OrderQualifiedColumnName(column, order);

            OrderedColumns.Add(orderedColumn);

            return column;
        }

        public QualifiedColumnName AddColumn(QualifiedTableName table, string columnName, SortOrder order, string columnAlias = null)
        {
            QualifiedColumnName column = parentStatement.CreateQualifiedColumn(table, columnName, columnAlias);

            OrderQualifiedColumnName orderedColumn = new OrderQualifiedColumnName(column, order);

            OrderedColumns.Add(orderedColumn);

            return column;
        }

        public QualifiedColumnName AddColumn(QualifiedColumnName column, SortOrder order)
        {
            OrderQualifiedColumnName orderedColumn = new OrderQualifiedColumnName(column, order);

            OrderedColumns.Add(orderedColumn);

            return column;
        }

        public QualifiedColumnName AddColumn(string columnAlias, SortOrder order)
        {
            // Looks up a column the parent already knows by its alias instead of creating a new
            // one.
            QualifiedColumnName column = parentStatement.GetQualifiedColumn(columnAlias);
            OrderQualifiedColumnName orderedColumn = new OrderQualifiedColumnName(column, order);

            OrderedColumns.Add(orderedColumn);

            return column;
        }

        public void Clear()
        {
            // After Clear, ToSql writes nothing until columns are added again.
            OrderedColumns.Clear();
        }

        public StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            // An empty list writes no ORDER BY keyword at all, so callers can always call ToSql.
            if (OrderedColumns.Count > 0)
            {
                bool firstTime = true;
                sqlTextStatement.Append(" ORDER BY ");

                foreach (var orderColumn in OrderedColumns)
                {
                    if (firstTime)
                    {
                        firstTime = false;
                    }
                    else
                    {
                        sqlTextStatement.Append(", ");
                    }

                    // The by-alias form writes the column alias when one exists, otherwise the
                    // table-qualified name. Example with column alias Total and table alias T:
                    // ORDER BY Total DESC, T.Price ASC.
                    orderColumn.column.ToSqlByAlias(sqlTextStatement);

                    // Any order other than Desc renders as ASC.
                    if (orderColumn.order == SortOrder.Desc)
                    {
                        sqlTextStatement.Append(" DESC");
                    }
                    else
                    {
                        sqlTextStatement.Append(" ASC");
                    }
                }
            }

            return sqlTextStatement;
        }
    }

    public class SqlServerQualifiedParameter : QualifiedParameter
    {
        public SqlServerQualifiedParameter(string name, Type type, object value = null)
            : base(name, type, value)
        {
            // Example: name Price gives DBParameterName @Price, while the base constructor
            // receives the bare name Price.
            this.DBParameterName = "@" + name;
            charHeaderName = "@";
        }
    }
}
