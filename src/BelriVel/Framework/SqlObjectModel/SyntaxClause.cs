/*
 * Whether a clause is straightforward or negated; Undefined, with value 0, is the default.
 */
using System;

namespace BelriVel.Framework.SqlObjectModel
{
	[Serializable]
	public enum SyntaxClause
	{
		Undefined,
		Straightforward,
		Negative
	}
}
