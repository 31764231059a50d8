/*
 * Defines a typed ADO.NET table of heading rows keyed by a field code and a table code. Each row
 * property reads its cell and turns DBNull into null or into the Null value of the framework
 * types. The table builds itself in InitClass: it adds the bound columns, then applies per-column
 * settings, then sets the key. It caches each DataColumn in a field that the row properties and
 * ConfigureColumns read; InitVars refills those fields by name and NullVars clears them. Row and
 * column notifications are re-raised as typed events after the inherited handling, and a static
 * method describes the table to XmlSerializer as an inline schema followed by a diffgram.
 */
namespace BelriVel.eFiscali.XBRL.DL {
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.Framework.BaseTypes;
    
    
    /// <summary>
    ///Represents the strongly named DataRow class of the custom 'FieldStructureHeadingDataTable' DataTable.
    ///</summary>
    /// <relation>
    /// TableName: FieldBaseStructure_FieldStructureHeading
    ///ParentTableName: FieldBaseStructure
    ///ParentColumnName: FieldCode
    ///ChildTableName: FieldStructureHeading
    ///ChildColumnName: FieldCode
    /// </relation>
    /// <relation>
    /// TableName: TableStructure_FieldStructureHeading
    ///ParentTableName: TableStructure
    ///ParentColumnName: TableCode
    ///ChildTableName: FieldStructureHeading
    ///ChildColumnName: TableCode
    /// </relation>
    [global::System.Serializable()]
    public class FieldStructureHeadingRow : AlrilixDataRow {
        /// <summary>
        /// Set once in the constructor from the row's own Table, so every property below finds its
        /// DataColumn through this cached typed reference instead of casting Table on each access.
        /// </summary>
        private FieldStructureHeadingDataTable _parentTable;
        
        /// <summary>
        /// Rows come from NewRowFromBuilder on this table type, so the cast of Table to
        /// FieldStructureHeadingDataTable matches the table that built the row.
        /// </summary>
        protected internal FieldStructureHeadingRow(DataRowBuilder rb) : 
                base(rb) {
            _parentTable = ((FieldStructureHeadingDataTable)(this.Table));
        }
        
        /// <summary>
        /// Every column property goes through this virtual getter to find its column, so a subclass
        /// that overrides it changes where all of them read and write.
        /// </summary>
        public virtual FieldStructureHeadingDataTable FieldStructureHeadingTable {
            get {
                return _parentTable;
            }
        }
        
        /// <summary>
        /// A DBNull cell reads as AlrilixInt.Null rather than throwing, so callers test the result
        /// for Null; otherwise the value from the row indexer is cast to AlrilixInt.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt FieldCharacterNumber {
            get {
                if (this.IsNull(this.FieldStructureHeadingTable.FieldCharacterNumberColumn)) {
                    return BelriVel.Framework.BaseTypes.AlrilixInt.Null;
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.FieldStructureHeadingTable.FieldCharacterNumberColumn]));
                }
            }
            set {
                // The default of 1 from ConfigureColumns only fills rows made by NewRow; assigning
                // here replaces it.
                this[this.FieldStructureHeadingTable.FieldCharacterNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// One half of the key set in InitKeys, together with TableCode. A DBNull cell reads as
        /// null, and ConfigureColumns caps the column at 30 characters.
        /// </summary>
        public string FieldCode {
            get {
                if (this.IsNull(this.FieldStructureHeadingTable.FieldCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.FieldStructureHeadingTable.FieldCodeColumn]));
                }
            }
            set {
                this[this.FieldStructureHeadingTable.FieldCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// DBNull reads back as null, so an empty label and a missing one stay distinguishable; the
        /// column is capped at 60 characters.
        /// </summary>
        public string LabelDescription {
            get {
                if (this.IsNull(this.FieldStructureHeadingTable.LabelDescriptionColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.FieldStructureHeadingTable.LabelDescriptionColumn]));
                }
            }
            set {
                this[this.FieldStructureHeadingTable.LabelDescriptionColumn] = value;
            }
        }
        
        /// <summary>
        /// Backed by a plain DateTime column; a DBNull cell reads as AlrilixDateTime.Null, and
        /// other values are cast from what the row indexer returns.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate {
            get {
                if (this.IsNull(this.FieldStructureHeadingTable.MadeDateColumn)) {
                    return BelriVel.Framework.BaseTypes.AlrilixDateTime.Null;
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.FieldStructureHeadingTable.MadeDateColumn]));
                }
            }
            set {
                this[this.FieldStructureHeadingTable.MadeDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Follows the same pattern as FieldCharacterNumber: DBNull maps to AlrilixInt.Null, and
        /// other values are cast from the int column.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser {
            get {
                if (this.IsNull(this.FieldStructureHeadingTable.MadeUserColumn)) {
                    return BelriVel.Framework.BaseTypes.AlrilixInt.Null;
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.FieldStructureHeadingTable.MadeUserColumn]));
                }
            }
            set {
                this[this.FieldStructureHeadingTable.MadeUserColumn] = value;
            }
        }
        
        /// <summary>
        /// New rows start at 1 through the column default set in ConfigureColumns; a DBNull cell
        /// still reads as AlrilixInt.Null.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt OrderNumber {
            get {
                if (this.IsNull(this.FieldStructureHeadingTable.OrderNumberColumn)) {
                    return BelriVel.Framework.BaseTypes.AlrilixInt.Null;
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.FieldStructureHeadingTable.OrderNumberColumn]));
                }
            }
            set {
                this[this.FieldStructureHeadingTable.OrderNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// The second half of the key from InitKeys. The pair matters: FieldCode A with TableCode
        /// T1 and FieldCode A with TableCode T2 form two different key values.
        /// </summary>
        public string TableCode {
            get {
                if (this.IsNull(this.FieldStructureHeadingTable.TableCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.FieldStructureHeadingTable.TableCodeColumn]));
                }
            }
            set {
                this[this.FieldStructureHeadingTable.TableCodeColumn] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate {
            get {
                if (this.IsNull(this.FieldStructureHeadingTable.UpdateDateColumn)) {
                    return BelriVel.Framework.BaseTypes.AlrilixDateTime.Null;
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.FieldStructureHeadingTable.UpdateDateColumn]));
                }
            }
            set {
                this[this.FieldStructureHeadingTable.UpdateDateColumn] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser {
            get {
                if (this.IsNull(this.FieldStructureHeadingTable.UpdateUserColumn)) {
                    return BelriVel.Framework.BaseTypes.AlrilixInt.Null;
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.FieldStructureHeadingTable.UpdateUserColumn]));
                }
            }
            set {
                this[this.FieldStructureHeadingTable.UpdateUserColumn] = value;
            }
        }
        
        /// <summary>
        /// Capped at 60 characters, like LabelDescription; DBNull reads as null.
        /// </summary>
        public string FieldDescription {
            get {
                if (this.IsNull(this.FieldStructureHeadingTable.FieldDescriptionColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.FieldStructureHeadingTable.FieldDescriptionColumn]));
                }
            }
            set {
                this[this.FieldStructureHeadingTable.FieldDescriptionColumn] = value;
            }
        }
        
        /// <summary>
        /// A binary column; a DBNull cell reads as null, so callers must check for null before
        /// using the bytes.
        /// </summary>
        public byte[] Version {
            get {
                if (this.IsNull(this.FieldStructureHeadingTable.VersionColumn)) {
                    return null;
                }
                else {
                    return ((byte[])(this[this.FieldStructureHeadingTable.VersionColumn]));
                }
            }
            set {
                this[this.FieldStructureHeadingTable.VersionColumn] = value;
            }
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow change event arguments class of the custom 'FieldStructureHeadingDataTable'.
    ///</summary>
    [global::System.Serializable()]
    public class FieldStructureHeadingRowChangeEventArgs : AlrilixDataRowChangeEventArgs {
        
        public FieldStructureHeadingRowChangeEventArgs(FieldStructureHeadingRow row, DataRowAction action) : 
                base(row, action) {
        }
        
        /// <summary>
        /// Hides the base Row with the typed row. The cast holds because the constructor accepts
        /// only a FieldStructureHeadingRow.
        /// </summary>
        public virtual FieldStructureHeadingRow Row {
            get {
                return (FieldStructureHeadingRow)(((System.Data.DataRow)(base.Row)));
            }
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow column change event arguments class of the custom 'FieldStructureHeadingDataTable'.
    ///</summary>
    [global::System.Serializable()]
    public class FieldStructureHeadingColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
        public FieldStructureHeadingColumnChangeEventArgs(FieldStructureHeadingRow row, 
                DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }
        
        /// <summary>
        /// Uses the same typed cast as the row event args; here the constructor's row parameter is
        /// likewise typed.
        /// </summary>
        public virtual FieldStructureHeadingRow Row {
            get {
                return (FieldStructureHeadingRow)(((System.Data.DataRow)(base.Row)));
            }
        }
    }

    /// <summary>
    ///Represents the strongly named DataTable class of the custom 'FieldStructureHeadingDataTable'.
    ///</summary>
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetFieldStructureHeadingDataTableSchema")]
    [global::System.Serializable()]
    public class FieldStructureHeadingDataTable : EntityDataTable {
        
        /// <summary>
        /// Each column field stays null until AddBoundColumns or InitVars assigns it, and NullVars
        /// sets it back to null; ConfigureColumns checks for null before touching a column.
        /// </summary>
        private DataColumn _FieldCharacterNumberColumn;
        
        private DataColumn _FieldCodeColumn;
        
        private DataColumn _LabelDescriptionColumn;
        
        private DataColumn _MadeDateColumn;
        
        private DataColumn _MadeUserColumn;
        
        private DataColumn _OrderNumberColumn;
        
        private DataColumn _TableCodeColumn;
        
        private DataColumn _UpdateDateColumn;
        
        private DataColumn _UpdateUserColumn;
        
        private DataColumn _FieldDescriptionColumn;
        
        private DataColumn _VersionColumn;
        
        /// <summary>
        /// Names the table FieldStructureHeading, which is the same name the schema provider fixes
        /// in its tableTypeName attribute.
        /// </summary>
        public FieldStructureHeadingDataTable() : 
                base("FieldStructureHeading") {
        }
        
        protected internal FieldStructureHeadingDataTable(DataTable table) : 
                base(table) {
        }
        
        /// <summary>
        /// This constructor is needed because the class is marked Serializable; the serialized
        /// state goes straight to the base constructor.
        /// </summary>
        protected internal FieldStructureHeadingDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
		/// <summary>
		/// Passes doInitClass on to the base constructor together with the table name.
		/// </summary>
		public FieldStructureHeadingDataTable(bool doInitClass) : 
				base("FieldStructureHeading", doInitClass) {
		}
        
        /// <summary>
        /// Casts the untyped row at that position. An index outside 0 to Rows.Count - 1 throws
        /// IndexOutOfRangeException from the Rows collection.
        /// </summary>
        public FieldStructureHeadingRow this[int rowNumber] {
            get {
                return ((FieldStructureHeadingRow)(this.Rows[rowNumber]));
            }
        }
        
        /// <summary>
        /// Casts the owning entity data set. The result is null when CurrentEntityDataSet is null,
        /// and the cast throws if the owner is another data set type.
        /// </summary>
        public FieldStructureHeadingDataSet ActualDataSet {
            get {
                return ((FieldStructureHeadingDataSet)(this.CurrentEntityDataSet));
            }
        }
        
        /// <summary>
        /// Each column property returns its cached field, which is null before AddBoundColumns or
        /// InitVars has run and after NullVars.
        /// </summary>
        public DataColumn FieldCharacterNumberColumn {
            get {
                return _FieldCharacterNumberColumn;
            }
        }
        
        public DataColumn FieldCodeColumn {
            get {
                return _FieldCodeColumn;
            }
        }
        
        public DataColumn LabelDescriptionColumn {
            get {
                return _LabelDescriptionColumn;
            }
        }
        
        public DataColumn MadeDateColumn {
            get {
                return _MadeDateColumn;
            }
        }
        
        public DataColumn MadeUserColumn {
            get {
                return _MadeUserColumn;
            }
        }
        
        public DataColumn OrderNumberColumn {
            get {
                return _OrderNumberColumn;
            }
        }
        
        public DataColumn TableCodeColumn {
            get {
                return _TableCodeColumn;
            }
        }
        
        public DataColumn UpdateDateColumn {
            get {
                return _UpdateDateColumn;
            }
        }
        
        public DataColumn UpdateUserColumn {
            get {
                return _UpdateUserColumn;
            }
        }
        
        public DataColumn FieldDescriptionColumn {
            get {
                return _FieldDescriptionColumn;
            }
        }
        
        public DataColumn VersionColumn {
            get {
                return _VersionColumn;
            }
        }
        
        /// <summary>
        /// These typed events are raised by the On and Fire overrides below, each after the
        /// inherited handling for the same change.
        /// </summary>
        public event FieldStructureHeadingRowChangeEventHandler FieldStructureHeadingRowChanging;
        
        public event FieldStructureHeadingRowChangeEventHandler FieldStructureHeadingRowChanged;
        
        public event FieldStructureHeadingRowChangeEventHandler FieldStructureHeadingRowDeleting;
        
        public event FieldStructureHeadingRowChangeEventHandler FieldStructureHeadingRowDeleted;
        
        public event FieldStructureHeadingColumnChangeEventHandler FieldStructureHeadingColumnChanging;
        
        public event FieldStructureHeadingColumnChangeEventHandler FieldStructureHeadingColumnChanged;
        
        /// <summary>
        /// DataTable calls this when it needs a fresh table of the same type, as in Clone or Copy,
        /// so copies stay FieldStructureHeadingDataTable instances.
        /// </summary>
        protected override DataTable CreateInstance() {
            return (new FieldStructureHeadingDataTable());
        }
        
        /// <summary>
        /// Tells DataTable which row class this table uses; it must agree with what
        /// NewRowFromBuilder creates.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(FieldStructureHeadingRow);
        }
        
        /// <summary>
        /// The inherited keys are set first, and then the key is given as FieldCode followed by
        /// TableCode, by column name, so both columns must already exist.
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            this.SetPrimaryKeys(new string[] { "FieldCode", "TableCode"});
        }
        
        /// <summary>
        /// Re-reads each column field by name from the existing Columns collection. A name that is
        /// not there leaves its field null, because the collection's string indexer returns null
        /// for a missing name.
        /// </summary>
        public override void InitVars() {
            _FieldCharacterNumberColumn = base.Columns["FieldCharacterNumber"];
            _FieldCodeColumn = base.Columns["FieldCode"];
            _LabelDescriptionColumn = base.Columns["LabelDescription"];
            _MadeDateColumn = base.Columns["MadeDate"];
            _MadeUserColumn = base.Columns["MadeUser"];
            _OrderNumberColumn = base.Columns["OrderNumber"];
            _TableCodeColumn = base.Columns["TableCode"];
            _UpdateDateColumn = base.Columns["UpdateDate"];
            _UpdateUserColumn = base.Columns["UpdateUser"];
            _FieldDescriptionColumn = base.Columns["FieldDescription"];
            _VersionColumn = base.Columns["Version"];
        }

        /// <summary>
        /// Clears every cached column. Afterwards ConfigureColumns skips every block until the
        /// fields are set again by AddBoundColumns or InitVars.
        /// </summary>
        public override void NullVars() {
             _FieldCharacterNumberColumn = null;
             _FieldCodeColumn = null;
             _LabelDescriptionColumn = null;
             _MadeDateColumn = null;
             _MadeUserColumn = null;
             _OrderNumberColumn = null;
             _TableCodeColumn = null;
             _UpdateDateColumn = null;
             _UpdateUserColumn = null;
             _FieldDescriptionColumn = null;
             _VersionColumn = null;
        }

		/// <summary>
		/// Order matters here. ConfigureColumns only touches columns whose fields are set, so it
		/// must follow AddBoundColumns, and the key is set last, on columns that already exist.
		/// </summary>
		public override void InitClass() {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }

        /// <summary>
        /// Each block is guarded, so a column missing after InitVars is skipped instead of raising
        /// a NullReferenceException. Every column is left nullable here, and each gets a display
        /// caption.
        /// </summary>
        public override void ConfigureColumns() {
            if ((null != _FieldCharacterNumberColumn)) {
                _FieldCharacterNumberColumn.AllowDBNull = true;
                _FieldCharacterNumberColumn.Caption = "Numero caratteri campo";
                // AlrilixInt.Parse turns the text 1 into the default for new rows; OrderNumber
                // uses the same default.
                _FieldCharacterNumberColumn.DefaultValue = AlrilixInt.Parse("1");
            }
            if ((null != _FieldCodeColumn)) {
                _FieldCodeColumn.AllowDBNull = true;
                _FieldCodeColumn.Caption = "Codice campo";
                _FieldCodeColumn.DefaultValue = null;
                // DataColumn.MaxLength limits string length: assigning a 31-character code raises
                // an ArgumentException, and TableCode has the same 30-character limit.
                _FieldCodeColumn.MaxLength = 30;
            }
            if ((null != _LabelDescriptionColumn)) {
                _LabelDescriptionColumn.AllowDBNull = true;
                _LabelDescriptionColumn.Caption = "Descrizione label";
                _LabelDescriptionColumn.DefaultValue = null;
                // LabelDescription and FieldDescription both accept up to 60 characters.
                _LabelDescriptionColumn.MaxLength = 60;
            }
            if ((null != _MadeDateColumn)) {
                _MadeDateColumn.AllowDBNull = true;
                _MadeDateColumn.Caption = "Data di creazione";
                _MadeDateColumn.DefaultValue = null;
            }
            if ((null != _MadeUserColumn)) {
                _MadeUserColumn.AllowDBNull = true;
                _MadeUserColumn.Caption = "Utente di creazione";
                _MadeUserColumn.DefaultValue = null;
            }
            if ((null != _OrderNumberColumn)) {
                _OrderNumberColumn.AllowDBNull = true;
                _OrderNumberColumn.Caption = "Numero ordine";
                _OrderNumberColumn.DefaultValue = AlrilixInt.Parse("1");
            }
            if ((null != _TableCodeColumn)) {
                _TableCodeColumn.AllowDBNull = true;
                _TableCodeColumn.Caption = "Codice tabella";
                _TableCodeColumn.DefaultValue = null;
                _TableCodeColumn.MaxLength = 30;
            }
            if ((null != _UpdateDateColumn)) {
                _UpdateDateColumn.AllowDBNull = true;
                _UpdateDateColumn.Caption = "Data di modifica";
                _UpdateDateColumn.DefaultValue = null;
            }
            if ((null != _UpdateUserColumn)) {
                _UpdateUserColumn.AllowDBNull = true;
                _UpdateUserColumn.Caption = "Utente di modifica";
                _UpdateUserColumn.DefaultValue = null;
            }
            if ((null != _FieldDescriptionColumn)) {
                _FieldDescriptionColumn.AllowDBNull = true;
                _FieldDescriptionColumn.Caption = "Dato da stampare";
                _FieldDescriptionColumn.DefaultValue = null;
                _FieldDescriptionColumn.MaxLength = 60;
            }
            if ((null != _VersionColumn)) {
                _VersionColumn.AllowDBNull = true;
                // Version is the only column given a null caption.
                _VersionColumn.Caption = null;
                _VersionColumn.DefaultValue = null;
            }
        }
        
        /// <summary>
        /// Add the unbound columns to the current AlrilixDataTableObject instance.
        /// </summary>
        public override void AddUnboundColumns() {

        }
        
        /// <summary>
        /// Add bound columns to the current AlrilixDataTableObject instance.
        /// </summary>
        public override void AddBoundColumns() {
            // Each column is created, stored in its field and added in turn, so the table's column
            // order follows this list. Calling this a second time fails, because Columns.Add
            // rejects a duplicate column name with a DuplicateNameException.
            this._FieldCharacterNumberColumn = new DataColumn("FieldCharacterNumber", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FieldCharacterNumberColumn);
            this._FieldCodeColumn = new DataColumn("FieldCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FieldCodeColumn);
            this._LabelDescriptionColumn = new DataColumn("LabelDescription", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._LabelDescriptionColumn);
            // Dates and integers are stored as plain DateTime and int columns, while the row
            // properties expose them as AlrilixDateTime and AlrilixInt.
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._OrderNumberColumn = new DataColumn("OrderNumber", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._OrderNumberColumn);
            this._TableCodeColumn = new DataColumn("TableCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TableCodeColumn);
            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._FieldDescriptionColumn = new DataColumn("FieldDescription", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FieldDescriptionColumn);
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
        }
        
        /// <summary>
        /// Gets the TableSchema for this DataTable
        /// </summary>
        /// <param name="xs">The set of xml schemas to be added to.</param>
        /// <returns>The XmlSchemaComplexType representing the schema for this DatatTable</returns>
        public static System.Xml.Schema.XmlSchemaComplexType GetFieldStructureHeadingDataTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
            // XmlSerializer calls this through the XmlSchemaProvider attribute on the class. It
            // adds the data set's schema to xs and returns a complex type whose content is any XSD
            // content followed by a diffgram.
            System.Xml.Schema.XmlSchemaComplexType type = new XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A new data set is built on every call, used only for its serializable schema and its
            // Namespace.
            FieldStructureHeadingDataSet ds = new FieldStructureHeadingDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            System.Xml.Schema.XmlSchemaAny any1 = new XmlSchemaAny();
            // Zero or more lax elements from the XML Schema namespace allow an inline schema. In
            // System.Xml.Schema, a MaxOccurs of decimal.MaxValue means unbounded.
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            System.Xml.Schema.XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // MinOccurs is 1 and MaxOccurs keeps its default of 1, so exactly one diffgram element
            // is required after the optional schema.
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            System.Xml.Schema.XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            // The fixed attributes pin the namespace to the data set's own and the type name to
            // FieldStructureHeading, matching the name used by the default constructor.
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            System.Xml.Schema.XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "FieldStructureHeading";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// NewRow builds the row through NewRowFromBuilder, so the cast succeeds. The new row is
        /// detached and carries the column defaults; it joins the table only through
        /// AddFieldStructureHeadingRow.
        /// </summary>
        public FieldStructureHeadingRow NewFieldStructureHeadingRow() {
            return ((FieldStructureHeadingRow)(this.NewRow()));
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new FieldStructureHeadingRow(builder);
        }
        
        /// <summary>
        /// Rows.Add throws if the row already belongs to a table, this one included.
        /// </summary>
        public void AddFieldStructureHeadingRow(FieldStructureHeadingRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Rows.Remove drops the row outright instead of marking it Deleted, so a later update of
        /// the table sees no deletion for it; calling the row's Delete keeps that.
        /// </summary>
        public void RemoveFieldStructureHeadingRow(FieldStructureHeadingRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// The inherited handling runs first; then the typed event gets new args that wrap the same
        /// row and action. The row cast holds because this table builds only
        /// FieldStructureHeadingRow instances.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.FieldStructureHeadingRowChanging != null)) {
                this.FieldStructureHeadingRowChanging(this, new FieldStructureHeadingRowChangeEventArgs(((FieldStructureHeadingRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.FieldStructureHeadingRowChanged != null)) {
                this.FieldStructureHeadingRowChanged(this, new FieldStructureHeadingRowChangeEventArgs(((FieldStructureHeadingRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// The row is still in the table and readable here, so handlers can inspect its current
        /// values before the delete happens.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.FieldStructureHeadingRowDeleting != null)) {
                this.FieldStructureHeadingRowDeleting(this, new FieldStructureHeadingRowChangeEventArgs(((FieldStructureHeadingRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// For a row that existed before the delete, the row is now Deleted, so reading its current
        /// values throws DeletedRowInaccessibleException; handlers must read the Original version.
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.FieldStructureHeadingRowDeleted != null)) {
                this.FieldStructureHeadingRowDeleted(this, new FieldStructureHeadingRowChangeEventArgs(((FieldStructureHeadingRow)(e.Row)), e.Action));
            }
        }

		/// <summary>
		/// Unlike the row events, no new args are built: the incoming object is cast directly, so
		/// it must already be a FieldStructureHeadingColumnChangeEventArgs or the cast throws
		/// InvalidCastException.
		/// </summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
			base.FireColumnChanging (e);
			if ((this.FieldStructureHeadingColumnChanging != null)) {
				this.FieldStructureHeadingColumnChanging(this, ((FieldStructureHeadingColumnChangeEventArgs)(e)));
			}
		}
        
        /// <summary>
        /// Runs after the change has been handled by the base; it uses the same direct cast of the
        /// args as FireColumnChanging.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.FieldStructureHeadingColumnChanged != null)) {
                this.FieldStructureHeadingColumnChanged(this, ((FieldStructureHeadingColumnChangeEventArgs)(e)));
            }
        }
    }
}
