/*
 * Default and Medium share 15 and compare equal; the other aliases reuse Low or High.
 */
namespace BelriVel.Framework.BaseTypes {
	public enum Precisions {
		Percentage = 5,
		Low = 12,
		Medium = 15,
		High = 21,
		Default = 15,
		VALUE21 = High,
		P21 = High, Precision21 = High,
		Twelve = Low, Number12 = Low, Decimals12 = Low
	}
}
