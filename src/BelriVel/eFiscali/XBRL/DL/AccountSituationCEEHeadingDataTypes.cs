/*
 * Typed row and event-argument classes for a table of account situation heading records, holding
 * line layout, text style, company keys and audit columns. The row reads and writes each cell
 * through column objects exposed by its owning AccountSituationCEEHeadingDataTable, turning
 * database nulls into null or into a framework wrapper value. The table is cast and cached once in
 * the constructor, and every property reaches its column through the
 * AccountSituationCEEHeadingTable property. The two event-argument classes wrap row-change and
 * column-change notifications and hand the row back already cast to the typed row class.
 */
namespace BelriVel.eFiscali.XBRL.DL
{
    using System;
    using System.Data;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Enums;
    using BelriVel.eFiscali.XBRL.BS;
    
    /// <summary>
    /// Strongly typed row: each property maps to one column of the parent table, and the getters
    /// read the cell only after checking it for a database null.
    /// </summary>
    [Serializable()]
    public class AccountSituationCEEHeadingRow : AlrilixDataRow
    {
        
        /// <summary>
        /// Cached in the constructor so that accessors do not cast Table on every call; it is never
        /// reassigned afterwards.
        /// </summary>
        private AccountSituationCEEHeadingDataTable _parentTable;
        
        /// <summary>
        /// DataRowBuilder instances come from ADO.NET's row creation inside a DataTable, so rows
        /// are built through a table rather than directly. The cast throws InvalidCastException if
        /// the owning table is not an AccountSituationCEEHeadingDataTable.
        /// </summary>
        protected internal AccountSituationCEEHeadingRow(DataRowBuilder rb) : 
                base(rb)
        {
            _parentTable = ((AccountSituationCEEHeadingDataTable)(Table));
        }
        
        /// <summary>
        /// Every accessor below finds its column through this virtual property, so an override
        /// changes which table's column objects all of them use.
        /// </summary>
        public virtual AccountSituationCEEHeadingDataTable AccountSituationCEEHeadingTable
        {
            get
            {
                return _parentTable;
            }
        }
        
        /// <summary>
        /// String pattern used by the other string properties too: a null cell returns
        /// default(string), which is null, and any other value is cast. The cast throws
        /// InvalidCastException if the cell holds something other than a string. The setter writes
        /// the value as given, with no conversion.
        /// </summary>
        public string AccountSituationCode
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.AccountSituationCodeColumn))
                    return default(string);
                return ((string)(this[AccountSituationCEEHeadingTable.AccountSituationCodeColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.AccountSituationCodeColumn] = value;
            }
        }
        
        public string BalanceSheetModelCode
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.BalanceSheetModelCodeColumn))
                    return default(string);
                return ((string)(this[AccountSituationCEEHeadingTable.BalanceSheetModelCodeColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.BalanceSheetModelCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Wrapper pattern shared by the AlrilixBool, AlrilixInt and AlrilixDateTime properties:
        /// for a null cell, the wrapper type's own conversion from a null string decides the value
        /// returned. Otherwise the cell is cast from object, which applies no user-defined
        /// conversion, so the cell must already hold an AlrilixBool or the cast throws.
        /// </summary>
        public AlrilixBool BoldLettersFlag
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.BoldLettersFlagColumn))
                    return ((AlrilixBool)((string)(null)));
                return ((AlrilixBool)(this[AccountSituationCEEHeadingTable.BoldLettersFlagColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.BoldLettersFlagColumn] = value;
            }
        }
        
        /// <summary>
        /// Unlike the other getters, this one does not check IsNull: the raw cell value, which may
        /// be DBNull, goes straight to EnumManager.GetEnumValueFromValue. What a null cell yields
        /// therefore depends on that method. The setter stores the enum member itself, and reading
        /// it back goes through the same lookup.
        /// </summary>
        public HeadingTypeIndicator HeadingTypeIndicator
        {
            get
            {
                return ((HeadingTypeIndicator)(EnumManager.GetEnumValueFromValue(this[AccountSituationCEEHeadingTable.HeadingTypeIndicatorColumn], typeof(HeadingTypeIndicator))));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.HeadingTypeIndicatorColumn] = value;
            }
        }
        
        public string CharacterType
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.CharacterTypeColumn))
                    return default(string);
                return ((string)(this[AccountSituationCEEHeadingTable.CharacterTypeColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.CharacterTypeColumn] = value;
            }
        }
        
        /// <summary>
        /// Same enum handling as HeadingTypeIndicator, with FootAlignmentIndicator as the target
        /// type; a null cell is likewise passed on unchecked.
        /// </summary>
        public FootAlignmentIndicator AlignmentIndicator
        {
            get
            {
                return ((FootAlignmentIndicator)(EnumManager.GetEnumValueFromValue(this[AccountSituationCEEHeadingTable.AlignmentIndicatorColumn], typeof(FootAlignmentIndicator))));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.AlignmentIndicatorColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixInt follows the wrapper pattern: a null cell is converted from a null string, and
        /// any other value must already be an AlrilixInt.
        /// </summary>
        public AlrilixInt CharacterDimension
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.CharacterDimensionColumn))
                    return ((AlrilixInt)((string)(null)));
                return ((AlrilixInt)(this[AccountSituationCEEHeadingTable.CharacterDimensionColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.CharacterDimensionColumn] = value;
            }
        }
        
        /// <summary>
        /// Company key of the record, read and written with the string pattern.
        /// </summary>
        public string CompanyCode
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.CompanyCodeColumn))
                    return default(string);
                return ((string)(this[AccountSituationCEEHeadingTable.CompanyCodeColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.CompanyCodeColumn] = value;
            }
        }
        
        public string CompanyGroupCode
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.CompanyGroupCodeColumn))
                    return default(string);
                return ((string)(this[AccountSituationCEEHeadingTable.CompanyGroupCodeColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.CompanyGroupCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Read with the AlrilixInt wrapper pattern; this getter puts no range or ordering rule on
        /// the number relative to LineNumber.
        /// </summary>
        public AlrilixInt HeadingLineNumber
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.HeadingLineNumberColumn))
                    return ((AlrilixInt)((string)(null)));
                return ((AlrilixInt)(this[AccountSituationCEEHeadingTable.HeadingLineNumberColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.HeadingLineNumberColumn] = value;
            }
        }
        
        public AlrilixBool ItalicsFlag
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.ItalicsFlagColumn))
                    return ((AlrilixBool)((string)(null)));
                return ((AlrilixBool)(this[AccountSituationCEEHeadingTable.ItalicsFlagColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.ItalicsFlagColumn] = value;
            }
        }
        
        public string LineDescription
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.LineDescriptionColumn))
                    return default(string);
                return ((string)(this[AccountSituationCEEHeadingTable.LineDescriptionColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.LineDescriptionColumn] = value;
            }
        }
        
        /// <summary>
        /// Same AlrilixInt handling as HeadingLineNumber; the setter accepts any value without
        /// validation.
        /// </summary>
        public AlrilixInt LineNumber
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.LineNumberColumn))
                    return ((AlrilixInt)((string)(null)));
                return ((AlrilixInt)(this[AccountSituationCEEHeadingTable.LineNumberColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.LineNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// The audit columns below (MadeDate, MadeUser, UpdateDate, UpdateUser) are plain read and
        /// write accessors; nothing in this row fills them in automatically.
        /// </summary>
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.MadeDateColumn))
                    return ((AlrilixDateTime)((string)(null)));
                return ((AlrilixDateTime)(this[AccountSituationCEEHeadingTable.MadeDateColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.MadeDateColumn] = value;
            }
        }
        
        public AlrilixInt MadeUser
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.MadeUserColumn))
                    return ((AlrilixInt)((string)(null)));
                return ((AlrilixInt)(this[AccountSituationCEEHeadingTable.MadeUserColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.MadeUserColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixBool wrapper pattern, as with BoldLettersFlag and ItalicsFlag.
        /// </summary>
        public AlrilixBool UnderlinedFlag
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.UnderlinedFlagColumn))
                    return ((AlrilixBool)((string)(null)));
                return ((AlrilixBool)(this[AccountSituationCEEHeadingTable.UnderlinedFlagColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.UnderlinedFlagColumn] = value;
            }
        }
        
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.UpdateDateColumn))
                    return ((AlrilixDateTime)((string)(null)));
                return ((AlrilixDateTime)(this[AccountSituationCEEHeadingTable.UpdateDateColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.UpdateDateColumn] = value;
            }
        }
        
        public AlrilixInt UpdateUser
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.UpdateUserColumn))
                    return ((AlrilixInt)((string)(null)));
                return ((AlrilixInt)(this[AccountSituationCEEHeadingTable.UpdateUserColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.UpdateUserColumn] = value;
            }
        }
        
        /// <summary>
        /// A null cell returns null. Otherwise the getter returns the byte array stored in the
        /// cell, and the setter stores the array passed in.
        /// </summary>
        public byte[] Version
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.VersionColumn))
                    return default(byte[]);
                return ((byte[])(this[AccountSituationCEEHeadingTable.VersionColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.VersionColumn] = value;
            }
        }
        
        /// <summary>
        /// Read and written with the string pattern; the setter changes only this row's cell, not
        /// any other table.
        /// </summary>
        public string CompanyMasterCEEHeading_CompanyName
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.CompanyMasterCEEHeading_CompanyNameColumn))
                    return default(string);
                return ((string)(this[AccountSituationCEEHeadingTable.CompanyMasterCEEHeading_CompanyNameColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.CompanyMasterCEEHeading_CompanyNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Same string handling as CompanyMasterCEEHeading_CompanyName, writing only to this row's
        /// own column.
        /// </summary>
        public string CompanyGroupCEEHeading_CompanyGroupName
        {
            get
            {
                if (IsNull(AccountSituationCEEHeadingTable.CompanyGroupCEEHeading_CompanyGroupNameColumn))
                    return default(string);
                return ((string)(this[AccountSituationCEEHeadingTable.CompanyGroupCEEHeading_CompanyGroupNameColumn]));
            }
            set
            {
                this[AccountSituationCEEHeadingTable.CompanyGroupCEEHeading_CompanyGroupNameColumn] = value;
            }
        }
    }
    
    /// <summary>
    /// Row-change arguments specialised for AccountSituationCEEHeadingRow; the action says what
    /// happened to the row.
    /// </summary>
    [Serializable()]
    public class AccountSituationCEEHeadingRowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {
        
        /// <summary>
        /// Taking the typed row here lets the Row property below cast back without a runtime type
        /// check against other row classes.
        /// </summary>
        public AccountSituationCEEHeadingRowChangeEventArgs(AccountSituationCEEHeadingRow row, DataRowAction action) : 
                base(row, action)
        {
        }
        
        /// <summary>
        /// Casts the base class's row back to the typed row passed to the constructor, so handlers
        /// can use the column properties directly.
        /// </summary>
        public virtual AccountSituationCEEHeadingRow Row
        {
            get
            {
                return ((AccountSituationCEEHeadingRow)(base.Row));
            }
        }
    }
    
    /// <summary>
    /// Column-change arguments carrying the typed row, the column being changed and the proposed
    /// new value.
    /// </summary>
    [Serializable()]
    public class AccountSituationCEEHeadingColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {
        
        /// <summary>
        /// The value arrives as object, unconverted; a handler must cast it to the column's type
        /// itself.
        /// </summary>
        public AccountSituationCEEHeadingColumnChangeEventArgs(AccountSituationCEEHeadingRow row, DataColumn col, object newValue) : 
                base(row, col, newValue)
        {
        }
        
        /// <summary>
        /// Returns the base row cast to the typed row, the same way as the row-change arguments
        /// class.
        /// </summary>
        public virtual AccountSituationCEEHeadingRow Row
        {
            get
            {
                return ((AccountSituationCEEHeadingRow)(base.Row));
            }
        }
    }
}
