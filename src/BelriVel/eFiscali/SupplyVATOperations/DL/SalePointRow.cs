/*
 * Wraps one record of a sale point table as a typed row, so callers read and write its columns as
 * properties instead of indexing by column. Each property looks up its column through the owning
 * SalePointDataTable cached at construction and reads or writes through the row indexer. Getters
 * test IsNull first, so a missing value comes back as null or as the type's Null value instead of
 * failing in the cast. The two event argument classes carry a SalePointRow with a row action, or
 * with a changed column and its proposed value, and hand the row back already typed.
 */
using System;
using BelriVel.Framework.DataProvider;
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    [Serializable()]
    public class SalePointRow : AlrilixDataRow {
        /// <summary>
        /// Set once in the constructor and never reassigned, so every column lookup below goes to
        /// the same table object.
        /// </summary>
        private SalePointDataTable _parentTable;
        protected internal SalePointRow(System.Data.DataRowBuilder rb) : 
                base(rb) {
            // The cast throws InvalidCastException when a row is built for a table that is not a
            // SalePointDataTable, so such a row can never be created.
            _parentTable = ((SalePointDataTable)(Table));
        }
        // Properties
        public virtual SalePointDataTable SalePointTable {
            get {
                return _parentTable;
            }
        }
        public string Address {
            get {
                // Checking IsNull before the cast matters because a null cell holds DBNull, and
                // casting DBNull to string would throw; a row whose Address cell is DBNull returns
                // null here.
                if (IsNull(SalePointTable.AddressColumn)) {
                    return null;
                }
                return ((string)(this[SalePointTable.AddressColumn]));
            }
            set {
                this[SalePointTable.AddressColumn] = value;
            }
        }
        public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate {
            get {
                // Value-wrapper columns use the type's Null member as the empty result, so a row
                // with no MadeDate yields AlrilixDateTime.Null and not a default date.
                if (IsNull(SalePointTable.MadeDateColumn)) {
                    return (BelriVel.Framework.BaseTypes.AlrilixDateTime.Null);
                }
                return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[SalePointTable.MadeDateColumn]));
            }
            set {
                this[SalePointTable.MadeDateColumn] = value;
            }
        }
        public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser {
            get {
                if (IsNull(SalePointTable.MadeUserColumn)) {
                    return (BelriVel.Framework.BaseTypes.AlrilixInt.Null);
                }
                return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[SalePointTable.MadeUserColumn]));
            }
            set {
                this[SalePointTable.MadeUserColumn] = value;
            }
        }
        public string CompanyCode {
            get {
                if (IsNull(SalePointTable.CompanyCodeColumn)) {
                    return null;
                }
                return ((string)(this[SalePointTable.CompanyCodeColumn]));
            }
            set {
                this[SalePointTable.CompanyCodeColumn] = value;
            }
        }
        public string City {
            get {
                if (IsNull(SalePointTable.CityColumn)) {
                    return null;
                }
                return ((string)(this[SalePointTable.CityColumn]));
            }
            set {
                this[SalePointTable.CityColumn] = value;
            }
        }
        public string Province {
            get {
                if (IsNull(SalePointTable.ProvinceColumn)) {
                    return null;
                }
                return ((string)(this[SalePointTable.ProvinceColumn]));
            }
            set {
                this[SalePointTable.ProvinceColumn] = value;
            }
        }
        /// <summary>
        /// The Provisional columns sit beside matching plain ones, CCProvince, REACumulative and
        /// REANumber; each pair is read and written separately, and nothing here copies one into
        /// the other.
        /// </summary>
        public string ProvisionalCCProvince {
            get {
                if (IsNull(SalePointTable.ProvisionalCCProvinceColumn)) {
                    return null;
                }
                return ((string)(this[SalePointTable.ProvisionalCCProvinceColumn]));
            }
            set {
                this[SalePointTable.ProvisionalCCProvinceColumn] = value;
            }
        }
        /// <summary>
        /// A cell holding something other than an AlrilixInt makes the cast below throw
        /// InvalidCastException; only a null cell takes the early return.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt ProvisionalREACumulative {
            get {
                if (IsNull(SalePointTable.ProvisionalREACumulativeColumn)) {
                    return (BelriVel.Framework.BaseTypes.AlrilixInt.Null);
                }
                return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[SalePointTable.ProvisionalREACumulativeColumn]));
            }
            set {
                this[SalePointTable.ProvisionalREACumulativeColumn] = value;
            }
        }
        public string ProvisionalREANumber {
            get {
                if (IsNull(SalePointTable.ProvisionalREANumberColumn)) {
                    return null;
                }
                return ((string)(this[SalePointTable.ProvisionalREANumberColumn]));
            }
            set {
                this[SalePointTable.ProvisionalREANumberColumn] = value;
            }
        }
        public BelriVel.Framework.BaseTypes.AlrilixInt VATYear {
            get {
                if (IsNull(SalePointTable.VATYearColumn)) {
                    return (BelriVel.Framework.BaseTypes.AlrilixInt.Null);
                }
                return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[SalePointTable.VATYearColumn]));
            }
            set {
                this[SalePointTable.VATYearColumn] = value;
            }
        }
        /// <summary>
        /// Unlike the other wrapper properties, the null case here returns null cast to AlrilixBool
        /// rather than a Null member of that type.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool UnderDimension {
            get {
                if (IsNull(SalePointTable.UnderDimensionColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)(null));
                }
                return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[SalePointTable.UnderDimensionColumn]));
            }
            set {
                this[SalePointTable.UnderDimensionColumn] = value;
            }
        }
        /// <summary>
        /// Setters write the given value straight into the cell with no check, so the column's own
        /// type rules decide whether an assignment is accepted.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate {
            get {
                if (IsNull(SalePointTable.UpdateDateColumn)) {
                    return (BelriVel.Framework.BaseTypes.AlrilixDateTime.Null);
                }
                return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[SalePointTable.UpdateDateColumn]));
            }
            set {
                this[SalePointTable.UpdateDateColumn] = value;
            }
        }
        public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser {
            get {
                if (IsNull(SalePointTable.UpdateUserColumn)) {
                    return (BelriVel.Framework.BaseTypes.AlrilixInt.Null);
                }
                return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[SalePointTable.UpdateUserColumn]));
            }
            set {
                this[SalePointTable.UpdateUserColumn] = value;
            }
        }
        public string SalePointName {
            get {
                if (IsNull(SalePointTable.SalePointNameColumn)) {
                    return null;
                }
                return ((string)(this[SalePointTable.SalePointNameColumn]));
            }
            set {
                this[SalePointTable.SalePointNameColumn] = value;
            }
        }
        public string CCProvince {
            get {
                if (IsNull(SalePointTable.CCProvinceColumn)) {
                    return null;
                }
                return ((string)(this[SalePointTable.CCProvinceColumn]));
            }
            set {
                this[SalePointTable.CCProvinceColumn] = value;
            }
        }
        public BelriVel.Framework.BaseTypes.AlrilixInt REACumulative {
            get {
                if (IsNull(SalePointTable.REACumulativeColumn)) {
                    return (BelriVel.Framework.BaseTypes.AlrilixInt.Null);
                }
                return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[SalePointTable.REACumulativeColumn]));
            }
            set {
                this[SalePointTable.REACumulativeColumn] = value;
            }
        }
        public string REANumber {
            get {
                if (IsNull(SalePointTable.REANumberColumn)) {
                    return null;
                }
                return ((string)(this[SalePointTable.REANumberColumn]));
            }
            set {
                this[SalePointTable.REANumberColumn] = value;
            }
        }
        public string SalePointCode {
            get {
                if (IsNull(SalePointTable.SalePointCodeColumn)) {
                    return null;
                }
                return ((string)(this[SalePointTable.SalePointCodeColumn]));
            }
            set {
                this[SalePointTable.SalePointCodeColumn] = value;
            }
        }
        /// <summary>
        /// The array is returned as the cell holds it, so callers that compare versions get the
        /// stored bytes, or null when the cell is empty.
        /// </summary>
        public byte[] Version {
            get {
                if (IsNull(SalePointTable.VersionColumn)) {
                    return null;
                }
                return ((byte[])(this[SalePointTable.VersionColumn]));
            }
            set {
                this[SalePointTable.VersionColumn] = value;
            }
        }
        /// <summary>
        /// Read and written like any other string column; nothing in this class ties it to
        /// CompanyCode.
        /// </summary>
        public string Company_CompanyName {
            get {
                if (IsNull(SalePointTable.Company_CompanyNameColumn)) {
                    return null;
                }
                return ((string)(this[SalePointTable.Company_CompanyNameColumn]));
            }
            set {
                this[SalePointTable.Company_CompanyNameColumn] = value;
            }
        }
    }
    [Serializable()]    
    public class SalePointRowChangeEventArgs : AlrilixDataRowChangeEventArgs {
        /// <summary>
        /// Accepting only a SalePointRow is what lets Row below cast base.Row without checking its
        /// type first.
        /// </summary>
        public SalePointRowChangeEventArgs(SalePointRow row, System.Data.DataRowAction action) : 
                base(row, action) {
        }
        /// <summary>
        /// Hides the base Row with a typed one, so handlers get a SalePointRow without casting it
        /// themselves.
        /// </summary>
        public virtual SalePointRow Row {
            get {
                return ((SalePointRow)(base.Row));
            }
        }
    }
    [Serializable()]    
    public class SalePointColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
        /// <summary>
        /// Carries the row, the column being changed and its proposed new value to column change
        /// handlers.
        /// </summary>
        public SalePointColumnChangeEventArgs(SalePointRow row, System.Data.DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }
        /// <summary>
        /// Narrows the base Row to SalePointRow, the type the constructor requires.
        /// </summary>
        public virtual SalePointRow Row {
            get {
                return ((SalePointRow)(base.Row));
            }
        }
    }
}
