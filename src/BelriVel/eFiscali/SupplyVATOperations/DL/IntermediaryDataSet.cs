/*
 * Defines a typed row, two typed event-argument classes and a typed DataTable for a table named
 * "Intermediary", built on the Alrilix framework base classes. The table creates its ten columns
 * in AddBoundColumns and caches each DataColumn in a private field. ConfigureColumns then sets
 * captions, null rules and string lengths, and InitKeys sets a primary key of IntermediaryCode
 * plus VATYear. Each IntermediaryRow keeps a reference to its parent table and reads and writes
 * cells through those cached columns, returning null or a null-converted value for DBNull. Row and
 * column notifications from the base table are raised again as typed events, after the base
 * handlers have run.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.Framework.Business;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.DataProvider;
    
    /// <summary>
    ///Represents the strongly named DataRow class of the Intermediary table.
    ///</summary>
    [Serializable()]
    public class IntermediaryRow : AlrilixDataRow {
        
        /// <summary>
        /// Set once in the constructor, so every property accessor reaches the typed column fields
        /// without casting base.Table each time.
        /// </summary>
        private IntermediaryDataTable _parentTable;
        
        /// <summary>
        /// Costruttore di default
        /// </summary>
        /// <param name="rb"></param>
        protected internal IntermediaryRow(DataRowBuilder rb) : 
                base(rb) {
            // The cast succeeds because NewRowFromBuilder of IntermediaryDataTable is what builds
            // these rows; a builder from any other table type would throw InvalidCastException
            // here.
            this._parentTable = ((IntermediaryDataTable)(base.Table));
        }


        /// <summary>
        /// Restituisce un riferimento alla tabella DataTale padre
        /// </summary>
        public virtual IntermediaryDataTable IntermediaryTable {
            get {
                return this._parentTable;
            }
        }


        /// <summary>
        /// Maps to the FiscalCode column, capped at 20 characters by ConfigureColumns. The setter
        /// writes the value straight into the cell with no checks of its own.
        /// </summary>
        public string FiscalCode {
            get {
                // The IsNull test must come first: casting DBNull.Value to string would throw
                // InvalidCastException, so a null cell is returned as a C# null instead.
                if (this.IsNull(this.IntermediaryTable.FiscalCodeColumn)) {
                    return null;
                } 
                return ((string)(this[this.IntermediaryTable.FiscalCodeColumn]));
            }
            set {
                this[this.IntermediaryTable.FiscalCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Half of the composite primary key set in InitKeys, limited to 10 characters; reads
        /// return null for an empty cell.
        /// </summary>
        public string IntermediaryCode {
            get {
                if (this.IsNull(this.IntermediaryTable.IntermediaryCodeColumn)) {
                    return null;
                } 
                return ((string)(this[this.IntermediaryTable.IntermediaryCodeColumn]));
            }
            set {
                this[this.IntermediaryTable.IntermediaryCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Limited to 80 characters by ConfigureColumns; the null handling is the same as for
        /// FiscalCode.
        /// </summary>
        public string IntermediaryName {
            get {
                if (this.IsNull(this.IntermediaryTable.IntermediaryNameColumn)) {
                    return null;
                } 
                return ((string)(this[this.IntermediaryTable.IntermediaryNameColumn]));
            }
            set {
                this[this.IntermediaryTable.IntermediaryNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Data di creazione
        /// </summary>
        public AlrilixDateTime MadeDate {
            get {
                if (this.IsNull(this.IntermediaryTable.MadeDateColumn)) {
                    // For an empty cell, the typed null string selects AlrilixDateTime's
                    // conversion from string, so that conversion decides what an empty date looks
                    // like to callers.
                    return ((AlrilixDateTime)((string)null));
                } 
                // A non-null cell is cast directly from the stored object, whereas AddBoundColumns
                // declares this column as DateTime.
                return ((AlrilixDateTime)(this[this.IntermediaryTable.MadeDateColumn]));
            }
            set {
                this[this.IntermediaryTable.MadeDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Utente che ha aggiunto la riga
        /// </summary>
        public AlrilixInt MadeUser {
            get {
                if (this.IsNull(this.IntermediaryTable.MadeUserColumn)) {
                    // Same pattern as the dates: a DBNull cell goes through AlrilixInt's
                    // conversion from a null string rather than returning a plain null.
                    return ((AlrilixInt)((string)null));
                } 
                return ((AlrilixInt)(this[this.IntermediaryTable.MadeUserColumn]));
            }
            set {
                this[this.IntermediaryTable.MadeUserColumn] = value;
            }
        }
        
        /// <summary>
        /// Data di update della riga
        /// </summary>
        public AlrilixDateTime UpdateDate {
            get {
                if (this.IsNull(this.IntermediaryTable.UpdateDateColumn)) {
                    return ((AlrilixDateTime)((string)null));
                } 
                return ((AlrilixDateTime)(this[this.IntermediaryTable.UpdateDateColumn]));
            }
            set {
                this[this.IntermediaryTable.UpdateDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Utente che ha eseguito l'update della riga
        /// </summary>
        public AlrilixInt UpdateUser {
            get {
                if (this.IsNull(this.IntermediaryTable.UpdateUserColumn)) {
                    return ((AlrilixInt)((string)null));
                } 
                return ((AlrilixInt)(this[this.IntermediaryTable.UpdateUserColumn]));
            }
            set {
                this[this.IntermediaryTable.UpdateUserColumn] = value;
            }
        }
        
        /// <summary>
        /// Second half of the primary key. The same IntermediaryCode under two different VATYear
        /// values gives two distinct keys, for example ("X", 10) and ("X", 11).
        /// </summary>
        public AlrilixInt VATYear {
            get {
                if (this.IsNull(this.IntermediaryTable.VATYearColumn)) {
                    return ((AlrilixInt)((string)null));
                } 
                return ((AlrilixInt)(this[this.IntermediaryTable.VATYearColumn]));
            }
            set {
                this[this.IntermediaryTable.VATYearColumn] = value;
            }
        }
        
        /// <summary>
        /// Integer column. Like every other column it allows DBNull, and an empty cell goes through
        /// the null-string conversion.
        /// </summary>
        public AlrilixInt CAFNumber {
            get {
                if (this.IsNull(this.IntermediaryTable.CAFNumberColumn)) {
                    return ((AlrilixInt)((string)null));
                } 
                return ((AlrilixInt)(this[this.IntermediaryTable.CAFNumberColumn]));
            }
            set {
                this[this.IntermediaryTable.CAFNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// Binary column read back as the byte array stored in the cell; returns null when the cell
        /// is DBNull.
        /// </summary>
        public byte[] Version {
            get {
                if (this.IsNull(this.IntermediaryTable.VersionColumn)) {
                    return null;
                } 
                return ((byte[])(this[this.IntermediaryTable.VersionColumn]));
            }
            set {
                this[this.IntermediaryTable.VersionColumn] = value;
            }
        }
    }
    
    /// <summary>
    /// Represents the strongly named DataRowChangeEvent class.
    /// </summary>
    [Serializable()]
    public class IntermediaryRowChangeEventArgs : AlrilixDataRowChangeEventArgs {

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="row"></param>
        /// <param name="action"></param>
        public IntermediaryRowChangeEventArgs(IntermediaryRow row, System.Data.DataRowAction action) : 
                base(row, action) {
        }

        /// <summary>
        /// Restituisce la riga attuale
        /// </summary>
        public virtual IntermediaryRow Row {
            get {
                // base.Row holds the row passed to the constructor, which the constructor's
                // parameter type restricts to IntermediaryRow, so this cast cannot fail.
                return ((IntermediaryRow)(base.Row));
            }
        }
    } // Fine della classe IntermediaryRowChangeEventArgs

    /// <summary>
    /// Represents the strongly named DataRowChangeEvent class.
    /// </summary>
    [Serializable()]
    public class IntermediaryColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
        
        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="newValue"></param>
        public IntermediaryColumnChangeEventArgs(IntermediaryRow row, DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }
        
        /// <summary>
        /// Restituisce la riga attuale
        /// </summary>
        public virtual IntermediaryRow Row {
            get {
                // Same typed view as in the row-change args: the constructor accepts only an
                // IntermediaryRow, so the cast back is exact.
                return ((IntermediaryRow)(base.Row));
            }
        }
    } // Fine della classe IntermediaryColumnChangeEventArgs
    
    /// <summary>
    ///Represents the strongly named DataTable class of the Intermediary table.
    ///</summary>
    [Serializable()]
    [XmlSchemaProvider("GetIntermediaryDataTableSchema")]
    public class IntermediaryDataTable : EntityDataTable {
        
        /// <summary>
        /// Cached column references. They are filled by AddBoundColumns, rebound by name in
        /// InitVars and cleared by NullVars. Until one of the first two runs they are null, and any
        /// row property that uses them would fail.
        /// </summary>
        private DataColumn _FiscalCodeColumn;
        private DataColumn _IntermediaryCodeColumn;
        private DataColumn _IntermediaryNameColumn;
        private DataColumn _MadeDateColumn;
        private DataColumn _MadeUserColumn;
        private DataColumn _UpdateDateColumn;
        private DataColumn _UpdateUserColumn;
        private DataColumn _VATYearColumn;
        private DataColumn _CAFNumberColumn;
        private DataColumn _VersionColumn;

        /// <summary>
        /// Costruttore di default
        /// </summary>
        public IntermediaryDataTable() : 
                base("Intermediary") 
        {
        }

        /// <summary>
        /// Questo costruttore è protecte perchè non viene più utilizzato per via dello schema
        /// serializzabile che richiede il costruttore di default
        /// </summary>
        /// <param name="table">DataTable</param>
        protected internal IntermediaryDataTable(DataTable table) : 
            base(table)
        {
        }
        
        /// <summary>
        /// Costruttore usato da .Net per serializzare un AlrilixDataTable (Web Services)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected internal IntermediaryDataTable(System.Runtime.Serialization.SerializationInfo info, 
                                    System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context)
        {
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="doInitClass">Indica se eseguire l'istruzione InitClass del dataset</param>
        public IntermediaryDataTable(bool doInitClass) : 
                base("Intermediary", doInitClass) 
        {
        }
        
        /// <summary>
        /// Restituisce la riga in base al numero
        /// </summary>
        /// <param name="rowNumber"></param>
        public IntermediaryRow this[int rowNumber] 
        {
            get {
                // Typed positional access. The DataRowCollection indexer throws
                // IndexOutOfRangeException for a number outside 0 to Rows.Count - 1.
                return (IntermediaryRow) this.Rows[rowNumber];
            }
        }

        /// <summary>
        /// Restituisce il DataSet attuale
        /// </summary>
        public IntermediaryDataSet ActualDataSet 
        {
            get {
                // Returns null when CurrentEntityDataSet is null; an entity dataset of any other
                // type makes the cast throw.
                return ((IntermediaryDataSet)(this.CurrentEntityDataSet));
            }
        }
        
        /// <summary>
        /// Each column accessor returns its cached field, not a fresh lookup in Columns, so it
        /// stays null until InitClass or InitVars has run.
        /// </summary>
        public DataColumn FiscalCodeColumn {
            get {
                return this._FiscalCodeColumn;
            }
        }
        
        public DataColumn IntermediaryCodeColumn {
            get {
                return this._IntermediaryCodeColumn;
            }
        }
        
        public DataColumn IntermediaryNameColumn {
            get {
                return this._IntermediaryNameColumn;
            }
        }
        
        /// <summary>
        /// Data di creazione
        /// </summary>
        public DataColumn MadeDateColumn {
            get {
                return this._MadeDateColumn;
            }
        }
        
        /// <summary>
        /// Utente che ha aggiunto la riga
        /// </summary>
        public DataColumn MadeUserColumn {
            get {
                return this._MadeUserColumn;
            }
        }
        
        /// <summary>
        /// Data di update della riga
        /// </summary>
        public DataColumn UpdateDateColumn {
            get {
                return this._UpdateDateColumn;
            }
        }
        
        /// <summary>
        /// Utente che ha eseguito l'update della riga
        /// </summary>
        public DataColumn UpdateUserColumn {
            get {
                return this._UpdateUserColumn;
            }
        }
        
        public DataColumn VATYearColumn {
            get {
                return this._VATYearColumn;
            }
        }
        
        public DataColumn CAFNumberColumn {
            get {
                return this._CAFNumberColumn;
            }
        }
        
        public DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }

        // Eventi scatenati dalle righe
        public event IntermediaryRowChangeEventHandler IntermediaryRowChanging;
        
        /// <summary>
        /// All six typed events are raised only after the matching base handler, by the On and Fire
        /// overrides further down.
        /// </summary>
        public event IntermediaryRowChangeEventHandler IntermediaryRowChanged;
        
        public event IntermediaryRowChangeEventHandler IntermediaryRowDeleting;
        
        public event IntermediaryRowChangeEventHandler IntermediaryRowDeleted;

        // Eventi scatenati dalle colonne
        public event IntermediaryColumnChangeEventHandler IntermediaryColumnChanging;
        
        public event IntermediaryColumnChangeEventHandler IntermediaryColumnChanged;
        
        protected override System.Data.DataTable CreateInstance() {
            // DataTable uses CreateInstance when it clones or copies itself, so a copy stays an
            // IntermediaryDataTable named "Intermediary" through the parameterless constructor.
            return new IntermediaryDataTable();
        }

        protected override System.Type GetRowType() {
            // DataTable uses this type when it allocates row arrays, for example from Select, so
            // those arrays can hold IntermediaryRow instances.
            return typeof(BelriVel.eFiscali.SupplyVATOperations.DL.IntermediaryRow);
        }

        // Indica le colonne da utilizzare come chiavi primarie
        public override void InitKeys()
        {
            base.InitKeys();
            // The key names must match the column names added in AddBoundColumns, so InitKeys has
            // to run after the columns exist; InitClass keeps that order.
            this.SetPrimaryKeys(new string[] { "IntermediaryCode", "VATYear" });
        }

        // Initializza le variabili delle singole colonnne (es. _unitCodeColumnVar)
        public override void InitVars()
        {
            // Rebinds the cached fields to columns already in the collection, looked up by name. A
            // name that is not present gives null, which ConfigureColumns tolerates but the row
            // properties do not.
            this._FiscalCodeColumn = this.Columns["FiscalCode"];
            this._IntermediaryCodeColumn = this.Columns["IntermediaryCode"];
            this._IntermediaryNameColumn = this.Columns["IntermediaryName"];
            this._MadeDateColumn = this.Columns["MadeDate"];
            this._MadeUserColumn = this.Columns["MadeUser"];
            this._UpdateDateColumn = this.Columns["UpdateDate"];
            this._UpdateUserColumn = this.Columns["UpdateUser"];
            this._VATYearColumn = this.Columns["VATYear"];
            this._CAFNumberColumn = this.Columns["CAFNumber"];
            this._VersionColumn = this.Columns["Version"];
        }

        // Annulla le colonne
        public override void NullVars() {
            // Drops every cached reference. Row properties will then fail until InitVars or
            // InitClass fills the fields again.
            this._FiscalCodeColumn = null;
            this._IntermediaryCodeColumn = null;
            this._IntermediaryNameColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._VATYearColumn = null;
            this._CAFNumberColumn = null;
            this._VersionColumn = null;
        }

        public override void InitClass() {
            // ***** ATTENZIONE ******
            // Il generatore di codice non sa quali colonne sono UnboundColumns quindi
            // Se aggiungo nuove colonne è meglio che lo faccio manualmente prima di AddBoundColumns       
            this.AddUnboundColumns();
            // Bound columns are added after the unbound ones. Their insertion order sets the
            // ordinals, from FiscalCode at 0 to Version at 9.
            this.AddBoundColumns();
            // Must follow AddBoundColumns, because it configures the fields that method has just
            // assigned; run earlier, every null check would skip.
            this.ConfigureColumns();
            // Keys come last, once all the columns they name are in the collection.
            InitKeys();
        }
        
        // Configura ciascuna colonna
        public override void ConfigureColumns() {
            // Each block is guarded so that configuration is skipped for any column whose field is
            // still null, instead of throwing.
            if ((this._FiscalCodeColumn != null)) {
                this._FiscalCodeColumn.AllowDBNull = true;
                this._FiscalCodeColumn.Caption = "Codice fiscale";
                this._FiscalCodeColumn.DefaultValue = null;
                // DataColumn rejects longer strings on assignment with an ArgumentException: a
                // 21-character fiscal code fails, 20 characters are accepted.
                this._FiscalCodeColumn.MaxLength = 20;
            }
            if ((this._IntermediaryCodeColumn != null)) {
                this._IntermediaryCodeColumn.AllowDBNull = true;
                this._IntermediaryCodeColumn.Caption = "Codice intermediario";
                this._IntermediaryCodeColumn.DefaultValue = null;
                // Ten characters at most for this key column; an 11-character code is rejected
                // when it is assigned.
                this._IntermediaryCodeColumn.MaxLength = 10;
            }
            if ((this._IntermediaryNameColumn != null)) {
                this._IntermediaryNameColumn.AllowDBNull = true;
                this._IntermediaryNameColumn.Caption = "Denominazione";
                this._IntermediaryNameColumn.DefaultValue = null;
                // Eighty characters at most. The caption is the label a bound grid or form would
                // show for this column.
                this._IntermediaryNameColumn.MaxLength = 80;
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
                this._UpdateDateColumn.Caption = "Data modifica";
                this._UpdateDateColumn.DefaultValue = null;
            }
            if ((this._UpdateUserColumn != null)) {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente modifica";
                this._UpdateUserColumn.DefaultValue = null;
            }
            if ((this._VATYearColumn != null)) {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno";
                this._VATYearColumn.DefaultValue = null;
            }
            if ((this._CAFNumberColumn != null)) {
                this._CAFNumberColumn.AllowDBNull = true;
                this._CAFNumberColumn.Caption = "N. iscrizione all\'albo CAF";
                this._CAFNumberColumn.DefaultValue = null;
            }
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                // With no caption set, DataColumn.Caption falls back to the column name, so this
                // column reports "Version".
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }

        // Aggiunge le colonne
        public override void AddUnboundColumns() {
        }

        // Aggiunge le colonne
        public override void AddBoundColumns() {
            // MappingType.Element writes each value as a child XML element of the row; the null
            // third argument means no computed expression.
            this._FiscalCodeColumn = new DataColumn("FiscalCode", typeof(String), null, MappingType.Element);
            this.Columns.Add(this._FiscalCodeColumn);

            this._IntermediaryCodeColumn = new DataColumn("IntermediaryCode", typeof(String), null, MappingType.Element);
            this.Columns.Add(this._IntermediaryCodeColumn);

            this._IntermediaryNameColumn = new DataColumn("IntermediaryName", typeof(String), null, MappingType.Element);
            this.Columns.Add(this._IntermediaryNameColumn);

            // The audit columns are stored as DateTime and int at the DataTable level, while the
            // row exposes them through AlrilixDateTime and AlrilixInt.
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, MappingType.Element);
            this.Columns.Add(this._MadeDateColumn);

            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
            this.Columns.Add(this._MadeUserColumn);

            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, MappingType.Element);
            this.Columns.Add(this._UpdateDateColumn);
            
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
            this.Columns.Add(this._UpdateUserColumn);
            
            this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, MappingType.Element);
            this.Columns.Add(this._VATYearColumn);
            
            this._CAFNumberColumn = new DataColumn("CAFNumber", typeof(int), null, MappingType.Element);
            this.Columns.Add(this._CAFNumberColumn);
            
            // The byte[] column holds the Version value as raw bytes; no caption or length limit
            // is applied by ConfigureColumns.
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
            this.Columns.Add(this._VersionColumn);
        }

        /// <summary>
        /// Usato da .Net per ottenere lo schema
        /// </summary>
        /// <param name="xs"></param>
        /// <returns></returns>
        public static XmlSchemaComplexType GetIntermediaryDataTableSchema(XmlSchemaSet xs) {
            // Named by the XmlSchemaProvider attribute on the class, so XmlSerializer calls it to
            // describe this table. It adds the whole dataset schema to the set, then returns a
            // type made of any schema elements followed by one diffgram element, plus two fixed
            // attributes.
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A fresh dataset is built on every call, only to obtain its schema and Namespace
            // value.
            IntermediaryDataSet ds = new IntermediaryDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            // decimal.MaxValue is how the schema object model expresses an unbounded maxOccurs, so
            // any number of schema elements may precede the diffgram.
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // The diffgram part is required exactly once: minOccurs is 1 and maxOccurs keeps its
            // default of 1.
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            // Fixing the namespace attribute to the dataset's own Namespace ties the table's
            // schema type to its dataset.
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            // The fixed tableTypeName value matches the name passed to the base constructor,
            // "Intermediary".
            attribute2.FixedValue = "Intermediary";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }

        /// <summary>
        /// Costruisce un nuovo IntermediaryRow
        /// </summary>
        /// <returns></returns>
        public IntermediaryRow NewIntermediaryRow() {
            // NewRow routes through NewRowFromBuilder, so the cast always holds. The row stays
            // detached until AddIntermediaryRow is called.
            return ((IntermediaryRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Costruisce un nuovo row dato un builder
        /// </summary>
        /// <param name="builder"></param>
        /// <returns></returns>
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            // Every row this table creates goes through here, which is what lets the row
            // constructor and all the event overrides cast to IntermediaryRow.
            return new IntermediaryRow(builder);
        }
        
        /// <summary>
        /// Aggiunge una riga alla tabella
        /// </summary>
        /// <param name="row"></param>
        public void AddIntermediaryRow(IntermediaryRow row) {
            // The DataRowCollection rejects a row that already belongs to a table, and a row that
            // violates the primary key once that key is in force.
            this.Rows.Add(row);
        }

        /// <summary>
        /// Rimuove la riga alla tabella
        /// </summary>
        /// <param name="row"></param>
        public void RemoveIntermediaryRow(IntermediaryRow row) {
            // DataRowCollection.Remove takes the row out of the collection without leaving it in
            // the Deleted state, so no pending deletion is recorded for it, unlike DataRow.Delete.
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Metodo esposto per utilizzare l'evento RowChanging
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            // The base handler runs first, so plain RowChanging subscribers see the change before
            // the typed event. The typed args wrap the same row and action.
            base.OnRowChanging(e);
            if ((this.IntermediaryRowChanging != null)) {
                this.IntermediaryRowChanging(this, new IntermediaryRowChangeEventArgs(((IntermediaryRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Metodo esposto per utilizzare l'evento RowChanged
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            // Same ordering as RowChanging: base notification first, then the typed
            // IntermediaryRowChanged event, raised only when it has subscribers.
            base.OnRowChanged(e);
            if ((this.IntermediaryRowChanged != null)) {
                this.IntermediaryRowChanged(this, new IntermediaryRowChangeEventArgs(((IntermediaryRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Lancia un evento prima della cancellazione di una riga
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            // Raised before the deletion takes effect, base notification first, with the row
            // wrapped in typed args.
            base.OnRowDeleting(e);
            if ((this.IntermediaryRowDeleting != null)) {
                this.IntermediaryRowDeleting(this, new IntermediaryRowChangeEventArgs(((IntermediaryRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Lancia un evento dopo la cancellazione di una riga
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            // Raised after deletion, so the row is in the Deleted state and reading its current
            // values throws DeletedRowInaccessibleException.
            base.OnRowDeleted(e);
            if ((this.IntermediaryRowDeleted != null)) {
                this.IntermediaryRowDeleted(this, new IntermediaryRowChangeEventArgs(((IntermediaryRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Passes the incoming args on unchanged, cast to the typed class; args of any other
        /// AlrilixDataColumnChangeEventArgs subtype would make the cast throw InvalidCastException.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.IntermediaryColumnChanging != null)) {
                this.IntermediaryColumnChanging(this, ((IntermediaryColumnChangeEventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Mirror of FireColumnChanging: base notification first, then the typed
        /// IntermediaryColumnChanged event with the same cast args object.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.IntermediaryColumnChanged != null)) {
                this.IntermediaryColumnChanged(this, ((IntermediaryColumnChangeEventArgs)(e)));
            }
        }
        
    } // Fine della classe IntermediaryDataTable
} // Fine de namespace DL
