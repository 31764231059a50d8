/*
 * Typed row over the CustomerSupplier table. Each property reads or writes one cell through the
 * matching column object exposed by the owning CustomerSupplierDataTable, which the row caches
 * when it is built. For a DBNull cell, getters return null for strings, byte arrays and
 * AlrilixBool, and the type's Null value for AlrilixDateTime, AlrilixInt and AlrilixDate. BirthSex
 * returns an empty nullable, and the other enum columns are read through EnumManager without a
 * null check. Setters hand the value straight to the DataRow indexer, so type conversion and
 * column constraints are enforced there and not in this class.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	using System;
	using System.Data;
	using BelriVel.Framework.BaseTypes;

	/// <summary>
	/// Rows of this type come only from the DataRowBuilder that a DataTable passes when it creates
	/// a row, so callers obtain them from the table rather than constructing them directly.
	/// </summary>
	[Serializable]
	public class CustomerSupplierRow : BelriVel.Framework.DataProvider.AlrilixDataRow
	{
		#region constructors
	
		/// <summary>
		/// The owning table is cached so each accessor reaches its column objects without recasting
		/// Table on every call; nothing in this class reassigns it after construction.
		/// </summary>
		private CustomerSupplierDataTable _parentTable;

		protected internal CustomerSupplierRow(DataRowBuilder rb) : base(rb)
		{
			// The cast runs immediately, so a row built for a table of any other type fails here
			// with InvalidCastException, not at its first property access.
			this._parentTable = (CustomerSupplierDataTable) this.Table;
		}
		#endregion

		#region Table Property
		/// <summary>
		/// This property is virtual, and every accessor below reads its column through it rather
		/// than through the field, so an override changes where all of them look up their columns.
		/// </summary>
		public virtual CustomerSupplierDataTable CustomerSupplierTable
		{
			get { return this._parentTable; }
		}
		#endregion

		#region Properties
		public String CompanyCode
		{
			// Every string property follows this pattern. IsNull is tested first because casting
			// DBNull.Value to String would throw InvalidCastException. A DBNull cell therefore
			// reads as null, while a stored empty string comes back unchanged.
			get { return this.IsNull(this.CustomerSupplierTable.CompanyCodeColumn) ? null : (String) this[this.CustomerSupplierTable.CompanyCodeColumn];}
			// Assigning through the indexer raises the table's column-changing and column-changed
			// events, which is where CustomerSupplierColumnChangeEventArgs is used. A value that
			// cannot be converted to the column's DataType is rejected by the DataRow, not by this
			// property.
			set { this[this.CustomerSupplierTable.CompanyCodeColumn] = value; }
		}

		public String CompanyName
		{
			get { return this.IsNull(this.CustomerSupplierTable.CompanyNameColumn) ? null : (String) this[this.CustomerSupplierTable.CompanyNameColumn];}
			set { this[this.CustomerSupplierTable.CompanyNameColumn] = value; }
		}

		public String CustSupplCode
		{
			get { return this.IsNull(this.CustomerSupplierTable.CustSupplCodeColumn) ? null : (String) this[this.CustomerSupplierTable.CustSupplCodeColumn];}
			set { this[this.CustomerSupplierTable.CustSupplCodeColumn] = value; }
		}

		public String FamilyName
		{
			get { return this.IsNull(this.CustomerSupplierTable.FamilyNameColumn) ? null : (String) this[this.CustomerSupplierTable.FamilyNameColumn];}
			set { this[this.CustomerSupplierTable.FamilyNameColumn] = value; }
		}

		public String FirstName
		{
			get { return this.IsNull(this.CustomerSupplierTable.FirstNameColumn) ? null : (String) this[this.CustomerSupplierTable.FirstNameColumn];}
			set { this[this.CustomerSupplierTable.FirstNameColumn] = value; }
		}

		public String FiscalAddressProvince
		{
			get { return this.IsNull(this.CustomerSupplierTable.FiscalAddressProvinceColumn) ? null : (String) this[this.CustomerSupplierTable.FiscalAddressProvinceColumn];}
			set { this[this.CustomerSupplierTable.FiscalAddressProvinceColumn] = value; }
		}

		public String FiscalAddressZIPCode
		{
			get { return this.IsNull(this.CustomerSupplierTable.FiscalAddressZIPCodeColumn) ? null : (String) this[this.CustomerSupplierTable.FiscalAddressZIPCodeColumn];}
			set { this[this.CustomerSupplierTable.FiscalAddressZIPCodeColumn] = value; }
		}

		public String FiscalCode
		{
			get { return this.IsNull(this.CustomerSupplierTable.FiscalCodeColumn) ? null : (String) this[this.CustomerSupplierTable.FiscalCodeColumn];}
			set { this[this.CustomerSupplierTable.FiscalCodeColumn] = value; }
		}

		public String ISOCode
		{
			get { return this.IsNull(this.CustomerSupplierTable.ISOCodeColumn) ? null : (String) this[this.CustomerSupplierTable.ISOCodeColumn];}
			set { this[this.CustomerSupplierTable.ISOCodeColumn] = value; }
		}

		public AlrilixDateTime MadeDate
		{
			// For a DBNull cell, date-time and integer columns return the framework's Null value
			// instead of unboxing the cell. A missing MadeDate therefore reaches the caller as
			// AlrilixDateTime.Null rather than as an exception.
			get { return this.IsNull(this.CustomerSupplierTable.MadeDateColumn) ? AlrilixDateTime.Null : (AlrilixDateTime) this[this.CustomerSupplierTable.MadeDateColumn];}
			set { this[this.CustomerSupplierTable.MadeDateColumn] = value; }
		}

		public AlrilixInt MadeUser
		{
			// This property uses the same rule with AlrilixInt.Null, as do UpdateUser and VATYear
			// below.
			get { return this.IsNull(this.CustomerSupplierTable.MadeUserColumn) ? AlrilixInt.Null : (AlrilixInt) this[this.CustomerSupplierTable.MadeUserColumn];}
			set { this[this.CustomerSupplierTable.MadeUserColumn] = value; }
		}

		public AlrilixDateTime UpdateDate
		{
			// UpdateDate is read exactly like MadeDate. Nothing in this row keeps UpdateDate
			// consistent with MadeDate or fills either automatically.
			get { return this.IsNull(this.CustomerSupplierTable.UpdateDateColumn) ? AlrilixDateTime.Null : (AlrilixDateTime) this[this.CustomerSupplierTable.UpdateDateColumn];}
			set { this[this.CustomerSupplierTable.UpdateDateColumn] = value; }
		}

		public AlrilixInt UpdateUser
		{
			get { return this.IsNull(this.CustomerSupplierTable.UpdateUserColumn) ? AlrilixInt.Null : (AlrilixInt) this[this.CustomerSupplierTable.UpdateUserColumn];}
			set { this[this.CustomerSupplierTable.UpdateUserColumn] = value; }
		}

		public AlrilixInt VATYear
		{
			// VATYear is an AlrilixInt, so a DBNull cell reads as AlrilixInt.Null rather than
			// zero.
			get { return this.IsNull(this.CustomerSupplierTable.VATYearColumn) ? AlrilixInt.Null : (AlrilixInt) this[this.CustomerSupplierTable.VATYearColumn];}
			set { this[this.CustomerSupplierTable.VATYearColumn] = value; }
		}

		public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType CustSupplType
		{
			// There is no IsNull guard on this getter. The raw cell, which may be DBNull.Value, is
			// passed with the enum type to EnumManager.GetEnumValueFromValue, and the result is
			// cast to CustSupplType. What a missing value turns into depends entirely on that
			// method.
			get { return (BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType) BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.CustomerSupplierTable.CustSupplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType));}
			// The enum value is assigned boxed. Reading it back relies on GetEnumValueFromValue
			// mapping whatever the column stored onto the enum type.
			set { this[this.CustomerSupplierTable.CustSupplTypeColumn] = value; }
		}

		public BelriVel.eFiscali.SharedObjects.Enumerations.IntrastatNationArea IntrastatNationArea
		{
			// This getter is read like CustSupplType: there is no null guard, and the cell goes
			// through EnumManager before the cast to IntrastatNationArea.
			get { return (BelriVel.eFiscali.SharedObjects.Enumerations.IntrastatNationArea) BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.CustomerSupplierTable.IntrastatNationAreaColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.IntrastatNationArea));}
			set { this[this.CustomerSupplierTable.IntrastatNationAreaColumn] = value; }
		}

		public String BirthISOCode
		{
			// BirthISOCode, BirthProvince and BirthZIPCode are independent string columns. No
			// check here ties them to each other or to BirthCity.
			get { return this.IsNull(this.CustomerSupplierTable.BirthISOCodeColumn) ? null : (String) this[this.CustomerSupplierTable.BirthISOCodeColumn];}
			set { this[this.CustomerSupplierTable.BirthISOCodeColumn] = value; }
		}

		public String BirthProvince
		{
			get { return this.IsNull(this.CustomerSupplierTable.BirthProvinceColumn) ? null : (String) this[this.CustomerSupplierTable.BirthProvinceColumn];}
			set { this[this.CustomerSupplierTable.BirthProvinceColumn] = value; }
		}

		public String BirthZIPCode
		{
			get { return this.IsNull(this.CustomerSupplierTable.BirthZIPCodeColumn) ? null : (String) this[this.CustomerSupplierTable.BirthZIPCodeColumn];}
			set { this[this.CustomerSupplierTable.BirthZIPCodeColumn] = value; }
		}

		public AlrilixBool PhysicalPerson
		{
			// For a DBNull cell, AlrilixBool getters return null cast to AlrilixBool. A direct
			// cast of the cell would fail on DBNull, because a cast from object does not use
			// user-defined conversions.
			get { return this.IsNull(this.CustomerSupplierTable.PhysicalPersonColumn) ? (AlrilixBool) null : (AlrilixBool) this[this.CustomerSupplierTable.PhysicalPersonColumn];}
			set { this[this.CustomerSupplierTable.PhysicalPersonColumn] = value; }
		}

		public AlrilixBool CheckedVATRegNo
		{
			// CheckedVATRegNo is stored separately from VATRegNo. Writing VATRegNo does not reset
			// this flag, so callers must update the two together themselves.
			get { return this.IsNull(this.CustomerSupplierTable.CheckedVATRegNoColumn) ? (AlrilixBool) null : (AlrilixBool) this[this.CustomerSupplierTable.CheckedVATRegNoColumn];}
			set { this[this.CustomerSupplierTable.CheckedVATRegNoColumn] = value; }
		}

		public AlrilixBool InVATAttachment
		{
			// InVATAttachment and ControlError follow the same AlrilixBool null rule as
			// PhysicalPerson.
			get { return this.IsNull(this.CustomerSupplierTable.InVATAttachmentColumn) ? (AlrilixBool) null : (AlrilixBool) this[this.CustomerSupplierTable.InVATAttachmentColumn];}
			set { this[this.CustomerSupplierTable.InVATAttachmentColumn] = value; }
		}

		public AlrilixBool ControlError
		{
			get { return this.IsNull(this.CustomerSupplierTable.ControlErrorColumn) ? (AlrilixBool) null : (AlrilixBool) this[this.CustomerSupplierTable.ControlErrorColumn];}
			set { this[this.CustomerSupplierTable.ControlErrorColumn] = value; }
		}

		public System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex> BirthSex
		{
			// BirthSex is the only enum read with an IsNull guard. DBNull yields an empty
			// BirthSex?, and otherwise EnumManager is asked for a Nullable<BirthSex> and its
			// result is cast to that type.
			get { return this.IsNull(this.CustomerSupplierTable.BirthSexColumn) ? (BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex?) null : (System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex>) BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.CustomerSupplierTable.BirthSexColumn], typeof(System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex>));}
			// Assigning an empty BirthSex? boxes to a null reference, so the indexer receives null
			// rather than DBNull.Value.
			set { this[this.CustomerSupplierTable.BirthSexColumn] = value; }
		}

		public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType
		{
			// This getter is unguarded like CustSupplType: the cell is passed to EnumManager and
			// cast to SourceApplType.
			get { return (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType) BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.CustomerSupplierTable.SourceApplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType));}
			set { this[this.CustomerSupplierTable.SourceApplTypeColumn] = value; }
		}

		public AlrilixBool BLExclusion
		{
			// BLExclusion is read with the AlrilixBool rule, so a DBNull cell gives null cast to
			// AlrilixBool.
			get { return this.IsNull(this.CustomerSupplierTable.BLExclusionColumn) ? (AlrilixBool) null : (AlrilixBool) this[this.CustomerSupplierTable.BLExclusionColumn];}
			set { this[this.CustomerSupplierTable.BLExclusionColumn] = value; }
		}

		public String FiscalAddressCity
		{
			// The FiscalAddress* columns and the plain City, Address, ZIPCode and Province columns
			// are separate cells. None of them is derived from or copied to another in this class.
			get { return this.IsNull(this.CustomerSupplierTable.FiscalAddressCityColumn) ? null : (String) this[this.CustomerSupplierTable.FiscalAddressCityColumn];}
			set { this[this.CustomerSupplierTable.FiscalAddressCityColumn] = value; }
		}

		public String BirthCity
		{
			get { return this.IsNull(this.CustomerSupplierTable.BirthCityColumn) ? null : (String) this[this.CustomerSupplierTable.BirthCityColumn];}
			set { this[this.CustomerSupplierTable.BirthCityColumn] = value; }
		}

		public String FiscalAddressISOCode
		{
			get { return this.IsNull(this.CustomerSupplierTable.FiscalAddressISOCodeColumn) ? null : (String) this[this.CustomerSupplierTable.FiscalAddressISOCodeColumn];}
			set { this[this.CustomerSupplierTable.FiscalAddressISOCodeColumn] = value; }
		}

		public String ResidenceISOCode
		{
			get { return this.IsNull(this.CustomerSupplierTable.ResidenceISOCodeColumn) ? null : (String) this[this.CustomerSupplierTable.ResidenceISOCodeColumn];}
			set { this[this.CustomerSupplierTable.ResidenceISOCodeColumn] = value; }
		}

		public String ResidenceCountyName
		{
			// ResidenceCountyName and FiscalAddressCountyName use the same DBNull-to-null string
			// rule as every other text column.
			get { return this.IsNull(this.CustomerSupplierTable.ResidenceCountyNameColumn) ? null : (String) this[this.CustomerSupplierTable.ResidenceCountyNameColumn];}
			set { this[this.CustomerSupplierTable.ResidenceCountyNameColumn] = value; }
		}

		public String FiscalAddressCountyName
		{
			get { return this.IsNull(this.CustomerSupplierTable.FiscalAddressCountyNameColumn) ? null : (String) this[this.CustomerSupplierTable.FiscalAddressCountyNameColumn];}
			set { this[this.CustomerSupplierTable.FiscalAddressCountyNameColumn] = value; }
		}

		public String ForeignFiscalCode
		{
			// ForeignFiscalCode and FiscalCode are separate columns. The row applies no rule about
			// which of the two is filled.
			get { return this.IsNull(this.CustomerSupplierTable.ForeignFiscalCodeColumn) ? null : (String) this[this.CustomerSupplierTable.ForeignFiscalCodeColumn];}
			set { this[this.CustomerSupplierTable.ForeignFiscalCodeColumn] = value; }
		}

		public String VATRegNo
		{
			get { return this.IsNull(this.CustomerSupplierTable.VATRegNoColumn) ? null : (String) this[this.CustomerSupplierTable.VATRegNoColumn];}
			set { this[this.CustomerSupplierTable.VATRegNoColumn] = value; }
		}

		public String GroupingCode
		{
			// GroupingCode is a plain string column, null when the cell is DBNull.
			get { return this.IsNull(this.CustomerSupplierTable.GroupingCodeColumn) ? null : (String) this[this.CustomerSupplierTable.GroupingCodeColumn];}
			set { this[this.CustomerSupplierTable.GroupingCodeColumn] = value; }
		}

		public String FiscalAddress
		{
			get { return this.IsNull(this.CustomerSupplierTable.FiscalAddressColumn) ? null : (String) this[this.CustomerSupplierTable.FiscalAddressColumn];}
			set { this[this.CustomerSupplierTable.FiscalAddressColumn] = value; }
		}

		public String City
		{
			get { return this.IsNull(this.CustomerSupplierTable.CityColumn) ? null : (String) this[this.CustomerSupplierTable.CityColumn];}
			set { this[this.CustomerSupplierTable.CityColumn] = value; }
		}

		public String Address
		{
			get { return this.IsNull(this.CustomerSupplierTable.AddressColumn) ? null : (String) this[this.CustomerSupplierTable.AddressColumn];}
			set { this[this.CustomerSupplierTable.AddressColumn] = value; }
		}

		public String ZIPCode
		{
			get { return this.IsNull(this.CustomerSupplierTable.ZIPCodeColumn) ? null : (String) this[this.CustomerSupplierTable.ZIPCodeColumn];}
			set { this[this.CustomerSupplierTable.ZIPCodeColumn] = value; }
		}

		public String Province
		{
			get { return this.IsNull(this.CustomerSupplierTable.ProvinceColumn) ? null : (String) this[this.CustomerSupplierTable.ProvinceColumn];}
			set { this[this.CustomerSupplierTable.ProvinceColumn] = value; }
		}

		public AlrilixDate BirthDate
		{
			// AlrilixDate columns return AlrilixDate.Null on DBNull, mirroring the AlrilixDateTime
			// handling above. DeputyBirthDate below uses the same rule.
			get { return this.IsNull(this.CustomerSupplierTable.BirthDateColumn) ? AlrilixDate.Null : (AlrilixDate) this[this.CustomerSupplierTable.BirthDateColumn];}
			set { this[this.CustomerSupplierTable.BirthDateColumn] = value; }
		}

		public String BirthCityCode
		{
			// BirthCityCode is stored apart from BirthCity. Setting one leaves the other
			// untouched.
			get { return this.IsNull(this.CustomerSupplierTable.BirthCityCodeColumn) ? null : (String) this[this.CustomerSupplierTable.BirthCityCodeColumn];}
			set { this[this.CustomerSupplierTable.BirthCityCodeColumn] = value; }
		}

		public BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType C3SubjectType
		{
			// This getter is unguarded: the cell goes through EnumManager and is cast to
			// C3SubjectType, like the other non-nullable enum properties.
			get { return (BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType) BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.CustomerSupplierTable.C3SubjectTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType));}
			set { this[this.CustomerSupplierTable.C3SubjectTypeColumn] = value; }
		}

		public String DeputyFamilyName
		{
			// The Deputy* string and date columns follow the same null rules as the subject's own
			// name and birth columns. Nothing in this class links their values.
			get { return this.IsNull(this.CustomerSupplierTable.DeputyFamilyNameColumn) ? null : (String) this[this.CustomerSupplierTable.DeputyFamilyNameColumn];}
			set { this[this.CustomerSupplierTable.DeputyFamilyNameColumn] = value; }
		}

		public String DeputyFirstName
		{
			get { return this.IsNull(this.CustomerSupplierTable.DeputyFirstNameColumn) ? null : (String) this[this.CustomerSupplierTable.DeputyFirstNameColumn];}
			set { this[this.CustomerSupplierTable.DeputyFirstNameColumn] = value; }
		}

		public String DeputyBirthCity
		{
			get { return this.IsNull(this.CustomerSupplierTable.DeputyBirthCityColumn) ? null : (String) this[this.CustomerSupplierTable.DeputyBirthCityColumn];}
			set { this[this.CustomerSupplierTable.DeputyBirthCityColumn] = value; }
		}

		public AlrilixDate DeputyBirthDate
		{
			get { return this.IsNull(this.CustomerSupplierTable.DeputyBirthDateColumn) ? AlrilixDate.Null : (AlrilixDate) this[this.CustomerSupplierTable.DeputyBirthDateColumn];}
			set { this[this.CustomerSupplierTable.DeputyBirthDateColumn] = value; }
		}

		public String DeputyBirthProvince
		{
			get { return this.IsNull(this.CustomerSupplierTable.DeputyBirthProvinceColumn) ? null : (String) this[this.CustomerSupplierTable.DeputyBirthProvinceColumn];}
			set { this[this.CustomerSupplierTable.DeputyBirthProvinceColumn] = value; }
		}

		public String DeputyISOCode
		{
			get { return this.IsNull(this.CustomerSupplierTable.DeputyISOCodeColumn) ? null : (String) this[this.CustomerSupplierTable.DeputyISOCodeColumn];}
			set { this[this.CustomerSupplierTable.DeputyISOCodeColumn] = value; }
		}

		public AlrilixBool VATDataExclusion
		{
			// VATDataExclusion and CrossBorderTransactionsInclusion are AlrilixBool columns. A
			// DBNull cell reads as null cast to AlrilixBool.
			get { return this.IsNull(this.CustomerSupplierTable.VATDataExclusionColumn) ? (AlrilixBool) null : (AlrilixBool) this[this.CustomerSupplierTable.VATDataExclusionColumn];}
			set { this[this.CustomerSupplierTable.VATDataExclusionColumn] = value; }
		}

		public AlrilixBool CrossBorderTransactionsInclusion
		{
			get { return this.IsNull(this.CustomerSupplierTable.CrossBorderTransactionsInclusionColumn) ? (AlrilixBool) null : (AlrilixBool) this[this.CustomerSupplierTable.CrossBorderTransactionsInclusionColumn];}
			set { this[this.CustomerSupplierTable.CrossBorderTransactionsInclusionColumn] = value; }
		}

		public Byte[] Version
		{
			// A DBNull cell reads as a null array. Otherwise the cell's Byte[] is returned through
			// a plain cast, with no check on its length or contents.
			get { return this.IsNull(this.CustomerSupplierTable.VersionColumn) ? (Byte[]) null : (Byte[]) this[this.CustomerSupplierTable.VersionColumn];}
			set { this[this.CustomerSupplierTable.VersionColumn] = value; }
		}

		public String Company_CompanyName
		{
			// Company_CompanyName is a separate column from CompanyName. This row reads and writes
			// each independently and never copies one into the other.
			get { return this.IsNull(this.CustomerSupplierTable.Company_CompanyNameColumn) ? null : (String) this[this.CustomerSupplierTable.Company_CompanyNameColumn];}
			set { this[this.CustomerSupplierTable.Company_CompanyNameColumn] = value; }
		}
		#endregion
	}
}
