/*
 * Describes a two-table data structure to the framework: a header table INStructure with one row
 * per structure code and a detail table INStructureRows whose rows hold tag names, values and
 * taxonomy codes for that structure. The constructor records the names of the entity, business,
 * data-layer and dataset types as plain strings. Each public getter calls InternalMakeDefinition
 * with a status and then returns a private descriptor field. MasterEntitiesDefinition fills the
 * header fields (read through StaticValues getters), PrimaryEntitiesDefinition fills the row
 * fields (read through Primary getters), and RelationEntitiesDefinition joins the two tables
 * one-to-many on StructureCode by alias.
 */
namespace BelriVel.eFiscali.XBRL.ED
{
	/// <summary>
	/// Native C# Implementation of Entity INStructureED
	/// </summary>
	/// <remarks>
	/// Struttura Nota Integrativa
	/// </remarks>
	[global::System.Serializable]
	public class INStructureED : global::BelriVel.Framework.BaseBusiness.EntityDefinition
	{

		#region DECLARATIONS
		/// <summary>
		/// Descriptor for the header table. Within this class it is assigned only in
		/// MasterEntitiesDefinition, so until that method has run it holds null, as do the ten
		/// header field descriptors that follow.
		/// </summary>
		private global::BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _INStructure;
		private global::BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _INStructure_MadeDate;
		private global::BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INStructure_MadeUser;
		private global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INStructure_StructureCode;
		private global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INStructure_StructureDescription;
		private global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INStructure_StructureNotes;
		private global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INStructure_TaxonomyCode;
		private global::BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _INStructure_UpdateDate;
		private global::BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INStructure_UpdateUser;
		private global::BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _INStructure_StructureType;
		private global::BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _INStructure_Version;
		/// <summary>
		/// Descriptor for the detail table. Within this class it is assigned only in
		/// PrimaryEntitiesDefinition, and so are the nineteen row field descriptors below; before
		/// that method runs they all hold null.
		/// </summary>
		private global::BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _INStructureRows;
		private global::BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _INStructureRows_MadeDate;
		private global::BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INStructureRows_MadeUser;
		private global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INStructureRows_ParentTagName;
		private global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INStructureRows_TagName;
		private global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INStructureRows_TagValue;
		private global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INStructureRows_TaxonomyCode;
		private global::BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _INStructureRows_UpdateDate;
		private global::BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INStructureRows_UpdateUser;
		private global::BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INStructureRows_OrderNumber;
		private global::BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _INStructureRows_RowId;
		private global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INStructureRows_LinkedChartId;
		private global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INStructureRows_ChartId;
		private global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INStructureRows_StructureCode;
		private global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INStructureRows_DictionaryCode;
		private global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INStructureRows_DictionaryType;
		private global::BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _INStructureRows_TagContext;
		private global::BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _INStructureRows_FormulaType;
		private global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _INStructureRows_TagDescription;
		private global::BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _INStructureRows_Version;
		#endregion DECLARATIONS

		#region CONSTRUCTORS
		/// <summary>
		/// Constructor to be called specifying all parameters to be submitted to the Business.
		/// </summary>
		/// <param name="connection">The connection to be used by this <see cref="EntityDefinition"/></param>
		/// <param name="infoSystem">The <see cref="InfoSystem"/> object describing security, validation and 
		/// administration context objects.</param>
		public INStructureED(global::BelriVel.Framework.Connections.Connection connection, global::BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
			// BaseName and the alias given to the header table in MasterEntitiesDefinition are the
			// same string, "INStructure".
			BaseName = "INStructure";
			BaseNamespace = "BelriVel.eFiscali.XBRL";
			// EntityName and the type names below are plain strings, so renaming those types in
			// code does not update them and the compiler will not flag a mismatch.
			EntityName = "BelriVel.eFiscali.XBRL.ED.INStructureED";
			BusinessName = "BelriVel.eFiscali.XBRL.BS.INStructureBS";
			DataLayerName = "BelriVel.eFiscali.XBRL.DL.INStructureDL";
			DataSetName = "BelriVel.eFiscali.XBRL.DL.INStructureDataSet";
			TechnicalObjectsNamespace = "BelriVel.eFiscali.XBRL.Objects";
			// The same Italian text is used as the Description of the header table, so changing
			// one does not change the other.
			Description = "Struttura Nota Integrativa";
			// Marks this definition as not static data. The two tables below get their descriptors
			// from separate definition methods under different statuses.
			StaticData = false;
		}
		#endregion CONSTRUCTORS

		#region PUBLIC PROPERTIES
		/// <summary>
		/// Dictionary object containing main entitites (status = StaticValues)
		/// </summary>
		public global::BelriVel.Framework.BusinessDescriptors.ITableDescriptorView INStructure
		{
			// Every header getter follows the same pattern: request the definition for
			// StaticValues, then return the field. Reading the private field without that call can
			// give null.
			get
			{
				// The request names the StaticValues status, while the row getters further down
				// name Primary. Keep a new header field on StaticValues so its getter matches the
				// method that assigns it.
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.StaticValues);
				return _INStructure;
			}
		}

		#region INStructure_Field
		/// <summary>
		/// Returns the header's creation-date descriptor. The same descriptor is also attached to
		/// the table as its MadeDate in MasterEntitiesDefinition.
		/// </summary>
		public global::BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor INStructure_MadeDate
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.StaticValues);
				return _INStructure_MadeDate;
			}
		}
		/// <summary>
		/// Returns the header's creation-user descriptor, which is also attached to the table as
		/// its MadeUser.
		/// </summary>
		public global::BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor INStructure_MadeUser
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.StaticValues);
				return _INStructure_MadeUser;
			}
		}
		/// <summary>
		/// Returns the header's key descriptor. It is also the column that links each header to its
		/// rows in RelationEntitiesDefinition.
		/// </summary>
		public global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor INStructure_StructureCode
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.StaticValues);
				return _INStructure_StructureCode;
			}
		}
		public global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor INStructure_StructureDescription
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.StaticValues);
				return _INStructure_StructureDescription;
			}
		}
		public global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor INStructure_StructureNotes
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.StaticValues);
				return _INStructure_StructureNotes;
			}
		}
		public global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor INStructure_TaxonomyCode
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.StaticValues);
				return _INStructure_TaxonomyCode;
			}
		}
		public global::BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor INStructure_UpdateDate
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.StaticValues);
				return _INStructure_UpdateDate;
			}
		}
		public global::BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor INStructure_UpdateUser
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.StaticValues);
				return _INStructure_UpdateUser;
			}
		}
		/// <summary>
		/// Returns the header's enumerated structure-type descriptor, whose values are limited to
		/// the INStructureType enumeration.
		/// </summary>
		public global::BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor INStructure_StructureType
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.StaticValues);
				return _INStructure_StructureType;
			}
		}
		/// <summary>
		/// Returns the header's timestamp descriptor, which is also attached to the table as its
		/// TimeStampField.
		/// </summary>
		public global::BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor INStructure_Version
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.StaticValues);
				return _INStructure_Version;
			}
		}
		#endregion INStructure_Field

		/// <summary>
		/// Dictionary object containing primary entitites (status = Primary)
		/// </summary>
		public global::BelriVel.Framework.BusinessDescriptors.ITableDescriptorView INStructureRows
		{
			// Every row getter requests the definition for the Primary status, not StaticValues,
			// and then returns the field assigned by PrimaryEntitiesDefinition.
			get
			{
				// Uses Primary here because the rows table and its fields are created only in
				// PrimaryEntitiesDefinition. A new row field's getter should use the same status.
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows;
			}
		}

		#region INStructureRows_Field
		public global::BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor INStructureRows_MadeDate
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_MadeDate;
			}
		}
		public global::BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor INStructureRows_MadeUser
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_MadeUser;
			}
		}
		public global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor INStructureRows_ParentTagName
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_ParentTagName;
			}
		}
		/// <summary>
		/// Returns the tag-name descriptor, one of the four key fields of the rows table.
		/// </summary>
		public global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor INStructureRows_TagName
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_TagName;
			}
		}
		public global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor INStructureRows_TagValue
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_TagValue;
			}
		}
		public global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor INStructureRows_TaxonomyCode
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_TaxonomyCode;
			}
		}
		public global::BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor INStructureRows_UpdateDate
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_UpdateDate;
			}
		}
		public global::BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor INStructureRows_UpdateUser
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_UpdateUser;
			}
		}
		/// <summary>
		/// Returns the ordering descriptor. It is not part of the key, so two rows may share an
		/// order number.
		/// </summary>
		public global::BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor INStructureRows_OrderNumber
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_OrderNumber;
			}
		}
		/// <summary>
		/// Returns the row-id descriptor. Together with StructureCode, TaxonomyCode and TagName it
		/// forms the row key.
		/// </summary>
		public global::BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor INStructureRows_RowId
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_RowId;
			}
		}
		public global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor INStructureRows_LinkedChartId
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_LinkedChartId;
			}
		}
		public global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor INStructureRows_ChartId
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_ChartId;
			}
		}
		/// <summary>
		/// Returns the rows' StructureCode descriptor. It is the many-side column of the relation
		/// to the header, and it is also part of the row key.
		/// </summary>
		public global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor INStructureRows_StructureCode
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_StructureCode;
			}
		}
		public global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor INStructureRows_DictionaryCode
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_DictionaryCode;
			}
		}
		public global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor INStructureRows_DictionaryType
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_DictionaryType;
			}
		}
		/// <summary>
		/// Returns the tag-context descriptor. Its enumeration type and its default value are set
		/// in PrimaryEntitiesDefinition.
		/// </summary>
		public global::BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor INStructureRows_TagContext
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_TagContext;
			}
		}
		/// <summary>
		/// Returns the formula-type descriptor, which defaults to FormulaType.None.
		/// </summary>
		public global::BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor INStructureRows_FormulaType
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_FormulaType;
			}
		}
		public global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor INStructureRows_TagDescription
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_TagDescription;
			}
		}
		public global::BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor INStructureRows_Version
		{
			get
			{
				InternalMakeDefinition(global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.Primary);
				return _INStructureRows_Version;
			}
		}
		#endregion INStructureRows_Field

		#endregion PUBLIC PROPERTIES

		#region PROTECTED MEMBERS
		/// <summary>
		/// Define the main entity of the <see cref="EntityDefinition"/>.
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{
			#region INStructure
			// Builds the header table and then its fields in a fixed pattern. Each field is
			// created from the table, configured, and then passed to AddField. Alias and DBName
			// are the same for the table and for every field here.
			_INStructure = CreateTable();
			_INStructure.Alias = "INStructure";
			_INStructure.DBName = "INStructure";
			_INStructure.Description = "Struttura Nota Integrativa";
			// The table is registered before any of its fields are created, and each field is
			// added to this table afterwards through _INStructure.AddField.
			AddTable(_INStructure);

			// Audit creation date. Like the other audit fields it is nullable and not a key. Its
			// three description IDs are set to null while the three texts hold the Italian label.
			_INStructure_MadeDate = _INStructure.CreateDatetimeField();
			_INStructure_MadeDate.Alias = "MadeDate";
			_INStructure_MadeDate.DBName = "MadeDate";
			_INStructure_MadeDate.LabelDescription = "Data di creazione";
			_INStructure_MadeDate.StatusBarDescription = "Data di creazione";
			_INStructure_MadeDate.ToolTipDescription = "Data di creazione";
			_INStructure_MadeDate.LabelDescriptionID = null;
			_INStructure_MadeDate.StatusbarDescriptionID = null;
			_INStructure_MadeDate.TooltipDescriptionID = null;
			_INStructure_MadeDate.Nullable = true;
			_INStructure_MadeDate.KeyField = false;
			_INStructure_MadeDate.UnboundField = false;
			_INStructure.AddField(_INStructure_MadeDate);
			// Reads the descriptor back through the public property, which calls
			// InternalMakeDefinition again and then returns the field assigned a few lines above.
			// The descriptor is then linked to the table as its MadeDate.
			_INStructure.MadeDate = INStructure_MadeDate;

			_INStructure_MadeUser = _INStructure.CreateNumericField();
			_INStructure_MadeUser.Alias = "MadeUser";
			_INStructure_MadeUser.DBName = "MadeUser";
			_INStructure_MadeUser.LabelDescription = "Utente di creazione";
			_INStructure_MadeUser.StatusBarDescription = "Utente di creazione";
			_INStructure_MadeUser.ToolTipDescription = "Utente di creazione";
			_INStructure_MadeUser.LabelDescriptionID = null;
			_INStructure_MadeUser.StatusbarDescriptionID = null;
			_INStructure_MadeUser.TooltipDescriptionID = null;
			_INStructure_MadeUser.Nullable = true;
			_INStructure_MadeUser.KeyField = false;
			_INStructure_MadeUser.UnboundField = false;
			// The creation user is an Identity-typed numeric. The two settings below allow only
			// positive values, with 10 precision digits and 0 decimals, so no fractional part is
			// kept.
			_INStructure_MadeUser.Type = global::BelriVel.Framework.BaseTypes.AlrilixDbTypes.Identity;
			// Positive here, whereas OrderNumber and RowId in the rows table use PositiveZero, so
			// zero is accepted by those fields but not by this one.
			_INStructure_MadeUser.AllowedSigns = global::BelriVel.Framework.BusinessDescriptors.AllowedSigns.Positive;
			_INStructure_MadeUser.Rounding = global::BelriVel.Framework.BaseTypes.Roundings.NoRounding;
			_INStructure_MadeUser.PrecisionDigits = 10;
			_INStructure_MadeUser.DecimalDigits = 0;
			_INStructure.AddField(_INStructure_MadeUser);
			_INStructure.MadeUser = INStructure_MadeUser;

			// StructureCode is the only key field of the header table, so each header row is
			// identified by this code alone.
			_INStructure_StructureCode = _INStructure.CreateStringField();
			_INStructure_StructureCode.Alias = "StructureCode";
			_INStructure_StructureCode.DBName = "StructureCode";
			_INStructure_StructureCode.LabelDescription = "Codice struttura";
			_INStructure_StructureCode.StatusBarDescription = "Codice struttura";
			_INStructure_StructureCode.ToolTipDescription = "Codice struttura";
			_INStructure_StructureCode.Nullable = false;
			_INStructure_StructureCode.KeyField = true;
			// Ten characters, the same length as StructureCode in the rows table, so every header
			// code fits in the child column used by the relation.
			_INStructure_StructureCode.Length = 10;
			// NoSpacesAllChars is applied to every string field in both tables, including the
			// free-text descriptions and notes.
			_INStructure_StructureCode.AllowedChars = global::BelriVel.Framework.BusinessDescriptors.AllowedChars.NoSpacesAllChars;
			_INStructure_StructureCode.ZeroFilled = false;
			_INStructure.AddField(_INStructure_StructureCode);

			_INStructure_StructureDescription = _INStructure.CreateStringField();
			_INStructure_StructureDescription.Alias = "StructureDescription";
			_INStructure_StructureDescription.DBName = "StructureDescription";
			_INStructure_StructureDescription.LabelDescription = "Descrizione struttura";
			_INStructure_StructureDescription.StatusBarDescription = "Descrizione struttura";
			_INStructure_StructureDescription.ToolTipDescription = "Descrizione struttura";
			// The description is required (not nullable) and limited to 80 characters. The notes
			// field that follows is optional, with a limit of 255.
			_INStructure_StructureDescription.Nullable = false;
			_INStructure_StructureDescription.KeyField = false;
			_INStructure_StructureDescription.Length = 80;
			_INStructure_StructureDescription.AllowedChars = global::BelriVel.Framework.BusinessDescriptors.AllowedChars.NoSpacesAllChars;
			_INStructure_StructureDescription.ZeroFilled = false;
			_INStructure.AddField(_INStructure_StructureDescription);

			_INStructure_StructureNotes = _INStructure.CreateStringField();
			_INStructure_StructureNotes.Alias = "StructureNotes";
			_INStructure_StructureNotes.DBName = "StructureNotes";
			_INStructure_StructureNotes.LabelDescription = "Note struttura";
			_INStructure_StructureNotes.StatusBarDescription = "Note struttura";
			_INStructure_StructureNotes.ToolTipDescription = "Note struttura";
			_INStructure_StructureNotes.Nullable = true;
			_INStructure_StructureNotes.KeyField = false;
			_INStructure_StructureNotes.Length = 255;
			_INStructure_StructureNotes.AllowedChars = global::BelriVel.Framework.BusinessDescriptors.AllowedChars.NoSpacesAllChars;
			_INStructure_StructureNotes.ZeroFilled = false;
			_INStructure.AddField(_INStructure_StructureNotes);

			// The header's TaxonomyCode is required but is not a key. The relation joins only on
			// StructureCode, so nothing here ties it to the TaxonomyCode stored on each row.
			_INStructure_TaxonomyCode = _INStructure.CreateStringField();
			_INStructure_TaxonomyCode.Alias = "TaxonomyCode";
			_INStructure_TaxonomyCode.DBName = "TaxonomyCode";
			_INStructure_TaxonomyCode.LabelDescription = "Codice tassonomia";
			_INStructure_TaxonomyCode.StatusBarDescription = "Codice tassonomia";
			_INStructure_TaxonomyCode.ToolTipDescription = "Codice tassonomia";
			_INStructure_TaxonomyCode.Nullable = false;
			_INStructure_TaxonomyCode.KeyField = false;
			_INStructure_TaxonomyCode.Length = 50;
			_INStructure_TaxonomyCode.AllowedChars = global::BelriVel.Framework.BusinessDescriptors.AllowedChars.NoSpacesAllChars;
			_INStructure_TaxonomyCode.ZeroFilled = false;
			_INStructure.AddField(_INStructure_TaxonomyCode);

			// Audit update date, configured like MadeDate and then linked to the table as its
			// UpdateDate.
			_INStructure_UpdateDate = _INStructure.CreateDatetimeField();
			_INStructure_UpdateDate.Alias = "UpdateDate";
			_INStructure_UpdateDate.DBName = "UpdateDate";
			_INStructure_UpdateDate.LabelDescription = "Data di modifica";
			_INStructure_UpdateDate.StatusBarDescription = "Data di modifica";
			_INStructure_UpdateDate.ToolTipDescription = "Data di modifica";
			_INStructure_UpdateDate.LabelDescriptionID = null;
			_INStructure_UpdateDate.StatusbarDescriptionID = null;
			_INStructure_UpdateDate.TooltipDescriptionID = null;
			_INStructure_UpdateDate.Nullable = true;
			_INStructure_UpdateDate.KeyField = false;
			_INStructure_UpdateDate.UnboundField = false;
			_INStructure.AddField(_INStructure_UpdateDate);
			_INStructure.UpdateDate = INStructure_UpdateDate;

			// Audit update user, with the same Identity type, positive sign, 10 digits and 0
			// decimals as MadeUser, and linked to the table as its UpdateUser.
			_INStructure_UpdateUser = _INStructure.CreateNumericField();
			_INStructure_UpdateUser.Alias = "UpdateUser";
			_INStructure_UpdateUser.DBName = "UpdateUser";
			_INStructure_UpdateUser.LabelDescription = "Utente modifica";
			_INStructure_UpdateUser.StatusBarDescription = "Utente modifica";
			_INStructure_UpdateUser.ToolTipDescription = "Utente modifica";
			_INStructure_UpdateUser.LabelDescriptionID = null;
			_INStructure_UpdateUser.StatusbarDescriptionID = null;
			_INStructure_UpdateUser.TooltipDescriptionID = null;
			_INStructure_UpdateUser.Nullable = true;
			_INStructure_UpdateUser.KeyField = false;
			_INStructure_UpdateUser.UnboundField = false;
			_INStructure_UpdateUser.Type = global::BelriVel.Framework.BaseTypes.AlrilixDbTypes.Identity;
			_INStructure_UpdateUser.AllowedSigns = global::BelriVel.Framework.BusinessDescriptors.AllowedSigns.Positive;
			_INStructure_UpdateUser.Rounding = global::BelriVel.Framework.BaseTypes.Roundings.NoRounding;
			_INStructure_UpdateUser.PrecisionDigits = 10;
			_INStructure_UpdateUser.DecimalDigits = 0;
			_INStructure.AddField(_INStructure_UpdateUser);
			_INStructure.UpdateUser = INStructure_UpdateUser;

			// The structure type is required but has no DefaultValue, unlike the two enumerated
			// fields of the rows table, so a value must be supplied for every header row.
			_INStructure_StructureType = _INStructure.CreateEnumeratedField();
			_INStructure_StructureType.Alias = "StructureType";
			_INStructure_StructureType.DBName = "StructureType";
			_INStructure_StructureType.LabelDescription = "Tipo struttura";
			_INStructure_StructureType.StatusBarDescription = "Tipo struttura";
			_INStructure_StructureType.ToolTipDescription = "Tipo struttura";
			_INStructure_StructureType.LabelDescriptionID = null;
			_INStructure_StructureType.StatusbarDescriptionID = null;
			_INStructure_StructureType.TooltipDescriptionID = null;
			_INStructure_StructureType.Nullable = false;
			_INStructure_StructureType.KeyField = false;
			_INStructure_StructureType.UnboundField = false;
			// Restricts the field to the INStructureType enumeration, which is declared in the
			// shared enumerations namespace rather than in this class.
			_INStructure_StructureType.EnumeratedType = typeof(global::BelriVel.eFiscali.SharedObjects.Enumerations.INStructureType);
			_INStructure.AddField(_INStructure_StructureType);

			// The timestamp field has only Alias, DBName, Nullable and KeyField set, with no
			// label, status-bar or tooltip text.
			_INStructure_Version = _INStructure.CreateTimeStampField();
			_INStructure_Version.Alias = "Version";
			_INStructure_Version.DBName = "Version";
			_INStructure_Version.Nullable = true;
			_INStructure_Version.KeyField = false;
			_INStructure.AddField(_INStructure_Version);
			// Marks this field as the table's timestamp, read back through the public property in
			// the same way as the audit fields above.
			_INStructure.TimeStampField = INStructure_Version;

			#endregion INStructure
		}
		/// <summary>
		/// Define the primary entities of the <see cref="EntityDefinition"/>.
		/// </summary>
		protected override void PrimaryEntitiesDefinition()
		{
			#region INStructureRows
			// Builds the rows table with the same create, configure, AddField pattern as the
			// header. Its alias "INStructureRows" is the string used as the many side in
			// RelationEntitiesDefinition.
			_INStructureRows = CreateTable();
			_INStructureRows.Alias = "INStructureRows";
			_INStructureRows.DBName = "INStructureRows";
			_INStructureRows.Description = "Struttura Nota Integrativa Righe";
			// Registers the rows table before its fields are created, in the same order as the
			// header.
			AddTable(_INStructureRows);

			_INStructureRows_MadeDate = _INStructureRows.CreateDatetimeField();
			_INStructureRows_MadeDate.Alias = "MadeDate";
			_INStructureRows_MadeDate.DBName = "MadeDate";
			_INStructureRows_MadeDate.LabelDescription = "Data di creazione";
			_INStructureRows_MadeDate.StatusBarDescription = "Data di creazione";
			_INStructureRows_MadeDate.ToolTipDescription = "Data di creazione";
			_INStructureRows_MadeDate.LabelDescriptionID = null;
			_INStructureRows_MadeDate.StatusbarDescriptionID = null;
			_INStructureRows_MadeDate.TooltipDescriptionID = null;
			_INStructureRows_MadeDate.Nullable = true;
			_INStructureRows_MadeDate.KeyField = false;
			_INStructureRows_MadeDate.UnboundField = false;
			_INStructureRows.AddField(_INStructureRows_MadeDate);
			// Reads the descriptor through the Primary-status getter before linking it as the rows
			// table's MadeDate.
			_INStructureRows.MadeDate = INStructureRows_MadeDate;

			_INStructureRows_MadeUser = _INStructureRows.CreateNumericField();
			_INStructureRows_MadeUser.Alias = "MadeUser";
			_INStructureRows_MadeUser.DBName = "MadeUser";
			// The label reads "Utente creazione", while the header's creation user reads "Utente
			// di creazione", so the two tables show different texts for the same audit column.
			_INStructureRows_MadeUser.LabelDescription = "Utente creazione";
			_INStructureRows_MadeUser.StatusBarDescription = "Utente creazione";
			_INStructureRows_MadeUser.ToolTipDescription = "Utente creazione";
			_INStructureRows_MadeUser.LabelDescriptionID = null;
			_INStructureRows_MadeUser.StatusbarDescriptionID = null;
			_INStructureRows_MadeUser.TooltipDescriptionID = null;
			_INStructureRows_MadeUser.Nullable = true;
			_INStructureRows_MadeUser.KeyField = false;
			_INStructureRows_MadeUser.UnboundField = false;
			_INStructureRows_MadeUser.Type = global::BelriVel.Framework.BaseTypes.AlrilixDbTypes.Identity;
			_INStructureRows_MadeUser.AllowedSigns = global::BelriVel.Framework.BusinessDescriptors.AllowedSigns.Positive;
			_INStructureRows_MadeUser.Rounding = global::BelriVel.Framework.BaseTypes.Roundings.NoRounding;
			_INStructureRows_MadeUser.PrecisionDigits = 10;
			_INStructureRows_MadeUser.DecimalDigits = 0;
			_INStructureRows.AddField(_INStructureRows_MadeUser);
			_INStructureRows.MadeUser = INStructureRows_MadeUser;

			// The parent tag name is optional and not a key. Its 255-character length equals that
			// of TagName, so any tag name can be stored as a parent.
			_INStructureRows_ParentTagName = _INStructureRows.CreateStringField();
			_INStructureRows_ParentTagName.Alias = "ParentTagName";
			_INStructureRows_ParentTagName.DBName = "ParentTagName";
			_INStructureRows_ParentTagName.LabelDescription = "Nome tag padre";
			_INStructureRows_ParentTagName.StatusBarDescription = "Nome tag padre";
			_INStructureRows_ParentTagName.ToolTipDescription = "Nome tag padre";
			_INStructureRows_ParentTagName.Nullable = true;
			_INStructureRows_ParentTagName.KeyField = false;
			_INStructureRows_ParentTagName.Length = 255;
			_INStructureRows_ParentTagName.AllowedChars = global::BelriVel.Framework.BusinessDescriptors.AllowedChars.NoSpacesAllChars;
			_INStructureRows_ParentTagName.ZeroFilled = false;
			_INStructureRows.AddField(_INStructureRows_ParentTagName);

			// TagName is the first of the four key fields of this table. It is required, and its
			// length is 255.
			_INStructureRows_TagName = _INStructureRows.CreateStringField();
			_INStructureRows_TagName.Alias = "TagName";
			_INStructureRows_TagName.DBName = "TagName";
			_INStructureRows_TagName.LabelDescription = "Nome tag";
			_INStructureRows_TagName.StatusBarDescription = "Nome tag";
			_INStructureRows_TagName.ToolTipDescription = "Nome tag";
			_INStructureRows_TagName.Nullable = false;
			// Key example: two rows with StructureCode "A", TaxonomyCode "T" and TagName "X"
			// differ only if their RowId values differ, for example 1 and 2.
			_INStructureRows_TagName.KeyField = true;
			_INStructureRows_TagName.Length = 255;
			_INStructureRows_TagName.AllowedChars = global::BelriVel.Framework.BusinessDescriptors.AllowedChars.NoSpacesAllChars;
			_INStructureRows_TagName.ZeroFilled = false;
			_INStructureRows.AddField(_INStructureRows_TagName);

			_INStructureRows_TagValue = _INStructureRows.CreateStringField();
			_INStructureRows_TagValue.Alias = "TagValue";
			_INStructureRows_TagValue.DBName = "TagValue";
			_INStructureRows_TagValue.LabelDescription = "Valore tag";
			_INStructureRows_TagValue.StatusBarDescription = "Valore tag";
			_INStructureRows_TagValue.ToolTipDescription = "Valore tag";
			_INStructureRows_TagValue.Nullable = true;
			_INStructureRows_TagValue.KeyField = false;
			// The length is 2147483647, which is int.MaxValue, the largest length an int can hold.
			// Every other string field here has a much smaller limit.
			_INStructureRows_TagValue.Length = 2147483647;
			_INStructureRows_TagValue.AllowedChars = global::BelriVel.Framework.BusinessDescriptors.AllowedChars.NoSpacesAllChars;
			_INStructureRows_TagValue.ZeroFilled = false;
			_INStructureRows.AddField(_INStructureRows_TagValue);

			_INStructureRows_TaxonomyCode = _INStructureRows.CreateStringField();
			_INStructureRows_TaxonomyCode.Alias = "TaxonomyCode";
			_INStructureRows_TaxonomyCode.DBName = "TaxonomyCode";
			_INStructureRows_TaxonomyCode.LabelDescription = "Codice tassonomia";
			_INStructureRows_TaxonomyCode.StatusBarDescription = "Codice tassonomia";
			_INStructureRows_TaxonomyCode.ToolTipDescription = "Codice tassonomia";
			_INStructureRows_TaxonomyCode.Nullable = false;
			// Unlike the header's TaxonomyCode, this one is a key field. Rows under one structure
			// can therefore carry different taxonomy codes and still be told apart.
			_INStructureRows_TaxonomyCode.KeyField = true;
			_INStructureRows_TaxonomyCode.Length = 50;
			_INStructureRows_TaxonomyCode.AllowedChars = global::BelriVel.Framework.BusinessDescriptors.AllowedChars.NoSpacesAllChars;
			_INStructureRows_TaxonomyCode.ZeroFilled = false;
			_INStructureRows.AddField(_INStructureRows_TaxonomyCode);

			_INStructureRows_UpdateDate = _INStructureRows.CreateDatetimeField();
			_INStructureRows_UpdateDate.Alias = "UpdateDate";
			_INStructureRows_UpdateDate.DBName = "UpdateDate";
			_INStructureRows_UpdateDate.LabelDescription = "Data di modifica";
			_INStructureRows_UpdateDate.StatusBarDescription = "Data di modifica";
			_INStructureRows_UpdateDate.ToolTipDescription = "Data di modifica";
			_INStructureRows_UpdateDate.LabelDescriptionID = null;
			_INStructureRows_UpdateDate.StatusbarDescriptionID = null;
			_INStructureRows_UpdateDate.TooltipDescriptionID = null;
			_INStructureRows_UpdateDate.Nullable = true;
			_INStructureRows_UpdateDate.KeyField = false;
			_INStructureRows_UpdateDate.UnboundField = false;
			_INStructureRows.AddField(_INStructureRows_UpdateDate);
			// Links the update date as the rows table's UpdateDate, read through the Primary
			// getter.
			_INStructureRows.UpdateDate = INStructureRows_UpdateDate;

			_INStructureRows_UpdateUser = _INStructureRows.CreateNumericField();
			_INStructureRows_UpdateUser.Alias = "UpdateUser";
			_INStructureRows_UpdateUser.DBName = "UpdateUser";
			_INStructureRows_UpdateUser.LabelDescription = "Utente modifica";
			_INStructureRows_UpdateUser.StatusBarDescription = "Utente modifica";
			_INStructureRows_UpdateUser.ToolTipDescription = "Utente modifica";
			_INStructureRows_UpdateUser.LabelDescriptionID = null;
			_INStructureRows_UpdateUser.StatusbarDescriptionID = null;
			_INStructureRows_UpdateUser.TooltipDescriptionID = null;
			_INStructureRows_UpdateUser.Nullable = true;
			_INStructureRows_UpdateUser.KeyField = false;
			_INStructureRows_UpdateUser.UnboundField = false;
			_INStructureRows_UpdateUser.Type = global::BelriVel.Framework.BaseTypes.AlrilixDbTypes.Identity;
			_INStructureRows_UpdateUser.AllowedSigns = global::BelriVel.Framework.BusinessDescriptors.AllowedSigns.Positive;
			_INStructureRows_UpdateUser.Rounding = global::BelriVel.Framework.BaseTypes.Roundings.NoRounding;
			_INStructureRows_UpdateUser.PrecisionDigits = 10;
			_INStructureRows_UpdateUser.DecimalDigits = 0;
			_INStructureRows.AddField(_INStructureRows_UpdateUser);
			// Links the update user as the rows table's UpdateUser. Its sign, precision and
			// decimal settings are the same as those of MadeUser.
			_INStructureRows.UpdateUser = INStructureRows_UpdateUser;

			// OrderNumber is required but not a key. Because it is not part of the key, two rows
			// may hold the same order number.
			_INStructureRows_OrderNumber = _INStructureRows.CreateNumericField();
			_INStructureRows_OrderNumber.Alias = "OrderNumber";
			_INStructureRows_OrderNumber.DBName = "OrderNumber";
			_INStructureRows_OrderNumber.LabelDescription = "Ordinamento";
			_INStructureRows_OrderNumber.StatusBarDescription = "Ordinamento";
			_INStructureRows_OrderNumber.ToolTipDescription = "Ordinamento";
			_INStructureRows_OrderNumber.LabelDescriptionID = null;
			_INStructureRows_OrderNumber.StatusbarDescriptionID = null;
			_INStructureRows_OrderNumber.TooltipDescriptionID = null;
			_INStructureRows_OrderNumber.Nullable = false;
			_INStructureRows_OrderNumber.KeyField = false;
			_INStructureRows_OrderNumber.UnboundField = false;
			_INStructureRows_OrderNumber.Type = global::BelriVel.Framework.BaseTypes.AlrilixDbTypes.Identity;
			// PositiveZero lets OrderNumber be 0, while the audit user fields above accept only
			// positive values.
			_INStructureRows_OrderNumber.AllowedSigns = global::BelriVel.Framework.BusinessDescriptors.AllowedSigns.PositiveZero;
			_INStructureRows_OrderNumber.Rounding = global::BelriVel.Framework.BaseTypes.Roundings.NoRounding;
			_INStructureRows_OrderNumber.PrecisionDigits = 10;
			_INStructureRows_OrderNumber.DecimalDigits = 0;
			_INStructureRows.AddField(_INStructureRows_OrderNumber);

			// RowId is Identity-typed and required. With 10 precision digits and 0 decimals it
			// holds whole numbers only, and PositiveZero lets it start at 0.
			_INStructureRows_RowId = _INStructureRows.CreateNumericField();
			_INStructureRows_RowId.Alias = "RowId";
			_INStructureRows_RowId.DBName = "RowId";
			_INStructureRows_RowId.LabelDescription = "Id di riga";
			_INStructureRows_RowId.StatusBarDescription = "Id di riga";
			_INStructureRows_RowId.ToolTipDescription = "Id di riga";
			_INStructureRows_RowId.LabelDescriptionID = null;
			_INStructureRows_RowId.StatusbarDescriptionID = null;
			_INStructureRows_RowId.TooltipDescriptionID = null;
			_INStructureRows_RowId.Nullable = false;
			// Part of the four-field row key together with StructureCode, TaxonomyCode and
			// TagName.
			_INStructureRows_RowId.KeyField = true;
			_INStructureRows_RowId.UnboundField = false;
			_INStructureRows_RowId.Type = global::BelriVel.Framework.BaseTypes.AlrilixDbTypes.Identity;
			_INStructureRows_RowId.AllowedSigns = global::BelriVel.Framework.BusinessDescriptors.AllowedSigns.PositiveZero;
			_INStructureRows_RowId.Rounding = global::BelriVel.Framework.BaseTypes.Roundings.NoRounding;
			_INStructureRows_RowId.PrecisionDigits = 10;
			_INStructureRows_RowId.DecimalDigits = 0;
			_INStructureRows.AddField(_INStructureRows_RowId);

			// The linked chart id and the chart id that follows are both optional strings limited
			// to 5 characters. Neither takes part in the key or the relation.
			_INStructureRows_LinkedChartId = _INStructureRows.CreateStringField();
			_INStructureRows_LinkedChartId.Alias = "LinkedChartId";
			_INStructureRows_LinkedChartId.DBName = "LinkedChartId";
			_INStructureRows_LinkedChartId.LabelDescription = "Id Prospetto collegato";
			_INStructureRows_LinkedChartId.StatusBarDescription = "Id Prospetto collegato";
			_INStructureRows_LinkedChartId.ToolTipDescription = "Id Prospetto collegato";
			_INStructureRows_LinkedChartId.Nullable = true;
			_INStructureRows_LinkedChartId.KeyField = false;
			_INStructureRows_LinkedChartId.Length = 5;
			_INStructureRows_LinkedChartId.AllowedChars = global::BelriVel.Framework.BusinessDescriptors.AllowedChars.NoSpacesAllChars;
			_INStructureRows_LinkedChartId.ZeroFilled = false;
			_INStructureRows.AddField(_INStructureRows_LinkedChartId);

			_INStructureRows_ChartId = _INStructureRows.CreateStringField();
			_INStructureRows_ChartId.Alias = "ChartId";
			_INStructureRows_ChartId.DBName = "ChartId";
			_INStructureRows_ChartId.LabelDescription = "Id Prospetto";
			_INStructureRows_ChartId.StatusBarDescription = "Id Prospetto";
			_INStructureRows_ChartId.ToolTipDescription = "Id Prospetto";
			_INStructureRows_ChartId.Nullable = true;
			_INStructureRows_ChartId.KeyField = false;
			_INStructureRows_ChartId.Length = 5;
			_INStructureRows_ChartId.AllowedChars = global::BelriVel.Framework.BusinessDescriptors.AllowedChars.NoSpacesAllChars;
			_INStructureRows_ChartId.ZeroFilled = false;
			_INStructureRows.AddField(_INStructureRows_ChartId);

			// The many-side column of the relation. It is required, so a row cannot exist without
			// a structure code that links it to a header.
			_INStructureRows_StructureCode = _INStructureRows.CreateStringField();
			_INStructureRows_StructureCode.Alias = "StructureCode";
			_INStructureRows_StructureCode.DBName = "StructureCode";
			_INStructureRows_StructureCode.LabelDescription = "Codice struttura";
			_INStructureRows_StructureCode.StatusBarDescription = "Codice struttura";
			_INStructureRows_StructureCode.ToolTipDescription = "Codice struttura";
			_INStructureRows_StructureCode.Nullable = false;
			// Also a key field, so a row key always includes the structure it belongs to.
			_INStructureRows_StructureCode.KeyField = true;
			_INStructureRows_StructureCode.Length = 10;
			_INStructureRows_StructureCode.AllowedChars = global::BelriVel.Framework.BusinessDescriptors.AllowedChars.NoSpacesAllChars;
			_INStructureRows_StructureCode.ZeroFilled = false;
			_INStructureRows.AddField(_INStructureRows_StructureCode);

			// The dictionary code and dictionary type are optional. The code may hold up to 50
			// characters and the type at most 2.
			_INStructureRows_DictionaryCode = _INStructureRows.CreateStringField();
			_INStructureRows_DictionaryCode.Alias = "DictionaryCode";
			_INStructureRows_DictionaryCode.DBName = "DictionaryCode";
			_INStructureRows_DictionaryCode.LabelDescription = "Codice dizionario";
			_INStructureRows_DictionaryCode.StatusBarDescription = "Codice dizionario";
			_INStructureRows_DictionaryCode.ToolTipDescription = "Codice dizionario";
			_INStructureRows_DictionaryCode.Nullable = true;
			_INStructureRows_DictionaryCode.KeyField = false;
			_INStructureRows_DictionaryCode.Length = 50;
			_INStructureRows_DictionaryCode.AllowedChars = global::BelriVel.Framework.BusinessDescriptors.AllowedChars.NoSpacesAllChars;
			_INStructureRows_DictionaryCode.ZeroFilled = false;
			_INStructureRows.AddField(_INStructureRows_DictionaryCode);

			_INStructureRows_DictionaryType = _INStructureRows.CreateStringField();
			_INStructureRows_DictionaryType.Alias = "DictionaryType";
			_INStructureRows_DictionaryType.DBName = "DictionaryType";
			_INStructureRows_DictionaryType.LabelDescription = "Tipo dizionario";
			_INStructureRows_DictionaryType.StatusBarDescription = "Tipo dizionario";
			_INStructureRows_DictionaryType.ToolTipDescription = "Tipo dizionario";
			_INStructureRows_DictionaryType.Nullable = true;
			_INStructureRows_DictionaryType.KeyField = false;
			_INStructureRows_DictionaryType.Length = 2;
			_INStructureRows_DictionaryType.AllowedChars = global::BelriVel.Framework.BusinessDescriptors.AllowedChars.NoSpacesAllChars;
			_INStructureRows_DictionaryType.ZeroFilled = false;
			_INStructureRows.AddField(_INStructureRows_DictionaryType);

			// The tag context is a required enumerated field. Its DefaultValue, set below,
			// supplies CurrentInstant when no value is given.
			_INStructureRows_TagContext = _INStructureRows.CreateEnumeratedField();
			_INStructureRows_TagContext.Alias = "TagContext";
			_INStructureRows_TagContext.DBName = "TagContext";
			_INStructureRows_TagContext.LabelDescription = "Tag context";
			_INStructureRows_TagContext.StatusBarDescription = "Tag context";
			_INStructureRows_TagContext.ToolTipDescription = "Tag context";
			_INStructureRows_TagContext.LabelDescriptionID = null;
			_INStructureRows_TagContext.StatusbarDescriptionID = null;
			_INStructureRows_TagContext.TooltipDescriptionID = null;
			_INStructureRows_TagContext.Nullable = false;
			_INStructureRows_TagContext.KeyField = false;
			_INStructureRows_TagContext.UnboundField = false;
			_INStructureRows_TagContext.EnumeratedType = typeof(global::BelriVel.eFiscali.SharedObjects.Enumerations.INStructureTagContext);
			// The default is given as an enumeration member rather than a number, so it keeps
			// pointing at CurrentInstant even if that member's underlying value changes.
			_INStructureRows_TagContext.DefaultValue = global::BelriVel.eFiscali.SharedObjects.Enumerations.INStructureTagContext.CurrentInstant;
			_INStructureRows.AddField(_INStructureRows_TagContext);

			// The formula type is required and restricted to the FormulaType enumeration, with
			// None as its default.
			_INStructureRows_FormulaType = _INStructureRows.CreateEnumeratedField();
			_INStructureRows_FormulaType.Alias = "FormulaType";
			_INStructureRows_FormulaType.DBName = "FormulaType";
			_INStructureRows_FormulaType.LabelDescription = "Formula";
			_INStructureRows_FormulaType.StatusBarDescription = "Formula";
			_INStructureRows_FormulaType.ToolTipDescription = "Formula";
			_INStructureRows_FormulaType.LabelDescriptionID = null;
			_INStructureRows_FormulaType.StatusbarDescriptionID = null;
			_INStructureRows_FormulaType.TooltipDescriptionID = null;
			_INStructureRows_FormulaType.Nullable = false;
			_INStructureRows_FormulaType.KeyField = false;
			_INStructureRows_FormulaType.UnboundField = false;
			_INStructureRows_FormulaType.EnumeratedType = typeof(global::BelriVel.eFiscali.SharedObjects.Enumerations.FormulaType);
			_INStructureRows_FormulaType.DefaultValue = global::BelriVel.eFiscali.SharedObjects.Enumerations.FormulaType.None;
			_INStructureRows.AddField(_INStructureRows_FormulaType);

			// The tag description is required, unlike the tag value, and is limited to 1000
			// characters.
			_INStructureRows_TagDescription = _INStructureRows.CreateStringField();
			_INStructureRows_TagDescription.Alias = "TagDescription";
			_INStructureRows_TagDescription.DBName = "TagDescription";
			_INStructureRows_TagDescription.LabelDescription = "Descrizione Tag";
			_INStructureRows_TagDescription.StatusBarDescription = "Descrizione Tag";
			_INStructureRows_TagDescription.ToolTipDescription = "Descrizione Tag";
			_INStructureRows_TagDescription.Nullable = false;
			_INStructureRows_TagDescription.KeyField = false;
			_INStructureRows_TagDescription.Length = 1000;
			_INStructureRows_TagDescription.AllowedChars = global::BelriVel.Framework.BusinessDescriptors.AllowedChars.NoSpacesAllChars;
			_INStructureRows_TagDescription.ZeroFilled = false;
			_INStructureRows.AddField(_INStructureRows_TagDescription);

			// Timestamp for the rows table, set up in the same minimal way as the header's Version
			// field.
			_INStructureRows_Version = _INStructureRows.CreateTimeStampField();
			_INStructureRows_Version.Alias = "Version";
			_INStructureRows_Version.DBName = "Version";
			_INStructureRows_Version.Nullable = true;
			_INStructureRows_Version.KeyField = false;
			_INStructureRows.AddField(_INStructureRows_Version);
			// Marks Version as the rows table's TimeStampField, read through the Primary getter.
			_INStructureRows.TimeStampField = INStructureRows_Version;

			#endregion INStructureRows
		}

		/// <summary>
		/// Define the relations between entites of the <see cref="EntityDefinition"/>.
		/// </summary>
		protected override void RelationEntitiesDefinition()
		{
			#region Relations
			{
				// Builds the header-to-rows relation from strings: the table aliases "INStructure"
				// and "INStructureRows" and the column "StructureCode" on each side. These must
				// match the Alias values set in the two definition methods, so renaming an alias
				// there requires the same change here.
				global::BelriVel.Framework.BusinessDescriptors.IRelationDescriptorView otmRelation = CreateRelation("INStructure", "INStructureRows", new string[] { "StructureCode" }, new string[] { "StructureCode" });
				otmRelation.Description = "INStructure_INStructureRows";
				// OneToMany, so one header row with StructureCode "S1" can have any number of rows
				// whose StructureCode is also "S1".
				otmRelation.Type = global::BelriVel.Framework.SqlDom.RelationsType.OneToMany;
				// The relation is registered only after its description and type are set.
				AddRelation(otmRelation);
			}
			#endregion Relations
		}
		#endregion PROTECTED MEMBERS
	}
}
