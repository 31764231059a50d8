using System;

namespace BelriVel.Framework.SqlDom
{
	[Serializable]
	public enum CompareOperators
	{
		EqualTo,
		NotEqualTo,
		GreaterThan,
		LessThan,
		GreaterThanOrEqual,
		LessThanOrEqual,
		Contains,
		StartWith,
		EndWith,
		NotContains,
		NotStartWith,
		NotEndWith,
		// name of the same operator in the callers of other versions
		Equal = EqualTo,
		EQUAL = EqualTo,
		NotEqual = NotEqualTo
	}
}
