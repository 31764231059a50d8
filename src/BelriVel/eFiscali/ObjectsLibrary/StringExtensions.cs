/*
 * Provides two string helpers, both of which return null for a null input. Truncate cuts a string
 * to a maximum length and can report whether it cut anything. RemoveInvalidXmlChars keeps only the
 * characters that XmlConvert.IsXmlChar accepts.
 */
using System.Linq;
using System.Xml;

namespace BelriVel.eFiscali.ObjectsLibrary
{
    public static class StringExtensions
    {
        public static string Truncate(this string value, int length)
        {
            bool truncated;
            return Truncate(value, length, out truncated);
        }

        public static string Truncate(this string value, int length, out bool truncated)
        {
            truncated = false;
            if (value == null)
            {
                return null;
            }

            // For example, "abcdef" with length 4 returns "abcd" and sets truncated to true. A
            // length equal to or greater than the string's length returns the same string, and a
            // negative length makes Substring throw.
            if (length < value.Length)
            {
                truncated = true;
                return value.Substring(0, length);
            }

            return value;
        }

        public static string RemoveInvalidXmlChars(this string value)
        {
            if (value == null)
            {
                return null;
            }

            // Each char is tested on its own, and IsXmlChar rejects surrogate chars, so characters
            // outside the Basic Multilingual Plane are removed along with control characters.
            string retValue = new string(value.Where(ch => XmlConvert.IsXmlChar(ch)).ToArray());
            return retValue;
        }
    }
}
