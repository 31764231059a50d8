namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System.Xml.Serialization;
    using System.Data;
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.Enums;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.eFiscali.SharedObjects;
    using BelriVel.Framework.Business;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [XmlSchemaProviderAttribute("GetBLBalanceCustSupplDataSetSchema")]
    [XmlRootAttribute("BLBalanceCustSupplDataSet")]
    public class BLBalanceCustSupplDataSet : EntityDataSet {
        
        private BLBalanceCustSupplDataTable _BLBalanceCustSuppl;
        
        private BLBalanceCustSupplRowsDataTable _BLBalanceCustSupplRows;
        
        private System.Data.DataRelation _relationBLBalanceCustSuppl_BLBalanceCustSupplRows;
        
        /// <summary>
        ///Initializes a new instance of the BLBalanceCustSupplDataSet class.
        ///</summary>
        public BLBalanceCustSupplDataSet() : 
                base("BLBalanceCustSupplDataSet") {
        }

        /// <summary>
        ///Initializes a new instance of the BLBalanceCustSupplDataSet class from the specified System.Data.DataSet.
        ///</summary>
        public BLBalanceCustSupplDataSet(System.Data.DataSet ds) : 
                base(ds) {
        }
        
        /// <summary>
        ///Initialize a new instance of the BLBalanceCustSupplDataSet class with the specified System.Runtime.Serialization.SerializationInfo and System.Runtime.Serialization.StreamingContext.
        ///</summary>
        protected BLBalanceCustSupplDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }

        public BLBalanceCustSupplDataSet(bool initRelations, bool createTableWithInitClass) :
                base("BLBalanceCustSupplDataSet", initRelations, createTableWithInitClass) {
        }

        public BLBalanceCustSupplDataSet(bool initRelations) :
                base("BLBalanceCustSupplDataSet", initRelations) {
        }

        /// <summary>
        /// The protected constructors let a derived dataset pass its own class name instead of
        /// BLBalanceCustSupplDataSet.
        /// </summary>
        protected BLBalanceCustSupplDataSet(string className) :
                base(className) {
        }

        protected BLBalanceCustSupplDataSet(string className, bool initRelations, bool createTableWithInitClass) :
                base(className, initRelations, createTableWithInitClass) {
        }

        protected BLBalanceCustSupplDataSet(string className, bool initRelations) :
                base(className, initRelations) {
        }

        #region Properties
        /// <summary>
        /// Entity of the dataset. 
        /// </summary>
        public BelriVel.eFiscali.SupplyVATOperations.ED.BLBalanceCustSupplED ActualEntity {
            get {
                // A direct cast. It throws InvalidCastException when Entity holds another entity
                // type and returns null when Entity is null.
                return ((BelriVel.eFiscali.SupplyVATOperations.ED.BLBalanceCustSupplED)(Entity));
            }
        }
        
        /// <summary>
        ///Gets the BLBalanceCustSuppl property.
        ///</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public BLBalanceCustSupplDataTable BLBalanceCustSuppl {
            get {
                return _BLBalanceCustSuppl;
            }
            set {
                // Only the field is replaced. The table in Tables and the relation built on the
                // old table are left unchanged.
                _BLBalanceCustSuppl = value;
            }
        }

        /// <summary>
        ///Gets the BLBalanceCustSupplRows property.
        ///</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BLBalanceCustSupplRowsDataTable BLBalanceCustSupplRows {
            get {
                return _BLBalanceCustSupplRows;
            }
            set {
                // Only the field is replaced. Tables and
                // RelationBLBalanceCustSuppl_BLBalanceCustSupplRows still refer to the table added
                // in InitClass.
                _BLBalanceCustSupplRows = value;
            }
        }
        
        /// <summary>
        ///Gets the RelationBLBalanceCustSuppl_BLBalanceCustSupplRows relation.
        ///</summary>
        public System.Data.DataRelation RelationBLBalanceCustSuppl_BLBalanceCustSupplRows {
            get {
                return this._relationBLBalanceCustSuppl_BLBalanceCustSupplRows;
            }
        }
        #endregion

        /// <summary>
        ///Initializes the relations between tables in the dataSet.
        ///</summary>
        public override void InitRelations()
        {
            // Base relations are set up before the parent-child relation of this dataset is added.
            base.InitRelations();
            #region Relation Block BLBalanceCustSuppl_BLBalanceCustSupplRows

            string[] columnORIGINs = null;
            string[] columnFORIENs = null;
            columnORIGINs = new string[] {
                        "CompanyCode",
                        "LocationCode",
                        "CustSupplCode",
                        "VATYear",
                        "SourceApplType",
                        "CustSupplType",
                        "ReferenceMonth",
                        "ReferenceQuarter"};
            columnFORIENs = new string[] {
                        "CompanyCode",
                        "LocationCode",
                        "CustSupplCode",
                        "VATYear",
                        "SourceApplType",
                        "CustSupplType",
                        "ReferenceMonth",
                        "ReferenceQuarter"};

            // Parent and child key arrays are paired by position, so column N of
            // BLBalanceCustSuppl matches column N of BLBalanceCustSupplRows. All eight must stay
            // in the same order in both arrays. Adding, dropping or reordering a column in only
            // one array pairs the wrong columns.
            AddRelation("BLBalanceCustSuppl_BLBalanceCustSupplRows", "BLBalanceCustSuppl", "BLBalanceCustSupplRows", columnORIGINs, columnFORIENs, true);
            #endregion

            // free references of variable and get them again from the datarelations
            this._relationBLBalanceCustSuppl_BLBalanceCustSupplRows = Relations["BLBalanceCustSuppl_BLBalanceCustSupplRows"];

        }

        /// <summary>
        ///Initializes the table variables.
        ///</summary>
        protected override void InitVars(bool initTable) {
            base.InitVars(initTable);
            // Tables are found by name and cast to the typed class. A missing table leaves the
            // field null and skips its InitVars. A table under this name that is not a
            // BLBalanceCustSupplDataTable makes the cast throw InvalidCastException.
            this._BLBalanceCustSuppl = ((BLBalanceCustSupplDataTable)(Tables["BLBalanceCustSuppl"]));
            // Column references inside each table are refreshed only when initTable is true.
            // Otherwise the table keeps whatever it already cached.
            if ((initTable == true)) {
                if ((_BLBalanceCustSuppl != null)) {
                    _BLBalanceCustSuppl.InitVars();
                }
            }
            // Same lookup as the parent table. The name must match the one used in InitClass,
            // InitRelations and CreateAlrilixDataTable.
            this._BLBalanceCustSupplRows = ((BLBalanceCustSupplRowsDataTable)(Tables["BLBalanceCustSupplRows"]));
            if ((initTable == true)) {
                if ((_BLBalanceCustSupplRows != null)) {
                    _BLBalanceCustSupplRows.InitVars();
                }
            }
            // The relation is looked up by name rather than created. When it has not been added
            // yet, this leaves the field null instead of throwing.
            this._relationBLBalanceCustSuppl_BLBalanceCustSupplRows = Relations["BLBalanceCustSuppl_BLBalanceCustSupplRows"];
        }

        /// <summary>
        ///Initialize the dataSet class
        ///</summary>
        protected override void InitClass(bool createTableWithInitClass)
        {
            base.InitClass(createTableWithInitClass);
            this._BLBalanceCustSuppl = CreateBLBalanceCustSuppl(createTableWithInitClass);
            // The parent table is added before the child table. Both must be in Tables before
            // InitRelations adds the relation that joins them by name.
            Tables.Add(this._BLBalanceCustSuppl);
            this._BLBalanceCustSupplRows = CreateBLBalanceCustSupplRows(createTableWithInitClass);
            Tables.Add(this._BLBalanceCustSupplRows);
            this.DataSetName = "BLBalanceCustSupplDataSet";
            // The XML namespace and DataSetName are the identity used when the dataset is written
            // to or read from XML. Changing them changes the serialized form.
            this.Namespace = "http://www.belrivel.com/BLBalanceCustSupplDataSet.xsd";

        }

        /// <summary>
        /// Create an ALRILIX datatable using a table name.
        /// </summary>
        /// <param name="tableName">Table name</param>
        public override AlrilixDataTable CreateAlrilixDataTable(string tableName) {
            AlrilixDataTable resultTable = null;
            // CompareTo is case-sensitive, so only the exact table name matches. An unknown name
            // returns null, and a null name throws NullReferenceException. The two names differ,
            // so at most one branch assigns the result.
            if ((tableName.CompareTo("BLBalanceCustSuppl") == 0)) {
                resultTable = CreateBLBalanceCustSuppl();
            }
            if ((tableName.CompareTo("BLBalanceCustSupplRows") == 0)) {
                resultTable = CreateBLBalanceCustSupplRows();
            }
            return resultTable;
        }
        
        /// <summary>
        /// Create an ALRILIX datatable from a data table.
        /// </summary>
        /// <param name="dt">Source data table</param>
        public override AlrilixDataTable CreateAlrilixDataTable(System.Data.DataTable dt) {
            AlrilixDataTable resultTable = null;
            // Matches on the source table's name only. A table with any other name yields null,
            // and a null dt throws NullReferenceException.
            if ((dt.TableName.CompareTo("BLBalanceCustSuppl") == 0)) {
                resultTable = CreateBLBalanceCustSuppl(dt);
            }
            if ((dt.TableName.CompareTo("BLBalanceCustSupplRows") == 0)) {
                resultTable = CreateBLBalanceCustSupplRows(dt);
            }
            return resultTable;
        }

        /// <summary>
        ///Creates a new strongly typed instance of the DataDictionary.BLBalanceCustSupplDataTable class
        ///</summary>
        public virtual BLBalanceCustSupplDataTable CreateBLBalanceCustSuppl() {
            return new BLBalanceCustSupplDataTable();
        }

        /// <summary>
        ///Creates a new strongly typed instance of the DataDictionary.BLBalanceCustSupplDataTable class
        ///</summary>
        public virtual BLBalanceCustSupplDataTable CreateBLBalanceCustSuppl(bool createTableWithInitClass) {
            return new BLBalanceCustSupplDataTable(createTableWithInitClass);
        }

        /// <summary>
        ///Creates a new strongly typed instance of the DataDictionary.BLBalanceCustSupplDataTable class
        ///</summary>
        public virtual BLBalanceCustSupplDataTable CreateBLBalanceCustSuppl(System.Data.DataTable dt) {
            return new BLBalanceCustSupplDataTable(dt);
        }

        /// <summary>
        ///Creates a new strongly typed instance of the DataDictionary.BLBalanceCustSupplRowsDataTable class
        ///</summary>
        public virtual BLBalanceCustSupplRowsDataTable CreateBLBalanceCustSupplRows() {
            return new BLBalanceCustSupplRowsDataTable();
        }

        /// <summary>
        ///Creates a new strongly typed instance of the DataDictionary.BLBalanceCustSupplRowsDataTable class
        ///</summary>
        public virtual BLBalanceCustSupplRowsDataTable CreateBLBalanceCustSupplRows(bool createTableWithInitClass) {
            return new BLBalanceCustSupplRowsDataTable(createTableWithInitClass);
        }

        /// <summary>
        ///Creates a new strongly typed instance of the DataDictionary.BLBalanceCustSupplRowsDataTable class
        ///</summary>
        public virtual BLBalanceCustSupplRowsDataTable CreateBLBalanceCustSupplRows(System.Data.DataTable dt) {
            return new BLBalanceCustSupplRowsDataTable(dt);
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [Serializable()]
    public class BLBalanceCustSupplRow : AlrilixDataRow {
        
        private BLBalanceCustSupplDataTable _parentTable;
        
        /// <summary>
        ///Initializes a new instance of the BLBalanceCustSupplRow class.
        ///</summary>
        protected internal BLBalanceCustSupplRow(System.Data.DataRowBuilder rb) : base(rb)
        {
            // The owning table is cached once, when the row is built. The row must therefore be
            // created by a BLBalanceCustSupplDataTable, or this cast throws.
            this._parentTable = ((BLBalanceCustSupplDataTable)(base.Table));
        }
        
        /// <summary> 
        /// Gets the data table of the row.
        ///</summary> 
        public virtual BLBalanceCustSupplDataTable BLBalanceCustSupplTable {
            get {
                return this._parentTable;
            }
        }
        
        /// <summary>
        ///Gets or sets the CompanyCode value.
        ///</summary>
        public string CompanyCode {
            get {
                // A DBNull cell is reported as a null string rather than being cast, because
                // casting DBNull to string would throw.
                if ((this.IsNull(this.BLBalanceCustSupplTable.CompanyCodeColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.BLBalanceCustSupplTable.CompanyCodeColumn]));
                }
            }
            set {
                this[this.BLBalanceCustSupplTable.CompanyCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the LocationCode value.
        ///</summary>
        public string LocationCode {
            get {
                if ((this.IsNull(this.BLBalanceCustSupplTable.LocationCodeColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.BLBalanceCustSupplTable.LocationCodeColumn]));
                }
            }
            set {
                this[this.BLBalanceCustSupplTable.LocationCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the MadeDate value.
        ///</summary>
        public AlrilixDate MadeDate {
            get {
                if ((this.IsNull(this.BLBalanceCustSupplTable.MadeDateColumn) == true)) {
                    // Casting null through string selects the conversion from string on
                    // AlrilixDate. A DBNull cell is never cast to AlrilixDate directly.
                    return ((AlrilixDate)(string)null);
                }
                else {
                    return ((AlrilixDate)(this[this.BLBalanceCustSupplTable.MadeDateColumn]));
                }
            }
            set {
                this[this.BLBalanceCustSupplTable.MadeDateColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the MadeUser value.
        ///</summary>
        public AlrilixInt MadeUser {
            get {
                if ((this.IsNull(this.BLBalanceCustSupplTable.MadeUserColumn) == true)) {
                    // Same pattern as MadeDate. A DBNull cell goes through the conversion from a
                    // null string, not through a cast of the cell.
                    return ((AlrilixInt)(string)null);
                }
                else {
                    return ((AlrilixInt)(this[this.BLBalanceCustSupplTable.MadeUserColumn]));
                }
            }
            set {
                this[this.BLBalanceCustSupplTable.MadeUserColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the CustSupplCode value.
        ///</summary>
        public string CustSupplCode {
            get {
                if ((this.IsNull(this.BLBalanceCustSupplTable.CustSupplCodeColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.BLBalanceCustSupplTable.CustSupplCodeColumn]));
                }
            }
            set {
                this[this.BLBalanceCustSupplTable.CustSupplCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the UpdateDate value.
        ///</summary>
        public AlrilixDate UpdateDate {
            get {
                if ((this.IsNull(this.BLBalanceCustSupplTable.UpdateDateColumn) == true)) {
                    return ((AlrilixDate)(string)null);
                }
                else {
                    return ((AlrilixDate)(this[this.BLBalanceCustSupplTable.UpdateDateColumn]));
                }
            }
            set {
                this[this.BLBalanceCustSupplTable.UpdateDateColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the UpdateUser value.
        ///</summary>
        public AlrilixInt UpdateUser {
            get {
                if ((this.IsNull(this.BLBalanceCustSupplTable.UpdateUserColumn) == true)) {
                    return ((AlrilixInt)(string)null);
                }
                else {
                    return ((AlrilixInt)(this[this.BLBalanceCustSupplTable.UpdateUserColumn]));
                }
            }
            set {
                this[this.BLBalanceCustSupplTable.UpdateUserColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the VATYear value.
        ///</summary>
        public AlrilixInt VATYear {
            get {
                if ((this.IsNull(this.BLBalanceCustSupplTable.VATYearColumn) == true)) {
                    return ((AlrilixInt)(string)null);
                }
                else {
                    return ((AlrilixInt)(this[this.BLBalanceCustSupplTable.VATYearColumn]));
                }
            }
            set {
                this[this.BLBalanceCustSupplTable.VATYearColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the SourceApplType value.
        ///</summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType {
            get {
                // There is no IsNull check here. The raw cell, DBNull included, is passed to
                // EnumManager, so an empty cell is handled however GetEnumValueFromValue handles
                // it.
                return ((BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType)(EnumManager.GetEnumValueFromValue(this[this.BLBalanceCustSupplTable.SourceApplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType))));
            }
            set {
                // The enum value is stored as given, and any conversion to the column's data type
                // is left to the row indexer. The getter maps the stored value back through
                // EnumManager.
                this[this.BLBalanceCustSupplTable.SourceApplTypeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the CustSupplType value.
        ///</summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType CustSupplType {
            get {
                return ((BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType)(EnumManager.GetEnumValueFromValue(this[this.BLBalanceCustSupplTable.CustSupplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType))));
            }
            set {
                this[this.BLBalanceCustSupplTable.CustSupplTypeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the ReferenceMonth value.
        ///</summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.GenericMonth ReferenceMonth {
            get {
                // ReferenceMonth is one of the eight relation key columns. Changing it on a parent
                // row affects which BLBalanceCustSupplRows rows it is linked to.
                return ((BelriVel.eFiscali.SharedObjects.Enumerations.GenericMonth)(EnumManager.GetEnumValueFromValue(this[this.BLBalanceCustSupplTable.ReferenceMonthColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.GenericMonth))));
            }
            set {
                this[this.BLBalanceCustSupplTable.ReferenceMonthColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the ReferenceQuarter value.
        ///</summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.GenericQuarter ReferenceQuarter {
            get {
                // ReferenceQuarter is also a relation key column. Like ReferenceMonth, it has no
                // null check and relies on EnumManager for empty cells.
                return ((BelriVel.eFiscali.SharedObjects.Enumerations.GenericQuarter)(EnumManager.GetEnumValueFromValue(this[this.BLBalanceCustSupplTable.ReferenceQuarterColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.GenericQuarter))));
            }
            set {
                this[this.BLBalanceCustSupplTable.ReferenceQuarterColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Version value.
        ///</summary>
        public byte[] Version {
            get {
                // A DBNull cell yields null rather than an empty array, so callers have to test
                // for null before using the bytes.
                if ((this.IsNull(this.BLBalanceCustSupplTable.VersionColumn) == true)) {
                    return null;
                }
                else {
                    return ((byte[])(this[this.BLBalanceCustSupplTable.VersionColumn]));
                }
            }
            set {
                this[this.BLBalanceCustSupplTable.VersionColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the CustomerSupplier_CompanyName value.
        ///</summary>
        public string CustomerSupplier_CompanyName {
            get {
                if ((this.IsNull(this.BLBalanceCustSupplTable.CustomerSupplier_CompanyNameColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.BLBalanceCustSupplTable.CustomerSupplier_CompanyNameColumn]));
                }
            }
            set {
                this[this.BLBalanceCustSupplTable.CustomerSupplier_CompanyNameColumn] = value;
            }
        }
    }
    
    /// <summary>
    ///Represents strongly named RowChanged event arguments for a DataRow.
    ///</summary>
    [Serializable()]
    public class BLBalanceCustSupplRowChangeEventArgs : AlrilixDataRowChangeEventArgs {
        
        /// <summary>
        ///Initializes a new instance of the BLBalanceCustSupplRowChangeEventArgs class.
        ///</summary>
        public BLBalanceCustSupplRowChangeEventArgs(BLBalanceCustSupplRow row, System.Data.DataRowAction action) : 
                base(row, action) {
        }
        
        /// <summary>
        ///Gets the related row's data.
        ///</summary>
        public virtual BLBalanceCustSupplRow Row {
            get {
                // A direct cast of the base row. It throws InvalidCastException if the event was
                // raised with a row of another type.
                return ((BLBalanceCustSupplRow)(base.Row));
            }
        }
    }
    
    /// <summary>
    ///Represents strongly named column changed event arguemnts for a DataColumn.
    ///</summary>
    [Serializable()]
    public class BLBalanceCustSupplColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
        
        /// <summary>
        ///Initializes a new instance of the BLBalanceCustSupplColumnChangeEventArgs class.
        ///</summary>
        public BLBalanceCustSupplColumnChangeEventArgs(BLBalanceCustSupplRow row, System.Data.DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }
        
        /// <summary>
        ///Gets the related row's data.
        ///</summary>
        public virtual BLBalanceCustSupplRow Row {
            get {
                // A direct cast. The row passed to the constructor is typed, so the cast holds
                // unless the base class replaces the row.
                return ((BLBalanceCustSupplRow)(base.Row));
            }
        }
    }
}
