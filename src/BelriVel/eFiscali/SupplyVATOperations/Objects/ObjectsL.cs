/*
 * A serializable business row for one entry of a supply VAT communication file. It carries the
 * document, amounts, year and company, the person's identity and residence, and a mirror of fields
 * read from the related AnaCustomerSupplier record. Every property reads and writes its backing
 * field through the base GetPropertyValue and SetPropertyValue, and MappingField attributes
 * declare persistence and default field state. Hooks tagged per field refuse a CustSupplCode
 * unless the row type is Active, refill the identity fields from the mirrored record (resolving
 * nations through NationBS), and cut them to the lengths held by SPFileCommunicationED. Several
 * hooks cast Parent.Parent to SPFileHead, so the row must sit in a rows collection under such a
 * head.
 */
using System;
using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Utilities;

using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    #region SPFileRowsTU

	/// <summary>
	/// Row object built on BaseElementItemRow over an SPFileRowsTURow. It supports custom
	/// serialization through the SerializationInfo constructor and GetObjectData, and it relies on
	/// its parent collection and that collection's SPFileHead owner for year, company, field state
	/// and length limits.
	/// </summary>
	[Serializable()]
	public class SPFileRowsTU : BaseElementItemRow<SPFileRowsTURow>
	{
		#region Fields

		/// <summary>
		/// Backing fields for the mapped properties. GetObjectData writes each one under its own
		/// name with a leading underscore, and the serialization constructor reads it back under
		/// that name. A new field must be added in both places with the same key string, or
		/// round-tripping loses it or fails.
		/// </summary>
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private AlrilixBool _AmountConfirmation; // AmountConfirmation
		private AlrilixDate _BirthDate; // BirthDate
		private string _BirthProvince; // BirthProvince
		private string _FamilyName; // FamilyName
		private string _FirstName; // FirstName
		private AlrilixInt _SupplyProgr; // SupplyProgr
		private AlrilixInt _SupplyRowProgr; // SupplyRowProgr
		private AlrilixDecimal _VATAmount; // VATAmount
		private string _DocumentNumber; // DocumentNumber
		private AlrilixDecimal _TaxableAmount; // TaxableAmount
		/// <summary>
		/// Nullable, unlike CustSupplType below, so a row can carry no source application at all.
		/// </summary>
		private SourceApplType? _SourceApplType; // SourceApplType
		private AlrilixInt _VATYear; // VATYear
		private string _CompanyCode; // CompanyCode
		private string _CustSupplCode; // CustSupplCode
		private AlrilixDate _DocumentDate; // DocumentDate
		private AlrilixDate _RecordingDate; // RecordingDate
		private string _BirthCity; // BirthCity
		private string _ResidenceAddress; // ResidenceAddress
		private string _ResidenceCity; // ResidenceCity
		private CustSupplType _CustSupplType; // CustSupplType
		private AlrilixBool _Receipt; // Receipt
		private string _ResidentStateCode; // ResidentStateCode
		private string _OrigCustSupplCode; // OrigCustSupplCode
		/// <summary>
		/// The CustomerSupplier_ fields mirror values that the attributes below map from
		/// AnaCustomerSupplier as InitialValueRelated. ValidatedCustSupplCode reads them to fill
		/// the row's own identity and residence fields.
		/// </summary>
		private string _CustomerSupplier_CompanyName; 
		private AlrilixBool _CustomerSupplier_PhysicalPerson; 
		private C3SubjectType? _CustomerSupplier_C3SubjectType; 
		private string _CustomerSupplier_ResidenceISOCode; 
		private string _CustomerSupplier_BirthISOCode; 
		private string _CustomerSupplier_DeputyISOCode; 
		private string _CustomerSupplier_FiscalAddressISOCode; 
		private string _CustomerSupplier_ISOCode; 
		private string _CustomerSupplier_BirthCity; 
		private AlrilixDate _CustomerSupplier_BirthDate; 
		private string _CustomerSupplier_BirthProvince; 
		private string _CustomerSupplier_FamilyName; 
		private string _CustomerSupplier_FirstName; 
		private string _CustomerSupplier_Address; 
		private string _CustomerSupplier_City; 
		#endregion

		#region Constructors
		/// <summary>
		/// Deserialization constructor: the base restores its own state first, then each field is
		/// read by the key GetObjectData used. SerializationInfo.GetValue throws a
		/// SerializationException when a key is absent, so data written without one of these keys
		/// cannot be restored by this constructor.
		/// </summary>
		public SPFileRowsTU(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this._MadeDate = (AlrilixDateTime) info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			this._MadeUser = (AlrilixInt) info.GetValue("_MadeUser", typeof(AlrilixInt));
			this._UpdateDate = (AlrilixDateTime) info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			this._UpdateUser = (AlrilixInt) info.GetValue("_UpdateUser", typeof(AlrilixInt));
			this._AmountConfirmation = (AlrilixBool) info.GetValue("_AmountConfirmation", typeof(AlrilixBool));
			this._BirthDate = (AlrilixDate) info.GetValue("_BirthDate", typeof(AlrilixDate));
			this._BirthProvince = (string) info.GetValue("_BirthProvince", typeof(string));
			this._FamilyName = (string) info.GetValue("_FamilyName", typeof(string));
			this._FirstName = (string) info.GetValue("_FirstName", typeof(string));
			this._SupplyProgr = (AlrilixInt) info.GetValue("_SupplyProgr", typeof(AlrilixInt));
			this._SupplyRowProgr = (AlrilixInt) info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
			this._VATAmount = (AlrilixDecimal) info.GetValue("_VATAmount", typeof(AlrilixDecimal));
			this._DocumentNumber = (string) info.GetValue("_DocumentNumber", typeof(string));
			this._TaxableAmount = (AlrilixDecimal) info.GetValue("_TaxableAmount", typeof(AlrilixDecimal));
			// A null nullable enum is stored as a null object, and casting it back to
			// SourceApplType? yields null rather than throwing.
			this._SourceApplType = (SourceApplType?) info.GetValue("_SourceApplType", typeof(SourceApplType?));
			this._VATYear = (AlrilixInt) info.GetValue("_VATYear", typeof(AlrilixInt));
			this._CompanyCode = (string) info.GetValue("_CompanyCode", typeof(string));
			this._CustSupplCode = (string) info.GetValue("_CustSupplCode", typeof(string));
			this._DocumentDate = (AlrilixDate) info.GetValue("_DocumentDate", typeof(AlrilixDate));
			this._RecordingDate = (AlrilixDate) info.GetValue("_RecordingDate", typeof(AlrilixDate));
			this._BirthCity = (string) info.GetValue("_BirthCity", typeof(string));
			this._ResidenceAddress = (string) info.GetValue("_ResidenceAddress", typeof(string));
			this._ResidenceCity = (string) info.GetValue("_ResidenceCity", typeof(string));
			this._CustSupplType = (CustSupplType) info.GetValue("_CustSupplType", typeof(CustSupplType));
			this._Receipt = (AlrilixBool) info.GetValue("_Receipt", typeof(AlrilixBool));
			this._ResidentStateCode = (string) info.GetValue("_ResidentStateCode", typeof(string));
			this._OrigCustSupplCode = (string) info.GetValue("_OrigCustSupplCode", typeof(string));
			this._CustomerSupplier_CompanyName = (string) info.GetValue("_CustomerSupplier_CompanyName",typeof(string));
			this._CustomerSupplier_PhysicalPerson = (AlrilixBool) info.GetValue("_CustomerSupplier_PhysicalPerson",typeof(AlrilixBool));
			this._CustomerSupplier_C3SubjectType = (C3SubjectType?) info.GetValue("_CustomerSupplier_C3SubjectType",typeof(C3SubjectType?));
			this._CustomerSupplier_ResidenceISOCode = (string) info.GetValue("_CustomerSupplier_ResidenceISOCode",typeof(string));
			this._CustomerSupplier_BirthISOCode = (string) info.GetValue("_CustomerSupplier_BirthISOCode",typeof(string));
			this._CustomerSupplier_DeputyISOCode = (string) info.GetValue("_CustomerSupplier_DeputyISOCode",typeof(string));
			this._CustomerSupplier_FiscalAddressISOCode = (string) info.GetValue("_CustomerSupplier_FiscalAddressISOCode",typeof(string));
			this._CustomerSupplier_ISOCode = (string) info.GetValue("_CustomerSupplier_ISOCode",typeof(string));
			this._CustomerSupplier_BirthCity = (string) info.GetValue("_CustomerSupplier_BirthCity",typeof(string));
			this._CustomerSupplier_BirthDate = (AlrilixDate) info.GetValue("_CustomerSupplier_BirthDate", typeof(AlrilixDate));
			this._CustomerSupplier_BirthProvince = (string) info.GetValue("_CustomerSupplier_BirthProvince",typeof(string));
			this._CustomerSupplier_FamilyName = (string) info.GetValue("_CustomerSupplier_FamilyName",typeof(string));
			this._CustomerSupplier_FirstName = (string) info.GetValue("_CustomerSupplier_FirstName",typeof(string));
			this._CustomerSupplier_Address = (string) info.GetValue("_CustomerSupplier_Address",typeof(string));
			this._CustomerSupplier_City = (string) info.GetValue("_CustomerSupplier_City",typeof(string));
		}
 
		/// <summary>
		/// Parameterless constructor, leaving every field at its default (null for strings and the
		/// nullable enums).
		/// </summary>
		public SPFileRowsTU() : base() 
		{ 
		} 
 
		/// <summary>
		/// Wraps an existing SPFileRowsTURow and hands the owning rows collection to the base
		/// together with the row.
		/// </summary>
		public SPFileRowsTU(SPFileRowsTURow row, IBaseElementRows parentObject) : base(row, parentObject) 
		{ 
		} 
 
		/// <summary>
		/// Wraps an existing SPFileRowsTURow without passing a parent collection to the base.
		/// </summary>
		public SPFileRowsTU(SPFileRowsTURow row) : base(row) 
		{ 
		} 
		#endregion

		#region BaseRow - Properties
		/// <summary>
		/// MadeDate, MadeUser, UpdateDate and UpdateUser are declared AlwaysDisabled, so they are
		/// shown but not editable. All four are persistent fields of SPFileRowsTU.
		/// </summary>
		[MappingField("SPFileRowsTU", "MadeDate", PersistenceType.PersistentField, FieldStates.AlwaysDisabled, "", "", "", "DateTime", 0, 0, false, -1,-1, "", 
			"", "", "", false, "", "", "")]
		public AlrilixDateTime MadeDate
		{
			// Each property follows this pattern: the getter asks the base for the value by
			// property name, with the backing field as the stored value. The setter passes the
			// field by ref so the base method can assign it.
			get { return this.GetPropertyValue<AlrilixDateTime>("MadeDate", this._MadeDate); }
			set { this.SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref this._MadeDate); }
		}
		[MappingField("SPFileRowsTU", "MadeUser", PersistenceType.PersistentField, FieldStates.AlwaysDisabled, "", "", "", "Int", 0, 0, true, -1,-1, "", 
			"", "", "", false, "", "", "")]
		public AlrilixInt MadeUser
		{
			get { return this.GetPropertyValue<AlrilixInt>("MadeUser", this._MadeUser); }
			set { this.SetPropertyValue<AlrilixInt>(value, "MadeUser", ref this._MadeUser); }
		}
		[MappingField("SPFileRowsTU", "UpdateDate", PersistenceType.PersistentField, FieldStates.AlwaysDisabled, "", "", "", "DateTime", 0, 0, false, -1,-1, "", 
			"", "", "", false, "", "", "")]
		public AlrilixDateTime UpdateDate
		{
			get { return this.GetPropertyValue<AlrilixDateTime>("UpdateDate", this._UpdateDate); }
			set { this.SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref this._UpdateDate); }
		}
		[MappingField("SPFileRowsTU", "UpdateUser", PersistenceType.PersistentField, FieldStates.AlwaysDisabled, "", "", "", "Int", 0, 0, true, -1,-1, "", 
			"", "", "", false, "", "", "")]
		public AlrilixInt UpdateUser
		{
			get { return this.GetPropertyValue<AlrilixInt>("UpdateUser", this._UpdateUser); }
			set { this.SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref this._UpdateUser); }
		}
		/// <summary>
		/// AmountConfirmation is the only field here whose mapping carries a long description text
		/// in the position where most fields pass an empty string.
		/// </summary>
		[MappingField("SPFileRowsTU", "AmountConfirmation", PersistenceType.PersistentField, FieldStates.Enabled, "", "", "Non sono soggetto a Iva in Italia", "Bool", 0, 0, true, -1,-1, "", 
			"Indica se un operatore è sottoposto loro malgrado all'Iva di un altro paese UE, un'impresa ETNA, un essoneroto dall'Iva per redditi su PNS.", "", "", false, "", "", "")]
		public AlrilixBool AmountConfirmation
		{
			get { return this.GetPropertyValue<AlrilixBool>("AmountConfirmation", this._AmountConfirmation); }
			set { this.SetPropertyValue<AlrilixBool>(value, "AmountConfirmation", ref this._AmountConfirmation); }
		}
		/// <summary>
		/// BirthDate is Enabled by default, but GetFieldStateBirthDate below computes its state
		/// from CustSupplCode at runtime.
		/// </summary>
		[MappingField("SPFileRowsTU", "BirthDate", PersistenceType.PersistentField, FieldStates.Enabled, "", "", "Data di nascita", "Date", 0, 0, false, -1,-1, "", 
			"", "", "ToolTip", false, "", "", "")]
		public AlrilixDate BirthDate
		{
			get { return this.GetPropertyValue<AlrilixDate>("BirthDate", this._BirthDate); }
			set { this.SetPropertyValue<AlrilixDate>(value, "BirthDate", ref this._BirthDate); }
		}
		[MappingField("SPFileRowsTU", "BirthProvince", PersistenceType.PersistentField, FieldStates.Enabled, "", "", "Provincia di nascita", "String", 0, 0, false, -1,-1, "", 
			"", "", "ToolTip", false, "", "", "")]
		public string BirthProvince
		{
			get { return this.GetPropertyValue<string>("BirthProvince", this._BirthProvince); }
			set { this.SetPropertyValue<string>(value, "BirthProvince", ref this._BirthProvince); }
		}
		/// <summary>
		/// FamilyName is filled or cleared by ValidatedCustSupplCode and truncated by
		/// NormalizeLengthFields. Its editable state comes from GetFieldStateFamilyName.
		/// </summary>
		[MappingField("SPFileRowsTU", "FamilyName", PersistenceType.PersistentField, FieldStates.Enabled, "", "", "Cognome", "String", 0, 0, true, -1,-1, "", 
			"", "", "ToolTip", false, "", "", "")]
		public string FamilyName
		{
			get { return this.GetPropertyValue<string>("FamilyName", this._FamilyName); }
			set { this.SetPropertyValue<string>(value, "FamilyName", ref this._FamilyName); }
		}
		[MappingField("SPFileRowsTU", "FirstName", PersistenceType.PersistentField, FieldStates.Enabled, "", "", "Nome", "String", 0, 0, true, -1,-1, "", 
			"", "", "ToolTip", false, "", "", "")]
		public string FirstName
		{
			get { return this.GetPropertyValue<string>("FirstName", this._FirstName); }
			set { this.SetPropertyValue<string>(value, "FirstName", ref this._FirstName); }
		}
		/// <summary>
		/// SupplyProgr and SupplyRowProgr are both AlwaysDisabled, so these progressive numbers are
		/// never typed in by the user through this mapping.
		/// </summary>
		[MappingField("SPFileRowsTU", "SupplyProgr", PersistenceType.PersistentField, FieldStates.AlwaysDisabled, "", "", "Progressivo comunicazione", "Int", 0, 0, true, -1,-1, "", 
			"", "", "", false, "", "", "")]
		public AlrilixInt SupplyProgr
		{
			get { return this.GetPropertyValue<AlrilixInt>("SupplyProgr", this._SupplyProgr); }
			set { this.SetPropertyValue<AlrilixInt>(value, "SupplyProgr", ref this._SupplyProgr); }
		}
		[MappingField("SPFileRowsTU", "SupplyRowProgr", PersistenceType.PersistentField, FieldStates.AlwaysDisabled, "", "", "Numero ordinativo comunicazione", "Int", 0, 0, true, -1,-1, "", 
			"", "", "ToolTip", false, "", "", "")]
		public AlrilixInt SupplyRowProgr
		{
			get { return this.GetPropertyValue<AlrilixInt>("SupplyRowProgr", this._SupplyRowProgr); }
			set { this.SetPropertyValue<AlrilixInt>(value, "SupplyRowProgr", ref this._SupplyRowProgr); }
		}
		/// <summary>
		/// VATAmount and TaxableAmount are the only fields passing 15 and 2 where all others pass
		/// -1 and -1.
		/// </summary>
		[MappingField("SPFileRowsTU", "VATAmount", PersistenceType.PersistentField, FieldStates.Enabled, "", "", "Imposta in euro", "Decimal", 0, 0, true, 15,2, "", 
			"", "", "ToolTip", false, "", "", "")]
		public AlrilixDecimal VATAmount
		{
			get { return this.GetPropertyValue<AlrilixDecimal>("VATAmount", this._VATAmount); }
			set { this.SetPropertyValue<AlrilixDecimal>(value, "VATAmount", ref this._VATAmount); }
		}
		[MappingField("SPFileRowsTU", "DocumentNumber", PersistenceType.PersistentField, FieldStates.Enabled, "", "", "Numero documento", "String", 0, 0, true, -1,-1, "", 
			"", "", "ToolTip", false, "", "", "")]
		public string DocumentNumber
		{
			get { return this.GetPropertyValue<string>("DocumentNumber", this._DocumentNumber); }
			set { this.SetPropertyValue<string>(value, "DocumentNumber", ref this._DocumentNumber); }
		}
		[MappingField("SPFileRowsTU", "TaxableAmount", PersistenceType.PersistentField, FieldStates.Enabled, "", "", "Importo imponibile in euro(da registrare solo se ricorre l'ipotesi \"meramente cartolare\")", "Decimal", 0, 0, true, 15,2, "", 
			"", "", "ToolTip", false, "", "", "")]
		public AlrilixDecimal TaxableAmount
		{
			get { return this.GetPropertyValue<AlrilixDecimal>("TaxableAmount", this._TaxableAmount); }
			set { this.SetPropertyValue<AlrilixDecimal>(value, "TaxableAmount", ref this._TaxableAmount); }
		}
		[MappingField("SPFileRowsTU", "SourceApplType", PersistenceType.PersistentField, FieldStates.Enabled, "", "", "Applicativo di provenienza", "Enumerator(SourceApplType)", 0, 0, false, -1,-1, "", 
			"", "", "ToolTip", false, "", "", "")]
		public SourceApplType? SourceApplType
		{
			get { return this.GetPropertyValue<SourceApplType?>("SourceApplType", this._SourceApplType); }
			set { this.SetPropertyValue<SourceApplType?>(value, "SourceApplType", ref this._SourceApplType); }
		}
		/// <summary>
		/// VATYear is declared NotPersistent and AlwaysDisabled. ValidatedVATYear keeps it equal to
		/// the owning SPFileHead's VATYear, so its value effectively comes from the head.
		/// </summary>
		[MappingField("SPFileRowsTU", "VATYear", PersistenceType.NotPersistent, FieldStates.AlwaysDisabled, "", "", "Anno d'imposta", "Int", 0, 0, false, -1,-1, "", 
			"", "", "ToolTip", true, "", "", "")]
		public AlrilixInt VATYear
		{
			get { return this.GetPropertyValue<AlrilixInt>("VATYear", this._VATYear); }
			set { this.SetPropertyValue<AlrilixInt>(value, "VATYear", ref this._VATYear); }
		}
		/// <summary>
		/// CompanyCode is persistent, but ValidatedVATYear and ValidatedCompanyCode both force it
		/// back to the head's CompanyCode whenever it differs.
		/// </summary>
		[MappingField("SPFileRowsTU", "CompanyCode", PersistenceType.PersistentField, FieldStates.Enabled, "", "", "Società", "", 0, 0, false, -1,-1, "", 
			"", "", "ToolTip", false, "", "", "")]
		public string CompanyCode
		{
			get { return this.GetPropertyValue<string>("CompanyCode", this._CompanyCode); }
			set { this.SetPropertyValue<string>(value, "CompanyCode", ref this._CompanyCode); }
		}
		/// <summary>
		/// CustSupplCode is the key that drives the identity fields. ValidatingCustSupplCode
		/// refuses it unless CustSupplType is Active, and ValidatedCustSupplCode then repopulates
		/// the person data from the mirrored registry fields.
		/// </summary>
		[MappingField("SPFileRowsTU", "CustSupplCode", PersistenceType.PersistentField, FieldStates.Enabled, "C", "", "Anagrafica", "String", 0, 0, true, -1,-1, "", 
			"", "", "ToolTip", true, "", "", "")]
		public string CustSupplCode
		{
			get { return this.GetPropertyValue<string>("CustSupplCode", this._CustSupplCode); }
			set { this.SetPropertyValue<string>(value, "CustSupplCode", ref this._CustSupplCode); }
		}
		/// <summary>
		/// DocumentDate is the only mapping here that passes 10 in the position where the others
		/// pass 0.
		/// </summary>
		[MappingField("SPFileRowsTU", "DocumentDate", PersistenceType.PersistentField, FieldStates.Enabled, "", "", "Data documento", "Date", 10, 0, false, -1,-1, "", 
			"", "", "", false, "", "", "")]
		public AlrilixDate DocumentDate
		{
			get { return this.GetPropertyValue<AlrilixDate>("DocumentDate", this._DocumentDate); }
			set { this.SetPropertyValue<AlrilixDate>(value, "DocumentDate", ref this._DocumentDate); }
		}
		[MappingField("SPFileRowsTU", "RecordingDate", PersistenceType.PersistentField, FieldStates.Enabled, "", "", "Data registrazione", "Date", 0, 0, false, -1,-1, "", 
			"", "", "ToolTip", false, "", "", "")]
		public AlrilixDate RecordingDate
		{
			get { return this.GetPropertyValue<AlrilixDate>("RecordingDate", this._RecordingDate); }
			set { this.SetPropertyValue<AlrilixDate>(value, "RecordingDate", ref this._RecordingDate); }
		}
		[MappingField("SPFileRowsTU", "BirthCity", PersistenceType.PersistentField, FieldStates.Enabled, "", "", "Comune di nascita", "String", 0, 0, true, -1,-1, "", 
			"", "", "ToolTip", false, "", "", "")]
		public string BirthCity
		{
			get { return this.GetPropertyValue<string>("BirthCity", this._BirthCity); }
			set { this.SetPropertyValue<string>(value, "BirthCity", ref this._BirthCity); }
		}
		[MappingField("SPFileRowsTU", "ResidenceAddress", PersistenceType.PersistentField, FieldStates.Enabled, "", "", "Indirizzo di residenza", "String", 0, 0, false, -1,-1, "", 
			"", "", "ToolTip", false, "", "", "")]
		public string ResidenceAddress
		{
			get { return this.GetPropertyValue<string>("ResidenceAddress", this._ResidenceAddress); }
			set { this.SetPropertyValue<string>(value, "ResidenceAddress", ref this._ResidenceAddress); }
		}
		[MappingField("SPFileRowsTU", "ResidenceCity", PersistenceType.PersistentField, FieldStates.Enabled, "", "", "Comune di residenza", "String", 0, 0, true, -1,-1, "", 
			"", "", "ToolTip", false, "", "", "")]
		public string ResidenceCity
		{
			get { return this.GetPropertyValue<string>("ResidenceCity", this._ResidenceCity); }
			set { this.SetPropertyValue<string>(value, "ResidenceCity", ref this._ResidenceCity); }
		}
		/// <summary>
		/// CustSupplType gates CustSupplCode: any non-null code is rejected while this is not
		/// CustSupplType.Active.
		/// </summary>
		[MappingField("SPFileRowsTU", "CustSupplType", PersistenceType.PersistentField, FieldStates.Enabled, "", "", "Tipo", "Enumerator(CustSupplType)", 0, 0, false, -1,-1, "", 
			"", "", "ToolTip", false, "", "", "")]
		public CustSupplType CustSupplType
		{
			get { return this.GetPropertyValue<CustSupplType>("CustSupplType", this._CustSupplType); }
			set { this.SetPropertyValue<CustSupplType>(value, "CustSupplType", ref this._CustSupplType); }
		}
		[MappingField("SPFileRowsTU", "Receipt", PersistenceType.PersistentField, FieldStates.Enabled, "", "", "Fatture da ricevere", "Bool", 0, 0, false, -1,-1, "", 
			"", "", "", false, "", "", "")]
		public AlrilixBool Receipt
		{
			get { return this.GetPropertyValue<AlrilixBool>("Receipt", this._Receipt); }
			set { this.SetPropertyValue<AlrilixBool>(value, "Receipt", ref this._Receipt); }
		}
		[MappingField("SPFileRowsTU", "ResidentStateCode", PersistenceType.PersistentField, FieldStates.Enabled, "", "", "Stato estero di residenza", "String", 0, 0, false, -1,-1, "", 
			"", "", "ToolTip", false, "", "", "")]
		public string ResidentStateCode
		{
			get { return this.GetPropertyValue<string>("ResidentStateCode", this._ResidentStateCode); }
			set { this.SetPropertyValue<string>(value, "ResidentStateCode", ref this._ResidentStateCode); }
		}
		/// <summary>
		/// OrigCustSupplCode uses RowPropertyRelated persistence and passes 4 in the position where
		/// the others pass 0, unlike every other field in this class.
		/// </summary>
		[MappingField("SPFileRowsTU", "OrigCustSupplCode", PersistenceType.RowPropertyRelated, FieldStates.Enabled, "", "", "", "String", 0, 4, false, -1,-1, "", 
			"", "", "ToolTip", true, "", "", "")]
		public string OrigCustSupplCode
		{
			get { return this.GetPropertyValue<string>("OrigCustSupplCode", this._OrigCustSupplCode); }
			set { this.SetPropertyValue<string>(value, "OrigCustSupplCode", ref this._OrigCustSupplCode); }
		}
		/// <summary>
		/// CompanyName is the only mirrored field marked Visible, and it passes 11;22;44 in the
		/// position where PhysicalPerson, FamilyName and FirstName pass 11. The last attribute
		/// arguments name AnaCustomerSupplier and its CompanyName field as the source.
		/// </summary>
		[MappingField("SPFileRowsTU", "CustomerSupplier_CompanyName", PersistenceType.InitialValueRelated, FieldStates.Visible, "", "11;22;44", "Denominazione", "String", 0, 0, false, -1,-1, "", 
			"AnaCustomerSupplier", "CompanyName", "ToolTip", true, "","", "")]
		public string CustomerSupplier_CompanyName
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_CompanyName", this._CustomerSupplier_CompanyName); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_CompanyName", ref this._CustomerSupplier_CompanyName); }
		}
		/// <summary>
		/// PhysicalPerson decides whether ValidatedCustSupplCode copies any identity data. When it
		/// is not true, the row's person fields stay cleared.
		/// </summary>
		[MappingField("SPFileRowsTU", "CustomerSupplier_PhysicalPerson", PersistenceType.InitialValueRelated, FieldStates.AlwaysDisabled, "", "11", "Persona fisica", "Bool", 0, 0, false, -1,-1, "", 
			"AnaCustomerSupplier", "PhysicalPerson", "ToolTip", true, "","", "")]
		public AlrilixBool CustomerSupplier_PhysicalPerson
		{
			get { return this.GetPropertyValue<AlrilixBool>("CustomerSupplier_PhysicalPerson", this._CustomerSupplier_PhysicalPerson); }
			set { this.SetPropertyValue<AlrilixBool>(value, "CustomerSupplier_PhysicalPerson", ref this._CustomerSupplier_PhysicalPerson); }
		}
		[MappingField("SPFileRowsTU", "CustomerSupplier_C3SubjectType", PersistenceType.InitialValueRelated, FieldStates.AlwaysDisabled, "", "", "Tipo soggetto C3", "Enumerator(C3SubjectType)", 0, 0, false, -1,-1, "", 
			"AnaCustomerSupplier", "C3SubjectType", "ToolTip", true, "","", "")]
		public C3SubjectType? CustomerSupplier_C3SubjectType
		{
			get { return this.GetPropertyValue<C3SubjectType?>("CustomerSupplier_C3SubjectType", this._CustomerSupplier_C3SubjectType); }
			set { this.SetPropertyValue<C3SubjectType?>(value, "CustomerSupplier_C3SubjectType", ref this._CustomerSupplier_C3SubjectType); }
		}
		/// <summary>
		/// ResidenceISOCode is looked up through NationBS. If it resolves to a nation outside
		/// Italy, it sets ResidentStateCode.
		/// </summary>
		[MappingField("SPFileRowsTU", "CustomerSupplier_ResidenceISOCode", PersistenceType.InitialValueRelated, FieldStates.AlwaysDisabled, "", "", "Codice ISO paese di residenza", "String", 0, 0, false, -1,-1, "", 
			"AnaCustomerSupplier", "ResidenceISOCode", "ToolTip", true, "","", "")]
		public string CustomerSupplier_ResidenceISOCode
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_ResidenceISOCode", this._CustomerSupplier_ResidenceISOCode); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_ResidenceISOCode", ref this._CustomerSupplier_ResidenceISOCode); }
		}
		/// <summary>
		/// BirthISOCode is looked up through NationBS. If it resolves to a nation outside Italy, it
		/// replaces the copied birth city and province.
		/// </summary>
		[MappingField("SPFileRowsTU", "CustomerSupplier_BirthISOCode", PersistenceType.InitialValueRelated, FieldStates.AlwaysDisabled, "", "", "Codice ISO luogo di nascita", "String", 0, 0, false, -1,-1, "", 
			"AnaCustomerSupplier", "BirthISOCode", "ToolTip", true, "","", "")]
		public string CustomerSupplier_BirthISOCode
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_BirthISOCode", this._CustomerSupplier_BirthISOCode); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_BirthISOCode", ref this._CustomerSupplier_BirthISOCode); }
		}
		[MappingField("SPFileRowsTU", "CustomerSupplier_DeputyISOCode", PersistenceType.InitialValueRelated, FieldStates.AlwaysDisabled, "", "", "Codice ISO paese rappresentante legale", "String", 0, 0, false, -1,-1, "", 
			"AnaCustomerSupplier", "DeputyISOCode", "ToolTip", true, "","", "")]
		public string CustomerSupplier_DeputyISOCode
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_DeputyISOCode", this._CustomerSupplier_DeputyISOCode); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_DeputyISOCode", ref this._CustomerSupplier_DeputyISOCode); }
		}
		[MappingField("SPFileRowsTU", "CustomerSupplier_FiscalAddressISOCode", PersistenceType.InitialValueRelated, FieldStates.AlwaysDisabled, "", "", "Codice ISO paese di residenza legale", "String", 0, 0, false, -1,-1, "", 
			"AnaCustomerSupplier", "FiscalAddressISOCode", "ToolTip", true, "","", "")]
		public string CustomerSupplier_FiscalAddressISOCode
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_FiscalAddressISOCode", this._CustomerSupplier_FiscalAddressISOCode); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_FiscalAddressISOCode", ref this._CustomerSupplier_FiscalAddressISOCode); }
		}
		[MappingField("SPFileRowsTU", "CustomerSupplier_ISOCode", PersistenceType.InitialValueRelated, FieldStates.AlwaysDisabled, "", "", "Codice ISO paese", "String", 0, 0, false, -1,-1, "", 
			"AnaCustomerSupplier", "ISOCode", "ToolTip", true, "","", "")]
		public string CustomerSupplier_ISOCode
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_ISOCode", this._CustomerSupplier_ISOCode); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_ISOCode", ref this._CustomerSupplier_ISOCode); }
		}
		[MappingField("SPFileRowsTU", "CustomerSupplier_BirthCity", PersistenceType.InitialValueRelated, FieldStates.Enabled, "", "", "Comune di nascita", "String", 0, 0, false, -1,-1, "", 
			"AnaCustomerSupplier", "BirthCity", "ToolTip", true, "","", "")]
		public string CustomerSupplier_BirthCity
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_BirthCity", this._CustomerSupplier_BirthCity); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_BirthCity", ref this._CustomerSupplier_BirthCity); }
		}
		[MappingField("SPFileRowsTU", "CustomerSupplier_BirthDate", PersistenceType.InitialValueRelated, FieldStates.Enabled, "", "", "Data di nascita", "Date", 0, 0, false, -1,-1, "", 
			"AnaCustomerSupplier", "BirthDate", "ToolTip", true, "","", "")]
		public AlrilixDate CustomerSupplier_BirthDate
		{
			get { return this.GetPropertyValue<AlrilixDate>("CustomerSupplier_BirthDate", this._CustomerSupplier_BirthDate); }
			set { this.SetPropertyValue<AlrilixDate>(value, "CustomerSupplier_BirthDate", ref this._CustomerSupplier_BirthDate); }
		}
		[MappingField("SPFileRowsTU", "CustomerSupplier_BirthProvince", PersistenceType.InitialValueRelated, FieldStates.Enabled, "", "", "Provincia di nascita", "String", 0, 0, false, -1,-1, "", 
			"AnaCustomerSupplier", "BirthProvince", "ToolTip", true, "","", "")]
		public string CustomerSupplier_BirthProvince
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_BirthProvince", this._CustomerSupplier_BirthProvince); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_BirthProvince", ref this._CustomerSupplier_BirthProvince); }
		}
		[MappingField("SPFileRowsTU", "CustomerSupplier_FamilyName", PersistenceType.InitialValueRelated, FieldStates.Enabled, "", "11", "Cognome", "String", 0, 0, false, -1,-1, "", 
			"AnaCustomerSupplier", "FamilyName", "ToolTip", true, "","", "")]
		public string CustomerSupplier_FamilyName
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_FamilyName", this._CustomerSupplier_FamilyName); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_FamilyName", ref this._CustomerSupplier_FamilyName); }
		}
		[MappingField("SPFileRowsTU", "CustomerSupplier_FirstName", PersistenceType.InitialValueRelated, FieldStates.Enabled, "", "11", "Nome", "String", 0, 0, false, -1,-1, "", 
			"AnaCustomerSupplier", "FirstName", "ToolTip", true, "","", "")]
		public string CustomerSupplier_FirstName
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_FirstName", this._CustomerSupplier_FirstName); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_FirstName", ref this._CustomerSupplier_FirstName); }
		}
		[MappingField("SPFileRowsTU", "CustomerSupplier_Address", PersistenceType.InitialValueRelated, FieldStates.Enabled, "", "", "Indirizzo", "String", 0, 0, false, -1,-1, "", 
			"AnaCustomerSupplier", "Address", "ToolTip", true, "","", "")]
		public string CustomerSupplier_Address
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_Address", this._CustomerSupplier_Address); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_Address", ref this._CustomerSupplier_Address); }
		}
		[MappingField("SPFileRowsTU", "CustomerSupplier_City", PersistenceType.InitialValueRelated, FieldStates.Enabled, "", "", "Città", "String", 0, 0, false, -1,-1, "", 
			"AnaCustomerSupplier", "City", "ToolTip", true, "","", "")]
		public string CustomerSupplier_City
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_City", this._CustomerSupplier_City); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_City", ref this._CustomerSupplier_City); }
		}
		#endregion

		#region AlrilixObject - MethodsAndProperties
		/// <summary>
		/// Serializes the base state first, then every field under the exact key strings the
		/// deserialization constructor reads. Keys and field list must stay in step with that
		/// constructor.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_UpdateUser", this._UpdateUser);
			info.AddValue("_AmountConfirmation", this._AmountConfirmation);
			info.AddValue("_BirthDate", this._BirthDate);
			info.AddValue("_BirthProvince", this._BirthProvince);
			info.AddValue("_FamilyName", this._FamilyName);
			info.AddValue("_FirstName", this._FirstName);
			info.AddValue("_SupplyProgr", this._SupplyProgr);
			info.AddValue("_SupplyRowProgr", this._SupplyRowProgr);
			info.AddValue("_VATAmount", this._VATAmount);
			info.AddValue("_DocumentNumber", this._DocumentNumber);
			info.AddValue("_TaxableAmount", this._TaxableAmount);
			info.AddValue("_SourceApplType", this._SourceApplType);
			info.AddValue("_VATYear", this._VATYear);
			info.AddValue("_CompanyCode", this._CompanyCode);
			info.AddValue("_CustSupplCode", this._CustSupplCode);
			info.AddValue("_DocumentDate", this._DocumentDate);
			info.AddValue("_RecordingDate", this._RecordingDate);
			info.AddValue("_BirthCity", this._BirthCity);
			info.AddValue("_ResidenceAddress", this._ResidenceAddress);
			info.AddValue("_ResidenceCity", this._ResidenceCity);
			info.AddValue("_CustSupplType", this._CustSupplType);
			info.AddValue("_Receipt", this._Receipt);
			info.AddValue("_ResidentStateCode", this._ResidentStateCode);
			info.AddValue("_OrigCustSupplCode", this._OrigCustSupplCode);
			info.AddValue("_CustomerSupplier_CompanyName",this._CustomerSupplier_CompanyName);
			info.AddValue("_CustomerSupplier_PhysicalPerson",this._CustomerSupplier_PhysicalPerson);
			info.AddValue("_CustomerSupplier_C3SubjectType",this._CustomerSupplier_C3SubjectType);
			info.AddValue("_CustomerSupplier_ResidenceISOCode",this._CustomerSupplier_ResidenceISOCode);
			info.AddValue("_CustomerSupplier_BirthISOCode",this._CustomerSupplier_BirthISOCode);
			info.AddValue("_CustomerSupplier_DeputyISOCode",this._CustomerSupplier_DeputyISOCode);
			info.AddValue("_CustomerSupplier_FiscalAddressISOCode",this._CustomerSupplier_FiscalAddressISOCode);
			info.AddValue("_CustomerSupplier_ISOCode",this._CustomerSupplier_ISOCode);
			info.AddValue("_CustomerSupplier_BirthCity",this._CustomerSupplier_BirthCity);
			info.AddValue("_CustomerSupplier_BirthDate", this._CustomerSupplier_BirthDate);
			info.AddValue("_CustomerSupplier_BirthProvince",this._CustomerSupplier_BirthProvince);
			info.AddValue("_CustomerSupplier_FamilyName",this._CustomerSupplier_FamilyName);
			info.AddValue("_CustomerSupplier_FirstName",this._CustomerSupplier_FirstName);
			info.AddValue("_CustomerSupplier_Address",this._CustomerSupplier_Address);
			info.AddValue("_CustomerSupplier_City",this._CustomerSupplier_City);
		}
		/// <summary>
		/// Supplies SPFileRowsTUKey as the business key type for this row.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey() { return new SPFileRowsTUKey(); }
		[ValidatedField("SPFileRowsTU", "CustSupplType")]
		public virtual void ValidatedCustSupplType(object value)
		{
			CustSupplType currentType = this.CustSupplType;
		}
		/// <summary>
		/// After VATYear is validated, it is overwritten with the owning head's VATYear, and
		/// CompanyCode is also aligned to the head. For example, if the head holds year Y and the
		/// row is set to another year, the row ends up with Y again. The cast of Parent.Parent
		/// throws InvalidCastException if the grandparent is not an SPFileHead.
		/// </summary>
		[ValidatedField("SPFileRowsTU", "VATYear")]
		public virtual void ValidatedVATYear(object value)
		{
			// Assigning only when the values differ avoids a redundant set when the row already
			// matches the head.
			if (this.VATYear != ((SPFileHead)this.Parent.Parent).VATYear)
				this.VATYear = ((SPFileHead)this.Parent.Parent).VATYear;
			if (this.CompanyCode != ((SPFileHead)this.Parent.Parent).CompanyCode)
				this.CompanyCode = ((SPFileHead)this.Parent.Parent).CompanyCode;
		}
		/// <summary>
		/// Keeps CompanyCode equal to the owning head's CompanyCode, so an edited value is replaced
		/// by the head's value after validation.
		/// </summary>
		[ValidatedField("SPFileRowsTU", "CompanyCode")]
		public virtual void ValidatedCompanyCode(object value)
		{
			if (this.CompanyCode != ((SPFileHead)this.Parent.Parent).CompanyCode)
				this.CompanyCode = ((SPFileHead)this.Parent.Parent).CompanyCode;
		}
		
		/// <summary>
		/// Shared rule for the identity and residence fields: they are editable only while
		/// CustSupplCode is null or empty. Once a code is set, they are AlwaysDisabled because
		/// ValidatedCustSupplCode fills them from the registry mirror.
		/// </summary>
		protected virtual FieldStates GetFieldStateByFamilyName() 
		{
			if (ValueChecker.IsNullOrEmpty(this.CustSupplCode)) 
				return FieldStates.Enabled;
			else 
				return FieldStates.AlwaysDisabled;
		}

		/// <summary>
		/// SourceApplType, CustSupplType and CustSupplCode all take their state from the head's
		/// GetFieldStateByCompanyCode, so they lock or unlock together with the head's company.
		/// </summary>
		[GetFieldState("SPFileRowsTU", "SourceApplType")]
		public virtual FieldStates GetFieldStateSourceApplType()
		{
			return ((SPFileHead)this.Parent.Parent).GetFieldStateByCompanyCode();
		}
		[GetFieldState("SPFileRowsTU", "CustSupplType")]
		public virtual FieldStates GetFieldStateCustSupplType()
		{
			return ((SPFileHead)this.Parent.Parent).GetFieldStateByCompanyCode();
		}
		[GetFieldState("SPFileRowsTU", "CustSupplCode")]
		public virtual FieldStates GetFieldStateCustSupplCode() 
		{
			return ((SPFileHead)this.Parent.Parent).GetFieldStateByCompanyCode();
		}
		/// <summary>
		/// Applies the same null-or-empty CustSupplCode rule as GetFieldStateByFamilyName, written
		/// inline.
		/// </summary>
		[GetFieldState("SPFileRowsTU", "FamilyName")]
		public virtual FieldStates GetFieldStateFamilyName() 
		{
			if (ValueChecker.IsNullOrEmpty(this.CustSupplCode)) 
				return FieldStates.Enabled; 
			else 
				return FieldStates.AlwaysDisabled; 
		}
		/// <summary>
		/// BirthCity, BirthDate, BirthProvince, FirstName, ResidenceAddress, ResidenceCity and
		/// ResidentStateCode all delegate to GetFieldStateByFamilyName, so they share FamilyName's
		/// rule.
		/// </summary>
		[GetFieldState("SPFileRowsTU", "BirthCity")]
		public virtual FieldStates GetFieldStateBirthCity()
		{
			return GetFieldStateByFamilyName();
		}
		[GetFieldState("SPFileRowsTU", "BirthDate")]
		public virtual FieldStates GetFieldStateBirthDate()
		{
			return GetFieldStateByFamilyName();
		}
		[GetFieldState("SPFileRowsTU", "BirthProvince")]
		public virtual FieldStates GetFieldStateBirthProvince()
		{
			return GetFieldStateByFamilyName();
		}
		[GetFieldState("SPFileRowsTU", "FirstName")]
		public virtual FieldStates GetFieldStateFirstName() 
		{
			return GetFieldStateByFamilyName();
		}
		[GetFieldState("SPFileRowsTU", "ResidenceAddress")]
		public virtual FieldStates GetFieldStateResidenceAddress()
		{
			return GetFieldStateByFamilyName();
		}
		[GetFieldState("SPFileRowsTU", "ResidenceCity")]
		public virtual FieldStates GetFieldStateResidenceCity()
		{
			return GetFieldStateByFamilyName();
		}
		[GetFieldState("SPFileRowsTU", "ResidentStateCode")]
		public virtual FieldStates GetFieldStateResidentStateCode()
		{
			return GetFieldStateByFamilyName();
		}

		/// <summary>
		/// Repopulates the row's person data after CustSupplCode is accepted. The bs and key
		/// objects are created up front and reused for the birth and residence lookups.
		/// Parent.AssociatedBusiness supplies the business context for NationBS.
		/// </summary>
		[ValidatedField("SPFileRowsTU", "CustSupplCode")]
		public virtual void ValidatedCustSupplCode(object value)
		{
			NationBS bs = BusinessObjectFactory.CreateInstance<NationBS>(Parent.AssociatedBusiness);
			NationKey key = new NationKey();
			// All eight identity fields are cleared first. A null or empty code therefore leaves
			// them null, and a new code never keeps values left over from the previous one.
			this.FamilyName = null;
			this.FirstName = null;
			this.BirthDate = (string) null;
			this.BirthCity = null;
			this.BirthProvince = null;
			this.ResidenceCity = null;
			this.ResidentStateCode = null;
			this.ResidenceAddress = null;
			// The value is cast to string, so a non-string value would throw InvalidCastException.
			// A null or empty code skips both copying and truncation.
			if (!String.IsNullOrEmpty((string)value))
			{
				// Only a physical person gets data copied. For any other registry entry, the
				// cleared fields stay null and only the truncation step runs.
				if (this.CustomerSupplier_PhysicalPerson.IsTrue)
				{
					this.FamilyName = this.CustomerSupplier_FamilyName;
					this.FirstName = this.CustomerSupplier_FirstName;
					this.BirthDate = this.CustomerSupplier_BirthDate;
					this.BirthCity = this.CustomerSupplier_BirthCity;
					this.BirthProvince = this.CustomerSupplier_BirthProvince;
					// The birth nation is looked up only when BirthISOCode is non-empty.
					// Otherwise, BirthCity and BirthProvince keep the values just copied from the
					// mirror.
					if (!String.IsNullOrEmpty(this.CustomerSupplier_BirthISOCode))
					{
						key = bs.GetNationKeyFromISO(this.CustomerSupplier_BirthISOCode);
						if (key != null)
						{
							// CountryArea and NationName are used only when CurrentKey is non-null
							// after Read. When the lookup yields nothing, the copied birth data
							// stays in place.
							bs.Read(key);
							if (bs.CurrentKey != null)
							{
								// For a birth nation outside Italy, the copied city and province
								// are replaced. For example, a foreign BirthISOCode makes
								// BirthCity that nation's NationName and BirthProvince the literal
								// EE. An Italian birth keeps the registry city and province.
								if (bs.CountryArea != CountryArea.Italy)
								{
									this.BirthCity = bs.NationName;
									this.BirthProvince = "EE";
								}
							}
						}
					}
					// Residence city and address come straight from the mirrored City and Address,
					// and ResidentStateCode starts as null again before the residence nation is
					// checked.
					this.ResidenceCity = this.CustomerSupplier_City;
					this.ResidenceAddress = this.CustomerSupplier_Address; 
					this.ResidentStateCode = null; 
					// The residence key is fetched before the ISO code is checked, but it is used
					// only when the key is non-null and ResidenceISOCode is non-empty.
					key = bs.GetNationKeyFromISO(this.CustomerSupplier_ResidenceISOCode);


					// This if has no braces, so the nested ISO check and its block form its whole
					// body.
					if (key != null )
                        if (!String.IsNullOrEmpty(this.CustomerSupplier_ResidenceISOCode))
                        {
                            bs.Read(key);
							if (bs.CurrentKey != null)
							{
								// ResidentStateCode is set only for a residence nation outside
								// Italy. An Italian residence, or a nation that cannot be read,
								// leaves it null.
								if (bs.CountryArea != CountryArea.Italy)
								{
									this.ResidentStateCode = bs.NationCode;
								}
							}
						}
				}
				// Truncation runs for every non-empty code, physical person or not. Null fields
				// are skipped inside NormalizeLengthFields.
				this.NormalizeLengthFields();
			}

		}

		/// <summary>
		/// Cuts BirthCity, BirthProvince, FamilyName, FirstName, ResidenceAddress and ResidenceCity
		/// to the Length of the matching SPFileRowsTU_ member on the parent's AssociatedEntity,
		/// which must be an SPFileCommunicationED. For example, with a limit of 30, a 35-character
		/// FamilyName keeps its first 30 characters. Null values and values within the limit are
		/// left unchanged, and no other field is touched.
		/// </summary>
		internal void NormalizeLengthFields()
		{
			if (this.BirthCity != null && this.BirthCity.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsTU_BirthCity.Length)
				this.BirthCity = (String.Empty + this.BirthCity).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsTU_BirthCity.Length);
			if (this.BirthProvince != null && this.BirthProvince.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsTU_BirthProvince.Length)
				this.BirthProvince = (String.Empty + this.BirthProvince).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsTU_BirthProvince.Length);
			if (this.FamilyName != null && this.FamilyName.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsTU_FamilyName.Length)
				this.FamilyName = (String.Empty + this.FamilyName).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsTU_FamilyName.Length);
			if (this.FirstName != null && this.FirstName.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsTU_FirstName.Length)
				this.FirstName = (String.Empty + this.FirstName).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsTU_FirstName.Length);
			if (this.ResidenceAddress != null && this.ResidenceAddress.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsTU_ResidenceAddress.Length)
				this.ResidenceAddress = (String.Empty + this.ResidenceAddress).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsTU_ResidenceAddress.Length);
			if (this.ResidenceCity != null && this.ResidenceCity.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsTU_ResidenceCity.Length)
				this.ResidenceCity = (String.Empty + this.ResidenceCity).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsTU_ResidenceCity.Length);
		}

		/// <summary>
		/// Refuses any non-null CustSupplCode while CustSupplType is not Active by throwing a plain
		/// Exception, whose message says only customers are admitted. An empty string is non-null,
		/// so it is refused as well. Only a null value passes regardless of type.
		/// </summary>
		[ValidatingField("SPFileRowsTU", "CustSupplCode")]
		public virtual void ValidatingCustSupplCode(object value)
		{
			if (value != null && this.CustSupplType != BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Active)
				throw new Exception("Sono ammessi solo i clienti!");
		}
		#endregion
	}

	#endregion

}
