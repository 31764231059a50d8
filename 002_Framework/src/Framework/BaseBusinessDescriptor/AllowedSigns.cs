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
		All
	}
}
