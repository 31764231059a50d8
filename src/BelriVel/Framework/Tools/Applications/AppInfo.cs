using System;
using System.Xml;
using System.Xml.Serialization;

namespace BelriVel.Framework.Tools.Applications
{
	/// <summary>
	/// Informazioni dell'applicazione, lette dal file di soluzione (xml)
	/// </summary>
	[Serializable]
	public class AppInfo
	{
		private string name;
		private string objectRelationsXmlFileName;

		/// <summary>
		/// Nome (codice) dell'applicazione
		/// </summary>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// File xml delle relazioni fra oggetti, relativo alla cartella del file di soluzione
		/// </summary>
		public string ObjectRelationsXmlFileName
		{
			get { return objectRelationsXmlFileName; }
			set { objectRelationsXmlFileName = value; }
		}

		/// <summary>
		/// Gli altri elementi e attributi del file di soluzione, riscritti tali e quali
		/// </summary>
		[XmlAnyElement]
		public XmlElement[] OtherElements;

		[XmlAnyAttribute]
		public XmlAttribute[] OtherAttributes;
	}
}
