/*
 * Typed row for the BalanceSheetModel table, plus two event-argument classes that expose that row
 * type. Each property reads or writes one column through the column object of the owning
 * BalanceSheetModelDataTable. String and byte[] getters turn a DBNull cell into null. AlrilixBool,
 * AlrilixInt and AlrilixDateTime getters return the value their type builds from a null string.
 * The four enum getters hand the raw cell to EnumManager without a null check, and every setter
 * writes its value straight into the cell.
 */
using System;

using System.Data;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.XBRL.BS;

namespace BelriVel.eFiscali.XBRL.DL {

    /// <summary>
    ///Rappresenta una riga della tabella BalanceSheetModel.
    ///</summary>
    [Serializable()]
    public class BalanceSheetModelRow : AlrilixDataRow {
        
        /// <summary>
        /// The owning table is cast once in the constructor, so the properties reach their columns
        /// without casting Table again.
        /// </summary>
        private BalanceSheetModelDataTable _parentTable;
        

        /// <summary>
        /// Rows of this type are built from a DataRowBuilder, which DataTable supplies when it
        /// creates rows. The cast throws InvalidCastException if the row belongs to a table that is
        /// not a BalanceSheetModelDataTable.
        /// </summary>
        protected internal BalanceSheetModelRow(DataRowBuilder rb) : 
                base(rb)
        {
            this._parentTable = (BalanceSheetModelDataTable)this.Table;
        }


        /// <summary>
        /// Returns the reference cached at construction; because it is virtual, a derived row can
        /// override it, and every property below then reads its columns from the table it returns.
        /// </summary>
        public virtual BalanceSheetModelDataTable BalanceSheetModelTable
        {
            get { return _parentTable; }
        }

        /// <summary>
        /// IsNull is checked first because casting a DBNull cell to string throws
        /// InvalidCastException; a DBNull cell therefore reads as null.
        /// </summary>
        public string BalanceSheetModelCode
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.BalanceSheetModelCodeColumn)) return null; 
                return (string)this[this.BalanceSheetModelTable.BalanceSheetModelCodeColumn];
            }
            set
            {
                // Writes value as given; type conversion and column constraints are applied by the
                // DataRow indexer.
                this[this.BalanceSheetModelTable.BalanceSheetModelCodeColumn] = value;
            }
        }

        public string BalanceSheetModelDescription
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.BalanceSheetModelDescriptionColumn)) return null; 
                return (string)this[this.BalanceSheetModelTable.BalanceSheetModelDescriptionColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.BalanceSheetModelDescriptionColumn] = value;
            }
        }

        /// <summary>
        /// For a DBNull cell, casting null to string first makes the cast use AlrilixBool's
        /// conversion from string, and the getter returns what that conversion yields for null.
        /// </summary>
        public AlrilixBool BalanceSheetXBRLFlag
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.BalanceSheetXBRLFlagColumn)) return (AlrilixBool)(string)null;
                // A cast from object cannot use user-defined conversions, so this cast succeeds
                // only if the cell holds an AlrilixBool object.
                return (AlrilixBool)this[this.BalanceSheetModelTable.BalanceSheetXBRLFlagColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.BalanceSheetXBRLFlagColumn] = value;
            }
        }

        /// <summary>
        /// Same null rule as BalanceSheetXBRLFlag. Example: a DBNull cell makes IsNull true, and
        /// the cell itself is never cast.
        /// </summary>
        public AlrilixBool ComebackDescriptionFlag
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.ComebackDescriptionFlagColumn)) return (AlrilixBool)(string)null;
                return (AlrilixBool)this[this.BalanceSheetModelTable.ComebackDescriptionFlagColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.ComebackDescriptionFlagColumn] = value;
            }
        }

        public AlrilixBool ComebackValueFlag
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.ComebackValueFlagColumn)) return (AlrilixBool)(string)null;
                return (AlrilixBool)this[this.BalanceSheetModelTable.ComebackValueFlagColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.ComebackValueFlagColumn] = value;
            }
        }

        /// <summary>
        /// Part of the two-column key, with BalanceSheetModelCode, that the data set's three
        /// relations use to match child rows to this row.
        /// </summary>
        public string CompanyGroupCode
        {
            get
            {
                // A DBNull group code reads as null, as for the other string columns.
                if (this.IsNull(this.BalanceSheetModelTable.CompanyGroupCodeColumn)) return null; 
                return (string)this[this.BalanceSheetModelTable.CompanyGroupCodeColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.CompanyGroupCodeColumn] = value;
            }
        }

        /// <summary>
        /// The AlrilixInt getters follow the same pattern: a DBNull cell goes through the
        /// conversion from a null string, and otherwise the cell must hold an AlrilixInt object.
        /// </summary>
        public AlrilixInt ElementaryLevelsNumber
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.ElementaryLevelsNumberColumn)) return (AlrilixInt)(string)null;
                return (AlrilixInt)this[this.BalanceSheetModelTable.ElementaryLevelsNumberColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.ElementaryLevelsNumberColumn] = value;
            }
        }

        /// <summary>
        /// No IsNull check here: the raw cell, DBNull included, goes to
        /// EnumManager.GetEnumValueFromValue together with the enum type, and what a DBNull maps to
        /// is decided by that method. Its result is then cast to FootAlignmentIndicator.
        /// </summary>
        public FootAlignmentIndicator FootAlignmentIndicator
        {
            get
            {
                return (FootAlignmentIndicator)EnumManager.GetEnumValueFromValue(this[this.BalanceSheetModelTable.FootAlignmentIndicatorColumn], typeof(FootAlignmentIndicator));
            }
            set
            {
                // Stores the enum value itself; how it becomes the stored value depends on the
                // DataType of the column.
                this[this.BalanceSheetModelTable.FootAlignmentIndicatorColumn] = value;
            }
        }

        public AlrilixBool FootBoldLettersFlag
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.FootBoldLettersFlagColumn)) return (AlrilixBool)(string)null;
                return (AlrilixBool)this[this.BalanceSheetModelTable.FootBoldLettersFlagColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.FootBoldLettersFlagColumn] = value;
            }
        }

        /// <summary>
        /// A DBNull cell reads as null; any other value must be a string, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public string FootCharacterType
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.FootCharacterTypeColumn)) return null; 
                return (string)this[this.BalanceSheetModelTable.FootCharacterTypeColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.FootCharacterTypeColumn] = value;
            }
        }

        public AlrilixBool FootItalicsFlag
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.FootItalicsFlagColumn)) return (AlrilixBool)(string)null;
                return (AlrilixBool)this[this.BalanceSheetModelTable.FootItalicsFlagColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.FootItalicsFlagColumn] = value;
            }
        }

        public AlrilixBool FootUnderlinedFlag
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.FootUnderlinedFlagColumn)) return (AlrilixBool)(string)null;
                return (AlrilixBool)this[this.BalanceSheetModelTable.FootUnderlinedFlagColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.FootUnderlinedFlagColumn] = value;
            }
        }

        /// <summary>
        /// Same EnumManager path as FootAlignmentIndicator, so this getter has no DBNull guard
        /// either.
        /// </summary>
        public HeadingAlignmentIndicator HeadingAlignmentIndicator
        {
            get
            {
                return (HeadingAlignmentIndicator)EnumManager.GetEnumValueFromValue(this[this.BalanceSheetModelTable.HeadingAlignmentIndicatorColumn], typeof(HeadingAlignmentIndicator));
            }
            set
            {
                this[this.BalanceSheetModelTable.HeadingAlignmentIndicatorColumn] = value;
            }
        }

        public AlrilixBool HeadingBoldLettersFlag
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.HeadingBoldLettersFlagColumn)) return (AlrilixBool)(string)null;
                return (AlrilixBool)this[this.BalanceSheetModelTable.HeadingBoldLettersFlagColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.HeadingBoldLettersFlagColumn] = value;
            }
        }

        /// <summary>
        /// Heading and foot share the same null rule for their character dimension; each reads its
        /// own column, so one can be DBNull while the other holds a value.
        /// </summary>
        public AlrilixInt HeadingCharacterDimension
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.HeadingCharacterDimensionColumn)) return (AlrilixInt)(string)null;
                return (AlrilixInt)this[this.BalanceSheetModelTable.HeadingCharacterDimensionColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.HeadingCharacterDimensionColumn] = value;
            }
        }

        public AlrilixInt FootCharacterDimension
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.FootCharacterDimensionColumn)) return (AlrilixInt)(string)null;
                return (AlrilixInt)this[this.BalanceSheetModelTable.FootCharacterDimensionColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.FootCharacterDimensionColumn] = value;
            }
        }

        public string HeadingCharacterType
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.HeadingCharacterTypeColumn)) return null; 
                return (string)this[this.BalanceSheetModelTable.HeadingCharacterTypeColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.HeadingCharacterTypeColumn] = value;
            }
        }

        public AlrilixBool HeadingItalicsFlag
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.HeadingItalicsFlagColumn)) return (AlrilixBool)(string)null;
                return (AlrilixBool)this[this.BalanceSheetModelTable.HeadingItalicsFlagColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.HeadingItalicsFlagColumn] = value;
            }
        }

        public AlrilixBool HeadingUnderlinedFlag
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.HeadingUnderlinedFlagColumn)) return (AlrilixBool)(string)null;
                return (AlrilixBool)this[this.BalanceSheetModelTable.HeadingUnderlinedFlagColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.HeadingUnderlinedFlagColumn] = value;
            }
        }

        /// <summary>
        /// MadeDate and UpdateDate convert a DBNull cell through AlrilixDateTime's conversion from
        /// a null string; otherwise the cell must hold an AlrilixDateTime object.
        /// </summary>
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.MadeDateColumn)) return (AlrilixDateTime)(string)null;
                return (AlrilixDateTime)this[this.BalanceSheetModelTable.MadeDateColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.MadeDateColumn] = value;
            }
        }

        /// <summary>
        /// MadeUser, like UpdateUser, is an AlrilixInt column read with the same null rule.
        /// </summary>
        public AlrilixInt MadeUser
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.MadeUserColumn)) return (AlrilixInt)(string)null;
                return (AlrilixInt)this[this.BalanceSheetModelTable.MadeUserColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.MadeUserColumn] = value;
            }
        }

        public AlrilixInt MaxCharacterNumber
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.MaxCharacterNumberColumn)) return (AlrilixInt)(string)null;
                return (AlrilixInt)this[this.BalanceSheetModelTable.MaxCharacterNumberColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.MaxCharacterNumberColumn] = value;
            }
        }

        /// <summary>
        /// Read like ElementaryLevelsNumber; the two are separate columns, and nothing in this row
        /// compares their values.
        /// </summary>
        public AlrilixInt MaxNumberLevelsManaged
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.MaxNumberLevelsManagedColumn)) return (AlrilixInt)(string)null;
                return (AlrilixInt)this[this.BalanceSheetModelTable.MaxNumberLevelsManagedColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.MaxNumberLevelsManagedColumn] = value;
            }
        }

        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.UpdateDateColumn)) return (AlrilixDateTime)(string)null;
                return (AlrilixDateTime)this[this.BalanceSheetModelTable.UpdateDateColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.UpdateDateColumn] = value;
            }
        }

        public AlrilixInt UpdateUser
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.UpdateUserColumn)) return (AlrilixInt)(string)null;
                return (AlrilixInt)this[this.BalanceSheetModelTable.UpdateUserColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.UpdateUserColumn] = value;
            }
        }

        /// <summary>
        /// Enum getter through EnumManager, with no DBNull guard, like the alignment indicators.
        /// </summary>
        public SeparationItemIndicator SeparationItemIndicator
        {
            get
            {
                return (SeparationItemIndicator)EnumManager.GetEnumValueFromValue(this[this.BalanceSheetModelTable.SeparationItemIndicatorColumn], typeof(SeparationItemIndicator));
            }
            set
            {
                this[this.BalanceSheetModelTable.SeparationItemIndicatorColumn] = value;
            }
        }

        /// <summary>
        /// Last of the four enum properties; its setter stores the enum value unchanged, like the
        /// others.
        /// </summary>
        public NegativeNumbersIndicator NegativeNumbersIndicator
        {
            get
            {
                return (NegativeNumbersIndicator)EnumManager.GetEnumValueFromValue(this[this.BalanceSheetModelTable.NegativeNumbersIndicatorColumn], typeof(NegativeNumbersIndicator));
            }
            set
            {
                this[this.BalanceSheetModelTable.NegativeNumbersIndicatorColumn] = value;
            }
        }

        /// <summary>
        /// TaxonomyLink and ModelTaxonomyLink are separate string columns, each turning DBNull into
        /// null.
        /// </summary>
        public string TaxonomyLink
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.TaxonomyLinkColumn)) return null; 
                return (string)this[this.BalanceSheetModelTable.TaxonomyLinkColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.TaxonomyLinkColumn] = value;
            }
        }

        public string ModelTaxonomyLink
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.ModelTaxonomyLinkColumn)) return null; 
                return (string)this[this.BalanceSheetModelTable.ModelTaxonomyLinkColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.ModelTaxonomyLinkColumn] = value;
            }
        }

        /// <summary>
        /// A DBNull cell returns null; otherwise the cell must hold a byte[], or the cast throws
        /// InvalidCastException.
        /// </summary>
        public byte[] Version
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.VersionColumn)) return null; 
                return (byte[])this[this.BalanceSheetModelTable.VersionColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.VersionColumn] = value;
            }
        }

        /// <summary>
        /// Reads its own column of this table with the same string null rule; the setter writes
        /// only that column.
        /// </summary>
        public string CompanyGroup_CompanyGroupName
        {
            get
            {
                if (this.IsNull(this.BalanceSheetModelTable.CompanyGroup_CompanyGroupNameColumn)) return null; 
                return (string)this[this.BalanceSheetModelTable.CompanyGroup_CompanyGroupNameColumn];
            }
            set
            {
                this[this.BalanceSheetModelTable.CompanyGroup_CompanyGroupNameColumn] = value;
            }
        }
    }

    /// <summary>
    ///Rappresenta il risultato di un evento RowChange per la tabella BalanceSheetModel.
    ///</summary>
    [Serializable()]
    public class BalanceSheetModelRowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {
        /// <summary>
        /// Accepts only a BalanceSheetModelRow, which is what lets the Row property below cast
        /// base.Row.
        /// </summary>
        public BalanceSheetModelRowChangeEventArgs(BalanceSheetModelRow row, DataRowAction action) : 
                base(row, action)
        {
        }
        
        /// <summary>
        /// Hides the base Row with the typed row; the cast holds because the constructor takes only
        /// a BalanceSheetModelRow.
        /// </summary>
        public virtual BalanceSheetModelRow Row
        {
            get
            {
                return (BalanceSheetModelRow)base.Row;
            }
        }
    }

    /// <summary>
    ///Rappresenta il risultato di un evento ColumnChange per la tabella BalanceSheetModel.
    ///</summary>
    [Serializable()]
    public class BalanceSheetModelColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {
        /// <summary>
        /// newValue is passed to the base unchanged; the row type is again limited to
        /// BalanceSheetModelRow.
        /// </summary>
        public BalanceSheetModelColumnChangeEventArgs(BalanceSheetModelRow row, DataColumn col, Object newValue) : 
                base(row, col, newValue)
        {
        }
        
        /// <summary>
        /// Typed Row for column-change handlers; it casts base.Row as the row-change arguments do.
        /// </summary>
        public virtual BalanceSheetModelRow Row
        {
            get
            {
                return (BalanceSheetModelRow)base.Row;
            }
        }
    }
}
