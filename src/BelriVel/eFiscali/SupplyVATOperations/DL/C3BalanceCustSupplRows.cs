/*
 * Defines a typed ADO.NET table whose rows are VAT balance entries for customers and suppliers,
 * with forty-one columns of codes, dates, enum-coded integers, decimal amounts, flags and a
 * byte-array version. InitClass builds the schema in a fixed order: it creates the columns and
 * caches each one in a private field, then sets captions, defaults and length limits, then
 * declares the sixteen-column primary key. InitVars and NullVars rebind or clear those cached
 * fields by column name, and the column properties expose them to callers. Row creation, lookup
 * and add/remove are typed wrappers over the DataTable row collection, and the overridden row and
 * column notifications re-raise each base event as a typed event.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Data;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using BelriVel.Framework.BaseTypes;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProvider("GetC3BalanceCustSupplRowsDataTableSchema")]
    public class C3BalanceCustSupplRowsDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
        /// <summary>
        /// Cached column references shared by AddBoundColumns, InitVars, NullVars, ConfigureColumns
        /// and the public column properties; each stays null until AddBoundColumns or InitVars
        /// assigns it, and NullVars sets all forty-one back to null.
        /// </summary>
        private DataColumn _VATYearColumn;
        private DataColumn _CompanyCodeColumn;
        private DataColumn _LocationCodeColumn;
        private DataColumn _SourceApplTypeColumn;
        private DataColumn _CustSupplCodeColumn;
        private DataColumn _DocCumulativeColumn;
        private DataColumn _CompanyGroupCodeColumn;
        private DataColumn _VATCodeColumn;
        private DataColumn _VATRegisterIdColumn;
        private DataColumn _OperationDateColumn;
        private DataColumn _C3UsageTypeColumn;
        private DataColumn _OperationTypeColumn;
        private DataColumn _ReceiptPaymentTypeColumn;
        private DataColumn _VATSubjectTypeColumn;
        private DataColumn _ImportedVATAmountColumn;
        private DataColumn _ImportedVATTaxableColumn;
        private DataColumn _ManualVATAmountColumn;
        private DataColumn _ManualVATTaxableColumn;
        private DataColumn _MadeDateColumn;
        private DataColumn _MadeUserColumn;
        private DataColumn _UpdateDateColumn;
        private DataColumn _UpdateUserColumn;
        private DataColumn _DocumentNumberColumn;
        private DataColumn _PaymentTypeColumn;
        private DataColumn _VariationNoteRefDateColumn;
        private DataColumn _CustSupplTypeColumn;
        private DataColumn _FinalImportedVATAmountColumn;
        private DataColumn _FinalImportedVATTaxableColumn;
        private DataColumn _FinalManualVATAmountColumn;
        private DataColumn _FinalManualVATTaxableColumn;
        private DataColumn _VariationNoteColumn;
        private DataColumn _GroupingCodeColumn;
        private DataColumn _DocumentDateColumn;
        private DataColumn _SummaryDocColumn;
        private DataColumn _TourismDocColumn;
        private DataColumn _ReverseChargeColumn;
        private DataColumn _SelfInvoiceColumn;
        private DataColumn _SummaryDocNumberColumn;
        private DataColumn _RentTypeColumn;
        private DataColumn _SPSelectedColumn;
        private DataColumn _VersionColumn;

        /// <summary>
        /// Passes the table name to the base constructor; the same name appears as the fixed
        /// tableTypeName in the XML schema below, so the two must be changed together.
        /// </summary>
        public C3BalanceCustSupplRowsDataTable() : 
                base("C3BalanceCustSupplRows") {
        }

        /// <summary>
        /// Hands an existing DataTable to the base constructor, so the columns may come from that
        /// table rather than from AddBoundColumns, and the cached fields then depend on InitVars.
        /// </summary>
        protected internal C3BalanceCustSupplRowsDataTable(global::System.Data.DataTable table) : 
                base(table) {
        }

        /// <summary>
        /// Deserialization constructor used when a serialized table is rebuilt; it forwards both
        /// arguments to the base class without touching the cached column fields.
        /// </summary>
        protected internal C3BalanceCustSupplRowsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        /// Same table name as the parameterless constructor, with the doInitClass flag passed on to
        /// the base class unchanged.
        /// </summary>
        public C3BalanceCustSupplRowsDataTable(bool doInitClass) : 
                base("C3BalanceCustSupplRows", doInitClass) {
        }

        /// <summary>
        /// Casts the untyped row at the given position; a position outside 0 to Rows.Count - 1
        /// throws IndexOutOfRangeException, and the cast only succeeds because GetRowType and
        /// NewRowFromBuilder make this table build rows of the typed class.
        /// </summary>
        public C3BalanceCustSupplRowsRow this[int rowNumber] {
            get {
                return ((C3BalanceCustSupplRowsRow)(this.Rows[rowNumber]));
            }
        }

        /// <summary>
        /// Casts the base class's current data set to the typed data set; a null reference passes
        /// through as null, while a data set of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public C3BalanceCustSupplDataSet ActualDataSet {
            get {
                return ((C3BalanceCustSupplDataSet)(this.CurrentEntityDataSet));
            }
        }

        /// <summary>
        /// Each column property returns its cached field as is, so it returns null before
        /// AddBoundColumns or InitVars has run, and again after NullVars, until the fields are
        /// bound again.
        /// </summary>
        public DataColumn VATYearColumn {
            get {
                return this._VATYearColumn;
            }
        }

        public DataColumn CompanyCodeColumn {
            get {
                return this._CompanyCodeColumn;
            }
        }

        public DataColumn LocationCodeColumn {
            get {
                return this._LocationCodeColumn;
            }
        }

        public DataColumn SourceApplTypeColumn {
            get {
                return this._SourceApplTypeColumn;
            }
        }

        public DataColumn CustSupplCodeColumn {
            get {
                return this._CustSupplCodeColumn;
            }
        }

        public DataColumn DocCumulativeColumn {
            get {
                return this._DocCumulativeColumn;
            }
        }

        public DataColumn CompanyGroupCodeColumn {
            get {
                return this._CompanyGroupCodeColumn;
            }
        }

        public DataColumn VATCodeColumn {
            get {
                return this._VATCodeColumn;
            }
        }

        public DataColumn VATRegisterIdColumn {
            get {
                return this._VATRegisterIdColumn;
            }
        }

        public DataColumn OperationDateColumn {
            get {
                return this._OperationDateColumn;
            }
        }

        public DataColumn C3UsageTypeColumn {
            get {
                return this._C3UsageTypeColumn;
            }
        }

        public DataColumn OperationTypeColumn {
            get {
                return this._OperationTypeColumn;
            }
        }

        public DataColumn ReceiptPaymentTypeColumn {
            get {
                return this._ReceiptPaymentTypeColumn;
            }
        }

        public DataColumn VATSubjectTypeColumn {
            get {
                return this._VATSubjectTypeColumn;
            }
        }

        public DataColumn ImportedVATAmountColumn {
            get {
                return this._ImportedVATAmountColumn;
            }
        }

        public DataColumn ImportedVATTaxableColumn {
            get {
                return this._ImportedVATTaxableColumn;
            }
        }

        public DataColumn ManualVATAmountColumn {
            get {
                return this._ManualVATAmountColumn;
            }
        }

        public DataColumn ManualVATTaxableColumn {
            get {
                return this._ManualVATTaxableColumn;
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

        public DataColumn DocumentNumberColumn {
            get {
                return this._DocumentNumberColumn;
            }
        }

        public DataColumn PaymentTypeColumn {
            get {
                return this._PaymentTypeColumn;
            }
        }

        public DataColumn VariationNoteRefDateColumn {
            get {
                return this._VariationNoteRefDateColumn;
            }
        }

        public DataColumn CustSupplTypeColumn {
            get {
                return this._CustSupplTypeColumn;
            }
        }

        public DataColumn FinalImportedVATAmountColumn {
            get {
                return this._FinalImportedVATAmountColumn;
            }
        }

        public DataColumn FinalImportedVATTaxableColumn {
            get {
                return this._FinalImportedVATTaxableColumn;
            }
        }

        public DataColumn FinalManualVATAmountColumn {
            get {
                return this._FinalManualVATAmountColumn;
            }
        }

        public DataColumn FinalManualVATTaxableColumn {
            get {
                return this._FinalManualVATTaxableColumn;
            }
        }
        
        public DataColumn VariationNoteColumn {
            get {
                return this._VariationNoteColumn;
            }
        }

        public DataColumn GroupingCodeColumn {
            get {
                return this._GroupingCodeColumn;
            }
        }

        public DataColumn DocumentDateColumn {
            get {
                return this._DocumentDateColumn;
            }
        }

        public DataColumn SummaryDocColumn {
            get {
                return this._SummaryDocColumn;
            }
        }

        public DataColumn TourismDocColumn {
            get {
                return this._TourismDocColumn;
            }
        }

        public DataColumn ReverseChargeColumn {
            get {
                return this._ReverseChargeColumn;
            }
        }

        public DataColumn SelfInvoiceColumn {
            get {
                return this._SelfInvoiceColumn;
            }
        }

        public DataColumn SummaryDocNumberColumn {
            get {
                return this._SummaryDocNumberColumn;
            }
        }

        public DataColumn RentTypeColumn {
            get {
                return this._RentTypeColumn;
            }
        }

        public DataColumn SPSelectedColumn {
            get {
                return this._SPSelectedColumn;
            }
        }

        public DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }
        
        /// <summary>
        /// Six typed events; each fires only from the matching override at the end of the class,
        /// after the base handler has run, and only when at least one subscriber is attached.
        /// </summary>
        public event C3BalanceCustSupplRowsRowChangeEventHandler C3BalanceCustSupplRowsRowChanging;
        
        public event C3BalanceCustSupplRowsRowChangeEventHandler C3BalanceCustSupplRowsRowChanged;
        
        public event C3BalanceCustSupplRowsRowChangeEventHandler C3BalanceCustSupplRowsRowDeleting;
        
        public event C3BalanceCustSupplRowsRowChangeEventHandler C3BalanceCustSupplRowsRowDeleted;
        
        public event C3BalanceCustSupplRowsColumnChangeEventHandler C3BalanceCustSupplRowsColumnChanging;
        
        public event C3BalanceCustSupplRowsColumnChangeEventHandler C3BalanceCustSupplRowsColumnChanged;

        /// <summary>
        /// Returns a fresh instance of this typed class rather than a plain DataTable, so cloning
        /// or copying the table through DataTable keeps the typed columns and rows.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new C3BalanceCustSupplRowsDataTable();
        }

        /// <summary>
        /// Tells the DataTable machinery which row class to use; it must agree with
        /// NewRowFromBuilder, or the typed indexer and the event casts would meet rows of another
        /// type.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(C3BalanceCustSupplRowsRow);
        }

        /// <summary>
        /// Declares the primary key after the base class has set up its own keys; InitClass calls
        /// it last, once every named column exists.
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            // Sixteen key columns, including GroupingCode and CustSupplType, which sit outside the
            // first fourteen column positions; each name must match a column created in
            // AddBoundColumns exactly. Amounts, audit fields, document data and flags are not part
            // of the key, so two rows that differ only in amounts share one key.
            string[] PrimaryKeyColNames = new string[] {
                    "VATYear",
                    "CompanyCode",
                    "LocationCode",
                    "SourceApplType",
                    "CustSupplCode",
                    "DocCumulative",
                    "CompanyGroupCode",
                    "VATCode",
                    "VATRegisterId",
                    "OperationDate",
                    "C3UsageType",
                    "OperationType",
                    "ReceiptPaymentType",
                    "VATSubjectType",
                    "CustSupplType",
                    "GroupingCode"};
            // The names are handed to the base helper as text, so renaming a column in
            // AddBoundColumns without also changing this list breaks the key setup.
            this.SetPrimaryKeys(PrimaryKeyColNames);
        }

        /// <summary>
        /// Rebinds every cached field by name from the column collection. The DataColumnCollection
        /// string indexer returns null for a name it cannot find, so a table built from another
        /// source that lacks a column leaves that field null instead of throwing.
        /// </summary>
        public override void InitVars() {
            // The names below must match those used in AddBoundColumns letter for letter, because
            // a mismatch leaves the field null without any error being raised.
            this._VATYearColumn = base.Columns["VATYear"];
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._LocationCodeColumn = base.Columns["LocationCode"];
            this._SourceApplTypeColumn = base.Columns["SourceApplType"];
            this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
            this._DocCumulativeColumn = base.Columns["DocCumulative"];
            this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
            this._VATCodeColumn = base.Columns["VATCode"];
            this._VATRegisterIdColumn = base.Columns["VATRegisterId"];
            this._OperationDateColumn = base.Columns["OperationDate"];
            this._C3UsageTypeColumn = base.Columns["C3UsageType"];
            this._OperationTypeColumn = base.Columns["OperationType"];
            this._ReceiptPaymentTypeColumn = base.Columns["ReceiptPaymentType"];
            this._VATSubjectTypeColumn = base.Columns["VATSubjectType"];
            this._ImportedVATAmountColumn = base.Columns["ImportedVATAmount"];
            this._ImportedVATTaxableColumn = base.Columns["ImportedVATTaxable"];
            this._ManualVATAmountColumn = base.Columns["ManualVATAmount"];
            this._ManualVATTaxableColumn = base.Columns["ManualVATTaxable"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._DocumentNumberColumn = base.Columns["DocumentNumber"];
            this._PaymentTypeColumn = base.Columns["PaymentType"];
            this._VariationNoteRefDateColumn = base.Columns["VariationNoteRefDate"];
            this._CustSupplTypeColumn = base.Columns["CustSupplType"];
            this._FinalImportedVATAmountColumn = base.Columns["FinalImportedVATAmount"];
            this._FinalImportedVATTaxableColumn = base.Columns["FinalImportedVATTaxable"];
            this._FinalManualVATAmountColumn = base.Columns["FinalManualVATAmount"];
            this._FinalManualVATTaxableColumn = base.Columns["FinalManualVATTaxable"];
            this._VariationNoteColumn = base.Columns["VariationNote"];
            this._GroupingCodeColumn = base.Columns["GroupingCode"];
            this._DocumentDateColumn = base.Columns["DocumentDate"];
            this._SummaryDocColumn = base.Columns["SummaryDoc"];
            this._TourismDocColumn = base.Columns["TourismDoc"];
            this._ReverseChargeColumn = base.Columns["ReverseCharge"];
            this._SelfInvoiceColumn = base.Columns["SelfInvoice"];
            this._SummaryDocNumberColumn = base.Columns["SummaryDocNumber"];
            this._RentTypeColumn = base.Columns["RentType"];
            this._SPSelectedColumn = base.Columns["SPSelected"];
            this._VersionColumn = base.Columns["Version"];
        }

        /// <summary>
        /// Clears all forty-one cached references without removing any column from the table;
        /// afterwards the column properties return null, and ConfigureColumns skips every column,
        /// until InitVars or AddBoundColumns assigns the fields again.
        /// </summary>
        public override void NullVars() {
            this._VATYearColumn = null;
            this._CompanyCodeColumn = null;
            this._LocationCodeColumn = null;
            this._SourceApplTypeColumn = null;
            this._CustSupplCodeColumn = null;
            this._DocCumulativeColumn = null;
            this._CompanyGroupCodeColumn = null;
            this._VATCodeColumn = null;
            this._VATRegisterIdColumn = null;
            this._OperationDateColumn = null;
            this._C3UsageTypeColumn = null;
            this._OperationTypeColumn = null;
            this._ReceiptPaymentTypeColumn = null;
            this._VATSubjectTypeColumn = null;
            this._ImportedVATAmountColumn = null;
            this._ImportedVATTaxableColumn = null;
            this._ManualVATAmountColumn = null;
            this._ManualVATTaxableColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._DocumentNumberColumn = null;
            this._PaymentTypeColumn = null;
            this._VariationNoteRefDateColumn = null;
            this._CustSupplTypeColumn = null;
            this._FinalImportedVATAmountColumn = null;
            this._FinalImportedVATTaxableColumn = null;
            this._FinalManualVATAmountColumn = null;
            this._FinalManualVATTaxableColumn = null;
            this._VariationNoteColumn = null;
            this._GroupingCodeColumn = null;
            this._DocumentDateColumn = null;
            this._SummaryDocColumn = null;
            this._TourismDocColumn = null;
            this._ReverseChargeColumn = null;
            this._SelfInvoiceColumn = null;
            this._SummaryDocNumberColumn = null;
            this._RentTypeColumn = null;
            this._SPSelectedColumn = null;
            this._VersionColumn = null;
        }

        /// <summary>
        ///Inizializza la classe.
        ///</summary>
        public override void InitClass() {
            // Order matters here: the unbound step adds nothing, the bound step creates the
            // columns and fills the fields that ConfigureColumns checks, and InitKeys needs the
            // named columns to exist. Running ConfigureColumns before AddBoundColumns would find
            // every field null and configure nothing.
            this.AddUnboundColumns();
            this.AddBoundColumns();
            // InitKeys runs after this, so whatever the key setup changes on the key columns comes
            // later than, and is not overwritten by, the AllowDBNull = true settings made here.
            this.ConfigureColumns();
            this.InitKeys();
        }

        /// <summary>
        /// Sets nullability, caption, default and, for string columns, the maximum length of each
        /// column. Every block is guarded by a null check, so a column whose field was never bound
        /// is silently left as it is.
        /// </summary>
        public override void ConfigureColumns() {
            // Every column here is made nullable, including those that InitKeys then names as key
            // columns.
            if ((this._VATYearColumn != null)) {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno";
                this._VATYearColumn.DefaultValue = null;
            }
            if ((this._CompanyCodeColumn != null)) {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                // MaxLength is enforced on assignment for string columns: for example, an
                // 11-character company code is rejected with an exception, while one of 10
                // characters is accepted.
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if ((this._LocationCodeColumn != null)) {
                this._LocationCodeColumn.AllowDBNull = true;
                this._LocationCodeColumn.Caption = "Sede";
                this._LocationCodeColumn.DefaultValue = null;
                this._LocationCodeColumn.MaxLength = 10;
            }
            if ((this._SourceApplTypeColumn != null)) {
                this._SourceApplTypeColumn.AllowDBNull = true;
                this._SourceApplTypeColumn.Caption = "Applicazione sorgente";
                // Enum defaults are converted to int because the column's DataType is int, so the
                // row stores the numeric value of the enum member and not the enum itself.
                this._SourceApplTypeColumn.DefaultValue = System.Convert.ToInt32(SourceApplType.Internal);
            }
            if ((this._CustSupplCodeColumn != null)) {
                this._CustSupplCodeColumn.AllowDBNull = true;
                this._CustSupplCodeColumn.Caption = "Codice Cli/For";
                this._CustSupplCodeColumn.DefaultValue = null;
                // The customer/supplier code may hold at most 13 characters; for example, a
                // 14-character code fails when it is assigned to the row.
                this._CustSupplCodeColumn.MaxLength = 13;
            }
            if ((this._DocCumulativeColumn != null)) {
                this._DocCumulativeColumn.AllowDBNull = true;
                this._DocCumulativeColumn.Caption = "Progressivo documento";
                // The integer default is parsed from text by the framework's own integer type
                // rather than written as a literal int.
                this._DocCumulativeColumn.DefaultValue = AlrilixInt.Parse("0");
            }
            if ((this._CompanyGroupCodeColumn != null)) {
                this._CompanyGroupCodeColumn.AllowDBNull = true;
                this._CompanyGroupCodeColumn.Caption = "Gruppo azienda";
                this._CompanyGroupCodeColumn.DefaultValue = null;
                // The group code allows up to 80 characters, far more than the 10 allowed for the
                // company and location codes.
                this._CompanyGroupCodeColumn.MaxLength = 80;
            }
            if ((this._VATCodeColumn != null)) {
                this._VATCodeColumn.AllowDBNull = true;
                this._VATCodeColumn.Caption = "Codice IVA";
                this._VATCodeColumn.DefaultValue = null;
                // The VAT code is the shortest string key column, at 5 characters.
                this._VATCodeColumn.MaxLength = 5;
            }
            if ((this._VATRegisterIdColumn != null)) {
                this._VATRegisterIdColumn.AllowDBNull = true;
                this._VATRegisterIdColumn.Caption = "Registro IVA";
                this._VATRegisterIdColumn.DefaultValue = null;
                this._VATRegisterIdColumn.MaxLength = 10;
            }
            if ((this._OperationDateColumn != null)) {
                this._OperationDateColumn.AllowDBNull = true;
                this._OperationDateColumn.Caption = "Data operazione";
                this._OperationDateColumn.DefaultValue = null;
            }
            if ((this._C3UsageTypeColumn != null)) {
                this._C3UsageTypeColumn.AllowDBNull = true;
                this._C3UsageTypeColumn.Caption = "Comunicazione 3000 euro";
                // Both C3UsageType and OperationType default to a named enum member, so a new row
                // has a defined value in these key columns even before the caller sets them.
                this._C3UsageTypeColumn.DefaultValue = System.Convert.ToInt32(C3UsageType.Normale);
            }
            if ((this._OperationTypeColumn != null)) {
                this._OperationTypeColumn.AllowDBNull = true;
                this._OperationTypeColumn.Caption = "Tipo operazione";
                this._OperationTypeColumn.DefaultValue = System.Convert.ToInt32(OperationType.Non_definito);
            }
            if ((this._ReceiptPaymentTypeColumn != null)) {
                this._ReceiptPaymentTypeColumn.AllowDBNull = true;
                this._ReceiptPaymentTypeColumn.Caption = "Tipo incasso scontrino/ricevuta";
                this._ReceiptPaymentTypeColumn.DefaultValue = System.Convert.ToInt32(ReceiptPaymentType.None);
            }
            if ((this._VATSubjectTypeColumn != null)) {
                this._VATSubjectTypeColumn.AllowDBNull = true;
                this._VATSubjectTypeColumn.Caption = "Tipo soggetto IVA";
                this._VATSubjectTypeColumn.DefaultValue = System.Convert.ToInt32(VATSubjectType.Non_definito);
            }
            if ((this._ImportedVATAmountColumn != null)) {
                this._ImportedVATAmountColumn.AllowDBNull = true;
                this._ImportedVATAmountColumn.Caption = "TODO";
                this._ImportedVATAmountColumn.DefaultValue = null;
            }
            if ((this._ImportedVATTaxableColumn != null)) {
                this._ImportedVATTaxableColumn.AllowDBNull = true;
                this._ImportedVATTaxableColumn.Caption = "TODO";
                this._ImportedVATTaxableColumn.DefaultValue = null;
            }
            if ((this._ManualVATAmountColumn != null)) {
                this._ManualVATAmountColumn.AllowDBNull = true;
                this._ManualVATAmountColumn.Caption = "TODO";
                this._ManualVATAmountColumn.DefaultValue = null;
            }
            if ((this._ManualVATTaxableColumn != null)) {
                this._ManualVATTaxableColumn.AllowDBNull = true;
                this._ManualVATTaxableColumn.Caption = "TODO";
                this._ManualVATTaxableColumn.DefaultValue = null;
            }
            if ((this._MadeDateColumn != null)) {
                this._MadeDateColumn.AllowDBNull = true;
                this._MadeDateColumn.Caption = "Data creazione";
                this._MadeDateColumn.DefaultValue = null;
            }
            if ((this._MadeUserColumn != null)) {
                this._MadeUserColumn.AllowDBNull = true;
                this._MadeUserColumn.Caption = "Utente creazione";
                this._MadeUserColumn.DefaultValue = null;
            }
            if ((this._UpdateDateColumn != null)) {
                this._UpdateDateColumn.AllowDBNull = true;
                this._UpdateDateColumn.Caption = "Data ultima modifica";
                this._UpdateDateColumn.DefaultValue = null;
            }
            if ((this._UpdateUserColumn != null)) {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente ultima modifica";
                this._UpdateUserColumn.DefaultValue = null;
            }
            if ((this._DocumentNumberColumn != null)) {
                this._DocumentNumberColumn.AllowDBNull = true;
                this._DocumentNumberColumn.Caption = "Numero documento";
                this._DocumentNumberColumn.DefaultValue = null;
                this._DocumentNumberColumn.MaxLength = 20;
            }
            if ((this._PaymentTypeColumn != null)) {
                this._PaymentTypeColumn.AllowDBNull = true;
                this._PaymentTypeColumn.Caption = "Modalità di pagamento";
                // Payment type defaults to the non-split amount member, converted to int in the
                // same way as the other enum-backed columns.
                this._PaymentTypeColumn.DefaultValue = System.Convert.ToInt32(PaymentType.Importo_non_frazionato);
            }
            if ((this._VariationNoteRefDateColumn != null)) {
                this._VariationNoteRefDateColumn.AllowDBNull = true;
                this._VariationNoteRefDateColumn.Caption = "Data rif. note variazione";
                this._VariationNoteRefDateColumn.DefaultValue = null;
            }
            if ((this._CustSupplTypeColumn != null)) {
                this._CustSupplTypeColumn.AllowDBNull = true;
                this._CustSupplTypeColumn.Caption = "Ind. Cli/For";
                // New rows default to the customer side of CustSupplType, which is part of the
                // key; a supplier row must set this column explicitly.
                this._CustSupplTypeColumn.DefaultValue = System.Convert.ToInt32(CustSupplType.Cliente);
            }
            if ((this._FinalImportedVATAmountColumn != null)) {
                this._FinalImportedVATAmountColumn.AllowDBNull = true;
                this._FinalImportedVATAmountColumn.Caption = "TODO";
                // The four Final amount columns get a default parsed from comma-decimal text by
                // the framework parser, while the four Imported and Manual amount columns above
                // get a null default.
                this._FinalImportedVATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._FinalImportedVATTaxableColumn != null)) {
                this._FinalImportedVATTaxableColumn.AllowDBNull = true;
                this._FinalImportedVATTaxableColumn.Caption = "TODO";
                this._FinalImportedVATTaxableColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._FinalManualVATAmountColumn != null)) {
                this._FinalManualVATAmountColumn.AllowDBNull = true;
                this._FinalManualVATAmountColumn.Caption = "TODO";
                this._FinalManualVATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._FinalManualVATTaxableColumn != null)) {
                this._FinalManualVATTaxableColumn.AllowDBNull = true;
                this._FinalManualVATTaxableColumn.Caption = "TODO";
                this._FinalManualVATTaxableColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._VariationNoteColumn != null)) {
                this._VariationNoteColumn.AllowDBNull = true;
                this._VariationNoteColumn.Caption = "Nota di variazione";
                // Boolean flags take their default from the framework's boolean parser applied to
                // the text False, and the same pattern repeats for every flag column below.
                this._VariationNoteColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._GroupingCodeColumn != null)) {
                this._GroupingCodeColumn.AllowDBNull = true;
                this._GroupingCodeColumn.Caption = "Cod. raggrupp. operazioni";
                this._GroupingCodeColumn.DefaultValue = null;
                // The grouping code allows up to 50 characters and is the last column in the
                // primary key list.
                this._GroupingCodeColumn.MaxLength = 50;
            }
            if ((this._DocumentDateColumn != null)) {
                this._DocumentDateColumn.AllowDBNull = true;
                this._DocumentDateColumn.Caption = "Data documento";
                this._DocumentDateColumn.DefaultValue = null;
            }
            if ((this._SummaryDocColumn != null)) {
                this._SummaryDocColumn.AllowDBNull = true;
                this._SummaryDocColumn.Caption = "Documento riepilogativo";
                this._SummaryDocColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._TourismDocColumn != null)) {
                this._TourismDocColumn.AllowDBNull = true;
                this._TourismDocColumn.Caption = "Operazione legata al turismo";
                this._TourismDocColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._ReverseChargeColumn != null)) {
                this._ReverseChargeColumn.AllowDBNull = true;
                this._ReverseChargeColumn.Caption = "Reverse charge";
                this._ReverseChargeColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._SelfInvoiceColumn != null)) {
                this._SelfInvoiceColumn.AllowDBNull = true;
                this._SelfInvoiceColumn.Caption = "Autofattura";
                this._SelfInvoiceColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._SummaryDocNumberColumn != null)) {
                this._SummaryDocNumberColumn.AllowDBNull = true;
                this._SummaryDocNumberColumn.Caption = "Numero fatture riepilopgate";
                this._SummaryDocNumberColumn.DefaultValue = null;
            }
            if ((this._RentTypeColumn != null)) {
                this._RentTypeColumn.AllowDBNull = true;
                this._RentTypeColumn.Caption = "Noleggio";
                // Rent type defaults to the member for no rental or leasing, stored as its int
                // value.
                this._RentTypeColumn.DefaultValue = System.Convert.ToInt32(RentType.No_noleggio_leasing);
            }
            if ((this._SPSelectedColumn != null)) {
                this._SPSelectedColumn.AllowDBNull = true;
                this._SPSelectedColumn.Caption = "Riga Elaborata";
                // A selection flag with a false default, so each new row starts out with the flag
                // cleared.
                this._SPSelectedColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            // The version column gets neither a caption nor a default; its byte-array value is set
            // elsewhere, not by this table.
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        ///Aggiunge colonne non binded prese dalla vista.
        ///</summary>
        public override void AddUnboundColumns() {
        }
        
        /// <summary>
        ///Aggiunge colonne binded prese dalla vista.
        ///</summary>
        public override void AddBoundColumns() {
            // Each column is built with no expression, so none is computed, and with Element
            // mapping, so it is written as a child element when the table is serialized to XML.
            // The order of the Add calls sets each column's ordinal position.
            this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATYearColumn);
            this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._LocationCodeColumn = new DataColumn("LocationCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._LocationCodeColumn);
            this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SourceApplTypeColumn);
            this._CustSupplCodeColumn = new DataColumn("CustSupplCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplCodeColumn);
            this._DocCumulativeColumn = new DataColumn("DocCumulative", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DocCumulativeColumn);
            this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyGroupCodeColumn);
            this._VATCodeColumn = new DataColumn("VATCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATCodeColumn);
            this._VATRegisterIdColumn = new DataColumn("VATRegisterId", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATRegisterIdColumn);
            // Date columns use DateTime; the Imported, Manual and Final amount columns further
            // down use decimal.
            this._OperationDateColumn = new DataColumn("OperationDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._OperationDateColumn);
            this._C3UsageTypeColumn = new DataColumn("C3UsageType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._C3UsageTypeColumn);
            this._OperationTypeColumn = new DataColumn("OperationType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._OperationTypeColumn);
            this._ReceiptPaymentTypeColumn = new DataColumn("ReceiptPaymentType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ReceiptPaymentTypeColumn);
            this._VATSubjectTypeColumn = new DataColumn("VATSubjectType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATSubjectTypeColumn);
            this._ImportedVATAmountColumn = new DataColumn("ImportedVATAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ImportedVATAmountColumn);
            this._ImportedVATTaxableColumn = new DataColumn("ImportedVATTaxable", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ImportedVATTaxableColumn);
            this._ManualVATAmountColumn = new DataColumn("ManualVATAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ManualVATAmountColumn);
            this._ManualVATTaxableColumn = new DataColumn("ManualVATTaxable", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ManualVATTaxableColumn);
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            // The user columns hold int identifiers rather than names, unlike the string code
            // columns.
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._DocumentNumberColumn = new DataColumn("DocumentNumber", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DocumentNumberColumn);
            this._PaymentTypeColumn = new DataColumn("PaymentType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._PaymentTypeColumn);
            this._VariationNoteRefDateColumn = new DataColumn("VariationNoteRefDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VariationNoteRefDateColumn);
            this._CustSupplTypeColumn = new DataColumn("CustSupplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplTypeColumn);
            this._FinalImportedVATAmountColumn = new DataColumn("FinalImportedVATAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FinalImportedVATAmountColumn);
            this._FinalImportedVATTaxableColumn = new DataColumn("FinalImportedVATTaxable", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FinalImportedVATTaxableColumn);
            this._FinalManualVATAmountColumn = new DataColumn("FinalManualVATAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FinalManualVATAmountColumn);
            this._FinalManualVATTaxableColumn = new DataColumn("FinalManualVATTaxable", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FinalManualVATTaxableColumn);
            this._VariationNoteColumn = new DataColumn("VariationNote", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VariationNoteColumn);
            this._GroupingCodeColumn = new DataColumn("GroupingCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._GroupingCodeColumn);
            this._DocumentDateColumn = new DataColumn("DocumentDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DocumentDateColumn);
            this._SummaryDocColumn = new DataColumn("SummaryDoc", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SummaryDocColumn);
            this._TourismDocColumn = new DataColumn("TourismDoc", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TourismDocColumn);
            this._ReverseChargeColumn = new DataColumn("ReverseCharge", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ReverseChargeColumn);
            this._SelfInvoiceColumn = new DataColumn("SelfInvoice", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SelfInvoiceColumn);
            this._SummaryDocNumberColumn = new DataColumn("SummaryDocNumber", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SummaryDocNumberColumn);
            this._RentTypeColumn = new DataColumn("RentType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._RentTypeColumn);
            this._SPSelectedColumn = new DataColumn("SPSelected", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SPSelectedColumn);
            // Stored as a raw byte array, created last so it takes the highest ordinal.
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
        }

        /// <summary>
        /// Schema provider named by the XmlSchemaProvider attribute on the class: XmlSerializer
        /// calls it with its schema set and uses the returned complex type to describe this table
        /// in XML.
        /// </summary>
        public static XmlSchemaComplexType GetC3BalanceCustSupplRowsDataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A throwaway data set instance is created only to supply its schema and its namespace
            // for the fixed attribute further down.
            C3BalanceCustSupplDataSet ds = new C3BalanceCustSupplDataSet();
            // Registers the data set's schema in the caller's schema set, so the lax wildcards
            // below can find element declarations to validate against.
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // First wildcard: any number of elements, from zero upward, in the XML Schema
            // namespace, which allows an inline schema to come before the data.
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            // A MaxOccurs of decimal.MaxValue is how XmlSchemaParticle represents an unbounded
            // count.
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // Second wildcard: exactly one diffgram element is required after the optional schema
            // elements, since its MinOccurs is 1 and its MaxOccurs is left at the default.
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            // Lax processing validates the content when a matching declaration is known and
            // otherwise accepts it without validation.
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // Two fixed attributes identify the payload: the data set's namespace and the table
            // type name, which must equal the name passed to the base constructors.
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "C3BalanceCustSupplRows";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }

        /// <summary>
        /// Returns a detached row that already carries the column defaults from ConfigureColumns;
        /// it belongs to no row collection until AddC3BalanceCustSupplRowsRow is called.
        /// </summary>
        public C3BalanceCustSupplRowsRow NewC3BalanceCustSupplRowsRow() {
            return ((C3BalanceCustSupplRowsRow)(base.NewRow()));
        }

        /// <summary>
        ///Ricava una nuova riga e la inizializza con il supporto dei campi di default.
        ///</summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            // Called by DataTable whenever it creates a row, so every row in this table, whether
            // created here, loaded or merged, is of the typed row class.
            return new C3BalanceCustSupplRowsRow(builder);
        }

        /// <summary>
        ///Aggiunge la riga corrente alla tabella corrente.
        ///</summary>
        public void AddC3BalanceCustSupplRowsRow(C3BalanceCustSupplRowsRow row) {
            // Rows.Add throws if the row is already in a table; if the key set up in InitKeys is
            // active, a second row with the same sixteen key values fails with a constraint error.
            this.Rows.Add(row);
        }

        /// <summary>
        ///Rimuove la riga corrente dalla tabella.
        ///</summary>
        public void RemoveC3BalanceCustSupplRowsRow(C3BalanceCustSupplRowsRow row) {
            // Rows.Remove deletes the row and accepts that change at once, so the removal leaves
            // no row in the Deleted state for a later update step to find.
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Each override below lets the base class run first and then re-raises the event with a
        /// typed argument; the cast of e.Row holds because NewRowFromBuilder builds every row as
        /// the typed class.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            // The null check skips building the argument object when no handler is attached.
            if ((this.C3BalanceCustSupplRowsRowChanging != null)) {
                this.C3BalanceCustSupplRowsRowChanging(this, new C3BalanceCustSupplRowsRowChangeEventArgs(((C3BalanceCustSupplRowsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.C3BalanceCustSupplRowsRowChanged != null)) {
                this.C3BalanceCustSupplRowsRowChanged(this, new C3BalanceCustSupplRowsRowChangeEventArgs(((C3BalanceCustSupplRowsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Deleting handlers run before the row's state changes, and Deleted handlers after it,
        /// following the base DataTable sequence.
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.C3BalanceCustSupplRowsRowDeleting != null)) {
                this.C3BalanceCustSupplRowsRowDeleting(this, new C3BalanceCustSupplRowsRowChangeEventArgs(((C3BalanceCustSupplRowsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.C3BalanceCustSupplRowsRowDeleted != null)) {
                this.C3BalanceCustSupplRowsRowDeleted(this, new C3BalanceCustSupplRowsRowChangeEventArgs(((C3BalanceCustSupplRowsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Column notifications come through the framework's own hooks, not the DataTable
        /// ColumnChanging events; the argument is cast directly to the typed class, so the base
        /// must pass that subtype or the cast throws InvalidCastException.
        /// </summary>
        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.C3BalanceCustSupplRowsColumnChanging != null)) {
                this.C3BalanceCustSupplRowsColumnChanging(this, ((C3BalanceCustSupplRowsColumnChangeEventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Same pattern after the value has changed: base handling first, then the typed event,
        /// raised only when it has subscribers.
        /// </summary>
        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.C3BalanceCustSupplRowsColumnChanged != null)) {
                this.C3BalanceCustSupplRowsColumnChanged(this, ((C3BalanceCustSupplRowsColumnChangeEventArgs)(e)));
            }
        }
    }
}
