/*
 * Typed row access for a table of VAT communication rows: each property maps one column of the
 * parent table to an Alrilix value type, a nullable or plain enum, or a byte array. The row caches
 * its parent table once at construction and reaches every column through that table's column
 * properties. Guarded reads turn a null cell into a value built by the target type's conversion
 * from a null string, or into a C# null for enums and arrays. Writes hand the value straight to
 * the row's indexer. Two event-argument classes wrap the framework's row and column change
 * arguments so handlers get the row back already typed.
 */
using System;
using System.Data;
using System.Resources;
using System.Security.Permissions;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    [System.Serializable()]
    public class VATFileComunicationRowsRow : AlrilixDataRow {
        /// <summary>
        /// Typed reference to the owning table, set once in the constructor. The accessors reach it
        /// through the property below, which returns this field, so the Table cast is not repeated
        /// on every read.
        /// </summary>
        private VATFileComunicationRowsDataTable _parentTable;
        
        /// <summary>
        /// Only ADO.NET's DataTable hands out DataRowBuilder instances, so rows of this type come
        /// from the table's row factory and not from direct construction. The cast throws
        /// InvalidCastException if the owning table is not a VATFileComunicationRowsDataTable,
        /// which ties this row type to that table.
        /// </summary>
        protected internal VATFileComunicationRowsRow(DataRowBuilder rb) : 
                base(rb) {
            this._parentTable = ((VATFileComunicationRowsDataTable)(this.Table));
        }
        
        /// <summary>
        /// Virtual, so a derived row can return a different table instance. Every accessor goes
        /// through this property rather than the field, so an override changes which column objects
        /// all of them use.
        /// </summary>
        public virtual VATFileComunicationRowsDataTable VATFileComunicationRowsTable {
            get {
                return this._parentTable;
            }
        }
        
        public AlrilixDate UpdateDate {
            get {
                // The IsNull check must come first. C# allows no user-defined conversion from
                // object, so the cast on the else branch is a plain reference conversion, and a
                // DBNull cell would throw InvalidCastException there. The null case instead passes
                // a null string through AlrilixDate's conversion from string, so what callers see
                // for an empty date is decided by that conversion.
                if (this.IsNull(this.VATFileComunicationRowsTable.UpdateDateColumn)) {
                    return (AlrilixDate)((string)(null));
                }
                else {
                    return ((AlrilixDate)(this[this.VATFileComunicationRowsTable.UpdateDateColumn]));
                }
            }
            set {
                // The getter casts the cell straight back to AlrilixDate, so after this assignment
                // the column must hold that type. A cell of any other type makes later reads
                // throw.
                this[this.VATFileComunicationRowsTable.UpdateDateColumn] = value;
            }
        }
        
        public AlrilixInt UpdateUser {
            get {
                // Same guarded pattern as UpdateDate, here for AlrilixInt. A null cell yields
                // whatever the null-string conversion builds and is never cast from DBNull.
                if (this.IsNull(this.VATFileComunicationRowsTable.UpdateUserColumn)) {
                    return (AlrilixInt)((string)(null));
                }
                else {
                    return ((AlrilixInt)(this[this.VATFileComunicationRowsTable.UpdateUserColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.UpdateUserColumn] = value;
            }
        }
        
        public AlrilixInt MadeUser {
            get {
                // Creation-user and creation-date columns follow the same pattern. The row never
                // fills them or the update columns itself, so whoever saves the row must set them.
                if (this.IsNull(this.VATFileComunicationRowsTable.MadeUserColumn)) {
                    return (AlrilixInt)((string)(null));
                }
                else {
                    return ((AlrilixInt)(this[this.VATFileComunicationRowsTable.MadeUserColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.MadeUserColumn] = value;
            }
        }
        
        public AlrilixDate MadeDate {
            get {
                if (this.IsNull(this.VATFileComunicationRowsTable.MadeDateColumn)) {
                    return (AlrilixDate)((string)(null));
                }
                else {
                    return ((AlrilixDate)(this[this.VATFileComunicationRowsTable.MadeDateColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.MadeDateColumn] = value;
            }
        }
        
        public AlrilixInt SupplyRowProgr {
            get {
                // Stored and returned as-is. The row neither generates this value nor checks it
                // against SupplyProgr, so any link between the two is kept by the code that fills
                // the row.
                if (this.IsNull(this.VATFileComunicationRowsTable.SupplyRowProgrColumn)) {
                    return (AlrilixInt)((string)(null));
                }
                else {
                    return ((AlrilixInt)(this[this.VATFileComunicationRowsTable.SupplyRowProgrColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.SupplyRowProgrColumn] = value;
            }
        }
        
        public AlrilixInt SupplyProgr {
            get {
                if (this.IsNull(this.VATFileComunicationRowsTable.SupplyProgrColumn)) {
                    return (AlrilixInt)((string)(null));
                }
                else {
                    return ((AlrilixInt)(this[this.VATFileComunicationRowsTable.SupplyProgrColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.SupplyProgrColumn] = value;
            }
        }
        
        public AlrilixBool Subcontracting {
            get {
                // A null cell skips the cast and goes through AlrilixBool's conversion from a null
                // string. The absent case is therefore decided by that conversion, not by this
                // accessor.
                if (this.IsNull(this.VATFileComunicationRowsTable.SubcontractingColumn)) {
                    return (AlrilixBool)((string)(null));
                }
                else {
                    return ((AlrilixBool)(this[this.VATFileComunicationRowsTable.SubcontractingColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.SubcontractingColumn] = value;
            }
        }
        
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATComExceptionalEvents? ExceptionalEvents {
            get {
                // A null cell maps to a null nullable enum. Otherwise EnumManager converts the raw
                // stored value, with the nullable enum type as the target, and the result is cast
                // back to that type.
                if (this.IsNull(this.VATFileComunicationRowsTable.ExceptionalEventsColumn)) {
                    return null;
                }
                else {
                    return ((VATComExceptionalEvents?)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATFileComunicationRowsTable.ExceptionalEventsColumn], typeof(VATComExceptionalEvents?))));
                }
            }
            set {
                // A null nullable enum boxes to a null reference, so that is what the indexer
                // receives. A non-null value is boxed as the enum itself, not as its underlying
                // number.
                this[this.VATFileComunicationRowsTable.ExceptionalEventsColumn] = value;
            }
        }
        
        public BelriVel.eFiscali.SharedObjects.Enumerations.VATMonth Month {
            get {
                // Unlike the nullable enum properties, this read has no IsNull check. The raw
                // cell, DBNull included, goes straight to EnumManager and the result is cast to
                // the non-nullable VATMonth, so this column is read as always holding a value.
                return ((VATMonth)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATFileComunicationRowsTable.MonthColumn], typeof(VATMonth))));
            }
            set {
                this[this.VATFileComunicationRowsTable.MonthColumn] = value;
            }
        }
        
        public BelriVel.eFiscali.SharedObjects.Enumerations.VATQuarter Quarter {
            get {
                // Same unguarded read as Month, cast to the non-nullable VATQuarter.
                return ((VATQuarter)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATFileComunicationRowsTable.QuarterColumn], typeof(VATQuarter))));
            }
            set {
                this[this.VATFileComunicationRowsTable.QuarterColumn] = value;
            }
        }
        
        public AlrilixInt FormNumber {
            get {
                // Guarded like the other AlrilixInt columns. A set cell must hold an AlrilixInt,
                // or the cast throws InvalidCastException.
                if (this.IsNull(this.VATFileComunicationRowsTable.FormNumberColumn)) {
                    return (AlrilixInt)((string)(null));
                }
                else {
                    return ((AlrilixInt)(this[this.VATFileComunicationRowsTable.FormNumberColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.FormNumberColumn] = value;
            }
        }
        
        public AlrilixDecimal DueDownPaymentAmount {
            get {
                // The amount properties from here on share one pattern. A null cell yields an
                // AlrilixDecimal built from a null string, and a filled cell must hold an
                // AlrilixDecimal for the cast to succeed.
                if (this.IsNull(this.VATFileComunicationRowsTable.DueDownPaymentAmountColumn)) {
                    return (AlrilixDecimal)((string)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileComunicationRowsTable.DueDownPaymentAmountColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.DueDownPaymentAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal PaymentCarUEAmount {
            get {
                if (this.IsNull(this.VATFileComunicationRowsTable.PaymentCarUEAmountColumn)) {
                    return (AlrilixDecimal)((string)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileComunicationRowsTable.PaymentCarUEAmountColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.PaymentCarUEAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal ChargeableVATAmount {
            get {
                if (this.IsNull(this.VATFileComunicationRowsTable.ChargeableVATAmountColumn)) {
                    return (AlrilixDecimal)((string)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileComunicationRowsTable.ChargeableVATAmountColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.ChargeableVATAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal DeductedVATAmount {
            get {
                if (this.IsNull(this.VATFileComunicationRowsTable.DeductedVATAmountColumn)) {
                    return (AlrilixDecimal)((string)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileComunicationRowsTable.DeductedVATAmountColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.DeductedVATAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal DueVATAmount {
            get {
                // Each amount is stored on its own. Nothing in this row derives DueVATAmount from
                // ChargeableVATAmount and DeductedVATAmount, or checks one against the other.
                if (this.IsNull(this.VATFileComunicationRowsTable.DueVATAmountColumn)) {
                    return (AlrilixDecimal)((string)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileComunicationRowsTable.DueVATAmountColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.DueVATAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal PreviousPeriodCreditAmount {
            get {
                // Previous-period credit and debit are separate columns. The row does not net them
                // or require that only one be set.
                if (this.IsNull(this.VATFileComunicationRowsTable.PreviousPeriodCreditAmountColumn)) {
                    return (AlrilixDecimal)((string)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileComunicationRowsTable.PreviousPeriodCreditAmountColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.PreviousPeriodCreditAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal PreviousPeriodDebitAmount {
            get {
                if (this.IsNull(this.VATFileComunicationRowsTable.PreviousPeriodDebitAmountColumn)) {
                    return (AlrilixDecimal)((string)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileComunicationRowsTable.PreviousPeriodDebitAmountColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.PreviousPeriodDebitAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal PreviousYearCreditAmount {
            get {
                if (this.IsNull(this.VATFileComunicationRowsTable.PreviousYearCreditAmountColumn)) {
                    return (AlrilixDecimal)((string)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileComunicationRowsTable.PreviousYearCreditAmountColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.PreviousYearCreditAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal TotalActiveOperationsAmount {
            get {
                if (this.IsNull(this.VATFileComunicationRowsTable.TotalActiveOperationsAmountColumn)) {
                    return (AlrilixDecimal)((string)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileComunicationRowsTable.TotalActiveOperationsAmountColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.TotalActiveOperationsAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal TotalPassiveOperationsAmount {
            get {
                if (this.IsNull(this.VATFileComunicationRowsTable.TotalPassiveOperationsAmountColumn)) {
                    return (AlrilixDecimal)((string)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileComunicationRowsTable.TotalPassiveOperationsAmountColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.TotalPassiveOperationsAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal QuarterlyDueInterestAmount {
            get {
                if (this.IsNull(this.VATFileComunicationRowsTable.QuarterlyDueInterestAmountColumn)) {
                    return (AlrilixDecimal)((string)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileComunicationRowsTable.QuarterlyDueInterestAmountColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.QuarterlyDueInterestAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal TaxCreditsAmount {
            get {
                if (this.IsNull(this.VATFileComunicationRowsTable.TaxCreditsAmountColumn)) {
                    return (AlrilixDecimal)((string)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileComunicationRowsTable.TaxCreditsAmountColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.TaxCreditsAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal CreditVATAmount {
            get {
                if (this.IsNull(this.VATFileComunicationRowsTable.CreditVATAmountColumn)) {
                    return (AlrilixDecimal)((string)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileComunicationRowsTable.CreditVATAmountColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.CreditVATAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal FinalCreditVATAmount {
            get {
                // Like the other amounts, the final credit is read and written as stored. No
                // figure in this row is computed from the others.
                if (this.IsNull(this.VATFileComunicationRowsTable.FinalCreditVATAmountColumn)) {
                    return (AlrilixDecimal)((string)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileComunicationRowsTable.FinalCreditVATAmountColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.FinalCreditVATAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal PayableVATAmount {
            get {
                // PayableVATAmount is not checked against CreditVATAmount or FinalCreditVATAmount
                // here. Any relation between them is kept by the code that fills the row.
                if (this.IsNull(this.VATFileComunicationRowsTable.PayableVATAmountColumn)) {
                    return (AlrilixDecimal)((string)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileComunicationRowsTable.PayableVATAmountColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.PayableVATAmountColumn] = value;
            }
        }
        
        public AlrilixInt RowNumber {
            get {
                // The row assigns no numbering itself. A null cell reads through AlrilixInt's
                // null-string conversion, and other values come back exactly as written.
                if (this.IsNull(this.VATFileComunicationRowsTable.RowNumberColumn)) {
                    return (AlrilixInt)((string)(null));
                }
                else {
                    return ((AlrilixInt)(this[this.VATFileComunicationRowsTable.RowNumberColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.RowNumberColumn] = value;
            }
        }
        
        public VATComMethodDueDownPaymentAmount? MethodDueDownPaymentAmount {
            get {
                // Same nullable enum handling as ExceptionalEvents. A null cell gives null, and
                // any other value is converted by EnumManager.
                if (this.IsNull(this.VATFileComunicationRowsTable.MethodDueDownPaymentAmountColumn)) {
                    return null;
                }
                else {
                    return ((VATComMethodDueDownPaymentAmount?)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATFileComunicationRowsTable.MethodDueDownPaymentAmountColumn], typeof(VATComMethodDueDownPaymentAmount?))));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.MethodDueDownPaymentAmountColumn] = value;
            }
        }
        
        public AlrilixBool ExtraordinaryOperation {
            get {
                // Guarded like Subcontracting. An empty cell produces AlrilixBool's null-string
                // result rather than an exception.
                if (this.IsNull(this.VATFileComunicationRowsTable.ExtraordinaryOperationColumn)) {
                    return (AlrilixBool)((string)(null));
                }
                else {
                    return ((AlrilixBool)(this[this.VATFileComunicationRowsTable.ExtraordinaryOperationColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.ExtraordinaryOperationColumn] = value;
            }
        }
        
        public byte[] Version {
            get {
                // A null cell gives a null array. Otherwise the cell must already hold a byte[],
                // because the cast performs no conversion from other types.
                if (this.IsNull(this.VATFileComunicationRowsTable.VersionColumn)) {
                    return null;
                }
                else {
                    return ((byte[])(this[this.VATFileComunicationRowsTable.VersionColumn]));
                }
            }
            set {
                this[this.VATFileComunicationRowsTable.VersionColumn] = value;
            }
        }
    }
    
    /// <summary>
    ///Row event argument class
    ///</summary>
    [System.Serializable()]
    public class VATFileComunicationRowsRowChangeEventArgs : AlrilixDataRowChangeEventArgs {
        /// <summary>
        /// The constructor accepts only the typed row, which keeps the cast in Row valid for
        /// arguments built through it.
        /// </summary>
        public VATFileComunicationRowsRowChangeEventArgs(VATFileComunicationRowsRow row, System.Data.DataRowAction action) : 
                base(row, action) {
        }


        /// <summary>
        /// The new modifier hides the base Row, so handlers get the typed row without casting. Code
        /// holding the base argument type still reaches the base property. Because this property is
        /// virtual, a derived argument class can override it.
        /// </summary>
        public virtual new VATFileComunicationRowsRow Row {
            get {
                return ((VATFileComunicationRowsRow)(base.Row));
            }
        }
    }
    
    /// <summary>
    ///Column event argument class
    ///</summary>


    [System.Serializable()]
    public class VATFileComunicationRowsColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
        /// <summary>
        /// The proposed value for col is handed to the base unchanged. This class adds only the
        /// typed Row.
        /// </summary>
        public VATFileComunicationRowsColumnChangeEventArgs(VATFileComunicationRowsRow row, System.Data.DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }
        
        /// <summary>
        /// Hides the base Row like the row event arguments do. The cast throws InvalidCastException
        /// if the base row is not a VATFileComunicationRowsRow.
        /// </summary>
        public virtual new VATFileComunicationRowsRow Row {
            get {
                return ((VATFileComunicationRowsRow)(base.Row));
            }
        }
    }
}
