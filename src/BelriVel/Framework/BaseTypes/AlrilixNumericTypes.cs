namespace BelriVel.Framework.BaseTypes
{
	public enum AlrilixNumericTypes
	{
		AlrilixDecimal,
		AlrilixLong,
		AlrilixInt,
		AlrilixShort,
		// types of the callers of other versions, with no Alrilix equivalent
		NULL,
		DivisaStandardType,
		// names of the same types in the callers of other versions
		Decimal = AlrilixDecimal,
		Numeric = AlrilixDecimal,
		Order = AlrilixInt,
		Rate = AlrilixShort
	}
}
