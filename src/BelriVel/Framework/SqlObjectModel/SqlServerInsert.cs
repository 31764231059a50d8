/*
 * Builds INSERT statements whose parameters are created as SqlServerQualifiedParameter objects,
 * passing schema and table straight to InsertStatement.
 */
namespace BelriVel.Framework.SqlObjectModel
{
	public class SqlServerInsert : InsertStatement
	{
		public SqlServerInsert(SqlServerQualifiedSchemaName schema, SqlServerQualifiedTableName table) : base(schema, table) { }
		protected override QualifiedParameter CreateQualifiedParameter(string name, System.Type type, object value)
		{
			return new SqlServerQualifiedParameter(name, type, value);
		}
	}
}
