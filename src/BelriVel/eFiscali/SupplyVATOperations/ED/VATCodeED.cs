/*
 * Describes the VAT code master table to the entity framework. For each column it sets the
 * database name, alias, labels, type, length or range, default and key membership, and it adds a
 * left outer join to the company group table that supplies the group name. The constructor only
 * records names that tie this definition to its business, data layer and dataset types.
 * Descriptors are built in two stages: MasterEntitiesDefinition creates the table and its eighteen
 * fields, then ExternalEntitiesDefinition adds the joined table on top of the registered "VATCode"
 * table. Each public property calls InternalMakeDefinition with the stage that assigns its backing
 * field before returning that field.
 */
#region Using directives

using System;
using System.ComponentModel;

using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Connections;

using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
#endregion
namespace BelriVel.eFiscali.SupplyVATOperations.ED

{
/// <summary>
/// Entity Definition for Codici IVA
/// </summary>
[Serializable()]
public class VATCodeED : EntityDefinition
{
    #region Private fields
    /// <summary>
    /// Table: Entity master table
    /// </summary>
    private ITableDescriptorView _VATCode;
    
    /// <summary>
    /// Field: VATCode_CompanyGroupCode - Company group code
    /// </summary>
    private StringFieldDescriptor _VATCode_CompanyGroupCode;
    
    /// <summary>
    /// Field: VATCode_MadeDate - Date made
    /// </summary>
    private DatetimeFieldDescriptor _VATCode_MadeDate;
    
    /// <summary>
    /// Field: VATCode_MadeUser - User made
    /// </summary>
    private NumericFieldDescriptor _VATCode_MadeUser;
    
    /// <summary>
    /// Field: VATCode_NonDeductVATPerc - % Non deductible VAT
    /// </summary>
    private NumericFieldDescriptor _VATCode_NonDeductVATPerc;
    
    /// <summary>
    /// Field: VATCode_UpdateDate - Date of update
    /// </summary>
    private DatetimeFieldDescriptor _VATCode_UpdateDate;
    
    /// <summary>
    /// Field: VATCode_UpdateUser - User of update
    /// </summary>
    private NumericFieldDescriptor _VATCode_UpdateUser;
    
    /// <summary>
    /// Field: VATCode_VATName - VAT code description
    /// </summary>
    private StringFieldDescriptor _VATCode_VATName;
    
    /// <summary>
    /// Field: VATCode_VATPercentage - VAT percentage
    /// </summary>
    private NumericFieldDescriptor _VATCode_VATPercentage;
    
    /// <summary>
    /// Field: VATCode_VATYear - Year
    /// </summary>
    private NumericFieldDescriptor _VATCode_VATYear;
    
    /// <summary>
    /// Field: VATCode_SourceApplType - Type of source application
    /// </summary>
    private EnumeratedFieldDescriptor _VATCode_SourceApplType;
    
    /// <summary>
    /// Field: VATCode_NotTaxable - Not taxable
    /// </summary>
    private BoolFieldDescriptor _VATCode_NotTaxable;
    
    /// <summary>
    /// Field: VATCode_VATAttachmentType - Type of VAT code
    /// </summary>
    private EnumeratedFieldDescriptor _VATCode_VATAttachmentType;
    
    /// <summary>
    /// Field: VATCode_VATCodeCode - VAT code
    /// </summary>
    private StringFieldDescriptor _VATCode_VATCodeCode;
    
    /// <summary>
    /// Field: VATCode_BLType - Black list's item type code
    /// </summary>
    private EnumeratedFieldDescriptor _VATCode_BLType;
    
    /// <summary>
    /// Field: VATCode_OperationType - Type Operation
    /// </summary>
    private EnumeratedFieldDescriptor _VATCode_OperationType;
    
    /// <summary>
    /// Field: VATCode_C3Type - Type 3000 Euro
    /// </summary>
    private EnumeratedFieldDescriptor _VATCode_C3Type;
    
    /// <summary>
    /// Field: VATCode_VATNatureType - VAT nature Invoices data
    /// </summary>
    private EnumeratedFieldDescriptor _VATCode_VATNatureType;
    
    /// <summary>
    /// Field: VATCode_Version - timestamp for concurrency
    /// </summary>
    private TimeStampFieldDescriptor _VATCode_Version;

	
    /// <summary>
    /// External Table: VATCode_CompanyGroup - Companies groups table
    /// </summary>
    private IExternalTableDescriptorView _VATCode_CompanyGroup;
    /// <summary>
    /// External Field: VATCode_CompanyGroup_CompanyGroupName - CompanyGroupName
    /// </summary>
    private GenericFieldDescriptor _VATCode_CompanyGroup_CompanyGroupName;

	#endregion
	
	#region Constructor
	
	/// <summary>
	/// Base constructor.
	/// </summary>
	/// <param name="connection">Referring connection</param>
	/// <param name="infoSystem"></param>
    public VATCodeED(Connection connection, InfoSystem infoSystem) : 
            base(connection, infoSystem)
	{
		// BaseName, the namespaces and the entity, business, data layer and dataset names are
		// plain strings. If any of those classes is renamed or moved, these values must be changed
		// by hand, because the compiler does not check that they match real types.
		BaseName = "VATCode";
		BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
		// EntityName is this class's own full name: the namespace declared above plus "VATCodeED".
		EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.VATCodeED";
		BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeBS";
		DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.VATCodeDL";
		DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.VATCodeDataSet";
        // TechnicalObjectsNamespace is BaseNamespace with ".Objects" appended.
        TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
        // This is the entity-level description "VATCode". The table descriptor gets its own
        // Description, "Codici IVA", in MasterEntitiesDefinition.
        Description = "VATCode";
        StaticData = false;

    
	}
	#endregion
	#region Public properties
    /// <summary>
    /// <para>Table: Entity master table - Codici IVA.</para>
    /// </summary>
    public ITableDescriptorView VATCode
    {
        // _VATCode is assigned only in MasterEntitiesDefinition, so the getter requests the
        // MasterEntities stage first. MasterEntitiesDefinition reads this property itself right
        // after assigning the field, so that read returns the table it has just created.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode;
        }
    }
    /// <summary>
    /// <para>Field: VATCode_CompanyGroupCode - Company group code - Gruppo di aziende.</para>
    /// <para>Company group that shares tables.</para>
    /// </summary>
    public StringFieldDescriptor VATCode_CompanyGroupCode
    {
        // CompanyGroupCode is one of the four key fields, together with VATYear, SourceApplType
        // and VATCodeCode. The company group join in ExternalEntitiesDefinition also binds on it,
        // so the same value identifies the VAT code row and selects its group name.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode_CompanyGroupCode;
        }
    }
    /// <summary>
    /// <para>Field: VATCode_MadeDate - Date made - Data di creazione.</para>
    /// <para>Date in which the record is created</para>
    /// </summary>
    public DatetimeFieldDescriptor VATCode_MadeDate
    {
        // MadeDate is nullable. After being added it is also stored in the table's MadeDate slot,
        // so it can be reached through VATCode.MadeDate as well as through this property.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode_MadeDate;
        }
    }
    /// <summary>
    /// <para>Field: VATCode_MadeUser - User made - Utente di creazione.</para>
    /// <para>Code of the user that created the record</para>
    /// </summary>
    public NumericFieldDescriptor VATCode_MadeUser
    {
        // MadeUser holds a positive Int32 user code. Its precision of 10 matches the ten digits of
        // Int32.MaxValue, 2147483647.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode_MadeUser;
        }
    }
    /// <summary>
    /// <para>Field: VATCode_NonDeductVATPerc - % Non deductible VAT - Perc. IVA indetraibile.</para>
    /// <para>% Non deductible VAT</para>
    /// </summary>
    public NumericFieldDescriptor VATCode_NonDeductVATPerc
    {
        // NonDeductVATPerc is required and defaults to zero. It is bounded to 0 to 100 with three
        // decimals, so values such as 40.5 or 100.000 fit.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode_NonDeductVATPerc;
        }
    }
    /// <summary>
    /// <para>Field: VATCode_UpdateDate - Date of update - Data di modifica.</para>
    /// <para>Date in which the record is updated.</para>
    /// </summary>
    public DatetimeFieldDescriptor VATCode_UpdateDate
    {
        // UpdateDate is nullable like MadeDate and is also stored in the table's UpdateDate slot.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode_UpdateDate;
        }
    }
    /// <summary>
    /// <para>Field: VATCode_UpdateUser - User of update - Utente di modifica.</para>
    /// <para>Code of the user that has lastly updated the record</para>
    /// </summary>
    public NumericFieldDescriptor VATCode_UpdateUser
    {
        // UpdateUser mirrors MadeUser: a positive Int32 of up to ten digits, also stored in the
        // table's UpdateUser slot.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode_UpdateUser;
        }
    }
    /// <summary>
    /// <para>Field: VATCode_VATName - VAT code description - Descrizione.</para>
    /// <para>Textual description of the VAT code</para>
    /// </summary>
    public StringFieldDescriptor VATCode_VATName
    {
        // VATName is required and holds at most 50 visible characters.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode_VATName;
        }
    }
    /// <summary>
    /// <para>Field: VATCode_VATPercentage - VAT percentage - Percentuale IVA.</para>
    /// <para>Percentage tax rate applicable to non-exempt transactions</para>
    /// </summary>
    public NumericFieldDescriptor VATCode_VATPercentage
    {
        // VATPercentage has the same shape as NonDeductVATPerc: required, default zero, range 0 to
        // 100, six digits with three decimals. A rate of 22 therefore fits as 22.000.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode_VATPercentage;
        }
    }
    /// <summary>
    /// <para>Field: VATCode_VATYear - Year - Anno.</para>
    /// <para>Tax effective year</para>
    /// </summary>
    public NumericFieldDescriptor VATCode_VATYear
    {
        // VATYear is a key field, so the same VAT code value can appear once per year within one
        // company group and source application. It is a positive Int32 of at most four digits.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode_VATYear;
        }
    }
    /// <summary>
    /// <para>Field: VATCode_SourceApplType - Type of source application - Applicazione di provenienza.</para>
    /// <para>This enumerative flag defines the source application of the data</para>
    /// </summary>
    public EnumeratedFieldDescriptor VATCode_SourceApplType
    {
        // SourceApplType is a key field. Its values come from the shared SourceApplType
        // enumeration, and the default is set in MasterEntitiesDefinition.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode_SourceApplType;
        }
    }
    /// <summary>
    /// <para>Field: VATCode_NotTaxable - Not taxable - Non imponibile.</para>
    /// <para>If the VAT is not taxable</para>
    /// </summary>
    public BoolFieldDescriptor VATCode_NotTaxable
    {
        // NotTaxable is a required flag whose default is parsed from the text "False".
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode_NotTaxable;
        }
    }
    /// <summary>
    /// <para>Field: VATCode_VATAttachmentType - Type of VAT code - Tipo voce elenchi cli/for.</para>
    /// <para>This enumerative flag defines if the VAT code must be considered in the calculations of the attachments purchasers and suppliers</para>
    /// </summary>
    public EnumeratedFieldDescriptor VATCode_VATAttachmentType
    {
        // VATAttachmentType uses the VATAttachmentType enumeration from SupplyVATOperations and
        // defaults to its Non_definito value.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode_VATAttachmentType;
        }
    }
    /// <summary>
    /// <para>Field: VATCode_VATCodeCode - VAT code - Codice IVA.</para>
    /// <para>Code of the VAT code</para>
    /// </summary>
    public StringFieldDescriptor VATCode_VATCodeCode
    {
        // VATCodeCode is a key field of at most five visible characters. Its database column is
        // named "VATCode", the same as the table, so the alias "VATCodeCode" is what tells the
        // field apart from the table alias.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode_VATCodeCode;
        }
    }
    /// <summary>
    /// <para>Field: VATCode_BLType - Black list's item type code - Indicatore tipo voce Black list.</para>
    /// <para>This enumerative flag indicates if the item is of type Black list</para>
    /// </summary>
    public EnumeratedFieldDescriptor VATCode_BLType
    {
        // BLType uses the BLType enumeration from SupplyVATOperations and defaults to
        // Non_definito.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode_BLType;
        }
    }
    /// <summary>
    /// <para>Field: VATCode_OperationType - Type Operation - Oggetto operazione.</para>
    /// <para>This enumerated flag defines the operation type which the VAT code refers</para>
    /// </summary>
    public EnumeratedFieldDescriptor VATCode_OperationType
    {
        // OperationType uses the OperationType enumeration from SupplyVATOperations and defaults
        // to Non_definito.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode_OperationType;
        }
    }
    /// <summary>
    /// <para>Field: VATCode_C3Type - Type 3000 Euro - Tipo voce Com. 3000 euro.</para>
    /// <para>This enumerative flag defines if the VAT code must be considered in the calculations of the attachments 3000 euro</para>
    /// </summary>
    public EnumeratedFieldDescriptor VATCode_C3Type
    {
        // C3Type takes its enumeration from the shared objects namespace. Its default is
        // Undefined, not the Non_definito used by the SupplyVATOperations enumerations.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode_C3Type;
        }
    }
    /// <summary>
    /// <para>Field: VATCode_VATNatureType - VAT nature Invoices data - Natura IVA Dati fatture.</para>
    /// <para>Indicates if the VAT code refers to a specific nature of VAT for which the imposta amount is not filled in Communication Invoice data.
    ///
    /// In the case of the VAT code with VAT rate percent, it is set to Non definited</para>
    /// </summary>
    public EnumeratedFieldDescriptor VATCode_VATNatureType
    {
        // VATNatureType's enumeration is VATInvoiceDataNature, whose name differs from this
        // property's name. It defaults to Non_definito, which the field's tooltip asks users to
        // keep for codes that carry a percentage rate.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode_VATNatureType;
        }
    }
    /// <summary>
    /// <para>Field: VATCode_Version - timestamp for concurrency - .</para>
    /// <para>Field used to control the multiple modification</para>
    /// </summary>
    public TimeStampFieldDescriptor VATCode_Version
    {
        // Version is nullable and not a key. MasterEntitiesDefinition also stores it as the
        // table's TimeStampField.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
            return this._VATCode_Version;
        }
    }

    /// <summary>
    /// <para>External Table: VATCode_CompanyGroup - Companies groups table.</para>
    /// </summary>
    public IExternalTableDescriptorView VATCode_CompanyGroup
    {
        // The external table is assigned in ExternalEntitiesDefinition, not in the master stage,
        // so this getter requests the ExternalEntities stage.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
            return this._VATCode_CompanyGroup;
        }
    }
    /// <summary>
    /// <para>External Field: VATCode_CompanyGroup_CompanyGroupName - CompanyGroupName.</para>
    /// </summary>
    public GenericFieldDescriptor VATCode_CompanyGroup_CompanyGroupName
    {
        // CompanyGroupName comes through a left outer join. It can therefore be null for a VAT
        // code whose CompanyGroupCode has no matching company group row, while the VAT code row
        // itself is still returned.
        get
        {
            this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
            return this._VATCode_CompanyGroup_CompanyGroupName;
        }
    }

	#endregion

	#region Protected Methods

	/// <summary>
	/// Each field follows the same pattern: create the descriptor through the table's factory
	/// method, store it in its backing field, configure it through the public property, then add it
	/// to the table with AddField. The field is stored before the property is read, because the
	/// property returns that backing field.
	/// </summary>
	protected override void MasterEntitiesDefinition()
	{
	    // Codici IVA(VATCode)
	    this._VATCode = base.CreateTable();
	    // The table's alias and database name are both "VATCode". ExternalEntitiesDefinition looks
	    // the table up with Tables["VATCode"] and uses "VATCode" as ForeignTableAlias, so a rename
	    // here must be matched there.
	    this.VATCode.Alias = "VATCode";
	    this.VATCode.DBName = "VATCode";
	    this.VATCode.Description = "Codici IVA";
	    // The table must be added here, because ExternalEntitiesDefinition reads it back from
	    // Tables and attaches the company group join to it.
	    base.AddTable(this._VATCode);
	    // Gruppo di aziende(VATCode_CompanyGroupCode)
	    this._VATCode_CompanyGroupCode = this.VATCode.CreateStringField();
	    this.VATCode_CompanyGroupCode.Alias = "CompanyGroupCode";
	    this.VATCode_CompanyGroupCode.DBName = "CompanyGroupCode";
	    this.VATCode_CompanyGroupCode.LabelDescription = "Gruppo di aziende";
	    this.VATCode_CompanyGroupCode.StatusBarDescription = "Gruppo aziende con archivi comuni";
	    this.VATCode_CompanyGroupCode.ToolTipDescription = "Gruppo aziende con archivi comuni";
	    this.VATCode_CompanyGroupCode.Nullable = false;
	    // This is the first of the four key fields. The others are VATYear, SourceApplType and
	    // VATCodeCode; every other field sets KeyField to false.
	    this.VATCode_CompanyGroupCode.KeyField = true;
	    // The column holds up to 80 visible characters. The company group join binds on this
	    // column by name.
	    this.VATCode_CompanyGroupCode.Length = 80;
	    this.VATCode_CompanyGroupCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.VisibleCharacters;
	    this.VATCode_CompanyGroupCode.ZeroFilled = false;
	    this.VATCode.AddField(this._VATCode_CompanyGroupCode);
	    // Data di creazione(VATCode_MadeDate)
	    this._VATCode_MadeDate = this.VATCode.CreateDatetimeField();
	    this.VATCode_MadeDate.Alias = "MadeDate";
	    this.VATCode_MadeDate.DBName = "MadeDate";
	    this.VATCode_MadeDate.LabelDescription = "Data di creazione";
	    this.VATCode_MadeDate.StatusBarDescription = "Data di creazione";
	    this.VATCode_MadeDate.ToolTipDescription = "Data di creazione";
	    this.VATCode_MadeDate.LabelDescriptionID = null;
	    this.VATCode_MadeDate.StatusbarDescriptionID = null;
	    this.VATCode_MadeDate.TooltipDescriptionID = null;
	    this.VATCode_MadeDate.Nullable = true;
	    this.VATCode_MadeDate.KeyField = false;
	    this.VATCode_MadeDate.UnboundField = false;
	    this.VATCode.AddField(this._VATCode_MadeDate);
	    // The descriptor is added to the table first and then assigned to the table's MadeDate
	    // slot. MadeUser, UpdateDate, UpdateUser and the Version timestamp get the same kind of
	    // table-level assignment; no other field does.
	    this.VATCode.MadeDate = this.VATCode_MadeDate;
	    // Utente di creazione(VATCode_MadeUser)
	    this._VATCode_MadeUser = this.VATCode.CreateNumericField();
	    this.VATCode_MadeUser.Alias = "MadeUser";
	    this.VATCode_MadeUser.DBName = "MadeUser";
	    this.VATCode_MadeUser.LabelDescription = "Utente di creazione";
	    this.VATCode_MadeUser.StatusBarDescription = "Utente di creazione";
	    this.VATCode_MadeUser.ToolTipDescription = "Utente di creazione";
	    this.VATCode_MadeUser.LabelDescriptionID = null;
	    this.VATCode_MadeUser.StatusbarDescriptionID = null;
	    this.VATCode_MadeUser.TooltipDescriptionID = null;
	    this.VATCode_MadeUser.Nullable = true;
	    this.VATCode_MadeUser.KeyField = false;
	    this.VATCode_MadeUser.UnboundField = false;
	    // The type is Int32 with precision 10 and no decimals, enough for any positive Int32
	    // value.
	    this.VATCode_MadeUser.Type = AlrilixDbTypes.Int32;
	    this.VATCode_MadeUser.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Positive;
	    this.VATCode_MadeUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
	    this.VATCode_MadeUser.PrecisionDigits = 10;
	    this.VATCode_MadeUser.DecimalDigits = 0;
	    this.VATCode.AddField(this._VATCode_MadeUser);
	    this.VATCode.MadeUser = this.VATCode_MadeUser;
	    // % Non deductible VAT(VATCode_NonDeductVATPerc)
	    this._VATCode_NonDeductVATPerc = this.VATCode.CreateNumericField();
	    this.VATCode_NonDeductVATPerc.Alias = "NonDeductVATPerc";
	    this.VATCode_NonDeductVATPerc.DBName = "NonDeductVATPerc";
	    this.VATCode_NonDeductVATPerc.LabelDescription = "Perc. IVA indetraibile";
	    this.VATCode_NonDeductVATPerc.StatusBarDescription = "Perc. IVA indetraibile";
	    this.VATCode_NonDeductVATPerc.ToolTipDescription = "Perc. IVA indetraibile";
	    this.VATCode_NonDeductVATPerc.LabelDescriptionID = null;
	    this.VATCode_NonDeductVATPerc.StatusbarDescriptionID = null;
	    this.VATCode_NonDeductVATPerc.TooltipDescriptionID = null;
	    this.VATCode_NonDeductVATPerc.Nullable = false;
	    this.VATCode_NonDeductVATPerc.KeyField = false;
	    this.VATCode_NonDeductVATPerc.UnboundField = false;
	    this.VATCode_NonDeductVATPerc.Type = AlrilixDbTypes.Decimal;
	    // The default is zero, parsed from a string that uses a comma as the decimal separator.
	    this.VATCode_NonDeductVATPerc.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
	    this.VATCode_NonDeductVATPerc.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.PositiveAndZero;
	    // MaxValue 100 and MinValue 0 bound the percentage. AllowedSigns PositiveAndZero lets the
	    // lower bound 0 itself be entered.
	    this.VATCode_NonDeductVATPerc.MaxValue = new decimal(100);
	    this.VATCode_NonDeductVATPerc.MinValue = new decimal(0);
	    this.VATCode_NonDeductVATPerc.Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
	    // Six digits with three decimals leave three integer digits, enough for 100.000. The
	    // MaxValue of 100 is the tighter limit on the value.
	    this.VATCode_NonDeductVATPerc.PrecisionDigits = 6;
	    this.VATCode_NonDeductVATPerc.DecimalDigits = 3;
	    this.VATCode.AddField(this._VATCode_NonDeductVATPerc);
	    // Data di modifica(VATCode_UpdateDate)
	    this._VATCode_UpdateDate = this.VATCode.CreateDatetimeField();
	    this.VATCode_UpdateDate.Alias = "UpdateDate";
	    this.VATCode_UpdateDate.DBName = "UpdateDate";
	    this.VATCode_UpdateDate.LabelDescription = "Data di modifica";
	    this.VATCode_UpdateDate.StatusBarDescription = "Data di modifica";
	    this.VATCode_UpdateDate.ToolTipDescription = "Data di modifica";
	    this.VATCode_UpdateDate.LabelDescriptionID = null;
	    this.VATCode_UpdateDate.StatusbarDescriptionID = null;
	    this.VATCode_UpdateDate.TooltipDescriptionID = null;
	    this.VATCode_UpdateDate.Nullable = true;
	    this.VATCode_UpdateDate.KeyField = false;
	    this.VATCode_UpdateDate.UnboundField = false;
	    this.VATCode.AddField(this._VATCode_UpdateDate);
	    this.VATCode.UpdateDate = this.VATCode_UpdateDate;
	    // Utente di modifica(VATCode_UpdateUser)
	    this._VATCode_UpdateUser = this.VATCode.CreateNumericField();
	    this.VATCode_UpdateUser.Alias = "UpdateUser";
	    this.VATCode_UpdateUser.DBName = "UpdateUser";
	    this.VATCode_UpdateUser.LabelDescription = "Utente di modifica";
	    this.VATCode_UpdateUser.StatusBarDescription = "Utente di modifica";
	    this.VATCode_UpdateUser.ToolTipDescription = "Utente di modifica";
	    this.VATCode_UpdateUser.LabelDescriptionID = null;
	    this.VATCode_UpdateUser.StatusbarDescriptionID = null;
	    this.VATCode_UpdateUser.TooltipDescriptionID = null;
	    this.VATCode_UpdateUser.Nullable = true;
	    this.VATCode_UpdateUser.KeyField = false;
	    this.VATCode_UpdateUser.UnboundField = false;
	    this.VATCode_UpdateUser.Type = AlrilixDbTypes.Int32;
	    this.VATCode_UpdateUser.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Positive;
	    this.VATCode_UpdateUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
	    this.VATCode_UpdateUser.PrecisionDigits = 10;
	    this.VATCode_UpdateUser.DecimalDigits = 0;
	    this.VATCode.AddField(this._VATCode_UpdateUser);
	    this.VATCode.UpdateUser = this.VATCode_UpdateUser;
	    // Descrizione(VATCode_VATName)
	    this._VATCode_VATName = this.VATCode.CreateStringField();
	    this.VATCode_VATName.Alias = "VATName";
	    this.VATCode_VATName.DBName = "VATName";
	    this.VATCode_VATName.LabelDescription = "Descrizione";
	    this.VATCode_VATName.StatusBarDescription = "Descrizione del codice IVA";
	    this.VATCode_VATName.ToolTipDescription = "Descrizione del codice IVA";
	    this.VATCode_VATName.Nullable = false;
	    this.VATCode_VATName.KeyField = false;
	    // VATName is limited to 50 characters and is required.
	    this.VATCode_VATName.Length = 50;
	    this.VATCode_VATName.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.VisibleCharacters;
	    this.VATCode_VATName.ZeroFilled = false;
	    this.VATCode.AddField(this._VATCode_VATName);
	    // Percentuale IVA(VATCode_VATPercentage)
	    this._VATCode_VATPercentage = this.VATCode.CreateNumericField();
	    this.VATCode_VATPercentage.Alias = "VATPercentage";
	    this.VATCode_VATPercentage.DBName = "VATPercentage";
	    this.VATCode_VATPercentage.LabelDescription = "Percentuale IVA";
	    this.VATCode_VATPercentage.StatusBarDescription = "Percentuale IVA";
	    this.VATCode_VATPercentage.ToolTipDescription = "Percentuale IVA";
	    this.VATCode_VATPercentage.LabelDescriptionID = null;
	    this.VATCode_VATPercentage.StatusbarDescriptionID = null;
	    this.VATCode_VATPercentage.TooltipDescriptionID = null;
	    this.VATCode_VATPercentage.Nullable = false;
	    this.VATCode_VATPercentage.KeyField = false;
	    this.VATCode_VATPercentage.UnboundField = false;
	    this.VATCode_VATPercentage.Type = AlrilixDbTypes.Decimal;
	    // The default is the same comma-separated zero used for NonDeductVATPerc.
	    this.VATCode_VATPercentage.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
	    this.VATCode_VATPercentage.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.PositiveAndZero;
	    this.VATCode_VATPercentage.MaxValue = new decimal(100);
	    this.VATCode_VATPercentage.MinValue = new decimal(0);
	    this.VATCode_VATPercentage.Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
	    this.VATCode_VATPercentage.PrecisionDigits = 6;
	    this.VATCode_VATPercentage.DecimalDigits = 3;
	    this.VATCode.AddField(this._VATCode_VATPercentage);
	    // Anno(VATCode_VATYear)
	    this._VATCode_VATYear = this.VATCode.CreateNumericField();
	    this.VATCode_VATYear.Alias = "VATYear";
	    this.VATCode_VATYear.DBName = "VATYear";
	    this.VATCode_VATYear.LabelDescription = "Anno";
	    this.VATCode_VATYear.StatusBarDescription = "Anno";
	    this.VATCode_VATYear.ToolTipDescription = "Anno";
	    this.VATCode_VATYear.LabelDescriptionID = null;
	    this.VATCode_VATYear.StatusbarDescriptionID = null;
	    this.VATCode_VATYear.TooltipDescriptionID = null;
	    this.VATCode_VATYear.Nullable = false;
	    // VATYear is the second key field, which allows one row per year for the same VAT code
	    // value.
	    this.VATCode_VATYear.KeyField = true;
	    this.VATCode_VATYear.UnboundField = false;
	    this.VATCode_VATYear.Type = AlrilixDbTypes.Int32;
	    this.VATCode_VATYear.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Positive;
	    this.VATCode_VATYear.Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
	    // Four digits with no decimals cap the year at 9999, and AllowedSigns Positive excludes
	    // zero.
	    this.VATCode_VATYear.PrecisionDigits = 4;
	    this.VATCode_VATYear.DecimalDigits = 0;
	    this.VATCode.AddField(this._VATCode_VATYear);
	    // Applicazione di provenienza(VATCode_SourceApplType)
	    this._VATCode_SourceApplType = this.VATCode.CreateEnumeratedField();
	    this.VATCode_SourceApplType.Alias = "SourceApplType";
	    this.VATCode_SourceApplType.DBName = "SourceApplType";
	    this.VATCode_SourceApplType.LabelDescription = "Applicazione di provenienza";
	    this.VATCode_SourceApplType.StatusBarDescription = "Applicazione di provenienza dati";
	    this.VATCode_SourceApplType.ToolTipDescription = "Applicazione di provenienza dati";
	    this.VATCode_SourceApplType.LabelDescriptionID = null;
	    this.VATCode_SourceApplType.StatusbarDescriptionID = null;
	    this.VATCode_SourceApplType.TooltipDescriptionID = null;
	    this.VATCode_SourceApplType.Nullable = false;
	    // SourceApplType is the third key field, so rows that differ only in source application
	    // are distinct records.
	    this.VATCode_SourceApplType.KeyField = true;
	    this.VATCode_SourceApplType.UnboundField = false;
	    // The enumerated type and the default value on the next line must come from the same
	    // enumeration, here the shared SourceApplType.
	    this.VATCode_SourceApplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType);
	    this.VATCode_SourceApplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.Application_MS_SQL;
	    this.VATCode.AddField(this._VATCode_SourceApplType);
	    // Non imponibile(VATCode_NotTaxable)
	    this._VATCode_NotTaxable = this.VATCode.CreateBoolField();
	    this.VATCode_NotTaxable.Alias = "NotTaxable";
	    this.VATCode_NotTaxable.DBName = "NotTaxable";
	    this.VATCode_NotTaxable.LabelDescription = "Non imponibile";
	    this.VATCode_NotTaxable.StatusBarDescription = "Non imponibile";
	    this.VATCode_NotTaxable.ToolTipDescription = "Non imponibile";
	    this.VATCode_NotTaxable.LabelDescriptionID = null;
	    this.VATCode_NotTaxable.StatusbarDescriptionID = null;
	    this.VATCode_NotTaxable.TooltipDescriptionID = null;
	    this.VATCode_NotTaxable.Nullable = false;
	    this.VATCode_NotTaxable.KeyField = false;
	    this.VATCode_NotTaxable.UnboundField = false;
	    // The bool default is parsed from the text "False".
	    this.VATCode_NotTaxable.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
	    this.VATCode.AddField(this._VATCode_NotTaxable);
	    // Tipo voce elenchi cli/for(VATCode_VATAttachmentType)
	    this._VATCode_VATAttachmentType = this.VATCode.CreateEnumeratedField();
	    this.VATCode_VATAttachmentType.Alias = "VATAttachmentType";
	    this.VATCode_VATAttachmentType.DBName = "VATAttachmentType";
	    this.VATCode_VATAttachmentType.LabelDescription = "Tipo voce elenchi cli/for";
	    this.VATCode_VATAttachmentType.StatusBarDescription = "Tipo voce elenchi cli/for";
	    this.VATCode_VATAttachmentType.ToolTipDescription = "Tipo voce elenchi cli/for";
	    this.VATCode_VATAttachmentType.LabelDescriptionID = null;
	    this.VATCode_VATAttachmentType.StatusbarDescriptionID = null;
	    this.VATCode_VATAttachmentType.TooltipDescriptionID = null;
	    this.VATCode_VATAttachmentType.Nullable = false;
	    this.VATCode_VATAttachmentType.KeyField = false;
	    this.VATCode_VATAttachmentType.UnboundField = false;
	    // The enumeration comes from SupplyVATOperations, and its Non_definito member is the
	    // default.
	    this.VATCode_VATAttachmentType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATAttachmentType);
	    this.VATCode_VATAttachmentType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATAttachmentType.Non_definito;
	    this.VATCode.AddField(this._VATCode_VATAttachmentType);
	    // Codice IVA(VATCode_VATCodeCode)
	    this._VATCode_VATCodeCode = this.VATCode.CreateStringField();
	    this.VATCode_VATCodeCode.Alias = "VATCodeCode";
	    // The database column is "VATCode", the same as the table's DBName, while the alias stays
	    // "VATCodeCode".
	    this.VATCode_VATCodeCode.DBName = "VATCode";
	    this.VATCode_VATCodeCode.LabelDescription = "Codice IVA";
	    this.VATCode_VATCodeCode.StatusBarDescription = "Codice IVA";
	    this.VATCode_VATCodeCode.ToolTipDescription = "Codice IVA";
	    this.VATCode_VATCodeCode.Nullable = false;
	    this.VATCode_VATCodeCode.KeyField = true;
	    // Codes hold at most five visible characters and are not zero-filled.
	    this.VATCode_VATCodeCode.Length = 5;
	    this.VATCode_VATCodeCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.VisibleCharacters;
	    this.VATCode_VATCodeCode.ZeroFilled = false;
	    this.VATCode.AddField(this._VATCode_VATCodeCode);
	    // Indicatore tipo voce Black list(VATCode_BLType)
	    this._VATCode_BLType = this.VATCode.CreateEnumeratedField();
	    this.VATCode_BLType.Alias = "BLType";
	    this.VATCode_BLType.DBName = "BLType";
	    this.VATCode_BLType.LabelDescription = "Indicatore tipo voce Black list";
	    this.VATCode_BLType.StatusBarDescription = "Indicatore tipo voce Black list";
	    this.VATCode_BLType.ToolTipDescription = "Indicatore tipo voce Black list";
	    this.VATCode_BLType.LabelDescriptionID = null;
	    this.VATCode_BLType.StatusbarDescriptionID = null;
	    this.VATCode_BLType.TooltipDescriptionID = null;
	    this.VATCode_BLType.Nullable = false;
	    this.VATCode_BLType.KeyField = false;
	    this.VATCode_BLType.UnboundField = false;
	    this.VATCode_BLType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.BLType);
	    this.VATCode_BLType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.BLType.Non_definito;
	    this.VATCode.AddField(this._VATCode_BLType);
	    // Oggetto operazione(VATCode_OperationType)
	    this._VATCode_OperationType = this.VATCode.CreateEnumeratedField();
	    this.VATCode_OperationType.Alias = "OperationType";
	    this.VATCode_OperationType.DBName = "OperationType";
	    this.VATCode_OperationType.LabelDescription = "Oggetto operazione";
	    this.VATCode_OperationType.StatusBarDescription = "Tipo operazione";
	    this.VATCode_OperationType.ToolTipDescription = "Tipo operazione";
	    this.VATCode_OperationType.LabelDescriptionID = null;
	    this.VATCode_OperationType.StatusbarDescriptionID = null;
	    this.VATCode_OperationType.TooltipDescriptionID = null;
	    this.VATCode_OperationType.Nullable = false;
	    this.VATCode_OperationType.KeyField = false;
	    this.VATCode_OperationType.UnboundField = false;
	    this.VATCode_OperationType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.OperationType);
	    this.VATCode_OperationType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.OperationType.Non_definito;
	    this.VATCode.AddField(this._VATCode_OperationType);
	    // Tipo voce Com. 3000 euro(VATCode_C3Type)
	    this._VATCode_C3Type = this.VATCode.CreateEnumeratedField();
	    this.VATCode_C3Type.Alias = "C3Type";
	    this.VATCode_C3Type.DBName = "C3Type";
	    this.VATCode_C3Type.LabelDescription = "Tipo voce Com. 3000 euro";
	    this.VATCode_C3Type.StatusBarDescription = "Tipo voce Comunicazione 3000 euro";
	    this.VATCode_C3Type.ToolTipDescription = "Tipo voce Comunicazione 3000 euro";
	    this.VATCode_C3Type.LabelDescriptionID = null;
	    this.VATCode_C3Type.StatusbarDescriptionID = null;
	    this.VATCode_C3Type.TooltipDescriptionID = null;
	    this.VATCode_C3Type.Nullable = false;
	    this.VATCode_C3Type.KeyField = false;
	    this.VATCode_C3Type.UnboundField = false;
	    // This enumeration comes from SharedObjects, not SupplyVATOperations, and its neutral
	    // member is Undefined.
	    this.VATCode_C3Type.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.C3Type);
	    this.VATCode_C3Type.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.C3Type.Undefined;
	    this.VATCode.AddField(this._VATCode_C3Type);
	    // Natura IVA Dati fatture(VATCode_VATNatureType)
	    this._VATCode_VATNatureType = this.VATCode.CreateEnumeratedField();
	    this.VATCode_VATNatureType.Alias = "VATNatureType";
	    this.VATCode_VATNatureType.DBName = "VATNatureType";
	    this.VATCode_VATNatureType.LabelDescription = "Natura IVA Dati fatture";
	    // Unlike most fields here, the status bar text and the tooltip differ. Both tell the user
	    // to leave Non_definito when the code does not match one of the proposed natures.
	    this.VATCode_VATNatureType.StatusBarDescription = "Natura IVA. Se il cod. IVA  non rientra nelle Nature IVA proposte impostare a \'Non_definito\'";
	    this.VATCode_VATNatureType.ToolTipDescription = "Indicatore tipo natura IVA specifico per il quale non si indica l\'imposta in comunicazione Dati fatture. " + 
	        "Nel caso di codice IVA con percentuale di imposta lasciare \'Non_definito\'";
	    this.VATCode_VATNatureType.LabelDescriptionID = null;
	    this.VATCode_VATNatureType.StatusbarDescriptionID = null;
	    this.VATCode_VATNatureType.TooltipDescriptionID = null;
	    this.VATCode_VATNatureType.Nullable = false;
	    this.VATCode_VATNatureType.KeyField = false;
	    this.VATCode_VATNatureType.UnboundField = false;
	    // The enumeration type, VATInvoiceDataNature, is named differently from the field, and its
	    // Non_definito member is the default.
	    this.VATCode_VATNatureType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATInvoiceDataNature);
	    this.VATCode_VATNatureType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATInvoiceDataNature.Non_definito;
	    this.VATCode.AddField(this._VATCode_VATNatureType);
	    // timestamp for concurrency(VATCode_Version)
	    this._VATCode_Version = this.VATCode.CreateTimeStampField();
	    this.VATCode_Version.Alias = "Version";
	    this.VATCode_Version.DBName = "Version";
	    // The timestamp field is nullable and sets no labels.
	    this.VATCode_Version.Nullable = true;
	    this.VATCode_Version.KeyField = false;
	    this.VATCode.AddField(this._VATCode_Version);
	    // Version is registered as the table's TimeStampField after it has been added as an
	    // ordinary field.
	    this.VATCode.TimeStampField = this.VATCode_Version;
	}

	/// <summary>
	/// Runs after the master stage. It depends on the "VATCode" table already being in Tables and
	/// on the CompanyGroupCode column that the join binds on.
	/// </summary>
	protected override void ExternalEntitiesDefinition()
	{
	    // Gruppi di aziende(VATCode_CompanyGroup)
	    IExternalTableDescriptorView _VATCode_CompanyGroup = this.Tables["VATCode"].CreateExternalTable();
	    // The local variable has the same name as the field. The field is assigned straight away
	    // so the VATCode_CompanyGroup getter returns this instance.
	    this._VATCode_CompanyGroup = _VATCode_CompanyGroup;
	    _VATCode_CompanyGroup.Alias = "CompanyGroup";
	    _VATCode_CompanyGroup.LocalAlias = "CompanyGroup";
	    // The joined table is named by a business class string, which the compiler does not check.
	    // Alias, LocalAlias, ExternalBusinessName and ForeignTableAlias are set before the DBName
	    // and SubstituteStatement lines, which pass this whole descriptor to base helpers.
	    _VATCode_CompanyGroup.ExternalBusinessName = "BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS";
	    _VATCode_CompanyGroup.ForeignTableAlias = "VATCode";
	    // A left outer join keeps VAT code rows that have no matching company group. For those
	    // rows the joined columns are empty.
	    _VATCode_CompanyGroup.RelationType = RelationsType.LEFT_OUTER_JOIN;
	    _VATCode_CompanyGroup.DBName = this.GetExternalTableDBName(_VATCode_CompanyGroup);
	    _VATCode_CompanyGroup.SubstituteStatement = this.GetExternalTableSubstituteStatement(_VATCode_CompanyGroup);
	    // The external table is attached to the master table before its bind and its field are
	    // added.
	    this.Tables["VATCode"].AddExternalTable(_VATCode_CompanyGroup);
	    // The bind pairs the name "CompanyGroupCode", also the alias of this table's key column,
	    // with the external table's CompanyGroupCode field. That pair forms the join condition.
	    _VATCode_CompanyGroup.ExternalBinds.Add("CompanyGroupCode", this.GetExternalField(_VATCode_CompanyGroup, "CompanyGroupCode"));
	    // CompanyGroupName is the only column brought in from the company group table. It is
	    // stored in its backing field and then added to the external table.
	    this._VATCode_CompanyGroup_CompanyGroupName = this.CreateExternalField(_VATCode_CompanyGroup,"CompanyGroupName");
	    _VATCode_CompanyGroup.AddField(this._VATCode_CompanyGroup_CompanyGroupName);
	}

	#endregion
	}

}
