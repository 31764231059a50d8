/*
 * Declares an empty, serializable deserialization level for the Location entity, built on the
 * framework base class with no members of its own.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
	using System;
	using BelriVel.Framework;
	using BelriVel.Framework.Configuration;
	using BelriVel.Framework.Descriptors;
	using BelriVel.Framework.Connections;
	using BelriVel.Framework.BusinessDescriptors;
	using BelriVel.Framework.SqlDom;
	using BelriVel.Framework.AlrilixSystem;
	using BelriVel.Framework.DeserializationLevels;

	[ Serializable() ]
	public class LocationDeserializationLevel : DeserializationLevel
	{
		public LocationDeserializationLevel ():base()
		{
		}

	   
	}

}
