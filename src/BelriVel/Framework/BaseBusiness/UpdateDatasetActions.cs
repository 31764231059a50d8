/*
 * Bit flags for dataset changes that combine, e.g. Update | Insert = 6.
 */
using System;

namespace BelriVel.Framework.BaseBusiness
{
    [Flags]
    public enum UpdateDatasetActions
    {
        Delete = 0x1,
        Update = 0x2,
        Insert = 0x4
    }
}
