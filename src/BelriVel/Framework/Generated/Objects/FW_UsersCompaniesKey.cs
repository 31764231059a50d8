#region Using directives
using System;
using BelriVel.Framework.BusinessObjects;
#endregion
namespace BelriVel.Framework.Generated.Objects
{
/// <summary>
/// Business Key class for the business object FW_UsersCompanies
/// </summary>
[System.Serializable()]
public class FW_UsersCompaniesKey : BaseBusinessKey
{
    /// <summary>
    /// CompanyCode: 
    /// </summary>
    public string CompanyCode
    {
    	get {return (string)	base["CompanyCode"];}
    	set {base["CompanyCode"] = value;}
    }
    /// <summary>
    /// UserCode: 
    /// </summary>
    public string UserCode
    {
    	get {return (string)	base["UserCode"];}
    	set {base["UserCode"] = value;}
    }
		public FW_UsersCompaniesKey() : base("FW_UsersCompanies") {}
		public FW_UsersCompaniesKey(FW_UsersCompaniesKey businessKey) : base(businessKey) {}
}
}
