/*
 * Sort direction; Undefined, with value 0, is what unset fields hold.
 */
using System;

namespace BelriVel.Framework.SqlObjectModel
{
	[Serializable]
	public enum SortOrder
	{
		Undefined,
		Asc,
		Desc
	}
}
