/*
 * Holds one issued-invoice record as a business object built on BaseElementItemRow over a
 * VATInvoiceDataIssuedRow, with a nested VATInvoiceDataIssuedRowss collection kept as a plain
 * field. Every scalar property reads and writes its private backing field through the base
 * GetPropertyValue and SetPropertyValue calls, keyed by the property's name as a string. A few
 * helper methods classify the record by DocumentType and build a counterparty label from the name
 * fields. The object round-trips through SerializationInfo: GetObjectData writes each field under
 * a literal key of underscore plus property name, and the matching constructor reads those same
 * keys back, so the two lists must be kept in step.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    using System;
    using System.Runtime.Serialization;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.SupplyVATOperations.DL;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.eFiscali.SupplyVATOperations.BS;

    /// <summary>
    /// Because GetObjectData is overridden and a (SerializationInfo, StreamingContext) constructor
    /// exists, only the values written in GetObjectData are stored; a field added to this class is
    /// lost on a round trip unless it is added to both the constructor and GetObjectData.
    /// </summary>
    [Serializable]
    public class VATInvoiceDataIssued : BaseElementItemRow<VATInvoiceDataIssuedRow>
    {
        /// <summary>
        /// CompanyName wins whenever it has any text; otherwise the result is Name, one space, then
        /// Surname. For example, CompanyName null with Name "A" and Surname "B" gives "A B". With
        /// all three null, C# string concatenation treats null as empty, so the result is a single
        /// space; the method never returns null unless CompanyName itself is returned.
        /// </summary>
        public string GetCustomerDescription()
        {
            // IsNullOrEmpty does not trim, so a CompanyName made only of spaces counts as present
            // and is returned as it stands.
            if (string.IsNullOrEmpty(CompanyName))
            {
                // Neither part is trimmed or checked, so a missing Name gives a leading space:
                // Name null and Surname "B" yields " B".
                return Name + " " + Surname;
            }
            return CompanyName;
        }
        
        /// <summary>
        /// Ordinary means any DocumentType other than TD07_Fattura_semplificata,
        /// TD08_Nota_di_credito_semplificata and TD12_Documento_riepilogativo. Together with
        /// IsSimplifiedInvoice and IsSummaryInvoice, this splits every possible value into exactly
        /// one class: TD07 and TD08 are simplified, TD12 is summary, and anything else is ordinary,
        /// including the enum's default value. All three methods read DocumentType through its
        /// getter, not the raw field.
        /// </summary>
        public bool IsOrdinaryInvoice()
        {
            return DocumentType != VATInvoiceDataDocumentType.TD07_Fattura_semplificata &&
                   DocumentType != VATInvoiceDataDocumentType.TD08_Nota_di_credito_semplificata &&
                   DocumentType != VATInvoiceDataDocumentType.TD12_Documento_riepilogativo;
        }

        /// <summary>
        /// TD07 and TD08 both count as simplified, so code that branches on this result treats them
        /// alike.
        /// </summary>
        public bool IsSimplifiedInvoice()
        {
            return DocumentType == VATInvoiceDataDocumentType.TD07_Fattura_semplificata ||
                   DocumentType == VATInvoiceDataDocumentType.TD08_Nota_di_credito_semplificata;
        }

        /// <summary>
        /// Only TD12 matches. For example, a record with TD08 gives false here, true from
        /// IsSimplifiedInvoice and false from IsOrdinaryInvoice.
        /// </summary>
        public bool IsSummaryInvoice()
        {
            return DocumentType == VATInvoiceDataDocumentType.TD12_Documento_riepilogativo;
        }

        #region Copy / Serialize

        /// <summary>
        /// The base constructor runs first and restores the inherited state; each field is then
        /// read back under the exact key that GetObjectData wrote. SerializationInfo.GetValue
        /// throws SerializationException when a key is absent, so stored data lacking any one of
        /// these keys cannot be loaded. Values go straight into the backing fields, bypassing
        /// SetPropertyValue.
        /// </summary>
        public VATInvoiceDataIssued(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Each read names the expected type, and GetValue must be able to supply a value of
            // that type; the cast then only unwraps it, so the type here must match the field's
            // declared type.
            _SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
            _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            // A stored null string comes back as null, so properties such as CompanyName can be
            // null after a round trip; GetCustomerDescription allows for this through
            // IsNullOrEmpty.
            _CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
            _Surname = (string)info.GetValue("_Surname", typeof(string));
            _FiscalCode = (string)info.GetValue("_FiscalCode", typeof(string));
            _OfficeAddress = (string)info.GetValue("_OfficeAddress", typeof(string));
            _VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
            _DocumentDate = (AlrilixDate)info.GetValue("_DocumentDate", typeof(AlrilixDate));
            _PermEstabAddress = (string)info.GetValue("_PermEstabAddress", typeof(string));
            _OfficeCity = (string)info.GetValue("_OfficeCity", typeof(string));
            _OfficeCountry = (string)info.GetValue("_OfficeCountry", typeof(string));
            _OfficePostalCode = (string)info.GetValue("_OfficePostalCode", typeof(string));
            _OfficeProvince = (string)info.GetValue("_OfficeProvince", typeof(string));
            _PermEstabCity = (string)info.GetValue("_PermEstabCity", typeof(string));
            _PermEstabCountry = (string)info.GetValue("_PermEstabCountry", typeof(string));
            _PermEstabPostalCode = (string)info.GetValue("_PermEstabPostalCode", typeof(string));
            _PermEstabProvince = (string)info.GetValue("_PermEstabProvince", typeof(string));
            _Name = (string)info.GetValue("_Name", typeof(string));
            _OfficeStreetNumber = (string)info.GetValue("_OfficeStreetNumber", typeof(string));
            _PermEstabStreetNumber = (string)info.GetValue("_PermEstabStreetNumber", typeof(string));
            _DocumentNumber = (string)info.GetValue("_DocumentNumber", typeof(string));
            _FilePosition = (AlrilixInt)info.GetValue("_FilePosition", typeof(AlrilixInt));
            _CustSupplType = (CustSupplType)info.GetValue("_CustSupplType", typeof(CustSupplType));
            _CustSupplCode = (string)info.GetValue("_CustSupplCode", typeof(string));
            _CountryId = (string)info.GetValue("_CountryId", typeof(string));
            _FileName = (string)info.GetValue("_FileName", typeof(string));
            // DocumentType is restored from its stored enum value, and that value decides what the
            // three classifier methods return on the restored object.
            _DocumentType = (VATInvoiceDataDocumentType)info.GetValue("_DocumentType", typeof(VATInvoiceDataDocumentType));
            _SupplyRowProgr = (AlrilixInt)info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
            _VATFiscalCodeId = (string)info.GetValue("_VATFiscalCodeId", typeof(string));
            _SourceApplType = (SourceApplType)info.GetValue("_SourceApplType", typeof(SourceApplType));
            _VATRegisterId = (string)info.GetValue("_VATRegisterId", typeof(string));
            _CompanyName = (string)info.GetValue("_CompanyName", typeof(string));
            _FiscalRepCompanyName = (string)info.GetValue("_FiscalRepCompanyName", typeof(string));
            _FiscalRepCountryId = (string)info.GetValue("_FiscalRepCountryId", typeof(string));
            _FiscalRepName = (string)info.GetValue("_FiscalRepName", typeof(string));
            _FiscalRepSurname = (string)info.GetValue("_FiscalRepSurname", typeof(string));
            _FiscalRepVATFiscalCodeId = (string)info.GetValue("_FiscalRepVATFiscalCodeId", typeof(string));
            _DocumentRegistrationDate = (AlrilixDate)info.GetValue("_DocumentRegistrationDate", typeof(AlrilixDate));
            _VATDate = (AlrilixDate)info.GetValue("_VATDate", typeof(AlrilixDate));
            _VATRegisterNumber = (AlrilixInt)info.GetValue("_VATRegisterNumber", typeof(AlrilixInt));
            _CustomerSupplier_PhysicalPerson = (AlrilixBool)info.GetValue("_CustomerSupplier_PhysicalPerson", typeof(AlrilixBool));
            // The nullable enum is read with typeof(SourceApplType?), so a stored null comes back
            // as null and stays distinct from every enum value.
            _CustomerSupplier_SourceApplType = (SourceApplType?)info.GetValue("_CustomerSupplier_SourceApplType", typeof(SourceApplType?));
            _CustomerSupplier_VATDataExclusion = (AlrilixBool)info.GetValue("_CustomerSupplier_VATDataExclusion", typeof(AlrilixBool));
            _CustomerSupplier_ForeignFiscalCode = (string)info.GetValue("_CustomerSupplier_ForeignFiscalCode", typeof(string));
            _CustomerSupplier_CrossBorderTransactionsInclusion = (AlrilixBool)info.GetValue("_CustomerSupplier_CrossBorderTransactionsInclusion", typeof(AlrilixBool));
            // Same nullable handling as above: a null register type survives the round trip as
            // null.
            _VATRegister_VATRegisterType = (VATRegisterType?)info.GetValue("_VATRegister_VATRegisterType", typeof(VATRegisterType?));
            // The child collection is restored as one object from the stored graph; if null was
            // stored, the field is null again.
            _VATInvoiceDataIssuedRowss = (VATInvoiceDataIssuedRowss)info.GetValue("_VATInvoiceDataIssuedRowss", typeof(VATInvoiceDataIssuedRowss));
        }

        /// <summary>
        /// Leaves every field at its default: strings null, the child collection null and
        /// DocumentType at the enum's default value, which the classifiers judge like any other
        /// value.
        /// </summary>
        public VATInvoiceDataIssued()
        {
        }

        /// <summary>
        /// Hands the row and the owning collection to the base; this class sets no field itself
        /// here.
        /// </summary>
        public VATInvoiceDataIssued(VATInvoiceDataIssuedRow row, IBaseElementRows parentObject)
            : base(row, parentObject)
        {
        }

        /// <summary>
        /// Same as the constructor above, but with no owning collection passed to the base.
        /// </summary>
        public VATInvoiceDataIssued(VATInvoiceDataIssuedRow row)
            : base(row)
        {
        }

        /// <summary>
        /// Each property follows this shape: the getter passes its own name as a string plus the
        /// backing field, and the setter passes the field by ref so the base can assign it. In this
        /// class the string, the property name and the second MappingField argument are always
        /// identical, so renaming one means changing all three, plus the serialization key.
        /// </summary>
        [MappingField("VATInvoiceDataIssued", "SupplyProgr")]
        public AlrilixInt SupplyProgr
        {
            get { return base.GetPropertyValue<AlrilixInt>("SupplyProgr", _SupplyProgr); }

            set { base.SetPropertyValue(value, "SupplyProgr", ref _SupplyProgr); }
        }

        /// <summary>
        /// UpdateDate and MadeDate are AlrilixDateTime, while the document dates further down are
        /// AlrilixDate; the deserialization casts follow the same split, so a type change must be
        /// made in the field, the property and the constructor together.
        /// </summary>
        [MappingField("VATInvoiceDataIssued", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get { return base.GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); }

            set { base.SetPropertyValue(value, "UpdateDate", ref _UpdateDate); }
        }

        [MappingField("VATInvoiceDataIssued", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get { return base.GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }

            set { base.SetPropertyValue(value, "UpdateUser", ref _UpdateUser); }
        }

        [MappingField("VATInvoiceDataIssued", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get { return base.GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); }

            set { base.SetPropertyValue(value, "MadeDate", ref _MadeDate); }
        }

        [MappingField("VATInvoiceDataIssued", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get { return base.GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }

            set { base.SetPropertyValue(value, "MadeUser", ref _MadeUser); }
        }

        [MappingField("VATInvoiceDataIssued", "CompanyCode")]
        public string CompanyCode
        {
            get { return base.GetPropertyValue<string>("CompanyCode", _CompanyCode); }

            set { base.SetPropertyValue(value, "CompanyCode", ref _CompanyCode); }
        }

        /// <summary>
        /// Surname and Name only reach GetCustomerDescription's output when CompanyName is null or
        /// empty.
        /// </summary>
        [MappingField("VATInvoiceDataIssued", "Surname")]
        public string Surname
        {
            get { return base.GetPropertyValue<string>("Surname", _Surname); }

            set { base.SetPropertyValue(value, "Surname", ref _Surname); }
        }

        [MappingField("VATInvoiceDataIssued", "FiscalCode")]
        public string FiscalCode
        {
            get { return base.GetPropertyValue<string>("FiscalCode", _FiscalCode); }

            set { base.SetPropertyValue(value, "FiscalCode", ref _FiscalCode); }
        }

        /// <summary>
        /// The Office fields (Address, City, Country, PostalCode, Province, StreetNumber) are
        /// mirrored one for one by the PermEstab fields. The two sets are independent, and nothing
        /// in this class copies one into the other.
        /// </summary>
        [MappingField("VATInvoiceDataIssued", "OfficeAddress")]
        public string OfficeAddress
        {
            get { return base.GetPropertyValue<string>("OfficeAddress", _OfficeAddress); }

            set { base.SetPropertyValue(value, "OfficeAddress", ref _OfficeAddress); }
        }

        /// <summary>
        /// VATYear is held separately from VATDate; nothing in this class derives one from the
        /// other or checks that they agree.
        /// </summary>
        [MappingField("VATInvoiceDataIssued", "VATYear")]
        public AlrilixInt VATYear
        {
            get { return base.GetPropertyValue<AlrilixInt>("VATYear", _VATYear); }

            set { base.SetPropertyValue(value, "VATYear", ref _VATYear); }
        }

        /// <summary>
        /// DocumentDate, DocumentRegistrationDate and VATDate are three separate AlrilixDate
        /// fields; nothing in this class orders, compares or derives them.
        /// </summary>
        [MappingField("VATInvoiceDataIssued", "DocumentDate")]
        public AlrilixDate DocumentDate
        {
            get { return base.GetPropertyValue<AlrilixDate>("DocumentDate", _DocumentDate); }

            set { base.SetPropertyValue(value, "DocumentDate", ref _DocumentDate); }
        }

        /// <summary>
        /// Nothing here falls back to the Office value when a PermEstab field is empty; each getter
        /// returns only what the base gives for its own field.
        /// </summary>
        [MappingField("VATInvoiceDataIssued", "PermEstabAddress")]
        public string PermEstabAddress
        {
            get { return base.GetPropertyValue<string>("PermEstabAddress", _PermEstabAddress); }

            set { base.SetPropertyValue(value, "PermEstabAddress", ref _PermEstabAddress); }
        }

        [MappingField("VATInvoiceDataIssued", "OfficeCity")]
        public string OfficeCity
        {
            get { return base.GetPropertyValue<string>("OfficeCity", _OfficeCity); }

            set { base.SetPropertyValue(value, "OfficeCity", ref _OfficeCity); }
        }

        [MappingField("VATInvoiceDataIssued", "OfficeCountry")]
        public string OfficeCountry
        {
            get { return base.GetPropertyValue<string>("OfficeCountry", _OfficeCountry); }

            set { base.SetPropertyValue(value, "OfficeCountry", ref _OfficeCountry); }
        }

        [MappingField("VATInvoiceDataIssued", "OfficePostalCode")]
        public string OfficePostalCode
        {
            get { return base.GetPropertyValue<string>("OfficePostalCode", _OfficePostalCode); }

            set { base.SetPropertyValue(value, "OfficePostalCode", ref _OfficePostalCode); }
        }

        [MappingField("VATInvoiceDataIssued", "OfficeProvince")]
        public string OfficeProvince
        {
            get { return base.GetPropertyValue<string>("OfficeProvince", _OfficeProvince); }

            set { base.SetPropertyValue(value, "OfficeProvince", ref _OfficeProvince); }
        }

        [MappingField("VATInvoiceDataIssued", "PermEstabCity")]
        public string PermEstabCity
        {
            get { return base.GetPropertyValue<string>("PermEstabCity", _PermEstabCity); }

            set { base.SetPropertyValue(value, "PermEstabCity", ref _PermEstabCity); }
        }

        [MappingField("VATInvoiceDataIssued", "PermEstabCountry")]
        public string PermEstabCountry
        {
            get { return base.GetPropertyValue<string>("PermEstabCountry", _PermEstabCountry); }

            set { base.SetPropertyValue(value, "PermEstabCountry", ref _PermEstabCountry); }
        }

        [MappingField("VATInvoiceDataIssued", "PermEstabPostalCode")]
        public string PermEstabPostalCode
        {
            get { return base.GetPropertyValue<string>("PermEstabPostalCode", _PermEstabPostalCode); }

            set { base.SetPropertyValue(value, "PermEstabPostalCode", ref _PermEstabPostalCode); }
        }

        [MappingField("VATInvoiceDataIssued", "PermEstabProvince")]
        public string PermEstabProvince
        {
            get { return base.GetPropertyValue<string>("PermEstabProvince", _PermEstabProvince); }

            set { base.SetPropertyValue(value, "PermEstabProvince", ref _PermEstabProvince); }
        }

        [MappingField("VATInvoiceDataIssued", "Name")]
        public string Name
        {
            get { return base.GetPropertyValue<string>("Name", _Name); }

            set { base.SetPropertyValue(value, "Name", ref _Name); }
        }

        /// <summary>
        /// Street numbers are strings, so any text is kept as entered, and no numeric range
        /// applies.
        /// </summary>
        [MappingField("VATInvoiceDataIssued", "OfficeStreetNumber")]
        public string OfficeStreetNumber
        {
            get { return base.GetPropertyValue<string>("OfficeStreetNumber", _OfficeStreetNumber); }

            set { base.SetPropertyValue(value, "OfficeStreetNumber", ref _OfficeStreetNumber); }
        }

        [MappingField("VATInvoiceDataIssued", "PermEstabStreetNumber")]
        public string PermEstabStreetNumber
        {
            get { return base.GetPropertyValue<string>("PermEstabStreetNumber", _PermEstabStreetNumber); }

            set { base.SetPropertyValue(value, "PermEstabStreetNumber", ref _PermEstabStreetNumber); }
        }

        /// <summary>
        /// DocumentNumber is a string, not an AlrilixInt, so it is held as text and any comparison
        /// on it is a string comparison.
        /// </summary>
        [MappingField("VATInvoiceDataIssued", "DocumentNumber")]
        public string DocumentNumber
        {
            get { return base.GetPropertyValue<string>("DocumentNumber", _DocumentNumber); }

            set { base.SetPropertyValue(value, "DocumentNumber", ref _DocumentNumber); }
        }

        [MappingField("VATInvoiceDataIssued", "FilePosition")]
        public AlrilixInt FilePosition
        {
            get { return base.GetPropertyValue<AlrilixInt>("FilePosition", _FilePosition); }

            set { base.SetPropertyValue(value, "FilePosition", ref _FilePosition); }
        }

        /// <summary>
        /// CustSupplType is a non-nullable enum, unlike CustomerSupplier_SourceApplType, so it
        /// always holds some enum value and has no separate unset state.
        /// </summary>
        [MappingField("VATInvoiceDataIssued", "CustSupplType")]
        public CustSupplType CustSupplType
        {
            get { return base.GetPropertyValue<CustSupplType>("CustSupplType", _CustSupplType); }

            set { base.SetPropertyValue(value, "CustSupplType", ref _CustSupplType); }
        }

        [MappingField("VATInvoiceDataIssued", "CustSupplCode")]
        public string CustSupplCode
        {
            get { return base.GetPropertyValue<string>("CustSupplCode", _CustSupplCode); }

            set { base.SetPropertyValue(value, "CustSupplCode", ref _CustSupplCode); }
        }

        [MappingField("VATInvoiceDataIssued", "CountryId")]
        public string CountryId
        {
            get { return base.GetPropertyValue<string>("CountryId", _CountryId); }

            set { base.SetPropertyValue(value, "CountryId", ref _CountryId); }
        }

        [MappingField("VATInvoiceDataIssued", "FileName")]
        public string FileName
        {
            get { return base.GetPropertyValue<string>("FileName", _FileName); }

            set { base.SetPropertyValue(value, "FileName", ref _FileName); }
        }

        /// <summary>
        /// This getter is what IsOrdinaryInvoice, IsSimplifiedInvoice and IsSummaryInvoice read, so
        /// assigning through this setter is how their answers change; for example, TD12 moves a
        /// record into the summary class.
        /// </summary>
        [MappingField("VATInvoiceDataIssued", "DocumentType")]
        public VATInvoiceDataDocumentType DocumentType
        {
            get { return base.GetPropertyValue<VATInvoiceDataDocumentType>("DocumentType", _DocumentType); }

            set { base.SetPropertyValue(value, "DocumentType", ref _DocumentType); }
        }

        [MappingField("VATInvoiceDataIssued", "SupplyRowProgr")]
        public AlrilixInt SupplyRowProgr
        {
            get { return base.GetPropertyValue<AlrilixInt>("SupplyRowProgr", _SupplyRowProgr); }

            set { base.SetPropertyValue(value, "SupplyRowProgr", ref _SupplyRowProgr); }
        }

        [MappingField("VATInvoiceDataIssued", "VATFiscalCodeId")]
        public string VATFiscalCodeId
        {
            get { return base.GetPropertyValue<string>("VATFiscalCodeId", _VATFiscalCodeId); }

            set { base.SetPropertyValue(value, "VATFiscalCodeId", ref _VATFiscalCodeId); }
        }

        /// <summary>
        /// This SourceApplType is non-nullable, while CustomerSupplier_SourceApplType further down
        /// is nullable; they are separate values of the same enum and are never synchronised here.
        /// </summary>
        [MappingField("VATInvoiceDataIssued", "SourceApplType")]
        public SourceApplType SourceApplType
        {
            get { return base.GetPropertyValue<SourceApplType>("SourceApplType", _SourceApplType); }

            set { base.SetPropertyValue(value, "SourceApplType", ref _SourceApplType); }
        }

        [MappingField("VATInvoiceDataIssued", "VATRegisterId")]
        public string VATRegisterId
        {
            get { return base.GetPropertyValue<string>("VATRegisterId", _VATRegisterId); }

            set { base.SetPropertyValue(value, "VATRegisterId", ref _VATRegisterId); }
        }

        /// <summary>
        /// CompanyName is the only input that decides which branch GetCustomerDescription takes.
        /// </summary>
        [MappingField("VATInvoiceDataIssued", "CompanyName")]
        public string CompanyName
        {
            get { return base.GetPropertyValue<string>("CompanyName", _CompanyName); }

            set { base.SetPropertyValue(value, "CompanyName", ref _CompanyName); }
        }

        /// <summary>
        /// The FiscalRep fields mirror the top-level CompanyName, CountryId, Name, Surname and
        /// VATFiscalCodeId. GetCustomerDescription reads none of them, so the label always
        /// describes the counterparty's own names.
        /// </summary>
        [MappingField("VATInvoiceDataIssued", "FiscalRepCompanyName")]
        public string FiscalRepCompanyName
        {
            get { return base.GetPropertyValue<string>("FiscalRepCompanyName", _FiscalRepCompanyName); }

            set { base.SetPropertyValue(value, "FiscalRepCompanyName", ref _FiscalRepCompanyName); }
        }

        [MappingField("VATInvoiceDataIssued", "FiscalRepCountryId")]
        public string FiscalRepCountryId
        {
            get { return base.GetPropertyValue<string>("FiscalRepCountryId", _FiscalRepCountryId); }

            set { base.SetPropertyValue(value, "FiscalRepCountryId", ref _FiscalRepCountryId); }
        }

        [MappingField("VATInvoiceDataIssued", "FiscalRepName")]
        public string FiscalRepName
        {
            get { return base.GetPropertyValue<string>("FiscalRepName", _FiscalRepName); }

            set { base.SetPropertyValue(value, "FiscalRepName", ref _FiscalRepName); }
        }

        [MappingField("VATInvoiceDataIssued", "FiscalRepSurname")]
        public string FiscalRepSurname
        {
            get { return base.GetPropertyValue<string>("FiscalRepSurname", _FiscalRepSurname); }

            set { base.SetPropertyValue(value, "FiscalRepSurname", ref _FiscalRepSurname); }
        }

        [MappingField("VATInvoiceDataIssued", "FiscalRepVATFiscalCodeId")]
        public string FiscalRepVATFiscalCodeId
        {
            get { return base.GetPropertyValue<string>("FiscalRepVATFiscalCodeId", _FiscalRepVATFiscalCodeId); }

            set { base.SetPropertyValue(value, "FiscalRepVATFiscalCodeId", ref _FiscalRepVATFiscalCodeId); }
        }

        [MappingField("VATInvoiceDataIssued", "DocumentRegistrationDate")]
        public AlrilixDate DocumentRegistrationDate
        {
            get { return base.GetPropertyValue<AlrilixDate>("DocumentRegistrationDate", _DocumentRegistrationDate); }

            set { base.SetPropertyValue(value, "DocumentRegistrationDate", ref _DocumentRegistrationDate); }
        }

        [MappingField("VATInvoiceDataIssued", "VATDate")]
        public AlrilixDate VATDate
        {
            get { return base.GetPropertyValue<AlrilixDate>("VATDate", _VATDate); }

            set { base.SetPropertyValue(value, "VATDate", ref _VATDate); }
        }

        [MappingField("VATInvoiceDataIssued", "VATRegisterNumber")]
        public AlrilixInt VATRegisterNumber
        {
            get { return base.GetPropertyValue<AlrilixInt>("VATRegisterNumber", _VATRegisterNumber); }

            set { base.SetPropertyValue(value, "VATRegisterNumber", ref _VATRegisterNumber); }
        }

        /// <summary>
        /// The CustomerSupplier_ and VATRegister_ properties are stored on this record like every
        /// other field and round-trip with it; nothing in this class refreshes them from another
        /// object.
        /// </summary>
        [MappingField("VATInvoiceDataIssued", "CustomerSupplier_PhysicalPerson")]
        public AlrilixBool CustomerSupplier_PhysicalPerson
        {
            get { return base.GetPropertyValue<AlrilixBool>("CustomerSupplier_PhysicalPerson", _CustomerSupplier_PhysicalPerson); }

            set { base.SetPropertyValue(value, "CustomerSupplier_PhysicalPerson", ref _CustomerSupplier_PhysicalPerson); }
        }

        /// <summary>
        /// Being nullable, this has a null state distinct from every SourceApplType value, and null
        /// is stored and restored as null.
        /// </summary>
        [MappingField("VATInvoiceDataIssued", "CustomerSupplier_SourceApplType")]
        public SourceApplType? CustomerSupplier_SourceApplType
        {
            get { return base.GetPropertyValue<SourceApplType?>("CustomerSupplier_SourceApplType", _CustomerSupplier_SourceApplType); }

            set { base.SetPropertyValue(value, "CustomerSupplier_SourceApplType", ref _CustomerSupplier_SourceApplType); }
        }

        [MappingField("VATInvoiceDataIssued", "CustomerSupplier_VATDataExclusion")]
        public AlrilixBool CustomerSupplier_VATDataExclusion
        {
            get { return base.GetPropertyValue<AlrilixBool>("CustomerSupplier_VATDataExclusion", _CustomerSupplier_VATDataExclusion); }

            set { base.SetPropertyValue(value, "CustomerSupplier_VATDataExclusion", ref _CustomerSupplier_VATDataExclusion); }
        }

        [MappingField("VATInvoiceDataIssued", "CustomerSupplier_ForeignFiscalCode")]
        public string CustomerSupplier_ForeignFiscalCode
        {
            get { return base.GetPropertyValue<string>("CustomerSupplier_ForeignFiscalCode", _CustomerSupplier_ForeignFiscalCode); }

            set { base.SetPropertyValue(value, "CustomerSupplier_ForeignFiscalCode", ref _CustomerSupplier_ForeignFiscalCode); }
        }

        [MappingField("VATInvoiceDataIssued", "CustomerSupplier_CrossBorderTransactionsInclusion")]
        public AlrilixBool CustomerSupplier_CrossBorderTransactionsInclusion
        {
            get { return base.GetPropertyValue<AlrilixBool>("CustomerSupplier_CrossBorderTransactionsInclusion", _CustomerSupplier_CrossBorderTransactionsInclusion); }

            set { base.SetPropertyValue(value, "CustomerSupplier_CrossBorderTransactionsInclusion", ref _CustomerSupplier_CrossBorderTransactionsInclusion); }
        }

        /// <summary>
        /// Nullable like CustomerSupplier_SourceApplType: null means no register type and is kept
        /// through serialization.
        /// </summary>
        [MappingField("VATInvoiceDataIssued", "VATRegister_VATRegisterType")]
        public VATRegisterType? VATRegister_VATRegisterType
        {
            get { return base.GetPropertyValue<VATRegisterType?>("VATRegister_VATRegisterType", _VATRegister_VATRegisterType); }

            set { base.SetPropertyValue(value, "VATRegister_VATRegisterType", ref _VATRegister_VATRegisterType); }
        }
        
        /// <summary>
        /// Unlike every other property, this one reads and writes its field directly, without
        /// GetPropertyValue or SetPropertyValue, and uses MappingElement rather than MappingField.
        /// The setter accepts null and replaces the whole collection reference, so a caller holding
        /// the old collection keeps an instance this object no longer refers to.
        /// </summary>
        [MappingElement("VATInvoiceDataIssuedRows")]
        public VATInvoiceDataIssuedRowss VATInvoiceDataIssuedRowss
        {
            get { return _VATInvoiceDataIssuedRowss; }
            set { _VATInvoiceDataIssuedRowss = value; }
        }

        /// <summary>
        /// The base data is written first, then every field is written under a literal key of
        /// underscore plus the property name. SerializationInfo is keyed by name, so the order here
        /// need not match the constructor, but each key must appear only once, because AddValue
        /// throws SerializationException on a duplicate name. Raw fields are written, not property
        /// values.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("_SupplyProgr", _SupplyProgr);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_CompanyCode", _CompanyCode);
            info.AddValue("_Surname", _Surname);
            info.AddValue("_FiscalCode", _FiscalCode);
            info.AddValue("_OfficeAddress", _OfficeAddress);
            info.AddValue("_VATYear", _VATYear);
            info.AddValue("_DocumentDate", _DocumentDate);
            info.AddValue("_PermEstabAddress", _PermEstabAddress);
            info.AddValue("_OfficeCity", _OfficeCity);
            info.AddValue("_OfficeCountry", _OfficeCountry);
            info.AddValue("_OfficePostalCode", _OfficePostalCode);
            info.AddValue("_OfficeProvince", _OfficeProvince);
            info.AddValue("_PermEstabCity", _PermEstabCity);
            info.AddValue("_PermEstabCountry", _PermEstabCountry);
            info.AddValue("_PermEstabPostalCode", _PermEstabPostalCode);
            info.AddValue("_PermEstabProvince", _PermEstabProvince);
            info.AddValue("_Name", _Name);
            info.AddValue("_OfficeStreetNumber", _OfficeStreetNumber);
            info.AddValue("_PermEstabStreetNumber", _PermEstabStreetNumber);
            info.AddValue("_DocumentNumber", _DocumentNumber);
            info.AddValue("_FilePosition", _FilePosition);
            info.AddValue("_CustSupplType", _CustSupplType);
            info.AddValue("_CustSupplCode", _CustSupplCode);
            info.AddValue("_CountryId", _CountryId);
            info.AddValue("_FileName", _FileName);
            info.AddValue("_DocumentType", _DocumentType);
            info.AddValue("_SupplyRowProgr", _SupplyRowProgr);
            info.AddValue("_VATFiscalCodeId", _VATFiscalCodeId);
            info.AddValue("_SourceApplType", _SourceApplType);
            info.AddValue("_VATRegisterId", _VATRegisterId);
            info.AddValue("_CompanyName", _CompanyName);
            info.AddValue("_FiscalRepCompanyName", _FiscalRepCompanyName);
            info.AddValue("_FiscalRepCountryId", _FiscalRepCountryId);
            info.AddValue("_FiscalRepName", _FiscalRepName);
            info.AddValue("_FiscalRepSurname", _FiscalRepSurname);
            info.AddValue("_FiscalRepVATFiscalCodeId", _FiscalRepVATFiscalCodeId);
            info.AddValue("_DocumentRegistrationDate", _DocumentRegistrationDate);
            info.AddValue("_VATDate", _VATDate);
            info.AddValue("_VATRegisterNumber", _VATRegisterNumber);
            info.AddValue("_CustomerSupplier_PhysicalPerson", _CustomerSupplier_PhysicalPerson);
            // Nullable enum values are added as they are; a null is stored and later read back
            // with the nullable type in the constructor.
            info.AddValue("_CustomerSupplier_SourceApplType", _CustomerSupplier_SourceApplType);
            info.AddValue("_CustomerSupplier_VATDataExclusion", _CustomerSupplier_VATDataExclusion);
            info.AddValue("_CustomerSupplier_ForeignFiscalCode", _CustomerSupplier_ForeignFiscalCode);
            info.AddValue("_CustomerSupplier_CrossBorderTransactionsInclusion", _CustomerSupplier_CrossBorderTransactionsInclusion);
            info.AddValue("_VATRegister_VATRegisterType", _VATRegister_VATRegisterType);
            // The child collection is added as one value, and the formatter serializes it as part
            // of the same object graph, so its type must be serializable as well.
            info.AddValue("_VATInvoiceDataIssuedRowss", _VATInvoiceDataIssuedRowss);
        }

        #endregion Copy / Serialize

        #region Protected Members

        /// <summary>
        /// Each call returns a new VATInvoiceDataIssuedKey instance; this class caches no key.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new VATInvoiceDataIssuedKey();
        }

        #endregion Protected Members

        #region Private Members

        /// <summary>
        /// There is one backing field per property, named with an underscore plus the property
        /// name. The serialization keys are separate string literals, so renaming a field does not
        /// change the stored keys; the keys in the constructor and in GetObjectData must stay equal
        /// to each other.
        /// </summary>
        private AlrilixInt _SupplyProgr;
        private AlrilixDateTime _UpdateDate;
        private AlrilixInt _UpdateUser;
        private AlrilixDateTime _MadeDate;
        private AlrilixInt _MadeUser;
        private string _CompanyCode;
        private string _Surname;
        private string _FiscalCode;
        private string _OfficeAddress;
        private AlrilixInt _VATYear;
        private AlrilixDate _DocumentDate;
        private string _PermEstabAddress;
        private string _OfficeCity;
        private string _OfficeCountry;
        private string _OfficePostalCode;
        private string _OfficeProvince;
        private string _PermEstabCity;
        private string _PermEstabCountry;
        private string _PermEstabPostalCode;
        private string _PermEstabProvince;
        private string _Name;
        private string _OfficeStreetNumber;
        private string _PermEstabStreetNumber;
        private string _DocumentNumber;
        private AlrilixInt _FilePosition;
        private CustSupplType _CustSupplType;
        private string _CustSupplCode;
        private string _CountryId;
        private string _FileName;
        private VATInvoiceDataDocumentType _DocumentType;
        private AlrilixInt _SupplyRowProgr;
        private string _VATFiscalCodeId;
        private SourceApplType _SourceApplType;
        private string _VATRegisterId;
        private string _CompanyName;
        private string _FiscalRepCompanyName;
        private string _FiscalRepCountryId;
        private string _FiscalRepName;
        private string _FiscalRepSurname;
        private string _FiscalRepVATFiscalCodeId;
        private AlrilixDate _DocumentRegistrationDate;
        private AlrilixDate _VATDate;
        private AlrilixInt _VATRegisterNumber;
        private AlrilixBool _CustomerSupplier_PhysicalPerson;
        /// <summary>
        /// Both nullable fields start as null on the parameterless constructor and keep null as a
        /// real state rather than a default enum value.
        /// </summary>
        private SourceApplType? _CustomerSupplier_SourceApplType;
        private AlrilixBool _CustomerSupplier_VATDataExclusion;
        private string _CustomerSupplier_ForeignFiscalCode;
        private AlrilixBool _CustomerSupplier_CrossBorderTransactionsInclusion;
        private VATRegisterType? _VATRegister_VATRegisterType;
        /// <summary>
        /// This is null until set by deserialization or by the setter; nothing in this class
        /// creates a collection for it.
        /// </summary>
        private VATInvoiceDataIssuedRowss _VATInvoiceDataIssuedRowss;

        #endregion Private Members
    }
}
