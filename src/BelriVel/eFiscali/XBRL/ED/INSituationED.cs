/*
 * Describes a three-level data structure for the EntityDefinition base class. The levels are a
 * master table of situations, a table of rows keyed by situation and row progressive, and a table
 * of row details keyed one level deeper. Left-joined lookup tables add descriptive columns matched
 * by code. Each descriptor is built in one of four overridden definition methods and kept in a
 * private field. Every public property calls InternalMakeDefinition with a status level before
 * returning its field. The external and relation methods find tables and columns by the names the
 * first two methods gave them, so those strings must stay in step.
 */
namespace BelriVel.eFiscali.XBRL.ED
{
  using System;

  using BelriVel.Framework.Connections;
  using BelriVel.Framework.AlrilixSystem;

  using BelriVel.Framework.BusinessDescriptors;
  using BelriVel.Framework.BaseBusiness;
  using BelriVel.Framework.Descriptors;
  using BelriVel.Framework.BaseTypes;
  using BelriVel.Framework.SqlDom;


  /// <summary>
  /// Marked serializable with no field excluded, so serializing an instance also carries every
  /// descriptor field below, including the lookup tables and their fields.
  /// </summary>
  [Serializable]
	public class INSituationED : EntityDefinition
  {
    //--------------------------------------------------
    //  Fields
    //--------------------------------------------------

		private BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _INSituation;
		/// <summary>
		/// Master-table column descriptors start here. Each one stays null until
		/// MasterEntitiesDefinition assigns it, and its public getter asks for the MasterDefined
		/// level before handing it out. INSituationProgr is the master key, and both child tables
		/// repeat it as the first part of their own keys.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INSituation_INSituationProgr;
		/// <summary>
		/// Creation and modification audit columns of the master table. MasterEntitiesDefinition
		/// registers each of them on the table descriptor after adding it, through the table's
		/// MadeDate, UpdateDate, MadeUser and UpdateUser properties.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _INSituation_MadeDate;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _INSituation_UpdateDate;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INSituation_UpdateUser;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INSituation_MadeUser;
		/// <summary>
		/// CompanyCode is one of the codes the lookups match on. ExternalEntitiesDefinition binds
		/// it both to CompanyMaster and to AccountSituationCEE, so its column name must match the
		/// name used in those binds.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INSituation_CompanyCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INSituation_INSituationDescription;
		/// <summary>
		/// CompanyGroupCode takes part in three lookups: BalanceSheetModel, CompanyGroup and
		/// AccountSituationCEE. In each of them it is one column of the match.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INSituation_CompanyGroupCode;
		/// <summary>
		/// StructureCode is the only column the INStructure lookup binds on. That lookup supplies
		/// the structure description, type and taxonomy code.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INSituation_StructureCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INSituation_INSituationNotes;
		/// <summary>
		/// AccountSituationCode is nullable and is the last of the four columns that
		/// AccountSituationCEE binds on.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INSituation_AccountSituationCode;
		/// <summary>
		/// BalanceSheetModelCode is nullable and is bound by two lookups: BalanceSheetModel,
		/// together with CompanyGroupCode, and AccountSituationCEE, together with three other
		/// codes.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INSituation_BalanceSheetModelCode;
		/// <summary>
		/// A second situation progressive, nullable and not part of any key. No relation or lookup
		/// defined in this class uses it.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INSituation_INSituationProgrOrig;
		/// <summary>
		/// Timestamp column. MasterEntitiesDefinition registers it as the master table's
		/// TimeStampField right after adding it.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _INSituation_Version;

		/// <summary>
		/// Row-table descriptors start here. They are assigned in PrimaryEntitiesDefinition, and
		/// their getters ask for the PrimaryDefined level. The row key is the pair INSituationProgr
		/// and INRowProgr.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _INSituationRows;
		private BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor _INSituationRows_InXbrl;
		/// <summary>
		/// TagName is matched, together with TaxonomyCode, against the INTaxonomyTag lookup, which
		/// supplies the tag's type, occurrence limits, abstract flag and item codes.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INSituationRows_TagName;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INSituationRows_TagValue;
		/// <summary>
		/// ParentTagName is bound to the TagName column of the second taxonomy lookup,
		/// INTaxonomyTagParent. That lets one row read the taxonomy data of its parent tag.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INSituationRows_ParentTagName;
		/// <summary>
		/// TaxonomyCode is shared by both taxonomy lookups. It is the first column of each bind, so
		/// both joins look in the same taxonomy.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INSituationRows_TaxonomyCode;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _INSituationRows_MadeDate;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INSituationRows_MadeUser;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _INSituationRows_UpdateDate;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INSituationRows_UpdateUser;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INSituationRows_OrderNumber;
		/// <summary>
		/// INRowProgr and INSituationProgr together form the row key. The details relation matches
		/// on both of them.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INSituationRows_INRowProgr;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INSituationRows_INSituationProgr;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INSituationRows_LinkedChartId;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INSituationRows_ChartId;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INSituationRows_DictionaryCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INSituationRows_DictionaryType;
		/// <summary>
		/// Enumerated column whose values come from INStructureTagContext. It is non-nullable with
		/// INStructureTag as the default.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _INSituationRows_TagContext;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INSituationRows_TagValueNoHtml;
		private BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor _INSituationRows_ForcedValue;
		/// <summary>
		/// Enumerated column whose values come from FormulaType. It is non-nullable with NoFormula
		/// as the default.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _INSituationRows_FormulaType;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INSituationRows_TagDescription;
		private BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _INSituationRows_Version;

		/// <summary>
		/// Row-detail descriptors start here. The table is created in the same method as the rows,
		/// so its getters also ask for PrimaryDefined. Its key adds INRowDetailProgr to the two
		/// row-key columns.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _INSituationRowDetails;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INSituationRowDetails_INSituationProgr;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INSituationRowDetails_INRowProgr;
		/// <summary>
		/// Third key part of a detail. Several details can share one row as long as this value
		/// differs, for example (7, 3, 1) and (7, 3, 2) under situation 7, row 3.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INSituationRowDetails_INRowDetailProgr;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _INSituationRowDetails_MadeDate;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INSituationRowDetails_MadeUser;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _INSituationRowDetails_UpdateDate;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INSituationRowDetails_UpdateUser;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INSituationRowDetails_TagValue;
		private BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _INSituationRowDetails_Version;

		/// <summary>
		/// Lookup tables and their fields start here. All of them are assigned only in
		/// ExternalEntitiesDefinition, and each table getter asks for CompletelyDefined.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _INSituation_CompanyMaster;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _INSituation_CompanyMaster_CompanyName;

		private BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _INSituation_BalanceSheetModel;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _INSituation_BalanceSheetModel_BalanceSheetModelDescription;

		private BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _INSituation_CompanyGroup;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _INSituation_CompanyGroup_CompanyGroupName;

		/// <summary>
		/// INStructure is the one master lookup with more than one field: description, type and
		/// taxonomy code of the structure named by StructureCode.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _INSituation_INStructure;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _INSituation_INStructure_StructureDescription;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _INSituation_INStructure_StructureType;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _INSituation_INStructure_TaxonomyCode;

		private BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _INSituation_AccountSituationCEE;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _INSituation_AccountSituationCEE_AccountSituationDescription;

		/// <summary>
		/// First taxonomy lookup on the rows table, matched by the row's TaxonomyCode and TagName.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _INSituationRows_INTaxonomyTag;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _INSituationRows_INTaxonomyTag_TagType;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _INSituationRows_INTaxonomyTag_MaxOccurs;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _INSituationRows_INTaxonomyTag_MinOccurs;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _INSituationRows_INTaxonomyTag_Abstract;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _INSituationRows_INTaxonomyTag_OrdinaryItemCode;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _INSituationRows_INTaxonomyTag_AbbreviatedItemCode;

		/// <summary>
		/// Second lookup into the same taxonomy business object, matched by TaxonomyCode and the
		/// row's ParentTagName. It exposes only four of the six fields the first lookup exposes.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _INSituationRows_INTaxonomyTagParent;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _INSituationRows_INTaxonomyTagParent_Abstract;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _INSituationRows_INTaxonomyTagParent_MaxOccurs;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _INSituationRows_INTaxonomyTagParent_MinOccurs;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _INSituationRows_INTaxonomyTagParent_TagType;

		#region Constructor

		/// <summary>
		/// Passes the connection and info system to the base and records names and flags. No table
		/// or field descriptor is built here, so right after construction every private descriptor
		/// field is still null.
		/// </summary>
		public INSituationED(Connection connection, InfoSystem infoSystem):
			base(connection, infoSystem)
    {
			//--------------------------------------------------
			//	ED
			//--------------------------------------------------
      BaseName = "INSituation";
      // The entity, business, data-layer and dataset names are plain strings naming full type
      // names. The compiler does not check them, so renaming or moving any of those classes
      // requires changing the matching string here by hand.
      BaseNamespace = "BelriVel.eFiscali.XBRL";
      EntityName = "BelriVel.eFiscali.XBRL.ED.INSituationED";
      BusinessName = "BelriVel.eFiscali.XBRL.BS.INSituationBS";
      DataLayerName = "BelriVel.eFiscali.XBRL.DL.INSituationDL";
			DataSetName = "BelriVel.eFiscali.XBRL.DL.INSituationDataSet";
			TechnicalObjectsNamespace = "BelriVel.eFiscali.XBRL.Objects";
			Description = "INSituation";
			StaticData = false;
		}

		#endregion

		#region PublicProperties

		/// <summary>
		/// Asks for MasterDefined before returning the table. That name matches
		/// MasterEntitiesDefinition, the only place _INSituation is assigned, so skipping the call
		/// could hand a caller a null field.
		/// </summary>
		public ITableDescriptorView INSituation
		{
			get
			{
				// MasterEntitiesDefinition itself goes through this getter when it sets Alias,
				// DBName and Description. This call is therefore reached again while that
				// definition step is still running.
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation;
			}
		}

		/// <summary>
		/// Getter for the master key column. The same column name is the first entry of both
		/// relation field lists in RelationEntitiesDefinition.
		/// </summary>
		public NumericFieldDescriptor INSituation_INSituationProgr
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_INSituationProgr;
			}
		}

		public DatetimeFieldDescriptor INSituation_MadeDate
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_MadeDate;
			}
		}

		public DatetimeFieldDescriptor INSituation_UpdateDate
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_UpdateDate;
			}
		}

		public NumericFieldDescriptor INSituation_UpdateUser
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_UpdateUser;
			}
		}

		public NumericFieldDescriptor INSituation_MadeUser
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_MadeUser;
			}
		}

		public StringFieldDescriptor INSituation_CompanyCode
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_CompanyCode;
			}
		}

		public StringFieldDescriptor INSituation_INSituationDescription
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_INSituationDescription;
			}
		}

		public StringFieldDescriptor INSituation_CompanyGroupCode
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_CompanyGroupCode;
			}
		}

		public StringFieldDescriptor INSituation_StructureCode
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_StructureCode;
			}
		}

		public StringFieldDescriptor INSituation_INSituationNotes
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_INSituationNotes;
			}
		}

		public StringFieldDescriptor INSituation_AccountSituationCode
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_AccountSituationCode;
			}
		}

		public StringFieldDescriptor INSituation_BalanceSheetModelCode
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_BalanceSheetModelCode;
			}
		}

		public NumericFieldDescriptor INSituation_INSituationProgrOrig
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_INSituationProgrOrig;
			}
		}

		/// <summary>
		/// Returns the master timestamp descriptor, which MasterEntitiesDefinition also stores in
		/// the table's TimeStampField.
		/// </summary>
		public TimeStampFieldDescriptor INSituation_Version
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_Version;
			}
		}

		/// <summary>
		/// Asks for PrimaryDefined, the level whose name matches PrimaryEntitiesDefinition, where
		/// the rows table is created and filled.
		/// </summary>
		public ITableDescriptorView INSituationRows
		{
			get
			{
				// PrimaryEntitiesDefinition uses this getter to configure and extend the rows
				// table, so the call happens again from inside that method.
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows;
			}
		}

		public BoolFieldDescriptor INSituationRows_InXbrl
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_InXbrl;
			}
		}

		public StringFieldDescriptor INSituationRows_TagName
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_TagName;
			}
		}

		public StringFieldDescriptor INSituationRows_TagValue
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_TagValue;
			}
		}

		public StringFieldDescriptor INSituationRows_ParentTagName
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_ParentTagName;
			}
		}

		public StringFieldDescriptor INSituationRows_TaxonomyCode
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_TaxonomyCode;
			}
		}

		public DatetimeFieldDescriptor INSituationRows_MadeDate
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_MadeDate;
			}
		}

		public NumericFieldDescriptor INSituationRows_MadeUser
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_MadeUser;
			}
		}

		public DatetimeFieldDescriptor INSituationRows_UpdateDate
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_UpdateDate;
			}
		}

		public NumericFieldDescriptor INSituationRows_UpdateUser
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_UpdateUser;
			}
		}

		public NumericFieldDescriptor INSituationRows_OrderNumber
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_OrderNumber;
			}
		}

		/// <summary>
		/// One half of the row key. The details relation pairs it with the detail table's
		/// INRowProgr by position in its field arrays.
		/// </summary>
		public NumericFieldDescriptor INSituationRows_INRowProgr
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_INRowProgr;
			}
		}

		/// <summary>
		/// The other half of the row key, and also the column that links a row to its master
		/// situation through the first relation.
		/// </summary>
		public NumericFieldDescriptor INSituationRows_INSituationProgr
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_INSituationProgr;
			}
		}

		public StringFieldDescriptor INSituationRows_LinkedChartId
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_LinkedChartId;
			}
		}

		public StringFieldDescriptor INSituationRows_ChartId
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_ChartId;
			}
		}

		public StringFieldDescriptor INSituationRows_DictionaryCode
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_DictionaryCode;
			}
		}

		public StringFieldDescriptor INSituationRows_DictionaryType
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_DictionaryType;
			}
		}

		public EnumeratedFieldDescriptor INSituationRows_TagContext
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_TagContext;
			}
		}

		public StringFieldDescriptor INSituationRows_TagValueNoHtml
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_TagValueNoHtml;
			}
		}

		public BoolFieldDescriptor INSituationRows_ForcedValue
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_ForcedValue;
			}
		}

		public EnumeratedFieldDescriptor INSituationRows_FormulaType
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_FormulaType;
			}
		}

		public StringFieldDescriptor INSituationRows_TagDescription
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_TagDescription;
			}
		}

		public TimeStampFieldDescriptor INSituationRows_Version
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_Version;
			}
		}

		/// <summary>
		/// The details table asks for the same PrimaryDefined level as the rows table, because both
		/// are created in PrimaryEntitiesDefinition.
		/// </summary>
		public ITableDescriptorView INSituationRowDetails
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRowDetails;
			}
		}

		public NumericFieldDescriptor INSituationRowDetails_INSituationProgr
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRowDetails_INSituationProgr;
			}
		}

		public NumericFieldDescriptor INSituationRowDetails_INRowProgr
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRowDetails_INRowProgr;
			}
		}

		/// <summary>
		/// Getter for the third and last key part of a detail row.
		/// </summary>
		public NumericFieldDescriptor INSituationRowDetails_INRowDetailProgr
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRowDetails_INRowDetailProgr;
			}
		}

		public DatetimeFieldDescriptor INSituationRowDetails_MadeDate
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRowDetails_MadeDate;
			}
		}

		public NumericFieldDescriptor INSituationRowDetails_MadeUser
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRowDetails_MadeUser;
			}
		}

		public DatetimeFieldDescriptor INSituationRowDetails_UpdateDate
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRowDetails_UpdateDate;
			}
		}

		public NumericFieldDescriptor INSituationRowDetails_UpdateUser
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRowDetails_UpdateUser;
			}
		}

		public StringFieldDescriptor INSituationRowDetails_TagValue
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRowDetails_TagValue;
			}
		}

		public TimeStampFieldDescriptor INSituationRowDetails_Version
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRowDetails_Version;
			}
		}

		/// <summary>
		/// Lookup tables ask for CompletelyDefined. The object returned is the one
		/// ExternalEntitiesDefinition built and added to the master table with AddExternalTable.
		/// </summary>
		public IExternalTableDescriptorView INSituation_CompanyMaster
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.CompletelyDefined );
				return _INSituation_CompanyMaster;
			}
		}

		/// <summary>
		/// The company name descriptor is created by CreateExternalField in
		/// ExternalEntitiesDefinition, and this getter asks for MasterDefined before returning it.
		/// </summary>
		public GenericFieldDescriptor INSituation_CompanyMaster_CompanyName
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_CompanyMaster_CompanyName;
			}
		}
		
		/// <summary>
		/// Lookup table for balance sheet models, matched on two master codes at once.
		/// </summary>
		public IExternalTableDescriptorView INSituation_BalanceSheetModel
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.CompletelyDefined );
				return _INSituation_BalanceSheetModel;
			}
		}

		public GenericFieldDescriptor INSituation_BalanceSheetModel_BalanceSheetModelDescription
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_BalanceSheetModel_BalanceSheetModelDescription;
			}
		}
		
		/// <summary>
		/// Lookup table for company groups, matched only on CompanyGroupCode.
		/// </summary>
		public IExternalTableDescriptorView INSituation_CompanyGroup
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.CompletelyDefined );
				return _INSituation_CompanyGroup;
			}
		}

		public GenericFieldDescriptor INSituation_CompanyGroup_CompanyGroupName
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_CompanyGroup_CompanyGroupName;
			}
		}
		
		/// <summary>
		/// Lookup table for the structure named by StructureCode. It supplies three fields, each
		/// with its own getter below.
		/// </summary>
		public IExternalTableDescriptorView INSituation_INStructure
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.CompletelyDefined );
				return _INSituation_INStructure;
			}
		}

		public GenericFieldDescriptor INSituation_INStructure_StructureDescription
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_INStructure_StructureDescription;
			}
		}

		public GenericFieldDescriptor INSituation_INStructure_StructureType
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_INStructure_StructureType;
			}
		}

		/// <summary>
		/// This TaxonomyCode comes from the structure lookup. It is a separate descriptor from the
		/// rows table's own TaxonomyCode column.
		/// </summary>
		public GenericFieldDescriptor INSituation_INStructure_TaxonomyCode
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_INStructure_TaxonomyCode;
			}
		}
		
		/// <summary>
		/// Lookup table matched on four master codes. A situation with a null AccountSituationCode
		/// still joins through the left relation, with no description.
		/// </summary>
		public IExternalTableDescriptorView INSituation_AccountSituationCEE
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.CompletelyDefined );
				return _INSituation_AccountSituationCEE;
			}
		}

		public GenericFieldDescriptor INSituation_AccountSituationCEE_AccountSituationDescription
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.MasterDefined );
				return _INSituation_AccountSituationCEE_AccountSituationDescription;
			}
		}
		
		/// <summary>
		/// First taxonomy lookup on the rows table, found there by the name INSituationRows.
		/// </summary>
		public IExternalTableDescriptorView INSituationRows_INTaxonomyTag
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.CompletelyDefined );
				return _INSituationRows_INTaxonomyTag;
			}
		}

		/// <summary>
		/// The taxonomy field getters ask for PrimaryDefined, the level of the rows table they are
		/// attached to. ExternalEntitiesDefinition assigns them.
		/// </summary>
		public GenericFieldDescriptor INSituationRows_INTaxonomyTag_TagType
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_INTaxonomyTag_TagType;
			}
		}

		public GenericFieldDescriptor INSituationRows_INTaxonomyTag_MaxOccurs
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_INTaxonomyTag_MaxOccurs;
			}
		}

		public GenericFieldDescriptor INSituationRows_INTaxonomyTag_MinOccurs
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_INTaxonomyTag_MinOccurs;
			}
		}

		public GenericFieldDescriptor INSituationRows_INTaxonomyTag_Abstract
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_INTaxonomyTag_Abstract;
			}
		}

		public GenericFieldDescriptor INSituationRows_INTaxonomyTag_OrdinaryItemCode
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_INTaxonomyTag_OrdinaryItemCode;
			}
		}

		public GenericFieldDescriptor INSituationRows_INTaxonomyTag_AbbreviatedItemCode
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_INTaxonomyTag_AbbreviatedItemCode;
			}
		}
		
		/// <summary>
		/// Second taxonomy lookup. Its object is separate from INSituationRows_INTaxonomyTag even
		/// though both target the same business object.
		/// </summary>
		public IExternalTableDescriptorView INSituationRows_INTaxonomyTagParent
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.CompletelyDefined );
				return _INSituationRows_INTaxonomyTagParent;
			}
		}

		public GenericFieldDescriptor INSituationRows_INTaxonomyTagParent_Abstract
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_INTaxonomyTagParent_Abstract;
			}
		}

		public GenericFieldDescriptor INSituationRows_INTaxonomyTagParent_MaxOccurs
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_INTaxonomyTagParent_MaxOccurs;
			}
		}

		public GenericFieldDescriptor INSituationRows_INTaxonomyTagParent_MinOccurs
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_INTaxonomyTagParent_MinOccurs;
			}
		}

		/// <summary>
		/// Last getter. Like the other parent-tag fields, it returns a descriptor filled only by
		/// ExternalEntitiesDefinition.
		/// </summary>
		public GenericFieldDescriptor INSituationRows_INTaxonomyTagParent_TagType
		{
			get
			{
				InternalMakeDefinition( EntityDefinitionStatus.PrimaryDefined );
				return _INSituationRows_INTaxonomyTagParent_TagType;
			}
		}
		
		#endregion
		
		#region MasterEntitiesDefinition

		/// <summary>
		/// Builds the master table. It creates the table, gives it a name, registers it, then for
		/// each column creates a descriptor through the table, sets its properties and adds it.
		/// Audit and timestamp columns are then also registered on the table.
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{
			//--------------------------------------------------
			//	Tables
			//--------------------------------------------------
			_INSituation = CreateTable();
			// Alias and DBName are both INSituation. ExternalEntitiesDefinition and
			// RelationEntitiesDefinition refer to this table by that string, so a rename must be
			// repeated there.
			INSituation.Alias = "INSituation";
			INSituation.DBName = "INSituation";
			INSituation.Description = "Situazione nota integrativa";
			// The table is registered before any column is added. The columns are then attached to
			// the registered descriptor through AddField.
			AddTable(_INSituation);
			
			//--------------------------------------------------
			//	INSituation Fields
			//--------------------------------------------------

			//	INSituation.INSituationProgr Field
			_INSituation_INSituationProgr = ( NumericFieldDescriptor ) INSituation.CreateNumericField();
			// Each column follows the same steps. The table's factory creates a descriptor, which
			// is cast to its concrete type and kept in the field. The public getter then sets its
			// properties, and AddField attaches it. The explicit cast throws InvalidCastException
			// if the factory returns another type.
			INSituation_INSituationProgr.Alias = "INSituationProgr";
			INSituation_INSituationProgr.DBName = "INSituationProgr";
			INSituation_INSituationProgr.LabelDescription = "Progr. Situazione NI";
			INSituation_INSituationProgr.StatusBarDescription = "Progr. Situazione NI";
			INSituation_INSituationProgr.ToolTipDescription = "Progr. Situazione NI";
			INSituation_INSituationProgr.LabelDescriptionID = null;
			INSituation_INSituationProgr.StatusbarDescriptionID = null;
			INSituation_INSituationProgr.TooltipDescriptionID = null;
			INSituation_INSituationProgr.Nullable = false;
			// Non-nullable key column, the single-column key of the master table. Its value is
			// repeated as the first key part in rows and details.
			INSituation_INSituationProgr.KeyField = true;
			INSituation_INSituationProgr.UnboundField = false;
			// Stored as Double with ten digits and no decimals, so it holds whole numbers up to
			// 9,999,999,999. That is larger than Int32.MaxValue (2,147,483,647), so code
			// converting it to int can overflow for large values.
			INSituation_INSituationProgr.Type = AlrilixDbTypes.Double;
			INSituation_INSituationProgr.AllowedSigns = AllowedSigns.Both;
			INSituation_INSituationProgr.Rounding = Roundings.ArtimeticRounding;
			INSituation_INSituationProgr.PrecisionDigits = 10;
			INSituation_INSituationProgr.DecimalDigits = 0; 
			INSituation.AddField( _INSituation_INSituationProgr );

			//	INSituation.MadeDate Field
			_INSituation_MadeDate = ( DatetimeFieldDescriptor ) INSituation.CreateDatetimeField();
			INSituation_MadeDate.Alias = "MadeDate";
			INSituation_MadeDate.DBName = "MadeDate";
			INSituation_MadeDate.LabelDescription = "Data di creazione";
			INSituation_MadeDate.StatusBarDescription = "Data di creazione";
			INSituation_MadeDate.ToolTipDescription = "Data di creazione";
			INSituation_MadeDate.LabelDescriptionID = null;
			INSituation_MadeDate.StatusbarDescriptionID = null;
			INSituation_MadeDate.TooltipDescriptionID = null;
			INSituation_MadeDate.Nullable = true;
			INSituation_MadeDate.KeyField = false;
			INSituation_MadeDate.UnboundField = false;
			INSituation.AddField( _INSituation_MadeDate );
			// Registers this column as the table's MadeDate. The explicit cast from
			// DatetimeFieldDescriptor to DateFieldDescriptor is checked at run time and throws
			// InvalidCastException if it fails.
			INSituation.MadeDate = ( DateFieldDescriptor ) INSituation_MadeDate;
			
			//	INSituation.UpdateDate Field
			_INSituation_UpdateDate = ( DatetimeFieldDescriptor ) INSituation.CreateDatetimeField();
			INSituation_UpdateDate.Alias = "UpdateDate";
			INSituation_UpdateDate.DBName = "UpdateDate";
			INSituation_UpdateDate.LabelDescription = "Data di modifica";
			INSituation_UpdateDate.StatusBarDescription = "Data di modifica";
			INSituation_UpdateDate.ToolTipDescription = "Data di modifica";
			INSituation_UpdateDate.LabelDescriptionID = null;
			INSituation_UpdateDate.StatusbarDescriptionID = null;
			INSituation_UpdateDate.TooltipDescriptionID = null;
			INSituation_UpdateDate.Nullable = true;
			INSituation_UpdateDate.KeyField = false;
			INSituation_UpdateDate.UnboundField = false;
			INSituation.AddField( _INSituation_UpdateDate );
			// Registers the modification date the same way, with the same run-time checked cast.
			INSituation.UpdateDate = ( DateFieldDescriptor ) INSituation_UpdateDate;
			
			//	INSituation.UpdateUser Field
			_INSituation_UpdateUser = ( NumericFieldDescriptor ) INSituation.CreateNumericField();
			INSituation_UpdateUser.Alias = "UpdateUser";
			INSituation_UpdateUser.DBName = "UpdateUser";
			INSituation_UpdateUser.LabelDescription = "Utente di modifica";
			INSituation_UpdateUser.StatusBarDescription = "Utente di modifica";
			INSituation_UpdateUser.ToolTipDescription = "Utente di modifica";
			INSituation_UpdateUser.LabelDescriptionID = null;
			INSituation_UpdateUser.StatusbarDescriptionID = null;
			INSituation_UpdateUser.TooltipDescriptionID = null;
			INSituation_UpdateUser.Nullable = true;
			INSituation_UpdateUser.KeyField = false;
			INSituation_UpdateUser.UnboundField = false;
			INSituation_UpdateUser.Type = AlrilixDbTypes.Double;
			INSituation_UpdateUser.AllowedSigns = AllowedSigns.Both;
			INSituation_UpdateUser.Rounding = Roundings.ArtimeticRounding;
			INSituation_UpdateUser.PrecisionDigits = 10;
			INSituation_UpdateUser.DecimalDigits = 0; 
			INSituation.AddField( _INSituation_UpdateUser );
			// Registers the modifying-user column on the table. No cast is needed here because the
			// numeric descriptor is assigned as it is.
			INSituation.UpdateUser = INSituation_UpdateUser;
			
			//	INSituation.MadeUser Field
			_INSituation_MadeUser = ( NumericFieldDescriptor ) INSituation.CreateNumericField();
			INSituation_MadeUser.Alias = "MadeUser";
			INSituation_MadeUser.DBName = "MadeUser";
			INSituation_MadeUser.LabelDescription = "Utente di creazione";
			INSituation_MadeUser.StatusBarDescription = "Utente di creazione";
			INSituation_MadeUser.ToolTipDescription = "Utente di creazione";
			INSituation_MadeUser.LabelDescriptionID = null;
			INSituation_MadeUser.StatusbarDescriptionID = null;
			INSituation_MadeUser.TooltipDescriptionID = null;
			INSituation_MadeUser.Nullable = true;
			INSituation_MadeUser.KeyField = false;
			INSituation_MadeUser.UnboundField = false;
			INSituation_MadeUser.Type = AlrilixDbTypes.Double;
			INSituation_MadeUser.AllowedSigns = AllowedSigns.Both;
			INSituation_MadeUser.Rounding = Roundings.ArtimeticRounding;
			INSituation_MadeUser.PrecisionDigits = 10;
			INSituation_MadeUser.DecimalDigits = 0; 
			INSituation.AddField( _INSituation_MadeUser );
			INSituation.MadeUser = INSituation_MadeUser;
			
			//	INSituation.CompanyCode Field
			_INSituation_CompanyCode = ( StringFieldDescriptor ) INSituation.CreateStringField();
			INSituation_CompanyCode.Alias = "CompanyCode";
			INSituation_CompanyCode.DBName = "CompanyCode";
			INSituation_CompanyCode.LabelDescription = "Azienda";
			INSituation_CompanyCode.StatusBarDescription = "Azienda";
			INSituation_CompanyCode.ToolTipDescription = "Azienda";
			// Non-nullable, ten characters. It is a match column for the CompanyMaster and
			// AccountSituationCEE lookups.
			INSituation_CompanyCode.Nullable = false;
			INSituation_CompanyCode.KeyField = false;
			INSituation_CompanyCode.Length = 10;
			INSituation_CompanyCode.AllowedChars = AllowedChars.All;
			INSituation_CompanyCode.ZeroFilled = false; 
			INSituation.AddField( _INSituation_CompanyCode );
			
			//	INSituation.INSituationDescription Field
			_INSituation_INSituationDescription = ( StringFieldDescriptor ) INSituation.CreateStringField();
			INSituation_INSituationDescription.Alias = "INSituationDescription";
			INSituation_INSituationDescription.DBName = "INSituationDescription";
			INSituation_INSituationDescription.LabelDescription = "Descrizione Nota Integrativa";
			INSituation_INSituationDescription.StatusBarDescription = "Descrizione Nota Integrativa";
			INSituation_INSituationDescription.ToolTipDescription = "Descrizione Nota Integrativa";
			INSituation_INSituationDescription.Nullable = false;
			INSituation_INSituationDescription.KeyField = false;
			INSituation_INSituationDescription.Length = 80;
			INSituation_INSituationDescription.AllowedChars = AllowedChars.All;
			INSituation_INSituationDescription.ZeroFilled = false; 
			INSituation.AddField( _INSituation_INSituationDescription );
			
			//	INSituation.CompanyGroupCode Field
			_INSituation_CompanyGroupCode = ( StringFieldDescriptor ) INSituation.CreateStringField();
			INSituation_CompanyGroupCode.Alias = "CompanyGroupCode";
			INSituation_CompanyGroupCode.DBName = "CompanyGroupCode";
			INSituation_CompanyGroupCode.LabelDescription = "Gruppo aziende";
			INSituation_CompanyGroupCode.StatusBarDescription = "Gruppo aziende";
			INSituation_CompanyGroupCode.ToolTipDescription = "Gruppo aziende";
			INSituation_CompanyGroupCode.Nullable = false;
			INSituation_CompanyGroupCode.KeyField = false;
			// Non-nullable, with a length of 80 characters, unlike the ten allowed for CompanyCode
			// and StructureCode.
			INSituation_CompanyGroupCode.Length = 80;
			INSituation_CompanyGroupCode.AllowedChars = AllowedChars.All;
			INSituation_CompanyGroupCode.ZeroFilled = false; 
			INSituation.AddField( _INSituation_CompanyGroupCode );
			
			//	INSituation.StructureCode Field
			_INSituation_StructureCode = ( StringFieldDescriptor ) INSituation.CreateStringField();
			INSituation_StructureCode.Alias = "StructureCode";
			INSituation_StructureCode.DBName = "StructureCode";
			INSituation_StructureCode.LabelDescription = "Struttura NI di riferimento";
			INSituation_StructureCode.StatusBarDescription = "Struttura NI di riferimento";
			INSituation_StructureCode.ToolTipDescription = "Struttura NI di riferimento";
			INSituation_StructureCode.Nullable = false;
			INSituation_StructureCode.KeyField = false;
			INSituation_StructureCode.Length = 10;
			INSituation_StructureCode.AllowedChars = AllowedChars.All;
			INSituation_StructureCode.ZeroFilled = false; 
			INSituation.AddField( _INSituation_StructureCode );
			
			//	INSituation.INSituationNotes Field
			_INSituation_INSituationNotes = ( StringFieldDescriptor ) INSituation.CreateStringField();
			INSituation_INSituationNotes.Alias = "INSituationNotes";
			INSituation_INSituationNotes.DBName = "INSituationNotes";
			INSituation_INSituationNotes.LabelDescription = "Note";
			INSituation_INSituationNotes.StatusBarDescription = "Note";
			INSituation_INSituationNotes.ToolTipDescription = "Note";
			// Nullable free-text notes of up to 255 characters. No lookup or relation uses this
			// column.
			INSituation_INSituationNotes.Nullable = true;
			INSituation_INSituationNotes.KeyField = false;
			INSituation_INSituationNotes.Length = 255;
			INSituation_INSituationNotes.AllowedChars = AllowedChars.All;
			INSituation_INSituationNotes.ZeroFilled = false; 
			INSituation.AddField( _INSituation_INSituationNotes );
			
			//	INSituation.AccountSituationCode Field
			_INSituation_AccountSituationCode = ( StringFieldDescriptor ) INSituation.CreateStringField();
			INSituation_AccountSituationCode.Alias = "AccountSituationCode";
			INSituation_AccountSituationCode.DBName = "AccountSituationCode";
			INSituation_AccountSituationCode.LabelDescription = "Situazione contabile";
			INSituation_AccountSituationCode.StatusBarDescription = "Situazione contabile";
			INSituation_AccountSituationCode.ToolTipDescription = "Situazione contabile";
			// Nullable. When it is null, the four-column AccountSituationCEE match has no value
			// for this part, and the left join keeps the situation anyway.
			INSituation_AccountSituationCode.Nullable = true;
			INSituation_AccountSituationCode.KeyField = false;
			INSituation_AccountSituationCode.Length = 10;
			INSituation_AccountSituationCode.AllowedChars = AllowedChars.All;
			INSituation_AccountSituationCode.ZeroFilled = false; 
			INSituation.AddField( _INSituation_AccountSituationCode );
			
			//	INSituation.BalanceSheetModelCode Field
			_INSituation_BalanceSheetModelCode = ( StringFieldDescriptor ) INSituation.CreateStringField();
			INSituation_BalanceSheetModelCode.Alias = "BalanceSheetModelCode";
			INSituation_BalanceSheetModelCode.DBName = "BalanceSheetModelCode";
			INSituation_BalanceSheetModelCode.LabelDescription = "Modello bilancio";
			INSituation_BalanceSheetModelCode.StatusBarDescription = "Modello bilancio";
			INSituation_BalanceSheetModelCode.ToolTipDescription = "Modello bilancio";
			INSituation_BalanceSheetModelCode.Nullable = true;
			INSituation_BalanceSheetModelCode.KeyField = false;
			// Nullable, six characters. It is one of the columns the BalanceSheetModel and
			// AccountSituationCEE lookups match on.
			INSituation_BalanceSheetModelCode.Length = 6;
			INSituation_BalanceSheetModelCode.AllowedChars = AllowedChars.All;
			INSituation_BalanceSheetModelCode.ZeroFilled = false; 
			INSituation.AddField( _INSituation_BalanceSheetModelCode );
			
			//	INSituation.INSituationProgrOrig Field
			_INSituation_INSituationProgrOrig = ( NumericFieldDescriptor ) INSituation.CreateNumericField();
			INSituation_INSituationProgrOrig.Alias = "INSituationProgrOrig";
			INSituation_INSituationProgrOrig.DBName = "INSituationProgrOrig";
			INSituation_INSituationProgrOrig.LabelDescription = "Nota integrativa di origine";
			INSituation_INSituationProgrOrig.StatusBarDescription = "Nota integrativa di origine";
			INSituation_INSituationProgrOrig.ToolTipDescription = "Nota integrativa di origine";
			INSituation_INSituationProgrOrig.LabelDescriptionID = null;
			INSituation_INSituationProgrOrig.StatusbarDescriptionID = null;
			INSituation_INSituationProgrOrig.TooltipDescriptionID = null;
			// Nullable integer-style progressive with the same ten-digit, zero-decimal format as
			// the key. It is not a key and takes part in no relation.
			INSituation_INSituationProgrOrig.Nullable = true;
			INSituation_INSituationProgrOrig.KeyField = false;
			INSituation_INSituationProgrOrig.UnboundField = false;
			INSituation_INSituationProgrOrig.Type = AlrilixDbTypes.Double;
			INSituation_INSituationProgrOrig.AllowedSigns = AllowedSigns.Both;
			INSituation_INSituationProgrOrig.Rounding = Roundings.ArtimeticRounding;
			INSituation_INSituationProgrOrig.PrecisionDigits = 10;
			INSituation_INSituationProgrOrig.DecimalDigits = 0; 
			INSituation.AddField( _INSituation_INSituationProgrOrig );
			
			//	INSituation.Version Field
			_INSituation_Version = ( TimeStampFieldDescriptor ) INSituation.CreateTimeStampField();
			INSituation_Version.Alias = "Version";
			INSituation_Version.DBName = "Version";
			INSituation_Version.Nullable = true;
			INSituation_Version.KeyField = false; 
			INSituation.AddField( _INSituation_Version );
			// Registers the Version column as the master table's TimeStampField. The rows and
			// details tables do the same with their own Version columns.
			INSituation.TimeStampField = INSituation_Version;
			
		}
		#endregion
		
		#region PrimaryEntitiesDefinition

		/// <summary>
		/// Builds the rows table and then the details table, using the same create, configure and
		/// AddField steps as the master method. It declares their keys but not their links, which
		/// RelationEntitiesDefinition adds.
		/// </summary>
		protected override void PrimaryEntitiesDefinition()
		{
			//--------------------------------------------------
			//	Tables
			//--------------------------------------------------
			_INSituationRows = CreateTable();
			INSituationRows.Alias = "INSituationRows";
			INSituationRows.DBName = "INSituationRows";
			INSituationRows.Description = "Situazione NI Righe";
			// Registers the rows table under INSituationRows. ExternalEntitiesDefinition and
			// RelationEntitiesDefinition both refer to it by this string.
			AddTable(_INSituationRows);
			
			//--------------------------------------------------
			//	INSituationRows Fields
			//--------------------------------------------------

			//	INSituationRows.InXbrl Field
			_INSituationRows_InXbrl = ( BoolFieldDescriptor ) INSituationRows.CreateBoolField();
			INSituationRows_InXbrl.Alias = "InXbrl";
			INSituationRows_InXbrl.DBName = "InXbrl";
			INSituationRows_InXbrl.LabelDescription = "In Xbrl";
			INSituationRows_InXbrl.StatusBarDescription = "In Xbrl";
			INSituationRows_InXbrl.ToolTipDescription = "In Xbrl";
			INSituationRows_InXbrl.LabelDescriptionID = null;
			INSituationRows_InXbrl.StatusbarDescriptionID = null;
			INSituationRows_InXbrl.TooltipDescriptionID = null;
			INSituationRows_InXbrl.Nullable = false;
			INSituationRows_InXbrl.KeyField = false;
			INSituationRows_InXbrl.UnboundField = false;
			// Default value is produced by parsing the text False. Since the column is
			// non-nullable, a new row starts as false unless set.
			INSituationRows_InXbrl.DefaultValue = AlrilixBool.Parse("False");
			INSituationRows.AddField( _INSituationRows_InXbrl );
			
			//	INSituationRows.TagName Field
			_INSituationRows_TagName = ( StringFieldDescriptor ) INSituationRows.CreateStringField();
			INSituationRows_TagName.Alias = "TagName";
			INSituationRows_TagName.DBName = "TagName";
			INSituationRows_TagName.LabelDescription = "Nome tag";
			INSituationRows_TagName.StatusBarDescription = "Nome tag";
			INSituationRows_TagName.ToolTipDescription = "Nome tag";
			INSituationRows_TagName.Nullable = false;
			INSituationRows_TagName.KeyField = false;
			// Non-nullable tag name of up to 255 characters. Together with TaxonomyCode, it is the
			// match for the INTaxonomyTag lookup.
			INSituationRows_TagName.Length = 255;
			INSituationRows_TagName.AllowedChars = AllowedChars.All;
			INSituationRows_TagName.ZeroFilled = false; 
			INSituationRows.AddField( _INSituationRows_TagName );
			
			//	INSituationRows.TagValue Field
			_INSituationRows_TagValue = ( StringFieldDescriptor ) INSituationRows.CreateStringField();
			INSituationRows_TagValue.Alias = "TagValue";
			INSituationRows_TagValue.DBName = "TagValue";
			INSituationRows_TagValue.LabelDescription = "Valore tag";
			INSituationRows_TagValue.StatusBarDescription = "Valore tag";
			INSituationRows_TagValue.ToolTipDescription = "Valore tag";
			INSituationRows_TagValue.Nullable = true;
			INSituationRows_TagValue.KeyField = false;
			// Length is set to Int32.MaxValue, so no practical length limit is declared for the
			// tag value.
			INSituationRows_TagValue.Length = System.Int32.MaxValue;
			INSituationRows_TagValue.AllowedChars = AllowedChars.All;
			INSituationRows_TagValue.ZeroFilled = false; 
			INSituationRows.AddField( _INSituationRows_TagValue );
			
			//	INSituationRows.ParentTagName Field
			_INSituationRows_ParentTagName = ( StringFieldDescriptor ) INSituationRows.CreateStringField();
			INSituationRows_ParentTagName.Alias = "ParentTagName";
			INSituationRows_ParentTagName.DBName = "ParentTagName";
			INSituationRows_ParentTagName.LabelDescription = "Nome tag padre";
			INSituationRows_ParentTagName.StatusBarDescription = "Nome tag padre";
			INSituationRows_ParentTagName.ToolTipDescription = "Nome tag padre";
			INSituationRows_ParentTagName.Nullable = true;
			INSituationRows_ParentTagName.KeyField = false;
			INSituationRows_ParentTagName.Length = 255;
			INSituationRows_ParentTagName.AllowedChars = AllowedChars.All;
			INSituationRows_ParentTagName.ZeroFilled = false; 
			INSituationRows.AddField( _INSituationRows_ParentTagName );
			
			//	INSituationRows.TaxonomyCode Field
			_INSituationRows_TaxonomyCode = ( StringFieldDescriptor ) INSituationRows.CreateStringField();
			INSituationRows_TaxonomyCode.Alias = "TaxonomyCode";
			INSituationRows_TaxonomyCode.DBName = "TaxonomyCode";
			INSituationRows_TaxonomyCode.LabelDescription = "Codice tassonomia";
			INSituationRows_TaxonomyCode.StatusBarDescription = "Codice tassonomia";
			INSituationRows_TaxonomyCode.ToolTipDescription = "Codice tassonomia";
			// Non-nullable, 50 characters. It is the first match column of both taxonomy lookups
			// on this table.
			INSituationRows_TaxonomyCode.Nullable = false;
			INSituationRows_TaxonomyCode.KeyField = false;
			INSituationRows_TaxonomyCode.Length = 50;
			INSituationRows_TaxonomyCode.AllowedChars = AllowedChars.All;
			INSituationRows_TaxonomyCode.ZeroFilled = false; 
			INSituationRows.AddField( _INSituationRows_TaxonomyCode );
			
			//	INSituationRows.MadeDate Field
			_INSituationRows_MadeDate = ( DatetimeFieldDescriptor ) INSituationRows.CreateDatetimeField();
			INSituationRows_MadeDate.Alias = "MadeDate";
			INSituationRows_MadeDate.DBName = "MadeDate";
			INSituationRows_MadeDate.LabelDescription = "Data di creazione";
			INSituationRows_MadeDate.StatusBarDescription = "Data di creazione";
			INSituationRows_MadeDate.ToolTipDescription = "Data di creazione";
			INSituationRows_MadeDate.LabelDescriptionID = null;
			INSituationRows_MadeDate.StatusbarDescriptionID = null;
			INSituationRows_MadeDate.TooltipDescriptionID = null;
			INSituationRows_MadeDate.Nullable = true;
			INSituationRows_MadeDate.KeyField = false;
			INSituationRows_MadeDate.UnboundField = false;
			INSituationRows.AddField( _INSituationRows_MadeDate );
			// Registers the row creation date. The cast to DateFieldDescriptor is checked at run
			// time, as in the master table.
			INSituationRows.MadeDate = ( DateFieldDescriptor ) INSituationRows_MadeDate;
			
			//	INSituationRows.MadeUser Field
			_INSituationRows_MadeUser = ( NumericFieldDescriptor ) INSituationRows.CreateNumericField();
			INSituationRows_MadeUser.Alias = "MadeUser";
			INSituationRows_MadeUser.DBName = "MadeUser";
			INSituationRows_MadeUser.LabelDescription = "Utente creazione";
			INSituationRows_MadeUser.StatusBarDescription = "Utente creazione";
			INSituationRows_MadeUser.ToolTipDescription = "Utente creazione";
			INSituationRows_MadeUser.LabelDescriptionID = null;
			INSituationRows_MadeUser.StatusbarDescriptionID = null;
			INSituationRows_MadeUser.TooltipDescriptionID = null;
			INSituationRows_MadeUser.Nullable = true;
			INSituationRows_MadeUser.KeyField = false;
			INSituationRows_MadeUser.UnboundField = false;
			INSituationRows_MadeUser.Type = AlrilixDbTypes.Double;
			INSituationRows_MadeUser.AllowedSigns = AllowedSigns.Both;
			INSituationRows_MadeUser.Rounding = Roundings.ArtimeticRounding;
			INSituationRows_MadeUser.PrecisionDigits = 10;
			INSituationRows_MadeUser.DecimalDigits = 0; 
			INSituationRows.AddField( _INSituationRows_MadeUser );
			// Registers the creating-user column of the rows table.
			INSituationRows.MadeUser = INSituationRows_MadeUser;
			
			//	INSituationRows.UpdateDate Field
			_INSituationRows_UpdateDate = ( DatetimeFieldDescriptor ) INSituationRows.CreateDatetimeField();
			INSituationRows_UpdateDate.Alias = "UpdateDate";
			INSituationRows_UpdateDate.DBName = "UpdateDate";
			INSituationRows_UpdateDate.LabelDescription = "Data di modifica";
			INSituationRows_UpdateDate.StatusBarDescription = "Data di modifica";
			INSituationRows_UpdateDate.ToolTipDescription = "Data di modifica";
			INSituationRows_UpdateDate.LabelDescriptionID = null;
			INSituationRows_UpdateDate.StatusbarDescriptionID = null;
			INSituationRows_UpdateDate.TooltipDescriptionID = null;
			INSituationRows_UpdateDate.Nullable = true;
			INSituationRows_UpdateDate.KeyField = false;
			INSituationRows_UpdateDate.UnboundField = false;
			INSituationRows.AddField( _INSituationRows_UpdateDate );
			// Registers the row modification date with the same run-time checked cast.
			INSituationRows.UpdateDate = ( DateFieldDescriptor ) INSituationRows_UpdateDate;
			
			//	INSituationRows.UpdateUser Field
			_INSituationRows_UpdateUser = ( NumericFieldDescriptor ) INSituationRows.CreateNumericField();
			INSituationRows_UpdateUser.Alias = "UpdateUser";
			INSituationRows_UpdateUser.DBName = "UpdateUser";
			INSituationRows_UpdateUser.LabelDescription = "Utente modifica";
			INSituationRows_UpdateUser.StatusBarDescription = "Utente modifica";
			INSituationRows_UpdateUser.ToolTipDescription = "Utente modifica";
			INSituationRows_UpdateUser.LabelDescriptionID = null;
			INSituationRows_UpdateUser.StatusbarDescriptionID = null;
			INSituationRows_UpdateUser.TooltipDescriptionID = null;
			INSituationRows_UpdateUser.Nullable = true;
			INSituationRows_UpdateUser.KeyField = false;
			INSituationRows_UpdateUser.UnboundField = false;
			INSituationRows_UpdateUser.Type = AlrilixDbTypes.Double;
			INSituationRows_UpdateUser.AllowedSigns = AllowedSigns.Both;
			INSituationRows_UpdateUser.Rounding = Roundings.ArtimeticRounding;
			INSituationRows_UpdateUser.PrecisionDigits = 10;
			INSituationRows_UpdateUser.DecimalDigits = 0; 
			INSituationRows.AddField( _INSituationRows_UpdateUser );
			// Registers the modifying-user column of the rows table.
			INSituationRows.UpdateUser = INSituationRows_UpdateUser;
			
			//	INSituationRows.OrderNumber Field
			_INSituationRows_OrderNumber = ( NumericFieldDescriptor ) INSituationRows.CreateNumericField();
			INSituationRows_OrderNumber.Alias = "OrderNumber";
			INSituationRows_OrderNumber.DBName = "OrderNumber";
			INSituationRows_OrderNumber.LabelDescription = "Numero ordine";
			INSituationRows_OrderNumber.StatusBarDescription = "Numero ordine";
			INSituationRows_OrderNumber.ToolTipDescription = "Numero ordine";
			INSituationRows_OrderNumber.LabelDescriptionID = null;
			INSituationRows_OrderNumber.StatusbarDescriptionID = null;
			INSituationRows_OrderNumber.TooltipDescriptionID = null;
			INSituationRows_OrderNumber.Nullable = false;
			INSituationRows_OrderNumber.KeyField = false;
			INSituationRows_OrderNumber.UnboundField = false;
			INSituationRows_OrderNumber.Type = AlrilixDbTypes.Double;
			// Non-nullable with AllowedSigns.Positive, unlike the other numeric columns here,
			// which allow both signs.
			INSituationRows_OrderNumber.AllowedSigns = AllowedSigns.Positive;
			INSituationRows_OrderNumber.Rounding = Roundings.ArtimeticRounding;
			INSituationRows_OrderNumber.PrecisionDigits = 10;
			INSituationRows_OrderNumber.DecimalDigits = 0; 
			INSituationRows.AddField( _INSituationRows_OrderNumber );
			
			//	INSituationRows.INRowProgr Field
			_INSituationRows_INRowProgr = ( NumericFieldDescriptor ) INSituationRows.CreateNumericField();
			INSituationRows_INRowProgr.Alias = "INRowProgr";
			INSituationRows_INRowProgr.DBName = "INRowProgr";
			INSituationRows_INRowProgr.LabelDescription = "Prog. Situazione NI";
			INSituationRows_INRowProgr.StatusBarDescription = "Prog. Situazione NI";
			INSituationRows_INRowProgr.ToolTipDescription = "Prog. Situazione NI";
			INSituationRows_INRowProgr.LabelDescriptionID = null;
			INSituationRows_INRowProgr.StatusbarDescriptionID = null;
			INSituationRows_INRowProgr.TooltipDescriptionID = null;
			INSituationRows_INRowProgr.Nullable = false;
			// First half of the row key. Together with INSituationProgr it must be unique, for
			// example rows (7, 1), (7, 2) and (7, 3) under situation 7.
			INSituationRows_INRowProgr.KeyField = true;
			INSituationRows_INRowProgr.UnboundField = false;
			INSituationRows_INRowProgr.Type = AlrilixDbTypes.Double;
			INSituationRows_INRowProgr.AllowedSigns = AllowedSigns.Both;
			INSituationRows_INRowProgr.Rounding = Roundings.ArtimeticRounding;
			INSituationRows_INRowProgr.PrecisionDigits = 10;
			INSituationRows_INRowProgr.DecimalDigits = 0; 
			INSituationRows.AddField( _INSituationRows_INRowProgr );
			
			//	INSituationRows.INSituationProgr Field
			_INSituationRows_INSituationProgr = ( NumericFieldDescriptor ) INSituationRows.CreateNumericField();
			INSituationRows_INSituationProgr.Alias = "INSituationProgr";
			INSituationRows_INSituationProgr.DBName = "INSituationProgr";
			INSituationRows_INSituationProgr.LabelDescription = "Prog, Situazione NI Riga";
			INSituationRows_INSituationProgr.StatusBarDescription = "Prog, Situazione NI Riga";
			INSituationRows_INSituationProgr.ToolTipDescription = "Prog, Situazione NI Riga";
			INSituationRows_INSituationProgr.LabelDescriptionID = null;
			INSituationRows_INSituationProgr.StatusbarDescriptionID = null;
			INSituationRows_INSituationProgr.TooltipDescriptionID = null;
			INSituationRows_INSituationProgr.Nullable = false;
			// Second key column. It carries the master situation's progressive and is the column
			// the first relation uses to link the two tables.
			INSituationRows_INSituationProgr.KeyField = true;
			INSituationRows_INSituationProgr.UnboundField = false;
			INSituationRows_INSituationProgr.Type = AlrilixDbTypes.Double;
			INSituationRows_INSituationProgr.AllowedSigns = AllowedSigns.Both;
			INSituationRows_INSituationProgr.Rounding = Roundings.ArtimeticRounding;
			INSituationRows_INSituationProgr.PrecisionDigits = 10;
			INSituationRows_INSituationProgr.DecimalDigits = 0; 
			INSituationRows.AddField( _INSituationRows_INSituationProgr );
			
			//	INSituationRows.LinkedChartId Field
			_INSituationRows_LinkedChartId = ( StringFieldDescriptor ) INSituationRows.CreateStringField();
			INSituationRows_LinkedChartId.Alias = "LinkedChartId";
			INSituationRows_LinkedChartId.DBName = "LinkedChartId";
			INSituationRows_LinkedChartId.LabelDescription = "Id prospetto collegato";
			INSituationRows_LinkedChartId.StatusBarDescription = "Id prospetto collegato";
			INSituationRows_LinkedChartId.ToolTipDescription = "Id prospetto collegato";
			INSituationRows_LinkedChartId.Nullable = true;
			INSituationRows_LinkedChartId.KeyField = false;
			// ChartId and LinkedChartId are both nullable and limited to five characters.
			INSituationRows_LinkedChartId.Length = 5;
			INSituationRows_LinkedChartId.AllowedChars = AllowedChars.All;
			INSituationRows_LinkedChartId.ZeroFilled = false; 
			INSituationRows.AddField( _INSituationRows_LinkedChartId );
			
			//	INSituationRows.ChartId Field
			_INSituationRows_ChartId = ( StringFieldDescriptor ) INSituationRows.CreateStringField();
			INSituationRows_ChartId.Alias = "ChartId";
			INSituationRows_ChartId.DBName = "ChartId";
			INSituationRows_ChartId.LabelDescription = "Id prospetto";
			INSituationRows_ChartId.StatusBarDescription = "Id prospetto";
			INSituationRows_ChartId.ToolTipDescription = "Id prospetto";
			INSituationRows_ChartId.Nullable = true;
			INSituationRows_ChartId.KeyField = false;
			INSituationRows_ChartId.Length = 5;
			INSituationRows_ChartId.AllowedChars = AllowedChars.All;
			INSituationRows_ChartId.ZeroFilled = false; 
			INSituationRows.AddField( _INSituationRows_ChartId );
			
			//	INSituationRows.DictionaryCode Field
			_INSituationRows_DictionaryCode = ( StringFieldDescriptor ) INSituationRows.CreateStringField();
			INSituationRows_DictionaryCode.Alias = "DictionaryCode";
			INSituationRows_DictionaryCode.DBName = "DictionaryCode";
			INSituationRows_DictionaryCode.LabelDescription = "Codice dizionario";
			INSituationRows_DictionaryCode.StatusBarDescription = "Codice dizionario";
			INSituationRows_DictionaryCode.ToolTipDescription = "Codice dizionario";
			INSituationRows_DictionaryCode.Nullable = true;
			INSituationRows_DictionaryCode.KeyField = false;
			INSituationRows_DictionaryCode.Length = 50;
			INSituationRows_DictionaryCode.AllowedChars = AllowedChars.All;
			INSituationRows_DictionaryCode.ZeroFilled = false; 
			INSituationRows.AddField( _INSituationRows_DictionaryCode );
			
			//	INSituationRows.DictionaryType Field
			_INSituationRows_DictionaryType = ( StringFieldDescriptor ) INSituationRows.CreateStringField();
			INSituationRows_DictionaryType.Alias = "DictionaryType";
			INSituationRows_DictionaryType.DBName = "DictionaryType";
			INSituationRows_DictionaryType.LabelDescription = "Tipo dizionario";
			INSituationRows_DictionaryType.StatusBarDescription = "Tipo dizionario";
			INSituationRows_DictionaryType.ToolTipDescription = "Tipo dizionario";
			INSituationRows_DictionaryType.Nullable = true;
			INSituationRows_DictionaryType.KeyField = false;
			// Nullable, two characters. Its companion DictionaryCode allows 50.
			INSituationRows_DictionaryType.Length = 2;
			INSituationRows_DictionaryType.AllowedChars = AllowedChars.All;
			INSituationRows_DictionaryType.ZeroFilled = false; 
			INSituationRows.AddField( _INSituationRows_DictionaryType );
			
			//	INSituationRows.TagContext Field
			_INSituationRows_TagContext = ( EnumeratedFieldDescriptor ) INSituationRows.CreateEnumeratedField();
			INSituationRows_TagContext.Alias = "TagContext";
			INSituationRows_TagContext.DBName = "TagContext";
			INSituationRows_TagContext.LabelDescription = "TODO";
			INSituationRows_TagContext.StatusBarDescription = "TODO";
			INSituationRows_TagContext.ToolTipDescription = "TODO";
			INSituationRows_TagContext.LabelDescriptionID = null;
			INSituationRows_TagContext.StatusbarDescriptionID = null;
			INSituationRows_TagContext.TooltipDescriptionID = null;
			INSituationRows_TagContext.Nullable = false;
			INSituationRows_TagContext.KeyField = false;
			INSituationRows_TagContext.UnboundField = false;
			// The allowed values come from the INStructureTagContext type assigned here. The
			// default INStructureTag applies because the column is non-nullable.
			INSituationRows_TagContext.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.INStructureTagContext);
			INSituationRows_TagContext.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.INStructureTagContext.INStructureTag;
			INSituationRows.AddField( _INSituationRows_TagContext );
			
			//	INSituationRows.TagValueNoHtml Field
			_INSituationRows_TagValueNoHtml = ( StringFieldDescriptor ) INSituationRows.CreateStringField();
			INSituationRows_TagValueNoHtml.Alias = "TagValueNoHtml";
			INSituationRows_TagValueNoHtml.DBName = "TagValueNoHtml";
			INSituationRows_TagValueNoHtml.LabelDescription = "Valore tag (no Html)";
			INSituationRows_TagValueNoHtml.StatusBarDescription = "Valore tag (no Html)";
			INSituationRows_TagValueNoHtml.ToolTipDescription = "Valore tag (no Html)";
			INSituationRows_TagValueNoHtml.Nullable = true;
			INSituationRows_TagValueNoHtml.KeyField = false;
			// A second unbounded text column, next to TagValue, with the same Int32.MaxValue
			// length.
			INSituationRows_TagValueNoHtml.Length = System.Int32.MaxValue;
			INSituationRows_TagValueNoHtml.AllowedChars = AllowedChars.All;
			INSituationRows_TagValueNoHtml.ZeroFilled = false; 
			INSituationRows.AddField( _INSituationRows_TagValueNoHtml );
			
			//	INSituationRows.ForcedValue Field
			_INSituationRows_ForcedValue = ( BoolFieldDescriptor ) INSituationRows.CreateBoolField();
			INSituationRows_ForcedValue.Alias = "ForcedValue";
			INSituationRows_ForcedValue.DBName = "ForcedValue";
			INSituationRows_ForcedValue.LabelDescription = "Valore forzato";
			INSituationRows_ForcedValue.StatusBarDescription = "Valore forzato";
			INSituationRows_ForcedValue.ToolTipDescription = "Valore forzato";
			INSituationRows_ForcedValue.LabelDescriptionID = null;
			INSituationRows_ForcedValue.StatusbarDescriptionID = null;
			INSituationRows_ForcedValue.TooltipDescriptionID = null;
			INSituationRows_ForcedValue.Nullable = false;
			INSituationRows_ForcedValue.KeyField = false;
			INSituationRows_ForcedValue.UnboundField = false;
			// Non-nullable flag, false by default, parsed from text in the same way as InXbrl.
			INSituationRows_ForcedValue.DefaultValue = AlrilixBool.Parse("False");
			INSituationRows.AddField( _INSituationRows_ForcedValue );
			
			//	INSituationRows.FormulaType Field
			_INSituationRows_FormulaType = ( EnumeratedFieldDescriptor ) INSituationRows.CreateEnumeratedField();
			INSituationRows_FormulaType.Alias = "FormulaType";
			INSituationRows_FormulaType.DBName = "FormulaType";
			INSituationRows_FormulaType.LabelDescription = "Formula";
			INSituationRows_FormulaType.StatusBarDescription = "Formula";
			INSituationRows_FormulaType.ToolTipDescription = "Formula";
			INSituationRows_FormulaType.LabelDescriptionID = null;
			INSituationRows_FormulaType.StatusbarDescriptionID = null;
			INSituationRows_FormulaType.TooltipDescriptionID = null;
			INSituationRows_FormulaType.Nullable = false;
			INSituationRows_FormulaType.KeyField = false;
			INSituationRows_FormulaType.UnboundField = false;
			// Values come from the FormulaType enumeration. NoFormula is the default of this
			// non-nullable column.
			INSituationRows_FormulaType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.FormulaType);
			INSituationRows_FormulaType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.FormulaType.NoFormula;
			INSituationRows.AddField( _INSituationRows_FormulaType );
			
			//	INSituationRows.TagDescription Field
			_INSituationRows_TagDescription = ( StringFieldDescriptor ) INSituationRows.CreateStringField();
			INSituationRows_TagDescription.Alias = "TagDescription";
			INSituationRows_TagDescription.DBName = "TagDescription";
			INSituationRows_TagDescription.LabelDescription = "Descrizione Tag";
			INSituationRows_TagDescription.StatusBarDescription = "Descrizione Tag";
			INSituationRows_TagDescription.ToolTipDescription = "Descrizione Tag";
			INSituationRows_TagDescription.Nullable = false;
			INSituationRows_TagDescription.KeyField = false;
			// Non-nullable description of up to 1000 characters.
			INSituationRows_TagDescription.Length = 1000;
			INSituationRows_TagDescription.AllowedChars = AllowedChars.All;
			INSituationRows_TagDescription.ZeroFilled = false; 
			INSituationRows.AddField( _INSituationRows_TagDescription );
			
			//	INSituationRows.Version Field
			_INSituationRows_Version = ( TimeStampFieldDescriptor ) INSituationRows.CreateTimeStampField();
			INSituationRows_Version.Alias = "Version";
			INSituationRows_Version.DBName = "Version";
			INSituationRows_Version.Nullable = true;
			INSituationRows_Version.KeyField = false; 
			INSituationRows.AddField( _INSituationRows_Version );
			// Registers the Version column as the rows table's TimeStampField.
			INSituationRows.TimeStampField = INSituationRows_Version;
			
			// The details table is created in the same method as the rows table. Both therefore
			// become available at the PrimaryDefined level.
			_INSituationRowDetails = CreateTable();
			INSituationRowDetails.Alias = "INSituationRowDetails";
			INSituationRowDetails.DBName = "INSituationRowDetails";
			INSituationRowDetails.Description = "Situazione NI Dettaglio Riga";
			// Registers the details table under INSituationRowDetails, the name
			// RelationEntitiesDefinition uses as its related table.
			AddTable(_INSituationRowDetails);
			
			//--------------------------------------------------
			//	INSituationRowDetails Fields
			//--------------------------------------------------
			
			//	INSituationRowDetails.INSituationProgr Field
			_INSituationRowDetails_INSituationProgr = ( NumericFieldDescriptor ) INSituationRowDetails.CreateNumericField();
			INSituationRowDetails_INSituationProgr.Alias = "INSituationProgr";
			INSituationRowDetails_INSituationProgr.DBName = "INSituationProgr";
			INSituationRowDetails_INSituationProgr.LabelDescription = "Prog. Situazione NI";
			INSituationRowDetails_INSituationProgr.StatusBarDescription = "Prog. Situazione NI";
			INSituationRowDetails_INSituationProgr.ToolTipDescription = "Prog. Situazione NI";
			INSituationRowDetails_INSituationProgr.LabelDescriptionID = null;
			INSituationRowDetails_INSituationProgr.StatusbarDescriptionID = null;
			INSituationRowDetails_INSituationProgr.TooltipDescriptionID = null;
			INSituationRowDetails_INSituationProgr.Nullable = false;
			// Start of a three-column key: situation, row and detail progressive. For example,
			// detail 2 of row 3 in situation 7 has the key (7, 3, 2).
			INSituationRowDetails_INSituationProgr.KeyField = true;
			INSituationRowDetails_INSituationProgr.UnboundField = false;
			INSituationRowDetails_INSituationProgr.Type = AlrilixDbTypes.Double;
			INSituationRowDetails_INSituationProgr.AllowedSigns = AllowedSigns.Both;
			INSituationRowDetails_INSituationProgr.Rounding = Roundings.ArtimeticRounding;
			INSituationRowDetails_INSituationProgr.PrecisionDigits = 10;
			INSituationRowDetails_INSituationProgr.DecimalDigits = 0; 
			INSituationRowDetails.AddField( _INSituationRowDetails_INSituationProgr );
			
			//	INSituationRowDetails.INRowProgr Field
			_INSituationRowDetails_INRowProgr = ( NumericFieldDescriptor ) INSituationRowDetails.CreateNumericField();
			INSituationRowDetails_INRowProgr.Alias = "INRowProgr";
			INSituationRowDetails_INRowProgr.DBName = "INRowProgr";
			INSituationRowDetails_INRowProgr.LabelDescription = "Prog. Riga Situazione NI";
			INSituationRowDetails_INRowProgr.StatusBarDescription = "Prog. Riga Situazione NI";
			INSituationRowDetails_INRowProgr.ToolTipDescription = "Prog. Riga Situazione NI";
			INSituationRowDetails_INRowProgr.LabelDescriptionID = null;
			INSituationRowDetails_INRowProgr.StatusbarDescriptionID = null;
			INSituationRowDetails_INRowProgr.TooltipDescriptionID = null;
			INSituationRowDetails_INRowProgr.Nullable = false;
			INSituationRowDetails_INRowProgr.KeyField = true;
			INSituationRowDetails_INRowProgr.UnboundField = false;
			INSituationRowDetails_INRowProgr.Type = AlrilixDbTypes.Double;
			INSituationRowDetails_INRowProgr.AllowedSigns = AllowedSigns.Both;
			INSituationRowDetails_INRowProgr.Rounding = Roundings.ArtimeticRounding;
			INSituationRowDetails_INRowProgr.PrecisionDigits = 10;
			INSituationRowDetails_INRowProgr.DecimalDigits = 0; 
			INSituationRowDetails.AddField( _INSituationRowDetails_INRowProgr );
			
			//	INSituationRowDetails.INRowDetailProgr Field
			_INSituationRowDetails_INRowDetailProgr = ( NumericFieldDescriptor ) INSituationRowDetails.CreateNumericField();
			INSituationRowDetails_INRowDetailProgr.Alias = "INRowDetailProgr";
			INSituationRowDetails_INRowDetailProgr.DBName = "INRowDetailProgr";
			INSituationRowDetails_INRowDetailProgr.LabelDescription = "Prog. Dettaglio Riga Situazione NI";
			INSituationRowDetails_INRowDetailProgr.StatusBarDescription = "Prog. Dettaglio Riga Situazione NI";
			INSituationRowDetails_INRowDetailProgr.ToolTipDescription = "Prog. Dettaglio Riga Situazione NI";
			INSituationRowDetails_INRowDetailProgr.LabelDescriptionID = null;
			INSituationRowDetails_INRowDetailProgr.StatusbarDescriptionID = null;
			INSituationRowDetails_INRowDetailProgr.TooltipDescriptionID = null;
			INSituationRowDetails_INRowDetailProgr.Nullable = false;
			// Last key column. It sets apart the details that share the same situation and row.
			INSituationRowDetails_INRowDetailProgr.KeyField = true;
			INSituationRowDetails_INRowDetailProgr.UnboundField = false;
			INSituationRowDetails_INRowDetailProgr.Type = AlrilixDbTypes.Double;
			INSituationRowDetails_INRowDetailProgr.AllowedSigns = AllowedSigns.Both;
			INSituationRowDetails_INRowDetailProgr.Rounding = Roundings.ArtimeticRounding;
			INSituationRowDetails_INRowDetailProgr.PrecisionDigits = 10;
			INSituationRowDetails_INRowDetailProgr.DecimalDigits = 0; 
			INSituationRowDetails.AddField( _INSituationRowDetails_INRowDetailProgr );
			
			//	INSituationRowDetails.MadeDate Field
			_INSituationRowDetails_MadeDate = ( DatetimeFieldDescriptor ) INSituationRowDetails.CreateDatetimeField();
			INSituationRowDetails_MadeDate.Alias = "MadeDate";
			INSituationRowDetails_MadeDate.DBName = "MadeDate";
			INSituationRowDetails_MadeDate.LabelDescription = "Data di creazione";
			INSituationRowDetails_MadeDate.StatusBarDescription = "Data di creazione";
			INSituationRowDetails_MadeDate.ToolTipDescription = "Data di creazione";
			INSituationRowDetails_MadeDate.LabelDescriptionID = null;
			INSituationRowDetails_MadeDate.StatusbarDescriptionID = null;
			INSituationRowDetails_MadeDate.TooltipDescriptionID = null;
			INSituationRowDetails_MadeDate.Nullable = true;
			INSituationRowDetails_MadeDate.KeyField = false;
			INSituationRowDetails_MadeDate.UnboundField = false;
			INSituationRowDetails.AddField( _INSituationRowDetails_MadeDate );
			// Registers the detail creation date with the same run-time checked cast as the other
			// tables.
			INSituationRowDetails.MadeDate = ( DateFieldDescriptor ) INSituationRowDetails_MadeDate;
			
			//	INSituationRowDetails.MadeUser Field
			_INSituationRowDetails_MadeUser = ( NumericFieldDescriptor ) INSituationRowDetails.CreateNumericField();
			INSituationRowDetails_MadeUser.Alias = "MadeUser";
			INSituationRowDetails_MadeUser.DBName = "MadeUser";
			INSituationRowDetails_MadeUser.LabelDescription = "Utente creazione";
			INSituationRowDetails_MadeUser.StatusBarDescription = "Utente creazione";
			INSituationRowDetails_MadeUser.ToolTipDescription = "Utente creazione";
			INSituationRowDetails_MadeUser.LabelDescriptionID = null;
			INSituationRowDetails_MadeUser.StatusbarDescriptionID = null;
			INSituationRowDetails_MadeUser.TooltipDescriptionID = null;
			INSituationRowDetails_MadeUser.Nullable = true;
			INSituationRowDetails_MadeUser.KeyField = false;
			INSituationRowDetails_MadeUser.UnboundField = false;
			INSituationRowDetails_MadeUser.Type = AlrilixDbTypes.Double;
			INSituationRowDetails_MadeUser.AllowedSigns = AllowedSigns.Both;
			INSituationRowDetails_MadeUser.Rounding = Roundings.ArtimeticRounding;
			INSituationRowDetails_MadeUser.PrecisionDigits = 10;
			INSituationRowDetails_MadeUser.DecimalDigits = 0; 
			INSituationRowDetails.AddField( _INSituationRowDetails_MadeUser );
			// Registers the creating-user column of the details table.
			INSituationRowDetails.MadeUser = INSituationRowDetails_MadeUser;
			
			//	INSituationRowDetails.UpdateDate Field
			_INSituationRowDetails_UpdateDate = ( DatetimeFieldDescriptor ) INSituationRowDetails.CreateDatetimeField();
			INSituationRowDetails_UpdateDate.Alias = "UpdateDate";
			INSituationRowDetails_UpdateDate.DBName = "UpdateDate";
			INSituationRowDetails_UpdateDate.LabelDescription = "Data di modifica";
			INSituationRowDetails_UpdateDate.StatusBarDescription = "Data di modifica";
			INSituationRowDetails_UpdateDate.ToolTipDescription = "Data di modifica";
			INSituationRowDetails_UpdateDate.LabelDescriptionID = null;
			INSituationRowDetails_UpdateDate.StatusbarDescriptionID = null;
			INSituationRowDetails_UpdateDate.TooltipDescriptionID = null;
			INSituationRowDetails_UpdateDate.Nullable = true;
			INSituationRowDetails_UpdateDate.KeyField = false;
			INSituationRowDetails_UpdateDate.UnboundField = false;
			INSituationRowDetails.AddField( _INSituationRowDetails_UpdateDate );
			// Registers the detail modification date with the run-time checked cast.
			INSituationRowDetails.UpdateDate = ( DateFieldDescriptor ) INSituationRowDetails_UpdateDate;
			
			//	INSituationRowDetails.UpdateUser Field
			_INSituationRowDetails_UpdateUser = ( NumericFieldDescriptor ) INSituationRowDetails.CreateNumericField();
			INSituationRowDetails_UpdateUser.Alias = "UpdateUser";
			INSituationRowDetails_UpdateUser.DBName = "UpdateUser";
			INSituationRowDetails_UpdateUser.LabelDescription = "Utente modifica";
			INSituationRowDetails_UpdateUser.StatusBarDescription = "Utente modifica";
			INSituationRowDetails_UpdateUser.ToolTipDescription = "Utente modifica";
			INSituationRowDetails_UpdateUser.LabelDescriptionID = null;
			INSituationRowDetails_UpdateUser.StatusbarDescriptionID = null;
			INSituationRowDetails_UpdateUser.TooltipDescriptionID = null;
			INSituationRowDetails_UpdateUser.Nullable = true;
			INSituationRowDetails_UpdateUser.KeyField = false;
			INSituationRowDetails_UpdateUser.UnboundField = false;
			INSituationRowDetails_UpdateUser.Type = AlrilixDbTypes.Double;
			INSituationRowDetails_UpdateUser.AllowedSigns = AllowedSigns.Both;
			INSituationRowDetails_UpdateUser.Rounding = Roundings.ArtimeticRounding;
			INSituationRowDetails_UpdateUser.PrecisionDigits = 10;
			INSituationRowDetails_UpdateUser.DecimalDigits = 0; 
			INSituationRowDetails.AddField( _INSituationRowDetails_UpdateUser );
			// Registers the modifying-user column of the details table.
			INSituationRowDetails.UpdateUser = INSituationRowDetails_UpdateUser;
			
			//	INSituationRowDetails.TagValue Field
			_INSituationRowDetails_TagValue = ( StringFieldDescriptor ) INSituationRowDetails.CreateStringField();
			INSituationRowDetails_TagValue.Alias = "TagValue";
			INSituationRowDetails_TagValue.DBName = "TagValue";
			INSituationRowDetails_TagValue.LabelDescription = "Valore Tag";
			INSituationRowDetails_TagValue.StatusBarDescription = "Valore Tag";
			INSituationRowDetails_TagValue.ToolTipDescription = "Valore Tag";
			INSituationRowDetails_TagValue.Nullable = true;
			INSituationRowDetails_TagValue.KeyField = false;
			// Unbounded text value for one detail. It is separate from the TagValue column of the
			// parent row.
			INSituationRowDetails_TagValue.Length = System.Int32.MaxValue;
			INSituationRowDetails_TagValue.AllowedChars = AllowedChars.All;
			INSituationRowDetails_TagValue.ZeroFilled = false; 
			INSituationRowDetails.AddField( _INSituationRowDetails_TagValue );
			
			//	INSituationRowDetails.Version Field
			_INSituationRowDetails_Version = ( TimeStampFieldDescriptor ) INSituationRowDetails.CreateTimeStampField();
			INSituationRowDetails_Version.Alias = "Version";
			INSituationRowDetails_Version.DBName = "Version";
			INSituationRowDetails_Version.Nullable = true;
			INSituationRowDetails_Version.KeyField = false; 
			INSituationRowDetails.AddField( _INSituationRowDetails_Version );
			// Registers the Version column as the details table's TimeStampField.
			INSituationRowDetails.TimeStampField = INSituationRowDetails_Version;
			
		}
		#endregion
		#region ExternalEntitiesDefinition

		/// <summary>
		/// Adds left-joined lookup tables to the master and rows tables. Each block creates a
		/// lookup through the table it hangs from, stores it, names it, sets its join type,
		/// registers it, adds binds from local to external columns, and adds the external fields to
		/// expose.
		/// </summary>
		protected override void ExternalEntitiesDefinition()
		{
			// One variable is reused for every lookup, so each block must finish all its settings
			// before the next block reassigns it. masterTable is found by name, first INSituation,
			// then INSituationRows.
			IExternalTableDescriptorView newExternalTable;
			ITableDescriptorView masterTable;

			//--------------------------------------------------
			//	External Tables
			//--------------------------------------------------
			
			masterTable = Tables[ "INSituation" ];

			//	CompanyMaster External Table
			newExternalTable = masterTable.CreateExternalTable();
			// The stored field and the local variable point to the same descriptor. The settings
			// made through the variable afterward are therefore visible through the public
			// property.
			_INSituation_CompanyMaster = newExternalTable;
			newExternalTable.Alias = "CompanyMaster";
			newExternalTable.LocalAlias = "CompanyMaster";
			newExternalTable.ExternalBusinessName = "BelriVel.eFiscali.SharedObjects.BS.CompanyMasterBS";
			// ForeignTableAlias names the local table the lookup hangs from. Here it matches the
			// INSituation table found above.
			newExternalTable.ForeignTableAlias = "INSituation";
			// Left relation: a situation whose codes match nothing in the lookup is still
			// returned, with the lookup's fields empty.
			newExternalTable.RelationType = RelationsType.Left;

			// DBName and SubstituteStatement are computed from the lookup after its aliases and
			// business name are set. They receive a descriptor that already carries those values,
			// so these lines stay below the assignments.
			newExternalTable.DBName = GetExternalTableDBName( newExternalTable );
			newExternalTable.SubstituteStatement = GetExternalTableSubstituteStatement( newExternalTable );
			// The lookup is attached to the master table before its binds and fields are added.
			// Those additions go to the same attached object.
			masterTable.AddExternalTable( newExternalTable );

			// Each bind maps a local column name, the key, to an external field that
			// GetExternalField looks up by the lookup's column name. Here both names are
			// CompanyCode.
			newExternalTable.ExternalBinds.Add( "CompanyCode", GetExternalField( newExternalTable, "CompanyCode" ) );

			// CreateExternalField builds a descriptor for the lookup's CompanyName column, and
			// AddField attaches it to that lookup so the public property can expose it.
			_INSituation_CompanyMaster_CompanyName = CreateExternalField( newExternalTable, "CompanyName" );
			newExternalTable.AddField( _INSituation_CompanyMaster_CompanyName );

			//	BalanceSheetModel External Table
			newExternalTable = masterTable.CreateExternalTable();
			_INSituation_BalanceSheetModel = newExternalTable;
			newExternalTable.Alias = "BalanceSheetModel";
			newExternalTable.LocalAlias = "BalanceSheetModel";
			newExternalTable.ExternalBusinessName = "BelriVel.eFiscali.XBRL.BS.BalanceSheetModelBS";
			newExternalTable.ForeignTableAlias = "INSituation";
			newExternalTable.RelationType = RelationsType.Left;

			newExternalTable.DBName = GetExternalTableDBName( newExternalTable );
			newExternalTable.SubstituteStatement = GetExternalTableSubstituteStatement( newExternalTable );
			masterTable.AddExternalTable( newExternalTable );

			// Two binds make a composite match. A situation with group G1 and model M1 joins only
			// the model that has both of those codes.
			newExternalTable.ExternalBinds.Add( "CompanyGroupCode", GetExternalField( newExternalTable, "CompanyGroupCode" ) );
			newExternalTable.ExternalBinds.Add( "BalanceSheetModelCode", GetExternalField( newExternalTable, "BalanceSheetModelCode" ) );

			_INSituation_BalanceSheetModel_BalanceSheetModelDescription = CreateExternalField( newExternalTable, "BalanceSheetModelDescription" );
			newExternalTable.AddField( _INSituation_BalanceSheetModel_BalanceSheetModelDescription );

			//	CompanyGroup External Table
			newExternalTable = masterTable.CreateExternalTable();
			_INSituation_CompanyGroup = newExternalTable;
			newExternalTable.Alias = "CompanyGroup";
			newExternalTable.LocalAlias = "CompanyGroup";
			newExternalTable.ExternalBusinessName = "BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS";
			newExternalTable.ForeignTableAlias = "INSituation";
			newExternalTable.RelationType = RelationsType.Left;

			newExternalTable.DBName = GetExternalTableDBName( newExternalTable );
			newExternalTable.SubstituteStatement = GetExternalTableSubstituteStatement( newExternalTable );
			masterTable.AddExternalTable( newExternalTable );

			// Company groups are matched on the single CompanyGroupCode column.
			newExternalTable.ExternalBinds.Add( "CompanyGroupCode", GetExternalField( newExternalTable, "CompanyGroupCode" ) );

			_INSituation_CompanyGroup_CompanyGroupName = CreateExternalField( newExternalTable, "CompanyGroupName" );
			newExternalTable.AddField( _INSituation_CompanyGroup_CompanyGroupName );

			//	INStructure External Table
			newExternalTable = masterTable.CreateExternalTable();
			_INSituation_INStructure = newExternalTable;
			newExternalTable.Alias = "INStructure";
			newExternalTable.LocalAlias = "INStructure";
			newExternalTable.ExternalBusinessName = "BelriVel.eFiscali.XBRL.BS.INStructureBS";
			newExternalTable.ForeignTableAlias = "INSituation";
			newExternalTable.RelationType = RelationsType.Left;

			newExternalTable.DBName = GetExternalTableDBName( newExternalTable );
			newExternalTable.SubstituteStatement = GetExternalTableSubstituteStatement( newExternalTable );
			masterTable.AddExternalTable( newExternalTable );

			// The structure is matched on StructureCode alone.
			newExternalTable.ExternalBinds.Add( "StructureCode", GetExternalField( newExternalTable, "StructureCode" ) );

			_INSituation_INStructure_StructureDescription = CreateExternalField( newExternalTable, "StructureDescription" );
			newExternalTable.AddField( _INSituation_INStructure_StructureDescription );

			_INSituation_INStructure_StructureType = CreateExternalField( newExternalTable, "StructureType" );
			newExternalTable.AddField( _INSituation_INStructure_StructureType );

			// The structure's TaxonomyCode is read from the lookup. Nothing here links it to the
			// rows table's TaxonomyCode column.
			_INSituation_INStructure_TaxonomyCode = CreateExternalField( newExternalTable, "TaxonomyCode" );
			newExternalTable.AddField( _INSituation_INStructure_TaxonomyCode );

			//	AccountSituationCEE External Table
			newExternalTable = masterTable.CreateExternalTable();
			_INSituation_AccountSituationCEE = newExternalTable;
			newExternalTable.Alias = "AccountSituationCEE";
			newExternalTable.LocalAlias = "AccountSituationCEE";
			newExternalTable.ExternalBusinessName = "BelriVel.eFiscali.XBRL.BS.AccountSituationCEEBS";
			newExternalTable.ForeignTableAlias = "INSituation";
			newExternalTable.RelationType = RelationsType.Left;

			newExternalTable.DBName = GetExternalTableDBName( newExternalTable );
			newExternalTable.SubstituteStatement = GetExternalTableSubstituteStatement( newExternalTable );
			masterTable.AddExternalTable( newExternalTable );

			// Four binds make the widest match in this class: group, company, balance sheet model
			// and account situation must all agree.
			newExternalTable.ExternalBinds.Add( "CompanyGroupCode", GetExternalField( newExternalTable, "CompanyGroupCode" ) );
			newExternalTable.ExternalBinds.Add( "CompanyCode", GetExternalField( newExternalTable, "CompanyCode" ) );
			newExternalTable.ExternalBinds.Add( "BalanceSheetModelCode", GetExternalField( newExternalTable, "BalanceSheetModelCode" ) );
			newExternalTable.ExternalBinds.Add( "AccountSituationCode", GetExternalField( newExternalTable, "AccountSituationCode" ) );

			_INSituation_AccountSituationCEE_AccountSituationDescription = CreateExternalField( newExternalTable, "AccountSituationDescription" );
			newExternalTable.AddField( _INSituation_AccountSituationCEE_AccountSituationDescription );

			//////
			//	External Tables on INSituationRows
			//////
			
			masterTable = Tables[ "INSituationRows" ];
			
			//	INTaxonomyTag External Table
			newExternalTable = masterTable.CreateExternalTable();
			// From this block on, masterTable is the rows table, so these lookups hang from
			// INSituationRows and name it as their ForeignTableAlias.
			_INSituationRows_INTaxonomyTag = newExternalTable;
			newExternalTable.Alias = "INTaxonomyTag";
			newExternalTable.LocalAlias = "INTaxonomyTag";
			newExternalTable.ExternalBusinessName = "BelriVel.eFiscali.XBRL.BS.INTaxonomyBS";
			newExternalTable.ForeignTableAlias = "INSituationRows";
			newExternalTable.RelationType = RelationsType.Left;

			newExternalTable.DBName = GetExternalTableDBName( newExternalTable );
			newExternalTable.SubstituteStatement = GetExternalTableSubstituteStatement( newExternalTable );
			masterTable.AddExternalTable( newExternalTable );

			// The row's taxonomy code and tag name are both matched, so the same tag name in
			// another taxonomy joins a different record.
			newExternalTable.ExternalBinds.Add( "TaxonomyCode", GetExternalField( newExternalTable, "TaxonomyCode" ) );
			newExternalTable.ExternalBinds.Add( "TagName", GetExternalField( newExternalTable, "TagName" ) );

			_INSituationRows_INTaxonomyTag_TagType = CreateExternalField( newExternalTable, "TagType" );
			newExternalTable.AddField( _INSituationRows_INTaxonomyTag_TagType );

			_INSituationRows_INTaxonomyTag_MaxOccurs = CreateExternalField( newExternalTable, "MaxOccurs" );
			newExternalTable.AddField( _INSituationRows_INTaxonomyTag_MaxOccurs );

			_INSituationRows_INTaxonomyTag_MinOccurs = CreateExternalField( newExternalTable, "MinOccurs" );
			newExternalTable.AddField( _INSituationRows_INTaxonomyTag_MinOccurs );

			_INSituationRows_INTaxonomyTag_Abstract = CreateExternalField( newExternalTable, "Abstract" );
			newExternalTable.AddField( _INSituationRows_INTaxonomyTag_Abstract );

			_INSituationRows_INTaxonomyTag_OrdinaryItemCode = CreateExternalField( newExternalTable, "OrdinaryItemCode" );
			newExternalTable.AddField( _INSituationRows_INTaxonomyTag_OrdinaryItemCode );

			_INSituationRows_INTaxonomyTag_AbbreviatedItemCode = CreateExternalField( newExternalTable, "AbbreviatedItemCode" );
			newExternalTable.AddField( _INSituationRows_INTaxonomyTag_AbbreviatedItemCode );

			//	INTaxonomyTagParent External Table
			newExternalTable = masterTable.CreateExternalTable();
			_INSituationRows_INTaxonomyTagParent = newExternalTable;
			// Alias repeats the first lookup's INTaxonomyTag. Only LocalAlias,
			// INTaxonomyTagParent, tells the two joins on this table apart.
			newExternalTable.Alias = "INTaxonomyTag";
			newExternalTable.LocalAlias = "INTaxonomyTagParent";
			newExternalTable.ExternalBusinessName = "BelriVel.eFiscali.XBRL.BS.INTaxonomyBS";
			newExternalTable.ForeignTableAlias = "INSituationRows";
			newExternalTable.RelationType = RelationsType.Left;

			newExternalTable.DBName = GetExternalTableDBName( newExternalTable );
			newExternalTable.SubstituteStatement = GetExternalTableSubstituteStatement( newExternalTable );
			masterTable.AddExternalTable( newExternalTable );

			newExternalTable.ExternalBinds.Add( "TaxonomyCode", GetExternalField( newExternalTable, "TaxonomyCode" ) );
			// The key is the row's ParentTagName column, and the external field is the lookup's
			// TagName. A row therefore joins the taxonomy record of its parent tag instead of its
			// own.
			newExternalTable.ExternalBinds.Add( "ParentTagName", GetExternalField( newExternalTable, "TagName" ) );

			_INSituationRows_INTaxonomyTagParent_Abstract = CreateExternalField( newExternalTable, "Abstract" );
			newExternalTable.AddField( _INSituationRows_INTaxonomyTagParent_Abstract );

			_INSituationRows_INTaxonomyTagParent_MaxOccurs = CreateExternalField( newExternalTable, "MaxOccurs" );
			newExternalTable.AddField( _INSituationRows_INTaxonomyTagParent_MaxOccurs );

			_INSituationRows_INTaxonomyTagParent_MinOccurs = CreateExternalField( newExternalTable, "MinOccurs" );
			newExternalTable.AddField( _INSituationRows_INTaxonomyTagParent_MinOccurs );

			_INSituationRows_INTaxonomyTagParent_TagType = CreateExternalField( newExternalTable, "TagType" );
			// Last field of the parent lookup. Unlike the first lookup, it adds no item-code
			// fields.
			newExternalTable.AddField( _INSituationRows_INTaxonomyTagParent_TagType );
			
		}

		#endregion

    #region RelationEntitiesDefinition

		/// <summary>
		/// Links the three tables in a chain, master to rows and rows to details, using the key
		/// columns the definition methods declared. Tables and columns are named by strings that
		/// must match those methods.
		/// </summary>
		protected override void RelationEntitiesDefinition()
		{

      //////
      //	Relations
      //////

      //	INSituationRows
			
			string table1 = "INSituation";
			string relTable = "INSituationRows";
			string[] table1Fields = new string[] { "INSituationProgr" };
			string[] relTableFields = new string[] { "INSituationProgr" };

      // CreateRelation pairs the two field lists by position, so table1Fields[i] is matched with
      // relTableFields[i]. Both arrays must have the same order and length.
      IRelationDescriptorView relation = CreateRelation( table1, relTable, table1Fields, relTableFields );
			relation.Description = "INSituation_INSituationRows";
			// Inner relation between master and rows, unlike the left joins used for lookups.
			relation.Type = RelationsType.Inner;
			// Registers the master-to-rows relation before the variables are reused for the next
			// relation.
			AddRelation( relation );
			
			//	INSituationRowDetails
			
			table1 = "INSituationRows";
			relTable = "INSituationRowDetails";
			// Two-column link. A detail keyed (7, 3, 2) belongs to the row keyed (7, 3), because
			// INSituationProgr pairs with INSituationProgr and INRowProgr pairs with INRowProgr.
			table1Fields = new string[] { "INSituationProgr", "INRowProgr" };
			relTableFields = new string[] { "INSituationProgr", "INRowProgr" };

      relation = CreateRelation( table1, relTable, table1Fields, relTableFields );
			relation.Description = "INSituationRows_INSituationRowDetails";
			// Inner relation between rows and details, of the same type as the master-to-rows
			// link.
			relation.Type = RelationsType.Inner;
			// Registers the rows-to-details relation, which completes the chain from situation
			// down to detail.
			AddRelation( relation );
		}
    #endregion

	}
}
