/*
 * Event data letting DateTimeError handlers skip correction or keep focus.
 */
using System;

namespace BelriVel.Framework.BaseControls
{
    public class DateTimeErrorEventArgs : EventArgs
    {
        public bool RetainFocus { get; set; }

        public bool Handled { get; set; }
    }
}
