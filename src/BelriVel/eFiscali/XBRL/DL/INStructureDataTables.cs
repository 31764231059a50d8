/*
 * Defines a strongly typed ADO.NET table named "INStructureRows" with nineteen columns of tag
 * data: names, values, parent names, taxonomy, structure and chart codes, dictionary fields,
 * ordering, audit stamps and a byte-array version. InitClass builds the schema in a fixed order.
 * First AddBoundColumns creates the columns and caches each one in a field, then ConfigureColumns
 * sets captions, nullability, defaults and length limits, and InitKeys declares a four-column
 * composite key. InitVars and NullVars re-bind or clear the cached column fields for tables whose
 * columns already exist. The rest of the class supplies typed rows, typed change events and an XML
 * schema hook so the table serializes as a self-describing diffgram.
 */
namespace BelriVel.eFiscali.XBRL.DL {
    using BelriVel.Framework.Business;
    using BelriVel.Framework.DataProvider;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProvider("GetINStructureRowsDataTableSchema")]
    public class INStructureRowsDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {

        /// <summary>
        /// Each column field below is assigned by AddBoundColumns when the columns are created, or
        /// by InitVars when the columns already exist. NullVars resets them to null, and
        /// ConfigureColumns skips any field that is still null.
        /// </summary>
        private DataColumn _MadeDateColumn;

        private DataColumn _MadeUserColumn;

        private DataColumn _ParentTagNameColumn;

        private DataColumn _TagNameColumn;

        private DataColumn _TagValueColumn;

        private DataColumn _TaxonomyCodeColumn;

        private DataColumn _UpdateDateColumn;

        private DataColumn _UpdateUserColumn;

        private DataColumn _OrderNumberColumn;

        private DataColumn _RowIdColumn;

        private DataColumn _LinkedChartIdColumn;

        private DataColumn _ChartIdColumn;

        private DataColumn _StructureCodeColumn;

        private DataColumn _DictionaryCodeColumn;

        private DataColumn _DictionaryTypeColumn;

        private DataColumn _TagContextColumn;

        private DataColumn _FormulaTypeColumn;

        private DataColumn _TagDescriptionColumn;

        /// <summary>
        /// Holds a byte[] column. ConfigureColumns gives it no caption and no length limit, unlike
        /// the string columns.
        /// </summary>
        private DataColumn _VersionColumn;

        /// <summary>
        /// Class constructor
        ///</summary>
        public INStructureRowsDataTable() : 
                base("INStructureRows") {
        }

        /// <summary>
        /// Costruttore di classe.
        ///</summary>
        protected internal INStructureRowsDataTable(DataTable table) : 
                base(table) {
        }

        /// <summary>
        /// Serializer Class Constructor.
        ///</summary>
        protected internal INStructureRowsDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        /// Class constructor
        ///</summary>
        public INStructureRowsDataTable(bool doInitClass):
            base("INStructureRows", doInitClass) {
        }

        /// <summary>
        /// Method used to get a row at a specified index
        ///</summary>
        public INStructureRowsRow this[int rowNumber] {
            // Casts the untyped row to the typed row class. An index outside 0 to Rows.Count-1
            // throws from the Rows collection, and a row of another type would throw
            // InvalidCastException.
            get {
                return ((INStructureRowsRow)(this.Rows[rowNumber]));
            }
        }

        /// <summary>
        /// Method used to get an pointer to the current dataset.
        ///</summary>
        public INStructureDataSet ActualDataSet {
            get {
                // A null CurrentEntityDataSet passes through the cast as null. A dataset of any
                // other type throws InvalidCastException.
                return ((INStructureDataSet)(this.CurrentEntityDataSet));
            }
        }

        /// <summary>
        /// Puntatore a campo MadeDate 
        /// </summary>
        public DataColumn MadeDateColumn {
            // Like every column accessor here, this returns the cached field, not a name lookup.
            // It is null until AddBoundColumns or InitVars has run, and again after NullVars.
            get {
                return this._MadeDateColumn;
            }
        }

        /// <summary>
        /// Puntatore a campo MadeUser 
        /// </summary>
        public DataColumn MadeUserColumn {
            get {
                return this._MadeUserColumn;
            }
        }

        /// <summary>
        /// Puntatore a campo ParentTagName 
        /// </summary>
        public DataColumn ParentTagNameColumn {
            get {
                return this._ParentTagNameColumn;
            }
        }

        /// <summary>
        /// Puntatore a campo TagName 
        /// </summary>
        public DataColumn TagNameColumn {
            get {
                return this._TagNameColumn;
            }
        }

        /// <summary>
        /// Puntatore a campo TagValue 
        /// </summary>
        public DataColumn TagValueColumn {
            get {
                return this._TagValueColumn;
            }
        }

        /// <summary>
        /// Puntatore a campo TaxonomyCode 
        /// </summary>
        public DataColumn TaxonomyCodeColumn {
            get {
                return this._TaxonomyCodeColumn;
            }
        }

        /// <summary>
        /// Puntatore a campo UpdateDate 
        /// </summary>
        public DataColumn UpdateDateColumn {
            get {
                return this._UpdateDateColumn;
            }
        }

        /// <summary>
        /// Puntatore a campo UpdateUser 
        /// </summary>
        public DataColumn UpdateUserColumn {
            get {
                return this._UpdateUserColumn;
            }
        }

        /// <summary>
        /// Puntatore a campo OrderNumber 
        /// </summary>
        public DataColumn OrderNumberColumn {
            get {
                return this._OrderNumberColumn;
            }
        }

        /// <summary>
        /// Puntatore a campo RowId 
        /// </summary>
        public DataColumn RowIdColumn {
            get {
                return this._RowIdColumn;
            }
        }

        /// <summary>
        /// Puntatore a campo LinkedChartId 
        /// </summary>
        public DataColumn LinkedChartIdColumn {
            get {
                return this._LinkedChartIdColumn;
            }
        }

        /// <summary>
        /// Puntatore a campo ChartId 
        /// </summary>
        public DataColumn ChartIdColumn {
            get {
                return this._ChartIdColumn;
            }
        }

        /// <summary>
        /// Puntatore a campo StructureCode 
        /// </summary>
        public DataColumn StructureCodeColumn {
            get {
                return this._StructureCodeColumn;
            }
        }

        /// <summary>
        /// Puntatore a campo DictionaryCode 
        /// </summary>
        public DataColumn DictionaryCodeColumn {
            get {
                return this._DictionaryCodeColumn;
            }
        }

        /// <summary>
        /// Puntatore a campo DictionaryType 
        /// </summary>
        public DataColumn DictionaryTypeColumn {
            get {
                return this._DictionaryTypeColumn;
            }
        }

        /// <summary>
        /// Puntatore a campo TagContext 
        /// </summary>
        public DataColumn TagContextColumn {
            get {
                return this._TagContextColumn;
            }
        }

        /// <summary>
        /// Puntatore a campo FormulaType 
        /// </summary>
        public DataColumn FormulaTypeColumn {
            get {
                return this._FormulaTypeColumn;
            }
        }

        /// <summary>
        /// Puntatore a campo TagDescription 
        /// </summary>
        public DataColumn TagDescriptionColumn {
            get {
                return this._TagDescriptionColumn;
            }
        }

        /// <summary>
        /// Puntatore a campo Version 
        /// </summary>
        public DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }

        /// <summary>
        /// Event raised when a DataRow is changing.
        ///</summary>
        public event BelriVel.eFiscali.XBRL.DL.INStructureRowsRowChangeEventHandler INStructureRowsRowChanging;

        /// <summary>
        /// Event raised when a DataRow has been changed.
        ///</summary>
        public event BelriVel.eFiscali.XBRL.DL.INStructureRowsRowChangeEventHandler INStructureRowsRowChanged;

        /// <summary>
        /// Event raised when a DataRow is to be deleted.
        ///</summary>
        public event BelriVel.eFiscali.XBRL.DL.INStructureRowsRowChangeEventHandler INStructureRowsRowDeleting;

        /// <summary>
        /// Event raised when a DataRow has been deleted.
        ///</summary>
        public event BelriVel.eFiscali.XBRL.DL.INStructureRowsRowChangeEventHandler INStructureRowsRowDeleted;

        /// <summary>
        /// Event raised when a DataColumn is changing.
        ///</summary>
        public event BelriVel.eFiscali.XBRL.DL.INStructureRowsColumnChangeEventHandler INStructureRowsColumnChanging;

        /// <summary>
        /// Event raised when a DataColumn is changed.
        ///</summary>
        public event BelriVel.eFiscali.XBRL.DL.INStructureRowsColumnChangeEventHandler INStructureRowsColumnChanged;

        /// <summary>
        /// Creates a new DataTable instance of the same type.
        ///</summary>
        protected override System.Data.DataTable CreateInstance() {
            // ADO.NET calls this when cloning or copying the table, so the copy keeps the typed
            // class instead of a plain DataTable.
            return new INStructureRowsDataTable();
        }

        /// <summary>
        /// Returns Entity row type.
        ///</summary>
        protected override Type GetRowType() {
            // Tells DataTable which row class to use when it allocates row arrays. It must match
            // the type built in NewRowFromBuilder.
            return typeof(INStructureRowsRow);
        }

        /// <summary>
        /// Init DataTable Keys.
        ///</summary>
        public override void InitKeys() {
            // The base keys are set up first, so the composite key below is applied on top of
            // them.
            base.InitKeys();
            // The key is TagName, TaxonomyCode, RowId and StructureCode together. For example, two
            // rows sharing tag, taxonomy and structure but with RowId 1 and 2 are distinct, while
            // a second row with RowId 1 would collide.
            String[] primaryKeyFields = new String[4];
            primaryKeyFields[0] = "TagName";
            primaryKeyFields[1] = "TaxonomyCode";
            primaryKeyFields[2] = "RowId";
            primaryKeyFields[3] = "StructureCode";
            this.SetPrimaryKeys(primaryKeyFields);
        }

        /// <summary>
        /// Init class variables.
        ///</summary>
        public override void InitVars() {
            // Looks each column up by its exact name in the existing Columns collection. A name
            // that is absent yields a null field, which ConfigureColumns then skips. A renamed
            // column must be renamed here, in AddBoundColumns and in InitKeys.
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._ParentTagNameColumn = base.Columns["ParentTagName"];
            this._TagNameColumn = base.Columns["TagName"];
            this._TagValueColumn = base.Columns["TagValue"];
            this._TaxonomyCodeColumn = base.Columns["TaxonomyCode"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._OrderNumberColumn = base.Columns["OrderNumber"];
            this._RowIdColumn = base.Columns["RowId"];
            this._LinkedChartIdColumn = base.Columns["LinkedChartId"];
            this._ChartIdColumn = base.Columns["ChartId"];
            this._StructureCodeColumn = base.Columns["StructureCode"];
            this._DictionaryCodeColumn = base.Columns["DictionaryCode"];
            this._DictionaryTypeColumn = base.Columns["DictionaryType"];
            this._TagContextColumn = base.Columns["TagContext"];
            this._FormulaTypeColumn = base.Columns["FormulaType"];
            this._TagDescriptionColumn = base.Columns["TagDescription"];
            this._VersionColumn = base.Columns["Version"];
        }

        /// <summary>
        /// Drops every cached column reference. Accessors return null afterwards until InitVars or
        /// AddBoundColumns assigns the fields again.
        /// </summary>
        public override void NullVars() {
            _MadeDateColumn = null;
            _MadeUserColumn = null;
            _ParentTagNameColumn = null;
            _TagNameColumn = null;
            _TagValueColumn = null;
            _TaxonomyCodeColumn = null;
            _UpdateDateColumn = null;
            _UpdateUserColumn = null;
            _OrderNumberColumn = null;
            _RowIdColumn = null;
            _LinkedChartIdColumn = null;
            _ChartIdColumn = null;
            _StructureCodeColumn = null;
            _DictionaryCodeColumn = null;
            _DictionaryTypeColumn = null;
            _TagContextColumn = null;
            _FormulaTypeColumn = null;
            _TagDescriptionColumn = null;
            _VersionColumn = null;
        }

        /// <summary>
        /// Classes configuration method.
        ///</summary>
        public override void InitClass() {
            // The order matters. Columns must exist and be cached before ConfigureColumns reads
            // the fields, and before InitKeys refers to columns by name.
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            InitKeys();
        }

        /// <summary>
        /// Performs columns configuration.
        ///</summary>
        public override void ConfigureColumns() {
            // Every block is guarded by a null check, so this method does nothing for columns that
            // were never created or were cleared by NullVars.
            if ((this._MadeDateColumn != null)) {
                this._MadeDateColumn.AllowDBNull = true;
                this._MadeDateColumn.Caption = "Data di creazione";
                // DataColumn turns a null DefaultValue into DBNull, so new rows start with DBNull
                // in this and every other column given a null default.
                this._MadeDateColumn.DefaultValue = null;
            }
            if ((this._MadeUserColumn != null)) {
                this._MadeUserColumn.AllowDBNull = true;
                this._MadeUserColumn.Caption = "Utente creazione";
                this._MadeUserColumn.DefaultValue = null;
            }
            if ((this._ParentTagNameColumn != null)) {
                this._ParentTagNameColumn.AllowDBNull = true;
                this._ParentTagNameColumn.Caption = "Nome tag padre";
                this._ParentTagNameColumn.DefaultValue = null;
                this._ParentTagNameColumn.MaxLength = 255;
            }
            if ((this._TagNameColumn != null)) {
                this._TagNameColumn.AllowDBNull = true;
                this._TagNameColumn.Caption = "Nome tag";
                this._TagNameColumn.DefaultValue = null;
                this._TagNameColumn.MaxLength = 255;
            }
            if ((this._TagValueColumn != null)) {
                this._TagValueColumn.AllowDBNull = true;
                this._TagValueColumn.Caption = "Valore tag";
                this._TagValueColumn.DefaultValue = null;
                // 2147483647 is int.MaxValue, which in practice leaves tag values without a length
                // limit. The other string columns are capped.
                this._TagValueColumn.MaxLength = 2147483647;
            }
            if ((this._TaxonomyCodeColumn != null)) {
                this._TaxonomyCodeColumn.AllowDBNull = true;
                this._TaxonomyCodeColumn.Caption = "Codice tassonomia";
                this._TaxonomyCodeColumn.DefaultValue = null;
                this._TaxonomyCodeColumn.MaxLength = 50;
            }
            if ((this._UpdateDateColumn != null)) {
                this._UpdateDateColumn.AllowDBNull = true;
                this._UpdateDateColumn.Caption = "Data di modifica";
                this._UpdateDateColumn.DefaultValue = null;
            }
            if ((this._UpdateUserColumn != null)) {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente modifica";
                this._UpdateUserColumn.DefaultValue = null;
            }
            if ((this._OrderNumberColumn != null)) {
                this._OrderNumberColumn.AllowDBNull = true;
                this._OrderNumberColumn.Caption = "Ordinamento";
                this._OrderNumberColumn.DefaultValue = null;
            }
            if ((this._RowIdColumn != null)) {
                this._RowIdColumn.AllowDBNull = true;
                this._RowIdColumn.Caption = "Id di riga";
                this._RowIdColumn.DefaultValue = null;
            }
            if ((this._LinkedChartIdColumn != null)) {
                this._LinkedChartIdColumn.AllowDBNull = true;
                this._LinkedChartIdColumn.Caption = "Id Prospetto collegato";
                this._LinkedChartIdColumn.DefaultValue = null;
                // With a limit of 5, assigning a six-character string to this column throws an
                // ArgumentException when the value is set. The same applies to ChartId.
                this._LinkedChartIdColumn.MaxLength = 5;
            }
            if ((this._ChartIdColumn != null)) {
                this._ChartIdColumn.AllowDBNull = true;
                this._ChartIdColumn.Caption = "Id Prospetto";
                this._ChartIdColumn.DefaultValue = null;
                this._ChartIdColumn.MaxLength = 5;
            }
            if ((this._StructureCodeColumn != null)) {
                this._StructureCodeColumn.AllowDBNull = true;
                this._StructureCodeColumn.Caption = "Codice struttura";
                this._StructureCodeColumn.DefaultValue = null;
                this._StructureCodeColumn.MaxLength = 10;
            }
            if ((this._DictionaryCodeColumn != null)) {
                this._DictionaryCodeColumn.AllowDBNull = true;
                this._DictionaryCodeColumn.Caption = "Codice dizionario";
                this._DictionaryCodeColumn.DefaultValue = null;
                this._DictionaryCodeColumn.MaxLength = 50;
            }
            if ((this._DictionaryTypeColumn != null)) {
                this._DictionaryTypeColumn.AllowDBNull = true;
                this._DictionaryTypeColumn.Caption = "Tipo dizionario";
                this._DictionaryTypeColumn.DefaultValue = null;
                // DictionaryType accepts at most two characters.
                this._DictionaryTypeColumn.MaxLength = 2;
            }
            if ((this._TagContextColumn != null)) {
                this._TagContextColumn.AllowDBNull = true;
                this._TagContextColumn.Caption = "Tag context";
                // The enum value is stored as its int, because the column type is int. New rows
                // therefore start with the INVALID tag context rather than DBNull.
                this._TagContextColumn.DefaultValue = ((int)(System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.INStructureTagContext.INVALID)));
            }
            if ((this._FormulaTypeColumn != null)) {
                this._FormulaTypeColumn.AllowDBNull = true;
                this._FormulaTypeColumn.Caption = "Formula";
                // New rows get FormulaType.Default, stored as an int, instead of DBNull.
                this._FormulaTypeColumn.DefaultValue = ((int)(System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.FormulaType.Default)));
            }
            if ((this._TagDescriptionColumn != null)) {
                this._TagDescriptionColumn.AllowDBNull = true;
                this._TagDescriptionColumn.Caption = "Descrizione Tag";
                this._TagDescriptionColumn.DefaultValue = null;
                this._TagDescriptionColumn.MaxLength = 1000;
            }
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                // Version is the only column left without a caption.
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// Methode used to add unbound columns.
        ///</summary>
        public override void AddUnboundColumns() {
        }

        /// <summary>
        /// Methode used to add bound columns.
        ///</summary>
        public override void AddBoundColumns() {
            // Each column uses MappingType.Element, so it is written as a child element in XML
            // output. Each column is added to Columns right after creation and stored in its
            // field, which ConfigureColumns and InitKeys rely on. The add order sets the column
            // ordinal.
            this._MadeDateColumn = new System.Data.DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new System.Data.DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._ParentTagNameColumn = new System.Data.DataColumn("ParentTagName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ParentTagNameColumn);
            this._TagNameColumn = new System.Data.DataColumn("TagName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TagNameColumn);
            this._TagValueColumn = new System.Data.DataColumn("TagValue", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TagValueColumn);
            this._TaxonomyCodeColumn = new System.Data.DataColumn("TaxonomyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TaxonomyCodeColumn);
            this._UpdateDateColumn = new System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new System.Data.DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._OrderNumberColumn = new System.Data.DataColumn("OrderNumber", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._OrderNumberColumn);
            this._RowIdColumn = new System.Data.DataColumn("RowId", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._RowIdColumn);
            this._LinkedChartIdColumn = new System.Data.DataColumn("LinkedChartId", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._LinkedChartIdColumn);
            this._ChartIdColumn = new System.Data.DataColumn("ChartId", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ChartIdColumn);
            this._StructureCodeColumn = new System.Data.DataColumn("StructureCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._StructureCodeColumn);
            this._DictionaryCodeColumn = new System.Data.DataColumn("DictionaryCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DictionaryCodeColumn);
            this._DictionaryTypeColumn = new System.Data.DataColumn("DictionaryType", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DictionaryTypeColumn);
            this._TagContextColumn = new System.Data.DataColumn("TagContext", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TagContextColumn);
            this._FormulaTypeColumn = new System.Data.DataColumn("FormulaType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FormulaTypeColumn);
            this._TagDescriptionColumn = new System.Data.DataColumn("TagDescription", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TagDescriptionColumn);
            // The only non-scalar column: it holds raw byte arrays.
            this._VersionColumn = new System.Data.DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
        }

        /// <summary>
        /// Table schema serializer method.
        ///</summary>
        public static XmlSchemaComplexType GetINStructureRowsDataTableSchema(XmlSchemaSet xs) {
            // The XmlSchemaProvider attribute on the class names this method, so XmlSerializer
            // calls it to get the schema type for this table.
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A fresh dataset is built only to supply its schema, which is added to the caller's
            // schema set, and its Namespace, which is used for the fixed attribute below.
            INStructureDataSet ds = new INStructureDataSet();
            xs.Add(((BelriVel.Framework.DataProvider.AlrilixDataSet)(ds)).GetAlrilixSchemaSerializable());
            // The first wildcard admits any number of elements from the XML Schema namespace, from
            // zero to unbounded. This carries the inline schema, with lax validation.
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // The second wildcard requires at least one element from the diffgram namespace.
            // MaxOccurs keeps its default of one, so the table data travels as a single diffgram.
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // Both attributes have fixed values, so a reader can tell the dataset namespace and
            // the table type name from the schema alone.
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "INStructureRows";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }

        public INStructureRowsRow NewINStructureRowsRow() {
            // The cast succeeds because NewRow builds rows through NewRowFromBuilder. The row is
            // detached until it is passed to AddINStructureRowsRow.
            return ((INStructureRowsRow)(this.NewRow()));
        }

        /// <summary>
        /// Crea una nuova riga tipizzata dal builder.
        ///</summary>
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            // DataTable.NewRow calls this, so every row created by the table is an
            // INStructureRowsRow.
            return new INStructureRowsRow(builder);
        }

        public void AddINStructureRowsRow(INStructureRowsRow row) {
            // Rows.Add throws if the row already belongs to a table or breaks the composite
            // primary key.
            this.Rows.Add(row);
        }

        public void RemoveINStructureRowsRow(INStructureRowsRow row) {
            // Rows.Remove takes the row out entirely, as a delete plus accept would. It is not
            // kept as a pending deletion for a later update.
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Invoca l'event _RowChanging
        ///</summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            // The base call raises the standard RowChanging event first, so untyped handlers run
            // before the typed event. The typed event re-wraps the same row and action.
            base.OnRowChanging(e);
            if ((this.INStructureRowsRowChanging != null)) {
                this.INStructureRowsRowChanging(this, new INStructureRowsRowChangeEventArgs(((INStructureRowsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Invoca l'event _RowChanged
        ///</summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            // Same pattern as OnRowChanging: standard handlers run first, then typed handlers
            // receive the cast row and the original action.
            base.OnRowChanged(e);
            if ((this.INStructureRowsRowChanged != null)) {
                this.INStructureRowsRowChanged(this, new INStructureRowsRowChangeEventArgs(((INStructureRowsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Invoca l'event _RowDeleting
        ///</summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            // The typed deleting event fires after the standard one, with the row still readable
            // at this point.
            base.OnRowDeleting(e);
            if ((this.INStructureRowsRowDeleting != null)) {
                this.INStructureRowsRowDeleting(this, new INStructureRowsRowChangeEventArgs(((INStructureRowsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Invoca l'event _RowDeleted
        ///</summary>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            // Raised after deletion. Reading column values from a deleted row requires the
            // original row version.
            base.OnRowDeleted(e);
            if ((this.INStructureRowsRowDeleted != null)) {
                this.INStructureRowsRowDeleted(this, new INStructureRowsRowChangeEventArgs(((INStructureRowsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Invoca l'event _ColumnChanging
        ///</summary>
        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            // The base runs first. The event arguments are then cast to the typed column-change
            // class, so callers must pass that derived type or the cast throws
            // InvalidCastException.
            base.FireColumnChanging(e);
            if ((this.INStructureRowsColumnChanging != null)) {
                this.INStructureRowsColumnChanging(this, ((INStructureRowsColumnChangeEventArgs)(e)));
            }
        }

        /// <summary>
        /// Invoca l'event _ColumnChanged
        ///</summary>
        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            // Mirrors FireColumnChanging for the after-change notification: base handlers first,
            // then the typed event with the cast arguments.
            base.FireColumnChanged(e);
            if ((this.INStructureRowsColumnChanged != null)) {
                this.INStructureRowsColumnChanged(this, ((INStructureRowsColumnChangeEventArgs)(e)));
            }
        }
    }
}
