/*
 * Defines a typed ADO.NET table for received VAT invoice data. The table holds 49 columns, each
 * cached in a field, and rows are keyed on the pair SupplyProgr and SupplyRowProgr. InitClass
 * builds the schema by running AddUnboundColumns, AddBoundColumns, ConfigureColumns and InitKeys
 * in that order, because each step needs the columns the one before it created. InitVars points
 * the same fields at columns that already exist, looking each up by name, and NullVars clears the
 * fields. Every row is built as a VATInvoiceDataReceivedRow through NewRowFromBuilder, which lets
 * the indexer and the row events cast rows to that type. Each base row or column notification goes
 * to the base handler first and then to the matching typed event, and a static schema method named
 * in the XmlSchemaProvider attribute describes the table to XmlSerializer.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	///<summary>
	///Represents the strongly named DataTable class.
	///</summary>
	[Serializable()]
	[XmlSchemaProvider("GetVATInvoiceDataReceivedDataTableSchema")]
	public class VATInvoiceDataReceivedDataTable : EntityDataTable
	{
		/// <summary>
		/// These column fields are shared by every method below. AddBoundColumns fills them with
		/// new columns, InitVars refills them by name from an existing Columns collection, and
		/// NullVars sets them all to null. After InitVars a field is null when the table has no
		/// column of that name, which is why ConfigureColumns tests each field before it touches
		/// the column.
		/// </summary>
		private DataColumn _CompanyCodeColumn;
		private DataColumn _CompanyNameColumn;
		private DataColumn _CountryIdColumn;
		private DataColumn _CustSupplCodeColumn;
		private DataColumn _CustSupplTypeColumn;
		private DataColumn _DocumentRegistrationDateColumn;
		private DataColumn _FiscalCodeColumn;
		private DataColumn _MadeDateColumn;
		private DataColumn _MadeUserColumn;
		private DataColumn _NameColumn;
		private DataColumn _OfficeAddressColumn;
		private DataColumn _OfficeCityColumn;
		private DataColumn _OfficeCountryColumn;
		private DataColumn _OfficePostalCodeColumn;
		private DataColumn _OfficeProvinceColumn;
		private DataColumn _OfficeStreetNumberColumn;
		private DataColumn _PermEstabAddressColumn;
		private DataColumn _PermEstabCityColumn;
		private DataColumn _PermEstabCountryColumn;
		private DataColumn _PermEstabPostalCodeColumn;
		private DataColumn _PermEstabProvinceColumn;
		private DataColumn _PermEstabStreetNumberColumn;
		/// <summary>
		/// SupplyProgr is an int column and the first of the two key columns that InitKeys names.
		/// </summary>
		private DataColumn _SupplyProgrColumn;
		private DataColumn _SurnameColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _UpdateUserColumn;
		private DataColumn _VATYearColumn;
		private DataColumn _SourceApplTypeColumn;
		private DataColumn _FilePositionColumn;
		private DataColumn _FileNameColumn;
		private DataColumn _DocumentTypeColumn;
		/// <summary>
		/// SupplyRowProgr is an int column and the second key column, paired with SupplyProgr in
		/// InitKeys.
		/// </summary>
		private DataColumn _SupplyRowProgrColumn;
		private DataColumn _VATFiscalCodeIdColumn;
		private DataColumn _VATRegisterIdColumn;
		private DataColumn _DocumentNumberColumn;
		private DataColumn _ProtocolNumberColumn;
		private DataColumn _FiscalRepCompanyNameColumn;
		private DataColumn _FiscalRepCountryIdColumn;
		private DataColumn _FiscalRepNameColumn;
		private DataColumn _FiscalRepSurnameColumn;
		private DataColumn _FiscalRepVATFiscalCodeIdColumn;
		private DataColumn _DocumentDateColumn;
		/// <summary>
		/// Version holds a byte array, so ConfigureColumns gives it no MaxLength and sets its
		/// caption to null.
		/// </summary>
		private DataColumn _VersionColumn;
		/// <summary>
		/// The five CustomerSupplier_ fields and the VATRegister_ field below get only AllowDBNull
		/// and a caption in ConfigureColumns. They keep DataColumn's own defaults: DBNull as the
		/// default value and no length limit.
		/// </summary>
		private DataColumn _CustomerSupplier_PhysicalPersonColumn;
		private DataColumn _CustomerSupplier_SourceApplTypeColumn;
		private DataColumn _CustomerSupplier_VATDataExclusionColumn;
		private DataColumn _CustomerSupplier_ForeignFiscalCodeColumn;
		private DataColumn _CustomerSupplier_CrossBorderTransactionsInclusionColumn;
		private DataColumn _VATRegister_VATRegisterTypeColumn;

		///<summary>
		///Default Constructor.
		///</summary>
		public VATInvoiceDataReceivedDataTable()
			: base("VATInvoiceDataReceived") { }

		///<summary>
		///Strongly-typed constructor used by inherited classes.
		///</summary>
		protected internal VATInvoiceDataReceivedDataTable(DataTable table)
			: base(table) { }

		///<summary>
		///Strongly-typed constructor used for serialization.
		///</summary>
		protected internal VATInvoiceDataReceivedDataTable(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		///<summary>
		///Strongly-typed constructor used to pass DoInit flag.
		///</summary>
		public VATInvoiceDataReceivedDataTable(bool doInitClass)
			: base("VATInvoiceDataReceived", doInitClass) { }

		#region Public Properties
		///<summary>
		///Gets the strongly-typed VATInvoiceDataReceivedRow at the specified index. 
		///</summary>
		public VATInvoiceDataReceivedRow this[int rowNumber]
		{
			// Returns Rows[rowNumber] cast to the typed row. An index below zero, or at or above
			// Rows.Count, makes DataRowCollection throw IndexOutOfRangeException. The cast holds
			// because NewRowFromBuilder creates every row of this table as a
			// VATInvoiceDataReceivedRow.
			get
			{
				return (VATInvoiceDataReceivedRow)Rows[rowNumber];
			}
		}

		///<summary>
		///Gets the strongly-typed DataSet that contains youd DataTable
		///</summary>
		public VATInvoiceDataDataSet ActualDataSet
		{
			// Casts CurrentEntityDataSet from the base class to the typed data set. A null value
			// comes back as null, and a data set of any other type makes the cast throw
			// InvalidCastException.
			get
			{
				return (VATInvoiceDataDataSet)CurrentEntityDataSet;
			}
		}

		///<summary>
		///Gets the column that references the 'CompanyCode' column.
		///</summary>
		public DataColumn CompanyCodeColumn
		{
			// Each ...Column property returns its cached field as last set by AddBoundColumns,
			// InitVars or NullVars. It can therefore be null after NullVars, or after InitVars on
			// a table that lacks the named column.
			get { return this._CompanyCodeColumn; }
		}
		///<summary>
		///Gets the column that references the 'CompanyName' column.
		///</summary>
		public DataColumn CompanyNameColumn
		{
			get { return this._CompanyNameColumn; }
		}
		///<summary>
		///Gets the column that references the 'CountryId' column.
		///</summary>
		public DataColumn CountryIdColumn
		{
			get { return this._CountryIdColumn; }
		}
		///<summary>
		///Gets the column that references the 'CustSupplCode' column.
		///</summary>
		public DataColumn CustSupplCodeColumn
		{
			get { return this._CustSupplCodeColumn; }
		}
		///<summary>
		///Gets the column that references the 'CustSupplType' column.
		///</summary>
		public DataColumn CustSupplTypeColumn
		{
			get { return this._CustSupplTypeColumn; }
		}
		///<summary>
		///Gets the column that references the 'DocumentRegistrationDate' column.
		///</summary>
		public DataColumn DocumentRegistrationDateColumn
		{
			get { return this._DocumentRegistrationDateColumn; }
		}
		///<summary>
		///Gets the column that references the 'FiscalCode' column.
		///</summary>
		public DataColumn FiscalCodeColumn
		{
			get { return this._FiscalCodeColumn; }
		}
		///<summary>
		///Gets the column that references the 'MadeDate' column.
		///</summary>
		public DataColumn MadeDateColumn
		{
			get { return this._MadeDateColumn; }
		}
		///<summary>
		///Gets the column that references the 'MadeUser' column.
		///</summary>
		public DataColumn MadeUserColumn
		{
			get { return this._MadeUserColumn; }
		}
		///<summary>
		///Gets the column that references the 'Name' column.
		///</summary>
		public DataColumn NameColumn
		{
			get { return this._NameColumn; }
		}
		///<summary>
		///Gets the column that references the 'OfficeAddress' column.
		///</summary>
		public DataColumn OfficeAddressColumn
		{
			get { return this._OfficeAddressColumn; }
		}
		///<summary>
		///Gets the column that references the 'OfficeCity' column.
		///</summary>
		public DataColumn OfficeCityColumn
		{
			get { return this._OfficeCityColumn; }
		}
		///<summary>
		///Gets the column that references the 'OfficeCountry' column.
		///</summary>
		public DataColumn OfficeCountryColumn
		{
			get { return this._OfficeCountryColumn; }
		}
		///<summary>
		///Gets the column that references the 'OfficePostalCode' column.
		///</summary>
		public DataColumn OfficePostalCodeColumn
		{
			get { return this._OfficePostalCodeColumn; }
		}
		///<summary>
		///Gets the column that references the 'OfficeProvince' column.
		///</summary>
		public DataColumn OfficeProvinceColumn
		{
			get { return this._OfficeProvinceColumn; }
		}
		///<summary>
		///Gets the column that references the 'OfficeStreetNumber' column.
		///</summary>
		public DataColumn OfficeStreetNumberColumn
		{
			get { return this._OfficeStreetNumberColumn; }
		}
		///<summary>
		///Gets the column that references the 'PermEstabAddress' column.
		///</summary>
		public DataColumn PermEstabAddressColumn
		{
			get { return this._PermEstabAddressColumn; }
		}
		///<summary>
		///Gets the column that references the 'PermEstabCity' column.
		///</summary>
		public DataColumn PermEstabCityColumn
		{
			get { return this._PermEstabCityColumn; }
		}
		///<summary>
		///Gets the column that references the 'PermEstabCountry' column.
		///</summary>
		public DataColumn PermEstabCountryColumn
		{
			get { return this._PermEstabCountryColumn; }
		}
		///<summary>
		///Gets the column that references the 'PermEstabPostalCode' column.
		///</summary>
		public DataColumn PermEstabPostalCodeColumn
		{
			get { return this._PermEstabPostalCodeColumn; }
		}
		///<summary>
		///Gets the column that references the 'PermEstabProvince' column.
		///</summary>
		public DataColumn PermEstabProvinceColumn
		{
			get { return this._PermEstabProvinceColumn; }
		}
		///<summary>
		///Gets the column that references the 'PermEstabStreetNumber' column.
		///</summary>
		public DataColumn PermEstabStreetNumberColumn
		{
			get { return this._PermEstabStreetNumberColumn; }
		}
		///<summary>
		///Gets the column that references the 'SupplyProgr' column.
		///</summary>
		public DataColumn SupplyProgrColumn
		{
			// Callers that read or set the key should use this column together with
			// SupplyRowProgrColumn, since InitKeys makes the two a pair.
			get { return this._SupplyProgrColumn; }
		}
		///<summary>
		///Gets the column that references the 'Surname' column.
		///</summary>
		public DataColumn SurnameColumn
		{
			get { return this._SurnameColumn; }
		}
		///<summary>
		///Gets the column that references the 'UpdateDate' column.
		///</summary>
		public DataColumn UpdateDateColumn
		{
			get { return this._UpdateDateColumn; }
		}
		///<summary>
		///Gets the column that references the 'UpdateUser' column.
		///</summary>
		public DataColumn UpdateUserColumn
		{
			get { return this._UpdateUserColumn; }
		}
		///<summary>
		///Gets the column that references the 'VATYear' column.
		///</summary>
		public DataColumn VATYearColumn
		{
			get { return this._VATYearColumn; }
		}
		///<summary>
		///Gets the column that references the 'SourceApplType' column.
		///</summary>
		public DataColumn SourceApplTypeColumn
		{
			get { return this._SourceApplTypeColumn; }
		}
		///<summary>
		///Gets the column that references the 'FilePosition' column.
		///</summary>
		public DataColumn FilePositionColumn
		{
			get { return this._FilePositionColumn; }
		}
		///<summary>
		///Gets the column that references the 'FileName' column.
		///</summary>
		public DataColumn FileNameColumn
		{
			get { return this._FileNameColumn; }
		}
		///<summary>
		///Gets the column that references the 'DocumentType' column.
		///</summary>
		public DataColumn DocumentTypeColumn
		{
			get { return this._DocumentTypeColumn; }
		}
		///<summary>
		///Gets the column that references the 'SupplyRowProgr' column.
		///</summary>
		public DataColumn SupplyRowProgrColumn
		{
			get { return this._SupplyRowProgrColumn; }
		}
		///<summary>
		///Gets the column that references the 'VATFiscalCodeId' column.
		///</summary>
		public DataColumn VATFiscalCodeIdColumn
		{
			get { return this._VATFiscalCodeIdColumn; }
		}
		///<summary>
		///Gets the column that references the 'VATRegisterId' column.
		///</summary>
		public DataColumn VATRegisterIdColumn
		{
			get { return this._VATRegisterIdColumn; }
		}
		///<summary>
		///Gets the column that references the 'DocumentNumber' column.
		///</summary>
		public DataColumn DocumentNumberColumn
		{
			get { return this._DocumentNumberColumn; }
		}
		///<summary>
		///Gets the column that references the 'ProtocolNumber' column.
		///</summary>
		public DataColumn ProtocolNumberColumn
		{
			get { return this._ProtocolNumberColumn; }
		}
		///<summary>
		///Gets the column that references the 'FiscalRepCompanyName' column.
		///</summary>
		public DataColumn FiscalRepCompanyNameColumn
		{
			get { return this._FiscalRepCompanyNameColumn; }
		}
		///<summary>
		///Gets the column that references the 'FiscalRepCountryId' column.
		///</summary>
		public DataColumn FiscalRepCountryIdColumn
		{
			get { return this._FiscalRepCountryIdColumn; }
		}
		///<summary>
		///Gets the column that references the 'FiscalRepName' column.
		///</summary>
		public DataColumn FiscalRepNameColumn
		{
			get { return this._FiscalRepNameColumn; }
		}
		///<summary>
		///Gets the column that references the 'FiscalRepSurname' column.
		///</summary>
		public DataColumn FiscalRepSurnameColumn
		{
			get { return this._FiscalRepSurnameColumn; }
		}
		///<summary>
		///Gets the column that references the 'FiscalRepVATFiscalCodeId' column.
		///</summary>
		public DataColumn FiscalRepVATFiscalCodeIdColumn
		{
			get { return this._FiscalRepVATFiscalCodeIdColumn; }
		}
		///<summary>
		///Gets the column that references the 'DocumentDate' column.
		///</summary>
		public DataColumn DocumentDateColumn
		{
			get { return this._DocumentDateColumn; }
		}
		///<summary>
		///Gets the column that references the 'Version' column.
		///</summary>
		public DataColumn VersionColumn
		{
			// Returns the byte-array Version column, whose caption ConfigureColumns leaves null,
			// so its Caption reads as the column name.
			get { return this._VersionColumn; }
		}
		///<summary>
		///Gets the column that references the 'CustomerSupplier_PhysicalPerson' column.
		///</summary>
		public DataColumn CustomerSupplier_PhysicalPersonColumn
		{
			get { return this._CustomerSupplier_PhysicalPersonColumn; }
		}
		///<summary>
		///Gets the column that references the 'CustomerSupplier_SourceApplType' column.
		///</summary>
		public DataColumn CustomerSupplier_SourceApplTypeColumn
		{
			get { return this._CustomerSupplier_SourceApplTypeColumn; }
		}
		///<summary>
		///Gets the column that references the 'CustomerSupplier_VATDataExclusion' column.
		///</summary>
		public DataColumn CustomerSupplier_VATDataExclusionColumn
		{
			get { return this._CustomerSupplier_VATDataExclusionColumn; }
		}
		///<summary>
		///Gets the column that references the 'CustomerSupplier_ForeignFiscalCode' column.
		///</summary>
		public DataColumn CustomerSupplier_ForeignFiscalCodeColumn
		{
			get { return this._CustomerSupplier_ForeignFiscalCodeColumn; }
		}
		///<summary>
		///Gets the column that references the 'CustomerSupplier_CrossBorderTransactionsInclusion' column.
		///</summary>
		public DataColumn CustomerSupplier_CrossBorderTransactionsInclusionColumn
		{
			get { return this._CustomerSupplier_CrossBorderTransactionsInclusionColumn; }
		}
		///<summary>
		///Gets the column that references the 'VATRegister_VATRegisterType' column.
		///</summary>
		public DataColumn VATRegister_VATRegisterTypeColumn
		{
			get { return this._VATRegister_VATRegisterTypeColumn; }
		}
		#endregion

		#region Public Events
		///<summary>
		///VATInvoiceDataReceivedRowChanging:
		///Occurs when the 'VATInvoiceDataReceivedRow' is changing.
		///</summary>
		public event VATInvoiceDataReceivedRowChangeEventHandler VATInvoiceDataReceivedRowChanging;

		///<summary>
		///VATInvoiceDataReceivedRowChanged:
		///Occurs when the 'VATInvoiceDataReceivedRow' has changed.
		///</summary>
		public event VATInvoiceDataReceivedRowChangeEventHandler VATInvoiceDataReceivedRowChanged;

		///<summary>
		///VATInvoiceDataReceivedRowDeleting:
		///Occurs when the 'VATInvoiceDataReceivedRow' is deleting.
		///</summary>
		public event VATInvoiceDataReceivedRowChangeEventHandler VATInvoiceDataReceivedRowDeleting;

		///<summary>
		///VATInvoiceDataReceivedRowDeleted:
		///Occurs when the 'VATInvoiceDataReceivedRow' is deleted.
		///</summary>
		public event VATInvoiceDataReceivedRowChangeEventHandler VATInvoiceDataReceivedRowDeleted;

		///<summary>
		///Occurs when the specified column is changing.
		///</summary>
		public event VATInvoiceDataReceivedColumnChangeEventHandler VATInvoiceDataReceivedColumnChanging;

		///<summary>
		///Occurs when the specified column has been changed.
		///</summary>
		public event VATInvoiceDataReceivedColumnChangeEventHandler VATInvoiceDataReceivedColumnChanged;
		#endregion
		/// <summary>
		/// DataTable calls CreateInstance when it clones or copies a table, so returning this type
		/// keeps clones typed. The default constructor used here also names the new table
		/// VATInvoiceDataReceived.
		/// </summary>
		protected override DataTable CreateInstance()
		{
			return new VATInvoiceDataReceivedDataTable();
		}


		/// <summary>
		/// Tells DataTable which row class to use when it builds row arrays, for example the array
		/// returned by Select. Those arrays then hold VATInvoiceDataReceivedRow items and can be
		/// cast to that element type.
		/// </summary>
		protected override Type GetRowType()
		{
			return typeof(VATInvoiceDataReceivedRow);
		}



		/// <summary>
		/// Runs the base key setup, then passes the two key column names to SetPrimaryKeys. The
		/// names are plain strings and must match columns that AddBoundColumns has already added,
		/// which is why InitClass calls this method last.
		/// </summary>
		public override void InitKeys()
		{

			base.InitKeys();

			// Column arrays
			string[] pkColumns = new string[2];

			// The position in the array sets the key column order: SupplyProgr first,
			// SupplyRowProgr second. Renaming either column in AddBoundColumns requires the same
			// change here.
			pkColumns[0] =
				 "SupplyProgr";
			pkColumns[1] =
				 "SupplyRowProgr";

			SetPrimaryKeys(pkColumns);
		}

		///<summary>
		///Initialize class.
		///</summary>
		public override void InitVars()
		{
			// Looks each column up by name in the existing Columns collection instead of creating
			// it, so the fields point at columns that are already in the table. The name indexer
			// returns null for a missing column rather than throwing. A table with no Version
			// column, for example, leaves _VersionColumn null, and ConfigureColumns then skips it.
			this._CompanyCodeColumn = base.Columns["CompanyCode"];
			this._CompanyNameColumn = base.Columns["CompanyName"];
			this._CountryIdColumn = base.Columns["CountryId"];
			this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
			this._CustSupplTypeColumn = base.Columns["CustSupplType"];
			this._DocumentRegistrationDateColumn = base.Columns["DocumentRegistrationDate"];
			this._FiscalCodeColumn = base.Columns["FiscalCode"];
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._NameColumn = base.Columns["Name"];
			this._OfficeAddressColumn = base.Columns["OfficeAddress"];
			this._OfficeCityColumn = base.Columns["OfficeCity"];
			this._OfficeCountryColumn = base.Columns["OfficeCountry"];
			this._OfficePostalCodeColumn = base.Columns["OfficePostalCode"];
			this._OfficeProvinceColumn = base.Columns["OfficeProvince"];
			this._OfficeStreetNumberColumn = base.Columns["OfficeStreetNumber"];
			this._PermEstabAddressColumn = base.Columns["PermEstabAddress"];
			this._PermEstabCityColumn = base.Columns["PermEstabCity"];
			this._PermEstabCountryColumn = base.Columns["PermEstabCountry"];
			this._PermEstabPostalCodeColumn = base.Columns["PermEstabPostalCode"];
			this._PermEstabProvinceColumn = base.Columns["PermEstabProvince"];
			this._PermEstabStreetNumberColumn = base.Columns["PermEstabStreetNumber"];
			// The key columns are found by name like the others. If SupplyProgr or SupplyRowProgr
			// is absent, its field and property are null.
			this._SupplyProgrColumn = base.Columns["SupplyProgr"];
			this._SurnameColumn = base.Columns["Surname"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._VATYearColumn = base.Columns["VATYear"];
			this._SourceApplTypeColumn = base.Columns["SourceApplType"];
			this._FilePositionColumn = base.Columns["FilePosition"];
			this._FileNameColumn = base.Columns["FileName"];
			this._DocumentTypeColumn = base.Columns["DocumentType"];
			this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
			this._VATFiscalCodeIdColumn = base.Columns["VATFiscalCodeId"];
			this._VATRegisterIdColumn = base.Columns["VATRegisterId"];
			this._DocumentNumberColumn = base.Columns["DocumentNumber"];
			this._ProtocolNumberColumn = base.Columns["ProtocolNumber"];
			this._FiscalRepCompanyNameColumn = base.Columns["FiscalRepCompanyName"];
			this._FiscalRepCountryIdColumn = base.Columns["FiscalRepCountryId"];
			this._FiscalRepNameColumn = base.Columns["FiscalRepName"];
			this._FiscalRepSurnameColumn = base.Columns["FiscalRepSurname"];
			this._FiscalRepVATFiscalCodeIdColumn = base.Columns["FiscalRepVATFiscalCodeId"];
			this._DocumentDateColumn = base.Columns["DocumentDate"];
			this._VersionColumn = base.Columns["Version"];
			// The prefixed names must stay in step with those passed to new DataColumn in
			// AddBoundColumns, because this lookup finds columns only by their string name.
			this._CustomerSupplier_PhysicalPersonColumn = base.Columns["CustomerSupplier_PhysicalPerson"];
			this._CustomerSupplier_SourceApplTypeColumn = base.Columns["CustomerSupplier_SourceApplType"];
			this._CustomerSupplier_VATDataExclusionColumn = base.Columns["CustomerSupplier_VATDataExclusion"];
			this._CustomerSupplier_ForeignFiscalCodeColumn = base.Columns["CustomerSupplier_ForeignFiscalCode"];
			this._CustomerSupplier_CrossBorderTransactionsInclusionColumn = base.Columns["CustomerSupplier_CrossBorderTransactionsInclusion"];
			this._VATRegister_VATRegisterTypeColumn = base.Columns["VATRegister_VATRegisterType"];
		}

		///<summary>
		///Set all variables as null.
		///</summary>
		public override void NullVars()
		{
			// Drops every cached column reference. Each property then returns null, and
			// ConfigureColumns skips every column until AddBoundColumns or InitVars runs again.
			// The columns stay in the Columns collection; only the fields are cleared.
			this._CompanyCodeColumn = null;
			this._CompanyNameColumn = null;
			this._CountryIdColumn = null;
			this._CustSupplCodeColumn = null;
			this._CustSupplTypeColumn = null;
			this._DocumentRegistrationDateColumn = null;
			this._FiscalCodeColumn = null;
			this._MadeDateColumn = null;
			this._MadeUserColumn = null;
			this._NameColumn = null;
			this._OfficeAddressColumn = null;
			this._OfficeCityColumn = null;
			this._OfficeCountryColumn = null;
			this._OfficePostalCodeColumn = null;
			this._OfficeProvinceColumn = null;
			this._OfficeStreetNumberColumn = null;
			this._PermEstabAddressColumn = null;
			this._PermEstabCityColumn = null;
			this._PermEstabCountryColumn = null;
			this._PermEstabPostalCodeColumn = null;
			this._PermEstabProvinceColumn = null;
			this._PermEstabStreetNumberColumn = null;
			this._SupplyProgrColumn = null;
			this._SurnameColumn = null;
			this._UpdateDateColumn = null;
			this._UpdateUserColumn = null;
			this._VATYearColumn = null;
			this._SourceApplTypeColumn = null;
			this._FilePositionColumn = null;
			this._FileNameColumn = null;
			this._DocumentTypeColumn = null;
			this._SupplyRowProgrColumn = null;
			this._VATFiscalCodeIdColumn = null;
			this._VATRegisterIdColumn = null;
			this._DocumentNumberColumn = null;
			this._ProtocolNumberColumn = null;
			this._FiscalRepCompanyNameColumn = null;
			this._FiscalRepCountryIdColumn = null;
			this._FiscalRepNameColumn = null;
			this._FiscalRepSurnameColumn = null;
			this._FiscalRepVATFiscalCodeIdColumn = null;
			this._DocumentDateColumn = null;
			this._VersionColumn = null;
			this._CustomerSupplier_PhysicalPersonColumn = null;
			this._CustomerSupplier_SourceApplTypeColumn = null;
			this._CustomerSupplier_VATDataExclusionColumn = null;
			this._CustomerSupplier_ForeignFiscalCodeColumn = null;
			this._CustomerSupplier_CrossBorderTransactionsInclusionColumn = null;
			this._VATRegister_VATRegisterTypeColumn = null;
		}

		/// <summary>
		/// The order of these calls matters. Columns must exist before ConfigureColumns can set
		/// their properties, and InitKeys names key columns by string, so it runs last. Running
		/// InitClass twice on the same table makes Columns.Add in AddBoundColumns throw
		/// DuplicateNameException at the first repeated name, CompanyCode.
		/// </summary>
		public override void InitClass()
		{
			// Adds nothing, since AddUnboundColumns has an empty body; every column comes from the
			// next call.
			this.AddUnboundColumns();

			// Creates the 49 columns and stores each one in its field, so the null checks in
			// ConfigureColumns all pass on this path.
			this.AddBoundColumns();

			this.ConfigureColumns();

			// Sets the composite key only after the columns are created and configured.
			this.InitKeys();
		}

		///<summary>
		///Configure all table columns.
		///</summary>
		public override void ConfigureColumns()
		{
			// Each block runs only when its field is set, so after NullVars, or after InitVars on
			// a table missing some columns, only the columns that exist are changed. AllowDBNull
			// is set true everywhere. MaxLength is set only on string columns, because DataColumn
			// refuses MaxLength on other types. Once it is set, storing a longer string makes the
			// column throw ArgumentException.
			if ((this._CompanyCodeColumn != null))
			{
				this._CompanyCodeColumn.AllowDBNull = true;
				// Captions are Italian display texts. They leave the column name untouched, and
				// that name is what the name lookups and the Element mapping in XML use.
				this._CompanyCodeColumn.Caption = "Codice azienda";
				// DataColumn stores a null DefaultValue as DBNull, so new rows start with no value
				// in this column.
				this._CompanyCodeColumn.DefaultValue = null;
				// CompanyCode accepts at most 10 characters; assigning an 11-character code
				// throws.
				this._CompanyCodeColumn.MaxLength = 10;
			}
			if ((this._CompanyNameColumn != null))
			{
				this._CompanyNameColumn.AllowDBNull = true;
				this._CompanyNameColumn.Caption = "Denominazione";
				this._CompanyNameColumn.DefaultValue = null;
				this._CompanyNameColumn.MaxLength = 80;
			}
			if ((this._CountryIdColumn != null))
			{
				this._CountryIdColumn.AllowDBNull = true;
				this._CountryIdColumn.Caption = "Codice nazione";
				this._CountryIdColumn.DefaultValue = null;
				// CountryId takes at most 2 characters; a 3-character value is rejected when
				// assigned.
				this._CountryIdColumn.MaxLength = 2;
			}
			if ((this._CustSupplCodeColumn != null))
			{
				this._CustSupplCodeColumn.AllowDBNull = true;
				this._CustSupplCodeColumn.Caption = "Codice fornitore";
				this._CustSupplCodeColumn.DefaultValue = null;
				this._CustSupplCodeColumn.MaxLength = 13;
			}
			if ((this._CustSupplTypeColumn != null))
			{
				this._CustSupplTypeColumn.AllowDBNull = true;
				this._CustSupplTypeColumn.Caption = "Tipo cli/for";
				// The enum member is converted to its int value because the column type is int.
				// NewRow then fills every new row with that int until the caller assigns another.
				this._CustSupplTypeColumn.DefaultValue = Convert.ToInt32(CustSupplType.CustomerSupplier);
			}
			if ((this._DocumentRegistrationDateColumn != null))
			{
				this._DocumentRegistrationDateColumn.AllowDBNull = true;
				this._DocumentRegistrationDateColumn.Caption = "Data registrazione";
				this._DocumentRegistrationDateColumn.DefaultValue = null;
			}
			if ((this._FiscalCodeColumn != null))
			{
				this._FiscalCodeColumn.AllowDBNull = true;
				this._FiscalCodeColumn.Caption = "Codice fiscale";
				this._FiscalCodeColumn.DefaultValue = null;
				// FiscalCode allows up to 16 characters.
				this._FiscalCodeColumn.MaxLength = 16;
			}
			if ((this._MadeDateColumn != null))
			{
				this._MadeDateColumn.AllowDBNull = true;
				this._MadeDateColumn.Caption = "Data di creazione";
				this._MadeDateColumn.DefaultValue = null;
			}
			if ((this._MadeUserColumn != null))
			{
				this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption = "Utente di creazione";
				this._MadeUserColumn.DefaultValue = null;
			}
			if ((this._NameColumn != null))
			{
				this._NameColumn.AllowDBNull = true;
				this._NameColumn.Caption = "Nome";
				this._NameColumn.DefaultValue = null;
				this._NameColumn.MaxLength = 60;
			}
			if ((this._OfficeAddressColumn != null))
			{
				this._OfficeAddressColumn.AllowDBNull = true;
				this._OfficeAddressColumn.Caption = "Indirizzo";
				this._OfficeAddressColumn.DefaultValue = null;
				this._OfficeAddressColumn.MaxLength = 60;
			}
			if ((this._OfficeCityColumn != null))
			{
				this._OfficeCityColumn.AllowDBNull = true;
				this._OfficeCityColumn.Caption = "Comune";
				this._OfficeCityColumn.DefaultValue = null;
				this._OfficeCityColumn.MaxLength = 60;
			}
			if ((this._OfficeCountryColumn != null))
			{
				this._OfficeCountryColumn.AllowDBNull = true;
				this._OfficeCountryColumn.Caption = "Nazione";
				this._OfficeCountryColumn.DefaultValue = null;
				this._OfficeCountryColumn.MaxLength = 2;
			}
			if ((this._OfficePostalCodeColumn != null))
			{
				this._OfficePostalCodeColumn.AllowDBNull = true;
				this._OfficePostalCodeColumn.Caption = "CAP";
				this._OfficePostalCodeColumn.DefaultValue = null;
				// The postal code column holds at most 5 characters, so a 6-character value throws
				// when stored.
				this._OfficePostalCodeColumn.MaxLength = 5;
			}
			if ((this._OfficeProvinceColumn != null))
			{
				this._OfficeProvinceColumn.AllowDBNull = true;
				this._OfficeProvinceColumn.Caption = "Provincia";
				this._OfficeProvinceColumn.DefaultValue = null;
				this._OfficeProvinceColumn.MaxLength = 2;
			}
			if ((this._OfficeStreetNumberColumn != null))
			{
				this._OfficeStreetNumberColumn.AllowDBNull = true;
				this._OfficeStreetNumberColumn.Caption = "Num. civico";
				this._OfficeStreetNumberColumn.DefaultValue = null;
				this._OfficeStreetNumberColumn.MaxLength = 8;
			}
			if ((this._PermEstabAddressColumn != null))
			{
				this._PermEstabAddressColumn.AllowDBNull = true;
				this._PermEstabAddressColumn.Caption = "Indirizzo stab. org.";
				this._PermEstabAddressColumn.DefaultValue = null;
				this._PermEstabAddressColumn.MaxLength = 60;
			}
			if ((this._PermEstabCityColumn != null))
			{
				this._PermEstabCityColumn.AllowDBNull = true;
				this._PermEstabCityColumn.Caption = "Comune stab. org.";
				this._PermEstabCityColumn.DefaultValue = null;
				this._PermEstabCityColumn.MaxLength = 60;
			}
			if ((this._PermEstabCountryColumn != null))
			{
				this._PermEstabCountryColumn.AllowDBNull = true;
				this._PermEstabCountryColumn.Caption = "Nazione stab. org.";
				this._PermEstabCountryColumn.DefaultValue = null;
				this._PermEstabCountryColumn.MaxLength = 2;
			}
			if ((this._PermEstabPostalCodeColumn != null))
			{
				this._PermEstabPostalCodeColumn.AllowDBNull = true;
				this._PermEstabPostalCodeColumn.Caption = "CAP stab. org.";
				this._PermEstabPostalCodeColumn.DefaultValue = null;
				this._PermEstabPostalCodeColumn.MaxLength = 5;
			}
			if ((this._PermEstabProvinceColumn != null))
			{
				this._PermEstabProvinceColumn.AllowDBNull = true;
				this._PermEstabProvinceColumn.Caption = "Provincia stab. org.";
				this._PermEstabProvinceColumn.DefaultValue = null;
				this._PermEstabProvinceColumn.MaxLength = 2;
			}
			if ((this._PermEstabStreetNumberColumn != null))
			{
				this._PermEstabStreetNumberColumn.AllowDBNull = true;
				this._PermEstabStreetNumberColumn.Caption = "Num. civico stab. org.";
				this._PermEstabStreetNumberColumn.DefaultValue = null;
				this._PermEstabStreetNumberColumn.MaxLength = 8;
			}
			if ((this._SupplyProgrColumn != null))
			{
				// SupplyProgr gets a DBNull default, so a new row has no value in this first key
				// part until the caller assigns one.
				this._SupplyProgrColumn.AllowDBNull = true;
				this._SupplyProgrColumn.Caption = "Progressivo fornitura";
				this._SupplyProgrColumn.DefaultValue = null;
			}
			if ((this._SurnameColumn != null))
			{
				this._SurnameColumn.AllowDBNull = true;
				this._SurnameColumn.Caption = "Cognome";
				this._SurnameColumn.DefaultValue = null;
				this._SurnameColumn.MaxLength = 60;
			}
			if ((this._UpdateDateColumn != null))
			{
				this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption = "Data di modifica";
				this._UpdateDateColumn.DefaultValue = null;
			}
			if ((this._UpdateUserColumn != null))
			{
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = "Utente di modifica";
				this._UpdateUserColumn.DefaultValue = null;
			}
			if ((this._VATYearColumn != null))
			{
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = "Anno d'imposta";
				this._VATYearColumn.DefaultValue = null;
			}
			if ((this._SourceApplTypeColumn != null))
			{
				this._SourceApplTypeColumn.AllowDBNull = true;
				this._SourceApplTypeColumn.Caption = "Applicazione sorgente";
				// The default here is likewise the int of an enum member, matching the int type
				// given to SourceApplType in AddBoundColumns.
				this._SourceApplTypeColumn.DefaultValue = Convert.ToInt32(SourceApplType.Archiving);
			}
			if ((this._FilePositionColumn != null))
			{
				this._FilePositionColumn.AllowDBNull = true;
				this._FilePositionColumn.Caption = "Posizione nel file";
				this._FilePositionColumn.DefaultValue = null;
			}
			if ((this._FileNameColumn != null))
			{
				this._FileNameColumn.AllowDBNull = true;
				this._FileNameColumn.Caption = "Nome file xml";
				this._FileNameColumn.DefaultValue = null;
				// FileName allows up to 50 characters; longer names throw when assigned.
				this._FileNameColumn.MaxLength = 50;
			}
			if ((this._DocumentTypeColumn != null))
			{
				this._DocumentTypeColumn.AllowDBNull = true;
				this._DocumentTypeColumn.Caption = "Tipo documento";
				// DocumentType also defaults to an enum member converted to int, so every row from
				// NewVATInvoiceDataReceivedRow starts with that document type.
				this._DocumentTypeColumn.DefaultValue = Convert.ToInt32(VATInvoiceDataDocumentType.TD01_Fattura);
			}
			if ((this._SupplyRowProgrColumn != null))
			{
				this._SupplyRowProgrColumn.AllowDBNull = true;
				this._SupplyRowProgrColumn.Caption = "Riga";
				// SupplyRowProgr, the second key part, has no default either and starts as DBNull
				// on new rows.
				this._SupplyRowProgrColumn.DefaultValue = null;
			}
			if ((this._VATFiscalCodeIdColumn != null))
			{
				this._VATFiscalCodeIdColumn.AllowDBNull = true;
				this._VATFiscalCodeIdColumn.Caption = "P.IVA / Id fiscale IVA";
				this._VATFiscalCodeIdColumn.DefaultValue = null;
				// VATFiscalCodeId allows up to 28 characters.
				this._VATFiscalCodeIdColumn.MaxLength = 28;
			}
			if ((this._VATRegisterIdColumn != null))
			{
				this._VATRegisterIdColumn.AllowDBNull = true;
				this._VATRegisterIdColumn.Caption = "Registro IVA";
				this._VATRegisterIdColumn.DefaultValue = null;
				this._VATRegisterIdColumn.MaxLength = 10;
			}
			if ((this._DocumentNumberColumn != null))
			{
				this._DocumentNumberColumn.AllowDBNull = true;
				this._DocumentNumberColumn.Caption = "Numero doc.";
				// The default is the string "0", not DBNull, so a new row carries "0" here until a
				// document number is assigned. Code that tests for DBNull to find a missing number
				// will not see one on such rows.
				this._DocumentNumberColumn.DefaultValue = "0";
				this._DocumentNumberColumn.MaxLength = 20;
			}
			if ((this._ProtocolNumberColumn != null))
			{
				this._ProtocolNumberColumn.AllowDBNull = true;
				this._ProtocolNumberColumn.Caption = "Numero protocollo";
				// ProtocolNumber also defaults to the string "0" rather than DBNull, and it allows
				// up to 30 characters.
				this._ProtocolNumberColumn.DefaultValue = "0";
				this._ProtocolNumberColumn.MaxLength = 30;
			}
			if ((this._FiscalRepCompanyNameColumn != null))
			{
				this._FiscalRepCompanyNameColumn.AllowDBNull = true;
				this._FiscalRepCompanyNameColumn.Caption = "Denominazione rappresentante fiscale";
				this._FiscalRepCompanyNameColumn.DefaultValue = null;
				this._FiscalRepCompanyNameColumn.MaxLength = 80;
			}
			if ((this._FiscalRepCountryIdColumn != null))
			{
				this._FiscalRepCountryIdColumn.AllowDBNull = true;
				this._FiscalRepCountryIdColumn.Caption = "Nazione rappr. fiscale";
				this._FiscalRepCountryIdColumn.DefaultValue = null;
				this._FiscalRepCountryIdColumn.MaxLength = 2;
			}
			if ((this._FiscalRepNameColumn != null))
			{
				this._FiscalRepNameColumn.AllowDBNull = true;
				this._FiscalRepNameColumn.Caption = "Nome rappr. fiscale";
				this._FiscalRepNameColumn.DefaultValue = null;
				this._FiscalRepNameColumn.MaxLength = 60;
			}
			if ((this._FiscalRepSurnameColumn != null))
			{
				this._FiscalRepSurnameColumn.AllowDBNull = true;
				this._FiscalRepSurnameColumn.Caption = "Cognome rappr. fiscale";
				this._FiscalRepSurnameColumn.DefaultValue = null;
				this._FiscalRepSurnameColumn.MaxLength = 60;
			}
			if ((this._FiscalRepVATFiscalCodeIdColumn != null))
			{
				this._FiscalRepVATFiscalCodeIdColumn.AllowDBNull = true;
				this._FiscalRepVATFiscalCodeIdColumn.Caption = "P.IVA rappr. fiscale";
				this._FiscalRepVATFiscalCodeIdColumn.DefaultValue = null;
				// The representative's VAT id allows 11 characters while VATFiscalCodeId above
				// allows 28. A value copied from that column that is longer than 11 characters
				// throws here.
				this._FiscalRepVATFiscalCodeIdColumn.MaxLength = 11;
			}
			if ((this._DocumentDateColumn != null))
			{
				this._DocumentDateColumn.AllowDBNull = true;
				this._DocumentDateColumn.Caption = "Data doc.";
				this._DocumentDateColumn.DefaultValue = null;
			}
			// The CustomerSupplier_ and VATRegister_ blocks set only AllowDBNull and Caption.
			// DefaultValue and MaxLength keep DataColumn's defaults of DBNull and no limit.
			if ((this._CustomerSupplier_PhysicalPersonColumn != null))
			{
				this._CustomerSupplier_PhysicalPersonColumn.AllowDBNull = true;
				this._CustomerSupplier_PhysicalPersonColumn.Caption = "Persona fisica";
			}
			if ((this._CustomerSupplier_SourceApplTypeColumn != null))
			{
				this._CustomerSupplier_SourceApplTypeColumn.AllowDBNull = true;
				this._CustomerSupplier_SourceApplTypeColumn.Caption = "Applicazione di provenienza";
			}
			if ((this._CustomerSupplier_VATDataExclusionColumn != null))
			{
				this._CustomerSupplier_VATDataExclusionColumn.AllowDBNull = true;
				this._CustomerSupplier_VATDataExclusionColumn.Caption = "Escluso da comunicazione Dati fatture";
			}
			if ((this._CustomerSupplier_ForeignFiscalCodeColumn != null))
			{
				this._CustomerSupplier_ForeignFiscalCodeColumn.AllowDBNull = true;
				this._CustomerSupplier_ForeignFiscalCodeColumn.Caption = "Codice fiscale estero";
			}
			if ((this._CustomerSupplier_CrossBorderTransactionsInclusionColumn != null))
			{
				this._CustomerSupplier_CrossBorderTransactionsInclusionColumn.AllowDBNull = true;
				this._CustomerSupplier_CrossBorderTransactionsInclusionColumn.Caption = "Forza inclusione in com. transfrontaliere";
			}
			if ((this._VATRegister_VATRegisterTypeColumn != null))
			{
				this._VATRegister_VATRegisterTypeColumn.AllowDBNull = true;
				this._VATRegister_VATRegisterTypeColumn.Caption = "Tipo registro IVA";
			}
			// Version is configured last although AddBoundColumns adds it before the
			// CustomerSupplier_ columns. Each block touches only its own column, so the order of
			// blocks has no effect.
			if ((this._VersionColumn != null))
			{
				this._VersionColumn.AllowDBNull = true;
				// A null caption makes DataColumn.Caption return the column name, so this column
				// displays as Version.
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}

		/// <summary>
		/// Adds no columns. InitClass still calls it before AddBoundColumns, so any column added
		/// here would come before the bound ones in column order.
		/// </summary>
		public override void AddUnboundColumns()
		{
		}

		///<summary>
		///Add all columns to the table.
		///</summary>
		public override void AddBoundColumns()
		{
			// Creates each column with a name, a type, no expression and MappingType.Element, adds
			// it to Columns and keeps it in its field. The null expression means values are
			// stored, not computed. Element mapping writes each value as a child element in XML.
			// Ordinals follow adding order; when the collection starts empty, CompanyCode gets
			// ordinal 0 and VATRegister_VATRegisterType ordinal 48. Columns.Add throws
			// DuplicateNameException if a column of the same name is already present.
			this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CompanyCodeColumn);
			this._CompanyNameColumn = new DataColumn("CompanyName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CompanyNameColumn);
			this._CountryIdColumn = new DataColumn("CountryId", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CountryIdColumn);
			this._CustSupplCodeColumn = new DataColumn("CustSupplCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CustSupplCodeColumn);
			// CustSupplType is stored as int, which is why ConfigureColumns converts its enum
			// default with Convert.ToInt32.
			this._CustSupplTypeColumn = new DataColumn("CustSupplType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._CustSupplTypeColumn);
			// DocumentRegistrationDate is a DateTime column, as are MadeDate, UpdateDate and
			// DocumentDate below.
			this._DocumentRegistrationDateColumn = new DataColumn("DocumentRegistrationDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._DocumentRegistrationDateColumn);
			this._FiscalCodeColumn = new DataColumn("FiscalCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._FiscalCodeColumn);
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			// MadeUser holds an int, as does UpdateUser further down.
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._NameColumn = new DataColumn("Name", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._NameColumn);
			this._OfficeAddressColumn = new DataColumn("OfficeAddress", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._OfficeAddressColumn);
			this._OfficeCityColumn = new DataColumn("OfficeCity", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._OfficeCityColumn);
			this._OfficeCountryColumn = new DataColumn("OfficeCountry", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._OfficeCountryColumn);
			this._OfficePostalCodeColumn = new DataColumn("OfficePostalCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._OfficePostalCodeColumn);
			this._OfficeProvinceColumn = new DataColumn("OfficeProvince", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._OfficeProvinceColumn);
			this._OfficeStreetNumberColumn = new DataColumn("OfficeStreetNumber", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._OfficeStreetNumberColumn);
			this._PermEstabAddressColumn = new DataColumn("PermEstabAddress", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._PermEstabAddressColumn);
			this._PermEstabCityColumn = new DataColumn("PermEstabCity", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._PermEstabCityColumn);
			this._PermEstabCountryColumn = new DataColumn("PermEstabCountry", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._PermEstabCountryColumn);
			this._PermEstabPostalCodeColumn = new DataColumn("PermEstabPostalCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._PermEstabPostalCodeColumn);
			this._PermEstabProvinceColumn = new DataColumn("PermEstabProvince", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._PermEstabProvinceColumn);
			this._PermEstabStreetNumberColumn = new DataColumn("PermEstabStreetNumber", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._PermEstabStreetNumberColumn);
			// SupplyProgr is an int column and one of the two key columns named in InitKeys.
			this._SupplyProgrColumn = new DataColumn("SupplyProgr", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._SupplyProgrColumn);
			this._SurnameColumn = new DataColumn("Surname", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._SurnameColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			// VATYear is an int column with no default set in ConfigureColumns.
			this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._VATYearColumn);
			this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._SourceApplTypeColumn);
			this._FilePositionColumn = new DataColumn("FilePosition", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._FilePositionColumn);
			this._FileNameColumn = new DataColumn("FileName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._FileNameColumn);
			this._DocumentTypeColumn = new DataColumn("DocumentType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._DocumentTypeColumn);
			// SupplyRowProgr is an int column and the second key column.
			this._SupplyRowProgrColumn = new DataColumn("SupplyRowProgr", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._SupplyRowProgrColumn);
			this._VATFiscalCodeIdColumn = new DataColumn("VATFiscalCodeId", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._VATFiscalCodeIdColumn);
			this._VATRegisterIdColumn = new DataColumn("VATRegisterId", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._VATRegisterIdColumn);
			// DocumentNumber is a string column even though its default is "0", so comparisons on
			// it are textual.
			this._DocumentNumberColumn = new DataColumn("DocumentNumber", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._DocumentNumberColumn);
			this._ProtocolNumberColumn = new DataColumn("ProtocolNumber", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._ProtocolNumberColumn);
			this._FiscalRepCompanyNameColumn = new DataColumn("FiscalRepCompanyName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._FiscalRepCompanyNameColumn);
			this._FiscalRepCountryIdColumn = new DataColumn("FiscalRepCountryId", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._FiscalRepCountryIdColumn);
			this._FiscalRepNameColumn = new DataColumn("FiscalRepName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._FiscalRepNameColumn);
			this._FiscalRepSurnameColumn = new DataColumn("FiscalRepSurname", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._FiscalRepSurnameColumn);
			this._FiscalRepVATFiscalCodeIdColumn = new DataColumn("FiscalRepVATFiscalCodeId", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._FiscalRepVATFiscalCodeIdColumn);
			this._DocumentDateColumn = new DataColumn("DocumentDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._DocumentDateColumn);
			// Version is typed byte[], so ConfigureColumns sets no MaxLength on it.
			this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			// PhysicalPerson, VATDataExclusion and CrossBorderTransactionsInclusion are bool
			// columns; the other two prefixed columns are int and string.
			this._CustomerSupplier_PhysicalPersonColumn = new DataColumn("CustomerSupplier_PhysicalPerson", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_PhysicalPersonColumn);
			this._CustomerSupplier_SourceApplTypeColumn = new DataColumn("CustomerSupplier_SourceApplType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_SourceApplTypeColumn);
			this._CustomerSupplier_VATDataExclusionColumn = new DataColumn("CustomerSupplier_VATDataExclusion", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_VATDataExclusionColumn);
			this._CustomerSupplier_ForeignFiscalCodeColumn = new DataColumn("CustomerSupplier_ForeignFiscalCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_ForeignFiscalCodeColumn);
			this._CustomerSupplier_CrossBorderTransactionsInclusionColumn = new DataColumn("CustomerSupplier_CrossBorderTransactionsInclusion", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_CrossBorderTransactionsInclusionColumn);
			this._VATRegister_VATRegisterTypeColumn = new DataColumn("VATRegister_VATRegisterType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._VATRegister_VATRegisterTypeColumn);
		}

		/// <summary>
		/// XmlSerializer calls this method, named in the XmlSchemaProvider attribute on the class,
		/// to get the XML schema type for the table. It adds the data set schema to xs, then
		/// returns a complex type. The type's content is any number of elements from the XML Schema
		/// namespace followed by an element from the DataSet diffgram namespace, and it carries two
		/// fixed attributes.
		/// </summary>
		public static XmlSchemaComplexType GetVATInvoiceDataReceivedDataTableSchema(XmlSchemaSet xs)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			// A fresh VATInvoiceDataDataSet is built here to supply both the schema added to xs
			// and the Namespace used for the fixed attribute below.
			VATInvoiceDataDataSet ds = new VATInvoiceDataDataSet();
			// The data set schema from GetAlrilixSchemaSerializable is added to the caller's set
			// before the table type is built.
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			// MinOccurs 0 with MaxOccurs decimal.MaxValue allows from none to unbounded
			// occurrences; decimal.MaxValue is how XmlSchemaParticle represents unbounded.
			any1.MinOccurs = new decimal(0);
			any1.MaxOccurs = decimal.MaxValue;
			// Lax processing validates these elements only when a schema for them is known, and
			// otherwise accepts them as they are.
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			// MinOccurs 1 with the default MaxOccurs of 1 requires exactly one diffgram element
			// after the schema elements.
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			// The namespace attribute is fixed to the data set's namespace, so a value other than
			// ds.Namespace does not match this type.
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			// tableTypeName is fixed to the same string the constructors pass as the table name.
			attribute2.FixedValue = "VATInvoiceDataReceived";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}

		///<summary>
		///Creates a new strongly-typed VATInvoiceDataReceivedRow for our table.
		///</summary>
		public VATInvoiceDataReceivedRow NewVATInvoiceDataReceivedRow()
		{
			// NewRow creates a detached row through NewRowFromBuilder and fills each column with
			// its DefaultValue. DocumentNumber, for example, starts as "0" and DocumentType as the
			// int of TD01_Fattura. The row belongs to no Rows collection until
			// AddVATInvoiceDataReceivedRow adds it.
			return (VATInvoiceDataReceivedRow)this.NewRow();
		}

		///<summary>
		///Creates a strongly-typed DataRow for our table using the given DataRowBuilder.
		///</summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			// DataTable calls this for every row it creates in this table, including those from
			// NewRow. That is what lets the indexer and the event handlers cast rows to
			// VATInvoiceDataReceivedRow.
			return new VATInvoiceDataReceivedRow(builder);
		}

		///<summary>
		///Adds the given VATInvoiceDataReceivedRow to the given VATInvoiceDataReceivedDataTable.
		///</summary>
		public void AddVATInvoiceDataReceivedRow(VATInvoiceDataReceivedRow row)
		{
			// Rows.Add attaches the row and raises the row changing and changed notifications
			// handled below. It throws ArgumentException if the row already belongs to this table
			// or to another one.
			this.Rows.Add(row);
		}

		///<summary>
		///Removes the given VATInvoiceDataReceivedRow from the given VATInvoiceDataReceivedDataTable.
		///</summary>
		public void RemoveVATInvoiceDataReceivedRow(VATInvoiceDataReceivedRow row)
		{
			// Rows.Remove deletes the row and accepts that change at once, so the row leaves the
			// table without staying behind in the Deleted state. A row that is not in this table
			// makes the call throw.
			this.Rows.Remove(row);
		}

		///<summary>
		///Invoked when the RowChanging event is fired.
		///</summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e)
		{
			// Base handling runs first. The typed event is then raised only if it has subscribers,
			// with e.Row cast to the typed row and e.Action, such as Add or Change, passed on
			// unchanged.
			base.OnRowChanging(e);
			if ((this.VATInvoiceDataReceivedRowChanging != null))
			{
				this.VATInvoiceDataReceivedRowChanging(this, new VATInvoiceDataReceivedRowChangeEventArgs(((VATInvoiceDataReceivedRow)(e.Row)), e.Action));
			}
		}

		///<summary>
		///Invoked when the RowChanged event is fired.
		///</summary>
		protected override void OnRowChanged(DataRowChangeEventArgs e)
		{
			// Same relay as OnRowChanging, raised after the change has been applied to the row.
			base.OnRowChanged(e);
			if ((this.VATInvoiceDataReceivedRowChanged != null))
			{
				this.VATInvoiceDataReceivedRowChanged(this, new VATInvoiceDataReceivedRowChangeEventArgs(((VATInvoiceDataReceivedRow)(e.Row)), e.Action));
			}
		}

		///<summary>
		///Invoked when the RowDeleting event is fired.
		///</summary>
		protected override void OnRowDeleting(DataRowChangeEventArgs e)
		{
			// Raised before the row is marked deleted, with e.Action set to Delete; Rows.Remove
			// also passes through here.
			base.OnRowDeleting(e);
			if ((this.VATInvoiceDataReceivedRowDeleting != null))
			{
				this.VATInvoiceDataReceivedRowDeleting(this, new VATInvoiceDataReceivedRowChangeEventArgs(((VATInvoiceDataReceivedRow)(e.Row)), e.Action));
			}
		}

		///<summary>
		///Invoked when the RowDeleted event is fired.
		///</summary>
		protected override void OnRowDeleted(DataRowChangeEventArgs e)
		{
			// Raised after the row has been deleted, again after the base handler runs and only
			// when the typed event has subscribers.
			base.OnRowDeleted(e);
			if ((this.VATInvoiceDataReceivedRowDeleted != null))
			{
				this.VATInvoiceDataReceivedRowDeleted(this, new VATInvoiceDataReceivedRowChangeEventArgs(((VATInvoiceDataReceivedRow)(e.Row)), e.Action));
			}
		}

		///<summary>
		///Invoked when a column is changing.
		///</summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
		{
			// Relays the base column-changing notification to the typed event. The direct cast
			// expects the base to pass a VATInvoiceDataReceivedColumnChangeEventArgs, and any
			// other args type throws InvalidCastException. This happens only when a handler is
			// subscribed, since the cast runs inside the null check.
			base.FireColumnChanging(e);
			if ((this.VATInvoiceDataReceivedColumnChanging != null))
			{
				this.VATInvoiceDataReceivedColumnChanging(this, (VATInvoiceDataReceivedColumnChangeEventArgs)e);
			}
		}

		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
		{
			// Same relay for the changed notification: base handling first, then the typed event
			// with the same cast and the same condition that a handler is subscribed.
			base.FireColumnChanged(e);
			if ((this.VATInvoiceDataReceivedColumnChanged != null))
			{
				this.VATInvoiceDataReceivedColumnChanged(this, (VATInvoiceDataReceivedColumnChangeEventArgs)e);
			}
		}
	}
}
