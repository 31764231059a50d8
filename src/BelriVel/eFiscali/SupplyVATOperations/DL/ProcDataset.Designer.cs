namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.Framework.Enums;

    [Serializable()]
    public class VATFileDataSupplierRow : AlrilixDataRow {

        private VATFileDataSupplierDataTable _parentTable;

        protected internal VATFileDataSupplierRow(DataRowBuilder rb) : 
                base(rb) {
            this._parentTable = ((VATFileDataSupplierDataTable)(this.Table));
        }

        public virtual VATFileDataSupplierDataTable VATFileDataSupplierTable {
            get {
                return this._parentTable;
            }
        }

        #region FiscalCode_Property
        public string FiscalCode {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.FiscalCodeColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATFileDataSupplierTable.FiscalCodeColumn]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.FiscalCodeColumn] = value;
            }
        }
        #endregion

        #region MadeDate_Property
        public AlrilixDateTime MadeDate {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.MadeDateColumn) == true)) {
                    return ((AlrilixDateTime)((string)(null)));
                }
                else {
                    return ((AlrilixDateTime)(this[this.VATFileDataSupplierTable.MadeDateColumn]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.MadeDateColumn] = value;
            }
        }
        #endregion

        #region MadeUser_Property
        public AlrilixInt MadeUser {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.MadeUserColumn) == true)) {
                    return ((AlrilixInt)((string)(null)));
                }
                else {
                    return ((AlrilixInt)(this[this.VATFileDataSupplierTable.MadeUserColumn]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.MadeUserColumn] = value;
            }
        }
        #endregion

        #region SupplierProgr_Property
        public AlrilixInt SupplierProgr {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.SupplierProgrColumn) == true)) {
                    return ((AlrilixInt)((string)(null)));
                }
                else {
                    return ((AlrilixInt)(this[this.VATFileDataSupplierTable.SupplierProgrColumn]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.SupplierProgrColumn] = value;
            }
        }
        #endregion

        #region SupplyProgr_Property
        public AlrilixInt SupplyProgr {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.SupplyProgrColumn) == true)) {
                    return ((AlrilixInt)((string)(null)));
                }
                else {
                    return ((AlrilixInt)(this[this.VATFileDataSupplierTable.SupplyProgrColumn]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.SupplyProgrColumn] = value;
            }
        }
        #endregion

        #region UpdateDate_Property
        public AlrilixDateTime UpdateDate {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.UpdateDateColumn) == true)) {
                    return ((AlrilixDateTime)((string)(null)));
                }
                else {
                    return ((AlrilixDateTime)(this[this.VATFileDataSupplierTable.UpdateDateColumn]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.UpdateDateColumn] = value;
            }
        }
        #endregion

        #region UpdateUser_Property
        public AlrilixInt UpdateUser {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.UpdateUserColumn) == true)) {
                    return ((AlrilixInt)((string)(null)));
                }
                else {
                    return ((AlrilixInt)(this[this.VATFileDataSupplierTable.UpdateUserColumn]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.UpdateUserColumn] = value;
            }
        }
        #endregion

        #region VATRegNo_Property
        public string VATRegNo {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.VATRegNoColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATFileDataSupplierTable.VATRegNoColumn]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.VATRegNoColumn] = value;
            }
        }
        #endregion

        #region VATYear_Property
        public AlrilixInt VATYear {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.VATYearColumn) == true)) {
                    return ((AlrilixInt)((string)(null)));
                }
                else {
                    return ((AlrilixInt)(this[this.VATFileDataSupplierTable.VATYearColumn]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.VATYearColumn] = value;
            }
        }
        #endregion

        #region CustSupplType_Property
        public CustSupplType? CustSupplType {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.CustSupplTypeColumn) == true)) {
                    return ((CustSupplType?)(null));
                }
                else {
                    return ((CustSupplType?)(EnumManager.GetEnumValueFromValue(this[this.VATFileDataSupplierTable.CustSupplTypeColumn], typeof(CustSupplType?))));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.CustSupplTypeColumn] = value;
            }
        }
        #endregion

        #region CustSupplCode_Property
        public string CustSupplCode {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.CustSupplCodeColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATFileDataSupplierTable.CustSupplCodeColumn]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.CustSupplCodeColumn] = value;
            }
        }
        #endregion

        #region CompanyCode_Property
        public string CompanyCode {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.CompanyCodeColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATFileDataSupplierTable.CompanyCodeColumn]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.CompanyCodeColumn] = value;
            }
        }
        #endregion

        #region FR004001_Property
        public AlrilixDecimal FR004001 {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.FR004001Column) == true)) {
                    return ((AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileDataSupplierTable.FR004001Column]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.FR004001Column] = value;
            }
        }
        #endregion

        #region FR004002_Property
        public AlrilixDecimal FR004002 {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.FR004002Column) == true)) {
                    return ((AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileDataSupplierTable.FR004002Column]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.FR004002Column] = value;
            }
        }
        #endregion

        #region FR005001_Property
        public AlrilixDecimal FR005001 {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.FR005001Column) == true)) {
                    return ((AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileDataSupplierTable.FR005001Column]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.FR005001Column] = value;
            }
        }
        #endregion

        #region FR006001_Property
        public AlrilixDecimal FR006001 {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.FR006001Column) == true)) {
                    return ((AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileDataSupplierTable.FR006001Column]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.FR006001Column] = value;
            }
        }
        #endregion

        #region FR007001_Property
        public AlrilixDecimal FR007001 {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.FR007001Column) == true)) {
                    return ((AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileDataSupplierTable.FR007001Column]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.FR007001Column] = value;
            }
        }
        #endregion

        #region FR009001_Property
        public AlrilixDecimal FR009001 {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.FR009001Column) == true)) {
                    return ((AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileDataSupplierTable.FR009001Column]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.FR009001Column] = value;
            }
        }
        #endregion

        #region FR009002_Property
        public AlrilixDecimal FR009002 {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.FR009002Column) == true)) {
                    return ((AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileDataSupplierTable.FR009002Column]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.FR009002Column] = value;
            }
        }
        #endregion

        #region FR010001_Property
        public AlrilixDecimal FR010001 {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.FR010001Column) == true)) {
                    return ((AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileDataSupplierTable.FR010001Column]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.FR010001Column] = value;
            }
        }
        #endregion

        #region FR011001_Property
        public AlrilixDecimal FR011001 {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.FR011001Column) == true)) {
                    return ((AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileDataSupplierTable.FR011001Column]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.FR011001Column] = value;
            }
        }
        #endregion

        #region FR012001_Property
        public AlrilixDecimal FR012001 {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.FR012001Column) == true)) {
                    return ((AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileDataSupplierTable.FR012001Column]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.FR012001Column] = value;
            }
        }
        #endregion

        #region FR013001_Property
        public AlrilixDecimal FR013001 {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.FR013001Column) == true)) {
                    return ((AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileDataSupplierTable.FR013001Column]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.FR013001Column] = value;
            }
        }
        #endregion

        #region SourceApplType_Property
        public SourceApplType? SourceApplType {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.SourceApplTypeColumn) == true)) {
                    return ((SourceApplType?)(null));
                }
                else {
                    return ((SourceApplType?)(EnumManager.GetEnumValueFromValue(this[this.VATFileDataSupplierTable.SourceApplTypeColumn], typeof(SourceApplType?))));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.SourceApplTypeColumn] = value;
            }
        }
        #endregion

        #region Denomination_Property
        public string Denomination {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.DenominationColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATFileDataSupplierTable.DenominationColumn]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.DenominationColumn] = value;
            }
        }
        #endregion

        #region FR008001_Property
        public AlrilixDecimal FR008001 {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.FR008001Column) == true)) {
                    return ((AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((AlrilixDecimal)(this[this.VATFileDataSupplierTable.FR008001Column]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.FR008001Column] = value;
            }
        }
        #endregion

        #region Version_Property
        public byte[] Version {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.VersionColumn) == true)) {
                    return null;
                }
                else {
                    return ((byte[])(this[this.VATFileDataSupplierTable.VersionColumn]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.VersionColumn] = value;
            }
        }
        #endregion

        #region Supplier_FamilyName_Property
        public string Supplier_FamilyName {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.Supplier_FamilyNameColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATFileDataSupplierTable.Supplier_FamilyNameColumn]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.Supplier_FamilyNameColumn] = value;
            }
        }
        #endregion

        #region Supplier_FirstName_Property
        public string Supplier_FirstName {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.Supplier_FirstNameColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATFileDataSupplierTable.Supplier_FirstNameColumn]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.Supplier_FirstNameColumn] = value;
            }
        }
        #endregion

        #region Supplier_CompanyName_Property
        public string Supplier_CompanyName {
            get {
                if ((this.IsNull(this.VATFileDataSupplierTable.Supplier_CompanyNameColumn) == true)) {
                    return null;
                }
                else {
                    return ((string)(this[this.VATFileDataSupplierTable.Supplier_CompanyNameColumn]));
                }
            }
            set {
                this[this.VATFileDataSupplierTable.Supplier_CompanyNameColumn] = value;
            }
        }
        #endregion
    }

    [Serializable()]
    public class VATFileDataSupplierRowChangeEventArgs : AlrilixDataRowChangeEventArgs {

        public VATFileDataSupplierRowChangeEventArgs(VATFileDataSupplierRow row, DataRowAction action) : 
                base(row, action) {
        }

        public virtual VATFileDataSupplierRow Row {
            get {
                return ((VATFileDataSupplierRow)(base.Row));
            }
        }
    }

    [Serializable()]
    public class VATFileDataSupplierColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {

        public VATFileDataSupplierColumnChangeEventArgs(VATFileDataSupplierRow row, DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }

        public virtual VATFileDataSupplierRow Row {
            get {
                return ((VATFileDataSupplierRow)(base.Row));
            }
        }
    }
}
#pragma warning restore 1591
