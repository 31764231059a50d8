/*
 * Names the SQL functions Count, Max, Min, Avg, Sum and IsNull.
 */
namespace BelriVel.Framework.SqlDom
{
	public enum FunctionTypes
	{
		Count,
		Max,
		Min,
		Avg,
		Sum,
		IsNull
	}
}
