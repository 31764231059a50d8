/*
 * A ClausesGroup that adds no behaviour; it only passes its statement and name to the base.
 */
namespace BelriVel.Framework.SqlObjectModel
{
    public class SqlServerCompositeClause : ClausesGroup
    {
        public SqlServerCompositeClause(FilteredStatement parent, string name) : base(parent, name)
        { }
    }
}
