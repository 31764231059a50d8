/*
 * Selects the SQL dialect: SQL Server, Oracle or ANSI.
 */
namespace BelriVel.Framework.SqlObjectModel
{
	public enum SqlStatementProvider
	{
		SqlServer,
		Oracle,
		Ansi
	}
}
