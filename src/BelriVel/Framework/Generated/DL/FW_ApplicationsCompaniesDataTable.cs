/*
 * Typed DataTable for the FW_ApplicationsCompanies table, holding application and company codes, a
 * byte-array Version and a company description. InitClass builds it in a fixed order:
 * AddBoundColumns creates each column and caches it in a field, ConfigureColumns sets limits on
 * the cached columns, and InitKeys declares the two-column key by name. InitVars refills the
 * cached fields by column name and NullVars clears them, and which runs when is left to
 * EntityDataTable. Row and column change notifications from the base are re-raised as typed
 * events, and a static method supplies the XML schema used when the table is serialized.
 */
namespace BelriVel.Framework.Generated.DL {
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml.Schema;

    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.Framework.DataProvider;
    using System.Xml.Serialization;

    using System.Data.Common;
    using System.ComponentModel;

    /// <summary>
    /// XmlSchemaProvider makes the serializer call the static method with this exact name, so
    /// renaming that method requires changing this string too.
    /// </summary>
    [Serializable()]
    [XmlSchemaProvider("GetFW_ApplicationsCompaniesDataTableSchema")]

    public class FW_ApplicationsCompaniesDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
        
        /// <summary>
        /// Cached column fields; they are null until AddBoundColumns or InitVars fills them and
        /// again after NullVars.
        /// </summary>
        private DataColumn _ApplicationCodeColumn;
        private DataColumn _CompanyCodeColumn;
        private DataColumn _VersionColumn;
        private DataColumn _FW_Companies_DescriptionColumn;

        /// <summary>
        /// Typed row and column events, each raised after the base handler, and only when something
        /// has subscribed.
        /// </summary>
        public event FW_ApplicationsCompaniesRowChangeEventHandler FW_ApplicationsCompaniesRowChanging;

        public event FW_ApplicationsCompaniesRowChangeEventHandler FW_ApplicationsCompaniesRowChanged;

        public event FW_ApplicationsCompaniesRowChangeEventHandler FW_ApplicationsCompaniesRowDeleting;

        public event FW_ApplicationsCompaniesRowChangeEventHandler FW_ApplicationsCompaniesRowDeleted;

        public event FW_ApplicationsCompaniesColumnChangeEventHandler FW_ApplicationsCompaniesColumnChanging;

        public event FW_ApplicationsCompaniesColumnChangeEventHandler FW_ApplicationsCompaniesColumnChanged;

        #region Constructors 

        /// <summary>
        /// The table name given here is the same one fixed as tableTypeName in the XML schema.
        /// </summary>
        public FW_ApplicationsCompaniesDataTable() : 
                base("FW_ApplicationsCompanies") {
        }

        protected internal FW_ApplicationsCompaniesDataTable(global::System.Data.DataTable table) : 
                base(table) {
        }

        protected internal FW_ApplicationsCompaniesDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        /// The flag goes straight to the base constructor, which decides whether InitClass runs.
        /// </summary>
        public FW_ApplicationsCompaniesDataTable(System.Boolean doInitClass): base ("FW_ApplicationsCompanies", doInitClass){
        }
        #endregion
        
        /// <summary>
        /// The cast holds because NewRowFromBuilder creates every row as
        /// FW_ApplicationsCompaniesRow; an index outside Rows throws from the collection.
        /// </summary>
        public FW_ApplicationsCompaniesRow this[int rowNumber] {
            get {
                return ((FW_ApplicationsCompaniesRow)(base.Rows[rowNumber]));
            }
        }
        /// <summary>
        /// Throws InvalidCastException if the current entity dataset is not an ApplicationDataSet,
        /// and yields null if it is null.
        /// </summary>
        public ApplicationDataSet ActualDataSet {
            get {
                return ((ApplicationDataSet)(base.CurrentEntityDataSet));
            }
        }
        
        /// <summary>
        /// Each column property returns the cached field, so it is null before initialisation.
        /// </summary>
        public DataColumn ApplicationCodeColumn {
            get {
                return _ApplicationCodeColumn;
            }
        }

        
        public DataColumn CompanyCodeColumn {
            get {
                return _CompanyCodeColumn;
            }
        }

        
        public DataColumn VersionColumn {
            get {
                return _VersionColumn;
            }
        }

        
        public DataColumn FW_Companies_DescriptionColumn {
            get {
                return _FW_Companies_DescriptionColumn;
            }
        }
        

        /// <summary>
        /// DataTable calls this when cloning, so copies stay of this typed class.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new FW_ApplicationsCompaniesDataTable();
        }
        
        protected override Type GetRowType() {
            return typeof(FW_ApplicationsCompaniesRow);
        }

        // Establish PrimaryKey for the table
        public override void InitKeys() {
            // The key is the pair, so rows may share an ApplicationCode such as "APP1" as long as
            // their CompanyCode differs; both columns must already exist because they are found by
            // name.
            base.InitKeys();
            base.SetPrimaryKeys(new string[] { "ApplicationCode", "CompanyCode" });
        }

        // Establish the datatable fields as class variables
        public override void InitVars() {
            // The string indexer of Columns returns null for a missing name, and ConfigureColumns
            // then skips that column through its null checks.
            _ApplicationCodeColumn = base.Columns["ApplicationCode"];
            _CompanyCodeColumn = base.Columns["CompanyCode"];
            _VersionColumn = base.Columns["Version"];
            _FW_Companies_DescriptionColumn = base.Columns["FW_Companies_Description"];
        }

        // Set the datatable fields to null
        public override void NullVars() {
            _ApplicationCodeColumn = null;
            _CompanyCodeColumn = null;
            _VersionColumn = null;
            _FW_Companies_DescriptionColumn = null;
        }

        // Initialise the datatable object
        public override void InitClass() {
            // The order matters: columns must exist before they are configured, and before the key
            // looks them up.
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }

        // Set the datatable properties of each column
        public override void ConfigureColumns() {
            // Each null check lets configuration skip a column that was never created or looked
            // up.
            if ((this._ApplicationCodeColumn != null)) {
                this._ApplicationCodeColumn.AllowDBNull = true;
                this._ApplicationCodeColumn.Caption = "Application Code";
                this._ApplicationCodeColumn.DefaultValue = null;
                // A value longer than 25 characters is rejected when assigned; CompanyCode below
                // allows 50.
                this._ApplicationCodeColumn.MaxLength = 25;
            }
            if ((this._CompanyCodeColumn != null)) {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Company Code";
                this._CompanyCodeColumn.DefaultValue = null;
                this._CompanyCodeColumn.MaxLength = 50;
            }
            // No MaxLength is set, so the description keeps the column default of no limit.
            if ((this._FW_Companies_DescriptionColumn != null)) {
                this._FW_Companies_DescriptionColumn.AllowDBNull = true;
                this._FW_Companies_DescriptionColumn.Caption = "Company Desctiption";
            }
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }

        // Add unbound columns to the datatable
        public override void AddUnboundColumns() {
        }
        // Add database-bound columns to the datatable
        public override void AddBoundColumns() {   
            // Element mapping writes each column as a child element in XML, and the null
            // expression keeps it an ordinary stored column.
            this._ApplicationCodeColumn =  new DataColumn("ApplicationCode", typeof(System.String), null, System.Data.MappingType.Element);   
             base.Columns.Add(this._ApplicationCodeColumn); 
            this._CompanyCodeColumn =  new DataColumn("CompanyCode", typeof(System.String), null, System.Data.MappingType.Element);   
             base.Columns.Add(this._CompanyCodeColumn); 
            // Version holds a byte array, not a string, and so gets no MaxLength or Caption.
            this._VersionColumn =  new DataColumn("Version", typeof(System.Byte[]), null, System.Data.MappingType.Element);   
             base.Columns.Add(this._VersionColumn); 
            this._FW_Companies_DescriptionColumn =  new DataColumn("FW_Companies_Description", typeof(System.String), null, System.Data.MappingType.Element);   
             base.Columns.Add(this._FW_Companies_DescriptionColumn); 
        }

        /// <summary>
        /// The schema first adds the ApplicationDataSet schema to the set, then declares any number
        /// of optional XSD-namespace elements followed by one required diffgram element, both
        /// validated leniently, and fixes the dataset namespace and table name as attributes.
        /// </summary>
        public static XmlSchemaComplexType GetFW_ApplicationsCompaniesDataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence Sequence = new XmlSchemaSequence();
            ApplicationDataSet ds = new ApplicationDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            XmlSchemaAny XmlOutOfTable = new XmlSchemaAny();
            XmlOutOfTable.Namespace = "http://www.w3.org/2001/XMLSchema";
            XmlOutOfTable.MinOccurs = new decimal(0);
            // A MaxOccurs of decimal.MaxValue stands for an unbounded count.
            XmlOutOfTable.MaxOccurs = decimal.MaxValue;
            XmlOutOfTable.ProcessContents = XmlSchemaContentProcessing.Lax;
            Sequence.Items.Add(XmlOutOfTable);
            XmlSchemaAny XmlInTable = new XmlSchemaAny();
            XmlInTable.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // MaxOccurs is left at its default of 1, so exactly one diffgram element is expected.
            XmlInTable.MinOccurs = new decimal(1);
            XmlInTable.ProcessContents = XmlSchemaContentProcessing.Lax;
            Sequence.Items.Add(XmlInTable);
            XmlSchemaAttribute ns = new XmlSchemaAttribute();
            ns.Name = "namespace";
            ns.FixedValue = ds.Namespace;
            type.Attributes.Add(ns);
            XmlSchemaAttribute tableType = new XmlSchemaAttribute();
            tableType.Name = "tableTypeName";
            tableType.FixedValue = "FW_ApplicationsCompanies";
            type.Attributes.Add(tableType);
            type.Particle = Sequence;
            return type;
        }
        /// <summary>
        /// NewRow goes through NewRowFromBuilder, so the cast holds; the row is detached until
        /// AddFW_ApplicationsCompaniesRow is called.
        /// </summary>
        public FW_ApplicationsCompaniesRow NewFW_ApplicationsCompaniesRow() {
            return ((FW_ApplicationsCompaniesRow)(this.NewRow()));
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new FW_ApplicationsCompaniesRow(builder);
        }
        
        public void AddFW_ApplicationsCompaniesRow(FW_ApplicationsCompaniesRow row) {
            base.Rows.Add(row);
        }
        
        /// <summary>
        /// Rows.Remove takes the row out entirely instead of marking it deleted, so it leaves no
        /// deleted row behind.
        /// </summary>
        public void RemoveFW_ApplicationsCompaniesRow(FW_ApplicationsCompaniesRow row) {
            base.Rows.Remove(row);
        }
        
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            // The base runs first, then typed subscribers receive the same row and action, with
            // the row cast to the typed class.
            base.OnRowChanging(e);
            if ((this.FW_ApplicationsCompaniesRowChanging != null)) {
                FW_ApplicationsCompaniesRowChanging(this, new FW_ApplicationsCompaniesRowChangeEventArgs(((FW_ApplicationsCompaniesRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.FW_ApplicationsCompaniesRowChanged != null)) {
                FW_ApplicationsCompaniesRowChanged(this, new FW_ApplicationsCompaniesRowChangeEventArgs(((FW_ApplicationsCompaniesRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.FW_ApplicationsCompaniesRowDeleting != null)) {
                FW_ApplicationsCompaniesRowDeleting(this, new FW_ApplicationsCompaniesRowChangeEventArgs(((FW_ApplicationsCompaniesRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.FW_ApplicationsCompaniesRowDeleted != null)) {
                FW_ApplicationsCompaniesRowDeleted(this, new FW_ApplicationsCompaniesRowChangeEventArgs(((FW_ApplicationsCompaniesRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// The args are cast to the typed column-change class, which throws InvalidCastException if
        /// the base passes any other type.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.FW_ApplicationsCompaniesColumnChanging != null)) {
                FW_ApplicationsCompaniesColumnChanging(this, ((FW_ApplicationsCompaniesColumnChangeEventArgs)(e)));
            }
        }
        
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.FW_ApplicationsCompaniesColumnChanged != null)) {
                FW_ApplicationsCompaniesColumnChanged(this, ((FW_ApplicationsCompaniesColumnChangeEventArgs)(e)));
            }
        }
    }
}
