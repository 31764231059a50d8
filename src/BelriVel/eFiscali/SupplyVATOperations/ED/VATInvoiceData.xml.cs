/*
 * Describes, for the framework's entity-definition base class, a VAT invoice data set: a head
 * table VATInvoiceData with issued and received detail tables, their row tables and a file-sending
 * table. ExternalEntitiesDefinition attaches lookup tables to those tables, naming the business
 * object each one reads, the fields that bind the lookup, the extra fields it exposes and the copy
 * mappings between its fields and local columns. RelationEntitiesDefinition then ties the tables
 * together on SupplyProgr, plus SupplyRowProgr for row tables. The descriptor fields are filled
 * only by those overrides. A serializable deserialization-level type with an empty constructor
 * closes the file.
 */
using System;
using System.Security;
using BelriVel.Framework;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.SqlDom;
namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
  [Serializable]
  public partial class VATInvoiceDataED : BelriVel.Framework.BaseBusiness.EntityDefinition
  {
    #region VATInvoiceData
    /// <summary>
    /// Public entry to the head table's descriptor view, typed as ITableDescriptorView so callers
    /// get the view interface rather than the concrete descriptor.
    /// </summary>
    public ITableDescriptorView VATInvoiceData
    {
      get
      {
        // The EntityDefinition status is passed on every read, before the backing field is
        // returned, so callers never receive the field without this call having run first.
        InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.EntityDefinition);
        return _VATInvoiceData;
      }
    }
    #endregion
    // VATInvoiceDataIssued, VATInvoiceDataIssuedRows, VATInvoiceDataFileSending, VATInvoiceDataReceived, VATInvoiceDataReceivedRows: in the other pieces of this class
    #region VATInvoiceData_Company
    private IExternalTableDescriptorView _VATInvoiceData_Company;
    /// <summary>
    /// Descriptors for fields read through the Company lookup on the head table; they are null
    /// until ExternalEntitiesDefinition creates them and adds them to that lookup.
    /// </summary>
    private GenericFieldDescriptor _VATInvoiceData_Company_SourceApplType;
    private GenericFieldDescriptor _VATInvoiceData_Company_PhysicalPerson;
    private GenericFieldDescriptor _VATInvoiceData_Company_CompanyGroupCode;
    #endregion


    #region VATInvoiceData_Position
    /// <summary>
    /// Lookup from the head table to the position business object and its single extra field,
    /// PositionName; set in ExternalEntitiesDefinition.
    /// </summary>
    private IExternalTableDescriptorView _VATInvoiceData_Position;
    private GenericFieldDescriptor _VATInvoiceData_Position_PositionName;
    #endregion


    #region VATInvoiceDataIssued_CustomerSupplier
    /// <summary>
    /// Customer/supplier lookup for the issued table; the five field descriptors below mirror, name
    /// for name, the ones kept for the received table further down.
    /// </summary>
    private IExternalTableDescriptorView _VATInvoiceDataIssued_CustomerSupplier;
    private GenericFieldDescriptor _VATInvoiceDataIssued_CustomerSupplier_PhysicalPerson;
    private GenericFieldDescriptor _VATInvoiceDataIssued_CustomerSupplier_SourceApplType;
    private GenericFieldDescriptor _VATInvoiceDataIssued_CustomerSupplier_VATDataExclusion;
    private GenericFieldDescriptor _VATInvoiceDataIssued_CustomerSupplier_ForeignFiscalCode;
    private GenericFieldDescriptor _VATInvoiceDataIssued_CustomerSupplier_CrossBorderTransactionsInclusion;
    #endregion


    #region VATInvoiceDataIssued_VATRegister
    /// <summary>
    /// VAT register lookup for issued data, exposing only the register type field beyond its binds.
    /// </summary>
    private IExternalTableDescriptorView _VATInvoiceDataIssued_VATRegister;
    private GenericFieldDescriptor _VATInvoiceDataIssued_VATRegister_VATRegisterType;
    #endregion


    #region VATInvoiceDataIssuedRows_VATCodeCode
    /// <summary>
    /// VAT code lookup for issued rows; its Alias and LocalAlias differ, as set in
    /// ExternalEntitiesDefinition.
    /// </summary>
    private IExternalTableDescriptorView _VATInvoiceDataIssuedRows_VATCodeCode;
    private GenericFieldDescriptor _VATInvoiceDataIssuedRows_VATCodeCode_VATName;
    #endregion


    #region VATInvoiceDataReceived_CustomerSupplier
    /// <summary>
    /// Same shape as the issued customer/supplier lookup, but attached to the received table.
    /// </summary>
    private IExternalTableDescriptorView _VATInvoiceDataReceived_CustomerSupplier;
    private GenericFieldDescriptor _VATInvoiceDataReceived_CustomerSupplier_PhysicalPerson;
    private GenericFieldDescriptor _VATInvoiceDataReceived_CustomerSupplier_SourceApplType;
    private GenericFieldDescriptor _VATInvoiceDataReceived_CustomerSupplier_VATDataExclusion;
    private GenericFieldDescriptor _VATInvoiceDataReceived_CustomerSupplier_ForeignFiscalCode;
    private GenericFieldDescriptor _VATInvoiceDataReceived_CustomerSupplier_CrossBorderTransactionsInclusion;
    #endregion


    #region VATInvoiceDataReceived_VATRegister
    /// <summary>
    /// VAT register lookup for received data; unlike the issued one, it is given no copy mapping.
    /// </summary>
    private IExternalTableDescriptorView _VATInvoiceDataReceived_VATRegister;
    private GenericFieldDescriptor _VATInvoiceDataReceived_VATRegister_VATRegisterType;
    #endregion


    #region VATInvoiceDataReceivedRows_VATCodeCode
    /// <summary>
    /// VAT code lookup for received rows, configured exactly like the issued-rows one apart from
    /// its master and foreign table alias.
    /// </summary>
    private IExternalTableDescriptorView _VATInvoiceDataReceivedRows_VATCodeCode;
    private GenericFieldDescriptor _VATInvoiceDataReceivedRows_VATCodeCode_VATName;
    #endregion
    /// <summary>
    /// Builds every lookup in a fixed pattern: pick the master table by alias, create the lookup
    /// from it, set aliases, business object name and relation type, derive DBName and
    /// SubstituteStatement, add it to the master, then add binds, extra fields and copy mappings.
    /// Each Tables lookup assumes the named table already exists in this definition.
    /// </summary>
    protected override void ExternalEntitiesDefinition()
    {
      // Reassigned at the start of every region, so each region reads its own master table and
      // regions can be reordered without one leaking its table into the next.
      ITableDescriptorView masterTable;

      #region VATInvoiceData.Company
      masterTable = this.Tables["VATInvoiceData"];

      // The lookup is created from the master table but only joins it at AddExternalTable below;
      // the properties are all set before that.
      this._VATInvoiceData_Company = masterTable.CreateExternalTable();
      // Alias and LocalAlias are both Company here; only the VAT code lookups use two different
      // values.
      this._VATInvoiceData_Company.Alias = "Company";
      this._VATInvoiceData_Company.LocalAlias = "Company";
      // Full type name of the business object this lookup reads, kept as a string.
      this._VATInvoiceData_Company.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.CompanyBS";
      // Points back to the table that owns the lookup, the same alias used to fetch masterTable
      // above.
      this._VATInvoiceData_Company.ForeignTableAlias = "VATInvoiceData";
      this._VATInvoiceData_Company.RelationType = RelationsType.Relation;
      // DBName and SubstituteStatement are derived from the lookup after its aliases and business
      // name are set; moving these two lines above those assignments would hand the base methods a
      // descriptor whose properties are still unset.
      this._VATInvoiceData_Company.DBName = base.GetExternalTableDBName(this._VATInvoiceData_Company);
      this._VATInvoiceData_Company.SubstituteStatement = base.GetExternalTableSubstituteStatement(this._VATInvoiceData_Company);
      // Only after this call is the lookup part of the head table; the binds, fields and copy
      // mappings that follow are added to a lookup already attached.
      masterTable.AddExternalTable(this._VATInvoiceData_Company);
      // Two binds, VATYear and CompanyCode, key this lookup; each bind value is the field the base
      // class resolves by that name on the lookup.
      this._VATInvoiceData_Company.ExternalBinds.Add("VATYear", base.GetExternalField(this._VATInvoiceData_Company, "VATYear"));
      this._VATInvoiceData_Company.ExternalBinds.Add("CompanyCode", base.GetExternalField(this._VATInvoiceData_Company, "CompanyCode"));
      // Each extra field is first created against the lookup and then added to it; creating
      // without AddField would leave the descriptor held here but not part of the lookup.
      this._VATInvoiceData_Company_SourceApplType = base.CreateExternalField(this._VATInvoiceData_Company, "SourceApplType");
      this._VATInvoiceData_Company.AddField(this._VATInvoiceData_Company_SourceApplType);
      this._VATInvoiceData_Company_PhysicalPerson = base.CreateExternalField(this._VATInvoiceData_Company, "PhysicalPerson");
      this._VATInvoiceData_Company.AddField(this._VATInvoiceData_Company_PhysicalPerson);
      this._VATInvoiceData_Company_CompanyGroupCode = base.CreateExternalField(this._VATInvoiceData_Company, "CompanyGroupCode");
      this._VATInvoiceData_Company.AddField(this._VATInvoiceData_Company_CompanyGroupCode);
      // Declared inside the Company region yet reused by every later region of this method, so
      // this region must stay before them or the declaration must move with any reordering.
      CopyFromExternalElement copyFromExternal;
      // Each copy mapping pairs two field names; here both sides are CompanyName, while later
      // pairs such as FamilyName with Surname show the two names need not match.
      copyFromExternal = this._VATInvoiceData_Company.CreateCopyFromExternal("CompanyName", "CompanyName");
      this._VATInvoiceData_Company.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceData_Company.CreateCopyFromExternal("FamilyName", "Surname");
      this._VATInvoiceData_Company.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceData_Company.CreateCopyFromExternal("FirstName", "Name");
      this._VATInvoiceData_Company.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceData_Company.CreateCopyFromExternal("FiscalCode", "FiscalCode");
      this._VATInvoiceData_Company.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceData_Company.CreateCopyFromExternal("Address", "OfficeAddress");
      this._VATInvoiceData_Company.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceData_Company.CreateCopyFromExternal("Province", "OfficeProvince");
      this._VATInvoiceData_Company.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceData_Company.CreateCopyFromExternal("ZIPCode", "OfficePostalCode");
      this._VATInvoiceData_Company.AddCopyFromExternal(copyFromExternal);
      // ISOCode is paired with OfficeCountry here; the customer/supplier lookups pair ISOCode with
      // two different names.
      copyFromExternal = this._VATInvoiceData_Company.CreateCopyFromExternal("ISOCode", "OfficeCountry");
      this._VATInvoiceData_Company.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceData_Company.CreateCopyFromExternal("VATRegNo", "VATFiscalCodeId");
      this._VATInvoiceData_Company.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceData_Company.CreateCopyFromExternal("SubscriberFiscalCode", "SubscriberFiscalCode");
      this._VATInvoiceData_Company.AddCopyFromExternal(copyFromExternal);
      // PositionCode is also the single bind name of the Position lookup in the next region.
      copyFromExternal = this._VATInvoiceData_Company.CreateCopyFromExternal("PositionCode", "PositionCode");
      this._VATInvoiceData_Company.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceData_Company.CreateCopyFromExternal("City", "OfficeCity");
      this._VATInvoiceData_Company.AddCopyFromExternal(copyFromExternal);
      #endregion


      #region VATInvoiceData.Position
      // Fetches the same head table again; the value equals the one from the Company region but is
      // re-read so this region stands alone.
      masterTable = this.Tables["VATInvoiceData"];

      this._VATInvoiceData_Position = masterTable.CreateExternalTable();
      this._VATInvoiceData_Position.Alias = "Position";
      this._VATInvoiceData_Position.LocalAlias = "Position";
      // Unlike the other lookups, whose business objects sit under SupplyVATOperations, this one
      // names a type under SharedObjects.
      this._VATInvoiceData_Position.ExternalBusinessName = "BelriVel.eFiscali.SharedObjects.BS.PositionBS";
      this._VATInvoiceData_Position.ForeignTableAlias = "VATInvoiceData";
      this._VATInvoiceData_Position.RelationType = RelationsType.Relation;
      this._VATInvoiceData_Position.DBName = base.GetExternalTableDBName(this._VATInvoiceData_Position);
      this._VATInvoiceData_Position.SubstituteStatement = base.GetExternalTableSubstituteStatement(this._VATInvoiceData_Position);
      masterTable.AddExternalTable(this._VATInvoiceData_Position);
      // A single bind, PositionCode, keys this lookup.
      this._VATInvoiceData_Position.ExternalBinds.Add("PositionCode", base.GetExternalField(this._VATInvoiceData_Position, "PositionCode"));
      this._VATInvoiceData_Position_PositionName = base.CreateExternalField(this._VATInvoiceData_Position, "PositionName");
      this._VATInvoiceData_Position.AddField(this._VATInvoiceData_Position_PositionName);
      #endregion


      #region VATInvoiceDataIssued.CustomerSupplier
      // From here on the master tables are the issued and received tables and their row tables
      // rather than the head table.
      masterTable = this.Tables["VATInvoiceDataIssued"];

      this._VATInvoiceDataIssued_CustomerSupplier = masterTable.CreateExternalTable();
      this._VATInvoiceDataIssued_CustomerSupplier.Alias = "CustomerSupplier";
      this._VATInvoiceDataIssued_CustomerSupplier.LocalAlias = "CustomerSupplier";
      this._VATInvoiceDataIssued_CustomerSupplier.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS";
      this._VATInvoiceDataIssued_CustomerSupplier.ForeignTableAlias = "VATInvoiceDataIssued";
      this._VATInvoiceDataIssued_CustomerSupplier.RelationType = RelationsType.Relation;
      this._VATInvoiceDataIssued_CustomerSupplier.DBName = base.GetExternalTableDBName(this._VATInvoiceDataIssued_CustomerSupplier);
      this._VATInvoiceDataIssued_CustomerSupplier.SubstituteStatement = base.GetExternalTableSubstituteStatement(this._VATInvoiceDataIssued_CustomerSupplier);
      masterTable.AddExternalTable(this._VATInvoiceDataIssued_CustomerSupplier);
      // Five binds key the customer/supplier lookup: CompanyCode, VATYear, SourceApplType,
      // CustSupplType and CustSupplCode; the received block uses the same five in the same order.
      this._VATInvoiceDataIssued_CustomerSupplier.ExternalBinds.Add("CompanyCode", base.GetExternalField(this._VATInvoiceDataIssued_CustomerSupplier, "CompanyCode"));
      this._VATInvoiceDataIssued_CustomerSupplier.ExternalBinds.Add("VATYear", base.GetExternalField(this._VATInvoiceDataIssued_CustomerSupplier, "VATYear"));
      this._VATInvoiceDataIssued_CustomerSupplier.ExternalBinds.Add("SourceApplType", base.GetExternalField(this._VATInvoiceDataIssued_CustomerSupplier, "SourceApplType"));
      this._VATInvoiceDataIssued_CustomerSupplier.ExternalBinds.Add("CustSupplType", base.GetExternalField(this._VATInvoiceDataIssued_CustomerSupplier, "CustSupplType"));
      this._VATInvoiceDataIssued_CustomerSupplier.ExternalBinds.Add("CustSupplCode", base.GetExternalField(this._VATInvoiceDataIssued_CustomerSupplier, "CustSupplCode"));
      this._VATInvoiceDataIssued_CustomerSupplier_PhysicalPerson = base.CreateExternalField(this._VATInvoiceDataIssued_CustomerSupplier, "PhysicalPerson");
      this._VATInvoiceDataIssued_CustomerSupplier.AddField(this._VATInvoiceDataIssued_CustomerSupplier_PhysicalPerson);
      // SourceApplType appears both as a bind above and as an extra field here, each made by a
      // separate base-class call.
      this._VATInvoiceDataIssued_CustomerSupplier_SourceApplType = base.CreateExternalField(this._VATInvoiceDataIssued_CustomerSupplier, "SourceApplType");
      this._VATInvoiceDataIssued_CustomerSupplier.AddField(this._VATInvoiceDataIssued_CustomerSupplier_SourceApplType);
      this._VATInvoiceDataIssued_CustomerSupplier_VATDataExclusion = base.CreateExternalField(this._VATInvoiceDataIssued_CustomerSupplier, "VATDataExclusion");
      this._VATInvoiceDataIssued_CustomerSupplier.AddField(this._VATInvoiceDataIssued_CustomerSupplier_VATDataExclusion);
      this._VATInvoiceDataIssued_CustomerSupplier_ForeignFiscalCode = base.CreateExternalField(this._VATInvoiceDataIssued_CustomerSupplier, "ForeignFiscalCode");
      this._VATInvoiceDataIssued_CustomerSupplier.AddField(this._VATInvoiceDataIssued_CustomerSupplier_ForeignFiscalCode);
      this._VATInvoiceDataIssued_CustomerSupplier_CrossBorderTransactionsInclusion = base.CreateExternalField(this._VATInvoiceDataIssued_CustomerSupplier, "CrossBorderTransactionsInclusion");
      this._VATInvoiceDataIssued_CustomerSupplier.AddField(this._VATInvoiceDataIssued_CustomerSupplier_CrossBorderTransactionsInclusion);
      // Eleven copy mappings follow; the received block declares the same eleven pairs, starting
      // with CompanyName there instead of FiscalCode.
      copyFromExternal = this._VATInvoiceDataIssued_CustomerSupplier.CreateCopyFromExternal("FiscalCode", "FiscalCode");
      this._VATInvoiceDataIssued_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataIssued_CustomerSupplier.CreateCopyFromExternal("FirstName", "Name");
      this._VATInvoiceDataIssued_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataIssued_CustomerSupplier.CreateCopyFromExternal("FamilyName", "Surname");
      this._VATInvoiceDataIssued_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataIssued_CustomerSupplier.CreateCopyFromExternal("CompanyName", "CompanyName");
      this._VATInvoiceDataIssued_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      // ISOCode is mapped twice in this block, once with CountryId and once with OfficeCountry, so
      // one name takes part in two mappings.
      copyFromExternal = this._VATInvoiceDataIssued_CustomerSupplier.CreateCopyFromExternal("ISOCode", "CountryId");
      this._VATInvoiceDataIssued_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataIssued_CustomerSupplier.CreateCopyFromExternal("Address", "OfficeAddress");
      this._VATInvoiceDataIssued_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataIssued_CustomerSupplier.CreateCopyFromExternal("City", "OfficeCity");
      this._VATInvoiceDataIssued_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      // Second mapping that uses ISOCode, this time with OfficeCountry.
      copyFromExternal = this._VATInvoiceDataIssued_CustomerSupplier.CreateCopyFromExternal("ISOCode", "OfficeCountry");
      this._VATInvoiceDataIssued_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataIssued_CustomerSupplier.CreateCopyFromExternal("ZIPCode", "OfficePostalCode");
      this._VATInvoiceDataIssued_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataIssued_CustomerSupplier.CreateCopyFromExternal("Province", "OfficeProvince");
      this._VATInvoiceDataIssued_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataIssued_CustomerSupplier.CreateCopyFromExternal("VATRegNo", "VATFiscalCodeId");
      this._VATInvoiceDataIssued_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      #endregion


      #region VATInvoiceDataIssued.VATRegister
      // Master switches back to the issued table for its second lookup; two lookups on one table
      // keep separate aliases, CustomerSupplier and VATRegister.
      masterTable = this.Tables["VATInvoiceDataIssued"];

      this._VATInvoiceDataIssued_VATRegister = masterTable.CreateExternalTable();
      this._VATInvoiceDataIssued_VATRegister.Alias = "VATRegister";
      this._VATInvoiceDataIssued_VATRegister.LocalAlias = "VATRegister";
      this._VATInvoiceDataIssued_VATRegister.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterBS";
      this._VATInvoiceDataIssued_VATRegister.ForeignTableAlias = "VATInvoiceDataIssued";
      this._VATInvoiceDataIssued_VATRegister.RelationType = RelationsType.Relation;
      this._VATInvoiceDataIssued_VATRegister.DBName = base.GetExternalTableDBName(this._VATInvoiceDataIssued_VATRegister);
      this._VATInvoiceDataIssued_VATRegister.SubstituteStatement = base.GetExternalTableSubstituteStatement(this._VATInvoiceDataIssued_VATRegister);
      masterTable.AddExternalTable(this._VATInvoiceDataIssued_VATRegister);
      // Register lookup keyed by CompanyCode, VATYear, SourceApplType and VATRegisterId.
      this._VATInvoiceDataIssued_VATRegister.ExternalBinds.Add("CompanyCode", base.GetExternalField(this._VATInvoiceDataIssued_VATRegister, "CompanyCode"));
      this._VATInvoiceDataIssued_VATRegister.ExternalBinds.Add("VATYear", base.GetExternalField(this._VATInvoiceDataIssued_VATRegister, "VATYear"));
      this._VATInvoiceDataIssued_VATRegister.ExternalBinds.Add("SourceApplType", base.GetExternalField(this._VATInvoiceDataIssued_VATRegister, "SourceApplType"));
      this._VATInvoiceDataIssued_VATRegister.ExternalBinds.Add("VATRegisterId", base.GetExternalField(this._VATInvoiceDataIssued_VATRegister, "VATRegisterId"));
      this._VATInvoiceDataIssued_VATRegister_VATRegisterType = base.CreateExternalField(this._VATInvoiceDataIssued_VATRegister, "VATRegisterType");
      this._VATInvoiceDataIssued_VATRegister.AddField(this._VATInvoiceDataIssued_VATRegister_VATRegisterType);
      // The only copy mapping for the register lookups; the received register region adds none.
      copyFromExternal = this._VATInvoiceDataIssued_VATRegister.CreateCopyFromExternal("VATRegisterNumber", "VATRegisterNumber");
      this._VATInvoiceDataIssued_VATRegister.AddCopyFromExternal(copyFromExternal);
      #endregion


      #region VATInvoiceDataIssuedRows.VATCodeCode
      // Row tables get a VAT code lookup each; master here is the issued rows table.
      masterTable = this.Tables["VATInvoiceDataIssuedRows"];

      this._VATInvoiceDataIssuedRows_VATCodeCode = masterTable.CreateExternalTable();
      // Alias is VATCode while LocalAlias is VATCodeCode, the one case in this method where the
      // two differ.
      this._VATInvoiceDataIssuedRows_VATCodeCode.Alias = "VATCode";
      this._VATInvoiceDataIssuedRows_VATCodeCode.LocalAlias = "VATCodeCode";
      this._VATInvoiceDataIssuedRows_VATCodeCode.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeBS";
      this._VATInvoiceDataIssuedRows_VATCodeCode.ForeignTableAlias = "VATInvoiceDataIssuedRows";
      this._VATInvoiceDataIssuedRows_VATCodeCode.RelationType = RelationsType.Relation;
      this._VATInvoiceDataIssuedRows_VATCodeCode.DBName = base.GetExternalTableDBName(this._VATInvoiceDataIssuedRows_VATCodeCode);
      this._VATInvoiceDataIssuedRows_VATCodeCode.SubstituteStatement = base.GetExternalTableSubstituteStatement(this._VATInvoiceDataIssuedRows_VATCodeCode);
      masterTable.AddExternalTable(this._VATInvoiceDataIssuedRows_VATCodeCode);
      // Keyed by CompanyGroupCode rather than CompanyCode, the field the Company lookup exposes as
      // an extra field on the head table.
      this._VATInvoiceDataIssuedRows_VATCodeCode.ExternalBinds.Add("CompanyGroupCode", base.GetExternalField(this._VATInvoiceDataIssuedRows_VATCodeCode, "CompanyGroupCode"));
      this._VATInvoiceDataIssuedRows_VATCodeCode.ExternalBinds.Add("VATYear", base.GetExternalField(this._VATInvoiceDataIssuedRows_VATCodeCode, "VATYear"));
      this._VATInvoiceDataIssuedRows_VATCodeCode.ExternalBinds.Add("SourceApplType", base.GetExternalField(this._VATInvoiceDataIssuedRows_VATCodeCode, "SourceApplType"));
      // The bind key is VATCode while the field passed to GetExternalField is named VATCodeCode,
      // the one bind whose key and field name differ.
      this._VATInvoiceDataIssuedRows_VATCodeCode.ExternalBinds.Add("VATCode", base.GetExternalField(this._VATInvoiceDataIssuedRows_VATCodeCode, "VATCodeCode"));
      this._VATInvoiceDataIssuedRows_VATCodeCode_VATName = base.CreateExternalField(this._VATInvoiceDataIssuedRows_VATCodeCode, "VATName");
      this._VATInvoiceDataIssuedRows_VATCodeCode.AddField(this._VATInvoiceDataIssuedRows_VATCodeCode_VATName);
      // Two mappings with differing names: VATPercentage with TaxRate and VATNatureType with
      // Nature.
      copyFromExternal = this._VATInvoiceDataIssuedRows_VATCodeCode.CreateCopyFromExternal("VATPercentage", "TaxRate");
      this._VATInvoiceDataIssuedRows_VATCodeCode.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataIssuedRows_VATCodeCode.CreateCopyFromExternal("VATNatureType", "Nature");
      this._VATInvoiceDataIssuedRows_VATCodeCode.AddCopyFromExternal(copyFromExternal);
      #endregion


      #region VATInvoiceDataReceived.CustomerSupplier
      // Received counterpart of the issued customer/supplier region; business object, binds and
      // extra fields are the same, only the master and foreign alias change.
      masterTable = this.Tables["VATInvoiceDataReceived"];

      this._VATInvoiceDataReceived_CustomerSupplier = masterTable.CreateExternalTable();
      this._VATInvoiceDataReceived_CustomerSupplier.Alias = "CustomerSupplier";
      this._VATInvoiceDataReceived_CustomerSupplier.LocalAlias = "CustomerSupplier";
      this._VATInvoiceDataReceived_CustomerSupplier.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS";
      this._VATInvoiceDataReceived_CustomerSupplier.ForeignTableAlias = "VATInvoiceDataReceived";
      this._VATInvoiceDataReceived_CustomerSupplier.RelationType = RelationsType.Relation;
      this._VATInvoiceDataReceived_CustomerSupplier.DBName = base.GetExternalTableDBName(this._VATInvoiceDataReceived_CustomerSupplier);
      this._VATInvoiceDataReceived_CustomerSupplier.SubstituteStatement = base.GetExternalTableSubstituteStatement(this._VATInvoiceDataReceived_CustomerSupplier);
      masterTable.AddExternalTable(this._VATInvoiceDataReceived_CustomerSupplier);
      // Same five binds in the same order as the issued customer/supplier lookup.
      this._VATInvoiceDataReceived_CustomerSupplier.ExternalBinds.Add("CompanyCode", base.GetExternalField(this._VATInvoiceDataReceived_CustomerSupplier, "CompanyCode"));
      this._VATInvoiceDataReceived_CustomerSupplier.ExternalBinds.Add("VATYear", base.GetExternalField(this._VATInvoiceDataReceived_CustomerSupplier, "VATYear"));
      this._VATInvoiceDataReceived_CustomerSupplier.ExternalBinds.Add("SourceApplType", base.GetExternalField(this._VATInvoiceDataReceived_CustomerSupplier, "SourceApplType"));
      this._VATInvoiceDataReceived_CustomerSupplier.ExternalBinds.Add("CustSupplType", base.GetExternalField(this._VATInvoiceDataReceived_CustomerSupplier, "CustSupplType"));
      this._VATInvoiceDataReceived_CustomerSupplier.ExternalBinds.Add("CustSupplCode", base.GetExternalField(this._VATInvoiceDataReceived_CustomerSupplier, "CustSupplCode"));
      this._VATInvoiceDataReceived_CustomerSupplier_PhysicalPerson = base.CreateExternalField(this._VATInvoiceDataReceived_CustomerSupplier, "PhysicalPerson");
      this._VATInvoiceDataReceived_CustomerSupplier.AddField(this._VATInvoiceDataReceived_CustomerSupplier_PhysicalPerson);
      this._VATInvoiceDataReceived_CustomerSupplier_SourceApplType = base.CreateExternalField(this._VATInvoiceDataReceived_CustomerSupplier, "SourceApplType");
      this._VATInvoiceDataReceived_CustomerSupplier.AddField(this._VATInvoiceDataReceived_CustomerSupplier_SourceApplType);
      this._VATInvoiceDataReceived_CustomerSupplier_VATDataExclusion = base.CreateExternalField(this._VATInvoiceDataReceived_CustomerSupplier, "VATDataExclusion");
      this._VATInvoiceDataReceived_CustomerSupplier.AddField(this._VATInvoiceDataReceived_CustomerSupplier_VATDataExclusion);
      this._VATInvoiceDataReceived_CustomerSupplier_ForeignFiscalCode = base.CreateExternalField(this._VATInvoiceDataReceived_CustomerSupplier, "ForeignFiscalCode");
      this._VATInvoiceDataReceived_CustomerSupplier.AddField(this._VATInvoiceDataReceived_CustomerSupplier_ForeignFiscalCode);
      this._VATInvoiceDataReceived_CustomerSupplier_CrossBorderTransactionsInclusion = base.CreateExternalField(this._VATInvoiceDataReceived_CustomerSupplier, "CrossBorderTransactionsInclusion");
      this._VATInvoiceDataReceived_CustomerSupplier.AddField(this._VATInvoiceDataReceived_CustomerSupplier_CrossBorderTransactionsInclusion);
      // Same eleven copy pairs as the issued block, declared in a different order.
      copyFromExternal = this._VATInvoiceDataReceived_CustomerSupplier.CreateCopyFromExternal("CompanyName", "CompanyName");
      this._VATInvoiceDataReceived_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataReceived_CustomerSupplier.CreateCopyFromExternal("FiscalCode", "FiscalCode");
      this._VATInvoiceDataReceived_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataReceived_CustomerSupplier.CreateCopyFromExternal("FirstName", "Name");
      this._VATInvoiceDataReceived_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataReceived_CustomerSupplier.CreateCopyFromExternal("FamilyName", "Surname");
      this._VATInvoiceDataReceived_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataReceived_CustomerSupplier.CreateCopyFromExternal("ISOCode", "CountryId");
      this._VATInvoiceDataReceived_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataReceived_CustomerSupplier.CreateCopyFromExternal("Address", "OfficeAddress");
      this._VATInvoiceDataReceived_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataReceived_CustomerSupplier.CreateCopyFromExternal("City", "OfficeCity");
      this._VATInvoiceDataReceived_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataReceived_CustomerSupplier.CreateCopyFromExternal("ISOCode", "OfficeCountry");
      this._VATInvoiceDataReceived_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataReceived_CustomerSupplier.CreateCopyFromExternal("ZIPCode", "OfficePostalCode");
      this._VATInvoiceDataReceived_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataReceived_CustomerSupplier.CreateCopyFromExternal("Province", "OfficeProvince");
      this._VATInvoiceDataReceived_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataReceived_CustomerSupplier.CreateCopyFromExternal("VATRegNo", "VATFiscalCodeId");
      this._VATInvoiceDataReceived_CustomerSupplier.AddCopyFromExternal(copyFromExternal);
      #endregion


      #region VATInvoiceDataReceived.VATRegister
      // Received register lookup: same binds and extra field as the issued one, and no copy
      // mapping.
      masterTable = this.Tables["VATInvoiceDataReceived"];

      this._VATInvoiceDataReceived_VATRegister = masterTable.CreateExternalTable();
      this._VATInvoiceDataReceived_VATRegister.Alias = "VATRegister";
      this._VATInvoiceDataReceived_VATRegister.LocalAlias = "VATRegister";
      this._VATInvoiceDataReceived_VATRegister.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterBS";
      this._VATInvoiceDataReceived_VATRegister.ForeignTableAlias = "VATInvoiceDataReceived";
      this._VATInvoiceDataReceived_VATRegister.RelationType = RelationsType.Relation;
      this._VATInvoiceDataReceived_VATRegister.DBName = base.GetExternalTableDBName(this._VATInvoiceDataReceived_VATRegister);
      this._VATInvoiceDataReceived_VATRegister.SubstituteStatement = base.GetExternalTableSubstituteStatement(this._VATInvoiceDataReceived_VATRegister);
      masterTable.AddExternalTable(this._VATInvoiceDataReceived_VATRegister);
      // Keyed by CompanyCode, VATYear, SourceApplType and VATRegisterId, matching the issued
      // register lookup.
      this._VATInvoiceDataReceived_VATRegister.ExternalBinds.Add("CompanyCode", base.GetExternalField(this._VATInvoiceDataReceived_VATRegister, "CompanyCode"));
      this._VATInvoiceDataReceived_VATRegister.ExternalBinds.Add("VATYear", base.GetExternalField(this._VATInvoiceDataReceived_VATRegister, "VATYear"));
      this._VATInvoiceDataReceived_VATRegister.ExternalBinds.Add("SourceApplType", base.GetExternalField(this._VATInvoiceDataReceived_VATRegister, "SourceApplType"));
      this._VATInvoiceDataReceived_VATRegister.ExternalBinds.Add("VATRegisterId", base.GetExternalField(this._VATInvoiceDataReceived_VATRegister, "VATRegisterId"));
      this._VATInvoiceDataReceived_VATRegister_VATRegisterType = base.CreateExternalField(this._VATInvoiceDataReceived_VATRegister, "VATRegisterType");
      this._VATInvoiceDataReceived_VATRegister.AddField(this._VATInvoiceDataReceived_VATRegister_VATRegisterType);
      #endregion


      #region VATInvoiceDataReceivedRows.VATCodeCode
      // Received rows get the same VAT code lookup as issued rows, with the same Alias/LocalAlias
      // split and the same binds.
      masterTable = this.Tables["VATInvoiceDataReceivedRows"];

      this._VATInvoiceDataReceivedRows_VATCodeCode = masterTable.CreateExternalTable();
      this._VATInvoiceDataReceivedRows_VATCodeCode.Alias = "VATCode";
      this._VATInvoiceDataReceivedRows_VATCodeCode.LocalAlias = "VATCodeCode";
      this._VATInvoiceDataReceivedRows_VATCodeCode.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeBS";
      this._VATInvoiceDataReceivedRows_VATCodeCode.ForeignTableAlias = "VATInvoiceDataReceivedRows";
      this._VATInvoiceDataReceivedRows_VATCodeCode.RelationType = RelationsType.Relation;
      this._VATInvoiceDataReceivedRows_VATCodeCode.DBName = base.GetExternalTableDBName(this._VATInvoiceDataReceivedRows_VATCodeCode);
      this._VATInvoiceDataReceivedRows_VATCodeCode.SubstituteStatement = base.GetExternalTableSubstituteStatement(this._VATInvoiceDataReceivedRows_VATCodeCode);
      masterTable.AddExternalTable(this._VATInvoiceDataReceivedRows_VATCodeCode);
      this._VATInvoiceDataReceivedRows_VATCodeCode.ExternalBinds.Add("CompanyGroupCode", base.GetExternalField(this._VATInvoiceDataReceivedRows_VATCodeCode, "CompanyGroupCode"));
      this._VATInvoiceDataReceivedRows_VATCodeCode.ExternalBinds.Add("VATYear", base.GetExternalField(this._VATInvoiceDataReceivedRows_VATCodeCode, "VATYear"));
      this._VATInvoiceDataReceivedRows_VATCodeCode.ExternalBinds.Add("SourceApplType", base.GetExternalField(this._VATInvoiceDataReceivedRows_VATCodeCode, "SourceApplType"));
      // Bind key VATCode again resolves the field named VATCodeCode, as in the issued rows block.
      this._VATInvoiceDataReceivedRows_VATCodeCode.ExternalBinds.Add("VATCode", base.GetExternalField(this._VATInvoiceDataReceivedRows_VATCodeCode, "VATCodeCode"));
      this._VATInvoiceDataReceivedRows_VATCodeCode_VATName = base.CreateExternalField(this._VATInvoiceDataReceivedRows_VATCodeCode, "VATName");
      this._VATInvoiceDataReceivedRows_VATCodeCode.AddField(this._VATInvoiceDataReceivedRows_VATCodeCode_VATName);
      // Same two copy pairs as the issued rows lookup.
      copyFromExternal = this._VATInvoiceDataReceivedRows_VATCodeCode.CreateCopyFromExternal("VATPercentage", "TaxRate");
      this._VATInvoiceDataReceivedRows_VATCodeCode.AddCopyFromExternal(copyFromExternal);
      copyFromExternal = this._VATInvoiceDataReceivedRows_VATCodeCode.CreateCopyFromExternal("VATNatureType", "Nature");
      this._VATInvoiceDataReceivedRows_VATCodeCode.AddCopyFromExternal(copyFromExternal);
      #endregion
    }
    /// <summary>
    /// Declares five table-to-table relations through one pattern: set main and related aliases and
    /// matching field arrays, create the relation, set its description and type, then register it.
    /// Each main and related alias is a table name used in ExternalEntitiesDefinition above, apart
    /// from VATInvoiceDataFileSending, which is named only here.
    /// </summary>
    protected override void RelationEntitiesDefinition()
    {
      // These five locals are overwritten in every region, so each region fully resets them before
      // CreateRelation and none depends on values left by the previous one.
      IRelationDescriptorView relation;
      string txT__mainTableAlias;
      string txT__relatedTableAlias;
      string[] txT__localFields;
      string[] txT__referencedFields;

      #region VATInvoiceData-VATInvoiceDataFileSending
      txT__mainTableAlias = "VATInvoiceData";
      txT__relatedTableAlias = "VATInvoiceDataFileSending";
      // Local and referenced arrays list the same names in the same order, so whichever way
      // CreateRelation pairs them, each field meets its namesake.
      txT__localFields = new string[] {
        "SupplyProgr"
      };
      txT__referencedFields = new string[] {
        "SupplyProgr"
      };

      // Arguments go main alias, related alias, local fields, referenced fields; swapping the
      // aliases or the arrays would reverse the direction of the relation.
      relation = base.CreateRelation(
        txT__mainTableAlias,
        txT__relatedTableAlias,
        txT__localFields,
        txT__referencedFields);

      // Free-text label; nothing in this method reads it back.
      relation.Description = "VATInvoiceDataVATInvoiceDataFileSending";
      // The file-sending relation alone gets type Link; the other four relations in this method
      // use Relation.
      relation.Type = RelationsType.Link;
      base.AddRelation(relation);
      #endregion


      #region VATInvoiceData-VATInvoiceDataReceived
      // Head to received data, joined on SupplyProgr only.
      txT__mainTableAlias = "VATInvoiceData";
      txT__relatedTableAlias = "VATInvoiceDataReceived";
      txT__localFields = new string[] {
        "SupplyProgr"
      };
      txT__referencedFields = new string[] {
        "SupplyProgr"
      };

      relation = base.CreateRelation(
        txT__mainTableAlias,
        txT__relatedTableAlias,
        txT__localFields,
        txT__referencedFields);

      relation.Description = "VATInvoiceDataVATInvoiceDataReceived";
      // Plain Relation type, as for issued data below.
      relation.Type = RelationsType.Relation;
      base.AddRelation(relation);
      #endregion


      #region VATInvoiceData-VATInvoiceDataIssued
      // Head to issued data, same single-field join as the received relation.
      txT__mainTableAlias = "VATInvoiceData";
      txT__relatedTableAlias = "VATInvoiceDataIssued";
      txT__localFields = new string[] {
        "SupplyProgr"
      };
      txT__referencedFields = new string[] {
        "SupplyProgr"
      };

      relation = base.CreateRelation(
        txT__mainTableAlias,
        txT__relatedTableAlias,
        txT__localFields,
        txT__referencedFields);

      relation.Description = "VATInvoiceData_VATInvoiceDataIssued";
      relation.Type = RelationsType.Relation;
      base.AddRelation(relation);
      #endregion


      #region VATInvoiceDataIssued-VATInvoiceDataIssuedRows
      // Row tables need two join fields: SupplyProgr picks the parent record and SupplyRowProgr
      // the row, so dropping either would widen the match.
      txT__mainTableAlias = "VATInvoiceDataIssued";
      txT__relatedTableAlias = "VATInvoiceDataIssuedRows";
      // Two names per array, in the same order in both arrays.
      txT__localFields = new string[] {
        "SupplyProgr",
        "SupplyRowProgr"
      };
      txT__referencedFields = new string[] {
        "SupplyProgr",
        "SupplyRowProgr"
      };

      relation = base.CreateRelation(
        txT__mainTableAlias,
        txT__relatedTableAlias,
        txT__localFields,
        txT__referencedFields);

      relation.Description = "VATInvoiceDataIssued_VATInvoiceDataIssuedRows";
      relation.Type = RelationsType.Relation;
      base.AddRelation(relation);
      #endregion


      #region VATInvoiceDataReceived-VATInvoiceDataReceivedRows
      // Received rows relation, built exactly as the issued rows one above.
      txT__mainTableAlias = "VATInvoiceDataReceived";
      txT__relatedTableAlias = "VATInvoiceDataReceivedRows";
      txT__localFields = new string[] {
        "SupplyProgr",
        "SupplyRowProgr"
      };
      txT__referencedFields = new string[] {
        "SupplyProgr",
        "SupplyRowProgr"
      };

      relation = base.CreateRelation(
        txT__mainTableAlias,
        txT__relatedTableAlias,
        txT__localFields,
        txT__referencedFields);

      // Description strings differ in whether an underscore separates the two aliases; as labels
      // only, they do not affect the join.
      relation.Description = "VATInvoiceDataReceivedVATInvoiceDataReceivedRows";
      relation.Type = RelationsType.Relation;
      base.AddRelation(relation);
      #endregion
    }
  }
  /// <summary>
  /// Deserialization level for this entity; it adds nothing to the framework base class beyond
  /// being a distinct, serializable type.
  /// </summary>
  [Serializable]
  public class VATInvoiceDataDeserializationLevel : BelriVel.Framework.DeserializationLevels.DeserializationLevel
  {
    /// <summary>
    /// Empty constructor that only chains to the base constructor, so all setup comes from
    /// DeserializationLevel.
    /// </summary>
    public VATInvoiceDataDeserializationLevel()
      : base()
    {
    }
  }
}
