/*
 * Describes the storage layout of an application record for the framework's entity engine. It
 * defines one master table with six fields, two detail tables that link users and companies to an
 * application code, two outer-joined lookup tables that bring in a Description column, and two
 * relations from the master to the detail tables. The definition is built in stages by four
 * EntityDefinition overrides, each filling private descriptor fields. Every public getter first
 * calls InternalMakeDefinition with the stage its field belongs to, so no field is read before its
 * stage has been requested. Later stages find earlier tables by their alias strings, so aliases
 * must stay consistent across the overrides.
 */
using System;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Generated.DL;
using BelriVel.Framework.Generated;

namespace BelriVel.Framework.Generated.ED
{
	[Serializable]
	 public partial class ApplicationED: EntityDefinition
	{
		#region BaseDefinition

		/// <summary>
		/// Master table descriptor, assigned in MasterEntitiesDefinition and read through the
		/// FW_Applications getter.
		/// </summary>
		private ITableDescriptorView _FW_Applications ;

		/// <summary>
		/// Sets only naming metadata here; no tables or fields are created in the constructor, so
		/// the descriptor fields stay unassigned until a definition stage runs.
		/// </summary>
		public ApplicationED(	Connection connection, InfoSystem infoSystem):
								base( connection, infoSystem)
		{
			// These strings name the related entity, business, data layer and data set types by
			// full name; renaming any of those classes means editing the matching string here,
			// because nothing else ties them together.
			BaseName= "Application";
			BaseNamespace= "BelriVel.Framework.Generated";
			EntityName= "BelriVel.Framework.Generated.ED.ApplicationED";
			BusinessName= "BelriVel.Framework.Generated.BS.ApplicationBS";
			DataLayerName = "BelriVel.Framework.Generated.DL.ApplicationDL";
			DataSetName = "BelriVel.Framework.Generated.DL.ApplicationDataSet";
			TechnicalObjectsNamespace = "BelriVel.Framework.Generated.Objects";
			Description = "Application";
			// StaticData is false, so this entity is not marked as static data.
			StaticData = false;
		}


   		/// <summary>
   		/// Descriptors for the six master columns, one per database field of FW_Applications.
   		/// </summary>
   		private StringFieldDescriptor _FW_Applications_ActivationKey;
   		private StringFieldDescriptor _FW_Applications_ApplicationVersion;
   		private StringFieldDescriptor _FW_Applications_Code;
   		private StringFieldDescriptor _FW_Applications_DBName;
   		private StringFieldDescriptor _FW_Applications_Description;
   		private TimeStampFieldDescriptor _FW_Applications_Version;

		/// <summary>
		/// Each master getter requests the MasterDefined stage before returning its backing field,
		/// so callers can use these properties without building the definition first.
		/// </summary>
		public ITableDescriptorView FW_Applications
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_Applications ;
			}
		}
		public StringFieldDescriptor FW_Applications_ActivationKey
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_Applications_ActivationKey ;
			}
		}
		public StringFieldDescriptor FW_Applications_ApplicationVersion
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_Applications_ApplicationVersion ;
			}
		}
		public StringFieldDescriptor FW_Applications_Code
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_Applications_Code ;
			}
		}
		public StringFieldDescriptor FW_Applications_DBName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_Applications_DBName ;
			}
		}
		public StringFieldDescriptor FW_Applications_Description
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_Applications_Description ;
			}
		}
		public TimeStampFieldDescriptor FW_Applications_Version
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_Applications_Version ;
			}
		}

		/// <summary>
		/// Builds the master table: it creates the table, registers it with AddTable, then creates
		/// each field from that table, configures it and adds it to it. The alias FW_Applications
		/// set here is the name that RelationEntitiesDefinition later uses to find this table.
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{

			// The table is created first because every field below is created from it with
			// CreateStringField or CreateTimeStampField.
			_FW_Applications =CreateTable();
                _FW_Applications.Alias = "FW_Applications";
                _FW_Applications.DBName = "FW_Applications";
                _FW_Applications.Description = "Application";
			AddTable(_FW_Applications);

			_FW_Applications_ActivationKey= _FW_Applications.CreateStringField();
                _FW_Applications_ActivationKey.Alias = "ActivationKey";
                _FW_Applications_ActivationKey.DBName = "ActivationKey";
                _FW_Applications_ActivationKey.LabelDescription = "Activation Key";
                _FW_Applications_ActivationKey.StatusBarDescription = "Activation Key";
                _FW_Applications_ActivationKey.ToolTipDescription = "Activation Key";
                // ActivationKey is optional and not part of the key; values are limited to 255
                // characters.
                _FW_Applications_ActivationKey.Nullable = true;
                _FW_Applications_ActivationKey.KeyField = false;
                _FW_Applications_ActivationKey.Length = 255;
                _FW_Applications_ActivationKey.AllowedChars = AllowedChars.All;
                _FW_Applications_ActivationKey.ZeroFilled = false;
			_FW_Applications.AddField(_FW_Applications_ActivationKey);

			_FW_Applications_ApplicationVersion= _FW_Applications.CreateStringField();
                _FW_Applications_ApplicationVersion.Alias = "ApplicationVersion";
                _FW_Applications_ApplicationVersion.DBName = "ApplicationVersion";
                _FW_Applications_ApplicationVersion.LabelDescription = "Application Version";
                _FW_Applications_ApplicationVersion.StatusBarDescription = "Application Version";
                _FW_Applications_ApplicationVersion.ToolTipDescription = "Application Version";
                _FW_Applications_ApplicationVersion.Nullable = true;
                _FW_Applications_ApplicationVersion.KeyField = false;
                // ApplicationVersion allows up to 50 characters and may be null.
                _FW_Applications_ApplicationVersion.Length = 50;
                _FW_Applications_ApplicationVersion.AllowedChars = AllowedChars.All;
                _FW_Applications_ApplicationVersion.ZeroFilled = false;
			_FW_Applications.AddField(_FW_Applications_ApplicationVersion);

			// Code is the only key field of the master table, so each application row is
			// identified by this one column.
			_FW_Applications_Code= _FW_Applications.CreateStringField();
                _FW_Applications_Code.Alias = "Code";
                _FW_Applications_Code.DBName = "Code";
                _FW_Applications_Code.LabelDescription = "Application Code";
                _FW_Applications_Code.StatusBarDescription = "Application Code";
                _FW_Applications_Code.ToolTipDescription = "Application Code";
                // Key column: not nullable, at most 25 characters, which matches the length of
                // ApplicationCode in both detail tables.
                _FW_Applications_Code.Nullable = false;
                _FW_Applications_Code.KeyField = true;
                _FW_Applications_Code.Length = 25;
                _FW_Applications_Code.AllowedChars = AllowedChars.All;
                _FW_Applications_Code.ZeroFilled = false;
			_FW_Applications.AddField(_FW_Applications_Code);

			// DBName is required (not nullable) but not part of the key.
			_FW_Applications_DBName= _FW_Applications.CreateStringField();
                _FW_Applications_DBName.Alias = "DBName";
                _FW_Applications_DBName.DBName = "DBName";
                _FW_Applications_DBName.LabelDescription = "Application DataBase Name";
                _FW_Applications_DBName.StatusBarDescription = "Application DataBase Name";
                _FW_Applications_DBName.ToolTipDescription = "Application DataBase Name";
                _FW_Applications_DBName.Nullable = false;
                _FW_Applications_DBName.KeyField = false;
                _FW_Applications_DBName.Length = 255;
                _FW_Applications_DBName.AllowedChars = AllowedChars.All;
                _FW_Applications_DBName.ZeroFilled = false;
			_FW_Applications.AddField(_FW_Applications_DBName);

			_FW_Applications_Description= _FW_Applications.CreateStringField();
                _FW_Applications_Description.Alias = "Description";
                _FW_Applications_Description.DBName = "Description";
                _FW_Applications_Description.LabelDescription = "Description";
                _FW_Applications_Description.StatusBarDescription = "Description";
                _FW_Applications_Description.ToolTipDescription = "Description";
                _FW_Applications_Description.Nullable = true;
                _FW_Applications_Description.KeyField = false;
                // Description is capped at 50 characters and may be null.
                _FW_Applications_Description.Length = 50;
                _FW_Applications_Description.AllowedChars = AllowedChars.All;
                _FW_Applications_Description.ZeroFilled = false;
			_FW_Applications.AddField(_FW_Applications_Description);

			// Version is a timestamp field rather than a string; it has no label or tooltip texts,
			// unlike the string fields.
			_FW_Applications_Version= _FW_Applications.CreateTimeStampField();
                _FW_Applications_Version.Alias = "Version";
                _FW_Applications_Version.DBName = "Version";
                _FW_Applications_Version.Nullable = true;
                _FW_Applications_Version.KeyField = false;
			_FW_Applications.AddField(_FW_Applications_Version);

			// Marks Version as the table's timestamp field, after it has been added to the table.
			_FW_Applications.TimeStampField= _FW_Applications_Version;

		}
		#endregion
		#region DetailDefinition
		/// <summary>
		/// Descriptors for the two detail tables and their columns, assigned in
		/// PrimaryEntitiesDefinition.
		/// </summary>
		private ITableDescriptorView _FW_UsersApplications ;
		private StringFieldDescriptor _FW_UsersApplications_ApplicationCode;
		private StringFieldDescriptor _FW_UsersApplications_UserCode;
		private TimeStampFieldDescriptor _FW_UsersApplications_Version;
		private ITableDescriptorView _FW_ApplicationsCompanies ;
		private StringFieldDescriptor _FW_ApplicationsCompanies_ApplicationCode;
		private StringFieldDescriptor _FW_ApplicationsCompanies_CompanyCode;
		private TimeStampFieldDescriptor _FW_ApplicationsCompanies_Version;

		/// <summary>
		/// Detail getters request the PrimaryDefined stage instead of MasterDefined, since their
		/// fields are assigned in PrimaryEntitiesDefinition.
		/// </summary>
		public ITableDescriptorView FW_UsersApplications
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
				return _FW_UsersApplications ;
			}
		}

		public StringFieldDescriptor FW_UsersApplications_ApplicationCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
				return _FW_UsersApplications_ApplicationCode ;
			}
		}
		public StringFieldDescriptor FW_UsersApplications_UserCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
				return _FW_UsersApplications_UserCode ;
			}
		}
		public TimeStampFieldDescriptor FW_UsersApplications_Version
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
				return _FW_UsersApplications_Version ;
			}
		}

		public ITableDescriptorView FW_ApplicationsCompanies
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
				return _FW_ApplicationsCompanies ;
			}
		}

		public StringFieldDescriptor FW_ApplicationsCompanies_ApplicationCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
				return _FW_ApplicationsCompanies_ApplicationCode ;
			}
		}
		public StringFieldDescriptor FW_ApplicationsCompanies_CompanyCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
				return _FW_ApplicationsCompanies_CompanyCode ;
			}
		}
		public TimeStampFieldDescriptor FW_ApplicationsCompanies_Version
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
				return _FW_ApplicationsCompanies_Version ;
			}
		}

		/// <summary>
		/// Builds the two detail tables, following the same create, configure and add pattern as
		/// the master. Their aliases FW_UsersApplications and FW_ApplicationsCompanies are looked
		/// up by string in ExternalEntitiesDefinition and used again in RelationEntitiesDefinition.
		/// </summary>
		protected override void PrimaryEntitiesDefinition()
		{

			// FW_UsersApplications holds one row per user and application pair.
			_FW_UsersApplications =CreateTable();
                _FW_UsersApplications.Alias = "FW_UsersApplications";
                _FW_UsersApplications.DBName = "FW_UsersApplications";
                _FW_UsersApplications.Description = "ApplicationUsers";
			AddTable(_FW_UsersApplications);

			_FW_UsersApplications_ApplicationCode= _FW_UsersApplications.CreateStringField();
                _FW_UsersApplications_ApplicationCode.Alias = "ApplicationCode";
                _FW_UsersApplications_ApplicationCode.DBName = "ApplicationCode";
                _FW_UsersApplications_ApplicationCode.LabelDescription = "Application Code";
                _FW_UsersApplications_ApplicationCode.StatusBarDescription = "Application Code";
                _FW_UsersApplications_ApplicationCode.ToolTipDescription = "Application Code";
                // ApplicationCode and UserCode are both key fields, so the key of this table is
                // the pair of the two columns.
                _FW_UsersApplications_ApplicationCode.Nullable = false;
                _FW_UsersApplications_ApplicationCode.KeyField = true;
                _FW_UsersApplications_ApplicationCode.Length = 25;
                _FW_UsersApplications_ApplicationCode.AllowedChars = AllowedChars.All;
                _FW_UsersApplications_ApplicationCode.ZeroFilled = false;
			_FW_UsersApplications.AddField(_FW_UsersApplications_ApplicationCode);

			_FW_UsersApplications_UserCode= _FW_UsersApplications.CreateStringField();
                _FW_UsersApplications_UserCode.Alias = "UserCode";
                _FW_UsersApplications_UserCode.DBName = "UserCode";
                _FW_UsersApplications_UserCode.LabelDescription = "User Code";
                _FW_UsersApplications_UserCode.StatusBarDescription = "User Code";
                _FW_UsersApplications_UserCode.ToolTipDescription = "User Code";
                _FW_UsersApplications_UserCode.Nullable = false;
                _FW_UsersApplications_UserCode.KeyField = true;
                // UserCode is limited to 20 characters.
                _FW_UsersApplications_UserCode.Length = 20;
                _FW_UsersApplications_UserCode.AllowedChars = AllowedChars.All;
                _FW_UsersApplications_UserCode.ZeroFilled = false;
			_FW_UsersApplications.AddField(_FW_UsersApplications_UserCode);

			// Like the master, each detail table gets a nullable Version timestamp that is also
			// set as its TimeStampField.
			_FW_UsersApplications_Version= _FW_UsersApplications.CreateTimeStampField();
                _FW_UsersApplications_Version.Alias = "Version";
                _FW_UsersApplications_Version.DBName = "Version";
                _FW_UsersApplications_Version.Nullable = true;
                _FW_UsersApplications_Version.KeyField = false;
			_FW_UsersApplications.AddField(_FW_UsersApplications_Version);

			_FW_UsersApplications.TimeStampField= _FW_UsersApplications_Version;


			// FW_ApplicationsCompanies holds one row per application and company pair, keyed on
			// ApplicationCode and CompanyCode.
			_FW_ApplicationsCompanies =CreateTable();
                _FW_ApplicationsCompanies.Alias = "FW_ApplicationsCompanies";
                _FW_ApplicationsCompanies.DBName = "FW_ApplicationsCompanies";
                _FW_ApplicationsCompanies.Description = "ApplicationCompanies";
			AddTable(_FW_ApplicationsCompanies);

			_FW_ApplicationsCompanies_ApplicationCode= _FW_ApplicationsCompanies.CreateStringField();
                _FW_ApplicationsCompanies_ApplicationCode.Alias = "ApplicationCode";
                _FW_ApplicationsCompanies_ApplicationCode.DBName = "ApplicationCode";
                _FW_ApplicationsCompanies_ApplicationCode.LabelDescription = "Application Code";
                _FW_ApplicationsCompanies_ApplicationCode.StatusBarDescription = "Application Code";
                _FW_ApplicationsCompanies_ApplicationCode.ToolTipDescription = "Application Code";
                _FW_ApplicationsCompanies_ApplicationCode.Nullable = false;
                _FW_ApplicationsCompanies_ApplicationCode.KeyField = true;
                _FW_ApplicationsCompanies_ApplicationCode.Length = 25;
                _FW_ApplicationsCompanies_ApplicationCode.AllowedChars = AllowedChars.All;
                _FW_ApplicationsCompanies_ApplicationCode.ZeroFilled = false;
			_FW_ApplicationsCompanies.AddField(_FW_ApplicationsCompanies_ApplicationCode);

			_FW_ApplicationsCompanies_CompanyCode= _FW_ApplicationsCompanies.CreateStringField();
                _FW_ApplicationsCompanies_CompanyCode.Alias = "CompanyCode";
                _FW_ApplicationsCompanies_CompanyCode.DBName = "CompanyCode";
                _FW_ApplicationsCompanies_CompanyCode.LabelDescription = "Company Code";
                _FW_ApplicationsCompanies_CompanyCode.StatusBarDescription = "Company Code";
                _FW_ApplicationsCompanies_CompanyCode.ToolTipDescription = "Company Code";
                _FW_ApplicationsCompanies_CompanyCode.Nullable = false;
                _FW_ApplicationsCompanies_CompanyCode.KeyField = true;
                // CompanyCode allows 50 characters, twice the length of the application code.
                _FW_ApplicationsCompanies_CompanyCode.Length = 50;
                _FW_ApplicationsCompanies_CompanyCode.AllowedChars = AllowedChars.All;
                _FW_ApplicationsCompanies_CompanyCode.ZeroFilled = false;
			_FW_ApplicationsCompanies.AddField(_FW_ApplicationsCompanies_CompanyCode);

			_FW_ApplicationsCompanies_Version= _FW_ApplicationsCompanies.CreateTimeStampField();
                _FW_ApplicationsCompanies_Version.Alias = "Version";
                _FW_ApplicationsCompanies_Version.DBName = "Version";
                _FW_ApplicationsCompanies_Version.Nullable = true;
                _FW_ApplicationsCompanies_Version.KeyField = false;
			_FW_ApplicationsCompanies.AddField(_FW_ApplicationsCompanies_Version);

			_FW_ApplicationsCompanies.TimeStampField= _FW_ApplicationsCompanies_Version;

		}
		#endregion
		#region ExternalEntitiesDefinition
		/// <summary>
		/// Lookup table descriptors attached to the detail tables, assigned in
		/// ExternalEntitiesDefinition.
		/// </summary>
		private IExternalTableDescriptorView _FW_UsersApplications_FW_Users ;
		private IExternalTableDescriptorView _FW_ApplicationsCompanies_FW_Companies ;

		/// <summary>
		/// Lookup getters request FullDefined, the stage whose getters read fields assigned in
		/// ExternalEntitiesDefinition.
		/// </summary>
		public IExternalTableDescriptorView FW_UsersApplications_FW_Users
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullDefined);
				return _FW_UsersApplications_FW_Users ;
			}
		}
		public IExternalTableDescriptorView FW_ApplicationsCompanies_FW_Companies
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullDefined);
				return _FW_ApplicationsCompanies_FW_Companies ;
			}
		}

		/// <summary>
		/// Attaches one outer-joined lookup table to each detail table: users to
		/// FW_UsersApplications and companies to FW_ApplicationsCompanies. Each lookup binds a
		/// local key column to the external Code field and adds the external Description field.
		/// </summary>
		protected override void ExternalEntitiesDefinition()
		{


			// Scratch variables reused for both lookups; each value is stored in a backing field
			// or attached to a table before it is overwritten.
			ITableDescriptorView tempTable;
			IExternalTableDescriptorView tempExternalTable;
			GenericFieldDescriptor tempField;

			// Finds the detail table by the alias set in PrimaryEntitiesDefinition; if that alias
			// changes, this lookup string must change with it.
			tempTable = Tables["FW_UsersApplications"];
			// The external table is created from the detail table it will hang off, and it is
			// stored in the backing field before its properties are set.
			tempExternalTable = tempTable.CreateExternalTable();
			_FW_UsersApplications_FW_Users = tempExternalTable;
			tempExternalTable.Alias = "FW_Users";
			tempExternalTable.LocalAlias = "FW_Users";
			// Names the users business type whose data backs this lookup.
			tempExternalTable.ExternalBusinessName = "BelriVel.Framework.Generated.BS.UsersBS";
			tempExternalTable.ForeignTableAlias = "FW_UsersApplications";
			// A left outer join keeps detail rows whose user code has no match in the lookup.
			tempExternalTable.RelationType = RelationsType.LeftOuterJoin;
			// DBName and SubstituteStatement are computed from the external table, so they are set
			// only after Alias, ExternalBusinessName, ForeignTableAlias and RelationType are
			// assigned.
			tempExternalTable.DBName = GetExternalTableDBName(tempExternalTable);
			tempExternalTable.SubstituteStatement = GetExternalTableSubstituteStatement(tempExternalTable);
			// Registers the lookup on the detail table before the bind and field are added.
			tempTable.AddExternalTable(tempExternalTable);
			// Binds the local column UserCode to the external table's Code field.
			tempExternalTable.ExternalBinds.Add("UserCode",GetExternalField(tempExternalTable,"Code"));

			// Brings the external Description column into the lookup.
			tempField  = CreateExternalField(tempExternalTable, "Description");
			tempExternalTable.AddField( tempField);

			// Same steps for the company lookup on FW_ApplicationsCompanies.
			tempTable = Tables["FW_ApplicationsCompanies"];
			tempExternalTable = tempTable.CreateExternalTable();
			_FW_ApplicationsCompanies_FW_Companies = tempExternalTable;
			tempExternalTable.Alias = "FW_Companies";
			tempExternalTable.LocalAlias = "FW_Companies";
			tempExternalTable.ExternalBusinessName = "BelriVel.Framework.Generated.BS.CompaniesBS";
			tempExternalTable.ForeignTableAlias = "FW_ApplicationsCompanies";
			tempExternalTable.RelationType = RelationsType.LeftOuterJoin;
			tempExternalTable.DBName = GetExternalTableDBName(tempExternalTable);
			tempExternalTable.SubstituteStatement = GetExternalTableSubstituteStatement(tempExternalTable);
			tempTable.AddExternalTable(tempExternalTable);
			// Binds the local CompanyCode column to the companies table's Code field.
			tempExternalTable.ExternalBinds.Add("CompanyCode",GetExternalField(tempExternalTable,"Code"));

			// The lookup carries the company Description column.
			tempField  = CreateExternalField(tempExternalTable, "Description");
			tempExternalTable.AddField( tempField);
		}
		#endregion
		#region RelationEntitiesDefinition
		/// <summary>
		/// Declares how the master relates to each detail table. Every relation is built from table
		/// aliases and field alias arrays, then given a description and a join type before it is
		/// added.
		/// </summary>
		protected override void RelationEntitiesDefinition()
		{

			// Scratch variables reused for both relations.
			string relatedTableAlias;
			string liftTableAlias;
			string [] liftFieldAliases;
			string [] relatedFieldAliases;
			IRelationDescriptorView relation;

			// Table aliases must match those set in MasterEntitiesDefinition and
			// PrimaryEntitiesDefinition.
			relatedTableAlias = "FW_Applications";
			liftTableAlias = "FW_UsersApplications";
			// Each array holds one alias, so the relation joins on a single pair of columns.
			liftFieldAliases = new string [1];
			relatedFieldAliases = new string [1];
			// Pairs Code with ApplicationCode as the join columns of this relation.
			liftFieldAliases[0] = "Code";
			relatedFieldAliases[0] = "ApplicationCode";
			relation = CreateRelation(relatedTableAlias, liftTableAlias, liftFieldAliases, relatedFieldAliases);
			relation.Description = "ApplicationsUsers";
			// Left outer join, so the relation does not require matching rows in
			// FW_UsersApplications.
			relation.Type = RelationsType.LeftOuterJoin;
			AddRelation(relation);
			// Fresh arrays are allocated for the second relation instead of reusing the first
			// ones.
			relatedTableAlias = "FW_Applications";
			liftTableAlias = "FW_ApplicationsCompanies";
			liftFieldAliases = new string [1];
			relatedFieldAliases = new string [1];
			liftFieldAliases[0] = "Code";
			relatedFieldAliases[0] = "ApplicationCode";
			relation = CreateRelation(relatedTableAlias, liftTableAlias, liftFieldAliases, relatedFieldAliases);
			relation.Description = "ApplicationsCompanies";
			relation.Type = RelationsType.LeftOuterJoin;
			// Registers the companies relation, built from the same Code and ApplicationCode pair.
			AddRelation(relation);
		}
		#endregion
	}

}
