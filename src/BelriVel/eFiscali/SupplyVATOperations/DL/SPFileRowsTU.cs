/*
 * Defines a typed ADO.NET table named "SPFileRowsTU" whose rows are identified by the pair
 * SupplyProgr and SupplyRowProgr, with typed column accessors, typed rows and typed change events.
 * InitClass builds the schema in a fixed order: AddUnboundColumns (empty here), then
 * AddBoundColumns creates each DataColumn and stores it in its field, then ConfigureColumns sets
 * nullability, captions, defaults and length limits, and InitKeys sets the composite key last.
 * InitVars re-reads the same fields by column name from a table that already has columns, and
 * NullVars clears them. Every typed accessor, ConfigureColumns and the key setup depend on those
 * shared fields, so they act only on what the last bind stored. Row and column events from the
 * base table are re-raised as typed events after the base handling runs.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetSPFileRowsTUDataTableSchema")]
    public class SPFileRowsTUDataTable : global::BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
        
        /// <summary>
        /// Audit columns: the two date fields hold DateTime columns and the two user fields hold
        /// int columns, as created in AddBoundColumns. Like every column field here, each stays
        /// null until AddBoundColumns or InitVars assigns it, and becomes null again after
        /// NullVars.
        /// </summary>
        private global::System.Data.DataColumn _MadeDateColumn;
        
        private global::System.Data.DataColumn _MadeUserColumn;
        
        private global::System.Data.DataColumn _UpdateDateColumn;
        
        private global::System.Data.DataColumn _UpdateUserColumn;
        
        /// <summary>
        /// Holds the bool column captioned "Conferma importo". ConfigureColumns gives it a default
        /// from AlrilixBool.Parse, so a new row has a value there before anything is written to it.
        /// </summary>
        private global::System.Data.DataColumn _AmountConfirmationColumn;
        
        /// <summary>
        /// These four fields hold the person data stored directly on the row: a DateTime birth
        /// date, then string columns limited to 3 characters for the province and 30 characters
        /// each for the family and first name.
        /// </summary>
        private global::System.Data.DataColumn _BirthDateColumn;
        
        private global::System.Data.DataColumn _BirthProvinceColumn;
        
        private global::System.Data.DataColumn _FamilyNameColumn;
        
        private global::System.Data.DataColumn _FirstNameColumn;
        
        /// <summary>
        /// Holds the first of the two key columns (int); InitKeys names it first in the composite
        /// key, ahead of SupplyRowProgr.
        /// </summary>
        private global::System.Data.DataColumn _SupplyProgrColumn;
        
        /// <summary>
        /// Holds the second key column (int); together with SupplyProgr it identifies one row, so
        /// two rows may share a SupplyProgr as long as their SupplyRowProgr values differ.
        /// </summary>
        private global::System.Data.DataColumn _SupplyRowProgrColumn;
        
        /// <summary>
        /// Holds a decimal amount column whose default comes from AlrilixDecimal.Parse, the same
        /// way as TaxableAmount below.
        /// </summary>
        private global::System.Data.DataColumn _VATAmountColumn;
        
        private global::System.Data.DataColumn _DocumentNumberColumn;
        
        private global::System.Data.DataColumn _TaxableAmountColumn;
        
        /// <summary>
        /// Holds an int column, although its default is taken from the SourceApplType enumeration;
        /// ConfigureColumns converts the enum member to int first so the default matches the column
        /// type.
        /// </summary>
        private global::System.Data.DataColumn _SourceApplTypeColumn;
        
        private global::System.Data.DataColumn _VATYearColumn;
        
        private global::System.Data.DataColumn _CompanyCodeColumn;
        
        private global::System.Data.DataColumn _CustSupplCodeColumn;
        
        private global::System.Data.DataColumn _DocumentDateColumn;
        
        private global::System.Data.DataColumn _RecordingDateColumn;
        
        private global::System.Data.DataColumn _BirthCityColumn;
        
        private global::System.Data.DataColumn _ResidenceAddressColumn;
        
        private global::System.Data.DataColumn _ResidenceCityColumn;
        
        /// <summary>
        /// Holds an int column whose default is taken from the CustSupplType enumeration member
        /// Altro, converted to int in ConfigureColumns.
        /// </summary>
        private global::System.Data.DataColumn _CustSupplTypeColumn;
        
        private global::System.Data.DataColumn _ReceiptColumn;
        
        private global::System.Data.DataColumn _ResidentStateCodeColumn;
        
        private global::System.Data.DataColumn _OrigCustSupplCodeColumn;
        
        /// <summary>
        /// Holds the byte[] column named "Version". ConfigureColumns gives it a null caption and a
        /// null default, and it is the last column that ConfigureColumns handles.
        /// </summary>
        private global::System.Data.DataColumn _VersionColumn;
        
        /// <summary>
        /// The CustomerSupplier_ fields hold columns that carry customer or supplier data next to
        /// the person data stored directly on the row. ConfigureColumns sets only nullability and
        /// captions for them: no defaults and no length limits.
        /// </summary>
        private global::System.Data.DataColumn _CustomerSupplier_CompanyNameColumn;
        
        private global::System.Data.DataColumn _CustomerSupplier_PhysicalPersonColumn;
        
        private global::System.Data.DataColumn _CustomerSupplier_C3SubjectTypeColumn;
        
        private global::System.Data.DataColumn _CustomerSupplier_ResidenceISOCodeColumn;
        
        private global::System.Data.DataColumn _CustomerSupplier_BirthISOCodeColumn;
        
        private global::System.Data.DataColumn _CustomerSupplier_DeputyISOCodeColumn;
        
        private global::System.Data.DataColumn _CustomerSupplier_FiscalAddressISOCodeColumn;
        
        private global::System.Data.DataColumn _CustomerSupplier_ISOCodeColumn;
        
        private global::System.Data.DataColumn _CustomerSupplier_BirthCityColumn;
        
        private global::System.Data.DataColumn _CustomerSupplier_BirthDateColumn;
        
        private global::System.Data.DataColumn _CustomerSupplier_BirthProvinceColumn;
        
        private global::System.Data.DataColumn _CustomerSupplier_FamilyNameColumn;
        
        private global::System.Data.DataColumn _CustomerSupplier_FirstNameColumn;
        
        private global::System.Data.DataColumn _CustomerSupplier_AddressColumn;
        
        private global::System.Data.DataColumn _CustomerSupplier_CityColumn;
        
        /// <summary>
        /// Passes the fixed table name "SPFileRowsTU" to the base constructor. CreateInstance calls
        /// this constructor, so every clone made through it gets the same name.
        /// </summary>
        public SPFileRowsTUDataTable() : 
                base("SPFileRowsTU") {
        }
        
        /// <summary>
        /// Hands an existing DataTable to the base constructor. InitVars then has to bind the
        /// column fields by name, because AddBoundColumns is not what creates the columns on this
        /// path.
        /// </summary>
        protected internal SPFileRowsTUDataTable(global::System.Data.DataTable table) : 
                base(table) {
        }
        
        /// <summary>
        /// Deserialization constructor that forwards the serialization data unchanged to the base.
        /// Serializable on the class needs this signature to rebuild the table.
        /// </summary>
        protected internal SPFileRowsTUDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Forwards the table name and the doInitClass flag unchanged to the base constructor; this
        /// class decides nothing itself based on the flag.
        /// </summary>
        public SPFileRowsTUDataTable(bool doInitClass) : 
                base("SPFileRowsTU", doInitClass) {
        }
        
        /// <summary>
        /// Returns the row at a zero-based position in Rows, cast to the typed row. Rows made by
        /// this table come from NewRowFromBuilder as SPFileRowsTURow, so the cast holds for them. A
        /// position outside 0..Rows.Count-1 throws from the DataRowCollection indexer.
        /// </summary>
        public SPFileRowsTURow this[int rowNumber] {
            get {
                return ((SPFileRowsTURow)(Rows[rowNumber]));
            }
        }
        
        /// <summary>
        /// Casts the base CurrentEntityDataSet to SPFileCommunicationDataSet. A null value is
        /// returned as null, and a data set of any other type throws InvalidCastException here.
        /// </summary>
        public SPFileCommunicationDataSet ActualDataSet {
            get {
                return ((SPFileCommunicationDataSet)(CurrentEntityDataSet));
            }
        }
        
        /// <summary>
        /// Each column accessor returns the field bound by AddBoundColumns or InitVars. It returns
        /// null before the first bind, after NullVars, or when InitVars found no column with the
        /// expected name, so callers must check for null in those states.
        /// </summary>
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
        
        public global::System.Data.DataColumn AmountConfirmationColumn {
            get {
                return this._AmountConfirmationColumn;
            }
        }
        
        public global::System.Data.DataColumn BirthDateColumn {
            get {
                return this._BirthDateColumn;
            }
        }
        
        public global::System.Data.DataColumn BirthProvinceColumn {
            get {
                return this._BirthProvinceColumn;
            }
        }
        
        public global::System.Data.DataColumn FamilyNameColumn {
            get {
                return this._FamilyNameColumn;
            }
        }
        
        public global::System.Data.DataColumn FirstNameColumn {
            get {
                return this._FirstNameColumn;
            }
        }
        
        public global::System.Data.DataColumn SupplyProgrColumn {
            get {
                return this._SupplyProgrColumn;
            }
        }
        
        public global::System.Data.DataColumn SupplyRowProgrColumn {
            get {
                return this._SupplyRowProgrColumn;
            }
        }
        
        public global::System.Data.DataColumn VATAmountColumn {
            get {
                return this._VATAmountColumn;
            }
        }
        
        public global::System.Data.DataColumn DocumentNumberColumn {
            get {
                return this._DocumentNumberColumn;
            }
        }
        
        public global::System.Data.DataColumn TaxableAmountColumn {
            get {
                return this._TaxableAmountColumn;
            }
        }
        
        public global::System.Data.DataColumn SourceApplTypeColumn {
            get {
                return this._SourceApplTypeColumn;
            }
        }
        
        public global::System.Data.DataColumn VATYearColumn {
            get {
                return this._VATYearColumn;
            }
        }
        
        public global::System.Data.DataColumn CompanyCodeColumn {
            get {
                return this._CompanyCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn CustSupplCodeColumn {
            get {
                return this._CustSupplCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn DocumentDateColumn {
            get {
                return this._DocumentDateColumn;
            }
        }
        
        public global::System.Data.DataColumn RecordingDateColumn {
            get {
                return this._RecordingDateColumn;
            }
        }
        
        public global::System.Data.DataColumn BirthCityColumn {
            get {
                return this._BirthCityColumn;
            }
        }
        
        public global::System.Data.DataColumn ResidenceAddressColumn {
            get {
                return this._ResidenceAddressColumn;
            }
        }
        
        public global::System.Data.DataColumn ResidenceCityColumn {
            get {
                return this._ResidenceCityColumn;
            }
        }
        
        public global::System.Data.DataColumn CustSupplTypeColumn {
            get {
                return this._CustSupplTypeColumn;
            }
        }
        
        public global::System.Data.DataColumn ReceiptColumn {
            get {
                return this._ReceiptColumn;
            }
        }
        
        public global::System.Data.DataColumn ResidentStateCodeColumn {
            get {
                return this._ResidentStateCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn OrigCustSupplCodeColumn {
            get {
                return this._OrigCustSupplCodeColumn;
            }
        }
        
        /// <summary>
        /// Returns the byte[] column named "Version"; its values are raw bytes with no default set,
        /// so a new row leaves it unset.
        /// </summary>
        public global::System.Data.DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }
        
        /// <summary>
        /// The CustomerSupplier_ accessors follow the same null rules as the others. Several of
        /// their captions repeat (two are "Codice ISO" and two are "Cod. ISO nazione"), so use
        /// ColumnName, not Caption, to tell these columns apart.
        /// </summary>
        public global::System.Data.DataColumn CustomerSupplier_CompanyNameColumn {
            get {
                return this._CustomerSupplier_CompanyNameColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_PhysicalPersonColumn {
            get {
                return this._CustomerSupplier_PhysicalPersonColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_C3SubjectTypeColumn {
            get {
                return this._CustomerSupplier_C3SubjectTypeColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_ResidenceISOCodeColumn {
            get {
                return this._CustomerSupplier_ResidenceISOCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_BirthISOCodeColumn {
            get {
                return this._CustomerSupplier_BirthISOCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_DeputyISOCodeColumn {
            get {
                return this._CustomerSupplier_DeputyISOCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_FiscalAddressISOCodeColumn {
            get {
                return this._CustomerSupplier_FiscalAddressISOCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_ISOCodeColumn {
            get {
                return this._CustomerSupplier_ISOCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_BirthCityColumn {
            get {
                return this._CustomerSupplier_BirthCityColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_BirthDateColumn {
            get {
                return this._CustomerSupplier_BirthDateColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_BirthProvinceColumn {
            get {
                return this._CustomerSupplier_BirthProvinceColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_FamilyNameColumn {
            get {
                return this._CustomerSupplier_FamilyNameColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_FirstNameColumn {
            get {
                return this._CustomerSupplier_FirstNameColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_AddressColumn {
            get {
                return this._CustomerSupplier_AddressColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_CityColumn {
            get {
                return this._CustomerSupplier_CityColumn;
            }
        }
        
        /// <summary>
        /// Typed row events. Each one is raised by the matching override further down, only after
        /// the base handler has run and only when at least one subscriber is attached.
        /// </summary>
        public event SPFileRowsTURowChangeEventHandler SPFileRowsTURowChanging;
        
        public event SPFileRowsTURowChangeEventHandler SPFileRowsTURowChanged;
        
        public event SPFileRowsTURowChangeEventHandler SPFileRowsTURowDeleting;
        
        public event SPFileRowsTURowChangeEventHandler SPFileRowsTURowDeleted;
        
        /// <summary>
        /// Typed column events, raised by FireColumnChanging and FireColumnChanged below. The
        /// arguments must already be of type SPFileRowsTUColumnChangeEventArgs for the raise to
        /// succeed.
        /// </summary>
        public event SPFileRowsTUColumnChangeEventHandler SPFileRowsTUColumnChanging;
        
        public event SPFileRowsTUColumnChangeEventHandler SPFileRowsTUColumnChanged;
        
        /// <summary>
        /// DataTable uses CreateInstance when cloning or copying. Returning this type keeps clones
        /// typed instead of turning them into plain DataTables.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new SPFileRowsTUDataTable();
        }
        
        /// <summary>
        /// Tells the base table that its rows are SPFileRowsTURow, which matches what
        /// NewRowFromBuilder creates.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(SPFileRowsTURow);
        }
        
        /// <summary>
        /// Runs the base key setup first, then names the composite key. InitClass calls it last, so
        /// both named columns already exist by the time it runs.
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            // Order matters: SupplyProgr first, then SupplyRowProgr. For example, supply 5 row 1
            // and supply 5 row 2 are two different keys.
            string[] _keys = new string[2];
            _keys[0] = "SupplyProgr";
            _keys[1] = "SupplyRowProgr";
            this.SetPrimaryKeys(_keys);
        }
        
        /// <summary>
        /// Binds each column field to the existing column of the same name, through the
        /// DataColumnCollection string indexer. That indexer returns null for a missing name, so a
        /// table without, say, "Receipt" leaves _ReceiptColumn null without any error.
        /// ConfigureColumns then skips that column, and ReceiptColumn returns null.
        /// </summary>
        public override void InitVars() {
            // The names here must match the names used in AddBoundColumns exactly. A renamed
            // column in one place would silently leave its field null after a rebind.
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._AmountConfirmationColumn = base.Columns["AmountConfirmation"];
            this._BirthDateColumn = base.Columns["BirthDate"];
            this._BirthProvinceColumn = base.Columns["BirthProvince"];
            this._FamilyNameColumn = base.Columns["FamilyName"];
            this._FirstNameColumn = base.Columns["FirstName"];
            this._SupplyProgrColumn = base.Columns["SupplyProgr"];
            this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
            this._VATAmountColumn = base.Columns["VATAmount"];
            this._DocumentNumberColumn = base.Columns["DocumentNumber"];
            this._TaxableAmountColumn = base.Columns["TaxableAmount"];
            this._SourceApplTypeColumn = base.Columns["SourceApplType"];
            this._VATYearColumn = base.Columns["VATYear"];
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
            this._DocumentDateColumn = base.Columns["DocumentDate"];
            this._RecordingDateColumn = base.Columns["RecordingDate"];
            this._BirthCityColumn = base.Columns["BirthCity"];
            this._ResidenceAddressColumn = base.Columns["ResidenceAddress"];
            this._ResidenceCityColumn = base.Columns["ResidenceCity"];
            this._CustSupplTypeColumn = base.Columns["CustSupplType"];
            this._ReceiptColumn = base.Columns["Receipt"];
            this._ResidentStateCodeColumn = base.Columns["ResidentStateCode"];
            this._OrigCustSupplCodeColumn = base.Columns["OrigCustSupplCode"];
            this._VersionColumn = base.Columns["Version"];
            this._CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];
            this._CustomerSupplier_PhysicalPersonColumn = base.Columns["CustomerSupplier_PhysicalPerson"];
            this._CustomerSupplier_C3SubjectTypeColumn = base.Columns["CustomerSupplier_C3SubjectType"];
            this._CustomerSupplier_ResidenceISOCodeColumn = base.Columns["CustomerSupplier_ResidenceISOCode"];
            this._CustomerSupplier_BirthISOCodeColumn = base.Columns["CustomerSupplier_BirthISOCode"];
            this._CustomerSupplier_DeputyISOCodeColumn = base.Columns["CustomerSupplier_DeputyISOCode"];
            this._CustomerSupplier_FiscalAddressISOCodeColumn = base.Columns["CustomerSupplier_FiscalAddressISOCode"];
            this._CustomerSupplier_ISOCodeColumn = base.Columns["CustomerSupplier_ISOCode"];
            this._CustomerSupplier_BirthCityColumn = base.Columns["CustomerSupplier_BirthCity"];
            this._CustomerSupplier_BirthDateColumn = base.Columns["CustomerSupplier_BirthDate"];
            this._CustomerSupplier_BirthProvinceColumn = base.Columns["CustomerSupplier_BirthProvince"];
            this._CustomerSupplier_FamilyNameColumn = base.Columns["CustomerSupplier_FamilyName"];
            this._CustomerSupplier_FirstNameColumn = base.Columns["CustomerSupplier_FirstName"];
            this._CustomerSupplier_AddressColumn = base.Columns["CustomerSupplier_Address"];
            this._CustomerSupplier_CityColumn = base.Columns["CustomerSupplier_City"];
        }
        
        /// <summary>
        /// Clears every column field. Until InitVars or AddBoundColumns runs again, all typed
        /// column accessors return null and ConfigureColumns changes nothing.
        /// </summary>
        public override void NullVars() {
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._AmountConfirmationColumn = null;
            this._BirthDateColumn = null;
            this._BirthProvinceColumn = null;
            this._FamilyNameColumn = null;
            this._FirstNameColumn = null;
            this._SupplyProgrColumn = null;
            this._SupplyRowProgrColumn = null;
            this._VATAmountColumn = null;
            this._DocumentNumberColumn = null;
            this._TaxableAmountColumn = null;
            this._SourceApplTypeColumn = null;
            this._VATYearColumn = null;
            this._CompanyCodeColumn = null;
            this._CustSupplCodeColumn = null;
            this._DocumentDateColumn = null;
            this._RecordingDateColumn = null;
            this._BirthCityColumn = null;
            this._ResidenceAddressColumn = null;
            this._ResidenceCityColumn = null;
            this._CustSupplTypeColumn = null;
            this._ReceiptColumn = null;
            this._ResidentStateCodeColumn = null;
            this._OrigCustSupplCodeColumn = null;
            this._VersionColumn = null;
            this._CustomerSupplier_CompanyNameColumn = null;
            this._CustomerSupplier_PhysicalPersonColumn = null;
            this._CustomerSupplier_C3SubjectTypeColumn = null;
            this._CustomerSupplier_ResidenceISOCodeColumn = null;
            this._CustomerSupplier_BirthISOCodeColumn = null;
            this._CustomerSupplier_DeputyISOCodeColumn = null;
            this._CustomerSupplier_FiscalAddressISOCodeColumn = null;
            this._CustomerSupplier_ISOCodeColumn = null;
            this._CustomerSupplier_BirthCityColumn = null;
            this._CustomerSupplier_BirthDateColumn = null;
            this._CustomerSupplier_BirthProvinceColumn = null;
            this._CustomerSupplier_FamilyNameColumn = null;
            this._CustomerSupplier_FirstNameColumn = null;
            this._CustomerSupplier_AddressColumn = null;
            this._CustomerSupplier_CityColumn = null;
        }
        
        /// <summary>
        /// Builds a fresh schema. The order matters, because each step reads the fields set by the
        /// step before it.
        /// </summary>
        public override void InitClass() {
            // Adds nothing here, because the override below is empty; it stays first, so any
            // column added there would come before the bound columns in ordinal order.
            this.AddUnboundColumns();
            // Creates every column and fills the fields. Calling it on a table that already holds
            // these names throws DuplicateNameException from Columns.Add.
            this.AddBoundColumns();
            // Has to come after the columns exist. Called earlier, each null check would fail and
            // leave every column unconfigured without an error.
            this.ConfigureColumns();
            // Runs last, so the key applies to columns that are already configured.
            this.InitKeys();
        }
        
        /// <summary>
        /// Applies column settings only to fields that are bound: each block checks for null first,
        /// so a column missing after InitVars is skipped rather than throwing. Every column gets
        /// AllowDBNull = true and a display caption; the row-level columns also get a default, and
        /// string columns get a MaxLength.
        /// </summary>
        public override void ConfigureColumns() {
            // Default values set here are copied into each new row from NewSPFileRowsTURow, unless
            // a value is written before the row is added.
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
            if ((this._AmountConfirmationColumn != null)) {
                this._AmountConfirmationColumn.AllowDBNull = true;
                this._AmountConfirmationColumn.Caption = "Conferma importo";
                // The default comes from AlrilixBool.Parse and is stored in a bool column; the
                // same pattern is used for Receipt below.
                this._AmountConfirmationColumn.DefaultValue = global::BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            }
            if ((this._BirthDateColumn != null)) {
                this._BirthDateColumn.AllowDBNull = true;
                this._BirthDateColumn.Caption = "Data di nascita";
                this._BirthDateColumn.DefaultValue = null;
            }
            if ((this._BirthProvinceColumn != null)) {
                this._BirthProvinceColumn.AllowDBNull = true;
                this._BirthProvinceColumn.Caption = "Provincia di nascita";
                this._BirthProvinceColumn.DefaultValue = null;
                // MaxLength limits the stored string length: a 4-character province is refused by
                // ADO.NET with an ArgumentException, while 3 characters are accepted.
                this._BirthProvinceColumn.MaxLength = 3;
            }
            if ((this._FamilyNameColumn != null)) {
                this._FamilyNameColumn.AllowDBNull = true;
                this._FamilyNameColumn.Caption = "Cognome";
                this._FamilyNameColumn.DefaultValue = null;
                this._FamilyNameColumn.MaxLength = 30;
            }
            if ((this._FirstNameColumn != null)) {
                this._FirstNameColumn.AllowDBNull = true;
                this._FirstNameColumn.Caption = "Nome";
                this._FirstNameColumn.DefaultValue = null;
                this._FirstNameColumn.MaxLength = 30;
            }
            if ((this._SupplyProgrColumn != null)) {
                // The key columns are marked nullable here like all the others; InitKeys runs
                // after this in InitClass, so whatever key setup it performs is applied after this
                // setting.
                this._SupplyProgrColumn.AllowDBNull = true;
                this._SupplyProgrColumn.Caption = "Progressivo fornitura";
                this._SupplyProgrColumn.DefaultValue = null;
            }
            if ((this._SupplyRowProgrColumn != null)) {
                this._SupplyRowProgrColumn.AllowDBNull = true;
                this._SupplyRowProgrColumn.Caption = "Progressivo riga";
                this._SupplyRowProgrColumn.DefaultValue = null;
            }
            if ((this._VATAmountColumn != null)) {
                this._VATAmountColumn.AllowDBNull = true;
                this._VATAmountColumn.Caption = "Imposta";
                // The default is produced by AlrilixDecimal.Parse from a text literal with a comma
                // as the separator; TaxableAmount uses the same literal.
                this._VATAmountColumn.DefaultValue = global::BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._DocumentNumberColumn != null)) {
                this._DocumentNumberColumn.AllowDBNull = true;
                this._DocumentNumberColumn.Caption = "Numero fattura";
                this._DocumentNumberColumn.DefaultValue = null;
                this._DocumentNumberColumn.MaxLength = 20;
            }
            if ((this._TaxableAmountColumn != null)) {
                this._TaxableAmountColumn.AllowDBNull = true;
                this._TaxableAmountColumn.Caption = "Imponibile/Importo";
                this._TaxableAmountColumn.DefaultValue = global::BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._SourceApplTypeColumn != null)) {
                this._SourceApplTypeColumn.AllowDBNull = true;
                this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
                // Convert.ToInt32 turns the enum member into its integer value, so the default
                // stored in the int column is a number, not an enum object.
                this._SourceApplTypeColumn.DefaultValue = System.Convert.ToInt32(global::BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.GestioneFatture);
            }
            if ((this._VATYearColumn != null)) {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno";
                this._VATYearColumn.DefaultValue = null;
            }
            if ((this._CompanyCodeColumn != null)) {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                // Company codes are limited to 10 characters.
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if ((this._CustSupplCodeColumn != null)) {
                this._CustSupplCodeColumn.AllowDBNull = true;
                this._CustSupplCodeColumn.Caption = "Codice cliente";
                this._CustSupplCodeColumn.DefaultValue = null;
                // Customer codes are limited to 13 characters, the same as OrigCustSupplCode, so a
                // code copied from one column into the other always fits.
                this._CustSupplCodeColumn.MaxLength = 13;
            }
            if ((this._DocumentDateColumn != null)) {
                this._DocumentDateColumn.AllowDBNull = true;
                this._DocumentDateColumn.Caption = "Data documento/fattura";
                this._DocumentDateColumn.DefaultValue = null;
            }
            if ((this._RecordingDateColumn != null)) {
                this._RecordingDateColumn.AllowDBNull = true;
                this._RecordingDateColumn.Caption = "Data registrazione fattura";
                this._RecordingDateColumn.DefaultValue = null;
            }
            if ((this._BirthCityColumn != null)) {
                this._BirthCityColumn.AllowDBNull = true;
                this._BirthCityColumn.Caption = "Comune o stato estero di nascita";
                this._BirthCityColumn.DefaultValue = null;
                // Birth city and residence city are both limited to 75 characters; the residence
                // address allows 150.
                this._BirthCityColumn.MaxLength = 75;
            }
            if ((this._ResidenceAddressColumn != null)) {
                this._ResidenceAddressColumn.AllowDBNull = true;
                this._ResidenceAddressColumn.Caption = "Indirizzo estero di residenza";
                this._ResidenceAddressColumn.DefaultValue = null;
                this._ResidenceAddressColumn.MaxLength = 150;
            }
            if ((this._ResidenceCityColumn != null)) {
                this._ResidenceCityColumn.AllowDBNull = true;
                this._ResidenceCityColumn.Caption = "Città estera di residenza";
                this._ResidenceCityColumn.DefaultValue = null;
                this._ResidenceCityColumn.MaxLength = 75;
            }
            if ((this._CustSupplTypeColumn != null)) {
                this._CustSupplTypeColumn.AllowDBNull = true;
                this._CustSupplTypeColumn.Caption = "Tipo cliente";
                // Same int conversion as SourceApplType: a new row starts with the integer value
                // of CustSupplType.Altro.
                this._CustSupplTypeColumn.DefaultValue = System.Convert.ToInt32(global::BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Altro);
            }
            if ((this._ReceiptColumn != null)) {
                this._ReceiptColumn.AllowDBNull = true;
                this._ReceiptColumn.Caption = "Scontrino";
                this._ReceiptColumn.DefaultValue = global::BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            }
            if ((this._ResidentStateCodeColumn != null)) {
                this._ResidentStateCodeColumn.AllowDBNull = true;
                this._ResidentStateCodeColumn.Caption = "Cod. stato estero di residenza";
                this._ResidentStateCodeColumn.DefaultValue = null;
                // Limited to 3 characters, the same limit as BirthProvince.
                this._ResidentStateCodeColumn.MaxLength = 3;
            }
            if ((this._OrigCustSupplCodeColumn != null)) {
                this._OrigCustSupplCodeColumn.AllowDBNull = true;
                this._OrigCustSupplCodeColumn.Caption = "Codice cli/for originario";
                this._OrigCustSupplCodeColumn.DefaultValue = null;
                this._OrigCustSupplCodeColumn.MaxLength = 13;
            }
            // From here on, the CustomerSupplier_ columns get only nullability and a caption, so
            // their new-row value and their length depend only on what is written into them.
            if ((this._CustomerSupplier_CompanyNameColumn != null)) {
                this._CustomerSupplier_CompanyNameColumn.AllowDBNull = true;
                this._CustomerSupplier_CompanyNameColumn.Caption = "Ragione sociale";
            }
            if ((this._CustomerSupplier_PhysicalPersonColumn != null)) {
                this._CustomerSupplier_PhysicalPersonColumn.AllowDBNull = true;
                this._CustomerSupplier_PhysicalPersonColumn.Caption = "Persona fisica";
            }
            if ((this._CustomerSupplier_C3SubjectTypeColumn != null)) {
                this._CustomerSupplier_C3SubjectTypeColumn.AllowDBNull = true;
                this._CustomerSupplier_C3SubjectTypeColumn.Caption = "Com. 3000 euro";
            }
            // This caption is also used for CustomerSupplier_FiscalAddressISOCode below.
            if ((this._CustomerSupplier_ResidenceISOCodeColumn != null)) {
                this._CustomerSupplier_ResidenceISOCodeColumn.AllowDBNull = true;
                this._CustomerSupplier_ResidenceISOCodeColumn.Caption = "Codice ISO";
            }
            // This caption is also used for CustomerSupplier_ISOCode below.
            if ((this._CustomerSupplier_BirthISOCodeColumn != null)) {
                this._CustomerSupplier_BirthISOCodeColumn.AllowDBNull = true;
                this._CustomerSupplier_BirthISOCodeColumn.Caption = "Cod. ISO nazione";
            }
            if ((this._CustomerSupplier_DeputyISOCodeColumn != null)) {
                this._CustomerSupplier_DeputyISOCodeColumn.AllowDBNull = true;
                this._CustomerSupplier_DeputyISOCodeColumn.Caption = "Cod. ISO stato estero";
            }
            if ((this._CustomerSupplier_FiscalAddressISOCodeColumn != null)) {
                this._CustomerSupplier_FiscalAddressISOCodeColumn.AllowDBNull = true;
                this._CustomerSupplier_FiscalAddressISOCodeColumn.Caption = "Codice ISO";
            }
            if ((this._CustomerSupplier_ISOCodeColumn != null)) {
                this._CustomerSupplier_ISOCodeColumn.AllowDBNull = true;
                this._CustomerSupplier_ISOCodeColumn.Caption = "Cod. ISO nazione";
            }
            if ((this._CustomerSupplier_BirthCityColumn != null)) {
                this._CustomerSupplier_BirthCityColumn.AllowDBNull = true;
                this._CustomerSupplier_BirthCityColumn.Caption = "Località di nascita";
            }
            if ((this._CustomerSupplier_BirthDateColumn != null)) {
                this._CustomerSupplier_BirthDateColumn.AllowDBNull = true;
                this._CustomerSupplier_BirthDateColumn.Caption = "Data";
            }
            if ((this._CustomerSupplier_BirthProvinceColumn != null)) {
                this._CustomerSupplier_BirthProvinceColumn.AllowDBNull = true;
                this._CustomerSupplier_BirthProvinceColumn.Caption = "Provincia di nascita";
            }
            if ((this._CustomerSupplier_FamilyNameColumn != null)) {
                this._CustomerSupplier_FamilyNameColumn.AllowDBNull = true;
                this._CustomerSupplier_FamilyNameColumn.Caption = "Cognome";
            }
            if ((this._CustomerSupplier_FirstNameColumn != null)) {
                this._CustomerSupplier_FirstNameColumn.AllowDBNull = true;
                this._CustomerSupplier_FirstNameColumn.Caption = "Nome";
            }
            if ((this._CustomerSupplier_AddressColumn != null)) {
                this._CustomerSupplier_AddressColumn.AllowDBNull = true;
                this._CustomerSupplier_AddressColumn.Caption = "Indirizzo residenza";
            }
            if ((this._CustomerSupplier_CityColumn != null)) {
                this._CustomerSupplier_CityColumn.AllowDBNull = true;
                this._CustomerSupplier_CityColumn.Caption = "Località di residenza";
            }
            // Version is configured last, although AddBoundColumns adds it before the
            // CustomerSupplier_ columns; the order of these blocks does not change column order.
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }
        
        /// <summary>
        /// Empty on purpose for this table, so InitClass adds only bound columns; columns added
        /// here would come before the bound ones.
        /// </summary>
        public override void AddUnboundColumns() {
        }
        
        /// <summary>
        /// Creates each column with its .NET type, no expression, and element mapping, and adds it
        /// right away, so column ordinals follow the order of these lines. Each new column is
        /// stored in its field first, which is what ConfigureColumns and the accessors read.
        /// </summary>
        public override void AddBoundColumns() {
            // MappingType.Element writes the column as a child element when the table is
            // serialized as XML; every column here uses it.
            this._MadeDateColumn = new global::System.Data.DataColumn("MadeDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new global::System.Data.DataColumn("MadeUser", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._UpdateDateColumn = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new global::System.Data.DataColumn("UpdateUser", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._AmountConfirmationColumn = new global::System.Data.DataColumn("AmountConfirmation", typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._AmountConfirmationColumn);
            this._BirthDateColumn = new global::System.Data.DataColumn("BirthDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._BirthDateColumn);
            this._BirthProvinceColumn = new global::System.Data.DataColumn("BirthProvince", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._BirthProvinceColumn);
            this._FamilyNameColumn = new global::System.Data.DataColumn("FamilyName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._FamilyNameColumn);
            this._FirstNameColumn = new global::System.Data.DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._FirstNameColumn);
            this._SupplyProgrColumn = new global::System.Data.DataColumn("SupplyProgr", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyProgrColumn);
            this._SupplyRowProgrColumn = new global::System.Data.DataColumn("SupplyRowProgr", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyRowProgrColumn);
            this._VATAmountColumn = new global::System.Data.DataColumn("VATAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._VATAmountColumn);
            this._DocumentNumberColumn = new global::System.Data.DataColumn("DocumentNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._DocumentNumberColumn);
            this._TaxableAmountColumn = new global::System.Data.DataColumn("TaxableAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._TaxableAmountColumn);
            this._SourceApplTypeColumn = new global::System.Data.DataColumn("SourceApplType", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._SourceApplTypeColumn);
            this._VATYearColumn = new global::System.Data.DataColumn("VATYear", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._VATYearColumn);
            this._CompanyCodeColumn = new global::System.Data.DataColumn("CompanyCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._CustSupplCodeColumn = new global::System.Data.DataColumn("CustSupplCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplCodeColumn);
            this._DocumentDateColumn = new global::System.Data.DataColumn("DocumentDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._DocumentDateColumn);
            this._RecordingDateColumn = new global::System.Data.DataColumn("RecordingDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._RecordingDateColumn);
            this._BirthCityColumn = new global::System.Data.DataColumn("BirthCity", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._BirthCityColumn);
            this._ResidenceAddressColumn = new global::System.Data.DataColumn("ResidenceAddress", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._ResidenceAddressColumn);
            this._ResidenceCityColumn = new global::System.Data.DataColumn("ResidenceCity", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._ResidenceCityColumn);
            this._CustSupplTypeColumn = new global::System.Data.DataColumn("CustSupplType", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplTypeColumn);
            this._ReceiptColumn = new global::System.Data.DataColumn("Receipt", typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._ReceiptColumn);
            this._ResidentStateCodeColumn = new global::System.Data.DataColumn("ResidentStateCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._ResidentStateCodeColumn);
            this._OrigCustSupplCodeColumn = new global::System.Data.DataColumn("OrigCustSupplCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._OrigCustSupplCodeColumn);
            // The only byte[] column; the others are DateTime, int, bool, decimal or string.
            this._VersionColumn = new global::System.Data.DataColumn("Version", typeof(byte[]), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._CustomerSupplier_CompanyNameColumn = new global::System.Data.DataColumn("CustomerSupplier_CompanyName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_CompanyNameColumn);
            this._CustomerSupplier_PhysicalPersonColumn = new global::System.Data.DataColumn("CustomerSupplier_PhysicalPerson", typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_PhysicalPersonColumn);
            this._CustomerSupplier_C3SubjectTypeColumn = new global::System.Data.DataColumn("CustomerSupplier_C3SubjectType", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_C3SubjectTypeColumn);
            this._CustomerSupplier_ResidenceISOCodeColumn = new global::System.Data.DataColumn("CustomerSupplier_ResidenceISOCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_ResidenceISOCodeColumn);
            this._CustomerSupplier_BirthISOCodeColumn = new global::System.Data.DataColumn("CustomerSupplier_BirthISOCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_BirthISOCodeColumn);
            this._CustomerSupplier_DeputyISOCodeColumn = new global::System.Data.DataColumn("CustomerSupplier_DeputyISOCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_DeputyISOCodeColumn);
            this._CustomerSupplier_FiscalAddressISOCodeColumn = new global::System.Data.DataColumn("CustomerSupplier_FiscalAddressISOCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_FiscalAddressISOCodeColumn);
            this._CustomerSupplier_ISOCodeColumn = new global::System.Data.DataColumn("CustomerSupplier_ISOCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_ISOCodeColumn);
            this._CustomerSupplier_BirthCityColumn = new global::System.Data.DataColumn("CustomerSupplier_BirthCity", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_BirthCityColumn);
            this._CustomerSupplier_BirthDateColumn = new global::System.Data.DataColumn("CustomerSupplier_BirthDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_BirthDateColumn);
            this._CustomerSupplier_BirthProvinceColumn = new global::System.Data.DataColumn("CustomerSupplier_BirthProvince", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_BirthProvinceColumn);
            this._CustomerSupplier_FamilyNameColumn = new global::System.Data.DataColumn("CustomerSupplier_FamilyName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_FamilyNameColumn);
            this._CustomerSupplier_FirstNameColumn = new global::System.Data.DataColumn("CustomerSupplier_FirstName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_FirstNameColumn);
            this._CustomerSupplier_AddressColumn = new global::System.Data.DataColumn("CustomerSupplier_Address", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_AddressColumn);
            this._CustomerSupplier_CityColumn = new global::System.Data.DataColumn("CustomerSupplier_City", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_CityColumn);
        }
        
        /// <summary>
        /// Static schema provider named by the XmlSchemaProvider attribute on the class, so the
        /// method name must stay equal to the string in that attribute. It adds the data set schema
        /// to the given set and returns a complex type: a lax wildcard sequence for schema content,
        /// then diffgram content, plus two fixed attributes.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetSPFileRowsTUDataTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // A new data set is created on each call, only to supply its serializable schema and
            // its Namespace.
            SPFileCommunicationDataSet ds = new SPFileCommunicationDataSet();
            // Adds the data set schema to the caller's schema set, so the types that the returned
            // wildcards refer to can be resolved.
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // First wildcard: elements from the XML Schema namespace, optional (MinOccurs 0),
            // validated laxly.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = "http://www.w3.org/2001/XMLSchema";
            any.MinOccurs = new decimal(0);
            // decimal.MaxValue as MaxOccurs is how XmlSchemaParticle represents "unbounded", so
            // any number of schema elements is allowed.
            any.MaxOccurs = decimal.MaxValue;
            any.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any);
            // Second wildcard: diffgram content, required once (MinOccurs 1), validated laxly.
            global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any1.MinOccurs = new decimal(1);
            any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // Fixes the "namespace" attribute to the data set namespace, so serialized tables are
            // tied to that data set's schema.
            global::System.Xml.Schema.XmlSchemaAttribute attr1 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attr1.Name = "namespace";
            attr1.FixedValue = ds.Namespace;
            type.Attributes.Add(attr1);
            // Fixes "tableTypeName" to the table name also passed by the parameterless
            // constructor.
            global::System.Xml.Schema.XmlSchemaAttribute attr2 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attr2.Name = "tableTypeName";
            attr2.FixedValue = "SPFileRowsTU";
            type.Attributes.Add(attr2);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// Returns a detached typed row filled with the column defaults; it joins the table only
        /// when passed to AddSPFileRowsTURow.
        /// </summary>
        public SPFileRowsTURow NewSPFileRowsTURow() {
            return ((SPFileRowsTURow)(NewRow()));
        }
        
        /// <summary>
        /// DataTable calls this for every new row, which is why the indexer and the event casts can
        /// treat rows as SPFileRowsTURow.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new SPFileRowsTURow(builder);
        }
        
        /// <summary>
        /// Adds the row through Rows.Add, so column constraints such as MaxLength apply at this
        /// point, and the typed change events fire.
        /// </summary>
        public void AddSPFileRowsTURow(SPFileRowsTURow row) {
            Rows.Add(row);
        }
        
        /// <summary>
        /// Rows.Remove takes the row out of the table at once instead of marking it Deleted, so no
        /// pending delete remains to be sent back to a database.
        /// </summary>
        public void RemoveSPFileRowsTURow(SPFileRowsTURow row) {
            Rows.Remove(row);
        }
        
        /// <summary>
        /// Calls the base first, so base handling of the change is done before typed subscribers
        /// see it; the row is cast to the typed row for the event arguments.
        /// </summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SPFileRowsTURowChanging != null)) {
                this.SPFileRowsTURowChanging(this, new SPFileRowsTURowChangeEventArgs(((SPFileRowsTURow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Same order as OnRowChanging: base handling, then the typed event with the same row and
        /// action.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.SPFileRowsTURowChanged != null)) {
                this.SPFileRowsTURowChanged(this, new SPFileRowsTURowChangeEventArgs(((SPFileRowsTURow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before a row is deleted, after the base handler; subscribers get the typed row
        /// and the action.
        /// </summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SPFileRowsTURowDeleting != null)) {
                this.SPFileRowsTURowDeleting(this, new SPFileRowsTURowChangeEventArgs(((SPFileRowsTURow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised after deletion; the typed row in the arguments is the deleted row.
        /// </summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SPFileRowsTURowDeleted != null)) {
                this.SPFileRowsTURowDeleted(this, new SPFileRowsTURowChangeEventArgs(((SPFileRowsTURow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Base handling runs before the cast, so base subscribers have already been notified even
        /// if the cast below throws.
        /// </summary>
        protected override void FireColumnChanging(global::BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging (e);
            if (SPFileRowsTUColumnChanging != null) {
                // The direct cast requires e to be an SPFileRowsTUColumnChangeEventArgs; arguments
                // of any other type throw InvalidCastException here, and then only when a
                // subscriber exists.
                SPFileRowsTUColumnChanging (this, (SPFileRowsTUColumnChangeEventArgs) e);
            }
        }
        
        /// <summary>
        /// Same pattern as FireColumnChanging, for the notification after the change: base handling
        /// first, then a cast and the typed event only when subscribed.
        /// </summary>
        protected override void FireColumnChanged(global::BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged (e);
            if (SPFileRowsTUColumnChanged != null) {
                SPFileRowsTUColumnChanged (this, (SPFileRowsTUColumnChangeEventArgs) e);
            }
        }
    }
}
