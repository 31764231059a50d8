/*
 * Holds one received VAT invoice data record as a serializable business object: a header with
 * supplier identity, two groups of address fields, fiscal representative data, document numbers
 * and dates, plus a collection of row elements. Each scalar property reads and writes its private
 * backing field through the base class helpers GetPropertyValue and SetPropertyValue, keyed by a
 * string equal to the property name, and a MappingFieldAttribute ties it to a column of
 * "VATInvoiceDataReceived". Three predicates split every DocumentType value into ordinary,
 * simplified or summary, and GetSupplierDescription picks a display name. The serialization
 * constructor and GetObjectData save and restore every backing field under matching keys, and
 * CreateBusinessKey gives the base class its key object.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Marked Serializable and also given a custom serialization constructor plus an overridden
    /// GetObjectData, so the field list is written and read by hand rather than by the default
    /// field walk; the generic argument ties this item to its VATInvoiceDataReceivedRow type, which
    /// the row-taking constructors pass on to the base class.
    /// </summary>
    [Serializable()]
    public class VATInvoiceDataReceived : BaseElementItemRow<VATInvoiceDataReceivedRow>
    {
        /// <summary>
        /// Returns CompanyName when it has any content, otherwise builds the name from Name and
        /// Surname; a CompanyName of only spaces counts as content and is returned unchanged.
        /// </summary>
        public string GetSupplierDescription()
        {
            // descrizione
            if (string.IsNullOrEmpty(CompanyName))
            {
                // C# concatenation treats null as empty, so with Name "A" and Surname "B" the
                // result is "A B", with Name "A" and Surname null it is "A " with a trailing
                // space, and with both null it is a single space, never null.
                return Name + " " + Surname;
            }

            return CompanyName;
        }

        /// <summary>
        /// True for every DocumentType except the two simplified types and the summary type;
        /// together with IsSimplifiedInvoice and IsSummaryInvoice it forms a partition, so for any
        /// value exactly one of the three returns true.
        /// </summary>
        public bool IsOrdinaryInvoice()
        {

            // Because this test is written as exclusions, any DocumentType value not named here
            // counts as ordinary; a new simplified or summary type has to be added both here and
            // to the matching predicate below, or the three predicates stop being mutually
            // exclusive.
            return (DocumentType != VATInvoiceDataDocumentType.TD07_Fattura_semplificata &&
                    DocumentType != VATInvoiceDataDocumentType.TD08_Nota_di_credito_semplificata &&
                    DocumentType != VATInvoiceDataDocumentType.TD12_Documento_riepilogativo);


        }

        /// <summary>
        /// True only for TD07 and TD08, the same two values excluded in IsOrdinaryInvoice.
        /// </summary>
        public bool IsSimplifiedInvoice()
        {
            return (DocumentType == VATInvoiceDataDocumentType.TD07_Fattura_semplificata ||
                    DocumentType == VATInvoiceDataDocumentType.TD08_Nota_di_credito_semplificata);
        }

        /// <summary>
        /// True only for TD12, the third value excluded in IsOrdinaryInvoice.
        /// </summary>
        public bool IsSummaryInvoice()
        {
            return (DocumentType == VATInvoiceDataDocumentType.TD12_Documento_riepilogativo);
        }

        #region Base Properties

        /// <summary>
        /// Every property in this region follows one pattern: the getter and setter pass the
        /// property name as a string plus the backing field to the base helpers, and the attribute
        /// names the mapped table and column; when renaming or adding a property, keep the string,
        /// the attribute column and the serialization keys in step by hand, since nothing here
        /// derives one from another.
        /// </summary>
        [MappingFieldAttribute("VATInvoiceDataReceived", "CompanyCode")]
        public string CompanyCode { get { return GetPropertyValue("CompanyCode", _CompanyCode); } set { SetPropertyValue(value, "CompanyCode", ref _CompanyCode); } }
		private string _CompanyCode;

		[MappingFieldAttribute("VATInvoiceDataReceived", "CompanyName")]
        public string CompanyName { get { return GetPropertyValue("CompanyName", _CompanyName); } set { SetPropertyValue(value, "CompanyName", ref _CompanyName); } }
		private string _CompanyName;

		[MappingFieldAttribute("VATInvoiceDataReceived", "CountryId")]
        public string CountryId { get { return GetPropertyValue("CountryId", _CountryId); } set { SetPropertyValue(value, "CountryId", ref _CountryId); } }
		private string _CountryId;

		[MappingFieldAttribute("VATInvoiceDataReceived", "CustSupplCode")]
        public string CustSupplCode { get { return GetPropertyValue("CustSupplCode", _CustSupplCode); } set { SetPropertyValue(value, "CustSupplCode", ref _CustSupplCode); } }
		private string _CustSupplCode;

		/// <summary>
		/// An enum typed property, so its default before assignment is the enum's zero value rather
		/// than null.
		/// </summary>
		[MappingFieldAttribute("VATInvoiceDataReceived", "CustSupplType")]
        public CustSupplType CustSupplType { get { return GetPropertyValue("CustSupplType", _CustSupplType); } set { SetPropertyValue(value, "CustSupplType", ref _CustSupplType); } }
		private CustSupplType _CustSupplType;

		/// <summary>
		/// Dates use the AlrilixDate type and timestamps use AlrilixDateTime, as does UpdateDate
		/// below; these types come from the framework base types namespace.
		/// </summary>
		[MappingFieldAttribute("VATInvoiceDataReceived", "DocumentRegistrationDate")]
        public AlrilixDate DocumentRegistrationDate { get { return GetPropertyValue("DocumentRegistrationDate", _DocumentRegistrationDate); } set { SetPropertyValue(value, "DocumentRegistrationDate", ref _DocumentRegistrationDate); } }
		private AlrilixDate _DocumentRegistrationDate;

		[MappingFieldAttribute("VATInvoiceDataReceived", "FiscalCode")]
        public string FiscalCode { get { return GetPropertyValue("FiscalCode", _FiscalCode); } set { SetPropertyValue(value, "FiscalCode", ref _FiscalCode); } }
		private string _FiscalCode;

		/// <summary>
		/// MadeDate, MadeUser, UpdateDate and UpdateUser are plain settable properties like the
		/// rest; nothing in this class fills them in when the object is created or changed.
		/// </summary>
		[MappingFieldAttribute("VATInvoiceDataReceived", "MadeDate")]
        public AlrilixDateTime MadeDate { get { return GetPropertyValue("MadeDate", _MadeDate); } set { SetPropertyValue(value, "MadeDate", ref _MadeDate); } }
		private AlrilixDateTime _MadeDate;

		[MappingFieldAttribute("VATInvoiceDataReceived", "MadeUser")]
        public AlrilixInt MadeUser { get { return GetPropertyValue("MadeUser", _MadeUser); } set { SetPropertyValue(value, "MadeUser", ref _MadeUser); } }
		private AlrilixInt _MadeUser;

		[MappingFieldAttribute("VATInvoiceDataReceived", "Name")]
        public string Name { get { return GetPropertyValue("Name", _Name); } set { SetPropertyValue(value, "Name", ref _Name); } }
		private string _Name;

		/// <summary>
		/// The six Office fields and the six PermEstab fields further down form two parallel
		/// address groups with the same parts: address, city, country, postal code, province and
		/// street number.
		/// </summary>
		[MappingFieldAttribute("VATInvoiceDataReceived", "OfficeAddress")]
        public string OfficeAddress { get { return GetPropertyValue("OfficeAddress", _OfficeAddress); } set { SetPropertyValue(value, "OfficeAddress", ref _OfficeAddress); } }
		private string _OfficeAddress;

		[MappingFieldAttribute("VATInvoiceDataReceived", "OfficeCity")]
        public string OfficeCity { get { return GetPropertyValue("OfficeCity", _OfficeCity); } set { SetPropertyValue(value, "OfficeCity", ref _OfficeCity); } }
		private string _OfficeCity;

		[MappingFieldAttribute("VATInvoiceDataReceived", "OfficeCountry")]
        public string OfficeCountry { get { return GetPropertyValue("OfficeCountry", _OfficeCountry); } set { SetPropertyValue(value, "OfficeCountry", ref _OfficeCountry); } }
		private string _OfficeCountry;

		[MappingFieldAttribute("VATInvoiceDataReceived", "OfficePostalCode")]
        public string OfficePostalCode { get { return GetPropertyValue("OfficePostalCode", _OfficePostalCode); } set { SetPropertyValue(value, "OfficePostalCode", ref _OfficePostalCode); } }
		private string _OfficePostalCode;

		[MappingFieldAttribute("VATInvoiceDataReceived", "OfficeProvince")]
        public string OfficeProvince { get { return GetPropertyValue("OfficeProvince", _OfficeProvince); } set { SetPropertyValue(value, "OfficeProvince", ref _OfficeProvince); } }
		private string _OfficeProvince;

		[MappingFieldAttribute("VATInvoiceDataReceived", "OfficeStreetNumber")]
        public string OfficeStreetNumber { get { return GetPropertyValue("OfficeStreetNumber", _OfficeStreetNumber); } set { SetPropertyValue(value, "OfficeStreetNumber", ref _OfficeStreetNumber); } }
		private string _OfficeStreetNumber;

		/// <summary>
		/// Second address group, shaped exactly like the Office group above; the two are stored and
		/// serialized independently.
		/// </summary>
		[MappingFieldAttribute("VATInvoiceDataReceived", "PermEstabAddress")]
        public string PermEstabAddress { get { return GetPropertyValue("PermEstabAddress", _PermEstabAddress); } set { SetPropertyValue(value, "PermEstabAddress", ref _PermEstabAddress); } }
		private string _PermEstabAddress;

		[MappingFieldAttribute("VATInvoiceDataReceived", "PermEstabCity")]
        public string PermEstabCity { get { return GetPropertyValue("PermEstabCity", _PermEstabCity); } set { SetPropertyValue(value, "PermEstabCity", ref _PermEstabCity); } }
		private string _PermEstabCity;

		[MappingFieldAttribute("VATInvoiceDataReceived", "PermEstabCountry")]
        public string PermEstabCountry { get { return GetPropertyValue("PermEstabCountry", _PermEstabCountry); } set { SetPropertyValue(value, "PermEstabCountry", ref _PermEstabCountry); } }
		private string _PermEstabCountry;

		[MappingFieldAttribute("VATInvoiceDataReceived", "PermEstabPostalCode")]
        public string PermEstabPostalCode { get { return GetPropertyValue("PermEstabPostalCode", _PermEstabPostalCode); } set { SetPropertyValue(value, "PermEstabPostalCode", ref _PermEstabPostalCode); } }
		private string _PermEstabPostalCode;

		[MappingFieldAttribute("VATInvoiceDataReceived", "PermEstabProvince")]
        public string PermEstabProvince { get { return GetPropertyValue("PermEstabProvince", _PermEstabProvince); } set { SetPropertyValue(value, "PermEstabProvince", ref _PermEstabProvince); } }
		private string _PermEstabProvince;

		[MappingFieldAttribute("VATInvoiceDataReceived", "PermEstabStreetNumber")]
        public string PermEstabStreetNumber { get { return GetPropertyValue("PermEstabStreetNumber", _PermEstabStreetNumber); } set { SetPropertyValue(value, "PermEstabStreetNumber", ref _PermEstabStreetNumber); } }
		private string _PermEstabStreetNumber;

		/// <summary>
		/// SupplyProgr and SupplyRowProgr, declared further down, are both AlrilixInt values held
		/// on the header alongside VATYear.
		/// </summary>
		[MappingFieldAttribute("VATInvoiceDataReceived", "SupplyProgr")]
        public AlrilixInt SupplyProgr { get { return GetPropertyValue("SupplyProgr", _SupplyProgr); } set { SetPropertyValue(value, "SupplyProgr", ref _SupplyProgr); } }
		private AlrilixInt _SupplyProgr;

		[MappingFieldAttribute("VATInvoiceDataReceived", "Surname")]
        public string Surname { get { return GetPropertyValue("Surname", _Surname); } set { SetPropertyValue(value, "Surname", ref _Surname); } }
		private string _Surname;

		[MappingFieldAttribute("VATInvoiceDataReceived", "UpdateDate")]
        public AlrilixDateTime UpdateDate { get { return GetPropertyValue("UpdateDate", _UpdateDate); } set { SetPropertyValue(value, "UpdateDate", ref _UpdateDate); } }
		private AlrilixDateTime _UpdateDate;

		[MappingFieldAttribute("VATInvoiceDataReceived", "UpdateUser")]
        public AlrilixInt UpdateUser { get { return GetPropertyValue("UpdateUser", _UpdateUser); } set { SetPropertyValue(value, "UpdateUser", ref _UpdateUser); } }
		private AlrilixInt _UpdateUser;

		[MappingFieldAttribute("VATInvoiceDataReceived", "VATYear")]
        public AlrilixInt VATYear { get { return GetPropertyValue("VATYear", _VATYear); } set { SetPropertyValue(value, "VATYear", ref _VATYear); } }
		private AlrilixInt _VATYear;

		/// <summary>
		/// Non-nullable here, unlike CustomerSupplier_SourceApplType in the related objects region,
		/// which uses the same enum but may hold no value.
		/// </summary>
		[MappingFieldAttribute("VATInvoiceDataReceived", "SourceApplType")]
        public SourceApplType SourceApplType { get { return GetPropertyValue("SourceApplType", _SourceApplType); } set { SetPropertyValue(value, "SourceApplType", ref _SourceApplType); } }
		private SourceApplType _SourceApplType;

		/// <summary>
		/// FilePosition and FileName are stored side by side and are restored and saved together
		/// with the other header fields.
		/// </summary>
		[MappingFieldAttribute("VATInvoiceDataReceived", "FilePosition")]
        public AlrilixInt FilePosition { get { return GetPropertyValue("FilePosition", _FilePosition); } set { SetPropertyValue(value, "FilePosition", ref _FilePosition); } }
		private AlrilixInt _FilePosition;

		[MappingFieldAttribute("VATInvoiceDataReceived", "FileName")]
        public string FileName { get { return GetPropertyValue("FileName", _FileName); } set { SetPropertyValue(value, "FileName", ref _FileName); } }
		private string _FileName;

		/// <summary>
		/// The value the three document type predicates at the top of the class test; changing it
		/// changes which of them returns true.
		/// </summary>
		[MappingFieldAttribute("VATInvoiceDataReceived", "DocumentType")]
        public VATInvoiceDataDocumentType DocumentType  { get { return GetPropertyValue("DocumentType", _DocumentType); } set { SetPropertyValue(value, "DocumentType", ref _DocumentType); } }
		private VATInvoiceDataDocumentType _DocumentType;

		[MappingFieldAttribute("VATInvoiceDataReceived", "SupplyRowProgr")]
        public AlrilixInt SupplyRowProgr { get { return GetPropertyValue("SupplyRowProgr", _SupplyRowProgr); } set { SetPropertyValue(value, "SupplyRowProgr", ref _SupplyRowProgr); } }
		private AlrilixInt _SupplyRowProgr;

		[MappingFieldAttribute("VATInvoiceDataReceived", "VATFiscalCodeId")]
        public string VATFiscalCodeId { get { return GetPropertyValue("VATFiscalCodeId", _VATFiscalCodeId); } set { SetPropertyValue(value, "VATFiscalCodeId", ref _VATFiscalCodeId); } }
		private string _VATFiscalCodeId;

		[MappingFieldAttribute("VATInvoiceDataReceived", "VATRegisterId")]
        public string VATRegisterId { get { return GetPropertyValue("VATRegisterId", _VATRegisterId); } set { SetPropertyValue(value, "VATRegisterId", ref _VATRegisterId); } }
		private string _VATRegisterId;

		[MappingFieldAttribute("VATInvoiceDataReceived", "DocumentNumber")]
        public string DocumentNumber { get { return GetPropertyValue("DocumentNumber", _DocumentNumber); } set { SetPropertyValue(value, "DocumentNumber", ref _DocumentNumber); } }
		private string _DocumentNumber;

		[MappingFieldAttribute("VATInvoiceDataReceived", "ProtocolNumber")]
        public string ProtocolNumber { get { return GetPropertyValue("ProtocolNumber", _ProtocolNumber); } set { SetPropertyValue(value, "ProtocolNumber", ref _ProtocolNumber); } }
		private string _ProtocolNumber;

		/// <summary>
		/// Five fields for the fiscal representative: company name, country id, name, surname and
		/// VAT fiscal code id, mirroring the supplier's own identity fields.
		/// </summary>
		[MappingFieldAttribute("VATInvoiceDataReceived", "FiscalRepCompanyName")]
        public string FiscalRepCompanyName { get { return GetPropertyValue("FiscalRepCompanyName", _FiscalRepCompanyName); } set { SetPropertyValue(value, "FiscalRepCompanyName", ref _FiscalRepCompanyName); } }
		private string _FiscalRepCompanyName;

		[MappingFieldAttribute("VATInvoiceDataReceived", "FiscalRepCountryId")]
        public string FiscalRepCountryId { get { return GetPropertyValue("FiscalRepCountryId", _FiscalRepCountryId); } set { SetPropertyValue(value, "FiscalRepCountryId", ref _FiscalRepCountryId); } }
		private string _FiscalRepCountryId;

		[MappingFieldAttribute("VATInvoiceDataReceived", "FiscalRepName")]
        public string FiscalRepName { get { return GetPropertyValue("FiscalRepName", _FiscalRepName); } set { SetPropertyValue(value, "FiscalRepName", ref _FiscalRepName); } }
		private string _FiscalRepName;

		[MappingFieldAttribute("VATInvoiceDataReceived", "FiscalRepSurname")]
        public string FiscalRepSurname { get { return GetPropertyValue("FiscalRepSurname", _FiscalRepSurname); } set { SetPropertyValue(value, "FiscalRepSurname", ref _FiscalRepSurname); } }
		private string _FiscalRepSurname;

		[MappingFieldAttribute("VATInvoiceDataReceived", "FiscalRepVATFiscalCodeId")]
        public string FiscalRepVATFiscalCodeId { get { return GetPropertyValue("FiscalRepVATFiscalCodeId", _FiscalRepVATFiscalCodeId); } set { SetPropertyValue(value, "FiscalRepVATFiscalCodeId", ref _FiscalRepVATFiscalCodeId); } }
		private string _FiscalRepVATFiscalCodeId;

		[MappingFieldAttribute("VATInvoiceDataReceived", "DocumentDate")]
        public AlrilixDate DocumentDate { get { return GetPropertyValue("DocumentDate", _DocumentDate); } set { SetPropertyValue(value, "DocumentDate", ref _DocumentDate); } }
		private AlrilixDate _DocumentDate;
        #endregion

        #region Related objects
        /// <summary>
        /// The fields in this region carry a CustomerSupplier_ or VATRegister_ prefix yet map to
        /// columns of the same "VATInvoiceDataReceived" table as the base properties, so they are
        /// read and written through the same helpers.
        /// </summary>
        [MappingFieldAttribute("VATInvoiceDataReceived", "CustomerSupplier_PhysicalPerson")]
        public AlrilixBool CustomerSupplier_PhysicalPerson{ get { return GetPropertyValue("CustomerSupplier_PhysicalPerson", _CustomerSupplier_PhysicalPerson); } set { SetPropertyValue(value, "CustomerSupplier_PhysicalPerson", ref _CustomerSupplier_PhysicalPerson); } }
		private AlrilixBool _CustomerSupplier_PhysicalPerson;

		/// <summary>
		/// A nullable enum, so callers must check HasValue before using Value; it is saved and
		/// restored as a nullable too.
		/// </summary>
		[MappingFieldAttribute("VATInvoiceDataReceived", "CustomerSupplier_SourceApplType")]
        public SourceApplType? CustomerSupplier_SourceApplType{ get { return GetPropertyValue("CustomerSupplier_SourceApplType", _CustomerSupplier_SourceApplType); } set { SetPropertyValue(value, "CustomerSupplier_SourceApplType", ref _CustomerSupplier_SourceApplType); } }
		private SourceApplType? _CustomerSupplier_SourceApplType;

		[MappingFieldAttribute("VATInvoiceDataReceived", "CustomerSupplier_VATDataExclusion")]
        public AlrilixBool CustomerSupplier_VATDataExclusion{ get { return GetPropertyValue("CustomerSupplier_VATDataExclusion", _CustomerSupplier_VATDataExclusion); } set { SetPropertyValue(value, "CustomerSupplier_VATDataExclusion", ref _CustomerSupplier_VATDataExclusion); } }
		private AlrilixBool _CustomerSupplier_VATDataExclusion;

		[MappingFieldAttribute("VATInvoiceDataReceived", "CustomerSupplier_ForeignFiscalCode")]
        public string CustomerSupplier_ForeignFiscalCode{ get { return GetPropertyValue("CustomerSupplier_ForeignFiscalCode", _CustomerSupplier_ForeignFiscalCode); } set { SetPropertyValue(value, "CustomerSupplier_ForeignFiscalCode", ref _CustomerSupplier_ForeignFiscalCode); } }
		private string _CustomerSupplier_ForeignFiscalCode;

		[MappingFieldAttribute("VATInvoiceDataReceived", "CustomerSupplier_CrossBorderTransactionsInclusion")]
        public AlrilixBool CustomerSupplier_CrossBorderTransactionsInclusion{ get { return GetPropertyValue("CustomerSupplier_CrossBorderTransactionsInclusion", _CustomerSupplier_CrossBorderTransactionsInclusion); } set { SetPropertyValue(value, "CustomerSupplier_CrossBorderTransactionsInclusion", ref _CustomerSupplier_CrossBorderTransactionsInclusion); } }
		private AlrilixBool _CustomerSupplier_CrossBorderTransactionsInclusion;

		/// <summary>
		/// Nullable like the source type above; a null here means no register type value is held.
		/// </summary>
		[MappingFieldAttribute("VATInvoiceDataReceived", "VATRegister_VATRegisterType")]
        public VATRegisterType? VATRegister_VATRegisterType{ get { return GetPropertyValue("VATRegister_VATRegisterType", _VATRegister_VATRegisterType); } set { SetPropertyValue(value, "VATRegister_VATRegisterType", ref _VATRegister_VATRegisterType); } }
		private VATRegisterType? _VATRegister_VATRegisterType;
        #endregion

        #region Elements
        /// <summary>
        /// The only property that bypasses GetPropertyValue and SetPropertyValue: the getter and
        /// setter touch the field directly, and the attribute is MappingElementAttribute rather
        /// than MappingFieldAttribute, marking a child collection instead of a column.
        /// </summary>
        [MappingElementAttribute("VATInvoiceDataReceivedRows")]
        public VATInvoiceDataReceivedRowss VATInvoiceDataReceivedRowss { get { return _VATInvoiceDataReceivedRowss; } set { _VATInvoiceDataReceivedRowss = value; } }
		private VATInvoiceDataReceivedRowss _VATInvoiceDataReceivedRowss;
		#endregion

	
/// <summary>
/// Serialization constructor paired with GetObjectData below; the base constructor runs first and
/// restores its own state, then every backing field is read back by the same key it was written
/// under.
/// </summary>
public VATInvoiceDataReceived(SerializationInfo info, StreamingContext context) : base(info, context)
{
	// SerializationInfo looks values up by name, so the order of these reads does not matter, but
	// a key missing from the stream makes GetValue throw a SerializationException; adding a field
	// means adding both a read here and a write in GetObjectData.
	_CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
	_CompanyName = (string)info.GetValue("_CompanyName", typeof(string));
	_CountryId = (string)info.GetValue("_CountryId", typeof(string));
	_CustSupplCode = (string)info.GetValue("_CustSupplCode", typeof(string));
	_CustSupplType = (CustSupplType)info.GetValue("_CustSupplType", typeof(CustSupplType));
	_DocumentRegistrationDate = (AlrilixDate)info.GetValue("_DocumentRegistrationDate", typeof(AlrilixDate));
	_FiscalCode = (string)info.GetValue("_FiscalCode", typeof(string));
	_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
	_MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
	_Name = (string)info.GetValue("_Name", typeof(string));
	_OfficeAddress = (string)info.GetValue("_OfficeAddress", typeof(string));
	_OfficeCity = (string)info.GetValue("_OfficeCity", typeof(string));
	_OfficeCountry = (string)info.GetValue("_OfficeCountry", typeof(string));
	_OfficePostalCode = (string)info.GetValue("_OfficePostalCode", typeof(string));
	_OfficeProvince = (string)info.GetValue("_OfficeProvince", typeof(string));
	_OfficeStreetNumber = (string)info.GetValue("_OfficeStreetNumber", typeof(string));
	_PermEstabAddress = (string)info.GetValue("_PermEstabAddress", typeof(string));
	_PermEstabCity = (string)info.GetValue("_PermEstabCity", typeof(string));
	_PermEstabCountry = (string)info.GetValue("_PermEstabCountry", typeof(string));
	_PermEstabPostalCode = (string)info.GetValue("_PermEstabPostalCode", typeof(string));
	_PermEstabProvince = (string)info.GetValue("_PermEstabProvince", typeof(string));
	_PermEstabStreetNumber = (string)info.GetValue("_PermEstabStreetNumber", typeof(string));
	_SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
	_Surname = (string)info.GetValue("_Surname", typeof(string));
	_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
	_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
	_VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
	_SourceApplType = (SourceApplType)info.GetValue("_SourceApplType", typeof(SourceApplType));
	_FilePosition = (AlrilixInt)info.GetValue("_FilePosition", typeof(AlrilixInt));
	_FileName = (string)info.GetValue("_FileName", typeof(string));
	_DocumentType = (VATInvoiceDataDocumentType)info.GetValue("_DocumentType", typeof(VATInvoiceDataDocumentType));
	_SupplyRowProgr = (AlrilixInt)info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
	_VATFiscalCodeId = (string)info.GetValue("_VATFiscalCodeId", typeof(string));
	_VATRegisterId = (string)info.GetValue("_VATRegisterId", typeof(string));
	_DocumentNumber = (string)info.GetValue("_DocumentNumber", typeof(string));
	_ProtocolNumber = (string)info.GetValue("_ProtocolNumber", typeof(string));
	_FiscalRepCompanyName = (string)info.GetValue("_FiscalRepCompanyName", typeof(string));
	_FiscalRepCountryId = (string)info.GetValue("_FiscalRepCountryId", typeof(string));
	_FiscalRepName = (string)info.GetValue("_FiscalRepName", typeof(string));
	_FiscalRepSurname = (string)info.GetValue("_FiscalRepSurname", typeof(string));
	_FiscalRepVATFiscalCodeId = (string)info.GetValue("_FiscalRepVATFiscalCodeId", typeof(string));
	_DocumentDate = (AlrilixDate)info.GetValue("_DocumentDate", typeof(AlrilixDate));
	_CustomerSupplier_PhysicalPerson = (AlrilixBool)info.GetValue("_CustomerSupplier_PhysicalPerson", typeof(AlrilixBool));
	// The nullable enums are read with the nullable type so that a stored null comes back as null.
	_CustomerSupplier_SourceApplType = (SourceApplType?)info.GetValue("_CustomerSupplier_SourceApplType", typeof(SourceApplType?));
	_CustomerSupplier_VATDataExclusion = (AlrilixBool)info.GetValue("_CustomerSupplier_VATDataExclusion", typeof(AlrilixBool));
	_CustomerSupplier_ForeignFiscalCode = (string)info.GetValue("_CustomerSupplier_ForeignFiscalCode", typeof(string));
	_CustomerSupplier_CrossBorderTransactionsInclusion = (AlrilixBool)info.GetValue("_CustomerSupplier_CrossBorderTransactionsInclusion", typeof(AlrilixBool));
	_VATRegister_VATRegisterType = (VATRegisterType?)info.GetValue("_VATRegister_VATRegisterType", typeof(VATRegisterType?));
	// The child row collection is restored with the header, so a deserialized header carries its
	// rows.
	_VATInvoiceDataReceivedRowss = (VATInvoiceDataReceivedRowss)info.GetValue("_VATInvoiceDataReceivedRowss", typeof(VATInvoiceDataReceivedRowss));
}

/// <summary>
/// Parameterless constructor that only runs the base constructor, leaving every backing field at
/// its default.
/// </summary>
public VATInvoiceDataReceived() : base()
{
}

/// <summary>
/// Builds the item from a row and a parent collection, both handled by the base class; no field
/// here is set directly.
/// </summary>
public VATInvoiceDataReceived(VATInvoiceDataReceivedRow row, IBaseElementRows parentObject) : base(row, parentObject)
{
}

/// <summary>
/// Same as the constructor above but without a parent collection.
/// </summary>
public VATInvoiceDataReceived(VATInvoiceDataReceivedRow row) : base(row)
{
}

/// <summary>
/// Writes every backing field under a key made of an underscore and the property name, exactly the
/// keys the serialization constructor reads.
/// </summary>
public override void GetObjectData(SerializationInfo info, StreamingContext context)
{
	// Called first so the base class state is stored before the fields of this class, matching the
	// order in the serialization constructor.
	base.GetObjectData(info, context);
		
	// Values are written straight from the backing fields, not through the property getters, so
	// GetPropertyValue is not called during serialization.
	info.AddValue("_CompanyCode", _CompanyCode);
	info.AddValue("_CompanyName", _CompanyName);
	info.AddValue("_CountryId", _CountryId);
	info.AddValue("_CustSupplCode", _CustSupplCode);
	info.AddValue("_CustSupplType", _CustSupplType);
	info.AddValue("_DocumentRegistrationDate", _DocumentRegistrationDate);
	info.AddValue("_FiscalCode", _FiscalCode);
	info.AddValue("_MadeDate", _MadeDate);
	info.AddValue("_MadeUser", _MadeUser);
	info.AddValue("_Name", _Name);
	info.AddValue("_OfficeAddress", _OfficeAddress);
	info.AddValue("_OfficeCity", _OfficeCity);
	info.AddValue("_OfficeCountry", _OfficeCountry);
	info.AddValue("_OfficePostalCode", _OfficePostalCode);
	info.AddValue("_OfficeProvince", _OfficeProvince);
	info.AddValue("_OfficeStreetNumber", _OfficeStreetNumber);
	info.AddValue("_PermEstabAddress", _PermEstabAddress);
	info.AddValue("_PermEstabCity", _PermEstabCity);
	info.AddValue("_PermEstabCountry", _PermEstabCountry);
	info.AddValue("_PermEstabPostalCode", _PermEstabPostalCode);
	info.AddValue("_PermEstabProvince", _PermEstabProvince);
	info.AddValue("_PermEstabStreetNumber", _PermEstabStreetNumber);
	info.AddValue("_SupplyProgr", _SupplyProgr);
	info.AddValue("_Surname", _Surname);
	info.AddValue("_UpdateDate", _UpdateDate);
	info.AddValue("_UpdateUser", _UpdateUser);
	info.AddValue("_VATYear", _VATYear);
	info.AddValue("_SourceApplType", _SourceApplType);
	info.AddValue("_FilePosition", _FilePosition);
	info.AddValue("_FileName", _FileName);
	info.AddValue("_DocumentType", _DocumentType);
	info.AddValue("_SupplyRowProgr", _SupplyRowProgr);
	info.AddValue("_VATFiscalCodeId", _VATFiscalCodeId);
	info.AddValue("_VATRegisterId", _VATRegisterId);
	info.AddValue("_DocumentNumber", _DocumentNumber);
	info.AddValue("_ProtocolNumber", _ProtocolNumber);
	info.AddValue("_FiscalRepCompanyName", _FiscalRepCompanyName);
	info.AddValue("_FiscalRepCountryId", _FiscalRepCountryId);
	info.AddValue("_FiscalRepName", _FiscalRepName);
	info.AddValue("_FiscalRepSurname", _FiscalRepSurname);
	info.AddValue("_FiscalRepVATFiscalCodeId", _FiscalRepVATFiscalCodeId);
	info.AddValue("_DocumentDate", _DocumentDate);
	info.AddValue("_CustomerSupplier_PhysicalPerson", _CustomerSupplier_PhysicalPerson);
	info.AddValue("_CustomerSupplier_SourceApplType", _CustomerSupplier_SourceApplType);
	info.AddValue("_CustomerSupplier_VATDataExclusion", _CustomerSupplier_VATDataExclusion);
	info.AddValue("_CustomerSupplier_ForeignFiscalCode", _CustomerSupplier_ForeignFiscalCode);
	info.AddValue("_CustomerSupplier_CrossBorderTransactionsInclusion", _CustomerSupplier_CrossBorderTransactionsInclusion);
	info.AddValue("_VATRegister_VATRegisterType", _VATRegister_VATRegisterType);
	// The row collection is added last; anything it holds is serialized together with this header.
	info.AddValue("_VATInvoiceDataReceivedRowss", _VATInvoiceDataReceivedRowss);
}

	
	/// <summary>
	/// Factory override that gives the base class a new VATInvoiceDataReceivedKey on each call; no
	/// key values are filled in here.
	/// </summary>
	protected override BaseBusinessKey CreateBusinessKey()
		{
			return new VATInvoiceDataReceivedKey();
		}
	}
}
