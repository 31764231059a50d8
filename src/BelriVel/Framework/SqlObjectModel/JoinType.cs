/*
 * Serializable join kinds: inner, left outer, right outer, or None.
 */
using System;

namespace BelriVel.Framework.SqlObjectModel
{
	[Serializable]
	public enum JoinType
	{
		InnerJoin,
		LeftOuterJoin,
		RightOuterJoin,
		None
	}
}
