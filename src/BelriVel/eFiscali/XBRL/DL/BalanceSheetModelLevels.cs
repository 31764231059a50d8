/*
 * Gives typed access to one row of the balance sheet model levels table, and to the arguments of
 * that table's row and column change events. The row keeps its owning table from construction, and
 * every property reads and writes its field through the column objects that table exposes. Except
 * for the level type field, each getter returns null when the column holds DBNull. The two event
 * argument classes pass their inputs on to the framework base classes and cast the base row back
 * to this row type.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace BelriVel.eFiscali.XBRL.DL
{
    #pragma warning disable 1591

    [Serializable]
    public class BalanceSheetModelLevelsRow : Framework.DataProvider.AlrilixDataRow
    {
        /// <summary>
        /// The owning table, cast to its typed form once in the constructor. Every property reaches
        /// its column through this table, so it must be set before any property is used.
        /// </summary>
        private BalanceSheetModelLevelsDataTable _parentTable;

        /// <summary>
        /// DataRowBuilder can only be created inside System.Data, so rows are made through the
        /// table's row creation path. The cast throws InvalidCastException if the builder belongs
        /// to a table that is not a BalanceSheetModelLevelsDataTable.
        /// </summary>
        protected internal BalanceSheetModelLevelsRow(DataRowBuilder rb) : base(rb)
        {
            _parentTable = (BalanceSheetModelLevelsDataTable)this.Table;
        }

        /// <summary>
        /// Virtual, so a derived row can supply another table. The accessors below go through this
        /// property rather than the field, so an override changes which columns they use.
        /// </summary>
        public virtual BalanceSheetModelLevelsDataTable BalanceSheetModelLevelsTable
        {
            get
            {
                return _parentTable;
            }
        }


        #region Properties

        /// <summary>
        /// Most properties follow one pattern. IsNull tests for DBNull first, because casting
        /// DBNull to string or to a framework type would throw InvalidCastException. The setter
        /// writes the value straight into the column with no checks of its own.
        /// </summary>
        public string BalanceSheetModelCode
        {
            get 
            {
                if (this.IsNull(this.BalanceSheetModelLevelsTable.BalanceSheetModelCodeColumn))
                {
                    return null;
                }
                else
                {
                    // A cast from object performs only a reference conversion, so the column must
                    // hold a string object.
                    return (string)this[this.BalanceSheetModelLevelsTable.BalanceSheetModelCodeColumn];
                }
            }
            set 
            {
                this[this.BalanceSheetModelLevelsTable.BalanceSheetModelCodeColumn] = value;
            }
        }

        /// <summary>
        /// Returning null proves AlrilixBool is a reference type. A cast from object to it applies
        /// no user-defined conversion, so the column must already hold AlrilixBool instances; a
        /// plain bool stored there makes this getter throw.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool BoldLettersFlag
        {
            get 
            {
                if (this.IsNull(this.BalanceSheetModelLevelsTable.BoldLettersFlagColumn))
                {
                    return null;
                }
                else
                {
                    // For example, if the stored value is an AlrilixBool, it comes back unchanged;
                    // if it is the boxed value true, the cast throws InvalidCastException.
                    return (BelriVel.Framework.BaseTypes.AlrilixBool)this[this.BalanceSheetModelLevelsTable.BoldLettersFlagColumn];
                }
            }
            set 
            {
                this[this.BalanceSheetModelLevelsTable.BoldLettersFlagColumn] = value;
            }
        }

        /// <summary>
        /// The same rule holds for AlrilixInt: the column must store AlrilixInt objects, not boxed
        /// int values, or the getter throws on any non-null value.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt CharacterDimension
        {
            get 
            {
                if (this.IsNull(this.BalanceSheetModelLevelsTable.CharacterDimensionColumn))
                {
                    return null;
                }
                else
                {
                    return (BelriVel.Framework.BaseTypes.AlrilixInt)this[this.BalanceSheetModelLevelsTable.CharacterDimensionColumn];
                }
            }
            set 
            {
                this[this.BalanceSheetModelLevelsTable.CharacterDimensionColumn] = value;
            }
        }

        public BelriVel.Framework.BaseTypes.AlrilixInt CharacterNumber
        {
            get 
            {
                if (this.IsNull(this.BalanceSheetModelLevelsTable.CharacterNumberColumn))
                {
                    return null;
                }
                else
                {
                    return (BelriVel.Framework.BaseTypes.AlrilixInt)this[this.BalanceSheetModelLevelsTable.CharacterNumberColumn];
                }
            }
            set 
            {
                this[this.BalanceSheetModelLevelsTable.CharacterNumberColumn] = value;
            }
        }

        public string CharacterType
        {
            get 
            {
                if (this.IsNull(this.BalanceSheetModelLevelsTable.CharacterTypeColumn))
                {
                    return null;
                }
                else
                {
                    return (string)this[this.BalanceSheetModelLevelsTable.CharacterTypeColumn];
                }
            }
            set 
            {
                this[this.BalanceSheetModelLevelsTable.CharacterTypeColumn] = value;
            }
        }

        /// <summary>
        /// Uses the same string pattern as BalanceSheetModelCode: null for DBNull, otherwise the
        /// stored string.
        /// </summary>
        public string CompanyGroupCode
        {
            get 
            {
                if (this.IsNull(this.BalanceSheetModelLevelsTable.CompanyGroupCodeColumn))
                {
                    return null;
                }
                else
                {
                    return (string)this[this.BalanceSheetModelLevelsTable.CompanyGroupCodeColumn];
                }
            }
            set 
            {
                this[this.BalanceSheetModelLevelsTable.CompanyGroupCodeColumn] = value;
            }
        }

        public BelriVel.Framework.BaseTypes.AlrilixBool ItalicsFlag
        {
            get 
            {
                if (this.IsNull(this.BalanceSheetModelLevelsTable.ItalicsFlagColumn))
                {
                    return null;
                }
                else
                {
                    return (BelriVel.Framework.BaseTypes.AlrilixBool)this[this.BalanceSheetModelLevelsTable.ItalicsFlagColumn];
                }
            }
            set 
            {
                this[this.BalanceSheetModelLevelsTable.ItalicsFlagColumn] = value;
            }
        }

        public string LevelDescription
        {
            get 
            {
                if (this.IsNull(this.BalanceSheetModelLevelsTable.LevelDescriptionColumn))
                {
                    return null;
                }
                else
                {
                    return (string)this[this.BalanceSheetModelLevelsTable.LevelDescriptionColumn];
                }
            }
            set 
            {
                this[this.BalanceSheetModelLevelsTable.LevelDescriptionColumn] = value;
            }
        }

        public BelriVel.Framework.BaseTypes.AlrilixInt LevelNumber
        {
            get 
            {
                if (this.IsNull(this.BalanceSheetModelLevelsTable.LevelNumberColumn))
                {
                    return null;
                }
                else
                {
                    return (BelriVel.Framework.BaseTypes.AlrilixInt)this[this.BalanceSheetModelLevelsTable.LevelNumberColumn];
                }
            }
            set 
            {
                this[this.BalanceSheetModelLevelsTable.LevelNumberColumn] = value;
            }
        }

        /// <summary>
        /// The column must hold AlrilixDateTime objects for this cast to succeed; a stored DateTime
        /// makes the getter throw.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate
        {
            get 
            {
                if (this.IsNull(this.BalanceSheetModelLevelsTable.MadeDateColumn))
                {
                    return null;
                }
                else
                {
                    return (BelriVel.Framework.BaseTypes.AlrilixDateTime)this[this.BalanceSheetModelLevelsTable.MadeDateColumn];
                }
            }
            set 
            {
                this[this.BalanceSheetModelLevelsTable.MadeDateColumn] = value;
            }
        }

        public BelriVel.Framework.BaseTypes.AlrilixBool PageJumpFlag
        {
            get 
            {
                if (this.IsNull(this.BalanceSheetModelLevelsTable.PageJumpFlagColumn))
                {
                    return null;
                }
                else
                {
                    return (BelriVel.Framework.BaseTypes.AlrilixBool)this[this.BalanceSheetModelLevelsTable.PageJumpFlagColumn];
                }
            }
            set 
            {
                this[this.BalanceSheetModelLevelsTable.PageJumpFlagColumn] = value;
            }
        }

        public BelriVel.Framework.BaseTypes.AlrilixBool UnderlinedFlag
        {
            get 
            {
                if (this.IsNull(this.BalanceSheetModelLevelsTable.UnderlinedFlagColumn))
                {
                    return null;
                }
                else
                {
                    return (BelriVel.Framework.BaseTypes.AlrilixBool)this[this.BalanceSheetModelLevelsTable.UnderlinedFlagColumn];
                }
            }
            set 
            {
                this[this.BalanceSheetModelLevelsTable.UnderlinedFlagColumn] = value;
            }
        }

        /// <summary>
        /// Follows the MadeDate pattern: null when DBNull, otherwise the stored AlrilixDateTime
        /// object.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate
        {
            get 
            {
                if (this.IsNull(this.BalanceSheetModelLevelsTable.UpdateDateColumn))
                {
                    return null;
                }
                else
                {
                    return (BelriVel.Framework.BaseTypes.AlrilixDateTime)this[this.BalanceSheetModelLevelsTable.UpdateDateColumn];
                }
            }
            set 
            {
                this[this.BalanceSheetModelLevelsTable.UpdateDateColumn] = value;
            }
        }

        /// <summary>
        /// Typed as AlrilixInt, like the level and character counts, so the stored value must be
        /// that framework type.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser
        {
            get 
            {
                if (this.IsNull(this.BalanceSheetModelLevelsTable.MadeUserColumn))
                {
                    return null;
                }
                else
                {
                    return (BelriVel.Framework.BaseTypes.AlrilixInt)this[this.BalanceSheetModelLevelsTable.MadeUserColumn];
                }
            }
            set 
            {
                this[this.BalanceSheetModelLevelsTable.MadeUserColumn] = value;
            }
        }

        public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser
        {
            get 
            {
                if (this.IsNull(this.BalanceSheetModelLevelsTable.UpdateUserColumn))
                {
                    return null;
                }
                else
                {
                    return (BelriVel.Framework.BaseTypes.AlrilixInt)this[this.BalanceSheetModelLevelsTable.UpdateUserColumn];
                }
            }
            set 
            {
                this[this.BalanceSheetModelLevelsTable.UpdateUserColumn] = value;
            }
        }

        /// <summary>
        /// This is the only property here without an IsNull check, so the getter never returns null
        /// from its own code. It returns whatever the enum helper makes of the raw value.
        /// </summary>
        public BelriVel.eFiscali.XBRL.BS.LevelTypeIndicator LevelTypeIndicator
        {
            get 
            {
                // The raw column value, DBNull included, is handed to
                // EnumManager.GetEnumValueFromValue together with the LevelTypeIndicator type.
                // What that helper returns for DBNull or an unknown value therefore decides the
                // outcome, and the final cast throws if it returns anything other than a
                // LevelTypeIndicator.
                return (BelriVel.eFiscali.XBRL.BS.LevelTypeIndicator)Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.BalanceSheetModelLevelsTable.LevelTypeIndicatorColumn],typeof(BelriVel.eFiscali.XBRL.BS.LevelTypeIndicator));
            }
            set 
            {
                // Stores the enum value object itself rather than its underlying number, so the
                // column's data type decides whether DataRow accepts or converts it.
                this[this.BalanceSheetModelLevelsTable.LevelTypeIndicatorColumn] = value;
            }
        }

        /// <summary>
        /// The row version kept as raw bytes. It is null when the column holds DBNull, and
        /// otherwise the stored array is returned as is.
        /// </summary>
        public byte[] Version
        {
            get 
            {
                if (this.IsNull(this.BalanceSheetModelLevelsTable.VersionColumn))
                {
                    return null;
                }
                else
                {
                    return (byte[])this[this.BalanceSheetModelLevelsTable.VersionColumn];
                }
            }
            set 
            {
                this[this.BalanceSheetModelLevelsTable.VersionColumn] = value;
            }
        }

        #endregion
    }

    [Serializable]
    public class BalanceSheetModelLevelsRowChangeEventArgs : Framework.DataProvider.AlrilixDataRowChangeEventArgs
    {
        #region Public Constructors

        /// <summary>
        /// Only forwards the typed row and the DataRowAction to the framework base class. Taking
        /// BalanceSheetModelLevelsRow here is what lets the Row property below cast safely.
        /// </summary>
        public BalanceSheetModelLevelsRowChangeEventArgs(BalanceSheetModelLevelsRow row, DataRowAction action) : base(row,action)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Hides the base Row with a typed one and adds no state of its own. The cast holds for
        /// arguments built by the constructor above; if base.Row returned some other row type, the
        /// cast would throw InvalidCastException.
        /// </summary>
        public virtual BalanceSheetModelLevelsRow Row
	    {
		    get
		    {
			    return (BalanceSheetModelLevelsRow)base.Row;
		    }
	    }

	    #endregion

    }

    [Serializable]
    public class BalanceSheetModelLevelsColumnChangeEventArgs : Framework.DataProvider.AlrilixDataColumnChangeEventArgs
    {
        #region Public Constructors

        /// <summary>
        /// Passes the typed row, the changing column and the proposed new value to the framework
        /// base class unchanged.
        /// </summary>
        public BalanceSheetModelLevelsColumnChangeEventArgs(BalanceSheetModelLevelsRow row, System.Data.DataColumn col, object newValue):base(row,col,newValue)
        {
        }

        #endregion


        #region Properties

        /// <summary>
        /// Works the same way as the row event's Row: it casts base.Row back to the typed row
        /// passed to the constructor, so handlers can use the typed properties without casting.
        /// </summary>
        public virtual BalanceSheetModelLevelsRow Row
	    {
		    get
		    {
			    return (BalanceSheetModelLevelsRow)base.Row;
		    }
	    }

        #endregion

    }

    #pragma warning restore 1591
}
