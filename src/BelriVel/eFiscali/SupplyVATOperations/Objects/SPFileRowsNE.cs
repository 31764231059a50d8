/*
 * Represents one row of a SPFileRowsNE table as a serializable business object, plus the key type
 * that identifies such a row. Each mapped property reads and writes through the base class's
 * GetPropertyValue/SetPropertyValue, passing the column name as a string. The serialization
 * constructor and GetObjectData store every backing field under the field's own name. The
 * validation and field-state hooks depend on the SPFileHead reached through Parent.Parent: the
 * year and company code are copied from it, and the editability of several fields is decided by
 * it. SPFileRowsNEKey identifies a row by the pair SupplyProgr and SupplyRowProgr.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Utilities;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Several hooks cast Parent.Parent to SPFileHead, so they require a row that sits in a rows
	/// collection whose own parent is an SPFileHead. A detached row makes those hooks throw, and so
	/// does a row under any other parent type.
	/// </summary>
	[Serializable()]
	public class SPFileRowsNE: BaseElementItemRow<SPFileRowsNERow>
	{
		#region field members
		
			/// <summary>
			/// Each mapped property repeats its column name in several places: the MappingField
			/// attribute, the string passed to the get/set helpers, any
			/// Validating/Validated/GetFieldState attribute, and the serialization key with a
			/// leading underscore. Renaming a property means changing all of these together.
			/// </summary>
			private AlrilixDateTime _MadeDate;
			
			/// <summary>
			/// MadeDate, MadeUser, UpdateDate and UpdateUser follow the same pattern as every other
			/// property; nothing in this class assigns them.
			/// </summary>
			[MappingField("SPFileRowsNE", "MadeDate")]
			public AlrilixDateTime MadeDate {
				get { return GetPropertyValue("MadeDate", this._MadeDate); }
				set { SetPropertyValue(value, "MadeDate", ref this._MadeDate); }
			}
			
		
			private AlrilixInt _MadeUser;
			
			[MappingField("SPFileRowsNE", "MadeUser")]
			public AlrilixInt MadeUser {
				get { return GetPropertyValue("MadeUser", this._MadeUser); }
				set { SetPropertyValue(value, "MadeUser", ref this._MadeUser); }
			}
			
		
			private AlrilixDateTime _UpdateDate;
			
			[MappingField("SPFileRowsNE", "UpdateDate")]
			public AlrilixDateTime UpdateDate {
				get { return GetPropertyValue("UpdateDate", this._UpdateDate); }
				set { SetPropertyValue(value, "UpdateDate", ref this._UpdateDate); }
			}
			
		
			private AlrilixInt _UpdateUser;
			
			[MappingField("SPFileRowsNE", "UpdateUser")]
			public AlrilixInt UpdateUser {
				get { return GetPropertyValue("UpdateUser", this._UpdateUser); }
				set { SetPropertyValue(value, "UpdateUser", ref this._UpdateUser); }
			}
			
		
			private AlrilixBool _AmountConfirmation;
			
			[MappingField("SPFileRowsNE", "AmountConfirmation")]
			public AlrilixBool AmountConfirmation {
				get { return GetPropertyValue("AmountConfirmation", this._AmountConfirmation); }
				set { SetPropertyValue(value, "AmountConfirmation", ref this._AmountConfirmation); }
			}
			
		
			/// <summary>
			/// ValidatedCompanyCode and ValidatedVATYear overwrite this value with the CompanyCode
			/// of the SPFileHead. Whatever is assigned here ends up matching the head once those
			/// hooks run.
			/// </summary>
			private string _CompanyCode;
			
			[MappingField("SPFileRowsNE", "CompanyCode")]
			public string CompanyCode {
				get { return GetPropertyValue("CompanyCode", this._CompanyCode); }
				set { SetPropertyValue(value, "CompanyCode", ref this._CompanyCode); }
			}
			
		
			private string _CompanyName;
			
			[MappingField("SPFileRowsNE", "CompanyName")]
			public string CompanyName {
				get { return GetPropertyValue("CompanyName", this._CompanyName); }
				set { SetPropertyValue(value, "CompanyName", ref this._CompanyName); }
			}
			
		
			/// <summary>
			/// ValidatingCustSupplCode accepts a non-null value only while CustSupplType is
			/// Customer. Whether this code is empty also decides if CompanyName, FiscalCode and
			/// VATRegNo can be edited.
			/// </summary>
			private string _CustSupplCode;
			
			[MappingField("SPFileRowsNE", "CustSupplCode")]
			public string CustSupplCode {
				get { return GetPropertyValue("CustSupplCode", this._CustSupplCode); }
				set { SetPropertyValue(value, "CustSupplCode", ref this._CustSupplCode); }
			}
			
		
			/// <summary>
			/// This is a nullable enum, so it is read back with typeof(SourceApplType?) in the
			/// serialization constructor. Its editability comes from the head's
			/// GetFieldStateByCompanyCode.
			/// </summary>
			private SourceApplType? _SourceApplType;
			
			[MappingField("SPFileRowsNE", "SourceApplType")]
			public SourceApplType? SourceApplType {
				get { return GetPropertyValue("SourceApplType", this._SourceApplType); }
				set { SetPropertyValue(value, "SourceApplType", ref this._SourceApplType); }
			}
			
		
			/// <summary>
			/// SupplyProgr and SupplyRowProgr together form the SPFileRowsNEKey of this row.
			/// </summary>
			private AlrilixInt _SupplyProgr;
			
			[MappingField("SPFileRowsNE", "SupplyProgr")]
			public AlrilixInt SupplyProgr {
				get { return GetPropertyValue("SupplyProgr", this._SupplyProgr); }
				set { SetPropertyValue(value, "SupplyProgr", ref this._SupplyProgr); }
			}
			
		
			private AlrilixInt _SupplyRowProgr;
			
			[MappingField("SPFileRowsNE", "SupplyRowProgr")]
			public AlrilixInt SupplyRowProgr {
				get { return GetPropertyValue("SupplyRowProgr", this._SupplyRowProgr); }
				set { SetPropertyValue(value, "SupplyRowProgr", ref this._SupplyRowProgr); }
			}
			
		
			/// <summary>
			/// ValidatedVATYear forces this value back to the head's VATYear whenever the two
			/// differ.
			/// </summary>
			private AlrilixInt _VATYear;
			
			[MappingField("SPFileRowsNE", "VATYear")]
			public AlrilixInt VATYear {
				get { return GetPropertyValue("VATYear", this._VATYear); }
				set { SetPropertyValue(value, "VATYear", ref this._VATYear); }
			}
			
		
			private string _VATRegNo;
			
			[MappingField("SPFileRowsNE", "VATRegNo")]
			public string VATRegNo {
				get { return GetPropertyValue("VATRegNo", this._VATRegNo); }
				set { SetPropertyValue(value, "VATRegNo", ref this._VATRegNo); }
			}
			
		
			private string _FiscalCode;
			
			[MappingField("SPFileRowsNE", "FiscalCode")]
			public string FiscalCode {
				get { return GetPropertyValue("FiscalCode", this._FiscalCode); }
				set { SetPropertyValue(value, "FiscalCode", ref this._FiscalCode); }
			}
			
		
			private string _DocumentNumber;
			
			[MappingField("SPFileRowsNE", "DocumentNumber")]
			public string DocumentNumber {
				get { return GetPropertyValue("DocumentNumber", this._DocumentNumber); }
				set { SetPropertyValue(value, "DocumentNumber", ref this._DocumentNumber); }
			}
			
		
			private AlrilixDate _DocumentDate;
			
			[MappingField("SPFileRowsNE", "DocumentDate")]
			public AlrilixDate DocumentDate {
				get { return GetPropertyValue("DocumentDate", this._DocumentDate); }
				set { SetPropertyValue(value, "DocumentDate", ref this._DocumentDate); }
			}
			
		
			private AlrilixDate _RecordingDate;
			
			[MappingField("SPFileRowsNE", "RecordingDate")]
			public AlrilixDate RecordingDate {
				get { return GetPropertyValue("RecordingDate", this._RecordingDate); }
				set { SetPropertyValue(value, "RecordingDate", ref this._RecordingDate); }
			}
			
		
			/// <summary>
			/// Unlike SourceApplType, this enum is not nullable. ValidatingCustSupplCode reads its
			/// current value, so it should be set before CustSupplCode.
			/// </summary>
			private CustSupplType _CustSupplType;
			
			[MappingField("SPFileRowsNE", "CustSupplType")]
			public CustSupplType CustSupplType {
				get { return GetPropertyValue("CustSupplType", this._CustSupplType); }
				set { SetPropertyValue(value, "CustSupplType", ref this._CustSupplType); }
			}
			
		
			private AlrilixDecimal _TaxableAmount;
			
			[MappingField("SPFileRowsNE", "TaxableAmount")]
			public AlrilixDecimal TaxableAmount {
				get { return GetPropertyValue("TaxableAmount", this._TaxableAmount); }
				set { SetPropertyValue(value, "TaxableAmount", ref this._TaxableAmount); }
			}
			
		
			private AlrilixDecimal _VATAmount;
			
			[MappingField("SPFileRowsNE", "VATAmount")]
			public AlrilixDecimal VATAmount {
				get { return GetPropertyValue("VATAmount", this._VATAmount); }
				set { SetPropertyValue(value, "VATAmount", ref this._VATAmount); }
			}
			
		
			private string _OrigCustSupplCode;
			
			[MappingField("SPFileRowsNE", "OrigCustSupplCode")]
			public string OrigCustSupplCode {
				get { return GetPropertyValue("OrigCustSupplCode", this._OrigCustSupplCode); }
				set { SetPropertyValue(value, "OrigCustSupplCode", ref this._OrigCustSupplCode); }
			}
			
		
			private AlrilixBool _CustomerSupplier_PhysicalPerson;
			
			[MappingField("SPFileRowsNE", "CustomerSupplier_PhysicalPerson")]
			public AlrilixBool CustomerSupplier_PhysicalPerson {
				get { return GetPropertyValue("CustomerSupplier_PhysicalPerson", this._CustomerSupplier_PhysicalPerson); }
				set { SetPropertyValue(value, "CustomerSupplier_PhysicalPerson", ref this._CustomerSupplier_PhysicalPerson); }
			}
			
		
			private string _CustomerSupplier_CompanyName;
			
			[MappingField("SPFileRowsNE", "CustomerSupplier_CompanyName")]
			public string CustomerSupplier_CompanyName {
				get { return GetPropertyValue("CustomerSupplier_CompanyName", this._CustomerSupplier_CompanyName); }
				set { SetPropertyValue(value, "CustomerSupplier_CompanyName", ref this._CustomerSupplier_CompanyName); }
			}
			
		
			/// <summary>
			/// This is a nullable enum, serialized and deserialized as C3SubjectType?.
			/// </summary>
			private C3SubjectType? _CustomerSupplier_C3SubjectType;
			
			[MappingField("SPFileRowsNE", "CustomerSupplier_C3SubjectType")]
			public C3SubjectType? CustomerSupplier_C3SubjectType {
				get { return GetPropertyValue("CustomerSupplier_C3SubjectType", this._CustomerSupplier_C3SubjectType); }
				set { SetPropertyValue(value, "CustomerSupplier_C3SubjectType", ref this._CustomerSupplier_C3SubjectType); }
			}
			
		
		#endregion 
				#region custom constructor
			/// <summary>
			/// Restores each backing field from the key "_" plus the field name, which must match
			/// the keys written by GetObjectData. A key that is absent from the stream makes
			/// SerializationInfo.GetValue throw a SerializationException. Fields are assigned
			/// directly, bypassing SetPropertyValue, so no validation hooks run during
			/// deserialization.
			/// </summary>
			public SPFileRowsNE(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
				this._MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
				this._MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
				this._UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
				this._UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
				this._AmountConfirmation = (AlrilixBool)info.GetValue("_AmountConfirmation", typeof(AlrilixBool));
				this._CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
				this._CompanyName = (string)info.GetValue("_CompanyName", typeof(string));
				this._CustSupplCode = (string)info.GetValue("_CustSupplCode", typeof(string));
				this._SourceApplType = (SourceApplType?)info.GetValue("_SourceApplType", typeof(SourceApplType?));
				this._SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
				this._SupplyRowProgr = (AlrilixInt)info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
				this._VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
				this._VATRegNo = (string)info.GetValue("_VATRegNo", typeof(string));
				this._FiscalCode = (string)info.GetValue("_FiscalCode", typeof(string));
				this._DocumentNumber = (string)info.GetValue("_DocumentNumber", typeof(string));
				this._DocumentDate = (AlrilixDate)info.GetValue("_DocumentDate", typeof(AlrilixDate));
				this._RecordingDate = (AlrilixDate)info.GetValue("_RecordingDate", typeof(AlrilixDate));
				this._CustSupplType = (CustSupplType)info.GetValue("_CustSupplType", typeof(CustSupplType));
				this._TaxableAmount = (AlrilixDecimal)info.GetValue("_TaxableAmount", typeof(AlrilixDecimal));
				this._VATAmount = (AlrilixDecimal)info.GetValue("_VATAmount", typeof(AlrilixDecimal));
				this._OrigCustSupplCode = (string)info.GetValue("_OrigCustSupplCode", typeof(string));
				this._CustomerSupplier_PhysicalPerson = (AlrilixBool)info.GetValue("_CustomerSupplier_PhysicalPerson", typeof(AlrilixBool));
				this._CustomerSupplier_CompanyName = (string)info.GetValue("_CustomerSupplier_CompanyName", typeof(string));
				this._CustomerSupplier_C3SubjectType = (C3SubjectType?)info.GetValue("_CustomerSupplier_C3SubjectType", typeof(C3SubjectType?));
			}
			#endregion
		
		#region Constructor
		/// <summary>
		/// Constructor: creazione di nuovo oggetto.
		/// </summary>
		public SPFileRowsNE() : base()
		{
		}
		
		/// <summary>
		/// Constructor: caricamento oggetto da DbRow.
		/// </summary>
		public SPFileRowsNE(SPFileRowsNERow row, IBaseElementRows parentObject): base(row, parentObject)
		{
		}
		
		/// <summary>
		/// Constructor: caricamento oggetto da DbRow.
		/// </summary>
		public SPFileRowsNE(SPFileRowsNERow row)
			: base(row)
		{
		}
		#endregion
		
		#region GetObjectData(SerializationInfo, StreamingContext)
		/// <summary>Elementi da serializzare</summary>
		/// <remarks>
		/// Da chiamare nelle classi figlie
		/// </remarks>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base state is written first. Every key added below must differ from the keys the
			// base writes, because SerializationInfo.AddValue throws on a duplicate name.
			base.GetObjectData(info, context);
			
			// Keys and field order mirror the serialization constructor. A field added to the
			// class needs an entry both here and there, or it is lost or breaks deserialization.
			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_UpdateUser", this._UpdateUser);
			info.AddValue("_AmountConfirmation", this._AmountConfirmation);
			info.AddValue("_CompanyCode", this._CompanyCode);
			info.AddValue("_CompanyName", this._CompanyName);
			info.AddValue("_CustSupplCode", this._CustSupplCode);
			info.AddValue("_SourceApplType", this._SourceApplType);
			info.AddValue("_SupplyProgr", this._SupplyProgr);
			info.AddValue("_SupplyRowProgr", this._SupplyRowProgr);
			info.AddValue("_VATYear", this._VATYear);
			info.AddValue("_VATRegNo", this._VATRegNo);
			info.AddValue("_FiscalCode", this._FiscalCode);
			info.AddValue("_DocumentNumber", this._DocumentNumber);
			info.AddValue("_DocumentDate", this._DocumentDate);
			info.AddValue("_RecordingDate", this._RecordingDate);
			info.AddValue("_CustSupplType", this._CustSupplType);
			info.AddValue("_TaxableAmount", this._TaxableAmount);
			info.AddValue("_VATAmount", this._VATAmount);
			info.AddValue("_OrigCustSupplCode", this._OrigCustSupplCode);
			info.AddValue("_CustomerSupplier_PhysicalPerson", this._CustomerSupplier_PhysicalPerson);
			info.AddValue("_CustomerSupplier_CompanyName", this._CustomerSupplier_CompanyName);
			info.AddValue("_CustomerSupplier_C3SubjectType", this._CustomerSupplier_C3SubjectType);
		}
		#endregion
		
		#region CreateBusinessKey
		/// <summary>
		/// Returns a key that only carries the entity name "SPFileRowsNE". The SupplyProgr and
		/// SupplyRowProgr values are not set here.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new SPFileRowsNEKey();
		}
		#endregion
		#region begin event
		#region ValidatingCustSupplCode
		/// <summary>
		/// Rejects the assignment with an exception when a non-null code is given while
		/// CustSupplType is anything other than Customer. For example, with CustSupplType set to a
		/// supplier, assigning any code throws, while assigning null passes. The check reads the
		/// current CustSupplType, not the incoming one.
		/// </summary>
		[ValidatingField("SPFileRowsNE", "CustSupplCode")]
		public virtual void ValidatingCustSupplCode(object value)
		{
			if (value != null && this.CustSupplType != CustSupplType.Customer)
				throw new Exception("Sono ammessi solo i clienti!");
		}
		#endregion
		#region ValidatedCustSupplType
		[ValidatedField("SPFileRowsNE", "CustSupplType")]
		public virtual void ValidatedCustSupplType(object value)
		{
			CustSupplType currentType = this.CustSupplType;
		}
		#endregion
		#region ValidatedVATYear
		/// <summary>
		/// Runs after VATYear changes and realigns both VATYear and CompanyCode with the
		/// SPFileHead. Each setter is called only when the row value differs from the head value.
		/// If the head already matches, nothing is written, and a later run of this hook finds
		/// nothing to change.
		/// </summary>
		[ValidatedField("SPFileRowsNE", "VATYear")]
		public virtual void ValidatedVATYear(object value)
		{
			if (this.VATYear != ((SPFileHead)this.Parent.Parent).VATYear)
				this.VATYear = ((SPFileHead)this.Parent.Parent).VATYear;
			if (this.CompanyCode != ((SPFileHead)this.Parent.Parent).CompanyCode)
				this.CompanyCode = ((SPFileHead)this.Parent.Parent).CompanyCode;
		}
		#endregion
		#region ValidatedCompanyCode
		/// <summary>
		/// Keeps CompanyCode equal to the head's. A value assigned directly is replaced by the
		/// head's value as soon as this hook runs after validation. The inequality guard means no
		/// assignment happens when the values already match.
		/// </summary>
		[ValidatedField("SPFileRowsNE", "CompanyCode")]
		public virtual void ValidatedCompanyCode(object value)
		{
			if (this.CompanyCode != ((SPFileHead)this.Parent.Parent).CompanyCode)
				this.CompanyCode = ((SPFileHead)this.Parent.Parent).CompanyCode;
		}
		#endregion
		#region GetFieldStateByCompanyName
		/// <summary>
		/// Shared by the CompanyName, FiscalCode and VATRegNo field-state hooks. These fields stay
		/// ReadOnly while CustSupplCode is null or empty, as ValueChecker.IsNullOrEmpty decides,
		/// and become Updatable once a code is set. This method has no attribute of its own, so it
		/// acts only through those three hooks.
		/// </summary>
		protected virtual FieldStates GetFieldStateByCompanyName()
		{
			if (ValueChecker.IsNullOrEmpty(this.CustSupplCode))
				return FieldStates.ReadOnly;
			return FieldStates.Updatable;
		}
		#endregion
		#region GetFieldStateSourceApplType
		/// <summary>
		/// SourceApplType, CustSupplType and CustSupplCode all take their state from the head's
		/// GetFieldStateByCompanyCode. All three therefore lock and unlock together, according to
		/// the head.
		/// </summary>
		[GetFieldState("SPFileRowsNE", "SourceApplType")]
		public virtual FieldStates GetFieldStateSourceApplType()
		{
			return ((SPFileHead)this.Parent.Parent).GetFieldStateByCompanyCode();
		}
		#endregion
		#region GetFieldStateCustSupplType
		/// <summary>
		/// Uses the same head-driven rule as SourceApplType.
		/// </summary>
		[GetFieldState("SPFileRowsNE", "CustSupplType")]
		public virtual FieldStates GetFieldStateCustSupplType()
		{
			return ((SPFileHead)this.Parent.Parent).GetFieldStateByCompanyCode();
		}
		#endregion
		#region GetFieldStateCustSupplCode
		/// <summary>
		/// Uses the same head-driven rule as SourceApplType.
		/// </summary>
		[GetFieldState("SPFileRowsNE", "CustSupplCode")]
		public virtual FieldStates GetFieldStateCustSupplCode()
		{
			return ((SPFileHead)this.Parent.Parent).GetFieldStateByCompanyCode();
		}
		#endregion
		#region GetFieldStateCompanyName
		/// <summary>
		/// Editable only when CustSupplCode has a value, through GetFieldStateByCompanyName.
		/// </summary>
		[GetFieldState("SPFileRowsNE", "CompanyName")]
		public virtual FieldStates GetFieldStateCompanyName()
		{
			return GetFieldStateByCompanyName();
		}
		#endregion
		#region GetFieldStateFiscalCode
		/// <summary>
		/// Follows the same CustSupplCode-driven rule as CompanyName.
		/// </summary>
		[GetFieldState("SPFileRowsNE", "FiscalCode")]
		public virtual FieldStates GetFieldStateFiscalCode()
		{
			return GetFieldStateByCompanyName();
		}
		#endregion
		#region GetFieldStateVATRegNo
		/// <summary>
		/// Follows the same CustSupplCode-driven rule as CompanyName.
		/// </summary>
		[GetFieldState("SPFileRowsNE", "VATRegNo")]
		public virtual FieldStates GetFieldStateVATRegNo()
		{
			return GetFieldStateByCompanyName();
		}
		#endregion
		#endregion
	}
	
	/// <summary>
	/// Key of a SPFileRowsNE row. The values are held in the base indexer under the strings
	/// "SupplyProgr" and "SupplyRowProgr", which must stay identical in the constructor and in both
	/// properties.
	/// </summary>
	[Serializable()]
	public class SPFileRowsNEKey: BaseBusinessKey
	{
		#region Constructor
		/// <summary>
		/// Creates a key with only the entity name set, the same kind of key CreateBusinessKey
		/// produces.
		/// </summary>
		public SPFileRowsNEKey() : base("SPFileRowsNE")
		{
		}
		/// <summary>
		/// Builds a new key from an existing one through the base copy constructor.
		/// </summary>
		public SPFileRowsNEKey(SPFileRowsNEKey businessKey) : base(businessKey)
		{
		}
		/// <summary>
		/// Fills both key parts at once. For example, supplyProgr 5 and supplyRowProgr 2 store 5
		/// under "SupplyProgr" and 2 under "SupplyRowProgr".
		/// </summary>
		public SPFileRowsNEKey(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr) : base("SPFileRowsNE")
		{
			this["SupplyProgr"] = supplyProgr;
			this["SupplyRowProgr"] = supplyRowProgr;
		}
		#endregion
		
		/// <summary>
		/// Reads the indexer entry and casts it to AlrilixInt, so whatever is stored under this
		/// name has to be an AlrilixInt.
		/// </summary>
		public AlrilixInt SupplyProgr {
			get { return (AlrilixInt)this["SupplyProgr"]; }
			set { this["SupplyProgr"] = value; }
		}
		/// <summary>
		/// Works the same way as SupplyProgr, for the second key part.
		/// </summary>
		public AlrilixInt SupplyRowProgr {
			get { return (AlrilixInt)this["SupplyRowProgr"]; }
			set { this["SupplyRowProgr"] = value; }
		}
	}
}
