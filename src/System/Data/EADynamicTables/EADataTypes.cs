/*
 * Value types a dynamic column may hold, backed by short.
 */
using System;

namespace System.Data.EADynamicTables
{
    public enum EADataTypes : short
    {
        /// <summary>
        /// Undefined is -1; Short follows as 0, counting up.
        /// </summary>
        Undefined = -1,
        Short,
        Int,
        Long,
        String,
        Guid,
        Float,
        Double,
        Decimal,
        Boolean,
        Text,
        Binary,
        Date,
        Time,
        DateTime,
        Money,
        Divisa,
        TimeStamp
    }
}
