/*
 * Names digit counts from zero to nine; each member equals its own number.
 */
namespace BelriVel.Framework.BaseTypes
{
	public enum RoundingPlaces
	{
		Zero = 0,
		One = 1,
		Two = 2,
		Three = 3,
		Four = 4,
		Five = 5,
		Six = 6,
		Seven = 7,
		Eight = 8,
		Nine = 9
	}
}
