/*
 * Makes select statements create SqlServerQualifiedParameter parameters and take predicate clauses
 * from SqlServerPredicateClausesFactory; the internal constructor keeps construction inside this
 * assembly, as SqlStatementFactory does.
 */
namespace BelriVel.Framework.SqlObjectModel
{
	public class SqlServerSelect : SelectStatement
	{
		internal SqlServerSelect(SqlServerQualifiedSchemaName schema) : base(schema) { }
		protected override QualifiedParameter CreateQualifiedParameter(string name, System.Type type, object value)
		{
			return new SqlServerQualifiedParameter(name, type, value);
		}
		internal override PredicateClausesFactory CreatePredicateClausesFactory()
		{
			return new SqlServerPredicateClausesFactory(this);
		}
	}
}
