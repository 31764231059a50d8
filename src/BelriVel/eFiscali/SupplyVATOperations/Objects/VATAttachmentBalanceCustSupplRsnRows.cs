/*
 * Holds one row of VAT attachment balance data: ten identifying values (company, customer/supplier
 * code and type, group, location, model, reason, row type, source application, VAT year) plus
 * counts, audit dates and users, and a reason name. Each property reads and writes through the
 * base class helpers GetPropertyValue and SetPropertyValue, passing its backing field and a name
 * that matches its MappingField column. The serialization constructor and GetObjectData form a
 * pair: every field is written and read under its own field name. CreateBusinessKey gives the base
 * class a VATAttachmentBalanceCustSupplRsnRowsKey, whose ten components carry the same names as
 * the ten identifying properties.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	#region Business Objects
	//***********************************
	/// <summary>
	/// The Business Domain Object for VATAttachment Balance CustSupplRsnRows.
	/// </summary>
	[Serializable()]
	public class VATAttachmentBalanceCustSupplRsnRows : BaseElementItemRow<VATAttachmentBalanceCustSupplRsnRowsRow>
	{

		#region Attributes

		/// <summary>
		/// Backing fields for the mapped properties; each field name, leading underscore included,
		/// is also the entry name used in the serialization stream.
		/// </summary>
		private string		_CompanyCode;
		private string		_CustSupplCode;
		private string		_CompanyGroupCode;
		/// <summary>
		/// Enum from the shared enumerations namespace, written out with its full name here and in
		/// every member that uses it.
		/// </summary>
		private BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType		_CustSupplType;
		/// <summary>
		/// This field and the other seven non-identifying fields have no counterpart in the
		/// business key.
		/// </summary>
		private AlrilixInt		_ImportedNumber;
		private string		_LocationCode;
		private AlrilixDateTime		_MadeDate;
		private AlrilixInt		_MadeUser;
		private AlrilixInt		_ManualNumber;
		private string		_ModelCode;
		private string		_ReasonCode;
		/// <summary>
		/// RowType is used unqualified, so it resolves from one of the imported namespaces.
		/// </summary>
		private RowType		_RowType;
		private BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType		_SourceApplType;
		private AlrilixDateTime		_UpdateDate;
		private AlrilixInt		_UpdateUser;
		private AlrilixInt		_VATYear;
		private AlrilixInt		_TotalDocumentsNumber;
		/// <summary>
		/// A plain string like the other codes, but unlike them it is not one of the key
		/// components.
		/// </summary>
		private string		_AccountingRsn_ReasonName;

		#endregion

		#region Constructors; Destructors

		/// <summary>
		/// The base state is restored first, then each field is read by its entry name and cast;
		/// SerializationInfo.GetValue throws SerializationException when a name is absent, so any
		/// field added here must also be added to GetObjectData under the identical name.
		/// </summary>
		public VATAttachmentBalanceCustSupplRsnRows(SerializationInfo info, StreamingContext context): base(info, context)
		{
			_CompanyCode = (string) info.GetValue("_CompanyCode", typeof(string));
			_CustSupplCode = (string) info.GetValue("_CustSupplCode", typeof(string));
			_CompanyGroupCode = (string) info.GetValue("_CompanyGroupCode", typeof(string));
			_CustSupplType = (BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType) info.GetValue("_CustSupplType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType));
			_ImportedNumber = (AlrilixInt) info.GetValue("_ImportedNumber", typeof(AlrilixInt));
			_LocationCode = (string) info.GetValue("_LocationCode", typeof(string));
			_MadeDate = (AlrilixDateTime) info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt) info.GetValue("_MadeUser", typeof(AlrilixInt));
			_ManualNumber = (AlrilixInt) info.GetValue("_ManualNumber", typeof(AlrilixInt));
			_ModelCode = (string) info.GetValue("_ModelCode", typeof(string));
			_ReasonCode = (string) info.GetValue("_ReasonCode", typeof(string));
			_RowType = (RowType) info.GetValue("_RowType", typeof(RowType));
			_SourceApplType = (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType) info.GetValue("_SourceApplType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType));
			_UpdateDate = (AlrilixDateTime) info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			_UpdateUser = (AlrilixInt) info.GetValue("_UpdateUser", typeof(AlrilixInt));
			_VATYear = (AlrilixInt) info.GetValue("_VATYear", typeof(AlrilixInt));
			_TotalDocumentsNumber = (AlrilixInt) info.GetValue("_TotalDocumentsNumber", typeof(AlrilixInt));
			_AccountingRsn_ReasonName = (string) info.GetValue("_AccountingRsn_ReasonName", typeof(string));

		}
		/// <summary>
		/// Leaves every field at its type default until a setter or the base class fills it.
		/// </summary>
		public VATAttachmentBalanceCustSupplRsnRows() : base()
		{}
		
		/// <summary>
		/// Builds the object from a typed data row together with the collection that owns it; both
		/// arguments go straight to the base constructor.
		/// </summary>
		public VATAttachmentBalanceCustSupplRsnRows(VATAttachmentBalanceCustSupplRsnRowsRow row, IBaseElementRows parentObject): base(row, parentObject){}

		/// <summary>
		/// Same as the row-and-parent constructor but with no owning collection passed.
		/// </summary>
		public VATAttachmentBalanceCustSupplRsnRows(VATAttachmentBalanceCustSupplRsnRowsRow row): base(row){}

		#endregion

		#region Properties

		/// <summary>
		/// The attribute pairs the table name with the column; in every property the name string
		/// passed to the helpers repeats that column name, so the attribute, the string and the
		/// property name are kept identical.
		/// </summary>
		[MappingField("VATAttachmentBalanceCustSupplRsnRows", "CompanyCode")]
		public string CompanyCode
		{
			 get
			 {
				// The property name and the current field value go to the base helper, and
				// whatever it returns is the property's value.
				return GetPropertyValue<string>("CompanyCode", _CompanyCode);
			 }
			 set
			 {
				// The field is passed by reference so the base helper can write the new value into
				// it.
				SetPropertyValue<string>(value, "CompanyCode", ref _CompanyCode);
			 }
		}
		[MappingField("VATAttachmentBalanceCustSupplRsnRows", "CustSupplCode")]
		public string CustSupplCode
		{
			 get
			 {
				return GetPropertyValue<string>("CustSupplCode", _CustSupplCode);
			 }
			 set
			 {
				SetPropertyValue<string>(value, "CustSupplCode", ref _CustSupplCode);
			 }
		}
		[MappingField("VATAttachmentBalanceCustSupplRsnRows", "CompanyGroupCode")]
		public string CompanyGroupCode
		{
			 get
			 {
				return GetPropertyValue<string>("CompanyGroupCode", _CompanyGroupCode);
			 }
			 set
			 {
				SetPropertyValue<string>(value, "CompanyGroupCode", ref _CompanyGroupCode);
			 }
		}
		/// <summary>
		/// One of the key components; its getter and setter use the same helper pattern as the
		/// string properties.
		/// </summary>
		[MappingField("VATAttachmentBalanceCustSupplRsnRows", "CustSupplType")]
		public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType CustSupplType
		{
			 get
			 {
				return GetPropertyValue<BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType>("CustSupplType", _CustSupplType);
			 }
			 set
			 {
				SetPropertyValue<BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType>(value, "CustSupplType", ref _CustSupplType);
			 }
		}
		/// <summary>
		/// Not part of the business key, like the audit and total fields further down.
		/// </summary>
		[MappingField("VATAttachmentBalanceCustSupplRsnRows", "ImportedNumber")]
		public AlrilixInt ImportedNumber
		{
			 get
			 {
				return GetPropertyValue<AlrilixInt>("ImportedNumber", _ImportedNumber);
			 }
			 set
			 {
				SetPropertyValue<AlrilixInt>(value, "ImportedNumber", ref _ImportedNumber);
			 }
		}
		[MappingField("VATAttachmentBalanceCustSupplRsnRows", "LocationCode")]
		public string LocationCode
		{
			 get
			 {
				return GetPropertyValue<string>("LocationCode", _LocationCode);
			 }
			 set
			 {
				SetPropertyValue<string>(value, "LocationCode", ref _LocationCode);
			 }
		}
		[MappingField("VATAttachmentBalanceCustSupplRsnRows", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			 get
			 {
				return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate);
			 }
			 set
			 {
				SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate);
			 }
		}
		[MappingField("VATAttachmentBalanceCustSupplRsnRows", "MadeUser")]
		public AlrilixInt MadeUser
		{
			 get
			 {
				return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser);
			 }
			 set
			 {
				SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser);
			 }
		}
		[MappingField("VATAttachmentBalanceCustSupplRsnRows", "ManualNumber")]
		public AlrilixInt ManualNumber
		{
			 get
			 {
				return GetPropertyValue<AlrilixInt>("ManualNumber", _ManualNumber);
			 }
			 set
			 {
				SetPropertyValue<AlrilixInt>(value, "ManualNumber", ref _ManualNumber);
			 }
		}
		[MappingField("VATAttachmentBalanceCustSupplRsnRows", "ModelCode")]
		public string ModelCode
		{
			 get
			 {
				return GetPropertyValue<string>("ModelCode", _ModelCode);
			 }
			 set
			 {
				SetPropertyValue<string>(value, "ModelCode", ref _ModelCode);
			 }
		}
		[MappingField("VATAttachmentBalanceCustSupplRsnRows", "ReasonCode")]
		public string ReasonCode
		{
			 get
			 {
				return GetPropertyValue<string>("ReasonCode", _ReasonCode);
			 }
			 set
			 {
				SetPropertyValue<string>(value, "ReasonCode", ref _ReasonCode);
			 }
		}
		/// <summary>
		/// Key component, stored through the same helper pattern with the imported RowType type.
		/// </summary>
		[MappingField("VATAttachmentBalanceCustSupplRsnRows", "RowType")]
		public RowType RowType
		{
			 get
			 {
				return GetPropertyValue<RowType>("RowType", _RowType);
			 }
			 set
			 {
				SetPropertyValue<RowType>(value, "RowType", ref _RowType);
			 }
		}
		[MappingField("VATAttachmentBalanceCustSupplRsnRows", "SourceApplType")]
		public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType
		{
			 get
			 {
				return GetPropertyValue<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>("SourceApplType", _SourceApplType);
			 }
			 set
			 {
				SetPropertyValue<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>(value, "SourceApplType", ref _SourceApplType);
			 }
		}
		[MappingField("VATAttachmentBalanceCustSupplRsnRows", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			 get
			 {
				return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate);
			 }
			 set
			 {
				SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate);
			 }
		}
		[MappingField("VATAttachmentBalanceCustSupplRsnRows", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			 get
			 {
				return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser);
			 }
			 set
			 {
				SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser);
			 }
		}
		/// <summary>
		/// Held as AlrilixInt here and in both key classes, whereas the remove parameters carry the
		/// year as a plain int.
		/// </summary>
		[MappingField("VATAttachmentBalanceCustSupplRsnRows", "VATYear")]
		public AlrilixInt VATYear
		{
			 get
			 {
				return GetPropertyValue<AlrilixInt>("VATYear", _VATYear);
			 }
			 set
			 {
				SetPropertyValue<AlrilixInt>(value, "VATYear", ref _VATYear);
			 }
		}
		/// <summary>
		/// Non-key value, read and written like the others with no range check in this class.
		/// </summary>
		[MappingField("VATAttachmentBalanceCustSupplRsnRows", "TotalDocumentsNumber")]
		public AlrilixInt TotalDocumentsNumber
		{
			 get
			 {
				return GetPropertyValue<AlrilixInt>("TotalDocumentsNumber", _TotalDocumentsNumber);
			 }
			 set
			 {
				SetPropertyValue<AlrilixInt>(value, "TotalDocumentsNumber", ref _TotalDocumentsNumber);
			 }
		}
		/// <summary>
		/// Last mapped property; its name with the inner underscore is used unchanged as the column
		/// name, the helper name and the serialization entry name.
		/// </summary>
		[MappingField("VATAttachmentBalanceCustSupplRsnRows", "AccountingRsn_ReasonName")]
		public string AccountingRsn_ReasonName
		{
			 get
			 {
				return GetPropertyValue<string>("AccountingRsn_ReasonName", _AccountingRsn_ReasonName);
			 }
			 set
			 {
				SetPropertyValue<string>(value, "AccountingRsn_ReasonName", ref _AccountingRsn_ReasonName);
			 }
		}

		#endregion

		#region Serialization runtimes

		/// <summary>
		/// The base data is added first, then one entry per field under the names the serialization
		/// constructor reads; entries are looked up by name, so their order does not have to match
		/// the order of the reads.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("_CompanyCode", _CompanyCode);
			info.AddValue("_CustSupplCode", _CustSupplCode);
			info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
			info.AddValue("_CustSupplType", _CustSupplType);
			info.AddValue("_ImportedNumber", _ImportedNumber);
			info.AddValue("_LocationCode", _LocationCode);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_ManualNumber", _ManualNumber);
			info.AddValue("_ModelCode", _ModelCode);
			info.AddValue("_ReasonCode", _ReasonCode);
			info.AddValue("_RowType", _RowType);
			info.AddValue("_SourceApplType", _SourceApplType);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_VATYear", _VATYear);
			info.AddValue("_TotalDocumentsNumber", _TotalDocumentsNumber);
			info.AddValue("_AccountingRsn_ReasonName", _AccountingRsn_ReasonName);

		}

		#endregion

		/// <summary>
		/// Returns a key built with its parameterless constructor, so none of its components are
		/// set by this method.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
    		return new VATAttachmentBalanceCustSupplRsnRowsKey();
		}
	} //VATAttachmentBalanceCustSupplRsnRows	
	#endregion Business Objects

}
