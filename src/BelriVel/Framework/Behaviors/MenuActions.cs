/*
 * Menu actions: None, the zero default, or Help.
 */
using System;

namespace BelriVel.Framework.Behaviors
{
	[Serializable]
	public enum MenuActions
	{
		None,
		Help
	}
}
