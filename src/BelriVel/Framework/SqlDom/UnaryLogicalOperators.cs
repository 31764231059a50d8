/*
 * Serializable set holding Not as its only unary logical operator.
 */
using System;

namespace BelriVel.Framework.SqlDom
{
	[Serializable]
	public enum UnaryLogicalOperators
	{
		Not
	}

}
