/*
 * Supplies per-layout behaviour for interval masked input. Each concrete class hands its
 * AlrilixIntervalInputMask value to the shared base, which derives the mask text from it, and
 * overrides two hooks. SetMaxValueSection caps the later number sections at 23 for hours and 59
 * for minutes and seconds, touching only even indexes from 2 upward, so Sections[0] keeps whatever
 * maximum it already has. IsOverflow checks the whole interval, measured in the unit of that
 * leading section, against Sections[0].MaxValue. Hour and Minute override nothing, so they report
 * no overflow and set no caps.
 */
using System;
using BelriVel.Framework.BaseTypes;
using Infragistics.Win.UltraWinMaskedEdit;

namespace BelriVel.Framework.BaseControls
{
    /// <summary>
    /// Base strategy whose defaults report no overflow and change no section limits, with the mask
    /// text built from the stored layout.
    /// </summary>
    abstract class MaskBehaveStrategy
    {
        /// <summary>
        /// Layout that is read only by InputMask to render the zero interval.
        /// </summary>
        private AlrilixIntervalInputMask format;

        public MaskBehaveStrategy(AlrilixIntervalInputMask format)
        {
            this.format = format;
        }

        /// <summary>
        /// Default answer of no overflow, used as is by Hour, Minute and every other class that
        /// does not override it.
        /// </summary>
        public virtual Boolean IsOverflow(AlrilixInterval intervalValue,
            SectionsCollection Sections)
        {
            return false;
        }

        /// <summary>
        /// Default that leaves every section limit unchanged; SecondMSecond, Hour and Minute rely
        /// on it.
        /// </summary>
        public virtual void SetMaxValueSection(SectionsCollection Sections)
        {
        }

        public virtual string InputMask
        {
            get
            {
                // Renders a zero interval in this layout and turns each '0' into 'n', so every
                // digit position becomes an input position and separators stay literal; a
                // rendering such as 00:00 would give nn:nn.
                AlrilixInterval zeroDay = AlrilixInterval.Zero;
                return zeroDay.ToString(format).Replace('0', 'n');
            }
        }
    }

    class DayHourMinuteSecondMSecond : MaskBehaveStrategy, IMaskBehaveStrategy
    {
        public DayHourMinuteSecondMSecond() : 
            base(AlrilixIntervalInputMask.DayHourMinuteSecondMSecond)
        {
        }

        /// <summary>
        /// A null interval, an empty section list or a leading section that is not a NumberSection
        /// all give false. Otherwise whole days are compared with the day section's limit: with
        /// MaxValue 99, an interval of 100 days 3 hours has Days 100 and overflows, while 99 days
        /// 23 hours does not.
        /// </summary>
        public override Boolean IsOverflow(AlrilixInterval intervalValue,
            SectionsCollection Sections)
        {
            Boolean result = false;

            if (intervalValue.IsNull)
                result = false;
            else if (Sections.Count > 0)
            {
                if (Sections[0] is NumberSection)
                {
                    NumberSection Section0 = (NumberSection)Sections[0];
                    result = intervalValue.Days > Section0.MaxValue;
                }
            }

            return result;
        }

        /// <summary>
        /// Indexes 2, 4 and 6 receive the caps 23, 59 and 59, and the odd indexes between them are
        /// skipped. The list needs at least seven entries with a NumberSection at each of those
        /// indexes, or the indexer or the cast throws. The leading day section and any millisecond
        /// section keep their existing limits.
        /// </summary>
        public override void SetMaxValueSection(SectionsCollection Sections)
        {
            ((NumberSection)Sections[2]).MaxValue = 23;
            ((NumberSection)Sections[4]).MaxValue = 59;
            ((NumberSection)Sections[6]).MaxValue = 59;
        }
    }

    class DayHourMinuteSecond : MaskBehaveStrategy, IMaskBehaveStrategy
    {
        public DayHourMinuteSecond()
            : base(AlrilixIntervalInputMask.DayHourMinuteSecond)
        {
        }

        /// <summary>
        /// Same caps as the millisecond variant: 23 at index 2, then 59 at indexes 4 and 6.
        /// </summary>
        public override void SetMaxValueSection(SectionsCollection Sections)
        {
            ((NumberSection)Sections[2]).MaxValue = 23;
            ((NumberSection)Sections[4]).MaxValue = 59;
            ((NumberSection)Sections[6]).MaxValue = 59;
        }

        public override Boolean IsOverflow(AlrilixInterval intervalValue,
            SectionsCollection Sections)
        {
            Boolean result = false;

            if (intervalValue.IsNull)
                result = false;
            else if (Sections.Count > 0)
            {
                if (Sections[0] is NumberSection)
                {
                    NumberSection Section0 = (NumberSection)Sections[0];
                    // Same whole-day comparison as the millisecond variant, so hours, minutes and
                    // seconds never add to the check.
                    result = intervalValue.Days > Section0.MaxValue;
                }
            }
            return result;
        }
    }

    class HourMinuteSecondMSecond : MaskBehaveStrategy, IMaskBehaveStrategy
    {
        public HourMinuteSecondMSecond()
            : base(AlrilixIntervalInputMask.HourMinuteSecondMSecond)
        {
        }

        /// <summary>
        /// Hours lead this layout and get no cap here; only indexes 2 and 4, minutes and seconds,
        /// are limited to 59.
        /// </summary>
        public override void SetMaxValueSection(SectionsCollection Sections)
        {
            ((NumberSection)Sections[2]).MaxValue = 59;
            ((NumberSection)Sections[4]).MaxValue = 59;
        }

        public override Boolean IsOverflow(AlrilixInterval intervalValue,
            SectionsCollection Sections)
        {
            Boolean result = false;
            if (intervalValue.IsNull)
                result = false;
            else if (Sections.Count > 0)
            {
                if (Sections[0] is NumberSection)
                {
                    NumberSection Section0 = (NumberSection)Sections[0];
                    // The cast truncates total hours: 1 day 12.5 hours is 36.5 hours, giving 36,
                    // which overflows only if the leading section's limit is below 36.
                    result = (int)intervalValue.TotalHours > Section0.MaxValue;
                }
            }
            return result;
        }
    }

    class DayHourMinute : MaskBehaveStrategy, IMaskBehaveStrategy
    {
        public DayHourMinute()
            : base(AlrilixIntervalInputMask.DayHourMinute)
        {
        }

        /// <summary>
        /// Index 2 takes the cap 23 and index 4 the cap 59; this layout has no seconds section to
        /// cap.
        /// </summary>
        public override void SetMaxValueSection(SectionsCollection Sections)
        {
            ((NumberSection)Sections[2]).MaxValue = 23;
            ((NumberSection)Sections[4]).MaxValue = 59;
        }

        public override Boolean IsOverflow(AlrilixInterval intervalValue,
            SectionsCollection Sections)
        {
            Boolean result = false;
            if (intervalValue.IsNull)
                result = false;
            else if (Sections.Count > 0)
            {
                if (Sections[0] is NumberSection)
                {
                    NumberSection Section0 = (NumberSection)Sections[0];
                    // Whole days against the leading section's limit, as in the other day-led
                    // layouts.
                    result = intervalValue.Days > Section0.MaxValue;
                }
            }
            return result;
        }
    }

    class HourMinuteSecond : MaskBehaveStrategy, IMaskBehaveStrategy
    {
        public HourMinuteSecond()
            : base(AlrilixIntervalInputMask.HourMinuteSecond)
        {
        }

        /// <summary>
        /// Indexes 2 and 4 are capped at 59, while the leading hour section stays uncapped.
        /// </summary>
        public override void SetMaxValueSection(SectionsCollection Sections)
        {
            ((NumberSection)Sections[2]).MaxValue = 59;
            ((NumberSection)Sections[4]).MaxValue = 59;
        }

        public override Boolean IsOverflow(AlrilixInterval intervalValue,
            SectionsCollection Sections)
        {
            Boolean result = false;
            if (intervalValue.IsNull)
                result = false;
            else if (Sections.Count > 0)
            {
                if (Sections[0] is NumberSection)
                {
                    NumberSection Section0 = (NumberSection)Sections[0];
                    // Truncated total hours against the leading section, as in
                    // HourMinuteSecondMSecond.
                    result = (int)intervalValue.TotalHours > Section0.MaxValue;
                }
            }
            return result;
        }
    }

    class MinuteSecondMSecond : MaskBehaveStrategy, IMaskBehaveStrategy
    {
        public MinuteSecondMSecond()
            : base(AlrilixIntervalInputMask.MinuteSecondMSecond)
        {
        }

        public override Boolean IsOverflow(AlrilixInterval intervalValue,
            SectionsCollection Sections)
        {
            Boolean result = false;
            if (intervalValue.IsNull)
                result = false;
            else if (Sections.Count > 0)
            {
                if (Sections[0] is NumberSection)
                {
                    NumberSection Section0 = (NumberSection)Sections[0];
                    // Total minutes are truncated: 2 hours 5.9 minutes gives 125, which is
                    // compared with the leading section's limit.
                    result = (int)intervalValue.TotalMinutes > Section0.MaxValue;

                }
            }
            return result;
        }

        /// <summary>
        /// Only index 2 is capped at 59; the sections after it keep their limits.
        /// </summary>
        public override void SetMaxValueSection(SectionsCollection Sections)
        {
            ((NumberSection)Sections[2]).MaxValue = 59;
        }
    }

    class DayHour : MaskBehaveStrategy, IMaskBehaveStrategy
    {
        public DayHour()
            : base(AlrilixIntervalInputMask.DayHour)
        {
        }

        /// <summary>
        /// Index 2 is capped at 23 under the leading day section.
        /// </summary>
        public override void SetMaxValueSection(SectionsCollection Sections)
        {
            ((NumberSection)Sections[2]).MaxValue = 23;
        }

        public override Boolean IsOverflow(AlrilixInterval intervalValue,
            SectionsCollection Sections)
        {
            Boolean result = false;
            if (intervalValue.IsNull)
                result = false;
            else if (Sections.Count > 0)
            {
                if (Sections[0] is NumberSection)
                {
                    NumberSection Section0 = (NumberSection)Sections[0];
                    // Whole days against the leading section's limit.
                    result = intervalValue.Days > Section0.MaxValue;
                }
            }
            return result;
        }
    }

    class MinuteSecond : MaskBehaveStrategy, IMaskBehaveStrategy
    {
        public MinuteSecond()
            : base(AlrilixIntervalInputMask.MinuteSecond)
        {
        }

        public override Boolean IsOverflow(AlrilixInterval intervalValue,
            SectionsCollection Sections)
        {
            Boolean result = false;
            if (intervalValue.IsNull)
                result = false;
            else if (Sections.Count > 0)
            {
                if (Sections[0] is NumberSection)
                {
                    NumberSection Section0 = (NumberSection)Sections[0];
                    // With no int cast the fractional total is compared, so 99.5 minutes against a
                    // limit of 99 counts as overflow.
                    result = intervalValue.TotalMinutes > Section0.MaxValue;

                }
            }
            return result;
        }

        public override void SetMaxValueSection(SectionsCollection Sections)
        {
            ((NumberSection)Sections[2]).MaxValue = 59;
        }
    }

    class HourMinute : MaskBehaveStrategy, IMaskBehaveStrategy
    {
        public HourMinute()
            : base(AlrilixIntervalInputMask.HourMinute)
        {
        }

        public override Boolean IsOverflow(AlrilixInterval intervalValue,
            SectionsCollection Sections)
        {
            Boolean result = false;
            if (intervalValue.IsNull)
                result = false;
            else if (Sections.Count > 0)
            {
                if (Sections[0] is NumberSection)
                {
                    NumberSection Section0 = (NumberSection)Sections[0];
                    // Fractional total hours are compared, so 99.25 hours exceeds a limit of 99.
                    result = intervalValue.TotalHours > Section0.MaxValue;

                }
            }
            return result;
        }

        /// <summary>
        /// Index 2 is capped at 59 under the leading hour section.
        /// </summary>
        public override void SetMaxValueSection(SectionsCollection Sections)
        {
            ((NumberSection)Sections[2]).MaxValue = 59;
        }
    }

    class SecondMSecond : MaskBehaveStrategy, IMaskBehaveStrategy
    {
        public SecondMSecond()
            : base(AlrilixIntervalInputMask.SecondMSecond)
        {
        }

        public override Boolean IsOverflow(AlrilixInterval intervalValue,
            SectionsCollection Sections)
        {
            Boolean result = false;
            if (intervalValue.IsNull)
                result = false;
            else if (Sections.Count > 0)
            {
                if (Sections[0] is NumberSection)
                {
                    NumberSection Section0 = (NumberSection)Sections[0];
                    // Truncated total seconds: 1 minute 40.5 seconds gives 100, which is compared
                    // with the leading section's limit.
                    result = (int)intervalValue.TotalSeconds > Section0.MaxValue;

                }
            }
            return result;
        }

        /// <summary>
        /// Replaces the derived mask with a fixed Infragistics double mask of four integer and
        /// three fraction digits, so the stored layout plays no part in this mask text;
        /// SetMaxValueSection stays the no-op default.
        /// </summary>
        public override String InputMask
        {
            get { return "{double:4.3}"; }
        }
    }

    class Hour : MaskBehaveStrategy, IMaskBehaveStrategy
    {
        /// <summary>
        /// Inherits every default, so there is no overflow check and no section cap; only the mask
        /// text depends on the Hour layout.
        /// </summary>
        public Hour()
            : base(AlrilixIntervalInputMask.Hour)
        {
        }
    }

    class Minute : MaskBehaveStrategy, IMaskBehaveStrategy
    {
        /// <summary>
        /// Inherits every default in the same way, with the mask text taken from the Minute layout.
        /// </summary>
        public Minute()
            : base(AlrilixIntervalInputMask.Minute)
        {
        }
    }
}
