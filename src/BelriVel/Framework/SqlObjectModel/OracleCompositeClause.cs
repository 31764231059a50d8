namespace BelriVel.Framework.SqlObjectModel
{
    /// <summary>
    /// Renders exactly like ClausesGroup; only the type differs.
    /// </summary>
    public class OracleCompositeClause : ClausesGroup
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OracleCompositeClause"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="name">The name.</param>
        public OracleCompositeClause(FilteredStatement parent, string name) : base(parent, name)
        {
        }
    }
}
