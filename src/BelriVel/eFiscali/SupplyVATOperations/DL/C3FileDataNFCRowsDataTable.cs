/*
 * Defines a typed ADO.NET table whose rows carry company and year, a person's or company's
 * identity and birth data, foreign address and state codes, invoice and operation data, four
 * decimal amounts, audit fields and a byte-array version. InitClass builds the schema in a fixed
 * order. AddBoundColumns creates every DataColumn and stores it in a matching field.
 * ConfigureColumns then sets nullability, captions, defaults and string lengths on those fields,
 * and InitKeys sets the composite key SupplyProgr plus SupplyRowProgr. InitVars instead re-reads
 * the fields by name from columns already present, and NullVars clears them. Row and column
 * notifications from the base class are re-raised as typed events, and a static method supplies
 * the XML schema used when the table is serialized.
 */
#pragma warning disable 1591

namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetC3FileDataNFCRowsDataTableSchema")]
    public class C3FileDataNFCRowsDataTable : global::BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable
    {

        /// <summary>
        /// Each column field below is set either by AddBoundColumns, which creates the column, or
        /// by InitVars, which looks it up by name; NullVars sets all of them back to null. The
        /// Columns indexer returns null for a name it does not contain, so a field can stay null
        /// after InitVars, which is why ConfigureColumns tests each field before touching it.
        /// </summary>
        private global::System.Data.DataColumn _CompanyCodeColumn;

        private global::System.Data.DataColumn _VATYearColumn;

        private global::System.Data.DataColumn _FamilyNameColumn;
        private global::System.Data.DataColumn _FirstNameColumn;
        private global::System.Data.DataColumn _BirthDateColumn;
        private global::System.Data.DataColumn _BirthCityColumn;
        private global::System.Data.DataColumn _BirthProvinceColumn;
        /// <summary>
        /// SupplyProgr and the SupplyRowProgr field below are the two columns that InitKeys names
        /// as the primary key.
        /// </summary>
        private global::System.Data.DataColumn _SupplyProgrColumn;

        private global::System.Data.DataColumn _SupplyRowProgrColumn;

        private global::System.Data.DataColumn _OperationDateColumn;

        private global::System.Data.DataColumn _TaxableTypeColumn;
        private global::System.Data.DataColumn _CustSupplCodeColumn;
        private global::System.Data.DataColumn _CompanyNameColumn;
        private global::System.Data.DataColumn _MadeDateColumn;
        private global::System.Data.DataColumn _MadeUserColumn;
        private global::System.Data.DataColumn _UpdateDateColumn;
        private global::System.Data.DataColumn _UpdateUserColumn;
        private global::System.Data.DataColumn _FiscalAddressColumn;
        private global::System.Data.DataColumn _FiscalAddressCityColumn;
        private global::System.Data.DataColumn _ForeignStateCode2Column;
        private global::System.Data.DataColumn _ForeignStateCodeColumn;
        private global::System.Data.DataColumn _InvoiceNumberColumn;
        private global::System.Data.DataColumn _PaymentTypeColumn;
        private global::System.Data.DataColumn _OperationTypeColumn;
        private global::System.Data.DataColumn _SourceApplTypeColumn;
        private global::System.Data.DataColumn _VATAmountColumn;
        private global::System.Data.DataColumn _TaxableAmountColumn;
        private global::System.Data.DataColumn _FinalVATAmountColumn;
        private global::System.Data.DataColumn _FinalTaxableAmountColumn;
        private global::System.Data.DataColumn _CustSupplTypeColumn;
        /// <summary>
        /// The only byte-array column; ConfigureColumns gives it neither a caption nor a default.
        /// </summary>
        private global::System.Data.DataColumn _VersionColumn;
        /// <summary>
        /// The six CustomerSupplier_ fields get captions and nullability in ConfigureColumns; of
        /// them, only the physical-person flag also gets a default value.
        /// </summary>
        private global::System.Data.DataColumn _CustomerSupplier_PhysicalPersonColumn;
        private global::System.Data.DataColumn _CustomerSupplier_FiscalAddressISOCodeColumn;
        private global::System.Data.DataColumn _CustomerSupplier_BirthISOCodeColumn;
        private global::System.Data.DataColumn _CustomerSupplier_CompanyNameColumn;
        private global::System.Data.DataColumn _CustomerSupplier_ResidenceISOCodeColumn;
        private global::System.Data.DataColumn _CustomerSupplier_ISOCodeColumn;


        /// <summary>
        /// Names the table C3FileDataNFCRows; that string must stay equal to the fixed
        /// tableTypeName attribute written by GetC3FileDataNFCRowsDataTableSchema.
        /// </summary>
        public C3FileDataNFCRowsDataTable() : 
                base("C3FileDataNFCRows")
        {
        }
        
        /// <summary>
        /// Hands an existing DataTable to the base class; this constructor assigns none of the
        /// column fields itself, so they depend on InitVars or AddBoundColumns running.
        /// </summary>
        protected internal C3FileDataNFCRowsDataTable(global::System.Data.DataTable table) :
            base(table)
        {
        }

        /// <summary>
        /// Serialization constructor for the Serializable attribute; all restoring of state is left
        /// to the base class, and no column field is assigned here.
        /// </summary>
        protected internal C3FileDataNFCRowsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }

        /// <summary>
        /// Uses the same table name as the parameterless constructor and passes doInitClass to the
        /// base class unchanged.
        /// </summary>
        public C3FileDataNFCRowsDataTable(bool doInitClass) :
            base("C3FileDataNFCRows", doInitClass)
        {
        }

        /// <summary>
        /// Returns the row at a zero-based position in Rows, cast to the typed row class; the cast
        /// holds for rows this table creates, since NewRowFromBuilder builds each of them as
        /// C3FileDataNFCRowsRow. A position outside 0 to Count-1 throws from the Rows indexer, e.g.
        /// rowNumber 3 on a table holding three rows.
        /// </summary>
        public C3FileDataNFCRowsRow this[int rowNumber] {
            get {
                return ((C3FileDataNFCRowsRow)(this.Rows[rowNumber]));
            }
        }
        
		/// <summary>
		/// Casts the base class's CurrentEntityDataSet to the communication DataSet type; a null
		/// reference comes back as null, while a DataSet of another type makes the explicit cast
		/// throw InvalidCastException.
		/// </summary>
		public global::BelriVel.eFiscali.SupplyVATOperations.DL.C3FileCommunicationDataSet ActualDataSet
		{
			get
			{
				return (global::BelriVel.eFiscali.SupplyVATOperations.DL.C3FileCommunicationDataSet)this.CurrentEntityDataSet;
			}
		}
		

/// <summary>
/// These read-only properties hand out the cached column fields unchanged, so each returns null
/// whenever its field is null, for example after NullVars or before the columns have been bound.
/// </summary>
public global::System.Data.DataColumn CompanyCodeColumn {
			get {
				return _CompanyCodeColumn;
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
		public global::System.Data.DataColumn BirthCityColumn {
			get {
				return _BirthCityColumn;
			}
		}
		public global::System.Data.DataColumn BirthProvinceColumn {
			get {
				return _BirthProvinceColumn;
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
		public global::System.Data.DataColumn OperationDateColumn {
			get {
				return _OperationDateColumn;
			}
		}
		public global::System.Data.DataColumn TaxableTypeColumn {
			get {
				return _TaxableTypeColumn;
			}
		}
		public global::System.Data.DataColumn CustSupplCodeColumn {
			get {
				return _CustSupplCodeColumn;
			}
		}
		public global::System.Data.DataColumn CompanyNameColumn {
			get {
				return _CompanyNameColumn;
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
		public global::System.Data.DataColumn FiscalAddressColumn {
			get {
				return _FiscalAddressColumn;
			}
		}
		public global::System.Data.DataColumn FiscalAddressCityColumn {
			get {
				return _FiscalAddressCityColumn;
			}
		}
		public global::System.Data.DataColumn ForeignStateCode2Column {
			get {
				return _ForeignStateCode2Column;
			}
		}
		public global::System.Data.DataColumn ForeignStateCodeColumn {
			get {
				return _ForeignStateCodeColumn;
			}
		}
		public global::System.Data.DataColumn InvoiceNumberColumn {
			get {
				return _InvoiceNumberColumn;
			}
		}
		public global::System.Data.DataColumn PaymentTypeColumn {
			get {
				return _PaymentTypeColumn;
			}
		}
		public global::System.Data.DataColumn OperationTypeColumn {
			get {
				return _OperationTypeColumn;
			}
		}
		public global::System.Data.DataColumn SourceApplTypeColumn {
			get {
				return _SourceApplTypeColumn;
			}
		}
		public global::System.Data.DataColumn VATAmountColumn {
			get {
				return _VATAmountColumn;
			}
		}
		public global::System.Data.DataColumn TaxableAmountColumn {
			get {
				return _TaxableAmountColumn;
			}
		}
		public global::System.Data.DataColumn FinalVATAmountColumn {
			get {
				return _FinalVATAmountColumn;
			}
		}
		public global::System.Data.DataColumn FinalTaxableAmountColumn {
			get {
				return _FinalTaxableAmountColumn;
			}
		}
		public global::System.Data.DataColumn CustSupplTypeColumn {
			get {
				return _CustSupplTypeColumn;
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
		public global::System.Data.DataColumn CustomerSupplier_FiscalAddressISOCodeColumn {
			get {
				return _CustomerSupplier_FiscalAddressISOCodeColumn;
			}
		}
		public global::System.Data.DataColumn CustomerSupplier_BirthISOCodeColumn {
			get {
				return _CustomerSupplier_BirthISOCodeColumn;
			}
		}
		public global::System.Data.DataColumn CustomerSupplier_CompanyNameColumn {
			get {
				return _CustomerSupplier_CompanyNameColumn;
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

        /// <summary>
        /// Typed row events; the OnRow overrides below raise them after the base class has handled
        /// the same notification, wrapping the row and action in
        /// C3FileDataNFCRowsRowChangeEventArgs.
        /// </summary>
        public event C3FileDataNFCRowsRowChangeEventHandler C3FileDataNFCRowsRowChanging;
        
        public event C3FileDataNFCRowsRowChangeEventHandler C3FileDataNFCRowsRowChanged;
        
        public event C3FileDataNFCRowsRowChangeEventHandler C3FileDataNFCRowsRowDeleting;
        
        public event C3FileDataNFCRowsRowChangeEventHandler C3FileDataNFCRowsRowDeleted;

		/// <summary>
		/// Typed column events, raised from FireColumnChanging and FireColumnChanged with the base
		/// argument cast to the typed argument class.
		/// </summary>
		public event C3FileDataNFCRowsColumnChangeEventHandler C3FileDataNFCRowsColumnChanging;
        
        public event C3FileDataNFCRowsColumnChangeEventHandler C3FileDataNFCRowsColumnChanged;
        
        /// <summary>
        /// Returns a fresh instance of this class so that base operations that build a new table of
        /// the same kind, such as DataTable.Clone and Copy, produce this typed table rather than a
        /// plain DataTable.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() 
        {
            return new C3FileDataNFCRowsDataTable();
        }
        
        /// <summary>
        /// Reports the typed row class to DataTable; it must name the same class that
        /// NewRowFromBuilder actually constructs, so the two change together.
        /// </summary>
        protected override global::System.Type GetRowType()
        {
            return typeof(global::BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataNFCRowsRow);
        }
        
		/// <summary>
		/// Runs the base key setup first and then names the key columns by string, so both columns
		/// must already be in Columns when this runs, which is why InitClass calls it last. The key
		/// is the pair, so rows (5, 1) and (5, 2) have different keys although they share
		/// SupplyProgr 5.
		/// </summary>
		public override void InitKeys()
		{
			base.InitKeys();
			this.SetPrimaryKeys(new string[]{"SupplyProgr","SupplyRowProgr"});
		}

		/// <summary>
		/// Rebinds every column field to a column already in the table, looked up by name, without
		/// creating any; a name that is not present leaves its field null, and ConfigureColumns
		/// then skips that column. These names must match the ones used in AddBoundColumns.
		/// </summary>
		public override void InitVars()
		{
			this._CompanyCodeColumn = base.Columns["CompanyCode"];
			this._VATYearColumn = base.Columns["VATYear"];
			this._FamilyNameColumn = base.Columns["FamilyName"];
		this._FirstNameColumn = base.Columns["FirstName"];
		this._BirthDateColumn = base.Columns["BirthDate"];
		this._BirthCityColumn = base.Columns["BirthCity"];
		this._BirthProvinceColumn = base.Columns["BirthProvince"];
		this._SupplyProgrColumn = base.Columns["SupplyProgr"];
		this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
			this._OperationDateColumn = base.Columns["OperationDate"];
			this._TaxableTypeColumn = base.Columns["TaxableType"];
		this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
		this._CompanyNameColumn = base.Columns["CompanyName"];
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._FiscalAddressColumn = base.Columns["FiscalAddress"];
			this._FiscalAddressCityColumn = base.Columns["FiscalAddressCity"];
			this._ForeignStateCode2Column = base.Columns["ForeignStateCode2"];
			this._ForeignStateCodeColumn = base.Columns["ForeignStateCode"];
			this._InvoiceNumberColumn = base.Columns["InvoiceNumber"];
			this._PaymentTypeColumn = base.Columns["PaymentType"];
			this._OperationTypeColumn = base.Columns["OperationType"];
			this._SourceApplTypeColumn = base.Columns["SourceApplType"];
			this._VATAmountColumn = base.Columns["VATAmount"];
			this._TaxableAmountColumn = base.Columns["TaxableAmount"];
			this._FinalVATAmountColumn = base.Columns["FinalVATAmount"];
			this._FinalTaxableAmountColumn = base.Columns["FinalTaxableAmount"];
			this._CustSupplTypeColumn = base.Columns["CustSupplType"];
			this._VersionColumn = base.Columns["Version"];
			this._CustomerSupplier_PhysicalPersonColumn = base.Columns["CustomerSupplier_PhysicalPerson"];
			this._CustomerSupplier_FiscalAddressISOCodeColumn = base.Columns["CustomerSupplier_FiscalAddressISOCode"];
			this._CustomerSupplier_BirthISOCodeColumn = base.Columns["CustomerSupplier_BirthISOCode"];
		this._CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];
			this._CustomerSupplier_ResidenceISOCodeColumn = base.Columns["CustomerSupplier_ResidenceISOCode"];
			this._CustomerSupplier_ISOCodeColumn = base.Columns["CustomerSupplier_ISOCode"];
		}
		
		/// <summary>
		/// Drops the cached references to all 37 column fields without removing any column from the
		/// table; afterwards every typed column property returns null until InitVars or
		/// AddBoundColumns runs again.
		/// </summary>
		public override void NullVars() 
		{
			this._CompanyCodeColumn = null;
			this._VATYearColumn = null;
			this._FamilyNameColumn = null;
			this._FirstNameColumn = null;
			this._BirthDateColumn = null;
			this._BirthCityColumn = null;
			this._BirthProvinceColumn = null;
			this._SupplyProgrColumn = null;
			this._SupplyRowProgrColumn = null;
			this._OperationDateColumn = null;
			this._TaxableTypeColumn = null;
			this._CustSupplCodeColumn = null;
			this._CompanyNameColumn = null;
			this._MadeDateColumn = null;
			this._MadeUserColumn = null;
			this._UpdateDateColumn = null;
			this._UpdateUserColumn = null;
			this._FiscalAddressColumn = null;
			this._FiscalAddressCityColumn = null;
			this._ForeignStateCode2Column = null;
			this._ForeignStateCodeColumn = null;
			this._InvoiceNumberColumn = null;
			this._PaymentTypeColumn = null;
			this._OperationTypeColumn = null;
			this._SourceApplTypeColumn = null;
			this._VATAmountColumn = null;
			this._TaxableAmountColumn = null;
			this._FinalVATAmountColumn = null;
			this._FinalTaxableAmountColumn = null;
			this._CustSupplTypeColumn = null;
			this._VersionColumn = null;
			this._CustomerSupplier_PhysicalPersonColumn = null;
			this._CustomerSupplier_FiscalAddressISOCodeColumn = null;
			this._CustomerSupplier_BirthISOCodeColumn = null;
			this._CustomerSupplier_CompanyNameColumn = null;
			this._CustomerSupplier_ResidenceISOCodeColumn = null;
			this._CustomerSupplier_ISOCodeColumn = null;
		}
		
		/// <summary>
		/// The order matters: columns must exist before ConfigureColumns can set their properties
		/// and before InitKeys can name them as keys. AddUnboundColumns has an empty body, so only
		/// the bound columns are added.
		/// </summary>
		public override void InitClass() 
		{
			this.AddUnboundColumns();
			this.AddBoundColumns();
			this.ConfigureColumns();
			this.InitKeys();
		}
		
		// DataColumn Configuration
		public override void ConfigureColumns() 
		{

			// Every block is guarded by a null test so configuration still works when InitVars
			// found only some of the columns. All columns are made nullable, and a DefaultValue of
			// null is stored by DataColumn as DBNull, so new rows start with the value missing.
			// MaxLength limits string columns: assigning a longer string throws, e.g. an
			// 11-character company code here.
			if ((this._CompanyCodeColumn != null)) {
				this._CompanyCodeColumn.AllowDBNull = true;
				this._CompanyCodeColumn.Caption = "Codice azienda";
				this._CompanyCodeColumn.DefaultValue = null;
				this._CompanyCodeColumn.MaxLength = 10;
			}
			
			// VATYear is an int column, so no MaxLength applies to it.
			if ((this._VATYearColumn != null)) {
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = "Anno";
				this._VATYearColumn.DefaultValue = null;
			}
			
			if ((this._FamilyNameColumn != null)) {
				this._FamilyNameColumn.AllowDBNull = true;
				this._FamilyNameColumn.Caption = "Cognome";
				this._FamilyNameColumn.DefaultValue = null;
				this._FamilyNameColumn.MaxLength = 24;
			}
			if ((this._FirstNameColumn != null)) {
				this._FirstNameColumn.AllowDBNull = true;
				this._FirstNameColumn.Caption = "Nome";
				this._FirstNameColumn.DefaultValue = null;
				this._FirstNameColumn.MaxLength = 20;
			}
			if ((this._BirthDateColumn != null)) {
				this._BirthDateColumn.AllowDBNull = true;
				this._BirthDateColumn.Caption = "Data di nascita";
				this._BirthDateColumn.DefaultValue = null;
			
			}
			if ((this._BirthCityColumn != null)) {
				this._BirthCityColumn.AllowDBNull = true;
				this._BirthCityColumn.Caption = "Comune o stato estero di nascita";
				this._BirthCityColumn.DefaultValue = null;
				this._BirthCityColumn.MaxLength = 40;
			}
			if ((this._BirthProvinceColumn != null)) {
				this._BirthProvinceColumn.AllowDBNull = true;
				this._BirthProvinceColumn.Caption = "Provincia di nascita";
				this._BirthProvinceColumn.DefaultValue = null;
				// At most two characters; assigning a three-character string to this column
				// throws.
				this._BirthProvinceColumn.MaxLength = 2;
			
			}
			// The key columns are marked nullable here like the others; InitKeys runs afterwards
			// and turns them into the primary key.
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
			
			if ((this._TaxableTypeColumn != null)) {
				this._TaxableTypeColumn.AllowDBNull = true;
				this._TaxableTypeColumn.Caption = "Tipologia imponibile";
				// Enumeration defaults are converted to their integer value because the column
				// type is int; a new row starts with the number of the Imponibile member.
				this._TaxableTypeColumn.DefaultValue = global::System.Convert.ToInt32(global::BelriVel.eFiscali.SupplyVATOperations.Enumerations.TaxableType.Imponibile);
			}
			if ((this._CustSupplCodeColumn != null)) {
				this._CustSupplCodeColumn.AllowDBNull = true;
				this._CustSupplCodeColumn.Caption = "Codice cli/for";
				this._CustSupplCodeColumn.DefaultValue = null;
				// The customer/supplier code accepts at most 13 characters.
				this._CustSupplCodeColumn.MaxLength = 13;
			}
			if ((this._CompanyNameColumn != null)) {
				this._CompanyNameColumn.AllowDBNull = true;
				this._CompanyNameColumn.Caption = "Denominazione";
				this._CompanyNameColumn.DefaultValue = null;
				this._CompanyNameColumn.MaxLength = 60;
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
			
			if ((this._UpdateUserColumn != null)) {
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = "Utente di modifica";
				this._UpdateUserColumn.DefaultValue = null;
			}
			
			if ((this._FiscalAddressColumn != null)) {
				this._FiscalAddressColumn.AllowDBNull = true;
				this._FiscalAddressColumn.Caption = "Indirizzo estero della sede legale";
				this._FiscalAddressColumn.DefaultValue = null;
				this._FiscalAddressColumn.MaxLength = 40;
			}
			if ((this._FiscalAddressCityColumn != null)) {
				this._FiscalAddressCityColumn.AllowDBNull = true;
				this._FiscalAddressCityColumn.Caption = "Città estera della sede legale";
				this._FiscalAddressCityColumn.DefaultValue = null;
				this._FiscalAddressCityColumn.MaxLength = 40;
			}
			if ((this._ForeignStateCode2Column != null)) {
				this._ForeignStateCode2Column.AllowDBNull = true;
				this._ForeignStateCode2Column.Caption = "Stato estero della sede legale";
				this._ForeignStateCode2Column.DefaultValue = null;
				// Both foreign state code columns accept at most three characters.
				this._ForeignStateCode2Column.MaxLength = 3;
			}
			if ((this._ForeignStateCodeColumn != null)) {
				this._ForeignStateCodeColumn.AllowDBNull = true;
				this._ForeignStateCodeColumn.Caption = "Stato estero del domicilio";
				this._ForeignStateCodeColumn.DefaultValue = null;
				this._ForeignStateCodeColumn.MaxLength = 3;
			}
			if ((this._InvoiceNumberColumn != null)) {
				this._InvoiceNumberColumn.AllowDBNull = true;
				this._InvoiceNumberColumn.Caption = "Numero fattura";
				this._InvoiceNumberColumn.DefaultValue = null;
				this._InvoiceNumberColumn.MaxLength = 15;
			}
			if ((this._PaymentTypeColumn != null)) {
				this._PaymentTypeColumn.AllowDBNull = true;
				this._PaymentTypeColumn.Caption = "Modalità di pagamento";
				// Defaults to the Importo_non_frazionato member, stored as int like the other
				// enumeration columns.
				this._PaymentTypeColumn.DefaultValue = global::System.Convert.ToInt32(global::BelriVel.eFiscali.SupplyVATOperations.Enumerations.PaymentType.Importo_non_frazionato);
			}
			if ((this._OperationTypeColumn != null)) {
				this._OperationTypeColumn.AllowDBNull = true;
				this._OperationTypeColumn.Caption = "Tipologia operazione";
				// Defaults to the Cessione_e_o_prestazione_effettuata member of C3OperationType,
				// again converted to int.
				this._OperationTypeColumn.DefaultValue = global::System.Convert.ToInt32(global::BelriVel.eFiscali.SupplyVATOperations.Enumerations.C3OperationType.Cessione_e_o_prestazione_effettuata);
			}
			if ((this._SourceApplTypeColumn != null)) {
				this._SourceApplTypeColumn.AllowDBNull = true;
				// No DefaultValue is assigned, so this int column keeps DataColumn's own default,
				// DBNull.
				this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
			}
			if ((this._VATAmountColumn != null)) {
					this._VATAmountColumn.AllowDBNull = true;
					this._VATAmountColumn.Caption = "Imposta";
					// The four decimal columns share a zero default written as text with a comma
					// and eight decimal places; AlrilixDecimal.Parse turns that text into the
					// value, so the string has to stay in a form that parser accepts.
					this._VATAmountColumn.DefaultValue = global::BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
				}
			if ((this._TaxableAmountColumn != null)) {
					this._TaxableAmountColumn.AllowDBNull = true;
					this._TaxableAmountColumn.Caption = "Importo netto IVA";
					this._TaxableAmountColumn.DefaultValue = global::BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
				}
			if ((this._FinalVATAmountColumn != null)) {
					this._FinalVATAmountColumn.AllowDBNull = true;
					this._FinalVATAmountColumn.Caption = "Imposta su totale operazione";
					this._FinalVATAmountColumn.DefaultValue = global::BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
				}
			if ((this._FinalTaxableAmountColumn != null)) {
					this._FinalTaxableAmountColumn.AllowDBNull = true;
					this._FinalTaxableAmountColumn.Caption = "Importo totale operazione";
					this._FinalTaxableAmountColumn.DefaultValue = global::BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
				}
				if ((this._CustSupplTypeColumn != null)) {
					this._CustSupplTypeColumn.AllowDBNull = true;
					this._CustSupplTypeColumn.Caption = "Tipo cli/for";
					// Defaults to the Cliente member of CustSupplType, the only enumeration
					// default here taken from the SharedObjects namespace.
					this._CustSupplTypeColumn.DefaultValue = global::System.Convert.ToInt32(global::BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Cliente);
				}
				if ((this._CustomerSupplier_PhysicalPersonColumn != null)) {
					this._CustomerSupplier_PhysicalPersonColumn.AllowDBNull = true;
					this._CustomerSupplier_PhysicalPersonColumn.Caption = "Persona fisica";
					// The physical-person flag defaults to the text False parsed by
					// AlrilixBool.Parse, so a new row starts as not a physical person.
					this._CustomerSupplier_PhysicalPersonColumn.DefaultValue = global::BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
				}
				if ((this._CustomerSupplier_FiscalAddressISOCodeColumn != null)) {
					this._CustomerSupplier_FiscalAddressISOCodeColumn.AllowDBNull = true;
					// This ISO code column and the four after it get only nullability and a
					// caption, with no MaxLength or default; two pairs share the captions Codice
					// ISO and Cod. ISO nazione, so a caption alone does not identify the column.
					this._CustomerSupplier_FiscalAddressISOCodeColumn.Caption = "Codice ISO";
				}
			if ((this._CustomerSupplier_BirthISOCodeColumn != null)) {
					this._CustomerSupplier_BirthISOCodeColumn.AllowDBNull = true;
					this._CustomerSupplier_BirthISOCodeColumn.Caption = "Cod. ISO nazione";
				}
				if ((this._CustomerSupplier_CompanyNameColumn != null)) {
					this._CustomerSupplier_CompanyNameColumn.AllowDBNull = true;
					this._CustomerSupplier_CompanyNameColumn.Caption = "Ragione sociale";
				}
				if ((this._CustomerSupplier_ResidenceISOCodeColumn != null)) {
					this._CustomerSupplier_ResidenceISOCodeColumn.AllowDBNull = true;
					this._CustomerSupplier_ResidenceISOCodeColumn.Caption = "Codice ISO";
				}
			if ((this._CustomerSupplier_ISOCodeColumn != null)) {
					this._CustomerSupplier_ISOCodeColumn.AllowDBNull = true;
					this._CustomerSupplier_ISOCodeColumn.Caption = "Cod. ISO nazione";
				}
				if ((this._VersionColumn != null)) {
					this._VersionColumn.AllowDBNull = true;
					// Version gets a null caption and a null default, which leaves new rows with
					// DBNull in it.
					this._VersionColumn.Caption = null;
					this._VersionColumn.DefaultValue = null;
				}
		}
		
		// UnboundColumns
		public override void AddUnboundColumns() 
		{
		}
		
		// BoundColumns
        public override void AddBoundColumns()
        {
			// Each column is created with its name, .NET type, no expression and element mapping,
			// stored in its field and appended to Columns, so the table's column order follows
			// these calls. Adding a name already present in Columns throws DuplicateNameException,
			// so this runs only once per table.
			this._CompanyCodeColumn = new global::System.Data.DataColumn("CompanyCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CompanyCodeColumn);
			this._VATYearColumn = new global::System.Data.DataColumn("VATYear", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._VATYearColumn);
			this._FamilyNameColumn = new global::System.Data.DataColumn("FamilyName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._FamilyNameColumn);
			this._FirstNameColumn = new global::System.Data.DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._FirstNameColumn);
			// Birth, operation, creation and update dates all use plain DateTime columns.
			this._BirthDateColumn = new global::System.Data.DataColumn("BirthDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._BirthDateColumn);
			this._BirthCityColumn = new global::System.Data.DataColumn("BirthCity", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._BirthCityColumn);
			this._BirthProvinceColumn = new global::System.Data.DataColumn("BirthProvince", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._BirthProvinceColumn);
			this._SupplyProgrColumn = new global::System.Data.DataColumn("SupplyProgr", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyProgrColumn);
			this._SupplyRowProgrColumn = new global::System.Data.DataColumn("SupplyRowProgr", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyRowProgrColumn);
			this._OperationDateColumn = new global::System.Data.DataColumn("OperationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._OperationDateColumn);
			this._TaxableTypeColumn = new global::System.Data.DataColumn("TaxableType", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._TaxableTypeColumn);
			this._CustSupplCodeColumn = new global::System.Data.DataColumn("CustSupplCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplCodeColumn);
			this._CompanyNameColumn = new global::System.Data.DataColumn("CompanyName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyNameColumn);
			this._MadeDateColumn = new global::System.Data.DataColumn("MadeDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			// Creation and update users are stored as int, not as strings.
			this._MadeUserColumn = new global::System.Data.DataColumn("MadeUser", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._UpdateDateColumn = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new global::System.Data.DataColumn("UpdateUser", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._FiscalAddressColumn = new global::System.Data.DataColumn("FiscalAddress", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalAddressColumn);
			this._FiscalAddressCityColumn = new global::System.Data.DataColumn("FiscalAddressCity", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalAddressCityColumn);
			this._ForeignStateCode2Column = new global::System.Data.DataColumn("ForeignStateCode2", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._ForeignStateCode2Column);
			this._ForeignStateCodeColumn = new global::System.Data.DataColumn("ForeignStateCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._ForeignStateCodeColumn);
			this._InvoiceNumberColumn = new global::System.Data.DataColumn("InvoiceNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._InvoiceNumberColumn);
			this._PaymentTypeColumn = new global::System.Data.DataColumn("PaymentType", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._PaymentTypeColumn);
			this._OperationTypeColumn = new global::System.Data.DataColumn("OperationType", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._OperationTypeColumn);
			this._SourceApplTypeColumn = new global::System.Data.DataColumn("SourceApplType", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._SourceApplTypeColumn);
			// The amounts use decimal columns, which the zero defaults in ConfigureColumns have to
			// suit.
			this._VATAmountColumn = new global::System.Data.DataColumn("VATAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._VATAmountColumn);
			this._TaxableAmountColumn = new global::System.Data.DataColumn("TaxableAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._TaxableAmountColumn);
			this._FinalVATAmountColumn = new global::System.Data.DataColumn("FinalVATAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._FinalVATAmountColumn);
			this._FinalTaxableAmountColumn = new global::System.Data.DataColumn("FinalTaxableAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._FinalTaxableAmountColumn);
			this._CustSupplTypeColumn = new global::System.Data.DataColumn("CustSupplType", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustSupplTypeColumn);
			// Version is stored as a byte array.
			this._VersionColumn = new global::System.Data.DataColumn("Version", typeof(global::System.Byte[]), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
			// The physical-person flag is the only bool column in the table.
			this._CustomerSupplier_PhysicalPersonColumn = new global::System.Data.DataColumn("CustomerSupplier_PhysicalPerson", typeof(bool), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_PhysicalPersonColumn);
			this._CustomerSupplier_FiscalAddressISOCodeColumn = new global::System.Data.DataColumn("CustomerSupplier_FiscalAddressISOCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_FiscalAddressISOCodeColumn);
			this._CustomerSupplier_BirthISOCodeColumn = new global::System.Data.DataColumn("CustomerSupplier_BirthISOCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_BirthISOCodeColumn);
			this._CustomerSupplier_CompanyNameColumn = new global::System.Data.DataColumn("CustomerSupplier_CompanyName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_CompanyNameColumn);
			this._CustomerSupplier_ResidenceISOCodeColumn = new global::System.Data.DataColumn("CustomerSupplier_ResidenceISOCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_ResidenceISOCodeColumn);
			this._CustomerSupplier_ISOCodeColumn = new global::System.Data.DataColumn("CustomerSupplier_ISOCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_ISOCodeColumn);
        }
		
		/// <summary>
		/// Named by the XmlSchemaProvider attribute on the class, so renaming it breaks XML
		/// serialization of the table. It adds the schema of a newly built
		/// C3FileCommunicationDataSet to the caller's set. The table is described as any number of
		/// XML Schema elements followed by one diffgram element, both processed laxly, plus two
		/// fixed attributes.
		/// </summary>
		public static global::System.Xml.Schema.XmlSchemaComplexType GetC3FileDataNFCRowsDataTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)
		{
			global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
			global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
			global::BelriVel.eFiscali.SupplyVATOperations.DL.C3FileCommunicationDataSet ds = new global::BelriVel.eFiscali.SupplyVATOperations.DL.C3FileCommunicationDataSet();
			// A new DataSet instance is created on every call, both to obtain its schema here and
			// to read its Namespace for the first attribute.
			xs.Add(ds.GetAlrilixSchemaSerializable());
			global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			// MinOccurs 0 with MaxOccurs decimal.MaxValue is how XmlSchemaParticle expresses an
			// unbounded count.
			any1.MinOccurs = new decimal(0);
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			// Exactly one diffgram element is required, since MaxOccurs keeps its default of one.
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
			attribute1.Name = "namespace";
			// Fixes the namespace attribute to the namespace of the DataSet whose schema was just
			// added to the set.
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			// Must equal the table name passed to the base class by the constructors.
			attribute2.FixedValue = "C3FileDataNFCRows";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}
		
		/// <summary>
		/// Creates a detached typed row carrying the table's columns and defaults; it is not in
		/// Rows until AddC3FileDataNFCRowsRow or Rows.Add is called.
		/// </summary>
		public C3FileDataNFCRowsRow NewC3FileDataNFCRowsRow() {
			return ((C3FileDataNFCRowsRow)(this.NewRow()));
		}
		
		/// <summary>
		/// The base class calls this whenever it builds a row, which is what makes every row
		/// created by this table a C3FileDataNFCRowsRow.
		/// </summary>
		protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
			return new C3FileDataNFCRowsRow(builder);
		}
		
		/// <summary>
		/// Rows.Add throws if the row already belongs to this or another table, and it checks the
		/// table's constraints, including the composite key once InitKeys has set it.
		/// </summary>
		public void AddC3FileDataNFCRowsRow(global::BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataNFCRowsRow row) {
			this.Rows.Add(row);
		}
		
		/// <summary>
		/// Rows.Remove takes the row out of the collection outright instead of marking it deleted,
		/// so no Deleted row is left for a later update to pick up.
		/// </summary>
		public void RemoveC3FileDataNFCRowsRow(global::BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataNFCRowsRow row) {
			this.Rows.Remove(row);
		}
		
		/// <summary>
		/// The base handler runs first, then the typed event fires only when it has subscribers;
		/// e.Row is cast to the typed row, which holds for rows created by this table.
		/// </summary>
		protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.C3FileDataNFCRowsRowChanging != null)) {
                this.C3FileDataNFCRowsRowChanging(this, new C3FileDataNFCRowsRowChangeEventArgs(((C3FileDataNFCRowsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Same order as OnRowChanging: the base notification first, then the typed Changed event
        /// if anyone subscribed.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.C3FileDataNFCRowsRowChanged != null)) {
                this.C3FileDataNFCRowsRowChanged(this, new C3FileDataNFCRowsRowChangeEventArgs(((C3FileDataNFCRowsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// The base deleting logic runs before subscribers of the typed Deleting event see the row.
        /// </summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.C3FileDataNFCRowsRowDeleting != null)) {
                this.C3FileDataNFCRowsRowDeleting(this, new C3FileDataNFCRowsRowChangeEventArgs(((C3FileDataNFCRowsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// The base deleted logic runs before subscribers of the typed Deleted event see the row.
        /// </summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.C3FileDataNFCRowsRowDeleted != null)) {
                this.C3FileDataNFCRowsRowDeleted(this, new C3FileDataNFCRowsRowChangeEventArgs(((C3FileDataNFCRowsRow)(e.Row)), e.Action));
            }
        }

		/// <summary>
		/// The argument is cast to C3FileDataNFCRowsColumnChangeEventArgs only when a handler is
		/// attached, so whoever calls this must pass an instance of that derived class, or the cast
		/// throws InvalidCastException at that point.
		/// </summary>
		protected override void FireColumnChanging(global::BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.C3FileDataNFCRowsColumnChanging != null)) {
                this.C3FileDataNFCRowsColumnChanging(this, ((C3FileDataNFCRowsColumnChangeEventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Same pattern as FireColumnChanging: the base call first, then the typed Changed event,
        /// with the same cast requirement on the argument.
        /// </summary>
        protected override void FireColumnChanged(global::BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.C3FileDataNFCRowsColumnChanged != null)) {
                this.C3FileDataNFCRowsColumnChanged(this, ((C3FileDataNFCRowsColumnChangeEventArgs)(e)));
            }
        }
    }
}

#pragma warning restore 1591
