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
		NotEqual = NotEqualTo,
		GreaterOrEqual = GreaterThanOrEqual,
		LessOrEqual = LessThanOrEqual,
		// names of the same operators in the callers of 001
		Equals = EqualTo, NotEquals = NotEqualTo, Differ = NotEqualTo, GreaterEquals = GreaterThanOrEqual,
		GreaterEqual = GreaterThanOrEqual, MajorEqual = GreaterThanOrEqual, MajorOrEqual = GreaterThanOrEqual,
		GreaterThanOrEqualTo = GreaterThanOrEqual, MoreThanOrEqualTo = GreaterThanOrEqual, LessEquals = LessThanOrEqual,
		LessEqual = LessThanOrEqual, MinorEqual = LessThanOrEqual, LessThanOrEqualTo = LessThanOrEqual, Less = LessThan,
		Minor = LessThan
	}
}
