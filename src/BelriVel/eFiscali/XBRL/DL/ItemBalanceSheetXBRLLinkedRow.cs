/*
 * Gives typed access to one row of ItemBalanceSheetXBRLLinkedDataTable, whose column objects
 * locate each field. The constructor caches the owning table once, and every property reads and
 * writes its cell through that table's column objects, so the row must belong to that table type.
 * Each getter tests for a null cell first. It then returns a null string, a null array or a value
 * converted from a null string instead of casting the stored DBNull.
 */
#pragma warning disable 1591

namespace BelriVel.eFiscali.XBRL.DL {
    /// <summary>
    /// Represents strongly named DataRow class.
    /// </summary>
    [global::System.Serializable()]
    public class ItemBalanceSheetXBRLLinkedRow : global::BelriVel.Framework.DataProvider.AlrilixDataRow {
        
        /// <summary>
        /// Owning typed table, set once in the constructor and read by every property to reach its
        /// column objects.
        /// </summary>
        private ItemBalanceSheetXBRLLinkedDataTable _parentTable;
        
        protected internal ItemBalanceSheetXBRLLinkedRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            // The cast throws InvalidCastException at construction if the builder's table is not
            // an ItemBalanceSheetXBRLLinkedDataTable, so no property ever runs with a mismatched
            // table.
            this._parentTable = ((ItemBalanceSheetXBRLLinkedDataTable)(this.Table));
        }
        /// <summary>
        /// Strongly-typed TypedTable.
        /// </summary>
        public virtual ItemBalanceSheetXBRLLinkedDataTable ItemBalanceSheetXBRLLinkedTable {
            get {
                return this._parentTable;
            }
        }
        public string BalanceSheetModelCode {
            get {
                // The null check must come first, because casting DBNull.Value to string would
                // throw InvalidCastException; an empty cell therefore comes back as a C# null.
                if(this.IsNull(this.ItemBalanceSheetXBRLLinkedTable.BalanceSheetModelCodeColumn))
                    return null;
                return ((string)(this[this.ItemBalanceSheetXBRLLinkedTable.BalanceSheetModelCodeColumn]));
            }
            set {
                // The value goes straight into this row's cell through the table's column, so the
                // usual DataRow column-change handling applies to the assignment.
                this[this.ItemBalanceSheetXBRLLinkedTable.BalanceSheetModelCodeColumn] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate {
            get {
                // For a null cell the result is built by converting a null string to
                // AlrilixDateTime, because casting the stored DBNull to that type would throw
                // InvalidCastException.
                if(this.IsNull(this.ItemBalanceSheetXBRLLinkedTable.MadeDateColumn))
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
                // A filled cell is cast as stored, so the column must hold AlrilixDateTime values;
                // any other stored type throws InvalidCastException here.
                return ((global::BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.ItemBalanceSheetXBRLLinkedTable.MadeDateColumn]));
            }
            set {
                this[this.ItemBalanceSheetXBRLLinkedTable.MadeDateColumn] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser {
            get {
                // Same pattern for AlrilixInt: a null cell yields the value converted from a null
                // string, and a filled cell is cast as stored.
                if(this.IsNull(this.ItemBalanceSheetXBRLLinkedTable.MadeUserColumn))
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                return ((global::BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.ItemBalanceSheetXBRLLinkedTable.MadeUserColumn]));
            }
            set {
                this[this.ItemBalanceSheetXBRLLinkedTable.MadeUserColumn] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate {
            get {
                if(this.IsNull(this.ItemBalanceSheetXBRLLinkedTable.UpdateDateColumn))
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
                return ((global::BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.ItemBalanceSheetXBRLLinkedTable.UpdateDateColumn]));
            }
            set {
                this[this.ItemBalanceSheetXBRLLinkedTable.UpdateDateColumn] = value;
            }
        }
        
        public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser {
            get {
                if(this.IsNull(this.ItemBalanceSheetXBRLLinkedTable.UpdateUserColumn))
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                return ((global::BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.ItemBalanceSheetXBRLLinkedTable.UpdateUserColumn]));
            }
            set {
                this[this.ItemBalanceSheetXBRLLinkedTable.UpdateUserColumn] = value;
            }
        }
        
        public string BalanceSheetCodeXBRLLinked {
            get {
                if(this.IsNull(this.ItemBalanceSheetXBRLLinkedTable.BalanceSheetCodeXBRLLinkedColumn))
                    return null;
                return ((string)(this[this.ItemBalanceSheetXBRLLinkedTable.BalanceSheetCodeXBRLLinkedColumn]));
            }
            set {
                this[this.ItemBalanceSheetXBRLLinkedTable.BalanceSheetCodeXBRLLinkedColumn] = value;
            }
        }
        
        public string BalanceSheetItemCode {
            get {
                if(this.IsNull(this.ItemBalanceSheetXBRLLinkedTable.BalanceSheetItemCodeColumn))
                    return null;
                return ((string)(this[this.ItemBalanceSheetXBRLLinkedTable.BalanceSheetItemCodeColumn]));
            }
            set {
                this[this.ItemBalanceSheetXBRLLinkedTable.BalanceSheetItemCodeColumn] = value;
            }
        }
        
        public string BalanceSheetItemCodeXBRLLinked {
            get {
                if(this.IsNull(this.ItemBalanceSheetXBRLLinkedTable.BalanceSheetItemCodeXBRLLinkedColumn))
                    return null;
                return ((string)(this[this.ItemBalanceSheetXBRLLinkedTable.BalanceSheetItemCodeXBRLLinkedColumn]));
            }
            set {
                this[this.ItemBalanceSheetXBRLLinkedTable.BalanceSheetItemCodeXBRLLinkedColumn] = value;
            }
        }
        
        public string CompanyGroupCode {
            get {
                if(this.IsNull(this.ItemBalanceSheetXBRLLinkedTable.CompanyGroupCodeColumn))
                    return null;
                return ((string)(this[this.ItemBalanceSheetXBRLLinkedTable.CompanyGroupCodeColumn]));
            }
            set {
                this[this.ItemBalanceSheetXBRLLinkedTable.CompanyGroupCodeColumn] = value;
            }
        }
        
        public byte[] Version {
            get {
                // A null cell yields a null array, so callers must check for null before reading
                // its length or bytes.
                if(this.IsNull(this.ItemBalanceSheetXBRLLinkedTable.VersionColumn))
                    return null;
                return ((byte[])(this[this.ItemBalanceSheetXBRLLinkedTable.VersionColumn]));
            }
            set {
                this[this.ItemBalanceSheetXBRLLinkedTable.VersionColumn] = value;
            }
        }
        
        public string ItemBalanceSheet_BalanceSheetItemDescription {
            get {
                // Read and written through its own table column like the other string fields; an
                // empty cell again returns null rather than throwing.
                if(this.IsNull(this.ItemBalanceSheetXBRLLinkedTable.ItemBalanceSheet_BalanceSheetItemDescriptionColumn))
                    return null;
                return ((string)(this[this.ItemBalanceSheetXBRLLinkedTable.ItemBalanceSheet_BalanceSheetItemDescriptionColumn]));
            }
            set {
                this[this.ItemBalanceSheetXBRLLinkedTable.ItemBalanceSheet_BalanceSheetItemDescriptionColumn] = value;
            }
        }
        
        public string BalanceSheetModel_BalanceSheetModelDescription {
            get {
                // Like every string getter here, this returns null for a DBNull cell, so callers
                // cannot tell that case apart from a cell that was set to null.
                if(this.IsNull(this.ItemBalanceSheetXBRLLinkedTable.BalanceSheetModel_BalanceSheetModelDescriptionColumn))
                    return null;
                return ((string)(this[this.ItemBalanceSheetXBRLLinkedTable.BalanceSheetModel_BalanceSheetModelDescriptionColumn]));
            }
            set {
                this[this.ItemBalanceSheetXBRLLinkedTable.BalanceSheetModel_BalanceSheetModelDescriptionColumn] = value;
            }
        }
    }
}
#pragma warning restore 1591
