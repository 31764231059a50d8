/*
 * Serializable set of the four arithmetic operators.
 */
using System;

namespace BelriVel.Framework.SqlDom
{
	[Serializable]
	public enum MathematicalOperators
	{
		Sum,
		Division,
		Multiplication,
		Difference
	}
}
