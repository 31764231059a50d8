namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.Framework.DataProvider;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetC3FileCommunicationDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("C3FileCommunicationDataSet")]
    public class C3FileCommunicationDataSet : EntityDataSet {
        
        private C3FileDataHeadDataTable _C3FileDataHead;

        private C3FileDataVCRowsDataTable _C3FileDataVCRows;

        private C3FileDataNVCRowsDataTable _C3FileDataNVCRows;

        private C3FileDataNFCRowsDataTable _C3FileDataNFCRows;

        private C3FileDataVCVNRowsDataTable _C3FileDataVCVNRows;

        private C3FileDataNFCVNRowsDataTable _C3FileDataNFCVNRows;

        private System.Data.DataRelation _relationHeadVCRows;

        private System.Data.DataRelation _relationHeadNVCRows;

        private System.Data.DataRelation _relationHeadNFCRows;

        private System.Data.DataRelation _relationHeadVCVNRows;

        private System.Data.DataRelation _relationHeadNFCVNRows;

        public C3FileCommunicationDataSet() : 
                base("C3FileCommunicationDataSet") {
        }

        public C3FileCommunicationDataSet(DataSet ds) :
            base(ds) {
        }

        protected C3FileCommunicationDataSet(SerializationInfo info, StreamingContext context) :
            base(info, context) {
        }

        public C3FileCommunicationDataSet(bool initRelations, bool createTableWithInitClass) :
            base("C3FileCommunicationDataSet", initRelations, createTableWithInitClass) {
        }

        public C3FileCommunicationDataSet(bool initRelations) :
            base("C3FileCommunicationDataSet", initRelations) {
        }

        protected C3FileCommunicationDataSet(string className) :
            base(className) {
        }

        protected C3FileCommunicationDataSet(string className, bool initRelations, bool createTableWithInitClass) :
            base(className, initRelations, createTableWithInitClass) {
        }

        protected C3FileCommunicationDataSet(string className, bool initRelations) :
            base(className, initRelations) {
        }

        /// <summary>
        /// Get the entity
        /// </summary>
        public ED.C3FileCommunicationED ActualEntity {
            get {
                return ((ED.C3FileCommunicationED)(this.Entity));
            }
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public C3FileDataHeadDataTable C3FileDataHead {
            get {
                return this._C3FileDataHead;
            }
            set {
                this._C3FileDataHead = value;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public C3FileDataVCRowsDataTable C3FileDataVCRows {
            get {
                return this._C3FileDataVCRows;
            }
            set {
                this._C3FileDataVCRows = value;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public C3FileDataNVCRowsDataTable C3FileDataNVCRows {
            get {
                return this._C3FileDataNVCRows;
            }
            set {
                this._C3FileDataNVCRows = value;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public C3FileDataNFCRowsDataTable C3FileDataNFCRows {
            get {
                return this._C3FileDataNFCRows;
            }
            set {
                this._C3FileDataNFCRows = value;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public C3FileDataVCVNRowsDataTable C3FileDataVCVNRows {
            get {
                return this._C3FileDataVCVNRows;
            }
            set {
                this._C3FileDataVCVNRows = value;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public C3FileDataNFCVNRowsDataTable C3FileDataNFCVNRows {
            get {
                return this._C3FileDataNFCVNRows;
            }
            set {
                this._C3FileDataNFCVNRows = value;
            }
        }
        
        public System.Data.DataRelation RelationHeadVCRows {
            get {
                return this._relationHeadVCRows;
            }
        }
        
        public System.Data.DataRelation RelationHeadNVCRows {
            get {
                return this._relationHeadNVCRows;
            }
        }
        
        public System.Data.DataRelation RelationHeadNFCRows {
            get {
                return this._relationHeadNFCRows;
            }
        }
        
        public System.Data.DataRelation RelationHeadVCVNRows {
            get {
                return this._relationHeadVCVNRows;
            }
        }
        
        public System.Data.DataRelation RelationHeadNFCVNRows {
            get {
                return this._relationHeadNFCVNRows;
            }
        }

        public override void InitRelations() {
            base.InitRelations();
            this.AddRelation("C3FileDataHead_C3FileDataVCRows", "C3FileDataHead", "C3FileDataVCRows", new string[] {
                        "SupplyProgr"}, new string[] {
                        "SupplyProgr"}, true);
            this._relationHeadVCRows = this.Relations["C3FileDataHead_C3FileDataVCRows"];
            this.AddRelation("C3FileDataHead_C3FileDataNVCRows", "C3FileDataHead", "C3FileDataNVCRows", new string[] {
                        "SupplyProgr"}, new string[] {
                        "SupplyProgr"}, true);
            this._relationHeadNVCRows = this.Relations["C3FileDataHead_C3FileDataNVCRows"];
            this.AddRelation("C3FileDataHead_C3FileDataNFCRows", "C3FileDataHead", "C3FileDataNFCRows", new string[] {
                        "SupplyProgr"}, new string[] {
                        "SupplyProgr"}, true);
            this._relationHeadNFCRows = this.Relations["C3FileDataHead_C3FileDataNFCRows"];
            this.AddRelation("C3FileDataHead_C3FileDataVCVNRows", "C3FileDataHead", "C3FileDataVCVNRows", new string[] {
                        "SupplyProgr"}, new string[] {
                        "SupplyProgr"}, true);
            this._relationHeadVCVNRows = this.Relations["C3FileDataHead_C3FileDataVCVNRows"];
            this.AddRelation("C3FileDataHead_C3FileDataNFCVNRows", "C3FileDataHead", "C3FileDataNFCVNRows", new string[] {
                        "SupplyProgr"}, new string[] {
                        "SupplyProgr"}, true);
            this._relationHeadNFCVNRows = this.Relations["C3FileDataHead_C3FileDataNFCVNRows"];
        }

        protected override void InitVars(bool initTable)
        {
            base.InitVars(initTable);

            this._C3FileDataHead = ((C3FileDataHeadDataTable)(this.Tables["C3FileDataHead"]));
            if ((initTable == true)) {
                if ((this._C3FileDataHead != null)) {
                    this._C3FileDataHead.InitVars();
                }
            }
            this._C3FileDataVCRows = ((C3FileDataVCRowsDataTable)(this.Tables["C3FileDataVCRows"]));
            if ((initTable == true)) {
                if ((this._C3FileDataVCRows != null)) {
                    this._C3FileDataVCRows.InitVars();
                }
            }
            this._C3FileDataNVCRows = ((C3FileDataNVCRowsDataTable)(this.Tables["C3FileDataNVCRows"]));
            if ((initTable == true)) {
                if ((this._C3FileDataNVCRows != null)) {
                    this._C3FileDataNVCRows.InitVars();
                }
            }
            this._C3FileDataNFCRows = ((C3FileDataNFCRowsDataTable)(this.Tables["C3FileDataNFCRows"]));
            if ((initTable == true)) {
                if ((this._C3FileDataNFCRows != null)) {
                    this._C3FileDataNFCRows.InitVars();
                }
            }
            this._C3FileDataVCVNRows = ((C3FileDataVCVNRowsDataTable)(this.Tables["C3FileDataVCVNRows"]));
            if ((initTable == true)) {
                if ((this._C3FileDataVCVNRows != null)) {
                    this._C3FileDataVCVNRows.InitVars();
                }
            }
            this._C3FileDataNFCVNRows = ((C3FileDataNFCVNRowsDataTable)(this.Tables["C3FileDataNFCVNRows"]));
            if ((initTable == true)) {
                if ((this._C3FileDataNFCVNRows != null)) {
                    this._C3FileDataNFCVNRows.InitVars();
                }
            }
            this._relationHeadVCRows = this.Relations["C3FileDataHead_C3FileDataVCRows"];
            this._relationHeadNVCRows = this.Relations["C3FileDataHead_C3FileDataNVCRows"];
            this._relationHeadNFCRows = this.Relations["C3FileDataHead_C3FileDataNFCRows"];
            this._relationHeadVCVNRows = this.Relations["C3FileDataHead_C3FileDataVCVNRows"];
            this._relationHeadNFCVNRows = this.Relations["C3FileDataHead_C3FileDataNFCVNRows"];
        }

        protected override void InitClass(bool createTableWithInitClass)
        {
            base.InitClass(createTableWithInitClass);
            this._C3FileDataHead = this.CreateC3FileDataHead(createTableWithInitClass);
            this.Tables.Add(this._C3FileDataHead);
            this._C3FileDataVCRows = this.CreateC3FileDataVCRows(createTableWithInitClass);
            this.Tables.Add(this._C3FileDataVCRows);
            this._C3FileDataNVCRows = this.CreateC3FileDataNVCRows(createTableWithInitClass);
            this.Tables.Add(this._C3FileDataNVCRows);
            this._C3FileDataNFCRows = this.CreateC3FileDataNFCRows(createTableWithInitClass);
            this.Tables.Add(this._C3FileDataNFCRows);
            this._C3FileDataVCVNRows = this.CreateC3FileDataVCVNRows(createTableWithInitClass);
            this.Tables.Add(this._C3FileDataVCVNRows);
            this._C3FileDataNFCVNRows = this.CreateC3FileDataNFCVNRows(createTableWithInitClass);
            this.Tables.Add(this._C3FileDataNFCVNRows);
            this.DataSetName = "C3FileCommunicationDataSet";
            this.Namespace = "http://www.datasets.example/C3FileCommunicationDataSet.xsd";
        }

        public override AlrilixDataTable CreateAlrilixDataTable(string tableName) {
            AlrilixDataTable dt = null;
            if ((tableName.CompareTo("C3FileDataHead") == 0)) {
                dt = this.CreateC3FileDataHead();
            }
            if ((tableName.CompareTo("C3FileDataVCRows") == 0)) {
                dt = this.CreateC3FileDataVCRows();
            }
            if ((tableName.CompareTo("C3FileDataNVCRows") == 0)) {
                dt = this.CreateC3FileDataNVCRows();
            }
            if ((tableName.CompareTo("C3FileDataNFCRows") == 0)) {
                dt = this.CreateC3FileDataNFCRows();
            }
            if ((tableName.CompareTo("C3FileDataVCVNRows") == 0)) {
                dt = this.CreateC3FileDataVCVNRows();
            }
            if ((tableName.CompareTo("C3FileDataNFCVNRows") == 0)) {
                dt = this.CreateC3FileDataNFCVNRows();
            }
            return dt;
        }

        public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
        {
            AlrilixDataTable dp = null;
            if ((dt.TableName.CompareTo("C3FileDataHead") == 0))
            {
                dp = this.CreateC3FileDataHead(dt);
            }
            if ((dt.TableName.CompareTo("C3FileDataVCRows") == 0))
            {
                dp = this.CreateC3FileDataVCRows(dt);
            }
            if ((dt.TableName.CompareTo("C3FileDataNVCRows") == 0))
            {
                dp = this.CreateC3FileDataNVCRows(dt);
            }
            if ((dt.TableName.CompareTo("C3FileDataNFCRows") == 0))
            {
                dp = this.CreateC3FileDataNFCRows(dt);
            }
            if ((dt.TableName.CompareTo("C3FileDataVCVNRows") == 0))
            {
                dp = this.CreateC3FileDataVCVNRows(dt);
            }
            if ((dt.TableName.CompareTo("C3FileDataNFCVNRows") == 0))
            {
                dp = this.CreateC3FileDataNFCVNRows(dt);
            }
            return dp;
        }

        public virtual C3FileDataHeadDataTable CreateC3FileDataHead() {
            return new C3FileDataHeadDataTable();
        }

        public virtual C3FileDataHeadDataTable CreateC3FileDataHead(bool createTableWithInitClass) {
            return new C3FileDataHeadDataTable(createTableWithInitClass);
        }

        public virtual C3FileDataHeadDataTable CreateC3FileDataHead(DataTable dt) {
            return new C3FileDataHeadDataTable(dt);
        }

        public virtual C3FileDataVCRowsDataTable CreateC3FileDataVCRows() {
            return new C3FileDataVCRowsDataTable();
        }

        public virtual C3FileDataVCRowsDataTable CreateC3FileDataVCRows(bool createTableWithInitClass) {
            return new C3FileDataVCRowsDataTable(createTableWithInitClass);
        }

        public virtual C3FileDataVCRowsDataTable CreateC3FileDataVCRows(DataTable dt) {
            return new C3FileDataVCRowsDataTable(dt);
        }

        public virtual C3FileDataNVCRowsDataTable CreateC3FileDataNVCRows() {
            return new C3FileDataNVCRowsDataTable();
        }

        public virtual C3FileDataNVCRowsDataTable CreateC3FileDataNVCRows(bool createTableWithInitClass) {
            return new C3FileDataNVCRowsDataTable(createTableWithInitClass);
        }

        public virtual C3FileDataNVCRowsDataTable CreateC3FileDataNVCRows(DataTable dt) {
            return new C3FileDataNVCRowsDataTable(dt);
        }

        public virtual C3FileDataNFCRowsDataTable CreateC3FileDataNFCRows() {
            return new C3FileDataNFCRowsDataTable();
        }

        public virtual C3FileDataNFCRowsDataTable CreateC3FileDataNFCRows(bool createTableWithInitClass) {
            return new C3FileDataNFCRowsDataTable(createTableWithInitClass);
        }

        public virtual C3FileDataNFCRowsDataTable CreateC3FileDataNFCRows(DataTable dt) {
            return new C3FileDataNFCRowsDataTable(dt);
        }

        public virtual C3FileDataVCVNRowsDataTable CreateC3FileDataVCVNRows() {
            return new C3FileDataVCVNRowsDataTable();
        }

        public virtual C3FileDataVCVNRowsDataTable CreateC3FileDataVCVNRows(bool createTableWithInitClass) {
            return new C3FileDataVCVNRowsDataTable(createTableWithInitClass);
        }

        public virtual C3FileDataVCVNRowsDataTable CreateC3FileDataVCVNRows(DataTable dt) {
            return new C3FileDataVCVNRowsDataTable(dt);
        }

        public virtual C3FileDataNFCVNRowsDataTable CreateC3FileDataNFCVNRows() {
            return new C3FileDataNFCVNRowsDataTable();
        }

        public virtual C3FileDataNFCVNRowsDataTable CreateC3FileDataNFCVNRows(bool createTableWithInitClass) {
            return new C3FileDataNFCVNRowsDataTable(createTableWithInitClass);
        }

        public virtual C3FileDataNFCVNRowsDataTable CreateC3FileDataNFCVNRows(DataTable dt) {
            return new C3FileDataNFCVNRowsDataTable(dt);
        }
    }
}
