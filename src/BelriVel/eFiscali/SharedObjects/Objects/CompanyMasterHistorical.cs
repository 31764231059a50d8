/*
 * Represents one historical company master record as a business object over a
 * CompanyMasterHistoricalRow, with one private backing field for each of its 53 mapped values.
 * Each public property reads through GetPropertyValue and writes through SetPropertyValue from the
 * base class, passing the same name that appears as the second argument of its
 * MappingFieldAttribute. GetObjectData writes every field under its underscore-prefixed name, and
 * the serialization constructor reads the same keys back after the base has restored its own
 * state, so these two lists must stay in step. CopyFrom moves values between two instances through
 * the base indexer. CreateBusinessKey supplies the key object the base class asks for.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SharedObjects.Objects
{
    /// <summary>
    /// CompanyMasterHistorical object
    /// </summary>
    [Serializable]
    public class CompanyMasterHistorical : BaseElementItemRow<CompanyMasterHistoricalRow>
    {
        #region Private fields

        /// <summary>
        /// Backing fields, one per property. Each is passed by value to GetPropertyValue on read
        /// and by ref to SetPropertyValue on write. Each is also read in the serialization
        /// constructor and written in GetObjectData, with its own name as the key, so a new field
        /// needs all four places updated together.
        /// </summary>
        private string _BirthCityCode;
        private AlrilixDate _BirthDate;
        private string _BirthISOCode;
        private string _BirthProvince;
        /// <summary>
        /// This is the only nullable value-typed field in the class, so null is a legal stored
        /// value. It survives serialization because an empty nullable boxes to null and casts back
        /// to BirthSex? without error.
        /// </summary>
        private BirthSex? _BirthSex;
        private string _BirthZIPCode;
        private string _ChamberofCommerceProvince;
        private string _CompanyCode;
        private string _CompanyGroupCode;
        private string _CompanyName;
        private string _CoopSocietyRegistrationNumber;
        private string _FamilyName;
        private string _FirstName;
        private string _FiscalCode;
        private string _ISOCode;
        /// <summary>
        /// AlrilixBool fields use the framework type from BaseTypes rather than bool. Every generic
        /// argument and cast that touches them must name AlrilixBool exactly.
        /// </summary>
        private AlrilixBool _LargeDistribution;
        private AlrilixDate _LastImportDate;
        private AlrilixDateTime _MadeDate;
        private AlrilixInt _MadeUser;
        private string _ModelCode;
        private string _ObligatedSubjectFiscalCode;
        private AlrilixBool _PhysicalPerson;
        private string _Province;
        private string _REANumber;
        private string _Reserved;
        private string _SourceApplName;
        private SourceApplType _SourceApplType;
        private string _SourceCompanyCode;
        private SourceId _SourceId;
        private AlrilixDateTime _UpdateDate;
        private AlrilixInt _UpdateUser;
        /// <summary>
        /// The validity fields are declared final before start. Declaration order has no effect
        /// here, because mapping, property access and serialization all go by name.
        /// </summary>
        private AlrilixDate _ValidFinalDate;
        private AlrilixDate _ValidStartDate;
        private string _VATRegNo;
        private VATSettlementType _VATSettlementType;
        private string _ZIPCode;
        private string _LegalSortCode;
        private string _LegalSortDescription;
        private string _Ateco2007Code;
        private AlrilixBool _GroupAffiliationFlag;
        private string _GroupLeaderCompanyName;
        private string _GroupLeaderCompanyStateCode;
        private string _GroupLeaderCompanyStateDescription;
        private AlrilixDecimal _CorporationStock;
        private AlrilixDecimal _CorporationStockPaid;
        private string _Address;
        private string _BirthCity;
        private string _City;
        private AlrilixBool _LiquidationCompanyFlag;
        private AlrilixBool _SingleShareholderCompanyFlag;
        private string _DirectionCoordinationCompany;
        private AlrilixBool _OtherDirCoordCompanyFlag;
        private string _AtecoCode_Ateco2007Description;

        #endregion Private fields

        #region Internal properties

        /// <summary>
        /// Typed view of base.AssociatedRow. The explicit cast throws InvalidCastException if the
        /// base holds a row of any other type.
        /// </summary>
        internal CompanyMasterHistoricalRow AssociatedHistoricalRow
        {
            get { return (CompanyMasterHistoricalRow)base.AssociatedRow; }
        }

        /// <summary>
        /// Copies each name in this instance's AliasFieldList by reading originalHistorical's
        /// indexer and writing this instance's indexer. Only names in that list are copied, and an
        /// empty list copies nothing. A null originalHistorical throws NullReferenceException as
        /// soon as the list has at least one name.
        /// </summary>
        public void CopyFrom(CompanyMasterHistorical originalHistorical)
        {
            // The name list comes from this instance, not from originalHistorical. A name that the
            // original does not expose is still requested from it through its indexer, so both
            // instances should share the same alias list.
            foreach (string aFieldName in base.AliasFieldList)
            {
                // Each value goes straight from one base indexer to the other, with no conversion
                // in this class. A name listed twice is copied twice with the same value, which
                // leaves the result unchanged.
                base[aFieldName] = originalHistorical[aFieldName];
            }
        }

        #endregion Internal properties

        #region Constructor and CreateRow

        //serialize
        public CompanyMasterHistorical(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base constructor has already run and restored its own state. Each key read here
            // must have been written by GetObjectData, because SerializationInfo.GetValue throws
            // SerializationException for a missing key. A stream that lacks any one of these names
            // therefore cannot be read into this type.
            _BirthCityCode = (string)info.GetValue("_BirthCityCode", typeof(string));
            _BirthDate = (AlrilixDate)info.GetValue("_BirthDate", typeof(AlrilixDate));
            _BirthISOCode = (string)info.GetValue("_BirthISOCode", typeof(string));
            _BirthProvince = (string)info.GetValue("_BirthProvince", typeof(string));
            // GetValue returns null for a stored empty BirthSex?, and the cast to BirthSex? turns
            // that null back into a nullable with no value. A stored BirthSex value is unboxed
            // into the nullable.
            _BirthSex = (BirthSex?)info.GetValue("_BirthSex", typeof(BirthSex?));
            _BirthZIPCode = (string)info.GetValue("_BirthZIPCode", typeof(string));
            _ChamberofCommerceProvince = (string)info.GetValue("_ChamberofCommerceProvince", typeof(string));
            _CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
            _CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
            _CompanyName = (string)info.GetValue("_CompanyName", typeof(string));
            _CoopSocietyRegistrationNumber = (string)info.GetValue("_CoopSocietyRegistrationNumber", typeof(string));
            _FamilyName = (string)info.GetValue("_FamilyName", typeof(string));
            _FirstName = (string)info.GetValue("_FirstName", typeof(string));
            _FiscalCode = (string)info.GetValue("_FiscalCode", typeof(string));
            _ISOCode = (string)info.GetValue("_ISOCode", typeof(string));
            // GetValue converts the stored object to the requested type, and the cast then gives
            // it the field's static type. The requested type and the field type are the same on
            // every line, so changing a field's type means changing both arguments here.
            _LargeDistribution = (AlrilixBool)info.GetValue("_LargeDistribution", typeof(AlrilixBool));
            _LastImportDate = (AlrilixDate)info.GetValue("_LastImportDate", typeof(AlrilixDate));
            _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _ModelCode = (string)info.GetValue("_ModelCode", typeof(string));
            _ObligatedSubjectFiscalCode = (string)info.GetValue("_ObligatedSubjectFiscalCode", typeof(string));
            _PhysicalPerson = (AlrilixBool)info.GetValue("_PhysicalPerson", typeof(AlrilixBool));
            _Province = (string)info.GetValue("_Province", typeof(string));
            _REANumber = (string)info.GetValue("_REANumber", typeof(string));
            _Reserved = (string)info.GetValue("_Reserved", typeof(string));
            _SourceApplName = (string)info.GetValue("_SourceApplName", typeof(string));
            // Keys follow a fixed pattern of underscore plus field name, while properties and
            // attributes use the name without the underscore. For example, property FiscalCode
            // pairs with field _FiscalCode, key "_FiscalCode" and attribute name "FiscalCode".
            // Renaming a field therefore means changing its key here and in GetObjectData at the
            // same time.
            _SourceApplType = (SourceApplType)info.GetValue("_SourceApplType", typeof(SourceApplType));
            _SourceCompanyCode = (string)info.GetValue("_SourceCompanyCode", typeof(string));
            _SourceId = (SourceId)info.GetValue("_SourceId", typeof(SourceId));
            _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _ValidFinalDate = (AlrilixDate)info.GetValue("_ValidFinalDate", typeof(AlrilixDate));
            _ValidStartDate = (AlrilixDate)info.GetValue("_ValidStartDate", typeof(AlrilixDate));
            _VATRegNo = (string)info.GetValue("_VATRegNo", typeof(string));
            _VATSettlementType = (VATSettlementType)info.GetValue("_VATSettlementType", typeof(VATSettlementType));
            _ZIPCode = (string)info.GetValue("_ZIPCode", typeof(string));
            _LegalSortCode = (string)info.GetValue("_LegalSortCode", typeof(string));
            _LegalSortDescription = (string)info.GetValue("_LegalSortDescription", typeof(string));
            _Ateco2007Code = (string)info.GetValue("_Ateco2007Code", typeof(string));
            _GroupAffiliationFlag = (AlrilixBool)info.GetValue("_GroupAffiliationFlag", typeof(AlrilixBool));
            _GroupLeaderCompanyName = (string)info.GetValue("_GroupLeaderCompanyName", typeof(string));
            _GroupLeaderCompanyStateCode = (string)info.GetValue("_GroupLeaderCompanyStateCode", typeof(string));
            _GroupLeaderCompanyStateDescription = (string)info.GetValue("_GroupLeaderCompanyStateDescription", typeof(string));
            _CorporationStock = (AlrilixDecimal)info.GetValue("_CorporationStock", typeof(AlrilixDecimal));
            _CorporationStockPaid = (AlrilixDecimal)info.GetValue("_CorporationStockPaid", typeof(AlrilixDecimal));
            _Address = (string)info.GetValue("_Address", typeof(string));
            _BirthCity = (string)info.GetValue("_BirthCity", typeof(string));
            _City = (string)info.GetValue("_City", typeof(string));
            _LiquidationCompanyFlag = (AlrilixBool)info.GetValue("_LiquidationCompanyFlag", typeof(AlrilixBool));
            _SingleShareholderCompanyFlag = (AlrilixBool)info.GetValue("_SingleShareholderCompanyFlag", typeof(AlrilixBool));
            _DirectionCoordinationCompany = (string)info.GetValue("_DirectionCoordinationCompany", typeof(string));
            _OtherDirCoordCompanyFlag = (AlrilixBool)info.GetValue("_OtherDirCoordCompanyFlag", typeof(AlrilixBool));
            // This is the last of the 53 reads. A field added to the class but missing here keeps
            // its default after deserialization even when GetObjectData wrote it, since nothing
            // else in this constructor sets fields.
            _AtecoCode_Ateco2007Description = (string)info.GetValue("_AtecoCode_Ateco2007Description", typeof(string));
        }

        //basic constructor
        public CompanyMasterHistorical()
            : base()
        { }

        //standard constructor
        public CompanyMasterHistorical(CompanyMasterHistoricalRow row, IBaseElementRows parentObject)
            : base(row, parentObject)
        { }

        //instantiate the object directly from the DataRow
        public CompanyMasterHistorical(CompanyMasterHistoricalRow row)
            : base(row)
        { }

        #endregion Constructor and CreateRow

        #region Properties

        /// <summary>
        /// Each property follows one pattern: the attribute's second argument, the string passed to
        /// GetPropertyValue and the string passed to SetPropertyValue are all the same name. A typo
        /// in any one of them splits that property's mapping from its reads and writes.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "BirthCityCode")]
        public string BirthCityCode
        {
            get
            {
                // The getter hands over both the name and the current backing field value. The
                // base class decides what is returned, so the result need not be the field's raw
                // value.
                return GetPropertyValue<string>("BirthCityCode", _BirthCityCode);
            }
            set
            {
                // The setter passes the field by ref so that SetPropertyValue can change it in
                // place. Because of the ref, the generic argument must be exactly the field's
                // type: string here, and the matching wrapper type on the other properties.
                SetPropertyValue<string>(value, "BirthCityCode", ref _BirthCityCode);
            }
        }

        /// <summary>
        /// This uses AlrilixDate, the date wrapper, unlike MadeDate and UpdateDate, which use
        /// AlrilixDateTime. Copying a value between the two kinds needs whatever conversion the
        /// framework types provide.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "BirthDate")]
        public AlrilixDate BirthDate
        {
            get
            {
                return GetPropertyValue<AlrilixDate>("BirthDate", _BirthDate);
            }
            set
            {
                SetPropertyValue<AlrilixDate>(value, "BirthDate", ref _BirthDate);
            }
        }

        /// <summary>
        /// Like the other string properties, this setter does no length, format or null check in
        /// this class. Any such rule can only come from SetPropertyValue in the base.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "BirthISOCode")]
        public string BirthISOCode
        {
            get
            {
                return GetPropertyValue<string>("BirthISOCode", _BirthISOCode);
            }
            set
            {
                SetPropertyValue<string>(value, "BirthISOCode", ref _BirthISOCode);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "BirthProvince")]
        public string BirthProvince
        {
            get
            {
                return GetPropertyValue<string>("BirthProvince", _BirthProvince);
            }
            set
            {
                SetPropertyValue<string>(value, "BirthProvince", ref _BirthProvince);
            }
        }

        /// <summary>
        /// The property has the same name as its type, BirthSex. In type positions inside this
        /// class, such as the generic arguments below, the name still resolves to the type. In
        /// value positions it resolves to this property.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "BirthSex")]
        public BirthSex? BirthSex
        {
            get
            {
                // Callers get BirthSex? and must handle a null result, since no default is
                // substituted in this class.
                return GetPropertyValue<BirthSex?>("BirthSex", _BirthSex);
            }
            set
            {
                // Assigning null is accepted here and stored as an empty nullable through the ref
                // field.
                SetPropertyValue<BirthSex?>(value, "BirthSex", ref _BirthSex);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "BirthZIPCode")]
        public string BirthZIPCode
        {
            get
            {
                return GetPropertyValue<string>("BirthZIPCode", _BirthZIPCode);
            }
            set
            {
                SetPropertyValue<string>(value, "BirthZIPCode", ref _BirthZIPCode);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "ChamberofCommerceProvince")]
        public string ChamberofCommerceProvince
        {
            get
            {
                return GetPropertyValue<string>("ChamberofCommerceProvince", _ChamberofCommerceProvince);
            }
            set
            {
                SetPropertyValue<string>(value, "ChamberofCommerceProvince", ref _ChamberofCommerceProvince);
            }
        }

        /// <summary>
        /// CompanyCode is just a mapped string in this class. Which fields form the record's
        /// identity is left to CompanyMasterHistoricalKey, which this file does not fill in.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "CompanyCode")]
        public string CompanyCode
        {
            get
            {
                return GetPropertyValue<string>("CompanyCode", _CompanyCode);
            }
            set
            {
                SetPropertyValue<string>(value, "CompanyCode", ref _CompanyCode);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "CompanyGroupCode")]
        public string CompanyGroupCode
        {
            get
            {
                return GetPropertyValue<string>("CompanyGroupCode", _CompanyGroupCode);
            }
            set
            {
                SetPropertyValue<string>(value, "CompanyGroupCode", ref _CompanyGroupCode);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "CompanyName")]
        public string CompanyName
        {
            get
            {
                return GetPropertyValue<string>("CompanyName", _CompanyName);
            }
            set
            {
                SetPropertyValue<string>(value, "CompanyName", ref _CompanyName);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "CoopSocietyRegistrationNumber")]
        public string CoopSocietyRegistrationNumber
        {
            get
            {
                return GetPropertyValue<string>("CoopSocietyRegistrationNumber", _CoopSocietyRegistrationNumber);
            }
            set
            {
                SetPropertyValue<string>(value, "CoopSocietyRegistrationNumber", ref _CoopSocietyRegistrationNumber);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "FamilyName")]
        public string FamilyName
        {
            get
            {
                return GetPropertyValue<string>("FamilyName", _FamilyName);
            }
            set
            {
                SetPropertyValue<string>(value, "FamilyName", ref _FamilyName);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "FirstName")]
        public string FirstName
        {
            get
            {
                return GetPropertyValue<string>("FirstName", _FirstName);
            }
            set
            {
                SetPropertyValue<string>(value, "FirstName", ref _FirstName);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "FiscalCode")]
        public string FiscalCode
        {
            get
            {
                return GetPropertyValue<string>("FiscalCode", _FiscalCode);
            }
            set
            {
                SetPropertyValue<string>(value, "FiscalCode", ref _FiscalCode);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "ISOCode")]
        public string ISOCode
        {
            get
            {
                return GetPropertyValue<string>("ISOCode", _ISOCode);
            }
            set
            {
                SetPropertyValue<string>(value, "ISOCode", ref _ISOCode);
            }
        }

        /// <summary>
        /// This flag and the others typed AlrilixBool go through the same helpers with AlrilixBool
        /// as the generic argument. Nothing in this class turns them into plain bool.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "LargeDistribution")]
        public AlrilixBool LargeDistribution
        {
            get
            {
                return GetPropertyValue<AlrilixBool>("LargeDistribution", _LargeDistribution);
            }
            set
            {
                SetPropertyValue<AlrilixBool>(value, "LargeDistribution", ref _LargeDistribution);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "LastImportDate")]
        public AlrilixDate LastImportDate
        {
            get
            {
                return GetPropertyValue<AlrilixDate>("LastImportDate", _LastImportDate);
            }
            set
            {
                SetPropertyValue<AlrilixDate>(value, "LastImportDate", ref _LastImportDate);
            }
        }

        /// <summary>
        /// No code in this class fills MadeDate automatically. It changes only through this setter,
        /// through CopyFrom via the base indexer, or through deserialization.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get
            {
                return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate);
            }
            set
            {
                SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate);
            }
        }

        /// <summary>
        /// The user is held as an AlrilixInt, with the same rules as the other wrapper-typed
        /// fields. It is set only where MadeDate can be set.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "ModelCode")]
        public string ModelCode
        {
            get
            {
                return GetPropertyValue<string>("ModelCode", _ModelCode);
            }
            set
            {
                SetPropertyValue<string>(value, "ModelCode", ref _ModelCode);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "ObligatedSubjectFiscalCode")]
        public string ObligatedSubjectFiscalCode
        {
            get
            {
                return GetPropertyValue<string>("ObligatedSubjectFiscalCode", _ObligatedSubjectFiscalCode);
            }
            set
            {
                SetPropertyValue<string>(value, "ObligatedSubjectFiscalCode", ref _ObligatedSubjectFiscalCode);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "PhysicalPerson")]
        public AlrilixBool PhysicalPerson
        {
            get
            {
                return GetPropertyValue<AlrilixBool>("PhysicalPerson", _PhysicalPerson);
            }
            set
            {
                SetPropertyValue<AlrilixBool>(value, "PhysicalPerson", ref _PhysicalPerson);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "Province")]
        public string Province
        {
            get
            {
                return GetPropertyValue<string>("Province", _Province);
            }
            set
            {
                SetPropertyValue<string>(value, "Province", ref _Province);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "REANumber")]
        public string REANumber
        {
            get
            {
                return GetPropertyValue<string>("REANumber", _REANumber);
            }
            set
            {
                SetPropertyValue<string>(value, "REANumber", ref _REANumber);
            }
        }

        /// <summary>
        /// Reserved is mapped and serialized like any other string. This class gives it no special
        /// handling.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "Reserved")]
        public string Reserved
        {
            get
            {
                return GetPropertyValue<string>("Reserved", _Reserved);
            }
            set
            {
                SetPropertyValue<string>(value, "Reserved", ref _Reserved);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "SourceApplName")]
        public string SourceApplName
        {
            get
            {
                return GetPropertyValue<string>("SourceApplName", _SourceApplName);
            }
            set
            {
                SetPropertyValue<string>(value, "SourceApplName", ref _SourceApplName);
            }
        }

        /// <summary>
        /// The property name and type name match, as with BirthSex, SourceId and VATSettlementType.
        /// The same name-resolution rule keeps the generic arguments here meaning the type.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "SourceApplType")]
        public SourceApplType SourceApplType
        {
            get
            {
                return GetPropertyValue<SourceApplType>("SourceApplType", _SourceApplType);
            }
            set
            {
                SetPropertyValue<SourceApplType>(value, "SourceApplType", ref _SourceApplType);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "SourceCompanyCode")]
        public string SourceCompanyCode
        {
            get
            {
                return GetPropertyValue<string>("SourceCompanyCode", _SourceCompanyCode);
            }
            set
            {
                SetPropertyValue<string>(value, "SourceCompanyCode", ref _SourceCompanyCode);
            }
        }

        /// <summary>
        /// SourceId's value is passed through the helpers unchanged. This class never checks it
        /// against SourceApplType or SourceCompanyCode.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "SourceId")]
        public SourceId SourceId
        {
            get
            {
                return GetPropertyValue<SourceId>("SourceId", _SourceId);
            }
            set
            {
                SetPropertyValue<SourceId>(value, "SourceId", ref _SourceId);
            }
        }

        /// <summary>
        /// UpdateDate is not touched by any setter in this class. Setting another property leaves
        /// it unchanged unless the base class changes it.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get
            {
                return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate);
            }
            set
            {
                SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser);
            }
        }

        /// <summary>
        /// No code in this class compares ValidFinalDate with ValidStartDate. Each setter stores
        /// its own value on its own, so an end before a start is not rejected here.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "ValidFinalDate")]
        public AlrilixDate ValidFinalDate
        {
            get
            {
                return GetPropertyValue<AlrilixDate>("ValidFinalDate", _ValidFinalDate);
            }
            set
            {
                SetPropertyValue<AlrilixDate>(value, "ValidFinalDate", ref _ValidFinalDate);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "ValidStartDate")]
        public AlrilixDate ValidStartDate
        {
            get
            {
                return GetPropertyValue<AlrilixDate>("ValidStartDate", _ValidStartDate);
            }
            set
            {
                SetPropertyValue<AlrilixDate>(value, "ValidStartDate", ref _ValidStartDate);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "VATRegNo")]
        public string VATRegNo
        {
            get
            {
                return GetPropertyValue<string>("VATRegNo", _VATRegNo);
            }
            set
            {
                SetPropertyValue<string>(value, "VATRegNo", ref _VATRegNo);
            }
        }

        /// <summary>
        /// The value goes through unchanged. Serialization stores it under "_VATSettlementType" and
        /// casts it back to VATSettlementType on read.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "VATSettlementType")]
        public VATSettlementType VATSettlementType
        {
            get
            {
                return GetPropertyValue<VATSettlementType>("VATSettlementType", _VATSettlementType);
            }
            set
            {
                SetPropertyValue<VATSettlementType>(value, "VATSettlementType", ref _VATSettlementType);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "ZIPCode")]
        public string ZIPCode
        {
            get
            {
                return GetPropertyValue<string>("ZIPCode", _ZIPCode);
            }
            set
            {
                SetPropertyValue<string>(value, "ZIPCode", ref _ZIPCode);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "LegalSortCode")]
        public string LegalSortCode
        {
            get
            {
                return GetPropertyValue<string>("LegalSortCode", _LegalSortCode);
            }
            set
            {
                SetPropertyValue<string>(value, "LegalSortCode", ref _LegalSortCode);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "LegalSortDescription")]
        public string LegalSortDescription
        {
            get
            {
                return GetPropertyValue<string>("LegalSortDescription", _LegalSortDescription);
            }
            set
            {
                SetPropertyValue<string>(value, "LegalSortDescription", ref _LegalSortDescription);
            }
        }

        /// <summary>
        /// Ateco2007Code and AtecoCode_Ateco2007Description are separate fields. Setting one does
        /// not update the other anywhere in this class.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "Ateco2007Code")]
        public string Ateco2007Code
        {
            get
            {
                return GetPropertyValue<string>("Ateco2007Code", _Ateco2007Code);
            }
            set
            {
                SetPropertyValue<string>(value, "Ateco2007Code", ref _Ateco2007Code);
            }
        }

        /// <summary>
        /// This flag is stored separately from the GroupLeader fields below. This class does not
        /// require those fields to be empty when the flag is off.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "GroupAffiliationFlag")]
        public AlrilixBool GroupAffiliationFlag
        {
            get
            {
                return GetPropertyValue<AlrilixBool>("GroupAffiliationFlag", _GroupAffiliationFlag);
            }
            set
            {
                SetPropertyValue<AlrilixBool>(value, "GroupAffiliationFlag", ref _GroupAffiliationFlag);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "GroupLeaderCompanyName")]
        public string GroupLeaderCompanyName
        {
            get
            {
                return GetPropertyValue<string>("GroupLeaderCompanyName", _GroupLeaderCompanyName);
            }
            set
            {
                SetPropertyValue<string>(value, "GroupLeaderCompanyName", ref _GroupLeaderCompanyName);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "GroupLeaderCompanyStateCode")]
        public string GroupLeaderCompanyStateCode
        {
            get
            {
                return GetPropertyValue<string>("GroupLeaderCompanyStateCode", _GroupLeaderCompanyStateCode);
            }
            set
            {
                SetPropertyValue<string>(value, "GroupLeaderCompanyStateCode", ref _GroupLeaderCompanyStateCode);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "GroupLeaderCompanyStateDescription")]
        public string GroupLeaderCompanyStateDescription
        {
            get
            {
                return GetPropertyValue<string>("GroupLeaderCompanyStateDescription", _GroupLeaderCompanyStateDescription);
            }
            set
            {
                SetPropertyValue<string>(value, "GroupLeaderCompanyStateDescription", ref _GroupLeaderCompanyStateDescription);
            }
        }

        /// <summary>
        /// AlrilixDecimal fields are passed and serialized as the wrapper type, not as decimal.
        /// Reads must therefore cast to AlrilixDecimal.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "CorporationStock")]
        public AlrilixDecimal CorporationStock
        {
            get
            {
                return GetPropertyValue<AlrilixDecimal>("CorporationStock", _CorporationStock);
            }
            set
            {
                SetPropertyValue<AlrilixDecimal>(value, "CorporationStock", ref _CorporationStock);
            }
        }

        /// <summary>
        /// CorporationStockPaid is kept separately from CorporationStock. No comparison between the
        /// two is made in this class.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "CorporationStockPaid")]
        public AlrilixDecimal CorporationStockPaid
        {
            get
            {
                return GetPropertyValue<AlrilixDecimal>("CorporationStockPaid", _CorporationStockPaid);
            }
            set
            {
                SetPropertyValue<AlrilixDecimal>(value, "CorporationStockPaid", ref _CorporationStockPaid);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "Address")]
        public string Address
        {
            get
            {
                return GetPropertyValue<string>("Address", _Address);
            }
            set
            {
                SetPropertyValue<string>(value, "Address", ref _Address);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "BirthCity")]
        public string BirthCity
        {
            get
            {
                return GetPropertyValue<string>("BirthCity", _BirthCity);
            }
            set
            {
                SetPropertyValue<string>(value, "BirthCity", ref _BirthCity);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "City")]
        public string City
        {
            get
            {
                return GetPropertyValue<string>("City", _City);
            }
            set
            {
                SetPropertyValue<string>(value, "City", ref _City);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "LiquidationCompanyFlag")]
        public AlrilixBool LiquidationCompanyFlag
        {
            get
            {
                return GetPropertyValue<AlrilixBool>("LiquidationCompanyFlag", _LiquidationCompanyFlag);
            }
            set
            {
                SetPropertyValue<AlrilixBool>(value, "LiquidationCompanyFlag", ref _LiquidationCompanyFlag);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "SingleShareholderCompanyFlag")]
        public AlrilixBool SingleShareholderCompanyFlag
        {
            get
            {
                return GetPropertyValue<AlrilixBool>("SingleShareholderCompanyFlag", _SingleShareholderCompanyFlag);
            }
            set
            {
                SetPropertyValue<AlrilixBool>(value, "SingleShareholderCompanyFlag", ref _SingleShareholderCompanyFlag);
            }
        }

        /// <summary>
        /// This string sits next to OtherDirCoordCompanyFlag but is not tied to it here. Each is
        /// stored on its own.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "DirectionCoordinationCompany")]
        public string DirectionCoordinationCompany
        {
            get
            {
                return GetPropertyValue<string>("DirectionCoordinationCompany", _DirectionCoordinationCompany);
            }
            set
            {
                SetPropertyValue<string>(value, "DirectionCoordinationCompany", ref _DirectionCoordinationCompany);
            }
        }

        [MappingFieldAttribute("CompanyMasterHistorical", "OtherDirCoordCompanyFlag")]
        public AlrilixBool OtherDirCoordCompanyFlag
        {
            get
            {
                return GetPropertyValue<AlrilixBool>("OtherDirCoordCompanyFlag", _OtherDirCoordCompanyFlag);
            }
            set
            {
                SetPropertyValue<AlrilixBool>(value, "OtherDirCoordCompanyFlag", ref _OtherDirCoordCompanyFlag);
            }
        }

        /// <summary>
        /// The property name itself contains an underscore. The same string serves as the mapping
        /// name and the helper name, and with a leading underscore added it becomes the
        /// serialization key.
        /// </summary>
        [MappingFieldAttribute("CompanyMasterHistorical", "AtecoCode_Ateco2007Description")]
        public string AtecoCode_Ateco2007Description
        {
            get
            {
                return GetPropertyValue<string>("AtecoCode_Ateco2007Description", _AtecoCode_Ateco2007Description);
            }
            set
            {
                SetPropertyValue<string>(value, "AtecoCode_Ateco2007Description", ref _AtecoCode_Ateco2007Description);
            }
        }

        #endregion Properties

        #region public methods

        /// <summary>
        /// Writes the base state first, then each field under its underscore key. It reads the
        /// backing fields directly, not the property getters, so values go out as stored in the
        /// fields rather than as GetPropertyValue would return them.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // This keeps the base class's own entries in info. Without it, the base(info, context)
            // call in the serialization constructor would find none of its keys and throw.
            base.GetObjectData(info, context);

            info.AddValue("_BirthCityCode", _BirthCityCode);
            info.AddValue("_BirthDate", _BirthDate);
            info.AddValue("_BirthISOCode", _BirthISOCode);
            info.AddValue("_BirthProvince", _BirthProvince);
            // A BirthSex? with no value is boxed as null, and one with a value is boxed as a plain
            // BirthSex. The matching read in the constructor accepts both.
            info.AddValue("_BirthSex", _BirthSex);
            info.AddValue("_BirthZIPCode", _BirthZIPCode);
            info.AddValue("_ChamberofCommerceProvince", _ChamberofCommerceProvince);
            info.AddValue("_CompanyCode", _CompanyCode);
            info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
            info.AddValue("_CompanyName", _CompanyName);
            info.AddValue("_CoopSocietyRegistrationNumber", _CoopSocietyRegistrationNumber);
            info.AddValue("_FamilyName", _FamilyName);
            info.AddValue("_FirstName", _FirstName);
            info.AddValue("_FiscalCode", _FiscalCode);
            info.AddValue("_ISOCode", _ISOCode);
            info.AddValue("_LargeDistribution", _LargeDistribution);
            info.AddValue("_LastImportDate", _LastImportDate);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_ModelCode", _ModelCode);
            info.AddValue("_ObligatedSubjectFiscalCode", _ObligatedSubjectFiscalCode);
            info.AddValue("_PhysicalPerson", _PhysicalPerson);
            info.AddValue("_Province", _Province);
            info.AddValue("_REANumber", _REANumber);
            info.AddValue("_Reserved", _Reserved);
            info.AddValue("_SourceApplName", _SourceApplName);
            info.AddValue("_SourceApplType", _SourceApplType);
            info.AddValue("_SourceCompanyCode", _SourceCompanyCode);
            // Values are added as objects with their runtime type. The read side asks for the same
            // declared type, so a changed field type must be matched on both sides.
            info.AddValue("_SourceId", _SourceId);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_ValidFinalDate", _ValidFinalDate);
            info.AddValue("_ValidStartDate", _ValidStartDate);
            info.AddValue("_VATRegNo", _VATRegNo);
            info.AddValue("_VATSettlementType", _VATSettlementType);
            info.AddValue("_ZIPCode", _ZIPCode);
            info.AddValue("_LegalSortCode", _LegalSortCode);
            info.AddValue("_LegalSortDescription", _LegalSortDescription);
            info.AddValue("_Ateco2007Code", _Ateco2007Code);
            info.AddValue("_GroupAffiliationFlag", _GroupAffiliationFlag);
            info.AddValue("_GroupLeaderCompanyName", _GroupLeaderCompanyName);
            info.AddValue("_GroupLeaderCompanyStateCode", _GroupLeaderCompanyStateCode);
            info.AddValue("_GroupLeaderCompanyStateDescription", _GroupLeaderCompanyStateDescription);
            info.AddValue("_CorporationStock", _CorporationStock);
            info.AddValue("_CorporationStockPaid", _CorporationStockPaid);
            info.AddValue("_Address", _Address);
            info.AddValue("_BirthCity", _BirthCity);
            info.AddValue("_City", _City);
            info.AddValue("_LiquidationCompanyFlag", _LiquidationCompanyFlag);
            info.AddValue("_SingleShareholderCompanyFlag", _SingleShareholderCompanyFlag);
            info.AddValue("_DirectionCoordinationCompany", _DirectionCoordinationCompany);
            info.AddValue("_OtherDirCoordCompanyFlag", _OtherDirCoordCompanyFlag);
            // The set of keys written here must equal the set read in the serialization
            // constructor. An extra key written here is ignored on read, while a key read there
            // but not written here makes deserialization throw.
            info.AddValue("_AtecoCode_Ateco2007Description", _AtecoCode_Ateco2007Description);
        }

        /// <summary>
        /// The base class can call this override to obtain a key object. It returns a new
        /// CompanyMasterHistoricalKey on every call, so no key instance is shared between calls or
        /// between records.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new CompanyMasterHistoricalKey();
        }

        #endregion Public methods
    }
}
