/*
 * Defines a serializable DeserializationLevel subclass that adds no members or behavior of its
 * own.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
   using BelriVel.Framework.DeserializationLevels;
	[System.Serializable]
	public class ConsiderationRowDeserializationLevel : DeserializationLevel	{
		public ConsiderationRowDeserializationLevel()
		{
		}
	}
}
