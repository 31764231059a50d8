/*
 * Describes the Position table for the framework's entity-definition machinery: a two-letter
 * alphabetic key code, a name of up to sixty characters, creation and update audit columns, and a
 * timestamp version column. The constructor only records the names of the related entity,
 * business, data-layer and dataset types as strings. The table and field descriptors are built in
 * MasterEntitiesDefinition. Every public descriptor getter first calls InternalMakeDefinition with
 * MasterComplete and then returns its backing field, which stays null until
 * MasterEntitiesDefinition has assigned it.
 */
using System;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SharedObjects.ED
{
	[Serializable()]
	public class PositionED : EntityDefinition
	{
		#region Private Members
		
		/// <summary>
		/// Table descriptor created in MasterEntitiesDefinition. Every field descriptor below is
		/// created from it and added to it.
		/// </summary>
		private ITableDescriptorView _Position;
		private DatetimeFieldDescriptor _Position_MadeDate;
		private NumericFieldDescriptor _Position_MadeUser;
		private DatetimeFieldDescriptor _Position_UpdateDate;
		private NumericFieldDescriptor _Position_UpdateUser;
		private StringFieldDescriptor _Position_PositionCode;
		private StringFieldDescriptor _Position_PositionName;
		private TimeStampFieldDescriptor _Position_Version;
		#endregion
		
		#region Constructors
		/// <summary>
		/// No descriptor is created here, so after construction alone all backing fields below are
		/// still null.
		/// </summary>
		public PositionED(Connection connection, InfoSystem infoSystem): base(connection, infoSystem)
		{
			BaseName = "Position";
			BaseNamespace = "BelriVel.eFiscali.SharedObjects";
			EntityName = "BelriVel.eFiscali.SharedObjects.ED.PositionED";
			BusinessName = "BelriVel.eFiscali.SharedObjects.BS.PositionBS";
			DataLayerName = "BelriVel.eFiscali.SharedObjects.DL.PositionDL";
			DataSetName = "BelriVel.eFiscali.SharedObjects.DL.PositionDataSet";
			TechnicalObjectsNamespace = "BelriVel.eFiscali.SharedObjects.Objects";
			
			Description = "Position";
			StaticData = false;
		}
		#endregion
		
		#region Public Properties
		
		public ITableDescriptorView Position
		{ 
			get 
			{ 
				// Each getter follows the same pattern: it asks for MasterComplete definition
				// status before handing out its descriptor.
				InternalMakeDefinition(EntityDefinitionStatus.MasterComplete);
				return _Position;
			} 
		}
		
		public DatetimeFieldDescriptor Position_MadeDate
		{ 
			get 
			{ 
				InternalMakeDefinition(EntityDefinitionStatus.MasterComplete);
				return _Position_MadeDate;
			} 
		}
		
		public NumericFieldDescriptor Position_MadeUser
		{ 
			get 
			{ 
				InternalMakeDefinition(EntityDefinitionStatus.MasterComplete);
				return _Position_MadeUser;
			} 
		}
		
		public DatetimeFieldDescriptor Position_UpdateDate
		{ 
			get 
			{ 
				InternalMakeDefinition(EntityDefinitionStatus.MasterComplete);
				return _Position_UpdateDate;
			} 
		}
		
		public NumericFieldDescriptor Position_UpdateUser
		{ 
			get 
			{ 
				InternalMakeDefinition(EntityDefinitionStatus.MasterComplete);
				return _Position_UpdateUser;
			} 
		}
		
		public StringFieldDescriptor Position_PositionCode
		{ 
			get 
			{ 
				InternalMakeDefinition(EntityDefinitionStatus.MasterComplete);
				return _Position_PositionCode;
			} 
		}
		
		public StringFieldDescriptor Position_PositionName
		{ 
			get 
			{ 
				InternalMakeDefinition(EntityDefinitionStatus.MasterComplete);
				return _Position_PositionName;
			} 
		}
		
		public TimeStampFieldDescriptor Position_Version
		{ 
			get 
			{ 
				InternalMakeDefinition(EntityDefinitionStatus.MasterComplete);
				return _Position_Version;
			} 
		}
		
		#endregion
		#region Protected Methods
		protected override void MasterEntitiesDefinition()
		{
			// The backing field is assigned before anything else because the following lines read
			// it back through the Position property. Reading that property before this assignment
			// would return null.
			_Position = CreateTable();
			Position.Alias = "Position";
			Position.DBName = "Position";
			Position.Description = "Position";
			// The table is added to the entity before any field is created from it.
			AddTable(_Position);
			
			// Audit column MadeDate is nullable, not part of the key and bound to a real column
			// (UnboundField false). Its label, status bar and tooltip texts are all the same
			// literal.
			_Position_MadeDate = Position.CreateDatetimeField();
			Position_MadeDate.Alias = "MadeDate";
			Position_MadeDate.DBName = "MadeDate";
			Position_MadeDate.LabelDescription = "Data di creazione";
			Position_MadeDate.StatusBarDescription = "Data di creazione";
			Position_MadeDate.ToolTipDescription = "Data di creazione";
			// Null description IDs leave only the literal Italian texts set just above.
			Position_MadeDate.LabelDescriptionID = null;
			Position_MadeDate.StatusbarDescriptionID = null;
			Position_MadeDate.TooltipDescriptionID = null;
			Position_MadeDate.Nullable = true;
			Position_MadeDate.KeyField = false;
			Position_MadeDate.UnboundField = false;
			Position.AddField(_Position_MadeDate);
			// Besides being added as an ordinary field, the descriptor is linked to the table's
			// MadeDate slot. MadeUser, UpdateDate and UpdateUser get the same second link, and
			// Version is linked as TimeStampField.
			Position.MadeDate = Position_MadeDate;

			_Position_MadeUser = Position.CreateNumericField();
			Position_MadeUser.Alias = "MadeUser";
			Position_MadeUser.DBName = "MadeUser";
			Position_MadeUser.LabelDescription = "Utente di creazione";
			Position_MadeUser.StatusBarDescription = "Utente di creazione";
			Position_MadeUser.ToolTipDescription = "Utente di creazione";
			Position_MadeUser.LabelDescriptionID = null;
			Position_MadeUser.StatusbarDescriptionID = null;
			Position_MadeUser.TooltipDescriptionID = null;
			Position_MadeUser.Nullable = true;
			Position_MadeUser.KeyField = false;
			Position_MadeUser.UnboundField = false;
			// The user column is an Int with 10 precision digits and 0 decimals, so it holds whole
			// numbers. PositiveWithoutZero admits 1 but not 0 or any negative value.
			Position_MadeUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Int;
			Position_MadeUser.AllowedSigns = AllowedSigns.PositiveWithoutZero;
			Position_MadeUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.NearestEven;
			Position_MadeUser.PrecisionDigits = 10;
			Position_MadeUser.DecimalDigits = 0;
			Position.AddField(_Position_MadeUser);
			Position.MadeUser = Position_MadeUser;

			// Same settings as MadeDate, linked to the UpdateDate slot below.
			_Position_UpdateDate = Position.CreateDatetimeField();
			Position_UpdateDate.Alias = "UpdateDate";
			Position_UpdateDate.DBName = "UpdateDate";
			Position_UpdateDate.LabelDescription = "Data di modifica";
			Position_UpdateDate.StatusBarDescription = "Data di modifica";
			Position_UpdateDate.ToolTipDescription = "Data di modifica";
			Position_UpdateDate.LabelDescriptionID = null;
			Position_UpdateDate.StatusbarDescriptionID = null;
			Position_UpdateDate.TooltipDescriptionID = null;
			Position_UpdateDate.Nullable = true;
			Position_UpdateDate.KeyField = false;
			Position_UpdateDate.UnboundField = false;
			Position.AddField(_Position_UpdateDate);
			Position.UpdateDate = Position_UpdateDate;

			// Numeric settings are identical to MadeUser; only the names, texts and the slot it is
			// linked to differ.
			_Position_UpdateUser = Position.CreateNumericField();
			Position_UpdateUser.Alias = "UpdateUser";
			Position_UpdateUser.DBName = "UpdateUser";
			Position_UpdateUser.LabelDescription = "Utente di modifica";
			Position_UpdateUser.StatusBarDescription = "Utente di modifica";
			Position_UpdateUser.ToolTipDescription = "Utente di modifica";
			Position_UpdateUser.LabelDescriptionID = null;
			Position_UpdateUser.StatusbarDescriptionID = null;
			Position_UpdateUser.TooltipDescriptionID = null;
			Position_UpdateUser.Nullable = true;
			Position_UpdateUser.KeyField = false;
			Position_UpdateUser.UnboundField = false;
			Position_UpdateUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Int;
			Position_UpdateUser.AllowedSigns = AllowedSigns.PositiveWithoutZero;
			Position_UpdateUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.NearestEven;
			Position_UpdateUser.PrecisionDigits = 10;
			Position_UpdateUser.DecimalDigits = 0;
			Position.AddField(_Position_UpdateUser);
			Position.UpdateUser = Position_UpdateUser;

			// PositionCode is the only field with KeyField true. It must be present (not nullable)
			// and holds at most 2 alphabetic characters without zero filling, for example "AB".
			// Unlike the audit fields, it sets no description IDs and is not linked to any table
			// slot.
			_Position_PositionCode = Position.CreateStringField();
			Position_PositionCode.Alias = "PositionCode";
			Position_PositionCode.DBName = "PositionCode";
			Position_PositionCode.LabelDescription = "Codice carica";
			Position_PositionCode.StatusBarDescription = "Codice carica";
			Position_PositionCode.ToolTipDescription = "Codice carica";
			Position_PositionCode.Nullable = false;
			Position_PositionCode.KeyField = true;
			Position_PositionCode.Length = 2;
			Position_PositionCode.AllowedChars = AllowedChars.Alphabetic;
			Position_PositionCode.ZeroFilled = false;
			Position.AddField(_Position_PositionCode);

			// The name is required but not part of the key. It holds up to 60 characters, with the
			// same alphabetic-only rule as the code.
			_Position_PositionName = Position.CreateStringField();
			Position_PositionName.Alias = "PositionName";
			Position_PositionName.DBName = "PositionName";
			Position_PositionName.LabelDescription = "Descrizione carica";
			Position_PositionName.StatusBarDescription = "Descrizione carica";
			Position_PositionName.ToolTipDescription = "Descrizione carica";
			Position_PositionName.Nullable = false;
			Position_PositionName.KeyField = false;
			Position_PositionName.Length = 60;
			Position_PositionName.AllowedChars = AllowedChars.Alphabetic;
			Position_PositionName.ZeroFilled = false;
			Position.AddField(_Position_PositionName);

			// Version is the only field with no label, status bar or tooltip text. It is nullable
			// and not part of the key.
			_Position_Version = Position.CreateTimeStampField();
			Position_Version.Alias = "Version";
			Position_Version.DBName = "Version";
			Position_Version.Nullable = true;
			Position_Version.KeyField = false;
			Position.AddField(_Position_Version);
			// This marks Version as the table's timestamp column; it is the last link made before
			// the definition ends.
			Position.TimeStampField = Position_Version;

		}
		#endregion
	}
}
