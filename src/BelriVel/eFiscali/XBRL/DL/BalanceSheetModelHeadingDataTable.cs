/*
 * Defines a typed ADO.NET table of balance-sheet model heading rows with eighteen columns, keyed
 * on model code, company group code and line number. InitClass builds the schema in a fixed order:
 * it adds the columns, then sets captions, length limits and defaults, then declares the key.
 * InitVars instead re-reads the same columns by name from a table that already has them, and
 * NullVars drops the cached references. Rows are created, read and removed as the typed row class,
 * and each row change, deletion and column change goes to the base table first and then to the
 * matching typed event. A static schema method describes the table to XmlSerializer as a dataset
 * schema followed by a diffgram.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.eFiscali.XBRL.BS;


namespace BelriVel.eFiscali.XBRL.DL {
    /// <summary>
    /// Serializable, and tied through XmlSchemaProvider to the static schema method further down.
    /// XmlSerializer calls that method by the name given here, so renaming the method without
    /// changing this string breaks XML serialization of the table.
    /// </summary>
    [Serializable()]
    [XmlSchemaProvider("GetBalanceSheetModelHeadingDataTableSchema")]
    public class BalanceSheetModelHeadingDataTable : EntityDataTable {
        
        /// <summary>
        /// Each column field caches the DataColumn of the same name. AddBoundColumns or InitVars
        /// fills it, and NullVars clears it. ConfigureColumns tests each field for null, so a
        /// column the table lacks is skipped rather than failing.
        /// </summary>
        private DataColumn _BalanceSheetModelCodeColumn;
        
        private DataColumn _CompanyGroupCodeColumn;
        
        private DataColumn _CompressionFlagColumn;
        
        private DataColumn _HeadingLineNumberColumn;
        
        private DataColumn _MadeDateColumn;
        
        private DataColumn _MadeUserColumn;
        
        private DataColumn _PositionNumberColumn;
        
        private DataColumn _UpdateDateColumn;
        
        private DataColumn _UpdateUserColumn;
        
        private DataColumn _HeadingTypeIndicatorColumn;
        
        private DataColumn _FieldCodeColumn;
        
        private DataColumn _TableCodeColumn;
        
        private DataColumn _FieldCharacterNumberColumn;
        
        private DataColumn _RepetitionNumberColumn;
        
        private DataColumn _FieldLabelColumn;
        
        private DataColumn _LineNumberColumn;
        
        private DataColumn _VersionColumn;

        private DataColumn _FieldStructureHeading_FieldDescriptionColumn;

        /// <summary>
        /// Backing delegates for the six typed events. Each is null until a handler is attached and
        /// becomes null again once the last handler is removed, which is why every raise site
        /// checks for null first.
        /// </summary>
        private BalanceSheetModelHeadingRowChangeEventHandler _BalanceSheetModelHeadingRowChangingHandler;
        
        private BalanceSheetModelHeadingRowChangeEventHandler _BalanceSheetModelHeadingRowChangedHandler;
        
        private BalanceSheetModelHeadingRowChangeEventHandler _BalanceSheetModelHeadingRowDeletingHandler;
        
        private BalanceSheetModelHeadingRowChangeEventHandler _BalanceSheetModelHeadingRowDeletedHandler;
        
        private BalanceSheetModelHeadingColumnChangeEventHandler _BalanceSheetModelHeadingColumnChangingHandler;

        private BalanceSheetModelHeadingColumnChangeEventHandler _BalanceSheetModelHeadingColumnChangedHandler;
        
        /// <summary>
        /// Creates an empty table named "BalanceSheetModelHeading". CreateInstance uses this
        /// constructor, so clones get the same table name.
        /// </summary>
        public BalanceSheetModelHeadingDataTable() : 
                base("BalanceSheetModelHeading") {
        }


        /// <summary>
        /// Hands an existing DataTable to the base constructor. InitVars is the method that can
        /// pick up columns such a table already holds, by name.
        /// </summary>
        protected internal BalanceSheetModelHeadingDataTable(DataTable table) :
            base(table) {
        }


        /// <summary>
        /// Deserialization constructor required by the Serializable attribute. It passes the
        /// serialized state to the base table unchanged.
        /// </summary>
        protected internal BalanceSheetModelHeadingDataTable(SerializationInfo info, StreamingContext context) :
                base(info, context) {
        }


        /// <summary>
        /// Same table name as the parameterless constructor. It forwards the doInitClass flag to
        /// the base constructor, which decides what the flag triggers.
        /// </summary>
        public BalanceSheetModelHeadingDataTable(bool doInitClass) :
            base("BalanceSheetModelHeading", doInitClass) {
        }


        /// <summary>
        /// Typed positional access. An index outside 0..Rows.Count-1 throws
        /// IndexOutOfRangeException from the row collection. The cast holds for rows this table
        /// built, because NewRowFromBuilder always creates BalanceSheetModelHeadingRow instances.
        /// </summary>
        public BalanceSheetModelHeadingRow this[int rowNumber] {
            get {
                return ((BalanceSheetModelHeadingRow)(Rows[rowNumber]));
            }
        }

        /// <summary>
        /// Casts the base table's current dataset to the typed dataset. A null dataset yields null,
        /// and a dataset of another type throws InvalidCastException.
        /// </summary>
        public BalanceSheetModelDataSet ActualDataSet {
            get {
                return ((BalanceSheetModelDataSet)(CurrentEntityDataSet));
            }
        }

        public DataColumn BalanceSheetModelCodeColumn {
            get {
                return _BalanceSheetModelCodeColumn;
            }
        }
        
        public DataColumn CompanyGroupCodeColumn {
            get {
                return _CompanyGroupCodeColumn;
            }
        }
        
        public DataColumn CompressionFlagColumn {
            get {
                return _CompressionFlagColumn;
            }
        }
        
        public DataColumn HeadingLineNumberColumn {
            get {
                return _HeadingLineNumberColumn;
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
        
        public DataColumn PositionNumberColumn {
            get {
                return _PositionNumberColumn;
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
        
        public DataColumn HeadingTypeIndicatorColumn {
            get {
                return _HeadingTypeIndicatorColumn;
            }
        }
        
        public DataColumn FieldCodeColumn {
            get {
                return _FieldCodeColumn;
            }
        }
        
        public DataColumn TableCodeColumn {
            get {
                return _TableCodeColumn;
            }
        }
        
        public DataColumn FieldCharacterNumberColumn {
            get {
                return _FieldCharacterNumberColumn;
            }
        }
        
        public DataColumn RepetitionNumberColumn {
            get {
                return _RepetitionNumberColumn;
            }
        }
        
        public DataColumn FieldLabelColumn {
            get {
                return _FieldLabelColumn;
            }
        }
        
        public DataColumn LineNumberColumn {
            get {
                return _LineNumberColumn;
            }
        }
        
        public DataColumn VersionColumn {
            get {
                return _VersionColumn;
            }
        }

        public DataColumn FieldStructureHeading_FieldDescriptionColumn {
            get {
                return _FieldStructureHeading_FieldDescriptionColumn;
            }
        }

        /// <summary>
        /// Typed row-changing event. Handlers are combined into and removed from the backing
        /// delegate with Delegate.Combine and Delegate.Remove. Removing a handler that was never
        /// added leaves the list unchanged.
        /// </summary>
        public event BalanceSheetModelHeadingRowChangeEventHandler BalanceSheetModelHeadingRowChanging {
            add {
                _BalanceSheetModelHeadingRowChangingHandler = (
                (BalanceSheetModelHeadingRowChangeEventHandler)
                (Delegate.Combine(_BalanceSheetModelHeadingRowChangingHandler, value)));
            }
            remove {
                _BalanceSheetModelHeadingRowChangingHandler = (
                (BalanceSheetModelHeadingRowChangeEventHandler)
                (Delegate.Remove(_BalanceSheetModelHeadingRowChangingHandler, value)));
            }
        }

        /// <summary>
        /// Typed row-changed event, wired the same way as the changing event. OnRowChanged raises
        /// it after the base handling runs.
        /// </summary>
        public event BalanceSheetModelHeadingRowChangeEventHandler BalanceSheetModelHeadingRowChanged {
            add {
                _BalanceSheetModelHeadingRowChangedHandler = (
                (BalanceSheetModelHeadingRowChangeEventHandler)
                (Delegate.Combine(_BalanceSheetModelHeadingRowChangedHandler, value)));
            }
            remove {
                _BalanceSheetModelHeadingRowChangedHandler = (
                (BalanceSheetModelHeadingRowChangeEventHandler)
                    (Delegate.Remove(_BalanceSheetModelHeadingRowChangedHandler, value)));
            }
        }

        /// <summary>
        /// Typed row-deleting event. OnRowDeleting raises it with the row that is about to be
        /// deleted.
        /// </summary>
        public event BalanceSheetModelHeadingRowChangeEventHandler BalanceSheetModelHeadingRowDeleting {
            add {
                _BalanceSheetModelHeadingRowDeletingHandler = (
                (BalanceSheetModelHeadingRowChangeEventHandler)
                (Delegate.Combine(_BalanceSheetModelHeadingRowDeletingHandler, value)));
            }
            remove {
                _BalanceSheetModelHeadingRowDeletingHandler = (
                (BalanceSheetModelHeadingRowChangeEventHandler)
                    (Delegate.Remove(_BalanceSheetModelHeadingRowDeletingHandler, value)));
            }
        }

        /// <summary>
        /// Typed row-deleted event. OnRowDeleted raises it once the base deletion handling has run.
        /// </summary>
        public event BalanceSheetModelHeadingRowChangeEventHandler BalanceSheetModelHeadingRowDeleted {
            add {
                _BalanceSheetModelHeadingRowDeletedHandler = (
                (BalanceSheetModelHeadingRowChangeEventHandler)
                (Delegate.Combine(_BalanceSheetModelHeadingRowDeletedHandler, value)));
            }
            remove {
                _BalanceSheetModelHeadingRowDeletedHandler = (
                (BalanceSheetModelHeadingRowChangeEventHandler)
                    (Delegate.Remove(_BalanceSheetModelHeadingRowDeletedHandler, value)));
            }
        }

        /// <summary>
        /// Typed column-changing event. FireColumnChanging raises it with the base event arguments
        /// cast to the typed arguments class.
        /// </summary>
        public event BalanceSheetModelHeadingColumnChangeEventHandler BalanceSheetModelHeadingColumnChanging {
            add {
                _BalanceSheetModelHeadingColumnChangingHandler = (
                (BalanceSheetModelHeadingColumnChangeEventHandler)
                (Delegate.Combine(_BalanceSheetModelHeadingColumnChangingHandler, value)));
            }
            remove {
                _BalanceSheetModelHeadingColumnChangingHandler = (
                (BalanceSheetModelHeadingColumnChangeEventHandler)
                    (Delegate.Remove(_BalanceSheetModelHeadingColumnChangingHandler, value)));
            }
        }

        /// <summary>
        /// Typed column-changed event. FireColumnChanged raises it with the same typed cast as the
        /// changing event.
        /// </summary>
        public event BalanceSheetModelHeadingColumnChangeEventHandler BalanceSheetModelHeadingColumnChanged {
            add {
                _BalanceSheetModelHeadingColumnChangedHandler = (
                (BalanceSheetModelHeadingColumnChangeEventHandler)
                (Delegate.Combine(_BalanceSheetModelHeadingColumnChangedHandler, value)));
            }
            remove {
                _BalanceSheetModelHeadingColumnChangedHandler = (
                (BalanceSheetModelHeadingColumnChangeEventHandler)
                    (Delegate.Remove(_BalanceSheetModelHeadingColumnChangedHandler, value)));
            }
        }

        /// <summary>
        /// DataTable calls this when it needs a new table of the same kind, for example in Clone.
        /// Returning the typed class keeps copies typed and gives them the same table name.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new BalanceSheetModelHeadingDataTable();
        }

        /// <summary>
        /// Reports the typed row class to DataTable so the row arrays it builds internally use that
        /// type.
        /// </summary>
        protected override Type GetRowType() {
            return typeof(BalanceSheetModelHeadingRow);
        }

        public override void InitKeys() {
            base.InitKeys();
            this.SetPrimaryKeys(new string[] {"BalanceSheetModelCode", "CompanyGroupCode", "LineNumber"});
    
        }

        /// <summary>
        /// Rebinds each cached column field by name from the current column collection. A missing
        /// name yields null, because the string indexer of DataColumnCollection returns null rather
        /// than throwing. The names must match those in AddBoundColumns exactly, or the field stays
        /// null.
        /// </summary>
        public override void InitVars() {
            _BalanceSheetModelCodeColumn = base.Columns["BalanceSheetModelCode"];
            _CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
            _CompressionFlagColumn = base.Columns["CompressionFlag"];
            _HeadingLineNumberColumn = base.Columns["HeadingLineNumber"];
            _MadeDateColumn = base.Columns["MadeDate"];
            _MadeUserColumn = base.Columns["MadeUser"];
            _PositionNumberColumn = base.Columns["PositionNumber"];
            _UpdateDateColumn = base.Columns["UpdateDate"];
            _UpdateUserColumn = base.Columns["UpdateUser"];
            _HeadingTypeIndicatorColumn = base.Columns["HeadingTypeIndicator"];
            _FieldCodeColumn = base.Columns["FieldCode"];
            _TableCodeColumn = base.Columns["TableCode"];
            _FieldCharacterNumberColumn = base.Columns["FieldCharacterNumber"];
            _RepetitionNumberColumn = base.Columns["RepetitionNumber"];
            _FieldLabelColumn = base.Columns["FieldLabel"];
            _LineNumberColumn = base.Columns["LineNumber"];
            _VersionColumn = base.Columns["Version"];
            _FieldStructureHeading_FieldDescriptionColumn = base.Columns["FieldStructureHeading_FieldDescription"];
        }

        /// <summary>
        /// Clears every cached column reference without removing any column from the table. Until
        /// InitVars or AddBoundColumns runs again, the column properties return null and
        /// ConfigureColumns skips every column.
        /// </summary>
        public override void NullVars() {
            _BalanceSheetModelCodeColumn = null;
            _CompanyGroupCodeColumn = null;
            _CompressionFlagColumn = null;
            _HeadingLineNumberColumn = null;
            _MadeDateColumn = null;
            _MadeUserColumn = null;
            _PositionNumberColumn = null;
            _UpdateDateColumn = null;
            _UpdateUserColumn = null;
            _HeadingTypeIndicatorColumn = null;
            _FieldCodeColumn = null;
            _TableCodeColumn = null;
            _FieldCharacterNumberColumn = null;
            _RepetitionNumberColumn = null;
            _FieldLabelColumn = null;
            _LineNumberColumn = null;
            _VersionColumn = null;
            _FieldStructureHeading_FieldDescriptionColumn = null;
        }

        /// <summary>
        /// The order matters. ConfigureColumns only acts on fields that AddBoundColumns has set,
        /// and InitKeys needs the named columns to exist. Calling ConfigureColumns first would
        /// leave every column unconfigured with no error.
        /// </summary>
        public override void InitClass() {
            AddUnboundColumns();
            AddBoundColumns();
            ConfigureColumns();
            InitKeys();
        }

        /// <summary>
        /// Applies display captions, string length limits and default values to each column that is
        /// present. Every column accepts DBNull here. A string longer than its MaxLength is
        /// rejected with an ArgumentException when it is assigned to a row.
        /// </summary>
        public override void ConfigureColumns() {
            if ((_BalanceSheetModelCodeColumn != null)) {
                _BalanceSheetModelCodeColumn.AllowDBNull = true;
                _BalanceSheetModelCodeColumn.Caption = "Modello Bilancio CEE";
                _BalanceSheetModelCodeColumn.DefaultValue = ((object)(null));
                // Caps model codes at 6 characters, so a 7-character code fails on assignment.
                _BalanceSheetModelCodeColumn.MaxLength = 6;
            }
            if ((_CompanyGroupCodeColumn != null)) {
                _CompanyGroupCodeColumn.AllowDBNull = true;
                _CompanyGroupCodeColumn.Caption = "Gruppo aziende";
                _CompanyGroupCodeColumn.DefaultValue = ((object)(null));
                _CompanyGroupCodeColumn.MaxLength = 80;
            }
            if ((_CompressionFlagColumn != null)) {
                _CompressionFlagColumn.AllowDBNull = true;
                _CompressionFlagColumn.Caption = "Compattazione";
                // The default for the boolean flag column comes from parsing "False" with the
                // framework's boolean parser.
                _CompressionFlagColumn.DefaultValue = ((AlrilixBool.Parse("False")));
            }
            if ((_HeadingLineNumberColumn != null)) {
                _HeadingLineNumberColumn.AllowDBNull = true;
                _HeadingLineNumberColumn.Caption = "Numero riga";
                // New rows get the value parsed from "1" in this column unless the caller sets
                // one. FieldCharacterNumber and RepetitionNumber get the same default.
                _HeadingLineNumberColumn.DefaultValue = ((object)(AlrilixInt.Parse("1")));
            }
            if ((_MadeDateColumn != null)) {
                _MadeDateColumn.AllowDBNull = true;
                _MadeDateColumn.Caption = "Data di creazione";
                _MadeDateColumn.DefaultValue = ((object)(null));
            }
            if ((_MadeUserColumn != null)) {
                _MadeUserColumn.AllowDBNull = true;
                _MadeUserColumn.Caption = "Utente di creazione";
                _MadeUserColumn.DefaultValue = ((object)(null));
            }
            if ((_PositionNumberColumn != null)) {
                _PositionNumberColumn.AllowDBNull = true;
                _PositionNumberColumn.Caption = "Posizione";
                _PositionNumberColumn.DefaultValue = ((object)(null));
            }
            if ((_UpdateDateColumn != null)) {
                _UpdateDateColumn.AllowDBNull = true;
                _UpdateDateColumn.Caption = "Data di modifica";
                _UpdateDateColumn.DefaultValue = ((object)(null));
            }
            if ((_UpdateUserColumn != null)) {
                _UpdateUserColumn.AllowDBNull = true;
                _UpdateUserColumn.Caption = "Utente di modifica";
                _UpdateUserColumn.DefaultValue = ((object)(null));
            }
            if ((_HeadingTypeIndicatorColumn != null)) {
                _HeadingTypeIndicatorColumn.AllowDBNull = true;
                _HeadingTypeIndicatorColumn.Caption = "Tipo intestazione";
                // Stores the enum member as its integer value, because the column is typed int.
                _HeadingTypeIndicatorColumn.DefaultValue = (Convert.ToInt32(HeadingTypeIndicator.IntestazionePrimaPagina));
            }
            if ((_FieldCodeColumn != null)) {
                _FieldCodeColumn.AllowDBNull = true;
                _FieldCodeColumn.Caption = "Nome campo";
                _FieldCodeColumn.DefaultValue = ((object)(null));
                _FieldCodeColumn.MaxLength = 30;
            }
            if ((_TableCodeColumn != null)) {
                _TableCodeColumn.AllowDBNull = true;
                _TableCodeColumn.Caption = "Nome tabella";
                _TableCodeColumn.DefaultValue = ((object)(null));
                _TableCodeColumn.MaxLength = 30;
            }
            if ((_FieldCharacterNumberColumn != null)) {
                _FieldCharacterNumberColumn.AllowDBNull = true;
                _FieldCharacterNumberColumn.Caption = "Numero caratteri campo";
                _FieldCharacterNumberColumn.DefaultValue = ((object)(AlrilixInt.Parse("1")));
            }
            if ((_RepetitionNumberColumn != null)) {
                _RepetitionNumberColumn.AllowDBNull = true;
                _RepetitionNumberColumn.Caption = "Ripetizioni";
                _RepetitionNumberColumn.DefaultValue = ((object)(AlrilixInt.Parse("1")));
            }
            if ((_FieldLabelColumn != null)) {
                _FieldLabelColumn.AllowDBNull = true;
                _FieldLabelColumn.Caption = "Label campo";
                _FieldLabelColumn.DefaultValue = ((object)(null));
                _FieldLabelColumn.MaxLength = 60;
            }
            if ((_LineNumberColumn != null)) {
                _LineNumberColumn.AllowDBNull = true;
                _LineNumberColumn.Caption = "Numero riga";
                // LineNumber has no default even though it is part of the primary key, so callers
                // have to supply it on each row they add.
                _LineNumberColumn.DefaultValue = ((object)(null));
            }
            // Only the caption is set for this column: no default and no length limit.
            if ((_FieldStructureHeading_FieldDescriptionColumn != null)) {
                _FieldStructureHeading_FieldDescriptionColumn.AllowDBNull = true;
                _FieldStructureHeading_FieldDescriptionColumn.Caption = "Dato da stampare";
            }
            // The version column is byte[] and gets no caption and no default.
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = (null);
                this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// Empty override. The table has no computed or unbound columns, but InitClass still calls
        /// this first, so any such column added here is created before the bound ones.
        /// </summary>
        public override void AddUnboundColumns() {
        }

        /// <summary>
        /// Creates all eighteen columns as XML elements and caches each one in its field. The names
        /// given here are the ones that InitVars, InitKeys and the schema rely on. Adding the same
        /// name twice throws DuplicateNameException, so this must run once per table.
        /// </summary>
        public override void AddBoundColumns() {
            _BalanceSheetModelCodeColumn = new DataColumn("BalanceSheetModelCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_BalanceSheetModelCodeColumn);
            _CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CompanyGroupCodeColumn);
            _CompressionFlagColumn = new DataColumn("CompressionFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(_CompressionFlagColumn);
            _HeadingLineNumberColumn = new DataColumn("HeadingLineNumber", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_HeadingLineNumberColumn);
            _MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(_MadeDateColumn);
            _MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_MadeUserColumn);
            _PositionNumberColumn = new DataColumn("PositionNumber", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_PositionNumberColumn);
            _UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(_UpdateDateColumn);
            _UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_UpdateUserColumn);
            _HeadingTypeIndicatorColumn = new DataColumn("HeadingTypeIndicator", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_HeadingTypeIndicatorColumn);
            _FieldCodeColumn = new DataColumn("FieldCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_FieldCodeColumn);
            _TableCodeColumn = new DataColumn("TableCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_TableCodeColumn);
            _FieldCharacterNumberColumn = new DataColumn("FieldCharacterNumber", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_FieldCharacterNumberColumn);
            _RepetitionNumberColumn = new DataColumn("RepetitionNumber", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_RepetitionNumberColumn);
            _FieldLabelColumn = new DataColumn("FieldLabel", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_FieldLabelColumn);
            _LineNumberColumn = new DataColumn("LineNumber", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_LineNumberColumn);
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            this.Columns.Add(this._VersionColumn);
            _FieldStructureHeading_FieldDescriptionColumn = new DataColumn("FieldStructureHeading_FieldDescription", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_FieldStructureHeading_FieldDescriptionColumn);
        }

        /// <summary>
        /// Invoked by XmlSerializer through the class attribute. It registers the typed dataset's
        /// schema in the supplied set and returns a complex type. That type has any number of lax
        /// XML Schema elements, then exactly one diffgram element, plus two fixed attributes that
        /// name the dataset namespace and this table.
        /// </summary>
        public static XmlSchemaComplexType GetBalanceSheetModelHeadingDataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A throwaway dataset instance supplies both the schema added to the set and the
            // namespace value fixed below.
            BalanceSheetModelDataSet ds = new BalanceSheetModelDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            // decimal.MaxValue as MaxOccurs is how XmlSchemaParticle expresses unbounded.
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // MaxOccurs keeps its default of 1, so exactly one diffgram element is expected.
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "BalanceSheetModelHeading";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }

        /// <summary>
        /// NewRow goes through NewRowFromBuilder, so the cast always succeeds. The row is detached
        /// and gets the column defaults, and it must be passed to AddBalanceSheetModelHeadingRow to
        /// join the table.
        /// </summary>
        public BalanceSheetModelHeadingRow NewBalanceSheetModelHeadingRow() {
            return ((BalanceSheetModelHeadingRow)(NewRow()));
        }

        /// <summary>
        /// The hook that makes every row this table creates a BalanceSheetModelHeadingRow, which
        /// the indexer and the event casts depend on.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new BalanceSheetModelHeadingRow(builder);
        }

        /// <summary>
        /// Adding a row that already belongs to a table throws, and so does a duplicate primary key
        /// or a string over its MaxLength.
        /// </summary>
        public void AddBalanceSheetModelHeadingRow(BalanceSheetModelHeadingRow row) {
            Rows.Add(row);
        }

        /// <summary>
        /// Rows.Remove takes the row out of the collection outright instead of marking it Deleted,
        /// so a later data adapter update has no deletion to send for it.
        /// </summary>
        public void RemoveBalanceSheetModelHeadingRow(BalanceSheetModelHeadingRow row) {
            Rows.Remove(row);
        }

        /// <summary>
        /// Base handling runs first, then the typed handler gets the same row and action wrapped in
        /// the typed arguments. An exception thrown by a handler stops the change.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this._BalanceSheetModelHeadingRowChangingHandler != null)) {
                this._BalanceSheetModelHeadingRowChangingHandler(this, new BalanceSheetModelHeadingRowChangeEventArgs(((BalanceSheetModelHeadingRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Same pattern after the change is applied: base first, then the typed changed handler.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this._BalanceSheetModelHeadingRowChangedHandler != null)) {
                this._BalanceSheetModelHeadingRowChangedHandler(this, new BalanceSheetModelHeadingRowChangeEventArgs(((BalanceSheetModelHeadingRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Runs before a row is deleted. Base handling comes first, then the typed deleting
        /// handler.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this._BalanceSheetModelHeadingRowDeletingHandler != null)) {
                this._BalanceSheetModelHeadingRowDeletingHandler(this, new BalanceSheetModelHeadingRowChangeEventArgs(((BalanceSheetModelHeadingRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Runs after deletion. The row passed on is in the Deleted state, so reading its current
        /// values throws.
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this._BalanceSheetModelHeadingRowDeletedHandler != null)) {
                this._BalanceSheetModelHeadingRowDeletedHandler(this, new BalanceSheetModelHeadingRowChangeEventArgs(((BalanceSheetModelHeadingRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// The cast requires the base to supply BalanceSheetModelHeadingColumnChangeEventArgs.
        /// Arguments of any other type make it throw InvalidCastException once a handler is
        /// attached, and no cast happens while none is attached.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this._BalanceSheetModelHeadingColumnChangingHandler != null)) {
                this._BalanceSheetModelHeadingColumnChangingHandler(this, ((BalanceSheetModelHeadingColumnChangeEventArgs)(e)));
            }
        }

        /// <summary>
        /// Mirrors FireColumnChanging after the value is stored, with the same cast and null check.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this._BalanceSheetModelHeadingColumnChangedHandler != null)) {
                this._BalanceSheetModelHeadingColumnChangedHandler(this, ((BalanceSheetModelHeadingColumnChangeEventArgs)(e)));
            }
        }
    }
}
