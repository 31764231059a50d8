/*
 * Defines a strongly typed ADO.NET table of customer and supplier records for VAT reporting, built
 * on the framework's EntityDataTable. InitClass builds the schema in a fixed order: unbound
 * columns, then the bound columns with their types, then captions, defaults and length limits,
 * then a five-column key. Each column is cached in a private field that the accessors return as
 * is; InitVars refills those fields by name from columns already in the table, and NullVars clears
 * them. The row and column change overrides call the base handlers first and then raise typed
 * events carrying CustomerSupplierRow data. A static schema provider describes the table's XML
 * shape to XmlSerializer.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;

namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    /// <summary>
    /// Represents the strongly named DataTable class.
    /// </summary>
    [Serializable()]
    [XmlSchemaProvider("GetCustomerSupplierDataTableSchema")]
    public class CustomerSupplierDataTable : EntityDataTable {

        /// <summary>
        /// Each column field is filled either by AddBoundColumns, which creates the column, or by
        /// InitVars, which looks it up by name, and NullVars clears it; between those calls the
        /// matching accessor may return null, which is why ConfigureColumns tests every field
        /// before use.
        /// </summary>
        private DataColumn _CompanyCodeColumn;

        private DataColumn _CompanyNameColumn;

        private DataColumn _CustSupplCodeColumn;

        private DataColumn _FamilyNameColumn;

        private DataColumn _FirstNameColumn;

        private DataColumn _FiscalAddressProvinceColumn;

        private DataColumn _FiscalAddressZIPCodeColumn;

        private DataColumn _FiscalCodeColumn;

        private DataColumn _ISOCodeColumn;

        /// <summary>
        /// MadeDate and UpdateDate are DateTime columns, while MadeUser and UpdateUser are int
        /// columns, so none of these four gets a MaxLength in ConfigureColumns.
        /// </summary>
        private DataColumn _MadeDateColumn;

        private DataColumn _MadeUserColumn;

        private DataColumn _UpdateDateColumn;

        private DataColumn _UpdateUserColumn;

        /// <summary>
        /// VATYear is one of the five key columns that InitKeys names, together with CompanyCode,
        /// CustSupplCode, CustSupplType and SourceApplType.
        /// </summary>
        private DataColumn _VATYearColumn;

        private DataColumn _CustSupplTypeColumn;

        private DataColumn _IntrastatNationAreaColumn;

        private DataColumn _BirthISOCodeColumn;

        private DataColumn _BirthProvinceColumn;

        private DataColumn _BirthZIPCodeColumn;

        private DataColumn _PhysicalPersonColumn;

        private DataColumn _CheckedVATRegNoColumn;

        private DataColumn _InVATAttachmentColumn;

        private DataColumn _ControlErrorColumn;

        private DataColumn _BirthSexColumn;

        private DataColumn _SourceApplTypeColumn;

        private DataColumn _BLExclusionColumn;

        private DataColumn _FiscalAddressCityColumn;

        private DataColumn _BirthCityColumn;

        private DataColumn _FiscalAddressISOCodeColumn;

        private DataColumn _ResidenceISOCodeColumn;

        private DataColumn _ResidenceCountyNameColumn;

        private DataColumn _FiscalAddressCountyNameColumn;

        private DataColumn _ForeignFiscalCodeColumn;

        private DataColumn _VATRegNoColumn;

        private DataColumn _GroupingCodeColumn;

        private DataColumn _FiscalAddressColumn;

        private DataColumn _CityColumn;

        private DataColumn _AddressColumn;

        private DataColumn _ZIPCodeColumn;

        private DataColumn _ProvinceColumn;

        private DataColumn _BirthDateColumn;

        private DataColumn _BirthCityCodeColumn;

        private DataColumn _C3SubjectTypeColumn;

        private DataColumn _DeputyFamilyNameColumn;

        private DataColumn _DeputyFirstNameColumn;

        private DataColumn _DeputyBirthCityColumn;

        private DataColumn _DeputyBirthDateColumn;

        private DataColumn _DeputyBirthProvinceColumn;

        private DataColumn _DeputyISOCodeColumn;

        private DataColumn _VATDataExclusionColumn;

        private DataColumn _CrossBorderTransactionsInclusionColumn;

        /// <summary>
        /// Version is the only byte[] column; ConfigureColumns gives it a null caption and a null
        /// default and no length limit.
        /// </summary>
        private DataColumn _VersionColumn;

        /// <summary>
        /// Company_CompanyName is added last by AddBoundColumns, and ConfigureColumns sets only its
        /// null rule and caption, leaving its default value and MaxLength as the DataColumn
        /// constructor left them.
        /// </summary>
        private DataColumn _Company_CompanyNameColumn;

        #region Constructors
        /// <summary>
        /// Passes the table name "CustomerSupplier", the same name that the XML schema fixes in its
        /// tableTypeName attribute, so the two must be changed together.
        /// </summary>
        public CustomerSupplierDataTable() : 
                base("CustomerSupplier") {
        }

        /// <summary>
        /// Constructor of this DataTable class for internal use (Remoting).
        /// </summary>
        /// <param name="table">DataTable used as base to create this DataTable instance.</param>
        protected internal CustomerSupplierDataTable(DataTable table) : base(table) {
        }

        /// <summary>
        /// Deserialization constructor for the [Serializable] table; DataTable implements
        /// ISerializable, so binary deserialization of this type needs this signature, and it
        /// forwards everything to the base.
        /// </summary>
        protected internal CustomerSupplierDataTable(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// Lets the caller choose, through the base constructor, whether class initialization runs
        /// at construction time.
        /// </summary>
        public CustomerSupplierDataTable(bool doInitClass)
            : base("CustomerSupplier", doInitClass) {
        }
        #endregion

        #region Other properties
        /// <summary>
        /// Typed access by position: Rows[rowNumber] raises IndexOutOfRangeException for a position
        /// outside 0 to Count - 1, and the cast holds because NewRowFromBuilder makes every row
        /// this table creates a CustomerSupplierRow.
        /// </summary>
        public CustomerSupplierRow this[int rowNumber] {
            get {
                return ((CustomerSupplierRow)(this.Rows[rowNumber]));
            }
        }

        /// <summary>
        /// Strongly named property returning the actual Data Set of the CustomerSupplier table
        /// </summary>
        public CustomerSupplierDataSet ActualDataSet {
            get {
                // A hard cast of the base's current data set: a set of another type raises
                // InvalidCastException, while null passes through as null.
                return (CustomerSupplierDataSet)this.CurrentEntityDataSet;
            }
        }
        #endregion

        #region Column accessors
        /// <summary>
        /// All the column accessors below only return the cached field, with no lookup, so they
        /// reflect the last InitVars, AddBoundColumns or NullVars call.
        /// </summary>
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

        public DataColumn CustSupplCodeColumn {
            get {
                return this._CustSupplCodeColumn;
            }
        }

        public DataColumn FamilyNameColumn {
            get {
                return this._FamilyNameColumn;
            }
        }

        public DataColumn FirstNameColumn {
            get {
                return this._FirstNameColumn;
            }
        }

        public DataColumn FiscalAddressProvinceColumn {
            get {
                return this._FiscalAddressProvinceColumn;
            }
        }

        public DataColumn FiscalAddressZIPCodeColumn {
            get {
                return this._FiscalAddressZIPCodeColumn;
            }
        }

        public DataColumn FiscalCodeColumn {
            get {
                return this._FiscalCodeColumn;
            }
        }

        public DataColumn ISOCodeColumn {
            get {
                return this._ISOCodeColumn;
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

        public DataColumn VATYearColumn {
            get {
                return this._VATYearColumn;
            }
        }

        public DataColumn CustSupplTypeColumn {
            get {
                return this._CustSupplTypeColumn;
            }
        }

        public DataColumn IntrastatNationAreaColumn {
            get {
                return this._IntrastatNationAreaColumn;
            }
        }

        public DataColumn BirthISOCodeColumn {
            get {
                return this._BirthISOCodeColumn;
            }
        }

        public DataColumn BirthProvinceColumn {
            get {
                return this._BirthProvinceColumn;
            }
        }

        public DataColumn BirthZIPCodeColumn {
            get {
                return this._BirthZIPCodeColumn;
            }
        }

        public DataColumn PhysicalPersonColumn {
            get {
                return this._PhysicalPersonColumn;
            }
        }

        public DataColumn CheckedVATRegNoColumn {
            get {
                return this._CheckedVATRegNoColumn;
            }
        }

        public DataColumn InVATAttachmentColumn {
            get {
                return this._InVATAttachmentColumn;
            }
        }

        public DataColumn ControlErrorColumn {
            get {
                return this._ControlErrorColumn;
            }
        }

        public DataColumn BirthSexColumn {
            get {
                return this._BirthSexColumn;
            }
        }

        public DataColumn SourceApplTypeColumn {
            get {
                return this._SourceApplTypeColumn;
            }
        }

        public DataColumn BLExclusionColumn {
            get {
                return this._BLExclusionColumn;
            }
        }

        public DataColumn FiscalAddressCityColumn {
            get {
                return this._FiscalAddressCityColumn;
            }
        }

        public DataColumn BirthCityColumn {
            get {
                return this._BirthCityColumn;
            }
        }

        public DataColumn FiscalAddressISOCodeColumn {
            get {
                return this._FiscalAddressISOCodeColumn;
            }
        }

        public DataColumn ResidenceISOCodeColumn {
            get {
                return this._ResidenceISOCodeColumn;
            }
        }

        public DataColumn ResidenceCountyNameColumn {
            get {
                return this._ResidenceCountyNameColumn;
            }
        }

        public DataColumn FiscalAddressCountyNameColumn {
            get {
                return this._FiscalAddressCountyNameColumn;
            }
        }

        public DataColumn ForeignFiscalCodeColumn {
            get {
                return this._ForeignFiscalCodeColumn;
            }
        }

        public DataColumn VATRegNoColumn {
            get {
                return this._VATRegNoColumn;
            }
        }

        public DataColumn GroupingCodeColumn {
            get {
                return this._GroupingCodeColumn;
            }
        }

        public DataColumn FiscalAddressColumn {
            get {
                return this._FiscalAddressColumn;
            }
        }

        public DataColumn CityColumn {
            get {
                return this._CityColumn;
            }
        }

        public DataColumn AddressColumn {
            get {
                return this._AddressColumn;
            }
        }

        public DataColumn ZIPCodeColumn {
            get {
                return this._ZIPCodeColumn;
            }
        }

        public DataColumn ProvinceColumn {
            get {
                return this._ProvinceColumn;
            }
        }

        public DataColumn BirthDateColumn {
            get {
                return this._BirthDateColumn;
            }
        }

        public DataColumn BirthCityCodeColumn {
            get {
                return this._BirthCityCodeColumn;
            }
        }

        public DataColumn C3SubjectTypeColumn {
            get {
                return this._C3SubjectTypeColumn;
            }
        }

        public DataColumn DeputyFamilyNameColumn {
            get {
                return this._DeputyFamilyNameColumn;
            }
        }

        public DataColumn DeputyFirstNameColumn {
            get {
                return this._DeputyFirstNameColumn;
            }
        }

        public DataColumn DeputyBirthCityColumn {
            get {
                return this._DeputyBirthCityColumn;
            }
        }

        public DataColumn DeputyBirthDateColumn {
            get {
                return this._DeputyBirthDateColumn;
            }
        }

        public DataColumn DeputyBirthProvinceColumn {
            get {
                return this._DeputyBirthProvinceColumn;
            }
        }

        public DataColumn DeputyISOCodeColumn {
            get {
                return this._DeputyISOCodeColumn;
            }
        }

        public DataColumn VATDataExclusionColumn {
            get {
                return this._VATDataExclusionColumn;
            }
        }

        public DataColumn CrossBorderTransactionsInclusionColumn {
            get {
                return this._CrossBorderTransactionsInclusionColumn;
            }
        }

        public DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }

        /// <summary>
        /// Returns the last cached column; like the others, it is null after NullVars until the
        /// fields are filled again.
        /// </summary>
        public DataColumn Company_CompanyNameColumn {
            get {
                return this._Company_CompanyNameColumn;
            }
        }
        #endregion

        /// <summary>
        /// The four row events are raised from the OnRow... overrides below, each after the base
        /// handler has run, and they pass the row cast to CustomerSupplierRow along with the
        /// original action.
        /// </summary>
        public event CustomerSupplierRowChangeEventHandler CustomerSupplierRowChanging;

        public event CustomerSupplierRowChangeEventHandler CustomerSupplierRowChanged;

        public event CustomerSupplierRowChangeEventHandler CustomerSupplierRowDeleting;

        public event CustomerSupplierRowChangeEventHandler CustomerSupplierRowDeleted;

        /// <summary>
        /// The two column events are raised from FireColumnChanging and FireColumnChanged, which
        /// cast the framework's arguments to CustomerSupplierColumnChangeEventArgs before passing
        /// them on.
        /// </summary>
        public event CustomerSupplierColumnChangeEventHandler CustomerSupplierColumnChanging;

        public event CustomerSupplierColumnChangeEventHandler CustomerSupplierColumnChanged;

        #region Base Class Abstract methods implementation
        /// <summary>
        /// Gets the type of the rows created in your strongly typed DataTable.
        /// </summary>
        /// <returns>The type of rows contained in the strongly typed <see cref="EntityDataTable"/>.</returns>
        protected override Type GetRowType() {
            // Tells the base which row class this table holds; it must agree with the type that
            // NewRowFromBuilder actually creates.
            return typeof(CustomerSupplierRow);
        }

        /// <summary>
        /// Creates an instance of a copy of the current <see cref="EntityDataTable"/>, without copying the data.
        /// </summary>
        /// <returns>A new instance of a copy of the current <see cref="EntityDataTable"/>, without copying the data.</returns>
        protected override DataTable CreateInstance() {
            // Returns an empty table of the same class through the parameterless constructor, so
            // copies and clones keep the typed accessors and events.
            return new CustomerSupplierDataTable();
        }

        /// <summary>
        /// Initialize Key Constraints
        /// </summary>
        public override void InitKeys() {
            // Runs the base key set-up before adding this table's own composite key.
            base.InitKeys();
            // The array size must match the number of key names filled in below; with 5 slots,
            // indexes 0 to 4 are all used, and an unused slot would stay null.
            String[] _PKColumns = new String[5];
            _PKColumns[0] = "CompanyCode";
            _PKColumns[1] = "CustSupplCode";
            _PKColumns[2] = "VATYear";
            _PKColumns[3] = "CustSupplType";
            _PKColumns[4] = "SourceApplType";
            // Passes the key by column name, so each name here must match a column name used in
            // AddBoundColumns; renaming a column in only one place breaks the key set-up.
            this.SetPrimaryKeys(_PKColumns);
        }
        #endregion

        #region Columns and Variables initialization

        /// <summary>
        /// Performs common initialization
        /// </summary>
        public override void InitVars() {
            // Rebinds each field to a column already in the table by its name; the
            // DataColumnCollection string indexer returns null for a missing name, so a missing
            // column leaves its field null instead of raising an error, and ConfigureColumns then
            // skips it.
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._CompanyNameColumn = base.Columns["CompanyName"];
            this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
            this._FamilyNameColumn = base.Columns["FamilyName"];
            this._FirstNameColumn = base.Columns["FirstName"];
            this._FiscalAddressProvinceColumn = base.Columns["FiscalAddressProvince"];
            this._FiscalAddressZIPCodeColumn = base.Columns["FiscalAddressZIPCode"];
            this._FiscalCodeColumn = base.Columns["FiscalCode"];
            this._ISOCodeColumn = base.Columns["ISOCode"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._VATYearColumn = base.Columns["VATYear"];
            this._CustSupplTypeColumn = base.Columns["CustSupplType"];
            this._IntrastatNationAreaColumn = base.Columns["IntrastatNationArea"];
            this._BirthISOCodeColumn = base.Columns["BirthISOCode"];
            this._BirthProvinceColumn = base.Columns["BirthProvince"];
            this._BirthZIPCodeColumn = base.Columns["BirthZIPCode"];
            this._PhysicalPersonColumn = base.Columns["PhysicalPerson"];
            this._CheckedVATRegNoColumn = base.Columns["CheckedVATRegNo"];
            this._InVATAttachmentColumn = base.Columns["InVATAttachment"];
            this._ControlErrorColumn = base.Columns["ControlError"];
            this._BirthSexColumn = base.Columns["BirthSex"];
            this._SourceApplTypeColumn = base.Columns["SourceApplType"];
            this._BLExclusionColumn = base.Columns["BLExclusion"];
            this._FiscalAddressCityColumn = base.Columns["FiscalAddressCity"];
            this._BirthCityColumn = base.Columns["BirthCity"];
            this._FiscalAddressISOCodeColumn = base.Columns["FiscalAddressISOCode"];
            this._ResidenceISOCodeColumn = base.Columns["ResidenceISOCode"];
            this._ResidenceCountyNameColumn = base.Columns["ResidenceCountyName"];
            this._FiscalAddressCountyNameColumn = base.Columns["FiscalAddressCountyName"];
            this._ForeignFiscalCodeColumn = base.Columns["ForeignFiscalCode"];
            this._VATRegNoColumn = base.Columns["VATRegNo"];
            this._GroupingCodeColumn = base.Columns["GroupingCode"];
            this._FiscalAddressColumn = base.Columns["FiscalAddress"];
            this._CityColumn = base.Columns["City"];
            this._AddressColumn = base.Columns["Address"];
            this._ZIPCodeColumn = base.Columns["ZIPCode"];
            this._ProvinceColumn = base.Columns["Province"];
            this._BirthDateColumn = base.Columns["BirthDate"];
            this._BirthCityCodeColumn = base.Columns["BirthCityCode"];
            this._C3SubjectTypeColumn = base.Columns["C3SubjectType"];
            this._DeputyFamilyNameColumn = base.Columns["DeputyFamilyName"];
            this._DeputyFirstNameColumn = base.Columns["DeputyFirstName"];
            this._DeputyBirthCityColumn = base.Columns["DeputyBirthCity"];
            this._DeputyBirthDateColumn = base.Columns["DeputyBirthDate"];
            this._DeputyBirthProvinceColumn = base.Columns["DeputyBirthProvince"];
            this._DeputyISOCodeColumn = base.Columns["DeputyISOCode"];
            this._VATDataExclusionColumn = base.Columns["VATDataExclusion"];
            this._CrossBorderTransactionsInclusionColumn = base.Columns["CrossBorderTransactionsInclusion"];
            this._VersionColumn = base.Columns["Version"];
            // The names read here must stay identical to those created in AddBoundColumns, or the
            // field for that column is left null after this method runs.
            this._Company_CompanyNameColumn = base.Columns["Company_CompanyName"];
        }

        /// <summary>
        /// Set column variablesto null
        /// </summary>
        public override void NullVars() {
            // After this method runs, every column accessor returns null and the null checks in
            // ConfigureColumns skip every column, until InitVars or AddBoundColumns fills the
            // fields again.
            this._CompanyCodeColumn = null;
            this._CompanyNameColumn = null;
            this._CustSupplCodeColumn = null;
            this._FamilyNameColumn = null;
            this._FirstNameColumn = null;
            this._FiscalAddressProvinceColumn = null;
            this._FiscalAddressZIPCodeColumn = null;
            this._FiscalCodeColumn = null;
            this._ISOCodeColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._VATYearColumn = null;
            this._CustSupplTypeColumn = null;
            this._IntrastatNationAreaColumn = null;
            this._BirthISOCodeColumn = null;
            this._BirthProvinceColumn = null;
            this._BirthZIPCodeColumn = null;
            this._PhysicalPersonColumn = null;
            this._CheckedVATRegNoColumn = null;
            this._InVATAttachmentColumn = null;
            this._ControlErrorColumn = null;
            this._BirthSexColumn = null;
            this._SourceApplTypeColumn = null;
            this._BLExclusionColumn = null;
            this._FiscalAddressCityColumn = null;
            this._BirthCityColumn = null;
            this._FiscalAddressISOCodeColumn = null;
            this._ResidenceISOCodeColumn = null;
            this._ResidenceCountyNameColumn = null;
            this._FiscalAddressCountyNameColumn = null;
            this._ForeignFiscalCodeColumn = null;
            this._VATRegNoColumn = null;
            this._GroupingCodeColumn = null;
            this._FiscalAddressColumn = null;
            this._CityColumn = null;
            this._AddressColumn = null;
            this._ZIPCodeColumn = null;
            this._ProvinceColumn = null;
            this._BirthDateColumn = null;
            this._BirthCityCodeColumn = null;
            this._C3SubjectTypeColumn = null;
            this._DeputyFamilyNameColumn = null;
            this._DeputyFirstNameColumn = null;
            this._DeputyBirthCityColumn = null;
            this._DeputyBirthDateColumn = null;
            this._DeputyBirthProvinceColumn = null;
            this._DeputyISOCodeColumn = null;
            this._VATDataExclusionColumn = null;
            this._CrossBorderTransactionsInclusionColumn = null;
            this._VersionColumn = null;
            this._Company_CompanyNameColumn = null;
        }

        /// <summary>
        /// Finishes initialization of the current <see cref="EntityDataTable"/> class once all columns are initialized.
        /// </summary>
        public override void InitClass() {
            // AddUnboundColumns is empty in this class, so the first step adds no columns here.
            this.AddUnboundColumns();
            // Creates all 53 columns and stores each in its field; this must come before the next
            // two calls, because both depend on those fields and column names.
            this.AddBoundColumns();
            // Captions, defaults and length limits can only be applied to columns that now exist,
            // which is why this call follows AddBoundColumns.
            this.ConfigureColumns();
            // The key is set last, once its five named columns have been added and configured.
            this.InitKeys();
        }
        
        /// <summary>
        /// Configures column properties (i.e. AllowDNull, Caption and other common lipperties). 
        /// This method is called from 'InitClass' metod overridden method and at the end of after columns initialization.
        /// </summary>
        public override void ConfigureColumns() {
            // Every column gets the same guarded pattern: nothing happens if its field is null, so
            // this method can run on a table where some columns were never found or added.
            if ((this._CompanyCodeColumn != null)) {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                // A null default is assigned to all nullable text columns; only the int enum
                // columns and the bool columns receive a real default value.
                this._CompanyCodeColumn.DefaultValue = null;
                // MaxLength is set only on string columns and is enforced when a value is
                // assigned; for example, with CustSupplCode limited to 13, a 14-character code
                // raises an ArgumentException.
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if ((this._CompanyNameColumn != null)) {
                this._CompanyNameColumn.AllowDBNull = true;
                this._CompanyNameColumn.Caption = "Ragione sociale";
                this._CompanyNameColumn.DefaultValue = null;
                this._CompanyNameColumn.MaxLength = 80;
            }
            if ((this._CustSupplCodeColumn != null)) {
                this._CustSupplCodeColumn.AllowDBNull = true;
                this._CustSupplCodeColumn.Caption = "Codice cli/for";
                this._CustSupplCodeColumn.DefaultValue = null;
                this._CustSupplCodeColumn.MaxLength = 13;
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
            if ((this._FiscalAddressProvinceColumn != null)) {
                this._FiscalAddressProvinceColumn.AllowDBNull = true;
                this._FiscalAddressProvinceColumn.Caption = "Provincia domicilio fiscale";
                this._FiscalAddressProvinceColumn.DefaultValue = null;
                this._FiscalAddressProvinceColumn.MaxLength = 3;
            }
            if ((this._FiscalAddressZIPCodeColumn != null)) {
                this._FiscalAddressZIPCodeColumn.AllowDBNull = true;
                this._FiscalAddressZIPCodeColumn.Caption = "CAP domicilio fiscale";
                this._FiscalAddressZIPCodeColumn.DefaultValue = null;
                this._FiscalAddressZIPCodeColumn.MaxLength = 10;
            }
            if ((this._FiscalCodeColumn != null)) {
                this._FiscalCodeColumn.AllowDBNull = true;
                this._FiscalCodeColumn.Caption = "Codice fiscale";
                this._FiscalCodeColumn.DefaultValue = null;
                this._FiscalCodeColumn.MaxLength = 20;
            }
            if ((this._ISOCodeColumn != null)) {
                this._ISOCodeColumn.AllowDBNull = true;
                this._ISOCodeColumn.Caption = "Cod. ISO nazione";
                this._ISOCodeColumn.DefaultValue = null;
                this._ISOCodeColumn.MaxLength = 3;
            }
            // The DateTime and int audit columns get only a null rule, a caption and a default,
            // with no MaxLength, since a length limit applies only to text.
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
            if ((this._VATYearColumn != null)) {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno";
                this._VATYearColumn.DefaultValue = null;
            }
            if ((this._CustSupplTypeColumn != null)) {
                this._CustSupplTypeColumn.AllowDBNull = true;
                this._CustSupplTypeColumn.Caption = "Tipo cli/for";
                // The column type is int, so the enum member is converted with Convert.ToInt32; a
                // new row that never sets CustSupplType starts with the integer value of CUSTOMER.
                this._CustSupplTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.CUSTOMER);
            }
            if ((this._IntrastatNationAreaColumn != null)) {
                this._IntrastatNationAreaColumn.AllowDBNull = true;
                this._IntrastatNationAreaColumn.Caption = "Area nazione";
                this._IntrastatNationAreaColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.IntrastatNationArea.NATIONAL);
            }
            if ((this._BirthISOCodeColumn != null)) {
                this._BirthISOCodeColumn.AllowDBNull = true;
                this._BirthISOCodeColumn.Caption = "Cod. ISO nazione";
                this._BirthISOCodeColumn.DefaultValue = null;
                this._BirthISOCodeColumn.MaxLength = 3;
            }
            if ((this._BirthProvinceColumn != null)) {
                this._BirthProvinceColumn.AllowDBNull = true;
                this._BirthProvinceColumn.Caption = "Provincia di nascita";
                this._BirthProvinceColumn.DefaultValue = null;
                this._BirthProvinceColumn.MaxLength = 3;
            }
            if ((this._BirthZIPCodeColumn != null)) {
                this._BirthZIPCodeColumn.AllowDBNull = true;
                this._BirthZIPCodeColumn.Caption = "CAP località di nascita";
                this._BirthZIPCodeColumn.DefaultValue = null;
                this._BirthZIPCodeColumn.MaxLength = 10;
            }
            if ((this._PhysicalPersonColumn != null)) {
                this._PhysicalPersonColumn.AllowDBNull = true;
                this._PhysicalPersonColumn.Caption = "Persona fisica";
                // Bool columns take their defaults from AlrilixBool.Parse of a literal, so a new
                // row starts with whatever that call returns for "False".
                this._PhysicalPersonColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._CheckedVATRegNoColumn != null)) {
                this._CheckedVATRegNoColumn.AllowDBNull = true;
                this._CheckedVATRegNoColumn.Caption = "Partita IVA certificata";
                this._CheckedVATRegNoColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._InVATAttachmentColumn != null)) {
                this._InVATAttachmentColumn.AllowDBNull = true;
                this._InVATAttachmentColumn.Caption = "Cli/for in Elenchi";
                // InVATAttachment is the only bool column whose default is parsed from "True";
                // every other bool default in this method is parsed from "False".
                this._InVATAttachmentColumn.DefaultValue = AlrilixBool.Parse("True");
            }
            if ((this._ControlErrorColumn != null)) {
                this._ControlErrorColumn.AllowDBNull = true;
                this._ControlErrorColumn.Caption = "Controllo negativo";
                this._ControlErrorColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._BirthSexColumn != null)) {
                this._BirthSexColumn.AllowDBNull = true;
                this._BirthSexColumn.Caption = "Sesso";
                this._BirthSexColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex.Male);
            }
            if ((this._SourceApplTypeColumn != null)) {
                this._SourceApplTypeColumn.AllowDBNull = true;
                this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
                // Like the other enum defaults, SourceApplType is stored as the int value of its
                // enum member, and because this column is part of the key, rows that never set it
                // share this value.
                this._SourceApplTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.SARA);
            }
            if ((this._BLExclusionColumn != null)) {
                this._BLExclusionColumn.AllowDBNull = true;
                this._BLExclusionColumn.Caption = "Escluso da Black list";
                this._BLExclusionColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._FiscalAddressCityColumn != null)) {
                this._FiscalAddressCityColumn.AllowDBNull = true;
                this._FiscalAddressCityColumn.Caption = "Località domicilio fiscale";
                this._FiscalAddressCityColumn.DefaultValue = null;
                this._FiscalAddressCityColumn.MaxLength = 100;
            }
            if ((this._BirthCityColumn != null)) {
                this._BirthCityColumn.AllowDBNull = true;
                this._BirthCityColumn.Caption = "Località di nascita";
                this._BirthCityColumn.DefaultValue = null;
                this._BirthCityColumn.MaxLength = 100;
            }
            if ((this._FiscalAddressISOCodeColumn != null)) {
                this._FiscalAddressISOCodeColumn.AllowDBNull = true;
                this._FiscalAddressISOCodeColumn.Caption = "Codice ISO";
                this._FiscalAddressISOCodeColumn.DefaultValue = null;
                this._FiscalAddressISOCodeColumn.MaxLength = 3;
            }
            if ((this._ResidenceISOCodeColumn != null)) {
                this._ResidenceISOCodeColumn.AllowDBNull = true;
                this._ResidenceISOCodeColumn.Caption = "Codice ISO";
                this._ResidenceISOCodeColumn.DefaultValue = null;
                this._ResidenceISOCodeColumn.MaxLength = 3;
            }
            if ((this._ResidenceCountyNameColumn != null)) {
                this._ResidenceCountyNameColumn.AllowDBNull = true;
                this._ResidenceCountyNameColumn.Caption = "Stato federato, provincia, contea";
                this._ResidenceCountyNameColumn.DefaultValue = null;
                this._ResidenceCountyNameColumn.MaxLength = 30;
            }
            if ((this._FiscalAddressCountyNameColumn != null)) {
                this._FiscalAddressCountyNameColumn.AllowDBNull = true;
                this._FiscalAddressCountyNameColumn.Caption = "Stato federato, provincia, contea";
                this._FiscalAddressCountyNameColumn.DefaultValue = null;
                this._FiscalAddressCountyNameColumn.MaxLength = 30;
            }
            if ((this._ForeignFiscalCodeColumn != null)) {
                this._ForeignFiscalCodeColumn.AllowDBNull = true;
                this._ForeignFiscalCodeColumn.Caption = "Codice fiscale estero";
                this._ForeignFiscalCodeColumn.DefaultValue = null;
                this._ForeignFiscalCodeColumn.MaxLength = 30;
            }
            if ((this._VATRegNoColumn != null)) {
                this._VATRegNoColumn.AllowDBNull = true;
                this._VATRegNoColumn.Caption = "Partita IVA";
                this._VATRegNoColumn.DefaultValue = null;
                this._VATRegNoColumn.MaxLength = 30;
            }
            if ((this._GroupingCodeColumn != null)) {
                this._GroupingCodeColumn.AllowDBNull = true;
                this._GroupingCodeColumn.Caption = "Codice raggruppamento cli/for";
                this._GroupingCodeColumn.DefaultValue = null;
                this._GroupingCodeColumn.MaxLength = 30;
            }
            if ((this._FiscalAddressColumn != null)) {
                this._FiscalAddressColumn.AllowDBNull = true;
                this._FiscalAddressColumn.Caption = "Indirizzo domicilio fiscale";
                this._FiscalAddressColumn.DefaultValue = null;
                this._FiscalAddressColumn.MaxLength = 255;
            }
            if ((this._CityColumn != null)) {
                this._CityColumn.AllowDBNull = true;
                this._CityColumn.Caption = "Località di residenza";
                this._CityColumn.DefaultValue = null;
                this._CityColumn.MaxLength = 100;
            }
            if ((this._AddressColumn != null)) {
                this._AddressColumn.AllowDBNull = true;
                this._AddressColumn.Caption = "Indirizzo residenza";
                this._AddressColumn.DefaultValue = null;
                this._AddressColumn.MaxLength = 255;
            }
            if ((this._ZIPCodeColumn != null)) {
                this._ZIPCodeColumn.AllowDBNull = true;
                this._ZIPCodeColumn.Caption = "CAP";
                this._ZIPCodeColumn.DefaultValue = null;
                this._ZIPCodeColumn.MaxLength = 10;
            }
            if ((this._ProvinceColumn != null)) {
                this._ProvinceColumn.AllowDBNull = true;
                this._ProvinceColumn.Caption = "Provincia di residenza";
                this._ProvinceColumn.DefaultValue = null;
                this._ProvinceColumn.MaxLength = 3;
            }
            if ((this._BirthDateColumn != null)) {
                this._BirthDateColumn.AllowDBNull = true;
                this._BirthDateColumn.Caption = "Data";
                this._BirthDateColumn.DefaultValue = null;
            }
            if ((this._BirthCityCodeColumn != null)) {
                this._BirthCityCodeColumn.AllowDBNull = true;
                this._BirthCityCodeColumn.Caption = "Codice località";
                this._BirthCityCodeColumn.DefaultValue = null;
                this._BirthCityCodeColumn.MaxLength = 4;
            }
            if ((this._C3SubjectTypeColumn != null)) {
                this._C3SubjectTypeColumn.AllowDBNull = true;
                this._C3SubjectTypeColumn.Caption = "Com. 3000 euro";
                // C3SubjectType defaults to the integer value of its NONE member.
                this._C3SubjectTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType.NONE);
            }
            if ((this._DeputyFamilyNameColumn != null)) {
                this._DeputyFamilyNameColumn.AllowDBNull = true;
                this._DeputyFamilyNameColumn.Caption = "Cognome";
                this._DeputyFamilyNameColumn.DefaultValue = null;
                this._DeputyFamilyNameColumn.MaxLength = 30;
            }
            if ((this._DeputyFirstNameColumn != null)) {
                this._DeputyFirstNameColumn.AllowDBNull = true;
                this._DeputyFirstNameColumn.Caption = "Nome";
                this._DeputyFirstNameColumn.DefaultValue = null;
                this._DeputyFirstNameColumn.MaxLength = 30;
            }
            if ((this._DeputyBirthCityColumn != null)) {
                this._DeputyBirthCityColumn.AllowDBNull = true;
                this._DeputyBirthCityColumn.Caption = "Località di nascita";
                this._DeputyBirthCityColumn.DefaultValue = null;
                this._DeputyBirthCityColumn.MaxLength = 100;
            }
            if ((this._DeputyBirthDateColumn != null)) {
                this._DeputyBirthDateColumn.AllowDBNull = true;
                this._DeputyBirthDateColumn.Caption = "Data di nascita";
                this._DeputyBirthDateColumn.DefaultValue = null;
            }
            if ((this._DeputyBirthProvinceColumn != null)) {
                this._DeputyBirthProvinceColumn.AllowDBNull = true;
                this._DeputyBirthProvinceColumn.Caption = "Provincia di nascita";
                this._DeputyBirthProvinceColumn.DefaultValue = null;
                this._DeputyBirthProvinceColumn.MaxLength = 3;
            }
            if ((this._DeputyISOCodeColumn != null)) {
                this._DeputyISOCodeColumn.AllowDBNull = true;
                this._DeputyISOCodeColumn.Caption = "Cod. ISO stato estero";
                this._DeputyISOCodeColumn.DefaultValue = null;
                this._DeputyISOCodeColumn.MaxLength = 3;
            }
            if ((this._VATDataExclusionColumn != null)) {
                this._VATDataExclusionColumn.AllowDBNull = true;
                this._VATDataExclusionColumn.Caption = "Escluso da comunicazione Dati fatture";
                this._VATDataExclusionColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._CrossBorderTransactionsInclusionColumn != null)) {
                this._CrossBorderTransactionsInclusionColumn.AllowDBNull = true;
                this._CrossBorderTransactionsInclusionColumn.Caption = "Forza inclusione in com. transfrontaliere";
                this._CrossBorderTransactionsInclusionColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            // No default or MaxLength is set for this column; only nullability and a caption are
            // applied.
            if ((this._Company_CompanyNameColumn != null)) {
                this._Company_CompanyNameColumn.AllowDBNull = true;
                this._Company_CompanyNameColumn.Caption = "Ragione sociale";
            }
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                // Version is configured after Company_CompanyName, unlike the order of the fields,
                // and is given a null caption.
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// Initializes unbounds columns (default unbound) and other special columns 
        /// (i.e. foreign points in caso of contains detail join).
        /// </summary>
        public override void AddUnboundColumns() {
        }

        /// <summary>
        /// Initializes bound columns.
        /// </summary>
        public override void AddBoundColumns() {
            // Each column is built with a null expression and MappingType.Element, so it holds
            // stored data rather than a computed value and is written as an XML element; the
            // column's position in the table follows the order of these Add calls.
            this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._CompanyNameColumn = new DataColumn("CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyNameColumn);
            this._CustSupplCodeColumn = new DataColumn("CustSupplCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplCodeColumn);
            this._FamilyNameColumn = new DataColumn("FamilyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FamilyNameColumn);
            this._FirstNameColumn = new DataColumn("FirstName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FirstNameColumn);
            this._FiscalAddressProvinceColumn = new DataColumn("FiscalAddressProvince", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalAddressProvinceColumn);
            this._FiscalAddressZIPCodeColumn = new DataColumn("FiscalAddressZIPCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalAddressZIPCodeColumn);
            this._FiscalCodeColumn = new DataColumn("FiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalCodeColumn);
            this._ISOCodeColumn = new DataColumn("ISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ISOCodeColumn);
            // The DataType chosen here decides what ConfigureColumns may apply: the DateTime, int,
            // bool and byte[] columns receive no MaxLength.
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATYearColumn);
            this._CustSupplTypeColumn = new DataColumn("CustSupplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplTypeColumn);
            this._IntrastatNationAreaColumn = new DataColumn("IntrastatNationArea", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._IntrastatNationAreaColumn);
            this._BirthISOCodeColumn = new DataColumn("BirthISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BirthISOCodeColumn);
            this._BirthProvinceColumn = new DataColumn("BirthProvince", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BirthProvinceColumn);
            this._BirthZIPCodeColumn = new DataColumn("BirthZIPCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BirthZIPCodeColumn);
            // The bool columns created here are the ones whose defaults ConfigureColumns sets
            // through AlrilixBool.Parse.
            this._PhysicalPersonColumn = new DataColumn("PhysicalPerson", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._PhysicalPersonColumn);
            this._CheckedVATRegNoColumn = new DataColumn("CheckedVATRegNo", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CheckedVATRegNoColumn);
            this._InVATAttachmentColumn = new DataColumn("InVATAttachment", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._InVATAttachmentColumn);
            this._ControlErrorColumn = new DataColumn("ControlError", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ControlErrorColumn);
            this._BirthSexColumn = new DataColumn("BirthSex", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BirthSexColumn);
            this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SourceApplTypeColumn);
            this._BLExclusionColumn = new DataColumn("BLExclusion", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BLExclusionColumn);
            this._FiscalAddressCityColumn = new DataColumn("FiscalAddressCity", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalAddressCityColumn);
            this._BirthCityColumn = new DataColumn("BirthCity", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BirthCityColumn);
            this._FiscalAddressISOCodeColumn = new DataColumn("FiscalAddressISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalAddressISOCodeColumn);
            this._ResidenceISOCodeColumn = new DataColumn("ResidenceISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ResidenceISOCodeColumn);
            this._ResidenceCountyNameColumn = new DataColumn("ResidenceCountyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ResidenceCountyNameColumn);
            this._FiscalAddressCountyNameColumn = new DataColumn("FiscalAddressCountyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalAddressCountyNameColumn);
            this._ForeignFiscalCodeColumn = new DataColumn("ForeignFiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ForeignFiscalCodeColumn);
            this._VATRegNoColumn = new DataColumn("VATRegNo", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATRegNoColumn);
            this._GroupingCodeColumn = new DataColumn("GroupingCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._GroupingCodeColumn);
            this._FiscalAddressColumn = new DataColumn("FiscalAddress", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalAddressColumn);
            this._CityColumn = new DataColumn("City", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CityColumn);
            this._AddressColumn = new DataColumn("Address", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AddressColumn);
            this._ZIPCodeColumn = new DataColumn("ZIPCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ZIPCodeColumn);
            this._ProvinceColumn = new DataColumn("Province", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ProvinceColumn);
            this._BirthDateColumn = new DataColumn("BirthDate", typeof(DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BirthDateColumn);
            this._BirthCityCodeColumn = new DataColumn("BirthCityCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BirthCityCodeColumn);
            this._C3SubjectTypeColumn = new DataColumn("C3SubjectType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._C3SubjectTypeColumn);
            this._DeputyFamilyNameColumn = new DataColumn("DeputyFamilyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DeputyFamilyNameColumn);
            this._DeputyFirstNameColumn = new DataColumn("DeputyFirstName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DeputyFirstNameColumn);
            this._DeputyBirthCityColumn = new DataColumn("DeputyBirthCity", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DeputyBirthCityColumn);
            this._DeputyBirthDateColumn = new DataColumn("DeputyBirthDate", typeof(DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DeputyBirthDateColumn);
            this._DeputyBirthProvinceColumn = new DataColumn("DeputyBirthProvince", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DeputyBirthProvinceColumn);
            this._DeputyISOCodeColumn = new DataColumn("DeputyISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DeputyISOCodeColumn);
            this._VATDataExclusionColumn = new DataColumn("VATDataExclusion", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATDataExclusionColumn);
            this._CrossBorderTransactionsInclusionColumn = new DataColumn("CrossBorderTransactionsInclusion", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CrossBorderTransactionsInclusionColumn);
            // The byte[] type makes Version the only binary column in the table.
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._Company_CompanyNameColumn = new DataColumn("Company_CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Company_CompanyNameColumn);
        }

        /// <summary>
        /// XmlSerializer finds this method through the XmlSchemaProvider attribute on the class, so
        /// its name must match the string given there exactly; it returns the complex type that
        /// describes how this table appears in XML.
        /// </summary>
        public static XmlSchemaComplexType GetCustomerSupplierDataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A new data set is built on each call, only to obtain its schema and its namespace.
            CustomerSupplierDataSet ds = new CustomerSupplierDataSet();
            // Adds the data set's schema to the caller's schema set, so the types it defines are
            // available alongside the returned type.
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // The first wildcard accepts zero or more elements from the XML Schema namespace,
            // allowing an inline schema to come before the data.
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            // In System.Xml.Schema, decimal.MaxValue as MaxOccurs means the particle is unbounded.
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // The second wildcard is required once and accepts the diffgram element that carries
            // the row data; Lax processing validates it only where a matching declaration exists.
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // The namespace attribute is fixed to the namespace of the data set built above, so
            // serialized XML must carry exactly that value.
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            // The tableTypeName attribute is fixed to the same table name that the constructors
            // pass to the base.
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "CustomerSupplier";
            type.Attributes.Add(attribute2);
            // The sequence becomes the content model only after both wildcards have been added, so
            // the inline schema must come before the diffgram.
            type.Particle = sequence;
            return type;
        }
        #endregion

        #region Other methods
        public CustomerSupplierRow NewCustomerSupplierRow() {
            // NewRow calls NewRowFromBuilder, so the cast holds; the row gets the column defaults
            // set in ConfigureColumns but is detached until it is added with
            // AddCustomerSupplierRow.
            return ((CustomerSupplierRow)(this.NewRow()));
        }

        /// <summary>
        /// Create a new row from an existing row.  
        /// </summary>
        /// <param name="builder"></param>
        /// <returns>A new strongly-typed <see cref="EntityDataRow"/> row.</returns>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            // Every row the table creates passes through here, which is what makes the casts in
            // the indexer and in the event overrides valid.
            return new CustomerSupplierRow(builder);
        }

        /// <summary>
        /// Adds a strongly-typed <see cref="EntityDataRow"/> row to a DataTable.
        /// </summary>
        /// <param name="row">The CustomerSupplierRow to be added to the table</param>
        public void AddCustomerSupplierRow(CustomerSupplierRow row) {
                // Rows.Add raises an ArgumentException for a row that already belongs to this
                // table or to another one, and it checks the table's constraints as the row is
                // attached.
                this.Rows.Add(row);
        }

        /// <summary>
        /// Remove a CustomerSupplierRow to the DataTable.
        /// </summary>
        /// <param name="row"> The CustomerSupplierRow to be Removed from the table </param>	
        public void RemoveCustomerSupplierRow(CustomerSupplierRow row) {
            // Rows.Remove detaches the row at once instead of marking it Deleted as Delete would,
            // so the row no longer appears among the table's rows.
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Raises the RowChanging event.
        /// </summary> 
        /// <param name="e">A DataRowChangeEventArgs that contains the event data.</param>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            // The base handler runs first, so typed subscribers are notified only after the
            // framework has handled the change.
            base.OnRowChanging(e);
            if ((this.CustomerSupplierRowChanging != null)) {
                // The row is cast to CustomerSupplierRow, and the change action is passed through
                // unchanged.
                this.CustomerSupplierRowChanging(this, new CustomerSupplierRowChangeEventArgs(((CustomerSupplierRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Raises the RowChanged event.
        /// </summary>
        /// <param name="e">A DataRowChangeEventArgs that contains the event data.</param>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            // Same order as OnRowChanging: base first, then the typed event, and only if it has
            // subscribers.
            base.OnRowChanged(e);
            if ((this.CustomerSupplierRowChanged != null)) {
                this.CustomerSupplierRowChanged(this, new CustomerSupplierRowChangeEventArgs(((CustomerSupplierRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Raises the RowDeleting event.
        /// </summary>
        /// <param name="e">A DataRowChangeEventArgs that contains the event data.</param>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            // Raised before a row is deleted, with the same base-first order and the same row
            // cast.
            base.OnRowDeleting(e);
            if ((this.CustomerSupplierRowDeleting != null)) {
                this.CustomerSupplierRowDeleting(this, new CustomerSupplierRowChangeEventArgs(((CustomerSupplierRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Raises the RowDeleted event.
        /// </summary>
        /// <param name="e">A DataRowChangeEventArgs that contains the event data.</param>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            // Raised after the deletion, following the same pattern as the other row events.
            base.OnRowDeleted(e);
            if ((this.CustomerSupplierRowDeleted != null)) {
                this.CustomerSupplierRowDeleted(this, new CustomerSupplierRowChangeEventArgs(((CustomerSupplierRow)(e.Row)), e.Action));
            }
        }

        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            // The framework's column-change handling runs before any typed handler here.
            base.FireColumnChanging(e);
            if ((this.CustomerSupplierColumnChanging != null)) {
                // A hard cast: if the arguments are not a CustomerSupplierColumnChangeEventArgs,
                // an InvalidCastException is raised and no typed handler runs.
                this.CustomerSupplierColumnChanging(this, ((CustomerSupplierColumnChangeEventArgs)(e)));
            }
        }
        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            // Same base-first order and the same hard cast as FireColumnChanging, applied after
            // the column value has changed.
            base.FireColumnChanged(e);
            if ((this.CustomerSupplierColumnChanged != null)) {
                this.CustomerSupplierColumnChanged(this, ((CustomerSupplierColumnChangeEventArgs)(e)));
            }
        }
        #endregion
    }
}
