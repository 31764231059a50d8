using System;
using System.Data;
using BelriVel.Framework.EncodeWr;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Enums;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.DL {            /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.Serializable()]
    public class SPFileRowsTURow : AlrilixDataRow {
                
        private SPFileRowsTUDataTable _parentTable;
        
        protected internal SPFileRowsTURow(DataRowBuilder rb) : 
                base(rb) {
            this._parentTable = ((SPFileRowsTUDataTable)(this.Table));
        }

        /// <summary>
        ///Represents the parent table.
        ///</summary>
        public virtual SPFileRowsTUDataTable SPFileRowsTUTable {
            get {
                return this._parentTable;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'MadeDate'.
        /// It can be null
        ///</summary>
        public AlrilixDateTime MadeDate {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.MadeDateColumn)) {
                    return (AlrilixDateTime)((string)(null));
                }
                return (AlrilixDateTime)(this[this.SPFileRowsTUTable.MadeDateColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.MadeDateColumn] = value;
            }
        }
                                                                                                    /// <summary>
        /// Represents column 'MadeUser'.
        /// It can be null
        ///</summary>
        public AlrilixInt MadeUser {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.MadeUserColumn)) {
                    return (AlrilixInt)((string)(null));
                }
                return (AlrilixInt)(this[this.SPFileRowsTUTable.MadeUserColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.MadeUserColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'UpdateDate'.
        /// It can be null
        ///</summary>
        public AlrilixDateTime UpdateDate {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.UpdateDateColumn)) {
                    return (AlrilixDateTime)((string)(null));
                }
                return (AlrilixDateTime)(this[this.SPFileRowsTUTable.UpdateDateColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.UpdateDateColumn] = value;
            }
        }
                                                                                                    /// <summary>
        /// Represents column 'UpdateUser'.
        /// It can be null
        ///</summary>
        public AlrilixInt UpdateUser {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.UpdateUserColumn)) {
                    return (AlrilixInt)((string)(null));
                }
                return (AlrilixInt)(this[this.SPFileRowsTUTable.UpdateUserColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.UpdateUserColumn] = value;
            }
        }
                                                                                                    /// <summary>
        /// Represents column 'AmountConfirmation'.
        /// It can be null
        ///</summary>
        public AlrilixBool AmountConfirmation {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.AmountConfirmationColumn)) {
                    return (AlrilixBool)((string)(null));
                }
                return (AlrilixBool)(this[this.SPFileRowsTUTable.AmountConfirmationColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.AmountConfirmationColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'BirthDate'.
        /// It can be null
        ///</summary>
        public AlrilixDate BirthDate {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.BirthDateColumn)) {
                    return (AlrilixDate)((string)(null));
                }
                return (AlrilixDate)(this[this.SPFileRowsTUTable.BirthDateColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.BirthDateColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'BirthProvince'.
        /// It can be null
        ///</summary>
        public string BirthProvince {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.BirthProvinceColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.BirthProvinceColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.BirthProvinceColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'FamilyName'.
        /// It can be null
        ///</summary>
        public string FamilyName {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.FamilyNameColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.FamilyNameColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.FamilyNameColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'FirstName'.
        /// It can be null
        ///</summary>
        public string FirstName {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.FirstNameColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.FirstNameColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.FirstNameColumn] = value;
            }
        }
                                                                                                    /// <summary>
        /// Represents column 'SupplyProgr'.
        ///</summary>
        public AlrilixInt SupplyProgr {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.SupplyProgrColumn)) {
                    return (AlrilixInt)((string)(null));
                }
                return (AlrilixInt)(this[this.SPFileRowsTUTable.SupplyProgrColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.SupplyProgrColumn] = value;
            }
        }
                                                                                                    /// <summary>
        /// Represents column 'SupplyRowProgr'.
        ///</summary>
        public AlrilixInt SupplyRowProgr {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.SupplyRowProgrColumn)) {
                    return (AlrilixInt)((string)(null));
                }
                return (AlrilixInt)(this[this.SPFileRowsTUTable.SupplyRowProgrColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.SupplyRowProgrColumn] = value;
            }
        }
                                                                                                    /// <summary>
        /// Represents column 'VATAmount'.
        /// It can be null
        ///</summary>
        public AlrilixDecimal VATAmount {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.VATAmountColumn)) {
                    return (AlrilixDecimal)((string)(null));
                }
                return (AlrilixDecimal)(this[this.SPFileRowsTUTable.VATAmountColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.VATAmountColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'DocumentNumber'.
        /// It can be null
        ///</summary>
        public string DocumentNumber {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.DocumentNumberColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.DocumentNumberColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.DocumentNumberColumn] = value;
            }
        }
                                                                                                    /// <summary>
        /// Represents column 'TaxableAmount'.
        /// It can be null
        ///</summary>
        public AlrilixDecimal TaxableAmount {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.TaxableAmountColumn)) {
                    return (AlrilixDecimal)((string)(null));
                }
                return (AlrilixDecimal)(this[this.SPFileRowsTUTable.TaxableAmountColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.TaxableAmountColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'SourceApplType'.
        /// It can be null
        ///</summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType? SourceApplType {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.SourceApplTypeColumn)) {
                    return ((BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?)(null));
                }
                return ((BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?)(EnumManager.GetEnumValueFromValue(this[this.SPFileRowsTUTable.SourceApplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?))));
            }
            set {
                this[this.SPFileRowsTUTable.SourceApplTypeColumn] = value;
            }
        }
                                                                                                    /// <summary>
        /// Represents column 'VATYear'.
        ///</summary>
        public AlrilixInt VATYear {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.VATYearColumn)) {
                    return (AlrilixInt)((string)(null));
                }
                return (AlrilixInt)(this[this.SPFileRowsTUTable.VATYearColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.VATYearColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'CompanyCode'.
        /// It can be null
        ///</summary>
        public string CompanyCode {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.CompanyCodeColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.CompanyCodeColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.CompanyCodeColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'CustSupplCode'.
        /// It can be null
        ///</summary>
        public string CustSupplCode {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.CustSupplCodeColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.CustSupplCodeColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.CustSupplCodeColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'DocumentDate'.
        /// It can be null
        ///</summary>
        public AlrilixDate DocumentDate {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.DocumentDateColumn)) {
                    return (AlrilixDate)((string)(null));
                }
                return (AlrilixDate)(this[this.SPFileRowsTUTable.DocumentDateColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.DocumentDateColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'RecordingDate'.
        /// It can be null
        ///</summary>
        public AlrilixDate RecordingDate {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.RecordingDateColumn)) {
                    return (AlrilixDate)((string)(null));
                }
                return (AlrilixDate)(this[this.SPFileRowsTUTable.RecordingDateColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.RecordingDateColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'BirthCity'.
        /// It can be null
        ///</summary>
        public string BirthCity {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.BirthCityColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.BirthCityColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.BirthCityColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'ResidenceAddress'.
        /// It can be null
        ///</summary>
        public string ResidenceAddress {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.ResidenceAddressColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.ResidenceAddressColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.ResidenceAddressColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'ResidenceCity'.
        /// It can be null
        ///</summary>
        public string ResidenceCity {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.ResidenceCityColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.ResidenceCityColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.ResidenceCityColumn] = value;
            }
        }
                                                                                                                                                /// <summary>
        /// Represents column 'CustSupplType'.
        ///</summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType CustSupplType {
            get {
                return ((BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType)(EnumManager.GetEnumValueFromValue(this[this.SPFileRowsTUTable.CustSupplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType))));
            }
            set {
                this[this.SPFileRowsTUTable.CustSupplTypeColumn] = value;
            }
        }
                                                                                                    /// <summary>
        /// Represents column 'Receipt'.
        /// It can be null
        ///</summary>
        public AlrilixBool Receipt {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.ReceiptColumn)) {
                    return (AlrilixBool)((string)(null));
                }
                return (AlrilixBool)(this[this.SPFileRowsTUTable.ReceiptColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.ReceiptColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'ResidentStateCode'.
        /// It can be null
        ///</summary>
        public string ResidentStateCode {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.ResidentStateCodeColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.ResidentStateCodeColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.ResidentStateCodeColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'OrigCustSupplCode'.
        /// It can be null
        ///</summary>
        public string OrigCustSupplCode {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.OrigCustSupplCodeColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.OrigCustSupplCodeColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.OrigCustSupplCodeColumn] = value;
            }
        }
                                                                                                                /// <summary>
        /// Represents column 'Version'.
        /// It can be null
        ///</summary>
        public byte[] Version {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.VersionColumn)) {
                    return null;
                }
                return (byte[])(this[this.SPFileRowsTUTable.VersionColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.VersionColumn] = value;
            }
        }
                                                                                                                /// <summary>
        /// Represents column 'CustomerSupplier_CompanyName'.
        /// It can be null
        ///</summary>
        public string CustomerSupplier_CompanyName {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.CustomerSupplier_CompanyNameColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.CustomerSupplier_CompanyNameColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.CustomerSupplier_CompanyNameColumn] = value;
            }
        }
                                                                                                    /// <summary>
        /// Represents column 'CustomerSupplier_PhysicalPerson'.
        /// It can be null
        ///</summary>
        public AlrilixBool CustomerSupplier_PhysicalPerson {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.CustomerSupplier_PhysicalPersonColumn)) {
                    return (AlrilixBool)((string)(null));
                }
                return (AlrilixBool)(this[this.SPFileRowsTUTable.CustomerSupplier_PhysicalPersonColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.CustomerSupplier_PhysicalPersonColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'CustomerSupplier_C3SubjectType'.
        /// It can be null
        ///</summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType? CustomerSupplier_C3SubjectType {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.CustomerSupplier_C3SubjectTypeColumn)) {
                    return ((BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType?)(null));
                }
                return ((BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType?)(EnumManager.GetEnumValueFromValue(this[this.SPFileRowsTUTable.CustomerSupplier_C3SubjectTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType?))));
            }
            set {
                this[this.SPFileRowsTUTable.CustomerSupplier_C3SubjectTypeColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'CustomerSupplier_ResidenceISOCode'.
        /// It can be null
        ///</summary>
        public string CustomerSupplier_ResidenceISOCode {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.CustomerSupplier_ResidenceISOCodeColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.CustomerSupplier_ResidenceISOCodeColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.CustomerSupplier_ResidenceISOCodeColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'CustomerSupplier_BirthISOCode'.
        /// It can be null
        ///</summary>
        public string CustomerSupplier_BirthISOCode {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.CustomerSupplier_BirthISOCodeColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.CustomerSupplier_BirthISOCodeColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.CustomerSupplier_BirthISOCodeColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'CustomerSupplier_DeputyISOCode'.
        /// It can be null
        ///</summary>
        public string CustomerSupplier_DeputyISOCode {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.CustomerSupplier_DeputyISOCodeColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.CustomerSupplier_DeputyISOCodeColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.CustomerSupplier_DeputyISOCodeColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'CustomerSupplier_FiscalAddressISOCode'.
        /// It can be null
        ///</summary>
        public string CustomerSupplier_FiscalAddressISOCode {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.CustomerSupplier_FiscalAddressISOCodeColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.CustomerSupplier_FiscalAddressISOCodeColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.CustomerSupplier_FiscalAddressISOCodeColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'CustomerSupplier_ISOCode'.
        /// It can be null
        ///</summary>
        public string CustomerSupplier_ISOCode {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.CustomerSupplier_ISOCodeColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.CustomerSupplier_ISOCodeColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.CustomerSupplier_ISOCodeColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'CustomerSupplier_BirthCity'.
        /// It can be null
        ///</summary>
        public string CustomerSupplier_BirthCity {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.CustomerSupplier_BirthCityColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.CustomerSupplier_BirthCityColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.CustomerSupplier_BirthCityColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'CustomerSupplier_BirthDate'.
        /// It can be null
        ///</summary>
        public AlrilixDate CustomerSupplier_BirthDate {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.CustomerSupplier_BirthDateColumn)) {
                    return (AlrilixDate)((string)(null));
                }
                return (AlrilixDate)(this[this.SPFileRowsTUTable.CustomerSupplier_BirthDateColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.CustomerSupplier_BirthDateColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'CustomerSupplier_BirthProvince'.
        /// It can be null
        ///</summary>
        public string CustomerSupplier_BirthProvince {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.CustomerSupplier_BirthProvinceColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.CustomerSupplier_BirthProvinceColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.CustomerSupplier_BirthProvinceColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'CustomerSupplier_FamilyName'.
        /// It can be null
        ///</summary>
        public string CustomerSupplier_FamilyName {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.CustomerSupplier_FamilyNameColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.CustomerSupplier_FamilyNameColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.CustomerSupplier_FamilyNameColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'CustomerSupplier_FirstName'.
        /// It can be null
        ///</summary>
        public string CustomerSupplier_FirstName {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.CustomerSupplier_FirstNameColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.CustomerSupplier_FirstNameColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.CustomerSupplier_FirstNameColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'CustomerSupplier_Address'.
        /// It can be null
        ///</summary>
        public string CustomerSupplier_Address {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.CustomerSupplier_AddressColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.CustomerSupplier_AddressColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.CustomerSupplier_AddressColumn] = value;
            }
        }
                                                                                                        /// <summary>
        /// Represents column 'CustomerSupplier_City'.
        /// It can be null
        ///</summary>
        public string CustomerSupplier_City {
            get {
                if (this.IsNull(this.SPFileRowsTUTable.CustomerSupplier_CityColumn)) {
                    return null;
                }
                return (string)(this[this.SPFileRowsTUTable.CustomerSupplier_CityColumn]);
            }
            set {
                this[this.SPFileRowsTUTable.CustomerSupplier_CityColumn] = value;
            }
        }
    }
    
    /// <summary>
    ///Represents the arguments of a row change event.
    ///</summary>
    [global::System.Serializable()]
    public class SPFileRowsTURowChangeEventArgs : AlrilixDataRowChangeEventArgs {
        
        public SPFileRowsTURowChangeEventArgs(SPFileRowsTURow row, DataRowAction action) : 
                base(row, action) {
        }
        
        /// <summary>
        ///Represents the row that is changed.
        ///</summary>
        public virtual SPFileRowsTURow Row {
            get {
                return ((SPFileRowsTURow)(base.Row));
            }
        }
    }

    /// <summary>
    ///Represents the arguments of a column change event.
    ///</summary>
    [global::System.Serializable()]
    public class SPFileRowsTUColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
        
        public SPFileRowsTUColumnChangeEventArgs(SPFileRowsTURow row, System.Data.DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }
        
        /// <summary>
        ///Represents the row that is changed.
        ///</summary>
        public virtual SPFileRowsTURow Row {
            get {
                return ((SPFileRowsTURow)(base.Row));
            }
        }
    }
}
