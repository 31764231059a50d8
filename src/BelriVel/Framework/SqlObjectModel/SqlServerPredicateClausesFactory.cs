namespace BelriVel.Framework.SqlObjectModel
{
    public class SqlServerPredicateClausesFactory : PredicateClausesFactory
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SqlServerPredicateClausesFactory"/> class.
        /// </summary>
        /// <param name="parentStatement">The parent statement.</param>
        public SqlServerPredicateClausesFactory(FilteredStatement parentStatement) 
            : base(parentStatement)
        {
        }

        /// <summary>
        /// Creates the clauses group.
        /// </summary>
        /// <param name="groupName">Name of the group.</param>
        public override ClausesGroup CreateClausesGroup(string groupName)
        {
            SqlServerCompositeClause compositeClause = new SqlServerCompositeClause(this.ParentStatement, groupName);

            return compositeClause;
        }
    }
}
