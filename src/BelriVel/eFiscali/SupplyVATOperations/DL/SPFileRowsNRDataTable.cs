/*
 * Defines a typed ADO.NET table named "SPFileRowsNR" on top of the framework's EntityDataTable,
 * keyed on SupplyProgr and SupplyRowProgr. InitClass builds the schema in a fixed order:
 * AddBoundColumns creates 23 columns and stores each in a field, ConfigureColumns sets
 * nullability, captions, defaults and lengths through those fields, and InitKeys sets the
 * two-column key. InitVars instead re-reads the same fields by name from columns already in the
 * table, and NullVars clears them, so each column property returns whatever these methods last
 * stored. Row and column notifications from the base table are re-raised as typed events, and a
 * static method supplies the XML schema used when the table is serialized.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.Business;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// XmlSchemaProvider names the static GetSPFileRowsNRDataTableSchema method, so the XML
    /// serializer asks that method for the schema instead of inferring one from the public members;
    /// the name string must match that method exactly.
    /// </summary>
    [Serializable(), XmlSchemaProvider("GetSPFileRowsNRDataTableSchema")]
    public class SPFileRowsNRDataTable : EntityDataTable
    {
        
        /// <summary>
        /// Each of the 23 column fields below is set either by AddBoundColumns, which creates the
        /// column, or by InitVars, which looks it up by name in an existing table, and is cleared
        /// by NullVars; ConfigureColumns and the public properties read them, so a field stays null
        /// until one of the first two has run.
        /// </summary>
        private System.Data.DataColumn _MadeDateColumn;
        
        private System.Data.DataColumn _MadeUserColumn;
        
        private System.Data.DataColumn _UpdateDateColumn;
        
        private System.Data.DataColumn _UpdateUserColumn;
        
        private System.Data.DataColumn _AmountConfirmationColumn;
        
        private System.Data.DataColumn _CompanyCodeColumn;
        
        private System.Data.DataColumn _CompanyNameColumn;
        
        private System.Data.DataColumn _CustSupplCodeColumn;
        
        private System.Data.DataColumn _SourceApplTypeColumn;
        
        private System.Data.DataColumn _SupplyProgrColumn;
        
        private System.Data.DataColumn _SupplyRowProgrColumn;
        
        private System.Data.DataColumn _VATYearColumn;
        
        private System.Data.DataColumn _VATRegNoColumn;
        
        private System.Data.DataColumn _DocumentDateColumn;
        
        private System.Data.DataColumn _RecordingDateColumn;
        
        private System.Data.DataColumn _CustSupplTypeColumn;
        
        private System.Data.DataColumn _VATAmountColumn;
        
        private System.Data.DataColumn _TaxableAmountColumn;
        
        private System.Data.DataColumn _OrigCustSupplCodeColumn;
        
        private System.Data.DataColumn _VersionColumn;
        
        private System.Data.DataColumn _CustomerSupplier_PhysicalPersonColumn;
        
        private System.Data.DataColumn _CustomerSupplier_CompanyNameColumn;

        private System.Data.DataColumn _CustomerSupplier_C3SubjectTypeColumn;

        #region Constructor
        
        /// <summary>
        /// Passes the fixed table name "SPFileRowsNR" to the base; the same name is written as the
        /// tableTypeName attribute in the XML schema, so the two must be changed together.
        /// </summary>
        public SPFileRowsNRDataTable() : 
        base("SPFileRowsNR")
        {
        }
        #endregion //Constructor
        #region Constructor - Class Code Behind based
        
        /// <summary>
        /// Builds this typed table around an existing DataTable; when the columns already exist
        /// there, InitVars is the method that binds the fields to them by name.
        /// </summary>
        protected internal SPFileRowsNRDataTable(System.Data.DataTable table) : 
        base(table)
        {
        }
        
        /// <summary>
        /// Deserialization constructor, required because the class is marked Serializable and the
        /// base restores the table state from the SerializationInfo.
        /// </summary>
        protected internal SPFileRowsNRDataTable(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : 
        base(info, context)
        {
        }
        
        /// <summary>
        /// Same table name as the default constructor, but the flag is handed to the base, which
        /// decides from it whether the class set-up runs.
        /// </summary>
        public SPFileRowsNRDataTable(bool doInitClass) : 
        base("SPFileRowsNR", doInitClass)
        {
        }
        #endregion //Constructor - Class Code Behind based
        #region Row Array Definition
        
        /// <summary>
        /// The cast succeeds because NewRowFromBuilder makes every row of this table an
        /// SPFileRowsNRRow; an index outside 0 to Rows.Count - 1 makes DataRowCollection throw
        /// IndexOutOfRangeException.
        /// </summary>
        public SPFileRowsNRRow this[int rowNumber]
        {
            get {return (SPFileRowsNRRow)this.Rows[rowNumber];}
        }

        /// <summary>
        /// Casts the base's current entity data set to the typed SPFileCommunicationDataSet: a null
        /// owner gives null, while an owner of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public SPFileCommunicationDataSet ActualDataSet
        {
            get {return (SPFileCommunicationDataSet)base.CurrentEntityDataSet;}
        }
        #endregion //Row Array Definition
        
        #region Proprietà Colonne
        
        /// <summary>
        /// The column properties here return the cached fields only; they do no lookup, so before
        /// AddBoundColumns or InitVars runs, or after NullVars, each one returns null.
        /// </summary>
        public System.Data.DataColumn MadeDateColumn
        {
            get {return this._MadeDateColumn;}
        }
        
        public System.Data.DataColumn MadeUserColumn
        {
            get {return this._MadeUserColumn;}
        }
        
        public System.Data.DataColumn UpdateDateColumn
        {
            get {return this._UpdateDateColumn;}
        }
        
        public System.Data.DataColumn UpdateUserColumn
        {
            get {return this._UpdateUserColumn;}
        }
        
        public System.Data.DataColumn AmountConfirmationColumn
        {
            get {return this._AmountConfirmationColumn;}
        }
        
        public System.Data.DataColumn CompanyCodeColumn
        {
            get {return this._CompanyCodeColumn;}
        }
        
        public System.Data.DataColumn CompanyNameColumn
        {
            get {return this._CompanyNameColumn;}
        }
        
        public System.Data.DataColumn CustSupplCodeColumn
        {
            get {return this._CustSupplCodeColumn;}
        }
        
        public System.Data.DataColumn SourceApplTypeColumn
        {
            get {return this._SourceApplTypeColumn;}
        }
        
        public System.Data.DataColumn SupplyProgrColumn
        {
            get {return this._SupplyProgrColumn;}
        }
        
        public System.Data.DataColumn SupplyRowProgrColumn
        {
            get {return this._SupplyRowProgrColumn;}
        }
        
        public System.Data.DataColumn VATYearColumn
        {
            get {return this._VATYearColumn;}
        }
        
        public System.Data.DataColumn VATRegNoColumn
        {
            get {return this._VATRegNoColumn;}
        }
        
        public System.Data.DataColumn DocumentDateColumn
        {
            get {return this._DocumentDateColumn;}
        }
        
        public System.Data.DataColumn RecordingDateColumn
        {
            get {return this._RecordingDateColumn;}
        }
        
        public System.Data.DataColumn CustSupplTypeColumn
        {
            get {return this._CustSupplTypeColumn;}
        }
        
        public System.Data.DataColumn VATAmountColumn
        {
            get {return this._VATAmountColumn;}
        }
        
        public System.Data.DataColumn TaxableAmountColumn
        {
            get {return this._TaxableAmountColumn;}
        }
        
        public System.Data.DataColumn OrigCustSupplCodeColumn
        {
            get {return this._OrigCustSupplCodeColumn;}
        }
        
        /// <summary>
        /// Version is the only column of type byte array, and ConfigureColumns leaves it without a
        /// caption.
        /// </summary>
        public System.Data.DataColumn VersionColumn
        {
            get {return this._VersionColumn;}
        }
        
        public System.Data.DataColumn CustomerSupplier_PhysicalPersonColumn
        {
            get { return this._CustomerSupplier_PhysicalPersonColumn; }
        }
        
        public System.Data.DataColumn CustomerSupplier_CompanyNameColumn
        {
            get { return this._CustomerSupplier_CompanyNameColumn; }
        }

        /// <summary>
        /// Of the three CustomerSupplier_ columns, none gets a default value or a length limit in
        /// ConfigureColumns, only nullability and a caption.
        /// </summary>
        public System.Data.DataColumn CustomerSupplier_C3SubjectTypeColumn
        {
            get { return this._CustomerSupplier_C3SubjectTypeColumn; }
        }
        #endregion
        #region Events
        /// <summary>
        /// The typed events are raised by the overrides near the end of the class, each after the
        /// base handler has run, with the row or arguments cast to the SPFileRowsNR types.
        /// </summary>
        public event SPFileRowsNRRowChangeEventHandler SPFileRowsNRRowChanging;

        public event SPFileRowsNRRowChangeEventHandler SPFileRowsNRRowChanged;

        public event SPFileRowsNRRowChangeEventHandler SPFileRowsNRRowDeleting;

        public event SPFileRowsNRRowChangeEventHandler SPFileRowsNRRowDeleted;

        public event SPFileRowsNRColumnChangeEventHandler SPFileRowsNRColumnChanging;

        public event SPFileRowsNRColumnChangeEventHandler SPFileRowsNRColumnChanged;
        #endregion //Events
        
        #region ALRILIX Entity Methods
        #region Instance and Row Type
        
        /// <summary>
        /// DataTable.Clone and Copy call this to create the new table, so returning this type keeps
        /// clones typed; note that it goes through the default constructor.
        /// </summary>
        protected override System.Data.DataTable CreateInstance()
        {
            return new SPFileRowsNRDataTable();
        }
        
        /// <summary>
        /// Tells the base which class the rows have; it must agree with NewRowFromBuilder, which
        /// builds the same SPFileRowsNRRow type.
        /// </summary>
        protected override System.Type GetRowType()
        {
            return typeof(SPFileRowsNRRow);
        }
        #endregion //Instance and Row Type
        #region Primary Key definition
        
        /// <summary>
        /// The base keys are set up first, then this table's composite key; a row is identified by
        /// the pair, so rows (5, 1) and (5, 2) can coexist while a second (5, 1) is a duplicate.
        /// </summary>
        public override void InitKeys()
        {
            base.InitKeys();
            // Create and Set Primary Key
            this.SetPrimaryKeys(new string[] {
                        "SupplyProgr",
                        "SupplyRowProgr"});
        }
        #endregion //Primary Key definition
        #region Entity Methods: InitVars,  NullVars, etc.
        
        /// <summary>
        /// Binds every field to a column that already exists, instead of creating it;
        /// DataColumnCollection returns null for a name it does not hold, so a table lacking a
        /// column leaves that field null and ConfigureColumns then skips it.
        /// </summary>
        public override void InitVars()
        {

            this._MadeDateColumn = base.Columns["MadeDate"];

            this._MadeUserColumn = base.Columns["MadeUser"];

            this._UpdateDateColumn = base.Columns["UpdateDate"];

            this._UpdateUserColumn = base.Columns["UpdateUser"];

            this._AmountConfirmationColumn = base.Columns["AmountConfirmation"];

            this._CompanyCodeColumn = base.Columns["CompanyCode"];

            this._CompanyNameColumn = base.Columns["CompanyName"];

            this._CustSupplCodeColumn = base.Columns["CustSupplCode"];

            this._SourceApplTypeColumn = base.Columns["SourceApplType"];

            this._SupplyProgrColumn = base.Columns["SupplyProgr"];

            this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];

            this._VATYearColumn = base.Columns["VATYear"];

            this._VATRegNoColumn = base.Columns["VATRegNo"];

            this._DocumentDateColumn = base.Columns["DocumentDate"];

            this._RecordingDateColumn = base.Columns["RecordingDate"];

            this._CustSupplTypeColumn = base.Columns["CustSupplType"];

            this._VATAmountColumn = base.Columns["VATAmount"];

            this._TaxableAmountColumn = base.Columns["TaxableAmount"];

            this._OrigCustSupplCodeColumn = base.Columns["OrigCustSupplCode"];

            this._VersionColumn = base.Columns["Version"];

            this._CustomerSupplier_PhysicalPersonColumn = base.Columns["CustomerSupplier_PhysicalPerson"];

            this._CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];

            this._CustomerSupplier_C3SubjectTypeColumn = base.Columns["CustomerSupplier_C3SubjectType"];
        }
        
        /// <summary>
        /// Drops the references to all 23 columns without removing them from the table; afterwards
        /// the column properties return null and ConfigureColumns does nothing until the fields are
        /// bound again.
        /// </summary>
        public override void NullVars()
        {
            this._MadeDateColumn = null;

            this._MadeUserColumn = null;

            this._UpdateDateColumn = null;

            this._UpdateUserColumn = null;

            this._AmountConfirmationColumn = null;

            this._CompanyCodeColumn = null;

            this._CompanyNameColumn = null;

            this._CustSupplCodeColumn = null;

            this._SourceApplTypeColumn = null;

            this._SupplyProgrColumn = null;

            this._SupplyRowProgrColumn = null;

            this._VATYearColumn = null;

            this._VATRegNoColumn = null;

            this._DocumentDateColumn = null;

            this._RecordingDateColumn = null;

            this._CustSupplTypeColumn = null;

            this._VATAmountColumn = null;

            this._TaxableAmountColumn = null;

            this._OrigCustSupplCodeColumn = null;

            this._VersionColumn = null;

            this._CustomerSupplier_PhysicalPersonColumn = null;

            this._CustomerSupplier_CompanyNameColumn = null;

            this._CustomerSupplier_C3SubjectTypeColumn = null;
        }

        #endregion //Entity Methods: InitVars,  NullVars, etc.
        #region Entity Methods: Construction Methods - Code Behind based, AddColumn etc.
        
        /// <summary>
        /// The order matters: ConfigureColumns reads the fields that AddBoundColumns has just set,
        /// and would skip every column if run first, while InitKeys runs last, after AllowDBNull
        /// true has already been set on the two key columns, and needs the columns to exist to find
        /// them by name.
        /// </summary>
        public override void InitClass()
        {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }
        
        /// <summary>
        /// Every block is guarded by a null test on its field, so this method also works on a table
        /// bound by InitVars where some columns are missing; only columns that exist are
        /// configured.
        /// </summary>
        public override void ConfigureColumns()
        {
            #region _MadeDate
            if (this._MadeDateColumn != null)
            {
                this._MadeDateColumn.AllowDBNull = true;
                this._MadeDateColumn.Caption = "Data di creazione"; // Made Date
                // DefaultValue is assigned null for many columns here; only AmountConfirmation,
                // CustSupplType, VATAmount and TaxableAmount receive a concrete default below.
                this._MadeDateColumn.DefaultValue = null;
            }
            #endregion
            #region _MadeUser
            if (this._MadeUserColumn != null)
            {
                this._MadeUserColumn.AllowDBNull = true;
                this._MadeUserColumn.Caption = "Utente di creazione"; // Made User
                this._MadeUserColumn.DefaultValue = null;
            }
            #endregion
            #region _UpdateDate
            if (this._UpdateDateColumn != null)
            {
                this._UpdateDateColumn.AllowDBNull = true;
                this._UpdateDateColumn.Caption = "Data di modifica"; // Update Date
                this._UpdateDateColumn.DefaultValue = null;
            }
            #endregion
            #region _UpdateUser
            if (this._UpdateUserColumn != null)
            {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente di modifica"; // Update User
                this._UpdateUserColumn.DefaultValue = null;
            }
            #endregion
            #region _AmountConfirmation
            if (this._AmountConfirmationColumn != null)
            {
                this._AmountConfirmationColumn.AllowDBNull = true;
                this._AmountConfirmationColumn.Caption = "Conferma importo"; // Amount Confirmation
                // The default for this bool column comes from the framework's AlrilixBool.Parse of
                // the text "False", so a new row starts with the amount not confirmed unless a
                // value is set.
                this._AmountConfirmationColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            }
            #endregion
            #region _CompanyCode
            if (this._CompanyCodeColumn != null)
            {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda"; // Company code
                this._CompanyCodeColumn.DefaultValue = null;
                // MaxLength applies to string columns: storing a longer string raises an error, so
                // with 10 here an 11-character company code is rejected.
                this._CompanyCodeColumn.MaxLength = 10;
            }
            #endregion
            #region _CompanyName
            if (this._CompanyNameColumn != null)
            {
                this._CompanyNameColumn.AllowDBNull = true;
                this._CompanyNameColumn.Caption = "Denominazione"; // Company name
                this._CompanyNameColumn.DefaultValue = null;
                // Company names are limited to 80 characters.
                this._CompanyNameColumn.MaxLength = 80;
            }
            #endregion
            #region _CustSupplCode
            if (this._CustSupplCodeColumn != null)
            {
                this._CustSupplCodeColumn.AllowDBNull = true;
                this._CustSupplCodeColumn.Caption = "Codice fornitore"; // Supplier Code
                this._CustSupplCodeColumn.DefaultValue = null;
                // Supplier codes are limited to 13 characters, the same limit as OrigCustSupplCode
                // below, so a code copied between the two columns always fits; a 14-character code
                // fails on either.
                this._CustSupplCodeColumn.MaxLength = 13;
            }
            #endregion
            #region _SourceApplType
            if (this._SourceApplTypeColumn != null)
            {
                this._SourceApplTypeColumn.AllowDBNull = true;
                // No default is set for this column, unlike most of the others.
                this._SourceApplTypeColumn.Caption = "Applicazione di provenienza"; // Type of Applications
            }
            #endregion
            #region _SupplyProgr
            if (this._SupplyProgrColumn != null)
            {
                // AllowDBNull is true here although this column is part of the primary key that
                // InitKeys sets afterwards.
                this._SupplyProgrColumn.AllowDBNull = true;
                this._SupplyProgrColumn.Caption = "Progressivo fornitura"; // Supply Progr
                this._SupplyProgrColumn.DefaultValue = null;
            }
            #endregion
            #region _SupplyRowProgr
            if (this._SupplyRowProgrColumn != null)
            {
                this._SupplyRowProgrColumn.AllowDBNull = true;
                this._SupplyRowProgrColumn.Caption = "Progressivo riga"; // Supply Row Progr
                this._SupplyRowProgrColumn.DefaultValue = null;
            }
            #endregion
            #region _VATYear
            if (this._VATYearColumn != null)
            {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno"; // VAT Year
                this._VATYearColumn.DefaultValue = null;
            }
            #endregion
            #region _VATRegNo
            if (this._VATRegNoColumn != null)
            {
                this._VATRegNoColumn.AllowDBNull = true;
                this._VATRegNoColumn.Caption = "Partita IVA"; // VAT Number
                this._VATRegNoColumn.DefaultValue = null;
                // VAT numbers are limited to 30 characters.
                this._VATRegNoColumn.MaxLength = 30;
            }
            #endregion
            #region _DocumentDate
            if (this._DocumentDateColumn != null)
            {
                this._DocumentDateColumn.AllowDBNull = true;
                this._DocumentDateColumn.Caption = "Data documento"; // Document Date
                this._DocumentDateColumn.DefaultValue = null;
            }
            #endregion
            #region _RecordingDate
            if (this._RecordingDateColumn != null)
            {
                this._RecordingDateColumn.AllowDBNull = true;
                this._RecordingDateColumn.Caption = "Data registrazione"; // Recording Date
                this._RecordingDateColumn.DefaultValue = null;
            }
            #endregion
            #region _CustSupplType
            if (this._CustSupplTypeColumn != null)
            {
                this._CustSupplTypeColumn.AllowDBNull = true;
                this._CustSupplTypeColumn.Caption = "Tipo fornitore"; // Supplier Type
                // The column is typed int, so the enumeration value is converted with
                // Convert.ToInt32 first; a new row therefore holds the integer of
                // CustSupplType.Supplier rather than the enum itself.
                this._CustSupplTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Supplier);
            }
            #endregion
            #region _VATAmount
            if (this._VATAmountColumn != null)
            {
                this._VATAmountColumn.AllowDBNull = true;
                this._VATAmountColumn.Caption = "Imposta"; // VAT Amount
                // Both amount columns get a zero default parsed by the framework's
                // AlrilixDecimal.Parse, so a new row starts with zero tax and zero taxable amount
                // instead of an empty value.
                this._VATAmountColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            #endregion
            #region _TaxableAmount
            if (this._TaxableAmountColumn != null)
            {
                this._TaxableAmountColumn.AllowDBNull = true;
                this._TaxableAmountColumn.Caption = "Importo"; // Taxable Amount
                this._TaxableAmountColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            #endregion
            #region _OrigCustSupplCode
            if (this._OrigCustSupplCodeColumn != null)
            {
                this._OrigCustSupplCodeColumn.AllowDBNull = true;
                this._OrigCustSupplCodeColumn.Caption = "Codice cli/for originario"; // Orig. Customer Code
                this._OrigCustSupplCodeColumn.DefaultValue = null;
                this._OrigCustSupplCodeColumn.MaxLength = 13;
            }
            #endregion
            #region _CustomerSupplier_PhysicalPerson
            // Unlike the other blocks this test reads the field without "this.", which refers to
            // the same field.
            if (_CustomerSupplier_PhysicalPersonColumn != null)
            {
                this._CustomerSupplier_PhysicalPersonColumn.AllowDBNull = true;
                this._CustomerSupplier_PhysicalPersonColumn.Caption = "Persona fisica"; // Customer Supplier Is a physical person
            }
            #endregion
            #region _CustomerSupplier_CompanyName
            if (this._CustomerSupplier_CompanyNameColumn != null)
            {
                this._CustomerSupplier_CompanyNameColumn.AllowDBNull = true;
                this._CustomerSupplier_CompanyNameColumn.Caption = "Ragione sociale"; // Customer Supplier CompanyName
            }
            #endregion
            #region _CustomerSupplier_C3SubjectType
            if (this._CustomerSupplier_C3SubjectTypeColumn != null)
            {
                this._CustomerSupplier_C3SubjectTypeColumn.AllowDBNull = true;
                // The caption is the only text set for this int column; no default or range is
                // applied to it.
                this._CustomerSupplier_C3SubjectTypeColumn.Caption = "Com. 3000 euro"; // Customer Subject to 3000 euro monthly communication
            }
            #endregion
            #region _Version
            if (this._VersionColumn != null)
            {
                this._VersionColumn.AllowDBNull = true;
                // Version is the last block, after the CustomerSupplier_ columns, and receives a
                // null caption as well as a null default.
                this._VersionColumn.Caption = null; // Version
                this._VersionColumn.DefaultValue = null;
            }
            #endregion
        }
        
        /// <summary>
        /// No unbound columns exist for this table; InitClass still calls this so the build
        /// sequence is the same as for other entity tables.
        /// </summary>
        public override void AddUnboundColumns()
        {
        }
        
        /// <summary>
        /// Creates each column with its name, CLR type, no expression and element mapping, stores
        /// it in its field and adds it to the table; the names here are the ones InitVars, InitKeys
        /// and the XML data rely on.
        /// </summary>
        public override void AddBoundColumns()
        {
            this._MadeDateColumn = new System.Data.DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new System.Data.DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._UpdateDateColumn = new System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new System.Data.DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._AmountConfirmationColumn = new System.Data.DataColumn("AmountConfirmation", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AmountConfirmationColumn);
            this._CompanyCodeColumn = new System.Data.DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._CompanyNameColumn = new System.Data.DataColumn("CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyNameColumn);
            this._CustSupplCodeColumn = new System.Data.DataColumn("CustSupplCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplCodeColumn);
            this._SourceApplTypeColumn = new System.Data.DataColumn("SourceApplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SourceApplTypeColumn);
            this._SupplyProgrColumn = new System.Data.DataColumn("SupplyProgr", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyProgrColumn);
            this._SupplyRowProgrColumn = new System.Data.DataColumn("SupplyRowProgr", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyRowProgrColumn);
            this._VATYearColumn = new System.Data.DataColumn("VATYear", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATYearColumn);
            this._VATRegNoColumn = new System.Data.DataColumn("VATRegNo", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATRegNoColumn);
            this._DocumentDateColumn = new System.Data.DataColumn("DocumentDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DocumentDateColumn);
            this._RecordingDateColumn = new System.Data.DataColumn("RecordingDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._RecordingDateColumn);
            this._CustSupplTypeColumn = new System.Data.DataColumn("CustSupplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplTypeColumn);
            this._VATAmountColumn = new System.Data.DataColumn("VATAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATAmountColumn);
            this._TaxableAmountColumn = new System.Data.DataColumn("TaxableAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TaxableAmountColumn);
            this._OrigCustSupplCodeColumn = new System.Data.DataColumn("OrigCustSupplCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._OrigCustSupplCodeColumn);
            // Type.GetType("System.Byte[]") resolves to the byte array type, so Version holds raw
            // binary data.
            this._VersionColumn = new System.Data.DataColumn("Version", System.Type.GetType("System.Byte[]"), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._CustomerSupplier_PhysicalPersonColumn = new System.Data.DataColumn("CustomerSupplier_PhysicalPerson", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_PhysicalPersonColumn);
            this._CustomerSupplier_CompanyNameColumn = new System.Data.DataColumn("CustomerSupplier_CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_CompanyNameColumn);
            this._CustomerSupplier_C3SubjectTypeColumn = new System.Data.DataColumn("CustomerSupplier_C3SubjectType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_C3SubjectTypeColumn);
        }
        #endregion //Entity Methods: Construction Methods - Code Behind based, AddColumn etc.

        #region See Schema
        #pragma warning disable 1591
        /// <summary>
        /// Called by the XML serializer through XmlSchemaProvider; it adds the full data set schema
        /// to the schema set and returns a complex type that accepts any schema content followed by
        /// a diffgram, in the same shape ADO.NET uses for typed tables.
        /// </summary>
        public static XmlSchemaComplexType GetSPFileRowsNRDataTableSchema(XmlSchemaSet xs)
        {

            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
           // A fresh SPFileCommunicationDataSet is created on each call only to obtain its schema
           // and its namespace.
           SPFileCommunicationDataSet ds = new SPFileCommunicationDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = "http://www.w3.org/2001/XMLSchema";
            any.MinOccurs = new decimal(0);
            // MinOccurs 0 with decimal.MaxValue as MaxOccurs makes the schema part optional and
            // unbounded; lax processing validates it only where a matching declaration is known.
            any.MaxOccurs = decimal.MaxValue;
            any.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any);
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // The diffgram element is required once: MinOccurs is 1 and MaxOccurs keeps its
            // default of 1, and it carries the row data with their change state.
            any1.MinOccurs = new decimal(1);
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            XmlSchemaAttribute attribute = new XmlSchemaAttribute();
            attribute.Name = "namespace";
            // Both attributes are fixed values, so serialized data must carry this data set's
            // namespace and the table name "SPFileRowsNR" to match this type.
            attribute.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute);
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "tableTypeName";
            attribute1.FixedValue = "SPFileRowsNR";
            type.Attributes.Add(attribute1);
            type.Particle = sequence;
            return type;
        }
        #pragma warning restore 1591
        #endregion // See Schema
        #region Table Interface Methods

        #region Row Access functions (Typed And Generic)
        
        /// <summary>
        /// DataTable.NewRow calls NewRowFromBuilder, so the cast to SPFileRowsNRRow always holds;
        /// the row is not yet in the table until AddSPFileRowsNRRow or Rows.Add is called.
        /// </summary>
        public SPFileRowsNRRow NewSPFileRowsNRRow()
        {
            return ((SPFileRowsNRRow)(this.NewRow()));
        }

        #endregion // Row Access functions (Typed And Generic)
        #region NewRowFromBuilder
        
        /// <summary>
        /// Every row created by this table, including those loaded or cloned, goes through here,
        /// which is what keeps the typed casts in the indexer and the event overrides valid.
        /// </summary>
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new SPFileRowsNRRow(builder);
        }
        #endregion // NewRowFromBuilder
        #region Row Add/Remove Methods (Typed Only)
        
        /// <summary>
        /// Rows.Add rejects a row owned by another table, and with the key from InitKeys in place a
        /// second row with the same SupplyProgr and SupplyRowProgr pair raises a constraint error.
        /// </summary>
        public void AddSPFileRowsNRRow(SPFileRowsNRRow row)
        {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// DataRowCollection.Remove detaches the row at once, like Delete followed by
        /// AcceptChanges, so it is not kept as a deleted row for a later update to send.
        /// </summary>
        public void RemoveSPFileRowsNRRow(SPFileRowsNRRow row)
        {
            this.Rows.Remove(row);
        }
        #endregion // Row Add/Remove Methods (Typed Only)
        #region Row Changed Events
        
        /// <summary>
        /// The base handler runs first, then the typed event, and only when it has subscribers; the
        /// row cast is valid because every row comes from NewRowFromBuilder.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.SPFileRowsNRRowChanging != null))
            {
                SPFileRowsNRRowChanging(this, new SPFileRowsNRRowChangeEventArgs(((SPFileRowsNRRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Same pattern for completed changes: base handler first, then the typed event with the
        /// same action reported by the base.
        /// </summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.SPFileRowsNRRowChanged != null))
            {
                SPFileRowsNRRowChanged(this, new SPFileRowsNRRowChangeEventArgs(((SPFileRowsNRRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before a row is deleted, after the base handling, with the typed row still
        /// readable.
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.SPFileRowsNRRowDeleting != null))
            {
                SPFileRowsNRRowDeleting(this, new SPFileRowsNRRowChangeEventArgs(((SPFileRowsNRRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised after deletion; the row is passed in its deleted state, so reading its current
        /// values from a handler is not possible.
        /// </summary>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.SPFileRowsNRRowDeleted != null))
            {
                SPFileRowsNRRowDeleted(this, new SPFileRowsNRRowChangeEventArgs(((SPFileRowsNRRow)(e.Row)), e.Action));
            }
        }
        #endregion
        #region Column Changed Events
        
        /// <summary>
        /// The framework argument is cast straight to SPFileRowsNRColumnChangeEventArgs, so the
        /// typed event is raised only if the base created arguments of that type; otherwise the
        /// cast throws.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanging(e);
            if ((this.SPFileRowsNRColumnChanging != null))
            {
                this.SPFileRowsNRColumnChanging(this, ((SPFileRowsNRColumnChangeEventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Mirror of FireColumnChanging for a completed column change: base first, then the typed
        /// event with the same cast precondition on the arguments.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanged(e);
            if ((this.SPFileRowsNRColumnChanged != null))
            {
                this.SPFileRowsNRColumnChanged(this, ((SPFileRowsNRColumnChangeEventArgs)(e)));
            }
        }
        #endregion

        #endregion //Table Interface Methods
        #endregion //ALRILIX Entity Methods
    }

}
