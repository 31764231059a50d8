namespace BelriVel.Framework.BaseTypes
{
	public enum AlrilixDateTimeTypes
	{
		AlrilixDate,
		AlrilixDateTime,
		// names of the same types in the callers of other versions
		DateOnly = AlrilixDate, DateStandard = AlrilixDate,
		DateTime = AlrilixDateTime
	}
}
