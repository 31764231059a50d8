using System.Runtime.Serialization;

namespace BelriVel.Framework.BaseTypes {
    [DataContract()]
    public enum AlrilixDbTypes {
        [EnumMember] AlrilixDate,
        [EnumMember] AlrilixDateTime,
        [EnumMember] AlrilixDecimal,
        [EnumMember] AlrilixGuid,
        [EnumMember] AlrilixInt,
        [EnumMember] AlrilixLong,
        [EnumMember] AlrilixInterval,
        [EnumMember] AlrilixMoney,
        [EnumMember] AlrilixQuantity,
        [EnumMember] AlrilixShort,
        [EnumMember] AlrilixTime,
        [EnumMember] AlrilixBool,
        [EnumMember] String,
        [EnumMember] AlrilixTimeStamp,
        [EnumMember] AlrilixDivisa,
        [EnumMember] AlrilixUnit,
        [EnumMember] AlrilixIntervalType,
        [EnumMember] UnManaged,
        // database types of the callers of other versions, with no Alrilix equivalent
        [EnumMember] Float,
        [EnumMember] Numeric,
        [EnumMember] NumericAlrilixInt,
        [EnumMember] BLOB,
        // names of the same types in the callers of other versions
        Date = AlrilixDate,
        TimeStamp = AlrilixTimeStamp,
        Guid = AlrilixGuid,
        Int = AlrilixInt,
        ESAINT = AlrilixInt,
        TinyInt = AlrilixShort,
        Decimal = AlrilixDecimal,
        Number = AlrilixDecimal,
        AlrilixText = String,
        None = UnManaged,
        Variant = UnManaged
    }
}
