/*
 * FW_LicensorsDataTable is a typed DataTable for the table FW_Licensors, with string columns Code,
 * DBSystemName, Description and ServerName and a byte[] column Version. InitClass builds the
 * schema in a fixed order: it adds the columns, caching each one in a field, then configures them,
 * then makes Code the key. InitVars refills those fields by name from an existing column set, and
 * NullVars clears them. The Changing, Changed, Deleting and Deleted overrides re-raise the base
 * DataTable notifications as typed events. A static schema method is named in XmlSchemaProvider
 * for XML serialization.
 */
namespace BelriVel.Framework.Generated.DL {
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using BelriVel.Framework.DataProvider;
    
    
    [Serializable()] 
    [XmlSchemaProvider("GetFW_LicensorsDataTableSchema")]
    public class FW_LicensorsDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
        
        /// <summary>
        /// Cached column references are set by AddBoundColumns or InitVars and cleared by NullVars.
        /// They are null until then, which is why ConfigureColumns checks each one.
        /// </summary>
        private DataColumn _CodeColumn;
        
        private DataColumn _DBSystemNameColumn;
        
        private DataColumn _DescriptionColumn;
        
        private DataColumn _ServerNameColumn;

        private DataColumn _VersionColumn;

        /// <summary>
        /// Passes the fixed table name to the base; the bool overload also forwards doInitClass.
        /// </summary>
        public FW_LicensorsDataTable() : 
                base("FW_Licensors") {

        }

        public FW_LicensorsDataTable(bool doInitClass) : 
                base("FW_Licensors", doInitClass) {
                    
        }



        /// <summary>
        /// Builds the typed table over an existing DataTable; InitVars is what relinks the column
        /// fields by name in that case.
        /// </summary>
        protected internal FW_LicensorsDataTable(DataTable table) : 
                base(table) {
        }
        
        /// <summary>
        /// Deserialization constructor, needed because the class is marked Serializable.
        /// </summary>
        protected internal FW_LicensorsDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }

        // Avvia dichiarazione eventi
        public event FW_LicensorsRowChangeEventHandler FW_LicensorsRowChanging;

        public event FW_LicensorsRowChangeEventHandler FW_LicensorsRowChanged;

        public event FW_LicensorsRowChangeEventHandler FW_LicensorsRowDeleting;

        public event FW_LicensorsRowChangeEventHandler FW_LicensorsRowDeleted;

        public event FW_LicensorsColumnChangeEventHandler FW_LicensorsColumnChanging;

        public event FW_LicensorsColumnChangeEventHandler FW_LicensorsColumnChanged;
        
        /// <summary>
        /// Casts the row at that index; Rows throws for an index outside 0..Count-1. Rows made
        /// through NewRow are FW_LicensorsRow because NewRowFromBuilder creates them.
        /// </summary>
        public FW_LicensorsRow this[int rowNumber] {
            get {
                return ((FW_LicensorsRow)(this.Rows[rowNumber]));
            }
        }
        
        /// <summary>
        /// A null CurrentEntityDataSet casts to null; any other type than LicensorsDataSet throws
        /// InvalidCastException.
        /// </summary>
        public LicensorsDataSet ActualDataSet {
            get {
                return ((LicensorsDataSet)(this.CurrentEntityDataSet));
            }
        }
        
        public DataColumn CodeColumn {
            get {
                return this._CodeColumn;
            }
        }
        
        public DataColumn DBSystemNameColumn {
            get {
                return this._DBSystemNameColumn;
            }
        }
        
        public DataColumn DescriptionColumn {
            get {
                return this._DescriptionColumn;
            }
        }
        
        public DataColumn ServerNameColumn {
            get {
                return this._ServerNameColumn;
            }
        }
        
        public DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }

        /// <summary>
        /// DataTable.Clone and Copy use this to create an empty table of the same typed class
        /// rather than a plain DataTable.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new FW_LicensorsDataTable();
        }
        
        /// <summary>
        /// Tells DataTable which row class to use when it builds typed row arrays.
        /// </summary>
        protected override Type GetRowType() {
            return typeof(FW_LicensorsRow);
        }
        
        /// <summary>
        /// Runs after the columns exist in InitClass, since the key names the Code column by
        /// string.
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            this.SetPrimaryKeys(
                new string[] {
                        "Code"});
        }
        
        /// <summary>
        /// DataColumnCollection returns null for a name it lacks, so a missing column leaves its
        /// field null and ConfigureColumns then skips it.
        /// </summary>
        public override void InitVars() {
            this._CodeColumn = base.Columns["Code"];
            this._DBSystemNameColumn = base.Columns["DBSystemName"];
            this._DescriptionColumn = base.Columns["Description"];
            this._ServerNameColumn = base.Columns["ServerName"];
            this._VersionColumn = base.Columns["Version"];
        }
        
        public override void NullVars() {
            this._CodeColumn = null;
            this._DBSystemNameColumn = null;
            this._DescriptionColumn = null;
            this._ServerNameColumn = null;
            this._VersionColumn = null;
        }
        
        /// <summary>
        /// The order matters: ConfigureColumns needs the fields AddBoundColumns sets, and InitKeys
        /// needs Code already in Columns.
        /// </summary>
        public override void InitClass() {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }
        
        /// <summary>
        /// Each block is guarded, so this is harmless when InitVars found only some of the columns.
        /// Code and Description are capped at 50 characters, DBSystemName and ServerName at 255,
        /// and Version, a byte[], gets no length limit.
        /// </summary>
        public override void ConfigureColumns() {
            if ((this._CodeColumn != null)) {
                this._CodeColumn.AllowDBNull = true;
                this._CodeColumn.Caption = "User Code";
                this._CodeColumn.DefaultValue = null;
                this._CodeColumn.MaxLength = 50;
            }
            if ((this._DBSystemNameColumn != null)) {
                this._DBSystemNameColumn.AllowDBNull = true;
                this._DBSystemNameColumn.Caption = "System DataBase Name (or Company DataBase Name)";
                this._DBSystemNameColumn.DefaultValue = null;
                this._DBSystemNameColumn.MaxLength = 255;
            }
            if ((this._DescriptionColumn != null)) {
                this._DescriptionColumn.AllowDBNull = true;
                this._DescriptionColumn.Caption = "User\'s Description";
                this._DescriptionColumn.DefaultValue = null;
                this._DescriptionColumn.MaxLength = 50;
            }
            if ((this._ServerNameColumn != null)) {
                this._ServerNameColumn.AllowDBNull = true;
                this._ServerNameColumn.Caption = "System Database Server Name (or Company DataBase Server Name)";
                this._ServerNameColumn.DefaultValue = null;
                this._ServerNameColumn.MaxLength = 255;
            }
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }
        
        /// <summary>
        /// The table has no unbound columns, so nothing is added here.
        /// </summary>
        public override void AddUnboundColumns() {
        }
        
        /// <summary>
        /// Columns are added in this order with no expression and MappingType.Element, so they are
        /// written as child elements in XML.
        /// </summary>
        public override void AddBoundColumns() {
            this._CodeColumn = new DataColumn("Code", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CodeColumn);
            this._DBSystemNameColumn = new DataColumn("DBSystemName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DBSystemNameColumn);
            this._DescriptionColumn = new DataColumn("Description", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DescriptionColumn);
            this._ServerNameColumn = new DataColumn("ServerName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ServerNameColumn);
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
        }
        
        /// <summary>
        /// The name must match the XmlSchemaProvider attribute string, or XmlSerializer cannot find
        /// it. The sequence takes zero to unbounded XML Schema elements, with decimal.MaxValue
        /// standing for unbounded, then one required diffgram element, both validated laxly. The
        /// fixed attributes carry the dataset namespace and the table name. The dataset schema is
        /// added to xs as a side effect.
        /// </summary>
        public static XmlSchemaComplexType GetFW_LicensorsDataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            LicensorsDataSet ds = new LicensorsDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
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
            attribute2.FixedValue = "FW_Licensors";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// NewRow calls NewRowFromBuilder, which guarantees this cast succeeds.
        /// </summary>
        public FW_LicensorsRow NewFW_LicensorsRow() {
            return ((FW_LicensorsRow)(this.NewRow()));
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new FW_LicensorsRow(builder);
        }

        /// <summary>
        /// Rows.Add throws if the row already belongs to a table.
        /// </summary>
        public void AddFW_LicensorsRow(FW_LicensorsRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        /// DataRowCollection.Remove takes the row out at once instead of marking it Deleted as
        /// DataRow.Delete would, so no deletion is left pending for a later update.
        /// </summary>
        public void RemoveFW_LicensorsRow(FW_LicensorsRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// Base handling runs first, then the typed event fires with the row cast to
        /// FW_LicensorsRow and the same action.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.FW_LicensorsRowChanging != null)) {
                this.FW_LicensorsRowChanging(this, new FW_LicensorsRowChangeEventArgs(((FW_LicensorsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.FW_LicensorsRowChanged != null)) {
                this.FW_LicensorsRowChanged(this, new FW_LicensorsRowChangeEventArgs(((FW_LicensorsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.FW_LicensorsRowDeleting != null)) {
                this.FW_LicensorsRowDeleting(this, new FW_LicensorsRowChangeEventArgs(((FW_LicensorsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.FW_LicensorsRowDeleted != null)) {
                this.FW_LicensorsRowDeleted(this, new FW_LicensorsRowChangeEventArgs(((FW_LicensorsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// The argument must be a FW_LicensorsColumnChangeEventArgs instance, or the cast throws
        /// InvalidCastException before subscribers are called.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.FW_LicensorsColumnChanging != null)) {
                this.FW_LicensorsColumnChanging(this, ((FW_LicensorsColumnChangeEventArgs)(e)));
            }
        }
        
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.FW_LicensorsColumnChanged != null)) {
                this.FW_LicensorsColumnChanged(this, ((FW_LicensorsColumnChangeEventArgs)(e)));
            }
        }
    }
}
