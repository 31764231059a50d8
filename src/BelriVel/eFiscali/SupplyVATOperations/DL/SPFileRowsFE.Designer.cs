namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProvider("GetSPFileRowsFEDataTableSchema")]
    public class SPFileRowsFEDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
        private DataColumn _MadeDateColumn;
        private DataColumn _MadeUserColumn;
        private DataColumn _UpdateDateColumn;
        private DataColumn _UpdateUserColumn;
        private DataColumn _AmountConfirmationColumn;
        private DataColumn _CompanyCodeColumn;
        private DataColumn _CompanyNameColumn;
        private DataColumn _SourceApplTypeColumn;
        private DataColumn _SummaryDocColumn;
        private DataColumn _SupplyProgrColumn;
        private DataColumn _SupplyRowProgrColumn;
        private DataColumn _VATAmountColumn;
        private DataColumn _VATYearColumn;
        private DataColumn _CustSupplCodeColumn;
        private DataColumn _FiscalCodeColumn;
        private DataColumn _VATRegNoColumn;
        private DataColumn _DocumentNumberColumn;
        private DataColumn _TaxableAmountColumn;
        private DataColumn _DocumentDateColumn;
        private DataColumn _RecordingDateColumn;
        private DataColumn _CustSupplTypeColumn;
        private DataColumn _UnexposedVATColumn;
        private DataColumn _SelfInvoiceColumn;
        private DataColumn _SummaryDocNumberColumn;
        private DataColumn _RentTypeColumn;
        private DataColumn _OrigCustSupplCodeColumn;
        private DataColumn _VersionColumn;
        private DataColumn _CustomerSupplier_PhysicalPersonColumn;
        private DataColumn _CustomerSupplier_CompanyNameColumn;
        private DataColumn _CustomerSupplier_C3SubjectTypeColumn;

        public SPFileRowsFEDataTable() : 
                base("SPFileRowsFE") {
        }
        
        protected internal SPFileRowsFEDataTable(DataTable table) : 
                base(table) {
        }

        protected internal SPFileRowsFEDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        public SPFileRowsFEDataTable(bool doInitClass) :
            base("SPFileRowsFE", doInitClass) {
        }
        
        public SPFileRowsFERow this[int rowNumber] {
            get {
                return ((SPFileRowsFERow)(this.Rows[rowNumber]));
            }
        }

        /// <summary>
        /// Returns the actually dataset where this datatable belongs to:
        /// By using this property we can avoid the double or even quadruple numer of data casting to be stated to reach the right structure
        /// </summary>
        public SPFileCommunicationDataSet ActualDataSet {
            get {
                return ((SPFileCommunicationDataSet)(this.CurrentEntityDataSet));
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
        
        public DataColumn UpdateUserColumn {
            get {
                return this._UpdateUserColumn;
            }
        }
        
        public DataColumn AmountConfirmationColumn {
            get {
                return this._AmountConfirmationColumn;
            }
        }
        
        public DataColumn CompanyCodeColumn {
            get {
                return this._CompanyCodeColumn;
            }
        }
        
        public DataColumn CompanyNameColumn {
            get {
                return this._CompanyNameColumn;
            }
        }
        
        public DataColumn SourceApplTypeColumn {
            get {
                return this._SourceApplTypeColumn;
            }
        }
        
        public DataColumn SummaryDocColumn {
            get {
                return this._SummaryDocColumn;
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
        
        public DataColumn VATAmountColumn {
            get {
                return this._VATAmountColumn;
            }
        }
        
        public DataColumn VATYearColumn {
            get {
                return this._VATYearColumn;
            }
        }
        
        public DataColumn CustSupplCodeColumn {
            get {
                return this._CustSupplCodeColumn;
            }
        }
        
        public DataColumn FiscalCodeColumn {
            get {
                return this._FiscalCodeColumn;
            }
        }
        
        public DataColumn VATRegNoColumn {
            get {
                return this._VATRegNoColumn;
            }
        }
        
        public DataColumn DocumentNumberColumn {
            get {
                return this._DocumentNumberColumn;
            }
        }
        
        public DataColumn TaxableAmountColumn {
            get {
                return this._TaxableAmountColumn;
            }
        }
        
        public DataColumn DocumentDateColumn {
            get {
                return this._DocumentDateColumn;
            }
        }
        
        public DataColumn RecordingDateColumn {
            get {
                return this._RecordingDateColumn;
            }
        }
        
        public DataColumn CustSupplTypeColumn {
            get {
                return this._CustSupplTypeColumn;
            }
        }
        
        public DataColumn UnexposedVATColumn {
            get {
                return this._UnexposedVATColumn;
            }
        }
        
        public DataColumn SelfInvoiceColumn {
            get {
                return this._SelfInvoiceColumn;
            }
        }
        
        public DataColumn SummaryDocNumberColumn {
            get {
                return this._SummaryDocNumberColumn;
            }
        }
        
        public DataColumn RentTypeColumn {
            get {
                return this._RentTypeColumn;
            }
        }
        
        public DataColumn OrigCustSupplCodeColumn {
            get {
                return this._OrigCustSupplCodeColumn;
            }
        }
        
        public DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }
        
        public DataColumn CustomerSupplier_PhysicalPersonColumn {
            get {
                return this._CustomerSupplier_PhysicalPersonColumn;
            }
        }
        
        public DataColumn CustomerSupplier_CompanyNameColumn {
            get {
                return this._CustomerSupplier_CompanyNameColumn;
            }
        }
        
        public DataColumn CustomerSupplier_C3SubjectTypeColumn {
            get {
                return this._CustomerSupplier_C3SubjectTypeColumn;
            }
        }

        public event SPFileRowsFERowChangeEventHandler SPFileRowsFERowChanging;

        public event SPFileRowsFERowChangeEventHandler SPFileRowsFERowChanged;

        public event SPFileRowsFERowChangeEventHandler SPFileRowsFERowDeleting;

        public event SPFileRowsFERowChangeEventHandler SPFileRowsFERowDeleted;
        
        public event SPFileRowsFEColumnChangeEventHandler SPFileRowsFEColumnChanging;

        public event SPFileRowsFEColumnChangeEventHandler SPFileRowsFEColumnChanged;

        protected override DataTable CreateInstance() {
            return new SPFileRowsFEDataTable();
        }
        
        protected override System.Type GetRowType() {
            return typeof(SPFileRowsFERow);
        }
        
        public override void InitKeys() {
            base.InitKeys();
            this.SetPrimaryKeys(new string[] {
                        "SupplyProgr",
                        "SupplyRowProgr"});
        }
        
        #region InitVars
        
        public override void InitVars() {
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._AmountConfirmationColumn = base.Columns["AmountConfirmation"];
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._CompanyNameColumn = base.Columns["CompanyName"];
            this._SourceApplTypeColumn = base.Columns["SourceApplType"];
            this._SummaryDocColumn = base.Columns["SummaryDoc"];
            this._SupplyProgrColumn = base.Columns["SupplyProgr"];
            this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
            this._VATAmountColumn = base.Columns["VATAmount"];
            this._VATYearColumn = base.Columns["VATYear"];
            this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
            this._FiscalCodeColumn = base.Columns["FiscalCode"];
            this._VATRegNoColumn = base.Columns["VATRegNo"];
            this._DocumentNumberColumn = base.Columns["DocumentNumber"];
            this._TaxableAmountColumn = base.Columns["TaxableAmount"];
            this._DocumentDateColumn = base.Columns["DocumentDate"];
            this._RecordingDateColumn = base.Columns["RecordingDate"];
            this._CustSupplTypeColumn = base.Columns["CustSupplType"];
            this._UnexposedVATColumn = base.Columns["UnexposedVAT"];
            this._SelfInvoiceColumn = base.Columns["SelfInvoice"];
            this._SummaryDocNumberColumn = base.Columns["SummaryDocNumber"];
            this._RentTypeColumn = base.Columns["RentType"];
            this._OrigCustSupplCodeColumn = base.Columns["OrigCustSupplCode"];
            this._VersionColumn = base.Columns["Version"];
            this._CustomerSupplier_PhysicalPersonColumn = base.Columns["CustomerSupplier_PhysicalPerson"];
            this._CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];
            this._CustomerSupplier_C3SubjectTypeColumn = base.Columns["CustomerSupplier_C3SubjectType"];
        }
        
        public override void NullVars() {
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._AmountConfirmationColumn = null;
            this._CompanyCodeColumn = null;
            this._CompanyNameColumn = null;
            this._SourceApplTypeColumn = null;
            this._SummaryDocColumn = null;
            this._SupplyProgrColumn = null;
            this._SupplyRowProgrColumn = null;
            this._VATAmountColumn = null;
            this._VATYearColumn = null;
            this._CustSupplCodeColumn = null;
            this._FiscalCodeColumn = null;
            this._VATRegNoColumn = null;
            this._DocumentNumberColumn = null;
            this._TaxableAmountColumn = null;
            this._DocumentDateColumn = null;
            this._RecordingDateColumn = null;
            this._CustSupplTypeColumn = null;
            this._UnexposedVATColumn = null;
            this._SelfInvoiceColumn = null;
            this._SummaryDocNumberColumn = null;
            this._RentTypeColumn = null;
            this._OrigCustSupplCodeColumn = null;
            this._VersionColumn = null;
            this._CustomerSupplier_PhysicalPersonColumn = null;
            this._CustomerSupplier_CompanyNameColumn = null;
            this._CustomerSupplier_C3SubjectTypeColumn = null;
        }
        
        #endregion
        
        public override void InitClass() {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }
        
        public override void ConfigureColumns() {
            if ((_MadeDateColumn != null)) {
                this._MadeDateColumn.AllowDBNull = true;
                this._MadeDateColumn.Caption = "Data di creazione";
                this._MadeDateColumn.DefaultValue = null;
            }
            if ((_MadeUserColumn != null)) {
                this._MadeUserColumn.AllowDBNull = true;
                this._MadeUserColumn.Caption = "Utente di creazione";
                this._MadeUserColumn.DefaultValue = null;
            }
            if ((_UpdateDateColumn != null)) {
                this._UpdateDateColumn.AllowDBNull = true;
                this._UpdateDateColumn.Caption = "Data di modifica";
                this._UpdateDateColumn.DefaultValue = null;
            }
            if ((_UpdateUserColumn != null)) {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente di modifica";
                this._UpdateUserColumn.DefaultValue = null;
            }
            if ((_AmountConfirmationColumn != null)) {
                this._AmountConfirmationColumn.AllowDBNull = true;
                this._AmountConfirmationColumn.Caption = "Conferma importo";
                this._AmountConfirmationColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            }
            if ((_CompanyCodeColumn != null)) {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if ((_CompanyNameColumn != null)) {
                this._CompanyNameColumn.AllowDBNull = true;
                this._CompanyNameColumn.Caption = "Denominazione";
                this._CompanyNameColumn.DefaultValue = null;
                this._CompanyNameColumn.MaxLength = 80;
            }
            if ((_SourceApplTypeColumn != null)) {
                this._SourceApplTypeColumn.AllowDBNull = true;
                this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
            }
            if ((_SummaryDocColumn != null)) {
                this._SummaryDocColumn.AllowDBNull = true;
                this._SummaryDocColumn.Caption = "Documento riepilogativo";
                this._SummaryDocColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            }
            if ((_SupplyProgrColumn != null)) {
                this._SupplyProgrColumn.AllowDBNull = true;
                this._SupplyProgrColumn.Caption = "Progressivo fornitura";
                this._SupplyProgrColumn.DefaultValue = null;
            }
            if ((_SupplyRowProgrColumn != null)) {
                this._SupplyRowProgrColumn.AllowDBNull = true;
                this._SupplyRowProgrColumn.Caption = "Progressivo riga";
                this._SupplyRowProgrColumn.DefaultValue = null;
            }
            if ((_VATAmountColumn != null)) {
                this._VATAmountColumn.AllowDBNull = true;
                this._VATAmountColumn.Caption = "Imposta";
                this._VATAmountColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            if ((_VATYearColumn != null)) {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno";
                this._VATYearColumn.DefaultValue = null;
            }
            if ((_CustSupplCodeColumn != null)) {
                this._CustSupplCodeColumn.AllowDBNull = true;
                this._CustSupplCodeColumn.Caption = "Codice cliente";
                this._CustSupplCodeColumn.DefaultValue = null;
                this._CustSupplCodeColumn.MaxLength = 13;
            }
            if ((_FiscalCodeColumn != null)) {
                this._FiscalCodeColumn.AllowDBNull = true;
                this._FiscalCodeColumn.Caption = "Codice fiscale";
                this._FiscalCodeColumn.DefaultValue = null;
                this._FiscalCodeColumn.MaxLength = 20;
            }
            if ((_VATRegNoColumn != null)) {
                this._VATRegNoColumn.AllowDBNull = true;
                this._VATRegNoColumn.Caption = "Partita IVA";
                this._VATRegNoColumn.DefaultValue = null;
                this._VATRegNoColumn.MaxLength = 30;
            }
            if ((_DocumentNumberColumn != null)) {
                this._DocumentNumberColumn.AllowDBNull = true;
                this._DocumentNumberColumn.Caption = "Numero fattura";
                this._DocumentNumberColumn.DefaultValue = null;
                this._DocumentNumberColumn.MaxLength = 20;
            }
            if ((_TaxableAmountColumn != null)) {
                this._TaxableAmountColumn.AllowDBNull = true;
                this._TaxableAmountColumn.Caption = "Importo";
                this._TaxableAmountColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            if ((_DocumentDateColumn != null)) {
                this._DocumentDateColumn.AllowDBNull = true;
                this._DocumentDateColumn.Caption = "Data documento";
                this._DocumentDateColumn.DefaultValue = null;
            }
            if ((_RecordingDateColumn != null)) {
                this._RecordingDateColumn.AllowDBNull = true;
                this._RecordingDateColumn.Caption = "Data registrazione";
                this._RecordingDateColumn.DefaultValue = null;
            }
            if ((_CustSupplTypeColumn != null)) {
                this._CustSupplTypeColumn.AllowDBNull = true;
                this._CustSupplTypeColumn.Caption = "Tipo cliente";
                // Column 'CustSupplType' has an enum default value
                this._CustSupplTypeColumn.DefaultValue = Convert.ToInt32(SharedObjects.Enumerations.CustSupplType.Cliente);
            }
            if ((_UnexposedVATColumn != null)) {
                this._UnexposedVATColumn.AllowDBNull = true;
                this._UnexposedVATColumn.Caption = "IVA non esposta in fattura";
                this._UnexposedVATColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            }
            if ((_SelfInvoiceColumn != null)) {
                this._SelfInvoiceColumn.AllowDBNull = true;
                this._SelfInvoiceColumn.Caption = "Autofattura";
                this._SelfInvoiceColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            }
            if ((_SummaryDocNumberColumn != null)) {
                this._SummaryDocNumberColumn.AllowDBNull = true;
                this._SummaryDocNumberColumn.Caption = "Numero fatture riepilogate";
                this._SummaryDocNumberColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("0");
            }
            if ((_RentTypeColumn != null)) {
                this._RentTypeColumn.AllowDBNull = true;
                this._RentTypeColumn.Caption = "Noleggio";
                // Column 'RentType' has an enum default value
                this._RentTypeColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType.No_noleggio_leasing);
            }
            if ((_OrigCustSupplCodeColumn != null)) {
                this._OrigCustSupplCodeColumn.AllowDBNull = true;
                this._OrigCustSupplCodeColumn.Caption = "Codice cliente originario";
                this._OrigCustSupplCodeColumn.DefaultValue = null;
                this._OrigCustSupplCodeColumn.MaxLength = 13;
            }
            if ((_CustomerSupplier_PhysicalPersonColumn != null)) {
                this._CustomerSupplier_PhysicalPersonColumn.AllowDBNull = true;
                this._CustomerSupplier_PhysicalPersonColumn.Caption = "Persona fisica";
            }
            if ((_CustomerSupplier_CompanyNameColumn != null)) {
                this._CustomerSupplier_CompanyNameColumn.AllowDBNull = true;
                this._CustomerSupplier_CompanyNameColumn.Caption = "Ragione sociale";
            }
            if ((_CustomerSupplier_C3SubjectTypeColumn != null)) {
                this._CustomerSupplier_C3SubjectTypeColumn.AllowDBNull = true;
                this._CustomerSupplier_C3SubjectTypeColumn.Caption = "Com. 3000 euro";
            }
            if ((_VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }
        
        public override void AddUnboundColumns() {
        }
        
        public override void AddBoundColumns() {
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._AmountConfirmationColumn = new DataColumn("AmountConfirmation", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AmountConfirmationColumn);
            this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._CompanyNameColumn = new DataColumn("CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyNameColumn);
            this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SourceApplTypeColumn);
            this._SummaryDocColumn = new DataColumn("SummaryDoc", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SummaryDocColumn);
            this._SupplyProgrColumn = new DataColumn("SupplyProgr", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyProgrColumn);
            this._SupplyRowProgrColumn = new DataColumn("SupplyRowProgr", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyRowProgrColumn);
            this._VATAmountColumn = new DataColumn("VATAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATAmountColumn);
            this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATYearColumn);
            this._CustSupplCodeColumn = new DataColumn("CustSupplCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplCodeColumn);
            this._FiscalCodeColumn = new DataColumn("FiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalCodeColumn);
            this._VATRegNoColumn = new DataColumn("VATRegNo", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATRegNoColumn);
            this._DocumentNumberColumn = new DataColumn("DocumentNumber", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DocumentNumberColumn);
            this._TaxableAmountColumn = new DataColumn("TaxableAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TaxableAmountColumn);
            this._DocumentDateColumn = new DataColumn("DocumentDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DocumentDateColumn);
            this._RecordingDateColumn = new DataColumn("RecordingDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._RecordingDateColumn);
            this._CustSupplTypeColumn = new DataColumn("CustSupplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplTypeColumn);
            this._UnexposedVATColumn = new DataColumn("UnexposedVAT", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UnexposedVATColumn);
            this._SelfInvoiceColumn = new DataColumn("SelfInvoice", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SelfInvoiceColumn);
            this._SummaryDocNumberColumn = new DataColumn("SummaryDocNumber", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SummaryDocNumberColumn);
            this._RentTypeColumn = new DataColumn("RentType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._RentTypeColumn);
            this._OrigCustSupplCodeColumn = new DataColumn("OrigCustSupplCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._OrigCustSupplCodeColumn);
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._CustomerSupplier_PhysicalPersonColumn = new DataColumn("CustomerSupplier_PhysicalPerson", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_PhysicalPersonColumn);
            this._CustomerSupplier_CompanyNameColumn = new DataColumn("CustomerSupplier_CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_CompanyNameColumn);
            this._CustomerSupplier_C3SubjectTypeColumn = new DataColumn("CustomerSupplier_C3SubjectType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_C3SubjectTypeColumn);
        }
        
        public static XmlSchemaComplexType GetSPFileRowsFEDataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            SPFileCommunicationDataSet ds = new SPFileCommunicationDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = "http://www.w3.org/2001/XMLSchema";
            any.MinOccurs = new decimal(0);
            any.MaxOccurs = decimal.MaxValue;
            any.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any);
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any1.MinOccurs = new decimal(1);
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            XmlSchemaAttribute attribute = new XmlSchemaAttribute();
            attribute.Name = "namespace";
            attribute.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute);
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "tableTypeName";
            attribute1.FixedValue = "SPFileRowsFE";
            type.Attributes.Add(attribute1);
            type.Particle = sequence;
            return type;
        }
        
        public SPFileRowsFERow NewSPFileRowsFERow() {
            return ((SPFileRowsFERow)(this.NewRow()));
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new SPFileRowsFERow(builder);
        }
        
        public void AddSPFileRowsFERow(SPFileRowsFERow row) {
            base.Rows.Add(row);
        }
        
        public void RemoveSPFileRowsFERow(SPFileRowsFERow row) {
            base.Rows.Remove(row);
        }

        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SPFileRowsFERowChanging != null)) {
                this.SPFileRowsFERowChanging(this, new SPFileRowsFERowChangeEventArgs(((SPFileRowsFERow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.SPFileRowsFERowChanged != null)) {
                this.SPFileRowsFERowChanged(this, new SPFileRowsFERowChangeEventArgs(((SPFileRowsFERow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SPFileRowsFERowDeleting != null)) {
                this.SPFileRowsFERowDeleting(this, new SPFileRowsFERowChangeEventArgs(((SPFileRowsFERow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SPFileRowsFERowDeleted != null)) {
                this.SPFileRowsFERowDeleted(this, new SPFileRowsFERowChangeEventArgs(((SPFileRowsFERow)(e.Row)), e.Action));
            }
        }

        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.SPFileRowsFEColumnChanging != null)) {
                this.SPFileRowsFEColumnChanging(this, ((SPFileRowsFEColumnChangeEventArgs)(e)));
            }
        }

        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.SPFileRowsFEColumnChanged != null)) {
                this.SPFileRowsFEColumnChanged(this, ((SPFileRowsFEColumnChangeEventArgs)(e)));
            }
        }
    }
}
