/*
 * Describes the FW_ACTKEY table as entity metadata. The constructor records the names of the
 * related business, data-layer and dataset types, and MasterEntitiesDefinition builds one table
 * descriptor with three fields. The descriptors are kept in private fields and reached only
 * through getters, each of which calls InternalMakeDefinition with the Filled status before
 * returning its field. Inside MasterEntitiesDefinition, each backing field is assigned before its
 * getter is first used to configure it.
 */
using System;
using System.Windows.Forms;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.Serialization;
using BelriVel.Framework;


namespace BelriVel.eFiscali.SharedObjects.ED
{
	#region " ActKeyED "
	[global::System.Serializable()]
	public class ActKeyED : EntityDefinition
	{

		/// <summary>
		/// Sets only names and flags; no table or field descriptor exists until
		/// MasterEntitiesDefinition runs. Each type name is BaseNamespace plus a layer segment plus
		/// BaseName and a suffix: for ActKey the business name is
		/// BelriVel.eFiscali.SharedObjects.BS.ActKeyBS. Renaming the entity therefore means editing
		/// all these strings together.
		/// </summary>
		public ActKeyED(Connection connection, InfoSystem infoSystem) : 
				base(connection, infoSystem)
		{
			this.BaseName = @"ActKey";
			this.BaseNamespace = @"BelriVel.eFiscali.SharedObjects";
			this.EntityName = @"BelriVel.eFiscali.SharedObjects.ED.ActKeyED";
			this.BusinessName = @"BelriVel.eFiscali.SharedObjects.BS.ActKeyBS";
			this.DataLayerName = @"BelriVel.eFiscali.SharedObjects.DL.ActKeyDL";
			this.DataSetName = @"BelriVel.eFiscali.SharedObjects.DL.ActKeyDataSet";
			this.TechnicalObjectsNamespace = @"BelriVel.eFiscali.SharedObjects.Objects";
			this.Description = @"ActKey";
			this.StaticData = false;
		}

		/// <summary>
		/// Builds the FW_ACTKEY table descriptor and adds it to the entity. Then, for each field in
		/// turn, it creates, configures and adds that field to the table.
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{
			// Must come before the FW_ACTKEY getter is read on the next line. Otherwise the getter
			// returns null and setting Alias throws.
			this._FW_ACTKEY = CreateTable();
			this.FW_ACTKEY.Alias= @"FW_ACTKEY";
			this.FW_ACTKEY.DBName = @"FW_ACTKEY";
			this.FW_ACTKEY.Description = @"Gestione chiave attivazione";
			this.AddTable(this._FW_ACTKEY);
			// ActKey is an optional, non-key string of at most 255 characters.
			this._FW_ACTKEY_ActKey = this.FW_ACTKEY.CreateStringField();
			this.FW_ACTKEY_ActKey.Alias = @"ActKey";
			this.FW_ACTKEY_ActKey.DBName = @"ActKey";
			this.FW_ACTKEY_ActKey.LabelDescription = @"Descrizione chiave attivazione";
			this.FW_ACTKEY_ActKey.StatusBarDescription = @"Descrizione chiave attivazione";
			this.FW_ACTKEY_ActKey.ToolTipDescription = @"Descrizione chiave attivazione";
			this.FW_ACTKEY_ActKey.Nullable = true;
			this.FW_ACTKEY_ActKey.KeyField = false;
			this.FW_ACTKEY_ActKey.Length = 255;
			this.FW_ACTKEY_ActKey.AllowedChars = AllowedChars.HalfwidthCharactersAndAccents;
			this.FW_ACTKEY_ActKey.ZeroFilled = false;
			this.FW_ACTKEY.AddField(this._FW_ACTKEY_ActKey);
			// Code is the table's only key field and cannot be null. With the Integer4 type and 0
			// decimal digits it holds whole numbers, positive or negative.
			this._FW_ACTKEY_Code = this.FW_ACTKEY.CreateNumericField();
			this.FW_ACTKEY_Code.Alias = @"Code";
			this.FW_ACTKEY_Code.DBName = @"Code";
			this.FW_ACTKEY_Code.LabelDescription = @"Codice chiave attivazione";
			this.FW_ACTKEY_Code.StatusBarDescription = @"Codice chiave attivazione";
			this.FW_ACTKEY_Code.ToolTipDescription = @"Codice chiave attivazione";
			this.FW_ACTKEY_Code.LabelDescriptionID = null;
			this.FW_ACTKEY_Code.StatusbarDescriptionID = null;
			this.FW_ACTKEY_Code.TooltipDescriptionID = null;
			this.FW_ACTKEY_Code.Nullable = false;
			this.FW_ACTKEY_Code.KeyField = true;
			this.FW_ACTKEY_Code.UnboundField = false;
			this.FW_ACTKEY_Code.Type = AlrilixDbTypes.Integer4;
			this.FW_ACTKEY_Code.AllowedSigns = AllowedSigns.PositiveNegative;
			this.FW_ACTKEY_Code.Rounding = Roundings.RoundUp;
			this.FW_ACTKEY_Code.PrecisionDigits = 18;
			this.FW_ACTKEY_Code.DecimalDigits = 0;
			this.FW_ACTKEY.AddField(this._FW_ACTKEY_Code);
			// The Version field is added as a normal field first and then also named as the
			// table's TimeStampField, so both places hold the same descriptor.
			this._FW_ACTKEY_Version = this.FW_ACTKEY.CreateTimeStampField();
			this.FW_ACTKEY_Version.Alias = @"Version";
			this.FW_ACTKEY_Version.DBName = @"Version";
			this.FW_ACTKEY_Version.Nullable = true;
			this.FW_ACTKEY_Version.KeyField = false;
			this.FW_ACTKEY.AddField(this._FW_ACTKEY_Version);
			this.FW_ACTKEY.TimeStampField = this.FW_ACTKEY_Version;
		}


		#region " Properties "
		/// <summary>
		/// Each getter calls InternalMakeDefinition with Filled before returning its backing field.
		/// The getters are the public route to the descriptors that MasterEntitiesDefinition
		/// builds.
		/// </summary>
		public ITableDescriptorView FW_ACTKEY
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Filled);
				return this._FW_ACTKEY;
			}
		}
		public StringFieldDescriptor FW_ACTKEY_ActKey
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Filled);
				return this._FW_ACTKEY_ActKey;
			}
		}
		public NumericFieldDescriptor FW_ACTKEY_Code
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Filled);
				return this._FW_ACTKEY_Code;
			}
		}
		public TimeStampFieldDescriptor FW_ACTKEY_Version
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Filled);
				return this._FW_ACTKEY_Version;
			}
		}
		#endregion


		#region " Fields "
		/// <summary>
		/// Assigned only in MasterEntitiesDefinition and read through the properties above.
		/// </summary>
		private ITableDescriptorView _FW_ACTKEY;
		private StringFieldDescriptor _FW_ACTKEY_ActKey;
		private NumericFieldDescriptor _FW_ACTKEY_Code;
		private TimeStampFieldDescriptor _FW_ACTKEY_Version;
		#endregion

	}
	#endregion

}
