/*
 * Defines a typed ADO.NET table named SPFileRowsBL2 whose rows hold subject, birth, address, VAT
 * code and year, and amount fields, plus a flat set of CustomerSupplier_ columns, keyed by the
 * pair SupplyProgr and SupplyRowProgr. InitClass builds the schema in a fixed order:
 * AddBoundColumns creates the 51 columns and caches each in a private field, ConfigureColumns sets
 * nullability, captions, defaults and string limits through those fields, and InitKeys declares
 * the composite key. InitVars re-reads the same fields by column name when the columns already
 * exist, and NullVars clears them. NewRowFromBuilder makes every row an SPFileRowsBL2Row, and the
 * row and column hooks re-raise framework events as typed events.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable lets the table take part in binary serialization through the SerializationInfo
    /// constructor below. XmlSchemaProvider tells XmlSerializer to call the static
    /// GetSPFileRowsBL2DataTableSchema method for the type's XSD instead of inferring one from
    /// public members. The table name the parameterless and bool constructors pass to the base is
    /// the same SPFileRowsBL2 literal that the schema method writes into its fixed tableTypeName
    /// attribute, so the two must change together.
    /// </summary>
    [Serializable()]
    [XmlSchemaProvider("GetSPFileRowsBL2DataTableSchema")]
    public class SPFileRowsBL2DataTable : EntityDataTable {
        
        /// <summary>
        /// Cached reference to the SupplyProgr column, the first half of the composite key set in
        /// InitKeys. Like every column field here, it is assigned in AddBoundColumns or InitVars,
        /// read back through a public property, and set to null by NullVars. Code that reads it
        /// before either initializer has run gets null.
        /// </summary>
        private DataColumn _SupplyProgrColumn;

        /// <summary>
        /// SupplyRowProgr column, the second half of the key. InitKeys passes the pair
        /// (SupplyProgr, SupplyRowProgr) as the key, so rows (5, 1) and (5, 2) are told apart only
        /// by this int.
        /// </summary>
        private DataColumn _SupplyRowProgrColumn;

        /// <summary>
        /// BirthCity, BirthDate and BirthProvince hold birth data for the row's own subject.
        /// ConfigureColumns caps BirthCity at 75 characters and BirthProvince at 3, and leaves
        /// BirthDate, a DateTime column, without a length limit.
        /// </summary>
        private DataColumn _BirthCityColumn;

        private DataColumn _BirthDateColumn;

        private DataColumn _BirthProvinceColumn;

        /// <summary>
        /// CompanyCode is a string capped at 10 characters by ConfigureColumns. Because it carries
        /// a MaxLength, an over-long value is rejected when it is assigned to a row, not later when
        /// the table is saved.
        /// </summary>
        private DataColumn _CompanyCodeColumn;

        private DataColumn _CompanyNameColumn;

        private DataColumn _CustSupplCodeColumn;

        /// <summary>
        /// CustSupplType is stored as an int, not as the CustSupplType enum. ConfigureColumns gives
        /// it the Supplier member converted to int as its default, so a new row that never sets
        /// this column reads back that integer.
        /// </summary>
        private DataColumn _CustSupplTypeColumn;

        private DataColumn _FamilyNameColumn;

        private DataColumn _FirstNameColumn;

        private DataColumn _ForeignStateCodeColumn;

        /// <summary>
        /// LegalAddress, LegalCity and LegalStateCode hold a registered-office address. Their
        /// limits in ConfigureColumns are 150, 75 and 3 characters respectively.
        /// </summary>
        private DataColumn _LegalAddressColumn;

        private DataColumn _LegalCityColumn;

        private DataColumn _LegalStateCodeColumn;

        /// <summary>
        /// Audit columns: MadeDate and UpdateDate are DateTime, and MadeUser and UpdateUser are
        /// int. ConfigureColumns gives none of them a default beyond null, so nothing in this table
        /// fills them when a row is created.
        /// </summary>
        private DataColumn _MadeDateColumn;

        private DataColumn _MadeUserColumn;

        private DataColumn _UpdateDateColumn;

        private DataColumn _UpdateUserColumn;

        /// <summary>
        /// VATCode is a string limited to 30 characters. VATYear, the next field, is a plain int
        /// with no range check in this table, so the column accepts any integer, zero and negatives
        /// included.
        /// </summary>
        private DataColumn _VATCodeColumn;

        private DataColumn _VATYearColumn;

        /// <summary>
        /// SourceApplType is an int column. Its ConfigureColumns block sets only nullability and
        /// caption and has no DefaultValue line, so the column keeps the DataColumn default of
        /// DBNull.
        /// </summary>
        private DataColumn _SourceApplTypeColumn;

        /// <summary>
        /// TaxableAmount and VATAmount are decimal columns. Both get the same default from
        /// AlrilixDecimal.Parse, so a freshly created row already has a value in each without the
        /// caller setting it.
        /// </summary>
        private DataColumn _TaxableAmountColumn;

        private DataColumn _VATAmountColumn;

        /// <summary>
        /// Version is a byte array column. It is the only column whose Caption ConfigureColumns
        /// sets to null, and DataColumn then reports the column name Version as its caption.
        /// </summary>
        private DataColumn _VersionColumn;

        /// <summary>
        /// The CustomerSupplier_ fields, from here to the ForeignFiscalCode one, form a second,
        /// flat set of subject data beside the table's own fields. ConfigureColumns sets only
        /// AllowDBNull and Caption on them, with no MaxLength and no DefaultValue, so their strings
        /// have no length cap at the table level.
        /// </summary>
        private DataColumn _CustomerSupplier_AddressColumn;

        private DataColumn _CustomerSupplier_BirthCityColumn;

        private DataColumn _CustomerSupplier_BirthDateColumn;

        private DataColumn _CustomerSupplier_BirthISOCodeColumn;

        private DataColumn _CustomerSupplier_BirthProvinceColumn;

        /// <summary>
        /// CustomerSupplier_C3SubjectType is created as an int column, although it sits among
        /// string fields.
        /// </summary>
        private DataColumn _CustomerSupplier_C3SubjectTypeColumn;

        private DataColumn _CustomerSupplier_CityColumn;

        private DataColumn _CustomerSupplier_CompanyNameColumn;

        private DataColumn _CustomerSupplier_FamilyNameColumn;

        private DataColumn _CustomerSupplier_FirstNameColumn;

        private DataColumn _CustomerSupplier_FiscalAddressColumn;

        private DataColumn _CustomerSupplier_FiscalAddressCityColumn;

        private DataColumn _CustomerSupplier_FiscalAddressISOCodeColumn;

        private DataColumn _CustomerSupplier_ISOCodeColumn;

        /// <summary>
        /// CustomerSupplier_PhysicalPerson and, further down, CustomerSupplier_BLExclusion are the
        /// table's only bool columns. No default is set on either, so a new row leaves them DBNull,
        /// and readers must check for null before treating them as true or false.
        /// </summary>
        private DataColumn _CustomerSupplier_PhysicalPersonColumn;

        private DataColumn _CustomerSupplier_ResidenceISOCodeColumn;

        private DataColumn _CustomerSupplier_BLExclusionColumn;

        /// <summary>
        /// The Deputy fields (family name, first name, birth city, birth date, birth province and
        /// ISO code) are a separate set of name and birth values from the CustomerSupplier_ ones.
        /// Only DeputyBirthDate is DateTime; the rest are strings.
        /// </summary>
        private DataColumn _CustomerSupplier_DeputyFamilyNameColumn;

        private DataColumn _CustomerSupplier_DeputyFirstNameColumn;

        private DataColumn _CustomerSupplier_DeputyBirthCityColumn;

        private DataColumn _CustomerSupplier_DeputyBirthDateColumn;

        private DataColumn _CustomerSupplier_DeputyBirthProvinceColumn;

        private DataColumn _CustomerSupplier_DeputyISOCodeColumn;

        /// <summary>
        /// VATRegNo, FiscalCode and ForeignFiscalCode are three separate string columns with no
        /// length cap. Nothing in this table checks that any of them is filled or that they agree
        /// with one another.
        /// </summary>
        private DataColumn _CustomerSupplier_VATRegNoColumn;

        private DataColumn _CustomerSupplier_FiscalCodeColumn;

        private DataColumn _CustomerSupplier_ForeignFiscalCodeColumn;

        /// <summary>
        /// Creates the table under the name SPFileRowsBL2. Whether the columns are built here is
        /// decided by the EntityDataTable base, which this constructor calls without a doInitClass
        /// argument.
        /// </summary>
        public SPFileRowsBL2DataTable() : 
                base("SPFileRowsBL2") {
        }
        
        /// <summary>
        /// Builds the typed table from an existing DataTable through the base constructor. This
        /// constructor does not assign the column fields itself; they stay null until
        /// AddBoundColumns or InitVars sets them.
        /// </summary>
        protected internal SPFileRowsBL2DataTable(DataTable table) : 
                base(table) {
        }
        
        /// <summary>
        /// Serialization constructor that the binary formatter uses for types marked Serializable.
        /// The base restores the table from info, and the column fields are again left to whichever
        /// initializer runs afterwards.
        /// </summary>
        protected internal SPFileRowsBL2DataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Passes doInitClass to the base, which decides what to do with it. The fields here are
        /// set only by AddBoundColumns and InitVars, so with no initialization the column
        /// properties return null.
        /// </summary>
        public SPFileRowsBL2DataTable(bool doInitClass) : 
                base("SPFileRowsBL2", doInitClass) {
        }
        
        /// <summary>
        /// Typed row indexer: reads Rows[rowNumber] and casts it. An index outside 0 to Count-1
        /// throws from DataRowCollection. The cast holds because NewRowFromBuilder makes every row
        /// this table creates an SPFileRowsBL2Row.
        /// </summary>
        public SPFileRowsBL2Row this[int rowNumber] {
            get {
                return ((SPFileRowsBL2Row)(Rows[rowNumber]));
            }
        }
        
        /// <summary>
        /// Casts the base's CurrentEntityDataSet to SPFileCommunicationDataSet. A null value comes
        /// back as null, while a data set of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public BelriVel.eFiscali.SupplyVATOperations.DL.SPFileCommunicationDataSet ActualDataSet {
            get {
                return ((BelriVel.eFiscali.SupplyVATOperations.DL.SPFileCommunicationDataSet)(this.CurrentEntityDataSet));
            }
        }
        
        /// <summary>
        /// Column accessors like this one return the cached field as it is and do no lookup. They
        /// therefore return null after NullVars, or before the columns are initialized; code that
        /// needs a column by name regardless of the fields can use Columns instead.
        /// </summary>
        public DataColumn SupplyProgrColumn {
            get {
                return _SupplyProgrColumn;
            }
        }
        
        public DataColumn SupplyRowProgrColumn {
            get {
                return _SupplyRowProgrColumn;
            }
        }
        
        public DataColumn BirthCityColumn {
            get {
                return _BirthCityColumn;
            }
        }
        
        public DataColumn BirthDateColumn {
            get {
                return _BirthDateColumn;
            }
        }
        
        public DataColumn BirthProvinceColumn {
            get {
                return _BirthProvinceColumn;
            }
        }
        
        public DataColumn CompanyCodeColumn {
            get {
                return _CompanyCodeColumn;
            }
        }
        
        public DataColumn CompanyNameColumn {
            get {
                return _CompanyNameColumn;
            }
        }
        
        public DataColumn CustSupplCodeColumn {
            get {
                return _CustSupplCodeColumn;
            }
        }
        
        public DataColumn CustSupplTypeColumn {
            get {
                return _CustSupplTypeColumn;
            }
        }
        
        public DataColumn FamilyNameColumn {
            get {
                return _FamilyNameColumn;
            }
        }
        
        public DataColumn FirstNameColumn {
            get {
                return _FirstNameColumn;
            }
        }
        
        public DataColumn ForeignStateCodeColumn {
            get {
                return _ForeignStateCodeColumn;
            }
        }
        
        public DataColumn LegalAddressColumn {
            get {
                return _LegalAddressColumn;
            }
        }
        
        public DataColumn LegalCityColumn {
            get {
                return _LegalCityColumn;
            }
        }
        
        public DataColumn LegalStateCodeColumn {
            get {
                return _LegalStateCodeColumn;
            }
        }
        
        public DataColumn MadeDateColumn {
            get {
                return _MadeDateColumn;
            }
        }
        
        public DataColumn MadeUserColumn {
            get {
                return _MadeUserColumn;
            }
        }
        
        public DataColumn UpdateDateColumn {
            get {
                return _UpdateDateColumn;
            }
        }
        
        public DataColumn UpdateUserColumn {
            get {
                return _UpdateUserColumn;
            }
        }
        
        public DataColumn VATCodeColumn {
            get {
                return _VATCodeColumn;
            }
        }
        
        public DataColumn VATYearColumn {
            get {
                return _VATYearColumn;
            }
        }
        
        public DataColumn SourceApplTypeColumn {
            get {
                return _SourceApplTypeColumn;
            }
        }
        
        public DataColumn TaxableAmountColumn {
            get {
                return _TaxableAmountColumn;
            }
        }
        
        public DataColumn VATAmountColumn {
            get {
                return _VATAmountColumn;
            }
        }
        
        /// <summary>
        /// Values read through this column are byte arrays, as typed in AddBoundColumns, and its
        /// displayed caption is the column name because ConfigureColumns sets Caption to null.
        /// </summary>
        public DataColumn VersionColumn {
            get {
                return _VersionColumn;
            }
        }
        
        public DataColumn CustomerSupplier_AddressColumn {
            get {
                return _CustomerSupplier_AddressColumn;
            }
        }
        
        public DataColumn CustomerSupplier_BirthCityColumn {
            get {
                return _CustomerSupplier_BirthCityColumn;
            }
        }
        
        public DataColumn CustomerSupplier_BirthDateColumn {
            get {
                return _CustomerSupplier_BirthDateColumn;
            }
        }
        
        public DataColumn CustomerSupplier_BirthISOCodeColumn {
            get {
                return _CustomerSupplier_BirthISOCodeColumn;
            }
        }
        
        public DataColumn CustomerSupplier_BirthProvinceColumn {
            get {
                return _CustomerSupplier_BirthProvinceColumn;
            }
        }
        
        public DataColumn CustomerSupplier_C3SubjectTypeColumn {
            get {
                return _CustomerSupplier_C3SubjectTypeColumn;
            }
        }
        
        public DataColumn CustomerSupplier_CityColumn {
            get {
                return _CustomerSupplier_CityColumn;
            }
        }
        
        public DataColumn CustomerSupplier_CompanyNameColumn {
            get {
                return _CustomerSupplier_CompanyNameColumn;
            }
        }
        
        public DataColumn CustomerSupplier_FamilyNameColumn {
            get {
                return _CustomerSupplier_FamilyNameColumn;
            }
        }
        
        public DataColumn CustomerSupplier_FirstNameColumn {
            get {
                return _CustomerSupplier_FirstNameColumn;
            }
        }
        
        public DataColumn CustomerSupplier_FiscalAddressColumn {
            get {
                return _CustomerSupplier_FiscalAddressColumn;
            }
        }
        
        public DataColumn CustomerSupplier_FiscalAddressCityColumn {
            get {
                return _CustomerSupplier_FiscalAddressCityColumn;
            }
        }
        
        public DataColumn CustomerSupplier_FiscalAddressISOCodeColumn {
            get {
                return _CustomerSupplier_FiscalAddressISOCodeColumn;
            }
        }
        
        public DataColumn CustomerSupplier_ISOCodeColumn {
            get {
                return _CustomerSupplier_ISOCodeColumn;
            }
        }
        
        public DataColumn CustomerSupplier_PhysicalPersonColumn {
            get {
                return _CustomerSupplier_PhysicalPersonColumn;
            }
        }
        
        public DataColumn CustomerSupplier_ResidenceISOCodeColumn {
            get {
                return _CustomerSupplier_ResidenceISOCodeColumn;
            }
        }
        
        public DataColumn CustomerSupplier_BLExclusionColumn {
            get {
                return _CustomerSupplier_BLExclusionColumn;
            }
        }
        
        public DataColumn CustomerSupplier_DeputyFamilyNameColumn {
            get {
                return _CustomerSupplier_DeputyFamilyNameColumn;
            }
        }
        
        public DataColumn CustomerSupplier_DeputyFirstNameColumn {
            get {
                return _CustomerSupplier_DeputyFirstNameColumn;
            }
        }
        
        public DataColumn CustomerSupplier_DeputyBirthCityColumn {
            get {
                return _CustomerSupplier_DeputyBirthCityColumn;
            }
        }
        
        public DataColumn CustomerSupplier_DeputyBirthDateColumn {
            get {
                return _CustomerSupplier_DeputyBirthDateColumn;
            }
        }
        
        public DataColumn CustomerSupplier_DeputyBirthProvinceColumn {
            get {
                return _CustomerSupplier_DeputyBirthProvinceColumn;
            }
        }
        
        public DataColumn CustomerSupplier_DeputyISOCodeColumn {
            get {
                return _CustomerSupplier_DeputyISOCodeColumn;
            }
        }
        
        public DataColumn CustomerSupplier_VATRegNoColumn {
            get {
                return _CustomerSupplier_VATRegNoColumn;
            }
        }
        
        public DataColumn CustomerSupplier_FiscalCodeColumn {
            get {
                return _CustomerSupplier_FiscalCodeColumn;
            }
        }
        
        public DataColumn CustomerSupplier_ForeignFiscalCodeColumn {
            get {
                return _CustomerSupplier_ForeignFiscalCodeColumn;
            }
        }
        
        /// <summary>
        /// These typed events are raised by the row and column override hooks at the end of the
        /// class, after the base handlers have run. Subscribers receive the row already cast to
        /// SPFileRowsBL2Row.
        /// </summary>
        public event SPFileRowsBL2RowChangeEventHandler SPFileRowsBL2RowChanging;
        
        public event SPFileRowsBL2RowChangeEventHandler SPFileRowsBL2RowChanged;
        
        public event SPFileRowsBL2RowChangeEventHandler SPFileRowsBL2RowDeleting;
        
        public event SPFileRowsBL2RowChangeEventHandler SPFileRowsBL2RowDeleted;
        
        public event SPFileRowsBL2ColumnChangeEventHandler SPFileRowsBL2ColumnChanging;
        
        public event SPFileRowsBL2ColumnChangeEventHandler SPFileRowsBL2ColumnChanged;
        
        /// <summary>
        /// DataTable calls CreateInstance when it clones or copies a table, so returning this type
        /// keeps clones typed. It uses the parameterless constructor, so a clone starts from the
        /// same initialization as new SPFileRowsBL2DataTable().
        /// </summary>
        protected override DataTable CreateInstance() {
            return new SPFileRowsBL2DataTable();
        }
        
        /// <summary>
        /// Reported to DataTable as the row type, which it uses when it allocates arrays of rows,
        /// so those arrays hold SPFileRowsBL2Row elements.
        /// </summary>
        protected override System.Type GetRowType() {
            return typeof(SPFileRowsBL2Row);
        }
        
        /// <summary>
        /// Runs the base key setup first, then declares the composite key by column name.
        /// SupplyProgr and SupplyRowProgr must already exist in Columns at this point, which is why
        /// InitClass calls this after AddBoundColumns.
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            this.SetPrimaryKeys(new string[] {
                        "SupplyProgr",
                        "SupplyRowProgr"});
        }
        
        /// <summary>
        /// Rebinds every cached field by looking up its column by name in Columns, for a table
        /// whose columns already exist rather than one just built by AddBoundColumns. The string
        /// indexer of DataColumnCollection returns null for a name it does not find, so an absent
        /// or renamed column leaves its field null instead of throwing, and ConfigureColumns then
        /// skips it.
        /// </summary>
        public override void InitVars() {
            _SupplyProgrColumn = base.Columns["SupplyProgr"];
            _SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
            _BirthCityColumn = base.Columns["BirthCity"];
            _BirthDateColumn = base.Columns["BirthDate"];
            _BirthProvinceColumn = base.Columns["BirthProvince"];
            _CompanyCodeColumn = base.Columns["CompanyCode"];
            _CompanyNameColumn = base.Columns["CompanyName"];
            _CustSupplCodeColumn = base.Columns["CustSupplCode"];
            _CustSupplTypeColumn = base.Columns["CustSupplType"];
            _FamilyNameColumn = base.Columns["FamilyName"];
            _FirstNameColumn = base.Columns["FirstName"];
            _ForeignStateCodeColumn = base.Columns["ForeignStateCode"];
            _LegalAddressColumn = base.Columns["LegalAddress"];
            _LegalCityColumn = base.Columns["LegalCity"];
            _LegalStateCodeColumn = base.Columns["LegalStateCode"];
            _MadeDateColumn = base.Columns["MadeDate"];
            _MadeUserColumn = base.Columns["MadeUser"];
            _UpdateDateColumn = base.Columns["UpdateDate"];
            _UpdateUserColumn = base.Columns["UpdateUser"];
            _VATCodeColumn = base.Columns["VATCode"];
            _VATYearColumn = base.Columns["VATYear"];
            _SourceApplTypeColumn = base.Columns["SourceApplType"];
            _TaxableAmountColumn = base.Columns["TaxableAmount"];
            _VATAmountColumn = base.Columns["VATAmount"];
            _VersionColumn = base.Columns["Version"];
            _CustomerSupplier_AddressColumn = base.Columns["CustomerSupplier_Address"];
            _CustomerSupplier_BirthCityColumn = base.Columns["CustomerSupplier_BirthCity"];
            _CustomerSupplier_BirthDateColumn = base.Columns["CustomerSupplier_BirthDate"];
            _CustomerSupplier_BirthISOCodeColumn = base.Columns["CustomerSupplier_BirthISOCode"];
            _CustomerSupplier_BirthProvinceColumn = base.Columns["CustomerSupplier_BirthProvince"];
            _CustomerSupplier_C3SubjectTypeColumn = base.Columns["CustomerSupplier_C3SubjectType"];
            _CustomerSupplier_CityColumn = base.Columns["CustomerSupplier_City"];
            _CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];
            _CustomerSupplier_FamilyNameColumn = base.Columns["CustomerSupplier_FamilyName"];
            _CustomerSupplier_FirstNameColumn = base.Columns["CustomerSupplier_FirstName"];
            _CustomerSupplier_FiscalAddressColumn = base.Columns["CustomerSupplier_FiscalAddress"];
            _CustomerSupplier_FiscalAddressCityColumn = base.Columns["CustomerSupplier_FiscalAddressCity"];
            _CustomerSupplier_FiscalAddressISOCodeColumn = base.Columns["CustomerSupplier_FiscalAddressISOCode"];
            _CustomerSupplier_ISOCodeColumn = base.Columns["CustomerSupplier_ISOCode"];
            _CustomerSupplier_PhysicalPersonColumn = base.Columns["CustomerSupplier_PhysicalPerson"];
            _CustomerSupplier_ResidenceISOCodeColumn = base.Columns["CustomerSupplier_ResidenceISOCode"];
            _CustomerSupplier_BLExclusionColumn = base.Columns["CustomerSupplier_BLExclusion"];
            _CustomerSupplier_DeputyFamilyNameColumn = base.Columns["CustomerSupplier_DeputyFamilyName"];
            _CustomerSupplier_DeputyFirstNameColumn = base.Columns["CustomerSupplier_DeputyFirstName"];
            _CustomerSupplier_DeputyBirthCityColumn = base.Columns["CustomerSupplier_DeputyBirthCity"];
            _CustomerSupplier_DeputyBirthDateColumn = base.Columns["CustomerSupplier_DeputyBirthDate"];
            _CustomerSupplier_DeputyBirthProvinceColumn = base.Columns["CustomerSupplier_DeputyBirthProvince"];
            _CustomerSupplier_DeputyISOCodeColumn = base.Columns["CustomerSupplier_DeputyISOCode"];
            _CustomerSupplier_VATRegNoColumn = base.Columns["CustomerSupplier_VATRegNo"];
            _CustomerSupplier_FiscalCodeColumn = base.Columns["CustomerSupplier_FiscalCode"];
            _CustomerSupplier_ForeignFiscalCodeColumn = base.Columns["CustomerSupplier_ForeignFiscalCode"];
        }
        
        /// <summary>
        /// Clears all 51 cached fields, so afterwards every column property returns null until
        /// InitVars or AddBoundColumns runs again. The columns themselves stay in the table; only
        /// the references are dropped.
        /// </summary>
        public override void NullVars() {
            _SupplyProgrColumn = null;
            _SupplyRowProgrColumn = null;
            _BirthCityColumn = null;
            _BirthDateColumn = null;
            _BirthProvinceColumn = null;
            _CompanyCodeColumn = null;
            _CompanyNameColumn = null;
            _CustSupplCodeColumn = null;
            _CustSupplTypeColumn = null;
            _FamilyNameColumn = null;
            _FirstNameColumn = null;
            _ForeignStateCodeColumn = null;
            _LegalAddressColumn = null;
            _LegalCityColumn = null;
            _LegalStateCodeColumn = null;
            _MadeDateColumn = null;
            _MadeUserColumn = null;
            _UpdateDateColumn = null;
            _UpdateUserColumn = null;
            _VATCodeColumn = null;
            _VATYearColumn = null;
            _SourceApplTypeColumn = null;
            _TaxableAmountColumn = null;
            _VATAmountColumn = null;
            _VersionColumn = null;
            _CustomerSupplier_AddressColumn = null;
            _CustomerSupplier_BirthCityColumn = null;
            _CustomerSupplier_BirthDateColumn = null;
            _CustomerSupplier_BirthISOCodeColumn = null;
            _CustomerSupplier_BirthProvinceColumn = null;
            _CustomerSupplier_C3SubjectTypeColumn = null;
            _CustomerSupplier_CityColumn = null;
            _CustomerSupplier_CompanyNameColumn = null;
            _CustomerSupplier_FamilyNameColumn = null;
            _CustomerSupplier_FirstNameColumn = null;
            _CustomerSupplier_FiscalAddressColumn = null;
            _CustomerSupplier_FiscalAddressCityColumn = null;
            _CustomerSupplier_FiscalAddressISOCodeColumn = null;
            _CustomerSupplier_ISOCodeColumn = null;
            _CustomerSupplier_PhysicalPersonColumn = null;
            _CustomerSupplier_ResidenceISOCodeColumn = null;
            _CustomerSupplier_BLExclusionColumn = null;
            _CustomerSupplier_DeputyFamilyNameColumn = null;
            _CustomerSupplier_DeputyFirstNameColumn = null;
            _CustomerSupplier_DeputyBirthCityColumn = null;
            _CustomerSupplier_DeputyBirthDateColumn = null;
            _CustomerSupplier_DeputyBirthProvinceColumn = null;
            _CustomerSupplier_DeputyISOCodeColumn = null;
            _CustomerSupplier_VATRegNoColumn = null;
            _CustomerSupplier_FiscalCodeColumn = null;
            _CustomerSupplier_ForeignFiscalCodeColumn = null;
        }
        
        /// <summary>
        /// Builds the schema in a fixed order. Unbound columns come first (there are none here),
        /// then the bound columns, which creates and caches the fields. ConfigureColumns runs next;
        /// it reads those fields and skips any that are still null. InitKeys runs last and looks up
        /// the key columns by name. Running ConfigureColumns before AddBoundColumns on a fresh
        /// table would leave every column with default nullability, captions and lengths.
        /// </summary>
        public override void InitClass() {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }
        
        /// <summary>
        /// Applies per-column settings through the cached fields. Each block has a null check, so a
        /// column absent from the table is skipped without error. Every column gets AllowDBNull set
        /// to true, the two key columns included. String limits are set only on the table's own
        /// fields, not on the CustomerSupplier_ ones.
        /// </summary>
        public override void ConfigureColumns() {
            if ((_SupplyProgrColumn != null)) {
                _SupplyProgrColumn.AllowDBNull = true;
                _SupplyProgrColumn.Caption = "Progressivo fornitura";
                _SupplyProgrColumn.DefaultValue = null;
            }
            if ((_SupplyRowProgrColumn != null)) {
                _SupplyRowProgrColumn.AllowDBNull = true;
                _SupplyRowProgrColumn.Caption = "Progressivo riga";
                _SupplyRowProgrColumn.DefaultValue = null;
            }
            if ((_BirthCityColumn != null)) {
                _BirthCityColumn.AllowDBNull = true;
                _BirthCityColumn.Caption = "Comune o stato estero di nascita";
                _BirthCityColumn.DefaultValue = null;
                // DataColumn enforces MaxLength on string columns when a value is assigned. For
                // example, a 75-character BirthCity is accepted, while a 76-character one throws
                // ArgumentException.
                _BirthCityColumn.MaxLength = 75;
            }
            if ((_BirthDateColumn != null)) {
                _BirthDateColumn.AllowDBNull = true;
                _BirthDateColumn.Caption = "Data di nascita";
                _BirthDateColumn.DefaultValue = null;
            }
            if ((_BirthProvinceColumn != null)) {
                _BirthProvinceColumn.AllowDBNull = true;
                _BirthProvinceColumn.Caption = "Provincia di nascita";
                _BirthProvinceColumn.DefaultValue = null;
                // The same limit of 3 applies to ForeignStateCode and LegalStateCode, so a
                // 4-character value in any of the three is refused on assignment.
                _BirthProvinceColumn.MaxLength = 3;
            }
            if ((_CompanyCodeColumn != null)) {
                _CompanyCodeColumn.AllowDBNull = true;
                _CompanyCodeColumn.Caption = "Codice azienda";
                _CompanyCodeColumn.DefaultValue = null;
                _CompanyCodeColumn.MaxLength = 10;
            }
            if ((_CompanyNameColumn != null)) {
                _CompanyNameColumn.AllowDBNull = true;
                _CompanyNameColumn.Caption = "Denominazione";
                _CompanyNameColumn.DefaultValue = null;
                _CompanyNameColumn.MaxLength = 80;
            }
            if ((_CustSupplCodeColumn != null)) {
                _CustSupplCodeColumn.AllowDBNull = true;
                _CustSupplCodeColumn.Caption = "Codice fornitore";
                _CustSupplCodeColumn.DefaultValue = null;
                // CustSupplCode is capped at 13 characters, so a 13-character code fits and a
                // 14-character one is refused when assigned.
                _CustSupplCodeColumn.MaxLength = 13;
            }
            if ((_CustSupplTypeColumn != null)) {
                _CustSupplTypeColumn.AllowDBNull = true;
                _CustSupplTypeColumn.Caption = "Tipo fornitore";
                // The enum member is converted with Convert.ToInt32 because AddBoundColumns
                // created this column as typeof(int). Readers that compare the column with
                // CustSupplType have to convert back from int.
                _CustSupplTypeColumn.DefaultValue = Convert.ToInt32(CustSupplType.Supplier);
            }
            if ((_FamilyNameColumn != null)) {
                _FamilyNameColumn.AllowDBNull = true;
                _FamilyNameColumn.Caption = "Cognome";
                _FamilyNameColumn.DefaultValue = null;
                _FamilyNameColumn.MaxLength = 30;
            }
            if ((_FirstNameColumn != null)) {
                _FirstNameColumn.AllowDBNull = true;
                _FirstNameColumn.Caption = "Nome";
                _FirstNameColumn.DefaultValue = null;
                _FirstNameColumn.MaxLength = 30;
            }
            if ((_ForeignStateCodeColumn != null)) {
                _ForeignStateCodeColumn.AllowDBNull = true;
                _ForeignStateCodeColumn.Caption = "Cod. stato estero del domicilio";
                _ForeignStateCodeColumn.DefaultValue = null;
                _ForeignStateCodeColumn.MaxLength = 3;
            }
            if ((_LegalAddressColumn != null)) {
                _LegalAddressColumn.AllowDBNull = true;
                _LegalAddressColumn.Caption = "Indirizzo estero della sede legale";
                _LegalAddressColumn.DefaultValue = null;
                _LegalAddressColumn.MaxLength = 150;
            }
            if ((_LegalCityColumn != null)) {
                _LegalCityColumn.AllowDBNull = true;
                _LegalCityColumn.Caption = "Città estera della sede legale";
                _LegalCityColumn.DefaultValue = null;
                _LegalCityColumn.MaxLength = 75;
            }
            if ((_LegalStateCodeColumn != null)) {
                _LegalStateCodeColumn.AllowDBNull = true;
                _LegalStateCodeColumn.Caption = "Cod. stato estero della sede legale";
                _LegalStateCodeColumn.DefaultValue = null;
                _LegalStateCodeColumn.MaxLength = 3;
            }
            if ((_MadeDateColumn != null)) {
                _MadeDateColumn.AllowDBNull = true;
                _MadeDateColumn.Caption = "Data di creazione";
                _MadeDateColumn.DefaultValue = null;
            }
            if ((_MadeUserColumn != null)) {
                _MadeUserColumn.AllowDBNull = true;
                _MadeUserColumn.Caption = "Utente di creazione";
                _MadeUserColumn.DefaultValue = null;
            }
            if ((_UpdateDateColumn != null)) {
                _UpdateDateColumn.AllowDBNull = true;
                _UpdateDateColumn.Caption = "Data di modifica";
                _UpdateDateColumn.DefaultValue = null;
            }
            if ((_UpdateUserColumn != null)) {
                _UpdateUserColumn.AllowDBNull = true;
                _UpdateUserColumn.Caption = "Utente di modifica";
                _UpdateUserColumn.DefaultValue = null;
            }
            if ((_VATCodeColumn != null)) {
                _VATCodeColumn.AllowDBNull = true;
                _VATCodeColumn.Caption = "Codice identificativo IVA";
                _VATCodeColumn.DefaultValue = null;
                _VATCodeColumn.MaxLength = 30;
            }
            if ((_VATYearColumn != null)) {
                _VATYearColumn.AllowDBNull = true;
                _VATYearColumn.Caption = "Anno";
                _VATYearColumn.DefaultValue = null;
            }
            if ((_SourceApplTypeColumn != null)) {
                _SourceApplTypeColumn.AllowDBNull = true;
                // Unlike most of the columns above, this block has no DefaultValue line, so a new
                // row leaves SourceApplType DBNull.
                _SourceApplTypeColumn.Caption = "Applicazione di provenienza";
            }
            if ((_TaxableAmountColumn != null)) {
                _TaxableAmountColumn.AllowDBNull = true;
                _TaxableAmountColumn.Caption = "Passivo – BL006001 – Operazioni imponibili, non imponibili, esenti (importo)";
                // The string uses a comma as the decimal separator, followed by eight fractional
                // digits; how it is read depends on AlrilixDecimal.Parse. DataColumn converts a
                // default to the column's decimal type when the default is assigned, so the parsed
                // value has to be convertible to decimal, or this line throws.
                _TaxableAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((_VATAmountColumn != null)) {
                _VATAmountColumn.AllowDBNull = true;
                _VATAmountColumn.Caption = "Passivo – BL006002 – Operazioni imponibili, non imponibili, esenti (imposta)";
                // Same default as TaxableAmount, so a new row starts with both amounts set to the
                // same parsed value.
                _VATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            // From here on, the CustomerSupplier_ columns get only nullability and a caption.
            // Several captions repeat those of other columns, so a caption alone does not identify
            // a column in a grid.
            if ((_CustomerSupplier_AddressColumn != null)) {
                _CustomerSupplier_AddressColumn.AllowDBNull = true;
                _CustomerSupplier_AddressColumn.Caption = "Indirizzo residenza";
            }
            if ((_CustomerSupplier_BirthCityColumn != null)) {
                _CustomerSupplier_BirthCityColumn.AllowDBNull = true;
                _CustomerSupplier_BirthCityColumn.Caption = "Località di nascita";
            }
            if ((_CustomerSupplier_BirthDateColumn != null)) {
                _CustomerSupplier_BirthDateColumn.AllowDBNull = true;
                _CustomerSupplier_BirthDateColumn.Caption = "Data";
            }
            if ((_CustomerSupplier_BirthISOCodeColumn != null)) {
                _CustomerSupplier_BirthISOCodeColumn.AllowDBNull = true;
                _CustomerSupplier_BirthISOCodeColumn.Caption = "Cod. ISO nazione";
            }
            if ((_CustomerSupplier_BirthProvinceColumn != null)) {
                _CustomerSupplier_BirthProvinceColumn.AllowDBNull = true;
                _CustomerSupplier_BirthProvinceColumn.Caption = "Provincia di nascita";
            }
            if ((_CustomerSupplier_C3SubjectTypeColumn != null)) {
                _CustomerSupplier_C3SubjectTypeColumn.AllowDBNull = true;
                _CustomerSupplier_C3SubjectTypeColumn.Caption = "Com. 3000 euro";
            }
            if ((_CustomerSupplier_CityColumn != null)) {
                _CustomerSupplier_CityColumn.AllowDBNull = true;
                _CustomerSupplier_CityColumn.Caption = "Località di residenza";
            }
            if ((_CustomerSupplier_CompanyNameColumn != null)) {
                _CustomerSupplier_CompanyNameColumn.AllowDBNull = true;
                _CustomerSupplier_CompanyNameColumn.Caption = "Ragione sociale";
            }
            if ((_CustomerSupplier_FamilyNameColumn != null)) {
                _CustomerSupplier_FamilyNameColumn.AllowDBNull = true;
                _CustomerSupplier_FamilyNameColumn.Caption = "Cognome";
            }
            if ((_CustomerSupplier_FirstNameColumn != null)) {
                _CustomerSupplier_FirstNameColumn.AllowDBNull = true;
                _CustomerSupplier_FirstNameColumn.Caption = "Nome";
            }
            if ((_CustomerSupplier_FiscalAddressColumn != null)) {
                _CustomerSupplier_FiscalAddressColumn.AllowDBNull = true;
                _CustomerSupplier_FiscalAddressColumn.Caption = "Indirizzo domicilio fiscale";
            }
            if ((_CustomerSupplier_FiscalAddressCityColumn != null)) {
                _CustomerSupplier_FiscalAddressCityColumn.AllowDBNull = true;
                _CustomerSupplier_FiscalAddressCityColumn.Caption = "Località domicilio fiscale";
            }
            if ((_CustomerSupplier_FiscalAddressISOCodeColumn != null)) {
                _CustomerSupplier_FiscalAddressISOCodeColumn.AllowDBNull = true;
                _CustomerSupplier_FiscalAddressISOCodeColumn.Caption = "Codice ISO";
            }
            if ((_CustomerSupplier_ISOCodeColumn != null)) {
                _CustomerSupplier_ISOCodeColumn.AllowDBNull = true;
                _CustomerSupplier_ISOCodeColumn.Caption = "Cod. ISO nazione";
            }
            if ((_CustomerSupplier_PhysicalPersonColumn != null)) {
                _CustomerSupplier_PhysicalPersonColumn.AllowDBNull = true;
                _CustomerSupplier_PhysicalPersonColumn.Caption = "Persona fisica";
            }
            if ((_CustomerSupplier_ResidenceISOCodeColumn != null)) {
                _CustomerSupplier_ResidenceISOCodeColumn.AllowDBNull = true;
                _CustomerSupplier_ResidenceISOCodeColumn.Caption = "Codice ISO";
            }
            if ((_CustomerSupplier_BLExclusionColumn != null)) {
                _CustomerSupplier_BLExclusionColumn.AllowDBNull = true;
                _CustomerSupplier_BLExclusionColumn.Caption = "Escluso da Black list";
            }
            if ((_CustomerSupplier_DeputyFamilyNameColumn != null)) {
                _CustomerSupplier_DeputyFamilyNameColumn.AllowDBNull = true;
                _CustomerSupplier_DeputyFamilyNameColumn.Caption = "Cognome";
            }
            if ((_CustomerSupplier_DeputyFirstNameColumn != null)) {
                _CustomerSupplier_DeputyFirstNameColumn.AllowDBNull = true;
                _CustomerSupplier_DeputyFirstNameColumn.Caption = "Nome";
            }
            if ((_CustomerSupplier_DeputyBirthCityColumn != null)) {
                _CustomerSupplier_DeputyBirthCityColumn.AllowDBNull = true;
                _CustomerSupplier_DeputyBirthCityColumn.Caption = "Località di nascita";
            }
            if ((_CustomerSupplier_DeputyBirthDateColumn != null)) {
                _CustomerSupplier_DeputyBirthDateColumn.AllowDBNull = true;
                _CustomerSupplier_DeputyBirthDateColumn.Caption = "Data di nascita";
            }
            if ((_CustomerSupplier_DeputyBirthProvinceColumn != null)) {
                _CustomerSupplier_DeputyBirthProvinceColumn.AllowDBNull = true;
                _CustomerSupplier_DeputyBirthProvinceColumn.Caption = "Provincia di nascita";
            }
            if ((_CustomerSupplier_DeputyISOCodeColumn != null)) {
                _CustomerSupplier_DeputyISOCodeColumn.AllowDBNull = true;
                _CustomerSupplier_DeputyISOCodeColumn.Caption = "Cod. ISO stato estero";
            }
            if ((_CustomerSupplier_VATRegNoColumn != null)) {
                _CustomerSupplier_VATRegNoColumn.AllowDBNull = true;
                _CustomerSupplier_VATRegNoColumn.Caption = "Partita IVA";
            }
            if ((_CustomerSupplier_FiscalCodeColumn != null)) {
                _CustomerSupplier_FiscalCodeColumn.AllowDBNull = true;
                _CustomerSupplier_FiscalCodeColumn.Caption = "Codice fiscale";
            }
            if ((_CustomerSupplier_ForeignFiscalCodeColumn != null)) {
                _CustomerSupplier_ForeignFiscalCodeColumn.AllowDBNull = true;
                _CustomerSupplier_ForeignFiscalCodeColumn.Caption = "Codice fiscale estero";
            }
            // Version is configured last, although AddBoundColumns created it before the
            // CustomerSupplier_ columns. The order of blocks here has no effect on column
            // position, which Columns.Add order fixed.
            if ((_VersionColumn != null)) {
                _VersionColumn.AllowDBNull = true;
                _VersionColumn.Caption = null;
                _VersionColumn.DefaultValue = null;
            }
        }
        
        /// <summary>
        /// This table defines no unbound columns. InitClass still calls this method first, so
        /// anything added here would come before the bound columns in column order.
        /// </summary>
        public override void AddUnboundColumns() {
        }
        
        /// <summary>
        /// Creates the 51 bound columns in a fixed order and stores each one in its field before
        /// adding it, so their ordinals follow this sequence after any columns already present.
        /// MappingType.Element makes each column serialize as an XML child element. Adding a name
        /// that already exists throws DuplicateNameException, so a second call on the same table
        /// fails.
        /// </summary>
        public override void AddBoundColumns() {
            // The null third argument means the column has no expression, so its value is stored
            // rather than computed.
            _SupplyProgrColumn = new DataColumn("SupplyProgr", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_SupplyProgrColumn);
            _SupplyRowProgrColumn = new DataColumn("SupplyRowProgr", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_SupplyRowProgrColumn);
            _BirthCityColumn = new DataColumn("BirthCity", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_BirthCityColumn);
            _BirthDateColumn = new DataColumn("BirthDate", typeof(DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(_BirthDateColumn);
            _BirthProvinceColumn = new DataColumn("BirthProvince", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_BirthProvinceColumn);
            _CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CompanyCodeColumn);
            _CompanyNameColumn = new DataColumn("CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CompanyNameColumn);
            _CustSupplCodeColumn = new DataColumn("CustSupplCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustSupplCodeColumn);
            _CustSupplTypeColumn = new DataColumn("CustSupplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustSupplTypeColumn);
            _FamilyNameColumn = new DataColumn("FamilyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_FamilyNameColumn);
            _FirstNameColumn = new DataColumn("FirstName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_FirstNameColumn);
            _ForeignStateCodeColumn = new DataColumn("ForeignStateCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_ForeignStateCodeColumn);
            _LegalAddressColumn = new DataColumn("LegalAddress", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_LegalAddressColumn);
            _LegalCityColumn = new DataColumn("LegalCity", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_LegalCityColumn);
            _LegalStateCodeColumn = new DataColumn("LegalStateCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_LegalStateCodeColumn);
            _MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(_MadeDateColumn);
            _MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_MadeUserColumn);
            _UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(_UpdateDateColumn);
            _UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_UpdateUserColumn);
            _VATCodeColumn = new DataColumn("VATCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_VATCodeColumn);
            _VATYearColumn = new DataColumn("VATYear", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_VATYearColumn);
            _SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_SourceApplTypeColumn);
            _TaxableAmountColumn = new DataColumn("TaxableAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_TaxableAmountColumn);
            _VATAmountColumn = new DataColumn("VATAmount", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_VATAmountColumn);
            // This is the only binary column; ConfigureColumns sets no length limit or default
            // value on it.
            _VersionColumn = new DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(_VersionColumn);
            _CustomerSupplier_AddressColumn = new DataColumn("CustomerSupplier_Address", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_AddressColumn);
            _CustomerSupplier_BirthCityColumn = new DataColumn("CustomerSupplier_BirthCity", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_BirthCityColumn);
            _CustomerSupplier_BirthDateColumn = new DataColumn("CustomerSupplier_BirthDate", typeof(DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_BirthDateColumn);
            _CustomerSupplier_BirthISOCodeColumn = new DataColumn("CustomerSupplier_BirthISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_BirthISOCodeColumn);
            _CustomerSupplier_BirthProvinceColumn = new DataColumn("CustomerSupplier_BirthProvince", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_BirthProvinceColumn);
            _CustomerSupplier_C3SubjectTypeColumn = new DataColumn("CustomerSupplier_C3SubjectType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_C3SubjectTypeColumn);
            _CustomerSupplier_CityColumn = new DataColumn("CustomerSupplier_City", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_CityColumn);
            _CustomerSupplier_CompanyNameColumn = new DataColumn("CustomerSupplier_CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_CompanyNameColumn);
            _CustomerSupplier_FamilyNameColumn = new DataColumn("CustomerSupplier_FamilyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_FamilyNameColumn);
            _CustomerSupplier_FirstNameColumn = new DataColumn("CustomerSupplier_FirstName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_FirstNameColumn);
            _CustomerSupplier_FiscalAddressColumn = new DataColumn("CustomerSupplier_FiscalAddress", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_FiscalAddressColumn);
            _CustomerSupplier_FiscalAddressCityColumn = new DataColumn("CustomerSupplier_FiscalAddressCity", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_FiscalAddressCityColumn);
            _CustomerSupplier_FiscalAddressISOCodeColumn = new DataColumn("CustomerSupplier_FiscalAddressISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_FiscalAddressISOCodeColumn);
            _CustomerSupplier_ISOCodeColumn = new DataColumn("CustomerSupplier_ISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_ISOCodeColumn);
            // A bool column with no default, so DBNull is a third possible state beside true and
            // false.
            _CustomerSupplier_PhysicalPersonColumn = new DataColumn("CustomerSupplier_PhysicalPerson", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_PhysicalPersonColumn);
            _CustomerSupplier_ResidenceISOCodeColumn = new DataColumn("CustomerSupplier_ResidenceISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_ResidenceISOCodeColumn);
            _CustomerSupplier_BLExclusionColumn = new DataColumn("CustomerSupplier_BLExclusion", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_BLExclusionColumn);
            _CustomerSupplier_DeputyFamilyNameColumn = new DataColumn("CustomerSupplier_DeputyFamilyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_DeputyFamilyNameColumn);
            _CustomerSupplier_DeputyFirstNameColumn = new DataColumn("CustomerSupplier_DeputyFirstName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_DeputyFirstNameColumn);
            _CustomerSupplier_DeputyBirthCityColumn = new DataColumn("CustomerSupplier_DeputyBirthCity", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_DeputyBirthCityColumn);
            _CustomerSupplier_DeputyBirthDateColumn = new DataColumn("CustomerSupplier_DeputyBirthDate", typeof(DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_DeputyBirthDateColumn);
            _CustomerSupplier_DeputyBirthProvinceColumn = new DataColumn("CustomerSupplier_DeputyBirthProvince", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_DeputyBirthProvinceColumn);
            _CustomerSupplier_DeputyISOCodeColumn = new DataColumn("CustomerSupplier_DeputyISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_DeputyISOCodeColumn);
            _CustomerSupplier_VATRegNoColumn = new DataColumn("CustomerSupplier_VATRegNo", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_VATRegNoColumn);
            _CustomerSupplier_FiscalCodeColumn = new DataColumn("CustomerSupplier_FiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_FiscalCodeColumn);
            _CustomerSupplier_ForeignFiscalCodeColumn = new DataColumn("CustomerSupplier_ForeignFiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_ForeignFiscalCodeColumn);
        }
        
        /// <summary>
        /// Static schema callback named by the XmlSchemaProvider attribute; XmlSerializer calls it
        /// with the schema set it is building. It creates a temporary SPFileCommunicationDataSet
        /// only to add that data set's serializable schema to xs and to read its Namespace. It then
        /// returns a complex type that describes this table's XML form.
        /// </summary>
        public static System.Xml.Schema.XmlSchemaComplexType GetSPFileRowsBL2DataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            SPFileCommunicationDataSet ds = new SPFileCommunicationDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // First particle: any number of elements, from 0 to unbounded, from the XML Schema
            // namespace. decimal.MaxValue is how an XmlSchemaParticle expresses an unbounded
            // MaxOccurs, and Lax processing validates such elements only where a declaration for
            // them is found.
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // Second particle: exactly one element from the diffgram namespace, because MinOccurs
            // is 1 and MaxOccurs keeps its default of 1. In the diffgram format this element
            // carries the row data together with its change state.
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // Fixed attributes tie the XML to the data set's namespace and to the table type name
            // SPFileRowsBL2, which matches the name the constructors pass to the base.
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "SPFileRowsBL2";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// Creates a detached row that has this table's columns and defaults (CustSupplType,
        /// TaxableAmount and VATAmount), but does not add it to the table. It joins Rows only
        /// through AddSPFileRowsBL2Row, normally after the key values are set.
        /// </summary>
        public SPFileRowsBL2Row NewSPFileRowsBL2Row() {
            return ((SPFileRowsBL2Row)(this.NewRow()));
        }
        
        /// <summary>
        /// Overrides DataTable's row factory, so NewRow and row loading produce SPFileRowsBL2Row
        /// instances. The casts in the indexer and in NewSPFileRowsBL2Row rely on this.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new SPFileRowsBL2Row(builder);
        }
        
        /// <summary>
        /// Adds the row to Rows, which raises the row changing and changed hooks below. A row that
        /// belongs to another table, or has already been added to this one, makes
        /// DataRowCollection.Add throw ArgumentException.
        /// </summary>
        public void AddSPFileRowsBL2Row(SPFileRowsBL2Row row) {
            Rows.Add(row);
        }
        
        /// <summary>
        /// Rows.Remove acts like Delete followed by AcceptChanges on that row, so no deleted row is
        /// left behind for a later save to act on. A row that is not in this collection makes
        /// Remove throw IndexOutOfRangeException.
        /// </summary>
        public void RemoveSPFileRowsBL2Row(SPFileRowsBL2Row row) {
            Rows.Remove(row);
        }
        
        /// <summary>
        /// Each row hook calls the base first, so the framework's handling happens before the typed
        /// event. The handler then gets a new SPFileRowsBL2RowChangeEventArgs that carries the cast
        /// row and the same DataRowAction.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SPFileRowsBL2RowChanging != null)) {
                this.SPFileRowsBL2RowChanging(this, new SPFileRowsBL2RowChangeEventArgs(((SPFileRowsBL2Row)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.SPFileRowsBL2RowChanged != null)) {
                this.SPFileRowsBL2RowChanged(this, new SPFileRowsBL2RowChangeEventArgs(((SPFileRowsBL2Row)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before the deletion takes effect, so handlers can still read the row's current
        /// values here.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SPFileRowsBL2RowDeleting != null)) {
                this.SPFileRowsBL2RowDeleting(this, new SPFileRowsBL2RowChangeEventArgs(((SPFileRowsBL2Row)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// By the time this runs, the row is in the Deleted state. Reading its current values then
        /// throws DeletedRowInaccessibleException, so handlers can read only its Original version.
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SPFileRowsBL2RowDeleted != null)) {
                this.SPFileRowsBL2RowDeleted(this, new SPFileRowsBL2RowChangeEventArgs(((SPFileRowsBL2Row)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// The column hooks forward the framework's AlrilixDataColumnChangeEventArgs after casting
        /// it to SPFileRowsBL2ColumnChangeEventArgs. The cast succeeds only when the framework
        /// hands over that subtype; otherwise it throws InvalidCastException before any typed
        /// handler runs.
        /// </summary>
        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.SPFileRowsBL2ColumnChanging != null)) {
                this.SPFileRowsBL2ColumnChanging(this, ((SPFileRowsBL2ColumnChangeEventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Same order as the changing hook: the base runs first, then the typed event. The same
        /// args object is passed on after the cast, so the base logic and the typed handlers share
        /// one instance.
        /// </summary>
        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.SPFileRowsBL2ColumnChanged != null)) {
                this.SPFileRowsBL2ColumnChanged(this, ((SPFileRowsBL2ColumnChangeEventArgs)(e)));
            }
        }
    }
}
