/*
 * Static helpers that edit a .NET configuration XmlDocument. They cover appSettings add elements
 * looked up by key, the userSettings section declaration and its setting elements, and merging
 * appSettings from two files. The file-name overloads load the file, delegate to the XmlDocument
 * overload and save back to the same path. Most helpers create a node only when it is missing, so
 * repeated calls add no duplicates.
 */
using System;
using System.Xml;
using System.IO;

namespace BelriVel.eFiscali.ConfigAdmin
{
	public static class ConfigUtility
	{
		public const string ConfigurationXPath = "/configuration";
		public const string AppSettingsXPath = "/configuration/appSettings";
		public const string AddElementXPath = "/configuration/appSettings/add";
		/// <summary>
		/// The key is placed inside the quoted XPath literal unchanged.
		/// </summary>
		public const string AddElementXQuery = "/configuration/appSettings/add[@key='{0}']";

		public static void InsertAddElementValue(string configFileName, string keyName, string keyValue)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(configFileName);
			InsertAddElementValue(doc, keyName, keyValue);

			doc.Save(configFileName);
		}

		/// <summary>
		/// Adds an add element only when no element with that key exists, so an existing value is
		/// never overwritten. If appSettings is missing, the new element is created but never
		/// attached, and the call has no effect.
		/// </summary>
		public static void InsertAddElementValue(XmlDocument doc, string keyName, string keyValue)
		{
			if (doc != null)
			{
				string xquery = string.Format(ConfigUtility.AddElementXQuery, keyName);
				XmlNode node = doc.SelectSingleNode(xquery);
				if (node == null)
				{
					// Create the element
					//
					XmlElement addElement = doc.CreateElement("add");
					XmlAttribute addKey = doc.CreateAttribute("key");
					addKey.Value = keyName;
					addElement.Attributes.Append(addKey);
					XmlAttribute addValue = doc.CreateAttribute("value");
					addValue.Value = keyValue;
					addElement.Attributes.Append(addValue);

					// Save the element
					//
					XmlNode addParent = doc.SelectSingleNode(AppSettingsXPath);
					if (addParent != null)
					{
						addParent.AppendChild(addElement);
					}
				}
			}
		}

		public static void UpdateAddElementValue(string configFileName, string keyName, string keyValue)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(configFileName);
			UpdateAddElementValue(doc, keyName, keyValue);

			doc.Save(configFileName);
		}

		public static void UpdateAddElementValue(XmlDocument doc, string keyName, string keyValue)
		{
			if (doc != null)
			{
				string xquery = string.Format(ConfigUtility.AddElementXQuery, keyName);
				XmlNode node = doc.SelectSingleNode(xquery);
				if (node != null)
				{
					XmlElement element = node as XmlElement;
					element.SetAttribute("value", keyValue);
				}
			}
		}

		/// <summary>
		/// Prefixes the key's current value with pathName through CombinePath and writes the result
		/// back. Example: pathName C:\App and value .\Icons\ give C:\App\Icons\.
		/// </summary>
		public static void UpdateAddElementPathValue(XmlDocument doc, string keyName, string pathName)
		{
			if (doc != null && keyName != null)
			{
				string xquery = string.Format(ConfigUtility.AddElementXQuery, keyName);
				XmlNode nodeKeyValue = doc.SelectSingleNode(xquery);
				if (nodeKeyValue != null)
				{
					XmlElement element = nodeKeyValue as XmlElement;
					string fullPathName = ConfigUtility.CombinePath(pathName, element.GetAttribute("value"));

					ConfigUtility.UpdateAddElementValue(doc, keyName, fullPathName);
				}
			}
		}

		/// <summary>
		/// Copies the first file into a new document, then adds the second file's appSettings
		/// entries whose keys the first lacks, so the first file wins on duplicate keys. The result
		/// is written to mergedConfig, and both inputs are fully loaded before writing.
		/// </summary>
		public static void MergingAppSettings(string firstConfig, string secondConfig, string mergedConfig)
		{
			XmlDocument firstDoc = new XmlDocument();
			XmlDocument secondDoc = new XmlDocument();

			// secondDoc first holds firstConfig, whose root is deep-copied into firstDoc; it is
			// then reloaded with secondConfig.
			secondDoc.Load(firstConfig);
			XmlNode toImport = firstDoc.ImportNode(secondDoc.DocumentElement, true);
			firstDoc.AppendChild(toImport);

			// Get second appSettings
			//
			secondDoc.Load(secondConfig);
			XmlNodeList adds = secondDoc.SelectNodes(ConfigUtility.AddElementXPath);
			XmlNode mergedNode = firstDoc.SelectSingleNode(ConfigUtility.AppSettingsXPath);

			// If the first file has no appSettings, the second file's whole appSettings section is
			// copied under configuration.
			if (mergedNode == null)
			{
				mergedNode = secondDoc.SelectSingleNode(ConfigUtility.AppSettingsXPath);
				XmlNode firstConfigNode = firstDoc.SelectSingleNode(ConfigUtility.ConfigurationXPath);
				toImport = firstDoc.ImportNode(mergedNode, true);
				firstConfigNode.AppendChild(toImport);
			}
			else
			{
				foreach (XmlNode node in adds)
				{
					string xquery = string.Format(ConfigUtility.AddElementXQuery, node.Attributes["key"].Value);
					if (mergedNode.SelectSingleNode(xquery) == null)
					{
						toImport = firstDoc.ImportNode(node, true);
						mergedNode.AppendChild(toImport);
					}
				}
			}

			XmlTextWriter textWrite = new XmlTextWriter(mergedConfig, null);
			try
			{
				firstDoc.Save(textWrite);
			}
			finally
			{
				textWrite.Close();
			}
		}
		/// <summary>
		/// A null side counts as absent: with one side null the other is returned, and with both
		/// null the result is an empty string. If right already begins with left (case-insensitive,
		/// current culture), right is returned as is, so a path is not prefixed twice.
		/// </summary>
		public static string CombinePath(string leftPathName, string rightPathName)
		{
			string combinePath = string.Empty;
			if ((leftPathName == null) && (rightPathName != null))
			{
				combinePath = rightPathName;
			}
			if ((leftPathName != null) && (rightPathName == null))
			{
				combinePath = leftPathName;
			}
			if ((leftPathName != null) && (rightPathName != null))
			{
				if (rightPathName.StartsWith(leftPathName, true, System.Globalization.CultureInfo.CurrentCulture))
				{
					// RightPathName contains the LeftPath
					combinePath = rightPathName;
				}
				else
				{
					// Path.Combine returns right unchanged when right is rooted. The replace
					// collapses separator-dot-separator: C:\App plus .\Icons\ gives
					// C:\App\.\Icons\, which becomes C:\App\Icons\.
					combinePath = Path.Combine(leftPathName, rightPathName);

					// Remove "\.\"
					string removeFromPath = System.IO.Path.DirectorySeparatorChar + "." + System.IO.Path.DirectorySeparatorChar;
					combinePath = combinePath.Replace(removeFromPath, Path.DirectorySeparatorChar.ToString());
				}
			}

			return combinePath;
		}

		/// <summary>
		/// Removes the key's add element and returns its value, or returns null when the key is
		/// absent. The element must carry a value attribute.
		/// </summary>
		public static string RemoveAddElementValue(XmlDocument doc, string keyName)
		{
			if (doc != null)
			{
				XmlNode node = doc.SelectSingleNode(string.Format(ConfigUtility.AddElementXQuery, keyName));
				if (node != null)
				{
					string value = node.Attributes["value"].Value;
					doc.SelectSingleNode(ConfigUtility.AppSettingsXPath).RemoveChild(node);

					return value;
				}
			}

			return null;
		}

		public static void InsertUserSettings(XmlDocument doc)
		{
			if (doc != null)
			{
				// configSections
				//
				if (doc.SelectSingleNode("/configuration/configSections") == null)
				{
					// configSections is inserted as the first child of configuration, where .NET
					// configuration requires it to be.
					doc.SelectSingleNode(ConfigUtility.ConfigurationXPath).InsertBefore(doc.CreateElement("configSections"), doc.SelectSingleNode(ConfigUtility.ConfigurationXPath).FirstChild);
				}

				// configSections/section
				//
				if (doc.SelectSingleNode("/configuration/configSections/sectionGroup[@name='userSettings']") == null)
				{
					XmlElement sectionGroup = doc.CreateElement("sectionGroup");
					sectionGroup.SetAttribute("name", "userSettings");
					sectionGroup.SetAttribute("type", "System.Configuration.UserSettingsGroup, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");

					doc.SelectSingleNode("/configuration/configSections").AppendChild(sectionGroup);
				}

				// userSettings
				//
				if (doc.SelectSingleNode("/configuration/userSettings") == null)
				{
					doc.SelectSingleNode(ConfigUtility.ConfigurationXPath).AppendChild(doc.CreateElement("userSettings"));
				}
			}
		}

		public static void InsertUserSettings(XmlDocument doc, string settingsName)
		{
			if (doc != null)
			{
				InsertUserSettings(doc);

				// configSections/section
				//
				if (doc.SelectSingleNode(string.Format("/configuration/configSections/sectionGroup/section[@name='{0}']", settingsName)) == null)
				{
					XmlElement section = doc.CreateElement("section");
					section.SetAttribute("name", settingsName);
					section.SetAttribute("type", "System.Configuration.ClientSettingsSection, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
					section.SetAttribute("allowExeDefinition", "MachineToLocalUser");
					section.SetAttribute("requirePermission", "false");

					doc.SelectSingleNode("/configuration/configSections/sectionGroup[@name='userSettings']").AppendChild(section);
				}

				// userSettings/settingsName
				//
				if (doc.SelectSingleNode(string.Format("/configuration/userSettings/{0}", settingsName)) == null)
				{
					// The settings name becomes the element name, so it must be a valid XML name;
					// dotted type names are valid.
					doc.SelectSingleNode("/configuration/userSettings").AppendChild(doc.CreateElement(settingsName));
				}
			}
		}

		/// <summary>
		/// Adds a setting only when none with that name exists. The userSettings/settingsName
		/// element must already be present, as InsertUserSettings(doc, settingsName) creates it. A
		/// null or empty default gives a setting with no value child.
		/// </summary>
		public static void InsertUserSetting(XmlDocument doc,
			string settingsName,
			string id,
			string type,
			string defaultValue)
		{
			if (doc != null &&
					doc.SelectSingleNode(string.Format("/configuration/userSettings/{0}/setting[@name='{1}']", settingsName, id)) == null)
			{
				XmlElement setting = doc.CreateElement("setting");
				setting.SetAttribute("name", id);
				setting.SetAttribute("serializeAs", type);

				if (!string.IsNullOrEmpty(defaultValue))
				{
					XmlElement valueE = doc.CreateElement("value");
					valueE.InnerText = defaultValue;
					valueE.SetAttribute("allowExeDefinition", "MachineToLocalUser");
					setting.AppendChild(valueE);
				}

				doc.SelectSingleNode(string.Format("/configuration/userSettings/{0}", settingsName)).AppendChild(setting);
			}
		}

		public static void UpdateUserSetting(XmlDocument doc,
			string settingsName,
			string id,
			string type,
			string defaultValue)
		{
			if (doc != null)
			{
				XmlElement setting = 
					doc.SelectSingleNode(string.Format("/configuration/userSettings/{0}/setting[@name='{1}']", settingsName, id)) as XmlElement;
				if (setting == null)
				{
					InsertUserSetting(doc, settingsName, id, type, defaultValue);
				}
				else
				{
					// RemoveAll drops attributes and children alike, so name and serializeAs are
					// written again before the new value.
					setting.RemoveAll();
					setting.SetAttribute("name", id);
					setting.SetAttribute("serializeAs", type);

					if (!string.IsNullOrEmpty(defaultValue))
					{
						XmlElement valueE = doc.CreateElement("value");
						valueE.InnerText = defaultValue;
						valueE.SetAttribute("allowExeDefinition", "MachineToLocalUser");
						setting.AppendChild(valueE);
					}
				}
			}
		}
	}
}
