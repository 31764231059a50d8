/*
 * Holds the tag name and the name of the free field used for tag values, each serialized as an XML
 * element.
 */
using System;
using System.Xml.Serialization;
using BelriVel.ELoaders.ELoadSystem.Configs;

namespace BelriVel.ELoaders.ETustenaLoader
{
      [Serializable]
    public class ETLSettingsItems
    {
        [XmlElement("Tag")]
        public String Tag { get; set; }

        [XmlElement("CampoLiberoValoreTag")]
        public String CampoLiberoValoreTag { get; set; }

        /// <summary>
        /// Called by ETLSettings.ResetConfiguration. Each call returns a new object, so callers can
        /// change it freely.
        /// </summary>
        public static ETLSettingsItems CreateDefault()
        {
            ETLSettingsItems etlDef = new ETLSettingsItems();
            etlDef.CampoLiberoValoreTag = "des_campo_libero1";
            etlDef.Tag = "Tag";
            return etlDef;
        }
    }
}
