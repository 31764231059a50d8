/*
 * Names the order for distributing fractions: first to last, last to first, or random.
 */
namespace BelriVel.Framework.BaseTypes {
	public enum FractionReceivers {
		FirstToLast,
		LastToFirst,
		Random
	}
}
