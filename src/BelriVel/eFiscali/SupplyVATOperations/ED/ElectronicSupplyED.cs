/*
 * Describes how the framework stores the electronic supply entity: one main table with sixteen
 * columns and a timestamp column, plus two lookup tables reached through foreign keys. The
 * constructor records only the names of the matching business, data-layer and dataset types and
 * builds no descriptors. MasterEntitiesDefinition creates the main table and its columns and
 * registers them. ExternalEntitiesDefinition then attaches the company and intermediary lookups to
 * that table. Each public property first calls InternalMakeDefinition with a definition stage and
 * then returns its backing field. The external stage fetches the main table from the Tables
 * collection by name, so it depends on the master stage having registered the table first.
 */
using System;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    /// <summary>
    /// Entity definition for the electronic supply record. Every descriptor field below starts as
    /// null and is assigned only inside the two protected definition overrides. The public
    /// properties are the way to read these fields, because each one calls InternalMakeDefinition
    /// first and relies on it to have run the override that assigns the field.
    /// </summary>
    [Serializable()]
    public class ElectronicSupplyED : EntityDefinition
    {
        #region Field descriptor delle tabelle

        #region ElectronicSupply

        /// <summary>
        /// Main table descriptor, registered under the alias ElectronicSupply. Its key has four
        /// fields, each marked KeyField and not nullable: CompanyCode, VATYear, InitialPeriodDate
        /// and ElectronicSupplyType. Two supplies for the same company and year must therefore
        /// differ in period start or in supply type.
        /// </summary>
        private ITableDescriptorView _ElectronicSupply;
        /// <summary>
        /// Enumerated column that may be null. Its enum type is wrapped in Nullable, and it still
        /// has a preset default value.
        /// </summary>
        private EnumeratedFieldDescriptor _ElectronicSupply_CommitmentType;
        private StringFieldDescriptor _ElectronicSupply_CompanyCode;
        private EnumeratedFieldDescriptor _ElectronicSupply_ElectronicSupplyPeriodicity;
        private BoolFieldDescriptor _ElectronicSupply_GeneratedRecord;
        private StringFieldDescriptor _ElectronicSupply_IntermediaryCode;
        private DatetimeFieldDescriptor _ElectronicSupply_MadeDate;
        private NumericFieldDescriptor _ElectronicSupply_MadeUser;
        private DatetimeFieldDescriptor _ElectronicSupply_UpdateDate;
        private NumericFieldDescriptor _ElectronicSupply_UpdateUser;
        /// <summary>
        /// Key column that holds a positive year of up to four digits. Both lookup tables also use
        /// it as their first bind column.
        /// </summary>
        private NumericFieldDescriptor _ElectronicSupply_VATYear;
        private DateFieldDescriptor _ElectronicSupply_CommitmentDate;
        private DateFieldDescriptor _ElectronicSupply_InitialPeriodDate;
        private DateFieldDescriptor _ElectronicSupply_FinalPeriodDate;
        private DateFieldDescriptor _ElectronicSupply_FileDate;
        private DateFieldDescriptor _ElectronicSupply_ReportDate;
        private EnumeratedFieldDescriptor _ElectronicSupply_ElectronicSupplyType;
        /// <summary>
        /// Row-version column, which is later assigned to the table as its TimeStampField.
        /// </summary>
        private TimeStampFieldDescriptor _ElectronicSupply_Version;
        #endregion
        #region External tables

        #region ElectronicSupply_Company

        /// <summary>
        /// Lookup view for the company, joined on VATYear and CompanyCode. It is assigned only in
        /// ExternalEntitiesDefinition.
        /// </summary>
        private IExternalTableDescriptorView _ElectronicSupply_Company;
        /// <summary>
        /// Company name column, read through the company lookup and not stored in the
        /// ElectronicSupply table itself.
        /// </summary>
        private GenericFieldDescriptor _ElectronicSupply_Company_CompanyName;

        #endregion
        #region ElectronicSupply_Intermediary

        /// <summary>
        /// Lookup view for the intermediary, joined on VATYear and IntermediaryCode.
        /// IntermediaryCode is a column the main table allows to be null.
        /// </summary>
        private IExternalTableDescriptorView _ElectronicSupply_Intermediary;
        /// <summary>
        /// Intermediary name column, read through the intermediary lookup.
        /// </summary>
        private GenericFieldDescriptor _ElectronicSupply_Intermediary_IntermediaryName;

        #endregion

        #endregion

        #endregion
        #region Property per accedere ai field descriptor delle tabelle

        /// <summary>
        /// ElectronicSupply: Tabella delle forniture telematiche
        /// </summary>
        public ITableDescriptorView ElectronicSupply
        {
            // Every getter in this region does the same two steps: it asks the base class for the
            // MasterEntitiesDefinition stage, then returns the backing field. Only
            // MasterEntitiesDefinition assigns these fields, so reading a field without the
            // InternalMakeDefinition call would give null until the table had been defined.
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _ElectronicSupply;
            }
        }

        /// <summary>
        /// CommitmentType: Tipo impegno
        /// </summary>
        public EnumeratedFieldDescriptor ElectronicSupply_CommitmentType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _ElectronicSupply_CommitmentType;
            }
        }

        /// <summary>
        /// CompanyCode: Codice azienda
        /// </summary>
        public StringFieldDescriptor ElectronicSupply_CompanyCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _ElectronicSupply_CompanyCode;
            }
        }

        /// <summary>
        /// ElectronicSupplyPeriodicity: Periodicità fornitura
        /// </summary>
        public EnumeratedFieldDescriptor ElectronicSupply_ElectronicSupplyPeriodicity
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _ElectronicSupply_ElectronicSupplyPeriodicity;
            }
        }

        /// <summary>
        /// GeneratedRecord: Fornitura generata in automatico
        /// </summary>
        public BoolFieldDescriptor ElectronicSupply_GeneratedRecord
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _ElectronicSupply_GeneratedRecord;
            }
        }

        /// <summary>
        /// IntermediaryCode: Codice intermediario
        /// </summary>
        public StringFieldDescriptor ElectronicSupply_IntermediaryCode
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _ElectronicSupply_IntermediaryCode;
            }
        }

        /// <summary>
        /// MadeDate: Data creazione
        /// </summary>
        public DatetimeFieldDescriptor ElectronicSupply_MadeDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _ElectronicSupply_MadeDate;
            }
        }

        /// <summary>
        /// MadeUser: Utente creazione
        /// </summary>
        public NumericFieldDescriptor ElectronicSupply_MadeUser
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _ElectronicSupply_MadeUser;
            }
        }

        /// <summary>
        /// UpdateDate: Data modifica
        /// </summary>
        public DatetimeFieldDescriptor ElectronicSupply_UpdateDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _ElectronicSupply_UpdateDate;
            }
        }

        /// <summary>
        /// UpdateUser: Utente modifica
        /// </summary>
        public NumericFieldDescriptor ElectronicSupply_UpdateUser
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _ElectronicSupply_UpdateUser;
            }
        }

        /// <summary>
        /// VATYear: Anno
        /// </summary>
        public NumericFieldDescriptor ElectronicSupply_VATYear
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _ElectronicSupply_VATYear;
            }
        }

        /// <summary>
        /// CommitmentDate: Data impegno
        /// </summary>
        public DateFieldDescriptor ElectronicSupply_CommitmentDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _ElectronicSupply_CommitmentDate;
            }
        }

        /// <summary>
        /// InitialPeriodDate: Data iniziale del periodo
        /// </summary>
        public DateFieldDescriptor ElectronicSupply_InitialPeriodDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _ElectronicSupply_InitialPeriodDate;
            }
        }

        /// <summary>
        /// FinalPeriodDate: Data finale del periodo
        /// </summary>
        public DateFieldDescriptor ElectronicSupply_FinalPeriodDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _ElectronicSupply_FinalPeriodDate;
            }
        }

        /// <summary>
        /// FileDate: Data generazione archivio forniture
        /// </summary>
        public DateFieldDescriptor ElectronicSupply_FileDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _ElectronicSupply_FileDate;
            }
        }

        /// <summary>
        /// ReportDate: Data generazione report voci-saldi
        /// </summary>
        public DateFieldDescriptor ElectronicSupply_ReportDate
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _ElectronicSupply_ReportDate;
            }
        }

        /// <summary>
        /// ElectronicSupplyType: Tipo fornitura
        /// </summary>
        public EnumeratedFieldDescriptor ElectronicSupply_ElectronicSupplyType
        {
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _ElectronicSupply_ElectronicSupplyType;
            }
        }

        /// <summary>
        /// Version:
        /// </summary>
        public TimeStampFieldDescriptor ElectronicSupply_Version
        {
            get
            {
                // Version is requested at the master stage like the ordinary columns, because
                // MasterEntitiesDefinition also creates it.
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntitiesDefinition);
                return _ElectronicSupply_Version;
            }
        }


        #endregion
        #region Property per accedere ai field descriptor delle tabelle esterne

        /// <summary>
        /// Company: 
        /// </summary>
        public IExternalTableDescriptorView ElectronicSupply_Company
        {
            // The lookup views and the lookup fields request different stages. The view getters
            // ask for ExternalTableDescriptorInitPhase, while the field getters ask for
            // ExternalEntities. Both kinds of field are assigned only in
            // ExternalEntitiesDefinition, so what each getter returns depends on which of those
            // stages leads InternalMakeDefinition to run that method.
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.ExternalTableDescriptorInitPhase);
                return _ElectronicSupply_Company;
            }
        }

        /// <summary>
        /// CompanyName: Ragione sociale
        /// </summary>
        public GenericFieldDescriptor ElectronicSupply_Company_CompanyName
        {
            // Name column of the company lookup. Unlike the view getter above, it requests the
            // ExternalEntities stage before returning.
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
                return _ElectronicSupply_Company_CompanyName;
            }
        }
        /// <summary>
        /// Intermediary: 
        /// </summary>
        public IExternalTableDescriptorView ElectronicSupply_Intermediary
        {
            // Requests the same stage as the company view. This lookup rests on IntermediaryCode,
            // which may be null, and it uses the FKtoPKIncomplete relation type rather than the
            // company's FKtoPKCardinality.
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.ExternalTableDescriptorInitPhase);
                return _ElectronicSupply_Intermediary;
            }
        }

        /// <summary>
        /// IntermediaryName: Nome intermediario
        /// </summary>
        public GenericFieldDescriptor ElectronicSupply_Intermediary_IntermediaryName
        {
            // Requests the ExternalEntities stage, like the company name field.
            get
            {
                InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
                return _ElectronicSupply_Intermediary_IntermediaryName;
            }
        }

        #endregion

        /// <summary>
        /// Costruttore di ElectronicSupplyED
        /// </summary>
        /// <param name="connection">Connessione</param>
        /// <param name="infoSystem">Info di sistema</param>
        public ElectronicSupplyED(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            // The constructor sets only names and flags and builds no descriptors. A new instance
            // therefore has all descriptor fields null until a property call, through
            // InternalMakeDefinition, reaches the stage that fills them.
            BaseName = "ElectronicSupply";
            BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
            EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.ElectronicSupplyED";
            // These fully qualified names link the entity to its business, data-layer and dataset
            // types and to its objects namespace. They are plain strings, so the compiler does not
            // check them against the types they name; renaming one of those types would not show
            // up as a build error.
            BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.ElectronicSupplyBS";
            DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.ElectronicSupplyDL";
            DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.ElectronicSupplyDataSet";
            TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
            Description = "ElectronicSupply";
            StaticData = false;
        }

        /// <summary>
        /// Builds the main table and its columns with one repeated pattern. For each column it
        /// creates a descriptor from the table, sets alias, database name, captions, nullability,
        /// key flag and type-specific settings, then adds it with AddField. The table is registered
        /// with AddTable before any column is created. The four audit descriptors and the version
        /// descriptor are added as ordinary fields first and then also assigned to dedicated table
        /// properties.
        /// </summary>
        protected override void MasterEntitiesDefinition()
        {

            // Shared scratch value for string lengths. Each string column sets it again just
            // before use, so both code columns end up with length 10.
            Int32 DefaultLength;

            #region tabelle

            #region  ElectronicSupply

            // Alias and DBName are both ElectronicSupply. ExternalEntitiesDefinition later finds
            // the table by that same name.
            _ElectronicSupply = CreateTable();
            _ElectronicSupply.Alias = "ElectronicSupply";
            _ElectronicSupply.DBName = "ElectronicSupply";
            _ElectronicSupply.Description = "Tabella delle forniture telematiche";
            // Registering the table here puts it in the base class's Tables collection, which
            // ExternalEntitiesDefinition reads from.
            AddTable(_ElectronicSupply);
 
            #region CommitmentType

            _ElectronicSupply_CommitmentType = _ElectronicSupply.CreateEnumeratedField();
            _ElectronicSupply_CommitmentType.Alias = "CommitmentType";
            _ElectronicSupply_CommitmentType.DBName = "CommitmentType";
            _ElectronicSupply_CommitmentType.LabelDescription = "Tipo impegno";
            _ElectronicSupply_CommitmentType.StatusBarDescription = "Tipo impegno";
            _ElectronicSupply_CommitmentType.ToolTipDescription = "Tipo impegno";
            // The three description IDs are set to null here and on most other columns, leaving
            // only the literal captions set above. The two code columns and the version column do
            // not set them at all.
            _ElectronicSupply_CommitmentType.LabelDescriptionID = null;
            _ElectronicSupply_CommitmentType.StatusbarDescriptionID = null;
            _ElectronicSupply_CommitmentType.TooltipDescriptionID = null;
            _ElectronicSupply_CommitmentType.Nullable = true;
            _ElectronicSupply_CommitmentType.KeyField = false;

            // The enum type is wrapped in Nullable, which matches Nullable = true above. The
            // periodicity and supply-type columns are not nullable and use the bare enum type
            // instead.
            _ElectronicSupply_CommitmentType.EnumeratedType = typeof(Nullable<BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType>); 
            _ElectronicSupply_CommitmentType.UnboundField = false;
            // A default enum member is given even though this column accepts null.
            _ElectronicSupply_CommitmentType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio;
            _ElectronicSupply.AddField(_ElectronicSupply_CommitmentType);
            #endregion
            #region CompanyCode

            _ElectronicSupply_CompanyCode = _ElectronicSupply.CreateStringField();
            _ElectronicSupply_CompanyCode.Alias = "CompanyCode";
            _ElectronicSupply_CompanyCode.DBName = "CompanyCode";
            _ElectronicSupply_CompanyCode.LabelDescription = "Codice azienda";
            _ElectronicSupply_CompanyCode.StatusBarDescription = "Codice azienda";
            _ElectronicSupply_CompanyCode.ToolTipDescription = "Codice azienda";
            _ElectronicSupply_CompanyCode.Nullable = false;
            // First of the four key columns. Every key column in this table is declared
            // non-nullable.
            _ElectronicSupply_CompanyCode.KeyField = true;
            // Length 10 with AllowedChars VisibleWithoutSpace. Under these settings a code such as
            // ABC123 fits, while a code with a space, or one longer than ten characters, does not.
            DefaultLength = 10;
              _ElectronicSupply_CompanyCode.Length = DefaultLength;
            _ElectronicSupply_CompanyCode.AllowedChars = AllowedChars.VisibleWithoutSpace;
            _ElectronicSupply_CompanyCode.ZeroFilled = false;
            _ElectronicSupply.AddField(_ElectronicSupply_CompanyCode);
            #endregion
            #region ElectronicSupplyPeriodicity

            _ElectronicSupply_ElectronicSupplyPeriodicity = _ElectronicSupply.CreateEnumeratedField();
            _ElectronicSupply_ElectronicSupplyPeriodicity.Alias = "ElectronicSupplyPeriodicity";
            _ElectronicSupply_ElectronicSupplyPeriodicity.DBName = "ElectronicSupplyPeriodicity";
            _ElectronicSupply_ElectronicSupplyPeriodicity.LabelDescription = "Periodicità fornitura";
            _ElectronicSupply_ElectronicSupplyPeriodicity.StatusBarDescription = "Periodicità fornitura";
            _ElectronicSupply_ElectronicSupplyPeriodicity.ToolTipDescription = "Periodicità fornitura";
            _ElectronicSupply_ElectronicSupplyPeriodicity.LabelDescriptionID = null;
            _ElectronicSupply_ElectronicSupplyPeriodicity.StatusbarDescriptionID = null;
            _ElectronicSupply_ElectronicSupplyPeriodicity.TooltipDescriptionID = null;
            // Periodicity is required. Unlike the other two enumerated columns, it is given no
            // DefaultValue.
            _ElectronicSupply_ElectronicSupplyPeriodicity.Nullable = false;
            _ElectronicSupply_ElectronicSupplyPeriodicity.KeyField = false;


            _ElectronicSupply_ElectronicSupplyPeriodicity.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ElectronicSupplyPeriodicity);
            _ElectronicSupply_ElectronicSupplyPeriodicity.UnboundField = false;
            _ElectronicSupply.AddField(_ElectronicSupply_ElectronicSupplyPeriodicity);
            #endregion
            #region GeneratedRecord

            _ElectronicSupply_GeneratedRecord = _ElectronicSupply.CreateBoolField();
            _ElectronicSupply_GeneratedRecord.Alias = "GeneratedRecord";
            _ElectronicSupply_GeneratedRecord.DBName = "GeneratedRecord";
            _ElectronicSupply_GeneratedRecord.LabelDescription = "Fornitura generata in automatico";
            _ElectronicSupply_GeneratedRecord.StatusBarDescription = "Fornitura generata in automatico";
            _ElectronicSupply_GeneratedRecord.ToolTipDescription = "Fornitura generata in automatico";
            _ElectronicSupply_GeneratedRecord.LabelDescriptionID = null;
            _ElectronicSupply_GeneratedRecord.StatusbarDescriptionID = null;
            _ElectronicSupply_GeneratedRecord.TooltipDescriptionID = null;
            _ElectronicSupply_GeneratedRecord.Nullable = true;
            _ElectronicSupply_GeneratedRecord.KeyField = false;
            _ElectronicSupply_GeneratedRecord.UnboundField = false;
            // The default is parsed from the literal False through AlrilixBool, even though the
            // column itself allows null.
            _ElectronicSupply_GeneratedRecord.DefaultValue = AlrilixBool.Parse("False");
            _ElectronicSupply.AddField(_ElectronicSupply_GeneratedRecord);
            #endregion
            #region IntermediaryCode

            _ElectronicSupply_IntermediaryCode = _ElectronicSupply.CreateStringField();
            _ElectronicSupply_IntermediaryCode.Alias = "IntermediaryCode";
            _ElectronicSupply_IntermediaryCode.DBName = "IntermediaryCode";
            _ElectronicSupply_IntermediaryCode.LabelDescription = "Codice intermediario";
            _ElectronicSupply_IntermediaryCode.StatusBarDescription = "Codice intermediario";
            _ElectronicSupply_IntermediaryCode.ToolTipDescription = "Codice intermediario";
            // Nullable and not part of the key. The intermediary lookup joins on this column, so a
            // row can exist without any intermediary code.
            _ElectronicSupply_IntermediaryCode.Nullable = true;
            _ElectronicSupply_IntermediaryCode.KeyField = false;
            // DefaultLength is set to 10 again instead of reusing the value CompanyCode left
            // behind. This keeps the length correct even if the column blocks are reordered.
            DefaultLength = 10;
              _ElectronicSupply_IntermediaryCode.Length = DefaultLength;
            _ElectronicSupply_IntermediaryCode.AllowedChars = AllowedChars.VisibleWithoutSpace;
            _ElectronicSupply_IntermediaryCode.ZeroFilled = false;
            _ElectronicSupply.AddField(_ElectronicSupply_IntermediaryCode);
            #endregion
            #region MadeDate

            _ElectronicSupply_MadeDate = _ElectronicSupply.CreateDatetimeField();
            _ElectronicSupply_MadeDate.Alias = "MadeDate";
            _ElectronicSupply_MadeDate.DBName = "MadeDate";
            _ElectronicSupply_MadeDate.LabelDescription = "Data creazione";
            _ElectronicSupply_MadeDate.StatusBarDescription = "Data creazione";
            _ElectronicSupply_MadeDate.ToolTipDescription = "Data creazione";
            _ElectronicSupply_MadeDate.LabelDescriptionID = null;
            _ElectronicSupply_MadeDate.StatusbarDescriptionID = null;
            _ElectronicSupply_MadeDate.TooltipDescriptionID = null;
            _ElectronicSupply_MadeDate.Nullable = true;
            _ElectronicSupply_MadeDate.KeyField = false;
            _ElectronicSupply_MadeDate.UnboundField = false;
            _ElectronicSupply.AddField(_ElectronicSupply_MadeDate);

            // After being added as a normal column, this descriptor is also assigned to the
            // table's MadeDate slot. MadeUser, UpdateDate and UpdateUser get the same treatment
            // below, so the table knows its four audit columns by role.
            _ElectronicSupply.MadeDate = _ElectronicSupply_MadeDate;
            #endregion
            #region MadeUser

            _ElectronicSupply_MadeUser = _ElectronicSupply.CreateNumericField();
            _ElectronicSupply_MadeUser.Alias = "MadeUser";
            _ElectronicSupply_MadeUser.DBName = "MadeUser";
            _ElectronicSupply_MadeUser.LabelDescription = "Utente creazione";
            _ElectronicSupply_MadeUser.StatusBarDescription = "Utente creazione";
            _ElectronicSupply_MadeUser.ToolTipDescription = "Utente creazione";
            _ElectronicSupply_MadeUser.LabelDescriptionID = null;
            _ElectronicSupply_MadeUser.StatusbarDescriptionID = null;
            _ElectronicSupply_MadeUser.TooltipDescriptionID = null;
            _ElectronicSupply_MadeUser.Nullable = true;
            _ElectronicSupply_MadeUser.KeyField = false;
            _ElectronicSupply_MadeUser.UnboundField = false;
            // Stored as Int32 with ten precision digits and no decimals. Ten digits covers the
            // largest Int32 value, 2147483647. PositiveAndZero accepts 0 but rejects negative
            // values.
            _ElectronicSupply_MadeUser.Type = AlrilixDbTypes.Int32;
            _ElectronicSupply_MadeUser.AllowedSigns = AllowedSigns.PositiveAndZero;
            _ElectronicSupply_MadeUser.Rounding = Roundings.Round;
            _ElectronicSupply_MadeUser.PrecisionDigits = 10;
            _ElectronicSupply_MadeUser.DecimalDigits = 0;
            _ElectronicSupply.AddField(_ElectronicSupply_MadeUser);

            _ElectronicSupply.MadeUser = _ElectronicSupply_MadeUser;
            #endregion
            #region UpdateDate

            _ElectronicSupply_UpdateDate = _ElectronicSupply.CreateDatetimeField();
            _ElectronicSupply_UpdateDate.Alias = "UpdateDate";
            _ElectronicSupply_UpdateDate.DBName = "UpdateDate";
            _ElectronicSupply_UpdateDate.LabelDescription = "Data modifica";
            _ElectronicSupply_UpdateDate.StatusBarDescription = "Data modifica";
            _ElectronicSupply_UpdateDate.ToolTipDescription = "Data modifica";
            _ElectronicSupply_UpdateDate.LabelDescriptionID = null;
            _ElectronicSupply_UpdateDate.StatusbarDescriptionID = null;
            _ElectronicSupply_UpdateDate.TooltipDescriptionID = null;
            _ElectronicSupply_UpdateDate.Nullable = true;
            _ElectronicSupply_UpdateDate.KeyField = false;
            _ElectronicSupply_UpdateDate.UnboundField = false;
            _ElectronicSupply.AddField(_ElectronicSupply_UpdateDate);

            // UpdateDate is linked to its table slot in the same way as the creation columns.
            _ElectronicSupply.UpdateDate = _ElectronicSupply_UpdateDate;
            #endregion
            #region UpdateUser

            _ElectronicSupply_UpdateUser = _ElectronicSupply.CreateNumericField();
            _ElectronicSupply_UpdateUser.Alias = "UpdateUser";
            _ElectronicSupply_UpdateUser.DBName = "UpdateUser";
            _ElectronicSupply_UpdateUser.LabelDescription = "Utente modifica";
            _ElectronicSupply_UpdateUser.StatusBarDescription = "Utente modifica";
            _ElectronicSupply_UpdateUser.ToolTipDescription = "Utente modifica";
            _ElectronicSupply_UpdateUser.LabelDescriptionID = null;
            _ElectronicSupply_UpdateUser.StatusbarDescriptionID = null;
            _ElectronicSupply_UpdateUser.TooltipDescriptionID = null;
            _ElectronicSupply_UpdateUser.Nullable = true;
            _ElectronicSupply_UpdateUser.KeyField = false;
            _ElectronicSupply_UpdateUser.UnboundField = false;
            // Uses the same numeric settings as MadeUser, so both user columns accept the same
            // range.
            _ElectronicSupply_UpdateUser.Type = AlrilixDbTypes.Int32;
            _ElectronicSupply_UpdateUser.AllowedSigns = AllowedSigns.PositiveAndZero;
            _ElectronicSupply_UpdateUser.Rounding = Roundings.Round;
            _ElectronicSupply_UpdateUser.PrecisionDigits = 10;
            _ElectronicSupply_UpdateUser.DecimalDigits = 0;
            _ElectronicSupply.AddField(_ElectronicSupply_UpdateUser);

            _ElectronicSupply.UpdateUser = _ElectronicSupply_UpdateUser;
            #endregion
            #region VATYear

            _ElectronicSupply_VATYear = _ElectronicSupply.CreateNumericField();
            _ElectronicSupply_VATYear.Alias = "VATYear";
            _ElectronicSupply_VATYear.DBName = "VATYear";
            _ElectronicSupply_VATYear.LabelDescription = "Anno";
            _ElectronicSupply_VATYear.StatusBarDescription = "Anno";
            _ElectronicSupply_VATYear.ToolTipDescription = "Anno";
            _ElectronicSupply_VATYear.LabelDescriptionID = null;
            _ElectronicSupply_VATYear.StatusbarDescriptionID = null;
            _ElectronicSupply_VATYear.TooltipDescriptionID = null;
            _ElectronicSupply_VATYear.Nullable = false;
            // Second key column, not nullable.
            _ElectronicSupply_VATYear.KeyField = true;
            _ElectronicSupply_VATYear.UnboundField = false;
            _ElectronicSupply_VATYear.Type = AlrilixDbTypes.Int32;
            // Positive rejects zero, and four precision digits with no decimals caps the value at
            // four digits. The accepted range is therefore 1 to 9999.
            _ElectronicSupply_VATYear.AllowedSigns = AllowedSigns.Positive;
            _ElectronicSupply_VATYear.Rounding = Roundings.Round;
            _ElectronicSupply_VATYear.PrecisionDigits = 4;
            _ElectronicSupply_VATYear.DecimalDigits = 0;
            _ElectronicSupply.AddField(_ElectronicSupply_VATYear);
            #endregion
            #region CommitmentDate

            _ElectronicSupply_CommitmentDate = _ElectronicSupply.CreateDateField();
            _ElectronicSupply_CommitmentDate.Alias = "CommitmentDate";
            _ElectronicSupply_CommitmentDate.DBName = "CommitmentDate";
            _ElectronicSupply_CommitmentDate.LabelDescription = "Data impegno";
            _ElectronicSupply_CommitmentDate.StatusBarDescription = "Data impegno";
            _ElectronicSupply_CommitmentDate.ToolTipDescription = "Data impegno";
            _ElectronicSupply_CommitmentDate.LabelDescriptionID = null;
            _ElectronicSupply_CommitmentDate.StatusbarDescriptionID = null;
            _ElectronicSupply_CommitmentDate.TooltipDescriptionID = null;
            _ElectronicSupply_CommitmentDate.Nullable = true;
            _ElectronicSupply_CommitmentDate.KeyField = false;
            _ElectronicSupply_CommitmentDate.UnboundField = false;
            _ElectronicSupply.AddField(_ElectronicSupply_CommitmentDate);
            #endregion
            #region InitialPeriodDate

            _ElectronicSupply_InitialPeriodDate = _ElectronicSupply.CreateDateField();
            _ElectronicSupply_InitialPeriodDate.Alias = "InitialPeriodDate";
            _ElectronicSupply_InitialPeriodDate.DBName = "InitialPeriodDate";
            _ElectronicSupply_InitialPeriodDate.LabelDescription = "Data iniziale del periodo";
            _ElectronicSupply_InitialPeriodDate.StatusBarDescription = "Data iniziale del periodo";
            _ElectronicSupply_InitialPeriodDate.ToolTipDescription = "Data iniziale del periodo";
            _ElectronicSupply_InitialPeriodDate.LabelDescriptionID = null;
            _ElectronicSupply_InitialPeriodDate.StatusbarDescriptionID = null;
            _ElectronicSupply_InitialPeriodDate.TooltipDescriptionID = null;
            // Third key column. The period start is what separates supplies that share the same
            // company, year and type.
            _ElectronicSupply_InitialPeriodDate.Nullable = false;
            _ElectronicSupply_InitialPeriodDate.KeyField = true;
            _ElectronicSupply_InitialPeriodDate.UnboundField = false;
            _ElectronicSupply.AddField(_ElectronicSupply_InitialPeriodDate);
            #endregion
            #region FinalPeriodDate

            _ElectronicSupply_FinalPeriodDate = _ElectronicSupply.CreateDateField();
            _ElectronicSupply_FinalPeriodDate.Alias = "FinalPeriodDate";
            _ElectronicSupply_FinalPeriodDate.DBName = "FinalPeriodDate";
            _ElectronicSupply_FinalPeriodDate.LabelDescription = "Data finale del periodo";
            _ElectronicSupply_FinalPeriodDate.StatusBarDescription = "Data finale del periodo";
            _ElectronicSupply_FinalPeriodDate.ToolTipDescription = "Data finale del periodo";
            _ElectronicSupply_FinalPeriodDate.LabelDescriptionID = null;
            _ElectronicSupply_FinalPeriodDate.StatusbarDescriptionID = null;
            _ElectronicSupply_FinalPeriodDate.TooltipDescriptionID = null;
            // Required but not part of the key. As a result, two rows with the same company, year,
            // type and start date cannot differ only in their end date.
            _ElectronicSupply_FinalPeriodDate.Nullable = false;
            _ElectronicSupply_FinalPeriodDate.KeyField = false;
            _ElectronicSupply_FinalPeriodDate.UnboundField = false;
            _ElectronicSupply.AddField(_ElectronicSupply_FinalPeriodDate);
            #endregion
            #region FileDate

            _ElectronicSupply_FileDate = _ElectronicSupply.CreateDateField();
            _ElectronicSupply_FileDate.Alias = "FileDate";
            _ElectronicSupply_FileDate.DBName = "FileDate";
            _ElectronicSupply_FileDate.LabelDescription = "Data generazione archivio forniture";
            _ElectronicSupply_FileDate.StatusBarDescription = "Data generazione archivio forniture";
            _ElectronicSupply_FileDate.ToolTipDescription = "Data generazione archivio forniture";
            _ElectronicSupply_FileDate.LabelDescriptionID = null;
            _ElectronicSupply_FileDate.StatusbarDescriptionID = null;
            _ElectronicSupply_FileDate.TooltipDescriptionID = null;
            // Nullable, like ReportDate below, so a row can be saved with neither of these dates
            // set.
            _ElectronicSupply_FileDate.Nullable = true;
            _ElectronicSupply_FileDate.KeyField = false;
            _ElectronicSupply_FileDate.UnboundField = false;
            _ElectronicSupply.AddField(_ElectronicSupply_FileDate);
            #endregion
            #region ReportDate

            _ElectronicSupply_ReportDate = _ElectronicSupply.CreateDateField();
            _ElectronicSupply_ReportDate.Alias = "ReportDate";
            _ElectronicSupply_ReportDate.DBName = "ReportDate";
            _ElectronicSupply_ReportDate.LabelDescription = "Data generazione report voci-saldi";
            _ElectronicSupply_ReportDate.StatusBarDescription = "Data generazione report voci-saldi";
            _ElectronicSupply_ReportDate.ToolTipDescription = "Data generazione report voci-saldi";
            _ElectronicSupply_ReportDate.LabelDescriptionID = null;
            _ElectronicSupply_ReportDate.StatusbarDescriptionID = null;
            _ElectronicSupply_ReportDate.TooltipDescriptionID = null;
            _ElectronicSupply_ReportDate.Nullable = true;
            _ElectronicSupply_ReportDate.KeyField = false;
            _ElectronicSupply_ReportDate.UnboundField = false;
            _ElectronicSupply.AddField(_ElectronicSupply_ReportDate);
            #endregion
            #region ElectronicSupplyType

            _ElectronicSupply_ElectronicSupplyType = _ElectronicSupply.CreateEnumeratedField();
            _ElectronicSupply_ElectronicSupplyType.Alias = "ElectronicSupplyType";
            _ElectronicSupply_ElectronicSupplyType.DBName = "ElectronicSupplyType";
            _ElectronicSupply_ElectronicSupplyType.LabelDescription = "Tipo fornitura";
            _ElectronicSupply_ElectronicSupplyType.StatusBarDescription = "Tipo fornitura";
            _ElectronicSupply_ElectronicSupplyType.ToolTipDescription = "Tipo fornitura";
            _ElectronicSupply_ElectronicSupplyType.LabelDescriptionID = null;
            _ElectronicSupply_ElectronicSupplyType.StatusbarDescriptionID = null;
            _ElectronicSupply_ElectronicSupplyType.TooltipDescriptionID = null;
            _ElectronicSupply_ElectronicSupplyType.Nullable = false;
            // Fourth key column. It is the only key column given a DefaultValue, which is
            // Comunicazione_Black_list.
            _ElectronicSupply_ElectronicSupplyType.KeyField = true;


            _ElectronicSupply_ElectronicSupplyType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ElectronicSupplyType);
            _ElectronicSupply_ElectronicSupplyType.UnboundField = false;
            _ElectronicSupply_ElectronicSupplyType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.ElectronicSupplyType.Comunicazione_Black_list;
            _ElectronicSupply.AddField(_ElectronicSupply_ElectronicSupplyType);
            #endregion
            #region Version

            // Timestamp column with no captions and no description IDs, unlike the other columns.
            _ElectronicSupply_Version = _ElectronicSupply.CreateTimeStampField();
            _ElectronicSupply_Version.Alias = "Version";
            _ElectronicSupply_Version.DBName = "Version";
            _ElectronicSupply_Version.Nullable = true;
            _ElectronicSupply_Version.KeyField = false;
            _ElectronicSupply.AddField(_ElectronicSupply_Version);

            // The field is first added as a normal column and then registered as TimeStampField,
            // which makes it the table's row-version column.
            _ElectronicSupply.TimeStampField = _ElectronicSupply_Version;
            #endregion

            #endregion

            #endregion

        }

        /// <summary>
        /// Attaches the company and intermediary lookups to the main table, and both blocks follow
        /// the same order. Each block creates the external table from the main table, then sets its
        /// aliases, business name, foreign table alias and relation type, derives DBName and
        /// SubstituteStatement from the configured descriptor, and registers it on the main table.
        /// It then adds the bind columns, and finally creates and adds the single lookup field.
        /// </summary>
        protected override void ExternalEntitiesDefinition()
        {
            #region tabelle esterne

            #region ElectronicSupply_Company

            // Fetches the main table by name rather than through _ElectronicSupply. This only
            // works if MasterEntitiesDefinition has already registered the table under the name
            // ElectronicSupply.
            ITableDescriptorView T0 = Tables["ElectronicSupply"];

            _ElectronicSupply_Company = T0.CreateExternalTable();
            _ElectronicSupply_Company.Alias = "Company";
            _ElectronicSupply_Company.LocalAlias = "Company";
            _ElectronicSupply_Company.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.CompanyBS";
            _ElectronicSupply_Company.ForeignTableAlias = "ElectronicSupply";
            // The company lookup uses FKtoPKCardinality, while the intermediary lookup below uses
            // FKtoPKIncomplete. The company side binds on CompanyCode, a required key column,
            // whereas the intermediary side binds on the nullable IntermediaryCode.
            _ElectronicSupply_Company.RelationType = RelationsType.FKtoPKCardinality;
            // Both helpers receive the descriptor being built. That is why the alias, business
            // name, foreign alias and relation type are all assigned above before these calls.
            _ElectronicSupply_Company.DBName = GetExternalTableDBName(_ElectronicSupply_Company);
            _ElectronicSupply_Company.SubstituteStatement = GetExternalTableSubstituteStatement(_ElectronicSupply_Company);
            T0.AddExternalTable(_ElectronicSupply_Company);
            // The bind names match the local key columns VATYear and CompanyCode. Each is paired
            // with the field of the same name, resolved on the company lookup.
            _ElectronicSupply_Company.ExternalBinds.Add("VATYear", GetExternalField(_ElectronicSupply_Company, "VATYear"));
            _ElectronicSupply_Company.ExternalBinds.Add("CompanyCode", GetExternalField(_ElectronicSupply_Company, "CompanyCode"));

            #region ElectronicSupply_Company_CompanyName

            // CompanyName is resolved by name on the company lookup and added to it. This is the
            // descriptor the ElectronicSupply_Company_CompanyName property returns.
            _ElectronicSupply_Company_CompanyName = CreateExternalField(_ElectronicSupply_Company, "CompanyName");
            _ElectronicSupply_Company.AddField(_ElectronicSupply_Company_CompanyName);
            #endregion

            #endregion

            #region ElectronicSupply_Intermediary

            // Same name lookup as for the company. T0 ends up referring to the same main table
            // again.
            T0 = Tables["ElectronicSupply"];

            _ElectronicSupply_Intermediary = T0.CreateExternalTable();
            _ElectronicSupply_Intermediary.Alias = "Intermediary";
            _ElectronicSupply_Intermediary.LocalAlias = "Intermediary";
            _ElectronicSupply_Intermediary.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.IntermediaryBS";
            _ElectronicSupply_Intermediary.ForeignTableAlias = "ElectronicSupply";
            _ElectronicSupply_Intermediary.RelationType = RelationsType.FKtoPKIncomplete;
            _ElectronicSupply_Intermediary.DBName = GetExternalTableDBName(_ElectronicSupply_Intermediary);
            _ElectronicSupply_Intermediary.SubstituteStatement = GetExternalTableSubstituteStatement(_ElectronicSupply_Intermediary);
            T0.AddExternalTable(_ElectronicSupply_Intermediary);
            // Binds VATYear and IntermediaryCode. VATYear is shared with the company lookup, so
            // both lookups are matched on the row's year.
            _ElectronicSupply_Intermediary.ExternalBinds.Add("VATYear", GetExternalField(_ElectronicSupply_Intermediary, "VATYear"));
            _ElectronicSupply_Intermediary.ExternalBinds.Add("IntermediaryCode", GetExternalField(_ElectronicSupply_Intermediary, "IntermediaryCode"));

            #region ElectronicSupply_Intermediary_IntermediaryName

            // IntermediaryName is resolved and added in the same way as CompanyName. It is the
            // descriptor returned by the ElectronicSupply_Intermediary_IntermediaryName property.
            _ElectronicSupply_Intermediary_IntermediaryName = CreateExternalField(_ElectronicSupply_Intermediary, "IntermediaryName");
            _ElectronicSupply_Intermediary.AddField(_ElectronicSupply_Intermediary_IntermediaryName);
            #endregion

            #endregion

            #endregion
        }
    }
}
