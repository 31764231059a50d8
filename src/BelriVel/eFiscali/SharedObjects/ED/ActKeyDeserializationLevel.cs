/*
 * Declares an empty serializable subclass of DeserializationLevel for ActKey that adds no members,
 * so only its type distinguishes it.
 */
using System;
using System.Windows.Forms;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.Serialization;
using BelriVel.Framework;


namespace BelriVel.eFiscali.SharedObjects.ED
{
	#region " ActKeyDeserializationLevel "
	[global::System.Serializable()]
	public class ActKeyDeserializationLevel : DeserializationLevel
	{
		/// <summary>
		/// Parameterless and empty; any state comes from DeserializationLevel.
		/// </summary>
		public ActKeyDeserializationLevel()
		{
		}
	}
	#endregion
}
