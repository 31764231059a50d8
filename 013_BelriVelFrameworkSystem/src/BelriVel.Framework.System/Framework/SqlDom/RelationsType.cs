using System;

namespace BelriVel.Framework.SqlDom
{
	[Serializable]
	public enum RelationsType
	{
		InnerJoin,
		LeftOuterJoin,
		RightOuterJoin,
		None
	}
}
