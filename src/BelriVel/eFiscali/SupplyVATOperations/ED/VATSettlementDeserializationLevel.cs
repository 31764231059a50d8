/*
 * Declares a serializable VAT settlement deserialization level that adds no members to its
 * DeserializationLevel base class.
 */
using System;

using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.SharedObjects;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
	/// <summary>
	/// Liquidazione IVA
	/// </summary>
	[Serializable]
	public class VATSettlementDeserializationLevel : DeserializationLevel
	{
		public VATSettlementDeserializationLevel()
		{			
		}
	}
}
