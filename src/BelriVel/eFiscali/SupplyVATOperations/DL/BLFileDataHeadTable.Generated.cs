/*
 * Wraps one row of a BLFileDataHeadDataTable so that each column can be read and written as a
 * typed property instead of through the untyped indexer. The constructor caches the owning table,
 * and every accessor gets its column object through that table, so the row only works inside a
 * table of that type. Most getters test the cell with IsNull and then return either C# null or the
 * wrapper type's conversion of a null string, and only otherwise cast the stored object. Four enum
 * getters skip that test. Setters write the value straight back through the indexer and do no
 * checks of their own.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    using System;
    using System.Data;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Enums;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    /// <summary>
    /// The only constructor takes a DataRowBuilder and is internal protected. Rows of this class
    /// are therefore made through the table's row builder, not by outside code calling new.
    /// </summary>
    [Serializable]
    public class BLFileDataHeadRow : AlrilixDataRow
    {
        /// <summary>
        /// Typed owner of this row. It is set once in the constructor and never reassigned in this
        /// class, and every property reaches its column through it.
        /// </summary>
        private BLFileDataHeadDataTable _parentTable;
        /// <summary>
        /// Receives the builder that the owning table passes in when it creates a row. The base
        /// constructor runs first, so Table is already set when the body below reads it.
        /// </summary>
        internal protected BLFileDataHeadRow(DataRowBuilder rb) : base(rb)
        {
            // The cast throws InvalidCastException if the builder came from a table of any other
            // type, so a row of this class can only exist inside a BLFileDataHeadDataTable.
            // Caching the result also saves a cast on each later property access.
            _parentTable = ((BLFileDataHeadDataTable)(Table));
        }
        
        /// <summary>
        /// All getters and setters reach their column through this virtual property rather than
        /// through the field. A subclass that overrides it therefore changes which column objects
        /// every accessor uses.
        /// </summary>
        public virtual BLFileDataHeadDataTable BLFileDataHeadTable
        {
            get
            {
                return _parentTable;
            }
        }
        
        /// <summary>
        /// Shared getter shape for the AlrilixInt, AlrilixDateTime, AlrilixDate and AlrilixBool
        /// properties. It tests the cell with IsNull, then either returns a value built from a null
        /// string or casts the stored object.
        /// </summary>
        public AlrilixInt SupplyProgr
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.SupplyProgrColumn))
                {
                    // Casting null to string first makes the compiler use the wrapper's conversion
                    // from string. For a null cell the result is whatever that conversion produces
                    // for a null string, and no cell value is read.
                    return ((AlrilixInt)((string)(null)));
                }
                else
                {
                    // C# never applies a user-defined conversion when casting from object. This
                    // cast therefore succeeds only if the cell already holds an AlrilixInt, and
                    // any other stored type throws InvalidCastException.
                    return ((AlrilixInt)(this[BLFileDataHeadTable.SupplyProgrColumn]));
                }
            }
            set
            {
                // Stores the wrapper object itself, which is the type the getter above casts back
                // to.
                this[BLFileDataHeadTable.SupplyProgrColumn] = value;
            }
        }
        
        /// <summary>
        /// Same null-then-cast shape as SupplyProgr, with AlrilixDateTime as the wrapper type.
        /// </summary>
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.UpdateDateColumn))
                {
                    // Without the IsNull test, the cast below would meet the null marker held by
                    // an unset cell rather than an AlrilixDateTime and would throw. This branch is
                    // what makes an unset date readable.
                    return ((AlrilixDateTime)((string)(null)));
                }
                else
                {
                    return ((AlrilixDateTime)(this[BLFileDataHeadTable.UpdateDateColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.UpdateDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Read and written independently of UpdateDate. Nothing in this row fills in either
        /// timestamp automatically.
        /// </summary>
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.MadeDateColumn))
                {
                    return ((AlrilixDateTime)((string)(null)));
                }
                else
                {
                    return ((AlrilixDateTime)(this[BLFileDataHeadTable.MadeDateColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.MadeDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Separate column from MadeUser below. Writing one leaves the other untouched.
        /// </summary>
        public AlrilixInt UpdateUser
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.UpdateUserColumn))
                {
                    return ((AlrilixInt)((string)(null)));
                }
                else
                {
                    return ((AlrilixInt)(this[BLFileDataHeadTable.UpdateUserColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.UpdateUserColumn] = value;
            }
        }
        
        /// <summary>
        /// The setter takes any AlrilixInt, including one built from a null string, and passes it
        /// to the indexer unchanged.
        /// </summary>
        public AlrilixInt MadeUser
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.MadeUserColumn))
                {
                    return ((AlrilixInt)((string)(null)));
                }
                else
                {
                    return ((AlrilixInt)(this[BLFileDataHeadTable.MadeUserColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.MadeUserColumn] = value;
            }
        }
        
        /// <summary>
        /// String getters return a real C# null for a null cell, unlike the wrapper getters. An
        /// empty string stored in the cell comes back as an empty string, so null and empty stay
        /// distinct.
        /// </summary>
        public string CompanyCode
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.CompanyCodeColumn))
                {
                    return null;
                }
                else
                {
                    // The string cast throws InvalidCastException if the cell holds anything other
                    // than a string. The IsNull test above keeps the null marker from reaching it.
                    return ((string)(this[BLFileDataHeadTable.CompanyCodeColumn]));
                }
            }
            set
            {
                // Setting null passes a null reference to the indexer. On a later read, the getter
                // treats the cell as unset whenever IsNull reports it as null.
                this[BLFileDataHeadTable.CompanyCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Plain string column. This row runs no format, length or checksum check on it, so any
        /// such rule has to come from the column definition or from the caller.
        /// </summary>
        public string VATRegNo
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.VATRegNoColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.VATRegNoColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.VATRegNoColumn] = value;
            }
        }
        
        /// <summary>
        /// Year held in an AlrilixInt. The row does not relate it to ReferenceYear or to any of the
        /// date columns.
        /// </summary>
        public AlrilixInt VATYear
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.VATYearColumn))
                {
                    return ((AlrilixInt)((string)(null)));
                }
                else
                {
                    return ((AlrilixInt)(this[BLFileDataHeadTable.VATYearColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.VATYearColumn] = value;
            }
        }
        
        /// <summary>
        /// First of the four enum properties with a non-nullable result and no IsNull test. The raw
        /// cell, including a null marker for an unset column, goes straight to EnumManager, so the
        /// result for an unset cell is decided there.
        /// </summary>
        public VATFileCreationType CreationType
        {
            get
            {
                // The object returned is unboxed to VATFileCreationType, so EnumManager must
                // return exactly that enum type. The typeof argument tells it which enum to map
                // to.
                return ((VATFileCreationType)(EnumManager.GetEnumValueFromValue(this[BLFileDataHeadTable.CreationTypeColumn], typeof(VATFileCreationType))));
            }
            set
            {
                // The enum value is boxed and stored as is rather than converted to a number here.
                // The getter maps it back through EnumManager.
                this[BLFileDataHeadTable.CreationTypeColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixBool flag. An unset cell returns the wrapper's conversion of a null string, so
        /// whether an unset flag reads the same as a stored false depends on that conversion.
        /// </summary>
        public AlrilixBool CorrectiveCommunication
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.CorrectiveCommunicationColumn))
                {
                    // Same guard as the integer and date columns: the cast on the else branch
                    // would fail on an unset cell.
                    return ((AlrilixBool)((string)(null)));
                }
                else
                {
                    return ((AlrilixBool)(this[BLFileDataHeadTable.CorrectiveCommunicationColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.CorrectiveCommunicationColumn] = value;
            }
        }
        
        /// <summary>
        /// Separate column from CorrectiveCommunication. Nothing in this row stops both flags from
        /// being set at once.
        /// </summary>
        public AlrilixBool IntegratingCommunication
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.IntegratingCommunicationColumn))
                {
                    return ((AlrilixBool)((string)(null)));
                }
                else
                {
                    return ((AlrilixBool)(this[BLFileDataHeadTable.IntegratingCommunicationColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.IntegratingCommunicationColumn] = value;
            }
        }
        
        /// <summary>
        /// Flag with the same null handling as the other AlrilixBool columns. This row only stores
        /// it and does not act on it.
        /// </summary>
        public AlrilixBool PeriodicityVariation
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.PeriodicityVariationColumn))
                {
                    return ((AlrilixBool)((string)(null)));
                }
                else
                {
                    return ((AlrilixBool)(this[BLFileDataHeadTable.PeriodicityVariationColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.PeriodicityVariationColumn] = value;
            }
        }
        
        /// <summary>
        /// Stored flag only. No code in this row reads it to decide anything.
        /// </summary>
        public AlrilixBool PreserveFile
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.PreserveFileColumn))
                {
                    return ((AlrilixBool)((string)(null)));
                }
                else
                {
                    return ((AlrilixBool)(this[BLFileDataHeadTable.PreserveFileColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.PreserveFileColumn] = value;
            }
        }
        
        /// <summary>
        /// Nullable enum shape. A null cell returns C# null before EnumManager is called, so from
        /// this getter EnumManager only ever sees a set value.
        /// </summary>
        public BirthSex? BirthSex
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.BirthSexColumn))
                {
                    return null;
                }
                else
                {
                    // Passes typeof(BirthSex?) rather than typeof(BirthSex) to EnumManager. The
                    // result is unboxed into BirthSex?, which accepts either a boxed BirthSex or
                    // null.
                    return ((BirthSex?)(EnumManager.GetEnumValueFromValue(this[BLFileDataHeadTable.BirthSexColumn], typeof(BirthSex?))));
                }
            }
            set
            {
                // A null value boxes to a null reference before it reaches the indexer, exactly as
                // assigning null to one of the string columns does.
                this[BLFileDataHeadTable.BirthSexColumn] = value;
            }
        }
        
        /// <summary>
        /// Same nullable enum handling as BirthSex, reading its own column.
        /// </summary>
        public CommitmentType? CommitmentType
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.CommitmentTypeColumn))
                {
                    return null;
                }
                else
                {
                    // If EnumManager returns an object of any other enum type, this unboxing
                    // throws InvalidCastException.
                    return ((CommitmentType?)(EnumManager.GetEnumValueFromValue(this[BLFileDataHeadTable.CommitmentTypeColumn], typeof(CommitmentType?))));
                }
            }
            set
            {
                this[BLFileDataHeadTable.CommitmentTypeColumn] = value;
            }
        }
        
        /// <summary>
        /// Separate from ReportGenerationDate further down. Each has its own column, and neither is
        /// derived from the other here.
        /// </summary>
        public AlrilixDateTime FileGenerationDate
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.FileGenerationDateColumn))
                {
                    return ((AlrilixDateTime)((string)(null)));
                }
                else
                {
                    return ((AlrilixDateTime)(this[BLFileDataHeadTable.FileGenerationDateColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.FileGenerationDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Its own column, distinct from Company_ForeignStateISOCode and Nation_ISOCode below. The
        /// row keeps these values unrelated.
        /// </summary>
        public string ForeignStateCode
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.ForeignStateCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.ForeignStateCodeColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.ForeignStateCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Stored as text with the usual string null handling. No lookup or validation is done
        /// here.
        /// </summary>
        public string IntermediaryFiscalCode
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.IntermediaryFiscalCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.IntermediaryFiscalCodeColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.IntermediaryFiscalCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Free string column. An unset cell reads as null, not as an empty string.
        /// </summary>
        public string JuridicalNature
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.JuridicalNatureColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.JuridicalNatureColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.JuridicalNatureColumn] = value;
            }
        }
        
        /// <summary>
        /// Holds only the code. Position_PositionName further down is a separate column and is not
        /// looked up from this one.
        /// </summary>
        public string PositionCode
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.PositionCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.PositionCodeColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.PositionCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Plain string column following the same IsNull-then-cast pattern.
        /// </summary>
        public string RegistrantFiscalCode
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.RegistrantFiscalCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.RegistrantFiscalCodeColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.RegistrantFiscalCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixDateTime column, separate from FileGenerationDate. A null cell returns the
        /// wrapper built from a null string.
        /// </summary>
        public AlrilixDateTime ReportGenerationDate
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.ReportGenerationDateColumn))
                {
                    return ((AlrilixDateTime)((string)(null)));
                }
                else
                {
                    return ((AlrilixDateTime)(this[BLFileDataHeadTable.ReportGenerationDateColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.ReportGenerationDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Uses the same BirthSex enum and the same nullable mapping as BirthSex but reads its own
        /// column, so the two values can differ.
        /// </summary>
        public BirthSex? SubscriberBirthSex
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.SubscriberBirthSexColumn))
                {
                    return null;
                }
                else
                {
                    // Returning at the IsNull branch first means a null marker is never passed to
                    // EnumManager from this getter.
                    return ((BirthSex?)(EnumManager.GetEnumValueFromValue(this[BLFileDataHeadTable.SubscriberBirthSexColumn], typeof(BirthSex?))));
                }
            }
            set
            {
                this[BLFileDataHeadTable.SubscriberBirthSexColumn] = value;
            }
        }
        
        /// <summary>
        /// Typed AlrilixDate rather than AlrilixDateTime. The cast below requires an AlrilixDate in
        /// the cell, so changing this property's type without changing the column's type would make
        /// reads throw.
        /// </summary>
        public AlrilixDate BirthDate
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.BirthDateColumn))
                {
                    // For an unset cell, the AlrilixDate conversion of a null string is returned
                    // and the cell is never cast.
                    return ((AlrilixDate)((string)(null)));
                }
                else
                {
                    return ((AlrilixDate)(this[BLFileDataHeadTable.BirthDateColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.BirthDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Separate column from BirthDate, with the same AlrilixDate null handling.
        /// </summary>
        public AlrilixDate SubscriberBirthDate
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.SubscriberBirthDateColumn))
                {
                    return ((AlrilixDate)((string)(null)));
                }
                else
                {
                    return ((AlrilixDate)(this[BLFileDataHeadTable.SubscriberBirthDateColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.SubscriberBirthDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Sits beside CommitmentType, but the row does not require one to be set when the other
        /// is.
        /// </summary>
        public AlrilixDate CommitmentDate
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.CommitmentDateColumn))
                {
                    return ((AlrilixDate)((string)(null)));
                }
                else
                {
                    return ((AlrilixDate)(this[BLFileDataHeadTable.CommitmentDateColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.CommitmentDateColumn] = value;
            }
        }
        
        /// <summary>
        /// String column. Unset reads as null, and a stored empty string reads back as empty.
        /// </summary>
        public string FiscalCode
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.FiscalCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.FiscalCodeColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.FiscalCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Stored as plain text. This row checks no address format.
        /// </summary>
        public string EMail
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.EMailColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.EMailColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.EMailColumn] = value;
            }
        }
        
        /// <summary>
        /// Plain text. No number format is enforced here.
        /// </summary>
        public string PhoneNumber
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.PhoneNumberColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.PhoneNumberColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.PhoneNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// Plain text, handled exactly like PhoneNumber but in its own column.
        /// </summary>
        public string FaxNumber
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.FaxNumberColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.FaxNumberColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.FaxNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// String column that is independent of FirstName. Either one can be null while the other
        /// is set.
        /// </summary>
        public string FamilyName
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.FamilyNameColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.FamilyNameColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.FamilyNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Same string pattern as FamilyName, reading its own column.
        /// </summary>
        public string FirstName
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.FirstNameColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.FirstNameColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.FirstNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Free text. This row does not validate it against BirthProvince.
        /// </summary>
        public string BirthCity
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.BirthCityColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.BirthCityColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.BirthCityColumn] = value;
            }
        }
        
        /// <summary>
        /// String column. An unset cell returns null before the cast is reached.
        /// </summary>
        public string BirthProvince
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.BirthProvinceColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.BirthProvinceColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.BirthProvinceColumn] = value;
            }
        }
        
        /// <summary>
        /// Separate from Company_CompanyName and SubscriberCompanyName. Each is read and written
        /// through its own column.
        /// </summary>
        public string CompanyName
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.CompanyNameColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.CompanyNameColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.CompanyNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Plain string column with the usual null-before-cast guard.
        /// </summary>
        public string ForeignStateResidence
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.ForeignStateResidenceColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.ForeignStateResidenceColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.ForeignStateResidenceColumn] = value;
            }
        }
        
        /// <summary>
        /// Distinct from VATRegNo. This row does not cross-check the two.
        /// </summary>
        public string ForeignStateVATRegNo
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.ForeignStateVATRegNoColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.ForeignStateVATRegNoColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.ForeignStateVATRegNoColumn] = value;
            }
        }
        
        /// <summary>
        /// The subscriber name fields are columns separate from FamilyName and FirstName, so each
        /// set can be filled independently.
        /// </summary>
        public string SubscriberFamilyName
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.SubscriberFamilyNameColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.SubscriberFamilyNameColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.SubscriberFamilyNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Same string handling as SubscriberFamilyName, reading its own column.
        /// </summary>
        public string SubscriberFirstName
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.SubscriberFirstNameColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.SubscriberFirstNameColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.SubscriberFirstNameColumn] = value;
            }
        }
        
        /// <summary>
        /// String column with the null-before-cast guard.
        /// </summary>
        public string SubscriberBirthCity
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.SubscriberBirthCityColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.SubscriberBirthCityColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.SubscriberBirthCityColumn] = value;
            }
        }
        
        /// <summary>
        /// Independent of SubscriberBirthCity. No consistency check is made here.
        /// </summary>
        public string SubscriberBirthProvince
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.SubscriberBirthProvinceColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.SubscriberBirthProvinceColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.SubscriberBirthProvinceColumn] = value;
            }
        }
        
        /// <summary>
        /// The Residence columns are plain strings. Each can be null on its own.
        /// </summary>
        public string ResidenceCity
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.ResidenceCityColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.ResidenceCityColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.ResidenceCityColumn] = value;
            }
        }
        
        /// <summary>
        /// String column following the same pattern as ResidenceCity.
        /// </summary>
        public string ResidenceProvince
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.ResidenceProvinceColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.ResidenceProvinceColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.ResidenceProvinceColumn] = value;
            }
        }
        
        /// <summary>
        /// Held as a string rather than an integer, so any leading zeros in the stored text come
        /// back unchanged.
        /// </summary>
        public string ResidenceZIPCode
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.ResidenceZIPCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.ResidenceZIPCodeColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.ResidenceZIPCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Free-text string. Unset reads as null.
        /// </summary>
        public string ResidenceAddress
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.ResidenceAddressColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.ResidenceAddressColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.ResidenceAddressColumn] = value;
            }
        }
        
        /// <summary>
        /// Separate from PhoneNumber. Writing one does not affect the other.
        /// </summary>
        public string SubscriberPhoneNumber
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.SubscriberPhoneNumberColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.SubscriberPhoneNumberColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.SubscriberPhoneNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// Held in an AlrilixInt, unlike the other codes in this row, which are strings.
        /// </summary>
        public AlrilixInt CAFNumber
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.CAFNumberColumn))
                {
                    return ((AlrilixInt)((string)(null)));
                }
                else
                {
                    return ((AlrilixInt)(this[BLFileDataHeadTable.CAFNumberColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.CAFNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// Same shape as CreationType: no IsNull test and a non-nullable result, so the outcome for
        /// an unset cell depends on how EnumManager handles a null marker.
        /// </summary>
        public GenericMonth ReferenceMonth
        {
            get
            {
                // The returned object must unbox to GenericMonth exactly, or this cast throws
                // InvalidCastException.
                return ((GenericMonth)(EnumManager.GetEnumValueFromValue(this[BLFileDataHeadTable.ReferenceMonthColumn], typeof(GenericMonth))));
            }
            set
            {
                this[BLFileDataHeadTable.ReferenceMonthColumn] = value;
            }
        }
        
        /// <summary>
        /// Own column beside ReferenceMonth. The row does not derive either one from the other, so
        /// a month and a quarter that disagree can both be stored.
        /// </summary>
        public GenericQuarter ReferenceQuarter
        {
            get
            {
                // Same unboxing rule as ReferenceMonth, applied with GenericQuarter.
                return ((GenericQuarter)(EnumManager.GetEnumValueFromValue(this[BLFileDataHeadTable.ReferenceQuarterColumn], typeof(GenericQuarter))));
            }
            set
            {
                this[BLFileDataHeadTable.ReferenceQuarterColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixInt year column, separate from VATYear.
        /// </summary>
        public AlrilixInt ReferenceYear
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.ReferenceYearColumn))
                {
                    return ((AlrilixInt)((string)(null)));
                }
                else
                {
                    return ((AlrilixInt)(this[BLFileDataHeadTable.ReferenceYearColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.ReferenceYearColumn] = value;
            }
        }
        
        /// <summary>
        /// String column with the same null handling as FiscalCode, stored in its own column.
        /// </summary>
        public string SubscriberFiscalCode
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.SubscriberFiscalCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.SubscriberFiscalCodeColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.SubscriberFiscalCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Fourth non-nullable enum getter with no IsNull test, alongside CreationType,
        /// ReferenceMonth and ReferenceQuarter.
        /// </summary>
        public SendingType SendingType
        {
            get
            {
                // EnumManager receives whatever the cell holds, and its result is unboxed to
                // SendingType.
                return ((SendingType)(EnumManager.GetEnumValueFromValue(this[BLFileDataHeadTable.SendingTypeColumn], typeof(SendingType))));
            }
            set
            {
                this[BLFileDataHeadTable.SendingTypeColumn] = value;
            }
        }
        
        /// <summary>
        /// Kept as a string, separate from ProtocolNumber.
        /// </summary>
        public string ProtocolDocNumber
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.ProtocolDocNumberColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.ProtocolDocNumberColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.ProtocolDocNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// String column. This row does not parse it as a number.
        /// </summary>
        public string ProtocolNumber
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.ProtocolNumberColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.ProtocolNumberColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.ProtocolNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixDate start date. No ordering against ProcEndDate is checked here.
        /// </summary>
        public AlrilixDate ProcStartDate
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.ProcStartDateColumn))
                {
                    return ((AlrilixDate)((string)(null)));
                }
                else
                {
                    return ((AlrilixDate)(this[BLFileDataHeadTable.ProcStartDateColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.ProcStartDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Same AlrilixDate handling as ProcStartDate. Nothing here stops an end date earlier than
        /// the start.
        /// </summary>
        public AlrilixDate ProcEndDate
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.ProcEndDateColumn))
                {
                    return ((AlrilixDate)((string)(null)));
                }
                else
                {
                    return ((AlrilixDate)(this[BLFileDataHeadTable.ProcEndDateColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.ProcEndDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Holds the code only. Ateco2007Code_Ateco2007Description near the end is its own column
        /// and is not filled from this one here.
        /// </summary>
        public string AtecoCode
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.AtecoCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.AtecoCodeColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.AtecoCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// One of three company-name columns in this row. Each is read and written separately.
        /// </summary>
        public string SubscriberCompanyName
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.SubscriberCompanyNameColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.SubscriberCompanyNameColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.SubscriberCompanyNameColumn] = value;
            }
        }
        
        /// <summary>
        /// The row only stores this flag. It does not compute it from any other column.
        /// </summary>
        public AlrilixBool OverThreshold
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.OverThresholdColumn))
                {
                    return ((AlrilixBool)((string)(null)));
                }
                else
                {
                    return ((AlrilixBool)(this[BLFileDataHeadTable.OverThresholdColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.OverThresholdColumn] = value;
            }
        }
        
        /// <summary>
        /// Byte-array column. Unlike the wrapper columns, an unset cell returns a plain C# null.
        /// </summary>
        public byte[] Version
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.VersionColumn))
                {
                    return null;
                }
                else
                {
                    // The cast requires a byte[] in the cell and throws InvalidCastException for
                    // any other stored type.
                    return ((byte[])(this[BLFileDataHeadTable.VersionColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.VersionColumn] = value;
            }
        }
        
        /// <summary>
        /// Columns with the Company_ prefix are read and written like every other column. Nothing
        /// in this row ties them to CompanyCode.
        /// </summary>
        public VATSettlementType? Company_VATSettlementType
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.Company_VATSettlementTypeColumn))
                {
                    return null;
                }
                else
                {
                    // Same nullable enum mapping as BirthSex, here unboxing into
                    // VATSettlementType?.
                    return ((VATSettlementType?)(EnumManager.GetEnumValueFromValue(this[BLFileDataHeadTable.Company_VATSettlementTypeColumn], typeof(VATSettlementType?))));
                }
            }
            set
            {
                this[BLFileDataHeadTable.Company_VATSettlementTypeColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixBool column with the same null handling as the other flags.
        /// </summary>
        public AlrilixBool Company_PhysicalPerson
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.Company_PhysicalPersonColumn))
                {
                    return ((AlrilixBool)((string)(null)));
                }
                else
                {
                    return ((AlrilixBool)(this[BLFileDataHeadTable.Company_PhysicalPersonColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.Company_PhysicalPersonColumn] = value;
            }
        }
        
        /// <summary>
        /// String column kept apart from CompanyName. Writing one leaves the other as it was.
        /// </summary>
        public string Company_CompanyName
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.Company_CompanyNameColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.Company_CompanyNameColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.Company_CompanyNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Plain string. The row does not compare it with ForeignStateCode.
        /// </summary>
        public string Company_ForeignStateISOCode
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.Company_ForeignStateISOCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.Company_ForeignStateISOCodeColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.Company_ForeignStateISOCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Nullable enum. A null cell returns C# null before EnumManager is called.
        /// </summary>
        public BLPeriodicity? Company_BLPeriodicity
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.Company_BLPeriodicityColumn))
                {
                    return null;
                }
                else
                {
                    return ((BLPeriodicity?)(EnumManager.GetEnumValueFromValue(this[BLFileDataHeadTable.Company_BLPeriodicityColumn], typeof(BLPeriodicity?))));
                }
            }
            set
            {
                this[BLFileDataHeadTable.Company_BLPeriodicityColumn] = value;
            }
        }
        
        /// <summary>
        /// String column with the usual null guard.
        /// </summary>
        public string Nation_ISOCode
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.Nation_ISOCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.Nation_ISOCodeColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.Nation_ISOCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns C# null for an unset cell. Otherwise the result is unboxed into
        /// BlackListCounty?, which throws if EnumManager returns any other type.
        /// </summary>
        public BlackListCounty? Nation_BlackListCounty
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.Nation_BlackListCountyColumn))
                {
                    return null;
                }
                else
                {
                    return ((BlackListCounty?)(EnumManager.GetEnumValueFromValue(this[BLFileDataHeadTable.Nation_BlackListCountyColumn], typeof(BlackListCounty?))));
                }
            }
            set
            {
                this[BLFileDataHeadTable.Nation_BlackListCountyColumn] = value;
            }
        }
        
        /// <summary>
        /// Plain string column, distinct from Nation_ISOCode.
        /// </summary>
        public string Nation_InternalCode
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.Nation_InternalCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.Nation_InternalCodeColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.Nation_InternalCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Separate column from PositionCode. Setting one does not update the other.
        /// </summary>
        public string Position_PositionName
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.Position_PositionNameColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[BLFileDataHeadTable.Position_PositionNameColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.Position_PositionNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Last column accessor. It reads and writes its own cell exactly like AtecoCode, with no
        /// link between the two.
        /// </summary>
        public string Ateco2007Code_Ateco2007Description
        {
            get
            {
                if (IsNull(BLFileDataHeadTable.Ateco2007Code_Ateco2007DescriptionColumn))
                {
                    return null;
                }
                else
                {
                    // As with every string getter here, the cast throws InvalidCastException if
                    // the cell holds a non-string value.
                    return ((string)(this[BLFileDataHeadTable.Ateco2007Code_Ateco2007DescriptionColumn]));
                }
            }
            set
            {
                this[BLFileDataHeadTable.Ateco2007Code_Ateco2007DescriptionColumn] = value;
            }
        }
    }
}
