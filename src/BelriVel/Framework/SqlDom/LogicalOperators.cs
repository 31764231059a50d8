/*
 * Serializable logical connectives, including the negated And and Or forms.
 */
using System;

namespace BelriVel.Framework.SqlDom
{
	[Serializable]
	public enum LogicalOperators
	{
		And,
		Or,
		Not,
		AndNot,
		OrNot
	}
}
