using System;
using System.Data;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [Serializable()]
    public class C3FileDataNVCRowsRow : AlrilixDataRow
    {
        private C3FileDataNVCRowsDataTable _parentTable;

        protected internal C3FileDataNVCRowsRow(DataRowBuilder rb) : base(rb)
        {
            _parentTable = (C3FileDataNVCRowsDataTable)this.Table;
        }

        public virtual C3FileDataNVCRowsDataTable C3FileDataNVCRowsTable
        {
            get { return _parentTable; }
        }

        public AlrilixInt VATYear
        {
            get
            {
                if (this.IsNull(this.C3FileDataNVCRowsTable.VATYearColumn))
                    return null;
                return ((AlrilixInt)(this[this.C3FileDataNVCRowsTable.VATYearColumn]));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.VATYearColumn] = value;
            }
        }

        public string CompanyCode
        {
            get
            {
                if (this.IsNull(this.C3FileDataNVCRowsTable.CompanyCodeColumn))
                    return null;
                return ((string)(this[this.C3FileDataNVCRowsTable.CompanyCodeColumn]));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.CompanyCodeColumn] = value;
            }
        }

        public AlrilixInt SupplyProgr
        {
            get
            {
                if (this.IsNull(this.C3FileDataNVCRowsTable.SupplyProgrColumn))
                    return null;
                return ((AlrilixInt)(this[this.C3FileDataNVCRowsTable.SupplyProgrColumn]));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.SupplyProgrColumn] = value;
            }
        }

        public AlrilixInt SupplyRowProgr
        {
            get
            {
                if (this.IsNull(this.C3FileDataNVCRowsTable.SupplyRowProgrColumn))
                    return null;
                return ((AlrilixInt)(this[this.C3FileDataNVCRowsTable.SupplyRowProgrColumn]));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.SupplyRowProgrColumn] = value;
            }
        }

        public string CustSupplCode
        {
            get
            {
                if (this.IsNull(this.C3FileDataNVCRowsTable.CustSupplCodeColumn))
                    return null;
                return ((string)(this[this.C3FileDataNVCRowsTable.CustSupplCodeColumn]));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.CustSupplCodeColumn] = value;
            }
        }

        public AlrilixDate OperationDate
        {
            get
            {
                if (this.IsNull(this.C3FileDataNVCRowsTable.OperationDateColumn))
                    return null;
                return ((AlrilixDate)(this[this.C3FileDataNVCRowsTable.OperationDateColumn]));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.OperationDateColumn] = value;
            }
        }

        public TaxableType TaxableType
        {
            get
            {
                return (TaxableType)EnumManager.GetEnumValueFromValue(this[this.C3FileDataNVCRowsTable.TaxableTypeColumn], typeof(TaxableType));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.TaxableTypeColumn] = value;
            }
        }

        public string FiscalCode
        {
            get
            {
                if (this.IsNull(this.C3FileDataNVCRowsTable.FiscalCodeColumn))
                    return null;
                return ((string)(this[this.C3FileDataNVCRowsTable.FiscalCodeColumn]));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.FiscalCodeColumn] = value;
            }
        }

        public string CompanyName
        {
            get
            {
                if (this.IsNull(this.C3FileDataNVCRowsTable.CompanyNameColumn))
                    return null;
                return ((string)(this[this.C3FileDataNVCRowsTable.CompanyNameColumn]));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.CompanyNameColumn] = value;
            }
        }

        public AlrilixDateTime MadeDate
        {
            get
            {
                if (this.IsNull(this.C3FileDataNVCRowsTable.MadeDateColumn))
                    return null;
                return ((AlrilixDateTime)(this[this.C3FileDataNVCRowsTable.MadeDateColumn]));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.MadeDateColumn] = value;
            }
        }

        public AlrilixInt MadeUser
        {
            get
            {
                if (this.IsNull(this.C3FileDataNVCRowsTable.MadeUserColumn))
                    return null;
                return ((AlrilixInt)(this[this.C3FileDataNVCRowsTable.MadeUserColumn]));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.MadeUserColumn] = value;
            }
        }

        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (this.IsNull(this.C3FileDataNVCRowsTable.UpdateDateColumn))
                    return null;
                return ((AlrilixDateTime)(this[this.C3FileDataNVCRowsTable.UpdateDateColumn]));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.UpdateDateColumn] = value;
            }
        }

        public AlrilixInt UpdateUser
        {
            get
            {
                if (this.IsNull(this.C3FileDataNVCRowsTable.UpdateUserColumn))
                    return null;
                return ((AlrilixInt)(this[this.C3FileDataNVCRowsTable.UpdateUserColumn]));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.UpdateUserColumn] = value;
            }
        }

        public PaymentType PaymentType
        {
            get
            {
                return (PaymentType)EnumManager.GetEnumValueFromValue(this[this.C3FileDataNVCRowsTable.PaymentTypeColumn], typeof(PaymentType));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.PaymentTypeColumn] = value;
            }
        }

        public C3OperationType OperationType
        {
            get
            {
                return (C3OperationType)EnumManager.GetEnumValueFromValue(this[this.C3FileDataNVCRowsTable.OperationTypeColumn], typeof(C3OperationType));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.OperationTypeColumn] = value;
            }
        }

        public SourceApplType? SourceApplType
        {
            get
            {
                if (this.IsNull(this.C3FileDataNVCRowsTable.SourceApplTypeColumn))
                    return null;
                return (SourceApplType?)EnumManager.GetEnumValueFromValue(this[this.C3FileDataNVCRowsTable.SourceApplTypeColumn], typeof(SourceApplType?));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.SourceApplTypeColumn] = value;
            }
        }

        public AlrilixDecimal TotalAmount
        {
            get
            {
                if (this.IsNull(this.C3FileDataNVCRowsTable.TotalAmountColumn))
                    return null;
                return ((AlrilixDecimal)(this[this.C3FileDataNVCRowsTable.TotalAmountColumn]));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.TotalAmountColumn] = value;
            }
        }

        public AlrilixDecimal FinalTotalAmount
        {
            get
            {
                if (this.IsNull(this.C3FileDataNVCRowsTable.FinalTotalAmountColumn))
                    return null;
                return ((AlrilixDecimal)(this[this.C3FileDataNVCRowsTable.FinalTotalAmountColumn]));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.FinalTotalAmountColumn] = value;
            }
        }

        public CustSupplType CustSupplType
        {
            get
            {
                return (CustSupplType)EnumManager.GetEnumValueFromValue(this[this.C3FileDataNVCRowsTable.CustSupplTypeColumn], typeof(CustSupplType));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.CustSupplTypeColumn] = value;
            }
        }

        public byte[] Version
        {
            get
            {
                if (this.IsNull(this.C3FileDataNVCRowsTable.VersionColumn))
                    return null;
                return ((byte[])(this[this.C3FileDataNVCRowsTable.VersionColumn]));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.VersionColumn] = value;
            }
        }

        public string CustomerSupplier_CompanyName
        {
            get
            {
                if (this.IsNull(this.C3FileDataNVCRowsTable.CustomerSupplier_CompanyNameColumn))
                    return null;
                return ((string)(this[this.C3FileDataNVCRowsTable.CustomerSupplier_CompanyNameColumn]));
            }
            set
            {
                this[this.C3FileDataNVCRowsTable.CustomerSupplier_CompanyNameColumn] = value;
            }
        }
    }

    [Serializable()]
    public class C3FileDataNVCRowsRowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {
        public C3FileDataNVCRowsRowChangeEventArgs(C3FileDataNVCRowsRow row, DataRowAction action) : base(row, action)
        {
        }

        public virtual C3FileDataNVCRowsRow Row
        {
            get { return ((C3FileDataNVCRowsRow)(base.Row)); }
        }
    }

    public delegate void C3FileDataNVCRowsRowChangeEventHandler(object sender, C3FileDataNVCRowsRowChangeEventArgs e);

    [Serializable()]
    public class C3FileDataNVCRowsColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {
        public C3FileDataNVCRowsColumnChangeEventArgs(C3FileDataNVCRowsRow row, DataColumn col, object newValue) : base(row, col, newValue)
        {
        }

        public virtual C3FileDataNVCRowsRow Row
        {
            get { return ((C3FileDataNVCRowsRow)(base.Row)); }
        }
    }

    public delegate void C3FileDataNVCRowsColumnChangeEventHandler(object sender, C3FileDataNVCRowsColumnChangeEventArgs e);
}
