/*
 * Serializable list of batch requests: start, help, help select or none.
 */
using System;

namespace BelriVel.Framework.Behaviors
{
	[Serializable]
	public enum BatchProcessingActions
	{
		Start,
		Help,
		HelpSelect,
		None
	}
}
