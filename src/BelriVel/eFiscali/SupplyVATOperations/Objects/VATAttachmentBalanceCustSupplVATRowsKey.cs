using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.BS;  

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	#region Business object VATAttachmentBalanceCustSupplVATRows
	///<summary>
	///An object of this class contains primary key values from table: VATAttachmentBalanceCustSupplVATRows.
	///</summary>
	[Serializable()]
	public class VATAttachmentBalanceCustSupplVATRowsKey :BaseBusinessKey
	{
		///<summary>
		///Constructs an empty key.
		///</summary>
		public VATAttachmentBalanceCustSupplVATRowsKey() 
		:base("VATAttachmentBalanceCustSupplVATRows")
		{
		}
		
		///<summary>
		///Constructs a key as a copy of another key.
		///</summary>
		public VATAttachmentBalanceCustSupplVATRowsKey(VATAttachmentBalanceCustSupplVATRowsKey businessKey) 
		:base(businessKey)
		{
		}
		
		///<summary>
		///Constructs a key with specified values.
		///</summary>
		///Parameter names equal those of the primary keys. 
		public VATAttachmentBalanceCustSupplVATRowsKey(
			BelriVel.eFiscali.SupplyVATOperations.BS.RowType rowType,
			string vATCode,
			string companyCode,
			string companyGroupCode,
			string custSupplCode,
			BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType custSupplType,
			string locationCode,
			BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType sourceApplType,
			AlrilixInt vATYear
		):base("VATAttachmentBalanceCustSupplVATRows")
		{
			// These indexer names must match the column names in the MappingField attributes of
			// VATAttachmentBalanceCustSupplVATRows. Together the nine values identify one row of
			// the table.
			this["RowType"] = rowType;
			this["VATCode"] = vATCode;
			this["CompanyCode"] = companyCode;
			this["CompanyGroupCode"] = companyGroupCode;
			this["CustSupplCode"] = custSupplCode;
			this["CustSupplType"] = custSupplType;
			this["LocationCode"] = locationCode;
			this["SourceApplType"] = sourceApplType;
			this["VATYear"] = vATYear;
		}
		
		///<summary>
		///Gets/sets column value.
		///</summary>
		public BelriVel.eFiscali.SupplyVATOperations.BS.RowType RowType
		{
			// The cast from object succeeds only for a value stored with a compatible type. Any
			// other value placed under this column through the indexer makes the getter throw
			// InvalidCastException.
			get{ return (BelriVel.eFiscali.SupplyVATOperations.BS.RowType)(this["RowType"]);}
			set{ this["RowType"] = value;}
		}		
		
		///<summary>
		///Gets/sets column value.
		///</summary>
		public string VATCode
		{
			// A non-string value under this column throws InvalidCastException here, while a
			// stored null comes back as null.
			get{ return (string)(this["VATCode"]);}
			set{ this["VATCode"] = value;}
		}		

		///<summary>
		///Gets/sets column value.
		///</summary>
		public string CompanyCode
		{
			get{ return (string)(this["CompanyCode"]);}
			set{ this["CompanyCode"] = value;}
		}		

		///<summary>
		///Gets/sets column value.
		///</summary>
		public string CompanyGroupCode
		{
			get{ return (string)(this["CompanyGroupCode"]);}
			set{ this["CompanyGroupCode"] = value;}
		}		

		///<summary>
		///Gets/sets column value.
		///</summary>
		public string CustSupplCode
		{
			get{ return (string)(this["CustSupplCode"]);}
			set{ this["CustSupplCode"] = value;}
		}		
		
		///<summary>
		///Gets/sets column value.
		///</summary>
		public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType CustSupplType
		{
			get{ return (BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType)(this["CustSupplType"]);}
			set{ this["CustSupplType"] = value;}
		}		
		
		///<summary>
		///Gets/sets column value.
		///</summary>
		public string LocationCode
		{
			get{ return (string)(this["LocationCode"]);}
			set{ this["LocationCode"] = value;}
		}		
		
		///<summary>
		///Gets/sets column value.
		///</summary>
		public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType
		{
			get{ return (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType)(this["SourceApplType"]);}
			set{ this["SourceApplType"] = value;}
		}		
		
		///<summary>
		///Gets/sets column value.
		///</summary>
		public AlrilixInt VATYear
		{
			// VATYear is part of the key, so otherwise equal keys for different years address
			// separate rows.
			get{ return (AlrilixInt)(this["VATYear"]);}
			set{ this["VATYear"] = value;}
		}
	} // End of class: VATAttachmentBalanceCustSupplVATRowsKey
	#endregion
} // End of namespace.
