/*
 * Declares an empty, serializable subclass of the framework's DeserializationLevel that adds no
 * members, so everything it does comes from the base class.
 */
using System;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.eFiscali.SharedObjects.ED
{
	[Serializable]
	public class CompanyGroupDeserializationLevel : BelriVel.Framework.DeserializationLevels.DeserializationLevel
	{
	}
}
