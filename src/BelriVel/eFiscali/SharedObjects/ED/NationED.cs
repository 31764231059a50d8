/*
 * Describes the Nation table to the framework as one table descriptor plus twelve column
 * descriptors, each carrying alias, database name, captions, nullability, key flag and type
 * limits. The constructor only records the name strings that tie this definition to its business,
 * data-layer and dataset types. The descriptors themselves are built in MasterEntitiesDefinition,
 * which fills the private backing fields. Each public property calls InternalMakeDefinition with
 * DefinitionCompleted before returning its backing field. The four audit columns and the Version
 * timestamp are also handed to matching slots on the table itself.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseBusiness;

namespace BelriVel.eFiscali.SharedObjects.ED
{
	/// <summary>
	/// Descrizione dell'Anagrafica - NationED 
	/// Business Definition - EntityDefinition
	/// </summary>
	[Serializable]	
	public class NationED : EntityDefinition
	{
		#region Member Variables
		/// <summary>
		/// These backing fields for the table and its twelve columns stay null until
		/// MasterEntitiesDefinition assigns them, and nothing else in the class writes them.
		/// </summary>
		ITableDescriptorView _Nation;
		DatetimeFieldDescriptor _Nation_MadeDate;
		NumericFieldDescriptor _Nation_MadeUser;
		DatetimeFieldDescriptor _Nation_UpdateDate;
		NumericFieldDescriptor _Nation_UpdateUser;
		StringFieldDescriptor _Nation_ISOCode;
		StringFieldDescriptor _Nation_InternalCode;
		StringFieldDescriptor _Nation_NationName;
		NumericFieldDescriptor _Nation_VATRegNoCharNumber;
		EnumeratedFieldDescriptor _Nation_CountryArea;
		EnumeratedFieldDescriptor _Nation_BlackListCounty;
		StringFieldDescriptor _Nation_NationCode;
		TimeStampFieldDescriptor _Nation_Version;

		#endregion
	
		#region Constructors
		/// <summary>
		/// The connection and info system go straight to the base class, and the body only sets
		/// name strings, so no descriptor exists after construction.
		/// </summary>
		public NationED(Connection connection,BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem):
			base(connection,infoSystem)
		{
			BaseName = "Nation";
            BaseNamespace = "BelriVel.eFiscali.SharedObjects";
            // EntityName, BusinessName, DataLayerName and DataSetName are fully qualified type
            // names held as plain strings that the compiler does not check, so renaming or moving
            // NationED, NationBS, NationDL or NationDataSet means editing these literals by hand.
            EntityName = "BelriVel.eFiscali.SharedObjects.ED.NationED";
            BusinessName = "BelriVel.eFiscali.SharedObjects.BS.NationBS";
            DataLayerName = "BelriVel.eFiscali.SharedObjects.DL.NationDL";
            DataSetName = "BelriVel.eFiscali.SharedObjects.DL.NationDataSet";
            TechnicalObjectsNamespace = "BelriVel.eFiscali.SharedObjects.Objects";
			Description = "Nation";
            StaticData = false;
		}
		#endregion

		#region Tables
		/// <summary>
		/// Nazioni
		/// </summary>
		public ITableDescriptorView Nation
		{
			get
			{
				// Every getter here follows the same pattern: it requests DefinitionCompleted and
				// then returns the backing field, so the result depends on
				// MasterEntitiesDefinition having assigned that field.
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionCompleted);			
				return _Nation;
			}
		}

		/// <summary>
		/// Data di creazione
		/// </summary>
		public DatetimeFieldDescriptor Nation_MadeDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionCompleted);			
				return _Nation_MadeDate;
			}
		}

		/// <summary>
		/// Utente di creazione
		/// </summary>
		public NumericFieldDescriptor Nation_MadeUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionCompleted);			
				return _Nation_MadeUser;
			}
		}

		/// <summary>
		/// Data di modifica
		/// </summary>
		public DatetimeFieldDescriptor Nation_UpdateDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionCompleted);			
				return _Nation_UpdateDate;
			}
		}

		/// <summary>
		/// Utente di modifica
		/// </summary>
		public NumericFieldDescriptor Nation_UpdateUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionCompleted);			
				return _Nation_UpdateUser;
			}
		}

		/// <summary>
		/// Codice ISO
		/// </summary>
		public StringFieldDescriptor Nation_ISOCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionCompleted);			
				return _Nation_ISOCode;
			}
		}

		/// <summary>
		/// Codice interno
		/// </summary>
		public StringFieldDescriptor Nation_InternalCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionCompleted);			
				return _Nation_InternalCode;
			}
		}

		/// <summary>
		/// Nazione
		/// </summary>
		public StringFieldDescriptor Nation_NationName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionCompleted);			
				return _Nation_NationName;
			}
		}

		/// <summary>
		/// Caratteri Partita IVA
		/// </summary>
		public NumericFieldDescriptor Nation_VATRegNoCharNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionCompleted);			
				return _Nation_VATRegNoCharNumber;
			}
		}

		/// <summary>
		/// Tipo Area Comunitaria abilita la Lettura per l'area
		/// </summary>
		public EnumeratedFieldDescriptor Nation_CountryArea
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionCompleted);			
				return _Nation_CountryArea;
			}
		}

		/// <summary>
		/// Country in Black List ?
		/// </summary>
		public EnumeratedFieldDescriptor Nation_BlackListCounty
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionCompleted);			
				return _Nation_BlackListCounty;
			}
		}

		/// <summary>
		/// Codice UIC
		/// </summary>
		public StringFieldDescriptor Nation_NationCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionCompleted);			
				return _Nation_NationCode;
			}
		}

		/// <summary>
		/// Version
		/// </summary>
		public TimeStampFieldDescriptor Nation_Version
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionCompleted);			
				return _Nation_Version;
			}
		}

		#endregion

		#region Definitions

		/// <summary>
		/// Definisce le entità gerarchiche dell'oggetto
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{
			// Nation
			_Nation = CreateTable();
			// From here on the table is reached through the Nation getter, which calls
			// InternalMakeDefinition while the definition is still being built. _Nation must
			// already be assigned above, or this line would dereference null.
			Nation.Alias = "Nation";
			// Alias and DBName are identical for the table and for every column below, so changing
			// DBName alone makes the logical name and the database name diverge.
			Nation.DBName = "Nation";
			Nation.Description = "Nazioni";
			// The table is registered only after its names and description are set.
			AddTable(_Nation);
	
			// Data di creazione
			_Nation_MadeDate = Nation.CreateDatetimeField();
			// Each column follows the same sequence: create the descriptor from the table's
			// factory into the backing field, configure it through the property, add it with
			// AddField, and for audit columns also assign it to the matching table slot.
			Nation_MadeDate.Alias = "MadeDate";
			Nation_MadeDate.DBName = "MadeDate";
			Nation_MadeDate.LabelDescription = "Data di creazione";
			Nation_MadeDate.StatusBarDescription = "Data di creazione";
			Nation_MadeDate.ToolTipDescription = "Data di creazione";
			Nation_MadeDate.LabelDescriptionID = null;
			Nation_MadeDate.StatusbarDescriptionID = null;
			Nation_MadeDate.TooltipDescriptionID = null;
			// All four audit columns are nullable and are not part of the key.
			Nation_MadeDate.Nullable = true;
			Nation_MadeDate.KeyField = false;
			Nation_MadeDate.UnboundField = false;
			Nation.AddField(_Nation_MadeDate);
			// Besides AddField, the column is assigned to the table's MadeDate slot. MadeUser,
			// UpdateDate and UpdateUser get the same treatment below, while the business columns
			// do not.
			Nation.MadeDate = Nation_MadeDate ;
	
			// Utente di creazione
			_Nation_MadeUser = Nation.CreateNumericField();
			Nation_MadeUser.Alias = "MadeUser";
			Nation_MadeUser.DBName = "MadeUser";
			Nation_MadeUser.LabelDescription = "Utente di creazione";
			Nation_MadeUser.StatusBarDescription = "Utente di creazione";
			Nation_MadeUser.ToolTipDescription = "Utente di creazione";
			Nation_MadeUser.LabelDescriptionID = null;
			Nation_MadeUser.StatusbarDescriptionID = null;
			Nation_MadeUser.TooltipDescriptionID = null;
			Nation_MadeUser.Nullable = true;
			Nation_MadeUser.KeyField = false;
			Nation_MadeUser.UnboundField = false;
			Nation_MadeUser.Type = AlrilixDbTypes.Int32;
			Nation_MadeUser.AllowedSigns = AllowedSigns.Both;
			Nation_MadeUser.Rounding = Roundings.WithPrecesion;
			// Ten precision digits with zero decimals matches Int32, whose largest value
			// 2,147,483,647 has ten digits.
			Nation_MadeUser.PrecisionDigits = 10;
			Nation_MadeUser.DecimalDigits = 0;
			Nation.AddField(_Nation_MadeUser);
			Nation.MadeUser = Nation_MadeUser ;
	
			// Data di modifica
			_Nation_UpdateDate = Nation.CreateDatetimeField();
			// UpdateDate and UpdateUser mirror MadeDate and MadeUser setting for setting; only
			// names, captions and the table slot differ.
			Nation_UpdateDate.Alias = "UpdateDate";
			Nation_UpdateDate.DBName = "UpdateDate";
			Nation_UpdateDate.LabelDescription = "Data di modifica";
			Nation_UpdateDate.StatusBarDescription = "Data di modifica";
			Nation_UpdateDate.ToolTipDescription = "Data di modifica";
			Nation_UpdateDate.LabelDescriptionID = null;
			Nation_UpdateDate.StatusbarDescriptionID = null;
			Nation_UpdateDate.TooltipDescriptionID = null;
			Nation_UpdateDate.Nullable = true;
			Nation_UpdateDate.KeyField = false;
			Nation_UpdateDate.UnboundField = false;
			Nation.AddField(_Nation_UpdateDate);
			Nation.UpdateDate = Nation_UpdateDate ;
	
			// Utente di modifica
			_Nation_UpdateUser = Nation.CreateNumericField();
			Nation_UpdateUser.Alias = "UpdateUser";
			Nation_UpdateUser.DBName = "UpdateUser";
			Nation_UpdateUser.LabelDescription = "Utente di modifica";
			Nation_UpdateUser.StatusBarDescription = "Utente di modifica";
			Nation_UpdateUser.ToolTipDescription = "Utente di modifica";
			Nation_UpdateUser.LabelDescriptionID = null;
			Nation_UpdateUser.StatusbarDescriptionID = null;
			Nation_UpdateUser.TooltipDescriptionID = null;
			Nation_UpdateUser.Nullable = true;
			Nation_UpdateUser.KeyField = false;
			Nation_UpdateUser.UnboundField = false;
			Nation_UpdateUser.Type = AlrilixDbTypes.Int32;
			Nation_UpdateUser.AllowedSigns = AllowedSigns.Both;
			Nation_UpdateUser.Rounding = Roundings.WithPrecesion;
			Nation_UpdateUser.PrecisionDigits = 10;
			Nation_UpdateUser.DecimalDigits = 0;
			Nation.AddField(_Nation_UpdateUser);
			Nation.UpdateUser = Nation_UpdateUser ;
	
			// Codice ISO
			_Nation_ISOCode = Nation.CreateStringField();
			// ISOCode is nullable, so a nation can be stored without one, whereas InternalCode and
			// NationCode below are required.
			Nation_ISOCode.Alias = "ISOCode";
			Nation_ISOCode.DBName = "ISOCode";
			Nation_ISOCode.LabelDescription = "Codice ISO";
			Nation_ISOCode.StatusBarDescription = "Codice ISO";
			Nation_ISOCode.ToolTipDescription = "Codice ISO";
			Nation_ISOCode.Nullable = true;
			Nation_ISOCode.KeyField = false;
			Nation_ISOCode.Length = 3;
			Nation_ISOCode.AllowedChars = AllowedChars.LettersAndNumbers;
			Nation_ISOCode.ZeroFilled = false;
			Nation.AddField(_Nation_ISOCode);
	
			// Codice interno
			_Nation_InternalCode = Nation.CreateStringField();
			Nation_InternalCode.Alias = "InternalCode";
			Nation_InternalCode.DBName = "InternalCode";
			Nation_InternalCode.LabelDescription = "Codice interno";
			Nation_InternalCode.StatusBarDescription = "Codice interno";
			Nation_InternalCode.ToolTipDescription = "Codice interno";
			Nation_InternalCode.Nullable = false;
			// InternalCode is the only column with KeyField true. It is also non-nullable and
			// limited to three letters or digits.
			Nation_InternalCode.KeyField = true;
			Nation_InternalCode.Length = 3;
			Nation_InternalCode.AllowedChars = AllowedChars.LettersAndNumbers;
			Nation_InternalCode.ZeroFilled = false;
			Nation.AddField(_Nation_InternalCode);
	
			// Nazione
			_Nation_NationName = Nation.CreateStringField();
			Nation_NationName.Alias = "NationName";
			Nation_NationName.DBName = "NationName";
			Nation_NationName.LabelDescription = "Descrizione nazione";
			Nation_NationName.StatusBarDescription = "Descrizione nazione";
			Nation_NationName.ToolTipDescription = "Descrizione nazione";
			Nation_NationName.Nullable = false;
			Nation_NationName.KeyField = false;
			// The display name is required and holds up to 30 characters.
			Nation_NationName.Length = 30;
			Nation_NationName.AllowedChars = AllowedChars.LettersAndNumbers;
			Nation_NationName.ZeroFilled = false;
			Nation.AddField(_Nation_NationName);
	
			// Caratteri Partita IVA
			_Nation_VATRegNoCharNumber = Nation.CreateNumericField();
			Nation_VATRegNoCharNumber.Alias = "VATRegNoCharNumber";
			Nation_VATRegNoCharNumber.DBName = "VATRegNoCharNumber";
			Nation_VATRegNoCharNumber.LabelDescription = "Caratteri Partita IVA";
			Nation_VATRegNoCharNumber.StatusBarDescription = "Caratteri Partita IVA";
			Nation_VATRegNoCharNumber.ToolTipDescription = "Caratteri Partita IVA";
			Nation_VATRegNoCharNumber.LabelDescriptionID = null;
			Nation_VATRegNoCharNumber.StatusbarDescriptionID = null;
			Nation_VATRegNoCharNumber.TooltipDescriptionID = null;
			Nation_VATRegNoCharNumber.Nullable = true;
			Nation_VATRegNoCharNumber.KeyField = false;
			Nation_VATRegNoCharNumber.UnboundField = false;
			Nation_VATRegNoCharNumber.Type = AlrilixDbTypes.Int32;
			Nation_VATRegNoCharNumber.AllowedSigns = AllowedSigns.Both;
			Nation_VATRegNoCharNumber.Rounding = Roundings.WithPrecesion;
			// Two precision digits and no decimals limit this value to at most 99 in magnitude,
			// far below the range of its Int32 storage type.
			Nation_VATRegNoCharNumber.PrecisionDigits = 2;
			Nation_VATRegNoCharNumber.DecimalDigits = 0;
			Nation.AddField(_Nation_VATRegNoCharNumber);
	
			// Tipo Area Comunitaria abilita la Lettura per l'area
			_Nation_CountryArea = Nation.CreateEnumeratedField();
			Nation_CountryArea.Alias = "CountryArea";
			Nation_CountryArea.DBName = "CountryArea";
			Nation_CountryArea.LabelDescription = "Area nazione";
			Nation_CountryArea.StatusBarDescription = "Area nazione";
			Nation_CountryArea.ToolTipDescription = "Area nazione";
			Nation_CountryArea.LabelDescriptionID = null;
			Nation_CountryArea.StatusbarDescriptionID = null;
			Nation_CountryArea.TooltipDescriptionID = null;
			Nation_CountryArea.Nullable = false;
			Nation_CountryArea.KeyField = false;
			Nation_CountryArea.UnboundField = false;
			// EnumeratedType binds the column to the CountryArea enumeration. The column is
			// non-nullable, and its declared default is Comunitario.
			Nation_CountryArea.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CountryArea);
			Nation_CountryArea.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.CountryArea.Comunitario;
			Nation.AddField(_Nation_CountryArea);
	
			// Country in Black List ?
			_Nation_BlackListCounty = Nation.CreateEnumeratedField();
			Nation_BlackListCounty.Alias = "BlackListCounty";
			Nation_BlackListCounty.DBName = "BlackListCounty";
			Nation_BlackListCounty.LabelDescription = "Paese Black list";
			Nation_BlackListCounty.StatusBarDescription = "Paese Black list";
			Nation_BlackListCounty.ToolTipDescription = "Paese Black list";
			Nation_BlackListCounty.LabelDescriptionID = null;
			Nation_BlackListCounty.StatusbarDescriptionID = null;
			Nation_BlackListCounty.TooltipDescriptionID = null;
			Nation_BlackListCounty.Nullable = false;
			Nation_BlackListCounty.KeyField = false;
			Nation_BlackListCounty.UnboundField = false;
			// This column follows the same pattern as CountryArea, bound to the BlackListCounty
			// enumeration with No as its declared default.
			Nation_BlackListCounty.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.BlackListCounty);
			Nation_BlackListCounty.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.BlackListCounty.No;
			Nation.AddField(_Nation_BlackListCounty);
	
			// Codice UIC
			_Nation_NationCode = Nation.CreateStringField();
			Nation_NationCode.Alias = "NationCode";
			Nation_NationCode.DBName = "NationCode";
			Nation_NationCode.LabelDescription = "Codice UIC";
			// Only this column has a status bar text that differs from its label and tooltip.
			Nation_NationCode.StatusBarDescription = "Codice paese estero (UIC)";
			Nation_NationCode.ToolTipDescription = "Codice UIC";
			// This column is required like InternalCode but is not a key, so nothing in this
			// definition makes its values unique.
			Nation_NationCode.Nullable = false;
			Nation_NationCode.KeyField = false;
			Nation_NationCode.Length = 3;
			Nation_NationCode.AllowedChars = AllowedChars.LettersAndNumbers;
			Nation_NationCode.ZeroFilled = false;
			Nation.AddField(_Nation_NationCode);
	
			// Version
			_Nation_Version = Nation.CreateTimeStampField();
			// Version has no captions and is created as a TimeStampFieldDescriptor rather than a
			// date field.
			Nation_Version.Alias = "Version";
			Nation_Version.DBName = "Version";
			Nation_Version.Nullable = true;
			Nation_Version.KeyField = false;
			Nation.AddField(_Nation_Version);
			// As the last step, after AddField, Version is registered as the table's
			// TimeStampField, which sets it apart from the ordinary columns above.
			Nation.TimeStampField = Nation_Version ;
		}
		#endregion
	}

	
}
