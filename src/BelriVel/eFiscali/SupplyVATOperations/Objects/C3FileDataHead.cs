/*
 * Holds the header record of a C3 file communication as one serializable business row. It carries
 * the filer's identity for either a physical person or a company, the filing metadata, and five
 * child row collections. Scalar values are read and written through the base class's
 * GetPropertyValue and SetPropertyValue, keyed by property name; the child collections are plain
 * fields. Attributed hook methods react to field changes. The CompanyCode hook clears or truncates
 * identity fields and resets child rows, with maximum lengths read from the parent
 * C3FileCommunicationED. Other hooks tie the protocol fields to SendingType, AtecoCode to
 * AtecoCodeType, and keep FamilyName and CompanyName mutually exclusive.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Utilities;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;


namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Binary-serializable header row, built on BaseElementItemRow of C3FileDataHeadRow. The
    /// serialization constructor and GetObjectData must stay in step with each other.
    /// </summary>
    [Serializable]
    public class C3FileDataHead : BaseElementItemRow<C3FileDataHeadRow>
    {
        /// <summary>
        /// Deserialization constructor. It reads back every field under the same key that
        /// GetObjectData writes, including the five child collections. A key added on one side must
        /// be added on the other, or GetValue throws SerializationException when the key is
        /// missing.
        /// </summary>
        public C3FileDataHead(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Keys are the backing field names with their leading underscore, not the public
            // property names.
            this._FiscalCode = (string)info.GetValue("_FiscalCode", typeof(string));
            this._VATRegNo = (string)info.GetValue("_VATRegNo", typeof(string));
            this._AtecoCodeType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.AtecoCodeType)info.GetValue("_AtecoCodeType", typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.AtecoCodeType));
            this._FiscalAddressProvince = (string)info.GetValue("_FiscalAddressProvince", typeof(string));
            this._FamilyName = (string)info.GetValue("_FamilyName", typeof(string));
            this._FirstName = (string)info.GetValue("_FirstName", typeof(string));
            this._BirthSex = (Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex>)info.GetValue("_BirthSex", typeof(Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex>));
            this._BirthDate = (AlrilixDate)info.GetValue("_BirthDate", typeof(AlrilixDate));
            this._BirthCity = (string)info.GetValue("_BirthCity", typeof(string));
            this._BirthProvince = (string)info.GetValue("_BirthProvince", typeof(string));
            this._IntermediaryFiscalCode = (string)info.GetValue("_IntermediaryFiscalCode", typeof(string));
            this._CAFNumber = (AlrilixInt)info.GetValue("_CAFNumber", typeof(AlrilixInt));
            this._CommitmentType = (Nullable<BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType>)info.GetValue("_CommitmentType", typeof(Nullable<BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType>));
            this._CommitmentDate = (AlrilixDate)info.GetValue("_CommitmentDate", typeof(AlrilixDate));
            this._CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
            this._PreserveFile = (AlrilixBool)info.GetValue("_PreserveFile", typeof(AlrilixBool));
            this._ReportGenerationDate = (AlrilixDateTime)info.GetValue("_ReportGenerationDate", typeof(AlrilixDateTime));
            this._VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
            this._ReferenceYear = (AlrilixInt)info.GetValue("_ReferenceYear", typeof(AlrilixInt));
            this._SendingType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType)info.GetValue("_SendingType", typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType));
            this._FileGenerationDate = (AlrilixDateTime)info.GetValue("_FileGenerationDate", typeof(AlrilixDateTime));
            this._SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
            this._CorporateCommunication = (AlrilixBool)info.GetValue("_CorporateCommunication", typeof(AlrilixBool));
            this._FiscalAddressCity = (string)info.GetValue("_FiscalAddressCity", typeof(string));
            this._CreationType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType)info.GetValue("_CreationType", typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType));
            this._AtecoCode = (string)info.GetValue("_AtecoCode", typeof(string));
            this._ProtocolNumber = (string)info.GetValue("_ProtocolNumber", typeof(string));
            this._CompanyName = (string)info.GetValue("_CompanyName", typeof(string));
            this._MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            this._MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            this._UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            this._UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            this._ProtocolDocNumber = (string)info.GetValue("_ProtocolDocNumber", typeof(string));
            this._Company_PhysicalPerson = (AlrilixBool)info.GetValue("_Company_PhysicalPerson", typeof(AlrilixBool));
            this._Company_SourceApplType = (Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>)info.GetValue("_Company_SourceApplType", typeof(Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>));
            // Child collections are restored as whole objects, so the header comes back with its
            // rows already attached.
            this._C3FileDataVCRowss = (C3FileDataVCRowss)info.GetValue("_C3FileDataVCRowss", typeof(C3FileDataVCRowss));
            this._C3FileDataNVCRowss = (C3FileDataNVCRowss)info.GetValue("_C3FileDataNVCRowss", typeof(C3FileDataNVCRowss));
            this._C3FileDataNFCRowss = (C3FileDataNFCRowss)info.GetValue("_C3FileDataNFCRowss", typeof(C3FileDataNFCRowss));
            this._C3FileDataVCVNRowss = (C3FileDataVCVNRowss)info.GetValue("_C3FileDataVCVNRowss", typeof(C3FileDataVCVNRowss));
            this._C3FileDataNFCVNRowss = (C3FileDataNFCVNRowss)info.GetValue("_C3FileDataNFCVNRowss", typeof(C3FileDataNFCVNRowss));
        }


        /// <summary>
        /// Parameterless constructor. Every field keeps its default, so the five child collections
        /// stay null until something assigns them.
        /// </summary>
        public C3FileDataHead()
        {
        }

        /// <summary>
        /// Builds the item around an existing data row and hands the parent collection to the base
        /// class. ValidatedCompanyCode later reaches that parent through Parent.
        /// </summary>
        public C3FileDataHead(C3FileDataHeadRow row, IBaseElementRows parentObject) : base(row, parentObject)
        {
        }

        /// <summary>
        /// Builds the item around a data row with no parent collection passed.
        /// </summary>
        public C3FileDataHead(C3FileDataHeadRow row) : base(row)
        {
        }


        /// <summary>
        /// Backing fields for the mapped scalar properties. The accessors pass them to
        /// GetPropertyValue and SetPropertyValue by reference or value, so code in this class
        /// should normally go through the properties rather than touch these directly.
        /// </summary>
        string _FiscalCode;
        string _VATRegNo;
        BelriVel.eFiscali.SupplyVATOperations.Enumerations.AtecoCodeType _AtecoCodeType;
        string _FiscalAddressProvince;
        string _FamilyName;
        string _FirstName;
        /// <summary>
        /// Nullable enums let the hooks below clear the value with null, as ValidatedCompanyCode
        /// and ValidatedCompanyName do for BirthSex.
        /// </summary>
        Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex> _BirthSex;
        AlrilixDate _BirthDate;
        string _BirthCity;
        string _BirthProvince;
        string _IntermediaryFiscalCode;
        AlrilixInt _CAFNumber;
        Nullable<BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType> _CommitmentType;
        AlrilixDate _CommitmentDate;
        string _CompanyCode;
        AlrilixBool _PreserveFile;
        AlrilixDateTime _ReportGenerationDate;
        AlrilixInt _VATYear;
        AlrilixInt _ReferenceYear;
        BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType _SendingType;
        AlrilixDateTime _FileGenerationDate;
        AlrilixInt _SupplyProgr;
        AlrilixBool _CorporateCommunication;
        string _FiscalAddressCity;
        BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType _CreationType;
        string _AtecoCode;
        string _ProtocolNumber;
        string _CompanyName;
        AlrilixDateTime _MadeDate;
        AlrilixInt _MadeUser;
        AlrilixDateTime _UpdateDate;
        AlrilixInt _UpdateUser;
        string _ProtocolDocNumber;
        AlrilixBool _Company_PhysicalPerson;
        Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType> _Company_SourceApplType;

        /// <summary>
        /// Child row collections. Unlike the scalars, they are exposed through plain get and set
        /// without GetPropertyValue or SetPropertyValue.
        /// </summary>
        C3FileDataVCRowss _C3FileDataVCRowss;
        C3FileDataNVCRowss _C3FileDataNVCRowss;
        C3FileDataNFCRowss _C3FileDataNFCRowss;
        C3FileDataVCVNRowss _C3FileDataVCVNRowss;
        C3FileDataNFCVNRowss _C3FileDataNFCVNRowss;

        #region Proprietà e Metodi di Accesso

        /// <summary>
        /// Each mapped property follows this pattern: MappingField pairs it with the
        /// "C3FileDataHead" name and a field name, the getter calls GetPropertyValue with the
        /// property name and the backing field, and the setter calls SetPropertyValue with the new
        /// value and a ref to the field. The name string must match the property for the
        /// ValidatedField, ValidatingField and GetFieldState hooks that use the same pair.
        /// </summary>
        [MappingField("C3FileDataHead", "FiscalCode")]
        public string FiscalCode
        {
            get
            {
                return GetPropertyValue<string>("FiscalCode", this._FiscalCode);
            }
            set
            {
                SetPropertyValue<string>(value, "FiscalCode", ref this._FiscalCode);
            }
        }

        [MappingField("C3FileDataHead", "VATRegNo")]
        public string VATRegNo
        {
            get
            {
                return GetPropertyValue<string>("VATRegNo", this._VATRegNo);
            }
            set
            {
                SetPropertyValue<string>(value, "VATRegNo", ref this._VATRegNo);
            }
        }

        [MappingField("C3FileDataHead", "AtecoCodeType")]
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.AtecoCodeType AtecoCodeType
        {
            get
            {
                return GetPropertyValue<BelriVel.eFiscali.SupplyVATOperations.Enumerations.AtecoCodeType>("AtecoCodeType", this._AtecoCodeType);
            }
            set
            {
                SetPropertyValue<BelriVel.eFiscali.SupplyVATOperations.Enumerations.AtecoCodeType>(value, "AtecoCodeType", ref this._AtecoCodeType);
            }
        }

        [MappingField("C3FileDataHead", "FiscalAddressProvince")]
        public string FiscalAddressProvince
        {
            get
            {
                return GetPropertyValue<string>("FiscalAddressProvince", this._FiscalAddressProvince);
            }
            set
            {
                SetPropertyValue<string>(value, "FiscalAddressProvince", ref this._FiscalAddressProvince);
            }
        }

        [MappingField("C3FileDataHead", "FamilyName")]
        public string FamilyName
        {
            get
            {
                return GetPropertyValue<string>("FamilyName", this._FamilyName);
            }
            set
            {
                SetPropertyValue<string>(value, "FamilyName", ref this._FamilyName);
            }
        }

        [MappingField("C3FileDataHead", "FirstName")]
        public string FirstName
        {
            get
            {
                return GetPropertyValue<string>("FirstName", this._FirstName);
            }
            set
            {
                SetPropertyValue<string>(value, "FirstName", ref this._FirstName);
            }
        }

        /// <summary>
        /// Nullable, so ValidatedCompanyCode and ValidatedCompanyName can blank it along with the
        /// other person fields.
        /// </summary>
        [MappingField("C3FileDataHead", "BirthSex")]
        public Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex> BirthSex
        {
            get
            {
                return GetPropertyValue<Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex>>("BirthSex", this._BirthSex);
            }
            set
            {
                SetPropertyValue<Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex>>(value, "BirthSex", ref this._BirthSex);
            }
        }

        /// <summary>
        /// Cleared with null by the company branches of the hooks, so AlrilixDate must accept a
        /// null assignment.
        /// </summary>
        [MappingField("C3FileDataHead", "BirthDate")]
        public AlrilixDate BirthDate
        {
            get
            {
                return GetPropertyValue<AlrilixDate>("BirthDate", this._BirthDate);
            }
            set
            {
                SetPropertyValue<AlrilixDate>(value, "BirthDate", ref this._BirthDate);
            }
        }

        [MappingField("C3FileDataHead", "BirthCity")]
        public string BirthCity
        {
            get
            {
                return GetPropertyValue<string>("BirthCity", this._BirthCity);
            }
            set
            {
                SetPropertyValue<string>(value, "BirthCity", ref this._BirthCity);
            }
        }

        [MappingField("C3FileDataHead", "BirthProvince")]
        public string BirthProvince
        {
            get
            {
                return GetPropertyValue<string>("BirthProvince", this._BirthProvince);
            }
            set
            {
                SetPropertyValue<string>(value, "BirthProvince", ref this._BirthProvince);
            }
        }

        [MappingField("C3FileDataHead", "IntermediaryFiscalCode")]
        public string IntermediaryFiscalCode
        {
            get
            {
                return GetPropertyValue<string>("IntermediaryFiscalCode", this._IntermediaryFiscalCode);
            }
            set
            {
                SetPropertyValue<string>(value, "IntermediaryFiscalCode", ref this._IntermediaryFiscalCode);
            }
        }

        [MappingField("C3FileDataHead", "CAFNumber")]
        public AlrilixInt CAFNumber
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("CAFNumber", this._CAFNumber);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "CAFNumber", ref this._CAFNumber);
            }
        }

        [MappingField("C3FileDataHead", "CommitmentType")]
        public Nullable<BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType> CommitmentType
        {
            get
            {
                return GetPropertyValue<Nullable<BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType>>("CommitmentType", this._CommitmentType);
            }
            set
            {
                SetPropertyValue<Nullable<BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType>>(value, "CommitmentType", ref this._CommitmentType);
            }
        }

        [MappingField("C3FileDataHead", "CommitmentDate")]
        public AlrilixDate CommitmentDate
        {
            get
            {
                return GetPropertyValue<AlrilixDate>("CommitmentDate", this._CommitmentDate);
            }
            set
            {
                SetPropertyValue<AlrilixDate>(value, "CommitmentDate", ref this._CommitmentDate);
            }
        }

        /// <summary>
        /// Changing this value is what ValidatedCompanyCode reacts to. GetFieldStateByCompanyCode
        /// also reads it.
        /// </summary>
        [MappingField("C3FileDataHead", "CompanyCode")]
        public string CompanyCode
        {
            get
            {
                return GetPropertyValue<string>("CompanyCode", this._CompanyCode);
            }
            set
            {
                SetPropertyValue<string>(value, "CompanyCode", ref this._CompanyCode);
            }
        }

        [MappingField("C3FileDataHead", "PreserveFile")]
        public AlrilixBool PreserveFile
        {
            get
            {
                return GetPropertyValue<AlrilixBool>("PreserveFile", this._PreserveFile);
            }
            set
            {
                SetPropertyValue<AlrilixBool>(value, "PreserveFile", ref this._PreserveFile);
            }
        }

        [MappingField("C3FileDataHead", "ReportGenerationDate")]
        public AlrilixDateTime ReportGenerationDate
        {
            get
            {
                return GetPropertyValue<AlrilixDateTime>("ReportGenerationDate", this._ReportGenerationDate);
            }
            set
            {
                SetPropertyValue<AlrilixDateTime>(value, "ReportGenerationDate", ref this._ReportGenerationDate);
            }
        }

        [MappingField("C3FileDataHead", "VATYear")]
        public AlrilixInt VATYear
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("VATYear", this._VATYear);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "VATYear", ref this._VATYear);
            }
        }

        [MappingField("C3FileDataHead", "ReferenceYear")]
        public AlrilixInt ReferenceYear
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("ReferenceYear", this._ReferenceYear);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "ReferenceYear", ref this._ReferenceYear);
            }
        }

        /// <summary>
        /// Drives ValidatedSendingType and both protocol GetFieldState methods. Only Annullamento
        /// and Invio_sostitutivo keep ProtocolNumber and ProtocolDocNumber editable and filled.
        /// </summary>
        [MappingField("C3FileDataHead", "SendingType")]
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType SendingType
        {
            get
            {
                return GetPropertyValue<BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType>("SendingType", this._SendingType);
            }
            set
            {
                SetPropertyValue<BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType>(value, "SendingType", ref this._SendingType);
            }
        }

        [MappingField("C3FileDataHead", "FileGenerationDate")]
        public AlrilixDateTime FileGenerationDate
        {
            get
            {
                return GetPropertyValue<AlrilixDateTime>("FileGenerationDate", this._FileGenerationDate);
            }
            set
            {
                SetPropertyValue<AlrilixDateTime>(value, "FileGenerationDate", ref this._FileGenerationDate);
            }
        }

        [MappingField("C3FileDataHead", "SupplyProgr")]
        public AlrilixInt SupplyProgr
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("SupplyProgr", this._SupplyProgr);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "SupplyProgr", ref this._SupplyProgr);
            }
        }

        [MappingField("C3FileDataHead", "CorporateCommunication")]
        public AlrilixBool CorporateCommunication
        {
            get
            {
                return GetPropertyValue<AlrilixBool>("CorporateCommunication", this._CorporateCommunication);
            }
            set
            {
                SetPropertyValue<AlrilixBool>(value, "CorporateCommunication", ref this._CorporateCommunication);
            }
        }

        [MappingField("C3FileDataHead", "FiscalAddressCity")]
        public string FiscalAddressCity
        {
            get
            {
                return GetPropertyValue<string>("FiscalAddressCity", this._FiscalAddressCity);
            }
            set
            {
                SetPropertyValue<string>(value, "FiscalAddressCity", ref this._FiscalAddressCity);
            }
        }

        /// <summary>
        /// The VATFileCreationType enum is stored and serialized here like any other mapped field;
        /// no hook in this class reads it.
        /// </summary>
        [MappingField("C3FileDataHead", "CreationType")]
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType CreationType
        {
            get
            {
                return GetPropertyValue<BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType>("CreationType", this._CreationType);
            }
            set
            {
                SetPropertyValue<BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType>(value, "CreationType", ref this._CreationType);
            }
        }

        /// <summary>
        /// Validated in two steps: ValidatingAtecoCode can reject the incoming value, and
        /// ValidatedAtecoCode then adjusts AtecoCodeType.
        /// </summary>
        [MappingField("C3FileDataHead", "AtecoCode")]
        public string AtecoCode
        {
            get
            {
                return GetPropertyValue<string>("AtecoCode", this._AtecoCode);
            }
            set
            {
                SetPropertyValue<string>(value, "AtecoCode", ref this._AtecoCode);
            }
        }

        /// <summary>
        /// Nulled by ValidatedSendingType for any SendingType other than the two that need a
        /// protocol reference.
        /// </summary>
        [MappingField("C3FileDataHead", "ProtocolNumber")]
        public string ProtocolNumber
        {
            get
            {
                return GetPropertyValue<string>("ProtocolNumber", this._ProtocolNumber);
            }
            set
            {
                SetPropertyValue<string>(value, "ProtocolNumber", ref this._ProtocolNumber);
            }
        }

        [MappingField("C3FileDataHead", "CompanyName")]
        public string CompanyName
        {
            get
            {
                return GetPropertyValue<string>("CompanyName", this._CompanyName);
            }
            set
            {
                SetPropertyValue<string>(value, "CompanyName", ref this._CompanyName);
            }
        }

        [MappingField("C3FileDataHead", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get
            {
                return GetPropertyValue<AlrilixDateTime>("MadeDate", this._MadeDate);
            }
            set
            {
                SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref this._MadeDate);
            }
        }

        [MappingField("C3FileDataHead", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("MadeUser", this._MadeUser);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "MadeUser", ref this._MadeUser);
            }
        }

        [MappingField("C3FileDataHead", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get
            {
                return GetPropertyValue<AlrilixDateTime>("UpdateDate", this._UpdateDate);
            }
            set
            {
                SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref this._UpdateDate);
            }
        }

        [MappingField("C3FileDataHead", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("UpdateUser", this._UpdateUser);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref this._UpdateUser);
            }
        }

        [MappingField("C3FileDataHead", "ProtocolDocNumber")]
        public string ProtocolDocNumber
        {
            get
            {
                return GetPropertyValue<string>("ProtocolDocNumber", this._ProtocolDocNumber);
            }
            set
            {
                SetPropertyValue<string>(value, "ProtocolDocNumber", ref this._ProtocolDocNumber);
            }
        }

        /// <summary>
        /// Tri-state flag read by ValidatedCompanyCode through IsNull, IsTrue and IsFalse. Each
        /// state selects a different set of identity fields to keep or clear.
        /// </summary>
        [MappingField("C3FileDataHead", "Company_PhysicalPerson")]
        public AlrilixBool Company_PhysicalPerson
        {
            get
            {
                return GetPropertyValue<AlrilixBool>("Company_PhysicalPerson", this._Company_PhysicalPerson);
            }
            set
            {
                SetPropertyValue<AlrilixBool>(value, "Company_PhysicalPerson", ref this._Company_PhysicalPerson);
            }
        }

        /// <summary>
        /// Nullable source-application type of the company, carried in the header and serialized
        /// with it.
        /// </summary>
        [MappingField("C3FileDataHead", "Company_SourceApplType")]
        public Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType> Company_SourceApplType
        {
            get
            {
                return GetPropertyValue<Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>>("Company_SourceApplType", this._Company_SourceApplType);
            }
            set
            {
                SetPropertyValue<Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>>(value, "Company_SourceApplType", ref this._Company_SourceApplType);
            }
        }




        #endregion

        #region Elementi

        /// <summary>
        /// MappingElement names the element without the trailing "s" that the collection type and
        /// property carry.
        /// </summary>
        [MappingElement("C3FileDataVCRows")]
        public C3FileDataVCRowss C3FileDataVCRowss
        {
            get
            {
                return this._C3FileDataVCRowss;
            }
            set
            {
                this._C3FileDataVCRowss = value;
            }
        }

        /// <summary>
        /// Reset row by row in ValidatedCompanyCode when the company code is emptied, like the
        /// other four collections.
        /// </summary>
        [MappingElement("C3FileDataNVCRows")]
        public C3FileDataNVCRowss C3FileDataNVCRowss
        {
            get
            {
                return this._C3FileDataNVCRowss;
            }
            set
            {
                this._C3FileDataNVCRowss = value;
            }
        }

        [MappingElement("C3FileDataNFCRows")]
        public C3FileDataNFCRowss C3FileDataNFCRowss
        {
            get
            {
                return this._C3FileDataNFCRowss;
            }
            set
            {
                this._C3FileDataNFCRowss = value;
            }
        }

        /// <summary>
        /// Same plain get and set as the other collections. A null assigned here makes the foreach
        /// in ValidatedCompanyCode throw NullReferenceException.
        /// </summary>
        [MappingElement("C3FileDataVCVNRows")]
        public C3FileDataVCVNRowss C3FileDataVCVNRowss
        {
            get
            {
                return this._C3FileDataVCVNRowss;
            }
            set
            {
                this._C3FileDataVCVNRowss = value;
            }
        }

        [MappingElement("C3FileDataNFCVNRows")]
        public C3FileDataNFCVNRowss C3FileDataNFCVNRowss
        {
            get
            {
                return this._C3FileDataNFCVNRowss;
            }
            set
            {
                this._C3FileDataNFCVNRowss = value;
            }
        }




        #endregion

        #region Metodi

        /// <summary>
        /// Writes the base state first, then each field and child collection under the key the
        /// deserialization constructor reads. Keep both lists identical when adding a field.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_FiscalCode", this._FiscalCode);
            info.AddValue("_VATRegNo", this._VATRegNo);
            info.AddValue("_AtecoCodeType", this._AtecoCodeType);
            info.AddValue("_FiscalAddressProvince", this._FiscalAddressProvince);
            info.AddValue("_FamilyName", this._FamilyName);
            info.AddValue("_FirstName", this._FirstName);
            info.AddValue("_BirthSex", this._BirthSex);
            info.AddValue("_BirthDate", this._BirthDate);
            info.AddValue("_BirthCity", this._BirthCity);
            info.AddValue("_BirthProvince", this._BirthProvince);
            info.AddValue("_IntermediaryFiscalCode", this._IntermediaryFiscalCode);
            info.AddValue("_CAFNumber", this._CAFNumber);
            info.AddValue("_CommitmentType", this._CommitmentType);
            info.AddValue("_CommitmentDate", this._CommitmentDate);
            info.AddValue("_CompanyCode", this._CompanyCode);
            info.AddValue("_PreserveFile", this._PreserveFile);
            info.AddValue("_ReportGenerationDate", this._ReportGenerationDate);
            info.AddValue("_VATYear", this._VATYear);
            info.AddValue("_ReferenceYear", this._ReferenceYear);
            info.AddValue("_SendingType", this._SendingType);
            info.AddValue("_FileGenerationDate", this._FileGenerationDate);
            info.AddValue("_SupplyProgr", this._SupplyProgr);
            info.AddValue("_CorporateCommunication", this._CorporateCommunication);
            info.AddValue("_FiscalAddressCity", this._FiscalAddressCity);
            info.AddValue("_CreationType", this._CreationType);
            info.AddValue("_AtecoCode", this._AtecoCode);
            info.AddValue("_ProtocolNumber", this._ProtocolNumber);
            info.AddValue("_CompanyName", this._CompanyName);
            info.AddValue("_MadeDate", this._MadeDate);
            info.AddValue("_MadeUser", this._MadeUser);
            info.AddValue("_UpdateDate", this._UpdateDate);
            info.AddValue("_UpdateUser", this._UpdateUser);
            info.AddValue("_ProtocolDocNumber", this._ProtocolDocNumber);
            info.AddValue("_Company_PhysicalPerson", this._Company_PhysicalPerson);
            info.AddValue("_Company_SourceApplType", this._Company_SourceApplType);
            info.AddValue("_C3FileDataVCRowss", this._C3FileDataVCRowss);
            info.AddValue("_C3FileDataNVCRowss", this._C3FileDataNVCRowss);
            info.AddValue("_C3FileDataNFCRowss", this._C3FileDataNFCRowss);
            info.AddValue("_C3FileDataVCVNRowss", this._C3FileDataVCVNRowss);
            info.AddValue("_C3FileDataNFCVNRowss", this._C3FileDataNFCVNRowss);
        }

        /// <summary>
        /// Supplies the key type for this row to the base class.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new C3FileDataHeadKey();
        }

        /// <summary>
        /// Caps a string at the given length without padding. Null and empty strings come back
        /// unchanged, as does any string already within the limit. For example, "ABCDEFG" with
        /// length 5 gives "ABCDE", and "ABC" with length 3 gives "ABC". A negative length with a
        /// non-empty value would make Substring throw.
        /// </summary>
        string Truncate(string value, int length)
        {
            if (string.IsNullOrEmpty(value) || value.Length <= length)
            {
                return value;
            }

            return value.Substring(0, length);
        }

        /// <summary>
        /// Runs after CompanyCode changes, with value as the new code. Field lengths come from the
        /// parent C3FileCommunicationED columns. When the parent business has AutoDecodField set,
        /// the method rebuilds the identity fields according to Company_PhysicalPerson, resets the
        /// child rows if the code was cleared, and then calls DecodeIntermediary. Otherwise it only
        /// shortens oversized strings.
        /// </summary>
        [ValidatedField("C3FileDataHead", "CompanyCode")]
        public virtual void ValidatedCompanyCode(object value)
        {
            // Both casts throw InvalidCastException if the parent does not carry a
            // C3FileCommunicationED entity or a C3FileCommunicationBS business.
            C3FileCommunicationED C3FileCommunication = (C3FileCommunicationED)((IBaseElementRowsToRemove)Parent).AssociatedEntity;
            if (((C3FileCommunicationBS)Parent.AssociatedBusiness).AutoDecodField)
            {
                // With no person/company flag, nothing is known about the filer. All eleven
                // identity fields are blanked, which includes FiscalCode and VATRegNo, unlike the
                // two branches below.
                if (Company_PhysicalPerson.IsNull)
                {
                    this.VATRegNo = null;
                    this.CompanyName = null;
                    this.FiscalAddressCity = null;
                    this.FiscalAddressProvince = null;
                    this.FiscalCode = null;
                    this.FamilyName = null;
                    this.FirstName = null;
                    this.BirthSex = null;
                    this.BirthDate = null;
                    this.BirthCity = null;
                    this.BirthProvince = null;
                }
                else if (Company_PhysicalPerson.IsTrue)
                {
                    //Persona Fisica
                    FiscalCode = Truncate(FiscalCode, C3FileCommunication.C3FileDataHead_FiscalCode.Length);
                    // BirthSex and BirthDate are not strings, so they are kept as they are rather
                    // than truncated.
                    this.VATRegNo = Truncate(VATRegNo, C3FileCommunication.C3FileDataHead_VATRegNo.Length);
                    this.FamilyName = Truncate(FamilyName, C3FileCommunication.C3FileDataHead_FamilyName.Length);
                    this.FirstName = Truncate(FirstName, C3FileCommunication.C3FileDataHead_FirstName.Length);
                    this.BirthCity = Truncate(BirthCity, C3FileCommunication.C3FileDataHead_BirthCity.Length);
                    this.BirthProvince = Truncate(BirthProvince, C3FileCommunication.C3FileDataHead_BirthProvince.Length);
                    
                    // Company-only fields are dropped so a physical person never keeps a company
                    // name or fiscal address.
                    this.CompanyName = null;
                    this.FiscalAddressCity = null;
                    this.FiscalAddressProvince = null;
                }
                else if (Company_PhysicalPerson.IsFalse)
                {
                    //Persona Giuridica
                    FiscalCode = Truncate(FiscalCode, C3FileCommunication.C3FileDataHead_FiscalCode.Length);
                    // Company branch: keep and shorten the company fields, then blank all six
                    // person fields, including the non-string BirthSex and BirthDate.
                    this.VATRegNo = Truncate(VATRegNo, C3FileCommunication.C3FileDataHead_VATRegNo.Length);
                    this.CompanyName = Truncate(CompanyName, C3FileCommunication.C3FileDataHead_CompanyName.Length);
                    this.FiscalAddressCity = Truncate(FiscalAddressCity, C3FileCommunication.C3FileDataHead_FiscalAddressCity.Length);
                    this.FiscalAddressProvince = Truncate(FiscalAddressProvince, C3FileCommunication.C3FileDataHead_FiscalAddressProvince.Length);

                    this.FamilyName = null;
                    this.FirstName = null;
                    this.BirthSex = null;
                    this.BirthDate = null;
                    this.BirthCity = null;
                    this.BirthProvince = null;
                }

                // Any non-empty AtecoCode forces AtecoCodeType to the same member that
                // ValidatingAtecoCode checks against. This runs after the identity branches and in
                // all three of them.
                if (!string.IsNullOrEmpty(this.AtecoCode))
                {
                    this.AtecoCodeType = BelriVel.eFiscali.SupplyVATOperations.Enumerations.AtecoCodeType.Codifica_vigente_dal_01_01_2008;
                }

                // An emptied company code also clears CompanyName and detaches every child row
                // from its customer or supplier. Each row gets SourceApplType null, CustSupplType
                // CodiceFiscale and CustSupplCode null. All five collections must be non-null
                // here, because foreach over a null collection throws.
                if (ValueChecker.IsNullOrEmpty(value))
                {
                    this.CompanyName = null;

                    foreach (C3FileDataVCRows item in this.C3FileDataVCRowss)
                    {
                        item.SourceApplType = null;
                        item.CustSupplType = CustSupplType.CodiceFiscale;
                        item.CustSupplCode = null;
                    }

                    foreach (C3FileDataNVCRows item in this.C3FileDataNVCRowss)
                    {
                        item.SourceApplType = null;
                        item.CustSupplType = CustSupplType.CodiceFiscale;
                        item.CustSupplCode = null;
                    }

                    foreach (C3FileDataNFCRows item in this.C3FileDataNFCRowss)
                    {
                        item.SourceApplType = null;
                        item.CustSupplType = CustSupplType.CodiceFiscale;
                        item.CustSupplCode = null;
                    }

                    foreach (C3FileDataVCVNRows item in this.C3FileDataVCVNRowss)
                    {
                        item.SourceApplType = null;
                        item.CustSupplType = CustSupplType.CodiceFiscale;
                        item.CustSupplCode = null;
                    }

                    foreach (C3FileDataNFCVNRows item in this.C3FileDataNFCVNRowss)
                    {
                        item.SourceApplType = null;
                        item.CustSupplType = CustSupplType.CodiceFiscale;
                        item.CustSupplCode = null;
                    }

                }
                ((C3FileCommunicationBS)Parent.AssociatedBusiness).DecodeIntermediary();
            }
            else
            {
                // Without auto-decode, no field is cleared and the child rows are left alone. Each
                // non-empty string is re-set through its property only to cap its length. Truncate
                // would return empty values unchanged anyway, so the checks just skip a needless
                // setter call.
                if (!string.IsNullOrEmpty(FiscalCode))
                {
                    FiscalCode = Truncate(FiscalCode, C3FileCommunication.C3FileDataHead_FiscalCode.Length);
                }
                if (!string.IsNullOrEmpty(VATRegNo))
                {
                    this.VATRegNo = Truncate(VATRegNo, C3FileCommunication.C3FileDataHead_VATRegNo.Length);
                }
                if (!string.IsNullOrEmpty(FamilyName))
                {
                    this.FamilyName = Truncate(FamilyName, C3FileCommunication.C3FileDataHead_FamilyName.Length);
                }
                if (!string.IsNullOrEmpty(FirstName))
                {
                    this.FirstName = Truncate(FirstName, C3FileCommunication.C3FileDataHead_FirstName.Length);
                }
                if (!string.IsNullOrEmpty(BirthCity))
                {
                    this.BirthCity = Truncate(BirthCity, C3FileCommunication.C3FileDataHead_BirthCity.Length);
                }
                if (!string.IsNullOrEmpty(BirthProvince))
                {
                    this.BirthProvince = Truncate(BirthProvince, C3FileCommunication.C3FileDataHead_BirthProvince.Length);
                }
                if (!string.IsNullOrEmpty(CompanyName))
                {
                    this.CompanyName = Truncate(CompanyName, C3FileCommunication.C3FileDataHead_CompanyName.Length);
                }
                if (!string.IsNullOrEmpty(FiscalAddressCity))
                {
                    this.FiscalAddressCity = Truncate(FiscalAddressCity, C3FileCommunication.C3FileDataHead_FiscalAddressCity.Length);
                }
                if (!string.IsNullOrEmpty(FiscalAddressProvince))
                {
                    this.FiscalAddressProvince = Truncate(FiscalAddressProvince, C3FileCommunication.C3FileDataHead_FiscalAddressProvince.Length);
                }
            }
        }

        /// <summary>
        /// Field state for fields that depend on the company code: ReadOnly while CompanyCode is
        /// null or empty, Required once it has a value. It carries no GetFieldState attribute, so
        /// it is meant to be called from other code.
        /// </summary>
        internal protected virtual BelriVel.Framework.BaseBusiness.FieldStates GetFieldStateByCompanyCode()
        {
            if (ValueChecker.IsNullOrEmpty(this.CompanyCode))
            {
                return BelriVel.Framework.BaseBusiness.FieldStates.ReadOnly;
            }
            return BelriVel.Framework.BaseBusiness.FieldStates.Required;
        }

        /// <summary>
        /// value is the new SendingType. Unboxing it into the enum throws if value is null or of
        /// another type. Any type other than Annullamento or Invio_sostitutivo wipes both protocol
        /// fields, matching the ReadOnly state that the two GetFieldState methods below report.
        /// </summary>
        [ValidatedField("C3FileDataHead", "SendingType")]
        public virtual void ValidatedSendingType(object value)
        {
            // The local variable shadows the SendingType property, so the comparison below tests
            // the incoming value, not the stored one.
            BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType SendingType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType)value;

            if (SendingType != BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType.Annullamento && SendingType != BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType.Invio_sostitutivo)
            {
                ProtocolNumber = null;
                ProtocolDocNumber = null;
            }
        }

        /// <summary>
        /// Uses the same two-value test as ValidatedSendingType, but reads the stored property. For
        /// example, Annullamento gives Required, and any other type gives ReadOnly. Keep the three
        /// conditions identical.
        /// </summary>
        [GetFieldState("C3FileDataHead", "ProtocolNumber")]
        public virtual BelriVel.Framework.BaseBusiness.FieldStates GetFieldStateProtocolNumber()
        {
            if (SendingType != BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType.Annullamento && SendingType != BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType.Invio_sostitutivo)
            {
                return BelriVel.Framework.BaseBusiness.FieldStates.ReadOnly;
            }
            return BelriVel.Framework.BaseBusiness.FieldStates.Required;
        }

        /// <summary>
        /// Identical rule to GetFieldStateProtocolNumber, applied to ProtocolDocNumber.
        /// </summary>
        [GetFieldState("C3FileDataHead", "ProtocolDocNumber")]
        public virtual BelriVel.Framework.BaseBusiness.FieldStates GetFieldStateProtocolDocNumber()
        {
            if (SendingType != BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType.Annullamento && SendingType != BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType.Invio_sostitutivo)
            {
                return BelriVel.Framework.BaseBusiness.FieldStates.ReadOnly;
            }
            return BelriVel.Framework.BaseBusiness.FieldStates.Required;
        }

        /// <summary>
        /// Any validated change of AtecoCodeType discards the current AtecoCode, since a code
        /// checked under one type is not reused under another.
        /// </summary>
        [ValidatedField("C3FileDataHead", "AtecoCodeType")]
        public virtual void ValidatedAtecoCodeType(object value)
        {
            this.AtecoCode = null;
        }

        /// <summary>
        /// Runs before AtecoCode is stored. string.Empty + value turns null into "" and any other
        /// object into its string form. The code lookup happens only for a non-empty value while
        /// AtecoCodeType is the member that ValidatedCompanyCode also assigns; the &amp;&amp; order
        /// skips CheckExistAtecoCode otherwise. An unknown code throws a plain Exception, which
        /// rejects the value.
        /// </summary>
        [ValidatingField("C3FileDataHead", "AtecoCode")]
        public virtual void ValidatingAtecoCode(object value)
        {
            if (!string.IsNullOrEmpty((string.Empty + value)) && this.AtecoCodeType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.AtecoCodeType.Codifica_vigente_dal_01_01_2008 && !((C3FileCommunicationBS)Parent.AssociatedBusiness).CheckExistAtecoCode(string.Empty + value))
            {
                throw new Exception("Codice Ateco non valido.");
            }
        }

        /// <summary>
        /// After a change, an empty AtecoCode sets AtecoCodeType to Codice_attività_non_presente. A
        /// non-empty code leaves the type as it is.
        /// </summary>
        [ValidatedField("C3FileDataHead", "AtecoCode")]
        public virtual void ValidatedAtecoCode(object value)
        {
            if (string.IsNullOrEmpty(this.AtecoCode))
            {
                this.AtecoCodeType = BelriVel.eFiscali.SupplyVATOperations.Enumerations.AtecoCodeType.Codice_attività_non_presente;
            }
        }

        /// <summary>
        /// A non-empty FamilyName marks the filer as a person and clears the three company fields.
        /// FirstName and the birth fields are untouched because they belong to the same person
        /// block.
        /// </summary>
        [ValidatedField("C3FileDataHead", "FamilyName")]
        public virtual void ValidatedFamilyName(object value)
        {
            if (!string.IsNullOrEmpty(this.FamilyName))
            {
                this.CompanyName = null;
                this.FiscalAddressCity = null;
                this.FiscalAddressProvince = null;
            }
        }

        /// <summary>
        /// A non-empty CompanyName marks the filer as a company and clears all six person fields.
        /// This is the mirror of ValidatedFamilyName, but it clears more fields. Emptying either
        /// name clears nothing.
        /// </summary>
        [ValidatedField("C3FileDataHead", "CompanyName")]
        public virtual void ValidatedCompanyName(object value)
        {
            if (!string.IsNullOrEmpty(this.CompanyName))
            {
                this.FamilyName = null;
                this.FirstName = null;
                this.BirthSex = null;
                this.BirthDate = null;
                this.BirthCity = null;
                this.BirthProvince = null;
            }
        }

        #endregion
    }
}
