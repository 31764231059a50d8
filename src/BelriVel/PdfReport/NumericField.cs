/*
 * A field right-aligned by default, plus static helpers that format decimals with the standard "N"
 * format under the current culture.
 */
using System.Globalization;

namespace BelriVel.PdfReport
{
    public class NumericField : AlrilixPdfField
    {
        public NumericField(AlrilixPdfRow alrilixPdfRowOwner)
            : base(alrilixPdfRowOwner)
        {
            this.Alignment = AlignmentType.csRight;
        }

        private static string FormatWithThousendsSeparator(decimal numericValue, string format)
        {
            string value = numericValue.ToString(format, CultureInfo.CurrentCulture);
            return value;
        }

        /// <summary>
        /// .NET Framework 3.0: Format 'N' - Format 'N' 
        /// </summary>
        /// <param name="numericValue"></param>
        /// <returns></returns>
        public static string FormatWithThousendsSeparator(decimal numericValue)
        {
            return FormatWithThousendsSeparator(numericValue, "N");
        }

        /// <summary>
        /// Scale sets the decimal places: 1234.5 with scale 2 gives 1,234.50 under en-US and
        /// 1.234,50 under it-IT; without a scale, the culture's default decimal count applies.
        /// </summary>
        public static string FormatWithThousendsSeparator(decimal numericValue, byte scale)
        {
            return FormatWithThousendsSeparator(numericValue,
                ("N" + scale.ToString()));
        }
    }
}
