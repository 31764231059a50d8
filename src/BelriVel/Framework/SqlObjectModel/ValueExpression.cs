namespace BelriVel.Framework.SqlObjectModel
{
	public partial class ValueExpression : ISqlSyntaxItem
	{
		// this part of the expression holds no value: it adds nothing to the sql text
		public System.Text.StringBuilder ToSql(System.Text.StringBuilder sqlTextStatement)
		{
			return sqlTextStatement;
		}
	}
}
