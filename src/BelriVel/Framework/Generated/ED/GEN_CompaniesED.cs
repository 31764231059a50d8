/*
 * Describes the FW_Companies table to the framework as descriptor objects: one table descriptor
 * and six field descriptors, each carrying its database name, alias, UI texts, nullability and key
 * flag, and for strings a length and allowed character set. The constructor only records the names
 * of related types as strings, including the CompaniesDataSet declared in the DL layer; it builds
 * no descriptors. MasterEntitiesDefinition creates them, fills them in and registers each with its
 * table. Every public descriptor getter calls InternalMakeDefinition with MasterDefined before
 * returning its backing field, which stays null until that definition method has run.
 * CompaniesDeserializationLevel adds nothing to its base class.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.Xml.Schema;
using BelriVel.Framework.Business.ExceptionManager;
using BelriVel.Framework.Business;
using BelriVel.Framework.Descriptors;

namespace BelriVel.Framework.Generated.ED
{
	/// <summary>
	/// Companies System Informations
	/// </summary>
	[Serializable()]
	public class CompaniesED : BelriVel.Framework.BaseBusiness.EntityDefinition
	{
		#region Tables Declaration

		/// <summary>
		/// All seven descriptor fields start null and are assigned only in
		/// MasterEntitiesDefinition.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _FW_Companies = null;	// Companies System Informations

		#endregion

		#region Field Declaration

		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _FW_Companies_ActivationKey = null;	// Activation Key Data
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _FW_Companies_Code = null;	// Company Code
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _FW_Companies_CommonDataBaseName = null;	// Common DataBase Name
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _FW_Companies_DataBaseName = null;	// Company DataBase Name
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _FW_Companies_Description = null;	// Company Desctiption
		/// <summary>
		/// The only field that is not a string. It is also set as the table's TimeStampField,
		/// matching the byte[] Version column of FW_CompaniesRow.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _FW_Companies_Version = null;

		#endregion

		#region Initialization

		/// <summary>
		/// Constructor
		/// </summary>
		public CompaniesED(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
			// These values name types and namespaces as plain strings rather than referring to
			// them, so they match the classes only as long as both are renamed together.
			this.BaseName = "Companies";
			this.BaseNamespace = "BelriVel.Framework.Generated";
			this.EntityName = "BelriVel.Framework.Generated.ED.CompaniesED";
			this.BusinessName = "BelriVel.Framework.Generated.BS.CompaniesBS";
			this.DataLayerName = "BelriVel.Framework.Generated.DL.CompaniesDL";
			this.DataSetName = "BelriVel.Framework.Generated.DL.CompaniesDataSet";
			this.TechnicalObjectsNamespace = "BelriVel.Framework.Generated.Objects";
			this.Description = "Companies";
			this.StaticData = false;
		}

		#endregion

		#region Table Properties

		/// <summary>
		/// Table Descriptor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.ITableDescriptorView FW_Companies
		{
			get
			{
				// Runs before the field is read. Every getter below repeats this call, so a
				// descriptor is handed out only after the MasterDefined step has been requested.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterDefined);
				return this._FW_Companies;
			}
		}

		#endregion

		#region Field Properties

		/// <summary>
		/// Field Descriptor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor FW_Companies_ActivationKey
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterDefined);
				return this._FW_Companies_ActivationKey;
			}
		}

		/// <summary>
		/// Field Descriptor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor FW_Companies_Code
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterDefined);
				return this._FW_Companies_Code;
			}
		}

		/// <summary>
		/// Field Descriptor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor FW_Companies_CommonDataBaseName
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterDefined);
				return this._FW_Companies_CommonDataBaseName;
			}
		}

		/// <summary>
		/// Field Descriptor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor FW_Companies_DataBaseName
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterDefined);
				return this._FW_Companies_DataBaseName;
			}
		}

		/// <summary>
		/// Field Descriptor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor FW_Companies_Description
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterDefined);
				return this._FW_Companies_Description;
			}
		}

		/// <summary>
		/// TimeStamp Field Descriptor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor FW_Companies_Version
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterDefined);
				return this._FW_Companies_Version;
			}
		}

		#endregion

		#region Methods Definition

		/// <summary>
		/// Entity Definitions
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{
			// Each descriptor is stored in its private field before its settings are made through
			// the public getter, so on the following lines that getter does not return null.
			this._FW_Companies = this.CreateTable();
			this.FW_Companies.Alias = "FW_Companies";
			this.FW_Companies.DBName = "FW_Companies";
			this.FW_Companies.Description = "Companies System Informations";
			// The table is registered before any field is created from it. Each field is then
			// added to it only after it is configured.
			this.AddTable(this._FW_Companies);

			// ActivationKey is optional, up to 255 characters, and not part of the key.
			this._FW_Companies_ActivationKey = this.FW_Companies.CreateStringField();
			this.FW_Companies_ActivationKey.Alias = "ActivationKey";
			this.FW_Companies_ActivationKey.DBName = "ActivationKey";
			this.FW_Companies_ActivationKey.LabelDescription = "Activation Key Data";
			this.FW_Companies_ActivationKey.StatusBarDescription = "Activation Key Data";
			this.FW_Companies_ActivationKey.ToolTipDescription = "Activation Key Data";
			this.FW_Companies_ActivationKey.Nullable = true;
			this.FW_Companies_ActivationKey.KeyField = false;
			this.FW_Companies_ActivationKey.Length = 255;
			this.FW_Companies_ActivationKey.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.All;
			this.FW_Companies_ActivationKey.ZeroFilled = false;
			this.FW_Companies.AddField(this._FW_Companies_ActivationKey);

			// Code is required and is the only field marked KeyField, so every company row needs a
			// code of at most 50 characters.
			this._FW_Companies_Code = this.FW_Companies.CreateStringField();
			this.FW_Companies_Code.Alias = "Code";
			this.FW_Companies_Code.DBName = "Code";
			this.FW_Companies_Code.LabelDescription = "Company Code";
			this.FW_Companies_Code.StatusBarDescription = "Company Code";
			this.FW_Companies_Code.ToolTipDescription = "Company Code";
			this.FW_Companies_Code.Nullable = false;
			this.FW_Companies_Code.KeyField = true;
			this.FW_Companies_Code.Length = 50;
			this.FW_Companies_Code.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.All;
			this.FW_Companies_Code.ZeroFilled = false;
			this.FW_Companies.AddField(this._FW_Companies_Code);

			// CommonDataBaseName is optional and up to 255 characters, unlike DataBaseName below.
			this._FW_Companies_CommonDataBaseName = this.FW_Companies.CreateStringField();
			this.FW_Companies_CommonDataBaseName.Alias = "CommonDataBaseName";
			this.FW_Companies_CommonDataBaseName.DBName = "CommonDataBaseName";
			this.FW_Companies_CommonDataBaseName.LabelDescription = "Common DataBase Name";
			this.FW_Companies_CommonDataBaseName.StatusBarDescription = "Common DataBase Name";
			this.FW_Companies_CommonDataBaseName.ToolTipDescription = "Common DataBase Name";
			this.FW_Companies_CommonDataBaseName.Nullable = true;
			this.FW_Companies_CommonDataBaseName.KeyField = false;
			this.FW_Companies_CommonDataBaseName.Length = 255;
			this.FW_Companies_CommonDataBaseName.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.All;
			this.FW_Companies_CommonDataBaseName.ZeroFilled = false;
			this.FW_Companies.AddField(this._FW_Companies_CommonDataBaseName);

			this._FW_Companies_DataBaseName = this.FW_Companies.CreateStringField();
			this.FW_Companies_DataBaseName.Alias = "DataBaseName";
			this.FW_Companies_DataBaseName.DBName = "DataBaseName";
			this.FW_Companies_DataBaseName.LabelDescription = "Company DataBase Name";
			this.FW_Companies_DataBaseName.StatusBarDescription = "Company DataBase Name";
			this.FW_Companies_DataBaseName.ToolTipDescription = "Company DataBase Name";
			// DataBaseName is marked not nullable even though it is not a key field.
			this.FW_Companies_DataBaseName.Nullable = false;
			this.FW_Companies_DataBaseName.KeyField = false;
			this.FW_Companies_DataBaseName.Length = 255;
			this.FW_Companies_DataBaseName.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.All;
			this.FW_Companies_DataBaseName.ZeroFilled = false;
			this.FW_Companies.AddField(this._FW_Companies_DataBaseName);

			// Description is required and limited to 100 characters; its UI texts keep the
			// spelling of the existing comment.
			this._FW_Companies_Description = this.FW_Companies.CreateStringField();
			this.FW_Companies_Description.Alias = "Description";
			this.FW_Companies_Description.DBName = "Description";
			this.FW_Companies_Description.LabelDescription = "Company Desctiption";
			this.FW_Companies_Description.StatusBarDescription = "Company Desctiption";
			this.FW_Companies_Description.ToolTipDescription = "Company Desctiption";
			this.FW_Companies_Description.Nullable = false;
			this.FW_Companies_Description.KeyField = false;
			this.FW_Companies_Description.Length = 100;
			this.FW_Companies_Description.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.All;
			this.FW_Companies_Description.ZeroFilled = false;
			this.FW_Companies.AddField(this._FW_Companies_Description);

			// The timestamp field gets no length, character set or UI descriptions, unlike the
			// string fields.
			this._FW_Companies_Version = this.FW_Companies.CreateTimeStampField();
			this.FW_Companies_Version.Alias = "Version";
			this.FW_Companies_Version.DBName = "Version";
			this.FW_Companies_Version.Nullable = true;
			this.FW_Companies_Version.KeyField = false;
			this.FW_Companies.AddField(this._FW_Companies_Version);

			// Set last, after Version has been added, so the table's timestamp refers to a field
			// the table already holds.
			this.FW_Companies.TimeStampField = this.FW_Companies_Version;
		}

		#endregion

	}

	#region CompaniesDeserializationLevel

	///<summary>
	///Represents a DeserializationLevel class.
	///</summary>
	[Serializable()]
	public class CompaniesDeserializationLevel : BelriVel.Framework.DeserializationLevels.DeserializationLevel
	{

		/// <summary>
		/// Constructor
		/// </summary>
		public CompaniesDeserializationLevel() : base()
		{
		}

	}
	#endregion
}
