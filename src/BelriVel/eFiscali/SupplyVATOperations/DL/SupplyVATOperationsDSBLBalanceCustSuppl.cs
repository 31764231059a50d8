/*
 * Wraps one row of a BLBalanceCustSupplRowsDataTable so each of its columns can be read and
 * written as a typed property instead of through the raw object indexer. The row caches its owning
 * table once at construction, and every property goes through that table to find its column
 * object. Nullable value columns come back through a conversion from a null string, string and
 * byte-array columns come back as plain null, and enum columns are decoded by EnumManager with no
 * null check. Two event-argument classes hand the same typed row to change handlers, one for
 * whole-row actions and one for a single column change.
 */
using System;
using System.Data;
using System.Diagnostics;
using BelriVel.Framework.Enums;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [Serializable()]
    public class BLBalanceCustSupplRowsRow : AlrilixDataRow {
        
        /// <summary>
        /// Owning table, cast once in the constructor so the property accessors can reach column
        /// objects without casting this.Table on every read or write.
        /// </summary>
        private BLBalanceCustSupplRowsDataTable _parentTable;
        
        /// <summary>
        /// Rows are made through a DataRowBuilder, so they come from the table's own row-creation
        /// path and not from outside code. The cast throws InvalidCastException if the row's table
        /// is any other DataTable type.
        /// </summary>
        protected internal BLBalanceCustSupplRowsRow(DataRowBuilder rb) : 
                base(rb) {
            _parentTable = ((BLBalanceCustSupplRowsDataTable)(this.Table));
        }

        /// <summary>
        /// Every getter and setter below looks up its column through this property, so an override
        /// here changes which column objects all of them use.
        /// </summary>
        public virtual BLBalanceCustSupplRowsDataTable BLBalanceCustSupplRowsTable
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._parentTable;
            }
        }

        public AlrilixDecimal ImportedVATAmount
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                // The null check must come before the cast, because casting DBNull.Value to
                // AlrilixDecimal in the else branch would throw InvalidCastException.
                if (this.IsNull(this.BLBalanceCustSupplRowsTable.ImportedVATAmountColumn))
                {
                    // A DB null is turned into an AlrilixDecimal by converting a null string. The
                    // result is whatever that conversion defines, not a C# null and not zero
                    // unless the conversion makes it so.
                    return ((AlrilixDecimal)((string)(null)));
                }
                else {
                    // The stored object must already be an AlrilixDecimal. Any other boxed type,
                    // such as a plain decimal written through the raw indexer, throws
                    // InvalidCastException here.
                    return ((AlrilixDecimal)(this[this.BLBalanceCustSupplRowsTable.ImportedVATAmountColumn]));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                // The value goes straight into the DataRow indexer, which raises the table's
                // column-change events and applies the column's constraints. A rejected value
                // throws from here, not at a later save.
                this[this.BLBalanceCustSupplRowsTable.ImportedVATAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal ImportedVATTaxable
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                // Same read pattern as ImportedVATAmount: a null check first, then a null-string
                // conversion for DBNull, otherwise a direct cast.
                if (this.IsNull(this.BLBalanceCustSupplRowsTable.ImportedVATTaxableColumn))
                {
                    return ((AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((AlrilixDecimal)(this[this.BLBalanceCustSupplRowsTable.ImportedVATTaxableColumn]));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this[this.BLBalanceCustSupplRowsTable.ImportedVATTaxableColumn] = value;
            }
        }
        
        public AlrilixDate MadeDate
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                // The date columns follow the decimal pattern. A DB null becomes whatever
                // AlrilixDate defines for a null string.
                if (this.IsNull(this.BLBalanceCustSupplRowsTable.MadeDateColumn))
                {
                    return ((AlrilixDate)((string)(null)));
                }
                else {
                    return ((AlrilixDate)(this[this.BLBalanceCustSupplRowsTable.MadeDateColumn]));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this[this.BLBalanceCustSupplRowsTable.MadeDateColumn] = value;
            }
        }
        
        public AlrilixInt MadeUser
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                // Integer columns use the same scheme through AlrilixInt's conversion from a null
                // string.
                if (this.IsNull(this.BLBalanceCustSupplRowsTable.MadeUserColumn))
                {
                    return ((AlrilixInt)((string)(null)));
                }
                else {
                    return ((AlrilixInt)(this[this.BLBalanceCustSupplRowsTable.MadeUserColumn]));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this[this.BLBalanceCustSupplRowsTable.MadeUserColumn] = value;
            }
        }
        
        public AlrilixDecimal ManualVATAmount
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                // ManualVATAmount and ManualVATTaxable read and write separate columns from the
                // Imported pair. Nothing in this class links or totals the four amounts.
                if (this.IsNull(this.BLBalanceCustSupplRowsTable.ManualVATAmountColumn))
                {
                    return ((AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((AlrilixDecimal)(this[this.BLBalanceCustSupplRowsTable.ManualVATAmountColumn]));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this[this.BLBalanceCustSupplRowsTable.ManualVATAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal ManualVATTaxable
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                if (this.IsNull(this.BLBalanceCustSupplRowsTable.ManualVATTaxableColumn))
                {
                    return ((AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((AlrilixDecimal)(this[this.BLBalanceCustSupplRowsTable.ManualVATTaxableColumn]));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this[this.BLBalanceCustSupplRowsTable.ManualVATTaxableColumn] = value;
            }
        }
        
        public AlrilixDate UpdateDate
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                // UpdateDate and UpdateUser hold only what callers assign. This class sets neither
                // of them automatically.
                if (this.IsNull(this.BLBalanceCustSupplRowsTable.UpdateDateColumn))
                {
                    return ((AlrilixDate)((string)(null)));
                }
                else {
                    return ((AlrilixDate)(this[this.BLBalanceCustSupplRowsTable.UpdateDateColumn]));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this[this.BLBalanceCustSupplRowsTable.UpdateDateColumn] = value;
            }
        }
        
        public AlrilixInt UpdateUser
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                if (this.IsNull(this.BLBalanceCustSupplRowsTable.UpdateUserColumn))
                {
                    return ((AlrilixInt)((string)(null)));
                }
                else {
                    return ((AlrilixInt)(this[this.BLBalanceCustSupplRowsTable.UpdateUserColumn]));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this[this.BLBalanceCustSupplRowsTable.UpdateUserColumn] = value;
            }
        }
        
        public string VATCode
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                // String columns map DBNull to a plain C# null. An empty string that was stored is
                // returned as an empty string, so the two cases stay distinct for callers.
                if (this.IsNull(this.BLBalanceCustSupplRowsTable.VATCodeColumn))
                {
                    return null;
                }
                else {
                    return ((string)(this[this.BLBalanceCustSupplRowsTable.VATCodeColumn]));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this[this.BLBalanceCustSupplRowsTable.VATCodeColumn] = value;
            }
        }
        
        public AlrilixInt VATYear
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                // VATYear uses AlrilixInt like the user columns, so a missing year reads as the
                // null-string conversion result and not as zero.
                if (this.IsNull(this.BLBalanceCustSupplRowsTable.VATYearColumn))
                {
                    return ((AlrilixInt)((string)(null)));
                }
                else {
                    return ((AlrilixInt)(this[this.BLBalanceCustSupplRowsTable.VATYearColumn]));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this[this.BLBalanceCustSupplRowsTable.VATYearColumn] = value;
            }
        }
        
        public string CompanyCode
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                // CompanyCode, CompanyGroupCode, CustSupplCode and LocationCode all follow the
                // VATCode null-to-null pattern.
                if (this.IsNull(this.BLBalanceCustSupplRowsTable.CompanyCodeColumn))
                {
                    return null;
                }
                else {
                    return ((string)(this[this.BLBalanceCustSupplRowsTable.CompanyCodeColumn]));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this[this.BLBalanceCustSupplRowsTable.CompanyCodeColumn] = value;
            }
        }
        
        public string CompanyGroupCode
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                if (this.IsNull(this.BLBalanceCustSupplRowsTable.CompanyGroupCodeColumn))
                {
                    return null;
                }
                else {
                    return ((string)(this[this.BLBalanceCustSupplRowsTable.CompanyGroupCodeColumn]));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this[this.BLBalanceCustSupplRowsTable.CompanyGroupCodeColumn] = value;
            }
        }
        
        public string CustSupplCode
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                if (this.IsNull(this.BLBalanceCustSupplRowsTable.CustSupplCodeColumn))
                {
                    return null;
                }
                else {
                    return ((string)(this[this.BLBalanceCustSupplRowsTable.CustSupplCodeColumn]));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this[this.BLBalanceCustSupplRowsTable.CustSupplCodeColumn] = value;
            }
        }
        
        public string LocationCode
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                if (this.IsNull(this.BLBalanceCustSupplRowsTable.LocationCodeColumn))
                {
                    return null;
                }
                else {
                    return ((string)(this[this.BLBalanceCustSupplRowsTable.LocationCodeColumn]));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this[this.BLBalanceCustSupplRowsTable.LocationCodeColumn] = value;
            }
        }

        /// <summary>
        /// Enum properties take a different path from the nullable columns: there is no IsNull
        /// check, and the raw cell value, which may be DBNull, goes straight to EnumManager.
        /// </summary>
        public CustSupplType CustSupplType {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                // EnumManager.GetEnumValueFromValue turns the stored cell value into a
                // CustSupplType member, and the result is then cast from object to the enum. What
                // happens for DBNull or a value with no matching member is decided there.
                return ((CustSupplType)(EnumManager.GetEnumValueFromValue(this[this.BLBalanceCustSupplRowsTable.CustSupplTypeColumn], typeof(CustSupplType))));
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                // Writing stores the enum value itself in the cell. Reading always decodes through
                // EnumManager, so whatever conversion the column applies on write has to be one
                // that EnumManager can map back.
                this[this.BLBalanceCustSupplRowsTable.CustSupplTypeColumn] = value;
            }
        }

        public SourceApplType SourceApplType {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                // SourceApplType follows the same decode-on-read, store-the-enum-on-write scheme
                // as CustSupplType.
                return ((SourceApplType)(EnumManager.GetEnumValueFromValue(this[this.BLBalanceCustSupplRowsTable.SourceApplTypeColumn], typeof(SourceApplType))));
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this[this.BLBalanceCustSupplRowsTable.SourceApplTypeColumn] = value;
            }
        }

        public BLRowType BLRowType {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                // BLRowType uses the same EnumManager lookup. The caution about null cells on
                // CustSupplType applies here too.
                return ((BLRowType)(EnumManager.GetEnumValueFromValue(this[this.BLBalanceCustSupplRowsTable.BLRowTypeColumn], typeof(BLRowType))));
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this[this.BLBalanceCustSupplRowsTable.BLRowTypeColumn] = value;
            }
        }

        public OperationType OperationType {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                // OperationType is decoded the same way from its own column.
                return ((OperationType)(EnumManager.GetEnumValueFromValue(this[this.BLBalanceCustSupplRowsTable.OperationTypeColumn], typeof(OperationType))));
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this[this.BLBalanceCustSupplRowsTable.OperationTypeColumn] = value;
            }
        }

        public GenericMonth ReferenceMonth {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                // The month is stored and decoded as a GenericMonth enum, not as an integer.
                return ((GenericMonth)(EnumManager.GetEnumValueFromValue(this[this.BLBalanceCustSupplRowsTable.ReferenceMonthColumn], typeof(GenericMonth))));
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this[this.BLBalanceCustSupplRowsTable.ReferenceMonthColumn] = value;
            }
        }

        public GenericQuarter ReferenceQuarter {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                // The quarter is decoded independently of ReferenceMonth, and nothing here checks
                // that the two agree.
                return ((GenericQuarter)(EnumManager.GetEnumValueFromValue(this[this.BLBalanceCustSupplRowsTable.ReferenceQuarterColumn], typeof(GenericQuarter))));
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this[this.BLBalanceCustSupplRowsTable.ReferenceQuarterColumn] = value;
            }
        }
        
        public byte[] Version
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                // A DB null returns null, so callers must handle a missing value before using the
                // array.
                if (this.IsNull(this.BLBalanceCustSupplRowsTable.VersionColumn))
                {
                    return null;
                }
                else {
                    // The stored object must be a byte array, or the cast throws
                    // InvalidCastException.
                    return ((byte[])(this[this.BLBalanceCustSupplRowsTable.VersionColumn]));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                // Assigning null stores a C# null through the indexer, not DBNull.Value.
                this[this.BLBalanceCustSupplRowsTable.VersionColumn] = value;
            }
        }
    }
    
    /// <summary>
    /// Carries the typed row and the DataRowAction for whole-row change notifications from this
    /// table.
    /// </summary>
    [Serializable()]
    public class BLBalanceCustSupplRowsRowChangeEventArgs : AlrilixDataRowChangeEventArgs {
        
        /// <summary>
        /// Only a BLBalanceCustSupplRowsRow is accepted, so the base Row always starts out as this
        /// typed row.
        /// </summary>
        public BLBalanceCustSupplRowsRowChangeEventArgs(BLBalanceCustSupplRowsRow row, DataRowAction action) : 
                base(row, action) {
        }
        
        public virtual BLBalanceCustSupplRowsRow Row
        {
            get {
                // The downcast succeeds because the constructor accepts nothing but the typed row,
                // so handlers can use the typed properties without casting themselves.
                return ((BLBalanceCustSupplRowsRow)(base.Row));
            }
        }
    }
    
    /// <summary>
    /// Carries the typed row, the changed column and the proposed value for single-column change
    /// notifications.
    /// </summary>
    [Serializable()]
    public class BLBalanceCustSupplRowsColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
        
        /// <summary>
        /// The column and the new value are passed to the base unchanged. Reading the row's
        /// property for that column during the event may still show the value held before the
        /// change.
        /// </summary>
        public BLBalanceCustSupplRowsColumnChangeEventArgs(BLBalanceCustSupplRowsRow row, DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }
        
        public virtual BLBalanceCustSupplRowsRow Row
        {
            get {
                // The same narrowing as in the row-change arguments, safe for the same reason: the
                // constructor only takes the typed row.
                return ((BLBalanceCustSupplRowsRow)(base.Row));
            }
        }
    }
}
