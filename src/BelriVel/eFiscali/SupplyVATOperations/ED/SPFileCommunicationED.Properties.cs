using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    // Descrittori e proprieta' delle tabelle dell'entita' che le altre parti della classe usano
    public partial class SPFileCommunicationED
    {

        public ITableDescriptorView SPFileRowsBL1
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1;
            }
        }
        public StringFieldDescriptor SPFileRowsBL1_BirthCity
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_BirthCity;
            }
        }
        public DateFieldDescriptor SPFileRowsBL1_BirthDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_BirthDate;
            }
        }
        public StringFieldDescriptor SPFileRowsBL1_BirthProvince
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_BirthProvince;
            }
        }
        public StringFieldDescriptor SPFileRowsBL1_CompanyCodeC
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_CompanyCodeC;
            }
        }
        public StringFieldDescriptor SPFileRowsBL1_CompanyCodeS
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_CompanyCodeS;
            }
        }
        public StringFieldDescriptor SPFileRowsBL1_CompanyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_CompanyName;
            }
        }
        public StringFieldDescriptor SPFileRowsBL1_CustSupplCodeC
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_CustSupplCodeC;
            }
        }
        public StringFieldDescriptor SPFileRowsBL1_CustSupplCodeS
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_CustSupplCodeS;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsBL1_CustSupplTypeC
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_CustSupplTypeC;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsBL1_CustSupplTypeS
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_CustSupplTypeS;
            }
        }
        public StringFieldDescriptor SPFileRowsBL1_FamilyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_FamilyName;
            }
        }
        public StringFieldDescriptor SPFileRowsBL1_FirstName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_FirstName;
            }
        }
        public StringFieldDescriptor SPFileRowsBL1_ForeignStateCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_ForeignStateCode;
            }
        }
        public StringFieldDescriptor SPFileRowsBL1_LegalAddress
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_LegalAddress;
            }
        }
        public StringFieldDescriptor SPFileRowsBL1_LegalCity
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_LegalCity;
            }
        }
        public StringFieldDescriptor SPFileRowsBL1_LegalStateCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_LegalStateCode;
            }
        }
        public DatetimeFieldDescriptor SPFileRowsBL1_MadeDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_MadeDate;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsBL1_SourceApplTypeC
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_SourceApplTypeC;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsBL1_SourceApplTypeS
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_SourceApplTypeS;
            }
        }
        public NumericFieldDescriptor SPFileRowsBL1_SupplyProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_SupplyProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsBL1_SupplyRowProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_SupplyRowProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsBL1_TaxableAmountCR
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_TaxableAmountCR;
            }
        }
        public NumericFieldDescriptor SPFileRowsBL1_TaxableAmountDB
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_TaxableAmountDB;
            }
        }
        public NumericFieldDescriptor SPFileRowsBL1_VATAmountCR
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_VATAmountCR;
            }
        }
        public NumericFieldDescriptor SPFileRowsBL1_VATAmountDB
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_VATAmountDB;
            }
        }
        public StringFieldDescriptor SPFileRowsBL1_VATCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_VATCode;
            }
        }
        public NumericFieldDescriptor SPFileRowsBL1_VATYearC
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_VATYearC;
            }
        }
        public NumericFieldDescriptor SPFileRowsBL1_VATYearS
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL1_VATYearS;
            }
        }
        public ITableDescriptorView SPFileRowsBL2
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2;
            }
        }
        public StringFieldDescriptor SPFileRowsBL2_BirthCity
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_BirthCity;
            }
        }
        public DateFieldDescriptor SPFileRowsBL2_BirthDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_BirthDate;
            }
        }
        public StringFieldDescriptor SPFileRowsBL2_BirthProvince
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_BirthProvince;
            }
        }
        public StringFieldDescriptor SPFileRowsBL2_CompanyCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_CompanyCode;
            }
        }
        public StringFieldDescriptor SPFileRowsBL2_CompanyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_CompanyName;
            }
        }
        public StringFieldDescriptor SPFileRowsBL2_CustSupplCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_CustSupplCode;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsBL2_CustSupplType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_CustSupplType;
            }
        }
        public StringFieldDescriptor SPFileRowsBL2_FamilyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_FamilyName;
            }
        }
        public StringFieldDescriptor SPFileRowsBL2_FirstName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_FirstName;
            }
        }
        public StringFieldDescriptor SPFileRowsBL2_ForeignStateCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_ForeignStateCode;
            }
        }
        public StringFieldDescriptor SPFileRowsBL2_LegalAddress
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_LegalAddress;
            }
        }
        public StringFieldDescriptor SPFileRowsBL2_LegalCity
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_LegalCity;
            }
        }
        public StringFieldDescriptor SPFileRowsBL2_LegalStateCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_LegalStateCode;
            }
        }
        public DatetimeFieldDescriptor SPFileRowsBL2_MadeDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_MadeDate;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsBL2_SourceApplType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_SourceApplType;
            }
        }
        public NumericFieldDescriptor SPFileRowsBL2_SupplyProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_SupplyProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsBL2_SupplyRowProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_SupplyRowProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsBL2_TaxableAmount
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_TaxableAmount;
            }
        }
        public NumericFieldDescriptor SPFileRowsBL2_VATAmount
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_VATAmount;
            }
        }
        public StringFieldDescriptor SPFileRowsBL2_VATCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_VATCode;
            }
        }
        public NumericFieldDescriptor SPFileRowsBL2_VATYear
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsBL2_VATYear;
            }
        }
        public ITableDescriptorView SPFileRowsFA
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA;
            }
        }
        public StringFieldDescriptor SPFileRowsFA_CompanyCodeC
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_CompanyCodeC;
            }
        }
        public StringFieldDescriptor SPFileRowsFA_CompanyCodeS
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_CompanyCodeS;
            }
        }
        public StringFieldDescriptor SPFileRowsFA_CompanyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_CompanyName;
            }
        }
        public StringFieldDescriptor SPFileRowsFA_CustSupplCodeC
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_CustSupplCodeC;
            }
        }
        public StringFieldDescriptor SPFileRowsFA_CustSupplCodeS
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_CustSupplCodeS;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsFA_CustSupplTypeC
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_CustSupplTypeC;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsFA_CustSupplTypeS
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_CustSupplTypeS;
            }
        }
        public StringFieldDescriptor SPFileRowsFA_FiscalCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_FiscalCode;
            }
        }
        public DatetimeFieldDescriptor SPFileRowsFA_MadeDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_MadeDate;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsFA_RentType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_RentType;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsFA_SourceApplTypeC
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_SourceApplTypeC;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsFA_SourceApplTypeS
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_SourceApplTypeS;
            }
        }
        public BoolFieldDescriptor SPFileRowsFA_SummaryDoc
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_SummaryDoc;
            }
        }
        public NumericFieldDescriptor SPFileRowsFA_SupplyProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_SupplyProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsFA_SupplyRowProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_SupplyRowProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsFA_TaxableAmountCR
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_TaxableAmountCR;
            }
        }
        public NumericFieldDescriptor SPFileRowsFA_TaxableAmountDB
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_TaxableAmountDB;
            }
        }
        public NumericFieldDescriptor SPFileRowsFA_TotalOpNumberCR
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_TotalOpNumberCR;
            }
        }
        public NumericFieldDescriptor SPFileRowsFA_TotalOpNumberDB
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_TotalOpNumberDB;
            }
        }
        public NumericFieldDescriptor SPFileRowsFA_UnexposedVATAmountCR
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_UnexposedVATAmountCR;
            }
        }
        public NumericFieldDescriptor SPFileRowsFA_UnexposedVATAmountDB
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_UnexposedVATAmountDB;
            }
        }
        public NumericFieldDescriptor SPFileRowsFA_VATAmountCR
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_VATAmountCR;
            }
        }
        public NumericFieldDescriptor SPFileRowsFA_VATAmountDB
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_VATAmountDB;
            }
        }
        public StringFieldDescriptor SPFileRowsFA_VATRegNo
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_VATRegNo;
            }
        }
        public NumericFieldDescriptor SPFileRowsFA_VATYearC
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_VATYearC;
            }
        }
        public NumericFieldDescriptor SPFileRowsFA_VATYearS
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_VATYearS;
            }
        }
        public NumericFieldDescriptor SPFileRowsFA_VariationNoteTaxableAmountCR
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_VariationNoteTaxableAmountCR;
            }
        }
        public NumericFieldDescriptor SPFileRowsFA_VariationNoteTaxableAmountDB
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_VariationNoteTaxableAmountDB;
            }
        }
        public NumericFieldDescriptor SPFileRowsFA_VariationNoteVATAmountCR
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_VariationNoteVATAmountCR;
            }
        }
        public NumericFieldDescriptor SPFileRowsFA_VariationNoteVATAmountDB
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFA_VariationNoteVATAmountDB;
            }
        }
        public BoolFieldDescriptor SPFileRowsFN_AmountConfirmation
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_AmountConfirmation;
            }
        }
        public StringFieldDescriptor SPFileRowsFN_BirthCity
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_BirthCity;
            }
        }
        public DateFieldDescriptor SPFileRowsFN_BirthDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_BirthDate;
            }
        }
        public StringFieldDescriptor SPFileRowsFN_BirthProvince
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_BirthProvince;
            }
        }
        public StringFieldDescriptor SPFileRowsFN_CompanyCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_CompanyCode;
            }
        }
        public StringFieldDescriptor SPFileRowsFN_CompanyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_CompanyName;
            }
        }
        public StringFieldDescriptor SPFileRowsFN_CustSupplCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_CustSupplCode;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsFN_CustSupplType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_CustSupplType;
            }
        }
        public DateFieldDescriptor SPFileRowsFN_DocumentDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_DocumentDate;
            }
        }
        public StringFieldDescriptor SPFileRowsFN_DocumentNumber
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_DocumentNumber;
            }
        }
        public StringFieldDescriptor SPFileRowsFN_FamilyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_FamilyName;
            }
        }
        public StringFieldDescriptor SPFileRowsFN_FirstName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_FirstName;
            }
        }
        public StringFieldDescriptor SPFileRowsFN_ForeignStateCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_ForeignStateCode;
            }
        }
        public StringFieldDescriptor SPFileRowsFN_LegalAddress
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_LegalAddress;
            }
        }
        public StringFieldDescriptor SPFileRowsFN_LegalCity
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_LegalCity;
            }
        }
        public StringFieldDescriptor SPFileRowsFN_LegalStateCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_LegalStateCode;
            }
        }
        public StringFieldDescriptor SPFileRowsFN_OrigCustSupplCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_OrigCustSupplCode;
            }
        }
        public BoolFieldDescriptor SPFileRowsFN_Receipt
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_Receipt;
            }
        }
        public DateFieldDescriptor SPFileRowsFN_RecordingDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_RecordingDate;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsFN_RentType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_RentType;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsFN_SourceApplType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_SourceApplType;
            }
        }
        public NumericFieldDescriptor SPFileRowsFN_SupplyProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_SupplyProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsFN_SupplyRowProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_SupplyRowProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsFN_TaxableAmount
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_TaxableAmount;
            }
        }
        public NumericFieldDescriptor SPFileRowsFN_VATAmount
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_VATAmount;
            }
        }
        public StringFieldDescriptor SPFileRowsFN_VATCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_VATCode;
            }
        }
        public NumericFieldDescriptor SPFileRowsFN_VATYear
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFN_VATYear;
            }
        }
        public ITableDescriptorView SPFileRowsFR
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR;
            }
        }
        public BoolFieldDescriptor SPFileRowsFR_AmountConfirmation
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_AmountConfirmation;
            }
        }
        public StringFieldDescriptor SPFileRowsFR_CompanyCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_CompanyCode;
            }
        }
        public StringFieldDescriptor SPFileRowsFR_CompanyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_CompanyName;
            }
        }
        public StringFieldDescriptor SPFileRowsFR_CustSupplCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_CustSupplCode;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsFR_CustSupplType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_CustSupplType;
            }
        }
        public DateFieldDescriptor SPFileRowsFR_DocumentDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_DocumentDate;
            }
        }
        public DatetimeFieldDescriptor SPFileRowsFR_MadeDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_MadeDate;
            }
        }
        public StringFieldDescriptor SPFileRowsFR_OrigCustSupplCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_OrigCustSupplCode;
            }
        }
        public DateFieldDescriptor SPFileRowsFR_RecordingDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_RecordingDate;
            }
        }
        public BoolFieldDescriptor SPFileRowsFR_ReverseCharge
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_ReverseCharge;
            }
        }
        public BoolFieldDescriptor SPFileRowsFR_SelfInvoice
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_SelfInvoice;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsFR_SourceApplType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_SourceApplType;
            }
        }
        public BoolFieldDescriptor SPFileRowsFR_SummaryDoc
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_SummaryDoc;
            }
        }
        public NumericFieldDescriptor SPFileRowsFR_SummaryDocNumber
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_SummaryDocNumber;
            }
        }
        public NumericFieldDescriptor SPFileRowsFR_SupplyProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_SupplyProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsFR_SupplyRowProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_SupplyRowProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsFR_TaxableAmount
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_TaxableAmount;
            }
        }
        public BoolFieldDescriptor SPFileRowsFR_UnexposedVAT
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_UnexposedVAT;
            }
        }
        public NumericFieldDescriptor SPFileRowsFR_VATAmount
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_VATAmount;
            }
        }
        public StringFieldDescriptor SPFileRowsFR_VATRegNo
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_VATRegNo;
            }
        }
        public NumericFieldDescriptor SPFileRowsFR_VATYear
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsFR_VATYear;
            }
        }
        public ITableDescriptorView SPFileRowsNE
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE;
            }
        }
        public BoolFieldDescriptor SPFileRowsNE_AmountConfirmation
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE_AmountConfirmation;
            }
        }
        public StringFieldDescriptor SPFileRowsNE_CompanyCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE_CompanyCode;
            }
        }
        public StringFieldDescriptor SPFileRowsNE_CompanyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE_CompanyName;
            }
        }
        public StringFieldDescriptor SPFileRowsNE_CustSupplCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE_CustSupplCode;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsNE_CustSupplType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE_CustSupplType;
            }
        }
        public DateFieldDescriptor SPFileRowsNE_DocumentDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE_DocumentDate;
            }
        }
        public StringFieldDescriptor SPFileRowsNE_DocumentNumber
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE_DocumentNumber;
            }
        }
        public StringFieldDescriptor SPFileRowsNE_FiscalCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE_FiscalCode;
            }
        }
        public DatetimeFieldDescriptor SPFileRowsNE_MadeDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE_MadeDate;
            }
        }
        public StringFieldDescriptor SPFileRowsNE_OrigCustSupplCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE_OrigCustSupplCode;
            }
        }
        public DateFieldDescriptor SPFileRowsNE_RecordingDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE_RecordingDate;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsNE_SourceApplType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE_SourceApplType;
            }
        }
        public NumericFieldDescriptor SPFileRowsNE_SupplyProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE_SupplyProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsNE_SupplyRowProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE_SupplyRowProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsNE_TaxableAmount
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE_TaxableAmount;
            }
        }
        public NumericFieldDescriptor SPFileRowsNE_VATAmount
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE_VATAmount;
            }
        }
        public StringFieldDescriptor SPFileRowsNE_VATRegNo
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE_VATRegNo;
            }
        }
        public NumericFieldDescriptor SPFileRowsNE_VATYear
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNE_VATYear;
            }
        }
        public ITableDescriptorView SPFileRowsNR
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNR;
            }
        }
        public BoolFieldDescriptor SPFileRowsNR_AmountConfirmation
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNR_AmountConfirmation;
            }
        }
        public StringFieldDescriptor SPFileRowsNR_CompanyCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNR_CompanyCode;
            }
        }
        public StringFieldDescriptor SPFileRowsNR_CompanyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNR_CompanyName;
            }
        }
        public StringFieldDescriptor SPFileRowsNR_CustSupplCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNR_CustSupplCode;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsNR_CustSupplType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNR_CustSupplType;
            }
        }
        public DateFieldDescriptor SPFileRowsNR_DocumentDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNR_DocumentDate;
            }
        }
        public DatetimeFieldDescriptor SPFileRowsNR_MadeDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNR_MadeDate;
            }
        }
        public StringFieldDescriptor SPFileRowsNR_OrigCustSupplCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNR_OrigCustSupplCode;
            }
        }
        public DateFieldDescriptor SPFileRowsNR_RecordingDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNR_RecordingDate;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsNR_SourceApplType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNR_SourceApplType;
            }
        }
        public NumericFieldDescriptor SPFileRowsNR_SupplyProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNR_SupplyProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsNR_SupplyRowProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNR_SupplyRowProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsNR_TaxableAmount
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNR_TaxableAmount;
            }
        }
        public NumericFieldDescriptor SPFileRowsNR_VATAmount
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNR_VATAmount;
            }
        }
        public StringFieldDescriptor SPFileRowsNR_VATRegNo
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNR_VATRegNo;
            }
        }
        public NumericFieldDescriptor SPFileRowsNR_VATYear
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsNR_VATYear;
            }
        }
        public ITableDescriptorView SPFileRowsSA
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSA;
            }
        }
        public StringFieldDescriptor SPFileRowsSA_CompanyCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSA_CompanyCode;
            }
        }
        public StringFieldDescriptor SPFileRowsSA_CompanyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSA_CompanyName;
            }
        }
        public StringFieldDescriptor SPFileRowsSA_CustSupplCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSA_CustSupplCode;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsSA_CustSupplType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSA_CustSupplType;
            }
        }
        public StringFieldDescriptor SPFileRowsSA_FiscalCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSA_FiscalCode;
            }
        }
        public DatetimeFieldDescriptor SPFileRowsSA_MadeDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSA_MadeDate;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsSA_RentType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSA_RentType;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsSA_SourceApplType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSA_SourceApplType;
            }
        }
        public NumericFieldDescriptor SPFileRowsSA_SupplyProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSA_SupplyProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsSA_SupplyRowProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSA_SupplyRowProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsSA_TotalAmount
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSA_TotalAmount;
            }
        }
        public NumericFieldDescriptor SPFileRowsSA_TotalOpNumber
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSA_TotalOpNumber;
            }
        }
        public NumericFieldDescriptor SPFileRowsSA_VATYear
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSA_VATYear;
            }
        }
        public ITableDescriptorView SPFileRowsSE
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE;
            }
        }
        public BoolFieldDescriptor SPFileRowsSE_AmountConfirmation
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_AmountConfirmation;
            }
        }
        public StringFieldDescriptor SPFileRowsSE_BirthCity
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_BirthCity;
            }
        }
        public DateFieldDescriptor SPFileRowsSE_BirthDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_BirthDate;
            }
        }
        public StringFieldDescriptor SPFileRowsSE_BirthProvince
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_BirthProvince;
            }
        }
        public StringFieldDescriptor SPFileRowsSE_CompanyCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_CompanyCode;
            }
        }
        public StringFieldDescriptor SPFileRowsSE_CompanyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_CompanyName;
            }
        }
        public StringFieldDescriptor SPFileRowsSE_CustSupplCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_CustSupplCode;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsSE_CustSupplType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_CustSupplType;
            }
        }
        public DateFieldDescriptor SPFileRowsSE_DocumentDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_DocumentDate;
            }
        }
        public StringFieldDescriptor SPFileRowsSE_DocumentNumber
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_DocumentNumber;
            }
        }
        public StringFieldDescriptor SPFileRowsSE_FamilyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_FamilyName;
            }
        }
        public StringFieldDescriptor SPFileRowsSE_FirstName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_FirstName;
            }
        }
        public StringFieldDescriptor SPFileRowsSE_ForeignStateCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_ForeignStateCode;
            }
        }
        public StringFieldDescriptor SPFileRowsSE_LegalAddress
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_LegalAddress;
            }
        }
        public StringFieldDescriptor SPFileRowsSE_LegalCity
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_LegalCity;
            }
        }
        public StringFieldDescriptor SPFileRowsSE_LegalStateCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_LegalStateCode;
            }
        }
        public DatetimeFieldDescriptor SPFileRowsSE_MadeDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_MadeDate;
            }
        }
        public StringFieldDescriptor SPFileRowsSE_OrigCustSupplCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_OrigCustSupplCode;
            }
        }
        public BoolFieldDescriptor SPFileRowsSE_Receipt
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_Receipt;
            }
        }
        public DateFieldDescriptor SPFileRowsSE_RecordingDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_RecordingDate;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsSE_SourceApplType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_SourceApplType;
            }
        }
        public NumericFieldDescriptor SPFileRowsSE_SupplyProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_SupplyProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsSE_SupplyRowProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_SupplyRowProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsSE_TaxableAmount
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_TaxableAmount;
            }
        }
        public NumericFieldDescriptor SPFileRowsSE_VATAmount
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_VATAmount;
            }
        }
        public StringFieldDescriptor SPFileRowsSE_VATCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_VATCode;
            }
        }
        public NumericFieldDescriptor SPFileRowsSE_VATYear
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsSE_VATYear;
            }
        }
        public ITableDescriptorView SPFileRowsTU
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU;
            }
        }
        public BoolFieldDescriptor SPFileRowsTU_AmountConfirmation
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_AmountConfirmation;
            }
        }
        public StringFieldDescriptor SPFileRowsTU_BirthCity
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_BirthCity;
            }
        }
        public DateFieldDescriptor SPFileRowsTU_BirthDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_BirthDate;
            }
        }
        public StringFieldDescriptor SPFileRowsTU_BirthProvince
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_BirthProvince;
            }
        }
        public StringFieldDescriptor SPFileRowsTU_CompanyCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_CompanyCode;
            }
        }
        public StringFieldDescriptor SPFileRowsTU_CustSupplCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_CustSupplCode;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsTU_CustSupplType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_CustSupplType;
            }
        }
        public DateFieldDescriptor SPFileRowsTU_DocumentDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_DocumentDate;
            }
        }
        public StringFieldDescriptor SPFileRowsTU_DocumentNumber
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_DocumentNumber;
            }
        }
        public StringFieldDescriptor SPFileRowsTU_FamilyName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_FamilyName;
            }
        }
        public StringFieldDescriptor SPFileRowsTU_FirstName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_FirstName;
            }
        }
        public DatetimeFieldDescriptor SPFileRowsTU_MadeDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_MadeDate;
            }
        }
        public StringFieldDescriptor SPFileRowsTU_OrigCustSupplCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_OrigCustSupplCode;
            }
        }
        public BoolFieldDescriptor SPFileRowsTU_Receipt
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_Receipt;
            }
        }
        public DateFieldDescriptor SPFileRowsTU_RecordingDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_RecordingDate;
            }
        }
        public StringFieldDescriptor SPFileRowsTU_ResidenceAddress
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_ResidenceAddress;
            }
        }
        public StringFieldDescriptor SPFileRowsTU_ResidenceCity
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_ResidenceCity;
            }
        }
        public StringFieldDescriptor SPFileRowsTU_ResidentStateCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_ResidentStateCode;
            }
        }
        public EnumeratedFieldDescriptor SPFileRowsTU_SourceApplType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_SourceApplType;
            }
        }
        public NumericFieldDescriptor SPFileRowsTU_SupplyProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_SupplyProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsTU_SupplyRowProgr
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_SupplyRowProgr;
            }
        }
        public NumericFieldDescriptor SPFileRowsTU_TaxableAmount
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_TaxableAmount;
            }
        }
        public NumericFieldDescriptor SPFileRowsTU_VATAmount
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_VATAmount;
            }
        }
        public NumericFieldDescriptor SPFileRowsTU_VATYear
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
                return _SPFileRowsTU_VATYear;
            }
        }
    }
}
