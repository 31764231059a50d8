/*
 * Defines a typed ADO.NET table for account situation records on top of EntityDataTable, with 35
 * columns, a four-column primary key and typed row and column events. InitClass builds the schema
 * in a fixed order: AddUnboundColumns (empty here), then AddBoundColumns, which creates each
 * column and caches it in a field, then ConfigureColumns for captions, nullability, defaults and
 * lengths, and InitKeys last, because the key names columns that must already exist. InitVars
 * refills the cached fields by name from an existing collection and NullVars clears them. The
 * change overrides re-raise base events with typed arguments, and a static method gives
 * XmlSerializer the table's schema type.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Schema;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.BaseTypes;


namespace BelriVel.eFiscali.XBRL.DL {
    
    
    /// <summary>
    /// Typed table for the AccountSituationCEE entity. The XmlSchemaProvider attribute makes
    /// XmlSerializer call the static GetAccountSituationCEEDataTableSchema method to get this
    /// type's schema instead of reflecting over its members. Serializable lets the runtime
    /// serializer use the SerializationInfo constructor below.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetAccountSituationCEEDataTableSchema")]
    public class AccountSituationCEEDataTable : EntityDataTable {
        
        /// <summary>
        /// Each private DataColumn field caches one column, so the properties and ConfigureColumns
        /// avoid a name lookup on every access. A field is assigned by AddBoundColumns when the
        /// table builds its own schema, or by InitVars when the columns already exist. It is null
        /// until one of them runs, and again after NullVars.
        /// </summary>
        private DataColumn _CompanyCodeColumn;
        
        private DataColumn _CompanyGroupCodeColumn;
        
        private DataColumn _DefinitiveHeadingFlagColumn;
        
        private DataColumn _DefinitiveSituationFlagColumn;
        
        private DataColumn _LocationCodeColumn;
        
        private DataColumn _MadeDateColumn;
        
        private DataColumn _MadeUserColumn;
        
        private DataColumn _NoteColumn;
        
        private DataColumn _TrueBasilea2FlagColumn;
        
        private DataColumn _TrueIncomeTaxReturnFlagColumn;
        
        private DataColumn _UpdateDateColumn;
        
        private DataColumn _UpdateUserColumn;
        
        private DataColumn _BalanceSheetModelCodeColumn;
        
        /// <summary>
        /// AccountSituationCode forms the primary key set in InitKeys, together with CompanyCode,
        /// CompanyGroupCode and BalanceSheetModelCode. A row is identified only by all four values
        /// combined, so two rows may share an AccountSituationCode under a different company, group
        /// or model.
        /// </summary>
        private DataColumn _AccountSituationCodeColumn;
        
        private DataColumn _ActivityCodeColumn;
        
        private DataColumn _StartDateColumn;
        
        private DataColumn _FinalDateColumn;
        
        private DataColumn _AccountSituationDescriptionColumn;
        
        private DataColumn _XBRLAccountSituationCodeColumn;
        
        private DataColumn _PreviousXBRLAccountSituationCodeColumn;
        
        private DataColumn _PreviousAccountSituationCodeColumn;
        
        private DataColumn _BalanceSheetCodeXBRLLinkedColumn;
        
        private DataColumn _ImportedSituationFlagColumn;
        
        private DataColumn _AccountingPeriodColumn;
        
        /// <summary>
        /// Version is the only byte array column. ConfigureColumns gives it no caption text,
        /// default or length limit, and it is not part of the key.
        /// </summary>
        private DataColumn _VersionColumn;
        
        /// <summary>
        /// The ten fields from here on hold columns whose names join another entity name and one of
        /// its fields with an underscore. ConfigureColumns gives them only a caption and
        /// nullability, with no default value or length limit, unlike the columns above.
        /// </summary>
        private DataColumn _CompanyGroup_CompanyGroupNameColumn;
        
        private DataColumn _BalanceSheetModel_BalanceSheetModelDescriptionColumn;
        
        private DataColumn _CompanyMaster_CompanyNameColumn;
        
        private DataColumn _AccountActivity_ActivityDescriptionColumn;
        
        private DataColumn _ActivityAccountingPeriod_AccountingPeriodConditionColumn;
        
        private DataColumn _ActivityAccountingPeriod_AccountingPeriodFinalDateColumn;
        
        private DataColumn _ActivityAccountingPeriod_AccountingPeriodStartDateColumn;
        
        private DataColumn _BalanceSheetModelXBRL_BalanceSheetModelDescriptionColumn;
        
        private DataColumn _AccountSituationCEEPrev_AccountSituationDescriptionColumn;
        
        private DataColumn _LocationMaster_LocationNameColumn;

        /// <summary>
        /// Parameterless constructor, also used by CreateInstance. It passes the entity name
        /// AccountSituationCEE to the base. That name is also the tableTypeName fixed in the XML
        /// schema method, so the two strings must change together.
        /// </summary>
        public AccountSituationCEEDataTable() : 
                base("AccountSituationCEE") {
        }
        
        /// <summary>
        /// Wraps an existing DataTable through the base constructor. When its columns already
        /// exist, InitVars is the method that refills the cached column fields by looking up their
        /// names.
        /// </summary>
        protected internal AccountSituationCEEDataTable(DataTable table) : 
                base(table) {
        }
        
        /// <summary>
        /// Standard ISerializable deserialization constructor. The base restores the table from the
        /// serialization info, and nothing specific to this table runs here.
        /// </summary>
        protected internal AccountSituationCEEDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// The flag is handed unchanged to the base constructor along with the entity name, and
        /// what it controls is decided there. InitClass is the method in this type that builds the
        /// columns and keys.
        /// </summary>
        public AccountSituationCEEDataTable(bool doInitClass) : 
                base("AccountSituationCEE", doInitClass) {
        }
        
        /// <summary>
        /// Casts the row at the given position to the typed row. An index outside 0 to Rows.Count
        /// minus 1 throws IndexOutOfRangeException from the row collection. The cast holds for rows
        /// made through NewRow, because NewRowFromBuilder creates them as AccountSituationCEERow.
        /// </summary>
        public AccountSituationCEERow this[int rowNumber] {
            get {
                return ((AccountSituationCEERow)(Rows[rowNumber]));
            }
        }
        
        /// <summary>
        /// Returns the base's current entity data set as the typed data set. A null value passes
        /// through as null, while a data set of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public AccountSituationCEEDataSet ActualDataSet {
            get {
                return ((AccountSituationCEEDataSet)(CurrentEntityDataSet));
            }
        }
        
        /// <summary>
        /// Each column property only returns its cached field. It is therefore null before
        /// AddBoundColumns or InitVars has run, when InitVars found no column of that name, or
        /// after NullVars. Callers that may run at those times must check for null.
        /// </summary>
        public DataColumn CompanyCodeColumn {
            get {
                return this._CompanyCodeColumn;
            }
        }
        
        public DataColumn CompanyGroupCodeColumn {
            get {
                return this._CompanyGroupCodeColumn;
            }
        }
        
        public DataColumn DefinitiveHeadingFlagColumn {
            get {
                return this._DefinitiveHeadingFlagColumn;
            }
        }
        
        public DataColumn DefinitiveSituationFlagColumn {
            get {
                return this._DefinitiveSituationFlagColumn;
            }
        }
        
        public DataColumn LocationCodeColumn {
            get {
                return this._LocationCodeColumn;
            }
        }
        
        public DataColumn MadeDateColumn {
            get {
                return this._MadeDateColumn;
            }
        }
        
        public DataColumn MadeUserColumn {
            get {
                return this._MadeUserColumn;
            }
        }
        
        public DataColumn NoteColumn {
            get {
                return this._NoteColumn;
            }
        }
        
        public DataColumn TrueBasilea2FlagColumn {
            get {
                return this._TrueBasilea2FlagColumn;
            }
        }
        
        public DataColumn TrueIncomeTaxReturnFlagColumn {
            get {
                return this._TrueIncomeTaxReturnFlagColumn;
            }
        }
        
        public DataColumn UpdateDateColumn {
            get {
                return this._UpdateDateColumn;
            }
        }
        
        public DataColumn UpdateUserColumn {
            get {
                return this._UpdateUserColumn;
            }
        }
        
        public DataColumn BalanceSheetModelCodeColumn {
            get {
                return this._BalanceSheetModelCodeColumn;
            }
        }
        
        public DataColumn AccountSituationCodeColumn {
            get {
                return this._AccountSituationCodeColumn;
            }
        }
        
        public DataColumn ActivityCodeColumn {
            get {
                return this._ActivityCodeColumn;
            }
        }
        
        public DataColumn StartDateColumn {
            get {
                return this._StartDateColumn;
            }
        }
        
        public DataColumn FinalDateColumn {
            get {
                return this._FinalDateColumn;
            }
        }
        
        public DataColumn AccountSituationDescriptionColumn {
            get {
                return this._AccountSituationDescriptionColumn;
            }
        }
        
        public DataColumn XBRLAccountSituationCodeColumn {
            get {
                return this._XBRLAccountSituationCodeColumn;
            }
        }
        
        public DataColumn PreviousXBRLAccountSituationCodeColumn {
            get {
                return this._PreviousXBRLAccountSituationCodeColumn;
            }
        }
        
        public DataColumn PreviousAccountSituationCodeColumn {
            get {
                return this._PreviousAccountSituationCodeColumn;
            }
        }
        
        public DataColumn BalanceSheetCodeXBRLLinkedColumn {
            get {
                return this._BalanceSheetCodeXBRLLinkedColumn;
            }
        }
        
        public DataColumn ImportedSituationFlagColumn {
            get {
                return this._ImportedSituationFlagColumn;
            }
        }
        
        /// <summary>
        /// AccountingPeriod is an int column, not a date; StartDate and FinalDate are the DateTime
        /// columns that bound the situation.
        /// </summary>
        public DataColumn AccountingPeriodColumn {
            get {
                return this._AccountingPeriodColumn;
            }
        }
        
        public DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }
        
        public DataColumn CompanyGroup_CompanyGroupNameColumn {
            get {
                return this._CompanyGroup_CompanyGroupNameColumn;
            }
        }
        
        public DataColumn BalanceSheetModel_BalanceSheetModelDescriptionColumn {
            get {
                return this._BalanceSheetModel_BalanceSheetModelDescriptionColumn;
            }
        }
        
        public DataColumn CompanyMaster_CompanyNameColumn {
            get {
                return this._CompanyMaster_CompanyNameColumn;
            }
        }
        
        public DataColumn AccountActivity_ActivityDescriptionColumn {
            get {
                return this._AccountActivity_ActivityDescriptionColumn;
            }
        }
        
        public DataColumn ActivityAccountingPeriod_AccountingPeriodConditionColumn {
            get {
                return this._ActivityAccountingPeriod_AccountingPeriodConditionColumn;
            }
        }
        
        public DataColumn ActivityAccountingPeriod_AccountingPeriodFinalDateColumn {
            get {
                return this._ActivityAccountingPeriod_AccountingPeriodFinalDateColumn;
            }
        }
        
        public DataColumn ActivityAccountingPeriod_AccountingPeriodStartDateColumn {
            get {
                return this._ActivityAccountingPeriod_AccountingPeriodStartDateColumn;
            }
        }
        
        public DataColumn BalanceSheetModelXBRL_BalanceSheetModelDescriptionColumn {
            get {
                return this._BalanceSheetModelXBRL_BalanceSheetModelDescriptionColumn;
            }
        }
        
        public DataColumn AccountSituationCEEPrev_AccountSituationDescriptionColumn {
            get {
                return this._AccountSituationCEEPrev_AccountSituationDescriptionColumn;
            }
        }
        
        public DataColumn LocationMaster_LocationNameColumn {
            get {
                return this._LocationMaster_LocationNameColumn;
            }
        }
        
        /// <summary>
        /// The four row events carry an AccountSituationCEERow and the action taken from the
        /// underlying DataRowChangeEventArgs. They are raised by the OnRow overrides below, and
        /// only after the base method has run.
        /// </summary>
        public event AccountSituationCEERowChangeEventHandler AccountSituationCEERowChanging;
        
        public event AccountSituationCEERowChangeEventHandler AccountSituationCEERowChanged;
        
        public event AccountSituationCEERowChangeEventHandler AccountSituationCEERowDeleting;
        
        public event AccountSituationCEERowChangeEventHandler AccountSituationCEERowDeleted;
        
        /// <summary>
        /// The column events are fed by FireColumnChanging and FireColumnChanged, which this type
        /// overrides from its base rather than from DataTable. Their argument must be an
        /// AccountSituationCEEColumnChangeEventArgs for the cast in those overrides to succeed.
        /// </summary>
        public event AccountSituationCEEColumnChangeEventHandler AccountSituationCEEColumnChanging;
        
        public event AccountSituationCEEColumnChangeEventHandler AccountSituationCEEColumnChanged;
        
        /// <summary>
        /// Returns a new typed table, so DataTable operations that create a table of the same type,
        /// such as Clone and Copy, produce an AccountSituationCEEDataTable rather than a plain
        /// DataTable.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new AccountSituationCEEDataTable();
        }
        
        /// <summary>
        /// Tells DataTable which row type to use when it builds row arrays, matching the type that
        /// NewRowFromBuilder creates.
        /// </summary>
        protected override Type GetRowType() {
            return typeof(AccountSituationCEERow);
        }
        
        /// <summary>
        /// Runs the base key setup first, then sets the four-column key by name. The names must
        /// match columns already in the collection, which is why InitClass calls this only after
        /// AddBoundColumns and ConfigureColumns.
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            this.SetPrimaryKeys(new string[] {
                        "CompanyCode",
                        "CompanyGroupCode",
                        "BalanceSheetModelCode",
                        "AccountSituationCode"});
        }
        
        /// <summary>
        /// Refills every cached field by looking up its column name in the existing collection.
        /// DataColumnCollection returns null for a name it does not hold, so a missing column
        /// leaves its field null instead of throwing, and ConfigureColumns then skips it. These
        /// names must stay identical to those in AddBoundColumns.
        /// </summary>
        public override void InitVars() {
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
            this._DefinitiveHeadingFlagColumn = base.Columns["DefinitiveHeadingFlag"];
            this._DefinitiveSituationFlagColumn = base.Columns["DefinitiveSituationFlag"];
            this._LocationCodeColumn = base.Columns["LocationCode"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._NoteColumn = base.Columns["Note"];
            this._TrueBasilea2FlagColumn = base.Columns["TrueBasilea2Flag"];
            this._TrueIncomeTaxReturnFlagColumn = base.Columns["TrueIncomeTaxReturnFlag"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._BalanceSheetModelCodeColumn = base.Columns["BalanceSheetModelCode"];
            this._AccountSituationCodeColumn = base.Columns["AccountSituationCode"];
            this._ActivityCodeColumn = base.Columns["ActivityCode"];
            this._StartDateColumn = base.Columns["StartDate"];
            this._FinalDateColumn = base.Columns["FinalDate"];
            this._AccountSituationDescriptionColumn = base.Columns["AccountSituationDescription"];
            this._XBRLAccountSituationCodeColumn = base.Columns["XBRLAccountSituationCode"];
            this._PreviousXBRLAccountSituationCodeColumn = base.Columns["PreviousXBRLAccountSituationCode"];
            this._PreviousAccountSituationCodeColumn = base.Columns["PreviousAccountSituationCode"];
            this._BalanceSheetCodeXBRLLinkedColumn = base.Columns["BalanceSheetCodeXBRLLinked"];
            this._ImportedSituationFlagColumn = base.Columns["ImportedSituationFlag"];
            this._AccountingPeriodColumn = base.Columns["AccountingPeriod"];
            this._VersionColumn = base.Columns["Version"];
            this._CompanyGroup_CompanyGroupNameColumn = base.Columns["CompanyGroup_CompanyGroupName"];
            this._BalanceSheetModel_BalanceSheetModelDescriptionColumn = base.Columns["BalanceSheetModel_BalanceSheetModelDescription"];
            this._CompanyMaster_CompanyNameColumn = base.Columns["CompanyMaster_CompanyName"];
            this._AccountActivity_ActivityDescriptionColumn = base.Columns["AccountActivity_ActivityDescription"];
            this._ActivityAccountingPeriod_AccountingPeriodConditionColumn = base.Columns["ActivityAccountingPeriod_AccountingPeriodCondition"];
            this._ActivityAccountingPeriod_AccountingPeriodFinalDateColumn = base.Columns["ActivityAccountingPeriod_AccountingPeriodFinalDate"];
            this._ActivityAccountingPeriod_AccountingPeriodStartDateColumn = base.Columns["ActivityAccountingPeriod_AccountingPeriodStartDate"];
            this._BalanceSheetModelXBRL_BalanceSheetModelDescriptionColumn = base.Columns["BalanceSheetModelXBRL_BalanceSheetModelDescription"];
            this._AccountSituationCEEPrev_AccountSituationDescriptionColumn = base.Columns["AccountSituationCEEPrev_AccountSituationDescription"];
            this._LocationMaster_LocationNameColumn = base.Columns["LocationMaster_LocationName"];
        }
        
        /// <summary>
        /// Sets all 35 cached fields to null, the counterpart of InitVars. The columns themselves
        /// stay in the collection, but every column property returns null and ConfigureColumns does
        /// nothing until InitVars or AddBoundColumns runs again.
        /// </summary>
        public override void NullVars() {
            this._CompanyCodeColumn = null;
            this._CompanyGroupCodeColumn = null;
            this._DefinitiveHeadingFlagColumn = null;
            this._DefinitiveSituationFlagColumn = null;
            this._LocationCodeColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._NoteColumn = null;
            this._TrueBasilea2FlagColumn = null;
            this._TrueIncomeTaxReturnFlagColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._BalanceSheetModelCodeColumn = null;
            this._AccountSituationCodeColumn = null;
            this._ActivityCodeColumn = null;
            this._StartDateColumn = null;
            this._FinalDateColumn = null;
            this._AccountSituationDescriptionColumn = null;
            this._XBRLAccountSituationCodeColumn = null;
            this._PreviousXBRLAccountSituationCodeColumn = null;
            this._PreviousAccountSituationCodeColumn = null;
            this._BalanceSheetCodeXBRLLinkedColumn = null;
            this._ImportedSituationFlagColumn = null;
            this._AccountingPeriodColumn = null;
            this._VersionColumn = null;
            this._CompanyGroup_CompanyGroupNameColumn = null;
            this._BalanceSheetModel_BalanceSheetModelDescriptionColumn = null;
            this._CompanyMaster_CompanyNameColumn = null;
            this._AccountActivity_ActivityDescriptionColumn = null;
            this._ActivityAccountingPeriod_AccountingPeriodConditionColumn = null;
            this._ActivityAccountingPeriod_AccountingPeriodFinalDateColumn = null;
            this._ActivityAccountingPeriod_AccountingPeriodStartDateColumn = null;
            this._BalanceSheetModelXBRL_BalanceSheetModelDescriptionColumn = null;
            this._AccountSituationCEEPrev_AccountSituationDescriptionColumn = null;
            this._LocationMaster_LocationNameColumn = null;
        }
        
        /// <summary>
        /// Builds the schema in an order the steps depend on. Columns are created first,
        /// ConfigureColumns needs the fields those calls set, and InitKeys needs the key columns to
        /// exist. Calling it on a table that already holds these columns makes the first
        /// Columns.Add throw DuplicateNameException.
        /// </summary>
        public override void InitClass() {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }
        
        /// <summary>
        /// Applies captions, nullability, defaults and string lengths to each column whose field is
        /// set. Each block is guarded by a null check, so this also works after InitVars left some
        /// fields null. The blocks are independent of each other, so their order has no effect.
        /// </summary>
        public override void ConfigureColumns() {
            if ((this._CompanyCodeColumn != null)) {
                // AllowDBNull is set to true on every column in this method, the four key columns
                // included.
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                // MaxLength is set only on string columns. With a limit of 10, assigning an
                // 11-character CompanyCode to a row throws ArgumentException at the moment of
                // assignment. Setting the limit on a column that already holds a longer value also
                // throws.
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if ((this._CompanyGroupCodeColumn != null)) {
                this._CompanyGroupCodeColumn.AllowDBNull = true;
                this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
                this._CompanyGroupCodeColumn.DefaultValue = null;
                this._CompanyGroupCodeColumn.MaxLength = 80;
            }
            if ((this._DefinitiveHeadingFlagColumn != null)) {
                this._DefinitiveHeadingFlagColumn.AllowDBNull = true;
                this._DefinitiveHeadingFlagColumn.Caption = "Intestazione definitiva";
                // Each of the five bool columns gets its default from AlrilixBool.Parse of the
                // text False rather than from a bool literal. A new row carries that value unless
                // the caller sets the column.
                this._DefinitiveHeadingFlagColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._DefinitiveSituationFlagColumn != null)) {
                this._DefinitiveSituationFlagColumn.AllowDBNull = true;
                this._DefinitiveSituationFlagColumn.Caption = "Situazione definitiva";
                this._DefinitiveSituationFlagColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._LocationCodeColumn != null)) {
                this._LocationCodeColumn.AllowDBNull = true;
                this._LocationCodeColumn.Caption = "Sede";
                this._LocationCodeColumn.DefaultValue = null;
                this._LocationCodeColumn.MaxLength = 10;
            }
            if ((this._MadeDateColumn != null)) {
                this._MadeDateColumn.AllowDBNull = true;
                this._MadeDateColumn.Caption = "Data di creazione";
                this._MadeDateColumn.DefaultValue = null;
            }
            if ((this._MadeUserColumn != null)) {
                this._MadeUserColumn.AllowDBNull = true;
                this._MadeUserColumn.Caption = "Utente di creazione";
                this._MadeUserColumn.DefaultValue = null;
            }
            // Note has the widest limit in this table, 255 characters.
            if ((this._NoteColumn != null)) {
                this._NoteColumn.AllowDBNull = true;
                this._NoteColumn.Caption = "Note";
                this._NoteColumn.DefaultValue = null;
                this._NoteColumn.MaxLength = 255;
            }
            if ((this._TrueBasilea2FlagColumn != null)) {
                this._TrueBasilea2FlagColumn.AllowDBNull = true;
                this._TrueBasilea2FlagColumn.Caption = "Situazione valida per la procedura Basilea2";
                this._TrueBasilea2FlagColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._TrueIncomeTaxReturnFlagColumn != null)) {
                this._TrueIncomeTaxReturnFlagColumn.AllowDBNull = true;
                this._TrueIncomeTaxReturnFlagColumn.Caption = "Situazione valida per la dichiarazione redditi";
                this._TrueIncomeTaxReturnFlagColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._UpdateDateColumn != null)) {
                this._UpdateDateColumn.AllowDBNull = true;
                this._UpdateDateColumn.Caption = "Data di modifica";
                this._UpdateDateColumn.DefaultValue = null;
            }
            if ((this._UpdateUserColumn != null)) {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente di modifica";
                this._UpdateUserColumn.DefaultValue = null;
            }
            if ((this._BalanceSheetModelCodeColumn != null)) {
                this._BalanceSheetModelCodeColumn.AllowDBNull = true;
                this._BalanceSheetModelCodeColumn.Caption = "Modello Bilancio CEE";
                this._BalanceSheetModelCodeColumn.DefaultValue = null;
                // BalanceSheetModelCode and BalanceSheetCodeXBRLLinked share the limit of 6. The
                // other code columns, CompanyCode, LocationCode, AccountSituationCode and the XBRL
                // and previous situation codes, allow 10.
                this._BalanceSheetModelCodeColumn.MaxLength = 6;
            }
            if ((this._AccountSituationCodeColumn != null)) {
                this._AccountSituationCodeColumn.AllowDBNull = true;
                this._AccountSituationCodeColumn.Caption = "Codice situazione";
                this._AccountSituationCodeColumn.DefaultValue = null;
                this._AccountSituationCodeColumn.MaxLength = 10;
            }
            if ((this._ActivityCodeColumn != null)) {
                this._ActivityCodeColumn.AllowDBNull = true;
                this._ActivityCodeColumn.Caption = "Attività contabile";
                this._ActivityCodeColumn.DefaultValue = null;
                // ActivityCode takes at most two characters, the shortest limit in this table.
                this._ActivityCodeColumn.MaxLength = 2;
            }
            if ((this._StartDateColumn != null)) {
                this._StartDateColumn.AllowDBNull = true;
                this._StartDateColumn.Caption = "Da data iniziale";
                this._StartDateColumn.DefaultValue = null;
            }
            if ((this._FinalDateColumn != null)) {
                this._FinalDateColumn.AllowDBNull = true;
                this._FinalDateColumn.Caption = "A data finale";
                this._FinalDateColumn.DefaultValue = null;
            }
            if ((this._AccountSituationDescriptionColumn != null)) {
                this._AccountSituationDescriptionColumn.AllowDBNull = true;
                this._AccountSituationDescriptionColumn.Caption = "Descrizione situazione contabile";
                this._AccountSituationDescriptionColumn.DefaultValue = null;
                // Descriptions are capped at 60 characters.
                this._AccountSituationDescriptionColumn.MaxLength = 60;
            }
            if ((this._XBRLAccountSituationCodeColumn != null)) {
                this._XBRLAccountSituationCodeColumn.AllowDBNull = true;
                this._XBRLAccountSituationCodeColumn.Caption = "Situazione contabile XBRL";
                this._XBRLAccountSituationCodeColumn.DefaultValue = null;
                this._XBRLAccountSituationCodeColumn.MaxLength = 10;
            }
            if ((this._PreviousXBRLAccountSituationCodeColumn != null)) {
                this._PreviousXBRLAccountSituationCodeColumn.AllowDBNull = true;
                this._PreviousXBRLAccountSituationCodeColumn.Caption = "Situazione contabile XBRL prec.";
                this._PreviousXBRLAccountSituationCodeColumn.DefaultValue = null;
                this._PreviousXBRLAccountSituationCodeColumn.MaxLength = 10;
            }
            if ((this._PreviousAccountSituationCodeColumn != null)) {
                this._PreviousAccountSituationCodeColumn.AllowDBNull = true;
                this._PreviousAccountSituationCodeColumn.Caption = "Codice situazione CEE precedente";
                this._PreviousAccountSituationCodeColumn.DefaultValue = null;
                this._PreviousAccountSituationCodeColumn.MaxLength = 10;
            }
            if ((this._BalanceSheetCodeXBRLLinkedColumn != null)) {
                this._BalanceSheetCodeXBRLLinkedColumn.AllowDBNull = true;
                this._BalanceSheetCodeXBRLLinkedColumn.Caption = "Modello di bilancio XBRL";
                this._BalanceSheetCodeXBRLLinkedColumn.DefaultValue = null;
                this._BalanceSheetCodeXBRLLinkedColumn.MaxLength = 6;
            }
            if ((this._ImportedSituationFlagColumn != null)) {
                this._ImportedSituationFlagColumn.AllowDBNull = true;
                this._ImportedSituationFlagColumn.Caption = "Situazione importata";
                this._ImportedSituationFlagColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._AccountingPeriodColumn != null)) {
                this._AccountingPeriodColumn.AllowDBNull = true;
                this._AccountingPeriodColumn.Caption = "Esercizio";
                this._AccountingPeriodColumn.DefaultValue = null;
            }
            // From here the underscore-named columns get only nullability and a caption. Their
            // DefaultValue stays what the DataColumn constructor gave them, DBNull, and their
            // length is unlimited.
            if ((this._CompanyGroup_CompanyGroupNameColumn != null)) {
                this._CompanyGroup_CompanyGroupNameColumn.AllowDBNull = true;
                this._CompanyGroup_CompanyGroupNameColumn.Caption = "Descrizione";
            }
            if ((this._BalanceSheetModel_BalanceSheetModelDescriptionColumn != null)) {
                this._BalanceSheetModel_BalanceSheetModelDescriptionColumn.AllowDBNull = true;
                this._BalanceSheetModel_BalanceSheetModelDescriptionColumn.Caption = "Descrizione Modello Bilancio CEE";
            }
            if ((this._CompanyMaster_CompanyNameColumn != null)) {
                this._CompanyMaster_CompanyNameColumn.AllowDBNull = true;
                this._CompanyMaster_CompanyNameColumn.Caption = "Ragione sociale";
            }
            if ((this._AccountActivity_ActivityDescriptionColumn != null)) {
                this._AccountActivity_ActivityDescriptionColumn.AllowDBNull = true;
                this._AccountActivity_ActivityDescriptionColumn.Caption = "Descrizione attività contabile";
            }
            if ((this._ActivityAccountingPeriod_AccountingPeriodConditionColumn != null)) {
                this._ActivityAccountingPeriod_AccountingPeriodConditionColumn.AllowDBNull = true;
                this._ActivityAccountingPeriod_AccountingPeriodConditionColumn.Caption = "Stato esercizio";
            }
            if ((this._ActivityAccountingPeriod_AccountingPeriodFinalDateColumn != null)) {
                this._ActivityAccountingPeriod_AccountingPeriodFinalDateColumn.AllowDBNull = true;
                this._ActivityAccountingPeriod_AccountingPeriodFinalDateColumn.Caption = "Data fine esercizio";
            }
            if ((this._ActivityAccountingPeriod_AccountingPeriodStartDateColumn != null)) {
                this._ActivityAccountingPeriod_AccountingPeriodStartDateColumn.AllowDBNull = true;
                this._ActivityAccountingPeriod_AccountingPeriodStartDateColumn.Caption = "Data inizio esercizio";
            }
            if ((this._BalanceSheetModelXBRL_BalanceSheetModelDescriptionColumn != null)) {
                this._BalanceSheetModelXBRL_BalanceSheetModelDescriptionColumn.AllowDBNull = true;
                this._BalanceSheetModelXBRL_BalanceSheetModelDescriptionColumn.Caption = "Descrizione Modello Bilancio CEE";
            }
            if ((this._AccountSituationCEEPrev_AccountSituationDescriptionColumn != null)) {
                this._AccountSituationCEEPrev_AccountSituationDescriptionColumn.AllowDBNull = true;
                this._AccountSituationCEEPrev_AccountSituationDescriptionColumn.Caption = "Descrizione situazione contabile";
            }
            if ((this._LocationMaster_LocationNameColumn != null)) {
                this._LocationMaster_LocationNameColumn.AllowDBNull = true;
                this._LocationMaster_LocationNameColumn.Caption = "Descrizione sede";
            }
            // Version is configured last even though it was added before the underscore-named
            // columns. It gets a null caption and default and no MaxLength, since it is a byte
            // array and not a string.
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }
        
        /// <summary>
        /// Empty, as this table has no unbound columns. InitClass still calls it first, so any
        /// column added here would come before the bound ones in the collection.
        /// </summary>
        public override void AddUnboundColumns() {
        }
        
        /// <summary>
        /// Creates the 35 columns with their names and CLR types, adds each to the collection and
        /// stores it in its field. Null is passed as the expression, so no column is computed.
        /// MappingType.Element makes each value serialize as a child element rather than an
        /// attribute. Column order in the collection follows the order of these calls.
        /// </summary>
        public override void AddBoundColumns() {
            this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyGroupCodeColumn);
            this._DefinitiveHeadingFlagColumn = new DataColumn("DefinitiveHeadingFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DefinitiveHeadingFlagColumn);
            this._DefinitiveSituationFlagColumn = new DataColumn("DefinitiveSituationFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DefinitiveSituationFlagColumn);
            this._LocationCodeColumn = new DataColumn("LocationCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._LocationCodeColumn);
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            // MadeUser and UpdateUser hold int values, like AccountingPeriod, while MadeDate and
            // UpdateDate are DateTime.
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._NoteColumn = new DataColumn("Note", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._NoteColumn);
            this._TrueBasilea2FlagColumn = new DataColumn("TrueBasilea2Flag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TrueBasilea2FlagColumn);
            this._TrueIncomeTaxReturnFlagColumn = new DataColumn("TrueIncomeTaxReturnFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TrueIncomeTaxReturnFlagColumn);
            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._BalanceSheetModelCodeColumn = new DataColumn("BalanceSheetModelCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BalanceSheetModelCodeColumn);
            this._AccountSituationCodeColumn = new DataColumn("AccountSituationCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AccountSituationCodeColumn);
            this._ActivityCodeColumn = new DataColumn("ActivityCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ActivityCodeColumn);
            this._StartDateColumn = new DataColumn("StartDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._StartDateColumn);
            this._FinalDateColumn = new DataColumn("FinalDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FinalDateColumn);
            this._AccountSituationDescriptionColumn = new DataColumn("AccountSituationDescription", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AccountSituationDescriptionColumn);
            this._XBRLAccountSituationCodeColumn = new DataColumn("XBRLAccountSituationCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._XBRLAccountSituationCodeColumn);
            this._PreviousXBRLAccountSituationCodeColumn = new DataColumn("PreviousXBRLAccountSituationCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._PreviousXBRLAccountSituationCodeColumn);
            this._PreviousAccountSituationCodeColumn = new DataColumn("PreviousAccountSituationCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._PreviousAccountSituationCodeColumn);
            this._BalanceSheetCodeXBRLLinkedColumn = new DataColumn("BalanceSheetCodeXBRLLinked", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BalanceSheetCodeXBRLLinkedColumn);
            this._ImportedSituationFlagColumn = new DataColumn("ImportedSituationFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ImportedSituationFlagColumn);
            this._AccountingPeriodColumn = new DataColumn("AccountingPeriod", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AccountingPeriodColumn);
            // Version is stored as a byte array.
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._CompanyGroup_CompanyGroupNameColumn = new DataColumn("CompanyGroup_CompanyGroupName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyGroup_CompanyGroupNameColumn);
            this._BalanceSheetModel_BalanceSheetModelDescriptionColumn = new DataColumn("BalanceSheetModel_BalanceSheetModelDescription", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BalanceSheetModel_BalanceSheetModelDescriptionColumn);
            this._CompanyMaster_CompanyNameColumn = new DataColumn("CompanyMaster_CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyMaster_CompanyNameColumn);
            this._AccountActivity_ActivityDescriptionColumn = new DataColumn("AccountActivity_ActivityDescription", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AccountActivity_ActivityDescriptionColumn);
            // The accounting period condition is an int column. The other nine underscore-named
            // columns are strings, except the two accounting period dates, which are DateTime.
            this._ActivityAccountingPeriod_AccountingPeriodConditionColumn = new DataColumn("ActivityAccountingPeriod_AccountingPeriodCondition", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ActivityAccountingPeriod_AccountingPeriodConditionColumn);
            this._ActivityAccountingPeriod_AccountingPeriodFinalDateColumn = new DataColumn("ActivityAccountingPeriod_AccountingPeriodFinalDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ActivityAccountingPeriod_AccountingPeriodFinalDateColumn);
            this._ActivityAccountingPeriod_AccountingPeriodStartDateColumn = new DataColumn("ActivityAccountingPeriod_AccountingPeriodStartDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ActivityAccountingPeriod_AccountingPeriodStartDateColumn);
            this._BalanceSheetModelXBRL_BalanceSheetModelDescriptionColumn = new DataColumn("BalanceSheetModelXBRL_BalanceSheetModelDescription", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BalanceSheetModelXBRL_BalanceSheetModelDescriptionColumn);
            this._AccountSituationCEEPrev_AccountSituationDescriptionColumn = new DataColumn("AccountSituationCEEPrev_AccountSituationDescription", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AccountSituationCEEPrev_AccountSituationDescriptionColumn);
            this._LocationMaster_LocationNameColumn = new DataColumn("LocationMaster_LocationName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._LocationMaster_LocationNameColumn);
        }
        
        /// <summary>
        /// XmlSerializer calls this through the attribute on the class, passing the schema set it
        /// is building. The method adds the typed data set's schema to that set. It then describes
        /// the table element as any number of elements from the XML Schema namespace, for an inline
        /// schema, followed by at least one element from the ADO.NET diffgram namespace. Two
        /// attributes with fixed values name the data set namespace and the table type.
        /// </summary>
        public static XmlSchemaComplexType GetAccountSituationCEEDataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A new data set is created only to read its schema and namespace; it holds none of
            // this table's rows.
            AccountSituationCEEDataSet ds = new AccountSituationCEEDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            // MinOccurs 0 together with MaxOccurs of decimal.MaxValue is how an unbounded
            // occurrence is expressed on an XmlSchemaParticle.
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            // Lax processing validates these elements where a schema for them is known and skips
            // them otherwise.
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // At least one diffgram element is required. MaxOccurs stays at its default of 1.
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            // The namespace attribute is fixed to the data set's namespace, so a document carrying
            // a different value does not validate against this type.
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            // This must match the entity name passed to the base by the constructors.
            attribute2.FixedValue = "AccountSituationCEE";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// Typed wrapper over NewRow. The new row stays detached until it is passed to
        /// AddAccountSituationCEERow, and the cast holds because NewRowFromBuilder builds the row.
        /// </summary>
        public AccountSituationCEERow NewAccountSituationCEERow() {
            return ((AccountSituationCEERow)(NewRow()));
        }
        
        /// <summary>
        /// DataTable calls this from NewRow to create each row, which is what makes every row made
        /// through NewRow an AccountSituationCEERow.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new AccountSituationCEERow(builder);
        }

        /// <summary>
        /// Attaches the row to this table through the row collection. Rows.Add throws for a row
        /// that already belongs to a table, or for a key clash while constraints are enforced.
        /// </summary>
        public void AddAccountSituationCEERow(AccountSituationCEERow row) {
            base.Rows.Add(row);
        }
        
        /// <summary>
        /// Rows.Remove takes the row out of the table at once, so it is not kept in the Deleted
        /// state for a later update to act on. Calling Delete on the row instead marks it Deleted
        /// and keeps it until changes are accepted.
        /// </summary>
        public void RemoveAccountSituationCEERow(AccountSituationCEERow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// Each row override runs the base method first, then raises the typed event only when it
        /// has subscribers. It casts the row on the way, and rows built by NewRowFromBuilder pass
        /// that cast.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.AccountSituationCEERowChanging != null)) {
                this.AccountSituationCEERowChanging(this, new AccountSituationCEERowChangeEventArgs(((AccountSituationCEERow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.AccountSituationCEERowChanged != null)) {
                this.AccountSituationCEERowChanged(this, new AccountSituationCEERowChangeEventArgs(((AccountSituationCEERow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// The deleting and deleted events pass the same row object. By OnRowDeleted the row is in
        /// the Deleted state, so reading its current values throws DeletedRowInaccessibleException.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.AccountSituationCEERowDeleting != null)) {
                this.AccountSituationCEERowDeleting(this, new AccountSituationCEERowChangeEventArgs(((AccountSituationCEERow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.AccountSituationCEERowDeleted != null)) {
                this.AccountSituationCEERowDeleted(this, new AccountSituationCEERowChangeEventArgs(((AccountSituationCEERow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Runs the base handling first, then hands the same argument object to subscribers as the
        /// typed event args. The cast is attempted only when there are subscribers, and it requires
        /// the base to supply an AccountSituationCEEColumnChangeEventArgs, or it throws
        /// InvalidCastException.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.AccountSituationCEEColumnChanging != null)) {
                this.AccountSituationCEEColumnChanging(this, ((AccountSituationCEEColumnChangeEventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Same pattern for the completed change. Subscribers receive the very object the base
        /// handling received, not a copy.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.AccountSituationCEEColumnChanged != null)) {
                this.AccountSituationCEEColumnChanged(this, ((AccountSituationCEEColumnChangeEventArgs)(e)));
            }
        }
    }
}
