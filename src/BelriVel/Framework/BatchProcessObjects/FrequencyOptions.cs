/*
 * Choices for how often a batch process runs.
 */
namespace BelriVel.Framework.BatchProcessObjects
{
	public enum FrequencyOptions
	{
		Daily,
		Weekly,
		Monthly,
		OneTimeOnly
	}
}
