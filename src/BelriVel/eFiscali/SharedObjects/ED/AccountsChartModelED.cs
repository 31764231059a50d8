/*
 * Describes one database table and one joined lookup table as descriptor objects for a
 * metadata-driven data framework. The constructor records the names of the matching business,
 * data-layer and dataset types. MasterEntitiesDefinition then builds the master table with its 23
 * typed columns and a composite key of group code plus model code. ExternalEntitiesDefinition
 * attaches a company-group lookup joined on that group code. Every public getter first asks the
 * base class, through InternalMakeDefinition, to reach the stage it needs, because each backing
 * field stays null until the override that assigns it has run.
 */
#region Automatic generated code
namespace BelriVel.eFiscali.SharedObjects.ED
{
	using System;

	using BelriVel.Framework;
	using BelriVel.Framework.BaseBusiness;
	using BelriVel.Framework.BusinessDescriptors;
	using BelriVel.Framework.Connections;
	using BelriVel.Framework.AlrilixSystem;
	using BelriVel.Framework.BaseTypes;

	/// <summary>
	/// Entity definition for the model table. Callers reach each table, column and lookup
	/// descriptor through the getters, never through the backing fields.
	/// </summary>
	[Serializable]
	public class AccountsChartModelED : EntityDefinition
	{
		/// <summary>
		/// Only stores naming metadata. No descriptor is built here; building is deferred until a
		/// getter calls InternalMakeDefinition.
		/// </summary>
		public AccountsChartModelED(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
			// BaseName and BaseNamespace give the short entity name and its namespace. The longer
			// names below are fully qualified forms built from them.
			BaseName = "AccountsChartModel";
			BaseNamespace = "BelriVel.eFiscali.SharedObjects";
			// These four strings name types by their full name instead of by type reference, so
			// the compiler does not check them. Renaming or moving any of those classes means
			// changing the matching string here by hand.
			EntityName = "BelriVel.eFiscali.SharedObjects.ED.AccountsChartModelED";
			BusinessName = "BelriVel.eFiscali.SharedObjects.BS.AccountsChartModelBS";
			DataLayerName = "BelriVel.eFiscali.SharedObjects.DL.AccountsChartModelDL";
			DataSetName = "BelriVel.eFiscali.SharedObjects.DL.AccountsChartModelDataSet";
			TechnicalObjectsNamespace = "BelriVel.eFiscali.SharedObjects.Objects";
			Description = "AccountsChartModel";
			// Marks the entity's rows as ordinary editable data rather than a static table.
			StaticData = false;
		}
		/// <summary>
		/// Backing field for the master table. It is null until MasterEntitiesDefinition assigns
		/// it.
		/// </summary>
		private ITableDescriptorView _AccountsChartModel;
		/// <summary>
		/// Entry point to the master table descriptor. ExternalEntitiesDefinition does not use this
		/// getter; it reaches the same table through Tables by alias.
		/// </summary>
		public ITableDescriptorView AccountsChartModel {
			get
			{
				// Requesting the TablesDefinition stage before the read is what lets a caller use
				// this property on a fresh instance without calling any setup method first.
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel;
			}
		}
		private DatetimeFieldDescriptor _AccountsChartModel_MadeDate;
		/// <summary>
		/// Column getters from here to AccountsChartModel_Version all follow one shape. Each
		/// requests the TablesDefinition stage, then returns the descriptor that
		/// MasterEntitiesDefinition stored in the backing field.
		/// </summary>
		public DatetimeFieldDescriptor AccountsChartModel_MadeDate {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_MadeDate;
			}
		}
		private NumericFieldDescriptor _AccountsChartModel_MadeUser;
		/// <summary>
		/// Creating-user column. It is an integer descriptor, not a string, so it holds a numeric
		/// user identifier.
		/// </summary>
		public NumericFieldDescriptor AccountsChartModel_MadeUser {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_MadeUser;
			}
		}
		private StringFieldDescriptor _AccountsChartModel_CompanyGroupCode;
		/// <summary>
		/// First half of the composite primary key. It is also the join column for the
		/// company-group lookup.
		/// </summary>
		public StringFieldDescriptor AccountsChartModel_CompanyGroupCode {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_CompanyGroupCode;
			}
		}
		private StringFieldDescriptor _AccountsChartModel_ModelCode;
		/// <summary>
		/// Second half of the composite primary key. It is unique only together with the company
		/// group code.
		/// </summary>
		public StringFieldDescriptor AccountsChartModel_ModelCode {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_ModelCode;
			}
		}
		private StringFieldDescriptor _AccountsChartModel_ModelName;
		public StringFieldDescriptor AccountsChartModel_ModelName {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_ModelName;
			}
		}
		private DatetimeFieldDescriptor _AccountsChartModel_UpdateDate;
		public DatetimeFieldDescriptor AccountsChartModel_UpdateDate {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_UpdateDate;
			}
		}
		private NumericFieldDescriptor _AccountsChartModel_UpdateUser;
		public NumericFieldDescriptor AccountsChartModel_UpdateUser {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_UpdateUser;
			}
		}
		/// <summary>
		/// Flag column, non-nullable with default False.
		/// </summary>
		private BoolFieldDescriptor _AccountsChartModel_BalancedAccountsChartModelFlag;
		public BoolFieldDescriptor AccountsChartModel_BalancedAccountsChartModelFlag {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_BalancedAccountsChartModelFlag;
			}
		}
		/// <summary>
		/// The six LevelNCharacterNumber getters below expose parallel integer columns, one per
		/// level 1 to 6.
		/// </summary>
		private NumericFieldDescriptor _AccountsChartModel_Level1CharacterNumber;
		public NumericFieldDescriptor AccountsChartModel_Level1CharacterNumber {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_Level1CharacterNumber;
			}
		}
		private NumericFieldDescriptor _AccountsChartModel_Level2CharacterNumber;
		public NumericFieldDescriptor AccountsChartModel_Level2CharacterNumber {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_Level2CharacterNumber;
			}
		}
		private NumericFieldDescriptor _AccountsChartModel_Level3CharacterNumber;
		public NumericFieldDescriptor AccountsChartModel_Level3CharacterNumber {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_Level3CharacterNumber;
			}
		}
		private NumericFieldDescriptor _AccountsChartModel_Level4CharacterNumber;
		public NumericFieldDescriptor AccountsChartModel_Level4CharacterNumber {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_Level4CharacterNumber;
			}
		}
		private NumericFieldDescriptor _AccountsChartModel_Level5CharacterNumber;
		public NumericFieldDescriptor AccountsChartModel_Level5CharacterNumber {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_Level5CharacterNumber;
			}
		}
		private NumericFieldDescriptor _AccountsChartModel_Level6CharacterNumber;
		public NumericFieldDescriptor AccountsChartModel_Level6CharacterNumber {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_Level6CharacterNumber;
			}
		}
		/// <summary>
		/// Column that MasterEntitiesDefinition limits to the range 0 to 6, matching the six
		/// per-level columns.
		/// </summary>
		private NumericFieldDescriptor _AccountsChartModel_MaxLevelsNumber;
		public NumericFieldDescriptor AccountsChartModel_MaxLevelsNumber {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_MaxLevelsNumber;
			}
		}
		/// <summary>
		/// Enumerated column backed by the AccountSeparationType enumeration.
		/// </summary>
		private EnumeratedFieldDescriptor _AccountsChartModel_AccountSeparationType;
		public EnumeratedFieldDescriptor AccountsChartModel_AccountSeparationType {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_AccountSeparationType;
			}
		}
		/// <summary>
		/// The six LevelNCharacterType getters expose parallel enumerated columns, one per level 1
		/// to 6, all backed by the LevelCharacterType enumeration.
		/// </summary>
		private EnumeratedFieldDescriptor _AccountsChartModel_Level1CharacterType;
		public EnumeratedFieldDescriptor AccountsChartModel_Level1CharacterType {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_Level1CharacterType;
			}
		}
		private EnumeratedFieldDescriptor _AccountsChartModel_Level2CharacterType;
		public EnumeratedFieldDescriptor AccountsChartModel_Level2CharacterType {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_Level2CharacterType;
			}
		}
		private EnumeratedFieldDescriptor _AccountsChartModel_Level3CharacterType;
		public EnumeratedFieldDescriptor AccountsChartModel_Level3CharacterType {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_Level3CharacterType;
			}
		}
		private EnumeratedFieldDescriptor _AccountsChartModel_Level4CharacterType;
		public EnumeratedFieldDescriptor AccountsChartModel_Level4CharacterType {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_Level4CharacterType;
			}
		}
		private EnumeratedFieldDescriptor _AccountsChartModel_Level5CharacterType;
		public EnumeratedFieldDescriptor AccountsChartModel_Level5CharacterType {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_Level5CharacterType;
			}
		}
		private EnumeratedFieldDescriptor _AccountsChartModel_Level6CharacterType;
		public EnumeratedFieldDescriptor AccountsChartModel_Level6CharacterType {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_Level6CharacterType;
			}
		}
		/// <summary>
		/// Row-version column. It is registered on the table as its TimeStampField, not only as a
		/// plain field.
		/// </summary>
		private TimeStampFieldDescriptor _AccountsChartModel_Version;
		public TimeStampFieldDescriptor AccountsChartModel_Version {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TablesDefinition);
				return _AccountsChartModel_Version;
			}
		}
		/// <summary>
		/// The lookup getters request ExternalEntitiesDefinition rather than TablesDefinition,
		/// because their backing fields are assigned only in ExternalEntitiesDefinition.
		/// </summary>
		private IExternalTableDescriptorView _AccountsChartModel_CompanyGroup;
		public IExternalTableDescriptorView AccountsChartModel_CompanyGroup {
			get
			{
				// Asking for a stage earlier than ExternalEntitiesDefinition here would let this
				// getter return null, since the field is set only by that override.
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesDefinition);
				return _AccountsChartModel_CompanyGroup;
			}
		}
		/// <summary>
		/// Joined column taken from the company-group entity. It is typed as the generic descriptor
		/// that CreateExternalField returns.
		/// </summary>
		private GenericFieldDescriptor _AccountsChartModel_CompanyGroup_CompanyGroupName;
		public GenericFieldDescriptor AccountsChartModel_CompanyGroup_CompanyGroupName {
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesDefinition);
				return _AccountsChartModel_CompanyGroup_CompanyGroupName;
			}
		}
		/// <summary>
		/// Builds the master table and all its columns. Each column block follows the same order:
		/// create from the table, set properties, then add to the table. The audit and version
		/// columns are also assigned to named slots on the table. The table must be added before
		/// ExternalEntitiesDefinition runs, because that method finds it by alias.
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{
			//
			// AccountsChartModel (Master)
			//
			_AccountsChartModel = CreateTable();
			// The backing field was assigned on the line above, so the public getter now returns
			// it. Assigning through the getter before that assignment would dereference null.
			AccountsChartModel.Alias = "AccountsChartModel";
			// Alias is the logical name used for lookups inside this class:
			// Tables["AccountsChartModel"] and ForeignTableAlias in ExternalEntitiesDefinition.
			// DBName is the physical table name. Changing the alias means updating those literals
			// too.
			AccountsChartModel.DBName = "AccountsChartModel";
			// Description strings in this method are Italian display text; they are separate from
			// the aliases and database names.
			AccountsChartModel.Description = "Modello piano dei conti";
			// Registers the table so that it can be found by alias in the Tables collection.
			AddTable(_AccountsChartModel);
			{
				//
				// AccountsChartModel_MadeDate (Table Field)
				//
				_AccountsChartModel_MadeDate = AccountsChartModel.CreateDatetimeField();
				// Each column has an Alias and a DBName. They match for every column in this
				// table.
				AccountsChartModel_MadeDate.Alias = "MadeDate";
				AccountsChartModel_MadeDate.DBName = "MadeDate";
				AccountsChartModel_MadeDate.LabelDescription = "Data di creazione";
				AccountsChartModel_MadeDate.StatusBarDescription = "Data di creazione";
				AccountsChartModel_MadeDate.ToolTipDescription = "Data di creazione";
				// Only literal description texts are supplied for this column; the three
				// description ID properties are left null.
				AccountsChartModel_MadeDate.LabelDescriptionID = null;
				AccountsChartModel_MadeDate.StatusbarDescriptionID = null;
				AccountsChartModel_MadeDate.TooltipDescriptionID = null;
				// The audit columns (creation and update date and user) and the version column are
				// the only nullable ones apart from MaxLevelsNumber. All key, name, flag and level
				// columns are non-nullable.
				AccountsChartModel_MadeDate.Nullable = true;
				AccountsChartModel_MadeDate.KeyField = false;
				AccountsChartModel_MadeDate.UnboundField = false;

				AccountsChartModel.AddField(_AccountsChartModel_MadeDate);
				// Besides the ordinary field list, the table keeps a direct reference to its
				// creation-date column in this MadeDate slot.
				AccountsChartModel.MadeDate = AccountsChartModel_MadeDate;
			}
			{
				//
				// AccountsChartModel_MadeUser (Table Field)
				//
				_AccountsChartModel_MadeUser = AccountsChartModel.CreateNumericField();
				AccountsChartModel_MadeUser.Alias = "MadeUser";
				AccountsChartModel_MadeUser.DBName = "MadeUser";
				AccountsChartModel_MadeUser.LabelDescription = "Utente di creazione";
				AccountsChartModel_MadeUser.StatusBarDescription = "Utente di creazione";
				AccountsChartModel_MadeUser.ToolTipDescription = "Utente di creazione";
				AccountsChartModel_MadeUser.LabelDescriptionID = null;
				AccountsChartModel_MadeUser.StatusbarDescriptionID = null;
				AccountsChartModel_MadeUser.TooltipDescriptionID = null;
				AccountsChartModel_MadeUser.Nullable = true;
				AccountsChartModel_MadeUser.KeyField = false;
				AccountsChartModel_MadeUser.UnboundField = false;
				// Integer storage type. Combined with OnlyPositives and NoRounding, the column
				// accepts only whole values of the allowed sign.
				AccountsChartModel_MadeUser.Type = AlrilixDbTypes.AlrilixInt;
				AccountsChartModel_MadeUser.AllowedSigns = AllowedSigns.OnlyPositives;
				AccountsChartModel_MadeUser.Rounding = Roundings.NoRounding;
				
				//
				// AccountsChartModel_MadeUser (Smart Client)
				//	
				AccountsChartModel_MadeUser.PrecisionDigits = 10;
				AccountsChartModel_MadeUser.DecimalDigits = 0;

				AccountsChartModel.AddField(_AccountsChartModel_MadeUser);
				// Records this column as the table's creation-user slot, just as MadeDate was
				// recorded above.
				AccountsChartModel.MadeUser = AccountsChartModel_MadeUser;
			}
			{
				//
				// AccountsChartModel_CompanyGroupCode (Table Field)
				//
				_AccountsChartModel_CompanyGroupCode = AccountsChartModel.CreateStringField();
				// Unlike the audit columns, the string columns set no description IDs and no
				// UnboundField. They add Length, AllowedChars and ZeroFilled instead.
				AccountsChartModel_CompanyGroupCode.Alias = "CompanyGroupCode";
				AccountsChartModel_CompanyGroupCode.DBName = "CompanyGroupCode";
				AccountsChartModel_CompanyGroupCode.LabelDescription = "Gruppo di aziende";
				AccountsChartModel_CompanyGroupCode.StatusBarDescription = "Gruppo di aziende";
				AccountsChartModel_CompanyGroupCode.ToolTipDescription = "Gruppo di aziende";
				AccountsChartModel_CompanyGroupCode.Nullable = false;
				// KeyField is true here and on ModelCode, so the key is the pair. For example,
				// model code M01 may exist under group G1 and again under group G2 as two distinct
				// rows.
				AccountsChartModel_CompanyGroupCode.KeyField = true;
				// Group code length of 80. That is much wider than the 10 characters allowed for
				// ModelCode.
				AccountsChartModel_CompanyGroupCode.Length = 80;
				AccountsChartModel_CompanyGroupCode.AllowedChars = AllowedChars.CharsNumbers;
				// ZeroFilled false means codes are kept as entered, without zero padding, for
				// every string column in this table.
				AccountsChartModel_CompanyGroupCode.ZeroFilled = false;

				AccountsChartModel.AddField(_AccountsChartModel_CompanyGroupCode);
			}
			{
				//
				// AccountsChartModel_ModelCode (Table Field)
				//
				_AccountsChartModel_ModelCode = AccountsChartModel.CreateStringField();
				AccountsChartModel_ModelCode.Alias = "ModelCode";
				AccountsChartModel_ModelCode.DBName = "ModelCode";
				AccountsChartModel_ModelCode.LabelDescription = "Codice modello";
				AccountsChartModel_ModelCode.StatusBarDescription = "Codice modello piano dei conti / causali";
				AccountsChartModel_ModelCode.ToolTipDescription = "Codice modello piano dei conti / causali";
				AccountsChartModel_ModelCode.Nullable = false;
				// The second key column. A maximum of 10 characters, restricted by AllowedChars
				// like the group code.
				AccountsChartModel_ModelCode.KeyField = true;
				AccountsChartModel_ModelCode.Length = 10;
				AccountsChartModel_ModelCode.AllowedChars = AllowedChars.CharsNumbers;
				AccountsChartModel_ModelCode.ZeroFilled = false;

				AccountsChartModel.AddField(_AccountsChartModel_ModelCode);
			}
			{
				//
				// AccountsChartModel_ModelName (Table Field)
				//
				_AccountsChartModel_ModelName = AccountsChartModel.CreateStringField();
				AccountsChartModel_ModelName.Alias = "ModelName";
				AccountsChartModel_ModelName.DBName = "ModelName";
				AccountsChartModel_ModelName.LabelDescription = "Descrizione modello";
				AccountsChartModel_ModelName.StatusBarDescription = "Descrizione modello piano conti / causali";
				AccountsChartModel_ModelName.ToolTipDescription = "Descrizione modello piano conti / causali";
				AccountsChartModel_ModelName.Nullable = false;
				AccountsChartModel_ModelName.KeyField = false;
				// Descriptive name, up to 255 characters. It is required but not part of the key.
				AccountsChartModel_ModelName.Length = 255;
				AccountsChartModel_ModelName.AllowedChars = AllowedChars.CharsNumbers;
				AccountsChartModel_ModelName.ZeroFilled = false;

				AccountsChartModel.AddField(_AccountsChartModel_ModelName);
			}
			{
				//
				// AccountsChartModel_UpdateDate (Table Field)
				//
				_AccountsChartModel_UpdateDate = AccountsChartModel.CreateDatetimeField();
				AccountsChartModel_UpdateDate.Alias = "UpdateDate";
				AccountsChartModel_UpdateDate.DBName = "UpdateDate";
				AccountsChartModel_UpdateDate.LabelDescription = "Data di modifica";
				AccountsChartModel_UpdateDate.StatusBarDescription = "Data di modifica";
				AccountsChartModel_UpdateDate.ToolTipDescription = "Data di modifica";
				AccountsChartModel_UpdateDate.LabelDescriptionID = null;
				AccountsChartModel_UpdateDate.StatusbarDescriptionID = null;
				AccountsChartModel_UpdateDate.TooltipDescriptionID = null;
				AccountsChartModel_UpdateDate.Nullable = true;
				AccountsChartModel_UpdateDate.KeyField = false;
				AccountsChartModel_UpdateDate.UnboundField = false;

				AccountsChartModel.AddField(_AccountsChartModel_UpdateDate);
				// Records this column as the table's update-date slot, pairing with UpdateUser
				// below for modification auditing.
				AccountsChartModel.UpdateDate = AccountsChartModel_UpdateDate;
			}
			{
				//
				// AccountsChartModel_UpdateUser (Table Field)
				//
				_AccountsChartModel_UpdateUser = AccountsChartModel.CreateNumericField();
				AccountsChartModel_UpdateUser.Alias = "UpdateUser";
				AccountsChartModel_UpdateUser.DBName = "UpdateUser";
				AccountsChartModel_UpdateUser.LabelDescription = "Utente di modifica";
				AccountsChartModel_UpdateUser.StatusBarDescription = "Utente di modifica";
				AccountsChartModel_UpdateUser.ToolTipDescription = "Utente di modifica";
				AccountsChartModel_UpdateUser.LabelDescriptionID = null;
				AccountsChartModel_UpdateUser.StatusbarDescriptionID = null;
				AccountsChartModel_UpdateUser.TooltipDescriptionID = null;
				AccountsChartModel_UpdateUser.Nullable = true;
				AccountsChartModel_UpdateUser.KeyField = false;
				AccountsChartModel_UpdateUser.UnboundField = false;
				AccountsChartModel_UpdateUser.Type = AlrilixDbTypes.AlrilixInt;
				AccountsChartModel_UpdateUser.AllowedSigns = AllowedSigns.OnlyPositives;
				AccountsChartModel_UpdateUser.Rounding = Roundings.NoRounding;
				
				//
				// AccountsChartModel_UpdateUser (Smart Client)
				//	
				AccountsChartModel_UpdateUser.PrecisionDigits = 10;
				AccountsChartModel_UpdateUser.DecimalDigits = 0;

				AccountsChartModel.AddField(_AccountsChartModel_UpdateUser);
				// Records the update-user slot. This is the last of the four audit assignments;
				// the remaining columns, apart from Version, are added only to the field list.
				AccountsChartModel.UpdateUser = AccountsChartModel_UpdateUser;
			}
			{
				//
				// AccountsChartModel_BalancedAccountsChartModelFlag (Table Field)
				//
				_AccountsChartModel_BalancedAccountsChartModelFlag = AccountsChartModel.CreateBoolField();
				AccountsChartModel_BalancedAccountsChartModelFlag.Alias = "BalancedAccountsChartModelFlag";
				AccountsChartModel_BalancedAccountsChartModelFlag.DBName = "BalancedAccountsChartModelFlag";
				AccountsChartModel_BalancedAccountsChartModelFlag.LabelDescription = "Bilanciato";
				AccountsChartModel_BalancedAccountsChartModelFlag.StatusBarDescription = "Bilanciato";
				AccountsChartModel_BalancedAccountsChartModelFlag.ToolTipDescription = "Bilanciato";
				AccountsChartModel_BalancedAccountsChartModelFlag.LabelDescriptionID = null;
				AccountsChartModel_BalancedAccountsChartModelFlag.StatusbarDescriptionID = null;
				AccountsChartModel_BalancedAccountsChartModelFlag.TooltipDescriptionID = null;
				// Non-nullable with an explicit default. A new row therefore has False here unless
				// set otherwise.
				AccountsChartModel_BalancedAccountsChartModelFlag.Nullable = false;
				AccountsChartModel_BalancedAccountsChartModelFlag.KeyField = false;
				AccountsChartModel_BalancedAccountsChartModelFlag.UnboundField = false;
				// The default is produced by parsing the text "False" into the framework's boolean
				// type rather than by a literal. A typo in that text would surface only at run
				// time, when Parse is reached.
				AccountsChartModel_BalancedAccountsChartModelFlag.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");

				AccountsChartModel.AddField(_AccountsChartModel_BalancedAccountsChartModelFlag);
			}
			{
				//
				// AccountsChartModel_Level1CharacterNumber (Table Field)
				//
				_AccountsChartModel_Level1CharacterNumber = AccountsChartModel.CreateNumericField();
				AccountsChartModel_Level1CharacterNumber.Alias = "Level1CharacterNumber";
				AccountsChartModel_Level1CharacterNumber.DBName = "Level1CharacterNumber";
				AccountsChartModel_Level1CharacterNumber.LabelDescription = "Numero caratteri livello 1";
				AccountsChartModel_Level1CharacterNumber.StatusBarDescription = "Numero caratteri livello 1";
				AccountsChartModel_Level1CharacterNumber.ToolTipDescription = "Numero caratteri livello 1";
				AccountsChartModel_Level1CharacterNumber.LabelDescriptionID = null;
				AccountsChartModel_Level1CharacterNumber.StatusbarDescriptionID = null;
				AccountsChartModel_Level1CharacterNumber.TooltipDescriptionID = null;
				AccountsChartModel_Level1CharacterNumber.Nullable = false;
				AccountsChartModel_Level1CharacterNumber.KeyField = false;
				AccountsChartModel_Level1CharacterNumber.UnboundField = false;
				// The level 1 to 6 count columns share this setup: non-nullable integer,
				// OnlyPositives, no rounding, precision 10 with 0 decimals. They differ only in
				// their default.
				AccountsChartModel_Level1CharacterNumber.Type = AlrilixDbTypes.AlrilixInt;
				AccountsChartModel_Level1CharacterNumber.AllowedSigns = AllowedSigns.OnlyPositives;
				// Defaults across the six count columns are 2, 2, 3, 0, 0 and 0. A new model
				// therefore starts with three non-zero levels totalling 2 + 2 + 3 = 7 characters.
				AccountsChartModel_Level1CharacterNumber.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("2");
				AccountsChartModel_Level1CharacterNumber.Rounding = Roundings.NoRounding;
				
				//
				// AccountsChartModel_Level1CharacterNumber (Smart Client)
				//	
				AccountsChartModel_Level1CharacterNumber.PrecisionDigits = 10;
				AccountsChartModel_Level1CharacterNumber.DecimalDigits = 0;

				AccountsChartModel.AddField(_AccountsChartModel_Level1CharacterNumber);
			}
			{
				//
				// AccountsChartModel_Level2CharacterNumber (Table Field)
				//
				_AccountsChartModel_Level2CharacterNumber = AccountsChartModel.CreateNumericField();
				AccountsChartModel_Level2CharacterNumber.Alias = "Level2CharacterNumber";
				AccountsChartModel_Level2CharacterNumber.DBName = "Level2CharacterNumber";
				AccountsChartModel_Level2CharacterNumber.LabelDescription = "num. caratteri livello 2";
				AccountsChartModel_Level2CharacterNumber.StatusBarDescription = "num. caratteri livello 2";
				AccountsChartModel_Level2CharacterNumber.ToolTipDescription = "num. caratteri livello 2";
				AccountsChartModel_Level2CharacterNumber.LabelDescriptionID = null;
				AccountsChartModel_Level2CharacterNumber.StatusbarDescriptionID = null;
				AccountsChartModel_Level2CharacterNumber.TooltipDescriptionID = null;
				AccountsChartModel_Level2CharacterNumber.Nullable = false;
				AccountsChartModel_Level2CharacterNumber.KeyField = false;
				AccountsChartModel_Level2CharacterNumber.UnboundField = false;
				AccountsChartModel_Level2CharacterNumber.Type = AlrilixDbTypes.AlrilixInt;
				AccountsChartModel_Level2CharacterNumber.AllowedSigns = AllowedSigns.OnlyPositives;
				AccountsChartModel_Level2CharacterNumber.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("2");
				AccountsChartModel_Level2CharacterNumber.Rounding = Roundings.NoRounding;
				
				//
				// AccountsChartModel_Level2CharacterNumber (Smart Client)
				//	
				AccountsChartModel_Level2CharacterNumber.PrecisionDigits = 10;
				AccountsChartModel_Level2CharacterNumber.DecimalDigits = 0;

				AccountsChartModel.AddField(_AccountsChartModel_Level2CharacterNumber);
			}
			{
				//
				// AccountsChartModel_Level3CharacterNumber (Table Field)
				//
				_AccountsChartModel_Level3CharacterNumber = AccountsChartModel.CreateNumericField();
				AccountsChartModel_Level3CharacterNumber.Alias = "Level3CharacterNumber";
				AccountsChartModel_Level3CharacterNumber.DBName = "Level3CharacterNumber";
				AccountsChartModel_Level3CharacterNumber.LabelDescription = "num. caratteri livello 3";
				AccountsChartModel_Level3CharacterNumber.StatusBarDescription = "num. caratteri livello 3";
				AccountsChartModel_Level3CharacterNumber.ToolTipDescription = "num. caratteri livello 3";
				AccountsChartModel_Level3CharacterNumber.LabelDescriptionID = null;
				AccountsChartModel_Level3CharacterNumber.StatusbarDescriptionID = null;
				AccountsChartModel_Level3CharacterNumber.TooltipDescriptionID = null;
				AccountsChartModel_Level3CharacterNumber.Nullable = false;
				AccountsChartModel_Level3CharacterNumber.KeyField = false;
				AccountsChartModel_Level3CharacterNumber.UnboundField = false;
				AccountsChartModel_Level3CharacterNumber.Type = AlrilixDbTypes.AlrilixInt;
				AccountsChartModel_Level3CharacterNumber.AllowedSigns = AllowedSigns.OnlyPositives;
				// Level 3 is the only level whose default count is 3. Levels 1 and 2 default to 2.
				AccountsChartModel_Level3CharacterNumber.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("3");
				AccountsChartModel_Level3CharacterNumber.Rounding = Roundings.NoRounding;
				
				//
				// AccountsChartModel_Level3CharacterNumber (Smart Client)
				//	
				AccountsChartModel_Level3CharacterNumber.PrecisionDigits = 10;
				AccountsChartModel_Level3CharacterNumber.DecimalDigits = 0;

				AccountsChartModel.AddField(_AccountsChartModel_Level3CharacterNumber);
			}
			{
				//
				// AccountsChartModel_Level4CharacterNumber (Table Field)
				//
				_AccountsChartModel_Level4CharacterNumber = AccountsChartModel.CreateNumericField();
				AccountsChartModel_Level4CharacterNumber.Alias = "Level4CharacterNumber";
				AccountsChartModel_Level4CharacterNumber.DBName = "Level4CharacterNumber";
				AccountsChartModel_Level4CharacterNumber.LabelDescription = "num. caratteri livello 4";
				AccountsChartModel_Level4CharacterNumber.StatusBarDescription = "num. caratteri livello 4";
				AccountsChartModel_Level4CharacterNumber.ToolTipDescription = "num. caratteri livello 4";
				AccountsChartModel_Level4CharacterNumber.LabelDescriptionID = null;
				AccountsChartModel_Level4CharacterNumber.StatusbarDescriptionID = null;
				AccountsChartModel_Level4CharacterNumber.TooltipDescriptionID = null;
				AccountsChartModel_Level4CharacterNumber.Nullable = false;
				AccountsChartModel_Level4CharacterNumber.KeyField = false;
				AccountsChartModel_Level4CharacterNumber.UnboundField = false;
				AccountsChartModel_Level4CharacterNumber.Type = AlrilixDbTypes.AlrilixInt;
				AccountsChartModel_Level4CharacterNumber.AllowedSigns = AllowedSigns.OnlyPositives;
				// Levels 4 to 6 default to 0, the lowest value among the level defaults.
				AccountsChartModel_Level4CharacterNumber.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("0");
				AccountsChartModel_Level4CharacterNumber.Rounding = Roundings.NoRounding;
				
				//
				// AccountsChartModel_Level4CharacterNumber (Smart Client)
				//	
				AccountsChartModel_Level4CharacterNumber.PrecisionDigits = 10;
				AccountsChartModel_Level4CharacterNumber.DecimalDigits = 0;

				AccountsChartModel.AddField(_AccountsChartModel_Level4CharacterNumber);
			}
			{
				//
				// AccountsChartModel_Level5CharacterNumber (Table Field)
				//
				_AccountsChartModel_Level5CharacterNumber = AccountsChartModel.CreateNumericField();
				AccountsChartModel_Level5CharacterNumber.Alias = "Level5CharacterNumber";
				AccountsChartModel_Level5CharacterNumber.DBName = "Level5CharacterNumber";
				AccountsChartModel_Level5CharacterNumber.LabelDescription = "num. caratteri livello 5";
				AccountsChartModel_Level5CharacterNumber.StatusBarDescription = "num. caratteri livello 5";
				AccountsChartModel_Level5CharacterNumber.ToolTipDescription = "num. caratteri livello 5";
				AccountsChartModel_Level5CharacterNumber.LabelDescriptionID = null;
				AccountsChartModel_Level5CharacterNumber.StatusbarDescriptionID = null;
				AccountsChartModel_Level5CharacterNumber.TooltipDescriptionID = null;
				AccountsChartModel_Level5CharacterNumber.Nullable = false;
				AccountsChartModel_Level5CharacterNumber.KeyField = false;
				AccountsChartModel_Level5CharacterNumber.UnboundField = false;
				AccountsChartModel_Level5CharacterNumber.Type = AlrilixDbTypes.AlrilixInt;
				AccountsChartModel_Level5CharacterNumber.AllowedSigns = AllowedSigns.OnlyPositives;
				AccountsChartModel_Level5CharacterNumber.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("0");
				AccountsChartModel_Level5CharacterNumber.Rounding = Roundings.NoRounding;
				
				//
				// AccountsChartModel_Level5CharacterNumber (Smart Client)
				//	
				AccountsChartModel_Level5CharacterNumber.PrecisionDigits = 10;
				AccountsChartModel_Level5CharacterNumber.DecimalDigits = 0;

				AccountsChartModel.AddField(_AccountsChartModel_Level5CharacterNumber);
			}
			{
				//
				// AccountsChartModel_Level6CharacterNumber (Table Field)
				//
				_AccountsChartModel_Level6CharacterNumber = AccountsChartModel.CreateNumericField();
				AccountsChartModel_Level6CharacterNumber.Alias = "Level6CharacterNumber";
				AccountsChartModel_Level6CharacterNumber.DBName = "Level6CharacterNumber";
				AccountsChartModel_Level6CharacterNumber.LabelDescription = "num. caratteri livello 6";
				AccountsChartModel_Level6CharacterNumber.StatusBarDescription = "num. caratteri livello 6";
				AccountsChartModel_Level6CharacterNumber.ToolTipDescription = "num. caratteri livello 6";
				AccountsChartModel_Level6CharacterNumber.LabelDescriptionID = null;
				AccountsChartModel_Level6CharacterNumber.StatusbarDescriptionID = null;
				AccountsChartModel_Level6CharacterNumber.TooltipDescriptionID = null;
				AccountsChartModel_Level6CharacterNumber.Nullable = false;
				AccountsChartModel_Level6CharacterNumber.KeyField = false;
				AccountsChartModel_Level6CharacterNumber.UnboundField = false;
				AccountsChartModel_Level6CharacterNumber.Type = AlrilixDbTypes.AlrilixInt;
				AccountsChartModel_Level6CharacterNumber.AllowedSigns = AllowedSigns.OnlyPositives;
				AccountsChartModel_Level6CharacterNumber.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("0");
				AccountsChartModel_Level6CharacterNumber.Rounding = Roundings.NoRounding;
				
				//
				// AccountsChartModel_Level6CharacterNumber (Smart Client)
				//	
				AccountsChartModel_Level6CharacterNumber.PrecisionDigits = 10;
				AccountsChartModel_Level6CharacterNumber.DecimalDigits = 0;

				AccountsChartModel.AddField(_AccountsChartModel_Level6CharacterNumber);
			}
			{
				//
				// AccountsChartModel_MaxLevelsNumber (Table Field)
				//
				_AccountsChartModel_MaxLevelsNumber = AccountsChartModel.CreateNumericField();
				AccountsChartModel_MaxLevelsNumber.Alias = "MaxLevelsNumber";
				AccountsChartModel_MaxLevelsNumber.DBName = "MaxLevelsNumber";
				AccountsChartModel_MaxLevelsNumber.LabelDescription = "Numero massimo livelli";
				AccountsChartModel_MaxLevelsNumber.StatusBarDescription = "Numero massimo livelli";
				AccountsChartModel_MaxLevelsNumber.ToolTipDescription = "Numero massimo livelli";
				AccountsChartModel_MaxLevelsNumber.LabelDescriptionID = null;
				AccountsChartModel_MaxLevelsNumber.StatusbarDescriptionID = null;
				AccountsChartModel_MaxLevelsNumber.TooltipDescriptionID = null;
				// Unlike the per-level columns, this one is nullable, so a stored row may hold no
				// value here even though a default is declared.
				AccountsChartModel_MaxLevelsNumber.Nullable = true;
				AccountsChartModel_MaxLevelsNumber.KeyField = false;
				AccountsChartModel_MaxLevelsNumber.UnboundField = false;
				AccountsChartModel_MaxLevelsNumber.Type = AlrilixDbTypes.AlrilixInt;
				AccountsChartModel_MaxLevelsNumber.AllowedSigns = AllowedSigns.OnlyPositives;
				// Default 0 is the lower bound of the range set below.
				AccountsChartModel_MaxLevelsNumber.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("0");
				// Bounds 0 to 6 match the six level columns defined above. Nothing in this class
				// links this value to how many of the level counts are non-zero.
				AccountsChartModel_MaxLevelsNumber.MaxValue = 6;
				AccountsChartModel_MaxLevelsNumber.MinValue = 0;
				AccountsChartModel_MaxLevelsNumber.Rounding = Roundings.NoRounding;
				
				//
				// AccountsChartModel_MaxLevelsNumber (Smart Client)
				//	
				AccountsChartModel_MaxLevelsNumber.PrecisionDigits = 10;
				AccountsChartModel_MaxLevelsNumber.DecimalDigits = 0;

				AccountsChartModel.AddField(_AccountsChartModel_MaxLevelsNumber);
			}
			{
				//
				// AccountsChartModel_AccountSeparationType (Table Field)
				//
				_AccountsChartModel_AccountSeparationType = AccountsChartModel.CreateEnumeratedField();
				AccountsChartModel_AccountSeparationType.Alias = "AccountSeparationType";
				AccountsChartModel_AccountSeparationType.DBName = "AccountSeparationType";
				AccountsChartModel_AccountSeparationType.LabelDescription = "Tipo separatore conto";
				AccountsChartModel_AccountSeparationType.StatusBarDescription = "Tipo separatore conto";
				AccountsChartModel_AccountSeparationType.ToolTipDescription = "Tipo separatore conto";
				AccountsChartModel_AccountSeparationType.LabelDescriptionID = null;
				AccountsChartModel_AccountSeparationType.StatusbarDescriptionID = null;
				AccountsChartModel_AccountSeparationType.TooltipDescriptionID = null;
				AccountsChartModel_AccountSeparationType.Nullable = false;
				AccountsChartModel_AccountSeparationType.KeyField = false;
				AccountsChartModel_AccountSeparationType.UnboundField = false;
				// Stores an enumeration value. EnumeratedType tells the descriptor which enum its
				// values belong to.
				AccountsChartModel_AccountSeparationType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.AccountSeparationType);
				// The default must be a member of the type named on the previous line, here
				// AccountSeparationType.Nessuno.
				AccountsChartModel_AccountSeparationType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.AccountSeparationType.Nessuno;

				AccountsChartModel.AddField(_AccountsChartModel_AccountSeparationType);
			}
			{
				//
				// AccountsChartModel_Level1CharacterType (Table Field)
				//
				_AccountsChartModel_Level1CharacterType = AccountsChartModel.CreateEnumeratedField();
				AccountsChartModel_Level1CharacterType.Alias = "Level1CharacterType";
				AccountsChartModel_Level1CharacterType.DBName = "Level1CharacterType";
				AccountsChartModel_Level1CharacterType.LabelDescription = "Tipo carattere livello 1";
				AccountsChartModel_Level1CharacterType.StatusBarDescription = "Tipo carattere livello 1";
				AccountsChartModel_Level1CharacterType.ToolTipDescription = "Tipo carattere livello 1";
				AccountsChartModel_Level1CharacterType.LabelDescriptionID = null;
				AccountsChartModel_Level1CharacterType.StatusbarDescriptionID = null;
				AccountsChartModel_Level1CharacterType.TooltipDescriptionID = null;
				AccountsChartModel_Level1CharacterType.Nullable = false;
				AccountsChartModel_Level1CharacterType.KeyField = false;
				AccountsChartModel_Level1CharacterType.UnboundField = false;
				// All six character-type columns use LevelCharacterType and default to its
				// Numerico member. Only the alias, database name and label number change between
				// them.
				AccountsChartModel_Level1CharacterType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType);
				AccountsChartModel_Level1CharacterType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType.Numerico;

				AccountsChartModel.AddField(_AccountsChartModel_Level1CharacterType);
			}
			{
				//
				// AccountsChartModel_Level2CharacterType (Table Field)
				//
				_AccountsChartModel_Level2CharacterType = AccountsChartModel.CreateEnumeratedField();
				AccountsChartModel_Level2CharacterType.Alias = "Level2CharacterType";
				AccountsChartModel_Level2CharacterType.DBName = "Level2CharacterType";
				AccountsChartModel_Level2CharacterType.LabelDescription = "tipo carattere livello 2";
				AccountsChartModel_Level2CharacterType.StatusBarDescription = "tipo carattere livello 2";
				AccountsChartModel_Level2CharacterType.ToolTipDescription = "tipo carattere livello 2";
				AccountsChartModel_Level2CharacterType.LabelDescriptionID = null;
				AccountsChartModel_Level2CharacterType.StatusbarDescriptionID = null;
				AccountsChartModel_Level2CharacterType.TooltipDescriptionID = null;
				AccountsChartModel_Level2CharacterType.Nullable = false;
				AccountsChartModel_Level2CharacterType.KeyField = false;
				AccountsChartModel_Level2CharacterType.UnboundField = false;
				AccountsChartModel_Level2CharacterType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType);
				AccountsChartModel_Level2CharacterType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType.Numerico;

				AccountsChartModel.AddField(_AccountsChartModel_Level2CharacterType);
			}
			{
				//
				// AccountsChartModel_Level3CharacterType (Table Field)
				//
				_AccountsChartModel_Level3CharacterType = AccountsChartModel.CreateEnumeratedField();
				AccountsChartModel_Level3CharacterType.Alias = "Level3CharacterType";
				AccountsChartModel_Level3CharacterType.DBName = "Level3CharacterType";
				AccountsChartModel_Level3CharacterType.LabelDescription = "tipo carattere livello 3";
				AccountsChartModel_Level3CharacterType.StatusBarDescription = "tipo carattere livello 3";
				AccountsChartModel_Level3CharacterType.ToolTipDescription = "tipo carattere livello 3";
				AccountsChartModel_Level3CharacterType.LabelDescriptionID = null;
				AccountsChartModel_Level3CharacterType.StatusbarDescriptionID = null;
				AccountsChartModel_Level3CharacterType.TooltipDescriptionID = null;
				AccountsChartModel_Level3CharacterType.Nullable = false;
				AccountsChartModel_Level3CharacterType.KeyField = false;
				AccountsChartModel_Level3CharacterType.UnboundField = false;
				AccountsChartModel_Level3CharacterType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType);
				AccountsChartModel_Level3CharacterType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType.Numerico;

				AccountsChartModel.AddField(_AccountsChartModel_Level3CharacterType);
			}
			{
				//
				// AccountsChartModel_Level4CharacterType (Table Field)
				//
				_AccountsChartModel_Level4CharacterType = AccountsChartModel.CreateEnumeratedField();
				AccountsChartModel_Level4CharacterType.Alias = "Level4CharacterType";
				AccountsChartModel_Level4CharacterType.DBName = "Level4CharacterType";
				AccountsChartModel_Level4CharacterType.LabelDescription = "tipo carattere livello 4";
				AccountsChartModel_Level4CharacterType.StatusBarDescription = "tipo carattere livello 4";
				AccountsChartModel_Level4CharacterType.ToolTipDescription = "tipo carattere livello 4";
				AccountsChartModel_Level4CharacterType.LabelDescriptionID = null;
				AccountsChartModel_Level4CharacterType.StatusbarDescriptionID = null;
				AccountsChartModel_Level4CharacterType.TooltipDescriptionID = null;
				AccountsChartModel_Level4CharacterType.Nullable = false;
				AccountsChartModel_Level4CharacterType.KeyField = false;
				AccountsChartModel_Level4CharacterType.UnboundField = false;
				AccountsChartModel_Level4CharacterType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType);
				AccountsChartModel_Level4CharacterType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType.Numerico;

				AccountsChartModel.AddField(_AccountsChartModel_Level4CharacterType);
			}
			{
				//
				// AccountsChartModel_Level5CharacterType (Table Field)
				//
				_AccountsChartModel_Level5CharacterType = AccountsChartModel.CreateEnumeratedField();
				AccountsChartModel_Level5CharacterType.Alias = "Level5CharacterType";
				AccountsChartModel_Level5CharacterType.DBName = "Level5CharacterType";
				AccountsChartModel_Level5CharacterType.LabelDescription = "tipo carattere livello 5";
				AccountsChartModel_Level5CharacterType.StatusBarDescription = "tipo carattere livello 5";
				AccountsChartModel_Level5CharacterType.ToolTipDescription = "tipo carattere livello 5";
				AccountsChartModel_Level5CharacterType.LabelDescriptionID = null;
				AccountsChartModel_Level5CharacterType.StatusbarDescriptionID = null;
				AccountsChartModel_Level5CharacterType.TooltipDescriptionID = null;
				AccountsChartModel_Level5CharacterType.Nullable = false;
				AccountsChartModel_Level5CharacterType.KeyField = false;
				AccountsChartModel_Level5CharacterType.UnboundField = false;
				AccountsChartModel_Level5CharacterType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType);
				AccountsChartModel_Level5CharacterType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType.Numerico;

				AccountsChartModel.AddField(_AccountsChartModel_Level5CharacterType);
			}
			{
				//
				// AccountsChartModel_Level6CharacterType (Table Field)
				//
				_AccountsChartModel_Level6CharacterType = AccountsChartModel.CreateEnumeratedField();
				AccountsChartModel_Level6CharacterType.Alias = "Level6CharacterType";
				AccountsChartModel_Level6CharacterType.DBName = "Level6CharacterType";
				AccountsChartModel_Level6CharacterType.LabelDescription = "tipo carattere livello 6";
				AccountsChartModel_Level6CharacterType.StatusBarDescription = "tipo carattere livello 6";
				AccountsChartModel_Level6CharacterType.ToolTipDescription = "tipo carattere livello 6";
				AccountsChartModel_Level6CharacterType.LabelDescriptionID = null;
				AccountsChartModel_Level6CharacterType.StatusbarDescriptionID = null;
				AccountsChartModel_Level6CharacterType.TooltipDescriptionID = null;
				AccountsChartModel_Level6CharacterType.Nullable = false;
				AccountsChartModel_Level6CharacterType.KeyField = false;
				AccountsChartModel_Level6CharacterType.UnboundField = false;
				AccountsChartModel_Level6CharacterType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType);
				AccountsChartModel_Level6CharacterType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType.Numerico;

				AccountsChartModel.AddField(_AccountsChartModel_Level6CharacterType);
			}
			{
				//
				// AccountsChartModel_Version (Table Field)
				//
				_AccountsChartModel_Version = AccountsChartModel.CreateTimeStampField();
				AccountsChartModel_Version.Alias = "Version";
				AccountsChartModel_Version.DBName = "Version";
				AccountsChartModel_Version.Nullable = true;
				AccountsChartModel_Version.KeyField = false;

				AccountsChartModel.AddField(_AccountsChartModel_Version);
				// Registers Version as the table's designated timestamp column, separately from
				// adding it to the field list above.
				AccountsChartModel.TimeStampField = AccountsChartModel_Version;
			}
		}
		/// <summary>
		/// Attaches the company-group lookup to the master table. It reaches the table through
		/// Tables by the alias registered in MasterEntitiesDefinition, so it depends on that method
		/// having already added the table. It configures the join, registers the lookup, binds the
		/// join column, and finally exposes the CompanyGroupName field.
		/// </summary>
		protected override void ExternalEntitiesDefinition()
		{
			#region Add external tables

			{
				// The explicit cast throws InvalidCastException if CreateExternalTable returns an
				// object that does not implement IExternalTableDescriptorView. The indexer lookup
				// by "AccountsChartModel" must match the alias set in MasterEntitiesDefinition.
				_AccountsChartModel_CompanyGroup = (IExternalTableDescriptorView) Tables["AccountsChartModel"].CreateExternalTable();
				// Local variable holding the same reference as the backing field. The setup lines
				// below act on the stored descriptor through this shorter name.
				IExternalTableDescriptorView externalTable = _AccountsChartModel_CompanyGroup;

				// external table properties
				externalTable.Alias = "CompanyGroup";
				externalTable.LocalAlias = "CompanyGroup";
				// Names the business type of the joined entity by full type name as a string, so
				// it is not compiler-checked.
				externalTable.ExternalBusinessName = "BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS";
				// Links the lookup back to the master table through the alias
				// "AccountsChartModel".
				externalTable.ForeignTableAlias = "AccountsChartModel";
				// Inner relation type. In SQL inner-join terms, a model row whose group code has
				// no matching company group would be left out of the joined result.
				externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.Inner;
				// These two helpers are called after alias, business name, foreign alias and
				// relation type are set. Whatever they read from externalTable is therefore
				// already filled in; moving these lines earlier would hand them a half-configured
				// descriptor.
				externalTable.DBName = GetExternalTableDBName(externalTable);
				externalTable.SubstituteStatement = GetExternalTableSubstituteStatement(externalTable);

				// external table field defininition
				Tables["AccountsChartModel"].AddExternalTable(externalTable);
				// Join condition. The key "CompanyGroupCode" is the alias of the local key column
				// defined in MasterEntitiesDefinition, and it is paired with the company group's
				// field of the same name. Renaming the local column alias would require changing
				// this key.
				externalTable.ExternalBinds.Add("CompanyGroupCode", GetExternalField (externalTable, "CompanyGroupCode"));
				// Creates the joined CompanyGroupName column from the external entity and keeps it
				// in the backing field read by its getter.
				_AccountsChartModel_CompanyGroup_CompanyGroupName = CreateExternalField(externalTable, "CompanyGroupName");
				// Adds the joined column to the lookup table itself rather than to the master
				// table.
				externalTable.AddField(_AccountsChartModel_CompanyGroup_CompanyGroupName);
			}

			#endregion
		}
	}
}
#endregion
