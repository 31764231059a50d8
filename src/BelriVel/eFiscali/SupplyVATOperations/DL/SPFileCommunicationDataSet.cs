/*
 * Defines a typed DataSet that holds one head table (SPFileHead) and twelve row tables (FE, DF,
 * FN, FR, NE, NR, SE, TU, FA, SA, BL1, BL2), all linked to the head by a SupplyProgr column.
 * InitClass builds the thirteen tables through the virtual Create* factories and adds them to
 * Tables. InitRelations then looks those tables up by name and registers one head-to-rows relation
 * per row table. InitVars rebinds the cached table and relation fields from the Tables and
 * Relations collections by name. CreateAlrilixDataTable maps a table name, or an existing
 * DataTable, to the matching typed table.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetSPFileCommunicationDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SPFileCommunicationDataSet")]
    public class SPFileCommunicationDataSet : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataSet {
        
        /// <summary>
        /// Cached typed references to the thirteen tables in Tables. InitClass sets them when it
        /// creates the tables, and InitVars resets them from Tables by name. Each field holds the
        /// same object as the Tables entry of the same name unless a property setter replaces it.
        /// </summary>
        private SPFileHeadDataTable _SPFileHead;

        private SPFileRowsFEDataTable _SPFileRowsFE;

        private SPFileRowsDFDataTable _SPFileRowsDF;

        private SPFileRowsFNDataTable _SPFileRowsFN;

        private SPFileRowsFRDataTable _SPFileRowsFR;

        private SPFileRowsNEDataTable _SPFileRowsNE;

        private SPFileRowsNRDataTable _SPFileRowsNR;

        private SPFileRowsSEDataTable _SPFileRowsSE;

        private SPFileRowsTUDataTable _SPFileRowsTU;

        private SPFileRowsFADataTable _SPFileRowsFA;

        private SPFileRowsSADataTable _SPFileRowsSA;

        private SPFileRowsBL1DataTable _SPFileRowsBL1;

        private SPFileRowsBL2DataTable _SPFileRowsBL2;

        /// <summary>
        /// Cached head-to-rows relations, one per row table. InitRelations sets each one after
        /// adding it, and InitVars reads each one back from Relations by its
        /// "SPFileHead_SPFileRows.." name, which leaves it null if no relation of that name exists.
        /// </summary>
        private global::System.Data.DataRelation _relationHeadFERows;

        private global::System.Data.DataRelation _relationHeadDFRows;
        
        private global::System.Data.DataRelation _relationHeadFNRows;
        
        private global::System.Data.DataRelation _relationHeadFRRows;

        private global::System.Data.DataRelation _relationHeadNERows;
        
        private global::System.Data.DataRelation _relationHeadNRRows;

        private global::System.Data.DataRelation _relationHeadSERows;

        private global::System.Data.DataRelation _relationHeadTURows;

        private global::System.Data.DataRelation _relationHeadFARows;

        private global::System.Data.DataRelation _relationHeadSARows;

        private global::System.Data.DataRelation _relationHeadBL1Rows;

        private global::System.Data.DataRelation _relationHeadBL2Rows;
        
        /// <summary>
        /// Passes the fixed name "SPFileCommunicationDataSet" to the base; every public constructor
        /// except the DataSet overload does the same, so the name used by InitClass matches.
        /// </summary>
        public SPFileCommunicationDataSet() : 
                base("SPFileCommunicationDataSet") {
        }
        
        /// <summary>
        /// Hands an existing DataSet to the base constructor; how its tables become the typed
        /// tables here depends on the base, which can reach them through
        /// CreateAlrilixDataTable(DataTable).
        /// </summary>
        public SPFileCommunicationDataSet(System.Data.DataSet ds) :
                base(ds){
        }
        
        /// <summary>
        /// Deserialization constructor required by the ISerializable pattern for a [Serializable]
        /// DataSet; it is protected because only the runtime formatter calls it with the serialized
        /// info.
        /// </summary>
        protected SPFileCommunicationDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Both flags go unchanged to the base; createTableWithInitClass is the same value that
        /// InitClass receives and passes to each Create* factory with the bool parameter.
        /// </summary>
        public SPFileCommunicationDataSet(bool initRelations, bool createTableWithInitClass) : 
                base("SPFileCommunicationDataSet", initRelations, createTableWithInitClass) {
        }
        
        public SPFileCommunicationDataSet(bool initRelations) : 
                base("SPFileCommunicationDataSet", initRelations) {
        }
        
        /// <summary>
        /// Protected overloads take a caller-chosen class name instead of the fixed one, so a
        /// derived class can reuse this table layout under another name.
        /// </summary>
        protected SPFileCommunicationDataSet(string className) : 
                base(className) {
        }
        
        protected SPFileCommunicationDataSet(string className, bool initRelations, bool createTableWithInitClass) : 
                base(className, initRelations, createTableWithInitClass) {
        }
        
        protected SPFileCommunicationDataSet(string className, bool initRelations) : 
                base(className, initRelations) {
        }

        /// <summary>
        /// Casts the base Entity to SPFileCommunicationED; a null Entity gives null, and an Entity
        /// of any other type throws InvalidCastException on access.
        /// </summary>
        public global::BelriVel.eFiscali.SupplyVATOperations.ED.SPFileCommunicationED ActualEntity { get { return ((global::BelriVel.eFiscali.SupplyVATOperations.ED.SPFileCommunicationED)(base.Entity)); } }

        /// <summary>
        /// Hidden from designers but serialized by content, so designer code writes the table's
        /// contents rather than a reference to it.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SPFileHeadDataTable SPFileHead {
            get {
                return this._SPFileHead;
            }
            set {
                // Assigning only replaces the cached field; the Tables collection and the
                // relations still point at the table that was there before.
                this._SPFileHead = value;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SPFileRowsFEDataTable SPFileRowsFE {
            get {
                return this._SPFileRowsFE;
            }
            set {
                this._SPFileRowsFE = value;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SPFileRowsDFDataTable SPFileRowsDF {
            get {
                return this._SPFileRowsDF;
            }
            set {
                this._SPFileRowsDF = value;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SPFileRowsFNDataTable SPFileRowsFN {
            get {
                return this._SPFileRowsFN;
            }
            set {
                this._SPFileRowsFN = value;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SPFileRowsFRDataTable SPFileRowsFR {
            get {
                return this._SPFileRowsFR;
            }
            set {
                this._SPFileRowsFR = value;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SPFileRowsNEDataTable SPFileRowsNE {
            get {
                return this._SPFileRowsNE;
            }
            set {
                this._SPFileRowsNE = value;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SPFileRowsNRDataTable SPFileRowsNR {
            get {
                return this._SPFileRowsNR;
            }
            set {
                this._SPFileRowsNR = value;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SPFileRowsSEDataTable SPFileRowsSE {
            get {
                return this._SPFileRowsSE;
            }
            set {
                this._SPFileRowsSE = value;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SPFileRowsTUDataTable SPFileRowsTU {
            get {
                return this._SPFileRowsTU;
            }
            set {
                this._SPFileRowsTU = value;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SPFileRowsFADataTable SPFileRowsFA {
            get {
                return this._SPFileRowsFA;
            }
            set {
                this._SPFileRowsFA = value;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SPFileRowsSADataTable SPFileRowsSA {
            get {
                return this._SPFileRowsSA;
            }
            set {
                this._SPFileRowsSA = value;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SPFileRowsBL1DataTable SPFileRowsBL1 {
            get {
                return this._SPFileRowsBL1;
            }
            set {
                this._SPFileRowsBL1 = value;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SPFileRowsBL2DataTable SPFileRowsBL2 {
            get {
                return this._SPFileRowsBL2;
            }
            set {
                this._SPFileRowsBL2 = value;
            }
        }

        /// <summary>
        /// Read-only accessors for the cached relations; each returns null until InitRelations or
        /// InitVars has set the matching field.
        /// </summary>
        public global::System.Data.DataRelation RelationHeadFERows {
            get {
                return this._relationHeadFERows;
            }
        }

        public global::System.Data.DataRelation RelationHeadDFRows {
            get {
                return this._relationHeadDFRows;
            }
        }

        public global::System.Data.DataRelation RelationHeadFNRows {
            get {
                return this._relationHeadFNRows;
            }
        }

        public global::System.Data.DataRelation RelationHeadFRRows {
            get {
                return this._relationHeadFRRows;
            }
        }
        
        public global::System.Data.DataRelation RelationHeadNERows {
            get {
                return this._relationHeadNERows;
            }
        }

        public global::System.Data.DataRelation RelationHeadNRRows {
            get {
                return this._relationHeadNRRows;
            }
        }

        public global::System.Data.DataRelation RelationHeadSERows {
            get {
                return this._relationHeadSERows;
            }
        }

        public global::System.Data.DataRelation RelationHeadTURows {
            get {
                return this._relationHeadTURows;
            }
        }

        public global::System.Data.DataRelation RelationHeadFARows {
            get {
                return this._relationHeadFARows;
            }
        }

        public global::System.Data.DataRelation RelationHeadSARows {
            get {
                return this._relationHeadSARows;
            }
        }

        public global::System.Data.DataRelation RelationHeadBL1Rows {
            get {
                return this._relationHeadBL1Rows;
            }
        }

        public global::System.Data.DataRelation RelationHeadBL2Rows {
            get {
                return this._relationHeadBL2Rows;
            }
        }

        /// <summary>
        /// Registers twelve relations, each from SPFileHead.SupplyProgr to the SupplyProgr column
        /// of one row table, and caches each in its field. All thirteen tables must already be in
        /// Tables with a SupplyProgr column, because each lookup below dereferences the result
        /// directly.
        /// </summary>
        public override void InitRelations() {
            // Runs the base relations first, so anything the base registers is in place before the
            // twelve relations here are added.
            base.InitRelations();
            global::System.Data.DataColumn[] parentColumnsArray;
            global::System.Data.DataColumn[] childColumnsArray;
            // The two name variables and the two arrays are reused for each block; every block
            // reassigns all four before it uses them.
            string parentTable = "SPFileHead";
            string childTable = "SPFileRowsFE";
            // Single-element arrays because each relation joins on exactly one column,
            // SupplyProgr.
            parentColumnsArray = new System.Data.DataColumn[1];
            childColumnsArray = new System.Data.DataColumn[1];

            // Tables[name] returns null for an unknown name, so a missing table or column name
            // makes this line or the AddRelation call fail rather than skip the relation.
            parentColumnsArray[0] = this.Tables[parentTable].Columns["SupplyProgr"];
            childColumnsArray[0] = this.Tables[childTable].Columns["SupplyProgr"];

            // The relation name follows "SPFileHead_" plus the child table name; InitVars reads
            // the relation back by that same string, so both places must change together. The
            // final true is passed to every relation in this method, and its effect is set by
            // AddRelation.
            this.AddRelation("SPFileHead_SPFileRowsFE", parentTable, childTable, parentColumnsArray, childColumnsArray, true);
            // Reads the relation back from Relations by name instead of taking a return value; if
            // AddRelation registered it under another name, the field would be null.
            this._relationHeadFERows = this.Relations["SPFileHead_SPFileRowsFE"];

            parentTable = "SPFileHead";
            childTable = "SPFileRowsDF";
            // New arrays for each relation, so the arrays already handed to AddRelation for the
            // previous relation are not overwritten when this pair is filled.
            parentColumnsArray = new System.Data.DataColumn[1];
            childColumnsArray = new System.Data.DataColumn[1];

            parentColumnsArray[0] = this.Tables[parentTable].Columns["SupplyProgr"];
            childColumnsArray[0] = this.Tables[childTable].Columns["SupplyProgr"];

            this.AddRelation("SPFileHead_SPFileRowsDF", parentTable, childTable, parentColumnsArray, childColumnsArray, true);
            this._relationHeadDFRows = this.Relations["SPFileHead_SPFileRowsDF"];

            // Same pattern for FN: parent SPFileHead, child SPFileRowsFN, joined on SupplyProgr;
            // the blocks differ only in the child name, the relation name and the target field.
            parentTable = "SPFileHead";
            childTable = "SPFileRowsFN";
            parentColumnsArray = new System.Data.DataColumn[1];
            childColumnsArray = new System.Data.DataColumn[1];

            parentColumnsArray[0] = this.Tables[parentTable].Columns["SupplyProgr"];
            childColumnsArray[0] = this.Tables[childTable].Columns["SupplyProgr"];

            this.AddRelation("SPFileHead_SPFileRowsFN", parentTable, childTable, parentColumnsArray, childColumnsArray, true);
            this._relationHeadFNRows = this.Relations["SPFileHead_SPFileRowsFN"];

            parentTable = "SPFileHead";
            childTable = "SPFileRowsFR";
            parentColumnsArray = new System.Data.DataColumn[1];
            childColumnsArray = new System.Data.DataColumn[1];

            parentColumnsArray[0] = this.Tables[parentTable].Columns["SupplyProgr"];
            childColumnsArray[0] = this.Tables[childTable].Columns["SupplyProgr"];

            this.AddRelation("SPFileHead_SPFileRowsFR", parentTable, childTable, parentColumnsArray, childColumnsArray, true);
            this._relationHeadFRRows = this.Relations["SPFileHead_SPFileRowsFR"];

            parentTable = "SPFileHead";
            childTable = "SPFileRowsNE";
            parentColumnsArray = new System.Data.DataColumn[1];
            childColumnsArray = new System.Data.DataColumn[1];

            parentColumnsArray[0] = this.Tables[parentTable].Columns["SupplyProgr"];
            childColumnsArray[0] = this.Tables[childTable].Columns["SupplyProgr"];

            this.AddRelation("SPFileHead_SPFileRowsNE", parentTable, childTable, parentColumnsArray, childColumnsArray, true);
            this._relationHeadNERows = this.Relations["SPFileHead_SPFileRowsNE"];

            parentTable = "SPFileHead";
            childTable = "SPFileRowsNR";
            parentColumnsArray = new System.Data.DataColumn[1];
            childColumnsArray = new System.Data.DataColumn[1];

            parentColumnsArray[0] = this.Tables[parentTable].Columns["SupplyProgr"];
            childColumnsArray[0] = this.Tables[childTable].Columns["SupplyProgr"];

            this.AddRelation("SPFileHead_SPFileRowsNR", parentTable, childTable, parentColumnsArray, childColumnsArray, true);
            this._relationHeadNRRows = this.Relations["SPFileHead_SPFileRowsNR"];

            // SE block; like every block, it sets parentTable back to "SPFileHead" even though no
            // step in between changes it.
            parentTable = "SPFileHead";
            childTable = "SPFileRowsSE";
            parentColumnsArray = new System.Data.DataColumn[1];
            childColumnsArray = new System.Data.DataColumn[1];

            parentColumnsArray[0] = this.Tables[parentTable].Columns["SupplyProgr"];
            childColumnsArray[0] = this.Tables[childTable].Columns["SupplyProgr"];

            this.AddRelation("SPFileHead_SPFileRowsSE", parentTable, childTable, parentColumnsArray, childColumnsArray, true);
            this._relationHeadSERows = this.Relations["SPFileHead_SPFileRowsSE"];

            parentTable = "SPFileHead";
            childTable = "SPFileRowsTU";
            parentColumnsArray = new System.Data.DataColumn[1];
            childColumnsArray = new System.Data.DataColumn[1];

            parentColumnsArray[0] = this.Tables[parentTable].Columns["SupplyProgr"];
            childColumnsArray[0] = this.Tables[childTable].Columns["SupplyProgr"];

            this.AddRelation("SPFileHead_SPFileRowsTU", parentTable, childTable, parentColumnsArray, childColumnsArray, true);
            this._relationHeadTURows = this.Relations["SPFileHead_SPFileRowsTU"];

            parentTable = "SPFileHead";
            childTable = "SPFileRowsFA";
            parentColumnsArray = new System.Data.DataColumn[1];
            childColumnsArray = new System.Data.DataColumn[1];

            parentColumnsArray[0] = this.Tables[parentTable].Columns["SupplyProgr"];
            childColumnsArray[0] = this.Tables[childTable].Columns["SupplyProgr"];

            this.AddRelation("SPFileHead_SPFileRowsFA", parentTable, childTable, parentColumnsArray, childColumnsArray, true);
            this._relationHeadFARows = this.Relations["SPFileHead_SPFileRowsFA"];

            parentTable = "SPFileHead";
            childTable = "SPFileRowsSA";
            parentColumnsArray = new System.Data.DataColumn[1];
            childColumnsArray = new System.Data.DataColumn[1];

            parentColumnsArray[0] = this.Tables[parentTable].Columns["SupplyProgr"];
            childColumnsArray[0] = this.Tables[childTable].Columns["SupplyProgr"];

            this.AddRelation("SPFileHead_SPFileRowsSA", parentTable, childTable, parentColumnsArray, childColumnsArray, true);
            this._relationHeadSARows = this.Relations["SPFileHead_SPFileRowsSA"];

            // BL1 and BL2 are two separate row tables, each with its own relation and field, even
            // though both join on the same head column.
            parentTable = "SPFileHead";
            childTable = "SPFileRowsBL1";
            parentColumnsArray = new System.Data.DataColumn[1];
            childColumnsArray = new System.Data.DataColumn[1];

            parentColumnsArray[0] = this.Tables[parentTable].Columns["SupplyProgr"];
            childColumnsArray[0] = this.Tables[childTable].Columns["SupplyProgr"];

            this.AddRelation("SPFileHead_SPFileRowsBL1", parentTable, childTable, parentColumnsArray, childColumnsArray, true);
            this._relationHeadBL1Rows = this.Relations["SPFileHead_SPFileRowsBL1"];

            parentTable = "SPFileHead";
            childTable = "SPFileRowsBL2";
            parentColumnsArray = new System.Data.DataColumn[1];
            childColumnsArray = new System.Data.DataColumn[1];

            parentColumnsArray[0] = this.Tables[parentTable].Columns["SupplyProgr"];
            childColumnsArray[0] = this.Tables[childTable].Columns["SupplyProgr"];

            // Last of the twelve relations; adding a thirteenth row table needs a block here, a
            // field, a property, a line in InitVars, a step in InitClass and a branch in both
            // CreateAlrilixDataTable overloads.
            this.AddRelation("SPFileHead_SPFileRowsBL2", parentTable, childTable, parentColumnsArray, childColumnsArray, true);
            this._relationHeadBL2Rows = this.Relations["SPFileHead_SPFileRowsBL2"];
        }
        
        /// <summary>
        /// Rebinds every cached table field from Tables and every relation field from Relations by
        /// name, for example after the base has rebuilt the collections. When initTable is true, it
        /// also calls InitVars on each table that is present.
        /// </summary>
        protected override void InitVars(bool initTable) {
            // The base runs first, so whatever it sets up is done before the typed fields are read
            // from the collections.
            base.InitVars(initTable);
            // A missing table gives null through the cast, but a table of that name that is not a
            // SPFileHeadDataTable throws InvalidCastException here.
            this._SPFileHead = ((SPFileHeadDataTable)(this.Tables["SPFileHead"]));
            // The null check means a missing table is skipped instead of failing; the typed field
            // then stays null.
            if ((initTable == true)) {
                if ((this._SPFileHead != null)) {
                    this._SPFileHead.InitVars();
                }
            }
            // Same rebinding for each row table in turn; the order does not matter because no
            // table lookup depends on another.
            this._SPFileRowsFE = ((SPFileRowsFEDataTable)(this.Tables["SPFileRowsFE"]));
            if ((initTable == true)) {
                if ((this._SPFileRowsFE != null)) {
                    this._SPFileRowsFE.InitVars();
                }
            }
            this._SPFileRowsDF = ((SPFileRowsDFDataTable)(this.Tables["SPFileRowsDF"]));
            if ((initTable == true)) {
                if ((this._SPFileRowsDF != null)) {
                    this._SPFileRowsDF.InitVars();
                }
            }
            this._SPFileRowsFN = ((SPFileRowsFNDataTable)(this.Tables["SPFileRowsFN"]));
            if ((initTable == true)) {
                if ((this._SPFileRowsFN != null)) {
                    this._SPFileRowsFN.InitVars();
                }
            }
            this._SPFileRowsFR = ((SPFileRowsFRDataTable)(this.Tables["SPFileRowsFR"]));
            if ((initTable == true)) {
                if ((this._SPFileRowsFR != null)) {
                    this._SPFileRowsFR.InitVars();
                }
            }
            this._SPFileRowsNE = ((SPFileRowsNEDataTable)(this.Tables["SPFileRowsNE"]));
            if ((initTable == true)) {
                if ((this._SPFileRowsNE != null)) {
                    this._SPFileRowsNE.InitVars();
                }
            }
            this._SPFileRowsNR = ((SPFileRowsNRDataTable)(this.Tables["SPFileRowsNR"]));
            if ((initTable == true)) {
                if ((this._SPFileRowsNR != null)) {
                    this._SPFileRowsNR.InitVars();
                }
            }
            this._SPFileRowsSE = ((SPFileRowsSEDataTable)(this.Tables["SPFileRowsSE"]));
            if ((initTable == true)) {
                if ((this._SPFileRowsSE != null)) {
                    this._SPFileRowsSE.InitVars();
                }
            }
            this._SPFileRowsTU = ((SPFileRowsTUDataTable)(this.Tables["SPFileRowsTU"]));
            if ((initTable == true)) {
                if ((this._SPFileRowsTU != null)) {
                    this._SPFileRowsTU.InitVars();
                }
            }
            this._SPFileRowsFA = ((SPFileRowsFADataTable)(this.Tables["SPFileRowsFA"]));
            if ((initTable == true)) {
                if ((this._SPFileRowsFA != null)) {
                    this._SPFileRowsFA.InitVars();
                }
            }
            this._SPFileRowsSA = ((SPFileRowsSADataTable)(this.Tables["SPFileRowsSA"]));
            if ((initTable == true)) {
                if ((this._SPFileRowsSA != null)) {
                    this._SPFileRowsSA.InitVars();
                }
            }
            this._SPFileRowsBL1 = ((SPFileRowsBL1DataTable)(this.Tables["SPFileRowsBL1"]));
            if ((initTable == true)) {
                if ((this._SPFileRowsBL1 != null)) {
                    this._SPFileRowsBL1.InitVars();
                }
            }
            // BL2 is the last table rebound; any table added to InitClass also needs a rebinding
            // step here, or its field stays stale after a reload.
            this._SPFileRowsBL2 = ((SPFileRowsBL2DataTable)(this.Tables["SPFileRowsBL2"]));
            if ((initTable == true)) {
                if ((this._SPFileRowsBL2 != null)) {
                    this._SPFileRowsBL2.InitVars();
                }
            }
            // Relations[name] returns null for an unknown name, so if InitRelations has not run,
            // all twelve relation fields become null without an error.
            this._relationHeadFERows = this.Relations["SPFileHead_SPFileRowsFE"];
            this._relationHeadDFRows = this.Relations["SPFileHead_SPFileRowsDF"];
            this._relationHeadFNRows = this.Relations["SPFileHead_SPFileRowsFN"];
            this._relationHeadFRRows = this.Relations["SPFileHead_SPFileRowsFR"];
            this._relationHeadNERows = this.Relations["SPFileHead_SPFileRowsNE"];
            this._relationHeadNRRows = this.Relations["SPFileHead_SPFileRowsNR"];
            this._relationHeadSERows = this.Relations["SPFileHead_SPFileRowsSE"];
            this._relationHeadTURows = this.Relations["SPFileHead_SPFileRowsTU"];
            this._relationHeadFARows = this.Relations["SPFileHead_SPFileRowsFA"];
            this._relationHeadSARows = this.Relations["SPFileHead_SPFileRowsSA"];
            this._relationHeadBL1Rows = this.Relations["SPFileHead_SPFileRowsBL1"];
            this._relationHeadBL2Rows = this.Relations["SPFileHead_SPFileRowsBL2"];
        }
        
        /// <summary>
        /// Creates the thirteen typed tables in head-first order, adds each to Tables right after
        /// it is created, then sets the DataSet name and XML namespace. InitRelations finds the
        /// tables by name, so they must be added here before the relations can be built.
        /// </summary>
        protected override void InitClass(bool createTableWithInitClass) {
            // The base runs before the typed tables are added, so anything the base adds to Tables
            // comes before them.
            base.InitClass(createTableWithInitClass);
            // Goes through the virtual factory, not the constructor, so a derived class that
            // overrides CreateSPFileHead(bool) changes the table placed in Tables.
            this._SPFileHead = this.CreateSPFileHead(createTableWithInitClass);
            // Tables.Add throws if a table with the same name is already in the collection, so
            // calling InitClass a second time on the same instance fails at this point.
            this.Tables.Add(this._SPFileHead);
            this._SPFileRowsFE = this.CreateSPFileRowsFE(createTableWithInitClass);
            this.Tables.Add(this._SPFileRowsFE);
            this._SPFileRowsDF = this.CreateSPFileRowsDF(createTableWithInitClass);
            this.Tables.Add(this._SPFileRowsDF);
            this._SPFileRowsFN = this.CreateSPFileRowsFN(createTableWithInitClass);
            this.Tables.Add(this._SPFileRowsFN);
            this._SPFileRowsFR = this.CreateSPFileRowsFR(createTableWithInitClass);
            this.Tables.Add(this._SPFileRowsFR);
            this._SPFileRowsNE = this.CreateSPFileRowsNE(createTableWithInitClass);
            this.Tables.Add(this._SPFileRowsNE);
            this._SPFileRowsNR = this.CreateSPFileRowsNR(createTableWithInitClass);
            this.Tables.Add(this._SPFileRowsNR);
            this._SPFileRowsSE = this.CreateSPFileRowsSE(createTableWithInitClass);
            this.Tables.Add(this._SPFileRowsSE);
            this._SPFileRowsTU = this.CreateSPFileRowsTU(createTableWithInitClass);
            this.Tables.Add(this._SPFileRowsTU);
            this._SPFileRowsFA = this.CreateSPFileRowsFA(createTableWithInitClass);
            this.Tables.Add(this._SPFileRowsFA);
            this._SPFileRowsSA = this.CreateSPFileRowsSA(createTableWithInitClass);
            this.Tables.Add(this._SPFileRowsSA);
            this._SPFileRowsBL1 = this.CreateSPFileRowsBL1(createTableWithInitClass);
            this.Tables.Add(this._SPFileRowsBL1);
            // Every row table is created from the same createTableWithInitClass flag that the head
            // uses.
            this._SPFileRowsBL2 = this.CreateSPFileRowsBL2(createTableWithInitClass);
            this.Tables.Add(this._SPFileRowsBL2);
            // Sets the name to the fixed string even when a protected constructor passed another
            // className to the base, so the DataSet name used in XML stays the same.
            this.DataSetName = "SPFileCommunicationDataSet";
            // The XML namespace applies when the DataSet is written to or read from XML, and it
            // has to match the namespace of the data being read.
            this.Namespace = "http://www.belrivel.example/SPFileCommunicationDataSet.xsd";
        }

        /// <summary>
        /// Maps a table name to a new empty typed table through the parameterless factory; for
        /// example "SPFileRowsTU" matches only the TU branch and returns a new
        /// SPFileRowsTUDataTable. Any name that matches no branch returns null, and a null
        /// tableName throws NullReferenceException on the first CompareTo.
        /// </summary>
        public override BelriVel.Framework.DataProvider.AlrilixDataTable CreateAlrilixDataTable(string tableName) {
            BelriVel.Framework.DataProvider.AlrilixDataTable alrilixTable = null;
            // The branches are separate ifs rather than else-ifs, so every comparison runs even
            // after a match; since the thirteen names differ, at most one branch assigns a table.
            if ((tableName.CompareTo("SPFileHead") == 0)) {
                // Uses the parameterless factory, so a table built here does not get the
                // createTableWithInitClass flag that InitClass passes.
                alrilixTable = this.CreateSPFileHead();
            }
            if ((tableName.CompareTo("SPFileRowsFE") == 0)) {
                alrilixTable = this.CreateSPFileRowsFE();
            }
            if ((tableName.CompareTo("SPFileRowsDF") == 0)) {
                alrilixTable = this.CreateSPFileRowsDF();
            }
            if ((tableName.CompareTo("SPFileRowsFN") == 0)) {
                alrilixTable = this.CreateSPFileRowsFN();
            }
            if ((tableName.CompareTo("SPFileRowsFR") == 0)) {
                alrilixTable = this.CreateSPFileRowsFR();
            }
            if ((tableName.CompareTo("SPFileRowsNE") == 0)) {
                alrilixTable = this.CreateSPFileRowsNE();
            }
            if ((tableName.CompareTo("SPFileRowsNR") == 0)) {
                alrilixTable = this.CreateSPFileRowsNR();
            }
            if ((tableName.CompareTo("SPFileRowsSE") == 0)) {
                alrilixTable = this.CreateSPFileRowsSE();
            }
            if ((tableName.CompareTo("SPFileRowsTU") == 0)) {
                alrilixTable = this.CreateSPFileRowsTU();
            }
            if ((tableName.CompareTo("SPFileRowsFA") == 0)) {
                alrilixTable = this.CreateSPFileRowsFA();
            }
            if ((tableName.CompareTo("SPFileRowsSA") == 0)) {
                alrilixTable = this.CreateSPFileRowsSA();
            }
            if ((tableName.CompareTo("SPFileRowsBL1") == 0)) {
                alrilixTable = this.CreateSPFileRowsBL1();
            }
            if ((tableName.CompareTo("SPFileRowsBL2") == 0)) {
                alrilixTable = this.CreateSPFileRowsBL2();
            }
            // Null means the name matched none of the thirteen tables; callers must handle that
            // case themselves.
            return alrilixTable;
        }

        /// <summary>
        /// Same name dispatch as the string overload, but it wraps an existing DataTable through
        /// the factories that take a DataTable. It matches on dt.TableName, so a table with an
        /// unknown name returns null, and a null dt throws.
        /// </summary>
        public override BelriVel.Framework.DataProvider.AlrilixDataTable CreateAlrilixDataTable(DataTable dt) {
            BelriVel.Framework.DataProvider.AlrilixDataTable alrilixTable = null;
            // String.CompareTo compares case-sensitively using the current culture, so
            // "spfilehead" does not match and falls through to null.
            if ((dt.TableName.CompareTo("SPFileHead") == 0)) {
                alrilixTable = this.CreateSPFileHead(dt);
            }
            if ((dt.TableName.CompareTo("SPFileRowsFE") == 0)) {
                alrilixTable = this.CreateSPFileRowsFE(dt);
            }
            if ((dt.TableName.CompareTo("SPFileRowsDF") == 0)) {
                alrilixTable = this.CreateSPFileRowsDF(dt);
            }
            if ((dt.TableName.CompareTo("SPFileRowsFN") == 0)) {
                alrilixTable = this.CreateSPFileRowsFN(dt);
            }
            if ((dt.TableName.CompareTo("SPFileRowsFR") == 0)) {
                alrilixTable = this.CreateSPFileRowsFR(dt);
            }
            if ((dt.TableName.CompareTo("SPFileRowsNE") == 0)) {
                alrilixTable = this.CreateSPFileRowsNE(dt);
            }
            if ((dt.TableName.CompareTo("SPFileRowsNR") == 0)) {
                alrilixTable = this.CreateSPFileRowsNR(dt);
            }
            if ((dt.TableName.CompareTo("SPFileRowsSE") == 0)) {
                alrilixTable = this.CreateSPFileRowsSE(dt);
            }
            if ((dt.TableName.CompareTo("SPFileRowsTU") == 0)) {
                alrilixTable = this.CreateSPFileRowsTU(dt);
            }
            if ((dt.TableName.CompareTo("SPFileRowsFA") == 0)) {
                alrilixTable = this.CreateSPFileRowsFA(dt);
            }
            if ((dt.TableName.CompareTo("SPFileRowsSA") == 0)) {
                alrilixTable = this.CreateSPFileRowsSA(dt);
            }
            if ((dt.TableName.CompareTo("SPFileRowsBL1") == 0)) {
                alrilixTable = this.CreateSPFileRowsBL1(dt);
            }
            if ((dt.TableName.CompareTo("SPFileRowsBL2") == 0)) {
                alrilixTable = this.CreateSPFileRowsBL2(dt);
            }
            return alrilixTable;
        }

        /// <summary>
        /// Three virtual factories per table: an empty table, one built with the
        /// createTableWithInitClass flag for InitClass, and one built from an existing DataTable
        /// for CreateAlrilixDataTable(DataTable). Overriding them lets a derived class supply its
        /// own table types everywhere these are created.
        /// </summary>
        public virtual SPFileHeadDataTable CreateSPFileHead() {
            return new SPFileHeadDataTable();
        }

        /// <summary>
        /// Called only from InitClass in this class, with the flag passed down from the
        /// constructor.
        /// </summary>
        public virtual SPFileHeadDataTable CreateSPFileHead(bool createTableWithInitClass) {
            return new SPFileHeadDataTable(createTableWithInitClass);
        }

        /// <summary>
        /// Called from CreateAlrilixDataTable(DataTable) when the name is "SPFileHead".
        /// </summary>
        public virtual SPFileHeadDataTable CreateSPFileHead(DataTable dt) {
            return new SPFileHeadDataTable(dt);
        }

        /// <summary>
        /// FE factories; each row table below has the same three overloads, each returning a new
        /// instance of its own typed table.
        /// </summary>
        public virtual SPFileRowsFEDataTable CreateSPFileRowsFE() {
            return new SPFileRowsFEDataTable();
        }

        public virtual SPFileRowsFEDataTable CreateSPFileRowsFE(bool createTableWithInitClass) {
            return new SPFileRowsFEDataTable(createTableWithInitClass);
        }

        public virtual SPFileRowsFEDataTable CreateSPFileRowsFE(DataTable dt) {
            return new SPFileRowsFEDataTable(dt);
        }

        public virtual SPFileRowsDFDataTable CreateSPFileRowsDF() {
            return new SPFileRowsDFDataTable();
        }

        public virtual SPFileRowsDFDataTable CreateSPFileRowsDF(bool createTableWithInitClass) {
            return new SPFileRowsDFDataTable(createTableWithInitClass);
        }

        public virtual SPFileRowsDFDataTable CreateSPFileRowsDF(DataTable dt) {
            return new SPFileRowsDFDataTable(dt);
        }

        public virtual SPFileRowsFNDataTable CreateSPFileRowsFN() {
            return new SPFileRowsFNDataTable();
        }

        public virtual SPFileRowsFNDataTable CreateSPFileRowsFN(bool createTableWithInitClass) {
            return new SPFileRowsFNDataTable(createTableWithInitClass);
        }

        public virtual SPFileRowsFNDataTable CreateSPFileRowsFN(DataTable dt) {
            return new SPFileRowsFNDataTable(dt);
        }

        public virtual SPFileRowsFRDataTable CreateSPFileRowsFR() {
            return new SPFileRowsFRDataTable();
        }

        public virtual SPFileRowsFRDataTable CreateSPFileRowsFR(bool createTableWithInitClass) {
            return new SPFileRowsFRDataTable(createTableWithInitClass);
        }

        public virtual SPFileRowsFRDataTable CreateSPFileRowsFR(DataTable dt) {
            return new SPFileRowsFRDataTable(dt);
        }
        
        /// <summary>
        /// NE factories; an override must still return a table named "SPFileRowsNE", or
        /// InitRelations and InitVars will not find it by name.
        /// </summary>
        public virtual SPFileRowsNEDataTable CreateSPFileRowsNE() {
            return new SPFileRowsNEDataTable();
        }

        public virtual SPFileRowsNEDataTable CreateSPFileRowsNE(bool createTableWithInitClass) {
            return new SPFileRowsNEDataTable(createTableWithInitClass);
        }

        public virtual SPFileRowsNEDataTable CreateSPFileRowsNE(DataTable dt) {
            return new SPFileRowsNEDataTable(dt);
        }

        public virtual SPFileRowsNRDataTable CreateSPFileRowsNR() {
            return new SPFileRowsNRDataTable();
        }

        public virtual SPFileRowsNRDataTable CreateSPFileRowsNR(bool createTableWithInitClass) {
            return new SPFileRowsNRDataTable(createTableWithInitClass);
        }

        public virtual SPFileRowsNRDataTable CreateSPFileRowsNR(DataTable dt) {
            return new SPFileRowsNRDataTable(dt);
        }

        public virtual SPFileRowsSEDataTable CreateSPFileRowsSE() {
            return new SPFileRowsSEDataTable();
        }

        public virtual SPFileRowsSEDataTable CreateSPFileRowsSE(bool createTableWithInitClass) {
            return new SPFileRowsSEDataTable(createTableWithInitClass);
        }

        public virtual SPFileRowsSEDataTable CreateSPFileRowsSE(DataTable dt) {
            return new SPFileRowsSEDataTable(dt);
        }

        public virtual SPFileRowsTUDataTable CreateSPFileRowsTU() {
            return new SPFileRowsTUDataTable();
        }

        public virtual SPFileRowsTUDataTable CreateSPFileRowsTU(bool createTableWithInitClass) {
            return new SPFileRowsTUDataTable(createTableWithInitClass);
        }

        public virtual SPFileRowsTUDataTable CreateSPFileRowsTU(DataTable dt) {
            return new SPFileRowsTUDataTable(dt);
        }

        public virtual SPFileRowsFADataTable CreateSPFileRowsFA() {
            return new SPFileRowsFADataTable();
        }

        public virtual SPFileRowsFADataTable CreateSPFileRowsFA(bool createTableWithInitClass) {
            return new SPFileRowsFADataTable(createTableWithInitClass);
        }

        public virtual SPFileRowsFADataTable CreateSPFileRowsFA(DataTable dt) {
            return new SPFileRowsFADataTable(dt);
        }

        public virtual SPFileRowsSADataTable CreateSPFileRowsSA() {
            return new SPFileRowsSADataTable();
        }

        public virtual SPFileRowsSADataTable CreateSPFileRowsSA(bool createTableWithInitClass) {
            return new SPFileRowsSADataTable(createTableWithInitClass);
        }

        public virtual SPFileRowsSADataTable CreateSPFileRowsSA(DataTable dt) {
            return new SPFileRowsSADataTable(dt);
        }

        public virtual SPFileRowsBL1DataTable CreateSPFileRowsBL1() {
            return new SPFileRowsBL1DataTable();
        }

        public virtual SPFileRowsBL1DataTable CreateSPFileRowsBL1(bool createTableWithInitClass) {
            return new SPFileRowsBL1DataTable(createTableWithInitClass);
        }

        public virtual SPFileRowsBL1DataTable CreateSPFileRowsBL1(DataTable dt) {
            return new SPFileRowsBL1DataTable(dt);
        }

        /// <summary>
        /// BL2 factories, the last set; their shape matches every other table's factories.
        /// </summary>
        public virtual SPFileRowsBL2DataTable CreateSPFileRowsBL2() {
            return new SPFileRowsBL2DataTable();
        }

        public virtual SPFileRowsBL2DataTable CreateSPFileRowsBL2(bool createTableWithInitClass) {
            return new SPFileRowsBL2DataTable(createTableWithInitClass);
        }

        /// <summary>
        /// Builds the typed BL2 table from the given DataTable when
        /// CreateAlrilixDataTable(DataTable) matches the name "SPFileRowsBL2".
        /// </summary>
        public virtual SPFileRowsBL2DataTable CreateSPFileRowsBL2(DataTable dt) {
            return new SPFileRowsBL2DataTable(dt);
        }
    }

}
