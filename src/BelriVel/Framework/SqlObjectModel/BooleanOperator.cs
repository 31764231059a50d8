/*
 * Builds search predicates one at a time and attaches each to an owning SearchCondition with a
 * fixed logical link. Every public method follows the same path: it resolves its column operands
 * through the condition's GetColumn overloads, asks the condition's ClauseFactory for the clause,
 * then passes the clause with the stored operator to AddLinkedPredicate and returns it for
 * chaining. Columns can be given as table and column names, as a QualifiedTableName plus a column
 * name, as a single name, or as a ready QualifiedColumnName. The class keeps no other state, so
 * each call on one instance adds one more predicate with the same link.
 */
namespace BelriVel.Framework.SqlObjectModel
{
    /// <summary>
    /// The type is a thin front over SearchCondition: all building is delegated to the condition's
    /// ClauseFactory, and all storing to its AddLinkedPredicate.
    /// </summary>
    public class BooleanOperator
    {
        /// <summary>
        /// Owning search condition; it supplies GetColumn, ClauseFactory and AddLinkedPredicate to
        /// every method of this class.
        /// </summary>
        private SearchCondition parent;
        /// <summary>
        /// Operator passed to AddLinkedPredicate with each new clause; the class never reassigns
        /// it, so one instance always links with the same operator.
        /// </summary>
        private LogicalOperator previousPredicateLink;

        /// <summary>
        /// Internal, so only code in this assembly creates instances; both arguments are stored as
        /// given, with no null checks.
        /// </summary>
        internal BooleanOperator(SearchCondition parent, LogicalOperator compareOperator)
        {
            this.parent = parent;
            this.previousPredicateLink = compareOperator;
        }

        /// <summary>
        /// Links a clause the caller built elsewhere, without using the factory; the same object is
        /// returned, so the caller keeps a handle on what was added.
        /// </summary>
        public PredicateClause Clause(PredicateClause actualClause)
        {
            parent.AddLinkedPredicate(actualClause, previousPredicateLink);
            return actualClause;
        }

        public PredicateClause Unchecked(string value, string name = null)
        {
            // The local named parent is the new clause, not the owning condition, which is reached
            // through this.parent; every method below uses the same naming.
            PredicateClause parent = this.parent.ClauseFactory.CreateUnchecked(value, name);
            this.parent.AddLinkedPredicate(parent, previousPredicateLink);
            return parent;
        }

        public ClausesGroup Group(PredicateClause clause, string name = null)
        {
            // The given clause is put inside the new group before the group itself is linked to
            // the condition, so the group arrives already holding it; the group, not the inner
            // clause, is returned so more clauses can be added to it.
            ClausesGroup group = this.parent.ClauseFactory.CreateClausesGroup(name);
            group.Add.Clause(clause);
            this.parent.AddLinkedPredicate(group, previousPredicateLink);
            return group;
        }

        public ClausesGroup Group(string name = null)
        {
            // Links an empty group and returns it; the caller fills it afterwards, for example
            // through its Add as the overload above does.
            ClausesGroup group = this.parent.ClauseFactory.CreateClausesGroup(name);
            this.parent.AddLinkedPredicate(group, previousPredicateLink);
            return group;
        }

        #region Compare

        /// <summary>
        /// Both sides are resolved by table and column name before the factory is called, and
        /// left/right order is kept, so Compare("A", "X", op, "B", "Y") puts column X of A on the
        /// left of op and Y of B on the right.
        /// </summary>
        public PredicateClause Compare(string leftTableName, string leftColumnName, CompareOperator compareOperator, string rightTableName, string rightColumnName, string name = null)
        {
            QualifiedColumnName leftOperand = this.parent.GetColumn(leftTableName, leftColumnName);
            QualifiedColumnName rightOperand = this.parent.GetColumn(rightTableName, rightColumnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateCompare(leftOperand, compareOperator, rightOperand, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Takes columns that are already resolved, so no GetColumn lookup happens; the operands go
        /// to the factory unchanged.
        /// </summary>
        public PredicateClause Compare(QualifiedColumnName leftOperand, CompareOperator compareOperator, QualifiedColumnName rightOperand, string name = null)
        {
            PredicateClause parent = this.parent.ClauseFactory.CreateCompare(leftOperand, compareOperator, rightOperand, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Each side is resolved from one name through the one-argument GetColumn; how that name is
        /// matched is decided there, not here.
        /// </summary>
        public PredicateClause Compare(string leftOperandAlias, CompareOperator compareOperator, string rightOperandAlias, string name = null)
        {
            QualifiedColumnName leftOperand = this.parent.GetColumn(leftOperandAlias);
            QualifiedColumnName rightOperand = this.parent.GetColumn(rightOperandAlias);
            PredicateClause parent = this.parent.ClauseFactory.CreateCompare(leftOperand, compareOperator, rightOperand, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Column-against-parameter form: only the left side is resolved, and the
        /// QualifiedParameter is handed to the factory as given.
        /// </summary>
        public PredicateClause Compare(string leftTableName, string leftColumnName, CompareOperator compareOperator, QualifiedParameter rightOperand, string name = null)
        {
            QualifiedColumnName leftOperand = this.parent.GetColumn(leftTableName, leftColumnName);
            PredicateClause parent = this.parent.ClauseFactory.CreateCompare(leftOperand, compareOperator, rightOperand, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Same as the overload above, except that the table is a QualifiedTableName rather than a
        /// name to look up.
        /// </summary>
        public PredicateClause Compare(QualifiedTableName table, string leftColumnName, CompareOperator compareOperator, QualifiedParameter rightOperand, string name = null)
        {
            QualifiedColumnName leftOperand = this.parent.GetColumn(table, leftColumnName);
            PredicateClause parent = this.parent.ClauseFactory.CreateCompare(leftOperand, compareOperator, rightOperand, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Each side is resolved with its own table, so the two columns may come from different
        /// tables, as in a join condition.
        /// </summary>
        public PredicateClause Compare(QualifiedTableName leftTable, string leftColumnName, CompareOperator compareOperator, QualifiedTableName rightTable, string rightColumnName, string name = null)
        {
            QualifiedColumnName leftOperand = this.parent.GetColumn(leftTable, leftColumnName);
            QualifiedColumnName rightOperand = this.parent.GetColumn(rightTable, rightColumnName);
            PredicateClause parent = this.parent.ClauseFactory.CreateCompare(leftOperand, compareOperator, rightOperand, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Resolved column against a parameter; no lookup, only the factory call and the link.
        /// </summary>
        public PredicateClause Compare(QualifiedColumnName leftOperand, CompareOperator compareOperator, QualifiedParameter rightOperand, string name = null)
        {
            PredicateClause parent = this.parent.ClauseFactory.CreateCompare(leftOperand, compareOperator, rightOperand, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Single-name column against a parameter; the name is resolved through the one-argument
        /// GetColumn.
        /// </summary>
        public PredicateClause Compare(string leftOperandAlias, CompareOperator compareOperator, QualifiedParameter rightOperand, string name = null)
        {
            QualifiedColumnName leftOperand = this.parent.GetColumn(leftOperandAlias);
            PredicateClause parent = this.parent.ClauseFactory.CreateCompare(leftOperand, compareOperator, rightOperand, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }
        #endregion

        #region Between
        /// <summary>
        /// Three column lookups, in order: the tested column, then the left bound, then the right
        /// bound; CreateBetween receives them in that same order.
        /// </summary>
        public PredicateClause Between(string tableName, string columnName, string leftTableName, string leftColumnName, string rightTableName, string rightColumnName, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(tableName, columnName);
            QualifiedColumnName leftColumn = this.parent.GetColumn(leftTableName, leftColumnName);
            QualifiedColumnName rightColumn = this.parent.GetColumn(rightTableName, rightColumnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateBetween(column, leftColumn, rightColumn, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Same roles as the name-based overload above, each column resolved from its own
        /// QualifiedTableName.
        /// </summary>
        public PredicateClause Between(QualifiedTableName table, string columnName, QualifiedTableName leftTable, string leftColumnName, QualifiedTableName rightTable, string rightColumnName, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(table, columnName);
            QualifiedColumnName leftColumn = this.parent.GetColumn(leftTable, leftColumnName);
            QualifiedColumnName rightColumn = this.parent.GetColumn(rightTable, rightColumnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateBetween(column, leftColumn, rightColumn, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Parameter bounds: only the tested column is looked up, and both parameters go to the
        /// factory as given.
        /// </summary>
        public PredicateClause Between(string tableName, string columnName, QualifiedParameter leftParameter, QualifiedParameter rightParameter, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(tableName, columnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateBetween(column, leftParameter, rightParameter, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// As above, with the tested column's table given as a QualifiedTableName.
        /// </summary>
        public PredicateClause Between(QualifiedTableName table, string columnName, QualifiedParameter leftParameter, QualifiedParameter rightParameter, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(table, columnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateBetween(column, leftParameter, rightParameter, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Tested column given by one name and resolved through the one-argument GetColumn; the
        /// bounds are parameters.
        /// </summary>
        public PredicateClause Between(string columnName, QualifiedParameter leftParameter, QualifiedParameter rightParameter, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(columnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateBetween(column, leftParameter, rightParameter, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Fully resolved form with parameter bounds; nothing is looked up.
        /// </summary>
        public PredicateClause Between(QualifiedColumnName column, QualifiedParameter leftParameter, QualifiedParameter rightParameter, string name = null)
        {
            PredicateClause parent = this.parent.ClauseFactory.CreateBetween(column, leftParameter, rightParameter, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Column bounds only; this class has no overload that mixes a column bound with a
        /// parameter bound.
        /// </summary>
        public PredicateClause Between(QualifiedColumnName column, QualifiedColumnName leftColumn, QualifiedColumnName rightColumn, string name = null)
        {
            PredicateClause parent = this.parent.ClauseFactory.CreateBetween(column, leftColumn, rightColumn, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }
        #endregion

        #region NotBetween
        /// <summary>
        /// Mirrors the Between overloads one for one, but builds through CreateNotBetween, so each
        /// argument keeps the same role.
        /// </summary>
        public PredicateClause NotBetween(string tableName, string columnName, string leftTableName, string leftColumnName, string rightTableName, string rightColumnName, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(tableName, columnName);
            QualifiedColumnName leftColumn = this.parent.GetColumn(leftTableName, leftColumnName);
            QualifiedColumnName rightColumn = this.parent.GetColumn(rightTableName, rightColumnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateNotBetween(column, leftColumn, rightColumn, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Three separate lookups, each with its own QualifiedTableName, in the same
        /// tested/left/right order as Between.
        /// </summary>
        public PredicateClause NotBetween(QualifiedTableName table, string columnName, QualifiedTableName leftTable, string leftColumnName, QualifiedTableName rightTable, string rightColumnName, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(table, columnName);
            QualifiedColumnName leftColumn = this.parent.GetColumn(leftTable, leftColumnName);
            QualifiedColumnName rightColumn = this.parent.GetColumn(rightTable, rightColumnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateNotBetween(column, leftColumn, rightColumn, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Parameter bounds; only the tested column is resolved.
        /// </summary>
        public PredicateClause NotBetween(string tableName, string columnName, QualifiedParameter leftParameter, QualifiedParameter rightParameter, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(tableName, columnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateNotBetween(column, leftParameter, rightParameter, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// As above, with the table given as a QualifiedTableName.
        /// </summary>
        public PredicateClause NotBetween(QualifiedTableName table, string columnName, QualifiedParameter leftParameter, QualifiedParameter rightParameter, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(table, columnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateNotBetween(column, leftParameter, rightParameter, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Single-name tested column with parameter bounds.
        /// </summary>
        public PredicateClause NotBetween(string columnName, QualifiedParameter leftParameter, QualifiedParameter rightParameter, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(columnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateNotBetween(column, leftParameter, rightParameter, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Resolved column with parameter bounds; nothing is looked up.
        /// </summary>
        public PredicateClause NotBetween(QualifiedColumnName column, QualifiedParameter leftParameter, QualifiedParameter rightParameter, string name = null)
        {
            PredicateClause parent = this.parent.ClauseFactory.CreateNotBetween(column, leftParameter, rightParameter, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Resolved column with column bounds; nothing is looked up.
        /// </summary>
        public PredicateClause NotBetween(QualifiedColumnName column, QualifiedColumnName leftColumn, QualifiedColumnName rightColumn, string name = null)
        {
            PredicateClause parent = this.parent.ClauseFactory.CreateNotBetween(column, leftColumn, rightColumn, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }
        #endregion

        #region In
        /// <summary>
        /// Tests the column against the parameter list. Because name comes before the params array,
        /// In("T", "C", p) does not reach this overload: it binds to In(columnName, name, values)
        /// with column "T" and clause name "C". Called with no values, the params array is empty
        /// and is passed on as is.
        /// </summary>
        public PredicateClause In(string tableName, string columnName, string name = null, params QualifiedParameter[] values)
        {
            QualifiedColumnName column = this.parent.GetColumn(tableName, columnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateIn(column, name, values);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Same list form, with the table given as a QualifiedTableName.
        /// </summary>
        public PredicateClause In(QualifiedTableName table, string columnName, string name = null, params QualifiedParameter[] values)
        {
            QualifiedColumnName column = this.parent.GetColumn(table, columnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateIn(column, name, values);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Single-name column; this is the overload that a three-argument call with two strings and
        /// parameters binds to.
        /// </summary>
        public PredicateClause In(string columnName, string name = null, params QualifiedParameter[] values)
        {
            QualifiedColumnName column = this.parent.GetColumn(columnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateIn(column, name, values);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Here name has no default, so an argument for it must come before the values, even if it
        /// is null.
        /// </summary>
        public PredicateClause In(QualifiedColumnName column, string name, params QualifiedParameter[] values)
        {
            PredicateClause parent = this.parent.ClauseFactory.CreateIn(column, name, values);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Subquery form: the column is tested against the given SelectStatement, and name comes
        /// after the select and keeps its default.
        /// </summary>
        public PredicateClause In(string tableName, string columnName, SelectStatement scalarSelect, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(tableName, columnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateIn(column, scalarSelect, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Subquery form with the table given as a QualifiedTableName.
        /// </summary>
        public PredicateClause In(QualifiedTableName table, string columnName, SelectStatement scalarSelect, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(table, columnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateIn(column, scalarSelect, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Single-name column tested against a subquery.
        /// </summary>
        public PredicateClause In(string columnName, SelectStatement scalarSelect, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(columnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateIn(column, scalarSelect, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Resolved column tested against a subquery; nothing is looked up.
        /// </summary>
        public PredicateClause In(QualifiedColumnName column, SelectStatement scalarSelect, string name = null)
        {
            PredicateClause parent = this.parent.ClauseFactory.CreateIn(column, scalarSelect, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }
        #endregion

        #region NotIn
        /// <summary>
        /// Mirrors In through CreateNotIn. The same binding rule holds for name and the params
        /// array, so NotIn("T", "C", p) reaches the single-name overload.
        /// </summary>
        public PredicateClause NotIn(string tableName, string columnName, string name = null, params QualifiedParameter[] values)
        {
            QualifiedColumnName column = this.parent.GetColumn(tableName, columnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateNotIn(column, name, values);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// List form with the table given as a QualifiedTableName.
        /// </summary>
        public PredicateClause NotIn(QualifiedTableName table, string columnName, string name = null, params QualifiedParameter[] values)
        {
            QualifiedColumnName column = this.parent.GetColumn(table, columnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateNotIn(column, name, values);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Single-name list form; name still comes before the values.
        /// </summary>
        public PredicateClause NotIn(string columnName, string name = null, params QualifiedParameter[] values)
        {
            QualifiedColumnName column = this.parent.GetColumn(columnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateNotIn(column, name, values);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Resolved column; name must be supplied before the values, as in the matching In
        /// overload.
        /// </summary>
        public PredicateClause NotIn(QualifiedColumnName column, string name, params QualifiedParameter[] values)
        {
            PredicateClause parent = this.parent.ClauseFactory.CreateNotIn(column, name, values);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Subquery form of NotIn; name follows the select.
        /// </summary>
        public PredicateClause NotIn(string tableName, string columnName, SelectStatement scalarSelect, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(tableName, columnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateNotIn(column, scalarSelect, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Subquery form with the table given as a QualifiedTableName.
        /// </summary>
        public PredicateClause NotIn(QualifiedTableName table, string columnName, SelectStatement scalarSelect, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(table, columnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateNotIn(column, scalarSelect, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Single-name column against a subquery.
        /// </summary>
        public PredicateClause NotIn(string columnName, SelectStatement scalarSelect, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(columnName);

            PredicateClause parent = this.parent.ClauseFactory.CreateNotIn(column, scalarSelect, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Resolved column against a subquery; nothing is looked up.
        /// </summary>
        public PredicateClause NotIn(QualifiedColumnName column, SelectStatement scalarSelect, string name = null)
        {
            PredicateClause parent = this.parent.ClauseFactory.CreateNotIn(column, scalarSelect, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }
        #endregion

        #region Like
        /// <summary>
        /// The pattern is always a QualifiedParameter; this class has no Like overload that takes a
        /// literal string or a column as the pattern.
        /// </summary>
        public PredicateClause Like(string tableName, string columnName, QualifiedParameter parameter, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(tableName, columnName);
            PredicateClause parent = this.parent.ClauseFactory.CreateLike(column, parameter, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Same as above, with the table given as a QualifiedTableName.
        /// </summary>
        public PredicateClause Like(QualifiedTableName table, string columnName, QualifiedParameter parameter, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(table, columnName);
            PredicateClause parent = this.parent.ClauseFactory.CreateLike(column, parameter, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Single-name column matched against the parameter pattern.
        /// </summary>
        public PredicateClause Like(string columnName, QualifiedParameter parameter, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(columnName);
            PredicateClause parent = this.parent.ClauseFactory.CreateLike(column, parameter, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Resolved column; only the factory call and the link remain.
        /// </summary>
        public PredicateClause Like(QualifiedColumnName column, QualifiedParameter parameter, string name = null)
        {
            PredicateClause parent = this.parent.ClauseFactory.CreateLike(column, parameter, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }
        #endregion

        #region NotLike
        /// <summary>
        /// Same shapes as Like, built through CreateNotLike.
        /// </summary>
        public PredicateClause NotLike(string tableName, string columnName, QualifiedParameter parameter, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(tableName, columnName);
            PredicateClause parent = this.parent.ClauseFactory.CreateNotLike(column, parameter, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Table given as a QualifiedTableName.
        /// </summary>
        public PredicateClause NotLike(QualifiedTableName table, string columnName, QualifiedParameter parameter, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(table, columnName);
            PredicateClause parent = this.parent.ClauseFactory.CreateNotLike(column, parameter, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Single-name column.
        /// </summary>
        public PredicateClause NotLike(string columnName, QualifiedParameter parameter, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(columnName);
            PredicateClause parent = this.parent.ClauseFactory.CreateNotLike(column, parameter, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Resolved column; nothing is looked up.
        /// </summary>
        public PredicateClause NotLike(QualifiedColumnName column, QualifiedParameter parameter, string name = null)
        {
            PredicateClause parent = this.parent.ClauseFactory.CreateNotLike(column, parameter, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }
        #endregion

        #region IsNull
        /// <summary>
        /// Needs only the column: the factory gets no value operand, only the column and the
        /// optional name.
        /// </summary>
        public PredicateClause IsNull(string tableName, string columnName, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(tableName, columnName);
            PredicateClause parent = this.parent.ClauseFactory.CreateIsNull(column, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Table given as a QualifiedTableName.
        /// </summary>
        public PredicateClause IsNull(QualifiedTableName table, string columnName, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(table, columnName);
            PredicateClause parent = this.parent.ClauseFactory.CreateIsNull(column, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Single-name column.
        /// </summary>
        public PredicateClause IsNull(string columnName, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(columnName);
            PredicateClause parent = this.parent.ClauseFactory.CreateIsNull(column, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Resolved column; nothing is looked up.
        /// </summary>
        public PredicateClause IsNull(QualifiedColumnName column, string name = null)
        {
            PredicateClause parent = this.parent.ClauseFactory.CreateIsNull(column, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }
        #endregion

        #region IsNotNull
        /// <summary>
        /// Same shapes as IsNull, built through CreateIsNotNull.
        /// </summary>
        public PredicateClause IsNotNull(string tableName, string columnName, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(tableName, columnName);
            PredicateClause parent = this.parent.ClauseFactory.CreateIsNotNull(column, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Table given as a QualifiedTableName.
        /// </summary>
        public PredicateClause IsNotNull(QualifiedTableName table, string columnName, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(table, columnName);
            PredicateClause parent = this.parent.ClauseFactory.CreateIsNotNull(column, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Single-name column.
        /// </summary>
        public PredicateClause IsNotNull(string columnName, string name = null)
        {
            QualifiedColumnName column = this.parent.GetColumn(columnName);
            PredicateClause parent = this.parent.ClauseFactory.CreateIsNotNull(column, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Resolved column; nothing is looked up.
        /// </summary>
        public PredicateClause IsNotNull(QualifiedColumnName column, string name = null)
        {
            PredicateClause parent = this.parent.ClauseFactory.CreateIsNotNull(column, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }
        #endregion

        #region Exists
        /// <summary>
        /// Takes no column: the whole predicate is the SelectStatement, so GetColumn is never
        /// called.
        /// </summary>
        public PredicateClause Exists(SelectStatement scalarSelect, string name = null)
        {
            PredicateClause parent = this.parent.ClauseFactory.CreateExists(scalarSelect, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }

        /// <summary>
        /// Negated form built through CreateNotExists and linked with the same stored operator.
        /// </summary>
        public PredicateClause NotExists(SelectStatement scalarSelect, string name = null)
        {
            PredicateClause parent = this.parent.ClauseFactory.CreateNotExists(scalarSelect, name);
            this.parent.AddLinkedPredicate(parent, this.previousPredicateLink);
            return parent;
        }
        #endregion
    }
}
