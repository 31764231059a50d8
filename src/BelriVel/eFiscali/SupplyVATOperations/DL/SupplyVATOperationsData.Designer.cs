namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    public delegate void AccountingRsnColumnChangeEventHandler(object sender, AccountingRsnColumnChangeEventArgs e);
    
    public delegate void AccountingRsnRowChangeEventHandler(object sender, AccountingRsnRowChangeEventArgs e);
    
    public delegate void AccountingRsnVATAttachmentLinkColumnChangeEventHandler(object sender, AccountingRsnVATAttachmentLinkColumnChangeEventArgs e);
    
    public delegate void AccountingRsnVATAttachmentLinkRowChangeEventHandler(object sender, AccountingRsnVATAttachmentLinkRowChangeEventArgs e);
    
    public delegate void BLBalanceCustSupplColumnChangeEventHandler(object sender, BLBalanceCustSupplColumnChangeEventArgs e);
    
    public delegate void BLBalanceCustSupplRowChangeEventHandler(object sender, BLBalanceCustSupplRowChangeEventArgs e);
    
    public delegate void BLBalanceCustSupplRowsColumnChangeEventHandler(object sender, BLBalanceCustSupplRowsColumnChangeEventArgs e);
    
    public delegate void BLBalanceCustSupplRowsRowChangeEventHandler(object sender, BLBalanceCustSupplRowsRowChangeEventArgs e);
    
    public delegate void BLFileDataHeadColumnChangeEventHandler(object sender, BLFileDataHeadColumnChangeEventArgs e);
    
    public delegate void BLFileDataHeadRowChangeEventHandler(object sender, BLFileDataHeadRowChangeEventArgs e);
    
    public delegate void BLFileDataRowsColumnChangeEventHandler(object sender, BLFileDataRowsColumnChangeEventArgs e);
    
    public delegate void BLFileDataRowsRowChangeEventHandler(object sender, BLFileDataRowsRowChangeEventArgs e);
    
    public delegate void C3BalanceCustSupplColumnChangeEventHandler(object sender, C3BalanceCustSupplColumnChangeEventArgs e);
    
    public delegate void C3BalanceCustSupplRowChangeEventHandler(object sender, C3BalanceCustSupplRowChangeEventArgs e);
    
    public delegate void C3BalanceCustSupplRowsColumnChangeEventHandler(object sender, C3BalanceCustSupplRowsColumnChangeEventArgs e);
    
    public delegate void C3BalanceCustSupplRowsRowChangeEventHandler(object sender, C3BalanceCustSupplRowsRowChangeEventArgs e);
    
    public delegate void C3FileDataHeadColumnChangeEventHandler(object sender, C3FileDataHeadColumnChangeEventArgs e);
    
    public delegate void C3FileDataHeadRowChangeEventHandler(object sender, C3FileDataHeadRowChangeEventArgs e);
    
    public delegate void C3FileDataNFCRowsColumnChangeEventHandler(object sender, C3FileDataNFCRowsColumnChangeEventArgs e);
    
    public delegate void C3FileDataNFCRowsRowChangeEventHandler(object sender, C3FileDataNFCRowsRowChangeEventArgs e);
    
    public delegate void C3FileDataVCVNRowsColumnChangeEventHandler(object sender, C3FileDataVCVNRowsColumnChangeEventArgs e);
    
    public delegate void C3FileDataVCVNRowsRowChangeEventHandler(object sender, C3FileDataVCVNRowsRowChangeEventArgs e);
    
    public delegate void CompanyColumnChangeEventHandler(object sender, CompanyColumnChangeEventArgs e);
    
    public delegate void CompanyRowChangeEventHandler(object sender, CompanyRowChangeEventArgs e);
    
    public delegate void ConsiderationRowColumnChangeEventHandler(object sender, ConsiderationRowColumnChangeEventArgs e);
    
    public delegate void ConsiderationRowRowChangeEventHandler(object sender, ConsiderationRowRowChangeEventArgs e);
    
    public delegate void CustomerSupplierColumnChangeEventHandler(object sender, CustomerSupplierColumnChangeEventArgs e);
    
    public delegate void CustomerSupplierRowChangeEventHandler(object sender, CustomerSupplierRowChangeEventArgs e);
    
    public delegate void ElectronicSupplyColumnChangeEventHandler(object sender, ElectronicSupplyColumnChangeEventArgs e);
    
    public delegate void ElectronicSupplyRowChangeEventHandler(object sender, ElectronicSupplyRowChangeEventArgs e);
    
    public delegate void IntermediaryColumnChangeEventHandler(object sender, IntermediaryColumnChangeEventArgs e);
    
    public delegate void IntermediaryRowChangeEventHandler(object sender, IntermediaryRowChangeEventArgs e);
    
    public delegate void LocationColumnChangeEventHandler(object sender, LocationColumnChangeEventArgs e);
    
    public delegate void LocationRowChangeEventHandler(object sender, LocationRowChangeEventArgs e);
    
    public delegate void SPFileHeadColumnChangeEventHandler(object sender, SPFileHeadColumnChangeEventArgs e);
    
    public delegate void SPFileHeadRowChangeEventHandler(object sender, SPFileHeadRowChangeEventArgs e);
    
    public delegate void SPFileRowsBL1ColumnChangeEventHandler(object sender, SPFileRowsBL1ColumnChangeEventArgs e);
    
    public delegate void SPFileRowsBL1RowChangeEventHandler(object sender, SPFileRowsBL1RowChangeEventArgs e);
    
    public delegate void SPFileRowsBL2ColumnChangeEventHandler(object sender, SPFileRowsBL2ColumnChangeEventArgs e);
    
    public delegate void SPFileRowsBL2RowChangeEventHandler(object sender, SPFileRowsBL2RowChangeEventArgs e);
    
    public delegate void SPFileRowsBLColumnChangeEventHandler(object sender, SPFileRowsBLColumnChangeEventArgs e);
    
    public delegate void SPFileRowsBLRowChangeEventHandler(object sender, SPFileRowsBLRowChangeEventArgs e);
    
    public delegate void SPFileRowsDFColumnChangeEventHandler(object sender, SPFileRowsDFColumnChangeEventArgs e);
    
    public delegate void SPFileRowsDFRowChangeEventHandler(object sender, SPFileRowsDFRowChangeEventArgs e);
    
    public delegate void SPFileRowsFAColumnChangeEventHandler(object sender, SPFileRowsFAColumnChangeEventArgs e);
    
    public delegate void SPFileRowsFARowChangeEventHandler(object sender, SPFileRowsFARowChangeEventArgs e);
    
    public delegate void SPFileRowsFEColumnChangeEventHandler(object sender, SPFileRowsFEColumnChangeEventArgs e);
    
    public delegate void SPFileRowsFERowChangeEventHandler(object sender, SPFileRowsFERowChangeEventArgs e);
    
    public delegate void SPFileRowsFNColumnChangeEventHandler(object sender, SPFileRowsFNColumnChangeEventArgs e);
    
    public delegate void SPFileRowsFNRowChangeEventHandler(object sender, SPFileRowsFNRowChangeEventArgs e);
    
    public delegate void SPFileRowsFRColumnChangeEventHandler(object sender, SPFileRowsFRColumnChangeEventArgs e);
    
    public delegate void SPFileRowsFRRowChangeEventHandler(object sender, SPFileRowsFRRowChangeEventArgs e);
    
    public delegate void SPFileRowsNEColumnChangeEventHandler(object sender, SPFileRowsNEColumnChangeEventArgs e);
    
    public delegate void SPFileRowsNERowChangeEventHandler(object sender, SPFileRowsNERowChangeEventArgs e);
    
    public delegate void SPFileRowsNRColumnChangeEventHandler(object sender, SPFileRowsNRColumnChangeEventArgs e);
    
    public delegate void SPFileRowsNRRowChangeEventHandler(object sender, SPFileRowsNRRowChangeEventArgs e);
    
    public delegate void SPFileRowsSEColumnChangeEventHandler(object sender, SPFileRowsSEColumnChangeEventArgs e);
    
    public delegate void SPFileRowsSERowChangeEventHandler(object sender, SPFileRowsSERowChangeEventArgs e);
    
    public delegate void SPFileRowsTUColumnChangeEventHandler(object sender, SPFileRowsTUColumnChangeEventArgs e);
    
    public delegate void SPFileRowsTURowChangeEventHandler(object sender, SPFileRowsTURowChangeEventArgs e);
    
    public delegate void SalePointColumnChangeEventHandler(object sender, SalePointColumnChangeEventArgs e);
    
    public delegate void SalePointRowChangeEventHandler(object sender, SalePointRowChangeEventArgs e);
    
    public delegate void VATAttachmentBalanceCustSupplColumnChangeEventHandler(object sender, VATAttachmentBalanceCustSupplColumnChangeEventArgs e);
    
    public delegate void VATAttachmentBalanceCustSupplRowChangeEventHandler(object sender, VATAttachmentBalanceCustSupplRowChangeEventArgs e);
    
    public delegate void VATAttachmentBalanceCustSupplRsnRowsColumnChangeEventHandler(object sender, VATAttachmentBalanceCustSupplRsnRowsColumnChangeEventArgs e);
    
    public delegate void VATAttachmentBalanceCustSupplRsnRowsRowChangeEventHandler(object sender, VATAttachmentBalanceCustSupplRsnRowsRowChangeEventArgs e);
    
    public delegate void VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler(object sender, VATAttachmentBalanceCustSupplVATRowsColumnChangeEventArgs e);
    
    public delegate void VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler(object sender, VATAttachmentBalanceCustSupplVATRowsRowChangeEventArgs e);
    
    public delegate void VATAttachmentItemColumnChangeEventHandler(object sender, VATAttachmentItemColumnChangeEventArgs e);
    
    public delegate void VATAttachmentItemRowChangeEventHandler(object sender, VATAttachmentItemRowChangeEventArgs e);
    
    public delegate void VATAttachmentRowColumnChangeEventHandler(object sender, VATAttachmentRowColumnChangeEventArgs e);
    
    public delegate void VATAttachmentRowRowChangeEventHandler(object sender, VATAttachmentRowRowChangeEventArgs e);
    
    public delegate void VATCodeColumnChangeEventHandler(object sender, VATCodeColumnChangeEventArgs e);
    
    public delegate void VATCodeRowChangeEventHandler(object sender, VATCodeRowChangeEventArgs e);
    
    public delegate void VATCodeVATAttachmentLinkColumnChangeEventHandler(object sender, VATCodeVATAttachmentLinkColumnChangeEventArgs e);
    
    public delegate void VATCodeVATAttachmentLinkRowChangeEventHandler(object sender, VATCodeVATAttachmentLinkRowChangeEventArgs e);
    
    public delegate void VATDataColumnChangeEventHandler(object sender, VATDataColumnChangeEventArgs e);
    
    public delegate void VATDataRowChangeEventHandler(object sender, VATDataRowChangeEventArgs e);
    
    public delegate void VATDataRowsColumnChangeEventHandler(object sender, VATDataRowsColumnChangeEventArgs e);
    
    public delegate void VATDataRowsRowChangeEventHandler(object sender, VATDataRowsRowChangeEventArgs e);
    
    public delegate void VATFileComunicationColumnChangeEventHandler(object sender, VATFileComunicationColumnChangeEventArgs e);
    
    public delegate void VATFileComunicationRowChangeEventHandler(object sender, VATFileComunicationRowChangeEventArgs e);
    
    public delegate void VATFileComunicationRowsColumnChangeEventHandler(object sender, VATFileComunicationRowsColumnChangeEventArgs e);
    
    public delegate void VATFileComunicationRowsRowChangeEventHandler(object sender, VATFileComunicationRowsRowChangeEventArgs e);
    
    public delegate void VATFileDataCustomerColumnChangeEventHandler(object sender, VATFileDataCustomerColumnChangeEventArgs e);
    
    public delegate void VATFileDataCustomerRowChangeEventHandler(object sender, VATFileDataCustomerRowChangeEventArgs e);
    
    public delegate void VATFileDataHeadColumnChangeEventHandler(object sender, VATFileDataHeadColumnChangeEventArgs e);
    
    public delegate void VATFileDataHeadRowChangeEventHandler(object sender, VATFileDataHeadRowChangeEventArgs e);
    
    public delegate void VATFileDataSupplierColumnChangeEventHandler(object sender, VATFileDataSupplierColumnChangeEventArgs e);
    
    public delegate void VATFileDataSupplierRowChangeEventHandler(object sender, VATFileDataSupplierRowChangeEventArgs e);
    
    public delegate void VATInvoiceDataColumnChangeEventHandler(object sender, VATInvoiceDataColumnChangeEventArgs e);
    
    public delegate void VATInvoiceDataFileSendingColumnChangeEventHandler(object sender, VATInvoiceDataFileSendingColumnChangeEventArgs e);
    
    public delegate void VATInvoiceDataFileSendingRowChangeEventHandler(object sender, VATInvoiceDataFileSendingRowChangeEventArgs e);
    
    public delegate void VATInvoiceDataIssuedColumnChangeEventHandler(object sender, VATInvoiceDataIssuedColumnChangeEventArgs e);
    
    public delegate void VATInvoiceDataIssuedRowChangeEventHandler(object sender, VATInvoiceDataIssuedRowChangeEventArgs e);
    
    public delegate void VATInvoiceDataIssuedRowsColumnChangeEventHandler(object sender, VATInvoiceDataIssuedRowsColumnChangeEventArgs e);
    
    public delegate void VATInvoiceDataIssuedRowsRowChangeEventHandler(object sender, VATInvoiceDataIssuedRowsRowChangeEventArgs e);
    
    public delegate void VATInvoiceDataReceivedColumnChangeEventHandler(object sender, VATInvoiceDataReceivedColumnChangeEventArgs e);
    
    public delegate void VATInvoiceDataReceivedRowChangeEventHandler(object sender, VATInvoiceDataReceivedRowChangeEventArgs e);
    
    public delegate void VATInvoiceDataReceivedRowsColumnChangeEventHandler(object sender, VATInvoiceDataReceivedRowsColumnChangeEventArgs e);
    
    public delegate void VATInvoiceDataReceivedRowsRowChangeEventHandler(object sender, VATInvoiceDataReceivedRowsRowChangeEventArgs e);
    
    public delegate void VATInvoiceDataRowChangeEventHandler(object sender, VATInvoiceDataRowChangeEventArgs e);
    
    public delegate void VATRegisterColumnChangeEventHandler(object sender, VATRegisterColumnChangeEventArgs e);
    
    public delegate void VATRegisterRowChangeEventHandler(object sender, VATRegisterRowChangeEventArgs e);
    
    public delegate void VATSettlementColumnChangeEventHandler(object sender, VATSettlementColumnChangeEventArgs e);
    
    public delegate void VATSettlementRowChangeEventHandler(object sender, VATSettlementRowChangeEventArgs e);
}
