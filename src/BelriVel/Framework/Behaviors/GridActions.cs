/*
 * Serializable grid actions for adding, deleting or inserting rows, moving between controls, zoom
 * and help.
 */
using System;

namespace BelriVel.Framework.Behaviors
{
	[Serializable]
	public enum GridActions
	{
		AddRow,
		DeleteRow,
		InsertRow,
		NextControl,
		PreviousControl,
		Zoom,
		Help,
		HelpSelect,
		None
	}
}
