using System;

namespace BelriVel.Framework.BusinessDescriptors
{
	[Serializable]
	public enum AllowedSigns
	{
		Positive,
		PositiveAndZero,
		Negative,
		NegativeAndZero,
		DifferentByZero,
		All,
		// other names callers give to Positive
		Plus = Positive,
		OnlyPositives = Positive,
		OnlyPositive = Positive,
		PositiveOnly = Positive,
		Positives = Positive,
		PositiveValues = Positive,
		PositiveInteger = Positive,
		PositiveWithoutZero = Positive,
		// other names callers give to PositiveAndZero
		Unsigned = PositiveAndZero,
		PositiveWithZero = PositiveAndZero,
		PositiveSign_and_Zero = PositiveAndZero,
		PositiveZero = PositiveAndZero,
		PositiveOrZero = PositiveAndZero,
		// other names callers give to Negative
		NegativeValues = Negative,
		NegativeWithMinus = Negative,
		PlusOrZeroNotAllowed = Negative,
		// other names callers give to NegativeAndZero
		PlusNotAllowed = NegativeAndZero,
		// other names callers give to All
		Both = All,
		PositiveNegative = All,
		PNZ = All,
		PositiveNegativeConsideringZero = All,
		PositiveNegativeInfinity = All,
		IntegerWithSign = All,
		Integer = All,
		InitialMinusSign = All,
		None = All,
		// values the validators do not restrict (bits above the values above, so callers may combine them)
		Zero = 8,
		BackSNumeric = 16
	}
}
