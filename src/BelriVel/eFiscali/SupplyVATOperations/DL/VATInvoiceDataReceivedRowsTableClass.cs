/*
 * Wraps one row of the VATInvoiceDataReceivedRows table in typed properties, one per column, each
 * reading and writing through the row indexer with the column object taken from the owning table.
 * Getters test IsNull first and map a database null to a typed empty value: the Null member for
 * AlrilixDateTime and AlrilixInt, a cast null for AlrilixBool and AlrilixDecimal, and a null
 * reference for strings and byte arrays. The three enum properties skip that test and hand the raw
 * cell to EnumManager.GetEnumValueFromValue. Setters assign straight into the cell, so validation
 * and change events come from the row and its table.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.Exceptions;
    using BelriVel.Framework.DataProvider;

    /// <summary>
    /// Represents the strongly named DataRow class of the '
    ///[VATInvoiceDataReceivedRows]' table.
    ///</summary>
    [Serializable()]
    public class VATInvoiceDataReceivedRowsRow : AlrilixDataRow {
        
        /// <summary>
        /// Typed reference to the owning table, captured once at construction so every property can
        /// reach its column objects without recasting Table.
        /// </summary>
        private VATInvoiceDataReceivedRowsDataTable _parentTable;
        
        /// <summary>
        /// Built by the table through a DataRowBuilder rather than by callers.
        /// </summary>
        protected internal VATInvoiceDataReceivedRowsRow(DataRowBuilder rb) : 
                base(rb) {
            // The table behind the builder must be a VATInvoiceDataReceivedRowsDataTable;
            // otherwise this cast throws InvalidCastException and no row is made.
            this._parentTable = ((VATInvoiceDataReceivedRowsDataTable)(this.Table));
        }
        
        /// <summary>
        /// Returns the cached owner; every column property below reads its column object from here,
        /// so those columns belong to the same table as this row.
        /// </summary>
        public virtual VATInvoiceDataReceivedRowsDataTable VATInvoiceDataReceivedRowsTable {
            get {
                return this._parentTable;
            }
        }
        
        #region VATInvoiceDataReceivedRowsDataTable Colomuns Property
        /// <summary>
        /// A null cell reads back as AlrilixDateTime.Null, not as a default date.
        /// </summary>
        public AlrilixDateTime MadeDate {
            get {
                if (this.IsNull(this.VATInvoiceDataReceivedRowsTable.MadeDateColumn)) {
                    return (AlrilixDateTime.Null);
                }
                else {
                    // The cell must already hold an AlrilixDateTime: casting from the indexer's
                    // object value cannot run conversion operators, so a plain DateTime stored
                    // here would throw InvalidCastException. The same holds for every typed getter
                    // below.
                    return ((AlrilixDateTime)(this[this.VATInvoiceDataReceivedRowsTable.MadeDateColumn]));
                }
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.MadeDateColumn] = value;
            }
        }
        
        /// <summary>
        /// A null cell gives AlrilixInt.Null, which callers can test instead of comparing against
        /// zero.
        /// </summary>
        public AlrilixInt MadeUser {
            get {
                if (this.IsNull(this.VATInvoiceDataReceivedRowsTable.MadeUserColumn)) {
                    return (AlrilixInt.Null);
                }
                else {
                    return ((AlrilixInt)(this[this.VATInvoiceDataReceivedRowsTable.MadeUserColumn]));
                }
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.MadeUserColumn] = value;
            }
        }
        
        /// <summary>
        /// The IsNull check comes first because casting a DBNull cell to AlrilixInt would throw;
        /// the same guard protects SupplyRowProgr and SupplyVatRowProgr.
        /// </summary>
        public AlrilixInt SupplyProgr {
            get {
                if (this.IsNull(this.VATInvoiceDataReceivedRowsTable.SupplyProgrColumn)) {
                    return (AlrilixInt.Null);
                }
                else {
                    return ((AlrilixInt)(this[this.VATInvoiceDataReceivedRowsTable.SupplyProgrColumn]));
                }
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.SupplyProgrColumn] = value;
            }
        }
        
        public AlrilixInt SupplyRowProgr {
            get {
                if (this.IsNull(this.VATInvoiceDataReceivedRowsTable.SupplyRowProgrColumn)) {
                    return (AlrilixInt.Null);
                }
                else {
                    return ((AlrilixInt)(this[this.VATInvoiceDataReceivedRowsTable.SupplyRowProgrColumn]));
                }
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.SupplyRowProgrColumn] = value;
            }
        }
        
        /// <summary>
        /// Mirrors MadeDate: AlrilixDateTime.Null for a null cell, otherwise the stored value.
        /// </summary>
        public AlrilixDateTime UpdateDate {
            get {
                if (this.IsNull(this.VATInvoiceDataReceivedRowsTable.UpdateDateColumn)) {
                    return (AlrilixDateTime.Null);
                }
                else {
                    return ((AlrilixDateTime)(this[this.VATInvoiceDataReceivedRowsTable.UpdateDateColumn]));
                }
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.UpdateDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Mirrors MadeUser, returning AlrilixInt.Null when the cell is null.
        /// </summary>
        public AlrilixInt UpdateUser {
            get {
                if (this.IsNull(this.VATInvoiceDataReceivedRowsTable.UpdateUserColumn)) {
                    return (AlrilixInt.Null);
                }
                else {
                    return ((AlrilixInt)(this[this.VATInvoiceDataReceivedRowsTable.UpdateUserColumn]));
                }
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.UpdateUserColumn] = value;
            }
        }
        
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATInvoiceDataNature Nature {
            get {
                // No IsNull check here: whatever the cell holds, including DBNull, goes to
                // EnumManager.GetEnumValueFromValue with the VATInvoiceDataNature type and the
                // result is cast, so how a null cell maps to a member depends on that method.
                return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATInvoiceDataNature)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATInvoiceDataReceivedRowsTable.NatureColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATInvoiceDataNature))));
            }
            set {
                // Stores the enum value as given, without passing it through EnumManager, so
                // reading it back relies on GetEnumValueFromValue accepting whatever form the
                // column keeps.
                this[this.VATInvoiceDataReceivedRowsTable.NatureColumn] = value;
            }
        }
        
        public AlrilixBool IsDeductible {
            get {
                if (this.IsNull(this.VATInvoiceDataReceivedRowsTable.IsDeductibleColumn)) {
                    // Unlike the integer and date properties, a null cell returns the result of
                    // casting null to AlrilixBool rather than a Null member, so callers must check
                    // for that form.
                    return ((AlrilixBool)(null));
                }
                else {
                    return ((AlrilixBool)(this[this.VATInvoiceDataReceivedRowsTable.IsDeductibleColumn]));
                }
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.IsDeductibleColumn] = value;
            }
        }
        
        /// <summary>
        /// Same guard as the other AlrilixInt properties: AlrilixInt.Null on a null cell.
        /// </summary>
        public AlrilixInt SupplyVatRowProgr {
            get {
                if (this.IsNull(this.VATInvoiceDataReceivedRowsTable.SupplyVatRowProgrColumn)) {
                    return (AlrilixInt.Null);
                }
                else {
                    return ((AlrilixInt)(this[this.VATInvoiceDataReceivedRowsTable.SupplyVatRowProgrColumn]));
                }
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.SupplyVatRowProgrColumn] = value;
            }
        }
        
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.ChargeabilityTaxType ChargeabilityTax {
            get {
                // Same enum path as Nature, with ChargeabilityTaxType as the target type and no
                // null check before the lookup.
                return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.ChargeabilityTaxType)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATInvoiceDataReceivedRowsTable.ChargeabilityTaxColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ChargeabilityTaxType))));
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.ChargeabilityTaxColumn] = value;
            }
        }
        
        public string CompanyGroupCode {
            get {
                // String columns return a null reference for a database null, so an empty string
                // means the cell holds an empty value rather than none.
                if (this.IsNull(this.VATInvoiceDataReceivedRowsTable.CompanyGroupCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATInvoiceDataReceivedRowsTable.CompanyGroupCodeColumn]));
                }
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.CompanyGroupCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// A null cell gives AlrilixInt.Null; otherwise the stored AlrilixInt is returned.
        /// </summary>
        public AlrilixInt VATYear {
            get {
                if (this.IsNull(this.VATInvoiceDataReceivedRowsTable.VATYearColumn)) {
                    return (AlrilixInt.Null);
                }
                else {
                    return ((AlrilixInt)(this[this.VATInvoiceDataReceivedRowsTable.VATYearColumn]));
                }
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.VATYearColumn] = value;
            }
        }
        
        public string VATCode {
            get {
                // Returns null for a database null, like CompanyGroupCode.
                if (this.IsNull(this.VATInvoiceDataReceivedRowsTable.VATCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATInvoiceDataReceivedRowsTable.VATCodeColumn]));
                }
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.VATCodeColumn] = value;
            }
        }
        
        public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType {
            get {
                // Third enum property, resolved through EnumManager into SourceApplType from the
                // shared enumerations namespace, with the same caveat on null cells as Nature.
                return ((BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATInvoiceDataReceivedRowsTable.SourceApplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType))));
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.SourceApplTypeColumn] = value;
            }
        }
        
        public AlrilixDecimal TaxableAmount {
            get {
                if (this.IsNull(this.VATInvoiceDataReceivedRowsTable.TaxableAmountColumn)) {
                    // The four decimal properties return a cast null on a database null, matching
                    // IsDeductible rather than the Null members used for integers and dates.
                    return ((AlrilixDecimal)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATInvoiceDataReceivedRowsTable.TaxableAmountColumn]));
                }
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.TaxableAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal VATAmount {
            get {
                if (this.IsNull(this.VATInvoiceDataReceivedRowsTable.VATAmountColumn)) {
                    // Same null handling as TaxableAmount.
                    return ((AlrilixDecimal)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATInvoiceDataReceivedRowsTable.VATAmountColumn]));
                }
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.VATAmountColumn] = value;
            }
        }
        
        public AlrilixDecimal TaxRate {
            get {
                if (this.IsNull(this.VATInvoiceDataReceivedRowsTable.TaxRateColumn)) {
                    // Same null handling as TaxableAmount; a stored zero is returned as a value,
                    // not as null.
                    return ((AlrilixDecimal)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATInvoiceDataReceivedRowsTable.TaxRateColumn]));
                }
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.TaxRateColumn] = value;
            }
        }
        
        public AlrilixDecimal DeductibleRate {
            get {
                // Same null handling as TaxableAmount.
                if (this.IsNull(this.VATInvoiceDataReceivedRowsTable.DeductibleRateColumn)) {
                    return ((AlrilixDecimal)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATInvoiceDataReceivedRowsTable.DeductibleRateColumn]));
                }
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.DeductibleRateColumn] = value;
            }
        }
        
        public byte[] Version {
            get {
                // A null cell gives a null array; otherwise the byte array read from the cell is
                // returned.
                if (this.IsNull(this.VATInvoiceDataReceivedRowsTable.VersionColumn)) {
                    return null;
                }
                else {
                    return ((byte[])(this[this.VATInvoiceDataReceivedRowsTable.VersionColumn]));
                }
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.VersionColumn] = value;
            }
        }

        #endregion

        #region VATInvoiceDataReceivedRowsDataTable Columns Read Only Property (Foreign Table Field)


        public string VATCodeCode_VATName {
            get {
                // Read from a column of this row's own table like the others: null when the cell
                // is null, and the setter writes the cell like any other property.
                if (this.IsNull(this.VATInvoiceDataReceivedRowsTable.VATCodeCode_VATNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATInvoiceDataReceivedRowsTable.VATCodeCode_VATNameColumn]));
                }
            }
            set {
                this[this.VATInvoiceDataReceivedRowsTable.VATCodeCode_VATNameColumn] = value;
            }
        }

        #endregion


    }
}
