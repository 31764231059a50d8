/*
 * Describes the AccountArea table for the framework: its columns with lengths, keys, nullability
 * and audit roles, plus a left outer join to the company master that brings in the company name.
 * The constructor only records names of the related business, data layer and data set types.
 * Descriptors are built in two stages. MasterEntitiesDefinition creates the table and its own
 * fields. ExternalEntitiesDefinition then looks that table up by alias and adds the joined company
 * table. Each public getter first calls InternalMakeDefinition with the stage whose method assigns
 * its backing field, since the field stays null until that method runs.
 */
using System;
using System.Xml.Schema;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.XBRL.BS;

namespace BelriVel.eFiscali.XBRL.ED
{
	/// <summary>
	/// Definition of AccountArea
	/// </summary>
  [Serializable]
	public class AccountAreaED : EntityDefinition
	{
		/// <summary>
		/// Backing fields stay null until the definition method that assigns them runs; the getters
		/// below request that stage before returning them.
		/// </summary>
		private ITableDescriptorView _AccountArea;
		private StringFieldDescriptor _AccountArea_AreaCode;
		private StringFieldDescriptor _AccountArea_AreaDescription;
		private StringFieldDescriptor _AccountArea_CompanyCode;
		private DatetimeFieldDescriptor _AccountArea_MadeDate;
		private NumericFieldDescriptor _AccountArea_MadeUser;
		private DatetimeFieldDescriptor _AccountArea_UpdateDate;
		private NumericFieldDescriptor _AccountArea_UpdateUser;
		private EnumeratedFieldDescriptor _AccountArea_AreaTypeIndicator;
		private TimeStampFieldDescriptor _AccountArea_Version;
		private IExternalTableDescriptorView _AccountArea_CompanyMaster;
		private GenericFieldDescriptor _AccountArea_CompanyMaster_CompanyName;

		/// <summary>
		/// Only names and flags are set here; no table or field descriptor exists until one of the
		/// definition methods runs.
		/// </summary>
		public AccountAreaED(Connection connection, InfoSystem infoSystem) : base (connection, infoSystem)
		{
			BaseName = "AccountArea";
			BaseNamespace = "BelriVel.eFiscali.XBRL";
			// Stored as plain strings, so renaming the business, data layer or data set type does
			// not update them.
			EntityName = "BelriVel.eFiscali.XBRL.ED.AccountAreaED"; 
			BusinessName = "BelriVel.eFiscali.XBRL.BS.AccountAreaBS"; 
			DataLayerName = "BelriVel.eFiscali.XBRL.DL.AccountAreaDL"; 
			DataSetName = "BelriVel.eFiscali.XBRL.DL.AccountAreaDataSet";
			TechnicalObjectsNamespace = "BelriVel.eFiscali.XBRL.Objects";
			Description = "AccountArea";
			StaticData = false;
		}

		#region Public properties

		public ITableDescriptorView AccountArea
		{
			get 
            { 
                // The field is assigned only in MasterEntitiesDefinition, so the getter asks for
                // that stage first.
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _AccountArea;
            }
		}

		public StringFieldDescriptor AccountArea_AreaCode
		{
			get 
            { 
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _AccountArea_AreaCode;
            }
		}

		public StringFieldDescriptor AccountArea_AreaDescription
		{
			get 
            { 
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _AccountArea_AreaDescription;
            }
		}

		public StringFieldDescriptor AccountArea_CompanyCode
		{
			get 
            { 
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _AccountArea_CompanyCode;
            }
		}

		public DatetimeFieldDescriptor AccountArea_MadeDate
		{
			get 
            { 
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _AccountArea_MadeDate;
            }
		}

		public NumericFieldDescriptor AccountArea_MadeUser
		{
			get 
            { 
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _AccountArea_MadeUser;
            }
		}

		public DatetimeFieldDescriptor AccountArea_UpdateDate
		{
			get 
            { 
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _AccountArea_UpdateDate;
            }
		}

		public NumericFieldDescriptor AccountArea_UpdateUser
		{
			get 
            { 
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _AccountArea_UpdateUser;
            }
		}

		public EnumeratedFieldDescriptor AccountArea_AreaTypeIndicator
		{
			get 
            { 
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _AccountArea_AreaTypeIndicator;
            }
		}

		public TimeStampFieldDescriptor AccountArea_Version
		{
			get 
            { 
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _AccountArea_Version;
            }
		}

		public IExternalTableDescriptorView AccountArea_CompanyMaster
		{
			get 
            { 
                // The joined company descriptors are assigned in ExternalEntitiesDefinition, so
                // these getters ask for the external stage rather than the master one.
                InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesDefinition);
                return _AccountArea_CompanyMaster;
            }
		}

		public GenericFieldDescriptor AccountArea_CompanyMaster_CompanyName
		{
			get 
            { 
                InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesDefinition);
                return _AccountArea_CompanyMaster_CompanyName;
            }
		}


		#endregion

		#region Private methods
  
		/// <summary>
		/// Builds the table and its nine columns. Each field follows the same order: create it from
		/// the table, set alias, database name, texts and constraints, then add it with AddField.
		/// Audit and timestamp roles are assigned on the table only after the field has been added.
		/// </summary>
		protected override void MasterEntitiesDefinition() 
		{
			#region AccountArea table
			
			_AccountArea = CreateTable();
			// ExternalEntitiesDefinition finds this table again by the alias "AccountArea", so the
			// two strings have to stay equal.
			_AccountArea.Alias = "AccountArea";
			_AccountArea.DBName = "AccountArea";
			_AccountArea.Description = "Aree contabili";
			AddTable(_AccountArea);

			#region AccountArea_AreaCode field
			
			// All three string columns use AlphaNumericBlanks with ZeroFilled false; they differ
			// only in length, key flag and texts.
			_AccountArea_AreaCode = _AccountArea.CreateStringField();
			_AccountArea_AreaCode.Alias = "AreaCode";
			_AccountArea_AreaCode.DBName = "AreaCode";
			_AccountArea_AreaCode.LabelDescription = "Codice Area contabile / extracontabile";
			_AccountArea_AreaCode.StatusBarDescription = "Codice Area contabile / extracontabile";
			_AccountArea_AreaCode.ToolTipDescription = "Codice Area contabile / extracontabile";
			_AccountArea_AreaCode.Nullable = false;
			// AreaCode and CompanyCode are both key fields, so the key of a row is the pair: a
			// code of up to 3 characters within a company code of up to 10.
			_AccountArea_AreaCode.KeyField = true;
			_AccountArea_AreaCode.Length = 3;
			_AccountArea_AreaCode.AllowedChars = AllowedChars.AlphaNumericBlanks;
			_AccountArea_AreaCode.ZeroFilled = false;

			_AccountArea.AddField(_AccountArea_AreaCode);
			#endregion

			#region AccountArea_AreaDescription field
			
			_AccountArea_AreaDescription = _AccountArea.CreateStringField();
			_AccountArea_AreaDescription.Alias = "AreaDescription";
			_AccountArea_AreaDescription.DBName = "AreaDescription";
			_AccountArea_AreaDescription.LabelDescription = "Descrizione area contabile / extracontabile";
			_AccountArea_AreaDescription.StatusBarDescription = "Descrizione area contabile / extracontabile";
			_AccountArea_AreaDescription.ToolTipDescription = "Descrizione area contabile / extracontabile";
			_AccountArea_AreaDescription.Nullable = false;
			_AccountArea_AreaDescription.KeyField = false;
			// Length 30, against 3 for the area code and 10 for the company code.
			_AccountArea_AreaDescription.Length = 30;
			_AccountArea_AreaDescription.AllowedChars = AllowedChars.AlphaNumericBlanks;
			_AccountArea_AreaDescription.ZeroFilled = false;

			_AccountArea.AddField(_AccountArea_AreaDescription);
			#endregion

			#region AccountArea_CompanyCode field
			
			_AccountArea_CompanyCode = _AccountArea.CreateStringField();
			_AccountArea_CompanyCode.Alias = "CompanyCode";
			_AccountArea_CompanyCode.DBName = "CompanyCode";
			_AccountArea_CompanyCode.LabelDescription = "Codice azienda";
			_AccountArea_CompanyCode.StatusBarDescription = "Codice azienda";
			_AccountArea_CompanyCode.ToolTipDescription = "Codice azienda";
			_AccountArea_CompanyCode.Nullable = false;
			_AccountArea_CompanyCode.KeyField = true;
			_AccountArea_CompanyCode.Length = 10;
			_AccountArea_CompanyCode.AllowedChars = AllowedChars.AlphaNumericBlanks;
			_AccountArea_CompanyCode.ZeroFilled = false;

			_AccountArea.AddField(_AccountArea_CompanyCode);
			#endregion

			#region AccountArea_MadeDate field
			
			// The audit fields set their description IDs to null, leaving only the literal label,
			// status bar and tooltip texts.
			_AccountArea_MadeDate = _AccountArea.CreateDatetimeField();
			_AccountArea_MadeDate.Alias = "MadeDate";
			_AccountArea_MadeDate.DBName = "MadeDate";
			_AccountArea_MadeDate.LabelDescription = "Data di creazione";
			_AccountArea_MadeDate.StatusBarDescription = "Data di creazione";
			_AccountArea_MadeDate.ToolTipDescription = "Data di creazione";
			_AccountArea_MadeDate.LabelDescriptionID = null;
			_AccountArea_MadeDate.StatusbarDescriptionID = null;
			_AccountArea_MadeDate.TooltipDescriptionID = null;
			_AccountArea_MadeDate.Nullable = true;
			_AccountArea_MadeDate.KeyField = false;
			_AccountArea_MadeDate.UnboundField = false;

			_AccountArea.AddField(_AccountArea_MadeDate);

			// Registers this field as the table's creation-date column; the other three audit
			// fields are registered the same way below.
			_AccountArea.MadeDate = _AccountArea_MadeDate;

			#endregion

			#region AccountArea_MadeUser field
			
			_AccountArea_MadeUser = _AccountArea.CreateNumericField();
			_AccountArea_MadeUser.Alias = "MadeUser";
			_AccountArea_MadeUser.DBName = "MadeUser";
			_AccountArea_MadeUser.LabelDescription = "Utente di creazione";
			_AccountArea_MadeUser.StatusBarDescription = "Utente di creazione";
			_AccountArea_MadeUser.ToolTipDescription = "Utente di creazione";
			_AccountArea_MadeUser.LabelDescriptionID = null;
			_AccountArea_MadeUser.StatusbarDescriptionID = null;
			_AccountArea_MadeUser.TooltipDescriptionID = null;
			_AccountArea_MadeUser.Nullable = true;
			_AccountArea_MadeUser.KeyField = false;
			_AccountArea_MadeUser.UnboundField = false;
			// An Int32 has at most 10 digits (2,147,483,647), which matches PrecisionDigits 10
			// with DecimalDigits 0. InitialMinusSign admits a leading minus.
			_AccountArea_MadeUser.Type = AlrilixDbTypes.Int32;
			_AccountArea_MadeUser.AllowedSigns = AllowedSigns.InitialMinusSign;
			_AccountArea_MadeUser.Rounding = Roundings.NoRounding;
			_AccountArea_MadeUser.PrecisionDigits = 10;
			_AccountArea_MadeUser.DecimalDigits = 0;

			_AccountArea.AddField(_AccountArea_MadeUser);

			_AccountArea.MadeUser = (NumericFieldDescriptor) _AccountArea_MadeUser;

			#endregion

			#region AccountArea_UpdateDate field
			
			_AccountArea_UpdateDate = _AccountArea.CreateDatetimeField();
			_AccountArea_UpdateDate.Alias = "UpdateDate";
			_AccountArea_UpdateDate.DBName = "UpdateDate";
			_AccountArea_UpdateDate.LabelDescription = "Data di modifica";
			_AccountArea_UpdateDate.StatusBarDescription = "Data di modifica";
			_AccountArea_UpdateDate.ToolTipDescription = "Data di modifica";
			_AccountArea_UpdateDate.LabelDescriptionID = null;
			_AccountArea_UpdateDate.StatusbarDescriptionID = null;
			_AccountArea_UpdateDate.TooltipDescriptionID = null;
			_AccountArea_UpdateDate.Nullable = true;
			_AccountArea_UpdateDate.KeyField = false;
			_AccountArea_UpdateDate.UnboundField = false;

			_AccountArea.AddField(_AccountArea_UpdateDate);

			// UpdateDate and UpdateUser take the table's update roles, mirroring the creation pair
			// above.
			_AccountArea.UpdateDate = _AccountArea_UpdateDate;

			#endregion

			#region AccountArea_UpdateUser field
			
			_AccountArea_UpdateUser = _AccountArea.CreateNumericField();
			_AccountArea_UpdateUser.Alias = "UpdateUser";
			_AccountArea_UpdateUser.DBName = "UpdateUser";
			_AccountArea_UpdateUser.LabelDescription = "Utente di modifica";
			_AccountArea_UpdateUser.StatusBarDescription = "Utente di modifica";
			_AccountArea_UpdateUser.ToolTipDescription = "Utente di modifica";
			_AccountArea_UpdateUser.LabelDescriptionID = null;
			_AccountArea_UpdateUser.StatusbarDescriptionID = null;
			_AccountArea_UpdateUser.TooltipDescriptionID = null;
			_AccountArea_UpdateUser.Nullable = true;
			_AccountArea_UpdateUser.KeyField = false;
			_AccountArea_UpdateUser.UnboundField = false;
			_AccountArea_UpdateUser.Type = AlrilixDbTypes.Int32;
			_AccountArea_UpdateUser.AllowedSigns = AllowedSigns.InitialMinusSign;
			_AccountArea_UpdateUser.Rounding = Roundings.NoRounding;
			_AccountArea_UpdateUser.PrecisionDigits = 10;
			_AccountArea_UpdateUser.DecimalDigits = 0;

			_AccountArea.AddField(_AccountArea_UpdateUser);

			_AccountArea.UpdateUser = (NumericFieldDescriptor) _AccountArea_UpdateUser;

			#endregion

			#region AccountArea_AreaTypeIndicator field
			
			_AccountArea_AreaTypeIndicator = _AccountArea.CreateEnumeratedField();
			_AccountArea_AreaTypeIndicator.Alias = "AreaTypeIndicator";
			_AccountArea_AreaTypeIndicator.DBName = "AreaTypeIndicator";
			_AccountArea_AreaTypeIndicator.LabelDescription = "Tipo area";
			_AccountArea_AreaTypeIndicator.StatusBarDescription = "Tipo area";
			_AccountArea_AreaTypeIndicator.ToolTipDescription = "Tipo area";
			_AccountArea_AreaTypeIndicator.LabelDescriptionID = null;
			_AccountArea_AreaTypeIndicator.StatusbarDescriptionID = null;
			_AccountArea_AreaTypeIndicator.TooltipDescriptionID = null;
			_AccountArea_AreaTypeIndicator.Nullable = false;
			_AccountArea_AreaTypeIndicator.KeyField = false;
			_AccountArea_AreaTypeIndicator.UnboundField = false;
			_AccountArea_AreaTypeIndicator.EnumeratedType = typeof(AreaTypeIndicator);
			// Not nullable; new rows default to the Contabile member of the AreaTypeIndicator
			// enum.
			_AccountArea_AreaTypeIndicator.DefaultValue = AreaTypeIndicator.Contabile;
			
			_AccountArea.AddField(_AccountArea_AreaTypeIndicator);
			#endregion
			#region AccountArea_Version field
			
			_AccountArea_Version = _AccountArea.CreateTimeStampField();
			_AccountArea_Version.Alias = "Version";
			_AccountArea_Version.DBName = "Version";
			_AccountArea_Version.Nullable = true;
			_AccountArea_Version.KeyField = false;

			_AccountArea.AddField(_AccountArea_Version);

			// Registered as the table's timestamp field. Unlike the other columns, it carries no
			// texts, length or type settings.
			_AccountArea.TimeStampField = AccountArea_Version;

			#endregion


			#endregion

		}

		/// <summary>
		/// Runs after the master stage, since it fetches the table by the alias set there. It adds
		/// the company master as an external table and exposes its CompanyName.
		/// </summary>
		protected override void ExternalEntitiesDefinition() 
		{
			IExternalTableDescriptorView externalTableDescriptor;

			// Tables is looked up by alias, so this string must equal the Alias assigned in
			// MasterEntitiesDefinition.
			ITableDescriptorView mainTable = Tables["AccountArea"];

			#region CompanyMaster table (connection to another table)
 
			externalTableDescriptor = mainTable.CreateExternalTable();
			_AccountArea_CompanyMaster= externalTableDescriptor;

			externalTableDescriptor.Alias = "CompanyMaster";
			externalTableDescriptor.LocalAlias = "CompanyMaster";
			externalTableDescriptor.ExternalBusinessName = "BelriVel.eFiscali.SharedObjects.BS.CompanyMasterBS";
			externalTableDescriptor.ForeignTableAlias = "AccountArea";
			// A left outer join keeps every area row even when no company row matches; such a row
			// then has no company name.
			externalTableDescriptor.RelationType = RelationsType.LeftOuterJoin;      
			// DBName and the substitute statement are derived from the descriptor, so they are
			// computed only after its alias, business name, foreign alias and join type are set.
			externalTableDescriptor.DBName = GetExternalTableDBName(externalTableDescriptor);
			externalTableDescriptor.SubstituteStatement = GetExternalTableSubstituteStatement(externalTableDescriptor);
 
			mainTable.AddExternalTable(externalTableDescriptor);
 
			// Pairs "CompanyCode" with the company master's CompanyCode field from
			// GetExternalField. It is the only bind added, so the company code alone links the two
			// tables.
			externalTableDescriptor.ExternalBinds.Add("CompanyCode", GetExternalField(externalTableDescriptor, "CompanyCode"));
 
			#region CompanyName external field
			
			// The descriptor is stored in the backing field before being added, so the getter
			// returns the same object the external table holds.
			_AccountArea_CompanyMaster_CompanyName = CreateExternalField(externalTableDescriptor, "CompanyName");
			externalTableDescriptor.AddField(_AccountArea_CompanyMaster_CompanyName);

			#endregion
 
			#endregion			

		}
		#endregion

	}
}
