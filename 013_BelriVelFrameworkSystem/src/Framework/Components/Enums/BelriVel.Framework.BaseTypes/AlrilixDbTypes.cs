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
        [EnumMember] UnManaged
    }
}
