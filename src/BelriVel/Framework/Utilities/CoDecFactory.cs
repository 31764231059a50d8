/*
 * Creates a CoDec by reflection from a type name and an assembly, by default this assembly's own
 * CoDec type; an empty FactorySettings directory loads the assembly by name, otherwise from a DLL
 * in that directory.
 */
using BelriVel.Framework.Configuration;
using System;
using System.IO;
using System.Reflection;

namespace BelriVel.Framework.Utilities
{
  internal static class CoDecFactory
  {
    internal static string CoDecTypeName
    {
      get
      {
        return "BelriVel.Framework.Utilities.CoDec";
      }
    }

    internal static string CoDecAssembly
    {
      get
      {
        return Assembly.GetExecutingAssembly().FullName;
      }
    }

    internal static CoDec CreateCodecInstance()
    {
      return CoDecFactory.CreateCodecInstance(CoDecFactory.CoDecTypeName, CoDecFactory.CoDecAssembly);
    }

    internal static CoDec CreateCodecInstance(string coDecTypeName, string coDecAssembly)
    {
      Assembly assembly;
      string assembliesDirectory = FactorySettings.AssembliesDirectory;
      if (assembliesDirectory.Equals(string.Empty))
      {
        assembly = Assembly.Load(coDecAssembly);
      }
      else
      {
        // Keeps only the simple name from the display name, so assembly X in directory D loads
        // from D/X.dll.
        string path = Path.Combine(assembliesDirectory, new AssemblyName(coDecAssembly).Name) + ".dll";
        assembly = Assembly.LoadFrom(path);
      }
      // CreateInstance returns null for an unknown type name, so callers can receive null.
      return (CoDec) assembly.CreateInstance(coDecTypeName);
    }
  }
}
