/*
 * Color slots for general controls: normal, focused and disabled back and fore colors, plus
 * key-field and not-null-field colors, including a not-null label color.
 */
using System;

namespace BelriVel.Framework.Behaviors
{
	[Serializable]
	public enum GeneralColors
	{
		BackColor,
		ForeColor,
		BackColorFocused,
		ForeColorFocused,
		BackColorDisabled,
		ForeColorDisabled,
		BackColorKeyFieldFocused,
		ForeColorKeyFieldFocused,
		BackColorKeyFieldDisabled,
		ForeColorKeyFieldEnabled,
		ForeColorKeyFieldDisabled,
		BackColorNotNullField,
		ForeColorNotNullField,
		ForeColorLabelNotNullField
	}
}
