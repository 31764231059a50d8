/*
 * Gives typed get and set access to the columns of one row in an SPFileRowsBL1DataTable, so
 * callers work with strings, AlrilixInt, AlrilixDate, AlrilixDateTime, AlrilixDecimal,
 * AlrilixBool, byte arrays and nullable enums instead of raw objects. The constructor caches the
 * owning table once, and every property reaches its column through that cached table's column
 * properties. Each getter first asks the row whether its column is null and returns an empty value
 * for that type if so; otherwise it casts the stored object, or passes it through EnumManager for
 * enum columns. Each setter writes the given value straight into the row's indexer with no checks
 * of its own.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Enums;
    using BelriVel.Framework.BaseTypes;

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [Serializable()]
    public class SPFileRowsBL1Row : AlrilixDataRow {
        /// <summary>
        /// Owning table with its typed column properties. It is set once in the constructor and
        /// returned by SPFileRowsBL1Table, which every property below uses to find the column it
        /// reads or writes.
        /// </summary>
        private SPFileRowsBL1DataTable _parentTable;
        
        /// <summary>
        ///Creates A DataRow with the constructor disabled.
        ///</summary>
        protected internal SPFileRowsBL1Row(DataRowBuilder rb) : 
                base(rb) {
            // The cast is done once here so that the accessors need not repeat it. If the row's
            // Table is not an SPFileRowsBL1DataTable, the cast throws InvalidCastException and the
            // row is never built. A DataRowBuilder can only come from a DataTable, so rows of this
            // type are made by their table and not constructed freely by callers.
            this._parentTable = ((SPFileRowsBL1DataTable)(this.Table));
        }

        /// <summary>
        ///Gets the strongly named SPFileRowsBL1 parent DataTable for this Row.
        ///</summary>
        public virtual SPFileRowsBL1DataTable SPFileRowsBL1Table {
            get {
                // Returns the cached reference rather than casting Table again. The property is
                // virtual and every accessor goes through it, so a subclass that overrides it
                // changes which column objects all reads and writes use.
                return this._parentTable;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the SupplyProgr field.
        ///</summary>
        public AlrilixInt SupplyProgr {
            get {
                // The null test must come before the cast. An explicit cast from object only
                // succeeds when the column holds an actual AlrilixInt, so reading a null column
                // without this check would throw instead of returning a value.
                if (this.IsNull(this.SPFileRowsBL1Table.SupplyProgrColumn)) {
                    // A null column is reported as the AlrilixInt.Null member, not as a C# null.
                    // Callers test for that member before they use the number.
                    return (AlrilixInt.Null);
                }
                else {
                    // An explicit cast from object does not run conversion operators. If the
                    // column holds a boxed int or any type other than AlrilixInt, this line throws
                    // InvalidCastException rather than converting the value.
                    return ((AlrilixInt)(this[this.SPFileRowsBL1Table.SupplyProgrColumn]));
                }
            }
            set {
                // Writes the value through the row indexer exactly as passed. This setter does no
                // range, sign or null check, so any validation is left to the column definition
                // and the indexer.
                this[this.SPFileRowsBL1Table.SupplyProgrColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the SupplyRowProgr field.
        ///</summary>
        public AlrilixInt SupplyRowProgr {
            get {
                // Follows the same null-then-cast steps as SupplyProgr. The two integers are
                // separate columns, and nothing in this class ties one to the other or checks that
                // they agree.
                if (this.IsNull(this.SPFileRowsBL1Table.SupplyRowProgrColumn)) {
                    return (AlrilixInt.Null);
                }
                else {
                    // Only an AlrilixInt in the column passes this cast; any other stored type
                    // throws here.
                    return ((AlrilixInt)(this[this.SPFileRowsBL1Table.SupplyRowProgrColumn]));
                }
            }
            set {
                // Setting this column leaves SupplyProgr untouched. Keeping the pair consistent is
                // up to the caller.
                this[this.SPFileRowsBL1Table.SupplyRowProgrColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the BirthCity field.
        ///</summary>
        public string BirthCity {
            get {
                // A null column reads as a C# null. An empty string stored in the column is
                // returned as an empty string, so the two cases stay distinct for callers.
                if (this.IsNull(this.SPFileRowsBL1Table.BirthCityColumn)) {
                    return null;
                }
                else {
                    // The direct cast requires a string in the column. Other stored types throw
                    // InvalidCastException instead of being turned into text.
                    return ((string)(this[this.SPFileRowsBL1Table.BirthCityColumn]));
                }
            }
            set {
                // The string is stored without trimming, length checks or case changes.
                this[this.SPFileRowsBL1Table.BirthCityColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the BirthDate field.
        ///</summary>
        public AlrilixDate BirthDate {
            get {
                // Date columns use AlrilixDate, while MadeDate and UpdateDate use AlrilixDateTime.
                // Each cast accepts only its own type, so a value must be stored with the type its
                // property expects.
                if (this.IsNull(this.SPFileRowsBL1Table.BirthDateColumn)) {
                    return (AlrilixDate.Null);
                }
                else {
                    // Reading a column that holds an AlrilixDateTime, or a plain DateTime, through
                    // this property throws InvalidCastException.
                    return ((AlrilixDate)(this[this.SPFileRowsBL1Table.BirthDateColumn]));
                }
            }
            set {
                // Passing AlrilixDate.Null hands that member to the indexer like any other value.
                // Whether it is kept as a null column depends on the indexer and the column.
                this[this.SPFileRowsBL1Table.BirthDateColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the BirthProvince field.
        ///</summary>
        public string BirthProvince {
            get {
                // Null reads as a C# null, in the same way as the other string columns in this
                // row.
                if (this.IsNull(this.SPFileRowsBL1Table.BirthProvinceColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.BirthProvinceColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.BirthProvinceColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the CompanyName field.
        ///</summary>
        public string CompanyName {
            get {
                // CompanyName and the FirstName and FamilyName pair are separate columns. This
                // class neither derives one from the others nor requires any of them to be filled.
                if (this.IsNull(this.SPFileRowsBL1Table.CompanyNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.CompanyNameColumn]));
                }
            }
            set {
                // Writing a company name does not clear FirstName or FamilyName. Callers that want
                // only one kind of name filled must clear the others themselves.
                this[this.SPFileRowsBL1Table.CompanyNameColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the FamilyName field.
        ///</summary>
        public string FamilyName {
            get {
                // Like every string getter here, this returns null for a null column and otherwise
                // the stored string unchanged.
                if (this.IsNull(this.SPFileRowsBL1Table.FamilyNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.FamilyNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.FamilyNameColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the FirstName field.
        ///</summary>
        public string FirstName {
            get {
                // FirstName is read on its own; this class never joins it with FamilyName.
                if (this.IsNull(this.SPFileRowsBL1Table.FirstNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.FirstNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.FirstNameColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the ForeignStateCode field.
        ///</summary>
        public string ForeignStateCode {
            get {
                // The code is returned exactly as stored. Its format and length are not checked
                // here.
                if (this.IsNull(this.SPFileRowsBL1Table.ForeignStateCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.ForeignStateCodeColumn]));
                }
            }
            set {
                // Any string, including one of unexpected length, is written as given.
                this[this.SPFileRowsBL1Table.ForeignStateCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the LegalAddress field.
        ///</summary>
        public string LegalAddress {
            get {
                // The legal address, city and state code are three independent columns. None is
                // filled in from another.
                if (this.IsNull(this.SPFileRowsBL1Table.LegalAddressColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.LegalAddressColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.LegalAddressColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the LegalCity field.
        ///</summary>
        public string LegalCity {
            get {
                // Null in the column comes back as a C# null, not as an empty string.
                if (this.IsNull(this.SPFileRowsBL1Table.LegalCityColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.LegalCityColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.LegalCityColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the LegalStateCode field.
        ///</summary>
        public string LegalStateCode {
            get {
                // Like ForeignStateCode, this value is passed through unchanged in both
                // directions.
                if (this.IsNull(this.SPFileRowsBL1Table.LegalStateCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.LegalStateCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.LegalStateCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the MadeDate field.
        ///</summary>
        public AlrilixDateTime MadeDate {
            get {
                // A null column yields the AlrilixDateTime.Null member. Callers compare against
                // that member to detect a missing timestamp.
                if (this.IsNull(this.SPFileRowsBL1Table.MadeDateColumn)) {
                    return (AlrilixDateTime.Null);
                }
                else {
                    // The column must hold an AlrilixDateTime. An AlrilixDate or a plain DateTime
                    // here fails the cast.
                    return ((AlrilixDateTime)(this[this.SPFileRowsBL1Table.MadeDateColumn]));
                }
            }
            set {
                // This row sets no timestamp itself. MadeDate holds only what a caller writes, and
                // nothing here stops it from being overwritten later.
                this[this.SPFileRowsBL1Table.MadeDateColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the MadeUser field.
        ///</summary>
        public AlrilixInt MadeUser {
            get {
                // A null column reads as AlrilixInt.Null, matching the other integer properties.
                if (this.IsNull(this.SPFileRowsBL1Table.MadeUserColumn)) {
                    return (AlrilixInt.Null);
                }
                else {
                    return ((AlrilixInt)(this[this.SPFileRowsBL1Table.MadeUserColumn]));
                }
            }
            set {
                // Like MadeDate, this value is only set by callers. Nothing in this class records
                // the current user.
                this[this.SPFileRowsBL1Table.MadeUserColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the UpdateDate field.
        ///</summary>
        public AlrilixDateTime UpdateDate {
            get {
                // UpdateDate uses the same AlrilixDateTime type and null member as MadeDate. No
                // ordering between the two values is enforced.
                if (this.IsNull(this.SPFileRowsBL1Table.UpdateDateColumn)) {
                    return (AlrilixDateTime.Null);
                }
                else {
                    return ((AlrilixDateTime)(this[this.SPFileRowsBL1Table.UpdateDateColumn]));
                }
            }
            set {
                // Writing UpdateDate leaves MadeDate and UpdateUser unchanged, because each column
                // is written on its own. Keeping them in step is left to the caller.
                this[this.SPFileRowsBL1Table.UpdateDateColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the UpdateUser field.
        ///</summary>
        public AlrilixInt UpdateUser {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.UpdateUserColumn)) {
                    return (AlrilixInt.Null);
                }
                else {
                    return ((AlrilixInt)(this[this.SPFileRowsBL1Table.UpdateUserColumn]));
                }
            }
            set {
                // Stores the given AlrilixInt as is, with no link to UpdateDate.
                this[this.SPFileRowsBL1Table.UpdateUserColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the VATCode field.
        ///</summary>
        public string VATCode {
            get {
                // A null column reads as a C# null. No format is checked on read.
                if (this.IsNull(this.SPFileRowsBL1Table.VATCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.VATCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.VATCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the CompanyCodeC field.
        ///</summary>
        public string CompanyCodeC {
            get {
                // CompanyCodeC and CompanyCodeS are parallel columns of the same type. Each
                // property maps to its own column, with no fallback from one to the other when it
                // is null.
                if (this.IsNull(this.SPFileRowsBL1Table.CompanyCodeCColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.CompanyCodeCColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.CompanyCodeCColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the CompanyCodeS field.
        ///</summary>
        public string CompanyCodeS {
            get {
                // Reads only the S column. A null here is returned as null even when CompanyCodeC
                // holds a value.
                if (this.IsNull(this.SPFileRowsBL1Table.CompanyCodeSColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.CompanyCodeSColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.CompanyCodeSColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the CustSupplCodeC field.
        ///</summary>
        public string CustSupplCodeC {
            get {
                // The C and S customer-or-supplier codes follow the same rule as the company
                // codes. Each is read from its own column with no fallback.
                if (this.IsNull(this.SPFileRowsBL1Table.CustSupplCodeCColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.CustSupplCodeCColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.CustSupplCodeCColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the CustSupplCodeS field.
        ///</summary>
        public string CustSupplCodeS {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.CustSupplCodeSColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.CustSupplCodeSColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.CustSupplCodeSColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the CustSupplTypeC field.
        ///</summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType? CustSupplTypeC {
            get {
                // Enum properties are nullable, so a null column becomes a C# null rather than a
                // default enum member. Callers check HasValue before they use the value.
                if (this.IsNull(this.SPFileRowsBL1Table.CustSupplTypeCColumn)) {
                    return null;
                }
                else {
                    // The raw column object is not cast straight to the enum. It is handed, with
                    // the nullable enum type, to EnumManager.GetEnumValueFromValue, and that
                    // method decides which member it maps to. The outer cast only gives the result
                    // its static type.
                    return ((BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType?)(EnumManager.GetEnumValueFromValue(this[this.SPFileRowsBL1Table.CustSupplTypeCColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType?))));
                }
            }
            set {
                // The setter does not call EnumManager. Boxing a nullable enum yields either the
                // boxed member or a null reference, and that object is what reaches the indexer.
                this[this.SPFileRowsBL1Table.CustSupplTypeCColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the CustSupplTypeS field.
        ///</summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType? CustSupplTypeS {
            get {
                // Same steps as CustSupplTypeC, but on the S column. The two enum columns are read
                // and written independently.
                if (this.IsNull(this.SPFileRowsBL1Table.CustSupplTypeSColumn)) {
                    return null;
                }
                else {
                    return ((BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType?)(EnumManager.GetEnumValueFromValue(this[this.SPFileRowsBL1Table.CustSupplTypeSColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType?))));
                }
            }
            set {
                // Writing the S value never changes CustSupplTypeC.
                this[this.SPFileRowsBL1Table.CustSupplTypeSColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the SourceApplTypeC field.
        ///</summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType? SourceApplTypeC {
            get {
                // A null column returns a C# null; only a present value is passed to EnumManager.
                if (this.IsNull(this.SPFileRowsBL1Table.SourceApplTypeCColumn)) {
                    return null;
                }
                else {
                    // As with the other enum columns, EnumManager turns the stored object into a
                    // SourceApplType member. The cast only fixes the type.
                    return ((BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?)(EnumManager.GetEnumValueFromValue(this[this.SPFileRowsBL1Table.SourceApplTypeCColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?))));
                }
            }
            set {
                // The boxed enum, or null, is stored directly with no conversion back to a raw
                // value.
                this[this.SPFileRowsBL1Table.SourceApplTypeCColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the SourceApplTypeS field.
        ///</summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType? SourceApplTypeS {
            get {
                // Mirrors SourceApplTypeC for the S column, with the same null handling.
                if (this.IsNull(this.SPFileRowsBL1Table.SourceApplTypeSColumn)) {
                    return null;
                }
                else {
                    return ((BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?)(EnumManager.GetEnumValueFromValue(this[this.SPFileRowsBL1Table.SourceApplTypeSColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?))));
                }
            }
            set {
                // Writes only the S column and leaves SourceApplTypeC as it was.
                this[this.SPFileRowsBL1Table.SourceApplTypeSColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the VATYearC field.
        ///</summary>
        public AlrilixInt VATYearC {
            get {
                // A null year reads as AlrilixInt.Null.
                if (this.IsNull(this.SPFileRowsBL1Table.VATYearCColumn)) {
                    return (AlrilixInt.Null);
                }
                else {
                    return ((AlrilixInt)(this[this.SPFileRowsBL1Table.VATYearCColumn]));
                }
            }
            set {
                // No range check is made on the year. Any AlrilixInt, including zero or a negative
                // value, is written unchanged.
                this[this.SPFileRowsBL1Table.VATYearCColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the VATYearS field.
        ///</summary>
        public AlrilixInt VATYearS {
            get {
                // VATYearS is read from its own column; it does not fall back to VATYearC when
                // null.
                if (this.IsNull(this.SPFileRowsBL1Table.VATYearSColumn)) {
                    return (AlrilixInt.Null);
                }
                else {
                    return ((AlrilixInt)(this[this.SPFileRowsBL1Table.VATYearSColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.VATYearSColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the TaxableAmountCR field.
        ///</summary>
        public AlrilixDecimal TaxableAmountCR {
            get {
                // On a null column this returns null cast to AlrilixDecimal, instead of a Null
                // member as the integer and date properties use. Callers check the result in
                // whatever way AlrilixDecimal allows, not by expecting the same member pattern.
                if (this.IsNull(this.SPFileRowsBL1Table.TaxableAmountCRColumn)) {
                    return ((AlrilixDecimal)(null));
                }
                else {
                    // The column must hold an AlrilixDecimal. A boxed decimal or double fails this
                    // explicit cast.
                    return ((AlrilixDecimal)(this[this.SPFileRowsBL1Table.TaxableAmountCRColumn]));
                }
            }
            set {
                // The amount is stored as given. No rounding, scale or sign rule is applied here.
                this[this.SPFileRowsBL1Table.TaxableAmountCRColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the VATAmountCR field.
        ///</summary>
        public AlrilixDecimal VATAmountCR {
            get {
                // Read in the same way as TaxableAmountCR. A null column gives null cast to
                // AlrilixDecimal.
                if (this.IsNull(this.SPFileRowsBL1Table.VATAmountCRColumn)) {
                    return ((AlrilixDecimal)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.SPFileRowsBL1Table.VATAmountCRColumn]));
                }
            }
            set {
                // No VAT is computed from the taxable amount. Both values are written separately,
                // so callers keep them consistent.
                this[this.SPFileRowsBL1Table.VATAmountCRColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the TaxableAmountDB field.
        ///</summary>
        public AlrilixDecimal TaxableAmountDB {
            get {
                // The DB amounts are separate columns from the CR amounts. This class does not
                // total or net one against the other.
                if (this.IsNull(this.SPFileRowsBL1Table.TaxableAmountDBColumn)) {
                    return ((AlrilixDecimal)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.SPFileRowsBL1Table.TaxableAmountDBColumn]));
                }
            }
            set {
                // Writing the DB taxable amount leaves TaxableAmountCR and the VAT amounts
                // unchanged.
                this[this.SPFileRowsBL1Table.TaxableAmountDBColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the VATAmountDB field.
        ///</summary>
        public AlrilixDecimal VATAmountDB {
            get {
                // Same null handling as the other three amount properties.
                if (this.IsNull(this.SPFileRowsBL1Table.VATAmountDBColumn)) {
                    return ((AlrilixDecimal)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.SPFileRowsBL1Table.VATAmountDBColumn]));
                }
            }
            set {
                // Stored without any check against TaxableAmountDB.
                this[this.SPFileRowsBL1Table.VATAmountDBColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Version field.
        ///</summary>
        public byte[] Version {
            get {
                // A null column reads as a null array reference, not as an empty array.
                if (this.IsNull(this.SPFileRowsBL1Table.VersionColumn)) {
                    return null;
                }
                else {
                    // The column must hold a byte array. Any other stored type throws
                    // InvalidCastException here.
                    return ((byte[])(this[this.SPFileRowsBL1Table.VersionColumn]));
                }
            }
            set {
                // The whole array is written in one assignment; this property gives no way to set
                // part of it.
                this[this.SPFileRowsBL1Table.VersionColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_Address field.
        ///</summary>
        public string Customer_Address {
            get {
                // The Customer_ properties hold a separate set of customer details beside the
                // unprefixed name and address columns above. Each one is read from its own column.
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_AddressColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_AddressColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_AddressColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_BirthCity field.
        ///</summary>
        public string Customer_BirthCity {
            get {
                // A null column reads as a C# null, like every string column in this row.
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_BirthCityColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_BirthCityColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_BirthCityColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_BirthDate field.
        ///</summary>
        public AlrilixDate Customer_BirthDate {
            get {
                // A null date reads as AlrilixDate.Null, the same member the unprefixed BirthDate
                // uses.
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_BirthDateColumn)) {
                    return (AlrilixDate.Null);
                }
                else {
                    return ((AlrilixDate)(this[this.SPFileRowsBL1Table.Customer_BirthDateColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_BirthDateColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_BirthISOCode field.
        ///</summary>
        public string Customer_BirthISOCode {
            get {
                // The ISO code is returned as stored. Its length and case are not checked here.
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_BirthISOCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_BirthISOCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_BirthISOCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_BirthProvince field.
        ///</summary>
        public string Customer_BirthProvince {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_BirthProvinceColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_BirthProvinceColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_BirthProvinceColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_C3SubjectType field.
        ///</summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType? Customer_C3SubjectType {
            get {
                // A null column yields a C# null. Otherwise EnumManager maps the stored object to
                // a C3SubjectType member.
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_C3SubjectTypeColumn)) {
                    return null;
                }
                else {
                    // Matching the raw value to a member is done inside EnumManager, as for the
                    // other enum columns in this row.
                    return ((BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType?)(EnumManager.GetEnumValueFromValue(this[this.SPFileRowsBL1Table.Customer_C3SubjectTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType?))));
                }
            }
            set {
                // Stores the boxed C3SubjectType or a null reference, with no conversion.
                this[this.SPFileRowsBL1Table.Customer_C3SubjectTypeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_City field.
        ///</summary>
        public string Customer_City {
            get {
                // Customer_City, Customer_FiscalAddressCity and the birth city are three separate
                // columns. None is filled in from another.
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_CityColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_CityColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_CityColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_CompanyName field.
        ///</summary>
        public string Customer_CompanyName {
            get {
                // Customer_CompanyName does not depend on Customer_PhysicalPerson here; both may
                // be filled, or neither.
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_CompanyNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_CompanyNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_CompanyNameColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_FamilyName field.
        ///</summary>
        public string Customer_FamilyName {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_FamilyNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_FamilyNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_FamilyNameColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_FirstName field.
        ///</summary>
        public string Customer_FirstName {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_FirstNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_FirstNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_FirstNameColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_FiscalAddress field.
        ///</summary>
        public string Customer_FiscalAddress {
            get {
                // The fiscal address columns stand apart from Customer_Address. A null here is not
                // replaced by the plain address.
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_FiscalAddressColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_FiscalAddressColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_FiscalAddressColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_FiscalAddressCity field.
        ///</summary>
        public string Customer_FiscalAddressCity {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_FiscalAddressCityColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_FiscalAddressCityColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_FiscalAddressCityColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_FiscalAddressISOCode field.
        ///</summary>
        public string Customer_FiscalAddressISOCode {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_FiscalAddressISOCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_FiscalAddressISOCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_FiscalAddressISOCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_ISOCode field.
        ///</summary>
        public string Customer_ISOCode {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_ISOCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_ISOCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_ISOCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_PhysicalPerson field.
        ///</summary>
        public AlrilixBool Customer_PhysicalPerson {
            get {
                // On a null column the getter does not default to false. It returns null cast to
                // AlrilixBool, so callers must handle the missing case themselves.
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_PhysicalPersonColumn)) {
                    return ((AlrilixBool)(null));
                }
                else {
                    // The column must hold an AlrilixBool. A plain boxed bool fails this explicit
                    // cast.
                    return ((AlrilixBool)(this[this.SPFileRowsBL1Table.Customer_PhysicalPersonColumn]));
                }
            }
            set {
                // The flag is stored as given. Nothing here clears the name or company fields to
                // match it.
                this[this.SPFileRowsBL1Table.Customer_PhysicalPersonColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_ResidenceISOCode field.
        ///</summary>
        public string Customer_ResidenceISOCode {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_ResidenceISOCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_ResidenceISOCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_ResidenceISOCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_DeputyFamilyName field.
        ///</summary>
        public string Customer_DeputyFamilyName {
            get {
                // The Deputy columns are a separate group of person fields inside the customer
                // block. They are read and written independently of the customer's own name and
                // birth details.
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_DeputyFamilyNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_DeputyFamilyNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_DeputyFamilyNameColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_DeputyFirstName field.
        ///</summary>
        public string Customer_DeputyFirstName {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_DeputyFirstNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_DeputyFirstNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_DeputyFirstNameColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_DeputyBirthDate field.
        ///</summary>
        public AlrilixDate Customer_DeputyBirthDate {
            get {
                // A missing deputy birth date reads as AlrilixDate.Null.
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_DeputyBirthDateColumn)) {
                    return (AlrilixDate.Null);
                }
                else {
                    return ((AlrilixDate)(this[this.SPFileRowsBL1Table.Customer_DeputyBirthDateColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_DeputyBirthDateColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_DeputyBirthCity field.
        ///</summary>
        public string Customer_DeputyBirthCity {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_DeputyBirthCityColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_DeputyBirthCityColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_DeputyBirthCityColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_DeputyBirthProvince field.
        ///</summary>
        public string Customer_DeputyBirthProvince {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_DeputyBirthProvinceColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_DeputyBirthProvinceColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_DeputyBirthProvinceColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_DeputyISOCode field.
        ///</summary>
        public string Customer_DeputyISOCode {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_DeputyISOCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_DeputyISOCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_DeputyISOCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_BLExclusion field.
        ///</summary>
        public AlrilixBool Customer_BLExclusion {
            get {
                // Same null handling as Customer_PhysicalPerson: a null column gives null cast to
                // AlrilixBool rather than false.
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_BLExclusionColumn)) {
                    return ((AlrilixBool)(null));
                }
                else {
                    return ((AlrilixBool)(this[this.SPFileRowsBL1Table.Customer_BLExclusionColumn]));
                }
            }
            set {
                // Setting this flag does not change any other column in the row.
                this[this.SPFileRowsBL1Table.Customer_BLExclusionColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_VATRegNo field.
        ///</summary>
        public string Customer_VATRegNo {
            get {
                // The registration number is returned as stored, with no format check.
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_VATRegNoColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_VATRegNoColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_VATRegNoColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_ForeignFiscalCode field.
        ///</summary>
        public string Customer_ForeignFiscalCode {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_ForeignFiscalCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_ForeignFiscalCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_ForeignFiscalCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Customer_FiscalCode field.
        ///</summary>
        public string Customer_FiscalCode {
            get {
                // Customer_FiscalCode and Customer_ForeignFiscalCode are separate columns. Neither
                // falls back to the other when null.
                if (this.IsNull(this.SPFileRowsBL1Table.Customer_FiscalCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Customer_FiscalCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Customer_FiscalCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_Address field.
        ///</summary>
        public string Supplier_Address {
            get {
                // The Supplier_ properties have the same names and types as the Customer_ ones.
                // Each is read from its own supplier column, and none shares storage with its
                // customer counterpart.
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_AddressColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_AddressColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_AddressColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_BirthCity field.
        ///</summary>
        public string Supplier_BirthCity {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_BirthCityColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_BirthCityColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_BirthCityColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_BirthDate field.
        ///</summary>
        public AlrilixDate Supplier_BirthDate {
            get {
                // A null supplier birth date reads as AlrilixDate.Null.
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_BirthDateColumn)) {
                    return (AlrilixDate.Null);
                }
                else {
                    return ((AlrilixDate)(this[this.SPFileRowsBL1Table.Supplier_BirthDateColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_BirthDateColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_BirthISOCode field.
        ///</summary>
        public string Supplier_BirthISOCode {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_BirthISOCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_BirthISOCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_BirthISOCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_BirthProvince field.
        ///</summary>
        public string Supplier_BirthProvince {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_BirthProvinceColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_BirthProvinceColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_BirthProvinceColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_C3SubjectType field.
        ///</summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType? Supplier_C3SubjectType {
            get {
                // A null column gives a C# null. Otherwise EnumManager maps the stored object to a
                // C3SubjectType, as for Customer_C3SubjectType.
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_C3SubjectTypeColumn)) {
                    return null;
                }
                else {
                    return ((BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType?)(EnumManager.GetEnumValueFromValue(this[this.SPFileRowsBL1Table.Supplier_C3SubjectTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType?))));
                }
            }
            set {
                // Stores the boxed enum or null directly. The customer's subject type is not
                // touched.
                this[this.SPFileRowsBL1Table.Supplier_C3SubjectTypeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_City field.
        ///</summary>
        public string Supplier_City {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_CityColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_CityColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_CityColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_CompanyName field.
        ///</summary>
        public string Supplier_CompanyName {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_CompanyNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_CompanyNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_CompanyNameColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_FamilyName field.
        ///</summary>
        public string Supplier_FamilyName {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_FamilyNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_FamilyNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_FamilyNameColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_FirstName field.
        ///</summary>
        public string Supplier_FirstName {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_FirstNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_FirstNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_FirstNameColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_FiscalAddress field.
        ///</summary>
        public string Supplier_FiscalAddress {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_FiscalAddressColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_FiscalAddressColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_FiscalAddressColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_FiscalAddressCity field.
        ///</summary>
        public string Supplier_FiscalAddressCity {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_FiscalAddressCityColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_FiscalAddressCityColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_FiscalAddressCityColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_FiscalAddressISOCode field.
        ///</summary>
        public string Supplier_FiscalAddressISOCode {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_FiscalAddressISOCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_FiscalAddressISOCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_FiscalAddressISOCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_ISOCode field.
        ///</summary>
        public string Supplier_ISOCode {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_ISOCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_ISOCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_ISOCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_PhysicalPerson field.
        ///</summary>
        public AlrilixBool Supplier_PhysicalPerson {
            get {
                // A null column returns null cast to AlrilixBool, not false, in the same way as
                // the customer flag.
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_PhysicalPersonColumn)) {
                    return ((AlrilixBool)(null));
                }
                else {
                    return ((AlrilixBool)(this[this.SPFileRowsBL1Table.Supplier_PhysicalPersonColumn]));
                }
            }
            set {
                // Stored as given, with no link to the supplier name or company columns.
                this[this.SPFileRowsBL1Table.Supplier_PhysicalPersonColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_ResidenceISOCode field.
        ///</summary>
        public string Supplier_ResidenceISOCode {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_ResidenceISOCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_ResidenceISOCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_ResidenceISOCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_DeputyFamilyName field.
        ///</summary>
        public string Supplier_DeputyFamilyName {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_DeputyFamilyNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_DeputyFamilyNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_DeputyFamilyNameColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_DeputyFirstName field.
        ///</summary>
        public string Supplier_DeputyFirstName {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_DeputyFirstNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_DeputyFirstNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_DeputyFirstNameColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_DeputyBirthDate field.
        ///</summary>
        public AlrilixDate Supplier_DeputyBirthDate {
            get {
                // A missing supplier deputy birth date reads as AlrilixDate.Null.
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_DeputyBirthDateColumn)) {
                    return (AlrilixDate.Null);
                }
                else {
                    return ((AlrilixDate)(this[this.SPFileRowsBL1Table.Supplier_DeputyBirthDateColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_DeputyBirthDateColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_DeputyBirthCity field.
        ///</summary>
        public string Supplier_DeputyBirthCity {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_DeputyBirthCityColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_DeputyBirthCityColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_DeputyBirthCityColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_DeputyBirthProvince field.
        ///</summary>
        public string Supplier_DeputyBirthProvince {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_DeputyBirthProvinceColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_DeputyBirthProvinceColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_DeputyBirthProvinceColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_FiscalCode field.
        ///</summary>
        public string Supplier_FiscalCode {
            get {
                // The supplier's fiscal code, foreign fiscal code and VAT registration number are
                // three independent string columns, each returned as stored.
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_FiscalCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_FiscalCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_FiscalCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_ForeignFiscalCode field.
        ///</summary>
        public string Supplier_ForeignFiscalCode {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_ForeignFiscalCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_ForeignFiscalCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_ForeignFiscalCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_VATRegNo field.
        ///</summary>
        public string Supplier_VATRegNo {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_VATRegNoColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_VATRegNoColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_VATRegNoColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_DeputyISOCode field.
        ///</summary>
        public string Supplier_DeputyISOCode {
            get {
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_DeputyISOCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.SPFileRowsBL1Table.Supplier_DeputyISOCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsBL1Table.Supplier_DeputyISOCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets/Sets the value of the Supplier_BLExclusion field.
        ///</summary>
        public AlrilixBool Supplier_BLExclusion {
            get {
                // A null column gives null cast to AlrilixBool rather than a default of false.
                // Callers decide what a missing value means.
                if (this.IsNull(this.SPFileRowsBL1Table.Supplier_BLExclusionColumn)) {
                    return ((AlrilixBool)(null));
                }
                else {
                    return ((AlrilixBool)(this[this.SPFileRowsBL1Table.Supplier_BLExclusionColumn]));
                }
            }
            set {
                // Writes only the supplier flag and leaves Customer_BLExclusion unchanged.
                this[this.SPFileRowsBL1Table.Supplier_BLExclusionColumn] = value;
            }
        }
    }
}
