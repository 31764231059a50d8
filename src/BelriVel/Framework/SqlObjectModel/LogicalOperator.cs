/*
 * Logical connectives; None, with value 0, is what unset fields hold.
 */
using System;

namespace BelriVel.Framework.SqlObjectModel
{
	[Serializable]
	public enum LogicalOperator
	{
		None,
		And,
		Or,
		Not,
		AndNot,
		OrNot
	}
}
