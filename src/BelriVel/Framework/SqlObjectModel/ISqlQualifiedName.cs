/*
 * Renders a qualified name for use, for declaration or by alias, each taking and returning a
 * StringBuilder.
 */
using System.Text;

namespace BelriVel.Framework.SqlObjectModel
{
	public interface ISqlQualifiedName
	{
		StringBuilder ToSqlUsing(StringBuilder sqlTextStatement);
		StringBuilder ToSqlDeclaration(StringBuilder sqlTextStatement);
		StringBuilder ToSqlByAlias(StringBuilder sqlTextStatement);
	}   
}
