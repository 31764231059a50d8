/*
 * Wraps one row of a company master history table as typed properties. Each property reads or
 * writes one column of the owning CompanyMasterHistoricalDataTable through the DataRow indexer.
 * Getters for nullable columns check IsNull first. On an empty column they return null for
 * strings, byte arrays and the nullable enum, and for framework-typed columns they return the
 * result of that type's conversion from a null string. SourceApplType, SourceId and
 * VATSettlementType skip that check and pass the raw value to EnumManager. Setters store values
 * unchanged. The two event-argument classes re-expose Row typed as this row class.
 */
#region Using directives

using System;
using System.Data;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Enums;

using BelriVel.eFiscali.SharedObjects.Enumerations;

#endregion

namespace BelriVel.eFiscali.SharedObjects.DL
{

    /// <summary>
    /// Serializable marks the row type for serialization. Each instance belongs to the one table
    /// whose builder created it.
    /// </summary>
    [System.Serializable]
    public class CompanyMasterHistoricalRow : AlrilixDataRow
    {

        #region private variables

        /// <summary>
        /// Typed reference to the owning table, cached so accessors avoid recasting Table on every
        /// call. Within this class it is only assigned in the constructor.
        /// </summary>
        private CompanyMasterHistoricalDataTable _parentTable;

        #endregion

        #region internal constructors

        /// <summary>
        /// The table creates rows through a DataRowBuilder, not callers directly, and protected
        /// internal limits construction to this assembly or subclasses. The base constructor runs
        /// first, so Table is already set when it is read below.
        /// </summary>
        protected internal CompanyMasterHistoricalRow(DataRowBuilder rb) : 
                base(rb)
        {
            // This cast throws InvalidCastException if the builder comes from a table of another
            // type. So this row class can only live in a CompanyMasterHistoricalDataTable or a
            // subclass of it.
            _parentTable = ((CompanyMasterHistoricalDataTable)(Table));
        }

        #endregion

        #region public properies

        /// <summary>
        /// Every accessor below gets its column object through this virtual property rather than
        /// the field. An override in a subclass therefore changes which table supplies the columns
        /// for all of them.
        /// </summary>
        public virtual CompanyMasterHistoricalDataTable CompanyMasterHistoricalTable
        {
            get
            {
                return _parentTable;
            }
        }

        /// <summary>
        /// String columns share one pattern: DBNull reads as null and any other value is cast to
        /// string. For example, a row loaded without a birth city code returns null here instead of
        /// throwing.
        /// </summary>
        public string BirthCityCode
        {
            get
            {
                // The guard must come first because casting DBNull.Value to string throws
                // InvalidCastException.
                if (IsNull(CompanyMasterHistoricalTable.BirthCityCodeColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.BirthCityCodeColumn]));
            }
            set
            {
                // The value goes to the DataRow indexer unchanged. Any conversion, constraint
                // checks and column change events are left to DataRow and the column definition.
                this[CompanyMasterHistoricalTable.BirthCityCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Date columns hold framework AlrilixDate objects rather than DateTime values.
        /// LastImportDate, ValidStartDate and ValidFinalDate use the same read logic.
        /// </summary>
        public AlrilixDate BirthDate
        {
            get
            {
                // The inner string cast fixes which conversion operator receives the null. The
                // empty case is therefore whatever AlrilixDate builds from a null string, not a
                // value chosen in this getter.
                if (IsNull(CompanyMasterHistoricalTable.BirthDateColumn))
                    return ((AlrilixDate)((string)null));
                // A cast from object applies no user-defined conversion, so the stored value must
                // already be an AlrilixDate. A column holding a plain DateTime would throw
                // InvalidCastException here.
                return ((AlrilixDate)(this[CompanyMasterHistoricalTable.BirthDateColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.BirthDateColumn] = value;
            }
        }

        public string BirthISOCode
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.BirthISOCodeColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.BirthISOCodeColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.BirthISOCodeColumn] = value;
            }
        }

        public string BirthProvince
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.BirthProvinceColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.BirthProvinceColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.BirthProvinceColumn] = value;
            }
        }
        
        /// <summary>
        /// Nullable enum: the guard returns null for DBNull, so callers can tell an unset column
        /// apart from every defined BirthSex member.
        /// </summary>
        public BirthSex? BirthSex
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.BirthSexColumn))
                    return null;
                // EnumManager turns the raw stored value into the nullable enum type. The outer
                // cast then unboxes its result, which must be a BirthSex or null for the cast to
                // succeed.
                return ((BirthSex?)(EnumManager.GetEnumValueFromValue(this[CompanyMasterHistoricalTable.BirthSexColumn], typeof(BirthSex?))));
            }
            set
            {
                // The enum value, or null, is written as is. How it ends up in the column's
                // storage type depends on the DataRow and the column definition.
                this[CompanyMasterHistoricalTable.BirthSexColumn] = value;
            }
        }

        public string BirthZIPCode
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.BirthZIPCodeColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.BirthZIPCodeColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.BirthZIPCodeColumn] = value;
            }
        }

        public string ChamberofCommerceProvince
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.ChamberofCommerceProvinceColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.ChamberofCommerceProvinceColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.ChamberofCommerceProvinceColumn] = value;
            }
        }

        /// <summary>
        /// Like every string column, this reads as null when unset. Nothing in this class requires
        /// a company code to be present before the row is saved or read.
        /// </summary>
        public string CompanyCode
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.CompanyCodeColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.CompanyCodeColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.CompanyCodeColumn] = value;
            }
        }

        public string CompanyGroupCode
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.CompanyGroupCodeColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.CompanyGroupCodeColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.CompanyGroupCodeColumn] = value;
            }
        }

        public string CompanyName
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.CompanyNameColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.CompanyNameColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.CompanyNameColumn] = value;
            }
        }

        public string CoopSocietyRegistrationNumber
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.CoopSocietyRegistrationNumberColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.CoopSocietyRegistrationNumberColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.CoopSocietyRegistrationNumberColumn] = value;
            }
        }

        public string FamilyName
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.FamilyNameColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.FamilyNameColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.FamilyNameColumn] = value;
            }
        }

        public string FirstName
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.FirstNameColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.FirstNameColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.FirstNameColumn] = value;
            }
        }

        /// <summary>
        /// Stored and returned as the raw string, with no trimming, case change or format check in
        /// this class.
        /// </summary>
        public string FiscalCode
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.FiscalCodeColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.FiscalCodeColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.FiscalCodeColumn] = value;
            }
        }

        public string ISOCode
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.ISOCodeColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.ISOCodeColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.ISOCodeColumn] = value;
            }
        }

        /// <summary>
        /// Boolean flags use AlrilixBool. PhysicalPerson, GroupAffiliationFlag,
        /// LiquidationCompanyFlag, SingleShareholderCompanyFlag and OtherDirCoordCompanyFlag share
        /// this null handling.
        /// </summary>
        public AlrilixBool LargeDistribution
        {
            get
            {
                // The unset case goes to AlrilixBool's conversion from string rather than being
                // decided here. This getter never substitutes true or false itself.
                if (IsNull(CompanyMasterHistoricalTable.LargeDistributionColumn))
                    return ((AlrilixBool)((string)null));
                // The stored object must already be an AlrilixBool, because casting from object
                // skips user-defined conversions. A column holding a plain bool would throw here.
                return ((AlrilixBool)(this[CompanyMasterHistoricalTable.LargeDistributionColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.LargeDistributionColumn] = value;
            }
        }

        public AlrilixDate LastImportDate
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.LastImportDateColumn))
                    return ((AlrilixDate)((string)null));
                return ((AlrilixDate)(this[CompanyMasterHistoricalTable.LastImportDateColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.LastImportDateColumn] = value;
            }
        }

        /// <summary>
        /// Timestamp columns use AlrilixDateTime, with the same null handling as the date
        /// properties. UpdateDate follows this exact pattern.
        /// </summary>
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.MadeDateColumn))
                    return ((AlrilixDateTime)((string)null));
                return ((AlrilixDateTime)(this[CompanyMasterHistoricalTable.MadeDateColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.MadeDateColumn] = value;
            }
        }

        /// <summary>
        /// Integer column wrapped in AlrilixInt. As with the other framework types, the cast below
        /// needs the stored object to be an AlrilixInt. UpdateUser reads the same way.
        /// </summary>
        public AlrilixInt MadeUser
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.MadeUserColumn))
                    return ((AlrilixInt)((string)null));
                return ((AlrilixInt)(this[CompanyMasterHistoricalTable.MadeUserColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.MadeUserColumn] = value;
            }
        }

        public string ModelCode
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.ModelCodeColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.ModelCodeColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.ModelCodeColumn] = value;
            }
        }

        public string ObligatedSubjectFiscalCode
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.ObligatedSubjectFiscalCodeColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.ObligatedSubjectFiscalCodeColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.ObligatedSubjectFiscalCodeColumn] = value;
            }
        }

        /// <summary>
        /// Like the other flags, a DBNull column goes through the null-string conversion. Any logic
        /// that splits person fields from company fields has to handle that unset result as well as
        /// true and false.
        /// </summary>
        public AlrilixBool PhysicalPerson
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.PhysicalPersonColumn))
                    return ((AlrilixBool)((string)null));
                return ((AlrilixBool)(this[CompanyMasterHistoricalTable.PhysicalPersonColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.PhysicalPersonColumn] = value;
            }
        }

        public string Province
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.ProvinceColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.ProvinceColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.ProvinceColumn] = value;
            }
        }

        public string REANumber
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.REANumberColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.REANumberColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.REANumberColumn] = value;
            }
        }

        public string Reserved
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.ReservedColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.ReservedColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.ReservedColumn] = value;
            }
        }

        public string SourceApplName
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.SourceApplNameColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.SourceApplNameColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.SourceApplNameColumn] = value;
            }
        }

        /// <summary>
        /// Unlike BirthSex, this getter has no IsNull guard, so a DBNull value is passed straight
        /// to EnumManager. If that call returns null, unboxing to the non-nullable SourceApplType
        /// throws NullReferenceException.
        /// </summary>
        public SourceApplType SourceApplType
        {
            get
            {
                // typeof(SourceApplType) is non-nullable, so EnumManager is asked for a plain
                // member of the enum rather than an optional one.
                return ((SourceApplType)(EnumManager.GetEnumValueFromValue(this[CompanyMasterHistoricalTable.SourceApplTypeColumn], typeof(SourceApplType))));
            }
            set
            {
                // Writing the enum stores it as is. Reading it back relies on EnumManager mapping
                // the stored form to the same member.
                this[CompanyMasterHistoricalTable.SourceApplTypeColumn] = value;
            }
        }

        public string SourceCompanyCode
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.SourceCompanyCodeColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.SourceCompanyCodeColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.SourceCompanyCodeColumn] = value;
            }
        }

        /// <summary>
        /// Same pattern as SourceApplType: no null guard and a non-nullable result. The column
        /// should hold a value before this getter is called.
        /// </summary>
        public SourceId SourceId
        {
            get
            {
                return ((SourceId)(EnumManager.GetEnumValueFromValue(this[CompanyMasterHistoricalTable.SourceIdColumn], typeof(SourceId))));
            }
            set
            {
                this[CompanyMasterHistoricalTable.SourceIdColumn] = value;
            }
        }

        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.UpdateDateColumn))
                    return ((AlrilixDateTime)((string)null));
                return ((AlrilixDateTime)(this[CompanyMasterHistoricalTable.UpdateDateColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.UpdateDateColumn] = value;
            }
        }

        public AlrilixInt UpdateUser
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.UpdateUserColumn))
                    return ((AlrilixInt)((string)null));
                return ((AlrilixInt)(this[CompanyMasterHistoricalTable.UpdateUserColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.UpdateUserColumn] = value;
            }
        }

        /// <summary>
        /// ValidStartDate and ValidFinalDate are separate columns. This class stores each on its
        /// own and does not compare them or require both to be set.
        /// </summary>
        public AlrilixDate ValidFinalDate
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.ValidFinalDateColumn))
                    return ((AlrilixDate)((string)null));
                return ((AlrilixDate)(this[CompanyMasterHistoricalTable.ValidFinalDateColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.ValidFinalDateColumn] = value;
            }
        }

        public AlrilixDate ValidStartDate
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.ValidStartDateColumn))
                    return ((AlrilixDate)((string)null));
                return ((AlrilixDate)(this[CompanyMasterHistoricalTable.ValidStartDateColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.ValidStartDateColumn] = value;
            }
        }

        public string VATRegNo
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.VATRegNoColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.VATRegNoColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.VATRegNoColumn] = value;
            }
        }

		/// <summary>
		/// VATSettlementType also reads without an IsNull guard. A DBNull column reaches
		/// EnumManager, and a null result fails when unboxed to the non-nullable enum.
		/// </summary>
		public VATSettlementType VATSettlementType
		{
			get
			{
                return ((VATSettlementType)(EnumManager.GetEnumValueFromValue(this[CompanyMasterHistoricalTable.VATSettlementTypeColumn], typeof(VATSettlementType))));
			}
			set
			{
                this[CompanyMasterHistoricalTable.VATSettlementTypeColumn] = value;
			}
		}

        public string ZIPCode
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.ZIPCodeColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.ZIPCodeColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.ZIPCodeColumn] = value;
            }
        }

        public string LegalSortCode
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.LegalSortCodeColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.LegalSortCodeColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.LegalSortCodeColumn] = value;
            }
        }

        public string LegalSortDescription
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.LegalSortDescriptionColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.LegalSortDescriptionColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.LegalSortDescriptionColumn] = value;
            }
        }

        public string Ateco2007Code
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.Ateco2007CodeColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.Ateco2007CodeColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.Ateco2007CodeColumn] = value;
            }
        }

        /// <summary>
        /// This flag and the GroupLeader text columns are independent. Setting the flag here
        /// neither fills nor clears the group leader fields.
        /// </summary>
        public AlrilixBool GroupAffiliationFlag
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.GroupAffiliationFlagColumn))
                    return ((AlrilixBool)((string)null));
                return ((AlrilixBool)(this[CompanyMasterHistoricalTable.GroupAffiliationFlagColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.GroupAffiliationFlagColumn] = value;
            }
        }

        public string GroupLeaderCompanyName
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.GroupLeaderCompanyNameColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.GroupLeaderCompanyNameColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.GroupLeaderCompanyNameColumn] = value;
            }
        }

        public string GroupLeaderCompanyStateCode
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.GroupLeaderCompanyStateCodeColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.GroupLeaderCompanyStateCodeColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.GroupLeaderCompanyStateCodeColumn] = value;
            }
        }

        public string GroupLeaderCompanyStateDescription
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.GroupLeaderCompanyStateDescriptionColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.GroupLeaderCompanyStateDescriptionColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.GroupLeaderCompanyStateDescriptionColumn] = value;
            }
        }

        /// <summary>
        /// Decimal amounts use AlrilixDecimal. CorporationStock and CorporationStockPaid are
        /// separate columns, and no relation between their values is checked here.
        /// </summary>
        public AlrilixDecimal CorporationStock
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.CorporationStockColumn))
                    return ((AlrilixDecimal)((string)null));
                // The cast needs the stored value to be an AlrilixDecimal object. A plain decimal
                // in the column would throw InvalidCastException because casting from object skips
                // user-defined conversions.
                return ((AlrilixDecimal)(this[CompanyMasterHistoricalTable.CorporationStockColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.CorporationStockColumn] = value;
            }
        }

        public AlrilixDecimal CorporationStockPaid
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.CorporationStockPaidColumn))
                    return ((AlrilixDecimal)((string)null));
                return ((AlrilixDecimal)(this[CompanyMasterHistoricalTable.CorporationStockPaidColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.CorporationStockPaidColumn] = value;
            }
        }

        public string Address
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.AddressColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.AddressColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.AddressColumn] = value;
            }
        }

        public string BirthCity
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.BirthCityColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.BirthCityColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.BirthCityColumn] = value;
            }
        }

        public string City
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.CityColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.CityColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.CityColumn] = value;
            }
        }

        public AlrilixBool LiquidationCompanyFlag
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.LiquidationCompanyFlagColumn))
                    return ((AlrilixBool)((string)null));
                return ((AlrilixBool)(this[CompanyMasterHistoricalTable.LiquidationCompanyFlagColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.LiquidationCompanyFlagColumn] = value;
            }
        }

        public AlrilixBool SingleShareholderCompanyFlag
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.SingleShareholderCompanyFlagColumn))
                    return ((AlrilixBool)((string)null));
                return ((AlrilixBool)(this[CompanyMasterHistoricalTable.SingleShareholderCompanyFlagColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.SingleShareholderCompanyFlagColumn] = value;
            }
        }

        public string DirectionCoordinationCompany
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.DirectionCoordinationCompanyColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.DirectionCoordinationCompanyColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.DirectionCoordinationCompanyColumn] = value;
            }
        }

        public AlrilixBool OtherDirCoordCompanyFlag
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.OtherDirCoordCompanyFlagColumn))
                    return ((AlrilixBool)((string)null));
                return ((AlrilixBool)(this[CompanyMasterHistoricalTable.OtherDirCoordCompanyFlagColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.OtherDirCoordCompanyFlagColumn] = value;
            }
        }

        /// <summary>
        /// Binary column returned as the stored byte array, or null when the column is DBNull. The
        /// cast requires the column to hold byte[].
        /// </summary>
        public byte[] Version
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.VersionColumn))
                    return null;
                return ((byte[])(this[CompanyMasterHistoricalTable.VersionColumn]));
            }
            set
            {
                // Assigning replaces the whole column value through the indexer, the same way as
                // every other setter in this class.
                this[CompanyMasterHistoricalTable.VersionColumn] = value;
            }
        }

        /// <summary>
        /// Text column read with the same IsNull-then-cast pattern as the other string properties.
        /// </summary>
        public string AtecoCode_Ateco2007Description
        {
            get
            {
                if (IsNull(CompanyMasterHistoricalTable.AtecoCode_Ateco2007DescriptionColumn))
                    return null;
                return ((string)(this[CompanyMasterHistoricalTable.AtecoCode_Ateco2007DescriptionColumn]));
            }
            set
            {
                this[CompanyMasterHistoricalTable.AtecoCode_Ateco2007DescriptionColumn] = value;
            }
        }

        #endregion

    }

    /// <summary>
    /// Event data for row-level changes on this table. It lets handlers get a typed
    /// CompanyMasterHistoricalRow without casting the base row themselves.
    /// </summary>
    [System.Serializable]
    public class CompanyMasterHistoricalRowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {

        /// <summary>
        /// Row and action pass straight to the base class. The parameter type means only rows of
        /// this class enter through this constructor.
        /// </summary>
        public CompanyMasterHistoricalRowChangeEventArgs(CompanyMasterHistoricalRow row, DataRowAction action) : 
                base(row, action)
        {
        }

        /// <summary>
        /// The new modifier hides the base Row. A caller holding the base event-args type gets the
        /// base property, not this typed one.
        /// </summary>
        public virtual new CompanyMasterHistoricalRow Row
        {
            get
            {
                // The downcast relies on the base class returning the row given to the
                // constructor, which the constructor's parameter type restricts to this class.
                return ((CompanyMasterHistoricalRow)(base.Row));
            }
        }
    }

    /// <summary>
    /// Event data for single-column changes. It carries the row, the affected DataColumn and the
    /// proposed value, and exposes the row with its typed accessors.
    /// </summary>
    [System.Serializable]
    public class CompanyMasterHistoricalColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {
        /// <summary>
        /// All three arguments go straight to the base class. The column and new value are kept
        /// there, not in this class.
        /// </summary>
        public CompanyMasterHistoricalColumnChangeEventArgs(CompanyMasterHistoricalRow row, DataColumn col, object newValue) :
            base(row, col, newValue)
        {
        }

        /// <summary>
        /// Hides the base Row in the same way as the row-change class. Code that needs typed access
        /// must hold a reference of this derived type.
        /// </summary>
        public virtual new CompanyMasterHistoricalRow Row
        {
            get
            {
                // The cast succeeds because the constructor accepts only
                // CompanyMasterHistoricalRow as the row.
                return ((CompanyMasterHistoricalRow)(base.Row));
            }
        }
    }
}
