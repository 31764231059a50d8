namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using BelriVel.Framework.Business;
    using BelriVel.eFiscali.SharedObjects.Enumerations;

    /// <summary>
    ///Represents the strongly named DataTable class of C3FileDataVCRows (righe VC della comunicazione 3000 euro).
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetC3FileDataVCRowsDataTableSchema")]
    public class C3FileDataVCRowsDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {

        private System.Data.DataColumn _CompanyCodeColumn;
        private System.Data.DataColumn _VATYearColumn;
        private System.Data.DataColumn _SupplyProgrColumn;
        private System.Data.DataColumn _SupplyRowProgrColumn;
        private System.Data.DataColumn _OperationDateColumn;
        private System.Data.DataColumn _CustSupplCodeColumn;
        private System.Data.DataColumn _VATRegNoColumn;
        private System.Data.DataColumn _CompanyNameColumn;
        private System.Data.DataColumn _UpdateUserColumn;
        private System.Data.DataColumn _MadeDateColumn;
        private System.Data.DataColumn _MadeUserColumn;
        private System.Data.DataColumn _UpdateDateColumn;
        private System.Data.DataColumn _TaxableTypeColumn;
        private System.Data.DataColumn _InvoiceNumberColumn;
        private System.Data.DataColumn _PaymentTypeColumn;
        private System.Data.DataColumn _OperationTypeColumn;
        private System.Data.DataColumn _SourceApplTypeColumn;
        private System.Data.DataColumn _TaxableAmountColumn;
        private System.Data.DataColumn _VATAmountColumn;
        private System.Data.DataColumn _FinalVATAmountColumn;
        private System.Data.DataColumn _FinalTaxableAmountColumn;
        private System.Data.DataColumn _CustSupplTypeColumn;
        private System.Data.DataColumn _VersionColumn;
        private System.Data.DataColumn _CustomerSupplier_CompanyNameColumn;

        public C3FileDataVCRowsDataTable() : 
                base("C3FileDataVCRows") {
        }

        protected internal C3FileDataVCRowsDataTable(DataTable table) : 
                base(table) {
        }

        protected internal C3FileDataVCRowsDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }

        public C3FileDataVCRowsDataTable(bool doInitClass) : 
                base("C3FileDataVCRows", doInitClass) {
        }

        public C3FileDataVCRowsRow this[int rowNumber] {
            get {
                return ((C3FileDataVCRowsRow)(this.Rows[rowNumber]));
            }
        }

        public C3FileCommunicationDataSet ActualDataSet {
            get {
                return ((C3FileCommunicationDataSet)(this.CurrentEntityDataSet));
            }
        }

        public DataColumn CompanyCodeColumn {
            get {
                return this._CompanyCodeColumn;
            }
        }

        public DataColumn VATYearColumn {
            get {
                return this._VATYearColumn;
            }
        }

        public DataColumn SupplyProgrColumn {
            get {
                return this._SupplyProgrColumn;
            }
        }

        public DataColumn SupplyRowProgrColumn {
            get {
                return this._SupplyRowProgrColumn;
            }
        }

        public DataColumn OperationDateColumn {
            get {
                return this._OperationDateColumn;
            }
        }

        public DataColumn CustSupplCodeColumn {
            get {
                return this._CustSupplCodeColumn;
            }
        }

        public DataColumn VATRegNoColumn {
            get {
                return this._VATRegNoColumn;
            }
        }

        public DataColumn CompanyNameColumn {
            get {
                return this._CompanyNameColumn;
            }
        }

        public DataColumn UpdateUserColumn {
            get {
                return this._UpdateUserColumn;
            }
        }

        public DataColumn MadeDateColumn {
            get {
                return this._MadeDateColumn;
            }
        }

        public DataColumn MadeUserColumn {
            get {
                return this._MadeUserColumn;
            }
        }

        public DataColumn UpdateDateColumn {
            get {
                return this._UpdateDateColumn;
            }
        }

        public DataColumn TaxableTypeColumn {
            get {
                return this._TaxableTypeColumn;
            }
        }

        public DataColumn InvoiceNumberColumn {
            get {
                return this._InvoiceNumberColumn;
            }
        }

        public DataColumn PaymentTypeColumn {
            get {
                return this._PaymentTypeColumn;
            }
        }

        public DataColumn OperationTypeColumn {
            get {
                return this._OperationTypeColumn;
            }
        }

        public DataColumn SourceApplTypeColumn {
            get {
                return this._SourceApplTypeColumn;
            }
        }

        public DataColumn TaxableAmountColumn {
            get {
                return this._TaxableAmountColumn;
            }
        }

        public DataColumn VATAmountColumn {
            get {
                return this._VATAmountColumn;
            }
        }

        public DataColumn FinalVATAmountColumn {
            get {
                return this._FinalVATAmountColumn;
            }
        }

        public DataColumn FinalTaxableAmountColumn {
            get {
                return this._FinalTaxableAmountColumn;
            }
        }

        public DataColumn CustSupplTypeColumn {
            get {
                return this._CustSupplTypeColumn;
            }
        }

        public DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }

        public DataColumn CustomerSupplier_CompanyNameColumn {
            get {
                return this._CustomerSupplier_CompanyNameColumn;
            }
        }

        protected override DataTable CreateInstance() {
            return new C3FileDataVCRowsDataTable();
        }

        protected override Type GetRowType() {
            return typeof(C3FileDataVCRowsRow);
        }

        public override void InitKeys() {
            base.InitKeys();
            this.SetPrimaryKeys(new string[] {
                        "SupplyProgr",
                        "SupplyRowProgr"});
        }

        public override void InitVars() {
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._VATYearColumn = base.Columns["VATYear"];
            this._SupplyProgrColumn = base.Columns["SupplyProgr"];
            this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
            this._OperationDateColumn = base.Columns["OperationDate"];
            this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
            this._VATRegNoColumn = base.Columns["VATRegNo"];
            this._CompanyNameColumn = base.Columns["CompanyName"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._TaxableTypeColumn = base.Columns["TaxableType"];
            this._InvoiceNumberColumn = base.Columns["InvoiceNumber"];
            this._PaymentTypeColumn = base.Columns["PaymentType"];
            this._OperationTypeColumn = base.Columns["OperationType"];
            this._SourceApplTypeColumn = base.Columns["SourceApplType"];
            this._TaxableAmountColumn = base.Columns["TaxableAmount"];
            this._VATAmountColumn = base.Columns["VATAmount"];
            this._FinalVATAmountColumn = base.Columns["FinalVATAmount"];
            this._FinalTaxableAmountColumn = base.Columns["FinalTaxableAmount"];
            this._CustSupplTypeColumn = base.Columns["CustSupplType"];
            this._VersionColumn = base.Columns["Version"];
            this._CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];
        }

        public override void NullVars() {
            this._CompanyCodeColumn = null;
            this._VATYearColumn = null;
            this._SupplyProgrColumn = null;
            this._SupplyRowProgrColumn = null;
            this._OperationDateColumn = null;
            this._CustSupplCodeColumn = null;
            this._VATRegNoColumn = null;
            this._CompanyNameColumn = null;
            this._UpdateUserColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._TaxableTypeColumn = null;
            this._InvoiceNumberColumn = null;
            this._PaymentTypeColumn = null;
            this._OperationTypeColumn = null;
            this._SourceApplTypeColumn = null;
            this._TaxableAmountColumn = null;
            this._VATAmountColumn = null;
            this._FinalVATAmountColumn = null;
            this._FinalTaxableAmountColumn = null;
            this._CustSupplTypeColumn = null;
            this._VersionColumn = null;
            this._CustomerSupplier_CompanyNameColumn = null;
        }

        public override void InitClass() {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }

        public override void ConfigureColumns() {
            if ((this._CompanyCodeColumn != null)) {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if ((this._VATYearColumn != null)) {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno";
                this._VATYearColumn.DefaultValue = null;
            }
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
            if ((this._OperationDateColumn != null)) {
                this._OperationDateColumn.AllowDBNull = true;
                this._OperationDateColumn.Caption = "Data dell\'operazione";
                this._OperationDateColumn.DefaultValue = null;
            }
            if ((this._CustSupplCodeColumn != null)) {
                this._CustSupplCodeColumn.AllowDBNull = true;
                this._CustSupplCodeColumn.Caption = "Codice cli/for";
                this._CustSupplCodeColumn.DefaultValue = null;
                this._CustSupplCodeColumn.MaxLength = 13;
            }
            if ((this._VATRegNoColumn != null)) {
                this._VATRegNoColumn.AllowDBNull = true;
                this._VATRegNoColumn.Caption = "Partita IVA";
                this._VATRegNoColumn.DefaultValue = null;
                this._VATRegNoColumn.MaxLength = 11;
            }
            if ((this._CompanyNameColumn != null)) {
                this._CompanyNameColumn.AllowDBNull = true;
                this._CompanyNameColumn.Caption = "Denominazione";
                this._CompanyNameColumn.DefaultValue = null;
                this._CompanyNameColumn.MaxLength = 60;
            }
            if ((this._UpdateUserColumn != null)) {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente di modifica";
                this._UpdateUserColumn.DefaultValue = null;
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
            if ((this._UpdateDateColumn != null)) {
                this._UpdateDateColumn.AllowDBNull = true;
                this._UpdateDateColumn.Caption = "Data di modifica";
                this._UpdateDateColumn.DefaultValue = null;
            }
            if ((this._TaxableTypeColumn != null)) {
                this._TaxableTypeColumn.AllowDBNull = true;
                this._TaxableTypeColumn.Caption = "Tipo imponibile";
                this._TaxableTypeColumn.DefaultValue = null;
            }
            if ((this._InvoiceNumberColumn != null)) {
                this._InvoiceNumberColumn.AllowDBNull = true;
                this._InvoiceNumberColumn.Caption = "Numero fattura";
                this._InvoiceNumberColumn.DefaultValue = null;
                this._InvoiceNumberColumn.MaxLength = 15;
            }
            if ((this._PaymentTypeColumn != null)) {
                this._PaymentTypeColumn.AllowDBNull = true;
                this._PaymentTypeColumn.Caption = "Modalita\' di pagamento";
                this._PaymentTypeColumn.DefaultValue = null;
            }
            if ((this._OperationTypeColumn != null)) {
                this._OperationTypeColumn.AllowDBNull = true;
                this._OperationTypeColumn.Caption = "Tipo operazione";
                this._OperationTypeColumn.DefaultValue = null;
            }
            if ((this._SourceApplTypeColumn != null)) {
                this._SourceApplTypeColumn.AllowDBNull = true;
                this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
                this._SourceApplTypeColumn.DefaultValue = null;
            }
            if ((this._TaxableAmountColumn != null)) {
                this._TaxableAmountColumn.AllowDBNull = true;
                this._TaxableAmountColumn.Caption = "Imponibile";
                this._TaxableAmountColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._VATAmountColumn != null)) {
                this._VATAmountColumn.AllowDBNull = true;
                this._VATAmountColumn.Caption = "Imposta";
                this._VATAmountColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._FinalVATAmountColumn != null)) {
                this._FinalVATAmountColumn.AllowDBNull = true;
                this._FinalVATAmountColumn.Caption = "Imposta definitiva";
                this._FinalVATAmountColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._FinalTaxableAmountColumn != null)) {
                this._FinalTaxableAmountColumn.AllowDBNull = true;
                this._FinalTaxableAmountColumn.Caption = "Imponibile definitivo";
                this._FinalTaxableAmountColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._CustSupplTypeColumn != null)) {
                this._CustSupplTypeColumn.AllowDBNull = true;
                this._CustSupplTypeColumn.Caption = "Tipo cli/for";
                this._CustSupplTypeColumn.DefaultValue = System.Convert.ToInt32(CustSupplType.Customer);
            }
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
            if ((this._CustomerSupplier_CompanyNameColumn != null)) {
                this._CustomerSupplier_CompanyNameColumn.AllowDBNull = true;
                this._CustomerSupplier_CompanyNameColumn.Caption = "Ragione sociale";
            }
        }

        public override void AddUnboundColumns() {
            this._CustomerSupplier_CompanyNameColumn = new System.Data.DataColumn("CustomerSupplier_CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_CompanyNameColumn);
        }

        public override void AddBoundColumns() {
            this._CompanyCodeColumn = new System.Data.DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._VATYearColumn = new System.Data.DataColumn("VATYear", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATYearColumn);
            this._SupplyProgrColumn = new System.Data.DataColumn("SupplyProgr", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyProgrColumn);
            this._SupplyRowProgrColumn = new System.Data.DataColumn("SupplyRowProgr", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyRowProgrColumn);
            this._OperationDateColumn = new System.Data.DataColumn("OperationDate", typeof(DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._OperationDateColumn);
            this._CustSupplCodeColumn = new System.Data.DataColumn("CustSupplCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplCodeColumn);
            this._VATRegNoColumn = new System.Data.DataColumn("VATRegNo", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATRegNoColumn);
            this._CompanyNameColumn = new System.Data.DataColumn("CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyNameColumn);
            this._UpdateUserColumn = new System.Data.DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._MadeDateColumn = new System.Data.DataColumn("MadeDate", typeof(DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new System.Data.DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._UpdateDateColumn = new System.Data.DataColumn("UpdateDate", typeof(DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._TaxableTypeColumn = new System.Data.DataColumn("TaxableType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TaxableTypeColumn);
            this._InvoiceNumberColumn = new System.Data.DataColumn("InvoiceNumber", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._InvoiceNumberColumn);
            this._PaymentTypeColumn = new System.Data.DataColumn("PaymentType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._PaymentTypeColumn);
            this._OperationTypeColumn = new System.Data.DataColumn("OperationType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._OperationTypeColumn);
            this._SourceApplTypeColumn = new System.Data.DataColumn("SourceApplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SourceApplTypeColumn);
            this._TaxableAmountColumn = new System.Data.DataColumn("TaxableAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TaxableAmountColumn);
            this._VATAmountColumn = new System.Data.DataColumn("VATAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATAmountColumn);
            this._FinalVATAmountColumn = new System.Data.DataColumn("FinalVATAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FinalVATAmountColumn);
            this._FinalTaxableAmountColumn = new System.Data.DataColumn("FinalTaxableAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FinalTaxableAmountColumn);
            this._CustSupplTypeColumn = new System.Data.DataColumn("CustSupplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplTypeColumn);
            this._VersionColumn = new System.Data.DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
        }

        public static XmlSchemaComplexType GetC3FileDataVCRowsDataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            C3FileCommunicationDataSet ds = new C3FileCommunicationDataSet();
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
            attribute2.FixedValue = "C3FileDataVCRows";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }
        
        public C3FileDataVCRowsRow NewC3FileDataVCRowsRow() {
            return ((C3FileDataVCRowsRow)(this.NewRow()));
        }
        
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new C3FileDataVCRowsRow(builder);
        }
        
        public void AddC3FileDataVCRowsRow(C3FileDataVCRowsRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveC3FileDataVCRowsRow(C3FileDataVCRowsRow row) {
            this.Rows.Remove(row);
        }
    }
}
