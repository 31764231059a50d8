/*
 * Identifies a historical company master record by company code plus validity start date, keeping
 * both in the base key's indexer under string names that the typed properties read back by
 * casting.
 */
namespace BelriVel.eFiscali.SharedObjects.Objects
{
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.BaseTypes;

    [System.Serializable]
	public class CompanyMasterHistoricalKey : BaseBusinessKey
	{
		public CompanyMasterHistoricalKey() : base("CompanyMasterHistorical") {}
		public CompanyMasterHistoricalKey(CompanyMasterHistoricalKey businessKey) : base(businessKey) {}
		/// <summary>
		/// The indexer names set here must match the ones the properties use; otherwise the getters
		/// read a different entry.
		/// </summary>
		public CompanyMasterHistoricalKey (string companyCode, AlrilixDate validStartDate) : base("CompanyMasterHistorical")
		{
			this["CompanyCode"] = companyCode;
			this["ValidStartDate"] = validStartDate;
		}
		public string CompanyCode
		{
			get { return (string) this["CompanyCode"]; }
		    set { this["CompanyCode"] = value; }
		}
		public AlrilixDate ValidStartDate
		{
			get { return (AlrilixDate) this["ValidStartDate"]; }
		    set { this["ValidStartDate"] = value; }
		}
	}
}
