/*
 * Defines a typed row over AccountSituationCEERowsDataTable, plus two event-argument types that
 * hand that row back already cast. The row caches its owning table when it is built. Each property
 * finds its column through that cached table and tests the stored value with IsNull before casting
 * it to the property's type, so a null column never reaches a cast. Setters write straight through
 * the row indexer with no checks of their own. The event-argument classes pass row, action, column
 * and new value to their base types and expose Row cast back to AccountSituationCEERowsRow.
 */
namespace BelriVel.eFiscali.XBRL.DL {
    
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.Serializable()]
    public class AccountSituationCEERowsRow : global::BelriVel.Framework.DataProvider.AlrilixDataRow {
        
        /// <summary>
        /// Typed owning table, set once in the constructor and never reassigned; each column lookup
        /// in this class reaches it through AccountSituationCEERowsTable.
        /// </summary>
        private AccountSituationCEERowsDataTable _parentTable;
        
        /// <summary>
        /// Rows take a DataRowBuilder, which only the System.Data framework can create, so
        /// instances come from the table's own row creation rather than from callers. The cast
        /// below throws InvalidCastException if the builder's table is not an
        /// AccountSituationCEERowsDataTable, so this row type only works inside that table.
        /// </summary>
        protected internal AccountSituationCEERowsRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            // The cast is done once here, so the property accessors below reuse the typed table
            // instead of casting Table on every access.
            this._parentTable = ((AccountSituationCEERowsDataTable)(this.Table));
        }
        
        /// <summary>
        /// Virtual, and every property below resolves its column through this getter. An override
        /// therefore changes which column objects all reads and writes use, so it must return a
        /// table that has the same columns.
        /// </summary>
        public virtual AccountSituationCEERowsDataTable AccountSituationCEERowsTable {
            get {
                return this._parentTable;
            }
        }

        /// <summary>
        /// A null column reads as a null string. The IsNull test has to come before the cast,
        /// because the stored null marker is not a string and casting it would throw. The setter
        /// hands the value to the row indexer without validation, so type and constraint checks are
        /// only those the column itself enforces.
        /// </summary>
        public string AccountSituationCode {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.AccountSituationCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.AccountSituationCEERowsTable.AccountSituationCodeColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.AccountSituationCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Same pattern as AccountSituationCode: a null column reads as a null reference, not an
        /// empty string, so callers need a null check before using string members.
        /// </summary>
        public string BalanceSheetItemCode {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.BalanceSheetItemCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.AccountSituationCEERowsTable.BalanceSheetItemCodeColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.BalanceSheetItemCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Null column gives null. Otherwise the stored object is cast to string, which throws if
        /// the column holds another type.
        /// </summary>
        public string BalanceSheetModelCode {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.BalanceSheetModelCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.AccountSituationCEERowsTable.BalanceSheetModelCodeColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.BalanceSheetModelCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// String column with the same null-first read: IsNull, then a direct cast of the stored
        /// value.
        /// </summary>
        public string CompanyCode {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.CompanyCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.AccountSituationCEERowsTable.CompanyCodeColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.CompanyCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Same null handling as CompanyCode; a null column and an empty string stay distinct when
        /// read back.
        /// </summary>
        public string CompanyGroupCode {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.CompanyGroupCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.AccountSituationCEERowsTable.CompanyGroupCodeColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.CompanyGroupCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// For AlrilixInt columns, a null column yields AlrilixInt.Null rather than a null
        /// reference, so callers test against that value. A non-null column is cast directly to
        /// AlrilixInt, so the column must hold that type or the cast throws.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixInt LineNumber {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.LineNumberColumn)) {
                    return global::BelriVel.Framework.BaseTypes.AlrilixInt.Null;
                }
                else {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.AccountSituationCEERowsTable.LineNumberColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.LineNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// Follows the AlrilixInt pattern, with AlrilixDateTime.Null as the result for a null
        /// column.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.MadeDateColumn)) {
                    return global::BelriVel.Framework.BaseTypes.AlrilixDateTime.Null;
                }
                else {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.AccountSituationCEERowsTable.MadeDateColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.MadeDateColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixInt column. A null column reads as AlrilixInt.Null, and any other stored value is
        /// cast directly.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixInt MadeUser {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.MadeUserColumn)) {
                    return global::BelriVel.Framework.BaseTypes.AlrilixInt.Null;
                }
                else {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.AccountSituationCEERowsTable.MadeUserColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.MadeUserColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixDateTime column. A null column reads as AlrilixDateTime.Null, the same as
        /// MadeDate.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.UpdateDateColumn)) {
                    return global::BelriVel.Framework.BaseTypes.AlrilixDateTime.Null;
                }
                else {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.AccountSituationCEERowsTable.UpdateDateColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.UpdateDateColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixInt column with the same Null-member result as MadeUser when the column is null.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.UpdateUserColumn)) {
                    return global::BelriVel.Framework.BaseTypes.AlrilixInt.Null;
                }
                else {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.AccountSituationCEERowsTable.UpdateUserColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.UpdateUserColumn] = value;
            }
        }
        
        /// <summary>
        /// A null column returns null cast to AlrilixDecimal, not a Null member as the AlrilixInt
        /// and AlrilixDateTime properties do. Callers must therefore check each property family the
        /// way its getter produces its null result. For example, a missing amount here is found by
        /// a null test, whereas a missing LineNumber is found by comparing with AlrilixInt.Null.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixDecimal AdjustmentAmount {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.AdjustmentAmountColumn)) {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDecimal)(null));
                }
                else {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.AccountSituationCEERowsTable.AdjustmentAmountColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.AdjustmentAmountColumn] = value;
            }
        }
        
        /// <summary>
        /// Decimal pattern as AdjustmentAmount: a null column yields null cast to AlrilixDecimal,
        /// otherwise a direct cast of the stored value.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixDecimal BalanceSheetCEEAccount {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.BalanceSheetCEEAccountColumn)) {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDecimal)(null));
                }
                else {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.AccountSituationCEERowsTable.BalanceSheetCEEAccountColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.BalanceSheetCEEAccountColumn] = value;
            }
        }
        
        /// <summary>
        /// Same decimal null handling. The getter reads back what was stored and does no rounding
        /// of its own.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixDecimal BalanceSheetCEERoundedUnitAccount {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.BalanceSheetCEERoundedUnitAccountColumn)) {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDecimal)(null));
                }
                else {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.AccountSituationCEERowsTable.BalanceSheetCEERoundedUnitAccountColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.BalanceSheetCEERoundedUnitAccountColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixInt column, so a null column reads as AlrilixInt.Null rather than as a null
        /// reference.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixInt PrintingPositionNumber {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.PrintingPositionNumberColumn)) {
                    return global::BelriVel.Framework.BaseTypes.AlrilixInt.Null;
                }
                else {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.AccountSituationCEERowsTable.PrintingPositionNumberColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.PrintingPositionNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// Decimal column read with the AdjustmentAmount pattern. The getter does not tie this
        /// value to TotalAmount or to any other amount.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixDecimal PreviousTotalAmount {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.PreviousTotalAmountColumn)) {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDecimal)(null));
                }
                else {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.AccountSituationCEERowsTable.PreviousTotalAmountColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.PreviousTotalAmountColumn] = value;
            }
        }
        
        /// <summary>
        /// Same decimal null handling. The value is read and written independently of
        /// PreviousTotalAmount.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixDecimal PreviousRoundedUnitTotalAmount {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.PreviousRoundedUnitTotalAmountColumn)) {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDecimal)(null));
                }
                else {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.AccountSituationCEERowsTable.PreviousRoundedUnitTotalAmountColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.PreviousRoundedUnitTotalAmountColumn] = value;
            }
        }
        
        /// <summary>
        /// Decimal column. A null column reads as null cast to AlrilixDecimal, so a null test must
        /// come before any arithmetic on it.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixDecimal TotalAmount {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.TotalAmountColumn)) {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDecimal)(null));
                }
                else {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.AccountSituationCEERowsTable.TotalAmountColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.TotalAmountColumn] = value;
            }
        }

        /// <summary>
        /// String column with the same null-first read as the other string properties. The column
        /// is found through the same AccountSituationCEERowsTable getter, although here it is
        /// called without the this qualifier.
        /// </summary>
        public string PreviousText {
            get {
                if (this.IsNull(AccountSituationCEERowsTable.PreviousTextColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[AccountSituationCEERowsTable.PreviousTextColumn]));
                }
            }
            set {
                this[AccountSituationCEERowsTable.PreviousTextColumn] = value;
            }
        }
        
        /// <summary>
        /// Byte-array column. A null column reads as a null reference rather than an empty array,
        /// so a Length check needs a null check first.
        /// </summary>
        public byte[] Version {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.VersionColumn)) {
                    return null;
                }
                else {
                    return ((byte[])(this[this.AccountSituationCEERowsTable.VersionColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.VersionColumn] = value;
            }
        }
        
        /// <summary>
        /// String column with the same null handling as the string properties above. The setter
        /// stores the value in this row's column of that name.
        /// </summary>
        public string BalanceSheetModelCEERows_BalanceSheetModelDescription {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.BalanceSheetModelCEERows_BalanceSheetModelDescriptionColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.AccountSituationCEERowsTable.BalanceSheetModelCEERows_BalanceSheetModelDescriptionColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.BalanceSheetModelCEERows_BalanceSheetModelDescriptionColumn] = value;
            }
        }
        
        /// <summary>
        /// String column. A null column reads as null, and any other value is cast directly to
        /// string.
        /// </summary>
        public string CompanyMasterCEERows_CompanyName {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.CompanyMasterCEERows_CompanyNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.AccountSituationCEERowsTable.CompanyMasterCEERows_CompanyNameColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.CompanyMasterCEERows_CompanyNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Same string pattern: IsNull first, then the cast. The setter writes only this row's
        /// column.
        /// </summary>
        public string CompanyGroupCEERows_CompanyGroupName {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.CompanyGroupCEERows_CompanyGroupNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.AccountSituationCEERowsTable.CompanyGroupCEERows_CompanyGroupNameColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.CompanyGroupCEERows_CompanyGroupNameColumn] = value;
            }
        }
        
        /// <summary>
        /// String column read and written like the others. A null column gives a null reference.
        /// </summary>
        public string ItemBalanceSheetCEERows_BalanceSheetItemDescription {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.ItemBalanceSheetCEERows_BalanceSheetItemDescriptionColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.AccountSituationCEERowsTable.ItemBalanceSheetCEERows_BalanceSheetItemDescriptionColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.ItemBalanceSheetCEERows_BalanceSheetItemDescriptionColumn] = value;
            }
        }
        
        /// <summary>
        /// A null column returns null cast to AlrilixBool, as with the AlrilixDecimal properties,
        /// not a Null member. Callers must test for null before using the result as a flag.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixBool ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlagColumn)) {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixBool)(null));
                }
                else {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.AccountSituationCEERowsTable.ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlagColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlagColumn] = value;
            }
        }
        
        /// <summary>
        /// String column with the usual null-first read.
        /// </summary>
        public string ItemBalanceSheetCEERows_PrintingInitItem {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.ItemBalanceSheetCEERows_PrintingInitItemColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.AccountSituationCEERowsTable.ItemBalanceSheetCEERows_PrintingInitItemColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.ItemBalanceSheetCEERows_PrintingInitItemColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixBool column with the same null result as
        /// ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixBool ItemBalanceSheetCEERows_ElementaryItemFlag {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.ItemBalanceSheetCEERows_ElementaryItemFlagColumn)) {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixBool)(null));
                }
                else {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.AccountSituationCEERowsTable.ItemBalanceSheetCEERows_ElementaryItemFlagColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.ItemBalanceSheetCEERows_ElementaryItemFlagColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixBool column. A null column returns null cast to AlrilixBool, so it needs a null
        /// test before use as a flag.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixBool ItemBalanceSheetCEERows_FormulaFlag {
            get {
                if (this.IsNull(this.AccountSituationCEERowsTable.ItemBalanceSheetCEERows_FormulaFlagColumn)) {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixBool)(null));
                }
                else {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.AccountSituationCEERowsTable.ItemBalanceSheetCEERows_FormulaFlagColumn]));
                }
            }
            set {
                this[this.AccountSituationCEERowsTable.ItemBalanceSheetCEERows_FormulaFlagColumn] = value;
            }
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRowChangeEvent class.
    ///</summary>
    [global::System.Serializable()]
    public class AccountSituationCEERowsRowChangeEventArgs : global::BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs {
        
        /// <summary>
        /// Passes row and action to the base unchanged. Because it takes an
        /// AccountSituationCEERowsRow rather than a plain row, the cast in Row succeeds for any
        /// arguments built through this constructor.
        /// </summary>
        public AccountSituationCEERowsRowChangeEventArgs(AccountSituationCEERowsRow row, global::System.Data.DataRowAction action) : 
                base(row, action) {
        }
        
        /// <summary>
        /// Declared without override, so it hides the base Row. Code holding the base event-args
        /// type reaches the base property and gets the untyped row.
        /// </summary>
        public virtual AccountSituationCEERowsRow Row {
            get {
                return ((AccountSituationCEERowsRow)(base.Row));
            }
        }
    }
    
    /// <summary>
    ///Represent strongly named DataColumnChangeEvent
    ///</summary>
    [global::System.Serializable()]
    public class AccountSituationCEERowsColumnChangeEventArgs : global::BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs {
        
        /// <summary>
        /// Forwards row, column and proposed value to the base. Accepting only
        /// AccountSituationCEERowsRow is what keeps the cast in Row from failing for arguments
        /// built here.
        /// </summary>
        public AccountSituationCEERowsColumnChangeEventArgs(AccountSituationCEERowsRow row, global::System.Data.DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }
        
        /// <summary>
        /// Also hides the base Row rather than overriding it, so the typed result is only seen
        /// through a reference of this class's type.
        /// </summary>
        public virtual AccountSituationCEERowsRow Row {
            get {
                return ((AccountSituationCEERowsRow)(base.Row));
            }
        }
    }
}
