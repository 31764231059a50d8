/*
 * A renderable table reference that tests for a table and accepts joined tables.
 */
namespace BelriVel.Framework.SqlObjectModel
{
	internal interface ITableReference : ISqlSyntaxItem
	{
		bool Contains(QualifiedTableName table);
		void AddJoinedTable(JoinType jointype, QualifiedTableName rightTable, SearchCondition joinCondition);
	} 
}
