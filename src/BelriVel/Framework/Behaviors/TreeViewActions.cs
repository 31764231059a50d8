/*
 * Tree view actions; None is zero, the default when nothing is set.
 */
using System;

namespace BelriVel.Framework.Behaviors
{
	[Serializable]
	public enum TreeViewActions
	{
		None,
		UIInsertStart,
		NewMenu,
		DeleteMenu,
		NewElement,
		DeleteElement,
		Copy,
		Paste,
		Help,
		HelpSelect
	}
}
