using System;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Business.DeserializationLevelControls;
using BelriVel.Framework.Business.DeserializationLevelDescriptors;
using BelriVel.Framework.BaseServices;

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
