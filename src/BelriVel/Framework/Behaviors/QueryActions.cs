/*
 * Query actions; None is zero, the default, and the other members request creation, linking,
 * editing, duplication or help.
 */
using System;

namespace BelriVel.Framework.Behaviors
{
	[Serializable]
	public enum QueryActions
	{
		None,
		Start,
		UIInsertStart,
		NewQuery,
		NewElaboration,
		NewExternalCmd,
		LinkQuery,
		LinkElaboration,
		MakeReadable,
		EditElement,
		Property,
		DeleteElement,
		DuplicateElement,
		Help,
		HelpSelect
	}
}
