/*
 * Holds a typed ADO.NET table for supply VAT operation rows: company, year, supply and row
 * progressives, customer/supplier identifiers, variation note and rectified invoice numbers, dates
 * and amounts. The rows are keyed on the supply and row progressive pair. InitClass builds the
 * schema in a fixed order: add columns, set captions, limits and defaults, then declare the key.
 * InitVars instead rebinds the cached column fields by name onto columns that already exist, and
 * NullVars clears them. Rows come from NewRow, which routes into NewRowFromBuilder, and every row
 * or column notification runs the base handler before raising a typed event for any subscribers.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using BelriVel.Framework.Business;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetC3FileDataVCVNRowsDataTableSchema")]
    public class C3FileDataVCVNRowsDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
        
        /// <summary>
        /// Cached column references, one per column name. Each stays null until AddBoundColumns or
        /// InitVars assigns it. InitVars leaves a field null when the table has no column of that
        /// name, because the name indexer of the column collection returns null for an unknown
        /// name.
        /// </summary>
        private System.Data.DataColumn _CompanyCodeColumn;
        
        private System.Data.DataColumn _VATYearColumn;
        
        private System.Data.DataColumn _SupplyProgrColumn;
        
        private System.Data.DataColumn _SupplyRowProgrColumn;

        private System.Data.DataColumn _OperationDateColumn;
        
        private System.Data.DataColumn _CustSupplCodeColumn;
        
        private System.Data.DataColumn _VATRegNoColumn;
        
        private System.Data.DataColumn _CompanyNameColumn;
        
        private System.Data.DataColumn _UpdateUserColumn;
        
        private System.Data.DataColumn _MadeDateColumn;
        
        private System.Data.DataColumn _MadeUserColumn;
        
        private System.Data.DataColumn _UpdateDateColumn;
        
        private System.Data.DataColumn _InvoiceRectifiedDateColumn;
        
        private System.Data.DataColumn _FiscalCodeColumn;
        
        private System.Data.DataColumn _CreditDebitTaxableVarColumn;
        
        private System.Data.DataColumn _CreditDebitVATVarColumn;
        
        private System.Data.DataColumn _SourceApplTypeColumn;
        
        private System.Data.DataColumn _VariationNoteNumberColumn;
        
        private System.Data.DataColumn _InvoiceRectifiedNumberColumn;
        
        private System.Data.DataColumn _VariationNoteVATAmountColumn;
        
        private System.Data.DataColumn _VariationNoteTaxableAmountColumn;
        
        private System.Data.DataColumn _InvoiceRectifiedVATAmountColumn;
        
        private System.Data.DataColumn _InvoiceRectifiedTaxableAmountColumn;
        
        private System.Data.DataColumn _CustSupplTypeColumn;

        /// <summary>
        /// Row version stamp kept as a byte array; ConfigureColumns gives it a null caption and no
        /// default.
        /// </summary>
        private System.Data.DataColumn _VersionColumn;

        /// <summary>
        /// The four CustomerSupplier_ fields sit alongside the row's own CustSupplCode, VATRegNo,
        /// FiscalCode and CompanyName. Unlike those, they get no MaxLength, so any string length is
        /// accepted.
        /// </summary>
        private System.Data.DataColumn _CustomerSupplier_CompanyNameColumn;
        
        private System.Data.DataColumn _CustomerSupplier_FiscalCodeColumn;
        
        private System.Data.DataColumn _CustomerSupplier_VATRegNoColumn;
        
        private System.Data.DataColumn _CustomerSupplier_C3SubjectTypeColumn;
        

        /// <summary>
        /// Passes the fixed table name C3FileDataVCVNRows to the base constructor; the same name is
        /// fixed as tableTypeName in the XML schema below.
        /// </summary>
        public C3FileDataVCVNRowsDataTable() : 
                base("C3FileDataVCVNRows") {
        }

        /// <summary>
        /// Wraps an existing DataTable through the base constructor; the cached column fields are
        /// only usable once InitVars has matched them to that table's columns.
        /// </summary>
        protected internal C3FileDataVCVNRowsDataTable(DataTable table) : 
                base(table) {
        }

        /// <summary>
        /// Rebuilds the table from serialized state, which the Serializable attribute on the class
        /// allows.
        /// </summary>
        protected internal C3FileDataVCVNRowsDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        /// Uses the same table name as the parameterless constructor and hands doInitClass
        /// unchanged to the base constructor.
        /// </summary>
        public C3FileDataVCVNRowsDataTable(bool doInitClass) : 
                base("C3FileDataVCVNRows", doInitClass) {
        }

        /// <summary>
        /// Returns the row at a zero-based position as the typed row. An index outside
        /// 0..Rows.Count-1 makes the row collection throw IndexOutOfRangeException. The cast relies
        /// on rows having been built by NewRowFromBuilder.
        /// </summary>
        public C3FileDataVCVNRowsRow this[int rowNumber] {
            get {
                return ((C3FileDataVCVNRowsRow)(this.Rows[rowNumber]));
            }
        }

        /// <summary>
        /// Casts the base's current entity dataset to C3FileCommunicationDataSet. A null dataset
        /// gives null, while a dataset of any other type throws InvalidCastException.
        /// </summary>
        public C3FileCommunicationDataSet ActualDataSet {
            get {
                return ((C3FileCommunicationDataSet)(this.CurrentEntityDataSet));
            }
        }
        
        /// <summary>
        /// Each column accessor returns its cached field unchanged, so it yields null until
        /// AddBoundColumns or InitVars has assigned that column, and again after NullVars.
        /// </summary>
        public DataColumn CompanyCodeColumn {
            get {
                return this._CompanyCodeColumn;
            }
        }
        
        public DataColumn VATYearColumn {
            get {
                return this._VATYearColumn;
            }
        }
        
        public DataColumn SupplyProgrColumn {
            get {
                return this._SupplyProgrColumn;
            }
        }
        
        public DataColumn SupplyRowProgrColumn {
            get {
                return this._SupplyRowProgrColumn;
            }
        }

        public DataColumn OperationDateColumn {
            get {
                return this._OperationDateColumn;
            }
        }
        
        public DataColumn CustSupplCodeColumn {
            get {
                return this._CustSupplCodeColumn;
            }
        }
        
        public DataColumn VATRegNoColumn {
            get {
                return this._VATRegNoColumn;
            }
        }
        
        public DataColumn CompanyNameColumn {
            get {
                return this._CompanyNameColumn;
            }
        }
        
        public DataColumn UpdateUserColumn {
            get {
                return this._UpdateUserColumn;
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
        
        public DataColumn InvoiceRectifiedDateColumn {
            get {
                return this._InvoiceRectifiedDateColumn;
            }
        }
        
        public DataColumn FiscalCodeColumn {
            get {
                return this._FiscalCodeColumn;
            }
        }
        
        public DataColumn CreditDebitTaxableVarColumn {
            get {
                return this._CreditDebitTaxableVarColumn;
            }
        }
        
        public DataColumn CreditDebitVATVarColumn {
            get {
                return this._CreditDebitVATVarColumn;
            }
        }
        
        public DataColumn SourceApplTypeColumn {
            get {
                return this._SourceApplTypeColumn;
            }
        }
        
        public DataColumn VariationNoteNumberColumn {
            get {
                return this._VariationNoteNumberColumn;
            }
        }

        public DataColumn InvoiceRectifiedNumberColumn {
            get {
                return this._InvoiceRectifiedNumberColumn;
            }
        }
        
        public DataColumn VariationNoteVATAmountColumn {
            get {
                return this._VariationNoteVATAmountColumn;
            }
        }
        
        public DataColumn VariationNoteTaxableAmountColumn {
            get {
                return this._VariationNoteTaxableAmountColumn;
            }
        }
        
        public DataColumn InvoiceRectifiedVATAmountColumn {
            get {
                return this._InvoiceRectifiedVATAmountColumn;
            }
        }

        public DataColumn InvoiceRectifiedTaxableAmountColumn {
            get {
                return this._InvoiceRectifiedTaxableAmountColumn;
            }
        }
        
        public DataColumn CustSupplTypeColumn {
            get {
                return this._CustSupplTypeColumn;
            }
        }

        public DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }

        public DataColumn CustomerSupplier_CompanyNameColumn {
            get {
                return this._CustomerSupplier_CompanyNameColumn;
            }
        }
        
        public DataColumn CustomerSupplier_FiscalCodeColumn {
            get {
                return this._CustomerSupplier_FiscalCodeColumn;
            }
        }
        
        public DataColumn CustomerSupplier_VATRegNoColumn {
            get {
                return this._CustomerSupplier_VATRegNoColumn;
            }
        }
        
        public DataColumn CustomerSupplier_C3SubjectTypeColumn {
            get {
                return this._CustomerSupplier_C3SubjectTypeColumn;
            }
        }
        
        /// <summary>
        /// Typed counterparts of the DataTable row events. The On... overrides below raise them
        /// after the base handler, passing the row cast to C3FileDataVCVNRowsRow and the original
        /// action.
        /// </summary>
        public event C3FileDataVCVNRowsRowChangeEventHandler C3FileDataVCVNRowsRowChanging;
        
        public event C3FileDataVCVNRowsRowChangeEventHandler C3FileDataVCVNRowsRowChanged;
        
        public event C3FileDataVCVNRowsRowChangeEventHandler C3FileDataVCVNRowsRowDeleting;
        
        public event C3FileDataVCVNRowsRowChangeEventHandler C3FileDataVCVNRowsRowDeleted;
        
        /// <summary>
        /// Column-level events raised from FireColumnChanging and FireColumnChanged, not from the
        /// DataTable column events.
        /// </summary>
        public event C3FileDataVCVNRowsColumnChangeEventHandler C3FileDataVCVNRowsColumnChanging;
        
        public event C3FileDataVCVNRowsColumnChangeEventHandler C3FileDataVCVNRowsColumnChanged;
        
        /// <summary>
        /// ADO.NET calls this when cloning or copying the table, so copies come back as this typed
        /// table rather than a plain DataTable.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new C3FileDataVCVNRowsDataTable();
        }
        
        /// <summary>
        /// Reports the typed row class to DataTable, which uses it when it creates arrays of rows.
        /// </summary>
        protected override Type GetRowType() {
            return typeof(C3FileDataVCVNRowsRow);
        }
        
        /// <summary>
        /// Runs the base key setup first, then declares the composite key SupplyProgr plus
        /// SupplyRowProgr. Rows (5,1) and (5,2) are distinct, while a second (5,1) repeats the key.
        /// Both names must match columns already added by AddBoundColumns.
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            this.SetPrimaryKeys(new string[] {
                        "SupplyProgr",
                        "SupplyRowProgr"});
        }
        
        /// <summary>
        /// Rebinds every cached field by column name on a table whose columns already exist. An
        /// absent name leaves its field null, and ConfigureColumns tolerates that through its null
        /// checks. The names here must stay in step with AddBoundColumns; a column renamed in only
        /// one place silently ends up with a null field.
        /// </summary>
        public override void InitVars() {
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._VATYearColumn = base.Columns["VATYear"];
            this._SupplyProgrColumn = base.Columns["SupplyProgr"];
            this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
            this._OperationDateColumn = base.Columns["OperationDate"];
            this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
            this._VATRegNoColumn = base.Columns["VATRegNo"];
            this._CompanyNameColumn = base.Columns["CompanyName"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._InvoiceRectifiedDateColumn = base.Columns["InvoiceRectifiedDate"];
            this._FiscalCodeColumn = base.Columns["FiscalCode"];
            this._CreditDebitTaxableVarColumn = base.Columns["CreditDebitTaxableVar"];
            this._CreditDebitVATVarColumn = base.Columns["CreditDebitVATVar"];
            this._SourceApplTypeColumn = base.Columns["SourceApplType"];
            this._VariationNoteNumberColumn = base.Columns["VariationNoteNumber"];
            this._InvoiceRectifiedNumberColumn = base.Columns["InvoiceRectifiedNumber"];
            this._VariationNoteVATAmountColumn = base.Columns["VariationNoteVATAmount"];
            this._VariationNoteTaxableAmountColumn = base.Columns["VariationNoteTaxableAmount"];
            this._InvoiceRectifiedVATAmountColumn = base.Columns["InvoiceRectifiedVATAmount"];
            this._InvoiceRectifiedTaxableAmountColumn = base.Columns["InvoiceRectifiedTaxableAmount"];
            this._CustSupplTypeColumn = base.Columns["CustSupplType"];
            this._VersionColumn = base.Columns["Version"];
            this._CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];
            this._CustomerSupplier_FiscalCodeColumn = base.Columns["CustomerSupplier_FiscalCode"];
            this._CustomerSupplier_VATRegNoColumn = base.Columns["CustomerSupplier_VATRegNo"];
            this._CustomerSupplier_C3SubjectTypeColumn = base.Columns["CustomerSupplier_C3SubjectType"];
        }
        
        /// <summary>
        /// Drops every cached column reference while the columns themselves stay in the table.
        /// Afterwards the typed accessors return null until InitVars runs again.
        /// </summary>
        public override void NullVars() {
            this._CompanyCodeColumn = null;
            this._VATYearColumn = null;
            this._SupplyProgrColumn = null;
            this._SupplyRowProgrColumn = null;
            this._OperationDateColumn = null;
            this._CustSupplCodeColumn = null;
            this._VATRegNoColumn = null;
            this._CompanyNameColumn = null;
            this._UpdateUserColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._InvoiceRectifiedDateColumn = null;
            this._FiscalCodeColumn = null;
            this._CreditDebitTaxableVarColumn = null;
            this._CreditDebitVATVarColumn = null;
            this._SourceApplTypeColumn = null;
            this._VariationNoteNumberColumn = null;
            this._InvoiceRectifiedNumberColumn = null;
            this._VariationNoteVATAmountColumn = null;
            this._VariationNoteTaxableAmountColumn = null;
            this._InvoiceRectifiedVATAmountColumn = null;
            this._InvoiceRectifiedTaxableAmountColumn = null;
            this._CustSupplTypeColumn = null;
            this._VersionColumn = null;
            this._CustomerSupplier_CompanyNameColumn = null;
            this._CustomerSupplier_FiscalCodeColumn = null;
            this._CustomerSupplier_VATRegNoColumn = null;
            this._CustomerSupplier_C3SubjectTypeColumn = null;
        }
        
        /// <summary>
        /// The order matters. AddBoundColumns assigns the fields that ConfigureColumns then checks
        /// for null, so configuring first would skip every column. InitKeys names SupplyProgr and
        /// SupplyRowProgr, which must already be in the collection by then.
        /// </summary>
        public override void InitClass() {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }

        /// <summary>
        /// Sets nullability, caption, default and length limit on each column whose field is
        /// assigned. A null field is skipped, so the method does not throw after an InitVars that
        /// found only some of the names.
        /// </summary>
        public override void ConfigureColumns() {
            if ((this._CompanyCodeColumn != null)) {
                this._CompanyCodeColumn.AllowDBNull = true;
                // Captions are display labels only; they do not change storage, column names or
                // keys.
                this._CompanyCodeColumn.Caption = "Codice azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                // MaxLength applies to string columns: an 11-character company code is rejected
                // with ArgumentException when set, while exactly 10 characters is accepted.
                this._CompanyCodeColumn.MaxLength = 10;
            }
            // VATYear and the two progressive columns are ints with no length limit. A
            // DefaultValue of null is stored as DBNull, so new rows carry no value here until the
            // caller sets one.
            if ((this._VATYearColumn != null)) {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno";
                this._VATYearColumn.DefaultValue = null;
            }
            if ((this._SupplyProgrColumn != null)) {
                this._SupplyProgrColumn.AllowDBNull = true;
                this._SupplyProgrColumn.Caption = "Progressivo fornitura";
                this._SupplyProgrColumn.DefaultValue = null;
            }
            if ((this._SupplyRowProgrColumn != null)) {
                this._SupplyRowProgrColumn.AllowDBNull = true;
                this._SupplyRowProgrColumn.Caption = "Progressivo riga";
                this._SupplyRowProgrColumn.DefaultValue = null;
            }
            if ((this._OperationDateColumn != null)) {
                this._OperationDateColumn.AllowDBNull = true;
                this._OperationDateColumn.Caption = "Data dell\'operazione";
                this._OperationDateColumn.DefaultValue = null;
            }
            if ((this._CustSupplCodeColumn != null)) {
                this._CustSupplCodeColumn.AllowDBNull = true;
                this._CustSupplCodeColumn.Caption = "Codice cli/for";
                this._CustSupplCodeColumn.DefaultValue = null;
                // CustSupplCode, VATRegNo, CompanyName and FiscalCode carry limits of 13, 11, 60
                // and 16 characters. A longer value is rejected at the moment it is assigned to
                // the row.
                this._CustSupplCodeColumn.MaxLength = 13;
            }
            if ((this._VATRegNoColumn != null)) {
                this._VATRegNoColumn.AllowDBNull = true;
                this._VATRegNoColumn.Caption = "Partita IVA";
                this._VATRegNoColumn.DefaultValue = null;
                this._VATRegNoColumn.MaxLength = 11;
            }
            if ((this._CompanyNameColumn != null)) {
                this._CompanyNameColumn.AllowDBNull = true;
                this._CompanyNameColumn.Caption = "Denominazione";
                this._CompanyNameColumn.DefaultValue = null;
                this._CompanyNameColumn.MaxLength = 60;
            }
            if ((this._UpdateUserColumn != null)) {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente di modifica";
                this._UpdateUserColumn.DefaultValue = null;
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
            if ((this._UpdateDateColumn != null)) {
                this._UpdateDateColumn.AllowDBNull = true;
                this._UpdateDateColumn.Caption = "Data di modifica";
                this._UpdateDateColumn.DefaultValue = null;
            }
            if ((this._InvoiceRectifiedDateColumn != null)) {
                this._InvoiceRectifiedDateColumn.AllowDBNull = true;
                this._InvoiceRectifiedDateColumn.Caption = "Data fattura da rettificare";
                this._InvoiceRectifiedDateColumn.DefaultValue = null;
            }
            if ((this._FiscalCodeColumn != null)) {
                this._FiscalCodeColumn.AllowDBNull = true;
                this._FiscalCodeColumn.Caption = "Codice fiscale";
                this._FiscalCodeColumn.DefaultValue = null;
                this._FiscalCodeColumn.MaxLength = 16;
            }
            // The two variation columns and SourceApplType get no DefaultValue, so a new row
            // leaves them as DBNull unless the caller sets them.
            if ((this._CreditDebitTaxableVarColumn != null)) {
                this._CreditDebitTaxableVarColumn.AllowDBNull = true;
                this._CreditDebitTaxableVarColumn.Caption = "Variazione imponibile";
            }
            if ((this._CreditDebitVATVarColumn != null)) {
                this._CreditDebitVATVarColumn.AllowDBNull = true;
                this._CreditDebitVATVarColumn.Caption = "Variazione imposta";
            }
            if ((this._SourceApplTypeColumn != null)) {
                this._SourceApplTypeColumn.AllowDBNull = true;
                this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
            }
            if ((this._VariationNoteNumberColumn != null)) {
                this._VariationNoteNumberColumn.AllowDBNull = true;
                this._VariationNoteNumberColumn.Caption = "Numero nota variazione";
                this._VariationNoteNumberColumn.DefaultValue = null;
                // Variation note and rectified invoice numbers are strings capped at 15 characters
                // each.
                this._VariationNoteNumberColumn.MaxLength = 15;
            }
            if ((this._InvoiceRectifiedNumberColumn != null)) {
                this._InvoiceRectifiedNumberColumn.AllowDBNull = true;
                this._InvoiceRectifiedNumberColumn.Caption = "Numero fattura da rettificare";
                this._InvoiceRectifiedNumberColumn.DefaultValue = null;
                this._InvoiceRectifiedNumberColumn.MaxLength = 15;
            }
            if ((this._VariationNoteVATAmountColumn != null)) {
                this._VariationNoteVATAmountColumn.AllowDBNull = true;
                this._VariationNoteVATAmountColumn.Caption = "Imposta nota variazione";
                // The four amount columns default to a zero value parsed by the framework decimal
                // type from a string using a comma as separator. New rows therefore start at zero
                // instead of DBNull.
                this._VariationNoteVATAmountColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
                
            }
            if ((this._VariationNoteTaxableAmountColumn != null)) {
                this._VariationNoteTaxableAmountColumn.AllowDBNull = true;
                this._VariationNoteTaxableAmountColumn.Caption = "Imponibile nota variazione";
                this._VariationNoteTaxableAmountColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
                
            }
            if ((this._InvoiceRectifiedVATAmountColumn != null)) {
                this._InvoiceRectifiedVATAmountColumn.AllowDBNull = true;
                this._InvoiceRectifiedVATAmountColumn.Caption = "Imposta fattura da rettificare";
                this._InvoiceRectifiedVATAmountColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
                
            }
            if ((this._InvoiceRectifiedTaxableAmountColumn != null)) {
                this._InvoiceRectifiedTaxableAmountColumn.AllowDBNull = true;
                this._InvoiceRectifiedTaxableAmountColumn.Caption = "Imponibile fattura da rettificare";
                this._InvoiceRectifiedTaxableAmountColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
                
            }
            if ((this._CustSupplTypeColumn != null)) {
                this._CustSupplTypeColumn.AllowDBNull = true;
                this._CustSupplTypeColumn.Caption = "Tipo cli/for";
                // The column is typed int, so the enum member is converted to its integer value
                // before becoming the default; new rows start as Customer.
                this._CustSupplTypeColumn.DefaultValue = System.Convert.ToInt32(CustSupplType.Customer);
            }

            // The customer/supplier detail columns get captions only, with no default and no
            // length limit.
            if ((this._CustomerSupplier_CompanyNameColumn != null)) {
                this._CustomerSupplier_CompanyNameColumn.AllowDBNull = true;
                this._CustomerSupplier_CompanyNameColumn.Caption = "Ragione sociale";
            }
            if ((this._CustomerSupplier_FiscalCodeColumn != null)) {
                this._CustomerSupplier_FiscalCodeColumn.AllowDBNull = true;
                this._CustomerSupplier_FiscalCodeColumn.Caption = "Codice fiscale";
            }
            if ((this._CustomerSupplier_VATRegNoColumn != null)) {
                this._CustomerSupplier_VATRegNoColumn.AllowDBNull = true;
                this._CustomerSupplier_VATRegNoColumn.Caption = "Partita IVA";
            }
            if ((this._CustomerSupplier_C3SubjectTypeColumn != null)) {
                this._CustomerSupplier_C3SubjectTypeColumn.AllowDBNull = true;
                this._CustomerSupplier_C3SubjectTypeColumn.Caption = "Com. 3000 euro";
                // Defaults to the integer value of C3SubjectType.Undefined, converted the same way
                // as CustSupplType.
                this._CustomerSupplier_C3SubjectTypeColumn.DefaultValue = System.Convert.ToInt32(C3SubjectType.Undefined);
            }

            // Version is configured last although it was added before the CustomerSupplier
            // columns. The order has no effect, because each block only touches its own column.
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }
        
        /// <summary>
        /// Left empty: no computed or unbound columns are added, so the first step of InitClass
        /// does nothing.
        /// </summary>
        public override void AddUnboundColumns() {
        }

        /// <summary>
        /// Creates each column with its name, CLR type, no expression and MappingType.Element,
        /// which writes it as a child element in XML. Addition order becomes the table's column
        /// order. Adding a name twice throws DuplicateNameException, and each name must match the
        /// lookup in InitVars.
        /// </summary>
        public override void AddBoundColumns() {
            this._CompanyCodeColumn = new System.Data.DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);

            base.Columns.Add(this._CompanyCodeColumn);
            // VATYear, the progressives, UpdateUser, MadeUser, the variation and source fields and
            // both type columns use int, so enum values reach them in integer form.
            this._VATYearColumn = new System.Data.DataColumn("VATYear", typeof(int), null, MappingType.Element);

            base.Columns.Add(this._VATYearColumn);
            this._SupplyProgrColumn = new System.Data.DataColumn("SupplyProgr", typeof(int), null, System.Data.MappingType.Element);

            base.Columns.Add(this._SupplyProgrColumn);
            this._SupplyRowProgrColumn = new System.Data.DataColumn("SupplyRowProgr", typeof(int), null, System.Data.MappingType.Element);

            base.Columns.Add(this._SupplyRowProgrColumn);
            this._OperationDateColumn = new System.Data.DataColumn("OperationDate", typeof(System.DateTime), null, System.Data.MappingType.Element);

            base.Columns.Add(this._OperationDateColumn);
            this._CustSupplCodeColumn = new System.Data.DataColumn("CustSupplCode", typeof(string), null, System.Data.MappingType.Element);

            base.Columns.Add(this._CustSupplCodeColumn);
            this._VATRegNoColumn = new System.Data.DataColumn("VATRegNo", typeof(string), null, System.Data.MappingType.Element);

            base.Columns.Add(this._VATRegNoColumn);
            this._CompanyNameColumn = new System.Data.DataColumn("CompanyName", typeof(string), null, System.Data.MappingType.Element);

            base.Columns.Add(this._CompanyNameColumn);
            this._UpdateUserColumn = new System.Data.DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);

            base.Columns.Add(this._UpdateUserColumn);
            this._MadeDateColumn = new System.Data.DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);

            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new System.Data.DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);

            base.Columns.Add(this._MadeUserColumn);
            this._UpdateDateColumn = new System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);

            base.Columns.Add(this._UpdateDateColumn);
            this._InvoiceRectifiedDateColumn = new System.Data.DataColumn("InvoiceRectifiedDate", typeof(System.DateTime), null, System.Data.MappingType.Element);

            base.Columns.Add(this._InvoiceRectifiedDateColumn);
            this._FiscalCodeColumn = new System.Data.DataColumn("FiscalCode", typeof(string), null, System.Data.MappingType.Element);

            base.Columns.Add(this._FiscalCodeColumn);
            this._CreditDebitTaxableVarColumn = new System.Data.DataColumn("CreditDebitTaxableVar", typeof(int), null, System.Data.MappingType.Element);

            base.Columns.Add(this._CreditDebitTaxableVarColumn);
            this._CreditDebitVATVarColumn = new System.Data.DataColumn("CreditDebitVATVar", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CreditDebitVATVarColumn);
            this._SourceApplTypeColumn = new System.Data.DataColumn("SourceApplType", typeof(int), null, System.Data.MappingType.Element);

            base.Columns.Add(this._SourceApplTypeColumn);
            this._VariationNoteNumberColumn = new System.Data.DataColumn("VariationNoteNumber", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VariationNoteNumberColumn);
            this._InvoiceRectifiedNumberColumn = new System.Data.DataColumn("InvoiceRectifiedNumber", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._InvoiceRectifiedNumberColumn);
            // Amounts use CLR decimal, matching the zero defaults set in ConfigureColumns.
            this._VariationNoteVATAmountColumn = new System.Data.DataColumn("VariationNoteVATAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VariationNoteVATAmountColumn);
            this._VariationNoteTaxableAmountColumn = new System.Data.DataColumn("VariationNoteTaxableAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VariationNoteTaxableAmountColumn);
            this._InvoiceRectifiedVATAmountColumn = new System.Data.DataColumn("InvoiceRectifiedVATAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._InvoiceRectifiedVATAmountColumn);
            this._InvoiceRectifiedTaxableAmountColumn = new System.Data.DataColumn("InvoiceRectifiedTaxableAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._InvoiceRectifiedTaxableAmountColumn);
            this._CustSupplTypeColumn = new System.Data.DataColumn("CustSupplType", typeof(int), null, System.Data.MappingType.Element);

            base.Columns.Add(this._CustSupplTypeColumn);
            // Version holds raw bytes and is not part of the key.
            this._VersionColumn = new System.Data.DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._CustomerSupplier_CompanyNameColumn = new System.Data.DataColumn("CustomerSupplier_CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_CompanyNameColumn);
            this._CustomerSupplier_FiscalCodeColumn = new System.Data.DataColumn("CustomerSupplier_FiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_FiscalCodeColumn);
            this._CustomerSupplier_VATRegNoColumn = new System.Data.DataColumn("CustomerSupplier_VATRegNo", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_VATRegNoColumn);
            this._CustomerSupplier_C3SubjectTypeColumn = new System.Data.DataColumn("CustomerSupplier_C3SubjectType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_C3SubjectTypeColumn);
        }
        
        /// <summary>
        /// XML serialization calls this through the XmlSchemaProvider attribute. It adds the owning
        /// dataset's schema to the set and returns a type that starts with any number of
        /// XSD-namespace elements. One diffgram element follows, and both are processed laxly. Two
        /// fixed attributes name the dataset namespace and this table.
        /// </summary>
        public static XmlSchemaComplexType GetC3FileDataVCVNRowsDataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A fresh dataset instance supplies both the schema added to xs and the namespace
            // fixed on the first attribute.
            C3FileCommunicationDataSet ds = new C3FileCommunicationDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());

            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            // MaxOccurs of decimal.MaxValue is written as unbounded, so the inline schema part may
            // repeat, and MinOccurs 0 lets it be absent.
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);

            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // MaxOccurs keeps its default of 1, so exactly one diffgram element is expected.
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);

            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);

            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            // Must equal the table name passed to the base constructors.
            attribute2.FixedValue = "C3FileDataVCVNRows";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// Wraps DataTable.NewRow, which builds the row through NewRowFromBuilder and fills in
        /// column defaults. The row stays detached until AddC3FileDataVCVNRowsRow adds it.
        /// </summary>
        public C3FileDataVCVNRowsRow NewC3FileDataVCVNRowsRow() {
            return ((C3FileDataVCVNRowsRow)(this.NewRow()));
        }
        
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new C3FileDataVCVNRowsRow(builder);
        }
        
        /// <summary>
        /// Adding attaches the row and fires the changing and changed events below. A row that
        /// already belongs to a table makes the row collection throw ArgumentException.
        /// </summary>
        public void AddC3FileDataVCVNRowsRow(C3FileDataVCVNRowsRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Removes the row from the collection at once instead of leaving it marked Deleted, so no
        /// deletion stays pending for a later update. The deleting and deleted events still fire.
        /// </summary>
        public void RemoveC3FileDataVCVNRowsRow(C3FileDataVCVNRowsRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// Each row override calls the base first, so the base handlers run before typed
        /// subscribers. The null check skips building event args when nobody is subscribed.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.C3FileDataVCVNRowsRowChanging != null)) {
                this.C3FileDataVCVNRowsRowChanging(this, new C3FileDataVCVNRowsRowChangeEventArgs(((C3FileDataVCVNRowsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Fires after the change is applied, with the same typed row and action ADO.NET passed in.
        /// </summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.C3FileDataVCVNRowsRowChanged != null)) {
                this.C3FileDataVCVNRowsRowChanged(this, new C3FileDataVCVNRowsRowChangeEventArgs(((C3FileDataVCVNRowsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Deleting fires before the row's state changes and Deleted after it. Both hand
        /// subscribers the typed row and the original action.
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.C3FileDataVCVNRowsRowDeleting != null)) {
                this.C3FileDataVCVNRowsRowDeleting(this, new C3FileDataVCVNRowsRowChangeEventArgs(((C3FileDataVCVNRowsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.C3FileDataVCVNRowsRowDeleted != null)) {
                this.C3FileDataVCVNRowsRowDeleted(this, new C3FileDataVCVNRowsRowChangeEventArgs(((C3FileDataVCVNRowsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// The framework args are cast directly to C3FileDataVCVNRowsColumnChangeEventArgs.
        /// Whatever raises this must pass an instance of that type, or the cast throws
        /// InvalidCastException.
        /// </summary>
        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.C3FileDataVCVNRowsColumnChanging != null)) {
                this.C3FileDataVCVNRowsColumnChanging(this, ((C3FileDataVCVNRowsColumnChangeEventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Mirrors FireColumnChanging for the after-change notification, with the same requirement
        /// on the argument type.
        /// </summary>
        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.C3FileDataVCVNRowsColumnChanged != null)) {
                this.C3FileDataVCVNRowsColumnChanged(this, ((C3FileDataVCVNRowsColumnChangeEventArgs)(e)));
            }
        }
    }
}
