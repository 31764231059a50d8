/*
 * Serializable deserialization level that adds no members or behavior to its base.
 */
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.eFiscali.XBRL.ED
{
	[System.Serializable]
	public class FieldStructureHeadingDeserializationLevel : DeserializationLevel
	{
		public FieldStructureHeadingDeserializationLevel()
		{
		}
	}
}
