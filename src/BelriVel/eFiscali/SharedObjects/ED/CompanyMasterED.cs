/*
 * Describes a CompanyMaster entity for the BelriVel framework as a set of private descriptor
 * fields. It holds one ITableDescriptorView for the CompanyMaster table with typed field
 * descriptors, a second view with its own descriptors for CompanyMasterHistorical, and external
 * table views whose fields are GenericFieldDescriptor. The constructor passes the connection and
 * information system to the EntityDefinition base and records the entity's names and layer type
 * names as strings. Each public property calls InternalMakeDefinition with
 * EntityDefinitionStatus.Minimum before it returns its backing field, so every read goes through
 * that call first. No statement in this class body assigns any descriptor field.
 */
using System;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Connections;

namespace BelriVel.eFiscali.SharedObjects.ED {
///<summary>
/// Presents the dynamic definition of the class CompanyMasterED
///We use a partial class in order to be able to personalize our business class
///by leaving open the possibility of regenerating the Entity Definition code.
///</summary>

[Serializable()]
public partial class CompanyMasterED : EntityDefinition {
  //Defines the fields associated to each table
  private ITableDescriptorView _CompanyMaster;
  /// <summary>
  /// String, date, enumerated, bool and numeric descriptors are distinct types here, so changing a
  /// column's descriptor type also changes the type of its public getter and of any caller variable
  /// that holds it.
  /// </summary>
  private StringFieldDescriptor _CompanyMaster_BirthCityCode;
  /// <summary>
  /// BirthDate, LastImportDate and ValidStartDate use DateFieldDescriptor, while MadeDate and
  /// UpdateDate use DatetimeFieldDescriptor; when a column moves between the two kinds, its
  /// declaration and its getter must change together or the getter will not compile.
  /// </summary>
  private DateFieldDescriptor _CompanyMaster_BirthDate;
  private StringFieldDescriptor _CompanyMaster_BirthISOCode;
  private StringFieldDescriptor _CompanyMaster_BirthProvince;
  /// <summary>
  /// BirthSex, SourceApplType, SourceId and VATSettlementType use EnumeratedFieldDescriptor; their
  /// getters hand out the descriptor object, not a value of the column from any row.
  /// </summary>
  private EnumeratedFieldDescriptor _CompanyMaster_BirthSex;
  private StringFieldDescriptor _CompanyMaster_BirthZIPCode;
  private StringFieldDescriptor _CompanyMaster_ChamberofCommerceProvince;
  private StringFieldDescriptor _CompanyMaster_CompanyCode;
  /// <summary>
  /// This CompanyGroupCode descriptor is a separate field from AccountsChartModel_CompanyGroupCode
  /// in the external view, even though both carry the same column name; changing one declaration
  /// does not touch the other.
  /// </summary>
  private StringFieldDescriptor _CompanyMaster_CompanyGroupCode;
  private StringFieldDescriptor _CompanyMaster_CompanyName;
  private StringFieldDescriptor _CompanyMaster_CoopSocietyRegistrationNumber;
  private StringFieldDescriptor _CompanyMaster_FamilyName;
  private StringFieldDescriptor _CompanyMaster_FirstName;
  private StringFieldDescriptor _CompanyMaster_FiscalCode;
  private StringFieldDescriptor _CompanyMaster_ISOCode;
  private BoolFieldDescriptor _CompanyMaster_LargeDistribution;
  private DateFieldDescriptor _CompanyMaster_LastImportDate;
  private DatetimeFieldDescriptor _CompanyMaster_MadeDate;
  /// <summary>
  /// MadeUser and UpdateUser are NumericFieldDescriptor, while their companions MadeDate and
  /// UpdateDate are DatetimeFieldDescriptor.
  /// </summary>
  private NumericFieldDescriptor _CompanyMaster_MadeUser;
  private StringFieldDescriptor _CompanyMaster_ObligatedSubjectFiscalCode;
  private BoolFieldDescriptor _CompanyMaster_PhysicalPerson;
  private StringFieldDescriptor _CompanyMaster_Province;
  private StringFieldDescriptor _CompanyMaster_REANumber;
  private StringFieldDescriptor _CompanyMaster_Reserved;
  private StringFieldDescriptor _CompanyMaster_SourceApplName;
  private EnumeratedFieldDescriptor _CompanyMaster_SourceApplType;
  private StringFieldDescriptor _CompanyMaster_SourceCompanyCode;
  private EnumeratedFieldDescriptor _CompanyMaster_SourceId;
  private DatetimeFieldDescriptor _CompanyMaster_UpdateDate;
  private NumericFieldDescriptor _CompanyMaster_UpdateUser;
  private DateFieldDescriptor _CompanyMaster_ValidStartDate;
  private StringFieldDescriptor _CompanyMaster_VATRegNo;
  private EnumeratedFieldDescriptor _CompanyMaster_VATSettlementType;
  /// <summary>
  /// Up to ZIPCode the CompanyMaster fields run in alphabetical order, and from ModelCode on they
  /// follow no such order. The historical list places ModelCode inside its alphabetical run, so the
  /// two lists cannot be matched up by position.
  /// </summary>
  private StringFieldDescriptor _CompanyMaster_ZIPCode;
  private StringFieldDescriptor _CompanyMaster_ModelCode;
  private StringFieldDescriptor _CompanyMaster_LegalSortCode;
  private StringFieldDescriptor _CompanyMaster_LegalSortDescription;
  private StringFieldDescriptor _CompanyMaster_Ateco2007Code;
  private BoolFieldDescriptor _CompanyMaster_GroupAffiliationFlag;
  private StringFieldDescriptor _CompanyMaster_GroupLeaderCompanyName;
  private StringFieldDescriptor _CompanyMaster_GroupLeaderCompanyStateCode;
  private StringFieldDescriptor _CompanyMaster_GroupLeaderCompanyStateDescription;
  private NumericFieldDescriptor _CompanyMaster_CorporationStock;
  private NumericFieldDescriptor _CompanyMaster_CorporationStockPaid;
  private StringFieldDescriptor _CompanyMaster_BirthCity;
  private StringFieldDescriptor _CompanyMaster_City;
  private StringFieldDescriptor _CompanyMaster_Address;
  private StringFieldDescriptor _CompanyMaster_DirectionCoordinationCompany;
  private BoolFieldDescriptor _CompanyMaster_LiquidationCompanyFlag;
  private BoolFieldDescriptor _CompanyMaster_SingleShareholderCompanyFlag;
  private BoolFieldDescriptor _CompanyMaster_OtherDirCoordCompanyFlag;
  /// <summary>
  /// Version is the only TimeStampFieldDescriptor in the CompanyMaster set; the historical set
  /// declares its own Version descriptor of the same type.
  /// </summary>
  private TimeStampFieldDescriptor _CompanyMaster_Version;
  /// <summary>
  /// The historical view and its descriptors repeat the CompanyMaster names with a
  /// CompanyMasterHistorical prefix, but each one is a separate field, so a change to a
  /// CompanyMaster declaration does not carry over to its historical counterpart.
  /// </summary>
  private ITableDescriptorView _CompanyMasterHistorical;
  private StringFieldDescriptor _CompanyMasterHistorical_BirthCityCode;
  private DateFieldDescriptor _CompanyMasterHistorical_BirthDate;
  private StringFieldDescriptor _CompanyMasterHistorical_BirthISOCode;
  private StringFieldDescriptor _CompanyMasterHistorical_BirthProvince;
  private EnumeratedFieldDescriptor _CompanyMasterHistorical_BirthSex;
  private StringFieldDescriptor _CompanyMasterHistorical_BirthZIPCode;
  private StringFieldDescriptor _CompanyMasterHistorical_ChamberofCommerceProvince;
  private StringFieldDescriptor _CompanyMasterHistorical_CompanyCode;
  private StringFieldDescriptor _CompanyMasterHistorical_CompanyGroupCode;
  private StringFieldDescriptor _CompanyMasterHistorical_CompanyName;
  private StringFieldDescriptor _CompanyMasterHistorical_CoopSocietyRegistrationNumber;
  private StringFieldDescriptor _CompanyMasterHistorical_FamilyName;
  private StringFieldDescriptor _CompanyMasterHistorical_FirstName;
  private StringFieldDescriptor _CompanyMasterHistorical_FiscalCode;
  private StringFieldDescriptor _CompanyMasterHistorical_ISOCode;
  private BoolFieldDescriptor _CompanyMasterHistorical_LargeDistribution;
  private DateFieldDescriptor _CompanyMasterHistorical_LastImportDate;
  private DatetimeFieldDescriptor _CompanyMasterHistorical_MadeDate;
  private NumericFieldDescriptor _CompanyMasterHistorical_MadeUser;
  private StringFieldDescriptor _CompanyMasterHistorical_ModelCode;
  private StringFieldDescriptor _CompanyMasterHistorical_ObligatedSubjectFiscalCode;
  private BoolFieldDescriptor _CompanyMasterHistorical_PhysicalPerson;
  private StringFieldDescriptor _CompanyMasterHistorical_Province;
  private StringFieldDescriptor _CompanyMasterHistorical_REANumber;
  private StringFieldDescriptor _CompanyMasterHistorical_Reserved;
  private StringFieldDescriptor _CompanyMasterHistorical_SourceApplName;
  private EnumeratedFieldDescriptor _CompanyMasterHistorical_SourceApplType;
  private StringFieldDescriptor _CompanyMasterHistorical_SourceCompanyCode;
  private EnumeratedFieldDescriptor _CompanyMasterHistorical_SourceId;
  private DatetimeFieldDescriptor _CompanyMasterHistorical_UpdateDate;
  private NumericFieldDescriptor _CompanyMasterHistorical_UpdateUser;
  /// <summary>
  /// The historical set has ValidFinalDate beside ValidStartDate, while the CompanyMaster set
  /// declares only ValidStartDate.
  /// </summary>
  private DateFieldDescriptor _CompanyMasterHistorical_ValidFinalDate;
  private DateFieldDescriptor _CompanyMasterHistorical_ValidStartDate;
  private StringFieldDescriptor _CompanyMasterHistorical_VATRegNo;
  private EnumeratedFieldDescriptor _CompanyMasterHistorical_VATSettlementType;
  private StringFieldDescriptor _CompanyMasterHistorical_ZIPCode;
  private StringFieldDescriptor _CompanyMasterHistorical_LegalSortCode;
  private StringFieldDescriptor _CompanyMasterHistorical_LegalSortDescription;
  private StringFieldDescriptor _CompanyMasterHistorical_Ateco2007Code;
  private BoolFieldDescriptor _CompanyMasterHistorical_GroupAffiliationFlag;
  private StringFieldDescriptor _CompanyMasterHistorical_GroupLeaderCompanyName;
  private StringFieldDescriptor _CompanyMasterHistorical_GroupLeaderCompanyStateCode;
  private StringFieldDescriptor _CompanyMasterHistorical_GroupLeaderCompanyStateDescription;
  private NumericFieldDescriptor _CompanyMasterHistorical_CorporationStock;
  private NumericFieldDescriptor _CompanyMasterHistorical_CorporationStockPaid;
  private StringFieldDescriptor _CompanyMasterHistorical_Address;
  private StringFieldDescriptor _CompanyMasterHistorical_BirthCity;
  private StringFieldDescriptor _CompanyMasterHistorical_City;
  private BoolFieldDescriptor _CompanyMasterHistorical_LiquidationCompanyFlag;
  private BoolFieldDescriptor _CompanyMasterHistorical_SingleShareholderCompanyFlag;
  private StringFieldDescriptor _CompanyMasterHistorical_DirectionCoordinationCompany;
  private BoolFieldDescriptor _CompanyMasterHistorical_OtherDirCoordCompanyFlag;
  private TimeStampFieldDescriptor _CompanyMasterHistorical_Version;
  /// <summary>
  /// External views are typed as IExternalTableDescriptorView rather than ITableDescriptorView, and
  /// their fields are GenericFieldDescriptor, so code that reads them gets no type-specific
  /// descriptor such as StringFieldDescriptor.
  /// </summary>
  private IExternalTableDescriptorView _CompanyMaster_CompanyGroup;
  private GenericFieldDescriptor _CompanyMaster_CompanyGroup_CompanyGroupName;
  /// <summary>
  /// AccountsChartModel has two fields, CompanyGroupCode and ModelName; the CompanyMaster set has
  /// its own CompanyGroupCode and ModelCode descriptors, which are distinct fields from these.
  /// </summary>
  private IExternalTableDescriptorView _CompanyMaster_AccountsChartModel;
  private GenericFieldDescriptor _CompanyMaster_AccountsChartModel_CompanyGroupCode;
  private GenericFieldDescriptor _CompanyMaster_AccountsChartModel_ModelName;
  private IExternalTableDescriptorView _CompanyMaster_AtecoCode;
  private GenericFieldDescriptor _CompanyMaster_AtecoCode_Ateco2007Description;
  /// <summary>
  /// The historical table has its own AtecoCode external view and description descriptor, separate
  /// from the CompanyMaster ones above, so each table declares its lookup on its own.
  /// </summary>
  private IExternalTableDescriptorView _CompanyMasterHistorical_AtecoCode;
  private GenericFieldDescriptor _CompanyMasterHistorical_AtecoCode_Ateco2007Description;

  ///<summary>
  ///Builds an instance of the CompanyMasterED class.
  ///</summary>
  public CompanyMasterED(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
  {
      //Initializes the properties/attributes of the object
      BaseName = "CompanyMaster";
      // Each layer name below is a literal that follows one pattern: BaseNamespace, then a layer
      // segment, then BaseName with a suffix. For example, BelriVel.eFiscali.SharedObjects plus
      // .DL. plus CompanyMaster plus DataSet gives DataSetName. Because they are literals,
      // changing BaseName or BaseNamespace does not update them.
      BaseNamespace = "BelriVel.eFiscali.SharedObjects";
      //Qualifica le smart class
      EntityName = "BelriVel.eFiscali.SharedObjects.ED.CompanyMasterED";
      // These names are plain strings, not typeof references, so renaming or moving the
      // CompanyMasterBS, CompanyMasterDL or CompanyMasterDataSet types leaves them unchanged and
      // out of step without any compiler error.
      BusinessName = "BelriVel.eFiscali.SharedObjects.BS.CompanyMasterBS";
      DataLayerName = "BelriVel.eFiscali.SharedObjects.DL.CompanyMasterDL";
      DataSetName = "BelriVel.eFiscali.SharedObjects.DL.CompanyMasterDataSet";
      // TechnicalObjectsNamespace names a namespace, not a type, and puts an Objects segment
      // directly under SharedObjects, unlike the ED, BS and DL names above.
      TechnicalObjectsNamespace = "BelriVel.eFiscali.SharedObjects.Objects";
      //Qualifica la funzione delle smart class
      Description = "CompanyMaster";
      // Every assignment in this constructor body runs after the base constructor has finished, so
      // these values replace any that the base constructor set for the same properties.
      StaticData = false;
  }

  ///<summary>
  ///Table CompanyMaster Definition
  ///</summary>
  public ITableDescriptorView CompanyMaster {
      get {
          // Every getter in the class makes this call with the Minimum status before touching its
          // field. A getter that left it out would return the field as it stands, and a reference
          // field that was never assigned is null.
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          // The getter returns the field's reference itself, so every caller of this property
          // receives the same view object.
          return _CompanyMaster;
      }
  }

  ///<summary>
  ///Field BirthCityCode Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_BirthCityCode {
      get {
          // Reading CompanyMaster first does not let this getter skip the call, because each field
          // getter makes its own InternalMakeDefinition call instead of going through the table
          // view property.
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_BirthCityCode;
      }
  }

  ///<summary>
  ///Field BirthDate Definition
  ///</summary>
  public DateFieldDescriptor CompanyMaster_BirthDate {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          // BirthDate comes back as a DateFieldDescriptor, a different type from the
          // DatetimeFieldDescriptor that MadeDate and UpdateDate return further down.
          return _CompanyMaster_BirthDate;
      }
  }

  ///<summary>
  ///Field BirthISOCode Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_BirthISOCode {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_BirthISOCode;
      }
  }

  ///<summary>
  ///Field BirthProvince Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_BirthProvince {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_BirthProvince;
      }
  }

  ///<summary>
  ///Field BirthSex Definition
  ///</summary>
  public EnumeratedFieldDescriptor CompanyMaster_BirthSex {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          // This returns the BirthSex descriptor field, not a value read from any row.
          return _CompanyMaster_BirthSex;
      }
  }

  ///<summary>
  ///Field BirthZIPCode Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_BirthZIPCode {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_BirthZIPCode;
      }
  }

  ///<summary>
  ///Field ChamberofCommerceProvince Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_ChamberofCommerceProvince {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_ChamberofCommerceProvince;
      }
  }

  ///<summary>
  ///Field CompanyCode Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_CompanyCode {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          // The descriptor returned here belongs to the CompanyMaster set;
          // CompanyMasterHistorical_CompanyCode is a different variable and is never what this
          // property returns.
          return _CompanyMaster_CompanyCode;
      }
  }

  ///<summary>
  ///Field CompanyGroupCode Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_CompanyGroupCode {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          // This returns the CompanyMaster CompanyGroupCode descriptor, not the AccountsChartModel
          // field that has the same column name.
          return _CompanyMaster_CompanyGroupCode;
      }
  }

  ///<summary>
  ///Field CompanyName Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_CompanyName {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_CompanyName;
      }
  }

  ///<summary>
  ///Field CoopSocietyRegistrationNumber Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_CoopSocietyRegistrationNumber {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_CoopSocietyRegistrationNumber;
      }
  }

  ///<summary>
  ///Field FamilyName Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_FamilyName {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_FamilyName;
      }
  }

  ///<summary>
  ///Field FirstName Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_FirstName {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_FirstName;
      }
  }

  ///<summary>
  ///Field FiscalCode Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_FiscalCode {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_FiscalCode;
      }
  }

  ///<summary>
  ///Field ISOCode Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_ISOCode {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_ISOCode;
      }
  }

  ///<summary>
  ///Field LargeDistribution Definition
  ///</summary>
  public BoolFieldDescriptor CompanyMaster_LargeDistribution {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_LargeDistribution;
      }
  }

  ///<summary>
  ///Field LastImportDate Definition
  ///</summary>
  public DateFieldDescriptor CompanyMaster_LastImportDate {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_LastImportDate;
      }
  }

  ///<summary>
  ///Field MadeDate Definition
  ///</summary>
  public DatetimeFieldDescriptor CompanyMaster_MadeDate {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          // MadeDate comes back as a DatetimeFieldDescriptor, so code written against a
          // DateFieldDescriptor, as for BirthDate, will not compile against it.
          return _CompanyMaster_MadeDate;
      }
  }

  ///<summary>
  ///Field MadeUser Definition
  ///</summary>
  public NumericFieldDescriptor CompanyMaster_MadeUser {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          // MadeUser is numeric, so code that pairs it with MadeDate handles two different
          // descriptor types.
          return _CompanyMaster_MadeUser;
      }
  }

  ///<summary>
  ///Field ObligatedSubjectFiscalCode Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_ObligatedSubjectFiscalCode {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_ObligatedSubjectFiscalCode;
      }
  }

  ///<summary>
  ///Field PhysicalPerson Definition
  ///</summary>
  public BoolFieldDescriptor CompanyMaster_PhysicalPerson {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          // PhysicalPerson is a BoolFieldDescriptor, like LargeDistribution and
          // GroupAffiliationFlag, which also have getters here.
          return _CompanyMaster_PhysicalPerson;
      }
  }

  ///<summary>
  ///Field Province Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_Province {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_Province;
      }
  }

  ///<summary>
  ///Field REANumber Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_REANumber {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_REANumber;
      }
  }

  ///<summary>
  ///Field Reserved Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_Reserved {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_Reserved;
      }
  }

  ///<summary>
  ///Field SourceApplName Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_SourceApplName {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_SourceApplName;
      }
  }

  ///<summary>
  ///Field SourceApplType Definition
  ///</summary>
  public EnumeratedFieldDescriptor CompanyMaster_SourceApplType {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          // SourceApplType and SourceId both use EnumeratedFieldDescriptor, while SourceApplName
          // and SourceCompanyCode beside them are string descriptors.
          return _CompanyMaster_SourceApplType;
      }
  }

  ///<summary>
  ///Field SourceCompanyCode Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_SourceCompanyCode {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_SourceCompanyCode;
      }
  }

  ///<summary>
  ///Field SourceId Definition
  ///</summary>
  public EnumeratedFieldDescriptor CompanyMaster_SourceId {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_SourceId;
      }
  }

  ///<summary>
  ///Field UpdateDate Definition
  ///</summary>
  public DatetimeFieldDescriptor CompanyMaster_UpdateDate {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_UpdateDate;
      }
  }

  ///<summary>
  ///Field UpdateUser Definition
  ///</summary>
  public NumericFieldDescriptor CompanyMaster_UpdateUser {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_UpdateUser;
      }
  }

  ///<summary>
  ///Field ValidStartDate Definition
  ///</summary>
  public DateFieldDescriptor CompanyMaster_ValidStartDate {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          // On the CompanyMaster side only ValidStartDate has a getter; the ValidFinalDate
          // descriptor belongs to the historical set.
          return _CompanyMaster_ValidStartDate;
      }
  }

  ///<summary>
  ///Field VATRegNo Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_VATRegNo {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_VATRegNo;
      }
  }

  ///<summary>
  ///Field VATSettlementType Definition
  ///</summary>
  public EnumeratedFieldDescriptor CompanyMaster_VATSettlementType {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_VATSettlementType;
      }
  }

  ///<summary>
  ///Field ZIPCode Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_ZIPCode {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_ZIPCode;
      }
  }

  ///<summary>
  ///Field ModelCode Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_ModelCode {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          // ModelCode is declared after ZIPCode, outside the alphabetical run, but the getter
          // works the same way, because the order of fields and getters means nothing to the
          // compiler.
          return _CompanyMaster_ModelCode;
      }
  }

  ///<summary>
  ///Field LegalSortCode Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_LegalSortCode {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_LegalSortCode;
      }
  }

  ///<summary>
  ///Field LegalSortDescription Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_LegalSortDescription {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_LegalSortDescription;
      }
  }

  ///<summary>
  ///Field Ateco2007Code Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_Ateco2007Code {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          // The Ateco2007 description is not a CompanyMaster field; it sits in the AtecoCode
          // external view as a GenericFieldDescriptor.
          return _CompanyMaster_Ateco2007Code;
      }
  }

  ///<summary>
  ///Field GroupAffiliationFlag Definition
  ///</summary>
  public BoolFieldDescriptor CompanyMaster_GroupAffiliationFlag {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_GroupAffiliationFlag;
      }
  }

  ///<summary>
  ///Field GroupLeaderCompanyName Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_GroupLeaderCompanyName {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_GroupLeaderCompanyName;
      }
  }

  ///<summary>
  ///Field GroupLeaderCompanyStateCode Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_GroupLeaderCompanyStateCode {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_GroupLeaderCompanyStateCode;
      }
  }

  ///<summary>
  ///Field GroupLeaderCompanyStateDescription Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_GroupLeaderCompanyStateDescription {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_GroupLeaderCompanyStateDescription;
      }
  }

  ///<summary>
  ///Field CorporationStock Definition
  ///</summary>
  public NumericFieldDescriptor CompanyMaster_CorporationStock {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          // CorporationStock and CorporationStockPaid use NumericFieldDescriptor, the same type as
          // MadeUser and UpdateUser.
          return _CompanyMaster_CorporationStock;
      }
  }

  ///<summary>
  ///Field CorporationStockPaid Definition
  ///</summary>
  public NumericFieldDescriptor CompanyMaster_CorporationStockPaid {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_CorporationStockPaid;
      }
  }

  ///<summary>
  ///Field BirthCity Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_BirthCity {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_BirthCity;
      }
  }

  ///<summary>
  ///Field City Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_City {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_City;
      }
  }

  ///<summary>
  ///Field Address Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_Address {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          return _CompanyMaster_Address;
      }
  }

  ///<summary>
  ///Field DirectionCoordinationCompany Definition
  ///</summary>
  public StringFieldDescriptor CompanyMaster_DirectionCoordinationCompany {
      get {
          InternalMakeDefinition(EntityDefinitionStatus.Minimum);
          // DirectionCoordinationCompany is a StringFieldDescriptor, while
          // OtherDirCoordCompanyFlag, declared near it, is a BoolFieldDescriptor.
          return _CompanyMaster_DirectionCoordinationCompany;
      }
  }
}

} // End of namespace
