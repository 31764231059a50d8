/*
 * Updates eFiscali_3.exe.config in place: it adds missing appSettings defaults and moves the old
 * eFiscali.IntegratedWithE appSetting into a user-scoped setting. It also rebuilds the help
 * section and makes relative file paths absolute under the install folder read from the registry.
 * All edits share one XmlDocument that is saved once at the end, so no edit reaches the file
 * before that final save.
 */
using System;
using System.Xml;
using System.IO;
using System.Xml.XPath;
using Microsoft.Win32;

namespace BelriVel.eFiscali.ConfigAdmin
{
	/// <summary>
	/// ConfigAdmin class that helps to manage eFiscali.exe.config file.
	/// Provides basic functions that change the configuration file.
	/// </summary>
	public class ConfigAdmin
	{
		public const string eFiscaliConfigFileName = "eFiscali_3.exe.config";

		public ConfigAdmin()
		{
		}

		public void UpdateConfig()
		{
			System.Xml.XmlDocument doc = new XmlDocument();
			doc.Load(ConfigAdmin.eFiscaliConfigFileName);

			// Each insert adds only an absent key and keeps an existing value, so running the
			// update again keeps values that were edited.
			ConfigUtility.InsertAddElementValue(doc,
				"SystemSettings.EnvironmentPlugInFileName", "EnvPlugIn.xml");

			ConfigUtility.InsertAddElementValue(doc,
				"SystemSettings.StylingFileName", "ALRILIX_Starter_Theme.isl");

			ConfigUtility.InsertAddElementValue(doc,
				"SystemSettings.BehaviorsFile", "Behaviors");

			ConfigUtility.InsertAddElementValue(doc,
				"SystemSettings.ImageDirectory", ".\\Icons\\");

			ConfigUtility.InsertAddElementValue(doc,
				"SystemSettings.SqlCommandTimeout", "300");

			ConfigUtility.InsertUserSettings(doc,
					"BelriVel.eFiscali.ObjectsLibrary.Environment.eFiscaliSettings");

			bool response;
			// The last argument runs first and removes the old appSetting. Its value carries over
			// only if it parses as a bool ("true" gives "True"); otherwise "False" is used. If the
			// user setting already exists it is kept and the removed value is dropped.
			ConfigUtility.InsertUserSetting(doc,
				"BelriVel.eFiscali.ObjectsLibrary.Environment.eFiscaliSettings",
				"IntegratedWithE",
				"String",
				ConfigUtility.RemoveAddElementValue(doc, 
					"eFiscali.IntegratedWithE") is string strValue
				&& bool.TryParse(strValue, out response) ? response.ToString() 
							: bool.FalseString);

			// Must come before InsertFullPathName, which makes the relative help map path written
			// here absolute.
			Help.AddHelpElement(doc);

			InsertFullPathName(doc);

			doc.Save(ConfigAdmin.eFiscaliConfigFileName);
		}
		static bool IsUncPath(string path)
		{
			Uri uri = null;
			if (!Uri.TryCreate(path, UriKind.Absolute, out uri))
			{
				return false;
			}
			return uri.IsUnc;
		}
		void InsertFullPathName(System.Xml.XmlDocument doc)
		{
			string fullPathName = (string)Registry.GetValue(Registry.LocalMachine + @"\SOFTWARE\BelriVel\e/fiscali_3", "Path", null);
			if (fullPathName == null)
			{
				return;
			}

			// applySettings
			string[] pathKeyNames = new string[] 
						{"FactorySettings.XmlFactoryFileName", 
						 "SystemSettings.EnvironmentPlugInFileName",
						 "SystemSettings.StylingFileName",
						 "SystemSettings.ImageDirectory",
						 "SystemSettings.BehaviorsFile",
						};
			foreach (string keyName in pathKeyNames)
			{
				XmlNode node = doc.SelectSingleNode(
						string.Format("/configuration/appSettings/add[@key='{0}']", keyName));
				if (node != null)
				{
					XmlElement element = node as XmlElement;
					string value = element.GetAttribute("value");

					// Each check can only clear the flag. A value is left as it is when it is
					// empty, already equal to the install path, a UNC path, or rooted while the
					// install path is local.
					bool toSetFullPathName = true;
					if (toSetFullPathName && string.IsNullOrEmpty(value))
					{
						toSetFullPathName = false;
					}
					if (toSetFullPathName && value.Equals(fullPathName))
					{
						toSetFullPathName = false;
					}
					if (toSetFullPathName && IsUncPath(value))
					{
						toSetFullPathName = false;
					}
					if (toSetFullPathName && Path.IsPathRooted(value) && !IsUncPath(fullPathName))
					{
						toSetFullPathName = false;
					}

					if (toSetFullPathName)
					{
						// A rooted value reaches here only when the install path is UNC, and its
						// folder is replaced. Example: install path C:\eF and value EnvPlugIn.xml
						// give C:\eF\EnvPlugIn.xml, which is rooted and so is skipped on later
						// runs.
						string fileName = Path.IsPathRooted(value) ? Path.GetFileName(value) : value;
						element.SetAttribute("value", Path.Combine(fullPathName, fileName));
					}
				}
			}

			// HelpSetting
			string xquery = "/configuration/HelpSettings/add[@key='{0}']";
			XmlNode helpNode = doc.SelectSingleNode(string.Format(xquery, "HelpMapFileName"));
			if (helpNode != null)
			{
				XmlElement element = helpNode as XmlElement;
				string pathName = element.GetAttribute("value");

				if (!string.IsNullOrEmpty(pathName) && !Path.IsPathRooted(pathName))
				{
					element.SetAttribute("value", Path.Combine(fullPathName, pathName));
				}
			}
		}
	} // end of class
} // end of namespace
