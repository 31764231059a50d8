/*
 * Query grid actions; None is zero, so the default value means no action.
 */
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
		HelpSelect,
		Read,
		Edit,
		View,
		First,
		Previous,
		Next
	}
}
