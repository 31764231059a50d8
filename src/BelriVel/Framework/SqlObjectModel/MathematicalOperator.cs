/*
 * Serializable arithmetic operators for SQL object model expressions.
 */
using System;

namespace BelriVel.Framework.SqlObjectModel
{
	[Serializable]
	public enum MathematicalOperator
	{
		Sum,
		Division,
		Multiplication,
		Difference
	}
}
