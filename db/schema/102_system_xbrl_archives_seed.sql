-- The XBRL archives' forms (Bilancio XBRL > Archivi): the notes' structure 01 and its taxonomy, which the seeded
-- notes (INSituation of 093 and 095) name and their save checks; the structures' alternative charts, which the notes' form
-- reads on Save (004 INSituationDL.AlternativeProspects: pairs of charts of a structure not to be both filled), none here.
DROP TABLE IF EXISTS INAlternativeChartId;
CREATE TABLE INAlternativeChartId (StructureCode VARCHAR2(10) NOT NULL, ChartId VARCHAR2(5) NOT NULL, ChartIdDes VARCHAR2(255),
    AlternativeChartId VARCHAR2(5) NOT NULL, AlternativeChartIdDes VARCHAR2(255),
    CONSTRAINT PK_INAlternativeChartId PRIMARY KEY (StructureCode, ChartId, AlternativeChartId));
INSERT INTO INTaxonomy (TaxonomyCode, TaxonomyDescription) VALUES ('T01', 'Tassonomia di prova');
INSERT INTO INStructure (StructureCode, StructureDescription, TaxonomyCode, StructureType) VALUES ('01', 'Struttura nota integrativa di prova', 'T01', 0);
