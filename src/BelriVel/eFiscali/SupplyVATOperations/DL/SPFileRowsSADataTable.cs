/*
 * Defines a typed ADO.NET table named "SPFileRowsSA" with 20 columns (int, string, DateTime,
 * decimal, bool and byte[]) and a composite key of SupplyProgr plus SupplyRowProgr. InitClass
 * builds the schema in a fixed order: AddUnboundColumns (empty here), then AddBoundColumns, which
 * creates the columns and stores them in the private fields, then ConfigureColumns, which sets
 * captions, nullability, defaults and string lengths, and last InitKeys. InitVars re-binds the
 * same fields by name to columns that already exist, and NullVars clears them. Row creation is
 * routed through NewRowFromBuilder, so rows are SPFileRowsSARow, and the indexer, the event
 * overrides and NewSPFileRowsSARow all depend on that cast. A static schema method supplies the
 * XML Schema used when the table is serialized on its own.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Business;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.eFiscali.SharedObjects.BS;
    using System.Data.SqlTypes;
    using System.Data.Common;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

    /// <summary>
    /// The string in XmlSchemaProviderAttribute must match the name of the static method
    /// GetSPFileRowsSADataTableSchema exactly, because the method is found by that name; renaming
    /// one without the other breaks schema generation.
    /// </summary>
    [Serializable()]
    [XmlSchemaProviderAttribute("GetSPFileRowsSADataTableSchema")]
    public class SPFileRowsSADataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
        
        /// <summary>
        /// Each column field is set in two ways: AddBoundColumns assigns a newly created column,
        /// and InitVars looks up an existing one by name. NullVars resets all of them to null. The
        /// public getters below return whatever the field holds at that moment, so they return null
        /// before either setup method has run, or after NullVars.
        /// </summary>
        private System.Data.DataColumn _SupplyProgrColumn;
        
        private System.Data.DataColumn _SupplyRowProgrColumn;
        
        private System.Data.DataColumn _CompanyCodeColumn;
        
        private System.Data.DataColumn _CompanyNameColumn;
        
        private System.Data.DataColumn _CustSupplCodeColumn;
        
        private System.Data.DataColumn _CustSupplTypeColumn;
        
        private System.Data.DataColumn _FiscalCodeColumn;
        
        private System.Data.DataColumn _MadeDateColumn;
        
        private System.Data.DataColumn _MadeUserColumn;
        
        private System.Data.DataColumn _TotalAmountColumn;
        
        private System.Data.DataColumn _TotalOpNumberColumn;
        
        private System.Data.DataColumn _UpdateDateColumn;
        
        private System.Data.DataColumn _UpdateUserColumn;
        
        private System.Data.DataColumn _VATYearColumn;
        
        private System.Data.DataColumn _RentTypeColumn;
        
        private System.Data.DataColumn _SourceApplTypeColumn;
        
        private System.Data.DataColumn _VersionColumn;
        
        private System.Data.DataColumn _CustomerSupplier_C3SubjectTypeColumn;
        
        private System.Data.DataColumn _CustomerSupplier_PhysicalPersonColumn;
        
        private System.Data.DataColumn _CustomerSupplier_BLExclusionColumn;
        
        /// <summary>
        /// The table name "SPFileRowsSA" passed to the base is the same literal that
        /// GetSPFileRowsSADataTableSchema writes as the fixed tableTypeName attribute, so the two
        /// must change together.
        /// </summary>
        public SPFileRowsSADataTable() : 
                base("SPFileRowsSA") {
        }
        
        /// <summary>
        /// Hands an existing DataTable to the base. Within this class, the column fields are filled
        /// only by AddBoundColumns or InitVars, so they stay null until one of those runs.
        /// </summary>
        protected internal SPFileRowsSADataTable(System.Data.DataTable table) : 
                base(table) {
        }
        
        /// <summary>
        /// Deserialization constructor required by Serializable; all restore work is done by the
        /// base.
        /// </summary>
        protected internal SPFileRowsSADataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Forwards doInitClass to the base, which decides whether the InitClass sequence below is
        /// run.
        /// </summary>
        public SPFileRowsSADataTable(bool doInitClass) : 
                base("SPFileRowsSA", doInitClass) {
        }
        
        /// <summary>
        /// Casts the row at that position to SPFileRowsSARow. The cast holds because
        /// NewRowFromBuilder creates every row of this table as that type. An index outside the row
        /// count throws from DataRowCollection.
        /// </summary>
        public SPFileRowsSARow this[int rowNumber] {
            get {
                return ((SPFileRowsSARow)(this.Rows[rowNumber]));
            }
        }
        
        /// <summary>
        /// Casts the base's CurrentEntityDataSet. A null value comes back as null, but a data set
        /// of any other type throws InvalidCastException.
        /// </summary>
        public SPFileCommunicationDataSet ActualDataSet {
            get {
                return ((SPFileCommunicationDataSet)(this.CurrentEntityDataSet));
            }
        }
        
        public System.Data.DataColumn SupplyProgrColumn {
            get {
                return this._SupplyProgrColumn;
            }
        }
        
        public System.Data.DataColumn SupplyRowProgrColumn {
            get {
                return this._SupplyRowProgrColumn;
            }
        }
        
        public System.Data.DataColumn CompanyCodeColumn {
            get {
                return this._CompanyCodeColumn;
            }
        }
        
        public System.Data.DataColumn CompanyNameColumn {
            get {
                return this._CompanyNameColumn;
            }
        }
        
        public System.Data.DataColumn CustSupplCodeColumn {
            get {
                return this._CustSupplCodeColumn;
            }
        }
        
        public System.Data.DataColumn CustSupplTypeColumn {
            get {
                return this._CustSupplTypeColumn;
            }
        }
        
        public System.Data.DataColumn FiscalCodeColumn {
            get {
                return this._FiscalCodeColumn;
            }
        }
        
        public System.Data.DataColumn MadeDateColumn {
            get {
                return this._MadeDateColumn;
            }
        }
        
        public System.Data.DataColumn MadeUserColumn {
            get {
                return this._MadeUserColumn;
            }
        }
        
        public System.Data.DataColumn TotalAmountColumn {
            get {
                return this._TotalAmountColumn;
            }
        }
        
        public System.Data.DataColumn TotalOpNumberColumn {
            get {
                return this._TotalOpNumberColumn;
            }
        }
        
        public System.Data.DataColumn UpdateDateColumn {
            get {
                return this._UpdateDateColumn;
            }
        }
        
        public System.Data.DataColumn UpdateUserColumn {
            get {
                return this._UpdateUserColumn;
            }
        }
        
        public System.Data.DataColumn VATYearColumn {
            get {
                return this._VATYearColumn;
            }
        }
        
        public System.Data.DataColumn RentTypeColumn {
            get {
                return this._RentTypeColumn;
            }
        }
        
        public System.Data.DataColumn SourceApplTypeColumn {
            get {
                return this._SourceApplTypeColumn;
            }
        }
        
        public System.Data.DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }
        
        public System.Data.DataColumn CustomerSupplier_C3SubjectTypeColumn {
            get {
                return this._CustomerSupplier_C3SubjectTypeColumn;
            }
        }
        
        public System.Data.DataColumn CustomerSupplier_PhysicalPersonColumn {
            get {
                return this._CustomerSupplier_PhysicalPersonColumn;
            }
        }
        
        public System.Data.DataColumn CustomerSupplier_BLExclusionColumn {
            get {
                return this._CustomerSupplier_BLExclusionColumn;
            }
        }

        /// <summary>
        /// Each of these six typed events is raised by one override below, after the base
        /// notification has run, and only when at least one handler is attached.
        /// </summary>
        public event SPFileRowsSARowChangeEventHandler SPFileRowsSARowChanging;

        public event SPFileRowsSARowChangeEventHandler SPFileRowsSARowChanged;

        public event SPFileRowsSARowChangeEventHandler SPFileRowsSARowDeleting;

        public event SPFileRowsSARowChangeEventHandler SPFileRowsSARowDeleted;

        public event SPFileRowsSAColumnChangeEventHandler SPFileRowsSAColumnChanging;

        public event SPFileRowsSAColumnChangeEventHandler SPFileRowsSAColumnChanged;

        /// <summary>
        /// DataTable.Clone and Copy call this to create the empty table, so a clone is also an
        /// SPFileRowsSADataTable built with the default constructor.
        /// </summary>
        protected override System.Data.DataTable CreateInstance() {
            return new SPFileRowsSADataTable();
        }
        
        /// <summary>
        /// Tells DataTable which row class this table uses. Together with NewRowFromBuilder, it
        /// makes the casts to SPFileRowsSARow elsewhere in this class valid.
        /// </summary>
        protected override System.Type GetRowType() {
            return typeof(SPFileRowsSARow);
        }
        
        /// <summary>
        /// The key pair SupplyProgr plus SupplyRowProgr identifies a row, so (5,1) and (5,2) are
        /// distinct rows that share supply 5. The keys are set by column name, so those columns
        /// must already exist, which is why InitClass calls this last.
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            string[] keyColumnNames = new string[] {
                    "SupplyProgr",
                    "SupplyRowProgr"};
            base.SetPrimaryKeys(keyColumnNames);
        }
        
        /// <summary>
        /// DataColumnCollection's string indexer returns null for a name that is not present, so a
        /// table lacking one of these columns leaves that field null. ConfigureColumns' null checks
        /// then skip that column instead of failing. The names here must stay in step with
        /// AddBoundColumns and InitKeys.
        /// </summary>
        public override void InitVars() {
            this._SupplyProgrColumn = base.Columns["SupplyProgr"];
            this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._CompanyNameColumn = base.Columns["CompanyName"];
            this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
            this._CustSupplTypeColumn = base.Columns["CustSupplType"];
            this._FiscalCodeColumn = base.Columns["FiscalCode"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._TotalAmountColumn = base.Columns["TotalAmount"];
            this._TotalOpNumberColumn = base.Columns["TotalOpNumber"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._VATYearColumn = base.Columns["VATYear"];
            this._RentTypeColumn = base.Columns["RentType"];
            this._SourceApplTypeColumn = base.Columns["SourceApplType"];
            this._VersionColumn = base.Columns["Version"];
            this._CustomerSupplier_C3SubjectTypeColumn = base.Columns["CustomerSupplier_C3SubjectType"];
            this._CustomerSupplier_PhysicalPersonColumn = base.Columns["CustomerSupplier_PhysicalPerson"];
            this._CustomerSupplier_BLExclusionColumn = base.Columns["CustomerSupplier_BLExclusion"];
        }
        
        /// <summary>
        /// After this call every column getter returns null and ConfigureColumns does nothing until
        /// the fields are bound again.
        /// </summary>
        public override void NullVars() {
            this._SupplyProgrColumn = null;
            this._SupplyRowProgrColumn = null;
            this._CompanyCodeColumn = null;
            this._CompanyNameColumn = null;
            this._CustSupplCodeColumn = null;
            this._CustSupplTypeColumn = null;
            this._FiscalCodeColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._TotalAmountColumn = null;
            this._TotalOpNumberColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._VATYearColumn = null;
            this._RentTypeColumn = null;
            this._SourceApplTypeColumn = null;
            this._VersionColumn = null;
            this._CustomerSupplier_C3SubjectTypeColumn = null;
            this._CustomerSupplier_PhysicalPersonColumn = null;
            this._CustomerSupplier_BLExclusionColumn = null;
        }
        
        /// <summary>
        /// The order matters. AddBoundColumns fills the fields that ConfigureColumns reads, so
        /// running ConfigureColumns first would find every field null and configure nothing.
        /// InitKeys needs the key columns to be present, so it comes last.
        /// </summary>
        public override void InitClass() {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }
        
        /// <summary>
        /// Each block runs only if its field is bound. Every column gets AllowDBNull set to true
        /// and a display caption in Italian.
        /// </summary>
        public override void ConfigureColumns() {
            if ((this._SupplyProgrColumn != null)) {
                this._SupplyProgrColumn.AllowDBNull = true;
                this._SupplyProgrColumn.Caption = "Progressivo fornitura";
                this._SupplyProgrColumn.DefaultValue = null;
            }
            if ((this._SupplyRowProgrColumn != null)) {
                this._SupplyRowProgrColumn.AllowDBNull = true;
                this._SupplyRowProgrColumn.Caption = "Progressivo riga";
                this._SupplyRowProgrColumn.DefaultValue = null;
            }
            // MaxLength sets the string limits: CompanyCode 10, CompanyName 80, CustSupplCode 13
            // and FiscalCode 20. DataColumn rejects a longer string with an ArgumentException when
            // it is assigned.
            if ((this._CompanyCodeColumn != null)) {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if ((this._CompanyNameColumn != null)) {
                this._CompanyNameColumn.AllowDBNull = true;
                this._CompanyNameColumn.Caption = "Denominazione";
                this._CompanyNameColumn.DefaultValue = null;
                this._CompanyNameColumn.MaxLength = 80;
            }
            if ((this._CustSupplCodeColumn != null)) {
                this._CustSupplCodeColumn.AllowDBNull = true;
                this._CustSupplCodeColumn.Caption = "Codice cliente";
                this._CustSupplCodeColumn.DefaultValue = null;
                this._CustSupplCodeColumn.MaxLength = 13;
            }
            if ((this._CustSupplTypeColumn != null)) {
                this._CustSupplTypeColumn.AllowDBNull = true;
                this._CustSupplTypeColumn.Caption = "Tipo cliente";
                // The column is typed int, so the enum member is stored through Convert.ToInt32 as
                // its underlying numeric value instead of as the enum itself.
                this._CustSupplTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Italiano);
            }
            if ((this._FiscalCodeColumn != null)) {
                this._FiscalCodeColumn.AllowDBNull = true;
                this._FiscalCodeColumn.Caption = "Codice fiscale";
                this._FiscalCodeColumn.DefaultValue = null;
                this._FiscalCodeColumn.MaxLength = 20;
            }
            if ((this._MadeDateColumn != null)) {
                this._MadeDateColumn.AllowDBNull = true;
                this._MadeDateColumn.Caption = "Data di creazione";
                this._MadeDateColumn.DefaultValue = null;
            }
            if ((this._MadeUserColumn != null)) {
                this._MadeUserColumn.AllowDBNull = true;
                this._MadeUserColumn.Caption = "Utente di creazione";
                this._MadeUserColumn.DefaultValue = null;
            }
            if ((this._TotalAmountColumn != null)) {
                this._TotalAmountColumn.AllowDBNull = true;
                this._TotalAmountColumn.Caption = "Importo complessivo ";
                // DataColumn converts a DefaultValue to the column's DataType, which is decimal
                // here, so whatever AlrilixDecimal.Parse returns for this comma-separated string
                // must be convertible to decimal, or setting it throws.
                this._TotalAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._TotalOpNumberColumn != null)) {
                this._TotalOpNumberColumn.AllowDBNull = true;
                this._TotalOpNumberColumn.Caption = "Numero operazioni ";
                // Same rule as above for TotalOpNumber: the value that AlrilixInt.Parse returns
                // must convert to int.
                this._TotalOpNumberColumn.DefaultValue = AlrilixInt.Parse("0");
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
            if ((this._VATYearColumn != null)) {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno";
                this._VATYearColumn.DefaultValue = null;
            }
            if ((this._RentTypeColumn != null)) {
                this._RentTypeColumn.AllowDBNull = true;
                this._RentTypeColumn.Caption = "Noleggio";
                // RentType is an int column, so the enum default is stored as its numeric value,
                // in the same way as CustSupplType.
                this._RentTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType.No_noleggio_leasing);
            }
            // SourceApplType and the three CustomerSupplier columns below set no DefaultValue, so
            // they keep the default given by the DataColumn constructor.
            if ((this._SourceApplTypeColumn != null)) {
                this._SourceApplTypeColumn.AllowDBNull = true;
                this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
            }
            if ((this._CustomerSupplier_C3SubjectTypeColumn != null)) {
                this._CustomerSupplier_C3SubjectTypeColumn.AllowDBNull = true;
                this._CustomerSupplier_C3SubjectTypeColumn.Caption = "Com. 3000 euro";
            }
            if ((this._CustomerSupplier_PhysicalPersonColumn != null)) {
                this._CustomerSupplier_PhysicalPersonColumn.AllowDBNull = true;
                this._CustomerSupplier_PhysicalPersonColumn.Caption = "Persona fisica";
            }
            if ((this._CustomerSupplier_BLExclusionColumn != null)) {
                this._CustomerSupplier_BLExclusionColumn.AllowDBNull = true;
                this._CustomerSupplier_BLExclusionColumn.Caption = "Escluso da Black list";
            }
            // Version is configured last even though it is created earlier. Its caption is
            // explicitly set to null.
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }
        
        /// <summary>
        /// This table has no unbound columns. InitClass still calls this method first, so anything
        /// added here would come before the bound columns.
        /// </summary>
        public override void AddUnboundColumns() {
        }
        
        /// <summary>
        /// Creates the 20 columns with no expression and MappingType.Element, so each one
        /// serializes as an XML element. The order they are added in is the column order. Version
        /// is the only byte[] column, and the two CustomerSupplier flags are the only bool columns.
        /// </summary>
        public override void AddBoundColumns() {
            this._SupplyProgrColumn = new System.Data.DataColumn("SupplyProgr", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyProgrColumn);
            this._SupplyRowProgrColumn = new System.Data.DataColumn("SupplyRowProgr", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyRowProgrColumn);
            this._CompanyCodeColumn = new System.Data.DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._CompanyNameColumn = new System.Data.DataColumn("CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyNameColumn);
            this._CustSupplCodeColumn = new System.Data.DataColumn("CustSupplCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplCodeColumn);
            this._CustSupplTypeColumn = new System.Data.DataColumn("CustSupplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplTypeColumn);
            this._FiscalCodeColumn = new System.Data.DataColumn("FiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalCodeColumn);
            this._MadeDateColumn = new System.Data.DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new System.Data.DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._TotalAmountColumn = new System.Data.DataColumn("TotalAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TotalAmountColumn);
            this._TotalOpNumberColumn = new System.Data.DataColumn("TotalOpNumber", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TotalOpNumberColumn);
            this._UpdateDateColumn = new System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new System.Data.DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._VATYearColumn = new System.Data.DataColumn("VATYear", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATYearColumn);
            this._RentTypeColumn = new System.Data.DataColumn("RentType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._RentTypeColumn);
            this._SourceApplTypeColumn = new System.Data.DataColumn("SourceApplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SourceApplTypeColumn);
            this._VersionColumn = new System.Data.DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._CustomerSupplier_C3SubjectTypeColumn = new System.Data.DataColumn("CustomerSupplier_C3SubjectType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_C3SubjectTypeColumn);
            this._CustomerSupplier_PhysicalPersonColumn = new System.Data.DataColumn("CustomerSupplier_PhysicalPerson", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_PhysicalPersonColumn);
            this._CustomerSupplier_BLExclusionColumn = new System.Data.DataColumn("CustomerSupplier_BLExclusion", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_BLExclusionColumn);
        }
        
        /// <summary>
        /// Merges the schema of a new SPFileCommunicationDataSet into the set. It then describes
        /// the table as a sequence: any number of elements from the XML Schema namespace, followed
        /// by at least one element from the diffgram namespace. Both use lax validation.
        /// </summary>
        public static XmlSchemaComplexType GetSPFileRowsSADataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            SPFileCommunicationDataSet ds = new SPFileCommunicationDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = XmlSchema.Namespace;
            any1.MinOccurs = new decimal(0);
            // decimal.MaxValue as MaxOccurs is how XmlSchemaAny expresses an unbounded count.
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // The two attributes use fixed values: the namespace of the data set, and the table
            // type name "SPFileRowsSA". Any serialized instance must carry exactly these values.
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "SPFileRowsSA";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// NewRow goes through NewRowFromBuilder, so the cast succeeds. The returned row takes the
        /// column defaults and stays detached until it is passed to AddSPFileRowsSARow.
        /// </summary>
        public SPFileRowsSARow NewSPFileRowsSARow() {
            return ((SPFileRowsSARow)(this.NewRow()));
        }
        
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new SPFileRowsSARow(builder);
        }
        
        /// <summary>
        /// Adding a row runs the standard DataRowCollection checks, including the constraints that
        /// InitKeys sets up.
        /// </summary>
        public void AddSPFileRowsSARow(SPFileRowsSARow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Removing a row takes it out of the collection; it does not mark it as deleted.
        /// </summary>
        public void RemoveSPFileRowsSARow(SPFileRowsSARow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// The base handler runs first, so base-level listeners see the change before the typed
        /// subscribers. The typed arguments wrap the same row, cast to SPFileRowsSARow, and the
        /// same action.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SPFileRowsSARowChanging != null)) {
                this.SPFileRowsSARowChanging(this, new SPFileRowsSARowChangeEventArgs(((SPFileRowsSARow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Same pattern after the change has been applied: the base notification first, then the
        /// typed event if it has handlers.
        /// </summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.SPFileRowsSARowChanged != null)) {
                this.SPFileRowsSARowChanged(this, new SPFileRowsSARowChangeEventArgs(((SPFileRowsSARow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before a deletion, with the row cast to the typed row class and the original
        /// action passed through.
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SPFileRowsSARowDeleting != null)) {
                this.SPFileRowsSARowDeleting(this, new SPFileRowsSARowChangeEventArgs(((SPFileRowsSARow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised after a deletion. The row is still cast to SPFileRowsSARow, which is valid
        /// because the table creates every row as that type.
        /// </summary>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SPFileRowsSARowDeleted != null)) {
                this.SPFileRowsSARowDeleted(this, new SPFileRowsSARowChangeEventArgs(((SPFileRowsSARow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// The cast to SPFileRowsSAColumnChangeEventArgs runs only when a handler is attached. The
        /// argument object must actually be of that derived type, or the cast throws
        /// InvalidCastException.
        /// </summary>
        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.SPFileRowsSAColumnChanging != null)) {
                this.SPFileRowsSAColumnChanging(this, ((SPFileRowsSAColumnChangeEventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Same as FireColumnChanging, but after the column value has changed: the base runs first,
        /// then the typed event with the same cast.
        /// </summary>
        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.SPFileRowsSAColumnChanged != null)) {
                this.SPFileRowsSAColumnChanged(this, ((SPFileRowsSAColumnChangeEventArgs)(e)));
            }
        }
    }
}
