/*
 * Represents one row of the VATAttachmentBalanceCustSupplVATRows table as a serializable business
 * object built on BaseElementItemRow. Each column lives in a private field. The public properties
 * reach that field only through the base GetPropertyValue and SetPropertyValue calls, keyed by the
 * column name also given in each MappingField attribute. An instance is made empty, from a typed
 * VATAttachmentBalanceCustSupplVATRowsRow with or without its parent rows collection, or from
 * SerializationInfo. GetObjectData and the deserialization constructor move every field under the
 * same underscore-prefixed names, and CreateBusinessKey hands the base a
 * VATAttachmentBalanceCustSupplVATRowsKey, whose nine columns identify a row.
 */
using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using System.Runtime.Serialization;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	#region Business object VATAttachmentBalanceCustSupplVATRows
	
	///<summary>
	///An object of this class contains row values from table: VATAttachmentBalanceCustSupplVATRows 
	///</summary>
	[Serializable()]
	public class VATAttachmentBalanceCustSupplVATRows : BaseElementItemRow<VATAttachmentBalanceCustSupplVATRowsRow>
	{
		#region Private class fields
		/// <summary>
		/// RowType, VATCode, CustSupplType, LocationCode, SourceApplType and VATYear, together with
		/// CompanyCode, CompanyGroupCode and CustSupplCode further down, are the nine columns the
		/// key class assigns, so together they identify one row.
		/// </summary>
		private BelriVel.eFiscali.SupplyVATOperations.BS.RowType _RowType;
		private string _VATCode;
		private BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType _CustSupplType;
		private string _LocationCode;
		private BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType _SourceApplType;
		private AlrilixInt _VATYear;
		/// <summary>
		/// Manual and imported figures are held apart, each as an amount and a taxable base, in
		/// AlrilixDecimal rather than decimal.
		/// </summary>
		private AlrilixDecimal _ManualVATAmount;
		private AlrilixDecimal _ManualVATTaxable;
		private AlrilixDecimal _ImportedVATAmount;
		private AlrilixDecimal _ImportedVATTaxable;
		/// <summary>
		/// The two summary columns are stored values with their own mappings; nothing in this class
		/// derives them from the manual and imported fields.
		/// </summary>
		private AlrilixDecimal _VatTaxableSummery;
		private AlrilixDecimal _VatAmountSummery;
		/// <summary>
		/// Holds the lookup column VATCodeCode_VATName; unlike VATCode it is not one of the key
		/// columns.
		/// </summary>
		private string _VATCodeCode_VATName;
		private string _CompanyCode;
		private string _CompanyGroupCode;
		private string _CustSupplCode;
		/// <summary>
		/// MadeDate, MadeUser, UpdateDate and UpdateUser are plain mapped columns, and this class
		/// never assigns them itself.
		/// </summary>
		private AlrilixDateTime _MadeDate;
		private string _MadeUser;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		#endregion
		
		#region Public class properties
		/// <summary>
		/// The first argument is the table and the second the column. For every property here, the
		/// column string, the name passed to GetPropertyValue and SetPropertyValue, and the
		/// property name are the same text. Renaming a property therefore means changing all three
		/// together with the serialization name, which is the column name prefixed with an
		/// underscore.
		/// </summary>
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "RowType")]
		public BelriVel.eFiscali.SupplyVATOperations.BS.RowType RowType
		{
			// The getter hands the base both the column name and the current field value, so what
			// it returns comes from GetPropertyValue, not directly from the field.
			get { return GetPropertyValue("RowType",this._RowType); }
			// The field is passed by ref, so SetPropertyValue itself writes the new value into the
			// backing field.
			set { SetPropertyValue(value, "RowType", ref this._RowType); }
		}		
		
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "VATCode")]
		public string VATCode
		{
			get { return GetPropertyValue("VATCode",this._VATCode); }
			set { SetPropertyValue(value, "VATCode", ref this._VATCode); }
		}		
		
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "CompanyCode")]
		public string CompanyCode
		{
			get { return GetPropertyValue("CompanyCode",this._CompanyCode); }
			set { SetPropertyValue(value, "CompanyCode", ref this._CompanyCode); }
		}		
		
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "CompanyGroupCode")]
		public string CompanyGroupCode
		{
			get { return GetPropertyValue("CompanyGroupCode",this._CompanyGroupCode); }
			set { SetPropertyValue(value, "CompanyGroupCode", ref this._CompanyGroupCode); }
		}		
		
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "CustSupplCode")]
		public string CustSupplCode
		{
			get { return GetPropertyValue("CustSupplCode",this._CustSupplCode); }
			set { SetPropertyValue(value, "CustSupplCode", ref this._CustSupplCode); }
		}		
		
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "CustSupplType")]
		public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType CustSupplType
		{
			// Enum-typed columns such as this one go through the same generic base calls as the
			// string and Alrilix columns.
			get { return GetPropertyValue("CustSupplType",this._CustSupplType); }
			set { SetPropertyValue(value, "CustSupplType", ref this._CustSupplType); }
		}		
		
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "LocationCode")]
		public string LocationCode
		{
			get { return GetPropertyValue("LocationCode",this._LocationCode); }
			set { SetPropertyValue(value, "LocationCode", ref this._LocationCode); }
		}		
		
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get { return GetPropertyValue("MadeDate",this._MadeDate); }
			set { SetPropertyValue(value, "MadeDate", ref this._MadeDate); }
		}		
		
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "MadeUser")]
		public string MadeUser
		{
			get { return GetPropertyValue("MadeUser",this._MadeUser); }
			set { SetPropertyValue(value, "MadeUser", ref this._MadeUser); }
		}		
		
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "SourceApplType")]
		public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType
		{
			get { return GetPropertyValue("SourceApplType",this._SourceApplType); }
			set { SetPropertyValue(value, "SourceApplType", ref this._SourceApplType); }
		}		
		
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get { return GetPropertyValue("UpdateDate",this._UpdateDate); }
			set { SetPropertyValue(value, "UpdateDate", ref this._UpdateDate); }
		}		
		
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get { return GetPropertyValue("UpdateUser",this._UpdateUser); }
			set { SetPropertyValue(value, "UpdateUser", ref this._UpdateUser); }
		}		
		
		/// <summary>
		/// VATYear is a key column held as AlrilixInt, and the key class stores it under "VATYear"
		/// in its indexer.
		/// </summary>
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "VATYear")]
		public AlrilixInt VATYear
		{
			get { return GetPropertyValue("VATYear",this._VATYear); }
			set { SetPropertyValue(value, "VATYear", ref this._VATYear); }
		}		
		
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "ManualVATAmount")]
		public AlrilixDecimal ManualVATAmount
		{
			get { return GetPropertyValue("ManualVATAmount",this._ManualVATAmount); }
			set { SetPropertyValue(value, "ManualVATAmount", ref this._ManualVATAmount); }
		}		
		
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "ManualVATTaxable")]
		public AlrilixDecimal ManualVATTaxable
		{
			get { return GetPropertyValue("ManualVATTaxable",this._ManualVATTaxable); }
			set { SetPropertyValue(value, "ManualVATTaxable", ref this._ManualVATTaxable); }
		}		
		
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "ImportedVATAmount")]
		public AlrilixDecimal ImportedVATAmount
		{
			get { return GetPropertyValue("ImportedVATAmount",this._ImportedVATAmount); }
			set { SetPropertyValue(value, "ImportedVATAmount", ref this._ImportedVATAmount); }
		}		
		
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "ImportedVATTaxable")]
		public AlrilixDecimal ImportedVATTaxable
		{
			get { return GetPropertyValue("ImportedVATTaxable",this._ImportedVATTaxable); }
			set { SetPropertyValue(value, "ImportedVATTaxable", ref this._ImportedVATTaxable); }
		}		
		
		/// <summary>
		/// The mapping string keeps the spelling VatTaxableSummery exactly as the column is named,
		/// and the serialization name repeats it, so both must change together.
		/// </summary>
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "VatTaxableSummery")]
		public AlrilixDecimal VatTaxableSummery
		{
			get { return GetPropertyValue("VatTaxableSummery",this._VatTaxableSummery); }
			set { SetPropertyValue(value, "VatTaxableSummery", ref this._VatTaxableSummery); }
		}		
		
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "VatAmountSummery")]
		public AlrilixDecimal VatAmountSummery
		{
			get { return GetPropertyValue("VatAmountSummery",this._VatAmountSummery); }
			set { SetPropertyValue(value, "VatAmountSummery", ref this._VatAmountSummery); }
		}		
		
		// Lookup Fields.
		[MappingField("VATAttachmentBalanceCustSupplVATRows", "VATCodeCode_VATName")]
		public string VATCodeCode_VATName
		{
			get { return GetPropertyValue("VATCodeCode_VATName",this._VATCodeCode_VATName); }
			set { SetPropertyValue(value, "VATCodeCode_VATName", ref this._VATCodeCode_VATName); }
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// Required for object deserialization.
		/// </summary>
		public VATAttachmentBalanceCustSupplVATRows(SerializationInfo info, StreamingContext context): base(info, context)
		{
			// Each value is looked up by name, so the order of these reads need not match the
			// writes in GetObjectData, but every name must; SerializationInfo.GetValue throws a
			// SerializationException when a name is absent. Base state has already been restored
			// by base(info, context) before these lines run.
			this._RowType =  (BelriVel.eFiscali.SupplyVATOperations.BS.RowType)info.GetValue("_RowType", typeof(BelriVel.eFiscali.SupplyVATOperations.BS.RowType));
			this._VATCode =  (string)info.GetValue("_VATCode", typeof(string));
			this._CompanyCode =  (string)info.GetValue("_CompanyCode", typeof(string));
			this._CompanyGroupCode =  (string)info.GetValue("_CompanyGroupCode", typeof(string));
			this._CustSupplCode =  (string)info.GetValue("_CustSupplCode", typeof(string));
			this._CustSupplType =  (BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType)info.GetValue("_CustSupplType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType));
			this._LocationCode =  (string)info.GetValue("_LocationCode", typeof(string));
			this._MadeDate =  (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			this._MadeUser =  (string)info.GetValue("_MadeUser", typeof(string));
			this._SourceApplType =  (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType)info.GetValue("_SourceApplType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType));
			this._UpdateDate =  (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			this._UpdateUser =  (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			// GetValue is given each field's own type, so the stored value is converted to that
			// type before the cast assigns it.
			this._VATYear =  (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
			this._ManualVATAmount =  (AlrilixDecimal)info.GetValue("_ManualVATAmount", typeof(AlrilixDecimal));
			this._ManualVATTaxable =  (AlrilixDecimal)info.GetValue("_ManualVATTaxable", typeof(AlrilixDecimal));
			this._ImportedVATAmount =  (AlrilixDecimal)info.GetValue("_ImportedVATAmount", typeof(AlrilixDecimal));
			this._ImportedVATTaxable =  (AlrilixDecimal)info.GetValue("_ImportedVATTaxable", typeof(AlrilixDecimal));
			this._VatTaxableSummery =  (AlrilixDecimal)info.GetValue("_VatTaxableSummery", typeof(AlrilixDecimal));
			this._VatAmountSummery =  (AlrilixDecimal)info.GetValue("_VatAmountSummery", typeof(AlrilixDecimal));
			// The lookup text is restored like the column values, so a deserialized object keeps
			// the VAT name it had when it was written.
			this._VATCodeCode_VATName =  (string)info.GetValue("_VATCodeCode_VATName", typeof(string));
		}
		
		/// <summary>
		/// Constructs an empty object.
		/// </summary>
		public VATAttachmentBalanceCustSupplVATRows() : base()
		{
		}
		
		/// <summary>
		/// Constructs the object from values in the corresponding
		/// table row in the specified dataset.
		/// </summary>
		public VATAttachmentBalanceCustSupplVATRows(VATAttachmentBalanceCustSupplVATRowsRow row, IBaseElementRows parentObject) 
		: base(row,parentObject)
		{
		}
		
		/// <summary>
		/// Constructs the object from values in the specified row.
		/// </summary>
		public VATAttachmentBalanceCustSupplVATRows(VATAttachmentBalanceCustSupplVATRowsRow row) 
		: base(row)
		{
		}
		#endregion
		
		#region <<Serialization>> - Custom Code
		/// <summary>
		/// The GetObjectData is called when serializing this object. The SerializationInfo that is 
		/// passed in is the object that this object should serialize its content into.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Call baseclass method
			base.GetObjectData(info, context);
			
			// Runs after base.GetObjectData, so the base state and these twenty fields share one
			// SerializationInfo. Each name added here must be unique within it, including against
			// any name the base already used, since AddValue throws on a duplicate name.
			info.AddValue("_RowType", this._RowType);
			info.AddValue("_VATCode", this._VATCode);
			info.AddValue("_CompanyCode", this._CompanyCode);
			info.AddValue("_CompanyGroupCode", this._CompanyGroupCode);
			info.AddValue("_CustSupplCode", this._CustSupplCode);
			info.AddValue("_CustSupplType", this._CustSupplType);
			info.AddValue("_LocationCode", this._LocationCode);
			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_SourceApplType", this._SourceApplType);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_UpdateUser", this._UpdateUser);
			info.AddValue("_VATYear", this._VATYear);
			info.AddValue("_ManualVATAmount", this._ManualVATAmount);
			info.AddValue("_ManualVATTaxable", this._ManualVATTaxable);
			info.AddValue("_ImportedVATAmount", this._ImportedVATAmount);
			info.AddValue("_ImportedVATTaxable", this._ImportedVATTaxable);
			info.AddValue("_VatTaxableSummery", this._VatTaxableSummery);
			info.AddValue("_VatAmountSummery", this._VatAmountSummery);
			// A field added to the class needs a matching AddValue here and a GetValue in the
			// deserialization constructor; otherwise it is not written, and after a round trip it
			// holds its default.
			info.AddValue("_VATCodeCode_VATName", this._VATCodeCode_VATName);
		}
		#endregion
		
		#region <<Business Keys>> - Custom Code
		// Business keys.
		///<summary>
		///Creates the BaseBusinessKey object related to the class.
		///</summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			// The key starts empty, carrying only the table name, and this method assigns none of
			// its nine columns.
			return new VATAttachmentBalanceCustSupplVATRowsKey();
		}		
		#endregion
	} // End of class: VATAttachmentBalanceCustSupplVATRows
	#endregion
} // End of namespace.
