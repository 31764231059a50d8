/*
 * Defines a typed ADO.NET table of nineteen columns, with typed access to its rows, columns and
 * change events. InitClass builds the schema in a fixed order: it adds the one unbound column,
 * then the eighteen bound ones, sets nullability, captions, defaults and string lengths, and
 * finally declares a ten-column key. The private column fields are the state every member shares.
 * AddUnboundColumns and AddBoundColumns create them, InitVars looks them up again by name in an
 * already built column collection, and NullVars clears them. Each row or column change override
 * first lets the base class run, then raises the matching typed event.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.Framework.DataProvider;
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProvider("GetVATAttachmentBalanceCustSupplRsnRowsDataTableSchema")]
    public class VATAttachmentBalanceCustSupplRsnRowsDataTable : EntityDataTable {
        
        /// <summary>
        /// Column fields are set in the Add*Columns methods or by InitVars, and stay null before
        /// either runs and after NullVars, so ConfigureColumns checks each one before using it.
        /// </summary>
        private DataColumn _CompanyCodeColumn;
        
        private DataColumn _CustSupplCodeColumn;
        
        private DataColumn _CompanyGroupCodeColumn;
        
        private DataColumn _CustSupplTypeColumn;
        
        private DataColumn _ImportedNumberColumn;
        
        private DataColumn _LocationCodeColumn;
        
        private DataColumn _MadeDateColumn;
        
        private DataColumn _MadeUserColumn;
        
        private DataColumn _ManualNumberColumn;
        
        private DataColumn _ModelCodeColumn;
        
        private DataColumn _ReasonCodeColumn;
        
        private DataColumn _RowTypeColumn;
        
        private DataColumn _SourceApplTypeColumn;
        
        private DataColumn _UpdateDateColumn;
        
        private DataColumn _UpdateUserColumn;
        
        private DataColumn _VATYearColumn;
        
        /// <summary>
        /// Only column created in AddUnboundColumns rather than AddBoundColumns, and it is not one
        /// of the key columns.
        /// </summary>
        private DataColumn _TotalDocumentsNumberColumn;
        
        /// <summary>
        /// Holds a byte array per row and is configured last in ConfigureColumns, with no caption
        /// and no default.
        /// </summary>
        private DataColumn _VersionColumn;
        
        private DataColumn _AccountingRsn_ReasonNameColumn;

        /// <summary>
        /// Passes the table name to the base class, which gives the table the same name that
        /// InitKeys and the schema attribute use.
        /// </summary>
        public VATAttachmentBalanceCustSupplRsnRowsDataTable() : 
                base("VATAttachmentBalanceCustSupplRsnRows") {
        }
        
        protected internal VATAttachmentBalanceCustSupplRsnRowsDataTable(DataTable table) : 
                base(table) {
        }
        
        protected internal VATAttachmentBalanceCustSupplRsnRowsDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Forwards the doInitClass flag unchanged to the base constructor; this class does not act
        /// on the flag itself.
        /// </summary>
        public VATAttachmentBalanceCustSupplRsnRowsDataTable(bool doInitClass) : 
                base("VATAttachmentBalanceCustSupplRsnRows", doInitClass) {
        }
        
        public VATAttachmentBalanceCustSupplRsnRowsRow this[int rowNumber] {
            get {
                // Every row is created by NewRowFromBuilder, so the cast holds for any row in the
                // table; an index outside the row range throws from the Rows collection before the
                // cast runs.
                return ((VATAttachmentBalanceCustSupplRsnRowsRow)(Rows[rowNumber]));
            }
        }
        
        public VATBalanceCustSupplDataSet ActualDataSet {
            get {
                // Casts whatever data set the base class reports; a data set of any other type
                // throws InvalidCastException, while a null value stays null.
                return ((VATBalanceCustSupplDataSet)(base.CurrentEntityDataSet));
            }
        }
        
        public DataColumn CompanyCodeColumn {
            get {
                // Each column property returns its backing field as it is, so it returns null
                // until InitClass or InitVars has run, and again after NullVars.
                return this._CompanyCodeColumn;
            }
        }
        
        public DataColumn CustSupplCodeColumn {
            get {
                return this._CustSupplCodeColumn;
            }
        }
        
        public DataColumn CompanyGroupCodeColumn {
            get {
                return this._CompanyGroupCodeColumn;
            }
        }
        
        public DataColumn CustSupplTypeColumn {
            get {
                return this._CustSupplTypeColumn;
            }
        }
        
        public DataColumn ImportedNumberColumn {
            get {
                return this._ImportedNumberColumn;
            }
        }
        
        public DataColumn LocationCodeColumn {
            get {
                return this._LocationCodeColumn;
            }
        }
        
        public DataColumn MadeDateColumn {
            get {
                return this._MadeDateColumn;
            }
        }
        
        public DataColumn MadeUserColumn {
            get {
                return this._MadeUserColumn;
            }
        }
        
        public DataColumn ManualNumberColumn {
            get {
                return this._ManualNumberColumn;
            }
        }
        
        public DataColumn ModelCodeColumn {
            get {
                return this._ModelCodeColumn;
            }
        }
        
        public DataColumn ReasonCodeColumn {
            get {
                return this._ReasonCodeColumn;
            }
        }
        
        public DataColumn RowTypeColumn {
            get {
                return this._RowTypeColumn;
            }
        }
        
        public DataColumn SourceApplTypeColumn {
            get {
                return this._SourceApplTypeColumn;
            }
        }
        
        public DataColumn UpdateDateColumn {
            get {
                return this._UpdateDateColumn;
            }
        }
        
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
        
        public DataColumn TotalDocumentsNumberColumn {
            get {
                // The extra cast has no effect because the field is already typed as DataColumn.
                return ((DataColumn)(this._TotalDocumentsNumberColumn));
            }
        }
        
        public DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }
        
        public DataColumn AccountingRsn_ReasonNameColumn {
            get {
                return this._AccountingRsn_ReasonNameColumn;
            }
        }
        
        /// <summary>
        /// The six typed events mirror the standard row and column change notifications; the
        /// overrides at the end of the class raise them only after the base handler has run.
        /// </summary>
        public event VATAttachmentBalanceCustSupplRsnRowsRowChangeEventHandler VATAttachmentBalanceCustSupplRsnRowsRowChanging;
        
        public event VATAttachmentBalanceCustSupplRsnRowsRowChangeEventHandler VATAttachmentBalanceCustSupplRsnRowsRowChanged;
        
        public event VATAttachmentBalanceCustSupplRsnRowsRowChangeEventHandler VATAttachmentBalanceCustSupplRsnRowsRowDeleting;
        
        public event VATAttachmentBalanceCustSupplRsnRowsRowChangeEventHandler VATAttachmentBalanceCustSupplRsnRowsRowDeleted;
        
        public event VATAttachmentBalanceCustSupplRsnRowsColumnChangeEventHandler VATAttachmentBalanceCustSupplRsnRowsColumnChanging;
        
        public event VATAttachmentBalanceCustSupplRsnRowsColumnChangeEventHandler VATAttachmentBalanceCustSupplRsnRowsColumnChanged;
        
        protected override DataTable CreateInstance() {
            // DataTable calls this when it clones or copies the table, so copies come back as this
            // typed table rather than as a plain DataTable.
            return new VATAttachmentBalanceCustSupplRsnRowsDataTable();
        }
        
        protected override Type GetRowType() {
            // Tells DataTable which row type to use when it builds typed row arrays, matching the
            // type that NewRowFromBuilder creates.
            return typeof(VATAttachmentBalanceCustSupplRsnRowsRow);
        }
        
        public override void InitKeys() {
            // The base keys are set first; the ten names below then go to SetPrimaryKeys, and each
            // must name a column that already exists, which is why InitClass calls this last.
            base.InitKeys();
            // The key leaves out the two document counts, the unbound total, the audit dates and
            // users, Version and the reason name. Two rows that differ only in those columns share
            // the same key values.
            string[] primaryKeys = new string[10];
            primaryKeys[0] = "CompanyCode";
            primaryKeys[1] = "CustSupplCode";
            primaryKeys[2] = "CompanyGroupCode";
            primaryKeys[3] = "CustSupplType";
            primaryKeys[4] = "LocationCode";
            primaryKeys[5] = "ModelCode";
            primaryKeys[6] = "ReasonCode";
            primaryKeys[7] = "RowType";
            primaryKeys[8] = "SourceApplType";
            primaryKeys[9] = "VATYear";
            this.SetPrimaryKeys(primaryKeys);
        }
        
        public override void InitVars() {
            // Each lookup is by exact column name, so renaming a column in AddBoundColumns without
            // changing it here leaves that field null.
            _CompanyCodeColumn = base.Columns["CompanyCode"];
            _CustSupplCodeColumn = base.Columns["CustSupplCode"];
            _CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
            _CustSupplTypeColumn = base.Columns["CustSupplType"];
            _ImportedNumberColumn = base.Columns["ImportedNumber"];
            _LocationCodeColumn = base.Columns["LocationCode"];
            _MadeDateColumn = base.Columns["MadeDate"];
            _MadeUserColumn = base.Columns["MadeUser"];
            _ManualNumberColumn = base.Columns["ManualNumber"];
            _ModelCodeColumn = base.Columns["ModelCode"];
            _ReasonCodeColumn = base.Columns["ReasonCode"];
            _RowTypeColumn = base.Columns["RowType"];
            _SourceApplTypeColumn = base.Columns["SourceApplType"];
            _UpdateDateColumn = base.Columns["UpdateDate"];
            _UpdateUserColumn = base.Columns["UpdateUser"];
            _VATYearColumn = base.Columns["VATYear"];
            // TotalDocumentsNumber is also found here by name, because it sits in the same Columns
            // collection as the bound columns.
            _TotalDocumentsNumberColumn = base.Columns["TotalDocumentsNumber"];
            _VersionColumn = base.Columns["Version"];
            _AccountingRsn_ReasonNameColumn = base.Columns["AccountingRsn_ReasonName"];
        }
        
        public override void NullVars() {
            // Dropping every reference leaves each column property null, and ConfigureColumns then
            // skips every column until the fields are set again.
            _CompanyCodeColumn = null;
            _CustSupplCodeColumn = null;
            _CompanyGroupCodeColumn = null;
            _CustSupplTypeColumn = null;
            _ImportedNumberColumn = null;
            _LocationCodeColumn = null;
            _MadeDateColumn = null;
            _MadeUserColumn = null;
            _ManualNumberColumn = null;
            _ModelCodeColumn = null;
            _ReasonCodeColumn = null;
            _RowTypeColumn = null;
            _SourceApplTypeColumn = null;
            _UpdateDateColumn = null;
            _UpdateUserColumn = null;
            _VATYearColumn = null;
            _TotalDocumentsNumberColumn = null;
            _VersionColumn = null;
            _AccountingRsn_ReasonNameColumn = null;
        }
        
        public override void InitClass() {
            // Order matters: the columns must exist before ConfigureColumns can set them up and
            // before InitKeys can name them as keys. Swapping the calls would leave the settings
            // unapplied or the key names unresolved.
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }
        
        public override void ConfigureColumns()
        {
            // Every column allows DBNull, key columns included. Only the six string key columns
            // get a MaxLength, so only those columns reject longer strings.
            if (_CompanyCodeColumn != null)
            {
                _CompanyCodeColumn.AllowDBNull = true;
                _CompanyCodeColumn.Caption = "Codice azienda";
                _CompanyCodeColumn.DefaultValue = null;
                // With MaxLength at 10, assigning an 11-character string to this column throws
                // ArgumentException, while a 10-character code is accepted.
                _CompanyCodeColumn.MaxLength = 10;
            }
            
            if (_CustSupplCodeColumn != null)
            {
                _CustSupplCodeColumn.AllowDBNull = true;
                _CustSupplCodeColumn.Caption = "Codice cli/for";
                _CustSupplCodeColumn.DefaultValue = null;
                _CustSupplCodeColumn.MaxLength = 13;
            }
            
            if (_CompanyGroupCodeColumn != null)
            {
                _CompanyGroupCodeColumn.AllowDBNull = true;
                _CompanyGroupCodeColumn.Caption = "Gruppo aziende";
                _CompanyGroupCodeColumn.DefaultValue = null;
                // This is the widest key column at 80 characters; the other string keys allow 5 to
                // 13.
                _CompanyGroupCodeColumn.MaxLength = 80;
            }
            
            if (_CustSupplTypeColumn != null)
            {
                _CustSupplTypeColumn.AllowDBNull = true;
                _CustSupplTypeColumn.Caption = "Tipo cli/for";
                // The enumeration value is stored as its integer so that it fits the column, which
                // AddBoundColumns declares as int rather than as the enumeration type.
                _CustSupplTypeColumn.DefaultValue = Convert.ToInt32((BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType)(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.ImpresaPrivata));
            }
            
            if (_ImportedNumberColumn != null)
            {
                _ImportedNumberColumn.AllowDBNull = true;
                _ImportedNumberColumn.Caption = "N. documenti (dati importati)";
                // The default comes from parsing the string "0"; ManualNumber, VATYear and
                // TotalDocumentsNumber use the same call.
                _ImportedNumberColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("0");
            }
            
            if (_LocationCodeColumn != null)
            {
                _LocationCodeColumn.AllowDBNull = true;
                _LocationCodeColumn.Caption = "Sede";
                _LocationCodeColumn.DefaultValue = null;
                _LocationCodeColumn.MaxLength = 10;
            }
            
            if (_MadeDateColumn != null)
            {
                _MadeDateColumn.AllowDBNull = true;
                _MadeDateColumn.Caption = "Data di creazione";
                _MadeDateColumn.DefaultValue = null;
            }
            
            if (_MadeUserColumn != null)
            {
                _MadeUserColumn.AllowDBNull = true;
                _MadeUserColumn.Caption = "Utente di creazione";
                _MadeUserColumn.DefaultValue = null;
            }
            
            if (_ManualNumberColumn != null)
            {
                _ManualNumberColumn.AllowDBNull = true;
                _ManualNumberColumn.Caption = "N. documenti (dati manuali)";
                _ManualNumberColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("0");
            }
            
            if (_ModelCodeColumn != null)
            {
                _ModelCodeColumn.AllowDBNull = true;
                _ModelCodeColumn.Caption = "Modello piano conti";
                _ModelCodeColumn.DefaultValue = null;
                _ModelCodeColumn.MaxLength = 10;
            }
            
            if (_ReasonCodeColumn != null)
            {
                _ReasonCodeColumn.AllowDBNull = true;
                _ReasonCodeColumn.Caption = "Codice causale";
                _ReasonCodeColumn.DefaultValue = null;
                // At 5 characters this is the shortest string key, so a six-character reason code
                // is rejected on assignment.
                _ReasonCodeColumn.MaxLength = 5;
            }
            
            if (_RowTypeColumn != null)
            {
                _RowTypeColumn.AllowDBNull = true;
                _RowTypeColumn.Caption = "Tipo riga";
                // Stored as an int for the same reason as CustSupplType; a new row gets this value
                // unless the caller sets RowType.
                _RowTypeColumn.DefaultValue = Convert.ToInt32((BelriVel.eFiscali.SupplyVATOperations.BS.RowType)(BelriVel.eFiscali.SupplyVATOperations.BS.RowType.Anno_Corrente));
            }
            
            if (_SourceApplTypeColumn != null)
            {
                _SourceApplTypeColumn.AllowDBNull = true;
                _SourceApplTypeColumn.Caption = "Applicazione provenienza";
                // Same pattern: the enumeration member becomes an int default for the int column
                // SourceApplType.
                _SourceApplTypeColumn.DefaultValue = Convert.ToInt32((BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType)(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.eFiscaliWeb));
            }
            
            if (_UpdateDateColumn != null)
            {
                _UpdateDateColumn.AllowDBNull = true;
                _UpdateDateColumn.Caption = "Data di modifica";
                _UpdateDateColumn.DefaultValue = null;
            }
            
            if (_UpdateUserColumn != null)
            {
                _UpdateUserColumn.AllowDBNull = true;
                _UpdateUserColumn.Caption = "Utente di modifica";
                _UpdateUserColumn.DefaultValue = null;
            }
            
            if (_VATYearColumn != null)
            {
                _VATYearColumn.AllowDBNull = true;
                _VATYearColumn.Caption = "Anno";
                // VATYear is part of the key, so every new row starts with the value parsed from
                // "0" in this column until the caller sets the year.
                _VATYearColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("0");
            }
            
            if (_TotalDocumentsNumberColumn != null)
            {
                _TotalDocumentsNumberColumn.AllowDBNull = true;
                _TotalDocumentsNumberColumn.Caption = "Numero totale documenti";
                _TotalDocumentsNumberColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("0");
            }
            
            // The reason name column gets a caption only: it has no default and no length limit,
            // unlike the key code ReasonCode.
            if (_AccountingRsn_ReasonNameColumn != null)
            {
                _AccountingRsn_ReasonNameColumn.AllowDBNull = true;
                _AccountingRsn_ReasonNameColumn.Caption = "Descrizione causale";
            }
            
            // The Version column is set up last, after the unbound column, with no caption; it is
            // not part of the key.
            if (_VersionColumn != null)
            {
                _VersionColumn.AllowDBNull = true;
                _VersionColumn.Caption = null;
                _VersionColumn.DefaultValue = null;
            }
        }
        
        public override void AddUnboundColumns()
        {
            // The column is created as int with no expression, so its values come only from what
            // callers assign.
            _TotalDocumentsNumberColumn = new DataColumn("TotalDocumentsNumber", typeof(int), null, MappingType.Element);
            base.Columns.Add(_TotalDocumentsNumberColumn);
        }
        
        public override void AddBoundColumns()
        {
            // Each column is built with MappingType.Element, so it is written as a child element
            // in XML output. The names given here must match the lookups in InitVars and the key
            // names in InitKeys.
            _CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(_CompanyCodeColumn);
            _CustSupplCodeColumn = new DataColumn("CustSupplCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(_CustSupplCodeColumn);
            _CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(_CompanyGroupCodeColumn);
            _CustSupplTypeColumn = new DataColumn("CustSupplType", typeof(int), null, MappingType.Element);
            base.Columns.Add(_CustSupplTypeColumn);
            _ImportedNumberColumn = new DataColumn("ImportedNumber", typeof(int), null, MappingType.Element);
            base.Columns.Add(_ImportedNumberColumn);
            _LocationCodeColumn = new DataColumn("LocationCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(_LocationCodeColumn);
            _MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(_MadeDateColumn);
            _MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(_MadeUserColumn);
            _ManualNumberColumn = new DataColumn("ManualNumber", typeof(int), null, MappingType.Element);
            base.Columns.Add(_ManualNumberColumn);
            _ModelCodeColumn = new DataColumn("ModelCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(_ModelCodeColumn);
            _ReasonCodeColumn = new DataColumn("ReasonCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(_ReasonCodeColumn);
            _RowTypeColumn = new DataColumn("RowType", typeof(int), null, MappingType.Element);
            base.Columns.Add(_RowTypeColumn);
            _SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(int), null, MappingType.Element);
            base.Columns.Add(_SourceApplTypeColumn);
            _UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(_UpdateDateColumn);
            _UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(_UpdateUserColumn);
            _VATYearColumn = new DataColumn("VATYear", typeof(int), null, MappingType.Element);
            base.Columns.Add(_VATYearColumn);
            // Holds a byte array and has no length limit set in ConfigureColumns.
            _VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
            base.Columns.Add(_VersionColumn);
            _AccountingRsn_ReasonNameColumn = new DataColumn("AccountingRsn_ReasonName", typeof(string), null, MappingType.Element);
            base.Columns.Add(_AccountingRsn_ReasonNameColumn);
        }
        
        public static XmlSchemaComplexType GetVATAttachmentBalanceCustSupplRsnRowsDataTableSchema(XmlSchemaSet xs)
        {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A throwaway data set is created only to get its schema and namespace; it is not kept
            // after the method returns.
            VATBalanceCustSupplDataSet ds = new VATBalanceCustSupplDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // The first wildcard allows zero or more schema elements from the XML Schema
            // namespace, and Lax processing checks them only where a declaration can be found.
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = "http://www.w3.org/2001/XMLSchema";
            any.MinOccurs = new decimal(0);
            any.MaxOccurs = decimal.MaxValue;
            any.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any);
            // The second wildcard requires at least one element from the DiffGram namespace, which
            // carries the row data and its change state.
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any1.MinOccurs = new decimal(1);
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // Two fixed attributes name the data set namespace and the table type, letting a
            // reader match the XML to this table.
            XmlSchemaAttribute attribute = new XmlSchemaAttribute();
            attribute.Name = "namespace";
            attribute.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute);
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "tableTypeName";
            attribute1.FixedValue = "VATAttachmentBalanceCustSupplRsnRows";
            type.Attributes.Add(attribute1);
            type.Particle = sequence;
            return type;
        }
        
        public VATAttachmentBalanceCustSupplRsnRowsRow NewVATAttachmentBalanceCustSupplRsnRowsRow() {
            // NewRow goes through NewRowFromBuilder, so the cast always matches. The row is
            // detached and is not in the table until AddVATAttachmentBalanceCustSupplRsnRowsRow is
            // called.
            return ((VATAttachmentBalanceCustSupplRsnRowsRow)(NewRow()));
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            // Called by DataTable for every row it creates, which keeps every row in Rows of the
            // typed row class.
            return new VATAttachmentBalanceCustSupplRsnRowsRow(builder);
        }
        
        public void AddVATAttachmentBalanceCustSupplRsnRowsRow(VATAttachmentBalanceCustSupplRsnRowsRow row) {
            // A row that already belongs to a table, this one or another, makes Rows.Add throw
            // ArgumentException.
            this.Rows.Add(row);
        }
        
        public void RemoveVATAttachmentBalanceCustSupplRsnRowsRow(VATAttachmentBalanceCustSupplRsnRowsRow row) {
            // Rows.Remove takes the row out at once instead of marking it deleted, so no deleted
            // row is left for a later save to see.
            this.Rows.Remove(row);
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            // The base handler runs first; the typed event is raised only if at least one handler
            // is attached, with the same row and action wrapped in the typed arguments.
            base.OnRowChanging(e);
            if ((this.VATAttachmentBalanceCustSupplRsnRowsRowChanging != null)) {
                this.VATAttachmentBalanceCustSupplRsnRowsRowChanging(this, new VATAttachmentBalanceCustSupplRsnRowsRowChangeEventArgs(((VATAttachmentBalanceCustSupplRsnRowsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.VATAttachmentBalanceCustSupplRsnRowsRowChanged != null)) {
                this.VATAttachmentBalanceCustSupplRsnRowsRowChanged(this, new VATAttachmentBalanceCustSupplRsnRowsRowChangeEventArgs(((VATAttachmentBalanceCustSupplRsnRowsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            // Same pattern for deletes: handlers on Deleting can still read the row, since it has
            // not yet been removed.
            base.OnRowDeleting(e);
            if ((this.VATAttachmentBalanceCustSupplRsnRowsRowDeleting != null)) {
                this.VATAttachmentBalanceCustSupplRsnRowsRowDeleting(this, new VATAttachmentBalanceCustSupplRsnRowsRowChangeEventArgs(((VATAttachmentBalanceCustSupplRsnRowsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.VATAttachmentBalanceCustSupplRsnRowsRowDeleted != null)) {
                this.VATAttachmentBalanceCustSupplRsnRowsRowDeleted(this, new VATAttachmentBalanceCustSupplRsnRowsRowChangeEventArgs(((VATAttachmentBalanceCustSupplRsnRowsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
            // The arguments are cast, not copied, so this works only if the base layer built them
            // as the typed column change arguments; any other type throws InvalidCastException.
            base.FireColumnChanging(e);
            if ((this.VATAttachmentBalanceCustSupplRsnRowsColumnChanging != null)) {
                this.VATAttachmentBalanceCustSupplRsnRowsColumnChanging(this, ((VATAttachmentBalanceCustSupplRsnRowsColumnChangeEventArgs)(e)));
            }
        }
        
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
            // Raised after the base handler, so a handler attached here sees the column value that
            // has just been changed.
            base.FireColumnChanged(e);
            if ((this.VATAttachmentBalanceCustSupplRsnRowsColumnChanged != null)) {
                this.VATAttachmentBalanceCustSupplRsnRowsColumnChanged(this, ((VATAttachmentBalanceCustSupplRsnRowsColumnChangeEventArgs)(e)));
            }
        }
    }
}
