using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Utilities;

using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;

using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Serialization goes through the GetObjectData override and the (SerializationInfo,
	/// StreamingContext) constructor. Both use the same string keys, so they must change together.
	/// </summary>
	[Serializable()]
    public class SPFileRowsBL1 : BaseElementItemRow<SPFileRowsBL1Row>
	{

        #region Fields

		/// <summary>
		/// SupplyProgr and SupplyRowProgr identify the row. SupplyRowProgr is also the row label in
		/// the black-list warning that DecodeCustSupplData queues.
		/// </summary>
		private AlrilixInt _SupplyProgr;
		private AlrilixInt _SupplyRowProgr;
		/// <summary>
		/// The name, birth, legal-seat, ForeignStateCode and VATCode fields from here down are
		/// outputs that DecodeCustSupplData writes from the chosen customer or supplier. A later
		/// decode replaces hand edits to them.
		/// </summary>
		private String _BirthCity;
		private AlrilixDate _BirthDate;
		private String _BirthProvince;
		private String _CompanyName;
		private String _FamilyName;
		private String _FirstName;
		private String _ForeignStateCode;
		private String _LegalAddress;
		private String _LegalCity;
		private String _LegalStateCode;
		/// <summary>
		/// No code in this class sets the Made and Update stamps. They only pass through mapping
		/// and serialization.
		/// </summary>
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private String _VATCode;
		/// <summary>
		/// Each C/S pair is the customer-side and supplier-side copy of the same item. The hooks
		/// force CustSupplTypeC to Customer and CustSupplTypeS to Supplier, and keep both VAT years
		/// and company codes equal to the head's values.
		/// </summary>
		private String _CompanyCodeC;
		private String _CompanyCodeS;
		private String _CustSupplCodeC;
		private String _CustSupplCodeS;
		private CustSupplType? _CustSupplTypeC;
		private CustSupplType? _CustSupplTypeS;
		private SourceApplType? _SourceApplTypeC;
		private SourceApplType? _SourceApplTypeS;
		private AlrilixInt _VATYearC;
		private AlrilixInt _VATYearS;
		/// <summary>
		/// The CR and DB amount pairs are only mapped and serialized here. No logic in this class
		/// reads or computes them.
		/// </summary>
		private AlrilixDecimal _TaxableAmountCR;
		private AlrilixDecimal _VATAmountCR;
		private AlrilixDecimal _TaxableAmountDB;
		private AlrilixDecimal _VATAmountDB;
		/// <summary>
		/// Customer_ fields are source data for DecodeCustSupplData. This class reads them but
		/// never assigns them, so whatever they hold when the customer side is decoded is what gets
		/// copied into the output fields.
		/// </summary>
		private String _Customer_Address;
		private String _Customer_BirthCity;
		private AlrilixDate _Customer_BirthDate;
		private String _Customer_BirthISOCode;
		private String _Customer_BirthProvince;
		private C3SubjectType? _Customer_C3SubjectType;
		private String _Customer_City;
		private String _Customer_CompanyName;
		private String _Customer_FamilyName;
		private String _Customer_FirstName;
		private String _Customer_FiscalAddress;
		private String _Customer_FiscalAddressCity;
		private String _Customer_FiscalAddressISOCode;
		private String _Customer_ISOCode;
		private AlrilixBool _Customer_PhysicalPerson;
		private String _Customer_ResidenceISOCode;
		private String _Customer_DeputyFamilyName;
		private String _Customer_DeputyFirstName;
		private AlrilixDate _Customer_DeputyBirthDate;
		private String _Customer_DeputyBirthCity;
		private String _Customer_DeputyBirthProvince;
		private String _Customer_DeputyISOCode;
		/// <summary>
		/// When true and the decoded side is the customer with a non-empty code,
		/// DecodeCustSupplData queues a black-list exclusion warning.
		/// </summary>
		private AlrilixBool _Customer_BLExclusion;
		private String _Customer_VATRegNo;
		private String _Customer_ForeignFiscalCode;
		private String _Customer_FiscalCode;
		/// <summary>
		/// Supplier_ fields mirror the Customer_ block and feed the supplier side of
		/// DecodeCustSupplData in the same way. This class never assigns them either.
		/// </summary>
		private String _Supplier_Address;
		private String _Supplier_BirthCity;
		private AlrilixDate _Supplier_BirthDate;
		private String _Supplier_BirthISOCode;
		private String _Supplier_BirthProvince;
		private C3SubjectType? _Supplier_C3SubjectType;
		private String _Supplier_City;
		private String _Supplier_CompanyName;
		private String _Supplier_FamilyName;
		private String _Supplier_FirstName;
		private String _Supplier_FiscalAddress;
		private String _Supplier_FiscalAddressCity;
		private String _Supplier_FiscalAddressISOCode;
		private String _Supplier_ISOCode;
		private AlrilixBool _Supplier_PhysicalPerson;
		private String _Supplier_ResidenceISOCode;
		private String _Supplier_DeputyFamilyName;
		private String _Supplier_DeputyFirstName;
		private AlrilixDate _Supplier_DeputyBirthDate;
		private String _Supplier_DeputyBirthCity;
		private String _Supplier_DeputyBirthProvince;
		private String _Supplier_FiscalCode;
		private String _Supplier_ForeignFiscalCode;
		private String _Supplier_VATRegNo;
		private String _Supplier_DeputyISOCode;
		/// <summary>
		/// Checked only when the decoded side is the supplier with a non-empty code, in the same
		/// way as the customer flag.
		/// </summary>
		private AlrilixBool _Supplier_BLExclusion;

        #endregion

        #region Costructors

        /// <summary>
        /// Rebuilds the row from a stream: the base restores inherited state first, then each field
        /// is read under the key GetObjectData wrote. SerializationInfo.GetValue throws
        /// SerializationException for a missing key, so a field added to the class needs a line
        /// here and in GetObjectData. The cached nationBS is not restored; a deserialized row
        /// creates a new one on first use.
        /// </summary>
        public SPFileRowsBL1(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
			_SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
			_SupplyRowProgr = (AlrilixInt)info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
			_BirthCity = (String)info.GetValue("_BirthCity", typeof(String));
			_BirthDate = (AlrilixDate)info.GetValue("_BirthDate", typeof(AlrilixDate));
			_BirthProvince = (String)info.GetValue("_BirthProvince", typeof(String));
			_CompanyName = (String)info.GetValue("_CompanyName", typeof(String));
			_FamilyName = (String)info.GetValue("_FamilyName", typeof(String));
			_FirstName = (String)info.GetValue("_FirstName", typeof(String));
			_ForeignStateCode = (String)info.GetValue("_ForeignStateCode", typeof(String));
			_LegalAddress = (String)info.GetValue("_LegalAddress", typeof(String));
			_LegalCity = (String)info.GetValue("_LegalCity", typeof(String));
			_LegalStateCode = (String)info.GetValue("_LegalStateCode", typeof(String));
			_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			_VATCode = (String)info.GetValue("_VATCode", typeof(String));
			_CompanyCodeC = (String)info.GetValue("_CompanyCodeC", typeof(String));
			_CompanyCodeS = (String)info.GetValue("_CompanyCodeS", typeof(String));
			_CustSupplCodeC = (String)info.GetValue("_CustSupplCodeC", typeof(String));
			_CustSupplCodeS = (String)info.GetValue("_CustSupplCodeS", typeof(String));
			// A null nullable enum is stored as null, so the cast to CustSupplType? gives null. A
			// stored value is unboxed back into the enum.
			_CustSupplTypeC = (CustSupplType?)info.GetValue("_CustSupplTypeC", typeof(CustSupplType?));
			_CustSupplTypeS = (CustSupplType?)info.GetValue("_CustSupplTypeS", typeof(CustSupplType?));
			_SourceApplTypeC = (SourceApplType?)info.GetValue("_SourceApplTypeC", typeof(SourceApplType?));
			_SourceApplTypeS = (SourceApplType?)info.GetValue("_SourceApplTypeS", typeof(SourceApplType?));
			_VATYearC = (AlrilixInt)info.GetValue("_VATYearC", typeof(AlrilixInt));
			_VATYearS = (AlrilixInt)info.GetValue("_VATYearS", typeof(AlrilixInt));
			_TaxableAmountCR = (AlrilixDecimal)info.GetValue("_TaxableAmountCR", typeof(AlrilixDecimal));
			_VATAmountCR = (AlrilixDecimal)info.GetValue("_VATAmountCR", typeof(AlrilixDecimal));
			_TaxableAmountDB = (AlrilixDecimal)info.GetValue("_TaxableAmountDB", typeof(AlrilixDecimal));
			_VATAmountDB = (AlrilixDecimal)info.GetValue("_VATAmountDB", typeof(AlrilixDecimal));
			_Customer_Address = (String)info.GetValue("_Customer_Address", typeof(String));
			_Customer_BirthCity = (String)info.GetValue("_Customer_BirthCity", typeof(String));
			_Customer_BirthDate = (AlrilixDate)info.GetValue("_Customer_BirthDate", typeof(AlrilixDate));
			_Customer_BirthISOCode = (String)info.GetValue("_Customer_BirthISOCode", typeof(String));
			_Customer_BirthProvince = (String)info.GetValue("_Customer_BirthProvince", typeof(String));
			_Customer_C3SubjectType = (C3SubjectType?)info.GetValue("_Customer_C3SubjectType", typeof(C3SubjectType?));
            _Customer_City = (String)info.GetValue("_Customer_City", typeof(String));
            _Customer_CompanyName = (String)info.GetValue("_Customer_CompanyName", typeof(String));
            _Customer_FamilyName = (String)info.GetValue("_Customer_FamilyName", typeof(String));
            _Customer_FirstName = (String)info.GetValue("_Customer_FirstName", typeof(String));
            _Customer_FiscalAddress = (String)info.GetValue("_Customer_FiscalAddress", typeof(String));
            _Customer_FiscalAddressCity = (String)info.GetValue("_Customer_FiscalAddressCity", typeof(String));
            _Customer_FiscalAddressISOCode = (String)info.GetValue("_Customer_FiscalAddressISOCode", typeof(String));
            _Customer_ISOCode = (String)info.GetValue("_Customer_ISOCode", typeof(String));
            _Customer_PhysicalPerson = (AlrilixBool)info.GetValue("_Customer_PhysicalPerson", typeof(AlrilixBool));
            _Customer_ResidenceISOCode = (String)info.GetValue("_Customer_ResidenceISOCode", typeof(String));
            _Customer_DeputyFamilyName = (String)info.GetValue("_Customer_DeputyFamilyName", typeof(String));
            _Customer_DeputyFirstName = (String)info.GetValue("_Customer_DeputyFirstName", typeof(String));
            _Customer_DeputyBirthDate = (AlrilixDate)info.GetValue("_Customer_DeputyBirthDate", typeof(AlrilixDate));
            _Customer_DeputyBirthCity = (String)info.GetValue("_Customer_DeputyBirthCity", typeof(String));
            _Customer_DeputyBirthProvince = (String)info.GetValue("_Customer_DeputyBirthProvince", typeof(String));
            _Customer_DeputyISOCode = (String)info.GetValue("_Customer_DeputyISOCode", typeof(String));
            _Customer_BLExclusion = (AlrilixBool)info.GetValue("_Customer_BLExclusion", typeof(AlrilixBool));
            _Customer_VATRegNo = (String)info.GetValue("_Customer_VATRegNo", typeof(String));
            _Customer_ForeignFiscalCode = (String)info.GetValue("_Customer_ForeignFiscalCode", typeof(String));
            _Customer_FiscalCode = (String)info.GetValue("_Customer_FiscalCode", typeof(String));
            _Supplier_Address = (String)info.GetValue("_Supplier_Address", typeof(String));
            _Supplier_BirthCity = (String)info.GetValue("_Supplier_BirthCity", typeof(String));
            _Supplier_BirthDate = (AlrilixDate)info.GetValue("_Supplier_BirthDate", typeof(AlrilixDate));
            _Supplier_BirthISOCode = (String)info.GetValue("_Supplier_BirthISOCode", typeof(String));
            _Supplier_BirthProvince = (String)info.GetValue("_Supplier_BirthProvince", typeof(String));
            _Supplier_C3SubjectType = (C3SubjectType?)info.GetValue("_Supplier_C3SubjectType", typeof(C3SubjectType?));
            _Supplier_City = (String)info.GetValue("_Supplier_City", typeof(String));
            _Supplier_CompanyName = (String)info.GetValue("_Supplier_CompanyName", typeof(String));
            _Supplier_FamilyName = (String)info.GetValue("_Supplier_FamilyName", typeof(String));
            _Supplier_FirstName = (String)info.GetValue("_Supplier_FirstName", typeof(String));
            _Supplier_FiscalAddress = (String)info.GetValue("_Supplier_FiscalAddress", typeof(String));
            _Supplier_FiscalAddressCity = (String)info.GetValue("_Supplier_FiscalAddressCity", typeof(String));
            _Supplier_FiscalAddressISOCode = (String)info.GetValue("_Supplier_FiscalAddressISOCode", typeof(String));
            _Supplier_ISOCode = (String)info.GetValue("_Supplier_ISOCode", typeof(String));
            _Supplier_PhysicalPerson = (AlrilixBool)info.GetValue("_Supplier_PhysicalPerson", typeof(AlrilixBool));
            _Supplier_ResidenceISOCode = (String)info.GetValue("_Supplier_ResidenceISOCode", typeof(String));
            _Supplier_DeputyFamilyName = (String)info.GetValue("_Supplier_DeputyFamilyName", typeof(String));
            _Supplier_DeputyFirstName = (String)info.GetValue("_Supplier_DeputyFirstName", typeof(String));
            _Supplier_DeputyBirthDate = (AlrilixDate)info.GetValue("_Supplier_DeputyBirthDate", typeof(AlrilixDate));
            _Supplier_DeputyBirthCity = (String)info.GetValue("_Supplier_DeputyBirthCity", typeof(String));
            _Supplier_DeputyBirthProvince = (String)info.GetValue("_Supplier_DeputyBirthProvince", typeof(String));
            _Supplier_FiscalCode = (String)info.GetValue("_Supplier_FiscalCode", typeof(String));
            _Supplier_ForeignFiscalCode = (String)info.GetValue("_Supplier_ForeignFiscalCode", typeof(String));
            _Supplier_VATRegNo = (String)info.GetValue("_Supplier_VATRegNo", typeof(String));
            _Supplier_DeputyISOCode = (String)info.GetValue("_Supplier_DeputyISOCode", typeof(String));
            _Supplier_BLExclusion = (AlrilixBool)info.GetValue("_Supplier_BLExclusion", typeof(AlrilixBool));
        }
        /// <summary>
        /// Leaves strings and nullable enums null and the other fields at their type's default. No
        /// hook runs here, so types, years and company codes stay unset until validated.
        /// </summary>
        public SPFileRowsBL1()
        {
        }
        
        /// <summary>
        /// Wraps a data row and links it to its parent rows collection. The hooks and
        /// DecodeCustSupplData reach Parent, Parent.Parent and Parent.AssociatedBusiness, so they
        /// need this link.
        /// </summary>
        public SPFileRowsBL1(SPFileRowsBL1Row row, IBaseElementRows parentObject) : base(row, parentObject) { }

        /// <summary>
        /// Takes no parent collection. Members below that navigate Parent need a parent attached
        /// some other way before they run.
        /// </summary>
        public SPFileRowsBL1(SPFileRowsBL1Row row) : base(row) { }
        #endregion

        #region Properties
		
		/// <summary>
		/// Campo obbligatorio.
		/// Primary Key
		/// Lunghezza massima campo: 4
		/// Tipo dati campo: AlrilixInt
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","SupplyProgr")]
		public AlrilixInt SupplyProgr
		{
            // The alias passed to GetPropertyValue and SetPropertyValue repeats the column name in
            // the mapping attribute. Every property below follows this pattern with its own alias
            // and backing field.
            get { return GetPropertyValue<AlrilixInt>("SupplyProgr", _SupplyProgr); }
            // The backing field is passed by ref so the base's SetPropertyValue can assign it
            // directly.
            set { SetPropertyValue<AlrilixInt>(value, "SupplyProgr", ref _SupplyProgr); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Primary Key
		/// Lunghezza massima campo: 4
		/// Tipo dati campo: AlrilixInt
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","SupplyRowProgr")]
		public AlrilixInt SupplyRowProgr
		{
            // Its ToString text is appended to "Riga " to label the row in black-list warnings.
            get { return GetPropertyValue<AlrilixInt>("SupplyRowProgr", _SupplyRowProgr); }
            set { SetPropertyValue<AlrilixInt>(value, "SupplyRowProgr", ref _SupplyRowProgr); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 40
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","BirthCity")]
		public String BirthCity
		{
            get { return GetPropertyValue<String>("BirthCity", _BirthCity); }
            set { SetPropertyValue<String>(value, "BirthCity", ref _BirthCity); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 0
		/// Tipo dati campo: AlrilixDate
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","BirthDate")]
		public AlrilixDate BirthDate
		{
			get { return GetPropertyValue<AlrilixDate>("BirthDate", _BirthDate); }
			set { SetPropertyValue<AlrilixDate>(value, "BirthDate", ref _BirthDate); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 2
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","BirthProvince")]
		public String BirthProvince
		{
            get { return GetPropertyValue<String>("BirthProvince", _BirthProvince); }
            set { SetPropertyValue<String>(value, "BirthProvince", ref _BirthProvince); }
		}
		
		/// <summary>
		///  Campo obbligatorio nel caso in cui la persona giuridica non sia identificata con Codice Fiscale.
		/// Lunghezza massima campo: 60
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","CompanyName")]
		public String CompanyName
		{
            // DecodeCustSupplData copies this from the counterparty's company name for a legal
            // person and clears it for a natural person. GetFieldStateCompanyName makes it
            // read-only as soon as either code is set.
            get { return GetPropertyValue<String>("CompanyName", _CompanyName); }
            set { SetPropertyValue<String>(value, "CompanyName", ref _CompanyName); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 33
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","FamilyName")]
		public String FamilyName
		{
            get { return GetPropertyValue<String>("FamilyName", _FamilyName); }
            set { SetPropertyValue<String>(value, "FamilyName", ref _FamilyName); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 10
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","FirstName")]
		public String FirstName
		{
            get { return GetPropertyValue<String>("FirstName", _FirstName); }
            set { SetPropertyValue<String>(value, "FirstName", ref _FirstName); }
		}
		
		/// <summary>
		///  Campo obbligatorio nel caso di persona non residente.
		/// Lunghezza massima campo: 3
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","ForeignStateCode")]
		public String ForeignStateCode
		{
            // Reset to null at the start of every decode. It gets a value only on the
            // natural-person path, when the fiscal-address, generic or residence nation lies
            // outside the national territory.
            get { return GetPropertyValue<String>("ForeignStateCode", _ForeignStateCode); }
            set { SetPropertyValue<String>(value, "ForeignStateCode", ref _ForeignStateCode); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 60
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","LegalAddress")]
		public String LegalAddress
		{
            get { return GetPropertyValue<String>("LegalAddress", _LegalAddress); }
            set { SetPropertyValue<String>(value, "LegalAddress", ref _LegalAddress); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 40
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","LegalCity")]
		public String LegalCity
		{
            get { return GetPropertyValue<String>("LegalCity", _LegalCity); }
            set { SetPropertyValue<String>(value, "LegalCity", ref _LegalCity); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 3
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","LegalStateCode")]
		public String LegalStateCode
		{
            // Set for a legal person by DecodeLegalStateCode through the communication business
            // object. It is overwritten with the deputy's nation code when the deputy's nation is
            // foreign, and cleared for a natural person.
            get { return GetPropertyValue<String>("LegalStateCode", _LegalStateCode); }
            set { SetPropertyValue<String>(value, "LegalStateCode", ref _LegalStateCode); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 0
		/// Tipo dati campo: AlrilixDateTime
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get { return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); }
			set { SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 4
		/// Tipo dati campo: AlrilixInt
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","MadeUser")]
		public AlrilixInt MadeUser
		{
            get { return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }
            set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 0
		/// Tipo dati campo: AlrilixDateTime
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get { return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); }
			set { SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 4
		/// Tipo dati campo: AlrilixInt
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","UpdateUser")]
		public AlrilixInt UpdateUser
		{
            get { return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }
            set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 16
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","VATCode")]
		public String VATCode
		{
            // DecodeCustSupplData assigns the first non-empty of VAT registration number, foreign
            // fiscal code and fiscal code. When all three are empty it leaves the previous VATCode
            // in place.
            get { return GetPropertyValue<String>("VATCode", _VATCode); }
            set { SetPropertyValue<String>(value, "VATCode", ref _VATCode); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 17
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","CompanyCodeC")]
		public String CompanyCodeC
		{
            // ValidatedVATYearC and ValidatedCompanyCodeC both overwrite this with the head's
            // CompanyCode whenever the two differ.
            get { return GetPropertyValue<String>("CompanyCodeC", _CompanyCodeC); }
            set { SetPropertyValue<String>(value, "CompanyCodeC", ref _CompanyCodeC); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 17
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","CompanyCodeS")]
		public String CompanyCodeS
		{
            get { return GetPropertyValue<String>("CompanyCodeS", _CompanyCodeS); }
            set { SetPropertyValue<String>(value, "CompanyCodeS", ref _CompanyCodeS); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 15
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","CustSupplCodeC")]
		public String CustSupplCodeC
		{
            // Validating this code runs ValidatedCustCode, which re-decodes the whole row. Its
            // editable state comes from the head's GetFieldStateByCompanyCode.
            get { return GetPropertyValue<String>("CustSupplCodeC", _CustSupplCodeC); }
            set { SetPropertyValue<String>(value, "CustSupplCodeC", ref _CustSupplCodeC); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 15
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","CustSupplCodeS")]
		public String CustSupplCodeS
		{
            get { return GetPropertyValue<String>("CustSupplCodeS", _CustSupplCodeS); }
            set { SetPropertyValue<String>(value, "CustSupplCodeS", ref _CustSupplCodeS); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 1
		/// Tipo dati campo: Nullable<CustSupplType>
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","CustSupplTypeC")]
		public CustSupplType? CustSupplTypeC
		{
            // ValidatingCustSupplTypeC rejects any value but Customer, and ValidatedCustSupplTypeC
            // turns null into Customer.
            get { return GetPropertyValue<CustSupplType?>("CustSupplTypeC", _CustSupplTypeC); }
            set { SetPropertyValue<CustSupplType?>(value, "CustSupplTypeC", ref _CustSupplTypeC); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 1
		/// Tipo dati campo: Nullable<CustSupplType>
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","CustSupplTypeS")]
		public CustSupplType? CustSupplTypeS
		{
            // The supplier-side counterpart: only Supplier passes validation, and null becomes
            // Supplier once validated.
            get { return GetPropertyValue<CustSupplType?>("CustSupplTypeS", _CustSupplTypeS); }
            set { SetPropertyValue<CustSupplType?>(value, "CustSupplTypeS", ref _CustSupplTypeS); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 1
		/// Tipo dati campo: Nullable<SourceApplType>
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","SourceApplTypeC")]
		public SourceApplType? SourceApplTypeC
		{
            get { return GetPropertyValue<SourceApplType?>("SourceApplTypeC", _SourceApplTypeC); }
            set { SetPropertyValue<SourceApplType?>(value, "SourceApplTypeC", ref _SourceApplTypeC); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 1
		/// Tipo dati campo: Nullable<SourceApplType>
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","SourceApplTypeS")]
		public SourceApplType? SourceApplTypeS
		{
            get { return GetPropertyValue<SourceApplType?>("SourceApplTypeS", _SourceApplTypeS); }
            set { SetPropertyValue<SourceApplType?>(value, "SourceApplTypeS", ref _SourceApplTypeS); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 4
		/// Tipo dati campo: AlrilixInt
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","VATYearC")]
		public AlrilixInt VATYearC
		{
            // A written value is replaced by the head's VATYear once validated. The same hook also
            // copies the head's CompanyCode into CompanyCodeC.
            get { return GetPropertyValue<AlrilixInt>("VATYearC", _VATYearC); }
            set { SetPropertyValue<AlrilixInt>(value, "VATYearC", ref _VATYearC); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 4
		/// Tipo dati campo: AlrilixInt
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","VATYearS")]
		public AlrilixInt VATYearS
		{
            // Same rule as VATYearC, applied to the supplier side and CompanyCodeS.
            get { return GetPropertyValue<AlrilixInt>("VATYearS", _VATYearS); }
            set { SetPropertyValue<AlrilixInt>(value, "VATYearS", ref _VATYearS); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 15
		/// Tipo dati campo: AlrilixDecimal
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","TaxableAmountCR")]
		public AlrilixDecimal TaxableAmountCR
		{
            get { return GetPropertyValue<AlrilixDecimal>("TaxableAmountCR", _TaxableAmountCR); }
            set { SetPropertyValue<AlrilixDecimal>(value, "TaxableAmountCR", ref _TaxableAmountCR); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 15
		/// Tipo dati campo: AlrilixDecimal
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","VATAmountCR")]
		public AlrilixDecimal VATAmountCR
		{
            get { return GetPropertyValue<AlrilixDecimal>("VATAmountCR", _VATAmountCR); }
            set { SetPropertyValue<AlrilixDecimal>(value, "VATAmountCR", ref _VATAmountCR); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 15
		/// Tipo dati campo: AlrilixDecimal
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","TaxableAmountDB")]
		public AlrilixDecimal TaxableAmountDB
		{
            get { return GetPropertyValue<AlrilixDecimal>("TaxableAmountDB", _TaxableAmountDB); }
            set { SetPropertyValue<AlrilixDecimal>(value, "TaxableAmountDB", ref _TaxableAmountDB); }
		}
		
		/// <summary>
		/// Campo obbligatorio.
		/// Lunghezza massima campo: 15
		/// Tipo dati campo: AlrilixDecimal
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","VATAmountDB")]
		public AlrilixDecimal VATAmountDB
		{
            get { return GetPropertyValue<AlrilixDecimal>("VATAmountDB", _VATAmountDB); }
            set { SetPropertyValue<AlrilixDecimal>(value, "VATAmountDB", ref _VATAmountDB); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 100
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_Address")]
		public String Customer_Address
		{
            // For a legal person this is copied into LegalAddress. NormalizeLengthFields then cuts
            // that copy to the entity's LegalAddress length.
            get { return GetPropertyValue<String>("Customer_Address", _Customer_Address); }
            set { SetPropertyValue<String>(value, "Customer_Address", ref _Customer_Address); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 50
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_BirthCity")]
		public String Customer_BirthCity
		{
            get { return GetPropertyValue<String>("Customer_BirthCity", _Customer_BirthCity); }
            set { SetPropertyValue<String>(value, "Customer_BirthCity", ref _Customer_BirthCity); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 8
		/// Tipo dati campo: AlrilixDate
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_BirthDate")]
		public AlrilixDate Customer_BirthDate
		{
			get { return GetPropertyValue<AlrilixDate>("Customer_BirthDate", _Customer_BirthDate); }
			set { SetPropertyValue<AlrilixDate>(value, "Customer_BirthDate", ref _Customer_BirthDate); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 3
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_BirthISOCode")]
		public String Customer_BirthISOCode
		{
            get { return GetPropertyValue<String>("Customer_BirthISOCode", _Customer_BirthISOCode); }
            set { SetPropertyValue<String>(value, "Customer_BirthISOCode", ref _Customer_BirthISOCode); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 30
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_BirthProvince")]
		public String Customer_BirthProvince
		{
            get { return GetPropertyValue<String>("Customer_BirthProvince", _Customer_BirthProvince); }
            set { SetPropertyValue<String>(value, "Customer_BirthProvince", ref _Customer_BirthProvince); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 1
		/// Tipo dati campo: Nullable<C3SubjectType>
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_C3SubjectType")]
		public C3SubjectType? Customer_C3SubjectType
		{
            get { return GetPropertyValue<C3SubjectType?>("Customer_C3SubjectType", _Customer_C3SubjectType); }
            set { SetPropertyValue<C3SubjectType?>(value, "Customer_C3SubjectType", ref _Customer_C3SubjectType); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 50
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_City")]
		public String Customer_City
		{
            get { return GetPropertyValue<String>("Customer_City", _Customer_City); }
            set { SetPropertyValue<String>(value, "Customer_City", ref _Customer_City); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 100
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_CompanyName")]
		public String Customer_CompanyName
		{
            get { return GetPropertyValue<String>("Customer_CompanyName", _Customer_CompanyName); }
            set { SetPropertyValue<String>(value, "Customer_CompanyName", ref _Customer_CompanyName); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 50
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_FamilyName")]
		public String Customer_FamilyName
		{
            get { return GetPropertyValue<String>("Customer_FamilyName", _Customer_FamilyName); }
            set { SetPropertyValue<String>(value, "Customer_FamilyName", ref _Customer_FamilyName); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 30
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_FirstName")]
		public String Customer_FirstName
		{
            get { return GetPropertyValue<String>("Customer_FirstName", _Customer_FirstName); }
            set { SetPropertyValue<String>(value, "Customer_FirstName", ref _Customer_FirstName); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 100
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_FiscalAddress")]
		public String Customer_FiscalAddress
		{
            get { return GetPropertyValue<String>("Customer_FiscalAddress", _Customer_FiscalAddress); }
            set { SetPropertyValue<String>(value, "Customer_FiscalAddress", ref _Customer_FiscalAddress); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 50
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_FiscalAddressCity")]
		public String Customer_FiscalAddressCity
		{
            get { return GetPropertyValue<String>("Customer_FiscalAddressCity", _Customer_FiscalAddressCity); }
            set { SetPropertyValue<String>(value, "Customer_FiscalAddressCity", ref _Customer_FiscalAddressCity); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 3
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_FiscalAddressISOCode")]
		public String Customer_FiscalAddressISOCode
		{
            get { return GetPropertyValue<String>("Customer_FiscalAddressISOCode", _Customer_FiscalAddressISOCode); }
            set { SetPropertyValue<String>(value, "Customer_FiscalAddressISOCode", ref _Customer_FiscalAddressISOCode); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 3
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_ISOCode")]
		public String Customer_ISOCode
		{
            get { return GetPropertyValue<String>("Customer_ISOCode", _Customer_ISOCode); }
            set { SetPropertyValue<String>(value, "Customer_ISOCode", ref _Customer_ISOCode); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 0
		/// Tipo dati campo: AlrilixBool
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_PhysicalPerson")]
		public AlrilixBool Customer_PhysicalPerson
		{
			// IsTrue selects the natural-person path in DecodeCustSupplData; any value for which
			// IsTrue is false takes the legal-person path.
			get { return GetPropertyValue<AlrilixBool>("Customer_PhysicalPerson", _Customer_PhysicalPerson); }
			set { SetPropertyValue<AlrilixBool>(value, "Customer_PhysicalPerson", ref _Customer_PhysicalPerson); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 3
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_ResidenceISOCode")]
		public String Customer_ResidenceISOCode
		{
            get { return GetPropertyValue<String>("Customer_ResidenceISOCode", _Customer_ResidenceISOCode); }
            set { SetPropertyValue<String>(value, "Customer_ResidenceISOCode", ref _Customer_ResidenceISOCode); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 50
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_DeputyFamilyName")]
		public String Customer_DeputyFamilyName
		{
            // A non-empty deputy family name is the only test that makes a legal person's person
            // fields describe the deputy instead of being cleared.
            get { return GetPropertyValue<String>("Customer_DeputyFamilyName", _Customer_DeputyFamilyName); }
            set { SetPropertyValue<String>(value, "Customer_DeputyFamilyName", ref _Customer_DeputyFamilyName); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 30
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_DeputyFirstName")]
		public String Customer_DeputyFirstName
		{
            get { return GetPropertyValue<String>("Customer_DeputyFirstName", _Customer_DeputyFirstName); }
            set { SetPropertyValue<String>(value, "Customer_DeputyFirstName", ref _Customer_DeputyFirstName); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 8
		/// Tipo dati campo: AlrilixDate
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_DeputyBirthDate")]
		public AlrilixDate Customer_DeputyBirthDate
		{
			get { return GetPropertyValue<AlrilixDate>("Customer_DeputyBirthDate", _Customer_DeputyBirthDate); }
			set { SetPropertyValue<AlrilixDate>(value, "Customer_DeputyBirthDate", ref _Customer_DeputyBirthDate); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 50
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_DeputyBirthCity")]
		public String Customer_DeputyBirthCity
		{
            get { return GetPropertyValue<String>("Customer_DeputyBirthCity", _Customer_DeputyBirthCity); }
            set { SetPropertyValue<String>(value, "Customer_DeputyBirthCity", ref _Customer_DeputyBirthCity); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 30
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_DeputyBirthProvince")]
		public String Customer_DeputyBirthProvince
		{
            get { return GetPropertyValue<String>("Customer_DeputyBirthProvince", _Customer_DeputyBirthProvince); }
            set { SetPropertyValue<String>(value, "Customer_DeputyBirthProvince", ref _Customer_DeputyBirthProvince); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 3
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_DeputyISOCode")]
		public String Customer_DeputyISOCode
		{
            get { return GetPropertyValue<String>("Customer_DeputyISOCode", _Customer_DeputyISOCode); }
            set { SetPropertyValue<String>(value, "Customer_DeputyISOCode", ref _Customer_DeputyISOCode); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 0
		/// Tipo dati campo: AlrilixBool
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_BLExclusion")]
		public AlrilixBool Customer_BLExclusion
		{
			get { return GetPropertyValue<AlrilixBool>("Customer_BLExclusion", _Customer_BLExclusion); }
			set { SetPropertyValue<AlrilixBool>(value, "Customer_BLExclusion", ref _Customer_BLExclusion); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 17
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_VATRegNo")]
		public String Customer_VATRegNo
		{
            get { return GetPropertyValue<String>("Customer_VATRegNo", _Customer_VATRegNo); }
            set { SetPropertyValue<String>(value, "Customer_VATRegNo", ref _Customer_VATRegNo); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 20
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_ForeignFiscalCode")]
		public String Customer_ForeignFiscalCode
		{
            get { return GetPropertyValue<String>("Customer_ForeignFiscalCode", _Customer_ForeignFiscalCode); }
            set { SetPropertyValue<String>(value, "Customer_ForeignFiscalCode", ref _Customer_ForeignFiscalCode); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 16
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Customer_FiscalCode")]
		public String Customer_FiscalCode
		{
            // Last of the three VATCode sources: used only when both VATRegNo and
            // ForeignFiscalCode are empty. The different-data warning also compares it with the
            // supplier's fiscal code.
            get { return GetPropertyValue<String>("Customer_FiscalCode", _Customer_FiscalCode); }
            set { SetPropertyValue<String>(value, "Customer_FiscalCode", ref _Customer_FiscalCode); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 100
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_Address")]
		public String Supplier_Address
		{
            get { return GetPropertyValue<String>("Supplier_Address", _Supplier_Address); }
            set { SetPropertyValue<String>(value, "Supplier_Address", ref _Supplier_Address); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 50
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_BirthCity")]
		public String Supplier_BirthCity
		{
            get { return GetPropertyValue<String>("Supplier_BirthCity", _Supplier_BirthCity); }
            set { SetPropertyValue<String>(value, "Supplier_BirthCity", ref _Supplier_BirthCity); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 8
		/// Tipo dati campo: AlrilixDate
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_BirthDate")]
		public AlrilixDate Supplier_BirthDate
		{
			get { return GetPropertyValue<AlrilixDate>("Supplier_BirthDate", _Supplier_BirthDate); }
			set { SetPropertyValue<AlrilixDate>(value, "Supplier_BirthDate", ref _Supplier_BirthDate); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 3
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_BirthISOCode")]
		public String Supplier_BirthISOCode
		{
            get { return GetPropertyValue<String>("Supplier_BirthISOCode", _Supplier_BirthISOCode); }
            set { SetPropertyValue<String>(value, "Supplier_BirthISOCode", ref _Supplier_BirthISOCode); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 30
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_BirthProvince")]
		public String Supplier_BirthProvince
		{
            get { return GetPropertyValue<String>("Supplier_BirthProvince", _Supplier_BirthProvince); }
            set { SetPropertyValue<String>(value, "Supplier_BirthProvince", ref _Supplier_BirthProvince); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 1
		/// Tipo dati campo: Nullable<C3SubjectType>
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_C3SubjectType")]
		public C3SubjectType? Supplier_C3SubjectType
		{
            get { return GetPropertyValue<C3SubjectType?>("Supplier_C3SubjectType", _Supplier_C3SubjectType); }
            set { SetPropertyValue<C3SubjectType?>(value, "Supplier_C3SubjectType", ref _Supplier_C3SubjectType); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 50
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_City")]
		public String Supplier_City
		{
            get { return GetPropertyValue<String>("Supplier_City", _Supplier_City); }
            set { SetPropertyValue<String>(value, "Supplier_City", ref _Supplier_City); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 100
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_CompanyName")]
		public String Supplier_CompanyName
		{
            get { return GetPropertyValue<String>("Supplier_CompanyName", _Supplier_CompanyName); }
            set { SetPropertyValue<String>(value, "Supplier_CompanyName", ref _Supplier_CompanyName); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 50
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_FamilyName")]
		public String Supplier_FamilyName
		{
            get { return GetPropertyValue<String>("Supplier_FamilyName", _Supplier_FamilyName); }
            set { SetPropertyValue<String>(value, "Supplier_FamilyName", ref _Supplier_FamilyName); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 30
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_FirstName")]
		public String Supplier_FirstName
		{
            get { return GetPropertyValue<String>("Supplier_FirstName", _Supplier_FirstName); }
            set { SetPropertyValue<String>(value, "Supplier_FirstName", ref _Supplier_FirstName); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 100
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_FiscalAddress")]
		public String Supplier_FiscalAddress
		{
            get { return GetPropertyValue<String>("Supplier_FiscalAddress", _Supplier_FiscalAddress); }
            set { SetPropertyValue<String>(value, "Supplier_FiscalAddress", ref _Supplier_FiscalAddress); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 50
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_FiscalAddressCity")]
		public String Supplier_FiscalAddressCity
		{
            get { return GetPropertyValue<String>("Supplier_FiscalAddressCity", _Supplier_FiscalAddressCity); }
            set { SetPropertyValue<String>(value, "Supplier_FiscalAddressCity", ref _Supplier_FiscalAddressCity); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 3
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_FiscalAddressISOCode")]
		public String Supplier_FiscalAddressISOCode
		{
            get { return GetPropertyValue<String>("Supplier_FiscalAddressISOCode", _Supplier_FiscalAddressISOCode); }
            set { SetPropertyValue<String>(value, "Supplier_FiscalAddressISOCode", ref _Supplier_FiscalAddressISOCode); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 3
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_ISOCode")]
		public String Supplier_ISOCode
		{
            get { return GetPropertyValue<String>("Supplier_ISOCode", _Supplier_ISOCode); }
            set { SetPropertyValue<String>(value, "Supplier_ISOCode", ref _Supplier_ISOCode); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 0
		/// Tipo dati campo: AlrilixBool
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_PhysicalPerson")]
		public AlrilixBool Supplier_PhysicalPerson
		{
			// The supplier-side switch between the natural-person and legal-person paths, read in
			// the same way as Customer_PhysicalPerson.
			get { return GetPropertyValue<AlrilixBool>("Supplier_PhysicalPerson", _Supplier_PhysicalPerson); }
			set { SetPropertyValue<AlrilixBool>(value, "Supplier_PhysicalPerson", ref _Supplier_PhysicalPerson); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 3
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_ResidenceISOCode")]
		public String Supplier_ResidenceISOCode
		{
            get { return GetPropertyValue<String>("Supplier_ResidenceISOCode", _Supplier_ResidenceISOCode); }
            set { SetPropertyValue<String>(value, "Supplier_ResidenceISOCode", ref _Supplier_ResidenceISOCode); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 50
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_DeputyFamilyName")]
		public String Supplier_DeputyFamilyName
		{
            get { return GetPropertyValue<String>("Supplier_DeputyFamilyName", _Supplier_DeputyFamilyName); }
            set { SetPropertyValue<String>(value, "Supplier_DeputyFamilyName", ref _Supplier_DeputyFamilyName); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 30
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_DeputyFirstName")]
		public String Supplier_DeputyFirstName
		{
            get { return GetPropertyValue<String>("Supplier_DeputyFirstName", _Supplier_DeputyFirstName); }
            set { SetPropertyValue<String>(value, "Supplier_DeputyFirstName", ref _Supplier_DeputyFirstName); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 8
		/// Tipo dati campo: AlrilixDate
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_DeputyBirthDate")]
		public AlrilixDate Supplier_DeputyBirthDate
		{
			get { return GetPropertyValue<AlrilixDate>("Supplier_DeputyBirthDate", _Supplier_DeputyBirthDate); }
			set { SetPropertyValue<AlrilixDate>(value, "Supplier_DeputyBirthDate", ref _Supplier_DeputyBirthDate); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 50
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_DeputyBirthCity")]
		public String Supplier_DeputyBirthCity
		{
            get { return GetPropertyValue<String>("Supplier_DeputyBirthCity", _Supplier_DeputyBirthCity); }
            set { SetPropertyValue<String>(value, "Supplier_DeputyBirthCity", ref _Supplier_DeputyBirthCity); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 30
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_DeputyBirthProvince")]
		public String Supplier_DeputyBirthProvince
		{
            get { return GetPropertyValue<String>("Supplier_DeputyBirthProvince", _Supplier_DeputyBirthProvince); }
            set { SetPropertyValue<String>(value, "Supplier_DeputyBirthProvince", ref _Supplier_DeputyBirthProvince); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 16
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_FiscalCode")]
		public String Supplier_FiscalCode
		{
            get { return GetPropertyValue<String>("Supplier_FiscalCode", _Supplier_FiscalCode); }
            set { SetPropertyValue<String>(value, "Supplier_FiscalCode", ref _Supplier_FiscalCode); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 20
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_ForeignFiscalCode")]
		public String Supplier_ForeignFiscalCode
		{
            get { return GetPropertyValue<String>("Supplier_ForeignFiscalCode", _Supplier_ForeignFiscalCode); }
            set { SetPropertyValue<String>(value, "Supplier_ForeignFiscalCode", ref _Supplier_ForeignFiscalCode); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 17
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_VATRegNo")]
		public String Supplier_VATRegNo
		{
            get { return GetPropertyValue<String>("Supplier_VATRegNo", _Supplier_VATRegNo); }
            set { SetPropertyValue<String>(value, "Supplier_VATRegNo", ref _Supplier_VATRegNo); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 3
		/// Tipo dati campo: String
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_DeputyISOCode")]
		public String Supplier_DeputyISOCode
		{
            get { return GetPropertyValue<String>("Supplier_DeputyISOCode", _Supplier_DeputyISOCode); }
            set { SetPropertyValue<String>(value, "Supplier_DeputyISOCode", ref _Supplier_DeputyISOCode); }
		}
		
		/// <summary>
		/// Lunghezza massima campo: 0
		/// Tipo dati campo: AlrilixBool
		/// </summary>
		[MappingFieldAttribute("SPFileRowsBL1","Supplier_BLExclusion")]
		public AlrilixBool Supplier_BLExclusion
		{
			get { return GetPropertyValue<AlrilixBool>("Supplier_BLExclusion", _Supplier_BLExclusion); }
			set { SetPropertyValue<AlrilixBool>(value, "Supplier_BLExclusion", ref _Supplier_BLExclusion); }
		}
		#endregion

		#region Serialization
		
		/// <summary>
		/// Writes the base state first, then every field under its underscore-prefixed name. Keys
		/// and types must match the serialization constructor one for one; the nationBS cache is
		/// not written.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Calling the base first keeps inherited data in the stream next to the row's own
			// keys, which the base serialization constructor reads back.
			base.GetObjectData(info, context);
			info.AddValue("_SupplyProgr", _SupplyProgr);
			info.AddValue("_SupplyRowProgr", _SupplyRowProgr);
			info.AddValue("_BirthCity", _BirthCity);
			info.AddValue("_BirthDate", _BirthDate);
			info.AddValue("_BirthProvince", _BirthProvince);
			info.AddValue("_CompanyName", _CompanyName);
			info.AddValue("_FamilyName", _FamilyName);
			info.AddValue("_FirstName", _FirstName);
			info.AddValue("_ForeignStateCode", _ForeignStateCode);
			info.AddValue("_LegalAddress", _LegalAddress);
			info.AddValue("_LegalCity", _LegalCity);
			info.AddValue("_LegalStateCode", _LegalStateCode);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_VATCode", _VATCode);
			info.AddValue("_CompanyCodeC", _CompanyCodeC);
			info.AddValue("_CompanyCodeS", _CompanyCodeS);
			info.AddValue("_CustSupplCodeC", _CustSupplCodeC);
			info.AddValue("_CustSupplCodeS", _CustSupplCodeS);
			info.AddValue("_CustSupplTypeC", _CustSupplTypeC);
			info.AddValue("_CustSupplTypeS", _CustSupplTypeS);
			info.AddValue("_SourceApplTypeC", _SourceApplTypeC);
			info.AddValue("_SourceApplTypeS", _SourceApplTypeS);
			info.AddValue("_VATYearC", _VATYearC);
			info.AddValue("_VATYearS", _VATYearS);
			info.AddValue("_TaxableAmountCR", _TaxableAmountCR);
			info.AddValue("_VATAmountCR", _VATAmountCR);
			info.AddValue("_TaxableAmountDB", _TaxableAmountDB);
			info.AddValue("_VATAmountDB", _VATAmountDB);
			info.AddValue("_Customer_Address", _Customer_Address);
			info.AddValue("_Customer_BirthCity", _Customer_BirthCity);
			info.AddValue("_Customer_BirthDate", _Customer_BirthDate);
			info.AddValue("_Customer_BirthISOCode", _Customer_BirthISOCode);
			info.AddValue("_Customer_BirthProvince", _Customer_BirthProvince);
			info.AddValue("_Customer_C3SubjectType", _Customer_C3SubjectType);
			info.AddValue("_Customer_City", _Customer_City);
			info.AddValue("_Customer_CompanyName", _Customer_CompanyName);
			info.AddValue("_Customer_FamilyName", _Customer_FamilyName);
			info.AddValue("_Customer_FirstName", _Customer_FirstName);
			info.AddValue("_Customer_FiscalAddress", _Customer_FiscalAddress);
			info.AddValue("_Customer_FiscalAddressCity", _Customer_FiscalAddressCity);
			info.AddValue("_Customer_FiscalAddressISOCode", _Customer_FiscalAddressISOCode);
			info.AddValue("_Customer_ISOCode", _Customer_ISOCode);
			info.AddValue("_Customer_PhysicalPerson", _Customer_PhysicalPerson);
			info.AddValue("_Customer_ResidenceISOCode", _Customer_ResidenceISOCode);
			info.AddValue("_Customer_DeputyFamilyName", _Customer_DeputyFamilyName);
			info.AddValue("_Customer_DeputyFirstName", _Customer_DeputyFirstName);
			info.AddValue("_Customer_DeputyBirthDate", _Customer_DeputyBirthDate);
			info.AddValue("_Customer_DeputyBirthCity", _Customer_DeputyBirthCity);
			info.AddValue("_Customer_DeputyBirthProvince", _Customer_DeputyBirthProvince);
			info.AddValue("_Customer_DeputyISOCode", _Customer_DeputyISOCode);
			info.AddValue("_Customer_BLExclusion", _Customer_BLExclusion);
			info.AddValue("_Customer_VATRegNo", _Customer_VATRegNo);
			info.AddValue("_Customer_ForeignFiscalCode", _Customer_ForeignFiscalCode);
			info.AddValue("_Customer_FiscalCode", _Customer_FiscalCode);
			info.AddValue("_Supplier_Address", _Supplier_Address);
			info.AddValue("_Supplier_BirthCity", _Supplier_BirthCity);
			info.AddValue("_Supplier_BirthDate", _Supplier_BirthDate);
			info.AddValue("_Supplier_BirthISOCode", _Supplier_BirthISOCode);
			info.AddValue("_Supplier_BirthProvince", _Supplier_BirthProvince);
			info.AddValue("_Supplier_C3SubjectType", _Supplier_C3SubjectType);
			info.AddValue("_Supplier_City", _Supplier_City);
			info.AddValue("_Supplier_CompanyName", _Supplier_CompanyName);
			info.AddValue("_Supplier_FamilyName", _Supplier_FamilyName);
			info.AddValue("_Supplier_FirstName", _Supplier_FirstName);
			info.AddValue("_Supplier_FiscalAddress", _Supplier_FiscalAddress);
			info.AddValue("_Supplier_FiscalAddressCity", _Supplier_FiscalAddressCity);
			info.AddValue("_Supplier_FiscalAddressISOCode", _Supplier_FiscalAddressISOCode);
			info.AddValue("_Supplier_ISOCode", _Supplier_ISOCode);
			info.AddValue("_Supplier_PhysicalPerson", _Supplier_PhysicalPerson);
			info.AddValue("_Supplier_ResidenceISOCode", _Supplier_ResidenceISOCode);
			info.AddValue("_Supplier_DeputyFamilyName", _Supplier_DeputyFamilyName);
			info.AddValue("_Supplier_DeputyFirstName", _Supplier_DeputyFirstName);
			info.AddValue("_Supplier_DeputyBirthDate", _Supplier_DeputyBirthDate);
			info.AddValue("_Supplier_DeputyBirthCity", _Supplier_DeputyBirthCity);
			info.AddValue("_Supplier_DeputyBirthProvince", _Supplier_DeputyBirthProvince);
			info.AddValue("_Supplier_FiscalCode", _Supplier_FiscalCode);
			info.AddValue("_Supplier_ForeignFiscalCode", _Supplier_ForeignFiscalCode);
			info.AddValue("_Supplier_VATRegNo", _Supplier_VATRegNo);
			info.AddValue("_Supplier_DeputyISOCode", _Supplier_DeputyISOCode);
			info.AddValue("_Supplier_BLExclusion", _Supplier_BLExclusion);
		}
		#endregion

        /// <summary>
        /// Returns a new SPFileRowsBL1Key on each call instead of a cached instance.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new SPFileRowsBL1Key();
        }

        /// <summary>
        /// Cache for the nation business object. It stays null until the NationBS getter first runs
        /// and is not serialized.
        /// </summary>
        NationBS nationBS = null;
        /// <summary>
        /// Lazily created nation lookup shared by every nation check this row makes. Because one
        /// instance is reused, each Read replaces the current nation whose CurrentKey, CountryArea,
        /// NationName and NationCode the decode code then reads.
        /// </summary>
        protected NationBS NationBS
        {
            get
            {
                if (nationBS == null)
                {
                    // Connection and info-system context come from the parent's associated
                    // business. If that object does not implement IBusinessStateFullProperties,
                    // the casts throw InvalidCastException.
                    IBusinessObject businessObject = this.Parent.AssociatedBusiness;
                    nationBS = (NationBS)BusinessObjectFactory.CreateInstance(
                        typeof(NationBS).FullName,
                        ((IBusinessStateFullProperties)businessObject).ConnectionInstance,
                        ((IBusinessStateFullProperties)businessObject).InfoSystemInstance,
                        null);
                }

                return nationBS;
            }
        }

        #region Validations Fields

        [ValidatingField("SPFileRowsBL1", "CustSupplTypeC")]
        public virtual void ValidatingCustSupplTypeC(Object value)
        {
            // Null passes so the field may stay empty. Any other value is unboxed as
            // CustSupplType, and anything other than Customer raises a plain Exception with the
            // Italian message.
            if (value != null && (CustSupplType)value != CustSupplType.Customer)
            {
                throw new Exception("Sono ammessi solo i clienti!");
            }
        }

        [ValidatingField("SPFileRowsBL1", "CustSupplTypeS")]
        public virtual void ValidatingCustSupplTypeS(Object value)
        {
            // Mirror of the customer check: null passes, and any counterparty type other than
            // Supplier raises a plain Exception.
            if (value != null && (CustSupplType)value != CustSupplType.Supplier)
            {
                throw new Exception("Sono ammessi solo i fornitori!");
            }
        }

        [ValidatedField("SPFileRowsBL1", "CustSupplTypeC")]
        public virtual void ValidatedCustSupplTypeC(object value)
        {
            // Runs after the field is accepted and fills a missing type with Customer, so
            // CustSupplTypeC is never null after this hook.
            if (!CustSupplTypeC.HasValue)
            {
                CustSupplTypeC = CustSupplType.Customer;
            }
        }

        [ValidatedField("SPFileRowsBL1", "CustSupplTypeS")]
        public virtual void ValidatedCustSupplTypeS(object value)
        {
            // Fills a missing supplier-side type with Supplier, as the customer hook does with
            // Customer.
            if (!CustSupplTypeS.HasValue)
            {
                CustSupplTypeS = CustSupplType.Supplier;
            }
        }

        [ValidatedField("SPFileRowsBL1", "VATYearC")]
        public virtual void ValidatedVATYearC(object value)
        {
            // The VAT year follows the head reached through row, then rows collection, then
            // SPFileHead, and a different value is replaced. If Parent.Parent is not an
            // SPFileHead, the cast throws InvalidCastException.
            if (VATYearC != ((SPFileHead)this.Parent.Parent).VATYear)
            {
                VATYearC = ((SPFileHead)this.Parent.Parent).VATYear;
            }

          
            // Validating the year also aligns CompanyCodeC with the head, so the company code is
            // corrected even when its own hook has not run.
            if (CompanyCodeC != ((SPFileHead)this.Parent.Parent).CompanyCode)
            {
                CompanyCodeC = ((SPFileHead)this.Parent.Parent).CompanyCode;
            }



        }

        [ValidatedField("SPFileRowsBL1", "VATYearS")]
        public virtual void ValidatedVATYearS(object value)
        {
            // Same alignment for the supplier-side year, read from the same head.
            if (VATYearS != ((SPFileHead)this.Parent.Parent).VATYear)
            {
                VATYearS = ((SPFileHead)this.Parent.Parent).VATYear;
            }

            // As on the customer side, the year hook also pulls the head's company code into
            // CompanyCodeS.
            if (CompanyCodeS != ((SPFileHead)this.Parent.Parent).CompanyCode)
            {
                CompanyCodeS = ((SPFileHead)this.Parent.Parent).CompanyCode;
            }




        }


        [ValidatedField("SPFileRowsBL1", "CompanyCodeC")]
        public virtual void ValidatedCompanyCodeC(object value)
        {
            // String != compares ordinally, so even a case difference from the head's CompanyCode
            // is replaced. In effect the field mirrors the head.
            if (CompanyCodeC != ((SPFileHead)this.Parent.Parent).CompanyCode)
            {
                CompanyCodeC = ((SPFileHead)this.Parent.Parent).CompanyCode;
            }
        }

        [ValidatedField("SPFileRowsBL1", "CompanyCodeS")]
        public virtual void ValidatedCompanyCodeS(object value)
        {
            // Supplier-side mirror of the company code rule.
            if (CompanyCodeS != ((SPFileHead)this.Parent.Parent).CompanyCode)
            {
                CompanyCodeS = ((SPFileHead)this.Parent.Parent).CompanyCode;
            }
        }

        protected virtual FieldStates GetFieldStateByCompanyName()
        {
            // CompanyName is editable only when both codes are empty by ValueChecker's test. Once
            // either code is set, DecodeCustSupplData writes CompanyName from master data or
            // clears it, so the field is read-only.
            if (ValueChecker.IsNullOrEmpty(CustSupplCodeC) && ValueChecker.IsNullOrEmpty(CustSupplCodeS))
            {
                return FieldStates.Enabled;
            }

            return FieldStates.ReadOnly;
        }

        [GetFieldState("SPFileRowsBL1", "CustSupplCodeC")]
        public virtual FieldStates GetFieldStateCustSupplCodeC()
        {
            // Delegates to the head's GetFieldStateByCompanyCode, so both code fields get whatever
            // state the head reports for its company code.
            return ((SPFileHead)this.Parent.Parent).GetFieldStateByCompanyCode();
        }

        [GetFieldState("SPFileRowsBL1", "CustSupplCodeS")]
        public virtual FieldStates GetFieldStateCustSupplCodeS()
        {
            return ((SPFileHead)this.Parent.Parent).GetFieldStateByCompanyCode();
        }

        [GetFieldState("SPFileRowsBL1", "CompanyName")]
        public virtual FieldStates GetFieldStateCompanyName()
        {
            return GetFieldStateByCompanyName();
        }
       
       
        #region Customer/Supplier data

        /// <summary>
        /// Metodo da eseguire al recupero del codice del cliente o del fornitore. 
        /// </summary>
        /// <param name="fieldAlias"></param>
        public void DecodeCustSupplData(string fieldAlias)
        {
            // First choose the side to decode. A request for the customer side falls back to the
            // supplier side when CustSupplCodeC is empty; any other alias falls back to the
            // customer side when CustSupplCodeS is empty. Example: with both codes empty, alias
            // "CustSupplCodeC" becomes "CustSupplCodeS" and the supplier fields are copied, while
            // alias "CustSupplCodeS" in the same state decodes the customer fields.
            if (fieldAlias == "CustSupplCodeC")
            {
                if (string.IsNullOrEmpty(CustSupplCodeC))
                {
                    fieldAlias = "CustSupplCodeS";
                }
            }
            else
            if (string.IsNullOrEmpty(CustSupplCodeS))
            {
                fieldAlias = "CustSupplCodeC";
            }

            // Both are reset on each call, so ForeignStateCode stays null unless the
            // natural-person path below finds a foreign nation. The legal-person path never sets
            // it.
            NationKey nationKey = null;
            ForeignStateCode = null;

            // Il riferimento al cliente/fornitore è compilato.
            if (fieldAlias == "CustSupplCodeC")
            {
                // Il codice del cliente/fornitore deve essere
                // compilato.
                if (!string.IsNullOrEmpty(CustSupplCodeC) ||
                    (string.IsNullOrEmpty(CustSupplCodeC) &&
                    string.IsNullOrEmpty(CustSupplCodeS)))
                {
                    // Persona fisica
                    if (Customer_PhysicalPerson.IsTrue)
                    {
                        // Natural person: the person fields come straight from the customer's own
                        // data before any nation override.
                        this.FamilyName = this.Customer_FamilyName;
                        this.FirstName = this.Customer_FirstName;
                        this.BirthDate = this.Customer_BirthDate;
                        this.BirthCity = this.Customer_BirthCity;
                        this.BirthProvince = this.Customer_BirthProvince;


                        // A birth nation outside the national territory replaces the copied city
                        // with the nation's name and the province with the fixed "EE". A national
                        // nation, a failed lookup or a null CurrentKey leaves the copied values.
                        if (!string.IsNullOrEmpty(this.Customer_BirthISOCode))
                        {
                            nationKey = NationBS.GetNationKeyFromISO(this.Customer_BirthISOCode);

                            if (nationKey != null)
                            {
                                // Read makes this nation current in the shared NationBS, and the
                                // checks below read its CountryArea and NationName.
                                NationBS.Read(nationKey);

                                if (NationBS.CurrentKey != null &&
                                    NationBS.CountryArea != SharedObjects.Enumerations.CountryArea.Territorio_Nazionale)
                                {
                                    this.BirthCity = NationBS.NationName;
                                    this.BirthProvince = "EE";
                                }
                            }
                        }

                        // ForeignStateCode is searched in three steps: fiscal-address ISO code,
                        // then generic ISO code, then residence ISO code. A later step runs only
                        // while nothing has been found, and a nation inside the national territory
                        // sets nothing. Example: national fiscal-address nation and foreign
                        // generic ISO nation give that nation's NationCode, and residence is not
                        // consulted.
                        if (!string.IsNullOrEmpty(this.Customer_FiscalAddressISOCode))
                        {
                            nationKey = NationBS.GetNationKeyFromISO(this.Customer_FiscalAddressISOCode);

                            // Inserito il controllo della valoarizzazione del campo perchè il campo è opzionale
                            if (nationKey != null && Customer_FiscalAddressISOCode != null)
                            {
                                NationBS.Read(nationKey);

                                if (NationBS.CurrentKey != null &&
                                    NationBS.CountryArea != SharedObjects.Enumerations.CountryArea.Territorio_Nazionale)
                                {
                                    ForeignStateCode = NationBS.NationCode;
                                }


                            }

                        }

                        if (string.IsNullOrEmpty(ForeignStateCode))
                        {
                            // The nation lookup here runs for any Customer_ISOCode value. The
                            // inner test only keeps a null code from reaching Read.
                            nationKey = NationBS.GetNationKeyFromISO(this.Customer_ISOCode);

                            if (nationKey != null)
                            {

                                if (nationKey != null && Customer_ISOCode != null)
                                {
                                    NationBS.Read(nationKey);

                                    if (NationBS.CurrentKey != null &&
                                        NationBS.CountryArea != SharedObjects.Enumerations.CountryArea.Territorio_Nazionale)
                                    {
                                        ForeignStateCode = NationBS.NationCode;
                                    }
                                }

                            }
                        }

                        if (string.IsNullOrEmpty(ForeignStateCode))
                        {
                            // Last fallback: the residence nation, reached only when neither
                            // earlier step produced a foreign code.
                            nationKey = NationBS.GetNationKeyFromISO(this.Customer_ResidenceISOCode);

                            if (nationKey != null)
                            {
                                if (nationKey != null && Customer_ResidenceISOCode != null)
                                {
                                    NationBS.Read(nationKey);

                                    if (NationBS.CurrentKey != null &&
                                        NationBS.CountryArea != SharedObjects.Enumerations.CountryArea.Territorio_Nazionale)
                                    {
                                        ForeignStateCode = NationBS.NationCode;
                                    }
                                }

                            }
                        }
                        

                        // A natural person carries no company or legal-seat data, so these outputs
                        // are cleared even if an earlier decode of a legal person filled them.
                        this.CompanyName = null;
                        this.LegalCity = null;
                        this.LegalStateCode = null;
                        this.LegalAddress = null;
                    }
                    // Persona giuridica
                    else
                    {
                        // Legal person: company name, city and address come from the customer
                        // record, and DecodeLegalStateCode resolves LegalStateCode from the
                        // customer's ISO codes.
                        this.CompanyName = this.Customer_CompanyName;
                        this.LegalCity = this.Customer_City;
                        this.LegalAddress = this.Customer_Address;
                        DecodeLegalStateCode(fieldAlias);

                        if (!string.IsNullOrEmpty(this.Customer_DeputyFamilyName))
                        {
                            // With a deputy present, the person fields describe the deputy instead
                            // of the company.
                            this.FamilyName = this.Customer_DeputyFamilyName;
                            this.FirstName = this.Customer_DeputyFirstName;
                            this.BirthDate = this.Customer_DeputyBirthDate;
                            this.BirthCity = this.Customer_DeputyBirthCity;
                            this.BirthProvince = this.Customer_DeputyBirthProvince;
                            if (!string.IsNullOrEmpty(this.Customer_DeputyISOCode))
                            {
                                nationKey = NationBS.GetNationKeyFromISO(this.Customer_DeputyISOCode);

                                if (nationKey != null)
                                {
                                    NationBS.Read(nationKey);

                                    if (NationBS.CurrentKey != null &&
                                        NationBS.CountryArea != SharedObjects.Enumerations.CountryArea.Territorio_Nazionale)
                                    {
                                        // A foreign deputy nation also overrides the
                                        // LegalStateCode that DecodeLegalStateCode set just above,
                                        // replacing it with the deputy's nation code.
                                        this.BirthCity = NationBS.NationName;
                                        this.BirthProvince = "EE";
                                        this.LegalStateCode = NationBS.NationCode;
                                    }
                                }
                            }
                            

                        }
                        else
	                    {
                            // Without a deputy, the person fields are emptied, with
                            // AlrilixDate.Null as the empty birth date.
                            this.FamilyName = null;
                            this.FirstName = null;
                            this.BirthDate = AlrilixDate.Null;
                            this.BirthCity = null;
                            this.BirthProvince = null;
		                }
                    }

                    // Correzione data: 2012-05-11
                    // Modifica atta a risolvere l'inserimento dei codici incorretti nei campi VATCode.
                    if (!string.IsNullOrEmpty(Customer_VATRegNo))
                    {
                        // Priority is VAT registration number, then foreign fiscal code, then
                        // fiscal code. If all three are empty, no branch runs and VATCode keeps
                        // its previous value.
                        this.VATCode = Customer_VATRegNo;
                       
                    }
                    else if (!string.IsNullOrEmpty(Customer_ForeignFiscalCode))
                    {
                        this.VATCode = Customer_ForeignFiscalCode;
                       
                    }
                    else if (!string.IsNullOrEmpty(Customer_FiscalCode))
                    {
                        this.VATCode = Customer_FiscalCode;
                        
                    }
                }
            }

            // Il riferimento al fornitore/cliente è compilato.
            if (fieldAlias == "CustSupplCodeS")
            {
                // Il codice del cliente/fornitore deve essere
                // compilato.
                if (!string.IsNullOrEmpty(CustSupplCodeS) ||
                    (string.IsNullOrEmpty(CustSupplCodeC) &&
                    string.IsNullOrEmpty(CustSupplCodeS)))
                {
                    // Persona fisica
                    if (Supplier_PhysicalPerson.IsTrue)
                    {
                        // The supplier side mirrors the customer side step for step, reading
                        // Supplier_ fields instead.
                        this.FamilyName = this.Supplier_FamilyName;
                        this.FirstName = this.Supplier_FirstName;
                        this.BirthDate = this.Supplier_BirthDate;
                        this.BirthCity = this.Supplier_BirthCity;
                        this.BirthProvince = this.Supplier_BirthProvince;

                        if (!string.IsNullOrEmpty(this.Supplier_BirthISOCode))
                        {
                            // Foreign supplier birth nation: city becomes the nation name and
                            // province "EE", as on the customer side.
                            nationKey = NationBS.GetNationKeyFromISO(this.Supplier_BirthISOCode);

                            if (nationKey != null)
                            {
                                NationBS.Read(nationKey);

                                if (NationBS.CurrentKey != null &&
                                    NationBS.CountryArea != SharedObjects.Enumerations.CountryArea.Territorio_Nazionale)
                                {
                                    this.BirthCity = NationBS.NationName;
                                    this.BirthProvince = "EE";
                                }
                            }
                        }

                        if (!string.IsNullOrEmpty(this.Supplier_FiscalAddressISOCode))
                        {
                            // Same three-step ForeignStateCode search as for the customer: fiscal
                            // address first, then generic ISO, then residence.
                            nationKey = NationBS.GetNationKeyFromISO(this.Supplier_FiscalAddressISOCode);

                            // Inserito il controllo della valoarizzazione del campo perchè il campo è opzionale
                            if (nationKey != null && Supplier_FiscalAddressISOCode != null)
                            {
                                NationBS.Read(nationKey);

                                if (NationBS.CurrentKey != null &&
                                    NationBS.CountryArea != SharedObjects.Enumerations.CountryArea.Territorio_Nazionale)
                                {
                                    ForeignStateCode = NationBS.NationCode;
                                }
                            }

                        }

                        if (string.IsNullOrEmpty(ForeignStateCode))
                        {
                            // As on the customer side, the lookup runs for any Supplier_ISOCode
                            // value, and only Read is guarded against null.
                            nationKey = NationBS.GetNationKeyFromISO(this.Supplier_ISOCode);

                            if (nationKey != null)
                            {

                                if (nationKey != null && Supplier_ISOCode != null)
                                {
                                    NationBS.Read(nationKey);

                                    if (NationBS.CurrentKey != null &&
                                        NationBS.CountryArea != SharedObjects.Enumerations.CountryArea.Territorio_Nazionale)
                                    {
                                        ForeignStateCode = NationBS.NationCode;
                                    }
                                }

                            }
                        }

                        if (string.IsNullOrEmpty(ForeignStateCode))
                        {
                            nationKey = NationBS.GetNationKeyFromISO(this.Supplier_ResidenceISOCode);

                            if (nationKey != null)
                            {
                                if (nationKey != null && Supplier_ResidenceISOCode != null)
                                {
                                    NationBS.Read(nationKey);

                                    if (NationBS.CurrentKey != null &&
                                        NationBS.CountryArea != SharedObjects.Enumerations.CountryArea.Territorio_Nazionale)
                                    {
                                        ForeignStateCode = NationBS.NationCode;
                                    }
                                }
                            }
                        }
                        

                        // Clears the legal-seat outputs for a natural-person supplier.
                        this.CompanyName = null;
                        this.LegalCity = null;
                        this.LegalStateCode = null;
                        this.LegalAddress = null;
                    }
                    // Persona giuridica
                    else
                    {
                        // Legal-person supplier: company data comes from the supplier record, and
                        // LegalStateCode from its ISO codes.
                        this.CompanyName = this.Supplier_CompanyName;
                        this.LegalCity = this.Supplier_City;
                        this.LegalAddress = this.Supplier_Address;
                        DecodeLegalStateCode(fieldAlias);

                        if (!string.IsNullOrEmpty(this.Supplier_DeputyFamilyName))
                        {
                            this.FamilyName = this.Supplier_DeputyFamilyName;
                            this.FirstName = this.Supplier_DeputyFirstName;
                            this.BirthDate = this.Supplier_DeputyBirthDate;
                            this.BirthCity = this.Supplier_DeputyBirthCity;
                            this.BirthProvince = this.Supplier_DeputyBirthProvince;
                            if (!string.IsNullOrEmpty(this.Supplier_DeputyISOCode))
                            {
                                nationKey = NationBS.GetNationKeyFromISO(this.Supplier_DeputyISOCode);

                                if (nationKey != null)
                                {
                                    NationBS.Read(nationKey);

                                    if (NationBS.CurrentKey != null &&
                                        NationBS.CountryArea != SharedObjects.Enumerations.CountryArea.Territorio_Nazionale)
                                    {
                                        this.BirthCity = NationBS.NationName;
                                        this.BirthProvince = "EE";
                                        // A foreign deputy's nation code replaces the
                                        // LegalStateCode decoded just above.
                                        this.LegalStateCode = NationBS.NationCode;
                                    }
                                }
                            }
                            

                        }
                        else
                        {
                            // No supplier deputy: person fields are emptied in the same way as for
                            // the customer.
                            this.FamilyName = null;
                            this.FirstName = null;
                            this.BirthDate = AlrilixDate.Null;
                            this.BirthCity = null;
                            this.BirthProvince = null;
                        }
                    }

                    // Correzione data: 2012-05-11
                    // Modifica atta a risolvere l'inserimento dei codici incorretti nei campi VATCode.
                    if (!string.IsNullOrEmpty(Supplier_VATRegNo))
                    {
                        // Same VATCode priority as the customer side; with all three sources
                        // empty, VATCode is not touched.
                        this.VATCode = Supplier_VATRegNo;
                    }
                    else if (!string.IsNullOrEmpty(Supplier_ForeignFiscalCode))
                    {
                        this.VATCode = Supplier_ForeignFiscalCode;
                    }
                    else if (!string.IsNullOrEmpty(Supplier_FiscalCode))
                    {
                        this.VATCode = Supplier_FiscalCode;
                    }
                }

            }

            // Truncation follows whichever decode ran, so long master-data strings are cut before
            // the warnings below are raised.
            NormalizeLengthFields();

            // Se il cliente e il fornitore sono diversi
            // viene impostato un warning da ignorare.
            if (!string.IsNullOrEmpty(CustSupplCodeC) &&
                !string.IsNullOrEmpty(CustSupplCodeS))
            {
                // Only when both codes are set: any difference in fiscal code, company name or VAT
                // registration number queues DifferentCustomerSupplierData and turns on
                // TreatWarningsAsErrors for the owner's ignore list. string.Equals is ordinal and
                // treats two nulls as equal, so "ABC" and "abc" differ while two nulls match.
                if (!string.Equals(Customer_FiscalCode, Supplier_FiscalCode) ||
                    !string.Equals(Customer_CompanyName, Supplier_CompanyName) ||
                    !string.Equals(Customer_VATRegNo, Supplier_VATRegNo))
                {
                    ((IValidatorStateFull)this.Parent.AssociatedBusiness).WarningMessageLogListToIgnore.Add(new DifferentCustomerSupplierData());
                    ((IValidatorStateFull)this.Parent.AssociatedBusiness).WarningMessageLogListToIgnore.TreatWarningsAsErrors = true;
                }
            }

            // The black-list warning follows the side chosen after fallback, so an excluded
            // customer triggers it only when its code is non-empty and the customer side was
            // decoded. At most one of the two checks can fire per call.
            if (fieldAlias == "CustSupplCodeC" && !string.IsNullOrEmpty(this.CustSupplCodeC) && Customer_BLExclusion.IsTrue)
            {
                ((IValidatorStateFull)this.Parent.AssociatedBusiness).WarningMessageLogListToIgnore.Add(new CustomerSupplierExclusionBlackList("Riga " + this.SupplyRowProgr.ToString(), "Cliente/Fornitore", string.Empty));
                ((IValidatorStateFull)this.Parent.AssociatedBusiness).WarningMessageLogListToIgnore.TreatWarningsAsErrors = true;
            }
            // Supplier-side black-list check, with the same row label and category text as the
            // customer one.
            if (fieldAlias == "CustSupplCodeS" && !string.IsNullOrEmpty(this.CustSupplCodeS) && Supplier_BLExclusion.IsTrue)
            {
                ((IValidatorStateFull)this.Parent.AssociatedBusiness).WarningMessageLogListToIgnore.Add(new CustomerSupplierExclusionBlackList("Riga " + this.SupplyRowProgr.ToString(), "Cliente/Fornitore", string.Empty));
                ((IValidatorStateFull)this.Parent.AssociatedBusiness).WarningMessageLogListToIgnore.TreatWarningsAsErrors = true;
            }

        }


        /// <summary>
        /// Resets LegalStateCode, then tries the residence, generic and fiscal-address ISO codes in
        /// that order, stopping once LegalStateCode is non-null. This is the reverse of the
        /// natural-person ForeignStateCode search, which starts from the fiscal address.
        /// </summary>
        private void DecodeLegalStateCode(string fieldAlias)
        {
            LegalStateCode = null;

            // Any alias other than "CustSupplCodeC" takes the supplier's ISO codes.
            if (fieldAlias == "CustSupplCodeC")
            {
                if (Customer_ResidenceISOCode != null)
                {
                    DecodeLegalStateCodebyISO(this.Customer_ResidenceISOCode, fieldAlias);
                }

                // Runs only if the residence code produced nothing, so an earlier result is never
                // overwritten.
                if (LegalStateCode == null && Customer_ISOCode != null)
                {
                    DecodeLegalStateCodebyISO(this.Customer_ISOCode, fieldAlias);
                }

                if (LegalStateCode == null && Customer_FiscalAddressISOCode != null)
                {
                    DecodeLegalStateCodebyISO(this.Customer_FiscalAddressISOCode, fieldAlias);
                }
            }
            else
            {
                // Same residence, generic, fiscal-address order for the supplier.
                if (Supplier_ResidenceISOCode != null)
                {
                    DecodeLegalStateCodebyISO(this.Supplier_ResidenceISOCode, fieldAlias);
                }

                if (LegalStateCode == null && Supplier_ISOCode != null)
                {
                    DecodeLegalStateCodebyISO(this.Supplier_ISOCode, fieldAlias);
                }

                if (LegalStateCode == null && Supplier_FiscalAddressISOCode != null)
                {
                    DecodeLegalStateCodebyISO(this.Supplier_FiscalAddressISOCode, fieldAlias);
                }
            }
        }

        private void DecodeLegalStateCodebyISO(string isoCode, string fieldAlias)
        {
            // The nation comes from the owning SPFileCommunicationBS rather than this row's
            // NationBS. A null key leaves LegalStateCode as it was, and otherwise the business
            // object's DecodeLegalStateCode receives the key, the alias and this row.
            if (isoCode != null)
            {
                var nationKey = ((SPFileCommunicationBS)this.Parent.AssociatedBusiness).DecodeNationByISOCode(isoCode);

                if (nationKey != null)
                {
                    ((SPFileCommunicationBS)this.Parent.AssociatedBusiness).DecodeLegalStateCode(nationKey, fieldAlias, this);                   
                }
            }
        }

        /// <summary>
        /// Cuts BirthCity, LegalCity and LegalAddress to the lengths the parent's
        /// SPFileCommunicationED declares for the matching SPFileRowsBL1 columns, and leaves null
        /// values alone. Example: with a declared length of 40, a 45-character LegalCity keeps its
        /// first 40 characters. It is internal, so other code in the assembly can call it as well.
        /// </summary>
        internal void NormalizeLengthFields()
        {
            if (BirthCity != null)
            {
                if (BirthCity.Length > ((ED.SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsBL1_BirthCity.Length)
                {
                    // Appending string.Empty leaves a non-null string unchanged. Substring starts
                    // at 0, so only the characters past the limit are dropped, and assigning
                    // through the property goes through SetPropertyValue like any other edit.
                    BirthCity = (BirthCity + string.Empty).Substring(0, ((ED.SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsBL1_BirthCity.Length);
                }
            }


            if (LegalCity != null)
            {

                // Same rule for LegalCity, which a legal-person decode copies from the
                // counterparty's city.
                if (LegalCity.Length > ((ED.SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsBL1_LegalCity.Length)
                {
                    LegalCity = (LegalCity + string.Empty).Substring(0, ((ED.SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsBL1_LegalCity.Length);
                }
            }

            if (LegalAddress != null)
            {

                // Same rule for LegalAddress, which a legal-person decode copies from the
                // counterparty's address.
                if (LegalAddress.Length > ((ED.SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsBL1_LegalAddress.Length)
                {
                    LegalAddress = (LegalAddress + string.Empty).Substring(0, ((ED.SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsBL1_LegalAddress.Length);
                }
            }
            
        }


        /// <summary>
        /// Validating a customer code re-decodes the row. Because of the fallback at the start of
        /// DecodeCustSupplData, an empty customer code makes this decode the supplier side.
        /// </summary>
        [ValidatedField("SPFileRowsBL1", "CustSupplCodeC")]
        public virtual void ValidatedCustCode(object value)
        {
            DecodeCustSupplData("CustSupplCodeC");
        }

        [ValidatedField("SPFileRowsBL1", "CustSupplCodeS")]
        public virtual void ValidatedSupplCode(object value)
        {
            // The supplier-code counterpart: an empty supplier code makes the decode fall back to
            // the customer side.
            DecodeCustSupplData("CustSupplCodeS");
        }

        #endregion


        #endregion

        /// <summary>
        /// Casella "operazioni con soggetti non residenti" (BL002003): sempre barrata per le righe BL1,
        /// come le scrive il file telematico.
        /// </summary>
        public bool NoResidentOperationFlag
        {
            // A constant; no field of the row affects it.
            get { return true; }
        }
    }
}
