/*
 * Defines a typed ADO.NET table of 21 columns: the table's own codes, line numbers, font flags,
 * audit fields and a byte-array Version, plus two company and group name columns whose names join
 * another entity's name to a column name. InitClass builds the table in a fixed order: add the
 * columns, set captions, defaults and length limits, then declare the five-column primary key. The
 * framework base class creates the rows, while the overrides here make those rows the typed
 * AccountSituationCEEHeadingRow and re-raise row and column change notifications as typed events.
 * A static schema method describes the table to XmlSerializer.
 */
namespace BelriVel.eFiscali.XBRL.DL {


    /// <summary>
    /// XmlSchemaProviderAttribute tells XmlSerializer to call the static
    /// GetAccountSituationCEEHeadingDataTableSchema for this type's XML schema instead of inferring
    /// one, so renaming that method requires changing the attribute string too.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetAccountSituationCEEHeadingDataTableSchema")]
    public class AccountSituationCEEHeadingDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
        /// <summary>
        /// Each column field caches the DataColumn that AddBoundColumns creates, or that InitVars
        /// later finds by name, so the typed accessors need no lookup by name; NullVars clears all
        /// of them.
        /// </summary>
        private global::System.Data.DataColumn _AccountSituationCodeColumn;

        private global::System.Data.DataColumn _BalanceSheetModelCodeColumn;

        private global::System.Data.DataColumn _BoldLettersFlagColumn;

        private global::System.Data.DataColumn _CharacterTypeColumn;

        private global::System.Data.DataColumn _CompanyCodeColumn;

        private global::System.Data.DataColumn _CompanyGroupCodeColumn;

        private global::System.Data.DataColumn _HeadingLineNumberColumn;

        private global::System.Data.DataColumn _ItalicsFlagColumn;

        private global::System.Data.DataColumn _LineDescriptionColumn;

        private global::System.Data.DataColumn _LineNumberColumn;

        private global::System.Data.DataColumn _MadeDateColumn;

        private global::System.Data.DataColumn _MadeUserColumn;

        private global::System.Data.DataColumn _UnderlinedFlagColumn;

        private global::System.Data.DataColumn _UpdateDateColumn;

        private global::System.Data.DataColumn _UpdateUserColumn;

        private global::System.Data.DataColumn _HeadingTypeIndicatorColumn;

        private global::System.Data.DataColumn _AlignmentIndicatorColumn;

        private global::System.Data.DataColumn _CharacterDimensionColumn;

        private global::System.Data.DataColumn _VersionColumn;

        private global::System.Data.DataColumn _CompanyMasterCEEHeading_CompanyNameColumn;

        private global::System.Data.DataColumn _CompanyGroupCEEHeading_CompanyGroupNameColumn;

        /// <summary>
        /// Backing delegates for the six typed events below; each stays null until a handler is
        /// attached, and the On/Fire overrides test for null before invoking.
        /// </summary>
        private AccountSituationCEEHeadingRowChangeEventHandler AccountSituationCEEHeadingRowChangingEvent;

        private AccountSituationCEEHeadingRowChangeEventHandler AccountSituationCEEHeadingRowChangedEvent;

        private AccountSituationCEEHeadingRowChangeEventHandler AccountSituationCEEHeadingRowDeletingEvent;

        private AccountSituationCEEHeadingRowChangeEventHandler AccountSituationCEEHeadingRowDeletedEvent;

        private AccountSituationCEEHeadingColumnChangeEventHandler AccountSituationCEEHeadingColumnChangingEvent;

        private AccountSituationCEEHeadingColumnChangeEventHandler AccountSituationCEEHeadingColumnChangedEvent;

        /// <summary>
        /// Passes the fixed table name "AccountSituationCEEHeading" to the base, the same name the
        /// XML schema writes as the fixed tableTypeName attribute.
        /// </summary>
        public AccountSituationCEEHeadingDataTable() : 
                base("AccountSituationCEEHeading") {
        }

        /// <summary>
        /// Builds the typed table from an existing DataTable handed to the base constructor.
        /// </summary>
        protected internal AccountSituationCEEHeadingDataTable(global::System.Data.DataTable table) : 
                base(table) {
        }

        /// <summary>
        /// Standard ISerializable deserialization constructor; all state is restored by the base,
        /// since this class adds only cached columns and event delegates.
        /// </summary>
        protected internal AccountSituationCEEHeadingDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        /// Same table name as the parameterless constructor; the doInitClass flag is forwarded
        /// unchanged to the base.
        /// </summary>
        public AccountSituationCEEHeadingDataTable(bool doInitClass) : 
                base("AccountSituationCEEHeading", doInitClass) {
        }

        /// <summary>
        /// Casts the row at the given position to the typed row; as with DataRowCollection, a
        /// position outside 0 to Rows.Count - 1 throws IndexOutOfRangeException.
        /// </summary>
        public AccountSituationCEEHeadingRow this[int rowNumber] {
            get {
                return ((AccountSituationCEEHeadingRow)(this.Rows[rowNumber]));
            }
        }

        /// <summary>
        /// Casts the framework's current entity data set to this table's typed data set; a null
        /// value stays null, and a data set of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public AccountSituationCEEDataSet ActualDataSet {
            get {
                return ((AccountSituationCEEDataSet)(this.CurrentEntityDataSet));
            }
        }

        /// <summary>
        /// The column properties only return the cached fields, so each returns null before
        /// AddBoundColumns or InitVars has run and after NullVars.
        /// </summary>
        public global::System.Data.DataColumn AccountSituationCodeColumn {
            get {
                return this._AccountSituationCodeColumn;
            }
        }

        public global::System.Data.DataColumn BalanceSheetModelCodeColumn {
            get {
                return this._BalanceSheetModelCodeColumn;
            }
        }

        public global::System.Data.DataColumn BoldLettersFlagColumn {
            get {
                return this._BoldLettersFlagColumn;
            }
        }

        public global::System.Data.DataColumn CharacterTypeColumn {
            get {
                return this._CharacterTypeColumn;
            }
        }

        public global::System.Data.DataColumn CompanyCodeColumn {
            get {
                return this._CompanyCodeColumn;
            }
        }

        public global::System.Data.DataColumn CompanyGroupCodeColumn {
            get {
                return this._CompanyGroupCodeColumn;
            }
        }

        /// <summary>
        /// HeadingLineNumber is a second integer line column beside LineNumber; only LineNumber is
        /// part of the primary key, and HeadingLineNumber alone defaults to 1.
        /// </summary>
        public global::System.Data.DataColumn HeadingLineNumberColumn {
            get {
                return this._HeadingLineNumberColumn;
            }
        }

        public global::System.Data.DataColumn ItalicsFlagColumn {
            get {
                return this._ItalicsFlagColumn;
            }
        }

        public global::System.Data.DataColumn LineDescriptionColumn {
            get {
                return this._LineDescriptionColumn;
            }
        }

        public global::System.Data.DataColumn LineNumberColumn {
            get {
                return this._LineNumberColumn;
            }
        }

        public global::System.Data.DataColumn MadeDateColumn {
            get {
                return this._MadeDateColumn;
            }
        }

        public global::System.Data.DataColumn MadeUserColumn {
            get {
                return this._MadeUserColumn;
            }
        }

        public global::System.Data.DataColumn UnderlinedFlagColumn {
            get {
                return this._UnderlinedFlagColumn;
            }
        }

        public global::System.Data.DataColumn UpdateDateColumn {
            get {
                return this._UpdateDateColumn;
            }
        }

        public global::System.Data.DataColumn UpdateUserColumn {
            get {
                return this._UpdateUserColumn;
            }
        }

        public global::System.Data.DataColumn HeadingTypeIndicatorColumn {
            get {
                return this._HeadingTypeIndicatorColumn;
            }
        }

        public global::System.Data.DataColumn AlignmentIndicatorColumn {
            get {
                return this._AlignmentIndicatorColumn;
            }
        }

        public global::System.Data.DataColumn CharacterDimensionColumn {
            get {
                return this._CharacterDimensionColumn;
            }
        }

        public global::System.Data.DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }

        /// <summary>
        /// This name column and the group name column below get a caption and AllowDBNull but no
        /// default value or length limit in ConfigureColumns.
        /// </summary>
        public global::System.Data.DataColumn CompanyMasterCEEHeading_CompanyNameColumn {
            get {
                return this._CompanyMasterCEEHeading_CompanyNameColumn;
            }
        }

        public global::System.Data.DataColumn CompanyGroupCEEHeading_CompanyGroupNameColumn {
            get {
                return this._CompanyGroupCEEHeading_CompanyGroupNameColumn;
            }
        }

        /// <summary>
        /// Each typed event uses explicit add and remove accessors over its private delegate, so
        /// subscribers combine with += and -= in the usual multicast way.
        /// </summary>
        public event AccountSituationCEEHeadingRowChangeEventHandler AccountSituationCEEHeadingRowChanging {
            add {
                this.AccountSituationCEEHeadingRowChangingEvent += value;
            }
            remove {
                this.AccountSituationCEEHeadingRowChangingEvent -= value;
            }
        }

        public event AccountSituationCEEHeadingRowChangeEventHandler AccountSituationCEEHeadingRowChanged {
            add {
                this.AccountSituationCEEHeadingRowChangedEvent += value;
            }
            remove {
                this.AccountSituationCEEHeadingRowChangedEvent -= value;
            }
        }

        public event AccountSituationCEEHeadingRowChangeEventHandler AccountSituationCEEHeadingRowDeleting {
            add {
                this.AccountSituationCEEHeadingRowDeletingEvent += value;
            }
            remove {
                this.AccountSituationCEEHeadingRowDeletingEvent -= value;
            }
        }

        public event AccountSituationCEEHeadingRowChangeEventHandler AccountSituationCEEHeadingRowDeleted {
            add {
                this.AccountSituationCEEHeadingRowDeletedEvent += value;
            }
            remove {
                this.AccountSituationCEEHeadingRowDeletedEvent -= value;
            }
        }

        public event AccountSituationCEEHeadingColumnChangeEventHandler AccountSituationCEEHeadingColumnChanging {
            add {
                this.AccountSituationCEEHeadingColumnChangingEvent += value;
            }
            remove {
                this.AccountSituationCEEHeadingColumnChangingEvent -= value;
            }
        }

        public event AccountSituationCEEHeadingColumnChangeEventHandler AccountSituationCEEHeadingColumnChanged {
            add {
                this.AccountSituationCEEHeadingColumnChangedEvent += value;
            }
            remove {
                this.AccountSituationCEEHeadingColumnChangedEvent -= value;
            }
        }

        /// <summary>
        /// ADO.NET calls CreateInstance when cloning or copying the table, so a clone is again an
        /// AccountSituationCEEHeadingDataTable and not a plain DataTable.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new AccountSituationCEEHeadingDataTable();
        }

        /// <summary>
        /// Tells DataTable that rows of this table are AccountSituationCEEHeadingRow, matching what
        /// NewRowFromBuilder creates.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(AccountSituationCEEHeadingRow);
        }
        
        /// <summary>
        /// The base keys are set up first, then the five key columns are given by name; for example
        /// two rows with the same four codes but LineNumber 1 and 2 are distinct, while a second
        /// row with LineNumber 1 collides with the first.
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();

            // The names must match those used in AddBoundColumns exactly, and InitClass calls this
            // method last so that all five columns exist before keys are set.
            string[] primaryKeyColumns = new string[5];
            primaryKeyColumns[0] = "AccountSituationCode";
            primaryKeyColumns[1] = "BalanceSheetModelCode";
            primaryKeyColumns[2] = "CompanyCode";
            primaryKeyColumns[3] = "CompanyGroupCode";
            primaryKeyColumns[4] = "LineNumber";
            this.SetPrimaryKeys(primaryKeyColumns);
        }

        /// <summary>
        /// Re-binds every cached field to the column of the same name already in the table; when a
        /// name is absent, DataColumnCollection's string indexer returns null, which leaves that
        /// field null and makes ConfigureColumns skip it.
        /// </summary>
        public override void InitVars() {
            this._AccountSituationCodeColumn = base.Columns["AccountSituationCode"];
            this._BalanceSheetModelCodeColumn = base.Columns["BalanceSheetModelCode"];
            this._BoldLettersFlagColumn = base.Columns["BoldLettersFlag"];
            this._CharacterTypeColumn = base.Columns["CharacterType"];
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
            this._HeadingLineNumberColumn = base.Columns["HeadingLineNumber"];
            this._ItalicsFlagColumn = base.Columns["ItalicsFlag"];
            this._LineDescriptionColumn = base.Columns["LineDescription"];
            this._LineNumberColumn = base.Columns["LineNumber"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UnderlinedFlagColumn = base.Columns["UnderlinedFlag"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._HeadingTypeIndicatorColumn = base.Columns["HeadingTypeIndicator"];
            this._AlignmentIndicatorColumn = base.Columns["AlignmentIndicator"];
            this._CharacterDimensionColumn = base.Columns["CharacterDimension"];
            this._VersionColumn = base.Columns["Version"];
            this._CompanyMasterCEEHeading_CompanyNameColumn = base.Columns["CompanyMasterCEEHeading_CompanyName"];
            this._CompanyGroupCEEHeading_CompanyGroupNameColumn = base.Columns["CompanyGroupCEEHeading_CompanyGroupName"];
        }
        
        /// <summary>
        /// Drops all 21 cached column references; until InitVars or AddBoundColumns runs again the
        /// column properties return null.
        /// </summary>
        public override void NullVars() {
            this._AccountSituationCodeColumn = null;
            this._BalanceSheetModelCodeColumn = null;
            this._BoldLettersFlagColumn = null;
            this._CharacterTypeColumn = null;
            this._CompanyCodeColumn = null;
            this._CompanyGroupCodeColumn = null;
            this._HeadingLineNumberColumn = null;
            this._ItalicsFlagColumn = null;
            this._LineDescriptionColumn = null;
            this._LineNumberColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UnderlinedFlagColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._HeadingTypeIndicatorColumn = null;
            this._AlignmentIndicatorColumn = null;
            this._CharacterDimensionColumn = null;
            this._VersionColumn = null;
            this._CompanyMasterCEEHeading_CompanyNameColumn = null;
            this._CompanyGroupCEEHeading_CompanyGroupNameColumn = null;
        }
        
        /// <summary>
        /// Order matters: ConfigureColumns only touches fields that AddBoundColumns has already
        /// set, so calling it first would leave every column unconfigured, and InitKeys needs the
        /// key columns to exist before it names them.
        /// </summary>
        public override void InitClass() {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            ConfigureColumns();
            InitKeys();
        }

        /// <summary>
        /// Every block is guarded by a null test so that columns missing from the table are skipped
        /// and no NullReferenceException is thrown; all columns allow DBNull here.
        /// </summary>
        public override void ConfigureColumns() {
            if ((this._AccountSituationCodeColumn != null)) {
                this._AccountSituationCodeColumn.AllowDBNull = true;
                this._AccountSituationCodeColumn.Caption = "Codice situazione CEE";
                this._AccountSituationCodeColumn.DefaultValue = null;
                // MaxLength is set only on string columns and rejects longer values on assignment,
                // so an 11-character situation code fails against this limit of 10.
                this._AccountSituationCodeColumn.MaxLength = 10;
            }
            if ((this._BalanceSheetModelCodeColumn != null)) {
                this._BalanceSheetModelCodeColumn.AllowDBNull = true;
                this._BalanceSheetModelCodeColumn.Caption = "Modello bilancio CEE";
                this._BalanceSheetModelCodeColumn.DefaultValue = null;
                // Longer limits follow: 6 for the balance sheet model code, 30 for the character
                // type, 10 for the company code, 80 for the group code and 255 for the line
                // description.
                this._BalanceSheetModelCodeColumn.MaxLength = 6;
            }
            if ((this._BoldLettersFlagColumn != null)) {
                this._BoldLettersFlagColumn.AllowDBNull = true;
                this._BoldLettersFlagColumn.Caption = "Grassetto";
                this._BoldLettersFlagColumn.DefaultValue = null;
            }
            if ((this._CharacterTypeColumn != null)) {
                this._CharacterTypeColumn.AllowDBNull = true;
                this._CharacterTypeColumn.Caption = "Carattere";
                this._CharacterTypeColumn.DefaultValue = null;
                this._CharacterTypeColumn.MaxLength = 30;
            }
            if ((this._CompanyCodeColumn != null)) {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if ((this._CompanyGroupCodeColumn != null)) {
                this._CompanyGroupCodeColumn.AllowDBNull = true;
                this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
                this._CompanyGroupCodeColumn.DefaultValue = null;
                this._CompanyGroupCodeColumn.MaxLength = 80;
            }
            if ((this._HeadingLineNumberColumn != null)) {
                this._HeadingLineNumberColumn.AllowDBNull = true;
                // HeadingLineNumber and LineNumber share the caption "Riga", so a grid showing
                // both has two columns with the same header.
                this._HeadingLineNumberColumn.Caption = "Riga";
                this._HeadingLineNumberColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("1");
            }
            if ((this._ItalicsFlagColumn != null)) {
                this._ItalicsFlagColumn.AllowDBNull = true;
                this._ItalicsFlagColumn.Caption = "Corsivo";
                this._ItalicsFlagColumn.DefaultValue = null;
            }
            if ((this._LineDescriptionColumn != null)) {
                this._LineDescriptionColumn.AllowDBNull = true;
                this._LineDescriptionColumn.Caption = "Descrizione intestazione";
                this._LineDescriptionColumn.DefaultValue = null;
                this._LineDescriptionColumn.MaxLength = 255;
            }
            if ((this._LineNumberColumn != null)) {
                this._LineNumberColumn.AllowDBNull = true;
                this._LineNumberColumn.Caption = "Riga";
                this._LineNumberColumn.DefaultValue = null;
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
            if ((this._UnderlinedFlagColumn != null)) {
                this._UnderlinedFlagColumn.AllowDBNull = true;
                this._UnderlinedFlagColumn.Caption = "Sottolineato";
                this._UnderlinedFlagColumn.DefaultValue = null;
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
            if ((this._HeadingTypeIndicatorColumn != null)) {
                this._HeadingTypeIndicatorColumn.AllowDBNull = true;
                this._HeadingTypeIndicatorColumn.Caption = "Tipo";
                // The enum member is converted to Int32 so the default has the same type as the
                // int column created in AddBoundColumns.
                this._HeadingTypeIndicatorColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.XBRL.BS.HeadingTypeIndicator.IntestazionePrimaPagina);
            }
            if ((this._AlignmentIndicatorColumn != null)) {
                this._AlignmentIndicatorColumn.AllowDBNull = true;
                this._AlignmentIndicatorColumn.Caption = "Allineamento";
                // The default alignment is likewise the Sinistra member of FootAlignmentIndicator,
                // converted to Int32 for the int column.
                this._AlignmentIndicatorColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.XBRL.BS.FootAlignmentIndicator.Sinistra);
            }
            if ((this._CharacterDimensionColumn != null)) {
                this._CharacterDimensionColumn.AllowDBNull = true;
                this._CharacterDimensionColumn.Caption = "Dimensione";
                // New rows start with a character dimension of 10, parsed with AlrilixInt from the
                // literal "10".
                this._CharacterDimensionColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("10");
            }
            if ((this._CompanyMasterCEEHeading_CompanyNameColumn != null)) {
                this._CompanyMasterCEEHeading_CompanyNameColumn.AllowDBNull = true;
                this._CompanyMasterCEEHeading_CompanyNameColumn.Caption = "Ragione sociale";
            }
            if ((this._CompanyGroupCEEHeading_CompanyGroupNameColumn != null)) {
                this._CompanyGroupCEEHeading_CompanyGroupNameColumn.AllowDBNull = true;
                this._CompanyGroupCEEHeading_CompanyGroupNameColumn.Caption = "Descrizione";
            }
            // Version is configured last, with no caption and no default, so nothing is filled in
            // for it when a row is created.
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }
        
        /// <summary>
        /// Left empty: this table defines no unbound columns, yet InitClass still calls it before
        /// the bound columns are added.
        /// </summary>
        public override void AddUnboundColumns() {
        }
        
        /// <summary>
        /// Columns are added in this order, which fixes their ordinals; MappingType.Element writes
        /// each value as a child element in XML, and the types are string codes and names, bool
        /// flags, int numbers, indicators and users, DateTime dates, and a byte array for Version.
        /// </summary>
        public override void AddBoundColumns() {
            this._AccountSituationCodeColumn = new global::System.Data.DataColumn("AccountSituationCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AccountSituationCodeColumn);
            this._BalanceSheetModelCodeColumn = new global::System.Data.DataColumn("BalanceSheetModelCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BalanceSheetModelCodeColumn);
            this._BoldLettersFlagColumn = new global::System.Data.DataColumn("BoldLettersFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BoldLettersFlagColumn);
            this._CharacterTypeColumn = new global::System.Data.DataColumn("CharacterType", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CharacterTypeColumn);
            this._CompanyCodeColumn = new global::System.Data.DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._CompanyGroupCodeColumn = new global::System.Data.DataColumn("CompanyGroupCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyGroupCodeColumn);
            this._HeadingLineNumberColumn = new global::System.Data.DataColumn("HeadingLineNumber", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._HeadingLineNumberColumn);
            this._ItalicsFlagColumn = new global::System.Data.DataColumn("ItalicsFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ItalicsFlagColumn);
            this._LineDescriptionColumn = new global::System.Data.DataColumn("LineDescription", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._LineDescriptionColumn);
            this._LineNumberColumn = new global::System.Data.DataColumn("LineNumber", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._LineNumberColumn);
            this._MadeDateColumn = new global::System.Data.DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new global::System.Data.DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._UnderlinedFlagColumn = new global::System.Data.DataColumn("UnderlinedFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UnderlinedFlagColumn);
            this._UpdateDateColumn = new global::System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new global::System.Data.DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._HeadingTypeIndicatorColumn = new global::System.Data.DataColumn("HeadingTypeIndicator", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._HeadingTypeIndicatorColumn);
            this._AlignmentIndicatorColumn = new global::System.Data.DataColumn("AlignmentIndicator", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AlignmentIndicatorColumn);
            this._CharacterDimensionColumn = new global::System.Data.DataColumn("CharacterDimension", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CharacterDimensionColumn);
            this._VersionColumn = new global::System.Data.DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._CompanyMasterCEEHeading_CompanyNameColumn = new global::System.Data.DataColumn("CompanyMasterCEEHeading_CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyMasterCEEHeading_CompanyNameColumn);
            this._CompanyGroupCEEHeading_CompanyGroupNameColumn = new global::System.Data.DataColumn("CompanyGroupCEEHeading_CompanyGroupName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyGroupCEEHeading_CompanyGroupNameColumn);
        }
        
        /// <summary>
        /// Builds the complex type that XmlSerializer uses for this table: it registers the typed
        /// data set's schema in the shared set, then describes the content as any XSD-namespace
        /// elements followed by a diffgram element.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetAccountSituationCEEHeadingDataTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // A throwaway data set instance is created only to supply its schema and its
            // Namespace, which becomes the fixed value of the namespace attribute below.
            AccountSituationCEEDataSet ds = new AccountSituationCEEDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // The first wildcard admits zero or more elements from the XML Schema namespace, which
            // can carry the inline schema; Lax means they are validated only when a matching
            // definition is known.
            global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // The second wildcard requires one diffgram element, since MinOccurs is 1 and
            // MaxOccurs keeps its default of 1, and it holds the row data.
            global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            global::System.Xml.Schema.XmlSchemaAttribute att = new global::System.Xml.Schema.XmlSchemaAttribute();
            att.Name = "namespace";
            att.FixedValue = ds.Namespace;
            type.Attributes.Add(att);
            // The fixed tableTypeName attribute carries the table name so the reader can find the
            // right table inside the data set schema.
            global::System.Xml.Schema.XmlSchemaAttribute att1 = new global::System.Xml.Schema.XmlSchemaAttribute();
            att1.Name = "tableTypeName";
            att1.FixedValue = "AccountSituationCEEHeading";
            type.Attributes.Add(att1);
            type.Particle = sequence;
            return type;
        }

        /// <summary>
        /// The cast succeeds because NewRow builds rows through the NewRowFromBuilder override,
        /// which creates the typed row; the new row is not yet in Rows until
        /// AddAccountSituationCEEHeadingRow is called.
        /// </summary>
        public AccountSituationCEEHeadingRow NewAccountSituationCEEHeadingRow() {
            return ((AccountSituationCEEHeadingRow)(this.NewRow()));
        }

        /// <summary>
        /// DataTable calls this for every new row, including rows made while loading or merging
        /// data, so every row in this table is an AccountSituationCEEHeadingRow.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new AccountSituationCEEHeadingRow(builder);
        }

        /// <summary>
        /// Adding applies the primary key and the MaxLength limits, so a duplicate key or an
        /// over-long string makes Rows.Add throw.
        /// </summary>
        public void AddAccountSituationCEEHeadingRow(AccountSituationCEEHeadingRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Rows.Remove takes the row out of the collection at once instead of marking it deleted,
        /// so it is not kept as a pending deletion.
        /// </summary>
        public void RemoveAccountSituationCEEHeadingRow(AccountSituationCEEHeadingRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// The base runs first, so the framework and the untyped RowChanging subscribers see the
        /// change before the typed handlers; the row cast holds because every row is created as the
        /// typed row.
        /// </summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.AccountSituationCEEHeadingRowChangingEvent != null)) {
                this.AccountSituationCEEHeadingRowChangingEvent(this, new AccountSituationCEEHeadingRowChangeEventArgs(((AccountSituationCEEHeadingRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Same pattern after the change is committed: base notification first, then the typed
        /// RowChanged handlers with the same row and DataRowAction.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.AccountSituationCEEHeadingRowChangedEvent != null)) {
                this.AccountSituationCEEHeadingRowChangedEvent(this, new AccountSituationCEEHeadingRowChangeEventArgs(((AccountSituationCEEHeadingRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// The typed Deleting handlers get the row while it can still be read, after the base
        /// deleting logic has run.
        /// </summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.AccountSituationCEEHeadingRowDeletingEvent != null)) {
                this.AccountSituationCEEHeadingRowDeletingEvent(this, new AccountSituationCEEHeadingRowChangeEventArgs(((AccountSituationCEEHeadingRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// By this point the row is in the Deleted state, so handlers can no longer read its
        /// current values through the usual accessors.
        /// </summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.AccountSituationCEEHeadingRowDeletedEvent != null)) {
                this.AccountSituationCEEHeadingRowDeletedEvent(this, new AccountSituationCEEHeadingRowChangeEventArgs(((AccountSituationCEEHeadingRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// The cast requires the framework to pass AccountSituationCEEHeadingColumnChangeEventArgs
        /// as e, since any other argument type throws InvalidCastException before the handlers run.
        /// </summary>
        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.AccountSituationCEEHeadingColumnChangingEvent != null)) {
                this.AccountSituationCEEHeadingColumnChangingEvent(this, ((AccountSituationCEEHeadingColumnChangeEventArgs)(e)));
            }
        }
        
        /// <summary>
        /// As for the changing notification, the base runs first and the typed ColumnChanged
        /// handlers then get the same argument object, cast to the table's own type.
        /// </summary>
        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.AccountSituationCEEHeadingColumnChangedEvent != null)) {
                this.AccountSituationCEEHeadingColumnChangedEvent(this, ((AccountSituationCEEHeadingColumnChangeEventArgs)(e)));
            }
        }
    }
}
