using System.IO;
using System.Xml.Serialization;

namespace BelriVel.Framework.Tools.Applications
{
	/// <summary>
	/// Legge e scrive il file di soluzione (xml) dell'applicazione
	/// </summary>
	public class AppSerializer
	{
		private XmlSerializer serializer = new XmlSerializer(typeof(AppInfo));

		public AppInfo DeserializeAppInfo(string fileName)
		{
			using (StreamReader reader = new StreamReader(fileName))
			{
				return (AppInfo)serializer.Deserialize(reader);
			}
		}

		public void SerializeAppInfo(AppInfo appInfo, string fileName)
		{
			using (StreamWriter writer = new StreamWriter(fileName, false))
			{
				serializer.Serialize(writer, appInfo);
			}
		}
	}
}
