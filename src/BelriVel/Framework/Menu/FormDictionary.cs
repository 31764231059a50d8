using System.Collections.Generic;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Dizionario delle form (gestori UI) di ciascun business, letto dai metadati (FW_META_CLASS) e dalle relazioni.
    /// </summary>
    public class FormDictionary
    {
        private readonly ElementPropertyInfoDeserializzator deserializzator;
        private readonly Dictionary<string, Dictionary<string, string>> uiList = new Dictionary<string, Dictionary<string, string>>();

        public FormDictionary(Connection connection, InfoSystem infoSystem)
        {
            deserializzator = new ElementPropertyInfoDeserializzator(connection, infoSystem);
        }

        /// <summary>Form del business: codice della form e sua descrizione.</summary>
        public Dictionary<string, string> GetManagerUIList(string businessName)
        {
            Dictionary<string, string> list;
            if (!uiList.TryGetValue(businessName, out list))
            {
                list = deserializzator.GetAllFormList(businessName);
                uiList.Add(businessName, list);
            }
            return list;
        }

        /// <summary>Business a cui appartiene la form.</summary>
        public string GetBusinessOfForms(string formId)
        {
            return deserializzator.GetBusinessOfForms(formId);
        }
    }
}
