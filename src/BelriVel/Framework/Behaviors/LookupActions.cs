/*
 * Lookup actions: open linked UI, refresh, return or cancel, and move first, previous or next.
 */
using System;

namespace BelriVel.Framework.Behaviors
{
	[Serializable]
	public enum LookupActions
	{
		LinkedUIStart,
		LinkedUIInsertStart,
		Refresh,
		Return,
		Cancel,
		None,
		First,
		Previous,
		Next
	}
}
