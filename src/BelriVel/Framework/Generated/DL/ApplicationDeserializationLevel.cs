/*
 * Declares an empty serializable subclass of DeserializationLevel whose parameterless constructor
 * adds no state, so all of its behaviour comes from the base class.
 */
using System;
using BelriVel.Framework.Generated.DL;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Generated;
using BelriVel.Framework.Generated.ED;
using System.Security.Permissions;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.Framework.Generated.DL
{
	[Serializable]
	public class ApplicationDeserializationLevel: DeserializationLevel
	{
		public ApplicationDeserializationLevel()
		{
		}
	}
}
