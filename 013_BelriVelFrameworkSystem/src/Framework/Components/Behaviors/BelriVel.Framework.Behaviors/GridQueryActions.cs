using System;

namespace BelriVel.Framework.Behaviors
{
	[Serializable]
	public enum GridQueryActions
	{
		None,
		UIStart,
		LinkedUIStart,
		LinkedUIInsertStart,
		Refresh,
		Help,
		HelpSelect
	}
}
