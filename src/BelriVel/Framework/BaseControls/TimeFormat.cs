/*
 * Time display formats, each tagged with a resource key name in its Description attribute.
 */
namespace BelriVel.Framework.BaseControls
{
    using System.ComponentModel;

    using BelriVel.Framework.UserInterfaces.Properties;

    public enum TimeFormat : int
    {
        [Description("Resource_TimeFormatHourMinute")]
        HourMinute = 0,

        [Description("Resource_TimeFormatHourMinuteSecond")]
        HourMinuteSecond = 1,
    }
}
