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
    public class C3FileDataNFCVNRowsRow : AlrilixDataRow
    {
        private C3FileDataNFCVNRowsDataTable _parentTable;

        protected internal C3FileDataNFCVNRowsRow(DataRowBuilder rb) : base(rb)
        {
            _parentTable = (C3FileDataNFCVNRowsDataTable)this.Table;
        }

        public virtual C3FileDataNFCVNRowsDataTable C3FileDataNFCVNRowsTable
        {
            get { return _parentTable; }
        }

        public string CompanyCode
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.CompanyCodeColumn))
                    return null;
                return ((string)(this[this.C3FileDataNFCVNRowsTable.CompanyCodeColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.CompanyCodeColumn] = value;
            }
        }

        public AlrilixInt VATYear
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.VATYearColumn))
                    return null;
                return ((AlrilixInt)(this[this.C3FileDataNFCVNRowsTable.VATYearColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.VATYearColumn] = value;
            }
        }

        public string FamilyName
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.FamilyNameColumn))
                    return null;
                return ((string)(this[this.C3FileDataNFCVNRowsTable.FamilyNameColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.FamilyNameColumn] = value;
            }
        }

        public string FirstName
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.FirstNameColumn))
                    return null;
                return ((string)(this[this.C3FileDataNFCVNRowsTable.FirstNameColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.FirstNameColumn] = value;
            }
        }

        public AlrilixDate BirthDate
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.BirthDateColumn))
                    return null;
                return ((AlrilixDate)(this[this.C3FileDataNFCVNRowsTable.BirthDateColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.BirthDateColumn] = value;
            }
        }

        public string BirthCity
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.BirthCityColumn))
                    return null;
                return ((string)(this[this.C3FileDataNFCVNRowsTable.BirthCityColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.BirthCityColumn] = value;
            }
        }

        public string BirthProvince
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.BirthProvinceColumn))
                    return null;
                return ((string)(this[this.C3FileDataNFCVNRowsTable.BirthProvinceColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.BirthProvinceColumn] = value;
            }
        }

        public AlrilixInt SupplyProgr
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.SupplyProgrColumn))
                    return null;
                return ((AlrilixInt)(this[this.C3FileDataNFCVNRowsTable.SupplyProgrColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.SupplyProgrColumn] = value;
            }
        }

        public AlrilixInt SupplyRowProgr
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.SupplyRowProgrColumn))
                    return null;
                return ((AlrilixInt)(this[this.C3FileDataNFCVNRowsTable.SupplyRowProgrColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.SupplyRowProgrColumn] = value;
            }
        }

        public AlrilixDate OperationDate
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.OperationDateColumn))
                    return null;
                return ((AlrilixDate)(this[this.C3FileDataNFCVNRowsTable.OperationDateColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.OperationDateColumn] = value;
            }
        }

        public string CustSupplCode
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.CustSupplCodeColumn))
                    return null;
                return ((string)(this[this.C3FileDataNFCVNRowsTable.CustSupplCodeColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.CustSupplCodeColumn] = value;
            }
        }

        public string CompanyName
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.CompanyNameColumn))
                    return null;
                return ((string)(this[this.C3FileDataNFCVNRowsTable.CompanyNameColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.CompanyNameColumn] = value;
            }
        }

        public AlrilixDateTime MadeDate
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.MadeDateColumn))
                    return null;
                return ((AlrilixDateTime)(this[this.C3FileDataNFCVNRowsTable.MadeDateColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.MadeDateColumn] = value;
            }
        }

        public AlrilixInt MadeUser
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.MadeUserColumn))
                    return null;
                return ((AlrilixInt)(this[this.C3FileDataNFCVNRowsTable.MadeUserColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.MadeUserColumn] = value;
            }
        }

        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.UpdateDateColumn))
                    return null;
                return ((AlrilixDateTime)(this[this.C3FileDataNFCVNRowsTable.UpdateDateColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.UpdateDateColumn] = value;
            }
        }

        public AlrilixInt UpdateUser
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.UpdateUserColumn))
                    return null;
                return ((AlrilixInt)(this[this.C3FileDataNFCVNRowsTable.UpdateUserColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.UpdateUserColumn] = value;
            }
        }

        public AlrilixDate InvoiceRectifiedDate
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.InvoiceRectifiedDateColumn))
                    return null;
                return ((AlrilixDate)(this[this.C3FileDataNFCVNRowsTable.InvoiceRectifiedDateColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.InvoiceRectifiedDateColumn] = value;
            }
        }

        public string ForeignStateCode
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.ForeignStateCodeColumn))
                    return null;
                return ((string)(this[this.C3FileDataNFCVNRowsTable.ForeignStateCodeColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.ForeignStateCodeColumn] = value;
            }
        }

        public string ForeignStateCode2
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.ForeignStateCode2Column))
                    return null;
                return ((string)(this[this.C3FileDataNFCVNRowsTable.ForeignStateCode2Column]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.ForeignStateCode2Column] = value;
            }
        }

        public string FiscalAddress
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.FiscalAddressColumn))
                    return null;
                return ((string)(this[this.C3FileDataNFCVNRowsTable.FiscalAddressColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.FiscalAddressColumn] = value;
            }
        }

        public string FiscalAddressCity
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.FiscalAddressCityColumn))
                    return null;
                return ((string)(this[this.C3FileDataNFCVNRowsTable.FiscalAddressCityColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.FiscalAddressCityColumn] = value;
            }
        }

        public CreditDebitTaxableVar? CreditDebitTaxableVar
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.CreditDebitTaxableVarColumn))
                    return null;
                return (CreditDebitTaxableVar?)EnumManager.GetEnumValueFromValue(this[this.C3FileDataNFCVNRowsTable.CreditDebitTaxableVarColumn], typeof(CreditDebitTaxableVar?));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.CreditDebitTaxableVarColumn] = value;
            }
        }

        public CreditDebitVATVar? CreditDebitVATVar
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.CreditDebitVATVarColumn))
                    return null;
                return (CreditDebitVATVar?)EnumManager.GetEnumValueFromValue(this[this.C3FileDataNFCVNRowsTable.CreditDebitVATVarColumn], typeof(CreditDebitVATVar?));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.CreditDebitVATVarColumn] = value;
            }
        }

        public SourceApplType? SourceApplType
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.SourceApplTypeColumn))
                    return null;
                return (SourceApplType?)EnumManager.GetEnumValueFromValue(this[this.C3FileDataNFCVNRowsTable.SourceApplTypeColumn], typeof(SourceApplType?));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.SourceApplTypeColumn] = value;
            }
        }

        public string VariationNoteNumber
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.VariationNoteNumberColumn))
                    return null;
                return ((string)(this[this.C3FileDataNFCVNRowsTable.VariationNoteNumberColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.VariationNoteNumberColumn] = value;
            }
        }

        public string InvoiceRectifiedNumber
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.InvoiceRectifiedNumberColumn))
                    return null;
                return ((string)(this[this.C3FileDataNFCVNRowsTable.InvoiceRectifiedNumberColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.InvoiceRectifiedNumberColumn] = value;
            }
        }

        public AlrilixDecimal InvoiceRectifiedTaxableAmount
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.InvoiceRectifiedTaxableAmountColumn))
                    return null;
                return ((AlrilixDecimal)(this[this.C3FileDataNFCVNRowsTable.InvoiceRectifiedTaxableAmountColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.InvoiceRectifiedTaxableAmountColumn] = value;
            }
        }

        public AlrilixDecimal InvoiceRectifiedVATAmount
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.InvoiceRectifiedVATAmountColumn))
                    return null;
                return ((AlrilixDecimal)(this[this.C3FileDataNFCVNRowsTable.InvoiceRectifiedVATAmountColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.InvoiceRectifiedVATAmountColumn] = value;
            }
        }

        public AlrilixDecimal VariationNoteTaxableAmount
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.VariationNoteTaxableAmountColumn))
                    return null;
                return ((AlrilixDecimal)(this[this.C3FileDataNFCVNRowsTable.VariationNoteTaxableAmountColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.VariationNoteTaxableAmountColumn] = value;
            }
        }

        public AlrilixDecimal VariationNoteVATAmount
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.VariationNoteVATAmountColumn))
                    return null;
                return ((AlrilixDecimal)(this[this.C3FileDataNFCVNRowsTable.VariationNoteVATAmountColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.VariationNoteVATAmountColumn] = value;
            }
        }

        public CustSupplType? CustSupplType
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.CustSupplTypeColumn))
                    return null;
                return (CustSupplType?)EnumManager.GetEnumValueFromValue(this[this.C3FileDataNFCVNRowsTable.CustSupplTypeColumn], typeof(CustSupplType?));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.CustSupplTypeColumn] = value;
            }
        }

        public byte[] Version
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.VersionColumn))
                    return null;
                return ((byte[])(this[this.C3FileDataNFCVNRowsTable.VersionColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.VersionColumn] = value;
            }
        }

        public string CustomerSupplier_BirthISOCode
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.CustomerSupplier_BirthISOCodeColumn))
                    return null;
                return ((string)(this[this.C3FileDataNFCVNRowsTable.CustomerSupplier_BirthISOCodeColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.CustomerSupplier_BirthISOCodeColumn] = value;
            }
        }

        public string CustomerSupplier_CompanyName
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.CustomerSupplier_CompanyNameColumn))
                    return null;
                return ((string)(this[this.C3FileDataNFCVNRowsTable.CustomerSupplier_CompanyNameColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.CustomerSupplier_CompanyNameColumn] = value;
            }
        }

        public string CustomerSupplier_FiscalAddressISOCode
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.CustomerSupplier_FiscalAddressISOCodeColumn))
                    return null;
                return ((string)(this[this.C3FileDataNFCVNRowsTable.CustomerSupplier_FiscalAddressISOCodeColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.CustomerSupplier_FiscalAddressISOCodeColumn] = value;
            }
        }

        public AlrilixBool CustomerSupplier_PhysicalPerson
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.CustomerSupplier_PhysicalPersonColumn))
                    return null;
                return ((AlrilixBool)(this[this.C3FileDataNFCVNRowsTable.CustomerSupplier_PhysicalPersonColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.CustomerSupplier_PhysicalPersonColumn] = value;
            }
        }

        public string CustomerSupplier_ResidenceISOCode
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.CustomerSupplier_ResidenceISOCodeColumn))
                    return null;
                return ((string)(this[this.C3FileDataNFCVNRowsTable.CustomerSupplier_ResidenceISOCodeColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.CustomerSupplier_ResidenceISOCodeColumn] = value;
            }
        }

        public string CustomerSupplier_ISOCode
        {
            get
            {
                if (this.IsNull(this.C3FileDataNFCVNRowsTable.CustomerSupplier_ISOCodeColumn))
                    return null;
                return ((string)(this[this.C3FileDataNFCVNRowsTable.CustomerSupplier_ISOCodeColumn]));
            }
            set
            {
                this[this.C3FileDataNFCVNRowsTable.CustomerSupplier_ISOCodeColumn] = value;
            }
        }
    }

    [Serializable()]
    public class C3FileDataNFCVNRowsRowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {
        public C3FileDataNFCVNRowsRowChangeEventArgs(C3FileDataNFCVNRowsRow row, DataRowAction action) : base(row, action)
        {
        }

        public virtual C3FileDataNFCVNRowsRow Row
        {
            get { return ((C3FileDataNFCVNRowsRow)(base.Row)); }
        }
    }

    public delegate void C3FileDataNFCVNRowsRowChangeEventHandler(object sender, C3FileDataNFCVNRowsRowChangeEventArgs e);

    [Serializable()]
    public class C3FileDataNFCVNRowsColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {
        public C3FileDataNFCVNRowsColumnChangeEventArgs(C3FileDataNFCVNRowsRow row, DataColumn col, object newValue) : base(row, col, newValue)
        {
        }

        public virtual C3FileDataNFCVNRowsRow Row
        {
            get { return ((C3FileDataNFCVNRowsRow)(base.Row)); }
        }
    }

    public delegate void C3FileDataNFCVNRowsColumnChangeEventHandler(object sender, C3FileDataNFCVNRowsColumnChangeEventArgs e);
}
