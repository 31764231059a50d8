/*
 * Defines the typed ADO.NET DataTable for the FW_Sessions table: six columns (ID, UserCode, three
 * XML text columns and a binary Version) with ID as primary key. InitClass builds the table in a
 * fixed order: unbound columns (none here), bound columns, column attributes, then keys. InitVars
 * rebinds the column fields by name when the columns already exist, and NullVars clears them. The
 * standard DataTable row notifications and the base class's column notifications are re-raised as
 * strongly typed events through hand-written delegate fields. A static schema method lets XML
 * serialization describe the table in web-service contracts.
 */
namespace BelriVel.Framework.Generated.DL {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// XmlSchemaProvider points serializers at GetFW_SessionsDataTableSchema instead of reflecting
    /// over the members, which DataTable does not support.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializable", Justification="DataSet supports serialization via XmlSchemaProvider")]
    [XmlSchemaProvider("GetFW_SessionsDataTableSchema")]
    public class FW_SessionsDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
        
        /// <summary>
        /// The column fields are filled either by AddBoundColumns, which creates the columns, or by
        /// InitVars, which looks them up by name; they stay null until one of the two runs.
        /// </summary>
        private DataColumn _IDColumn;

        private DataColumn _UserCodeColumn;

        private DataColumn _XmlBatchColumn;

        private DataColumn _XmlConnectionColumn;

        private DataColumn _XmlSystemColumn;

        private DataColumn _VersionColumn;

        /// <summary>
        /// Backing delegates for the typed events; each is null while no handler is attached.
        /// </summary>
        private FW_SessionsRowChangeEventHandler _FW_SessionsRowChanging;

        private FW_SessionsRowChangeEventHandler _FW_SessionsRowChanged;

        private FW_SessionsRowChangeEventHandler _FW_SessionsRowDeleting;

        private FW_SessionsRowChangeEventHandler _FW_SessionsRowDeleted;

        private FW_SessionsColumnChangeEventHandler _FW_SessionsColumnChanging;

        private FW_SessionsColumnChangeEventHandler _FW_SessionsColumnChanged;
        
        /// <summary>
        /// The string passed to the base is the table name, which InitVars, the XML schema and the
        /// columns all rely on.
        /// </summary>
        public FW_SessionsDataTable() : 
                base("FW_Sessions") {
        }
        
        /// <summary>
        /// Wraps an existing DataTable; the column fields are not set here and stay null until
        /// InitVars or AddBoundColumns runs.
        /// </summary>
        protected internal FW_SessionsDataTable(DataTable table) : 
                base(table) {
        }
        
        /// <summary>
        /// Deserialization constructor; the columns come back by name and the typed fields need
        /// InitVars to be reattached.
        /// </summary>
        protected internal FW_SessionsDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// The flag is passed on to the base, whose meaning is taken from the parameter name only:
        /// whether InitClass runs during construction.
        /// </summary>
        public FW_SessionsDataTable(bool doInitClass) : 
                base("FW_Sessions", doInitClass) {
        }

        /// <summary>
        /// Typed access by position; an index outside Rows throws as for any DataRowCollection, and
        /// the cast holds because NewRowFromBuilder creates only FW_SessionsRow instances.
        /// </summary>
        public FW_SessionsRow this[int rowNumber] {
            get {
                return ((FW_SessionsRow)(this.Rows[rowNumber]));
            }
        }
        
        /// <summary>
        /// Casts the base's CurrentEntityDataSet, so it returns null if the table is not in a
        /// dataset and throws InvalidCastException if that dataset is not a SessionsDataSet.
        /// </summary>
        public SessionsDataSet ActualDataSet {
            get {
                return ((SessionsDataSet)(this.CurrentEntityDataSet));
            }
        }
        
        public DataColumn IDColumn {
            get {
                return this._IDColumn;
            }
        }
        
        public DataColumn UserCodeColumn {
            get {
                return this._UserCodeColumn;
            }
        }
        
        public DataColumn XmlBatchColumn {
            get {
                return this._XmlBatchColumn;
            }
        }
        
        public DataColumn XmlConnectionColumn {
            get {
                return this._XmlConnectionColumn;
            }
        }
        
        public DataColumn XmlSystemColumn {
            get {
                return this._XmlSystemColumn;
            }
        }
        
        public DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }
        
        public event FW_SessionsRowChangeEventHandler FW_SessionsRowChanging {
            add {
                // Delegate.Combine appends the handler to the invocation list; Remove takes out
                // the last matching occurrence and yields null once the list is empty.
                this._FW_SessionsRowChanging = ((FW_SessionsRowChangeEventHandler)(System.Delegate.Combine(this._FW_SessionsRowChanging, value)));
            }
            remove {
                this._FW_SessionsRowChanging = ((FW_SessionsRowChangeEventHandler)(System.Delegate.Remove(this._FW_SessionsRowChanging, value)));
            }
        }
        
        public event FW_SessionsRowChangeEventHandler FW_SessionsRowChanged {
            add {
                this._FW_SessionsRowChanged = ((FW_SessionsRowChangeEventHandler)(System.Delegate.Combine(this._FW_SessionsRowChanged, value)));
            }
            remove {
                this._FW_SessionsRowChanged = ((FW_SessionsRowChangeEventHandler)(System.Delegate.Remove(this._FW_SessionsRowChanged, value)));
            }
        }
        
        public event FW_SessionsRowChangeEventHandler FW_SessionsRowDeleting {
            add {
                this._FW_SessionsRowDeleting = ((FW_SessionsRowChangeEventHandler)(System.Delegate.Combine(this._FW_SessionsRowDeleting, value)));
            }
            remove {
                this._FW_SessionsRowDeleting = ((FW_SessionsRowChangeEventHandler)(System.Delegate.Remove(this._FW_SessionsRowDeleting, value)));
            }
        }
        
        public event FW_SessionsRowChangeEventHandler FW_SessionsRowDeleted {
            add {
                this._FW_SessionsRowDeleted = ((FW_SessionsRowChangeEventHandler)(System.Delegate.Combine(this._FW_SessionsRowDeleted, value)));
            }
            remove {
                this._FW_SessionsRowDeleted = ((FW_SessionsRowChangeEventHandler)(System.Delegate.Remove(this._FW_SessionsRowDeleted, value)));
            }
        }
        
        public event FW_SessionsColumnChangeEventHandler FW_SessionsColumnChanging {
            add {
                this._FW_SessionsColumnChanging = ((FW_SessionsColumnChangeEventHandler)(System.Delegate.Combine(this._FW_SessionsColumnChanging, value)));
            }
            remove {
                this._FW_SessionsColumnChanging = ((FW_SessionsColumnChangeEventHandler)(System.Delegate.Remove(this._FW_SessionsColumnChanging, value)));
            }
        }
        
        public event FW_SessionsColumnChangeEventHandler FW_SessionsColumnChanged {
            add {
                this._FW_SessionsColumnChanged = ((FW_SessionsColumnChangeEventHandler)(System.Delegate.Combine(this._FW_SessionsColumnChanged, value)));
            }
            remove {
                this._FW_SessionsColumnChanged = ((FW_SessionsColumnChangeEventHandler)(System.Delegate.Remove(this._FW_SessionsColumnChanged, value)));
            }
        }

        /// <summary>
        /// Ritorna una nuova istanza del tipo FW_SessionsDataTable
        /// </summary>
        /// <returns>Una nuova istanza del tipo FW_SessionsDataTable</returns>
        protected override DataTable CreateInstance() {
            // Used by the base when it clones or copies the table, so the copy keeps the typed
            // class and its typed rows.
            return new FW_SessionsDataTable();
        }

        /// <summary>
        /// Ritorna il tipo della riga del datatable
        /// </summary>
        /// <returns>Il tipo FW_SessionsRow</returns>
        protected override System.Type GetRowType() {
            return typeof(FW_SessionsRow);
        }

        /// <summary>
        /// Inizializza le chiavi
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            // ID is the only key column, so two rows with the same ID cannot coexist once the key
            // is applied.
            this.SetPrimaryKeys(new string[] {
                        "ID"});
        }

        /// <summary>
        /// Imposta le variabili corrispondenti alle colonne
        /// </summary>
        public override void InitVars() {
            // Looks the columns up by name; a name missing from Columns leaves the matching field
            // null, and ConfigureColumns then skips that column.
            this._IDColumn = base.Columns["ID"];
            this._UserCodeColumn = base.Columns["UserCode"];
            this._XmlBatchColumn = base.Columns["XmlBatch"];
            this._XmlConnectionColumn = base.Columns["XmlConnection"];
            this._XmlSystemColumn = base.Columns["XmlSystem"];
            this._VersionColumn = base.Columns["Version"];
        }

        /// <summary>
        /// Setta a Null le variabili corrispondenti alle colonne
        /// </summary>
        public override void NullVars() {
            // Clears only the cached references; the columns stay in the Columns collection.
            this._IDColumn = null;
            this._UserCodeColumn = null;
            this._XmlBatchColumn = null;
            this._XmlConnectionColumn = null;
            this._XmlSystemColumn = null;
            this._VersionColumn = null;
        }

        /// <summary>
        /// Inizializzazione
        /// </summary>
        public override void InitClass() {
            // Order matters: ConfigureColumns needs the fields that AddBoundColumns sets, and
            // InitKeys needs the ID column to exist.
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }

        /// <summary>
        /// Configura gli attributi delle colonne
        /// </summary>
        public override void ConfigureColumns() {
            // Each block runs only if its field is set, so calling this before the columns exist
            // does nothing instead of throwing.
            if ((this._IDColumn != null)) {
                this._IDColumn.AllowDBNull = true;
                this._IDColumn.Caption = "Session ID";
                this._IDColumn.DefaultValue = null;
                // ID accepts at most 255 characters; longer strings are rejected when a row is
                // edited.
                this._IDColumn.MaxLength = 255;
            }

            if ((this._UserCodeColumn != null)) {
                this._UserCodeColumn.AllowDBNull = true;
                this._UserCodeColumn.Caption = "User\'s session";
                this._UserCodeColumn.DefaultValue = null;
                this._UserCodeColumn.MaxLength = 20;
            }

            if ((this._XmlBatchColumn != null)) {
                this._XmlBatchColumn.AllowDBNull = true;
                this._XmlBatchColumn.Caption = "Batch Job Informations";
                this._XmlBatchColumn.DefaultValue = null;
                // The three XML columns are each capped at 4000 characters; a larger serialized
                // batch, connection or system document is rejected when it is assigned.
                this._XmlBatchColumn.MaxLength = 4000;
            }

            if ((this._XmlConnectionColumn != null)) {
                this._XmlConnectionColumn.AllowDBNull = true;
                this._XmlConnectionColumn.Caption = "Connection Informations";
                this._XmlConnectionColumn.DefaultValue = null;
                this._XmlConnectionColumn.MaxLength = 4000;
            }

            if ((this._XmlSystemColumn != null)) {
                this._XmlSystemColumn.AllowDBNull = true;
                this._XmlSystemColumn.Caption = "System Informations";
                this._XmlSystemColumn.DefaultValue = null;
                this._XmlSystemColumn.MaxLength = 4000;
            }

            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                // Version holds byte[] values, so only nullability, caption and default are set
                // and no length limit is applied.
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// Aggiunge le colonne non collegate alla base dati
        /// </summary>
        public override void AddUnboundColumns() {
        }

        /// <summary>
        /// Aggiunge le colonne dati
        /// </summary>
        public override void AddBoundColumns() {
            // All text columns are created as typed string columns mapped as XML elements, with no
            // expression.
            this._IDColumn = new DataColumn("ID", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._IDColumn);
            this._UserCodeColumn = new DataColumn("UserCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UserCodeColumn);
            this._XmlBatchColumn = new DataColumn("XmlBatch", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._XmlBatchColumn);
            this._XmlConnectionColumn = new DataColumn("XmlConnection", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._XmlConnectionColumn);
            this._XmlSystemColumn = new DataColumn("XmlSystem", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._XmlSystemColumn);
            // Version is the only binary column, typed byte[].
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
        }
        
        /// <summary>
        /// Builds the XML schema type that the XmlSchemaProvider attribute names; the whole
        /// SessionsDataSet schema is added to the set so that the table's element definitions can
        /// be resolved.
        /// </summary>
        public static XmlSchemaComplexType GetFW_SessionsDataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            SessionsDataSet ds = new SessionsDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // The first wildcard admits zero or more inline XML Schema elements; the second
            // requires at least one DiffGram element, which is how DataSet-based types serialize
            // their rows and row states.
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // The two fixed attributes carry the dataset namespace and the table name, identifying
            // which table the serialized content belongs to.
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "FW_Sessions";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }

        /// <summary>
        /// Crea una nuova riga vuota del datatable
        /// </summary>
        /// <returns>La nuova riga</returns>
        public FW_SessionsRow NewFW_SessionsRow() {
            // NewRow creates the row through NewRowFromBuilder, so the cast to FW_SessionsRow
            // holds; the row is detached until AddFW_SessionsRow adds it.
            return ((FW_SessionsRow)(this.NewRow()));
        }

        /// <summary>
        /// Ritorna una nuova riga
        /// </summary>
        /// <param name="builder">Un row builder object</param>
        /// <returns>La nuova riga</returns>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            // DataTable calls this for every new row, which is how each row in Rows becomes a
            // FW_SessionsRow.
            return new FW_SessionsRow(builder);
        }

        /// <summary>
        /// Aggiunge una riga nella collezione
        /// </summary>
        /// <param name="row">La riga da aggiungere</param>
        public void AddFW_SessionsRow(FW_SessionsRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Rimuove una riga dalla collezione
        /// </summary>
        /// <param name="row">La riga da rimuovere</param>
        public void RemoveFW_SessionsRow(FW_SessionsRow row) {
            // Rows.Remove detaches the row at once instead of marking it Deleted, so the removal
            // is not carried to the database by a later update.
            this.Rows.Remove(row);
        }

        /// <summary>
        /// The base handler runs first, then the typed event is raised with the same row and
        /// action; the cast holds because every row here is a FW_SessionsRow.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this._FW_SessionsRowChanging != null)) {
                this._FW_SessionsRowChanging(this, new FW_SessionsRowChangeEventArgs(((FW_SessionsRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this._FW_SessionsRowChanged != null)) {
                this._FW_SessionsRowChanged(this, new FW_SessionsRowChangeEventArgs(((FW_SessionsRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this._FW_SessionsRowDeleting != null)) {
                this._FW_SessionsRowDeleting(this, new FW_SessionsRowChangeEventArgs(((FW_SessionsRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this._FW_SessionsRowDeleted != null)) {
                this._FW_SessionsRowDeleted(this, new FW_SessionsRowChangeEventArgs(((FW_SessionsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// The base column event args are hard-cast to FW_SessionsColumnChangeEventArgs, so they
        /// must already be created with that type before the event is raised.
        /// </summary>
        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this._FW_SessionsColumnChanging != null)) {
                this._FW_SessionsColumnChanging(this, ((FW_SessionsColumnChangeEventArgs)(e)));
            }
        }

        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this._FW_SessionsColumnChanged != null)) {
                this._FW_SessionsColumnChanged(this, ((FW_SessionsColumnChangeEventArgs)(e)));
            }
        }
    }
}
