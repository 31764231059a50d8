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
		AndNext = And,
		AND_NOT = AndNot,
		Empty = None, IsStart = None,	// first clause of a list: no operator before it
		// names of the callers of 001: the parenthesised composition is an AND, Not after other clauses is AND NOT
		none = None, FirstClause = None, AndClause = And, AndWithParentheses = And, AndWithParenthesis = And,
		ANDNOT = AndNot, Not = AndNot
	}
}
