namespace BelriVel.eFiscali.XBRL.DL {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.Serialization;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using BelriVel.Framework.DataProvider;
    
    
    /// <summary>
    /// The XmlSchemaProvider attribute names the static schema method by string. Renaming
    /// GetItemBalanceSheetXBRLLinkedDataTableSchema without updating the attribute breaks XML
    /// serialization of this table.
    /// </summary>
    [Serializable()]
	[XmlSchemaProvider("GetItemBalanceSheetXBRLLinkedDataTableSchema")]
    public class ItemBalanceSheetXBRLLinkedDataTable : EntityDataTable {
        
        
        private DataColumn _BalanceSheetModelCodeColumn;
        
        private DataColumn _MadeDateColumn;
        
        private DataColumn _MadeUserColumn;
        
        private DataColumn _UpdateDateColumn;
        
        private DataColumn _UpdateUserColumn;
        
        private DataColumn _BalanceSheetCodeXBRLLinkedColumn;
        
        private DataColumn _BalanceSheetItemCodeColumn;
        
        private DataColumn _BalanceSheetItemCodeXBRLLinkedColumn;
        
        private DataColumn _CompanyGroupCodeColumn;
        
        private DataColumn _VersionColumn;
        
        private DataColumn _ItemBalanceSheet_BalanceSheetItemDescriptionColumn;
        
        private DataColumn _BalanceSheetModel_BalanceSheetModelDescriptionColumn;

        /// <summary>
        /// Costruttore della classe ItemBalanceSheetXBRLLinkedDataTable.
        /// </summary>
        public ItemBalanceSheetXBRLLinkedDataTable() : 
                base("ItemBalanceSheetXBRLLinked") {
        }

        /// <summary>
        /// Costruttore della classe ItemBalanceSheetXBRLLinkedDataTable.
        /// </summary>
        /// <param name="table">Table</param>
        protected internal ItemBalanceSheetXBRLLinkedDataTable(DataTable table) : 
                base(table) {
        }

        /// <summary>
        /// Costruttore della classe ItemBalanceSheetXBRLLinkedDataTable.
        /// </summary>
        /// <param name="info">Serialization Info</param>
        /// <param name="context">Streaming Context</param>
        protected internal ItemBalanceSheetXBRLLinkedDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        /// Costruttore della classe ItemBalanceSheetXBRLLinkedDataTable.
        /// </summary>
        /// <param name="doInitClass">Do Init Class</param>
        public ItemBalanceSheetXBRLLinkedDataTable(bool doInitClass) : 
                base("ItemBalanceSheetXBRLLinked", doInitClass) {
        }

        /// <summary>
        /// Restituisce la riga i-esima.
        /// </summary>
        /// <param name="rowNumber">Numero riga</param>
        public ItemBalanceSheetXBRLLinkedRow this[int rowNumber] {
            get {
                // An index outside 0 to Rows.Count - 1 throws from the Rows collection.
                return ((ItemBalanceSheetXBRLLinkedRow)(this.Rows[rowNumber])); 
            }
        }

        /// <summary>
        /// Restituisce l'oggetto ItemBalanceSheetDataSet cui e' associata l'entita' ItemBalanceSheetXBRLLinkedDataTable.
        /// </summary>
        public ItemBalanceSheetDataSet ActualDataSet {
            get {
                // The explicit cast throws InvalidCastException if the table belongs to a dataset
                // of another type. A null dataset is returned as null.
                return ((ItemBalanceSheetDataSet)(this.CurrentEntityDataSet));
            }
        }

        /// <summary>
        /// Restituisce la colonna 'BalanceSheetModelCode'.
        /// </summary>
        public DataColumn BalanceSheetModelCodeColumn {
            get {
                return _BalanceSheetModelCodeColumn;
            }
        }
        
        /// <summary>
        /// Restituisce la colonna 'MadeDate'.
        /// </summary>
        public DataColumn MadeDateColumn {
            get {
                return _MadeDateColumn;
            }
        }
        
        /// <summary>
        /// Restituisce la colonna 'MadeUser'.
        /// </summary>
        public DataColumn MadeUserColumn {
            get {
                return _MadeUserColumn;
            }
        }
        
        /// <summary>
        /// Restituisce la colonna 'UpdateDate'.
        /// </summary>
        public DataColumn UpdateDateColumn {
            get {
                return _UpdateDateColumn;
            }
        }
        
        /// <summary>
        /// Restituisce la colonna 'UpdateUser'.
        /// </summary>
        public DataColumn UpdateUserColumn {
            get {
                return _UpdateUserColumn;
            }
        }
        
        /// <summary>
        /// Restituisce la colonna 'BalanceSheetCodeXBRLLinked'.
        /// </summary>
        public DataColumn BalanceSheetCodeXBRLLinkedColumn {
            get {
                return _BalanceSheetCodeXBRLLinkedColumn;
            }
        }
        
        /// <summary>
        /// Restituisce la colonna 'BalanceSheetItemCode'.
        /// </summary>
        public DataColumn BalanceSheetItemCodeColumn {
            get {
                return _BalanceSheetItemCodeColumn;
            }
        }
        
        /// <summary>
        /// Restituisce la colonna 'BalanceSheetItemCodeXBRLLinked'.
        /// </summary>
        public DataColumn BalanceSheetItemCodeXBRLLinkedColumn {
            get {
                return _BalanceSheetItemCodeXBRLLinkedColumn;
            }
        }
        
        /// <summary>
        /// Restituisce la colonna 'CompanyGroupCode'.
        /// </summary>
        public DataColumn CompanyGroupCodeColumn {
            get {
                return _CompanyGroupCodeColumn;
            }
        }
        
        /// <summary>
        /// Restituisce la colonna 'Version'.
        /// </summary>
        public DataColumn VersionColumn {
            get {
                return _VersionColumn;
            }
        }
        
        /// <summary>
        /// Restituisce la colonna 'ItemBalanceSheet_BalanceSheetItemDescription'.
        /// </summary>
        public DataColumn ItemBalanceSheet_BalanceSheetItemDescriptionColumn {
            get {
                return _ItemBalanceSheet_BalanceSheetItemDescriptionColumn;
            }
        }
        
        /// <summary>
        /// Restituisce la colonna 'BalanceSheetModel_BalanceSheetModelDescription'.
        /// </summary>
        public DataColumn BalanceSheetModel_BalanceSheetModelDescriptionColumn {
            get {
                return _BalanceSheetModel_BalanceSheetModelDescriptionColumn;
            }
        }

        /// <summary>
        /// Evento scatenato quando viene modificata una riga.
        /// </summary>
        public event ItemBalanceSheetXBRLLinkedRowChangeEventHandler ItemBalanceSheetXBRLLinkedRowChanging;

        /// <summary>
        /// Evento scatenato quando e' stata modificata una riga e la modifica e' stata accettata.
        /// </summary>
        public event ItemBalanceSheetXBRLLinkedRowChangeEventHandler ItemBalanceSheetXBRLLinkedRowChanged;

        /// <summary>
        /// Evento scatenato quando viene eliminata una riga.
        /// </summary>
        public event ItemBalanceSheetXBRLLinkedRowChangeEventHandler ItemBalanceSheetXBRLLinkedRowDeleting;

        /// <summary>
        /// Evento scatenato quando e' stata eliminata una riga e la modifica e' stata accettata.
        /// </summary>
        public event ItemBalanceSheetXBRLLinkedRowChangeEventHandler ItemBalanceSheetXBRLLinkedRowDeleted;

        /// <summary>
        /// Evento scatenato quando viene modificata una colonna contente un campo calcolato.
        /// </summary>
        public event ItemBalanceSheetXBRLLinkedColumnChangeEventHandler ItemBalanceSheetXBRLLinkedColumnChanging;

        /// <summary>
        /// Evento scatenato quando e' stata modificata una colonna contente un campo calcolato e la modifica e' stata accettata.
        /// </summary>
        public event ItemBalanceSheetXBRLLinkedColumnChangeEventHandler ItemBalanceSheetXBRLLinkedColumnChanged;

        /// <summary>
        /// Crea una nuova istanza vuota della DataTable.
        /// </summary>
        /// <returns>Nuova DataTable</returns>
        protected override DataTable CreateInstance() {
            // DataTable.Clone and Copy call CreateInstance, so it must return this type for copies
            // to stay typed.
            return new ItemBalanceSheetXBRLLinkedDataTable();
        }
        
        /// <summary>
        /// Together with NewRowFromBuilder, this ensures that every row in the table is an
        /// ItemBalanceSheetXBRLLinkedRow, which the indexer and event casts rely on.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(ItemBalanceSheetXBRLLinkedRow);
        }

        /// <summary>
        /// Chiavi primarie della DataTable relativa all'entita' ItemBalanceSheetXBRLLinked
        /// </summary>
        public override void InitKeys() {
            // The base keys are initialised first, and then the composite key is applied by column
            // name. A renamed column must be renamed here too.
            base.InitKeys();
            // The key spans four columns. BalanceSheetItemCodeXBRLLinked is not one of them, so a
            // given model, linked model, item and company group can carry only one linked XBRL
            // item.
            base.SetPrimaryKeys(new System.String[] {
                            "BalanceSheetModelCode",
                            "BalanceSheetCodeXBRLLinked",
                            "BalanceSheetItemCode",
                            "CompanyGroupCode"});
        }
        
        /// <summary>
        /// Assegnazione variabili locali della DataTable relativa all'entita' ItemBalanceSheetXBRLLinked
        /// </summary>
        public override void InitVars() {
            // Columns[name] returns null for a name that is not in the collection. In that case
            // the field stays null and the matching column property also returns null.
            this._BalanceSheetModelCodeColumn = base.Columns["BalanceSheetModelCode"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._BalanceSheetCodeXBRLLinkedColumn = base.Columns["BalanceSheetCodeXBRLLinked"];
            this._BalanceSheetItemCodeColumn = base.Columns["BalanceSheetItemCode"];
            this._BalanceSheetItemCodeXBRLLinkedColumn = base.Columns["BalanceSheetItemCodeXBRLLinked"];
            this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
            this._VersionColumn = base.Columns["Version"];
            this._ItemBalanceSheet_BalanceSheetItemDescriptionColumn = base.Columns["ItemBalanceSheet_BalanceSheetItemDescription"];
            this._BalanceSheetModel_BalanceSheetModelDescriptionColumn = base.Columns["BalanceSheetModel_BalanceSheetModelDescription"];
        }

        /// <summary>
        /// Azzeramento variabili locali della DataTable relativa all'entita' ItemBalanceSheetXBRLLinked
        /// </summary>
        public override void NullVars() {
            // This drops only the cached references. The columns stay in the Columns collection
            // and can be bound again by InitVars.
            this._BalanceSheetModelCodeColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._BalanceSheetCodeXBRLLinkedColumn = null;
            this._BalanceSheetItemCodeColumn = null;
            this._BalanceSheetItemCodeXBRLLinkedColumn = null;
            this._CompanyGroupCodeColumn = null;
            this._VersionColumn = null;
            this._ItemBalanceSheet_BalanceSheetItemDescriptionColumn = null;
            this._BalanceSheetModel_BalanceSheetModelDescriptionColumn = null;
        }

        /// <summary>
        /// Inizializzazione della DataTable relativa all'entita' ItemBalanceSheetXBRLLinked
        /// </summary>
        public override void InitClass() {
            // The order of steps matters. Bound columns must exist before ConfigureColumns, which
            // skips any null column field, and before InitKeys, which names key columns by their
            // string name.
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }

        /// <summary>
        /// Configurazione delle colonne della DataTable relativa all'entita' ItemBalanceSheetXBRLLinked
        /// </summary>
        public override void ConfigureColumns() {
            // Every block tests for null because the fields may not have been bound, whether
            // InitVars found no column or NullVars cleared it. Configuration is then skipped for
            // that column instead of failing.
            if ((this._BalanceSheetModelCodeColumn != null)) {
                this._BalanceSheetModelCodeColumn.AllowDBNull = true;
                this._BalanceSheetModelCodeColumn.Caption = "Modello Bilancio CEE";
                // DefaultValue null leaves a new row's cell as DBNull until a value is assigned.
                this._BalanceSheetModelCodeColumn.DefaultValue = null;
                // Assigning a string longer than MaxLength throws ArgumentException. A 7-character
                // model code is rejected here, as is a 15-character item code below.
                this._BalanceSheetModelCodeColumn.MaxLength = 6;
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
            if ((this._BalanceSheetCodeXBRLLinkedColumn != null)) {
                this._BalanceSheetCodeXBRLLinkedColumn.AllowDBNull = true;
                this._BalanceSheetCodeXBRLLinkedColumn.Caption = "Modello Bilancio CEE XBRL associato";
                this._BalanceSheetCodeXBRLLinkedColumn.DefaultValue = null;
                this._BalanceSheetCodeXBRLLinkedColumn.MaxLength = 6;
            }
            if ((this._BalanceSheetItemCodeColumn != null)) {
                this._BalanceSheetItemCodeColumn.AllowDBNull = true;
                this._BalanceSheetItemCodeColumn.Caption = "Voce bilancio CEE";
                this._BalanceSheetItemCodeColumn.DefaultValue = null;
                this._BalanceSheetItemCodeColumn.MaxLength = 14;
            }
            if ((this._BalanceSheetItemCodeXBRLLinkedColumn != null)) {
                this._BalanceSheetItemCodeXBRLLinkedColumn.AllowDBNull = true;
                this._BalanceSheetItemCodeXBRLLinkedColumn.Caption = "Voce bilancio CEE XBRL";
                this._BalanceSheetItemCodeXBRLLinkedColumn.DefaultValue = null;
                this._BalanceSheetItemCodeXBRLLinkedColumn.MaxLength = 14;
            }
            if ((this._CompanyGroupCodeColumn != null)) {
                this._CompanyGroupCodeColumn.AllowDBNull = true;
                this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
                this._CompanyGroupCodeColumn.DefaultValue = null;
                // The company group code accepts up to 80 characters, much more than the
                // 6-character model codes and 14-character item codes.
                this._CompanyGroupCodeColumn.MaxLength = 80;
            }
            // The two description columns get only a caption. They have no MaxLength or
            // DefaultValue, so any string length is accepted.
            if ((this._ItemBalanceSheet_BalanceSheetItemDescriptionColumn != null)) {
                this._ItemBalanceSheet_BalanceSheetItemDescriptionColumn.AllowDBNull = true;
                this._ItemBalanceSheet_BalanceSheetItemDescriptionColumn.Caption = "Descrizione";
            }
            if ((this._BalanceSheetModel_BalanceSheetModelDescriptionColumn != null)) {
                this._BalanceSheetModel_BalanceSheetModelDescriptionColumn.AllowDBNull = true;
                this._BalanceSheetModel_BalanceSheetModelDescriptionColumn.Caption = "Descrizione Modello Bilancio CEE";
            }
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                // This column is left without a caption.
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// Aggiunta delle colonne non legate a campi di tabelle della base dati per la Datatable relativa all'entita' ItemBalanceSheetXBRLLinked
        /// </summary>
        public override void AddUnboundColumns() {
        }

        /// <summary>
        /// Aggiunta delle colonne legate a campi di tabelle della base dati per la Datatable relativa all'entita' ItemBalanceSheetXBRLLinked
        /// </summary>
        public override void AddBoundColumns() {
            // The order of the Add calls fixes each column's ordinal, so code that reads columns
            // by index depends on this sequence. MappingType.Element writes each value as a child
            // element in XML.
            this._BalanceSheetModelCodeColumn = new DataColumn("BalanceSheetModelCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._BalanceSheetModelCodeColumn);
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            // The creation and update users are stored as int, not string.
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._BalanceSheetCodeXBRLLinkedColumn = new DataColumn("BalanceSheetCodeXBRLLinked", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._BalanceSheetCodeXBRLLinkedColumn);
            this._BalanceSheetItemCodeColumn = new DataColumn("BalanceSheetItemCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._BalanceSheetItemCodeColumn);
            this._BalanceSheetItemCodeXBRLLinkedColumn = new DataColumn("BalanceSheetItemCodeXBRLLinked", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._BalanceSheetItemCodeXBRLLinkedColumn);
            this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyGroupCodeColumn);
            // The Version column holds a byte array and has no MaxLength.
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._ItemBalanceSheet_BalanceSheetItemDescriptionColumn = new DataColumn("ItemBalanceSheet_BalanceSheetItemDescription", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._ItemBalanceSheet_BalanceSheetItemDescriptionColumn);
            this._BalanceSheetModel_BalanceSheetModelDescriptionColumn = new DataColumn("BalanceSheetModel_BalanceSheetModelDescription", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._BalanceSheetModel_BalanceSheetModelDescriptionColumn);
        }
        
        /// <summary>
        /// Ritorna la struttura XML della DataTable relativa all'entita' ItemBalanceSheetXBRLLinked
        /// </summary>
        /// <param name="xs">Set di schemi in cui il metodo aggiunge lo schema relativo all'entita' ItemBalanceSheetXBRLLinked</param>
        public static XmlSchemaComplexType GetItemBalanceSheetXBRLLinkedDataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            ItemBalanceSheetDataSet ds = new ItemBalanceSheetDataSet();
            // The full dataset schema is added to the set that the XML serializer passed in. The
            // complex type returned below only wraps it.
            xs.Add(ds.GetAlrilixSchemaSerializable());
			
			// This slot admits zero or more XML Schema elements, such as an inline schema, and
			// validates them laxly. Setting MaxOccurs to decimal.MaxValue stands for unbounded.
			XmlSchemaAny any = new XmlSchemaAny();
			any.Namespace = XmlSchema.Namespace;
			any.MinOccurs = new decimal(0);
			any.MaxOccurs =  decimal.MaxValue;
			any.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any);

            // Exactly one element from the diffgram namespace is required here. Its MinOccurs is
            // 1, and MaxOccurs keeps its default of 1.
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any1.MinOccurs = new decimal(1);
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);

            // The fixed attributes let a reader find the owning dataset namespace and the table
            // type name. The name must match the one passed to the base constructors.
            XmlSchemaAttribute xmlSchemaAttribute = new XmlSchemaAttribute();
            xmlSchemaAttribute.Name = "namespace";
            xmlSchemaAttribute.FixedValue = ds.Namespace;
            type.Attributes.Add(xmlSchemaAttribute);
            
            XmlSchemaAttribute xmlSchemaAttribute1 = new XmlSchemaAttribute();
            xmlSchemaAttribute1.Name = "tableTypeName";
            xmlSchemaAttribute1.FixedValue = "ItemBalanceSheetXBRLLinked";
            type.Attributes.Add(xmlSchemaAttribute1);
            type.Particle = sequence;
            return type;
        }

        /// <summary>
        /// Restituisce una nuova riga.
        /// </summary>
        public ItemBalanceSheetXBRLLinkedRow NewItemBalanceSheetXBRLLinkedRow() {
            // NewRow only creates a detached row. It joins the table only through
            // AddItemBalanceSheetXBRLLinkedRow or Rows.Add.
            return ((ItemBalanceSheetXBRLLinkedRow)(this.NewRow()));
        }

        /// <summary>
        /// Crea una nuova riga a partire da un dato oggetto DataRowBuilder.
        /// </summary>
        /// <param name="builder">Builder della riga da creare</param>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new ItemBalanceSheetXBRLLinkedRow(builder);
        }

        /// <summary>
        /// Aggiunge una nuova riga.
        /// </summary>
        /// <param name="row">Riga da aggiungere</param>
        public void AddItemBalanceSheetXBRLLinkedRow(ItemBalanceSheetXBRLLinkedRow row) {
            // Adding a row whose key duplicates an existing row fails only if the base has
            // enforced the key as a constraint.
            this.Rows.Add(row);
        }

        /// <summary>
        /// Elimina una riga.
        /// </summary>
        /// <param name="row">Riga eliminata</param>
        public void RemoveItemBalanceSheetXBRLLinkedRow(ItemBalanceSheetXBRLLinkedRow row) {
            // Rows.Remove works like Delete followed by AcceptChanges. The row is discarded rather
            // than left marked Deleted, so no delete is recorded for it.
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// Lancia l'evento di modifica di una riga dopo che una modifica relativa alla DataTable e'
        /// partita ma non e' ancora stata accettata.
        /// </summary>
        /// <param name="e">Arguments of Event</param>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            // The base handler runs first, and the typed event follows only when it has
            // subscribers.
            base.OnRowChanging(e);
            if ((this.ItemBalanceSheetXBRLLinkedRowChanging != null)) {
                // The typed event carries the same row and action as the DataRowChangeEventArgs.
                this.ItemBalanceSheetXBRLLinkedRowChanging(this, new ItemBalanceSheetXBRLLinkedRowChangeEventArgs(((ItemBalanceSheetXBRLLinkedRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Lancia l'evento di modifica di una riga dopo che la modifica e' stata eseguita e accettata.
        /// </summary>
        /// <param name="e">Arguments of Event</param>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ItemBalanceSheetXBRLLinkedRowChanged != null)) {
                this.ItemBalanceSheetXBRLLinkedRowChanged(this, new ItemBalanceSheetXBRLLinkedRowChangeEventArgs(((ItemBalanceSheetXBRLLinkedRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Lancia l'evento di eliminazione di una riga dopo che e' stata inizializzato la cancellazione ma senza che la modifica sia ancora stata accettata.
        /// </summary>
        /// <param name="e">Arguments of Event</param>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ItemBalanceSheetXBRLLinkedRowDeleting != null)) {
                this.ItemBalanceSheetXBRLLinkedRowDeleting(this, new ItemBalanceSheetXBRLLinkedRowChangeEventArgs(((ItemBalanceSheetXBRLLinkedRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Lancia l'evento di eliminazione di una riga dopo che e' stata eliminata e l'operazione accettata.
        /// </summary>
        /// <param name="e">Arguments of Event</param>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ItemBalanceSheetXBRLLinkedRowDeleted != null)) {
                this.ItemBalanceSheetXBRLLinkedRowDeleted(this, new ItemBalanceSheetXBRLLinkedRowChangeEventArgs(((ItemBalanceSheetXBRLLinkedRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Lancia l'evento di modifica di una colonna con campi calcolati dopo che una modifica relativa alla colonna e'
        /// partita ma non e' ancora stata accettata.
        /// </summary>
        /// <param name="e">Arguments of Event</param>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.ItemBalanceSheetXBRLLinkedColumnChanging != null)) {
                // The explicit cast throws InvalidCastException if the column event arguments are
                // not ItemBalanceSheetXBRLLinkedColumnChangeEventArgs.
                this.ItemBalanceSheetXBRLLinkedColumnChanging(this, ((ItemBalanceSheetXBRLLinkedColumnChangeEventArgs) (e)));
            }
        }
        
        /// <summary>
        /// Lancia l'evento di modifica di una colonna con campi calcolati dopo che la modifica e' stata eseguita ed accettata.
        /// </summary>
        /// <param name="e">Arguments of Event</param>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.ItemBalanceSheetXBRLLinkedColumnChanged != null)) {
                // The same cast rule applies after the change, so the arguments must be of the
                // typed derived class.
                this.ItemBalanceSheetXBRLLinkedColumnChanged(this, ((ItemBalanceSheetXBRLLinkedColumnChangeEventArgs) (e)));
            }
        }
    }
}
