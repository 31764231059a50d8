using System;
using System.Globalization;

namespace BelriVel.eFiscali.SharedObjects.BS
{
    public class ApplicationUtilities
    {
        /// <summary>
        /// Verify if the passed object is numeric
        /// using NumberStyles.Any and the invariant number format
        /// </summary>
        /// <param name="sValue">object to be validated</param>
        /// <param name="retNum">out param with converted value</param>
        /// <returns>a bool which is TRUE if the object is a valid int 32, FALSE otherwise</returns> 
        public static bool IsNumericInt32(string sValue, out Int32 retNum)
        {
            // NumberStyles.Any with the invariant format accepts forms such as "1,000" (gives
            // 1000) or " 42 ". Null, empty or out-of-range text returns false with retNum set to
            // 0.
            bool result = Int32.TryParse(sValue, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out retNum);
            return result;
        }

        /// <summary>
        /// Verify if the passed object is numeric
        /// using NumberStyles.Any and the invariant number format
        /// </summary>
        /// <param name="sValue">object to be validated</param>
        /// <returns>a bool which is TRUE if the object is a valid int 64, FALSE otherwise</returns>
        public static bool IsNumericInt64(string sValue)
        {
            long retNum;
            // Only the success flag is used; the parsed value is discarded.
            bool result = Int64.TryParse(sValue, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out retNum);
            return result;
        }
    }
}
