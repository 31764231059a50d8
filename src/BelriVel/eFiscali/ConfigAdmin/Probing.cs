/*
 * Sets the assembly probing privatePath in a .NET config document, in place. SetPrivatePath
 * updates an existing probing element, adds assemblyBinding with probing under an existing
 * runtime, or appends a new runtime element to the root. A null document or path leaves the
 * document untouched.
 */
using System.Xml;
using System.Xml.XPath;

namespace BelriVel.eFiscali.ConfigAdmin
{
	/// <summary>
	/// Probing class that helps to manage eFiscali.exe.config file.
	/// Provides basic functions that change the configuration file.
	/// </summary>
	/// <example>
	///	<runtime>
	///		<assemblyBinding xmlns="urn:schemas-microsoft-com:asm.v1">
	///			<probing privatePath=".\dll"/>
	///		</assemblyBinding>
	///	</runtime>
	/// </example>
	public static class Probing
	{
		public const string RuntimeElementName = "runtime";
		public const string RuntimeElementXPath = "/configuration/runtime";
		/// <summary>
		/// assemblyBinding and probing must be in this namespace for the runtime to recognize them;
		/// both the lookup and the created elements use it.
		/// </summary>
		const string AssemblyBindingNS = "urn:schemas-microsoft-com:asm.v1";

		public static void SetPrivatePath(XmlDocument configDocument, string pathName)
		{
			if (configDocument != null && pathName != null)
			{
				XmlNode runtimeNode = configDocument.SelectSingleNode(RuntimeElementXPath);
				if (runtimeNode != null)
				{
					XmlNode probingNode = LookforProbingNode(configDocument, runtimeNode);
					if (probingNode != null)
					{
						XmlElement el = probingNode as XmlElement;
						// Expects the existing probing element to carry a privatePath attribute.
						el.Attributes["privatePath"].Value = pathName;
					}
					else
					{
						// A new assemblyBinding is appended even when runtime already holds one
						// without a probing child.
						XmlElement probingElement = CreateProbingElement(configDocument, pathName);
						runtimeNode.AppendChild(probingElement);
					}
				}
				else
				{
					XmlElement runtimeElement = CreateRuntimeElement(configDocument, pathName);
					configDocument.DocumentElement.AppendChild(runtimeElement);
				}
			}
		}


		static XmlNode LookforProbingNode(XmlDocument configDoc, XmlNode runtimeNode)
		{
			// Adding namespaces
			XmlNamespaceManager nsManager = new XmlNamespaceManager(configDoc.NameTable);
			// XPath 1.0 matches namespaced elements only through a prefix, so x is bound to the
			// binding namespace; the file itself need not use that prefix.
			nsManager.AddNamespace("x", AssemblyBindingNS);
			XmlNode probingNode = runtimeNode.SelectSingleNode("x:assemblyBinding/x:probing", nsManager);
			
			return probingNode;
		}

		static XmlElement CreateProbingElement(XmlDocument configDoc, string pathname)
		{
			XmlElement update = configDoc.CreateElement("assemblyBinding", AssemblyBindingNS);
			XmlElement probing = configDoc.CreateElement("probing", AssemblyBindingNS);
			
			XmlAttribute att = configDoc.CreateAttribute("privatePath");
			att.Value = pathname;
			probing.Attributes.Append(att);
			
			update.AppendChild(probing);
			
			return update;
		}

		static XmlElement CreateRuntimeElement(XmlDocument configDoc, string pathname)
		{
			XmlElement runtime = configDoc.CreateElement(Probing.RuntimeElementName);
			XmlElement probing = CreateProbingElement(configDoc, pathname);
			runtime.AppendChild(probing);
			
			return runtime;
		}

	} // end class



} // end of namespace
