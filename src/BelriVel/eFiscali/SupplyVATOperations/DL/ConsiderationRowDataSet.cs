/*
 * Defines a typed data set that holds one consideration table, a row type that exposes each column
 * as a typed property, and event argument types that return those rows. InitClass builds the table
 * through the virtual CreateConsiderationRow factories and adds it to Tables. InitVars later
 * rebinds the field to the table in Tables named "ConsiderationRow". The two
 * CreateAlrilixDataTable overrides let the base build that table by name or from an existing
 * DataTable, and return null for every other name. Each row caches its parent table once and reads
 * and writes every cell through that table's column properties.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    
    /// <summary>
    /// Serializable and the protected serialization constructor below let the set be rebuilt by
    /// runtime serialization. XmlSchemaProvider makes XmlSerializer take the schema from the static
    /// method named in the attribute, and XmlRoot fixes the root element name. DesignerCategory
    /// "code" keeps Visual Studio from opening the class in design view.
    /// </summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [XmlSchemaProviderAttribute("GetConsiderationRowDataSetSchema")]
    [XmlRootAttribute("ConsiderationRowDataSet")]
    public class ConsiderationRowDataSet : EntityDataSet {
        
        /// <summary>
        /// Backing field for ConsiderationRow. InitClass fills it when the set creates its own
        /// table, and InitVars fills it when the set rebinds to a table already in Tables. It stays
        /// null until one of them runs, or when InitVars finds no table by that name.
        /// </summary>
        private ConsiderationRowDataTable _ConsiderationRow;
        
        /// <summary>
        /// The public constructors pass the fixed class name "ConsiderationRowDataSet". The
        /// protected ones further down take the name as a parameter, so a derived set can supply
        /// its own.
        /// </summary>
        public ConsiderationRowDataSet() : 
                base("ConsiderationRowDataSet") {
        }

        /// <summary>
        /// Builds the set from an existing DataSet. The base constructor decides what is taken over
        /// from ds.
        /// </summary>
        public ConsiderationRowDataSet(DataSet ds) : 
            base(ds) {
        }
        
        /// <summary>
        /// Deserialization constructor. The runtime looks for this exact signature when it rebuilds
        /// an ISerializable object such as a DataSet.
        /// </summary>
        protected ConsiderationRowDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }

		/// <summary>
		/// Both flags go unchanged to the base constructor, together with the fixed class name.
		/// </summary>
		public ConsiderationRowDataSet(bool initRelations, bool createTableWithInitClass)
		        : base("ConsiderationRowDataSet", initRelations, createTableWithInitClass) {
		}

		/// <summary>
		/// Forwards only the initRelations flag with the fixed class name and leaves
		/// createTableWithInitClass to the base overload.
		/// </summary>
		public ConsiderationRowDataSet(bool initRelations)
		        : base("ConsiderationRowDataSet", initRelations) {
		}

        protected ConsiderationRowDataSet(string className) :  base(className) {
        }

        /// <summary>
        /// Same as the public flag constructors, but the class name is chosen by the caller.
        /// </summary>
        protected ConsiderationRowDataSet(string className, bool initRelations, bool createTableWithInitClass)
                : base(className, initRelations, createTableWithInitClass) {
        }
        protected ConsiderationRowDataSet(string className, bool initRelations)
                : base(className, initRelations) {
        }
		
        /// <summary>
        /// Typed view of the base Entity, made with a direct cast. It yields null when Entity is
        /// null and throws InvalidCastException when Entity holds any type other than
        /// ConsiderationRowED.
        /// </summary>
        public BelriVel.eFiscali.SupplyVATOperations.ED.ConsiderationRowED ActualEntity {
            get {
                return ((BelriVel.eFiscali.SupplyVATOperations.ED.ConsiderationRowED)(base.Entity));
            }
        }
        
        /// <summary>
        /// Content visibility makes the designer serialize the table's contents rather than a
        /// reference to it. Browsable(false) hides the property from the property grid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public ConsiderationRowDataTable ConsiderationRow {
            get {
                return this._ConsiderationRow;
            }
            // The setter only swaps the field and does not replace the table held in Tables. After
            // a set, this property and Tables["ConsiderationRow"] can refer to different tables
            // until InitVars runs again.
            set {
                this._ConsiderationRow = value;
            }
        }

        /// <summary>
        /// Adds no relations beyond those the base sets up; the set has only the one table.
        /// </summary>
        public override void InitRelations() {
            base.InitRelations();
        }

        /// <summary>
        /// Runs the base first, then rebinds the field by looking up the table named
        /// "ConsiderationRow". The cast is direct, so a plain DataTable of that name throws
        /// InvalidCastException, while a missing table leaves the field null. The table's own
        /// InitVars runs only when initTable is true and a table was found, so a set without that
        /// table passes through without error.
        /// </summary>
        protected override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this._ConsiderationRow = ((ConsiderationRowDataTable)(this.Tables["ConsiderationRow"]));
            if ((initTable && (this._ConsiderationRow != null))) {
	            this._ConsiderationRow.InitVars();
            }
        }
        
        /// <summary>
        /// Creates the table through the virtual factory, so a subclass that overrides
        /// CreateConsiderationRow(bool) changes which table type is added. Tables.Add throws
        /// DuplicateNameException if a table of the same name is already present. This step must
        /// therefore run on a set that does not yet hold that table.
        /// </summary>
        protected override void InitClass(bool createTableWithInitClass) {
            base.InitClass(createTableWithInitClass);
            this._ConsiderationRow = CreateConsiderationRow(createTableWithInitClass);
            // InitVars later finds this table only by the name "ConsiderationRow", so the table
            // created above has to carry that name for the rebinding to work.
            this.Tables.Add(_ConsiderationRow);
            // Name and XML namespace are set after the table is added. DataSet uses them as the
            // root element name and namespace when it writes or reads XML.
            this.DataSetName = "ConsiderationRowDataSet";
                        this.Namespace = @"http://www.belrivel.com/ConsiderationRowDataSet.xsd";
        }

        /// <summary>
        /// Lets the base ask for a table by name. Only "ConsiderationRow" matches, and any other
        /// name returns null. String.CompareTo uses a culture-sensitive, case-sensitive comparison,
        /// so "considerationrow" also gets null. A null tableName throws NullReferenceException.
        /// </summary>
        public override AlrilixDataTable CreateAlrilixDataTable(string tableName) {
        	AlrilixDataTable dt = null;        	
        	if (tableName.CompareTo("ConsiderationRow") == 0) {
        		dt = this.CreateConsiderationRow();
        	}
        	return dt;
        }

        /// <summary>
        /// Same dispatch, keyed on dt.TableName. On a match the new table is built from dt through
        /// CreateConsiderationRow(DataTable); otherwise the method returns null. A null dt throws
        /// NullReferenceException.
        /// </summary>
        public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt) {
        	AlrilixDataTable alrilixDataTable = null;        	
        	if (dt.TableName.CompareTo("ConsiderationRow") == 0) {
        		alrilixDataTable = this.CreateConsiderationRow(dt);
        	}
        	return alrilixDataTable;
        }

        /// <summary>
        /// One virtual factory per table constructor. Overriding them lets a derived set substitute
        /// its own table type: the (bool) overload serves InitClass, the parameterless one serves
        /// CreateAlrilixDataTable(string), and the DataTable overload serves
        /// CreateAlrilixDataTable(DataTable).
        /// </summary>
        public virtual ConsiderationRowDataTable CreateConsiderationRow() {
            return new ConsiderationRowDataTable();
        }
        
        public virtual ConsiderationRowDataTable CreateConsiderationRow(bool createTableWithInitClass) {
            return new ConsiderationRowDataTable(createTableWithInitClass);
        }
        
        public virtual ConsiderationRowDataTable CreateConsiderationRow(DataTable dt) {
            return new ConsiderationRowDataTable(dt);
        }
    }
    
    [Serializable()]
    public class ConsiderationRowRow : AlrilixDataRow {
        
        /// <summary>
        /// Parent table, cast once in the constructor and reused by every property so that no
        /// access has to cast Table again.
        /// </summary>
        private ConsiderationRowDataTable _parentTable;

        /// <summary>
        /// DataRowBuilder instances are handed out by DataTable when it creates rows, so rows of
        /// this type come from their table rather than from callers. The direct cast throws
        /// InvalidCastException if the row belongs to a table that is not a
        /// ConsiderationRowDataTable.
        /// </summary>
        protected internal ConsiderationRowRow(DataRowBuilder rb) : 
                base(rb) {
            _parentTable = ((ConsiderationRowDataTable)(this.Table));
        }
        
                /// <summary>
                /// Virtual accessor for the cached parent. Every getter and setter below finds its
                /// column through this property, so a derived row that overrides it redirects all
                /// of them.
                /// </summary>
                public virtual ConsiderationRowDataTable ConsiderationRowTable {
            get {
                return this._parentTable;
            }
        }

        /// <summary>
        /// String columns share one pattern. On read, IsNull turns DBNull into null; otherwise the
        /// cell is cast directly to string, which throws InvalidCastException if it holds another
        /// type. The setter writes the value as given and leaves conversion and constraint checks
        /// to the column.
        /// </summary>
        public string CompanyCode {
            get {
                if (this.IsNull(ConsiderationRowTable.CompanyCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[ConsiderationRowTable.CompanyCodeColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.CompanyCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Wrapper-typed columns follow one pattern. A DBNull cell yields whatever AlrilixInt's
        /// explicit conversion from string returns for a null string; casting null to string first
        /// is what selects that conversion. A filled cell is cast straight to AlrilixInt. The
        /// DateTime, Decimal and Bool columns below read the same way with their own wrapper type.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt VATYear {
            get {
                if (this.IsNull(ConsiderationRowTable.VATYearColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[ConsiderationRowTable.VATYearColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.VATYearColumn] = value;
            }
        }
        
        public string DocumentNumber {
            get {
                if (this.IsNull(ConsiderationRowTable.DocumentNumberColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[ConsiderationRowTable.DocumentNumberColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.DocumentNumberColumn] = value;
            }
        }
        
        public string ProtocolNumber {
            get {
                if (this.IsNull(ConsiderationRowTable.ProtocolNumberColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[ConsiderationRowTable.ProtocolNumberColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.ProtocolNumberColumn] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixDateTime RecordingDate {
            get {
                if (this.IsNull(ConsiderationRowTable.RecordingDateColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[ConsiderationRowTable.RecordingDateColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.RecordingDateColumn] = value;
            }
        }
        
        public string RecordingNumber {
            get {
                if (this.IsNull(ConsiderationRowTable.RecordingNumberColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[ConsiderationRowTable.RecordingNumberColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.RecordingNumberColumn] = value;
            }
        }
        
        public string ReasonCode {
            get {
                if (this.IsNull(ConsiderationRowTable.ReasonCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[ConsiderationRowTable.ReasonCodeColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.ReasonCodeColumn] = value;
            }
        }
        
        public string LocationCode {
            get {
                if (this.IsNull(ConsiderationRowTable.LocationCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[ConsiderationRowTable.LocationCodeColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.LocationCodeColumn] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixDateTime VATDate {
            get {
                if (this.IsNull(ConsiderationRowTable.VATDateColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[ConsiderationRowTable.VATDateColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.VATDateColumn] = value;
            }
        }
        
        public string VATRegisterId {
            get {
                if (this.IsNull(ConsiderationRowTable.VATRegisterIdColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[ConsiderationRowTable.VATRegisterIdColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.VATRegisterIdColumn] = value;
            }
        }
        
        /// <summary>
        /// A DBNull VATTaxable is not read as zero; it goes through the same null-string conversion
        /// as the other wrapper columns, and a filled cell must already hold an AlrilixDecimal for
        /// the cast to succeed.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDecimal VATTaxable {
            get {
                if (this.IsNull(ConsiderationRowTable.VATTaxableColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[ConsiderationRowTable.VATTaxableColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.VATTaxableColumn] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixDecimal VATAmount {
            get {
                if (this.IsNull(ConsiderationRowTable.VATAmountColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[ConsiderationRowTable.VATAmountColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.VATAmountColumn] = value;
            }
        }
        
        public string VATCode {
            get {
                if (this.IsNull(ConsiderationRowTable.VATCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[ConsiderationRowTable.VATCodeColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.VATCodeColumn] = value;
            }
        }
        
        public string CompanyGroupCode {
            get {
                if (this.IsNull(ConsiderationRowTable.CompanyGroupCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[ConsiderationRowTable.CompanyGroupCodeColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.CompanyGroupCodeColumn] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixInt DocCumulative {
            get {
                if (this.IsNull(ConsiderationRowTable.DocCumulativeColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[ConsiderationRowTable.DocCumulativeColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.DocCumulativeColumn] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixInt DocCumulativeRow {
            get {
                if (this.IsNull(ConsiderationRowTable.DocCumulativeRowColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[ConsiderationRowTable.DocCumulativeRowColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.DocCumulativeRowColumn] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate {
            get {
                if (this.IsNull(ConsiderationRowTable.MadeDateColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[ConsiderationRowTable.MadeDateColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.MadeDateColumn] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser {
            get {
                if (this.IsNull(ConsiderationRowTable.MadeUserColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[ConsiderationRowTable.MadeUserColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.MadeUserColumn] = value;
            }
        }
        
        public string ModelCode {
            get {
                if (this.IsNull(ConsiderationRowTable.ModelCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[ConsiderationRowTable.ModelCodeColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.ModelCodeColumn] = value;
            }
        }
        
        public string SourceApplName {
            get {
                if (this.IsNull(ConsiderationRowTable.SourceApplNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[ConsiderationRowTable.SourceApplNameColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.SourceApplNameColumn] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate {
            get {
                if (this.IsNull(ConsiderationRowTable.UpdateDateColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[ConsiderationRowTable.UpdateDateColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.UpdateDateColumn] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser {
            get {
                if (this.IsNull(ConsiderationRowTable.UpdateUserColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[ConsiderationRowTable.UpdateUserColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.UpdateUserColumn] = value;
            }
        }
        
        /// <summary>
        /// Unlike CustSupplType further down, this getter does no IsNull check. The raw cell,
        /// DBNull included, goes to EnumManager.GetEnumValueFromValue, and the returned object is
        /// cast to the non-nullable enum, so the read succeeds only when that call yields a
        /// SourceApplType. The setter stores the enum value itself in the cell.
        /// </summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType {
            get {
                return ((BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[ConsiderationRowTable.SourceApplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType))));
            }
            set {
                this[this.ConsiderationRowTable.SourceApplTypeColumn] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixDecimal NonDeductVATPerc {
            get {
                if (this.IsNull(ConsiderationRowTable.NonDeductVATPercColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[ConsiderationRowTable.NonDeductVATPercColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.NonDeductVATPercColumn] = value;
            }
        }
        
        /// <summary>
        /// A DBNull cell is not read as false here; it passes through AlrilixBool's null-string
        /// conversion like the other wrapper columns.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool PreviousYearsChange {
            get {
                if (this.IsNull(ConsiderationRowTable.PreviousYearsChangeColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[ConsiderationRowTable.PreviousYearsChangeColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.PreviousYearsChangeColumn] = value;
            }
        }
        
        /// <summary>
        /// Nullable enum. DBNull yields null without calling EnumManager; otherwise the cell is
        /// converted with the nullable enum type as target, and the result is cast to that nullable
        /// type.
        /// </summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType? CustSupplType {
            get {
                if (this.IsNull(ConsiderationRowTable.CustSupplTypeColumn)) {
                    return null;
                }
                else {
                    return ((BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType?)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[ConsiderationRowTable.CustSupplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType?))));
                }
            }
            set {
                this[this.ConsiderationRowTable.CustSupplTypeColumn] = value;
            }
        }
        
        public string CustSupplCode {
            get {
                if (this.IsNull(ConsiderationRowTable.CustSupplCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[ConsiderationRowTable.CustSupplCodeColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.CustSupplCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Same pattern as SourceApplType, with no IsNull check: every read sends the cell through
        /// EnumManager and casts the result to the non-nullable DebitCredit.
        /// </summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.DebitCredit DebitCredit {
            get {
                return ((BelriVel.eFiscali.SharedObjects.Enumerations.DebitCredit)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[ConsiderationRowTable.DebitCreditColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.DebitCredit))));
            }
            set {
                this[this.ConsiderationRowTable.DebitCreditColumn] = value;
            }
        }
        
        public string SalePoint {
            get {
                if (this.IsNull(ConsiderationRowTable.SalePointColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[ConsiderationRowTable.SalePointColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.SalePointColumn] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixDateTime DocumentDate {
            get {
                if (this.IsNull(ConsiderationRowTable.DocumentDateColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[ConsiderationRowTable.DocumentDateColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.DocumentDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Byte array column, read by a direct cast and null on DBNull, like the string columns.
        /// </summary>
        public global::System.Byte[] Version {
            get {
                if (this.IsNull(ConsiderationRowTable.VersionColumn)) {
                    return null;
                }
                else {
                    return ((global::System.Byte[])(this[ConsiderationRowTable.VersionColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.VersionColumn] = value;
            }
        }
        
        /// <summary>
        /// This and the three string columns after it read and write like the others. Nothing in
        /// this row computes their values; they hold whatever was loaded or assigned into the
        /// table.
        /// </summary>
        public string Company_CompanyName {
            get {
                if (this.IsNull(ConsiderationRowTable.Company_CompanyNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[ConsiderationRowTable.Company_CompanyNameColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.Company_CompanyNameColumn] = value;
            }
        }
        
        public string Location_LocationName {
            get {
                if (this.IsNull(ConsiderationRowTable.Location_LocationNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[ConsiderationRowTable.Location_LocationNameColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.Location_LocationNameColumn] = value;
            }
        }
        
        public string AccountingRsn_ReasonName {
            get {
                if (this.IsNull(ConsiderationRowTable.AccountingRsn_ReasonNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[ConsiderationRowTable.AccountingRsn_ReasonNameColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.AccountingRsn_ReasonNameColumn] = value;
            }
        }
        
        public string VATCodeCode_VATName {
            get {
                if (this.IsNull(ConsiderationRowTable.VATCodeCode_VATNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[ConsiderationRowTable.VATCodeCode_VATNameColumn]));
                }
            }
            set {
                this[this.ConsiderationRowTable.VATCodeCode_VATNameColumn] = value;
            }
        }
    }
    
    [Serializable()]
    public class ConsiderationRowRowChangeEventArgs : AlrilixDataRowChangeEventArgs {
        
        /// <summary>
        /// Event data for row changes. The constructor accepts only a ConsiderationRowRow, which is
        /// what lets the typed Row property below cast base.Row back to that type.
        /// </summary>
        public ConsiderationRowRowChangeEventArgs(ConsiderationRowRow row, DataRowAction action) : 
                base(row, action) {
        }

        /// <summary>
        /// The new modifier hides the base Row with a typed version, but code holding the base type
        /// still calls the base property. The cast is direct and throws InvalidCastException if
        /// base.Row returns a different row type.
        /// </summary>
        public virtual new ConsiderationRowRow Row {
            get {
                return ((ConsiderationRowRow)(base.Row));
            }
        }
    }
    
    [Serializable()]
    public class ConsiderationRowColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
        
        /// <summary>
        /// Event data for column changes, passing the row, the changed column and the proposed
        /// newValue on to the base.
        /// </summary>
        public ConsiderationRowColumnChangeEventArgs(ConsiderationRowRow row, DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }
        
        /// <summary>
        /// Typed Row, hidden and cast the same way as in the row-change event data above.
        /// </summary>
        public virtual new ConsiderationRowRow Row {
            get {
                return ((ConsiderationRowRow)(base.Row));
            }
        }
    }
}
