namespace BelriVel.Framework.SqlObjectModel
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Represents the "FROM" in a Select Statement.
    /// </summary>
    public class FromClause : ISqlSyntaxItem
    {
        /// <summary>
        /// Table references in the order they were added, written comma-separated in that order.
        /// Joined tables are attached to their left reference rather than getting entries of their
        /// own.
        /// </summary>
        private System.Collections.Generic.List<ITableReference> tables = new
            System.Collections.Generic.List<ITableReference>();

        private FilteredStatement parentStatement;

        /// <summary>
        /// Initializes a new instance of the <see cref="FromClause"/> class.
        /// </summary>
        /// <param name="parentStatement">The parent statement.</param>
        public FromClause(FilteredStatement parentStatement)
        {
            this.parentStatement = parentStatement;
        }

        /// <summary>
        /// Adds the table to the FROM clause.
        /// </summary>
        /// <param name="catalog">The catalog.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="tableAlias">The table alias.</param>
        /// <returns></returns>
        public FromClause AddTable(string catalog, string owner, string tableName, string tableAlias = null)
        {
            // Tables are resolved through the parent statement, so the same QualifiedTableName
            // instance is shared with the columns and conditions of that statement.
            QualifiedTableName table = this.parentStatement.CreateQualifiedTable(catalog, owner, tableName, tableAlias);

            return AddTable(table);
        }

        /// <summary>
        /// Adds the table to the FROM clause.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="tableAlias">The table alias.</param>
        /// <returns></returns>
        public FromClause AddTable(string tableName, string tableAlias = null)
        {
            QualifiedTableName table = this.parentStatement.CreateQualifiedTable(tableName, tableAlias);

            return this.AddTable(table);
        }

        /// <summary>
        /// Adds the table.
        /// </summary>
        /// <param name="table">The table.</param>
        /// <returns></returns>
        public FromClause AddTable(QualifiedTableName table)
        {
            // There is no duplicate check: adding an already listed table creates a second
            // reference and a second FROM entry.
            TableReference tr = new TableReference(table);
            tables.Add(tr);
            return this;
        }

        /// <summary>
        /// Adds the join clause.
        /// </summary>
        /// <param name="leftTable">The left table.</param>
        /// <param name="joinType">Type of the join.</param>
        /// <param name="rightTable">The right table.</param>
        /// <returns></returns>
        public SearchCondition AddJoin(QualifiedTableName leftTable, JoinType joinType, QualifiedTableName rightTable)
        {
            // The returned condition is empty. The caller fills in the join predicates afterwards,
            // and the reference sees them because it holds this same instance.
            SearchCondition joinCondition = CreateJoinCondition();

            AddTableReference(leftTable, joinType, rightTable, joinCondition);

            return joinCondition;
        }

        /// <summary>
        /// The left table is resolved without an alias. FindTable then matches the first registered
        /// table of that name in the default schema, whatever its alias.
        /// </summary>
        public SearchCondition AddJoin(string leftTableName, JoinType joinType, string rightTableName,
            string rightTableAlias = null)
        {
            QualifiedTableName leftTable =
                this.parentStatement.CreateQualifiedTable(leftTableName, null);
            QualifiedTableName rightTable =
                this.parentStatement.CreateQualifiedTable(rightTableName, rightTableAlias);

            SearchCondition joinCondition = CreateJoinCondition();

            AddTableReference(leftTable, joinType, rightTable, joinCondition);

            return joinCondition;
        }

        public SearchCondition AddJoin(
            string leftTableName,
            string leftTableAlias,
            JoinType joinType,
            string rightTableName,
            string rightTableAlias = null)
        {
            QualifiedTableName leftTable =
                this.parentStatement.CreateQualifiedTable(leftTableName, leftTableAlias);
            QualifiedTableName rightTable =
                this.parentStatement.CreateQualifiedTable(rightTableName, rightTableAlias);

            SearchCondition joinCondition = CreateJoinCondition();

            this.AddTableReference(leftTable, joinType, rightTable, joinCondition);

            return joinCondition;
        }

        /// <summary>
        /// Subquery entries always report Contains as false. Joins can never be chained onto them,
        /// and Remove never drops them.
        /// </summary>
        public FromClause AddSubQuery(SelectStatement query, string alias = null)
        {
            TableSubQuery tsq = new TableSubQuery(query, alias);
            tables.Add(tsq);
            return this;
        }

        /// <summary>
        /// Checks whether this clause is empty.
        /// </summary>
        /// <value></value>
        public bool IsEmpty
        {
            get
            {
                // When empty, ToSql writes no FROM keyword at all.
                return (this.tables.Count == 0);
            }
        }

        private SearchCondition CreateJoinCondition()
        {
            return new SearchCondition(parentStatement, string.Empty);
        }

        private void AddTableReference(
            QualifiedTableName leftTable,
            JoinType jointype,
            QualifiedTableName rightTable,
            SearchCondition joinCondition)
        {
            // A join chains onto the first reference whose Contains reports the left table.
            // Otherwise a new reference is started with the left table as its base.
            ITableReference leftReference = this.tables.Find(tr => tr.Contains(leftTable));

            if (leftReference == null)
            {
                leftReference = new TableReference(leftTable, jointype, rightTable, joinCondition);
                this.tables.Add(leftReference);
            }
            else
            {
                leftReference.AddJoinedTable(jointype, rightTable, joinCondition);
            }
        }

        /// <summary>
        /// Determines whether the FromClause contains the table.
        /// </summary>
        /// <param name="table">The table.</param>
        /// <returns>
        /// 	<c>true</c> if [contains] [the specified table]; otherwise, <c>false</c>.
        /// </returns>
        public bool Contains(QualifiedTableName table)
        {
            return this.tables.Exists(tr => tr.Contains(table));
        }

        /// <summary>
        /// Removes the table from the FROM clause.
        /// </summary>
        /// <param name="table">The table.</param>
        public void Remove(QualifiedTableName table)
        {
            // Only the first matching reference is removed, together with whatever tables were
            // joined onto it.
            ITableReference tr = this.tables.Find(t => t.Contains(table));

            if (tr != null)
            {
                this.tables.Remove(tr);
            }
        }

        public StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            if (this.IsEmpty == false)
            {
                sqlTextStatement.Append(" FROM ");

                for (int i = 0; i < this.tables.Count; i++)
                {
                    // The separator has no space: two tables a and b give " FROM a,b".
                    if (i > 0)
                    {
                        sqlTextStatement.Append(",");
                    }

                    this.tables[i].ToSql(sqlTextStatement);
                }
            }

            return sqlTextStatement;
        }

        public override string ToString()
        {
            StringBuilder bd = new StringBuilder(256);
            this.ToSql(bd);
            return bd.ToString();
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        {
            this.tables.Clear();
        }
    }
}
