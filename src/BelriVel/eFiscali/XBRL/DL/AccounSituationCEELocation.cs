/*
 * Gives typed access to the cells of one row in an AccountSituationCEELocationDataTable. The
 * constructor caches the owning table once, and every property reaches its column through
 * AccountSituationCEELocationTable, so the column objects always come from that table and not from
 * names or positions. Each getter first asks IsNull and returns null for an empty cell; otherwise
 * it casts the stored object to the property's type. Each setter writes the given value straight
 * into the cell. Only the enum-typed property passes the stored value through EnumManager before
 * returning it.
 */
#pragma warning disable CS1591

namespace BelriVel.eFiscali.XBRL.DL {
    
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.Serializable()]
    public class AccountSituationCEELocationRow : global::BelriVel.Framework.DataProvider.AlrilixDataRow
    {
        
        /// <summary>
        /// The owning table, cast to its typed form once at construction so that no accessor has to
        /// cast on each call.
        /// </summary>
        private AccountSituationCEELocationDataTable _parentTable;
        
        /// <summary>
        /// Rows come from a DataRowBuilder, which a DataTable hands out when it makes a new row.
        /// The protected internal access limits direct construction to this assembly and to derived
        /// types.
        /// </summary>
        protected internal AccountSituationCEELocationRow(global::System.Data.DataRowBuilder rb) : 
                base(rb)
        {
            // The cast throws InvalidCastException if the base row's Table is any other table
            // type, so this row class only works with AccountSituationCEELocationDataTable or a
            // type derived from it.
            this._parentTable = ((AccountSituationCEELocationDataTable)(this.Table));
        }

        /// <summary>
        /// This is virtual, and every accessor below reads it rather than the field. An override
        /// therefore changes which column objects all the properties read and write.
        /// </summary>
        public virtual AccountSituationCEELocationDataTable AccountSituationCEELocationTable
        {
            get
            {
                return this._parentTable;
            }
        }
        
        /// <summary>
        /// Returns null when the cell is empty; otherwise the stored object must be a string, or
        /// the cast throws InvalidCastException.
        /// </summary>
        public string AccountSituationCode
        {
            get
            {
                        // The emptiness check comes first so that the cast below never meets the
                        // table's empty-cell marker, which is not a string.
                        if ((this.IsNull(this.AccountSituationCEELocationTable.AccountSituationCodeColumn) == true))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.AccountSituationCEELocationTable.AccountSituationCodeColumn]));
                }
            }
            set
            {
                // Writes the value as given, with no conversion; the column's own data type and
                // null rules decide whether the assignment is accepted.
                this[this.AccountSituationCEELocationTable.AccountSituationCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Follows the same check-then-cast pattern as AccountSituationCode, here for the balance
        /// sheet model code column.
        /// </summary>
        public string BalanceSheetModelCode
        {
            get
            {
                        if ((this.IsNull(this.AccountSituationCEELocationTable.BalanceSheetModelCodeColumn) == true))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.AccountSituationCEELocationTable.BalanceSheetModelCodeColumn]));
                }
            }
            set
            {
                this[this.AccountSituationCEELocationTable.BalanceSheetModelCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// An empty cell reads as null, not as an empty string, so callers comparing codes must
        /// handle null separately.
        /// </summary>
        public string CompanyCode
        {
            get
            {
                        if ((this.IsNull(this.AccountSituationCEELocationTable.CompanyCodeColumn) == true))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.AccountSituationCEELocationTable.CompanyCodeColumn]));
                }
            }
            set
            {
                this[this.AccountSituationCEELocationTable.CompanyCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Reads and writes through CompanyGroupCodeColumn of the cached table, like every other
        /// accessor.
        /// </summary>
        public string CompanyGroupCode
        {
            get
            {
                        if ((this.IsNull(this.AccountSituationCEELocationTable.CompanyGroupCodeColumn) == true))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.AccountSituationCEELocationTable.CompanyGroupCodeColumn]));
                }
            }
            set
            {
                this[this.AccountSituationCEELocationTable.CompanyGroupCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns the framework AlrilixInt; an empty cell gives null rather than zero, so
        /// arithmetic on the result needs a null check first.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixInt LineNumber
        {
            get
            {
                        if ((this.IsNull(this.AccountSituationCEELocationTable.LineNumberColumn) == true))
                {
                    return null;
                }
                else
                {
                    // The cell must already hold an AlrilixInt object; a cell holding a plain int
                    // or another type fails this cast.
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.AccountSituationCEELocationTable.LineNumberColumn]));
                }
            }
            set
            {
                this[this.AccountSituationCEELocationTable.LineNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// The decimal amount is null when the cell is empty, so an absent amount is not the same
        /// as an amount of 0.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixDecimal LocationBalanceSheetCEEAccount
        {
            get
            {
                        if ((this.IsNull(this.AccountSituationCEELocationTable.LocationBalanceSheetCEEAccountColumn) == true))
                {
                    return null;
                }
                else
                {
                    // Casts the stored object to AlrilixDecimal; a cell holding any other type
                    // throws InvalidCastException here.
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.AccountSituationCEELocationTable.LocationBalanceSheetCEEAccountColumn]));
                }
            }
            set
            {
                this[this.AccountSituationCEELocationTable.LocationBalanceSheetCEEAccountColumn] = value;
            }
        }
        
        /// <summary>
        /// Uses the same check-then-cast pattern, for the location code column.
        /// </summary>
        public string LocationCode
        {
            get
            {
                        if ((this.IsNull(this.AccountSituationCEELocationTable.LocationCodeColumn) == true))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.AccountSituationCEELocationTable.LocationCodeColumn]));
                }
            }
            set
            {
                this[this.AccountSituationCEELocationTable.LocationCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// A second line number, kept in its own column apart from LineNumber; both read as null
        /// when their cells are empty.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixInt LocationLineNumber
        {
            get
            {
                        if ((this.IsNull(this.AccountSituationCEELocationTable.LocationLineNumberColumn) == true))
                {
                    return null;
                }
                else
                {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.AccountSituationCEELocationTable.LocationLineNumberColumn]));
                }
            }
            set
            {
                this[this.AccountSituationCEELocationTable.LocationLineNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// A creation date held as AlrilixDateTime; an empty cell gives null rather than a default
        /// date.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate
        {
            get
            {
                        if ((this.IsNull(this.AccountSituationCEELocationTable.MadeDateColumn) == true))
                {
                    return null;
                }
                else
                {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.AccountSituationCEELocationTable.MadeDateColumn]));
                }
            }
            set
            {
                this[this.AccountSituationCEELocationTable.MadeDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Read as AlrilixInt and null when empty, like the other integer columns.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixInt MadeUser
        {
            get
            {
                        if ((this.IsNull(this.AccountSituationCEELocationTable.MadeUserColumn) == true))
                {
                    return null;
                }
                else
                {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.AccountSituationCEELocationTable.MadeUserColumn]));
                }
            }
            set
            {
                this[this.AccountSituationCEELocationTable.MadeUserColumn] = value;
            }
        }
        
        /// <summary>
        /// Paired with UpdateUser and follows the same pattern as MadeDate; both read as null until
        /// something fills them.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate
        {
            get
            {
                        if ((this.IsNull(this.AccountSituationCEELocationTable.UpdateDateColumn) == true))
                {
                    return null;
                }
                else
                {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.AccountSituationCEELocationTable.UpdateDateColumn]));
                }
            }
            set
            {
                this[this.AccountSituationCEELocationTable.UpdateDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Read as AlrilixInt and null when empty.
        /// </summary>
        public global::BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser
        {
            get
            {
                        if ((this.IsNull(this.AccountSituationCEELocationTable.UpdateUserColumn) == true))
                {
                    return null;
                }
                else
                {
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.AccountSituationCEELocationTable.UpdateUserColumn]));
                }
            }
            set
            {
                this[this.AccountSituationCEELocationTable.UpdateUserColumn] = value;
            }
        }
        
        /// <summary>
        /// The balance sheet item code, read as a string, or as null when the cell is empty.
        /// </summary>
        public string BalanceSheetItemCode
        {
            get
            {
                        if ((this.IsNull(this.AccountSituationCEELocationTable.BalanceSheetItemCodeColumn) == true))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.AccountSituationCEELocationTable.BalanceSheetItemCodeColumn]));
                }
            }
            set
            {
                this[this.AccountSituationCEELocationTable.BalanceSheetItemCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns the byte array object held in the cell, or null when empty; the accessor itself
        /// makes no copy.
        /// </summary>
        public byte[] Version
        {
            get
            {
                        if ((this.IsNull(this.AccountSituationCEELocationTable.VersionColumn) == true))
                {
                    return null;
                }
                else
                {
                    return ((byte[])(this[this.AccountSituationCEELocationTable.VersionColumn]));
                }
            }
            set
            {
                this[this.AccountSituationCEELocationTable.VersionColumn] = value;
            }
        }
        
        /// <summary>
        /// This string and the next two are read and written like any other column of the table,
        /// through their own column objects.
        /// </summary>
        public string CompanyMasterCEELocation_CompanyName
        {
            get
            {
                        if ((this.IsNull(this.AccountSituationCEELocationTable.CompanyMasterCEELocation_CompanyNameColumn) == true))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.AccountSituationCEELocationTable.CompanyMasterCEELocation_CompanyNameColumn]));
                }
            }
            set
            {
                this[this.AccountSituationCEELocationTable.CompanyMasterCEELocation_CompanyNameColumn] = value;
            }
        }
        
        public string CompanyGroupCEELocation_CompanyGroupName
        {
            get
            {
                        if ((this.IsNull(this.AccountSituationCEELocationTable.CompanyGroupCEELocation_CompanyGroupNameColumn) == true))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.AccountSituationCEELocationTable.CompanyGroupCEELocation_CompanyGroupNameColumn]));
                }
            }
            set
            {
                this[this.AccountSituationCEELocationTable.CompanyGroupCEELocation_CompanyGroupNameColumn] = value;
            }
        }
        
        public string LocationMaster_LocationName
        {
            get
            {
                        if ((this.IsNull(this.AccountSituationCEELocationTable.LocationMaster_LocationNameColumn) == true))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.AccountSituationCEELocationTable.LocationMaster_LocationNameColumn]));
                }
            }
            set
            {
                this[this.AccountSituationCEELocationTable.LocationMaster_LocationNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Exposes the cell as a nullable LocationIndicatorType, so both an empty cell and a
        /// converted value fit the return type.
        /// </summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.LocationIndicatorType? LocationMaster_LocationTypeIndicator
        {
            get
            {
                        // Because of this branch, EnumManager is only asked to convert non-empty
                        // cells.
                        if ((this.IsNull(this.AccountSituationCEELocationTable.LocationMaster_LocationTypeIndicatorColumn) == true))
                {
                    return null;
                }
                else
                {
                    // Passes the raw cell object and the nullable enum type to
                    // EnumManager.GetEnumValueFromValue, then casts its result to the nullable
                    // enum.
                    return ((BelriVel.eFiscali.SharedObjects.Enumerations.LocationIndicatorType?)(global::BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.AccountSituationCEELocationTable.LocationMaster_LocationTypeIndicatorColumn],typeof(BelriVel.eFiscali.SharedObjects.Enumerations.LocationIndicatorType?))));
                }
            }
            set
            {
                // Stores the enum value itself, or null, in the cell; unlike the getter, this path
                // does not go through EnumManager.
                this[this.AccountSituationCEELocationTable.LocationMaster_LocationTypeIndicatorColumn] = value;
            }
        }
    }
}

#pragma warning restore CS1591
