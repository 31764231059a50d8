using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace BelriVel.eFiscali.ObjectsLibrary
{
    /// <summary>
    /// Caricamento dei plug-in: assembly cercato nella cartella dell'applicazione, classe istanziata per reflection.
    /// </summary>
    public static class PlugIns
    {
        /// <summary>
        /// Istanzia la prima classe dell'assembly che implementa l'interfaccia di nome indicato.
        /// </summary>
        /// <returns>L'istanza del plug-in; null se l'assembly o la classe non ci sono.</returns>
        public static object LoadPlugIn(string assemblyFile, string interfaceName)
        {
            return LoadPlugIn(assemblyFile, interfaceName, null);
        }

        public static object LoadPlugIn(string assemblyFile, string interfaceName, object[] constructorArgs)
        {
            Assembly assembly = LoadAssembly(assemblyFile);
            if (assembly == null)
                return null;

            foreach (Type type in assembly.GetTypes())
            {
                if (type.IsClass && !type.IsAbstract && type.GetInterface(interfaceName) != null)
                    return Activator.CreateInstance(type, constructorArgs);
            }
            return null;
        }

        /// <summary>
        /// Istanzia la classe di nome indicato (nome semplice o completo) dell'assembly.
        /// </summary>
        /// <returns>L'istanza della classe; null se l'assembly o la classe non ci sono.</returns>
        public static object LoadClass(string assemblyFile, string className, object[] constructorArgs)
        {
            Assembly assembly = LoadAssembly(assemblyFile);
            if (assembly == null)
                return null;

            foreach (Type type in GetTypes(assembly))
            {
                if (type.IsClass && !type.IsAbstract && (type.Name == className || type.FullName == className))
                    return Activator.CreateInstance(type, constructorArgs);
            }
            return null;
        }

        /// <summary>
        /// Le classi dell'assembly e quelle che inoltra a un altro (TypeForwardedTo: le cerca negli assembly a cui fa riferimento).
        /// </summary>
        private static IEnumerable<Type> GetTypes(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes())
                yield return type;
            foreach (AssemblyName reference in assembly.GetReferencedAssemblies())
            {
                Type[] types;
                try
                {
                    types = Assembly.Load(reference).GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types;
                }
                foreach (Type type in types)
                {
                    if (type != null && type.IsPublic && assembly.GetType(type.FullName) == type)
                        yield return type;
                }
            }
        }

        private static Assembly LoadAssembly(string assemblyFile)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assemblyFile);
            if (!File.Exists(path))
                return null;
            return Assembly.LoadFrom(path);
        }
    }
}
