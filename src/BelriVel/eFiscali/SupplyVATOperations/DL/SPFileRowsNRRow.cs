/*
 * Gives typed access to one record of the SPFileRowsNR table on top of AlrilixDataRow, with one
 * property per column. The constructor caches the owning SPFileRowsNRDataTable once, and every
 * property then reaches its cell through that table's column objects. Getters test IsNull first
 * and turn an empty cell into an empty value of their own type. CustSupplType is the one exception
 * and has no such test. Enum columns are converted through EnumManager. Setters write the given
 * value straight into the cell through the base indexer, with no conversion on the way in.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.Enums;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.Framework.BaseTypes;
    
    
    /// <summary>
    /// Each column property follows one pattern: it takes the column object from _parentTable,
    /// tests IsNull, then casts the raw cell to the property type. That cast fixes which type each
    /// column must actually hold, because a cell holding any other type makes the getter throw.
    /// </summary>
    [Serializable()]
    public class SPFileRowsNRRow : AlrilixDataRow {
        
        /// <summary>
        /// Assigned only in the constructor and never reassigned in this class, so every property
        /// resolves its columns against the table the row was built for.
        /// </summary>
        private SPFileRowsNRDataTable _parentTable;
        
        /// <summary>Costruttore di classe. </summary>
        protected internal SPFileRowsNRRow(DataRowBuilder rb) : 
                base(rb) {
            // This runs after base(rb), so this.Table is already available. If the builder belongs
            // to a table of another type, the cast throws InvalidCastException and the row is
            // never constructed.
            _parentTable = ((SPFileRowsNRDataTable)(this.Table));
        }

        #region Fields Get/Set
        
        /// <summary>Tabella di appartenenza.</summary>
        public virtual SPFileRowsNRDataTable SPFileRowsNRTable {
            // Returns the same object cached in the constructor, already typed, so callers can
            // reach column definitions such as MadeDateColumn without casting Table themselves.
            get {
                return _parentTable;
            }
        }
        
        /// <summary>Gets or sets the MadeDate of the 'SupplyVAT.SPFileRowsNR.MadeDate' table column.</summary>
        public AlrilixDateTime MadeDate {
            get {
                // The IsNull test has to come first: casting DBNull.Value to AlrilixDateTime would
                // throw InvalidCastException, so an empty cell yields AlrilixDateTime.Null
                // instead. The int, date, string and byte[] getters below repeat the same guard.
                if (this.IsNull(_parentTable.MadeDateColumn)) {
                    return (AlrilixDateTime.Null);
                }
                else {
                    return ((AlrilixDateTime)(this[_parentTable.MadeDateColumn]));
                }
            }
            set {
                // The value is stored as given, with no mapping here. The getter casts the cell
                // straight back to AlrilixDateTime, so the column is expected to hold that wrapper
                // type.
                this[_parentTable.MadeDateColumn] = value;
            }
        }
        
        /// <summary>Gets or sets the MadeUser of the 'SupplyVAT.SPFileRowsNR.MadeUser' table column.</summary>
        public AlrilixInt MadeUser {
            get {
                if (this.IsNull(_parentTable.MadeUserColumn)) {
                    // Example: if the MadeUser cell is empty, this returns AlrilixInt.Null. Once
                    // the setter has stored an AlrilixInt, the else branch returns that stored
                    // object cast back to AlrilixInt.
                    return (AlrilixInt.Null);
                }
                else {
                    return ((AlrilixInt)(this[_parentTable.MadeUserColumn]));
                }
            }
            set {
                this[_parentTable.MadeUserColumn] = value;
            }
        }
        
        /// <summary>Gets or sets the UpdateDate of the 'SupplyVAT.SPFileRowsNR.UpdateDate' table column.</summary>
        public AlrilixDateTime UpdateDate {
            get {
                if (this.IsNull(_parentTable.UpdateDateColumn)) {
                    return (AlrilixDateTime.Null);
                }
                else {
                    return ((AlrilixDateTime)(this[_parentTable.UpdateDateColumn]));
                }
            }
            set {
                this[_parentTable.UpdateDateColumn] = value;
            }
        }
        
        /// <summary>Gets or sets the UpdateUser of the 'SupplyVAT.SPFileRowsNR.UpdateUser' table column.</summary>
        public AlrilixInt UpdateUser {
            get {
                if (this.IsNull(_parentTable.UpdateUserColumn)) {
                    return (AlrilixInt.Null);
                }
                else {
                    return ((AlrilixInt)(this[_parentTable.UpdateUserColumn]));
                }
            }
            set {
                this[_parentTable.UpdateUserColumn] = value;
            }
        }
        
        /// <summary>Gets or sets the AmountConfirmation of the 'SupplyVAT.SPFileRowsNR.AmountConfirmation' table column.</summary>
        public AlrilixBool AmountConfirmation {
            get {
                if (this.IsNull(_parentTable.AmountConfirmationColumn)) {
                    // Unlike the int and date getters, the empty case here is produced by casting
                    // null to AlrilixBool rather than by returning a Null member.
                    // CustomerSupplier_PhysicalPerson and both amount getters use the same form.
                    return ((AlrilixBool)(null));
                }
                else {
                    return ((AlrilixBool)(this[_parentTable.AmountConfirmationColumn]));
                }
            }
            set {
                this[_parentTable.AmountConfirmationColumn] = value;
            }
        }
        
        /// <summary>Gets or sets the CompanyCode of the 'SupplyVAT.SPFileRowsNR.CompanyCode' table column.</summary>
        public string CompanyCode {
            get {
                if (this.IsNull(_parentTable.CompanyCodeColumn)) {
                    // An empty cell comes back as a null reference, while a stored empty string is
                    // returned unchanged, so null and "" remain distinct for callers.
                    return null;
                }
                else {
                    return ((string)(this[_parentTable.CompanyCodeColumn]));
                }
            }
            set {
                this[_parentTable.CompanyCodeColumn] = value;
            }
        }
        
        /// <summary>Gets or sets the CompanyName of the 'SupplyVAT.SPFileRowsNR.CompanyName' table column.</summary>
        public string CompanyName {
            get {
                if (this.IsNull(_parentTable.CompanyNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[_parentTable.CompanyNameColumn]));
                }
            }
            set {
                this[_parentTable.CompanyNameColumn] = value;
            }
        }
        
        /// <summary>Gets or sets the CustSupplCode of the 'SupplyVAT.SPFileRowsNR.CustSupplCode' table column.</summary>
        public string CustSupplCode {
            get {
                if (this.IsNull(_parentTable.CustSupplCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[_parentTable.CustSupplCodeColumn]));
                }
            }
            set {
                this[_parentTable.CustSupplCodeColumn] = value;
            }
        }

        /// <summary>Gets or sets the SourceApplType of the 'SupplyVAT.SPFileRowsNR.SourceApplType' table column.</summary>
        public SourceApplType? SourceApplType {
            get {
                if (this.IsNull(_parentTable.SourceApplTypeColumn)) {
                    // The nullable enum lets an empty cell come out as null instead of the enum's
                    // default value.
                    return ((SourceApplType?)(null));
                }
                else {
                    // The raw cell is not cast directly. EnumManager.GetEnumValueFromValue
                    // converts it to SourceApplType?, and the result is then cast. Because of the
                    // IsNull guard, EnumManager is only called for non-empty cells.
                    return ((SourceApplType?)(EnumManager.GetEnumValueFromValue(this[_parentTable.SourceApplTypeColumn], typeof(SourceApplType?))));
                }
            }
            set {
                // A null SourceApplType? is handed to the indexer as null, and a set value as the
                // boxed enum. What the base indexer stores in each case is decided there, not
                // here.
                this[_parentTable.SourceApplTypeColumn] = value;
            }
        }

        /// <summary>Gets or sets the SupplyProgr of the 'SupplyVAT.SPFileRowsNR.SupplyProgr' table column.</summary>
        public AlrilixInt SupplyProgr {
            get {
                if (this.IsNull(_parentTable.SupplyProgrColumn)) {
                    return (AlrilixInt.Null);
                }
                else {
                    return ((AlrilixInt)(this[_parentTable.SupplyProgrColumn]));
                }
            }
            set {
                this[_parentTable.SupplyProgrColumn] = value;
            }
        }
        
        /// <summary>Gets or sets the SupplyRowProgr of the 'SupplyVAT.SPFileRowsNR.SupplyRowProgr' table column.</summary>
        public AlrilixInt SupplyRowProgr {
            get {
                if (this.IsNull(_parentTable.SupplyRowProgrColumn)) {
                    return (AlrilixInt.Null);
                }
                else {
                    return ((AlrilixInt)(this[_parentTable.SupplyRowProgrColumn]));
                }
            }
            set {
                this[_parentTable.SupplyRowProgrColumn] = value;
            }
        }
        
        /// <summary>Gets or sets the VATYear of the 'SupplyVAT.SPFileRowsNR.VATYear' table column.</summary>
        public AlrilixInt VATYear {
            get {
                if (this.IsNull(_parentTable.VATYearColumn)) {
                    return (AlrilixInt.Null);
                }
                else {
                    return ((AlrilixInt)(this[_parentTable.VATYearColumn]));
                }
            }
            set {
                this[_parentTable.VATYearColumn] = value;
            }
        }
        
        /// <summary>Gets or sets the VATRegNo of the 'SupplyVAT.SPFileRowsNR.VATRegNo' table column.</summary>
        public string VATRegNo {
            get {
                if (this.IsNull(_parentTable.VATRegNoColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[_parentTable.VATRegNoColumn]));
                }
            }
            set {
                this[_parentTable.VATRegNoColumn] = value;
            }
        }
        
        /// <summary>Gets or sets the DocumentDate of the 'SupplyVAT.SPFileRowsNR.DocumentDate' table column.</summary>
        public AlrilixDate DocumentDate {
            get {
                if (this.IsNull(_parentTable.DocumentDateColumn)) {
                    return (AlrilixDate.Null);
                }
                else {
                    return ((AlrilixDate)(this[_parentTable.DocumentDateColumn]));
                }
            }
            set {
                this[_parentTable.DocumentDateColumn] = value;
            }
        }
        
        /// <summary>Gets or sets the RecordingDate of the 'SupplyVAT.SPFileRowsNR.RecordingDate' table column.</summary>
        public AlrilixDate RecordingDate {
            get {
                if (this.IsNull(_parentTable.RecordingDateColumn)) {
                    return (AlrilixDate.Null);
                }
                else {
                    return ((AlrilixDate)(this[_parentTable.RecordingDateColumn]));
                }
            }
            set {
                this[_parentTable.RecordingDateColumn] = value;
            }
        }

        /// <summary>Gets or sets the CustSupplType of the 'SupplyVAT.SPFileRowsNR.CustSupplType' table column.</summary>
        public CustSupplType CustSupplType {
            get {
                // There is no IsNull guard here, unlike every other getter in this class. The raw
                // cell, empty or not, goes straight to EnumManager, and its result is cast to the
                // non-nullable CustSupplType.
                return ((CustSupplType)(EnumManager.GetEnumValueFromValue(this[_parentTable.CustSupplTypeColumn], typeof(CustSupplType))));
            }
            set {
                this[_parentTable.CustSupplTypeColumn] = value;
            }
        }

        /// <summary>Gets or sets the VATAmount of the 'SupplyVAT.SPFileRowsNR.VATAmount' table column.</summary>
        public AlrilixDecimal VATAmount {
            get {
                if (this.IsNull(_parentTable.VATAmountColumn)) {
                    // An empty cell comes back as null cast to AlrilixDecimal. The getter does not
                    // substitute zero, so an unset amount stays distinct from a stored amount of
                    // 0.
                    return ((AlrilixDecimal)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[_parentTable.VATAmountColumn]));
                }
            }
            set {
                // Setters neither read nor check other columns, so VATAmount and TaxableAmount can
                // be set independently of each other. Nothing in this class ties one amount to the
                // other.
                this[_parentTable.VATAmountColumn] = value;
            }
        }
        
        /// <summary>Gets or sets the TaxableAmount of the 'SupplyVAT.SPFileRowsNR.TaxableAmount' table column.</summary>
        public AlrilixDecimal TaxableAmount {
            get {
                if (this.IsNull(_parentTable.TaxableAmountColumn)) {
                    return ((AlrilixDecimal)(null));
                }
                else {
                    return ((AlrilixDecimal)(this[_parentTable.TaxableAmountColumn]));
                }
            }
            set {
                this[_parentTable.TaxableAmountColumn] = value;
            }
        }
        
        /// <summary>Gets or sets the OrigCustSupplCode of the 'SupplyVAT.SPFileRowsNR.OrigCustSupplCode' table column.</summary>
        public string OrigCustSupplCode {
            get {
                if (this.IsNull(_parentTable.OrigCustSupplCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[_parentTable.OrigCustSupplCodeColumn]));
                }
            }
            set {
                this[_parentTable.OrigCustSupplCodeColumn] = value;
            }
        }
        
        /// <summary>Gets or sets the Version of the 'SupplyVAT.SPFileRowsNR.Version' table column.</summary>
        public byte[] Version {
            get {
                // An empty binary cell yields null, so callers must test for null before reading
                // the array's length or contents.
                if (this.IsNull(_parentTable.VersionColumn)) {
                    return null;
                }
                else {
                    return ((byte[])(this[_parentTable.VersionColumn]));
                }
            }
            set {
                this[_parentTable.VersionColumn] = value;
            }
        }
        
        /// <summary>Gets or sets the CustomerSupplier_PhysicalPerson of the 'SupplyVAT.SPFileRowsNR.CustomerSupplier_PhysicalPerson' table column.</summary>
        public AlrilixBool CustomerSupplier_PhysicalPerson {
            get {
                if (this.IsNull(_parentTable.CustomerSupplier_PhysicalPersonColumn)) {
                    return ((AlrilixBool)(null));
                }
                else {
                    return ((AlrilixBool)(this[_parentTable.CustomerSupplier_PhysicalPersonColumn]));
                }
            }
            set {
                this[_parentTable.CustomerSupplier_PhysicalPersonColumn] = value;
            }
        }
        
        /// <summary>Gets or sets the CustomerSupplier_CompanyName of the 'SupplyVAT.SPFileRowsNR.CustomerSupplier_CompanyName' table column.</summary>
        public string CustomerSupplier_CompanyName {
            get {
                if (this.IsNull(_parentTable.CustomerSupplier_CompanyNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[_parentTable.CustomerSupplier_CompanyNameColumn]));
                }
            }
            set {
                this[_parentTable.CustomerSupplier_CompanyNameColumn] = value;
            }
        }

        /// <summary>Gets or sets the CustomerSupplier_C3SubjectType of the 'SupplyVAT.SPFileRowsNR.CustomerSupplier_C3SubjectType' table column.</summary>
        public C3SubjectType? CustomerSupplier_C3SubjectType {
            get {
                if (this.IsNull(_parentTable.CustomerSupplier_C3SubjectTypeColumn)) {
                    return ((C3SubjectType?)(null));
                }
                else {
                    // This works the same way as SourceApplType: it is guarded by IsNull,
                    // converted by EnumManager to C3SubjectType?, and returns null when the cell
                    // is empty.
                    return ((C3SubjectType?)(EnumManager.GetEnumValueFromValue(this[_parentTable.CustomerSupplier_C3SubjectTypeColumn], typeof(C3SubjectType?))));
                }
            }
            set {
                this[_parentTable.CustomerSupplier_C3SubjectTypeColumn] = value;
            }
        }
        #endregion
    }
}
