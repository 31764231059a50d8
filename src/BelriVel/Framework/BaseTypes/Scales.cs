namespace BelriVel.Framework.BaseTypes
{
	public enum Scales
	{
		Scalar = 0,

		Percentage = 2,

		/// <summary>
		/// Bassa Precisione
		/// </summary>
		Low = 3,

		/// <summary>
		/// Media Precisione
		/// </summary>
		Medium = 5,

		/// <summary>
		/// Alta Precisione
		/// </summary>
		High = 7,

		// names of the same scales (decimal digits) in the callers of other versions
		VALUE0 = Scalar, None = Scalar, VALUE2 = 2, Scale2 = 2,
		// whole units; whole euros, as the XBRL instance writes monetary facts (decimals 0)
		Unit = Scalar, KEuros = Scalar,
		// scales of the callers of 001; Non_arrotondare (no rounding): all the digits kept
		Two = 2, S2 = 2, Non_arrotondare = High,
		Zero = Scalar, Scale0 = Scalar, Decimals0 = Scalar
	}
}
