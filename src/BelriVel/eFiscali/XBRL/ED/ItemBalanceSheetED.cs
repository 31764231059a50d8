/*
 * Describes the schema of a balance sheet item table, a child table that links each item to items
 * of another balance sheet model, the tables joined onto both for lookup columns, and the
 * parent-to-child relation between the two. The descriptors are built in four overridden stages.
 * MasterEntitiesDefinition creates ItemBalanceSheet, and PrimaryEntitiesDefinition creates
 * ItemBalanceSheetXBRLLinked. ExternalEntitiesDefinition fetches both tables back from Tables by
 * name and attaches the joined tables, and RelationEntitiesDefinition ties the two tables on three
 * shared key fields. Each public descriptor property calls InternalMakeDefinition with the stage
 * that assigns its backing field, then returns that field. Because the external stage looks both
 * tables up by name, it needs the master and primary stages to have added them first.
 */
using System;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.SqlDom;


namespace BelriVel.eFiscali.XBRL.ED
{
	#region ED Definition
	/// <summary>
	/// Holds one private descriptor per table, field and joined table, and every one of them stays
	/// null until the definition stage that assigns it has run. The class is marked serializable,
	/// so standard .NET serialization also expects the base state and every descriptor object it
	/// holds to be serializable.
	/// </summary>
	[System.Serializable()]
	public class ItemBalanceSheetED : BelriVel.Framework.BaseBusiness.EntityDefinition
	{
		#region Members
		/// <summary>
		/// This table view and the field descriptors down to _ItemBalanceSheet_Version are assigned
		/// only in MasterEntitiesDefinition. Each field is created from this view there and added
		/// to it with AddField.
		/// </summary>
		private ITableDescriptorView _ItemBalanceSheet;
		private EnumeratedFieldDescriptor _ItemBalanceSheet_AlignmentIndicator;
		private StringFieldDescriptor _ItemBalanceSheet_BalanceSheetItemCode;
		private StringFieldDescriptor _ItemBalanceSheet_BalanceSheetItemDescription;
		private StringFieldDescriptor _ItemBalanceSheet_BalanceSheetModelCode;
		private BoolFieldDescriptor _ItemBalanceSheet_BoldLettersFlag;
		private StringFieldDescriptor _ItemBalanceSheet_CharacterType;
		private StringFieldDescriptor _ItemBalanceSheet_CompanyGroupCode;
		private BoolFieldDescriptor _ItemBalanceSheet_DescriptiveItemFlag;
		private BoolFieldDescriptor _ItemBalanceSheet_ElementaryItemFlag;
		private StringFieldDescriptor _ItemBalanceSheet_FormulaField;
		private BoolFieldDescriptor _ItemBalanceSheet_FormulaFlag;
		private BoolFieldDescriptor _ItemBalanceSheet_ItalicsFlag;
		private NumericFieldDescriptor _ItemBalanceSheet_LevelNumber;
		private DatetimeFieldDescriptor _ItemBalanceSheet_MadeDate;
		private NumericFieldDescriptor _ItemBalanceSheet_MadeUser;
		private StringFieldDescriptor _ItemBalanceSheet_ParentItemCode;
		private BoolFieldDescriptor _ItemBalanceSheet_PrintingDescriptionFlag;
		private StringFieldDescriptor _ItemBalanceSheet_PrintingInitItem;
		private EnumeratedFieldDescriptor _ItemBalanceSheet_PrintingTotalIndicator;
		private EnumeratedFieldDescriptor _ItemBalanceSheet_PrintingValueIndicator;
		private EnumeratedFieldDescriptor _ItemBalanceSheet_SectionType;
		private BoolFieldDescriptor _ItemBalanceSheet_UnderlinedFlag;
		private DatetimeFieldDescriptor _ItemBalanceSheet_UpdateDate;
		private NumericFieldDescriptor _ItemBalanceSheet_UpdateUser;
		private BoolFieldDescriptor _ItemBalanceSheet_SignXBRLInstanceChangeFlag;
		private NumericFieldDescriptor _ItemBalanceSheet_CharacterDimension;
		private TimeStampFieldDescriptor _ItemBalanceSheet_Version;
		/// <summary>
		/// The link table view and its field descriptors down to
		/// _ItemBalanceSheetXBRLLinked_Version are assigned only in PrimaryEntitiesDefinition.
		/// </summary>
		private ITableDescriptorView _ItemBalanceSheetXBRLLinked;
		private StringFieldDescriptor _ItemBalanceSheetXBRLLinked_BalanceSheetModelCode;
		private DatetimeFieldDescriptor _ItemBalanceSheetXBRLLinked_MadeDate;
		private NumericFieldDescriptor _ItemBalanceSheetXBRLLinked_MadeUser;
		private DatetimeFieldDescriptor _ItemBalanceSheetXBRLLinked_UpdateDate;
		private NumericFieldDescriptor _ItemBalanceSheetXBRLLinked_UpdateUser;
		private StringFieldDescriptor _ItemBalanceSheetXBRLLinked_BalanceSheetCodeXBRLLinked;
		private StringFieldDescriptor _ItemBalanceSheetXBRLLinked_BalanceSheetItemCode;
		private StringFieldDescriptor _ItemBalanceSheetXBRLLinked_BalanceSheetItemCodeXBRLLinked;
		private StringFieldDescriptor _ItemBalanceSheetXBRLLinked_CompanyGroupCode;
		private TimeStampFieldDescriptor _ItemBalanceSheetXBRLLinked_Version;
		/// <summary>
		/// Joined-table views and the columns fetched from them are assigned only in
		/// ExternalEntitiesDefinition. Each GenericFieldDescriptor belongs to the external view
		/// declared just above it.
		/// </summary>
		private IExternalTableDescriptorView _ItemBalanceSheet_CompanyGroup;
		private GenericFieldDescriptor _ItemBalanceSheet_CompanyGroup_CompanyGroupName;
		/// <summary>
		/// Join from an item to its balance sheet model, bound on both company group and model
		/// code.
		/// </summary>
		private IExternalTableDescriptorView _ItemBalanceSheet_BalanceSheetModel;
		private GenericFieldDescriptor _ItemBalanceSheet_BalanceSheetModel_BalanceSheetModelDescription;
		private GenericFieldDescriptor _ItemBalanceSheet_BalanceSheetModel_BalanceSheetXBRLFlag;
		/// <summary>
		/// Self-join of ItemBalanceSheet onto the row named by ParentItemCode. Its two columns give
		/// that parent's description and level.
		/// </summary>
		private IExternalTableDescriptorView _ItemBalanceSheet_ItemBalanceSheetParent;
		private GenericFieldDescriptor _ItemBalanceSheet_ItemBalanceSheetParent_BalanceSheetItemDescription;
		private GenericFieldDescriptor _ItemBalanceSheet_ItemBalanceSheetParent_LevelNumber;
		/// <summary>
		/// Join from a link row to the ItemBalanceSheet row it points at on the linked side,
		/// through the linked model and item codes.
		/// </summary>
		private IExternalTableDescriptorView _ItemBalanceSheetXBRLLinked_ItemBalanceSheet;
		private GenericFieldDescriptor _ItemBalanceSheetXBRLLinked_ItemBalanceSheet_BalanceSheetItemDescription;
		/// <summary>
		/// Join from a link row to the linked model, bound on company group and linked model code
		/// only.
		/// </summary>
		private IExternalTableDescriptorView _ItemBalanceSheetXBRLLinked_BalanceSheetModel;
		private GenericFieldDescriptor _ItemBalanceSheetXBRLLinked_BalanceSheetModel_BalanceSheetModelDescription;
		#endregion
		#region Constructor
		/// <summary>
		/// Passes the connection and info system to the base and records only identifying strings.
		/// No table or field descriptor is built here, so a new instance holds nulls until a
		/// definition stage runs.
		/// </summary>
		public ItemBalanceSheetED(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem): base(connection, infoSystem)
		{
			// BaseName is the same string used as alias and DB name of the master table and as the
			// key of the Tables lookups in ExternalEntitiesDefinition.
			BaseName = "ItemBalanceSheet";
			BaseNamespace = "BelriVel.eFiscali.XBRL";
			EntityName = "BelriVel.eFiscali.XBRL.ED.ItemBalanceSheetED";
			// BusinessName is the same type name that the item joins in ExternalEntitiesDefinition
			// use as ExternalBusinessName. Those joins therefore point back at this entity's own
			// business class.
			BusinessName = "BelriVel.eFiscali.XBRL.BS.ItemBalanceSheetBS";
			DataLayerName = "BelriVel.eFiscali.XBRL.DL.ItemBalanceSheetDL";
			DataSetName = "BelriVel.eFiscali.XBRL.DL.ItemBalanceSheetDataSet";
			TechnicalObjectsNamespace = "BelriVel.eFiscali.XBRL.Objects";
			Description = "ItemBalanceSheet";
			StaticData = false;
		}
		#endregion

		#region Descriptor Properties
		/// <summary>
		/// Like every property in this region, the getter runs InternalMakeDefinition with the
		/// stage that assigns the returned field before reading it. ItemBalanceSheet properties use
		/// the master stage, link-table properties the primary stage, and joined-table properties
		/// the external stage. If a field moves to another stage, the stage argument in its getter
		/// must move with it, or the getter may hand back null.
		/// </summary>
		public ITableDescriptorView ItemBalanceSheet
		{
			get
			{
				// The master stage is where _ItemBalanceSheet is created, named and added to the
				// entity.
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet;
			}
		}
		/// <summary>
		/// Enumerated descriptor whose values come from the AlignmentIndicator enum, with Sinistra
		/// as default.
		/// </summary>
		public EnumeratedFieldDescriptor ItemBalanceSheet_AlignmentIndicator
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_AlignmentIndicator;
			}
		}
		/// <summary>
		/// Item code descriptor, one of three key fields of ItemBalanceSheet together with
		/// BalanceSheetModelCode and CompanyGroupCode.
		/// </summary>
		public StringFieldDescriptor ItemBalanceSheet_BalanceSheetItemCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_BalanceSheetItemCode;
			}
		}
		/// <summary>
		/// Required description of the item, up to 120 characters. The parent self-join and the
		/// linked-item join both fetch this same column from the joined row.
		/// </summary>
		public StringFieldDescriptor ItemBalanceSheet_BalanceSheetItemDescription
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_BalanceSheetItemDescription;
			}
		}
		/// <summary>
		/// Model code descriptor, a key field that also feeds the BalanceSheetModel and parent
		/// joins.
		/// </summary>
		public StringFieldDescriptor ItemBalanceSheet_BalanceSheetModelCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_BalanceSheetModelCode;
			}
		}
		public BoolFieldDescriptor ItemBalanceSheet_BoldLettersFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_BoldLettersFlag;
			}
		}
		public StringFieldDescriptor ItemBalanceSheet_CharacterType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_CharacterType;
			}
		}
		/// <summary>
		/// Company group descriptor, a key field bound by every join on this table and matched
		/// first by the relation.
		/// </summary>
		public StringFieldDescriptor ItemBalanceSheet_CompanyGroupCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_CompanyGroupCode;
			}
		}
		public BoolFieldDescriptor ItemBalanceSheet_DescriptiveItemFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_DescriptiveItemFlag;
			}
		}
		public BoolFieldDescriptor ItemBalanceSheet_ElementaryItemFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_ElementaryItemFlag;
			}
		}
		/// <summary>
		/// Nullable formula text, separate from the required FormulaFlag bool returned below.
		/// </summary>
		public StringFieldDescriptor ItemBalanceSheet_FormulaField
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_FormulaField;
			}
		}
		public BoolFieldDescriptor ItemBalanceSheet_FormulaFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_FormulaFlag;
			}
		}
		public BoolFieldDescriptor ItemBalanceSheet_ItalicsFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_ItalicsFlag;
			}
		}
		/// <summary>
		/// Level descriptor, limited to 1 through 10 and defaulting to 1 in
		/// MasterEntitiesDefinition.
		/// </summary>
		public NumericFieldDescriptor ItemBalanceSheet_LevelNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_LevelNumber;
			}
		}
		/// <summary>
		/// Creation date descriptor, also stored as the table's MadeDate.
		/// </summary>
		public DatetimeFieldDescriptor ItemBalanceSheet_MadeDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_MadeDate;
			}
		}
		public NumericFieldDescriptor ItemBalanceSheet_MadeUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_MadeUser;
			}
		}
		/// <summary>
		/// Parent code descriptor, the local side of the ParentItemCode bind in the parent
		/// self-join.
		/// </summary>
		public StringFieldDescriptor ItemBalanceSheet_ParentItemCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_ParentItemCode;
			}
		}
		/// <summary>
		/// The only bool descriptor of this table whose default is True.
		/// </summary>
		public BoolFieldDescriptor ItemBalanceSheet_PrintingDescriptionFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_PrintingDescriptionFlag;
			}
		}
		public StringFieldDescriptor ItemBalanceSheet_PrintingInitItem
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_PrintingInitItem;
			}
		}
		/// <summary>
		/// Enumerated descriptor from PrintingTotalIndicator, defaulting to
		/// StampaRigaTotaleSemplice.
		/// </summary>
		public EnumeratedFieldDescriptor ItemBalanceSheet_PrintingTotalIndicator
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_PrintingTotalIndicator;
			}
		}
		/// <summary>
		/// Enumerated descriptor from PrintingValueIndicator, defaulting to Mai.
		/// </summary>
		public EnumeratedFieldDescriptor ItemBalanceSheet_PrintingValueIndicator
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_PrintingValueIndicator;
			}
		}
		/// <summary>
		/// Enumerated descriptor from SectionType, defaulting to Attivita.
		/// </summary>
		public EnumeratedFieldDescriptor ItemBalanceSheet_SectionType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_SectionType;
			}
		}
		public BoolFieldDescriptor ItemBalanceSheet_UnderlinedFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_UnderlinedFlag;
			}
		}
		public DatetimeFieldDescriptor ItemBalanceSheet_UpdateDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_UpdateDate;
			}
		}
		public NumericFieldDescriptor ItemBalanceSheet_UpdateUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_UpdateUser;
			}
		}
		/// <summary>
		/// Required bool descriptor with default False.
		/// </summary>
		public BoolFieldDescriptor ItemBalanceSheet_SignXBRLInstanceChangeFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_SignXBRLInstanceChangeFlag;
			}
		}
		/// <summary>
		/// Integer descriptor bounded 5 to 20, with default 10.
		/// </summary>
		public NumericFieldDescriptor ItemBalanceSheet_CharacterDimension
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_CharacterDimension;
			}
		}
		/// <summary>
		/// Timestamp descriptor, also registered as the table's TimeStampField.
		/// </summary>
		public TimeStampFieldDescriptor ItemBalanceSheet_Version
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
				return _ItemBalanceSheet_Version;
			}
		}
		/// <summary>
		/// From here on the getters request the primary stage, where the link table and its fields
		/// are built.
		/// </summary>
		public ITableDescriptorView ItemBalanceSheetXBRLLinked
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntitiesDefinition);
				return _ItemBalanceSheetXBRLLinked;
			}
		}
		/// <summary>
		/// Model code of the owning item on the link table, matched by the relation to the master's
		/// BalanceSheetModelCode.
		/// </summary>
		public StringFieldDescriptor ItemBalanceSheetXBRLLinked_BalanceSheetModelCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntitiesDefinition);
				return _ItemBalanceSheetXBRLLinked_BalanceSheetModelCode;
			}
		}
		public DatetimeFieldDescriptor ItemBalanceSheetXBRLLinked_MadeDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntitiesDefinition);
				return _ItemBalanceSheetXBRLLinked_MadeDate;
			}
		}
		public NumericFieldDescriptor ItemBalanceSheetXBRLLinked_MadeUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntitiesDefinition);
				return _ItemBalanceSheetXBRLLinked_MadeUser;
			}
		}
		public DatetimeFieldDescriptor ItemBalanceSheetXBRLLinked_UpdateDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntitiesDefinition);
				return _ItemBalanceSheetXBRLLinked_UpdateDate;
			}
		}
		public NumericFieldDescriptor ItemBalanceSheetXBRLLinked_UpdateUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntitiesDefinition);
				return _ItemBalanceSheetXBRLLinked_UpdateUser;
			}
		}
		/// <summary>
		/// Linked model code, part of the link table's four-field key. It is bound to
		/// BalanceSheetModelCode in both joins on the link table.
		/// </summary>
		public StringFieldDescriptor ItemBalanceSheetXBRLLinked_BalanceSheetCodeXBRLLinked
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntitiesDefinition);
				return _ItemBalanceSheetXBRLLinked_BalanceSheetCodeXBRLLinked;
			}
		}
		/// <summary>
		/// Owning item code on the link table, matched by the relation to the master's
		/// BalanceSheetItemCode.
		/// </summary>
		public StringFieldDescriptor ItemBalanceSheetXBRLLinked_BalanceSheetItemCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntitiesDefinition);
				return _ItemBalanceSheetXBRLLinked_BalanceSheetItemCode;
			}
		}
		/// <summary>
		/// Linked item code, nullable and outside the key. The linked-item join binds it to
		/// BalanceSheetItemCode.
		/// </summary>
		public StringFieldDescriptor ItemBalanceSheetXBRLLinked_BalanceSheetItemCodeXBRLLinked
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntitiesDefinition);
				return _ItemBalanceSheetXBRLLinked_BalanceSheetItemCodeXBRLLinked;
			}
		}
		/// <summary>
		/// Company group of the link row, a key field matched first by the relation.
		/// </summary>
		public StringFieldDescriptor ItemBalanceSheetXBRLLinked_CompanyGroupCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntitiesDefinition);
				return _ItemBalanceSheetXBRLLinked_CompanyGroupCode;
			}
		}
		/// <summary>
		/// Timestamp descriptor of the link table, registered as its TimeStampField.
		/// </summary>
		public TimeStampFieldDescriptor ItemBalanceSheetXBRLLinked_Version
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntitiesDefinition);
				return _ItemBalanceSheetXBRLLinked_Version;
			}
		}
		/// <summary>
		/// From here on the getters request the external stage. The views returned are joined
		/// tables attached in ExternalEntitiesDefinition, not tables of this entity.
		/// </summary>
		public IExternalTableDescriptorView ItemBalanceSheet_CompanyGroup
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesDefinition);
				return _ItemBalanceSheet_CompanyGroup;
			}
		}
		/// <summary>
		/// Company group name fetched through the company group join. Its value is empty when no
		/// group matches, because the join is left outer.
		/// </summary>
		public GenericFieldDescriptor ItemBalanceSheet_CompanyGroup_CompanyGroupName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesDefinition);
				return _ItemBalanceSheet_CompanyGroup_CompanyGroupName;
			}
		}
		/// <summary>
		/// Model join view on ItemBalanceSheet, whose two fetched columns follow.
		/// </summary>
		public IExternalTableDescriptorView ItemBalanceSheet_BalanceSheetModel
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesDefinition);
				return _ItemBalanceSheet_BalanceSheetModel;
			}
		}
		public GenericFieldDescriptor ItemBalanceSheet_BalanceSheetModel_BalanceSheetModelDescription
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesDefinition);
				return _ItemBalanceSheet_BalanceSheetModel_BalanceSheetModelDescription;
			}
		}
		/// <summary>
		/// Flag column read from the joined model, not from the item itself.
		/// </summary>
		public GenericFieldDescriptor ItemBalanceSheet_BalanceSheetModel_BalanceSheetXBRLFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesDefinition);
				return _ItemBalanceSheet_BalanceSheetModel_BalanceSheetXBRLFlag;
			}
		}
		/// <summary>
		/// Self-join view. Its Alias is ItemBalanceSheet, but its LocalAlias is
		/// ItemBalanceSheetParent.
		/// </summary>
		public IExternalTableDescriptorView ItemBalanceSheet_ItemBalanceSheetParent
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesDefinition);
				return _ItemBalanceSheet_ItemBalanceSheetParent;
			}
		}
		/// <summary>
		/// The parent row's description, resolved through ParentItemCode.
		/// </summary>
		public GenericFieldDescriptor ItemBalanceSheet_ItemBalanceSheetParent_BalanceSheetItemDescription
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesDefinition);
				return _ItemBalanceSheet_ItemBalanceSheetParent_BalanceSheetItemDescription;
			}
		}
		/// <summary>
		/// The parent row's LevelNumber, held apart from the item's own LevelNumber descriptor.
		/// </summary>
		public GenericFieldDescriptor ItemBalanceSheet_ItemBalanceSheetParent_LevelNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesDefinition);
				return _ItemBalanceSheet_ItemBalanceSheetParent_LevelNumber;
			}
		}
		/// <summary>
		/// View joining a link row to the linked item, owned by ItemBalanceSheetXBRLLinked rather
		/// than by ItemBalanceSheet.
		/// </summary>
		public IExternalTableDescriptorView ItemBalanceSheetXBRLLinked_ItemBalanceSheet
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesDefinition);
				return _ItemBalanceSheetXBRLLinked_ItemBalanceSheet;
			}
		}
		/// <summary>
		/// Description of the linked item, found through the linked model and linked item codes.
		/// </summary>
		public GenericFieldDescriptor ItemBalanceSheetXBRLLinked_ItemBalanceSheet_BalanceSheetItemDescription
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesDefinition);
				return _ItemBalanceSheetXBRLLinked_ItemBalanceSheet_BalanceSheetItemDescription;
			}
		}
		/// <summary>
		/// Model join owned by the link table. It is a different view from
		/// ItemBalanceSheet_BalanceSheetModel, although both join the same business class.
		/// </summary>
		public IExternalTableDescriptorView ItemBalanceSheetXBRLLinked_BalanceSheetModel
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesDefinition);
				return _ItemBalanceSheetXBRLLinked_BalanceSheetModel;
			}
		}
		/// <summary>
		/// Description of the linked model, which resolves even when no linked item code is set.
		/// </summary>
		public GenericFieldDescriptor ItemBalanceSheetXBRLLinked_BalanceSheetModel_BalanceSheetModelDescription
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesDefinition);
				return _ItemBalanceSheetXBRLLinked_BalanceSheetModel_BalanceSheetModelDescription;
			}
		}

		#endregion

		#region Entity definition
		/// <summary>
		/// Builds the ItemBalanceSheet table. It creates the view, names it and adds it to the
		/// entity. Then, for each column, it creates a descriptor from the table, sets its
		/// properties, adds it with AddField and keeps it in the backing field that the
		/// master-stage getters return. A column dropped from here leaves its getter returning
		/// null.
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{
			#region ItemBalanceSheet

			// CreateTable is called on the entity. The view is registered with AddTable only after
			// its alias, DB name and description are set.
			_ItemBalanceSheet = CreateTable();
			// Alias and DBName share one string. ExternalEntitiesDefinition and
			// RelationEntitiesDefinition refer to this table by that same string, so renaming it
			// here means renaming it there too.
			_ItemBalanceSheet.Alias = "ItemBalanceSheet";
			_ItemBalanceSheet.DBName = "ItemBalanceSheet";

    _ItemBalanceSheet.Description = "Voci Bilancio CEE";
            // The table is added before any of its fields, so every field below is created on a
            // view the entity already holds.
            this.AddTable(_ItemBalanceSheet);

			// ItemBalanceSheet table fields definition
			//  ItemBalanceSheet_AlignmentIndicator
			_ItemBalanceSheet_AlignmentIndicator = _ItemBalanceSheet.CreateEnumeratedField();
			// Enumerated field. EnumeratedType and DefaultValue, set below, must name the same
			// enum, and the default must be one of its members.
			_ItemBalanceSheet_AlignmentIndicator.Alias = "AlignmentIndicator";
			_ItemBalanceSheet_AlignmentIndicator.DBName = "AlignmentIndicator";
			// Label, status bar and tooltip carry the same caption, and the three matching ID
			// properties are set to null.
			_ItemBalanceSheet_AlignmentIndicator.LabelDescription = "Allineamento";
			_ItemBalanceSheet_AlignmentIndicator.StatusBarDescription = "Allineamento";
			_ItemBalanceSheet_AlignmentIndicator.ToolTipDescription = "Allineamento";
			_ItemBalanceSheet_AlignmentIndicator.LabelDescriptionID = null;
			_ItemBalanceSheet_AlignmentIndicator.StatusbarDescriptionID = null;
			_ItemBalanceSheet_AlignmentIndicator.TooltipDescriptionID = null;
			// Required and not part of the key. The DefaultValue set below gives it a starting
			// value.
			_ItemBalanceSheet_AlignmentIndicator.Nullable = false;
			_ItemBalanceSheet_AlignmentIndicator.KeyField = false;
			_ItemBalanceSheet_AlignmentIndicator.UnboundField = false;
            _ItemBalanceSheet_AlignmentIndicator.EnumeratedType = typeof( BelriVel.eFiscali.XBRL.BS.AlignmentIndicator );
            _ItemBalanceSheet_AlignmentIndicator.DefaultValue = BelriVel.eFiscali.XBRL.BS.AlignmentIndicator.Sinistra;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_AlignmentIndicator);
			//  ItemBalanceSheet_BalanceSheetItemCode
			_ItemBalanceSheet_BalanceSheetItemCode = _ItemBalanceSheet.CreateStringField();
			// First key field, the item code: up to 14 alphanumeric characters, not zero-filled.
			_ItemBalanceSheet_BalanceSheetItemCode.Alias = "BalanceSheetItemCode";
			_ItemBalanceSheet_BalanceSheetItemCode.DBName = "BalanceSheetItemCode";
			_ItemBalanceSheet_BalanceSheetItemCode.LabelDescription = "Codice voce";
			_ItemBalanceSheet_BalanceSheetItemCode.StatusBarDescription = "Codice voce";
			_ItemBalanceSheet_BalanceSheetItemCode.ToolTipDescription = "Codice voce";
			_ItemBalanceSheet_BalanceSheetItemCode.Nullable = false;
			// Together with BalanceSheetModelCode and CompanyGroupCode this makes a three-part
			// key, so the same item code can occur once per model and group. Example: item A1 may
			// exist under model M1 and under model M2 of group G1, but only once in each.
			_ItemBalanceSheet_BalanceSheetItemCode.KeyField = true;
			_ItemBalanceSheet_BalanceSheetItemCode.Length = 14;
			_ItemBalanceSheet_BalanceSheetItemCode.AllowedChars = AllowedChars.Alphanumeric;
			_ItemBalanceSheet_BalanceSheetItemCode.ZeroFilled = false;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_BalanceSheetItemCode);
			//  ItemBalanceSheet_BalanceSheetItemDescription
			_ItemBalanceSheet_BalanceSheetItemDescription = _ItemBalanceSheet.CreateStringField();
			// Required description of up to 120 characters. It is a plain field, not a key.
			_ItemBalanceSheet_BalanceSheetItemDescription.Alias = "BalanceSheetItemDescription";
			_ItemBalanceSheet_BalanceSheetItemDescription.DBName = "BalanceSheetItemDescription";
			_ItemBalanceSheet_BalanceSheetItemDescription.LabelDescription = "Descrizione";
			_ItemBalanceSheet_BalanceSheetItemDescription.StatusBarDescription = "Descrizione";
			_ItemBalanceSheet_BalanceSheetItemDescription.ToolTipDescription = "Descrizione";
			_ItemBalanceSheet_BalanceSheetItemDescription.Nullable = false;
			_ItemBalanceSheet_BalanceSheetItemDescription.KeyField = false;
			_ItemBalanceSheet_BalanceSheetItemDescription.Length = 120;
			_ItemBalanceSheet_BalanceSheetItemDescription.AllowedChars = AllowedChars.Alphanumeric;
			_ItemBalanceSheet_BalanceSheetItemDescription.ZeroFilled = false;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_BalanceSheetItemDescription);
			//  ItemBalanceSheet_BalanceSheetModelCode
			_ItemBalanceSheet_BalanceSheetModelCode = _ItemBalanceSheet.CreateStringField();
			// Model code of 6 characters, the second key field. The BalanceSheetModel and parent
			// joins bind on it together with CompanyGroupCode.
			_ItemBalanceSheet_BalanceSheetModelCode.Alias = "BalanceSheetModelCode";
			_ItemBalanceSheet_BalanceSheetModelCode.DBName = "BalanceSheetModelCode";
			_ItemBalanceSheet_BalanceSheetModelCode.LabelDescription = "Modello Bilancio CEE";
			_ItemBalanceSheet_BalanceSheetModelCode.StatusBarDescription = "Modello Bilancio CEE";
			_ItemBalanceSheet_BalanceSheetModelCode.ToolTipDescription = "Modello Bilancio CEE";
			_ItemBalanceSheet_BalanceSheetModelCode.Nullable = false;
			_ItemBalanceSheet_BalanceSheetModelCode.KeyField = true;
			_ItemBalanceSheet_BalanceSheetModelCode.Length = 6;
			_ItemBalanceSheet_BalanceSheetModelCode.AllowedChars = AllowedChars.Alphanumeric;
			_ItemBalanceSheet_BalanceSheetModelCode.ZeroFilled = false;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_BalanceSheetModelCode);
			//  ItemBalanceSheet_BoldLettersFlag
			_ItemBalanceSheet_BoldLettersFlag = _ItemBalanceSheet.CreateBoolField();
			// Bool flags in this table default to False parsed from a string. The one exception is
			// PrintingDescriptionFlag, which defaults to True.
			_ItemBalanceSheet_BoldLettersFlag.Alias = "BoldLettersFlag";
			_ItemBalanceSheet_BoldLettersFlag.DBName = "BoldLettersFlag";
			_ItemBalanceSheet_BoldLettersFlag.LabelDescription = "Grassetto";
			_ItemBalanceSheet_BoldLettersFlag.StatusBarDescription = "Grassetto";
			_ItemBalanceSheet_BoldLettersFlag.ToolTipDescription = "Grassetto";
			_ItemBalanceSheet_BoldLettersFlag.LabelDescriptionID = null;
			_ItemBalanceSheet_BoldLettersFlag.StatusbarDescriptionID = null;
			_ItemBalanceSheet_BoldLettersFlag.TooltipDescriptionID = null;
			_ItemBalanceSheet_BoldLettersFlag.Nullable = false;
			_ItemBalanceSheet_BoldLettersFlag.KeyField = false;
			_ItemBalanceSheet_BoldLettersFlag.UnboundField = false;
			// AlrilixBool.Parse turns the literal text into the framework bool type, so the string
			// must be one that parser accepts.
			_ItemBalanceSheet_BoldLettersFlag.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_BoldLettersFlag);
			//  ItemBalanceSheet_CharacterType
			_ItemBalanceSheet_CharacterType = _ItemBalanceSheet.CreateStringField();
			// Required free-text field of 30 characters. Unlike the numeric CharacterDimension, it
			// has no default value.
			_ItemBalanceSheet_CharacterType.Alias = "CharacterType";
			_ItemBalanceSheet_CharacterType.DBName = "CharacterType";
			_ItemBalanceSheet_CharacterType.LabelDescription = "Carattere";
			_ItemBalanceSheet_CharacterType.StatusBarDescription = "Carattere";
			_ItemBalanceSheet_CharacterType.ToolTipDescription = "Carattere";
			_ItemBalanceSheet_CharacterType.Nullable = false;
			_ItemBalanceSheet_CharacterType.KeyField = false;
			_ItemBalanceSheet_CharacterType.Length = 30;
			_ItemBalanceSheet_CharacterType.AllowedChars = AllowedChars.Alphanumeric;
			_ItemBalanceSheet_CharacterType.ZeroFilled = false;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_CharacterType);
			//  ItemBalanceSheet_CompanyGroupCode
			_ItemBalanceSheet_CompanyGroupCode = _ItemBalanceSheet.CreateStringField();
			// Company group code of 80 characters, the third key field. Every join in
			// ExternalEntitiesDefinition binds on it, and the relation with the link table pairs
			// it first.
			_ItemBalanceSheet_CompanyGroupCode.Alias = "CompanyGroupCode";
			_ItemBalanceSheet_CompanyGroupCode.DBName = "CompanyGroupCode";
			_ItemBalanceSheet_CompanyGroupCode.LabelDescription = "Gruppo aziende";
			// Status bar and tooltip use a longer caption than the label for this field.
			_ItemBalanceSheet_CompanyGroupCode.StatusBarDescription = "Gruppo aziende con archivi comuni";
			_ItemBalanceSheet_CompanyGroupCode.ToolTipDescription = "Gruppo aziende con archivi comuni";
			_ItemBalanceSheet_CompanyGroupCode.Nullable = false;
			_ItemBalanceSheet_CompanyGroupCode.KeyField = true;
			_ItemBalanceSheet_CompanyGroupCode.Length = 80;
			_ItemBalanceSheet_CompanyGroupCode.AllowedChars = AllowedChars.Alphanumeric;
			_ItemBalanceSheet_CompanyGroupCode.ZeroFilled = false;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_CompanyGroupCode);
			//  ItemBalanceSheet_DescriptiveItemFlag
			_ItemBalanceSheet_DescriptiveItemFlag = _ItemBalanceSheet.CreateBoolField();
			// Required bool, default False, same shape as the other flag columns.
			_ItemBalanceSheet_DescriptiveItemFlag.Alias = "DescriptiveItemFlag";
			_ItemBalanceSheet_DescriptiveItemFlag.DBName = "DescriptiveItemFlag";
			_ItemBalanceSheet_DescriptiveItemFlag.LabelDescription = "Voce descrittiva";
			_ItemBalanceSheet_DescriptiveItemFlag.StatusBarDescription = "Voce descrittiva";
			_ItemBalanceSheet_DescriptiveItemFlag.ToolTipDescription = "Voce descrittiva";
			_ItemBalanceSheet_DescriptiveItemFlag.LabelDescriptionID = null;
			_ItemBalanceSheet_DescriptiveItemFlag.StatusbarDescriptionID = null;
			_ItemBalanceSheet_DescriptiveItemFlag.TooltipDescriptionID = null;
			_ItemBalanceSheet_DescriptiveItemFlag.Nullable = false;
			_ItemBalanceSheet_DescriptiveItemFlag.KeyField = false;
			_ItemBalanceSheet_DescriptiveItemFlag.UnboundField = false;
			_ItemBalanceSheet_DescriptiveItemFlag.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_DescriptiveItemFlag);
			//  ItemBalanceSheet_ElementaryItemFlag
			_ItemBalanceSheet_ElementaryItemFlag = _ItemBalanceSheet.CreateBoolField();
			_ItemBalanceSheet_ElementaryItemFlag.Alias = "ElementaryItemFlag";
			_ItemBalanceSheet_ElementaryItemFlag.DBName = "ElementaryItemFlag";
			_ItemBalanceSheet_ElementaryItemFlag.LabelDescription = "Elementare";
			_ItemBalanceSheet_ElementaryItemFlag.StatusBarDescription = "Elementare";
			_ItemBalanceSheet_ElementaryItemFlag.ToolTipDescription = "Elementare";
			_ItemBalanceSheet_ElementaryItemFlag.LabelDescriptionID = null;
			_ItemBalanceSheet_ElementaryItemFlag.StatusbarDescriptionID = null;
			_ItemBalanceSheet_ElementaryItemFlag.TooltipDescriptionID = null;
			_ItemBalanceSheet_ElementaryItemFlag.Nullable = false;
			_ItemBalanceSheet_ElementaryItemFlag.KeyField = false;
			_ItemBalanceSheet_ElementaryItemFlag.UnboundField = false;
			_ItemBalanceSheet_ElementaryItemFlag.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_ElementaryItemFlag);
			//  ItemBalanceSheet_FormulaField
			_ItemBalanceSheet_FormulaField = _ItemBalanceSheet.CreateStringField();
			// Formula text of up to 100 characters. It is nullable, whereas FormulaFlag below is
			// required.
			_ItemBalanceSheet_FormulaField.Alias = "FormulaField";
			_ItemBalanceSheet_FormulaField.DBName = "FormulaField";
			_ItemBalanceSheet_FormulaField.LabelDescription = "Formula";
			_ItemBalanceSheet_FormulaField.StatusBarDescription = "Formula";
			_ItemBalanceSheet_FormulaField.ToolTipDescription = "Formula";
			_ItemBalanceSheet_FormulaField.Nullable = true;
			_ItemBalanceSheet_FormulaField.KeyField = false;
			_ItemBalanceSheet_FormulaField.Length = 100;
			_ItemBalanceSheet_FormulaField.AllowedChars = AllowedChars.Alphanumeric;
			_ItemBalanceSheet_FormulaField.ZeroFilled = false;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_FormulaField);
			//  ItemBalanceSheet_FormulaFlag
			_ItemBalanceSheet_FormulaFlag = _ItemBalanceSheet.CreateBoolField();
			// Required bool defaulting to False, kept apart from the nullable FormulaField text.
			_ItemBalanceSheet_FormulaFlag.Alias = "FormulaFlag";
			_ItemBalanceSheet_FormulaFlag.DBName = "FormulaFlag";
			_ItemBalanceSheet_FormulaFlag.LabelDescription = "Voce di tipo formula";
			_ItemBalanceSheet_FormulaFlag.StatusBarDescription = "Voce di tipo formula";
			_ItemBalanceSheet_FormulaFlag.ToolTipDescription = "Voce di tipo formula";
			_ItemBalanceSheet_FormulaFlag.LabelDescriptionID = null;
			_ItemBalanceSheet_FormulaFlag.StatusbarDescriptionID = null;
			_ItemBalanceSheet_FormulaFlag.TooltipDescriptionID = null;
			_ItemBalanceSheet_FormulaFlag.Nullable = false;
			_ItemBalanceSheet_FormulaFlag.KeyField = false;
			_ItemBalanceSheet_FormulaFlag.UnboundField = false;
			_ItemBalanceSheet_FormulaFlag.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_FormulaFlag);
			//  ItemBalanceSheet_ItalicsFlag
			_ItemBalanceSheet_ItalicsFlag = _ItemBalanceSheet.CreateBoolField();
			_ItemBalanceSheet_ItalicsFlag.Alias = "ItalicsFlag";
			_ItemBalanceSheet_ItalicsFlag.DBName = "ItalicsFlag";
			_ItemBalanceSheet_ItalicsFlag.LabelDescription = "Corsivo";
			_ItemBalanceSheet_ItalicsFlag.StatusBarDescription = "Corsivo";
			_ItemBalanceSheet_ItalicsFlag.ToolTipDescription = "Corsivo";
			_ItemBalanceSheet_ItalicsFlag.LabelDescriptionID = null;
			_ItemBalanceSheet_ItalicsFlag.StatusbarDescriptionID = null;
			_ItemBalanceSheet_ItalicsFlag.TooltipDescriptionID = null;
			_ItemBalanceSheet_ItalicsFlag.Nullable = false;
			_ItemBalanceSheet_ItalicsFlag.KeyField = false;
			_ItemBalanceSheet_ItalicsFlag.UnboundField = false;
			_ItemBalanceSheet_ItalicsFlag.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_ItalicsFlag);
			//  ItemBalanceSheet_LevelNumber
			_ItemBalanceSheet_LevelNumber = _ItemBalanceSheet.CreateNumericField();
			// Level number stored as an integer column.
			_ItemBalanceSheet_LevelNumber.Alias = "LevelNumber";
			_ItemBalanceSheet_LevelNumber.DBName = "LevelNumber";
			_ItemBalanceSheet_LevelNumber.LabelDescription = "Livello";
			_ItemBalanceSheet_LevelNumber.StatusBarDescription = "Livello";
			_ItemBalanceSheet_LevelNumber.ToolTipDescription = "Livello";
			_ItemBalanceSheet_LevelNumber.LabelDescriptionID = null;
			_ItemBalanceSheet_LevelNumber.StatusbarDescriptionID = null;
			_ItemBalanceSheet_LevelNumber.TooltipDescriptionID = null;
			// Nullable, even though a default of 1 is set below.
			_ItemBalanceSheet_LevelNumber.Nullable = true;
			_ItemBalanceSheet_LevelNumber.KeyField = false;
			_ItemBalanceSheet_LevelNumber.UnboundField = false;
			// Type selects the framework integer type for this numeric descriptor.
			_ItemBalanceSheet_LevelNumber.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixInt;
			_ItemBalanceSheet_LevelNumber.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("1");
			_ItemBalanceSheet_LevelNumber.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Zero;
			// The bounds are 1 to 10. PrecisionDigits 2 with DecimalDigits 0 means whole numbers
			// of up to two digits, which covers the maximum of 10.
			_ItemBalanceSheet_LevelNumber.MaxValue = 10;
			_ItemBalanceSheet_LevelNumber.MinValue = 1;
			_ItemBalanceSheet_LevelNumber.Rounding = BelriVel.Framework.BaseTypes.Roundings.NoRound;
			_ItemBalanceSheet_LevelNumber.PrecisionDigits = 2;
			_ItemBalanceSheet_LevelNumber.DecimalDigits = 0;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_LevelNumber);
			//  ItemBalanceSheet_MadeDate
			_ItemBalanceSheet_MadeDate = _ItemBalanceSheet.CreateDatetimeField();
			// Creation date, nullable and without captions beyond the common three. After AddField
			// it is also stored in the table's MadeDate property.
			_ItemBalanceSheet_MadeDate.Alias = "MadeDate";
			_ItemBalanceSheet_MadeDate.DBName = "MadeDate";
			_ItemBalanceSheet_MadeDate.LabelDescription = "Data di creazione";
			_ItemBalanceSheet_MadeDate.StatusBarDescription = "Data di creazione";
			_ItemBalanceSheet_MadeDate.ToolTipDescription = "Data di creazione";
			_ItemBalanceSheet_MadeDate.LabelDescriptionID = null;
			_ItemBalanceSheet_MadeDate.StatusbarDescriptionID = null;
			_ItemBalanceSheet_MadeDate.TooltipDescriptionID = null;
			_ItemBalanceSheet_MadeDate.Nullable = true;
			_ItemBalanceSheet_MadeDate.KeyField = false;
			_ItemBalanceSheet_MadeDate.UnboundField = false;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_MadeDate);
			// The column is first added to the field list and then also stored in the table's
			// MadeDate property. All four audit columns and Version follow this two-step pattern.
			_ItemBalanceSheet.MadeDate = _ItemBalanceSheet_MadeDate;
			//  ItemBalanceSheet_MadeUser
			_ItemBalanceSheet_MadeUser = _ItemBalanceSheet.CreateNumericField();
			// Creating user as a whole number of up to 10 digits, zero or positive, nullable and
			// without a default.
			_ItemBalanceSheet_MadeUser.Alias = "MadeUser";
			_ItemBalanceSheet_MadeUser.DBName = "MadeUser";
			_ItemBalanceSheet_MadeUser.LabelDescription = "Utente di creazione";
			_ItemBalanceSheet_MadeUser.StatusBarDescription = "Utente di creazione";
			_ItemBalanceSheet_MadeUser.ToolTipDescription = "Utente di creazione";
			_ItemBalanceSheet_MadeUser.LabelDescriptionID = null;
			_ItemBalanceSheet_MadeUser.StatusbarDescriptionID = null;
			_ItemBalanceSheet_MadeUser.TooltipDescriptionID = null;
			_ItemBalanceSheet_MadeUser.Nullable = true;
			_ItemBalanceSheet_MadeUser.KeyField = false;
			_ItemBalanceSheet_MadeUser.UnboundField = false;
			_ItemBalanceSheet_MadeUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixInt;
			_ItemBalanceSheet_MadeUser.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.PositiveAndZero;
			_ItemBalanceSheet_MadeUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.NoRound;
			_ItemBalanceSheet_MadeUser.PrecisionDigits = 10;
			_ItemBalanceSheet_MadeUser.DecimalDigits = 0;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_MadeUser);
			// Stores the column as the table's MadeUser, after it has been added to the field
			// list.
			_ItemBalanceSheet.MadeUser = _ItemBalanceSheet_MadeUser;
			//  ItemBalanceSheet_ParentItemCode
			_ItemBalanceSheet_ParentItemCode = _ItemBalanceSheet.CreateStringField();
			// Code of the parent item: nullable, 12 characters, not a key. The parent self-join
			// binds it to BalanceSheetItemCode within the same group and model, so a row with no
			// parent leaves it null and the left outer join brings back empty parent columns.
			_ItemBalanceSheet_ParentItemCode.Alias = "ParentItemCode";
			_ItemBalanceSheet_ParentItemCode.DBName = "ParentItemCode";
			_ItemBalanceSheet_ParentItemCode.LabelDescription = "Voce padre";
			_ItemBalanceSheet_ParentItemCode.StatusBarDescription = "Voce padre";
			_ItemBalanceSheet_ParentItemCode.ToolTipDescription = "Voce padre";
			_ItemBalanceSheet_ParentItemCode.Nullable = true;
			_ItemBalanceSheet_ParentItemCode.KeyField = false;
			_ItemBalanceSheet_ParentItemCode.Length = 12;
			_ItemBalanceSheet_ParentItemCode.AllowedChars = AllowedChars.Alphanumeric;
			_ItemBalanceSheet_ParentItemCode.ZeroFilled = false;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_ParentItemCode);
			//  ItemBalanceSheet_PrintingDescriptionFlag
			_ItemBalanceSheet_PrintingDescriptionFlag = _ItemBalanceSheet.CreateBoolField();
			// The only bool in this table whose default is True.
			_ItemBalanceSheet_PrintingDescriptionFlag.Alias = "PrintingDescriptionFlag";
			_ItemBalanceSheet_PrintingDescriptionFlag.DBName = "PrintingDescriptionFlag";
			_ItemBalanceSheet_PrintingDescriptionFlag.LabelDescription = "Stampa descrizione";
			_ItemBalanceSheet_PrintingDescriptionFlag.StatusBarDescription = "Stampa descrizione";
			_ItemBalanceSheet_PrintingDescriptionFlag.ToolTipDescription = "Stampa descrizione";
			_ItemBalanceSheet_PrintingDescriptionFlag.LabelDescriptionID = null;
			_ItemBalanceSheet_PrintingDescriptionFlag.StatusbarDescriptionID = null;
			_ItemBalanceSheet_PrintingDescriptionFlag.TooltipDescriptionID = null;
			_ItemBalanceSheet_PrintingDescriptionFlag.Nullable = false;
			_ItemBalanceSheet_PrintingDescriptionFlag.KeyField = false;
			_ItemBalanceSheet_PrintingDescriptionFlag.UnboundField = false;
			_ItemBalanceSheet_PrintingDescriptionFlag.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("True");
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_PrintingDescriptionFlag);
			//  ItemBalanceSheet_PrintingInitItem
			_ItemBalanceSheet_PrintingInitItem = _ItemBalanceSheet.CreateStringField();
			// Short printed code of up to 15 characters, nullable and not a key.
			_ItemBalanceSheet_PrintingInitItem.Alias = "PrintingInitItem";
			_ItemBalanceSheet_PrintingInitItem.DBName = "PrintingInitItem";
			_ItemBalanceSheet_PrintingInitItem.LabelDescription = "Sigla";
			_ItemBalanceSheet_PrintingInitItem.StatusBarDescription = "Sigla";
			_ItemBalanceSheet_PrintingInitItem.ToolTipDescription = "Sigla";
			_ItemBalanceSheet_PrintingInitItem.Nullable = true;
			_ItemBalanceSheet_PrintingInitItem.KeyField = false;
			_ItemBalanceSheet_PrintingInitItem.Length = 15;
			_ItemBalanceSheet_PrintingInitItem.AllowedChars = AllowedChars.Alphanumeric;
			_ItemBalanceSheet_PrintingInitItem.ZeroFilled = false;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_PrintingInitItem);
			//  ItemBalanceSheet_PrintingTotalIndicator
			_ItemBalanceSheet_PrintingTotalIndicator = _ItemBalanceSheet.CreateEnumeratedField();
			// Enumerated, with default StampaRigaTotaleSemplice from the PrintingTotalIndicator
			// enum.
			_ItemBalanceSheet_PrintingTotalIndicator.Alias = "PrintingTotalIndicator";
			_ItemBalanceSheet_PrintingTotalIndicator.DBName = "PrintingTotalIndicator";
			_ItemBalanceSheet_PrintingTotalIndicator.LabelDescription = "Stampa riga totale";
			_ItemBalanceSheet_PrintingTotalIndicator.StatusBarDescription = "Stampa riga totale";
			_ItemBalanceSheet_PrintingTotalIndicator.ToolTipDescription = "Stampa riga totale";
			_ItemBalanceSheet_PrintingTotalIndicator.LabelDescriptionID = null;
			_ItemBalanceSheet_PrintingTotalIndicator.StatusbarDescriptionID = null;
			_ItemBalanceSheet_PrintingTotalIndicator.TooltipDescriptionID = null;
			_ItemBalanceSheet_PrintingTotalIndicator.Nullable = false;
			_ItemBalanceSheet_PrintingTotalIndicator.KeyField = false;
			_ItemBalanceSheet_PrintingTotalIndicator.UnboundField = false;
            _ItemBalanceSheet_PrintingTotalIndicator.EnumeratedType = typeof( BelriVel.eFiscali.XBRL.BS.PrintingTotalIndicator );
            _ItemBalanceSheet_PrintingTotalIndicator.DefaultValue = BelriVel.eFiscali.XBRL.BS.PrintingTotalIndicator.StampaRigaTotaleSemplice;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_PrintingTotalIndicator);
			//  ItemBalanceSheet_PrintingValueIndicator
			_ItemBalanceSheet_PrintingValueIndicator = _ItemBalanceSheet.CreateEnumeratedField();
			// Enumerated, with default Mai from the PrintingValueIndicator enum.
			_ItemBalanceSheet_PrintingValueIndicator.Alias = "PrintingValueIndicator";
			_ItemBalanceSheet_PrintingValueIndicator.DBName = "PrintingValueIndicator";
			_ItemBalanceSheet_PrintingValueIndicator.LabelDescription = "Stampa valore";
			_ItemBalanceSheet_PrintingValueIndicator.StatusBarDescription = "Stampa valore";
			_ItemBalanceSheet_PrintingValueIndicator.ToolTipDescription = "Stampa valore";
			_ItemBalanceSheet_PrintingValueIndicator.LabelDescriptionID = null;
			_ItemBalanceSheet_PrintingValueIndicator.StatusbarDescriptionID = null;
			_ItemBalanceSheet_PrintingValueIndicator.TooltipDescriptionID = null;
			_ItemBalanceSheet_PrintingValueIndicator.Nullable = false;
			_ItemBalanceSheet_PrintingValueIndicator.KeyField = false;
			_ItemBalanceSheet_PrintingValueIndicator.UnboundField = false;
            _ItemBalanceSheet_PrintingValueIndicator.EnumeratedType = typeof( BelriVel.eFiscali.XBRL.BS.PrintingValueIndicator );
            _ItemBalanceSheet_PrintingValueIndicator.DefaultValue = BelriVel.eFiscali.XBRL.BS.PrintingValueIndicator.Mai;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_PrintingValueIndicator);
			//  ItemBalanceSheet_SectionType
			_ItemBalanceSheet_SectionType = _ItemBalanceSheet.CreateEnumeratedField();
			// Enumerated, with default Attivita from the SectionType enum.
			_ItemBalanceSheet_SectionType.Alias = "SectionType";
			_ItemBalanceSheet_SectionType.DBName = "SectionType";
			_ItemBalanceSheet_SectionType.LabelDescription = "Tipo sezione";
			_ItemBalanceSheet_SectionType.StatusBarDescription = "Tipo sezione";
			_ItemBalanceSheet_SectionType.ToolTipDescription = "Tipo sezione";
			_ItemBalanceSheet_SectionType.LabelDescriptionID = null;
			_ItemBalanceSheet_SectionType.StatusbarDescriptionID = null;
			_ItemBalanceSheet_SectionType.TooltipDescriptionID = null;
			_ItemBalanceSheet_SectionType.Nullable = false;
			_ItemBalanceSheet_SectionType.KeyField = false;
			_ItemBalanceSheet_SectionType.UnboundField = false;
            _ItemBalanceSheet_SectionType.EnumeratedType = typeof( BelriVel.eFiscali.XBRL.BS.SectionType );
            _ItemBalanceSheet_SectionType.DefaultValue = BelriVel.eFiscali.XBRL.BS.SectionType.Attivita;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_SectionType);
			//  ItemBalanceSheet_UnderlinedFlag
			_ItemBalanceSheet_UnderlinedFlag = _ItemBalanceSheet.CreateBoolField();
			// Required bool, default False.
			_ItemBalanceSheet_UnderlinedFlag.Alias = "UnderlinedFlag";
			_ItemBalanceSheet_UnderlinedFlag.DBName = "UnderlinedFlag";
			_ItemBalanceSheet_UnderlinedFlag.LabelDescription = "Sottolineato";
			_ItemBalanceSheet_UnderlinedFlag.StatusBarDescription = "Sottolineato";
			_ItemBalanceSheet_UnderlinedFlag.ToolTipDescription = "Sottolineato";
			_ItemBalanceSheet_UnderlinedFlag.LabelDescriptionID = null;
			_ItemBalanceSheet_UnderlinedFlag.StatusbarDescriptionID = null;
			_ItemBalanceSheet_UnderlinedFlag.TooltipDescriptionID = null;
			_ItemBalanceSheet_UnderlinedFlag.Nullable = false;
			_ItemBalanceSheet_UnderlinedFlag.KeyField = false;
			_ItemBalanceSheet_UnderlinedFlag.UnboundField = false;
			_ItemBalanceSheet_UnderlinedFlag.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_UnderlinedFlag);
			//  ItemBalanceSheet_UpdateDate
			_ItemBalanceSheet_UpdateDate = _ItemBalanceSheet.CreateDatetimeField();
			// Modification date, nullable. It is stored in the table's UpdateDate property after
			// AddField.
			_ItemBalanceSheet_UpdateDate.Alias = "UpdateDate";
			_ItemBalanceSheet_UpdateDate.DBName = "UpdateDate";
			_ItemBalanceSheet_UpdateDate.LabelDescription = "Data di modifica";
			_ItemBalanceSheet_UpdateDate.StatusBarDescription = "Data di modifica";
			_ItemBalanceSheet_UpdateDate.ToolTipDescription = "Data di modifica";
			_ItemBalanceSheet_UpdateDate.LabelDescriptionID = null;
			_ItemBalanceSheet_UpdateDate.StatusbarDescriptionID = null;
			_ItemBalanceSheet_UpdateDate.TooltipDescriptionID = null;
			_ItemBalanceSheet_UpdateDate.Nullable = true;
			_ItemBalanceSheet_UpdateDate.KeyField = false;
			_ItemBalanceSheet_UpdateDate.UnboundField = false;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_UpdateDate);
			_ItemBalanceSheet.UpdateDate = _ItemBalanceSheet_UpdateDate;
			//  ItemBalanceSheet_UpdateUser
			_ItemBalanceSheet_UpdateUser = _ItemBalanceSheet.CreateNumericField();
			// Same numeric shape as MadeUser: an integer of up to 10 digits, zero or positive,
			// nullable.
			_ItemBalanceSheet_UpdateUser.Alias = "UpdateUser";
			_ItemBalanceSheet_UpdateUser.DBName = "UpdateUser";
			_ItemBalanceSheet_UpdateUser.LabelDescription = "Utente di modifica";
			_ItemBalanceSheet_UpdateUser.StatusBarDescription = "Utente di modifica";
			_ItemBalanceSheet_UpdateUser.ToolTipDescription = "Utente di modifica";
			_ItemBalanceSheet_UpdateUser.LabelDescriptionID = null;
			_ItemBalanceSheet_UpdateUser.StatusbarDescriptionID = null;
			_ItemBalanceSheet_UpdateUser.TooltipDescriptionID = null;
			_ItemBalanceSheet_UpdateUser.Nullable = true;
			_ItemBalanceSheet_UpdateUser.KeyField = false;
			_ItemBalanceSheet_UpdateUser.UnboundField = false;
			_ItemBalanceSheet_UpdateUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixInt;
			_ItemBalanceSheet_UpdateUser.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.PositiveAndZero;
			_ItemBalanceSheet_UpdateUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.NoRound;
			_ItemBalanceSheet_UpdateUser.PrecisionDigits = 10;
			_ItemBalanceSheet_UpdateUser.DecimalDigits = 0;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_UpdateUser);
			// Stores the column as the table's UpdateUser, completing the four audit slots of this
			// table.
			_ItemBalanceSheet.UpdateUser = _ItemBalanceSheet_UpdateUser;
			//  ItemBalanceSheet_SignXBRLInstanceChangeFlag
			_ItemBalanceSheet_SignXBRLInstanceChangeFlag = _ItemBalanceSheet.CreateBoolField();
			// Required bool defaulting to False, like most flags here.
			_ItemBalanceSheet_SignXBRLInstanceChangeFlag.Alias = "SignXBRLInstanceChangeFlag";
			_ItemBalanceSheet_SignXBRLInstanceChangeFlag.DBName = "SignXBRLInstanceChangeFlag";
			_ItemBalanceSheet_SignXBRLInstanceChangeFlag.LabelDescription = "Inverti segno nell'istanza XBRL";
			_ItemBalanceSheet_SignXBRLInstanceChangeFlag.StatusBarDescription = "Inverti segno nell'istanza XBRL";
			_ItemBalanceSheet_SignXBRLInstanceChangeFlag.ToolTipDescription = "Inverti segno nell'istanza XBRL";
			_ItemBalanceSheet_SignXBRLInstanceChangeFlag.LabelDescriptionID = null;
			_ItemBalanceSheet_SignXBRLInstanceChangeFlag.StatusbarDescriptionID = null;
			_ItemBalanceSheet_SignXBRLInstanceChangeFlag.TooltipDescriptionID = null;
			_ItemBalanceSheet_SignXBRLInstanceChangeFlag.Nullable = false;
			_ItemBalanceSheet_SignXBRLInstanceChangeFlag.KeyField = false;
			_ItemBalanceSheet_SignXBRLInstanceChangeFlag.UnboundField = false;
			_ItemBalanceSheet_SignXBRLInstanceChangeFlag.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_SignXBRLInstanceChangeFlag);
			//  ItemBalanceSheet_CharacterDimension
			_ItemBalanceSheet_CharacterDimension = _ItemBalanceSheet.CreateNumericField();
			// Required integer with default 10 and bounds 5 to 20, so the default lies inside the
			// range. Two precision digits cover the maximum of 20.
			_ItemBalanceSheet_CharacterDimension.Alias = "CharacterDimension";
			_ItemBalanceSheet_CharacterDimension.DBName = "CharacterDimension";
			_ItemBalanceSheet_CharacterDimension.LabelDescription = "Dimensione";
			_ItemBalanceSheet_CharacterDimension.StatusBarDescription = "Dimensione";
			_ItemBalanceSheet_CharacterDimension.ToolTipDescription = "Dimensione";
			_ItemBalanceSheet_CharacterDimension.LabelDescriptionID = null;
			_ItemBalanceSheet_CharacterDimension.StatusbarDescriptionID = null;
			_ItemBalanceSheet_CharacterDimension.TooltipDescriptionID = null;
			_ItemBalanceSheet_CharacterDimension.Nullable = false;
			_ItemBalanceSheet_CharacterDimension.KeyField = false;
			_ItemBalanceSheet_CharacterDimension.UnboundField = false;
			_ItemBalanceSheet_CharacterDimension.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixInt;
			_ItemBalanceSheet_CharacterDimension.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("10");
			_ItemBalanceSheet_CharacterDimension.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Zero;
			_ItemBalanceSheet_CharacterDimension.MaxValue = 20;
			_ItemBalanceSheet_CharacterDimension.MinValue = 5;
			_ItemBalanceSheet_CharacterDimension.Rounding = BelriVel.Framework.BaseTypes.Roundings.NoRound;
			_ItemBalanceSheet_CharacterDimension.PrecisionDigits = 2;
			_ItemBalanceSheet_CharacterDimension.DecimalDigits = 0;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_CharacterDimension);
			//  ItemBalanceSheet_Version
			_ItemBalanceSheet_Version = _ItemBalanceSheet.CreateTimeStampField();
			// Timestamp column: nullable, not a key, and with no captions set.
			_ItemBalanceSheet_Version.Alias = "Version";
			_ItemBalanceSheet_Version.DBName = "Version";
			_ItemBalanceSheet_Version.Nullable = true;
			_ItemBalanceSheet_Version.KeyField = false;
			_ItemBalanceSheet.AddField(_ItemBalanceSheet_Version);
			// Recorded as the table's TimeStampField after being added to its field list.
			_ItemBalanceSheet.TimeStampField = _ItemBalanceSheet_Version;
			#endregion
		}
		/// <summary>
		/// Builds ItemBalanceSheetXBRLLinked the same way as the master table: create, name and
		/// AddTable, then create, configure and add each field. Its key has four fields:
		/// CompanyGroupCode, BalanceSheetModelCode, BalanceSheetCodeXBRLLinked and
		/// BalanceSheetItemCode. One item of one model can therefore be linked once per linked
		/// model code. Example: item A1 of model M1 in group G1 may have one row for linked model
		/// X1 and another for X2, each naming its own linked item.
		/// </summary>
		protected override void PrimaryEntitiesDefinition()
		{
			#region ItemBalanceSheetXBRLLinked

			// Alias and DBName equal the string used by the Tables lookups in
			// ExternalEntitiesDefinition and by CreateRelation.
			_ItemBalanceSheetXBRLLinked = CreateTable();
			_ItemBalanceSheetXBRLLinked.Alias = "ItemBalanceSheetXBRLLinked";
			_ItemBalanceSheetXBRLLinked.DBName = "ItemBalanceSheetXBRLLinked";

    // Description text is stored as is on the table view.
    _ItemBalanceSheetXBRLLinked.Description = "Voci XBRL associate";
            this.AddTable(_ItemBalanceSheetXBRLLinked);

			// ItemBalanceSheetXBRLLinked table fields definition
			//  ItemBalanceSheetXBRLLinked_BalanceSheetModelCode
			_ItemBalanceSheetXBRLLinked_BalanceSheetModelCode = _ItemBalanceSheetXBRLLinked.CreateStringField();
			// Model code of the owning item, 6 characters like the master's BalanceSheetModelCode.
			// It is required, part of the key, and paired with that field by the relation.
			_ItemBalanceSheetXBRLLinked_BalanceSheetModelCode.Alias = "BalanceSheetModelCode";
			_ItemBalanceSheetXBRLLinked_BalanceSheetModelCode.DBName = "BalanceSheetModelCode";
			_ItemBalanceSheetXBRLLinked_BalanceSheetModelCode.LabelDescription = "Modello Bilancio CEE";
			_ItemBalanceSheetXBRLLinked_BalanceSheetModelCode.StatusBarDescription = "Modello Bilancio CEE";
			_ItemBalanceSheetXBRLLinked_BalanceSheetModelCode.ToolTipDescription = "Modello Bilancio CEE";
			_ItemBalanceSheetXBRLLinked_BalanceSheetModelCode.Nullable = false;
			_ItemBalanceSheetXBRLLinked_BalanceSheetModelCode.KeyField = true;
			_ItemBalanceSheetXBRLLinked_BalanceSheetModelCode.Length = 6;
			_ItemBalanceSheetXBRLLinked_BalanceSheetModelCode.AllowedChars = AllowedChars.Alphanumeric;
			_ItemBalanceSheetXBRLLinked_BalanceSheetModelCode.ZeroFilled = false;
			_ItemBalanceSheetXBRLLinked.AddField(_ItemBalanceSheetXBRLLinked_BalanceSheetModelCode);
			//  ItemBalanceSheetXBRLLinked_MadeDate
			_ItemBalanceSheetXBRLLinked_MadeDate = _ItemBalanceSheetXBRLLinked.CreateDatetimeField();
			// The four audit columns repeat the master table's pattern: each is created, added,
			// then stored in the table's MadeDate, MadeUser, UpdateDate or UpdateUser property.
			_ItemBalanceSheetXBRLLinked_MadeDate.Alias = "MadeDate";
			_ItemBalanceSheetXBRLLinked_MadeDate.DBName = "MadeDate";
			_ItemBalanceSheetXBRLLinked_MadeDate.LabelDescription = "Data di creazione";
			_ItemBalanceSheetXBRLLinked_MadeDate.StatusBarDescription = "Data di creazione";
			_ItemBalanceSheetXBRLLinked_MadeDate.ToolTipDescription = "Data di creazione";
			_ItemBalanceSheetXBRLLinked_MadeDate.LabelDescriptionID = null;
			_ItemBalanceSheetXBRLLinked_MadeDate.StatusbarDescriptionID = null;
			_ItemBalanceSheetXBRLLinked_MadeDate.TooltipDescriptionID = null;
			_ItemBalanceSheetXBRLLinked_MadeDate.Nullable = true;
			_ItemBalanceSheetXBRLLinked_MadeDate.KeyField = false;
			_ItemBalanceSheetXBRLLinked_MadeDate.UnboundField = false;
			_ItemBalanceSheetXBRLLinked.AddField(_ItemBalanceSheetXBRLLinked_MadeDate);
			_ItemBalanceSheetXBRLLinked.MadeDate = _ItemBalanceSheetXBRLLinked_MadeDate;
			//  ItemBalanceSheetXBRLLinked_MadeUser
			_ItemBalanceSheetXBRLLinked_MadeUser = _ItemBalanceSheetXBRLLinked.CreateNumericField();
			_ItemBalanceSheetXBRLLinked_MadeUser.Alias = "MadeUser";
			_ItemBalanceSheetXBRLLinked_MadeUser.DBName = "MadeUser";
			_ItemBalanceSheetXBRLLinked_MadeUser.LabelDescription = "Utente di creazione";
			_ItemBalanceSheetXBRLLinked_MadeUser.StatusBarDescription = "Utente di creazione";
			_ItemBalanceSheetXBRLLinked_MadeUser.ToolTipDescription = "Utente di creazione";
			_ItemBalanceSheetXBRLLinked_MadeUser.LabelDescriptionID = null;
			_ItemBalanceSheetXBRLLinked_MadeUser.StatusbarDescriptionID = null;
			_ItemBalanceSheetXBRLLinked_MadeUser.TooltipDescriptionID = null;
			_ItemBalanceSheetXBRLLinked_MadeUser.Nullable = true;
			_ItemBalanceSheetXBRLLinked_MadeUser.KeyField = false;
			_ItemBalanceSheetXBRLLinked_MadeUser.UnboundField = false;
			// Integer of up to 10 digits, zero or positive, identical in shape to the master's
			// MadeUser.
			_ItemBalanceSheetXBRLLinked_MadeUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixInt;
			_ItemBalanceSheetXBRLLinked_MadeUser.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.PositiveAndZero;
			_ItemBalanceSheetXBRLLinked_MadeUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.NoRound;
			_ItemBalanceSheetXBRLLinked_MadeUser.PrecisionDigits = 10;
			_ItemBalanceSheetXBRLLinked_MadeUser.DecimalDigits = 0;
			_ItemBalanceSheetXBRLLinked.AddField(_ItemBalanceSheetXBRLLinked_MadeUser);
			_ItemBalanceSheetXBRLLinked.MadeUser = _ItemBalanceSheetXBRLLinked_MadeUser;
			//  ItemBalanceSheetXBRLLinked_UpdateDate
			_ItemBalanceSheetXBRLLinked_UpdateDate = _ItemBalanceSheetXBRLLinked.CreateDatetimeField();
			_ItemBalanceSheetXBRLLinked_UpdateDate.Alias = "UpdateDate";
			_ItemBalanceSheetXBRLLinked_UpdateDate.DBName = "UpdateDate";
			_ItemBalanceSheetXBRLLinked_UpdateDate.LabelDescription = "Data di modifica";
			_ItemBalanceSheetXBRLLinked_UpdateDate.StatusBarDescription = "Data di modifica";
			_ItemBalanceSheetXBRLLinked_UpdateDate.ToolTipDescription = "Data di modifica";
			_ItemBalanceSheetXBRLLinked_UpdateDate.LabelDescriptionID = null;
			_ItemBalanceSheetXBRLLinked_UpdateDate.StatusbarDescriptionID = null;
			_ItemBalanceSheetXBRLLinked_UpdateDate.TooltipDescriptionID = null;
			_ItemBalanceSheetXBRLLinked_UpdateDate.Nullable = true;
			_ItemBalanceSheetXBRLLinked_UpdateDate.KeyField = false;
			_ItemBalanceSheetXBRLLinked_UpdateDate.UnboundField = false;
			_ItemBalanceSheetXBRLLinked.AddField(_ItemBalanceSheetXBRLLinked_UpdateDate);
			_ItemBalanceSheetXBRLLinked.UpdateDate = _ItemBalanceSheetXBRLLinked_UpdateDate;
			//  ItemBalanceSheetXBRLLinked_UpdateUser
			_ItemBalanceSheetXBRLLinked_UpdateUser = _ItemBalanceSheetXBRLLinked.CreateNumericField();
			_ItemBalanceSheetXBRLLinked_UpdateUser.Alias = "UpdateUser";
			_ItemBalanceSheetXBRLLinked_UpdateUser.DBName = "UpdateUser";
			_ItemBalanceSheetXBRLLinked_UpdateUser.LabelDescription = "Utente di modifica";
			_ItemBalanceSheetXBRLLinked_UpdateUser.StatusBarDescription = "Utente di modifica";
			_ItemBalanceSheetXBRLLinked_UpdateUser.ToolTipDescription = "Utente di modifica";
			_ItemBalanceSheetXBRLLinked_UpdateUser.LabelDescriptionID = null;
			_ItemBalanceSheetXBRLLinked_UpdateUser.StatusbarDescriptionID = null;
			_ItemBalanceSheetXBRLLinked_UpdateUser.TooltipDescriptionID = null;
			_ItemBalanceSheetXBRLLinked_UpdateUser.Nullable = true;
			_ItemBalanceSheetXBRLLinked_UpdateUser.KeyField = false;
			_ItemBalanceSheetXBRLLinked_UpdateUser.UnboundField = false;
			_ItemBalanceSheetXBRLLinked_UpdateUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixInt;
			_ItemBalanceSheetXBRLLinked_UpdateUser.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.PositiveAndZero;
			_ItemBalanceSheetXBRLLinked_UpdateUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.NoRound;
			_ItemBalanceSheetXBRLLinked_UpdateUser.PrecisionDigits = 10;
			_ItemBalanceSheetXBRLLinked_UpdateUser.DecimalDigits = 0;
			_ItemBalanceSheetXBRLLinked.AddField(_ItemBalanceSheetXBRLLinked_UpdateUser);
			_ItemBalanceSheetXBRLLinked.UpdateUser = _ItemBalanceSheetXBRLLinked_UpdateUser;
			//  ItemBalanceSheetXBRLLinked_BalanceSheetCodeXBRLLinked
			_ItemBalanceSheetXBRLLinked_BalanceSheetCodeXBRLLinked = _ItemBalanceSheetXBRLLinked.CreateStringField();
			// Linked model code: required, 6 characters and part of the key. Both joins on this
			// table bind it to the external BalanceSheetModelCode.
			_ItemBalanceSheetXBRLLinked_BalanceSheetCodeXBRLLinked.Alias = "BalanceSheetCodeXBRLLinked";
			_ItemBalanceSheetXBRLLinked_BalanceSheetCodeXBRLLinked.DBName = "BalanceSheetCodeXBRLLinked";
			_ItemBalanceSheetXBRLLinked_BalanceSheetCodeXBRLLinked.LabelDescription = "Modello Bilancio CEE XBRL associato";
			_ItemBalanceSheetXBRLLinked_BalanceSheetCodeXBRLLinked.StatusBarDescription = "Modello Bilancio CEE XBRL associato";
			_ItemBalanceSheetXBRLLinked_BalanceSheetCodeXBRLLinked.ToolTipDescription = "Modello Bilancio CEE XBRL associato";
			_ItemBalanceSheetXBRLLinked_BalanceSheetCodeXBRLLinked.Nullable = false;
			_ItemBalanceSheetXBRLLinked_BalanceSheetCodeXBRLLinked.KeyField = true;
			_ItemBalanceSheetXBRLLinked_BalanceSheetCodeXBRLLinked.Length = 6;
			_ItemBalanceSheetXBRLLinked_BalanceSheetCodeXBRLLinked.AllowedChars = AllowedChars.Alphanumeric;
			_ItemBalanceSheetXBRLLinked_BalanceSheetCodeXBRLLinked.ZeroFilled = false;
			_ItemBalanceSheetXBRLLinked.AddField(_ItemBalanceSheetXBRLLinked_BalanceSheetCodeXBRLLinked);
			//  ItemBalanceSheetXBRLLinked_BalanceSheetItemCode
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCode = _ItemBalanceSheetXBRLLinked.CreateStringField();
			// Item code of the owning item, 14 characters like the master key. It is required,
			// part of the key, and paired by the relation with ItemBalanceSheet's
			// BalanceSheetItemCode.
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCode.Alias = "BalanceSheetItemCode";
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCode.DBName = "BalanceSheetItemCode";
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCode.LabelDescription = "Voce bilancio CEE";
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCode.StatusBarDescription = "Voce bilancio CEE";
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCode.ToolTipDescription = "Voce bilancio CEE";
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCode.Nullable = false;
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCode.KeyField = true;
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCode.Length = 14;
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCode.AllowedChars = AllowedChars.Alphanumeric;
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCode.ZeroFilled = false;
			_ItemBalanceSheetXBRLLinked.AddField(_ItemBalanceSheetXBRLLinked_BalanceSheetItemCode);
			//  ItemBalanceSheetXBRLLinked_BalanceSheetItemCodeXBRLLinked
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCodeXBRLLinked = _ItemBalanceSheetXBRLLinked.CreateStringField();
			// Linked item code: nullable and not a key, so a link row can name a linked model
			// without naming an item. In that case the linked-item join finds no row and its
			// description column stays empty.
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCodeXBRLLinked.Alias = "BalanceSheetItemCodeXBRLLinked";
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCodeXBRLLinked.DBName = "BalanceSheetItemCodeXBRLLinked";
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCodeXBRLLinked.LabelDescription = "Voce bilancio CEE XBRL";
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCodeXBRLLinked.StatusBarDescription = "Voce bilancio CEE XBRL";
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCodeXBRLLinked.ToolTipDescription = "Voce bilancio CEE XBRL";
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCodeXBRLLinked.Nullable = true;
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCodeXBRLLinked.KeyField = false;
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCodeXBRLLinked.Length = 14;
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCodeXBRLLinked.AllowedChars = AllowedChars.Alphanumeric;
			_ItemBalanceSheetXBRLLinked_BalanceSheetItemCodeXBRLLinked.ZeroFilled = false;
			_ItemBalanceSheetXBRLLinked.AddField(_ItemBalanceSheetXBRLLinked_BalanceSheetItemCodeXBRLLinked);
			//  ItemBalanceSheetXBRLLinked_CompanyGroupCode
			_ItemBalanceSheetXBRLLinked_CompanyGroupCode = _ItemBalanceSheetXBRLLinked.CreateStringField();
			// Company group of 80 characters and a key field, paired first by the relation and
			// bound by both joins on this table.
			_ItemBalanceSheetXBRLLinked_CompanyGroupCode.Alias = "CompanyGroupCode";
			_ItemBalanceSheetXBRLLinked_CompanyGroupCode.DBName = "CompanyGroupCode";
			_ItemBalanceSheetXBRLLinked_CompanyGroupCode.LabelDescription = "Gruppo aziende";
			_ItemBalanceSheetXBRLLinked_CompanyGroupCode.StatusBarDescription = "Gruppo aziende con archivi comuni";
			_ItemBalanceSheetXBRLLinked_CompanyGroupCode.ToolTipDescription = "Gruppo aziende con archivi comuni";
			_ItemBalanceSheetXBRLLinked_CompanyGroupCode.Nullable = false;
			_ItemBalanceSheetXBRLLinked_CompanyGroupCode.KeyField = true;
			_ItemBalanceSheetXBRLLinked_CompanyGroupCode.Length = 80;
			_ItemBalanceSheetXBRLLinked_CompanyGroupCode.AllowedChars = AllowedChars.Alphanumeric;
			_ItemBalanceSheetXBRLLinked_CompanyGroupCode.ZeroFilled = false;
			_ItemBalanceSheetXBRLLinked.AddField(_ItemBalanceSheetXBRLLinked_CompanyGroupCode);
			//  ItemBalanceSheetXBRLLinked_Version
			_ItemBalanceSheetXBRLLinked_Version = _ItemBalanceSheetXBRLLinked.CreateTimeStampField();
			// Timestamp column, set as this table's TimeStampField after AddField.
			_ItemBalanceSheetXBRLLinked_Version.Alias = "Version";
			_ItemBalanceSheetXBRLLinked_Version.DBName = "Version";
			_ItemBalanceSheetXBRLLinked_Version.Nullable = true;
			_ItemBalanceSheetXBRLLinked_Version.KeyField = false;
			_ItemBalanceSheetXBRLLinked.AddField(_ItemBalanceSheetXBRLLinked_Version);
			_ItemBalanceSheetXBRLLinked.TimeStampField = _ItemBalanceSheetXBRLLinked_Version;
			#endregion
		}
		/// <summary>
		/// Attaches five joined tables. Three belong to ItemBalanceSheet: company group, balance
		/// sheet model and parent item. Two belong to ItemBalanceSheetXBRLLinked: linked item and
		/// linked model. Each block runs in the same order: fetch the owning table from Tables by
		/// name, create the external view, store it, set aliases, business name, owning alias and
		/// join type, derive DBName and SubstituteStatement, add the view to its owner, then add
		/// binds and the columns to fetch.
		/// </summary>
		protected override void ExternalEntitiesDefinition()
		{
			// Both locals are reused by every block and reassigned before each use. The backing
			// fields keep their references after the locals move on.
			IExternalTableDescriptorView _itemBalanceSheetExternalTable;
			ITableDescriptorView _itemBalanceSheetParentTable;
			#region CompanyGroup relation with ItemBalanceSheet
			// The index must equal the Alias and DBName given in MasterEntitiesDefinition, and the
			// table must already have been added there.
			_itemBalanceSheetParentTable = Tables["ItemBalanceSheet"];

			_itemBalanceSheetExternalTable = _itemBalanceSheetParentTable.CreateExternalTable();
			_ItemBalanceSheet_CompanyGroup = _itemBalanceSheetExternalTable;
			// Alias names the external table. LocalAlias names this join inside the entity, which
			// lets the parent self-join below use ItemBalanceSheet as Alias while keeping a
			// distinct local name.
			_itemBalanceSheetExternalTable.Alias = "CompanyGroup";
			_itemBalanceSheetExternalTable.LocalAlias = "CompanyGroup";
			// The business class whose table is joined. The view's DB name and substitute
			// statement are derived from this view further down.
			_itemBalanceSheetExternalTable.ExternalBusinessName = "BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS";
			_itemBalanceSheetExternalTable.ForeignTableAlias = "ItemBalanceSheet";
			// Left outer join, so an item whose CompanyGroupCode has no matching company group
			// still comes back, with CompanyGroupName empty.
			_itemBalanceSheetExternalTable.RelationType = RelationsType.JoinLeftOuterTable;
			// DBName and SubstituteStatement are derived only after the aliases, business name,
			// owning alias and join type are set, so whatever these helpers read from the view is
			// already filled in. Calling them earlier would hand them a half-filled view.
			_itemBalanceSheetExternalTable.DBName = GetExternalTableDBName(_itemBalanceSheetExternalTable);
			_itemBalanceSheetExternalTable.SubstituteStatement = GetExternalTableSubstituteStatement(_itemBalanceSheetExternalTable);
			// The view is added to its owning table before any bind or column is added to the
			// view.
			_itemBalanceSheetParentTable.AddExternalTable(_itemBalanceSheetExternalTable);
			// ExternalBinds maps a field of the owning table (the key) to the matching field of
			// the joined table (the value). The bind for the parent join shows this, since only
			// ItemBalanceSheet has ParentItemCode. Here the single bind is CompanyGroupCode to
			// CompanyGroupCode.
			_itemBalanceSheetExternalTable.ExternalBinds.Add("CompanyGroupCode", GetExternalField(_itemBalanceSheetExternalTable, "CompanyGroupCode"));
			// CreateExternalField names a column of the joined table to fetch. It is kept in a
			// backing field and then added to the view.
			_ItemBalanceSheet_CompanyGroup_CompanyGroupName = CreateExternalField(_itemBalanceSheetExternalTable, "CompanyGroupName");
			_itemBalanceSheetExternalTable.AddField(_ItemBalanceSheet_CompanyGroup_CompanyGroupName);
			#endregion

			#region BalanceSheetModel relation with ItemBalanceSheet
			// The owning table is fetched again by name, as each block does on its own.
			_itemBalanceSheetParentTable = Tables["ItemBalanceSheet"];

			_itemBalanceSheetExternalTable = _itemBalanceSheetParentTable.CreateExternalTable();
			_ItemBalanceSheet_BalanceSheetModel = _itemBalanceSheetExternalTable;
			_itemBalanceSheetExternalTable.Alias = "BalanceSheetModel";
			_itemBalanceSheetExternalTable.LocalAlias = "BalanceSheetModel";
			_itemBalanceSheetExternalTable.ExternalBusinessName = "BelriVel.eFiscali.XBRL.BS.BalanceSheetModelBS";
			_itemBalanceSheetExternalTable.ForeignTableAlias = "ItemBalanceSheet";
			// Left outer join again, this time bound on two fields.
			_itemBalanceSheetExternalTable.RelationType = RelationsType.JoinLeftOuterTable;
			_itemBalanceSheetExternalTable.DBName = GetExternalTableDBName(_itemBalanceSheetExternalTable);
			_itemBalanceSheetExternalTable.SubstituteStatement = GetExternalTableSubstituteStatement(_itemBalanceSheetExternalTable);
			_itemBalanceSheetParentTable.AddExternalTable(_itemBalanceSheetExternalTable);
			// Both binds must match for the join to hit. A model row of another company group with
			// the same model code does not join.
			_itemBalanceSheetExternalTable.ExternalBinds.Add("CompanyGroupCode", GetExternalField(_itemBalanceSheetExternalTable, "CompanyGroupCode"));
			_itemBalanceSheetExternalTable.ExternalBinds.Add("BalanceSheetModelCode", GetExternalField(_itemBalanceSheetExternalTable, "BalanceSheetModelCode"));
			_ItemBalanceSheet_BalanceSheetModel_BalanceSheetModelDescription = CreateExternalField(_itemBalanceSheetExternalTable, "BalanceSheetModelDescription");
			_itemBalanceSheetExternalTable.AddField(_ItemBalanceSheet_BalanceSheetModel_BalanceSheetModelDescription);
			// Second fetched column. BalanceSheetXBRLFlag comes from the joined model, not from
			// the item.
			_ItemBalanceSheet_BalanceSheetModel_BalanceSheetXBRLFlag = CreateExternalField(_itemBalanceSheetExternalTable, "BalanceSheetXBRLFlag");
			_itemBalanceSheetExternalTable.AddField(_ItemBalanceSheet_BalanceSheetModel_BalanceSheetXBRLFlag);
			#endregion

			#region ItemBalanceSheetParent relation with ItemBalanceSheet
			_itemBalanceSheetParentTable = Tables["ItemBalanceSheet"];

			_itemBalanceSheetExternalTable = _itemBalanceSheetParentTable.CreateExternalTable();
			_ItemBalanceSheet_ItemBalanceSheetParent = _itemBalanceSheetExternalTable;
			// Self-join: the joined entity is this same business class, and LocalAlias
			// ItemBalanceSheetParent keeps the join apart from the owning table, which has the
			// same alias.
			_itemBalanceSheetExternalTable.Alias = "ItemBalanceSheet";
			_itemBalanceSheetExternalTable.LocalAlias = "ItemBalanceSheetParent";
			_itemBalanceSheetExternalTable.ExternalBusinessName = "BelriVel.eFiscali.XBRL.BS.ItemBalanceSheetBS";
			_itemBalanceSheetExternalTable.ForeignTableAlias = "ItemBalanceSheet";
			// The self-join uses JoinLeftOuterRecursive rather than the JoinLeftOuterTable used
			// for the two lookups above.
			_itemBalanceSheetExternalTable.RelationType = RelationsType.JoinLeftOuterRecursive;
			_itemBalanceSheetExternalTable.DBName = GetExternalTableDBName(_itemBalanceSheetExternalTable);
			_itemBalanceSheetExternalTable.SubstituteStatement = GetExternalTableSubstituteStatement(_itemBalanceSheetExternalTable);
			_itemBalanceSheetParentTable.AddExternalTable(_itemBalanceSheetExternalTable);
			// Three binds locate the parent within the same company group and model, matching the
			// child's ParentItemCode to the parent's BalanceSheetItemCode. Example: row (G1, M1,
			// A1.1) with ParentItemCode A1 joins row (G1, M1, A1) and brings back A1's description
			// and level.
			_itemBalanceSheetExternalTable.ExternalBinds.Add("CompanyGroupCode", GetExternalField(_itemBalanceSheetExternalTable, "CompanyGroupCode"));
			_itemBalanceSheetExternalTable.ExternalBinds.Add("BalanceSheetModelCode", GetExternalField(_itemBalanceSheetExternalTable, "BalanceSheetModelCode"));
			_itemBalanceSheetExternalTable.ExternalBinds.Add("ParentItemCode", GetExternalField(_itemBalanceSheetExternalTable, "BalanceSheetItemCode"));
			_ItemBalanceSheet_ItemBalanceSheetParent_BalanceSheetItemDescription = CreateExternalField(_itemBalanceSheetExternalTable, "BalanceSheetItemDescription");
			_itemBalanceSheetExternalTable.AddField(_ItemBalanceSheet_ItemBalanceSheetParent_BalanceSheetItemDescription);
			// The parent's LevelNumber is fetched alongside the child's own LevelNumber column.
			_ItemBalanceSheet_ItemBalanceSheetParent_LevelNumber = CreateExternalField(_itemBalanceSheetExternalTable, "LevelNumber");
			_itemBalanceSheetExternalTable.AddField(_ItemBalanceSheet_ItemBalanceSheetParent_LevelNumber);
			#endregion

			#region ItemBalanceSheet relation with ItemBalanceSheetXBRLLinked
			// From here the owning table is ItemBalanceSheetXBRLLinked, looked up by the name set
			// in PrimaryEntitiesDefinition.
			_itemBalanceSheetParentTable = Tables["ItemBalanceSheetXBRLLinked"];

			_itemBalanceSheetExternalTable = _itemBalanceSheetParentTable.CreateExternalTable();
			_ItemBalanceSheetXBRLLinked_ItemBalanceSheet = _itemBalanceSheetExternalTable;
			// Joins a link row to the item it names on the linked side. Alias and LocalAlias are
			// both ItemBalanceSheet, and ForeignTableAlias is now the link table.
			_itemBalanceSheetExternalTable.Alias = "ItemBalanceSheet";
			_itemBalanceSheetExternalTable.LocalAlias = "ItemBalanceSheet";
			_itemBalanceSheetExternalTable.ExternalBusinessName = "BelriVel.eFiscali.XBRL.BS.ItemBalanceSheetBS";
			_itemBalanceSheetExternalTable.ForeignTableAlias = "ItemBalanceSheetXBRLLinked";
			_itemBalanceSheetExternalTable.RelationType = RelationsType.JoinLeftOuterRecursive;
			_itemBalanceSheetExternalTable.DBName = GetExternalTableDBName(_itemBalanceSheetExternalTable);
			_itemBalanceSheetExternalTable.SubstituteStatement = GetExternalTableSubstituteStatement(_itemBalanceSheetExternalTable);
			_itemBalanceSheetParentTable.AddExternalTable(_itemBalanceSheetExternalTable);
			// The binds pair the link row's linked codes with the joined item's own key:
			// BalanceSheetCodeXBRLLinked to BalanceSheetModelCode and
			// BalanceSheetItemCodeXBRLLinked to BalanceSheetItemCode, within one company group.
			// Example: link row (G1, M1, X1, A1) with linked item B7 joins ItemBalanceSheet row
			// (G1, X1, B7) and returns its description.
			_itemBalanceSheetExternalTable.ExternalBinds.Add("CompanyGroupCode", GetExternalField(_itemBalanceSheetExternalTable, "CompanyGroupCode"));
			_itemBalanceSheetExternalTable.ExternalBinds.Add("BalanceSheetCodeXBRLLinked", GetExternalField(_itemBalanceSheetExternalTable, "BalanceSheetModelCode"));
			_itemBalanceSheetExternalTable.ExternalBinds.Add("BalanceSheetItemCodeXBRLLinked", GetExternalField(_itemBalanceSheetExternalTable, "BalanceSheetItemCode"));
			_ItemBalanceSheetXBRLLinked_ItemBalanceSheet_BalanceSheetItemDescription = CreateExternalField(_itemBalanceSheetExternalTable, "BalanceSheetItemDescription");
			_itemBalanceSheetExternalTable.AddField(_ItemBalanceSheetXBRLLinked_ItemBalanceSheet_BalanceSheetItemDescription);
			#endregion

			#region BalanceSheetModel relation with ItemBalanceSheetXBRLLinked
			// Second join on the link table, this time to the linked model.
			_itemBalanceSheetParentTable = Tables["ItemBalanceSheetXBRLLinked"];

			_itemBalanceSheetExternalTable = _itemBalanceSheetParentTable.CreateExternalTable();
			_ItemBalanceSheetXBRLLinked_BalanceSheetModel = _itemBalanceSheetExternalTable;
			_itemBalanceSheetExternalTable.Alias = "BalanceSheetModel";
			_itemBalanceSheetExternalTable.LocalAlias = "BalanceSheetModel";
			_itemBalanceSheetExternalTable.ExternalBusinessName = "BelriVel.eFiscali.XBRL.BS.BalanceSheetModelBS";
			_itemBalanceSheetExternalTable.ForeignTableAlias = "ItemBalanceSheetXBRLLinked";
			_itemBalanceSheetExternalTable.RelationType = RelationsType.JoinLeftOuterRecursive;
			_itemBalanceSheetExternalTable.DBName = GetExternalTableDBName(_itemBalanceSheetExternalTable);
			_itemBalanceSheetExternalTable.SubstituteStatement = GetExternalTableSubstituteStatement(_itemBalanceSheetExternalTable);
			_itemBalanceSheetParentTable.AddExternalTable(_itemBalanceSheetExternalTable);
			// Binds only company group and linked model code, so it resolves even when
			// BalanceSheetItemCodeXBRLLinked is null.
			_itemBalanceSheetExternalTable.ExternalBinds.Add("CompanyGroupCode", GetExternalField(_itemBalanceSheetExternalTable, "CompanyGroupCode"));
			_itemBalanceSheetExternalTable.ExternalBinds.Add("BalanceSheetCodeXBRLLinked", GetExternalField(_itemBalanceSheetExternalTable, "BalanceSheetModelCode"));
			_ItemBalanceSheetXBRLLinked_BalanceSheetModel_BalanceSheetModelDescription = CreateExternalField(_itemBalanceSheetExternalTable, "BalanceSheetModelDescription");
			_itemBalanceSheetExternalTable.AddField(_ItemBalanceSheetXBRLLinked_BalanceSheetModel_BalanceSheetModelDescription);
			#endregion

		}
		/// <summary>
		/// Declares the master-detail relation between ItemBalanceSheet (primary) and
		/// ItemBalanceSheetXBRLLinked (foreign) through parallel arrays of field names. Position i
		/// of PrimaryTableFields pairs with position i of ForeignTableFields, so both arrays need
		/// the same length and order.
		/// </summary>
		protected override void RelationEntitiesDefinition()
		{
			string[] PrimaryTableFields;
			string[] ForeignTableFields;

			#region Relation ItemBalanceSheet - ItemBalanceSheetXBRLLinked
			// Three pairs of same-named fields: company group, model and item code. The link
			// table's fourth key field, BalanceSheetCodeXBRLLinked, is left out, so one item row
			// can own several link rows that differ only in that code.
			PrimaryTableFields = new string[3];
			ForeignTableFields = new string[3];
			PrimaryTableFields[0] = "CompanyGroupCode";
			ForeignTableFields[0] = "CompanyGroupCode";
			PrimaryTableFields[1] = "BalanceSheetModelCode";
			ForeignTableFields[1] = "BalanceSheetModelCode";
			PrimaryTableFields[2] = "BalanceSheetItemCode";
			ForeignTableFields[2] = "BalanceSheetItemCode";
			// CreateRelation takes the table names given as aliases in the two earlier stages,
			// with the primary table named first and the foreign table second.
			IRelationDescriptorView _ItemBalanceSheetXBRLLinkedRelation = CreateRelation("ItemBalanceSheet", "ItemBalanceSheetXBRLLinked", PrimaryTableFields, ForeignTableFields);
			_ItemBalanceSheetXBRLLinkedRelation.Description = "ItemBalanceSheet_ItemBalanceSheetXBRLLinked";
			// The relation type is set on the descriptor before AddRelation registers it with the
			// entity.
			_ItemBalanceSheetXBRLLinkedRelation.Type = RelationsType.JoinLeftOuterRecursive;
			AddRelation(_ItemBalanceSheetXBRLLinkedRelation);
			#endregion
		}
		#endregion
	}
	#endregion
}
