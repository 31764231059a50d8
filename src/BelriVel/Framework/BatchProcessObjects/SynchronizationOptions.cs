/*
 * Modes for where and when a batch process runs.
 */
namespace BelriVel.Framework.BatchProcessObjects
{
	public enum SynchronizationOptions
	{
		Synchronized,
		BackgroundServer,
		ScheduledServer
	}
}
