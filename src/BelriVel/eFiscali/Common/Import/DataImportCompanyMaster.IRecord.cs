/*
 * Defines the read-only record contracts the company import reads from: one for a company's master
 * data and one for each dated historical row of that company. Both expose a settable Record, the
 * raw source record, and typed getters that an implementation derives from it. The importer
 * assigns Record and then reads the getters, so an implementation must return values for whichever
 * record was assigned last. The historical contract repeats the master fields, has no VATYear, and
 * adds ValidFinalDate to close each dated period.
 */
using BelriVel.eFiscali.ImportSource;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.Common.Import
{
    /// <summary>
    /// Master view over one source record; SetFieldsMaster reads its getters into the company
    /// business object.
    /// </summary>
    public interface ICompanyMasterRec
    {
        /// <summary>
        /// The only settable member: the importer reassigns it for every source record, so one
        /// instance serves the whole run.
        /// </summary>
        IRecord Record { get; set; }
        AlrilixInt VATYear { get; }
        string CompanyCode { get; }
        string CompanyName { get; }
        string VATRegNo { get; }
        string FiscalCode { get; }
        string Address { get; }
        string ZIPCode { get; }
        string City { get; }
        string Province { get; }
        string ISOCode { get; }
        string CompanyGroupCode { get; }
        string ModelCode { get; }
        SourceApplType SourceApplType { get; }
        string SourceApplName { get; }
        string SourceCompanyCode { get; }
        SourceId SourceID { get; }
        AlrilixBool PhysicalPerson { get; }
        AlrilixDate BirthDate { get; }
        string BirthCity { get; }
        string BirthZIPCode { get; }
        string BirthProvince { get; }
        string BirthISOCode { get; }
        string BirthCityCode { get; }
        BirthSex BirthSex { get; }
        string SupplierFiscalCode { get; }
        string FamilyName { get; }
        string FirstName { get; }
        AlrilixBool LargeDistribution { get; }
        VATSettlementType VATSettlementType { get; }
        string ChamberofCommerceProvince { get; }
        AlrilixDecimal CorporationStock { get; }
        AlrilixDecimal CorporationStockPaid { get; }
        string REANumber { get; }
        string CoopSocietyRegistrationNumber { get; }
        /// <summary>
        /// The importer applies this date only when it is not AlrilixDate.Null, so a missing date
        /// keeps the stored value.
        /// </summary>
        AlrilixDate ValidStartDate { get; }
        string ObligatedSubjectFiscalCode { get; }
        string LegalSortCode { get; }
        string LegalSortDescription { get; }
        string Ateco2007Code { get; }
        AlrilixBool GroupAffiliationFlag { get; }
        string GroupLeaderCompanyName { get; }
        string GroupLeaderCompanyStateCode { get; }
        string GroupLeaderCompanyStateDescription { get; }
        AlrilixBool LiquidationCompanyFlag { get; }
        AlrilixBool SingleShareholderCompanyFlag { get; }
        AlrilixBool OtherDirCoordCompanyFlag { get; }
        string DirectionCoordinationCompany { get; }
    }

    /// <summary>
    /// Historical view over one element of the historical document; a single instance is reused for
    /// every element of every company.
    /// </summary>
    public interface ICompanyMasterHistoricalRec
    {
        /// <summary>
        /// Reassigned for each historical element before its getters are read.
        /// </summary>
        IRecord Record { get; set; }
        AlrilixDate ValidStartDate { get; }
        string CompanyCode { get; }
        string CompanyGroupCode { get; }
        /// <summary>
        /// Together with ValidStartDate this bounds the period a historical row covers.
        /// </summary>
        AlrilixDate ValidFinalDate { get; }
        string CompanyName { get; }
        string VATRegNo { get; }
        string FiscalCode { get; }
        string Address { get; }
        string ZIPCode { get; }
        string City { get; }
        string Province { get; }
        string ISOCode { get; }
        string ModelCode { get; }
        SourceApplType SourceApplType { get; }
        string SourceApplName { get; }
        string SourceCompanyCode { get; }
        SourceId SourceID { get; }
        AlrilixBool PhysicalPerson { get; }
        AlrilixDate BirthDate { get; }
        string BirthCity { get; }
        string BirthZIPCode { get; }
        string BirthProvince { get; }
        string BirthISOCode { get; }
        string BirthCityCode { get; }
        BirthSex BirthSex { get; }
        string SupplierFiscalCode { get; }
        string FamilyName { get; }
        string FirstName { get; }
        AlrilixBool LargeDistribution { get; }
        VATSettlementType VATSettlementType { get; }
        string ChamberofCommerceProvince { get; }
        AlrilixDecimal CorporationStock { get; }
        AlrilixDecimal CorporationStockPaid { get; }
        string REANumber { get; }
        string CoopSocietyRegistrationNumber { get; }
        string ObligatedSubjectFiscalCode { get; }
        string LegalSortCode { get; }
        string LegalSortDescription { get; }
        string Ateco2007Code { get; }
        AlrilixBool GroupAffiliationFlag { get; }
        string GroupLeaderCompanyName { get; }
        string GroupLeaderCompanyStateCode { get; }
        string GroupLeaderCompanyStateDescription { get; }
        AlrilixBool LiquidationCompanyFlag { get; }
        AlrilixBool SingleShareholderCompanyFlag { get; }
        AlrilixBool OtherDirCoordCompanyFlag { get; }
        string DirectionCoordinationCompany { get; }
    }
}
