/*
 * Gives typed access to one row of an AccountsChartModelDataTable. Each property reads or writes
 * one column through the DataRow indexer, using the column objects that the parent table exposes.
 * Getters for string, date, integer, boolean and byte-array columns test IsNull before reading,
 * and return null or a null-derived value instead of casting DBNull. Getters for enum columns hand
 * the raw cell value to EnumManager. The parent table is captured once in the constructor, so
 * every property depends on that table's column properties, and the two event-argument classes
 * cast their base Row back to this row type.
 */
using System;
using System.Data;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.Enums;

namespace BelriVel.eFiscali.SharedObjects.DL {
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [Serializable()]
    public class AccountsChartModelRow : AlrilixDataRow {
        /// <summary>
        /// Typed reference to the owning table, cached at construction so properties reach their
        /// columns without casting base.Table on every access.
        /// </summary>
        private AccountsChartModelDataTable _parentTable;
        /// <summary>
        /// DataRowBuilder can only be created by DataTable internals, so instances come from a
        /// table's new-row path rather than from direct construction by other code.
        /// </summary>
        protected internal AccountsChartModelRow(DataRowBuilder rb) : 
                base(rb) {
            // The cast throws InvalidCastException if the building table is of any other type, so
            // this row class only works inside an AccountsChartModelDataTable or a subclass of it.
            _parentTable = ((AccountsChartModelDataTable)(base.Table));
        }
        
        /// <summary>
        /// Virtual, so a derived row can supply another table. Every column property below reads
        /// its column through this getter and not through the field, so an override changes all of
        /// them at once.
        /// </summary>
        public virtual AccountsChartModelDataTable AccountsChartModelTable {
            get {
                return _parentTable;
            }
        }
        /// <summary>
        /// A DBNull cell is never cast directly. The getter instead converts a null string to
        /// AlrilixDateTime, so what an empty cell yields is decided by that type's string
        /// conversion.
        /// </summary>
        public AlrilixDateTime MadeDate {
            get {
                if (this.IsNull(this.AccountsChartModelTable.MadeDateColumn)) {
                    return ((AlrilixDateTime)((string)(null)));
                }
                else {
                    return ((AlrilixDateTime)(this[this.AccountsChartModelTable.MadeDateColumn]));
                }
            }
            // Assignment goes through the DataRow indexer, which raises the table's
            // column-changing and column-changed events for this column. No null translation is
            // done here, so what ends up in the cell depends on the value passed in.
            set {
                this[this.AccountsChartModelTable.MadeDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Same null pattern as MadeDate, but the empty-cell result comes from the AlrilixInt
        /// conversion of a null string.
        /// </summary>
        public AlrilixInt MadeUser {
            get {
                if (this.IsNull(this.AccountsChartModelTable.MadeUserColumn)) {
                    return ((AlrilixInt)((string)(null)));
                }
                else {
                    return ((AlrilixInt)(this[this.AccountsChartModelTable.MadeUserColumn]));
                }
            }
            set {
                this[this.AccountsChartModelTable.MadeUserColumn] = value;
            }
        }
        
        /// <summary>
        /// Plain string columns return C# null for DBNull, so callers can test them with an
        /// ordinary null check.
        /// </summary>
        public string CompanyGroupCode {
            get {
                if (this.IsNull(this.AccountsChartModelTable.CompanyGroupCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.AccountsChartModelTable.CompanyGroupCodeColumn]));
                }
            }
            set {
                this[this.AccountsChartModelTable.CompanyGroupCodeColumn] = value;
            }
        }
        
        public string ModelCode {
            get {
                if (this.IsNull(this.AccountsChartModelTable.ModelCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.AccountsChartModelTable.ModelCodeColumn]));
                }
            }
            set {
                this[this.AccountsChartModelTable.ModelCodeColumn] = value;
            }
        }
        
        public string ModelName {
            get {
                if (this.IsNull(this.AccountsChartModelTable.ModelNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.AccountsChartModelTable.ModelNameColumn]));
                }
            }
            set {
                this[this.AccountsChartModelTable.ModelNameColumn] = value;
            }
        }
        
        public AlrilixDateTime UpdateDate {
            get {
                if (this.IsNull(this.AccountsChartModelTable.UpdateDateColumn)) {
                    return ((AlrilixDateTime)((string)(null)));
                }
                else {
                    return ((AlrilixDateTime)(this[this.AccountsChartModelTable.UpdateDateColumn]));
                }
            }
            set {
                this[this.AccountsChartModelTable.UpdateDateColumn] = value;
            }
        }
        
        public AlrilixInt UpdateUser {
            get {
                if (this.IsNull(this.AccountsChartModelTable.UpdateUserColumn)) {
                    return ((AlrilixInt)((string)(null)));
                }
                else {
                    return ((AlrilixInt)(this[this.AccountsChartModelTable.UpdateUserColumn]));
                }
            }
            set {
                this[this.AccountsChartModelTable.UpdateUserColumn] = value;
            }
        }
        
        /// <summary>
        /// For an empty cell the result comes from the AlrilixBool conversion of a null string, so
        /// callers should not read an empty cell as false without checking what that conversion
        /// gives.
        /// </summary>
        public AlrilixBool BalancedAccountsChartModelFlag {
            get {
                if (this.IsNull(this.AccountsChartModelTable.BalancedAccountsChartModelFlagColumn)) {
                    return ((AlrilixBool)((string)(null)));
                }
                else {
                    return ((AlrilixBool)(this[this.AccountsChartModelTable.BalancedAccountsChartModelFlagColumn]));
                }
            }
            set {
                this[this.AccountsChartModelTable.BalancedAccountsChartModelFlagColumn] = value;
            }
        }
        
        /// <summary>
        /// Level1 to Level6 character numbers follow one pattern, each bound to its own column.
        /// With the six LevelCharacterType properties further down, they form six parallel
        /// per-level settings on one row.
        /// </summary>
        public AlrilixInt Level1CharacterNumber {
            get {
                if (this.IsNull(this.AccountsChartModelTable.Level1CharacterNumberColumn)) {
                    return ((AlrilixInt)((string)(null)));
                }
                else {
                    return ((AlrilixInt)(this[this.AccountsChartModelTable.Level1CharacterNumberColumn]));
                }
            }
            set {
                this[this.AccountsChartModelTable.Level1CharacterNumberColumn] = value;
            }
        }
        
        public AlrilixInt Level2CharacterNumber {
            get {
                if (this.IsNull(this.AccountsChartModelTable.Level2CharacterNumberColumn)) {
                    return ((AlrilixInt)((string)(null)));
                }
                else {
                    return ((AlrilixInt)(this[this.AccountsChartModelTable.Level2CharacterNumberColumn]));
                }
            }
            set {
                this[this.AccountsChartModelTable.Level2CharacterNumberColumn] = value;
            }
        }
        
        public AlrilixInt Level3CharacterNumber {
            get {
                if (this.IsNull(this.AccountsChartModelTable.Level3CharacterNumberColumn)) {
                    return ((AlrilixInt)((string)(null)));
                }
                else {
                    return ((AlrilixInt)(this[this.AccountsChartModelTable.Level3CharacterNumberColumn]));
                }
            }
            set {
                this[this.AccountsChartModelTable.Level3CharacterNumberColumn] = value;
            }
        }
        
        public AlrilixInt Level4CharacterNumber {
            get {
                if (this.IsNull(this.AccountsChartModelTable.Level4CharacterNumberColumn)) {
                    return ((AlrilixInt)((string)(null)));
                }
                else {
                    return ((AlrilixInt)(this[this.AccountsChartModelTable.Level4CharacterNumberColumn]));
                }
            }
            set {
                this[this.AccountsChartModelTable.Level4CharacterNumberColumn] = value;
            }
        }
        
        public AlrilixInt Level5CharacterNumber {
            get {
                if (this.IsNull(this.AccountsChartModelTable.Level5CharacterNumberColumn)) {
                    return ((AlrilixInt)((string)(null)));
                }
                else {
                    return ((AlrilixInt)(this[this.AccountsChartModelTable.Level5CharacterNumberColumn]));
                }
            }
            set {
                this[this.AccountsChartModelTable.Level5CharacterNumberColumn] = value;
            }
        }
        
        public AlrilixInt Level6CharacterNumber {
            get {
                if (this.IsNull(this.AccountsChartModelTable.Level6CharacterNumberColumn)) {
                    return ((AlrilixInt)((string)(null)));
                }
                else {
                    return ((AlrilixInt)(this[this.AccountsChartModelTable.Level6CharacterNumberColumn]));
                }
            }
            set {
                this[this.AccountsChartModelTable.Level6CharacterNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// Stored in its own column. Nothing in this row compares it with the level columns or
        /// limits which of them are set.
        /// </summary>
        public AlrilixInt MaxLevelsNumber {
            get {
                if (this.IsNull(this.AccountsChartModelTable.MaxLevelsNumberColumn)) {
                    return ((AlrilixInt)((string)(null)));
                }
                else {
                    return ((AlrilixInt)(this[this.AccountsChartModelTable.MaxLevelsNumberColumn]));
                }
            }
            set {
                this[this.AccountsChartModelTable.MaxLevelsNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// Unlike the properties above, the enum getters do not test IsNull. The raw cell value,
        /// whatever it is, is passed to EnumManager.GetEnumValueFromValue together with the target
        /// enum type, and the returned object is cast to the enum.
        /// </summary>
        public AccountSeparationType AccountSeparationType {
            get {
                return ((AccountSeparationType)(EnumManager.GetEnumValueFromValue(this[this.AccountsChartModelTable.AccountSeparationTypeColumn], typeof(AccountSeparationType))));
            }
            // The setter stores the enum value itself. Converting it to the column's storage type
            // is left to the DataRow indexer and the column's DataType.
            set {
                this[this.AccountsChartModelTable.AccountSeparationTypeColumn] = value;
            }
        }
        
        /// <summary>
        /// The six level character types use the same EnumManager lookup as AccountSeparationType,
        /// each against its own column, with LevelCharacterType as the target type.
        /// </summary>
        public LevelCharacterType Level1CharacterType {
            get {
                return ((LevelCharacterType)(EnumManager.GetEnumValueFromValue(this[this.AccountsChartModelTable.Level1CharacterTypeColumn], typeof(LevelCharacterType))));
            }
            set {
                this[this.AccountsChartModelTable.Level1CharacterTypeColumn] = value;
            }
        }
        
        public LevelCharacterType Level2CharacterType {
            get {
                return ((LevelCharacterType)(EnumManager.GetEnumValueFromValue(this[this.AccountsChartModelTable.Level2CharacterTypeColumn], typeof(LevelCharacterType))));
            }
            set {
                this[this.AccountsChartModelTable.Level2CharacterTypeColumn] = value;
            }
        }
        
        public LevelCharacterType Level3CharacterType {
            get {
                return ((LevelCharacterType)(EnumManager.GetEnumValueFromValue(this[this.AccountsChartModelTable.Level3CharacterTypeColumn], typeof(LevelCharacterType))));
            }
            set {
                this[this.AccountsChartModelTable.Level3CharacterTypeColumn] = value;
            }
        }
        
        public LevelCharacterType Level4CharacterType {
            get {
                return ((LevelCharacterType)(EnumManager.GetEnumValueFromValue(this[this.AccountsChartModelTable.Level4CharacterTypeColumn], typeof(LevelCharacterType))));
            }
            set {
                this[this.AccountsChartModelTable.Level4CharacterTypeColumn] = value;
            }
        }
        
        public LevelCharacterType Level5CharacterType {
            get {
                return ((LevelCharacterType)(EnumManager.GetEnumValueFromValue(this[this.AccountsChartModelTable.Level5CharacterTypeColumn], typeof(LevelCharacterType))));
            }
            set {
                this[this.AccountsChartModelTable.Level5CharacterTypeColumn] = value;
            }
        }
        
        public LevelCharacterType Level6CharacterType {
            get {
                return ((LevelCharacterType)(EnumManager.GetEnumValueFromValue(this[this.AccountsChartModelTable.Level6CharacterTypeColumn], typeof(LevelCharacterType))));
            }
            set {
                this[this.AccountsChartModelTable.Level6CharacterTypeColumn] = value;
            }
        }
        
        /// <summary>
        /// Binary column. The getter returns the array held in the cell, or null when the cell is
        /// DBNull.
        /// </summary>
        public byte[] Version {
            get {
                if (this.IsNull(this.AccountsChartModelTable.VersionColumn)) {
                    return null;
                }
                else {
                    return ((byte[])(this[this.AccountsChartModelTable.VersionColumn]));
                }
            }
            set {
                this[this.AccountsChartModelTable.VersionColumn] = value;
            }
        }
        
        /// <summary>
        /// Text column held in the same row as CompanyGroupCode. The row neither looks it up nor
        /// keeps it in step with the code; it is read and written like any other string column.
        /// </summary>
        public string CompanyGroup_CompanyGroupName {
            get {
                if (this.IsNull(this.AccountsChartModelTable.CompanyGroup_CompanyGroupNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.AccountsChartModelTable.CompanyGroup_CompanyGroupNameColumn]));
                }
            }
            set {
                this[this.AccountsChartModelTable.CompanyGroup_CompanyGroupNameColumn] = value;
            }
        }
    }
    
    /// <summary>
    ///Represents strongly named row change event arguments.
    ///</summary>
    [Serializable()]
    public class AccountsChartModelRowChangeEventArgs : AlrilixDataRowChangeEventArgs {
        /// <summary>
        /// Hands the typed row and the DataRowAction unchanged to the base row-change arguments.
        /// </summary>
        public AccountsChartModelRowChangeEventArgs(AccountsChartModelRow row, DataRowAction action) : 
                base(row, action) {
        }
        
        public virtual AccountsChartModelRow Row {
            get {
                // Casts the row kept by the base arguments back to AccountsChartModelRow, so
                // handlers can use the typed column properties without casting themselves.
                return ((AccountsChartModelRow)(base.Row));
            }
        }
    }
    
    /// <summary>
    ///Represents strongly named column change event arguments.
    ///</summary>
    [Serializable()]
    public class AccountsChartModelColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
        /// <summary>
        /// Hands the row, the changing DataColumn and the proposed new value to the base
        /// column-change arguments. The value is the one being assigned, not yet the stored cell
        /// content.
        /// </summary>
        public AccountsChartModelColumnChangeEventArgs(AccountsChartModelRow row, DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }
        
        /// <summary>
        /// Same typed cast as in the row-change arguments, giving column-change handlers the typed
        /// properties of the row being edited.
        /// </summary>
        public virtual AccountsChartModelRow Row {
            get {
                return ((AccountsChartModelRow)(base.Row));
            }
        }
    }
}
