/*
 * Describes one database table, FieldStructureHeading, as a table descriptor plus eleven column
 * descriptors. The constructor only records the names of the related entity, business, data-layer
 * and data-set types, and marks the entity as not static data. MasterEntitiesDefinition creates
 * the table, then creates, configures and adds each column. The columns include a two-part string
 * key of FieldCode and TableCode, four nullable creation and modification columns that are also
 * linked to the table, and a timestamp column. Every public property calls InternalMakeDefinition
 * with the MasterEntities status before returning its backing descriptor, so callers reach the
 * descriptors only through that step.
 */
using System;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.XBRL.ED
{
	[Serializable()] 
	public class FieldStructureHeadingED : EntityDefinition
	{
		/// <summary>
		/// Assigned only inside MasterEntitiesDefinition and null until then, so outside code reads
		/// them through the properties below, which run InternalMakeDefinition first.
		/// </summary>
		private ITableDescriptorView _FieldStructureHeading;
		private NumericFieldDescriptor _FieldStructureHeading_FieldCharacterNumber;
		private StringFieldDescriptor _FieldStructureHeading_FieldCode;
		private StringFieldDescriptor _FieldStructureHeading_LabelDescription;
		private DatetimeFieldDescriptor _FieldStructureHeading_MadeDate;
		private NumericFieldDescriptor _FieldStructureHeading_MadeUser;
		private NumericFieldDescriptor _FieldStructureHeading_OrderNumber;
		private StringFieldDescriptor _FieldStructureHeading_TableCode;
		private DatetimeFieldDescriptor _FieldStructureHeading_UpdateDate;
		private NumericFieldDescriptor _FieldStructureHeading_UpdateUser;
		private StringFieldDescriptor _FieldStructureHeading_FieldDescription;
		private TimeStampFieldDescriptor _FieldStructureHeading_Version;

		/// <summary>
		/// Stores only naming metadata and passes connection and infoSystem to the base; no
		/// descriptor is built here. The type names are plain strings, so renaming one of those
		/// classes or namespaces does not change them here.
		/// </summary>
		public FieldStructureHeadingED(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem):base(connection, infoSystem)
		{
			BaseName = "FieldStructureHeading";
			BaseNamespace = "BelriVel.eFiscali.XBRL";
			EntityName = "BelriVel.eFiscali.XBRL.ED.FieldStructureHeadingED";
			BusinessName = "BelriVel.eFiscali.XBRL.BS.FieldStructureHeadingBS";
			DataLayerName = "BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingDL";
			DataSetName = "BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingDataSet";
			TechnicalObjectsNamespace = "BelriVel.eFiscali.XBRL.Objects";
			Description = "FieldStructureHeading";
			// Set explicitly rather than left to the base class default.
			StaticData = false;
		}
		/// <summary>
		/// Table descriptor property. MasterEntitiesDefinition itself reads this and the column
		/// properties right after assigning each field, so InternalMakeDefinition is also called
		/// while the definition is still being built.
		/// </summary>
		public ITableDescriptorView FieldStructureHeading
		{
			get 
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _FieldStructureHeading;
			}
		}
		/// <summary>
		/// Every column getter below follows this same guard-then-return pattern, differing only in
		/// descriptor type and backing field.
		/// </summary>
		public NumericFieldDescriptor FieldStructureHeading_FieldCharacterNumber
		{
			get 
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _FieldStructureHeading_FieldCharacterNumber;
			}
		}
		public StringFieldDescriptor FieldStructureHeading_FieldCode
		{
			get 
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _FieldStructureHeading_FieldCode;
			}
		}
		public StringFieldDescriptor FieldStructureHeading_LabelDescription
		{
			get 
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _FieldStructureHeading_LabelDescription;
			}
		}
		public DatetimeFieldDescriptor FieldStructureHeading_MadeDate
		{
			get 
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _FieldStructureHeading_MadeDate;
			}
		}
		public NumericFieldDescriptor FieldStructureHeading_MadeUser
		{
			get 
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _FieldStructureHeading_MadeUser;
			}
		}
		public NumericFieldDescriptor FieldStructureHeading_OrderNumber
		{
			get 
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _FieldStructureHeading_OrderNumber;
			}
		}
		public StringFieldDescriptor FieldStructureHeading_TableCode
		{
			get 
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _FieldStructureHeading_TableCode;
			}
		}
		public DatetimeFieldDescriptor FieldStructureHeading_UpdateDate
		{
			get 
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _FieldStructureHeading_UpdateDate;
			}
		}
		public NumericFieldDescriptor FieldStructureHeading_UpdateUser
		{
			get 
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _FieldStructureHeading_UpdateUser;
			}
		}
		public StringFieldDescriptor FieldStructureHeading_FieldDescription
		{
			get 
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _FieldStructureHeading_FieldDescription;
			}
		}
		public TimeStampFieldDescriptor FieldStructureHeading_Version
		{
			get 
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _FieldStructureHeading_Version;
			}
		}
		/// <summary>
		/// Builds the table in a fixed sequence: create the table, set its alias, database name and
		/// description, then AddTable. Each column is then created from the table, configured and
		/// passed to AddField. Each private field is assigned before the next line reads the
		/// matching property. The property returns that field, so swapping the order would yield
		/// null and make the property writes fail.
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{		
			// CreateTable returns the descriptor, which is stored in the field first and only then
			// read back through the property for configuration.
			_FieldStructureHeading = CreateTable();
			// Alias and DBName get the same text here and for every column below.
			FieldStructureHeading.Alias = "FieldStructureHeading";
			FieldStructureHeading.DBName = "FieldStructureHeading";
			FieldStructureHeading.Description = "Intestazione campi";
			AddTable(_FieldStructureHeading);
			// Column width in characters: an int that is not nullable, with default 1 and bounds
			// 1..255. The default already satisfies MinValue 1 and MaxValue 255, and OnlyPositive
			// excludes negatives on top of the bounds.
			_FieldStructureHeading_FieldCharacterNumber = FieldStructureHeading.CreateNumericField();
			FieldStructureHeading_FieldCharacterNumber.Alias = "FieldCharacterNumber";
			FieldStructureHeading_FieldCharacterNumber.DBName = "FieldCharacterNumber";
			FieldStructureHeading_FieldCharacterNumber.LabelDescription = "Numero caratteri campo";
			FieldStructureHeading_FieldCharacterNumber.StatusBarDescription = "Numero caratteri campo";
			FieldStructureHeading_FieldCharacterNumber.ToolTipDescription = "Numero caratteri campo";
			// The three description IDs are set explicitly to null on the numeric and datetime
			// columns; the string columns leave them unset.
			FieldStructureHeading_FieldCharacterNumber.LabelDescriptionID = null;
			FieldStructureHeading_FieldCharacterNumber.StatusbarDescriptionID = null;
			FieldStructureHeading_FieldCharacterNumber.TooltipDescriptionID = null;
			FieldStructureHeading_FieldCharacterNumber.Nullable = false;
			FieldStructureHeading_FieldCharacterNumber.KeyField = false;
			FieldStructureHeading_FieldCharacterNumber.UnboundField = false;
			FieldStructureHeading_FieldCharacterNumber.Type = AlrilixDbTypes.Int;
			FieldStructureHeading_FieldCharacterNumber.DefaultValue = AlrilixInt.Parse("1");
			FieldStructureHeading_FieldCharacterNumber.AllowedSigns = AllowedSigns.OnlyPositive;
			FieldStructureHeading_FieldCharacterNumber.MaxValue = 255;
			FieldStructureHeading_FieldCharacterNumber.MinValue = 1;
			FieldStructureHeading_FieldCharacterNumber.Rounding = Roundings.LeftTruncation;
			// Eighteen precision digits with no decimals allow far more than 255, so MaxValue is
			// the tighter limit on this column.
			FieldStructureHeading_FieldCharacterNumber.PrecisionDigits = 18;
			FieldStructureHeading_FieldCharacterNumber.DecimalDigits = 0;
			FieldStructureHeading.AddField(_FieldStructureHeading_FieldCharacterNumber);
			// First key column: KeyField true and not nullable. Together with TableCode, which is
			// also a key field, it forms a two-column key, so a row is identified by the pair
			// rather than by FieldCode alone.
			_FieldStructureHeading_FieldCode = FieldStructureHeading.CreateStringField();
			FieldStructureHeading_FieldCode.Alias = "FieldCode";
			FieldStructureHeading_FieldCode.DBName = "FieldCode";
			FieldStructureHeading_FieldCode.LabelDescription = "Codice campo";
			FieldStructureHeading_FieldCode.StatusBarDescription = "Codice campo";
			FieldStructureHeading_FieldCode.ToolTipDescription = "Codice campo";
			FieldStructureHeading_FieldCode.Nullable = false;
			FieldStructureHeading_FieldCode.KeyField = true;
			FieldStructureHeading_FieldCode.Length = 30;
			// AlphaNumericUppercase is used on all four string columns, including the two
			// 60-character description columns.
			FieldStructureHeading_FieldCode.AllowedChars = AllowedChars.AlphaNumericUppercase;
			FieldStructureHeading_FieldCode.ZeroFilled = false;
			FieldStructureHeading.AddField(_FieldStructureHeading_FieldCode);
			_FieldStructureHeading_LabelDescription = FieldStructureHeading.CreateStringField();
			FieldStructureHeading_LabelDescription.Alias = "LabelDescription";
			FieldStructureHeading_LabelDescription.DBName = "LabelDescription";
			FieldStructureHeading_LabelDescription.LabelDescription = "Descrizione label";
			FieldStructureHeading_LabelDescription.StatusBarDescription = "Descrizione label";
			FieldStructureHeading_LabelDescription.ToolTipDescription = "Descrizione label";
			FieldStructureHeading_LabelDescription.Nullable = false;
			FieldStructureHeading_LabelDescription.KeyField = false;
			FieldStructureHeading_LabelDescription.Length = 60;
			FieldStructureHeading_LabelDescription.AllowedChars = AllowedChars.AlphaNumericUppercase;
			FieldStructureHeading_LabelDescription.ZeroFilled = false;
			FieldStructureHeading.AddField(_FieldStructureHeading_LabelDescription);
			// Nullable creation date. After AddField it is also assigned to the table's MadeDate,
			// so the table descriptor records which column holds it. MadeUser, UpdateDate and
			// UpdateUser use the same add-then-link steps.
			_FieldStructureHeading_MadeDate = FieldStructureHeading.CreateDatetimeField();
			FieldStructureHeading_MadeDate.Alias = "MadeDate";
			FieldStructureHeading_MadeDate.DBName = "MadeDate";
			FieldStructureHeading_MadeDate.LabelDescription = "Data di creazione";
			FieldStructureHeading_MadeDate.StatusBarDescription = "Data di creazione";
			FieldStructureHeading_MadeDate.ToolTipDescription = "Data di creazione";
			FieldStructureHeading_MadeDate.LabelDescriptionID = null;
			FieldStructureHeading_MadeDate.StatusbarDescriptionID = null;
			FieldStructureHeading_MadeDate.TooltipDescriptionID = null;
			FieldStructureHeading_MadeDate.Nullable = true;
			FieldStructureHeading_MadeDate.KeyField = false;
			FieldStructureHeading_MadeDate.UnboundField = false;
			FieldStructureHeading.AddField(_FieldStructureHeading_MadeDate);
			FieldStructureHeading.MadeDate = FieldStructureHeading_MadeDate;
			// Creation user, added and then linked to the table's MadeUser the same way as
			// MadeDate.
			_FieldStructureHeading_MadeUser = FieldStructureHeading.CreateNumericField();
			FieldStructureHeading_MadeUser.Alias = "MadeUser";
			FieldStructureHeading_MadeUser.DBName = "MadeUser";
			FieldStructureHeading_MadeUser.LabelDescription = "Utente di creazione";
			FieldStructureHeading_MadeUser.StatusBarDescription = "Utente di creazione";
			FieldStructureHeading_MadeUser.ToolTipDescription = "Utente di creazione";
			FieldStructureHeading_MadeUser.LabelDescriptionID = null;
			FieldStructureHeading_MadeUser.StatusbarDescriptionID = null;
			FieldStructureHeading_MadeUser.TooltipDescriptionID = null;
			FieldStructureHeading_MadeUser.Nullable = true;
			FieldStructureHeading_MadeUser.KeyField = false;
			FieldStructureHeading_MadeUser.UnboundField = false;
			FieldStructureHeading_MadeUser.Type = AlrilixDbTypes.Int;
			// Unlike the OnlyPositive columns, the two user columns accept negatives, use 10
			// precision digits instead of 18 and set no default value.
			FieldStructureHeading_MadeUser.AllowedSigns = AllowedSigns.NegativeWithMinus;
			FieldStructureHeading_MadeUser.Rounding = Roundings.LeftTruncation;
			FieldStructureHeading_MadeUser.PrecisionDigits = 10;
			FieldStructureHeading_MadeUser.DecimalDigits = 0;
			FieldStructureHeading.AddField(_FieldStructureHeading_MadeUser);
			FieldStructureHeading.MadeUser = FieldStructureHeading_MadeUser;
			// Not nullable, with default 1 and OnlyPositive. Unlike FieldCharacterNumber it sets
			// no MinValue or MaxValue, so only the 18-digit precision limits it.
			_FieldStructureHeading_OrderNumber = FieldStructureHeading.CreateNumericField();
			FieldStructureHeading_OrderNumber.Alias = "OrderNumber";
			FieldStructureHeading_OrderNumber.DBName = "OrderNumber";
			FieldStructureHeading_OrderNumber.LabelDescription = "Numero ordine";
			FieldStructureHeading_OrderNumber.StatusBarDescription = "Numero ordine";
			FieldStructureHeading_OrderNumber.ToolTipDescription = "Numero ordine";
			FieldStructureHeading_OrderNumber.LabelDescriptionID = null;
			FieldStructureHeading_OrderNumber.StatusbarDescriptionID = null;
			FieldStructureHeading_OrderNumber.TooltipDescriptionID = null;
			FieldStructureHeading_OrderNumber.Nullable = false;
			FieldStructureHeading_OrderNumber.KeyField = false;
			FieldStructureHeading_OrderNumber.UnboundField = false;
			FieldStructureHeading_OrderNumber.Type = AlrilixDbTypes.Int;
			FieldStructureHeading_OrderNumber.DefaultValue = AlrilixInt.Parse("1");
			FieldStructureHeading_OrderNumber.AllowedSigns = AllowedSigns.OnlyPositive;
			FieldStructureHeading_OrderNumber.Rounding = Roundings.LeftTruncation;
			FieldStructureHeading_OrderNumber.PrecisionDigits = 18;
			FieldStructureHeading_OrderNumber.DecimalDigits = 0;
			FieldStructureHeading.AddField(_FieldStructureHeading_OrderNumber);
			// Second key column, configured like FieldCode: 30 characters, not nullable and
			// uppercase alphanumeric.
			_FieldStructureHeading_TableCode = FieldStructureHeading.CreateStringField();
			FieldStructureHeading_TableCode.Alias = "TableCode";
			FieldStructureHeading_TableCode.DBName = "TableCode";
			FieldStructureHeading_TableCode.LabelDescription = "Codice tabella";
			FieldStructureHeading_TableCode.StatusBarDescription = "Codice tabella";
			FieldStructureHeading_TableCode.ToolTipDescription = "Codice tabella";
			FieldStructureHeading_TableCode.Nullable = false;
			FieldStructureHeading_TableCode.KeyField = true;
			FieldStructureHeading_TableCode.Length = 30;
			FieldStructureHeading_TableCode.AllowedChars = AllowedChars.AlphaNumericUppercase;
			FieldStructureHeading_TableCode.ZeroFilled = false;
			FieldStructureHeading.AddField(_FieldStructureHeading_TableCode);
			// Same settings as MadeDate; it is linked to the table's UpdateDate after being added.
			_FieldStructureHeading_UpdateDate = FieldStructureHeading.CreateDatetimeField();
			FieldStructureHeading_UpdateDate.Alias = "UpdateDate";
			FieldStructureHeading_UpdateDate.DBName = "UpdateDate";
			FieldStructureHeading_UpdateDate.LabelDescription = "Data di modifica";
			FieldStructureHeading_UpdateDate.StatusBarDescription = "Data di modifica";
			FieldStructureHeading_UpdateDate.ToolTipDescription = "Data di modifica";
			FieldStructureHeading_UpdateDate.LabelDescriptionID = null;
			FieldStructureHeading_UpdateDate.StatusbarDescriptionID = null;
			FieldStructureHeading_UpdateDate.TooltipDescriptionID = null;
			FieldStructureHeading_UpdateDate.Nullable = true;
			FieldStructureHeading_UpdateDate.KeyField = false;
			FieldStructureHeading_UpdateDate.UnboundField = false;
			FieldStructureHeading.AddField(_FieldStructureHeading_UpdateDate);
			FieldStructureHeading.UpdateDate = FieldStructureHeading_UpdateDate;
			// Mirrors MadeUser: nullable int that allows a minus sign and has 10 digits, linked to
			// the table's UpdateUser after AddField.
			_FieldStructureHeading_UpdateUser = FieldStructureHeading.CreateNumericField();
			FieldStructureHeading_UpdateUser.Alias = "UpdateUser";
			FieldStructureHeading_UpdateUser.DBName = "UpdateUser";
			FieldStructureHeading_UpdateUser.LabelDescription = "Utente di modifica";
			FieldStructureHeading_UpdateUser.StatusBarDescription = "Utente di modifica";
			FieldStructureHeading_UpdateUser.ToolTipDescription = "Utente di modifica";
			FieldStructureHeading_UpdateUser.LabelDescriptionID = null;
			FieldStructureHeading_UpdateUser.StatusbarDescriptionID = null;
			FieldStructureHeading_UpdateUser.TooltipDescriptionID = null;
			FieldStructureHeading_UpdateUser.Nullable = true;
			FieldStructureHeading_UpdateUser.KeyField = false;
			FieldStructureHeading_UpdateUser.UnboundField = false;
			FieldStructureHeading_UpdateUser.Type = AlrilixDbTypes.Int;
			FieldStructureHeading_UpdateUser.AllowedSigns = AllowedSigns.NegativeWithMinus;
			FieldStructureHeading_UpdateUser.Rounding = Roundings.LeftTruncation;
			FieldStructureHeading_UpdateUser.PrecisionDigits = 10;
			FieldStructureHeading_UpdateUser.DecimalDigits = 0;
			FieldStructureHeading.AddField(_FieldStructureHeading_UpdateUser);
			FieldStructureHeading.UpdateUser = FieldStructureHeading_UpdateUser;
			// Non-key 60-character string like LabelDescription. Its label text does not repeat
			// its name, so the column is found by Alias or DBName, not by the label.
			_FieldStructureHeading_FieldDescription = FieldStructureHeading.CreateStringField();
			FieldStructureHeading_FieldDescription.Alias = "FieldDescription";
			FieldStructureHeading_FieldDescription.DBName = "FieldDescription";
			FieldStructureHeading_FieldDescription.LabelDescription = "Dato da stampare";
			FieldStructureHeading_FieldDescription.StatusBarDescription = "Dato da stampare";
			FieldStructureHeading_FieldDescription.ToolTipDescription = "Dato da stampare";
			FieldStructureHeading_FieldDescription.Nullable = false;
			FieldStructureHeading_FieldDescription.KeyField = false;
			FieldStructureHeading_FieldDescription.Length = 60;
			FieldStructureHeading_FieldDescription.AllowedChars = AllowedChars.AlphaNumericUppercase;
			FieldStructureHeading_FieldDescription.ZeroFilled = false;
			FieldStructureHeading.AddField(_FieldStructureHeading_FieldDescription);
			// Timestamp column with no descriptions or ID settings. After AddField it is assigned
			// as the table's TimeStampField, the only column linked that way.
			_FieldStructureHeading_Version = FieldStructureHeading.CreateTimeStampField();
			FieldStructureHeading_Version.Alias = "Version";
			FieldStructureHeading_Version.DBName = "Version";
			FieldStructureHeading_Version.Nullable = true;
			FieldStructureHeading_Version.KeyField = false;
			FieldStructureHeading.AddField(_FieldStructureHeading_Version);
			FieldStructureHeading.TimeStampField = FieldStructureHeading_Version;
		}
	}
}
