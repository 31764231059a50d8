/*
 * Defines a typed ADO.NET table for company records, keyed by company code and VAT year, with 75
 * columns of strings, dates, integers, booleans and one byte-array Version column; five column
 * names join an entity name and a field name with an underscore. InitClass builds the schema in a
 * fixed order: AddBoundColumns creates each column and keeps it in a private field,
 * ConfigureColumns sets nullability, captions, defaults and length limits through those fields,
 * and InitKeys declares the two-column key. InitVars and NullVars re-point or clear the same
 * fields without touching the column collection, and the public column properties only read them.
 * Rows come out as CompanyRow through NewRowFromBuilder, and the base table's row and column
 * notifications are raised again as typed events. A static method supplies the XML schema that
 * XmlSerializer uses for the table.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using System.Xml;
    using System.Runtime.Serialization;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
        
        /// <summary>
        /// Marks the table for runtime serialization; because DataTable implements ISerializable, a
        /// formatter rebuilds instances through the protected constructor taking SerializationInfo
        /// and StreamingContext, not through the public ones.
        /// </summary>
        [Serializable()]
        [System.Xml.Serialization.XmlSchemaProviderAttribute("GetCompanyDataTableSchema")]
        public class CompanyDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
            /// <summary>
            /// String key column of at most 10 characters with no default; together with VATYear it
            /// forms the primary key declared in InitKeys. Like every column field here, it is null
            /// until AddBoundColumns or InitVars runs and null again after NullVars.
            /// </summary>
            private System.Data.DataColumn _CompanyCodeColumn;
            
            /// <summary>
            /// String column of up to 80 characters with no default value.
            /// </summary>
            private System.Data.DataColumn _CompanyNameColumn;
            
            /// <summary>
            /// String column of up to 3 characters, the same limit as BirthISOCode and
            /// ForeignStateISOCode.
            /// </summary>
            private System.Data.DataColumn _ISOCodeColumn;
            
            /// <summary>
            /// DateTime column with no default; it has no length limit, since MaxLength is set only
            /// on string columns.
            /// </summary>
            private System.Data.DataColumn _MadeDateColumn;
            
            /// <summary>
            /// Integer column, so ConfigureColumns gives it no length limit.
            /// </summary>
            private System.Data.DataColumn _MadeUserColumn;
            
            /// <summary>
            /// String column of up to 10 characters, the same width as CompanyCode and
            /// SourceCompanyCode.
            /// </summary>
            private System.Data.DataColumn _ModelCodeColumn;
            
            /// <summary>
            /// String column of up to 80 characters; the AccountsChartModel_CompanyGroupCode column
            /// is a separate field with no length limit.
            /// </summary>
            private System.Data.DataColumn _CompanyGroupCodeColumn;
            
            /// <summary>
            /// String column of up to 3 characters, one more than ResidenceProvince and
            /// SubscriberBirthProvince allow.
            /// </summary>
            private System.Data.DataColumn _ProvinceColumn;
            
            /// <summary>
            /// String column of up to 20 characters, stored next to SourceApplType, which holds an
            /// integer.
            /// </summary>
            private System.Data.DataColumn _SourceApplNameColumn;
            
            /// <summary>
            /// String column of up to 10 characters.
            /// </summary>
            private System.Data.DataColumn _SourceCompanyCodeColumn;
            
            /// <summary>
            /// Integer column paired with UpdateDate, in the same way as MadeUser and MadeDate.
            /// </summary>
            private System.Data.DataColumn _UpdateUserColumn;
            
            /// <summary>
            /// DateTime column with no default, so a new row carries no value here until one is
            /// assigned.
            /// </summary>
            private System.Data.DataColumn _UpdateDateColumn;
            
            /// <summary>
            /// String column of up to 20 characters; ParentCompanyVATRegNo allows only 11 and
            /// ForeignStateVATRegNo 24.
            /// </summary>
            private System.Data.DataColumn _VATRegNoColumn;
            
            /// <summary>
            /// Integer column forming the second half of the primary key; a company code may appear
            /// in several rows as long as each row has its own VATYear.
            /// </summary>
            private System.Data.DataColumn _VATYearColumn;
            
            /// <summary>
            /// String column of up to 10 characters, twice the 5 allowed for ResidenceZIPCode.
            /// </summary>
            private System.Data.DataColumn _ZIPCodeColumn;
            
            /// <summary>
            /// String column of up to 4 characters, kept apart from the 100-character BirthCity
            /// text column.
            /// </summary>
            private System.Data.DataColumn _BirthCityCodeColumn;
            
            /// <summary>
            /// String column of up to 3 characters.
            /// </summary>
            private System.Data.DataColumn _BirthISOCodeColumn;
            
            /// <summary>
            /// String column of up to 10 characters.
            /// </summary>
            private System.Data.DataColumn _BirthZIPCodeColumn;
            
            /// <summary>
            /// String column of up to 3 characters.
            /// </summary>
            private System.Data.DataColumn _BirthProvinceColumn;
            
            /// <summary>
            /// Boolean column whose default is built from the framework boolean type parsed from
            /// the text "False", so new rows start from that value instead of DBNull.
            /// </summary>
            private System.Data.DataColumn _PhysicalPersonColumn;
            
            /// <summary>
            /// String column of up to 30 characters; SubscriberFamilyName allows only 24.
            /// </summary>
            private System.Data.DataColumn _FamilyNameColumn;
            
            /// <summary>
            /// String column of up to 30 characters; SubscriberFirstName allows only 20.
            /// </summary>
            private System.Data.DataColumn _FirstNameColumn;
            
            /// <summary>
            /// Boolean column whose default, like PhysicalPerson's, is the framework boolean parsed
            /// from "False".
            /// </summary>
            private System.Data.DataColumn _LargeDistributionColumn;
            
            /// <summary>
            /// String column of up to 20 characters.
            /// </summary>
            private System.Data.DataColumn _ObligatedSubjectFiscalCodeColumn;
            
            /// <summary>
            /// String column of up to 255 characters, the widest limit in the table, shared with
            /// Address and EMail.
            /// </summary>
            private System.Data.DataColumn _ReservedColumn;
            
            /// <summary>
            /// Integer column holding a BirthSex value as a number; new rows default to
            /// BirthSex.Maschile converted to int.
            /// </summary>
            private System.Data.DataColumn _BirthSexColumn;
            
            /// <summary>
            /// Integer column holding a SourceApplType value; the default is a SourceApplType
            /// member converted to int.
            /// </summary>
            private System.Data.DataColumn _SourceApplTypeColumn;
            
            /// <summary>
            /// Integer column holding a SourceId value, defaulting to SourceId.Manuale as an int.
            /// </summary>
            private System.Data.DataColumn _SourceIdColumn;
            
            /// <summary>
            /// Integer column holding a VATSettlementType value, defaulting to
            /// VATSettlementType.MensileCorrenteGruppo as an int.
            /// </summary>
            private System.Data.DataColumn _VATSettlementTypeColumn;
            
            /// <summary>
            /// DateTime column with no default.
            /// </summary>
            private System.Data.DataColumn _BirthDateColumn;
            
            /// <summary>
            /// String column of up to 18 characters, the same as FaxNumber; SubscriberPhoneNumber
            /// allows only 12.
            /// </summary>
            private System.Data.DataColumn _PhoneNumberColumn;
            
            /// <summary>
            /// String column of up to 18 characters.
            /// </summary>
            private System.Data.DataColumn _FaxNumberColumn;
            
            /// <summary>
            /// String column of up to 3 characters.
            /// </summary>
            private System.Data.DataColumn _ForeignStateISOCodeColumn;
            
            /// <summary>
            /// String column of up to 2 characters; a description is exposed separately through
            /// Position_PositionName.
            /// </summary>
            private System.Data.DataColumn _PositionCodeColumn;
            
            /// <summary>
            /// String column of up to 255 characters, far wider than the 35 allowed for
            /// ResidenceAddress.
            /// </summary>
            private System.Data.DataColumn _AddressColumn;
            
            /// <summary>
            /// String column of up to 100 characters; SubscriberBirthCity allows 40.
            /// </summary>
            private System.Data.DataColumn _BirthCityColumn;
            
            /// <summary>
            /// String column of up to 100 characters.
            /// </summary>
            private System.Data.DataColumn _CityColumn;
            
            /// <summary>
            /// String column of up to 255 characters; only the length is checked here, not the
            /// format.
            /// </summary>
            private System.Data.DataColumn _EMailColumn;
            
            /// <summary>
            /// DateTime column with no default; C3LastPrintDate is a separate column with the same
            /// caption text.
            /// </summary>
            private System.Data.DataColumn _BLLastPrintDateColumn;
            
            /// <summary>
            /// DateTime column with no default.
            /// </summary>
            private System.Data.DataColumn _BLLastGenerationDateColumn;
            
            /// <summary>
            /// String column of up to 11 characters, as are ParentCompanyVATRegNo and
            /// RegistrantCompanyFiscalCode.
            /// </summary>
            private System.Data.DataColumn _RegistrantFiscalCodeColumn;
            
            /// <summary>
            /// String column of up to 24 characters, one of only two 24-character columns along
            /// with SubscriberFamilyName.
            /// </summary>
            private System.Data.DataColumn _ForeignStateVATRegNoColumn;
            
            /// <summary>
            /// String column of up to 40 characters.
            /// </summary>
            private System.Data.DataColumn _ResidenceCityColumn;
            
            /// <summary>
            /// String column of up to 2 characters, one fewer than Province.
            /// </summary>
            private System.Data.DataColumn _ResidenceProvinceColumn;
            
            /// <summary>
            /// String column of up to 5 characters.
            /// </summary>
            private System.Data.DataColumn _ResidenceZIPCodeColumn;
            
            /// <summary>
            /// String column of up to 35 characters.
            /// </summary>
            private System.Data.DataColumn _ResidenceAddressColumn;
            
            /// <summary>
            /// Integer column holding a BLPeriodicity value, defaulting to
            /// BLPeriodicity.NonDefinito as an int.
            /// </summary>
            private System.Data.DataColumn _BLPeriodicityColumn;
            
            /// <summary>
            /// String column of up to 2 characters.
            /// </summary>
            private System.Data.DataColumn _JuridicalNatureColumn;
            
            /// <summary>
            /// DateTime column with no default.
            /// </summary>
            private System.Data.DataColumn _C3LastGenerationDateColumn;
            
            /// <summary>
            /// String column of up to 20 characters; SubscriberFiscalCode allows 16 and
            /// RegistrantFiscalCode 11.
            /// </summary>
            private System.Data.DataColumn _FiscalCodeColumn;
            
            /// <summary>
            /// String column of up to 6 characters; Ateco2007_Ateco2007Description holds a
            /// description text with no limit.
            /// </summary>
            private System.Data.DataColumn _Ateco2007CodeColumn;
            
            /// <summary>
            /// DateTime column with no default.
            /// </summary>
            private System.Data.DataColumn _BLLastImportDateColumn;
            
            /// <summary>
            /// DateTime column with no default.
            /// </summary>
            private System.Data.DataColumn _LastImportDateColumn;
            
            /// <summary>
            /// DateTime column with no default; nothing in this class relates it to ProcEndDate.
            /// </summary>
            private System.Data.DataColumn _ProcStartDateColumn;
            
            /// <summary>
            /// DateTime column with no default.
            /// </summary>
            private System.Data.DataColumn _ProcEndDateColumn;
            
            /// <summary>
            /// String column of up to 80 characters, the same as CompanyName.
            /// </summary>
            private System.Data.DataColumn _SubscriberCompanyNameColumn;
            
            /// <summary>
            /// String column of up to 40 characters.
            /// </summary>
            private System.Data.DataColumn _SubscriberBirthCityColumn;
            
            /// <summary>
            /// DateTime column with no default.
            /// </summary>
            private System.Data.DataColumn _SubscriberBirthDateColumn;
            
            /// <summary>
            /// Integer column defaulting, like BirthSex, to BirthSex.Maschile as an int.
            /// </summary>
            private System.Data.DataColumn _SubscriberBirthSexColumn;
            
            /// <summary>
            /// String column of up to 24 characters.
            /// </summary>
            private System.Data.DataColumn _SubscriberFamilyNameColumn;
            
            /// <summary>
            /// String column of up to 20 characters.
            /// </summary>
            private System.Data.DataColumn _SubscriberFirstNameColumn;
            
            /// <summary>
            /// String column of up to 16 characters.
            /// </summary>
            private System.Data.DataColumn _SubscriberFiscalCodeColumn;
            
            /// <summary>
            /// String column of up to 12 characters.
            /// </summary>
            private System.Data.DataColumn _SubscriberPhoneNumberColumn;
            
            /// <summary>
            /// String column of up to 2 characters.
            /// </summary>
            private System.Data.DataColumn _SubscriberBirthProvinceColumn;
            
            /// <summary>
            /// DateTime column with no default.
            /// </summary>
            private System.Data.DataColumn _C3LastPrintDateColumn;
            
            /// <summary>
            /// DateTime column with no default.
            /// </summary>
            private System.Data.DataColumn _VATLastImportDateColumn;
            
            /// <summary>
            /// String column of up to 11 characters.
            /// </summary>
            private System.Data.DataColumn _ParentCompanyVATRegNoColumn;
            
            /// <summary>
            /// String column of up to 11 characters.
            /// </summary>
            private System.Data.DataColumn _RegistrantCompanyFiscalCodeColumn;
            
            /// <summary>
            /// DateTime column with no default.
            /// </summary>
            private System.Data.DataColumn _VATDataLastImportDateColumn;
            
            /// <summary>
            /// Byte-array column with a null caption and no default; it is the only column whose
            /// type is byte[].
            /// </summary>
            private System.Data.DataColumn _VersionColumn;
            
            /// <summary>
            /// String column for which only nullability and a caption are set: it has no default
            /// and no length limit, like the other four columns whose names join two parts with an
            /// underscore.
            /// </summary>
            private System.Data.DataColumn _CompanyGroup_CompanyGroupNameColumn;
            
            /// <summary>
            /// String column with no length limit, separate from the 80-character CompanyGroupCode
            /// column.
            /// </summary>
            private System.Data.DataColumn _AccountsChartModel_CompanyGroupCodeColumn;
            
            /// <summary>
            /// String column with no length limit or default.
            /// </summary>
            private System.Data.DataColumn _AccountsChartModel_ModelNameColumn;
            
            /// <summary>
            /// String column with no length limit or default.
            /// </summary>
            private System.Data.DataColumn _Position_PositionNameColumn;
            
            /// <summary>
            /// String column with no length limit or default.
            /// </summary>
            private System.Data.DataColumn _Ateco2007_Ateco2007DescriptionColumn;
            
            /// <summary>
            /// Creates the table under the name "Company", the same value GetCompanyDataTableSchema
            /// writes as the fixed tableTypeName; CreateInstance uses this constructor as well, so
            /// clones start from it.
            /// </summary>
            public CompanyDataTable() : 
                    base("Company") {
            }
            
            /// <summary>
            /// Hands an existing table to the base; if the columns come from that table rather than
            /// from AddBoundColumns, the private column fields stay null until InitVars looks them
            /// up by name.
            /// </summary>
            protected internal CompanyDataTable(System.Data.DataTable table) : 
                    base(table) {
            }
            
            /// <summary>
            /// Deserialization constructor that only forwards to the base; the column fields are
            /// assigned only in InitVars and AddBoundColumns, so they stay null until one of those
            /// runs.
            /// </summary>
            protected internal CompanyDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
            }
            
            /// <summary>
            /// Passes the table name and the doInitClass flag straight to the base; nothing in this
            /// class reads the flag, so whether InitClass runs during construction is decided
            /// there.
            /// </summary>
            public CompanyDataTable(bool doInitClass) : 
                    base("Company", doInitClass) {
            }
            
            /// <summary>
            /// Returns the row at a zero-based position in Rows, cast to CompanyRow. A position
            /// outside 0 to Rows.Count - 1 makes the row collection throw IndexOutOfRangeException,
            /// and a row of another type would throw InvalidCastException. With three rows, this[2]
            /// is the last one and this[3] throws.
            /// </summary>
            public CompanyRow this[int rowNumber] {
                get {
                    return ((CompanyRow)(this.Rows[rowNumber]));
                }
            }
            
            /// <summary>
            /// Returns the base's current entity dataset as a CompanyDataSet; a null base value
            /// comes back as null, while a dataset of another type makes the cast throw
            /// InvalidCastException.
            /// </summary>
            public CompanyDataSet ActualDataSet {
                get {
                    return ((CompanyDataSet)(this.CurrentEntityDataSet));
                }
            }

            /// <summary>
            /// Each column property only reads its field: it returns null before AddBoundColumns or
            /// InitVars has run and after NullVars, so callers should not keep a column reference
            /// across those calls.
            /// </summary>
            public System.Data.DataColumn CompanyCodeColumn {
                get {
                    return this._CompanyCodeColumn;
                }
            }
            
            public System.Data.DataColumn CompanyNameColumn {
                get {
                    return this._CompanyNameColumn;
                }
            }
            
            public System.Data.DataColumn ISOCodeColumn {
                get {
                    return this._ISOCodeColumn;
                }
            }
            
            public System.Data.DataColumn MadeDateColumn {
                get {
                    return this._MadeDateColumn;
                }
            }
            
            public System.Data.DataColumn MadeUserColumn {
                get {
                    return this._MadeUserColumn;
                }
            }
            
            public System.Data.DataColumn ModelCodeColumn {
                get {
                    return this._ModelCodeColumn;
                }
            }
            
            public System.Data.DataColumn CompanyGroupCodeColumn {
                get {
                    return this._CompanyGroupCodeColumn;
                }
            }
            
            public System.Data.DataColumn ProvinceColumn {
                get {
                    return this._ProvinceColumn;
                }
            }
            
            public System.Data.DataColumn SourceApplNameColumn {
                get {
                    return this._SourceApplNameColumn;
                }
            }
            
            public System.Data.DataColumn SourceCompanyCodeColumn {
                get {
                    return this._SourceCompanyCodeColumn;
                }
            }
            
            public System.Data.DataColumn UpdateUserColumn {
                get {
                    return this._UpdateUserColumn;
                }
            }
            
            public System.Data.DataColumn UpdateDateColumn {
                get {
                    return this._UpdateDateColumn;
                }
            }
            
            public System.Data.DataColumn VATRegNoColumn {
                get {
                    return this._VATRegNoColumn;
                }
            }
            
            /// <summary>
            /// VATYear is the second key column; together with CompanyCodeColumn it identifies a
            /// row, so a lookup by key needs values for both.
            /// </summary>
            public System.Data.DataColumn VATYearColumn {
                get {
                    return this._VATYearColumn;
                }
            }
            
            public System.Data.DataColumn ZIPCodeColumn {
                get {
                    return this._ZIPCodeColumn;
                }
            }
            
            public System.Data.DataColumn BirthCityCodeColumn {
                get {
                    return this._BirthCityCodeColumn;
                }
            }
            
            public System.Data.DataColumn BirthISOCodeColumn {
                get {
                    return this._BirthISOCodeColumn;
                }
            }
            
            public System.Data.DataColumn BirthZIPCodeColumn {
                get {
                    return this._BirthZIPCodeColumn;
                }
            }
            
            public System.Data.DataColumn BirthProvinceColumn {
                get {
                    return this._BirthProvinceColumn;
                }
            }
            
            public System.Data.DataColumn PhysicalPersonColumn {
                get {
                    return this._PhysicalPersonColumn;
                }
            }
            
            public System.Data.DataColumn FamilyNameColumn {
                get {
                    return this._FamilyNameColumn;
                }
            }
            
            public System.Data.DataColumn FirstNameColumn {
                get {
                    return this._FirstNameColumn;
                }
            }
            
            public System.Data.DataColumn LargeDistributionColumn {
                get {
                    return this._LargeDistributionColumn;
                }
            }
            
            public System.Data.DataColumn ObligatedSubjectFiscalCodeColumn {
                get {
                    return this._ObligatedSubjectFiscalCodeColumn;
                }
            }
            
            public System.Data.DataColumn ReservedColumn {
                get {
                    return this._ReservedColumn;
                }
            }
            
            public System.Data.DataColumn BirthSexColumn {
                get {
                    return this._BirthSexColumn;
                }
            }
            
            public System.Data.DataColumn SourceApplTypeColumn {
                get {
                    return this._SourceApplTypeColumn;
                }
            }
            
            public System.Data.DataColumn SourceIdColumn {
                get {
                    return this._SourceIdColumn;
                }
            }
            
            public System.Data.DataColumn VATSettlementTypeColumn {
                get {
                    return this._VATSettlementTypeColumn;
                }
            }
            
            public System.Data.DataColumn BirthDateColumn {
                get {
                    return this._BirthDateColumn;
                }
            }
            
            public System.Data.DataColumn PhoneNumberColumn {
                get {
                    return this._PhoneNumberColumn;
                }
            }
            
            public System.Data.DataColumn FaxNumberColumn {
                get {
                    return this._FaxNumberColumn;
                }
            }
            
            public System.Data.DataColumn ForeignStateISOCodeColumn {
                get {
                    return this._ForeignStateISOCodeColumn;
                }
            }
            
            public System.Data.DataColumn PositionCodeColumn {
                get {
                    return this._PositionCodeColumn;
                }
            }
            
            public System.Data.DataColumn AddressColumn {
                get {
                    return this._AddressColumn;
                }
            }
            
            public System.Data.DataColumn BirthCityColumn {
                get {
                    return this._BirthCityColumn;
                }
            }
            
            public System.Data.DataColumn CityColumn {
                get {
                    return this._CityColumn;
                }
            }
            
            public System.Data.DataColumn EMailColumn {
                get {
                    return this._EMailColumn;
                }
            }
            
            public System.Data.DataColumn BLLastPrintDateColumn {
                get {
                    return this._BLLastPrintDateColumn;
                }
            }
            
            public System.Data.DataColumn BLLastGenerationDateColumn {
                get {
                    return this._BLLastGenerationDateColumn;
                }
            }
            
            public System.Data.DataColumn RegistrantFiscalCodeColumn {
                get {
                    return this._RegistrantFiscalCodeColumn;
                }
            }
            
            public System.Data.DataColumn ForeignStateVATRegNoColumn {
                get {
                    return this._ForeignStateVATRegNoColumn;
                }
            }
            
            public System.Data.DataColumn ResidenceCityColumn {
                get {
                    return this._ResidenceCityColumn;
                }
            }
            
            public System.Data.DataColumn ResidenceProvinceColumn {
                get {
                    return this._ResidenceProvinceColumn;
                }
            }
            
            public System.Data.DataColumn ResidenceZIPCodeColumn {
                get {
                    return this._ResidenceZIPCodeColumn;
                }
            }
            
            public System.Data.DataColumn ResidenceAddressColumn {
                get {
                    return this._ResidenceAddressColumn;
                }
            }
            
            public System.Data.DataColumn BLPeriodicityColumn {
                get {
                    return this._BLPeriodicityColumn;
                }
            }
            
            public System.Data.DataColumn JuridicalNatureColumn {
                get {
                    return this._JuridicalNatureColumn;
                }
            }
            
            public System.Data.DataColumn C3LastGenerationDateColumn {
                get {
                    return this._C3LastGenerationDateColumn;
                }
            }
            
            public System.Data.DataColumn FiscalCodeColumn {
                get {
                    return this._FiscalCodeColumn;
                }
            }
            
            public System.Data.DataColumn Ateco2007CodeColumn {
                get {
                    return this._Ateco2007CodeColumn;
                }
            }
            
            public System.Data.DataColumn BLLastImportDateColumn {
                get {
                    return this._BLLastImportDateColumn;
                }
            }
            
            public System.Data.DataColumn LastImportDateColumn {
                get {
                    return this._LastImportDateColumn;
                }
            }
            
            public System.Data.DataColumn ProcStartDateColumn {
                get {
                    return this._ProcStartDateColumn;
                }
            }
            
            public System.Data.DataColumn ProcEndDateColumn {
                get {
                    return this._ProcEndDateColumn;
                }
            }
            
            public System.Data.DataColumn SubscriberCompanyNameColumn {
                get {
                    return this._SubscriberCompanyNameColumn;
                }
            }
            
            public System.Data.DataColumn SubscriberBirthCityColumn {
                get {
                    return this._SubscriberBirthCityColumn;
                }
            }
            
            public System.Data.DataColumn SubscriberBirthDateColumn {
                get {
                    return this._SubscriberBirthDateColumn;
                }
            }
            
            public System.Data.DataColumn SubscriberBirthSexColumn {
                get {
                    return this._SubscriberBirthSexColumn;
                }
            }
            
            public System.Data.DataColumn SubscriberFamilyNameColumn {
                get {
                    return this._SubscriberFamilyNameColumn;
                }
            }
            
            public System.Data.DataColumn SubscriberFirstNameColumn {
                get {
                    return this._SubscriberFirstNameColumn;
                }
            }
            
            public System.Data.DataColumn SubscriberFiscalCodeColumn {
                get {
                    return this._SubscriberFiscalCodeColumn;
                }
            }
            
            public System.Data.DataColumn SubscriberPhoneNumberColumn {
                get {
                    return this._SubscriberPhoneNumberColumn;
                }
            }
            
            public System.Data.DataColumn SubscriberBirthProvinceColumn {
                get {
                    return this._SubscriberBirthProvinceColumn;
                }
            }
            
            public System.Data.DataColumn C3LastPrintDateColumn {
                get {
                    return this._C3LastPrintDateColumn;
                }
            }
            
            public System.Data.DataColumn VATLastImportDateColumn {
                get {
                    return this._VATLastImportDateColumn;
                }
            }
            
            public System.Data.DataColumn ParentCompanyVATRegNoColumn {
                get {
                    return this._ParentCompanyVATRegNoColumn;
                }
            }
            
            public System.Data.DataColumn RegistrantCompanyFiscalCodeColumn {
                get {
                    return this._RegistrantCompanyFiscalCodeColumn;
                }
            }
            
            public System.Data.DataColumn VATDataLastImportDateColumn {
                get {
                    return this._VATDataLastImportDateColumn;
                }
            }
            
            /// <summary>
            /// Returns the byte-array Version column; this class gives it no caption and no default
            /// and does nothing else with its value.
            /// </summary>
            public System.Data.DataColumn VersionColumn {
                get {
                    return this._VersionColumn;
                }
            }
            
            /// <summary>
            /// The five underscore-named columns are added and configured like the others but get
            /// only a caption and nullability, so they accept strings of any length.
            /// </summary>
            public System.Data.DataColumn CompanyGroup_CompanyGroupNameColumn {
                get {
                    return this._CompanyGroup_CompanyGroupNameColumn;
                }
            }
            
            public System.Data.DataColumn AccountsChartModel_CompanyGroupCodeColumn {
                get {
                    return this._AccountsChartModel_CompanyGroupCodeColumn;
                }
            }
            
            public System.Data.DataColumn AccountsChartModel_ModelNameColumn {
                get {
                    return this._AccountsChartModel_ModelNameColumn;
                }
            }
            
            public System.Data.DataColumn Position_PositionNameColumn {
                get {
                    return this._Position_PositionNameColumn;
                }
            }
            
            public System.Data.DataColumn Ateco2007_Ateco2007DescriptionColumn {
                get {
                    return this._Ateco2007_Ateco2007DescriptionColumn;
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanging after the base RowChanging event, with the row cast to
            /// CompanyRow and the same DataRowAction.
            /// </summary>
            public event CompanyRowChangeEventHandler CompanyRowChanging;
            
            /// <summary>
            /// Raised from OnRowChanged once the base RowChanged event has fired.
            /// </summary>
            public event CompanyRowChangeEventHandler CompanyRowChanged;
            
            /// <summary>
            /// Raised from OnRowDeleting after the base RowDeleting event, before the row is marked
            /// deleted.
            /// </summary>
            public event CompanyRowChangeEventHandler CompanyRowDeleting;
            
            /// <summary>
            /// Raised from OnRowDeleted after the base RowDeleted event; for a row in the Deleted
            /// state ADO.NET refuses Current values, so handlers that read its data need the
            /// Original version.
            /// </summary>
            public event CompanyRowChangeEventHandler CompanyRowDeleted;
            
            /// <summary>
            /// Raised from FireColumnChanging, which casts the framework column-change arguments to
            /// CompanyColumnChangeEventArgs before invoking handlers.
            /// </summary>
            public event CompanyColumnChangeEventHandler CompanyColumnChanging;
            
            /// <summary>
            /// Raised from FireColumnChanged with the same cast of the arguments.
            /// </summary>
            public event CompanyColumnChangeEventHandler CompanyColumnChanged;

            /// <summary>
            /// ADO.NET calls this when it needs an empty table of the same kind, as in Clone and
            /// Copy; returning a CompanyDataTable here keeps the copy typed instead of falling back
            /// to a plain DataTable.
            /// </summary>
            protected override System.Data.DataTable CreateInstance() {
                return new CompanyDataTable();
            }
            
            /// <summary>
            /// Tells ADO.NET that rows of this table are CompanyRow, which it uses as the element
            /// type when it allocates row arrays, such as those returned by Select.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(CompanyRow);
            }
            
            /// <summary>
            /// Lets the base set up its own keys first, then declares the composite key by column
            /// name. Both columns must already be in the collection, which InitClass ensures by
            /// calling this last. Under this key, a code such as "A1" may appear in two rows only
            /// if their VATYear values differ.
            /// </summary>
            public override void InitKeys() {
                base.InitKeys();
                this.SetPrimaryKeys(new string[] {
                            "CompanyCode",
                            "VATYear"});
            }
            
            /// <summary>
            /// Binds every column field again by looking the column up by name in the existing
            /// collection, without creating anything. The DataColumnCollection string indexer
            /// returns null for a name it cannot find, so an absent column leaves its field null
            /// without an error, and ConfigureColumns then skips it.
            /// </summary>
            public override void InitVars() {
                this._CompanyCodeColumn = base.Columns["CompanyCode"];
                this._CompanyNameColumn = base.Columns["CompanyName"];
                this._ISOCodeColumn = base.Columns["ISOCode"];
                this._MadeDateColumn = base.Columns["MadeDate"];
                this._MadeUserColumn = base.Columns["MadeUser"];
                this._ModelCodeColumn = base.Columns["ModelCode"];
                this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
                this._ProvinceColumn = base.Columns["Province"];
                this._SourceApplNameColumn = base.Columns["SourceApplName"];
                this._SourceCompanyCodeColumn = base.Columns["SourceCompanyCode"];
                this._UpdateUserColumn = base.Columns["UpdateUser"];
                this._UpdateDateColumn = base.Columns["UpdateDate"];
                this._VATRegNoColumn = base.Columns["VATRegNo"];
                this._VATYearColumn = base.Columns["VATYear"];
                this._ZIPCodeColumn = base.Columns["ZIPCode"];
                this._BirthCityCodeColumn = base.Columns["BirthCityCode"];
                this._BirthISOCodeColumn = base.Columns["BirthISOCode"];
                this._BirthZIPCodeColumn = base.Columns["BirthZIPCode"];
                this._BirthProvinceColumn = base.Columns["BirthProvince"];
                this._PhysicalPersonColumn = base.Columns["PhysicalPerson"];
                this._FamilyNameColumn = base.Columns["FamilyName"];
                this._FirstNameColumn = base.Columns["FirstName"];
                this._LargeDistributionColumn = base.Columns["LargeDistribution"];
                this._ObligatedSubjectFiscalCodeColumn = base.Columns["ObligatedSubjectFiscalCode"];
                this._ReservedColumn = base.Columns["Reserved"];
                this._BirthSexColumn = base.Columns["BirthSex"];
                this._SourceApplTypeColumn = base.Columns["SourceApplType"];
                this._SourceIdColumn = base.Columns["SourceId"];
                this._VATSettlementTypeColumn = base.Columns["VATSettlementType"];
                this._BirthDateColumn = base.Columns["BirthDate"];
                this._PhoneNumberColumn = base.Columns["PhoneNumber"];
                this._FaxNumberColumn = base.Columns["FaxNumber"];
                this._ForeignStateISOCodeColumn = base.Columns["ForeignStateISOCode"];
                this._PositionCodeColumn = base.Columns["PositionCode"];
                this._AddressColumn = base.Columns["Address"];
                this._BirthCityColumn = base.Columns["BirthCity"];
                this._CityColumn = base.Columns["City"];
                this._EMailColumn = base.Columns["EMail"];
                this._BLLastPrintDateColumn = base.Columns["BLLastPrintDate"];
                this._BLLastGenerationDateColumn = base.Columns["BLLastGenerationDate"];
                this._RegistrantFiscalCodeColumn = base.Columns["RegistrantFiscalCode"];
                this._ForeignStateVATRegNoColumn = base.Columns["ForeignStateVATRegNo"];
                this._ResidenceCityColumn = base.Columns["ResidenceCity"];
                this._ResidenceProvinceColumn = base.Columns["ResidenceProvince"];
                this._ResidenceZIPCodeColumn = base.Columns["ResidenceZIPCode"];
                this._ResidenceAddressColumn = base.Columns["ResidenceAddress"];
                this._BLPeriodicityColumn = base.Columns["BLPeriodicity"];
                this._JuridicalNatureColumn = base.Columns["JuridicalNature"];
                this._C3LastGenerationDateColumn = base.Columns["C3LastGenerationDate"];
                this._FiscalCodeColumn = base.Columns["FiscalCode"];
                this._Ateco2007CodeColumn = base.Columns["Ateco2007Code"];
                this._BLLastImportDateColumn = base.Columns["BLLastImportDate"];
                this._LastImportDateColumn = base.Columns["LastImportDate"];
                this._ProcStartDateColumn = base.Columns["ProcStartDate"];
                this._ProcEndDateColumn = base.Columns["ProcEndDate"];
                this._SubscriberCompanyNameColumn = base.Columns["SubscriberCompanyName"];
                this._SubscriberBirthCityColumn = base.Columns["SubscriberBirthCity"];
                this._SubscriberBirthDateColumn = base.Columns["SubscriberBirthDate"];
                this._SubscriberBirthSexColumn = base.Columns["SubscriberBirthSex"];
                this._SubscriberFamilyNameColumn = base.Columns["SubscriberFamilyName"];
                this._SubscriberFirstNameColumn = base.Columns["SubscriberFirstName"];
                this._SubscriberFiscalCodeColumn = base.Columns["SubscriberFiscalCode"];
                this._SubscriberPhoneNumberColumn = base.Columns["SubscriberPhoneNumber"];
                this._SubscriberBirthProvinceColumn = base.Columns["SubscriberBirthProvince"];
                this._C3LastPrintDateColumn = base.Columns["C3LastPrintDate"];
                this._VATLastImportDateColumn = base.Columns["VATLastImportDate"];
                this._ParentCompanyVATRegNoColumn = base.Columns["ParentCompanyVATRegNo"];
                this._RegistrantCompanyFiscalCodeColumn = base.Columns["RegistrantCompanyFiscalCode"];
                this._VATDataLastImportDateColumn = base.Columns["VATDataLastImportDate"];
                this._VersionColumn = base.Columns["Version"];
                this._CompanyGroup_CompanyGroupNameColumn = base.Columns["CompanyGroup_CompanyGroupName"];
                this._AccountsChartModel_CompanyGroupCodeColumn = base.Columns["AccountsChartModel_CompanyGroupCode"];
                this._AccountsChartModel_ModelNameColumn = base.Columns["AccountsChartModel_ModelName"];
                this._Position_PositionNameColumn = base.Columns["Position_PositionName"];
                this._Ateco2007_Ateco2007DescriptionColumn = base.Columns["Ateco2007_Ateco2007Description"];
            }
            
            /// <summary>
            /// Clears all 75 fields without removing any column from the collection; afterwards
            /// every column property returns null, and ConfigureColumns does nothing until InitVars
            /// or AddBoundColumns assigns the fields again.
            /// </summary>
            public override void NullVars() {
                this._CompanyCodeColumn = null;
                this._CompanyNameColumn = null;
                this._ISOCodeColumn = null;
                this._MadeDateColumn = null;
                this._MadeUserColumn = null;
                this._ModelCodeColumn = null;
                this._CompanyGroupCodeColumn = null;
                this._ProvinceColumn = null;
                this._SourceApplNameColumn = null;
                this._SourceCompanyCodeColumn = null;
                this._UpdateUserColumn = null;
                this._UpdateDateColumn = null;
                this._VATRegNoColumn = null;
                this._VATYearColumn = null;
                this._ZIPCodeColumn = null;
                this._BirthCityCodeColumn = null;
                this._BirthISOCodeColumn = null;
                this._BirthZIPCodeColumn = null;
                this._BirthProvinceColumn = null;
                this._PhysicalPersonColumn = null;
                this._FamilyNameColumn = null;
                this._FirstNameColumn = null;
                this._LargeDistributionColumn = null;
                this._ObligatedSubjectFiscalCodeColumn = null;
                this._ReservedColumn = null;
                this._BirthSexColumn = null;
                this._SourceApplTypeColumn = null;
                this._SourceIdColumn = null;
                this._VATSettlementTypeColumn = null;
                this._BirthDateColumn = null;
                this._PhoneNumberColumn = null;
                this._FaxNumberColumn = null;
                this._ForeignStateISOCodeColumn = null;
                this._PositionCodeColumn = null;
                this._AddressColumn = null;
                this._BirthCityColumn = null;
                this._CityColumn = null;
                this._EMailColumn = null;
                this._BLLastPrintDateColumn = null;
                this._BLLastGenerationDateColumn = null;
                this._RegistrantFiscalCodeColumn = null;
                this._ForeignStateVATRegNoColumn = null;
                this._ResidenceCityColumn = null;
                this._ResidenceProvinceColumn = null;
                this._ResidenceZIPCodeColumn = null;
                this._ResidenceAddressColumn = null;
                this._BLPeriodicityColumn = null;
                this._JuridicalNatureColumn = null;
                this._C3LastGenerationDateColumn = null;
                this._FiscalCodeColumn = null;
                this._Ateco2007CodeColumn = null;
                this._BLLastImportDateColumn = null;
                this._LastImportDateColumn = null;
                this._ProcStartDateColumn = null;
                this._ProcEndDateColumn = null;
                this._SubscriberCompanyNameColumn = null;
                this._SubscriberBirthCityColumn = null;
                this._SubscriberBirthDateColumn = null;
                this._SubscriberBirthSexColumn = null;
                this._SubscriberFamilyNameColumn = null;
                this._SubscriberFirstNameColumn = null;
                this._SubscriberFiscalCodeColumn = null;
                this._SubscriberPhoneNumberColumn = null;
                this._SubscriberBirthProvinceColumn = null;
                this._C3LastPrintDateColumn = null;
                this._VATLastImportDateColumn = null;
                this._ParentCompanyVATRegNoColumn = null;
                this._RegistrantCompanyFiscalCodeColumn = null;
                this._VATDataLastImportDateColumn = null;
                this._VersionColumn = null;
                this._CompanyGroup_CompanyGroupNameColumn = null;
                this._AccountsChartModel_CompanyGroupCodeColumn = null;
                this._AccountsChartModel_ModelNameColumn = null;
                this._Position_PositionNameColumn = null;
                this._Ateco2007_Ateco2007DescriptionColumn = null;
            }
            
            /// <summary>
            /// Builds the schema in a fixed order: columns must exist before ConfigureColumns,
            /// whose null checks would otherwise skip every column without error, and the key comes
            /// last because it is declared by the names of columns added in the step before.
            /// </summary>
            public override void InitClass() {
                this.AddUnboundColumns();
                // Creates and adds the 75 columns and fills the fields; running this a second time
                // on the same table fails with a duplicate column name.
                this.AddBoundColumns();
                // Applies nullability, captions, defaults and length limits through the fields
                // just set.
                this.ConfigureColumns();
                this.InitKeys();
            }
            
            /// <summary>
            /// Configura le colonne in base alle proprietà definite per le colonne dei campi.
            /// </summary>
            public override void ConfigureColumns() {
                // _CompanyCodeColumn
                if ((this._CompanyCodeColumn != null)) {
                    // Every block in this method is guarded by a null check on its field, so a
                    // column not bound by AddBoundColumns or InitVars is left untouched instead of
                    // causing a NullReferenceException. AllowDBNull is set to true on every column
                    // here, the two key columns included.
                    this._CompanyCodeColumn.AllowDBNull = true;
                    this._CompanyCodeColumn.Caption = "Codice azienda";
                    // ADO.NET stores a null default as DBNull, so new rows start with no value in
                    // this column; the same pattern appears on every column without a real
                    // default.
                    this._CompanyCodeColumn.DefaultValue = ((object)(null));
                    // Limits the string to 10 characters: assigning an 11-character code throws
                    // ArgumentException in ADO.NET, while 10 characters are accepted. The limit is
                    // also written as a maxLength facet when the schema is exported.
                    this._CompanyCodeColumn.MaxLength = 10;
                }
                
                // _CompanyNameColumn
                if ((this._CompanyNameColumn != null)) {
                    this._CompanyNameColumn.AllowDBNull = true;
                    this._CompanyNameColumn.Caption = "Ragione sociale";
                    this._CompanyNameColumn.DefaultValue = ((object)(null));
                    // An 80-character name fits exactly; 81 characters are rejected when assigned.
                    this._CompanyNameColumn.MaxLength = 80;
                }
                
                // _ISOCodeColumn
                if ((this._ISOCodeColumn != null)) {
                    this._ISOCodeColumn.AllowDBNull = true;
                    this._ISOCodeColumn.Caption = "Codice ISO nazione";
                    this._ISOCodeColumn.DefaultValue = ((object)(null));
                    // At most 3 characters, so both 2- and 3-character codes fit.
                    this._ISOCodeColumn.MaxLength = 3;
                }
                
                // _MadeDateColumn
                if ((this._MadeDateColumn != null)) {
                    this._MadeDateColumn.AllowDBNull = true;
                    this._MadeDateColumn.Caption = "Data di creazione";
                    // Date columns get no MaxLength, because ADO.NET accepts that setting only on
                    // string columns.
                    this._MadeDateColumn.DefaultValue = ((object)(null));
                }
                
                // _MadeUserColumn
                if ((this._MadeUserColumn != null)) {
                    this._MadeUserColumn.AllowDBNull = true;
                    this._MadeUserColumn.Caption = "Utente di creazione";
                    // MadeUser is an int column, so no length limit is set.
                    this._MadeUserColumn.DefaultValue = ((object)(null));
                }
                
                // _ModelCodeColumn
                if ((this._ModelCodeColumn != null)) {
                    this._ModelCodeColumn.AllowDBNull = true;
                    this._ModelCodeColumn.Caption = "Modello";
                    this._ModelCodeColumn.DefaultValue = ((object)(null));
                    this._ModelCodeColumn.MaxLength = 10;
                }
                
                // _CompanyGroupCodeColumn
                if ((this._CompanyGroupCodeColumn != null)) {
                    this._CompanyGroupCodeColumn.AllowDBNull = true;
                    this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
                    this._CompanyGroupCodeColumn.DefaultValue = ((object)(null));
                    // Eighty characters here; the AccountsChartModel_CompanyGroupCode column
                    // configured further down has no limit, so the two can hold values of
                    // different lengths.
                    this._CompanyGroupCodeColumn.MaxLength = 80;
                }
                
                // _ProvinceColumn
                if ((this._ProvinceColumn != null)) {
                    this._ProvinceColumn.AllowDBNull = true;
                    this._ProvinceColumn.Caption = "Provincia";
                    this._ProvinceColumn.DefaultValue = ((object)(null));
                    // Three characters, whereas ResidenceProvince and SubscriberBirthProvince are
                    // configured with 2, so a 3-character value fits here but is rejected there.
                    this._ProvinceColumn.MaxLength = 3;
                }
                
                // _SourceApplNameColumn
                if ((this._SourceApplNameColumn != null)) {
                    this._SourceApplNameColumn.AllowDBNull = true;
                    this._SourceApplNameColumn.Caption = "Nome applicazione di provenienza";
                    this._SourceApplNameColumn.DefaultValue = ((object)(null));
                    this._SourceApplNameColumn.MaxLength = 20;
                }
                
                // _SourceCompanyCodeColumn
                if ((this._SourceCompanyCodeColumn != null)) {
                    this._SourceCompanyCodeColumn.AllowDBNull = true;
                    this._SourceCompanyCodeColumn.Caption = "Codice azienda di origine";
                    this._SourceCompanyCodeColumn.DefaultValue = ((object)(null));
                    this._SourceCompanyCodeColumn.MaxLength = 10;
                }
                
                // _UpdateUserColumn
                if ((this._UpdateUserColumn != null)) {
                    this._UpdateUserColumn.AllowDBNull = true;
                    this._UpdateUserColumn.Caption = "Utente di modifica";
                    this._UpdateUserColumn.DefaultValue = ((object)(null));
                }
                
                // _UpdateDateColumn
                if ((this._UpdateDateColumn != null)) {
                    this._UpdateDateColumn.AllowDBNull = true;
                    this._UpdateDateColumn.Caption = "Data di modifica";
                    this._UpdateDateColumn.DefaultValue = ((object)(null));
                }
                
                // _VATRegNoColumn
                if ((this._VATRegNoColumn != null)) {
                    this._VATRegNoColumn.AllowDBNull = true;
                    this._VATRegNoColumn.Caption = "Partita IVA";
                    this._VATRegNoColumn.DefaultValue = ((object)(null));
                    // VATRegNo takes up to 20 characters and ParentCompanyVATRegNo only 11, so a
                    // 12-character number is accepted here but not there.
                    this._VATRegNoColumn.MaxLength = 20;
                }
                
                // _VATYearColumn
                if ((this._VATYearColumn != null)) {
                    this._VATYearColumn.AllowDBNull = true;
                    this._VATYearColumn.Caption = "Anno";
                    // VATYear gets no default, so a new row has no year until one is assigned, and
                    // its key pair with CompanyCode is incomplete until then.
                    this._VATYearColumn.DefaultValue = ((object)(null));
                }
                
                // _ZIPCodeColumn
                if ((this._ZIPCodeColumn != null)) {
                    this._ZIPCodeColumn.AllowDBNull = true;
                    this._ZIPCodeColumn.Caption = "CAP";
                    this._ZIPCodeColumn.DefaultValue = ((object)(null));
                    // ZIPCode takes 10 characters and ResidenceZIPCode 5, so a 6-character
                    // postcode fits only here.
                    this._ZIPCodeColumn.MaxLength = 10;
                }
                
                // _BirthCityCodeColumn
                if ((this._BirthCityCodeColumn != null)) {
                    this._BirthCityCodeColumn.AllowDBNull = true;
                    this._BirthCityCodeColumn.Caption = "Codice località";
                    this._BirthCityCodeColumn.DefaultValue = ((object)(null));
                    this._BirthCityCodeColumn.MaxLength = 4;
                }
                
                // _BirthISOCodeColumn
                if ((this._BirthISOCodeColumn != null)) {
                    this._BirthISOCodeColumn.AllowDBNull = true;
                    this._BirthISOCodeColumn.Caption = "Cod. ISO nazione";
                    this._BirthISOCodeColumn.DefaultValue = ((object)(null));
                    this._BirthISOCodeColumn.MaxLength = 3;
                }
                
                // _BirthZIPCodeColumn
                if ((this._BirthZIPCodeColumn != null)) {
                    this._BirthZIPCodeColumn.AllowDBNull = true;
                    this._BirthZIPCodeColumn.Caption = "CAP località nascita";
                    this._BirthZIPCodeColumn.DefaultValue = ((object)(null));
                    this._BirthZIPCodeColumn.MaxLength = 10;
                }
                
                // _BirthProvinceColumn
                if ((this._BirthProvinceColumn != null)) {
                    this._BirthProvinceColumn.AllowDBNull = true;
                    this._BirthProvinceColumn.Caption = "Provincia di nascita";
                    this._BirthProvinceColumn.DefaultValue = ((object)(null));
                    this._BirthProvinceColumn.MaxLength = 3;
                }
                
                // _PhysicalPersonColumn
                if ((this._PhysicalPersonColumn != null)) {
                    this._PhysicalPersonColumn.AllowDBNull = true;
                    this._PhysicalPersonColumn.Caption = "Persona fisica";
                    // The default comes from the framework boolean type parsed from the text
                    // "False" and is assigned to a column declared as bool; LargeDistribution uses
                    // the same default.
                    this._PhysicalPersonColumn.DefaultValue = ((AlrilixBool)(AlrilixBool.Parse("False")));
                }
                
                // _FamilyNameColumn
                if ((this._FamilyNameColumn != null)) {
                    this._FamilyNameColumn.AllowDBNull = true;
                    this._FamilyNameColumn.Caption = "Cognome";
                    this._FamilyNameColumn.DefaultValue = ((object)(null));
                    this._FamilyNameColumn.MaxLength = 30;
                }
                
                // _FirstNameColumn
                if ((this._FirstNameColumn != null)) {
                    this._FirstNameColumn.AllowDBNull = true;
                    this._FirstNameColumn.Caption = "Nome";
                    this._FirstNameColumn.DefaultValue = ((object)(null));
                    this._FirstNameColumn.MaxLength = 30;
                }
                
                // _LargeDistributionColumn
                if ((this._LargeDistributionColumn != null)) {
                    this._LargeDistributionColumn.AllowDBNull = true;
                    this._LargeDistributionColumn.Caption = "Grande distribuzione";
                    this._LargeDistributionColumn.DefaultValue = ((AlrilixBool)(AlrilixBool.Parse("False")));
                }
                
                // _ObligatedSubjectFiscalCodeColumn
                if ((this._ObligatedSubjectFiscalCodeColumn != null)) {
                    this._ObligatedSubjectFiscalCodeColumn.AllowDBNull = true;
                    this._ObligatedSubjectFiscalCodeColumn.Caption = "Codice fiscale soggetto obbligato";
                    this._ObligatedSubjectFiscalCodeColumn.DefaultValue = ((object)(null));
                    this._ObligatedSubjectFiscalCodeColumn.MaxLength = 20;
                }
                
                // _ReservedColumn
                if ((this._ReservedColumn != null)) {
                    this._ReservedColumn.AllowDBNull = true;
                    this._ReservedColumn.Caption = "Reserved";
                    this._ReservedColumn.DefaultValue = ((object)(null));
                    // 255 characters, the largest limit in the table, shared with Address and
                    // EMail.
                    this._ReservedColumn.MaxLength = 255;
                }
                
                // _BirthSexColumn
                if ((this._BirthSexColumn != null)) {
                    this._BirthSexColumn.AllowDBNull = true;
                    this._BirthSexColumn.Caption = "Sesso";
                    // The enum member is converted to int because the column's DataType is int;
                    // the resulting number depends on how BirthSex is declared, not on this class.
                    this._BirthSexColumn.DefaultValue = ((object)(System.Convert.ToInt32(BirthSex.Maschile)));
                }
                
                // _SourceApplTypeColumn
                if ((this._SourceApplTypeColumn != null)) {
                    this._SourceApplTypeColumn.AllowDBNull = true;
                    this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
                    // Same pattern: the SourceApplType member is stored as its integer value.
                    this._SourceApplTypeColumn.DefaultValue = ((object)(System.Convert.ToInt32(SourceApplType.AlrilixVATWR)));
                }
                
                // _SourceIdColumn
                if ((this._SourceIdColumn != null)) {
                    this._SourceIdColumn.AllowDBNull = true;
                    this._SourceIdColumn.Caption = "Tipo origine dati";
                    // New rows default to the integer value of SourceId.Manuale.
                    this._SourceIdColumn.DefaultValue = ((object)(System.Convert.ToInt32(SourceId.Manuale)));
                }
                
                // _VATSettlementTypeColumn
                if ((this._VATSettlementTypeColumn != null)) {
                    this._VATSettlementTypeColumn.AllowDBNull = true;
                    this._VATSettlementTypeColumn.Caption = "Liquidazione IVA";
                    // New rows default to the integer value of
                    // VATSettlementType.MensileCorrenteGruppo; since the column is a plain int, it
                    // also accepts integers that match no member of the enum.
                    this._VATSettlementTypeColumn.DefaultValue = ((object)(System.Convert.ToInt32(VATSettlementType.MensileCorrenteGruppo)));
                }
                
                // _BirthDateColumn
                if ((this._BirthDateColumn != null)) {
                    this._BirthDateColumn.AllowDBNull = true;
                    this._BirthDateColumn.Caption = "Data di nascita";
                    this._BirthDateColumn.DefaultValue = ((object)(null));
                }
                
                // _PhoneNumberColumn
                if ((this._PhoneNumberColumn != null)) {
                    this._PhoneNumberColumn.AllowDBNull = true;
                    this._PhoneNumberColumn.Caption = "Telefono";
                    this._PhoneNumberColumn.DefaultValue = ((object)(null));
                    // 18 characters for phone and fax numbers, against 12 for
                    // SubscriberPhoneNumber.
                    this._PhoneNumberColumn.MaxLength = 18;
                }
                
                // _FaxNumberColumn
                if ((this._FaxNumberColumn != null)) {
                    this._FaxNumberColumn.AllowDBNull = true;
                    this._FaxNumberColumn.Caption = "Fax";
                    this._FaxNumberColumn.DefaultValue = ((object)(null));
                    this._FaxNumberColumn.MaxLength = 18;
                }
                
                // _ForeignStateISOCodeColumn
                if ((this._ForeignStateISOCodeColumn != null)) {
                    this._ForeignStateISOCodeColumn.AllowDBNull = true;
                    this._ForeignStateISOCodeColumn.Caption = "Cod. ISO stato estero di residenza";
                    this._ForeignStateISOCodeColumn.DefaultValue = ((object)(null));
                    this._ForeignStateISOCodeColumn.MaxLength = 3;
                }
                
                // _PositionCodeColumn
                if ((this._PositionCodeColumn != null)) {
                    this._PositionCodeColumn.AllowDBNull = true;
                    this._PositionCodeColumn.Caption = "Cod. carica";
                    this._PositionCodeColumn.DefaultValue = ((object)(null));
                    // Two characters for the position code; the Position_PositionName column is
                    // configured further down without a limit.
                    this._PositionCodeColumn.MaxLength = 2;
                }
                
                // _AddressColumn
                if ((this._AddressColumn != null)) {
                    this._AddressColumn.AllowDBNull = true;
                    this._AddressColumn.Caption = "Indirizzo";
                    this._AddressColumn.DefaultValue = ((object)(null));
                    this._AddressColumn.MaxLength = 255;
                }
                
                // _BirthCityColumn
                if ((this._BirthCityColumn != null)) {
                    this._BirthCityColumn.AllowDBNull = true;
                    this._BirthCityColumn.Caption = "Comune di nascita";
                    this._BirthCityColumn.DefaultValue = ((object)(null));
                    this._BirthCityColumn.MaxLength = 100;
                }
                
                // _CityColumn
                if ((this._CityColumn != null)) {
                    this._CityColumn.AllowDBNull = true;
                    this._CityColumn.Caption = "Località";
                    this._CityColumn.DefaultValue = ((object)(null));
                    this._CityColumn.MaxLength = 100;
                }
                
                // _EMailColumn
                if ((this._EMailColumn != null)) {
                    this._EMailColumn.AllowDBNull = true;
                    this._EMailColumn.Caption = "E-Mail";
                    this._EMailColumn.DefaultValue = ((object)(null));
                    this._EMailColumn.MaxLength = 255;
                }
                
                // _BLLastPrintDateColumn
                if ((this._BLLastPrintDateColumn != null)) {
                    this._BLLastPrintDateColumn.AllowDBNull = true;
                    this._BLLastPrintDateColumn.Caption = "Data ultima stampa modello";
                    this._BLLastPrintDateColumn.DefaultValue = ((object)(null));
                }
                
                // _BLLastGenerationDateColumn
                if ((this._BLLastGenerationDateColumn != null)) {
                    this._BLLastGenerationDateColumn.AllowDBNull = true;
                    this._BLLastGenerationDateColumn.Caption = "Data ultima generazione telematico";
                    this._BLLastGenerationDateColumn.DefaultValue = ((object)(null));
                }
                
                // _RegistrantFiscalCodeColumn
                if ((this._RegistrantFiscalCodeColumn != null)) {
                    this._RegistrantFiscalCodeColumn.AllowDBNull = true;
                    this._RegistrantFiscalCodeColumn.Caption = "Codice fiscale dichiarante";
                    this._RegistrantFiscalCodeColumn.DefaultValue = ((object)(null));
                    // Eleven characters, as for RegistrantCompanyFiscalCode and
                    // ParentCompanyVATRegNo, while FiscalCode allows 20.
                    this._RegistrantFiscalCodeColumn.MaxLength = 11;
                }
                
                // _ForeignStateVATRegNoColumn
                if ((this._ForeignStateVATRegNoColumn != null)) {
                    this._ForeignStateVATRegNoColumn.AllowDBNull = true;
                    this._ForeignStateVATRegNoColumn.Caption = "N. identificazione Iva stato estero";
                    this._ForeignStateVATRegNoColumn.DefaultValue = ((object)(null));
                    // 24 characters, four more than VATRegNo allows.
                    this._ForeignStateVATRegNoColumn.MaxLength = 24;
                }
                
                // _ResidenceCityColumn
                if ((this._ResidenceCityColumn != null)) {
                    this._ResidenceCityColumn.AllowDBNull = true;
                    this._ResidenceCityColumn.Caption = "Comune o stato estero";
                    this._ResidenceCityColumn.DefaultValue = ((object)(null));
                    this._ResidenceCityColumn.MaxLength = 40;
                }
                
                // _ResidenceProvinceColumn
                if ((this._ResidenceProvinceColumn != null)) {
                    this._ResidenceProvinceColumn.AllowDBNull = true;
                    this._ResidenceProvinceColumn.Caption = "Provincia";
                    this._ResidenceProvinceColumn.DefaultValue = ((object)(null));
                    // Two characters, so a 3-character value accepted by Province is rejected
                    // here.
                    this._ResidenceProvinceColumn.MaxLength = 2;
                }
                
                // _ResidenceZIPCodeColumn
                if ((this._ResidenceZIPCodeColumn != null)) {
                    this._ResidenceZIPCodeColumn.AllowDBNull = true;
                    this._ResidenceZIPCodeColumn.Caption = "Cap";
                    this._ResidenceZIPCodeColumn.DefaultValue = ((object)(null));
                    // Five characters: a 5-digit postcode fits, and a 6-character one throws on
                    // assignment.
                    this._ResidenceZIPCodeColumn.MaxLength = 5;
                }
                
                // _ResidenceAddressColumn
                if ((this._ResidenceAddressColumn != null)) {
                    this._ResidenceAddressColumn.AllowDBNull = true;
                    this._ResidenceAddressColumn.Caption = "Indirizzo";
                    this._ResidenceAddressColumn.DefaultValue = ((object)(null));
                    // 35 characters, much less than the 255 allowed for Address.
                    this._ResidenceAddressColumn.MaxLength = 35;
                }
                
                // _BLPeriodicityColumn
                if ((this._BLPeriodicityColumn != null)) {
                    this._BLPeriodicityColumn.AllowDBNull = true;
                    this._BLPeriodicityColumn.Caption = "Periodicità di presentazione";
                    // Defaults to the integer value of BLPeriodicity.NonDefinito; the other
                    // BL-prefixed columns are dates with no default.
                    this._BLPeriodicityColumn.DefaultValue = ((object)(System.Convert.ToInt32(BLPeriodicity.NonDefinito)));
                }
                
                // _JuridicalNatureColumn
                if ((this._JuridicalNatureColumn != null)) {
                    this._JuridicalNatureColumn.AllowDBNull = true;
                    this._JuridicalNatureColumn.Caption = "Natura giuridica";
                    this._JuridicalNatureColumn.DefaultValue = ((object)(null));
                    this._JuridicalNatureColumn.MaxLength = 2;
                }
                
                // _C3LastGenerationDateColumn
                if ((this._C3LastGenerationDateColumn != null)) {
                    this._C3LastGenerationDateColumn.AllowDBNull = true;
                    this._C3LastGenerationDateColumn.Caption = "Data ultima generazione Com. 3000 euro";
                    this._C3LastGenerationDateColumn.DefaultValue = ((object)(null));
                }
                
                // _FiscalCodeColumn
                if ((this._FiscalCodeColumn != null)) {
                    this._FiscalCodeColumn.AllowDBNull = true;
                    this._FiscalCodeColumn.Caption = "Cod. fiscale";
                    this._FiscalCodeColumn.DefaultValue = ((object)(null));
                    this._FiscalCodeColumn.MaxLength = 20;
                }
                
                // _Ateco2007CodeColumn
                if ((this._Ateco2007CodeColumn != null)) {
                    this._Ateco2007CodeColumn.AllowDBNull = true;
                    this._Ateco2007CodeColumn.Caption = "ATECO 2007";
                    this._Ateco2007CodeColumn.DefaultValue = ((object)(null));
                    // Six characters; the Ateco2007_Ateco2007Description column is configured
                    // without a limit.
                    this._Ateco2007CodeColumn.MaxLength = 6;
                }
                
                // _BLLastImportDateColumn
                if ((this._BLLastImportDateColumn != null)) {
                    this._BLLastImportDateColumn.AllowDBNull = true;
                    this._BLLastImportDateColumn.Caption = "Import mov. fino al";
                    this._BLLastImportDateColumn.DefaultValue = ((object)(null));
                }
                
                // _LastImportDateColumn
                if ((this._LastImportDateColumn != null)) {
                    this._LastImportDateColumn.AllowDBNull = true;
                    this._LastImportDateColumn.Caption = "Data ultimo import";
                    this._LastImportDateColumn.DefaultValue = ((object)(null));
                }
                
                // _ProcStartDateColumn
                if ((this._ProcStartDateColumn != null)) {
                    this._ProcStartDateColumn.AllowDBNull = true;
                    this._ProcStartDateColumn.Caption = "Data inizio procedura";
                    this._ProcStartDateColumn.DefaultValue = ((object)(null));
                }
                
                // _ProcEndDateColumn
                if ((this._ProcEndDateColumn != null)) {
                    this._ProcEndDateColumn.AllowDBNull = true;
                    this._ProcEndDateColumn.Caption = "Data fine procedura";
                    this._ProcEndDateColumn.DefaultValue = ((object)(null));
                }
                
                // _SubscriberCompanyNameColumn
                if ((this._SubscriberCompanyNameColumn != null)) {
                    this._SubscriberCompanyNameColumn.AllowDBNull = true;
                    this._SubscriberCompanyNameColumn.Caption = "Denominazione";
                    this._SubscriberCompanyNameColumn.DefaultValue = ((object)(null));
                    this._SubscriberCompanyNameColumn.MaxLength = 80;
                }
                
                // _SubscriberBirthCityColumn
                if ((this._SubscriberBirthCityColumn != null)) {
                    this._SubscriberBirthCityColumn.AllowDBNull = true;
                    this._SubscriberBirthCityColumn.Caption = "Comune";
                    this._SubscriberBirthCityColumn.DefaultValue = ((object)(null));
                    this._SubscriberBirthCityColumn.MaxLength = 40;
                }
                
                // _SubscriberBirthDateColumn
                if ((this._SubscriberBirthDateColumn != null)) {
                    this._SubscriberBirthDateColumn.AllowDBNull = true;
                    this._SubscriberBirthDateColumn.Caption = "Data di nascita";
                    this._SubscriberBirthDateColumn.DefaultValue = ((object)(null));
                }
                
                // _SubscriberBirthSexColumn
                if ((this._SubscriberBirthSexColumn != null)) {
                    this._SubscriberBirthSexColumn.AllowDBNull = true;
                    this._SubscriberBirthSexColumn.Caption = "Sesso";
                    // The second sex column defaults to the same BirthSex member as BirthSex,
                    // converted to int.
                    this._SubscriberBirthSexColumn.DefaultValue = ((object)(System.Convert.ToInt32(BirthSex.Maschile)));
                }
                
                // _SubscriberFamilyNameColumn
                if ((this._SubscriberFamilyNameColumn != null)) {
                    this._SubscriberFamilyNameColumn.AllowDBNull = true;
                    this._SubscriberFamilyNameColumn.Caption = "Cognome";
                    this._SubscriberFamilyNameColumn.DefaultValue = ((object)(null));
                    // 24 characters, six fewer than FamilyName: a 27-character surname fits
                    // FamilyName but is rejected here.
                    this._SubscriberFamilyNameColumn.MaxLength = 24;
                }
                
                // _SubscriberFirstNameColumn
                if ((this._SubscriberFirstNameColumn != null)) {
                    this._SubscriberFirstNameColumn.AllowDBNull = true;
                    this._SubscriberFirstNameColumn.Caption = "Nome";
                    this._SubscriberFirstNameColumn.DefaultValue = ((object)(null));
                    // 20 characters, ten fewer than FirstName.
                    this._SubscriberFirstNameColumn.MaxLength = 20;
                }
                
                // _SubscriberFiscalCodeColumn
                if ((this._SubscriberFiscalCodeColumn != null)) {
                    this._SubscriberFiscalCodeColumn.AllowDBNull = true;
                    this._SubscriberFiscalCodeColumn.Caption = "Codice fiscale";
                    this._SubscriberFiscalCodeColumn.DefaultValue = ((object)(null));
                    // 16 characters, four fewer than FiscalCode.
                    this._SubscriberFiscalCodeColumn.MaxLength = 16;
                }
                
                // _SubscriberPhoneNumberColumn
                if ((this._SubscriberPhoneNumberColumn != null)) {
                    this._SubscriberPhoneNumberColumn.AllowDBNull = true;
                    this._SubscriberPhoneNumberColumn.Caption = "Telefono";
                    this._SubscriberPhoneNumberColumn.DefaultValue = ((object)(null));
                    // 12 characters: a 13-character number accepted by PhoneNumber throws here.
                    this._SubscriberPhoneNumberColumn.MaxLength = 12;
                }
                
                // _SubscriberBirthProvinceColumn
                if ((this._SubscriberBirthProvinceColumn != null)) {
                    this._SubscriberBirthProvinceColumn.AllowDBNull = true;
                    this._SubscriberBirthProvinceColumn.Caption = "Provincia";
                    this._SubscriberBirthProvinceColumn.DefaultValue = ((object)(null));
                    this._SubscriberBirthProvinceColumn.MaxLength = 2;
                }
                
                // _C3LastPrintDateColumn
                if ((this._C3LastPrintDateColumn != null)) {
                    this._C3LastPrintDateColumn.AllowDBNull = true;
                    this._C3LastPrintDateColumn.Caption = "Data ultima stampa modello";
                    // Same caption text as BLLastPrintDate, so the two columns are told apart by
                    // name, not by caption.
                    this._C3LastPrintDateColumn.DefaultValue = ((object)(null));
                }
                
                // _VATLastImportDateColumn
                if ((this._VATLastImportDateColumn != null)) {
                    this._VATLastImportDateColumn.AllowDBNull = true;
                    this._VATLastImportDateColumn.Caption = "Import liq. fino al";
                    this._VATLastImportDateColumn.DefaultValue = ((object)(null));
                }
                
                // _ParentCompanyVATRegNoColumn
                if ((this._ParentCompanyVATRegNoColumn != null)) {
                    this._ParentCompanyVATRegNoColumn.AllowDBNull = true;
                    this._ParentCompanyVATRegNoColumn.Caption = "Partita IVA soc. capogruppo";
                    this._ParentCompanyVATRegNoColumn.DefaultValue = ((object)(null));
                    // 11 characters, against 20 for VATRegNo.
                    this._ParentCompanyVATRegNoColumn.MaxLength = 11;
                }
                
                // _RegistrantCompanyFiscalCodeColumn
                if ((this._RegistrantCompanyFiscalCodeColumn != null)) {
                    this._RegistrantCompanyFiscalCodeColumn.AllowDBNull = true;
                    this._RegistrantCompanyFiscalCodeColumn.Caption = "Codice fiscale società dichiarante";
                    this._RegistrantCompanyFiscalCodeColumn.DefaultValue = ((object)(null));
                    this._RegistrantCompanyFiscalCodeColumn.MaxLength = 11;
                }
                
                // _VATDataLastImportDateColumn
                if ((this._VATDataLastImportDateColumn != null)) {
                    this._VATDataLastImportDateColumn.AllowDBNull = true;
                    this._VATDataLastImportDateColumn.Caption = "Import Dati Fatture fino al";
                    this._VATDataLastImportDateColumn.DefaultValue = ((object)(null));
                }
                
                // _CompanyGroup_CompanyGroupNameColumn
                if ((this._CompanyGroup_CompanyGroupNameColumn != null)) {
                    this._CompanyGroup_CompanyGroupNameColumn.AllowDBNull = true;
                    // The five underscore-named columns get only nullability and a caption: with
                    // no DefaultValue set they keep the ADO.NET default of DBNull, and with no
                    // MaxLength they accept strings of any length.
                    this._CompanyGroup_CompanyGroupNameColumn.Caption = "Descrizione";
                }
                
                // _AccountsChartModel_CompanyGroupCodeColumn
                if ((this._AccountsChartModel_CompanyGroupCodeColumn != null)) {
                    this._AccountsChartModel_CompanyGroupCodeColumn.AllowDBNull = true;
                    this._AccountsChartModel_CompanyGroupCodeColumn.Caption = "Gruppo di aziende";
                }
                
                // _AccountsChartModel_ModelNameColumn
                if ((this._AccountsChartModel_ModelNameColumn != null)) {
                    this._AccountsChartModel_ModelNameColumn.AllowDBNull = true;
                    this._AccountsChartModel_ModelNameColumn.Caption = "Descrizione modello";
                }
                
                // _Position_PositionNameColumn
                if ((this._Position_PositionNameColumn != null)) {
                    this._Position_PositionNameColumn.AllowDBNull = true;
                    this._Position_PositionNameColumn.Caption = "Descrizione carica";
                }
                
                // _Ateco2007_Ateco2007DescriptionColumn
                if ((this._Ateco2007_Ateco2007DescriptionColumn != null)) {
                    this._Ateco2007_Ateco2007DescriptionColumn.AllowDBNull = true;
                    this._Ateco2007_Ateco2007DescriptionColumn.Caption = "Descrizione Ateco 2007";
                }
                
                // _VersionColumn
                if ((this._VersionColumn != null)) {
                    this._VersionColumn.AllowDBNull = true;
                    // Version is configured after the underscore-named columns and gets no caption
                    // text; that position has no effect, because each block touches only its own
                    // column.
                    this._VersionColumn.Caption = null;
                    this._VersionColumn.DefaultValue = ((object)(null));
                }
            }
            
            /// <summary>
            /// Adds no columns; InitClass still calls it before AddBoundColumns, so any column
            /// added here would come ahead of the bound ones in the collection.
            /// </summary>
            public override void AddUnboundColumns() {
            }
            
            /// <summary>
            /// Creates every stored column with a null expression and MappingType.Element, so each
            /// is a plain value column written as a child element in XML, stores it in its field,
            /// then adds it. Columns.Add throws DuplicateNameException when a column with the same
            /// name is already present, so this can run only once per table. The order here sets
            /// the order of the collection and of the XML elements.
            /// </summary>
            public override void AddBoundColumns() {
                // Assigning the field before adding means the field and the collection share one
                // column object, so the property returns the column that is actually in the table.
                this._CompanyCodeColumn = new System.Data.DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._CompanyCodeColumn);
                this._CompanyNameColumn = new System.Data.DataColumn("CompanyName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._CompanyNameColumn);
                this._ISOCodeColumn = new System.Data.DataColumn("ISOCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._ISOCodeColumn);
                this._MadeDateColumn = new System.Data.DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this._MadeDateColumn);
                // The user columns are int, not string, which is why ConfigureColumns sets no
                // MaxLength on them.
                this._MadeUserColumn = new System.Data.DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this._MadeUserColumn);
                this._ModelCodeColumn = new System.Data.DataColumn("ModelCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._ModelCodeColumn);
                this._CompanyGroupCodeColumn = new System.Data.DataColumn("CompanyGroupCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._CompanyGroupCodeColumn);
                this._ProvinceColumn = new System.Data.DataColumn("Province", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._ProvinceColumn);
                this._SourceApplNameColumn = new System.Data.DataColumn("SourceApplName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._SourceApplNameColumn);
                this._SourceCompanyCodeColumn = new System.Data.DataColumn("SourceCompanyCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._SourceCompanyCodeColumn);
                this._UpdateUserColumn = new System.Data.DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this._UpdateUserColumn);
                this._UpdateDateColumn = new System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this._UpdateDateColumn);
                this._VATRegNoColumn = new System.Data.DataColumn("VATRegNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._VATRegNoColumn);
                // VATYear is an int, so key values are compared as integers, not as text.
                this._VATYearColumn = new System.Data.DataColumn("VATYear", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this._VATYearColumn);
                this._ZIPCodeColumn = new System.Data.DataColumn("ZIPCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._ZIPCodeColumn);
                this._BirthCityCodeColumn = new System.Data.DataColumn("BirthCityCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._BirthCityCodeColumn);
                this._BirthISOCodeColumn = new System.Data.DataColumn("BirthISOCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._BirthISOCodeColumn);
                this._BirthZIPCodeColumn = new System.Data.DataColumn("BirthZIPCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._BirthZIPCodeColumn);
                this._BirthProvinceColumn = new System.Data.DataColumn("BirthProvince", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._BirthProvinceColumn);
                // Declared as bool, while ConfigureColumns assigns its default from the framework
                // boolean type.
                this._PhysicalPersonColumn = new System.Data.DataColumn("PhysicalPerson", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this._PhysicalPersonColumn);
                this._FamilyNameColumn = new System.Data.DataColumn("FamilyName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._FamilyNameColumn);
                this._FirstNameColumn = new System.Data.DataColumn("FirstName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._FirstNameColumn);
                this._LargeDistributionColumn = new System.Data.DataColumn("LargeDistribution", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this._LargeDistributionColumn);
                this._ObligatedSubjectFiscalCodeColumn = new System.Data.DataColumn("ObligatedSubjectFiscalCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._ObligatedSubjectFiscalCodeColumn);
                this._ReservedColumn = new System.Data.DataColumn("Reserved", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._ReservedColumn);
                // Enum-backed values are stored as int, which is why ConfigureColumns converts its
                // enum defaults with Convert.ToInt32.
                this._BirthSexColumn = new System.Data.DataColumn("BirthSex", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this._BirthSexColumn);
                this._SourceApplTypeColumn = new System.Data.DataColumn("SourceApplType", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this._SourceApplTypeColumn);
                this._SourceIdColumn = new System.Data.DataColumn("SourceId", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this._SourceIdColumn);
                this._VATSettlementTypeColumn = new System.Data.DataColumn("VATSettlementType", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this._VATSettlementTypeColumn);
                this._BirthDateColumn = new System.Data.DataColumn("BirthDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this._BirthDateColumn);
                this._PhoneNumberColumn = new System.Data.DataColumn("PhoneNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._PhoneNumberColumn);
                this._FaxNumberColumn = new System.Data.DataColumn("FaxNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._FaxNumberColumn);
                this._ForeignStateISOCodeColumn = new System.Data.DataColumn("ForeignStateISOCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._ForeignStateISOCodeColumn);
                this._PositionCodeColumn = new System.Data.DataColumn("PositionCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._PositionCodeColumn);
                this._AddressColumn = new System.Data.DataColumn("Address", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._AddressColumn);
                this._BirthCityColumn = new System.Data.DataColumn("BirthCity", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._BirthCityColumn);
                this._CityColumn = new System.Data.DataColumn("City", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._CityColumn);
                this._EMailColumn = new System.Data.DataColumn("EMail", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._EMailColumn);
                this._BLLastPrintDateColumn = new System.Data.DataColumn("BLLastPrintDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this._BLLastPrintDateColumn);
                this._BLLastGenerationDateColumn = new System.Data.DataColumn("BLLastGenerationDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this._BLLastGenerationDateColumn);
                this._RegistrantFiscalCodeColumn = new System.Data.DataColumn("RegistrantFiscalCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._RegistrantFiscalCodeColumn);
                this._ForeignStateVATRegNoColumn = new System.Data.DataColumn("ForeignStateVATRegNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._ForeignStateVATRegNoColumn);
                this._ResidenceCityColumn = new System.Data.DataColumn("ResidenceCity", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._ResidenceCityColumn);
                this._ResidenceProvinceColumn = new System.Data.DataColumn("ResidenceProvince", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._ResidenceProvinceColumn);
                this._ResidenceZIPCodeColumn = new System.Data.DataColumn("ResidenceZIPCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._ResidenceZIPCodeColumn);
                this._ResidenceAddressColumn = new System.Data.DataColumn("ResidenceAddress", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._ResidenceAddressColumn);
                this._BLPeriodicityColumn = new System.Data.DataColumn("BLPeriodicity", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this._BLPeriodicityColumn);
                this._JuridicalNatureColumn = new System.Data.DataColumn("JuridicalNature", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._JuridicalNatureColumn);
                this._C3LastGenerationDateColumn = new System.Data.DataColumn("C3LastGenerationDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this._C3LastGenerationDateColumn);
                this._FiscalCodeColumn = new System.Data.DataColumn("FiscalCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._FiscalCodeColumn);
                this._Ateco2007CodeColumn = new System.Data.DataColumn("Ateco2007Code", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._Ateco2007CodeColumn);
                this._BLLastImportDateColumn = new System.Data.DataColumn("BLLastImportDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this._BLLastImportDateColumn);
                this._LastImportDateColumn = new System.Data.DataColumn("LastImportDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this._LastImportDateColumn);
                this._ProcStartDateColumn = new System.Data.DataColumn("ProcStartDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this._ProcStartDateColumn);
                this._ProcEndDateColumn = new System.Data.DataColumn("ProcEndDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this._ProcEndDateColumn);
                this._SubscriberCompanyNameColumn = new System.Data.DataColumn("SubscriberCompanyName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._SubscriberCompanyNameColumn);
                this._SubscriberBirthCityColumn = new System.Data.DataColumn("SubscriberBirthCity", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._SubscriberBirthCityColumn);
                this._SubscriberBirthDateColumn = new System.Data.DataColumn("SubscriberBirthDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this._SubscriberBirthDateColumn);
                this._SubscriberBirthSexColumn = new System.Data.DataColumn("SubscriberBirthSex", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this._SubscriberBirthSexColumn);
                this._SubscriberFamilyNameColumn = new System.Data.DataColumn("SubscriberFamilyName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._SubscriberFamilyNameColumn);
                this._SubscriberFirstNameColumn = new System.Data.DataColumn("SubscriberFirstName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._SubscriberFirstNameColumn);
                this._SubscriberFiscalCodeColumn = new System.Data.DataColumn("SubscriberFiscalCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._SubscriberFiscalCodeColumn);
                this._SubscriberPhoneNumberColumn = new System.Data.DataColumn("SubscriberPhoneNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._SubscriberPhoneNumberColumn);
                this._SubscriberBirthProvinceColumn = new System.Data.DataColumn("SubscriberBirthProvince", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._SubscriberBirthProvinceColumn);
                this._C3LastPrintDateColumn = new System.Data.DataColumn("C3LastPrintDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this._C3LastPrintDateColumn);
                this._VATLastImportDateColumn = new System.Data.DataColumn("VATLastImportDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this._VATLastImportDateColumn);
                this._ParentCompanyVATRegNoColumn = new System.Data.DataColumn("ParentCompanyVATRegNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._ParentCompanyVATRegNoColumn);
                this._RegistrantCompanyFiscalCodeColumn = new System.Data.DataColumn("RegistrantCompanyFiscalCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._RegistrantCompanyFiscalCodeColumn);
                this._VATDataLastImportDateColumn = new System.Data.DataColumn("VATDataLastImportDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this._VATDataLastImportDateColumn);
                // The only byte[] column; ADO.NET writes binary columns to XML as base64 text.
                this._VersionColumn = new System.Data.DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
                base.Columns.Add(this._VersionColumn);
                // The five underscore-named columns are declared as plain strings like the others;
                // nothing in this class fills them from another table.
                this._CompanyGroup_CompanyGroupNameColumn = new System.Data.DataColumn("CompanyGroup_CompanyGroupName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._CompanyGroup_CompanyGroupNameColumn);
                this._AccountsChartModel_CompanyGroupCodeColumn = new System.Data.DataColumn("AccountsChartModel_CompanyGroupCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._AccountsChartModel_CompanyGroupCodeColumn);
                this._AccountsChartModel_ModelNameColumn = new System.Data.DataColumn("AccountsChartModel_ModelName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._AccountsChartModel_ModelNameColumn);
                this._Position_PositionNameColumn = new System.Data.DataColumn("Position_PositionName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._Position_PositionNameColumn);
                this._Ateco2007_Ateco2007DescriptionColumn = new System.Data.DataColumn("Ateco2007_Ateco2007Description", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this._Ateco2007_Ateco2007DescriptionColumn);
            }
            
            /// <summary>
            /// XmlSerializer calls this through the XmlSchemaProvider attribute. It adds the
            /// dataset's schema to the given set and returns a complex type that describes the
            /// table element as an inline schema followed by a diffgram, with two fixed attributes.
            /// A new CompanyDataSet is created on every call only to obtain that schema and its
            /// namespace.
            /// </summary>
            public static XmlSchemaComplexType GetCompanyDataTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType ct = new XmlSchemaComplexType();
                // Holds the two wildcard particles in order, so the schema part has to come before
                // the diffgram part.
                XmlSchemaSequence seq = new XmlSchemaSequence();

                CompanyDataSet ds = new CompanyDataSet();
                // Adds the dataset's schema to the serializer's schema set, alongside the type
                // returned here.
                xs.Add(ds.GetAlrilixSchemaSerializable());

                // First wildcard: any element from the XML Schema namespace, zero or more times,
                // since a MaxOccurs of decimal.MaxValue is written as unbounded. Lax processing
                // validates such elements only where a declaration is found.
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                seq.Items.Add(any1);

                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // Second wildcard: one element from the diffgram namespace; MinOccurs 1 makes it
                // required, and MaxOccurs stays at its default of 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                seq.Items.Add(any2);

                // Fixed attribute whose only allowed value is the dataset's namespace.
                XmlSchemaAttribute attribute = new XmlSchemaAttribute();
                attribute.Name = "namespace";
                attribute.FixedValue = ds.Namespace;
                ct.Attributes.Add(attribute);

                // Fixed attribute whose only allowed value is "Company", the table name the
                // parameterless constructor passes to the base.
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "Company";
                ct.Attributes.Add(attribute2);

                // The sequence becomes the type's content; the attributes were added to the type
                // directly, so they sit outside the sequence.
                ct.Particle = seq;

                return ct;
            }
            
            /// <summary>
            /// Creates a detached row through NewRow, which ADO.NET builds via NewRowFromBuilder,
            /// so the cast to CompanyRow holds; the row receives the column defaults but is not in
            /// Rows until AddCompanyRow is called.
            /// </summary>
            public CompanyRow NewCompanyRow() {
                return ((CompanyRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Rows the table creates through NewRow are built here, which is what makes the
            /// CompanyRow casts in the indexer and in the event methods valid.
            /// </summary>
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new CompanyRow(builder);
            }
            
            /// <summary>
            /// Adds the row to Rows; ADO.NET throws if the row already belongs to this or another
            /// table, and a row whose key duplicates an existing one fails when constraints are
            /// enforced.
            /// </summary>
            public void AddCompanyRow(CompanyRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Removes the row from Rows outright instead of marking it deleted, so, unlike Delete,
            /// it leaves no deleted row behind for change tracking to report.
            /// </summary>
            public void RemoveCompanyRow(CompanyRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Calls the base first, so the ordinary RowChanging event fires before the typed one;
            /// the typed event creates its arguments only when a handler is subscribed.
            /// </summary>
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CompanyRowChanging != null)) {
                    // An exception thrown by a typed handler propagates out of this method, just
                    // as one from a base handler would.
                    this.CompanyRowChanging(this, new CompanyRowChangeEventArgs(((CompanyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base first, then the typed RowChanged event with the row cast to CompanyRow.
            /// </summary>
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CompanyRowChanged != null)) {
                    this.CompanyRowChanged(this, new CompanyRowChangeEventArgs(((CompanyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for deletions: first the base RowDeleting event, then CompanyRowDeleting
            /// with the row that is about to be deleted.
            /// </summary>
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CompanyRowDeleting != null)) {
                    this.CompanyRowDeleting(this, new CompanyRowChangeEventArgs(((CompanyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleted first, then CompanyRowDeleted; the row passed on is already in the
            /// deleted state.
            /// </summary>
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CompanyRowDeleted != null)) {
                    this.CompanyRowDeleted(this, new CompanyRowChangeEventArgs(((CompanyRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// The framework base raises its own notification first; the typed event then receives
            /// the same arguments cast to CompanyColumnChangeEventArgs. That cast throws
            /// InvalidCastException for arguments of another type, but only when a handler is
            /// attached, since it sits inside the null check.
            /// </summary>
            protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
                base.FireColumnChanging(e);
                if ((this.CompanyColumnChanging != null)) {
                    this.CompanyColumnChanging(this, ((CompanyColumnChangeEventArgs)(e)));
                }
            }

            /// <summary>
            /// Mirror of FireColumnChanging for the completed change, with the same rule for the
            /// cast.
            /// </summary>
            protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
                base.FireColumnChanged(e);
                if ((this.CompanyColumnChanged != null)) {
                    this.CompanyColumnChanged(this, ((CompanyColumnChangeEventArgs)(e)));
                }
            }
        }
}
