namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    using System;

    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using BelriVel.Framework.BaseTypes;

    using global::System.Data;
    using BelriVel.Framework.DataProvider;

    /// <summary>
    /// Represents strongly named DataRow class.
    /// </summary>
    [global::System.Serializable]
    public class VATInvoiceDataRow:AlrilixDataRow
    {
        
        private VATInvoiceDataDataTable _parentTable;
        
        protected internal VATInvoiceDataRow(DataRowBuilder rb) : 
                base(rb)
        {
            this._parentTable = ((VATInvoiceDataDataTable)(this.Table));
        }
        
        /// <summary>
        /// returns the data table parent. 
        /// </summary>
        /// 
        public virtual VATInvoiceDataDataTable VATInvoiceDataTable
        {
            get
            {
                return this._parentTable;
            }
        }

        public string CompanyCode
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.CompanyCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.CompanyCodeColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.CompanyCodeColumn] = value;
            }
        }
        
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.MadeDateColumn))
                {
                    return ((AlrilixDateTime)((string)null));
                }
                else
                {
                    return ((AlrilixDateTime)(this[this.VATInvoiceDataTable.MadeDateColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.MadeDateColumn] = value;
            }
        }
        
        public AlrilixInt MadeUser
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.MadeUserColumn))
                {
                    return ((AlrilixInt)((string)null));
                }
                else
                {
                    return ((AlrilixInt)(this[this.VATInvoiceDataTable.MadeUserColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.MadeUserColumn] = value;
            }
        }
        
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.UpdateDateColumn))
                {
                    return ((AlrilixDateTime)((string)null));
                }
                else
                {
                    return ((AlrilixDateTime)(this[this.VATInvoiceDataTable.UpdateDateColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.UpdateDateColumn] = value;
            }
        }
        
        public AlrilixInt UpdateUser
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.UpdateUserColumn))
                {
                    return ((AlrilixInt)((string)null));
                }
                else
                {
                    return ((AlrilixInt)(this[this.VATInvoiceDataTable.UpdateUserColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.UpdateUserColumn] = value;
            }
        }
        
        public AlrilixInt VATYear
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.VATYearColumn))
                {
                    return ((AlrilixInt)((string)null));
                }
                else
                {
                    return ((AlrilixInt)(this[this.VATInvoiceDataTable.VATYearColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.VATYearColumn] = value;
            }
        }
        
        public AlrilixInt SupplyProgr
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.SupplyProgrColumn))
                {
                    return ((AlrilixInt)((string)null));
                }
                else
                {
                    return ((AlrilixInt)(this[this.VATInvoiceDataTable.SupplyProgrColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.SupplyProgrColumn] = value;
            }
        }
        
        public string PositionCode
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.PositionCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.PositionCodeColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.PositionCodeColumn] = value;
            }
        }
        
        public string SubscriberFiscalCode
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.SubscriberFiscalCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.SubscriberFiscalCodeColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.SubscriberFiscalCodeColumn] = value;
            }
        }
        
        public string FiscalCode
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.FiscalCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.FiscalCodeColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.FiscalCodeColumn] = value;
            }
        }
        
        public string Name
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.NameColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.NameColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.NameColumn] = value;
            }
        }
        
        public string OfficePostalCode
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.OfficePostalCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.OfficePostalCodeColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.OfficePostalCodeColumn] = value;
            }
        }
        
        public string OfficeAddress
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.OfficeAddressColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.OfficeAddressColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.OfficeAddressColumn] = value;
            }
        }
        
        public string OfficeCity
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.OfficeCityColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.OfficeCityColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.OfficeCityColumn] = value;
            }
        }
        
        public string OfficeCountry
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.OfficeCountryColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.OfficeCountryColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.OfficeCountryColumn] = value;
            }
        }
        
        public string OfficeProvince
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.OfficeProvinceColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.OfficeProvinceColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.OfficeProvinceColumn] = value;
            }
        }
        
        public string Surname
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.SurnameColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.SurnameColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.SurnameColumn] = value;
            }
        }
        
        public string CountryId
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.CountryIdColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.CountryIdColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.CountryIdColumn] = value;
            }
        }
        
        public string PermEstabAddress
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.PermEstabAddressColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.PermEstabAddressColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.PermEstabAddressColumn] = value;
            }
        }
        
        public string PermEstabCity
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.PermEstabCityColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.PermEstabCityColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.PermEstabCityColumn] = value;
            }
        }
        
        public string PermEstabCountry
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.PermEstabCountryColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.PermEstabCountryColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.PermEstabCountryColumn] = value;
            }
        }
        
        public string PermEstabPostalCode
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.PermEstabPostalCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.PermEstabPostalCodeColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.PermEstabPostalCodeColumn] = value;
            }
        }
        
        public string PermEstabProvince
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.PermEstabProvinceColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.PermEstabProvinceColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.PermEstabProvinceColumn] = value;
            }
        }
        
        public string PermEstabStreetNumber
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.PermEstabStreetNumberColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.PermEstabStreetNumberColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.PermEstabStreetNumberColumn] = value;
            }
        }
        
        public string OfficeStreetNumber
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.OfficeStreetNumberColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.OfficeStreetNumberColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.OfficeStreetNumberColumn] = value;
            }
        }
        
        public string FiscalRepCompanyName
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.FiscalRepCompanyNameColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.FiscalRepCompanyNameColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.FiscalRepCompanyNameColumn] = value;
            }
        }
        
        public string FiscalRepName
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.FiscalRepNameColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.FiscalRepNameColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.FiscalRepNameColumn] = value;
            }
        }
        
        public string FiscalRepSurname
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.FiscalRepSurnameColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.FiscalRepSurnameColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.FiscalRepSurnameColumn] = value;
            }
        }
        
        public string FiscalRepVATFiscalCodeId
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.FiscalRepVATFiscalCodeIdColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.FiscalRepVATFiscalCodeIdColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.FiscalRepVATFiscalCodeIdColumn] = value;
            }
        }
        
        public string VATFiscalCodeId
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.VATFiscalCodeIdColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.VATFiscalCodeIdColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.VATFiscalCodeIdColumn] = value;
            }
        }
        
        public VATInvoiceDataPeriod Period
        {
            get
            {
                return ((VATInvoiceDataPeriod)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATInvoiceDataTable.PeriodColumn], typeof(VATInvoiceDataPeriod))));
            }
            set
            {
                this[this.VATInvoiceDataTable.PeriodColumn] = value;
            }
        }
        
        public string Note
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.NoteColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.NoteColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.NoteColumn] = value;
            }
        }
        
        public AlrilixDate CommitmentDate
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.CommitmentDateColumn))
                {
                    return ((AlrilixDate)((string)null));
                }
                else
                {
                    return ((AlrilixDate)(this[this.VATInvoiceDataTable.CommitmentDateColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.CommitmentDateColumn] = value;
            }
        }

        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType? CommitmentSubmission
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.CommitmentSubmissionColumn))
                {
                    return null;
                }
                else
                {
                    return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType?)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATInvoiceDataTable.CommitmentSubmissionColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType?))));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.CommitmentSubmissionColumn] = value;
            }
        }
        
        public string RepresentativeFiscalCode
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.RepresentativeFiscalCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.RepresentativeFiscalCodeColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.RepresentativeFiscalCodeColumn] = value;
            }
        }
        
        public AlrilixBool Canceled
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.CanceledColumn))
                {
                    return ((AlrilixBool)((string)null));
                }
                else
                {
                    return ((AlrilixBool)(this[this.VATInvoiceDataTable.CanceledColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.CanceledColumn] = value;
            }
        }
        
        public string CompanyName
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.CompanyNameColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.CompanyNameColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.CompanyNameColumn] = value;
            }
        }
        
        public VATInvoiceDataFileStatus? CommunicationState
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.CommunicationStateColumn))
                {
                    return null;
                }
                else
                {
                    return ((VATInvoiceDataFileStatus?)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATInvoiceDataTable.CommunicationStateColumn], typeof(VATInvoiceDataFileStatus?))));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.CommunicationStateColumn] = value;
            }
        }
        
        public AlrilixBool CrossBorderTransactions
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.CrossBorderTransactionsColumn))
                {
                    return ((AlrilixBool)((string)null));
                }
                else
                {
                    return ((AlrilixBool)(this[this.VATInvoiceDataTable.CrossBorderTransactionsColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.CrossBorderTransactionsColumn] = value;
            }
        }

        public byte[] Version
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.VersionColumn))
                {
                    return null;
                }
                else
                {
                    return ((byte[])(this[this.VATInvoiceDataTable.VersionColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.VersionColumn] = value;
            }
        }

        public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType? Company_SourceApplType
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.Company_SourceApplTypeColumn))
                {
                    return null;
                }
                else
                {
                    return ((BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATInvoiceDataTable.Company_SourceApplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?))));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.Company_SourceApplTypeColumn] = value;
            }
        }
        
        public AlrilixBool Company_PhysicalPerson
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.Company_PhysicalPersonColumn))
                {
                    return ((AlrilixBool)((string)null));
                }
                else
                {
                    return ((AlrilixBool)(this[this.VATInvoiceDataTable.Company_PhysicalPersonColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.Company_PhysicalPersonColumn] = value;
            }
        }
        
        public string Company_CompanyGroupCode
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.Company_CompanyGroupCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.Company_CompanyGroupCodeColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.Company_CompanyGroupCodeColumn] = value;
            }
        }
        
        public string Position_PositionName
        {
            get
            {
                if (this.IsNull(this.VATInvoiceDataTable.Position_PositionNameColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.VATInvoiceDataTable.Position_PositionNameColumn]));
                }
            }
            set
            {
                this[this.VATInvoiceDataTable.Position_PositionNameColumn] = value;
            }
        }
    }
    

    [global::System.Serializable]
    public class VATInvoiceDataRowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {
        
        /// <summary>
        /// Initializes a new instance of the VATInvoiceDataRowChangeEventArgs class.
        /// </summary>
        public VATInvoiceDataRowChangeEventArgs(VATInvoiceDataRow row, DataRowAction action) : 
                base(row, action)
        {
        }
        
        /// <summary>
        /// Gets the row for this event.
        /// </summary>
        /// 
        public virtual VATInvoiceDataRow Row
        {
            get
            {
                return ((VATInvoiceDataRow)(base.Row));
            }
        }
    }
    
    [global::System.Serializable]
    public class VATInvoiceDataColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {

        /// <summary>
        /// Initializes a new instance of the VATInvoiceDataColumnChangeEventArgs class.
        /// </summary>
        public VATInvoiceDataColumnChangeEventArgs(VATInvoiceDataRow row, DataColumn col, Object newValue)
            : base(row, col, newValue)
        {
        }

        /// <summary>
        /// Gets the row for this event.
        /// </summary>
        /// 
        public virtual VATInvoiceDataRow Row
        {
            get
            {
                return ((VATInvoiceDataRow)(base.Row));
            }
        }
    }
}
