/*
 * Holds one row of a supply VAT file as a serializable business row. Its properties bind to
 * SPFileRowsSE columns through MappingField attributes and go through the base GetPropertyValue
 * and SetPropertyValue helpers. The CustomerSupplier_ properties carry counterpart data, which
 * ValidatedCustSupplCode copies into the row's name, birth, legal and state fields, resolving
 * countries through NationBS and trimming text with NormalizeLengthFields. Other hooks force
 * VATYear and CompanyCode to match the SPFileHead reached as Parent.Parent, and GetFieldState
 * methods protect person and company fields until CustSupplCode is set. The serialization
 * constructor and GetObjectData must use the same keys.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// With ISerializable, the runtime uses the SerializationInfo constructor and GetObjectData
	/// below instead of copying fields itself, so every new backing field must be added to both by
	/// hand.
	/// </summary>
	[Serializable()]
	public class SPFileRowsSE : BaseElementItemRow<SPFileRowsSERow>, ISerializable
	{
		/// <summary>
		/// Parameterless constructor that passes nothing to the base class, so this constructor
		/// itself attaches no underlying row and no parent object.
		/// </summary>
		public SPFileRowsSE () {}

		/// <summary>
		/// Wraps an existing typed row and links it to its owning rows collection; several hooks
		/// below reach the file head as Parent.Parent, so rows that go through those hooks need
		/// this parent link.
		/// </summary>
		public SPFileRowsSE (SPFileRowsSERow row, IBaseElementRows parentObject) : base(row, parentObject)	{}

		/// <summary>
		/// Wraps a typed row without passing a parent object to the base class.
		/// </summary>
		public SPFileRowsSE (SPFileRowsSERow row) : base(row)	{}

		#region Public Properties
		/// <summary>
		/// Each MappingField names SPFileRowsSE and the bound column, and the getter and setter
		/// repeat the property name as a string, so renaming a property means changing the
		/// attribute and both strings together.
		/// </summary>
		[MappingField("SPFileRowsSE", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			// The getter hands the backing field to the base helper and returns what it gives
			// back; the setter passes the field by ref so the base helper performs the assignment
			// itself.
			get { return this.GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); }
			set { this.SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate); }
		}

		[MappingField("SPFileRowsSE", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get { return this.GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }
			set { this.SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); }
		}

		[MappingField("SPFileRowsSE", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get { return this.GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); }
			set { this.SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); }
		}

		[MappingField("SPFileRowsSE", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get { return this.GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }
			set { this.SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
		}

		/// <summary>
		/// Neither SupplyProgr nor SupplyRowProgr is read or written by any method in this class;
		/// they are set only through the mapping and serialization.
		/// </summary>
		[MappingField("SPFileRowsSE", "SupplyProgr")]
		public AlrilixInt SupplyProgr
		{
			get { return this.GetPropertyValue<AlrilixInt>("SupplyProgr", _SupplyProgr); }
			set { this.SetPropertyValue<AlrilixInt>(value, "SupplyProgr", ref _SupplyProgr); }
		}

		[MappingField("SPFileRowsSE", "SupplyRowProgr")]
		public AlrilixInt SupplyRowProgr
		{
			get { return this.GetPropertyValue<AlrilixInt>("SupplyRowProgr", _SupplyRowProgr); }
			set { this.SetPropertyValue<AlrilixInt>(value, "SupplyRowProgr", ref _SupplyRowProgr); }
		}

		/// <summary>
		/// Nullable enum, so null means no value has been chosen; its field state comes from the
		/// head's GetFieldStateByCompanyCode.
		/// </summary>
		[MappingField("SPFileRowsSE", "SourceApplType")]
		public SourceApplType? SourceApplType
		{
			get { return this.GetPropertyValue<SourceApplType?>("SourceApplType", _SourceApplType); }
			set { this.SetPropertyValue<SourceApplType?>(value, "SourceApplType", ref _SourceApplType); }
		}

		[MappingField("SPFileRowsSE", "VATYear")]
		public AlrilixInt VATYear
		{
			get { return this.GetPropertyValue<AlrilixInt>("VATYear", _VATYear); }
			set { this.SetPropertyValue<AlrilixInt>(value, "VATYear", ref _VATYear); }
		}

		/// <summary>
		/// Whenever ValidatedCompanyCode or ValidatedVATYear runs, this is overwritten with the
		/// head's CompanyCode; a non-null value is also what lets ValidatedCustSupplType default
		/// CustSupplType to Supplier.
		/// </summary>
		[MappingField("SPFileRowsSE", "CompanyCode")]
		public string CompanyCode
		{
			get { return this.GetPropertyValue<string>("CompanyCode", _CompanyCode); }
			set { this.SetPropertyValue<string>(value, "CompanyCode", ref _CompanyCode); }
		}

		[MappingField("SPFileRowsSE", "AmountConfirmation")]
		public AlrilixBool AmountConfirmation
		{
			get { return this.GetPropertyValue<AlrilixBool>("AmountConfirmation", _AmountConfirmation); }
			set { this.SetPropertyValue<AlrilixBool>(value, "AmountConfirmation", ref _AmountConfirmation); }
		}

		[MappingField("SPFileRowsSE", "BirthCity")]
		public string BirthCity
		{
			get { return this.GetPropertyValue<string>("BirthCity", _BirthCity); }
			set { this.SetPropertyValue<string>(value, "BirthCity", ref _BirthCity); }
		}

		[MappingField("SPFileRowsSE", "BirthDate")]
		public AlrilixDate BirthDate
		{
			get { return this.GetPropertyValue<AlrilixDate>("BirthDate", _BirthDate); }
			set { this.SetPropertyValue<AlrilixDate>(value, "BirthDate", ref _BirthDate); }
		}

		[MappingField("SPFileRowsSE", "BirthProvince")]
		public string BirthProvince
		{
			get { return this.GetPropertyValue<string>("BirthProvince", _BirthProvince); }
			set { this.SetPropertyValue<string>(value, "BirthProvince", ref _BirthProvince); }
		}

		[MappingField("SPFileRowsSE", "CompanyName")]
		public string CompanyName
		{
			get { return this.GetPropertyValue<string>("CompanyName", _CompanyName); }
			set { this.SetPropertyValue<string>(value, "CompanyName", ref _CompanyName); }
		}

		[MappingField("SPFileRowsSE", "CustSupplCode")]
		public string CustSupplCode
		{
			get { return this.GetPropertyValue<string>("CustSupplCode", _CustSupplCode); }
			set { this.SetPropertyValue<string>(value, "CustSupplCode", ref _CustSupplCode); }
		}

		/// <summary>
		/// Nullable; ValidatingCustSupplCode compares it with Supplier before accepting a non-null
		/// CustSupplCode, and ValidatedCustSupplType fills it when it is empty.
		/// </summary>
		[MappingField("SPFileRowsSE", "CustSupplType")]
		public CustSupplType? CustSupplType
		{
			get { return this.GetPropertyValue<CustSupplType?>("CustSupplType", _CustSupplType); }
			set { this.SetPropertyValue<CustSupplType?>(value, "CustSupplType", ref _CustSupplType); }
		}

		[MappingField("SPFileRowsSE", "DocumentDate")]
		public AlrilixDate DocumentDate
		{
			get { return this.GetPropertyValue<AlrilixDate>("DocumentDate", _DocumentDate); }
			set { this.SetPropertyValue<AlrilixDate>(value, "DocumentDate", ref _DocumentDate); }
		}

		[MappingField("SPFileRowsSE", "DocumentNumber")]
		public string DocumentNumber
		{
			get { return this.GetPropertyValue<string>("DocumentNumber", _DocumentNumber); }
			set { this.SetPropertyValue<string>(value, "DocumentNumber", ref _DocumentNumber); }
		}

		[MappingField("SPFileRowsSE", "FamilyName")]
		public string FamilyName
		{
			get { return this.GetPropertyValue<string>("FamilyName", _FamilyName); }
			set { this.SetPropertyValue<string>(value, "FamilyName", ref _FamilyName); }
		}

		[MappingField("SPFileRowsSE", "FirstName")]
		public string FirstName
		{
			get { return this.GetPropertyValue<string>("FirstName", _FirstName); }
			set { this.SetPropertyValue<string>(value, "FirstName", ref _FirstName); }
		}

		[MappingField("SPFileRowsSE", "LegalAddress")]
		public string LegalAddress
		{
			get { return this.GetPropertyValue<string>("LegalAddress", _LegalAddress); }
			set { this.SetPropertyValue<string>(value, "LegalAddress", ref _LegalAddress); }
		}

		[MappingField("SPFileRowsSE", "LegalCity")]
		public string LegalCity
		{
			get { return this.GetPropertyValue<string>("LegalCity", _LegalCity); }
			set { this.SetPropertyValue<string>(value, "LegalCity", ref _LegalCity); }
		}

		[MappingField("SPFileRowsSE", "Receipt")]
		public AlrilixBool Receipt
		{
			get { return this.GetPropertyValue<AlrilixBool>("Receipt", _Receipt); }
			set { this.SetPropertyValue<AlrilixBool>(value, "Receipt", ref _Receipt); }
		}

		[MappingField("SPFileRowsSE", "RecordingDate")]
		public AlrilixDate RecordingDate
		{
			get { return this.GetPropertyValue<AlrilixDate>("RecordingDate", _RecordingDate); }
			set { this.SetPropertyValue<AlrilixDate>(value, "RecordingDate", ref _RecordingDate); }
		}

		/// <summary>
		/// TaxableAmount and VATAmount are stored as given; no method in this class derives one
		/// from the other.
		/// </summary>
		[MappingField("SPFileRowsSE", "TaxableAmount")]
		public AlrilixDecimal TaxableAmount
		{
			get { return this.GetPropertyValue<AlrilixDecimal>("TaxableAmount", _TaxableAmount); }
			set { this.SetPropertyValue<AlrilixDecimal>(value, "TaxableAmount", ref _TaxableAmount); }
		}

		[MappingField("SPFileRowsSE", "VATAmount")]
		public AlrilixDecimal VATAmount
		{
			get { return this.GetPropertyValue<AlrilixDecimal>("VATAmount", _VATAmount); }
			set { this.SetPropertyValue<AlrilixDecimal>(value, "VATAmount", ref _VATAmount); }
		}

		[MappingField("SPFileRowsSE", "ForeignStateCode")]
		public string ForeignStateCode
		{
			get { return this.GetPropertyValue<string>("ForeignStateCode", _ForeignStateCode); }
			set { this.SetPropertyValue<string>(value, "ForeignStateCode", ref _ForeignStateCode); }
		}

		[MappingField("SPFileRowsSE", "LegalStateCode")]
		public string LegalStateCode
		{
			get { return this.GetPropertyValue<string>("LegalStateCode", _LegalStateCode); }
			set { this.SetPropertyValue<string>(value, "LegalStateCode", ref _LegalStateCode); }
		}

		/// <summary>
		/// Set inside ValidatedCustSupplCode from the counterpart's VAT number or fiscal codes, and
		/// only when the resolved state lies in EU territory; in both branches of that method it is
		/// reset to null first.
		/// </summary>
		[MappingField("SPFileRowsSE", "VATCode")]
		public string VATCode
		{
			get { return this.GetPropertyValue<string>("VATCode", _VATCode); }
			set { this.SetPropertyValue<string>(value, "VATCode", ref _VATCode); }
		}


		/// <summary>
		/// Kept apart from CustSupplCode and not touched by any validation hook in this class.
		/// </summary>
		[MappingField("SPFileRowsSE", "OrigCustSupplCode")]
		public string OrigCustSupplCode
		{
			get { return this.GetPropertyValue<string>("OrigCustSupplCode", _OrigCustSupplCode); }
			set { this.SetPropertyValue<string>(value, "OrigCustSupplCode", ref _OrigCustSupplCode); }
		}

		#endregion

		#region Public Properties - C3SupplierData


		/// <summary>
		/// These counterpart values are the source for ValidatedCustSupplCode, which reads them but
		/// never writes them; the earlier region holds the fields derived from them.
		/// </summary>
		[MappingField("SPFileRowsSE", "CustomerSupplier_Address")]
		public string CustomerSupplier_Address
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_Address", _CustomerSupplier_Address); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_Address", ref _CustomerSupplier_Address); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_BirthCity")]
		public string CustomerSupplier_BirthCity
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_BirthCity", _CustomerSupplier_BirthCity); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_BirthCity", ref _CustomerSupplier_BirthCity); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_BirthDate")]
		public AlrilixDate CustomerSupplier_BirthDate
		{
			get { return this.GetPropertyValue<AlrilixDate>("CustomerSupplier_BirthDate", _CustomerSupplier_BirthDate); }
			set { this.SetPropertyValue<AlrilixDate>(value, "CustomerSupplier_BirthDate", ref _CustomerSupplier_BirthDate); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_BirthISOCode")]
		public string CustomerSupplier_BirthISOCode
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_BirthISOCode", _CustomerSupplier_BirthISOCode); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_BirthISOCode", ref _CustomerSupplier_BirthISOCode); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_BirthProvince")]
		public string CustomerSupplier_BirthProvince
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_BirthProvince", _CustomerSupplier_BirthProvince); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_BirthProvince", ref _CustomerSupplier_BirthProvince); }
		}

		/// <summary>
		/// Nullable enum that no method in this class reads.
		/// </summary>
		[MappingField("SPFileRowsSE", "CustomerSupplier_C3SubjectType")]
		public C3SubjectType? CustomerSupplier_C3SubjectType
		{
			get { return this.GetPropertyValue<C3SubjectType?>("CustomerSupplier_C3SubjectType", _CustomerSupplier_C3SubjectType); }
			set { this.SetPropertyValue<C3SubjectType?>(value, "CustomerSupplier_C3SubjectType", ref _CustomerSupplier_C3SubjectType); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_City")]
		public string CustomerSupplier_City
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_City", _CustomerSupplier_City); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_City", ref _CustomerSupplier_City); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_CompanyName")]
		public string CustomerSupplier_CompanyName
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_CompanyName", ref _CustomerSupplier_CompanyName); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_DeputyBirthCity")]
		public string CustomerSupplier_DeputyBirthCity
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_DeputyBirthCity", _CustomerSupplier_DeputyBirthCity); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_DeputyBirthCity", ref _CustomerSupplier_DeputyBirthCity); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_DeputyBirthDate")]
		public AlrilixDate CustomerSupplier_DeputyBirthDate
		{
			get { return this.GetPropertyValue<AlrilixDate>("CustomerSupplier_DeputyBirthDate", _CustomerSupplier_DeputyBirthDate); }
			set { this.SetPropertyValue<AlrilixDate>(value, "CustomerSupplier_DeputyBirthDate", ref _CustomerSupplier_DeputyBirthDate); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_DeputyBirthProvince")]
		public string CustomerSupplier_DeputyBirthProvince
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_DeputyBirthProvince", _CustomerSupplier_DeputyBirthProvince); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_DeputyBirthProvince", ref _CustomerSupplier_DeputyBirthProvince); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_DeputyFamilyName")]
		public string CustomerSupplier_DeputyFamilyName
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_DeputyFamilyName", _CustomerSupplier_DeputyFamilyName); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_DeputyFamilyName", ref _CustomerSupplier_DeputyFamilyName); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_DeputyFirstName")]
		public string CustomerSupplier_DeputyFirstName
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_DeputyFirstName", _CustomerSupplier_DeputyFirstName); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_DeputyFirstName", ref _CustomerSupplier_DeputyFirstName); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_DeputyISOCode")]
		public string CustomerSupplier_DeputyISOCode
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_DeputyISOCode", _CustomerSupplier_DeputyISOCode); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_DeputyISOCode", ref _CustomerSupplier_DeputyISOCode); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_FamilyName")]
		public string CustomerSupplier_FamilyName
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_FamilyName", _CustomerSupplier_FamilyName); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_FamilyName", ref _CustomerSupplier_FamilyName); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_FirstName")]
		public string CustomerSupplier_FirstName
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_FirstName", _CustomerSupplier_FirstName); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_FirstName", ref _CustomerSupplier_FirstName); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_FiscalAddress")]
		public string CustomerSupplier_FiscalAddress
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_FiscalAddress", _CustomerSupplier_FiscalAddress); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_FiscalAddress", ref _CustomerSupplier_FiscalAddress); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_FiscalAddressCity")]
		public string CustomerSupplier_FiscalAddressCity
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_FiscalAddressCity", _CustomerSupplier_FiscalAddressCity); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_FiscalAddressCity", ref _CustomerSupplier_FiscalAddressCity); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_FiscalAddressISOCode")]
		public string CustomerSupplier_FiscalAddressISOCode
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_FiscalAddressISOCode", _CustomerSupplier_FiscalAddressISOCode); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_FiscalAddressISOCode", ref _CustomerSupplier_FiscalAddressISOCode); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_ISOCode")]
		public string CustomerSupplier_ISOCode
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_ISOCode", _CustomerSupplier_ISOCode); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_ISOCode", ref _CustomerSupplier_ISOCode); }
		}

		/// <summary>
		/// Chooses the branch in ValidatedCustSupplCode: IsTrue copies the counterpart's personal
		/// data, IsFalse copies company data plus the deputy's personal data, and a value that is
		/// neither leaves the derived fields cleared.
		/// </summary>
		[MappingField("SPFileRowsSE", "CustomerSupplier_PhysicalPerson")]
		public AlrilixBool CustomerSupplier_PhysicalPerson
		{
			get { return this.GetPropertyValue<AlrilixBool>("CustomerSupplier_PhysicalPerson", _CustomerSupplier_PhysicalPerson); }
			set { this.SetPropertyValue<AlrilixBool>(value, "CustomerSupplier_PhysicalPerson", ref _CustomerSupplier_PhysicalPerson); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_ResidenceISOCode")]
		public string CustomerSupplier_ResidenceISOCode
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_ResidenceISOCode", _CustomerSupplier_ResidenceISOCode); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_ResidenceISOCode", ref _CustomerSupplier_ResidenceISOCode); }
		}

		/// <summary>
		/// When VATCode is derived, VATRegNo is tried first, then ForeignFiscalCode, then
		/// FiscalCode; the first non-empty one wins, and FiscalCode is copied even if it is empty.
		/// </summary>
		[MappingField("SPFileRowsSE", "CustomerSupplier_VATRegNo")]
		public string CustomerSupplier_VATRegNo
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_VATRegNo", _CustomerSupplier_VATRegNo); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_VATRegNo", ref _CustomerSupplier_VATRegNo); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_ForeignFiscalCode")]
		public string CustomerSupplier_ForeignFiscalCode
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_ForeignFiscalCode", _CustomerSupplier_ForeignFiscalCode); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_ForeignFiscalCode", ref _CustomerSupplier_ForeignFiscalCode); }
		}

		[MappingField("SPFileRowsSE", "CustomerSupplier_FiscalCode")]
		public string CustomerSupplier_FiscalCode
		{
			get { return this.GetPropertyValue<string>("CustomerSupplier_FiscalCode", _CustomerSupplier_FiscalCode); }
			set { this.SetPropertyValue<string>(value, "CustomerSupplier_FiscalCode", ref _CustomerSupplier_FiscalCode); }
		}

		#endregion

		#region Members

		/// <summary>
		/// Backing storage for the first property region; values reach these fields through
		/// SetPropertyValue or the serialization constructor, and GetObjectData writes each one out
		/// by key.
		/// </summary>
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private AlrilixInt _SupplyProgr;
		private AlrilixInt _SupplyRowProgr;
		private SourceApplType? _SourceApplType;
		private AlrilixInt _VATYear;
		private string _CompanyCode;
		private AlrilixBool _AmountConfirmation;
		private string _BirthCity;
		private AlrilixDate _BirthDate;
		private string _BirthProvince;
		private string _CompanyName;
		private string _CustSupplCode;
		private CustSupplType? _CustSupplType;
		private AlrilixDate _DocumentDate;
		private string _DocumentNumber;
		private string _FamilyName;
		private string _FirstName;
		private string _LegalAddress;
		private string _LegalCity;
		private AlrilixBool _Receipt;
		private AlrilixDate _RecordingDate;
		private AlrilixDecimal _TaxableAmount;
		private AlrilixDecimal _VATAmount;
		private string _ForeignStateCode;
		private string _LegalStateCode;
		private string _VATCode;
		private string _OrigCustSupplCode;

        /// <summary>
        /// Backing storage for the counterpart region, serialized under the same
        /// underscore-prefixed names as the fields.
        /// </summary>
        private string _CustomerSupplier_Address;
        private string _CustomerSupplier_BirthCity;
        private AlrilixDate _CustomerSupplier_BirthDate;
        private string _CustomerSupplier_BirthISOCode;
        private string _CustomerSupplier_BirthProvince;
        private C3SubjectType? _CustomerSupplier_C3SubjectType;
        private string _CustomerSupplier_City;
        private string _CustomerSupplier_CompanyName;
        private string _CustomerSupplier_DeputyBirthCity;
        private AlrilixDate _CustomerSupplier_DeputyBirthDate;
        private string _CustomerSupplier_DeputyBirthProvince;
        private string _CustomerSupplier_DeputyFamilyName;
        private string _CustomerSupplier_DeputyFirstName;
        private string _CustomerSupplier_DeputyISOCode;
        private string _CustomerSupplier_FamilyName;
        private string _CustomerSupplier_FirstName;
        private string _CustomerSupplier_FiscalAddress;
        private string _CustomerSupplier_FiscalAddressCity;
        private string _CustomerSupplier_FiscalAddressISOCode;
        private string _CustomerSupplier_ISOCode;
        private AlrilixBool _CustomerSupplier_PhysicalPerson;
        private string _CustomerSupplier_ResidenceISOCode;
        private string _CustomerSupplier_VATRegNo;
        private string _CustomerSupplier_ForeignFiscalCode;
        private string _CustomerSupplier_FiscalCode;

		#endregion

		/// <summary>
		/// Rebuilds the row from serialized data after the base constructor restores inherited
		/// state; SerializationInfo.GetValue throws when a key is missing, so data written before a
		/// field existed cannot be read once that field is added here.
		/// </summary>
		public SPFileRowsSE (SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this._MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			this._MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			this._UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			this._UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			this._SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
			this._SupplyRowProgr = (AlrilixInt)info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
			// Nullable enums are requested as the nullable type, so a null written by
			// GetObjectData comes back as null rather than as an enum member.
			this._SourceApplType = (SourceApplType?)info.GetValue("_SourceApplType", typeof(SourceApplType?));
			this._VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
			this._CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
			this._AmountConfirmation = (AlrilixBool)info.GetValue("_AmountConfirmation", typeof(AlrilixBool));
			this._BirthCity = (string)info.GetValue("_BirthCity", typeof(string));
			this._BirthDate = (AlrilixDate)info.GetValue("_BirthDate", typeof(AlrilixDate));
			this._BirthProvince = (string)info.GetValue("_BirthProvince", typeof(string));
			this._CompanyName = (string)info.GetValue("_CompanyName", typeof(string));
			this._CustSupplCode = (string)info.GetValue("_CustSupplCode", typeof(string));
			this._CustSupplType = (CustSupplType?)info.GetValue("_CustSupplType", typeof(CustSupplType?));
			this._DocumentDate = (AlrilixDate)info.GetValue("_DocumentDate", typeof(AlrilixDate));
			this._DocumentNumber = (string)info.GetValue("_DocumentNumber", typeof(string));
			this._FamilyName = (string)info.GetValue("_FamilyName", typeof(string));
			this._FirstName = (string)info.GetValue("_FirstName", typeof(string));
			this._LegalAddress = (string)info.GetValue("_LegalAddress", typeof(string));
			this._LegalCity = (string)info.GetValue("_LegalCity", typeof(string));
			this._Receipt = (AlrilixBool)info.GetValue("_Receipt", typeof(AlrilixBool));
			this._RecordingDate = (AlrilixDate)info.GetValue("_RecordingDate", typeof(AlrilixDate));
			this._TaxableAmount = (AlrilixDecimal)info.GetValue("_TaxableAmount", typeof(AlrilixDecimal));
			this._VATAmount = (AlrilixDecimal)info.GetValue("_VATAmount", typeof(AlrilixDecimal));
			this._ForeignStateCode = (string)info.GetValue("_ForeignStateCode", typeof(string));
			this._LegalStateCode = (string)info.GetValue("_LegalStateCode", typeof(string));
			this._VATCode = (string)info.GetValue("_VATCode", typeof(string));
			this._OrigCustSupplCode = (string)info.GetValue("_OrigCustSupplCode", typeof(string));



            // Counterpart fields are read by the same names GetObjectData writes; lookups are by
            // name, so order does not matter, but every key here needs a matching AddValue.
            this._CustomerSupplier_Address = (string)info.GetValue("_CustomerSupplier_Address", typeof(string));
            this._CustomerSupplier_BirthCity = (string)info.GetValue("_CustomerSupplier_BirthCity", typeof(string));
            this._CustomerSupplier_BirthDate = (AlrilixDate)info.GetValue("_CustomerSupplier_BirthDate", typeof(AlrilixDate));
			this._CustomerSupplier_BirthISOCode = (string)info.GetValue("_CustomerSupplier_BirthISOCode", typeof(string));
			this._CustomerSupplier_BirthProvince = (string)info.GetValue("_CustomerSupplier_BirthProvince", typeof(string));
			this._CustomerSupplier_C3SubjectType = (C3SubjectType?)info.GetValue("_CustomerSupplier_C3SubjectType", typeof(C3SubjectType?));
			this._CustomerSupplier_City = (string)info.GetValue("_CustomerSupplier_City", typeof(string));
			this._CustomerSupplier_CompanyName = (string)info.GetValue("_CustomerSupplier_CompanyName", typeof(string));
			this._CustomerSupplier_DeputyBirthCity = (string)info.GetValue("_CustomerSupplier_DeputyBirthCity", typeof(string));
			this._CustomerSupplier_DeputyBirthDate = (AlrilixDate)info.GetValue("_CustomerSupplier_DeputyBirthDate", typeof(AlrilixDate));
			this._CustomerSupplier_DeputyBirthProvince = (string)info.GetValue("_CustomerSupplier_DeputyBirthProvince", typeof(string));
			this._CustomerSupplier_DeputyFamilyName = (string)info.GetValue("_CustomerSupplier_DeputyFamilyName", typeof(string));
			this._CustomerSupplier_DeputyFirstName = (string)info.GetValue("_CustomerSupplier_DeputyFirstName", typeof(string));
			this._CustomerSupplier_DeputyISOCode = (string)info.GetValue("_CustomerSupplier_DeputyISOCode", typeof(string));
			this._CustomerSupplier_FamilyName = (string)info.GetValue("_CustomerSupplier_FamilyName", typeof(string));
			this._CustomerSupplier_FirstName = (string)info.GetValue("_CustomerSupplier_FirstName", typeof(string));
			this._CustomerSupplier_FiscalAddress = (string)info.GetValue("_CustomerSupplier_FiscalAddress", typeof(string));
			this._CustomerSupplier_FiscalAddressCity = (string)info.GetValue("_CustomerSupplier_FiscalAddressCity", typeof(string));
			this._CustomerSupplier_FiscalAddressISOCode = (string)info.GetValue("_CustomerSupplier_FiscalAddressISOCode", typeof(string));
			this._CustomerSupplier_ISOCode = (string)info.GetValue("_CustomerSupplier_ISOCode", typeof(string));
			this._CustomerSupplier_PhysicalPerson = (AlrilixBool)info.GetValue("_CustomerSupplier_PhysicalPerson", typeof(AlrilixBool));
			this._CustomerSupplier_ResidenceISOCode = (string)info.GetValue("_CustomerSupplier_ResidenceISOCode", typeof(string));
			this._CustomerSupplier_VATRegNo = (string)info.GetValue("_CustomerSupplier_VATRegNo", typeof(string));
			this._CustomerSupplier_ForeignFiscalCode = (string)info.GetValue("_CustomerSupplier_ForeignFiscalCode", typeof(string));
			this._CustomerSupplier_FiscalCode = (string)info.GetValue("_CustomerSupplier_FiscalCode", typeof(string));
		}
		/// <summary>
		/// Writes the inherited state first, then every backing field under its underscore-prefixed
		/// name; the names must match the strings read by the serialization constructor exactly.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Calling the base first puts the inherited state into the same SerializationInfo that
			// the fields below are added to.
			base.GetObjectData(info, context);
			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_UpdateUser", this._UpdateUser);
			info.AddValue("_SupplyProgr", this._SupplyProgr);
			info.AddValue("_SupplyRowProgr", this._SupplyRowProgr);
			info.AddValue("_SourceApplType", this._SourceApplType);
			info.AddValue("_VATYear", this._VATYear);
			info.AddValue("_CompanyCode", this._CompanyCode);
			info.AddValue("_AmountConfirmation", this._AmountConfirmation);
			info.AddValue("_BirthCity", this._BirthCity);
			info.AddValue("_BirthDate", this._BirthDate);
			info.AddValue("_BirthProvince", this._BirthProvince);
			info.AddValue("_CompanyName", this._CompanyName);
			info.AddValue("_CustSupplCode", this._CustSupplCode);
			info.AddValue("_CustSupplType", this._CustSupplType);
			info.AddValue("_DocumentDate", this._DocumentDate);
			info.AddValue("_DocumentNumber", this._DocumentNumber);
			info.AddValue("_FamilyName", this._FamilyName);
			info.AddValue("_FirstName", this._FirstName);
			info.AddValue("_LegalAddress", this._LegalAddress);
			info.AddValue("_LegalCity", this._LegalCity);
			info.AddValue("_Receipt", this._Receipt);
			info.AddValue("_RecordingDate", this._RecordingDate);
			info.AddValue("_TaxableAmount", this._TaxableAmount);
			info.AddValue("_VATAmount", this._VATAmount);
			info.AddValue("_ForeignStateCode", this._ForeignStateCode);
			info.AddValue("_LegalStateCode", this._LegalStateCode);
			info.AddValue("_VATCode", this._VATCode);
			info.AddValue("_OrigCustSupplCode", this._OrigCustSupplCode);

			// The counterpart values are written as well, so a deserialized row still holds the
			// source data ValidatedCustSupplCode reads.
			info.AddValue("_CustomerSupplier_Address", this._CustomerSupplier_Address);
			info.AddValue("_CustomerSupplier_BirthCity", this._CustomerSupplier_BirthCity);
			info.AddValue("_CustomerSupplier_BirthDate", this._CustomerSupplier_BirthDate);
			info.AddValue("_CustomerSupplier_BirthISOCode", this._CustomerSupplier_BirthISOCode);
			info.AddValue("_CustomerSupplier_BirthProvince", this._CustomerSupplier_BirthProvince);
			info.AddValue("_CustomerSupplier_C3SubjectType", this._CustomerSupplier_C3SubjectType);
			info.AddValue("_CustomerSupplier_City", this._CustomerSupplier_City);
			info.AddValue("_CustomerSupplier_CompanyName", this._CustomerSupplier_CompanyName);
			info.AddValue("_CustomerSupplier_DeputyBirthCity", this._CustomerSupplier_DeputyBirthCity);
			info.AddValue("_CustomerSupplier_DeputyBirthDate", this._CustomerSupplier_DeputyBirthDate);
			info.AddValue("_CustomerSupplier_DeputyBirthProvince", this._CustomerSupplier_DeputyBirthProvince);
			info.AddValue("_CustomerSupplier_DeputyFamilyName", this._CustomerSupplier_DeputyFamilyName);
			info.AddValue("_CustomerSupplier_DeputyFirstName", this._CustomerSupplier_DeputyFirstName);
			info.AddValue("_CustomerSupplier_DeputyISOCode", this._CustomerSupplier_DeputyISOCode);
			info.AddValue("_CustomerSupplier_FamilyName", this._CustomerSupplier_FamilyName);
			info.AddValue("_CustomerSupplier_FirstName", this._CustomerSupplier_FirstName);
			info.AddValue("_CustomerSupplier_FiscalAddress", this._CustomerSupplier_FiscalAddress);
			info.AddValue("_CustomerSupplier_FiscalAddressCity", this._CustomerSupplier_FiscalAddressCity);
			info.AddValue("_CustomerSupplier_FiscalAddressISOCode", this._CustomerSupplier_FiscalAddressISOCode);
			info.AddValue("_CustomerSupplier_ISOCode", this._CustomerSupplier_ISOCode);
			info.AddValue("_CustomerSupplier_PhysicalPerson", this._CustomerSupplier_PhysicalPerson);
			info.AddValue("_CustomerSupplier_ResidenceISOCode", this._CustomerSupplier_ResidenceISOCode);
			info.AddValue("_CustomerSupplier_VATRegNo", this._CustomerSupplier_VATRegNo);
			info.AddValue("_CustomerSupplier_ForeignFiscalCode", this._CustomerSupplier_ForeignFiscalCode);
			info.AddValue("_CustomerSupplier_FiscalCode", this._CustomerSupplier_FiscalCode);

		}

		/// <summary>
		/// Gives the base class the key type for this row, a newly created SPFileRowsSEKey.
		/// </summary>
		protected override BelriVel.Framework.BusinessObjects.BaseBusinessKey CreateBusinessKey()
		{
			return new SPFileRowsSEKey();
		}

		/// <summary>
		/// Validating hook for CustSupplCode: a null value passes unchecked, while any other value
		/// is refused with an exception whose message says only suppliers are allowed, unless
		/// CustSupplType is Supplier.
		/// </summary>
		[ValidatingField("SPFileRowsSE", "CustSupplCode")]
		public virtual void ValidatingCustSupplCode(Object value)
		{
			if (value != null)
			{
				// A Supplier type lets the code through; any other enum member throws before the
				// new code is accepted.
				if (this.CustSupplType.Value != BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Supplier)
				{
					throw new Exception("Sono ammessi solo i fornitori!");
				}
			}
		}

		/// <summary>
		/// Defaults CustSupplType to Supplier when it has no value and the row has a CompanyCode;
		/// an existing value, or a null CompanyCode, leaves it unchanged.
		/// </summary>
		[ValidatedField("SPFileRowsSE", "CustSupplType")]
		public virtual void ValidatedCustSupplType(Object value)
		{
			if (!CustSupplType.HasValue && CompanyCode != null)
			{
				CustSupplType = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Supplier;
			}
		}

		/// <summary>
		/// After VATYear is validated, copies both VATYear and CompanyCode from the file head, so
		/// through this hook a row cannot keep a year or company that differs from its head; a year
		/// typed differently from the head's is put back to the head's.
		/// </summary>
		[ValidatedField("SPFileRowsSE", "VATYear")]
		public virtual void ValidatedVATYear(Object value)
		{
			// Parent is the rows collection and its Parent is the head; the cast throws
			// InvalidCastException if that owner is not an SPFileHead, and the setter runs only
			// when the values actually differ.
			if ((VATYear != ((SPFileHead)this.Parent.Parent).VATYear))
			{
				VATYear = ((SPFileHead)this.Parent.Parent).VATYear;
			}
			if ((CompanyCode != ((SPFileHead)this.Parent.Parent).CompanyCode))
			{
				CompanyCode = ((SPFileHead)this.Parent.Parent).CompanyCode;
			}
		}

		/// <summary>
		/// Same head sync for CompanyCode alone: any value other than the head's is replaced right
		/// after validation.
		/// </summary>
		[ValidatedField("SPFileRowsSE", "CompanyCode")]
		public virtual void ValidatedCompanyCode(Object value)
		{
			if ((CompanyCode != ((SPFileHead)this.Parent.Parent).CompanyCode))
			{
				CompanyCode = ((SPFileHead)this.Parent.Parent).CompanyCode;
			}
		}

		/// <summary>
		/// Rebuilds the derived counterpart fields whenever CustSupplCode is validated. It blanks
		/// the person, company and state fields, then, for a non-empty code, copies personal data
		/// or company plus deputy data from the CustomerSupplier_ properties, resolves foreign
		/// state codes from ISO codes, derives VATCode for EU states and trims text to column
		/// lengths.
		/// </summary>
		[ValidatedField("SPFileRowsSE", "CustSupplCode")]
		public virtual void ValidatedCustSupplCode(Object value)
		{
			// One NationBS instance serves every lookup; each Read replaces its current nation, so
			// CurrentKey, CountryArea, NationName and NationCode are checked right after the Read
			// they belong to. It is created for the parent collection's AssociatedBusiness.
			BelriVel.eFiscali.SharedObjects.BS.NationBS nationBS = BusinessObjectFactory.CreateInstance<BelriVel.eFiscali.SharedObjects.BS.NationBS>(this.Parent.AssociatedBusiness);
			BelriVel.eFiscali.SharedObjects.Objects.NationKey nationKey = new BelriVel.eFiscali.SharedObjects.Objects.NationKey();

			// Clears everything the branches below may fill, so no value from a previous
			// counterpart survives; VATCode is not in this list and is only reset inside the two
			// branches.
			this.BirthDate = (string)null;
			this.BirthCity = null;
			this.ForeignStateCode = null;
			this.BirthProvince = null;
			this.CompanyName = null;
			this.FamilyName = null;
			this.FirstName = null;
			this.LegalAddress = null;
			this.LegalCity = null;
			this.LegalStateCode = null;

			// A null or empty code ends here, leaving the cleared fields empty and skipping
			// NormalizeLengthFields.
			if (!string.IsNullOrEmpty((string)value))
			{
				// Physical-person branch: the counterpart's own name and birth data become the
				// row's personal fields.
				AlrilixBool isPhysicalPerson = this.CustomerSupplier_PhysicalPerson;
				if (isPhysicalPerson.IsTrue)
				{
					this.FamilyName = this.CustomerSupplier_FamilyName;
					this.FirstName = this.CustomerSupplier_FirstName;
					this.BirthDate = this.CustomerSupplier_BirthDate;
					this.BirthCity = this.CustomerSupplier_BirthCity;
					this.BirthProvince = this.CustomerSupplier_BirthProvince;

					// A birth nation outside Italian territory replaces the copied birth city with
					// the nation's name and sets the province to the literal "EE"; an empty,
					// unresolved or Italian birth ISO code keeps the copied city and province.
					if (!string.IsNullOrEmpty(this.CustomerSupplier_BirthISOCode))
					{
						nationKey = nationBS.GetNationKeyFromISO(this.CustomerSupplier_BirthISOCode);
						if (nationKey != null)
						{
							nationBS.Read(nationKey);
							if (nationBS.CurrentKey != null && nationBS.CountryArea != CountryArea.ItalianTerritory)
							{
								this.BirthCity = nationBS.NationName;
								this.BirthProvince = "EE";
							}
						}
					}

					// Reset again so the three-step foreign state search below starts from an
					// empty value.
					this.ForeignStateCode = null;

					// First source is the fiscal address ISO code; a nation counts only if its key
					// resolves, the ISO string is non-empty, the Read finds it and its area is not
					// Italian territory, and the stored value is the nation's NationCode, not the
					// ISO code.
					nationKey = nationBS.GetNationKeyFromISO(this.CustomerSupplier_FiscalAddressISOCode);
					if (nationKey != null && !string.IsNullOrEmpty(this.CustomerSupplier_FiscalAddressISOCode))
					{
						nationBS.Read(nationKey);
						if (nationBS.CurrentKey != null && nationBS.CountryArea != CountryArea.ItalianTerritory)
						{
							this.ForeignStateCode = nationBS.NationCode;
						}
					}
					// Second source, tried only when the first left ForeignStateCode empty: the
					// counterpart's main ISO code.
					if (string.IsNullOrEmpty(this.ForeignStateCode))
					{
						nationKey = nationBS.GetNationKeyFromISO(this.CustomerSupplier_ISOCode);
						if (nationKey != null && !string.IsNullOrEmpty(this.CustomerSupplier_ISOCode))
						{
							nationBS.Read(nationKey);
							if (nationBS.CurrentKey != null && nationBS.CountryArea != CountryArea.ItalianTerritory)
							{
								this.ForeignStateCode = nationBS.NationCode;
							}
						}
					}
					// Third source is the residence ISO code. For example, with an empty fiscal
					// address ISO and a main ISO that resolves to an Italian-territory nation, the
					// first two steps set nothing, so a residence ISO that resolves to a foreign
					// nation supplies the code here.
					if (string.IsNullOrEmpty(this.ForeignStateCode))
					{
						nationKey = nationBS.GetNationKeyFromISO(this.CustomerSupplier_ResidenceISOCode);
						if (nationKey != null && !string.IsNullOrEmpty(this.CustomerSupplier_ResidenceISOCode))
						{
							nationBS.Read(nationKey);
							if (nationBS.CurrentKey != null && nationBS.CountryArea != CountryArea.ItalianTerritory)
							{
								this.ForeignStateCode = nationBS.NationCode;
							}
						}
					}
					// VATCode is rebuilt from scratch and stays null unless the resolved foreign
					// state lies in EU territory.
					this.VATCode = null;
					// Read is called with the NationCode string, not a key, to re-read the nation
					// found above and test its area against EUTerritory; a foreign non-EU state
					// leaves VATCode null.
					if (!string.IsNullOrEmpty(this.ForeignStateCode))
					{
						nationBS.Read(this.ForeignStateCode);
						if (nationBS.CurrentKey != null && nationBS.CountryArea == CountryArea.EUTerritory)
						{
							// The first non-empty value among the VAT registration number and the
							// foreign fiscal code wins; if both are empty, FiscalCode is copied as
							// it is, even when empty.
							if (!string.IsNullOrEmpty(this.CustomerSupplier_VATRegNo))
							{
								this.VATCode = this.CustomerSupplier_VATRegNo;
							}
							else if (!string.IsNullOrEmpty(this.CustomerSupplier_ForeignFiscalCode))
							{
								this.VATCode = this.CustomerSupplier_ForeignFiscalCode;
							}
							else
							{
								this.VATCode = this.CustomerSupplier_FiscalCode;
							}
						}
					}
				}

				else if (this.CustomerSupplier_PhysicalPerson.IsFalse)
				{
					// Legal-entity branch: company identity comes from the counterpart's company
					// name, city and address.
					this.CompanyName = this.CustomerSupplier_CompanyName;
					this.LegalCity = this.CustomerSupplier_City;
					this.LegalAddress = this.CustomerSupplier_Address;
					this.LegalStateCode = null;

					// The legal state search runs residence, then main ISO, then fiscal address,
					// the reverse of the physical-person order, with the same acceptance rules:
					// resolvable key, non-empty ISO, nation found and area not Italian territory.
					nationKey = nationBS.GetNationKeyFromISO(this.CustomerSupplier_ResidenceISOCode);
					if (nationKey != null && !string.IsNullOrEmpty(this.CustomerSupplier_ResidenceISOCode))
					{
						nationBS.Read(nationKey);
						if (nationBS.CurrentKey != null && nationBS.CountryArea != CountryArea.ItalianTerritory)
						{
							this.LegalStateCode = nationBS.NationCode;
						}
					}
					// Tried only when the residence lookup produced no code.
					if (string.IsNullOrEmpty(this.LegalStateCode))
					{
						nationKey = nationBS.GetNationKeyFromISO(this.CustomerSupplier_ISOCode);
						if (nationKey != null && !string.IsNullOrEmpty(this.CustomerSupplier_ISOCode))
						{
							nationBS.Read(nationKey);
							if (nationBS.CurrentKey != null && nationBS.CountryArea != CountryArea.ItalianTerritory)
							{
								this.LegalStateCode = nationBS.NationCode;
							}
						}
					}
					// Last fallback; if it also gives nothing, LegalStateCode stays null and no
					// VATCode is derived below.
					if (string.IsNullOrEmpty(this.LegalStateCode))
					{
						nationKey = nationBS.GetNationKeyFromISO(this.CustomerSupplier_FiscalAddressISOCode);
						if (nationKey != null && !string.IsNullOrEmpty(this.CustomerSupplier_FiscalAddressISOCode))
						{
							nationBS.Read(nationKey);
							if (nationBS.CurrentKey != null && nationBS.CountryArea != CountryArea.ItalianTerritory)
							{
								this.LegalStateCode = nationBS.NationCode;
							}
						}
					}

					// The deputy's personal data fills the same FamilyName, FirstName and birth
					// fields a physical person would use, so a legal-entity row carries both
					// company and deputy data.
					this.FamilyName = this.CustomerSupplier_DeputyFamilyName;
					this.FirstName = this.CustomerSupplier_DeputyFirstName;
					this.BirthDate = this.CustomerSupplier_DeputyBirthDate;
					this.BirthCity = this.CustomerSupplier_DeputyBirthCity;
					this.BirthProvince = this.CustomerSupplier_DeputyBirthProvince;
					this.ForeignStateCode = null;

					// The deputy's ForeignStateCode comes from the deputy ISO code alone, with no
					// fallbacks; unlike the physical-person branch, the birth city and province
					// are not replaced for a foreign deputy.
					nationKey = nationBS.GetNationKeyFromISO(this.CustomerSupplier_DeputyISOCode);
					if (nationKey != null && !string.IsNullOrEmpty(this.CustomerSupplier_DeputyISOCode))
					{
						nationBS.Read(nationKey);
						if (nationBS.CurrentKey != null && nationBS.CountryArea != CountryArea.ItalianTerritory)
						{
							this.ForeignStateCode = nationBS.NationCode;
						}
					}

					this.VATCode = null;

					// For a legal entity the EU test uses LegalStateCode, not the deputy's
					// ForeignStateCode, with the same VATRegNo, ForeignFiscalCode, FiscalCode
					// order of preference.
					if (!string.IsNullOrEmpty(this.LegalStateCode))
					{
						nationBS.Read(this.LegalStateCode);
						if (nationBS.CurrentKey != null && nationBS.CountryArea == CountryArea.EUTerritory)
						{
							if (!string.IsNullOrEmpty(this.CustomerSupplier_VATRegNo))
							{
								this.VATCode = this.CustomerSupplier_VATRegNo;
							}
							else if (!string.IsNullOrEmpty(this.CustomerSupplier_ForeignFiscalCode))
							{
								this.VATCode = this.CustomerSupplier_ForeignFiscalCode;
							}
							else
							{
								this.VATCode = this.CustomerSupplier_FiscalCode;
							}
						}
					}
				}

				// Runs after either branch, and also when the physical-person flag matches
				// neither, trimming whatever text has been copied in.
				NormalizeLengthFields();
			}
		}

		/// <summary>
		/// Cuts seven text fields down to the Length values of the matching SPFileRowsSE members on
		/// the parent's entity. A CompanyName of 45 characters against a Length of 40 keeps the
		/// first 40; null values and values within the limit are left alone. ForeignStateCode,
		/// LegalStateCode and VATCode are not trimmed here.
		/// </summary>
		internal void NormalizeLengthFields()
		{
			// The entity comes from the parent collection cast to IBaseElementRowsToRemove; the
			// cast to SPFileCommunicationED throws if the associated entity is of another type.
			var entity = ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity);

			// Each trimmed value is assigned through the property setter, so it is stored through
			// SetPropertyValue like any other assignment.
			if (BirthCity != null && BirthCity.Length > entity.SPFileRowsSE_BirthCity.Length)
				BirthCity = (BirthCity + "").Substring(0, entity.SPFileRowsSE_BirthCity.Length);
			if (BirthProvince != null && BirthProvince.Length > entity.SPFileRowsSE_BirthProvince.Length)
				BirthProvince = (BirthProvince + "").Substring(0, entity.SPFileRowsSE_BirthProvince.Length);
			if (CompanyName != null && CompanyName.Length > entity.SPFileRowsSE_CompanyName.Length)
				CompanyName = (CompanyName + "").Substring(0, entity.SPFileRowsSE_CompanyName.Length);
			if (FamilyName != null && FamilyName.Length > entity.SPFileRowsSE_FamilyName.Length)
				FamilyName = (FamilyName + "").Substring(0, entity.SPFileRowsSE_FamilyName.Length);
			if (FirstName != null && FirstName.Length > entity.SPFileRowsSE_FirstName.Length)
				FirstName = (FirstName + "").Substring(0, entity.SPFileRowsSE_FirstName.Length);
			if (LegalCity != null && LegalCity.Length > entity.SPFileRowsSE_LegalCity.Length)
				LegalCity = (LegalCity + "").Substring(0, entity.SPFileRowsSE_LegalCity.Length);
			if (LegalAddress != null && LegalAddress.Length > entity.SPFileRowsSE_LegalAddress.Length)
				LegalAddress = (LegalAddress + "").Substring(0, entity.SPFileRowsSE_LegalAddress.Length);
		}

		/// <summary>
		/// Shared rule for the personal fields: Protected while CustSupplCode is null or empty,
		/// Mandatory once it has a value.
		/// </summary>
		protected virtual FieldStates GetFieldStateByFamilyName()
		{
			if (ValueChecker.IsNullOrEmpty(CustSupplCode))
				return FieldStates.Protected;
			else
				return FieldStates.Mandatory;
		}

		/// <summary>
		/// Same logic as GetFieldStateByFamilyName, used by the legal-address and legal-state
		/// fields.
		/// </summary>
		protected virtual FieldStates GetFieldStateByCompanyName()
		{
			if (ValueChecker.IsNullOrEmpty(CustSupplCode))
				return FieldStates.Protected;
			else
			return FieldStates.Mandatory;
		}

		/// <summary>
		/// CompanyName repeats the rule inline instead of calling GetFieldStateByCompanyName, so
		/// overriding that helper does not change this field's state; FamilyName below does the
		/// same with its own helper.
		/// </summary>
		[GetFieldState("SPFileRowsSE", "CompanyName")]
		public virtual FieldStates GetFieldStateCompanyName()
		{
			if (ValueChecker.IsNullOrEmpty(CustSupplCode))
				return FieldStates.Protected;
			else
				return FieldStates.Mandatory;
		}

		[GetFieldState("SPFileRowsSE", "FamilyName")]
		public virtual FieldStates GetFieldStateFamilyName()
		{
			if (ValueChecker.IsNullOrEmpty(CustSupplCode))
				return FieldStates.Protected;
			else
				return FieldStates.Mandatory;
		}

		/// <summary>
		/// FirstName, BirthDate, BirthCity, BirthProvince and ForeignStateCode all go through
		/// GetFieldStateByFamilyName, so overriding it changes all five at once.
		/// </summary>
		[GetFieldState("SPFileRowsSE", "FirstName")]
		public virtual FieldStates GetFieldStateFirstName()
		{
			return GetFieldStateByFamilyName();
		}

		[GetFieldState("SPFileRowsSE", "BirthDate")]
		public virtual FieldStates GetFieldStateBirthDate()
		{
			return GetFieldStateByFamilyName();
		}

		[GetFieldState("SPFileRowsSE", "BirthCity")]
		public virtual FieldStates GetFieldStateBirthCity()
		{
			return GetFieldStateByFamilyName();
		}

		/// <summary>
		/// Returns whatever the head's GetFieldStateByCompanyCode gives, the same rule used for
		/// CustSupplType and CustSupplCode.
		/// </summary>
		[GetFieldState("SPFileRowsSE", "SourceApplType")]
		public virtual FieldStates GetFieldStateSourceApplType()
		{
			return ((SPFileHead)this.Parent.Parent).GetFieldStateByCompanyCode();
		}

		[GetFieldState("SPFileRowsSE", "BirthProvince")]
		public virtual FieldStates GetFieldStateBirthProvince()
		{
			return GetFieldStateByFamilyName();
		}

		[GetFieldState("SPFileRowsSE", "ForeignStateCode")]
		public virtual FieldStates GetFieldStateForeignStateCode()
		{
			return GetFieldStateByFamilyName();
		}

		/// <summary>
		/// LegalAddress, LegalCity and LegalStateCode all follow GetFieldStateByCompanyName.
		/// </summary>
		[GetFieldState("SPFileRowsSE", "LegalAddress")]
		public virtual FieldStates GetFieldStateLegalAddress()
		{
			return GetFieldStateByCompanyName();
		}

		[GetFieldState("SPFileRowsSE", "LegalCity")]
		public virtual FieldStates GetFieldStateLegalCity()
		{
			return GetFieldStateByCompanyName();
		}

		[GetFieldState("SPFileRowsSE", "LegalStateCode")]
		public virtual FieldStates GetFieldStateLegalStateCode()
		{
			return GetFieldStateByCompanyName();
		}

		/// <summary>
		/// Same head-level rule as SourceApplType.
		/// </summary>
		[GetFieldState("SPFileRowsSE", "CustSupplType")]
		public virtual FieldStates GetFieldStateCustSupplType()
		{
			return ((SPFileHead)this.Parent.Parent).GetFieldStateByCompanyCode();
		}

		/// <summary>
		/// The head decides whether CustSupplCode can be edited, while the fields that depend on it
		/// follow the row-level rules above.
		/// </summary>
		[GetFieldState("SPFileRowsSE", "CustSupplCode")]
		public virtual FieldStates GetFieldStateCustSupplCode()
		{
			return ((SPFileHead)this.Parent.Parent).GetFieldStateByCompanyCode();
		}
	}
}
