/*
 * Typed wrapper over one row of a VATFileDataCustomerDataTable, exposing each column as a property
 * of a framework type, string, byte array or nullable enum. The constructor captures the parent
 * table once, and every property then reaches its column object through that table. Getters test
 * the cell with IsNull and map a null cell to a null result before casting the stored object. The
 * two enum properties instead convert the raw value through EnumManager.GetEnumValueFromValue.
 * Setters hand the value straight to the row indexer with no mapping of their own.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    
    
    [System.Serializable()]
    public class VATFileDataCustomerRow : BelriVel.Framework.DataProvider.AlrilixDataRow {
        
        /// <summary>
        /// Typed parent table, set once in the constructor. Every column property reads it through
        /// VATFileDataCustomerTable, so no access has to recast Table.
        /// </summary>
        private VATFileDataCustomerDataTable _parentTable;
        
        /// <summary>
        /// Receives a DataRowBuilder while a table builds a new row. Being protected internal, it
        /// cannot be called from other assemblies except through a subclass.
        /// </summary>
        protected internal VATFileDataCustomerRow(DataRowBuilder rb) : 
                base(rb) {
            // The cast throws InvalidCastException if the row's table is not a
            // VATFileDataCustomerDataTable. This row type therefore works only inside that table
            // or a type derived from it.
            this._parentTable = ((VATFileDataCustomerDataTable)(this.Table));
        }
        
        /// <summary>
        /// Every property below finds its column through this getter, not through the field. A
        /// subclass that overrides it changes which table's columns all reads and writes use.
        /// </summary>
        public virtual VATFileDataCustomerDataTable VATFileDataCustomerTable {
            get {
                return this._parentTable;
            }
        }
        
        /// <summary>
        /// This is the getter pattern for the AlrilixInt properties. IsNull on the column decides
        /// the branch, so a DBNull cell never reaches the direct cast below. A missing value is
        /// produced by casting a null string to AlrilixInt, so what callers receive for it is set
        /// by that type's conversion from string.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt CustomerProgr {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.CustomerProgrColumn) == true)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(((string)(null))));
                }
                else {
                    // This is a direct cast from object, so a cell holding any other type throws
                    // InvalidCastException; no conversion is attempted here.
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.VATFileDataCustomerTable.CustomerProgrColumn]));
                }
            }
            set {
                // Unlike the getter, the setter does no null mapping. The value goes straight to
                // the row indexer, which is left to handle storage and any conversion for the
                // column.
                this[this.VATFileDataCustomerTable.CustomerProgrColumn] = value;
            }
        }
        
        /// <summary>
        /// String columns map a null cell to a C# null instead of DBNull.Value, so callers test
        /// with null. For example, a row whose FiscalCode cell holds DBNull returns null here,
        /// while one holding a string returns that same string.
        /// </summary>
        public string FiscalCode {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.FiscalCodeColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATFileDataCustomerTable.FiscalCodeColumn]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.FiscalCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixDateTime properties follow the AlrilixInt pattern. A null cell goes through a
        /// cast of a null string, and any other cell through a direct cast that throws on a
        /// mismatched stored type.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.MadeDateColumn) == true)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(((string)(null))));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.VATFileDataCustomerTable.MadeDateColumn]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.MadeDateColumn] = value;
            }
        }
        
        /// <summary>
        /// MadeUser is read and written like CustomerProgr, with the same IsNull check before the
        /// cast.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.MadeUserColumn) == true)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(((string)(null))));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.VATFileDataCustomerTable.MadeUserColumn]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.MadeUserColumn] = value;
            }
        }
        
        /// <summary>
        /// SupplyProgr uses the same AlrilixInt pattern. The cell is fetched by column object from
        /// the parent table, so the lookup does not depend on column name strings.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt SupplyProgr {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.SupplyProgrColumn) == true)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(((string)(null))));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.VATFileDataCustomerTable.SupplyProgrColumn]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.SupplyProgrColumn] = value;
            }
        }
        
        /// <summary>
        /// UpdateDate uses the AlrilixDateTime pattern described for MadeDate.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.UpdateDateColumn) == true)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(((string)(null))));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.VATFileDataCustomerTable.UpdateDateColumn]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.UpdateDateColumn] = value;
            }
        }
        
        /// <summary>
        /// UpdateUser has the same AlrilixInt read and unmapped write as CustomerProgr.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.UpdateUserColumn) == true)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(((string)(null))));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.VATFileDataCustomerTable.UpdateUserColumn]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.UpdateUserColumn] = value;
            }
        }
        
        /// <summary>
        /// VATRegNo follows the string pattern: null for a null cell, otherwise a direct string
        /// cast that throws if the cell holds another type.
        /// </summary>
        public string VATRegNo {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.VATRegNoColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATFileDataCustomerTable.VATRegNoColumn]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.VATRegNoColumn] = value;
            }
        }
        
        /// <summary>
        /// CompanyCode and CustSupplCode below are further string columns with the same null
        /// handling.
        /// </summary>
        public string CompanyCode {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.CompanyCodeColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATFileDataCustomerTable.CompanyCodeColumn]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.CompanyCodeColumn] = value;
            }
        }
        
        public string CustSupplCode {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.CustSupplCodeColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATFileDataCustomerTable.CustSupplCodeColumn]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.CustSupplCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Enum columns do not cast the raw cell. The value is handed, with the target type
        /// Nullable&lt;CustSupplType&gt;, to EnumManager.GetEnumValueFromValue. The explicit cast
        /// that follows requires that call to return a boxed CustSupplType or null, or it throws
        /// InvalidCastException. A null cell skips that call and yields a nullable with no value.
        /// </summary>
        public System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType> CustSupplType {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.CustSupplTypeColumn) == true)) {
                    return ((System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType>)(null));
                }
                else {
                    return ((System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType>)(Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATFileDataCustomerTable.CustSupplTypeColumn], typeof(System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType>))));
                }
            }
            set {
                // Assigning a nullable enum to the object indexer boxes it. A value becomes a
                // boxed CustSupplType, not its underlying number, and a nullable without a value
                // becomes a null reference. Any mapping to the column's stored type is left to the
                // indexer.
                this[this.VATFileDataCustomerTable.CustSupplTypeColumn] = value;
            }
        }
        
        /// <summary>
        /// SourceApplType reads through the same EnumManager mapping, and writes the same boxed
        /// enum or null, as CustSupplType.
        /// </summary>
        public System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType> SourceApplType {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.SourceApplTypeColumn) == true)) {
                    return ((System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>)(null));
                }
                else {
                    return ((System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>)(Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATFileDataCustomerTable.SourceApplTypeColumn], typeof(System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>))));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.SourceApplTypeColumn] = value;
            }
        }
        
        /// <summary>
        /// VATYear is an AlrilixInt column, read and written like CustomerProgr.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt VATYear {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.VATYearColumn) == true)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(((string)(null))));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.VATFileDataCustomerTable.VATYearColumn]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.VATYearColumn] = value;
            }
        }
        
        /// <summary>
        /// The ten CL properties from here to CL011001 share one AlrilixDecimal pattern. A null
        /// cell goes through a cast of a null string to AlrilixDecimal; any other cell is cast
        /// directly and throws if it holds another type.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDecimal CL004001 {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.CL004001Column) == true)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(((string)(null))));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.VATFileDataCustomerTable.CL004001Column]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.CL004001Column] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixDecimal CL004002 {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.CL004002Column) == true)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(((string)(null))));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.VATFileDataCustomerTable.CL004002Column]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.CL004002Column] = value;
            }
        }
        
        /// <summary>
        /// CL005001 and the CL properties after it differ from CL004001 only in the column object
        /// they read from the parent table.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDecimal CL005001 {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.CL005001Column) == true)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(((string)(null))));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.VATFileDataCustomerTable.CL005001Column]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.CL005001Column] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixDecimal CL006001 {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.CL006001Column) == true)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(((string)(null))));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.VATFileDataCustomerTable.CL006001Column]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.CL006001Column] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixDecimal CL007001 {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.CL007001Column) == true)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(((string)(null))));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.VATFileDataCustomerTable.CL007001Column]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.CL007001Column] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixDecimal CL008001 {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.CL008001Column) == true)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(((string)(null))));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.VATFileDataCustomerTable.CL008001Column]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.CL008001Column] = value;
            }
        }
        
        /// <summary>
        /// CL008002 reads and writes its own column, separate from CL008001's, since each CL
        /// property maps to exactly one column.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDecimal CL008002 {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.CL008002Column) == true)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(((string)(null))));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.VATFileDataCustomerTable.CL008002Column]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.CL008002Column] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixDecimal CL009001 {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.CL009001Column) == true)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(((string)(null))));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.VATFileDataCustomerTable.CL009001Column]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.CL009001Column] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixDecimal CL010001 {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.CL010001Column) == true)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(((string)(null))));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.VATFileDataCustomerTable.CL010001Column]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.CL010001Column] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixDecimal CL011001 {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.CL011001Column) == true)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(((string)(null))));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.VATFileDataCustomerTable.CL011001Column]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.CL011001Column] = value;
            }
        }
        
        /// <summary>
        /// Denomination follows the string pattern, returning null for a null cell.
        /// </summary>
        public string Denomination {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.DenominationColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATFileDataCustomerTable.DenominationColumn]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.DenominationColumn] = value;
            }
        }
        
        /// <summary>
        /// A null cell returns null, not an empty array, so callers must check before reading
        /// Length. Any other cell is cast to byte[] and throws if it holds another type.
        /// </summary>
        public byte[] Version {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.VersionColumn) == true)) {
                    return null;
                }
                else {
                    return ((byte[])(this[this.VATFileDataCustomerTable.VersionColumn]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.VersionColumn] = value;
            }
        }
        
        /// <summary>
        /// The three Customer_ properties below are string columns with the same null-to-null read
        /// and direct write as FiscalCode.
        /// </summary>
        public string Customer_FamilyName {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.Customer_FamilyNameColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATFileDataCustomerTable.Customer_FamilyNameColumn]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.Customer_FamilyNameColumn] = value;
            }
        }
        
        public string Customer_FirstName {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.Customer_FirstNameColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATFileDataCustomerTable.Customer_FirstNameColumn]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.Customer_FirstNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Customer_CompanyName is the last column property and follows the string pattern. A null
        /// assigned through the setter is passed to the indexer unchanged.
        /// </summary>
        public string Customer_CompanyName {
            get {
                if ((this.IsNull(this.VATFileDataCustomerTable.Customer_CompanyNameColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATFileDataCustomerTable.Customer_CompanyNameColumn]));
                }
            }
            set {
                this[this.VATFileDataCustomerTable.Customer_CompanyNameColumn] = value;
            }
        }
    }
}
