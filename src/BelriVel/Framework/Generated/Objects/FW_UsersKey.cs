#region Using directives
using System;
using BelriVel.Framework.BusinessObjects;
#endregion
namespace BelriVel.Framework.Generated.Objects
{
/// <summary>
/// Business Key class for the business object FW_Users
/// </summary>
[System.Serializable()]
public class FW_UsersKey : BaseBusinessKey
{
    /// <summary>
    /// Code: 
    /// </summary>
    public string Code
    {
    	get {return (string)	base["Code"];}
    	set {base["Code"] = value;}
    }
		public FW_UsersKey() : base("FW_Users") {}
		public FW_UsersKey(FW_UsersKey businessKey) : base(businessKey) {}
}
}
