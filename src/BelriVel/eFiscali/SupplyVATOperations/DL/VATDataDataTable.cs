/*
 * Defines a typed DataTable named "VATData" whose rows are VATDataRow objects and whose columns
 * each have a cached DataColumn field and a matching read-only property. InitClass builds the
 * table in a fixed order: it creates and adds every column, then sets nullability, captions,
 * defaults and maximum lengths, then registers the composite key CompanyCode, VATYear,
 * DocCumulative. When the columns already exist, InitVars looks up the cached fields again by
 * name, and NullVars clears them. The overridden row and column notification methods first let the
 * base raise its own events and then re-raise them through typed VATData events. A static schema
 * method supplies the XML schema type that XmlSerializer uses for this table.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.EncodeWr;
    using System.Collections.Generic;
    using BelriVel.eFiscali.SharedObjects;

    /// <summary>
    /// With the XmlSchemaProvider attribute, XmlSerializer calls the static
    /// GetVATDataDataTableSchema method for this type's schema instead of deriving one from its
    /// public members; the method name in the attribute must match that method exactly.
    /// </summary>
    [Serializable()]
    [XmlSchemaProvider("GetVATDataDataTableSchema")]
    public class VATDataDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {

        /// <summary>
        /// Each DataColumn field caches one column of base.Columns so the typed properties and row
        /// code avoid a name lookup per access. AddBoundColumns or InitVars fills these fields.
        /// Until then, or after NullVars, they are null.
        /// </summary>
        private DataColumn _CompanyCodeColumn;

        private DataColumn _VATYearColumn;

        private DataColumn _DocCumulativeColumn;

        private DataColumn _MadeDateColumn;

        private DataColumn _MadeUserColumn;

        private DataColumn _UpdateDateColumn;

        private DataColumn _UpdateUserColumn;

        private DataColumn _CompanyGroupCodeColumn;

        private DataColumn _CustSupplCodeColumn;

        private DataColumn _DocumentDateColumn;

        private DataColumn _LocationCodeColumn;

        private DataColumn _ModelCodeColumn;

        private DataColumn _ProtocolNumberColumn;

        private DataColumn _SourceApplNameColumn;

        private DataColumn _RecordingNumberColumn;

        private DataColumn _CustSupplTypeColumn;

        private DataColumn _DocumentNumberColumn;

        private DataColumn _ReasonCodeColumn;

        private DataColumn _RecordingDateColumn;

        private DataColumn _SourceApplTypeColumn;

        private DataColumn _VATDateColumn;

        private DataColumn _VATRegisterIdColumn;

        private DataColumn _ImportedFlagColumn;

        private DataColumn _TotalDocColumn;

        private DataColumn _TotalVATAmountColumn;

        private DataColumn _TotalVATTaxableColumn;

        private DataColumn _SummaryDocumentColumn;

        private DataColumn _VersionColumn;

        /// <summary>
        /// Fields whose names carry a prefix and an underscore are built like the others, but
        /// ConfigureColumns gives them only nullability and a caption, with no default value or
        /// maximum length.
        /// </summary>
        private DataColumn _AccountingRsn_ReasonNameColumn;

        private DataColumn _AccountingRsn_ReverseChargeColumn;

        private DataColumn _AccountingRsn_SelfInvoiceColumn;

        private DataColumn _AccountingRsn_VariationNoteColumn;

        private DataColumn _CustomerSupplier_C3SubjectTypeColumn;

        private DataColumn _CustomerSupplier_CompanyNameColumn;

        private DataColumn _CustomerSupplier_FiscalCodeColumn;

        private DataColumn _Company_CompanyNameColumn;

        private DataColumn _Location_LocationNameColumn;

        private DataColumn _VATRegister_VATRegisterTypeColumn;
        
        /// <summary>
        /// Passes the fixed table name "VATData" to the base. The schema method below also writes
        /// that same name into its tableTypeName attribute, so the two must be kept in step.
        /// </summary>
        public VATDataDataTable() : 
                base("VATData") {
        }

        /// <summary>
        /// Hands an existing DataTable to the base constructor. The cached column fields are not
        /// set here, so InitVars has to run before the column properties return anything other than
        /// null.
        /// </summary>
        protected internal VATDataDataTable(DataTable table) : 
                base(table) {
        }

        /// <summary>
        /// Standard ISerializable deserialization constructor, paired with the Serializable
        /// attribute. Once deserialized, the columns exist in the collection but the fields stay
        /// null until InitVars maps them again by name.
        /// </summary>
        protected internal VATDataDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        /// Same table name as the default constructor, with the doInitClass flag passed unchanged
        /// to the base constructor.
        /// </summary>
        public VATDataDataTable(bool doInitClass) : 
                base("VATData", doInitClass) {
        }

        /// <summary>
        /// Casts the row at the given position to VATDataRow. NewRowFromBuilder makes every row
        /// created by this table a VATDataRow, so the cast holds for those rows. A position outside
        /// 0..Rows.Count-1 throws from the row collection before any cast happens.
        /// </summary>
        public VATDataRow this[int rowNumber]
        {
            get
            {
                return ((VATDataRow)(this.Rows[rowNumber]));
            }
        }
        /// <summary>
        /// Casts the base's CurrentEntityDataSet to VATDataDataSet. A null reference passes through
        /// the cast as null. A data set of any other type throws InvalidCastException.
        /// </summary>
        public VATDataDataSet ActualDataSet
        {
            get
            {
                return (VATDataDataSet)this.CurrentEntityDataSet;
            }
        }
        /// <summary>
        /// Each column property returns its cached field as it stands. It is null before
        /// AddBoundColumns or InitVars has run, after NullVars, or when InitVars found no column
        /// with that name.
        /// </summary>
        public DataColumn CompanyCodeColumn
        {
            get
            {
                return this._CompanyCodeColumn;
            }
        }

        public DataColumn VATYearColumn
        {
            get
            {
                return this._VATYearColumn;
            }
        }

        public DataColumn DocCumulativeColumn
        {
            get
            {
                return this._DocCumulativeColumn;
            }
        }

        public DataColumn MadeDateColumn
        {
            get
            {
                return this._MadeDateColumn;
            }
        }

        public DataColumn MadeUserColumn
        {
            get
            {
                return this._MadeUserColumn;
            }
        }

        public DataColumn UpdateDateColumn
        {
            get
            {
                return this._UpdateDateColumn;
            }
        }

        public DataColumn UpdateUserColumn
        {
            get
            {
                return this._UpdateUserColumn;
            }
        }

        public DataColumn CompanyGroupCodeColumn
        {
            get
            {
                return this._CompanyGroupCodeColumn;
            }
        }

        public DataColumn CustSupplCodeColumn
        {
            get
            {
                return this._CustSupplCodeColumn;
            }
        }

        public DataColumn DocumentDateColumn
        {
            get
            {
                return this._DocumentDateColumn;
            }
        }

        public DataColumn LocationCodeColumn
        {
            get
            {
                return this._LocationCodeColumn;
            }
        }

        public DataColumn ModelCodeColumn
        {
            get
            {
                return this._ModelCodeColumn;
            }
        }

        public DataColumn ProtocolNumberColumn
        {
            get
            {
                return this._ProtocolNumberColumn;
            }
        }

        public DataColumn SourceApplNameColumn
        {
            get
            {
                return this._SourceApplNameColumn;
            }
        }

        public DataColumn RecordingNumberColumn
        {
            get
            {
                return this._RecordingNumberColumn;
            }
        }

        public DataColumn CustSupplTypeColumn
        {
            get
            {
                return this._CustSupplTypeColumn;
            }
        }

        public DataColumn DocumentNumberColumn
        {
            get
            {
                return this._DocumentNumberColumn;
            }
        }

        public DataColumn ReasonCodeColumn
        {
            get
            {
                return this._ReasonCodeColumn;
            }
        }

        public DataColumn RecordingDateColumn
        {
            get
            {
                return this._RecordingDateColumn;
            }
        }

        public DataColumn SourceApplTypeColumn
        {
            get
            {
                return this._SourceApplTypeColumn;
            }
        }

        public DataColumn VATDateColumn
        {
            get
            {
                return this._VATDateColumn;
            }
        }

        public DataColumn VATRegisterIdColumn
        {
            get
            {
                return this._VATRegisterIdColumn;
            }
        }

        public DataColumn ImportedFlagColumn
        {
            get
            {
                return this._ImportedFlagColumn;
            }
        }

        public DataColumn TotalDocColumn
        {
            get
            {
                return this._TotalDocColumn;
            }
        }

        public DataColumn TotalVATAmountColumn
        {
            get
            {
                return this._TotalVATAmountColumn;
            }
        }

        public DataColumn TotalVATTaxableColumn
        {
            get
            {
                return this._TotalVATTaxableColumn;
            }
        }

        public DataColumn SummaryDocumentColumn
        {
            get
            {
                return this._SummaryDocumentColumn;
            }
        }

        /// <summary>
        /// Version is built as a byte[] column and is the only one that ConfigureColumns leaves
        /// with a null caption.
        /// </summary>
        public DataColumn VersionColumn
        {
            get
            {
                return this._VersionColumn;
            }
        }

        public DataColumn AccountingRsn_ReasonNameColumn
        {
            get
            {
                return this._AccountingRsn_ReasonNameColumn;
            }
        }

        public DataColumn AccountingRsn_ReverseChargeColumn
        {
            get
            {
                return this._AccountingRsn_ReverseChargeColumn;
            }
        }
        
        public DataColumn AccountingRsn_SelfInvoiceColumn
        {
            get
            {
                return this._AccountingRsn_SelfInvoiceColumn;
            }
        }
        
        public DataColumn AccountingRsn_VariationNoteColumn
        {
            get
            {
                return this._AccountingRsn_VariationNoteColumn;
            }
        }
                
        public DataColumn CustomerSupplier_C3SubjectTypeColumn
        {
            get
            {
                return this._CustomerSupplier_C3SubjectTypeColumn;
            }
        }
        
        public DataColumn CustomerSupplier_CompanyNameColumn
        {
            get
            {
                return this._CustomerSupplier_CompanyNameColumn;
            }
        }
        
        public DataColumn CustomerSupplier_FiscalCodeColumn
        {
            get
            {
                return this._CustomerSupplier_FiscalCodeColumn;
            }
        }
                
        public DataColumn Company_CompanyNameColumn
        {
            get
            {
                return this._Company_CompanyNameColumn;
            }
        }
                
        public DataColumn Location_LocationNameColumn
        {
            get
            {
                return this._Location_LocationNameColumn;
            }
        }
                
        public DataColumn VATRegister_VATRegisterTypeColumn
        {
            get
            {
                return this._VATRegister_VATRegisterTypeColumn;
            }
        }
        
        /// <summary>
        /// The typed events fire after the matching base notification has run. A handler therefore
        /// sees the row already cast to VATDataRow and receives the same Action value that the
        /// untyped event carried.
        /// </summary>
        public event VATDataRowChangeEventHandler VATDataRowChanging;

        public event VATDataRowChangeEventHandler VATDataRowChanged;

        public event VATDataRowChangeEventHandler VATDataRowDeleting;

        public event VATDataRowChangeEventHandler VATDataRowDeleted;

        /// <summary>
        /// The column events pass on the base's argument object cast to
        /// VATDataColumnChangeEventArgs instead of wrapping it in a new object, so any change a
        /// handler makes to it is visible to later handlers of the same call.
        /// </summary>
        public event VATDataColumnChangeEventHandler VATDataColumnChanging;

        public event VATDataColumnChangeEventHandler VATDataColumnChanged;
                
        /// <summary>
        /// DataTable.Clone and Copy call CreateInstance to build the new table, so copies stay
        /// VATDataDataTable instances instead of plain DataTables.
        /// </summary>
        protected override System.Data.DataTable CreateInstance() {
            return new VATDataDataTable();
        }
        
        /// <summary>
        /// DataTable uses this type when it creates typed row arrays, for example in Select, so
        /// those arrays can be cast to VATDataRow[].
        /// </summary>
        protected override System.Type GetRowType() {
            return typeof(VATDataRow);
        }

        /// <summary>
        /// Runs the base key setup first, then passes the three key column names to SetPrimaryKeys.
        /// The names are matched to columns that already exist, so InitClass calls this only after
        /// AddBoundColumns.
        /// </summary>
        public override void InitKeys()
        {
            base.InitKeys();
            
            // The array order CompanyCode, VATYear, DocCumulative is the order of the composite
            // key. Changing a name here without changing the column name in AddBoundColumns breaks
            // the lookup.
            string[] PrimaryKeysArray = 
                    new string[3];
            PrimaryKeysArray[0] = "CompanyCode";
            PrimaryKeysArray[1] = "VATYear";
            PrimaryKeysArray[2] = "DocCumulative";
            this.SetPrimaryKeys(PrimaryKeysArray);
        }

        /// <summary>
        /// Maps the cached fields back onto columns that already exist, such as after
        /// deserialization or when wrapping an existing table. DataColumnCollection's name indexer
        /// returns null for a name it does not find, so a table without, say, "Version" leaves
        /// _VersionColumn null without throwing. The null checks in ConfigureColumns cover that
        /// case.
        /// </summary>
        public override void InitVars() {
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
			
            this._VATYearColumn = base.Columns["VATYear"];
			
            this._DocCumulativeColumn = base.Columns["DocCumulative"];
			
            this._MadeDateColumn = base.Columns["MadeDate"];
			
            this._MadeUserColumn = base.Columns["MadeUser"];
			
            this._UpdateDateColumn = base.Columns["UpdateDate"];
			
            this._UpdateUserColumn = base.Columns["UpdateUser"];
			
            this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
			
            this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
			
            this._DocumentDateColumn = base.Columns["DocumentDate"];
			
            this._LocationCodeColumn = base.Columns["LocationCode"];
			
            this._ModelCodeColumn = base.Columns["ModelCode"];
			
            this._ProtocolNumberColumn = base.Columns["ProtocolNumber"];
			
            this._SourceApplNameColumn = base.Columns["SourceApplName"];
			
            this._RecordingNumberColumn = base.Columns["RecordingNumber"];
			
            this._CustSupplTypeColumn = base.Columns["CustSupplType"];
			
            this._DocumentNumberColumn = base.Columns["DocumentNumber"];
			
            this._ReasonCodeColumn = base.Columns["ReasonCode"];
			
            this._RecordingDateColumn = base.Columns["RecordingDate"];
			
            this._SourceApplTypeColumn = base.Columns["SourceApplType"];
			
            this._VATDateColumn = base.Columns["VATDate"];
			
            this._VATRegisterIdColumn = base.Columns["VATRegisterId"];
			
            this._ImportedFlagColumn = base.Columns["ImportedFlag"];
			
            this._TotalDocColumn = base.Columns["TotalDoc"];
			
            this._TotalVATAmountColumn = base.Columns["TotalVATAmount"];
			
            this._TotalVATTaxableColumn = base.Columns["TotalVATTaxable"];
			
            this._SummaryDocumentColumn = base.Columns["SummaryDocument"];
			
            this._VersionColumn = base.Columns["Version"];
			
            this._AccountingRsn_ReasonNameColumn = base.Columns["AccountingRsn_ReasonName"];
			
            this._AccountingRsn_ReverseChargeColumn = base.Columns["AccountingRsn_ReverseCharge"];
			
            this._AccountingRsn_SelfInvoiceColumn = base.Columns["AccountingRsn_SelfInvoice"];
			
            this._AccountingRsn_VariationNoteColumn = base.Columns["AccountingRsn_VariationNote"];
			
            this._CustomerSupplier_C3SubjectTypeColumn = base.Columns["CustomerSupplier_C3SubjectType"];
			
            this._CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];
			
            this._CustomerSupplier_FiscalCodeColumn = base.Columns["CustomerSupplier_FiscalCode"];
			
            this._Company_CompanyNameColumn = base.Columns["Company_CompanyName"];

            this._Location_LocationNameColumn = base.Columns["Location_LocationName"];

            this._VATRegister_VATRegisterTypeColumn = base.Columns["VATRegister_VATRegisterType"];
        }
		
		/// <summary>
		/// Clears every cached column reference without touching base.Columns. The columns stay in
		/// the table, but each typed property returns null until InitVars or AddBoundColumns
		/// assigns the fields again.
		/// </summary>
		public override void NullVars()
		{
            this._CompanyCodeColumn = null;

            this._VATYearColumn = null;

            this._DocCumulativeColumn = null;

            this._MadeDateColumn = null;

            this._MadeUserColumn = null;

            this._UpdateDateColumn = null;

            this._UpdateUserColumn = null;

            this._CompanyGroupCodeColumn = null;

            this._CustSupplCodeColumn = null;

            this._DocumentDateColumn = null;

            this._LocationCodeColumn = null;

            this._ModelCodeColumn = null;

            this._ProtocolNumberColumn = null;

            this._SourceApplNameColumn = null;

            this._RecordingNumberColumn = null;

            this._CustSupplTypeColumn = null;

            this._DocumentNumberColumn = null;

            this._ReasonCodeColumn = null;

            this._RecordingDateColumn = null;

            this._SourceApplTypeColumn = null;

            this._VATDateColumn = null;

            this._VATRegisterIdColumn = null;

            this._ImportedFlagColumn = null;

            this._TotalDocColumn = null;

            this._TotalVATAmountColumn = null;

            this._TotalVATTaxableColumn = null;

            this._SummaryDocumentColumn = null;

            this._VersionColumn = null;

            this._AccountingRsn_ReasonNameColumn = null;

            this._AccountingRsn_ReverseChargeColumn = null;

            this._AccountingRsn_SelfInvoiceColumn = null;

            this._AccountingRsn_VariationNoteColumn = null;

            this._CustomerSupplier_C3SubjectTypeColumn = null;

            this._CustomerSupplier_CompanyNameColumn = null;

            this._CustomerSupplier_FiscalCodeColumn = null;

            this._Company_CompanyNameColumn = null;

            this._Location_LocationNameColumn = null;

            this._VATRegister_VATRegisterTypeColumn = null;
        }

        /// <summary>
        /// The order is required. Columns must be added before ConfigureColumns can set their
        /// properties through the fields, and before InitKeys can find the key columns by name.
        /// </summary>
        public override void InitClass()
        {
            // AddUnboundColumns has an empty body here, so this step adds nothing to this table.
            this.AddUnboundColumns();
            // Creates every column and assigns the cached fields at the same time, which is what
            // makes the null checks in ConfigureColumns pass.
            this.AddBoundColumns();
            // If this step ran before AddBoundColumns, every null check would fail and no caption,
            // default or length would be applied, and no error would be raised.
            this.ConfigureColumns();
            InitKeys();
        }

        /// <summary>
        /// Each block runs only when its field is set, so a table built by InitVars with some
        /// columns missing is configured only for the columns it has. Every column is nullable at
        /// column level. Defaults apply to new rows created with NewRow, and MaxLength limits only
        /// string values.
        /// </summary>
        public override void ConfigureColumns()
        {
            // For example, with a MaxLength of 10, assigning an 11-character company code to a row
            // throws ArgumentException at assignment time instead of at save.
            if (this._CompanyCodeColumn != null)
            {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                // DataColumn turns a null DefaultValue into DBNull.Value, so new rows start with
                // this cell empty.
                this._CompanyCodeColumn.DefaultValue = null;
                this._CompanyCodeColumn.MaxLength = 10;
            }

            if (this._VATYearColumn != null)
            {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno";
                this._VATYearColumn.DefaultValue = null;
            }

            if (this._DocCumulativeColumn != null)
            {
                // DocCumulative is the third key part and gets a non-null default. New rows that
                // never set it all carry the same default value in that key position.
                this._DocCumulativeColumn.AllowDBNull = true;
                this._DocCumulativeColumn.Caption = "Progressivo documento";
                this._DocCumulativeColumn.DefaultValue = AlrilixInt.Parse("0");
            }

            if (this._MadeDateColumn != null)
            {
                this._MadeDateColumn.AllowDBNull = true;
                this._MadeDateColumn.Caption = "Data di creazione";
                this._MadeDateColumn.DefaultValue = null;
            }

            if (this._MadeUserColumn != null)
            {
                this._MadeUserColumn.AllowDBNull = true;
                this._MadeUserColumn.Caption = "Utente di creazione";
                this._MadeUserColumn.DefaultValue = null;
            }

            if (this._UpdateDateColumn != null)
            {
                this._UpdateDateColumn.AllowDBNull = true;
                this._UpdateDateColumn.Caption = "Data di modifica";
                this._UpdateDateColumn.DefaultValue = null;
            }

            if (this._UpdateUserColumn != null)
            {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente di modifica";
                this._UpdateUserColumn.DefaultValue = null;
            }

            if (this._CompanyGroupCodeColumn != null)
            {
                this._CompanyGroupCodeColumn.AllowDBNull = true;
                this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
                this._CompanyGroupCodeColumn.DefaultValue = null;
                this._CompanyGroupCodeColumn.MaxLength = 80;
            }

            if (this._CustSupplCodeColumn != null)
            {
                this._CustSupplCodeColumn.AllowDBNull = true;
                this._CustSupplCodeColumn.Caption = "Codice cli/for";
                this._CustSupplCodeColumn.DefaultValue = null;
                // Customer/supplier codes longer than 13 characters are rejected when assigned.
                // For example, a 14-character code throws ArgumentException.
                this._CustSupplCodeColumn.MaxLength = 13;
            }

            if (this._DocumentDateColumn != null)
            {
                this._DocumentDateColumn.AllowDBNull = true;
                this._DocumentDateColumn.Caption = "Data documento";
                this._DocumentDateColumn.DefaultValue = null;
            }

            if (this._LocationCodeColumn != null)
            {
                this._LocationCodeColumn.AllowDBNull = true;
                this._LocationCodeColumn.Caption = "Codice sede";
                this._LocationCodeColumn.DefaultValue = null;
                this._LocationCodeColumn.MaxLength = 10;
            }

            if (this._ModelCodeColumn != null)
            {
                this._ModelCodeColumn.AllowDBNull = true;
                this._ModelCodeColumn.Caption = "Modello piano conti";
                this._ModelCodeColumn.DefaultValue = null;
                this._ModelCodeColumn.MaxLength = 10;
            }

            if (this._ProtocolNumberColumn != null)
            {
                this._ProtocolNumberColumn.AllowDBNull = true;
                this._ProtocolNumberColumn.Caption = "Numero protocollo";
                this._ProtocolNumberColumn.DefaultValue = null;
                this._ProtocolNumberColumn.MaxLength = 30;
            }

            if (this._SourceApplNameColumn != null)
            {
                this._SourceApplNameColumn.AllowDBNull = true;
                this._SourceApplNameColumn.Caption = "Nome applicazione provenienza";
                this._SourceApplNameColumn.DefaultValue = null;
                this._SourceApplNameColumn.MaxLength = 20;
            }

            if (this._RecordingNumberColumn != null)
            {
                // RecordingNumber is a string column, so its default is the string "0" and not a
                // number. The 10-character MaxLength applies to it like any other string.
                this._RecordingNumberColumn.AllowDBNull = true;
                this._RecordingNumberColumn.Caption = "Numero registrazione";
                this._RecordingNumberColumn.DefaultValue = "0";
                this._RecordingNumberColumn.MaxLength = 10;
            }

            if (this._CustSupplTypeColumn != null)
            {
                this._CustSupplTypeColumn.AllowDBNull = true;
                this._CustSupplTypeColumn.Caption = "Tipo cli/for";
                // CustSupplType is an int column, so the Unknown enum member is stored through its
                // integer value. Setting the enum itself as the default would not match the
                // column's type.
                this._CustSupplTypeColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Unknown);
            }

            if (this._DocumentNumberColumn != null)
            {
                this._DocumentNumberColumn.AllowDBNull = true;
                this._DocumentNumberColumn.Caption = "Numero documento";
                this._DocumentNumberColumn.DefaultValue = null;
                this._DocumentNumberColumn.MaxLength = 30;
            }

            if (this._ReasonCodeColumn != null)
            {
                this._ReasonCodeColumn.AllowDBNull = true;
                this._ReasonCodeColumn.Caption = "Codice causale";
                this._ReasonCodeColumn.DefaultValue = null;
                this._ReasonCodeColumn.MaxLength = 5;
            }

            if (this._RecordingDateColumn != null)
            {
                this._RecordingDateColumn.AllowDBNull = true;
                this._RecordingDateColumn.Caption = "Data registrazione";
                this._RecordingDateColumn.DefaultValue = null;
            }

            if (this._SourceApplTypeColumn != null)
            {
                this._SourceApplTypeColumn.AllowDBNull = true;
                this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
                // Same pattern as CustSupplType: the Unknown value of SourceApplType is stored as
                // its integer, to match the int column.
                this._SourceApplTypeColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.Unknown);
            }

            if (this._VATDateColumn != null)
            {
                this._VATDateColumn.AllowDBNull = true;
                this._VATDateColumn.Caption = "Data competenza IVA";
                this._VATDateColumn.DefaultValue = null;
            }

            if (this._VATRegisterIdColumn != null)
            {
                this._VATRegisterIdColumn.AllowDBNull = true;
                this._VATRegisterIdColumn.Caption = "Registro IVA";
                this._VATRegisterIdColumn.DefaultValue = null;
                this._VATRegisterIdColumn.MaxLength = 10;
            }

            if (this._ImportedFlagColumn != null)
            {
                this._ImportedFlagColumn.AllowDBNull = true;
                this._ImportedFlagColumn.Caption = "Registrazione importata";
                // ImportedFlag and SummaryDocument take their false default from AlrilixBool.Parse
                // and not from a literal bool. DataColumn converts the default to its bool
                // DataType, or throws if the value cannot be converted.
                this._ImportedFlagColumn.DefaultValue = AlrilixBool.Parse("False");
            }

            if (this._TotalDocColumn != null)
            {
                this._TotalDocColumn.AllowDBNull = true;
                this._TotalDocColumn.Caption = "Totale documento";
                // All three decimal total columns use the same default string parsed by
                // AlrilixDecimal.Parse. The result has to be convertible to decimal, or setting
                // DefaultValue throws.
                this._TotalDocColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (this._TotalVATAmountColumn != null)
            {
                this._TotalVATAmountColumn.AllowDBNull = true;
                this._TotalVATAmountColumn.Caption = "Totale IVA";
                this._TotalVATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (this._TotalVATTaxableColumn != null)
            {
                this._TotalVATTaxableColumn.AllowDBNull = true;
                this._TotalVATTaxableColumn.Caption = "Totale imponibile";
                this._TotalVATTaxableColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (this._SummaryDocumentColumn != null)
            {
                this._SummaryDocumentColumn.AllowDBNull = true;
                this._SummaryDocumentColumn.Caption = "Documento riepilogativo";
                this._SummaryDocumentColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            
            // The prefixed columns set only nullability and a caption. They keep DataColumn's own
            // empty default and have no length limit.
            if (this._AccountingRsn_ReasonNameColumn != null)
            {
                this._AccountingRsn_ReasonNameColumn.AllowDBNull = true;
                this._AccountingRsn_ReasonNameColumn.Caption = "Descrizione causale";
            }

            if (this._AccountingRsn_ReverseChargeColumn != null)
            {
                this._AccountingRsn_ReverseChargeColumn.AllowDBNull = true;
                this._AccountingRsn_ReverseChargeColumn.Caption = "Reverse charge";
            }

            if (this._AccountingRsn_SelfInvoiceColumn != null)
            {
                this._AccountingRsn_SelfInvoiceColumn.AllowDBNull = true;
                this._AccountingRsn_SelfInvoiceColumn.Caption = "Autofattura";
            }

            if (this._AccountingRsn_VariationNoteColumn != null)
            {
                this._AccountingRsn_VariationNoteColumn.AllowDBNull = true;
                this._AccountingRsn_VariationNoteColumn.Caption = "Nota di variazione";
            }

            if (this._CustomerSupplier_C3SubjectTypeColumn != null)
            {
                this._CustomerSupplier_C3SubjectTypeColumn.AllowDBNull = true;
                this._CustomerSupplier_C3SubjectTypeColumn.Caption = "Com. 3000 euro";
            }

            if (this._CustomerSupplier_CompanyNameColumn != null)
            {
                this._CustomerSupplier_CompanyNameColumn.AllowDBNull = true;
                this._CustomerSupplier_CompanyNameColumn.Caption = "Ragione sociale";
            }

            if (this._CustomerSupplier_FiscalCodeColumn != null)
            {
                this._CustomerSupplier_FiscalCodeColumn.AllowDBNull = true;
                this._CustomerSupplier_FiscalCodeColumn.Caption = "Codice fiscale";
            }

            if (this._Company_CompanyNameColumn != null)
            {
                this._Company_CompanyNameColumn.AllowDBNull = true;
                this._Company_CompanyNameColumn.Caption = "Ragione sociale";
            }
            
            if (this._Location_LocationNameColumn != null)
            {
                this._Location_LocationNameColumn.AllowDBNull = true;
                this._Location_LocationNameColumn.Caption = "Descrizione";
            }

            if (this._VATRegister_VATRegisterTypeColumn != null)
            {
                this._VATRegister_VATRegisterTypeColumn.AllowDBNull = true;
                this._VATRegister_VATRegisterTypeColumn.Caption = "Tipo registro IVA";
            }

            // Version is configured last and gets a null caption. DataColumn.Caption then reads
            // back as the column name "Version", so any code that shows captions displays that
            // name.
            if (this._VersionColumn != null)
            {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// Empty override, so InitClass adds no unbound columns to this table.
        /// </summary>
        public override void AddUnboundColumns()
        {
        }
        
        /// <summary>
        /// Each column is created with a null expression and MappingType.Element, so it holds
        /// stored values and is written as a child element in XML. The column name strings must
        /// match those used in InitVars and InitKeys exactly. Adding a name that already exists in
        /// the collection throws DuplicateNameException, so this runs once per table.
        /// </summary>
        public override void AddBoundColumns()
        {
            // The key columns are added first, so they get positions 0, 1 and 2 in the collection,
            // which the code reading columns by position would depend on.
            this._CompanyCodeColumn = new System.Data.DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);

            this._VATYearColumn = new System.Data.DataColumn("VATYear", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATYearColumn);

            this._DocCumulativeColumn = new System.Data.DataColumn("DocCumulative", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DocCumulativeColumn);

            this._MadeDateColumn = new System.Data.DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);

            this._MadeUserColumn = new System.Data.DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);

            this._UpdateDateColumn = new System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);

            this._UpdateUserColumn = new System.Data.DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);

            this._CompanyGroupCodeColumn = new System.Data.DataColumn("CompanyGroupCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyGroupCodeColumn);

            this._CustSupplCodeColumn = new System.Data.DataColumn("CustSupplCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplCodeColumn);

            this._DocumentDateColumn = new System.Data.DataColumn("DocumentDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DocumentDateColumn);

            this._LocationCodeColumn = new System.Data.DataColumn("LocationCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._LocationCodeColumn);

            this._ModelCodeColumn = new System.Data.DataColumn("ModelCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ModelCodeColumn);

            this._ProtocolNumberColumn = new System.Data.DataColumn("ProtocolNumber", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ProtocolNumberColumn);

            this._SourceApplNameColumn = new System.Data.DataColumn("SourceApplName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SourceApplNameColumn);

            this._RecordingNumberColumn = new System.Data.DataColumn("RecordingNumber", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._RecordingNumberColumn);

            this._CustSupplTypeColumn = new System.Data.DataColumn("CustSupplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplTypeColumn);

            this._DocumentNumberColumn = new System.Data.DataColumn("DocumentNumber", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DocumentNumberColumn);

            this._ReasonCodeColumn = new System.Data.DataColumn("ReasonCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ReasonCodeColumn);

            this._RecordingDateColumn = new System.Data.DataColumn("RecordingDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._RecordingDateColumn);

            this._SourceApplTypeColumn = new System.Data.DataColumn("SourceApplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SourceApplTypeColumn);

            this._VATDateColumn = new System.Data.DataColumn("VATDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATDateColumn);

            this._VATRegisterIdColumn = new System.Data.DataColumn("VATRegisterId", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATRegisterIdColumn);

            this._ImportedFlagColumn = new System.Data.DataColumn("ImportedFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ImportedFlagColumn);

            this._TotalDocColumn = new System.Data.DataColumn("TotalDoc", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TotalDocColumn);

            this._TotalVATAmountColumn = new System.Data.DataColumn("TotalVATAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TotalVATAmountColumn);

            this._TotalVATTaxableColumn = new System.Data.DataColumn("TotalVATTaxable", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TotalVATTaxableColumn);

            this._SummaryDocumentColumn = new System.Data.DataColumn("SummaryDocument", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SummaryDocumentColumn);

            // Version is a byte[] column. It has no MaxLength, because MaxLength applies only to
            // string columns.
            this._VersionColumn = new System.Data.DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);

            this._AccountingRsn_ReasonNameColumn = new System.Data.DataColumn("AccountingRsn_ReasonName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AccountingRsn_ReasonNameColumn);

            this._AccountingRsn_ReverseChargeColumn = new System.Data.DataColumn("AccountingRsn_ReverseCharge", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AccountingRsn_ReverseChargeColumn);

            this._AccountingRsn_SelfInvoiceColumn = new System.Data.DataColumn("AccountingRsn_SelfInvoice", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AccountingRsn_SelfInvoiceColumn);

            this._AccountingRsn_VariationNoteColumn = new System.Data.DataColumn("AccountingRsn_VariationNote", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AccountingRsn_VariationNoteColumn);

            // CustomerSupplier_C3SubjectType and VATRegister_VATRegisterType are int columns,
            // unlike the other prefixed ones, which are string or bool.
            this._CustomerSupplier_C3SubjectTypeColumn = new System.Data.DataColumn("CustomerSupplier_C3SubjectType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_C3SubjectTypeColumn);

            this._CustomerSupplier_CompanyNameColumn = new System.Data.DataColumn("CustomerSupplier_CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_CompanyNameColumn);

            this._CustomerSupplier_FiscalCodeColumn = new System.Data.DataColumn("CustomerSupplier_FiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_FiscalCodeColumn);

            this._Company_CompanyNameColumn = new System.Data.DataColumn("Company_CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Company_CompanyNameColumn);

            this._Location_LocationNameColumn = new System.Data.DataColumn("Location_LocationName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Location_LocationNameColumn);

            this._VATRegister_VATRegisterTypeColumn = new System.Data.DataColumn("VATRegister_VATRegisterType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATRegister_VATRegisterTypeColumn);
        }

        /// <summary>
        /// XmlSerializer calls this through the XmlSchemaProvider attribute with the schema set it
        /// is building. The method adds the data set's whole schema to that set and returns a
        /// complex type. That type is a sequence of any XSD-namespace content followed by one
        /// required diffgram element, and it carries two fixed attributes that name the data set
        /// namespace and this table's type name.
        /// </summary>
        public static XmlSchemaComplexType GetVATDataDataTableSchema(XmlSchemaSet xs)
        {
            XmlSchemaComplexType type = new XmlSchemaComplexType();

            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A new VATDataDataSet is built on each call only so that its schema and its Namespace
            // can be read.
            VATDataDataSet ds = new VATDataDataSet();
            // The data set schema has to be in the set so that the types its elements refer to can
            // be resolved when the returned type is used.
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // The first wildcard accepts inline schema content from the XSD namespace. With Lax
            // processing, each element is validated only if a matching declaration is found.
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = 0;
            // Setting MaxOccurs to decimal.MaxValue is how System.Xml.Schema expresses an
            // unbounded count, so any number of schema elements, including none because MinOccurs
            // is 0, is accepted.
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // The second wildcard must occur exactly once, since MaxOccurs keeps its default of 1,
            // and it takes the diffgram body that holds the row data.
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = 1;
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);

            // The fixed "namespace" attribute ties a serialized table to the data set namespace. A
            // document that carries a different value fails validation against this type.
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);

            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            // The value must equal the name passed to the base constructors, "VATData", so that a
            // serialized table and its schema name the same table type.
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "VATData";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// NewRow goes through NewRowFromBuilder, so the cast holds. The row is detached and
        /// carries the defaults from ConfigureColumns until it is added to the table.
        /// </summary>
        public VATDataRow NewVATDataRow() {
            return ((VATDataRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Every row this table creates comes from here, which is what makes the VATDataRow casts
        /// in the indexer, in NewVATDataRow and in the event wrappers valid.
        /// </summary>
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new VATDataRow(builder);
        }
        
        /// <summary>
        /// Rows.Add throws if the row already belongs to this or another table, or if it breaks a
        /// constraint on the table, such as a duplicate key.
        /// </summary>
        public void AddVATDataRow(VATDataRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Rows.Remove takes the row out of the collection entirely instead of marking it Deleted,
        /// so the table keeps no deleted-row state for it that a later save could pick up.
        /// </summary>
        public void RemoveVATDataRow(VATDataRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// The base call runs first, so the untyped RowChanging subscribers are notified before the
        /// typed ones. An exception thrown by either cancels the change before it is applied.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            // The null check skips building the wrapper arguments when no typed handler is
            // attached. With no subscriber, only the base notification happens.
            if ((this.VATDataRowChanging != null)) {
                this.VATDataRowChanging(this, new VATDataRowChangeEventArgs(((VATDataRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.VATDataRowChanged != null)) {
                this.VATDataRowChanged(this, new VATDataRowChangeEventArgs(((VATDataRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Deleting and Deleted follow the same pattern as the change events. The row passed to
        /// handlers is the VATDataRow being deleted, and e.Action identifies the delete.
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.VATDataRowDeleting != null)) {
                this.VATDataRowDeleting(this, new VATDataRowChangeEventArgs(((VATDataRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.VATDataRowDeleted != null)) {
                this.VATDataRowDeleted(this, new VATDataRowChangeEventArgs(((VATDataRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// The base column-change logic runs first, then the same argument object is cast to
        /// VATDataColumnChangeEventArgs. The cast succeeds only if the base created the typed
        /// subclass, and it throws InvalidCastException otherwise.
        /// </summary>
        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.VATDataColumnChanging != null)) {
                // Handlers of the typed event share the argument object with the base
                // notification, so a value they change on it is the one later code reads.
                this.VATDataColumnChanging(this, ((VATDataColumnChangeEventArgs)(e)));
            }
        }

        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.VATDataColumnChanged != null)) {
                this.VATDataColumnChanged(this, ((VATDataColumnChangeEventArgs)(e)));
            }
        }
    }   
}
