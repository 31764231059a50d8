/*
 * Describes the VATRegister table to the data framework: its four-part key, column names, types,
 * lengths, defaults and labels, plus lookups into company, sale point and ATECO 2007 code
 * entities. The constructor only records names; no descriptor exists until a property is read.
 * Every public property calls InternalMakeDefinition with EntityDefinitionStatus.Entities or
 * ExternalEntities before returning its backing field, and those fields are assigned only in
 * MasterEntitiesDefinition and ExternalEntitiesDefinition. ExternalEntitiesDefinition reads the
 * table back through Tables["VATRegister"], which AddTable fills in MasterEntitiesDefinition, so
 * the master definition must exist before the external one.
 */
using System;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BusinessDescriptors;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
	/// <summary>
	/// Entity definition for VAT registers; marked Serializable so instances can be serialized,
	/// which also requires every field type it holds to be serializable.
	/// </summary>
	[Serializable]
	public class VATRegisterED : EntityDefinition
	{
		/// <summary>
		/// Only fills in identifying strings and flags inherited from EntityDefinition; no table or
		/// field descriptor is created here, so a freshly built instance has all backing fields
		/// still null.
		/// </summary>
		public VATRegisterED(Connection connection, InfoSystem infoSystem): base(connection, infoSystem) {
			BaseName = "VATRegister";
			BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
			// These names are plain strings pointing at the companion entity, business, data-layer
			// and dataset types; nothing here checks them, so renaming or moving any of those
			// types needs a matching edit here.
			EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.VATRegisterED";
			BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterBS";
			DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.VATRegisterDL";
			DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.VATRegisterDataSet";
			TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
	
			Description = "VATRegister";
			// StaticData is set to false, so the register rows are not declared as static data to
			// the framework.
			StaticData= false;
		}

		#region Entities definitions
		/// <summary>
		/// Backing fields for the master table and its columns; each stays null until
		/// MasterEntitiesDefinition assigns it, so code inside this class should go through the
		/// public properties rather than read these directly.
		/// </summary>
		private ITableDescriptorView _VATRegister;
		private StringFieldDescriptor _VATRegister_CompanyCode;
		private StringFieldDescriptor _VATRegister_VATRegisterId;
		private NumericFieldDescriptor _VATRegister_VATYear;
		private EnumeratedFieldDescriptor _VATRegister_SourceApplType;
		private DatetimeFieldDescriptor _VATRegister_MadeDate;
		private NumericFieldDescriptor _VATRegister_MadeUser;
		private DatetimeFieldDescriptor _VATRegister_UpdateDate;
		private NumericFieldDescriptor _VATRegister_UpdateUser;
		private EnumeratedFieldDescriptor _VATRegister_VATRegisterType;
		private StringFieldDescriptor _VATRegister_SalePointCode;
		private BoolFieldDescriptor _VATRegister_InVATAttachment;
		private BoolFieldDescriptor _VATRegister_InConsideration;
		private BoolFieldDescriptor _VATRegister_InBlackList;
		private BoolFieldDescriptor _VATRegister_InC3;
		private StringFieldDescriptor _VATRegister_Ateco2007Code;
		private BoolFieldDescriptor _VATRegister_InVATData;
		private BoolFieldDescriptor _VATRegister_VATSystem74;
		private NumericFieldDescriptor _VATRegister_VATRegisterNumber;
		private TimeStampFieldDescriptor _VATRegister_Version;

		#region VATRegister definition
		/// <summary>
		/// Returns the table descriptor built in MasterEntitiesDefinition; the same descriptor is
		/// later fetched by alias in ExternalEntitiesDefinition.
		/// </summary>
		public ITableDescriptorView VATRegister { 
			get {
				// The call with EntityDefinitionStatus.Entities comes first because _VATRegister
				// is assigned nowhere but MasterEntitiesDefinition; returning the field without it
				// would give null on a fresh instance.
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister;
			}
		}

		/// <summary>
		/// First of the four key columns; CompanyCode, VATRegisterId, VATYear and SourceApplType
		/// together identify one register row.
		/// </summary>
		public StringFieldDescriptor VATRegister_CompanyCode {
			get {
				// Same lazy pattern as the table property: every column getter in this region asks
				// for the Entities stage before returning its field.
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_CompanyCode;
			}
		}

		public StringFieldDescriptor VATRegister_VATRegisterId {
			get {
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_VATRegisterId;
			}
		}

		/// <summary>
		/// VATYear
		/// </summary>
		public NumericFieldDescriptor VATRegister_VATYear {
			// VATYear is part of the key and is also bound by the Company and SalePoint lookups,
			// so the same register code may exist once per year.
			get {
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_VATYear;
			}
		}

		/// <summary>
		/// Applicazione di provenienza
		/// </summary>
		public EnumeratedFieldDescriptor VATRegister_SourceApplType {
			// Key column typed by the shared SourceApplType enumeration; new rows default to
			// Manual.
			get {
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_SourceApplType;
			}
		}

		/// <summary>
		/// Data di creazione
		/// </summary>
		public DatetimeFieldDescriptor VATRegister_MadeDate {
			get {
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_MadeDate;
			}
		}

		/// <summary>
		/// Utente di creazione
		/// </summary>
		public NumericFieldDescriptor VATRegister_MadeUser {
			get {
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_MadeUser;
			}
		}

		/// <summary>
		/// Data di modifica
		/// </summary>
		public DatetimeFieldDescriptor VATRegister_UpdateDate {
			get {
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_UpdateDate;
			}
		}

		/// <summary>
		/// Utente di modifica
		/// </summary>
		public NumericFieldDescriptor VATRegister_UpdateUser {
			get {
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_UpdateUser;
			}
		}

		/// <summary>
		/// Tipo registro IVA
		/// </summary>
		public EnumeratedFieldDescriptor VATRegister_VATRegisterType {
			// The default for this non-nullable column is VATRegisterType.Sconosciuto, set in
			// MasterEntitiesDefinition.
			get {
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_VATRegisterType;
			}
		}

		/// <summary>
		/// Punto vendita
		/// </summary>
		public StringFieldDescriptor VATRegister_SalePointCode {
			// Exposed as SalePointCode but stored in the column named SalePoint; the SalePoint
			// lookup binds through this alias.
			get {
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_SalePointCode;
			}
		}

		/// <summary>
		/// Considera in Elenchi cli/for telematici
		/// </summary>
		public BoolFieldDescriptor VATRegister_InVATAttachment {
			// All five Considera flags default to true in MasterEntitiesDefinition, so a new
			// register is included in each of those transmissions unless changed.
			get {
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_InVATAttachment;
			}
		}

		/// <summary>
		/// Considera in Corrispettivi telematici
		/// </summary>
		public BoolFieldDescriptor VATRegister_InConsideration {
			get {
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_InConsideration;
			}
		}

		/// <summary>
		/// Considera in Black list
		/// </summary>
		public BoolFieldDescriptor VATRegister_InBlackList {
			get {
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_InBlackList;
			}
		}

		/// <summary>
		/// Considera in Comunicazione 3000 euro
		/// </summary>
		public BoolFieldDescriptor VATRegister_InC3 {
			get {
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_InC3;
			}
		}

		/// <summary>
		/// Codice ATECO 2007
		/// </summary>
		public StringFieldDescriptor VATRegister_Ateco2007Code {
			get {
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_Ateco2007Code;
			}
		}

		/// <summary>
		/// Considera in comunicazione Dati fatture
		/// </summary>
		public BoolFieldDescriptor VATRegister_InVATData {
			get {
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_InVATData;
			}
		}

		/// <summary>
		/// Fat. emesse da riportare in dati fat. per data comp. IVA
		/// </summary>
		public BoolFieldDescriptor VATRegister_VATSystem74 {
			// Unlike the other flags, this one defaults to false.
			get {
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_VATSystem74;
			}
		}

		/// <summary>
		/// Numero registro
		/// </summary>
		public NumericFieldDescriptor VATRegister_VATRegisterNumber {
			// Nullable column limited to the range 1 to 99 with positive signs only.
			get {
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_VATRegisterNumber;
			}
		}


		/// <summary>
		/// Timestamp column; MasterEntitiesDefinition also registers it as the table's
		/// TimeStampField.
		/// </summary>
		public TimeStampFieldDescriptor VATRegister_Version {
			get {
				InternalMakeDefinition(EntityDefinitionStatus.Entities);
				return _VATRegister_Version;
			}
		}
		#endregion

		#endregion

		#region External tables
	/// <summary>
	/// Backing fields for the three lookups and the single descriptive field each exposes; all stay
	/// null until ExternalEntitiesDefinition runs.
	/// </summary>
	private IExternalTableDescriptorView _VATRegister_Company;
	private GenericFieldDescriptor _VATRegister_Company_CompanyName;
	private IExternalTableDescriptorView _VATRegister_SalePoint;
	private GenericFieldDescriptor _VATRegister_SalePoint_SalePointName;
	private IExternalTableDescriptorView _VATRegister_Ateco2007;
	private GenericFieldDescriptor _VATRegister_Ateco2007_Ateco2007Description;


	/// <summary>
	///  External VATRegister VATRegister
	/// </summary>
	public IExternalTableDescriptorView VATRegister_Company {
		get {
			// These getters request EntityDefinitionStatus.ExternalEntities instead of Entities,
			// because their fields are assigned only in ExternalEntitiesDefinition.
			InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
			return _VATRegister_Company;
		}
	}

	/// <summary>
	///  External VATRegister VATRegister
	/// </summary>
	public GenericFieldDescriptor VATRegister_Company_CompanyName {
		get {
			InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
			// Descriptive field brought in from the company entity through the CompanyCode and
			// VATYear binds.
			return _VATRegister_Company_CompanyName;
		}
	}

	/// <summary>
	///  External VATRegister VATRegister
	/// </summary>
	public IExternalTableDescriptorView VATRegister_SalePoint {
		get {
			InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
			return _VATRegister_SalePoint;
		}
	}

	/// <summary>
	///  External VATRegister VATRegister
	/// </summary>
	public GenericFieldDescriptor VATRegister_SalePoint_SalePointName {
		get {
			InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
			// Descriptive field brought in from the sale point entity through the CompanyCode,
			// VATYear and SalePointCode binds.
			return _VATRegister_SalePoint_SalePointName;
		}
	}

	/// <summary>
	///  External VATRegister VATRegister
	/// </summary>
	public IExternalTableDescriptorView VATRegister_Ateco2007 {
		get {
			InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
			// The property name follows the lookup's LocalAlias Ateco2007, while the lookup's
			// Alias is Ateco2007Code.
			return _VATRegister_Ateco2007;
		}
	}

	/// <summary>
	/// Description text of the ATECO code referenced by Ateco2007Code, brought in through the
	/// single bind to AtecoCode.
	/// </summary>
	public GenericFieldDescriptor VATRegister_Ateco2007_Ateco2007Description {
		get {
			InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
			return _VATRegister_Ateco2007_Ateco2007Description;
		}
	}

	#endregion

		/// <summary>
		/// Builds the master table and all of its columns. Each column follows the same sequence:
		/// create it from the table, set Alias and DBName, set the three label texts, set
		/// nullability, key membership and type-specific limits, then AddField. The audit and
		/// timestamp columns are additionally assigned to dedicated table properties after being
		/// added.
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{
/// tables definition

			#region VATRegister table definition
			 _VATRegister = CreateTable();
			// Alias and DBName are both VATRegister, and ExternalEntitiesDefinition looks the
			// table up with that same string; changing one side without the other breaks that
			// lookup.
			_VATRegister.Alias= "VATRegister";
			_VATRegister.DBName= "VATRegister";
			_VATRegister.Description = "Registri IVA";
	
			// The table is registered before any column is created, so it is already present in
			// Tables when ExternalEntitiesDefinition runs.
			AddTable(_VATRegister);

			/// fields definition
			_VATRegister_CompanyCode = _VATRegister.CreateStringField();
			_VATRegister_CompanyCode.Alias = "CompanyCode";
			_VATRegister_CompanyCode.DBName = "CompanyCode";
			_VATRegister_CompanyCode.LabelDescription = "Codice azienda";
			_VATRegister_CompanyCode.StatusBarDescription = "Codice azienda";
			_VATRegister_CompanyCode.ToolTipDescription = "Codice azienda";
			// Non-nullable key column, up to 10 characters with any characters allowed and no zero
			// padding; the same length and settings apply to VATRegisterId below.
			_VATRegister_CompanyCode.Nullable = false;
			_VATRegister_CompanyCode.KeyField = true;
			_VATRegister_CompanyCode.Length=10;
			_VATRegister_CompanyCode.AllowedChars= AllowedChars.All;
			_VATRegister_CompanyCode.ZeroFilled=false;
			_VATRegister.AddField(_VATRegister_CompanyCode);
			
			_VATRegister_VATRegisterId = _VATRegister.CreateStringField();
			_VATRegister_VATRegisterId.Alias = "VATRegisterId";
			_VATRegister_VATRegisterId.DBName = "VATRegisterId";
			_VATRegister_VATRegisterId.LabelDescription = "Registro IVA";
			_VATRegister_VATRegisterId.StatusBarDescription = "Registro IVA";
			_VATRegister_VATRegisterId.ToolTipDescription = "Registro IVA";
			_VATRegister_VATRegisterId.Nullable = false;
			_VATRegister_VATRegisterId.KeyField = true;
			_VATRegister_VATRegisterId.Length=10;
			_VATRegister_VATRegisterId.AllowedChars= AllowedChars.All;
			_VATRegister_VATRegisterId.ZeroFilled=false;
			_VATRegister.AddField(_VATRegister_VATRegisterId);
			
			// Integer key column with four precision digits, zero decimals and floor rounding; its
			// sign setting is All, so this descriptor does not itself reject negative values.
			_VATRegister_VATYear = _VATRegister.CreateNumericField();
			_VATRegister_VATYear.Alias = "VATYear";
			_VATRegister_VATYear.DBName = "VATYear";
			_VATRegister_VATYear.LabelDescription = "Anno";
			_VATRegister_VATYear.StatusBarDescription = "Anno";
			_VATRegister_VATYear.ToolTipDescription = "Anno";
			// Numeric, enumerated, date and boolean columns set the three description IDs to null,
			// while the string columns leave them unset.
			_VATRegister_VATYear.LabelDescriptionID = null;
			_VATRegister_VATYear.StatusbarDescriptionID = null;
			_VATRegister_VATYear.TooltipDescriptionID = null;
			_VATRegister_VATYear.Nullable = false;
			_VATRegister_VATYear.KeyField = true;
			_VATRegister_VATYear.UnboundField = false;
			_VATRegister_VATYear.Type = AlrilixDbTypes.Integer;
			_VATRegister_VATYear.AllowedSigns= AllowedSigns.All;
			_VATRegister_VATYear.Rounding= Roundings.Floor;
			_VATRegister_VATYear.PrecisionDigits=4;
			_VATRegister_VATYear.DecimalDigits=0;
			_VATRegister.AddField(_VATRegister_VATYear);
			
			// SourceApplType is a key column even though it has a default, so two rows may share
			// company, register and year when their source application differs.
			_VATRegister_SourceApplType = _VATRegister.CreateEnumeratedField();
			_VATRegister_SourceApplType.Alias = "SourceApplType";
			_VATRegister_SourceApplType.DBName = "SourceApplType";
			_VATRegister_SourceApplType.LabelDescription = "Applicazione di provenienza";
			_VATRegister_SourceApplType.StatusBarDescription = "Applicazione di provenienza dati";
			_VATRegister_SourceApplType.ToolTipDescription = "Applicazione di provenienza dati";
			_VATRegister_SourceApplType.LabelDescriptionID = null;
			_VATRegister_SourceApplType.StatusbarDescriptionID = null;
			_VATRegister_SourceApplType.TooltipDescriptionID = null;
			_VATRegister_SourceApplType.Nullable = false;
			_VATRegister_SourceApplType.KeyField = true;
			_VATRegister_SourceApplType.UnboundField = false;
			// Stored values are interpreted through the enumeration type named here; changing that
			// type changes how existing stored values read back.
			_VATRegister_SourceApplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType);
			_VATRegister_SourceApplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.Manual;
			_VATRegister.AddField(_VATRegister_SourceApplType);
			
			_VATRegister_MadeDate = _VATRegister.CreateDatetimeField();
			_VATRegister_MadeDate.Alias = "MadeDate";
			_VATRegister_MadeDate.DBName = "MadeDate";
			_VATRegister_MadeDate.LabelDescription = "Data di creazione";
			_VATRegister_MadeDate.StatusBarDescription = "Data di creazione";
			_VATRegister_MadeDate.ToolTipDescription = "Data di creazione";
			_VATRegister_MadeDate.LabelDescriptionID = null;
			_VATRegister_MadeDate.StatusbarDescriptionID = null;
			_VATRegister_MadeDate.TooltipDescriptionID = null;
			// The creation and update columns are nullable and outside the key, so rows can exist
			// without audit values.
			_VATRegister_MadeDate.Nullable = true;
			_VATRegister_MadeDate.KeyField = false;
			_VATRegister_MadeDate.UnboundField = false;
			_VATRegister.AddField(_VATRegister_MadeDate);
			// After AddField the column is also handed to the table's MadeDate property; the same
			// pairing is used for MadeUser, UpdateDate and UpdateUser below, each set only after
			// its column has been added.
			_VATRegister.MadeDate= _VATRegister_MadeDate;

			_VATRegister_MadeUser = _VATRegister.CreateNumericField();
			_VATRegister_MadeUser.Alias = "MadeUser";
			_VATRegister_MadeUser.DBName = "MadeUser";
			_VATRegister_MadeUser.LabelDescription = "Utente di creazione";
			_VATRegister_MadeUser.StatusBarDescription = "Utente di creazione";
			_VATRegister_MadeUser.ToolTipDescription = "Utente di creazione";
			_VATRegister_MadeUser.LabelDescriptionID = null;
			_VATRegister_MadeUser.StatusbarDescriptionID = null;
			_VATRegister_MadeUser.TooltipDescriptionID = null;
			_VATRegister_MadeUser.Nullable = true;
			_VATRegister_MadeUser.KeyField = false;
			_VATRegister_MadeUser.UnboundField = false;
			_VATRegister_MadeUser.Type = AlrilixDbTypes.Integer;
			_VATRegister_MadeUser.AllowedSigns= AllowedSigns.All;
			_VATRegister_MadeUser.Rounding= Roundings.Floor;
			// Ten precision digits with zero decimals, the same limits used for UpdateUser.
			_VATRegister_MadeUser.PrecisionDigits=10;
			_VATRegister_MadeUser.DecimalDigits=0;
			_VATRegister.AddField(_VATRegister_MadeUser);
			_VATRegister.MadeUser= _VATRegister_MadeUser;

			_VATRegister_UpdateDate = _VATRegister.CreateDatetimeField();
			_VATRegister_UpdateDate.Alias = "UpdateDate";
			_VATRegister_UpdateDate.DBName = "UpdateDate";
			_VATRegister_UpdateDate.LabelDescription = "Data di modifica";
			_VATRegister_UpdateDate.StatusBarDescription = "Data di modifica";
			_VATRegister_UpdateDate.ToolTipDescription = "Data di modifica";
			_VATRegister_UpdateDate.LabelDescriptionID = null;
			_VATRegister_UpdateDate.StatusbarDescriptionID = null;
			_VATRegister_UpdateDate.TooltipDescriptionID = null;
			_VATRegister_UpdateDate.Nullable = true;
			_VATRegister_UpdateDate.KeyField = false;
			_VATRegister_UpdateDate.UnboundField = false;
			_VATRegister.AddField(_VATRegister_UpdateDate);
			_VATRegister.UpdateDate= _VATRegister_UpdateDate;

			_VATRegister_UpdateUser = _VATRegister.CreateNumericField();
			_VATRegister_UpdateUser.Alias = "UpdateUser";
			_VATRegister_UpdateUser.DBName = "UpdateUser";
			_VATRegister_UpdateUser.LabelDescription = "Utente di modifica";
			_VATRegister_UpdateUser.StatusBarDescription = "Utente di modifica";
			_VATRegister_UpdateUser.ToolTipDescription = "Utente di modifica";
			_VATRegister_UpdateUser.LabelDescriptionID = null;
			_VATRegister_UpdateUser.StatusbarDescriptionID = null;
			_VATRegister_UpdateUser.TooltipDescriptionID = null;
			_VATRegister_UpdateUser.Nullable = true;
			_VATRegister_UpdateUser.KeyField = false;
			_VATRegister_UpdateUser.UnboundField = false;
			_VATRegister_UpdateUser.Type = AlrilixDbTypes.Integer;
			_VATRegister_UpdateUser.AllowedSigns= AllowedSigns.All;
			_VATRegister_UpdateUser.Rounding= Roundings.Floor;
			_VATRegister_UpdateUser.PrecisionDigits=10;
			_VATRegister_UpdateUser.DecimalDigits=0;
			_VATRegister.AddField(_VATRegister_UpdateUser);
			_VATRegister.UpdateUser= _VATRegister_UpdateUser;

			_VATRegister_VATRegisterType = _VATRegister.CreateEnumeratedField();
			_VATRegister_VATRegisterType.Alias = "VATRegisterType";
			_VATRegister_VATRegisterType.DBName = "VATRegisterType";
			_VATRegister_VATRegisterType.LabelDescription = "Tipo registro IVA";
			_VATRegister_VATRegisterType.StatusBarDescription = "Tipo registro IVA";
			_VATRegister_VATRegisterType.ToolTipDescription = "Tipo registro IVA";
			_VATRegister_VATRegisterType.LabelDescriptionID = null;
			_VATRegister_VATRegisterType.StatusbarDescriptionID = null;
			_VATRegister_VATRegisterType.TooltipDescriptionID = null;
			_VATRegister_VATRegisterType.Nullable = false;
			// Non-nullable but not part of the key; rows default to Sconosciuto when no type is
			// given.
			_VATRegister_VATRegisterType.KeyField = false;
			_VATRegister_VATRegisterType.UnboundField = false;
			_VATRegister_VATRegisterType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType);
			_VATRegister_VATRegisterType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType.Sconosciuto;
			_VATRegister.AddField(_VATRegister_VATRegisterType);
			
			_VATRegister_SalePointCode = _VATRegister.CreateStringField();
			_VATRegister_SalePointCode.Alias = "SalePointCode";
			// DBName differs from Alias here: SalePointCode is the name code and binds use,
			// SalePoint is the stored column name.
			_VATRegister_SalePointCode.DBName = "SalePoint";
			_VATRegister_SalePointCode.LabelDescription = "Punto vendita";
			_VATRegister_SalePointCode.StatusBarDescription = "Punto vendita";
			_VATRegister_SalePointCode.ToolTipDescription = "Punto vendita";
			// Nullable, so a register may have no sale point; the SalePoint lookup uses this
			// column as its third bind.
			_VATRegister_SalePointCode.Nullable = true;
			_VATRegister_SalePointCode.KeyField = false;
			_VATRegister_SalePointCode.Length=10;
			_VATRegister_SalePointCode.AllowedChars= AllowedChars.All;
			_VATRegister_SalePointCode.ZeroFilled=false;
			_VATRegister.AddField(_VATRegister_SalePointCode);
			
			_VATRegister_InVATAttachment = _VATRegister.CreateBoolField();
			_VATRegister_InVATAttachment.Alias = "InVATAttachment";
			_VATRegister_InVATAttachment.DBName = "InVATAttachment";
			_VATRegister_InVATAttachment.LabelDescription = "Considera in Elenchi cli/for telematici";
			_VATRegister_InVATAttachment.StatusBarDescription = "Considera in Elenchi cli/for telematici";
			_VATRegister_InVATAttachment.ToolTipDescription = "Considera in Elenchi cli/for telematici";
			_VATRegister_InVATAttachment.LabelDescriptionID = null;
			_VATRegister_InVATAttachment.StatusbarDescriptionID = null;
			_VATRegister_InVATAttachment.TooltipDescriptionID = null;
			_VATRegister_InVATAttachment.Nullable = false;
			_VATRegister_InVATAttachment.KeyField = false;
			_VATRegister_InVATAttachment.UnboundField = false;
			// The default is produced by parsing the text True through AlrilixBool; the four
			// following flags use the same call.
			_VATRegister_InVATAttachment.DefaultValue = AlrilixBool.Parse("True");
			_VATRegister.AddField(_VATRegister_InVATAttachment);
			
			_VATRegister_InConsideration = _VATRegister.CreateBoolField();
			_VATRegister_InConsideration.Alias = "InConsideration";
			_VATRegister_InConsideration.DBName = "InConsideration";
			_VATRegister_InConsideration.LabelDescription = "Considera in Corrispettivi telematici";
			_VATRegister_InConsideration.StatusBarDescription = "Considera in Corrispettivi telematici";
			_VATRegister_InConsideration.ToolTipDescription = "Considera in Corrispettivi telematici";
			_VATRegister_InConsideration.LabelDescriptionID = null;
			_VATRegister_InConsideration.StatusbarDescriptionID = null;
			_VATRegister_InConsideration.TooltipDescriptionID = null;
			_VATRegister_InConsideration.Nullable = false;
			_VATRegister_InConsideration.KeyField = false;
			_VATRegister_InConsideration.UnboundField = false;
			_VATRegister_InConsideration.DefaultValue = AlrilixBool.Parse("True");
			_VATRegister.AddField(_VATRegister_InConsideration);
			
			_VATRegister_InBlackList = _VATRegister.CreateBoolField();
			_VATRegister_InBlackList.Alias = "InBlackList";
			_VATRegister_InBlackList.DBName = "InBlackList";
			_VATRegister_InBlackList.LabelDescription = "Considera in Black list";
			_VATRegister_InBlackList.StatusBarDescription = "Considera in Black list";
			_VATRegister_InBlackList.ToolTipDescription = "Considera in Black list";
			_VATRegister_InBlackList.LabelDescriptionID = null;
			_VATRegister_InBlackList.StatusbarDescriptionID = null;
			_VATRegister_InBlackList.TooltipDescriptionID = null;
			_VATRegister_InBlackList.Nullable = false;
			_VATRegister_InBlackList.KeyField = false;
			_VATRegister_InBlackList.UnboundField = false;
			_VATRegister_InBlackList.DefaultValue = AlrilixBool.Parse("True");
			_VATRegister.AddField(_VATRegister_InBlackList);
			
			_VATRegister_InC3 = _VATRegister.CreateBoolField();
			_VATRegister_InC3.Alias = "InC3";
			_VATRegister_InC3.DBName = "InC3";
			_VATRegister_InC3.LabelDescription = "Considera in Comunicazione 3000 euro";
			_VATRegister_InC3.StatusBarDescription = "Considera in Comunicazione 3000 euro";
			_VATRegister_InC3.ToolTipDescription = "Considera in Comunicazione 3000 euro";
			_VATRegister_InC3.LabelDescriptionID = null;
			_VATRegister_InC3.StatusbarDescriptionID = null;
			_VATRegister_InC3.TooltipDescriptionID = null;
			_VATRegister_InC3.Nullable = false;
			_VATRegister_InC3.KeyField = false;
			_VATRegister_InC3.UnboundField = false;
			_VATRegister_InC3.DefaultValue = AlrilixBool.Parse("True");
			_VATRegister.AddField(_VATRegister_InC3);
			
			_VATRegister_Ateco2007Code = _VATRegister.CreateStringField();
			_VATRegister_Ateco2007Code.Alias = "Ateco2007Code";
			_VATRegister_Ateco2007Code.DBName = "Ateco2007Code";
			_VATRegister_Ateco2007Code.LabelDescription = "Codice ATECO 2007";
			_VATRegister_Ateco2007Code.StatusBarDescription = "Codice ATECO 2007";
			_VATRegister_Ateco2007Code.ToolTipDescription = "Codice ATECO 2007";
			_VATRegister_Ateco2007Code.Nullable = true;
			_VATRegister_Ateco2007Code.KeyField = false;
			// Length is 6, shorter than the 10 used by the other string columns; any value bound
			// to the ATECO lookup must fit in it.
			_VATRegister_Ateco2007Code.Length=6;
			_VATRegister_Ateco2007Code.AllowedChars= AllowedChars.All;
			_VATRegister_Ateco2007Code.ZeroFilled=false;
			_VATRegister.AddField(_VATRegister_Ateco2007Code);
			
			_VATRegister_InVATData = _VATRegister.CreateBoolField();
			_VATRegister_InVATData.Alias = "InVATData";
			_VATRegister_InVATData.DBName = "InVATData";
			_VATRegister_InVATData.LabelDescription = "Considera in comunicazione Dati fatture";
			_VATRegister_InVATData.StatusBarDescription = "Considera in comunicazione Dati fatture";
			// Only the tooltip of this column carries the longer explanatory sentence; label and
			// status bar keep the short text.
			_VATRegister_InVATData.ToolTipDescription = "Indica se il registro deve essere considerato ai fini dell’invio telematico della comunicazione Dati fatture";
			_VATRegister_InVATData.LabelDescriptionID = null;
			_VATRegister_InVATData.StatusbarDescriptionID = null;
			_VATRegister_InVATData.TooltipDescriptionID = null;
			_VATRegister_InVATData.Nullable = false;
			_VATRegister_InVATData.KeyField = false;
			_VATRegister_InVATData.UnboundField = false;
			_VATRegister_InVATData.DefaultValue = AlrilixBool.Parse("True");
			_VATRegister.AddField(_VATRegister_InVATData);
			
			_VATRegister_VATSystem74 = _VATRegister.CreateBoolField();
			_VATRegister_VATSystem74.Alias = "VATSystem74";
			_VATRegister_VATSystem74.DBName = "VATSystem74";
			_VATRegister_VATSystem74.LabelDescription = "Fat. emesse da riportare in dati fat. per data comp. IVA";
			_VATRegister_VATSystem74.StatusBarDescription = "Indica se le fatture emesse di questo reg. devono essere riportate in comun. per data comp. IVA e non data doc. (ad es. regime autotrasportatori)";
			_VATRegister_VATSystem74.ToolTipDescription = "Indica se le fatture emesse di questo reg. devono essere riportate in comun. per data comp. IVA e non data doc. (ad es. regime autotrasportatori)";
			_VATRegister_VATSystem74.LabelDescriptionID = null;
			_VATRegister_VATSystem74.StatusbarDescriptionID = null;
			_VATRegister_VATSystem74.TooltipDescriptionID = null;
			_VATRegister_VATSystem74.Nullable = false;
			_VATRegister_VATSystem74.KeyField = false;
			_VATRegister_VATSystem74.UnboundField = false;
			// Parsed from False, making this the one boolean column whose new rows start
			// unchecked.
			_VATRegister_VATSystem74.DefaultValue = AlrilixBool.Parse("False");
			_VATRegister.AddField(_VATRegister_VATSystem74);
			
			_VATRegister_VATRegisterNumber = _VATRegister.CreateNumericField();
			_VATRegister_VATRegisterNumber.Alias = "VATRegisterNumber";
			_VATRegister_VATRegisterNumber.DBName = "VATRegisterNumber";
			_VATRegister_VATRegisterNumber.LabelDescription = "Numero registro";
			_VATRegister_VATRegisterNumber.StatusBarDescription = "Numero progressivo per univocità numero doc. vendite per dati fatture";
			_VATRegister_VATRegisterNumber.ToolTipDescription = "Numero progressivo per univocità numero doc. vendite per dati fatture";
			_VATRegister_VATRegisterNumber.LabelDescriptionID = null;
			_VATRegister_VATRegisterNumber.StatusbarDescriptionID = null;
			_VATRegister_VATRegisterNumber.TooltipDescriptionID = null;
			_VATRegister_VATRegisterNumber.Nullable = true;
			_VATRegister_VATRegisterNumber.KeyField = false;
			_VATRegister_VATRegisterNumber.UnboundField = false;
			_VATRegister_VATRegisterNumber.Type = AlrilixDbTypes.Integer;
			// Positive signs with MinValue 1 and MaxValue 99: a value of 5 passes, while 0 or 100
			// fall outside the limits; null is still accepted because the column is nullable.
			_VATRegister_VATRegisterNumber.AllowedSigns= AllowedSigns.Positive;
			_VATRegister_VATRegisterNumber.MaxValue=99;
			_VATRegister_VATRegisterNumber.MinValue=1;
			_VATRegister_VATRegisterNumber.Rounding= Roundings.Floor;
			// PrecisionDigits is 10 even though MaxValue already caps the value at two digits.
			_VATRegister_VATRegisterNumber.PrecisionDigits=10;
			_VATRegister_VATRegisterNumber.DecimalDigits=0;
			_VATRegister.AddField(_VATRegister_VATRegisterNumber);
			
			// Nullable, non-key timestamp column with no label texts set.
			_VATRegister_Version = _VATRegister.CreateTimeStampField();
			_VATRegister_Version.Alias = "Version";
			_VATRegister_Version.DBName = "Version";
			_VATRegister_Version.Nullable = true;
			_VATRegister_Version.KeyField = false;
			_VATRegister.AddField(_VATRegister_Version);
			// Registered as the table's TimeStampField only after AddField, in the same way as the
			// audit columns.
			_VATRegister.TimeStampField= _VATRegister_Version;
			#endregion
		}
		/// <summary>
		/// Adds the three lookups to the table built in MasterEntitiesDefinition. Each lookup
		/// follows one sequence: create it from the table, store it in its backing field, set
		/// aliases, business name and relation type, derive DBName and SubstituteStatement, add it
		/// to the table, add the binds, then create and add its single external field.
		/// </summary>
		protected override void ExternalEntitiesDefinition()
		{
/// external tables definition		
			#region VATRegister external fields definition
			IExternalTableDescriptorView ext;
			// This local shadows the field of the same name; inside this method _VATRegister is
			// the descriptor fetched from Tables, filled by AddTable in MasterEntitiesDefinition.
			ITableDescriptorView _VATRegister = Tables["VATRegister"];
			ext = _VATRegister.CreateExternalTable();
			// The backing field is assigned before the lookup is configured, so the field and the
			// table end up holding the same descriptor object.
			this._VATRegister_Company = ext;
			ext.Alias = "Company";
			ext.LocalAlias = "Company";
			ext.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.CompanyBS";
			ext.ForeignTableAlias = "VATRegister";
			// The company lookup uses RelationsType.HeadDetail, while the other two use
			// IncompletePointer.
			ext.RelationType= RelationsType.HeadDetail;
			// GetExternalTableDBName and GetExternalTableSubstituteStatement receive ext only
			// after its business name, aliases and relation type are set; keep these calls after
			// those assignments.
			ext.DBName= GetExternalTableDBName(ext);
			ext.SubstituteStatement= GetExternalTableSubstituteStatement(ext);
			_VATRegister.AddExternalTable(ext);
			// Each bind pairs a column alias of this table, the key CompanyCode, with the external
			// field returned by GetExternalField for the same name; binds are added after
			// AddExternalTable.
			ext.ExternalBinds.Add("CompanyCode", GetExternalField(ext,"CompanyCode"));
			ext.ExternalBinds.Add("VATYear", GetExternalField(ext,"VATYear"));
			// CreateExternalField builds the descriptor for CompanyName on this lookup, and
			// AddField then attaches it to the lookup rather than to the master table.
			_VATRegister_Company_CompanyName = CreateExternalField(ext, "CompanyName");
			ext.AddField(_VATRegister_Company_CompanyName);
			// The table is fetched again by alias before each lookup; it is the same descriptor
			// each time.
			_VATRegister = Tables["VATRegister"];
			ext = _VATRegister.CreateExternalTable();
			this._VATRegister_SalePoint = ext;
			ext.Alias = "SalePoint";
			ext.LocalAlias = "SalePoint";
			ext.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.SalePointBS";
			ext.ForeignTableAlias = "VATRegister";
			// IncompletePointer relation; SalePointCode is nullable in the master table.
			ext.RelationType= RelationsType.IncompletePointer;
			ext.DBName= GetExternalTableDBName(ext);
			ext.SubstituteStatement= GetExternalTableSubstituteStatement(ext);
			_VATRegister.AddExternalTable(ext);
			ext.ExternalBinds.Add("CompanyCode", GetExternalField(ext,"CompanyCode"));
			ext.ExternalBinds.Add("VATYear", GetExternalField(ext,"VATYear"));
			// The third bind uses the alias SalePointCode, not the stored column name SalePoint.
			ext.ExternalBinds.Add("SalePointCode", GetExternalField(ext,"SalePointCode"));
			_VATRegister_SalePoint_SalePointName = CreateExternalField(ext, "SalePointName");
			ext.AddField(_VATRegister_SalePoint_SalePointName);
			_VATRegister = Tables["VATRegister"];
			ext = _VATRegister.CreateExternalTable();
			this._VATRegister_Ateco2007 = ext;
			// Alias Ateco2007Code differs from LocalAlias Ateco2007; the public property names
			// follow the LocalAlias.
			ext.Alias = "Ateco2007Code";
			ext.LocalAlias = "Ateco2007";
			// The business name for this lookup sits under SharedObjects, not under
			// SupplyVATOperations like the other two.
			ext.ExternalBusinessName = "BelriVel.eFiscali.SharedObjects.BS.Ateco2007CodeBS";
			ext.ForeignTableAlias = "VATRegister";
			ext.RelationType= RelationsType.IncompletePointer;
			ext.DBName= GetExternalTableDBName(ext);
			ext.SubstituteStatement= GetExternalTableSubstituteStatement(ext);
			_VATRegister.AddExternalTable(ext);
			// The only bind: local Ateco2007Code maps to the external field AtecoCode, so the
			// names differ on each side; unlike the other lookups, neither company nor year is
			// bound here.
			ext.ExternalBinds.Add("Ateco2007Code", GetExternalField(ext,"AtecoCode"));
			// Ateco2007Description is the one field exposed from this lookup, through
			// VATRegister_Ateco2007_Ateco2007Description.
			_VATRegister_Ateco2007_Ateco2007Description = CreateExternalField(ext, "Ateco2007Description");
			ext.AddField(_VATRegister_Ateco2007_Ateco2007Description);
			#endregion
		}
	}
}
