using System;

namespace BelriVel.Framework.Utilities
{
    public class Convertions
    {
        private Convertions()
        {
        }

        public static string DateTimeToString(DateTime dt)
        {
            return dt.ToString("dd\"/\"MM\"/\"yyyy hh\":\"mm\":\"ss");
        }

        public static DateTime StringToDateTime(string st)
        {
            return Convert.ToDateTime(st);
        }

    }
}
