namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Runtime.Serialization;
    using System.Data;
    using System.Xml.XPath;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    
    
    /// <summary>
    ///Classe che rappresenta la tabella prospetto IVA di rilevazione e allegato
    ///</summary>
    [Serializable()]
    [XmlSchemaProvider("GetVATAttachmentBalanceCustSupplDataTableSchema")]
    public class VATAttachmentBalanceCustSupplDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
        
        private System.Data.DataColumn _CompanyCodeColumn;
        
        private System.Data.DataColumn _CustSupplCodeColumn;
        
        private System.Data.DataColumn _LocationCodeColumn;
        
        private System.Data.DataColumn _MadeDateColumn;
        
        private System.Data.DataColumn _MadeUserColumn;
        
        private System.Data.DataColumn _UpdateDateColumn;
        
        private System.Data.DataColumn _UpdateUserColumn;
        
        private System.Data.DataColumn _VATYearColumn;
        
        private System.Data.DataColumn _SourceApplTypeColumn;
        
        private System.Data.DataColumn _CustSupplTypeColumn;
        
        private System.Data.DataColumn _VersionColumn;
        
        private System.Data.DataColumn _Location_LocationNameColumn;
        
        private System.Data.DataColumn _Company_CompanyNameColumn;
        
        private System.Data.DataColumn _CustomerSupplier_CompanyNameColumn;

        public VATAttachmentBalanceCustSupplDataTable() : 
                base("VATAttachmentBalanceCustSuppl") {
        }
        
        /// <summary>
        /// Wraps an existing DataTable. The column fields are bound later through InitVars, not
        /// AddBoundColumns.
        /// </summary>
        protected internal VATAttachmentBalanceCustSupplDataTable(System.Data.DataTable table) : 
                base(table) {
        }
        
        /// <summary>
        /// Used when the table is rebuilt through runtime serialization; the base restores its
        /// state.
        /// </summary>
        protected internal VATAttachmentBalanceCustSupplDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        /// Uses the same table name as the parameterless constructor and hands doInitClass to the
        /// base unchanged.
        /// </summary>
        public VATAttachmentBalanceCustSupplDataTable(bool doInitClass) : 
                base("VATAttachmentBalanceCustSuppl", doInitClass) {
        }
        
        /// <summary>
        /// Restituisce la riga ad un indice specificato nell'insieme
        /// </summary>
        public VATAttachmentBalanceCustSupplRow this[int rowNumber] {
            get {
                // Throws IndexOutOfRangeException for an index outside Rows, and
                // InvalidCastException if the row was not created as this row type.
                return ((VATAttachmentBalanceCustSupplRow)(this.Rows[rowNumber]));
            }
        }
        
        /// <summary>
        /// Recupera il set di dati a cui appartiene la classe corrente.
        /// </summary>
        public VATBalanceCustSupplDataSet ActualDataSet {
            get {
                // A null data set passes the cast as null. A data set of another type throws
                // InvalidCastException.
                return ((VATBalanceCustSupplDataSet)(this.CurrentEntityDataSet));
            }
        }
        
        /// <summary>
        /// Recupera la colonna che contiene il codice azienda
        /// </summary>
        public System.Data.DataColumn CompanyCodeColumn {
            get {
                return this._CompanyCodeColumn;
            }
        }
        
        /// <summary>
        /// Recupera la colonna che contiene il codice del cliente/fornitore
        /// </summary>
        public System.Data.DataColumn CustSupplCodeColumn {
            get {
                return this._CustSupplCodeColumn;
            }
        }
        
        /// <summary>
        /// Recupera la colonna che contiene il codice della sede collegata
        /// </summary>
        public System.Data.DataColumn LocationCodeColumn {
            get {
                return this._LocationCodeColumn;
            }
        }
        
        /// <summary>
        /// Recupera la colonna che rappresenta la data di creazione del record
        /// </summary>
        public System.Data.DataColumn MadeDateColumn {
            get {
                return this._MadeDateColumn;
            }
        }
        
        /// <summary>
        /// Recupera la colonna che rappresenta l'utente che ha creato il record
        /// </summary>
        public System.Data.DataColumn MadeUserColumn {
            get {
                return this._MadeUserColumn;
            }
        }
        
        /// <summary>
        /// Recupera la colonna che rappresenta la data dell'ultimo aggiornamento del record
        /// </summary>
        public System.Data.DataColumn UpdateDateColumn {
            get {
                return this._UpdateDateColumn;
            }
        }
        
        /// <summary>
        /// Recupera la colonna che rappresenta l'utente che ha eseguito l'ultimo aggiornamento del record
        /// </summary>
        public System.Data.DataColumn UpdateUserColumn {
            get {
                return this._UpdateUserColumn;
            }
        }
        
        /// <summary>
        /// Recupera la colonna che contiene l'anno di riferimento
        /// </summary>
        public System.Data.DataColumn VATYearColumn {
            get {
                return this._VATYearColumn;
            }
        }
        
        /// <summary>
        /// Recupera la colonna che contiene il dato relativo all'applicazione di provenienza
        /// </summary>
        public System.Data.DataColumn SourceApplTypeColumn {
            get {
                return this._SourceApplTypeColumn;
            }
        }
        
        /// <summary>
        /// Recupera la colonna che contiene il dato relativo al tipo di cliente/fornitore
        /// </summary>
        public System.Data.DataColumn CustSupplTypeColumn {
            get {
                return this._CustSupplTypeColumn;
            }
        }
        
        /// <summary>
        /// Recupera la colonna che rappresenta l'indice di versionamento del record
        /// </summary>
        public System.Data.DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }
        
        /// <summary>
        /// Recupera la colonna che contiene il dato relativo alla descrizione della sede
        /// </summary>
        public System.Data.DataColumn Location_LocationNameColumn {
            get {
                return this._Location_LocationNameColumn;
            }
        }
        
        /// <summary>
        /// Recupera la colonna che contiene il dato relativo alla ragione sociale dell'azienda
        /// </summary>
        public System.Data.DataColumn Company_CompanyNameColumn {
            get {
                return this._Company_CompanyNameColumn;
            }
        }
        
        /// <summary>
        /// Recupera la colonna che contiene il dato relativo al nome/ragione sociale del cliente/fornitore
        /// </summary>
        public System.Data.DataColumn CustomerSupplier_CompanyNameColumn {
            get {
                return this._CustomerSupplier_CompanyNameColumn;
            }
        }
        
        /// <summary>
        /// Evento generato prima della modifica dei dati della riga
        /// </summary>
        public event VATAttachmentBalanceCustSupplRowChangeEventHandler VATAttachmentBalanceCustSupplRowChanging;
        
        /// <summary>
        /// Evento generato dopo la modifica dei dati della riga
        /// </summary>
        public event VATAttachmentBalanceCustSupplRowChangeEventHandler VATAttachmentBalanceCustSupplRowChanged;
        
        /// <summary>
        /// Evento generato prima della cancellazione fisica del record
        /// </summary>
        public event VATAttachmentBalanceCustSupplRowChangeEventHandler VATAttachmentBalanceCustSupplRowDeleting;
        
        /// <summary>
        /// Evento generato dopo la cancellazione fisica del record
        /// </summary>
        public event VATAttachmentBalanceCustSupplRowChangeEventHandler VATAttachmentBalanceCustSupplRowDeleted;
        
        /// <summary>
        /// Evento generato prima della modifica del dato di una singola colonna
        /// </summary>
        public event VATAttachmentBalanceCustSupplColumnChangeEventHandler VATAttachmentBalanceCustSupplColumnChanging;
        
        /// <summary>
        /// Evento generato dopo la modifica del dato di una singola colonna
        /// </summary>
        public event VATAttachmentBalanceCustSupplColumnChangeEventHandler VATAttachmentBalanceCustSupplColumnChanged;
        
        /// <summary>
        /// Restituisce una nuova istanza della tabella
        /// </summary>
        /// <returns>La nuova istanza creata</returns>
        protected override System.Data.DataTable CreateInstance() {
            // ADO.NET calls this when cloning or copying the table, so copies stay of this typed
            // class and keep the same table name.
            return new VATAttachmentBalanceCustSupplDataTable();
        }
        
        /// <summary>
        /// Restituisce il tipo di riga gestita dalla tabella
        /// </summary>
        /// <returns>Il tipo della riga</returns>
        protected override System.Type GetRowType() {
            // Must agree with NewRowFromBuilder; the typed indexer and every event handler cast
            // rows to this type.
            return typeof(VATAttachmentBalanceCustSupplRow);
        }
        
        /// <summary>
        /// Inizializza le chiavi della tabella
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            // The key has six parts. Two rows that differ only in SourceApplType or CustSupplType
            // are distinct, and their default values below feed directly into the key.
            base.SetPrimaryKeys(new string[] {
                        "CompanyCode",
                        "CustSupplCode",
                        "LocationCode",
                        "VATYear",
                        "SourceApplType",
                        "CustSupplType"});
        }
        
        /// <summary>
        /// Inizializza le variabili di classe relative alle colonne della tabella
        /// </summary>
        public override void InitVars() {
            // Rebinds the fields by name to columns that already exist. The names must match those
            // used in AddBoundColumns exactly, or the string indexer returns null and the field
            // stays null.
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
            this._LocationCodeColumn = base.Columns["LocationCode"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._VATYearColumn = base.Columns["VATYear"];
            this._SourceApplTypeColumn = base.Columns["SourceApplType"];
            this._CustSupplTypeColumn = base.Columns["CustSupplType"];
            this._VersionColumn = base.Columns["Version"];
            this._Location_LocationNameColumn = base.Columns["Location_LocationName"];
            this._Company_CompanyNameColumn = base.Columns["Company_CompanyName"];
            this._CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];
        }
        
        /// <summary>
        /// Annulla le variabili di classe relative alle colonne della tabella
        /// </summary>
        public override void NullVars() {
            // After this, every column property returns null until InitVars or AddBoundColumns
            // runs again.
            this._CompanyCodeColumn = null;
            this._CustSupplCodeColumn = null;
            this._LocationCodeColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._VATYearColumn = null;
            this._SourceApplTypeColumn = null;
            this._CustSupplTypeColumn = null;
            this._VersionColumn = null;
            this._Location_LocationNameColumn = null;
            this._Company_CompanyNameColumn = null;
            this._CustomerSupplier_CompanyNameColumn = null;
        }
        
        /// <summary>
        /// Esegue le operazioni di inizializzazione della classe.
        /// Richiama i metodi per la definizione delle colonne e delle chiavi
        ///       ed esegue la configurazione delle colonne
        /// </summary>
        public override void InitClass() {
            // Order matters here. AddBoundColumns fills the column fields, ConfigureColumns skips
            // any field that is still null, and InitKeys names key columns that must already be in
            // Columns. Running ConfigureColumns first would configure nothing.
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            // Keys are set after ConfigureColumns, so whatever SetPrimaryKeys applies to the key
            // columns is not overwritten by the AllowDBNull = true set on them above.
            this.InitKeys();
        }
        
        /// <summary>
        /// Esegue la configurazione delle colonne della tabella
        /// </summary>
        public override void ConfigureColumns() {
            // Each block is guarded because a field can be null here: NullVars clears them, and
            // InitVars leaves null any column the underlying table lacks.
            if ((this._CompanyCodeColumn != null)) {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                // A null default is stored as DBNull, so new rows start with no value in this
                // column.
                this._CompanyCodeColumn.DefaultValue = null;
                // DataColumn rejects strings longer than MaxLength, so an 11-character company
                // code fails on assignment.
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if ((this._CustSupplCodeColumn != null)) {
                this._CustSupplCodeColumn.AllowDBNull = true;
                this._CustSupplCodeColumn.Caption = "Codice cli/for";
                this._CustSupplCodeColumn.DefaultValue = null;
                // Codes up to 13 characters are accepted; 14 or more are rejected.
                this._CustSupplCodeColumn.MaxLength = 13;
            }
            if ((this._LocationCodeColumn != null)) {
                this._LocationCodeColumn.AllowDBNull = true;
                this._LocationCodeColumn.Caption = "Sede";
                this._LocationCodeColumn.DefaultValue = null;
                this._LocationCodeColumn.MaxLength = 10;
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
            if ((this._UpdateUserColumn != null)) {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente di modifica";
                this._UpdateUserColumn.DefaultValue = null;
            }
            if ((this._VATYearColumn != null)) {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno";
                this._VATYearColumn.DefaultValue = null;
            }
            if ((this._SourceApplTypeColumn != null)) {
                this._SourceApplTypeColumn.AllowDBNull = true;
                this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
                // The column is typed int, so the enum member is converted before it becomes the
                // default. A new row that never sets this key part gets the eFiscali value.
                this._SourceApplTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.eFiscali);
            }
            if ((this._CustSupplTypeColumn != null)) {
                this._CustSupplTypeColumn.AllowDBNull = true;
                this._CustSupplTypeColumn.Caption = "Tipo cli/for";
                // Converted to int for the same reason. A row that never sets its type counts as a
                // Cliente row when keys are compared.
                this._CustSupplTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Cliente);
            }
            if ((this._Location_LocationNameColumn != null)) {
                this._Location_LocationNameColumn.AllowDBNull = true;
                this._Location_LocationNameColumn.Caption = "Descrizione";
            }
            if ((this._Company_CompanyNameColumn != null)) {
                this._Company_CompanyNameColumn.AllowDBNull = true;
                // Same caption as CustomerSupplier_CompanyName below; only the column names tell
                // the two apart.
                this._Company_CompanyNameColumn.Caption = "Ragione sociale";
            }
            if ((this._CustomerSupplier_CompanyNameColumn != null)) {
                this._CustomerSupplier_CompanyNameColumn.AllowDBNull = true;
                this._CustomerSupplier_CompanyNameColumn.Caption = "Ragione sociale";
            }
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }
        
        /// <summary>
        /// Aggiunge le colonne non collegate alla tabella
        /// </summary>
        public override void AddUnboundColumns() {
        }
        
        /// <summary>
        /// Aggiunge alla tabella le colonne collegate all'origine dati
        /// </summary>
        public override void AddBoundColumns() {
            // Columns are added in this order, which fixes their ordinals. MappingType.Element
            // writes each value as a child element in XML.
            this._CompanyCodeColumn = new System.Data.DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._CustSupplCodeColumn = new System.Data.DataColumn("CustSupplCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplCodeColumn);
            this._LocationCodeColumn = new System.Data.DataColumn("LocationCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._LocationCodeColumn);
            this._MadeDateColumn = new System.Data.DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new System.Data.DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._UpdateDateColumn = new System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new System.Data.DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._VATYearColumn = new System.Data.DataColumn("VATYear", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATYearColumn);
            this._SourceApplTypeColumn = new System.Data.DataColumn("SourceApplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SourceApplTypeColumn);
            this._CustSupplTypeColumn = new System.Data.DataColumn("CustSupplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplTypeColumn);
            // Stored as a binary value with no MaxLength, unlike the string code columns.
            this._VersionColumn = new System.Data.DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._Location_LocationNameColumn = new System.Data.DataColumn("Location_LocationName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Location_LocationNameColumn);
            this._Company_CompanyNameColumn = new System.Data.DataColumn("Company_CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Company_CompanyNameColumn);
            this._CustomerSupplier_CompanyNameColumn = new System.Data.DataColumn("CustomerSupplier_CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_CompanyNameColumn);
        }
        
        /// <summary>
        /// The XmlSchemaProvider attribute names this method by string, so renaming it breaks XML
        /// schema export. It adds the full dataset schema to xs, then describes the table as an
        /// optional, unbounded inline XSD part followed by a required diffgram element.
        /// </summary>
        public static XmlSchemaComplexType GetVATAttachmentBalanceCustSupplDataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A new dataset is built only to take its schema and its Namespace for the fixed
            // attribute below.
            VATBalanceCustSupplDataSet ds = new VATBalanceCustSupplDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            // decimal.MaxValue stands for an unbounded occurrence count.
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // MaxOccurs is left at its default of 1, so exactly one diffgram element is expected.
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            // Must match the name passed to base in the constructors; the table is identified by
            // this fixed value.
            attribute2.FixedValue = "VATAttachmentBalanceCustSuppl";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }
        
        public VATAttachmentBalanceCustSupplRow NewVATAttachmentBalanceCustSupplRow() {
            // NewRow applies column defaults but does not add the row; call
            // AddVATAttachmentBalanceCustSupplRow to put it in the table.
            return ((VATAttachmentBalanceCustSupplRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Restituisce una nuova riga, a partire da un costruttore
        /// </summary>
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            // Every row the table creates goes through here, which is what makes the casts
            // elsewhere safe for rows made by NewRow.
            return new VATAttachmentBalanceCustSupplRow(builder);
        }
        
        /// <summary>
        /// Aggiunge una riga alla tabella
        /// </summary>
        public void AddVATAttachmentBalanceCustSupplRow(VATAttachmentBalanceCustSupplRow row) {
            // Rows.Add throws if the row already belongs to a table or breaks a table constraint.
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Rimuove una riga dalla tabella
        /// </summary>
        public void RemoveVATAttachmentBalanceCustSupplRow(VATAttachmentBalanceCustSupplRow row) {
            // Remove takes the row out at once instead of marking it Deleted, so it will not show
            // up among pending deletions.
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Gestisce la modifica di una riga della tabella
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            // The base handler runs first, then the typed event. The cast of e.Row only happens
            // when someone has subscribed.
            base.OnRowChanging(e);
            if ((this.VATAttachmentBalanceCustSupplRowChanging != null)) {
                this.VATAttachmentBalanceCustSupplRowChanging(this, new VATAttachmentBalanceCustSupplRowChangeEventArgs(((VATAttachmentBalanceCustSupplRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Gestisce l'evento aggiornamento di una riga della tabella
        /// </summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.VATAttachmentBalanceCustSupplRowChanged != null)) {
                this.VATAttachmentBalanceCustSupplRowChanged(this, new VATAttachmentBalanceCustSupplRowChangeEventArgs(((VATAttachmentBalanceCustSupplRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Gestisce la cancellazione di una riga della tabella
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            // Raised while the row still holds its current values, so handlers can still read them
            // here.
            base.OnRowDeleting(e);
            if ((this.VATAttachmentBalanceCustSupplRowDeleting != null)) {
                this.VATAttachmentBalanceCustSupplRowDeleting(this, new VATAttachmentBalanceCustSupplRowChangeEventArgs(((VATAttachmentBalanceCustSupplRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Gestisce l'evento di cancellazione di una riga della tabella
        /// </summary>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            // By now the row is marked Deleted, and reading its current values throws; handlers
            // must read the Original version.
            base.OnRowDeleted(e);
            if ((this.VATAttachmentBalanceCustSupplRowDeleted != null)) {
                this.VATAttachmentBalanceCustSupplRowDeleted(this, new VATAttachmentBalanceCustSupplRowChangeEventArgs(((VATAttachmentBalanceCustSupplRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Chiama l'evento prima della modifica del dato di una colonna
        /// </summary>
        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.VATAttachmentBalanceCustSupplColumnChanging != null)) {
                // Assumes the framework raised the change with the typed args class. Otherwise the
                // cast throws, but only when a handler is attached.
                this.VATAttachmentBalanceCustSupplColumnChanging(this, ((VATAttachmentBalanceCustSupplColumnChangeEventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Chiama l'evento dopo la modifica del dato di una colonna
        /// </summary>
        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.VATAttachmentBalanceCustSupplColumnChanged != null)) {
                this.VATAttachmentBalanceCustSupplColumnChanged(this, ((VATAttachmentBalanceCustSupplColumnChangeEventArgs)(e)));
            }
        }
    }
}
