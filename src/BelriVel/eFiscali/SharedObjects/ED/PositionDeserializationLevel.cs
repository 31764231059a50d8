/*
 * Declares a serializable DeserializationLevel subtype for Position, adding nothing beyond the
 * parameterless base constructor.
 */
using System;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.eFiscali.SharedObjects.ED
{
	[Serializable()]
	public class PositionDeserializationLevel : DeserializationLevel
	{
		public PositionDeserializationLevel() : base()
		{
		}
	}
}
