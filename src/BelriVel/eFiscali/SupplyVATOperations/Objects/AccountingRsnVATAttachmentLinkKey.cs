using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Summary description for AccountingRsnVATAttachmentLink.
	/// </summary>

		[Serializable()]
		public class AccountingRsnVATAttachmentLinkKey : BaseBusinessKey
		{

		public AccountingRsnVATAttachmentLinkKey() : 
				base( "AccountingRsnVATAttachmentLink"  )
		{

		}
		
		public AccountingRsnVATAttachmentLinkKey(AccountingRsnVATAttachmentLinkKey businessKey) : 
				base( businessKey )
		{

		}

		public AccountingRsnVATAttachmentLinkKey(string itemCode, string modelCode, string reasonCode, AlrilixInt vATYear, SourceApplType sourceApplType, string companyGroupCode) : 
				base( "AccountingRsnVATAttachmentLink"  )
		{
			    base["ItemCode"] = itemCode;
    			base["ModelCode"] = modelCode;
    			base["ReasonCode"] = reasonCode;
    			base["VATYear"] = vATYear;
    			base["SourceApplType"] = sourceApplType;
    			base["CompanyGroupCode"] = companyGroupCode;
		}

			
		/// <summary>
		/// Gets or sets the value of the ItemCode field
		/// </summary>
		public string ItemCode 
		{
			get 
			{
				return (string)base["ItemCode"]; 
			}
			set 
			{			     
				base["ItemCode"] = (string)value; 
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the ModelCode field
		/// </summary>
		public string ModelCode 
		{
			get 
			{
				return (string)base["ModelCode"]; 
			}
			set 
			{			     
				base["ModelCode"] = (string)value; 
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the ReasonCode field
		/// </summary>
		public string ReasonCode 
		{
			get 
			{
				return (string)base["ReasonCode"]; 
			}
			set 
			{			     
				base["ReasonCode"] = (string)value; 
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the VATYear field
		/// </summary>
		public AlrilixInt VATYear 
		{
			get 
			{
				return (AlrilixInt)base["VATYear"]; 
			}
			set 
			{			     
				base["VATYear"] = (AlrilixInt)value; 
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the SourceApplType field
		/// </summary>
		public SourceApplType SourceApplType 
		{
			get 
			{
				return (SourceApplType)base["SourceApplType"]; 
			}
			set 
			{			     
				base["SourceApplType"] = (SourceApplType)value; 
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the CompanyGroupCode field
		/// </summary>
		public string CompanyGroupCode 
		{
			get 
			{
				return (string)base["CompanyGroupCode"]; 
			}
			set 
			{			     
				base["CompanyGroupCode"] = (string)value; 
			}
		}
	} // End Of AccountingRsnVATAttachmentLinkKey 
}
