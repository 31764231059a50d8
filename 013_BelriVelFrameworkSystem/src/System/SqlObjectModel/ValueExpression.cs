namespace BelriVel.Framework.SqlObjectModel
{
	public partial class ValueExpression : ISqlSyntaxItem
	{
	}
}
