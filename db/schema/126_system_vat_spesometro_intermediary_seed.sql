-- Stampe > Stampa ricevuta fornitura (3000 euro) (the intermediary's commitment to send the spesometro communication): AZ02's
-- spesometro supply 90 (db/schema/096) prepared by the intermediary who sends it, with its commitment date.
UPDATE SPFileHead SET IntermediaryFiscalCode = 'RSSMRA80A01H501U', CommitmentDate = DATE '2025-02-20' WHERE SupplyProgr = 90;
