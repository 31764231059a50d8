/*
 * Defines a typed in-memory data set for VAT invoice data, built on the framework's EntityDataSet.
 * It holds six typed tables: one master table, plus tables for issued and received invoices, their
 * rows, and file sending. InitClass builds the tables through the virtual Create methods and adds
 * them to Tables. InitRelations then links them by the SupplyProgr column, or by SupplyProgr
 * together with SupplyRowProgr for the two row tables. InitVars rebinds the typed fields to
 * whatever tables and relations are in the collections by name. The two CreateAlrilixDataTable
 * overloads map a table name to the matching typed table class.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Runtime.Serialization;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework;
using BelriVel.Framework.EncodeWr;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.eFiscali.SupplyVATOperations.ED;


namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlSchemaProvider("GetVATInvoiceDataDataSetSchema")]
    [XmlRootAttribute("VATInvoiceDataDataSet")]
    public class VATInvoiceDataDataSet : EntityDataSet {
        
        /// <summary>
        /// Master table; the file sending, received and issued tables all hang off it through
        /// SupplyProgr.
        /// </summary>
        private VATInvoiceDataDataTable _VATInvoiceData;

        /// <summary>
        /// Parent of the issued rows table, joined on the pair SupplyProgr and SupplyRowProgr.
        /// </summary>
        private VATInvoiceDataIssuedDataTable _VATInvoiceDataIssued;

        /// <summary>
        /// Child of the issued table, matched on both SupplyProgr and SupplyRowProgr.
        /// </summary>
        private VATInvoiceDataIssuedRowsDataTable _VATInvoiceDataIssuedRows;

        private VATInvoiceDataFileSendingDataTable _VATInvoiceDataFileSending;

        /// <summary>
        /// Parent of the received rows table, joined on the pair SupplyProgr and SupplyRowProgr.
        /// </summary>
        private VATInvoiceDataReceivedDataTable _VATInvoiceDataReceived;

        private VATInvoiceDataReceivedRowsDataTable _VATInvoiceDataReceivedRows;

        /// <summary>
        /// The five relation fields are set in InitRelations and set again in InitVars, each by
        /// looking up its relation name in Relations.
        /// </summary>
        private DataRelation _relationVATInvoiceDataVATInvoiceDataFileSending;

        private DataRelation _relationVATInvoiceDataVATInvoiceDataReceived;

        private DataRelation _relationVATInvoiceData_VATInvoiceDataIssued;

        private DataRelation _relationVATInvoiceDataIssued_VATInvoiceDataIssuedRows;

        private DataRelation _relationVATInvoiceDataReceivedVATInvoiceDataReceivedRows;
        
        #region Constructor

        /// <summary>
        /// Passes the fixed class name "VATInvoiceDataDataSet" to the base, the same name InitClass
        /// later writes into DataSetName.
        /// </summary>
        public VATInvoiceDataDataSet():base("VATInvoiceDataDataSet")
        {
        }

        /// <summary>
        /// Builds this typed set over an existing DataSet; how its tables are taken over is left to
        /// the base constructor.
        /// </summary>
        public VATInvoiceDataDataSet(DataSet ds)
            :base(ds)
        {
           
        }

        /// <summary>
        /// Serialization constructor, needed because the class is marked Serializable and a DataSet
        /// is rebuilt from SerializationInfo.
        /// </summary>
        protected VATInvoiceDataDataSet(SerializationInfo info, StreamingContext context)
            : base (info, context)
        {

        }

        /// <summary>
        /// The two flags go unchanged to the base; createTableWithInitClass is the same value
        /// InitClass later passes to each table constructor.
        /// </summary>
        public VATInvoiceDataDataSet(bool initRelations, bool createTableWithInitClass)
            : base("VATInvoiceDataDataSet", initRelations, createTableWithInitClass)
        {
        }

        public VATInvoiceDataDataSet(bool initRelations)
            : base("VATInvoiceDataDataSet", initRelations)
        {
        }

        /// <summary>
        /// The protected overloads that take className let a derived data set pass its own name to
        /// the base instead of "VATInvoiceDataDataSet".
        /// </summary>
        protected VATInvoiceDataDataSet(string className)
            : base(className)
        {


        }
        protected VATInvoiceDataDataSet(string className, bool initRelations, bool createTableWithInitClass)
            : base(className, initRelations, createTableWithInitClass)
        {

        }


        protected VATInvoiceDataDataSet(string className, bool initRelations)
            : base(className, initRelations)
        {


        }

        #endregion

        #region Parent and Children

        /// <summary>
        /// Casts the base Entity to VATInvoiceDataED; a null Entity gives null, and an entity of
        /// any other type throws InvalidCastException.
        /// </summary>
        public VATInvoiceDataED ActualEntity
        {
            get
            {
                return (VATInvoiceDataED)Entity;
            }
        }

        #endregion

        #region Properties
        /// <summary>
        /// The setter only replaces the field and does not add the table to Tables; InitVars
        /// overwrites the field with the table found in Tables by name.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VATInvoiceDataDataTable VATInvoiceData
        {
            get
            {
                return this._VATInvoiceData;
            }
            set
            {
                this._VATInvoiceData = value;

            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VATInvoiceDataIssuedDataTable VATInvoiceDataIssued
        {
            get
            {
                return this._VATInvoiceDataIssued;
            }
            set
            {
                this._VATInvoiceDataIssued = value;

            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VATInvoiceDataIssuedRowsDataTable VATInvoiceDataIssuedRows
        {
            get
            {
                return this._VATInvoiceDataIssuedRows;
            }
            set
            {
                this._VATInvoiceDataIssuedRows = value;

            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VATInvoiceDataFileSendingDataTable VATInvoiceDataFileSending
        {
            get
            {
                return this._VATInvoiceDataFileSending;
            }
            set
            {
                this._VATInvoiceDataFileSending = value;

            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VATInvoiceDataReceivedDataTable VATInvoiceDataReceived
        {
            get
            {
                return this._VATInvoiceDataReceived;
            }
            set
            {
                this._VATInvoiceDataReceived = value;

            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VATInvoiceDataReceivedRowsDataTable VATInvoiceDataReceivedRows
        {
            get
            {
                return this._VATInvoiceDataReceivedRows;
            }
            set
            {
                this._VATInvoiceDataReceivedRows = value;

            }
        }
        
        /// <summary>
        /// Holds null until InitRelations or InitVars has run, or when no relation with that name
        /// is in Relations.
        /// </summary>
        public DataRelation RelationVATInvoiceDataVATInvoiceDataFileSending
        {
            get
            {
                return this._relationVATInvoiceDataVATInvoiceDataFileSending;
            }
        }

        public DataRelation RelationVATInvoiceDataVATInvoiceDataReceived
        {
            get
            {
                return this._relationVATInvoiceDataVATInvoiceDataReceived;
            }
        }

        /// <summary>
        /// Unlike the other relation properties, this name has an underscore between the two table
        /// names, matching the field it returns.
        /// </summary>
        public DataRelation RelationVATInvoiceData_VATInvoiceDataIssued
        {
            get
            {
                return this._relationVATInvoiceData_VATInvoiceDataIssued;
            }
        }

        /// <summary>
        /// Two-column relation: an issued row belongs to the issued record whose SupplyProgr and
        /// SupplyRowProgr both match.
        /// </summary>
        public DataRelation RelationVATInvoiceDataIssued_VATInvoiceDataIssuedRows
        {
            get
            {
                return this._relationVATInvoiceDataIssued_VATInvoiceDataIssuedRows;
            }
        }

        /// <summary>
        /// The relation is registered as "VATInvoiceDataReceived_VATInvoiceDataReceivedRows", with
        /// an underscore, although this property name has none.
        /// </summary>
        public DataRelation RelationVATInvoiceDataReceivedVATInvoiceDataReceivedRows
        {
            get
            {
                return this._relationVATInvoiceDataReceivedVATInvoiceDataReceivedRows;
            }
        }

        
        #endregion

        #region Overrides
        /// <summary>
        /// Adds the five relations by table and column names only, so the tables must already be in
        /// Tables when this runs. The base relations are added first.
        /// </summary>
        public override void InitRelations()
        {

            // The base relations go in before the ones below, so any the base defines are already
            // in Relations.
            base.InitRelations();
            string[] myParentCols;
            string[] myChildCols;
            string myParentTable;
            string myChildTable;
            myParentTable = "VATInvoiceData";
            myChildTable = "VATInvoiceDataFileSending";

            // Fresh arrays for each relation keep the column lists of earlier AddRelation calls
            // from being changed afterwards.
            myParentCols = new string[1];  
            myChildCols = new string[1];  

            myParentCols[0] = "SupplyProgr";  
            myChildCols[0] = "SupplyProgr";

            // The final true goes to the framework's AddRelation, and the same value is used for
            // all five relations in this method.
            this.AddRelation("VATInvoiceData_VATInvoiceDataFileSending", myParentTable, 
								myChildTable, myParentCols, myChildCols, true);
            // Reads the relation back from Relations by the name just given to AddRelation, so the
            // two strings must stay identical.
            _relationVATInvoiceDataVATInvoiceDataFileSending = this.Relations["VATInvoiceData_VATInvoiceDataFileSending"];
            myParentTable = "VATInvoiceData";
            myChildTable = "VATInvoiceDataReceived";

            myParentCols = new string[1];  
            myChildCols = new string[1];  

            myParentCols[0] = "SupplyProgr";  
            myChildCols[0] = "SupplyProgr";

            this.AddRelation("VATInvoiceData_VATInvoiceDataReceived", myParentTable, 
								myChildTable, myParentCols, myChildCols, true);
            _relationVATInvoiceDataVATInvoiceDataReceived = this.Relations["VATInvoiceData_VATInvoiceDataReceived"];
            myParentTable = "VATInvoiceData";
            myChildTable = "VATInvoiceDataIssued";

            myParentCols = new string[1];  
            myChildCols = new string[1];  

            myParentCols[0] = "SupplyProgr";  
            myChildCols[0] = "SupplyProgr";

            this.AddRelation("VATInvoiceData_VATInvoiceDataIssued", myParentTable, 
								myChildTable, myParentCols, myChildCols, true);
            _relationVATInvoiceData_VATInvoiceDataIssued = this.Relations["VATInvoiceData_VATInvoiceDataIssued"];
            // Rows relations key on two columns: for example, parent (SupplyProgr 7,
            // SupplyRowProgr 2) owns only child rows with both 7 and 2, not every row with 7.
            myParentTable = "VATInvoiceDataIssued";
            myChildTable = "VATInvoiceDataIssuedRows";

            // Both arrays must have the same length and keep matching positions, because parent
            // column i is paired with child column i.
            myParentCols = new string[2];  
            myChildCols = new string[2];  

            myParentCols[0] = "SupplyProgr";  
            myChildCols[0] = "SupplyProgr";
            myParentCols[1] = "SupplyRowProgr";  
            myChildCols[1] = "SupplyRowProgr";

            this.AddRelation("VATInvoiceDataIssued_VATInvoiceDataIssuedRows", myParentTable, 
								myChildTable, myParentCols, myChildCols, true);
            _relationVATInvoiceDataIssued_VATInvoiceDataIssuedRows = this.Relations["VATInvoiceDataIssued_VATInvoiceDataIssuedRows"];
            // Same two-column pattern as the issued side, here for received records and their
            // rows.
            myParentTable = "VATInvoiceDataReceived";
            myChildTable = "VATInvoiceDataReceivedRows";

            myParentCols = new string[2];  
            myChildCols = new string[2];  

            myParentCols[0] = "SupplyProgr";  
            myChildCols[0] = "SupplyProgr";
            myParentCols[1] = "SupplyRowProgr";  
            myChildCols[1] = "SupplyRowProgr";

            this.AddRelation("VATInvoiceDataReceived_VATInvoiceDataReceivedRows", myParentTable, 
								myChildTable, myParentCols, myChildCols, true);
            _relationVATInvoiceDataReceivedVATInvoiceDataReceivedRows = this.Relations["VATInvoiceDataReceived_VATInvoiceDataReceivedRows"];
        }

        /// <summary>
        /// Rebinds every typed field to the table or relation now in the collections, for example
        /// after the set was filled from serialized data or another DataSet.
        /// </summary>
        protected override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            // DataTableCollection returns null for a missing name, so the field becomes null; a
            // table of that name but a different type throws InvalidCastException.
            this.VATInvoiceData = (VATInvoiceDataDataTable)this.Tables["VATInvoiceData"];
            // Each table's own InitVars runs only when initTable is true and the table exists, so
            // a missing table is skipped and does not fail.
            if (initTable != false)
            {
                if (this.VATInvoiceData != null)
                {
                    this.VATInvoiceData.InitVars();
                }
            }
            this.VATInvoiceDataIssued = (VATInvoiceDataIssuedDataTable)this.Tables["VATInvoiceDataIssued"];
            if (initTable != false)
            {
                if (this.VATInvoiceDataIssued != null)
                {
                    this.VATInvoiceDataIssued.InitVars();
                }
            }
            this.VATInvoiceDataIssuedRows = (VATInvoiceDataIssuedRowsDataTable)this.Tables["VATInvoiceDataIssuedRows"];
            if (initTable != false)
            {
                if (this.VATInvoiceDataIssuedRows != null)
                {
                    this.VATInvoiceDataIssuedRows.InitVars();
                }
            }
            this.VATInvoiceDataFileSending = (VATInvoiceDataFileSendingDataTable)this.Tables["VATInvoiceDataFileSending"];
            if (initTable != false)
            {
                if (this.VATInvoiceDataFileSending != null)
                {
                    this.VATInvoiceDataFileSending.InitVars();
                }
            }
            this.VATInvoiceDataReceived = (VATInvoiceDataReceivedDataTable)this.Tables["VATInvoiceDataReceived"];
            if (initTable != false)
            {
                if (this.VATInvoiceDataReceived != null)
                {
                    this.VATInvoiceDataReceived.InitVars();
                }
            }
            this.VATInvoiceDataReceivedRows = (VATInvoiceDataReceivedRowsDataTable)this.Tables["VATInvoiceDataReceivedRows"];
            if (initTable != false)
            {
                if (this.VATInvoiceDataReceivedRows != null)
                {
                    this.VATInvoiceDataReceivedRows.InitVars();
                }
            }
            // DataRelationCollection returns null for a missing name, so a set without these
            // relations leaves the relation properties null and does not throw.
            this._relationVATInvoiceDataVATInvoiceDataFileSending = this.Relations["VATInvoiceData_VATInvoiceDataFileSending"];
            this._relationVATInvoiceDataVATInvoiceDataReceived = this.Relations["VATInvoiceData_VATInvoiceDataReceived"];
            this._relationVATInvoiceData_VATInvoiceDataIssued = this.Relations["VATInvoiceData_VATInvoiceDataIssued"];
            this._relationVATInvoiceDataIssued_VATInvoiceDataIssuedRows = this.Relations["VATInvoiceDataIssued_VATInvoiceDataIssuedRows"];
            this._relationVATInvoiceDataReceivedVATInvoiceDataReceivedRows = this.Relations["VATInvoiceDataReceived_VATInvoiceDataReceivedRows"];
        }

        #endregion

        /// <summary>
        /// Builds the six tables in a fixed order through the virtual Create methods, so a subclass
        /// overriding them puts derived table types into Tables.
        /// </summary>
        protected override void InitClass(bool createTableWithInitClass)
        {
            // The base runs first, and its setup comes before these tables are added.
            base.InitClass(createTableWithInitClass);
            this._VATInvoiceData = this.CreateVATInvoiceData(createTableWithInitClass);
            // Adding a table whose name is already in Tables throws DuplicateNameException, so
            // this must run once per instance.
            this.Tables.Add(_VATInvoiceData);
            this._VATInvoiceDataIssued = this.CreateVATInvoiceDataIssued(createTableWithInitClass);
            this.Tables.Add(_VATInvoiceDataIssued);
            this._VATInvoiceDataIssuedRows = this.CreateVATInvoiceDataIssuedRows(createTableWithInitClass);
            this.Tables.Add(_VATInvoiceDataIssuedRows);
            this._VATInvoiceDataFileSending = this.CreateVATInvoiceDataFileSending(createTableWithInitClass);
            this.Tables.Add(_VATInvoiceDataFileSending);
            this._VATInvoiceDataReceived = this.CreateVATInvoiceDataReceived(createTableWithInitClass);
            this.Tables.Add(_VATInvoiceDataReceived);
            this._VATInvoiceDataReceivedRows = this.CreateVATInvoiceDataReceivedRows(createTableWithInitClass);
            this.Tables.Add(_VATInvoiceDataReceivedRows);
            // Set after the base call, so these values override any name or namespace the base
            // assigned.
            this.DataSetName = "VATInvoiceDataDataSet";
            // This is the XML namespace used when the set is written to or read from XML; changing
            // it breaks round trips with data written earlier.
            this.Namespace = "http://www.belrivel.com/VATInvoiceDataDataSet.xsd";
        }

        /// <summary>
        /// Maps a table name to a new empty typed table; an unknown name returns null and a null
        /// tableName throws NullReferenceException.
        /// </summary>
        public override BelriVel.Framework.DataProvider.AlrilixDataTable CreateAlrilixDataTable(string tableName)
        {
            AlrilixDataTable ret = null;
            // CompareTo is culture-sensitive and case-sensitive, so "vatinvoicedata" gets no
            // table. The six names differ, so at most one branch matches even though every check
            // runs.
            if (tableName.CompareTo("VATInvoiceData") == 0)
            {
                // Calls the parameterless Create overload, which does not take the
                // createTableWithInitClass flag that InitClass uses.
                ret = this.CreateVATInvoiceData();
            }
            if (tableName.CompareTo("VATInvoiceDataIssued") == 0)
            {
                ret = this.CreateVATInvoiceDataIssued();
            }
            if (tableName.CompareTo("VATInvoiceDataIssuedRows") == 0)
            {
                ret = this.CreateVATInvoiceDataIssuedRows();
            }
            if (tableName.CompareTo("VATInvoiceDataFileSending") == 0)
            {
                ret = this.CreateVATInvoiceDataFileSending();
            }
            if (tableName.CompareTo("VATInvoiceDataReceived") == 0)
            {
                ret = this.CreateVATInvoiceDataReceived();
            }
            if (tableName.CompareTo("VATInvoiceDataReceivedRows") == 0)
            {
                ret = this.CreateVATInvoiceDataReceivedRows();
            }

            return ret;

        }

        /// <summary>
        /// Wraps an existing DataTable in the typed table class picked by its TableName; an
        /// unmatched name returns null and a null dt throws NullReferenceException.
        /// </summary>
        public override BelriVel.Framework.DataProvider.AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
        {
            AlrilixDataTable ret = null;
            if (dt.TableName.CompareTo("VATInvoiceData") == 0)
            {
                // The DataTable overload of each typed table constructor receives dt; whether its
                // rows or schema are copied is decided by that constructor.
                ret = this.CreateVATInvoiceData(dt);
            }
            if (dt.TableName.CompareTo("VATInvoiceDataIssued") == 0)
            {
                ret = this.CreateVATInvoiceDataIssued(dt);
            }
            if (dt.TableName.CompareTo("VATInvoiceDataIssuedRows") == 0)
            {
                ret = this.CreateVATInvoiceDataIssuedRows(dt);
            }
            if (dt.TableName.CompareTo("VATInvoiceDataFileSending") == 0)
            {
                ret = this.CreateVATInvoiceDataFileSending(dt);
            }
            if (dt.TableName.CompareTo("VATInvoiceDataReceived") == 0)
            {
                ret = this.CreateVATInvoiceDataReceived(dt);
            }
            if (dt.TableName.CompareTo("VATInvoiceDataReceivedRows") == 0)
            {
                ret = this.CreateVATInvoiceDataReceivedRows(dt);
            }

            return ret;
        }

        #region Create Table Methods
        #region VATInvoiceData
        /// <summary>
        /// Each table has three virtual overloads: empty, with the InitClass flag, or built from an
        /// existing DataTable. Overriding one leaves the other two unchanged, so all three may need
        /// overriding together.
        /// </summary>
        public virtual VATInvoiceDataDataTable CreateVATInvoiceData()
        {
            return new VATInvoiceDataDataTable();

        }
        /// <summary>
        /// This is the overload InitClass calls; the flag goes straight to the typed table
        /// constructor.
        /// </summary>
        public virtual VATInvoiceDataDataTable CreateVATInvoiceData(bool createTableWithInitClass)
        {
            return new VATInvoiceDataDataTable(createTableWithInitClass);

        }

        /// <summary>
        /// Used by CreateAlrilixDataTable(DataTable) when dt.TableName is "VATInvoiceData".
        /// </summary>
        public virtual VATInvoiceDataDataTable CreateVATInvoiceData(DataTable dt)
        {
            return new VATInvoiceDataDataTable(dt);
        }

        #endregion

        #region VATInvoiceDataIssued
        /// <summary>
        /// Overloads for the issued table, which is the parent side of the two-column relation to
        /// the issued rows.
        /// </summary>
        public virtual VATInvoiceDataIssuedDataTable CreateVATInvoiceDataIssued()
        {
            return new VATInvoiceDataIssuedDataTable();

        }
        public virtual VATInvoiceDataIssuedDataTable CreateVATInvoiceDataIssued(bool createTableWithInitClass)
        {
            return new VATInvoiceDataIssuedDataTable(createTableWithInitClass);

        }

        public virtual VATInvoiceDataIssuedDataTable CreateVATInvoiceDataIssued(DataTable dt)
        {
            return new VATInvoiceDataIssuedDataTable(dt);
        }

        #endregion

        #region VATInvoiceDataIssuedRows
        /// <summary>
        /// Overloads for the issued rows table; its rows need SupplyProgr and SupplyRowProgr values
        /// for the relation to their issued record.
        /// </summary>
        public virtual VATInvoiceDataIssuedRowsDataTable CreateVATInvoiceDataIssuedRows()
        {
            return new VATInvoiceDataIssuedRowsDataTable();

        }
        public virtual VATInvoiceDataIssuedRowsDataTable CreateVATInvoiceDataIssuedRows(bool createTableWithInitClass)
        {
            return new VATInvoiceDataIssuedRowsDataTable(createTableWithInitClass);

        }

        public virtual VATInvoiceDataIssuedRowsDataTable CreateVATInvoiceDataIssuedRows(DataTable dt)
        {
            return new VATInvoiceDataIssuedRowsDataTable(dt);
        }

        #endregion

        #region VATInvoiceDataFileSending
        /// <summary>
        /// Overloads for the file sending table, the child of the master table through SupplyProgr
        /// only.
        /// </summary>
        public virtual VATInvoiceDataFileSendingDataTable CreateVATInvoiceDataFileSending()
        {
            return new VATInvoiceDataFileSendingDataTable();

        }
        public virtual VATInvoiceDataFileSendingDataTable CreateVATInvoiceDataFileSending(bool createTableWithInitClass)
        {
            return new VATInvoiceDataFileSendingDataTable(createTableWithInitClass);

        }

        public virtual VATInvoiceDataFileSendingDataTable CreateVATInvoiceDataFileSending(DataTable dt)
        {
            return new VATInvoiceDataFileSendingDataTable(dt);
        }

        #endregion

        #region VATInvoiceDataReceived
        /// <summary>
        /// Overloads for the received table, a child of the master table and the parent of the
        /// received rows.
        /// </summary>
        public virtual VATInvoiceDataReceivedDataTable CreateVATInvoiceDataReceived()
        {
            return new VATInvoiceDataReceivedDataTable();

        }
        public virtual VATInvoiceDataReceivedDataTable CreateVATInvoiceDataReceived(bool createTableWithInitClass)
        {
            return new VATInvoiceDataReceivedDataTable(createTableWithInitClass);

        }

        public virtual VATInvoiceDataReceivedDataTable CreateVATInvoiceDataReceived(DataTable dt)
        {
            return new VATInvoiceDataReceivedDataTable(dt);
        }

        #endregion

        #region VATInvoiceDataReceivedRows
        /// <summary>
        /// Overloads for the received rows table, the last table created by InitClass and matched
        /// in both CreateAlrilixDataTable overloads.
        /// </summary>
        public virtual VATInvoiceDataReceivedRowsDataTable CreateVATInvoiceDataReceivedRows()
        {
            return new VATInvoiceDataReceivedRowsDataTable();

        }
        public virtual VATInvoiceDataReceivedRowsDataTable CreateVATInvoiceDataReceivedRows(bool createTableWithInitClass)
        {
            return new VATInvoiceDataReceivedRowsDataTable(createTableWithInitClass);

        }

        /// <summary>
        /// Called from CreateAlrilixDataTable(DataTable) only when dt.TableName is exactly
        /// "VATInvoiceDataReceivedRows".
        /// </summary>
        public virtual VATInvoiceDataReceivedRowsDataTable CreateVATInvoiceDataReceivedRows(DataTable dt)
        {
            return new VATInvoiceDataReceivedRowsDataTable(dt);
        }

        #endregion

        #endregion

    }
}
