-- Archivi > Comunicazioni dati IVA, "Upload su LorbeZo" from the program's start (its creation is behind the activation
-- key): AZ01's communication of the first quarter 2024 as Creazione comunicazione dati IVA creates it from 101's monthly
-- settlements (a module each: January 110 to pay, February 44 in credit), not yet sent. The communications' sequence
-- goes past it, so the ones created later take the next numbers.
INSERT INTO VATFileComunication (SupplyProgr, CompanyCode, VATYear, TaxPayerFiscalCode, TaxPayerVATRegNo, Quarter, LastMonth, VATSettlementGroup, FileValidated, ConfirmTransmission)
    VALUES (110, 'AZ01', 2024, '01234567890', '01234567890', 1, 0, 0, 0, 0);
INSERT INTO VATFileComunicationRows (SupplyProgr, SupplyRowProgr, RowNumber, FormNumber, Month, Quarter, Subcontracting, ExtraordinaryOperation,
    TotalActiveOperationsAmount, TotalPassiveOperationsAmount, ChargeableVATAmount, DeductedVATAmount, DueVATAmount, CreditVATAmount, PreviousPeriodDebitAmount,
    PreviousPeriodCreditAmount, PreviousYearCreditAmount, PaymentCarUEAmount, TaxCreditsAmount, QuarterlyDueInterestAmount, DueDownPaymentAmount, PayableVATAmount, FinalCreditVATAmount)
    VALUES (110, 1, 1, 1, 1, 0, 0, 0, 1000, 500, 220, 110, 110, 0, 0, 0, 0, 0, 0, 0, 0, 110, 0);
INSERT INTO VATFileComunicationRows (SupplyProgr, SupplyRowProgr, RowNumber, FormNumber, Month, Quarter, Subcontracting, ExtraordinaryOperation,
    TotalActiveOperationsAmount, TotalPassiveOperationsAmount, ChargeableVATAmount, DeductedVATAmount, DueVATAmount, CreditVATAmount, PreviousPeriodDebitAmount,
    PreviousPeriodCreditAmount, PreviousYearCreditAmount, PaymentCarUEAmount, TaxCreditsAmount, QuarterlyDueInterestAmount, DueDownPaymentAmount, PayableVATAmount, FinalCreditVATAmount)
    VALUES (110, 2, 2, 2, 2, 0, 0, 0, 0, 200, 0, 44, 0, 44, 0, 0, 0, 0, 0, 0, 0, 0, 44);
INSERT INTO Sequences (SequenceName, SequenceValue) VALUES ('VATFileComunication', 110);
