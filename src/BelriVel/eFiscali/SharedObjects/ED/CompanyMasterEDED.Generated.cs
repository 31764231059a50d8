/*
 * Exposes the CompanyMaster entity's field and table descriptors as read-only properties of a
 * partial EntityDefinition subclass. Every getter works in two steps: it calls the inherited
 * InternalMakeDefinition with an EntityDefinitionStatus value, then returns the matching
 * underscore-prefixed field. The status depends on what the property belongs to. The CompanyMaster
 * flag and version fields pass Dictionaries, the CompanyMasterHistorical table and its columns
 * pass Links, and the external table views pass Definitions. Because the property makes that call
 * on every read, any caller reaching a descriptor goes through InternalMakeDefinition first.
 */
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;

namespace BelriVel.eFiscali.SharedObjects.ED {
    #region CompanyMasterED

    public partial class CompanyMasterED : EntityDefinition {
        #region Public Properties

        /// <summary>
        /// Dictionaries is passed by the four CompanyMaster flag and version descriptors at the
        /// head of the region, and by most GenericFieldDescriptor members of the CompanyMaster
        /// external views. Keep the InternalMakeDefinition call ahead of the return. The field is
        /// read only after that call has run, so anything the call assigns is seen by this getter.
        /// </summary>
        public BoolFieldDescriptor CompanyMaster_LiquidationCompanyFlag { get { InternalMakeDefinition(EntityDefinitionStatus.Dictionaries); return this._CompanyMaster_LiquidationCompanyFlag; } }

        public BoolFieldDescriptor CompanyMaster_SingleShareholderCompanyFlag { get { InternalMakeDefinition(EntityDefinitionStatus.Dictionaries); return this._CompanyMaster_SingleShareholderCompanyFlag; } }

        public BoolFieldDescriptor CompanyMaster_OtherDirCoordCompanyFlag { get { InternalMakeDefinition(EntityDefinitionStatus.Dictionaries); return this._CompanyMaster_OtherDirCoordCompanyFlag; } }

        /// <summary>
        /// The version column is a TimeStampFieldDescriptor, unlike the BoolFieldDescriptor flags
        /// above it. CompanyMasterHistorical_Version repeats the same descriptor type, but at the
        /// Links status.
        /// </summary>
        public TimeStampFieldDescriptor CompanyMaster_Version { get { InternalMakeDefinition(EntityDefinitionStatus.Dictionaries); return this._CompanyMaster_Version; } }

        /// <summary>
        /// The historical table is typed ITableDescriptorView, while the lookups further down are
        /// IExternalTableDescriptorView. It and every CompanyMasterHistorical_ column property down
        /// to CompanyMasterHistorical_Version pass Links rather than Dictionaries. A historical
        /// column therefore calls InternalMakeDefinition with a different status than the
        /// CompanyMaster column of the same name, as with the LiquidationCompanyFlag pair.
        /// </summary>
        public ITableDescriptorView CompanyMasterHistorical { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical; } }

        /// <summary>
        /// The birth columns, including BirthCity further down, share the Links getter form and
        /// differ only in descriptor type: BirthDate is a DateFieldDescriptor and BirthSex an
        /// EnumeratedFieldDescriptor, the rest StringFieldDescriptor.
        /// </summary>
        public StringFieldDescriptor CompanyMasterHistorical_BirthCityCode { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_BirthCityCode; } }

        public DateFieldDescriptor CompanyMasterHistorical_BirthDate { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_BirthDate; } }

        public StringFieldDescriptor CompanyMasterHistorical_BirthISOCode { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_BirthISOCode; } }

        public StringFieldDescriptor CompanyMasterHistorical_BirthProvince { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_BirthProvince; } }

        public EnumeratedFieldDescriptor CompanyMasterHistorical_BirthSex { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_BirthSex; } }

        public StringFieldDescriptor CompanyMasterHistorical_BirthZIPCode { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_BirthZIPCode; } }

        public StringFieldDescriptor CompanyMasterHistorical_ChamberofCommerceProvince { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_ChamberofCommerceProvince; } }

        public StringFieldDescriptor CompanyMasterHistorical_CompanyCode { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_CompanyCode; } }

        public StringFieldDescriptor CompanyMasterHistorical_CompanyGroupCode { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_CompanyGroupCode; } }

        public StringFieldDescriptor CompanyMasterHistorical_CompanyName { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_CompanyName; } }

        public StringFieldDescriptor CompanyMasterHistorical_CoopSocietyRegistrationNumber { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_CoopSocietyRegistrationNumber; } }

        public StringFieldDescriptor CompanyMasterHistorical_FamilyName { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_FamilyName; } }

        public StringFieldDescriptor CompanyMasterHistorical_FirstName { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_FirstName; } }

        public StringFieldDescriptor CompanyMasterHistorical_FiscalCode { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_FiscalCode; } }

        public StringFieldDescriptor CompanyMasterHistorical_ISOCode { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_ISOCode; } }

        /// <summary>
        /// The historical table's BoolFieldDescriptor columns are LargeDistribution,
        /// PhysicalPerson, GroupAffiliationFlag and the three company flags near the end, and each
        /// still passes Links.
        /// </summary>
        public BoolFieldDescriptor CompanyMasterHistorical_LargeDistribution { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_LargeDistribution; } }

        /// <summary>
        /// LastImportDate uses DateFieldDescriptor, while MadeDate and UpdateDate below use
        /// DatetimeFieldDescriptor. Their paired user columns, MadeUser and UpdateUser, are
        /// NumericFieldDescriptor.
        /// </summary>
        public DateFieldDescriptor CompanyMasterHistorical_LastImportDate { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_LastImportDate; } }

        public DatetimeFieldDescriptor CompanyMasterHistorical_MadeDate { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_MadeDate; } }

        public NumericFieldDescriptor CompanyMasterHistorical_MadeUser { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_MadeUser; } }

        public StringFieldDescriptor CompanyMasterHistorical_ModelCode { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_ModelCode; } }

        public StringFieldDescriptor CompanyMasterHistorical_ObligatedSubjectFiscalCode { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_ObligatedSubjectFiscalCode; } }

        public BoolFieldDescriptor CompanyMasterHistorical_PhysicalPerson { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_PhysicalPerson; } }

        public StringFieldDescriptor CompanyMasterHistorical_Province { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_Province; } }

        public StringFieldDescriptor CompanyMasterHistorical_REANumber { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_REANumber; } }

        public StringFieldDescriptor CompanyMasterHistorical_Reserved { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_Reserved; } }

        public StringFieldDescriptor CompanyMasterHistorical_SourceApplName { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_SourceApplName; } }

        /// <summary>
        /// SourceApplType and SourceId are EnumeratedFieldDescriptor, while SourceApplName and
        /// SourceCompanyCode beside them are StringFieldDescriptor, all behind the same Links call.
        /// </summary>
        public EnumeratedFieldDescriptor CompanyMasterHistorical_SourceApplType { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_SourceApplType; } }

        public StringFieldDescriptor CompanyMasterHistorical_SourceCompanyCode { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_SourceCompanyCode; } }

        public EnumeratedFieldDescriptor CompanyMasterHistorical_SourceId { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_SourceId; } }

        public DatetimeFieldDescriptor CompanyMasterHistorical_UpdateDate { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_UpdateDate; } }

        public NumericFieldDescriptor CompanyMasterHistorical_UpdateUser { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_UpdateUser; } }

        /// <summary>
        /// ValidFinalDate and ValidStartDate are both DateFieldDescriptor. They are declared with
        /// ValidFinalDate first, and nothing in these getters depends on that order.
        /// </summary>
        public DateFieldDescriptor CompanyMasterHistorical_ValidFinalDate { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_ValidFinalDate; } }

        public DateFieldDescriptor CompanyMasterHistorical_ValidStartDate { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_ValidStartDate; } }

        public StringFieldDescriptor CompanyMasterHistorical_VATRegNo { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_VATRegNo; } }

        public EnumeratedFieldDescriptor CompanyMasterHistorical_VATSettlementType { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_VATSettlementType; } }

        public StringFieldDescriptor CompanyMasterHistorical_ZIPCode { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_ZIPCode; } }

        public StringFieldDescriptor CompanyMasterHistorical_LegalSortCode { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_LegalSortCode; } }

        public StringFieldDescriptor CompanyMasterHistorical_LegalSortDescription { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_LegalSortDescription; } }

        public StringFieldDescriptor CompanyMasterHistorical_Ateco2007Code { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_Ateco2007Code; } }

        public BoolFieldDescriptor CompanyMasterHistorical_GroupAffiliationFlag { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_GroupAffiliationFlag; } }

        public StringFieldDescriptor CompanyMasterHistorical_GroupLeaderCompanyName { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_GroupLeaderCompanyName; } }

        public StringFieldDescriptor CompanyMasterHistorical_GroupLeaderCompanyStateCode { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_GroupLeaderCompanyStateCode; } }

        public StringFieldDescriptor CompanyMasterHistorical_GroupLeaderCompanyStateDescription { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_GroupLeaderCompanyStateDescription; } }

        /// <summary>
        /// CorporationStock and CorporationStockPaid are NumericFieldDescriptor columns, read
        /// through the same Links call as the string columns around them.
        /// </summary>
        public NumericFieldDescriptor CompanyMasterHistorical_CorporationStock { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_CorporationStock; } }

        public NumericFieldDescriptor CompanyMasterHistorical_CorporationStockPaid { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_CorporationStockPaid; } }

        public StringFieldDescriptor CompanyMasterHistorical_Address { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_Address; } }

        public StringFieldDescriptor CompanyMasterHistorical_BirthCity { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_BirthCity; } }

        public StringFieldDescriptor CompanyMasterHistorical_City { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_City; } }

        /// <summary>
        /// These three historical flags mirror the CompanyMaster flags at the top of the region but
        /// pass Links instead of Dictionaries. Changing the status on one member of a pair leaves
        /// the other's call unchanged.
        /// </summary>
        public BoolFieldDescriptor CompanyMasterHistorical_LiquidationCompanyFlag { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_LiquidationCompanyFlag; } }

        public BoolFieldDescriptor CompanyMasterHistorical_SingleShareholderCompanyFlag { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_SingleShareholderCompanyFlag; } }

        public StringFieldDescriptor CompanyMasterHistorical_DirectionCoordinationCompany { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_DirectionCoordinationCompany; } }

        public BoolFieldDescriptor CompanyMasterHistorical_OtherDirCoordCompanyFlag { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_OtherDirCoordCompanyFlag; } }

        /// <summary>
        /// This is the last historical column at the Links status. Compare CompanyMaster_Version,
        /// which is reached through Dictionaries.
        /// </summary>
        public TimeStampFieldDescriptor CompanyMasterHistorical_Version { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_Version; } }

        /// <summary>
        /// External table views are the only members that pass Definitions. Their
        /// GenericFieldDescriptor lookup columns are separate properties with a different status.
        /// So reading a view and reading one of its columns make InternalMakeDefinition calls with
        /// different values.
        /// </summary>
        public IExternalTableDescriptorView CompanyMaster_CompanyGroup { get { InternalMakeDefinition(EntityDefinitionStatus.Definitions); return this._CompanyMaster_CompanyGroup; } }

        /// <summary>
        /// The name follows the View_Column pattern, and the property passes Dictionaries like the
        /// other columns of the CompanyMaster external views.
        /// </summary>
        public GenericFieldDescriptor CompanyMaster_CompanyGroup_CompanyGroupName { get { InternalMakeDefinition(EntityDefinitionStatus.Dictionaries); return this._CompanyMaster_CompanyGroup_CompanyGroupName; } }

        public IExternalTableDescriptorView CompanyMaster_AccountsChartModel { get { InternalMakeDefinition(EntityDefinitionStatus.Definitions); return this._CompanyMaster_AccountsChartModel; } }

        /// <summary>
        /// AccountsChartModel exposes two columns, CompanyGroupCode and ModelName. Each is its own
        /// property that makes its own InternalMakeDefinition call, so reading both calls it twice.
        /// </summary>
        public GenericFieldDescriptor CompanyMaster_AccountsChartModel_CompanyGroupCode { get { InternalMakeDefinition(EntityDefinitionStatus.Dictionaries); return this._CompanyMaster_AccountsChartModel_CompanyGroupCode; } }

        public GenericFieldDescriptor CompanyMaster_AccountsChartModel_ModelName { get { InternalMakeDefinition(EntityDefinitionStatus.Dictionaries); return this._CompanyMaster_AccountsChartModel_ModelName; } }

        /// <summary>
        /// CompanyMaster_AtecoCode exposes only Ateco2007Description, at Dictionaries, while the
        /// view itself passes Definitions.
        /// </summary>
        public IExternalTableDescriptorView CompanyMaster_AtecoCode { get { InternalMakeDefinition(EntityDefinitionStatus.Definitions); return this._CompanyMaster_AtecoCode; } }

        public GenericFieldDescriptor CompanyMaster_AtecoCode_Ateco2007Description { get { InternalMakeDefinition(EntityDefinitionStatus.Dictionaries); return this._CompanyMaster_AtecoCode_Ateco2007Description; } }

        /// <summary>
        /// The historical table has its own AtecoCode view, separate from CompanyMaster_AtecoCode
        /// above. The view passes Definitions like the CompanyMaster views do.
        /// </summary>
        public IExternalTableDescriptorView CompanyMasterHistorical_AtecoCode { get { InternalMakeDefinition(EntityDefinitionStatus.Definitions); return this._CompanyMasterHistorical_AtecoCode; } }

        /// <summary>
        /// Ateco2007Description appears under both AtecoCode views. This copy passes Links to match
        /// the historical table, while CompanyMaster_AtecoCode_Ateco2007Description passes
        /// Dictionaries. Editing either status affects only that property's call.
        /// </summary>
        public GenericFieldDescriptor CompanyMasterHistorical_AtecoCode_Ateco2007Description { get { InternalMakeDefinition(EntityDefinitionStatus.Links); return this._CompanyMasterHistorical_AtecoCode_Ateco2007Description; } }

        #endregion
    }

    #endregion
}
