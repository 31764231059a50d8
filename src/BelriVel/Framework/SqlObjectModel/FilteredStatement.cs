namespace BelriVel.Framework.SqlObjectModel
{
    /// <summary>
    /// The statements which are queries are derived from this class
    /// Since the can contain complex queries we need the factories defined here
    /// </summary>
    public abstract class FilteredStatement : SqlStatement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FilteredStatement"/> class.
        /// </summary>
        /// <param name="schema">The schema.</param>
        /// <param name="table">The table.</param>
        internal FilteredStatement(QualifiedSchemaName schema, QualifiedTableName table)
            : base(schema, table)
        {
        }

        /// <summary>
        /// Creates the predicate clauses factory.
        /// </summary>
        /// <returns></returns>
        internal virtual PredicateClausesFactory CreatePredicateClausesFactory()
        {
            // Each call returns a new factory bound to this statement. SearchCondition calls this
            // once per instance, so an override changes the factory used by every condition of the
            // statement.
            return new PredicateClausesFactory(this);
        }
    }
}
