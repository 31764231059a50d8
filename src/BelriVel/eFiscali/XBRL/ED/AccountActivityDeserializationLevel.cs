/*
 * An empty serializable DeserializationLevel subclass; it adds only a public parameterless
 * constructor, and all behaviour comes from its base.
 */
using System;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.eFiscali.XBRL.ED
{
	/// <summary>
	/// Description of AccountActivity
	/// </summary>
  [Serializable]
	public class AccountActivityDeserializationLevel : DeserializationLevel
	{
	
		#region Constructors
  
    public AccountActivityDeserializationLevel(){}
                #endregion
	}
}
