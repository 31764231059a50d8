/*
 * Describes the Company table to the entity framework. This covers its columns and their types,
 * lengths, nullability, key flags, defaults and label texts, plus four lookup tables joined to it.
 * The constructor only records the names that link the definition to its business, data-layer and
 * dataset types. MasterEntitiesDefinition builds the table and every column descriptor into
 * private fields, and ExternalEntitiesDefinition then attaches the lookup tables to that table.
 * Each public property calls InternalMakeDefinition for its stage before returning its field, so
 * callers should read through the properties: the fields are assigned only inside the two
 * definition methods and are null before those run.
 */
using System;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;
// -------------------------------------------------------
// Definizione entità di tipo file CompanyED
// Creata il 08/11/2011
// -------------------------------------------------------
namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
	/// <summary>
	/// Entità per il file CompanyED
	/// </summary>
	[Serializable()]
	public class CompanyED : EntityDefinition
	{
		/// <summary>
		/// Usato da framework interno alla creazione dell'entityDefinition
		/// </summary>
		/// <param name="connection">Connessione da utulizzare. A nothing usa la connessione di default.</param>
		/// <param name="infoSystem">Informazioni di sistema. A nothing usa le informazioni di sistema di default</param>
		public CompanyED (Connection connection, InfoSystem infoSystem) : 
				base (connection, infoSystem)
		{
			// BaseName and BaseNamespace name the entity family. The full type names on the next
			// lines repeat the same namespace with an ED, BS, DL or Objects segment, so renaming
			// or moving the entity means editing all of these strings together.
			this.BaseName = @"Company";
			this.BaseNamespace = @"BelriVel.eFiscali.SupplyVATOperations";
			// EntityName is this class's own namespace plus class name, written as a literal. The
			// compiler does not tie it to the class, so moving or renaming the class leaves this
			// string stale unless it is edited by hand.
			this.EntityName = @"BelriVel.eFiscali.SupplyVATOperations.ED.CompanyED";
			// BusinessName, DataLayerName and DataSetName are plain strings, not type references.
			// Nothing in this class checks that the named types exist.
			this.BusinessName = @"BelriVel.eFiscali.SupplyVATOperations.BS.CompanyBS";
			this.DataLayerName = @"BelriVel.eFiscali.SupplyVATOperations.DL.CompanyDL";
			this.DataSetName = @"BelriVel.eFiscali.SupplyVATOperations.DL.CompanyDataSet";
			// TechnicalObjectsNamespace is the only assignment here written without the this.
			// prefix. It still sets the inherited member, because the constructor declares no
			// local or parameter with that name.
			TechnicalObjectsNamespace = @"BelriVel.eFiscali.SupplyVATOperations.Objects";
			this.Description = @"Company";
			// The constructor creates no table or field descriptors itself. All of them are built
			// later, in MasterEntitiesDefinition and ExternalEntitiesDefinition, so after
			// construction every descriptor field below is still null.
			StaticData = false;

		}

		#region tabelle dell'entità
		/// <summary>
		/// The single main-table descriptor. Every column descriptor below is created from it and
		/// added to it, and it is assigned only at the start of MasterEntitiesDefinition.
		/// </summary>
		private ITableDescriptorView _Company;
		/// <summary>
		/// Column descriptors are named _Company_ plus the column alias. MasterEntitiesDefinition
		/// creates, configures and adds them in the same order in which they are declared here.
		/// </summary>
		private StringFieldDescriptor _Company_CompanyCode;
		private StringFieldDescriptor _Company_CompanyName;
		private StringFieldDescriptor _Company_ISOCode;
		/// <summary>
		/// MadeDate and UpdateDate are the only columns declared with the Datetime descriptor kind.
		/// BirthDate, the print, generation and import dates, and the procedure dates all use
		/// DateFieldDescriptor.
		/// </summary>
		private DatetimeFieldDescriptor _Company_MadeDate;
		/// <summary>
		/// MadeUser and UpdateUser are numeric descriptors rather than strings.
		/// MasterEntitiesDefinition defines both as unrounded, positive-sign integers of up to ten
		/// digits.
		/// </summary>
		private NumericFieldDescriptor _Company_MadeUser;
		private StringFieldDescriptor _Company_ModelCode;
		private StringFieldDescriptor _Company_CompanyGroupCode;
		private StringFieldDescriptor _Company_Province;
		private StringFieldDescriptor _Company_SourceApplName;
		private StringFieldDescriptor _Company_SourceCompanyCode;
		private NumericFieldDescriptor _Company_UpdateUser;
		private DatetimeFieldDescriptor _Company_UpdateDate;
		private StringFieldDescriptor _Company_VATRegNo;
		/// <summary>
		/// VATYear is numeric although it is a key column. It joins CompanyCode in the table key,
		/// so its descriptor must stay non-nullable and keyed whenever the table layout changes.
		/// </summary>
		private NumericFieldDescriptor _Company_VATYear;
		private StringFieldDescriptor _Company_ZIPCode;
		private StringFieldDescriptor _Company_BirthCityCode;
		private StringFieldDescriptor _Company_BirthISOCode;
		private StringFieldDescriptor _Company_BirthZIPCode;
		private StringFieldDescriptor _Company_BirthProvince;
		/// <summary>
		/// PhysicalPerson and LargeDistribution are the only bool columns. Both default to false,
		/// but only LargeDistribution is non-nullable.
		/// </summary>
		private BoolFieldDescriptor _Company_PhysicalPerson;
		private StringFieldDescriptor _Company_FamilyName;
		private StringFieldDescriptor _Company_FirstName;
		private BoolFieldDescriptor _Company_LargeDistribution;
		private StringFieldDescriptor _Company_ObligatedSubjectFiscalCode;
		private StringFieldDescriptor _Company_Reserved;
		/// <summary>
		/// Each enumerated descriptor is given a CLR enum type in MasterEntitiesDefinition.
		/// BirthSex and SubscriberBirthSex share one enum. BLPeriodicity is the only one whose enum
		/// comes from this module's own Enumerations namespace rather than the shared one.
		/// </summary>
		private EnumeratedFieldDescriptor _Company_BirthSex;
		private EnumeratedFieldDescriptor _Company_SourceApplType;
		private EnumeratedFieldDescriptor _Company_SourceId;
		private EnumeratedFieldDescriptor _Company_VATSettlementType;
		private DateFieldDescriptor _Company_BirthDate;
		private StringFieldDescriptor _Company_PhoneNumber;
		private StringFieldDescriptor _Company_FaxNumber;
		private StringFieldDescriptor _Company_ForeignStateISOCode;
		private StringFieldDescriptor _Company_PositionCode;
		private StringFieldDescriptor _Company_Address;
		private StringFieldDescriptor _Company_BirthCity;
		private StringFieldDescriptor _Company_City;
		private StringFieldDescriptor _Company_EMail;
		private DateFieldDescriptor _Company_BLLastPrintDate;
		private DateFieldDescriptor _Company_BLLastGenerationDate;
		private StringFieldDescriptor _Company_RegistrantFiscalCode;
		private StringFieldDescriptor _Company_ForeignStateVATRegNo;
		private StringFieldDescriptor _Company_ResidenceCity;
		private StringFieldDescriptor _Company_ResidenceProvince;
		private StringFieldDescriptor _Company_ResidenceZIPCode;
		private StringFieldDescriptor _Company_ResidenceAddress;
		private EnumeratedFieldDescriptor _Company_BLPeriodicity;
		private StringFieldDescriptor _Company_JuridicalNature;
		private DateFieldDescriptor _Company_C3LastGenerationDate;
		private StringFieldDescriptor _Company_FiscalCode;
		private StringFieldDescriptor _Company_Ateco2007Code;
		private DateFieldDescriptor _Company_BLLastImportDate;
		private DateFieldDescriptor _Company_LastImportDate;
		private DateFieldDescriptor _Company_ProcStartDate;
		private DateFieldDescriptor _Company_ProcEndDate;
		private StringFieldDescriptor _Company_SubscriberCompanyName;
		private StringFieldDescriptor _Company_SubscriberBirthCity;
		private DateFieldDescriptor _Company_SubscriberBirthDate;
		private EnumeratedFieldDescriptor _Company_SubscriberBirthSex;
		private StringFieldDescriptor _Company_SubscriberFamilyName;
		private StringFieldDescriptor _Company_SubscriberFirstName;
		private StringFieldDescriptor _Company_SubscriberFiscalCode;
		private StringFieldDescriptor _Company_SubscriberPhoneNumber;
		private StringFieldDescriptor _Company_SubscriberBirthProvince;
		private DateFieldDescriptor _Company_C3LastPrintDate;
		private DateFieldDescriptor _Company_VATLastImportDate;
		private StringFieldDescriptor _Company_ParentCompanyVATRegNo;
		private StringFieldDescriptor _Company_RegistrantCompanyFiscalCode;
		private DateFieldDescriptor _Company_VATDataLastImportDate;
		/// <summary>
		/// The only timestamp descriptor. Besides being added as a column, it is handed to the
		/// table as its TimeStampField.
		/// </summary>
		private TimeStampFieldDescriptor _Company_Version;
		#endregion tabelle dell'entità

		#region tabelle esterne dell'entità
		/// <summary>
		/// External descriptors come in pairs: a lookup-table view, then the fields read from that
		/// lookup. They are assigned only in ExternalEntitiesDefinition, which reaches the main
		/// table by its alias, so they stay null until that stage runs.
		/// </summary>
		private IExternalTableDescriptorView _Company_CompanyGroup;
		private GenericFieldDescriptor _Company_CompanyGroup_CompanyGroupName;
		private IExternalTableDescriptorView _Company_AccountsChartModel;
		/// <summary>
		/// _Company_AccountsChartModel_CompanyGroupCode is a column read from the chart-model
		/// lookup. It is distinct from _Company_CompanyGroupCode on the main table, even though
		/// both carry the CompanyGroupCode column name.
		/// </summary>
		private GenericFieldDescriptor _Company_AccountsChartModel_CompanyGroupCode;
		private GenericFieldDescriptor _Company_AccountsChartModel_ModelName;
		private IExternalTableDescriptorView _Company_Position;
		private GenericFieldDescriptor _Company_Position_PositionName;
		private IExternalTableDescriptorView _Company_Ateco2007;
		private GenericFieldDescriptor _Company_Ateco2007_Ateco2007Description;
		#endregion tabelle esterne dell'entità
		
		#region proprietà delle tabelle dell'entità
		/// <summary>
		/// MasterEntitiesDefinition reads this property for every column it creates, right after it
		/// assigns _Company. Each read runs InternalMakeDefinition for the master stage again while
		/// that stage is still being built, and then returns the _Company set at its start.
		/// </summary>
		public ITableDescriptorView Company
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company;
			}
		}
		#endregion proprietà delle tabelle dell'entità

		#region Proprietà dei campi dell'entità
		/// <summary>
		/// Codice azienda
		/// </summary>
		public StringFieldDescriptor Company_CompanyCode
		{
			get
			{
				// CompanyCode is non-nullable and half of the table key. A code alone matches one
				// row for each VATYear, not a single row.
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_CompanyCode;
			}
		}
		/// <summary>
		/// Ragione sociale
		/// </summary>
		public StringFieldDescriptor Company_CompanyName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_CompanyName;
			}
		}
		/// <summary>
		/// Codice ISO nazione
		/// </summary>
		public StringFieldDescriptor Company_ISOCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_ISOCode;
			}
		}
		/// <summary>
		/// Data di creazione
		/// </summary>
		public DatetimeFieldDescriptor Company_MadeDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_MadeDate;
			}
		}
		/// <summary>
		/// Utente di creazione
		/// </summary>
		public NumericFieldDescriptor Company_MadeUser
		{
			get
			{
				// The getter returns the same descriptor that the table's MadeUser slot receives.
				// MasterEntitiesDefinition fills that slot through this property, so this getter
				// already runs while the master stage is being built.
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_MadeUser;
			}
		}
		/// <summary>
		/// Modello
		/// </summary>
		public StringFieldDescriptor Company_ModelCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_ModelCode;
			}
		}
		/// <summary>
		/// Gruppo aziende
		/// </summary>
		public StringFieldDescriptor Company_CompanyGroupCode
		{
			get
			{
				// CompanyGroupCode is required. It is the local end of two lookup bindings: alone
				// for CompanyGroup, and paired with ModelCode for AccountsChartModel.
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_CompanyGroupCode;
			}
		}
		/// <summary>
		/// Provincia
		/// </summary>
		public StringFieldDescriptor Company_Province
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_Province;
			}
		}
		/// <summary>
		/// Nome applicazione di provenienza
		/// </summary>
		public StringFieldDescriptor Company_SourceApplName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_SourceApplName;
			}
		}
		/// <summary>
		/// Codice azienda di origine
		/// </summary>
		public StringFieldDescriptor Company_SourceCompanyCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_SourceCompanyCode;
			}
		}
		/// <summary>
		/// Utente di modifica
		/// </summary>
		public NumericFieldDescriptor Company_UpdateUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_UpdateUser;
			}
		}
		/// <summary>
		/// Data di modifica
		/// </summary>
		public DatetimeFieldDescriptor Company_UpdateDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_UpdateDate;
			}
		}
		/// <summary>
		/// Partita IVA
		/// </summary>
		public StringFieldDescriptor Company_VATRegNo
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_VATRegNo;
			}
		}
		/// <summary>
		/// Anno
		/// </summary>
		public NumericFieldDescriptor Company_VATYear
		{
			get
			{
				// VATYear is the second key column. A company with data for several years has one
				// row per year, each with the same CompanyCode.
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_VATYear;
			}
		}
		/// <summary>
		/// CAP
		/// </summary>
		public StringFieldDescriptor Company_ZIPCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_ZIPCode;
			}
		}
		/// <summary>
		/// Codice località
		/// </summary>
		public StringFieldDescriptor Company_BirthCityCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_BirthCityCode;
			}
		}
		/// <summary>
		/// Cod. ISO nazione
		/// </summary>
		public StringFieldDescriptor Company_BirthISOCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_BirthISOCode;
			}
		}
		/// <summary>
		/// CAP località nascita
		/// </summary>
		public StringFieldDescriptor Company_BirthZIPCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_BirthZIPCode;
			}
		}
		/// <summary>
		/// Provincia di nascita
		/// </summary>
		public StringFieldDescriptor Company_BirthProvince
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_BirthProvince;
			}
		}
		/// <summary>
		/// Persona fisica
		/// </summary>
		public BoolFieldDescriptor Company_PhysicalPerson
		{
			get
			{
				// The descriptor returned here is nullable with a default of false. A stored row
				// can therefore still hold no value, and code reading it must allow for that.
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_PhysicalPerson;
			}
		}
		/// <summary>
		/// Cognome
		/// </summary>
		public StringFieldDescriptor Company_FamilyName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_FamilyName;
			}
		}
		/// <summary>
		/// Nome
		/// </summary>
		public StringFieldDescriptor Company_FirstName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_FirstName;
			}
		}
		/// <summary>
		/// Grande distribuzione
		/// </summary>
		public BoolFieldDescriptor Company_LargeDistribution
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_LargeDistribution;
			}
		}
		/// <summary>
		/// Codice fiscale soggetto obbligato
		/// </summary>
		public StringFieldDescriptor Company_ObligatedSubjectFiscalCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_ObligatedSubjectFiscalCode;
			}
		}
		/// <summary>
		/// Reserved
		/// </summary>
		public StringFieldDescriptor Company_Reserved
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_Reserved;
			}
		}
		/// <summary>
		/// Sesso
		/// </summary>
		public EnumeratedFieldDescriptor Company_BirthSex
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				// Both BirthSex and SubscriberBirthSex expose a nullable enum type with a
				// Masculine default. Null is accepted even though a default exists.
				return _Company_BirthSex;
			}
		}
		/// <summary>
		/// Applicazione di provenienza
		/// </summary>
		public EnumeratedFieldDescriptor Company_SourceApplType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_SourceApplType;
			}
		}
		/// <summary>
		/// Tipo origine dati
		/// </summary>
		public EnumeratedFieldDescriptor Company_SourceId
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_SourceId;
			}
		}
		/// <summary>
		/// Liquidazione IVA
		/// </summary>
		public EnumeratedFieldDescriptor Company_VATSettlementType
		{
			get
			{
				// VATSettlementType is the only enumerated column that is both non-nullable and
				// defaulted to Monthly. A row created without a choice therefore carries Monthly.
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_VATSettlementType;
			}
		}
		/// <summary>
		/// Data di nascita
		/// </summary>
		public DateFieldDescriptor Company_BirthDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_BirthDate;
			}
		}
		/// <summary>
		/// Telefono
		/// </summary>
		public StringFieldDescriptor Company_PhoneNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_PhoneNumber;
			}
		}
		/// <summary>
		/// Fax
		/// </summary>
		public StringFieldDescriptor Company_FaxNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_FaxNumber;
			}
		}
		/// <summary>
		/// Cod. ISO stato estero di residenza
		/// </summary>
		public StringFieldDescriptor Company_ForeignStateISOCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_ForeignStateISOCode;
			}
		}
		/// <summary>
		/// Cod. carica
		/// </summary>
		public StringFieldDescriptor Company_PositionCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				// PositionCode is the local column bound to the Position lookup. Its external
				// description is exposed as Company_Position_PositionName under the external
				// stage.
				return _Company_PositionCode;
			}
		}
		/// <summary>
		/// Indirizzo
		/// </summary>
		public StringFieldDescriptor Company_Address
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_Address;
			}
		}
		/// <summary>
		/// Comune di nascita
		/// </summary>
		public StringFieldDescriptor Company_BirthCity
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_BirthCity;
			}
		}
		/// <summary>
		/// Località
		/// </summary>
		public StringFieldDescriptor Company_City
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_City;
			}
		}
		/// <summary>
		/// E-Mail
		/// </summary>
		public StringFieldDescriptor Company_EMail
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_EMail;
			}
		}
		/// <summary>
		/// Data ultima stampa modello
		/// </summary>
		public DateFieldDescriptor Company_BLLastPrintDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_BLLastPrintDate;
			}
		}
		/// <summary>
		/// Data ultima generazione telematico
		/// </summary>
		public DateFieldDescriptor Company_BLLastGenerationDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_BLLastGenerationDate;
			}
		}
		/// <summary>
		/// Codice fiscale dichiarante
		/// </summary>
		public StringFieldDescriptor Company_RegistrantFiscalCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_RegistrantFiscalCode;
			}
		}
		/// <summary>
		/// N. identificazione Iva stato estero
		/// </summary>
		public StringFieldDescriptor Company_ForeignStateVATRegNo
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_ForeignStateVATRegNo;
			}
		}
		/// <summary>
		/// Comune o stato estero
		/// </summary>
		public StringFieldDescriptor Company_ResidenceCity
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_ResidenceCity;
			}
		}
		/// <summary>
		/// Provincia
		/// </summary>
		public StringFieldDescriptor Company_ResidenceProvince
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_ResidenceProvince;
			}
		}
		/// <summary>
		/// Cap
		/// </summary>
		public StringFieldDescriptor Company_ResidenceZIPCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_ResidenceZIPCode;
			}
		}
		/// <summary>
		/// Indirizzo
		/// </summary>
		public StringFieldDescriptor Company_ResidenceAddress
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_ResidenceAddress;
			}
		}
		/// <summary>
		/// Periodicità di presentazione
		/// </summary>
		public EnumeratedFieldDescriptor Company_BLPeriodicity
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				// BLPeriodicity returns a nullable enum descriptor that defaults to NonDefinito
				// rather than to null.
				return _Company_BLPeriodicity;
			}
		}
		/// <summary>
		/// Natura giuridica
		/// </summary>
		public StringFieldDescriptor Company_JuridicalNature
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_JuridicalNature;
			}
		}
		/// <summary>
		/// Data ultima generazione Com. 3000 euro
		/// </summary>
		public DateFieldDescriptor Company_C3LastGenerationDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_C3LastGenerationDate;
			}
		}
		/// <summary>
		/// Cod. fiscale
		/// </summary>
		public StringFieldDescriptor Company_FiscalCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_FiscalCode;
			}
		}
		/// <summary>
		/// ATECO 2007
		/// </summary>
		public StringFieldDescriptor Company_Ateco2007Code
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				// The value held in this column is matched against the lookup's AtecoCode column,
				// not against a column of the same name. ExternalEntitiesDefinition maps the two
				// explicitly.
				return _Company_Ateco2007Code;
			}
		}
		/// <summary>
		/// Import mov. fino al
		/// </summary>
		public DateFieldDescriptor Company_BLLastImportDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_BLLastImportDate;
			}
		}
		/// <summary>
		/// Data ultimo import
		/// </summary>
		public DateFieldDescriptor Company_LastImportDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_LastImportDate;
			}
		}
		/// <summary>
		/// Data inizio procedura
		/// </summary>
		public DateFieldDescriptor Company_ProcStartDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_ProcStartDate;
			}
		}
		/// <summary>
		/// Data fine procedura
		/// </summary>
		public DateFieldDescriptor Company_ProcEndDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_ProcEndDate;
			}
		}
		/// <summary>
		/// Denominazione
		/// </summary>
		public StringFieldDescriptor Company_SubscriberCompanyName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_SubscriberCompanyName;
			}
		}
		/// <summary>
		/// Comune
		/// </summary>
		public StringFieldDescriptor Company_SubscriberBirthCity
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_SubscriberBirthCity;
			}
		}
		/// <summary>
		/// Data di nascita
		/// </summary>
		public DateFieldDescriptor Company_SubscriberBirthDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_SubscriberBirthDate;
			}
		}
		/// <summary>
		/// Sesso
		/// </summary>
		public EnumeratedFieldDescriptor Company_SubscriberBirthSex
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_SubscriberBirthSex;
			}
		}
		/// <summary>
		/// Cognome
		/// </summary>
		public StringFieldDescriptor Company_SubscriberFamilyName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_SubscriberFamilyName;
			}
		}
		/// <summary>
		/// Nome
		/// </summary>
		public StringFieldDescriptor Company_SubscriberFirstName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_SubscriberFirstName;
			}
		}
		/// <summary>
		/// Codice fiscale
		/// </summary>
		public StringFieldDescriptor Company_SubscriberFiscalCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_SubscriberFiscalCode;
			}
		}
		/// <summary>
		/// Telefono
		/// </summary>
		public StringFieldDescriptor Company_SubscriberPhoneNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_SubscriberPhoneNumber;
			}
		}
		/// <summary>
		/// Provincia
		/// </summary>
		public StringFieldDescriptor Company_SubscriberBirthProvince
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_SubscriberBirthProvince;
			}
		}
		/// <summary>
		/// Data ultima stampa modello
		/// </summary>
		public DateFieldDescriptor Company_C3LastPrintDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_C3LastPrintDate;
			}
		}
		/// <summary>
		/// Import liq. fino al
		/// </summary>
		public DateFieldDescriptor Company_VATLastImportDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_VATLastImportDate;
			}
		}
		/// <summary>
		/// Partita IVA soc. capogruppo
		/// </summary>
		public StringFieldDescriptor Company_ParentCompanyVATRegNo
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_ParentCompanyVATRegNo;
			}
		}
		/// <summary>
		/// Codice fiscale società dichiarante
		/// </summary>
		public StringFieldDescriptor Company_RegistrantCompanyFiscalCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_RegistrantCompanyFiscalCode;
			}
		}
		/// <summary>
		/// Import Dati Fatture fino al
		/// </summary>
		public DateFieldDescriptor Company_VATDataLastImportDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				return _Company_VATDataLastImportDate;
			}
		}
		/// <summary>
		/// Controllo di versione
		/// </summary>
		public TimeStampFieldDescriptor Company_Version
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
				// Company_Version is also what the table receives as its TimeStampField, assigned
				// through this same property at the end of MasterEntitiesDefinition.
				return _Company_Version;
			}
		}
		#endregion proprietà dei campi dell'entità

		#region Proprietà delle tabelle esterne dell'entità
		/// <summary>
		/// Tabella esterna gruppo aziende
		/// </summary>
		public IExternalTableDescriptorView Company_CompanyGroup
		{
			get
			{
				// The external-table properties call InternalMakeDefinition with ExternalEntities
				// rather than MasterEntities. These descriptors are built by
				// ExternalEntitiesDefinition, which itself reads the main table built in the
				// master stage.
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _Company_CompanyGroup;
			}
		}
		/// <summary>
		/// Descrizione gruppo aziende
		/// </summary>
		public GenericFieldDescriptor Company_CompanyGroup_CompanyGroupName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _Company_CompanyGroup_CompanyGroupName;
			}
		}
		/// <summary>
		/// Tabella esterna modello piano dei conti
		/// </summary>
		public IExternalTableDescriptorView Company_AccountsChartModel
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _Company_AccountsChartModel;
			}
		}
		/// <summary>
		/// Gruppo aziende del modello
		/// </summary>
		public GenericFieldDescriptor Company_AccountsChartModel_CompanyGroupCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				// This returns the lookup-side CompanyGroupCode added as a description field of
				// AccountsChartModel. It is a separate descriptor from Company_CompanyGroupCode,
				// which belongs to the main table.
				return _Company_AccountsChartModel_CompanyGroupCode;
			}
		}
		/// <summary>
		/// Descrizione modello
		/// </summary>
		public GenericFieldDescriptor Company_AccountsChartModel_ModelName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _Company_AccountsChartModel_ModelName;
			}
		}
		/// <summary>
		/// Tabella esterna cariche
		/// </summary>
		public IExternalTableDescriptorView Company_Position
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _Company_Position;
			}
		}
		/// <summary>
		/// Descrizione carica
		/// </summary>
		public GenericFieldDescriptor Company_Position_PositionName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _Company_Position_PositionName;
			}
		}
		/// <summary>
		/// Tabella esterna codici ATECO 2007
		/// </summary>
		public IExternalTableDescriptorView Company_Ateco2007
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				// The view returned here has Alias Ateco2007Code but LocalAlias Ateco2007. It is
				// the only lookup whose two aliases differ, so code that finds it by alias must
				// use the right one.
				return _Company_Ateco2007;
			}
		}
		/// <summary>
		/// Descrizione codice ATECO 2007
		/// </summary>
		public GenericFieldDescriptor Company_Ateco2007_Ateco2007Description
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _Company_Ateco2007_Ateco2007Description;
			}
		}
		#endregion Proprietà delle tabelle esterne dell'entità

		#region Definizione delle tabelle dell'entità
		/// <summary>
		/// Definizione delle tabelle dell'entità
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{
			#region tabella Company
			// Aliases
			_Company =  CreateTable();
			// _Company is created, named and registered before any column is made. Every later
			// step reaches the table through the Company property, which returns this field, so
			// the column steps depend on these lines running first.
			_Company.Alias = @"Company";
			// Alias and DBName are both "Company". ExternalEntitiesDefinition finds the table with
			// the same string and uses it as ForeignTableAlias, so renaming the table means
			// changing those literals too.
			_Company.DBName = @"Company";
			// The description matches the key chosen below. Rows are keyed by company code and
			// VATYear, so one company keeps separate data for each calendar year.
			this._Company.Description = @"Aziende con dati differenziati per anno solare";
			// AddTable registers the table while it still has no columns. Columns are attached
			// afterwards, one by one, through the table's own AddField.
			AddTable(_Company);
			// CompanyCode
			_Company_CompanyCode =  Company.CreateStringField();
			// Every column sets Alias and DBName to the same text, so code and database use one
			// name per column. The three description strings feed the label, status bar and
			// tooltip texts.
			_Company_CompanyCode.Alias = @"CompanyCode";
			_Company_CompanyCode.DBName = @"CompanyCode";
			this._Company_CompanyCode.LabelDescription = @"Codice azienda";
			this._Company_CompanyCode.StatusBarDescription = @"Codice azienda";
			this._Company_CompanyCode.ToolTipDescription = @"Codice azienda";
			_Company_CompanyCode.Nullable = false;
			// CompanyCode and VATYear are the only columns with KeyField true, and both are
			// non-nullable. Adding a key column or clearing one of these flags changes what
			// identifies a row.
			_Company_CompanyCode.KeyField = true;
	   		// The code holds at most 10 characters: a 10-character code fits, an 11-character one
	   		// does not.
	   		_Company_CompanyCode.Length = 10;
		 	// The three flags are combined with a bitwise OR. Every string column in this table
		 	// gets the same combination, so a column that needs other characters needs its own
		 	// value on its own line.
		 	_Company_CompanyCode.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			// ZeroFilled is false on every string column defined here.
			_Company_CompanyCode.ZeroFilled = false;
			Company.AddField(_Company_CompanyCode);
			// CompanyName
			_Company_CompanyName =  Company.CreateStringField();
			_Company_CompanyName.Alias = @"CompanyName";
			_Company_CompanyName.DBName = @"CompanyName";
			this._Company_CompanyName.LabelDescription = @"Ragione sociale";
			this._Company_CompanyName.StatusBarDescription = @"Ragione sociale";
			this._Company_CompanyName.ToolTipDescription = @"Ragione sociale";
			_Company_CompanyName.Nullable = false;
			_Company_CompanyName.KeyField = false;
	   		// CompanyName is required and holds up to 80 characters, the same length as
	   		// CompanyGroupCode and SubscriberCompanyName.
	   		_Company_CompanyName.Length = 80;
		 	_Company_CompanyName.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_CompanyName.ZeroFilled = false;
			Company.AddField(_Company_CompanyName);
			// ISOCode
			_Company_ISOCode =  Company.CreateStringField();
			_Company_ISOCode.Alias = @"ISOCode";
			_Company_ISOCode.DBName = @"ISOCode";
			this._Company_ISOCode.LabelDescription = @"Codice ISO nazione";
			this._Company_ISOCode.StatusBarDescription = @"Codice ISO nazione";
			this._Company_ISOCode.ToolTipDescription = @"Codice ISO nazione";
			_Company_ISOCode.Nullable = true;
			_Company_ISOCode.KeyField = false;
	   		// ISOCode is optional and three characters wide, like BirthISOCode and
	   		// ForeignStateISOCode.
	   		_Company_ISOCode.Length = 3;
		 	_Company_ISOCode.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_ISOCode.ZeroFilled = false;
			Company.AddField(_Company_ISOCode);
			// MadeDate
			_Company_MadeDate =  Company.CreateDatetimeField();
			_Company_MadeDate.Alias = @"MadeDate";
			_Company_MadeDate.DBName = @"MadeDate";
			this._Company_MadeDate.LabelDescription = @"Data di creazione";
			this._Company_MadeDate.StatusBarDescription = @"Data di creazione";
			this._Company_MadeDate.ToolTipDescription = @"Data di creazione";
			// Date, numeric, bool and enumerated columns set the three description IDs to null
			// explicitly. String columns leave them at whatever the created descriptor starts
			// with.
			this._Company_MadeDate.LabelDescriptionID = null;
			this._Company_MadeDate.StatusbarDescriptionID = null;
			this._Company_MadeDate.TooltipDescriptionID = null;
			_Company_MadeDate.Nullable = true;
			_Company_MadeDate.KeyField = false;
			// UnboundField is false on every non-string column here. String columns do not set it
			// at all.
			_Company_MadeDate.UnboundField = false;
			Company.AddField(_Company_MadeDate);
			// After MadeDate is added as an ordinary column, the same descriptor is also stored in
			// the table's MadeDate member. MadeUser, UpdateUser and UpdateDate are wired the same
			// way, and Version goes to TimeStampField.
			Company.MadeDate = _Company_MadeDate;
			// MadeUser
			_Company_MadeUser =  Company.CreateNumericField();
			_Company_MadeUser.Alias = @"MadeUser";
			_Company_MadeUser.DBName = @"MadeUser";
			this._Company_MadeUser.LabelDescription = @"Utente di creazione";
			this._Company_MadeUser.StatusBarDescription = @"Utente di creazione";
			this._Company_MadeUser.ToolTipDescription = @"Utente di creazione";
			this._Company_MadeUser.LabelDescriptionID = null;
			this._Company_MadeUser.StatusbarDescriptionID = null;
			this._Company_MadeUser.TooltipDescriptionID = null;
			_Company_MadeUser.Nullable = true;
			_Company_MadeUser.KeyField = false;
			_Company_MadeUser.UnboundField = false;
			_Company_MadeUser.Type = Framework.BaseTypes.AlrilixDbTypes.Int;
	   		_Company_MadeUser.AllowedSigns = Framework.BusinessDescriptors.AllowedSigns.Plus;
			_Company_MadeUser.Rounding = Framework.BaseTypes.Roundings.NoRound;
			// Int type, zero decimals and NoRound make this an integer column. Ten precision
			// digits allow values up to 9999999999 in digit count, and the Plus sign setting keeps
			// them positive.
			_Company_MadeUser.PrecisionDigits = 10;
			_Company_MadeUser.DecimalDigits = 0;
			Company.AddField(_Company_MadeUser);
			// This line fills the MadeUser slot through the Company_MadeUser property, while
			// MadeDate used the _Company_MadeUser-style backing field. The property runs
			// InternalMakeDefinition again before returning the same descriptor just added.
			Company.MadeUser = Company_MadeUser;
			// ModelCode
			_Company_ModelCode =  Company.CreateStringField();
			_Company_ModelCode.Alias = @"ModelCode";
			_Company_ModelCode.DBName = @"ModelCode";
			this._Company_ModelCode.LabelDescription = @"Modello";
			// The label is short, while the status bar and tooltip spell out that this is the
			// chart-of-accounts model. The column is required and is one of the two local columns
			// bound to the AccountsChartModel lookup.
			this._Company_ModelCode.StatusBarDescription = @"Modello del piano dei conti";
			this._Company_ModelCode.ToolTipDescription = @"Modello del piano dei conti";
			_Company_ModelCode.Nullable = false;
			_Company_ModelCode.KeyField = false;
	   		_Company_ModelCode.Length = 10;
		 	_Company_ModelCode.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_ModelCode.ZeroFilled = false;
			Company.AddField(_Company_ModelCode);
			// CompanyGroupCode
			_Company_CompanyGroupCode =  Company.CreateStringField();
			_Company_CompanyGroupCode.Alias = @"CompanyGroupCode";
			_Company_CompanyGroupCode.DBName = @"CompanyGroupCode";
			this._Company_CompanyGroupCode.LabelDescription = @"Gruppo aziende";
			this._Company_CompanyGroupCode.StatusBarDescription = @"Gruppo aziende con archivi comuni";
			this._Company_CompanyGroupCode.ToolTipDescription = @"Gruppo aziende con archivi comuni";
			_Company_CompanyGroupCode.Nullable = false;
			_Company_CompanyGroupCode.KeyField = false;
	   		// CompanyGroupCode is 80 characters wide, whereas CompanyCode, ModelCode and
	   		// SourceCompanyCode are 10. A value taken from a lookup must still fit the width set
	   		// here.
	   		_Company_CompanyGroupCode.Length = 80;
		 	_Company_CompanyGroupCode.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_CompanyGroupCode.ZeroFilled = false;
			Company.AddField(_Company_CompanyGroupCode);
			// Province
			_Company_Province =  Company.CreateStringField();
			_Company_Province.Alias = @"Province";
			_Company_Province.DBName = @"Province";
			this._Company_Province.LabelDescription = @"Provincia";
			this._Company_Province.StatusBarDescription = @"Provincia";
			this._Company_Province.ToolTipDescription = @"Provincia";
			_Company_Province.Nullable = true;
			_Company_Province.KeyField = false;
	   		// Province and BirthProvince allow three characters, while ResidenceProvince and
	   		// SubscriberBirthProvince allow two. A three-character value copied into a residence
	   		// or subscriber column will not fit.
	   		_Company_Province.Length = 3;
		 	_Company_Province.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_Province.ZeroFilled = false;
			Company.AddField(_Company_Province);
			// SourceApplName
			_Company_SourceApplName =  Company.CreateStringField();
			_Company_SourceApplName.Alias = @"SourceApplName";
			_Company_SourceApplName.DBName = @"SourceApplName";
			this._Company_SourceApplName.LabelDescription = @"Nome applicazione di provenienza";
			this._Company_SourceApplName.StatusBarDescription = @"Nome dell'applicativo esterno di provenienza";
			this._Company_SourceApplName.ToolTipDescription = @"Nome dell'applicativo esterno di provenienza";
			_Company_SourceApplName.Nullable = true;
			_Company_SourceApplName.KeyField = false;
	   		// SourceApplName is optional free text of up to 20 characters. The source application
	   		// is also recorded separately as the enumerated SourceApplType.
	   		_Company_SourceApplName.Length = 20;
		 	_Company_SourceApplName.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_SourceApplName.ZeroFilled = false;
			Company.AddField(_Company_SourceApplName);
			// SourceCompanyCode
			_Company_SourceCompanyCode =  Company.CreateStringField();
			_Company_SourceCompanyCode.Alias = @"SourceCompanyCode";
			_Company_SourceCompanyCode.DBName = @"SourceCompanyCode";
			this._Company_SourceCompanyCode.LabelDescription = @"Codice azienda di origine";
			this._Company_SourceCompanyCode.StatusBarDescription = @"Codice azienda di origine";
			this._Company_SourceCompanyCode.ToolTipDescription = @"Codice azienda di origine";
			_Company_SourceCompanyCode.Nullable = true;
			_Company_SourceCompanyCode.KeyField = false;
	   		_Company_SourceCompanyCode.Length = 10;
		 	_Company_SourceCompanyCode.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_SourceCompanyCode.ZeroFilled = false;
			Company.AddField(_Company_SourceCompanyCode);
			// UpdateUser
			_Company_UpdateUser =  Company.CreateNumericField();
			_Company_UpdateUser.Alias = @"UpdateUser";
			_Company_UpdateUser.DBName = @"UpdateUser";
			this._Company_UpdateUser.LabelDescription = @"Utente di modifica";
			this._Company_UpdateUser.StatusBarDescription = @"Utente di modifica";
			this._Company_UpdateUser.ToolTipDescription = @"Utente di modifica";
			this._Company_UpdateUser.LabelDescriptionID = null;
			this._Company_UpdateUser.StatusbarDescriptionID = null;
			this._Company_UpdateUser.TooltipDescriptionID = null;
			_Company_UpdateUser.Nullable = true;
			_Company_UpdateUser.KeyField = false;
			_Company_UpdateUser.UnboundField = false;
			_Company_UpdateUser.Type = Framework.BaseTypes.AlrilixDbTypes.Int;
	   		_Company_UpdateUser.AllowedSigns = Framework.BusinessDescriptors.AllowedSigns.Plus;
			_Company_UpdateUser.Rounding = Framework.BaseTypes.Roundings.NoRound;
			_Company_UpdateUser.PrecisionDigits = 10;
			_Company_UpdateUser.DecimalDigits = 0;
			Company.AddField(_Company_UpdateUser);
			// UpdateUser is wired to the table like MadeUser, through its public property rather
			// than the backing field.
			Company.UpdateUser = Company_UpdateUser;
			// UpdateDate
			_Company_UpdateDate =  Company.CreateDatetimeField();
			_Company_UpdateDate.Alias = @"UpdateDate";
			_Company_UpdateDate.DBName = @"UpdateDate";
			this._Company_UpdateDate.LabelDescription = @"Data di modifica";
			this._Company_UpdateDate.StatusBarDescription = @"Data di modifica";
			this._Company_UpdateDate.ToolTipDescription = @"Data di modifica";
			this._Company_UpdateDate.LabelDescriptionID = null;
			this._Company_UpdateDate.StatusbarDescriptionID = null;
			this._Company_UpdateDate.TooltipDescriptionID = null;
			_Company_UpdateDate.Nullable = true;
			_Company_UpdateDate.KeyField = false;
			_Company_UpdateDate.UnboundField = false;
			Company.AddField(_Company_UpdateDate);
			// UpdateDate goes into the table's UpdateDate slot through the backing field, as
			// MadeDate does.
			Company.UpdateDate = _Company_UpdateDate;
			// VATRegNo
			_Company_VATRegNo =  Company.CreateStringField();
			_Company_VATRegNo.Alias = @"VATRegNo";
			_Company_VATRegNo.DBName = @"VATRegNo";
			this._Company_VATRegNo.LabelDescription = @"Partita IVA";
			this._Company_VATRegNo.StatusBarDescription = @"Partita IVA";
			this._Company_VATRegNo.ToolTipDescription = @"Partita IVA";
			_Company_VATRegNo.Nullable = true;
			_Company_VATRegNo.KeyField = false;
	   		// VATRegNo allows 20 characters, while ParentCompanyVATRegNo allows 11. A value copied
	   		// from this column can exceed the shorter limit.
	   		_Company_VATRegNo.Length = 20;
		 	_Company_VATRegNo.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_VATRegNo.ZeroFilled = false;
			Company.AddField(_Company_VATRegNo);
			// VATYear
			_Company_VATYear =  Company.CreateNumericField();
			_Company_VATYear.Alias = @"VATYear";
			_Company_VATYear.DBName = @"VATYear";
			this._Company_VATYear.LabelDescription = @"Anno";
			this._Company_VATYear.StatusBarDescription = @"Anno";
			this._Company_VATYear.ToolTipDescription = @"Anno";
			this._Company_VATYear.LabelDescriptionID = null;
			this._Company_VATYear.StatusbarDescriptionID = null;
			this._Company_VATYear.TooltipDescriptionID = null;
			_Company_VATYear.Nullable = false;
			// VATYear is the second key column. Because it is non-nullable and keyed, a row cannot
			// be stored without a year.
			_Company_VATYear.KeyField = true;
			_Company_VATYear.UnboundField = false;
			_Company_VATYear.Type = Framework.BaseTypes.AlrilixDbTypes.Int;
	   		_Company_VATYear.AllowedSigns = Framework.BusinessDescriptors.AllowedSigns.Plus;
			_Company_VATYear.Rounding = Framework.BaseTypes.Roundings.NoRound;
			// Four precision digits with zero decimals and a positive sign bound VATYear to whole
			// values no larger than 9999.
			_Company_VATYear.PrecisionDigits = 4;
			_Company_VATYear.DecimalDigits = 0;
			Company.AddField(_Company_VATYear);
			// ZIPCode
			_Company_ZIPCode =  Company.CreateStringField();
			_Company_ZIPCode.Alias = @"ZIPCode";
			_Company_ZIPCode.DBName = @"ZIPCode";
			this._Company_ZIPCode.LabelDescription = @"CAP";
			this._Company_ZIPCode.StatusBarDescription = @"CAP";
			this._Company_ZIPCode.ToolTipDescription = @"CAP";
			_Company_ZIPCode.Nullable = true;
			_Company_ZIPCode.KeyField = false;
	   		// ZIPCode and BirthZIPCode hold up to 10 characters, while ResidenceZIPCode holds 5. A
	   		// value longer than 5 fits here but not in the residence column.
	   		_Company_ZIPCode.Length = 10;
		 	_Company_ZIPCode.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_ZIPCode.ZeroFilled = false;
			Company.AddField(_Company_ZIPCode);
			// BirthCityCode
			_Company_BirthCityCode =  Company.CreateStringField();
			_Company_BirthCityCode.Alias = @"BirthCityCode";
			_Company_BirthCityCode.DBName = @"BirthCityCode";
			this._Company_BirthCityCode.LabelDescription = @"Codice località";
			this._Company_BirthCityCode.StatusBarDescription = @"Codice catastale comune di nascita";
			this._Company_BirthCityCode.ToolTipDescription = @"Codice catastale comune di nascita";
			_Company_BirthCityCode.Nullable = true;
			_Company_BirthCityCode.KeyField = false;
	   		// BirthCityCode holds up to 4 characters. Its status bar names it the cadastral code
	   		// of the birth municipality, separate from the BirthCity name column.
	   		_Company_BirthCityCode.Length = 4;
		 	_Company_BirthCityCode.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_BirthCityCode.ZeroFilled = false;
			Company.AddField(_Company_BirthCityCode);
			// BirthISOCode
			_Company_BirthISOCode =  Company.CreateStringField();
			_Company_BirthISOCode.Alias = @"BirthISOCode";
			_Company_BirthISOCode.DBName = @"BirthISOCode";
			this._Company_BirthISOCode.LabelDescription = @"Cod. ISO nazione";
			this._Company_BirthISOCode.StatusBarDescription = @"Codice ISO nazione nascita";
			this._Company_BirthISOCode.ToolTipDescription = @"Codice ISO nazione nascita";
			_Company_BirthISOCode.Nullable = true;
			_Company_BirthISOCode.KeyField = false;
	   		_Company_BirthISOCode.Length = 3;
		 	_Company_BirthISOCode.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_BirthISOCode.ZeroFilled = false;
			Company.AddField(_Company_BirthISOCode);
			// BirthZIPCode
			_Company_BirthZIPCode =  Company.CreateStringField();
			_Company_BirthZIPCode.Alias = @"BirthZIPCode";
			_Company_BirthZIPCode.DBName = @"BirthZIPCode";
			this._Company_BirthZIPCode.LabelDescription = @"CAP località nascita";
			this._Company_BirthZIPCode.StatusBarDescription = @"CAP località nascita";
			this._Company_BirthZIPCode.ToolTipDescription = @"CAP località nascita";
			_Company_BirthZIPCode.Nullable = true;
			_Company_BirthZIPCode.KeyField = false;
	   		_Company_BirthZIPCode.Length = 10;
		 	_Company_BirthZIPCode.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_BirthZIPCode.ZeroFilled = false;
			Company.AddField(_Company_BirthZIPCode);
			// BirthProvince
			_Company_BirthProvince =  Company.CreateStringField();
			_Company_BirthProvince.Alias = @"BirthProvince";
			_Company_BirthProvince.DBName = @"BirthProvince";
			this._Company_BirthProvince.LabelDescription = @"Provincia di nascita";
			this._Company_BirthProvince.StatusBarDescription = @"Provincia di nascita";
			this._Company_BirthProvince.ToolTipDescription = @"Provincia di nascita";
			_Company_BirthProvince.Nullable = true;
			_Company_BirthProvince.KeyField = false;
	   		_Company_BirthProvince.Length = 3;
		 	_Company_BirthProvince.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_BirthProvince.ZeroFilled = false;
			Company.AddField(_Company_BirthProvince);
			// PhysicalPerson
			_Company_PhysicalPerson =  Company.CreateBoolField();
			_Company_PhysicalPerson.Alias = @"PhysicalPerson";
			_Company_PhysicalPerson.DBName = @"PhysicalPerson";
			this._Company_PhysicalPerson.LabelDescription = @"Persona fisica";
			this._Company_PhysicalPerson.StatusBarDescription = @"Persona fisica";
			this._Company_PhysicalPerson.ToolTipDescription = @"Persona fisica";
			this._Company_PhysicalPerson.LabelDescriptionID = null;
			this._Company_PhysicalPerson.StatusbarDescriptionID = null;
			this._Company_PhysicalPerson.TooltipDescriptionID = null;
			_Company_PhysicalPerson.Nullable = true;
			_Company_PhysicalPerson.KeyField = false;
			_Company_PhysicalPerson.UnboundField = false;
			// false.ToString() yields "False", which the framework bool type's Parse turns back
			// into a default of false. Because PhysicalPerson stays nullable, a stored row may
			// still have no value at all.
			_Company_PhysicalPerson.DefaultValue = AlrilixBool.Parse(false.ToString());
			Company.AddField(_Company_PhysicalPerson);
			// FamilyName
			_Company_FamilyName =  Company.CreateStringField();
			_Company_FamilyName.Alias = @"FamilyName";
			_Company_FamilyName.DBName = @"FamilyName";
			this._Company_FamilyName.LabelDescription = @"Cognome";
			this._Company_FamilyName.StatusBarDescription = @"Cognome";
			this._Company_FamilyName.ToolTipDescription = @"Cognome";
			_Company_FamilyName.Nullable = true;
			_Company_FamilyName.KeyField = false;
	   		_Company_FamilyName.Length = 30;
		 	_Company_FamilyName.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_FamilyName.ZeroFilled = false;
			Company.AddField(_Company_FamilyName);
			// FirstName
			_Company_FirstName =  Company.CreateStringField();
			_Company_FirstName.Alias = @"FirstName";
			_Company_FirstName.DBName = @"FirstName";
			this._Company_FirstName.LabelDescription = @"Nome";
			this._Company_FirstName.StatusBarDescription = @"Nome";
			this._Company_FirstName.ToolTipDescription = @"Nome";
			_Company_FirstName.Nullable = true;
			_Company_FirstName.KeyField = false;
	   		_Company_FirstName.Length = 30;
		 	_Company_FirstName.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_FirstName.ZeroFilled = false;
			Company.AddField(_Company_FirstName);
			// LargeDistribution
			_Company_LargeDistribution =  Company.CreateBoolField();
			_Company_LargeDistribution.Alias = @"LargeDistribution";
			_Company_LargeDistribution.DBName = @"LargeDistribution";
			this._Company_LargeDistribution.LabelDescription = @"Grande distribuzione";
			this._Company_LargeDistribution.StatusBarDescription = @"Grande distribuzione";
			this._Company_LargeDistribution.ToolTipDescription = @"Grande distribuzione";
			this._Company_LargeDistribution.LabelDescriptionID = null;
			this._Company_LargeDistribution.StatusbarDescriptionID = null;
			this._Company_LargeDistribution.TooltipDescriptionID = null;
			// LargeDistribution is non-nullable with a false default, so unlike PhysicalPerson it
			// always carries true or false.
			_Company_LargeDistribution.Nullable = false;
			_Company_LargeDistribution.KeyField = false;
			_Company_LargeDistribution.UnboundField = false;
			_Company_LargeDistribution.DefaultValue = AlrilixBool.Parse(false.ToString());
			Company.AddField(_Company_LargeDistribution);
			// ObligatedSubjectFiscalCode
			_Company_ObligatedSubjectFiscalCode =  Company.CreateStringField();
			_Company_ObligatedSubjectFiscalCode.Alias = @"ObligatedSubjectFiscalCode";
			_Company_ObligatedSubjectFiscalCode.DBName = @"ObligatedSubjectFiscalCode";
			this._Company_ObligatedSubjectFiscalCode.LabelDescription = @"Codice fiscale soggetto obbligato";
			this._Company_ObligatedSubjectFiscalCode.StatusBarDescription = @"Codice fiscale soggetto obbligato";
			this._Company_ObligatedSubjectFiscalCode.ToolTipDescription = @"Codice fiscale soggetto obbligato";
			_Company_ObligatedSubjectFiscalCode.Nullable = true;
			_Company_ObligatedSubjectFiscalCode.KeyField = false;
	   		_Company_ObligatedSubjectFiscalCode.Length = 20;
		 	_Company_ObligatedSubjectFiscalCode.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_ObligatedSubjectFiscalCode.ZeroFilled = false;
			Company.AddField(_Company_ObligatedSubjectFiscalCode);
			// Reserved
			_Company_Reserved =  Company.CreateStringField();
			_Company_Reserved.Alias = @"Reserved";
			_Company_Reserved.DBName = @"Reserved";
			this._Company_Reserved.LabelDescription = @"Reserved";
			this._Company_Reserved.StatusBarDescription = @"Reserved";
			this._Company_Reserved.ToolTipDescription = @"Reserved";
			_Company_Reserved.Nullable = true;
			_Company_Reserved.KeyField = false;
	   		// Reserved, Address and EMail are the widest columns, at 255 characters each.
	   		_Company_Reserved.Length = 255;
		 	_Company_Reserved.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_Reserved.ZeroFilled = false;
			Company.AddField(_Company_Reserved);
			// BirthSex
			_Company_BirthSex =  Company.CreateEnumeratedField();
			_Company_BirthSex.Alias = @"BirthSex";
			_Company_BirthSex.DBName = @"BirthSex";
			this._Company_BirthSex.LabelDescription = @"Sesso";
			this._Company_BirthSex.StatusBarDescription = @"Sesso";
			this._Company_BirthSex.ToolTipDescription = @"Sesso";
			this._Company_BirthSex.LabelDescriptionID = null;
			this._Company_BirthSex.StatusbarDescriptionID = null;
			this._Company_BirthSex.TooltipDescriptionID = null;
			_Company_BirthSex.Nullable = true;
			_Company_BirthSex.KeyField = false;
			_Company_BirthSex.UnboundField = false;
			// typeof(BirthSex?) is Nullable<BirthSex>, matching Nullable = true above. Every
			// enumerated column here pairs a nullable enum type with Nullable true, and a plain
			// enum with Nullable false. The line break before the closing parenthesis is only
			// layout.
			_Company_BirthSex.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex?
);
			// The default is Masculine even though null is accepted. A new row gets Masculine
			// unless the value is cleared.
			_Company_BirthSex.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex.Masculine;
			Company.AddField(_Company_BirthSex);
			// SourceApplType
			_Company_SourceApplType =  Company.CreateEnumeratedField();
			_Company_SourceApplType.Alias = @"SourceApplType";
			_Company_SourceApplType.DBName = @"SourceApplType";
			this._Company_SourceApplType.LabelDescription = @"Applicazione di provenienza";
			this._Company_SourceApplType.StatusBarDescription = @"Applicazione di provenienza dati";
			this._Company_SourceApplType.ToolTipDescription = @"Applicazione di provenienza dati";
			this._Company_SourceApplType.LabelDescriptionID = null;
			this._Company_SourceApplType.StatusbarDescriptionID = null;
			this._Company_SourceApplType.TooltipDescriptionID = null;
			_Company_SourceApplType.Nullable = false;
			_Company_SourceApplType.KeyField = false;
			_Company_SourceApplType.UnboundField = false;
			// SourceApplType uses the plain enum type, matching Nullable = false, and defaults to
			// EFiscCorp. A row therefore always names a source application.
			_Company_SourceApplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType);
			_Company_SourceApplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.EFiscCorp;
			Company.AddField(_Company_SourceApplType);
			// SourceId
			_Company_SourceId =  Company.CreateEnumeratedField();
			_Company_SourceId.Alias = @"SourceId";
			_Company_SourceId.DBName = @"SourceId";
			this._Company_SourceId.LabelDescription = @"Tipo origine dati";
			this._Company_SourceId.StatusBarDescription = @"Tipo origine dati";
			this._Company_SourceId.ToolTipDescription = @"Tipo origine dati";
			this._Company_SourceId.LabelDescriptionID = null;
			this._Company_SourceId.StatusbarDescriptionID = null;
			this._Company_SourceId.TooltipDescriptionID = null;
			_Company_SourceId.Nullable = false;
			_Company_SourceId.KeyField = false;
			_Company_SourceId.UnboundField = false;
			_Company_SourceId.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceId);
			// SourceId is required and defaults to Manual, so rows created without an explicit
			// origin are marked as manual.
			_Company_SourceId.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.SourceId.Manual;
			Company.AddField(_Company_SourceId);
			// VATSettlementType
			_Company_VATSettlementType =  Company.CreateEnumeratedField();
			_Company_VATSettlementType.Alias = @"VATSettlementType";
			_Company_VATSettlementType.DBName = @"VATSettlementType";
			this._Company_VATSettlementType.LabelDescription = @"Liquidazione IVA";
			this._Company_VATSettlementType.StatusBarDescription = @"Liquidazione IVA";
			this._Company_VATSettlementType.ToolTipDescription = @"Liquidazione IVA";
			this._Company_VATSettlementType.LabelDescriptionID = null;
			this._Company_VATSettlementType.StatusbarDescriptionID = null;
			this._Company_VATSettlementType.TooltipDescriptionID = null;
			_Company_VATSettlementType.Nullable = false;
			_Company_VATSettlementType.KeyField = false;
			_Company_VATSettlementType.UnboundField = false;
			_Company_VATSettlementType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.VATSettlementType);
			// VATSettlementType is required, with Monthly as its default.
			_Company_VATSettlementType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.VATSettlementType.Monthly;
			Company.AddField(_Company_VATSettlementType);
			// BirthDate
			_Company_BirthDate =  Company.CreateDateField();
			_Company_BirthDate.Alias = @"BirthDate";
			_Company_BirthDate.DBName = @"BirthDate";
			this._Company_BirthDate.LabelDescription = @"Data di nascita";
			this._Company_BirthDate.StatusBarDescription = @"Data di nascita";
			this._Company_BirthDate.ToolTipDescription = @"Data di nascita";
			this._Company_BirthDate.LabelDescriptionID = null;
			this._Company_BirthDate.StatusbarDescriptionID = null;
			this._Company_BirthDate.TooltipDescriptionID = null;
			_Company_BirthDate.Nullable = true;
			_Company_BirthDate.KeyField = false;
			_Company_BirthDate.UnboundField = false;
			// BirthDate is optional and has no default.
			Company.AddField(_Company_BirthDate);
			// PhoneNumber
			_Company_PhoneNumber =  Company.CreateStringField();
			_Company_PhoneNumber.Alias = @"PhoneNumber";
			_Company_PhoneNumber.DBName = @"PhoneNumber";
			this._Company_PhoneNumber.LabelDescription = @"Telefono";
			this._Company_PhoneNumber.StatusBarDescription = @"Telefono";
			this._Company_PhoneNumber.ToolTipDescription = @"Telefono";
			_Company_PhoneNumber.Nullable = true;
			_Company_PhoneNumber.KeyField = false;
	   		// PhoneNumber and FaxNumber are 18 characters wide, while SubscriberPhoneNumber is 12.
	   		// The same number may fit one but not the other.
	   		_Company_PhoneNumber.Length = 18;
		 	_Company_PhoneNumber.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_PhoneNumber.ZeroFilled = false;
			Company.AddField(_Company_PhoneNumber);
			// FaxNumber
			_Company_FaxNumber =  Company.CreateStringField();
			_Company_FaxNumber.Alias = @"FaxNumber";
			_Company_FaxNumber.DBName = @"FaxNumber";
			this._Company_FaxNumber.LabelDescription = @"Fax";
			this._Company_FaxNumber.StatusBarDescription = @"Fax";
			this._Company_FaxNumber.ToolTipDescription = @"Fax";
			_Company_FaxNumber.Nullable = true;
			_Company_FaxNumber.KeyField = false;
	   		_Company_FaxNumber.Length = 18;
		 	_Company_FaxNumber.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_FaxNumber.ZeroFilled = false;
			Company.AddField(_Company_FaxNumber);
			// ForeignStateISOCode
			_Company_ForeignStateISOCode =  Company.CreateStringField();
			_Company_ForeignStateISOCode.Alias = @"ForeignStateISOCode";
			_Company_ForeignStateISOCode.DBName = @"ForeignStateISOCode";
			this._Company_ForeignStateISOCode.LabelDescription = @"Cod. ISO stato estero di residenza";
			this._Company_ForeignStateISOCode.StatusBarDescription = @"Cod. ISO stato estero di residenza";
			this._Company_ForeignStateISOCode.ToolTipDescription = @"Cod. ISO stato estero di residenza";
			_Company_ForeignStateISOCode.Nullable = true;
			_Company_ForeignStateISOCode.KeyField = false;
	   		_Company_ForeignStateISOCode.Length = 3;
		 	_Company_ForeignStateISOCode.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_ForeignStateISOCode.ZeroFilled = false;
			Company.AddField(_Company_ForeignStateISOCode);
			// PositionCode
			_Company_PositionCode =  Company.CreateStringField();
			_Company_PositionCode.Alias = @"PositionCode";
			_Company_PositionCode.DBName = @"PositionCode";
			this._Company_PositionCode.LabelDescription = @"Cod. carica";
			this._Company_PositionCode.StatusBarDescription = @"Cod. carica";
			this._Company_PositionCode.ToolTipDescription = @"Cod. carica";
			_Company_PositionCode.Nullable = true;
			_Company_PositionCode.KeyField = false;
	   		// PositionCode is 2 characters, optional, and bound to the Position lookup. Its lookup
	   		// relation is Child, which matches its nullability.
	   		_Company_PositionCode.Length = 2;
		 	_Company_PositionCode.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_PositionCode.ZeroFilled = false;
			Company.AddField(_Company_PositionCode);
			// Address
			_Company_Address =  Company.CreateStringField();
			_Company_Address.Alias = @"Address";
			_Company_Address.DBName = @"Address";
			this._Company_Address.LabelDescription = @"Indirizzo";
			this._Company_Address.StatusBarDescription = @"Indirizzo";
			this._Company_Address.ToolTipDescription = @"Indirizzo";
			_Company_Address.Nullable = true;
			_Company_Address.KeyField = false;
	   		// Address allows 255 characters and ResidenceAddress only 35. Copying one into the
	   		// other can overflow the residence column.
	   		_Company_Address.Length = 255;
		 	_Company_Address.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_Address.ZeroFilled = false;
			Company.AddField(_Company_Address);
			// BirthCity
			_Company_BirthCity =  Company.CreateStringField();
			_Company_BirthCity.Alias = @"BirthCity";
			_Company_BirthCity.DBName = @"BirthCity";
			this._Company_BirthCity.LabelDescription = @"Comune di nascita";
			this._Company_BirthCity.StatusBarDescription = @"Comune di nascita";
			this._Company_BirthCity.ToolTipDescription = @"Comune di nascita";
			_Company_BirthCity.Nullable = true;
			_Company_BirthCity.KeyField = false;
	   		_Company_BirthCity.Length = 100;
		 	_Company_BirthCity.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_BirthCity.ZeroFilled = false;
			Company.AddField(_Company_BirthCity);
			// City
			_Company_City =  Company.CreateStringField();
			_Company_City.Alias = @"City";
			_Company_City.DBName = @"City";
			this._Company_City.LabelDescription = @"Località";
			this._Company_City.StatusBarDescription = @"Località";
			this._Company_City.ToolTipDescription = @"Località";
			_Company_City.Nullable = true;
			_Company_City.KeyField = false;
	   		_Company_City.Length = 100;
		 	_Company_City.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_City.ZeroFilled = false;
			Company.AddField(_Company_City);
			// EMail
			_Company_EMail =  Company.CreateStringField();
			_Company_EMail.Alias = @"EMail";
			_Company_EMail.DBName = @"EMail";
			this._Company_EMail.LabelDescription = @"E-Mail";
			this._Company_EMail.StatusBarDescription = @"Indirizzo posta elettronica";
			this._Company_EMail.ToolTipDescription = @"Indirizzo posta elettronica";
			_Company_EMail.Nullable = true;
			_Company_EMail.KeyField = false;
	   		_Company_EMail.Length = 255;
		 	_Company_EMail.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_EMail.ZeroFilled = false;
			Company.AddField(_Company_EMail);
			// BLLastPrintDate
			_Company_BLLastPrintDate =  Company.CreateDateField();
			_Company_BLLastPrintDate.Alias = @"BLLastPrintDate";
			_Company_BLLastPrintDate.DBName = @"BLLastPrintDate";
			this._Company_BLLastPrintDate.LabelDescription = @"Data ultima stampa modello";
			// The status bar and tooltip name this the Black list model. BLLastPrintDate and
			// BLLastGenerationDate record the last print and the last electronic generation, and
			// C3LastPrintDate and C3LastGenerationDate hold the matching dates for the C3 model.
			this._Company_BLLastPrintDate.StatusBarDescription = @"Data ultima stampa modello Black list";
			this._Company_BLLastPrintDate.ToolTipDescription = @"Data ultima stampa modello Black list";
			this._Company_BLLastPrintDate.LabelDescriptionID = null;
			this._Company_BLLastPrintDate.StatusbarDescriptionID = null;
			this._Company_BLLastPrintDate.TooltipDescriptionID = null;
			_Company_BLLastPrintDate.Nullable = true;
			_Company_BLLastPrintDate.KeyField = false;
			_Company_BLLastPrintDate.UnboundField = false;
			Company.AddField(_Company_BLLastPrintDate);
			// BLLastGenerationDate
			_Company_BLLastGenerationDate =  Company.CreateDateField();
			_Company_BLLastGenerationDate.Alias = @"BLLastGenerationDate";
			_Company_BLLastGenerationDate.DBName = @"BLLastGenerationDate";
			this._Company_BLLastGenerationDate.LabelDescription = @"Data ultima generazione telematico";
			this._Company_BLLastGenerationDate.StatusBarDescription = @"Data ultima generazione telematico Black list";
			this._Company_BLLastGenerationDate.ToolTipDescription = @"Data ultima generazione telematico Black list";
			this._Company_BLLastGenerationDate.LabelDescriptionID = null;
			this._Company_BLLastGenerationDate.StatusbarDescriptionID = null;
			this._Company_BLLastGenerationDate.TooltipDescriptionID = null;
			_Company_BLLastGenerationDate.Nullable = true;
			_Company_BLLastGenerationDate.KeyField = false;
			_Company_BLLastGenerationDate.UnboundField = false;
			Company.AddField(_Company_BLLastGenerationDate);
			// RegistrantFiscalCode
			_Company_RegistrantFiscalCode =  Company.CreateStringField();
			_Company_RegistrantFiscalCode.Alias = @"RegistrantFiscalCode";
			_Company_RegistrantFiscalCode.DBName = @"RegistrantFiscalCode";
			this._Company_RegistrantFiscalCode.LabelDescription = @"Codice fiscale dichiarante";
			this._Company_RegistrantFiscalCode.StatusBarDescription = @"Cod. fiscale società dichiarante";
			this._Company_RegistrantFiscalCode.ToolTipDescription = @"Cod. fiscale società dichiarante";
			_Company_RegistrantFiscalCode.Nullable = true;
			_Company_RegistrantFiscalCode.KeyField = false;
	   		// RegistrantFiscalCode and RegistrantCompanyFiscalCode are both 11 characters and both
	   		// described as the declaring company's fiscal code. They are still separate columns
	   		// that store separate values.
	   		_Company_RegistrantFiscalCode.Length = 11;
		 	_Company_RegistrantFiscalCode.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_RegistrantFiscalCode.ZeroFilled = false;
			Company.AddField(_Company_RegistrantFiscalCode);
			// ForeignStateVATRegNo
			_Company_ForeignStateVATRegNo =  Company.CreateStringField();
			_Company_ForeignStateVATRegNo.Alias = @"ForeignStateVATRegNo";
			_Company_ForeignStateVATRegNo.DBName = @"ForeignStateVATRegNo";
			this._Company_ForeignStateVATRegNo.LabelDescription = @"N. identificazione Iva stato estero";
			this._Company_ForeignStateVATRegNo.StatusBarDescription = @"N. identificazione Iva stato estero";
			this._Company_ForeignStateVATRegNo.ToolTipDescription = @"N. identificazione Iva stato estero";
			_Company_ForeignStateVATRegNo.Nullable = true;
			_Company_ForeignStateVATRegNo.KeyField = false;
	   		// ForeignStateVATRegNo allows 24 characters, wider than the local VATRegNo at 20.
	   		_Company_ForeignStateVATRegNo.Length = 24;
		 	_Company_ForeignStateVATRegNo.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_ForeignStateVATRegNo.ZeroFilled = false;
			Company.AddField(_Company_ForeignStateVATRegNo);
			// ResidenceCity
			_Company_ResidenceCity =  Company.CreateStringField();
			_Company_ResidenceCity.Alias = @"ResidenceCity";
			_Company_ResidenceCity.DBName = @"ResidenceCity";
			this._Company_ResidenceCity.LabelDescription = @"Comune o stato estero";
			this._Company_ResidenceCity.StatusBarDescription = @"Comune o stato estero residenza";
			this._Company_ResidenceCity.ToolTipDescription = @"Comune o stato estero residenza";
			_Company_ResidenceCity.Nullable = true;
			_Company_ResidenceCity.KeyField = false;
	   		// ResidenceCity holds either a municipality or a foreign state name, up to 40
	   		// characters, as its descriptions say.
	   		_Company_ResidenceCity.Length = 40;
		 	_Company_ResidenceCity.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_ResidenceCity.ZeroFilled = false;
			Company.AddField(_Company_ResidenceCity);
			// ResidenceProvince
			_Company_ResidenceProvince =  Company.CreateStringField();
			_Company_ResidenceProvince.Alias = @"ResidenceProvince";
			_Company_ResidenceProvince.DBName = @"ResidenceProvince";
			this._Company_ResidenceProvince.LabelDescription = @"Provincia";
			this._Company_ResidenceProvince.StatusBarDescription = @"Provincia residenza";
			this._Company_ResidenceProvince.ToolTipDescription = @"Provincia residenza";
			_Company_ResidenceProvince.Nullable = true;
			_Company_ResidenceProvince.KeyField = false;
	   		_Company_ResidenceProvince.Length = 2;
		 	_Company_ResidenceProvince.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_ResidenceProvince.ZeroFilled = false;
			Company.AddField(_Company_ResidenceProvince);
			// ResidenceZIPCode
			_Company_ResidenceZIPCode =  Company.CreateStringField();
			_Company_ResidenceZIPCode.Alias = @"ResidenceZIPCode";
			_Company_ResidenceZIPCode.DBName = @"ResidenceZIPCode";
			this._Company_ResidenceZIPCode.LabelDescription = @"Cap";
			this._Company_ResidenceZIPCode.StatusBarDescription = @"Cap residenza";
			this._Company_ResidenceZIPCode.ToolTipDescription = @"Cap residenza";
			_Company_ResidenceZIPCode.Nullable = true;
			_Company_ResidenceZIPCode.KeyField = false;
	   		_Company_ResidenceZIPCode.Length = 5;
		 	_Company_ResidenceZIPCode.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_ResidenceZIPCode.ZeroFilled = false;
			Company.AddField(_Company_ResidenceZIPCode);
			// ResidenceAddress
			_Company_ResidenceAddress =  Company.CreateStringField();
			_Company_ResidenceAddress.Alias = @"ResidenceAddress";
			_Company_ResidenceAddress.DBName = @"ResidenceAddress";
			this._Company_ResidenceAddress.LabelDescription = @"Indirizzo";
			this._Company_ResidenceAddress.StatusBarDescription = @"Indirizzo residenza";
			this._Company_ResidenceAddress.ToolTipDescription = @"Indirizzo residenza";
			_Company_ResidenceAddress.Nullable = true;
			_Company_ResidenceAddress.KeyField = false;
	   		_Company_ResidenceAddress.Length = 35;
		 	_Company_ResidenceAddress.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_ResidenceAddress.ZeroFilled = false;
			Company.AddField(_Company_ResidenceAddress);
			// BLPeriodicity
			_Company_BLPeriodicity =  Company.CreateEnumeratedField();
			_Company_BLPeriodicity.Alias = @"BLPeriodicity";
			_Company_BLPeriodicity.DBName = @"BLPeriodicity";
			this._Company_BLPeriodicity.LabelDescription = @"Periodicità di presentazione";
			this._Company_BLPeriodicity.StatusBarDescription = @"Periodicità di presentazione";
			this._Company_BLPeriodicity.ToolTipDescription = @"Periodicità di presentazione";
			this._Company_BLPeriodicity.LabelDescriptionID = null;
			this._Company_BLPeriodicity.StatusbarDescriptionID = null;
			this._Company_BLPeriodicity.TooltipDescriptionID = null;
			_Company_BLPeriodicity.Nullable = true;
			_Company_BLPeriodicity.KeyField = false;
			_Company_BLPeriodicity.UnboundField = false;
			// BLPeriodicity takes the nullable form of its enum, matching Nullable = true, yet
			// still defaults to NonDefinito rather than to null.
			_Company_BLPeriodicity.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.BLPeriodicity?
);
			_Company_BLPeriodicity.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.BLPeriodicity.NonDefinito;
			Company.AddField(_Company_BLPeriodicity);
			// JuridicalNature
			_Company_JuridicalNature =  Company.CreateStringField();
			_Company_JuridicalNature.Alias = @"JuridicalNature";
			_Company_JuridicalNature.DBName = @"JuridicalNature";
			this._Company_JuridicalNature.LabelDescription = @"Natura giuridica";
			// The status bar and tooltip point users to a value list. The column itself only
			// limits the code to 2 characters and does not restrict it to that list.
			this._Company_JuridicalNature.StatusBarDescription = @"Natura giuridica - F11 elenco valori";
			this._Company_JuridicalNature.ToolTipDescription = @"Natura giuridica - F11 elenco valori";
			_Company_JuridicalNature.Nullable = true;
			_Company_JuridicalNature.KeyField = false;
	   		_Company_JuridicalNature.Length = 2;
		 	_Company_JuridicalNature.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_JuridicalNature.ZeroFilled = false;
			Company.AddField(_Company_JuridicalNature);
			// C3LastGenerationDate
			_Company_C3LastGenerationDate =  Company.CreateDateField();
			_Company_C3LastGenerationDate.Alias = @"C3LastGenerationDate";
			_Company_C3LastGenerationDate.DBName = @"C3LastGenerationDate";
			this._Company_C3LastGenerationDate.LabelDescription = @"Data ultima generazione Com. 3000 euro";
			this._Company_C3LastGenerationDate.StatusBarDescription = @"Data ultima generazione Com. 3000 euro";
			this._Company_C3LastGenerationDate.ToolTipDescription = @"Data ultima generazione Com. 3000 euro";
			this._Company_C3LastGenerationDate.LabelDescriptionID = null;
			this._Company_C3LastGenerationDate.StatusbarDescriptionID = null;
			this._Company_C3LastGenerationDate.TooltipDescriptionID = null;
			_Company_C3LastGenerationDate.Nullable = true;
			_Company_C3LastGenerationDate.KeyField = false;
			_Company_C3LastGenerationDate.UnboundField = false;
			Company.AddField(_Company_C3LastGenerationDate);
			// FiscalCode
			_Company_FiscalCode =  Company.CreateStringField();
			_Company_FiscalCode.Alias = @"FiscalCode";
			_Company_FiscalCode.DBName = @"FiscalCode";
			this._Company_FiscalCode.LabelDescription = @"Cod. fiscale";
			this._Company_FiscalCode.StatusBarDescription = @"Codice fiscale";
			this._Company_FiscalCode.ToolTipDescription = @"Codice fiscale";
			_Company_FiscalCode.Nullable = true;
			_Company_FiscalCode.KeyField = false;
	   		// Fiscal-code widths differ: FiscalCode allows 20, SubscriberFiscalCode 16, and the
	   		// two registrant codes 11. A value that fits here may not fit in the narrower columns.
	   		_Company_FiscalCode.Length = 20;
		 	_Company_FiscalCode.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_FiscalCode.ZeroFilled = false;
			Company.AddField(_Company_FiscalCode);
			// Ateco2007Code
			_Company_Ateco2007Code =  Company.CreateStringField();
			_Company_Ateco2007Code.Alias = @"Ateco2007Code";
			_Company_Ateco2007Code.DBName = @"Ateco2007Code";
			this._Company_Ateco2007Code.LabelDescription = @"ATECO 2007";
			this._Company_Ateco2007Code.StatusBarDescription = @"Codice ATECO 2007";
			this._Company_Ateco2007Code.ToolTipDescription = @"Codice ATECO 2007";
			_Company_Ateco2007Code.Nullable = true;
			_Company_Ateco2007Code.KeyField = false;
	   		// Ateco2007Code is optional and 6 characters wide. It is bound to the lookup's
	   		// AtecoCode column, whose width is defined in the lookup's own business type.
	   		_Company_Ateco2007Code.Length = 6;
		 	_Company_Ateco2007Code.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_Ateco2007Code.ZeroFilled = false;
			Company.AddField(_Company_Ateco2007Code);
			// BLLastImportDate
			_Company_BLLastImportDate =  Company.CreateDateField();
			_Company_BLLastImportDate.Alias = @"BLLastImportDate";
			_Company_BLLastImportDate.DBName = @"BLLastImportDate";
			this._Company_BLLastImportDate.LabelDescription = @"Import mov. fino al";
			// BLLastImportDate, VATLastImportDate and VATDataLastImportDate each record the date
			// up to which data was imported, while LastImportDate records when the last import was
			// run. They answer different questions and are updated separately.
			this._Company_BLLastImportDate.StatusBarDescription = @"Data fino alla quale sono stati importati i movimenti IVA";
			this._Company_BLLastImportDate.ToolTipDescription = @"Data fino alla quale sono stati importati i movimenti IVA";
			this._Company_BLLastImportDate.LabelDescriptionID = null;
			this._Company_BLLastImportDate.StatusbarDescriptionID = null;
			this._Company_BLLastImportDate.TooltipDescriptionID = null;
			_Company_BLLastImportDate.Nullable = true;
			_Company_BLLastImportDate.KeyField = false;
			_Company_BLLastImportDate.UnboundField = false;
			Company.AddField(_Company_BLLastImportDate);
			// LastImportDate
			_Company_LastImportDate =  Company.CreateDateField();
			_Company_LastImportDate.Alias = @"LastImportDate";
			_Company_LastImportDate.DBName = @"LastImportDate";
			this._Company_LastImportDate.LabelDescription = @"Data ultimo import";
			this._Company_LastImportDate.StatusBarDescription = @"Data di effettuazione dell’ultimo Import dati";
			this._Company_LastImportDate.ToolTipDescription = @"Data di effettuazione dell’ultimo Import dati";
			this._Company_LastImportDate.LabelDescriptionID = null;
			this._Company_LastImportDate.StatusbarDescriptionID = null;
			this._Company_LastImportDate.TooltipDescriptionID = null;
			_Company_LastImportDate.Nullable = true;
			_Company_LastImportDate.KeyField = false;
			_Company_LastImportDate.UnboundField = false;
			Company.AddField(_Company_LastImportDate);
			// ProcStartDate
			_Company_ProcStartDate =  Company.CreateDateField();
			_Company_ProcStartDate.Alias = @"ProcStartDate";
			_Company_ProcStartDate.DBName = @"ProcStartDate";
			this._Company_ProcStartDate.LabelDescription = @"Data inizio procedura";
			// ProcStartDate has two meanings in its status bar: the start of a procedure, or the
			// taxpayer's date of death. ProcEndDate closes the same period.
			this._Company_ProcStartDate.StatusBarDescription = @"Data inizio procedura o decesso contribuente";
			this._Company_ProcStartDate.ToolTipDescription = @"Data inizio procedura o decesso contribuente";
			this._Company_ProcStartDate.LabelDescriptionID = null;
			this._Company_ProcStartDate.StatusbarDescriptionID = null;
			this._Company_ProcStartDate.TooltipDescriptionID = null;
			_Company_ProcStartDate.Nullable = true;
			_Company_ProcStartDate.KeyField = false;
			_Company_ProcStartDate.UnboundField = false;
			Company.AddField(_Company_ProcStartDate);
			// ProcEndDate
			_Company_ProcEndDate =  Company.CreateDateField();
			_Company_ProcEndDate.Alias = @"ProcEndDate";
			_Company_ProcEndDate.DBName = @"ProcEndDate";
			this._Company_ProcEndDate.LabelDescription = @"Data fine procedura";
			this._Company_ProcEndDate.StatusBarDescription = @"Data fine procedura";
			this._Company_ProcEndDate.ToolTipDescription = @"Data fine procedura";
			this._Company_ProcEndDate.LabelDescriptionID = null;
			this._Company_ProcEndDate.StatusbarDescriptionID = null;
			this._Company_ProcEndDate.TooltipDescriptionID = null;
			_Company_ProcEndDate.Nullable = true;
			_Company_ProcEndDate.KeyField = false;
			_Company_ProcEndDate.UnboundField = false;
			Company.AddField(_Company_ProcEndDate);
			// SubscriberCompanyName
			_Company_SubscriberCompanyName =  Company.CreateStringField();
			_Company_SubscriberCompanyName.Alias = @"SubscriberCompanyName";
			_Company_SubscriberCompanyName.DBName = @"SubscriberCompanyName";
			// The Subscriber columns describe a second party with its own name, birth data, fiscal
			// code and phone, parallel to but separate from the company's own person columns.
			this._Company_SubscriberCompanyName.LabelDescription = @"Denominazione";
			this._Company_SubscriberCompanyName.StatusBarDescription = @"Denominazione";
			this._Company_SubscriberCompanyName.ToolTipDescription = @"Denominazione";
			_Company_SubscriberCompanyName.Nullable = true;
			_Company_SubscriberCompanyName.KeyField = false;
	   		_Company_SubscriberCompanyName.Length = 80;
		 	_Company_SubscriberCompanyName.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_SubscriberCompanyName.ZeroFilled = false;
			Company.AddField(_Company_SubscriberCompanyName);
			// SubscriberBirthCity
			_Company_SubscriberBirthCity =  Company.CreateStringField();
			_Company_SubscriberBirthCity.Alias = @"SubscriberBirthCity";
			_Company_SubscriberBirthCity.DBName = @"SubscriberBirthCity";
			this._Company_SubscriberBirthCity.LabelDescription = @"Comune";
			this._Company_SubscriberBirthCity.StatusBarDescription = @"Comune o stato estero nascita";
			this._Company_SubscriberBirthCity.ToolTipDescription = @"Comune o stato estero nascita";
			_Company_SubscriberBirthCity.Nullable = true;
			_Company_SubscriberBirthCity.KeyField = false;
	   		_Company_SubscriberBirthCity.Length = 40;
		 	_Company_SubscriberBirthCity.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_SubscriberBirthCity.ZeroFilled = false;
			Company.AddField(_Company_SubscriberBirthCity);
			// SubscriberBirthDate
			_Company_SubscriberBirthDate =  Company.CreateDateField();
			_Company_SubscriberBirthDate.Alias = @"SubscriberBirthDate";
			_Company_SubscriberBirthDate.DBName = @"SubscriberBirthDate";
			this._Company_SubscriberBirthDate.LabelDescription = @"Data di nascita";
			this._Company_SubscriberBirthDate.StatusBarDescription = @"Data di nascita";
			this._Company_SubscriberBirthDate.ToolTipDescription = @"Data di nascita";
			this._Company_SubscriberBirthDate.LabelDescriptionID = null;
			this._Company_SubscriberBirthDate.StatusbarDescriptionID = null;
			this._Company_SubscriberBirthDate.TooltipDescriptionID = null;
			_Company_SubscriberBirthDate.Nullable = true;
			_Company_SubscriberBirthDate.KeyField = false;
			_Company_SubscriberBirthDate.UnboundField = false;
			Company.AddField(_Company_SubscriberBirthDate);
			// SubscriberBirthSex
			_Company_SubscriberBirthSex =  Company.CreateEnumeratedField();
			_Company_SubscriberBirthSex.Alias = @"SubscriberBirthSex";
			_Company_SubscriberBirthSex.DBName = @"SubscriberBirthSex";
			this._Company_SubscriberBirthSex.LabelDescription = @"Sesso";
			this._Company_SubscriberBirthSex.StatusBarDescription = @"Sesso";
			this._Company_SubscriberBirthSex.ToolTipDescription = @"Sesso";
			this._Company_SubscriberBirthSex.LabelDescriptionID = null;
			this._Company_SubscriberBirthSex.StatusbarDescriptionID = null;
			this._Company_SubscriberBirthSex.TooltipDescriptionID = null;
			_Company_SubscriberBirthSex.Nullable = true;
			_Company_SubscriberBirthSex.KeyField = false;
			_Company_SubscriberBirthSex.UnboundField = false;
			_Company_SubscriberBirthSex.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex?
);
			_Company_SubscriberBirthSex.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex.Masculine;
			Company.AddField(_Company_SubscriberBirthSex);
			// SubscriberFamilyName
			_Company_SubscriberFamilyName =  Company.CreateStringField();
			_Company_SubscriberFamilyName.Alias = @"SubscriberFamilyName";
			_Company_SubscriberFamilyName.DBName = @"SubscriberFamilyName";
			this._Company_SubscriberFamilyName.LabelDescription = @"Cognome";
			this._Company_SubscriberFamilyName.StatusBarDescription = @"Cognome";
			this._Company_SubscriberFamilyName.ToolTipDescription = @"Cognome";
			_Company_SubscriberFamilyName.Nullable = true;
			_Company_SubscriberFamilyName.KeyField = false;
	   		// SubscriberFamilyName is 24 wide against FamilyName's 30, and SubscriberFirstName is
	   		// 20 against FirstName's 30. Copying the company's person data into the subscriber
	   		// columns can exceed these limits.
	   		_Company_SubscriberFamilyName.Length = 24;
		 	_Company_SubscriberFamilyName.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_SubscriberFamilyName.ZeroFilled = false;
			Company.AddField(_Company_SubscriberFamilyName);
			// SubscriberFirstName
			_Company_SubscriberFirstName =  Company.CreateStringField();
			_Company_SubscriberFirstName.Alias = @"SubscriberFirstName";
			_Company_SubscriberFirstName.DBName = @"SubscriberFirstName";
			this._Company_SubscriberFirstName.LabelDescription = @"Nome";
			this._Company_SubscriberFirstName.StatusBarDescription = @"Nome";
			this._Company_SubscriberFirstName.ToolTipDescription = @"Nome";
			_Company_SubscriberFirstName.Nullable = true;
			_Company_SubscriberFirstName.KeyField = false;
	   		_Company_SubscriberFirstName.Length = 20;
		 	_Company_SubscriberFirstName.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_SubscriberFirstName.ZeroFilled = false;
			Company.AddField(_Company_SubscriberFirstName);
			// SubscriberFiscalCode
			_Company_SubscriberFiscalCode =  Company.CreateStringField();
			_Company_SubscriberFiscalCode.Alias = @"SubscriberFiscalCode";
			_Company_SubscriberFiscalCode.DBName = @"SubscriberFiscalCode";
			this._Company_SubscriberFiscalCode.LabelDescription = @"Codice fiscale";
			this._Company_SubscriberFiscalCode.StatusBarDescription = @"Codice fiscale";
			this._Company_SubscriberFiscalCode.ToolTipDescription = @"Codice fiscale";
			_Company_SubscriberFiscalCode.Nullable = true;
			_Company_SubscriberFiscalCode.KeyField = false;
	   		// SubscriberFiscalCode is 16 characters wide, narrower than the company's own
	   		// FiscalCode.
	   		_Company_SubscriberFiscalCode.Length = 16;
		 	_Company_SubscriberFiscalCode.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_SubscriberFiscalCode.ZeroFilled = false;
			Company.AddField(_Company_SubscriberFiscalCode);
			// SubscriberPhoneNumber
			_Company_SubscriberPhoneNumber =  Company.CreateStringField();
			_Company_SubscriberPhoneNumber.Alias = @"SubscriberPhoneNumber";
			_Company_SubscriberPhoneNumber.DBName = @"SubscriberPhoneNumber";
			this._Company_SubscriberPhoneNumber.LabelDescription = @"Telefono";
			this._Company_SubscriberPhoneNumber.StatusBarDescription = @"Telefono";
			this._Company_SubscriberPhoneNumber.ToolTipDescription = @"Telefono";
			_Company_SubscriberPhoneNumber.Nullable = true;
			_Company_SubscriberPhoneNumber.KeyField = false;
	   		// SubscriberPhoneNumber allows 12 characters, against 18 for PhoneNumber.
	   		_Company_SubscriberPhoneNumber.Length = 12;
		 	_Company_SubscriberPhoneNumber.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_SubscriberPhoneNumber.ZeroFilled = false;
			Company.AddField(_Company_SubscriberPhoneNumber);
			// SubscriberBirthProvince
			_Company_SubscriberBirthProvince =  Company.CreateStringField();
			_Company_SubscriberBirthProvince.Alias = @"SubscriberBirthProvince";
			_Company_SubscriberBirthProvince.DBName = @"SubscriberBirthProvince";
			this._Company_SubscriberBirthProvince.LabelDescription = @"Provincia";
			this._Company_SubscriberBirthProvince.StatusBarDescription = @"Provincia di nascita";
			this._Company_SubscriberBirthProvince.ToolTipDescription = @"Provincia di nascita";
			_Company_SubscriberBirthProvince.Nullable = true;
			_Company_SubscriberBirthProvince.KeyField = false;
	   		_Company_SubscriberBirthProvince.Length = 2;
		 	_Company_SubscriberBirthProvince.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_SubscriberBirthProvince.ZeroFilled = false;
			Company.AddField(_Company_SubscriberBirthProvince);
			// C3LastPrintDate
			_Company_C3LastPrintDate =  Company.CreateDateField();
			_Company_C3LastPrintDate.Alias = @"C3LastPrintDate";
			_Company_C3LastPrintDate.DBName = @"C3LastPrintDate";
			this._Company_C3LastPrintDate.LabelDescription = @"Data ultima stampa modello";
			this._Company_C3LastPrintDate.StatusBarDescription = @"Data ultima stampa modello";
			this._Company_C3LastPrintDate.ToolTipDescription = @"Data ultima stampa modello";
			this._Company_C3LastPrintDate.LabelDescriptionID = null;
			this._Company_C3LastPrintDate.StatusbarDescriptionID = null;
			this._Company_C3LastPrintDate.TooltipDescriptionID = null;
			_Company_C3LastPrintDate.Nullable = true;
			_Company_C3LastPrintDate.KeyField = false;
			_Company_C3LastPrintDate.UnboundField = false;
			Company.AddField(_Company_C3LastPrintDate);
			// VATLastImportDate
			_Company_VATLastImportDate =  Company.CreateDateField();
			_Company_VATLastImportDate.Alias = @"VATLastImportDate";
			_Company_VATLastImportDate.DBName = @"VATLastImportDate";
			this._Company_VATLastImportDate.LabelDescription = @"Import liq. fino al";
			this._Company_VATLastImportDate.StatusBarDescription = @"Data fino alla quale sono state importate le liquidazioni IVA";
			this._Company_VATLastImportDate.ToolTipDescription = @"Data fino alla quale sono state importate le liquidazioni IVA";
			this._Company_VATLastImportDate.LabelDescriptionID = null;
			this._Company_VATLastImportDate.StatusbarDescriptionID = null;
			this._Company_VATLastImportDate.TooltipDescriptionID = null;
			_Company_VATLastImportDate.Nullable = true;
			_Company_VATLastImportDate.KeyField = false;
			_Company_VATLastImportDate.UnboundField = false;
			Company.AddField(_Company_VATLastImportDate);
			// ParentCompanyVATRegNo
			_Company_ParentCompanyVATRegNo =  Company.CreateStringField();
			_Company_ParentCompanyVATRegNo.Alias = @"ParentCompanyVATRegNo";
			_Company_ParentCompanyVATRegNo.DBName = @"ParentCompanyVATRegNo";
			this._Company_ParentCompanyVATRegNo.LabelDescription = @"Partita IVA soc. capogruppo";
			this._Company_ParentCompanyVATRegNo.StatusBarDescription = @"Partita IVA soc. capogruppo";
			this._Company_ParentCompanyVATRegNo.ToolTipDescription = @"Partita IVA soc. capogruppo";
			_Company_ParentCompanyVATRegNo.Nullable = true;
			_Company_ParentCompanyVATRegNo.KeyField = false;
	   		// ParentCompanyVATRegNo is 11 wide, narrower than VATRegNo's 20.
	   		_Company_ParentCompanyVATRegNo.Length = 11;
		 	_Company_ParentCompanyVATRegNo.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_ParentCompanyVATRegNo.ZeroFilled = false;
			Company.AddField(_Company_ParentCompanyVATRegNo);
			// RegistrantCompanyFiscalCode
			_Company_RegistrantCompanyFiscalCode =  Company.CreateStringField();
			_Company_RegistrantCompanyFiscalCode.Alias = @"RegistrantCompanyFiscalCode";
			_Company_RegistrantCompanyFiscalCode.DBName = @"RegistrantCompanyFiscalCode";
			this._Company_RegistrantCompanyFiscalCode.LabelDescription = @"Codice fiscale società dichiarante";
			this._Company_RegistrantCompanyFiscalCode.StatusBarDescription = @"Codice fiscale società dichiarante";
			this._Company_RegistrantCompanyFiscalCode.ToolTipDescription = @"Codice fiscale società dichiarante";
			_Company_RegistrantCompanyFiscalCode.Nullable = true;
			_Company_RegistrantCompanyFiscalCode.KeyField = false;
	   		_Company_RegistrantCompanyFiscalCode.Length = 11;
		 	_Company_RegistrantCompanyFiscalCode.AllowedChars = AllowedChars.StrictUppercase |  AllowedChars.Letter | AllowedChars.Digit;
			_Company_RegistrantCompanyFiscalCode.ZeroFilled = false;
			Company.AddField(_Company_RegistrantCompanyFiscalCode);
			// VATDataLastImportDate
			_Company_VATDataLastImportDate =  Company.CreateDateField();
			_Company_VATDataLastImportDate.Alias = @"VATDataLastImportDate";
			_Company_VATDataLastImportDate.DBName = @"VATDataLastImportDate";
			this._Company_VATDataLastImportDate.LabelDescription = @"Import Dati Fatture fino al";
			// The status bar text is an abbreviated form of the tooltip text. The two differ only
			// in wording.
			this._Company_VATDataLastImportDate.StatusBarDescription = @"Data fino alla quale sono stati import. i dati ai fini della com. Dati fatture";
			this._Company_VATDataLastImportDate.ToolTipDescription = @"Data fino alla quale sono stati importati i dati ai fini della comun. Dati fatture";
			this._Company_VATDataLastImportDate.LabelDescriptionID = null;
			this._Company_VATDataLastImportDate.StatusbarDescriptionID = null;
			this._Company_VATDataLastImportDate.TooltipDescriptionID = null;
			_Company_VATDataLastImportDate.Nullable = true;
			_Company_VATDataLastImportDate.KeyField = false;
			_Company_VATDataLastImportDate.UnboundField = false;
			Company.AddField(_Company_VATDataLastImportDate);
			// Version
			_Company_Version =  Company.CreateTimeStampField();
			_Company_Version.Alias = @"Version";
			_Company_Version.DBName = @"Version";
			// Version sets no description texts, length or character rules, only alias, name,
			// nullability and key flag.
			_Company_Version.Nullable = true;
			_Company_Version.KeyField = false;
			Company.AddField(_Company_Version);
			// The table's TimeStampField is set through the Company_Version property, the last
			// step of the master stage, after the column has already been added.
			Company.TimeStampField = Company_Version;
			#endregion tabella Company
		}
		#endregion Definizione delle tabelle dell'entità
		#region Definizione delle tabelle esterne dell'entità
		/// <summary>
		/// Definizione delle tabelle esterne dell'entità
		/// </summary>
		protected override void ExternalEntitiesDefinition()
		{
			// One variable is reused for all four lookups. Each block overwrites it only after
			// storing the previous view in its own backing field, so that store must stay the
			// first step of each block.
			IExternalTableDescriptorView xExt;
			#region tabella CompanyGroup
			// The lookup is created from the main table found by its "Company" alias. That table
			// must already exist from MasterEntitiesDefinition.
			xExt = Tables[@"Company"].CreateExternalTable();
			_Company_CompanyGroup = xExt;
			xExt.Alias = @"CompanyGroup";
			xExt.LocalAlias = @"CompanyGroup";
			xExt.ExternalBusinessName = @"BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS";
			// Every lookup in this method names the main table as ForeignTableAlias, using the
			// same literal as the table alias.
			xExt.ForeignTableAlias = @"Company";
			// CompanyGroup and AccountsChartModel use Master and are bound to non-nullable local
			// columns. Position and Ateco2007 use Child and are bound to nullable ones.
			xExt.RelationType = RelationsType.Master;
		
			// DBName and SubstituteStatement are computed only after Alias, LocalAlias, business
			// name, foreign alias and relation type are set. Moving these calls earlier would pass
			// them a half-configured descriptor.
			xExt.DBName = GetExternalTableDBName(xExt);
			xExt.SubstituteStatement = GetExternalTableSubstituteStatement(xExt);
			// The view is attached to the main table before its bindings and description fields
			// are added. All four blocks keep this same order.
			Tables[@"Company"].AddExternalTable(xExt);
			// ExternalBinds maps a main-table column name to the matching lookup field. Here both
			// sides are named CompanyGroupCode.
			xExt.ExternalBinds.Add(@"CompanyGroupCode", GetExternalField(xExt, @"CompanyGroupCode"));
			// Descrizioni
			_Company_CompanyGroup_CompanyGroupName = CreateExternalField(xExt, @"CompanyGroupName");
			xExt.AddField(_Company_CompanyGroup_CompanyGroupName);
			#endregion tabella CompanyGroup
			#region tabella AccountsChartModel
			xExt = Tables[@"Company"].CreateExternalTable();
			_Company_AccountsChartModel = xExt;
			xExt.Alias = @"AccountsChartModel";
			xExt.LocalAlias = @"AccountsChartModel";
			xExt.ExternalBusinessName = @"BelriVel.eFiscali.SharedObjects.BS.AccountsChartModelBS";
			xExt.ForeignTableAlias = @"Company";
			xExt.RelationType = RelationsType.Master;
		
			xExt.DBName = GetExternalTableDBName(xExt);
			xExt.SubstituteStatement = GetExternalTableSubstituteStatement(xExt);
			Tables[@"Company"].AddExternalTable(xExt);
			// AccountsChartModel is the only lookup bound on two columns. A model is matched by
			// its company group and its model code together, so both local columns must be filled.
			xExt.ExternalBinds.Add(@"CompanyGroupCode", GetExternalField(xExt, @"CompanyGroupCode"));
			xExt.ExternalBinds.Add(@"ModelCode", GetExternalField(xExt, @"ModelCode"));
			// Descrizioni
			_Company_AccountsChartModel_CompanyGroupCode = CreateExternalField(xExt, @"CompanyGroupCode");
			xExt.AddField(_Company_AccountsChartModel_CompanyGroupCode);
			_Company_AccountsChartModel_ModelName = CreateExternalField(xExt, @"ModelName");
			xExt.AddField(_Company_AccountsChartModel_ModelName);
			#endregion tabella AccountsChartModel
			#region tabella Position
			xExt = Tables[@"Company"].CreateExternalTable();
			_Company_Position = xExt;
			xExt.Alias = @"Position";
			xExt.LocalAlias = @"Position";
			xExt.ExternalBusinessName = @"BelriVel.eFiscali.SharedObjects.BS.PositionBS";
			xExt.ForeignTableAlias = @"Company";
			// Position is a Child relation, consistent with PositionCode being optional on the
			// main table.
			xExt.RelationType = RelationsType.Child;
		
			xExt.DBName = GetExternalTableDBName(xExt);
			xExt.SubstituteStatement = GetExternalTableSubstituteStatement(xExt);
			Tables[@"Company"].AddExternalTable(xExt);
			// The local PositionCode binds to a lookup field with the same name.
			xExt.ExternalBinds.Add(@"PositionCode", GetExternalField(xExt, @"PositionCode"));
			// Descrizioni
			_Company_Position_PositionName = CreateExternalField(xExt, @"PositionName");
			xExt.AddField(_Company_Position_PositionName);
			#endregion tabella Position
			#region tabella Ateco2007
			xExt = Tables[@"Company"].CreateExternalTable();
			_Company_Ateco2007 = xExt;
			// Alias and LocalAlias differ only in this block. Alias follows the lookup's business
			// name, while LocalAlias is the short name used on the Company side.
			xExt.Alias = @"Ateco2007Code";
			xExt.LocalAlias = @"Ateco2007";
			xExt.ExternalBusinessName = @"BelriVel.eFiscali.SharedObjects.BS.Ateco2007CodeBS";
			xExt.ForeignTableAlias = @"Company";
			xExt.RelationType = RelationsType.Child;
		
			xExt.DBName = GetExternalTableDBName(xExt);
			xExt.SubstituteStatement = GetExternalTableSubstituteStatement(xExt);
			Tables[@"Company"].AddExternalTable(xExt);
			// The binding pairs the local Ateco2007Code column with the lookup's AtecoCode field.
			// This is the only binding here whose two names differ, so renaming either side means
			// updating this string.
			xExt.ExternalBinds.Add(@"Ateco2007Code", GetExternalField(xExt, @"AtecoCode"));
			// Descrizioni
			_Company_Ateco2007_Ateco2007Description = CreateExternalField(xExt, @"Ateco2007Description");
			xExt.AddField(_Company_Ateco2007_Ateco2007Description);
			#endregion tabella Ateco2007
		}
		#endregion Definizione delle tabelle esterne dell'entità
	}
}
