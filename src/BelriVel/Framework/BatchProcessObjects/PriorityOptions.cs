/*
 * Priority levels for a batch process; the declared order is not the ranking.
 */
namespace BelriVel.Framework.BatchProcessObjects
{
	public enum PriorityOptions
	{
		AboveNormal,
		BelowNormal,
		Highest,
		Lowest,
		Normal
	}
}
