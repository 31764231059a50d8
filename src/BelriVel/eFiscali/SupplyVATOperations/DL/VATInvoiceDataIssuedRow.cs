/*
 * Gives typed read and write access to the cells of one VATInvoiceDataIssuedDataTable row. Each
 * property fetches its column object from the owning table, captured once at construction, and
 * reads or writes this row's cell for that column through the DataRow indexer, so the standard
 * column-change events fire on every set. Getters turn a DBNull cell into null, or into the null
 * form of the Alrilix value types, before casting. Enum cells are mapped back through EnumManager,
 * with a prior null check only where the property type is nullable.
 */
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Enums;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	[System.Serializable()]
	public class VATInvoiceDataIssuedRow : AlrilixDataRow {
		/// <summary>
		/// Typed handle on the owning table, set once in the constructor from the base Table
		/// property so the cast is not repeated on every column lookup.
		/// </summary>
		private VATInvoiceDataIssuedDataTable _parentTable;

		/// <summary>
		/// Invoked with a DataRowBuilder when the owning table creates a row. The cast of Table
		/// throws InvalidCastException if the table building this row is not a
		/// VATInvoiceDataIssuedDataTable, so this row type and its table must stay paired.
		/// </summary>
		protected internal VATInvoiceDataIssuedRow(System.Data.DataRowBuilder rb) : 
				base(rb) {
			_parentTable = ((VATInvoiceDataIssuedDataTable)(Table));
		}
		
		/// <summary>
		/// Every property below reaches its column through this virtual getter rather than through
		/// the field, so a derived row that overrides it changes which column objects all reads and
		/// writes use.
		/// </summary>
		public virtual VATInvoiceDataIssuedDataTable VATInvoiceDataIssuedTable {
			get {
				return _parentTable;
			}
		}

		#region UpdatingFields

		/// <summary>
		/// IsNull is tested first because an empty cell holds DBNull, and casting that object
		/// straight to AlrilixInt would throw InvalidCastException. An empty cell instead yields
		/// whatever AlrilixInt's conversion makes of a null string. Every AlrilixInt, AlrilixDate,
		/// AlrilixDateTime and AlrilixBool property in this class follows this same shape; only the
		/// column and the type change.
		/// </summary>
		public AlrilixInt SupplyProgr {
			get { return IsNull(VATInvoiceDataIssuedTable.SupplyProgrColumn) ? (AlrilixInt)(string)null : (AlrilixInt)this[VATInvoiceDataIssuedTable.SupplyProgrColumn]; }
			// The setter assigns the wrapper object as it is, with no null check, leaving
			// conversion to the column's storage type to the DataRow indexer.
			set { this[VATInvoiceDataIssuedTable.SupplyProgrColumn] = value; }
		}

		/// <summary>
		/// Read as AlrilixDateTime, whereas DocumentDate, DocumentRegistrationDate and VATDate use
		/// AlrilixDate; the cast only succeeds if the cell holds the matching type.
		/// </summary>
		public AlrilixDateTime UpdateDate {
			get { return IsNull(VATInvoiceDataIssuedTable.UpdateDateColumn) ? (AlrilixDateTime)(string)null : (AlrilixDateTime)this[VATInvoiceDataIssuedTable.UpdateDateColumn]; }
			set { this[VATInvoiceDataIssuedTable.UpdateDateColumn] = value; }
		}

		public AlrilixInt UpdateUser {
			get { return IsNull(VATInvoiceDataIssuedTable.UpdateUserColumn) ? (AlrilixInt)(string)null : (AlrilixInt)this[VATInvoiceDataIssuedTable.UpdateUserColumn]; }
			set { this[VATInvoiceDataIssuedTable.UpdateUserColumn] = value; }
		}

		public AlrilixDateTime MadeDate {
			get { return IsNull(VATInvoiceDataIssuedTable.MadeDateColumn) ? (AlrilixDateTime)(string)null : (AlrilixDateTime)this[VATInvoiceDataIssuedTable.MadeDateColumn]; }
			set { this[VATInvoiceDataIssuedTable.MadeDateColumn] = value; }
		}

		public AlrilixInt MadeUser {
			get { return IsNull(VATInvoiceDataIssuedTable.MadeUserColumn) ? (AlrilixInt)(string)null : (AlrilixInt)this[VATInvoiceDataIssuedTable.MadeUserColumn]; }
			set { this[VATInvoiceDataIssuedTable.MadeUserColumn] = value; }
		}

		#endregion
		
		#region GeneralFields

		/// <summary>
		/// String cells map DBNull to null; any other content is cast to string, which throws
		/// InvalidCastException if the cell holds a non-string value. Every string property in this
		/// class has this shape.
		/// </summary>
		public string CompanyCode {
			get { return IsNull(VATInvoiceDataIssuedTable.CompanyCodeColumn) ? null : (string)this[VATInvoiceDataIssuedTable.CompanyCodeColumn]; }
			set { this[VATInvoiceDataIssuedTable.CompanyCodeColumn] = value; }
		}

		public string Surname {
			get { return IsNull(VATInvoiceDataIssuedTable.SurnameColumn) ? null : (string)this[VATInvoiceDataIssuedTable.SurnameColumn]; }
			set { this[VATInvoiceDataIssuedTable.SurnameColumn] = value; }
		}

		public string FiscalCode {
			get { return IsNull(VATInvoiceDataIssuedTable.FiscalCodeColumn) ? null : (string)this[VATInvoiceDataIssuedTable.FiscalCodeColumn]; }
			set { this[VATInvoiceDataIssuedTable.FiscalCodeColumn] = value; }
		}

		public string OfficeAddress {
			get { return IsNull(VATInvoiceDataIssuedTable.OfficeAddressColumn) ? null : (string)this[VATInvoiceDataIssuedTable.OfficeAddressColumn]; }
			set { this[VATInvoiceDataIssuedTable.OfficeAddressColumn] = value; }
		}

		public AlrilixInt VATYear {
			get { return IsNull(VATInvoiceDataIssuedTable.VATYearColumn) ? (AlrilixInt)(string)null : (AlrilixInt)this[VATInvoiceDataIssuedTable.VATYearColumn]; }
			set { this[VATInvoiceDataIssuedTable.VATYearColumn] = value; }
		}

		public AlrilixDate DocumentDate {
			get { return IsNull(VATInvoiceDataIssuedTable.DocumentDateColumn) ? (AlrilixDate)(string)null : (AlrilixDate)this[VATInvoiceDataIssuedTable.DocumentDateColumn]; }
			set { this[VATInvoiceDataIssuedTable.DocumentDateColumn] = value; }
		}

		public string PermEstabAddress {
			get { return IsNull(VATInvoiceDataIssuedTable.PermEstabAddressColumn) ? null : (string)this[VATInvoiceDataIssuedTable.PermEstabAddressColumn]; }
			set { this[VATInvoiceDataIssuedTable.PermEstabAddressColumn] = value; }
		}

		public string OfficeCity {
			get { return IsNull(VATInvoiceDataIssuedTable.OfficeCityColumn) ? null : (string)this[VATInvoiceDataIssuedTable.OfficeCityColumn]; }
			set { this[VATInvoiceDataIssuedTable.OfficeCityColumn] = value; }
		}

		public string OfficeCountry {
			get { return IsNull(VATInvoiceDataIssuedTable.OfficeCountryColumn) ? null : (string)this[VATInvoiceDataIssuedTable.OfficeCountryColumn]; }
			set { this[VATInvoiceDataIssuedTable.OfficeCountryColumn] = value; }
		}

		public string OfficePostalCode {
			get { return IsNull(VATInvoiceDataIssuedTable.OfficePostalCodeColumn) ? null : (string)this[VATInvoiceDataIssuedTable.OfficePostalCodeColumn]; }
			set { this[VATInvoiceDataIssuedTable.OfficePostalCodeColumn] = value; }
		}

		public string OfficeProvince {
			get { return IsNull(VATInvoiceDataIssuedTable.OfficeProvinceColumn) ? null : (string)this[VATInvoiceDataIssuedTable.OfficeProvinceColumn]; }
			set { this[VATInvoiceDataIssuedTable.OfficeProvinceColumn] = value; }
		}

		public string PermEstabCity {
			get { return IsNull(VATInvoiceDataIssuedTable.PermEstabCityColumn) ? null : (string)this[VATInvoiceDataIssuedTable.PermEstabCityColumn]; }
			set { this[VATInvoiceDataIssuedTable.PermEstabCityColumn] = value; }
		}

		public string PermEstabCountry {
			get { return IsNull(VATInvoiceDataIssuedTable.PermEstabCountryColumn) ? null : (string)this[VATInvoiceDataIssuedTable.PermEstabCountryColumn]; }
			set { this[VATInvoiceDataIssuedTable.PermEstabCountryColumn] = value; }
		}

		public string PermEstabPostalCode {
			get { return IsNull(VATInvoiceDataIssuedTable.PermEstabPostalCodeColumn) ? null : (string)this[VATInvoiceDataIssuedTable.PermEstabPostalCodeColumn]; }
			set { this[VATInvoiceDataIssuedTable.PermEstabPostalCodeColumn] = value; }
		}

		public string PermEstabProvince {
			get { return IsNull(VATInvoiceDataIssuedTable.PermEstabProvinceColumn) ? null : (string)this[VATInvoiceDataIssuedTable.PermEstabProvinceColumn]; }
			set { this[VATInvoiceDataIssuedTable.PermEstabProvinceColumn] = value; }
		}

		public string Name {
			get { return IsNull(VATInvoiceDataIssuedTable.NameColumn) ? null : (string)this[VATInvoiceDataIssuedTable.NameColumn]; }
			set { this[VATInvoiceDataIssuedTable.NameColumn] = value; }
		}

		public string OfficeStreetNumber {
			get { return IsNull(VATInvoiceDataIssuedTable.OfficeStreetNumberColumn) ? null : (string)this[VATInvoiceDataIssuedTable.OfficeStreetNumberColumn]; }
			set { this[VATInvoiceDataIssuedTable.OfficeStreetNumberColumn] = value; }
		}

		public string PermEstabStreetNumber {
			get { return IsNull(VATInvoiceDataIssuedTable.PermEstabStreetNumberColumn) ? null : (string)this[VATInvoiceDataIssuedTable.PermEstabStreetNumberColumn]; }
			set { this[VATInvoiceDataIssuedTable.PermEstabStreetNumberColumn] = value; }
		}

		public string DocumentNumber {
			get { return IsNull(VATInvoiceDataIssuedTable.DocumentNumberColumn) ? null : (string)this[VATInvoiceDataIssuedTable.DocumentNumberColumn]; }
			set { this[VATInvoiceDataIssuedTable.DocumentNumberColumn] = value; }
		}

		public AlrilixInt FilePosition {
			get { return IsNull(VATInvoiceDataIssuedTable.FilePositionColumn) ? (AlrilixInt)(string)null : (AlrilixInt)this[VATInvoiceDataIssuedTable.FilePositionColumn]; }
			set { this[VATInvoiceDataIssuedTable.FilePositionColumn] = value; }
		}

		/// <summary>
		/// Unlike the null-checked getters, this one passes the raw cell, DBNull included, to
		/// EnumManager.GetEnumValueFromValue and casts the result to CustSupplType, so what an
		/// empty cell produces depends on that helper. The setter stores the enum value itself,
		/// boxed, in the cell.
		/// </summary>
		public CustSupplType CustSupplType {
			get { return (CustSupplType)EnumManager.GetEnumValueFromValue(this[VATInvoiceDataIssuedTable.CustSupplTypeColumn], typeof(CustSupplType));}
			set { this[VATInvoiceDataIssuedTable.CustSupplTypeColumn] = value; }
		}

		public string CustSupplCode {
			get { return IsNull(VATInvoiceDataIssuedTable.CustSupplCodeColumn) ? null : (string)this[VATInvoiceDataIssuedTable.CustSupplCodeColumn]; }
			set { this[VATInvoiceDataIssuedTable.CustSupplCodeColumn] = value; }
		}

		public string CountryId {
			get { return IsNull(VATInvoiceDataIssuedTable.CountryIdColumn) ? null : (string)this[VATInvoiceDataIssuedTable.CountryIdColumn]; }
			set { this[VATInvoiceDataIssuedTable.CountryIdColumn] = value; }
		}

		public string FileName {
			get { return IsNull(VATInvoiceDataIssuedTable.FileNameColumn) ? null : (string)this[VATInvoiceDataIssuedTable.FileNameColumn]; }
			set { this[VATInvoiceDataIssuedTable.FileNameColumn] = value; }
		}


		
		/// <summary>
		/// Same unchecked EnumManager mapping as CustSupplType: the cell value is passed through as
		/// it is and the result cast to VATInvoiceDataDocumentType.
		/// </summary>
		public  VATInvoiceDataDocumentType DocumentType
		{
			get { return (VATInvoiceDataDocumentType)EnumManager.GetEnumValueFromValue(this[VATInvoiceDataIssuedTable.DocumentTypeColumn], typeof(VATInvoiceDataDocumentType));}
			set { this[VATInvoiceDataIssuedTable.DocumentTypeColumn] = value; }
		}

		#endregion
		#region FileFields

		public AlrilixInt SupplyRowProgr {
			get { return IsNull(VATInvoiceDataIssuedTable.SupplyRowProgrColumn) ? (AlrilixInt)(string)null : (AlrilixInt)this[VATInvoiceDataIssuedTable.SupplyRowProgrColumn]; }
			set { this[VATInvoiceDataIssuedTable.SupplyRowProgrColumn] = value; }
		}

		public string VATFiscalCodeId {
			get { return IsNull(VATInvoiceDataIssuedTable.VATFiscalCodeIdColumn) ? null : (string)this[VATInvoiceDataIssuedTable.VATFiscalCodeIdColumn]; }
			set { this[VATInvoiceDataIssuedTable.VATFiscalCodeIdColumn] = value; }
		}

		/// <summary>
		/// Non-nullable counterpart of CustomerSupplier_SourceApplType further down: there is no
		/// IsNull check here, so an empty cell is still handed to EnumManager instead of producing
		/// null.
		/// </summary>
		public SourceApplType SourceApplType {
			get { return (SourceApplType)EnumManager.GetEnumValueFromValue(this[VATInvoiceDataIssuedTable.SourceApplTypeColumn], typeof(SourceApplType));}
			set { this[VATInvoiceDataIssuedTable.SourceApplTypeColumn] = value; }
		}

		public string VATRegisterId {
			get { return IsNull(VATInvoiceDataIssuedTable.VATRegisterIdColumn) ? null : (string)this[VATInvoiceDataIssuedTable.VATRegisterIdColumn]; }
			set { this[VATInvoiceDataIssuedTable.VATRegisterIdColumn] = value; }
		}

		public string CompanyName {
			get { return IsNull(VATInvoiceDataIssuedTable.CompanyNameColumn) ? null : (string)this[VATInvoiceDataIssuedTable.CompanyNameColumn]; }
			set { this[VATInvoiceDataIssuedTable.CompanyNameColumn] = value; }
		}

		public string FiscalRepCompanyName {
			get { return IsNull(VATInvoiceDataIssuedTable.FiscalRepCompanyNameColumn) ? null : (string)this[VATInvoiceDataIssuedTable.FiscalRepCompanyNameColumn]; }
			set { this[VATInvoiceDataIssuedTable.FiscalRepCompanyNameColumn] = value; }
		}

		public string FiscalRepCountryId {
			get { return IsNull(VATInvoiceDataIssuedTable.FiscalRepCountryIdColumn) ? null : (string)this[VATInvoiceDataIssuedTable.FiscalRepCountryIdColumn]; }
			set { this[VATInvoiceDataIssuedTable.FiscalRepCountryIdColumn] = value; }
		}

		public string FiscalRepName {
			get { return IsNull(VATInvoiceDataIssuedTable.FiscalRepNameColumn) ? null : (string)this[VATInvoiceDataIssuedTable.FiscalRepNameColumn]; }
			set { this[VATInvoiceDataIssuedTable.FiscalRepNameColumn] = value; }
		}

		public string FiscalRepSurname {
			get { return IsNull(VATInvoiceDataIssuedTable.FiscalRepSurnameColumn) ? null : (string)this[VATInvoiceDataIssuedTable.FiscalRepSurnameColumn]; }
			set { this[VATInvoiceDataIssuedTable.FiscalRepSurnameColumn] = value; }
		}

		public string FiscalRepVATFiscalCodeId {
			get { return IsNull(VATInvoiceDataIssuedTable.FiscalRepVATFiscalCodeIdColumn) ? null : (string)this[VATInvoiceDataIssuedTable.FiscalRepVATFiscalCodeIdColumn]; }
			set { this[VATInvoiceDataIssuedTable.FiscalRepVATFiscalCodeIdColumn] = value; }
		}

		public AlrilixDate DocumentRegistrationDate {
			get { return IsNull(VATInvoiceDataIssuedTable.DocumentRegistrationDateColumn) ? (AlrilixDate)(string)null : (AlrilixDate)this[VATInvoiceDataIssuedTable.DocumentRegistrationDateColumn]; }
			set { this[VATInvoiceDataIssuedTable.DocumentRegistrationDateColumn] = value; }
		}

		public AlrilixDate VATDate {
			get { return IsNull(VATInvoiceDataIssuedTable.VATDateColumn) ? (AlrilixDate)(string)null : (AlrilixDate)this[VATInvoiceDataIssuedTable.VATDateColumn]; }
			set { this[VATInvoiceDataIssuedTable.VATDateColumn] = value; }
		}

		public AlrilixInt VATRegisterNumber {
			get { return IsNull(VATInvoiceDataIssuedTable.VATRegisterNumberColumn) ? (AlrilixInt)(string)null : (AlrilixInt)this[VATInvoiceDataIssuedTable.VATRegisterNumberColumn]; }
			set { this[VATInvoiceDataIssuedTable.VATRegisterNumberColumn] = value; }
		}

		/// <summary>
		/// Byte array cell with the same DBNull-to-null rule, so callers must handle a null array
		/// when the cell is empty.
		/// </summary>
		public byte[] Version {
			get { return IsNull(VATInvoiceDataIssuedTable.VersionColumn) ? null : (byte[])this[VATInvoiceDataIssuedTable.VersionColumn]; }
			set { this[VATInvoiceDataIssuedTable.VersionColumn] = value; }
		}
		#endregion
		#region AnagraficaFields
		public BelriVel.Framework.BaseTypes.AlrilixBool CustomerSupplier_PhysicalPerson {
			get { return IsNull(VATInvoiceDataIssuedTable.CustomerSupplier_PhysicalPersonColumn) ? (BelriVel.Framework.BaseTypes.AlrilixBool)(string)null : (BelriVel.Framework.BaseTypes.AlrilixBool)this[VATInvoiceDataIssuedTable.CustomerSupplier_PhysicalPersonColumn]; }
			set { this[VATInvoiceDataIssuedTable.CustomerSupplier_PhysicalPersonColumn] = value; }
		}
		
		/// <summary>
		/// Nullable enum read: IsNull is checked, so an empty cell returns null without calling
		/// EnumManager; otherwise EnumManager is given the nullable type SourceApplType? and its
		/// result is cast back to it. Assigning null boxes to a null reference, which is what the
		/// indexer then receives.
		/// </summary>
		public SourceApplType? CustomerSupplier_SourceApplType {
			get { return IsNull(VATInvoiceDataIssuedTable.CustomerSupplier_SourceApplTypeColumn) ? (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?)null : (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?)EnumManager.GetEnumValueFromValue(this[VATInvoiceDataIssuedTable.CustomerSupplier_SourceApplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?));}
			set { this[VATInvoiceDataIssuedTable.CustomerSupplier_SourceApplTypeColumn] = value; }
		}
		
		public BelriVel.Framework.BaseTypes.AlrilixBool CustomerSupplier_VATDataExclusion {
			get { return IsNull(VATInvoiceDataIssuedTable.CustomerSupplier_VATDataExclusionColumn) ? (BelriVel.Framework.BaseTypes.AlrilixBool)(string)null : (BelriVel.Framework.BaseTypes.AlrilixBool)this[VATInvoiceDataIssuedTable.CustomerSupplier_VATDataExclusionColumn]; }
			set { this[VATInvoiceDataIssuedTable.CustomerSupplier_VATDataExclusionColumn] = value; }
		}

		public string CustomerSupplier_ForeignFiscalCode {
			get { return IsNull(VATInvoiceDataIssuedTable.CustomerSupplier_ForeignFiscalCodeColumn) ? null : (string)this[VATInvoiceDataIssuedTable.CustomerSupplier_ForeignFiscalCodeColumn]; }
			set { this[VATInvoiceDataIssuedTable.CustomerSupplier_ForeignFiscalCodeColumn] = value; }
		}

		public BelriVel.Framework.BaseTypes.AlrilixBool CustomerSupplier_CrossBorderTransactionsInclusion {
			get { return IsNull(VATInvoiceDataIssuedTable.CustomerSupplier_CrossBorderTransactionsInclusionColumn) ? (BelriVel.Framework.BaseTypes.AlrilixBool)(string)null : (BelriVel.Framework.BaseTypes.AlrilixBool)this[VATInvoiceDataIssuedTable.CustomerSupplier_CrossBorderTransactionsInclusionColumn]; }
			set { this[VATInvoiceDataIssuedTable.CustomerSupplier_CrossBorderTransactionsInclusionColumn] = value; }
		}

		/// <summary>
		/// Same nullable-enum shape as CustomerSupplier_SourceApplType, mapping the cell to the
		/// VATRegisterType enum from the BS namespace.
		/// </summary>
		public BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType? VATRegister_VATRegisterType {
			get { return IsNull(VATInvoiceDataIssuedTable.VATRegister_VATRegisterTypeColumn) ? (BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType?)null : (BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType?)EnumManager.GetEnumValueFromValue(this[VATInvoiceDataIssuedTable.VATRegister_VATRegisterTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType?));}
			set { this[VATInvoiceDataIssuedTable.VATRegister_VATRegisterTypeColumn] = value; }
		}
		#endregion
	}
}
