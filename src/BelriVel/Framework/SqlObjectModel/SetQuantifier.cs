/*
 * Internal choice between DISTINCT and ALL for a query's rows.
 */
namespace BelriVel.Framework.SqlObjectModel
{
	internal enum SetQuantifier
	{
		Distinct,
		All
	}
}
