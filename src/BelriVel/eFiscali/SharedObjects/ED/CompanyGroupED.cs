/*
 * Describes the CompanyGroup entity to the framework as one table, CompanyGroup, holding a code, a
 * name, creation and update audit columns and a timestamp column. The constructor records the
 * entity's own names and those of its business, data-layer and dataset types as strings. The
 * overridden MasterEntitiesDefinition then creates the table and its seven field descriptors,
 * stores each in a private field and adds it to the table. Every public property calls
 * InternalMakeDefinition with MasterTableDefined before returning its backing field, so callers
 * never read a descriptor without that call.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SharedObjects.ED
{
	// <summary>
	// CompanyGroup entità di dominio
	// </summary>
	[Serializable]
	public class CompanyGroupED : EntityDefinition
	{
		/// <summary>
		/// Descriptor of the master table; it is assigned only in MasterEntitiesDefinition, so it
		/// holds null until that override has run.
		/// </summary>
		private ITableDescriptorView _CompanyGroup;
		public ITableDescriptorView CompanyGroup
		{
			get
			{
				// Requests the MasterTableDefined status from the base class before the backing
				// field is returned; every descriptor property below makes the same call with the
				// same status.
				this.InternalMakeDefinition(EntityDefinitionStatus.MasterTableDefined);
				return _CompanyGroup;
			}
		}

		/// <summary>
		/// Each column backing field below is set once in MasterEntitiesDefinition and exposed
		/// through the property with the same name minus the leading underscore.
		/// </summary>
		private StringFieldDescriptor _CompanyGroup_CompanyGroupCode;
		public StringFieldDescriptor CompanyGroup_CompanyGroupCode
		{
			get
			{
				this.InternalMakeDefinition(EntityDefinitionStatus.MasterTableDefined);
				return _CompanyGroup_CompanyGroupCode;
			}
		}
		private StringFieldDescriptor _CompanyGroup_CompanyGroupName;
		public StringFieldDescriptor CompanyGroup_CompanyGroupName
		{
			get
			{
				this.InternalMakeDefinition(EntityDefinitionStatus.MasterTableDefined);
				return _CompanyGroup_CompanyGroupName;
			}
		}
		/// <summary>
		/// The four audit descriptors (MadeDate, MadeUser, UpdateDate, UpdateUser) are also linked
		/// to same-named slots on the table in MasterEntitiesDefinition, not just added as fields.
		/// </summary>
		private DatetimeFieldDescriptor _CompanyGroup_MadeDate;
		public DatetimeFieldDescriptor CompanyGroup_MadeDate
		{
			get
			{
				this.InternalMakeDefinition(EntityDefinitionStatus.MasterTableDefined);
				return _CompanyGroup_MadeDate;
			}
		}
		private NumericFieldDescriptor _CompanyGroup_MadeUser;
		public NumericFieldDescriptor CompanyGroup_MadeUser
		{
			get
			{
				this.InternalMakeDefinition(EntityDefinitionStatus.MasterTableDefined);
				return _CompanyGroup_MadeUser;
			}
		}
		private DatetimeFieldDescriptor _CompanyGroup_UpdateDate;
		public DatetimeFieldDescriptor CompanyGroup_UpdateDate
		{
			get
			{
				this.InternalMakeDefinition(EntityDefinitionStatus.MasterTableDefined);
				return _CompanyGroup_UpdateDate;
			}
		}
		private NumericFieldDescriptor _CompanyGroup_UpdateUser;
		public NumericFieldDescriptor CompanyGroup_UpdateUser
		{
			get
			{
				this.InternalMakeDefinition(EntityDefinitionStatus.MasterTableDefined);
				return _CompanyGroup_UpdateUser;
			}
		}
		/// <summary>
		/// Version carries no display texts; besides being a normal field it is set as the table's
		/// TimeStampField.
		/// </summary>
		private TimeStampFieldDescriptor _CompanyGroup_Version;
		public TimeStampFieldDescriptor CompanyGroup_Version
		{
			get
			{
				this.InternalMakeDefinition(EntityDefinitionStatus.MasterTableDefined);
				return _CompanyGroup_Version;
			}
		}
		#region Costruttore
		/// <summary> 
		/// Creatore dell'oggetto. Crea un'istanza di definizione di CompanyGroup
		/// </summary>
		public CompanyGroupED
		(BelriVel.Framework.Connections.Connection connection,
		BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem)
			:
			base
			(connection,
			infoSystem)
		{
			// The companion business, data-layer and dataset types are named by plain strings, so
			// renaming or moving those types does not update these values and the compiler does
			// not check them.
			this.BaseName = "CompanyGroup";this.BaseNamespace = "BelriVel.eFiscali.SharedObjects";this.EntityName = "BelriVel.eFiscali.SharedObjects.ED.CompanyGroupED";this.BusinessName = "BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS";this.DataLayerName = "BelriVel.eFiscali.SharedObjects.DL.CompanyGroupDL";this.DataSetName = "BelriVel.eFiscali.SharedObjects.DL.CompanyGroupDataSet";this.TechnicalObjectsNamespace = "BelriVel.eFiscali.SharedObjects.Objects";this.Description = "CompanyGroup";this.StaticData = false;
		}
		#endregion

		#region Metodi

		/// <summary> 
		/// Metodo di definizione delle tabelle dell'entità.
		/// Crea la tabella principale
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{
			// The backing field must be assigned before the CompanyGroup property is read on the
			// next line, because that getter returns the backing field and would otherwise yield
			// null.
			this._CompanyGroup = this.CreateTable();
			this.CompanyGroup.Alias = "CompanyGroup";this.CompanyGroup.DBName = "CompanyGroup";this.CompanyGroup.Description = "Gruppi di aziende";
			// The table is registered with the entity before any field exists; each field is then
			// added to the table itself rather than to the entity.
			this.AddTable(this._CompanyGroup);

			this._CompanyGroup_CompanyGroupCode = this.CompanyGroup.CreateStringField();
			// CompanyGroupCode is the only field in this table with KeyField set to true, so the
			// key is this single non-nullable alphanumeric column of up to 80 characters, not
			// zero-filled.
			this.CompanyGroup_CompanyGroupCode.Alias = "CompanyGroupCode";this.CompanyGroup_CompanyGroupCode.DBName = "CompanyGroupCode";this.CompanyGroup_CompanyGroupCode.LabelDescription = "Codice gruppo aziende";this.CompanyGroup_CompanyGroupCode.StatusBarDescription = "Codice gruppo aziende con archivi comuni";this.CompanyGroup_CompanyGroupCode.ToolTipDescription = "Codice gruppo aziende con archivi comuni";this.CompanyGroup_CompanyGroupCode.Nullable = false;this.CompanyGroup_CompanyGroupCode.KeyField = true;this.CompanyGroup_CompanyGroupCode.Length = 80;this.CompanyGroup_CompanyGroupCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.Alphanumeric;this.CompanyGroup_CompanyGroupCode.ZeroFilled = false;
			this.CompanyGroup.AddField(_CompanyGroup_CompanyGroupCode);

			this._CompanyGroup_CompanyGroupName = this.CompanyGroup.CreateStringField();
			// The name is required (Nullable false) but is not part of the key, and it allows up
			// to 255 alphanumeric characters.
			this.CompanyGroup_CompanyGroupName.Alias = "CompanyGroupName";this.CompanyGroup_CompanyGroupName.DBName = "CompanyGroupName";this.CompanyGroup_CompanyGroupName.LabelDescription = "Descrizione";this.CompanyGroup_CompanyGroupName.StatusBarDescription = "Descrizione gruppo aziende";this.CompanyGroup_CompanyGroupName.ToolTipDescription = "Descrizione gruppo aziende";this.CompanyGroup_CompanyGroupName.Nullable = false;this.CompanyGroup_CompanyGroupName.KeyField = false;this.CompanyGroup_CompanyGroupName.Length = 255;this.CompanyGroup_CompanyGroupName.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.Alphanumeric;this.CompanyGroup_CompanyGroupName.ZeroFilled = false;
			this.CompanyGroup.AddField(_CompanyGroup_CompanyGroupName);

			this._CompanyGroup_MadeDate = this.CompanyGroup.CreateDatetimeField();
			// MadeDate is nullable and bound to a column (UnboundField false); its three
			// description IDs are set to null explicitly, so only the literal label, status-bar
			// and tooltip texts are supplied.
			this.CompanyGroup_MadeDate.Alias = "MadeDate";this.CompanyGroup_MadeDate.DBName = "MadeDate";this.CompanyGroup_MadeDate.LabelDescription = "Data di creazione";this.CompanyGroup_MadeDate.StatusBarDescription = "Data di creazione";this.CompanyGroup_MadeDate.ToolTipDescription = "Data di creazione";this.CompanyGroup_MadeDate.LabelDescriptionID = null;this.CompanyGroup_MadeDate.StatusbarDescriptionID = null;this.CompanyGroup_MadeDate.TooltipDescriptionID = null;this.CompanyGroup_MadeDate.Nullable = true;this.CompanyGroup_MadeDate.KeyField = false;this.CompanyGroup_MadeDate.UnboundField = false;
			this.CompanyGroup.AddField(_CompanyGroup_MadeDate);

			// The same descriptor that was just added as a field is also placed in the table's
			// MadeDate slot; MadeUser, UpdateDate and UpdateUser follow this pattern below.
			this.CompanyGroup.MadeDate = this.CompanyGroup_MadeDate;

			this._CompanyGroup_MadeUser = this.CompanyGroup.CreateNumericField();
			// With PrecisionDigits 10 and DecimalDigits 0, all ten digits go to the integer part,
			// so a value such as 1234567890 fits with no fraction; Unsigned excludes negative
			// values and NoRounding leaves input unchanged.
			this.CompanyGroup_MadeUser.Alias = "MadeUser";this.CompanyGroup_MadeUser.DBName = "MadeUser";this.CompanyGroup_MadeUser.LabelDescription = "Utente di creazione";this.CompanyGroup_MadeUser.StatusBarDescription = "Utente di creazione";this.CompanyGroup_MadeUser.ToolTipDescription = "Utente di creazione";this.CompanyGroup_MadeUser.LabelDescriptionID = null;this.CompanyGroup_MadeUser.StatusbarDescriptionID = null;this.CompanyGroup_MadeUser.TooltipDescriptionID = null;this.CompanyGroup_MadeUser.Nullable = true;this.CompanyGroup_MadeUser.KeyField = false;this.CompanyGroup_MadeUser.UnboundField = false;this.CompanyGroup_MadeUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Int;this.CompanyGroup_MadeUser.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Unsigned;this.CompanyGroup_MadeUser.Rounding = Roundings.NoRounding;this.CompanyGroup_MadeUser.PrecisionDigits = 10;this.CompanyGroup_MadeUser.DecimalDigits = 0;
			this.CompanyGroup.AddField(_CompanyGroup_MadeUser);

			this.CompanyGroup.MadeUser = this.CompanyGroup_MadeUser;

			this._CompanyGroup_UpdateDate = this.CompanyGroup.CreateDatetimeField();
			// UpdateDate has the same settings as MadeDate; only the alias, column name and texts
			// differ.
			this.CompanyGroup_UpdateDate.Alias = "UpdateDate";this.CompanyGroup_UpdateDate.DBName = "UpdateDate";this.CompanyGroup_UpdateDate.LabelDescription = "Data di modifica";this.CompanyGroup_UpdateDate.StatusBarDescription = "Data di modifica";this.CompanyGroup_UpdateDate.ToolTipDescription = "Data di modifica";this.CompanyGroup_UpdateDate.LabelDescriptionID = null;this.CompanyGroup_UpdateDate.StatusbarDescriptionID = null;this.CompanyGroup_UpdateDate.TooltipDescriptionID = null;this.CompanyGroup_UpdateDate.Nullable = true;this.CompanyGroup_UpdateDate.KeyField = false;this.CompanyGroup_UpdateDate.UnboundField = false;
			this.CompanyGroup.AddField(_CompanyGroup_UpdateDate);

			this.CompanyGroup.UpdateDate = this.CompanyGroup_UpdateDate;

			this._CompanyGroup_UpdateUser = this.CompanyGroup.CreateNumericField();
			// UpdateUser repeats MadeUser's numeric settings exactly: Int type, unsigned, ten
			// digits and no decimals.
			this.CompanyGroup_UpdateUser.Alias = "UpdateUser";this.CompanyGroup_UpdateUser.DBName = "UpdateUser";this.CompanyGroup_UpdateUser.LabelDescription = "Utente di modifica";this.CompanyGroup_UpdateUser.StatusBarDescription = "Utente di modifica";this.CompanyGroup_UpdateUser.ToolTipDescription = "Utente di modifica";this.CompanyGroup_UpdateUser.LabelDescriptionID = null;this.CompanyGroup_UpdateUser.StatusbarDescriptionID = null;this.CompanyGroup_UpdateUser.TooltipDescriptionID = null;this.CompanyGroup_UpdateUser.Nullable = true;this.CompanyGroup_UpdateUser.KeyField = false;this.CompanyGroup_UpdateUser.UnboundField = false;this.CompanyGroup_UpdateUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Int;this.CompanyGroup_UpdateUser.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Unsigned;this.CompanyGroup_UpdateUser.Rounding = Roundings.NoRounding;this.CompanyGroup_UpdateUser.PrecisionDigits = 10;this.CompanyGroup_UpdateUser.DecimalDigits = 0;
			this.CompanyGroup.AddField(_CompanyGroup_UpdateUser);

			this.CompanyGroup.UpdateUser = this.CompanyGroup_UpdateUser;

			this._CompanyGroup_Version = this.CompanyGroup.CreateTimeStampField();
			// The timestamp field sets only alias, column name, nullability and key flag; unlike
			// the other fields it gets no description texts.
			this.CompanyGroup_Version.Alias = "Version";this.CompanyGroup_Version.DBName = "Version";this.CompanyGroup_Version.Nullable = true;this.CompanyGroup_Version.KeyField = false;
			this.CompanyGroup.AddField(_CompanyGroup_Version);

			// Version is the only timestamp field defined here, and it serves both as an ordinary
			// column of the table and as the table's designated TimeStampField.
			this.CompanyGroup.TimeStampField = this.CompanyGroup_Version;
		}

		#endregion 
	}
}
