using System;
using System.Globalization;

namespace BelriVel.Framework.Utilities
{
    public class Convertions
    {
        private Convertions()
        {
        }

        public static string DateTimeToString(DateTime dt)
        {
            return dt.ToString("dd\"/\"MM\"/\"yyyy HH\":\"mm\":\"ss", CultureInfo.InvariantCulture);
        }

        public static DateTime StringToDateTime(string st)
        {
            DateTime result;
            if (DateTime.TryParseExact(st, "dd\"/\"MM\"/\"yyyy HH\":\"mm\":\"ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
            {
                return result;
            }
            return Convert.ToDateTime(st);
        }

    }
}
