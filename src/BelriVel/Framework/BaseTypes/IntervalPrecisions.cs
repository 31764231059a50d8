/*
 * Ranks interval precision from Days at 0 to Milliseconds at 4, coarse to fine.
 */
namespace BelriVel.Framework.BaseTypes {
	using System;

    [Serializable()]
    public enum IntervalPrecisions {
		Days = 0,
		Hours = 1,
		Minutes = 2,
		Seconds = 3,
		Milliseconds = 4,
	}
}
