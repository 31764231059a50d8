/*
 * Describes one FW_UserLicensor table, its seven fields and one left-joined licensor table for the
 * UsersLicensors entity. The constructor only sets the names that link the entity to its business,
 * data-layer and dataset classes. Every descriptor field is assigned only inside
 * MasterEntitiesDefinition or ExternalEntitiesDefinition, so each public getter calls
 * InternalMakeDefinition before returning its field. Master table and field getters ask for
 * MasterDefined, and the external table getter asks for FullDefined. ExternalEntitiesDefinition
 * finds the master table by its alias, so the master table must be registered before it runs.
 */
using System;
using System.Web;
using System.Web.Services;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Generated.BS;
using BelriVel.Framework.Generated.DL;
using BelriVel.Framework.Generated.Objects;
							  

namespace BelriVel.Framework.Generated.ED
{
	/// <summary>
	/// Entity Definition for UsersLicensors Business Entity
	/// </summary>
	[Serializable]

	public class UsersLicensorsED : EntityDefinition
	{
		/// <summary>
		/// Entity constructor
		/// </summary>
		/// <param name="connection">Connection parameter</param>
		/// <param name="infoSystem">Infosystem parameter</param>
		public UsersLicensorsED(Connection connection, 
			InfoSystem infoSystem): base(connection, infoSystem)
		{

			// These are plain strings naming full type names, so the compiler does not check them;
			// a renamed BS, DL or dataset class must be renamed here as well.
			BaseName = "UsersLicensors";
			BaseNamespace = "BelriVel.Framework.Generated";
			EntityName = "BelriVel.Framework.Generated.ED.UsersLicensorsED";
			BusinessName = "BelriVel.Framework.Generated.BS.UsersLicensorsBS";
			DataLayerName = "BelriVel.Framework.Generated.DL.UsersLicensorsDL";
			DataSetName = "BelriVel.Framework.Generated.DL.UsersLicensorsDataSet";
			TechnicalObjectsNamespace = "BelriVel.Framework.Generated.Objects";
			Description = "UsersLicensors";
			StaticData = false;

		}

		/// <summary>
		/// Stays null until MasterEntitiesDefinition assigns it; read it only through the
		/// FW_UserLicensor property, which requests the definition first.
		/// </summary>
		private ITableDescriptorView _FW_UserLicensor;

		/// <summary>
		/// Table Descriptor FW_UserLicensor
		/// </summary>
		public ITableDescriptorView FW_UserLicensor
		{
			get
			{
				// MasterDefined is the level requested because the table and all its own fields
				// are created in MasterEntitiesDefinition, not in the external step.
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_UserLicensor;
			}
		}

		private BoolFieldDescriptor _FW_UserLicensor_AllowMultiLicensor;

		/// <summary>
		/// Field Descriptor FW_UserLicensor.AllowMultiLicensor
		/// </summary>
		public BoolFieldDescriptor FW_UserLicensor_AllowMultiLicensor
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_UserLicensor_AllowMultiLicensor;
			}
		}

		private StringFieldDescriptor _FW_UserLicensor_Code;

		/// <summary>
		/// Field Descriptor FW_UserLicensor.Code
		/// </summary>
		public StringFieldDescriptor FW_UserLicensor_Code
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_UserLicensor_Code;
			}
		}

		private StringFieldDescriptor _FW_UserLicensor_DBPassword;

		/// <summary>
		/// Field Descriptor FW_UserLicensor.DBPassword
		/// </summary>
		public StringFieldDescriptor FW_UserLicensor_DBPassword
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_UserLicensor_DBPassword;
			}
		}

		private StringFieldDescriptor _FW_UserLicensor_DBUser;

		/// <summary>
		/// Field Descriptor FW_UserLicensor.DBUser
		/// </summary>
		public StringFieldDescriptor FW_UserLicensor_DBUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_UserLicensor_DBUser;
			}
		}

		private StringFieldDescriptor _FW_UserLicensor_DefaultLicensorCode;

		/// <summary>
		/// Field Descriptor FW_UserLicensor.DefaultLicensorCode
		/// </summary>
		public StringFieldDescriptor FW_UserLicensor_DefaultLicensorCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_UserLicensor_DefaultLicensorCode;
			}
		}

		private StringFieldDescriptor _FW_UserLicensor_Password;

		/// <summary>
		/// Field Descriptor FW_UserLicensor.Password
		/// </summary>
		public StringFieldDescriptor FW_UserLicensor_Password
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_UserLicensor_Password;
			}
		}

		private TimeStampFieldDescriptor _FW_UserLicensor_Version;

		/// <summary>
		/// Field Descriptor FW_UserLicensor.Version
		/// </summary>
		public TimeStampFieldDescriptor FW_UserLicensor_Version
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_UserLicensor_Version;
			}
		}

		/// <summary>
		/// Builds the master table, then each field in turn. Every field comes from the table's own
		/// factory method, is configured, and is then attached with AddField. The table is added
		/// with AddTable before any field is created, and its alias "FW_UserLicensor" is the key
		/// ExternalEntitiesDefinition uses to find it again.
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{
			_FW_UserLicensor = CreateTable();
			this.FW_UserLicensor.Alias = @"FW_UserLicensor";
			this.FW_UserLicensor.DBName = @"FW_UserLicensor";
			this.FW_UserLicensor.Description = @"Users Licensors Associations";
			AddTable(_FW_UserLicensor);
			_FW_UserLicensor_AllowMultiLicensor = FW_UserLicensor.CreateBoolField();
			this.FW_UserLicensor_AllowMultiLicensor.Alias = @"AllowMultiLicensor";
			this.FW_UserLicensor_AllowMultiLicensor.DBName = @"AllowMultiLicensor";
			this.FW_UserLicensor_AllowMultiLicensor.LabelDescription = @"User can select licensor";
			this.FW_UserLicensor_AllowMultiLicensor.StatusBarDescription = @"User can select licensor";
			this.FW_UserLicensor_AllowMultiLicensor.ToolTipDescription = @"User can select licensor";
			this.FW_UserLicensor_AllowMultiLicensor.LabelDescriptionID = null;
			this.FW_UserLicensor_AllowMultiLicensor.StatusbarDescriptionID = null;
			this.FW_UserLicensor_AllowMultiLicensor.TooltipDescriptionID = null;
			// Non-nullable, so the default False set below gives new rows a value when the flag is
			// never set.
			this.FW_UserLicensor_AllowMultiLicensor.Nullable = false;
			this.FW_UserLicensor_AllowMultiLicensor.KeyField = false;
			this.FW_UserLicensor_AllowMultiLicensor.UnboundField = false;
			this.FW_UserLicensor_AllowMultiLicensor.DefaultValue = AlrilixBool.Parse(@"False");
			FW_UserLicensor.AddField(_FW_UserLicensor_AllowMultiLicensor);
			_FW_UserLicensor_Code = FW_UserLicensor.CreateStringField();
			this.FW_UserLicensor_Code.Alias = @"Code";
			this.FW_UserLicensor_Code.DBName = @"Code";
			this.FW_UserLicensor_Code.LabelDescription = @"User Code";
			this.FW_UserLicensor_Code.StatusBarDescription = @"User Code";
			this.FW_UserLicensor_Code.ToolTipDescription = @"User Code";
			this.FW_UserLicensor_Code.Nullable = false;
			// Code is the only field marked as key, so it alone identifies a row; it is limited to
			// 20 characters and accepts any characters.
			this.FW_UserLicensor_Code.KeyField = true;
			this.FW_UserLicensor_Code.Length = 20;
			this.FW_UserLicensor_Code.AllowedChars = AllowedChars.All;
			this.FW_UserLicensor_Code.ZeroFilled = false;
			FW_UserLicensor.AddField(_FW_UserLicensor_Code);
			// DBPassword and DBUser are optional (nullable) and may hold up to 80 characters each.
			_FW_UserLicensor_DBPassword = FW_UserLicensor.CreateStringField();
			this.FW_UserLicensor_DBPassword.Alias = @"DBPassword";
			this.FW_UserLicensor_DBPassword.DBName = @"DBPassword";
			this.FW_UserLicensor_DBPassword.LabelDescription = @"DataBase Password";
			this.FW_UserLicensor_DBPassword.StatusBarDescription = @"DataBase Password";
			this.FW_UserLicensor_DBPassword.ToolTipDescription = @"DataBase Password";
			this.FW_UserLicensor_DBPassword.Nullable = true;
			this.FW_UserLicensor_DBPassword.KeyField = false;
			this.FW_UserLicensor_DBPassword.Length = 80;
			this.FW_UserLicensor_DBPassword.AllowedChars = AllowedChars.All;
			this.FW_UserLicensor_DBPassword.ZeroFilled = false;
			FW_UserLicensor.AddField(_FW_UserLicensor_DBPassword);
			_FW_UserLicensor_DBUser = FW_UserLicensor.CreateStringField();
			this.FW_UserLicensor_DBUser.Alias = @"DBUser";
			this.FW_UserLicensor_DBUser.DBName = @"DBUser";
			this.FW_UserLicensor_DBUser.LabelDescription = @"DataBase User";
			this.FW_UserLicensor_DBUser.StatusBarDescription = @"DataBase User";
			this.FW_UserLicensor_DBUser.ToolTipDescription = @"DataBase User";
			this.FW_UserLicensor_DBUser.Nullable = true;
			this.FW_UserLicensor_DBUser.KeyField = false;
			this.FW_UserLicensor_DBUser.Length = 80;
			this.FW_UserLicensor_DBUser.AllowedChars = AllowedChars.All;
			this.FW_UserLicensor_DBUser.ZeroFilled = false;
			FW_UserLicensor.AddField(_FW_UserLicensor_DBUser);
			// Required field and the local side of the join to the licensor table set up in
			// ExternalEntitiesDefinition; its length is 50, against 20 for Code.
			_FW_UserLicensor_DefaultLicensorCode = FW_UserLicensor.CreateStringField();
			this.FW_UserLicensor_DefaultLicensorCode.Alias = @"DefaultLicensorCode";
			this.FW_UserLicensor_DefaultLicensorCode.DBName = @"DefaultLicensorCode";
			this.FW_UserLicensor_DefaultLicensorCode.LabelDescription = @"Default Licensor code";
			this.FW_UserLicensor_DefaultLicensorCode.StatusBarDescription = @"Default Licensor code";
			this.FW_UserLicensor_DefaultLicensorCode.ToolTipDescription = @"Default Licensor code";
			this.FW_UserLicensor_DefaultLicensorCode.Nullable = false;
			this.FW_UserLicensor_DefaultLicensorCode.KeyField = false;
			this.FW_UserLicensor_DefaultLicensorCode.Length = 50;
			this.FW_UserLicensor_DefaultLicensorCode.AllowedChars = AllowedChars.All;
			this.FW_UserLicensor_DefaultLicensorCode.ZeroFilled = false;
			FW_UserLicensor.AddField(_FW_UserLicensor_DefaultLicensorCode);
			// Password is optional and limited to 80 characters, like the database credentials
			// above.
			_FW_UserLicensor_Password = FW_UserLicensor.CreateStringField();
			this.FW_UserLicensor_Password.Alias = @"Password";
			this.FW_UserLicensor_Password.DBName = @"Password";
			this.FW_UserLicensor_Password.LabelDescription = @"User Application Password";
			this.FW_UserLicensor_Password.StatusBarDescription = @"User Application Password";
			this.FW_UserLicensor_Password.ToolTipDescription = @"User Application Password";
			this.FW_UserLicensor_Password.Nullable = true;
			this.FW_UserLicensor_Password.KeyField = false;
			this.FW_UserLicensor_Password.Length = 80;
			this.FW_UserLicensor_Password.AllowedChars = AllowedChars.All;
			this.FW_UserLicensor_Password.ZeroFilled = false;
			FW_UserLicensor.AddField(_FW_UserLicensor_Password);
			// Timestamp field with no display descriptions. It is nullable because its value comes
			// from the database, not from user input.
			_FW_UserLicensor_Version = FW_UserLicensor.CreateTimeStampField();
			this.FW_UserLicensor_Version.Alias = @"Version";
			this.FW_UserLicensor_Version.DBName = @"Version";
			this.FW_UserLicensor_Version.Nullable = true;
			this.FW_UserLicensor_Version.KeyField = false;
			FW_UserLicensor.AddField(_FW_UserLicensor_Version);
			// Runs after AddField, so the descriptor named as the table's timestamp is one the
			// table already holds.
			FW_UserLicensor.TimeStampField = FW_UserLicensor_Version;
		}

		/// <summary>
		/// Assigned only in ExternalEntitiesDefinition; the property getter asks for FullDefined,
		/// the level that includes external tables.
		/// </summary>
		private IExternalTableDescriptorView _FW_UserLicensor_FW_Licensors;

		/// <summary>
		/// External FW_UserLicensor.FW_Licensors
		/// </summary>
		public IExternalTableDescriptorView FW_UserLicensor_FW_Licensors
		{
			get
			{
				// FullDefined rather than MasterDefined, because this field is only filled by the
				// external definition step.
				InternalMakeDefinition(EntityDefinitionStatus.FullDefined);
				return _FW_UserLicensor_FW_Licensors;
			}
		}

		/// <summary>
		/// Attaches the licensor table, described by the LicensorsBS business class, to
		/// FW_UserLicensor as a left outer join. User rows whose DefaultLicensorCode has no
		/// matching licensor are still returned, with a null licensor description. The lookup by
		/// "FW_UserLicensor" depends on the alias set in MasterEntitiesDefinition.
		/// </summary>
		protected override void ExternalEntitiesDefinition()
		{
			ITableDescriptorView parentTable = Tables["FW_UserLicensor"];
			IExternalTableDescriptorView externalTable = parentTable.CreateExternalTable();
			_FW_UserLicensor_FW_Licensors = externalTable;
			externalTable.Alias = @"FW_Licensors";
			externalTable.LocalAlias = @"FW_Licensors";
			externalTable.ExternalBusinessName = @"BelriVel.Framework.Generated.BS.LicensorsBS";
			externalTable.ForeignTableAlias = @"FW_UserLicensor";
			externalTable.RelationType = RelationsType.LeftOuterJoin;
			// DBName and SubstituteStatement are computed from the external table only after its
			// alias, business name and relation type have been set above.
			externalTable.DBName = GetExternalTableDBName(externalTable);
			externalTable.SubstituteStatement = GetExternalTableSubstituteStatement(externalTable);
			// The table is registered with its parent before its binds and fields are added; those
			// are filled into the same object afterwards.
			parentTable.AddExternalTable(externalTable);
			// Join condition: the local DefaultLicensorCode is matched against the licensor's
			// Code. For example, a user row with DefaultLicensorCode "L1" joins the licensor whose
			// Code is "L1".
			externalTable.ExternalBinds.Add("DefaultLicensorCode", GetExternalField(externalTable, "Code"));
			// Brings the licensor's Description into the result; the typed dataset row reads it as
			// FW_Licensors_Description, and it is null when the outer join finds no licensor.
			GenericFieldDescriptor FW_Licensors_Description = CreateExternalField(externalTable, "Description");
			externalTable.AddField(FW_Licensors_Description);

		}
	}
}
