/*
 * Serializable set with Not as its only unary logical operator.
 */
using System;

namespace BelriVel.Framework.SqlObjectModel
{
	[Serializable]
	public enum UnaryLogicalOperator
	{
		Not
	}
}
