-- Stampe > Stampa ricevuta fornitura (the intermediary's commitment to send the black list communication): AZ02's supply 90
-- (db/schema/096) prepared by the intermediary who sends it, with its commitment date.
UPDATE BLFileDataHead SET IntermediaryFiscalCode = 'RSSMRA80A01H501U', CommitmentDate = DATE '2025-02-20' WHERE SupplyProgr = 90;
