/*
 * Message and log codes; only Unknown, with value 0, is defined.
 */
namespace BelriVel.Framework.Messages
{
	public enum MessagesAndLogs
	{
		Unknown = 0,
	}
}
