using System;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Business.DeserializationLevelControls;
using BelriVel.Framework.Business.DeserializationLevelDescriptors;
using BelriVel.Framework.BaseServices;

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
