/*
 * Per-format strategies for the time editor: each provides the mask token, the control size and
 * the output pattern. Parsing is shared and delegates to AlrilixTime.Parse.
 */
using BelriVel.Framework.BaseTypes;
using System.Drawing;

namespace BelriVel.Framework.BaseControls
{
    internal abstract class MaskBehaveStrategyTimeEdit : IMaskBehaveStrategyTime
    {
        protected MaskBehaveStrategyTimeEdit() { }


        public abstract string GetInputMask();

        public abstract Size GetSize();

        public abstract string Format(AlrilixTime value);

        public AlrilixTime Parse(string value)
        {
            return AlrilixTime.Parse(value);
        }
    }

    /// <summary>
    /// Hour-minute strategy using the "{time}" mask token, a 54x20 size and 24-hour "HH:mm" text.
    /// </summary>
    internal class Time : MaskBehaveStrategyTimeEdit
    {
        public override string GetInputMask()
        {
            return "{time}";
        }

        public override Size GetSize()
        {
            return new Size(54, 20);
        }

        public override string Format(AlrilixTime value)
        {
            return value.ToString("HH:mm");
        }

    }

    /// <summary>
    /// Hour-minute-second strategy: wider at 70x20, with the "{longtime}" token and "HH:mm:ss"
    /// output.
    /// </summary>
    internal class LongTime : MaskBehaveStrategyTimeEdit
    {
        public override string GetInputMask()
        {
            return "{longtime}";
        }

        public override Size GetSize()
        {
            return new Size(70, 20);
        }

        public override string Format(AlrilixTime value)
        {
            return value.ToString("HH:mm:ss");
        }

    }
}
