/*
 * Converts dates to and from a fixed day/month/year, 24-hour text form using the invariant
 * culture, with a looser parse as the fallback.
 */
using System;
using System.Globalization;

namespace BelriVel.Framework.Utilities
{
    public class Convertions
    {
        /// <summary>
        /// The quoted separators are literal, so other cultures cannot replace "/" or ":".
        /// </summary>
        private const string DateTimeFormat = "dd\"/\"MM\"/\"yyyy HH\":\"mm\":\"ss";

        private Convertions()
        {
        }

        public static string DateTimeToString(DateTime dt)
        {
            return dt.ToString(DateTimeFormat, CultureInfo.InvariantCulture);
        }

        public static DateTime StringToDateTime(string st)
        {
            DateTime result;
            if (DateTime.TryParseExact(st, DateTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
            {
                return result;
            }
            // Text that does not match the exact format is parsed by Convert.ToDateTime with the
            // current culture, which throws on unparsable text.
            return Convert.ToDateTime(st);
        }

    }
}
