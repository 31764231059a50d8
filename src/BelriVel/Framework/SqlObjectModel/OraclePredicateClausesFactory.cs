namespace BelriVel.Framework.SqlObjectModel
{
    using BelriVel.Framework.Configuration;

    public class OraclePredicateClausesFactory : PredicateClausesFactory
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OraclePredicateClausesFactory"/> class.
        /// </summary>
        /// <param name="parentStatement">The parent statement.</param>
        public OraclePredicateClausesFactory(FilteredStatement parentStatement)
            : base(parentStatement)
        {
        }

        /// <summary>
        /// Creates the clauses group.
        /// </summary>
        /// <param name="groupName">Name of the group.</param>
        /// <returns></returns>
        public override ClausesGroup CreateClausesGroup(string groupName)
        {
            OracleCompositeClause compositeClause = new OracleCompositeClause(this.ParentStatement, groupName);

            return compositeClause;
        }
    }
}
