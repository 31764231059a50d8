/*
 * Defines a typed DataTable for FW_Companies with six columns, five strings and a byte-array
 * Version, keyed on Code. InitClass builds the schema in a fixed order: unbound columns (none),
 * bound columns that also fill the cached column fields, column settings, then keys. InitVars
 * instead rebinds those fields by name to columns that already exist. Rows are created as
 * FW_CompaniesRow, and each row or column change runs the base handling first and then raises the
 * matching typed event, whose subscriber lists are updated without locks. A static schema method
 * describes the table for XML serialization.
 */
namespace BelriVel.Framework.Generated.DL {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetFW_CompaniesDataTableSchema")]
    public class FW_CompaniesDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
        
        /// <summary>
        /// Cached column references: set by AddBoundColumns when the table builds its own columns,
        /// set by InitVars when the columns already exist, and cleared by NullVars. The typed
        /// column properties return them as they are, so they can be null until AddBoundColumns or
        /// InitVars has run.
        /// </summary>
        private global::System.Data.DataColumn _ActivationKeyColumn;
        
        private global::System.Data.DataColumn _CodeColumn;
        
        private global::System.Data.DataColumn _CommonDataBaseNameColumn;
        
        private global::System.Data.DataColumn _DataBaseNameColumn;
        
        private global::System.Data.DataColumn _DescriptionColumn;
        
        private global::System.Data.DataColumn _VersionColumn;

        /// <summary>
        /// Typed subscriber lists for the six events below. Each is null until the first handler is
        /// added, and the On and Fire overrides test for null before invoking.
        /// </summary>
        private FW_CompaniesRowChangeEventHandler rowChangingHandler;

        private FW_CompaniesRowChangeEventHandler rowChangedHandler;

        private FW_CompaniesRowChangeEventHandler rowDeletingHandler;

        private FW_CompaniesRowChangeEventHandler rowDeletedHandler;

        private FW_CompaniesColumnChangeEventHandler columnChangingHandler;

        private FW_CompaniesColumnChangeEventHandler columnChangedHandler;
        
        public FW_CompaniesDataTable() : 
                base("FW_Companies") {
        }
        
        protected internal FW_CompaniesDataTable(global::System.Data.DataTable table) : 
                base(table) {
        }
        
        protected internal FW_CompaniesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        public FW_CompaniesDataTable(bool doInitClass) : 
                base("FW_Companies", doInitClass) {
        }
        
        /// <summary>
        /// Casts the row at that position to FW_CompaniesRow; an out-of-range position throws
        /// IndexOutOfRangeException from the row collection, and the cast succeeds for rows created
        /// through NewRowFromBuilder.
        /// </summary>
        public FW_CompaniesRow this[int rowNumber] {
            get {
                return ((FW_CompaniesRow)(this.Rows[rowNumber]));
            }
        }
        
        /// <summary>
        ///Gets the typed element from dataset.
        ///</summary>
        public BelriVel.Framework.Generated.DL.CompaniesDataSet ActualDataSet {
            get {
                // Casts the base CurrentEntityDataSet to CompaniesDataSet; null passes through as
                // null, while a dataset of another type makes the cast throw InvalidCastException.
                return ((BelriVel.Framework.Generated.DL.CompaniesDataSet)(this.CurrentEntityDataSet));
            }
        }
        
        /// <summary>
        ///Gets the typed ActivationKeyColumn.
        ///</summary>
        public global::System.Data.DataColumn ActivationKeyColumn {
            get {
                return this._ActivationKeyColumn;
            }
        }
        
        /// <summary>
        ///Gets the typed CodeColumn.
        ///</summary>
        public global::System.Data.DataColumn CodeColumn {
            get {
                return this._CodeColumn;
            }
        }
        
        /// <summary>
        ///Gets the typed CommonDataBaseNameColumn.
        ///</summary>
        public global::System.Data.DataColumn CommonDataBaseNameColumn {
            get {
                return this._CommonDataBaseNameColumn;
            }
        }
        
        /// <summary>
        ///Gets the typed DataBaseNameColumn.
        ///</summary>
        public global::System.Data.DataColumn DataBaseNameColumn {
            get {
                return this._DataBaseNameColumn;
            }
        }
        
        /// <summary>
        ///Gets the typed DescriptionColumn.
        ///</summary>
        public global::System.Data.DataColumn DescriptionColumn {
            get {
                return this._DescriptionColumn;
            }
        }
        
        /// <summary>
        ///Gets the typed VersionColumn.
        ///</summary>
        public global::System.Data.DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }
        
        /// <summary>
        /// Lock-free subscribe: read the current delegate, build a combined one, and swap it in
        /// with CompareExchange only if the field still holds the value that was read. If another
        /// thread changed it in between, CompareExchange returns that newer value, and the loop
        /// retries with it, so no handler is lost. Example: threads A and B both read null; A's
        /// swap succeeds, B's call returns A's handler, so B retries and stores A plus B.
        /// </summary>
        public event FW_CompaniesRowChangeEventHandler FW_CompaniesRowChanging {
            add {
                FW_CompaniesRowChangeEventHandler senderEs;
                FW_CompaniesRowChangeEventHandler senderEs1 = this.rowChangingHandler;
                do {
                    senderEs = senderEs1;
                    FW_CompaniesRowChangeEventHandler updated = (FW_CompaniesRowChangeEventHandler) System.Delegate.Combine(senderEs, value);
                    senderEs1 = global::System.Threading.Interlocked.CompareExchange<FW_CompaniesRowChangeEventHandler>(ref this.rowChangingHandler, updated, senderEs);
                }
                while ((object)senderEs1!=(object)senderEs);
            }
            // Same retry loop using Delegate.Remove. Removing a handler that was never added
            // returns the list unchanged, so the swap succeeds and nothing changes; if the same
            // handler was added twice, one removal takes out only its last occurrence.
            remove {
                FW_CompaniesRowChangeEventHandler senderEs;
                FW_CompaniesRowChangeEventHandler senderEs1 = this.rowChangingHandler;
                do {
                    senderEs = senderEs1;
                    FW_CompaniesRowChangeEventHandler updated = (FW_CompaniesRowChangeEventHandler) System.Delegate.Remove(senderEs, value);
                    senderEs1 = global::System.Threading.Interlocked.CompareExchange<FW_CompaniesRowChangeEventHandler>(ref this.rowChangingHandler, updated, senderEs);
                }
                while ((object)senderEs1!=(object)senderEs);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern as above, applied to rowChangedHandler.
        /// </summary>
        public event FW_CompaniesRowChangeEventHandler FW_CompaniesRowChanged {
            add {
                FW_CompaniesRowChangeEventHandler senderEs;
                FW_CompaniesRowChangeEventHandler senderEs1 = this.rowChangedHandler;
                do {
                    senderEs = senderEs1;
                    FW_CompaniesRowChangeEventHandler updated = (FW_CompaniesRowChangeEventHandler) System.Delegate.Combine(senderEs, value);
                    senderEs1 = global::System.Threading.Interlocked.CompareExchange<FW_CompaniesRowChangeEventHandler>(ref this.rowChangedHandler, updated, senderEs);
                }
                while ((object)senderEs1!=(object)senderEs);
            }
            remove {
                FW_CompaniesRowChangeEventHandler senderEs;
                FW_CompaniesRowChangeEventHandler senderEs1 = this.rowChangedHandler;
                do {
                    senderEs = senderEs1;
                    FW_CompaniesRowChangeEventHandler updated = (FW_CompaniesRowChangeEventHandler) System.Delegate.Remove(senderEs, value);
                    senderEs1 = global::System.Threading.Interlocked.CompareExchange<FW_CompaniesRowChangeEventHandler>(ref this.rowChangedHandler, updated, senderEs);
                }
                while ((object)senderEs1!=(object)senderEs);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern, applied to rowDeletingHandler.
        /// </summary>
        public event FW_CompaniesRowChangeEventHandler FW_CompaniesRowDeleting {
            add {
                FW_CompaniesRowChangeEventHandler senderEs;
                FW_CompaniesRowChangeEventHandler senderEs1 = this.rowDeletingHandler;
                do {
                    senderEs = senderEs1;
                    FW_CompaniesRowChangeEventHandler updated = (FW_CompaniesRowChangeEventHandler) System.Delegate.Combine(senderEs, value);
                    senderEs1 = global::System.Threading.Interlocked.CompareExchange<FW_CompaniesRowChangeEventHandler>(ref this.rowDeletingHandler, updated, senderEs);
                }
                while ((object)senderEs1!=(object)senderEs);
            }
            remove {
                FW_CompaniesRowChangeEventHandler senderEs;
                FW_CompaniesRowChangeEventHandler senderEs1 = this.rowDeletingHandler;
                do {
                    senderEs = senderEs1;
                    FW_CompaniesRowChangeEventHandler updated = (FW_CompaniesRowChangeEventHandler) System.Delegate.Remove(senderEs, value);
                    senderEs1 = global::System.Threading.Interlocked.CompareExchange<FW_CompaniesRowChangeEventHandler>(ref this.rowDeletingHandler, updated, senderEs);
                }
                while ((object)senderEs1!=(object)senderEs);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern, applied to rowDeletedHandler.
        /// </summary>
        public event FW_CompaniesRowChangeEventHandler FW_CompaniesRowDeleted {
            add {
                FW_CompaniesRowChangeEventHandler senderEs;
                FW_CompaniesRowChangeEventHandler senderEs1 = this.rowDeletedHandler;
                do {
                    senderEs = senderEs1;
                    FW_CompaniesRowChangeEventHandler updated = (FW_CompaniesRowChangeEventHandler) System.Delegate.Combine(senderEs, value);
                    senderEs1 = global::System.Threading.Interlocked.CompareExchange<FW_CompaniesRowChangeEventHandler>(ref this.rowDeletedHandler, updated, senderEs);
                }
                while ((object)senderEs1!=(object)senderEs);
            }
            remove {
                FW_CompaniesRowChangeEventHandler senderEs;
                FW_CompaniesRowChangeEventHandler senderEs1 = this.rowDeletedHandler;
                do {
                    senderEs = senderEs1;
                    FW_CompaniesRowChangeEventHandler updated = (FW_CompaniesRowChangeEventHandler) System.Delegate.Remove(senderEs, value);
                    senderEs1 = global::System.Threading.Interlocked.CompareExchange<FW_CompaniesRowChangeEventHandler>(ref this.rowDeletedHandler, updated, senderEs);
                }
                while ((object)senderEs1!=(object)senderEs);
            }
        }
        
        /// <summary>
        /// Column events use the column-change delegate type but the same retry loop, here on
        /// columnChangingHandler.
        /// </summary>
        public event FW_CompaniesColumnChangeEventHandler FW_CompaniesColumnChanging {
            add {
                FW_CompaniesColumnChangeEventHandler senderEs;
                FW_CompaniesColumnChangeEventHandler senderEs1 = this.columnChangingHandler;
                do {
                    senderEs = senderEs1;
                    FW_CompaniesColumnChangeEventHandler updated = (FW_CompaniesColumnChangeEventHandler) System.Delegate.Combine(senderEs, value);
                    senderEs1 = global::System.Threading.Interlocked.CompareExchange<FW_CompaniesColumnChangeEventHandler>(ref this.columnChangingHandler, updated, senderEs);
                }
                while ((object)senderEs1!=(object)senderEs);
            }
            remove {
                FW_CompaniesColumnChangeEventHandler senderEs;
                FW_CompaniesColumnChangeEventHandler senderEs1 = this.columnChangingHandler;
                do {
                    senderEs = senderEs1;
                    FW_CompaniesColumnChangeEventHandler updated = (FW_CompaniesColumnChangeEventHandler) System.Delegate.Remove(senderEs, value);
                    senderEs1 = global::System.Threading.Interlocked.CompareExchange<FW_CompaniesColumnChangeEventHandler>(ref this.columnChangingHandler, updated, senderEs);
                }
                while ((object)senderEs1!=(object)senderEs);
            }
        }
        
        /// <summary>
        /// Same loop again, on columnChangedHandler.
        /// </summary>
        public event FW_CompaniesColumnChangeEventHandler FW_CompaniesColumnChanged {
            add {
                FW_CompaniesColumnChangeEventHandler senderEs;
                FW_CompaniesColumnChangeEventHandler senderEs1 = this.columnChangedHandler;
                do {
                    senderEs = senderEs1;
                    FW_CompaniesColumnChangeEventHandler updated = (FW_CompaniesColumnChangeEventHandler) System.Delegate.Combine(senderEs, value);
                    senderEs1 = global::System.Threading.Interlocked.CompareExchange<FW_CompaniesColumnChangeEventHandler>(ref this.columnChangedHandler, updated, senderEs);
                }
                while ((object)senderEs1!=(object)senderEs);
            }
            remove {
                FW_CompaniesColumnChangeEventHandler senderEs;
                FW_CompaniesColumnChangeEventHandler senderEs1 = this.columnChangedHandler;
                do {
                    senderEs = senderEs1;
                    FW_CompaniesColumnChangeEventHandler updated = (FW_CompaniesColumnChangeEventHandler) System.Delegate.Remove(senderEs, value);
                    senderEs1 = global::System.Threading.Interlocked.CompareExchange<FW_CompaniesColumnChangeEventHandler>(ref this.columnChangedHandler, updated, senderEs);
                }
                while ((object)senderEs1!=(object)senderEs);
            }
        }
        
        /// <summary>
        /// DataTable.Clone and similar calls use this to create an empty instance of this typed
        /// class rather than a plain DataTable.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new FW_CompaniesDataTable();
        }
        
        /// <summary>
        /// Tells DataTable which row class it holds; this must agree with NewRowFromBuilder, which
        /// builds FW_CompaniesRow.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(FW_CompaniesRow);
        }
        
        /// <summary>
        /// Base keys are set first, then the primary key is set to Code by name, so the Code column
        /// must already exist when this runs.
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            this.SetPrimaryKeys(new string[] {
                        "Code"});
        }
        
        public override void InitVars() {
            // Looks each column up by name. The DataColumnCollection string indexer returns null
            // for an absent name, so a missing column leaves its field null rather than throwing,
            // and ConfigureColumns tolerates that.
            this._ActivationKeyColumn = base.Columns["ActivationKey"];
            this._CodeColumn = base.Columns["Code"];
            this._CommonDataBaseNameColumn = base.Columns["CommonDataBaseName"];
            this._DataBaseNameColumn = base.Columns["DataBaseName"];
            this._DescriptionColumn = base.Columns["Description"];
            this._VersionColumn = base.Columns["Version"];
        }
        
        /// <summary>
        /// Clears all six cached fields; the typed column properties then return null until
        /// InitVars or AddBoundColumns runs again.
        /// </summary>
        public override void NullVars() {
            this._ActivationKeyColumn = null;
            this._CodeColumn = null;
            this._CommonDataBaseNameColumn = null;
            this._DataBaseNameColumn = null;
            this._DescriptionColumn = null;
            this._VersionColumn = null;
        }
        
        public override void InitClass() {
            // Order matters: the columns must exist before ConfigureColumns can set their
            // properties, and InitKeys refers to Code by name, so it comes last.
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }
        
        public override void ConfigureColumns() {
            // Each block is guarded by a null check, so this can run on a table where some columns
            // were not found. Every column allows DBNull, Code included. MaxLength caps string
            // lengths, for example 50 characters for Code and 100 for Description, and a longer
            // value is rejected when assigned to a row.
            if ((this._ActivationKeyColumn != null)) {
                this._ActivationKeyColumn.AllowDBNull = true;
                this._ActivationKeyColumn.Caption = "Activation Key Data";
                this._ActivationKeyColumn.DefaultValue = null;
                this._ActivationKeyColumn.MaxLength = 255;
            }
            if ((this._CodeColumn != null)) {
                this._CodeColumn.AllowDBNull = true;
                this._CodeColumn.Caption = "Company Code";
                this._CodeColumn.DefaultValue = null;
                this._CodeColumn.MaxLength = 50;
            }
            if ((this._CommonDataBaseNameColumn != null)) {
                this._CommonDataBaseNameColumn.AllowDBNull = true;
                this._CommonDataBaseNameColumn.Caption = "Common DataBase Name";
                this._CommonDataBaseNameColumn.DefaultValue = null;
                this._CommonDataBaseNameColumn.MaxLength = 255;
            }
            if ((this._DataBaseNameColumn != null)) {
                this._DataBaseNameColumn.AllowDBNull = true;
                this._DataBaseNameColumn.Caption = "Company DataBase Name";
                this._DataBaseNameColumn.DefaultValue = null;
                this._DataBaseNameColumn.MaxLength = 255;
            }
            if ((this._DescriptionColumn != null)) {
                this._DescriptionColumn.AllowDBNull = true;
                this._DescriptionColumn.Caption = "Company Desctiption";
                this._DescriptionColumn.DefaultValue = null;
                this._DescriptionColumn.MaxLength = 100;
            }
            // Version is the byte-array column, so no MaxLength is set for it.
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }
        /// <summary>
        /// Adds no columns; every column of this table is bound and is created in AddBoundColumns.
        /// </summary>
        public override void AddUnboundColumns() {
        }
        
        public override void AddBoundColumns() {
            // Each column is created with MappingType.Element, so it is written as a child element
            // in XML; its reference is cached in the field before the column is added to the
            // collection.
            this._ActivationKeyColumn = new global::System.Data.DataColumn("ActivationKey", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._ActivationKeyColumn);
            
            this._CodeColumn = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CodeColumn);
            
            this._CommonDataBaseNameColumn = new global::System.Data.DataColumn("CommonDataBaseName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CommonDataBaseNameColumn);
            
            this._DataBaseNameColumn = new global::System.Data.DataColumn("DataBaseName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._DataBaseNameColumn);

            this._DescriptionColumn = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._DescriptionColumn);

            // Version is the only non-string column, typed byte[].
            this._VersionColumn = new global::System.Data.DataColumn("Version", typeof(byte[]), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
        }
        
        /// <summary>
        /// Schema provider named in XmlSchemaProviderAttribute. It builds a fresh CompaniesDataSet
        /// on each call, adds that dataset's serializable schema to the given set, and returns a
        /// complex type describing how the table appears on the wire.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetFW_CompaniesDataTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            BelriVel.Framework.Generated.DL.CompaniesDataSet ds = new BelriVel.Framework.Generated.DL.CompaniesDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // First particle: zero or more elements from the XML Schema namespace;
            // decimal.MaxValue is how MaxOccurs expresses an unbounded count.
            global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // Second particle: one required element from the diffgram namespace; MaxOccurs is left
            // at its default of one.
            global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // Two fixed attributes tie the type to this table: namespace must equal the dataset's
            // Namespace, and tableTypeName must be FW_Companies.
            global::System.Xml.Schema.XmlSchemaAttribute attribute = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute.Name = "namespace";
            attribute.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute);
            global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute1.Name = "tableTypeName";
            attribute1.FixedValue = "FW_Companies";
            type.Attributes.Add(attribute1);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// NewRow goes through NewRowFromBuilder, so the cast to FW_CompaniesRow holds; the new row
        /// stays detached until it is passed to AddFW_CompaniesRow.
        /// </summary>
        public FW_CompaniesRow NewFW_CompaniesRow() {
            return ((FW_CompaniesRow)(this.NewRow()));
        }

        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new FW_CompaniesRow(builder);
        }

        /// <summary>
        ///Adds a FW_CompaniesRow row to the current table.
        ///</summary>
        public void AddFW_CompaniesRow(BelriVel.Framework.Generated.DL.FW_CompaniesRow row) {
            // Rows.Add throws ArgumentException if the row already belongs to this or another
            // table.
            this.Rows.Add(row);
        }

        /// <summary>
        ///Removes the given row from current table.
        ///</summary>
        public void RemoveFW_CompaniesRow(BelriVel.Framework.Generated.DL.FW_CompaniesRow row) {
            // Rows.Remove takes the row out of the collection outright, unlike DataRow.Delete,
            // which only marks it Deleted, so no pending delete remains for a later save.
            this.Rows.Remove(row);
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            // Base handling runs before the typed event, so the framework's own processing of the
            // change has happened by the time subscribers see it; the typed args wrap the same row
            // and action.
            base.OnRowChanging(e);
            if ((this.rowChangingHandler != null)) {
                this.rowChangingHandler(this, new FW_CompaniesRowChangeEventArgs(((FW_CompaniesRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            // Same order as OnRowChanging: base first, then the typed RowChanged subscribers.
            base.OnRowChanged(e);
            if ((this.rowChangedHandler != null)) {
                this.rowChangedHandler(this, new FW_CompaniesRowChangeEventArgs(((FW_CompaniesRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            // Same order for deletions in progress: base first, then the typed RowDeleting
            // subscribers.
            base.OnRowDeleting(e);
            if ((this.rowDeletingHandler != null)) {
                this.rowDeletingHandler(this, new FW_CompaniesRowChangeEventArgs(((FW_CompaniesRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            // Same order for completed deletions, ending with the typed RowDeleted subscribers.
            base.OnRowDeleted(e);
            if ((this.rowDeletedHandler != null)) {
                this.rowDeletedHandler(this, new FW_CompaniesRowChangeEventArgs(((FW_CompaniesRow)(e.Row)), e.Action));
            }
        }
        
        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.columnChangingHandler != null)) {
                // When a handler is subscribed, the base args are cast to
                // FW_CompaniesColumnChangeEventArgs, so column events for this table must be
                // raised with that subtype, or the cast throws InvalidCastException before any
                // subscriber runs.
                this.columnChangingHandler(this, ((FW_CompaniesColumnChangeEventArgs)(e)));
            }
        }
        
        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.columnChangedHandler != null)) {
                // Same cast and order as FireColumnChanging, after the base has handled the
                // completed column change.
                this.columnChangedHandler(this, ((FW_CompaniesColumnChangeEventArgs)(e)));
            }
        }
    }
}
