/*
 * Describes the data shape of an accounting-activity entity for the BelriVel framework. It has a
 * master table AccountActivity keyed by company and activity code, a detail table
 * ActivityAccountingPeriod with one row per period of an activity, a CompanyMaster lookup on each
 * table, and a one-to-many relation between the two tables. The constructor only records names.
 * The four overridden definition methods build the table, field, lookup and relation descriptors
 * into private fields, and the public getters return those fields after calling
 * InternalMakeDefinition with the stage that fills them. The later stages find tables by the alias
 * strings that earlier stages set, so those strings must agree.
 */
namespace BelriVel.eFiscali.XBRL.ED
{
    using System;
    using System.Runtime.CompilerServices;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.BaseTypes;

    
    [Serializable()]
    public partial class AccountActivityED : BelriVel.Framework.BaseBusiness.EntityDefinition
    {
        
        /// <summary>
        /// Master table descriptor. It is assigned only in MasterEntitiesDefinition and stays null
        /// until that method runs. The same holds for every field of this group, down to
        /// _AccountActivity_Version.
        /// </summary>
        private ITableDescriptorView _AccountActivity;

        /// <summary>
        /// Two-character key column of the master table. Together with _AccountActivity_CompanyCode
        /// it forms the master key that RelationEntitiesDefinition pairs with the detail table's
        /// columns of the same names.
        /// </summary>
        private StringFieldDescriptor _AccountActivity_ActivityCode;

        /// <summary>
        /// Ten-character company key column. Its alias, CompanyCode, is also the name that the
        /// CompanyMaster lookup binds on in ExternalEntitiesDefinition.
        /// </summary>
        private StringFieldDescriptor _AccountActivity_CompanyCode;

        /// <summary>
        /// First of four audit columns. After each is added to the table, it is also assigned to
        /// the table's MadeDate, MadeUser, UpdateDate or UpdateUser property, so the table
        /// descriptor knows which column fills each role.
        /// </summary>
        private DatetimeFieldDescriptor _AccountActivity_MadeDate;

        private NumericFieldDescriptor _AccountActivity_MadeUser;

        private DatetimeFieldDescriptor _AccountActivity_UpdateDate;

        private NumericFieldDescriptor _AccountActivity_UpdateUser;

        /// <summary>
        /// Required sixty-character description column. Unlike the audit columns, it is given no
        /// extra role on the table descriptor.
        /// </summary>
        private StringFieldDescriptor _AccountActivity_ActivityDescription;

        /// <summary>
        /// Version column, created with CreateTimeStampField. MasterEntitiesDefinition makes it the
        /// table's TimeStampField after adding it.
        /// </summary>
        private TimeStampFieldDescriptor _AccountActivity_Version;
        
        /// <summary>
        /// Detail table descriptor, holding the accounting periods of an activity. It and every
        /// field through _ActivityAccountingPeriod_Version are assigned only in
        /// PrimaryEntitiesDefinition.
        /// </summary>
        private ITableDescriptorView _ActivityAccountingPeriod;

        private DateFieldDescriptor _ActivityAccountingPeriod_AccountingPeriodStartDate;

        /// <summary>
        /// Enumerated column whose EnumeratedType and default are set from the BS namespace's
        /// AccountingTypeIndicator enum.
        /// </summary>
        private EnumeratedFieldDescriptor _ActivityAccountingPeriod_AccountingTypeIndicator;

        private DateFieldDescriptor _ActivityAccountingPeriod_BalanceSheetRatificationDate;

        private DatetimeFieldDescriptor _ActivityAccountingPeriod_MadeDate;

        private NumericFieldDescriptor _ActivityAccountingPeriod_MadeUser;

        private DatetimeFieldDescriptor _ActivityAccountingPeriod_UpdateDate;

        private NumericFieldDescriptor _ActivityAccountingPeriod_UpdateUser;

        /// <summary>
        /// Detail copy of the company key. It has the same ten-character length as the master
        /// column it is matched against in the relation.
        /// </summary>
        private StringFieldDescriptor _ActivityAccountingPeriod_CompanyCode;

        /// <summary>
        /// Detail copy of the activity key. It has the same two-character length as the master
        /// ActivityCode.
        /// </summary>
        private StringFieldDescriptor _ActivityAccountingPeriod_ActivityCode;

        private EnumeratedFieldDescriptor _ActivityAccountingPeriod_AccountingPeriodCondition;

        private DateFieldDescriptor _ActivityAccountingPeriod_AccountingPeriodFinalDate;

        /// <summary>
        /// Third key column of the detail table. It tells apart several periods that share one
        /// company and activity.
        /// </summary>
        private NumericFieldDescriptor _ActivityAccountingPeriod_AccountingPeriod;

        private NumericFieldDescriptor _ActivityAccountingPeriod_FiscalPeriod;

        private TimeStampFieldDescriptor _ActivityAccountingPeriod_Version;
        
        /// <summary>
        /// CompanyMaster lookup attached to AccountActivity, set in ExternalEntitiesDefinition
        /// together with the CompanyName field below.
        /// </summary>
        private IExternalTableDescriptorView _AccountActivity_CompanyMaster;

        private GenericFieldDescriptor _AccountActivity_CompanyMaster_CompanyName;

        /// <summary>
        /// CompanyMaster lookup attached to ActivityAccountingPeriod. It is a separate descriptor
        /// from the master one, even though both carry the alias CompanyMaster.
        /// </summary>
        private IExternalTableDescriptorView _ActivityAccountingPeriod_CompanyMaster;

        private GenericFieldDescriptor _ActivityAccountingPeriod_CompanyMaster_CompanyName;


        /// <summary>
        /// Passes the connection and info system to the base class, then records the names that
        /// identify this entity; no table is built here. EntityName, BusinessName, DataLayerName
        /// and DataSetName hold full type names as plain strings. Renaming any of those types is
        /// therefore not caught by the compiler and has to be mirrored here by hand.
        /// </summary>
        public AccountActivityED(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) : 
                base(connection, infoSystem)
        {
            this.BaseName = "AccountActivity";
            this.BaseNamespace = "BelriVel.eFiscali.XBRL";
            this.EntityName = "BelriVel.eFiscali.XBRL.ED.AccountActivityED";
            this.BusinessName = "BelriVel.eFiscali.XBRL.BS.AccountActivityBS";
            this.DataLayerName = "BelriVel.eFiscali.XBRL.DL.AccountActivityDL";
            this.DataSetName = "BelriVel.eFiscali.XBRL.DL.AccountActivityDataSet";
            this.TechnicalObjectsNamespace = "BelriVel.eFiscali.XBRL.Objects";
            this.Description = "AccountActivity";
            this.StaticData = false;
        }
        
        /// <summary>
        /// Each getter in this class first calls InternalMakeDefinition with a definition stage,
        /// then returns its backing field. The master-table getters pass
        /// MasterTablesDefinitionCalled. Their fields are written only inside
        /// MasterEntitiesDefinition.
        /// </summary>
        public ITableDescriptorView AccountActivity
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterTablesDefinitionCalled);
                return this._AccountActivity;
            }
        }

        /// <summary>
        /// MasterEntitiesDefinition sets this descriptor's properties through this getter rather
        /// than through the field. As a result, InternalMakeDefinition is entered again while the
        /// master stage is still running. The backing field is assigned on the line just before
        /// those settings, so the getter returns the new descriptor.
        /// </summary>
        public StringFieldDescriptor AccountActivity_ActivityCode
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterTablesDefinitionCalled);
                return this._AccountActivity_ActivityCode;
            }
        }

        public StringFieldDescriptor AccountActivity_CompanyCode
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterTablesDefinitionCalled);
                return this._AccountActivity_CompanyCode;
            }
        }

        public DatetimeFieldDescriptor AccountActivity_MadeDate
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterTablesDefinitionCalled);
                return this._AccountActivity_MadeDate;
            }
        }

        /// <summary>
        /// Returns the creation-user column. The same descriptor is also reachable through the
        /// table's MadeUser property once MasterEntitiesDefinition has run.
        /// </summary>
        public NumericFieldDescriptor AccountActivity_MadeUser
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterTablesDefinitionCalled);
                return this._AccountActivity_MadeUser;
            }
        }

        public DatetimeFieldDescriptor AccountActivity_UpdateDate
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterTablesDefinitionCalled);
                return this._AccountActivity_UpdateDate;
            }
        }

        public NumericFieldDescriptor AccountActivity_UpdateUser
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterTablesDefinitionCalled);
                return this._AccountActivity_UpdateUser;
            }
        }

        public StringFieldDescriptor AccountActivity_ActivityDescription
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterTablesDefinitionCalled);
                return this._AccountActivity_ActivityDescription;
            }
        }

        /// <summary>
        /// Returns the master version column, which is the same descriptor assigned to the table's
        /// TimeStampField.
        /// </summary>
        public TimeStampFieldDescriptor AccountActivity_Version
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterTablesDefinitionCalled);
                return this._AccountActivity_Version;
            }
        }

        /// <summary>
        /// The detail-table getters pass PrimaryTablesDefinitionCalled instead. Their fields are
        /// filled only in PrimaryEntitiesDefinition, which uses these getters in the same
        /// re-entrant way as the master stage.
        /// </summary>
        public ITableDescriptorView ActivityAccountingPeriod
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryTablesDefinitionCalled);
                return this._ActivityAccountingPeriod;
            }
        }

        public DateFieldDescriptor ActivityAccountingPeriod_AccountingPeriodStartDate
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryTablesDefinitionCalled);
                return this._ActivityAccountingPeriod_AccountingPeriodStartDate;
            }
        }

        public EnumeratedFieldDescriptor ActivityAccountingPeriod_AccountingTypeIndicator
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryTablesDefinitionCalled);
                return this._ActivityAccountingPeriod_AccountingTypeIndicator;
            }
        }

        public DateFieldDescriptor ActivityAccountingPeriod_BalanceSheetRatificationDate
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryTablesDefinitionCalled);
                return this._ActivityAccountingPeriod_BalanceSheetRatificationDate;
            }
        }

        public DatetimeFieldDescriptor ActivityAccountingPeriod_MadeDate
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryTablesDefinitionCalled);
                return this._ActivityAccountingPeriod_MadeDate;
            }
        }

        public NumericFieldDescriptor ActivityAccountingPeriod_MadeUser
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryTablesDefinitionCalled);
                return this._ActivityAccountingPeriod_MadeUser;
            }
        }

        public DatetimeFieldDescriptor ActivityAccountingPeriod_UpdateDate
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryTablesDefinitionCalled);
                return this._ActivityAccountingPeriod_UpdateDate;
            }
        }

        public NumericFieldDescriptor ActivityAccountingPeriod_UpdateUser
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryTablesDefinitionCalled);
                return this._ActivityAccountingPeriod_UpdateUser;
            }
        }

        public StringFieldDescriptor ActivityAccountingPeriod_CompanyCode
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryTablesDefinitionCalled);
                return this._ActivityAccountingPeriod_CompanyCode;
            }
        }

        public StringFieldDescriptor ActivityAccountingPeriod_ActivityCode
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryTablesDefinitionCalled);
                return this._ActivityAccountingPeriod_ActivityCode;
            }
        }

        public EnumeratedFieldDescriptor ActivityAccountingPeriod_AccountingPeriodCondition
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryTablesDefinitionCalled);
                return this._ActivityAccountingPeriod_AccountingPeriodCondition;
            }
        }

        public DateFieldDescriptor ActivityAccountingPeriod_AccountingPeriodFinalDate
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryTablesDefinitionCalled);
                return this._ActivityAccountingPeriod_AccountingPeriodFinalDate;
            }
        }

        /// <summary>
        /// Returns the numeric period key, limited by MinValue and MaxValue to the range 0 to 9999.
        /// </summary>
        public NumericFieldDescriptor ActivityAccountingPeriod_AccountingPeriod
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryTablesDefinitionCalled);
                return this._ActivityAccountingPeriod_AccountingPeriod;
            }
        }

        public NumericFieldDescriptor ActivityAccountingPeriod_FiscalPeriod
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryTablesDefinitionCalled);
                return this._ActivityAccountingPeriod_FiscalPeriod;
            }
        }

        public TimeStampFieldDescriptor ActivityAccountingPeriod_Version
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryTablesDefinitionCalled);
                return this._ActivityAccountingPeriod_Version;
            }
        }
        
        /// <summary>
        /// The two lookup-table getters pass ExternalTablesDefinitionCalled. Their fields are set
        /// in ExternalEntitiesDefinition, after the tables they hang from have been registered.
        /// </summary>
        public IExternalTableDescriptorView AccountActivity_CompanyMaster
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ExternalTablesDefinitionCalled);
                return this._AccountActivity_CompanyMaster;
            }
        }

        /// <summary>
        /// Returns the CompanyName field that ExternalEntitiesDefinition creates on the master
        /// table's CompanyMaster lookup.
        /// </summary>
        public GenericFieldDescriptor AccountActivity_CompanyMaster_CompanyName
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterTablesDefinitionCalled);
                return this._AccountActivity_CompanyMaster_CompanyName;
            }
        }

        public IExternalTableDescriptorView ActivityAccountingPeriod_CompanyMaster
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ExternalTablesDefinitionCalled);
                return this._ActivityAccountingPeriod_CompanyMaster;
            }
        }

        /// <summary>
        /// Returns the CompanyName field that ExternalEntitiesDefinition creates on the detail
        /// table's CompanyMaster lookup.
        /// </summary>
        public GenericFieldDescriptor ActivityAccountingPeriod_CompanyMaster_CompanyName
        {
            get
            {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryTablesDefinitionCalled);
                return this._ActivityAccountingPeriod_CompanyMaster_CompanyName;
            }
        }
        
        /// <summary>
        /// Builds the AccountActivity table: creates the table, names it and registers it, then
        /// creates, configures and adds each column in turn. Each column descriptor is stored in
        /// its backing field before any property is set, because the property settings go through
        /// the public getters, which return that field. The alias strings set here are what the
        /// later stages look up by name.
        /// </summary>
        protected override void MasterEntitiesDefinition()
        {
            this._AccountActivity = this.CreateTable();
            this._AccountActivity.Alias = "AccountActivity";
            this._AccountActivity.DBName = "AccountActivity";
            this._AccountActivity.Description = "Attività contabili";
            // The table is registered before any column is added. ExternalEntitiesDefinition later
            // finds it in Tables under the alias AccountActivity, and RelationEntitiesDefinition
            // uses the same string, so all three must change together.
            this.AddTable(this._AccountActivity);
            this._AccountActivity_ActivityCode = this._AccountActivity.CreateStringField();
            this.AccountActivity_ActivityCode.Alias = "ActivityCode";
            this.AccountActivity_ActivityCode.DBName = "ActivityCode";
            // Length 2 must stay equal to the detail table's ActivityCode length, because the
            // relation matches these two columns value for value.
            this.AccountActivity_ActivityCode.Length = 2;
            this.AccountActivity_ActivityCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.Alphanumeric;
            this.AccountActivity_ActivityCode.ZeroFilled = false;
            this.AccountActivity_ActivityCode.LabelDescription = "Codice Attivita\' contabile";
            this.AccountActivity_ActivityCode.StatusBarDescription = "Codice Attivita\' contabile";
            this.AccountActivity_ActivityCode.ToolTipDescription = "Codice Attivita\' contabile";
            this.AccountActivity_ActivityCode.Nullable = false;
            // KeyField is true here and on CompanyCode, so the master key is the pair ActivityCode
            // plus CompanyCode. Both columns are non-nullable.
            this.AccountActivity_ActivityCode.KeyField = true;
            this.AccountActivity.AddField(this._AccountActivity_ActivityCode);
            this._AccountActivity_CompanyCode = this._AccountActivity.CreateStringField();
            this.AccountActivity_CompanyCode.Alias = "CompanyCode";
            this.AccountActivity_CompanyCode.DBName = "CompanyCode";
            // Ten characters, the same as the detail CompanyCode that the relation pairs with it.
            this.AccountActivity_CompanyCode.Length = 10;
            this.AccountActivity_CompanyCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.Alphanumeric;
            this.AccountActivity_CompanyCode.ZeroFilled = false;
            this.AccountActivity_CompanyCode.LabelDescription = "Codice azienda";
            this.AccountActivity_CompanyCode.StatusBarDescription = "Codice azienda";
            this.AccountActivity_CompanyCode.ToolTipDescription = "Codice azienda";
            this.AccountActivity_CompanyCode.Nullable = false;
            this.AccountActivity_CompanyCode.KeyField = true;
            this.AccountActivity.AddField(this._AccountActivity_CompanyCode);
            this._AccountActivity_MadeDate = this._AccountActivity.CreateDatetimeField();
            this.AccountActivity_MadeDate.Alias = "MadeDate";
            this.AccountActivity_MadeDate.DBName = "MadeDate";
            this.AccountActivity_MadeDate.LabelDescription = "Data di creazione";
            this.AccountActivity_MadeDate.StatusBarDescription = "Data di creazione";
            this.AccountActivity_MadeDate.ToolTipDescription = "Data di creazione";
            // For the audit columns, the three DescriptionID properties are set to null, leaving
            // only the literal texts above. The string columns of this table skip these
            // assignments altogether.
            this.AccountActivity_MadeDate.LabelDescriptionID = null;
            this.AccountActivity_MadeDate.StatusbarDescriptionID = null;
            this.AccountActivity_MadeDate.TooltipDescriptionID = null;
            this.AccountActivity_MadeDate.Nullable = true;
            this.AccountActivity_MadeDate.KeyField = false;
            this.AccountActivity_MadeDate.UnboundField = false;
            this.AccountActivity.AddField(this._AccountActivity_MadeDate);
            // Gives this column the table's creation-date role. The same step follows MadeUser,
            // UpdateDate and UpdateUser. Removing such a line leaves the column in the table but
            // without its role.
            this.AccountActivity.MadeDate = this.AccountActivity_MadeDate;
            this._AccountActivity_MadeUser = this._AccountActivity.CreateNumericField();
            this.AccountActivity_MadeUser.Alias = "MadeUser";
            this.AccountActivity_MadeUser.DBName = "MadeUser";
            this.AccountActivity_MadeUser.LabelDescription = "Utente di creazione";
            this.AccountActivity_MadeUser.StatusBarDescription = "Utente di creazione";
            this.AccountActivity_MadeUser.ToolTipDescription = "Utente di creazione";
            this.AccountActivity_MadeUser.LabelDescriptionID = null;
            this.AccountActivity_MadeUser.StatusbarDescriptionID = null;
            this.AccountActivity_MadeUser.TooltipDescriptionID = null;
            this.AccountActivity_MadeUser.Nullable = true;
            this.AccountActivity_MadeUser.KeyField = false;
            this.AccountActivity_MadeUser.UnboundField = false;
            // A 32-bit integer type with 10 precision digits and 0 decimals, so whole numbers of
            // up to ten digits fit; that covers 2147483647, the largest 32-bit signed value. The
            // sign, rounding and digit settings are repeated unchanged for UpdateUser and for both
            // user columns of the detail table.
            this.AccountActivity_MadeUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixInt32;
            this.AccountActivity_MadeUser.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.PlusOrZeroNotAllowed;
            this.AccountActivity_MadeUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.RoundAccordingJollyVariableFixedDigit;
            this.AccountActivity_MadeUser.PrecisionDigits = 10;
            this.AccountActivity_MadeUser.DecimalDigits = 0;
            this.AccountActivity.AddField(this._AccountActivity_MadeUser);
            // The table's MadeUser property now points to the same descriptor that the public
            // getter returns.
            this.AccountActivity.MadeUser = this.AccountActivity_MadeUser;
            this._AccountActivity_UpdateDate = this._AccountActivity.CreateDatetimeField();
            this.AccountActivity_UpdateDate.Alias = "UpdateDate";
            this.AccountActivity_UpdateDate.DBName = "UpdateDate";
            this.AccountActivity_UpdateDate.LabelDescription = "Data di modifica";
            this.AccountActivity_UpdateDate.StatusBarDescription = "Data di modifica";
            this.AccountActivity_UpdateDate.ToolTipDescription = "Data di modifica";
            this.AccountActivity_UpdateDate.LabelDescriptionID = null;
            this.AccountActivity_UpdateDate.StatusbarDescriptionID = null;
            this.AccountActivity_UpdateDate.TooltipDescriptionID = null;
            this.AccountActivity_UpdateDate.Nullable = true;
            this.AccountActivity_UpdateDate.KeyField = false;
            this.AccountActivity_UpdateDate.UnboundField = false;
            this.AccountActivity.AddField(this._AccountActivity_UpdateDate);
            // Gives the column the table's update-date role, mirroring the MadeDate assignment
            // above.
            this.AccountActivity.UpdateDate = this.AccountActivity_UpdateDate;
            this._AccountActivity_UpdateUser = this._AccountActivity.CreateNumericField();
            this.AccountActivity_UpdateUser.Alias = "UpdateUser";
            this.AccountActivity_UpdateUser.DBName = "UpdateUser";
            this.AccountActivity_UpdateUser.LabelDescription = "Utente di modifica";
            this.AccountActivity_UpdateUser.StatusBarDescription = "Utente di modifica";
            this.AccountActivity_UpdateUser.ToolTipDescription = "Utente di modifica";
            this.AccountActivity_UpdateUser.LabelDescriptionID = null;
            this.AccountActivity_UpdateUser.StatusbarDescriptionID = null;
            this.AccountActivity_UpdateUser.TooltipDescriptionID = null;
            this.AccountActivity_UpdateUser.Nullable = true;
            this.AccountActivity_UpdateUser.KeyField = false;
            this.AccountActivity_UpdateUser.UnboundField = false;
            this.AccountActivity_UpdateUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixInt32;
            this.AccountActivity_UpdateUser.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.PlusOrZeroNotAllowed;
            this.AccountActivity_UpdateUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.RoundAccordingJollyVariableFixedDigit;
            this.AccountActivity_UpdateUser.PrecisionDigits = 10;
            this.AccountActivity_UpdateUser.DecimalDigits = 0;
            this.AccountActivity.AddField(this._AccountActivity_UpdateUser);
            // Gives the column the table's update-user role. This completes the four audit roles
            // for the master table.
            this.AccountActivity.UpdateUser = this.AccountActivity_UpdateUser;
            this._AccountActivity_ActivityDescription = this._AccountActivity.CreateStringField();
            this.AccountActivity_ActivityDescription.Alias = "ActivityDescription";
            this.AccountActivity_ActivityDescription.DBName = "ActivityDescription";
            // Sixty characters, alphanumeric, non-nullable and not part of the key.
            this.AccountActivity_ActivityDescription.Length = 60;
            this.AccountActivity_ActivityDescription.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.Alphanumeric;
            this.AccountActivity_ActivityDescription.ZeroFilled = false;
            this.AccountActivity_ActivityDescription.LabelDescription = "Descrizione attività contabile";
            this.AccountActivity_ActivityDescription.StatusBarDescription = "Descrizione attività contabile";
            this.AccountActivity_ActivityDescription.ToolTipDescription = "Descrizione attività contabile";
            this.AccountActivity_ActivityDescription.Nullable = false;
            this.AccountActivity_ActivityDescription.KeyField = false;
            this.AccountActivity.AddField(this._AccountActivity_ActivityDescription);
            // The version column is created with CreateTimeStampField and has no label, status-bar
            // or tooltip texts, unlike every other column of the table.
            this._AccountActivity_Version = this._AccountActivity.CreateTimeStampField();
            this.AccountActivity_Version.Alias = "Version";
            this.AccountActivity_Version.DBName = "Version";
            this.AccountActivity_Version.Nullable = true;
            this.AccountActivity_Version.KeyField = false;
            this.AccountActivity.AddField(this._AccountActivity_Version);
            // TimeStampField is set after AddField, so the descriptor named as the table's version
            // column is one that is already among its fields.
            this.AccountActivity.TimeStampField = this.AccountActivity_Version;
        }

        /// <summary>
        /// Builds ActivityAccountingPeriod with the same create, configure and add pattern as the
        /// master table. Its key has three columns: CompanyCode, ActivityCode and AccountingPeriod.
        /// For example, company C1 and activity 01 can have period rows 1, 2 and 3, each a distinct
        /// key. Dates and enumerations are added before the key columns, so the column order
        /// differs from the master's.
        /// </summary>
        protected override void PrimaryEntitiesDefinition()
        {
            this._ActivityAccountingPeriod = this.CreateTable();
            this._ActivityAccountingPeriod.Alias = "ActivityAccountingPeriod";
            this._ActivityAccountingPeriod.DBName = "ActivityAccountingPeriod";
            this._ActivityAccountingPeriod.Description = "Esercizi";
            // Registered under the alias ActivityAccountingPeriod, the exact string that
            // ExternalEntitiesDefinition and RelationEntitiesDefinition use to find this table.
            this.AddTable(this._ActivityAccountingPeriod);
            this._ActivityAccountingPeriod_AccountingPeriodStartDate = this._ActivityAccountingPeriod.CreateDateField();
            this.ActivityAccountingPeriod_AccountingPeriodStartDate.Alias = "AccountingPeriodStartDate";
            this.ActivityAccountingPeriod_AccountingPeriodStartDate.DBName = "AccountingPeriodStartDate";
            this.ActivityAccountingPeriod_AccountingPeriodStartDate.LabelDescription = "Data inizio esercizio";
            this.ActivityAccountingPeriod_AccountingPeriodStartDate.StatusBarDescription = "Data inizio esercizio";
            this.ActivityAccountingPeriod_AccountingPeriodStartDate.ToolTipDescription = "Data inizio esercizio";
            this.ActivityAccountingPeriod_AccountingPeriodStartDate.LabelDescriptionID = null;
            this.ActivityAccountingPeriod_AccountingPeriodStartDate.StatusbarDescriptionID = null;
            this.ActivityAccountingPeriod_AccountingPeriodStartDate.TooltipDescriptionID = null;
            // The start date is required. Among the date columns, only
            // BalanceSheetRatificationDate and the audit datetimes are nullable.
            this.ActivityAccountingPeriod_AccountingPeriodStartDate.Nullable = false;
            this.ActivityAccountingPeriod_AccountingPeriodStartDate.KeyField = false;
            this.ActivityAccountingPeriod_AccountingPeriodStartDate.UnboundField = false;
            this.ActivityAccountingPeriod.AddField(this._ActivityAccountingPeriod_AccountingPeriodStartDate);
            this._ActivityAccountingPeriod_AccountingTypeIndicator = this._ActivityAccountingPeriod.CreateEnumeratedField();
            this.ActivityAccountingPeriod_AccountingTypeIndicator.Alias = "AccountingTypeIndicator";
            this.ActivityAccountingPeriod_AccountingTypeIndicator.DBName = "AccountingTypeIndicator";
            this.ActivityAccountingPeriod_AccountingTypeIndicator.LabelDescription = "Tipo contabilità";
            this.ActivityAccountingPeriod_AccountingTypeIndicator.StatusBarDescription = "Tipo contabilità";
            this.ActivityAccountingPeriod_AccountingTypeIndicator.ToolTipDescription = "Tipo contabilità";
            this.ActivityAccountingPeriod_AccountingTypeIndicator.LabelDescriptionID = null;
            this.ActivityAccountingPeriod_AccountingTypeIndicator.StatusbarDescriptionID = null;
            this.ActivityAccountingPeriod_AccountingTypeIndicator.TooltipDescriptionID = null;
            this.ActivityAccountingPeriod_AccountingTypeIndicator.Nullable = false;
            this.ActivityAccountingPeriod_AccountingTypeIndicator.KeyField = false;
            this.ActivityAccountingPeriod_AccountingTypeIndicator.UnboundField = false;
            // EnumeratedType ties the column to the AccountingTypeIndicator enum. The DefaultValue
            // on the next line is that enum's Ordinaria member, so changing the enum type here
            // requires a default taken from the new type.
            this.ActivityAccountingPeriod_AccountingTypeIndicator.EnumeratedType = typeof(BelriVel.eFiscali.XBRL.BS.AccountingTypeIndicator);
            this.ActivityAccountingPeriod_AccountingTypeIndicator.DefaultValue = BelriVel.eFiscali.XBRL.BS.AccountingTypeIndicator.Ordinaria;
            this.ActivityAccountingPeriod.AddField(this._ActivityAccountingPeriod_AccountingTypeIndicator);
            this._ActivityAccountingPeriod_BalanceSheetRatificationDate = this._ActivityAccountingPeriod.CreateDateField();
            this.ActivityAccountingPeriod_BalanceSheetRatificationDate.Alias = "BalanceSheetRatificationDate";
            this.ActivityAccountingPeriod_BalanceSheetRatificationDate.DBName = "BalanceSheetRatificationDate";
            this.ActivityAccountingPeriod_BalanceSheetRatificationDate.LabelDescription = "Data approvazione bilancio";
            this.ActivityAccountingPeriod_BalanceSheetRatificationDate.StatusBarDescription = "Data approvazione bilancio";
            this.ActivityAccountingPeriod_BalanceSheetRatificationDate.ToolTipDescription = "Data approvazione bilancio";
            this.ActivityAccountingPeriod_BalanceSheetRatificationDate.LabelDescriptionID = null;
            this.ActivityAccountingPeriod_BalanceSheetRatificationDate.StatusbarDescriptionID = null;
            this.ActivityAccountingPeriod_BalanceSheetRatificationDate.TooltipDescriptionID = null;
            // The ratification date is the one nullable plain date of the period, so a period row
            // can be stored without it.
            this.ActivityAccountingPeriod_BalanceSheetRatificationDate.Nullable = true;
            this.ActivityAccountingPeriod_BalanceSheetRatificationDate.KeyField = false;
            this.ActivityAccountingPeriod_BalanceSheetRatificationDate.UnboundField = false;
            this.ActivityAccountingPeriod.AddField(this._ActivityAccountingPeriod_BalanceSheetRatificationDate);
            this._ActivityAccountingPeriod_MadeDate = this._ActivityAccountingPeriod.CreateDatetimeField();
            this.ActivityAccountingPeriod_MadeDate.Alias = "MadeDate";
            this.ActivityAccountingPeriod_MadeDate.DBName = "MadeDate";
            this.ActivityAccountingPeriod_MadeDate.LabelDescription = "Data di creazione";
            this.ActivityAccountingPeriod_MadeDate.StatusBarDescription = "Data di creazione";
            this.ActivityAccountingPeriod_MadeDate.ToolTipDescription = "Data di creazione";
            this.ActivityAccountingPeriod_MadeDate.LabelDescriptionID = null;
            this.ActivityAccountingPeriod_MadeDate.StatusbarDescriptionID = null;
            this.ActivityAccountingPeriod_MadeDate.TooltipDescriptionID = null;
            this.ActivityAccountingPeriod_MadeDate.Nullable = true;
            this.ActivityAccountingPeriod_MadeDate.KeyField = false;
            this.ActivityAccountingPeriod_MadeDate.UnboundField = false;
            this.ActivityAccountingPeriod.AddField(this._ActivityAccountingPeriod_MadeDate);
            // Gives the detail table its creation-date role. The detail audit columns repeat the
            // master pattern, each with its own descriptor.
            this.ActivityAccountingPeriod.MadeDate = this.ActivityAccountingPeriod_MadeDate;
            this._ActivityAccountingPeriod_MadeUser = this._ActivityAccountingPeriod.CreateNumericField();
            this.ActivityAccountingPeriod_MadeUser.Alias = "MadeUser";
            this.ActivityAccountingPeriod_MadeUser.DBName = "MadeUser";
            this.ActivityAccountingPeriod_MadeUser.LabelDescription = "Utente di creazione";
            this.ActivityAccountingPeriod_MadeUser.StatusBarDescription = "Utente di creazione";
            this.ActivityAccountingPeriod_MadeUser.ToolTipDescription = "Utente di creazione";
            this.ActivityAccountingPeriod_MadeUser.LabelDescriptionID = null;
            this.ActivityAccountingPeriod_MadeUser.StatusbarDescriptionID = null;
            this.ActivityAccountingPeriod_MadeUser.TooltipDescriptionID = null;
            this.ActivityAccountingPeriod_MadeUser.Nullable = true;
            this.ActivityAccountingPeriod_MadeUser.KeyField = false;
            this.ActivityAccountingPeriod_MadeUser.UnboundField = false;
            this.ActivityAccountingPeriod_MadeUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixInt32;
            this.ActivityAccountingPeriod_MadeUser.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.PlusOrZeroNotAllowed;
            this.ActivityAccountingPeriod_MadeUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.RoundAccordingJollyVariableFixedDigit;
            this.ActivityAccountingPeriod_MadeUser.PrecisionDigits = 10;
            this.ActivityAccountingPeriod_MadeUser.DecimalDigits = 0;
            this.ActivityAccountingPeriod.AddField(this._ActivityAccountingPeriod_MadeUser);
            this.ActivityAccountingPeriod.MadeUser = this.ActivityAccountingPeriod_MadeUser;
            this._ActivityAccountingPeriod_UpdateDate = this._ActivityAccountingPeriod.CreateDatetimeField();
            this.ActivityAccountingPeriod_UpdateDate.Alias = "UpdateDate";
            this.ActivityAccountingPeriod_UpdateDate.DBName = "UpdateDate";
            this.ActivityAccountingPeriod_UpdateDate.LabelDescription = "Data di modifica";
            this.ActivityAccountingPeriod_UpdateDate.StatusBarDescription = "Data di modifica";
            this.ActivityAccountingPeriod_UpdateDate.ToolTipDescription = "Data di modifica";
            this.ActivityAccountingPeriod_UpdateDate.LabelDescriptionID = null;
            this.ActivityAccountingPeriod_UpdateDate.StatusbarDescriptionID = null;
            this.ActivityAccountingPeriod_UpdateDate.TooltipDescriptionID = null;
            this.ActivityAccountingPeriod_UpdateDate.Nullable = true;
            this.ActivityAccountingPeriod_UpdateDate.KeyField = false;
            this.ActivityAccountingPeriod_UpdateDate.UnboundField = false;
            this.ActivityAccountingPeriod.AddField(this._ActivityAccountingPeriod_UpdateDate);
            this.ActivityAccountingPeriod.UpdateDate = this.ActivityAccountingPeriod_UpdateDate;
            this._ActivityAccountingPeriod_UpdateUser = this._ActivityAccountingPeriod.CreateNumericField();
            this.ActivityAccountingPeriod_UpdateUser.Alias = "UpdateUser";
            this.ActivityAccountingPeriod_UpdateUser.DBName = "UpdateUser";
            this.ActivityAccountingPeriod_UpdateUser.LabelDescription = "Utente di modifica";
            this.ActivityAccountingPeriod_UpdateUser.StatusBarDescription = "Utente di modifica";
            this.ActivityAccountingPeriod_UpdateUser.ToolTipDescription = "Utente di modifica";
            this.ActivityAccountingPeriod_UpdateUser.LabelDescriptionID = null;
            this.ActivityAccountingPeriod_UpdateUser.StatusbarDescriptionID = null;
            this.ActivityAccountingPeriod_UpdateUser.TooltipDescriptionID = null;
            this.ActivityAccountingPeriod_UpdateUser.Nullable = true;
            this.ActivityAccountingPeriod_UpdateUser.KeyField = false;
            this.ActivityAccountingPeriod_UpdateUser.UnboundField = false;
            this.ActivityAccountingPeriod_UpdateUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixInt32;
            this.ActivityAccountingPeriod_UpdateUser.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.PlusOrZeroNotAllowed;
            this.ActivityAccountingPeriod_UpdateUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.RoundAccordingJollyVariableFixedDigit;
            this.ActivityAccountingPeriod_UpdateUser.PrecisionDigits = 10;
            this.ActivityAccountingPeriod_UpdateUser.DecimalDigits = 0;
            this.ActivityAccountingPeriod.AddField(this._ActivityAccountingPeriod_UpdateUser);
            this.ActivityAccountingPeriod.UpdateUser = this.ActivityAccountingPeriod_UpdateUser;
            this._ActivityAccountingPeriod_CompanyCode = this._ActivityAccountingPeriod.CreateStringField();
            this.ActivityAccountingPeriod_CompanyCode.Alias = "CompanyCode";
            this.ActivityAccountingPeriod_CompanyCode.DBName = "CompanyCode";
            // Ten characters, the same as the master CompanyCode; the relation pairs these two
            // columns.
            this.ActivityAccountingPeriod_CompanyCode.Length = 10;
            this.ActivityAccountingPeriod_CompanyCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.Alphanumeric;
            this.ActivityAccountingPeriod_CompanyCode.ZeroFilled = false;
            this.ActivityAccountingPeriod_CompanyCode.LabelDescription = "Codice azienda";
            this.ActivityAccountingPeriod_CompanyCode.StatusBarDescription = "Codice azienda";
            this.ActivityAccountingPeriod_CompanyCode.ToolTipDescription = "Codice azienda";
            this.ActivityAccountingPeriod_CompanyCode.Nullable = false;
            this.ActivityAccountingPeriod_CompanyCode.KeyField = true;
            this.ActivityAccountingPeriod.AddField(this._ActivityAccountingPeriod_CompanyCode);
            this._ActivityAccountingPeriod_ActivityCode = this._ActivityAccountingPeriod.CreateStringField();
            this.ActivityAccountingPeriod_ActivityCode.Alias = "ActivityCode";
            this.ActivityAccountingPeriod_ActivityCode.DBName = "ActivityCode";
            // Two characters, the same as the master ActivityCode; the relation pairs these two
            // columns.
            this.ActivityAccountingPeriod_ActivityCode.Length = 2;
            this.ActivityAccountingPeriod_ActivityCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.Alphanumeric;
            this.ActivityAccountingPeriod_ActivityCode.ZeroFilled = false;
            this.ActivityAccountingPeriod_ActivityCode.LabelDescription = "Codice attività contabile";
            this.ActivityAccountingPeriod_ActivityCode.StatusBarDescription = "Codice attività contabile";
            this.ActivityAccountingPeriod_ActivityCode.ToolTipDescription = "Codice attività contabile";
            this.ActivityAccountingPeriod_ActivityCode.Nullable = false;
            // Key column. Together with CompanyCode and AccountingPeriod it identifies a period
            // row.
            this.ActivityAccountingPeriod_ActivityCode.KeyField = true;
            this.ActivityAccountingPeriod.AddField(this._ActivityAccountingPeriod_ActivityCode);
            this._ActivityAccountingPeriod_AccountingPeriodCondition = this._ActivityAccountingPeriod.CreateEnumeratedField();
            this.ActivityAccountingPeriod_AccountingPeriodCondition.Alias = "AccountingPeriodCondition";
            this.ActivityAccountingPeriod_AccountingPeriodCondition.DBName = "AccountingPeriodCondition";
            this.ActivityAccountingPeriod_AccountingPeriodCondition.LabelDescription = "Stato esercizio";
            this.ActivityAccountingPeriod_AccountingPeriodCondition.StatusBarDescription = "Stato esercizio";
            this.ActivityAccountingPeriod_AccountingPeriodCondition.ToolTipDescription = "Stato esercizio";
            this.ActivityAccountingPeriod_AccountingPeriodCondition.LabelDescriptionID = null;
            this.ActivityAccountingPeriod_AccountingPeriodCondition.StatusbarDescriptionID = null;
            this.ActivityAccountingPeriod_AccountingPeriodCondition.TooltipDescriptionID = null;
            this.ActivityAccountingPeriod_AccountingPeriodCondition.Nullable = false;
            this.ActivityAccountingPeriod_AccountingPeriodCondition.KeyField = false;
            this.ActivityAccountingPeriod_AccountingPeriodCondition.UnboundField = false;
            // Tied to the AccountingPeriodCondition enum of the BS namespace. Its default is that
            // enum's Esercizio_Nuovo member, and the column is non-nullable.
            this.ActivityAccountingPeriod_AccountingPeriodCondition.EnumeratedType = typeof(BelriVel.eFiscali.XBRL.BS.AccountingPeriodCondition);
            this.ActivityAccountingPeriod_AccountingPeriodCondition.DefaultValue = BelriVel.eFiscali.XBRL.BS.AccountingPeriodCondition.Esercizio_Nuovo;
            this.ActivityAccountingPeriod.AddField(this._ActivityAccountingPeriod_AccountingPeriodCondition);
            this._ActivityAccountingPeriod_AccountingPeriodFinalDate = this._ActivityAccountingPeriod.CreateDateField();
            this.ActivityAccountingPeriod_AccountingPeriodFinalDate.Alias = "AccountingPeriodFinalDate";
            this.ActivityAccountingPeriod_AccountingPeriodFinalDate.DBName = "AccountingPeriodFinalDate";
            this.ActivityAccountingPeriod_AccountingPeriodFinalDate.LabelDescription = "Data fine esercizio";
            this.ActivityAccountingPeriod_AccountingPeriodFinalDate.StatusBarDescription = "Data fine esercizio";
            this.ActivityAccountingPeriod_AccountingPeriodFinalDate.ToolTipDescription = "Data fine esercizio";
            this.ActivityAccountingPeriod_AccountingPeriodFinalDate.LabelDescriptionID = null;
            this.ActivityAccountingPeriod_AccountingPeriodFinalDate.StatusbarDescriptionID = null;
            this.ActivityAccountingPeriod_AccountingPeriodFinalDate.TooltipDescriptionID = null;
            // The end date is required, like the start date.
            this.ActivityAccountingPeriod_AccountingPeriodFinalDate.Nullable = false;
            this.ActivityAccountingPeriod_AccountingPeriodFinalDate.KeyField = false;
            this.ActivityAccountingPeriod_AccountingPeriodFinalDate.UnboundField = false;
            this.ActivityAccountingPeriod.AddField(this._ActivityAccountingPeriod_AccountingPeriodFinalDate);
            this._ActivityAccountingPeriod_AccountingPeriod = this._ActivityAccountingPeriod.CreateNumericField();
            this.ActivityAccountingPeriod_AccountingPeriod.Alias = "AccountingPeriod";
            this.ActivityAccountingPeriod_AccountingPeriod.DBName = "AccountingPeriod";
            this.ActivityAccountingPeriod_AccountingPeriod.LabelDescription = "Esercizio";
            this.ActivityAccountingPeriod_AccountingPeriod.StatusBarDescription = "Esercizio";
            this.ActivityAccountingPeriod_AccountingPeriod.ToolTipDescription = "Esercizio";
            this.ActivityAccountingPeriod_AccountingPeriod.LabelDescriptionID = null;
            this.ActivityAccountingPeriod_AccountingPeriod.StatusbarDescriptionID = null;
            this.ActivityAccountingPeriod_AccountingPeriod.TooltipDescriptionID = null;
            this.ActivityAccountingPeriod_AccountingPeriod.Nullable = false;
            // Third key column. It is non-nullable, so every period row carries a number.
            this.ActivityAccountingPeriod_AccountingPeriod.KeyField = true;
            this.ActivityAccountingPeriod_AccountingPeriod.UnboundField = false;
            this.ActivityAccountingPeriod_AccountingPeriod.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixInt32;
            // The default is AlrilixInt.Parse of the text "0", a zero of the framework's integer
            // type rather than a C# int literal. The same default is used for FiscalPeriod.
            this.ActivityAccountingPeriod_AccountingPeriod.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("0");
            this.ActivityAccountingPeriod_AccountingPeriod.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.PlusNotAllowed;
            // MinValue 0 and MaxValue 9999 bound the period number, so at most four digits are
            // ever used, even though PrecisionDigits below allows six.
            this.ActivityAccountingPeriod_AccountingPeriod.MaxValue = 9999;
            this.ActivityAccountingPeriod_AccountingPeriod.MinValue = 0;
            this.ActivityAccountingPeriod_AccountingPeriod.Rounding = BelriVel.Framework.BaseTypes.Roundings.RoundAccordingJollyVariableFixedDigit;
            this.ActivityAccountingPeriod_AccountingPeriod.PrecisionDigits = 6;
            this.ActivityAccountingPeriod_AccountingPeriod.DecimalDigits = 0;
            this.ActivityAccountingPeriod.AddField(this._ActivityAccountingPeriod_AccountingPeriod);
            this._ActivityAccountingPeriod_FiscalPeriod = this._ActivityAccountingPeriod.CreateNumericField();
            this.ActivityAccountingPeriod_FiscalPeriod.Alias = "FiscalPeriod";
            this.ActivityAccountingPeriod_FiscalPeriod.DBName = "FiscalPeriod";
            this.ActivityAccountingPeriod_FiscalPeriod.LabelDescription = "Periodo di imposta";
            this.ActivityAccountingPeriod_FiscalPeriod.StatusBarDescription = "Periodo di imposta";
            this.ActivityAccountingPeriod_FiscalPeriod.ToolTipDescription = "Periodo di imposta";
            this.ActivityAccountingPeriod_FiscalPeriod.LabelDescriptionID = null;
            this.ActivityAccountingPeriod_FiscalPeriod.StatusbarDescriptionID = null;
            this.ActivityAccountingPeriod_FiscalPeriod.TooltipDescriptionID = null;
            // Unlike AccountingPeriod, FiscalPeriod is nullable and not part of the key, though it
            // shares the same 0 to 9999 range and the same zero default.
            this.ActivityAccountingPeriod_FiscalPeriod.Nullable = true;
            this.ActivityAccountingPeriod_FiscalPeriod.KeyField = false;
            this.ActivityAccountingPeriod_FiscalPeriod.UnboundField = false;
            this.ActivityAccountingPeriod_FiscalPeriod.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixInt32;
            this.ActivityAccountingPeriod_FiscalPeriod.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("0");
            this.ActivityAccountingPeriod_FiscalPeriod.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.PlusNotAllowed;
            this.ActivityAccountingPeriod_FiscalPeriod.MaxValue = 9999;
            this.ActivityAccountingPeriod_FiscalPeriod.MinValue = 0;
            this.ActivityAccountingPeriod_FiscalPeriod.Rounding = BelriVel.Framework.BaseTypes.Roundings.RoundAccordingJollyVariableFixedDigit;
            // Four precision digits match the 9999 ceiling exactly.
            this.ActivityAccountingPeriod_FiscalPeriod.PrecisionDigits = 4;
            this.ActivityAccountingPeriod_FiscalPeriod.DecimalDigits = 0;
            this.ActivityAccountingPeriod.AddField(this._ActivityAccountingPeriod_FiscalPeriod);
            // Detail version column, configured like the master one with no label texts.
            this._ActivityAccountingPeriod_Version = this._ActivityAccountingPeriod.CreateTimeStampField();
            this.ActivityAccountingPeriod_Version.Alias = "Version";
            this.ActivityAccountingPeriod_Version.DBName = "Version";
            this.ActivityAccountingPeriod_Version.Nullable = true;
            this.ActivityAccountingPeriod_Version.KeyField = false;
            this.ActivityAccountingPeriod.AddField(this._ActivityAccountingPeriod_Version);
            // Set after AddField, so the detail table's TimeStampField refers to a column already
            // in the table.
            this.ActivityAccountingPeriod.TimeStampField = this.ActivityAccountingPeriod_Version;
        }

        /// <summary>
        /// Attaches a CompanyMaster lookup to each of the two tables, using the same steps for
        /// both. Each time it finds the table by alias, creates the external table from it, names
        /// it and points it at the CompanyMaster business object. It then derives the DB name and
        /// substitute statement, registers the lookup, binds CompanyCode and adds a CompanyName
        /// field. The locals are reused for the second table, so only the backing fields keep the
        /// first lookup reachable.
        /// </summary>
        protected override void ExternalEntitiesDefinition()
        {
            IExternalTableDescriptorView externalTable;
            ITableDescriptorView table;
            // Indexes Tables by the alias that MasterEntitiesDefinition set, so the master table
            // must already be registered when this runs.
            table = this.Tables["AccountActivity"];
            externalTable = table.CreateExternalTable();
            this._AccountActivity_CompanyMaster = externalTable;
            externalTable.Alias = "CompanyMaster";
            // Alias and LocalAlias are both CompanyMaster, and the detail lookup below uses the
            // same strings. The two lookups are told apart by the table each is added to.
            externalTable.LocalAlias = "CompanyMaster";
            // The full business type name is a plain string, so renaming that type is not checked
            // by the compiler.
            externalTable.ExternalBusinessName = "BelriVel.eFiscali.SharedObjects.BS.CompanyMasterBS";
            // ForeignTableAlias names the table that owns this lookup, matching the alias used in
            // the Tables lookup above.
            externalTable.ForeignTableAlias = "AccountActivity";
            externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.OneToMany;
            // DBName and SubstituteStatement are derived from the descriptor as configured so far.
            // These two calls therefore come after Alias, ExternalBusinessName, ForeignTableAlias
            // and RelationType have been set.
            externalTable.DBName = this.GetExternalTableDBName(externalTable);
            externalTable.SubstituteStatement = this.GetExternalTableSubstituteStatement(externalTable);
            // The lookup is added to its table before the bind and the CompanyName field are
            // attached to it.
            table.AddExternalTable(externalTable);
            // Binds the key name CompanyCode to the lookup field of that name returned by
            // GetExternalField. The owning table has a CompanyCode column under the same alias.
            externalTable.ExternalBinds.Add("CompanyCode", this.GetExternalField(externalTable, "CompanyCode"));
            // CompanyName is the only column taken from the lookup. It is kept in the backing
            // field for the public getter and then added to the lookup.
            this._AccountActivity_CompanyMaster_CompanyName = this.CreateExternalField(externalTable, "CompanyName");
            externalTable.AddField(this._AccountActivity_CompanyMaster_CompanyName);
            // Second pass, for the detail table. It repeats each step, but with that table's alias
            // as ForeignTableAlias and its own backing fields.
            table = this.Tables["ActivityAccountingPeriod"];
            externalTable = table.CreateExternalTable();
            this._ActivityAccountingPeriod_CompanyMaster = externalTable;
            externalTable.Alias = "CompanyMaster";
            externalTable.LocalAlias = "CompanyMaster";
            externalTable.ExternalBusinessName = "BelriVel.eFiscali.SharedObjects.BS.CompanyMasterBS";
            externalTable.ForeignTableAlias = "ActivityAccountingPeriod";
            externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.OneToMany;
            externalTable.DBName = this.GetExternalTableDBName(externalTable);
            externalTable.SubstituteStatement = this.GetExternalTableSubstituteStatement(externalTable);
            table.AddExternalTable(externalTable);
            // Same CompanyCode bind as for the master lookup; the detail table also has a
            // CompanyCode column.
            externalTable.ExternalBinds.Add("CompanyCode", this.GetExternalField(externalTable, "CompanyCode"));
            // Stored separately from the master's CompanyName field, so each getter returns the
            // field of its own lookup.
            this._ActivityAccountingPeriod_CompanyMaster_CompanyName = this.CreateExternalField(externalTable, "CompanyName");
            externalTable.AddField(this._ActivityAccountingPeriod_CompanyMaster_CompanyName);
        }

        /// <summary>
        /// Declares the one-to-many link from AccountActivity to ActivityAccountingPeriod. Key
        /// names go into two parallel arrays, where position i of the primary array pairs with
        /// position i of the foreign array. For example, a master row with CompanyCode C1 and
        /// ActivityCode 01 relates to every detail row whose CompanyCode is C1 and ActivityCode is
        /// 01, whatever its AccountingPeriod.
        /// </summary>
        protected override void RelationEntitiesDefinition()
        {
            string[] murTablePrimaryKeys;
            string[] murTableForeignKeys;
            // These aliases must equal the ones given to AddTable in the two earlier stages, or
            // the relation names tables that were never registered under those strings.
            string masterTableAlias = "AccountActivity";
            string detailTableAlias = "ActivityAccountingPeriod";
            // Both arrays are sized 2, one slot per key pair. Adding another linking column means
            // growing both arrays and filling the same index in each.
            murTablePrimaryKeys = new string[2];
            murTableForeignKeys = new string[2];
            // The names used here are the columns' aliases, which equal their DBName values in
            // this class.
            murTablePrimaryKeys[0] = "CompanyCode";
            murTableForeignKeys[0] = "CompanyCode";
            murTablePrimaryKeys[1] = "ActivityCode";
            murTableForeignKeys[1] = "ActivityCode";
            // CreateRelation builds the descriptor from the two aliases and the paired key lists.
            // Description and Type are set on it before AddRelation registers it.
            BelriVel.Framework.BusinessDescriptors.IRelationDescriptorView relation = this.CreateRelation(masterTableAlias, detailTableAlias, murTablePrimaryKeys, murTableForeignKeys);
            relation.Description = "AccountActivity_ActivityAccountingPeriod";
            // The master key has two columns and the detail key extends them with
            // AccountingPeriod, which fits one master row owning many detail rows.
            relation.Type = BelriVel.Framework.SqlDom.RelationsType.OneToMany;
            this.AddRelation(relation);
        }
    }
}
