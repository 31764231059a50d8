/*
 * Defines a typed table for VAT invoice data records, with a fixed set of typed columns. Each
 * column has a private field and a read-only property, and the table adds typed row access and
 * typed change events. Setup runs through InitClass, which adds the columns, sets their captions,
 * nullability, defaults and string length limits, and then passes SupplyProgr to the key setup.
 * When the columns already exist, InitVars looks them up by name instead, and NullVars clears
 * those fields again. Row events from the base DataTable and column events from the framework base
 * are passed on to typed events after the base handling runs, and a static schema method named in
 * the class attribute gives XML serialization the schema type for this table.
 */
#pragma warning disable 1591

namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data;
    using System.Runtime.Serialization;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Business.ALRILIXDataProvider;

    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlSchemaProvider("GetVATInvoiceDataDataTableSchema")]
    public class VATInvoiceDataDataTable : EntityDataTable {
        /// <summary>
        /// Each column field is set in one of two ways: AddBoundColumns creates the column and adds
        /// it to the table, or InitVars looks it up by name in the existing Columns collection.
        /// NullVars resets it to null. A field stays null when InitVars finds no column of that
        /// name. That is why ConfigureColumns checks every field before using it, and why the
        /// matching property can return null.
        /// </summary>
        private DataColumn _CompanyCodeColumn;
        private DataColumn _MadeDateColumn;
        private DataColumn _MadeUserColumn;
        private DataColumn _UpdateDateColumn;
        private DataColumn _UpdateUserColumn;
        /// <summary>
        /// VATYear and SupplyProgr are int columns. SupplyProgr is the only name InitKeys passes to
        /// SetPrimaryKeys.
        /// </summary>
        private DataColumn _VATYearColumn;
        private DataColumn _SupplyProgrColumn;
        private DataColumn _PositionCodeColumn;
        /// <summary>
        /// SubscriberFiscalCode, FiscalCode and the later RepresentativeFiscalCode are all string
        /// columns capped at 16 characters, and all three get the same caption. Only their column
        /// names tell them apart in code or in a grid.
        /// </summary>
        private DataColumn _SubscriberFiscalCodeColumn;
        private DataColumn _FiscalCodeColumn;
        private DataColumn _NameColumn;
        private DataColumn _OfficePostalCodeColumn;
        private DataColumn _OfficeAddressColumn;
        private DataColumn _OfficeCityColumn;
        private DataColumn _OfficeCountryColumn;
        private DataColumn _OfficeProvinceColumn;
        private DataColumn _SurnameColumn;
        private DataColumn _CountryIdColumn;
        /// <summary>
        /// The PermEstab fields form a second address block next to the Office fields. Each
        /// matching pair (address, city, country, postal code, province, street number) gets the
        /// same caption and the same length limit in ConfigureColumns.
        /// </summary>
        private DataColumn _PermEstabAddressColumn;
        private DataColumn _PermEstabCityColumn;
        private DataColumn _PermEstabCountryColumn;
        private DataColumn _PermEstabPostalCodeColumn;
        private DataColumn _PermEstabProvinceColumn;
        private DataColumn _PermEstabStreetNumberColumn;
        private DataColumn _OfficeStreetNumberColumn;
        /// <summary>
        /// The FiscalRep fields hold their own company name, name, surname and VAT id. The VAT id
        /// here is limited to 11 characters, while VATFiscalCodeId further down allows 28.
        /// </summary>
        private DataColumn _FiscalRepCompanyNameColumn;
        private DataColumn _FiscalRepNameColumn;
        private DataColumn _FiscalRepSurnameColumn;
        private DataColumn _FiscalRepVATFiscalCodeIdColumn;
        private DataColumn _VATFiscalCodeIdColumn;
        private DataColumn _PeriodColumn;
        private DataColumn _NoteColumn;
        private DataColumn _CommitmentDateColumn;
        private DataColumn _CommitmentSubmissionColumn;
        private DataColumn _RepresentativeFiscalCodeColumn;
        private DataColumn _CanceledColumn;
        private DataColumn _CompanyNameColumn;
        private DataColumn _CommunicationStateColumn;
        private DataColumn _CrossBorderTransactionsColumn;
        /// <summary>
        /// Version is the only byte-array column. ConfigureColumns gives it no length limit and
        /// assigns null to its caption and default.
        /// </summary>
        private DataColumn _VersionColumn;
        /// <summary>
        /// The Company_ and Position_ prefixed columns get only nullability and a caption in
        /// ConfigureColumns. They get no DefaultValue or MaxLength, so new rows start with
        /// DataColumn's own default of DBNull in them.
        /// </summary>
        private DataColumn _Company_SourceApplTypeColumn;
        private DataColumn _Company_PhysicalPersonColumn;
        private DataColumn _Company_CompanyGroupCodeColumn;
        private DataColumn _Position_PositionNameColumn;

        /// <summary>
        ///Default constructor.
        ///</summary>
        public VATInvoiceDataDataTable() : 
                base("VATInvoiceData") {
        }

        /// <summary>
        ///AbstractDataTable protected constructor.
        ///</summary>
        protected internal VATInvoiceDataDataTable(DataTable table) 
            : base(table)
        {
        }

        /// <summary>
        ///Constructor for serialization.
        ///</summary>
        protected internal VATInvoiceDataDataTable(
            SerializationInfo info,
            StreamingContext context) 
            : base(info, context)
        {
        }

        /// <summary>
        ///Constructor with table's behaviors definition.
        ///</summary>
        public VATInvoiceDataDataTable(bool doInitClass) :
            base("VATInvoiceData", doInitClass) {
        }

        #region Property

        /// <summary>
        ///Returns typed row.
        ///</summary>
        public VATInvoiceDataRow this[int rowNumber] {
            // Reads the row at the given position in Rows and casts it. Rows created by this table
            // come from NewRowFromBuilder as VATInvoiceDataRow instances, so the cast holds for
            // them. An index outside 0 to Rows.Count - 1 throws from the Rows collection; with
            // three rows, index 3 throws.
            get {
                return ((VATInvoiceDataRow)(this.Rows[rowNumber]));
            }
        }

        /// <summary>
        ///Returns actual dataset.
        ///</summary>
        public VATInvoiceDataDataSet ActualDataSet {
            // Casts the framework's current entity data set to the typed data set. The cast throws
            // InvalidCastException when that object is of another type, and a null current data
            // set is returned as null.
            get {
                return ((VATInvoiceDataDataSet)(CurrentEntityDataSet));
            }
        }

        /// <summary>
        ///Returns CompanyCode DataColumn.
        ///</summary>
        public DataColumn CompanyCodeColumn {
            // Returns the field as it stands. The result is null before AddBoundColumns or
            // InitVars has run, after NullVars, or when InitVars found no CompanyCode column. The
            // same holds for every column property below.
            get {
                return this._CompanyCodeColumn;
            }
        }

        /// <summary>
        ///Returns MadeDate DataColumn.
        ///</summary>
        public DataColumn MadeDateColumn {
            // MadeDate and UpdateDate are DateTime columns; ConfigureColumns sets their default to
            // null and gives them no length limit.
            get {
                return this._MadeDateColumn;
            }
        }

        /// <summary>
        ///Returns MadeUser DataColumn.
        ///</summary>
        public DataColumn MadeUserColumn {
            // MadeUser and UpdateUser are int columns, not strings, so they hold a numeric user
            // value.
            get {
                return this._MadeUserColumn;
            }
        }

        /// <summary>
        ///Returns UpdateDate DataColumn.
        ///</summary>
        public DataColumn UpdateDateColumn {
            get {
                return this._UpdateDateColumn;
            }
        }

        /// <summary>
        ///Returns UpdateUser DataColumn.
        ///</summary>
        public DataColumn UpdateUserColumn {
            get {
                return this._UpdateUserColumn;
            }
        }

        /// <summary>
        ///Returns VATYear DataColumn.
        ///</summary>
        public DataColumn VATYearColumn {
            // VATYear is an int column with a null default, so the year must be assigned by the
            // caller for each new row.
            get {
                return this._VATYearColumn;
            }
        }

        /// <summary>
        ///Returns SupplyProgr DataColumn.
        ///</summary>
        public DataColumn SupplyProgrColumn {
            // This is the column named in InitKeys. ConfigureColumns marks it AllowDBNull = true,
            // but InitKeys runs after ConfigureColumns inside InitClass, so key setup has the last
            // word on the column.
            get {
                return this._SupplyProgrColumn;
            }
        }

        /// <summary>
        ///Returns PositionCode DataColumn.
        ///</summary>
        public DataColumn PositionCodeColumn {
            // PositionCode is capped at 2 characters. Because DataColumn enforces MaxLength when a
            // string value is set, assigning a 3-character value such as "ABC" to a row throws an
            // ArgumentException.
            get {
                return this._PositionCodeColumn;
            }
        }

        /// <summary>
        ///Returns SubscriberFiscalCode DataColumn.
        ///</summary>
        public DataColumn SubscriberFiscalCodeColumn {
            // SubscriberFiscalCode accepts up to 16 characters; a 17-character value is rejected
            // when set on a row.
            get {
                return this._SubscriberFiscalCodeColumn;
            }
        }

        /// <summary>
        ///Returns FiscalCode DataColumn.
        ///</summary>
        public DataColumn FiscalCodeColumn {
            get {
                return this._FiscalCodeColumn;
            }
        }

        /// <summary>
        ///Returns Name DataColumn.
        ///</summary>
        public DataColumn NameColumn {
            // Name allows 60 characters, the same limit as Surname and both FiscalRep name
            // columns.
            get {
                return this._NameColumn;
            }
        }

        /// <summary>
        ///Returns OfficePostalCode DataColumn.
        ///</summary>
        public DataColumn OfficePostalCodeColumn {
            // The office postal code is limited to 5 characters, matching the PermEstab postal
            // code.
            get {
                return this._OfficePostalCodeColumn;
            }
        }

        /// <summary>
        ///Returns OfficeAddress DataColumn.
        ///</summary>
        public DataColumn OfficeAddressColumn {
            get {
                return this._OfficeAddressColumn;
            }
        }

        /// <summary>
        ///Returns OfficeCity DataColumn.
        ///</summary>
        public DataColumn OfficeCityColumn {
            get {
                return this._OfficeCityColumn;
            }
        }

        /// <summary>
        ///Returns OfficeCountry DataColumn.
        ///</summary>
        public DataColumn OfficeCountryColumn {
            // The office country and the office province are both capped at 2 characters.
            get {
                return this._OfficeCountryColumn;
            }
        }

        /// <summary>
        ///Returns OfficeProvince DataColumn.
        ///</summary>
        public DataColumn OfficeProvinceColumn {
            get {
                return this._OfficeProvinceColumn;
            }
        }

        /// <summary>
        ///Returns Surname DataColumn.
        ///</summary>
        public DataColumn SurnameColumn {
            get {
                return this._SurnameColumn;
            }
        }

        /// <summary>
        ///Returns CountryId DataColumn.
        ///</summary>
        public DataColumn CountryIdColumn {
            // CountryId is a 2-character string that ConfigureColumns defaults to "IT".
            get {
                return this._CountryIdColumn;
            }
        }

        /// <summary>
        ///Returns PermEstabAddress DataColumn.
        ///</summary>
        public DataColumn PermEstabAddressColumn {
            get {
                return this._PermEstabAddressColumn;
            }
        }

        /// <summary>
        ///Returns PermEstabCity DataColumn.
        ///</summary>
        public DataColumn PermEstabCityColumn {
            // The PermEstab city allows 60 characters, like the office city.
            get {
                return this._PermEstabCityColumn;
            }
        }

        /// <summary>
        ///Returns PermEstabCountry DataColumn.
        ///</summary>
        public DataColumn PermEstabCountryColumn {
            get {
                return this._PermEstabCountryColumn;
            }
        }

        /// <summary>
        ///Returns PermEstabPostalCode DataColumn.
        ///</summary>
        public DataColumn PermEstabPostalCodeColumn {
            get {
                return this._PermEstabPostalCodeColumn;
            }
        }

        /// <summary>
        ///Returns PermEstabProvince DataColumn.
        ///</summary>
        public DataColumn PermEstabProvinceColumn {
            get {
                return this._PermEstabProvinceColumn;
            }
        }

        /// <summary>
        ///Returns PermEstabStreetNumber DataColumn.
        ///</summary>
        public DataColumn PermEstabStreetNumberColumn {
            get {
                return this._PermEstabStreetNumberColumn;
            }
        }

        /// <summary>
        ///Returns OfficeStreetNumber DataColumn.
        ///</summary>
        public DataColumn OfficeStreetNumberColumn {
            // Both street number columns, office and PermEstab, allow up to 8 characters and share
            // one caption.
            get {
                return this._OfficeStreetNumberColumn;
            }
        }

        /// <summary>
        ///Returns FiscalRepCompanyName DataColumn.
        ///</summary>
        public DataColumn FiscalRepCompanyNameColumn {
            // The FiscalRep company name allows 80 characters, the same as CompanyName.
            get {
                return this._FiscalRepCompanyNameColumn;
            }
        }

        /// <summary>
        ///Returns FiscalRepName DataColumn.
        ///</summary>
        public DataColumn FiscalRepNameColumn {
            get {
                return this._FiscalRepNameColumn;
            }
        }

        /// <summary>
        ///Returns FiscalRepSurname DataColumn.
        ///</summary>
        public DataColumn FiscalRepSurnameColumn {
            get {
                return this._FiscalRepSurnameColumn;
            }
        }

        /// <summary>
        ///Returns FiscalRepVATFiscalCodeId DataColumn.
        ///</summary>
        public DataColumn FiscalRepVATFiscalCodeIdColumn {
            // This VAT id column is capped at 11 characters. It is checked separately from
            // VATFiscalCodeId, which has its own 28-character limit.
            get {
                return this._FiscalRepVATFiscalCodeIdColumn;
            }
        }

        /// <summary>
        ///Returns VATFiscalCodeId DataColumn.
        ///</summary>
        public DataColumn VATFiscalCodeIdColumn {
            // VATFiscalCodeId allows up to 28 characters.
            get {
                return this._VATFiscalCodeIdColumn;
            }
        }

        /// <summary>
        ///Returns Period DataColumn.
        ///</summary>
        public DataColumn PeriodColumn {
            // Period is an int column whose default comes from an enum member cast to int in
            // ConfigureColumns.
            get {
                return this._PeriodColumn;
            }
        }

        /// <summary>
        ///Returns Note DataColumn.
        ///</summary>
        public DataColumn NoteColumn {
            // Note has its MaxLength set to int.MaxValue, so in practice its text length is not
            // limited.
            get {
                return this._NoteColumn;
            }
        }

        /// <summary>
        ///Returns CommitmentDate DataColumn.
        ///</summary>
        public DataColumn CommitmentDateColumn {
            // CommitmentDate is a DateTime column with a null default.
            get {
                return this._CommitmentDateColumn;
            }
        }

        /// <summary>
        ///Returns CommitmentSubmission DataColumn.
        ///</summary>
        public DataColumn CommitmentSubmissionColumn {
            // CommitmentSubmission is an int column with no DefaultValue assigned.
            get {
                return this._CommitmentSubmissionColumn;
            }
        }

        /// <summary>
        ///Returns RepresentativeFiscalCode DataColumn.
        ///</summary>
        public DataColumn RepresentativeFiscalCodeColumn {
            get {
                return this._RepresentativeFiscalCodeColumn;
            }
        }

        /// <summary>
        ///Returns Canceled DataColumn.
        ///</summary>
        public DataColumn CanceledColumn {
            // Canceled is a bool column whose default ConfigureColumns parses from the text
            // "False".
            get {
                return this._CanceledColumn;
            }
        }

        /// <summary>
        ///Returns CompanyName DataColumn.
        ///</summary>
        public DataColumn CompanyNameColumn {
            get {
                return this._CompanyNameColumn;
            }
        }

        /// <summary>
        ///Returns CommunicationState DataColumn.
        ///</summary>
        public DataColumn CommunicationStateColumn {
            // CommunicationState is an int column with no DefaultValue assigned.
            get {
                return this._CommunicationStateColumn;
            }
        }

        /// <summary>
        ///Returns CrossBorderTransactions DataColumn.
        ///</summary>
        public DataColumn CrossBorderTransactionsColumn {
            // CrossBorderTransactions is a bool column defaulted the same way as Canceled.
            get {
                return this._CrossBorderTransactionsColumn;
            }
        }

        /// <summary>
        ///Returns Version DataColumn.
        ///</summary>
        public DataColumn VersionColumn {
            // Version holds a byte array and has no length limit.
            get {
                return this._VersionColumn;
            }
        }

        /// <summary>
        ///Returns Company_SourceApplType DataColumn.
        ///</summary>
        public DataColumn Company_SourceApplTypeColumn {
            // Company_SourceApplType is an int column.
            get {
                return this._Company_SourceApplTypeColumn;
            }
        }

        /// <summary>
        ///Returns Company_PhysicalPerson DataColumn.
        ///</summary>
        public DataColumn Company_PhysicalPersonColumn {
            // Company_PhysicalPerson is a bool column with no default assigned.
            get {
                return this._Company_PhysicalPersonColumn;
            }
        }

        /// <summary>
        ///Returns Company_CompanyGroupCode DataColumn.
        ///</summary>
        public DataColumn Company_CompanyGroupCodeColumn {
            get {
                return this._Company_CompanyGroupCodeColumn;
            }
        }

        /// <summary>
        ///Returns Position_PositionName DataColumn.
        ///</summary>
        public DataColumn Position_PositionNameColumn {
            // Position_PositionName is a string column with no length limit set.
            get {
                return this._Position_PositionNameColumn;
            }
        }

        #endregion

        #region Event

        /// <summary>
        ///VATInvoiceDataRowChanging event.
        ///</summary>
        public event VATInvoiceDataRowChangeEventHandler VATInvoiceDataRowChanging;

        /// <summary>
        ///VATInvoiceDataRowChanged event.
        ///</summary>
        public event VATInvoiceDataRowChangeEventHandler VATInvoiceDataRowChanged;

        /// <summary>
        ///VATInvoiceDataRowDeleting event.
        ///</summary>
        public event VATInvoiceDataRowChangeEventHandler VATInvoiceDataRowDeleting;

        /// <summary>
        ///VATInvoiceDataRowDeleted event.
        ///</summary>
        public event VATInvoiceDataRowChangeEventHandler VATInvoiceDataRowDeleted;

        /// <summary>
        ///VATInvoiceDataColumnChanging event.
        ///</summary>
        public event VATInvoiceDataColumnChangeEventHandler VATInvoiceDataColumnChanging;

        /// <summary>
        ///VATInvoiceDataColumnChanged event.
        ///</summary>
        public event VATInvoiceDataColumnChangeEventHandler VATInvoiceDataColumnChanged;

        #endregion

        #region Method

        /// <summary>
        /// DataTable.Clone and Copy call this to build the new table. A clone therefore comes back
        /// as a VATInvoiceDataDataTable made through the parameterless constructor, not as a plain
        /// DataTable.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new VATInvoiceDataDataTable();
        }

        /// <summary>
        ///Returns the row type.
        ///</summary>
        protected override global::System.Type GetRowType() {
            // Tells the base DataTable which row class this table uses, so typed row arrays it
            // creates, such as Select results, have the right element type.
            return typeof(VATInvoiceDataRow);
        }

        /// <summary>
        ///Initialize primary keys.
        ///</summary>
        public override void InitKeys() {
            // Runs the base key setup before this table's own key list is applied.
            base.InitKeys();
            // SetPrimaryKeys gets the key column by name, so a column named SupplyProgr must
            // already be in Columns when this runs. InitClass makes sure of that by calling
            // AddBoundColumns first.
            this.SetPrimaryKeys(new string[] { "SupplyProgr"});
        }

        /// <summary>
        ///Initialize class columns.
        ///</summary>
        public override void InitVars() {
            // Used when the columns already exist in Columns rather than being created by
            // AddBoundColumns. Each field is bound by column name. The string indexer of the
            // Columns collection returns null for a name it does not find, so an absent column
            // leaves its field null instead of throwing. The names here must match those used in
            // AddBoundColumns.
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._VATYearColumn = base.Columns["VATYear"];
            this._SupplyProgrColumn = base.Columns["SupplyProgr"];
            this._PositionCodeColumn = base.Columns["PositionCode"];
            this._SubscriberFiscalCodeColumn = base.Columns["SubscriberFiscalCode"];
            this._FiscalCodeColumn = base.Columns["FiscalCode"];
            this._NameColumn = base.Columns["Name"];
            this._OfficePostalCodeColumn = base.Columns["OfficePostalCode"];
            this._OfficeAddressColumn = base.Columns["OfficeAddress"];
            this._OfficeCityColumn = base.Columns["OfficeCity"];
            this._OfficeCountryColumn = base.Columns["OfficeCountry"];
            this._OfficeProvinceColumn = base.Columns["OfficeProvince"];
            this._SurnameColumn = base.Columns["Surname"];
            this._CountryIdColumn = base.Columns["CountryId"];
            this._PermEstabAddressColumn = base.Columns["PermEstabAddress"];
            this._PermEstabCityColumn = base.Columns["PermEstabCity"];
            this._PermEstabCountryColumn = base.Columns["PermEstabCountry"];
            this._PermEstabPostalCodeColumn = base.Columns["PermEstabPostalCode"];
            this._PermEstabProvinceColumn = base.Columns["PermEstabProvince"];
            this._PermEstabStreetNumberColumn = base.Columns["PermEstabStreetNumber"];
            this._OfficeStreetNumberColumn = base.Columns["OfficeStreetNumber"];
            this._FiscalRepCompanyNameColumn = base.Columns["FiscalRepCompanyName"];
            this._FiscalRepNameColumn = base.Columns["FiscalRepName"];
            this._FiscalRepSurnameColumn = base.Columns["FiscalRepSurname"];
            this._FiscalRepVATFiscalCodeIdColumn = base.Columns["FiscalRepVATFiscalCodeId"];
            this._VATFiscalCodeIdColumn = base.Columns["VATFiscalCodeId"];
            this._PeriodColumn = base.Columns["Period"];
            this._NoteColumn = base.Columns["Note"];
            this._CommitmentDateColumn = base.Columns["CommitmentDate"];
            this._CommitmentSubmissionColumn = base.Columns["CommitmentSubmission"];
            this._RepresentativeFiscalCodeColumn = base.Columns["RepresentativeFiscalCode"];
            this._CanceledColumn = base.Columns["Canceled"];
            this._CompanyNameColumn = base.Columns["CompanyName"];
            this._CommunicationStateColumn = base.Columns["CommunicationState"];
            this._CrossBorderTransactionsColumn = base.Columns["CrossBorderTransactions"];
            this._VersionColumn = base.Columns["Version"];
            // The prefixed names are looked up as written, underscore included. A column named
            // differently in the source table leaves the field null.
            this._Company_SourceApplTypeColumn = base.Columns["Company_SourceApplType"];
            this._Company_PhysicalPersonColumn = base.Columns["Company_PhysicalPerson"];
            this._Company_CompanyGroupCodeColumn = base.Columns["Company_CompanyGroupCode"];
            this._Position_PositionNameColumn = base.Columns["Position_PositionName"];
        }

        /// <summary>
        ///Null all class columns.
        ///</summary>
        public override void NullVars() {
            // Drops each field's reference to its column. Nothing is removed from Columns, so the
            // columns stay in the table, but the column properties return null until InitVars or
            // AddBoundColumns runs again.
            this._CompanyCodeColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._VATYearColumn = null;
            this._SupplyProgrColumn = null;
            this._PositionCodeColumn = null;
            this._SubscriberFiscalCodeColumn = null;
            this._FiscalCodeColumn = null;
            this._NameColumn = null;
            this._OfficePostalCodeColumn = null;
            this._OfficeAddressColumn = null;
            this._OfficeCityColumn = null;
            this._OfficeCountryColumn = null;
            this._OfficeProvinceColumn = null;
            this._SurnameColumn = null;
            this._CountryIdColumn = null;
            this._PermEstabAddressColumn = null;
            this._PermEstabCityColumn = null;
            this._PermEstabCountryColumn = null;
            this._PermEstabPostalCodeColumn = null;
            this._PermEstabProvinceColumn = null;
            this._PermEstabStreetNumberColumn = null;
            this._OfficeStreetNumberColumn = null;
            this._FiscalRepCompanyNameColumn = null;
            this._FiscalRepNameColumn = null;
            this._FiscalRepSurnameColumn = null;
            this._FiscalRepVATFiscalCodeIdColumn = null;
            this._VATFiscalCodeIdColumn = null;
            this._PeriodColumn = null;
            this._NoteColumn = null;
            this._CommitmentDateColumn = null;
            this._CommitmentSubmissionColumn = null;
            this._RepresentativeFiscalCodeColumn = null;
            this._CanceledColumn = null;
            this._CompanyNameColumn = null;
            this._CommunicationStateColumn = null;
            this._CrossBorderTransactionsColumn = null;
            this._VersionColumn = null;
            this._Company_SourceApplTypeColumn = null;
            this._Company_PhysicalPersonColumn = null;
            this._Company_CompanyGroupCodeColumn = null;
            this._Position_PositionNameColumn = null;
        }

        /// <summary>
        ///Initialize class definition with columns, compute columns, expression, keys.
        ///</summary>
        public override void InitClass() {
            // The order matters. AddBoundColumns creates the columns that ConfigureColumns then
            // reaches through the fields, and InitKeys needs SupplyProgr to exist.
            // AddUnboundColumns is empty in this class, so it adds nothing. Running InitClass a
            // second time on the same instance would add columns with names already present, and
            // the Columns collection rejects that with DuplicateNameException.
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            // InitKeys runs last, after ConfigureColumns has set AllowDBNull on SupplyProgr, so
            // any change the key setup makes to that column is not overwritten.
            this.InitKeys();
        }

        /// <summary>
        ///Configure existing columns.
        ///</summary>
        public override void ConfigureColumns() {
            // Every block is guarded by a null check. After InitVars on a table that lacks some
            // columns, a missing column is simply skipped. Each column that is present is made
            // nullable and given a caption, and some also get a default or a length limit.
            if ((this._CompanyCodeColumn != null)) {
                this._CompanyCodeColumn.AllowDBNull = true;
                // Captions are display text only. Code that looks up columns uses the names given
                // in AddBoundColumns, not these captions.
                this._CompanyCodeColumn.Caption = "Codice azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                // CompanyCode holds at most 10 characters.
                this._CompanyCodeColumn.MaxLength = 10;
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
            if ((this._VATYearColumn != null)) {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno d\'imposta";
                this._VATYearColumn.DefaultValue = null;
            }
            // SupplyProgr gets a null DefaultValue and no auto-increment, so the key value of each
            // new row has to be set by the caller.
            if ((this._SupplyProgrColumn != null)) {
                this._SupplyProgrColumn.AllowDBNull = true;
                this._SupplyProgrColumn.Caption = "Progressivo della fornitura";
                this._SupplyProgrColumn.DefaultValue = null;
            }
            if ((this._PositionCodeColumn != null)) {
                this._PositionCodeColumn.AllowDBNull = true;
                this._PositionCodeColumn.Caption = "Codice carica";
                this._PositionCodeColumn.DefaultValue = null;
                // Two characters at most: "AB" is accepted, while "ABC" throws when set on a row.
                this._PositionCodeColumn.MaxLength = 2;
            }
            if ((this._SubscriberFiscalCodeColumn != null)) {
                this._SubscriberFiscalCodeColumn.AllowDBNull = true;
                this._SubscriberFiscalCodeColumn.Caption = "Codice fiscale";
                this._SubscriberFiscalCodeColumn.DefaultValue = null;
                // A 17-character value violates this 16-character limit and is rejected when
                // assigned to a row.
                this._SubscriberFiscalCodeColumn.MaxLength = 16;
            }
            if ((this._FiscalCodeColumn != null)) {
                this._FiscalCodeColumn.AllowDBNull = true;
                this._FiscalCodeColumn.Caption = "Codice fiscale";
                this._FiscalCodeColumn.DefaultValue = null;
                this._FiscalCodeColumn.MaxLength = 16;
            }
            if ((this._NameColumn != null)) {
                this._NameColumn.AllowDBNull = true;
                this._NameColumn.Caption = "Nome";
                this._NameColumn.DefaultValue = null;
                this._NameColumn.MaxLength = 60;
            }
            if ((this._OfficePostalCodeColumn != null)) {
                this._OfficePostalCodeColumn.AllowDBNull = true;
                this._OfficePostalCodeColumn.Caption = "CAP";
                this._OfficePostalCodeColumn.DefaultValue = null;
                // Five characters at most; a longer postal code is rejected on assignment.
                this._OfficePostalCodeColumn.MaxLength = 5;
            }
            if ((this._OfficeAddressColumn != null)) {
                this._OfficeAddressColumn.AllowDBNull = true;
                this._OfficeAddressColumn.Caption = "Indirizzo";
                this._OfficeAddressColumn.DefaultValue = null;
                this._OfficeAddressColumn.MaxLength = 60;
            }
            if ((this._OfficeCityColumn != null)) {
                this._OfficeCityColumn.AllowDBNull = true;
                this._OfficeCityColumn.Caption = "Comune";
                this._OfficeCityColumn.DefaultValue = null;
                this._OfficeCityColumn.MaxLength = 60;
            }
            if ((this._OfficeCountryColumn != null)) {
                this._OfficeCountryColumn.AllowDBNull = true;
                this._OfficeCountryColumn.Caption = "Nazione";
                this._OfficeCountryColumn.DefaultValue = null;
                // Country and province codes in both address blocks are limited to 2 characters.
                this._OfficeCountryColumn.MaxLength = 2;
            }
            if ((this._OfficeProvinceColumn != null)) {
                this._OfficeProvinceColumn.AllowDBNull = true;
                this._OfficeProvinceColumn.Caption = "Provincia";
                this._OfficeProvinceColumn.DefaultValue = null;
                this._OfficeProvinceColumn.MaxLength = 2;
            }
            if ((this._SurnameColumn != null)) {
                this._SurnameColumn.AllowDBNull = true;
                this._SurnameColumn.Caption = "Cognome";
                this._SurnameColumn.DefaultValue = null;
                this._SurnameColumn.MaxLength = 60;
            }
            if ((this._CountryIdColumn != null)) {
                this._CountryIdColumn.AllowDBNull = true;
                this._CountryIdColumn.Caption = "Codice nazione";
                // CountryId is the only string column with a non-null default. New rows start with
                // "IT" unless the caller sets another value, and that default fits the 2-character
                // limit.
                this._CountryIdColumn.DefaultValue = "IT";
                this._CountryIdColumn.MaxLength = 2;
            }
            if ((this._PermEstabAddressColumn != null)) {
                this._PermEstabAddressColumn.AllowDBNull = true;
                this._PermEstabAddressColumn.Caption = "Indirizzo";
                this._PermEstabAddressColumn.DefaultValue = null;
                this._PermEstabAddressColumn.MaxLength = 60;
            }
            if ((this._PermEstabCityColumn != null)) {
                this._PermEstabCityColumn.AllowDBNull = true;
                this._PermEstabCityColumn.Caption = "Comune";
                this._PermEstabCityColumn.DefaultValue = null;
                this._PermEstabCityColumn.MaxLength = 60;
            }
            if ((this._PermEstabCountryColumn != null)) {
                this._PermEstabCountryColumn.AllowDBNull = true;
                this._PermEstabCountryColumn.Caption = "Nazione";
                this._PermEstabCountryColumn.DefaultValue = null;
                this._PermEstabCountryColumn.MaxLength = 2;
            }
            if ((this._PermEstabPostalCodeColumn != null)) {
                this._PermEstabPostalCodeColumn.AllowDBNull = true;
                this._PermEstabPostalCodeColumn.Caption = "CAP";
                this._PermEstabPostalCodeColumn.DefaultValue = null;
                this._PermEstabPostalCodeColumn.MaxLength = 5;
            }
            if ((this._PermEstabProvinceColumn != null)) {
                this._PermEstabProvinceColumn.AllowDBNull = true;
                this._PermEstabProvinceColumn.Caption = "Provincia";
                this._PermEstabProvinceColumn.DefaultValue = null;
                this._PermEstabProvinceColumn.MaxLength = 2;
            }
            if ((this._PermEstabStreetNumberColumn != null)) {
                this._PermEstabStreetNumberColumn.AllowDBNull = true;
                // The street number columns of both address blocks share this caption and the
                // 8-character limit.
                this._PermEstabStreetNumberColumn.Caption = "n.";
                this._PermEstabStreetNumberColumn.DefaultValue = null;
                this._PermEstabStreetNumberColumn.MaxLength = 8;
            }
            if ((this._OfficeStreetNumberColumn != null)) {
                this._OfficeStreetNumberColumn.AllowDBNull = true;
                this._OfficeStreetNumberColumn.Caption = "n.";
                this._OfficeStreetNumberColumn.DefaultValue = null;
                this._OfficeStreetNumberColumn.MaxLength = 8;
            }
            if ((this._FiscalRepCompanyNameColumn != null)) {
                this._FiscalRepCompanyNameColumn.AllowDBNull = true;
                this._FiscalRepCompanyNameColumn.Caption = "Denominazione";
                this._FiscalRepCompanyNameColumn.DefaultValue = null;
                this._FiscalRepCompanyNameColumn.MaxLength = 80;
            }
            if ((this._FiscalRepNameColumn != null)) {
                this._FiscalRepNameColumn.AllowDBNull = true;
                this._FiscalRepNameColumn.Caption = "Nome";
                this._FiscalRepNameColumn.DefaultValue = null;
                this._FiscalRepNameColumn.MaxLength = 60;
            }
            if ((this._FiscalRepSurnameColumn != null)) {
                this._FiscalRepSurnameColumn.AllowDBNull = true;
                this._FiscalRepSurnameColumn.Caption = "Cognome";
                this._FiscalRepSurnameColumn.DefaultValue = null;
                this._FiscalRepSurnameColumn.MaxLength = 60;
            }
            if ((this._FiscalRepVATFiscalCodeIdColumn != null)) {
                this._FiscalRepVATFiscalCodeIdColumn.AllowDBNull = true;
                this._FiscalRepVATFiscalCodeIdColumn.Caption = "P.IVA";
                this._FiscalRepVATFiscalCodeIdColumn.DefaultValue = null;
                // The FiscalRep VAT id is limited to 11 characters.
                this._FiscalRepVATFiscalCodeIdColumn.MaxLength = 11;
            }
            if ((this._VATFiscalCodeIdColumn != null)) {
                this._VATFiscalCodeIdColumn.AllowDBNull = true;
                this._VATFiscalCodeIdColumn.Caption = "P.IVA";
                this._VATFiscalCodeIdColumn.DefaultValue = null;
                // This VAT id allows 28 characters, more than the 11 allowed for the FiscalRep VAT
                // id above.
                this._VATFiscalCodeIdColumn.MaxLength = 28;
            }
            if ((this._PeriodColumn != null)) {
                this._PeriodColumn.AllowDBNull = true;
                this._PeriodColumn.Caption = "Periodo";
                // The default is an enum member cast to int because the column type is int.
                // Changing that member's numeric value changes the Period of every new row that
                // does not set it.
                this._PeriodColumn.DefaultValue = ((int)(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATInvoiceDataPeriod.I_semestre));
            }
            if ((this._NoteColumn != null)) {
                this._NoteColumn.AllowDBNull = true;
                this._NoteColumn.Caption = "Note";
                this._NoteColumn.DefaultValue = null;
                // int.MaxValue leaves Note with no practical length limit, while still being an
                // explicit MaxLength value.
                this._NoteColumn.MaxLength = int.MaxValue;
            }
            if ((this._CommitmentDateColumn != null)) {
                this._CommitmentDateColumn.AllowDBNull = true;
                this._CommitmentDateColumn.Caption = "Data dell\'impegno";
                this._CommitmentDateColumn.DefaultValue = null;
            }
            if ((this._CommitmentSubmissionColumn != null)) {
                this._CommitmentSubmissionColumn.AllowDBNull = true;
                // No DefaultValue is assigned, so new rows keep DataColumn's own default of DBNull
                // here.
                this._CommitmentSubmissionColumn.Caption = "Impegno alla comunicazione";
            }
            if ((this._RepresentativeFiscalCodeColumn != null)) {
                this._RepresentativeFiscalCodeColumn.AllowDBNull = true;
                this._RepresentativeFiscalCodeColumn.Caption = "Codice fiscale";
                this._RepresentativeFiscalCodeColumn.DefaultValue = null;
                this._RepresentativeFiscalCodeColumn.MaxLength = 16;
            }
            if ((this._CanceledColumn != null)) {
                this._CanceledColumn.AllowDBNull = true;
                this._CanceledColumn.Caption = "Annullata";
                // The default is parsed from the text "False" by the framework's boolean type. The
                // column is bool, so DataColumn has to convert that default to bool when it is
                // assigned, and throws if it cannot.
                this._CanceledColumn.DefaultValue = global::BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            }
            if ((this._CompanyNameColumn != null)) {
                this._CompanyNameColumn.AllowDBNull = true;
                this._CompanyNameColumn.Caption = "Denominazione";
                this._CompanyNameColumn.DefaultValue = null;
                this._CompanyNameColumn.MaxLength = 80;
            }
            if ((this._CommunicationStateColumn != null)) {
                this._CommunicationStateColumn.AllowDBNull = true;
                // CommunicationState gets a caption but no default, so new rows hold DBNull until
                // a state is set.
                this._CommunicationStateColumn.Caption = "Stato";
            }
            if ((this._CrossBorderTransactionsColumn != null)) {
                this._CrossBorderTransactionsColumn.AllowDBNull = true;
                this._CrossBorderTransactionsColumn.Caption = "Solo operazioni transfrontaliere";
                // Same default as Canceled: new rows start as not limited to cross-border
                // transactions unless set otherwise.
                this._CrossBorderTransactionsColumn.DefaultValue = global::BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            }
            if ((this._Company_SourceApplTypeColumn != null)) {
                this._Company_SourceApplTypeColumn.AllowDBNull = true;
                // The Company_ and Position_ columns below receive only nullability and a caption.
                this._Company_SourceApplTypeColumn.Caption = "Applicazione di provenienza";
            }
            if ((this._Company_PhysicalPersonColumn != null)) {
                this._Company_PhysicalPersonColumn.AllowDBNull = true;
                this._Company_PhysicalPersonColumn.Caption = "Persona fisica";
            }
            if ((this._Company_CompanyGroupCodeColumn != null)) {
                this._Company_CompanyGroupCodeColumn.AllowDBNull = true;
                this._Company_CompanyGroupCodeColumn.Caption = "Gruppo aziende";
            }
            if ((this._Position_PositionNameColumn != null)) {
                this._Position_PositionNameColumn.AllowDBNull = true;
                this._Position_PositionNameColumn.Caption = "Descrizione carica";
            }
            // Version is configured last even though it was added before the Company_ columns.
            // Each block touches only its own column, so the order within this method has no
            // effect.
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                // The caption and default are both assigned null for the byte-array column.
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }

        }

        /// <summary>
        ///Add unbound columns to class instance.
        ///</summary>
        public override void AddUnboundColumns() {
        }

        /// <summary>
        ///Add bound columns to class instance.
        ///</summary>
        public override void AddBoundColumns() {
            // Each column is created with no expression and MappingType.Element, so it is a plain
            // stored column written as a child element in XML. Each field is assigned before
            // Columns.Add so that field and column stay paired. A name already present in Columns
            // makes Add throw DuplicateNameException, so this must run only once per table
            // instance. These names are the ones InitVars looks up.
            this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            // MadeUser and UpdateUser are stored as int.
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._VATYearColumn);
            this._SupplyProgrColumn = new DataColumn("SupplyProgr", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._SupplyProgrColumn);
            this._PositionCodeColumn = new DataColumn("PositionCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._PositionCodeColumn);
            this._SubscriberFiscalCodeColumn = new DataColumn("SubscriberFiscalCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._SubscriberFiscalCodeColumn);
            this._FiscalCodeColumn = new DataColumn("FiscalCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._FiscalCodeColumn);
            this._NameColumn = new DataColumn("Name", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._NameColumn);
            this._OfficePostalCodeColumn = new DataColumn("OfficePostalCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._OfficePostalCodeColumn);
            this._OfficeAddressColumn = new DataColumn("OfficeAddress", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._OfficeAddressColumn);
            this._OfficeCityColumn = new DataColumn("OfficeCity", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._OfficeCityColumn);
            this._OfficeCountryColumn = new DataColumn("OfficeCountry", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._OfficeCountryColumn);
            this._OfficeProvinceColumn = new DataColumn("OfficeProvince", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._OfficeProvinceColumn);
            this._SurnameColumn = new DataColumn("Surname", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._SurnameColumn);
            this._CountryIdColumn = new DataColumn("CountryId", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CountryIdColumn);
            this._PermEstabAddressColumn = new DataColumn("PermEstabAddress", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._PermEstabAddressColumn);
            this._PermEstabCityColumn = new DataColumn("PermEstabCity", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._PermEstabCityColumn);
            this._PermEstabCountryColumn = new DataColumn("PermEstabCountry", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._PermEstabCountryColumn);
            this._PermEstabPostalCodeColumn = new DataColumn("PermEstabPostalCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._PermEstabPostalCodeColumn);
            this._PermEstabProvinceColumn = new DataColumn("PermEstabProvince", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._PermEstabProvinceColumn);
            this._PermEstabStreetNumberColumn = new DataColumn("PermEstabStreetNumber", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._PermEstabStreetNumberColumn);
            this._OfficeStreetNumberColumn = new DataColumn("OfficeStreetNumber", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._OfficeStreetNumberColumn);
            this._FiscalRepCompanyNameColumn = new DataColumn("FiscalRepCompanyName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._FiscalRepCompanyNameColumn);
            this._FiscalRepNameColumn = new DataColumn("FiscalRepName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._FiscalRepNameColumn);
            this._FiscalRepSurnameColumn = new DataColumn("FiscalRepSurname", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._FiscalRepSurnameColumn);
            this._FiscalRepVATFiscalCodeIdColumn = new DataColumn("FiscalRepVATFiscalCodeId", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._FiscalRepVATFiscalCodeIdColumn);
            this._VATFiscalCodeIdColumn = new DataColumn("VATFiscalCodeId", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._VATFiscalCodeIdColumn);
            // Period is stored as int, which is why its enum default is cast in ConfigureColumns.
            this._PeriodColumn = new DataColumn("Period", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._PeriodColumn);
            this._NoteColumn = new DataColumn("Note", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._NoteColumn);
            this._CommitmentDateColumn = new DataColumn("CommitmentDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._CommitmentDateColumn);
            this._CommitmentSubmissionColumn = new DataColumn("CommitmentSubmission", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._CommitmentSubmissionColumn);
            this._RepresentativeFiscalCodeColumn = new DataColumn("RepresentativeFiscalCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._RepresentativeFiscalCodeColumn);
            // Canceled and CrossBorderTransactions are bool columns; their defaults come from
            // ConfigureColumns.
            this._CanceledColumn = new DataColumn("Canceled", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this._CanceledColumn);
            this._CompanyNameColumn = new DataColumn("CompanyName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyNameColumn);
            this._CommunicationStateColumn = new DataColumn("CommunicationState", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._CommunicationStateColumn);
            this._CrossBorderTransactionsColumn = new DataColumn("CrossBorderTransactions", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this._CrossBorderTransactionsColumn);
            // Version is the only column stored as a byte array.
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            // Company_SourceApplType is int, Company_PhysicalPerson is bool, and
            // Company_CompanyGroupCode is string.
            this._Company_SourceApplTypeColumn = new DataColumn("Company_SourceApplType", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._Company_SourceApplTypeColumn);
            this._Company_PhysicalPersonColumn = new DataColumn("Company_PhysicalPerson", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this._Company_PhysicalPersonColumn);
            this._Company_CompanyGroupCodeColumn = new DataColumn("Company_CompanyGroupCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Company_CompanyGroupCodeColumn);
            this._Position_PositionNameColumn = new DataColumn("Position_PositionName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Position_PositionNameColumn);
        }

        /// <summary>
        ///Returns the column schema Xml.
        ///</summary>
        public static System.Xml.Schema.XmlSchemaComplexType GetVATInvoiceDataDataTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
            // XmlSerializer calls this static method through the XmlSchemaProvider attribute on
            // the class. The method returns a complex type that wraps the table's content, not a
            // full schema of its columns, and each call builds a new VATInvoiceDataDataSet only to
            // read its schema and namespace.
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            VATInvoiceDataDataSet ds = new VATInvoiceDataDataSet();
            // Adds the schema obtained from the new data set to the caller's schema set, so that
            // set carries it alongside the type returned here.
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // The first wildcard accepts any number of elements from the XML Schema namespace.
            // MinOccurs 0 and MaxOccurs decimal.MaxValue mean zero to unbounded. Lax processing
            // validates an element only where a declaration for it is available.
            System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // The second wildcard requires exactly one element from the DataSet diffgram
            // namespace, since MinOccurs is 1 and MaxOccurs keeps its default of 1. That is the
            // format DataTable uses to write rows together with their change state.
            System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // The two attributes have fixed values: namespace is pinned to the data set's
            // namespace and tableTypeName to "VATInvoiceData". A document carrying other values
            // for them does not match this type.
            System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "VATInvoiceData";
            type.Attributes.Add(attribute2);
            // The sequence, holding both wildcards in order, becomes the type's content model.
            type.Particle = sequence;
            return type;
        }

        /// <summary>
        ///Return a new typed row.
        ///</summary>
        public VATInvoiceDataRow NewVATInvoiceDataRow() {
            // NewRow builds the row through NewRowFromBuilder, so the cast succeeds. The row
            // starts detached, filled with the column defaults (for example "IT" in CountryId),
            // and is not in Rows until AddVATInvoiceDataRow is called.
            return ((VATInvoiceDataRow)(this.NewRow()));
        }

        /// <summary>
        ///Create a new typed row from the builder.
        ///</summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            // The base table calls this for every row it creates, including rows loaded from data.
            // That is what makes all rows of this table VATInvoiceDataRow instances and keeps the
            // casts in the indexer and the event overrides valid.
            return new VATInvoiceDataRow(builder);
        }

        /// <summary>
        ///Add a typed row to table.
        ///</summary>
        public void AddVATInvoiceDataRow(VATInvoiceDataRow row) {
            // Rows.Add attaches the row and raises the changing and changed events handled below.
            // It throws if the row already belongs to a table. If the key on SupplyProgr is
            // enforced as a constraint, a second row with the same SupplyProgr value is rejected
            // with a ConstraintException.
            this.Rows.Add(row);
        }

        /// <summary>
        ///Remove a typed row from table.
        ///</summary>
        public void RemoveVATInvoiceDataRow(VATInvoiceDataRow row) {
            // Rows.Remove deletes the row and accepts that change at once. The row leaves the
            // table without a Deleted state that later processing could see; a pending delete is
            // kept only by calling Delete on the row itself.
            this.Rows.Remove(row);
        }

        #endregion

        #region Override

        /// <summary>
        /// Base handling runs first, and only then do typed subscribers get the row, cast to
        /// VATInvoiceDataRow, along with the action. When no handler is attached, nothing beyond
        /// the base handling happens.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.VATInvoiceDataRowChanging != null)) {
                this.VATInvoiceDataRowChanging(this, new VATInvoiceDataRowChangeEventArgs(((VATInvoiceDataRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Same pattern for the changed notification: the base runs first, then any typed handler
        /// sees the row after the change is applied.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.VATInvoiceDataRowChanged != null)) {
                this.VATInvoiceDataRowChanged(this, new VATInvoiceDataRowChangeEventArgs(((VATInvoiceDataRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Raised before a row is deleted, both by Delete on the row and by
        /// RemoveVATInvoiceDataRow. Typed handlers run after the base handling.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.VATInvoiceDataRowDeleting != null)) {
                this.VATInvoiceDataRowDeleting(this, new VATInvoiceDataRowChangeEventArgs(((VATInvoiceDataRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Raised after the deletion. A row removed through Rows.Remove is no longer in the table
        /// when handlers see it.
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.VATInvoiceDataRowDeleted != null)) {
                this.VATInvoiceDataRowDeleted(this, new VATInvoiceDataRowChangeEventArgs(((VATInvoiceDataRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Column events come from the framework base rather than from DataTable. The args object
        /// is cast to VATInvoiceDataColumnChangeEventArgs, so the base must pass that subtype; any
        /// other type throws InvalidCastException before the typed handlers run.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.VATInvoiceDataColumnChanging != null)) {
                this.VATInvoiceDataColumnChanging(this, ((VATInvoiceDataColumnChangeEventArgs)(e)));
            }
        }

        /// <summary>
        /// Same forwarding after a column value has changed: the base runs first, then the typed
        /// handlers receive the cast args.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.VATInvoiceDataColumnChanged != null)) {
                this.VATInvoiceDataColumnChanged(this, ((VATInvoiceDataColumnChangeEventArgs)(e)));
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
