/*
 * Grid color slots for enabled or disabled columns and cells, new rows and alternating rows.
 */
using System;

namespace BelriVel.Framework.Behaviors
{
	[Serializable]
	public enum GridColors
	{
		BackColorEnabledColumn,
		BackColorDisabledColumn,
		BackColorEnabledCell,
		BackColorDisabledCell,
		BackColorNewRow,
		BackColorRow,
		BackColorRowAlternate
	}
}
