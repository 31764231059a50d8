namespace BelriVel.Framework.BaseTypes
{
	public enum AlrilixDateTimeTypes
	{
		AlrilixDate,
		AlrilixDateTime
	}
}
