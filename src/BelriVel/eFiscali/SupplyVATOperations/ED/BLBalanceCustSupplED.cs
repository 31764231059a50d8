/*
 * Describes a two-table entity and the metadata the framework needs for it. The master table,
 * BLBalanceCustSuppl, is keyed by company, location, customer/supplier code and type, source
 * application, year, reference month and reference quarter. The detail table,
 * BLBalanceCustSupplRows, repeats those eight keys and adds VAT code, company group, row type and
 * operation type, and it carries imported and manual VAT amounts. Each public property calls
 * InternalMakeDefinition for one stage before returning its backing descriptor, and the override
 * for that stage assigns the descriptors. A later stage joins a customer/supplier table on five
 * master keys to read CompanyName, and the last stage links detail to master on the eight shared
 * keys.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
#region using directives

using System;
using System.ComponentModel;

using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;
#endregion

/// <summary>
/// Each private descriptor below is assigned only inside one of the four definition overrides.
/// Outside code reaches a descriptor through its matching property, whose getter first asks the
/// base class to build that stage. Because the class is marked Serializable, every descriptor held
/// in these fields is part of its serialized state.
/// </summary>
[Serializable()]
public class BLBalanceCustSupplED : EntityDefinition
{

	#region table variables
	/// <summary>
	/// This is the master table descriptor, created in MasterEntitiesDefinition. The
	/// _BLBalanceCustSuppl_ fields that follow, up to the rows table, are its thirteen columns.
	/// Eight of them are flagged KeyField: CompanyCode, LocationCode, CustSupplCode, VATYear,
	/// SourceApplType, CustSupplType, ReferenceMonth and ReferenceQuarter.
	/// </summary>
	private ITableDescriptorView _BLBalanceCustSuppl;
	private StringFieldDescriptor _BLBalanceCustSuppl_CompanyCode;
	private StringFieldDescriptor _BLBalanceCustSuppl_LocationCode;
	/// <summary>
	/// MadeDate, MadeUser, UpdateDate and UpdateUser are the nullable, non-key columns of the
	/// master table. This file gives them no default and never writes them.
	/// </summary>
	private DateFieldDescriptor _BLBalanceCustSuppl_MadeDate;
	private NumericFieldDescriptor _BLBalanceCustSuppl_MadeUser;
	private StringFieldDescriptor _BLBalanceCustSuppl_CustSupplCode;
	private DateFieldDescriptor _BLBalanceCustSuppl_UpdateDate;
	private NumericFieldDescriptor _BLBalanceCustSuppl_UpdateUser;
	private NumericFieldDescriptor _BLBalanceCustSuppl_VATYear;
	/// <summary>
	/// These are the four enumerated master keys. Each is bound to its own enum type and given a
	/// default in MasterEntitiesDefinition.
	/// </summary>
	private EnumeratedFieldDescriptor _BLBalanceCustSuppl_SourceApplType;
	private EnumeratedFieldDescriptor _BLBalanceCustSuppl_CustSupplType;
	private EnumeratedFieldDescriptor _BLBalanceCustSuppl_ReferenceMonth;
	private EnumeratedFieldDescriptor _BLBalanceCustSuppl_ReferenceQuarter;
	/// <summary>
	/// Timestamp column of the master table. It is added like any other column and is then also
	/// assigned as the table's TimeStampField at the end of the master stage.
	/// </summary>
	private TimeStampFieldDescriptor _BLBalanceCustSuppl_Version;
	/// <summary>
	/// This is the detail table descriptor, created in PrimaryEntitiesDefinition. Its twenty-one
	/// columns repeat all eight master keys and add VATCode, CompanyGroupCode, BLRowType and
	/// OperationType as keys, twelve key fields in all. As a result, one master row can own many
	/// rows that differ only in those four values.
	/// </summary>
	private ITableDescriptorView _BLBalanceCustSupplRows;
	/// <summary>
	/// The imported and manual amounts come as two pairs, a VAT amount and a taxable base. All four
	/// are non-nullable Decimals with identical precision, scale, sign and rounding settings.
	/// </summary>
	private NumericFieldDescriptor _BLBalanceCustSupplRows_ImportedVATAmount;
	private NumericFieldDescriptor _BLBalanceCustSupplRows_ImportedVATTaxable;
	private DateFieldDescriptor _BLBalanceCustSupplRows_MadeDate;
	private NumericFieldDescriptor _BLBalanceCustSupplRows_MadeUser;
	private NumericFieldDescriptor _BLBalanceCustSupplRows_ManualVATAmount;
	private NumericFieldDescriptor _BLBalanceCustSupplRows_ManualVATTaxable;
	private DateFieldDescriptor _BLBalanceCustSupplRows_UpdateDate;
	private NumericFieldDescriptor _BLBalanceCustSupplRows_UpdateUser;
	/// <summary>
	/// VATCode is the only string key that exists in the rows table alone. CompanyGroupCode is the
	/// other row-only string key.
	/// </summary>
	private StringFieldDescriptor _BLBalanceCustSupplRows_VATCode;
	private NumericFieldDescriptor _BLBalanceCustSupplRows_VATYear;
	private StringFieldDescriptor _BLBalanceCustSupplRows_CompanyCode;
	private StringFieldDescriptor _BLBalanceCustSupplRows_CompanyGroupCode;
	private StringFieldDescriptor _BLBalanceCustSupplRows_CustSupplCode;
	private StringFieldDescriptor _BLBalanceCustSupplRows_LocationCode;
	private EnumeratedFieldDescriptor _BLBalanceCustSupplRows_CustSupplType;
	private EnumeratedFieldDescriptor _BLBalanceCustSupplRows_SourceApplType;
	/// <summary>
	/// BLRowType and OperationType are the enumerated keys that exist only in the rows table. The
	/// relation to the master table does not use them.
	/// </summary>
	private EnumeratedFieldDescriptor _BLBalanceCustSupplRows_BLRowType;
	private EnumeratedFieldDescriptor _BLBalanceCustSupplRows_OperationType;
	private EnumeratedFieldDescriptor _BLBalanceCustSupplRows_ReferenceMonth;
	private EnumeratedFieldDescriptor _BLBalanceCustSupplRows_ReferenceQuarter;
	private TimeStampFieldDescriptor _BLBalanceCustSupplRows_Version;
	/// <summary>
	/// Customer/supplier table attached to the master table. It is built in
	/// ExternalEntitiesDefinition rather than in the master stage, and it is matched on five of the
	/// master's key fields.
	/// </summary>
	private IExternalTableDescriptorView _BLBalanceCustSuppl_CustomerSupplier;
	/// <summary>
	/// CompanyName is read from the joined customer/supplier table. CreateExternalField produces it
	/// by name, and this file sets none of its properties apart from adding it to the external
	/// table.
	/// </summary>
	private GenericFieldDescriptor _BLBalanceCustSuppl_CustomerSupplier_CompanyName;
	#endregion

	#region constructors
	/// <summary>
	/// The constructor sets only identification strings and a flag. It assigns no table or column
	/// descriptor, so all the descriptor fields are filled by the definition overrides, not here.
	/// </summary>
	public BLBalanceCustSupplED(Connection connection, InfoSystem infoSystem)
	: base(connection, infoSystem)
	{
		// BaseName equals the master table's Alias and DBName. The same string is the key
		// ExternalEntitiesDefinition uses to fetch the master table from Tables.
		BaseName = "BLBalanceCustSuppl";
		BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
		EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.BLBalanceCustSupplED";
		// The business, data-layer and dataset classes are named by fully qualified strings. The
		// compiler does not check these against real types, so a renamed class or namespace must
		// be updated here by hand.
		BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.BLBalanceCustSupplBS";
		DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.BLBalanceCustSupplDL";
		DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.BLBalanceCustSupplDataSet";
		TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
		Description = "Saldi Cli/Fori Black list";
		StaticData = false;
	}
	#endregion

	#region properties
	/// <summary>
	/// Returns the master table descriptor. Like every property in this class, the getter first
	/// calls InternalMakeDefinition with the stage that assigns its backing field. Reading the
	/// private field directly would skip that call.
	/// </summary>
	public ITableDescriptorView BLBalanceCustSuppl
	{
		get
		{
			// MasterEntities is the stage served by MasterEntitiesDefinition, which assigns
			// _BLBalanceCustSuppl and its columns. Every master-column getter below passes this
			// same stage.
			InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
			return _BLBalanceCustSuppl;
		}
	}
	/// <summary>
	/// Key column of the master table, up to 10 characters. It is both one of the five values the
	/// CustomerSupplier join binds and one of the eight relation keys.
	/// </summary>
	public StringFieldDescriptor BLBalanceCustSuppl_CompanyCode
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
			return _BLBalanceCustSuppl_CompanyCode;
		}
	}
	/// <summary>
	/// Key column, up to 10 characters. It is part of the relation to the rows table but not of the
	/// CustomerSupplier join. Master rows that differ only in location therefore join the same
	/// CustomerSupplier rows.
	/// </summary>
	public StringFieldDescriptor BLBalanceCustSuppl_LocationCode
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
			return _BLBalanceCustSuppl_LocationCode;
		}
	}
	/// <summary>
	/// Nullable, non-key audit date. Date columns in this file set only the common properties and
	/// have no type-specific settings.
	/// </summary>
	public DateFieldDescriptor BLBalanceCustSuppl_MadeDate
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
			return _BLBalanceCustSuppl_MadeDate;
		}
	}
	/// <summary>
	/// Nullable audit user, declared as Int32 with ten digits and no decimals, the same shape as
	/// the year key.
	/// </summary>
	public NumericFieldDescriptor BLBalanceCustSuppl_MadeUser
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
			return _BLBalanceCustSuppl_MadeUser;
		}
	}
	/// <summary>
	/// Key column of up to 13 characters, the same length as CustSupplCode in the rows table. Any
	/// master value therefore fits the detail column the relation pairs it with.
	/// </summary>
	public StringFieldDescriptor BLBalanceCustSuppl_CustSupplCode
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
			return _BLBalanceCustSuppl_CustSupplCode;
		}
	}
	public DateFieldDescriptor BLBalanceCustSuppl_UpdateDate
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
			return _BLBalanceCustSuppl_UpdateDate;
		}
	}
	public NumericFieldDescriptor BLBalanceCustSuppl_UpdateUser
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
			return _BLBalanceCustSuppl_UpdateUser;
		}
	}
	/// <summary>
	/// Year key, stored as Int32. It appears in the master key, in the relation and in the
	/// CustomerSupplier join, the only field used in all three places apart from CompanyCode,
	/// CustSupplCode, SourceApplType and CustSupplType.
	/// </summary>
	public NumericFieldDescriptor BLBalanceCustSuppl_VATYear
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
			return _BLBalanceCustSuppl_VATYear;
		}
	}
	/// <summary>
	/// Source application key. It is used in the key, in the relation and in the join, with
	/// eFiscali as its default.
	/// </summary>
	public EnumeratedFieldDescriptor BLBalanceCustSuppl_SourceApplType
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
			return _BLBalanceCustSuppl_SourceApplType;
		}
	}
	/// <summary>
	/// Customer/supplier type key, default Customer. Together with CustSupplCode, it decides which
	/// CustomerSupplier rows the join finds.
	/// </summary>
	public EnumeratedFieldDescriptor BLBalanceCustSuppl_CustSupplType
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
			return _BLBalanceCustSuppl_CustSupplType;
		}
	}
	/// <summary>
	/// Month and quarter are separate key columns. Nothing in this definition ties a month value to
	/// a quarter value, so a balance is identified by both.
	/// </summary>
	public EnumeratedFieldDescriptor BLBalanceCustSuppl_ReferenceMonth
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
			return _BLBalanceCustSuppl_ReferenceMonth;
		}
	}
	public EnumeratedFieldDescriptor BLBalanceCustSuppl_ReferenceQuarter
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
			return _BLBalanceCustSuppl_ReferenceQuarter;
		}
	}
	/// <summary>
	/// The getter returns the master timestamp descriptor, the same instance assigned as the
	/// table's TimeStampField.
	/// </summary>
	public TimeStampFieldDescriptor BLBalanceCustSuppl_Version
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
			return _BLBalanceCustSuppl_Version;
		}
	}
	/// <summary>
	/// Returns the detail table descriptor. This getter and every rows-column getter below pass
	/// PrimaryEntities, the stage handled by PrimaryEntitiesDefinition.
	/// </summary>
	public ITableDescriptorView BLBalanceCustSupplRows
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows;
		}
	}
	/// <summary>
	/// Imported VAT amount: a non-nullable Decimal with 19 digits, 6 of them after the point.
	/// </summary>
	public NumericFieldDescriptor BLBalanceCustSupplRows_ImportedVATAmount
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_ImportedVATAmount;
		}
	}
	/// <summary>
	/// Imported taxable base, with numeric settings identical to the imported VAT amount.
	/// </summary>
	public NumericFieldDescriptor BLBalanceCustSupplRows_ImportedVATTaxable
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_ImportedVATTaxable;
		}
	}
	public DateFieldDescriptor BLBalanceCustSupplRows_MadeDate
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_MadeDate;
		}
	}
	public NumericFieldDescriptor BLBalanceCustSupplRows_MadeUser
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_MadeUser;
		}
	}
	/// <summary>
	/// Manual VAT amount. It has the same numeric settings as the imported amount, so values can
	/// move between the two columns without loss.
	/// </summary>
	public NumericFieldDescriptor BLBalanceCustSupplRows_ManualVATAmount
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_ManualVATAmount;
		}
	}
	public NumericFieldDescriptor BLBalanceCustSupplRows_ManualVATTaxable
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_ManualVATTaxable;
		}
	}
	public DateFieldDescriptor BLBalanceCustSupplRows_UpdateDate
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_UpdateDate;
		}
	}
	public NumericFieldDescriptor BLBalanceCustSupplRows_UpdateUser
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_UpdateUser;
		}
	}
	/// <summary>
	/// VAT code key, up to 5 characters. It is one of the four row keys the relation leaves out, so
	/// each VAT code under a master row is a separate detail row.
	/// </summary>
	public StringFieldDescriptor BLBalanceCustSupplRows_VATCode
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_VATCode;
		}
	}
	public NumericFieldDescriptor BLBalanceCustSupplRows_VATYear
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_VATYear;
		}
	}
	/// <summary>
	/// Rows-table CompanyCode, 10 characters like the master column, so the relation compares
	/// values of equal maximum length.
	/// </summary>
	public StringFieldDescriptor BLBalanceCustSupplRows_CompanyCode
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_CompanyCode;
		}
	}
	/// <summary>
	/// Company group key, up to 80 characters. It is a row key but neither a master column nor a
	/// relation field.
	/// </summary>
	public StringFieldDescriptor BLBalanceCustSupplRows_CompanyGroupCode
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_CompanyGroupCode;
		}
	}
	/// <summary>
	/// Rows-table customer/supplier code, 13 characters like its master counterpart.
	/// </summary>
	public StringFieldDescriptor BLBalanceCustSupplRows_CustSupplCode
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_CustSupplCode;
		}
	}
	/// <summary>
	/// Rows-table LocationCode, 10 characters like its master counterpart, and one of the eight
	/// relation keys.
	/// </summary>
	public StringFieldDescriptor BLBalanceCustSupplRows_LocationCode
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_LocationCode;
		}
	}
	public EnumeratedFieldDescriptor BLBalanceCustSupplRows_CustSupplType
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_CustSupplType;
		}
	}
	public EnumeratedFieldDescriptor BLBalanceCustSupplRows_SourceApplType
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_SourceApplType;
		}
	}
	/// <summary>
	/// Row type key, one of the four row-only keys. Rows of different types can sit under the same
	/// master row.
	/// </summary>
	public EnumeratedFieldDescriptor BLBalanceCustSupplRows_BLRowType
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_BLRowType;
		}
	}
	/// <summary>
	/// Operation type key, also row-only and outside the relation.
	/// </summary>
	public EnumeratedFieldDescriptor BLBalanceCustSupplRows_OperationType
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_OperationType;
		}
	}
	/// <summary>
	/// Rows-table month and quarter use the same enums and defaults as the master columns, so
	/// default values on both sides agree for the relation.
	/// </summary>
	public EnumeratedFieldDescriptor BLBalanceCustSupplRows_ReferenceMonth
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_ReferenceMonth;
		}
	}
	public EnumeratedFieldDescriptor BLBalanceCustSupplRows_ReferenceQuarter
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_ReferenceQuarter;
		}
	}
	/// <summary>
	/// Returns the rows timestamp descriptor, assigned as the rows table's TimeStampField.
	/// </summary>
	public TimeStampFieldDescriptor BLBalanceCustSupplRows_Version
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
			return _BLBalanceCustSupplRows_Version;
		}
	}
	/// <summary>
	/// Returns the external customer/supplier table; its getter passes ExternalEntities.
	/// ExternalEntitiesDefinition reads the master table out of Tables, so that table must already
	/// be registered before this stage can build its descriptor.
	/// </summary>
	public IExternalTableDescriptorView BLBalanceCustSuppl_CustomerSupplier
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
			return _BLBalanceCustSuppl_CustomerSupplier;
		}
	}
	/// <summary>
	/// CompanyName of the joined customer/supplier. It is typed as GenericFieldDescriptor rather
	/// than one of the typed descriptors used for local columns.
	/// </summary>
	public GenericFieldDescriptor BLBalanceCustSuppl_CustomerSupplier_CompanyName
	{
		get
		{
			InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
			return _BLBalanceCustSuppl_CustomerSupplier_CompanyName;
		}
	}
	#endregion

	#region definition methods
	/// <summary>
	/// Builds the master table in a fixed pattern. It creates and registers the table, then handles
	/// each column in turn: it creates the descriptor from the table and sets alias, database name,
	/// texts, nullability and key flag. It then applies type-specific settings and adds the column
	/// with AddField, and finally Version becomes the TimeStampField. The eight keys identify one
	/// balance, for example company AZ01, location S1, code C0001 of type Customer, source
	/// eFiscali, one VATYear, January and the First quarter.
	/// </summary>
	protected override void MasterEntitiesDefinition()
	{
		#region Table BLBalanceCustSuppl
		#region table variables definition
		// The alias set below must stay equal to two other strings: the name
		// ExternalEntitiesDefinition passes to Tables, and the master name given to
		// CreateRelation. Changing one without the others breaks those lookups.
		_BLBalanceCustSuppl = CreateTable();
		_BLBalanceCustSuppl.Alias = "BLBalanceCustSuppl";
		_BLBalanceCustSuppl.DBName = "BLBalanceCustSuppl";
		_BLBalanceCustSuppl.Description = "BLBalanceCustSuppl";
		AddTable(_BLBalanceCustSuppl);
		#endregion

		#region Field BLBalanceCustSuppl.CompanyCode

		#region variable definition
		// The descriptor is first stored in the backing field and then configured through the
		// property. The getter, and with it InternalMakeDefinition(MasterEntities), therefore runs
		// while this stage is still under way. Every column in both tables follows this pattern.
		_BLBalanceCustSuppl_CompanyCode = BLBalanceCustSuppl.CreateStringField();

		BLBalanceCustSuppl_CompanyCode.Alias = "CompanyCode";
		BLBalanceCustSuppl_CompanyCode.DBName = "CompanyCode";
		BLBalanceCustSuppl_CompanyCode.LabelDescription = "Codice azienda";
		BLBalanceCustSuppl_CompanyCode.StatusBarDescription = "Codice azienda";
		BLBalanceCustSuppl_CompanyCode.ToolTipDescription = "Codice azienda";
		// Non-nullable and part of the key. The other seven master key columns are likewise
		// non-nullable, while the four audit columns and Version are nullable.
		BLBalanceCustSuppl_CompanyCode.Nullable = false;
		BLBalanceCustSuppl_CompanyCode.KeyField = true;
		#endregion

		#region field specific definition
		// Length caps the code at 10 characters. The same Letters, Digits and Uppercase flag set
		// with ZeroFilled off is applied to every string column in both tables.
		BLBalanceCustSuppl_CompanyCode.Length = 10;
		BLBalanceCustSuppl_CompanyCode.AllowedChars = AllowedChars.Letters | AllowedChars.Digits | AllowedChars.Uppercase;
		BLBalanceCustSuppl_CompanyCode.ZeroFilled = false;
		#endregion

		#region field links definition
		BLBalanceCustSuppl.AddField(_BLBalanceCustSuppl_CompanyCode);
		#endregion


		#endregion

		#region Field BLBalanceCustSuppl.LocationCode

		#region variable definition
		_BLBalanceCustSuppl_LocationCode = BLBalanceCustSuppl.CreateStringField();

		BLBalanceCustSuppl_LocationCode.Alias = "LocationCode";
		BLBalanceCustSuppl_LocationCode.DBName = "LocationCode";
		BLBalanceCustSuppl_LocationCode.LabelDescription = "Sede";
		BLBalanceCustSuppl_LocationCode.StatusBarDescription = "Sede";
		BLBalanceCustSuppl_LocationCode.ToolTipDescription = "Sede";
		BLBalanceCustSuppl_LocationCode.Nullable = false;
		BLBalanceCustSuppl_LocationCode.KeyField = true;
		#endregion

		#region field specific definition
		BLBalanceCustSuppl_LocationCode.Length = 10;
		BLBalanceCustSuppl_LocationCode.AllowedChars = AllowedChars.Letters | AllowedChars.Digits | AllowedChars.Uppercase;
		BLBalanceCustSuppl_LocationCode.ZeroFilled = false;
		#endregion

		#region field links definition
		BLBalanceCustSuppl.AddField(_BLBalanceCustSuppl_LocationCode);
		#endregion


		#endregion

		#region Field BLBalanceCustSuppl.MadeDate

		#region variable definition
		// Audit date with only common properties. The explicit null description IDs and
		// UnboundField false appear on every date, numeric and enumerated column but not on the
		// string columns.
		_BLBalanceCustSuppl_MadeDate = BLBalanceCustSuppl.CreateDateField();

		BLBalanceCustSuppl_MadeDate.Alias = "MadeDate";
		BLBalanceCustSuppl_MadeDate.DBName = "MadeDate";
		BLBalanceCustSuppl_MadeDate.LabelDescription = "Data creazione";
		BLBalanceCustSuppl_MadeDate.StatusBarDescription = "Data creazione";
		BLBalanceCustSuppl_MadeDate.ToolTipDescription = "Data creazione";
		BLBalanceCustSuppl_MadeDate.LabelDescriptionID = null;
		BLBalanceCustSuppl_MadeDate.StatusbarDescriptionID = null;
		BLBalanceCustSuppl_MadeDate.TooltipDescriptionID = null;
		BLBalanceCustSuppl_MadeDate.Nullable = true;
		BLBalanceCustSuppl_MadeDate.KeyField = false;
		BLBalanceCustSuppl_MadeDate.UnboundField = false;
		#endregion

		#region field specific definition
		#endregion

		#region field links definition
		BLBalanceCustSuppl.AddField(_BLBalanceCustSuppl_MadeDate);
		#endregion


		#endregion

		#region Field BLBalanceCustSuppl.MadeUser

		#region variable definition
		_BLBalanceCustSuppl_MadeUser = BLBalanceCustSuppl.CreateNumericField();

		BLBalanceCustSuppl_MadeUser.Alias = "MadeUser";
		BLBalanceCustSuppl_MadeUser.DBName = "MadeUser";
		BLBalanceCustSuppl_MadeUser.LabelDescription = "Utente creazione";
		BLBalanceCustSuppl_MadeUser.StatusBarDescription = "Utente creazione";
		BLBalanceCustSuppl_MadeUser.ToolTipDescription = "Utente creazione";
		BLBalanceCustSuppl_MadeUser.LabelDescriptionID = null;
		BLBalanceCustSuppl_MadeUser.StatusbarDescriptionID = null;
		BLBalanceCustSuppl_MadeUser.TooltipDescriptionID = null;
		BLBalanceCustSuppl_MadeUser.Nullable = true;
		BLBalanceCustSuppl_MadeUser.KeyField = false;
		BLBalanceCustSuppl_MadeUser.UnboundField = false;
		// Int32 with PrecisionDigits 10 and no decimals. The largest Int32, 2,147,483,647, has
		// exactly ten digits, so the precision spans the whole type range.
		BLBalanceCustSuppl_MadeUser.Type = AlrilixDbTypes.Int32;
		#endregion

		#region field specific definition
		// AllowedSigns.All and Truncate rounding are set on every numeric column in this file,
		// including user ids and years. Negative values are therefore not excluded by these
		// descriptors.
		BLBalanceCustSuppl_MadeUser.AllowedSigns = AllowedSigns.All;
		BLBalanceCustSuppl_MadeUser.Rounding = Roundings.Truncate;
		BLBalanceCustSuppl_MadeUser.PrecisionDigits = 10;
		BLBalanceCustSuppl_MadeUser.DecimalDigits = 0;
		#endregion

		#region field links definition
		BLBalanceCustSuppl.AddField(_BLBalanceCustSuppl_MadeUser);
		#endregion


		#endregion

		#region Field BLBalanceCustSuppl.CustSupplCode

		#region variable definition
		_BLBalanceCustSuppl_CustSupplCode = BLBalanceCustSuppl.CreateStringField();

		BLBalanceCustSuppl_CustSupplCode.Alias = "CustSupplCode";
		BLBalanceCustSuppl_CustSupplCode.DBName = "CustSupplCode";
		BLBalanceCustSuppl_CustSupplCode.LabelDescription = "Codice Cli/For";
		BLBalanceCustSuppl_CustSupplCode.StatusBarDescription = "Codice Cli/For";
		BLBalanceCustSuppl_CustSupplCode.ToolTipDescription = "Codice Cli/For";
		BLBalanceCustSuppl_CustSupplCode.Nullable = false;
		BLBalanceCustSuppl_CustSupplCode.KeyField = true;
		#endregion

		#region field specific definition
		// The 13-character limit here and in the rows table must be changed together, or relation
		// values could exceed the detail column.
		BLBalanceCustSuppl_CustSupplCode.Length = 13;
		BLBalanceCustSuppl_CustSupplCode.AllowedChars = AllowedChars.Letters | AllowedChars.Digits | AllowedChars.Uppercase;
		BLBalanceCustSuppl_CustSupplCode.ZeroFilled = false;
		#endregion

		#region field links definition
		BLBalanceCustSuppl.AddField(_BLBalanceCustSuppl_CustSupplCode);
		#endregion


		#endregion

		#region Field BLBalanceCustSuppl.UpdateDate

		#region variable definition
		_BLBalanceCustSuppl_UpdateDate = BLBalanceCustSuppl.CreateDateField();

		BLBalanceCustSuppl_UpdateDate.Alias = "UpdateDate";
		BLBalanceCustSuppl_UpdateDate.DBName = "UpdateDate";
		BLBalanceCustSuppl_UpdateDate.LabelDescription = "Data ultima modifica";
		BLBalanceCustSuppl_UpdateDate.StatusBarDescription = "Data ultima modifica";
		BLBalanceCustSuppl_UpdateDate.ToolTipDescription = "Data ultima modifica";
		BLBalanceCustSuppl_UpdateDate.LabelDescriptionID = null;
		BLBalanceCustSuppl_UpdateDate.StatusbarDescriptionID = null;
		BLBalanceCustSuppl_UpdateDate.TooltipDescriptionID = null;
		BLBalanceCustSuppl_UpdateDate.Nullable = true;
		BLBalanceCustSuppl_UpdateDate.KeyField = false;
		BLBalanceCustSuppl_UpdateDate.UnboundField = false;
		#endregion

		#region field specific definition
		#endregion

		#region field links definition
		BLBalanceCustSuppl.AddField(_BLBalanceCustSuppl_UpdateDate);
		#endregion


		#endregion

		#region Field BLBalanceCustSuppl.UpdateUser

		#region variable definition
		_BLBalanceCustSuppl_UpdateUser = BLBalanceCustSuppl.CreateNumericField();

		BLBalanceCustSuppl_UpdateUser.Alias = "UpdateUser";
		BLBalanceCustSuppl_UpdateUser.DBName = "UpdateUser";
		BLBalanceCustSuppl_UpdateUser.LabelDescription = "Utente ultima modifica";
		BLBalanceCustSuppl_UpdateUser.StatusBarDescription = "Utente ultima modifica";
		BLBalanceCustSuppl_UpdateUser.ToolTipDescription = "Utente ultima modifica";
		BLBalanceCustSuppl_UpdateUser.LabelDescriptionID = null;
		BLBalanceCustSuppl_UpdateUser.StatusbarDescriptionID = null;
		BLBalanceCustSuppl_UpdateUser.TooltipDescriptionID = null;
		BLBalanceCustSuppl_UpdateUser.Nullable = true;
		BLBalanceCustSuppl_UpdateUser.KeyField = false;
		BLBalanceCustSuppl_UpdateUser.UnboundField = false;
		BLBalanceCustSuppl_UpdateUser.Type = AlrilixDbTypes.Int32;
		#endregion

		#region field specific definition
		BLBalanceCustSuppl_UpdateUser.AllowedSigns = AllowedSigns.All;
		BLBalanceCustSuppl_UpdateUser.Rounding = Roundings.Truncate;
		BLBalanceCustSuppl_UpdateUser.PrecisionDigits = 10;
		BLBalanceCustSuppl_UpdateUser.DecimalDigits = 0;
		#endregion

		#region field links definition
		BLBalanceCustSuppl.AddField(_BLBalanceCustSuppl_UpdateUser);
		#endregion


		#endregion

		#region Field BLBalanceCustSuppl.VATYear

		#region variable definition
		// Year key, declared like the user-id columns (Int32, 10 digits, no decimals). No
		// four-digit limit is set here.
		_BLBalanceCustSuppl_VATYear = BLBalanceCustSuppl.CreateNumericField();

		BLBalanceCustSuppl_VATYear.Alias = "VATYear";
		BLBalanceCustSuppl_VATYear.DBName = "VATYear";
		BLBalanceCustSuppl_VATYear.LabelDescription = "Anno";
		BLBalanceCustSuppl_VATYear.StatusBarDescription = "Anno";
		BLBalanceCustSuppl_VATYear.ToolTipDescription = "Anno";
		BLBalanceCustSuppl_VATYear.LabelDescriptionID = null;
		BLBalanceCustSuppl_VATYear.StatusbarDescriptionID = null;
		BLBalanceCustSuppl_VATYear.TooltipDescriptionID = null;
		BLBalanceCustSuppl_VATYear.Nullable = false;
		BLBalanceCustSuppl_VATYear.KeyField = true;
		BLBalanceCustSuppl_VATYear.UnboundField = false;
		BLBalanceCustSuppl_VATYear.Type = AlrilixDbTypes.Int32;
		#endregion

		#region field specific definition
		BLBalanceCustSuppl_VATYear.AllowedSigns = AllowedSigns.All;
		BLBalanceCustSuppl_VATYear.Rounding = Roundings.Truncate;
		BLBalanceCustSuppl_VATYear.PrecisionDigits = 10;
		BLBalanceCustSuppl_VATYear.DecimalDigits = 0;
		#endregion

		#region field links definition
		BLBalanceCustSuppl.AddField(_BLBalanceCustSuppl_VATYear);
		#endregion


		#endregion

		#region Field BLBalanceCustSuppl.SourceApplType

		#region variable definition
		_BLBalanceCustSuppl_SourceApplType = BLBalanceCustSuppl.CreateEnumeratedField();

		BLBalanceCustSuppl_SourceApplType.Alias = "SourceApplType";
		BLBalanceCustSuppl_SourceApplType.DBName = "SourceApplType";
		BLBalanceCustSuppl_SourceApplType.LabelDescription = "Applicazione sorgente";
		BLBalanceCustSuppl_SourceApplType.StatusBarDescription = "Applicazione sorgente";
		BLBalanceCustSuppl_SourceApplType.ToolTipDescription = "Applicazione sorgente";
		BLBalanceCustSuppl_SourceApplType.LabelDescriptionID = null;
		BLBalanceCustSuppl_SourceApplType.StatusbarDescriptionID = null;
		BLBalanceCustSuppl_SourceApplType.TooltipDescriptionID = null;
		BLBalanceCustSuppl_SourceApplType.Nullable = false;
		BLBalanceCustSuppl_SourceApplType.KeyField = true;
		BLBalanceCustSuppl_SourceApplType.UnboundField = false;
		#endregion

		#region field specific definition
		// Enumerated key bound to the SourceApplType enum with eFiscali as its default. The rows
		// column uses the same type and default.
		BLBalanceCustSuppl_SourceApplType.EnumeratedType = (typeof(SourceApplType));
		BLBalanceCustSuppl_SourceApplType.DefaultValue = SourceApplType.eFiscali;
		#endregion

		#region field links definition
		BLBalanceCustSuppl.AddField(_BLBalanceCustSuppl_SourceApplType);
		#endregion


		#endregion

		#region Field BLBalanceCustSuppl.CustSupplType

		#region variable definition
		_BLBalanceCustSuppl_CustSupplType = BLBalanceCustSuppl.CreateEnumeratedField();

		BLBalanceCustSuppl_CustSupplType.Alias = "CustSupplType";
		BLBalanceCustSuppl_CustSupplType.DBName = "CustSupplType";
		BLBalanceCustSuppl_CustSupplType.LabelDescription = "Ind. Cli/For";
		BLBalanceCustSuppl_CustSupplType.StatusBarDescription = "Ind. Cli/For";
		BLBalanceCustSuppl_CustSupplType.ToolTipDescription = "Ind. Cli/For";
		BLBalanceCustSuppl_CustSupplType.LabelDescriptionID = null;
		BLBalanceCustSuppl_CustSupplType.StatusbarDescriptionID = null;
		BLBalanceCustSuppl_CustSupplType.TooltipDescriptionID = null;
		BLBalanceCustSuppl_CustSupplType.Nullable = false;
		BLBalanceCustSuppl_CustSupplType.KeyField = true;
		BLBalanceCustSuppl_CustSupplType.UnboundField = false;
		#endregion

		#region field specific definition
		BLBalanceCustSuppl_CustSupplType.EnumeratedType = (typeof(CustSupplType));
		// Customer is the default customer/supplier type in both tables. The value also serves as
		// a relation key and as a CustomerSupplier join bind.
		BLBalanceCustSuppl_CustSupplType.DefaultValue = CustSupplType.Customer;
		#endregion

		#region field links definition
		BLBalanceCustSuppl.AddField(_BLBalanceCustSuppl_CustSupplType);
		#endregion


		#endregion

		#region Field BLBalanceCustSuppl.ReferenceMonth

		#region variable definition
		_BLBalanceCustSuppl_ReferenceMonth = BLBalanceCustSuppl.CreateEnumeratedField();

		BLBalanceCustSuppl_ReferenceMonth.Alias = "ReferenceMonth";
		BLBalanceCustSuppl_ReferenceMonth.DBName = "ReferenceMonth";
		BLBalanceCustSuppl_ReferenceMonth.LabelDescription = "Mese di riferimento";
		BLBalanceCustSuppl_ReferenceMonth.StatusBarDescription = "Mese di riferimento";
		BLBalanceCustSuppl_ReferenceMonth.ToolTipDescription = "Mese di riferimento";
		BLBalanceCustSuppl_ReferenceMonth.LabelDescriptionID = null;
		BLBalanceCustSuppl_ReferenceMonth.StatusbarDescriptionID = null;
		BLBalanceCustSuppl_ReferenceMonth.TooltipDescriptionID = null;
		BLBalanceCustSuppl_ReferenceMonth.Nullable = false;
		BLBalanceCustSuppl_ReferenceMonth.KeyField = true;
		BLBalanceCustSuppl_ReferenceMonth.UnboundField = false;
		#endregion

		#region field specific definition
		// Month key from GenericMonth with default January. The rows table uses the same enum and
		// default.
		BLBalanceCustSuppl_ReferenceMonth.EnumeratedType = (typeof(GenericMonth));
		BLBalanceCustSuppl_ReferenceMonth.DefaultValue = GenericMonth.January;
		#endregion

		#region field links definition
		BLBalanceCustSuppl.AddField(_BLBalanceCustSuppl_ReferenceMonth);
		#endregion


		#endregion

		#region Field BLBalanceCustSuppl.ReferenceQuarter

		#region variable definition
		_BLBalanceCustSuppl_ReferenceQuarter = BLBalanceCustSuppl.CreateEnumeratedField();

		BLBalanceCustSuppl_ReferenceQuarter.Alias = "ReferenceQuarter";
		BLBalanceCustSuppl_ReferenceQuarter.DBName = "ReferenceQuarter";
		BLBalanceCustSuppl_ReferenceQuarter.LabelDescription = "Trimestre di riferimento";
		BLBalanceCustSuppl_ReferenceQuarter.StatusBarDescription = "Trimestre di riferimento";
		BLBalanceCustSuppl_ReferenceQuarter.ToolTipDescription = "Trimestre di riferimento";
		BLBalanceCustSuppl_ReferenceQuarter.LabelDescriptionID = null;
		BLBalanceCustSuppl_ReferenceQuarter.StatusbarDescriptionID = null;
		BLBalanceCustSuppl_ReferenceQuarter.TooltipDescriptionID = null;
		BLBalanceCustSuppl_ReferenceQuarter.Nullable = false;
		BLBalanceCustSuppl_ReferenceQuarter.KeyField = true;
		BLBalanceCustSuppl_ReferenceQuarter.UnboundField = false;
		#endregion

		#region field specific definition
		// Quarter key from GenericQuarter with default First. It is bound and defaulted
		// independently of the month.
		BLBalanceCustSuppl_ReferenceQuarter.EnumeratedType = (typeof(GenericQuarter));
		BLBalanceCustSuppl_ReferenceQuarter.DefaultValue = GenericQuarter.First;
		#endregion

		#region field links definition
		BLBalanceCustSuppl.AddField(_BLBalanceCustSuppl_ReferenceQuarter);
		#endregion


		#endregion

		#region Field BLBalanceCustSuppl.Version

		#region variable definition
		// Timestamp column, nullable and non-key, with no type-specific settings and no
		// description texts.
		_BLBalanceCustSuppl_Version = BLBalanceCustSuppl.CreateTimeStampField();

		BLBalanceCustSuppl_Version.Alias = "Version";
		BLBalanceCustSuppl_Version.DBName = "Version";
		BLBalanceCustSuppl_Version.Nullable = true;
		BLBalanceCustSuppl_Version.KeyField = false;
		#endregion

		#region field specific definition
		#endregion

		#region field links definition
		BLBalanceCustSuppl.AddField(_BLBalanceCustSuppl_Version);
		#endregion


		#endregion

        #region Special Field BLBalanceCustSuppl.TimeStampField links definition
        // This assignment runs after Version has been added, so TimeStampField points at a
        // descriptor already in the table's field list.
        BLBalanceCustSuppl.TimeStampField = BLBalanceCustSuppl_Version;
        #endregion


		#endregion

	}

	/// <summary>
	/// Builds the detail table with the same create, configure and AddField pattern as the master
	/// stage. It defines twenty-one columns, twelve of them keys, and ends with Version as
	/// TimeStampField. It refers to nothing from the master stage; the two tables are linked only
	/// in RelationEntitiesDefinition.
	/// </summary>
	protected override void PrimaryEntitiesDefinition()
	{
		#region Table BLBalanceCustSupplRows
		#region table variables definition
		// The Alias and DBName here are the detail name that RelationEntitiesDefinition gives to
		// CreateRelation.
		_BLBalanceCustSupplRows = CreateTable();
		_BLBalanceCustSupplRows.Alias = "BLBalanceCustSupplRows";
		_BLBalanceCustSupplRows.DBName = "BLBalanceCustSupplRows";
		_BLBalanceCustSupplRows.Description = "BLBalanceCustSupplRows";
		AddTable(_BLBalanceCustSupplRows);
		#endregion

		#region Field BLBalanceCustSupplRows.ImportedVATAmount

		#region variable definition
		// Imported VAT amount: a Decimal with PrecisionDigits 19 and DecimalDigits 6. That leaves
		// 13 digits before the point, so the widest value is 9,999,999,999,999.999999.
		_BLBalanceCustSupplRows_ImportedVATAmount = BLBalanceCustSupplRows.CreateNumericField();

		BLBalanceCustSupplRows_ImportedVATAmount.Alias = "ImportedVATAmount";
		BLBalanceCustSupplRows_ImportedVATAmount.DBName = "ImportedVATAmount";
		BLBalanceCustSupplRows_ImportedVATAmount.LabelDescription = "TODO";
		BLBalanceCustSupplRows_ImportedVATAmount.StatusBarDescription = "TODO";
		BLBalanceCustSupplRows_ImportedVATAmount.ToolTipDescription = "TODO";
		BLBalanceCustSupplRows_ImportedVATAmount.LabelDescriptionID = null;
		BLBalanceCustSupplRows_ImportedVATAmount.StatusbarDescriptionID = null;
		BLBalanceCustSupplRows_ImportedVATAmount.TooltipDescriptionID = null;
		// Non-nullable, yet this file sets no DefaultValue for it, unlike the enumerated keys,
		// which all get one.
		BLBalanceCustSupplRows_ImportedVATAmount.Nullable = false;
		BLBalanceCustSupplRows_ImportedVATAmount.KeyField = false;
		BLBalanceCustSupplRows_ImportedVATAmount.UnboundField = false;
		BLBalanceCustSupplRows_ImportedVATAmount.Type = AlrilixDbTypes.Decimal;
		#endregion

		#region field specific definition
		BLBalanceCustSupplRows_ImportedVATAmount.AllowedSigns = AllowedSigns.All;
		BLBalanceCustSupplRows_ImportedVATAmount.Rounding = Roundings.Truncate;
		BLBalanceCustSupplRows_ImportedVATAmount.PrecisionDigits = 19;
		BLBalanceCustSupplRows_ImportedVATAmount.DecimalDigits = 6;
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_ImportedVATAmount);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.ImportedVATTaxable

		#region variable definition
		// Imported taxable base, the second member of the imported pair, with the same 19-digit,
		// 6-decimal shape.
		_BLBalanceCustSupplRows_ImportedVATTaxable = BLBalanceCustSupplRows.CreateNumericField();

		BLBalanceCustSupplRows_ImportedVATTaxable.Alias = "ImportedVATTaxable";
		BLBalanceCustSupplRows_ImportedVATTaxable.DBName = "ImportedVATTaxable";
		BLBalanceCustSupplRows_ImportedVATTaxable.LabelDescription = "TODO";
		BLBalanceCustSupplRows_ImportedVATTaxable.StatusBarDescription = "TODO";
		BLBalanceCustSupplRows_ImportedVATTaxable.ToolTipDescription = "TODO";
		BLBalanceCustSupplRows_ImportedVATTaxable.LabelDescriptionID = null;
		BLBalanceCustSupplRows_ImportedVATTaxable.StatusbarDescriptionID = null;
		BLBalanceCustSupplRows_ImportedVATTaxable.TooltipDescriptionID = null;
		BLBalanceCustSupplRows_ImportedVATTaxable.Nullable = false;
		BLBalanceCustSupplRows_ImportedVATTaxable.KeyField = false;
		BLBalanceCustSupplRows_ImportedVATTaxable.UnboundField = false;
		BLBalanceCustSupplRows_ImportedVATTaxable.Type = AlrilixDbTypes.Decimal;
		#endregion

		#region field specific definition
		BLBalanceCustSupplRows_ImportedVATTaxable.AllowedSigns = AllowedSigns.All;
		BLBalanceCustSupplRows_ImportedVATTaxable.Rounding = Roundings.Truncate;
		BLBalanceCustSupplRows_ImportedVATTaxable.PrecisionDigits = 19;
		BLBalanceCustSupplRows_ImportedVATTaxable.DecimalDigits = 6;
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_ImportedVATTaxable);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.MadeDate

		#region variable definition
		// Rows audit date, configured exactly like the master one.
		_BLBalanceCustSupplRows_MadeDate = BLBalanceCustSupplRows.CreateDateField();

		BLBalanceCustSupplRows_MadeDate.Alias = "MadeDate";
		BLBalanceCustSupplRows_MadeDate.DBName = "MadeDate";
		BLBalanceCustSupplRows_MadeDate.LabelDescription = "Data creazione";
		BLBalanceCustSupplRows_MadeDate.StatusBarDescription = "Data creazione";
		BLBalanceCustSupplRows_MadeDate.ToolTipDescription = "Data creazione";
		BLBalanceCustSupplRows_MadeDate.LabelDescriptionID = null;
		BLBalanceCustSupplRows_MadeDate.StatusbarDescriptionID = null;
		BLBalanceCustSupplRows_MadeDate.TooltipDescriptionID = null;
		BLBalanceCustSupplRows_MadeDate.Nullable = true;
		BLBalanceCustSupplRows_MadeDate.KeyField = false;
		BLBalanceCustSupplRows_MadeDate.UnboundField = false;
		#endregion

		#region field specific definition
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_MadeDate);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.MadeUser

		#region variable definition
		// Rows audit user: Int32, ten digits, nullable, like the master column.
		_BLBalanceCustSupplRows_MadeUser = BLBalanceCustSupplRows.CreateNumericField();

		BLBalanceCustSupplRows_MadeUser.Alias = "MadeUser";
		BLBalanceCustSupplRows_MadeUser.DBName = "MadeUser";
		BLBalanceCustSupplRows_MadeUser.LabelDescription = "Utente creazione";
		BLBalanceCustSupplRows_MadeUser.StatusBarDescription = "Utente creazione";
		BLBalanceCustSupplRows_MadeUser.ToolTipDescription = "Utente creazione";
		BLBalanceCustSupplRows_MadeUser.LabelDescriptionID = null;
		BLBalanceCustSupplRows_MadeUser.StatusbarDescriptionID = null;
		BLBalanceCustSupplRows_MadeUser.TooltipDescriptionID = null;
		BLBalanceCustSupplRows_MadeUser.Nullable = true;
		BLBalanceCustSupplRows_MadeUser.KeyField = false;
		BLBalanceCustSupplRows_MadeUser.UnboundField = false;
		BLBalanceCustSupplRows_MadeUser.Type = AlrilixDbTypes.Int32;
		#endregion

		#region field specific definition
		BLBalanceCustSupplRows_MadeUser.AllowedSigns = AllowedSigns.All;
		BLBalanceCustSupplRows_MadeUser.Rounding = Roundings.Truncate;
		BLBalanceCustSupplRows_MadeUser.PrecisionDigits = 10;
		BLBalanceCustSupplRows_MadeUser.DecimalDigits = 0;
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_MadeUser);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.ManualVATAmount

		#region variable definition
		// Manual VAT amount. It has the same type, sign, rounding, precision and scale as the
		// imported amount, so any imported value fits this column unchanged.
		_BLBalanceCustSupplRows_ManualVATAmount = BLBalanceCustSupplRows.CreateNumericField();

		BLBalanceCustSupplRows_ManualVATAmount.Alias = "ManualVATAmount";
		BLBalanceCustSupplRows_ManualVATAmount.DBName = "ManualVATAmount";
		BLBalanceCustSupplRows_ManualVATAmount.LabelDescription = "TODO";
		BLBalanceCustSupplRows_ManualVATAmount.StatusBarDescription = "TODO";
		BLBalanceCustSupplRows_ManualVATAmount.ToolTipDescription = "TODO";
		BLBalanceCustSupplRows_ManualVATAmount.LabelDescriptionID = null;
		BLBalanceCustSupplRows_ManualVATAmount.StatusbarDescriptionID = null;
		BLBalanceCustSupplRows_ManualVATAmount.TooltipDescriptionID = null;
		BLBalanceCustSupplRows_ManualVATAmount.Nullable = false;
		BLBalanceCustSupplRows_ManualVATAmount.KeyField = false;
		BLBalanceCustSupplRows_ManualVATAmount.UnboundField = false;
		BLBalanceCustSupplRows_ManualVATAmount.Type = AlrilixDbTypes.Decimal;
		#endregion

		#region field specific definition
		BLBalanceCustSupplRows_ManualVATAmount.AllowedSigns = AllowedSigns.All;
		BLBalanceCustSupplRows_ManualVATAmount.Rounding = Roundings.Truncate;
		BLBalanceCustSupplRows_ManualVATAmount.PrecisionDigits = 19;
		BLBalanceCustSupplRows_ManualVATAmount.DecimalDigits = 6;
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_ManualVATAmount);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.ManualVATTaxable

		#region variable definition
		// Manual taxable base, paired with the manual VAT amount and shaped like the imported
		// taxable base.
		_BLBalanceCustSupplRows_ManualVATTaxable = BLBalanceCustSupplRows.CreateNumericField();

		BLBalanceCustSupplRows_ManualVATTaxable.Alias = "ManualVATTaxable";
		BLBalanceCustSupplRows_ManualVATTaxable.DBName = "ManualVATTaxable";
		BLBalanceCustSupplRows_ManualVATTaxable.LabelDescription = "TODO";
		BLBalanceCustSupplRows_ManualVATTaxable.StatusBarDescription = "TODO";
		BLBalanceCustSupplRows_ManualVATTaxable.ToolTipDescription = "TODO";
		BLBalanceCustSupplRows_ManualVATTaxable.LabelDescriptionID = null;
		BLBalanceCustSupplRows_ManualVATTaxable.StatusbarDescriptionID = null;
		BLBalanceCustSupplRows_ManualVATTaxable.TooltipDescriptionID = null;
		BLBalanceCustSupplRows_ManualVATTaxable.Nullable = false;
		BLBalanceCustSupplRows_ManualVATTaxable.KeyField = false;
		BLBalanceCustSupplRows_ManualVATTaxable.UnboundField = false;
		BLBalanceCustSupplRows_ManualVATTaxable.Type = AlrilixDbTypes.Decimal;
		#endregion

		#region field specific definition
		BLBalanceCustSupplRows_ManualVATTaxable.AllowedSigns = AllowedSigns.All;
		BLBalanceCustSupplRows_ManualVATTaxable.Rounding = Roundings.Truncate;
		BLBalanceCustSupplRows_ManualVATTaxable.PrecisionDigits = 19;
		BLBalanceCustSupplRows_ManualVATTaxable.DecimalDigits = 6;
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_ManualVATTaxable);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.UpdateDate

		#region variable definition
		// Rows update date, nullable and non-key like the other audit columns.
		_BLBalanceCustSupplRows_UpdateDate = BLBalanceCustSupplRows.CreateDateField();

		BLBalanceCustSupplRows_UpdateDate.Alias = "UpdateDate";
		BLBalanceCustSupplRows_UpdateDate.DBName = "UpdateDate";
		BLBalanceCustSupplRows_UpdateDate.LabelDescription = "Data ultima modifica";
		BLBalanceCustSupplRows_UpdateDate.StatusBarDescription = "Data ultima modifica";
		BLBalanceCustSupplRows_UpdateDate.ToolTipDescription = "Data ultima modifica";
		BLBalanceCustSupplRows_UpdateDate.LabelDescriptionID = null;
		BLBalanceCustSupplRows_UpdateDate.StatusbarDescriptionID = null;
		BLBalanceCustSupplRows_UpdateDate.TooltipDescriptionID = null;
		BLBalanceCustSupplRows_UpdateDate.Nullable = true;
		BLBalanceCustSupplRows_UpdateDate.KeyField = false;
		BLBalanceCustSupplRows_UpdateDate.UnboundField = false;
		#endregion

		#region field specific definition
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_UpdateDate);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.UpdateUser

		#region variable definition
		_BLBalanceCustSupplRows_UpdateUser = BLBalanceCustSupplRows.CreateNumericField();

		BLBalanceCustSupplRows_UpdateUser.Alias = "UpdateUser";
		BLBalanceCustSupplRows_UpdateUser.DBName = "UpdateUser";
		BLBalanceCustSupplRows_UpdateUser.LabelDescription = "Utente ultima modifica";
		BLBalanceCustSupplRows_UpdateUser.StatusBarDescription = "Utente ultima modifica";
		BLBalanceCustSupplRows_UpdateUser.ToolTipDescription = "Utente ultima modifica";
		BLBalanceCustSupplRows_UpdateUser.LabelDescriptionID = null;
		BLBalanceCustSupplRows_UpdateUser.StatusbarDescriptionID = null;
		BLBalanceCustSupplRows_UpdateUser.TooltipDescriptionID = null;
		BLBalanceCustSupplRows_UpdateUser.Nullable = true;
		BLBalanceCustSupplRows_UpdateUser.KeyField = false;
		BLBalanceCustSupplRows_UpdateUser.UnboundField = false;
		BLBalanceCustSupplRows_UpdateUser.Type = AlrilixDbTypes.Int32;
		#endregion

		#region field specific definition
		BLBalanceCustSupplRows_UpdateUser.AllowedSigns = AllowedSigns.All;
		BLBalanceCustSupplRows_UpdateUser.Rounding = Roundings.Truncate;
		BLBalanceCustSupplRows_UpdateUser.PrecisionDigits = 10;
		BLBalanceCustSupplRows_UpdateUser.DecimalDigits = 0;
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_UpdateUser);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.VATCode

		#region variable definition
		// VAT code key, limited to 5 characters, the shortest string key in this file.
		_BLBalanceCustSupplRows_VATCode = BLBalanceCustSupplRows.CreateStringField();

		BLBalanceCustSupplRows_VATCode.Alias = "VATCode";
		BLBalanceCustSupplRows_VATCode.DBName = "VATCode";
		BLBalanceCustSupplRows_VATCode.LabelDescription = "Codice IVA";
		BLBalanceCustSupplRows_VATCode.StatusBarDescription = "Codice IVA";
		BLBalanceCustSupplRows_VATCode.ToolTipDescription = "Codice IVA";
		BLBalanceCustSupplRows_VATCode.Nullable = false;
		BLBalanceCustSupplRows_VATCode.KeyField = true;
		#endregion

		#region field specific definition
		BLBalanceCustSupplRows_VATCode.Length = 5;
		BLBalanceCustSupplRows_VATCode.AllowedChars = AllowedChars.Letters | AllowedChars.Digits | AllowedChars.Uppercase;
		BLBalanceCustSupplRows_VATCode.ZeroFilled = false;
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_VATCode);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.VATYear

		#region variable definition
		_BLBalanceCustSupplRows_VATYear = BLBalanceCustSupplRows.CreateNumericField();

		BLBalanceCustSupplRows_VATYear.Alias = "VATYear";
		BLBalanceCustSupplRows_VATYear.DBName = "VATYear";
		BLBalanceCustSupplRows_VATYear.LabelDescription = "Anno";
		BLBalanceCustSupplRows_VATYear.StatusBarDescription = "Anno";
		BLBalanceCustSupplRows_VATYear.ToolTipDescription = "Anno";
		BLBalanceCustSupplRows_VATYear.LabelDescriptionID = null;
		BLBalanceCustSupplRows_VATYear.StatusbarDescriptionID = null;
		BLBalanceCustSupplRows_VATYear.TooltipDescriptionID = null;
		BLBalanceCustSupplRows_VATYear.Nullable = false;
		// Year key in the rows table, non-nullable and a relation key, matching the master
		// column's Int32 shape.
		BLBalanceCustSupplRows_VATYear.KeyField = true;
		BLBalanceCustSupplRows_VATYear.UnboundField = false;
		BLBalanceCustSupplRows_VATYear.Type = AlrilixDbTypes.Int32;
		#endregion

		#region field specific definition
		BLBalanceCustSupplRows_VATYear.AllowedSigns = AllowedSigns.All;
		BLBalanceCustSupplRows_VATYear.Rounding = Roundings.Truncate;
		BLBalanceCustSupplRows_VATYear.PrecisionDigits = 10;
		BLBalanceCustSupplRows_VATYear.DecimalDigits = 0;
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_VATYear);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.CompanyCode

		#region variable definition
		// Rows CompanyCode: 10 characters, key, and paired with the master CompanyCode by the
		// relation.
		_BLBalanceCustSupplRows_CompanyCode = BLBalanceCustSupplRows.CreateStringField();

		BLBalanceCustSupplRows_CompanyCode.Alias = "CompanyCode";
		BLBalanceCustSupplRows_CompanyCode.DBName = "CompanyCode";
		BLBalanceCustSupplRows_CompanyCode.LabelDescription = "Azienda";
		BLBalanceCustSupplRows_CompanyCode.StatusBarDescription = "Azienda";
		BLBalanceCustSupplRows_CompanyCode.ToolTipDescription = "Azienda";
		BLBalanceCustSupplRows_CompanyCode.Nullable = false;
		BLBalanceCustSupplRows_CompanyCode.KeyField = true;
		#endregion

		#region field specific definition
		BLBalanceCustSupplRows_CompanyCode.Length = 10;
		BLBalanceCustSupplRows_CompanyCode.AllowedChars = AllowedChars.Letters | AllowedChars.Digits | AllowedChars.Uppercase;
		BLBalanceCustSupplRows_CompanyCode.ZeroFilled = false;
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_CompanyCode);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.CompanyGroupCode

		#region variable definition
		// Company group key with a limit of 80 characters. It has no master counterpart and is not
		// in the relation, so rows under one master row may carry different groups.
		_BLBalanceCustSupplRows_CompanyGroupCode = BLBalanceCustSupplRows.CreateStringField();

		BLBalanceCustSupplRows_CompanyGroupCode.Alias = "CompanyGroupCode";
		BLBalanceCustSupplRows_CompanyGroupCode.DBName = "CompanyGroupCode";
		BLBalanceCustSupplRows_CompanyGroupCode.LabelDescription = "Gruppo azienda";
		BLBalanceCustSupplRows_CompanyGroupCode.StatusBarDescription = "Gruppo azienda";
		BLBalanceCustSupplRows_CompanyGroupCode.ToolTipDescription = "Gruppo azienda";
		BLBalanceCustSupplRows_CompanyGroupCode.Nullable = false;
		BLBalanceCustSupplRows_CompanyGroupCode.KeyField = true;
		#endregion

		#region field specific definition
		BLBalanceCustSupplRows_CompanyGroupCode.Length = 80;
		BLBalanceCustSupplRows_CompanyGroupCode.AllowedChars = AllowedChars.Letters | AllowedChars.Digits | AllowedChars.Uppercase;
		BLBalanceCustSupplRows_CompanyGroupCode.ZeroFilled = false;
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_CompanyGroupCode);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.CustSupplCode

		#region variable definition
		// Rows customer/supplier code, 13 characters, paired with the master code by the relation.
		_BLBalanceCustSupplRows_CustSupplCode = BLBalanceCustSupplRows.CreateStringField();

		BLBalanceCustSupplRows_CustSupplCode.Alias = "CustSupplCode";
		BLBalanceCustSupplRows_CustSupplCode.DBName = "CustSupplCode";
		BLBalanceCustSupplRows_CustSupplCode.LabelDescription = "Codice Cli/For";
		BLBalanceCustSupplRows_CustSupplCode.StatusBarDescription = "Codice Cli/For";
		BLBalanceCustSupplRows_CustSupplCode.ToolTipDescription = "Codice Cli/For";
		BLBalanceCustSupplRows_CustSupplCode.Nullable = false;
		BLBalanceCustSupplRows_CustSupplCode.KeyField = true;
		#endregion

		#region field specific definition
		BLBalanceCustSupplRows_CustSupplCode.Length = 13;
		BLBalanceCustSupplRows_CustSupplCode.AllowedChars = AllowedChars.Letters | AllowedChars.Digits | AllowedChars.Uppercase;
		BLBalanceCustSupplRows_CustSupplCode.ZeroFilled = false;
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_CustSupplCode);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.LocationCode

		#region variable definition
		// Rows LocationCode, 10 characters, paired with the master location by the relation.
		_BLBalanceCustSupplRows_LocationCode = BLBalanceCustSupplRows.CreateStringField();

		BLBalanceCustSupplRows_LocationCode.Alias = "LocationCode";
		BLBalanceCustSupplRows_LocationCode.DBName = "LocationCode";
		BLBalanceCustSupplRows_LocationCode.LabelDescription = "Sede";
		BLBalanceCustSupplRows_LocationCode.StatusBarDescription = "Sede";
		BLBalanceCustSupplRows_LocationCode.ToolTipDescription = "Sede";
		BLBalanceCustSupplRows_LocationCode.Nullable = false;
		BLBalanceCustSupplRows_LocationCode.KeyField = true;
		#endregion

		#region field specific definition
		BLBalanceCustSupplRows_LocationCode.Length = 10;
		BLBalanceCustSupplRows_LocationCode.AllowedChars = AllowedChars.Letters | AllowedChars.Digits | AllowedChars.Uppercase;
		BLBalanceCustSupplRows_LocationCode.ZeroFilled = false;
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_LocationCode);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.CustSupplType

		#region variable definition
		// Rows customer/supplier type. It has the same enum and default as the master column and
		// is paired with it by the relation.
		_BLBalanceCustSupplRows_CustSupplType = BLBalanceCustSupplRows.CreateEnumeratedField();

		BLBalanceCustSupplRows_CustSupplType.Alias = "CustSupplType";
		BLBalanceCustSupplRows_CustSupplType.DBName = "CustSupplType";
		BLBalanceCustSupplRows_CustSupplType.LabelDescription = "TODO";
		BLBalanceCustSupplRows_CustSupplType.StatusBarDescription = "TODO";
		BLBalanceCustSupplRows_CustSupplType.ToolTipDescription = "TODO";
		BLBalanceCustSupplRows_CustSupplType.LabelDescriptionID = null;
		BLBalanceCustSupplRows_CustSupplType.StatusbarDescriptionID = null;
		BLBalanceCustSupplRows_CustSupplType.TooltipDescriptionID = null;
		BLBalanceCustSupplRows_CustSupplType.Nullable = false;
		BLBalanceCustSupplRows_CustSupplType.KeyField = true;
		BLBalanceCustSupplRows_CustSupplType.UnboundField = false;
		#endregion

		#region field specific definition
		BLBalanceCustSupplRows_CustSupplType.EnumeratedType = (typeof(CustSupplType));
		BLBalanceCustSupplRows_CustSupplType.DefaultValue = CustSupplType.Customer;
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_CustSupplType);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.SourceApplType

		#region variable definition
		// Rows source application, bound and defaulted like its master counterpart.
		_BLBalanceCustSupplRows_SourceApplType = BLBalanceCustSupplRows.CreateEnumeratedField();

		BLBalanceCustSupplRows_SourceApplType.Alias = "SourceApplType";
		BLBalanceCustSupplRows_SourceApplType.DBName = "SourceApplType";
		BLBalanceCustSupplRows_SourceApplType.LabelDescription = "Applicazione sorgente";
		BLBalanceCustSupplRows_SourceApplType.StatusBarDescription = "Applicazione sorgente";
		BLBalanceCustSupplRows_SourceApplType.ToolTipDescription = "Applicazione sorgente";
		BLBalanceCustSupplRows_SourceApplType.LabelDescriptionID = null;
		BLBalanceCustSupplRows_SourceApplType.StatusbarDescriptionID = null;
		BLBalanceCustSupplRows_SourceApplType.TooltipDescriptionID = null;
		BLBalanceCustSupplRows_SourceApplType.Nullable = false;
		BLBalanceCustSupplRows_SourceApplType.KeyField = true;
		BLBalanceCustSupplRows_SourceApplType.UnboundField = false;
		#endregion

		#region field specific definition
		BLBalanceCustSupplRows_SourceApplType.EnumeratedType = (typeof(SourceApplType));
		BLBalanceCustSupplRows_SourceApplType.DefaultValue = SourceApplType.eFiscali;
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_SourceApplType);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.BLRowType

		#region variable definition
		_BLBalanceCustSupplRows_BLRowType = BLBalanceCustSupplRows.CreateEnumeratedField();

		BLBalanceCustSupplRows_BLRowType.Alias = "BLRowType";
		BLBalanceCustSupplRows_BLRowType.DBName = "BLRowType";
		BLBalanceCustSupplRows_BLRowType.LabelDescription = "TODO";
		BLBalanceCustSupplRows_BLRowType.StatusBarDescription = "TODO";
		BLBalanceCustSupplRows_BLRowType.ToolTipDescription = "TODO";
		BLBalanceCustSupplRows_BLRowType.LabelDescriptionID = null;
		BLBalanceCustSupplRows_BLRowType.StatusbarDescriptionID = null;
		BLBalanceCustSupplRows_BLRowType.TooltipDescriptionID = null;
		BLBalanceCustSupplRows_BLRowType.Nullable = false;
		BLBalanceCustSupplRows_BLRowType.KeyField = true;
		BLBalanceCustSupplRows_BLRowType.UnboundField = false;
		#endregion

		#region field specific definition
		// Row type key from the BLRowType enum with default Periodo_Corrente. Like VATCode,
		// OperationType and CompanyGroupCode, it is outside the relation.
		BLBalanceCustSupplRows_BLRowType.EnumeratedType = (typeof(BLRowType));
		BLBalanceCustSupplRows_BLRowType.DefaultValue = BLRowType.Periodo_Corrente;
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_BLRowType);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.OperationType

		#region variable definition
		_BLBalanceCustSupplRows_OperationType = BLBalanceCustSupplRows.CreateEnumeratedField();

		BLBalanceCustSupplRows_OperationType.Alias = "OperationType";
		BLBalanceCustSupplRows_OperationType.DBName = "OperationType";
		BLBalanceCustSupplRows_OperationType.LabelDescription = "Tipo operazione";
		BLBalanceCustSupplRows_OperationType.StatusBarDescription = "Tipo operazione";
		BLBalanceCustSupplRows_OperationType.ToolTipDescription = "Tipo operazione";
		BLBalanceCustSupplRows_OperationType.LabelDescriptionID = null;
		BLBalanceCustSupplRows_OperationType.StatusbarDescriptionID = null;
		BLBalanceCustSupplRows_OperationType.TooltipDescriptionID = null;
		BLBalanceCustSupplRows_OperationType.Nullable = false;
		BLBalanceCustSupplRows_OperationType.KeyField = true;
		BLBalanceCustSupplRows_OperationType.UnboundField = false;
		#endregion

		#region field specific definition
		// Operation type key from the OperationType enum with default Non_definito. It is a
		// row-only key.
		BLBalanceCustSupplRows_OperationType.EnumeratedType = (typeof(OperationType));
		BLBalanceCustSupplRows_OperationType.DefaultValue = OperationType.Non_definito;
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_OperationType);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.ReferenceMonth

		#region variable definition
		_BLBalanceCustSupplRows_ReferenceMonth = BLBalanceCustSupplRows.CreateEnumeratedField();

		BLBalanceCustSupplRows_ReferenceMonth.Alias = "ReferenceMonth";
		BLBalanceCustSupplRows_ReferenceMonth.DBName = "ReferenceMonth";
		BLBalanceCustSupplRows_ReferenceMonth.LabelDescription = "Mese di riferimento";
		BLBalanceCustSupplRows_ReferenceMonth.StatusBarDescription = "Mese di riferimento";
		BLBalanceCustSupplRows_ReferenceMonth.ToolTipDescription = "Mese di riferimento";
		BLBalanceCustSupplRows_ReferenceMonth.LabelDescriptionID = null;
		BLBalanceCustSupplRows_ReferenceMonth.StatusbarDescriptionID = null;
		BLBalanceCustSupplRows_ReferenceMonth.TooltipDescriptionID = null;
		BLBalanceCustSupplRows_ReferenceMonth.Nullable = false;
		BLBalanceCustSupplRows_ReferenceMonth.KeyField = true;
		BLBalanceCustSupplRows_ReferenceMonth.UnboundField = false;
		#endregion

		#region field specific definition
		// Rows month key, GenericMonth with default January, paired with the master month by the
		// relation.
		BLBalanceCustSupplRows_ReferenceMonth.EnumeratedType = (typeof(GenericMonth));
		BLBalanceCustSupplRows_ReferenceMonth.DefaultValue = GenericMonth.January;
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_ReferenceMonth);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.ReferenceQuarter

		#region variable definition
		_BLBalanceCustSupplRows_ReferenceQuarter = BLBalanceCustSupplRows.CreateEnumeratedField();

		BLBalanceCustSupplRows_ReferenceQuarter.Alias = "ReferenceQuarter";
		BLBalanceCustSupplRows_ReferenceQuarter.DBName = "ReferenceQuarter";
		BLBalanceCustSupplRows_ReferenceQuarter.LabelDescription = "Trimestre di riferimento";
		BLBalanceCustSupplRows_ReferenceQuarter.StatusBarDescription = "Trimestre di riferimento";
		BLBalanceCustSupplRows_ReferenceQuarter.ToolTipDescription = "Trimestre di riferimento";
		BLBalanceCustSupplRows_ReferenceQuarter.LabelDescriptionID = null;
		BLBalanceCustSupplRows_ReferenceQuarter.StatusbarDescriptionID = null;
		BLBalanceCustSupplRows_ReferenceQuarter.TooltipDescriptionID = null;
		BLBalanceCustSupplRows_ReferenceQuarter.Nullable = false;
		BLBalanceCustSupplRows_ReferenceQuarter.KeyField = true;
		BLBalanceCustSupplRows_ReferenceQuarter.UnboundField = false;
		#endregion

		#region field specific definition
		// Rows quarter key, GenericQuarter with default First, paired with the master quarter by
		// the relation.
		BLBalanceCustSupplRows_ReferenceQuarter.EnumeratedType = (typeof(GenericQuarter));
		BLBalanceCustSupplRows_ReferenceQuarter.DefaultValue = GenericQuarter.First;
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_ReferenceQuarter);
		#endregion


		#endregion

		#region Field BLBalanceCustSupplRows.Version

		#region variable definition
		// Rows timestamp column, nullable and non-key, configured like the master Version.
		_BLBalanceCustSupplRows_Version = BLBalanceCustSupplRows.CreateTimeStampField();

		BLBalanceCustSupplRows_Version.Alias = "Version";
		BLBalanceCustSupplRows_Version.DBName = "Version";
		BLBalanceCustSupplRows_Version.Nullable = true;
		BLBalanceCustSupplRows_Version.KeyField = false;
		#endregion

		#region field specific definition
		#endregion

		#region field links definition
		BLBalanceCustSupplRows.AddField(_BLBalanceCustSupplRows_Version);
		#endregion


		#endregion

        #region Special Field BLBalanceCustSupplRows.TimeStampField links definition
        // Set only after Version is in the rows table's field list, mirroring the master stage.
        BLBalanceCustSupplRows.TimeStampField = BLBalanceCustSupplRows_Version;
        #endregion


		#endregion

	}

	/// <summary>
	/// Adds the customer/supplier lookup to the master table. It fetches the master table by name
	/// and creates an external table descriptor from it, pointed at the CustomerSupplierBS business
	/// object. The descriptor gets its database name and substitute statement, is attached, is
	/// bound on five key fields and receives one column, CompanyName.
	/// </summary>
	protected override void ExternalEntitiesDefinition()
	{

		#region External Table BLBalanceCustSuppl.CustomerSupplier
		// Lookup by the master alias. If MasterEntitiesDefinition has not registered a table under
		// this name, there is no master table to build the join on.
		ITableDescriptorView masterTable = Tables["BLBalanceCustSuppl"];
		_BLBalanceCustSuppl_CustomerSupplier = masterTable.CreateExternalTable();

		_BLBalanceCustSuppl_CustomerSupplier.Alias = "CustomerSupplier";
		_BLBalanceCustSuppl_CustomerSupplier.LocalAlias = "CustomerSupplier";
		// The external business is named by a string, like the class names in the constructor, so
		// the compiler does not check it.
		_BLBalanceCustSuppl_CustomerSupplier.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS";
		// ForeignTableAlias names the master table this join starts from. It must equal the master
		// alias used in the lookup above.
		_BLBalanceCustSuppl_CustomerSupplier.ForeignTableAlias = "BLBalanceCustSuppl";
		// With an inner join, a master row with no CustomerSupplier row matching all five bound
		// values is left out of any result that includes this join.
		_BLBalanceCustSuppl_CustomerSupplier.RelationType = RelationsType.InnerJoin;
		// Both helpers receive the descriptor only after Alias, LocalAlias, ExternalBusinessName,
		// ForeignTableAlias and RelationType are set, so they see the final values. Calling them
		// earlier would hand them a partly filled descriptor.
		_BLBalanceCustSuppl_CustomerSupplier.DBName = GetExternalTableDBName(_BLBalanceCustSuppl_CustomerSupplier);
		_BLBalanceCustSuppl_CustomerSupplier.SubstituteStatement = GetExternalTableSubstituteStatement(_BLBalanceCustSuppl_CustomerSupplier);
		masterTable.AddExternalTable(_BLBalanceCustSuppl_CustomerSupplier);
		// Only VATYear, SourceApplType, CompanyCode, CustSupplType and CustSupplCode are bound.
		// LocationCode, ReferenceMonth and ReferenceQuarter are left out, so master rows for
		// different locations or periods with the same five values join the same CustomerSupplier
		// rows. Each bind name is also passed to GetExternalField as the field to fetch.
		_BLBalanceCustSuppl_CustomerSupplier.ExternalBinds.Add("VATYear", GetExternalField(_BLBalanceCustSuppl_CustomerSupplier, "VATYear"));
		_BLBalanceCustSuppl_CustomerSupplier.ExternalBinds.Add("SourceApplType", GetExternalField(_BLBalanceCustSuppl_CustomerSupplier, "SourceApplType"));
		_BLBalanceCustSuppl_CustomerSupplier.ExternalBinds.Add("CompanyCode", GetExternalField(_BLBalanceCustSuppl_CustomerSupplier, "CompanyCode"));
		_BLBalanceCustSuppl_CustomerSupplier.ExternalBinds.Add("CustSupplType", GetExternalField(_BLBalanceCustSuppl_CustomerSupplier, "CustSupplType"));
		_BLBalanceCustSuppl_CustomerSupplier.ExternalBinds.Add("CustSupplCode", GetExternalField(_BLBalanceCustSuppl_CustomerSupplier, "CustSupplCode"));
		#region field variable definition
		// CompanyName is the only column taken from the joined table. It is added to the external
		// table, not to the master table's own fields.
		_BLBalanceCustSuppl_CustomerSupplier_CompanyName = CreateExternalField(_BLBalanceCustSuppl_CustomerSupplier, "CompanyName");
		_BLBalanceCustSuppl_CustomerSupplier.AddField(_BLBalanceCustSuppl_CustomerSupplier_CompanyName);
		#endregion

		#endregion


	}

	/// <summary>
	/// Links the master and detail tables. This relation is the only place in the file where the
	/// two tables refer to each other.
	/// </summary>
	protected override void RelationEntitiesDefinition()
	{

		#region Relation BLBalanceCustSuppl_BLBalanceCustSupplRows
		IRelationDescriptorView relation;
		string[] _MasterKeyFields;
		string[] _ForeignKeyFields;

		// Master and foreign arrays pair by position, so element i of one is matched with element
		// i of the other. Both list the eight master keys in the same order; for example,
		// CompanyCode AZ01 in a master row matches rows with CompanyCode AZ01. Reordering one
		// array alone would pair different columns, and the four row-only keys are not listed.
		_MasterKeyFields = new string[] { "VATYear", "CompanyCode", "SourceApplType", "LocationCode", "CustSupplCode", "ReferenceQuarter", "ReferenceMonth", "CustSupplType" };
		_ForeignKeyFields = new string[] { "VATYear", "CompanyCode", "SourceApplType", "LocationCode", "CustSupplCode", "ReferenceQuarter", "ReferenceMonth", "CustSupplType" };
		// The master table name comes first and the detail name second. Both strings are the
		// aliases set in the two table stages.
		relation = CreateRelation("BLBalanceCustSuppl", "BLBalanceCustSupplRows", _MasterKeyFields, _ForeignKeyFields);
		relation.Description = "BLBalanceCustSuppl_BLBalanceCustSupplRows";
		// Under inner-join semantics, a joined read of master and rows returns a master row only
		// when it has at least one matching detail row.
		relation.Type = RelationsType.InnerJoin;
		AddRelation(relation);
		#endregion


	}
	#endregion
}
}
