/*
 * Serializable DeserializationLevel subtype that adds no state or behaviour of its own.
 */
using System;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.Framework;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.eFiscali.SupplyVATOperations.ED{

	[Serializable]
	public class VATDataDeserializationLevel : DeserializationLevel
	{
	

		/// <summary>
		/// Only runs the base parameterless constructor implicitly.
		/// </summary>
		public VATDataDeserializationLevel()
		{}

	}
}
