/*
 * Gives derived classes XML round-tripping through XmlSerializer, keyed on the runtime type.
 * SaveXML serializes the current instance to a string. LoadXML deserializes a string into a fresh
 * temporary instance, then copies its property values onto this instance by reflection, matching
 * properties by name. The string constructor delegates to LoadXML, so an instance can be built
 * straight from XML.
 */
#region Using directives

using System;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;

#endregion

namespace BelriVel.Framework.Serialization
{
    [Serializable]
    public abstract class MarshalByValueXmlObject
    {
        #region Constructors and Destructor

        /// <summary>Costruttore della classe.</summary>
        public MarshalByValueXmlObject()
        {
        }

        /// <summary>Costruttore della classe.</summary>
        /// <param name="xmlString">Il contenuto in XML da cui costruire l'oggetto.</param>
        public MarshalByValueXmlObject(string xmlString)
        {
            // LoadXML is virtual, so a derived override runs here before the derived constructor's
            // own body has executed.
            LoadXML(xmlString);
        }
    
        #endregion

        #region Public Methods

        /// <summary>Metodo che carica l'Oggetto dal XML.</summary>
        /// <param name="xmlString">Il contenuto in XML da cui costruire l'oggetto.</param>
        public virtual void LoadXML(string xmlString)
        {
            // A null or empty string leaves every property as it is and returns without touching
            // the serializer.
            if (xmlString != null && xmlString.Length > 0)
            {
                object temporaryObjectInstance;

                MemoryStream memStream = new MemoryStream();
                XmlSerializer serializer = new XmlSerializer(this.GetType());
                StreamWriter writer = new StreamWriter(memStream);

                writer.Write(xmlString);
                writer.Flush();
                // The writer's output must be flushed and the stream rewound to 0; otherwise
                // Deserialize would start reading at the end of the written text.
                memStream.Position = 0;

                // XmlSerializer always builds a new object, so the current instance cannot be
                // filled in place; its properties are copied over below.
                temporaryObjectInstance = serializer.Deserialize(memStream);

                writer.Close();
                writer.Dispose();

                memStream.Close();
                memStream.Dispose();

                // Copio i dati dall'istanza temporanea all'oggetto corrente.
                Type temporaryObjectInstanceType = temporaryObjectInstance.GetType();
                Type currentType = this.GetType();

                // Controllo per esser sicuri che i type siano uguali.
                if (temporaryObjectInstanceType.FullName.CompareTo(currentType.FullName) == 0)
                {
                    PropertyInfo[] temporaryObjectInstancePropertyInfos = temporaryObjectInstanceType.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty);
                    PropertyInfo[] instancePropertyInfos = currentType.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty);

                    object tempValue;

                    // Per ogni proprieta dell'istanza temporanea copio il valore nella proprieta corrente.
                    foreach (PropertyInfo pi in temporaryObjectInstancePropertyInfos)
                    {
                        // The value is read by name from the temporary instance before any target
                        // is searched for, so it is fetched even when no writable match exists.
                        tempValue = temporaryObjectInstanceType.InvokeMember(pi.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty, null, temporaryObjectInstance, null);

                        foreach (PropertyInfo currentPropertyInfo in instancePropertyInfos)
                        {
                            // Only a writable property with the same name receives the value, and
                            // read-only properties keep their current values; the break stops at
                            // the first match.
                            if (currentPropertyInfo.CanWrite && currentPropertyInfo.Name.CompareTo(pi.Name) == 0)
                            {
                                currentType.InvokeMember(currentPropertyInfo.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty, null, this, new object[] { tempValue });
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>Restituisce il valore XML dell'oggetto.</summary>
        /// <returns>Il <see cref="string"/> contenente l'XML.</returns>
        public virtual string SaveXML()
        {
            XmlSerializer serializer = new XmlSerializer(this.GetType());

            MemoryStream memStream = new MemoryStream();

            serializer.Serialize(memStream, this);

            // Serialize leaves the position at the end of the written XML, so the stream must be
            // rewound before it is read back.
            memStream.Position = 0;

            StreamReader reader = new StreamReader(memStream);

            string res = reader.ReadToEnd();

            reader.Close();
            reader.Dispose();

            memStream.Close();
            memStream.Dispose();

            return res;
        }

        #endregion
    }
}
