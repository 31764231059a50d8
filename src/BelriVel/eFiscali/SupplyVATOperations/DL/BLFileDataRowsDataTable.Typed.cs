/*
 * Defines a strongly typed ADO.NET table, named BLFileDataRows, that belongs to
 * BLCountryCommunicationDataSet. Its columns hold integer keys, customer and supplier codes,
 * personal and address text, dates, flags, a byte-array Version and runs of decimal amounts.
 * InitClass builds the schema in a fixed order: AddBoundColumns creates the columns and stores
 * each in a private field, ConfigureColumns sets nullability, captions, defaults and string limits
 * through those fields, and InitKeys declares SupplyProgr plus ModuleNumber as the key. InitVars
 * rebinds the same fields by name to columns already in the collection, NullVars clears them, and
 * the public column accessors return whatever the last of these left. Rows are built as
 * BLFileDataRowsRow, so the indexer and the overridden change handlers can cast to the typed row
 * and raise typed events.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Data;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.eFiscali.SharedObjects;

namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProvider("GetBLFileDataRowsDataTableSchema")]
    public class BLFileDataRowsDataTable : EntityDataTable {
        
        /// <summary>
        /// Column for SupplyProgr, the first half of the composite key that InitKeys declares. Like
        /// the other column fields here, it stays null until AddBoundColumns creates the column or
        /// InitVars finds it by name, and NullVars puts it back to null. Every use in
        /// ConfigureColumns is guarded by a null test for that reason.
        /// </summary>
        private DataColumn _SupplyProgrColumn;
        
        /// <summary>
        /// Column for ModuleNumber, an int column and the second half of the key. Rows with the
        /// same SupplyProgr are told apart only by this value. For example, (5, 1) and (5, 2) are
        /// distinct keys, while a second (5, 1) repeats one.
        /// </summary>
        private DataColumn _ModuleNumberColumn;
        
        /// <summary>
        /// Column for CustCode, a string column that ConfigureColumns caps at 13 characters. The
        /// limit is checked when a value is assigned to a row, not when the row is read.
        /// </summary>
        private DataColumn _CustCodeColumn;
        
        /// <summary>
        /// Column for CustType, an int column. ConfigureColumns gives it a default taken from the
        /// Customer member of CustSupplType, converted to int so it matches the column's data type.
        /// </summary>
        private DataColumn _CustTypeColumn;
        
        /// <summary>
        /// Column for CustVATYear, an int column with no default, so a new row holds DBNull here
        /// until a value is assigned.
        /// </summary>
        private DataColumn _CustVATYearColumn;
        
        private DataColumn _FirstNameColumn;
        
        /// <summary>
        /// Column for ForeignStateCode. ConfigureColumns caps it at 3 characters, so a longer code
        /// is rejected when assigned.
        /// </summary>
        private DataColumn _ForeignStateCodeColumn;
        
        /// <summary>
        /// Column for MadeDate, a DateTime column. With MadeUser, UpdateDate and UpdateUser it
        /// forms a group of audit-style columns that get no default here, so they are left DBNull
        /// unless other code fills them.
        /// </summary>
        private DataColumn _MadeDateColumn;
        
        private DataColumn _MadeUserColumn;
        
        /// <summary>
        /// Column for SupplCode, the supplier counterpart of CustCode, capped at the same 13
        /// characters by ConfigureColumns.
        /// </summary>
        private DataColumn _SupplCodeColumn;
        
        /// <summary>
        /// Column for SupplCompanyCode, a string column capped at 10 characters, the same limit as
        /// CustCompanyCode.
        /// </summary>
        private DataColumn _SupplCompanyCodeColumn;
        
        /// <summary>
        /// Column for SupplType, an int column whose default is the Supplier member of
        /// CustSupplType converted to int. New rows therefore start with different values in
        /// CustType and SupplType.
        /// </summary>
        private DataColumn _SupplTypeColumn;
        
        private DataColumn _UpdateDateColumn;
        
        private DataColumn _UpdateUserColumn;
        
        /// <summary>
        /// First of the decimal columns A2 to A35. ConfigureColumns gives each of them the same
        /// default, built by parsing a zero literal with AlrilixDecimal.Parse, so these amounts
        /// start from that value instead of DBNull.
        /// </summary>
        private DataColumn _A2Column;
        
        private DataColumn _A3Column;
        
        private DataColumn _A4Column;
        
        private DataColumn _A5Column;
        
        private DataColumn _A6Column;
        
        private DataColumn _A7Column;
        
        private DataColumn _A8Column;
        
        private DataColumn _A9Column;
        
        private DataColumn _A10Column;
        
        private DataColumn _A11Column;
        
        private DataColumn _A12Column;
        
        private DataColumn _A13Column;
        
        private DataColumn _A14Column;
        
        private DataColumn _A15Column;
        
        private DataColumn _A16Column;
        
        private DataColumn _A17Column;
        
        private DataColumn _A18Column;
        
        private DataColumn _A19Column;
        
        private DataColumn _A20Column;
        
        private DataColumn _A21Column;
        
        private DataColumn _A22Column;
        
        private DataColumn _A23Column;
        
        private DataColumn _A24Column;
        
        private DataColumn _A25Column;
        
        private DataColumn _A26Column;
        
        private DataColumn _A27Column;
        
        private DataColumn _A28Column;
        
        private DataColumn _A29Column;
        
        private DataColumn _A30Column;
        
        private DataColumn _A31Column;
        
        private DataColumn _A32Column;
        
        private DataColumn _A33Column;
        
        private DataColumn _A34Column;
        
        private DataColumn _A35Column;
        
        /// <summary>
        /// Column for CustCompanyCode, a string column capped at 10 characters, pairing with
        /// SupplCompanyCode on the supplier side.
        /// </summary>
        private DataColumn _CustCompanyCodeColumn;
        
        /// <summary>
        /// Column for SupplVATYear, an int column with no default, mirroring CustVATYear for the
        /// supplier side.
        /// </summary>
        private DataColumn _SupplVATYearColumn;
        
        /// <summary>
        /// Column for SupplSourceApplType, an int column. It and CustSourceApplType both default to
        /// the AP member of SourceApplType converted to int.
        /// </summary>
        private DataColumn _SupplSourceApplTypeColumn;
        
        private DataColumn _CustSourceApplTypeColumn;
        
        /// <summary>
        /// Column for CompanyName, a string column capped at 80 characters, the widest limit among
        /// the name columns in this table.
        /// </summary>
        private DataColumn _CompanyNameColumn;
        
        private DataColumn _BirthCityColumn;
        
        private DataColumn _BirthProvinceColumn;
        
        private DataColumn _CountyNameColumn;
        
        private DataColumn _ResidenceCityColumn;
        
        /// <summary>
        /// Column for ForeignAddress, capped at 150 characters, the largest MaxLength set anywhere
        /// in ConfigureColumns.
        /// </summary>
        private DataColumn _ForeignAddressColumn;
        
        private DataColumn _VATRegNoColumn;
        
        private DataColumn _FiscalCodeColumn;
        
        private DataColumn _BirthDateColumn;
        
        /// <summary>
        /// First of the decimal columns A90 to A93. They sit apart from the A2–A35 run but get the
        /// same parsed zero default in ConfigureColumns.
        /// </summary>
        private DataColumn _A90Column;
        
        private DataColumn _A91Column;
        
        private DataColumn _A92Column;
        
        private DataColumn _A93Column;
        
        /// <summary>
        /// Column for Version, typed as byte[]. ConfigureColumns sets its caption and default to
        /// null, so new rows carry DBNull here until a value is supplied.
        /// </summary>
        private DataColumn _VersionColumn;
        
        /// <summary>
        /// First of the Customer_ columns, a bool here and mostly strings after. ConfigureColumns
        /// sets only AllowDBNull and Caption on this group, so none of these columns gets a default
        /// or a MaxLength.
        /// </summary>
        private DataColumn _Customer_PhysicalPersonColumn;
        
        private DataColumn _Customer_BirthDateColumn;
        
        private DataColumn _Customer_FamilyNameColumn;
        
        private DataColumn _Customer_FirstNameColumn;
        
        private DataColumn _Customer_BirthCityColumn;
        
        private DataColumn _Customer_BirthProvinceColumn;
        
        private DataColumn _Customer_ResidenceCountyNameColumn;
        
        private DataColumn _Customer_VATRegNoColumn;
        
        private DataColumn _Customer_ForeignFiscalCodeColumn;
        
        private DataColumn _Customer_FiscalAddressCountyNameColumn;
        
        private DataColumn _Customer_CompanyNameColumn;
        
        private DataColumn _Customer_ISOCodeColumn;
        
        private DataColumn _Customer_FiscalAddressCityColumn;
        
        private DataColumn _Customer_CityColumn;
        
        private DataColumn _Customer_FiscalAddressColumn;
        
        private DataColumn _Customer_AddressColumn;
        
        private DataColumn _Customer_BirthISOCodeColumn;
        
        private DataColumn _Customer_ResidenceISOCodeColumn;
        
        private DataColumn _Customer_FiscalAddressISOCodeColumn;
        
        private DataColumn _Customer_FiscalCodeColumn;
        
        /// <summary>
        /// First of the Supplier_ columns, which repeat the Customer_ set for the supplier side.
        /// They are created and configured in the same way, with a caption but no default and no
        /// length limit.
        /// </summary>
        private DataColumn _Supplier_PhysicalPersonColumn;
        
        private DataColumn _Supplier_FamilyNameColumn;
        
        private DataColumn _Supplier_FirstNameColumn;
        
        private DataColumn _Supplier_BirthDateColumn;
        
        private DataColumn _Supplier_BirthCityColumn;
        
        private DataColumn _Supplier_BirthProvinceColumn;
        
        private DataColumn _Supplier_VATRegNoColumn;
        
        private DataColumn _Supplier_ForeignFiscalCodeColumn;
        
        private DataColumn _Supplier_FiscalAddressCountyNameColumn;
        
        private DataColumn _Supplier_ResidenceCountyNameColumn;
        
        private DataColumn _Supplier_CompanyNameColumn;
        
        private DataColumn _Supplier_FiscalAddressCityColumn;
        
        private DataColumn _Supplier_CityColumn;
        
        private DataColumn _Supplier_FiscalAddressColumn;
        
        private DataColumn _Supplier_AddressColumn;
        
        private DataColumn _Supplier_ISOCodeColumn;
        
        private DataColumn _Supplier_BirthISOCodeColumn;
        
        private DataColumn _Supplier_ResidenceISOCodeColumn;
        
        private DataColumn _Supplier_FiscalAddressISOCodeColumn;
        
        private DataColumn _Supplier_FiscalCodeColumn;
        
        /// <summary>
        /// First of the Nation_ columns. InternalCode, ISOCode and NationName are strings;
        /// CountryArea, BlackListCounty and VATRegNoCharNumber are ints. Like the Customer_ and
        /// Supplier_ groups, they get only nullability and a caption.
        /// </summary>
        private DataColumn _Nation_InternalCodeColumn;
        
        private DataColumn _Nation_ISOCodeColumn;
        
        private DataColumn _Nation_CountryAreaColumn;
        
        private DataColumn _Nation_BlackListCountyColumn;
        
        private DataColumn _Nation_VATRegNoCharNumberColumn;
        
        private DataColumn _Nation_NationNameColumn;
        
        /// <summary>
        /// Passes the fixed table name BLFileDataRows to EntityDataTable. The
        /// GetBLFileDataRowsDataTableSchema method writes the same name into its tableTypeName
        /// attribute, so the two must change together.
        /// </summary>
        public BLFileDataRowsDataTable() : 
                base("BLFileDataRows") {
        }
        
        /// <summary>
        /// Builds this typed table from an existing DataTable through the base class. How the
        /// existing columns are taken over is left to EntityDataTable; InitVars is the member here
        /// that matches columns by name.
        /// </summary>
        protected internal BLFileDataRowsDataTable(DataTable table) : 
                base(table) {
        }
        
        /// <summary>
        /// Deserialization constructor with the standard ISerializable signature. It hands the
        /// serialized state straight to EntityDataTable and does no column work of its own.
        /// </summary>
        protected internal BLFileDataRowsDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Same table name as the parameterless constructor. The doInitClass flag goes unchanged to
        /// EntityDataTable, and what it does there is decided by the base class; when InitClass
        /// does run, it adds, configures and keys the columns.
        /// </summary>
        public BLFileDataRowsDataTable(bool doInitClass) : 
                base("BLFileDataRows", doInitClass) {
        }
        
        /// <summary>
        ///Gets the typed row by index.
        ///</summary>
        public BLFileDataRowsRow this[int rowNumber] {
            // Typed read-only access by position. There is no setter, so rows are added through
            // AddBLFileDataRowsRow or Rows rather than through this indexer.
            get {
                // Rows[rowNumber] throws IndexOutOfRangeException when rowNumber is negative or
                // not below Rows.Count. For example, with three rows this[2] returns the last row
                // and this[3] throws. The cast holds because NewRowFromBuilder creates every row
                // of this table as a BLFileDataRowsRow.
                return ((BLFileDataRowsRow)(this.Rows[rowNumber]));
            }
        }
        
        /// <summary>
        /// Exposes the owning data set under its concrete type, so callers reach its other tables
        /// without casting themselves.
        /// </summary>
        public BLCountryCommunicationDataSet ActualDataSet {
            get {
                // A null CurrentEntityDataSet passes through the cast as null. A data set of any
                // type other than BLCountryCommunicationDataSet makes the cast throw
                // InvalidCastException.
                return ((BLCountryCommunicationDataSet)(base.CurrentEntityDataSet));
            }
        }
        
        /// <summary>
        /// Returns the stored field rather than looking the column up in Columns, so the result is
        /// null before AddBoundColumns or InitVars and again after NullVars.
        /// </summary>
        public DataColumn SupplyProgrColumn {
            get {
                return this._SupplyProgrColumn;
            }
        }

        /// <summary>
        /// Key column accessor. Code that builds key lookups should pass this column together with
        /// SupplyProgrColumn, in the order InitKeys uses: SupplyProgr first, then ModuleNumber.
        /// </summary>
        public DataColumn ModuleNumberColumn {
            get {
                return this._ModuleNumberColumn;
            }
        }

        /// <summary>
        /// Accessor for the 13-character customer code column. As with the other accessors, it
        /// reflects whichever of AddBoundColumns, InitVars or NullVars ran last.
        /// </summary>
        public DataColumn CustCodeColumn {
            get {
                return this._CustCodeColumn;
            }
        }

        /// <summary>
        /// Accessor for the CustType column. Its default value is an int, not a CustSupplType,
        /// because ConfigureColumns converts the enum member before storing it.
        /// </summary>
        public DataColumn CustTypeColumn {
            get {
                return this._CustTypeColumn;
            }
        }

        public DataColumn CustVATYearColumn {
            get {
                return this._CustVATYearColumn;
            }
        }

        public DataColumn FirstNameColumn {
            get {
                return this._FirstNameColumn;
            }
        }

        /// <summary>
        /// Accessor for the ForeignStateCode column, capped at 3 characters.
        /// </summary>
        public DataColumn ForeignStateCodeColumn {
            get {
                return this._ForeignStateCodeColumn;
            }
        }

        public DataColumn MadeDateColumn {
            get {
                return this._MadeDateColumn;
            }
        }

        /// <summary>
        /// Accessor for MadeUser, an int column, unlike the string-typed code columns.
        /// </summary>
        public DataColumn MadeUserColumn {
            get {
                return this._MadeUserColumn;
            }
        }

        public DataColumn SupplCodeColumn {
            get {
                return this._SupplCodeColumn;
            }
        }

        public DataColumn SupplCompanyCodeColumn {
            get {
                return this._SupplCompanyCodeColumn;
            }
        }

        /// <summary>
        /// Accessor for SupplType, whose default is the Supplier member of CustSupplType as an int.
        /// </summary>
        public DataColumn SupplTypeColumn {
            get {
                return this._SupplTypeColumn;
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

        /// <summary>
        /// Accessor for A2, the first of the decimal amount columns. A2 through A35 are exposed one
        /// by one, in the same order as they are created.
        /// </summary>
        public DataColumn A2Column {
            get {
                return this._A2Column;
            }
        }

        public DataColumn A3Column {
            get {
                return this._A3Column;
            }
        }

        public DataColumn A4Column {
            get {
                return this._A4Column;
            }
        }

        public DataColumn A5Column {
            get {
                return this._A5Column;
            }
        }

        public DataColumn A6Column {
            get {
                return this._A6Column;
            }
        }

        public DataColumn A7Column {
            get {
                return this._A7Column;
            }
        }

        public DataColumn A8Column {
            get {
                return this._A8Column;
            }
        }

        public DataColumn A9Column {
            get {
                return this._A9Column;
            }
        }

        public DataColumn A10Column {
            get {
                return this._A10Column;
            }
        }

        public DataColumn A11Column {
            get {
                return this._A11Column;
            }
        }

        public DataColumn A12Column {
            get {
                return this._A12Column;
            }
        }

        public DataColumn A13Column {
            get {
                return this._A13Column;
            }
        }

        public DataColumn A14Column {
            get {
                return this._A14Column;
            }
        }

        public DataColumn A15Column {
            get {
                return this._A15Column;
            }
        }

        public DataColumn A16Column {
            get {
                return this._A16Column;
            }
        }

        public DataColumn A17Column {
            get {
                return this._A17Column;
            }
        }

        public DataColumn A18Column {
            get {
                return this._A18Column;
            }
        }

        public DataColumn A19Column {
            get {
                return this._A19Column;
            }
        }

        public DataColumn A20Column {
            get {
                return this._A20Column;
            }
        }

        public DataColumn A21Column {
            get {
                return this._A21Column;
            }
        }

        public DataColumn A22Column {
            get {
                return this._A22Column;
            }
        }

        public DataColumn A23Column {
            get {
                return this._A23Column;
            }
        }

        public DataColumn A24Column {
            get {
                return this._A24Column;
            }
        }

        public DataColumn A25Column {
            get {
                return this._A25Column;
            }
        }

        public DataColumn A26Column {
            get {
                return this._A26Column;
            }
        }

        public DataColumn A27Column {
            get {
                return this._A27Column;
            }
        }

        public DataColumn A28Column {
            get {
                return this._A28Column;
            }
        }

        public DataColumn A29Column {
            get {
                return this._A29Column;
            }
        }

        public DataColumn A30Column {
            get {
                return this._A30Column;
            }
        }

        public DataColumn A31Column {
            get {
                return this._A31Column;
            }
        }

        public DataColumn A32Column {
            get {
                return this._A32Column;
            }
        }

        public DataColumn A33Column {
            get {
                return this._A33Column;
            }
        }

        public DataColumn A34Column {
            get {
                return this._A34Column;
            }
        }

        /// <summary>
        /// Accessor for A35, the last of the A2–A35 run. The next amount columns, A90 to A93, are
        /// created only after the name and address columns.
        /// </summary>
        public DataColumn A35Column {
            get {
                return this._A35Column;
            }
        }

        public DataColumn CustCompanyCodeColumn {
            get {
                return this._CustCompanyCodeColumn;
            }
        }

        public DataColumn SupplVATYearColumn {
            get {
                return this._SupplVATYearColumn;
            }
        }

        public DataColumn SupplSourceApplTypeColumn {
            get {
                return this._SupplSourceApplTypeColumn;
            }
        }

        /// <summary>
        /// Accessor for CustSourceApplType, which shares its AP default with SupplSourceApplType.
        /// </summary>
        public DataColumn CustSourceApplTypeColumn {
            get {
                return this._CustSourceApplTypeColumn;
            }
        }

        public DataColumn CompanyNameColumn {
            get {
                return this._CompanyNameColumn;
            }
        }

        public DataColumn BirthCityColumn {
            get {
                return this._BirthCityColumn;
            }
        }

        public DataColumn BirthProvinceColumn {
            get {
                return this._BirthProvinceColumn;
            }
        }

        public DataColumn CountyNameColumn {
            get {
                return this._CountyNameColumn;
            }
        }

        public DataColumn ResidenceCityColumn {
            get {
                return this._ResidenceCityColumn;
            }
        }

        public DataColumn ForeignAddressColumn {
            get {
                return this._ForeignAddressColumn;
            }
        }

        public DataColumn VATRegNoColumn {
            get {
                return this._VATRegNoColumn;
            }
        }

        public DataColumn FiscalCodeColumn {
            get {
                return this._FiscalCodeColumn;
            }
        }

        public DataColumn BirthDateColumn {
            get {
                return this._BirthDateColumn;
            }
        }

        /// <summary>
        /// Accessor for A90, the first of the second group of decimal columns.
        /// </summary>
        public DataColumn A90Column {
            get {
                return this._A90Column;
            }
        }

        public DataColumn A91Column {
            get {
                return this._A91Column;
            }
        }

        public DataColumn A92Column {
            get {
                return this._A92Column;
            }
        }

        public DataColumn A93Column {
            get {
                return this._A93Column;
            }
        }

        /// <summary>
        /// Accessor for the byte[] Version column.
        /// </summary>
        public DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }

        /// <summary>
        /// Accessor for Customer_PhysicalPerson, a bool column with no default, so a new row reads
        /// DBNull rather than false until it is set.
        /// </summary>
        public DataColumn Customer_PhysicalPersonColumn {
            get {
                return this._Customer_PhysicalPersonColumn;
            }
        }

        public DataColumn Customer_BirthDateColumn {
            get {
                return this._Customer_BirthDateColumn;
            }
        }

        public DataColumn Customer_FamilyNameColumn {
            get {
                return this._Customer_FamilyNameColumn;
            }
        }

        public DataColumn Customer_FirstNameColumn {
            get {
                return this._Customer_FirstNameColumn;
            }
        }

        public DataColumn Customer_BirthCityColumn {
            get {
                return this._Customer_BirthCityColumn;
            }
        }

        public DataColumn Customer_BirthProvinceColumn {
            get {
                return this._Customer_BirthProvinceColumn;
            }
        }

        public DataColumn Customer_ResidenceCountyNameColumn {
            get {
                return this._Customer_ResidenceCountyNameColumn;
            }
        }

        public DataColumn Customer_VATRegNoColumn {
            get {
                return this._Customer_VATRegNoColumn;
            }
        }

        public DataColumn Customer_ForeignFiscalCodeColumn {
            get {
                return this._Customer_ForeignFiscalCodeColumn;
            }
        }

        public DataColumn Customer_FiscalAddressCountyNameColumn {
            get {
                return this._Customer_FiscalAddressCountyNameColumn;
            }
        }

        public DataColumn Customer_CompanyNameColumn {
            get {
                return this._Customer_CompanyNameColumn;
            }
        }

        public DataColumn Customer_ISOCodeColumn {
            get {
                return this._Customer_ISOCodeColumn;
            }
        }

        public DataColumn Customer_FiscalAddressCityColumn {
            get {
                return this._Customer_FiscalAddressCityColumn;
            }
        }

        public DataColumn Customer_CityColumn {
            get {
                return this._Customer_CityColumn;
            }
        }

        public DataColumn Customer_FiscalAddressColumn {
            get {
                return this._Customer_FiscalAddressColumn;
            }
        }

        public DataColumn Customer_AddressColumn {
            get {
                return this._Customer_AddressColumn;
            }
        }

        public DataColumn Customer_BirthISOCodeColumn {
            get {
                return this._Customer_BirthISOCodeColumn;
            }
        }

        public DataColumn Customer_ResidenceISOCodeColumn {
            get {
                return this._Customer_ResidenceISOCodeColumn;
            }
        }

        public DataColumn Customer_FiscalAddressISOCodeColumn {
            get {
                return this._Customer_FiscalAddressISOCodeColumn;
            }
        }

        public DataColumn Customer_FiscalCodeColumn {
            get {
                return this._Customer_FiscalCodeColumn;
            }
        }

        /// <summary>
        /// Accessor for Supplier_PhysicalPerson, a bool column like its Customer_ counterpart, also
        /// without a default.
        /// </summary>
        public DataColumn Supplier_PhysicalPersonColumn {
            get {
                return this._Supplier_PhysicalPersonColumn;
            }
        }

        public DataColumn Supplier_FamilyNameColumn {
            get {
                return this._Supplier_FamilyNameColumn;
            }
        }

        public DataColumn Supplier_FirstNameColumn {
            get {
                return this._Supplier_FirstNameColumn;
            }
        }

        public DataColumn Supplier_BirthDateColumn {
            get {
                return this._Supplier_BirthDateColumn;
            }
        }

        public DataColumn Supplier_BirthCityColumn {
            get {
                return this._Supplier_BirthCityColumn;
            }
        }

        public DataColumn Supplier_BirthProvinceColumn {
            get {
                return this._Supplier_BirthProvinceColumn;
            }
        }

        public DataColumn Supplier_VATRegNoColumn {
            get {
                return this._Supplier_VATRegNoColumn;
            }
        }

        public DataColumn Supplier_ForeignFiscalCodeColumn {
            get {
                return this._Supplier_ForeignFiscalCodeColumn;
            }
        }

        public DataColumn Supplier_FiscalAddressCountyNameColumn {
            get {
                return this._Supplier_FiscalAddressCountyNameColumn;
            }
        }

        public DataColumn Supplier_ResidenceCountyNameColumn {
            get {
                return this._Supplier_ResidenceCountyNameColumn;
            }
        }

        public DataColumn Supplier_CompanyNameColumn {
            get {
                return this._Supplier_CompanyNameColumn;
            }
        }

        public DataColumn Supplier_FiscalAddressCityColumn {
            get {
                return this._Supplier_FiscalAddressCityColumn;
            }
        }

        public DataColumn Supplier_CityColumn {
            get {
                return this._Supplier_CityColumn;
            }
        }

        public DataColumn Supplier_FiscalAddressColumn {
            get {
                return this._Supplier_FiscalAddressColumn;
            }
        }

        public DataColumn Supplier_AddressColumn {
            get {
                return this._Supplier_AddressColumn;
            }
        }

        public DataColumn Supplier_ISOCodeColumn {
            get {
                return this._Supplier_ISOCodeColumn;
            }
        }

        public DataColumn Supplier_BirthISOCodeColumn {
            get {
                return this._Supplier_BirthISOCodeColumn;
            }
        }

        public DataColumn Supplier_ResidenceISOCodeColumn {
            get {
                return this._Supplier_ResidenceISOCodeColumn;
            }
        }

        public DataColumn Supplier_FiscalAddressISOCodeColumn {
            get {
                return this._Supplier_FiscalAddressISOCodeColumn;
            }
        }

        public DataColumn Supplier_FiscalCodeColumn {
            get {
                return this._Supplier_FiscalCodeColumn;
            }
        }

        /// <summary>
        /// Accessor for Nation_InternalCode, the first of the Nation_ columns.
        /// </summary>
        public DataColumn Nation_InternalCodeColumn {
            get {
                return this._Nation_InternalCodeColumn;
            }
        }

        public DataColumn Nation_ISOCodeColumn {
            get {
                return this._Nation_ISOCodeColumn;
            }
        }

        public DataColumn Nation_CountryAreaColumn {
            get {
                return this._Nation_CountryAreaColumn;
            }
        }

        /// <summary>
        /// Accessor for Nation_BlackListCounty, which is typed int rather than bool.
        /// </summary>
        public DataColumn Nation_BlackListCountyColumn {
            get {
                return this._Nation_BlackListCountyColumn;
            }
        }

        public DataColumn Nation_VATRegNoCharNumberColumn {
            get {
                return this._Nation_VATRegNoCharNumberColumn;
            }
        }

        /// <summary>
        /// Accessor for Nation_NationName, the last column that AddBoundColumns creates.
        /// </summary>
        public DataColumn Nation_NationNameColumn {
            get {
                return this._Nation_NationNameColumn;
            }
        }

        /// <summary>
        /// Raised from OnRowChanging after the base handler, carrying the row already cast to
        /// BLFileDataRowsRow and the original DataRowAction.
        /// </summary>
        public event BLFileDataRowsRowChangeEventHandler BLFileDataRowsRowChanging;
        
        /// <summary>
        /// Raised from OnRowChanged once the base class has handled the change, with the same typed
        /// row and action.
        /// </summary>
        public event BLFileDataRowsRowChangeEventHandler BLFileDataRowsRowChanged;
        
        /// <summary>
        /// Raised from OnRowDeleting before the deletion completes, after the base handler has run.
        /// </summary>
        public event BLFileDataRowsRowChangeEventHandler BLFileDataRowsRowDeleting;
        
        /// <summary>
        /// Raised from OnRowDeleted after the base handler, with the typed row and the action taken
        /// from the original arguments.
        /// </summary>
        public event BLFileDataRowsRowChangeEventHandler BLFileDataRowsRowDeleted;
        
        /// <summary>
        /// Raised from FireColumnChanging, which casts the framework's column arguments to
        /// BLFileDataRowsColumnChangeEventArgs, so handlers get the typed form.
        /// </summary>
        public event BLFileDataRowsColumnChangeEventHandler BLFileDataRowsColumnChanging;
        
        /// <summary>
        /// Raised from FireColumnChanged under the same cast as the changing event.
        /// </summary>
        public event BLFileDataRowsColumnChangeEventHandler BLFileDataRowsColumnChanged;
        
        /// <summary>
        /// DataTable calls CreateInstance when it needs a new empty table of the same class, for
        /// example in Clone. Returning this type keeps copies typed, so the indexer and events
        /// still work on them.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new BLFileDataRowsDataTable();
        }
        
        /// <summary>
        /// Reports BLFileDataRowsRow as the row type. This agrees with NewRowFromBuilder, and every
        /// cast to the typed row in this class relies on the two staying in step.
        /// </summary>
        protected override Type GetRowType() {
            return typeof(BLFileDataRowsRow);
        }

        /// <summary>
        /// Runs the base key setup first and then names the composite key. The names must match the
        /// ColumnName strings used in AddBoundColumns, since SetPrimaryKeys receives strings, not
        /// column objects.
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            // Keys
            this.SetPrimaryKeys(new string[] {
                        "SupplyProgr",
                        "ModuleNumber"});
        }
        
        /// <summary>
        /// Binds each field to a column that already exists in Columns, matching by name, instead
        /// of creating it. DataColumnCollection's string indexer returns null when no column has
        /// that name, so a missing column leaves its field null, and ConfigureColumns then skips
        /// it.
        /// </summary>
        public override void InitVars() {
            // Each name looked up here has to be the same string AddBoundColumns uses to create
            // the column. Renaming one side only would leave the field null after rebinding.
            _SupplyProgrColumn = base.Columns["SupplyProgr"];
            _ModuleNumberColumn = base.Columns["ModuleNumber"];
            _CustCodeColumn = base.Columns["CustCode"];
            _CustTypeColumn = base.Columns["CustType"];
            _CustVATYearColumn = base.Columns["CustVATYear"];
            _FirstNameColumn = base.Columns["FirstName"];
            _ForeignStateCodeColumn = base.Columns["ForeignStateCode"];
            _MadeDateColumn = base.Columns["MadeDate"];
            _MadeUserColumn = base.Columns["MadeUser"];
            _SupplCodeColumn = base.Columns["SupplCode"];
            _SupplCompanyCodeColumn = base.Columns["SupplCompanyCode"];
            _SupplTypeColumn = base.Columns["SupplType"];
            _UpdateDateColumn = base.Columns["UpdateDate"];
            _UpdateUserColumn = base.Columns["UpdateUser"];
            _A2Column = base.Columns["A2"];
            _A3Column = base.Columns["A3"];
            _A4Column = base.Columns["A4"];
            _A5Column = base.Columns["A5"];
            _A6Column = base.Columns["A6"];
            _A7Column = base.Columns["A7"];
            _A8Column = base.Columns["A8"];
            _A9Column = base.Columns["A9"];
            _A10Column = base.Columns["A10"];
            _A11Column = base.Columns["A11"];
            _A12Column = base.Columns["A12"];
            _A13Column = base.Columns["A13"];
            _A14Column = base.Columns["A14"];
            _A15Column = base.Columns["A15"];
            _A16Column = base.Columns["A16"];
            _A17Column = base.Columns["A17"];
            _A18Column = base.Columns["A18"];
            _A19Column = base.Columns["A19"];
            _A20Column = base.Columns["A20"];
            _A21Column = base.Columns["A21"];
            _A22Column = base.Columns["A22"];
            _A23Column = base.Columns["A23"];
            _A24Column = base.Columns["A24"];
            _A25Column = base.Columns["A25"];
            _A26Column = base.Columns["A26"];
            _A27Column = base.Columns["A27"];
            _A28Column = base.Columns["A28"];
            _A29Column = base.Columns["A29"];
            _A30Column = base.Columns["A30"];
            _A31Column = base.Columns["A31"];
            _A32Column = base.Columns["A32"];
            _A33Column = base.Columns["A33"];
            _A34Column = base.Columns["A34"];
            _A35Column = base.Columns["A35"];
            _CustCompanyCodeColumn = base.Columns["CustCompanyCode"];
            _SupplVATYearColumn = base.Columns["SupplVATYear"];
            _SupplSourceApplTypeColumn = base.Columns["SupplSourceApplType"];
            _CustSourceApplTypeColumn = base.Columns["CustSourceApplType"];
            _CompanyNameColumn = base.Columns["CompanyName"];
            _BirthCityColumn = base.Columns["BirthCity"];
            _BirthProvinceColumn = base.Columns["BirthProvince"];
            _CountyNameColumn = base.Columns["CountyName"];
            _ResidenceCityColumn = base.Columns["ResidenceCity"];
            _ForeignAddressColumn = base.Columns["ForeignAddress"];
            _VATRegNoColumn = base.Columns["VATRegNo"];
            _FiscalCodeColumn = base.Columns["FiscalCode"];
            _BirthDateColumn = base.Columns["BirthDate"];
            _A90Column = base.Columns["A90"];
            _A91Column = base.Columns["A91"];
            _A92Column = base.Columns["A92"];
            _A93Column = base.Columns["A93"];
            // Version is rebound here in the middle of the list, matching where AddBoundColumns
            // creates it: after A93 and before the Customer_ group.
            _VersionColumn = base.Columns["Version"];
            // The Customer_, Supplier_ and Nation_ columns are rebound in the same order as they
            // are created. InitVars does not reapply captions or defaults; only ConfigureColumns
            // does.
            _Customer_PhysicalPersonColumn = base.Columns["Customer_PhysicalPerson"];
            _Customer_BirthDateColumn = base.Columns["Customer_BirthDate"];
            _Customer_FamilyNameColumn = base.Columns["Customer_FamilyName"];
            _Customer_FirstNameColumn = base.Columns["Customer_FirstName"];
            _Customer_BirthCityColumn = base.Columns["Customer_BirthCity"];
            _Customer_BirthProvinceColumn = base.Columns["Customer_BirthProvince"];
            _Customer_ResidenceCountyNameColumn = base.Columns["Customer_ResidenceCountyName"];
            _Customer_VATRegNoColumn = base.Columns["Customer_VATRegNo"];
            _Customer_ForeignFiscalCodeColumn = base.Columns["Customer_ForeignFiscalCode"];
            _Customer_FiscalAddressCountyNameColumn = base.Columns["Customer_FiscalAddressCountyName"];
            _Customer_CompanyNameColumn = base.Columns["Customer_CompanyName"];
            _Customer_ISOCodeColumn = base.Columns["Customer_ISOCode"];
            _Customer_FiscalAddressCityColumn = base.Columns["Customer_FiscalAddressCity"];
            _Customer_CityColumn = base.Columns["Customer_City"];
            _Customer_FiscalAddressColumn = base.Columns["Customer_FiscalAddress"];
            _Customer_AddressColumn = base.Columns["Customer_Address"];
            _Customer_BirthISOCodeColumn = base.Columns["Customer_BirthISOCode"];
            _Customer_ResidenceISOCodeColumn = base.Columns["Customer_ResidenceISOCode"];
            _Customer_FiscalAddressISOCodeColumn = base.Columns["Customer_FiscalAddressISOCode"];
            _Customer_FiscalCodeColumn = base.Columns["Customer_FiscalCode"];
            _Supplier_PhysicalPersonColumn = base.Columns["Supplier_PhysicalPerson"];
            _Supplier_FamilyNameColumn = base.Columns["Supplier_FamilyName"];
            _Supplier_FirstNameColumn = base.Columns["Supplier_FirstName"];
            _Supplier_BirthDateColumn = base.Columns["Supplier_BirthDate"];
            _Supplier_BirthCityColumn = base.Columns["Supplier_BirthCity"];
            _Supplier_BirthProvinceColumn = base.Columns["Supplier_BirthProvince"];
            _Supplier_VATRegNoColumn = base.Columns["Supplier_VATRegNo"];
            _Supplier_ForeignFiscalCodeColumn = base.Columns["Supplier_ForeignFiscalCode"];
            _Supplier_FiscalAddressCountyNameColumn = base.Columns["Supplier_FiscalAddressCountyName"];
            _Supplier_ResidenceCountyNameColumn = base.Columns["Supplier_ResidenceCountyName"];
            _Supplier_CompanyNameColumn = base.Columns["Supplier_CompanyName"];
            _Supplier_FiscalAddressCityColumn = base.Columns["Supplier_FiscalAddressCity"];
            _Supplier_CityColumn = base.Columns["Supplier_City"];
            _Supplier_FiscalAddressColumn = base.Columns["Supplier_FiscalAddress"];
            _Supplier_AddressColumn = base.Columns["Supplier_Address"];
            _Supplier_ISOCodeColumn = base.Columns["Supplier_ISOCode"];
            _Supplier_BirthISOCodeColumn = base.Columns["Supplier_BirthISOCode"];
            _Supplier_ResidenceISOCodeColumn = base.Columns["Supplier_ResidenceISOCode"];
            _Supplier_FiscalAddressISOCodeColumn = base.Columns["Supplier_FiscalAddressISOCode"];
            _Supplier_FiscalCodeColumn = base.Columns["Supplier_FiscalCode"];
            _Nation_InternalCodeColumn = base.Columns["Nation_InternalCode"];
            _Nation_ISOCodeColumn = base.Columns["Nation_ISOCode"];
            _Nation_CountryAreaColumn = base.Columns["Nation_CountryArea"];
            _Nation_BlackListCountyColumn = base.Columns["Nation_BlackListCounty"];
            _Nation_VATRegNoCharNumberColumn = base.Columns["Nation_VATRegNoCharNumber"];
            // Last lookup in InitVars. A column that AddBoundColumns creates but that is left out
            // of this list would stay unbound here even when present in Columns.
            _Nation_NationNameColumn = base.Columns["Nation_NationName"];
        }
        
        /// <summary>
        /// Drops every cached column reference without removing any column from Columns. Afterwards
        /// the public accessors return null, and ConfigureColumns would skip every block until
        /// AddBoundColumns or InitVars runs again.
        /// </summary>
        public override void NullVars() {
            // Clearing starts with the key columns. Code that reads SupplyProgrColumn or
            // ModuleNumberColumn after NullVars gets null.
            _SupplyProgrColumn = null;
            _ModuleNumberColumn = null;
            _CustCodeColumn = null;
            _CustTypeColumn = null;
            _CustVATYearColumn = null;
            _FirstNameColumn = null;
            _ForeignStateCodeColumn = null;
            _MadeDateColumn = null;
            _MadeUserColumn = null;
            _SupplCodeColumn = null;
            _SupplCompanyCodeColumn = null;
            _SupplTypeColumn = null;
            _UpdateDateColumn = null;
            _UpdateUserColumn = null;
            _A2Column = null;
            _A3Column = null;
            _A4Column = null;
            _A5Column = null;
            _A6Column = null;
            _A7Column = null;
            _A8Column = null;
            _A9Column = null;
            _A10Column = null;
            _A11Column = null;
            _A12Column = null;
            _A13Column = null;
            _A14Column = null;
            _A15Column = null;
            _A16Column = null;
            _A17Column = null;
            _A18Column = null;
            _A19Column = null;
            _A20Column = null;
            _A21Column = null;
            _A22Column = null;
            _A23Column = null;
            _A24Column = null;
            _A25Column = null;
            _A26Column = null;
            _A27Column = null;
            _A28Column = null;
            _A29Column = null;
            _A30Column = null;
            _A31Column = null;
            _A32Column = null;
            _A33Column = null;
            _A34Column = null;
            _A35Column = null;
            _CustCompanyCodeColumn = null;
            _SupplVATYearColumn = null;
            _SupplSourceApplTypeColumn = null;
            _CustSourceApplTypeColumn = null;
            _CompanyNameColumn = null;
            _BirthCityColumn = null;
            _BirthProvinceColumn = null;
            _CountyNameColumn = null;
            _ResidenceCityColumn = null;
            _ForeignAddressColumn = null;
            _VATRegNoColumn = null;
            _FiscalCodeColumn = null;
            _BirthDateColumn = null;
            _A90Column = null;
            _A91Column = null;
            _A92Column = null;
            _A93Column = null;
            _VersionColumn = null;
            _Customer_PhysicalPersonColumn = null;
            _Customer_BirthDateColumn = null;
            _Customer_FamilyNameColumn = null;
            _Customer_FirstNameColumn = null;
            _Customer_BirthCityColumn = null;
            _Customer_BirthProvinceColumn = null;
            _Customer_ResidenceCountyNameColumn = null;
            _Customer_VATRegNoColumn = null;
            _Customer_ForeignFiscalCodeColumn = null;
            _Customer_FiscalAddressCountyNameColumn = null;
            _Customer_CompanyNameColumn = null;
            _Customer_ISOCodeColumn = null;
            _Customer_FiscalAddressCityColumn = null;
            _Customer_CityColumn = null;
            _Customer_FiscalAddressColumn = null;
            _Customer_AddressColumn = null;
            _Customer_BirthISOCodeColumn = null;
            _Customer_ResidenceISOCodeColumn = null;
            _Customer_FiscalAddressISOCodeColumn = null;
            _Customer_FiscalCodeColumn = null;
            _Supplier_PhysicalPersonColumn = null;
            _Supplier_FamilyNameColumn = null;
            _Supplier_FirstNameColumn = null;
            _Supplier_BirthDateColumn = null;
            _Supplier_BirthCityColumn = null;
            _Supplier_BirthProvinceColumn = null;
            _Supplier_VATRegNoColumn = null;
            _Supplier_ForeignFiscalCodeColumn = null;
            _Supplier_FiscalAddressCountyNameColumn = null;
            _Supplier_ResidenceCountyNameColumn = null;
            _Supplier_CompanyNameColumn = null;
            _Supplier_FiscalAddressCityColumn = null;
            _Supplier_CityColumn = null;
            _Supplier_FiscalAddressColumn = null;
            _Supplier_AddressColumn = null;
            _Supplier_ISOCodeColumn = null;
            _Supplier_BirthISOCodeColumn = null;
            _Supplier_ResidenceISOCodeColumn = null;
            _Supplier_FiscalAddressISOCodeColumn = null;
            _Supplier_FiscalCodeColumn = null;
            _Nation_InternalCodeColumn = null;
            _Nation_ISOCodeColumn = null;
            _Nation_CountryAreaColumn = null;
            _Nation_BlackListCountyColumn = null;
            _Nation_VATRegNoCharNumberColumn = null;
            // Last field cleared. The list covers the same fields that InitVars and
            // AddBoundColumns assign, so the three methods have to be extended together when a
            // column is added.
            _Nation_NationNameColumn = null;
        }
        
        /// <summary>
        /// Sets up the whole schema. The order matters: columns must exist before ConfigureColumns
        /// can reach them through the fields, and before InitKeys can name them as keys.
        /// </summary>
        public override void InitClass() {
            // AddUnboundColumns is empty in this class, so this call adds nothing here.
            AddUnboundColumns();
            // Creates the columns and fills the fields. Without this step every field stays null,
            // and the two calls after it have nothing to configure or key.
            AddBoundColumns();
            // Configures nullability, captions, defaults and length limits through the fields that
            // AddBoundColumns just filled.
            ConfigureColumns();
            //Init Keys
            InitKeys();
        }
       
        /// <summary>
        /// Applies column settings through the cached fields. Each block first checks its field for
        /// null, so a column missing after InitVars is skipped rather than causing a
        /// NullReferenceException. Version is configured last here, even though it is created in
        /// the middle of the column list.
        /// </summary>
        public override void ConfigureColumns() {
            // _SupplyProgrColumn
            if ((this._SupplyProgrColumn != null)) {
                // Every block in this method sets AllowDBNull to true, the key columns included,
                // so nullability is not enforced at column level by this method.
                this._SupplyProgrColumn.AllowDBNull = true;
                this._SupplyProgrColumn.Caption = "Progressivo fornitura telematica";
                // A null default stores DBNull as the column default, so a new row reads DBNull
                // here until SupplyProgr is given a value.
                this._SupplyProgrColumn.DefaultValue = null;
            }
            // _ModuleNumberColumn
            if ((this._ModuleNumberColumn != null)) {
                this._ModuleNumberColumn.AllowDBNull = true;
                this._ModuleNumberColumn.Caption = "Numero modulo";
                this._ModuleNumberColumn.DefaultValue = null;
            }
            // _CustCodeColumn
            if ((this._CustCodeColumn != null)) {
                this._CustCodeColumn.AllowDBNull = true;
                this._CustCodeColumn.Caption = "Codice cliente";
                this._CustCodeColumn.DefaultValue = null;
                // A MaxLength of 13 makes a longer string fail on assignment. For example, a
                // 13-character code is stored, while a 14-character one makes the setter throw
                // ArgumentException.
                this._CustCodeColumn.MaxLength = 13;
            }
            // _CustTypeColumn
            if ((this._CustTypeColumn != null)) {
                this._CustTypeColumn.AllowDBNull = true;
                this._CustTypeColumn.Caption = "Tipo cliente";
                // Converting the enum member with Convert.ToInt32 stores an int default that
                // matches the column's int data type, so a new row holds that number in CustType.
                this._CustTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Customer);
            }
            // _CustVATYearColumn
            if ((this._CustVATYearColumn != null)) {
                this._CustVATYearColumn.AllowDBNull = true;
                this._CustVATYearColumn.Caption = "Anno riferimento cliente";
                // No default for the customer year, so it reads DBNull until set. Arithmetic on
                // the raw value needs a DBNull check first.
                this._CustVATYearColumn.DefaultValue = null;
            }
            // _FirstNameColumn
            if ((this._FirstNameColumn != null)) {
                this._FirstNameColumn.AllowDBNull = true;
                this._FirstNameColumn.Caption = "Nome";
                this._FirstNameColumn.DefaultValue = null;
                // FirstName is capped at 30 characters, the same limit as CountyName, VATRegNo and
                // FiscalCode.
                this._FirstNameColumn.MaxLength = 30;
            }
            // _ForeignStateCodeColumn
            if ((this._ForeignStateCodeColumn != null)) {
                this._ForeignStateCodeColumn.AllowDBNull = true;
                this._ForeignStateCodeColumn.Caption = "Codice stato estero";
                this._ForeignStateCodeColumn.DefaultValue = null;
                // A 3-character limit, so a code like "ABC" is accepted and "ABCD" throws
                // ArgumentException when assigned.
                this._ForeignStateCodeColumn.MaxLength = 3;
            }
            // _MadeDateColumn
            if ((this._MadeDateColumn != null)) {
                this._MadeDateColumn.AllowDBNull = true;
                this._MadeDateColumn.Caption = "Data di creazione";
                // MadeDate gets no default, so a new row carries DBNull here until the creation
                // date is assigned.
                this._MadeDateColumn.DefaultValue = null;
            }
            // _MadeUserColumn
            if ((this._MadeUserColumn != null)) {
                this._MadeUserColumn.AllowDBNull = true;
                this._MadeUserColumn.Caption = "Utente di creazione";
                this._MadeUserColumn.DefaultValue = null;
            }
            // _SupplCodeColumn
            if ((this._SupplCodeColumn != null)) {
                this._SupplCodeColumn.AllowDBNull = true;
                this._SupplCodeColumn.Caption = "Codice fornitore";
                this._SupplCodeColumn.DefaultValue = null;
                // Same 13-character limit as CustCode, so customer and supplier codes share one
                // width.
                this._SupplCodeColumn.MaxLength = 13;
            }
            // _SupplCompanyCodeColumn
            if ((this._SupplCompanyCodeColumn != null)) {
                this._SupplCompanyCodeColumn.AllowDBNull = true;
                this._SupplCompanyCodeColumn.Caption = "Codice azienda fornitore";
                this._SupplCompanyCodeColumn.DefaultValue = null;
                // A 10-character limit, matching CustCompanyCode.
                this._SupplCompanyCodeColumn.MaxLength = 10;
            }
            // _SupplTypeColumn
            if ((this._SupplTypeColumn != null)) {
                this._SupplTypeColumn.AllowDBNull = true;
                this._SupplTypeColumn.Caption = "Tipo fornitore";
                // The supplier type default uses the Supplier member, converted to int the same
                // way as the customer type default.
                this._SupplTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Supplier);
            }
            // _UpdateDateColumn
            if ((this._UpdateDateColumn != null)) {
                this._UpdateDateColumn.AllowDBNull = true;
                this._UpdateDateColumn.Caption = "Data di modifica";
                this._UpdateDateColumn.DefaultValue = null;
            }
            // _UpdateUserColumn
            if ((this._UpdateUserColumn != null)) {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente di modifica";
                this._UpdateUserColumn.DefaultValue = null;
            }
            // _A2Column
            if ((this._A2Column != null)) {
                this._A2Column.AllowDBNull = true;
                this._A2Column.Caption = "A2 cessioni beni operaz. imponib.";
                // The text passed to AlrilixDecimal.Parse is a zero written with a comma and eight
                // decimal places. Its parsed value becomes the default, so new rows start this
                // amount there rather than at DBNull. The same literal is used for every A column.
                this._A2Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A3Column
            if ((this._A3Column != null)) {
                this._A3Column.AllowDBNull = true;
                this._A3Column.Caption = "A3 imposta cessioni beni operaz. imponib.";
                // Same zero default as A2. Because every amount column has a default, sums over
                // these columns on freshly created rows do not meet DBNull unless a value is
                // cleared later.
                this._A3Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A4Column
            if ((this._A4Column != null)) {
                this._A4Column.AllowDBNull = true;
                this._A4Column.Caption = "A4 prestazioni servizi operaz. imponib.";
                this._A4Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A5Column
            if ((this._A5Column != null)) {
                this._A5Column.AllowDBNull = true;
                this._A5Column.Caption = "A5 imposta prestazioni servizi operaz. imponib.";
                this._A5Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A6Column
            if ((this._A6Column != null)) {
                this._A6Column.AllowDBNull = true;
                this._A6Column.Caption = "A6 cessioni beni operaz. non imponib.";
                this._A6Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A7Column
            if ((this._A7Column != null)) {
                this._A7Column.AllowDBNull = true;
                this._A7Column.Caption = "A7 prestazioni servizi operaz. non imponib.";
                this._A7Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A8Column
            if ((this._A8Column != null)) {
                this._A8Column.AllowDBNull = true;
                this._A8Column.Caption = "A8 operazioni esenti";
                this._A8Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A9Column
            if ((this._A9Column != null)) {
                this._A9Column.AllowDBNull = true;
                this._A9Column.Caption = "A9 cessioni beni operaz. non sogg. IVA";
                this._A9Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A10Column
            if ((this._A10Column != null)) {
                this._A10Column.AllowDBNull = true;
                this._A10Column.Caption = "A10 prestazioni servizi operaz. non sogg. IVA";
                this._A10Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A11Column
            if ((this._A11Column != null)) {
                this._A11Column.AllowDBNull = true;
                // The caption string escapes its apostrophe as \', which C# reads as a plain
                // apostrophe, so the caption shows a single quote.
                this._A11Column.Caption = "A11 note variazione cessioni beni nell\'anno";
                this._A11Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A12Column
            if ((this._A12Column != null)) {
                this._A12Column.AllowDBNull = true;
                this._A12Column.Caption = "A12 imposta note variazione cessioni beni nell\'anno";
                this._A12Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A13Column
            if ((this._A13Column != null)) {
                this._A13Column.AllowDBNull = true;
                this._A13Column.Caption = "A13 note variazione prest. servizi nell\'anno";
                this._A13Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A14Column
            if ((this._A14Column != null)) {
                this._A14Column.AllowDBNull = true;
                this._A14Column.Caption = "A14 imposta note variazione prest. servizi nell\'anno";
                this._A14Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A15Column
            if ((this._A15Column != null)) {
                this._A15Column.AllowDBNull = true;
                this._A15Column.Caption = "A15 note variazione cessioni beni anni prec.";
                this._A15Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A16Column
            if ((this._A16Column != null)) {
                this._A16Column.AllowDBNull = true;
                this._A16Column.Caption = "A16 imposta note variazione cessioni beni anni prec.";
                this._A16Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A17Column
            if ((this._A17Column != null)) {
                this._A17Column.AllowDBNull = true;
                this._A17Column.Caption = "A17 note variazione prest. servizi anni prec.";
                this._A17Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A18Column
            if ((this._A18Column != null)) {
                this._A18Column.AllowDBNull = true;
                this._A18Column.Caption = "A18 imposta note variazione prest. servizi anni prec.";
                this._A18Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A19Column
            if ((this._A19Column != null)) {
                this._A19Column.AllowDBNull = true;
                // Same parsed zero default as the columns above it; only the caption changes from
                // block to block in this run.
                this._A19Column.Caption = "A19 acquisti beni degli acquisti imponib.";
                this._A19Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A20Column
            if ((this._A20Column != null)) {
                this._A20Column.AllowDBNull = true;
                this._A20Column.Caption = "A20 imposta acquisti beni degli acquisti imponib.";
                this._A20Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A21Column
            if ((this._A21Column != null)) {
                this._A21Column.AllowDBNull = true;
                this._A21Column.Caption = "A21 acquisti servizi degli acquisti imponib.";
                this._A21Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A22Column
            if ((this._A22Column != null)) {
                this._A22Column.AllowDBNull = true;
                this._A22Column.Caption = "A22 imposta acquisti servizi degli acquisti imponib.";
                this._A22Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A23Column
            if ((this._A23Column != null)) {
                this._A23Column.AllowDBNull = true;
                this._A23Column.Caption = "A23 acquisti beni degli acquisti non imponib.";
                this._A23Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A24Column
            if ((this._A24Column != null)) {
                this._A24Column.AllowDBNull = true;
                this._A24Column.Caption = "A24 acquisti servizi degli acquisti non imponib.";
                this._A24Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A25Column
            if ((this._A25Column != null)) {
                this._A25Column.AllowDBNull = true;
                // Same pattern as the neighbouring blocks: DBNull allowed, an Italian caption, and
                // the parsed zero default.
                this._A25Column.Caption = "A25 acquisti esenti";
                this._A25Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A26Column
            if ((this._A26Column != null)) {
                this._A26Column.AllowDBNull = true;
                this._A26Column.Caption = "A26 acquisti beni operaz. non sogg. IVA";
                this._A26Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A27Column
            if ((this._A27Column != null)) {
                this._A27Column.AllowDBNull = true;
                this._A27Column.Caption = "A27 acquisti servizi operaz. non sogg. IVA";
                this._A27Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A28Column
            if ((this._A28Column != null)) {
                this._A28Column.AllowDBNull = true;
                this._A28Column.Caption = "A28 note variazione acquisti beni nell\'anno";
                this._A28Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A29Column
            if ((this._A29Column != null)) {
                this._A29Column.AllowDBNull = true;
                this._A29Column.Caption = "A29 imposta note variazione acquisti beni nell\'anno";
                this._A29Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A30Column
            if ((this._A30Column != null)) {
                this._A30Column.AllowDBNull = true;
                this._A30Column.Caption = "A30 note variazione acquisti servizi nell\'anno";
                this._A30Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A31Column
            if ((this._A31Column != null)) {
                this._A31Column.AllowDBNull = true;
                this._A31Column.Caption = "A31 imposta note variazione acquisti servizi nell\'anno";
                this._A31Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A32Column
            if ((this._A32Column != null)) {
                this._A32Column.AllowDBNull = true;
                this._A32Column.Caption = "A32 note variazione acquisti beni anni prec.";
                this._A32Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A33Column
            if ((this._A33Column != null)) {
                this._A33Column.AllowDBNull = true;
                this._A33Column.Caption = "A33 imposta note variazione acquisti beni anni prec.";
                this._A33Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A34Column
            if ((this._A34Column != null)) {
                this._A34Column.AllowDBNull = true;
                this._A34Column.Caption = "A34 note variazione acquisti servizi anni prec.";
                this._A34Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A35Column
            if ((this._A35Column != null)) {
                this._A35Column.AllowDBNull = true;
                this._A35Column.Caption = "A35 imposta note variazione acquisti servizi anni prec.";
                // Last block of the A2–A35 run. Adding a new amount column of this kind needs a
                // block here as well as entries in AddBoundColumns, InitVars and NullVars.
                this._A35Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _CustCompanyCodeColumn
            if ((this._CustCompanyCodeColumn != null)) {
                this._CustCompanyCodeColumn.AllowDBNull = true;
                this._CustCompanyCodeColumn.Caption = "Codice azienda cliente";
                this._CustCompanyCodeColumn.DefaultValue = null;
                // The customer company code gets the same 10-character limit as the supplier one.
                this._CustCompanyCodeColumn.MaxLength = 10;
            }
            // _SupplVATYearColumn
            if ((this._SupplVATYearColumn != null)) {
                this._SupplVATYearColumn.AllowDBNull = true;
                this._SupplVATYearColumn.Caption = "Anno riferimento fornitore";
                this._SupplVATYearColumn.DefaultValue = null;
            }
            // _SupplSourceApplTypeColumn
            if ((this._SupplSourceApplTypeColumn != null)) {
                this._SupplSourceApplTypeColumn.AllowDBNull = true;
                this._SupplSourceApplTypeColumn.Caption = "Applicazione di provenienza dati fornitore";
                // The supplier source defaults to the AP member of SourceApplType, converted to
                // int for the int column.
                this._SupplSourceApplTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.AP);
            }
            // _CustSourceApplTypeColumn
            if ((this._CustSourceApplTypeColumn != null)) {
                this._CustSourceApplTypeColumn.AllowDBNull = true;
                this._CustSourceApplTypeColumn.Caption = "Applicazione di provenienza cliente";
                // The customer source also defaults to AP, so both source columns start with the
                // same value on a new row.
                this._CustSourceApplTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.AP);
            }
            // _CompanyNameColumn
            if ((this._CompanyNameColumn != null)) {
                this._CompanyNameColumn.AllowDBNull = true;
                this._CompanyNameColumn.Caption = "Denominazione / Cognome";
                this._CompanyNameColumn.DefaultValue = null;
                // An 80-character limit. A name of exactly 80 characters is stored, while 81
                // characters make the assignment throw ArgumentException.
                this._CompanyNameColumn.MaxLength = 80;
            }
            // _BirthCityColumn
            if ((this._BirthCityColumn != null)) {
                this._BirthCityColumn.AllowDBNull = true;
                this._BirthCityColumn.Caption = "Località di nascita";
                this._BirthCityColumn.DefaultValue = null;
                // A 75-character limit, the same as ResidenceCity.
                this._BirthCityColumn.MaxLength = 75;
            }
            // _BirthProvinceColumn
            if ((this._BirthProvinceColumn != null)) {
                this._BirthProvinceColumn.AllowDBNull = true;
                this._BirthProvinceColumn.Caption = "Provincia di nascita";
                this._BirthProvinceColumn.DefaultValue = null;
                // A 2-character limit, so a two-letter value fits and a three-letter one throws
                // ArgumentException on assignment.
                this._BirthProvinceColumn.MaxLength = 2;
            }
            // _CountyNameColumn
            if ((this._CountyNameColumn != null)) {
                this._CountyNameColumn.AllowDBNull = true;
                this._CountyNameColumn.Caption = "Stato federato, provincia, contea";
                this._CountyNameColumn.DefaultValue = null;
                // A 30-character limit for CountyName.
                this._CountyNameColumn.MaxLength = 30;
            }
            // _ResidenceCityColumn
            if ((this._ResidenceCityColumn != null)) {
                this._ResidenceCityColumn.AllowDBNull = true;
                this._ResidenceCityColumn.Caption = "Località di residenza";
                this._ResidenceCityColumn.DefaultValue = null;
                this._ResidenceCityColumn.MaxLength = 75;
            }
            // _ForeignAddressColumn
            if ((this._ForeignAddressColumn != null)) {
                this._ForeignAddressColumn.AllowDBNull = true;
                this._ForeignAddressColumn.Caption = "Indirizzo estero";
                this._ForeignAddressColumn.DefaultValue = null;
                // A 150-character limit, the largest in this table, for ForeignAddress.
                this._ForeignAddressColumn.MaxLength = 150;
            }
            // _VATRegNoColumn
            if ((this._VATRegNoColumn != null)) {
                this._VATRegNoColumn.AllowDBNull = true;
                this._VATRegNoColumn.Caption = "Partita IVA";
                this._VATRegNoColumn.DefaultValue = null;
                // A 30-character limit for VATRegNo, the same as FiscalCode.
                this._VATRegNoColumn.MaxLength = 30;
            }
            // _FiscalCodeColumn
            if ((this._FiscalCodeColumn != null)) {
                this._FiscalCodeColumn.AllowDBNull = true;
                this._FiscalCodeColumn.Caption = "Codice fiscale";
                this._FiscalCodeColumn.DefaultValue = null;
                // A 30-character limit for FiscalCode.
                this._FiscalCodeColumn.MaxLength = 30;
            }
            // _BirthDateColumn
            if ((this._BirthDateColumn != null)) {
                this._BirthDateColumn.AllowDBNull = true;
                this._BirthDateColumn.Caption = "Data di nascita";
                // BirthDate is a DateTime column with no default, so it stays DBNull until set.
                this._BirthDateColumn.DefaultValue = null;
            }
            // _A90Column
            if ((this._A90Column != null)) {
                this._A90Column.AllowDBNull = true;
                this._A90Column.Caption = "A90 Importo note di variazione attive";
                // A90 to A93 reuse the parsed zero default of the A2–A35 run, so new rows start
                // these amounts at the same value.
                this._A90Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A91Column
            if ((this._A91Column != null)) {
                this._A91Column.AllowDBNull = true;
                this._A91Column.Caption = "A91 Imposta note di variazione attive";
                this._A91Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A92Column
            if ((this._A92Column != null)) {
                this._A92Column.AllowDBNull = true;
                this._A92Column.Caption = "A92 Importo note di variazione passive";
                this._A92Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _A93Column
            if ((this._A93Column != null)) {
                this._A93Column.AllowDBNull = true;
                this._A93Column.Caption = "A93 Imposta note di variazione passive";
                // Last block with a default. From here on, blocks set only AllowDBNull and
                // Caption, apart from Version at the end.
                this._A93Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            // _Customer_PhysicalPersonColumn
            if ((this._Customer_PhysicalPersonColumn != null)) {
                // The Customer_ blocks set no DefaultValue, so their columns keep DataColumn's
                // built-in DBNull default.
                this._Customer_PhysicalPersonColumn.AllowDBNull = true;
                // Customer_ and Supplier_ blocks reuse the captions of the matching unprefixed
                // columns. For example, this caption is the same as on Supplier_PhysicalPerson, so
                // the caption alone does not show which side a grid column belongs to.
                this._Customer_PhysicalPersonColumn.Caption = "Persona fisica";
            }
            // _Customer_BirthDateColumn
            if ((this._Customer_BirthDateColumn != null)) {
                this._Customer_BirthDateColumn.AllowDBNull = true;
                // The birth-date caption here is shorter than the one on BirthDate, although both
                // columns are DateTime.
                this._Customer_BirthDateColumn.Caption = "Data";
            }
            // _Customer_FamilyNameColumn
            if ((this._Customer_FamilyNameColumn != null)) {
                this._Customer_FamilyNameColumn.AllowDBNull = true;
                this._Customer_FamilyNameColumn.Caption = "Cognome";
            }
            // _Customer_FirstNameColumn
            if ((this._Customer_FirstNameColumn != null)) {
                this._Customer_FirstNameColumn.AllowDBNull = true;
                this._Customer_FirstNameColumn.Caption = "Nome";
            }
            // _Customer_BirthCityColumn
            if ((this._Customer_BirthCityColumn != null)) {
                this._Customer_BirthCityColumn.AllowDBNull = true;
                this._Customer_BirthCityColumn.Caption = "Località di nascita";
            }
            // _Customer_BirthProvinceColumn
            if ((this._Customer_BirthProvinceColumn != null)) {
                this._Customer_BirthProvinceColumn.AllowDBNull = true;
                this._Customer_BirthProvinceColumn.Caption = "Provincia di nascita";
            }
            // _Customer_ResidenceCountyNameColumn
            if ((this._Customer_ResidenceCountyNameColumn != null)) {
                this._Customer_ResidenceCountyNameColumn.AllowDBNull = true;
                this._Customer_ResidenceCountyNameColumn.Caption = "Stato federato, provincia, contea";
            }
            // _Customer_VATRegNoColumn
            if ((this._Customer_VATRegNoColumn != null)) {
                this._Customer_VATRegNoColumn.AllowDBNull = true;
                this._Customer_VATRegNoColumn.Caption = "Partita IVA";
            }
            // _Customer_ForeignFiscalCodeColumn
            if ((this._Customer_ForeignFiscalCodeColumn != null)) {
                this._Customer_ForeignFiscalCodeColumn.AllowDBNull = true;
                this._Customer_ForeignFiscalCodeColumn.Caption = "Codice fiscale estero";
            }
            // _Customer_FiscalAddressCountyNameColumn
            if ((this._Customer_FiscalAddressCountyNameColumn != null)) {
                this._Customer_FiscalAddressCountyNameColumn.AllowDBNull = true;
                this._Customer_FiscalAddressCountyNameColumn.Caption = "Stato federato, provincia, contea";
            }
            // _Customer_CompanyNameColumn
            if ((this._Customer_CompanyNameColumn != null)) {
                this._Customer_CompanyNameColumn.AllowDBNull = true;
                this._Customer_CompanyNameColumn.Caption = "Ragione sociale";
            }
            // _Customer_ISOCodeColumn
            if ((this._Customer_ISOCodeColumn != null)) {
                this._Customer_ISOCodeColumn.AllowDBNull = true;
                this._Customer_ISOCodeColumn.Caption = "Cod. ISO nazione";
            }
            // _Customer_FiscalAddressCityColumn
            if ((this._Customer_FiscalAddressCityColumn != null)) {
                this._Customer_FiscalAddressCityColumn.AllowDBNull = true;
                this._Customer_FiscalAddressCityColumn.Caption = "Località domicilio fiscale";
            }
            // _Customer_CityColumn
            if ((this._Customer_CityColumn != null)) {
                this._Customer_CityColumn.AllowDBNull = true;
                this._Customer_CityColumn.Caption = "Località di residenza";
            }
            // _Customer_FiscalAddressColumn
            if ((this._Customer_FiscalAddressColumn != null)) {
                this._Customer_FiscalAddressColumn.AllowDBNull = true;
                this._Customer_FiscalAddressColumn.Caption = "Indirizzo domicilio fiscale";
            }
            // _Customer_AddressColumn
            if ((this._Customer_AddressColumn != null)) {
                this._Customer_AddressColumn.AllowDBNull = true;
                this._Customer_AddressColumn.Caption = "Indirizzo residenza";
            }
            // _Customer_BirthISOCodeColumn
            if ((this._Customer_BirthISOCodeColumn != null)) {
                this._Customer_BirthISOCodeColumn.AllowDBNull = true;
                this._Customer_BirthISOCodeColumn.Caption = "Cod. ISO nazione";
            }
            // _Customer_ResidenceISOCodeColumn
            if ((this._Customer_ResidenceISOCodeColumn != null)) {
                this._Customer_ResidenceISOCodeColumn.AllowDBNull = true;
                // Customer_ResidenceISOCode and Customer_FiscalAddressISOCode carry the same
                // caption. Code that needs to tell them apart must use the column name, not the
                // caption.
                this._Customer_ResidenceISOCodeColumn.Caption = "Codice ISO";
            }
            // _Customer_FiscalAddressISOCodeColumn
            if ((this._Customer_FiscalAddressISOCodeColumn != null)) {
                this._Customer_FiscalAddressISOCodeColumn.AllowDBNull = true;
                this._Customer_FiscalAddressISOCodeColumn.Caption = "Codice ISO";
            }
            // _Customer_FiscalCodeColumn
            if ((this._Customer_FiscalCodeColumn != null)) {
                this._Customer_FiscalCodeColumn.AllowDBNull = true;
                this._Customer_FiscalCodeColumn.Caption = "Codice fiscale";
            }
            // _Supplier_PhysicalPersonColumn
            if ((this._Supplier_PhysicalPersonColumn != null)) {
                // The supplier group mirrors the customer group block for block: DBNull allowed, a
                // caption, and nothing else.
                this._Supplier_PhysicalPersonColumn.AllowDBNull = true;
                this._Supplier_PhysicalPersonColumn.Caption = "Persona fisica";
            }
            // _Supplier_FamilyNameColumn
            if ((this._Supplier_FamilyNameColumn != null)) {
                this._Supplier_FamilyNameColumn.AllowDBNull = true;
                this._Supplier_FamilyNameColumn.Caption = "Cognome";
            }
            // _Supplier_FirstNameColumn
            if ((this._Supplier_FirstNameColumn != null)) {
                this._Supplier_FirstNameColumn.AllowDBNull = true;
                this._Supplier_FirstNameColumn.Caption = "Nome";
            }
            // _Supplier_BirthDateColumn
            if ((this._Supplier_BirthDateColumn != null)) {
                this._Supplier_BirthDateColumn.AllowDBNull = true;
                this._Supplier_BirthDateColumn.Caption = "Data";
            }
            // _Supplier_BirthCityColumn
            if ((this._Supplier_BirthCityColumn != null)) {
                this._Supplier_BirthCityColumn.AllowDBNull = true;
                this._Supplier_BirthCityColumn.Caption = "Località di nascita";
            }
            // _Supplier_BirthProvinceColumn
            if ((this._Supplier_BirthProvinceColumn != null)) {
                this._Supplier_BirthProvinceColumn.AllowDBNull = true;
                this._Supplier_BirthProvinceColumn.Caption = "Provincia di nascita";
            }
            // _Supplier_VATRegNoColumn
            if ((this._Supplier_VATRegNoColumn != null)) {
                this._Supplier_VATRegNoColumn.AllowDBNull = true;
                this._Supplier_VATRegNoColumn.Caption = "Partita IVA";
            }
            // _Supplier_ForeignFiscalCodeColumn
            if ((this._Supplier_ForeignFiscalCodeColumn != null)) {
                this._Supplier_ForeignFiscalCodeColumn.AllowDBNull = true;
                this._Supplier_ForeignFiscalCodeColumn.Caption = "Codice fiscale estero";
            }
            // _Supplier_FiscalAddressCountyNameColumn
            if ((this._Supplier_FiscalAddressCountyNameColumn != null)) {
                this._Supplier_FiscalAddressCountyNameColumn.AllowDBNull = true;
                this._Supplier_FiscalAddressCountyNameColumn.Caption = "Stato federato, provincia, contea";
            }
            // _Supplier_ResidenceCountyNameColumn
            if ((this._Supplier_ResidenceCountyNameColumn != null)) {
                this._Supplier_ResidenceCountyNameColumn.AllowDBNull = true;
                this._Supplier_ResidenceCountyNameColumn.Caption = "Stato federato, provincia, contea";
            }
            // _Supplier_CompanyNameColumn
            if ((this._Supplier_CompanyNameColumn != null)) {
                this._Supplier_CompanyNameColumn.AllowDBNull = true;
                this._Supplier_CompanyNameColumn.Caption = "Ragione sociale";
            }
            // _Supplier_FiscalAddressCityColumn
            if ((this._Supplier_FiscalAddressCityColumn != null)) {
                this._Supplier_FiscalAddressCityColumn.AllowDBNull = true;
                this._Supplier_FiscalAddressCityColumn.Caption = "Località domicilio fiscale";
            }
            // _Supplier_CityColumn
            if ((this._Supplier_CityColumn != null)) {
                this._Supplier_CityColumn.AllowDBNull = true;
                this._Supplier_CityColumn.Caption = "Località di residenza";
            }
            // _Supplier_FiscalAddressColumn
            if ((this._Supplier_FiscalAddressColumn != null)) {
                this._Supplier_FiscalAddressColumn.AllowDBNull = true;
                this._Supplier_FiscalAddressColumn.Caption = "Indirizzo domicilio fiscale";
            }
            // _Supplier_AddressColumn
            if ((this._Supplier_AddressColumn != null)) {
                this._Supplier_AddressColumn.AllowDBNull = true;
                this._Supplier_AddressColumn.Caption = "Indirizzo residenza";
            }
            // _Supplier_ISOCodeColumn
            if ((this._Supplier_ISOCodeColumn != null)) {
                this._Supplier_ISOCodeColumn.AllowDBNull = true;
                this._Supplier_ISOCodeColumn.Caption = "Cod. ISO nazione";
            }
            // _Supplier_BirthISOCodeColumn
            if ((this._Supplier_BirthISOCodeColumn != null)) {
                this._Supplier_BirthISOCodeColumn.AllowDBNull = true;
                this._Supplier_BirthISOCodeColumn.Caption = "Cod. ISO nazione";
            }
            // _Supplier_ResidenceISOCodeColumn
            if ((this._Supplier_ResidenceISOCodeColumn != null)) {
                this._Supplier_ResidenceISOCodeColumn.AllowDBNull = true;
                this._Supplier_ResidenceISOCodeColumn.Caption = "Codice ISO";
            }
            // _Supplier_FiscalAddressISOCodeColumn
            if ((this._Supplier_FiscalAddressISOCodeColumn != null)) {
                this._Supplier_FiscalAddressISOCodeColumn.AllowDBNull = true;
                this._Supplier_FiscalAddressISOCodeColumn.Caption = "Codice ISO";
            }
            // _Supplier_FiscalCodeColumn
            if ((this._Supplier_FiscalCodeColumn != null)) {
                this._Supplier_FiscalCodeColumn.AllowDBNull = true;
                this._Supplier_FiscalCodeColumn.Caption = "Codice fiscale";
            }
            // _Nation_InternalCodeColumn
            if ((this._Nation_InternalCodeColumn != null)) {
                // The Nation_ blocks follow the same two-setting pattern. Their int columns, such
                // as Nation_CountryArea, have no default, so they read DBNull until set.
                this._Nation_InternalCodeColumn.AllowDBNull = true;
                this._Nation_InternalCodeColumn.Caption = "Codice interno";
            }
            // _Nation_ISOCodeColumn
            if ((this._Nation_ISOCodeColumn != null)) {
                this._Nation_ISOCodeColumn.AllowDBNull = true;
                this._Nation_ISOCodeColumn.Caption = "Codice ISO";
            }
            // _Nation_CountryAreaColumn
            if ((this._Nation_CountryAreaColumn != null)) {
                this._Nation_CountryAreaColumn.AllowDBNull = true;
                this._Nation_CountryAreaColumn.Caption = "Area nazione";
            }
            // _Nation_BlackListCountyColumn
            if ((this._Nation_BlackListCountyColumn != null)) {
                this._Nation_BlackListCountyColumn.AllowDBNull = true;
                // Nation_BlackListCounty is an int column, so the caption describes an int value
                // rather than a bool flag.
                this._Nation_BlackListCountyColumn.Caption = "Paese Black list";
            }
            // _Nation_VATRegNoCharNumberColumn
            if ((this._Nation_VATRegNoCharNumberColumn != null)) {
                this._Nation_VATRegNoCharNumberColumn.AllowDBNull = true;
                this._Nation_VATRegNoCharNumberColumn.Caption = "Caratteri Partita IVA";
            }
            // _Nation_NationNameColumn
            if ((this._Nation_NationNameColumn != null)) {
                this._Nation_NationNameColumn.AllowDBNull = true;
                // Last Nation_ block. Version is configured after it, even though Version is
                // created earlier.
                this._Nation_NationNameColumn.Caption = "Descrizione nazione";
            }
            // _VersionColumn
            if ((this._VersionColumn != null)) {
                // Version is configured here at the end instead of in creation order. Any change
                // to Version's settings belongs in this block.
                this._VersionColumn.AllowDBNull = true;
                // Version's caption is set to null rather than to a label like the other columns
                // get.
                this._VersionColumn.Caption = null;
                // Version gets no default, so a new row holds DBNull here until a byte array is
                // stored.
                this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// Empty override, so InitClass adds no unbound columns for this table; every column comes
        /// from AddBoundColumns.
        /// </summary>
        public override void AddUnboundColumns() {
        }

        /// <summary>
        /// Creates the columns in a fixed order and adds each one to Columns, which sets the column
        /// order of the table. The field is assigned before Columns.Add, so ConfigureColumns can
        /// reach each column through its field.
        /// </summary>
        public override void AddBoundColumns() {
            // The DataColumn arguments are the name, the CLR type, a null expression (a stored,
            // not computed, column) and MappingType.Element, which writes the column as an XML
            // element when the table is serialized.
            this._SupplyProgrColumn = new System.Data.DataColumn("SupplyProgr", typeof(int), null, System.Data.MappingType.Element);
            // Adding a second column with a name already in Columns throws DuplicateNameException.
            // Running AddBoundColumns twice on the same table therefore fails here on the first
            // column.
            base.Columns.Add(_SupplyProgrColumn);
            this._ModuleNumberColumn = new System.Data.DataColumn("ModuleNumber", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_ModuleNumberColumn);
            // CustCode is created as a string column; its length limit is applied later by
            // ConfigureColumns, not here.
            this._CustCodeColumn = new System.Data.DataColumn("CustCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustCodeColumn);
            // CustType and SupplType are int columns, which is why their enum defaults are
            // converted to int in ConfigureColumns.
            this._CustTypeColumn = new System.Data.DataColumn("CustType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustTypeColumn);
            this._CustVATYearColumn = new System.Data.DataColumn("CustVATYear", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustVATYearColumn);
            this._FirstNameColumn = new System.Data.DataColumn("FirstName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_FirstNameColumn);
            this._ForeignStateCodeColumn = new System.Data.DataColumn("ForeignStateCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_ForeignStateCodeColumn);
            // MadeDate, UpdateDate and the birth-date columns are created as System.DateTime.
            this._MadeDateColumn = new System.Data.DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(_MadeDateColumn);
            this._MadeUserColumn = new System.Data.DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_MadeUserColumn);
            this._SupplCodeColumn = new System.Data.DataColumn("SupplCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_SupplCodeColumn);
            this._SupplCompanyCodeColumn = new System.Data.DataColumn("SupplCompanyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_SupplCompanyCodeColumn);
            this._SupplTypeColumn = new System.Data.DataColumn("SupplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_SupplTypeColumn);
            this._UpdateDateColumn = new System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(_UpdateDateColumn);
            this._UpdateUserColumn = new System.Data.DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_UpdateUserColumn);
            // A2 through A35 are created as decimal columns, one per line, in numeric order.
            this._A2Column = new System.Data.DataColumn("A2", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A2Column);
            this._A3Column = new System.Data.DataColumn("A3", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A3Column);
            this._A4Column = new System.Data.DataColumn("A4", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A4Column);
            this._A5Column = new System.Data.DataColumn("A5", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A5Column);
            this._A6Column = new System.Data.DataColumn("A6", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A6Column);
            this._A7Column = new System.Data.DataColumn("A7", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A7Column);
            this._A8Column = new System.Data.DataColumn("A8", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A8Column);
            this._A9Column = new System.Data.DataColumn("A9", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A9Column);
            this._A10Column = new System.Data.DataColumn("A10", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A10Column);
            this._A11Column = new System.Data.DataColumn("A11", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A11Column);
            this._A12Column = new System.Data.DataColumn("A12", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A12Column);
            this._A13Column = new System.Data.DataColumn("A13", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A13Column);
            this._A14Column = new System.Data.DataColumn("A14", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A14Column);
            this._A15Column = new System.Data.DataColumn("A15", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A15Column);
            this._A16Column = new System.Data.DataColumn("A16", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A16Column);
            this._A17Column = new System.Data.DataColumn("A17", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A17Column);
            this._A18Column = new System.Data.DataColumn("A18", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A18Column);
            this._A19Column = new System.Data.DataColumn("A19", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A19Column);
            this._A20Column = new System.Data.DataColumn("A20", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A20Column);
            this._A21Column = new System.Data.DataColumn("A21", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A21Column);
            this._A22Column = new System.Data.DataColumn("A22", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A22Column);
            this._A23Column = new System.Data.DataColumn("A23", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A23Column);
            this._A24Column = new System.Data.DataColumn("A24", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A24Column);
            this._A25Column = new System.Data.DataColumn("A25", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A25Column);
            this._A26Column = new System.Data.DataColumn("A26", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A26Column);
            this._A27Column = new System.Data.DataColumn("A27", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A27Column);
            this._A28Column = new System.Data.DataColumn("A28", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A28Column);
            this._A29Column = new System.Data.DataColumn("A29", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A29Column);
            this._A30Column = new System.Data.DataColumn("A30", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A30Column);
            this._A31Column = new System.Data.DataColumn("A31", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A31Column);
            this._A32Column = new System.Data.DataColumn("A32", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A32Column);
            this._A33Column = new System.Data.DataColumn("A33", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A33Column);
            this._A34Column = new System.Data.DataColumn("A34", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A34Column);
            // A35 closes the first decimal run; the code, year and source columns follow it.
            this._A35Column = new System.Data.DataColumn("A35", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A35Column);
            this._CustCompanyCodeColumn = new System.Data.DataColumn("CustCompanyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustCompanyCodeColumn);
            this._SupplVATYearColumn = new System.Data.DataColumn("SupplVATYear", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_SupplVATYearColumn);
            // The source-application columns are int, matching the converted SourceApplType
            // default.
            this._SupplSourceApplTypeColumn = new System.Data.DataColumn("SupplSourceApplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_SupplSourceApplTypeColumn);
            this._CustSourceApplTypeColumn = new System.Data.DataColumn("CustSourceApplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_CustSourceApplTypeColumn);
            this._CompanyNameColumn = new System.Data.DataColumn("CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CompanyNameColumn);
            this._BirthCityColumn = new System.Data.DataColumn("BirthCity", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_BirthCityColumn);
            this._BirthProvinceColumn = new System.Data.DataColumn("BirthProvince", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_BirthProvinceColumn);
            this._CountyNameColumn = new System.Data.DataColumn("CountyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_CountyNameColumn);
            this._ResidenceCityColumn = new System.Data.DataColumn("ResidenceCity", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_ResidenceCityColumn);
            this._ForeignAddressColumn = new System.Data.DataColumn("ForeignAddress", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_ForeignAddressColumn);
            this._VATRegNoColumn = new System.Data.DataColumn("VATRegNo", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_VATRegNoColumn);
            this._FiscalCodeColumn = new System.Data.DataColumn("FiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_FiscalCodeColumn);
            // BirthDate is the only unprefixed DateTime column besides MadeDate and UpdateDate.
            this._BirthDateColumn = new System.Data.DataColumn("BirthDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(_BirthDateColumn);
            // A90 to A93 are decimal, like the A2–A35 run.
            this._A90Column = new System.Data.DataColumn("A90", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A90Column);
            this._A91Column = new System.Data.DataColumn("A91", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A91Column);
            this._A92Column = new System.Data.DataColumn("A92", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A92Column);
            this._A93Column = new System.Data.DataColumn("A93", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(_A93Column);
            // Version holds a byte array. Its position here, between A93 and the Customer_
            // columns, is the order that InitVars follows as well.
            this._VersionColumn = new System.Data.DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(_VersionColumn);
            // Customer_PhysicalPerson and Supplier_PhysicalPerson are the only bool columns in the
            // table.
            this._Customer_PhysicalPersonColumn = new System.Data.DataColumn("Customer_PhysicalPerson", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_PhysicalPersonColumn);
            this._Customer_BirthDateColumn = new System.Data.DataColumn("Customer_BirthDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_BirthDateColumn);
            this._Customer_FamilyNameColumn = new System.Data.DataColumn("Customer_FamilyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_FamilyNameColumn);
            this._Customer_FirstNameColumn = new System.Data.DataColumn("Customer_FirstName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_FirstNameColumn);
            this._Customer_BirthCityColumn = new System.Data.DataColumn("Customer_BirthCity", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_BirthCityColumn);
            this._Customer_BirthProvinceColumn = new System.Data.DataColumn("Customer_BirthProvince", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_BirthProvinceColumn);
            this._Customer_ResidenceCountyNameColumn = new System.Data.DataColumn("Customer_ResidenceCountyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_ResidenceCountyNameColumn);
            this._Customer_VATRegNoColumn = new System.Data.DataColumn("Customer_VATRegNo", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_VATRegNoColumn);
            this._Customer_ForeignFiscalCodeColumn = new System.Data.DataColumn("Customer_ForeignFiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_ForeignFiscalCodeColumn);
            this._Customer_FiscalAddressCountyNameColumn = new System.Data.DataColumn("Customer_FiscalAddressCountyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_FiscalAddressCountyNameColumn);
            this._Customer_CompanyNameColumn = new System.Data.DataColumn("Customer_CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_CompanyNameColumn);
            this._Customer_ISOCodeColumn = new System.Data.DataColumn("Customer_ISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_ISOCodeColumn);
            this._Customer_FiscalAddressCityColumn = new System.Data.DataColumn("Customer_FiscalAddressCity", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_FiscalAddressCityColumn);
            this._Customer_CityColumn = new System.Data.DataColumn("Customer_City", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_CityColumn);
            this._Customer_FiscalAddressColumn = new System.Data.DataColumn("Customer_FiscalAddress", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_FiscalAddressColumn);
            this._Customer_AddressColumn = new System.Data.DataColumn("Customer_Address", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_AddressColumn);
            this._Customer_BirthISOCodeColumn = new System.Data.DataColumn("Customer_BirthISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_BirthISOCodeColumn);
            this._Customer_ResidenceISOCodeColumn = new System.Data.DataColumn("Customer_ResidenceISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_ResidenceISOCodeColumn);
            this._Customer_FiscalAddressISOCodeColumn = new System.Data.DataColumn("Customer_FiscalAddressISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_FiscalAddressISOCodeColumn);
            this._Customer_FiscalCodeColumn = new System.Data.DataColumn("Customer_FiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Customer_FiscalCodeColumn);
            // The supplier group starts here and repeats the customer column types, with
            // PhysicalPerson first.
            this._Supplier_PhysicalPersonColumn = new System.Data.DataColumn("Supplier_PhysicalPerson", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_PhysicalPersonColumn);
            this._Supplier_FamilyNameColumn = new System.Data.DataColumn("Supplier_FamilyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_FamilyNameColumn);
            this._Supplier_FirstNameColumn = new System.Data.DataColumn("Supplier_FirstName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_FirstNameColumn);
            this._Supplier_BirthDateColumn = new System.Data.DataColumn("Supplier_BirthDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_BirthDateColumn);
            this._Supplier_BirthCityColumn = new System.Data.DataColumn("Supplier_BirthCity", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_BirthCityColumn);
            this._Supplier_BirthProvinceColumn = new System.Data.DataColumn("Supplier_BirthProvince", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_BirthProvinceColumn);
            this._Supplier_VATRegNoColumn = new System.Data.DataColumn("Supplier_VATRegNo", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_VATRegNoColumn);
            this._Supplier_ForeignFiscalCodeColumn = new System.Data.DataColumn("Supplier_ForeignFiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_ForeignFiscalCodeColumn);
            this._Supplier_FiscalAddressCountyNameColumn = new System.Data.DataColumn("Supplier_FiscalAddressCountyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_FiscalAddressCountyNameColumn);
            this._Supplier_ResidenceCountyNameColumn = new System.Data.DataColumn("Supplier_ResidenceCountyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_ResidenceCountyNameColumn);
            this._Supplier_CompanyNameColumn = new System.Data.DataColumn("Supplier_CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_CompanyNameColumn);
            this._Supplier_FiscalAddressCityColumn = new System.Data.DataColumn("Supplier_FiscalAddressCity", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_FiscalAddressCityColumn);
            this._Supplier_CityColumn = new System.Data.DataColumn("Supplier_City", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_CityColumn);
            this._Supplier_FiscalAddressColumn = new System.Data.DataColumn("Supplier_FiscalAddress", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_FiscalAddressColumn);
            this._Supplier_AddressColumn = new System.Data.DataColumn("Supplier_Address", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_AddressColumn);
            this._Supplier_ISOCodeColumn = new System.Data.DataColumn("Supplier_ISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_ISOCodeColumn);
            this._Supplier_BirthISOCodeColumn = new System.Data.DataColumn("Supplier_BirthISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_BirthISOCodeColumn);
            this._Supplier_ResidenceISOCodeColumn = new System.Data.DataColumn("Supplier_ResidenceISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_ResidenceISOCodeColumn);
            this._Supplier_FiscalAddressISOCodeColumn = new System.Data.DataColumn("Supplier_FiscalAddressISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_FiscalAddressISOCodeColumn);
            this._Supplier_FiscalCodeColumn = new System.Data.DataColumn("Supplier_FiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Supplier_FiscalCodeColumn);
            // The Nation_ columns come last. InternalCode, ISOCode and NationName are strings, and
            // the three columns between them are ints.
            this._Nation_InternalCodeColumn = new System.Data.DataColumn("Nation_InternalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Nation_InternalCodeColumn);
            this._Nation_ISOCodeColumn = new System.Data.DataColumn("Nation_ISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(_Nation_ISOCodeColumn);
            // Nation_CountryArea, Nation_BlackListCounty and Nation_VATRegNoCharNumber are int
            // columns.
            this._Nation_CountryAreaColumn = new System.Data.DataColumn("Nation_CountryArea", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_Nation_CountryAreaColumn);
            this._Nation_BlackListCountyColumn = new System.Data.DataColumn("Nation_BlackListCounty", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_Nation_BlackListCountyColumn);
            this._Nation_VATRegNoCharNumberColumn = new System.Data.DataColumn("Nation_VATRegNoCharNumber", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(_Nation_VATRegNoCharNumberColumn);
            this._Nation_NationNameColumn = new System.Data.DataColumn("Nation_NationName", typeof(string), null, System.Data.MappingType.Element);
            // Nation_NationName is the last column added, so it has the highest ordinal in
            // Columns.
            base.Columns.Add(_Nation_NationNameColumn);
        }
        
        /// <summary>
        /// XmlSerializer calls this static method by the name given in the XmlSchemaProvider
        /// attribute on the class to get the table's XML schema type. It adds the owning data set's
        /// schema to the set passed in and returns an anonymous complex type that admits a schema
        /// followed by a diffgram.
        /// </summary>
        public static XmlSchemaComplexType GetBLFileDataRowsDataTableSchema(XmlSchemaSet xs) {
            // The returned type has no name, so XmlSerializer uses it as an anonymous type for the
            // serialized table.
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A new BLCountryCommunicationDataSet is built on every call. Its only uses are
            // supplying the schema added to xs and the namespace fixed on the attribute below.
            BLCountryCommunicationDataSet ds = new BLCountryCommunicationDataSet();
            // Adds the data set's serializable schema to the caller's set, so elements of the data
            // set can be validated against it.
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // The first wildcard accepts elements from the XML Schema namespace, which is where an
            // inline schema written with the table appears.
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            // MinOccurs 0 makes the inline schema optional.
            any1.MinOccurs = new decimal(0);
            // decimal.MaxValue is the value XmlSchemaParticle uses for an unbounded maximum, so
            // any number of schema elements may appear.
            any1.MaxOccurs = decimal.MaxValue;
            // Lax processing validates content only when a matching schema is known and otherwise
            // lets it through.
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // The second wildcard accepts elements from the diffgram namespace, which carries the
            // row data together with change state.
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // MinOccurs 1 with the default MaxOccurs of 1 requires exactly one diffgram element
            // after the optional schema.
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // The namespace attribute is fixed to the data set's Namespace, so a serialized table
            // with a different value does not match this type.
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            // The tableTypeName attribute is fixed to the same table name that the constructors
            // pass to the base class.
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "BLFileDataRows";
            type.Attributes.Add(attribute2);
            // The two wildcards go into the sequence in order: schema first, then diffgram.
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// NewRow calls NewRowFromBuilder, so the cast always succeeds. The row is detached: it
        /// takes the column defaults (for example the parsed zero in A2 and the Customer value in
        /// CustType) but is not in Rows until AddBLFileDataRowsRow is called.
        /// </summary>
        public BLFileDataRowsRow NewBLFileDataRowsRow() {
            return ((BLFileDataRowsRow)(this.NewRow()));
        }
        
        /// <summary>
        /// DataTable calls this when it needs a row object, including from NewRow. Returning
        /// BLFileDataRowsRow is what makes the casts in the indexer and event handlers valid.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new BLFileDataRowsRow(builder);
        }
        
        /// <summary>
        /// DataRowCollection.Add throws if the row already belongs to a table, including this one.
        /// A row has to come from this table's NewRow before it can be added here.
        /// </summary>
        public void AddBLFileDataRowsRow(BLFileDataRowsRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Removing through Rows.Remove is the same as deleting the row and accepting the change,
        /// so the row leaves the collection at once and no pending deletion remains for a later
        /// update to send.
        /// </summary>
        public void RemoveBLFileDataRowsRow(BLFileDataRowsRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// The base handler runs first, then the typed event if anyone subscribed. The cast of
        /// e.Row relies on rows being created by NewRowFromBuilder.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.BLFileDataRowsRowChanging != null)) {
                this.BLFileDataRowsRowChanging(this, new BLFileDataRowsRowChangeEventArgs(((BLFileDataRowsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Same order as OnRowChanging: base handling first, then the typed event with the row and
        /// its DataRowAction.
        /// </summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.BLFileDataRowsRowChanged != null)) {
                this.BLFileDataRowsRowChanged(this, new BLFileDataRowsRowChangeEventArgs(((BLFileDataRowsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before the row is deleted. Handlers see the row's values as they are before the
        /// deletion.
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.BLFileDataRowsRowDeleting != null)) {
                this.BLFileDataRowsRowDeleting(this, new BLFileDataRowsRowChangeEventArgs(((BLFileDataRowsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// After a row is deleted, handlers receive the typed row, but its current values are no
        /// longer available through the usual accessors.
        /// </summary>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.BLFileDataRowsRowDeleted != null)) {
                this.BLFileDataRowsRowDeleted(this, new BLFileDataRowsRowChangeEventArgs(((BLFileDataRowsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Casts the framework's arguments to BLFileDataRowsColumnChangeEventArgs. The cast needs
        /// the base class to pass that subtype, and InvalidCastException is thrown otherwise, but
        /// only when someone is subscribed.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.BLFileDataRowsColumnChanging != null)) {
                this.BLFileDataRowsColumnChanging(this, ((BLFileDataRowsColumnChangeEventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Same pattern for the completed column change: base first, then the typed event, with the
        /// same cast of the arguments.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.BLFileDataRowsColumnChanged != null)) {
                this.BLFileDataRowsColumnChanged(this, ((BLFileDataRowsColumnChangeEventArgs)(e)));
            }
        }
    }
}
