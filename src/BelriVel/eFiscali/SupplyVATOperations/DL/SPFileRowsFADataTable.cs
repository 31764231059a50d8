/*
 * Defines a typed ADO.NET table for the SPFileRowsFA rows of SPFileCommunicationDataSet, built on
 * the framework's EntityDataTable. InitClass drives setup: AddBoundColumns creates 46 typed
 * columns and stores each in a private field, ConfigureColumns then sets nullability, captions,
 * defaults and string lengths through those fields, and InitKeys declares the composite key
 * SupplyProgr plus SupplyRowProgr. InitVars rebinds the same fields by name to columns already in
 * the collection and NullVars clears them, so the public column properties return whatever the
 * last of these calls left. Rows are created as SPFileRowsFARow through NewRowFromBuilder, and the
 * base row and column notifications are re-raised as typed events.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using BelriVel.Framework.Business;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.SharedObjects.BS;
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    
    /// <summary>
    /// The XmlSchemaProvider attribute makes XmlSerializer call the named static method,
    /// GetSPFileRowsFADataTableSchema, to get this type's XML schema instead of reflecting over its
    /// public members; the string must keep matching that method's name, or schema generation
    /// fails.
    /// </summary>
    [Serializable()]
    [XmlSchemaProviderAttribute("GetSPFileRowsFADataTableSchema")]
    public class SPFileRowsFADataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
        /// <summary>
        /// Cached references to the table's columns, one per column name, filled either by
        /// AddBoundColumns when the table builds its own columns or by InitVars when it looks them
        /// up in an existing collection. The properties below expose them, and ConfigureColumns
        /// checks each for null before touching it, because InitVars leaves a field null when its
        /// name is absent.
        /// </summary>
        private System.Data.DataColumn _SupplyProgrColumn;
        private System.Data.DataColumn _SupplyRowProgrColumn;
        private System.Data.DataColumn _CompanyNameColumn;
        private System.Data.DataColumn _FiscalCodeColumn;
        /// <summary>
        /// The creation and update pairs are typed DateTime for the dates and int for the users in
        /// AddBoundColumns, and none of the four gets a concrete default in ConfigureColumns.
        /// </summary>
        private System.Data.DataColumn _MadeDateColumn;
        private System.Data.DataColumn _MadeUserColumn;
        private System.Data.DataColumn _SummaryDocColumn;
        private System.Data.DataColumn _RentTypeColumn;
        /// <summary>
        /// Both counters are int columns whose defaults come from AlrilixInt.Parse of a zero
        /// literal, so a new row that never sets them starts at zero rather than DBNull.
        /// </summary>
        private System.Data.DataColumn _TotalOpNumberCRColumn;
        private System.Data.DataColumn _TotalOpNumberDBColumn;
        private System.Data.DataColumn _UpdateDateColumn;
        private System.Data.DataColumn _UpdateUserColumn;
        private System.Data.DataColumn _VATRegNoColumn;
        /// <summary>
        /// C and S columns come in pairs; ConfigureColumns ties the suffixes to a side only for the
        /// CustSupplType pair, where C defaults to CustSupplType.Customer and S to
        /// CustSupplType.Supplier.
        /// </summary>
        private System.Data.DataColumn _CompanyCodeCColumn;
        private System.Data.DataColumn _CompanyCodeSColumn;
        private System.Data.DataColumn _CustSupplCodeCColumn;
        private System.Data.DataColumn _CustSupplCodeSColumn;
        private System.Data.DataColumn _CustSupplTypeCColumn;
        private System.Data.DataColumn _CustSupplTypeSColumn;
        private System.Data.DataColumn _SourceApplTypeCColumn;
        private System.Data.DataColumn _SourceApplTypeSColumn;
        private System.Data.DataColumn _VATYearCColumn;
        private System.Data.DataColumn _VATYearSColumn;
        /// <summary>
        /// Ten decimal amount columns in two parallel sets of five, CR and DB, with captions that
        /// match apart from their leading word; every one defaults to the same parsed zero literal.
        /// </summary>
        private System.Data.DataColumn _TaxableAmountCRColumn;
        private System.Data.DataColumn _VATAmountCRColumn;
        private System.Data.DataColumn _UnexposedVATAmountCRColumn;
        private System.Data.DataColumn _VariationNoteTaxableAmountCRColumn;
        private System.Data.DataColumn _VariationNoteVATAmountCRColumn;
        private System.Data.DataColumn _TaxableAmountDBColumn;
        private System.Data.DataColumn _VATAmountDBColumn;
        private System.Data.DataColumn _UnexposedVATAmountDBColumn;
        private System.Data.DataColumn _VariationNoteTaxableAmountDBColumn;
        private System.Data.DataColumn _VariationNoteVATAmountDBColumn;
        private System.Data.DataColumn _VersionColumn;
        /// <summary>
        /// Six Customer_ columns followed by six Supplier_ columns of identical names and types;
        /// ConfigureColumns gives them only nullability and captions, so they keep DBNull as
        /// default and, for the strings, no MaxLength limit.
        /// </summary>
        private System.Data.DataColumn _Customer_C3SubjectTypeColumn;
        private System.Data.DataColumn _Customer_FiscalCodeColumn;
        private System.Data.DataColumn _Customer_VATRegNoColumn;
        private System.Data.DataColumn _Customer_CompanyNameColumn;
        private System.Data.DataColumn _Customer_PhysicalPersonColumn;
        private System.Data.DataColumn _Customer_BLExclusionColumn;
        private System.Data.DataColumn _Supplier_C3SubjectTypeColumn;
        private System.Data.DataColumn _Supplier_FiscalCodeColumn;
        private System.Data.DataColumn _Supplier_VATRegNoColumn;
        private System.Data.DataColumn _Supplier_CompanyNameColumn;
        private System.Data.DataColumn _Supplier_PhysicalPersonColumn;
        private System.Data.DataColumn _Supplier_BLExclusionColumn;
        
        /// <summary>
        /// Creates an empty table named SPFileRowsFA; the schema method pins the same text as its
        /// fixed tableTypeName, so the two strings need to stay equal.
        /// </summary>
        public SPFileRowsFADataTable() : 
                base("SPFileRowsFA") {
        }

        /// <summary>
        /// Wraps an existing DataTable through the base constructor; the columns that table brings
        /// are what InitVars can bind by name, and any it lacks leave their fields null.
        /// </summary>
        protected internal SPFileRowsFADataTable(System.Data.DataTable table) : 
                base(table) {
        }
        
        /// <summary>
        /// Deserialization constructor required by the ISerializable pattern that goes with a
        /// [Serializable] DataTable subclass; restoring schema and rows is left entirely to the
        /// base.
        /// </summary>
        protected internal SPFileRowsFADataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Same table name as the parameterless constructor, with doInitClass handed to the base
        /// constructor, which interprets the flag.
        /// </summary>
        public SPFileRowsFADataTable(bool doInitClass) : 
                base("SPFileRowsFA", doInitClass) {
        }
        
        /// <summary>
        /// Typed positional access; Rows throws IndexOutOfRangeException outside 0 to Count-1, and
        /// rows marked Deleted stay in Rows until changes are accepted, so an index can land on a
        /// row whose current values cannot be read.
        /// </summary>
        public SPFileRowsFARow this[int rowNumber] {
            get {
                // The cast holds because NewRowFromBuilder makes every row of this table an
                // SPFileRowsFARow.
                return ((SPFileRowsFARow)(Rows[rowNumber]));
            }
        }

        /// <summary>
        /// Casts the framework's CurrentEntityDataSet to the dataset type this table belongs to; a
        /// null reference passes the cast as null, while a dataset of any other type makes it throw
        /// InvalidCastException.
        /// </summary>
        public SPFileCommunicationDataSet ActualDataSet {
            get {
                return ((SPFileCommunicationDataSet)(CurrentEntityDataSet));
            }
        }

        /// <summary>
        /// Each column property returns its cached field without a lookup, so it yields null before
        /// InitClass or InitVars has run, after NullVars, or when InitVars did not find that name.
        /// </summary>
        public System.Data.DataColumn SupplyProgrColumn {
            get {
                return _SupplyProgrColumn;
            }
        }
        
        public System.Data.DataColumn SupplyRowProgrColumn {
            get {
                return _SupplyRowProgrColumn;
            }
        }
        
        /// <summary>
        /// CompanyName is one of the string columns that ConfigureColumns limits with MaxLength,
        /// here 80 characters.
        /// </summary>
        public System.Data.DataColumn CompanyNameColumn {
            get {
                return _CompanyNameColumn;
            }
        }
        
        public System.Data.DataColumn FiscalCodeColumn {
            get {
                return _FiscalCodeColumn;
            }
        }
        
        public System.Data.DataColumn MadeDateColumn {
            get {
                return _MadeDateColumn;
            }
        }
        
        public System.Data.DataColumn MadeUserColumn {
            get {
                return _MadeUserColumn;
            }
        }
        
        public System.Data.DataColumn SummaryDocColumn {
            get {
                return _SummaryDocColumn;
            }
        }
        
        public System.Data.DataColumn RentTypeColumn {
            get {
                return _RentTypeColumn;
            }
        }
        
        public System.Data.DataColumn TotalOpNumberCRColumn {
            get {
                return _TotalOpNumberCRColumn;
            }
        }
        
        public System.Data.DataColumn TotalOpNumberDBColumn {
            get {
                return _TotalOpNumberDBColumn;
            }
        }
        
        public System.Data.DataColumn UpdateDateColumn {
            get {
                return _UpdateDateColumn;
            }
        }
        
        public System.Data.DataColumn UpdateUserColumn {
            get {
                return _UpdateUserColumn;
            }
        }
        
        public System.Data.DataColumn VATRegNoColumn {
            get {
                return _VATRegNoColumn;
            }
        }
        
        /// <summary>
        /// CompanyCodeC and CompanyCodeS share the same string type and the same 10-character
        /// limit; only the caption differs between the two.
        /// </summary>
        public System.Data.DataColumn CompanyCodeCColumn {
            get {
                return _CompanyCodeCColumn;
            }
        }
        
        public System.Data.DataColumn CompanyCodeSColumn {
            get {
                return _CompanyCodeSColumn;
            }
        }
        
        public System.Data.DataColumn CustSupplCodeCColumn {
            get {
                return _CustSupplCodeCColumn;
            }
        }
        
        public System.Data.DataColumn CustSupplCodeSColumn {
            get {
                return _CustSupplCodeSColumn;
            }
        }
        
        /// <summary>
        /// Stored as int although defaulted from an enum; reading the value back gives the
        /// underlying number, not the enum.
        /// </summary>
        public System.Data.DataColumn CustSupplTypeCColumn {
            get {
                return _CustSupplTypeCColumn;
            }
        }
        
        public System.Data.DataColumn CustSupplTypeSColumn {
            get {
                return _CustSupplTypeSColumn;
            }
        }
        
        public System.Data.DataColumn SourceApplTypeCColumn {
            get {
                return _SourceApplTypeCColumn;
            }
        }
        
        public System.Data.DataColumn SourceApplTypeSColumn {
            get {
                return _SourceApplTypeSColumn;
            }
        }
        
        /// <summary>
        /// The VATYear pair is typed int and has no concrete default, so a new row leaves both
        /// years empty until set.
        /// </summary>
        public System.Data.DataColumn VATYearCColumn {
            get {
                return _VATYearCColumn;
            }
        }
        
        public System.Data.DataColumn VATYearSColumn {
            get {
                return _VATYearSColumn;
            }
        }
        
        public System.Data.DataColumn TaxableAmountCRColumn {
            get {
                return _TaxableAmountCRColumn;
            }
        }
        
        public System.Data.DataColumn VATAmountCRColumn {
            get {
                return _VATAmountCRColumn;
            }
        }
        
        public System.Data.DataColumn UnexposedVATAmountCRColumn {
            get {
                return _UnexposedVATAmountCRColumn;
            }
        }
        
        public System.Data.DataColumn VariationNoteTaxableAmountCRColumn {
            get {
                return _VariationNoteTaxableAmountCRColumn;
            }
        }
        
        public System.Data.DataColumn VariationNoteVATAmountCRColumn {
            get {
                return _VariationNoteVATAmountCRColumn;
            }
        }
        
        public System.Data.DataColumn TaxableAmountDBColumn {
            get {
                return _TaxableAmountDBColumn;
            }
        }
        
        public System.Data.DataColumn VATAmountDBColumn {
            get {
                return _VATAmountDBColumn;
            }
        }
        
        public System.Data.DataColumn UnexposedVATAmountDBColumn {
            get {
                return _UnexposedVATAmountDBColumn;
            }
        }
        
        public System.Data.DataColumn VariationNoteTaxableAmountDBColumn {
            get {
                return _VariationNoteTaxableAmountDBColumn;
            }
        }
        
        public System.Data.DataColumn VariationNoteVATAmountDBColumn {
            get {
                return _VariationNoteVATAmountDBColumn;
            }
        }
        
        /// <summary>
        /// Version is the only byte-array column and the only one whose caption ConfigureColumns
        /// sets to null.
        /// </summary>
        public System.Data.DataColumn VersionColumn {
            get {
                return _VersionColumn;
            }
        }
        
        /// <summary>
        /// The Customer_ and Supplier_ properties mirror each other one for one; C3SubjectType is
        /// int, PhysicalPerson and BLExclusion are bool, and the rest are strings.
        /// </summary>
        public System.Data.DataColumn Customer_C3SubjectTypeColumn {
            get {
                return _Customer_C3SubjectTypeColumn;
            }
        }
        
        public System.Data.DataColumn Customer_FiscalCodeColumn {
            get {
                return _Customer_FiscalCodeColumn;
            }
        }
        
        public System.Data.DataColumn Customer_VATRegNoColumn {
            get {
                return _Customer_VATRegNoColumn;
            }
        }
        
        public System.Data.DataColumn Customer_CompanyNameColumn {
            get {
                return _Customer_CompanyNameColumn;
            }
        }
        
        public System.Data.DataColumn Customer_PhysicalPersonColumn {
            get {
                return _Customer_PhysicalPersonColumn;
            }
        }
        
        public System.Data.DataColumn Customer_BLExclusionColumn {
            get {
                return _Customer_BLExclusionColumn;
            }
        }
        
        public System.Data.DataColumn Supplier_C3SubjectTypeColumn {
            get {
                return _Supplier_C3SubjectTypeColumn;
            }
        }
        
        public System.Data.DataColumn Supplier_FiscalCodeColumn {
            get {
                return _Supplier_FiscalCodeColumn;
            }
        }
        
        public System.Data.DataColumn Supplier_VATRegNoColumn {
            get {
                return _Supplier_VATRegNoColumn;
            }
        }
        
        public System.Data.DataColumn Supplier_CompanyNameColumn {
            get {
                return _Supplier_CompanyNameColumn;
            }
        }
        
        public System.Data.DataColumn Supplier_PhysicalPersonColumn {
            get {
                return _Supplier_PhysicalPersonColumn;
            }
        }
        
        public System.Data.DataColumn Supplier_BLExclusionColumn {
            get {
                return _Supplier_BLExclusionColumn;
            }
        }

        /// <summary>
        /// Typed row events, raised by the On overrides further down after the base DataTable
        /// handlers have run; subscribers get SPFileRowsFARowChangeEventArgs built from the same
        /// row and action.
        /// </summary>
        public event SPFileRowsFARowChangeEventHandler SPFileRowsFARowChanging;
        
        public event SPFileRowsFARowChangeEventHandler SPFileRowsFARowChanged;
        
        public event SPFileRowsFARowChangeEventHandler SPFileRowsFARowDeleting;
        
        public event SPFileRowsFARowChangeEventHandler SPFileRowsFARowDeleted;
        
        /// <summary>
        /// Typed column events, raised from FireColumnChanging and FireColumnChanged after the
        /// framework's own handling of the change.
        /// </summary>
        public event SPFileRowsFAColumnChangeEventHandler SPFileRowsFAColumnChanging;
        
        public event SPFileRowsFAColumnChangeEventHandler SPFileRowsFAColumnChanged;

        /// <summary>
        /// DataTable.Clone and Copy create the new table through CreateInstance, so returning this
        /// type keeps copies typed instead of falling back to a plain DataTable.
        /// </summary>
        protected override System.Data.DataTable CreateInstance() {
            return new SPFileRowsFADataTable();
        }
        
        /// <summary>
        /// Tells DataTable which row class to use when it allocates row arrays, matching the class
        /// NewRowFromBuilder creates.
        /// </summary>
        protected override Type GetRowType() {
            return typeof(SPFileRowsFARow);
        }
        
        /// <summary>
        /// Runs the base key setup first, then names the composite key; both names must match
        /// columns created in AddBoundColumns, which is why InitClass calls this last.
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            // Key values combine both columns: rows with SupplyProgr 5 and SupplyRowProgr 1, and
            // SupplyProgr 5 and SupplyRowProgr 2, are distinct keys, while a second row with 5 and
            // 1 repeats the first.
            this.SetPrimaryKeys(new string[] {
                        "SupplyProgr",
                        "SupplyRowProgr"});
        }
        
        /// <summary>
        /// Rebinds every field by name to a column already in Columns, without creating or
        /// configuring anything; the DataColumnCollection string indexer returns null for a name it
        /// does not hold, so a missing column leaves its field null here instead of failing.
        /// </summary>
        public override void InitVars() {
            // The names looked up here must match the names used in AddBoundColumns exactly; a
            // mismatch leaves the field null silently, and ConfigureColumns then skips that
            // column.
            this._SupplyProgrColumn = base.Columns["SupplyProgr"];
            this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
            this._CompanyNameColumn = base.Columns["CompanyName"];
            this._FiscalCodeColumn = base.Columns["FiscalCode"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._SummaryDocColumn = base.Columns["SummaryDoc"];
            this._RentTypeColumn = base.Columns["RentType"];
            this._TotalOpNumberCRColumn = base.Columns["TotalOpNumberCR"];
            this._TotalOpNumberDBColumn = base.Columns["TotalOpNumberDB"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._VATRegNoColumn = base.Columns["VATRegNo"];
            this._CompanyCodeCColumn = base.Columns["CompanyCodeC"];
            this._CompanyCodeSColumn = base.Columns["CompanyCodeS"];
            this._CustSupplCodeCColumn = base.Columns["CustSupplCodeC"];
            this._CustSupplCodeSColumn = base.Columns["CustSupplCodeS"];
            this._CustSupplTypeCColumn = base.Columns["CustSupplTypeC"];
            this._CustSupplTypeSColumn = base.Columns["CustSupplTypeS"];
            this._SourceApplTypeCColumn = base.Columns["SourceApplTypeC"];
            this._SourceApplTypeSColumn = base.Columns["SourceApplTypeS"];
            this._VATYearCColumn = base.Columns["VATYearC"];
            this._VATYearSColumn = base.Columns["VATYearS"];
            this._TaxableAmountCRColumn = base.Columns["TaxableAmountCR"];
            this._VATAmountCRColumn = base.Columns["VATAmountCR"];
            this._UnexposedVATAmountCRColumn = base.Columns["UnexposedVATAmountCR"];
            this._VariationNoteTaxableAmountCRColumn = base.Columns["VariationNoteTaxableAmountCR"];
            this._VariationNoteVATAmountCRColumn = base.Columns["VariationNoteVATAmountCR"];
            this._TaxableAmountDBColumn = base.Columns["TaxableAmountDB"];
            this._VATAmountDBColumn = base.Columns["VATAmountDB"];
            this._UnexposedVATAmountDBColumn = base.Columns["UnexposedVATAmountDB"];
            this._VariationNoteTaxableAmountDBColumn = base.Columns["VariationNoteTaxableAmountDB"];
            this._VariationNoteVATAmountDBColumn = base.Columns["VariationNoteVATAmountDB"];
            this._VersionColumn = base.Columns["Version"];
            this._Customer_C3SubjectTypeColumn = base.Columns["Customer_C3SubjectType"];
            this._Customer_FiscalCodeColumn = base.Columns["Customer_FiscalCode"];
            this._Customer_VATRegNoColumn = base.Columns["Customer_VATRegNo"];
            this._Customer_CompanyNameColumn = base.Columns["Customer_CompanyName"];
            this._Customer_PhysicalPersonColumn = base.Columns["Customer_PhysicalPerson"];
            this._Customer_BLExclusionColumn = base.Columns["Customer_BLExclusion"];
            this._Supplier_C3SubjectTypeColumn = base.Columns["Supplier_C3SubjectType"];
            this._Supplier_FiscalCodeColumn = base.Columns["Supplier_FiscalCode"];
            this._Supplier_VATRegNoColumn = base.Columns["Supplier_VATRegNo"];
            this._Supplier_CompanyNameColumn = base.Columns["Supplier_CompanyName"];
            this._Supplier_PhysicalPersonColumn = base.Columns["Supplier_PhysicalPerson"];
            this._Supplier_BLExclusionColumn = base.Columns["Supplier_BLExclusion"];
        }
        
        /// <summary>
        /// Drops only this object's shortcuts to the columns; the columns themselves stay in the
        /// table, and the properties return null until InitVars or InitClass runs again.
        /// </summary>
        public override void NullVars() {
            this._SupplyProgrColumn = null;
            this._SupplyRowProgrColumn = null;
            this._CompanyNameColumn = null;
            this._FiscalCodeColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._SummaryDocColumn = null;
            this._RentTypeColumn = null;
            this._TotalOpNumberCRColumn = null;
            this._TotalOpNumberDBColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._VATRegNoColumn = null;
            this._CompanyCodeCColumn = null;
            this._CompanyCodeSColumn = null;
            this._CustSupplCodeCColumn = null;
            this._CustSupplCodeSColumn = null;
            this._CustSupplTypeCColumn = null;
            this._CustSupplTypeSColumn = null;
            this._SourceApplTypeCColumn = null;
            this._SourceApplTypeSColumn = null;
            this._VATYearCColumn = null;
            this._VATYearSColumn = null;
            this._TaxableAmountCRColumn = null;
            this._VATAmountCRColumn = null;
            this._UnexposedVATAmountCRColumn = null;
            this._VariationNoteTaxableAmountCRColumn = null;
            this._VariationNoteVATAmountCRColumn = null;
            this._TaxableAmountDBColumn = null;
            this._VATAmountDBColumn = null;
            this._UnexposedVATAmountDBColumn = null;
            this._VariationNoteTaxableAmountDBColumn = null;
            this._VariationNoteVATAmountDBColumn = null;
            this._VersionColumn = null;
            this._Customer_C3SubjectTypeColumn = null;
            this._Customer_FiscalCodeColumn = null;
            this._Customer_VATRegNoColumn = null;
            this._Customer_CompanyNameColumn = null;
            this._Customer_PhysicalPersonColumn = null;
            this._Customer_BLExclusionColumn = null;
            this._Supplier_C3SubjectTypeColumn = null;
            this._Supplier_FiscalCodeColumn = null;
            this._Supplier_VATRegNoColumn = null;
            this._Supplier_CompanyNameColumn = null;
            this._Supplier_PhysicalPersonColumn = null;
            this._Supplier_BLExclusionColumn = null;
        }
        
        /// <summary>
        /// Order matters: the two Add steps create the columns and fill the fields,
        /// ConfigureColumns can only configure fields that are already set, and InitKeys names key
        /// columns that must exist by then.
        /// </summary>
        public override void InitClass() {
            // The unbound step is empty for this table, so all columns come from AddBoundColumns.
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }
        
        /// <summary>
        /// Applies per-column settings through the cached fields, each block guarded so a column
        /// missing after InitVars is skipped rather than raising NullReferenceException. All 46
        /// columns are made nullable here; string columns given a MaxLength reject longer values on
        /// assignment, and several columns get non-null defaults that a new row picks up whenever
        /// the value is not supplied.
        /// </summary>
        public override void ConfigureColumns() {
            // Key column settings are applied here before InitKeys runs, since InitClass calls
            // ConfigureColumns first; whatever InitKeys does to the key columns comes after these
            // lines.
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

            // CompanyName allows at most 80 characters; assigning an 81-character string makes the
            // column raise ArgumentException, with no silent truncation.
            if ((this._CompanyNameColumn != null)) {
                this._CompanyNameColumn.AllowDBNull = true;
                this._CompanyNameColumn.Caption = "Denominazione";
                this._CompanyNameColumn.DefaultValue = null;
                this._CompanyNameColumn.MaxLength = 80;
            }

            // FiscalCode allows at most 20 characters, with the same rejection of longer strings.
            if ((this._FiscalCodeColumn != null)) {
                this._FiscalCodeColumn.AllowDBNull = true;
                this._FiscalCodeColumn.Caption = "Codice fiscale";
                this._FiscalCodeColumn.DefaultValue = null;
                this._FiscalCodeColumn.MaxLength = 20;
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

            // The default is produced by AlrilixBool.Parse from a literal; the column is typed
            // bool, so the parsed value must convert to bool when assigned as DefaultValue.
            if ((this._SummaryDocColumn != null)) {
                this._SummaryDocColumn.AllowDBNull = true;
                this._SummaryDocColumn.Caption = "Documento riepilogativo";
                this._SummaryDocColumn.DefaultValue = AlrilixBool.Parse("False");
            }

            // RentType is an int column, so the enum default is converted with Convert.ToInt32 to
            // its underlying number; a fresh row reads back that integer.
            if ((this._RentTypeColumn != null)) {
                this._RentTypeColumn.AllowDBNull = true;
                this._RentTypeColumn.Caption = "Noleggio";
                this._RentTypeColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType.No_noleggio_leasing);
            }
            
            // Both operation counters start from AlrilixInt.Parse of a zero literal, so a new row
            // holds zero CR and zero DB operations until they are set.
            if ((this._TotalOpNumberCRColumn != null)) {
                this._TotalOpNumberCRColumn.AllowDBNull = true;
                this._TotalOpNumberCRColumn.Caption = "Numero operazioni attive aggregate";
                this._TotalOpNumberCRColumn.DefaultValue = AlrilixInt.Parse("0");
            }
            
            if ((this._TotalOpNumberDBColumn != null)) {
                this._TotalOpNumberDBColumn.AllowDBNull = true;
                this._TotalOpNumberDBColumn.Caption = "Numero operazioni passive aggregate";
                this._TotalOpNumberDBColumn.DefaultValue = AlrilixInt.Parse("0");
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

            // VATRegNo allows at most 30 characters, ten more than FiscalCode.
            if ((this._VATRegNoColumn != null)) {
                this._VATRegNoColumn.AllowDBNull = true;
                this._VATRegNoColumn.Caption = "Partita IVA";
                this._VATRegNoColumn.DefaultValue = null;
                this._VATRegNoColumn.MaxLength = 30;
            }

            // The two company codes allow at most 10 characters each.
            if ((this._CompanyCodeCColumn != null)) {
                this._CompanyCodeCColumn.AllowDBNull = true;
                this._CompanyCodeCColumn.Caption = "Codice azienda cliente";
                this._CompanyCodeCColumn.DefaultValue = null;
                this._CompanyCodeCColumn.MaxLength = 10;
            }

            if ((this._CompanyCodeSColumn != null)) {
                this._CompanyCodeSColumn.AllowDBNull = true;
                this._CompanyCodeSColumn.Caption = "Codice azienda fornitore";
                this._CompanyCodeSColumn.DefaultValue = null;
                this._CompanyCodeSColumn.MaxLength = 10;
            }

            // The two customer and supplier codes allow at most 13 characters each.
            if ((this._CustSupplCodeCColumn != null)) {
                this._CustSupplCodeCColumn.AllowDBNull = true;
                this._CustSupplCodeCColumn.Caption = "Codice cliente";
                this._CustSupplCodeCColumn.DefaultValue = null;
                this._CustSupplCodeCColumn.MaxLength = 13;
            }

            if ((this._CustSupplCodeSColumn != null)) {
                this._CustSupplCodeSColumn.AllowDBNull = true;
                this._CustSupplCodeSColumn.Caption = "Codice fornitore";
                this._CustSupplCodeSColumn.DefaultValue = null;
                this._CustSupplCodeSColumn.MaxLength = 13;
            }

            // CustSupplTypeC defaults to the Customer value and CustSupplTypeS to the Supplier
            // value, each converted to int because both columns are int.
            if ((this._CustSupplTypeCColumn != null)) {
                this._CustSupplTypeCColumn.AllowDBNull = true;
                this._CustSupplTypeCColumn.Caption = "Tipo cliente";
                this._CustSupplTypeCColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Customer);
            }

            if ((this._CustSupplTypeSColumn != null)) {
                this._CustSupplTypeSColumn.AllowDBNull = true;
                this._CustSupplTypeSColumn.Caption = "Tipo fornitore";
                this._CustSupplTypeSColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Supplier);
            }

            // The SourceApplType pair gets no DefaultValue, so both keep the DataColumn default of
            // DBNull and a new row holds no value here until one is assigned.
            if ((this._SourceApplTypeCColumn != null)) {
                this._SourceApplTypeCColumn.AllowDBNull = true;
                this._SourceApplTypeCColumn.Caption = "Applicazione di provenienza cliente";
            }

            if ((this._SourceApplTypeSColumn != null)) {
                this._SourceApplTypeSColumn.AllowDBNull = true;
                this._SourceApplTypeSColumn.Caption = "Applicazione di provenienza fornitore";
            }

            if ((this._VATYearCColumn != null)) {
                this._VATYearCColumn.AllowDBNull = true;
                this._VATYearCColumn.Caption = "Anno cliente";
                this._VATYearCColumn.DefaultValue = null;
            }

            if ((this._VATYearSColumn != null)) {
                this._VATYearSColumn.AllowDBNull = true;
                this._VATYearSColumn.Caption = "Anno fornitore";
                this._VATYearSColumn.DefaultValue = null;
            }

            // All ten amount defaults are parsed from the same literal through
            // AlrilixDecimal.Parse and assigned to decimal columns, so every amount of a new row
            // starts from that single value.
            if ((this._TaxableAmountCRColumn != null)) {
                this._TaxableAmountCRColumn.AllowDBNull = true;
                this._TaxableAmountCRColumn.Caption = "ATTIVO – Totale delle operazioni imponibili, non imponibili ed esenti";
                this._TaxableAmountCRColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if ((this._VATAmountCRColumn != null)) {
                this._VATAmountCRColumn.AllowDBNull = true;
                this._VATAmountCRColumn.Caption = "ATTIVO – Totale imposta";
                this._VATAmountCRColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if ((this._UnexposedVATAmountCRColumn != null)) {
                this._UnexposedVATAmountCRColumn.AllowDBNull = true;
                this._UnexposedVATAmountCRColumn.Caption = "ATTIVO – Operazioni con IVA non esposta";
                this._UnexposedVATAmountCRColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if ((this._VariationNoteTaxableAmountCRColumn != null)) {
                this._VariationNoteTaxableAmountCRColumn.AllowDBNull = true;
                this._VariationNoteTaxableAmountCRColumn.Caption = "ATTIVO – Totale note di variazione a debito per la controparte";
                this._VariationNoteTaxableAmountCRColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if ((this._VariationNoteVATAmountCRColumn != null)) {
                this._VariationNoteVATAmountCRColumn.AllowDBNull = true;
                this._VariationNoteVATAmountCRColumn.Caption = "ATTIVO – Totale imposta sulle note di variazione a debito";
                this._VariationNoteVATAmountCRColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            // The DB amounts mirror the CR block above one for one, with the same defaults and
            // captions that differ in their leading word.
            if ((this._TaxableAmountDBColumn != null)) {
                this._TaxableAmountDBColumn.AllowDBNull = true;
                this._TaxableAmountDBColumn.Caption = "PASSIVO – Totale delle operazioni imponibili, non imponibili ed esenti";
                this._TaxableAmountDBColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if ((this._VATAmountDBColumn != null)) {
                this._VATAmountDBColumn.AllowDBNull = true;
                this._VATAmountDBColumn.Caption = "PASSIVO – Totale imposta";
                this._VATAmountDBColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if ((this._UnexposedVATAmountDBColumn != null)) {
                this._UnexposedVATAmountDBColumn.AllowDBNull = true;
                this._UnexposedVATAmountDBColumn.Caption = "PASSIVO – Operazioni con IVA non esposta";
                this._UnexposedVATAmountDBColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if ((this._VariationNoteTaxableAmountDBColumn != null)) {
                this._VariationNoteTaxableAmountDBColumn.AllowDBNull = true;
                this._VariationNoteTaxableAmountDBColumn.Caption = "PASSIVO – Totale note di variazione a credito per la controparte";
                this._VariationNoteTaxableAmountDBColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if ((this._VariationNoteVATAmountDBColumn != null)) {
                this._VariationNoteVATAmountDBColumn.AllowDBNull = true;
                this._VariationNoteVATAmountDBColumn.Caption = "PASSIVO – Totale imposta sulle note di variazione a credito";
                this._VariationNoteVATAmountDBColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            // Counterpart columns get only nullability and a caption: no default and, for the
            // strings, no MaxLength, unlike the table's own CompanyName, FiscalCode and VATRegNo.
            if ((this._Customer_C3SubjectTypeColumn != null)) {
                this._Customer_C3SubjectTypeColumn.AllowDBNull = true;
                this._Customer_C3SubjectTypeColumn.Caption = "Com. 3000 euro";
            }

            if ((this._Customer_FiscalCodeColumn != null)) {
                this._Customer_FiscalCodeColumn.AllowDBNull = true;
                this._Customer_FiscalCodeColumn.Caption = "Codice fiscale";
            }

            if ((this._Customer_VATRegNoColumn != null)) {
                this._Customer_VATRegNoColumn.AllowDBNull = true;
                this._Customer_VATRegNoColumn.Caption = "Partita IVA";
            }

            if ((this._Customer_CompanyNameColumn != null)) {
                this._Customer_CompanyNameColumn.AllowDBNull = true;
                this._Customer_CompanyNameColumn.Caption = "Ragione sociale";
            }

            if ((this._Customer_PhysicalPersonColumn != null)) {
                this._Customer_PhysicalPersonColumn.AllowDBNull = true;
                this._Customer_PhysicalPersonColumn.Caption = "Persona fisica";
            }

            if ((this._Customer_BLExclusionColumn != null)) {
                this._Customer_BLExclusionColumn.AllowDBNull = true;
                this._Customer_BLExclusionColumn.Caption = "Escluso da Black list";
            }

            // The Supplier_ settings repeat the Customer_ ones exactly, including the same
            // captions, so the two sets cannot be told apart by caption alone.
            if ((this._Supplier_C3SubjectTypeColumn != null)) {
                this._Supplier_C3SubjectTypeColumn.AllowDBNull = true;
                this._Supplier_C3SubjectTypeColumn.Caption = "Com. 3000 euro";
            }

            if ((this._Supplier_FiscalCodeColumn != null)) {
                this._Supplier_FiscalCodeColumn.AllowDBNull = true;
                this._Supplier_FiscalCodeColumn.Caption = "Codice fiscale";
            }

            if ((this._Supplier_VATRegNoColumn != null)) {
                this._Supplier_VATRegNoColumn.AllowDBNull = true;
                this._Supplier_VATRegNoColumn.Caption = "Partita IVA";
            }

            if ((this._Supplier_CompanyNameColumn != null)) {
                this._Supplier_CompanyNameColumn.AllowDBNull = true;
                this._Supplier_CompanyNameColumn.Caption = "Ragione sociale";
            }

            if ((this._Supplier_PhysicalPersonColumn != null)) {
                this._Supplier_PhysicalPersonColumn.AllowDBNull = true;
                this._Supplier_PhysicalPersonColumn.Caption = "Persona fisica";
            }

            if ((this._Supplier_BLExclusionColumn != null)) {
                this._Supplier_BLExclusionColumn.AllowDBNull = true;
                this._Supplier_BLExclusionColumn.Caption = "Escluso da Black list";
            }

            // Version is configured last although it is created before the counterpart columns;
            // the order here has no effect on column order, which the Add calls in AddBoundColumns
            // fix.
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }
        
        /// <summary>
        /// The override is empty, so InitClass's first step adds no columns for this table.
        /// </summary>
        public override void AddUnboundColumns() {
        }
        
        /// <summary>
        /// Creates each column with its name and CLR type, no expression and element mapping for
        /// XML, then adds it at once; the order of the Add calls is the column order, so ordinal
        /// access depends on it. Adding a name already in Columns makes Add throw
        /// DuplicateNameException, so this runs only once per table instance.
        /// </summary>
        public override void AddBoundColumns() {
            // Assigning the field and adding the column together keeps the cached reference and
            // the collection entry the same object, which ConfigureColumns relies on.
            this._SupplyProgrColumn = new System.Data.DataColumn("SupplyProgr", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyProgrColumn);
            this._SupplyRowProgrColumn = new System.Data.DataColumn("SupplyRowProgr", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyRowProgrColumn);
            this._CompanyNameColumn = new System.Data.DataColumn("CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyNameColumn);
            this._FiscalCodeColumn = new System.Data.DataColumn("FiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalCodeColumn);
            this._MadeDateColumn = new System.Data.DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new System.Data.DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._SummaryDocColumn = new System.Data.DataColumn("SummaryDoc", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SummaryDocColumn);
            this._RentTypeColumn = new System.Data.DataColumn("RentType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._RentTypeColumn);
            this._TotalOpNumberCRColumn = new System.Data.DataColumn("TotalOpNumberCR", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TotalOpNumberCRColumn);
            this._TotalOpNumberDBColumn = new System.Data.DataColumn("TotalOpNumberDB", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TotalOpNumberDBColumn);
            this._UpdateDateColumn = new System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new System.Data.DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._VATRegNoColumn = new System.Data.DataColumn("VATRegNo", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATRegNoColumn);
            this._CompanyCodeCColumn = new System.Data.DataColumn("CompanyCodeC", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeCColumn);
            this._CompanyCodeSColumn = new System.Data.DataColumn("CompanyCodeS", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeSColumn);
            this._CustSupplCodeCColumn = new System.Data.DataColumn("CustSupplCodeC", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplCodeCColumn);
            this._CustSupplCodeSColumn = new System.Data.DataColumn("CustSupplCodeS", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplCodeSColumn);
            this._CustSupplTypeCColumn = new System.Data.DataColumn("CustSupplTypeC", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplTypeCColumn);
            this._CustSupplTypeSColumn = new System.Data.DataColumn("CustSupplTypeS", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplTypeSColumn);
            this._SourceApplTypeCColumn = new System.Data.DataColumn("SourceApplTypeC", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SourceApplTypeCColumn);
            this._SourceApplTypeSColumn = new System.Data.DataColumn("SourceApplTypeS", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SourceApplTypeSColumn);
            this._VATYearCColumn = new System.Data.DataColumn("VATYearC", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATYearCColumn);
            this._VATYearSColumn = new System.Data.DataColumn("VATYearS", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATYearSColumn);
            this._TaxableAmountCRColumn = new System.Data.DataColumn("TaxableAmountCR", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TaxableAmountCRColumn);
            this._VATAmountCRColumn = new System.Data.DataColumn("VATAmountCR", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATAmountCRColumn);
            this._UnexposedVATAmountCRColumn = new System.Data.DataColumn("UnexposedVATAmountCR", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UnexposedVATAmountCRColumn);
            this._VariationNoteTaxableAmountCRColumn = new System.Data.DataColumn("VariationNoteTaxableAmountCR", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VariationNoteTaxableAmountCRColumn);
            this._VariationNoteVATAmountCRColumn = new System.Data.DataColumn("VariationNoteVATAmountCR", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VariationNoteVATAmountCRColumn);
            this._TaxableAmountDBColumn = new System.Data.DataColumn("TaxableAmountDB", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TaxableAmountDBColumn);
            this._VATAmountDBColumn = new System.Data.DataColumn("VATAmountDB", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATAmountDBColumn);
            this._UnexposedVATAmountDBColumn = new System.Data.DataColumn("UnexposedVATAmountDB", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UnexposedVATAmountDBColumn);
            this._VariationNoteTaxableAmountDBColumn = new System.Data.DataColumn("VariationNoteTaxableAmountDB", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VariationNoteTaxableAmountDBColumn);
            this._VariationNoteVATAmountDBColumn = new System.Data.DataColumn("VariationNoteVATAmountDB", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VariationNoteVATAmountDBColumn);
            // Version is typed byte[], the only binary column in the table.
            this._VersionColumn = new System.Data.DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._Customer_C3SubjectTypeColumn = new System.Data.DataColumn("Customer_C3SubjectType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Customer_C3SubjectTypeColumn);
            this._Customer_FiscalCodeColumn = new System.Data.DataColumn("Customer_FiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Customer_FiscalCodeColumn);
            this._Customer_VATRegNoColumn = new System.Data.DataColumn("Customer_VATRegNo", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Customer_VATRegNoColumn);
            this._Customer_CompanyNameColumn = new System.Data.DataColumn("Customer_CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Customer_CompanyNameColumn);
            this._Customer_PhysicalPersonColumn = new System.Data.DataColumn("Customer_PhysicalPerson", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Customer_PhysicalPersonColumn);
            this._Customer_BLExclusionColumn = new System.Data.DataColumn("Customer_BLExclusion", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Customer_BLExclusionColumn);
            this._Supplier_C3SubjectTypeColumn = new System.Data.DataColumn("Supplier_C3SubjectType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Supplier_C3SubjectTypeColumn);
            this._Supplier_FiscalCodeColumn = new System.Data.DataColumn("Supplier_FiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Supplier_FiscalCodeColumn);
            this._Supplier_VATRegNoColumn = new System.Data.DataColumn("Supplier_VATRegNo", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Supplier_VATRegNoColumn);
            this._Supplier_CompanyNameColumn = new System.Data.DataColumn("Supplier_CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Supplier_CompanyNameColumn);
            this._Supplier_PhysicalPersonColumn = new System.Data.DataColumn("Supplier_PhysicalPerson", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Supplier_PhysicalPersonColumn);
            this._Supplier_BLExclusionColumn = new System.Data.DataColumn("Supplier_BLExclusion", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Supplier_BLExclusionColumn);
        }
        
        /// <summary>
        /// Builds the schema type XmlSerializer asks for through the attribute on the class. It
        /// adds the dataset's schema to the passed set, then describes the content as any number of
        /// elements from the XML Schema namespace followed by one required element from the
        /// diffgram namespace, the layout of a DataTable written as schema plus diffgram. Two fixed
        /// attributes carry the dataset namespace and the table name so a reader can find this
        /// table's definition in the added schema.
        /// </summary>
        public static XmlSchemaComplexType GetSPFileRowsFADataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A fresh dataset is created only to produce its schema; its Namespace is reused below
            // for the fixed namespace attribute.
            SPFileCommunicationDataSet ds = new SPFileCommunicationDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            // MinOccurs 0 with decimal.MaxValue as MaxOccurs, which XmlSchemaParticle treats as
            // unbounded, lets the schema part appear any number of times or not at all.
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            // Lax processing validates matching elements where a definition is known and lets the
            // others through.
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // MinOccurs 1 with MaxOccurs left at its default of 1 makes the diffgram element
            // required exactly once.
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // FixedValue pins the attribute to one value, so a document that carries a different
            // namespace does not validate against this type.
            XmlSchemaAttribute code1 = new XmlSchemaAttribute();
            code1.Name = "namespace";
            code1.FixedValue = ds.Namespace;
            type.Attributes.Add(code1);
            XmlSchemaAttribute code2 = new XmlSchemaAttribute();
            code2.Name = "tableTypeName";
            code2.FixedValue = "SPFileRowsFA";
            type.Attributes.Add(code2);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// NewRow goes through NewRowFromBuilder, so the cast succeeds; the new row is detached,
        /// carries the column defaults, and still has to be added with AddSPFileRowsFARow.
        /// </summary>
        public SPFileRowsFARow NewSPFileRowsFARow() {
            return ((SPFileRowsFARow)(NewRow()));
        }
        
        /// <summary>
        /// DataTable calls this hook for every new row, including rows created while loading data;
        /// returning SPFileRowsFARow here is what keeps the typed casts elsewhere in this class
        /// valid.
        /// </summary>
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new SPFileRowsFARow(builder);
        }
        
        /// <summary>
        /// Rows.Add throws ArgumentException if the row already belongs to a table and reports
        /// constraint violations such as a repeated key; on success the row becomes Added and the
        /// row events fire.
        /// </summary>
        public void AddSPFileRowsFARow(SPFileRowsFARow row) {
            base.Rows.Add(row);
        }
        
        /// <summary>
        /// Rows.Remove detaches the row outright instead of marking it Deleted, so no pending
        /// deletion remains for a later save; the row's own Delete method keeps the deletion as a
        /// tracked change.
        /// </summary>
        public void RemoveSPFileRowsFARow(SPFileRowsFARow row) {
            base.Rows.Remove(row);
        }
        
        /// <summary>
        /// Each override calls the base first, so the untyped DataTable events and the framework's
        /// handling run before the typed event; the null check skips raising when no handler is
        /// attached.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SPFileRowsFARowChanging != null)) {
                // The cast relies on the row being an SPFileRowsFARow, which NewRowFromBuilder
                // guarantees for rows created by this table.
                this.SPFileRowsFARowChanging(this, new SPFileRowsFARowChangeEventArgs(((SPFileRowsFARow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised after the change is applied; e.Action tells subscribers which kind of change it
        /// was, such as Add, Change or Commit.
        /// </summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.SPFileRowsFARowChanged != null)) {
                this.SPFileRowsFARowChanged(this, new SPFileRowsFARowChangeEventArgs(((SPFileRowsFARow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Fires before the row enters the Deleted state, so handlers can still read its current
        /// values, and an exception thrown from a handler reaches the code that called Delete.
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SPFileRowsFARowDeleting != null)) {
                this.SPFileRowsFARowDeleting(this, new SPFileRowsFARowChangeEventArgs(((SPFileRowsFARow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// When this fires the row is already Deleted, so reading its current values throws
        /// DeletedRowInaccessibleException and handlers must read DataRowVersion.Original instead.
        /// </summary>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SPFileRowsFARowDeleted != null)) {
                this.SPFileRowsFARowDeleted(this, new SPFileRowsFARowChangeEventArgs(((SPFileRowsFARow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// The arguments are cast straight to SPFileRowsFAColumnChangeEventArgs, so this expects
        /// the framework to hand over that subtype; any other AlrilixDataColumnChangeEventArgs
        /// makes the explicit cast throw InvalidCastException, though only when a handler is
        /// attached.
        /// </summary>
        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.SPFileRowsFAColumnChanging != null)) {
                this.SPFileRowsFAColumnChanging(this, ((SPFileRowsFAColumnChangeEventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Same order as the changing case: base handling first, then the typed event with the same
        /// cast and the same expectation about the argument type.
        /// </summary>
        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.SPFileRowsFAColumnChanged != null)) {
                this.SPFileRowsFAColumnChanged(this, ((SPFileRowsFAColumnChangeEventArgs)(e)));
            }
        }
    }
}
