using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    // Descrittori e proprieta' delle tabelle dell'entita' che le altre parti della classe usano
    [System.Serializable]
    public partial class C3FileCommunicationED
    {
        public C3FileCommunicationED(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
            BaseName = "C3FileCommunication";
            BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
            EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.C3FileCommunicationED";
            BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.C3FileCommunicationBS";
            DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.C3FileCommunicationDL";
            DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.C3FileCommunicationDataSet";
            TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
            Description = "C3FileCommunication";
            StaticData = false;
        }

        private ITableDescriptorView _C3FileDataHead;
        private StringFieldDescriptor _C3FileDataHead_AtecoCode;
        private EnumeratedFieldDescriptor _C3FileDataHead_AtecoCodeType;
        private StringFieldDescriptor _C3FileDataHead_BirthCity;
        private DateFieldDescriptor _C3FileDataHead_BirthDate;
        private StringFieldDescriptor _C3FileDataHead_BirthProvince;
        private EnumeratedFieldDescriptor _C3FileDataHead_BirthSex;
        private NumericFieldDescriptor _C3FileDataHead_CAFNumber;
        private DateFieldDescriptor _C3FileDataHead_CommitmentDate;
        private EnumeratedFieldDescriptor _C3FileDataHead_CommitmentType;
        private StringFieldDescriptor _C3FileDataHead_CompanyCode;
        private StringFieldDescriptor _C3FileDataHead_CompanyName;
        private BoolFieldDescriptor _C3FileDataHead_CorporateCommunication;
        private EnumeratedFieldDescriptor _C3FileDataHead_CreationType;
        private StringFieldDescriptor _C3FileDataHead_FamilyName;
        private DatetimeFieldDescriptor _C3FileDataHead_FileGenerationDate;
        private StringFieldDescriptor _C3FileDataHead_FirstName;
        private StringFieldDescriptor _C3FileDataHead_FiscalAddressCity;
        private StringFieldDescriptor _C3FileDataHead_FiscalAddressProvince;
        private StringFieldDescriptor _C3FileDataHead_FiscalCode;
        private StringFieldDescriptor _C3FileDataHead_IntermediaryFiscalCode;
        private DatetimeFieldDescriptor _C3FileDataHead_MadeDate;
        private NumericFieldDescriptor _C3FileDataHead_MadeUser;
        private BoolFieldDescriptor _C3FileDataHead_PreserveFile;
        private StringFieldDescriptor _C3FileDataHead_ProtocolDocNumber;
        private StringFieldDescriptor _C3FileDataHead_ProtocolNumber;
        private NumericFieldDescriptor _C3FileDataHead_ReferenceYear;
        private DatetimeFieldDescriptor _C3FileDataHead_ReportGenerationDate;
        private EnumeratedFieldDescriptor _C3FileDataHead_SendingType;
        private NumericFieldDescriptor _C3FileDataHead_SupplyProgr;
        private DatetimeFieldDescriptor _C3FileDataHead_UpdateDate;
        private NumericFieldDescriptor _C3FileDataHead_UpdateUser;
        private StringFieldDescriptor _C3FileDataHead_VATRegNo;
        private NumericFieldDescriptor _C3FileDataHead_VATYear;
        private TimeStampFieldDescriptor _C3FileDataHead_Version;
        private ITableDescriptorView _C3FileDataNFCRows;
        private StringFieldDescriptor _C3FileDataNFCRows_BirthCity;
        private StringFieldDescriptor _C3FileDataNFCRows_BirthProvince;
        private StringFieldDescriptor _C3FileDataNFCRows_CompanyName;
        private StringFieldDescriptor _C3FileDataNFCRows_FamilyName;
        private StringFieldDescriptor _C3FileDataNFCRows_FirstName;
        private StringFieldDescriptor _C3FileDataNFCRows_FiscalAddress;
        private StringFieldDescriptor _C3FileDataNFCRows_FiscalAddressCity;
        private NumericFieldDescriptor _C3FileDataNFCRows_SupplyProgr;
        private ITableDescriptorView _C3FileDataNFCVNRows;
        private StringFieldDescriptor _C3FileDataNFCVNRows_BirthCity;
        private StringFieldDescriptor _C3FileDataNFCVNRows_BirthProvince;
        private StringFieldDescriptor _C3FileDataNFCVNRows_CompanyName;
        private StringFieldDescriptor _C3FileDataNFCVNRows_FamilyName;
        private StringFieldDescriptor _C3FileDataNFCVNRows_FirstName;
        private StringFieldDescriptor _C3FileDataNFCVNRows_FiscalAddress;
        private StringFieldDescriptor _C3FileDataNFCVNRows_FiscalAddressCity;
        private NumericFieldDescriptor _C3FileDataNFCVNRows_SupplyProgr;
        private StringFieldDescriptor _C3FileDataNFCVNRows_VariationNoteNumber;
        private ITableDescriptorView _C3FileDataNVCRows;
        private StringFieldDescriptor _C3FileDataNVCRows_CompanyName;
        private StringFieldDescriptor _C3FileDataNVCRows_FiscalCode;
        private NumericFieldDescriptor _C3FileDataNVCRows_SupplyProgr;
        private ITableDescriptorView _C3FileDataVCRows;
        private StringFieldDescriptor _C3FileDataVCRows_CompanyName;
        private StringFieldDescriptor _C3FileDataVCRows_InvoiceNumber;
        private NumericFieldDescriptor _C3FileDataVCRows_SupplyProgr;
        private StringFieldDescriptor _C3FileDataVCRows_VATRegNo;
        private ITableDescriptorView _C3FileDataVCVNRows;
        private StringFieldDescriptor _C3FileDataVCVNRows_CompanyName;
        private StringFieldDescriptor _C3FileDataVCVNRows_FiscalCode;
        private NumericFieldDescriptor _C3FileDataVCVNRows_SupplyProgr;
        private StringFieldDescriptor _C3FileDataVCVNRows_VATRegNo;
        private StringFieldDescriptor _C3FileDataVCVNRows_VariationNoteNumber;

        public ITableDescriptorView C3FileDataHead
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead;
            }
        }
        public StringFieldDescriptor C3FileDataHead_AtecoCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_AtecoCode;
            }
        }
        public EnumeratedFieldDescriptor C3FileDataHead_AtecoCodeType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_AtecoCodeType;
            }
        }
        public StringFieldDescriptor C3FileDataHead_BirthCity
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_BirthCity;
            }
        }
        public DateFieldDescriptor C3FileDataHead_BirthDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_BirthDate;
            }
        }
        public StringFieldDescriptor C3FileDataHead_BirthProvince
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_BirthProvince;
            }
        }
        public EnumeratedFieldDescriptor C3FileDataHead_BirthSex
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_BirthSex;
            }
        }
        public NumericFieldDescriptor C3FileDataHead_CAFNumber
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_CAFNumber;
            }
        }
        public DateFieldDescriptor C3FileDataHead_CommitmentDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_CommitmentDate;
            }
        }
        public EnumeratedFieldDescriptor C3FileDataHead_CommitmentType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_CommitmentType;
            }
        }
        public StringFieldDescriptor C3FileDataHead_CompanyCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_CompanyCode;
            }
        }
        public StringFieldDescriptor C3FileDataHead_CompanyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_CompanyName;
            }
        }
        public BoolFieldDescriptor C3FileDataHead_CorporateCommunication
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_CorporateCommunication;
            }
        }
        public EnumeratedFieldDescriptor C3FileDataHead_CreationType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_CreationType;
            }
        }
        public StringFieldDescriptor C3FileDataHead_FamilyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_FamilyName;
            }
        }
        public DatetimeFieldDescriptor C3FileDataHead_FileGenerationDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_FileGenerationDate;
            }
        }
        public StringFieldDescriptor C3FileDataHead_FirstName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_FirstName;
            }
        }
        public StringFieldDescriptor C3FileDataHead_FiscalAddressCity
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_FiscalAddressCity;
            }
        }
        public StringFieldDescriptor C3FileDataHead_FiscalAddressProvince
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_FiscalAddressProvince;
            }
        }
        public StringFieldDescriptor C3FileDataHead_FiscalCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_FiscalCode;
            }
        }
        public StringFieldDescriptor C3FileDataHead_IntermediaryFiscalCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_IntermediaryFiscalCode;
            }
        }
        public DatetimeFieldDescriptor C3FileDataHead_MadeDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_MadeDate;
            }
        }
        public NumericFieldDescriptor C3FileDataHead_MadeUser
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_MadeUser;
            }
        }
        public BoolFieldDescriptor C3FileDataHead_PreserveFile
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_PreserveFile;
            }
        }
        public StringFieldDescriptor C3FileDataHead_ProtocolDocNumber
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_ProtocolDocNumber;
            }
        }
        public StringFieldDescriptor C3FileDataHead_ProtocolNumber
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_ProtocolNumber;
            }
        }
        public NumericFieldDescriptor C3FileDataHead_ReferenceYear
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_ReferenceYear;
            }
        }
        public DatetimeFieldDescriptor C3FileDataHead_ReportGenerationDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_ReportGenerationDate;
            }
        }
        public EnumeratedFieldDescriptor C3FileDataHead_SendingType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_SendingType;
            }
        }
        public NumericFieldDescriptor C3FileDataHead_SupplyProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_SupplyProgr;
            }
        }
        public DatetimeFieldDescriptor C3FileDataHead_UpdateDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_UpdateDate;
            }
        }
        public NumericFieldDescriptor C3FileDataHead_UpdateUser
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_UpdateUser;
            }
        }
        public StringFieldDescriptor C3FileDataHead_VATRegNo
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_VATRegNo;
            }
        }
        public NumericFieldDescriptor C3FileDataHead_VATYear
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_VATYear;
            }
        }
        public TimeStampFieldDescriptor C3FileDataHead_Version
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
                return _C3FileDataHead_Version;
            }
        }
        public ITableDescriptorView C3FileDataNFCRows
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCRows;
            }
        }
        public StringFieldDescriptor C3FileDataNFCRows_BirthCity
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCRows_BirthCity;
            }
        }
        public StringFieldDescriptor C3FileDataNFCRows_BirthProvince
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCRows_BirthProvince;
            }
        }
        public StringFieldDescriptor C3FileDataNFCRows_CompanyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCRows_CompanyName;
            }
        }
        public StringFieldDescriptor C3FileDataNFCRows_FamilyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCRows_FamilyName;
            }
        }
        public StringFieldDescriptor C3FileDataNFCRows_FirstName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCRows_FirstName;
            }
        }
        public StringFieldDescriptor C3FileDataNFCRows_FiscalAddress
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCRows_FiscalAddress;
            }
        }
        public StringFieldDescriptor C3FileDataNFCRows_FiscalAddressCity
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCRows_FiscalAddressCity;
            }
        }
        public NumericFieldDescriptor C3FileDataNFCRows_SupplyProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCRows_SupplyProgr;
            }
        }
        public ITableDescriptorView C3FileDataNFCVNRows
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCVNRows;
            }
        }
        public StringFieldDescriptor C3FileDataNFCVNRows_BirthCity
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCVNRows_BirthCity;
            }
        }
        public StringFieldDescriptor C3FileDataNFCVNRows_BirthProvince
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCVNRows_BirthProvince;
            }
        }
        public StringFieldDescriptor C3FileDataNFCVNRows_CompanyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCVNRows_CompanyName;
            }
        }
        public StringFieldDescriptor C3FileDataNFCVNRows_FamilyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCVNRows_FamilyName;
            }
        }
        public StringFieldDescriptor C3FileDataNFCVNRows_FirstName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCVNRows_FirstName;
            }
        }
        public StringFieldDescriptor C3FileDataNFCVNRows_FiscalAddress
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCVNRows_FiscalAddress;
            }
        }
        public StringFieldDescriptor C3FileDataNFCVNRows_FiscalAddressCity
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCVNRows_FiscalAddressCity;
            }
        }
        public NumericFieldDescriptor C3FileDataNFCVNRows_SupplyProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCVNRows_SupplyProgr;
            }
        }
        public StringFieldDescriptor C3FileDataNFCVNRows_VariationNoteNumber
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNFCVNRows_VariationNoteNumber;
            }
        }
        public ITableDescriptorView C3FileDataNVCRows
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNVCRows;
            }
        }
        public StringFieldDescriptor C3FileDataNVCRows_CompanyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNVCRows_CompanyName;
            }
        }
        public StringFieldDescriptor C3FileDataNVCRows_FiscalCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNVCRows_FiscalCode;
            }
        }
        public NumericFieldDescriptor C3FileDataNVCRows_SupplyProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataNVCRows_SupplyProgr;
            }
        }
        public ITableDescriptorView C3FileDataVCRows
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataVCRows;
            }
        }
        public StringFieldDescriptor C3FileDataVCRows_CompanyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataVCRows_CompanyName;
            }
        }
        public StringFieldDescriptor C3FileDataVCRows_InvoiceNumber
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataVCRows_InvoiceNumber;
            }
        }
        public NumericFieldDescriptor C3FileDataVCRows_SupplyProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataVCRows_SupplyProgr;
            }
        }
        public StringFieldDescriptor C3FileDataVCRows_VATRegNo
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataVCRows_VATRegNo;
            }
        }
        public ITableDescriptorView C3FileDataVCVNRows
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataVCVNRows;
            }
        }
        public StringFieldDescriptor C3FileDataVCVNRows_CompanyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataVCVNRows_CompanyName;
            }
        }
        public StringFieldDescriptor C3FileDataVCVNRows_FiscalCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataVCVNRows_FiscalCode;
            }
        }
        public NumericFieldDescriptor C3FileDataVCVNRows_SupplyProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataVCVNRows_SupplyProgr;
            }
        }
        public StringFieldDescriptor C3FileDataVCVNRows_VATRegNo
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataVCVNRows_VATRegNo;
            }
        }
        public StringFieldDescriptor C3FileDataVCVNRows_VariationNoteNumber
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _C3FileDataVCVNRows_VariationNoteNumber;
            }
        }
    }
}
