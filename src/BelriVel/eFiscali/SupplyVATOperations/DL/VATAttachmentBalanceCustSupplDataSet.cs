/*
 * Defines a typed table of VAT balance rows keyed by row type, VAT code, company, company group,
 * customer/supplier code and type, location, source application and VAT year, with manual,
 * imported and summary amounts. InitClass builds it in a fixed order: the two unbound summary
 * columns, then the bound columns, then ConfigureColumns for captions, defaults and lengths, then
 * InitKeys for the nine-column key. InitVars and NullVars rebind or clear the cached column fields
 * by name. Base row and column notifications are raised again as typed events, whose handler
 * fields are updated without locks through compare-exchange loops. A static method supplies the
 * XML schema that XmlSerializer asks for through the XmlSchemaProvider attribute.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.eFiscali.SharedObjects.Enumerations;

    using BelriVel.eFiscali.SupplyVATOperations.BS;

    /// <summary>
    /// Marked serializable so the table can travel through the serialization constructor below; the
    /// attribute's method name must match the static schema method further down exactly, or
    /// XmlSerializer cannot find it.
    /// </summary>
    [Serializable()]

    [XmlSchemaProvider("GetVATAttachmentBalanceCustSupplVATRowsDataTableSchema")]
    public class VATAttachmentBalanceCustSupplVATRowsDataTable : EntityDataTable
    {
        #region Private fields 

        /// <summary>
        /// Cached references to this table's columns. AddUnboundColumns and AddBoundColumns set
        /// them while building; InitVars sets them again from Columns by name; NullVars clears
        /// them. ConfigureColumns and the public column properties read these fields and not the
        /// Columns collection, so a field left null makes its property return null.
        /// </summary>
        private DataColumn _RowTypeColumn;
        private DataColumn _VATCodeColumn;
        private DataColumn _CompanyCodeColumn;
        private DataColumn _CompanyGroupCodeColumn;
        private DataColumn _CustSupplCodeColumn;
        private DataColumn _CustSupplTypeColumn;
        private DataColumn _LocationCodeColumn;
        private DataColumn _MadeDateColumn;
        private DataColumn _MadeUserColumn;
        private DataColumn _SourceApplTypeColumn;
        private DataColumn _UpdateDateColumn;
        private DataColumn _UpdateUserColumn;
        private DataColumn _VATYearColumn;
        private DataColumn _ManualVATAmountColumn;
        private DataColumn _ManualVATTaxableColumn;
        private DataColumn _ImportedVATAmountColumn;
        private DataColumn _ImportedVATTaxableColumn;
        private DataColumn _VatTaxableSummeryColumn;
        private DataColumn _VatAmountSummeryColumn;
        private DataColumn _VersionColumn;
        private DataColumn _VATCodeCode_VATNameColumn;
        /// <summary>
        /// Each typed event keeps its own handler chain here. The add and remove accessors swap in
        /// a new combined delegate, and the On/Fire overrides read the field once and invoke it if
        /// it is not null.
        /// </summary>
        private VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler rowChangingHandler;
        private VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler rowChangedHandler;
        private VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler rowDeletingHandler;
        private VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler rowDeletedHandler;
        private VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler columnChangingHandler;
        private VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler columnChangedHandler;
        #endregion Private fields 

        #region Constructors 

        /// <summary>
        /// Passes the fixed table name "VATAttachmentBalanceCustSupplVATRows" to the base. Clone
        /// and Copy also reach this constructor through CreateInstance.
        /// </summary>
        public VATAttachmentBalanceCustSupplVATRowsDataTable() : base("VATAttachmentBalanceCustSupplVATRows") { }
        /// <summary>
        /// Builds the typed table from an existing DataTable through the base constructor; how
        /// columns are taken over is left to the base.
        /// </summary>
        protected internal VATAttachmentBalanceCustSupplVATRowsDataTable(System.Data.DataTable table) : base(table) { }
        /// <summary>
        /// Standard deserialization constructor; the base restores the table from the serialized
        /// state.
        /// </summary>
        protected internal VATAttachmentBalanceCustSupplVATRowsDataTable(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Same table name as the parameterless constructor, with the flag passed on so the base
        /// can decide whether InitClass runs.
        /// </summary>
        public VATAttachmentBalanceCustSupplVATRowsDataTable(bool doInitClass) : base("VATAttachmentBalanceCustSupplVATRows", doInitClass) { }
        #endregion Constructors 

        #region Public properties 

        /// <summary>
        /// Typed positional access. It casts the row stored at that index, so an out-of-range index
        /// throws from the Rows collection. Rows in the Deleted state still count in the numbering.
        /// </summary>
        public VATAttachmentBalanceCustSupplVATRowsRow this[int rowNumber]
        {
            get
            {
                return (VATAttachmentBalanceCustSupplVATRowsRow)this.Rows[rowNumber];
            }
        }

        /// <summary>
        /// Casts the base table's owning entity dataset to VATBalanceCustSupplDataSet. A null owner
        /// gives null; an owner of another type makes the cast throw InvalidCastException.
        /// </summary>
        public VATBalanceCustSupplDataSet ActualDataSet { get { return (VATBalanceCustSupplDataSet)this.CurrentEntityDataSet; } }

        public System.Data.DataColumn RowTypeColumn { get { return this._RowTypeColumn; } }

        public DataColumn VATCodeColumn { get { return this._VATCodeColumn; } }

        public DataColumn CompanyCodeColumn { get { return this._CompanyCodeColumn; } }

        public DataColumn CompanyGroupCodeColumn { get { return this._CompanyGroupCodeColumn; } }

        public DataColumn CustSupplCodeColumn { get { return this._CustSupplCodeColumn; } }

        public DataColumn CustSupplTypeColumn { get { return this._CustSupplTypeColumn; } }

        public DataColumn LocationCodeColumn { get { return this._LocationCodeColumn; } }

        public DataColumn MadeDateColumn { get { return this._MadeDateColumn; } }

        public DataColumn MadeUserColumn { get { return this._MadeUserColumn; } }

        public DataColumn SourceApplTypeColumn { get { return this._SourceApplTypeColumn; } }

        public DataColumn UpdateDateColumn { get { return this._UpdateDateColumn; } }

        public DataColumn UpdateUserColumn { get { return this._UpdateUserColumn; } }

        public DataColumn VATYearColumn { get { return this._VATYearColumn; } }

        public DataColumn ManualVATAmountColumn { get { return this._ManualVATAmountColumn; } }

        public DataColumn ManualVATTaxableColumn { get { return this._ManualVATTaxableColumn; } }

        public DataColumn ImportedVATAmountColumn { get { return this._ImportedVATAmountColumn; } }

        public DataColumn ImportedVATTaxableColumn { get { return this._ImportedVATTaxableColumn; } }
        /// <summary>
        /// Unbound column: AddUnboundColumns creates it and its summary twin before any bound
        /// column. This makes these two the first columns in the collection, at ordinals 0 and 1.
        /// </summary>
        public DataColumn VatTaxableSummeryColumn { get { return this._VatTaxableSummeryColumn; } }

        public DataColumn VatAmountSummeryColumn { get { return this._VatAmountSummeryColumn; } }

        public DataColumn VersionColumn { get { return this._VersionColumn; } }

        /// <summary>
        /// Joined description column, created last in AddBoundColumns and not part of the key.
        /// </summary>
        public System.Data.DataColumn VATCodeCode_VATNameColumn { get { return this._VATCodeCode_VATNameColumn; } }
        #endregion Public properties 
        #region Events 

        /// <summary>
        /// Lock-free subscription. Each pass reads the current chain, builds a new combined
        /// delegate and stores it only if the field still holds the chain that was read. If another
        /// thread changed it meanwhile, CompareExchange returns the newer chain, the references
        /// differ, and the loop retries with it.
        /// </summary>
        public event VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler VATAttachmentBalanceCustSupplVATRowsRowChanging
        {
            add
            {
                VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler current = this.rowChangingHandler;
                VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler previous;
                do
                {
                    previous = current;
                    // Delegate.Combine returns a new delegate and never changes the old one, so a
                    // failed exchange leaves nothing half-updated and the retry starts from a
                    // consistent chain.
                    current = System.Threading.Interlocked.CompareExchange<VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler>(ref this.rowChangingHandler, (VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler)System.Delegate.Combine(previous, value), previous);
                }
                while ((object)current != (object)previous);
            }

            // Removal uses the same retry loop with Delegate.Remove. Removing a handler that was
            // never added gives back the same chain, so the exchange succeeds at once and nothing
            // changes.
            remove
            {
                VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler current = this.rowChangingHandler;
                VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange<VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler>(ref this.rowChangingHandler, (VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler)System.Delegate.Remove(previous, value), previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same compare-exchange pattern as RowChanging, writing to rowChangedHandler. OnRowChanged
        /// reads that field.
        /// </summary>
        public event VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler VATAttachmentBalanceCustSupplVATRowsRowChanged
        {
            add
            {
                VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler current = this.rowChangedHandler;
                VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange<VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler>(ref this.rowChangedHandler, (VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler)System.Delegate.Combine(previous, value), previous);
                }
                while ((object)current != (object)previous);
            }

            remove
            {
                VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler current = this.rowChangedHandler;
                VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange<VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler>(ref this.rowChangedHandler, (VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler)System.Delegate.Remove(previous, value), previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern on rowDeletingHandler. OnRowDeleting raises it before the row is deleted.
        /// </summary>
        public event VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler VATAttachmentBalanceCustSupplVATRowsRowDeleting
        {
            add
            {
                VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler current = this.rowDeletingHandler;
                VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange<VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler>(ref this.rowDeletingHandler, (VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler)System.Delegate.Combine(previous, value), previous);
                }
                while ((object)current != (object)previous);
            }

            remove
            {
                VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler current = this.rowDeletingHandler;
                VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange<VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler>(ref this.rowDeletingHandler, (VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler)System.Delegate.Remove(previous, value), previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern on rowDeletedHandler. OnRowDeleted raises it after the deletion.
        /// </summary>
        public event VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler VATAttachmentBalanceCustSupplVATRowsRowDeleted
        {
            add
            {
                VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler current = this.rowDeletedHandler;
                VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange<VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler>(ref this.rowDeletedHandler, (VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler)System.Delegate.Combine(previous, value), previous);
                }
                while ((object)current != (object)previous);
            }

            remove
            {
                VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler current = this.rowDeletedHandler;
                VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange<VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler>(ref this.rowDeletedHandler, (VATAttachmentBalanceCustSupplVATRowsRowChangeEventHandler)System.Delegate.Remove(previous, value), previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Column-level event with its own delegate type. FireColumnChanging reads
        /// columnChangingHandler and passes the typed column event args.
        /// </summary>
        public event VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler VATAttachmentBalanceCustSupplVATRowsColumnChanging
        {
            add
            {
                VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler current = this.columnChangingHandler;
                VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange<VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler>(ref this.columnChangingHandler, (VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler)System.Delegate.Combine(previous, value), previous);
                }
                while ((object)current != (object)previous);
            }

            remove
            {
                VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler current = this.columnChangingHandler;
                VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange<VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler>(ref this.columnChangingHandler, (VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler)System.Delegate.Remove(previous, value), previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern for columnChangedHandler. FireColumnChanged raises it after the base has
        /// handled the change.
        /// </summary>
        public event VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler VATAttachmentBalanceCustSupplVATRowsColumnChanged
        {
            add
            {
                VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler current = this.columnChangedHandler;
                VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange<VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler>(ref this.columnChangedHandler, (VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler)System.Delegate.Combine(previous, value), previous);
                }
                while ((object)current != (object)previous);
            }

            remove
            {
                VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler current = this.columnChangedHandler;
                VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler previous;
                do
                {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange<VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler>(ref this.columnChangedHandler, (VATAttachmentBalanceCustSupplVATRowsColumnChangeEventHandler)System.Delegate.Remove(previous, value), previous);
                }
                while ((object)current != (object)previous);
            }
        }
        #endregion Events 
        #region Protected methods (Table base implementation / Instance table) 
        /// <summary>
        /// DataTable.Clone and Copy call this to create an empty table of the same concrete type.
        /// Returning the base type here would give untyped tables back.
        /// </summary>
        protected override System.Data.DataTable CreateInstance() => new VATAttachmentBalanceCustSupplVATRowsDataTable();
        /// <summary>
        /// Tells DataTable which row class to use when it creates row arrays, so these arrays can
        /// be cast to the typed row class.
        /// </summary>
        protected override System.Type GetRowType()
        {
            return typeof(VATAttachmentBalanceCustSupplVATRowsRow);
        }
        /// <summary>
        /// Calls the base key setup first, then names the composite key. Two rows that differ only
        /// in VATYear, or only in SourceApplType, count as different keys. Amounts, audit columns,
        /// Version and the description take no part in row identity.
        /// </summary>
        public override void InitKeys()
        {
            base.InitKeys();
            //
            // Set the key for the VATAttachmentBalanceCustSupplVATRows table
            //
            this.SetPrimaryKeys(new string[] {
                    "RowType",
                    "VATCode",
                    "CompanyCode",
                    "CompanyGroupCode",
                    "CustSupplCode",
                    "CustSupplType",
                    "LocationCode",
                    "SourceApplType",
                    "VATYear"});
        }
        /// <summary>
        /// Rebinds every cached column field by looking up its name in Columns. A name that is
        /// missing yields null, and ConfigureColumns and the column properties then see null for
        /// that column.
        /// </summary>
        public override void InitVars()
        {
            this._RowTypeColumn = base.Columns["RowType"];
            this._VATCodeColumn = base.Columns["VATCode"];
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
            this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
            this._CustSupplTypeColumn = base.Columns["CustSupplType"];
            this._LocationCodeColumn = base.Columns["LocationCode"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._SourceApplTypeColumn = base.Columns["SourceApplType"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._VATYearColumn = base.Columns["VATYear"];
            this._ManualVATAmountColumn = base.Columns["ManualVATAmount"];
            this._ManualVATTaxableColumn = base.Columns["ManualVATTaxable"];
            this._ImportedVATAmountColumn = base.Columns["ImportedVATAmount"];
            this._ImportedVATTaxableColumn = base.Columns["ImportedVATTaxable"];
            this._VatTaxableSummeryColumn = base.Columns["VatTaxableSummery"];
            this._VatAmountSummeryColumn = base.Columns["VatAmountSummery"];
            this._VersionColumn = base.Columns["Version"];
            this._VATCodeCode_VATNameColumn = base.Columns["VATCodeCode_VATName"];
        }
        /// <summary>
        /// Clears all 21 cached column fields. Until InitVars or InitClass runs again, the public
        /// column properties return null and ConfigureColumns skips every block.
        /// </summary>
        public override void NullVars()
        {
            this._RowTypeColumn = null;
            this._VATCodeColumn = null;
            this._CompanyCodeColumn = null;
            this._CompanyGroupCodeColumn = null;
            this._CustSupplCodeColumn = null;
            this._CustSupplTypeColumn = null;
            this._LocationCodeColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._SourceApplTypeColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._VATYearColumn = null;
            this._ManualVATAmountColumn = null;
            this._ManualVATTaxableColumn = null;
            this._ImportedVATAmountColumn = null;
            this._ImportedVATTaxableColumn = null;
            this._VatTaxableSummeryColumn = null;
            this._VatAmountSummeryColumn = null;
            this._VersionColumn = null;
            this._VATCodeCode_VATNameColumn = null;
        }
        /// <summary>
        /// The order matters. Both Add methods must fill the fields before ConfigureColumns reads
        /// them, and InitKeys comes last so the nine key columns already exist when SetPrimaryKeys
        /// looks them up by name.
        /// </summary>
        public override void InitClass()
        {

            this.AddUnboundColumns();
            this.AddBoundColumns();

            this.ConfigureColumns();
            this.InitKeys();
        }
        /// <summary>
        /// Each block runs only when its field is set, so a table built without some column still
        /// configures the others instead of throwing NullReferenceException.
        /// </summary>
        public override void ConfigureColumns()
        {
            if (this._RowTypeColumn != null)
            {
                this._RowTypeColumn.AllowDBNull = true;
                this._RowTypeColumn.Caption = "Tipo riga";
                // The column is typed int, so the enum member is converted to its integer value
                // before it becomes the default for new rows.
                this._RowTypeColumn.DefaultValue = Convert.ToInt32(RowType.Anno_Corrente);
            }
            if (this._VATCodeColumn != null)
            {
                this._VATCodeColumn.AllowDBNull = true;
                this._VATCodeColumn.Caption = "Codice IVA";
                this._VATCodeColumn.DefaultValue = null;
                // DataColumn rejects any string longer than MaxLength when it is assigned. A
                // six-character VAT code is refused here; a five-character one is accepted.
                this._VATCodeColumn.MaxLength = 5;
            }
            if (this._CompanyCodeColumn != null)
            {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                // Same length rule as VATCode, with a limit of 10 characters for the company code.
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if (this._CompanyGroupCodeColumn != null)
            {
                this._CompanyGroupCodeColumn.AllowDBNull = true;
                this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
                this._CompanyGroupCodeColumn.DefaultValue = null;
                // The group code allows 80 characters, much more than the other code columns.
                this._CompanyGroupCodeColumn.MaxLength = 80;
            }
            if (this._CustSupplCodeColumn != null)
            {
                this._CustSupplCodeColumn.AllowDBNull = true;
                this._CustSupplCodeColumn.Caption = "Codice cli/for";
                this._CustSupplCodeColumn.DefaultValue = null;
                // Limit of 13 characters for the customer/supplier code. Together with
                // CustSupplType it identifies the counterpart inside the key.
                this._CustSupplCodeColumn.MaxLength = 13;
            }
            if (this._CustSupplTypeColumn != null)
            {
                this._CustSupplTypeColumn.AllowDBNull = true;
                this._CustSupplTypeColumn.Caption = "Tipo cli/for";
                // The int column defaults to the integer value of CustSupplType.Cliente, so a new
                // row gets that type unless a caller sets another one.
                this._CustSupplTypeColumn.DefaultValue = Convert.ToInt32(CustSupplType.Cliente);
            }
            if (this._LocationCodeColumn != null)
            {
                this._LocationCodeColumn.AllowDBNull = true;
                this._LocationCodeColumn.Caption = "Sede";
                this._LocationCodeColumn.DefaultValue = null;
                // Limit of 10 characters for the location code, the same as CompanyCode.
                this._LocationCodeColumn.MaxLength = 10;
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
                // Only the user who created the row has a length limit. UpdateUser is created as
                // an int column in AddBoundColumns, so MaxLength does not apply to it.
                this._MadeUserColumn.MaxLength = 20;
            }
            if (this._SourceApplTypeColumn != null)
            {
                this._SourceApplTypeColumn.AllowDBNull = true;
                this._SourceApplTypeColumn.Caption = "Applicazione sorgente";
                // A key column. Its default, the integer value of SourceApplType.Foglio_di_lavoro,
                // takes part in row identity unless a caller overrides it.
                this._SourceApplTypeColumn.DefaultValue = Convert.ToInt32(SourceApplType.Foglio_di_lavoro);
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

            if (this._VATYearColumn != null)
            {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "TODO";
                // A key column with no default value, so a caller normally sets it before the row
                // is added.
                this._VATYearColumn.DefaultValue = null;
            }
            if (this._ManualVATAmountColumn != null)
            {
                this._ManualVATAmountColumn.AllowDBNull = true;
                this._ManualVATAmountColumn.Caption = "Imposta (dati manuali)";
                // The amount default comes from AlrilixDecimal.Parse of a fixed literal. The
                // column is typed decimal, so DataColumn converts the result to decimal when it is
                // assigned and throws if it cannot.
                this._ManualVATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._ManualVATTaxableColumn != null)
            {
                this._ManualVATTaxableColumn.AllowDBNull = true;
                this._ManualVATTaxableColumn.Caption = "Imponibile IVA (dati manuali)";
                // Same parsed default as ManualVATAmount. The parse runs again on each
                // ConfigureColumns call.
                this._ManualVATTaxableColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._ImportedVATAmountColumn != null)
            {
                this._ImportedVATAmountColumn.AllowDBNull = true;
                this._ImportedVATAmountColumn.Caption = "Imposta (dati importati)";
                // The imported tax amount gets the same parsed default as the manual columns.
                this._ImportedVATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._ImportedVATTaxableColumn != null)
            {
                this._ImportedVATTaxableColumn.AllowDBNull = true;
                this._ImportedVATTaxableColumn.Caption = "Imponibile IVA (dati importati)";
                // The imported taxable amount gets the same parsed default.
                this._ImportedVATTaxableColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._VatTaxableSummeryColumn != null)
            {
                this._VatTaxableSummeryColumn.AllowDBNull = true;
                this._VatTaxableSummeryColumn.Caption = "Imponibile totale";
                // The unbound summary column gets the same parsed default. It is created with no
                // expression, so it holds only what code writes into it.
                this._VatTaxableSummeryColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._VatAmountSummeryColumn != null)
            {
                this._VatAmountSummeryColumn.AllowDBNull = true;
                this._VatAmountSummeryColumn.Caption = "Imposta totale";
                // The second unbound summary column gets the same parsed default and also has no
                // expression.
                this._VatAmountSummeryColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._VATCodeCode_VATNameColumn != null)
            {
                this._VATCodeCode_VATNameColumn.AllowDBNull = true;
                // Only the caption is set; no default value and no MaxLength apply to the
                // description column.
                this._VATCodeCode_VATNameColumn.Caption = "Descrizione";
            }
            if (this._VersionColumn != null)
            {
                // Version holds a byte array and is configured last. It has no caption, no default
                // and no length limit.
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// Called by InitClass before AddBoundColumns. It assigns the two summary fields, so a
        /// later InitVars finds these columns by the same names.
        /// </summary>
        public override void AddUnboundColumns()
        {
            // The expression argument is null, so DataTable does not compute this column. Any
            // total is written into it from outside.
            this._VatTaxableSummeryColumn = new DataColumn("VatTaxableSummery", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VatTaxableSummeryColumn);
            
            this._VatAmountSummeryColumn = new DataColumn("VatAmountSummery", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VatAmountSummeryColumn);
        }

        /// <summary>
        /// Creates and adds each column in turn and keeps its reference. Most types map directly:
        /// codes are strings, enum-backed columns are ints, amounts are decimals, Version is a byte
        /// array. The names used here must match those in InitVars and InitKeys, or those lookups
        /// find nothing.
        /// </summary>
        public override void AddBoundColumns()
        {
            this._RowTypeColumn = new DataColumn("RowType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._RowTypeColumn);

            this._VATCodeColumn = new DataColumn("VATCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATCodeColumn);

            this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);

            this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyGroupCodeColumn);

            this._CustSupplCodeColumn = new DataColumn("CustSupplCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplCodeColumn);

            this._CustSupplTypeColumn = new DataColumn("CustSupplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplTypeColumn);

            this._LocationCodeColumn = new DataColumn("LocationCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._LocationCodeColumn);

            this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);

            this._MadeUserColumn = new DataColumn("MadeUser", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);

            this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SourceApplTypeColumn);

            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);

            // Typed int, unlike MadeUser, which is a string with a 20-character limit.
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);

            this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATYearColumn);

            this._ManualVATAmountColumn = new DataColumn("ManualVATAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ManualVATAmountColumn);

            this._ManualVATTaxableColumn = new DataColumn("ManualVATTaxable", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ManualVATTaxableColumn);

            this._ImportedVATAmountColumn = new DataColumn("ImportedVATAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ImportedVATAmountColumn);

            this._ImportedVATTaxableColumn = new DataColumn("ImportedVATTaxable", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ImportedVATTaxableColumn);

            // Byte-array column that is not part of the key. ConfigureColumns sets no length limit
            // on it.
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);

            this._VATCodeCode_VATNameColumn = new DataColumn("VATCodeCode_VATName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATCodeCode_VATNameColumn);
        }
        /// <summary>
        /// Used by XmlSerializer through the XmlSchemaProvider attribute. It builds a fresh dataset
        /// to get its schema and adds that to the caller's set. It then returns a complex type
        /// whose content is a sequence of two lax wildcards and two fixed attributes carrying the
        /// dataset namespace and the table type name.
        /// </summary>
        public static XmlSchemaComplexType GetVATAttachmentBalanceCustSupplVATRowsDataTableSchema(XmlSchemaSet xs)
        {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A new dataset instance is created on every call, only to read its schema and
            // Namespace.
            VATBalanceCustSupplDataSet ds = new VATBalanceCustSupplDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // The first wildcard accepts elements from the XML Schema namespace, from zero up to
            // decimal.MaxValue occurrences. Lax processing validates them only where a declaration
            // is known.
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // The second wildcard takes diffgram content and must occur exactly once: MinOccurs is
            // 1 and MaxOccurs keeps its default. It comes after the schema wildcard in the
            // sequence.
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            XmlSchemaAttribute attribute4 = new XmlSchemaAttribute();
            attribute4.Name = "namespace";
            // Fixed to the dataset's namespace, so the schema says which dataset the table belongs
            // to.
            attribute4.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute4);
            XmlSchemaAttribute attribute5 = new XmlSchemaAttribute();
            attribute5.Name = "tableTypeName";
            // Fixed to the same name the constructors pass to the base.
            attribute5.FixedValue = "VATAttachmentBalanceCustSupplVATRows";
            type.Attributes.Add(attribute5);
            type.Particle = sequence;
            return type;
        }

        /// <summary>
        /// NewRow goes through NewRowFromBuilder below, which always creates the typed row, so this
        /// cast holds for rows made by this table.
        /// </summary>
        public VATAttachmentBalanceCustSupplVATRowsRow NewVATAttachmentBalanceCustSupplVATRowsRow() => (VATAttachmentBalanceCustSupplVATRowsRow)NewRow();

        /// <summary>
        /// DataTable calls this for each new row. Returning the typed row here is what makes the
        /// casts in the indexer, NewVATAttachmentBalanceCustSupplVATRowsRow and the On overrides
        /// work.
        /// </summary>
        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) => new VATAttachmentBalanceCustSupplVATRowsRow(builder);

        /// <summary>
        /// Rows.Add attaches the row and enforces the table's constraints. A row created by another
        /// table is rejected with ArgumentException.
        /// </summary>
        public void AddVATAttachmentBalanceCustSupplVATRowsRow(VATAttachmentBalanceCustSupplVATRowsRow row) => base.Rows.Add(row);
        /// <summary>
        /// Rows.Remove takes the row out of the collection at once and does not leave it in the
        /// Deleted state, so later change tracking no longer sees it as a pending deletion.
        /// </summary>
        public void RemoveVATAttachmentBalanceCustSupplVATRowsRow(VATAttachmentBalanceCustSupplVATRowsRow row) => base.Rows.Remove(row);

        /// <summary>
        /// The base runs first, then the typed handler. e.Row is cast to the typed row, which holds
        /// for rows created through NewRowFromBuilder.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            // The null-conditional call reads the handler field once, so a handler removed on
            // another thread at the same moment cannot cause a NullReferenceException here.
            this.rowChangingHandler?.Invoke(this, new VATAttachmentBalanceCustSupplVATRowsRowChangeEventArgs((VATAttachmentBalanceCustSupplVATRowsRow)e.Row, e.Action));
        }

        /// <summary>
        /// Raised after the base has processed the change, with the typed row and the same
        /// DataRowAction.
        /// </summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            this.rowChangedHandler?.Invoke(this, new VATAttachmentBalanceCustSupplVATRowsRowChangeEventArgs((VATAttachmentBalanceCustSupplVATRowsRow)e.Row, e.Action));
        }

        /// <summary>
        /// Raised before the deletion goes through. The row is still readable in the handler.
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            this.rowDeletingHandler?.Invoke(this, new VATAttachmentBalanceCustSupplVATRowsRowChangeEventArgs((VATAttachmentBalanceCustSupplVATRowsRow)e.Row, e.Action));
        }

        /// <summary>
        /// Raised after deletion. The row is now in the Deleted state, so reading its current
        /// values in a handler throws.
        /// </summary>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            this.rowDeletedHandler?.Invoke(this, new VATAttachmentBalanceCustSupplVATRowsRowChangeEventArgs((VATAttachmentBalanceCustSupplVATRowsRow)e.Row, e.Action));
        }

        /// <summary>
        /// Column-change hook of the base table rather than of DataTable. The base runs first, then
        /// the typed handler gets the same args.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanging(e);
            // An explicit cast, so the base must pass the typed column event args. Any other args
            // object makes the cast throw InvalidCastException.
            this.columnChangingHandler?.Invoke(this, (VATAttachmentBalanceCustSupplVATRowsColumnChangeEventArgs)e);
        }

        /// <summary>
        /// Same cast rule as FireColumnChanging, run after the base has handled the change.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanged(e);
            this.columnChangedHandler?.Invoke(this, (VATAttachmentBalanceCustSupplVATRowsColumnChangeEventArgs)e);
        }

        #endregion Protected methods (Table base implementation / Instance table) 
    }
}
