namespace BelriVel.Framework.BaseTypes
{
	public enum AlrilixNumericTypes
	{
		AlrilixDecimal,
		AlrilixLong,
		AlrilixInt,
		AlrilixShort
	}
}
