/*
 * Holds one VATData record as a business object built over a VATDataRow, with scalar attributes,
 * prefixed descriptive values and a collection of child rows. Each scalar property sends reads and
 * writes through the base class's GetPropertyValue and SetPropertyValue, passing its column name
 * and its private backing field, while the child-row collection is a plain field read and written
 * directly. Custom serialization is done by hand: GetObjectData writes every backing field under a
 * key, and the serialization constructor reads the same keys back, so the two lists must always
 * change together. CreateBusinessKey supplies the key object the base class asks for.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Runtime.Serialization;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.BusinessObjects;
	using BelriVel.Framework.Exceptions;
	using BelriVel.eFiscali.SupplyVATOperations.DL;
	using BelriVel.eFiscali.ObjectsLibrary;

	
	/// <summary>
	/// Represents the VATData row in the database
	/// </summary>
	[Serializable()]
	public class VATData : BelriVel.Framework.BusinessObjects.BaseElementItemRow<BelriVel.eFiscali.SupplyVATOperations.DL.VATDataRow>
	{
		/// <summary>
		/// used for deserialization
		/// </summary>
		public VATData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// The base constructor runs first, then each backing field is restored from the key
			// GetObjectData wrote for it; SerializationInfo.GetValue throws a
			// SerializationException when a name is absent, so a renamed or added field needs its
			// key changed in both places, or older serialized data will no longer load.
			this._CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
			// GetValue returns object, which is then cast to the field's type; the type given to
			// GetValue, the cast and the declared field type must all agree, otherwise data stored
			// with a different type may fail to convert here.
			this._VATYear = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_VATYear", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			this._DocCumulative = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_DocCumulative", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			this._MadeDate = (BelriVel.Framework.BaseTypes.AlrilixDateTime)info.GetValue("_MadeDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDateTime));
			this._MadeUser = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_MadeUser", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			this._UpdateDate = (BelriVel.Framework.BaseTypes.AlrilixDateTime)info.GetValue("_UpdateDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDateTime));
			this._UpdateUser = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_UpdateUser", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			this._CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
			this._CustSupplCode = (string)info.GetValue("_CustSupplCode", typeof(string));
			this._DocumentDate = (BelriVel.Framework.BaseTypes.AlrilixDate)info.GetValue("_DocumentDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDate));
			this._LocationCode = (string)info.GetValue("_LocationCode", typeof(string));
			this._ModelCode = (string)info.GetValue("_ModelCode", typeof(string));
			this._ProtocolNumber = (string)info.GetValue("_ProtocolNumber", typeof(string));
			this._SourceApplName = (string)info.GetValue("_SourceApplName", typeof(string));
			this._RecordingNumber = (string)info.GetValue("_RecordingNumber", typeof(string));
			// Enumeration values are unboxed from the returned object, so CustSupplType and
			// SourceApplType come back as the member that was stored, including members with no
			// name if an unnamed number was stored.
			this._CustSupplType = (BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType)info.GetValue("_CustSupplType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType));
			this._DocumentNumber = (string)info.GetValue("_DocumentNumber", typeof(string));
			this._ReasonCode = (string)info.GetValue("_ReasonCode", typeof(string));
			this._RecordingDate = (BelriVel.Framework.BaseTypes.AlrilixDate)info.GetValue("_RecordingDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDate));
			this._SourceApplType = (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType)info.GetValue("_SourceApplType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType));
			this._VATDate = (BelriVel.Framework.BaseTypes.AlrilixDate)info.GetValue("_VATDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDate));
			this._VATRegisterId = (string)info.GetValue("_VATRegisterId", typeof(string));
			this._ImportedFlag = (BelriVel.Framework.BaseTypes.AlrilixBool)info.GetValue("_ImportedFlag", typeof(BelriVel.Framework.BaseTypes.AlrilixBool));
			this._TotalDoc = (BelriVel.Framework.BaseTypes.AlrilixDecimal)info.GetValue("_TotalDoc", typeof(BelriVel.Framework.BaseTypes.AlrilixDecimal));
			this._TotalVATAmount = (BelriVel.Framework.BaseTypes.AlrilixDecimal)info.GetValue("_TotalVATAmount", typeof(BelriVel.Framework.BaseTypes.AlrilixDecimal));
			this._TotalVATTaxable = (BelriVel.Framework.BaseTypes.AlrilixDecimal)info.GetValue("_TotalVATTaxable", typeof(BelriVel.Framework.BaseTypes.AlrilixDecimal));
			this._SummaryDocument = (BelriVel.Framework.BaseTypes.AlrilixBool)info.GetValue("_SummaryDocument", typeof(BelriVel.Framework.BaseTypes.AlrilixBool));
			this._AccountingRsn_ReasonName = (string)info.GetValue("_AccountingRsn_ReasonName", typeof(string));
			this._AccountingRsn_ReverseCharge = (BelriVel.Framework.BaseTypes.AlrilixBool)info.GetValue("_AccountingRsn_ReverseCharge", typeof(BelriVel.Framework.BaseTypes.AlrilixBool));
			this._AccountingRsn_SelfInvoice = (BelriVel.Framework.BaseTypes.AlrilixBool)info.GetValue("_AccountingRsn_SelfInvoice", typeof(BelriVel.Framework.BaseTypes.AlrilixBool));
			this._AccountingRsn_VariationNote = (BelriVel.Framework.BaseTypes.AlrilixBool)info.GetValue("_AccountingRsn_VariationNote", typeof(BelriVel.Framework.BaseTypes.AlrilixBool));
			// The nullable enumerations are requested as Nullable types; when the stored value was
			// null, the cast yields a nullable with no value instead of throwing, which keeps "not
			// set" distinct from any enum member.
			this._CustomerSupplier_C3SubjectType = (System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType>)info.GetValue("_CustomerSupplier_C3SubjectType", typeof(System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType>));
			this._CustomerSupplier_CompanyName = (string)info.GetValue("_CustomerSupplier_CompanyName", typeof(string));
			this._CustomerSupplier_FiscalCode = (string)info.GetValue("_CustomerSupplier_FiscalCode", typeof(string));
			this._Company_CompanyName = (string)info.GetValue("_Company_CompanyName", typeof(string));
			this._Location_LocationName = (string)info.GetValue("_Location_LocationName", typeof(string));
			this._VATRegister_VATRegisterType = (System.Nullable<BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType>)info.GetValue("_VATRegister_VATRegisterType", typeof(System.Nullable<BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType>));
			// The child collection comes back as one object under its own key, so VATDataRowss has
			// to be a type the formatter in use can serialize; a collection stored as null is
			// restored as null.
			this._VATDataRowss = (VATDataRowss)info.GetValue("_VATDataRowss", typeof(VATDataRowss));
		}
	
		/// <summary>
		/// Leaves every backing field at its default: null for the strings, the nullable
		/// enumerations and the child collection, and the zero-valued member for CustSupplType and
		/// SourceApplType, until properties are set.
		/// </summary>
		public VATData() : base()
		{
		}
	
		/// <summary>
		/// Wraps an existing data row and passes the parent collection to the base; no code in this
		/// class copies row values into the backing fields, so what the properties return depends
		/// on the base class's handling of the row.
		/// </summary>
		public VATData(VATDataRow row, IBaseElementRows parentObject) : base(row, parentObject)
		{
		}
	
		/// <summary>
		/// Same as the constructor above, but gives the base no parent collection.
		/// </summary>
		public VATData(VATDataRow row) : base(row)
		{
		}
		/// <summary>
		/// The backing fields match the mapped columns one for one and are the storage handed by
		/// reference to SetPropertyValue; adding a column therefore means a field, a property, an
		/// AddValue in GetObjectData and a GetValue in the serialization constructor.
		/// </summary>
		private string _CompanyCode;
		private BelriVel.Framework.BaseTypes.AlrilixInt _VATYear;
		private BelriVel.Framework.BaseTypes.AlrilixInt _DocCumulative;
		private BelriVel.Framework.BaseTypes.AlrilixDateTime _MadeDate;
		private BelriVel.Framework.BaseTypes.AlrilixInt _MadeUser;
		private BelriVel.Framework.BaseTypes.AlrilixDateTime _UpdateDate;
		private BelriVel.Framework.BaseTypes.AlrilixInt _UpdateUser;
		private string _CompanyGroupCode;
		private string _CustSupplCode;
		private BelriVel.Framework.BaseTypes.AlrilixDate _DocumentDate;
		private string _LocationCode;
		private string _ModelCode;
		private string _ProtocolNumber;
		private string _SourceApplName;
		private string _RecordingNumber;
		/// <summary>
		/// As enum fields, CustSupplType and SourceApplType always hold some value; before any
		/// assignment they hold the member whose underlying value is zero, so they cannot express
		/// "not set".
		/// </summary>
		private BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType _CustSupplType;
		private string _DocumentNumber;
		private string _ReasonCode;
		private BelriVel.Framework.BaseTypes.AlrilixDate _RecordingDate;
		private BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType _SourceApplType;
		private BelriVel.Framework.BaseTypes.AlrilixDate _VATDate;
		private string _VATRegisterId;
		private BelriVel.Framework.BaseTypes.AlrilixBool _ImportedFlag;
		private BelriVel.Framework.BaseTypes.AlrilixDecimal _TotalDoc;
		private BelriVel.Framework.BaseTypes.AlrilixDecimal _TotalVATAmount;
		private BelriVel.Framework.BaseTypes.AlrilixDecimal _TotalVATTaxable;
		private BelriVel.Framework.BaseTypes.AlrilixBool _SummaryDocument;
		/// <summary>
		/// The prefixed fields from here down (AccountingRsn_, CustomerSupplier_, Company_,
		/// Location_, VATRegister_) are mapped under their full prefixed names as columns of
		/// VATData, in the same way as the unprefixed ones.
		/// </summary>
		private string _AccountingRsn_ReasonName;
		private BelriVel.Framework.BaseTypes.AlrilixBool _AccountingRsn_ReverseCharge;
		private BelriVel.Framework.BaseTypes.AlrilixBool _AccountingRsn_SelfInvoice;
		private BelriVel.Framework.BaseTypes.AlrilixBool _AccountingRsn_VariationNote;
		/// <summary>
		/// Unlike CustSupplType, this enumeration is nullable, so a record can carry no subject
		/// type at all.
		/// </summary>
		private Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType> _CustomerSupplier_C3SubjectType;
		private string _CustomerSupplier_CompanyName;
		private string _CustomerSupplier_FiscalCode;
		private string _Company_CompanyName;
		private string _Location_LocationName;
		private Nullable<BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType> _VATRegister_VATRegisterType;
		/// <summary>
		/// The only field not tied to a mapped column; it stays null until assigned, since no
		/// constructor shown here creates it.
		/// </summary>
		private VATDataRowss _VATDataRowss;

		/// <summary>
		/// Gets or sets the value of the attribute "CompanyCode"
		/// </summary>
		[MappingFieldAttribute("VATData", "CompanyCode")]
		public string CompanyCode
		{
			get
			{
				// The getter does not return the field directly: it gives the base class the
				// column name and the field's current value and returns whatever GetPropertyValue
				// yields. The same name string appears in the mapping attribute, the getter and
				// the setter, and changing only one of them leaves them disagreeing.
				return (base.GetPropertyValue<string>("CompanyCode", this._CompanyCode));
			}
			set
			{
				// The field is passed by ref, which lets SetPropertyValue assign it; writing the
				// field directly from here would skip whatever the base class does as part of the
				// write.
				base.SetPropertyValue<string>(value, "CompanyCode", ref this._CompanyCode);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "VATYear"
		/// </summary>
		[MappingFieldAttribute("VATData", "VATYear")]
		public BelriVel.Framework.BaseTypes.AlrilixInt VATYear
		{
			get
			{
				return (base.GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixInt>("VATYear", this._VATYear));
			}
			set
			{
				// The name is a string literal, so renaming the property with a refactoring tool
				// leaves "VATYear" unchanged in both accessors and in the attribute unless they
				// are edited as well.
				base.SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixInt>(value, "VATYear", ref this._VATYear);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "DocCumulative"
		/// </summary>
		[MappingFieldAttribute("VATData", "DocCumulative")]
		public BelriVel.Framework.BaseTypes.AlrilixInt DocCumulative
		{
			get
			{
				return (base.GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixInt>("DocCumulative", this._DocCumulative));
			}
			set
			{
				base.SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixInt>(value, "DocCumulative", ref this._DocCumulative);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "MadeDate"
		/// </summary>
		[MappingFieldAttribute("VATData", "MadeDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate
		{
			get
			{
				return (base.GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDateTime>("MadeDate", this._MadeDate));
			}
			set
			{
				// MadeDate and UpdateDate use AlrilixDateTime, while DocumentDate, RecordingDate
				// and VATDate use AlrilixDate; the generic argument has to be the field's exact
				// type, or passing the field by ref will not compile.
				base.SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDateTime>(value, "MadeDate", ref this._MadeDate);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "MadeUser"
		/// </summary>
		[MappingFieldAttribute("VATData", "MadeUser")]
		public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser
		{
			get
			{
				return (base.GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixInt>("MadeUser", this._MadeUser));
			}
			set
			{
				base.SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixInt>(value, "MadeUser", ref this._MadeUser);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "UpdateDate"
		/// </summary>
		[MappingFieldAttribute("VATData", "UpdateDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate
		{
			get
			{
				return (base.GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDateTime>("UpdateDate", this._UpdateDate));
			}
			set
			{
				base.SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDateTime>(value, "UpdateDate", ref this._UpdateDate);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "UpdateUser"
		/// </summary>
		[MappingFieldAttribute("VATData", "UpdateUser")]
		public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser
		{
			get
			{
				return (base.GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixInt>("UpdateUser", this._UpdateUser));
			}
			set
			{
				base.SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixInt>(value, "UpdateUser", ref this._UpdateUser);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "CompanyGroupCode"
		/// </summary>
		[MappingFieldAttribute("VATData", "CompanyGroupCode")]
		public string CompanyGroupCode
		{
			get
			{
				return (base.GetPropertyValue<string>("CompanyGroupCode", this._CompanyGroupCode));
			}
			set
			{
				base.SetPropertyValue<string>(value, "CompanyGroupCode", ref this._CompanyGroupCode);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "CustSupplCode"
		/// </summary>
		[MappingFieldAttribute("VATData", "CustSupplCode")]
		public string CustSupplCode
		{
			get
			{
				return (base.GetPropertyValue<string>("CustSupplCode", this._CustSupplCode));
			}
			set
			{
				base.SetPropertyValue<string>(value, "CustSupplCode", ref this._CustSupplCode);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "DocumentDate"
		/// </summary>
		[MappingFieldAttribute("VATData", "DocumentDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDate DocumentDate
		{
			get
			{
				return (base.GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDate>("DocumentDate", this._DocumentDate));
			}
			set
			{
				base.SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDate>(value, "DocumentDate", ref this._DocumentDate);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "LocationCode"
		/// </summary>
		[MappingFieldAttribute("VATData", "LocationCode")]
		public string LocationCode
		{
			get
			{
				return (base.GetPropertyValue<string>("LocationCode", this._LocationCode));
			}
			set
			{
				base.SetPropertyValue<string>(value, "LocationCode", ref this._LocationCode);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "ModelCode"
		/// </summary>
		[MappingFieldAttribute("VATData", "ModelCode")]
		public string ModelCode
		{
			get
			{
				return (base.GetPropertyValue<string>("ModelCode", this._ModelCode));
			}
			set
			{
				base.SetPropertyValue<string>(value, "ModelCode", ref this._ModelCode);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "ProtocolNumber"
		/// </summary>
		[MappingFieldAttribute("VATData", "ProtocolNumber")]
		public string ProtocolNumber
		{
			get
			{
				return (base.GetPropertyValue<string>("ProtocolNumber", this._ProtocolNumber));
			}
			set
			{
				base.SetPropertyValue<string>(value, "ProtocolNumber", ref this._ProtocolNumber);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "SourceApplName"
		/// </summary>
		[MappingFieldAttribute("VATData", "SourceApplName")]
		public string SourceApplName
		{
			get
			{
				return (base.GetPropertyValue<string>("SourceApplName", this._SourceApplName));
			}
			set
			{
				base.SetPropertyValue<string>(value, "SourceApplName", ref this._SourceApplName);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "RecordingNumber"
		/// </summary>
		[MappingFieldAttribute("VATData", "RecordingNumber")]
		public string RecordingNumber
		{
			get
			{
				return (base.GetPropertyValue<string>("RecordingNumber", this._RecordingNumber));
			}
			set
			{
				base.SetPropertyValue<string>(value, "RecordingNumber", ref this._RecordingNumber);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "CustSupplType"
		/// </summary>
		[MappingFieldAttribute("VATData", "CustSupplType")]
		public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType CustSupplType
		{
			get
			{
				// The enum value handed to the base is always a member value, never empty; code
				// that must tell "unset" apart from the zero member cannot do so through this
				// property.
				return (base.GetPropertyValue<BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType>("CustSupplType", this._CustSupplType));
			}
			set
			{
				base.SetPropertyValue<BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType>(value, "CustSupplType", ref this._CustSupplType);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "DocumentNumber"
		/// </summary>
		[MappingFieldAttribute("VATData", "DocumentNumber")]
		public string DocumentNumber
		{
			get
			{
				return (base.GetPropertyValue<string>("DocumentNumber", this._DocumentNumber));
			}
			set
			{
				base.SetPropertyValue<string>(value, "DocumentNumber", ref this._DocumentNumber);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "ReasonCode"
		/// </summary>
		[MappingFieldAttribute("VATData", "ReasonCode")]
		public string ReasonCode
		{
			get
			{
				return (base.GetPropertyValue<string>("ReasonCode", this._ReasonCode));
			}
			set
			{
				base.SetPropertyValue<string>(value, "ReasonCode", ref this._ReasonCode);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "RecordingDate"
		/// </summary>
		[MappingFieldAttribute("VATData", "RecordingDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDate RecordingDate
		{
			get
			{
				return (base.GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDate>("RecordingDate", this._RecordingDate));
			}
			set
			{
				base.SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDate>(value, "RecordingDate", ref this._RecordingDate);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "SourceApplType"
		/// </summary>
		[MappingFieldAttribute("VATData", "SourceApplType")]
		public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType
		{
			get
			{
				return (base.GetPropertyValue<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>("SourceApplType", this._SourceApplType));
			}
			set
			{
				base.SetPropertyValue<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>(value, "SourceApplType", ref this._SourceApplType);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "VATDate"
		/// </summary>
		[MappingFieldAttribute("VATData", "VATDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDate VATDate
		{
			get
			{
				return (base.GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDate>("VATDate", this._VATDate));
			}
			set
			{
				base.SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDate>(value, "VATDate", ref this._VATDate);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "VATRegisterId"
		/// </summary>
		[MappingFieldAttribute("VATData", "VATRegisterId")]
		public string VATRegisterId
		{
			get
			{
				// VATRegisterId and VATRegister_VATRegisterType are stored separately; nothing in
				// this class looks up the register type from the id or checks that the two agree.
				return (base.GetPropertyValue<string>("VATRegisterId", this._VATRegisterId));
			}
			set
			{
				base.SetPropertyValue<string>(value, "VATRegisterId", ref this._VATRegisterId);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "ImportedFlag"
		/// </summary>
		[MappingFieldAttribute("VATData", "ImportedFlag")]
		public BelriVel.Framework.BaseTypes.AlrilixBool ImportedFlag
		{
			get
			{
				return (base.GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixBool>("ImportedFlag", this._ImportedFlag));
			}
			set
			{
				base.SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixBool>(value, "ImportedFlag", ref this._ImportedFlag);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "TotalDoc"
		/// </summary>
		[MappingFieldAttribute("VATData", "TotalDoc")]
		public BelriVel.Framework.BaseTypes.AlrilixDecimal TotalDoc
		{
			get
			{
				// TotalDoc, TotalVATAmount and TotalVATTaxable are independent fields; nothing in
				// this class works one out from the others or from the child rows, so keeping them
				// consistent is the job of whichever code sets them.
				return (base.GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDecimal>("TotalDoc", this._TotalDoc));
			}
			set
			{
				base.SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDecimal>(value, "TotalDoc", ref this._TotalDoc);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "TotalVATAmount"
		/// </summary>
		[MappingFieldAttribute("VATData", "TotalVATAmount")]
		public BelriVel.Framework.BaseTypes.AlrilixDecimal TotalVATAmount
		{
			get
			{
				return (base.GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDecimal>("TotalVATAmount", this._TotalVATAmount));
			}
			set
			{
				base.SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDecimal>(value, "TotalVATAmount", ref this._TotalVATAmount);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "TotalVATTaxable"
		/// </summary>
		[MappingFieldAttribute("VATData", "TotalVATTaxable")]
		public BelriVel.Framework.BaseTypes.AlrilixDecimal TotalVATTaxable
		{
			get
			{
				return (base.GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDecimal>("TotalVATTaxable", this._TotalVATTaxable));
			}
			set
			{
				base.SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDecimal>(value, "TotalVATTaxable", ref this._TotalVATTaxable);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "SummaryDocument"
		/// </summary>
		[MappingFieldAttribute("VATData", "SummaryDocument")]
		public BelriVel.Framework.BaseTypes.AlrilixBool SummaryDocument
		{
			get
			{
				// Flags such as SummaryDocument and ImportedFlag follow the same pattern as the
				// other scalars; this class imposes no rule linking them to the totals or to the
				// child rows.
				return (base.GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixBool>("SummaryDocument", this._SummaryDocument));
			}
			set
			{
				base.SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixBool>(value, "SummaryDocument", ref this._SummaryDocument);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "AccountingRsn_ReasonName"
		/// </summary>
		[MappingFieldAttribute("VATData", "AccountingRsn_ReasonName")]
		public string AccountingRsn_ReasonName
		{
			get
			{
				return (base.GetPropertyValue<string>("AccountingRsn_ReasonName", this._AccountingRsn_ReasonName));
			}
			set
			{
				base.SetPropertyValue<string>(value, "AccountingRsn_ReasonName", ref this._AccountingRsn_ReasonName);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "AccountingRsn_ReverseCharge"
		/// </summary>
		[MappingFieldAttribute("VATData", "AccountingRsn_ReverseCharge")]
		public BelriVel.Framework.BaseTypes.AlrilixBool AccountingRsn_ReverseCharge
		{
			get
			{
				return (base.GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixBool>("AccountingRsn_ReverseCharge", this._AccountingRsn_ReverseCharge));
			}
			set
			{
				base.SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixBool>(value, "AccountingRsn_ReverseCharge", ref this._AccountingRsn_ReverseCharge);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "AccountingRsn_SelfInvoice"
		/// </summary>
		[MappingFieldAttribute("VATData", "AccountingRsn_SelfInvoice")]
		public BelriVel.Framework.BaseTypes.AlrilixBool AccountingRsn_SelfInvoice
		{
			get
			{
				return (base.GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixBool>("AccountingRsn_SelfInvoice", this._AccountingRsn_SelfInvoice));
			}
			set
			{
				base.SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixBool>(value, "AccountingRsn_SelfInvoice", ref this._AccountingRsn_SelfInvoice);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "AccountingRsn_VariationNote"
		/// </summary>
		[MappingFieldAttribute("VATData", "AccountingRsn_VariationNote")]
		public BelriVel.Framework.BaseTypes.AlrilixBool AccountingRsn_VariationNote
		{
			get
			{
				return (base.GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixBool>("AccountingRsn_VariationNote", this._AccountingRsn_VariationNote));
			}
			set
			{
				base.SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixBool>(value, "AccountingRsn_VariationNote", ref this._AccountingRsn_VariationNote);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "C3SubjectType"
		/// </summary>
		[MappingFieldAttribute("VATData", "CustomerSupplier_C3SubjectType")]
		public Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType> CustomerSupplier_C3SubjectType
		{
			get
			{
				// The generic argument is the nullable form, so the base receives and can hand
				// back a value with no enum member.
				return (base.GetPropertyValue<Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType>>("CustomerSupplier_C3SubjectType", this._CustomerSupplier_C3SubjectType));
			}
			set
			{
				base.SetPropertyValue<Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType>>(value, "CustomerSupplier_C3SubjectType", ref this._CustomerSupplier_C3SubjectType);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "CompanyName"
		/// </summary>
		[MappingFieldAttribute("VATData", "CustomerSupplier_CompanyName")]
		public string CustomerSupplier_CompanyName
		{
			get
			{
				// The name given to the base is the full prefixed CustomerSupplier_CompanyName,
				// matching the attribute and the field; it and CustomerSupplier_FiscalCode are
				// stored values of their own, and nothing here fills them from CustSupplCode.
				return (base.GetPropertyValue<string>("CustomerSupplier_CompanyName", this._CustomerSupplier_CompanyName));
			}
			set
			{
				base.SetPropertyValue<string>(value, "CustomerSupplier_CompanyName", ref this._CustomerSupplier_CompanyName);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "FiscalCode"
		/// </summary>
		[MappingFieldAttribute("VATData", "CustomerSupplier_FiscalCode")]
		public string CustomerSupplier_FiscalCode
		{
			get
			{
				return (base.GetPropertyValue<string>("CustomerSupplier_FiscalCode", this._CustomerSupplier_FiscalCode));
			}
			set
			{
				base.SetPropertyValue<string>(value, "CustomerSupplier_FiscalCode", ref this._CustomerSupplier_FiscalCode);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "CompanyName"
		/// </summary>
		[MappingFieldAttribute("VATData", "Company_CompanyName")]
		public string Company_CompanyName
		{
			get
			{
				// Company_CompanyName and CustomerSupplier_CompanyName end in the same word but
				// use different keys, fields and columns, so setting one leaves the other
				// untouched.
				return (base.GetPropertyValue<string>("Company_CompanyName", this._Company_CompanyName));
			}
			set
			{
				base.SetPropertyValue<string>(value, "Company_CompanyName", ref this._Company_CompanyName);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "LocationName"
		/// </summary>
		[MappingFieldAttribute("VATData", "Location_LocationName")]
		public string Location_LocationName
		{
			get
			{
				return (base.GetPropertyValue<string>("Location_LocationName", this._Location_LocationName));
			}
			set
			{
				base.SetPropertyValue<string>(value, "Location_LocationName", ref this._Location_LocationName);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the attribute "VATRegisterType"
		/// </summary>
		[MappingFieldAttribute("VATData", "VATRegister_VATRegisterType")]
		public Nullable<BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType> VATRegister_VATRegisterType
		{
			get
			{
				return (base.GetPropertyValue<Nullable<BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType>>("VATRegister_VATRegisterType", this._VATRegister_VATRegisterType));
			}
			set
			{
				base.SetPropertyValue<Nullable<BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType>>(value, "VATRegister_VATRegisterType", ref this._VATRegister_VATRegisterType);
			}
		}
		
		/// <summary>
		/// Gets or sets the array of child rows "VATDataRows"
		/// </summary>
		[MappingElementAttribute("VATDataRows")]
		public VATDataRowss VATDataRowss
		{
			get
			{
				// Unlike the scalar properties, the collection is returned directly without
				// GetPropertyValue, and the MappingElementAttribute names it VATDataRows, spelled
				// differently from the property; the result may be null.
				return this._VATDataRowss;
			}
			set
			{
				// Assignment stores the reference exactly as given, including null; no copy, check
				// or call into the base class happens here.
				this._VATDataRowss = value;
			}
		}

		/// <summary>
		/// Serializes into info the attribute and child rows
		/// </summary>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// The base data is written first, then each backing field under the same key the
			// serialization constructor reads; the order of AddValue calls does not matter for
			// reading back, but every key must be unique, because AddValue throws a
			// SerializationException when a name is already present.
			base.GetObjectData(info, context);
			info.AddValue("_CompanyCode", this._CompanyCode);
			info.AddValue("_VATYear", this._VATYear);
			info.AddValue("_DocCumulative", this._DocCumulative);
			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_UpdateUser", this._UpdateUser);
			info.AddValue("_CompanyGroupCode", this._CompanyGroupCode);
			info.AddValue("_CustSupplCode", this._CustSupplCode);
			info.AddValue("_DocumentDate", this._DocumentDate);
			info.AddValue("_LocationCode", this._LocationCode);
			info.AddValue("_ModelCode", this._ModelCode);
			info.AddValue("_ProtocolNumber", this._ProtocolNumber);
			info.AddValue("_SourceApplName", this._SourceApplName);
			info.AddValue("_RecordingNumber", this._RecordingNumber);
			info.AddValue("_CustSupplType", this._CustSupplType);
			info.AddValue("_DocumentNumber", this._DocumentNumber);
			info.AddValue("_ReasonCode", this._ReasonCode);
			info.AddValue("_RecordingDate", this._RecordingDate);
			info.AddValue("_SourceApplType", this._SourceApplType);
			info.AddValue("_VATDate", this._VATDate);
			info.AddValue("_VATRegisterId", this._VATRegisterId);
			info.AddValue("_ImportedFlag", this._ImportedFlag);
			info.AddValue("_TotalDoc", this._TotalDoc);
			info.AddValue("_TotalVATAmount", this._TotalVATAmount);
			info.AddValue("_TotalVATTaxable", this._TotalVATTaxable);
			info.AddValue("_SummaryDocument", this._SummaryDocument);
			info.AddValue("_AccountingRsn_ReasonName", this._AccountingRsn_ReasonName);
			info.AddValue("_AccountingRsn_ReverseCharge", this._AccountingRsn_ReverseCharge);
			info.AddValue("_AccountingRsn_SelfInvoice", this._AccountingRsn_SelfInvoice);
			info.AddValue("_AccountingRsn_VariationNote", this._AccountingRsn_VariationNote);
			// A nullable with no value is stored as a null reference, which the serialization
			// constructor turns back into a nullable with no value.
			info.AddValue("_CustomerSupplier_C3SubjectType", this._CustomerSupplier_C3SubjectType);
			info.AddValue("_CustomerSupplier_CompanyName", this._CustomerSupplier_CompanyName);
			info.AddValue("_CustomerSupplier_FiscalCode", this._CustomerSupplier_FiscalCode);
			info.AddValue("_Company_CompanyName", this._Company_CompanyName);
			info.AddValue("_Location_LocationName", this._Location_LocationName);
			info.AddValue("_VATRegister_VATRegisterType", this._VATRegister_VATRegisterType);
			// The whole collection object goes in under one key, so whatever VATDataRowss
			// serializes travels with this record, and a null collection is stored as null.
			info.AddValue("_VATDataRowss", this._VATDataRowss);
		}

		/// <summary>
		/// Overrides the base hook that makes the key object; each call returns a new VATDataKey
		/// from its parameterless constructor, and no values from this record are passed to it
		/// here.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new VATDataKey();
		}
	}
}
