/*
 * Resolves an assembly from a fully qualified class name by treating everything before the last
 * dot as the assembly name.
 */
using System;
using System.Reflection;

namespace BelriVel.Framework.Utilities
{
    public class Assemblies
    {
        private Assemblies()
        {
        }

        public static Assembly GetAssemblyFromClassName(string className, string assembliesDirectory)
        {
            int position;

            // With no directory the assembly is loaded by name. Otherwise the file
            // directory\name.dll is loaded. For "A.B.C" the last dot is at index 3, giving "A.B"
            // or directory\A.B.dll. A name with no dot, or only a leading dot, returns null.
            if (assembliesDirectory == null || assembliesDirectory.Equals(string.Empty))
            {
                position = className.LastIndexOf(".");
                if (position > 0)
                    return Assembly.Load(className.Substring(0, position));
                else
                    return null;
            }
            else
            {
                position = className.LastIndexOf(".");
                if (position > 0)
                    return Assembly.LoadFrom(assembliesDirectory + "\\" + className.Substring(0, position) + ".dll");
                else
                    return null;
            }

        }
        public static Assembly GetAssemblyFromClassName(string className)
        {
            return GetAssemblyFromClassName(className, null);
        }

        public static string GetAssemblyNameFromClassName(string className)
        {
            // Returns an empty string, rather than null, when no dot follows the first character.
            int position = className.LastIndexOf(".");
            if (position > 0)
                return className.Substring(0, position);
            else
                return string.Empty;
        }
    }
}
