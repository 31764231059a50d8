/*
 * Declares an empty serializable subclass of DeserializationLevel for Ateco2007Code, adding no
 * members, so only its type tells it apart.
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
	#region " Ateco2007CodeDeserializationLevel "
	/// <summary>
	/// SerializableAttribute is not inherited, so each DeserializationLevel subclass repeats it.
	/// </summary>
	[global::System.Serializable()]
	public class Ateco2007CodeDeserializationLevel : DeserializationLevel
	{
		public Ateco2007CodeDeserializationLevel()
		{
		}
	}
	#endregion
}
