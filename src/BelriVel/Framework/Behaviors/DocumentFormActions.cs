/*
 * Document form actions, serializable; values follow declaration order from zero, so inserting a
 * member shifts every later value.
 */
using System;

namespace BelriVel.Framework.Behaviors
{
	[Serializable]
	public enum DocumentFormActions
	{
		SelfQuery,
		Refresh,
		LookupStart,
		LinkedUIStart,
		LinkedUISelect,
		Save,
		Delete,
		Help,
		HelpSelect,
		None,
		GetLookUpRead,
		SubGestioneView,
		Insert,
		SaveAndNew,
		EnableDisableObject,
		EnableDisableTable,
		UsedFrom,
		Print
	}
}
