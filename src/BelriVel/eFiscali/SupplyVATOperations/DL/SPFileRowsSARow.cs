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
    public class SPFileRowsSARow : AlrilixDataRow
    {
        private SPFileRowsSADataTable _parentTable;

        protected internal SPFileRowsSARow(DataRowBuilder rb) : base(rb)
        {
            _parentTable = (SPFileRowsSADataTable)this.Table;
        }

        public virtual SPFileRowsSADataTable SPFileRowsSATable
        {
            get { return _parentTable; }
        }

        public AlrilixInt SupplyProgr
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.SupplyProgrColumn))
                    return null;
                return ((AlrilixInt)(this[this.SPFileRowsSATable.SupplyProgrColumn]));
            }
            set
            {
                this[this.SPFileRowsSATable.SupplyProgrColumn] = value;
            }
        }

        public AlrilixInt SupplyRowProgr
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.SupplyRowProgrColumn))
                    return null;
                return ((AlrilixInt)(this[this.SPFileRowsSATable.SupplyRowProgrColumn]));
            }
            set
            {
                this[this.SPFileRowsSATable.SupplyRowProgrColumn] = value;
            }
        }

        public string CompanyCode
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.CompanyCodeColumn))
                    return null;
                return ((string)(this[this.SPFileRowsSATable.CompanyCodeColumn]));
            }
            set
            {
                this[this.SPFileRowsSATable.CompanyCodeColumn] = value;
            }
        }

        public string CompanyName
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.CompanyNameColumn))
                    return null;
                return ((string)(this[this.SPFileRowsSATable.CompanyNameColumn]));
            }
            set
            {
                this[this.SPFileRowsSATable.CompanyNameColumn] = value;
            }
        }

        public string CustSupplCode
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.CustSupplCodeColumn))
                    return null;
                return ((string)(this[this.SPFileRowsSATable.CustSupplCodeColumn]));
            }
            set
            {
                this[this.SPFileRowsSATable.CustSupplCodeColumn] = value;
            }
        }

        public CustSupplType? CustSupplType
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.CustSupplTypeColumn))
                    return null;
                return (CustSupplType?)EnumManager.GetEnumValueFromValue(this[this.SPFileRowsSATable.CustSupplTypeColumn], typeof(CustSupplType?));
            }
            set
            {
                this[this.SPFileRowsSATable.CustSupplTypeColumn] = value;
            }
        }

        public string FiscalCode
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.FiscalCodeColumn))
                    return null;
                return ((string)(this[this.SPFileRowsSATable.FiscalCodeColumn]));
            }
            set
            {
                this[this.SPFileRowsSATable.FiscalCodeColumn] = value;
            }
        }

        public AlrilixDateTime MadeDate
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.MadeDateColumn))
                    return null;
                return ((AlrilixDateTime)(this[this.SPFileRowsSATable.MadeDateColumn]));
            }
            set
            {
                this[this.SPFileRowsSATable.MadeDateColumn] = value;
            }
        }

        public AlrilixInt MadeUser
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.MadeUserColumn))
                    return null;
                return ((AlrilixInt)(this[this.SPFileRowsSATable.MadeUserColumn]));
            }
            set
            {
                this[this.SPFileRowsSATable.MadeUserColumn] = value;
            }
        }

        public AlrilixDecimal TotalAmount
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.TotalAmountColumn))
                    return null;
                return ((AlrilixDecimal)(this[this.SPFileRowsSATable.TotalAmountColumn]));
            }
            set
            {
                this[this.SPFileRowsSATable.TotalAmountColumn] = value;
            }
        }

        public AlrilixInt TotalOpNumber
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.TotalOpNumberColumn))
                    return null;
                return ((AlrilixInt)(this[this.SPFileRowsSATable.TotalOpNumberColumn]));
            }
            set
            {
                this[this.SPFileRowsSATable.TotalOpNumberColumn] = value;
            }
        }

        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.UpdateDateColumn))
                    return null;
                return ((AlrilixDateTime)(this[this.SPFileRowsSATable.UpdateDateColumn]));
            }
            set
            {
                this[this.SPFileRowsSATable.UpdateDateColumn] = value;
            }
        }

        public AlrilixInt UpdateUser
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.UpdateUserColumn))
                    return null;
                return ((AlrilixInt)(this[this.SPFileRowsSATable.UpdateUserColumn]));
            }
            set
            {
                this[this.SPFileRowsSATable.UpdateUserColumn] = value;
            }
        }

        public AlrilixInt VATYear
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.VATYearColumn))
                    return null;
                return ((AlrilixInt)(this[this.SPFileRowsSATable.VATYearColumn]));
            }
            set
            {
                this[this.SPFileRowsSATable.VATYearColumn] = value;
            }
        }

        public RentType RentType
        {
            get
            {
                return (RentType)EnumManager.GetEnumValueFromValue(this[this.SPFileRowsSATable.RentTypeColumn], typeof(RentType));
            }
            set
            {
                this[this.SPFileRowsSATable.RentTypeColumn] = value;
            }
        }

        public SourceApplType? SourceApplType
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.SourceApplTypeColumn))
                    return null;
                return (SourceApplType?)EnumManager.GetEnumValueFromValue(this[this.SPFileRowsSATable.SourceApplTypeColumn], typeof(SourceApplType?));
            }
            set
            {
                this[this.SPFileRowsSATable.SourceApplTypeColumn] = value;
            }
        }

        public byte[] Version
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.VersionColumn))
                    return null;
                return ((byte[])(this[this.SPFileRowsSATable.VersionColumn]));
            }
            set
            {
                this[this.SPFileRowsSATable.VersionColumn] = value;
            }
        }

        public C3SubjectType? CustomerSupplier_C3SubjectType
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.CustomerSupplier_C3SubjectTypeColumn))
                    return null;
                return (C3SubjectType?)EnumManager.GetEnumValueFromValue(this[this.SPFileRowsSATable.CustomerSupplier_C3SubjectTypeColumn], typeof(C3SubjectType?));
            }
            set
            {
                this[this.SPFileRowsSATable.CustomerSupplier_C3SubjectTypeColumn] = value;
            }
        }

        public AlrilixBool CustomerSupplier_PhysicalPerson
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.CustomerSupplier_PhysicalPersonColumn))
                    return null;
                return ((AlrilixBool)(this[this.SPFileRowsSATable.CustomerSupplier_PhysicalPersonColumn]));
            }
            set
            {
                this[this.SPFileRowsSATable.CustomerSupplier_PhysicalPersonColumn] = value;
            }
        }

        public AlrilixBool CustomerSupplier_BLExclusion
        {
            get
            {
                if (this.IsNull(this.SPFileRowsSATable.CustomerSupplier_BLExclusionColumn))
                    return null;
                return ((AlrilixBool)(this[this.SPFileRowsSATable.CustomerSupplier_BLExclusionColumn]));
            }
            set
            {
                this[this.SPFileRowsSATable.CustomerSupplier_BLExclusionColumn] = value;
            }
        }
    }

    [Serializable()]
    public class SPFileRowsSARowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {
        public SPFileRowsSARowChangeEventArgs(SPFileRowsSARow row, DataRowAction action) : base(row, action)
        {
        }

        public virtual SPFileRowsSARow Row
        {
            get { return ((SPFileRowsSARow)(base.Row)); }
        }
    }

    public delegate void SPFileRowsSARowChangeEventHandler(object sender, SPFileRowsSARowChangeEventArgs e);

    [Serializable()]
    public class SPFileRowsSAColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {
        public SPFileRowsSAColumnChangeEventArgs(SPFileRowsSARow row, DataColumn col, object newValue) : base(row, col, newValue)
        {
        }

        public virtual SPFileRowsSARow Row
        {
            get { return ((SPFileRowsSARow)(base.Row)); }
        }
    }

    public delegate void SPFileRowsSAColumnChangeEventHandler(object sender, SPFileRowsSAColumnChangeEventArgs e);
}
