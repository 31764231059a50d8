/*
 * Gives typed read and write access to one row of an SPFileRowsSEDataTable, plus two
 * event-argument classes that hand that row type to change handlers. The row constructor casts its
 * owning table once and keeps it, and every property reaches its cell through that table's column
 * objects. Each getter first asks IsNull for its column and returns null in that case; otherwise
 * it casts the stored object to the property type. Three enum-typed properties instead convert the
 * stored value through EnumManager. Setters write the given value straight into the cell with no
 * check or conversion, and the two event-argument classes narrow the base Row back to
 * SPFileRowsSERow.
 */
using System;
using System.Data;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;
using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	using BelriVel.eFiscali.SharedObjects.Enumerations;	
    /// <summary>
    /// Row type whose properties map one to one onto columns of SPFileRowsSEDataTable. Its only
    /// constructor is protected internal and takes a DataRowBuilder, so code outside the assembly
    /// or a subclass cannot create rows directly.
    /// </summary>
    [Serializable()]
	public class SPFileRowsSERow : AlrilixDataRow
	{		
		/// <summary>
		/// Typed reference to the owning table, set once in the constructor and never reassigned.
		/// Every property below reads its column object through SPFileRowsSETable, which returns
		/// this field.
		/// </summary>
		private SPFileRowsSEDataTable _parentTable;
		#region Constructor

		/// <summary>
		/// Hands the builder to the base constructor. That constructor must finish before
		/// this.Table is read in the body, which the constructor-initializer order guarantees.
		/// </summary>
		protected internal SPFileRowsSERow(DataRowBuilder rb) : base(rb) 
		{
			// The cast throws InvalidCastException if the owning table is of another type, so a
			// row of this class can only sit in an SPFileRowsSEDataTable or a subclass of it.
			// Caching the result avoids repeating the cast on every property access.
			_parentTable = (SPFileRowsSEDataTable)this.Table;
		}
			#endregion

        #region Typed Parent Table

        /// <summary>
        /// Virtual, and every getter and setter takes its column from here, so a subclass that
        /// overrides it changes which column objects all the properties below address.
        /// </summary>
        public virtual SPFileRowsSEDataTable SPFileRowsSETable
        {
            get { return _parentTable; }
        }
        #endregion

        #region MadeDate
        /// <summary>
        /// The getter returns null when IsNull reports the cell empty; otherwise it casts the cell
        /// to AlrilixDateTime. Because the getter can return null, that type is a reference type,
        /// and a cast from object to a reference type does no conversion. A cell holding any other
        /// kind of object therefore throws InvalidCastException here.
        /// </summary>
        public AlrilixDateTime MadeDate
        {
            get
            {
                // Testing IsNull first keeps an empty cell from reaching the cast below, which
                // would fail on it.
                if (IsNull(SPFileRowsSETable.MadeDateColumn))
                    return null;
                else
                    return (AlrilixDateTime)this[SPFileRowsSETable.MadeDateColumn];
            }
            // Stores the value as given. Nothing here rejects null or converts the type; how the
            // cell handles either is left to the base row and the column definition.
            set { this[SPFileRowsSETable.MadeDateColumn] = value;}
        }
		#endregion		
		
		
		#region MadeUser
        /// <summary>
        /// Uses the same null-then-cast pattern with AlrilixInt. An empty cell reads back as null
        /// rather than zero, so callers must test for null before using the number.
        /// </summary>
        public AlrilixInt MadeUser
        {
            get
            {
                if (IsNull(SPFileRowsSETable.MadeUserColumn))
                    return null;
                else
                    return (AlrilixInt)this[SPFileRowsSETable.MadeUserColumn];
            }
            set { this[SPFileRowsSETable.MadeUserColumn] = value;}
        }
		#endregion		
		
		
		#region UpdateDate
        /// <summary>
        /// Uses AlrilixDateTime like MadeDate, while BirthDate, DocumentDate and RecordingDate use
        /// AlrilixDate. Code that copies values between these properties has to respect the type
        /// each one declares.
        /// </summary>
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (IsNull(SPFileRowsSETable.UpdateDateColumn))
                    return null;
                else
                    return (AlrilixDateTime)this[SPFileRowsSETable.UpdateDateColumn];
            }
            set { this[SPFileRowsSETable.UpdateDateColumn] = value;}
        }
		#endregion		
		
		
		#region UpdateUser
        /// <summary>
        /// AlrilixInt, like MadeUser. A null read means the cell is empty, not that a zero was
        /// stored.
        /// </summary>
        public AlrilixInt UpdateUser
        {
            get
            {
                if (IsNull(SPFileRowsSETable.UpdateUserColumn))
                    return null;
                else
                    return (AlrilixInt)this[SPFileRowsSETable.UpdateUserColumn];
            }
            set { this[SPFileRowsSETable.UpdateUserColumn] = value;}
        }
		#endregion		
		
		
		#region SupplyProgr
        /// <summary>
        /// Returned as AlrilixInt or null. Nothing here checks its sign or range, so a value such
        /// as 0 or -1 is stored and read back unchanged.
        /// </summary>
        public AlrilixInt SupplyProgr
        {
            get
            {
                if (IsNull(SPFileRowsSETable.SupplyProgrColumn))
                    return null;
                else
                    return (AlrilixInt)this[SPFileRowsSETable.SupplyProgrColumn];
            }
            set { this[SPFileRowsSETable.SupplyProgrColumn] = value;}
        }
		#endregion		
		
		
		#region SupplyRowProgr
        /// <summary>
        /// Independent of SupplyProgr in this class: setting one never touches the other, so
        /// callers must keep the pair consistent themselves.
        /// </summary>
        public AlrilixInt SupplyRowProgr
        {
            get
            {
                if (IsNull(SPFileRowsSETable.SupplyRowProgrColumn))
                    return null;
                else
                    return (AlrilixInt)this[SPFileRowsSETable.SupplyRowProgrColumn];
            }
            set { this[SPFileRowsSETable.SupplyRowProgrColumn] = value;}
        }
		#endregion		
		
		
		#region SourceApplType
        /// <summary>
        /// A nullable enum rather than an Alrilix wrapper type. The getter does not cast the cell
        /// directly. It passes the raw stored value and typeof(SourceApplType?) to
        /// EnumManager.GetEnumValueFromValue, then casts the returned object to SourceApplType?.
        /// </summary>
        public SourceApplType? SourceApplType
        {
            get
            {
                if (IsNull(SPFileRowsSETable.SourceApplTypeColumn))
                    return null;
                else
                    return (SourceApplType?)EnumManager.GetEnumValueFromValue(this[SPFileRowsSETable.SourceApplTypeColumn], typeof(SourceApplType?));
            }
            // Under C# boxing rules, a SourceApplType? with no value boxes to a null reference,
            // and one with a value boxes to the plain enum value. So what lands in the cell is the
            // enum itself, while reading goes through EnumManager; any change to one direction
            // must keep the other able to handle what it produces.
            set{ this[SPFileRowsSETable.SourceApplTypeColumn] = value; }
        }
		#endregion		
		
				
		#region VATYear
        /// <summary>
        /// Stored as AlrilixInt with no range check, so any integer the wrapper holds is accepted
        /// as a year and read back as written.
        /// </summary>
        public AlrilixInt VATYear
        {
            get
            {
                if (IsNull(SPFileRowsSETable.VATYearColumn))
                    return null;
                else
                    return (AlrilixInt)this[SPFileRowsSETable.VATYearColumn];
            }
            set { this[SPFileRowsSETable.VATYearColumn] = value;}
        }
		#endregion		
		
				
		#region CompanyCode
        /// <summary>
        /// A null return means IsNull reported the cell empty. Any other stored string, including
        /// an empty one, comes back unchanged from the cast, so callers that distinguish "missing"
        /// from "blank" must test for both.
        /// </summary>
        public string CompanyCode
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CompanyCodeColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CompanyCodeColumn];
            }
            set { this[SPFileRowsSETable.CompanyCodeColumn] = value;}
        }
		#endregion		
		
		
		#region AmountConfirmation
        /// <summary>
        /// The getter returns either null for an empty cell or the stored AlrilixBool. Callers must
        /// handle the null case before reading the flag's value.
        /// </summary>
        public AlrilixBool AmountConfirmation
        {
            get
            {
                if (IsNull(SPFileRowsSETable.AmountConfirmationColumn))
                    return null;
                else
                    return (AlrilixBool)this[SPFileRowsSETable.AmountConfirmationColumn];
            }
            set { this[SPFileRowsSETable.AmountConfirmationColumn] = value;}
        }
		#endregion		
		
				
		#region BirthCity
        /// <summary>
        /// String read with the shared null-then-cast pattern. No trimming, case change or length
        /// check happens on read or write.
        /// </summary>
        public string BirthCity
        {
            get
            {
                if (IsNull(SPFileRowsSETable.BirthCityColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.BirthCityColumn];
            }
            set { this[SPFileRowsSETable.BirthCityColumn] = value;}
        }
		#endregion		
		
		
		#region BirthDate
        /// <summary>
        /// Date-only AlrilixDate, unlike the AlrilixDateTime audit stamps at the top. An empty cell
        /// reads as null.
        /// </summary>
        public AlrilixDate BirthDate
        {
            get
            {
                if (IsNull(SPFileRowsSETable.BirthDateColumn))
                    return null;
                else
                    return (AlrilixDate)this[SPFileRowsSETable.BirthDateColumn];
            }
            set { this[SPFileRowsSETable.BirthDateColumn] = value;}
        }
		#endregion		
		
				
		#region BirthProvince
        /// <summary>
        /// Returned exactly as stored, so any case or padding rules belong to whoever writes it.
        /// </summary>
        public string BirthProvince
        {
            get
            {
                if (IsNull(SPFileRowsSETable.BirthProvinceColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.BirthProvinceColumn];
            }
            set { this[SPFileRowsSETable.BirthProvinceColumn] = value;}
        }
		#endregion		
		
				
		#region CompanyName
        /// <summary>
        /// Held in its own column beside FirstName and FamilyName. This class neither derives one
        /// from the others nor requires that only one form be filled.
        /// </summary>
        public string CompanyName
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CompanyNameColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CompanyNameColumn];
            }
            set { this[SPFileRowsSETable.CompanyNameColumn] = value;}
        }
		#endregion		
		
				
		#region CustSupplCode
        /// <summary>
        /// Stands apart from OrigCustSupplCode further down: writing one leaves the other
        /// untouched.
        /// </summary>
        public string CustSupplCode
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustSupplCodeColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustSupplCodeColumn];
            }
            set { this[SPFileRowsSETable.CustSupplCodeColumn] = value;}
        }
		#endregion		
		
		
		#region CustSupplType
        /// <summary>
        /// The second enum-backed property. It is read through EnumManager.GetEnumValueFromValue
        /// with typeof(CustSupplType?) and written by boxing the nullable enum directly, as
        /// SourceApplType is.
        /// </summary>
        public CustSupplType? CustSupplType
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustSupplTypeColumn))
                    return null;
                else
                    return (CustSupplType?)EnumManager.GetEnumValueFromValue(this[SPFileRowsSETable.CustSupplTypeColumn], typeof(CustSupplType?));
            }
            set{ this[SPFileRowsSETable.CustSupplTypeColumn] = value; }
        }
		#endregion		
		
		
		#region DocumentDate
        /// <summary>
        /// AlrilixDate, read as null when empty. No ordering against RecordingDate or any other
        /// date is checked here.
        /// </summary>
        public AlrilixDate DocumentDate
        {
            get
            {
                if (IsNull(SPFileRowsSETable.DocumentDateColumn))
                    return null;
                else
                    return (AlrilixDate)this[SPFileRowsSETable.DocumentDateColumn];
            }
            set { this[SPFileRowsSETable.DocumentDateColumn] = value;}
        }
		#endregion		
		
				
		#region DocumentNumber
        /// <summary>
        /// Kept as a string, so leading zeros and letters survive a round trip. A cell holding a
        /// numeric object instead would make the cast throw.
        /// </summary>
        public string DocumentNumber
        {
            get
            {
                if (IsNull(SPFileRowsSETable.DocumentNumberColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.DocumentNumberColumn];
            }
            set { this[SPFileRowsSETable.DocumentNumberColumn] = value;}
        }
		#endregion		
		
				
		#region FamilyName
        /// <summary>
        /// Read and written like FirstName. The class enforces no pairing between the two, so
        /// either can be set alone.
        /// </summary>
        public string FamilyName
        {
            get
            {
                if (IsNull(SPFileRowsSETable.FamilyNameColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.FamilyNameColumn];
            }
            set { this[SPFileRowsSETable.FamilyNameColumn] = value;}
        }
		#endregion		
		
				
		#region FirstName
        /// <summary>
        /// One of several name columns. Each is independent, and none is filled from another by
        /// this class.
        /// </summary>
        public string FirstName
        {
            get
            {
                if (IsNull(SPFileRowsSETable.FirstNameColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.FirstNameColumn];
            }
            set { this[SPFileRowsSETable.FirstNameColumn] = value;}
        }
		#endregion		
		
				
		#region LegalAddress
        /// <summary>
        /// Paired with LegalCity only by name. The two are separate columns with no joint
        /// validation.
        /// </summary>
        public string LegalAddress
        {
            get
            {
                if (IsNull(SPFileRowsSETable.LegalAddressColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.LegalAddressColumn];
            }
            set { this[SPFileRowsSETable.LegalAddressColumn] = value;}
        }
		#endregion		
		
				
		#region LegalCity
        /// <summary>
        /// Returned as stored, or null when the cell is empty.
        /// </summary>
        public string LegalCity
        {
            get
            {
                if (IsNull(SPFileRowsSETable.LegalCityColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.LegalCityColumn];
            }
            set { this[SPFileRowsSETable.LegalCityColumn] = value;}
        }
		#endregion		
		
		
		#region Receipt
        /// <summary>
        /// Another AlrilixBool with null-on-empty reads, handled the same way as
        /// AmountConfirmation.
        /// </summary>
        public AlrilixBool Receipt
        {
            get
            {
                if (IsNull(SPFileRowsSETable.ReceiptColumn))
                    return null;
                else
                    return (AlrilixBool)this[SPFileRowsSETable.ReceiptColumn];
            }
            set { this[SPFileRowsSETable.ReceiptColumn] = value;}
        }
		#endregion		
		
		
		#region RecordingDate
        /// <summary>
        /// AlrilixDate like DocumentDate. The two are independent cells, and neither is defaulted
        /// from the other.
        /// </summary>
        public AlrilixDate RecordingDate
        {
            get
            {
                if (IsNull(SPFileRowsSETable.RecordingDateColumn))
                    return null;
                else
                    return (AlrilixDate)this[SPFileRowsSETable.RecordingDateColumn];
            }
            set { this[SPFileRowsSETable.RecordingDateColumn] = value;}
        }
		#endregion		
		
		
		#region TaxableAmount
        /// <summary>
        /// AlrilixDecimal, with no rounding, scale or sign check applied here. VATAmount is not
        /// computed from it, so each amount is kept exactly as set.
        /// </summary>
        public AlrilixDecimal TaxableAmount
        {
            get
            {
                if (IsNull(SPFileRowsSETable.TaxableAmountColumn))
                    return null;
                else
                    return (AlrilixDecimal)this[SPFileRowsSETable.TaxableAmountColumn];
            }
            set { this[SPFileRowsSETable.TaxableAmountColumn] = value;}
        }
		#endregion		
		
		
		#region VATAmount
        /// <summary>
        /// Independent of TaxableAmount: setting either never recalculates the other.
        /// </summary>
        public AlrilixDecimal VATAmount
        {
            get
            {
                if (IsNull(SPFileRowsSETable.VATAmountColumn))
                    return null;
                else
                    return (AlrilixDecimal)this[SPFileRowsSETable.VATAmountColumn];
            }
            set { this[SPFileRowsSETable.VATAmountColumn] = value;}
        }
		#endregion		
		
				
		#region ForeignStateCode
        /// <summary>
        /// Plain string, and no format or length is enforced. Compare LegalStateCode, which is a
        /// separate column.
        /// </summary>
        public string ForeignStateCode
        {
            get
            {
                if (IsNull(SPFileRowsSETable.ForeignStateCodeColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.ForeignStateCodeColumn];
            }
            set { this[SPFileRowsSETable.ForeignStateCodeColumn] = value;}
        }
		#endregion		
		
				
		#region LegalStateCode
        /// <summary>
        /// Read with the shared pattern. Null means an empty cell, and any stored string is
        /// returned unchanged.
        /// </summary>
        public string LegalStateCode
        {
            get
            {
                if (IsNull(SPFileRowsSETable.LegalStateCodeColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.LegalStateCodeColumn];
            }
            set { this[SPFileRowsSETable.LegalStateCodeColumn] = value;}
        }
		#endregion		
		
				
		#region VATCode
        /// <summary>
        /// String rather than an enum, so no EnumManager conversion applies. The getter returns
        /// whatever text the cell holds.
        /// </summary>
        public string VATCode
        {
            get
            {
                if (IsNull(SPFileRowsSETable.VATCodeColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.VATCodeColumn];
            }
            set { this[SPFileRowsSETable.VATCodeColumn] = value;}
        }
		#endregion		
		
				
		#region OrigCustSupplCode
        /// <summary>
        /// A separate column from CustSupplCode. Nothing in this class copies one into the other.
        /// </summary>
        public string OrigCustSupplCode
        {
            get
            {
                if (IsNull(SPFileRowsSETable.OrigCustSupplCodeColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.OrigCustSupplCodeColumn];
            }
            set { this[SPFileRowsSETable.OrigCustSupplCodeColumn] = value;}
        }
		#endregion		
		
				
		#region Version
        /// <summary>
        /// Cast straight to byte[]. An empty cell gives null, and a zero-length array is returned
        /// as such, so null and empty are distinct results.
        /// </summary>
        public byte[] Version
        {
            get
            {
                if (IsNull(SPFileRowsSETable.VersionColumn))
                    return null;
                else
                    return (byte[])this[SPFileRowsSETable.VersionColumn];
            }
            set { this[SPFileRowsSETable.VersionColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_Address
        /// <summary>
        /// From here to the end, the CustomerSupplier_ properties mirror several earlier fields,
        /// such as address, city, birth data and names, as separate columns. This class never
        /// copies between a CustomerSupplier_ property and its unprefixed counterpart.
        /// </summary>
        public string CustomerSupplier_Address
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_AddressColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_AddressColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_AddressColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_BirthCity
        public string CustomerSupplier_BirthCity
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_BirthCityColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_BirthCityColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_BirthCityColumn] = value;}
        }
		#endregion		
		
		
		#region CustomerSupplier_BirthDate
        /// <summary>
        /// Date-only AlrilixDate, read as null when the cell is empty, like BirthDate above.
        /// </summary>
        public AlrilixDate CustomerSupplier_BirthDate
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_BirthDateColumn))
                    return null;
                else
                    return (AlrilixDate)this[SPFileRowsSETable.CustomerSupplier_BirthDateColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_BirthDateColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_BirthISOCode
        /// <summary>
        /// ISO code kept as a plain string. No check that it matches any code list is made here.
        /// </summary>
        public string CustomerSupplier_BirthISOCode
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_BirthISOCodeColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_BirthISOCodeColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_BirthISOCodeColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_BirthProvince
        public string CustomerSupplier_BirthProvince
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_BirthProvinceColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_BirthProvinceColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_BirthProvinceColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_C3SubjectType
        /// <summary>
        /// The third and last enum-backed property. It follows the same EnumManager read and
        /// boxed-enum write as SourceApplType, with typeof(C3SubjectType?).
        /// </summary>
        public C3SubjectType? CustomerSupplier_C3SubjectType
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_C3SubjectTypeColumn))
                    return null;
                else
                    return (C3SubjectType?)EnumManager.GetEnumValueFromValue(this[SPFileRowsSETable.CustomerSupplier_C3SubjectTypeColumn], typeof(C3SubjectType?));
            }
            set{ this[SPFileRowsSETable.CustomerSupplier_C3SubjectTypeColumn] = value; }
        }
		#endregion		
		
				
		#region CustomerSupplier_City
        public string CustomerSupplier_City
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_CityColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_CityColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_CityColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_CompanyName
        public string CustomerSupplier_CompanyName
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_CompanyNameColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_CompanyNameColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_CompanyNameColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_DeputyBirthCity
        /// <summary>
        /// Begins the Deputy subgroup. Each Deputy property is its own column, independent of the
        /// matching CustomerSupplier_ birth and name fields.
        /// </summary>
        public string CustomerSupplier_DeputyBirthCity
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_DeputyBirthCityColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_DeputyBirthCityColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_DeputyBirthCityColumn] = value;}
        }
		#endregion		
		
		
		#region CustomerSupplier_DeputyBirthDate
        /// <summary>
        /// AlrilixDate. A null read means the cell is empty.
        /// </summary>
        public AlrilixDate CustomerSupplier_DeputyBirthDate
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_DeputyBirthDateColumn))
                    return null;
                else
                    return (AlrilixDate)this[SPFileRowsSETable.CustomerSupplier_DeputyBirthDateColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_DeputyBirthDateColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_DeputyBirthProvince
        public string CustomerSupplier_DeputyBirthProvince
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_DeputyBirthProvinceColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_DeputyBirthProvinceColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_DeputyBirthProvinceColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_DeputyFamilyName
        /// <summary>
        /// Independent of CustomerSupplier_FamilyName. Setting one does not fill or clear the
        /// other.
        /// </summary>
        public string CustomerSupplier_DeputyFamilyName
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_DeputyFamilyNameColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_DeputyFamilyNameColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_DeputyFamilyNameColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_DeputyFirstName
        public string CustomerSupplier_DeputyFirstName
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_DeputyFirstNameColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_DeputyFirstNameColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_DeputyFirstNameColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_DeputyISOCode
        public string CustomerSupplier_DeputyISOCode
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_DeputyISOCodeColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_DeputyISOCodeColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_DeputyISOCodeColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_FamilyName
        public string CustomerSupplier_FamilyName
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_FamilyNameColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_FamilyNameColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_FamilyNameColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_FirstName
        public string CustomerSupplier_FirstName
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_FirstNameColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_FirstNameColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_FirstNameColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_FiscalAddress
        /// <summary>
        /// The fiscal address, city and ISO code are three separate cells. The class checks no
        /// consistency among them.
        /// </summary>
        public string CustomerSupplier_FiscalAddress
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_FiscalAddressColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_FiscalAddressColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_FiscalAddressColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_FiscalAddressCity
        public string CustomerSupplier_FiscalAddressCity
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_FiscalAddressCityColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_FiscalAddressCityColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_FiscalAddressCityColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_FiscalAddressISOCode
        public string CustomerSupplier_FiscalAddressISOCode
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_FiscalAddressISOCodeColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_FiscalAddressISOCodeColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_FiscalAddressISOCodeColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_ISOCode
        /// <summary>
        /// Distinct from the birth, residence, deputy and fiscal-address ISO code columns. Each is
        /// read and written on its own.
        /// </summary>
        public string CustomerSupplier_ISOCode
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_ISOCodeColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_ISOCodeColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_ISOCodeColumn] = value;}
        }
		#endregion		
		
		
		#region CustomerSupplier_PhysicalPerson
        /// <summary>
        /// AlrilixBool, null when empty. Nothing here requires the personal name fields to be
        /// filled when it is set, or the company name when it is not.
        /// </summary>
        public AlrilixBool CustomerSupplier_PhysicalPerson
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_PhysicalPersonColumn))
                    return null;
                else
                    return (AlrilixBool)this[SPFileRowsSETable.CustomerSupplier_PhysicalPersonColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_PhysicalPersonColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_ResidenceISOCode
        public string CustomerSupplier_ResidenceISOCode
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_ResidenceISOCodeColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_ResidenceISOCodeColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_ResidenceISOCodeColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_VATRegNo
        /// <summary>
        /// Returned as stored. No format check is made on read or write.
        /// </summary>
        public string CustomerSupplier_VATRegNo
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_VATRegNoColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_VATRegNoColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_VATRegNoColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_ForeignFiscalCode
        public string CustomerSupplier_ForeignFiscalCode
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_ForeignFiscalCodeColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_ForeignFiscalCodeColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_ForeignFiscalCodeColumn] = value;}
        }
		#endregion		
		
				
		#region CustomerSupplier_FiscalCode
        /// <summary>
        /// Kept separate from CustomerSupplier_ForeignFiscalCode above. This class does not choose
        /// between the two or fill one from the other.
        /// </summary>
        public string CustomerSupplier_FiscalCode
        {
            get
            {
                if (IsNull(SPFileRowsSETable.CustomerSupplier_FiscalCodeColumn))
                    return null;
                else
                    return (string)this[SPFileRowsSETable.CustomerSupplier_FiscalCodeColumn];
            }
            set { this[SPFileRowsSETable.CustomerSupplier_FiscalCodeColumn] = value;}
        }
		#endregion		
	
	}

    /// <summary>
	/// Represents strictly the data of a row according to DataRowChangeEvent.
	/// </summary> 
    [Serializable()]
	public class SPFileRowsSERowChangeEventArgs : AlrilixDataRowChangeEventArgs
	{
		/// <summary>
		/// Passes the row and action to the base constructor. Accepting only SPFileRowsSERow here
		/// is what lets the cast in Row succeed for arguments built through this constructor.
		/// </summary>
		public SPFileRowsSERowChangeEventArgs(SPFileRowsSERow row, DataRowAction action) : base(row, action) {}
		
		/// <summary>
		/// Declared without override, so it hides the base Row instead of replacing it. Only
		/// references typed as this class see the typed row; code holding the base type still gets
		/// the untyped one.
		/// </summary>
		public virtual SPFileRowsSERow Row
		{
			get
			{
                // Throws InvalidCastException if base.Row holds a row of another type. For a row
                // passed through the constructor above, the cast succeeds.
                return (SPFileRowsSERow)base.Row;
			}
		}
	}
    /// <summary>
	/// Represents strictly the data of a column according to DataColumnChangeEvent.
	/// </summary>
    [Serializable()]
	public class SPFileRowsSEColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
	{
		/// <summary>
		/// Carries the row, the changing column and the proposed new value to the base. The column
		/// and value are not checked here.
		/// </summary>
		public SPFileRowsSEColumnChangeEventArgs(SPFileRowsSERow row, DataColumn col, object newValue) : base(row, col, newValue) {}
		
		/// <summary>
		/// Like the row-change arguments above, this hides the base Row, so the typed result is
		/// visible only through references of this class.
		/// </summary>
		public virtual SPFileRowsSERow Row
		{
			get
			{
                // The cast succeeds for rows given to this class's constructor, which accepts only
                // SPFileRowsSERow.
                return (SPFileRowsSERow)base.Row;
			}
		}
	}
}
