/*
 * Names the value types that fields declare through IBaseField.Type.
 */
using System;

namespace BelriVel.Framework.DataProvider
{
    /// <summary>
    /// Alrilix dbTypes, equivalent to System.db.DbType
    /// </summary>
    public enum AlrilixDbTypes
    {
        /// <summary>
        /// Values follow declaration order from zero, so reordering or inserting members shifts any
        /// integer that is stored or cast.
        /// </summary>
        AlrilixDate,
        AlrilixDateTime,
        AlrilixDecimal,
        AlrilixGuid,
        AlrilixInt,
        AlrilixLong,
        AlrilixInterval,
        AlrilixMoney,
        AlrilixQuantity,
        AlrilixShort,
        AlrilixTime,
        AlrilixBool,
        String,
        AlrilixTimeStamp,
        UnManaged,

    }
}
