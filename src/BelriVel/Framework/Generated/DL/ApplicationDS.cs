/*
 * Holds application records in a typed data set, with two child tables that link each application,
 * by its code, to users and to companies. It also defines the typed table, row and event-args
 * classes for the applications table, and the row class for the user links. ApplicationDataSet
 * builds its three tables through overridable Create factories in InitClass, rebinds its table and
 * relation fields by name in InitVars, and joins FW_Applications.Code to ApplicationCode in both
 * child tables in InitRelations. FW_ApplicationsDataTable adds its columns, configures them and
 * then sets its key. It caches the columns in fields, which the rows read through their parent
 * table, and it re-raises the base row and column events as typed events.
 */
namespace BelriVel.Framework.Generated.DL {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using BelriVel.Framework.DataProvider;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// The XmlSchemaProvider attribute names a static method that XmlSerializer calls to get this
    /// type's schema, and XmlRoot sets the root element name used when the data set is serialized.
    /// </summary>
    [Serializable()]
    [XmlSchemaProvider("GetApplicationDataSetSchema")]
    [XmlRoot("ApplicationDataSet")]
    [DesignerCategoryAttribute("code")]
    public class ApplicationDataSet : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataSet {
        
        /// <summary>
        /// These three table fields are set by InitClass when the tables are created, and InitVars
        /// re-reads them from Tables by name. They must match the entries in the Tables collection
        /// for the typed accessors to see the same rows.
        /// </summary>
        private FW_ApplicationsDataTable _FW_Applications;
        
        private FW_UsersApplicationsDataTable _FW_UsersApplications;
        
        private FW_ApplicationsCompaniesDataTable _FW_ApplicationsCompanies;
        
        /// <summary>
        /// These cache the relations found under fixed names in Relations. They stay null until
        /// InitRelations or InitVars finds a relation with that name.
        /// </summary>
        private DataRelation _relationApplicationsUsers;
        
        private DataRelation _relationApplicationsCompanies;
        
        public ApplicationDataSet() : 
                base("ApplicationDataSet") {
        }
        
        public ApplicationDataSet(DataSet ds) : 
                base(ds) {
        }
        
        protected ApplicationDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        public ApplicationDataSet(bool initRelations, bool createTableWithInitClass) : 
                base("ApplicationDataSet", initRelations, createTableWithInitClass) {
        }
        
        public ApplicationDataSet(bool initRelations) : 
                base("ApplicationDataSet", initRelations) {
        }
        
        protected ApplicationDataSet(string className) : 
                base(className) {
        }
        
        protected ApplicationDataSet(string className, bool initRelations, bool createTableWithInitClass) : 
                base(className, initRelations, createTableWithInitClass) {
        }
        
        protected ApplicationDataSet(string className, bool initRelations) : 
                base(className, initRelations) {
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when Entity holds some other entity type. A null
        /// Entity comes back as null.
        /// </summary>
        public BelriVel.Framework.Generated.ED.ApplicationED ActualEntity {
            get {
                return ((BelriVel.Framework.Generated.ED.ApplicationED)(this.Entity));
            }
        }
        
        /// <summary>
        /// The setter only replaces the cached field. It neither adds the table to Tables nor
        /// removes the old one, and the next InitVars call overwrites the field with whatever
        /// Tables holds under "FW_Applications".
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public FW_ApplicationsDataTable FW_Applications {
            get {
                return this._FW_Applications;
            }
            set {
                this._FW_Applications = value;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public FW_UsersApplicationsDataTable FW_UsersApplications {
            get {
                return this._FW_UsersApplications;
            }
            set {
                this._FW_UsersApplications = value;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public FW_ApplicationsCompaniesDataTable FW_ApplicationsCompanies {
            get {
                return this._FW_ApplicationsCompanies;
            }
            set {
                this._FW_ApplicationsCompanies = value;
            }
        }
        
        /// <summary>
        /// This is null until InitRelations has run or InitVars has found the relation by name.
        /// Check it before calling GetChildRows with it.
        /// </summary>
        public DataRelation RelationApplicationsUsers {
            get {
                return this._relationApplicationsUsers;
            }
        }
        
        public DataRelation RelationApplicationsCompanies {
            get {
                return this._relationApplicationsCompanies;
            }
        }
        
        /// <summary>
        /// Both relations use the parent key FW_Applications.Code and a child column named
        /// ApplicationCode. Each relation is registered under a fixed name and then looked up again
        /// under that same name, so the two names must stay identical in both places and in
        /// InitVars.
        /// </summary>
        public override void InitRelations() {
            base.InitRelations();
            string[] pcm;
            string[] fkcm;
            // The table names here must equal the TableName each typed table gets from its
            // constructor, for example "FW_Applications" from base("FW_Applications").
            string pkt = "FW_Applications";
            string fkt = "FW_UsersApplications";
            pcm = new string[] {
                    "Code"};
            fkcm = new string[] {
                    "ApplicationCode"};
            base.AddRelation("FW_Applications_FW_UsersApplications", pkt, fkt, pcm, fkcm, true);
            // The string indexer of DataRelationCollection returns null when no relation carries
            // the name. If AddRelation stores the relation under another name, this field ends up
            // null with no error.
            this._relationApplicationsUsers = this.Relations["FW_Applications_FW_UsersApplications"];
            // The variables are reused for the second relation, so both arrays are built again
            // instead of sharing the first pair.
            pkt = "FW_Applications";
            fkt = "FW_ApplicationsCompanies";
            pcm = new string[] {
                    "Code"};
            fkcm = new string[] {
                    "ApplicationCode"};
            base.AddRelation("FW_Applications_FW_ApplicationsCompanies", pkt, fkt, pcm, fkcm, true);
            this._relationApplicationsCompanies = this.Relations["FW_Applications_FW_ApplicationsCompanies"];
        }
        
        /// <summary>
        /// Rebinds the typed fields to whatever tables and relations the collections now hold, for
        /// example after the base class has filled Tables from serialized data. Only when initTable
        /// is true does each table also rebind its column fields.
        /// </summary>
        protected override void InitVars(bool initTable) {
            base.InitVars(initTable);
            // The indexer returns null for a missing table, and the null check below then skips
            // it. A table that is present but of another class makes the cast throw
            // InvalidCastException.
            this._FW_Applications = ((FW_ApplicationsDataTable)(this.Tables["FW_Applications"]));
            if ((initTable == true)) {
                if ((this._FW_Applications != null)) {
                    this._FW_Applications.InitVars();
                }
            }
            this._FW_UsersApplications = ((FW_UsersApplicationsDataTable)(this.Tables["FW_UsersApplications"]));
            if ((initTable == true)) {
                if ((this._FW_UsersApplications != null)) {
                    this._FW_UsersApplications.InitVars();
                }
            }
            this._FW_ApplicationsCompanies = ((FW_ApplicationsCompaniesDataTable)(this.Tables["FW_ApplicationsCompanies"]));
            if ((initTable == true)) {
                if ((this._FW_ApplicationsCompanies != null)) {
                    this._FW_ApplicationsCompanies.InitVars();
                }
            }
            // Unlike the tables, the relations are rebound whatever initTable is. Either field may
            // become null if its relation is not present.
            this._relationApplicationsUsers = this.Relations["FW_Applications_FW_UsersApplications"];
            this._relationApplicationsCompanies = this.Relations["FW_Applications_FW_ApplicationsCompanies"];
        }
        
        /// <summary>
        /// Each table is created through its virtual factory, so a subclass that overrides
        /// CreateFW_Applications and the like gets its own table types added here. The flag is
        /// passed on to each table constructor unchanged.
        /// </summary>
        protected override void InitClass(bool createTableWithInitClass) {
            base.InitClass(createTableWithInitClass);
            this._FW_Applications = this.CreateFW_Applications(createTableWithInitClass);
            this.Tables.Add(this._FW_Applications);
            this._FW_UsersApplications = this.CreateFW_UsersApplications(createTableWithInitClass);
            this.Tables.Add(this._FW_UsersApplications);
            this._FW_ApplicationsCompanies = this.CreateFW_ApplicationsCompanies(createTableWithInitClass);
            this.Tables.Add(this._FW_ApplicationsCompanies);
            // DataSetName and Namespace are set after the tables have been added. Namespace is
            // also the fixed value the schema method places on its "namespace" attribute.
            this.DataSetName = "ApplicationDataSet";
            this.Namespace = "http://www.belrivel.com/ApplicationDataSet.xsd";
        }
        
        /// <summary>
        /// Maps a table name to a new, empty typed table. The names are distinct, so at most one
        /// branch matches, and an unknown name returns null. A null tableName throws
        /// NullReferenceException on CompareTo.
        /// </summary>
        public override BelriVel.Framework.DataProvider.AlrilixDataTable CreateAlrilixDataTable(string tableName) {
            BelriVel.Framework.DataProvider.AlrilixDataTable result = null;
            // CompareTo returns 0 only for a string that compares equal, so "FW_Applications"
            // matches here and "FW_ApplicationsCompanies" does not.
            if ((tableName.CompareTo("FW_Applications") == 0)) {
                result = this.CreateFW_Applications();
            }
            if ((tableName.CompareTo("FW_UsersApplications") == 0)) {
                result = this.CreateFW_UsersApplications();
            }
            if ((tableName.CompareTo("FW_ApplicationsCompanies") == 0)) {
                result = this.CreateFW_ApplicationsCompanies();
            }
            return result;
        }
        
        /// <summary>
        /// Same dispatch as the string overload, but keyed on dt.TableName. It wraps the given
        /// DataTable through the typed constructor that takes a table instead of building an empty
        /// one. A table with an unrecognised name yields null.
        /// </summary>
        public override BelriVel.Framework.DataProvider.AlrilixDataTable CreateAlrilixDataTable(System.Data.DataTable dt) {
            BelriVel.Framework.DataProvider.AlrilixDataTable result = null;
            if ((dt.TableName.CompareTo("FW_Applications") == 0)) {
                result = this.CreateFW_Applications(dt);
            }
            if ((dt.TableName.CompareTo("FW_UsersApplications") == 0)) {
                result = this.CreateFW_UsersApplications(dt);
            }
            if ((dt.TableName.CompareTo("FW_ApplicationsCompanies") == 0)) {
                result = this.CreateFW_ApplicationsCompanies(dt);
            }
            return result;
        }
        
        /// <summary>
        /// Each table type has three factory overloads (empty, with the init-class flag, and
        /// wrapping an existing DataTable). InitClass and the two CreateAlrilixDataTable methods
        /// call these instead of the constructors, so overriding them changes every creation path.
        /// </summary>
        public virtual FW_ApplicationsDataTable CreateFW_Applications() {
            return new FW_ApplicationsDataTable();
        }
        
        public virtual FW_ApplicationsDataTable CreateFW_Applications(bool createTableWithInitClass) {
            return new FW_ApplicationsDataTable(createTableWithInitClass);
        }
        
        public virtual FW_ApplicationsDataTable CreateFW_Applications(System.Data.DataTable dt) {
            return new FW_ApplicationsDataTable(dt);
        }
        
        public virtual FW_UsersApplicationsDataTable CreateFW_UsersApplications() {
            return new FW_UsersApplicationsDataTable();
        }
        
        public virtual FW_UsersApplicationsDataTable CreateFW_UsersApplications(bool createTableWithInitClass) {
            return new FW_UsersApplicationsDataTable(createTableWithInitClass);
        }
        
        public virtual FW_UsersApplicationsDataTable CreateFW_UsersApplications(System.Data.DataTable dt) {
            return new FW_UsersApplicationsDataTable(dt);
        }
        
        public virtual FW_ApplicationsCompaniesDataTable CreateFW_ApplicationsCompanies() {
            return new FW_ApplicationsCompaniesDataTable();
        }
        
        public virtual FW_ApplicationsCompaniesDataTable CreateFW_ApplicationsCompanies(bool createTableWithInitClass) {
            return new FW_ApplicationsCompaniesDataTable(createTableWithInitClass);
        }
        
        public virtual FW_ApplicationsCompaniesDataTable CreateFW_ApplicationsCompanies(System.Data.DataTable dt) {
            return new FW_ApplicationsCompaniesDataTable(dt);
        }
    }
    
    /// <summary>
    /// Typed row for FW_Applications. Every property reads and writes its column through the parent
    /// table's cached DataColumn fields, so those fields must be bound (InitVars or InitClass)
    /// before any property is used.
    /// </summary>
    [Serializable()]
    public class FW_ApplicationsRow : BelriVel.Framework.DataProvider.AlrilixDataRow {
        
        private FW_ApplicationsDataTable _parentTable;
        
        /// <summary>
        /// The cast throws InvalidCastException if the builder belongs to a table that is not a
        /// FW_ApplicationsDataTable. The parent table is fixed for the row's life.
        /// </summary>
        protected internal FW_ApplicationsRow(DataRowBuilder rb) : 
                base(rb) {
            this._parentTable = ((FW_ApplicationsDataTable)(this.Table));
        }
        
        public virtual FW_ApplicationsDataTable FW_ApplicationsTable {
            get {
                return this._parentTable;
            }
        }
        
        /// <summary>
        /// DBNull is turned into null on read so callers see a plain string. A column field that is
        /// null (unbound) would reach IsNull and the indexer as a null column.
        /// </summary>
        public string ActivationKey {
            get {
                if (this.IsNull(this.FW_ApplicationsTable.ActivationKeyColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.FW_ApplicationsTable.ActivationKeyColumn]));
                }
            }
            set {
                this[this.FW_ApplicationsTable.ActivationKeyColumn] = value;
            }
        }
        
        public string ApplicationVersion {
            get {
                if (this.IsNull(this.FW_ApplicationsTable.ApplicationVersionColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.FW_ApplicationsTable.ApplicationVersionColumn]));
                }
            }
            set {
                this[this.FW_ApplicationsTable.ApplicationVersionColumn] = value;
            }
        }
        
        /// <summary>
        /// Code is the table's primary key and the parent column of both relations. Changing it on
        /// a row changes which ApplicationCode child rows relate to it.
        /// </summary>
        public string Code {
            get {
                if (this.IsNull(this.FW_ApplicationsTable.CodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.FW_ApplicationsTable.CodeColumn]));
                }
            }
            set {
                this[this.FW_ApplicationsTable.CodeColumn] = value;
            }
        }
        
        public string DBName {
            get {
                if (this.IsNull(this.FW_ApplicationsTable.DBNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.FW_ApplicationsTable.DBNameColumn]));
                }
            }
            set {
                this[this.FW_ApplicationsTable.DBNameColumn] = value;
            }
        }
        
        public string Description {
            get {
                if (this.IsNull(this.FW_ApplicationsTable.DescriptionColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.FW_ApplicationsTable.DescriptionColumn]));
                }
            }
            set {
                this[this.FW_ApplicationsTable.DescriptionColumn] = value;
            }
        }
        
        /// <summary>
        /// Stored as a byte array column. The getter returns the array held in the row, not a copy
        /// made here.
        /// </summary>
        public byte[] Version {
            get {
                if (this.IsNull(this.FW_ApplicationsTable.VersionColumn)) {
                    return null;
                }
                else {
                    return ((byte[])(this[this.FW_ApplicationsTable.VersionColumn]));
                }
            }
            set {
                this[this.FW_ApplicationsTable.VersionColumn] = value;
            }
        }
    }
    
    /// <summary>
    /// Wraps the base row-change arguments so handlers get a FW_ApplicationsRow without casting.
    /// The Row cast assumes the base args were built with such a row.
    /// </summary>
    [Serializable()]
    public class FW_ApplicationsRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs {
        
        public FW_ApplicationsRowChangeEventArgs(FW_ApplicationsRow row, DataRowAction action) : 
                base(row, action) {
        }
        
        public virtual FW_ApplicationsRow Row {
            get {
                return ((FW_ApplicationsRow)(base.Row));
            }
        }
    }
    
    /// <summary>
    /// Typed column-change arguments. FW_ApplicationsDataTable casts incoming column events to this
    /// type, so column-change args for this table must be created as this class.
    /// </summary>
    [Serializable()]
    public class FW_ApplicationsColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs {
        
        public FW_ApplicationsColumnChangeEventArgs(FW_ApplicationsRow row, DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }
        
        public virtual FW_ApplicationsRow Row {
            get {
                return ((FW_ApplicationsRow)(base.Row));
            }
        }
    }
    
    /// <summary>
    /// Typed table for application records. InitClass runs AddUnboundColumns, AddBoundColumns,
    /// ConfigureColumns and InitKeys in that order, because configuring relies on the column fields
    /// that AddBoundColumns fills.
    /// </summary>
    [Serializable()]
    [XmlSchemaProvider("GetFW_ApplicationsDataTableSchema")]
    public class FW_ApplicationsDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
        
        /// <summary>
        /// These cached columns are filled by AddBoundColumns or InitVars and cleared by NullVars.
        /// Row properties and ConfigureColumns depend on them.
        /// </summary>
        private DataColumn _ActivationKeyColumn;
        
        private DataColumn _ApplicationVersionColumn;
        
        private DataColumn _CodeColumn;
        
        private DataColumn _DBNameColumn;
        
        private DataColumn _DescriptionColumn;
        
        private DataColumn _VersionColumn;
        
        public FW_ApplicationsDataTable() : 
                base("FW_Applications") {
        }
        
        /// <summary>
        /// Wraps an existing DataTable through the base constructor. It is the path that
        /// CreateAlrilixDataTable(DataTable) takes.
        /// </summary>
        protected internal FW_ApplicationsDataTable(DataTable table) : 
                base(table) {
        }
        
        protected internal FW_ApplicationsDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        public FW_ApplicationsDataTable(bool doInitClass) : 
                base("FW_Applications", doInitClass) {
        }
        
        /// <summary>
        /// DataRowCollection throws IndexOutOfRangeException for a number outside 0 to Rows.Count -
        /// 1. The cast succeeds because NewRowFromBuilder makes every row a FW_ApplicationsRow.
        /// </summary>
        public FW_ApplicationsRow this[int rowNumber] {
            get {
                return ((FW_ApplicationsRow)(this.Rows[rowNumber]));
            }
        }
        
        /// <summary>
        /// Null when the table is not attached to an entity data set. InvalidCastException if it
        /// belongs to some other data set type.
        /// </summary>
        public ApplicationDataSet ActualDataSet {
            get {
                return ((ApplicationDataSet)(this.CurrentEntityDataSet));
            }
        }
        
        public DataColumn ActivationKeyColumn {
            get {
                return this._ActivationKeyColumn;
            }
        }
        
        public DataColumn ApplicationVersionColumn {
            get {
                return this._ApplicationVersionColumn;
            }
        }
        
        public DataColumn CodeColumn {
            get {
                return this._CodeColumn;
            }
        }
        
        public DataColumn DBNameColumn {
            get {
                return this._DBNameColumn;
            }
        }
        
        public DataColumn DescriptionColumn {
            get {
                return this._DescriptionColumn;
            }
        }
        
        public DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }
        
        /// <summary>
        /// These typed events are raised from the row and column override methods below, each after
        /// the base handler has run.
        /// </summary>
        public event FW_ApplicationsRowChangeEventHandler FW_ApplicationsRowChanging;
        
        public event FW_ApplicationsRowChangeEventHandler FW_ApplicationsRowChanged;
        
        public event FW_ApplicationsRowChangeEventHandler FW_ApplicationsRowDeleting;
        
        public event FW_ApplicationsRowChangeEventHandler FW_ApplicationsRowDeleted;
        
        public event FW_ApplicationsColumnChangeEventHandler FW_ApplicationsColumnChanging;
        
        public event FW_ApplicationsColumnChangeEventHandler FW_ApplicationsColumnChanged;
        
        /// <summary>
        /// DataTable calls this when it needs a new instance of the same class, for example in
        /// Clone or Copy, so the copies stay typed.
        /// </summary>
        protected override System.Data.DataTable CreateInstance() {
            return new FW_ApplicationsDataTable();
        }
        
        protected override System.Type GetRowType() {
            return typeof(FW_ApplicationsRow);
        }
        
        /// <summary>
        /// Runs last in InitClass, after ConfigureColumns, so anything SetPrimaryKeys changes on
        /// the Code column comes after the AllowDBNull = true set there.
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            string[] pc = new string[] {
                    "Code"};
            this.SetPrimaryKeys(pc);
        }

        /// <summary>
        /// Rebinds the cached fields by column name. DataColumnCollection returns null for a
        /// missing name, which leaves that field null instead of throwing.
        /// </summary>
        public override void InitVars() {
            this._ActivationKeyColumn = base.Columns["ActivationKey"];
            this._ApplicationVersionColumn = base.Columns["ApplicationVersion"];
            this._CodeColumn = base.Columns["Code"];
            this._DBNameColumn = base.Columns["DBName"];
            this._DescriptionColumn = base.Columns["Description"];
            this._VersionColumn = base.Columns["Version"];
        }
        
        public override void NullVars() {
            this._ActivationKeyColumn = null;
            this._ApplicationVersionColumn = null;
            this._CodeColumn = null;
            this._DBNameColumn = null;
            this._DescriptionColumn = null;
            this._VersionColumn = null;
        }
        
        /// <summary>
        /// The order matters: ConfigureColumns only touches fields that are non-null, so running it
        /// before AddBoundColumns would configure nothing.
        /// </summary>
        public override void InitClass() {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }
        
        /// <summary>
        /// Each block is skipped when its column field is null, so this can run after NullVars or
        /// with columns missing without throwing.
        /// </summary>
        public override void ConfigureColumns() {
            if ((this._ActivationKeyColumn != null)) {
                this._ActivationKeyColumn.AllowDBNull = true;
                this._ActivationKeyColumn.Caption = "Activation Key";
                this._ActivationKeyColumn.DefaultValue = null;
                // With MaxLength set, DataTable rejects longer strings with ArgumentException. A
                // 256-character key fails, and 255 is accepted.
                this._ActivationKeyColumn.MaxLength = 255;
            }
            if ((this._ApplicationVersionColumn != null)) {
                this._ApplicationVersionColumn.AllowDBNull = true;
                this._ApplicationVersionColumn.Caption = "Application Version";
                this._ApplicationVersionColumn.DefaultValue = null;
                this._ApplicationVersionColumn.MaxLength = 50;
            }
            // Code allows nulls here and is capped at 25 characters, so a 26-character application
            // code is rejected when assigned.
            if ((this._CodeColumn != null)) {
                this._CodeColumn.AllowDBNull = true;
                this._CodeColumn.Caption = "Application Code";
                this._CodeColumn.DefaultValue = null;
                this._CodeColumn.MaxLength = 25;
            }
            if ((this._DBNameColumn != null)) {
                this._DBNameColumn.AllowDBNull = true;
                this._DBNameColumn.Caption = "Application DataBase Name";
                this._DBNameColumn.DefaultValue = null;
                this._DBNameColumn.MaxLength = 255;
            }
            if ((this._DescriptionColumn != null)) {
                this._DescriptionColumn.AllowDBNull = true;
                this._DescriptionColumn.Caption = "Description";
                this._DescriptionColumn.DefaultValue = null;
                this._DescriptionColumn.MaxLength = 50;
            }
            // No MaxLength is set for the byte array column, and its caption is cleared to null.
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }
        
        public override void AddUnboundColumns() {
        }
        
        /// <summary>
        /// Columns are added in this fixed order, which sets their positions in ItemArray.
        /// MappingType.Element makes each one an XML element when the table is written as XML.
        /// </summary>
        public override void AddBoundColumns() {
            this._ActivationKeyColumn = new DataColumn("ActivationKey", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(this._ActivationKeyColumn);
            this._ApplicationVersionColumn = new DataColumn("ApplicationVersion", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(this._ApplicationVersionColumn);
            this._CodeColumn = new DataColumn("Code", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(this._CodeColumn);
            this._DBNameColumn = new DataColumn("DBName", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(this._DBNameColumn);
            this._DescriptionColumn = new DataColumn("Description", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(this._DescriptionColumn);
            // This is the only non-string column in the table.
            this._VersionColumn = new DataColumn("Version", typeof(System.Byte[]), null, MappingType.Element);
            base.Columns.Add(this._VersionColumn);
        }
        
        /// <summary>
        /// Builds the schema type that XmlSerializer gets through the XmlSchemaProvider attribute.
        /// The content is a sequence of any number of elements from the XML Schema namespace,
        /// followed by at least one element from the diffgram namespace. The type also carries two
        /// fixed attributes naming the data set's namespace and this table.
        /// </summary>
        public static XmlSchemaComplexType GetFW_ApplicationsDataTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A new data set is created on each call to produce its schema for the schema set, and
            // its Namespace becomes the fixed value of the "namespace" attribute below.
            ApplicationDataSet ds = new ApplicationDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // Lax processing validates these elements only where a matching declaration is
            // available and accepts them otherwise.
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            // In System.Xml.Schema a MaxOccurs of decimal.MaxValue means unbounded.
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // MaxOccurs is left at its default of 1 for this particle, so exactly one diffgram
            // element is expected.
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "FW_Applications";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// NewRow goes through NewRowFromBuilder, which is why the cast holds. The row is detached
        /// until it is passed to AddFW_ApplicationsRow.
        /// </summary>
        public FW_ApplicationsRow NewFW_ApplicationsRow() {
            return ((FW_ApplicationsRow)(this.NewRow()));
        }
        
        /// <summary>
        /// This override is what makes every row in this table a FW_ApplicationsRow, including rows
        /// created while loading or cloning.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new FW_ApplicationsRow(builder);
        }
        
        /// <summary>
        /// Rows.Add enforces the table's constraints, such as MaxLength and the key set by
        /// InitKeys, and throws when a row breaks them.
        /// </summary>
        public void AddFW_ApplicationsRow(FW_ApplicationsRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Rows.Remove takes the row out of the collection at once instead of marking it Deleted,
        /// so no deletion is left for a later update to send.
        /// </summary>
        public void RemoveFW_ApplicationsRow(FW_ApplicationsRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// The base handler runs first, then the typed event gets the same action with the row cast
        /// to FW_ApplicationsRow.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.FW_ApplicationsRowChanging != null)) {
                this.FW_ApplicationsRowChanging(this, new FW_ApplicationsRowChangeEventArgs(((FW_ApplicationsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.FW_ApplicationsRowChanged != null)) {
                this.FW_ApplicationsRowChanged(this, new FW_ApplicationsRowChangeEventArgs(((FW_ApplicationsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.FW_ApplicationsRowDeleting != null)) {
                this.FW_ApplicationsRowDeleting(this, new FW_ApplicationsRowChangeEventArgs(((FW_ApplicationsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.FW_ApplicationsRowDeleted != null)) {
                this.FW_ApplicationsRowDeleted(this, new FW_ApplicationsRowChangeEventArgs(((FW_ApplicationsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException unless e was created as
        /// FW_ApplicationsColumnChangeEventArgs. This throws only when a handler is attached,
        /// because the cast sits inside the null check.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.FW_ApplicationsColumnChanging != null)) {
                this.FW_ApplicationsColumnChanging(this, ((FW_ApplicationsColumnChangeEventArgs)(e)));
            }
        }
        
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.FW_ApplicationsColumnChanged != null)) {
                this.FW_ApplicationsColumnChanged(this, ((FW_ApplicationsColumnChangeEventArgs)(e)));
            }
        }
    }
    
    /// <summary>
    /// Typed row for FW_UsersApplications, the child side of the relation from FW_Applications.Code
    /// to ApplicationCode.
    /// </summary>
    [Serializable()]
    public class FW_UsersApplicationsRow : BelriVel.Framework.DataProvider.AlrilixDataRow {
        
        private FW_UsersApplicationsDataTable _parentTable;
        
        /// <summary>
        /// The cast throws InvalidCastException if the builder comes from a table that is not a
        /// FW_UsersApplicationsDataTable.
        /// </summary>
        protected internal FW_UsersApplicationsRow(DataRowBuilder rb) : 
                base(rb) {
            this._parentTable = ((FW_UsersApplicationsDataTable)(this.Table));
        }
        
        public virtual FW_UsersApplicationsDataTable FW_UsersApplicationsTable {
            get {
                return this._parentTable;
            }
        }
        
        /// <summary>
        /// This value links the row to its parent application through RelationApplicationsUsers. It
        /// is null when the column holds DBNull.
        /// </summary>
        public string ApplicationCode {
            get {
                if (this.IsNull(this.FW_UsersApplicationsTable.ApplicationCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.FW_UsersApplicationsTable.ApplicationCodeColumn]));
                }
            }
            set {
                this[this.FW_UsersApplicationsTable.ApplicationCodeColumn] = value;
            }
        }
        
        public string UserCode {
            get {
                if (this.IsNull(this.FW_UsersApplicationsTable.UserCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.FW_UsersApplicationsTable.UserCodeColumn]));
                }
            }
            set {
                this[this.FW_UsersApplicationsTable.UserCodeColumn] = value;
            }
        }
        
        public byte[] Version {
            get {
                if (this.IsNull(this.FW_UsersApplicationsTable.VersionColumn)) {
                    return null;
                }
                else {
                    return ((byte[])(this[this.FW_UsersApplicationsTable.VersionColumn]));
                }
            }
            set {
                this[this.FW_UsersApplicationsTable.VersionColumn] = value;
            }
        }
        
        /// <summary>
        /// Read and written like the other columns, through the column that the parent table
        /// exposes as FW_Users_DescriptionColumn, and null when that column holds DBNull.
        /// </summary>
        public string FW_Users_Description {
            get {
                if (this.IsNull(this.FW_UsersApplicationsTable.FW_Users_DescriptionColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.FW_UsersApplicationsTable.FW_Users_DescriptionColumn]));
                }
            }
            set {
                this[this.FW_UsersApplicationsTable.FW_Users_DescriptionColumn] = value;
            }
        }
    }
}
