/*
 * Describes, through typed field descriptors, the data structure of a balance sheet model entity:
 * a main BalanceSheetModel table, the BalanceSheetModelHeading, BalanceSheetModelLevels and
 * BalanceSheetLinkedXBRLModel tables, and external tables that supply a descriptive column for
 * some of them. The constructor only records identity strings naming the matching business, data
 * layer and dataset types. Each public property calls InternalMakeDefinition with an
 * EntityDefinitionStatus before returning its private backing field. BalanceSheetModel members ask
 * for BasicFields, and heading and levels members ask for Headers. Callers should read the
 * properties rather than the fields, since only the properties make that call first.
 */
using System;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;

namespace BelriVel.eFiscali.XBRL.ED
{
	public partial class BalanceSheetModelED : EntityDefinition
	{
		// Data structure entity fields
		private ITableDescriptorView _BalanceSheetModel;
		/// <summary>
		/// Each descriptor field is named after its owning table view, then an underscore, then the
		/// column. Each group of columns follows the ITableDescriptorView field for its table, so
		/// the prefix tells which table a column belongs to.
		/// </summary>
		private StringFieldDescriptor _BalanceSheetModel_BalanceSheetModelCode;
		private StringFieldDescriptor _BalanceSheetModel_BalanceSheetModelDescription;
		private BoolFieldDescriptor _BalanceSheetModel_BalanceSheetXBRLFlag;
		private BoolFieldDescriptor _BalanceSheetModel_ComebackDescriptionFlag;
		private BoolFieldDescriptor _BalanceSheetModel_ComebackValueFlag;
		/// <summary>
		/// CompanyGroupCode and BalanceSheetModelCode appear in all four tables with the same
		/// string type. They are the columns that every table here has in common, alongside the
		/// audit columns and Version.
		/// </summary>
		private StringFieldDescriptor _BalanceSheetModel_CompanyGroupCode;
		private NumericFieldDescriptor _BalanceSheetModel_ElementaryLevelsNumber;
		/// <summary>
		/// Alignment, separation and negative-number settings use EnumeratedFieldDescriptor rather
		/// than a string or numeric descriptor, so their values are a set of choices rather than
		/// free text.
		/// </summary>
		private EnumeratedFieldDescriptor _BalanceSheetModel_FootAlignmentIndicator;
		/// <summary>
		/// Heading and foot formatting come in parallel groups. Alignment, bold, italics,
		/// underlined, character type and character dimension each exist once for the heading and
		/// once for the foot, so a change to one side usually has a counterpart on the other.
		/// </summary>
		private BoolFieldDescriptor _BalanceSheetModel_FootBoldLettersFlag;
		private StringFieldDescriptor _BalanceSheetModel_FootCharacterType;
		private BoolFieldDescriptor _BalanceSheetModel_FootItalicsFlag;
		private BoolFieldDescriptor _BalanceSheetModel_FootUnderlinedFlag;
		private EnumeratedFieldDescriptor _BalanceSheetModel_HeadingAlignmentIndicator;
		private BoolFieldDescriptor _BalanceSheetModel_HeadingBoldLettersFlag;
		private NumericFieldDescriptor _BalanceSheetModel_HeadingCharacterDimension;
		private NumericFieldDescriptor _BalanceSheetModel_FootCharacterDimension;
		private StringFieldDescriptor _BalanceSheetModel_HeadingCharacterType;
		private BoolFieldDescriptor _BalanceSheetModel_HeadingItalicsFlag;
		private BoolFieldDescriptor _BalanceSheetModel_HeadingUnderlinedFlag;
		/// <summary>
		/// MadeDate, MadeUser, UpdateDate and UpdateUser form an audit group that is repeated with
		/// the same types in every table. Dates use DatetimeFieldDescriptor and users use
		/// NumericFieldDescriptor.
		/// </summary>
		private DatetimeFieldDescriptor _BalanceSheetModel_MadeDate;
		private NumericFieldDescriptor _BalanceSheetModel_MadeUser;
		private NumericFieldDescriptor _BalanceSheetModel_MaxCharacterNumber;
		private NumericFieldDescriptor _BalanceSheetModel_MaxNumberLevelsManaged;
		private DatetimeFieldDescriptor _BalanceSheetModel_UpdateDate;
		private NumericFieldDescriptor _BalanceSheetModel_UpdateUser;
		private EnumeratedFieldDescriptor _BalanceSheetModel_SeparationItemIndicator;
		private EnumeratedFieldDescriptor _BalanceSheetModel_NegativeNumbersIndicator;
		private StringFieldDescriptor _BalanceSheetModel_TaxonomyLink;
		private StringFieldDescriptor _BalanceSheetModel_ModelTaxonomyLink;
		/// <summary>
		/// Version is a TimeStampFieldDescriptor and closes the column list of each table group;
		/// every table defined in this class has one.
		/// </summary>
		private TimeStampFieldDescriptor _BalanceSheetModel_Version;
		/// <summary>
		/// Heading table descriptors. Its properties request EntityDefinitionStatus.Headers instead
		/// of BasicFields.
		/// </summary>
		private ITableDescriptorView _BalanceSheetModelHeading;
		private StringFieldDescriptor _BalanceSheetModelHeading_BalanceSheetModelCode;
		private StringFieldDescriptor _BalanceSheetModelHeading_CompanyGroupCode;
		private BoolFieldDescriptor _BalanceSheetModelHeading_CompressionFlag;
		/// <summary>
		/// The heading row has several numeric columns: HeadingLineNumber, PositionNumber,
		/// LineNumber, FieldCharacterNumber and RepetitionNumber, all declared as
		/// NumericFieldDescriptor.
		/// </summary>
		private NumericFieldDescriptor _BalanceSheetModelHeading_HeadingLineNumber;
		private DatetimeFieldDescriptor _BalanceSheetModelHeading_MadeDate;
		private NumericFieldDescriptor _BalanceSheetModelHeading_MadeUser;
		private NumericFieldDescriptor _BalanceSheetModelHeading_PositionNumber;
		private DatetimeFieldDescriptor _BalanceSheetModelHeading_UpdateDate;
		private NumericFieldDescriptor _BalanceSheetModelHeading_UpdateUser;
		private EnumeratedFieldDescriptor _BalanceSheetModelHeading_HeadingTypeIndicator;
		/// <summary>
		/// FieldCode and TableCode are plain strings on the heading row. A readable description for
		/// the same row comes from the FieldStructureHeading external table declared further down,
		/// not from this table.
		/// </summary>
		private StringFieldDescriptor _BalanceSheetModelHeading_FieldCode;
		private StringFieldDescriptor _BalanceSheetModelHeading_TableCode;
		private NumericFieldDescriptor _BalanceSheetModelHeading_FieldCharacterNumber;
		private NumericFieldDescriptor _BalanceSheetModelHeading_RepetitionNumber;
		private StringFieldDescriptor _BalanceSheetModelHeading_FieldLabel;
		private NumericFieldDescriptor _BalanceSheetModelHeading_LineNumber;
		private TimeStampFieldDescriptor _BalanceSheetModelHeading_Version;
		/// <summary>
		/// Levels table descriptors. Although this is a separate table, its properties request the
		/// same Headers status as the heading table.
		/// </summary>
		private ITableDescriptorView _BalanceSheetModelLevels;
		private StringFieldDescriptor _BalanceSheetModelLevels_BalanceSheetModelCode;
		private BoolFieldDescriptor _BalanceSheetModelLevels_BoldLettersFlag;
		private NumericFieldDescriptor _BalanceSheetModelLevels_CharacterDimension;
		private NumericFieldDescriptor _BalanceSheetModelLevels_CharacterNumber;
		private StringFieldDescriptor _BalanceSheetModelLevels_CharacterType;
		private StringFieldDescriptor _BalanceSheetModelLevels_CompanyGroupCode;
		private BoolFieldDescriptor _BalanceSheetModelLevels_ItalicsFlag;
		private StringFieldDescriptor _BalanceSheetModelLevels_LevelDescription;
		private NumericFieldDescriptor _BalanceSheetModelLevels_LevelNumber;
		private DatetimeFieldDescriptor _BalanceSheetModelLevels_MadeDate;
		/// <summary>
		/// Formatting for each level is kept on the levels row itself: bold, italics, underlined,
		/// page jump, character type, dimension and number. A level's format is therefore stored
		/// apart from the heading and foot settings of the main table.
		/// </summary>
		private BoolFieldDescriptor _BalanceSheetModelLevels_PageJumpFlag;
		private BoolFieldDescriptor _BalanceSheetModelLevels_UnderlinedFlag;
		private DatetimeFieldDescriptor _BalanceSheetModelLevels_UpdateDate;
		private NumericFieldDescriptor _BalanceSheetModelLevels_MadeUser;
		private NumericFieldDescriptor _BalanceSheetModelLevels_UpdateUser;
		private EnumeratedFieldDescriptor _BalanceSheetModelLevels_LevelTypeIndicator;
		private TimeStampFieldDescriptor _BalanceSheetModelLevels_Version;
		/// <summary>
		/// The linked XBRL model table holds a BalanceSheetCodeXBRLLinked string next to
		/// BalanceSheetModelCode and CompanyGroupCode, plus the audit columns and Version, and has
		/// no formatting columns.
		/// </summary>
		private ITableDescriptorView _BalanceSheetLinkedXBRLModel;
		private StringFieldDescriptor _BalanceSheetLinkedXBRLModel_BalanceSheetCodeXBRLLinked;
		private StringFieldDescriptor _BalanceSheetLinkedXBRLModel_BalanceSheetModelCode;
		private StringFieldDescriptor _BalanceSheetLinkedXBRLModel_CompanyGroupCode;
		private DatetimeFieldDescriptor _BalanceSheetLinkedXBRLModel_MadeDate;
		private NumericFieldDescriptor _BalanceSheetLinkedXBRLModel_MadeUser;
		private DatetimeFieldDescriptor _BalanceSheetLinkedXBRLModel_UpdateDate;
		private NumericFieldDescriptor _BalanceSheetLinkedXBRLModel_UpdateUser;
		private TimeStampFieldDescriptor _BalanceSheetLinkedXBRLModel_Version;

		// External table entity fields
		private IExternalTableDescriptorView _BalanceSheetModel_CompanyGroup;
		/// <summary>
		/// An external table descriptor pairs an IExternalTableDescriptorView with a
		/// GenericFieldDescriptor for the one column taken from it. Here that column is the company
		/// group name attached to the main table.
		/// </summary>
		private GenericFieldDescriptor _BalanceSheetModel_CompanyGroup_CompanyGroupName;
		/// <summary>
		/// Gives the heading table a FieldDescription column taken from the FieldStructureHeading
		/// external table.
		/// </summary>
		private IExternalTableDescriptorView _BalanceSheetModelHeading_FieldStructureHeading;
		private GenericFieldDescriptor _BalanceSheetModelHeading_FieldStructureHeading_FieldDescription;
		/// <summary>
		/// The linked XBRL table treats the BalanceSheetModel table itself as an external table, so
		/// a linked row can carry the model description.
		/// </summary>
		private IExternalTableDescriptorView _BalanceSheetLinkedXBRLModel_BalanceSheetModel;
		private GenericFieldDescriptor _BalanceSheetLinkedXBRLModel_BalanceSheetModel_BalanceSheetModelDescription;

		// Base constructor
		public BalanceSheetModelED(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
		{
			// Initialize the entity identification
			BaseName = "BalanceSheetModel";
			// EntityName, BusinessName, DataLayerName and DataSetName are full type names built
			// from BaseNamespace plus an ED, BS or DL segment and BaseName with a suffix. Renaming
			// the entity therefore means updating all of these strings together.
			BaseNamespace = "BelriVel.eFiscali.XBRL";
			EntityName = "BelriVel.eFiscali.XBRL.ED.BalanceSheetModelED";
			BusinessName = "BelriVel.eFiscali.XBRL.BS.BalanceSheetModelBS";
			DataLayerName = "BelriVel.eFiscali.XBRL.DL.BalanceSheetModelDL";
			DataSetName = "BelriVel.eFiscali.XBRL.DL.BalanceSheetModelDataSet";
			TechnicalObjectsNamespace = "BelriVel.eFiscali.XBRL.Objects";
			Description = "BalanceSheetModel";
			// The constructor creates no descriptor. The typed fields are only handed out by
			// properties after their InternalMakeDefinition call, so a new instance carries just
			// these identity values and the base class state.
			StaticData = false;
		}


		// Properties and eventual load methods for the entity fields

		public ITableDescriptorView BalanceSheetModel
		{
			// Every getter in this class follows the same two steps: request a definition status,
			// then return the backing field. It has no other logic or caching of its own.
			get
			{
				// The field is read only after this call, so whatever setup BasicFields triggers
				// in the base class has already run by the time the descriptor is returned.
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel;
			}
		}

		/// <summary>
		/// BalanceSheetModelCode on the main table shares its name with the code columns of the
		/// heading, levels and linked tables. Keep this column's descriptor and theirs in step when
		/// changing it.
		/// </summary>
		public StringFieldDescriptor BalanceSheetModel_BalanceSheetModelCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_BalanceSheetModelCode;
			}
		}

		public StringFieldDescriptor BalanceSheetModel_BalanceSheetModelDescription
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_BalanceSheetModelDescription;
			}
		}

		public BoolFieldDescriptor BalanceSheetModel_BalanceSheetXBRLFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_BalanceSheetXBRLFlag;
			}
		}

		public BoolFieldDescriptor BalanceSheetModel_ComebackDescriptionFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_ComebackDescriptionFlag;
			}
		}

		public BoolFieldDescriptor BalanceSheetModel_ComebackValueFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_ComebackValueFlag;
			}
		}

		/// <summary>
		/// CompanyGroupCode on the main table is the column the CompanyGroup external view relates
		/// to by name, since the external field is declared with the BalanceSheetModel_CompanyGroup
		/// prefix.
		/// </summary>
		public StringFieldDescriptor BalanceSheetModel_CompanyGroupCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_CompanyGroupCode;
			}
		}

		public NumericFieldDescriptor BalanceSheetModel_ElementaryLevelsNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_ElementaryLevelsNumber;
			}
		}

		public EnumeratedFieldDescriptor BalanceSheetModel_FootAlignmentIndicator
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_FootAlignmentIndicator;
			}
		}

		public BoolFieldDescriptor BalanceSheetModel_FootBoldLettersFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_FootBoldLettersFlag;
			}
		}

		public StringFieldDescriptor BalanceSheetModel_FootCharacterType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_FootCharacterType;
			}
		}

		public BoolFieldDescriptor BalanceSheetModel_FootItalicsFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_FootItalicsFlag;
			}
		}

		public BoolFieldDescriptor BalanceSheetModel_FootUnderlinedFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_FootUnderlinedFlag;
			}
		}

		public EnumeratedFieldDescriptor BalanceSheetModel_HeadingAlignmentIndicator
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_HeadingAlignmentIndicator;
			}
		}

		public BoolFieldDescriptor BalanceSheetModel_HeadingBoldLettersFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_HeadingBoldLettersFlag;
			}
		}

		public NumericFieldDescriptor BalanceSheetModel_HeadingCharacterDimension
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_HeadingCharacterDimension;
			}
		}

		public NumericFieldDescriptor BalanceSheetModel_FootCharacterDimension
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_FootCharacterDimension;
			}
		}

		public StringFieldDescriptor BalanceSheetModel_HeadingCharacterType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_HeadingCharacterType;
			}
		}

		public BoolFieldDescriptor BalanceSheetModel_HeadingItalicsFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_HeadingItalicsFlag;
			}
		}

		public BoolFieldDescriptor BalanceSheetModel_HeadingUnderlinedFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_HeadingUnderlinedFlag;
			}
		}

		/// <summary>
		/// The main table's audit getters request BasicFields like every other main-table column,
		/// so they become available at the same stage as the model code.
		/// </summary>
		public DatetimeFieldDescriptor BalanceSheetModel_MadeDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_MadeDate;
			}
		}

		public NumericFieldDescriptor BalanceSheetModel_MadeUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_MadeUser;
			}
		}

		public NumericFieldDescriptor BalanceSheetModel_MaxCharacterNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_MaxCharacterNumber;
			}
		}

		public NumericFieldDescriptor BalanceSheetModel_MaxNumberLevelsManaged
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_MaxNumberLevelsManaged;
			}
		}

		public DatetimeFieldDescriptor BalanceSheetModel_UpdateDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_UpdateDate;
			}
		}

		public NumericFieldDescriptor BalanceSheetModel_UpdateUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_UpdateUser;
			}
		}

		public EnumeratedFieldDescriptor BalanceSheetModel_SeparationItemIndicator
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_SeparationItemIndicator;
			}
		}

		public EnumeratedFieldDescriptor BalanceSheetModel_NegativeNumbersIndicator
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_NegativeNumbersIndicator;
			}
		}

		public StringFieldDescriptor BalanceSheetModel_TaxonomyLink
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_TaxonomyLink;
			}
		}

		public StringFieldDescriptor BalanceSheetModel_ModelTaxonomyLink
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_ModelTaxonomyLink;
			}
		}

		/// <summary>
		/// Version closes the main-table getters. Every property above this point requests
		/// BasicFields, and every property below requests Headers.
		/// </summary>
		public TimeStampFieldDescriptor BalanceSheetModel_Version
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.BasicFields);
				return _BalanceSheetModel_Version;
			}
		}

		public ITableDescriptorView BalanceSheetModelHeading
		{
			get
			{
				// Headers is requested here instead of BasicFields, so the heading table's
				// descriptors depend on a different definition stage than the main table's.
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelHeading;
			}
		}

		public StringFieldDescriptor BalanceSheetModelHeading_BalanceSheetModelCode
		{
			get
			{
				// The heading copy of BalanceSheetModelCode is a separate descriptor from the main
				// table's, even though both carry the same column name and type.
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelHeading_BalanceSheetModelCode;
			}
		}

		public StringFieldDescriptor BalanceSheetModelHeading_CompanyGroupCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelHeading_CompanyGroupCode;
			}
		}

		public BoolFieldDescriptor BalanceSheetModelHeading_CompressionFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelHeading_CompressionFlag;
			}
		}

		public NumericFieldDescriptor BalanceSheetModelHeading_HeadingLineNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelHeading_HeadingLineNumber;
			}
		}

		public DatetimeFieldDescriptor BalanceSheetModelHeading_MadeDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelHeading_MadeDate;
			}
		}

		public NumericFieldDescriptor BalanceSheetModelHeading_MadeUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelHeading_MadeUser;
			}
		}

		public NumericFieldDescriptor BalanceSheetModelHeading_PositionNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelHeading_PositionNumber;
			}
		}

		public DatetimeFieldDescriptor BalanceSheetModelHeading_UpdateDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelHeading_UpdateDate;
			}
		}

		public NumericFieldDescriptor BalanceSheetModelHeading_UpdateUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelHeading_UpdateUser;
			}
		}

		public EnumeratedFieldDescriptor BalanceSheetModelHeading_HeadingTypeIndicator
		{
			get
			{
				// HeadingTypeIndicator is the heading row's only enumerated column. Its set of
				// allowed values belongs to the descriptor, not to this getter.
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelHeading_HeadingTypeIndicator;
			}
		}

		public StringFieldDescriptor BalanceSheetModelHeading_FieldCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelHeading_FieldCode;
			}
		}

		public StringFieldDescriptor BalanceSheetModelHeading_TableCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelHeading_TableCode;
			}
		}

		public NumericFieldDescriptor BalanceSheetModelHeading_FieldCharacterNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				// FieldCharacterNumber is requested under Headers like every other heading column.
				// A new heading column added here would need the same request to be read at the
				// same stage.
				return _BalanceSheetModelHeading_FieldCharacterNumber;
			}
		}

		public NumericFieldDescriptor BalanceSheetModelHeading_RepetitionNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelHeading_RepetitionNumber;
			}
		}

		public StringFieldDescriptor BalanceSheetModelHeading_FieldLabel
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelHeading_FieldLabel;
			}
		}

		public NumericFieldDescriptor BalanceSheetModelHeading_LineNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelHeading_LineNumber;
			}
		}

		public TimeStampFieldDescriptor BalanceSheetModelHeading_Version
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelHeading_Version;
			}
		}

		public ITableDescriptorView BalanceSheetModelLevels
		{
			get
			{
				// The levels table also requests Headers rather than a status of its own. Levels
				// and heading descriptors are therefore requested at the same stage, and reading
				// either one requests that stage.
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelLevels;
			}
		}

		public StringFieldDescriptor BalanceSheetModelLevels_BalanceSheetModelCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelLevels_BalanceSheetModelCode;
			}
		}

		public BoolFieldDescriptor BalanceSheetModelLevels_BoldLettersFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelLevels_BoldLettersFlag;
			}
		}

		public NumericFieldDescriptor BalanceSheetModelLevels_CharacterDimension
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelLevels_CharacterDimension;
			}
		}

		public NumericFieldDescriptor BalanceSheetModelLevels_CharacterNumber
		{
			get
			{
				// CharacterNumber on a levels row is a separate numeric column from the main
				// table's MaxCharacterNumber, even though the two are similarly named.
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelLevels_CharacterNumber;
			}
		}

		public StringFieldDescriptor BalanceSheetModelLevels_CharacterType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelLevels_CharacterType;
			}
		}

		public StringFieldDescriptor BalanceSheetModelLevels_CompanyGroupCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				return _BalanceSheetModelLevels_CompanyGroupCode;
			}
		}

		public BoolFieldDescriptor BalanceSheetModelLevels_ItalicsFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Headers);
				// Like every levels getter, ItalicsFlag requests Headers before returning its
				// field.
				return _BalanceSheetModelLevels_ItalicsFlag;
			}
		}
	}
}
