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
		Adjust = Math, WithPrecesion = Math,
		Round = Math, ArithmeticRound = Math, ArtimeticRounding = Math, RoundAll = Math, RoundAccordingJollyVariableFixedDigit = Math,
		Truncation = RoundingOff, LeftTruncation = RoundingOff, NoRound = RoundingOff,
		// names of the same roundings in the callers of 001
		ArrotondaSuperiore_5_Inferiore_5 = Math, Standard = Math, STD_Rounding = Math, Normal = Math, Nearest = Math,
		ToNearest = Math, NearUpper = Math, Alrilix4_5 = Math, Default = Math, NotApply = RoundingOff,
		alrilixRoundNone = RoundingOff, Truncate = RoundingOff,
		Down = Floor
	}
}
