namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System.Data;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.Framework.DataProvider;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetBLBalanceCustSupplDataTableSchema")]
    public class BLBalanceCustSupplDataTable : EntityDataTable {
        
        private DataColumn _CompanyCodeColumn;
        
        private DataColumn _LocationCodeColumn;
        
        private DataColumn _MadeDateColumn;
        
        private DataColumn _MadeUserColumn;
        
        private DataColumn _CustSupplCodeColumn;
        
        private DataColumn _UpdateDateColumn;
        
        private DataColumn _UpdateUserColumn;
        
        private DataColumn _VATYearColumn;
        
        private DataColumn _SourceApplTypeColumn;
        
        private DataColumn _CustSupplTypeColumn;
        
        private DataColumn _ReferenceMonthColumn;
        
        private DataColumn _ReferenceQuarterColumn;
        
        private DataColumn _VersionColumn;
        
        private DataColumn _CustomerSupplier_CompanyNameColumn;
        
        /// <summary>
        ///Default constructor.
        ///</summary>
        public BLBalanceCustSupplDataTable() : 
                base("BLBalanceCustSuppl") {
        }
        
        /// <summary>
        ///Constructor from an existing table.
        ///</summary>
        protected internal BLBalanceCustSupplDataTable(DataTable table) : 
            base(table) {
        }
        
        /// <summary>
        ///Constructor called after deserialization.
        ///</summary>
        protected internal BLBalanceCustSupplDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        ///Constructor.
        ///</summary>
        /// <param name="doInitClass">
        /// if initialization completed after configuration, set this value to false, 
        /// e.g. DataTable created/filled at runtime
        /// </param>
        public BLBalanceCustSupplDataTable(bool doInitClass) : 
                base("BLBalanceCustSuppl", doInitClass) {
        }
        
        /// <summary>
        ///Returns the current BLBalanceCustSupplRow
        /// Rows.
        ///</summary>
        public BLBalanceCustSupplRow this[int rowNumber] {
            get {
                return ((BLBalanceCustSupplRow)(this.Rows[rowNumber]));
            }
        }
        
        public BLBalanceCustSupplDataSet ActualDataSet {
            get {
                return ((BLBalanceCustSupplDataSet)(this.CurrentEntityDataSet));
            }
        }
        
        /// <summary>
        ///Returns the CompanyCode column of the current table.
        ///</summary>
        public DataColumn CompanyCodeColumn {
            get {
                return this._CompanyCodeColumn;
            }
        }
        
        /// <summary>
        ///Returns the LocationCode column of the current table.
        ///</summary>
        public DataColumn LocationCodeColumn {
            get {
                return this._LocationCodeColumn;
            }
        }
        
        /// <summary>
        ///Returns the MadeDate column of the current table.
        ///</summary>
        public DataColumn MadeDateColumn {
            get {
                return this._MadeDateColumn;
            }
        }
        
        /// <summary>
        ///Returns the MadeUser column of the current table.
        ///</summary>
        public DataColumn MadeUserColumn {
            get {
                return this._MadeUserColumn;
            }
        }
        
        /// <summary>
        ///Returns the CustSupplCode column of the current table.
        ///</summary>
        public DataColumn CustSupplCodeColumn {
            get {
                return this._CustSupplCodeColumn;
            }
        }
        
        /// <summary>
        ///Returns the UpdateDate column of the current table.
        ///</summary>
        public DataColumn UpdateDateColumn {
            get {
                return this._UpdateDateColumn;
            }
        }
        
        /// <summary>
        ///Returns the UpdateUser column of the current table.
        ///</summary>
        public DataColumn UpdateUserColumn {
            get {
                return this._UpdateUserColumn;
            }
        }
        
        /// <summary>
        ///Returns the VATYear column of the current table.
        ///</summary>
        public DataColumn VATYearColumn {
            get {
                return this._VATYearColumn;
            }
        }
        
        /// <summary>
        ///Returns the SourceApplType column of the current table.
        ///</summary>
        public DataColumn SourceApplTypeColumn {
            get {
                return this._SourceApplTypeColumn;
            }
        }
        
        /// <summary>
        ///Returns the CustSupplType column of the current table.
        ///</summary>
        public DataColumn CustSupplTypeColumn {
            get {
                return this._CustSupplTypeColumn;
            }
        }
        
        /// <summary>
        ///Returns the ReferenceMonth column of the current table.
        ///</summary>
        public DataColumn ReferenceMonthColumn {
            get {
                return this._ReferenceMonthColumn;
            }
        }
        
        /// <summary>
        ///Returns the ReferenceQuarter column of the current table.
        ///</summary>
        public DataColumn ReferenceQuarterColumn {
            get {
                return this._ReferenceQuarterColumn;
            }
        }
        
        /// <summary>
        ///Returns the Version column of the current table.
        ///</summary>
        public DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }
        
        /// <summary>
        ///Returns the CustomerSupplier_CompanyName column of the current table.
        ///</summary>
        public DataColumn CustomerSupplier_CompanyNameColumn {
            get {
                return this._CustomerSupplier_CompanyNameColumn;
            }
        }

        /// <summary>
        ///Occurs when a row of the BLBalanceCustSuppl table is changing.
        ///</summary>
        public event BLBalanceCustSupplRowChangeEventHandler BLBalanceCustSupplRowChanging;
        
        /// <summary>
        ///Occurs after a row of the BLBalanceCustSuppl table has changed.
        ///</summary>
        public event BLBalanceCustSupplRowChangeEventHandler BLBalanceCustSupplRowChanged;

        /// <summary>
        ///Occurs before a row of the BLBalanceCustSuppl table is deleted.
        ///</summary>
        public event BLBalanceCustSupplRowChangeEventHandler BLBalanceCustSupplRowDeleting;
        
        /// <summary>
        ///Occurs after a row of the BLBalanceCustSuppl table has been deleted.
        ///</summary>
        public event BLBalanceCustSupplRowChangeEventHandler BLBalanceCustSupplRowDeleted;

        /// <summary>
        ///Occurs when a column of the BLBalanceCustSuppl table is changing.
        ///</summary>
        public event BLBalanceCustSupplColumnChangeEventHandler BLBalanceCustSupplColumnChanging;
        
        /// <summary>
        ///Occurs after a column of the BLBalanceCustSuppl table has changed.
        ///</summary>
        public event BLBalanceCustSupplColumnChangeEventHandler BLBalanceCustSupplColumnChanged;
        
        /// <summary>
        ///Create a new empty table instance
        ///</summary>
        protected override DataTable CreateInstance() {
            return new BLBalanceCustSupplDataTable();
        }

        /// <summary>
        ///Get the .NET type of underlyng element
        ///</summary>
        protected override System.Type GetRowType() {
            return typeof(BLBalanceCustSupplRow);
        }
        
        /// <summary>
        ///InitKeys for this table: define table primary keys
        ///</summary>
        public override void InitKeys() {
            base.InitKeys();
            System.String[] keys = new System.String[] {
                    "CompanyCode",
                    "LocationCode",
                    "CustSupplCode",
                    "VATYear",
                    "SourceApplType",
                    "CustSupplType",
                    "ReferenceMonth",
                    "ReferenceQuarter"};
            this.SetPrimaryKeys(keys);
        }
        
        /// <summary>
        ///Initialize class Variables reference (speed up column reference at row level)
        ///</summary>
        public override void InitVars() {
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._LocationCodeColumn = base.Columns["LocationCode"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._VATYearColumn = base.Columns["VATYear"];
            this._SourceApplTypeColumn = base.Columns["SourceApplType"];
            this._CustSupplTypeColumn = base.Columns["CustSupplType"];
            this._ReferenceMonthColumn = base.Columns["ReferenceMonth"];
            this._ReferenceQuarterColumn = base.Columns["ReferenceQuarter"];
            this._VersionColumn = base.Columns["Version"];
            this._CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];
        }
        
        /// <summary>
        ///Null Variables references
        ///</summary>
        public override void NullVars() {
            this._CompanyCodeColumn = null;
            this._LocationCodeColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._CustSupplCodeColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._VATYearColumn = null;
            this._SourceApplTypeColumn = null;
            this._CustSupplTypeColumn = null;
            this._ReferenceMonthColumn = null;
            this._ReferenceQuarterColumn = null;
            this._VersionColumn = null;
            this._CustomerSupplier_CompanyNameColumn = null;
        }
        
        /// <summary>
        ///Initialize class columns
        ///</summary>
        public override void InitClass() {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            ConfigureColumns();
            InitKeys();
        }
        
        /// <summary>
        ///Configure all table columns
        ///</summary>
        public override void ConfigureColumns() {
            #region " BoundColumns Configuration "
            if ((this._CompanyCodeColumn != null)) {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if ((this._LocationCodeColumn != null)) {
                this._LocationCodeColumn.AllowDBNull = true;
                this._LocationCodeColumn.Caption = "Sede";
                this._LocationCodeColumn.DefaultValue = null;
                this._LocationCodeColumn.MaxLength = 10;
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
            if ((this._CustSupplCodeColumn != null)) {
                this._CustSupplCodeColumn.AllowDBNull = true;
                this._CustSupplCodeColumn.Caption = "Codice Cli/For";
                this._CustSupplCodeColumn.DefaultValue = null;
                this._CustSupplCodeColumn.MaxLength = 13;
            }
            if ((this._UpdateDateColumn != null)) {
                this._UpdateDateColumn.AllowDBNull = true;
                this._UpdateDateColumn.Caption = "Data ultima modifica";
                this._UpdateDateColumn.DefaultValue = null;
            }
            if ((this._UpdateUserColumn != null)) {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente ultima modifica";
                this._UpdateUserColumn.DefaultValue = null;
            }
            if ((this._VATYearColumn != null)) {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno";
                this._VATYearColumn.DefaultValue = null;
            }
            if ((this._SourceApplTypeColumn != null)) {
                this._SourceApplTypeColumn.AllowDBNull = true;
                this._SourceApplTypeColumn.Caption = "Applicazione sorgente";
                this._SourceApplTypeColumn.DefaultValue = ((int)(SharedObjects.Enumerations.SourceApplType.None));
            }
            if ((this._CustSupplTypeColumn != null)) {
                this._CustSupplTypeColumn.AllowDBNull = true;
                this._CustSupplTypeColumn.Caption = "Ind. Cli/For";
                this._CustSupplTypeColumn.DefaultValue = ((int)(SharedObjects.Enumerations.CustSupplType.None));
            }
            if ((this._ReferenceMonthColumn != null)) {
                this._ReferenceMonthColumn.AllowDBNull = true;
                this._ReferenceMonthColumn.Caption = "Mese di riferimento";
                this._ReferenceMonthColumn.DefaultValue = ((int)(SharedObjects.Enumerations.GenericMonth.NoMonth));
            }
            if ((this._ReferenceQuarterColumn != null)) {
                this._ReferenceQuarterColumn.AllowDBNull = true;
                this._ReferenceQuarterColumn.Caption = "Trimestre di riferimento";
                this._ReferenceQuarterColumn.DefaultValue = ((int)(SharedObjects.Enumerations.GenericQuarter.NoQuarter));
            }
            if ((this._CustomerSupplier_CompanyNameColumn != null)) {
                this._CustomerSupplier_CompanyNameColumn.AllowDBNull = true;
                this._CustomerSupplier_CompanyNameColumn.Caption = "Ragione sociale";
            }
            #endregion
            #region " UnBoundColumns Configuration "
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
            #endregion
        }
        
        /// <summary>
        ///Add table UnBoundColumns
        ///</summary>
        public override void AddUnboundColumns() {
            #region " UnBoundColumns configuration "
            #endregion
        }
        
        /// <summary>
        ///Add table Columns
        ///</summary>
        public override void AddBoundColumns() {
            this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._LocationCodeColumn = new DataColumn("LocationCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._LocationCodeColumn);
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(global::System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._CustSupplCodeColumn = new DataColumn("CustSupplCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CustSupplCodeColumn);
            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(global::System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._VATYearColumn);
            this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._SourceApplTypeColumn);
            this._CustSupplTypeColumn = new DataColumn("CustSupplType", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._CustSupplTypeColumn);
            this._ReferenceMonthColumn = new DataColumn("ReferenceMonth", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._ReferenceMonthColumn);
            this._ReferenceQuarterColumn = new DataColumn("ReferenceQuarter", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._ReferenceQuarterColumn);
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._CustomerSupplier_CompanyNameColumn = new DataColumn("CustomerSupplier_CompanyName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_CompanyNameColumn);
        }
        
        /// <summary>
        ///Gets the TypedTableSchema for this class.
        ///</summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetBLBalanceCustSupplDataTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {

            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            BLBalanceCustSupplDataSet ds = new BLBalanceCustSupplDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            global::System.Xml.Schema.XmlSchemaAttribute xsa1 = new global::System.Xml.Schema.XmlSchemaAttribute();
            xsa1.Name = "namespace";
            xsa1.FixedValue = ds.Namespace;
            type.Attributes.Add(xsa1);
            global::System.Xml.Schema.XmlSchemaAttribute xsa = new global::System.Xml.Schema.XmlSchemaAttribute();
            xsa.Name = "tableTypeName";
            xsa.FixedValue = "BLBalanceCustSuppl";
            type.Attributes.Add(xsa);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        ///Create a new BLBalanceCustSupplRow for the current table.
        ///</summary>
        public BLBalanceCustSupplRow NewBLBalanceCustSupplRow() {
            return ((BLBalanceCustSupplRow)(this.NewRow()));
        }
        
        /// <summary>
        ///Create a new DataRow
        ///</summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new BLBalanceCustSupplRow(builder);
        }
        
        /// <summary>
        ///Add a BLBalanceCustSupplRow to the current table.
        ///</summary>
        public void AddBLBalanceCustSupplRow(BLBalanceCustSupplRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        ///Remove a BLBalanceCustSupplRow of the current table.
        ///</summary>
        public void RemoveBLBalanceCustSupplRow(BLBalanceCustSupplRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        ///RaiseEvent RowChanging
        ///</summary>
        /// <param name="e">Event Arguments</param>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.BLBalanceCustSupplRowChanging != null)) {
                this.BLBalanceCustSupplRowChanging(this, new BLBalanceCustSupplRowChangeEventArgs(((BLBalanceCustSupplRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///RaiseEvent RowChanged
        ///</summary>
        /// <param name="e">Event Arguments</param>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.BLBalanceCustSupplRowChanged != null)) {
                this.BLBalanceCustSupplRowChanged(this, new BLBalanceCustSupplRowChangeEventArgs(((BLBalanceCustSupplRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///RaiseEvent RowDeleting
        ///</summary>
        /// <param name="e">Event Arguments</param>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.BLBalanceCustSupplRowDeleting != null)) {
                this.BLBalanceCustSupplRowDeleting(this, new BLBalanceCustSupplRowChangeEventArgs(((BLBalanceCustSupplRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///RaiseEvent RowDeleted
        ///</summary>
        /// <param name="e">Event Arguments</param>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.BLBalanceCustSupplRowDeleted != null)) {
                this.BLBalanceCustSupplRowDeleted(this, new BLBalanceCustSupplRowChangeEventArgs(((BLBalanceCustSupplRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Fire column change event before traditional event
        /// </summary>
        /// <param name="e">Event argument</param>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {

            base.FireColumnChanging(e);
            // column event
            if ((this.BLBalanceCustSupplColumnChanging != null)) {
                this.BLBalanceCustSupplColumnChanging(this, ((BLBalanceCustSupplColumnChangeEventArgs)((object)(e))));
            }
        }
        
        /// <summary>
        /// Fire column changed event after traditional event 
        /// </summary>
        /// <param name="e">Event argument</param>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {

            base.FireColumnChanged(e);
            // column event
            if ((this.BLBalanceCustSupplColumnChanged != null)) {
                this.BLBalanceCustSupplColumnChanged(this, ((BLBalanceCustSupplColumnChangeEventArgs)((object)(e))));
            }
        }
    }
}
