/*
 * Comparison operators with their SQL symbols. None has value 0, so a field of this type that is
 * never set holds None.
 */
using System;

namespace BelriVel.Framework.SqlObjectModel
{
	[Serializable]
	public enum CompareOperator
	{
		None,                         // None
		EqualTo,                      // =
		NotEqualTo,                   // <>
		GreaterThan,                  // >
		LessThan,                     // <
		GreaterThanOrEqual,           // >= 
		LessThanOrEqual              // <=
	}
	
}
