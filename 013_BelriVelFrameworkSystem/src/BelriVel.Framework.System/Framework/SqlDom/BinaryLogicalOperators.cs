using System;

namespace BelriVel.Framework.SqlDom
{
	[Serializable]
	public enum BinaryLogicalOperators
	{
		And=0,
		Or=1,
		AndNot=2,
		OrNot=3,
		None=4,
		// names of the same operators in the callers of other versions
		AND = And,
		OR = Or,
		NONE = None,
		AndNext = And

	}
}
