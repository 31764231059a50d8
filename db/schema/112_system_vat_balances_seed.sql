-- Creazione saldi clienti e fornitori (VATBalanceCustSupplBS.CreateCustSupplBalances) sums the VAT rows of the reasons that
-- move a value (VATBalance.AddVATCodeBalance skips ValueOperation 0, NessunaOperazione): 096's sale and purchase invoices
-- increment their customer's and supplier's balances, as 097's seeded balances of AZ01 (1000/220 and 500/110) read.
UPDATE AccountingRsn SET ValueOperation = 1 WHERE CompanyGroupCode = 'GRP01' AND VATYear = 2024 AND ReasonCode IN ('FV', 'FA') AND ValueOperation = 0;
