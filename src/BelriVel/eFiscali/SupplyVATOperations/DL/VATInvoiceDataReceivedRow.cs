/*
 * Wraps one row of a VAT-invoice-received table as typed properties, each reading or writing one
 * cell through the column objects exposed by the parent VATInvoiceDataReceivedDataTable. The
 * constructor stores that typed table once, and every accessor reaches its column through it.
 * Getters convert a null cell to a C# null for strings, byte arrays and nullable enums. For the
 * framework value types they turn a null cell into the result of an explicit conversion from a
 * null string. Three enum properties hand the raw cell to EnumManager without a null check. Two
 * event-argument classes wrap the framework's row and column change arguments and re-expose the
 * row as this typed class.
 */
using System;
using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;

using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;


namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	/// Represents the strongly named DataRow class.
	/// </summary>
	[Serializable()]
	public class VATInvoiceDataReceivedRow : BelriVel.Framework.DataProvider.AlrilixDataRow 
	{
        

		/// <summary>
		/// Holds the typed owning table, assigned only in the constructor; the accessors read
		/// column objects through the property below, which returns this field unless a subclass
		/// overrides it.
		/// </summary>
		private			VATInvoiceDataReceivedDataTable	_parentTable;

        /// <summary>
        /// The DataRowBuilder is the argument DataRow-style rows receive when their table creates
        /// them, so rows of this class come from the owning table rather than from free
        /// construction; protected internal keeps direct calls inside this assembly and subclasses.
        /// </summary>
        protected internal VATInvoiceDataReceivedRow(System.Data.DataRowBuilder rb) : 
				base(rb) 
		{
			// The cast assumes the builder belongs to a VATInvoiceDataReceivedDataTable; a row of
			// this class built for any other table type fails here with InvalidCastException,
			// before any column is touched.
			_parentTable	= (VATInvoiceDataReceivedDataTable) base.Table;
		}

		/// <summary>
		/// Virtual, and every property below goes through it rather than through the field, so a
		/// subclass that overrides it redirects all column lookups at once.
		/// </summary>
		public virtual VATInvoiceDataReceivedDataTable VATInvoiceDataReceivedTable 
		{
			get 
            {
				return _parentTable;
			}
		}




        #region COLUMNS get / set INSTANCES


        //
        // CompanyCode
        //
        public string CompanyCode
        {
            get
            {
                // The null check runs first because in a DataRow-based row a null cell holds
                // DBNull, which the string cast below would reject with InvalidCastException;
                // callers get a plain null instead. Every string property in this class follows
                // the same pattern.
                if (IsNull(VATInvoiceDataReceivedTable.CompanyCodeColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.CompanyCodeColumn];
            }
            set
            {
                // The value goes straight to the row indexer with no trimming or validation, so
                // any length or format rule has to come from the table's column definition or from
                // the caller.
                this[VATInvoiceDataReceivedTable.CompanyCodeColumn] = value;
            }
        }


        //
        // CompanyName
        //
        public string CompanyName
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.CompanyNameColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.CompanyNameColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.CompanyNameColumn] = value;
            }
        }


        //
        // CountryId
        //
        public string CountryId
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.CountryIdColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.CountryIdColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.CountryIdColumn] = value;
            }
        }


        //
        // CustSupplCode
        //
        public string CustSupplCode
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.CustSupplCodeColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.CustSupplCodeColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.CustSupplCodeColumn] = value;
            }
        }


        //
        // CustSupplType
        //
        public CustSupplType CustSupplType
        {
            get
            {
                // Unlike the nullable enum properties further down, no IsNull check comes first,
                // so a null cell is passed to EnumManager as is and what comes back is decided by
                // that method. The conversion goes through EnumManager rather than a direct cast,
                // so the stored cell need not already be a CustSupplType.
                return (CustSupplType) BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[VATInvoiceDataReceivedTable.CustSupplTypeColumn], typeof(CustSupplType));
            }
            set
            {
                // Stores the enum value boxed as given; any conversion to the column's underlying
                // type is left to the row indexer.
                this[VATInvoiceDataReceivedTable.CustSupplTypeColumn] = value;
            }
        }


        //
        // DocumentRegistrationDate
        //
        public AlrilixDate DocumentRegistrationDate
        {
            get
            {
                // A null cell does not give a C# null reference here; it yields whatever
                // AlrilixDate's explicit conversion from string makes of null, so callers should
                // check emptiness the way that type supports rather than assume == null works.
                if (IsNull(VATInvoiceDataReceivedTable.DocumentRegistrationDateColumn))
                    return (AlrilixDate) (string) null;

                // A cast from object applies no user-defined conversion, so the cell must already
                // hold an AlrilixDate; a plain DateTime stored in this column would throw
                // InvalidCastException here.
                return (AlrilixDate) this[VATInvoiceDataReceivedTable.DocumentRegistrationDateColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.DocumentRegistrationDateColumn] = value;
            }
        }


        //
        // FiscalCode
        //
        public string FiscalCode
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.FiscalCodeColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.FiscalCodeColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.FiscalCodeColumn] = value;
            }
        }


        //
        // MadeDate
        //
        public AlrilixDateTime MadeDate
        {
            get
            {
                // Same null handling as the date above, through AlrilixDateTime's conversion from
                // a null string, so an unset creation timestamp comes back as that type's result
                // for null, not as a default DateTime.
                if (IsNull(VATInvoiceDataReceivedTable.MadeDateColumn))
                    return (AlrilixDateTime) (string) null;

                return (AlrilixDateTime) this[VATInvoiceDataReceivedTable.MadeDateColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.MadeDateColumn] = value;
            }
        }


        //
        // MadeUser
        //
        public AlrilixInt MadeUser
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.MadeUserColumn))
                    return (AlrilixInt) (string) null;

                // Again a pure cast from object: if the cell held a boxed int such as 42 rather
                // than an AlrilixInt, this line would throw instead of converting.
                return (AlrilixInt) this[VATInvoiceDataReceivedTable.MadeUserColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.MadeUserColumn] = value;
            }
        }


        //
        // Name
        //
        public string Name
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.NameColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.NameColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.NameColumn] = value;
            }
        }


        //
        // OfficeAddress
        //
        public string OfficeAddress
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.OfficeAddressColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.OfficeAddressColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.OfficeAddressColumn] = value;
            }
        }


        //
        // OfficeCity
        //
        public string OfficeCity
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.OfficeCityColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.OfficeCityColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.OfficeCityColumn] = value;
            }
        }


        //
        // OfficeCountry
        //
        public string OfficeCountry
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.OfficeCountryColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.OfficeCountryColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.OfficeCountryColumn] = value;
            }
        }


        //
        // OfficePostalCode
        //
        public string OfficePostalCode
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.OfficePostalCodeColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.OfficePostalCodeColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.OfficePostalCodeColumn] = value;
            }
        }


        //
        // OfficeProvince
        //
        public string OfficeProvince
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.OfficeProvinceColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.OfficeProvinceColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.OfficeProvinceColumn] = value;
            }
        }


        //
        // OfficeStreetNumber
        //
        public string OfficeStreetNumber
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.OfficeStreetNumberColumn))
                    return null;

                // Kept as a string, so text in the cell is returned exactly as stored with no
                // numeric parsing; a value mixing digits and letters passes through unchanged.
                return (string) this[VATInvoiceDataReceivedTable.OfficeStreetNumberColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.OfficeStreetNumberColumn] = value;
            }
        }


        //
        // PermEstabAddress
        //
        public string PermEstabAddress
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.PermEstabAddressColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.PermEstabAddressColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.PermEstabAddressColumn] = value;
            }
        }


        //
        // PermEstabCity
        //
        public string PermEstabCity
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.PermEstabCityColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.PermEstabCityColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.PermEstabCityColumn] = value;
            }
        }


        //
        // PermEstabCountry
        //
        public string PermEstabCountry
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.PermEstabCountryColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.PermEstabCountryColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.PermEstabCountryColumn] = value;
            }
        }


        //
        // PermEstabPostalCode
        //
        public string PermEstabPostalCode
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.PermEstabPostalCodeColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.PermEstabPostalCodeColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.PermEstabPostalCodeColumn] = value;
            }
        }


        //
        // PermEstabProvince
        //
        public string PermEstabProvince
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.PermEstabProvinceColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.PermEstabProvinceColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.PermEstabProvinceColumn] = value;
            }
        }


        //
        // PermEstabStreetNumber
        //
        public string PermEstabStreetNumber
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.PermEstabStreetNumberColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.PermEstabStreetNumberColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.PermEstabStreetNumberColumn] = value;
            }
        }


        //
        // SupplyProgr
        //
        public AlrilixInt SupplyProgr
        {
            get
            {
                // Progressive values read through AlrilixInt share the null-string conversion
                // above, so a row whose progressive has not been assigned yet reads as that
                // conversion's result rather than as zero.
                if (IsNull(VATInvoiceDataReceivedTable.SupplyProgrColumn))
                    return (AlrilixInt) (string) null;

                return (AlrilixInt) this[VATInvoiceDataReceivedTable.SupplyProgrColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.SupplyProgrColumn] = value;
            }
        }


        //
        // Surname
        //
        public string Surname
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.SurnameColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.SurnameColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.SurnameColumn] = value;
            }
        }


        //
        // UpdateDate
        //
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.UpdateDateColumn))
                    return (AlrilixDateTime) (string) null;

                // Read the same way as MadeDate; the two timestamps are independent cells, and
                // nothing in this class sets either one when other columns change.
                return (AlrilixDateTime) this[VATInvoiceDataReceivedTable.UpdateDateColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.UpdateDateColumn] = value;
            }
        }


        //
        // UpdateUser
        //
        public AlrilixInt UpdateUser
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.UpdateUserColumn))
                    return (AlrilixInt) (string) null;

                return (AlrilixInt) this[VATInvoiceDataReceivedTable.UpdateUserColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.UpdateUserColumn] = value;
            }
        }


        //
        // VATYear
        //
        public AlrilixInt VATYear
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.VATYearColumn))
                    return (AlrilixInt) (string) null;

                // Stored and read as AlrilixInt, so a year such as 2023 comes back as that type,
                // and an unset year follows the null-string conversion rather than reading as 0.
                return (AlrilixInt) this[VATInvoiceDataReceivedTable.VATYearColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.VATYearColumn] = value;
            }
        }


        //
        // SourceApplType
        //
        public SourceApplType SourceApplType
        {
            get
            {
                // As with CustSupplType, a null cell reaches EnumManager unchecked. Compare
                // CustomerSupplier_SourceApplType further down, which returns null for a null cell
                // through the nullable SourceApplType? type.
                return (SourceApplType) BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[VATInvoiceDataReceivedTable.SourceApplTypeColumn], typeof(SourceApplType));
            }
            set
            {
                this[VATInvoiceDataReceivedTable.SourceApplTypeColumn] = value;
            }
        }


        //
        // FilePosition
        //
        public AlrilixInt FilePosition
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.FilePositionColumn))
                    return (AlrilixInt) (string) null;

                // Follows the AlrilixInt pattern: the null check first, then a direct cast that
                // requires the cell to hold an AlrilixInt instance.
                return (AlrilixInt) this[VATInvoiceDataReceivedTable.FilePositionColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.FilePositionColumn] = value;
            }
        }


        //
        // FileName
        //
        public string FileName
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.FileNameColumn))
                    return null;

                // A null cell gives null, not an empty string, so code that builds paths from this
                // value has to handle both cases separately.
                return (string) this[VATInvoiceDataReceivedTable.FileNameColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.FileNameColumn] = value;
            }
        }


        //
        // DocumentType
        //
        public VATInvoiceDataDocumentType DocumentType
        {
            get
            {
                // Third enum property without a null check, so DocumentType cannot report a
                // missing value as null; the outcome for a null cell depends entirely on
                // EnumManager.
                return (VATInvoiceDataDocumentType) BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[VATInvoiceDataReceivedTable.DocumentTypeColumn], typeof(VATInvoiceDataDocumentType));
            }
            set
            {
                this[VATInvoiceDataReceivedTable.DocumentTypeColumn] = value;
            }
        }


        //
        // SupplyRowProgr
        //
        public AlrilixInt SupplyRowProgr
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.SupplyRowProgrColumn))
                    return (AlrilixInt) (string) null;

                return (AlrilixInt) this[VATInvoiceDataReceivedTable.SupplyRowProgrColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.SupplyRowProgrColumn] = value;
            }
        }


        //
        // VATFiscalCodeId
        //
        public string VATFiscalCodeId
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.VATFiscalCodeIdColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.VATFiscalCodeIdColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.VATFiscalCodeIdColumn] = value;
            }
        }


        //
        // VATRegisterId
        //
        public string VATRegisterId
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.VATRegisterIdColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.VATRegisterIdColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.VATRegisterIdColumn] = value;
            }
        }


        //
        // DocumentNumber
        //
        public string DocumentNumber
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.DocumentNumberColumn))
                    return null;

                // Document and protocol numbers are strings, so values such as 0007 keep their
                // leading zeros and are compared as text, not numerically.
                return (string) this[VATInvoiceDataReceivedTable.DocumentNumberColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.DocumentNumberColumn] = value;
            }
        }


        //
        // ProtocolNumber
        //
        public string ProtocolNumber
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.ProtocolNumberColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.ProtocolNumberColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.ProtocolNumberColumn] = value;
            }
        }


        //
        // FiscalRepCompanyName
        //
        public string FiscalRepCompanyName
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.FiscalRepCompanyNameColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.FiscalRepCompanyNameColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.FiscalRepCompanyNameColumn] = value;
            }
        }


        //
        // FiscalRepCountryId
        //
        public string FiscalRepCountryId
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.FiscalRepCountryIdColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.FiscalRepCountryIdColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.FiscalRepCountryIdColumn] = value;
            }
        }


        //
        // FiscalRepName
        //
        public string FiscalRepName
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.FiscalRepNameColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.FiscalRepNameColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.FiscalRepNameColumn] = value;
            }
        }


        //
        // FiscalRepSurname
        //
        public string FiscalRepSurname
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.FiscalRepSurnameColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.FiscalRepSurnameColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.FiscalRepSurnameColumn] = value;
            }
        }


        //
        // FiscalRepVATFiscalCodeId
        //
        public string FiscalRepVATFiscalCodeId
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.FiscalRepVATFiscalCodeIdColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.FiscalRepVATFiscalCodeIdColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.FiscalRepVATFiscalCodeIdColumn] = value;
            }
        }


        //
        // DocumentDate
        //
        public AlrilixDate DocumentDate
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.DocumentDateColumn))
                    return (AlrilixDate) (string) null;

                // Distinct from DocumentRegistrationDate above: two separate cells with the same
                // AlrilixDate handling, and neither property derives one from the other.
                return (AlrilixDate) this[VATInvoiceDataReceivedTable.DocumentDateColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.DocumentDateColumn] = value;
            }
        }


        //
        // Version
        //
        public byte[] Version
        {
            get
            {
                // A null cell gives null rather than an empty array, so callers must tell a
                // missing value apart from a zero-length one.
                if (IsNull(VATInvoiceDataReceivedTable.VersionColumn))
                    return null;

                return (byte[]) this[VATInvoiceDataReceivedTable.VersionColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.VersionColumn] = value;
            }
        }


        //
        // CustomerSupplier_PhysicalPerson
        //
        public AlrilixBool CustomerSupplier_PhysicalPerson
        {
            get
            {
                // An unset flag yields AlrilixBool's conversion of a null string, which need not
                // equal false; code testing this flag should not assume that a null cell means
                // false.
                if (IsNull(VATInvoiceDataReceivedTable.CustomerSupplier_PhysicalPersonColumn))
                    return (AlrilixBool) (string) null;

                return (AlrilixBool) this[VATInvoiceDataReceivedTable.CustomerSupplier_PhysicalPersonColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.CustomerSupplier_PhysicalPersonColumn] = value;
            }
        }


        //
        // CustomerSupplier_SourceApplType
        //
        public SourceApplType? CustomerSupplier_SourceApplType
        {
            get
            {
                // Here the null check returns a C# null, so a missing value shows as HasValue
                // false instead of being handed to EnumManager as the non-nullable SourceApplType
                // property does.
                if (IsNull(VATInvoiceDataReceivedTable.CustomerSupplier_SourceApplTypeColumn))
                    return null;

                // The nullable type is passed to EnumManager, and a boxed SourceApplType it
                // returns unboxes directly into the SourceApplType? cast.
                return (SourceApplType?) BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[VATInvoiceDataReceivedTable.CustomerSupplier_SourceApplTypeColumn], typeof(SourceApplType?));
            }
            set
            {
                this[VATInvoiceDataReceivedTable.CustomerSupplier_SourceApplTypeColumn] = value;
            }
        }


        //
        // CustomerSupplier_VATDataExclusion
        //
        public AlrilixBool CustomerSupplier_VATDataExclusion
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.CustomerSupplier_VATDataExclusionColumn))
                    return (AlrilixBool) (string) null;

                return (AlrilixBool) this[VATInvoiceDataReceivedTable.CustomerSupplier_VATDataExclusionColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.CustomerSupplier_VATDataExclusionColumn] = value;
            }
        }


        //
        // CustomerSupplier_ForeignFiscalCode
        //
        public string CustomerSupplier_ForeignFiscalCode
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.CustomerSupplier_ForeignFiscalCodeColumn))
                    return null;

                return (string) this[VATInvoiceDataReceivedTable.CustomerSupplier_ForeignFiscalCodeColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.CustomerSupplier_ForeignFiscalCodeColumn] = value;
            }
        }


        //
        // CustomerSupplier_CrossBorderTransactionsInclusion
        //
        public AlrilixBool CustomerSupplier_CrossBorderTransactionsInclusion
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.CustomerSupplier_CrossBorderTransactionsInclusionColumn))
                    return (AlrilixBool) (string) null;

                // Same three-way reading as the other AlrilixBool flags: the null check gives the
                // null-string conversion result, otherwise the cell must hold an AlrilixBool for
                // the cast to succeed.
                return (AlrilixBool) this[VATInvoiceDataReceivedTable.CustomerSupplier_CrossBorderTransactionsInclusionColumn];
            }
            set
            {
                this[VATInvoiceDataReceivedTable.CustomerSupplier_CrossBorderTransactionsInclusionColumn] = value;
            }
        }


        //
        // VATRegister_VATRegisterType
        //
        public BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType? VATRegister_VATRegisterType
        {
            get
            {
                if (IsNull(VATInvoiceDataReceivedTable.VATRegister_VATRegisterTypeColumn))
                    return null;

                // The enum type comes from the BS namespace rather than the imported enumeration
                // namespaces, hence the full qualification both in the cast and in the typeof
                // passed to EnumManager.
                return (BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType?) BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[VATInvoiceDataReceivedTable.VATRegister_VATRegisterTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType?));
            }
            set
            {
                this[VATInvoiceDataReceivedTable.VATRegister_VATRegisterTypeColumn] = value;
            }
        }


        #endregion

    }
	/// <summary>
	/// Represents the strongly named row change event arguments class.
	/// </summary>
	[Serializable()]
	public class VATInvoiceDataReceivedRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs 
	{
		
        /// <summary>
        /// Accepts only the typed row, so the Row property below can cast back safely as long as
        /// the base arguments return the row they were given.
        /// </summary>
        public VATInvoiceDataReceivedRowChangeEventArgs(
                VATInvoiceDataReceivedRow row, 
                System.Data.DataRowAction action) : 
				base(row, action) 
				{
			}
		
		/// <summary>
		/// Declared new, so code holding a reference to the base argument type still calls the base
		/// Row and gets the untyped row; only references of this class's type see the typed
		/// version. Virtual lets further subclasses replace it.
		/// </summary>
		public new virtual VATInvoiceDataReceivedRow Row 
		{
			get 
			{
				// The cast relies on base.Row returning the row passed to the constructor; if a
				// base-class path stored a different row type, this would throw
				// InvalidCastException.
				return ((VATInvoiceDataReceivedRow)(base.Row));
			}
		}
	}
	/// <summary>
	/// Represents the strongly named column change event arguments class.
	/// </summary>
	[Serializable()]
	public class VATInvoiceDataReceivedColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs 
	{
		
        /// <summary>
        /// Wraps a column change for this typed row; the column and proposed value go to the base
        /// arguments unchanged.
        /// </summary>
        public VATInvoiceDataReceivedColumnChangeEventArgs(
                VATInvoiceDataReceivedRow row, 
                System.Data.DataColumn col, 
                object newValue) : 
				base(row, col, newValue) 
				{
			
            
        }

        /// <summary>
        /// Hides the base Row the same way as the row change arguments above, so the typed row is
        /// only seen through a reference of this class's type.
        /// </summary>
        public new virtual VATInvoiceDataReceivedRow Row
        {
            get
            {
                // The cast holds as long as the base arguments return the
                // VATInvoiceDataReceivedRow that the constructor, which accepts only that type,
                // received.
                return ((VATInvoiceDataReceivedRow)(base.Row));
            }
        }
    }
}
