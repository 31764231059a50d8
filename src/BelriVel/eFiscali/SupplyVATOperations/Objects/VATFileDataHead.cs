/*
 * Holds the header record of a VAT file supply: subject identity and address data, fiscal codes,
 * years, creation and update audit values, and the child customer and supplier collections. Each
 * scalar value lives in a private field. It is exposed through a property whose mapping attribute
 * names the VATFileDataHead table and a column, and whose accessors route reads and writes through
 * the base class's GetPropertyValue and SetPropertyValue. Custom serialization writes each of the
 * 31 fields in GetObjectData under a key equal to its field name, and the serialization
 * constructor reads the same keys back. VATFileDataHeadKey is the business key. In this code its
 * only named entry is "SupplyProgr", and CreateBusinessKey hands the base class a new instance of
 * it.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Class to manage VATs generations
    /// </summary>
    [Serializable()]
    public class VATFileDataHead : BaseElementItemRow<VATFileDataHeadRow>
    {
        /// <summary>
        /// Birth date
        /// </summary>
        private AlrilixDate _BirthDate;

        /// <summary>
        /// Birth sex
        /// </summary>
        private Nullable<BirthSex> _BirthSex;

        /// <summary>
        /// CAF number
        /// </summary>
        private AlrilixInt _CAFNumber;

        /// <summary>
        /// Company name
        /// </summary>
        private string _CompanyName;

        /// <summary>
        /// City
        /// </summary>
        private string _City;

        /// <summary>
        /// Birth province
        /// </summary>
        private string _BirthProvince;

        /// <summary>
        /// Birth city
        /// </summary>
        private string _BirthCity;

        /// <summary>
        /// Family name
        /// </summary>
        private string _FamilyName;

        /// <summary>
        /// First name
        /// </summary>
        private string _FirstName;

        /// <summary>
        /// Fiscal code
        /// </summary>
        private string _FiscalCode;

        /// <summary>
        /// Commitment date
        /// </summary>
        private AlrilixDate _CommitmentDate;

        /// <summary>
        /// Intermediary fiscal code
        /// </summary>
        private string _IntermediaryFiscalCode;

        /// <summary>
        /// Creation user
        /// </summary>
        private AlrilixInt _MadeUser;

        /// <summary>
        /// Creation date
        /// </summary>
        private AlrilixDateTime _MadeDate;

        /// <summary>
        /// Obligated subject fiscal code
        /// </summary>
        private string _ObligatedSubjectFiscalCode;

        /// <summary>
        /// Province
        /// </summary>
        private string _Province;

        /// <summary>
        /// Prog in this supply
        /// </summary>
        private AlrilixInt _SupplyProgr;

        /// <summary>
        /// Update date
        /// </summary>
        private AlrilixDateTime _UpdateDate;

        /// <summary>
        /// Update user
        /// </summary>
        private AlrilixInt _UpdateUser;

        /// <summary>
        /// Company code
        /// </summary>
        private string _CompanyCode;

        /// <summary>
        /// Creation type
        /// </summary>
        private VATFileCreationType _CreationType;

        /// <summary>
        /// Supply year
        /// </summary>
        private AlrilixInt _SupplyYear;

        /// <summary>
        /// Preserve file
        /// </summary>
        private AlrilixBool _PreserveFile;

        /// <summary>
        /// VAT year
        /// </summary>
        private AlrilixInt _VATYear;

        /// <summary>
        /// Physical person
        /// </summary>
        private AlrilixBool _PhysicalPerson;

        /// <summary>
        /// VAT registration number
        /// </summary>
        private string _VATRegNo;

        /// <summary>
        /// Report generation date
        /// </summary>
        private AlrilixDate _ReportGenerationDate;

        /// <summary>
        /// File generation date
        /// </summary>
        private AlrilixDate _FileGenerationDate;

        /// <summary>
        /// Commitment type
        /// </summary>
        private Nullable<CommitmentType> _CommitmentType;

        /// <summary>
        /// Customers data.
        /// </summary>
        private VATFileDataCustomers _VATFileDataCustomers;

        /// <summary>
        /// Suppliers data.
        /// </summary>
        private VATFileDataSuppliers _VATFileDataSuppliers;

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        /// <param name="info">Serialization Information.</param>
        /// <param name="context">Streaming Context.</param>
        public VATFileDataHead(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Restores each field by the same string key that GetObjectData used to store it.
            // SerializationInfo.GetValue throws a SerializationException when a key is absent, so
            // a stream written without one of these 31 entries cannot be read back here. The base
            // constructor has already run and restored whatever the base class stored.
            _BirthDate = (AlrilixDate)info.GetValue("_BirthDate", typeof(AlrilixDate));
            // The entry is read as Nullable<BirthSex>, so a value saved while the field was empty
            // comes back as null rather than as some default sex.
            _BirthSex = (Nullable<BirthSex>)info.GetValue("_BirthSex", typeof(Nullable<BirthSex>));
            _CAFNumber = (AlrilixInt)info.GetValue("_CAFNumber", typeof(AlrilixInt));
            // A string that was null when written is restored as null, not as an empty string, so
            // readers of these properties must still handle null.
            _CompanyName = (string)info.GetValue("_CompanyName", typeof(string));
            _City = (string)info.GetValue("_City", typeof(string));
            _BirthProvince = (string)info.GetValue("_BirthProvince", typeof(string));
            _BirthCity = (string)info.GetValue("_BirthCity", typeof(string));
            _FamilyName = (string)info.GetValue("_FamilyName", typeof(string));
            _FirstName = (string)info.GetValue("_FirstName", typeof(string));
            _FiscalCode = (string)info.GetValue("_FiscalCode", typeof(string));
            _CommitmentDate = (AlrilixDate)info.GetValue("_CommitmentDate", typeof(AlrilixDate));
            _IntermediaryFiscalCode = (string)info.GetValue("_IntermediaryFiscalCode", typeof(string));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _ObligatedSubjectFiscalCode = (string)info.GetValue("_ObligatedSubjectFiscalCode", typeof(string));
            _Province = (string)info.GetValue("_Province", typeof(string));
            _SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
            _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
            // The enum is read back as its own type, so the cast succeeds only if GetObjectData
            // stored a VATFileCreationType under this key.
            _CreationType = (VATFileCreationType)info.GetValue("_CreationType", typeof(VATFileCreationType));
            _SupplyYear = (AlrilixInt)info.GetValue("_SupplyYear", typeof(AlrilixInt));
            _PreserveFile = (AlrilixBool)info.GetValue("_PreserveFile", typeof(AlrilixBool));
            _VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
            _PhysicalPerson = (AlrilixBool)info.GetValue("_PhysicalPerson", typeof(AlrilixBool));
            _VATRegNo = (string)info.GetValue("_VATRegNo", typeof(string));
            _ReportGenerationDate = (AlrilixDate)info.GetValue("_ReportGenerationDate", typeof(AlrilixDate));
            _FileGenerationDate = (AlrilixDate)info.GetValue("_FileGenerationDate", typeof(AlrilixDate));
            // Like BirthSex, the commitment type is optional and may be restored as null.
            _CommitmentType = (Nullable<CommitmentType>)info.GetValue("_CommitmentType", typeof(Nullable<CommitmentType>));
            // The customer and supplier collections are stored as whole objects under their own
            // keys, so the head brings its child data with it when deserialized.
            _VATFileDataCustomers = (VATFileDataCustomers)info.GetValue("_VATFileDataCustomers", typeof(VATFileDataCustomers));
            // The order of these reads does not have to follow the order of the writes, because
            // SerializationInfo looks each value up by name.
            _VATFileDataSuppliers = (VATFileDataSuppliers)info.GetValue("_VATFileDataSuppliers", typeof(VATFileDataSuppliers));
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public VATFileDataHead()
            : base()
        {
        }
        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="row">Riga</param>
        /// <param name="parentObject">Object whom will become parent of the object</param>
        public VATFileDataHead(VATFileDataHeadRow row, IBaseElementRows parentObject)
            : base(row, parentObject)
        {
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="row">Riga</param>
        public VATFileDataHead(VATFileDataHeadRow row)
            : base(row)
        {
        }

        #region Public Properties

        /// <summary>
        /// Birth date
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "BirthDate")]
        public AlrilixDate BirthDate
        {
            // Reads go through the base class with the property name and the current field value,
            // so the returned value is decided by GetPropertyValue, not by the field alone. The
            // same name string appears in the mapping attribute and in both accessors, so a rename
            // has to change all three.
            get { return (base.GetPropertyValue("BirthDate", _BirthDate)); }
            // The field is passed by reference so that SetPropertyValue can assign it itself. A
            // setter that wrote the field directly would skip whatever that base method does with
            // the name and value.
            set { base.SetPropertyValue(value, "BirthDate", ref _BirthDate); }
        }

        /// <summary>
        /// Birth sex
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "BirthSex")]
        public Nullable<BirthSex> BirthSex
        {
            // The nullable type lets the header hold no birth sex at all, so callers must handle
            // null.
            get { return (base.GetPropertyValue("BirthSex", _BirthSex)); }
            set { base.SetPropertyValue(value, "BirthSex", ref _BirthSex); }
        }

        /// <summary>
        /// CAF number
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "CAFNumber")]
        public AlrilixInt CAFNumber
        {
            get { return (base.GetPropertyValue("CAFNumber", _CAFNumber)); }
            set { base.SetPropertyValue(value, "CAFNumber", ref _CAFNumber); }
        }

        /// <summary>
        /// Company name
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "CompanyName")]
        public string CompanyName
        {
            get { return (base.GetPropertyValue("CompanyName", _CompanyName)); }
            set { base.SetPropertyValue(value, "CompanyName", ref _CompanyName); }
        }

        /// <summary>
        /// City
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "City")]
        public string City
        {
            get { return (base.GetPropertyValue("City", _City)); }
            set { base.SetPropertyValue(value, "City", ref _City); }
        }

        /// <summary>
        /// Birth province
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "BirthProvince")]
        public string BirthProvince
        {
            get { return (base.GetPropertyValue("BirthProvince", _BirthProvince)); }
            set { base.SetPropertyValue(value, "BirthProvince", ref _BirthProvince); }
        }

        /// <summary>
        /// Birth city
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "BirthCity")]
        public string BirthCity
        {
            get { return (base.GetPropertyValue("BirthCity", _BirthCity)); }
            set { base.SetPropertyValue(value, "BirthCity", ref _BirthCity); }
        }

        /// <summary>
        /// Family name
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "FamilyName")]
        public string FamilyName
        {
            get { return (base.GetPropertyValue("FamilyName", _FamilyName)); }
            set { base.SetPropertyValue(value, "FamilyName", ref _FamilyName); }
        }

        /// <summary>
        /// First name
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "FirstName")]
        public string FirstName
        {
            get { return (base.GetPropertyValue("FirstName", _FirstName)); }
            set { base.SetPropertyValue(value, "FirstName", ref _FirstName); }
        }

        /// <summary>
        /// Fiscal code
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "FiscalCode")]
        public string FiscalCode
        {
            // FiscalCode, IntermediaryFiscalCode and ObligatedSubjectFiscalCode are plain strings,
            // and this class applies no format or length check to any of them.
            get { return (base.GetPropertyValue("FiscalCode", _FiscalCode)); }
            set { base.SetPropertyValue(value, "FiscalCode", ref _FiscalCode); }
        }

        /// <summary>
        /// Commitment date
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "CommitmentDate")]
        public AlrilixDate CommitmentDate
        {
            get { return (base.GetPropertyValue("CommitmentDate", _CommitmentDate)); }
            set { base.SetPropertyValue(value, "CommitmentDate", ref _CommitmentDate); }
        }

        /// <summary>
        /// Intermediary fiscal code
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "IntermediaryFiscalCode")]
        public string IntermediaryFiscalCode
        {
            get { return (base.GetPropertyValue("IntermediaryFiscalCode", _IntermediaryFiscalCode)); }
            set { base.SetPropertyValue(value, "IntermediaryFiscalCode", ref _IntermediaryFiscalCode); }
        }

        /// <summary>
        /// Creation user
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "MadeUser")]
        public AlrilixInt MadeUser
        {
            // MadeUser and MadeDate, like UpdateUser and UpdateDate below, are plain mapped
            // properties, and nothing in this class sets them automatically.
            get { return (base.GetPropertyValue("MadeUser", _MadeUser)); }
            set { base.SetPropertyValue(value, "MadeUser", ref _MadeUser); }
        }

        /// <summary>
        /// Creation date
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get { return (base.GetPropertyValue("MadeDate", _MadeDate)); }
            set { base.SetPropertyValue(value, "MadeDate", ref _MadeDate); }
        }

        /// <summary>
        /// Obligated subject fiscal code
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "ObligatedSubjectFiscalCode")]
        public string ObligatedSubjectFiscalCode
        {
            get { return (base.GetPropertyValue("ObligatedSubjectFiscalCode", _ObligatedSubjectFiscalCode)); }
            set { base.SetPropertyValue(value, "ObligatedSubjectFiscalCode", ref _ObligatedSubjectFiscalCode); }
        }

        /// <summary>
        /// Province
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "Province")]
        public string Province
        {
            get { return (base.GetPropertyValue("Province", _Province)); }
            set { base.SetPropertyValue(value, "Province", ref _Province); }
        }

        /// <summary>
        /// Prog in this supply
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "SupplyProgr")]
        public AlrilixInt SupplyProgr
        {
            // The business key class below keeps an entry under this same name, "SupplyProgr".
            // Keep the two names in step when changing either.
            get { return (base.GetPropertyValue("SupplyProgr", _SupplyProgr)); }
            set { base.SetPropertyValue(value, "SupplyProgr", ref _SupplyProgr); }
        }

        /// <summary>
        /// Update date
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get { return (base.GetPropertyValue("UpdateDate", _UpdateDate)); }
            set { base.SetPropertyValue(value, "UpdateDate", ref _UpdateDate); }
        }

        /// <summary>
        /// Update user
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get { return (base.GetPropertyValue("UpdateUser", _UpdateUser)); }
            set { base.SetPropertyValue(value, "UpdateUser", ref _UpdateUser); }
        }

        /// <summary>
        /// Company code
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "CompanyCode")]
        public string CompanyCode
        {
            get { return (base.GetPropertyValue("CompanyCode", _CompanyCode)); }
            set { base.SetPropertyValue(value, "CompanyCode", ref _CompanyCode); }
        }

        /// <summary>
        /// Creation type
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "CreationType")]
        public VATFileCreationType CreationType
        {
            // Unlike BirthSex and CommitmentType, this enum field is not nullable, so it cannot
            // express "no value". A freshly constructed object holds the enum's zero value in the
            // field.
            get { return (base.GetPropertyValue("CreationType", _CreationType)); }
            set { base.SetPropertyValue(value, "CreationType", ref _CreationType); }
        }

        /// <summary>
        /// Supply year
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "SupplyYear")]
        public AlrilixInt SupplyYear
        {
            // SupplyYear and VATYear are separate integers, and no code in this class relates or
            // validates them.
            get { return (base.GetPropertyValue("SupplyYear", _SupplyYear)); }
            set { base.SetPropertyValue(value, "SupplyYear", ref _SupplyYear); }
        }

        /// <summary>
        /// Preserve file
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "PreserveFile")]
        public AlrilixBool PreserveFile
        {
            get { return (base.GetPropertyValue("PreserveFile", _PreserveFile)); }
            set { base.SetPropertyValue(value, "PreserveFile", ref _PreserveFile); }
        }

        /// <summary>
        /// VAT year
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "VATYear")]
        public AlrilixInt VATYear
        {
            get { return (base.GetPropertyValue("VATYear", _VATYear)); }
            set { base.SetPropertyValue(value, "VATYear", ref _VATYear); }
        }

        /// <summary>
        /// Physical person
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "PhysicalPerson")]
        public AlrilixBool PhysicalPerson
        {
            get { return (base.GetPropertyValue("PhysicalPerson", _PhysicalPerson)); }
            set { base.SetPropertyValue(value, "PhysicalPerson", ref _PhysicalPerson); }
        }

        /// <summary>
        /// VAT registration number
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "VATRegNo")]
        public string VATRegNo
        {
            get { return (base.GetPropertyValue("VATRegNo", _VATRegNo)); }
            set { base.SetPropertyValue(value, "VATRegNo", ref _VATRegNo); }
        }

        /// <summary>
        /// Report generation date
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "ReportGenerationDate")]
        public AlrilixDate ReportGenerationDate
        {
            get { return (base.GetPropertyValue("ReportGenerationDate", _ReportGenerationDate)); }
            set { base.SetPropertyValue(value, "ReportGenerationDate", ref _ReportGenerationDate); }
        }

        /// <summary>
        /// File generation date
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "FileGenerationDate")]
        public AlrilixDate FileGenerationDate
        {
            // ReportGenerationDate and FileGenerationDate are independent dates, and this class
            // sets neither of them itself.
            get { return (base.GetPropertyValue("FileGenerationDate", _FileGenerationDate)); }
            set { base.SetPropertyValue(value, "FileGenerationDate", ref _FileGenerationDate); }
        }

        /// <summary>
        /// Commitment type
        /// </summary>
        [MappingFieldAttribute("VATFileDataHead", "CommitmentType")]
        public Nullable<CommitmentType> CommitmentType
        {
            // Nullable like BirthSex, so the commitment type may be absent. CommitmentDate is a
            // separate property, and nothing here keeps the two consistent.
            get { return (base.GetPropertyValue("CommitmentType", _CommitmentType)); }
            set { base.SetPropertyValue(value, "CommitmentType", ref _CommitmentType); }
        }

        /// <summary>
        /// VATFileDataCustomer
        /// </summary>
        [MappingElementAttribute("VATFileDataCustomer")]
        public VATFileDataCustomers VATFileDataCustomers
        {
            // Unlike the scalar properties, the child collections read and write their fields
            // directly, bypassing GetPropertyValue and SetPropertyValue. They carry a
            // MappingElementAttribute naming a child element instead of a table column. Assigning
            // null is accepted and leaves the header with no customer data.
            get { return (_VATFileDataCustomers); }
            set { _VATFileDataCustomers = value; }
        }

        /// <summary>
        /// VATFileDataSupplier
        /// </summary>
        [MappingElementAttribute("VATFileDataSupplier")]
        public VATFileDataSuppliers VATFileDataSuppliers
        {
            // Uses the same direct field access as the customers property, so assigning replaces
            // the suppliers collection as a whole instead of merging into it.
            get { return (_VATFileDataSuppliers); }
            set { _VATFileDataSuppliers = value; }
        }

        #endregion Public Properties

        #region Methods

        /// <summary>
        /// Rende disponibili i dati dell'Oggetto
        /// </summary>
        /// <param name="info">All Serialization Data for the Object</param>
        /// <param name="context">The context for this seralization (where)</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base class writes its own entries first, into the same SerializationInfo.
            // AddValue throws if a name was already added, so the keys below must not collide with
            // any key the base uses.
            base.GetObjectData(info, context);
            // Each key is the field name and must match the key the serialization constructor
            // reads. Renaming one side only makes stored data unreadable.
            info.AddValue("_BirthDate", _BirthDate);
            // The nullable is stored boxed, as either null or a BirthSex value. The constructor
            // reads it back as Nullable<BirthSex>.
            info.AddValue("_BirthSex", _BirthSex);
            info.AddValue("_CAFNumber", _CAFNumber);
            info.AddValue("_CompanyName", _CompanyName);
            info.AddValue("_City", _City);
            info.AddValue("_BirthProvince", _BirthProvince);
            info.AddValue("_BirthCity", _BirthCity);
            info.AddValue("_FamilyName", _FamilyName);
            info.AddValue("_FirstName", _FirstName);
            info.AddValue("_FiscalCode", _FiscalCode);
            info.AddValue("_CommitmentDate", _CommitmentDate);
            info.AddValue("_IntermediaryFiscalCode", _IntermediaryFiscalCode);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_ObligatedSubjectFiscalCode", _ObligatedSubjectFiscalCode);
            info.AddValue("_Province", _Province);
            info.AddValue("_SupplyProgr", _SupplyProgr);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_CompanyCode", _CompanyCode);
            // The enum is stored as its own type, not as an integer, which is what the
            // constructor's cast expects.
            info.AddValue("_CreationType", _CreationType);
            info.AddValue("_SupplyYear", _SupplyYear);
            info.AddValue("_PreserveFile", _PreserveFile);
            info.AddValue("_VATYear", _VATYear);
            info.AddValue("_PhysicalPerson", _PhysicalPerson);
            info.AddValue("_VATRegNo", _VATRegNo);
            info.AddValue("_ReportGenerationDate", _ReportGenerationDate);
            info.AddValue("_FileGenerationDate", _FileGenerationDate);
            // Stored boxed like BirthSex, so a missing commitment type is written as null.
            info.AddValue("_CommitmentType", _CommitmentType);
            // The child collections are added as object members, so they are written along with
            // the head whenever it is serialized.
            info.AddValue("_VATFileDataCustomers", _VATFileDataCustomers);
            // Any new field needs an AddValue here and a matching GetValue in the serialization
            // constructor. With only the AddValue, the field keeps its default after
            // deserialization; with only the GetValue, the read throws.
            info.AddValue("_VATFileDataSuppliers", _VATFileDataSuppliers);
        }

        /// <summary>
        /// Create the Business Key
        /// </summary>
        /// <returns>The Business Key</returns>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            // Returns a key built with the parameterless constructor, so it carries the
            // "VATFileDataHead" name but no SupplyProgr value at this point.
            return (new VATFileDataHeadKey());
        }

        #endregion Methods
    }

    /// <summary>
    /// Chiavi Business VATFileDataHead
    /// </summary>
    [Serializable()]
    public class VATFileDataHeadKey : BaseBusinessKey
    {
        /// <summary>
        /// Costruttore
        /// </summary>
        public VATFileDataHeadKey()
            : base("VATFileDataHead")
        { }
        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="businessKey">Chiave dal quale copiare i valori</param>
        public VATFileDataHeadKey(VATFileDataHeadKey businessKey)
            : base((BaseBusinessKey)businessKey)
        { }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="supplyProgr">Prog in this supply</param>
        public VATFileDataHeadKey(AlrilixInt supplyProgr)
            : base("VATFileDataHead")
        {
            // The entry name "SupplyProgr" is the one the SupplyProgr property reads and writes,
            // so the value passed here is what that property later returns.
            this["SupplyProgr"] = supplyProgr;
        }

        /// <summary>
        /// Prog in this supply
        /// </summary>
        public AlrilixInt SupplyProgr
        {
            // The indexer returns an untyped value that is cast back to AlrilixInt here. The cast
            // holds for values written through this class, since both the constructor and the
            // setter store an AlrilixInt.
            get { return ((AlrilixInt)this["SupplyProgr"]); }
            // Writes under the same entry name the getter reads, so getter and setter always refer
            // to one value.
            set { this["SupplyProgr"] = value; }
        }
    }
}
