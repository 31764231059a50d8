/*
 * Holds one row of file data that carries a customer side and a supplier side, with the party's
 * name, birth and address columns, nation-derived codes and two blocks of amounts. A row is filled
 * in one of two ways. The two public FillFrom overloads read business objects and share a private
 * step for the party data. DecodeCustSupplData instead reads the Customer_ and Supplier_ columns
 * and is run by the CustCode and SupplCode validation handlers. Both paths cut text to the column
 * length taken from the parent's BLCountryCommunicationED entity, and both try three ISO codes in
 * a fixed order to set ForeignStateCode. Nation lookups go through a NationBS created on first use
 * or through the parent's BLCountryCommunicationBS, so Parent and its AssociatedBusiness must be
 * in place before any of this runs.
 */
using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

using BelriVel.Framework.GenericDataProvider;

using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Exceptions;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Serializable, with the SerializationInfo constructor and the GetObjectData override doing
    /// the work. Each value is stored under its backing field's name, so the read list and the
    /// write list must name the same keys.
    /// </summary>
    [Serializable]
    public class BLFileDataRows : BaseElementItemRow<BLFileDataRowsRow>
    {
        /// <summary>
        /// _SupplyProgr and _ModuleNumber are only stored, exposed and serialized; no method in
        /// this class reads or derives them.
        /// </summary>
        private AlrilixInt _SupplyProgr;
        private AlrilixInt _ModuleNumber;
        /// <summary>
        /// A non-empty customer code marks the customer side as present. IsCustOrSuppValorized,
        /// DecodeCustSupplData and its closing identity check all test it through the CustCode
        /// property.
        /// </summary>
        private String _CustCode;
        /// <summary>
        /// Nullable, so a row filled only through the supplier overload can leave the customer type
        /// empty.
        /// </summary>
        private CustSupplType? _CustType;
        private AlrilixInt _CustVATYear;
        private String _FirstName;
        private String _ForeignStateCode;
        /// <summary>
        /// _MadeDate, _MadeUser, _UpdateDate and _UpdateUser are never set by the methods here;
        /// they are only mapped and serialized.
        /// </summary>
        private AlrilixDateTime _MadeDate;
        private AlrilixInt _MadeUser;
        /// <summary>
        /// Supplier counterpart of _CustCode. An empty value makes DecodeCustSupplData fall back to
        /// the customer side when it is called for the supplier.
        /// </summary>
        private String _SupplCode;
        private String _SupplCompanyCode;
        private CustSupplType? _SupplType;
        private AlrilixDateTime _UpdateDate;
        private AlrilixInt _UpdateUser;
        /// <summary>
        /// The thirty-four amounts _A2 to _A35 are the set IsAllValueToZero inspects; the first
        /// seventeen belong to the customer overload and the rest to the supplier overload.
        /// </summary>
        private AlrilixDecimal _A2;
        private AlrilixDecimal _A3;
        private AlrilixDecimal _A4;
        private AlrilixDecimal _A5;
        private AlrilixDecimal _A6;
        private AlrilixDecimal _A7;
        private AlrilixDecimal _A8;
        private AlrilixDecimal _A9;
        private AlrilixDecimal _A10;
        private AlrilixDecimal _A11;
        private AlrilixDecimal _A12;
        private AlrilixDecimal _A13;
        private AlrilixDecimal _A14;
        private AlrilixDecimal _A15;
        private AlrilixDecimal _A16;
        private AlrilixDecimal _A17;
        private AlrilixDecimal _A18;
        private AlrilixDecimal _A19;
        private AlrilixDecimal _A20;
        private AlrilixDecimal _A21;
        private AlrilixDecimal _A22;
        private AlrilixDecimal _A23;
        private AlrilixDecimal _A24;
        private AlrilixDecimal _A25;
        private AlrilixDecimal _A26;
        private AlrilixDecimal _A27;
        private AlrilixDecimal _A28;
        private AlrilixDecimal _A29;
        private AlrilixDecimal _A30;
        private AlrilixDecimal _A31;
        private AlrilixDecimal _A32;
        private AlrilixDecimal _A33;
        private AlrilixDecimal _A34;
        private AlrilixDecimal _A35;
        /// <summary>
        /// _CustCompanyCode, _SupplVATYear and the two source application types are written only by
        /// the FillFrom overloads, from the Subject of the item passed in.
        /// </summary>
        private String _CustCompanyCode;
        private AlrilixInt _SupplVATYear;
        private SourceApplType? _SupplSourceApplType;
        private SourceApplType? _CustSourceApplType;
        /// <summary>
        /// _CompanyName through _BirthDate are the output columns that both filling paths write
        /// from whichever side they decode. City, address, VAT number and fiscal code texts are cut
        /// to their column length on the way in.
        /// </summary>
        private string _CompanyName;
        private string _BirthCity;
        private string _BirthProvince;
        private string _CountyName;
        private string _ResidenceCity;
        private string _ForeignAddress;
        private string _VATRegNo;
        private string _FiscalCode;
        private AlrilixDate _BirthDate;
        /// <summary>
        /// These four amounts are summed rather than copied: each FillFrom overload adds its values
        /// to what the row already holds.
        /// </summary>
        private AlrilixDecimal _A90;
        private AlrilixDecimal _A91;
        private AlrilixDecimal _A92;
        private AlrilixDecimal _A93;
        /// <summary>
        /// The _Customer_ fields are the input of the customer branch of DecodeCustSupplData and
        /// are never written by this class. Three of them are compared with their _Supplier_
        /// counterparts at the end of that method.
        /// </summary>
        private AlrilixBool _Customer_PhysicalPerson;
        private AlrilixDate _Customer_BirthDate;
        private String _Customer_FamilyName;
        private String _Customer_FirstName;
        private String _Customer_BirthCity;
        private String _Customer_BirthProvince;
        private String _Customer_ResidenceCountyName;
        private String _Customer_VATRegNo;
        private String _Customer_ForeignFiscalCode;
        private String _Customer_FiscalAddressCountyName;
        private String _Customer_CompanyName;
        private String _Customer_ISOCode;
        private String _Customer_FiscalAddressCity;
        private String _Customer_City;
        private String _Customer_FiscalAddress;
        private String _Customer_Address;
        private String _Customer_BirthISOCode;
        private String _Customer_ResidenceISOCode;
        private String _Customer_FiscalAddressISOCode;
        private String _Customer_FiscalCode;
        /// <summary>
        /// Supplier counterparts of the _Customer_ fields, read by the supplier branch of
        /// DecodeCustSupplData and never written here.
        /// </summary>
        private AlrilixBool _Supplier_PhysicalPerson;
        private String _Supplier_FamilyName;
        private String _Supplier_FirstName;
        private AlrilixDate _Supplier_BirthDate;
        private String _Supplier_BirthCity;
        private String _Supplier_BirthProvince;
        private String _Supplier_VATRegNo;
        private String _Supplier_ForeignFiscalCode;
        private String _Supplier_FiscalAddressCountyName;
        private String _Supplier_ResidenceCountyName;
        private String _Supplier_CompanyName;
        private String _Supplier_FiscalAddressCity;
        private String _Supplier_City;
        private String _Supplier_FiscalAddress;
        private String _Supplier_Address;
        private String _Supplier_ISOCode;
        private String _Supplier_BirthISOCode;
        private String _Supplier_ResidenceISOCode;
        private String _Supplier_FiscalAddressISOCode;
        private String _Supplier_FiscalCode;
        /// <summary>
        /// The _Nation_ fields are mapped and serialized only; the nation lookups below read
        /// NationBS and the parent business object, never these values.
        /// </summary>
        private String _Nation_InternalCode;
        private String _Nation_ISOCode;
        private CountryArea? _Nation_CountryArea;
        private BlackListCounty? _Nation_BlackListCounty;
        private AlrilixInt _Nation_VATRegNoCharNumber;
        private String _Nation_NationName;
        /// <summary>
        /// Cache behind the NationBS property. GetObjectData does not write it, so a deserialized
        /// row starts with null here and builds a fresh instance on first use.
        /// </summary>
        private NationBS nationBS;

        /// <summary>
        /// Deserialization constructor. The base restores its own state first, then each field is
        /// read back under the key GetObjectData wrote. SerializationInfo.GetValue throws
        /// SerializationException when a key is absent, so a stream missing any one of these names
        /// cannot be loaded.
        /// </summary>
        public BLFileDataRows(
            System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context
        ) : base(info, context)
        { 
            // Keys are looked up by name, not by position, so the order of these reads does not
            // have to follow the order of the AddValue calls.
            _SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
            _ModuleNumber = (AlrilixInt)info.GetValue("_ModuleNumber", typeof(AlrilixInt));
            _CustCode = (String)info.GetValue("_CustCode", typeof(String));
            // Nullable enums are requested as their nullable type, so a value saved as null comes
            // back as null for the cast.
            _CustType = (CustSupplType?)info.GetValue("_CustType", typeof(CustSupplType?));
            _CustVATYear = (AlrilixInt)info.GetValue("_CustVATYear", typeof(AlrilixInt));
            _FirstName = (String)info.GetValue("_FirstName", typeof(String));
            _ForeignStateCode = (String)info.GetValue("_ForeignStateCode", typeof(String));
            _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _SupplCode = (String)info.GetValue("_SupplCode", typeof(String));
            _SupplCompanyCode = (String)info.GetValue("_SupplCompanyCode", typeof(String));
            _SupplType = (CustSupplType?)info.GetValue("_SupplType", typeof(CustSupplType?));
            _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            // The amount blocks are restored as they were saved; nothing is recomputed from either
            // side during deserialization.
            _A2 = (AlrilixDecimal)info.GetValue("_A2", typeof(AlrilixDecimal));
            _A3 = (AlrilixDecimal)info.GetValue("_A3", typeof(AlrilixDecimal));
            _A4 = (AlrilixDecimal)info.GetValue("_A4", typeof(AlrilixDecimal));
            _A5 = (AlrilixDecimal)info.GetValue("_A5", typeof(AlrilixDecimal));
            _A6 = (AlrilixDecimal)info.GetValue("_A6", typeof(AlrilixDecimal));
            _A7 = (AlrilixDecimal)info.GetValue("_A7", typeof(AlrilixDecimal));
            _A8 = (AlrilixDecimal)info.GetValue("_A8", typeof(AlrilixDecimal));
            _A9 = (AlrilixDecimal)info.GetValue("_A9", typeof(AlrilixDecimal));
            _A10 = (AlrilixDecimal)info.GetValue("_A10", typeof(AlrilixDecimal));
            _A11 = (AlrilixDecimal)info.GetValue("_A11", typeof(AlrilixDecimal));
            _A12 = (AlrilixDecimal)info.GetValue("_A12", typeof(AlrilixDecimal));
            _A13 = (AlrilixDecimal)info.GetValue("_A13", typeof(AlrilixDecimal));
            _A14 = (AlrilixDecimal)info.GetValue("_A14", typeof(AlrilixDecimal));
            _A15 = (AlrilixDecimal)info.GetValue("_A15", typeof(AlrilixDecimal));
            _A16 = (AlrilixDecimal)info.GetValue("_A16", typeof(AlrilixDecimal));
            _A17 = (AlrilixDecimal)info.GetValue("_A17", typeof(AlrilixDecimal));
            _A18 = (AlrilixDecimal)info.GetValue("_A18", typeof(AlrilixDecimal));
            _A19 = (AlrilixDecimal)info.GetValue("_A19", typeof(AlrilixDecimal));
            _A20 = (AlrilixDecimal)info.GetValue("_A20", typeof(AlrilixDecimal));
            _A21 = (AlrilixDecimal)info.GetValue("_A21", typeof(AlrilixDecimal));
            _A22 = (AlrilixDecimal)info.GetValue("_A22", typeof(AlrilixDecimal));
            _A23 = (AlrilixDecimal)info.GetValue("_A23", typeof(AlrilixDecimal));
            _A24 = (AlrilixDecimal)info.GetValue("_A24", typeof(AlrilixDecimal));
            _A25 = (AlrilixDecimal)info.GetValue("_A25", typeof(AlrilixDecimal));
            _A26 = (AlrilixDecimal)info.GetValue("_A26", typeof(AlrilixDecimal));
            _A27 = (AlrilixDecimal)info.GetValue("_A27", typeof(AlrilixDecimal));
            _A28 = (AlrilixDecimal)info.GetValue("_A28", typeof(AlrilixDecimal));
            _A29 = (AlrilixDecimal)info.GetValue("_A29", typeof(AlrilixDecimal));
            _A30 = (AlrilixDecimal)info.GetValue("_A30", typeof(AlrilixDecimal));
            _A31 = (AlrilixDecimal)info.GetValue("_A31", typeof(AlrilixDecimal));
            _A32 = (AlrilixDecimal)info.GetValue("_A32", typeof(AlrilixDecimal));
            _A33 = (AlrilixDecimal)info.GetValue("_A33", typeof(AlrilixDecimal));
            _A34 = (AlrilixDecimal)info.GetValue("_A34", typeof(AlrilixDecimal));
            _A35 = (AlrilixDecimal)info.GetValue("_A35", typeof(AlrilixDecimal));
            _CustCompanyCode = (String)info.GetValue("_CustCompanyCode", typeof(String));
            _SupplVATYear = (AlrilixInt)info.GetValue("_SupplVATYear", typeof(AlrilixInt));
            _SupplSourceApplType = (SourceApplType?)info.GetValue("_SupplSourceApplType", typeof(SourceApplType?));
            _CustSourceApplType = (SourceApplType?)info.GetValue("_CustSourceApplType", typeof(SourceApplType?));
            _CompanyName = (String)info.GetValue("_CompanyName", typeof(String));
            _BirthCity = (String)info.GetValue("_BirthCity", typeof(String));
            _BirthProvince = (String)info.GetValue("_BirthProvince", typeof(String));
            _CountyName = (String)info.GetValue("_CountyName", typeof(String));
            _ResidenceCity = (String)info.GetValue("_ResidenceCity", typeof(String));
            _ForeignAddress = (String)info.GetValue("_ForeignAddress", typeof(String));
            _VATRegNo = (String)info.GetValue("_VATRegNo", typeof(String));
            _FiscalCode = (String)info.GetValue("_FiscalCode", typeof(String));
            _BirthDate = (AlrilixDate)info.GetValue("_BirthDate", typeof(AlrilixDate));
            // The accumulated amounts come back as saved, so a later FillFrom on a deserialized
            // row keeps adding to them.
            _A90 = (AlrilixDecimal)info.GetValue("_A90", typeof(AlrilixDecimal));
            _A91 = (AlrilixDecimal)info.GetValue("_A91", typeof(AlrilixDecimal));
            _A92 = (AlrilixDecimal)info.GetValue("_A92", typeof(AlrilixDecimal));
            _A93 = (AlrilixDecimal)info.GetValue("_A93", typeof(AlrilixDecimal));
            // The customer and supplier input columns are restored as well, so DecodeCustSupplData
            // can run on a deserialized row without reloading them.
            _Customer_PhysicalPerson = (AlrilixBool)info.GetValue("_Customer_PhysicalPerson", typeof(AlrilixBool));
            _Customer_BirthDate = (AlrilixDate)info.GetValue("_Customer_BirthDate", typeof(AlrilixDate));
            _Customer_FamilyName = (String)info.GetValue("_Customer_FamilyName", typeof(String));
            _Customer_FirstName = (String)info.GetValue("_Customer_FirstName", typeof(String));
            _Customer_BirthCity = (String)info.GetValue("_Customer_BirthCity", typeof(String));
            _Customer_BirthProvince = (String)info.GetValue("_Customer_BirthProvince", typeof(String));
            _Customer_ResidenceCountyName = (String)info.GetValue("_Customer_ResidenceCountyName", typeof(String));
            _Customer_VATRegNo = (String)info.GetValue("_Customer_VATRegNo", typeof(String));
            _Customer_ForeignFiscalCode = (String)info.GetValue("_Customer_ForeignFiscalCode", typeof(String));
            _Customer_FiscalAddressCountyName = (String)info.GetValue("_Customer_FiscalAddressCountyName", typeof(String));
            _Customer_CompanyName = (String)info.GetValue("_Customer_CompanyName", typeof(String));
            _Customer_ISOCode = (String)info.GetValue("_Customer_ISOCode", typeof(String));
            _Customer_FiscalAddressCity = (String)info.GetValue("_Customer_FiscalAddressCity", typeof(String));
            _Customer_City = (String)info.GetValue("_Customer_City", typeof(String));
            _Customer_FiscalAddress = (String)info.GetValue("_Customer_FiscalAddress", typeof(String));
            _Customer_Address = (String)info.GetValue("_Customer_Address", typeof(String));
            _Customer_BirthISOCode = (String)info.GetValue("_Customer_BirthISOCode", typeof(String));
            _Customer_ResidenceISOCode = (String)info.GetValue("_Customer_ResidenceISOCode", typeof(String));
            _Customer_FiscalAddressISOCode = (String)info.GetValue("_Customer_FiscalAddressISOCode", typeof(String));
            _Customer_FiscalCode = (String)info.GetValue("_Customer_FiscalCode", typeof(String));
            _Supplier_PhysicalPerson = (AlrilixBool)info.GetValue("_Supplier_PhysicalPerson", typeof(AlrilixBool));
            _Supplier_FamilyName = (String)info.GetValue("_Supplier_FamilyName", typeof(String));
            _Supplier_FirstName = (String)info.GetValue("_Supplier_FirstName", typeof(String));
            _Supplier_BirthDate = (AlrilixDate)info.GetValue("_Supplier_BirthDate", typeof(AlrilixDate));
            _Supplier_BirthCity = (String)info.GetValue("_Supplier_BirthCity", typeof(String));
            _Supplier_BirthProvince = (String)info.GetValue("_Supplier_BirthProvince", typeof(String));
            _Supplier_VATRegNo = (String)info.GetValue("_Supplier_VATRegNo", typeof(String));
            _Supplier_ForeignFiscalCode = (String)info.GetValue("_Supplier_ForeignFiscalCode", typeof(String));
            _Supplier_FiscalAddressCountyName = (String)info.GetValue("_Supplier_FiscalAddressCountyName", typeof(String));
            _Supplier_ResidenceCountyName = (String)info.GetValue("_Supplier_ResidenceCountyName", typeof(String));
            _Supplier_CompanyName = (String)info.GetValue("_Supplier_CompanyName", typeof(String));
            _Supplier_FiscalAddressCity = (String)info.GetValue("_Supplier_FiscalAddressCity", typeof(String));
            _Supplier_City = (String)info.GetValue("_Supplier_City", typeof(String));
            _Supplier_FiscalAddress = (String)info.GetValue("_Supplier_FiscalAddress", typeof(String));
            _Supplier_Address = (String)info.GetValue("_Supplier_Address", typeof(String));
            _Supplier_ISOCode = (String)info.GetValue("_Supplier_ISOCode", typeof(String));
            _Supplier_BirthISOCode = (String)info.GetValue("_Supplier_BirthISOCode", typeof(String));
            _Supplier_ResidenceISOCode = (String)info.GetValue("_Supplier_ResidenceISOCode", typeof(String));
            _Supplier_FiscalAddressISOCode = (String)info.GetValue("_Supplier_FiscalAddressISOCode", typeof(String));
            _Supplier_FiscalCode = (String)info.GetValue("_Supplier_FiscalCode", typeof(String));
            // Nation columns are restored like the others, although nothing in this class reads
            // them.
            _Nation_InternalCode = (String)info.GetValue("_Nation_InternalCode", typeof(String));
            _Nation_ISOCode = (String)info.GetValue("_Nation_ISOCode", typeof(String));
            _Nation_CountryArea = (CountryArea?)info.GetValue("_Nation_CountryArea", typeof(CountryArea?));
            _Nation_BlackListCounty = (BlackListCounty?)info.GetValue("_Nation_BlackListCounty", typeof(BlackListCounty?));
            _Nation_VATRegNoCharNumber = (AlrilixInt)info.GetValue("_Nation_VATRegNoCharNumber", typeof(AlrilixInt));
            _Nation_NationName = (String)info.GetValue("_Nation_NationName", typeof(String));
        }
        
        /// <summary>
        /// Passes no row or parent to the base. FillFrom, DecodeCustSupplData and NationBS all
        /// dereference Parent, so they need a row that has one.
        /// </summary>
        public BLFileDataRows()
        {
        }
        
        /// <summary>
        /// Builds the row over an existing data row and its owning collection. The methods below
        /// reach column lengths and business objects through Parent, which they cast to
        /// IBaseElementRowsToRemove or read AssociatedBusiness from.
        /// </summary>
        public BLFileDataRows(BLFileDataRowsRow row, IBaseElementRows parentObject) : base(row, parentObject)
        {
        }
        /// <summary>
        /// Builds the row over a data row alone; no owning collection is given to the base here.
        /// </summary>
        public BLFileDataRows(BLFileDataRowsRow row) : base(row)
        {
        }
        #region properties
        
        /// <summary>
        /// Every property follows the same pattern. The getter returns GetPropertyValue with the
        /// column name and the backing field; the setter passes the value, the same name and the
        /// field by reference to SetPropertyValue. The name in MappingField, the name in both calls
        /// and, with an underscore added, the serialization key are the same string throughout, so
        /// a rename must change all of them together.
        /// </summary>
        [MappingField("BLFileDataRows", "SupplyProgr", FieldNotUpdatable=true)]
        public virtual AlrilixInt SupplyProgr
        {
            get
            {
                return GetPropertyValue("SupplyProgr", _SupplyProgr);
            }
            set
            {
                // The field goes by reference to SetPropertyValue, so every write, including those
                // done by FillFrom and DecodeCustSupplData, passes through the base class instead
                // of touching the field directly.
                SetPropertyValue(value, "SupplyProgr", ref _SupplyProgr);
            }
        }

        
        /// <summary>
        /// Like SupplyProgr, ModuleNumber is never derived here; it keeps whatever the loaded row
        /// or a caller sets.
        /// </summary>
        [MappingField("BLFileDataRows", "ModuleNumber", FieldNotUpdatable=true)]
        public virtual AlrilixInt ModuleNumber
        {
            get
            {
                return GetPropertyValue("ModuleNumber", _ModuleNumber);
            }
            set
            {
                SetPropertyValue(value, "ModuleNumber", ref _ModuleNumber);
            }
        }

        
        /// <summary>
        /// FillFrom(BLVatCodeItemsCustomer) sets this from the subject's CustSupplCode.
        /// ValidatedCustCode is bound to this column and reruns DecodeCustSupplData, whose first
        /// test is whether this value is null or empty.
        /// </summary>
        [MappingField("BLFileDataRows", "CustCode", FieldNotUpdatable=true)]
        public virtual String CustCode
        {
            get
            {
                return GetPropertyValue("CustCode", _CustCode);
            }
            set
            {
                SetPropertyValue(value, "CustCode", ref _CustCode);
            }
        }

        
        /// <summary>
        /// Copied from the customer subject's CustSupplType; the supplier overload never touches
        /// it.
        /// </summary>
        [MappingField("BLFileDataRows", "CustType", FieldNotUpdatable=true)]
        public virtual CustSupplType? CustType
        {
            get
            {
                return GetPropertyValue("CustType", _CustType);
            }
            set
            {
                SetPropertyValue(value, "CustType", ref _CustType);
            }
        }

        
        /// <summary>
        /// Taken from the customer subject's VATYear. The supplier side keeps its own SupplVATYear,
        /// and the two are never compared here.
        /// </summary>
        [MappingField("BLFileDataRows", "CustVATYear", FieldNotUpdatable=true)]
        public virtual AlrilixInt CustVATYear
        {
            get
            {
                return GetPropertyValue("CustVATYear", _CustVATYear);
            }
            set
            {
                SetPropertyValue(value, "CustVATYear", ref _CustVATYear);
            }
        }

        
        /// <summary>
        /// Written only for physical persons. DecodeCustSupplData clears it to null for a legal
        /// person, while FillFrom leaves any earlier value in place in that case.
        /// </summary>
        [MappingField("BLFileDataRows", "FirstName", FieldNotUpdatable=true)]
        public virtual String FirstName
        {
            get
            {
                return GetPropertyValue("FirstName", _FirstName);
            }
            set
            {
                SetPropertyValue(value, "FirstName", ref _FirstName);
            }
        }

        
        /// <summary>
        /// Holds the code of the first matching nation among three ISO codes.
        /// DecodeForeignStateCode resets it to null before searching; FillFrom(subject) does not,
        /// so a value already present there skips the residence and fiscal-address lookups.
        /// </summary>
        [MappingField("BLFileDataRows", "ForeignStateCode", FieldNotUpdatable=true)]
        public virtual String ForeignStateCode
        {
            get
            {
                return GetPropertyValue("ForeignStateCode", _ForeignStateCode);
            }
            set
            {
                SetPropertyValue(value, "ForeignStateCode", ref _ForeignStateCode);
            }
        }

        
        [MappingField("BLFileDataRows", "MadeDate", FieldNotUpdatable=true)]
        public virtual AlrilixDateTime MadeDate
        {
            get
            {
                return GetPropertyValue("MadeDate", _MadeDate);
            }
            set
            {
                SetPropertyValue(value, "MadeDate", ref _MadeDate);
            }
        }

        
        [MappingField("BLFileDataRows", "MadeUser", FieldNotUpdatable=true)]
        public virtual AlrilixInt MadeUser
        {
            get
            {
                return GetPropertyValue("MadeUser", _MadeUser);
            }
            set
            {
                SetPropertyValue(value, "MadeUser", ref _MadeUser);
            }
        }

        
        /// <summary>
        /// FillFrom(BLVatCodeItemsSupplier) sets this from the subject's CustSupplCode.
        /// ValidatedSupplCode reruns DecodeCustSupplData for this column, and an empty value makes
        /// the decode fall back to the customer side.
        /// </summary>
        [MappingField("BLFileDataRows", "SupplCode", FieldNotUpdatable=true)]
        public virtual String SupplCode
        {
            get
            {
                return GetPropertyValue("SupplCode", _SupplCode);
            }
            set
            {
                SetPropertyValue(value, "SupplCode", ref _SupplCode);
            }
        }


        [MappingField("BLFileDataRows", "SupplCompanyCode", FieldNotUpdatable=true)]
        public virtual String SupplCompanyCode
        {
            get
            {
                return GetPropertyValue("SupplCompanyCode", _SupplCompanyCode);
            }
            set
            {
                SetPropertyValue(value, "SupplCompanyCode", ref _SupplCompanyCode);
            }
        }

        
        /// <summary>
        /// Nullable like CustType; only the supplier overload sets it.
        /// </summary>
        [MappingField("BLFileDataRows", "SupplType", FieldNotUpdatable=true)]
        public virtual CustSupplType? SupplType
        {
            get
            {
                return GetPropertyValue("SupplType", _SupplType);
            }
            set
            {
                SetPropertyValue(value, "SupplType", ref _SupplType);
            }
        }

        
        [MappingField("BLFileDataRows", "UpdateDate", FieldNotUpdatable=true)]
        public virtual AlrilixDateTime UpdateDate
        {
            get
            {
                return GetPropertyValue("UpdateDate", _UpdateDate);
            }
            set
            {
                SetPropertyValue(value, "UpdateDate", ref _UpdateDate);
            }
        }

        
        [MappingField("BLFileDataRows", "UpdateUser", FieldNotUpdatable=true)]
        public virtual AlrilixInt UpdateUser
        {
            get
            {
                return GetPropertyValue("UpdateUser", _UpdateUser);
            }
            set
            {
                SetPropertyValue(value, "UpdateUser", ref _UpdateUser);
            }
        }

        
        /// <summary>
        /// A2 through A18 form the customer block. FillFrom(BLVatCodeItemsCustomer) overwrites
        /// them, and DecodeCustSupplData zeroes them when it is asked for CustCode and the customer
        /// code is empty.
        /// </summary>
        [MappingField("BLFileDataRows", "A2", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A2
        {
            get
            {
                return GetPropertyValue("A2", _A2);
            }
            set
            {
                SetPropertyValue(value, "A2", ref _A2);
            }
        }

        
        [MappingField("BLFileDataRows", "A3", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A3
        {
            get
            {
                return GetPropertyValue("A3", _A3);
            }
            set
            {
                SetPropertyValue(value, "A3", ref _A3);
            }
        }

        
        [MappingField("BLFileDataRows", "A4", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A4
        {
            get
            {
                return GetPropertyValue("A4", _A4);
            }
            set
            {
                SetPropertyValue(value, "A4", ref _A4);
            }
        }

        
        [MappingField("BLFileDataRows", "A5", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A5
        {
            get
            {
                return GetPropertyValue("A5", _A5);
            }
            set
            {
                SetPropertyValue(value, "A5", ref _A5);
            }
        }

        
        [MappingField("BLFileDataRows", "A6", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A6
        {
            get
            {
                return GetPropertyValue("A6", _A6);
            }
            set
            {
                SetPropertyValue(value, "A6", ref _A6);
            }
        }

        
        [MappingField("BLFileDataRows", "A7", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A7
        {
            get
            {
                return GetPropertyValue("A7", _A7);
            }
            set
            {
                SetPropertyValue(value, "A7", ref _A7);
            }
        }

        
        [MappingField("BLFileDataRows", "A8", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A8
        {
            get
            {
                return GetPropertyValue("A8", _A8);
            }
            set
            {
                SetPropertyValue(value, "A8", ref _A8);
            }
        }

        
        [MappingField("BLFileDataRows", "A9", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A9
        {
            get
            {
                return GetPropertyValue("A9", _A9);
            }
            set
            {
                SetPropertyValue(value, "A9", ref _A9);
            }
        }

        
        [MappingField("BLFileDataRows", "A10", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A10
        {
            get
            {
                return GetPropertyValue("A10", _A10);
            }
            set
            {
                SetPropertyValue(value, "A10", ref _A10);
            }
        }

        
        [MappingField("BLFileDataRows", "A11", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A11
        {
            get
            {
                return GetPropertyValue("A11", _A11);
            }
            set
            {
                SetPropertyValue(value, "A11", ref _A11);
            }
        }

        
        [MappingField("BLFileDataRows", "A12", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A12
        {
            get
            {
                return GetPropertyValue("A12", _A12);
            }
            set
            {
                SetPropertyValue(value, "A12", ref _A12);
            }
        }

        
        [MappingField("BLFileDataRows", "A13", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A13
        {
            get
            {
                return GetPropertyValue("A13", _A13);
            }
            set
            {
                SetPropertyValue(value, "A13", ref _A13);
            }
        }

        
        [MappingField("BLFileDataRows", "A14", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A14
        {
            get
            {
                return GetPropertyValue("A14", _A14);
            }
            set
            {
                SetPropertyValue(value, "A14", ref _A14);
            }
        }

        
        [MappingField("BLFileDataRows", "A15", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A15
        {
            get
            {
                return GetPropertyValue("A15", _A15);
            }
            set
            {
                SetPropertyValue(value, "A15", ref _A15);
            }
        }

        
        [MappingField("BLFileDataRows", "A16", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A16
        {
            get
            {
                return GetPropertyValue("A16", _A16);
            }
            set
            {
                SetPropertyValue(value, "A16", ref _A16);
            }
        }

        
        [MappingField("BLFileDataRows", "A17", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A17
        {
            get
            {
                return GetPropertyValue("A17", _A17);
            }
            set
            {
                SetPropertyValue(value, "A17", ref _A17);
            }
        }

        
        [MappingField("BLFileDataRows", "A18", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A18
        {
            get
            {
                return GetPropertyValue("A18", _A18);
            }
            set
            {
                SetPropertyValue(value, "A18", ref _A18);
            }
        }

        
        /// <summary>
        /// A19 through A35 form the supplier block. FillFrom(BLVatCodeItemsSupplier) overwrites
        /// them, and DecodeCustSupplData zeroes them when it is asked for another alias and the
        /// supplier code is empty.
        /// </summary>
        [MappingField("BLFileDataRows", "A19", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A19
        {
            get
            {
                return GetPropertyValue("A19", _A19);
            }
            set
            {
                SetPropertyValue(value, "A19", ref _A19);
            }
        }

        
        [MappingField("BLFileDataRows", "A20", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A20
        {
            get
            {
                return GetPropertyValue("A20", _A20);
            }
            set
            {
                SetPropertyValue(value, "A20", ref _A20);
            }
        }

        
        [MappingField("BLFileDataRows", "A21", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A21
        {
            get
            {
                return GetPropertyValue("A21", _A21);
            }
            set
            {
                SetPropertyValue(value, "A21", ref _A21);
            }
        }

        
        [MappingField("BLFileDataRows", "A22", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A22
        {
            get
            {
                return GetPropertyValue("A22", _A22);
            }
            set
            {
                SetPropertyValue(value, "A22", ref _A22);
            }
        }

        
        [MappingField("BLFileDataRows", "A23", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A23
        {
            get
            {
                return GetPropertyValue("A23", _A23);
            }
            set
            {
                SetPropertyValue(value, "A23", ref _A23);
            }
        }

        
        [MappingField("BLFileDataRows", "A24", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A24
        {
            get
            {
                return GetPropertyValue("A24", _A24);
            }
            set
            {
                SetPropertyValue(value, "A24", ref _A24);
            }
        }

        
        [MappingField("BLFileDataRows", "A25", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A25
        {
            get
            {
                return GetPropertyValue("A25", _A25);
            }
            set
            {
                SetPropertyValue(value, "A25", ref _A25);
            }
        }

        
        [MappingField("BLFileDataRows", "A26", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A26
        {
            get
            {
                return GetPropertyValue("A26", _A26);
            }
            set
            {
                SetPropertyValue(value, "A26", ref _A26);
            }
        }

        
        [MappingField("BLFileDataRows", "A27", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A27
        {
            get
            {
                return GetPropertyValue("A27", _A27);
            }
            set
            {
                SetPropertyValue(value, "A27", ref _A27);
            }
        }

        
        [MappingField("BLFileDataRows", "A28", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A28
        {
            get
            {
                return GetPropertyValue("A28", _A28);
            }
            set
            {
                SetPropertyValue(value, "A28", ref _A28);
            }
        }

        
        [MappingField("BLFileDataRows", "A29", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A29
        {
            get
            {
                return GetPropertyValue("A29", _A29);
            }
            set
            {
                SetPropertyValue(value, "A29", ref _A29);
            }
        }

        
        [MappingField("BLFileDataRows", "A30", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A30
        {
            get
            {
                return GetPropertyValue("A30", _A30);
            }
            set
            {
                SetPropertyValue(value, "A30", ref _A30);
            }
        }

        
        [MappingField("BLFileDataRows", "A31", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A31
        {
            get
            {
                return GetPropertyValue("A31", _A31);
            }
            set
            {
                SetPropertyValue(value, "A31", ref _A31);
            }
        }

        
        [MappingField("BLFileDataRows", "A32", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A32
        {
            get
            {
                return GetPropertyValue("A32", _A32);
            }
            set
            {
                SetPropertyValue(value, "A32", ref _A32);
            }
        }

        
        [MappingField("BLFileDataRows", "A33", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A33
        {
            get
            {
                return GetPropertyValue("A33", _A33);
            }
            set
            {
                SetPropertyValue(value, "A33", ref _A33);
            }
        }

        
        [MappingField("BLFileDataRows", "A34", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A34
        {
            get
            {
                return GetPropertyValue("A34", _A34);
            }
            set
            {
                SetPropertyValue(value, "A34", ref _A34);
            }
        }

        
        /// <summary>
        /// A35 is the last amount that IsAllValueToZero compares; the check covers A2 to A35 and
        /// nothing after.
        /// </summary>
        [MappingField("BLFileDataRows", "A35", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A35
        {
            get
            {
                return GetPropertyValue("A35", _A35);
            }
            set
            {
                SetPropertyValue(value, "A35", ref _A35);
            }
        }

        
        [MappingField("BLFileDataRows", "CustCompanyCode", FieldNotUpdatable=true)]
        public virtual String CustCompanyCode
        {
            get
            {
                return GetPropertyValue("CustCompanyCode", _CustCompanyCode);
            }
            set
            {
                SetPropertyValue(value, "CustCompanyCode", ref _CustCompanyCode);
            }
        }

        
        [MappingField("BLFileDataRows", "SupplVATYear", FieldNotUpdatable=true)]
        public virtual AlrilixInt SupplVATYear
        {
            get
            {
                return GetPropertyValue("SupplVATYear", _SupplVATYear);
            }
            set
            {
                SetPropertyValue(value, "SupplVATYear", ref _SupplVATYear);
            }
        }

        
        [MappingField("BLFileDataRows", "SupplSourceApplType", FieldNotUpdatable=true)]
        public virtual SourceApplType? SupplSourceApplType
        {
            get
            {
                return GetPropertyValue("SupplSourceApplType", _SupplSourceApplType);
            }
            set
            {
                SetPropertyValue(value, "SupplSourceApplType", ref _SupplSourceApplType);
            }
        }

        
        [MappingField("BLFileDataRows", "CustSourceApplType", FieldNotUpdatable=true)]
        public virtual SourceApplType? CustSourceApplType
        {
            get
            {
                return GetPropertyValue("CustSourceApplType", _CustSourceApplType);
            }
            set
            {
                SetPropertyValue(value, "CustSourceApplType", ref _CustSourceApplType);
            }
        }

        
        /// <summary>
        /// For a physical person this column receives the family name; for a legal person it
        /// receives the company name. FillFrom decides by the subject's PhysicalPerson,
        /// DecodeCustSupplData by Customer_PhysicalPerson or Supplier_PhysicalPerson.
        /// </summary>
        [MappingField("BLFileDataRows", "CompanyName", FieldNotUpdatable=true)]
        public virtual String CompanyName
        {
            get
            {
                return GetPropertyValue("CompanyName", _CompanyName);
            }
            set
            {
                SetPropertyValue(value, "CompanyName", ref _CompanyName);
            }
        }

        
        /// <summary>
        /// Cut to the BirthCity column length. When FillFrom finds the birth nation and its
        /// CountryArea is not Italy, the nation's name goes here instead of a city.
        /// DecodeCustSupplData hands that decision to the parent business through
        /// DecodeForForeignCountryAreaNation.
        /// </summary>
        [MappingField("BLFileDataRows", "BirthCity", FieldNotUpdatable=true)]
        public virtual String BirthCity
        {
            get
            {
                return GetPropertyValue("BirthCity", _BirthCity);
            }
            set
            {
                SetPropertyValue(value, "BirthCity", ref _BirthCity);
            }
        }

        
        /// <summary>
        /// Not shortened. FillFrom writes it only when the birth ISO code is empty or leads to a
        /// nation in the Italy area, so a foreign birth nation leaves it unchanged.
        /// </summary>
        [MappingField("BLFileDataRows", "BirthProvince", FieldNotUpdatable=true)]
        public virtual String BirthProvince
        {
            get
            {
                return GetPropertyValue("BirthProvince", _BirthProvince);
            }
            set
            {
                SetPropertyValue(value, "BirthProvince", ref _BirthProvince);
            }
        }

        
        /// <summary>
        /// Taken from the fiscal-address county for a physical person and from the residence county
        /// for a legal person, on both filling paths, without length cutting.
        /// </summary>
        [MappingField("BLFileDataRows", "CountyName", FieldNotUpdatable=true)]
        public virtual String CountyName
        {
            get
            {
                return GetPropertyValue("CountyName", _CountyName);
            }
            set
            {
                SetPropertyValue(value, "CountyName", ref _CountyName);
            }
        }

        
        /// <summary>
        /// Same split as CountyName: fiscal-address city for a physical person and plain city for a
        /// legal person, cut to the ResidenceCity column length. A null source leaves the old value
        /// in place.
        /// </summary>
        [MappingField("BLFileDataRows", "ResidenceCity", FieldNotUpdatable=true)]
        public virtual String ResidenceCity
        {
            get
            {
                return GetPropertyValue("ResidenceCity", _ResidenceCity);
            }
            set
            {
                SetPropertyValue(value, "ResidenceCity", ref _ResidenceCity);
            }
        }

        
        /// <summary>
        /// Fiscal address for a physical person and plain address for a legal person, cut to the
        /// ForeignAddress column length. A null source leaves the old value in place.
        /// </summary>
        [MappingField("BLFileDataRows", "ForeignAddress", FieldNotUpdatable=true)]
        public virtual String ForeignAddress
        {
            get
            {
                return GetPropertyValue("ForeignAddress", _ForeignAddress);
            }
            set
            {
                SetPropertyValue(value, "ForeignAddress", ref _ForeignAddress);
            }
        }

        
        /// <summary>
        /// Cut to the VATRegNo column length. In DecodeCustSupplData a null customer number leaves
        /// the previous value, whereas the supplier branch assigns the raw value first and so
        /// clears it.
        /// </summary>
        [MappingField("BLFileDataRows", "VATRegNo", FieldNotUpdatable=true)]
        public virtual String VATRegNo
        {
            get
            {
                return GetPropertyValue("VATRegNo", _VATRegNo);
            }
            set
            {
                SetPropertyValue(value, "VATRegNo", ref _VATRegNo);
            }
        }

        
        /// <summary>
        /// Prefers the foreign fiscal code over the domestic one. FillFrom treats an empty foreign
        /// code as missing, while DecodeCustSupplData treats only a null one as missing.
        /// </summary>
        [MappingField("BLFileDataRows", "FiscalCode", FieldNotUpdatable=true)]
        public virtual String FiscalCode
        {
            get
            {
                return GetPropertyValue("FiscalCode", _FiscalCode);
            }
            set
            {
                SetPropertyValue(value, "FiscalCode", ref _FiscalCode);
            }
        }

        
        /// <summary>
        /// Copied for physical persons. DecodeCustSupplData resets it to AlrilixDate.Null for legal
        /// persons, and FillFrom leaves it alone in that case.
        /// </summary>
        [MappingField("BLFileDataRows", "BirthDate", FieldNotUpdatable=true)]
        public virtual AlrilixDate BirthDate
        {
            get
            {
                return GetPropertyValue("BirthDate", _BirthDate);
            }
            set
            {
                SetPropertyValue(value, "BirthDate", ref _BirthDate);
            }
        }

        
        /// <summary>
        /// A90 to A93 are added with += by both FillFrom overloads. For example, a row holding A90
        /// = 0 that is filled from a customer with A90 = 120 and then from a supplier with A90 = 30
        /// ends with A90 = 150. DecodeCustSupplData never zeroes these amounts, and
        /// IsAllValueToZero ignores them.
        /// </summary>
        [MappingField("BLFileDataRows", "A90", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A90
        {
            get
            {
                return GetPropertyValue("A90", _A90);
            }
            set
            {
                SetPropertyValue(value, "A90", ref _A90);
            }
        }

        
        [MappingField("BLFileDataRows", "A91", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A91
        {
            get
            {
                return GetPropertyValue("A91", _A91);
            }
            set
            {
                SetPropertyValue(value, "A91", ref _A91);
            }
        }

        
        [MappingField("BLFileDataRows", "A92", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A92
        {
            get
            {
                return GetPropertyValue("A92", _A92);
            }
            set
            {
                SetPropertyValue(value, "A92", ref _A92);
            }
        }

        
        [MappingField("BLFileDataRows", "A93", FieldNotUpdatable=true)]
        public virtual AlrilixDecimal A93
        {
            get
            {
                return GetPropertyValue("A93", _A93);
            }
            set
            {
                SetPropertyValue(value, "A93", ref _A93);
            }
        }

        
        /// <summary>
        /// Chooses the physical-person layout in the customer branch of DecodeCustSupplData. Only
        /// IsTrue is tested, so any value for which IsTrue is false takes the legal-person branch.
        /// </summary>
        [MappingField("BLFileDataRows", "Customer_PhysicalPerson", FieldNotUpdatable=true)]
        public virtual AlrilixBool Customer_PhysicalPerson
        {
            get
            {
                return GetPropertyValue("Customer_PhysicalPerson", _Customer_PhysicalPerson);
            }
            set
            {
                SetPropertyValue(value, "Customer_PhysicalPerson", ref _Customer_PhysicalPerson);
            }
        }

        
        /// <summary>
        /// Copied into BirthDate only when the customer is a physical person.
        /// </summary>
        [MappingField("BLFileDataRows", "Customer_BirthDate", FieldNotUpdatable=true)]
        public virtual AlrilixDate Customer_BirthDate
        {
            get
            {
                return GetPropertyValue("Customer_BirthDate", _Customer_BirthDate);
            }
            set
            {
                SetPropertyValue(value, "Customer_BirthDate", ref _Customer_BirthDate);
            }
        }

        
        /// <summary>
        /// Becomes CompanyName for a physical customer; it is not used for a legal one.
        /// </summary>
        [MappingField("BLFileDataRows", "Customer_FamilyName", FieldNotUpdatable=true)]
        public virtual String Customer_FamilyName
        {
            get
            {
                return GetPropertyValue("Customer_FamilyName", _Customer_FamilyName);
            }
            set
            {
                SetPropertyValue(value, "Customer_FamilyName", ref _Customer_FamilyName);
            }
        }

        
        [MappingField("BLFileDataRows", "Customer_FirstName", FieldNotUpdatable=true)]
        public virtual String Customer_FirstName
        {
            get
            {
                return GetPropertyValue("Customer_FirstName", _Customer_FirstName);
            }
            set
            {
                SetPropertyValue(value, "Customer_FirstName", ref _Customer_FirstName);
            }
        }

        
        /// <summary>
        /// No method in this class reads Customer_BirthCity or Customer_BirthProvince;
        /// DecodeCustSupplData never copies them into the birth columns directly.
        /// </summary>
        [MappingField("BLFileDataRows", "Customer_BirthCity", FieldNotUpdatable=true)]
        public virtual String Customer_BirthCity
        {
            get
            {
                return GetPropertyValue("Customer_BirthCity", _Customer_BirthCity);
            }
            set
            {
                SetPropertyValue(value, "Customer_BirthCity", ref _Customer_BirthCity);
            }
        }

        
        [MappingField("BLFileDataRows", "Customer_BirthProvince", FieldNotUpdatable=true)]
        public virtual String Customer_BirthProvince
        {
            get
            {
                return GetPropertyValue("Customer_BirthProvince", _Customer_BirthProvince);
            }
            set
            {
                SetPropertyValue(value, "Customer_BirthProvince", ref _Customer_BirthProvince);
            }
        }

        
        [MappingField("BLFileDataRows", "Customer_ResidenceCountyName", FieldNotUpdatable=true)]
        public virtual String Customer_ResidenceCountyName
        {
            get
            {
                return GetPropertyValue("Customer_ResidenceCountyName", _Customer_ResidenceCountyName);
            }
            set
            {
                SetPropertyValue(value, "Customer_ResidenceCountyName", ref _Customer_ResidenceCountyName);
            }
        }

        
        /// <summary>
        /// Source for VATRegNo in the customer branch, and one of the three values compared with
        /// the supplier side at the end of DecodeCustSupplData.
        /// </summary>
        [MappingField("BLFileDataRows", "Customer_VATRegNo", FieldNotUpdatable=true)]
        public virtual String Customer_VATRegNo
        {
            get
            {
                return GetPropertyValue("Customer_VATRegNo", _Customer_VATRegNo);
            }
            set
            {
                SetPropertyValue(value, "Customer_VATRegNo", ref _Customer_VATRegNo);
            }
        }

        
        /// <summary>
        /// Preferred over Customer_FiscalCode whenever it is not null, even if it is an empty
        /// string.
        /// </summary>
        [MappingField("BLFileDataRows", "Customer_ForeignFiscalCode", FieldNotUpdatable=true)]
        public virtual String Customer_ForeignFiscalCode
        {
            get
            {
                return GetPropertyValue("Customer_ForeignFiscalCode", _Customer_ForeignFiscalCode);
            }
            set
            {
                SetPropertyValue(value, "Customer_ForeignFiscalCode", ref _Customer_ForeignFiscalCode);
            }
        }

        
        [MappingField("BLFileDataRows", "Customer_FiscalAddressCountyName", FieldNotUpdatable=true)]
        public virtual String Customer_FiscalAddressCountyName
        {
            get
            {
                return GetPropertyValue("Customer_FiscalAddressCountyName", _Customer_FiscalAddressCountyName);
            }
            set
            {
                SetPropertyValue(value, "Customer_FiscalAddressCountyName", ref _Customer_FiscalAddressCountyName);
            }
        }

        
        [MappingField("BLFileDataRows", "Customer_CompanyName", FieldNotUpdatable=true)]
        public virtual String Customer_CompanyName
        {
            get
            {
                return GetPropertyValue("Customer_CompanyName", _Customer_CompanyName);
            }
            set
            {
                SetPropertyValue(value, "Customer_CompanyName", ref _Customer_CompanyName);
            }
        }

        
        /// <summary>
        /// The first of three codes DecodeForeignStateCode tries for the customer, before the
        /// residence and fiscal-address ISO codes.
        /// </summary>
        [MappingField("BLFileDataRows", "Customer_ISOCode", FieldNotUpdatable=true)]
        public virtual String Customer_ISOCode
        {
            get
            {
                return GetPropertyValue("Customer_ISOCode", _Customer_ISOCode);
            }
            set
            {
                SetPropertyValue(value, "Customer_ISOCode", ref _Customer_ISOCode);
            }
        }

        
        /// <summary>
        /// Source for ResidenceCity only when the customer is a physical person.
        /// </summary>
        [MappingField("BLFileDataRows", "Customer_FiscalAddressCity", FieldNotUpdatable=true)]
        public virtual String Customer_FiscalAddressCity
        {
            get
            {
                return GetPropertyValue("Customer_FiscalAddressCity", _Customer_FiscalAddressCity);
            }
            set
            {
                SetPropertyValue(value, "Customer_FiscalAddressCity", ref _Customer_FiscalAddressCity);
            }
        }

        
        /// <summary>
        /// Source for ResidenceCity only when the customer is not a physical person.
        /// </summary>
        [MappingField("BLFileDataRows", "Customer_City", FieldNotUpdatable=true)]
        public virtual String Customer_City
        {
            get
            {
                return GetPropertyValue("Customer_City", _Customer_City);
            }
            set
            {
                SetPropertyValue(value, "Customer_City", ref _Customer_City);
            }
        }

        
        [MappingField("BLFileDataRows", "Customer_FiscalAddress", FieldNotUpdatable=true)]
        public virtual String Customer_FiscalAddress
        {
            get
            {
                return GetPropertyValue("Customer_FiscalAddress", _Customer_FiscalAddress);
            }
            set
            {
                SetPropertyValue(value, "Customer_FiscalAddress", ref _Customer_FiscalAddress);
            }
        }

        
        [MappingField("BLFileDataRows", "Customer_Address", FieldNotUpdatable=true)]
        public virtual String Customer_Address
        {
            get
            {
                return GetPropertyValue("Customer_Address", _Customer_Address);
            }
            set
            {
                SetPropertyValue(value, "Customer_Address", ref _Customer_Address);
            }
        }

        
        /// <summary>
        /// Passed to DecodeForForeignCountryAreaNation for a physical customer. A null value skips
        /// that lookup and leaves the birth columns as they were.
        /// </summary>
        [MappingField("BLFileDataRows", "Customer_BirthISOCode", FieldNotUpdatable=true)]
        public virtual String Customer_BirthISOCode
        {
            get
            {
                return GetPropertyValue("Customer_BirthISOCode", _Customer_BirthISOCode);
            }
            set
            {
                SetPropertyValue(value, "Customer_BirthISOCode", ref _Customer_BirthISOCode);
            }
        }

        
        /// <summary>
        /// Second in the customer's ForeignStateCode search; it is tried only while no code has
        /// been found.
        /// </summary>
        [MappingField("BLFileDataRows", "Customer_ResidenceISOCode", FieldNotUpdatable=true)]
        public virtual String Customer_ResidenceISOCode
        {
            get
            {
                return GetPropertyValue("Customer_ResidenceISOCode", _Customer_ResidenceISOCode);
            }
            set
            {
                SetPropertyValue(value, "Customer_ResidenceISOCode", ref _Customer_ResidenceISOCode);
            }
        }

        
        /// <summary>
        /// Last fallback in the customer's ForeignStateCode search.
        /// </summary>
        [MappingField("BLFileDataRows", "Customer_FiscalAddressISOCode", FieldNotUpdatable=true)]
        public virtual String Customer_FiscalAddressISOCode
        {
            get
            {
                return GetPropertyValue("Customer_FiscalAddressISOCode", _Customer_FiscalAddressISOCode);
            }
            set
            {
                SetPropertyValue(value, "Customer_FiscalAddressISOCode", ref _Customer_FiscalAddressISOCode);
            }
        }
        
        [MappingField("BLFileDataRows", "Customer_FiscalCode", FieldNotUpdatable=true)]
        public virtual String Customer_FiscalCode
        {
            get
            {
                return GetPropertyValue("Customer_FiscalCode", _Customer_FiscalCode);
            }
            set
            {
                SetPropertyValue(value, "Customer_FiscalCode", ref _Customer_FiscalCode);
            }
        }


        /// <summary>
        /// Chooses the physical-person layout in the supplier branch of DecodeCustSupplData, tested
        /// with IsTrue the same way as the customer flag.
        /// </summary>
        [MappingField("BLFileDataRows", "Supplier_PhysicalPerson", FieldNotUpdatable=true)]
        public virtual AlrilixBool Supplier_PhysicalPerson
        {
            get
            {
                return GetPropertyValue("Supplier_PhysicalPerson", _Supplier_PhysicalPerson);
            }
            set
            {
                SetPropertyValue(value, "Supplier_PhysicalPerson", ref _Supplier_PhysicalPerson);
            }
        }

        
        [MappingField("BLFileDataRows", "Supplier_FamilyName", FieldNotUpdatable=true)]
        public virtual String Supplier_FamilyName
        {
            get
            {
                return GetPropertyValue("Supplier_FamilyName", _Supplier_FamilyName);
            }
            set
            {
                SetPropertyValue(value, "Supplier_FamilyName", ref _Supplier_FamilyName);
            }
        }

        
        [MappingField("BLFileDataRows", "Supplier_FirstName", FieldNotUpdatable=true)]
        public virtual String Supplier_FirstName
        {
            get
            {
                return GetPropertyValue("Supplier_FirstName", _Supplier_FirstName);
            }
            set
            {
                SetPropertyValue(value, "Supplier_FirstName", ref _Supplier_FirstName);
            }
        }

        
        [MappingField("BLFileDataRows", "Supplier_BirthDate", FieldNotUpdatable=true)]
        public virtual AlrilixDate Supplier_BirthDate
        {
            get
            {
                return GetPropertyValue("Supplier_BirthDate", _Supplier_BirthDate);
            }
            set
            {
                SetPropertyValue(value, "Supplier_BirthDate", ref _Supplier_BirthDate);
            }
        }

        
        [MappingField("BLFileDataRows", "Supplier_BirthCity", FieldNotUpdatable=true)]
        public virtual String Supplier_BirthCity
        {
            get
            {
                return GetPropertyValue("Supplier_BirthCity", _Supplier_BirthCity);
            }
            set
            {
                SetPropertyValue(value, "Supplier_BirthCity", ref _Supplier_BirthCity);
            }
        }

        
        [MappingField("BLFileDataRows", "Supplier_BirthProvince", FieldNotUpdatable=true)]
        public virtual String Supplier_BirthProvince
        {
            get
            {
                return GetPropertyValue("Supplier_BirthProvince", _Supplier_BirthProvince);
            }
            set
            {
                SetPropertyValue(value, "Supplier_BirthProvince", ref _Supplier_BirthProvince);
            }
        }

        
        /// <summary>
        /// Assigned to VATRegNo as it is before the length cut, so a null value here clears
        /// VATRegNo. It is also compared with Customer_VATRegNo when both codes are present.
        /// </summary>
        [MappingField("BLFileDataRows", "Supplier_VATRegNo", FieldNotUpdatable=true)]
        public virtual String Supplier_VATRegNo
        {
            get
            {
                return GetPropertyValue("Supplier_VATRegNo", _Supplier_VATRegNo);
            }
            set
            {
                SetPropertyValue(value, "Supplier_VATRegNo", ref _Supplier_VATRegNo);
            }
        }

        
        /// <summary>
        /// Wins over Supplier_FiscalCode whenever it is not null, empty included.
        /// </summary>
        [MappingField("BLFileDataRows", "Supplier_ForeignFiscalCode", FieldNotUpdatable=true)]
        public virtual String Supplier_ForeignFiscalCode
        {
            get
            {
                return GetPropertyValue("Supplier_ForeignFiscalCode", _Supplier_ForeignFiscalCode);
            }
            set
            {
                SetPropertyValue(value, "Supplier_ForeignFiscalCode", ref _Supplier_ForeignFiscalCode);
            }
        }

        
        [MappingField("BLFileDataRows", "Supplier_FiscalAddressCountyName", FieldNotUpdatable=true)]
        public virtual String Supplier_FiscalAddressCountyName
        {
            get
            {
                return GetPropertyValue("Supplier_FiscalAddressCountyName", _Supplier_FiscalAddressCountyName);
            }
            set
            {
                SetPropertyValue(value, "Supplier_FiscalAddressCountyName", ref _Supplier_FiscalAddressCountyName);
            }
        }

        
        [MappingField("BLFileDataRows", "Supplier_ResidenceCountyName", FieldNotUpdatable=true)]
        public virtual String Supplier_ResidenceCountyName
        {
            get
            {
                return GetPropertyValue("Supplier_ResidenceCountyName", _Supplier_ResidenceCountyName);
            }
            set
            {
                SetPropertyValue(value, "Supplier_ResidenceCountyName", ref _Supplier_ResidenceCountyName);
            }
        }

        
        [MappingField("BLFileDataRows", "Supplier_CompanyName", FieldNotUpdatable=true)]
        public virtual String Supplier_CompanyName
        {
            get
            {
                return GetPropertyValue("Supplier_CompanyName", _Supplier_CompanyName);
            }
            set
            {
                SetPropertyValue(value, "Supplier_CompanyName", ref _Supplier_CompanyName);
            }
        }

        
        [MappingField("BLFileDataRows", "Supplier_FiscalAddressCity", FieldNotUpdatable=true)]
        public virtual String Supplier_FiscalAddressCity
        {
            get
            {
                return GetPropertyValue("Supplier_FiscalAddressCity", _Supplier_FiscalAddressCity);
            }
            set
            {
                SetPropertyValue(value, "Supplier_FiscalAddressCity", ref _Supplier_FiscalAddressCity);
            }
        }

        
        [MappingField("BLFileDataRows", "Supplier_City", FieldNotUpdatable=true)]
        public virtual String Supplier_City
        {
            get
            {
                return GetPropertyValue("Supplier_City", _Supplier_City);
            }
            set
            {
                SetPropertyValue(value, "Supplier_City", ref _Supplier_City);
            }
        }

        
        [MappingField("BLFileDataRows", "Supplier_FiscalAddress", FieldNotUpdatable=true)]
        public virtual String Supplier_FiscalAddress
        {
            get
            {
                return GetPropertyValue("Supplier_FiscalAddress", _Supplier_FiscalAddress);
            }
            set
            {
                SetPropertyValue(value, "Supplier_FiscalAddress", ref _Supplier_FiscalAddress);
            }
        }

        
        [MappingField("BLFileDataRows", "Supplier_Address", FieldNotUpdatable=true)]
        public virtual String Supplier_Address
        {
            get
            {
                return GetPropertyValue("Supplier_Address", _Supplier_Address);
            }
            set
            {
                SetPropertyValue(value, "Supplier_Address", ref _Supplier_Address);
            }
        }

        
        /// <summary>
        /// The first of three codes DecodeForeignStateCode tries for the supplier.
        /// </summary>
        [MappingField("BLFileDataRows", "Supplier_ISOCode", FieldNotUpdatable=true)]
        public virtual String Supplier_ISOCode
        {
            get
            {
                return GetPropertyValue("Supplier_ISOCode", _Supplier_ISOCode);
            }
            set
            {
                SetPropertyValue(value, "Supplier_ISOCode", ref _Supplier_ISOCode);
            }
        }

        
        [MappingField("BLFileDataRows", "Supplier_BirthISOCode", FieldNotUpdatable=true)]
        public virtual String Supplier_BirthISOCode
        {
            get
            {
                return GetPropertyValue("Supplier_BirthISOCode", _Supplier_BirthISOCode);
            }
            set
            {
                SetPropertyValue(value, "Supplier_BirthISOCode", ref _Supplier_BirthISOCode);
            }
        }

        
        [MappingField("BLFileDataRows", "Supplier_ResidenceISOCode", FieldNotUpdatable=true)]
        public virtual String Supplier_ResidenceISOCode
        {
            get
            {
                return GetPropertyValue("Supplier_ResidenceISOCode", _Supplier_ResidenceISOCode);
            }
            set
            {
                SetPropertyValue(value, "Supplier_ResidenceISOCode", ref _Supplier_ResidenceISOCode);
            }
        }

        
        [MappingField("BLFileDataRows", "Supplier_FiscalAddressISOCode", FieldNotUpdatable=true)]
        public virtual String Supplier_FiscalAddressISOCode
        {
            get
            {
                return GetPropertyValue("Supplier_FiscalAddressISOCode", _Supplier_FiscalAddressISOCode);
            }
            set
            {
                SetPropertyValue(value, "Supplier_FiscalAddressISOCode", ref _Supplier_FiscalAddressISOCode);
            }
        }

        
        [MappingField("BLFileDataRows", "Supplier_FiscalCode", FieldNotUpdatable=true)]
        public virtual String Supplier_FiscalCode
        {
            get
            {
                return GetPropertyValue("Supplier_FiscalCode", _Supplier_FiscalCode);
            }
            set
            {
                SetPropertyValue(value, "Supplier_FiscalCode", ref _Supplier_FiscalCode);
            }
        }

        
        /// <summary>
        /// Only mapped and serialized; the lookups in this class never read it.
        /// </summary>
        [MappingField("BLFileDataRows", "Nation_InternalCode", FieldNotUpdatable=true)]
        public virtual String Nation_InternalCode
        {
            get
            {
                return GetPropertyValue("Nation_InternalCode", _Nation_InternalCode);
            }
            set
            {
                SetPropertyValue(value, "Nation_InternalCode", ref _Nation_InternalCode);
            }
        }

        
        [MappingField("BLFileDataRows", "Nation_ISOCode", FieldNotUpdatable=true)]
        public virtual String Nation_ISOCode
        {
            get
            {
                return GetPropertyValue("Nation_ISOCode", _Nation_ISOCode);
            }
            set
            {
                SetPropertyValue(value, "Nation_ISOCode", ref _Nation_ISOCode);
            }
        }

        
        [MappingField("BLFileDataRows", "Nation_CountryArea", FieldNotUpdatable=true)]
        public virtual CountryArea? Nation_CountryArea
        {
            get
            {
                return GetPropertyValue("Nation_CountryArea", _Nation_CountryArea);
            }
            set
            {
                SetPropertyValue(value, "Nation_CountryArea", ref _Nation_CountryArea);
            }
        }

        
        [MappingField("BLFileDataRows", "Nation_BlackListCounty", FieldNotUpdatable=true)]
        public virtual BlackListCounty? Nation_BlackListCounty
        {
            get
            {
                return GetPropertyValue("Nation_BlackListCounty", _Nation_BlackListCounty);
            }
            set
            {
                SetPropertyValue(value, "Nation_BlackListCounty", ref _Nation_BlackListCounty);
            }
        }

        
        /// <summary>
        /// Nothing in this class checks VATRegNo against this value; VATRegNo is only cut to the
        /// column length from the parent's entity.
        /// </summary>
        [MappingField("BLFileDataRows", "Nation_VATRegNoCharNumber", FieldNotUpdatable=true)]
        public virtual AlrilixInt Nation_VATRegNoCharNumber
        {
            get
            {
                return GetPropertyValue("Nation_VATRegNoCharNumber", _Nation_VATRegNoCharNumber);
            }
            set
            {
                SetPropertyValue(value, "Nation_VATRegNoCharNumber", ref _Nation_VATRegNoCharNumber);
            }
        }

        
        [MappingField("BLFileDataRows", "Nation_NationName", FieldNotUpdatable=true)]
        public virtual String Nation_NationName
        {
            get
            {
                return GetPropertyValue("Nation_NationName", _Nation_NationName);
            }
            set
            {
                SetPropertyValue(value, "Nation_NationName", ref _Nation_NationName);
            }
        }



        #endregion
        #region serialization

        /// <summary>
        /// Writes the base state first, then every mapped field under its underscore name, matching
        /// the set the deserialization constructor reads. A field added to one list but not the
        /// other makes GetValue throw on load. nationBS is not written.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // The base state goes first so the base class's keys sit alongside these; the base
            // constructor reads them back before this class reads its own fields.
            base.GetObjectData(info, context);
            info.AddValue("_SupplyProgr", _SupplyProgr);
            info.AddValue("_ModuleNumber", _ModuleNumber);
            info.AddValue("_CustCode", _CustCode);
            info.AddValue("_CustType", _CustType);
            info.AddValue("_CustVATYear", _CustVATYear);
            info.AddValue("_FirstName", _FirstName);
            info.AddValue("_ForeignStateCode", _ForeignStateCode);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_SupplCode", _SupplCode);
            info.AddValue("_SupplCompanyCode", _SupplCompanyCode);
            info.AddValue("_SupplType", _SupplType);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_A2", _A2);
            info.AddValue("_A3", _A3);
            info.AddValue("_A4", _A4);
            info.AddValue("_A5", _A5);
            info.AddValue("_A6", _A6);
            info.AddValue("_A7", _A7);
            info.AddValue("_A8", _A8);
            info.AddValue("_A9", _A9);
            info.AddValue("_A10", _A10);
            info.AddValue("_A11", _A11);
            info.AddValue("_A12", _A12);
            info.AddValue("_A13", _A13);
            info.AddValue("_A14", _A14);
            info.AddValue("_A15", _A15);
            info.AddValue("_A16", _A16);
            info.AddValue("_A17", _A17);
            info.AddValue("_A18", _A18);
            info.AddValue("_A19", _A19);
            info.AddValue("_A20", _A20);
            info.AddValue("_A21", _A21);
            info.AddValue("_A22", _A22);
            info.AddValue("_A23", _A23);
            info.AddValue("_A24", _A24);
            info.AddValue("_A25", _A25);
            info.AddValue("_A26", _A26);
            info.AddValue("_A27", _A27);
            info.AddValue("_A28", _A28);
            info.AddValue("_A29", _A29);
            info.AddValue("_A30", _A30);
            info.AddValue("_A31", _A31);
            info.AddValue("_A32", _A32);
            info.AddValue("_A33", _A33);
            info.AddValue("_A34", _A34);
            info.AddValue("_A35", _A35);
            info.AddValue("_CustCompanyCode", _CustCompanyCode);
            info.AddValue("_SupplVATYear", _SupplVATYear);
            info.AddValue("_SupplSourceApplType", _SupplSourceApplType);
            info.AddValue("_CustSourceApplType", _CustSourceApplType);
            info.AddValue("_CompanyName", _CompanyName);
            info.AddValue("_BirthCity", _BirthCity);
            info.AddValue("_BirthProvince", _BirthProvince);
            info.AddValue("_CountyName", _CountyName);
            info.AddValue("_ResidenceCity", _ResidenceCity);
            info.AddValue("_ForeignAddress", _ForeignAddress);
            info.AddValue("_VATRegNo", _VATRegNo);
            info.AddValue("_FiscalCode", _FiscalCode);
            info.AddValue("_BirthDate", _BirthDate);
            info.AddValue("_A90", _A90);
            info.AddValue("_A91", _A91);
            info.AddValue("_A92", _A92);
            info.AddValue("_A93", _A93);
            info.AddValue("_Customer_PhysicalPerson", _Customer_PhysicalPerson);
            info.AddValue("_Customer_BirthDate", _Customer_BirthDate);
            info.AddValue("_Customer_FamilyName", _Customer_FamilyName);
            info.AddValue("_Customer_FirstName", _Customer_FirstName);
            info.AddValue("_Customer_BirthCity", _Customer_BirthCity);
            info.AddValue("_Customer_BirthProvince", _Customer_BirthProvince);
            info.AddValue("_Customer_ResidenceCountyName", _Customer_ResidenceCountyName);
            info.AddValue("_Customer_VATRegNo", _Customer_VATRegNo);
            info.AddValue("_Customer_ForeignFiscalCode", _Customer_ForeignFiscalCode);
            info.AddValue("_Customer_FiscalAddressCountyName", _Customer_FiscalAddressCountyName);
            info.AddValue("_Customer_CompanyName", _Customer_CompanyName);
            info.AddValue("_Customer_ISOCode", _Customer_ISOCode);
            info.AddValue("_Customer_FiscalAddressCity", _Customer_FiscalAddressCity);
            info.AddValue("_Customer_City", _Customer_City);
            info.AddValue("_Customer_FiscalAddress", _Customer_FiscalAddress);
            info.AddValue("_Customer_Address", _Customer_Address);
            info.AddValue("_Customer_BirthISOCode", _Customer_BirthISOCode);
            info.AddValue("_Customer_ResidenceISOCode", _Customer_ResidenceISOCode);
            info.AddValue("_Customer_FiscalAddressISOCode", _Customer_FiscalAddressISOCode);
            info.AddValue("_Customer_FiscalCode", _Customer_FiscalCode);
            info.AddValue("_Supplier_PhysicalPerson", _Supplier_PhysicalPerson);
            info.AddValue("_Supplier_FamilyName", _Supplier_FamilyName);
            info.AddValue("_Supplier_FirstName", _Supplier_FirstName);
            info.AddValue("_Supplier_BirthDate", _Supplier_BirthDate);
            info.AddValue("_Supplier_BirthCity", _Supplier_BirthCity);
            info.AddValue("_Supplier_BirthProvince", _Supplier_BirthProvince);
            info.AddValue("_Supplier_VATRegNo", _Supplier_VATRegNo);
            info.AddValue("_Supplier_ForeignFiscalCode", _Supplier_ForeignFiscalCode);
            info.AddValue("_Supplier_FiscalAddressCountyName", _Supplier_FiscalAddressCountyName);
            info.AddValue("_Supplier_ResidenceCountyName", _Supplier_ResidenceCountyName);
            info.AddValue("_Supplier_CompanyName", _Supplier_CompanyName);
            info.AddValue("_Supplier_FiscalAddressCity", _Supplier_FiscalAddressCity);
            info.AddValue("_Supplier_City", _Supplier_City);
            info.AddValue("_Supplier_FiscalAddress", _Supplier_FiscalAddress);
            info.AddValue("_Supplier_Address", _Supplier_Address);
            info.AddValue("_Supplier_ISOCode", _Supplier_ISOCode);
            info.AddValue("_Supplier_BirthISOCode", _Supplier_BirthISOCode);
            info.AddValue("_Supplier_ResidenceISOCode", _Supplier_ResidenceISOCode);
            info.AddValue("_Supplier_FiscalAddressISOCode", _Supplier_FiscalAddressISOCode);
            info.AddValue("_Supplier_FiscalCode", _Supplier_FiscalCode);
            info.AddValue("_Nation_InternalCode", _Nation_InternalCode);
            info.AddValue("_Nation_ISOCode", _Nation_ISOCode);
            info.AddValue("_Nation_CountryArea", _Nation_CountryArea);
            info.AddValue("_Nation_BlackListCounty", _Nation_BlackListCounty);
            info.AddValue("_Nation_VATRegNoCharNumber", _Nation_VATRegNoCharNumber);
            info.AddValue("_Nation_NationName", _Nation_NationName);
        }
        
        
        #endregion
        #region methods
        
        /// <summary>
        /// Returns a new BLFileDataRowsKey on every call; nothing is cached here.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new BLFileDataRowsKey();
        }
        #endregion
        #region Functions

        /// <summary>
        /// Creates the NationBS used by FillFrom(subject) lazily, with the connection and info
        /// system of the parent's business object, and reuses it for every later lookup on this
        /// row. A row without Parent fails here with NullReferenceException. The casts throw
        /// InvalidCastException if AssociatedBusiness does not implement
        /// IBusinessStateFullProperties.
        /// </summary>
        protected NationBS NationBS
        {
            get
            {
                // Created once per row. Each Read replaces the instance's current record, so code
                // that reads its properties must do so right after its own Read.
                if (nationBS == null)
                {
                    // The factory needs the connection and info system of the business object
                    // behind the parent rows, taken from AssociatedBusiness.
                    IBusinessObject businessObjectFather = this.Parent.AssociatedBusiness;
                    nationBS = (NationBS)
                        BusinessObjectFactory.CreateInstance(
                        typeof(NationBS).FullName,
                        ((IBusinessStateFullProperties)businessObjectFather).ConnectionInstance,
                        ((IBusinessStateFullProperties)businessObjectFather).InfoSystemInstance,
                        null);
                }

                return nationBS;
            }
        }

        /// <summary>
        /// Verify if one customer side is set or supplier size is set (Customer table or Supplier table)
        /// </summary>
        /// <returns></returns>
        public Boolean IsCustOrSuppValorized()
        {
            // True when either code holds text, and false when both are null or empty. For
            // example, CustCode = "" and SupplCode = "F01" gives true.
            return !string.IsNullOrEmpty(this.CustCode) || !string.IsNullOrEmpty(this.SupplCode);
        }

        /// <summary>
        /// Check if all VAT field values are zero. Used not to put into outbox VAT row with all values are zero
        /// </summary>
        /// <returns></returns>
        /// <remarks>17/05/2013</remarks>
        public Boolean IsAllValueToZero()
        {
            // Returns true only if every amount from A2 to A35 equals zero; one non-zero value in
            // either block returns false. A90 to A93 are left out, so a row with A90 = 500 and all
            // other amounts at zero still returns true.
            if (this.A2 == 0
                && this.A3 == 0
                && this.A4 == 0
                && this.A5 == 0
                && this.A6 == 0
                && this.A7 == 0
                && this.A8 == 0
                && this.A9 == 0
                && this.A10 == 0
                && this.A11 == 0
                && this.A12 == 0
                && this.A13 == 0
                && this.A14 == 0
                && this.A15 == 0
                && this.A16 == 0
                && this.A17 == 0
                && this.A18 == 0
                && this.A19 == 0
                && this.A20 == 0
                && this.A21 == 0
                && this.A22 == 0
                && this.A23 == 0
                && this.A24 == 0
                && this.A25 == 0
                && this.A26 == 0
                && this.A27 == 0
                && this.A28 == 0
                && this.A29 == 0
                && this.A30 == 0
                && this.A31 == 0
                && this.A32 == 0
                && this.A33 == 0
                && this.A34 == 0
                && this.A35 == 0)
                return true;
            else
                return false;
        }
        
        
        //Formattazione dei dati. Viene fatto presuppondendo l'elaborazione file ST per due differenti BLCountryCommunication, comunque attiva
        public void FillFrom(BLVatCodeItemsCustomer customer)
        {
            // These five values come from the subject and identify the row's customer side.
            // CustCode is the value IsCustOrSuppValorized and DecodeCustSupplData later test.
            this.CustVATYear = customer.Subject.VATYear;
            this.CustCompanyCode = customer.Subject.CompanyCode;
            this.CustSourceApplType = customer.Subject.SourceApplType;
            this.CustType = customer.Subject.CustSupplType;
            this.CustCode = customer.Subject.CustSupplCode;

            // Writes the shared name, birth, address, ForeignStateCode, VATRegNo and FiscalCode
            // columns from the customer subject. If the same row is later filled from a supplier,
            // that call runs this step again and replaces what it sets. Columns it skips, such as
            // a null supplier address, keep the customer's value.
            this.FillFrom(customer.Subject);

            // A2 to A18 are overwritten, not added, so a second fill from another customer keeps
            // only the second set.
            this.A2 = customer.A2;
            this.A3 = customer.A3;
            this.A4 = customer.A4;
            this.A5 = customer.A5;
            this.A6 = customer.A6;
            this.A7 = customer.A7;
            this.A8 = customer.A8;
            this.A9 = customer.A9;
            this.A10 = customer.A10;
            this.A11 = customer.A11;
            this.A12 = customer.A12;
            this.A13 = customer.A13;
            this.A14 = customer.A14;
            this.A15 = customer.A15;
            this.A16 = customer.A16;
            this.A17 = customer.A17;
            this.A18 = customer.A18;

            // Only these four amounts accumulate, so whichever overload runs second adds to what
            // the first one left.
            this.A90 += customer.A90;
            this.A91 += customer.A91;
            this.A92 += customer.A92;
            this.A93 += customer.A93;
        }
        

        //Formattazione dei dati. Viene fatto presuppondendo l'elaborazione file ST per due differenti BLCountryCommunication, comunque attiva
        public void FillFrom(BLVatCodeItemsSupplier supplier)
        {
            // Supplier identity mirrors the customer overload but goes into the Suppl columns, so
            // one row can hold both sides at once.
            this.SupplVATYear = supplier.Subject.VATYear;
            this.SupplCompanyCode = supplier.Subject.CompanyCode;
            this.SupplSourceApplType = supplier.Subject.SourceApplType;
            this.SupplType = supplier.Subject.CustSupplType;
            this.SupplCode = supplier.Subject.CustSupplCode;

            // Runs the same shared step with the supplier subject. If the row was already filled
            // from a customer, the name and address columns now show the supplier wherever the
            // supplier has data.
            this.FillFrom(supplier.Subject);

            // A19 to A35 are overwritten like the customer block in the other overload; A2 to A18
            // are not touched.
            this.A19 = supplier.A19;
            this.A20 = supplier.A20;
            this.A21 = supplier.A21;
            this.A22 = supplier.A22;
            this.A23 = supplier.A23;
            this.A24 = supplier.A24;
            this.A25 = supplier.A25;
            this.A26 = supplier.A26;
            this.A27 = supplier.A27;
            this.A28 = supplier.A28;
            this.A29 = supplier.A29;
            this.A30 = supplier.A30;
            this.A31 = supplier.A31;
            this.A32 = supplier.A32;
            this.A33 = supplier.A33;
            this.A34 = supplier.A34;
            this.A35 = supplier.A35;

            // Added to whatever is already there, in either order of calls. For example, a row at
            // A91 = 0 filled from a customer with A91 = 10 and a supplier with A91 = 5 ends at A91
            // = 15.
            this.A90 += supplier.A90;
            this.A91 += supplier.A91;
            this.A92 += supplier.A92;
            this.A93 += supplier.A93;
        }

        //Formattazione dei dati. Viene fatto presupponendo l'elaborazione file ST per due differenti BLCountryCommunication, comunque attiva
        private void FillFrom(CustomerSupplierBS subject)
        {
            // paddingLenght is reused for each column and holds the maximum length of the column
            // about to be written, read from the parent's BLCountryCommunicationED. Longer texts
            // are cut to that many leading characters; shorter ones are stored as they are,
            // without padding. For example, with a column length of 40, a 52-character city keeps
            // its first 40 characters.
            int paddingLenght;

            //Formattazione rec 2. Caso persona fisica

            if (subject.PhysicalPerson.IsTrue)
            {
                // For a physical person the family name goes into CompanyName, the same column
                // that holds the company name for legal persons.
                this.CompanyName = subject.FamilyName;
                this.FirstName = subject.FirstName;
                // The birth date is copied as it is; it is not checked or shortened.
                this.BirthDate = subject.BirthDate;
                //Formattazione rec 02 - posizione 156. Solo per persona fisica
                paddingLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_BirthCity.Length;

                // A birth ISO code chooses between a foreign and a domestic birth place. Only a
                // code that NationBS finds changes the birth columns; a code with no nation record
                // leaves BirthCity and BirthProvince as they were.
                if (!string.IsNullOrEmpty(subject.BirthISOCode))
                {
                    // Loads the nation into the shared NationBS; the next test treats a null
                    // CurrentKey as no nation found.
                    NationBS.Read(subject.BirthISOCode);
                    if (NationBS.CurrentKey != null)
                    {
                        // Outside the Italy area the nation name stands in for the birth city and
                        // no province is written. Inside it, the subject's own birth city and
                        // province are used.
                        if (NationBS.CountryArea != CountryArea.Italy)
                        {
                            if (NationBS.NationName != null)
                            {
                                // The nation name is cut to the BirthCity column length like any
                                // city.
                                if (NationBS.NationName.Length > paddingLenght)
                                    this.BirthCity = NationBS.NationName.Substring(0, paddingLenght);
                                else
                                    this.BirthCity = NationBS.NationName;
                            }
                        }
                        else
                        {
                            // A null subject city leaves BirthCity untouched, but the province
                            // below is still copied.
                            if (subject.BirthCity != null)
                            {
                                if (subject.BirthCity.Length > paddingLenght)
                                    this.BirthCity = subject.BirthCity.Substring(0, paddingLenght);
                                else
                                    this.BirthCity = subject.BirthCity;
                            }

                            this.BirthProvince = subject.BirthProvince;
                        }
                    }
                }
                else
                {
                    // Without a birth ISO code the subject's city and province are taken as given,
                    // the city cut to length.
                    if (subject.BirthCity != null)
                    {
                        if (subject.BirthCity.Length > paddingLenght)
                            this.BirthCity = subject.BirthCity.Substring(0, paddingLenght);
                        else
                            this.BirthCity = subject.BirthCity;
                    }
                    this.BirthProvince = subject.BirthProvince;
                }

                // ForeignStateCode is searched in the order ISOCode, ResidenceISOCode,
                // FiscalAddressISOCode, and only a nation with BlackListCounty Yes gives a code.
                // This first lookup runs whenever ISOCode has text and can overwrite an existing
                // value. For example, if ISOCode's nation is not listed and the residence nation
                // is, the residence nation's code is stored.
                if (!string.IsNullOrEmpty(subject.ISOCode))
                {
                    NationBS.Read(subject.ISOCode);
                    if (NationBS.CurrentKey != null && NationBS.BlackListCounty == BlackListCounty.Yes)
                        this.ForeignStateCode = NationBS.NationCode;
                }
                // Skipped once a code is present, so the residence nation cannot replace a code
                // already found.
                if (!string.IsNullOrEmpty(subject.ResidenceISOCode) && string.IsNullOrEmpty(this.ForeignStateCode))
                {
                    NationBS.Read(subject.ResidenceISOCode);
                    if (NationBS.CurrentKey != null && NationBS.BlackListCounty == BlackListCounty.Yes)
                        this.ForeignStateCode = NationBS.NationCode;
                }
                // Last fallback, used only when neither earlier ISO code gave a listed nation.
                if (!string.IsNullOrEmpty(subject.FiscalAddressISOCode) && string.IsNullOrEmpty(this.ForeignStateCode))
                {
                    NationBS.Read(subject.FiscalAddressISOCode);
                    if (NationBS.CurrentKey != null && NationBS.BlackListCounty == BlackListCounty.Yes)
                        this.ForeignStateCode = NationBS.NationCode;
                }

                // The county comes from the fiscal address for a physical person and is not
                // shortened.
                this.CountyName = subject.FiscalAddressCountyName;
                //Formattazione rec 02 - posizione 258
                paddingLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_ResidenceCity.Length;
                // A null fiscal-address city leaves ResidenceCity as it was instead of clearing
                // it.
                if (subject.FiscalAddressCity != null)
                {
                    if (subject.FiscalAddressCity.Length > paddingLenght)
                        this.ResidenceCity = subject.FiscalAddressCity.Substring(0, paddingLenght);
                    else
                        this.ResidenceCity = subject.FiscalAddressCity;
                }

                //Formattazione rec 02 - posizione 379
                if (subject.FiscalAddress != null)
                {
                    // The column length is read inside the null test, so it is fetched only when
                    // there is an address to cut.
                    paddingLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_ForeignAddress.Length;
                    if (subject.FiscalAddress.Length > paddingLenght)
                        this.ForeignAddress = subject.FiscalAddress.Substring(0, paddingLenght);
                    else
                        this.ForeignAddress = subject.FiscalAddress;
                }
            }

            //Formattazione rec 2. Caso persona giuridica
            else
            {
                // For a legal person only the company name is written; FirstName, BirthDate,
                // BirthCity and BirthProvince keep whatever the row held.
                this.CompanyName = subject.CompanyName;

                //Nota: i campi Comune,Indirizzo contengono dati solo per persone giuridiche residenti all'estero
                this.CountyName = subject.ResidenceCountyName;
                //Formattazione rec 02 - posizione 258
                if (subject.City != null)
                {
                    // City and address come from the plain residence fields rather than the
                    // fiscal-address fields used for physical persons.
                    paddingLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_ResidenceCity.Length;
                    if (subject.City.Length > paddingLenght)
                        this.ResidenceCity = subject.City.Substring(0, paddingLenght);
                    else
                        this.ResidenceCity = subject.City;
                }

                //Formattazione rec 02 - posizione 379
                if (subject.Address != null)
                {
                    paddingLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_ForeignAddress.Length;
                    if (subject.Address.Length > paddingLenght)
                        this.ForeignAddress = subject.Address.Substring(0, paddingLenght);
                    else
                        this.ForeignAddress = subject.Address;
                }
                // Same three-step ForeignStateCode search as for physical persons, run after the
                // address columns here. The result does not change with that order, since the
                // search reads only NationBS and ForeignStateCode.
                if (!string.IsNullOrEmpty(subject.ISOCode))
                {
                    NationBS.Read(subject.ISOCode);
                    if (NationBS.CurrentKey != null && NationBS.BlackListCounty == BlackListCounty.Yes)
                        this.ForeignStateCode = NationBS.NationCode;
                }
                if (!string.IsNullOrEmpty(subject.ResidenceISOCode) && string.IsNullOrEmpty(this.ForeignStateCode))
                {
                    NationBS.Read(subject.ResidenceISOCode);
                    if (NationBS.CurrentKey != null && NationBS.BlackListCounty == BlackListCounty.Yes)
                        this.ForeignStateCode = NationBS.NationCode;
                }
                if (!string.IsNullOrEmpty(subject.FiscalAddressISOCode) && string.IsNullOrEmpty(this.ForeignStateCode))
                {
                    NationBS.Read(subject.FiscalAddressISOCode);
                    if (NationBS.CurrentKey != null && NationBS.BlackListCounty == BlackListCounty.Yes)
                        this.ForeignStateCode = NationBS.NationCode;
                }
            }

            //Formattazione rec 02 - posizioni 2362, 2364 - VATRegNo, FiscalCode
            paddingLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_VATRegNo.Length;
            // A null VAT number leaves VATRegNo as it was; any other value, an empty one included,
            // replaces it.
            if (subject.VATRegNo != null)
            {
                if (subject.VATRegNo.Length > paddingLenght)
                    this.VATRegNo = subject.VATRegNo.Substring(0, paddingLenght);
                else
                    this.VATRegNo = subject.VATRegNo;
            }

            // The fiscal-code length is fetched before the source is chosen, because both sources
            // share it.
            paddingLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_FiscalCode.Length;
            // A foreign fiscal code wins whenever it has text; an empty one falls through to the
            // domestic FiscalCode. If neither source has a value, FiscalCode is not touched.
            if (!string.IsNullOrEmpty(subject.ForeignFiscalCode))
            {
                if (subject.ForeignFiscalCode != null)
                {
                    if (subject.ForeignFiscalCode.Length > paddingLenght)
                        this.FiscalCode = subject.ForeignFiscalCode.Substring(0, paddingLenght);
                    else
                        this.FiscalCode = subject.ForeignFiscalCode;
                }
            }
            else if (subject.FiscalCode != null)
            {
                // The domestic code is cut to the same FiscalCode column length.
                if (subject.FiscalCode.Length > paddingLenght)
                    this.FiscalCode = subject.FiscalCode.Substring(0, paddingLenght);
                else
                    this.FiscalCode = subject.FiscalCode;
            }
        }

        /// <summary>
        /// Applica le regole di decvodifica dei campi dei clienti e fornitori
        /// </summary>
        /// <param name="fieldAlias"></param>
        public void DecodeCustSupplData(String fieldAlias)
        {
            //Nel caso in cui manca un cliente
            if (fieldAlias == "CustCode")
            {
                // Picks the side to decode and clears the amounts of a missing side. With alias
                // CustCode and an empty CustCode, the decode switches to the supplier and zeroes
                // A2 to A18. With any other alias and an empty SupplCode, it switches to the
                // customer and zeroes A19 to A35. With alias CustCode and a non-empty CustCode
                // nothing is cleared, even if SupplCode is empty.
                if (String.IsNullOrEmpty(this.CustCode))
                {
                    // The switch happens even when SupplCode is empty as well, so a row with
                    // neither code is decoded from the Supplier_ columns.
                    fieldAlias = "SupplCode";

                    this.A2 = 0;
                    this.A3 = 0;
                    this.A4 = 0;
                    this.A5 = 0;
                    this.A6 = 0;
                    this.A7 = 0;
                    this.A8 = 0;
                    this.A9 = 0;
                    this.A10 = 0;
                    this.A11 = 0;
                    this.A12 = 0;
                    this.A13 = 0;
                    this.A14 = 0;
                    this.A15 = 0;
                    this.A16 = 0;
                    this.A17 = 0;
                    this.A18 = 0;
                }
            }
            //Nel caso in cui manchi un fornitore
            else if (String.IsNullOrEmpty(this.SupplCode))
            {
                // Reached only for aliases other than CustCode; the two validation handlers pass
                // CustCode or SupplCode, so this branch serves SupplCode.
                fieldAlias = "CustCode";

                // The supplier amounts are cleared because the row has no supplier code. A90 to
                // A93 are not part of this clearing.
                this.A19 = 0;
                this.A20 = 0;
                this.A21 = 0;
                this.A22 = 0;
                this.A23 = 0;
                this.A24 = 0;
                this.A25 = 0;
                this.A26 = 0;
                this.A27 = 0;
                this.A28 = 0;
                this.A29 = 0;
                this.A30 = 0;
                this.A31 = 0;
                this.A32 = 0;
                this.A33 = 0;
                this.A34 = 0;
                this.A35 = 0;
            }

            //Formattazione rec 02 - posizioni 2362, 2364 - VATRegNo, FiscalCode
            Int32 colLenght;
            // From here fieldAlias names the side to decode: CustCode reads the Customer_ columns,
            // and any other value reads the Supplier_ columns.
            if (fieldAlias == "CustCode")
            {
                // The customer VAT number is cut to the column length; a null one leaves VATRegNo
                // unchanged.
                colLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_VATRegNo.Length;
                if (this.Customer_VATRegNo != null)
                {
                    if (this.Customer_VATRegNo.Length > colLenght)
                        this.VATRegNo = this.Customer_VATRegNo.Substring(0, colLenght);
                    else
                        this.VATRegNo = this.Customer_VATRegNo;
                }


                // Here a non-null foreign code wins even when it is empty. FillFrom differs: there
                // an empty foreign code falls back to the domestic one.
                colLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_FiscalCode.Length;
                if (this.Customer_ForeignFiscalCode != null)
                {
                    if (this.Customer_ForeignFiscalCode.Length > colLenght)
                        this.FiscalCode = this.Customer_ForeignFiscalCode.Substring(0, colLenght);
                    else
                        this.FiscalCode = this.Customer_ForeignFiscalCode;
                }
                else if (this.Customer_FiscalCode != null)
                {
                    if (this.Customer_FiscalCode.Length > colLenght)
                        this.FiscalCode = this.Customer_FiscalCode.Substring(0, colLenght);
                    else
                        this.FiscalCode = this.Customer_FiscalCode;
                }


                //Formattazione rec 2. Caso persona fisica
                if (this.Customer_PhysicalPerson.IsTrue)
                {
                    //Formattazione rec 02 - posizione 156. Solo per persona fisica
                    this.CompanyName = this.Customer_FamilyName;
                    // FirstName and BirthDate are copied as they are, empty values included.
                    this.FirstName = this.Customer_FirstName;
                    this.BirthDate = this.Customer_BirthDate;

                    // The birth place is handed off: the parent business decodes the birth nation
                    // and receives this row and the alias. A null birth ISO code skips the call
                    // and leaves the birth columns untouched.
                    DecodeForForeignCountryAreaNation(this.Customer_BirthISOCode, fieldAlias);
                    // ForeignStateCode is rebuilt from scratch from the customer's three ISO
                    // codes.
                    DecodeForeignStateCode(fieldAlias);

                    // The customer county comes from the fiscal address, as in the physical-person
                    // branch of FillFrom.
                    this.CountyName = this.Customer_FiscalAddressCountyName;
                    //Formattazione rec 02 - posizione 258
                    if (this.Customer_FiscalAddressCity != null)
                    {
                        colLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_ResidenceCity.Length;
                        if (this.Customer_FiscalAddressCity.Length > colLenght)
                            this.ResidenceCity = this.Customer_FiscalAddressCity.Substring(0, colLenght);
                        else
                            this.ResidenceCity = this.Customer_FiscalAddressCity;
                    }



                    //Formattazione rec 02 - posizione 379
                    if (this.Customer_FiscalAddress != null)
                    {
                        colLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_ForeignAddress.Length;
                        if (this.Customer_FiscalAddress.Length > colLenght)
                            this.ForeignAddress = this.Customer_FiscalAddress.Substring(0, colLenght);
                        else
                            this.ForeignAddress = this.Customer_FiscalAddress;
                    }

                }

                //Formattazione rec 2. Caso persona giuridica
                else
                {
                    // For a legal customer the personal columns are emptied, so values from an
                    // earlier physical-person decode of this row do not remain. FirstName,
                    // BirthCity and BirthProvince become null and BirthDate becomes
                    // AlrilixDate.Null.
                    this.CompanyName = this.Customer_CompanyName;
                    this.FirstName = default(String);
                    this.BirthDate = AlrilixDate.Null;
                    this.BirthCity = default(String);
                    this.BirthProvince = default(String);

                    // No birth nation lookup runs for a legal person, only the ForeignStateCode
                    // search.
                    DecodeForeignStateCode(fieldAlias);
                    // Residence county, plain city and plain address, as in the legal-person
                    // branch of FillFrom.
                    this.CountyName = this.Customer_ResidenceCountyName;
                    //Formattazione rec 02 - posizione 258
                    if (this.Customer_City != null)
                    {
                        colLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_ResidenceCity.Length;
                        if (this.Customer_City.Length > colLenght)
                            this.ResidenceCity = this.Customer_City.Substring(0, colLenght);
                        else
                            this.ResidenceCity = this.Customer_City;
                    }

                    //Formattazione rec 02 - posizione 379
                    if (this.Customer_Address != null)
                    {
                        colLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_ForeignAddress.Length;
                        if (this.Customer_Address.Length > colLenght)
                            this.ForeignAddress = this.Customer_Address.Substring(0, colLenght);
                        else
                            this.ForeignAddress = this.Customer_Address;
                    }
                }
            }
            else
            {
                // The supplier branch mirrors the customer branch column for column, reading the
                // Supplier_ fields.
                colLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_VATRegNo.Length;
                // Unlike the customer branch, the raw supplier VAT number is assigned before the
                // length check, so a null Supplier_VATRegNo clears VATRegNo. The block below then
                // only shortens long values.
                this.VATRegNo = this.Supplier_VATRegNo;
                if (this.Supplier_VATRegNo != null)
                {
                    if (this.Supplier_VATRegNo.Length > colLenght)
                        this.VATRegNo = this.Supplier_VATRegNo.Substring(0, colLenght);
                    else
                        this.VATRegNo = this.Supplier_VATRegNo;
                }


                // Same precedence as the customer branch: a non-null Supplier_ForeignFiscalCode is
                // used even when it is empty.
                colLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_FiscalCode.Length;
                if (this.Supplier_ForeignFiscalCode != null)
                {
                    if (this.Supplier_ForeignFiscalCode.Length > colLenght)
                        this.FiscalCode = this.Supplier_ForeignFiscalCode.Substring(0, colLenght);
                    else
                        this.FiscalCode = this.Supplier_ForeignFiscalCode;
                }
                else if (this.Supplier_FiscalCode != null)
                {
                    if (this.Supplier_FiscalCode.Length > colLenght)
                        this.FiscalCode = this.Supplier_FiscalCode.Substring(0, colLenght);
                    else
                        this.FiscalCode = this.Supplier_FiscalCode;
                }


                //Formattazione rec 2. Caso persona fisica
                if (this.Supplier_PhysicalPerson.IsTrue)
                {
                    //Formattazione rec 02 - posizione 156. Solo per persona fisica
                    this.CompanyName = this.Supplier_FamilyName;
                    this.FirstName = this.Supplier_FirstName;
                    this.BirthDate = this.Supplier_BirthDate;

                    // The alias is passed along unchanged, so DecodeForeignStateCode on the next
                    // line reads the Supplier_ ISO codes.
                    DecodeForForeignCountryAreaNation(this.Supplier_BirthISOCode, fieldAlias);
                    DecodeForeignStateCode(fieldAlias);

                    this.CountyName = this.Supplier_FiscalAddressCountyName;
                    //Formattazione rec 02 - posizione 258
                    if (this.Supplier_FiscalAddressCity != null)
                    {
                        colLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_ResidenceCity.Length;
                        if (this.Supplier_FiscalAddressCity.Length > colLenght)
                            this.ResidenceCity = this.Supplier_FiscalAddressCity.Substring(0, colLenght);
                        else
                            this.ResidenceCity = this.Supplier_FiscalAddressCity;
                    }

                    //Formattazione rec 02 - posizione 379
                    if (this.Supplier_FiscalAddress != null)
                    {
                        colLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_ForeignAddress.Length;
                        if (this.Supplier_FiscalAddress.Length > colLenght)
                            this.ForeignAddress = this.Supplier_FiscalAddress.Substring(0, colLenght);
                        else
                            this.ForeignAddress = this.Supplier_FiscalAddress;
                    }
                }

                //Formattazione rec 2. Caso persona giuridica
                else
                {
                    // Personal columns are cleared for a legal supplier, the same way as for a
                    // legal customer.
                    this.CompanyName = this.Supplier_CompanyName;
                    this.FirstName = default(String);
                    this.BirthDate = AlrilixDate.Null;
                    this.BirthCity = default(String);
                    this.BirthProvince = default(String);
                    DecodeForeignStateCode(fieldAlias);
                    this.CountyName = this.Supplier_ResidenceCountyName;
                    //Formattazione rec 02 - posizione 258
                    if (this.Supplier_City != null)
                    {
                        colLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_ResidenceCity.Length;
                        if (this.Supplier_City.Length > colLenght)
                            this.ResidenceCity = this.Supplier_City.Substring(0, colLenght);
                        else
                            this.ResidenceCity = this.Supplier_City;
                    }

                    //Formattazione rec 02 - posizione 379
                    if (this.Supplier_Address != null)
                    {
                        colLenght = ((BLCountryCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).BLFileDataRows_ForeignAddress.Length;
                        if (this.Supplier_Address.Length > colLenght)
                            this.ForeignAddress = this.Supplier_Address.Substring(0, colLenght);
                        else
                            this.ForeignAddress = this.Supplier_Address;
                    }
                }
            }

            //Controlla se sono presenti contemporaneiamente delle informazioni su cliente e fornitore
            //Se le informazioni elle partite iva sono diverse viene dato un warning
            if (!String.IsNullOrEmpty(this.CustCode) && !String.IsNullOrEmpty(this.SupplCode))
            {
                // Runs on every call, whichever side was decoded, and only when both codes are
                // present. Three pairs are compared with the static String.Equals, which is
                // ordinal and case-sensitive; two nulls count as equal, null and empty do not. For
                // example, "AB01" against "ab01" differs. A mismatch adds a
                // DifferentCustomerSupplier entry and sets TreatWarningsAsErrors on that list, and
                // nothing here sets it back.
                if (
                    !String.Equals(this.Customer_FiscalCode, this.Supplier_FiscalCode)
                    || !String.Equals(this.Customer_ForeignFiscalCode, this.Supplier_ForeignFiscalCode)
                    || !String.Equals(this.Customer_VATRegNo, this.Supplier_VATRegNo)
                    )
                {
                    ((IValidatorStateFull)Parent.AssociatedBusiness).WarningMessageLogListToIgnore.Add(new DifferentCustomerSupplier());
                    ((IValidatorStateFull)Parent.AssociatedBusiness).WarningMessageLogListToIgnore.TreatWarningsAsErrors = true;
                }
            }
        }

        /// <summary>
        /// Applica le regole di decodifica di Nazione per la formattazione di tutti i
        /// campi dipendenti
        /// </summary>
        /// <param name="fieldAlias"></param>
        private void DecodeForForeignCountryAreaNation(String isoCode, String fieldAlias)
        {
            // A null code skips the lookup, but an empty string is not null and is sent to
            // DecodeNationByISOCode. Parent.AssociatedBusiness must be a BLCountryCommunicationBS,
            // or the cast throws InvalidCastException.
            if (isoCode != null)
            {
                // The parent business turns the ISO code into a NationKey. A null key means no
                // nation and leaves the row as it is; otherwise the key, the alias and this row go
                // to the business object's own DecodeForForeignCountryAreaNation.
                SharedObjects.Objects.NationKey nationKey = ((BLCountryCommunicationBS)Parent.AssociatedBusiness).DecodeNationByISOCode(isoCode);

                if (nationKey != null)
                {
                    ((BLCountryCommunicationBS)Parent.AssociatedBusiness).DecodeForForeignCountryAreaNation(
                        nationKey, fieldAlias, this);
                }
            }
        }

        /// <summary>
        /// Applica le regole di decodifica del campo per i campi relativi a Stato
        /// </summary>
        /// <param name="fieldAlias"></param>
        private void DecodeForeignStateCode(String fieldAlias)
        {
            // Cleared first, so a state code from an earlier decode, or from the other side,
            // cannot survive when none of the current side's ISO codes leads to one.
            this.ForeignStateCode = null;
            // Customer codes are tried in the order ISOCode, ResidenceISOCode,
            // FiscalAddressISOCode; each later one runs only while ForeignStateCode is still null
            // after the previous call. For example, if the residence code yields a state code, the
            // fiscal-address code is never looked up.
            if (fieldAlias == "CustCode")
            {
                if (Customer_ISOCode != null)
                {
                    DecodeForeignStateCodebyISO(Customer_ISOCode, fieldAlias);
                }
                // The test is against null, not empty, so a call that stored an empty string would
                // also end the search.
                if (ForeignStateCode == null && Customer_ResidenceISOCode != null)
                {
                    DecodeForeignStateCodebyISO(Customer_ResidenceISOCode, fieldAlias);
                }
                if (ForeignStateCode == null && Customer_FiscalAddressISOCode != null)
                {
                    DecodeForeignStateCodebyISO(Customer_FiscalAddressISOCode, fieldAlias);
                    
                }
            }
            else
            {
                // Supplier codes are tried in the same order with the same stop rule.
                if (Supplier_ISOCode != null)
                {
                    DecodeForeignStateCodebyISO(Supplier_ISOCode, fieldAlias);
                }
                if (ForeignStateCode == null && Supplier_ResidenceISOCode != null)
                {
                    DecodeForeignStateCodebyISO(Supplier_ResidenceISOCode, fieldAlias);
                }
                if (ForeignStateCode == null && Supplier_FiscalAddressISOCode != null)
                {
                    DecodeForeignStateCodebyISO(Supplier_FiscalAddressISOCode, fieldAlias);
                }
            }
            
            
        }

        /// <summary>
        /// Applica il
        /// codice nazione della nazione ricercata tra quelle censite o tra quelle presenti nelle liste
        /// black del file di scambio (prima quelle censite)
        /// </summary>
        /// <param name="isoCode"></param>
        /// <param name="fieldAlias"></param>
        private void DecodeForeignStateCodebyISO(String isoCode, String fieldAlias)
        {
            // Repeats the caller's null check. The parent business resolves the code to a
            // NationKey and, when one is found, receives it with the alias and this row in its
            // DecodeForeignStateCode.
            if (isoCode != null)
            {
                SharedObjects.Objects.NationKey nationKey = ((BLCountryCommunicationBS)Parent.AssociatedBusiness).DecodeNationByISOCode(isoCode);

                if (nationKey != null)
                {
                    ((BLCountryCommunicationBS)Parent.AssociatedBusiness).DecodeForeignStateCode(
                        nationKey, fieldAlias, this);
                }
            }
        }
        #endregion
        #region Column Validate

        /// <summary>
        /// Bound through ValidatedField to the CustCode column of BLFileDataRows. The value
        /// argument is ignored; DecodeCustSupplData reads CustCode itself, so it sees whatever the
        /// property holds when the handler runs.
        /// </summary>
        [ValidatedField("BLFileDataRows", "CustCode")]
        public virtual void ValidatedCustCode(Object value)
        {
            DecodeCustSupplData("CustCode");
        }


        /// <summary>
        /// Same for SupplCode. An empty SupplCode makes the decode fall back to the customer side
        /// and zero A19 to A35.
        /// </summary>
        [ValidatedField("BLFileDataRows", "SupplCode")]
        public virtual void ValidatedSupplCode(Object value)
        {
            DecodeCustSupplData("SupplCode");
        }
        #endregion

        #region CustomValidate
        protected override void CustomValidate()
        {
            base.CustomValidate();

            
        }
        #endregion
    }
}
