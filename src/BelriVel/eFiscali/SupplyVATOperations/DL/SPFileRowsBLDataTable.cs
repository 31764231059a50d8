/*
 * Defines the typed SPFileRowsBL table: one cached DataColumn field per column, read-only
 * accessors over those fields, typed row creation and typed change events. InitClass builds the
 * schema in a fixed order: AddBoundColumns creates the columns and fills the fields,
 * ConfigureColumns sets nullability, captions, defaults and lengths on whichever fields are
 * non-null, and InitKeys names SupplyProgr and SupplyRowProgr as the key. InitVars re-reads the
 * fields from Columns by name and NullVars clears them, so accessors return null until one of the
 * filling methods has run. Row and column events go through the base handlers first and then raise
 * the typed events.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.DataProvider;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    
    
    /// <summary>
    ///Rappresenta la tabella SPFileRowsBL di dati fortemente tipizzata.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetSPFileRowsBLDataTableSchema")]
    public partial class SPFileRowsBLDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
        
        /// <summary>
        /// Cached references to this table's columns. AddBoundColumns sets them to the columns it
        /// creates, InitVars sets them again by looking up the same names in Columns, and NullVars
        /// resets them to null. Between those calls they are what the public accessors and
        /// ConfigureColumns read, so a field and the column it names can drift apart only if
        /// Columns is changed without calling InitVars afterwards. This first group holds birth
        /// data, company and customer/supplier codes, names and the foreign address fields.
        /// </summary>
        private DataColumn _BirthCityColumn;

        private DataColumn _BirthDateColumn;

        private DataColumn _BirthProvinceColumn;

        /// <summary>
        /// CompanyCode, CustSupplCode, CustSupplType, VATYear and SourceApplType come in pairs
        /// ending in C and S. ConfigureColumns gives the C side customer captions and the
        /// CS_CUSTOMER default type, and the S side supplier captions and the CS_SUPPLIER default,
        /// so a single row has columns for both sides at once.
        /// </summary>
        private DataColumn _CompanyCodeCColumn;

        private DataColumn _CompanyCodeSColumn;

        private DataColumn _CompanyNameColumn;

        private DataColumn _CustSupplCodeCColumn;

        private DataColumn _CustSupplCodeSColumn;

        private DataColumn _CustSupplTypeCColumn;

        private DataColumn _CustSupplTypeSColumn;

        private DataColumn _FamilyNameColumn;

        private DataColumn _FirstNameColumn;

        private DataColumn _ForeignStateCodeColumn;

        private DataColumn _LegalAddressColumn;

        private DataColumn _LegalCityColumn;

        private DataColumn _LegalStateCodeColumn;

        /// <summary>
        /// MadeDate and UpdateDate are DateTime columns while MadeUser and UpdateUser are int
        /// columns; ConfigureColumns leaves all four nullable with a null default, so each of them
        /// is DBNull on a new row until something assigns it.
        /// </summary>
        private DataColumn _MadeDateColumn;

        private DataColumn _MadeUserColumn;

        /// <summary>
        /// SupplyProgr and SupplyRowProgr are the two int columns whose names InitKeys passes to
        /// SetPrimaryKeys. Renaming either one means changing, together, the string in
        /// AddBoundColumns, the lookup in InitVars and the string array in InitKeys, because the
        /// key is set by name and a mismatch would point it at a column that does not exist.
        /// </summary>
        private DataColumn _SupplyProgrColumn;

        private DataColumn _SupplyRowProgrColumn;

        private DataColumn _UpdateDateColumn;

        private DataColumn _UpdateUserColumn;

        /// <summary>
        /// The VATYear columns are int and carry the same caption text; ConfigureColumns gives them
        /// a null default, so a new row holds DBNull in both until a year is assigned.
        /// </summary>
        private DataColumn _VATYearCColumn;

        private DataColumn _VATYearSColumn;

        /// <summary>
        /// The SourceApplType pair is int; ConfigureColumns sets nullability and a caption on them
        /// but, unlike most other columns in the first part, assigns no DefaultValue at all.
        /// </summary>
        private DataColumn _SourceApplTypeCColumn;

        private DataColumn _SourceApplTypeSColumn;

        /// <summary>
        /// Amount columns, every one typed decimal in AddBoundColumns. ConfigureColumns gives each
        /// of them a parsed zero as DefaultValue, so a new row starts at zero in every amount
        /// instead of DBNull, and adding up the amounts of fresh rows does not run into DBNull
        /// unless a caller assigns it explicitly.
        /// </summary>
        private DataColumn _GoodsAmountCRColumn;

        private DataColumn _NoTaxableAmountDBColumn;

        private DataColumn _TaxableAmountCRColumn;

        private DataColumn _TaxableOperationDBColumn;

        private DataColumn _VariationNoteTaxableAmountCRColumn;

        private DataColumn _VariationNoteTaxableAmountDBColumn;

        private DataColumn _VariationNoteVATAmountCRColumn;

        private DataColumn _VariationNoteVATAmountDBColumn;

        private DataColumn _VATAmountCRColumn;

        private DataColumn _VATAmountDBColumn;

        private DataColumn _ServicesAmountCRColumn;

        /// <summary>
        /// VATCode is a string column that ConfigureColumns caps at 30 characters, so a
        /// 31-character code is refused when assigned.
        /// </summary>
        private DataColumn _VATCodeColumn;

        /// <summary>
        /// Version is the only byte[] column; ConfigureColumns configures it last, with a null
        /// caption and a null default, and sets no length cap on it because MaxLength applies to
        /// string columns only.
        /// </summary>
        private DataColumn _VersionColumn;

        /// <summary>
        /// Customer_ columns hold the customer's subject data: fiscal and VAT codes, deputy and
        /// birth details, residence address, several ISO codes and the PhysicalPerson and
        /// BLExclusion bools. ConfigureColumns sets only AllowDBNull and Caption on them, with no
        /// DefaultValue and no MaxLength, so the length of these strings is not limited by this
        /// table and every one of them is DBNull on a new row.
        /// </summary>
        private DataColumn _Customer_C3SubjectTypeColumn;

        private DataColumn _Customer_FiscalCodeColumn;

        private DataColumn _Customer_VATRegNoColumn;

        private DataColumn _Customer_DeputyBirthCityColumn;

        private DataColumn _Customer_DeputyBirthDateColumn;

        private DataColumn _Customer_DeputyBirthProvinceColumn;

        private DataColumn _Customer_DeputyFamilyNameColumn;

        private DataColumn _Customer_DeputyFirstNameColumn;

        private DataColumn _Customer_DeputyISOCodeColumn;

        private DataColumn _Customer_PhysicalPersonColumn;

        private DataColumn _Customer_FiscalAddressISOCodeColumn;

        private DataColumn _Customer_ISOCodeColumn;

        private DataColumn _Customer_BirthCityColumn;

        private DataColumn _Customer_FamilyNameColumn;

        private DataColumn _Customer_FirstNameColumn;

        private DataColumn _Customer_BirthDateColumn;

        private DataColumn _Customer_BirthProvinceColumn;

        private DataColumn _Customer_CompanyNameColumn;

        private DataColumn _Customer_CityColumn;

        private DataColumn _Customer_AddressColumn;

        private DataColumn _Customer_ResidenceISOCodeColumn;

        private DataColumn _Customer_ForeignFiscalCodeColumn;

        private DataColumn _Customer_BLExclusionColumn;

        private DataColumn _Customer_BirthISOCodeColumn;

        /// <summary>
        /// Supplier_ columns mirror the Customer_ group name for name and type. A change to either
        /// group's column set has to be repeated in AddBoundColumns, InitVars, NullVars and
        /// ConfigureColumns for that group, or the field, the column and its settings will no
        /// longer line up.
        /// </summary>
        private DataColumn _Supplier_C3SubjectTypeColumn;

        private DataColumn _Supplier_FiscalCodeColumn;

        private DataColumn _Supplier_VATRegNoColumn;

        private DataColumn _Supplier_DeputyFamilyNameColumn;

        private DataColumn _Supplier_DeputyFirstNameColumn;

        private DataColumn _Supplier_DeputyBirthDateColumn;

        private DataColumn _Supplier_DeputyBirthCityColumn;

        private DataColumn _Supplier_DeputyBirthProvinceColumn;

        private DataColumn _Supplier_DeputyISOCodeColumn;

        private DataColumn _Supplier_PhysicalPersonColumn;

        private DataColumn _Supplier_ISOCodeColumn;

        private DataColumn _Supplier_FiscalAddressISOCodeColumn;

        private DataColumn _Supplier_BirthCityColumn;

        private DataColumn _Supplier_BirthDateColumn;

        private DataColumn _Supplier_BirthProvinceColumn;

        private DataColumn _Supplier_FamilyNameColumn;

        private DataColumn _Supplier_FirstNameColumn;

        private DataColumn _Supplier_CompanyNameColumn;

        private DataColumn _Supplier_AddressColumn;

        private DataColumn _Supplier_CityColumn;

        private DataColumn _Supplier_ResidenceISOCodeColumn;

        private DataColumn _Supplier_ForeignFiscalCodeColumn;

        private DataColumn _Supplier_BLExclusionColumn;

        private DataColumn _Supplier_BirthISOCodeColumn;

        /// <summary>
        /// Nation_ and NationLegal_ each hold the same six columns: BlackListCounty, CountryArea
        /// and VATRegNoCharNumber typed int, and InternalCode, ISOCode and NationName typed string,
        /// so one row can carry two separate nation records side by side.
        /// </summary>
        private DataColumn _Nation_BlackListCountyColumn;

        private DataColumn _Nation_CountryAreaColumn;

        private DataColumn _Nation_InternalCodeColumn;

        private DataColumn _Nation_ISOCodeColumn;

        private DataColumn _Nation_NationNameColumn;

        private DataColumn _Nation_VATRegNoCharNumberColumn;

        /// <summary>
        /// NationLegal_ fields go through every setup method exactly as the Nation_ ones do; only
        /// the column names differ, and the captions given in ConfigureColumns are identical for
        /// both groups.
        /// </summary>
        private DataColumn _NationLegal_BlackListCountyColumn;

        private DataColumn _NationLegal_CountryAreaColumn;

        private DataColumn _NationLegal_InternalCodeColumn;

        private DataColumn _NationLegal_ISOCodeColumn;

        private DataColumn _NationLegal_NationNameColumn;

        private DataColumn _NationLegal_VATRegNoCharNumberColumn;

        /// <summary>
        /// Passes only the table name SPFileRowsBL to the base; this body adds no columns itself,
        /// so the columns exist only once InitClass has run and AddBoundColumns inside it has
        /// created them.
        /// </summary>
        public SPFileRowsBLDataTable():
                base("SPFileRowsBL") {
        }

        /// <summary>
        /// Wraps an existing DataTable through the base; the column fields are set only when
        /// AddBoundColumns or InitVars runs, so they are null until one of those has been called on
        /// this instance.
        /// </summary>
        protected internal SPFileRowsBLDataTable(DataTable table) : 
                base(table) {
        }

        /// <summary>
        /// Deserialization constructor; it forwards info and context to the base and sets no field
        /// here, so the cached columns depend on InitVars being run once the columns have been
        /// restored.
        /// </summary>
        protected internal SPFileRowsBLDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        /// Same table name as the default constructor plus the doInitClass flag, which is handed to
        /// the base unchanged; this class does not read the flag anywhere.
        /// </summary>
        public SPFileRowsBLDataTable(bool doInitClass):
                base("SPFileRowsBL", doInitClass) {
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public SPFileRowsBLRow this[int rowNumber] {
            get {
                return ((SPFileRowsBLRow)(Rows[rowNumber]));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        public new BLCountryCommunicationDataSet ActualDataSet {
            get {
                return ((BLCountryCommunicationDataSet)(CurrentEntityDataSet));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn BirthCityColumn {
            get {
                return _BirthCityColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn BirthDateColumn {
            get {
                return _BirthDateColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn BirthProvinceColumn {
            get {
                return _BirthProvinceColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn CompanyCodeCColumn {
            get {
                // Returns a string column capped at 10 characters by ConfigureColumns; a
                // 10-character code fits, an 11-character one is refused on assignment, and a new
                // row holds DBNull here.
                return _CompanyCodeCColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn CompanyCodeSColumn {
            get {
                return _CompanyCodeSColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn CompanyNameColumn {
            get {
                return _CompanyNameColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn CustSupplCodeCColumn {
            get {
                // Returns a string column capped at 13 characters; the S column of the same pair
                // has the same cap, so codes move between the two without being cut.
                return _CustSupplCodeCColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn CustSupplCodeSColumn {
            get {
                return _CustSupplCodeSColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn CustSupplTypeCColumn {
            get {
                // Returns an int column that a new row fills with CS_CUSTOMER converted to its int
                // value, so reading it back gives a number rather than the enum.
                return _CustSupplTypeCColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn CustSupplTypeSColumn {
            get {
                return _CustSupplTypeSColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn FamilyNameColumn {
            get {
                return _FamilyNameColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn FirstNameColumn {
            get {
                return _FirstNameColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn ForeignStateCodeColumn {
            get {
                return _ForeignStateCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn LegalAddressColumn {
            get {
                // Returns the string column with the largest cap in this table, 150 characters,
                // while the two state code columns next to it allow only 3.
                return _LegalAddressColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn LegalCityColumn {
            get {
                return _LegalCityColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn LegalStateCodeColumn {
            get {
                return _LegalStateCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn MadeDateColumn {
            get {
                // Returns a DateTime column with a null default, so it is DBNull on a new row
                // until a date is assigned.
                return _MadeDateColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn MadeUserColumn {
            get {
                return _MadeUserColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn SupplyProgrColumn {
            get {
                return _SupplyProgrColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn SupplyRowProgrColumn {
            get {
                return _SupplyRowProgrColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn UpdateDateColumn {
            get {
                return _UpdateDateColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn UpdateUserColumn {
            get {
                return _UpdateUserColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn VATYearCColumn {
            get {
                // Returns an int column whose caption is the same as VATYearS, so the two are told
                // apart only by column name.
                return _VATYearCColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn VATYearSColumn {
            get {
                return _VATYearSColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn SourceApplTypeCColumn {
            get {
                return _SourceApplTypeCColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn SourceApplTypeSColumn {
            get {
                return _SourceApplTypeSColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn GoodsAmountCRColumn {
            get {
                // Returns a decimal column whose new rows start at zero, not DBNull, because
                // ConfigureColumns gives it a zero default.
                return _GoodsAmountCRColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn NoTaxableAmountDBColumn {
            get {
                return _NoTaxableAmountDBColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn TaxableAmountCRColumn {
            get {
                return _TaxableAmountCRColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn TaxableOperationDBColumn {
            get {
                return _TaxableOperationDBColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn VariationNoteTaxableAmountCRColumn {
            get {
                return _VariationNoteTaxableAmountCRColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn VariationNoteTaxableAmountDBColumn {
            get {
                return _VariationNoteTaxableAmountDBColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn VariationNoteVATAmountCRColumn {
            get {
                return _VariationNoteVATAmountCRColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn VariationNoteVATAmountDBColumn {
            get {
                return _VariationNoteVATAmountDBColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn VATAmountCRColumn {
            get {
                return _VATAmountCRColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn VATAmountDBColumn {
            get {
                return _VATAmountDBColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn ServicesAmountCRColumn {
            get {
                return _ServicesAmountCRColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn VATCodeColumn {
            get {
                return _VATCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn VersionColumn {
            get {
                return _VersionColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_C3SubjectTypeColumn {
            get {
                return _Customer_C3SubjectTypeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_FiscalCodeColumn {
            get {
                return _Customer_FiscalCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_VATRegNoColumn {
            get {
                return _Customer_VATRegNoColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_DeputyBirthCityColumn {
            get {
                return _Customer_DeputyBirthCityColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_DeputyBirthDateColumn {
            get {
                return _Customer_DeputyBirthDateColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_DeputyBirthProvinceColumn {
            get {
                return _Customer_DeputyBirthProvinceColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_DeputyFamilyNameColumn {
            get {
                return _Customer_DeputyFamilyNameColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_DeputyFirstNameColumn {
            get {
                return _Customer_DeputyFirstNameColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_DeputyISOCodeColumn {
            get {
                return _Customer_DeputyISOCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_PhysicalPersonColumn {
            get {
                return _Customer_PhysicalPersonColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_FiscalAddressISOCodeColumn {
            get {
                return _Customer_FiscalAddressISOCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_ISOCodeColumn {
            get {
                return _Customer_ISOCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_BirthCityColumn {
            get {
                return _Customer_BirthCityColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_FamilyNameColumn {
            get {
                return _Customer_FamilyNameColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_FirstNameColumn {
            get {
                return _Customer_FirstNameColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_BirthDateColumn {
            get {
                return _Customer_BirthDateColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_BirthProvinceColumn {
            get {
                return _Customer_BirthProvinceColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_CompanyNameColumn {
            get {
                return _Customer_CompanyNameColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_CityColumn {
            get {
                return _Customer_CityColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_AddressColumn {
            get {
                return _Customer_AddressColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_ResidenceISOCodeColumn {
            get {
                return _Customer_ResidenceISOCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_ForeignFiscalCodeColumn {
            get {
                return _Customer_ForeignFiscalCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_BLExclusionColumn {
            get {
                return _Customer_BLExclusionColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Customer_BirthISOCodeColumn {
            get {
                return _Customer_BirthISOCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_C3SubjectTypeColumn {
            get {
                return _Supplier_C3SubjectTypeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_FiscalCodeColumn {
            get {
                return _Supplier_FiscalCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_VATRegNoColumn {
            get {
                return _Supplier_VATRegNoColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_DeputyFamilyNameColumn {
            get {
                return _Supplier_DeputyFamilyNameColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_DeputyFirstNameColumn {
            get {
                return _Supplier_DeputyFirstNameColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_DeputyBirthDateColumn {
            get {
                return _Supplier_DeputyBirthDateColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_DeputyBirthCityColumn {
            get {
                return _Supplier_DeputyBirthCityColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_DeputyBirthProvinceColumn {
            get {
                return _Supplier_DeputyBirthProvinceColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_DeputyISOCodeColumn {
            get {
                return _Supplier_DeputyISOCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_PhysicalPersonColumn {
            get {
                return _Supplier_PhysicalPersonColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_ISOCodeColumn {
            get {
                return _Supplier_ISOCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_FiscalAddressISOCodeColumn {
            get {
                return _Supplier_FiscalAddressISOCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_BirthCityColumn {
            get {
                return _Supplier_BirthCityColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_BirthDateColumn {
            get {
                return _Supplier_BirthDateColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_BirthProvinceColumn {
            get {
                return _Supplier_BirthProvinceColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_FamilyNameColumn {
            get {
                return _Supplier_FamilyNameColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_FirstNameColumn {
            get {
                return _Supplier_FirstNameColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_CompanyNameColumn {
            get {
                return _Supplier_CompanyNameColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_AddressColumn {
            get {
                return _Supplier_AddressColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_CityColumn {
            get {
                return _Supplier_CityColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_ResidenceISOCodeColumn {
            get {
                return _Supplier_ResidenceISOCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_ForeignFiscalCodeColumn {
            get {
                return _Supplier_ForeignFiscalCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_BLExclusionColumn {
            get {
                return _Supplier_BLExclusionColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Supplier_BirthISOCodeColumn {
            get {
                return _Supplier_BirthISOCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Nation_BlackListCountyColumn {
            get {
                return _Nation_BlackListCountyColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Nation_CountryAreaColumn {
            get {
                return _Nation_CountryAreaColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Nation_InternalCodeColumn {
            get {
                return _Nation_InternalCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Nation_ISOCodeColumn {
            get {
                return _Nation_ISOCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Nation_NationNameColumn {
            get {
                return _Nation_NationNameColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn Nation_VATRegNoCharNumberColumn {
            get {
                return _Nation_VATRegNoCharNumberColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn NationLegal_BlackListCountyColumn {
            get {
                return _NationLegal_BlackListCountyColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn NationLegal_CountryAreaColumn {
            get {
                return _NationLegal_CountryAreaColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn NationLegal_InternalCodeColumn {
            get {
                return _NationLegal_InternalCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn NationLegal_ISOCodeColumn {
            get {
                return _NationLegal_ISOCodeColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn NationLegal_NationNameColumn {
            get {
                return _NationLegal_NationNameColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public DataColumn NationLegal_VATRegNoCharNumberColumn {
            get {
                return _NationLegal_VATRegNoCharNumberColumn;
            }
        }
        
        /// <summary>
        /// Typed row events. The On... overrides further down raise them after the base handlers,
        /// with the row already cast to SPFileRowsBLRow and the original DataRowAction passed
        /// along; Changing and Changed wrap the standard DataTable row change events.
        /// </summary>
        public event SPFileRowsBLRowChangeEventHandler SPFileRowsBLRowChanging;
        
        public event SPFileRowsBLRowChangeEventHandler SPFileRowsBLRowChanged;
        
        /// <summary>
        /// Deleting and Deleted wrap the standard row deletion events in the same way, raised from
        /// OnRowDeleting and OnRowDeleted.
        /// </summary>
        public event SPFileRowsBLRowChangeEventHandler SPFileRowsBLRowDeleting;
        
        public event SPFileRowsBLRowChangeEventHandler SPFileRowsBLRowDeleted;
        
        /// <summary>
        /// Typed column events raised from FireColumnChanging and FireColumnChanged, which hand
        /// handlers the framework's event argument cast to SPFileRowsBLColumnChangeEventArgs.
        /// </summary>
        public event SPFileRowsBLColumnChangeEventHandler SPFileRowsBLColumnChanging;
        
        public event SPFileRowsBLColumnChangeEventHandler SPFileRowsBLColumnChanged;

        /// <summary>
        /// Returns a fresh table built with the default constructor; DataTable uses this override
        /// when it needs a new table of the same kind, as in Clone and Copy, so those produce an
        /// SPFileRowsBLDataTable instead of a plain DataTable.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new SPFileRowsBLDataTable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(SPFileRowsBLRow);
        }

        /// <summary>
        /// Runs the base key setup first and then names this table's own key, so the SupplyProgr
        /// and SupplyRowProgr pair is what is in place once the method returns.
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            // The key is composite: rows are told apart by the pair, so (5, 1) and (5, 2) are
            // different keys while a second (5, 1) repeats one. The names must match those in
            // AddBoundColumns exactly, and since InitClass calls InitKeys after ConfigureColumns,
            // the key setup meets columns that are already configured.
            this.SetPrimaryKeys(new string[] { "SupplyProgr", "SupplyRowProgr" });
        }

        /// <summary>
        /// Re-reads each field from Columns by name, for a table whose columns already exist but
        /// whose fields are not set. A name that is not in Columns makes the indexer return null,
        /// so that field stays null; ConfigureColumns then skips its block and its accessor returns
        /// null, rather than anything throwing here.
        /// </summary>
        public override void InitVars() {
            this._BirthCityColumn = base.Columns["BirthCity"];
            this._BirthDateColumn = base.Columns["BirthDate"];
            this._BirthProvinceColumn = base.Columns["BirthProvince"];
            this._CompanyCodeCColumn = base.Columns["CompanyCodeC"];
            this._CompanyCodeSColumn = base.Columns["CompanyCodeS"];
            this._CompanyNameColumn = base.Columns["CompanyName"];
            this._CustSupplCodeCColumn = base.Columns["CustSupplCodeC"];
            this._CustSupplCodeSColumn = base.Columns["CustSupplCodeS"];
            this._CustSupplTypeCColumn = base.Columns["CustSupplTypeC"];
            this._CustSupplTypeSColumn = base.Columns["CustSupplTypeS"];
            this._FamilyNameColumn = base.Columns["FamilyName"];
            this._FirstNameColumn = base.Columns["FirstName"];
            this._ForeignStateCodeColumn = base.Columns["ForeignStateCode"];
            this._LegalAddressColumn = base.Columns["LegalAddress"];
            this._LegalCityColumn = base.Columns["LegalCity"];
            this._LegalStateCodeColumn = base.Columns["LegalStateCode"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            // The key columns are looked up like all others; if either name were missing from
            // Columns its field would be null here while InitKeys still refers to the column by
            // name.
            this._SupplyProgrColumn = base.Columns["SupplyProgr"];
            this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._VATYearCColumn = base.Columns["VATYearC"];
            this._VATYearSColumn = base.Columns["VATYearS"];
            this._SourceApplTypeCColumn = base.Columns["SourceApplTypeC"];
            this._SourceApplTypeSColumn = base.Columns["SourceApplTypeS"];
            this._GoodsAmountCRColumn = base.Columns["GoodsAmountCR"];
            this._NoTaxableAmountDBColumn = base.Columns["NoTaxableAmountDB"];
            this._TaxableAmountCRColumn = base.Columns["TaxableAmountCR"];
            this._TaxableOperationDBColumn = base.Columns["TaxableOperationDB"];
            this._VariationNoteTaxableAmountCRColumn = base.Columns["VariationNoteTaxableAmountCR"];
            this._VariationNoteTaxableAmountDBColumn = base.Columns["VariationNoteTaxableAmountDB"];
            this._VariationNoteVATAmountCRColumn = base.Columns["VariationNoteVATAmountCR"];
            this._VariationNoteVATAmountDBColumn = base.Columns["VariationNoteVATAmountDB"];
            this._VATAmountCRColumn = base.Columns["VATAmountCR"];
            this._VATAmountDBColumn = base.Columns["VATAmountDB"];
            this._ServicesAmountCRColumn = base.Columns["ServicesAmountCR"];
            this._VATCodeColumn = base.Columns["VATCode"];
            this._VersionColumn = base.Columns["Version"];
            this._Customer_C3SubjectTypeColumn = base.Columns["Customer_C3SubjectType"];
            this._Customer_FiscalCodeColumn = base.Columns["Customer_FiscalCode"];
            this._Customer_VATRegNoColumn = base.Columns["Customer_VATRegNo"];
            this._Customer_DeputyBirthCityColumn = base.Columns["Customer_DeputyBirthCity"];
            this._Customer_DeputyBirthDateColumn = base.Columns["Customer_DeputyBirthDate"];
            this._Customer_DeputyBirthProvinceColumn = base.Columns["Customer_DeputyBirthProvince"];
            this._Customer_DeputyFamilyNameColumn = base.Columns["Customer_DeputyFamilyName"];
            this._Customer_DeputyFirstNameColumn = base.Columns["Customer_DeputyFirstName"];
            this._Customer_DeputyISOCodeColumn = base.Columns["Customer_DeputyISOCode"];
            this._Customer_PhysicalPersonColumn = base.Columns["Customer_PhysicalPerson"];
            this._Customer_FiscalAddressISOCodeColumn = base.Columns["Customer_FiscalAddressISOCode"];
            this._Customer_ISOCodeColumn = base.Columns["Customer_ISOCode"];
            this._Customer_BirthCityColumn = base.Columns["Customer_BirthCity"];
            this._Customer_FamilyNameColumn = base.Columns["Customer_FamilyName"];
            this._Customer_FirstNameColumn = base.Columns["Customer_FirstName"];
            this._Customer_BirthDateColumn = base.Columns["Customer_BirthDate"];
            this._Customer_BirthProvinceColumn = base.Columns["Customer_BirthProvince"];
            this._Customer_CompanyNameColumn = base.Columns["Customer_CompanyName"];
            this._Customer_CityColumn = base.Columns["Customer_City"];
            this._Customer_AddressColumn = base.Columns["Customer_Address"];
            this._Customer_ResidenceISOCodeColumn = base.Columns["Customer_ResidenceISOCode"];
            this._Customer_ForeignFiscalCodeColumn = base.Columns["Customer_ForeignFiscalCode"];
            this._Customer_BLExclusionColumn = base.Columns["Customer_BLExclusion"];
            this._Customer_BirthISOCodeColumn = base.Columns["Customer_BirthISOCode"];
            this._Supplier_C3SubjectTypeColumn = base.Columns["Supplier_C3SubjectType"];
            this._Supplier_FiscalCodeColumn = base.Columns["Supplier_FiscalCode"];
            this._Supplier_VATRegNoColumn = base.Columns["Supplier_VATRegNo"];
            this._Supplier_DeputyFamilyNameColumn = base.Columns["Supplier_DeputyFamilyName"];
            this._Supplier_DeputyFirstNameColumn = base.Columns["Supplier_DeputyFirstName"];
            this._Supplier_DeputyBirthDateColumn = base.Columns["Supplier_DeputyBirthDate"];
            this._Supplier_DeputyBirthCityColumn = base.Columns["Supplier_DeputyBirthCity"];
            this._Supplier_DeputyBirthProvinceColumn = base.Columns["Supplier_DeputyBirthProvince"];
            this._Supplier_DeputyISOCodeColumn = base.Columns["Supplier_DeputyISOCode"];
            this._Supplier_PhysicalPersonColumn = base.Columns["Supplier_PhysicalPerson"];
            this._Supplier_ISOCodeColumn = base.Columns["Supplier_ISOCode"];
            this._Supplier_FiscalAddressISOCodeColumn = base.Columns["Supplier_FiscalAddressISOCode"];
            this._Supplier_BirthCityColumn = base.Columns["Supplier_BirthCity"];
            this._Supplier_BirthDateColumn = base.Columns["Supplier_BirthDate"];
            this._Supplier_BirthProvinceColumn = base.Columns["Supplier_BirthProvince"];
            this._Supplier_FamilyNameColumn = base.Columns["Supplier_FamilyName"];
            this._Supplier_FirstNameColumn = base.Columns["Supplier_FirstName"];
            this._Supplier_CompanyNameColumn = base.Columns["Supplier_CompanyName"];
            this._Supplier_AddressColumn = base.Columns["Supplier_Address"];
            this._Supplier_CityColumn = base.Columns["Supplier_City"];
            this._Supplier_ResidenceISOCodeColumn = base.Columns["Supplier_ResidenceISOCode"];
            this._Supplier_ForeignFiscalCodeColumn = base.Columns["Supplier_ForeignFiscalCode"];
            this._Supplier_BLExclusionColumn = base.Columns["Supplier_BLExclusion"];
            this._Supplier_BirthISOCodeColumn = base.Columns["Supplier_BirthISOCode"];
            this._Nation_BlackListCountyColumn = base.Columns["Nation_BlackListCounty"];
            this._Nation_CountryAreaColumn = base.Columns["Nation_CountryArea"];
            this._Nation_InternalCodeColumn = base.Columns["Nation_InternalCode"];
            this._Nation_ISOCodeColumn = base.Columns["Nation_ISOCode"];
            this._Nation_NationNameColumn = base.Columns["Nation_NationName"];
            this._Nation_VATRegNoCharNumberColumn = base.Columns["Nation_VATRegNoCharNumber"];
            this._NationLegal_BlackListCountyColumn = base.Columns["NationLegal_BlackListCounty"];
            this._NationLegal_CountryAreaColumn = base.Columns["NationLegal_CountryArea"];
            this._NationLegal_InternalCodeColumn = base.Columns["NationLegal_InternalCode"];
            this._NationLegal_ISOCodeColumn = base.Columns["NationLegal_ISOCode"];
            this._NationLegal_NationNameColumn = base.Columns["NationLegal_NationName"];
            this._NationLegal_VATRegNoCharNumberColumn = base.Columns["NationLegal_VATRegNoCharNumber"];
        }

        /// <summary>
        /// Drops every cached column reference without touching Columns itself, so the table keeps
        /// its columns and data but every accessor returns null, and ConfigureColumns skips every
        /// block, until InitVars or AddBoundColumns sets the fields again.
        /// </summary>
        public override void NullVars() {
            this._BirthCityColumn = null;
            this._BirthDateColumn = null;
            this._BirthProvinceColumn = null;
            this._CompanyCodeCColumn = null;
            this._CompanyCodeSColumn = null;
            this._CompanyNameColumn = null;
            this._CustSupplCodeCColumn = null;
            this._CustSupplCodeSColumn = null;
            this._CustSupplTypeCColumn = null;
            this._CustSupplTypeSColumn = null;
            this._FamilyNameColumn = null;
            this._FirstNameColumn = null;
            this._ForeignStateCodeColumn = null;
            this._LegalAddressColumn = null;
            this._LegalCityColumn = null;
            this._LegalStateCodeColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._SupplyProgrColumn = null;
            this._SupplyRowProgrColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._VATYearCColumn = null;
            this._VATYearSColumn = null;
            this._SourceApplTypeCColumn = null;
            this._SourceApplTypeSColumn = null;
            this._GoodsAmountCRColumn = null;
            this._NoTaxableAmountDBColumn = null;
            this._TaxableAmountCRColumn = null;
            this._TaxableOperationDBColumn = null;
            this._VariationNoteTaxableAmountCRColumn = null;
            this._VariationNoteTaxableAmountDBColumn = null;
            this._VariationNoteVATAmountCRColumn = null;
            this._VariationNoteVATAmountDBColumn = null;
            this._VATAmountCRColumn = null;
            this._VATAmountDBColumn = null;
            this._ServicesAmountCRColumn = null;
            this._VATCodeColumn = null;
            this._VersionColumn = null;
            this._Customer_C3SubjectTypeColumn = null;
            this._Customer_FiscalCodeColumn = null;
            this._Customer_VATRegNoColumn = null;
            this._Customer_DeputyBirthCityColumn = null;
            this._Customer_DeputyBirthDateColumn = null;
            this._Customer_DeputyBirthProvinceColumn = null;
            this._Customer_DeputyFamilyNameColumn = null;
            this._Customer_DeputyFirstNameColumn = null;
            this._Customer_DeputyISOCodeColumn = null;
            this._Customer_PhysicalPersonColumn = null;
            this._Customer_FiscalAddressISOCodeColumn = null;
            this._Customer_ISOCodeColumn = null;
            this._Customer_BirthCityColumn = null;
            this._Customer_FamilyNameColumn = null;
            this._Customer_FirstNameColumn = null;
            this._Customer_BirthDateColumn = null;
            this._Customer_BirthProvinceColumn = null;
            this._Customer_CompanyNameColumn = null;
            this._Customer_CityColumn = null;
            this._Customer_AddressColumn = null;
            this._Customer_ResidenceISOCodeColumn = null;
            this._Customer_ForeignFiscalCodeColumn = null;
            this._Customer_BLExclusionColumn = null;
            this._Customer_BirthISOCodeColumn = null;
            this._Supplier_C3SubjectTypeColumn = null;
            this._Supplier_FiscalCodeColumn = null;
            this._Supplier_VATRegNoColumn = null;
            this._Supplier_DeputyFamilyNameColumn = null;
            this._Supplier_DeputyFirstNameColumn = null;
            this._Supplier_DeputyBirthDateColumn = null;
            this._Supplier_DeputyBirthCityColumn = null;
            this._Supplier_DeputyBirthProvinceColumn = null;
            this._Supplier_DeputyISOCodeColumn = null;
            this._Supplier_PhysicalPersonColumn = null;
            this._Supplier_ISOCodeColumn = null;
            this._Supplier_FiscalAddressISOCodeColumn = null;
            this._Supplier_BirthCityColumn = null;
            this._Supplier_BirthDateColumn = null;
            this._Supplier_BirthProvinceColumn = null;
            this._Supplier_FamilyNameColumn = null;
            this._Supplier_FirstNameColumn = null;
            this._Supplier_CompanyNameColumn = null;
            this._Supplier_AddressColumn = null;
            this._Supplier_CityColumn = null;
            this._Supplier_ResidenceISOCodeColumn = null;
            this._Supplier_ForeignFiscalCodeColumn = null;
            this._Supplier_BLExclusionColumn = null;
            this._Supplier_BirthISOCodeColumn = null;
            this._Nation_BlackListCountyColumn = null;
            this._Nation_CountryAreaColumn = null;
            this._Nation_InternalCodeColumn = null;
            this._Nation_ISOCodeColumn = null;
            this._Nation_NationNameColumn = null;
            this._Nation_VATRegNoCharNumberColumn = null;
            this._NationLegal_BlackListCountyColumn = null;
            this._NationLegal_CountryAreaColumn = null;
            this._NationLegal_InternalCodeColumn = null;
            this._NationLegal_ISOCodeColumn = null;
            this._NationLegal_NationNameColumn = null;
            this._NationLegal_VATRegNoCharNumberColumn = null;
        }

        /// <summary>
        /// Builds the schema in an order that matters: columns first, then their settings, then the
        /// key. Running ConfigureColumns before AddBoundColumns would find every field null and
        /// configure nothing, and InitKeys names columns that have to exist by then.
        /// </summary>
        public override void InitClass() {
            // Empty in this table, so nothing is added ahead of the bound columns.
            AddUnboundColumns();
            // Creates, adds and caches every column; after this step every field that
            // ConfigureColumns tests is non-null.
            AddBoundColumns();
            // Applies nullability, captions, defaults and lengths to the columns just added; the
            // defaults it sets apply to rows created from this point on.
            ConfigureColumns();
            // Runs last so the key is defined over columns that exist and already carry their
            // settings.
            InitKeys();
        }

        /// <summary>
        /// Sets column properties for every cached field that is not null. Every block makes its
        /// column nullable and gives it a caption; string columns of the first group also get a
        /// MaxLength, the decimal amounts default to zero, the two customer/supplier type columns
        /// default to their enum values, and the remaining columns get a null default or none at
        /// all. Each block touches only its own column, so the order of the blocks does not change
        /// the result.
        /// </summary>
        public override void ConfigureColumns() {
            // Every block starts with this null check, so a column that InitVars could not find,
            // or that NullVars cleared, is skipped instead of causing a NullReferenceException;
            // the same method therefore works on a table built by AddBoundColumns and on one whose
            // fields came from InitVars.
            if ((this._BirthCityColumn != null)) {
                this._BirthCityColumn.AllowDBNull = true;
                this._BirthCityColumn.Caption = "Comune o stato estero di nascita";
                // A null DefaultValue gives new rows DBNull in this column, the same outcome as
                // having no default at all.
                this._BirthCityColumn.DefaultValue = null;
                // A longer string cannot be stored: with MaxLength 75, a 75-character value fits
                // and a 76-character value is refused when assigned. MaxLength is set only on
                // string columns because DataColumn refuses it on other types.
                this._BirthCityColumn.MaxLength = 75;
            }
            if ((this._BirthDateColumn != null)) {
                this._BirthDateColumn.AllowDBNull = true;
                this._BirthDateColumn.Caption = "Data di nascita";
                // BirthDate is a DateTime column, so it gets no MaxLength; only nullability,
                // caption and a null default are set.
                this._BirthDateColumn.DefaultValue = null;
            }
            if ((this._BirthProvinceColumn != null)) {
                this._BirthProvinceColumn.AllowDBNull = true;
                this._BirthProvinceColumn.Caption = "Provincia di nascita";
                this._BirthProvinceColumn.DefaultValue = null;
                this._BirthProvinceColumn.MaxLength = 3;
            }
            if ((this._CompanyCodeCColumn != null)) {
                this._CompanyCodeCColumn.AllowDBNull = true;
                this._CompanyCodeCColumn.Caption = "Codice azienda cliente";
                this._CompanyCodeCColumn.DefaultValue = null;
                this._CompanyCodeCColumn.MaxLength = 10;
            }
            if ((this._CompanyCodeSColumn != null)) {
                this._CompanyCodeSColumn.AllowDBNull = true;
                this._CompanyCodeSColumn.Caption = "Codice azienda fornitore";
                this._CompanyCodeSColumn.DefaultValue = null;
                this._CompanyCodeSColumn.MaxLength = 10;
            }
            if ((this._CompanyNameColumn != null)) {
                this._CompanyNameColumn.AllowDBNull = true;
                this._CompanyNameColumn.Caption = "Denominazione";
                this._CompanyNameColumn.DefaultValue = null;
                this._CompanyNameColumn.MaxLength = 80;
            }
            if ((this._CustSupplCodeCColumn != null)) {
                this._CustSupplCodeCColumn.AllowDBNull = true;
                this._CustSupplCodeCColumn.Caption = "Codice cliente";
                this._CustSupplCodeCColumn.DefaultValue = null;
                this._CustSupplCodeCColumn.MaxLength = 13;
            }
            if ((this._CustSupplCodeSColumn != null)) {
                this._CustSupplCodeSColumn.AllowDBNull = true;
                this._CustSupplCodeSColumn.Caption = "Codice fornitore";
                this._CustSupplCodeSColumn.DefaultValue = null;
                this._CustSupplCodeSColumn.MaxLength = 13;
            }
            if ((this._CustSupplTypeCColumn != null)) {
                this._CustSupplTypeCColumn.AllowDBNull = true;
                this._CustSupplTypeCColumn.Caption = "Tipo cliente";
                // The enum is converted to int because the column is typed int in AddBoundColumns;
                // a new row gets CS_CUSTOMER's number here without the caller setting it, while
                // the matching S column gets CS_SUPPLIER, so each side of the pair starts with its
                // own type.
                this._CustSupplTypeCColumn.DefaultValue = System.Convert.ToInt32(CustSupplType.CS_CUSTOMER);
            }
            if ((this._CustSupplTypeSColumn != null)) {
                this._CustSupplTypeSColumn.AllowDBNull = true;
                this._CustSupplTypeSColumn.Caption = "Tipo fornitore";
                this._CustSupplTypeSColumn.DefaultValue = System.Convert.ToInt32(CustSupplType.CS_SUPPLIER);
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
            if ((this._ForeignStateCodeColumn != null)) {
                this._ForeignStateCodeColumn.AllowDBNull = true;
                this._ForeignStateCodeColumn.Caption = "Cod. stato estero del domicilio";
                this._ForeignStateCodeColumn.DefaultValue = null;
                this._ForeignStateCodeColumn.MaxLength = 3;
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
            if ((this._LegalStateCodeColumn != null)) {
                this._LegalStateCodeColumn.AllowDBNull = true;
                this._LegalStateCodeColumn.Caption = "Cod. stato estero della sede legale";
                this._LegalStateCodeColumn.DefaultValue = null;
                this._LegalStateCodeColumn.MaxLength = 3;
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
            // SupplyProgr is one of the key columns named in InitKeys, yet it is left nullable
            // here; InitClass runs this before InitKeys, so any stricter rule the key setup places
            // on the column is applied after this line.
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
            if ((this._VATYearCColumn != null)) {
                this._VATYearCColumn.AllowDBNull = true;
                this._VATYearCColumn.Caption = "Anno";
                this._VATYearCColumn.DefaultValue = null;
            }
            if ((this._VATYearSColumn != null)) {
                this._VATYearSColumn.AllowDBNull = true;
                this._VATYearSColumn.Caption = "Anno";
                this._VATYearSColumn.DefaultValue = null;
            }
            // No DefaultValue is assigned here, so the column keeps the default it had when
            // AddBoundColumns created it, which for a new DataColumn is DBNull.
            if ((this._SourceApplTypeCColumn != null)) {
                this._SourceApplTypeCColumn.AllowDBNull = true;
                this._SourceApplTypeCColumn.Caption = "Applicazione di provenienza";
            }
            if ((this._SourceApplTypeSColumn != null)) {
                this._SourceApplTypeSColumn.AllowDBNull = true;
                this._SourceApplTypeSColumn.Caption = "Applicazione di provenienza";
            }
            if ((this._GoodsAmountCRColumn != null)) {
                this._GoodsAmountCRColumn.AllowDBNull = true;
                this._GoodsAmountCRColumn.Caption = "Attivo – BL004001 – Operazioni non soggette ad IVA (cessione di beni)";
                // The default is a zero parsed from a string with a comma before the eight decimal
                // places; it becomes the default of a decimal column, and DataColumn has to be
                // able to convert it to decimal or the assignment throws. Every amount block below
                // uses the same string, so all amount columns start at zero on a new row.
                this._GoodsAmountCRColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._NoTaxableAmountDBColumn != null)) {
                this._NoTaxableAmountDBColumn.AllowDBNull = true;
                this._NoTaxableAmountDBColumn.Caption = "Passivo – BL007001 – Operazioni non soggette ad IVA ";
                this._NoTaxableAmountDBColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._TaxableAmountCRColumn != null)) {
                this._TaxableAmountCRColumn.AllowDBNull = true;
                this._TaxableAmountCRColumn.Caption = "Attivo – BL003001 – Operazioni imponibili, non imponibili, esenti (importo)";
                this._TaxableAmountCRColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._TaxableOperationDBColumn != null)) {
                this._TaxableOperationDBColumn.AllowDBNull = true;
                // The caption is written as two concatenated literals but forms one string.
                this._TaxableOperationDBColumn.Caption = "Passivo – BL006001 – Operazioni imponibili, non imponibili, esenti (importo" +
                    ")";
                this._TaxableOperationDBColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._VariationNoteTaxableAmountCRColumn != null)) {
                this._VariationNoteTaxableAmountCRColumn.AllowDBNull = true;
                this._VariationNoteTaxableAmountCRColumn.Caption = "Attivo – BL005001 – Note di variazione (importo)";
                this._VariationNoteTaxableAmountCRColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._VariationNoteTaxableAmountDBColumn != null)) {
                this._VariationNoteTaxableAmountDBColumn.AllowDBNull = true;
                this._VariationNoteTaxableAmountDBColumn.Caption = "Passivo – BL008001 – Note di variazione (importo)";
                this._VariationNoteTaxableAmountDBColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._VariationNoteVATAmountCRColumn != null)) {
                this._VariationNoteVATAmountCRColumn.AllowDBNull = true;
                this._VariationNoteVATAmountCRColumn.Caption = "Attivo – BL005002 – Note di variazione (imposta)";
                this._VariationNoteVATAmountCRColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._VariationNoteVATAmountDBColumn != null)) {
                this._VariationNoteVATAmountDBColumn.AllowDBNull = true;
                this._VariationNoteVATAmountDBColumn.Caption = "Passivo – BL008002 – Note di variazione (imposta)";
                this._VariationNoteVATAmountDBColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._VATAmountCRColumn != null)) {
                this._VATAmountCRColumn.AllowDBNull = true;
                this._VATAmountCRColumn.Caption = "Attivo – BL003002 – Operazioni imponibili, non imponibili, esenti (imposta)";
                this._VATAmountCRColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._VATAmountDBColumn != null)) {
                this._VATAmountDBColumn.AllowDBNull = true;
                this._VATAmountDBColumn.Caption = "Passivo – BL006002 – Operazioni imponibili, non imponibili, esenti (imposta)" +
                    "";
                this._VATAmountDBColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._ServicesAmountCRColumn != null)) {
                this._ServicesAmountCRColumn.AllowDBNull = true;
                this._ServicesAmountCRColumn.Caption = "Attivo – BL004002 – Operazioni non soggette ad IVA (prestazione di servizi)";
                this._ServicesAmountCRColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._VATCodeColumn != null)) {
                this._VATCodeColumn.AllowDBNull = true;
                this._VATCodeColumn.Caption = "Codice identificativo IVA";
                this._VATCodeColumn.DefaultValue = null;
                this._VATCodeColumn.MaxLength = 30;
            }
            // From here on the Customer_, Supplier_, Nation_ and NationLegal_ blocks set only
            // AllowDBNull and Caption; no DefaultValue or MaxLength is applied, so these columns
            // start as DBNull and accept strings of any length.
            if ((this._Customer_C3SubjectTypeColumn != null)) {
                this._Customer_C3SubjectTypeColumn.AllowDBNull = true;
                this._Customer_C3SubjectTypeColumn.Caption = "Com. 3000 euro";
            }
            if ((this._Customer_FiscalCodeColumn != null)) {
                this._Customer_FiscalCodeColumn.AllowDBNull = true;
                this._Customer_FiscalCodeColumn.Caption = "Codice fiscale";
            }
            if ((this._Customer_VATRegNoColumn != null)) {
                this._Customer_VATRegNoColumn.AllowDBNull = true;
                this._Customer_VATRegNoColumn.Caption = "Partita IVA";
            }
            if ((this._Customer_DeputyBirthCityColumn != null)) {
                this._Customer_DeputyBirthCityColumn.AllowDBNull = true;
                this._Customer_DeputyBirthCityColumn.Caption = "Località di nascita";
            }
            if ((this._Customer_DeputyBirthDateColumn != null)) {
                this._Customer_DeputyBirthDateColumn.AllowDBNull = true;
                this._Customer_DeputyBirthDateColumn.Caption = "Data di nascita";
            }
            if ((this._Customer_DeputyBirthProvinceColumn != null)) {
                this._Customer_DeputyBirthProvinceColumn.AllowDBNull = true;
                this._Customer_DeputyBirthProvinceColumn.Caption = "Provincia di nascita";
            }
            if ((this._Customer_DeputyFamilyNameColumn != null)) {
                this._Customer_DeputyFamilyNameColumn.AllowDBNull = true;
                this._Customer_DeputyFamilyNameColumn.Caption = "Cognome";
            }
            if ((this._Customer_DeputyFirstNameColumn != null)) {
                this._Customer_DeputyFirstNameColumn.AllowDBNull = true;
                this._Customer_DeputyFirstNameColumn.Caption = "Nome";
            }
            if ((this._Customer_DeputyISOCodeColumn != null)) {
                this._Customer_DeputyISOCodeColumn.AllowDBNull = true;
                this._Customer_DeputyISOCodeColumn.Caption = "Cod. ISO stato estero";
            }
            // PhysicalPerson is a bool column with no default, so a new row holds DBNull rather
            // than false.
            if ((this._Customer_PhysicalPersonColumn != null)) {
                this._Customer_PhysicalPersonColumn.AllowDBNull = true;
                this._Customer_PhysicalPersonColumn.Caption = "Persona fisica";
            }
            if ((this._Customer_FiscalAddressISOCodeColumn != null)) {
                this._Customer_FiscalAddressISOCodeColumn.AllowDBNull = true;
                this._Customer_FiscalAddressISOCodeColumn.Caption = "Codice ISO";
            }
            if ((this._Customer_ISOCodeColumn != null)) {
                this._Customer_ISOCodeColumn.AllowDBNull = true;
                this._Customer_ISOCodeColumn.Caption = "Cod. ISO nazione";
            }
            if ((this._Customer_BirthCityColumn != null)) {
                this._Customer_BirthCityColumn.AllowDBNull = true;
                this._Customer_BirthCityColumn.Caption = "Località di nascita";
            }
            if ((this._Customer_FamilyNameColumn != null)) {
                this._Customer_FamilyNameColumn.AllowDBNull = true;
                this._Customer_FamilyNameColumn.Caption = "Cognome";
            }
            if ((this._Customer_FirstNameColumn != null)) {
                this._Customer_FirstNameColumn.AllowDBNull = true;
                this._Customer_FirstNameColumn.Caption = "Nome";
            }
            if ((this._Customer_BirthDateColumn != null)) {
                this._Customer_BirthDateColumn.AllowDBNull = true;
                this._Customer_BirthDateColumn.Caption = "Data";
            }
            if ((this._Customer_BirthProvinceColumn != null)) {
                this._Customer_BirthProvinceColumn.AllowDBNull = true;
                this._Customer_BirthProvinceColumn.Caption = "Provincia di nascita";
            }
            if ((this._Customer_CompanyNameColumn != null)) {
                this._Customer_CompanyNameColumn.AllowDBNull = true;
                this._Customer_CompanyNameColumn.Caption = "Ragione sociale";
            }
            if ((this._Customer_CityColumn != null)) {
                this._Customer_CityColumn.AllowDBNull = true;
                this._Customer_CityColumn.Caption = "Località di residenza";
            }
            if ((this._Customer_AddressColumn != null)) {
                this._Customer_AddressColumn.AllowDBNull = true;
                this._Customer_AddressColumn.Caption = "Indirizzo residenza";
            }
            if ((this._Customer_ResidenceISOCodeColumn != null)) {
                this._Customer_ResidenceISOCodeColumn.AllowDBNull = true;
                this._Customer_ResidenceISOCodeColumn.Caption = "Codice ISO";
            }
            if ((this._Customer_ForeignFiscalCodeColumn != null)) {
                this._Customer_ForeignFiscalCodeColumn.AllowDBNull = true;
                this._Customer_ForeignFiscalCodeColumn.Caption = "Codice fiscale estero";
            }
            if ((this._Customer_BLExclusionColumn != null)) {
                this._Customer_BLExclusionColumn.AllowDBNull = true;
                this._Customer_BLExclusionColumn.Caption = "Escluso da Black list";
            }
            if ((this._Customer_BirthISOCodeColumn != null)) {
                this._Customer_BirthISOCodeColumn.AllowDBNull = true;
                this._Customer_BirthISOCodeColumn.Caption = "Cod. ISO nazione";
            }
            // The Supplier_ blocks repeat the Customer_ settings with the same captions, so a view
            // that shows only captions cannot tell the two groups apart.
            if ((this._Supplier_C3SubjectTypeColumn != null)) {
                this._Supplier_C3SubjectTypeColumn.AllowDBNull = true;
                this._Supplier_C3SubjectTypeColumn.Caption = "Com. 3000 euro";
            }
            if ((this._Supplier_FiscalCodeColumn != null)) {
                this._Supplier_FiscalCodeColumn.AllowDBNull = true;
                this._Supplier_FiscalCodeColumn.Caption = "Codice fiscale";
            }
            if ((this._Supplier_VATRegNoColumn != null)) {
                this._Supplier_VATRegNoColumn.AllowDBNull = true;
                this._Supplier_VATRegNoColumn.Caption = "Partita IVA";
            }
            if ((this._Supplier_DeputyFamilyNameColumn != null)) {
                this._Supplier_DeputyFamilyNameColumn.AllowDBNull = true;
                this._Supplier_DeputyFamilyNameColumn.Caption = "Cognome";
            }
            if ((this._Supplier_DeputyFirstNameColumn != null)) {
                this._Supplier_DeputyFirstNameColumn.AllowDBNull = true;
                this._Supplier_DeputyFirstNameColumn.Caption = "Nome";
            }
            if ((this._Supplier_DeputyBirthDateColumn != null)) {
                this._Supplier_DeputyBirthDateColumn.AllowDBNull = true;
                this._Supplier_DeputyBirthDateColumn.Caption = "Data di nascita";
            }
            if ((this._Supplier_DeputyBirthCityColumn != null)) {
                this._Supplier_DeputyBirthCityColumn.AllowDBNull = true;
                this._Supplier_DeputyBirthCityColumn.Caption = "Località di nascita";
            }
            if ((this._Supplier_DeputyBirthProvinceColumn != null)) {
                this._Supplier_DeputyBirthProvinceColumn.AllowDBNull = true;
                this._Supplier_DeputyBirthProvinceColumn.Caption = "Provincia di nascita";
            }
            if ((this._Supplier_DeputyISOCodeColumn != null)) {
                this._Supplier_DeputyISOCodeColumn.AllowDBNull = true;
                this._Supplier_DeputyISOCodeColumn.Caption = "Cod. ISO stato estero";
            }
            if ((this._Supplier_PhysicalPersonColumn != null)) {
                this._Supplier_PhysicalPersonColumn.AllowDBNull = true;
                this._Supplier_PhysicalPersonColumn.Caption = "Persona fisica";
            }
            if ((this._Supplier_ISOCodeColumn != null)) {
                this._Supplier_ISOCodeColumn.AllowDBNull = true;
                this._Supplier_ISOCodeColumn.Caption = "Cod. ISO nazione";
            }
            if ((this._Supplier_FiscalAddressISOCodeColumn != null)) {
                this._Supplier_FiscalAddressISOCodeColumn.AllowDBNull = true;
                this._Supplier_FiscalAddressISOCodeColumn.Caption = "Codice ISO";
            }
            if ((this._Supplier_BirthCityColumn != null)) {
                this._Supplier_BirthCityColumn.AllowDBNull = true;
                this._Supplier_BirthCityColumn.Caption = "Località di nascita";
            }
            if ((this._Supplier_BirthDateColumn != null)) {
                this._Supplier_BirthDateColumn.AllowDBNull = true;
                this._Supplier_BirthDateColumn.Caption = "Data";
            }
            if ((this._Supplier_BirthProvinceColumn != null)) {
                this._Supplier_BirthProvinceColumn.AllowDBNull = true;
                this._Supplier_BirthProvinceColumn.Caption = "Provincia di nascita";
            }
            if ((this._Supplier_FamilyNameColumn != null)) {
                this._Supplier_FamilyNameColumn.AllowDBNull = true;
                this._Supplier_FamilyNameColumn.Caption = "Cognome";
            }
            if ((this._Supplier_FirstNameColumn != null)) {
                this._Supplier_FirstNameColumn.AllowDBNull = true;
                this._Supplier_FirstNameColumn.Caption = "Nome";
            }
            if ((this._Supplier_CompanyNameColumn != null)) {
                this._Supplier_CompanyNameColumn.AllowDBNull = true;
                this._Supplier_CompanyNameColumn.Caption = "Ragione sociale";
            }
            if ((this._Supplier_AddressColumn != null)) {
                this._Supplier_AddressColumn.AllowDBNull = true;
                this._Supplier_AddressColumn.Caption = "Indirizzo residenza";
            }
            if ((this._Supplier_CityColumn != null)) {
                this._Supplier_CityColumn.AllowDBNull = true;
                this._Supplier_CityColumn.Caption = "Località di residenza";
            }
            if ((this._Supplier_ResidenceISOCodeColumn != null)) {
                this._Supplier_ResidenceISOCodeColumn.AllowDBNull = true;
                this._Supplier_ResidenceISOCodeColumn.Caption = "Codice ISO";
            }
            if ((this._Supplier_ForeignFiscalCodeColumn != null)) {
                this._Supplier_ForeignFiscalCodeColumn.AllowDBNull = true;
                this._Supplier_ForeignFiscalCodeColumn.Caption = "Codice fiscale estero";
            }
            if ((this._Supplier_BLExclusionColumn != null)) {
                this._Supplier_BLExclusionColumn.AllowDBNull = true;
                this._Supplier_BLExclusionColumn.Caption = "Escluso da Black list";
            }
            if ((this._Supplier_BirthISOCodeColumn != null)) {
                this._Supplier_BirthISOCodeColumn.AllowDBNull = true;
                this._Supplier_BirthISOCodeColumn.Caption = "Cod. ISO nazione";
            }
            // Nation_ BlackListCounty, CountryArea and VATRegNoCharNumber are int columns; with no
            // default here they start as DBNull, not zero, unlike the amount columns.
            if ((this._Nation_BlackListCountyColumn != null)) {
                this._Nation_BlackListCountyColumn.AllowDBNull = true;
                this._Nation_BlackListCountyColumn.Caption = "Paese Black list";
            }
            if ((this._Nation_CountryAreaColumn != null)) {
                this._Nation_CountryAreaColumn.AllowDBNull = true;
                this._Nation_CountryAreaColumn.Caption = "Area nazione";
            }
            if ((this._Nation_InternalCodeColumn != null)) {
                this._Nation_InternalCodeColumn.AllowDBNull = true;
                this._Nation_InternalCodeColumn.Caption = "Codice interno";
            }
            if ((this._Nation_ISOCodeColumn != null)) {
                this._Nation_ISOCodeColumn.AllowDBNull = true;
                this._Nation_ISOCodeColumn.Caption = "Codice ISO";
            }
            if ((this._Nation_NationNameColumn != null)) {
                this._Nation_NationNameColumn.AllowDBNull = true;
                this._Nation_NationNameColumn.Caption = "Descrizione nazione";
            }
            if ((this._Nation_VATRegNoCharNumberColumn != null)) {
                this._Nation_VATRegNoCharNumberColumn.AllowDBNull = true;
                this._Nation_VATRegNoCharNumberColumn.Caption = "Caratteri Partita IVA";
            }
            // NationLegal_ gets the same captions as Nation_, so the two nation groups differ only
            // in column name.
            if ((this._NationLegal_BlackListCountyColumn != null)) {
                this._NationLegal_BlackListCountyColumn.AllowDBNull = true;
                this._NationLegal_BlackListCountyColumn.Caption = "Paese Black list";
            }
            if ((this._NationLegal_CountryAreaColumn != null)) {
                this._NationLegal_CountryAreaColumn.AllowDBNull = true;
                this._NationLegal_CountryAreaColumn.Caption = "Area nazione";
            }
            if ((this._NationLegal_InternalCodeColumn != null)) {
                this._NationLegal_InternalCodeColumn.AllowDBNull = true;
                this._NationLegal_InternalCodeColumn.Caption = "Codice interno";
            }
            if ((this._NationLegal_ISOCodeColumn != null)) {
                this._NationLegal_ISOCodeColumn.AllowDBNull = true;
                this._NationLegal_ISOCodeColumn.Caption = "Codice ISO";
            }
            if ((this._NationLegal_NationNameColumn != null)) {
                this._NationLegal_NationNameColumn.AllowDBNull = true;
                this._NationLegal_NationNameColumn.Caption = "Descrizione nazione";
            }
            if ((this._NationLegal_VATRegNoCharNumberColumn != null)) {
                this._NationLegal_VATRegNoCharNumberColumn.AllowDBNull = true;
                this._NationLegal_VATRegNoCharNumberColumn.Caption = "Caratteri Partita IVA";
            }
            // Version is configured after all others although it is added earlier; because each
            // block touches only its own column, this order has no effect. Its caption and default
            // are both set to null.
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// Adds nothing, since every column of this table is created in AddBoundColumns; InitClass
        /// still calls it first, so any column placed here would come before the bound ones in
        /// Columns.
        /// </summary>
        public override void AddUnboundColumns() {
        }

        /// <summary>
        /// Creates every column with its name, type, no expression and element mapping, adds it to
        /// Columns and caches it in its field. Columns get ordinals in the order they are added, so
        /// BirthCity is 0, BirthDate 1 and so on. A second call on the same table would fail at the
        /// first Add, because DataColumnCollection refuses a name it already holds.
        /// </summary>
        public override void AddBoundColumns() {
            // The null third argument means the column has no expression, so its values are stored
            // rather than computed; MappingType.Element writes it as a child element when the
            // table is written as XML.
            this._BirthCityColumn = new DataColumn("BirthCity", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._BirthCityColumn);
            this._BirthDateColumn = new DataColumn("BirthDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._BirthDateColumn);
            this._BirthProvinceColumn = new DataColumn("BirthProvince", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._BirthProvinceColumn);
            this._CompanyCodeCColumn = new DataColumn("CompanyCodeC", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyCodeCColumn);
            this._CompanyCodeSColumn = new DataColumn("CompanyCodeS", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyCodeSColumn);
            this._CompanyNameColumn = new DataColumn("CompanyName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyNameColumn);
            this._CustSupplCodeCColumn = new DataColumn("CustSupplCodeC", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CustSupplCodeCColumn);
            this._CustSupplCodeSColumn = new DataColumn("CustSupplCodeS", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CustSupplCodeSColumn);
            // The CustSupplType columns are int, which is why ConfigureColumns converts the enum
            // defaults with Convert.ToInt32 before assigning them.
            this._CustSupplTypeCColumn = new DataColumn("CustSupplTypeC", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._CustSupplTypeCColumn);
            this._CustSupplTypeSColumn = new DataColumn("CustSupplTypeS", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._CustSupplTypeSColumn);
            this._FamilyNameColumn = new DataColumn("FamilyName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._FamilyNameColumn);
            this._FirstNameColumn = new DataColumn("FirstName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._FirstNameColumn);
            this._ForeignStateCodeColumn = new DataColumn("ForeignStateCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._ForeignStateCodeColumn);
            this._LegalAddressColumn = new DataColumn("LegalAddress", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._LegalAddressColumn);
            this._LegalCityColumn = new DataColumn("LegalCity", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._LegalCityColumn);
            this._LegalStateCodeColumn = new DataColumn("LegalStateCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._LegalStateCodeColumn);
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            // The key columns are int; InitKeys refers to them only by these exact names.
            this._SupplyProgrColumn = new DataColumn("SupplyProgr", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._SupplyProgrColumn);
            this._SupplyRowProgrColumn = new DataColumn("SupplyRowProgr", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._SupplyRowProgrColumn);
            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._VATYearCColumn = new DataColumn("VATYearC", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._VATYearCColumn);
            this._VATYearSColumn = new DataColumn("VATYearS", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._VATYearSColumn);
            this._SourceApplTypeCColumn = new DataColumn("SourceApplTypeC", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._SourceApplTypeCColumn);
            this._SourceApplTypeSColumn = new DataColumn("SourceApplTypeS", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._SourceApplTypeSColumn);
            // Amount columns are decimal, which keeps exact decimal digits for the zero default
            // and for any amount assigned later, where a floating-point type could round.
            this._GoodsAmountCRColumn = new DataColumn("GoodsAmountCR", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(this._GoodsAmountCRColumn);
            this._NoTaxableAmountDBColumn = new DataColumn("NoTaxableAmountDB", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(this._NoTaxableAmountDBColumn);
            this._TaxableAmountCRColumn = new DataColumn("TaxableAmountCR", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(this._TaxableAmountCRColumn);
            this._TaxableOperationDBColumn = new DataColumn("TaxableOperationDB", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(this._TaxableOperationDBColumn);
            this._VariationNoteTaxableAmountCRColumn = new DataColumn("VariationNoteTaxableAmountCR", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(this._VariationNoteTaxableAmountCRColumn);
            this._VariationNoteTaxableAmountDBColumn = new DataColumn("VariationNoteTaxableAmountDB", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(this._VariationNoteTaxableAmountDBColumn);
            this._VariationNoteVATAmountCRColumn = new DataColumn("VariationNoteVATAmountCR", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(this._VariationNoteVATAmountCRColumn);
            this._VariationNoteVATAmountDBColumn = new DataColumn("VariationNoteVATAmountDB", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(this._VariationNoteVATAmountDBColumn);
            this._VATAmountCRColumn = new DataColumn("VATAmountCR", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(this._VATAmountCRColumn);
            this._VATAmountDBColumn = new DataColumn("VATAmountDB", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(this._VATAmountDBColumn);
            this._ServicesAmountCRColumn = new DataColumn("ServicesAmountCR", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(this._ServicesAmountCRColumn);
            this._VATCodeColumn = new DataColumn("VATCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._VATCodeColumn);
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._Customer_C3SubjectTypeColumn = new DataColumn("Customer_C3SubjectType", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._Customer_C3SubjectTypeColumn);
            this._Customer_FiscalCodeColumn = new DataColumn("Customer_FiscalCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_FiscalCodeColumn);
            this._Customer_VATRegNoColumn = new DataColumn("Customer_VATRegNo", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_VATRegNoColumn);
            this._Customer_DeputyBirthCityColumn = new DataColumn("Customer_DeputyBirthCity", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_DeputyBirthCityColumn);
            this._Customer_DeputyBirthDateColumn = new DataColumn("Customer_DeputyBirthDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._Customer_DeputyBirthDateColumn);
            this._Customer_DeputyBirthProvinceColumn = new DataColumn("Customer_DeputyBirthProvince", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_DeputyBirthProvinceColumn);
            this._Customer_DeputyFamilyNameColumn = new DataColumn("Customer_DeputyFamilyName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_DeputyFamilyNameColumn);
            this._Customer_DeputyFirstNameColumn = new DataColumn("Customer_DeputyFirstName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_DeputyFirstNameColumn);
            this._Customer_DeputyISOCodeColumn = new DataColumn("Customer_DeputyISOCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_DeputyISOCodeColumn);
            // PhysicalPerson and BLExclusion, for customer and supplier alike, are the only bool
            // columns in this table.
            this._Customer_PhysicalPersonColumn = new DataColumn("Customer_PhysicalPerson", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this._Customer_PhysicalPersonColumn);
            this._Customer_FiscalAddressISOCodeColumn = new DataColumn("Customer_FiscalAddressISOCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_FiscalAddressISOCodeColumn);
            this._Customer_ISOCodeColumn = new DataColumn("Customer_ISOCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_ISOCodeColumn);
            this._Customer_BirthCityColumn = new DataColumn("Customer_BirthCity", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_BirthCityColumn);
            this._Customer_FamilyNameColumn = new DataColumn("Customer_FamilyName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_FamilyNameColumn);
            this._Customer_FirstNameColumn = new DataColumn("Customer_FirstName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_FirstNameColumn);
            this._Customer_BirthDateColumn = new DataColumn("Customer_BirthDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._Customer_BirthDateColumn);
            this._Customer_BirthProvinceColumn = new DataColumn("Customer_BirthProvince", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_BirthProvinceColumn);
            this._Customer_CompanyNameColumn = new DataColumn("Customer_CompanyName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_CompanyNameColumn);
            this._Customer_CityColumn = new DataColumn("Customer_City", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_CityColumn);
            this._Customer_AddressColumn = new DataColumn("Customer_Address", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_AddressColumn);
            this._Customer_ResidenceISOCodeColumn = new DataColumn("Customer_ResidenceISOCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_ResidenceISOCodeColumn);
            this._Customer_ForeignFiscalCodeColumn = new DataColumn("Customer_ForeignFiscalCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_ForeignFiscalCodeColumn);
            this._Customer_BLExclusionColumn = new DataColumn("Customer_BLExclusion", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this._Customer_BLExclusionColumn);
            this._Customer_BirthISOCodeColumn = new DataColumn("Customer_BirthISOCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Customer_BirthISOCodeColumn);
            this._Supplier_C3SubjectTypeColumn = new DataColumn("Supplier_C3SubjectType", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._Supplier_C3SubjectTypeColumn);
            this._Supplier_FiscalCodeColumn = new DataColumn("Supplier_FiscalCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_FiscalCodeColumn);
            this._Supplier_VATRegNoColumn = new DataColumn("Supplier_VATRegNo", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_VATRegNoColumn);
            this._Supplier_DeputyFamilyNameColumn = new DataColumn("Supplier_DeputyFamilyName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_DeputyFamilyNameColumn);
            this._Supplier_DeputyFirstNameColumn = new DataColumn("Supplier_DeputyFirstName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_DeputyFirstNameColumn);
            this._Supplier_DeputyBirthDateColumn = new DataColumn("Supplier_DeputyBirthDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._Supplier_DeputyBirthDateColumn);
            this._Supplier_DeputyBirthCityColumn = new DataColumn("Supplier_DeputyBirthCity", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_DeputyBirthCityColumn);
            this._Supplier_DeputyBirthProvinceColumn = new DataColumn("Supplier_DeputyBirthProvince", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_DeputyBirthProvinceColumn);
            this._Supplier_DeputyISOCodeColumn = new DataColumn("Supplier_DeputyISOCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_DeputyISOCodeColumn);
            this._Supplier_PhysicalPersonColumn = new DataColumn("Supplier_PhysicalPerson", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this._Supplier_PhysicalPersonColumn);
            this._Supplier_ISOCodeColumn = new DataColumn("Supplier_ISOCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_ISOCodeColumn);
            this._Supplier_FiscalAddressISOCodeColumn = new DataColumn("Supplier_FiscalAddressISOCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_FiscalAddressISOCodeColumn);
            this._Supplier_BirthCityColumn = new DataColumn("Supplier_BirthCity", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_BirthCityColumn);
            this._Supplier_BirthDateColumn = new DataColumn("Supplier_BirthDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._Supplier_BirthDateColumn);
            this._Supplier_BirthProvinceColumn = new DataColumn("Supplier_BirthProvince", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_BirthProvinceColumn);
            this._Supplier_FamilyNameColumn = new DataColumn("Supplier_FamilyName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_FamilyNameColumn);
            this._Supplier_FirstNameColumn = new DataColumn("Supplier_FirstName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_FirstNameColumn);
            this._Supplier_CompanyNameColumn = new DataColumn("Supplier_CompanyName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_CompanyNameColumn);
            this._Supplier_AddressColumn = new DataColumn("Supplier_Address", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_AddressColumn);
            this._Supplier_CityColumn = new DataColumn("Supplier_City", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_CityColumn);
            this._Supplier_ResidenceISOCodeColumn = new DataColumn("Supplier_ResidenceISOCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_ResidenceISOCodeColumn);
            this._Supplier_ForeignFiscalCodeColumn = new DataColumn("Supplier_ForeignFiscalCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_ForeignFiscalCodeColumn);
            this._Supplier_BLExclusionColumn = new DataColumn("Supplier_BLExclusion", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this._Supplier_BLExclusionColumn);
            this._Supplier_BirthISOCodeColumn = new DataColumn("Supplier_BirthISOCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Supplier_BirthISOCodeColumn);
            // The Nation_ and NationLegal_ groups are added last and so take the highest ordinals;
            // code that reads columns by ordinal depends on this order staying the same.
            this._Nation_BlackListCountyColumn = new DataColumn("Nation_BlackListCounty", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._Nation_BlackListCountyColumn);
            this._Nation_CountryAreaColumn = new DataColumn("Nation_CountryArea", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._Nation_CountryAreaColumn);
            this._Nation_InternalCodeColumn = new DataColumn("Nation_InternalCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Nation_InternalCodeColumn);
            this._Nation_ISOCodeColumn = new DataColumn("Nation_ISOCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Nation_ISOCodeColumn);
            this._Nation_NationNameColumn = new DataColumn("Nation_NationName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Nation_NationNameColumn);
            this._Nation_VATRegNoCharNumberColumn = new DataColumn("Nation_VATRegNoCharNumber", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._Nation_VATRegNoCharNumberColumn);
            this._NationLegal_BlackListCountyColumn = new DataColumn("NationLegal_BlackListCounty", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._NationLegal_BlackListCountyColumn);
            this._NationLegal_CountryAreaColumn = new DataColumn("NationLegal_CountryArea", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._NationLegal_CountryAreaColumn);
            this._NationLegal_InternalCodeColumn = new DataColumn("NationLegal_InternalCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._NationLegal_InternalCodeColumn);
            this._NationLegal_ISOCodeColumn = new DataColumn("NationLegal_ISOCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._NationLegal_ISOCodeColumn);
            this._NationLegal_NationNameColumn = new DataColumn("NationLegal_NationName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._NationLegal_NationNameColumn);
            this._NationLegal_VATRegNoCharNumberColumn = new DataColumn("NationLegal_VATRegNoCharNumber", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._NationLegal_VATRegNoCharNumberColumn);
        }

        /// <summary>
        /// Static schema provider named in the XmlSchemaProvider attribute on the class; XML
        /// serialization calls it to describe this table's type. It adds the dataset's schema to
        /// the given set and returns an unnamed complex type made of a lax element sequence plus
        /// two fixed attributes naming the dataset namespace and the table.
        /// </summary>
        public static System.Xml.Schema.XmlSchemaComplexType GetSPFileRowsBLDataTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            // A new, empty BLCountryCommunicationDataSet is built only to obtain its schema and
            // namespace; no data of this table is used, so the result is the same whichever
            // instance is serialized.
            BelriVel.eFiscali.SupplyVATOperations.DL.BLCountryCommunicationDataSet ds = new BLCountryCommunicationDataSet();
            // Adds the dataset's schema to the caller's set so the type returned below can be
            // resolved against it.
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // First wildcard: from zero up to unbounded elements, using decimal.MaxValue as the
            // upper limit, from the XML Schema namespace, with lax processing so elements without
            // a known declaration are still accepted.
            System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // Second wildcard: elements from the diffgram namespace, required because MinOccurs is
            // 1, while MaxOccurs stays at its default of 1, so exactly one such element must
            // follow.
            System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // Fixes the namespace attribute to the Namespace of the throwaway dataset built above.
            System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            // Fixes tableTypeName to SPFileRowsBL, the same name the default constructor gives the
            // table.
            System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "SPFileRowsBL";
            type.Attributes.Add(attribute2);
            // The sequence becomes the type's content only after both wildcards have been added to
            // it.
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// Creates a detached row with this table's columns and defaults, such as zero amounts and
        /// the two enum type values; the row is not in Rows until AddSPFileRowsBLRow is called. The
        /// cast holds because NewRow builds rows through NewRowFromBuilder.
        /// </summary>
        public SPFileRowsBLRow NewSPFileRowsBLRow() {
            return ((SPFileRowsBLRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Called by the DataTable machinery whenever it needs a row object, NewRow included;
        /// returning the typed row here is what lets the indexer, NewSPFileRowsBLRow and the row
        /// events cast rows to SPFileRowsBLRow.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new SPFileRowsBLRow(builder);
        }

        /// <summary>
        /// Adds a row to Rows, which raises the row Changing and Changed events and through them
        /// the typed events. Rows.Add refuses with an exception a row that already belongs to this
        /// or another table, and checks the row against whatever constraints the table holds at
        /// that point.
        /// </summary>
        public void AddSPFileRowsBLRow(SPFileRowsBLRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Removes the row from Rows outright, unlike Delete: a removed row is not kept in a
        /// Deleted state for a later update. Passing a row that is not in this table makes
        /// Rows.Remove throw.
        /// </summary>
        public void RemoveSPFileRowsBLRow(SPFileRowsBLRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// Calls the base first, so handlers on the standard RowChanging event and any base logic
        /// run before the typed event, and an exception thrown there stops the typed event from
        /// firing. The typed event is raised only when it has subscribers, with the row cast to
        /// SPFileRowsBLRow and the original action.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SPFileRowsBLRowChanging != null)) {
                this.SPFileRowsBLRowChanging(this, new SPFileRowsBLRowChangeEventArgs(((SPFileRowsBLRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Same pattern once a change has been applied; e.Action tells handlers whether the row was
        /// added, changed, committed or rolled back.
        /// </summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.SPFileRowsBLRowChanged != null)) {
                this.SPFileRowsBLRowChanged(this, new SPFileRowsBLRowChangeEventArgs(((SPFileRowsBLRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before a row is deleted, so handlers can still read its current values at this
        /// point.
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SPFileRowsBLRowDeleting != null)) {
                this.SPFileRowsBLRowDeleting(this, new SPFileRowsBLRowChangeEventArgs(((SPFileRowsBLRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised after deletion; reading the row's current values now throws, so handlers that
        /// need data must read the original version of the row.
        /// </summary>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SPFileRowsBLRowDeleted != null)) {
                this.SPFileRowsBLRowDeleted(this, new SPFileRowsBLRowChangeEventArgs(((SPFileRowsBLRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Framework column hook: the base runs first, then the typed event is raised with the
        /// argument cast to SPFileRowsBLColumnChangeEventArgs. The cast requires the framework to
        /// pass that subtype, as any other argument type makes it throw InvalidCastException; when
        /// nobody subscribes, no cast takes place.
        /// </summary>
        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.SPFileRowsBLColumnChanging != null)) {
                this.SPFileRowsBLColumnChanging(this, ((SPFileRowsBLColumnChangeEventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Mirror of FireColumnChanging for after the value has been set, with the same cast
        /// requirement and the same subscriber check.
        /// </summary>
        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.SPFileRowsBLColumnChanged != null)) {
                this.SPFileRowsBLColumnChanged(this, ((SPFileRowsBLColumnChangeEventArgs)(e)));
            }
        }
    }
}
