/*
 * Lists interval input masks stored as short, with explicit numbers out of declaration order.
 * HourMinuteSecond is 4 and the others run from 8 to 27, so the default value 0 names no member;
 * since the enum is Serializable, renumbering changes stored values.
 */
using System;
using BelriVel.Framework.Enums;

namespace BelriVel.Framework.BaseTypes {
    [Serializable()]
    [EnumTranslator(typeof(EnumTranslator))]
    public enum AlrilixIntervalInputMask : short {
        Day = 8,
        Hour = 14,
        Minute = 15,
        Second = 16,
        MSecond = 17,
        CentHour = 9,
        ThousHour = 10,
        CentMinute = 11,
        TenthHour = 12,
        TenthMinute = 13,
        HourMinuteSecond = 4,
        PiecesPerHour = 18,
        DayHour = 19,
        DayHourMinute = 20,
        DayHourMinuteSecondMSecond = 21,
        HourMinute = 22,
        HourMinuteSecondMSecond = 23,
        MinuteSecond = 24,
        MinuteSecondMSecond = 25,
        SecondMSecond = 26,
        DayHourMinuteSecond = 27
    }
}
