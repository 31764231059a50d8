namespace BelriVel.Framework.BaseTypes
{
	public enum Roundings
	{
		Math,
		Ceiling,
		Floor,
		Upper = Ceiling,
		Lower = Floor,
		RoundingOff,		// no rounding: the digits beyond the scale are dropped
		Half_Up = Math,
		NearestEven = 4,	// to the nearest, halves to the even digit
		// names of the same roundings in the callers of other versions
		None = RoundingOff, NoRounding = RoundingOff, Actual = RoundingOff,
		RoundUp = Ceiling,
		Adjust = Math, WithPrecesion = Math
	}
}
