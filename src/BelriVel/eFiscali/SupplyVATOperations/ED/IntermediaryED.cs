/*
 * Describes one database table, Intermediary, as a set of field descriptors built on top of the
 * framework's EntityDefinition. The constructor records fixed type and namespace names for the
 * entity, while the table and its ten fields are built only in MasterEntitiesDefinition. Every
 * public property calls InternalMakeDefinition with the Census status before returning its backing
 * field, so callers should reach descriptors through the properties rather than the fields. The
 * key is the pair IntermediaryCode and VATYear. MadeDate, MadeUser, UpdateDate and UpdateUser are
 * also attached to the table as audit fields, and Version as its timestamp field.
 */
using System;

using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    [Serializable()]
    public class IntermediaryED : EntityDefinition
    {

        /// <summary>
        /// These names are plain strings, so the compiler does not check them against the business,
        /// data layer and dataset types they name; renaming or moving those types leaves these
        /// values stale.
        /// </summary>
        public IntermediaryED(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
            BaseName = "Intermediary";
            BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
            EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.IntermediaryED";
            BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.IntermediaryBS";
            DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.IntermediaryDL";
            DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.IntermediaryDataSet";
            TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
            Description = "Intermediary";
            StaticData = false;
        }

        #region Properties

        /// <summary>
        /// NonSerialized keeps every descriptor field out of the serialized object, so after
        /// deserialization each one is null until the definition is built again.
        /// </summary>
        [NonSerialized()]
        private ITableDescriptorView _Intermediary;
        /// <summary>
        /// InternalMakeDefinition is called before the return because the backing field is assigned
        /// only inside MasterEntitiesDefinition; until that definition has run, the field still
        /// holds null.
        /// </summary>
        public ITableDescriptorView Intermediary
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.Census);
                return _Intermediary;
            }
        }


        [NonSerialized()]
        private StringFieldDescriptor _Intermediary_FiscalCode;
        public StringFieldDescriptor Intermediary_FiscalCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.Census);
                return _Intermediary_FiscalCode;
            }
        }


        /// <summary>
        /// This is one of the two key fields, together with Intermediary_VATYear; both are set up
        /// in MasterEntitiesDefinition as non-nullable.
        /// </summary>
        [NonSerialized()]
        private StringFieldDescriptor _Intermediary_IntermediaryCode;
        public StringFieldDescriptor Intermediary_IntermediaryCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.Census);
                return _Intermediary_IntermediaryCode;
            }
        }


        [NonSerialized()]
        private StringFieldDescriptor _Intermediary_IntermediaryName;
        public StringFieldDescriptor Intermediary_IntermediaryName
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.Census);
                return _Intermediary_IntermediaryName;
            }
        }


        /// <summary>
        /// Besides being a column, this descriptor is assigned to the table's MadeDate slot during
        /// the definition, as are MadeUser, UpdateDate and UpdateUser to their own slots.
        /// </summary>
        [NonSerialized()]
        private DatetimeFieldDescriptor _Intermediary_MadeDate;
        public DatetimeFieldDescriptor Intermediary_MadeDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.Census);
                return _Intermediary_MadeDate;
            }
        }


        [NonSerialized()]
        private NumericFieldDescriptor _Intermediary_MadeUser;
        public NumericFieldDescriptor Intermediary_MadeUser
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.Census);
                return _Intermediary_MadeUser;
            }
        }


        [NonSerialized()]
        private DatetimeFieldDescriptor _Intermediary_UpdateDate;
        public DatetimeFieldDescriptor Intermediary_UpdateDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.Census);
                return _Intermediary_UpdateDate;
            }
        }


        [NonSerialized()]
        private NumericFieldDescriptor _Intermediary_UpdateUser;
        public NumericFieldDescriptor Intermediary_UpdateUser
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.Census);
                return _Intermediary_UpdateUser;
            }
        }


        [NonSerialized()]
        private NumericFieldDescriptor _Intermediary_VATYear;
        public NumericFieldDescriptor Intermediary_VATYear
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.Census);
                return _Intermediary_VATYear;
            }
        }


        [NonSerialized()]
        private NumericFieldDescriptor _Intermediary_CAFNumber;
        public NumericFieldDescriptor Intermediary_CAFNumber
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.Census);
                return _Intermediary_CAFNumber;
            }
        }


        /// <summary>
        /// Unlike the other fields, this one is a timestamp descriptor, and it is registered as the
        /// table's TimeStampField.
        /// </summary>
        [NonSerialized()]
        private TimeStampFieldDescriptor _Intermediary_Version;
        public TimeStampFieldDescriptor Intermediary_Version
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.Census);
                return _Intermediary_Version;
            }
        }
		#endregion

		#region Definitions

		/// <summary>
		/// Builds the table first, then each field in the same pattern: create it from the table,
		/// set alias, column name and texts, set constraints, then AddField. Each backing field is
		/// assigned before its property is read, so the getter, which returns the backing field,
		/// hands back the descriptor just created rather than null. Fields are added to the table
		/// in the order written here.
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{
			_Intermediary = CreateTable();
			Intermediary.Alias = "Intermediary";
			Intermediary.DBName = "Intermediary";
			Intermediary.Description = @"Tabella degli intermediari per invio telematico";
			// The table is added before any field exists; each field is then created from this
			// table descriptor and attached to it with AddField.
			AddTable(_Intermediary);
			
			// FiscalCode is optional and not part of the key, holding at most 20 characters drawn
			// only from letters and digits.
			_Intermediary_FiscalCode = Intermediary.CreateStringField();
			Intermediary_FiscalCode.Alias = "FiscalCode";
			Intermediary_FiscalCode.DBName = "FiscalCode";
Intermediary_FiscalCode.LabelDescription = @"Codice fiscale";
			Intermediary_FiscalCode.StatusBarDescription = @"Codice fiscale";
			Intermediary_FiscalCode.ToolTipDescription = @"Codice fiscale";
Intermediary_FiscalCode.Nullable = true;
			Intermediary_FiscalCode.KeyField = false;
			Intermediary_FiscalCode.Length = 20;
			Intermediary_FiscalCode.AllowedChars = AllowedChars.Letters | AllowedChars.Digits;
			Intermediary_FiscalCode.ZeroFilled = false;
			Intermediary.AddField(_Intermediary_FiscalCode);
			
			// IntermediaryCode and VATYear together form the key, and both are required, so the
			// same code can appear once for each distinct VATYear value.
			_Intermediary_IntermediaryCode = Intermediary.CreateStringField();
			Intermediary_IntermediaryCode.Alias = "IntermediaryCode";
			Intermediary_IntermediaryCode.DBName = "IntermediaryCode";
Intermediary_IntermediaryCode.LabelDescription = @"Codice intermediario";
			Intermediary_IntermediaryCode.StatusBarDescription = @"Codice intermediario";
			Intermediary_IntermediaryCode.ToolTipDescription = @"Codice intermediario";
Intermediary_IntermediaryCode.Nullable = false;
			Intermediary_IntermediaryCode.KeyField = true;
			Intermediary_IntermediaryCode.Length = 10;
			Intermediary_IntermediaryCode.AllowedChars = AllowedChars.Letters | AllowedChars.Digits;
			Intermediary_IntermediaryCode.ZeroFilled = false;
			Intermediary.AddField(_Intermediary_IntermediaryCode);
			
			// The name is required and may be up to 80 characters, limited to the same letter and
			// digit set as the codes, so it is stricter than free text.
			_Intermediary_IntermediaryName = Intermediary.CreateStringField();
			Intermediary_IntermediaryName.Alias = "IntermediaryName";
			Intermediary_IntermediaryName.DBName = "IntermediaryName";
Intermediary_IntermediaryName.LabelDescription = @"Denominazione";
			Intermediary_IntermediaryName.StatusBarDescription = @"Denominazione";
			Intermediary_IntermediaryName.ToolTipDescription = @"Denominazione";
Intermediary_IntermediaryName.Nullable = false;
			Intermediary_IntermediaryName.KeyField = false;
			Intermediary_IntermediaryName.Length = 80;
			Intermediary_IntermediaryName.AllowedChars = AllowedChars.Letters | AllowedChars.Digits;
			Intermediary_IntermediaryName.ZeroFilled = false;
			Intermediary.AddField(_Intermediary_IntermediaryName);
			
			_Intermediary_MadeDate = Intermediary.CreateDatetimeField();
			Intermediary_MadeDate.Alias = "MadeDate";
			Intermediary_MadeDate.DBName = "MadeDate";
			Intermediary_MadeDate.LabelDescription = @"Data creazione";
			Intermediary_MadeDate.StatusBarDescription = @"Data creazione";
			Intermediary_MadeDate.ToolTipDescription = @"Data creazione";
			Intermediary_MadeDate.LabelDescriptionID = null;
			Intermediary_MadeDate.StatusbarDescriptionID = null;
			Intermediary_MadeDate.TooltipDescriptionID = null;
			Intermediary_MadeDate.Nullable = true;
			Intermediary_MadeDate.KeyField = false;
			Intermediary_MadeDate.UnboundField = false;
			Intermediary.AddField(_Intermediary_MadeDate);
			// Assigning the field to the table's MadeDate property is a separate step from
			// AddField; the field must already be added and named before it is registered here.
			Intermediary.MadeDate = Intermediary_MadeDate;
			
			_Intermediary_MadeUser = Intermediary.CreateNumericField();
			
			Intermediary_MadeUser.Alias = "MadeUser";
			Intermediary_MadeUser.DBName = "MadeUser";
			Intermediary_MadeUser.LabelDescription = @"Utente creazione";
			Intermediary_MadeUser.StatusBarDescription = @"Utente creazione";
			Intermediary_MadeUser.ToolTipDescription = @"Utente creazione";
			Intermediary_MadeUser.LabelDescriptionID = null;
			Intermediary_MadeUser.StatusbarDescriptionID = null;
			Intermediary_MadeUser.TooltipDescriptionID = null;
			Intermediary_MadeUser.Nullable = true;
			Intermediary_MadeUser.KeyField = false;
			Intermediary_MadeUser.UnboundField = false;
			// MadeUser is an integer column: PrecisionDigits 10 with DecimalDigits 0 allows up to
			// ten whole digits, and the sign flags permit positive, negative and zero values.
			Intermediary_MadeUser.Type = AlrilixDbTypes.Integer;
			Intermediary_MadeUser.AllowedSigns = AllowedSigns.Positive | AllowedSigns.Negative | AllowedSigns.Zero;
			// With DecimalDigits 0, Floor rounding means no fractional part is kept for this
			// column.
			Intermediary_MadeUser.Rounding = Roundings.Floor;
			Intermediary_MadeUser.PrecisionDigits = 10;
			Intermediary_MadeUser.DecimalDigits = 0;
			Intermediary.AddField(_Intermediary_MadeUser);
			Intermediary.MadeUser = Intermediary_MadeUser;
			
			_Intermediary_UpdateDate = Intermediary.CreateDatetimeField();
			Intermediary_UpdateDate.Alias = "UpdateDate";
			Intermediary_UpdateDate.DBName = "UpdateDate";
			Intermediary_UpdateDate.LabelDescription = @"Data modifica";
			Intermediary_UpdateDate.StatusBarDescription = @"Data modifica";
			Intermediary_UpdateDate.ToolTipDescription = @"Data modifica";
			Intermediary_UpdateDate.LabelDescriptionID = null;
			Intermediary_UpdateDate.StatusbarDescriptionID = null;
			Intermediary_UpdateDate.TooltipDescriptionID = null;
			Intermediary_UpdateDate.Nullable = true;
			Intermediary_UpdateDate.KeyField = false;
			Intermediary_UpdateDate.UnboundField = false;
			Intermediary.AddField(_Intermediary_UpdateDate);
			// UpdateDate and UpdateUser mirror MadeDate and MadeUser: they have the same settings
			// and are registered in the table's matching Update slots.
			Intermediary.UpdateDate = Intermediary_UpdateDate;
			
			_Intermediary_UpdateUser = Intermediary.CreateNumericField();
			
			Intermediary_UpdateUser.Alias = "UpdateUser";
			Intermediary_UpdateUser.DBName = "UpdateUser";
			Intermediary_UpdateUser.LabelDescription = @"Utente modifica";
			Intermediary_UpdateUser.StatusBarDescription = @"Utente modifica";
			Intermediary_UpdateUser.ToolTipDescription = @"Utente modifica";
			Intermediary_UpdateUser.LabelDescriptionID = null;
			Intermediary_UpdateUser.StatusbarDescriptionID = null;
			Intermediary_UpdateUser.TooltipDescriptionID = null;
			Intermediary_UpdateUser.Nullable = true;
			Intermediary_UpdateUser.KeyField = false;
			Intermediary_UpdateUser.UnboundField = false;
			Intermediary_UpdateUser.Type = AlrilixDbTypes.Integer;
			Intermediary_UpdateUser.AllowedSigns = AllowedSigns.Positive | AllowedSigns.Negative | AllowedSigns.Zero;
			Intermediary_UpdateUser.Rounding = Roundings.Floor;
			Intermediary_UpdateUser.PrecisionDigits = 10;
			Intermediary_UpdateUser.DecimalDigits = 0;
			Intermediary.AddField(_Intermediary_UpdateUser);
			Intermediary.UpdateUser = Intermediary_UpdateUser;
			
			_Intermediary_VATYear = Intermediary.CreateNumericField();
			
			Intermediary_VATYear.Alias = "VATYear";
			Intermediary_VATYear.DBName = "VATYear";
			Intermediary_VATYear.LabelDescription = @"Anno";
			Intermediary_VATYear.StatusBarDescription = @"Anno";
			Intermediary_VATYear.ToolTipDescription = @"Anno";
			Intermediary_VATYear.LabelDescriptionID = null;
			Intermediary_VATYear.StatusbarDescriptionID = null;
			Intermediary_VATYear.TooltipDescriptionID = null;
			Intermediary_VATYear.Nullable = false;
			Intermediary_VATYear.KeyField = true;
			Intermediary_VATYear.UnboundField = false;
			Intermediary_VATYear.Type = AlrilixDbTypes.Integer;
			// Zero and Negative are separate flags, as MadeUser's setting shows, so Positive alone
			// admits only values above zero; with PrecisionDigits 4 that gives a range of 1
			// through 9999.
			Intermediary_VATYear.AllowedSigns = AllowedSigns.Positive;
			Intermediary_VATYear.Rounding = Roundings.Floor;
			Intermediary_VATYear.PrecisionDigits = 4;
			Intermediary_VATYear.DecimalDigits = 0;
			Intermediary.AddField(_Intermediary_VATYear);
			
			_Intermediary_CAFNumber = Intermediary.CreateNumericField();
			
			Intermediary_CAFNumber.Alias = "CAFNumber";
			Intermediary_CAFNumber.DBName = "CAFNumber";
			Intermediary_CAFNumber.LabelDescription = @"N. iscrizione all'albo CAF";
			Intermediary_CAFNumber.StatusBarDescription = @"N. iscrizione all'albo CAF";
			Intermediary_CAFNumber.ToolTipDescription = @"N. iscrizione all'albo CAF";
			Intermediary_CAFNumber.LabelDescriptionID = null;
			Intermediary_CAFNumber.StatusbarDescriptionID = null;
			Intermediary_CAFNumber.TooltipDescriptionID = null;
			// CAFNumber is optional and not part of the key, unlike VATYear.
			Intermediary_CAFNumber.Nullable = true;
			Intermediary_CAFNumber.KeyField = false;
			Intermediary_CAFNumber.UnboundField = false;
			Intermediary_CAFNumber.Type = AlrilixDbTypes.Integer;
			// As a positive integer with PrecisionDigits 5, CAFNumber accepts values from 1
			// through 99999.
			Intermediary_CAFNumber.AllowedSigns = AllowedSigns.Positive;
			Intermediary_CAFNumber.Rounding = Roundings.Floor;
			Intermediary_CAFNumber.PrecisionDigits = 5;
			Intermediary_CAFNumber.DecimalDigits = 0;
			Intermediary.AddField(_Intermediary_CAFNumber);
			
			// Version gets only alias, column name and the nullable and key flags, with no label,
			// status bar or tooltip texts.
			_Intermediary_Version = Intermediary.CreateTimeStampField();
			
			Intermediary_Version.Alias = "Version";
			Intermediary_Version.DBName = "Version";
			Intermediary_Version.Nullable = true;
			Intermediary_Version.KeyField = false;
			Intermediary.AddField(_Intermediary_Version);
			// Registering Version as TimeStampField is the last step and requires the field to
			// have already been added to the table above.
			Intermediary.TimeStampField = Intermediary_Version;
			
		}
		#endregion

	}
}
