/*
 * Serializable general actions: lookup, linked UI, field navigation, zoom, help, or none.
 */
using System;

namespace BelriVel.Framework.Behaviors
{
	[Serializable]
	public enum GeneralBehaviorActions
	{
		LookupStart,
		LinkedUIStart,
		FieldsNavigation,
		Zoom,
		Help,
		HelpSelect,
		None
	}
}
