using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;

namespace BelriVel.Framework.LayersRelations
{
	/// <summary>
	/// Carica dal database di sistema le relazioni tra business e presentation dell'applicazione
	/// (e quelle del framework).
	/// </summary>
	public class RelationsManager
	{
		public Relations GetRelations(SystemConnection connection, InfoSystem infoSystem)
		{
			RelationsSerializer serializer = new RelationsSerializer();
			Relations relations = serializer.DeserializeRelations(connection, infoSystem, infoSystem.ApplicationCode);
			string frameworkCode = infoSystem.FrameworkApplicationCode;
			if (!string.IsNullOrEmpty(frameworkCode) && !string.Equals(frameworkCode, infoSystem.ApplicationCode))
			{
				relations.AddRelations(serializer.DeserializeRelations(connection, infoSystem, frameworkCode));
			}
			return relations;
		}
	}
}
