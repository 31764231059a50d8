/*
 * Makes the config declare a HelpSettings section and hold one fresh HelpSettings element with the
 * help map file entry. The declaration is found or added inside configSections, which is created
 * as the first child of configuration when it is absent.
 */
using System;
using System.Xml;
using System.Xml.XPath;

/// <summary>
/// Help class that helps to manage eFiscali.exe.config file.
/// Provides basic functions that change the configuration file.
/// </summary>
public static class Help
{
	public static void AddHelpElement(XmlDocument configDoc)
	{
		// Expects configuration and appSettings elements to exist.
		XmlElement configElement = configDoc.GetElementsByTagName("configuration")[0] as XmlElement;
		XmlElement appSettingElement = configElement.GetElementsByTagName("appSettings")[0] as XmlElement;

		// configSections
		//
		XmlElement configSections;
		if (configDoc.GetElementsByTagName("configSections").Count > 0)
		{
			configSections = configDoc.GetElementsByTagName("configSections")[0] as XmlElement;
		}
		else
		{
			configSections = configDoc.CreateElement("configSections");
			configElement.InsertBefore(configSections, configElement.FirstChild);
		}

		// HelpSettings
		//
		XmlElement helpSection = null;
		foreach (XmlNode element in configSections.ChildNodes)
		{
			if (element.Name.Equals("section") && element.Attributes["name"].Value.Equals("HelpSettings"))
			{
				helpSection = element as XmlElement;
				break;
			}
		}
		if (helpSection == null)
		{
			helpSection = configDoc.CreateElement("section");
			helpSection.SetAttribute("name", "HelpSettings");
			configSections.AppendChild(helpSection);
		}

		// The type is set again even on an existing declaration, so HelpSettings is read as
		// name/value pairs.
		helpSection.SetAttribute("type", "System.Configuration.NameValueSectionHandler");

		// HelpSettings
		//
		if (configDoc.GetElementsByTagName("HelpSettings").Count > 0)
		{
			// Any earlier HelpSettings and its entries are discarded. The element is rebuilt on
			// each run, placed right after appSettings, with only the HelpMapFileName entry.
			configElement.RemoveChild(configDoc.GetElementsByTagName("HelpSettings")[0]);
		}

		XmlElement helpSettingElement = configDoc.CreateElement("HelpSettings");
		configElement.InsertAfter(helpSettingElement, appSettingElement);

		XmlElement addMapFileNameElement = configDoc.CreateElement("add");
		{
			addMapFileNameElement.SetAttribute("key", "HelpMapFileName");
			addMapFileNameElement.SetAttribute("value", ".\\Help\\eFiscaliHelpMap.ini");

			helpSettingElement.AppendChild(addMapFileNameElement);
		}
	}
} // end of class
