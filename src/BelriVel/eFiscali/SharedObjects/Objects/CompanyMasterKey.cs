/*
 * Identifies a company master record by company code alone, kept in the base key's indexer.
 */
namespace BelriVel.eFiscali.SharedObjects.Objects
{
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.BaseTypes;

    [System.Serializable]
	public class CompanyMasterKey : BaseBusinessKey
	{
		public CompanyMasterKey() : base("CompanyMaster") {}
		public CompanyMasterKey(CompanyMasterKey businessKey) : base(businessKey) {}
		public CompanyMasterKey (string companyCode) : base("CompanyMaster")
		{
			this["CompanyCode"] = companyCode;
		}
		public string CompanyCode
		{
			// The cast throws if something other than a string was stored under this name.
			get { return (string) this["CompanyCode"]; }
		    set { this["CompanyCode"] = value; }
		}
	}
}
