-- A second company, AZ02 (Seconda azienda di prova, group GRP01, data in the same efiscali database as AZ01), allowed
-- to ADMIN and to the application EFISCALI as AZ01 is (091_system_seed.sql), with its shared CompanyMaster row as
-- AZ01's (093_system_eFiscali_seed.sql): the elaborations' company grids list both.
INSERT INTO FW_Companies (Code, Description, DataBaseName, DBName)
VALUES ('AZ02', 'Seconda azienda di prova', 'efiscali', 'efiscali');

INSERT INTO FW_UsersCompanies (UserCode, CompanyCode) VALUES ('ADMIN', 'AZ02');
INSERT INTO FW_ApplicationsCompanies (ApplicationCode, CompanyCode) VALUES ('EFISCALI', 'AZ02');

INSERT INTO CompanyMaster (CompanyCode, CompanyGroupCode, CompanyName, FamilyName, FirstName, LargeDistribution, PhysicalPerson, SourceApplName, SourceApplType, SourceId, ValidStartDate, VATSettlementType, ModelCode, LegalSortDescription, GroupAffiliationFlag, GroupLeaderCompanyName, GroupLeaderCompanyStateDescription, CorporationStock, CorporationStockPaid, LiquidationCompanyFlag, SingleShareholderCompanyFlag, OtherDirCoordCompanyFlag) VALUES ('AZ02', 'GRP01', 'Seconda azienda di prova', 'Cognome di prova', 'Nome di prova', 0, 0, 'Nome applicazione di', 0, 0, DATE '2024-12-31', 0, '01', 'Descrizione forma giuridica di prova', 0, 'Soc. capogruppo di prova', 'Descrizione paese della capogruppo di prova', 0, 0, 0, 0, 0);
