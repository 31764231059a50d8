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
		High = 7

	}
}
