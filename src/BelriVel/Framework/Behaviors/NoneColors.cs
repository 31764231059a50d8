/*
 * Holds only None, a color type with no color slots.
 */
using System;

namespace BelriVel.Framework.Behaviors
{
	[Serializable]
	public enum NoneColors
	{
		None
	}
}
