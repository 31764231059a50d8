-- The VAT data communication (Comunicazione liquidazioni periodiche IVA) of AZ01's first quarter 2024: the monthly VAT
-- settlements (VATSettlement, VATPeriodicity 0 monthly, as the settlements' import writes them) that its creation reads
-- into the communication's modules: January on 096's invoices (operations 1000 active, 500 passive; VAT 220 chargeable,
-- 110 deducted: 110 due), February with a purchase only (200 passive, 44 deducted: a credit of 44).
INSERT INTO VATSettlement (CompanyCode, VATYear, VATSettlementGroup, VATPeriodicity, ReferenceMonth, ReferenceQuarter, VATActivityCode, CompanyGroupCode, SourceApplType, Subcontracting,
    TotalActiveOperationsAmount, TotalPassiveOperationsAmount, ChargeableVATAmount, DeductedVATAmount, InterimVATCredit, PaymentCarUEAmount, PreviousPeriodDebitAmount, TaxCreditsAmount,
    QuarterlyDueInterestAmount, TotalPaymentCarUEAmount, DueDownPaymentAmount, OnerousReview, OtherTaxCreditChange, OtherTaxDebitChange, PrevYearCRDeductionPrevPeriod,
    PrevYearCRDeductedPrevPeriod, PrevYearCRDeductedPeriod, PrevYearCRDeductionPeriod, CreditTransferF24, PreviousDebitCreditAmount, DebitCreditAmount, UndischargedVATPrevPeriod, VATSplitPayment, OverpaidVATPrevPeriod)
    VALUES ('AZ01', 2024, 0, 0, 1, 0, '01', 'GRP01', 0, 0, 1000, 500, 220, 110, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 110, 0, 0, 0);
INSERT INTO VATSettlement (CompanyCode, VATYear, VATSettlementGroup, VATPeriodicity, ReferenceMonth, ReferenceQuarter, VATActivityCode, CompanyGroupCode, SourceApplType, Subcontracting,
    TotalActiveOperationsAmount, TotalPassiveOperationsAmount, ChargeableVATAmount, DeductedVATAmount, InterimVATCredit, PaymentCarUEAmount, PreviousPeriodDebitAmount, TaxCreditsAmount,
    QuarterlyDueInterestAmount, TotalPaymentCarUEAmount, DueDownPaymentAmount, OnerousReview, OtherTaxCreditChange, OtherTaxDebitChange, PrevYearCRDeductionPrevPeriod,
    PrevYearCRDeductedPrevPeriod, PrevYearCRDeductedPeriod, PrevYearCRDeductionPeriod, CreditTransferF24, PreviousDebitCreditAmount, DebitCreditAmount, UndischargedVATPrevPeriod, VATSplitPayment, OverpaidVATPrevPeriod)
    VALUES ('AZ01', 2024, 0, 0, 2, 0, '01', 'GRP01', 0, 0, 0, 200, 0, 44, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, -44, 0, 0, 0);
