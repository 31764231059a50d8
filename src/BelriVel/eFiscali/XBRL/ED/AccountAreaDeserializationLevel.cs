/*
 * A serializable DeserializationLevel subclass that declares nothing beyond a public parameterless
 * constructor and relies entirely on its base.
 */
using System;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.eFiscali.XBRL.ED
{
	/// <summary>
	/// Description of AccountArea
	/// </summary>
  [Serializable]
	public class AccountAreaDeserializationLevel : DeserializationLevel
	{
	
		#region Constructors
  
    public AccountAreaDeserializationLevel(){}
                
		#endregion
	}
}
