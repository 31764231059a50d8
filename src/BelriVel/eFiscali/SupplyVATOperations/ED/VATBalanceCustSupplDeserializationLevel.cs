/*
 * Serializable deserialization level subtype that adds no state or behavior.
 */
using System;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
	[Serializable]
	public class VATBalanceCustSupplDeserializationLevel : Framework.DeserializationLevels.DeserializationLevel
	{
		/// <summary>
		/// Runs only the base parameterless constructor.
		/// </summary>
		public VATBalanceCustSupplDeserializationLevel() {}
	}
}
