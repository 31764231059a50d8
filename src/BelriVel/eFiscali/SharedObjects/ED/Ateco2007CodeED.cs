/*
 * Describes the Ateco2007Code table as entity metadata. The constructor stores the names of the
 * related business, data-layer and dataset types. MasterEntitiesDefinition builds one table
 * descriptor with a description, four audit fields, the key code and a version timestamp. The
 * audit fields are created like ordinary fields and then also attached to the table's MadeDate,
 * MadeUser, UpdateDate and UpdateUser slots, and Version becomes its TimeStampField. Each
 * descriptor sits in a private field and is read through a getter that first calls
 * InternalMakeDefinition with the Filled status.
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
	#region " Ateco2007CodeED "
	[global::System.Serializable()]
	public class Ateco2007CodeED : EntityDefinition
	{

		/// <summary>
		/// Sets only names and flags; the table and field descriptors are created later in
		/// MasterEntitiesDefinition. Names follow BaseNamespace, a layer segment, BaseName and a
		/// suffix. For example, BelriVel.eFiscali.SharedObjects plus DL plus Ateco2007Code gives
		/// BelriVel.eFiscali.SharedObjects.DL.Ateco2007CodeDL, so a rename must touch every string
		/// here.
		/// </summary>
		public Ateco2007CodeED(Connection connection, InfoSystem infoSystem) : 
				base(connection, infoSystem)
		{
			this.BaseName = @"Ateco2007Code";
			this.BaseNamespace = @"BelriVel.eFiscali.SharedObjects";
			this.EntityName = @"BelriVel.eFiscali.SharedObjects.ED.Ateco2007CodeED";
			this.BusinessName = @"BelriVel.eFiscali.SharedObjects.BS.Ateco2007CodeBS";
			this.DataLayerName = @"BelriVel.eFiscali.SharedObjects.DL.Ateco2007CodeDL";
			this.DataSetName = @"BelriVel.eFiscali.SharedObjects.DL.Ateco2007CodeDataSet";
			this.TechnicalObjectsNamespace = @"BelriVel.eFiscali.SharedObjects.Objects";
			this.Description = @"Ateco2007Code";
			this.StaticData = false;
		}

		/// <summary>
		/// Builds the table descriptor and adds it to the entity, then creates, configures and adds
		/// each field in turn. Audit and timestamp fields are assigned to their table slots right
		/// after each is added.
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{
			// Must be assigned before the Ateco2007Code getter is used on the next line; otherwise
			// the getter returns null and setting Alias throws.
			this._Ateco2007Code = CreateTable();
			this.Ateco2007Code.Alias= @"Ateco2007Code";
			this.Ateco2007Code.DBName = @"Ateco2007Code";
			this.Ateco2007Code.Description = @"Ateco 2007";
			this.AddTable(this._Ateco2007Code);
			// The description is required, is not part of the key and is limited to 255
			// characters.
			this._Ateco2007Code_Ateco2007Description = this.Ateco2007Code.CreateStringField();
			this.Ateco2007Code_Ateco2007Description.Alias = @"Ateco2007Description";
			this.Ateco2007Code_Ateco2007Description.DBName = @"Ateco2007Description";
			this.Ateco2007Code_Ateco2007Description.LabelDescription = @"Descrizione Ateco 2007";
			this.Ateco2007Code_Ateco2007Description.StatusBarDescription = @"Descrizione Ateco 2007";
			this.Ateco2007Code_Ateco2007Description.ToolTipDescription = @"Descrizione Ateco 2007";
			this.Ateco2007Code_Ateco2007Description.Nullable = false;
			this.Ateco2007Code_Ateco2007Description.KeyField = false;
			this.Ateco2007Code_Ateco2007Description.Length = 255;
			this.Ateco2007Code_Ateco2007Description.AllowedChars = AllowedChars.HalfwidthCharactersAndAccents;
			this.Ateco2007Code_Ateco2007Description.ZeroFilled = false;
			this.Ateco2007Code.AddField(this._Ateco2007Code_Ateco2007Description);
			// MadeDate is an optional datetime. It has no length or precision settings, unlike the
			// string and numeric fields.
			this._Ateco2007Code_MadeDate = this.Ateco2007Code.CreateDatetimeField();
			this.Ateco2007Code_MadeDate.Alias = @"MadeDate";
			this.Ateco2007Code_MadeDate.DBName = @"MadeDate";
			this.Ateco2007Code_MadeDate.LabelDescription = @"Data di creazione";
			this.Ateco2007Code_MadeDate.StatusBarDescription = @"Data di creazione";
			this.Ateco2007Code_MadeDate.ToolTipDescription = @"Data di creazione";
			this.Ateco2007Code_MadeDate.LabelDescriptionID = null;
			this.Ateco2007Code_MadeDate.StatusbarDescriptionID = null;
			this.Ateco2007Code_MadeDate.TooltipDescriptionID = null;
			this.Ateco2007Code_MadeDate.Nullable = true;
			this.Ateco2007Code_MadeDate.KeyField = false;
			this.Ateco2007Code_MadeDate.UnboundField = false;
			this.Ateco2007Code.AddField(this._Ateco2007Code_MadeDate);
			// Passes the same descriptor just added as a column, so one object serves as both a
			// field and the table's creation-date slot.
			this.Ateco2007Code.MadeDate = this.Ateco2007Code_MadeDate;
			// MadeUser is an optional Integer4 with 10 precision digits and 0 decimal digits, so
			// only whole numbers fit. It is attached to the MadeUser slot after it is added.
			this._Ateco2007Code_MadeUser = this.Ateco2007Code.CreateNumericField();
			this.Ateco2007Code_MadeUser.Alias = @"MadeUser";
			this.Ateco2007Code_MadeUser.DBName = @"MadeUser";
			this.Ateco2007Code_MadeUser.LabelDescription = @"Utente di creazione";
			this.Ateco2007Code_MadeUser.StatusBarDescription = @"Utente di creazione";
			this.Ateco2007Code_MadeUser.ToolTipDescription = @"Utente di creazione";
			this.Ateco2007Code_MadeUser.LabelDescriptionID = null;
			this.Ateco2007Code_MadeUser.StatusbarDescriptionID = null;
			this.Ateco2007Code_MadeUser.TooltipDescriptionID = null;
			this.Ateco2007Code_MadeUser.Nullable = true;
			this.Ateco2007Code_MadeUser.KeyField = false;
			this.Ateco2007Code_MadeUser.UnboundField = false;
			this.Ateco2007Code_MadeUser.Type = AlrilixDbTypes.Integer4;
			this.Ateco2007Code_MadeUser.AllowedSigns = AllowedSigns.PositiveNegative;
			this.Ateco2007Code_MadeUser.Rounding = Roundings.RoundUp;
			this.Ateco2007Code_MadeUser.PrecisionDigits = 10;
			this.Ateco2007Code_MadeUser.DecimalDigits = 0;
			this.Ateco2007Code.AddField(this._Ateco2007Code_MadeUser);
			this.Ateco2007Code.MadeUser = this.Ateco2007Code_MadeUser;
			// UpdateDate mirrors MadeDate and is attached to the table's UpdateDate slot once
			// added.
			this._Ateco2007Code_UpdateDate = this.Ateco2007Code.CreateDatetimeField();
			this.Ateco2007Code_UpdateDate.Alias = @"UpdateDate";
			this.Ateco2007Code_UpdateDate.DBName = @"UpdateDate";
			this.Ateco2007Code_UpdateDate.LabelDescription = @"Data di modifica";
			this.Ateco2007Code_UpdateDate.StatusBarDescription = @"Data di modifica";
			this.Ateco2007Code_UpdateDate.ToolTipDescription = @"Data di modifica";
			this.Ateco2007Code_UpdateDate.LabelDescriptionID = null;
			this.Ateco2007Code_UpdateDate.StatusbarDescriptionID = null;
			this.Ateco2007Code_UpdateDate.TooltipDescriptionID = null;
			this.Ateco2007Code_UpdateDate.Nullable = true;
			this.Ateco2007Code_UpdateDate.KeyField = false;
			this.Ateco2007Code_UpdateDate.UnboundField = false;
			this.Ateco2007Code.AddField(this._Ateco2007Code_UpdateDate);
			this.Ateco2007Code.UpdateDate = this.Ateco2007Code_UpdateDate;
			// UpdateUser mirrors MadeUser: it is an optional Integer4 with 10 precision digits,
			// attached to the UpdateUser slot once added.
			this._Ateco2007Code_UpdateUser = this.Ateco2007Code.CreateNumericField();
			this.Ateco2007Code_UpdateUser.Alias = @"UpdateUser";
			this.Ateco2007Code_UpdateUser.DBName = @"UpdateUser";
			this.Ateco2007Code_UpdateUser.LabelDescription = @"Utente di modifica";
			this.Ateco2007Code_UpdateUser.StatusBarDescription = @"Utente di modifica";
			this.Ateco2007Code_UpdateUser.ToolTipDescription = @"Utente di modifica";
			this.Ateco2007Code_UpdateUser.LabelDescriptionID = null;
			this.Ateco2007Code_UpdateUser.StatusbarDescriptionID = null;
			this.Ateco2007Code_UpdateUser.TooltipDescriptionID = null;
			this.Ateco2007Code_UpdateUser.Nullable = true;
			this.Ateco2007Code_UpdateUser.KeyField = false;
			this.Ateco2007Code_UpdateUser.UnboundField = false;
			this.Ateco2007Code_UpdateUser.Type = AlrilixDbTypes.Integer4;
			this.Ateco2007Code_UpdateUser.AllowedSigns = AllowedSigns.PositiveNegative;
			this.Ateco2007Code_UpdateUser.Rounding = Roundings.RoundUp;
			this.Ateco2007Code_UpdateUser.PrecisionDigits = 10;
			this.Ateco2007Code_UpdateUser.DecimalDigits = 0;
			this.Ateco2007Code.AddField(this._Ateco2007Code_UpdateUser);
			this.Ateco2007Code.UpdateUser = this.Ateco2007Code_UpdateUser;
			// AtecoCode is the table's only key field and cannot be null.
			this._Ateco2007Code_AtecoCode = this.Ateco2007Code.CreateStringField();
			this.Ateco2007Code_AtecoCode.Alias = @"AtecoCode";
			// Alias and database name differ here. The alias is AtecoCode, while the column is
			// Ateco2007Code, the same text as the table's own name.
			this.Ateco2007Code_AtecoCode.DBName = @"Ateco2007Code";
			this.Ateco2007Code_AtecoCode.LabelDescription = @"Codice Ateco 2007";
			this.Ateco2007Code_AtecoCode.StatusBarDescription = @"Codice Ateco 2007";
			this.Ateco2007Code_AtecoCode.ToolTipDescription = @"Codice Ateco 2007";
			this.Ateco2007Code_AtecoCode.Nullable = false;
			this.Ateco2007Code_AtecoCode.KeyField = true;
			// A length of 6 caps the key at six characters; every other string field in this
			// entity allows 255.
			this.Ateco2007Code_AtecoCode.Length = 6;
			this.Ateco2007Code_AtecoCode.AllowedChars = AllowedChars.HalfwidthCharactersAndAccents;
			this.Ateco2007Code_AtecoCode.ZeroFilled = false;
			this.Ateco2007Code.AddField(this._Ateco2007Code_AtecoCode);
			// Version is an optional timestamp field, added to the table and then named its
			// TimeStampField.
			this._Ateco2007Code_Version = this.Ateco2007Code.CreateTimeStampField();
			this.Ateco2007Code_Version.Alias = @"Version";
			this.Ateco2007Code_Version.DBName = @"Version";
			this.Ateco2007Code_Version.Nullable = true;
			this.Ateco2007Code_Version.KeyField = false;
			this.Ateco2007Code.AddField(this._Ateco2007Code_Version);
			this.Ateco2007Code.TimeStampField = this.Ateco2007Code_Version;
		}


		#region " Properties "
		/// <summary>
		/// Every getter calls InternalMakeDefinition with Filled before returning its backing
		/// field, which MasterEntitiesDefinition sets.
		/// </summary>
		public ITableDescriptorView Ateco2007Code
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Filled);
				return this._Ateco2007Code;
			}
		}
		public StringFieldDescriptor Ateco2007Code_Ateco2007Description
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Filled);
				return this._Ateco2007Code_Ateco2007Description;
			}
		}
		/// <summary>
		/// MadeDate, MadeUser, UpdateDate and UpdateUser return the same descriptors that
		/// MasterEntitiesDefinition also put in the table's audit slots.
		/// </summary>
		public DatetimeFieldDescriptor Ateco2007Code_MadeDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Filled);
				return this._Ateco2007Code_MadeDate;
			}
		}
		public NumericFieldDescriptor Ateco2007Code_MadeUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Filled);
				return this._Ateco2007Code_MadeUser;
			}
		}
		public DatetimeFieldDescriptor Ateco2007Code_UpdateDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Filled);
				return this._Ateco2007Code_UpdateDate;
			}
		}
		public NumericFieldDescriptor Ateco2007Code_UpdateUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Filled);
				return this._Ateco2007Code_UpdateUser;
			}
		}
		/// <summary>
		/// The property name follows the alias AtecoCode, not the database name Ateco2007Code.
		/// </summary>
		public StringFieldDescriptor Ateco2007Code_AtecoCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Filled);
				return this._Ateco2007Code_AtecoCode;
			}
		}
		public TimeStampFieldDescriptor Ateco2007Code_Version
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.Filled);
				return this._Ateco2007Code_Version;
			}
		}
		#endregion


		#region " Fields "
		/// <summary>
		/// Assigned only in MasterEntitiesDefinition and exposed through the properties above.
		/// </summary>
		private ITableDescriptorView _Ateco2007Code;
		private StringFieldDescriptor _Ateco2007Code_Ateco2007Description;
		private DatetimeFieldDescriptor _Ateco2007Code_MadeDate;
		private NumericFieldDescriptor _Ateco2007Code_MadeUser;
		private DatetimeFieldDescriptor _Ateco2007Code_UpdateDate;
		private NumericFieldDescriptor _Ateco2007Code_UpdateUser;
		private StringFieldDescriptor _Ateco2007Code_AtecoCode;
		private TimeStampFieldDescriptor _Ateco2007Code_Version;
		#endregion

	}
	#endregion

}
