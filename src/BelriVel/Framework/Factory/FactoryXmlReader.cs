using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using BelriVel.Framework.Configuration;

namespace BelriVel.Framework.Factory
{
    /// <summary>
    /// Legge il file xml della factory (FactorySettings.XmlFactoryFileName):
    /// &lt;Factory&gt;
    ///   &lt;Class code="..." substitutiveClass="..." substitutiveAssembly="..." isInterface="false" licensor="..." /&gt;
    ///   &lt;Assembly name="..." fullName="..." /&gt;
    /// &lt;/Factory&gt;
    /// Le sostituzioni senza licensor sono globali.
    /// </summary>
    internal class FactoryXmlReader : MarshalByRefObject
    {
        internal class ClassEntry
        {
            public string Code;
            public string SubstitutiveClass;
            public string SubstitutiveAssembly;
            public bool IsInterface;
            public string Licensor;
        }

        private static XmlDocument Load()
        {
            string fileName = FactorySettings.XmlFactoryFileName;
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                return null;
            }
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(fileName);
            return doc;
        }

        private static string Attribute(XmlNode node, string name)
        {
            XmlAttribute attribute = node.Attributes[name];
            return attribute == null ? string.Empty : attribute.Value;
        }

        internal static List<ClassEntry> ReadClasses()
        {
            List<ClassEntry> entries = new List<ClassEntry>();
            XmlDocument doc = Load();
            if (doc != null)
            {
                foreach (XmlNode node in doc.GetElementsByTagName("Class"))
                {
                    bool isInterface;
                    bool.TryParse(Attribute(node, "isInterface"), out isInterface);
                    entries.Add(new ClassEntry
                    {
                        Code = Attribute(node, "code"),
                        SubstitutiveClass = Attribute(node, "substitutiveClass"),
                        SubstitutiveAssembly = Attribute(node, "substitutiveAssembly"),
                        IsInterface = isInterface,
                        Licensor = Attribute(node, "licensor")
                    });
                }
            }
            return entries;
        }

        /// <summary>
        /// Carica in cache le sostituzioni globali e le mappe degli assembly del file xml.
        /// </summary>
        internal void PopulateCache(ref FactoryCache cache)
        {
            foreach (ClassEntry entry in ReadClasses())
            {
                if (string.IsNullOrEmpty(entry.Licensor))
                {
                    cache.Add(entry.Code, entry.SubstitutiveClass, entry.SubstitutiveAssembly, entry.IsInterface);
                }
            }
            XmlDocument doc = Load();
            if (doc != null)
            {
                foreach (XmlNode node in doc.GetElementsByTagName("Assembly"))
                {
                    cache.AddAssemblyMap(Attribute(node, "name"), Attribute(node, "fullName"));
                }
            }
        }
    }

    /// <summary>
    /// Le sostituzioni per licenziatario: quelle del file xml della factory marcate con il licenziatario della connessione.
    /// </summary>
    internal class FactoryMap : MarshalByRefObject
    {
        private static string LicensorOf(Connections.BaseConnection connection)
        {
            Connections.SystemConnection connectionSystem = connection as Connections.SystemConnection;
            return connectionSystem == null ? null : connectionSystem.LicensorCode;
        }

        internal bool GetClassFactoryInfo(string classCode, Connections.BaseConnection connection, GenericDataProvider.GenericTransaction transaction,
            out string specializedClass, out string specializedAssembly, out bool isInterface)
        {
            string licensor = LicensorOf(connection);
            if (!string.IsNullOrEmpty(licensor))
            {
                foreach (FactoryXmlReader.ClassEntry entry in FactoryXmlReader.ReadClasses())
                {
                    if (string.Equals(entry.Code, classCode) && string.Equals(entry.Licensor, licensor))
                    {
                        specializedClass = entry.SubstitutiveClass;
                        specializedAssembly = entry.SubstitutiveAssembly;
                        isInterface = entry.IsInterface;
                        return true;
                    }
                }
            }
            specializedClass = null;
            specializedAssembly = null;
            isInterface = false;
            return false;
        }

        internal void GetAllClassFactoryInfo(Connections.BaseConnection connection, GenericDataProvider.GenericTransaction transaction,
            out ArrayList classCodes, out ArrayList specializedClasses, out ArrayList specializedAssemblies, out ArrayList isInterfaces)
        {
            classCodes = new ArrayList();
            specializedClasses = new ArrayList();
            specializedAssemblies = new ArrayList();
            isInterfaces = new ArrayList();
            string licensor = LicensorOf(connection);
            if (string.IsNullOrEmpty(licensor))
            {
                return;
            }
            foreach (FactoryXmlReader.ClassEntry entry in FactoryXmlReader.ReadClasses())
            {
                if (string.Equals(entry.Licensor, licensor))
                {
                    classCodes.Add(entry.Code);
                    specializedClasses.Add(entry.SubstitutiveClass);
                    specializedAssemblies.Add(entry.SubstitutiveAssembly);
                    isInterfaces.Add(entry.IsInterface);
                }
            }
        }

        internal void GetAllClassFactoryInfo(Connections.BaseConnection connection,
            out ArrayList classCodes, out ArrayList specializedClasses, out ArrayList specializedAssemblies, out ArrayList isInterfaces)
        {
            GetAllClassFactoryInfo(connection, null, out classCodes, out specializedClasses, out specializedAssemblies, out isInterfaces);
        }
    }
}
