namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    /// <summary>
    ///SupplyVATOperations generator
    ///</summary>
    /// ! This class was generated automatically. Please, do not modify it. !
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetSPFileRowsFNDataTableSchema")]
    public class SPFileRowsFNDataTable : global::BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
        private global::System.Data.DataColumn _MadeDateColumn;
        private global::System.Data.DataColumn _MadeUserColumn;
        private global::System.Data.DataColumn _UpdateDateColumn;
        private global::System.Data.DataColumn _UpdateUserColumn;
        private global::System.Data.DataColumn _CompanyCodeColumn;
        private global::System.Data.DataColumn _CompanyNameColumn;
        private global::System.Data.DataColumn _SourceApplTypeColumn;
        private global::System.Data.DataColumn _SupplyProgrColumn;
        private global::System.Data.DataColumn _SupplyRowProgrColumn;
        private global::System.Data.DataColumn _VATAmountColumn;
        private global::System.Data.DataColumn _VATYearColumn;
        private global::System.Data.DataColumn _FamilyNameColumn;
        private global::System.Data.DataColumn _FirstNameColumn;
        private global::System.Data.DataColumn _BirthDateColumn;
        private global::System.Data.DataColumn _BirthProvinceColumn;
        private global::System.Data.DataColumn _DocumentNumberColumn;
        private global::System.Data.DataColumn _TaxableAmountColumn;
        private global::System.Data.DataColumn _AmountConfirmationColumn;
        private global::System.Data.DataColumn _DocumentDateColumn;
        private global::System.Data.DataColumn _RecordingDateColumn;
        private global::System.Data.DataColumn _BirthCityColumn;
        private global::System.Data.DataColumn _LegalAddressColumn;
        private global::System.Data.DataColumn _LegalCityColumn;
        private global::System.Data.DataColumn _ReceiptColumn;
        private global::System.Data.DataColumn _LegalStateCodeColumn;
        private global::System.Data.DataColumn _ForeignStateCodeColumn;
        private global::System.Data.DataColumn _RentTypeColumn;
        private global::System.Data.DataColumn _CustSupplCodeColumn;
        private global::System.Data.DataColumn _CustSupplTypeColumn;
        private global::System.Data.DataColumn _VATCodeColumn;
        private global::System.Data.DataColumn _OrigCustSupplCodeColumn;
        private global::System.Data.DataColumn _VersionColumn;
        private global::System.Data.DataColumn _CustomerSupplier_PhysicalPersonColumn;
        private global::System.Data.DataColumn _CustomerSupplier_CompanyNameColumn;
        private global::System.Data.DataColumn _CustomerSupplier_BirthCityColumn;
        private global::System.Data.DataColumn _CustomerSupplier_BirthDateColumn;
        private global::System.Data.DataColumn _CustomerSupplier_BirthProvinceColumn;
        private global::System.Data.DataColumn _CustomerSupplier_FamilyNameColumn;
        private global::System.Data.DataColumn _CustomerSupplier_FirstNameColumn;
        private global::System.Data.DataColumn _CustomerSupplier_BirthISOCodeColumn;
        private global::System.Data.DataColumn _CustomerSupplier_FiscalAddressColumn;
        private global::System.Data.DataColumn _CustomerSupplier_FiscalAddressCityColumn;
        private global::System.Data.DataColumn _CustomerSupplier_FiscalAddressISOCodeColumn;
        private global::System.Data.DataColumn _CustomerSupplier_CityColumn;
        private global::System.Data.DataColumn _CustomerSupplier_AddressColumn;
        private global::System.Data.DataColumn _CustomerSupplier_ResidenceISOCodeColumn;
        private global::System.Data.DataColumn _CustomerSupplier_ISOCodeColumn;
        private global::System.Data.DataColumn _CustomerSupplier_DeputyFamilyNameColumn;
        private global::System.Data.DataColumn _CustomerSupplier_DeputyFirstNameColumn;
        private global::System.Data.DataColumn _CustomerSupplier_DeputyBirthDateColumn;
        private global::System.Data.DataColumn _CustomerSupplier_DeputyBirthCityColumn;
        private global::System.Data.DataColumn _CustomerSupplier_DeputyBirthProvinceColumn;
        private global::System.Data.DataColumn _CustomerSupplier_DeputyISOCodeColumn;
        private global::System.Data.DataColumn _CustomerSupplier_C3SubjectTypeColumn;
        private global::System.Data.DataColumn _CustomerSupplier_VATRegNoColumn;
        private global::System.Data.DataColumn _CustomerSupplier_FiscalCodeColumn;
        private global::System.Data.DataColumn _CustomerSupplier_ForeignFiscalCodeColumn;
        
        public SPFileRowsFNDataTable() : 
            base("SPFileRowsFN") {
        }
        
        protected internal SPFileRowsFNDataTable(global::System.Data.DataTable table) : 
                base(table) {
        }
        
        protected internal SPFileRowsFNDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        public SPFileRowsFNDataTable(bool doInitClass) : 
                base("SPFileRowsFN", doInitClass) {
        }
        
        public SPFileRowsFNRow this[int rowNumber] {
            get {
                return ((SPFileRowsFNRow)(this.Rows[rowNumber]));
            }
        }
        
        public SPFileCommunicationDataSet ActualDataSet {
            get {
                return ((SPFileCommunicationDataSet)(this.CurrentEntityDataSet));
            }
        }
        
        public global::System.Data.DataColumn MadeDateColumn {
            get {
                return _MadeDateColumn;
            }
        }
        
        public global::System.Data.DataColumn MadeUserColumn {
            get {
                return _MadeUserColumn;
            }
        }
        
        public global::System.Data.DataColumn UpdateDateColumn {
            get {
                return _UpdateDateColumn;
            }
        }
        
        public global::System.Data.DataColumn UpdateUserColumn {
            get {
                return _UpdateUserColumn;
            }
        }
        
        public global::System.Data.DataColumn CompanyCodeColumn {
            get {
                return _CompanyCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn CompanyNameColumn {
            get {
                return _CompanyNameColumn;
            }
        }
        
        public global::System.Data.DataColumn SourceApplTypeColumn {
            get {
                return _SourceApplTypeColumn;
            }
        }
        
        public global::System.Data.DataColumn SupplyProgrColumn {
            get {
                return _SupplyProgrColumn;
            }
        }
        
        public global::System.Data.DataColumn SupplyRowProgrColumn {
            get {
                return _SupplyRowProgrColumn;
            }
        }
        
        public global::System.Data.DataColumn VATAmountColumn {
            get {
                return _VATAmountColumn;
            }
        }
        
        public global::System.Data.DataColumn VATYearColumn {
            get {
                return _VATYearColumn;
            }
        }
        
        public global::System.Data.DataColumn FamilyNameColumn {
            get {
                return _FamilyNameColumn;
            }
        }
        
        public global::System.Data.DataColumn FirstNameColumn {
            get {
                return _FirstNameColumn;
            }
        }
        
        public global::System.Data.DataColumn BirthDateColumn {
            get {
                return _BirthDateColumn;
            }
        }
        
        public global::System.Data.DataColumn BirthProvinceColumn {
            get {
                return _BirthProvinceColumn;
            }
        }
        
        public global::System.Data.DataColumn DocumentNumberColumn {
            get {
                return _DocumentNumberColumn;
            }
        }
        
        public global::System.Data.DataColumn TaxableAmountColumn {
            get {
                return _TaxableAmountColumn;
            }
        }
        
        public global::System.Data.DataColumn AmountConfirmationColumn {
            get {
                return _AmountConfirmationColumn;
            }
        }
        
        public global::System.Data.DataColumn DocumentDateColumn {
            get {
                return _DocumentDateColumn;
            }
        }
        
        public global::System.Data.DataColumn RecordingDateColumn {
            get {
                return _RecordingDateColumn;
            }
        }
        
        public global::System.Data.DataColumn BirthCityColumn {
            get {
                return _BirthCityColumn;
            }
        }
        
        public global::System.Data.DataColumn LegalAddressColumn {
            get {
                return _LegalAddressColumn;
            }
        }
        
        public global::System.Data.DataColumn LegalCityColumn {
            get {
                return _LegalCityColumn;
            }
        }
        
        public global::System.Data.DataColumn ReceiptColumn {
            get {
                return _ReceiptColumn;
            }
        }
        
        public global::System.Data.DataColumn LegalStateCodeColumn {
            get {
                return _LegalStateCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn ForeignStateCodeColumn {
            get {
                return _ForeignStateCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn RentTypeColumn {
            get {
                return _RentTypeColumn;
            }
        }
        
        public global::System.Data.DataColumn CustSupplCodeColumn {
            get {
                return _CustSupplCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn CustSupplTypeColumn {
            get {
                return _CustSupplTypeColumn;
            }
        }
        
        public global::System.Data.DataColumn VATCodeColumn {
            get {
                return _VATCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn OrigCustSupplCodeColumn {
            get {
                return _OrigCustSupplCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn VersionColumn {
            get {
                return _VersionColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_PhysicalPersonColumn {
            get {
                return _CustomerSupplier_PhysicalPersonColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_CompanyNameColumn {
            get {
                return _CustomerSupplier_CompanyNameColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_BirthCityColumn {
            get {
                return _CustomerSupplier_BirthCityColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_BirthDateColumn {
            get {
                return _CustomerSupplier_BirthDateColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_BirthProvinceColumn {
            get {
                return _CustomerSupplier_BirthProvinceColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_FamilyNameColumn {
            get {
                return _CustomerSupplier_FamilyNameColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_FirstNameColumn {
            get {
                return _CustomerSupplier_FirstNameColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_BirthISOCodeColumn {
            get {
                return _CustomerSupplier_BirthISOCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_FiscalAddressColumn {
            get {
                return _CustomerSupplier_FiscalAddressColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_FiscalAddressCityColumn {
            get {
                return _CustomerSupplier_FiscalAddressCityColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_FiscalAddressISOCodeColumn {
            get {
                return _CustomerSupplier_FiscalAddressISOCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_CityColumn {
            get {
                return _CustomerSupplier_CityColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_AddressColumn {
            get {
                return _CustomerSupplier_AddressColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_ResidenceISOCodeColumn {
            get {
                return _CustomerSupplier_ResidenceISOCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_ISOCodeColumn {
            get {
                return _CustomerSupplier_ISOCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_DeputyFamilyNameColumn {
            get {
                return _CustomerSupplier_DeputyFamilyNameColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_DeputyFirstNameColumn {
            get {
                return _CustomerSupplier_DeputyFirstNameColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_DeputyBirthDateColumn {
            get {
                return _CustomerSupplier_DeputyBirthDateColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_DeputyBirthCityColumn {
            get {
                return _CustomerSupplier_DeputyBirthCityColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_DeputyBirthProvinceColumn {
            get {
                return _CustomerSupplier_DeputyBirthProvinceColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_DeputyISOCodeColumn {
            get {
                return _CustomerSupplier_DeputyISOCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_C3SubjectTypeColumn {
            get {
                return _CustomerSupplier_C3SubjectTypeColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_VATRegNoColumn {
            get {
                return _CustomerSupplier_VATRegNoColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_FiscalCodeColumn {
            get {
                return _CustomerSupplier_FiscalCodeColumn;
            }
        }
        
        public global::System.Data.DataColumn CustomerSupplier_ForeignFiscalCodeColumn {
            get {
                return _CustomerSupplier_ForeignFiscalCodeColumn;
            }
        }
        
        public event SPFileRowsFNRowChangeEventHandler SPFileRowsFNRowChanging;
        
        public event SPFileRowsFNRowChangeEventHandler SPFileRowsFNRowChanged;
        
        public event SPFileRowsFNRowChangeEventHandler SPFileRowsFNRowDeleting;
        
        public event SPFileRowsFNRowChangeEventHandler SPFileRowsFNRowDeleted;
        
        public event SPFileRowsFNColumnChangeEventHandler SPFileRowsFNColumnChanging;
        
        public event SPFileRowsFNColumnChangeEventHandler SPFileRowsFNColumnChanged;
        
        protected override global::System.Data.DataTable CreateInstance() {
            return new SPFileRowsFNDataTable();
        }

        protected override global::System.Type GetRowType() {
            return typeof(SPFileRowsFNRow);
        }
        
        public override void InitKeys() {
            base.InitKeys();
			this.SetPrimaryKeys(new string[] {"SupplyProgr", "SupplyRowProgr"});
        }
        
        public override void InitVars() {
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._CompanyNameColumn = base.Columns["CompanyName"];
            this._SourceApplTypeColumn = base.Columns["SourceApplType"];
            this._SupplyProgrColumn = base.Columns["SupplyProgr"];
            this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
            this._VATAmountColumn = base.Columns["VATAmount"];
            this._VATYearColumn = base.Columns["VATYear"];
            this._FamilyNameColumn = base.Columns["FamilyName"];
            this._FirstNameColumn = base.Columns["FirstName"];
            this._BirthDateColumn = base.Columns["BirthDate"];
            this._BirthProvinceColumn = base.Columns["BirthProvince"];
            this._DocumentNumberColumn = base.Columns["DocumentNumber"];
            this._TaxableAmountColumn = base.Columns["TaxableAmount"];
            this._AmountConfirmationColumn = base.Columns["AmountConfirmation"];
            this._DocumentDateColumn = base.Columns["DocumentDate"];
            this._RecordingDateColumn = base.Columns["RecordingDate"];
            this._BirthCityColumn = base.Columns["BirthCity"];
            this._LegalAddressColumn = base.Columns["LegalAddress"];
            this._LegalCityColumn = base.Columns["LegalCity"];
            this._ReceiptColumn = base.Columns["Receipt"];
            this._LegalStateCodeColumn = base.Columns["LegalStateCode"];
            this._ForeignStateCodeColumn = base.Columns["ForeignStateCode"];
            this._RentTypeColumn = base.Columns["RentType"];
            this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
            this._CustSupplTypeColumn = base.Columns["CustSupplType"];
            this._VATCodeColumn = base.Columns["VATCode"];
            this._OrigCustSupplCodeColumn = base.Columns["OrigCustSupplCode"];
            this._VersionColumn = base.Columns["Version"];
            this._CustomerSupplier_PhysicalPersonColumn = base.Columns["CustomerSupplier_PhysicalPerson"];
            this._CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];
            this._CustomerSupplier_BirthCityColumn = base.Columns["CustomerSupplier_BirthCity"];
            this._CustomerSupplier_BirthDateColumn = base.Columns["CustomerSupplier_BirthDate"];
            this._CustomerSupplier_BirthProvinceColumn = base.Columns["CustomerSupplier_BirthProvince"];
            this._CustomerSupplier_FamilyNameColumn = base.Columns["CustomerSupplier_FamilyName"];
            this._CustomerSupplier_FirstNameColumn = base.Columns["CustomerSupplier_FirstName"];
            this._CustomerSupplier_BirthISOCodeColumn = base.Columns["CustomerSupplier_BirthISOCode"];
            this._CustomerSupplier_FiscalAddressColumn = base.Columns["CustomerSupplier_FiscalAddress"];
            this._CustomerSupplier_FiscalAddressCityColumn = base.Columns["CustomerSupplier_FiscalAddressCity"];
            this._CustomerSupplier_FiscalAddressISOCodeColumn = base.Columns["CustomerSupplier_FiscalAddressISOCode"];
            this._CustomerSupplier_CityColumn = base.Columns["CustomerSupplier_City"];
            this._CustomerSupplier_AddressColumn = base.Columns["CustomerSupplier_Address"];
            this._CustomerSupplier_ResidenceISOCodeColumn = base.Columns["CustomerSupplier_ResidenceISOCode"];
            this._CustomerSupplier_ISOCodeColumn = base.Columns["CustomerSupplier_ISOCode"];
            this._CustomerSupplier_DeputyFamilyNameColumn = base.Columns["CustomerSupplier_DeputyFamilyName"];
            this._CustomerSupplier_DeputyFirstNameColumn = base.Columns["CustomerSupplier_DeputyFirstName"];
            this._CustomerSupplier_DeputyBirthDateColumn = base.Columns["CustomerSupplier_DeputyBirthDate"];
            this._CustomerSupplier_DeputyBirthCityColumn = base.Columns["CustomerSupplier_DeputyBirthCity"];
            this._CustomerSupplier_DeputyBirthProvinceColumn = base.Columns["CustomerSupplier_DeputyBirthProvince"];
            this._CustomerSupplier_DeputyISOCodeColumn = base.Columns["CustomerSupplier_DeputyISOCode"];
            this._CustomerSupplier_C3SubjectTypeColumn = base.Columns["CustomerSupplier_C3SubjectType"];
            this._CustomerSupplier_VATRegNoColumn = base.Columns["CustomerSupplier_VATRegNo"];
            this._CustomerSupplier_FiscalCodeColumn = base.Columns["CustomerSupplier_FiscalCode"];
            this._CustomerSupplier_ForeignFiscalCodeColumn = base.Columns["CustomerSupplier_ForeignFiscalCode"];
        }
        
        public override void NullVars() {
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._CompanyCodeColumn = null;
            this._CompanyNameColumn = null;
            this._SourceApplTypeColumn = null;
            this._SupplyProgrColumn = null;
            this._SupplyRowProgrColumn = null;
            this._VATAmountColumn = null;
            this._VATYearColumn = null;
            this._FamilyNameColumn = null;
            this._FirstNameColumn = null;
            this._BirthDateColumn = null;
            this._BirthProvinceColumn = null;
            this._DocumentNumberColumn = null;
            this._TaxableAmountColumn = null;
            this._AmountConfirmationColumn = null;
            this._DocumentDateColumn = null;
            this._RecordingDateColumn = null;
            this._BirthCityColumn = null;
            this._LegalAddressColumn = null;
            this._LegalCityColumn = null;
            this._ReceiptColumn = null;
            this._LegalStateCodeColumn = null;
            this._ForeignStateCodeColumn = null;
            this._RentTypeColumn = null;
            this._CustSupplCodeColumn = null;
            this._CustSupplTypeColumn = null;
            this._VATCodeColumn = null;
            this._OrigCustSupplCodeColumn = null;
            this._VersionColumn = null;
            this._CustomerSupplier_PhysicalPersonColumn = null;
            this._CustomerSupplier_CompanyNameColumn = null;
            this._CustomerSupplier_BirthCityColumn = null;
            this._CustomerSupplier_BirthDateColumn = null;
            this._CustomerSupplier_BirthProvinceColumn = null;
            this._CustomerSupplier_FamilyNameColumn = null;
            this._CustomerSupplier_FirstNameColumn = null;
            this._CustomerSupplier_BirthISOCodeColumn = null;
            this._CustomerSupplier_FiscalAddressColumn = null;
            this._CustomerSupplier_FiscalAddressCityColumn = null;
            this._CustomerSupplier_FiscalAddressISOCodeColumn = null;
            this._CustomerSupplier_CityColumn = null;
            this._CustomerSupplier_AddressColumn = null;
            this._CustomerSupplier_ResidenceISOCodeColumn = null;
            this._CustomerSupplier_ISOCodeColumn = null;
            this._CustomerSupplier_DeputyFamilyNameColumn = null;
            this._CustomerSupplier_DeputyFirstNameColumn = null;
            this._CustomerSupplier_DeputyBirthDateColumn = null;
            this._CustomerSupplier_DeputyBirthCityColumn = null;
            this._CustomerSupplier_DeputyBirthProvinceColumn = null;
            this._CustomerSupplier_DeputyISOCodeColumn = null;
            this._CustomerSupplier_C3SubjectTypeColumn = null;
            this._CustomerSupplier_VATRegNoColumn = null;
            this._CustomerSupplier_FiscalCodeColumn = null;
            this._CustomerSupplier_ForeignFiscalCodeColumn = null;
        }
        
        public override void InitClass() {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }
        
        public override void ConfigureColumns() {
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
			if ((this._UpdateUserColumn != null)) {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente di modifica";
                this._UpdateUserColumn.DefaultValue = null;
			}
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
			if ((this._SourceApplTypeColumn != null)) {
                this._SourceApplTypeColumn.AllowDBNull = true;
                this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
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
			if ((this._VATAmountColumn != null)) {
                this._VATAmountColumn.AllowDBNull = true;
                this._VATAmountColumn.Caption = "Imposta";
                this._VATAmountColumn.DefaultValue = global::BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
			}
			if ((this._VATYearColumn != null)) {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno";
                this._VATYearColumn.DefaultValue = null;
			}
			if ((this._FamilyNameColumn != null)) {
                this._FamilyNameColumn.AllowDBNull = true;
                this._FamilyNameColumn.Caption = "Cognome";
                this._FamilyNameColumn.DefaultValue = null;
                this._FamilyNameColumn.MaxLength = 30;
			}
			if ((this._FirstNameColumn != null)) {
                this._FirstNameColumn.AllowDBNull = true;
                this._FirstNameColumn.Caption = "Nome";
                this._FirstNameColumn.DefaultValue = null;
                this._FirstNameColumn.MaxLength = 30;
			}
			if ((this._BirthDateColumn != null)) {
                this._BirthDateColumn.AllowDBNull = true;
                this._BirthDateColumn.Caption = "Data di nascita";
                this._BirthDateColumn.DefaultValue = null;
			}
			if ((this._BirthProvinceColumn != null)) {
                this._BirthProvinceColumn.AllowDBNull = true;
                this._BirthProvinceColumn.Caption = "Provincia di nascita";
                this._BirthProvinceColumn.DefaultValue = null;
                this._BirthProvinceColumn.MaxLength = 3;
			}
			if ((this._DocumentNumberColumn != null)) {
                this._DocumentNumberColumn.AllowDBNull = true;
                this._DocumentNumberColumn.Caption = "Numero fattura";
                this._DocumentNumberColumn.DefaultValue = null;
                this._DocumentNumberColumn.MaxLength = 20;
			}
			if ((this._TaxableAmountColumn != null)) {
                this._TaxableAmountColumn.AllowDBNull = true;
                this._TaxableAmountColumn.Caption = "Imponibile/Importo";
                this._TaxableAmountColumn.DefaultValue = global::BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
			}
			if ((this._AmountConfirmationColumn != null)) {
                this._AmountConfirmationColumn.AllowDBNull = true;
                this._AmountConfirmationColumn.Caption = "Conferma importo";
                this._AmountConfirmationColumn.DefaultValue = global::BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			}
			if ((this._DocumentDateColumn != null)) {
                this._DocumentDateColumn.AllowDBNull = true;
                this._DocumentDateColumn.Caption = "Data documento/fattura";
                this._DocumentDateColumn.DefaultValue = null;
			}
			if ((this._RecordingDateColumn != null)) {
                this._RecordingDateColumn.AllowDBNull = true;
                this._RecordingDateColumn.Caption = "Data registrazione fattura";
                this._RecordingDateColumn.DefaultValue = null;
			}
			if ((this._BirthCityColumn != null)) {
                this._BirthCityColumn.AllowDBNull = true;
                this._BirthCityColumn.Caption = "Comune o stato estero di nascita";
                this._BirthCityColumn.DefaultValue = null;
                this._BirthCityColumn.MaxLength = 75;
			}
			if ((this._LegalAddressColumn != null)) {
                this._LegalAddressColumn.AllowDBNull = true;
                this._LegalAddressColumn.Caption = "Indirizzo estero della sede legale";
                this._LegalAddressColumn.DefaultValue = null;
                this._LegalAddressColumn.MaxLength = 150;
			}
			if ((this._LegalCityColumn != null)) {
                this._LegalCityColumn.AllowDBNull = true;
                this._LegalCityColumn.Caption = "Città estera della sede legale";
                this._LegalCityColumn.DefaultValue = null;
                this._LegalCityColumn.MaxLength = 75;
			}
			if ((this._ReceiptColumn != null)) {
                this._ReceiptColumn.AllowDBNull = true;
                this._ReceiptColumn.Caption = "Scontrino";
                this._ReceiptColumn.DefaultValue = global::BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			}
			if ((this._LegalStateCodeColumn != null)) {
                this._LegalStateCodeColumn.AllowDBNull = true;
                this._LegalStateCodeColumn.Caption = "Cod. stato estero della sede legale";
                this._LegalStateCodeColumn.DefaultValue = null;
                this._LegalStateCodeColumn.MaxLength = 3;
			}
			if ((this._ForeignStateCodeColumn != null)) {
                this._ForeignStateCodeColumn.AllowDBNull = true;
                this._ForeignStateCodeColumn.Caption = "Cod. stato estero del domicilio";
                this._ForeignStateCodeColumn.DefaultValue = null;
                this._ForeignStateCodeColumn.MaxLength = 3;
			}
			if ((this._RentTypeColumn != null)) {
                this._RentTypeColumn.AllowDBNull = true;
                this._RentTypeColumn.Caption = "Noleggio";
                this._RentTypeColumn.DefaultValue = global::System.Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType.No_noleggio_leasing);
			}
			if ((this._CustSupplCodeColumn != null)) {
                this._CustSupplCodeColumn.AllowDBNull = true;
                this._CustSupplCodeColumn.Caption = "Codice cli/for";
                this._CustSupplCodeColumn.DefaultValue = null;
                this._CustSupplCodeColumn.MaxLength = 13;
			}
			if ((this._CustSupplTypeColumn != null)) {
                this._CustSupplTypeColumn.AllowDBNull = true;
                this._CustSupplTypeColumn.Caption = "Tipo cli/for";
                this._CustSupplTypeColumn.DefaultValue = global::System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Customer);
			}
			if ((this._VATCodeColumn != null)) {
                this._VATCodeColumn.AllowDBNull = true;
                this._VATCodeColumn.Caption = "Codice identificativo IVA";
                this._VATCodeColumn.DefaultValue = null;
                this._VATCodeColumn.MaxLength = 30;
			}
			if ((this._OrigCustSupplCodeColumn != null)) {
                this._OrigCustSupplCodeColumn.AllowDBNull = true;
                this._OrigCustSupplCodeColumn.Caption = "Codice cli/for originario";
                this._OrigCustSupplCodeColumn.DefaultValue = null;
                this._OrigCustSupplCodeColumn.MaxLength = 13;
			}
			if ((this._CustomerSupplier_PhysicalPersonColumn != null)) {
                this._CustomerSupplier_PhysicalPersonColumn.AllowDBNull = true;
                this._CustomerSupplier_PhysicalPersonColumn.Caption = "Persona fisica";
			}
			if ((this._CustomerSupplier_CompanyNameColumn != null)) {
                this._CustomerSupplier_CompanyNameColumn.AllowDBNull = true;
                this._CustomerSupplier_CompanyNameColumn.Caption = "Ragione sociale";
			}
			if ((this._CustomerSupplier_BirthCityColumn != null)) {
                this._CustomerSupplier_BirthCityColumn.AllowDBNull = true;
                this._CustomerSupplier_BirthCityColumn.Caption = "Località di nascita";
			}
			if ((this._CustomerSupplier_BirthDateColumn != null)) {
                this._CustomerSupplier_BirthDateColumn.AllowDBNull = true;
                this._CustomerSupplier_BirthDateColumn.Caption = "Data";
			}
			if ((this._CustomerSupplier_BirthProvinceColumn != null)) {
                this._CustomerSupplier_BirthProvinceColumn.AllowDBNull = true;
                this._CustomerSupplier_BirthProvinceColumn.Caption = "Provincia di nascita";
			}
			if ((this._CustomerSupplier_FamilyNameColumn != null)) {
                this._CustomerSupplier_FamilyNameColumn.AllowDBNull = true;
                this._CustomerSupplier_FamilyNameColumn.Caption = "Cognome";
			}
			if ((this._CustomerSupplier_FirstNameColumn != null)) {
                this._CustomerSupplier_FirstNameColumn.AllowDBNull = true;
                this._CustomerSupplier_FirstNameColumn.Caption = "Nome";
			}
			if ((this._CustomerSupplier_BirthISOCodeColumn != null)) {
                this._CustomerSupplier_BirthISOCodeColumn.AllowDBNull = true;
                this._CustomerSupplier_BirthISOCodeColumn.Caption = "Cod. ISO nazione";
			}
			if ((this._CustomerSupplier_FiscalAddressColumn != null)) {
                this._CustomerSupplier_FiscalAddressColumn.AllowDBNull = true;
                this._CustomerSupplier_FiscalAddressColumn.Caption = "Indirizzo domicilio fiscale";
			}
			if ((this._CustomerSupplier_FiscalAddressCityColumn != null)) {
                this._CustomerSupplier_FiscalAddressCityColumn.AllowDBNull = true;
                this._CustomerSupplier_FiscalAddressCityColumn.Caption = "Località domicilio fiscale";
			}
			if ((this._CustomerSupplier_FiscalAddressISOCodeColumn != null)) {
                this._CustomerSupplier_FiscalAddressISOCodeColumn.AllowDBNull = true;
                this._CustomerSupplier_FiscalAddressISOCodeColumn.Caption = "Codice ISO";
			}
			if ((this._CustomerSupplier_CityColumn != null)) {
                this._CustomerSupplier_CityColumn.AllowDBNull = true;
                this._CustomerSupplier_CityColumn.Caption = "Località di residenza";
			}
			if ((this._CustomerSupplier_AddressColumn != null)) {
                this._CustomerSupplier_AddressColumn.AllowDBNull = true;
                this._CustomerSupplier_AddressColumn.Caption = "Indirizzo residenza";
			}
			if ((this._CustomerSupplier_ResidenceISOCodeColumn != null)) {
                this._CustomerSupplier_ResidenceISOCodeColumn.AllowDBNull = true;
                this._CustomerSupplier_ResidenceISOCodeColumn.Caption = "Codice ISO";
			}
			if ((this._CustomerSupplier_ISOCodeColumn != null)) {
                this._CustomerSupplier_ISOCodeColumn.AllowDBNull = true;
                this._CustomerSupplier_ISOCodeColumn.Caption = "Cod. ISO nazione";
			}
			if ((this._CustomerSupplier_DeputyFamilyNameColumn != null)) {
                this._CustomerSupplier_DeputyFamilyNameColumn.AllowDBNull = true;
                this._CustomerSupplier_DeputyFamilyNameColumn.Caption = "Cognome";
			}
			if ((this._CustomerSupplier_DeputyFirstNameColumn != null)) {
                this._CustomerSupplier_DeputyFirstNameColumn.AllowDBNull = true;
                this._CustomerSupplier_DeputyFirstNameColumn.Caption = "Nome";
			}
			if ((this._CustomerSupplier_DeputyBirthDateColumn != null)) {
                this._CustomerSupplier_DeputyBirthDateColumn.AllowDBNull = true;
                this._CustomerSupplier_DeputyBirthDateColumn.Caption = "Data di nascita";
			}
			if ((this._CustomerSupplier_DeputyBirthCityColumn != null)) {
                this._CustomerSupplier_DeputyBirthCityColumn.AllowDBNull = true;
                this._CustomerSupplier_DeputyBirthCityColumn.Caption = "Località di nascita";
			}
			if ((this._CustomerSupplier_DeputyBirthProvinceColumn != null)) {
                this._CustomerSupplier_DeputyBirthProvinceColumn.AllowDBNull = true;
                this._CustomerSupplier_DeputyBirthProvinceColumn.Caption = "Provincia di nascita";
			}
			if ((this._CustomerSupplier_DeputyISOCodeColumn != null)) {
                this._CustomerSupplier_DeputyISOCodeColumn.AllowDBNull = true;
                this._CustomerSupplier_DeputyISOCodeColumn.Caption = "Cod. ISO stato estero";
			}
			if ((this._CustomerSupplier_C3SubjectTypeColumn != null)) {
                this._CustomerSupplier_C3SubjectTypeColumn.AllowDBNull = true;
                this._CustomerSupplier_C3SubjectTypeColumn.Caption = "Com. 3000 euro";
			}
			if ((this._CustomerSupplier_VATRegNoColumn != null)) {
                this._CustomerSupplier_VATRegNoColumn.AllowDBNull = true;
                this._CustomerSupplier_VATRegNoColumn.Caption = "Partita IVA";
			}
			if ((this._CustomerSupplier_FiscalCodeColumn != null)) {
                this._CustomerSupplier_FiscalCodeColumn.AllowDBNull = true;
                this._CustomerSupplier_FiscalCodeColumn.Caption = "Codice fiscale";
			}
			if ((this._CustomerSupplier_ForeignFiscalCodeColumn != null)) {
                this._CustomerSupplier_ForeignFiscalCodeColumn.AllowDBNull = true;
                this._CustomerSupplier_ForeignFiscalCodeColumn.Caption = "Codice fiscale estero";
			}
			if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
			}
		}
        
        /// <summary>
        /// Aggiunge eventuali colonne non legate ai campi della tabella
        /// </summary>
        public override void AddUnboundColumns() {
        }
        
        /// <summary>
        /// Aggiunge eventuali colonne legate a campi della tabella
        /// </summary>
        public override void AddBoundColumns() {
			this._MadeDateColumn = new global::System.Data.DataColumn("MadeDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new global::System.Data.DataColumn("MadeUser", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._UpdateDateColumn = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new global::System.Data.DataColumn("UpdateUser", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._CompanyCodeColumn = new global::System.Data.DataColumn("CompanyCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CompanyCodeColumn);
			this._CompanyNameColumn = new global::System.Data.DataColumn("CompanyName", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CompanyNameColumn);
			this._SourceApplTypeColumn = new global::System.Data.DataColumn("SourceApplType", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._SourceApplTypeColumn);
			this._SupplyProgrColumn = new global::System.Data.DataColumn("SupplyProgr", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._SupplyProgrColumn);
			this._SupplyRowProgrColumn = new global::System.Data.DataColumn("SupplyRowProgr", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._SupplyRowProgrColumn);
			this._VATAmountColumn = new global::System.Data.DataColumn("VATAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._VATAmountColumn);
			this._VATYearColumn = new global::System.Data.DataColumn("VATYear", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._VATYearColumn);
			this._FamilyNameColumn = new global::System.Data.DataColumn("FamilyName", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._FamilyNameColumn);
			this._FirstNameColumn = new global::System.Data.DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._FirstNameColumn);
			this._BirthDateColumn = new global::System.Data.DataColumn("BirthDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._BirthDateColumn);
			this._BirthProvinceColumn = new global::System.Data.DataColumn("BirthProvince", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._BirthProvinceColumn);
			this._DocumentNumberColumn = new global::System.Data.DataColumn("DocumentNumber", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._DocumentNumberColumn);
			this._TaxableAmountColumn = new global::System.Data.DataColumn("TaxableAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._TaxableAmountColumn);
			this._AmountConfirmationColumn = new global::System.Data.DataColumn("AmountConfirmation", typeof(bool), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._AmountConfirmationColumn);
			this._DocumentDateColumn = new global::System.Data.DataColumn("DocumentDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._DocumentDateColumn);
			this._RecordingDateColumn = new global::System.Data.DataColumn("RecordingDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._RecordingDateColumn);
			this._BirthCityColumn = new global::System.Data.DataColumn("BirthCity", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._BirthCityColumn);
			this._LegalAddressColumn = new global::System.Data.DataColumn("LegalAddress", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._LegalAddressColumn);
			this._LegalCityColumn = new global::System.Data.DataColumn("LegalCity", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._LegalCityColumn);
			this._ReceiptColumn = new global::System.Data.DataColumn("Receipt", typeof(bool), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._ReceiptColumn);
			this._LegalStateCodeColumn = new global::System.Data.DataColumn("LegalStateCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._LegalStateCodeColumn);
			this._ForeignStateCodeColumn = new global::System.Data.DataColumn("ForeignStateCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._ForeignStateCodeColumn);
			this._RentTypeColumn = new global::System.Data.DataColumn("RentType", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._RentTypeColumn);
			this._CustSupplCodeColumn = new global::System.Data.DataColumn("CustSupplCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustSupplCodeColumn);
			this._CustSupplTypeColumn = new global::System.Data.DataColumn("CustSupplType", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustSupplTypeColumn);
			this._VATCodeColumn = new global::System.Data.DataColumn("VATCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._VATCodeColumn);
			this._OrigCustSupplCodeColumn = new global::System.Data.DataColumn("OrigCustSupplCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._OrigCustSupplCodeColumn);
			this._VersionColumn = new global::System.Data.DataColumn("Version", typeof(byte[]), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			this._CustomerSupplier_PhysicalPersonColumn = new global::System.Data.DataColumn("CustomerSupplier_PhysicalPerson", typeof(bool), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_PhysicalPersonColumn);
			this._CustomerSupplier_CompanyNameColumn = new global::System.Data.DataColumn("CustomerSupplier_CompanyName", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_CompanyNameColumn);
			this._CustomerSupplier_BirthCityColumn = new global::System.Data.DataColumn("CustomerSupplier_BirthCity", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_BirthCityColumn);
			this._CustomerSupplier_BirthDateColumn = new global::System.Data.DataColumn("CustomerSupplier_BirthDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_BirthDateColumn);
			this._CustomerSupplier_BirthProvinceColumn = new global::System.Data.DataColumn("CustomerSupplier_BirthProvince", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_BirthProvinceColumn);
			this._CustomerSupplier_FamilyNameColumn = new global::System.Data.DataColumn("CustomerSupplier_FamilyName", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_FamilyNameColumn);
			this._CustomerSupplier_FirstNameColumn = new global::System.Data.DataColumn("CustomerSupplier_FirstName", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_FirstNameColumn);
			this._CustomerSupplier_BirthISOCodeColumn = new global::System.Data.DataColumn("CustomerSupplier_BirthISOCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_BirthISOCodeColumn);
			this._CustomerSupplier_FiscalAddressColumn = new global::System.Data.DataColumn("CustomerSupplier_FiscalAddress", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_FiscalAddressColumn);
			this._CustomerSupplier_FiscalAddressCityColumn = new global::System.Data.DataColumn("CustomerSupplier_FiscalAddressCity", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_FiscalAddressCityColumn);
			this._CustomerSupplier_FiscalAddressISOCodeColumn = new global::System.Data.DataColumn("CustomerSupplier_FiscalAddressISOCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_FiscalAddressISOCodeColumn);
			this._CustomerSupplier_CityColumn = new global::System.Data.DataColumn("CustomerSupplier_City", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_CityColumn);
			this._CustomerSupplier_AddressColumn = new global::System.Data.DataColumn("CustomerSupplier_Address", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_AddressColumn);
			this._CustomerSupplier_ResidenceISOCodeColumn = new global::System.Data.DataColumn("CustomerSupplier_ResidenceISOCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_ResidenceISOCodeColumn);
			this._CustomerSupplier_ISOCodeColumn = new global::System.Data.DataColumn("CustomerSupplier_ISOCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_ISOCodeColumn);
			this._CustomerSupplier_DeputyFamilyNameColumn = new global::System.Data.DataColumn("CustomerSupplier_DeputyFamilyName", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_DeputyFamilyNameColumn);
			this._CustomerSupplier_DeputyFirstNameColumn = new global::System.Data.DataColumn("CustomerSupplier_DeputyFirstName", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_DeputyFirstNameColumn);
			this._CustomerSupplier_DeputyBirthDateColumn = new global::System.Data.DataColumn("CustomerSupplier_DeputyBirthDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_DeputyBirthDateColumn);
			this._CustomerSupplier_DeputyBirthCityColumn = new global::System.Data.DataColumn("CustomerSupplier_DeputyBirthCity", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_DeputyBirthCityColumn);
			this._CustomerSupplier_DeputyBirthProvinceColumn = new global::System.Data.DataColumn("CustomerSupplier_DeputyBirthProvince", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_DeputyBirthProvinceColumn);
			this._CustomerSupplier_DeputyISOCodeColumn = new global::System.Data.DataColumn("CustomerSupplier_DeputyISOCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_DeputyISOCodeColumn);
			this._CustomerSupplier_C3SubjectTypeColumn = new global::System.Data.DataColumn("CustomerSupplier_C3SubjectType", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_C3SubjectTypeColumn);
			this._CustomerSupplier_VATRegNoColumn = new global::System.Data.DataColumn("CustomerSupplier_VATRegNo", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_VATRegNoColumn);
			this._CustomerSupplier_FiscalCodeColumn = new global::System.Data.DataColumn("CustomerSupplier_FiscalCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_FiscalCodeColumn);
			this._CustomerSupplier_ForeignFiscalCodeColumn = new global::System.Data.DataColumn("CustomerSupplier_ForeignFiscalCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_ForeignFiscalCodeColumn);
		}
        
        public static global::System.Xml.Schema.XmlSchemaComplexType GetSPFileRowsFNDataTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            SPFileCommunicationDataSet ds = new SPFileCommunicationDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "SPFileRowsFN";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }
        
        public SPFileRowsFNRow NewSPFileRowsFNRow() {
            return ((SPFileRowsFNRow)(this.NewRow()));
        }

        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
			return new SPFileRowsFNRow(builder);
        }
        
        public void AddSPFileRowsFNRow(SPFileRowsFNRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveSPFileRowsFNRow(SPFileRowsFNRow row) {
            this.Rows.Remove(row);
        }

        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SPFileRowsFNRowChanging != null)) {
                this.SPFileRowsFNRowChanging(this, new SPFileRowsFNRowChangeEventArgs(((SPFileRowsFNRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.SPFileRowsFNRowChanged != null)) {
                this.SPFileRowsFNRowChanged(this, new SPFileRowsFNRowChangeEventArgs(((SPFileRowsFNRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SPFileRowsFNRowDeleting != null)) {
                this.SPFileRowsFNRowDeleting(this, new SPFileRowsFNRowChangeEventArgs(((SPFileRowsFNRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SPFileRowsFNRowDeleted != null)) {
                this.SPFileRowsFNRowDeleted(this, new SPFileRowsFNRowChangeEventArgs(((SPFileRowsFNRow)(e.Row)), e.Action));
            }
        }
        
        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.SPFileRowsFNColumnChanging != null)) {
                this.SPFileRowsFNColumnChanging(this, ((SPFileRowsFNColumnChangeEventArgs)(e)));
            }
        }
        
        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.SPFileRowsFNColumnChanged != null)) {
                this.SPFileRowsFNColumnChanged(this, ((SPFileRowsFNColumnChangeEventArgs)(e)));
            }
        }
    }
}
