using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessHelper;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
   public partial class VATInvoiceDataED : EntityDefinition
   {
      public DatetimeFieldDescriptor VATInvoiceData_MadeDate { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_MadeDate; } }
      public NumericFieldDescriptor VATInvoiceData_MadeUser { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_MadeUser; } }
      public DatetimeFieldDescriptor VATInvoiceData_UpdateDate { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_UpdateDate; } }
      public NumericFieldDescriptor VATInvoiceData_UpdateUser { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_UpdateUser; } }
      public NumericFieldDescriptor VATInvoiceData_VATYear { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_VATYear; } }
      public NumericFieldDescriptor VATInvoiceData_SupplyProgr { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_SupplyProgr; } }
      public StringFieldDescriptor VATInvoiceData_PositionCode { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_PositionCode; } }
      public StringFieldDescriptor VATInvoiceData_SubscriberFiscalCode { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_SubscriberFiscalCode; } }
      public StringFieldDescriptor VATInvoiceData_FiscalCode { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_FiscalCode; } }
      public StringFieldDescriptor VATInvoiceData_Name { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_Name; } }
      public StringFieldDescriptor VATInvoiceData_OfficePostalCode { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_OfficePostalCode; } }
      public StringFieldDescriptor VATInvoiceData_OfficeAddress { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_OfficeAddress; } }
      public StringFieldDescriptor VATInvoiceData_OfficeCity { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_OfficeCity; } }
      public StringFieldDescriptor VATInvoiceData_OfficeCountry { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_OfficeCountry; } }
      public StringFieldDescriptor VATInvoiceData_OfficeProvince { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_OfficeProvince; } }
      public StringFieldDescriptor VATInvoiceData_Surname { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_Surname; } }
      public StringFieldDescriptor VATInvoiceData_CountryId { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_CountryId; } }
      public StringFieldDescriptor VATInvoiceData_PermEstabAddress { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_PermEstabAddress; } }
      public StringFieldDescriptor VATInvoiceData_PermEstabCity { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_PermEstabCity; } }
      public StringFieldDescriptor VATInvoiceData_PermEstabCountry { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_PermEstabCountry; } }
      public StringFieldDescriptor VATInvoiceData_PermEstabPostalCode { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_PermEstabPostalCode; } }
      public StringFieldDescriptor VATInvoiceData_PermEstabProvince { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_PermEstabProvince; } }
      public StringFieldDescriptor VATInvoiceData_PermEstabStreetNumber { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_PermEstabStreetNumber; } }
      public StringFieldDescriptor VATInvoiceData_OfficeStreetNumber { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_OfficeStreetNumber; } }
      public StringFieldDescriptor VATInvoiceData_FiscalRepCompanyName { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_FiscalRepCompanyName; } }
      public StringFieldDescriptor VATInvoiceData_FiscalRepName { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_FiscalRepName; } }
      public StringFieldDescriptor VATInvoiceData_FiscalRepSurname { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_FiscalRepSurname; } }
      public StringFieldDescriptor VATInvoiceData_FiscalRepVATFiscalCodeId { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_FiscalRepVATFiscalCodeId; } }
      public StringFieldDescriptor VATInvoiceData_VATFiscalCodeId { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_VATFiscalCodeId; } }
      public EnumeratedFieldDescriptor VATInvoiceData_Period { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_Period; } }
      public StringFieldDescriptor VATInvoiceData_Note { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_Note; } }
      public DateFieldDescriptor VATInvoiceData_CommitmentDate { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_CommitmentDate; } }
      public EnumeratedFieldDescriptor VATInvoiceData_CommitmentSubmission { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_CommitmentSubmission; } }
      public StringFieldDescriptor VATInvoiceData_RepresentativeFiscalCode { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_RepresentativeFiscalCode; } }
      public BoolFieldDescriptor VATInvoiceData_Canceled { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_Canceled; } }
      public StringFieldDescriptor VATInvoiceData_CompanyName { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_CompanyName; } }
      public EnumeratedFieldDescriptor VATInvoiceData_CommunicationState { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_CommunicationState; } }
      public BoolFieldDescriptor VATInvoiceData_CrossBorderTransactions { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_CrossBorderTransactions; } }
      public TimeStampFieldDescriptor VATInvoiceData_Version { get { InternalMakeDefinition(EntityDefinitionStatus.EntityDefinition); return _VATInvoiceData_Version; } }
      public ITableDescriptorView VATInvoiceDataIssued { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued; } }
      public NumericFieldDescriptor VATInvoiceDataIssued_SupplyProgr { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_SupplyProgr; } }
      public DatetimeFieldDescriptor VATInvoiceDataIssued_UpdateDate { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_UpdateDate; } }
      public NumericFieldDescriptor VATInvoiceDataIssued_UpdateUser { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_UpdateUser; } }
      public DatetimeFieldDescriptor VATInvoiceDataIssued_MadeDate { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_MadeDate; } }
      public NumericFieldDescriptor VATInvoiceDataIssued_MadeUser { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_MadeUser; } }
      public StringFieldDescriptor VATInvoiceDataIssued_CompanyCode { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_CompanyCode; } }
      public StringFieldDescriptor VATInvoiceDataIssued_Surname { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_Surname; } }
      public StringFieldDescriptor VATInvoiceDataIssued_FiscalCode { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_FiscalCode; } }
      public StringFieldDescriptor VATInvoiceDataIssued_OfficeAddress { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_OfficeAddress; } }
      public NumericFieldDescriptor VATInvoiceDataIssued_VATYear { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_VATYear; } }
      public DateFieldDescriptor VATInvoiceDataIssued_DocumentDate { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_DocumentDate; } }
      public StringFieldDescriptor VATInvoiceDataIssued_PermEstabAddress { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_PermEstabAddress; } }
      public StringFieldDescriptor VATInvoiceDataIssued_OfficeCity { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_OfficeCity; } }
      public StringFieldDescriptor VATInvoiceDataIssued_OfficeCountry { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_OfficeCountry; } }
      public StringFieldDescriptor VATInvoiceDataIssued_OfficePostalCode { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_OfficePostalCode; } }
      public StringFieldDescriptor VATInvoiceDataIssued_OfficeProvince { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_OfficeProvince; } }
      public StringFieldDescriptor VATInvoiceDataIssued_PermEstabCity { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_PermEstabCity; } }
      public StringFieldDescriptor VATInvoiceDataIssued_PermEstabCountry { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_PermEstabCountry; } }
      public StringFieldDescriptor VATInvoiceDataIssued_PermEstabPostalCode { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_PermEstabPostalCode; } }
      public StringFieldDescriptor VATInvoiceDataIssued_PermEstabProvince { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_PermEstabProvince; } }
      public StringFieldDescriptor VATInvoiceDataIssued_Name { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_Name; } }
      public StringFieldDescriptor VATInvoiceDataIssued_OfficeStreetNumber { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_OfficeStreetNumber; } }
      public StringFieldDescriptor VATInvoiceDataIssued_PermEstabStreetNumber { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_PermEstabStreetNumber; } }
      public StringFieldDescriptor VATInvoiceDataIssued_DocumentNumber { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_DocumentNumber; } }
      public NumericFieldDescriptor VATInvoiceDataIssued_FilePosition { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_FilePosition; } }
      public EnumeratedFieldDescriptor VATInvoiceDataIssued_CustSupplType { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_CustSupplType; } }
      public StringFieldDescriptor VATInvoiceDataIssued_CustSupplCode { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_CustSupplCode; } }
      public StringFieldDescriptor VATInvoiceDataIssued_CountryId { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_CountryId; } }
      public StringFieldDescriptor VATInvoiceDataIssued_FileName { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_FileName; } }
      public EnumeratedFieldDescriptor VATInvoiceDataIssued_DocumentType { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_DocumentType; } }
      public NumericFieldDescriptor VATInvoiceDataIssued_SupplyRowProgr { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_SupplyRowProgr; } }
      public StringFieldDescriptor VATInvoiceDataIssued_VATFiscalCodeId { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_VATFiscalCodeId; } }
      public EnumeratedFieldDescriptor VATInvoiceDataIssued_SourceApplType { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_SourceApplType; } }
      public StringFieldDescriptor VATInvoiceDataIssued_VATRegisterId { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_VATRegisterId; } }
      public StringFieldDescriptor VATInvoiceDataIssued_CompanyName { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_CompanyName; } }
      public StringFieldDescriptor VATInvoiceDataIssued_FiscalRepCompanyName { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_FiscalRepCompanyName; } }
      public StringFieldDescriptor VATInvoiceDataIssued_FiscalRepCountryId { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_FiscalRepCountryId; } }
      public StringFieldDescriptor VATInvoiceDataIssued_FiscalRepName { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_FiscalRepName; } }
      public StringFieldDescriptor VATInvoiceDataIssued_FiscalRepSurname { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_FiscalRepSurname; } }
      public StringFieldDescriptor VATInvoiceDataIssued_FiscalRepVATFiscalCodeId { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_FiscalRepVATFiscalCodeId; } }
      public DateFieldDescriptor VATInvoiceDataIssued_DocumentRegistrationDate { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_DocumentRegistrationDate; } }
      public DateFieldDescriptor VATInvoiceDataIssued_VATDate { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_VATDate; } }
      public NumericFieldDescriptor VATInvoiceDataIssued_VATRegisterNumber { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_VATRegisterNumber; } }
      public TimeStampFieldDescriptor VATInvoiceDataIssued_Version { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssued_Version; } }
      public ITableDescriptorView VATInvoiceDataIssuedRows { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssuedRows; } }
      public NumericFieldDescriptor VATInvoiceDataIssuedRows_UpdateUser { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssuedRows_UpdateUser; } }
      public DatetimeFieldDescriptor VATInvoiceDataIssuedRows_UpdateDate { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssuedRows_UpdateDate; } }
      public DatetimeFieldDescriptor VATInvoiceDataIssuedRows_MadeDate { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssuedRows_MadeDate; } }
      public NumericFieldDescriptor VATInvoiceDataIssuedRows_MadeUser { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssuedRows_MadeUser; } }
      public NumericFieldDescriptor VATInvoiceDataIssuedRows_SupplyProgr { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssuedRows_SupplyProgr; } }
      public NumericFieldDescriptor VATInvoiceDataIssuedRows_SupplyRowProgr { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssuedRows_SupplyRowProgr; } }
      public NumericFieldDescriptor VATInvoiceDataIssuedRows_VATAmount { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssuedRows_VATAmount; } }
      public EnumeratedFieldDescriptor VATInvoiceDataIssuedRows_Nature { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssuedRows_Nature; } }
      public BoolFieldDescriptor VATInvoiceDataIssuedRows_IsDeductible { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssuedRows_IsDeductible; } }
      public NumericFieldDescriptor VATInvoiceDataIssuedRows_SupplyVatRowProgr { get { InternalMakeDefinition(EntityDefinitionStatus.ChildTablesDefinition); return _VATInvoiceDataIssuedRows_SupplyVatRowProgr; } }
   }
}
