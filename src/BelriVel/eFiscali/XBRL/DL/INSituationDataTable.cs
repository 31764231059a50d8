/*
 * Defines a typed DataTable for INSituation records. It builds twenty-one columns in code and
 * keeps one field per column, so callers and INSituationRow reach the columns without name
 * lookups, and it keys the table on INSituationProgr. InitClass sets the table up in a fixed
 * order: AddUnboundColumns (empty here), then AddBoundColumns, which creates and registers the
 * columns and fills the fields, then ConfigureColumns, which sets nullability, captions, defaults
 * and string lengths on whichever fields are set, and finally InitKeys. InitVars instead refills
 * the fields from columns already present, and NullVars clears them. Rows are created as
 * INSituationRow, and row and column notifications are re-raised as typed events after the base
 * handlers run.
 */
namespace BelriVel.eFiscali.XBRL.DL {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data;
    using System.Runtime.Serialization;
    using BelriVel.Framework;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Business.ALRILIXDataProvider;

    /// <summary>
    /// XmlSchemaProvider makes XmlSerializer call the static GetINSituationDataTableSchema for this
    /// type's schema instead of reflecting over its public members.
    /// </summary>
    [Serializable()]
    [XmlSchemaProvider("GetINSituationDataTableSchema")]
    public class INSituationDataTable : EntityDataTable {
        
        /// <summary>
        /// One field per column. Each is null until AddBoundColumns or InitVars sets it, and null
        /// again after NullVars, so anything reading a column property outside that window gets
        /// null.
        /// </summary>
        private DataColumn _INSituationProgrColumn;
        private DataColumn _MadeDateColumn;
        private DataColumn _UpdateDateColumn;
        private DataColumn _UpdateUserColumn;
        private DataColumn _MadeUserColumn;
        private DataColumn _CompanyCodeColumn;
        private DataColumn _INSituationDescriptionColumn;
        private DataColumn _CompanyGroupCodeColumn;
        private DataColumn _StructureCodeColumn;
        private DataColumn _INSituationNotesColumn;
        private DataColumn _AccountSituationCodeColumn;
        private DataColumn _BalanceSheetModelCodeColumn;
        private DataColumn _INSituationProgrOrigColumn;
        private DataColumn _VersionColumn;
        private DataColumn _CompanyMaster_CompanyNameColumn;
        private DataColumn _BalanceSheetModel_BalanceSheetModelDescriptionColumn;
        private DataColumn _CompanyGroup_CompanyGroupNameColumn;
        private DataColumn _INStructure_StructureDescriptionColumn;
        private DataColumn _INStructure_StructureTypeColumn;
        private DataColumn _INStructure_TaxonomyCodeColumn;
        private DataColumn _AccountSituationCEE_AccountSituationDescriptionColumn;

        /// <summary>
        /// Passes the table name "INSituation" to the base constructor; it is the same name the
        /// schema's tableTypeName attribute fixes.
        /// </summary>
        public INSituationDataTable() : 
                base("INSituation") {
        }

        /// <summary>
        /// Wraps an existing DataTable through the base constructor. Nothing here sets the column
        /// fields; InitVars is the method in this class that maps them from existing columns by
        /// name.
        /// </summary>
        protected internal INSituationDataTable(DataTable table) : 
                base(table) {
        }

        /// <summary>
        /// Hands the serialization data to the base constructor. As with the DataTable overload,
        /// the column fields are not assigned in this constructor.
        /// </summary>
        protected internal INSituationDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Forwards doInitClass to the base constructor along with the fixed table name.
        /// </summary>
        public INSituationDataTable(bool doInitClass) : 
                base("INSituation", doInitClass) {
        }

        /// <summary>
        /// Casts the row at the given position. The DataRowCollection indexer throws
        /// IndexOutOfRangeException outside 0..Count-1. The cast holds for rows this table creates,
        /// because NewRowFromBuilder builds INSituationRow.
        /// </summary>
        public INSituationRow this[int rowNumber] {
            get { return ((INSituationRow)(Rows[rowNumber]));
            }
        }
        
        /// <summary>
        /// Casts the base CurrentEntityDataSet to INSituationDataSet. A data set of another type
        /// throws InvalidCastException, and a null comes back as null.
        /// </summary>
        public INSituationDataSet ActualDataSet {
            get { return ((INSituationDataSet)(CurrentEntityDataSet));
            }
        }
        
        /// <summary>
        /// Each column property returns its cached field, so it returns null before setup and after
        /// NullVars. INSituationRow reads and writes every value through these properties.
        /// </summary>
        public DataColumn INSituationProgrColumn {
            get {
                return this._INSituationProgrColumn;
            }
        }
        
        public DataColumn MadeDateColumn {
            get {
                return this._MadeDateColumn;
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
        
        public DataColumn MadeUserColumn {
            get {
                return this._MadeUserColumn;
            }
        }
        
        public DataColumn CompanyCodeColumn {
            get {
                return this._CompanyCodeColumn;
            }
        }
        
        public DataColumn INSituationDescriptionColumn {
            get {
                return this._INSituationDescriptionColumn;
            }
        }
        
        public DataColumn CompanyGroupCodeColumn {
            get {
                return this._CompanyGroupCodeColumn;
            }
        }
        
        public DataColumn StructureCodeColumn {
            get {
                return this._StructureCodeColumn;
            }
        }
        
        public DataColumn INSituationNotesColumn {
            get {
                return this._INSituationNotesColumn;
            }
        }
        
        public DataColumn AccountSituationCodeColumn {
            get {
                return this._AccountSituationCodeColumn;
            }
        }
        
        public DataColumn BalanceSheetModelCodeColumn {
            get {
                return this._BalanceSheetModelCodeColumn;
            }
        }
        
        public DataColumn INSituationProgrOrigColumn {
            get {
                return this._INSituationProgrOrigColumn;
            }
        }
        
        public DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }
        
        public DataColumn CompanyMaster_CompanyNameColumn {
            get {
                return this._CompanyMaster_CompanyNameColumn;
            }
        }
        
        public DataColumn BalanceSheetModel_BalanceSheetModelDescriptionColumn {
            get {
                return this._BalanceSheetModel_BalanceSheetModelDescriptionColumn;
            }
        }
        
        public DataColumn CompanyGroup_CompanyGroupNameColumn {
            get {
                return this._CompanyGroup_CompanyGroupNameColumn;
            }
        }
        
        public DataColumn INStructure_StructureDescriptionColumn {
            get {
                return this._INStructure_StructureDescriptionColumn;
            }
        }
        
        public DataColumn INStructure_StructureTypeColumn {
            get {
                return this._INStructure_StructureTypeColumn;
            }
        }
        
        public DataColumn INStructure_TaxonomyCodeColumn {
            get {
                return this._INStructure_TaxonomyCodeColumn;
            }
        }
        
        public DataColumn AccountSituationCEE_AccountSituationDescriptionColumn {
            get {
                return this._AccountSituationCEE_AccountSituationDescriptionColumn;
            }
        }
        
        /// <summary>
        /// Typed events raised by the overrides at the end of the class, each after the base
        /// handler. Row events wrap the row cast to INSituationRow; column events pass the args
        /// cast to INSituationColumnChangeEventArgs.
        /// </summary>
        public event INSituationRowChangeEventHandler INSituationRowChanging;
        
        public event INSituationRowChangeEventHandler INSituationRowChanged;
        
        public event INSituationRowChangeEventHandler INSituationRowDeleting;
        
        public event INSituationRowChangeEventHandler INSituationRowDeleted;
        
        public event INSituationColumnChangeEventHandler INSituationColumnChanging;
        
        public event INSituationColumnChangeEventHandler INSituationColumnChanged;
        
        /// <summary>
        /// Returns a new table from the name-only constructor. DataTable calls CreateInstance when
        /// it copies a table, as in Clone, so copies keep this derived type.
        /// </summary>
        protected override DataTable CreateInstance() {
            return (new INSituationDataTable());
        }
        
        /// <summary>
        /// Tells DataTable which row class the table holds; it has to agree with the class
        /// NewRowFromBuilder constructs.
        /// </summary>
        protected override System.Type GetRowType() {
            return typeof(INSituationRow);
        }
        
        /// <summary>
        /// Runs the base InitKeys first, then names INSituationProgr as the only primary key
        /// column. InitClass calls it last, after AddBoundColumns has created that column.
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            SetPrimaryKeys(new string[] {
                        "INSituationProgr"});
        }
        
        /// <summary>
        /// Refills every column field by looking up its name in Columns, for a table whose columns
        /// already exist. DataColumnCollection returns null for a name it lacks, and
        /// ConfigureColumns then skips that null field instead of failing on it.
        /// </summary>
        public override void InitVars() {
            this._INSituationProgrColumn = base.Columns["INSituationProgr"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._INSituationDescriptionColumn = base.Columns["INSituationDescription"];
            this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
            this._StructureCodeColumn = base.Columns["StructureCode"];
            this._INSituationNotesColumn = base.Columns["INSituationNotes"];
            this._AccountSituationCodeColumn = base.Columns["AccountSituationCode"];
            this._BalanceSheetModelCodeColumn = base.Columns["BalanceSheetModelCode"];
            this._INSituationProgrOrigColumn = base.Columns["INSituationProgrOrig"];
            this._VersionColumn = base.Columns["Version"];
            this._CompanyMaster_CompanyNameColumn = base.Columns["CompanyMaster_CompanyName"];
            this._BalanceSheetModel_BalanceSheetModelDescriptionColumn = base.Columns["BalanceSheetModel_BalanceSheetModelDescription"];
            this._CompanyGroup_CompanyGroupNameColumn = base.Columns["CompanyGroup_CompanyGroupName"];
            this._INStructure_StructureDescriptionColumn = base.Columns["INStructure_StructureDescription"];
            this._INStructure_StructureTypeColumn = base.Columns["INStructure_StructureType"];
            this._INStructure_TaxonomyCodeColumn = base.Columns["INStructure_TaxonomyCode"];
            this._AccountSituationCEE_AccountSituationDescriptionColumn = base.Columns["AccountSituationCEE_AccountSituationDescription"];
        }
        
        /// <summary>
        /// Clears every column field without removing the columns from the table. Afterwards the
        /// column properties return null, and INSituationRow accessors that index by them fail
        /// until InitVars or AddBoundColumns runs again.
        /// </summary>
        public override void NullVars() {
            this._INSituationProgrColumn = null;
            this._MadeDateColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._MadeUserColumn = null;
            this._CompanyCodeColumn = null;
            this._INSituationDescriptionColumn = null;
            this._CompanyGroupCodeColumn = null;
            this._StructureCodeColumn = null;
            this._INSituationNotesColumn = null;
            this._AccountSituationCodeColumn = null;
            this._BalanceSheetModelCodeColumn = null;
            this._INSituationProgrOrigColumn = null;
            this._VersionColumn = null;
            this._CompanyMaster_CompanyNameColumn = null;
            this._BalanceSheetModel_BalanceSheetModelDescriptionColumn = null;
            this._CompanyGroup_CompanyGroupNameColumn = null;
            this._INStructure_StructureDescriptionColumn = null;
            this._INStructure_StructureTypeColumn = null;
            this._INStructure_TaxonomyCodeColumn = null;
            this._AccountSituationCEE_AccountSituationDescriptionColumn = null;
        }
        
        /// <summary>
        /// The order matters. ConfigureColumns only touches fields that AddBoundColumns has already
        /// set, and InitKeys names the INSituationProgr column, which AddBoundColumns creates.
        /// Running ConfigureColumns first would leave every column unconfigured.
        /// </summary>
        public override void InitClass() {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }
        
        /// <summary>
        /// Makes each column nullable and gives it a display caption. Each block is skipped when
        /// its field is null, so the method runs without error on a table missing some columns.
        /// </summary>
        public override void ConfigureColumns() {
            if ((this._INSituationProgrColumn != null)) {
                this._INSituationProgrColumn.AllowDBNull = true;
                this._INSituationProgrColumn.Caption = "Progr. Situazione NI";
                this._INSituationProgrColumn.DefaultValue = null;
            }
            if ((this._MadeDateColumn != null)) {
                this._MadeDateColumn.AllowDBNull = true;
                this._MadeDateColumn.Caption = "Data di creazione";
                this._MadeDateColumn.DefaultValue = null;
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
            if ((this._MadeUserColumn != null)) {
                this._MadeUserColumn.AllowDBNull = true;
                this._MadeUserColumn.Caption = "Utente di creazione";
                this._MadeUserColumn.DefaultValue = null;
            }
            // MaxLength is set only on string columns, and DataColumn rejects a longer value when
            // it is assigned. For example, an 11-character CompanyCode throws ArgumentException;
            // INSituationDescription and CompanyGroupCode allow 80, INSituationNotes 255, and
            // BalanceSheetModelCode 6.
            if ((this._CompanyCodeColumn != null)) {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if ((this._INSituationDescriptionColumn != null)) {
                this._INSituationDescriptionColumn.AllowDBNull = true;
                this._INSituationDescriptionColumn.Caption = "Descrizione Nota Integrativa";
                this._INSituationDescriptionColumn.DefaultValue = null;
                this._INSituationDescriptionColumn.MaxLength = 80;
            }
            if ((this._CompanyGroupCodeColumn != null)) {
                this._CompanyGroupCodeColumn.AllowDBNull = true;
                this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
                this._CompanyGroupCodeColumn.DefaultValue = null;
                this._CompanyGroupCodeColumn.MaxLength = 80;
            }
            if ((this._StructureCodeColumn != null)) {
                this._StructureCodeColumn.AllowDBNull = true;
                this._StructureCodeColumn.Caption = "Struttura NI di riferimento";
                this._StructureCodeColumn.DefaultValue = null;
                this._StructureCodeColumn.MaxLength = 10;
            }
            if ((this._INSituationNotesColumn != null)) {
                this._INSituationNotesColumn.AllowDBNull = true;
                this._INSituationNotesColumn.Caption = "Note";
                this._INSituationNotesColumn.DefaultValue = null;
                this._INSituationNotesColumn.MaxLength = 255;
            }
            if ((this._AccountSituationCodeColumn != null)) {
                this._AccountSituationCodeColumn.AllowDBNull = true;
                this._AccountSituationCodeColumn.Caption = "Situazione contabile";
                this._AccountSituationCodeColumn.DefaultValue = null;
                this._AccountSituationCodeColumn.MaxLength = 10;
            }
            if ((this._BalanceSheetModelCodeColumn != null)) {
                this._BalanceSheetModelCodeColumn.AllowDBNull = true;
                this._BalanceSheetModelCodeColumn.Caption = "Modello bilancio";
                this._BalanceSheetModelCodeColumn.DefaultValue = null;
                this._BalanceSheetModelCodeColumn.MaxLength = 6;
            }
            if ((this._INSituationProgrOrigColumn != null)) {
                this._INSituationProgrOrigColumn.AllowDBNull = true;
                this._INSituationProgrOrigColumn.Caption = "Nota integrativa di origine";
                this._INSituationProgrOrigColumn.DefaultValue = null;
            }
            // From here on the columns, whose names join another entity and one of its fields, get
            // only nullability and a caption. No default value or MaxLength is set, so this table
            // puts no length limit on their strings.
            if ((this._CompanyMaster_CompanyNameColumn != null)) {
                this._CompanyMaster_CompanyNameColumn.AllowDBNull = true;
                this._CompanyMaster_CompanyNameColumn.Caption = "Ragione sociale";
            }
            if ((this._BalanceSheetModel_BalanceSheetModelDescriptionColumn != null)) {
                this._BalanceSheetModel_BalanceSheetModelDescriptionColumn.AllowDBNull = true;
                this._BalanceSheetModel_BalanceSheetModelDescriptionColumn.Caption = "Descrizione Modello Bilancio CEE";
            }
            if ((this._CompanyGroup_CompanyGroupNameColumn != null)) {
                this._CompanyGroup_CompanyGroupNameColumn.AllowDBNull = true;
                this._CompanyGroup_CompanyGroupNameColumn.Caption = "Descrizione";
            }
            if ((this._INStructure_StructureDescriptionColumn != null)) {
                this._INStructure_StructureDescriptionColumn.AllowDBNull = true;
                this._INStructure_StructureDescriptionColumn.Caption = "Descrizione struttura";
            }
            if ((this._INStructure_StructureTypeColumn != null)) {
                this._INStructure_StructureTypeColumn.AllowDBNull = true;
                this._INStructure_StructureTypeColumn.Caption = "Tipo struttura";
            }
            if ((this._INStructure_TaxonomyCodeColumn != null)) {
                this._INStructure_TaxonomyCodeColumn.AllowDBNull = true;
                this._INStructure_TaxonomyCodeColumn.Caption = "Codice tassonomia";
            }
            if ((this._AccountSituationCEE_AccountSituationDescriptionColumn != null)) {
                this._AccountSituationCEE_AccountSituationDescriptionColumn.AllowDBNull = true;
                this._AccountSituationCEE_AccountSituationDescriptionColumn.Caption = "Descrizione situazione contabile";
            }
            // Version is configured last and given a null caption. It is the byte[] column that
            // INSituationRow.Version replaces with a framework default when it holds DBNull.
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }
        
        /// <summary>
        /// This table defines no unbound columns, but InitClass still calls this hook first.
        /// </summary>
        public override void AddUnboundColumns() {
        }
        
        /// <summary>
        /// Creates the twenty-one columns as XML elements and adds each to Columns while storing it
        /// in its field, so the fields and the collection agree. The types are int for the two
        /// progressive numbers, both user columns and the structure type; DateTime for the two
        /// dates; byte[] for Version; and string for the rest. Calling this on a table that already
        /// has these columns makes Columns.Add throw DuplicateNameException.
        /// </summary>
        public override void AddBoundColumns() {
            this._INSituationProgrColumn = new DataColumn("INSituationProgr", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._INSituationProgrColumn);
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._INSituationDescriptionColumn = new DataColumn("INSituationDescription", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._INSituationDescriptionColumn);
            this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyGroupCodeColumn);
            this._StructureCodeColumn = new DataColumn("StructureCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._StructureCodeColumn);
            this._INSituationNotesColumn = new DataColumn("INSituationNotes", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._INSituationNotesColumn);
            this._AccountSituationCodeColumn = new DataColumn("AccountSituationCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._AccountSituationCodeColumn);
            this._BalanceSheetModelCodeColumn = new DataColumn("BalanceSheetModelCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._BalanceSheetModelCodeColumn);
            this._INSituationProgrOrigColumn = new DataColumn("INSituationProgrOrig", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._INSituationProgrOrigColumn);
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._CompanyMaster_CompanyNameColumn = new DataColumn("CompanyMaster_CompanyName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyMaster_CompanyNameColumn);
            this._BalanceSheetModel_BalanceSheetModelDescriptionColumn = new DataColumn("BalanceSheetModel_BalanceSheetModelDescription", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._BalanceSheetModel_BalanceSheetModelDescriptionColumn);
            this._CompanyGroup_CompanyGroupNameColumn = new DataColumn("CompanyGroup_CompanyGroupName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyGroup_CompanyGroupNameColumn);
            this._INStructure_StructureDescriptionColumn = new DataColumn("INStructure_StructureDescription", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._INStructure_StructureDescriptionColumn);
            this._INStructure_StructureTypeColumn = new DataColumn("INStructure_StructureType", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._INStructure_StructureTypeColumn);
            this._INStructure_TaxonomyCodeColumn = new DataColumn("INStructure_TaxonomyCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._INStructure_TaxonomyCodeColumn);
            this._AccountSituationCEE_AccountSituationDescriptionColumn = new DataColumn("AccountSituationCEE_AccountSituationDescription", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._AccountSituationCEE_AccountSituationDescriptionColumn);    
        }
        
        /// <summary>
        /// Schema hook named by the XmlSchemaProvider attribute. It first adds the serializable
        /// schema of a new INSituationDataSet to the supplied set. It then describes the table as
        /// any number of elements from the XML Schema namespace followed by a diffgram element,
        /// both validated laxly, with fixed attributes that carry the data set namespace and the
        /// INSituation table name.
        /// </summary>
        public static XmlSchemaComplexType GetINSituationDataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            BelriVel.eFiscali.XBRL.DL.INSituationDataSet ds = new BelriVel.eFiscali.XBRL.DL.INSituationDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = "http://www.w3.org/2001/XMLSchema";
            // A MaxOccurs of decimal.MaxValue is how System.Xml.Schema writes
            // maxOccurs="unbounded", and a MinOccurs of 0 lets the inline schema be absent.
            any.MinOccurs = new decimal(0);
            any.MaxOccurs = decimal.MaxValue;
            any.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any);
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // The diffgram element is required; with MaxOccurs left at its default of 1, it
            // appears exactly once.
            any1.MinOccurs = new decimal(1);
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            XmlSchemaAttribute attribute = new XmlSchemaAttribute();
            attribute.Name = "namespace";
            // Binds the fixed namespace attribute to the same INSituationDataSet instance whose
            // schema was added to the set above.
            attribute.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute);
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "tableTypeName";
            attribute1.FixedValue = "INSituation";
            type.Attributes.Add(attribute1);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// NewRow builds the row through NewRowFromBuilder, so the cast succeeds. The row stays
        /// detached until it is passed to AddINSituationRow.
        /// </summary>
        public INSituationRow NewINSituationRow() {
            return ((INSituationRow)(this.NewRow()));
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new INSituationRow(builder);
        }
        
        /// <summary>
        /// Rows.Add attaches the row and raises the row changing and changed notifications that the
        /// overrides below turn into typed events.
        /// </summary>
        public void AddINSituationRow(INSituationRow row) {
            base.Rows.Add(row);
        }
        
        /// <summary>
        /// Rows.Remove works like Delete followed by AcceptChanges, so the row ends up detached
        /// rather than marked Deleted, and no pending delete is left for a data source.
        /// </summary>
        public void RemoveINSituationRow(INSituationRow row) {
            base.Rows.Remove(row);
        }
        
        /// <summary>
        /// Each row override lets the base class handle the change first. It then raises the typed
        /// event only if a handler is attached, wrapping the row and its action in
        /// INSituationRowChangeEventArgs. The cast assumes every row in the table is an
        /// INSituationRow.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.INSituationRowChanging != null)) {
                this.INSituationRowChanging(this, new INSituationRowChangeEventArgs(((INSituationRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.INSituationRowChanged != null)) {
                this.INSituationRowChanged(this, new INSituationRowChangeEventArgs(((INSituationRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.INSituationRowDeleting != null)) {
                this.INSituationRowDeleting(this, new INSituationRowChangeEventArgs(((INSituationRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.INSituationRowDeleted != null)) {
                this.INSituationRowDeleted(this, new INSituationRowChangeEventArgs(((INSituationRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Column events reuse the incoming args object instead of wrapping it. The cast throws
        /// InvalidCastException unless the base passes an INSituationColumnChangeEventArgs.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.INSituationColumnChanging != null)) {
                this.INSituationColumnChanging(this, ((INSituationColumnChangeEventArgs)(e)));
            }
        }
        
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.INSituationColumnChanged != null)) {
                this.INSituationColumnChanged(this, ((INSituationColumnChangeEventArgs)(e)));
            }
        }
    }
}
