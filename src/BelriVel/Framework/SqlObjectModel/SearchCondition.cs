namespace BelriVel.Framework.SqlObjectModel
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Ordered predicates, each carrying the operator that links it to the one before. The first
    /// predicate's link is never written.
    /// </summary>
    public class SearchCondition : PredicateClause
    {
        private List<LinkedPredicate> conditions = new List<LinkedPredicate>();

        private FilteredStatement parentStatement;

        private BooleanOperator andOperator;

        private BooleanOperator andNotOperator;

        private BooleanOperator orOperator;

        private BooleanOperator orNotOperator;

        private PredicateClausesFactory clauseFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchCondition"/> class.
        /// </summary>
        /// <param name="parentStatement">The parent statement.</param>
        /// <param name="name">The name.</param>
        public SearchCondition(FilteredStatement parentStatement, string name)
            : base(name)
        {
            this.parentStatement = parentStatement;

            // The factory is fetched once per condition, so a statement's override of
            // CreatePredicateClausesFactory applies to every clause built here.
            this.clauseFactory = parentStatement.CreatePredicateClausesFactory();

            // The operator objects are created once and reused; Add and And return the same
            // instance.
            this.andOperator = new BooleanOperator(this, LogicalOperator.And);
            this.andNotOperator = new BooleanOperator(this, LogicalOperator.AndNot);
            this.orOperator = new BooleanOperator(this, LogicalOperator.Or);
            this.orNotOperator = new BooleanOperator(this, LogicalOperator.OrNot);
        }

        /// <summary>
        /// Gets the predicate count.
        /// </summary>
        /// <value>The predicate count.</value>
        public int PredicateCount
        {
            get
            {
                return this.conditions.Count;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is empty.
        /// </summary>
        /// <value><c>true</c> if this instance is empty; otherwise, <c>false</c>.</value>
        public bool IsEmpty
        {
            get
            {
                return this.conditions.Count == 0;
            }
        }

        /// <summary>
		/// Search for a predicate using its name and returns it.
		/// </summary>
		/// <param name="name">PredicateName to be found</param>
		/// <returns>Returns the predicate that matches the name or null if not found</returns>
        public PredicateClause FindPredicateByName(string name)
        {
            PredicateClause matchingPredicate = null;
            foreach (LinkedPredicate lp in this.conditions)
            {
                // Only top-level predicates are searched, not those inside nested groups. The
                // comparison is case-sensitive and the first match wins.
                if (lp.Clause.PredicateName.Equals(name))
                {
                    matchingPredicate = lp.Clause;
                    break;
                }
            }
            return matchingPredicate;
        }

        /// <summary>
        /// Removes the specified clause.
        /// </summary>
        /// <param name="clause">The clause.</param>
        public void RemovePredicate(PredicateClause clause)
        {
            LinkedPredicate lp = null;
            foreach (LinkedPredicate l in this.conditions)
            {
                // Matches with the clause's Equals, and only the first occurrence is removed.
                if (l.Clause.Equals(clause))
                {
                    lp = l;
                    break;
                }
            }

            if (lp != null)
            {
                // If the first predicate is removed, the next one becomes first and its link
                // operator is no longer written.
                this.conditions.Remove(lp);
            }
        }

        /// <summary>
        /// Adds the linked predicate.
        /// </summary>
        /// <param name="clause">The clause.</param>
        /// <param name="compareOperator">The compare operator.</param>
        public void AddLinkedPredicate(PredicateClause clause, LogicalOperator compareOperator)
        {
            LinkedPredicate lp = new LinkedPredicate(clause, compareOperator);

            this.conditions.Add(lp);
        }

        /// <summary>
        /// Retrieves a column from the current statement.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="columnName">Name of the column.</param>
        internal QualifiedColumnName GetColumn(string tableName, string columnName)
        {
            return this.parentStatement.CreateQualifiedColumn(tableName, columnName, null);
        }

        /// <summary>
        /// Retrieves a column from the current statement
        /// </summary>
        /// <param name="table">The table.</param>
        /// <param name="columnName">Name of the column.</param>
        internal QualifiedColumnName GetColumn(QualifiedTableName table, string columnName)
        {
            return this.parentStatement.CreateQualifiedColumn(table, columnName, null);
        }

        /// <summary>
        /// Resolves by key or column alias across the whole statement, falling back to a column of
        /// the default table.
        /// </summary>
        internal QualifiedColumnName GetColumn(string nameOrAlias)
        {
            return this.parentStatement.GetQualifiedColumn(nameOrAlias);
        }

        /// <summary>
        /// Gets the add.
        /// </summary>
        /// <value>The add.</value>
        public BooleanOperator Add
        {
            get
            {
                return this.andOperator;
            }
        }

        /// <summary>
        /// Gets the and.
        /// </summary>
        /// <value>The and.</value>
        public BooleanOperator And
        {
            get
            {
                return andOperator;
            }
        }

        /// <summary>
        /// Gets the and not.
        /// </summary>
        /// <value>The and not.</value>
        public BooleanOperator AndNot
        {
            get
            {
                return andNotOperator;
            }
        }

        /// <summary>
        /// Gets the or.
        /// </summary>
        /// <value>The or.</value>
        public BooleanOperator Or
        {
            get
            {
                return orOperator;
            }
        }

        /// <summary>
        /// Gets the or not.
        /// </summary>
        /// <value>The or not.</value>
        public BooleanOperator OrNot
        {
            get
            {
                return orNotOperator;
            }
        }

        public PredicateClausesFactory ClauseFactory
        {
            get
            {
                return this.clauseFactory;
            }
        }


        /// <summary>
        /// Converts the contents of the search condition into teh
        /// textual representation of the SQL predicate.
        /// </summary>
        /// <param name="sqlTextStatement">The string to which the SQL
        /// predicate will be added.</param>
        public override StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            // Predicates A, B (Or) and C (AndNot) give "A OR B AND NOT C". No parentheses are
            // added; grouping needs a ClausesGroup.
            bool firstCondition = true;

            foreach (LinkedPredicate lp in conditions)
            {
                if (firstCondition)
                {
                    firstCondition = false;
                }
                else
                {
                    AppendLogicalOperator(sqlTextStatement, lp.LinkToPrevious);
                }
                lp.Clause.ToSql(sqlTextStatement);
            }

            return sqlTextStatement;
        }

        /// <summary>
        /// Appends the logical operator.
        /// </summary>
        /// <param name="sqlTextStatement">The SQL text statement.</param>
        /// <param name="ope">The ope.</param>
        private static void AppendLogicalOperator(StringBuilder sqlTextStatement, LogicalOperator ope)
        {
            switch (ope)
            {
                case LogicalOperator.And:
                    sqlTextStatement.Append(" AND ");
                    break;

                case LogicalOperator.AndNot:
                    sqlTextStatement.Append(" AND NOT ");
                    break;

                // Not writes only " NOT ", with no AND or OR joining it to the previous predicate.
                case LogicalOperator.Not:
                    sqlTextStatement.Append(" NOT ");
                    break;

                case LogicalOperator.Or:
                    sqlTextStatement.Append(" OR ");
                    break;

                case LogicalOperator.OrNot:
                    sqlTextStatement.Append(" OR NOT ");
                    break;
            }
        }

        /// <summary>
        /// Converts the current SqlStatement instance to a string
        /// by gettting the value from the ToSql method.
        /// </summary>
        /// <returns>A string containing the value returned from
        /// the ToSql method.
        /// </returns>
        public override string ToString()
        {
            StringBuilder bd = new StringBuilder(256);
            return this.ToSql(bd).ToString();
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        {
            // Only the predicates go; the operators and factory stay, so the condition can be
            // refilled.
            this.conditions.Clear();
        }
    }
}
