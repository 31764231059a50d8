/*
 * Business key for the VAT attachment balance rows, with ten named components stored through the
 * base class indexer under a base built with the table name. The full constructor sets all ten at
 * once, and each typed property reads or writes one of them by name.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	#region Key Class
	[Serializable()]
	public class VATAttachmentBalanceCustSupplRsnRowsKey : BaseBusinessKey
	{
		/// <summary>
		/// Starts a key that carries only the table name, with no components assigned here.
		/// </summary>
		public VATAttachmentBalanceCustSupplRsnRowsKey() : base("VATAttachmentBalanceCustSupplRsnRows"){}
		/// <summary>
		/// Hands an existing key of the same type to the base constructor.
		/// </summary>
		public VATAttachmentBalanceCustSupplRsnRowsKey(VATAttachmentBalanceCustSupplRsnRowsKey businessKey) : base(businessKey){}
		/// <summary>
		/// Stores all ten components under names that match the row object's identifying property
		/// names, so a key built from a row's values lines up with that row.
		/// </summary>
		public VATAttachmentBalanceCustSupplRsnRowsKey(string companyCode, string custSupplCode, string companyGroupCode, BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType custSupplType, string locationCode, string modelCode, string reasonCode, RowType rowType, BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType sourceApplType, AlrilixInt vATYear) : base("VATAttachmentBalanceCustSupplRsnRows")
		{
	   		this["CompanyCode"] = companyCode;
	   		this["CustSupplCode"] = custSupplCode;
	   		this["CompanyGroupCode"] = companyGroupCode;
	   		this["CustSupplType"] = custSupplType;
	   		this["LocationCode"] = locationCode;
	   		this["ModelCode"] = modelCode;
	   		this["ReasonCode"] = reasonCode;
	   		this["RowType"] = rowType;
	   		this["SourceApplType"] = sourceApplType;
	   		this["VATYear"] = vATYear;
		}
		public string CompanyCode
		{
			// Each getter casts the stored object to the property's type; a value stored under
			// that name with a different type makes the cast throw InvalidCastException.
			get { return (string)this["CompanyCode"]; }
			set { this["CompanyCode"] = value; }
		}
		public string CustSupplCode
		{
			get { return (string)this["CustSupplCode"]; }
			set { this["CustSupplCode"] = value; }
		}
		public string CompanyGroupCode
		{
			get { return (string)this["CompanyGroupCode"]; }
			set { this["CompanyGroupCode"] = value; }
		}
		public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType CustSupplType
		{
			get { return (BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType)this["CustSupplType"]; }
			set { this["CustSupplType"] = value; }
		}
		public string LocationCode
		{
			get { return (string)this["LocationCode"]; }
			set { this["LocationCode"] = value; }
		}
		public string ModelCode
		{
			get { return (string)this["ModelCode"]; }
			set { this["ModelCode"] = value; }
		}
		public string ReasonCode
		{
			get { return (string)this["ReasonCode"]; }
			set { this["ReasonCode"] = value; }
		}
		/// <summary>
		/// Unboxed from the indexer to the imported RowType type, like the two enum components
		/// above it.
		/// </summary>
		public RowType RowType
		{
			get { return (RowType)this["RowType"]; }
			set { this["RowType"] = value; }
		}
		public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType
		{
			get { return (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType)this["SourceApplType"]; }
			set { this["SourceApplType"] = value; }
		}
		/// <summary>
		/// Stored as AlrilixInt; a plain int stored under this name would fail the cast on read.
		/// </summary>
		public AlrilixInt VATYear
		{
			get { return (AlrilixInt)this["VATYear"]; }
			set { this["VATYear"] = value; }
		}
	}
	#endregion Key Class
}
