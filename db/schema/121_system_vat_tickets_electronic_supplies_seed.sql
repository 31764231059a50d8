-- The archives Scontrini (035 VATAttachmentRowTicketForm) and Forniture elettroniche comunicazione liquidazioni IVA / dati
-- fattura (VATElectronicSupplyForm, VATInvoiceDataElectronicSupplyForm; Operazioni IVA > Archivi) read these rows of the VAT
-- year 2024: a receipt of AZ01 (cash, ReceiptPaymentType 1 Contanti, PaymentType 1 Importo_non_frazionato, not imported, so
-- editable; of the reason 01, which moves no value, so that the customers' balances computed from the VAT rows stay 112's)
-- and AZ02's electronic supplies of the VAT settlement communication (ElectronicSupplyType 6) and of the invoice data
-- (5), quarterly (2) as the business' default periodicity gives them (the C3 ones, 4, are 096's). AZ02's, as a new supply is of
-- the company logged in, its year and the form's type, from January 1st (ElectronicSupplyForm keeps company and dates read-only):
-- logged in to AZ01, New takes one. A new receipt is of the
-- company's single seat "Unica" (VATAttachmentRowTicketForm.SetDefault), the location that the VAT data import makes
-- (036 DataImportLocation.CreateLocation): AZ01's of 2024.
INSERT INTO Location (CompanyCode, LocationCode, LocationName, VATYear) VALUES ('AZ01', 'Unica', 'Sede unica di AZ01', 2024);
INSERT INTO VATAttachmentRow (CompanyCode, VATYear, DocCumulative, DocCumulativeRow, SourceApplType, CompanyGroupCode, ModelCode, LocationCode, VATRegisterId, ReasonCode, VATCode, CustSupplType, CustSupplCode, DocumentNumber, DocumentDate, RecordingNumber, RecordingDate, VATDate, OperationType, VATSubjectType, C3UsageType, ReceiptPaymentType, PaymentType, VATTaxable, VATAmount, FinalVATTaxable, FinalVATAmount, NonDeductVATPerc, ImportedFlag, PreviousYearsChange, SummaryDoc, TourismDoc, ReverseChargeType, SelfInvoiceType, SummaryDocNumber, RentType, SPSelected) VALUES ('AZ01', 2024, 3, 1, 0, 'GRP01', '01', '01', 'V1', '01', '22', 0, 'C0001', 'S-1', DATE '2024-02-10', '3', DATE '2024-02-10', DATE '2024-02-10', 1, 1, 0, 1, 1, 100, 22, 100, 22, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO ElectronicSupply (CompanyCode, VATYear, InitialPeriodDate, FinalPeriodDate, ElectronicSupplyType, ElectronicSupplyPeriodicity, CommitmentType, GeneratedRecord) VALUES ('AZ02', 2024, DATE '2024-01-01', DATE '2024-03-31', 6, 2, 1, 0);
INSERT INTO ElectronicSupply (CompanyCode, VATYear, InitialPeriodDate, FinalPeriodDate, ElectronicSupplyType, ElectronicSupplyPeriodicity, CommitmentType, GeneratedRecord) VALUES ('AZ02', 2024, DATE '2024-01-01', DATE '2024-03-31', 5, 2, 1, 0);
