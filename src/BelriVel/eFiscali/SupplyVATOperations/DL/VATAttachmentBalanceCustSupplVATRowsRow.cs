/*
 * Gives typed access, column by column, to one row of a VAT attachment balance table for customers
 * and suppliers. The constructor caches the owning VATAttachmentBalanceCustSupplVATRowsDataTable.
 * Each property uses that table to find its DataColumn, then reads or writes this row's cell. On
 * read, string and byte-array columns map a null cell to null, and date and integer columns map it
 * to their Null members. Decimal columns map it to a null cast, and enum columns go through
 * EnumManager with no null test.
 */
using System;
using System.Data;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [Serializable()]
    public class VATAttachmentBalanceCustSupplVATRowsRow : AlrilixDataRow {
        
        /// <summary>
        /// Typed view of this.Table, set once in the constructor so every property reaches its
        /// column objects without casting the table again.
        /// </summary>
        private VATAttachmentBalanceCustSupplVATRowsDataTable _parentTable;
        
        /// <summary>
        /// Takes a DataRowBuilder, so rows come from the table's row-creation machinery and are not
        /// built directly by callers. The cast of Table to
        /// VATAttachmentBalanceCustSupplVATRowsDataTable throws InvalidCastException if the builder
        /// belongs to a table of any other type.
        /// </summary>
        protected internal VATAttachmentBalanceCustSupplVATRowsRow(DataRowBuilder rb) : 
                base(rb) {
            this._parentTable = ((VATAttachmentBalanceCustSupplVATRowsDataTable)(this.Table));
        }

        /// <summary>
        /// Returns the cached table instead of re-reading Table, so property access does no cast of
        /// its own.
        /// </summary>
        public virtual VATAttachmentBalanceCustSupplVATRowsDataTable VATAttachmentBalanceCustSupplVATRowsTable {
            get {
                return this._parentTable;
            }
        }

        public RowType RowType {
            get {
                // Passes the raw cell value to EnumManager.GetEnumValueFromValue and casts the
                // result to RowType. Unlike the string, date and decimal properties, there is no
                // IsNull test first, so EnumManager decides what a null cell yields.
                return ((RowType)(EnumManager.GetEnumValueFromValue(this[this.VATAttachmentBalanceCustSupplVATRowsTable.RowTypeColumn], typeof(RowType))));
            }
            set {
                // Writes the enum value itself into the cell and leaves any conversion to the
                // column's storage type to the column.
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.RowTypeColumn] = value;
            }
        }

        public string VATCode {
            get {
                // String columns follow one pattern. A null cell reads as null, and any other
                // value is cast directly to string. A cell holding another type therefore throws
                // InvalidCastException instead of being converted.
                if (this.IsNull(this.VATAttachmentBalanceCustSupplVATRowsTable.VATCodeColumn)) {
                    return null;
                }
                else {
                    return  ((string)(this[this.VATAttachmentBalanceCustSupplVATRowsTable.VATCodeColumn]));
                }
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.VATCodeColumn] = value;
            }
        }
        
        public string CompanyCode {
            get {
                // Same null-to-null string read as VATCode.
                if (this.IsNull(this.VATAttachmentBalanceCustSupplVATRowsTable.CompanyCodeColumn)) {
                    return null;
                }
                else {
                    return  ((string)(this[this.VATAttachmentBalanceCustSupplVATRowsTable.CompanyCodeColumn]));
                }
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.CompanyCodeColumn] = value;
            }
        }



        public string CompanyGroupCode {
            get {
                if (this.IsNull(this.VATAttachmentBalanceCustSupplVATRowsTable.CompanyGroupCodeColumn)) {
                    return null;
                }
                else {
                    return  ((string)(this[this.VATAttachmentBalanceCustSupplVATRowsTable.CompanyGroupCodeColumn]));
                }
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.CompanyGroupCodeColumn] = value;
            }
        }
        
        public string CustSupplCode {
            get {
                // Same null-to-null string read as VATCode.
                if (this.IsNull(this.VATAttachmentBalanceCustSupplVATRowsTable.CustSupplCodeColumn)) {
                    return null;
                }
                else {
                    return  ((string)(this[this.VATAttachmentBalanceCustSupplVATRowsTable.CustSupplCodeColumn]));
                }
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.CustSupplCodeColumn] = value;
            }
        }
        

        public CustSupplType CustSupplType {
            get {
                // Same EnumManager conversion as RowType, again with no IsNull check before it.
                return ((CustSupplType)(EnumManager.GetEnumValueFromValue(this[this.VATAttachmentBalanceCustSupplVATRowsTable.CustSupplTypeColumn], typeof(CustSupplType))));
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.CustSupplTypeColumn] = value;
            }
        }



        public string LocationCode {
            get {
                // Same null-to-null string read as VATCode.
                if (this.IsNull(this.VATAttachmentBalanceCustSupplVATRowsTable.LocationCodeColumn)) {
                    return null;
                }
                else {
                    return  ((string)(this[this.VATAttachmentBalanceCustSupplVATRowsTable.LocationCodeColumn]));
                }
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.LocationCodeColumn] = value;
            }
        }
        
        public AlrilixDateTime MadeDate {
            get {
                // Date columns map a null cell to AlrilixDateTime.Null instead of a C# null, so
                // callers compare against that member. A non-null cell is cast directly and must
                // already hold an AlrilixDateTime.
                if (this.IsNull(this.VATAttachmentBalanceCustSupplVATRowsTable.MadeDateColumn)) {
                    return (AlrilixDateTime.Null);
                }
                else {
                    return  ((AlrilixDateTime)(this[this.VATAttachmentBalanceCustSupplVATRowsTable.MadeDateColumn]));
                }
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.MadeDateColumn] = value;
            }
        }
        
        public string MadeUser {
            get {
                // MadeUser is read as a string, while UpdateUser below is an AlrilixInt, so values
                // from the two cannot be assigned to each other without conversion.
                if (this.IsNull(this.VATAttachmentBalanceCustSupplVATRowsTable.MadeUserColumn)) {
                    return null;
                }
                else {
                    return  ((string)(this[this.VATAttachmentBalanceCustSupplVATRowsTable.MadeUserColumn]));
                }
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.MadeUserColumn] = value;
            }
        }



        public SourceApplType SourceApplType {
            get {
                // Same EnumManager conversion without a null test as RowType and CustSupplType.
                return ((SourceApplType)(EnumManager.GetEnumValueFromValue(this[this.VATAttachmentBalanceCustSupplVATRowsTable.SourceApplTypeColumn], typeof(SourceApplType))));
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.SourceApplTypeColumn] = value;
            }
        }
        
        public AlrilixDateTime UpdateDate {
            get {
                // Same AlrilixDateTime.Null mapping as MadeDate.
                if (this.IsNull(this.VATAttachmentBalanceCustSupplVATRowsTable.UpdateDateColumn)) {
                    return (AlrilixDateTime.Null);
                }
                else {
                    return  ((AlrilixDateTime)(this[this.VATAttachmentBalanceCustSupplVATRowsTable.UpdateDateColumn]));
                }
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.UpdateDateColumn] = value;
            }
        }
        
        public AlrilixInt UpdateUser {
            get {
                // Integer columns return AlrilixInt.Null for a null cell. A non-null cell is cast
                // directly, so it must already hold an AlrilixInt and not a plain int.
                if (this.IsNull(this.VATAttachmentBalanceCustSupplVATRowsTable.UpdateUserColumn)) {
                    return (AlrilixInt.Null);
                }
                else {
                    return  ((AlrilixInt)(this[this.VATAttachmentBalanceCustSupplVATRowsTable.UpdateUserColumn]));
                }
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.UpdateUserColumn] = value;
            }
        }
        
        public AlrilixInt VATYear {
            get {
                // Same AlrilixInt.Null mapping as UpdateUser, applied to the year column.
                if (this.IsNull(this.VATAttachmentBalanceCustSupplVATRowsTable.VATYearColumn)) {
                    return (AlrilixInt.Null);
                }
                else {
                    return  ((AlrilixInt)(this[this.VATAttachmentBalanceCustSupplVATRowsTable.VATYearColumn]));
                }
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.VATYearColumn] = value;
            }
        }
        
        public AlrilixDecimal ManualVATAmount {
            get {
                // Decimal columns return null cast to AlrilixDecimal for a null cell, not a Null
                // member like the date and integer columns. How a missing amount looks to callers
                // therefore depends on how AlrilixDecimal handles that cast.
                if (this.IsNull(this.VATAttachmentBalanceCustSupplVATRowsTable.ManualVATAmountColumn)) {
                    return ((AlrilixDecimal)(null));
                }
                else {
                    return  ((AlrilixDecimal)(this[this.VATAttachmentBalanceCustSupplVATRowsTable.ManualVATAmountColumn]));
                }
            }
            // Writes the value straight into the cell, with no rounding or range check done here.
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.ManualVATAmountColumn] = value;
            }
        }



        public AlrilixDecimal ManualVATTaxable {
            get {
                // Same null-cast read as ManualVATAmount. The manual amount and the taxable base
                // are separate columns that can each be null on their own.
                if (this.IsNull(this.VATAttachmentBalanceCustSupplVATRowsTable.ManualVATTaxableColumn)) {
                    return ((AlrilixDecimal)(null));
                }
                else {
                    return  ((AlrilixDecimal)(this[this.VATAttachmentBalanceCustSupplVATRowsTable.ManualVATTaxableColumn]));
                }
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.ManualVATTaxableColumn] = value;
            }
        }
        
        public AlrilixDecimal ImportedVATAmount {
            get {
                // The imported amount and taxable pair mirror the manual pair and are read with
                // the same decimal pattern.
                if (this.IsNull(this.VATAttachmentBalanceCustSupplVATRowsTable.ImportedVATAmountColumn)) {
                    return ((AlrilixDecimal)(null));
                }
                else {
                    return  ((AlrilixDecimal)(this[this.VATAttachmentBalanceCustSupplVATRowsTable.ImportedVATAmountColumn]));
                }
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.ImportedVATAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal ImportedVATTaxable {
            get {
                if (this.IsNull(this.VATAttachmentBalanceCustSupplVATRowsTable.ImportedVATTaxableColumn)) {
                    return ((AlrilixDecimal)(null));
                }
                else {
                    return  ((AlrilixDecimal)(this[this.VATAttachmentBalanceCustSupplVATRowsTable.ImportedVATTaxableColumn]));
                }
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.ImportedVATTaxableColumn] = value;
            }
        }
        
        public AlrilixDecimal VatTaxableSummery {
            get {
                // This row only stores the summary values; nothing here derives them from the
                // manual or imported columns.
                if (this.IsNull(this.VATAttachmentBalanceCustSupplVATRowsTable.VatTaxableSummeryColumn)) {
                    return ((AlrilixDecimal)(null));
                }
                else {
                    return  ((AlrilixDecimal)(this[this.VATAttachmentBalanceCustSupplVATRowsTable.VatTaxableSummeryColumn]));
                }
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.VatTaxableSummeryColumn] = value;
            }
        }
        
        public AlrilixDecimal VatAmountSummery {
            get {
                if (this.IsNull(this.VATAttachmentBalanceCustSupplVATRowsTable.VatAmountSummeryColumn)) {
                    return ((AlrilixDecimal)(null));
                }
                else {
                    return  ((AlrilixDecimal)(this[this.VATAttachmentBalanceCustSupplVATRowsTable.VatAmountSummeryColumn]));
                }
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.VatAmountSummeryColumn] = value;
            }
        }
        
        public byte[] Version {
            get {
                // Returns null for a null cell, otherwise the cell's byte array. A cell of another
                // type throws InvalidCastException on the cast.
                if (this.IsNull(this.VATAttachmentBalanceCustSupplVATRowsTable.VersionColumn)) {
                    return null;
                }
                else {
                    return  ((byte[])(this[this.VATAttachmentBalanceCustSupplVATRowsTable.VersionColumn]));
                }
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.VersionColumn] = value;
            }
        }
        
        public string VATCodeCode_VATName {
            get {
                // Same string pattern as VATCode, read from the separate VATCodeCode_VATNameColumn
                // and not from VATCode.
                if (this.IsNull(this.VATAttachmentBalanceCustSupplVATRowsTable.VATCodeCode_VATNameColumn)) {
                    return null;
                }
                else {
                    return  ((string)(this[this.VATAttachmentBalanceCustSupplVATRowsTable.VATCodeCode_VATNameColumn]));
                }
            }
            set {
                this[this.VATAttachmentBalanceCustSupplVATRowsTable.VATCodeCode_VATNameColumn] = value;
            }
        }
        
    }
}
