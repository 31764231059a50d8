/*
 * Builds and serves a typed DataTable named "SPFileRowsSE" whose rows carry supply and row
 * progressives, document data, amounts, personal and legal-seat details, and a block of
 * CustomerSupplier_ fields. InitClass sets the table up in a fixed order: AddUnboundColumns
 * (empty), then AddBoundColumns, which creates each column and caches it in a field, then
 * ConfigureColumns, which sets captions, nullability, defaults and maximum lengths, and last
 * InitKeys, which sets the composite key. InitVars re-reads the same fields from the Columns
 * collection by name, and NullVars clears them. Typed row access, row creation and typed events
 * sit on top of the base DataTable, and a static method supplies the XML schema for XmlSerializer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;

using BelriVel.Framework.Business;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	#region DATATABLE
	/// <summary>
	/// The attribute names the static GetSPFileRowsSEDataTableSchema method that XmlSerializer
	/// calls to get this type's schema, so renaming that method without changing this string breaks
	/// XML serialization.
	/// </summary>
	[global::System.Serializable()]
	[XmlSchemaProvider("GetSPFileRowsSEDataTableSchema")]
	public class SPFileRowsSEDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable
	{

		/// <summary>
		/// Each field caches one DataColumn. Only AddBoundColumns and InitVars assign them, and
		/// NullVars clears them, so any of them can be null when the matching column is absent.
		/// </summary>
		private DataColumn _MadeDateColumn;
		private DataColumn _MadeUserColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _UpdateUserColumn;
		private DataColumn _SupplyProgrColumn;
		private DataColumn _SupplyRowProgrColumn;
		private DataColumn _SourceApplTypeColumn;
		private DataColumn _VATYearColumn;
		private DataColumn _CompanyCodeColumn;
		private DataColumn _AmountConfirmationColumn;
		private DataColumn _BirthCityColumn;
		private DataColumn _BirthDateColumn;
		private DataColumn _BirthProvinceColumn;
		private DataColumn _CompanyNameColumn;
		private DataColumn _CustSupplCodeColumn;
		private DataColumn _CustSupplTypeColumn;
		private DataColumn _DocumentDateColumn;
		private DataColumn _DocumentNumberColumn;
		private DataColumn _FamilyNameColumn;
		private DataColumn _FirstNameColumn;
		private DataColumn _LegalAddressColumn;
		private DataColumn _LegalCityColumn;
		private DataColumn _ReceiptColumn;
		private DataColumn _RecordingDateColumn;
		private DataColumn _TaxableAmountColumn;
		private DataColumn _VATAmountColumn;
		private DataColumn _ForeignStateCodeColumn;
		private DataColumn _LegalStateCodeColumn;
		private DataColumn _VATCodeColumn;
		private DataColumn _OrigCustSupplCodeColumn;
		private DataColumn _VersionColumn;
		private DataColumn _CustomerSupplier_AddressColumn;
		private DataColumn _CustomerSupplier_BirthCityColumn;
		private DataColumn _CustomerSupplier_BirthDateColumn;
		private DataColumn _CustomerSupplier_BirthISOCodeColumn;
		private DataColumn _CustomerSupplier_BirthProvinceColumn;
		private DataColumn _CustomerSupplier_C3SubjectTypeColumn;
		private DataColumn _CustomerSupplier_CityColumn;
		private DataColumn _CustomerSupplier_CompanyNameColumn;
		private DataColumn _CustomerSupplier_DeputyBirthCityColumn;
		private DataColumn _CustomerSupplier_DeputyBirthDateColumn;
		private DataColumn _CustomerSupplier_DeputyBirthProvinceColumn;
		private DataColumn _CustomerSupplier_DeputyFamilyNameColumn;
		private DataColumn _CustomerSupplier_DeputyFirstNameColumn;
		private DataColumn _CustomerSupplier_DeputyISOCodeColumn;
		private DataColumn _CustomerSupplier_FamilyNameColumn;
		private DataColumn _CustomerSupplier_FirstNameColumn;
		private DataColumn _CustomerSupplier_FiscalAddressColumn;
		private DataColumn _CustomerSupplier_FiscalAddressCityColumn;
		private DataColumn _CustomerSupplier_FiscalAddressISOCodeColumn;
		private DataColumn _CustomerSupplier_ISOCodeColumn;
		private DataColumn _CustomerSupplier_PhysicalPersonColumn;
		private DataColumn _CustomerSupplier_ResidenceISOCodeColumn;
		private DataColumn _CustomerSupplier_VATRegNoColumn;
		private DataColumn _CustomerSupplier_ForeignFiscalCodeColumn;
		private DataColumn _CustomerSupplier_FiscalCodeColumn;
		/// <summary>
		/// These typed events are raised by the override methods at the end of the class, always
		/// after the base handler has run.
		/// </summary>
		public event SPFileRowsSERowChangeEventHandler SPFileRowsSERowChanging;
		public event SPFileRowsSERowChangeEventHandler SPFileRowsSERowChanged;
		public event SPFileRowsSERowChangeEventHandler SPFileRowsSERowDeleting;
		public event SPFileRowsSERowChangeEventHandler SPFileRowsSERowDeleted;
		public event SPFileRowsSEColumnChangeEventHandler SPFileRowsSEColumnChanging;
		public event SPFileRowsSEColumnChangeEventHandler SPFileRowsSEColumnChanged;

		/// <summary>
		/// Passes the fixed table name to the base. The same name appears as the fixed
		/// tableTypeName attribute in GetSPFileRowsSEDataTableSchema, so the two must stay in step.
		/// </summary>
		public SPFileRowsSEDataTable() :
				base("SPFileRowsSE")
		{
		}

		/// <summary>
		/// Builds the instance from an existing DataTable through the base. The typed column fields
		/// are not filled here; only InitVars fills them, looking each column up by name.
		/// </summary>
		protected internal SPFileRowsSEDataTable(System.Data.DataTable table) :
				base(table)
		{
		}

		/// <summary>
		/// Deserialization constructor required by the Serializable attribute on the class.
		/// Rebuilding the content is left entirely to the base.
		/// </summary>
		protected internal SPFileRowsSEDataTable(SerializationInfo info, StreamingContext context) :
				base(info, context)
		{
		}

		/// <summary>
		/// Forwards the fixed table name and the caller's doInitClass flag to the base without
		/// change.
		/// </summary>
		public SPFileRowsSEDataTable(bool doInitClass) :
				base("SPFileRowsSE", doInitClass)
		{
		}

		/// <summary>
		/// Casts the base row, which holds as long as every row comes from NewRowFromBuilder. An
		/// index outside the Rows range throws from DataRowCollection, not here.
		/// </summary>
		public SPFileRowsSERow this[int rowNumber]
		{
			get
			{
				return ((SPFileRowsSERow)(this.Rows[rowNumber]));
			}
		}

		/// <summary>
		/// Casts the base CurrentEntityDataSet to SPFileCommunicationDataSet. It yields null when
		/// that value is null, and throws InvalidCastException when the owning data set is of
		/// another type.
		/// </summary>
		public SPFileCommunicationDataSet ActualDataSet
		{
			get
			{
				return (SPFileCommunicationDataSet)base.CurrentEntityDataSet;
			}
		}

		/// <summary>
		/// Like every column accessor below, this returns the cached field. The value is null until
		/// AddBoundColumns or InitVars has run, after NullVars, and when InitVars found no column
		/// with that name.
		/// </summary>
		public DataColumn MadeDateColumn
		{
			get
			{
				return this._MadeDateColumn;
			}
		}

		public DataColumn MadeUserColumn
		{
			get
			{
				return this._MadeUserColumn;
			}
		}

		public DataColumn UpdateDateColumn
		{
			get
			{
				return this._UpdateDateColumn;
			}
		}

		public DataColumn UpdateUserColumn
		{
			get
			{
				return this._UpdateUserColumn;
			}
		}

		/// <summary>
		/// This column and SupplyRowProgrColumn form the composite key set in InitKeys, in that
		/// order.
		/// </summary>
		public DataColumn SupplyProgrColumn
		{
			get
			{
				return this._SupplyProgrColumn;
			}
		}

		public DataColumn SupplyRowProgrColumn
		{
			get
			{
				return this._SupplyRowProgrColumn;
			}
		}

		public DataColumn SourceApplTypeColumn
		{
			get
			{
				return this._SourceApplTypeColumn;
			}
		}

		public DataColumn VATYearColumn
		{
			get
			{
				return this._VATYearColumn;
			}
		}

		public DataColumn CompanyCodeColumn
		{
			get
			{
				return this._CompanyCodeColumn;
			}
		}

		/// <summary>
		/// Typed bool. ConfigureColumns gives it a default built by parsing "False" with
		/// AlrilixBool, so new rows start with that value instead of DBNull.
		/// </summary>
		public DataColumn AmountConfirmationColumn
		{
			get
			{
				return this._AmountConfirmationColumn;
			}
		}

		public DataColumn BirthCityColumn
		{
			get
			{
				return this._BirthCityColumn;
			}
		}

		public DataColumn BirthDateColumn
		{
			get
			{
				return this._BirthDateColumn;
			}
		}

		public DataColumn BirthProvinceColumn
		{
			get
			{
				return this._BirthProvinceColumn;
			}
		}

		public DataColumn CompanyNameColumn
		{
			get
			{
				return this._CompanyNameColumn;
			}
		}

		public DataColumn CustSupplCodeColumn
		{
			get
			{
				return this._CustSupplCodeColumn;
			}
		}

		/// <summary>
		/// Typed int. Its default is the CustSupplType.Undefined enumeration value converted to
		/// int, so new rows start in the undefined state rather than DBNull.
		/// </summary>
		public DataColumn CustSupplTypeColumn
		{
			get
			{
				return this._CustSupplTypeColumn;
			}
		}

		public DataColumn DocumentDateColumn
		{
			get
			{
				return this._DocumentDateColumn;
			}
		}

		public DataColumn DocumentNumberColumn
		{
			get
			{
				return this._DocumentNumberColumn;
			}
		}

		public DataColumn FamilyNameColumn
		{
			get
			{
				return this._FamilyNameColumn;
			}
		}

		public DataColumn FirstNameColumn
		{
			get
			{
				return this._FirstNameColumn;
			}
		}

		public DataColumn LegalAddressColumn
		{
			get
			{
				return this._LegalAddressColumn;
			}
		}

		public DataColumn LegalCityColumn
		{
			get
			{
				return this._LegalCityColumn;
			}
		}

		public DataColumn ReceiptColumn
		{
			get
			{
				return this._ReceiptColumn;
			}
		}

		public DataColumn RecordingDateColumn
		{
			get
			{
				return this._RecordingDateColumn;
			}
		}

		/// <summary>
		/// Typed decimal. Like VATAmountColumn, it defaults to a parsed zero instead of DBNull.
		/// </summary>
		public DataColumn TaxableAmountColumn
		{
			get
			{
				return this._TaxableAmountColumn;
			}
		}

		public DataColumn VATAmountColumn
		{
			get
			{
				return this._VATAmountColumn;
			}
		}

		public DataColumn ForeignStateCodeColumn
		{
			get
			{
				return this._ForeignStateCodeColumn;
			}
		}

		public DataColumn LegalStateCodeColumn
		{
			get
			{
				return this._LegalStateCodeColumn;
			}
		}

		public DataColumn VATCodeColumn
		{
			get
			{
				return this._VATCodeColumn;
			}
		}

		public DataColumn OrigCustSupplCodeColumn
		{
			get
			{
				return this._OrigCustSupplCodeColumn;
			}
		}

		/// <summary>
		/// Typed byte[]. ConfigureColumns sets a null caption for it and configures it last.
		/// </summary>
		public DataColumn VersionColumn
		{
			get
			{
				return this._VersionColumn;
			}
		}

		/// <summary>
		/// This column and the other CustomerSupplier_ columns get only nullability and a caption
		/// in ConfigureColumns, with no DefaultValue or MaxLength.
		/// </summary>
		public DataColumn CustomerSupplier_AddressColumn
		{
			get
			{
				return this._CustomerSupplier_AddressColumn;
			}
		}

		public DataColumn CustomerSupplier_BirthCityColumn
		{
			get
			{
				return this._CustomerSupplier_BirthCityColumn;
			}
		}

		public DataColumn CustomerSupplier_BirthDateColumn
		{
			get
			{
				return this._CustomerSupplier_BirthDateColumn;
			}
		}

		public DataColumn CustomerSupplier_BirthISOCodeColumn
		{
			get
			{
				return this._CustomerSupplier_BirthISOCodeColumn;
			}
		}

		public DataColumn CustomerSupplier_BirthProvinceColumn
		{
			get
			{
				return this._CustomerSupplier_BirthProvinceColumn;
			}
		}

		public DataColumn CustomerSupplier_C3SubjectTypeColumn
		{
			get
			{
				return this._CustomerSupplier_C3SubjectTypeColumn;
			}
		}

		public DataColumn CustomerSupplier_CityColumn
		{
			get
			{
				return this._CustomerSupplier_CityColumn;
			}
		}

		public DataColumn CustomerSupplier_CompanyNameColumn
		{
			get
			{
				return this._CustomerSupplier_CompanyNameColumn;
			}
		}

		public DataColumn CustomerSupplier_DeputyBirthCityColumn
		{
			get
			{
				return this._CustomerSupplier_DeputyBirthCityColumn;
			}
		}

		public DataColumn CustomerSupplier_DeputyBirthDateColumn
		{
			get
			{
				return this._CustomerSupplier_DeputyBirthDateColumn;
			}
		}

		public DataColumn CustomerSupplier_DeputyBirthProvinceColumn
		{
			get
			{
				return this._CustomerSupplier_DeputyBirthProvinceColumn;
			}
		}

		public DataColumn CustomerSupplier_DeputyFamilyNameColumn
		{
			get
			{
				return this._CustomerSupplier_DeputyFamilyNameColumn;
			}
		}

		public DataColumn CustomerSupplier_DeputyFirstNameColumn
		{
			get
			{
				return this._CustomerSupplier_DeputyFirstNameColumn;
			}
		}

		public DataColumn CustomerSupplier_DeputyISOCodeColumn
		{
			get
			{
				return this._CustomerSupplier_DeputyISOCodeColumn;
			}
		}

		public DataColumn CustomerSupplier_FamilyNameColumn
		{
			get
			{
				return this._CustomerSupplier_FamilyNameColumn;
			}
		}

		public DataColumn CustomerSupplier_FirstNameColumn
		{
			get
			{
				return this._CustomerSupplier_FirstNameColumn;
			}
		}

		public DataColumn CustomerSupplier_FiscalAddressColumn
		{
			get
			{
				return this._CustomerSupplier_FiscalAddressColumn;
			}
		}

		public DataColumn CustomerSupplier_FiscalAddressCityColumn
		{
			get
			{
				return this._CustomerSupplier_FiscalAddressCityColumn;
			}
		}

		public DataColumn CustomerSupplier_FiscalAddressISOCodeColumn
		{
			get
			{
				return this._CustomerSupplier_FiscalAddressISOCodeColumn;
			}
		}

		public DataColumn CustomerSupplier_ISOCodeColumn
		{
			get
			{
				return this._CustomerSupplier_ISOCodeColumn;
			}
		}

		public DataColumn CustomerSupplier_PhysicalPersonColumn
		{
			get
			{
				return this._CustomerSupplier_PhysicalPersonColumn;
			}
		}

		public DataColumn CustomerSupplier_ResidenceISOCodeColumn
		{
			get
			{
				return this._CustomerSupplier_ResidenceISOCodeColumn;
			}
		}

		public DataColumn CustomerSupplier_VATRegNoColumn
		{
			get
			{
				return this._CustomerSupplier_VATRegNoColumn;
			}
		}

		public DataColumn CustomerSupplier_ForeignFiscalCodeColumn
		{
			get
			{
				return this._CustomerSupplier_ForeignFiscalCodeColumn;
			}
		}

		public DataColumn CustomerSupplier_FiscalCodeColumn
		{
			get
			{
				return this._CustomerSupplier_FiscalCodeColumn;
			}
		}

		/// <summary>
		/// Supplies a fresh instance of this typed table when the base DataTable needs one, for
		/// example when cloning. It goes through the parameterless constructor.
		/// </summary>
		protected override System.Data.DataTable CreateInstance()
		{
			return new SPFileRowsSEDataTable();
		}

		/// <summary>
		/// Tells the base that rows are SPFileRowsSERow. This matches NewRowFromBuilder, so typed
		/// row arrays and the casts in this class stay valid.
		/// </summary>
		protected override Type GetRowType()
		{
			return typeof(SPFileRowsSERow);
		}

		/// <summary>
		/// Inizializza le chiavi.
		/// </summary>
		public override void InitKeys()
		{
			// The base keys are set up first. The composite key follows, made of SupplyProgr then
			// SupplyRowProgr; the pair (5, 1) differs from (5, 2) and from (1, 5). InitClass calls
			// this after ConfigureColumns, so whatever the key setup changes on those two columns
			// is not undone by their AllowDBNull = true lines.
			base.InitKeys();
			this.SetPrimaryKeys(new string[] { "SupplyProgr", "SupplyRowProgr" });
		}

		public override void InitVars()
		{
			// Rebinds every field by column name. DataColumnCollection returns null for a name it
			// does not hold, so a missing column leaves its field null instead of throwing.
			// ConfigureColumns and the accessors tolerate that null. The names must match those
			// used in AddBoundColumns exactly.
			this._MadeDateColumn = base.Columns["MadeDate"];

			this._MadeUserColumn = base.Columns["MadeUser"];

			this._UpdateDateColumn = base.Columns["UpdateDate"];

			this._UpdateUserColumn = base.Columns["UpdateUser"];

			this._SupplyProgrColumn = base.Columns["SupplyProgr"];

			this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];

			this._SourceApplTypeColumn = base.Columns["SourceApplType"];

			this._VATYearColumn = base.Columns["VATYear"];

			this._CompanyCodeColumn = base.Columns["CompanyCode"];

			this._AmountConfirmationColumn = base.Columns["AmountConfirmation"];

			this._BirthCityColumn = base.Columns["BirthCity"];

			this._BirthDateColumn = base.Columns["BirthDate"];

			this._BirthProvinceColumn = base.Columns["BirthProvince"];

			this._CompanyNameColumn = base.Columns["CompanyName"];

			this._CustSupplCodeColumn = base.Columns["CustSupplCode"];

			this._CustSupplTypeColumn = base.Columns["CustSupplType"];

			this._DocumentDateColumn = base.Columns["DocumentDate"];

			this._DocumentNumberColumn = base.Columns["DocumentNumber"];

			this._FamilyNameColumn = base.Columns["FamilyName"];

			this._FirstNameColumn = base.Columns["FirstName"];

			this._LegalAddressColumn = base.Columns["LegalAddress"];

			this._LegalCityColumn = base.Columns["LegalCity"];

			this._ReceiptColumn = base.Columns["Receipt"];

			this._RecordingDateColumn = base.Columns["RecordingDate"];

			this._TaxableAmountColumn = base.Columns["TaxableAmount"];

			this._VATAmountColumn = base.Columns["VATAmount"];

			this._ForeignStateCodeColumn = base.Columns["ForeignStateCode"];

			this._LegalStateCodeColumn = base.Columns["LegalStateCode"];

			this._VATCodeColumn = base.Columns["VATCode"];

			this._OrigCustSupplCodeColumn = base.Columns["OrigCustSupplCode"];

			this._VersionColumn = base.Columns["Version"];

			this._CustomerSupplier_AddressColumn = base.Columns["CustomerSupplier_Address"];

			this._CustomerSupplier_BirthCityColumn = base.Columns["CustomerSupplier_BirthCity"];

			this._CustomerSupplier_BirthDateColumn = base.Columns["CustomerSupplier_BirthDate"];

			this._CustomerSupplier_BirthISOCodeColumn = base.Columns["CustomerSupplier_BirthISOCode"];

			this._CustomerSupplier_BirthProvinceColumn = base.Columns["CustomerSupplier_BirthProvince"];

			this._CustomerSupplier_C3SubjectTypeColumn = base.Columns["CustomerSupplier_C3SubjectType"];

			this._CustomerSupplier_CityColumn = base.Columns["CustomerSupplier_City"];

			this._CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];

			this._CustomerSupplier_DeputyBirthCityColumn = base.Columns["CustomerSupplier_DeputyBirthCity"];

			this._CustomerSupplier_DeputyBirthDateColumn = base.Columns["CustomerSupplier_DeputyBirthDate"];

			this._CustomerSupplier_DeputyBirthProvinceColumn = base.Columns["CustomerSupplier_DeputyBirthProvince"];

			this._CustomerSupplier_DeputyFamilyNameColumn = base.Columns["CustomerSupplier_DeputyFamilyName"];

			this._CustomerSupplier_DeputyFirstNameColumn = base.Columns["CustomerSupplier_DeputyFirstName"];

			this._CustomerSupplier_DeputyISOCodeColumn = base.Columns["CustomerSupplier_DeputyISOCode"];

			this._CustomerSupplier_FamilyNameColumn = base.Columns["CustomerSupplier_FamilyName"];

			this._CustomerSupplier_FirstNameColumn = base.Columns["CustomerSupplier_FirstName"];

			this._CustomerSupplier_FiscalAddressColumn = base.Columns["CustomerSupplier_FiscalAddress"];

			this._CustomerSupplier_FiscalAddressCityColumn = base.Columns["CustomerSupplier_FiscalAddressCity"];

			this._CustomerSupplier_FiscalAddressISOCodeColumn = base.Columns["CustomerSupplier_FiscalAddressISOCode"];

			this._CustomerSupplier_ISOCodeColumn = base.Columns["CustomerSupplier_ISOCode"];

			this._CustomerSupplier_PhysicalPersonColumn = base.Columns["CustomerSupplier_PhysicalPerson"];

			this._CustomerSupplier_ResidenceISOCodeColumn = base.Columns["CustomerSupplier_ResidenceISOCode"];

			this._CustomerSupplier_VATRegNoColumn = base.Columns["CustomerSupplier_VATRegNo"];

			this._CustomerSupplier_ForeignFiscalCodeColumn = base.Columns["CustomerSupplier_ForeignFiscalCode"];

			this._CustomerSupplier_FiscalCodeColumn = base.Columns["CustomerSupplier_FiscalCode"];
		}

		public override void NullVars()
		{
			// Drops every cached column reference. Afterwards all accessors return null and
			// ConfigureColumns skips every column until InitVars or AddBoundColumns runs again.
			// The columns themselves stay in the table.
			this._MadeDateColumn = null;

			this._MadeUserColumn = null;

			this._UpdateDateColumn = null;

			this._UpdateUserColumn = null;

			this._SupplyProgrColumn = null;

			this._SupplyRowProgrColumn = null;

			this._SourceApplTypeColumn = null;

			this._VATYearColumn = null;

			this._CompanyCodeColumn = null;

			this._AmountConfirmationColumn = null;

			this._BirthCityColumn = null;

			this._BirthDateColumn = null;

			this._BirthProvinceColumn = null;

			this._CompanyNameColumn = null;

			this._CustSupplCodeColumn = null;

			this._CustSupplTypeColumn = null;

			this._DocumentDateColumn = null;

			this._DocumentNumberColumn = null;

			this._FamilyNameColumn = null;

			this._FirstNameColumn = null;

			this._LegalAddressColumn = null;

			this._LegalCityColumn = null;

			this._ReceiptColumn = null;

			this._RecordingDateColumn = null;

			this._TaxableAmountColumn = null;

			this._VATAmountColumn = null;

			this._ForeignStateCodeColumn = null;

			this._LegalStateCodeColumn = null;

			this._VATCodeColumn = null;

			this._OrigCustSupplCodeColumn = null;

			this._VersionColumn = null;

			this._CustomerSupplier_AddressColumn = null;

			this._CustomerSupplier_BirthCityColumn = null;

			this._CustomerSupplier_BirthDateColumn = null;

			this._CustomerSupplier_BirthISOCodeColumn = null;

			this._CustomerSupplier_BirthProvinceColumn = null;

			this._CustomerSupplier_C3SubjectTypeColumn = null;

			this._CustomerSupplier_CityColumn = null;

			this._CustomerSupplier_CompanyNameColumn = null;

			this._CustomerSupplier_DeputyBirthCityColumn = null;

			this._CustomerSupplier_DeputyBirthDateColumn = null;

			this._CustomerSupplier_DeputyBirthProvinceColumn = null;

			this._CustomerSupplier_DeputyFamilyNameColumn = null;

			this._CustomerSupplier_DeputyFirstNameColumn = null;

			this._CustomerSupplier_DeputyISOCodeColumn = null;

			this._CustomerSupplier_FamilyNameColumn = null;

			this._CustomerSupplier_FirstNameColumn = null;

			this._CustomerSupplier_FiscalAddressColumn = null;

			this._CustomerSupplier_FiscalAddressCityColumn = null;

			this._CustomerSupplier_FiscalAddressISOCodeColumn = null;

			this._CustomerSupplier_ISOCodeColumn = null;

			this._CustomerSupplier_PhysicalPersonColumn = null;

			this._CustomerSupplier_ResidenceISOCodeColumn = null;

			this._CustomerSupplier_VATRegNoColumn = null;

			this._CustomerSupplier_ForeignFiscalCodeColumn = null;

			this._CustomerSupplier_FiscalCodeColumn = null;
		}

		public override void InitClass()
		{
			// The order matters. AddBoundColumns must fill the fields before ConfigureColumns can
			// set anything, because that method skips null fields. InitKeys comes last so the key
			// columns already exist.
			this.AddUnboundColumns();
			this.AddBoundColumns();

			this.ConfigureColumns();

			InitKeys();
		}

		/// <summary>
		/// Configura le colonne.
		/// </summary>
		public override void ConfigureColumns()
		{
			// Every block is guarded by a null check, so this method can run after InitVars has
			// found only some columns; a missing column is simply skipped.
			if ((this._MadeDateColumn != null))
			{
				this._MadeDateColumn.AllowDBNull = true;
				this._MadeDateColumn.Caption = @"Data di creazione";
				// On a DataColumn, a null DefaultValue is stored as DBNull, so new rows leave this
				// column empty. The same holds for every column below that gets DefaultValue =
				// null.
				this._MadeDateColumn.DefaultValue = null;
			}
			if ((this._MadeUserColumn != null))
			{
				this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption = @"Utente di creazione";
				this._MadeUserColumn.DefaultValue = null;
			}
			if ((this._UpdateDateColumn != null))
			{
				this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption = @"Data di modifica";
				this._UpdateDateColumn.DefaultValue = null;
			}
			if ((this._UpdateUserColumn != null))
			{
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = @"Utente di modifica";
				this._UpdateUserColumn.DefaultValue = null;
			}
			if ((this._SupplyProgrColumn != null))
			{
				// AllowDBNull is true here even though this is a key column; see InitKeys for why
				// the order of the two calls matters.
				this._SupplyProgrColumn.AllowDBNull = true;
				this._SupplyProgrColumn.Caption = @"Progressivo fornitura";
				this._SupplyProgrColumn.DefaultValue = null;
			}
			if ((this._SupplyRowProgrColumn != null))
			{
				this._SupplyRowProgrColumn.AllowDBNull = true;
				this._SupplyRowProgrColumn.Caption = @"Progressivo riga";
				this._SupplyRowProgrColumn.DefaultValue = null;
			}
			if ((this._SourceApplTypeColumn != null))
			{
				this._SourceApplTypeColumn.AllowDBNull = true;
				// Unlike its neighbours, this column gets no DefaultValue assignment, so it keeps
				// the DataColumn default, which is DBNull.
				this._SourceApplTypeColumn.Caption = @"Applicazione di provenienza";
			}
			if ((this._VATYearColumn != null))
			{
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = @"Anno";
				this._VATYearColumn.DefaultValue = null;
			}
			if ((this._CompanyCodeColumn != null))
			{
				this._CompanyCodeColumn.AllowDBNull = true;
				this._CompanyCodeColumn.Caption = @"Codice azienda";
				this._CompanyCodeColumn.DefaultValue = null;
				// With MaxLength set on a string column, DataTable rejects any longer value with
				// an exception. An 11-character code fails here, while a 10-character one is
				// accepted. The same applies to every MaxLength set below.
				this._CompanyCodeColumn.MaxLength = 10;
			}
			if ((this._AmountConfirmationColumn != null))
			{
				this._AmountConfirmationColumn.AllowDBNull = true;
				this._AmountConfirmationColumn.Caption = @"Conferma importo";
				// The default comes from parsing the string "False" with the framework's
				// AlrilixBool type, while the column itself is typed bool.
				this._AmountConfirmationColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			}
			if ((this._BirthCityColumn != null))
			{
				this._BirthCityColumn.AllowDBNull = true;
				this._BirthCityColumn.Caption = @"Comune o stato estero di nascita";
				this._BirthCityColumn.DefaultValue = null;
				this._BirthCityColumn.MaxLength = 75;
			}
			if ((this._BirthDateColumn != null))
			{
				this._BirthDateColumn.AllowDBNull = true;
				this._BirthDateColumn.Caption = @"Data di nascita";
				this._BirthDateColumn.DefaultValue = null;
			}
			if ((this._BirthProvinceColumn != null))
			{
				this._BirthProvinceColumn.AllowDBNull = true;
				this._BirthProvinceColumn.Caption = @"Provincia di nascita";
				this._BirthProvinceColumn.DefaultValue = null;
				// The limit is 3 characters, the same as ForeignStateCode and LegalStateCode
				// below.
				this._BirthProvinceColumn.MaxLength = 3;
			}
			if ((this._CompanyNameColumn != null))
			{
				this._CompanyNameColumn.AllowDBNull = true;
				this._CompanyNameColumn.Caption = @"Denominazione";
				this._CompanyNameColumn.DefaultValue = null;
				this._CompanyNameColumn.MaxLength = 80;
			}
			if ((this._CustSupplCodeColumn != null))
			{
				this._CustSupplCodeColumn.AllowDBNull = true;
				this._CustSupplCodeColumn.Caption = @"Codice fornitore";
				this._CustSupplCodeColumn.DefaultValue = null;
				// The limit is 13, the same as OrigCustSupplCode below, so a code copied between
				// the two columns always fits.
				this._CustSupplCodeColumn.MaxLength = 13;
			}
			if ((this._CustSupplTypeColumn != null))
			{
				this._CustSupplTypeColumn.AllowDBNull = true;
				this._CustSupplTypeColumn.Caption = @"Tipo fornitore";
				// The enumeration value is converted to int to match the column's int type.
				this._CustSupplTypeColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Undefined);
			}
			if ((this._DocumentDateColumn != null))
			{
				this._DocumentDateColumn.AllowDBNull = true;
				this._DocumentDateColumn.Caption = @"Data documento/fattura";
				this._DocumentDateColumn.DefaultValue = null;
			}
			if ((this._DocumentNumberColumn != null))
			{
				this._DocumentNumberColumn.AllowDBNull = true;
				this._DocumentNumberColumn.Caption = @"Numero fattura";
				this._DocumentNumberColumn.DefaultValue = null;
				this._DocumentNumberColumn.MaxLength = 20;
			}
			if ((this._FamilyNameColumn != null))
			{
				this._FamilyNameColumn.AllowDBNull = true;
				this._FamilyNameColumn.Caption = @"Cognome";
				this._FamilyNameColumn.DefaultValue = null;
				this._FamilyNameColumn.MaxLength = 30;
			}
			if ((this._FirstNameColumn != null))
			{
				this._FirstNameColumn.AllowDBNull = true;
				this._FirstNameColumn.Caption = @"Nome";
				this._FirstNameColumn.DefaultValue = null;
				this._FirstNameColumn.MaxLength = 30;
			}
			if ((this._LegalAddressColumn != null))
			{
				this._LegalAddressColumn.AllowDBNull = true;
				this._LegalAddressColumn.Caption = @"Indirizzo estero della sede legale";
				this._LegalAddressColumn.DefaultValue = null;
				// This is the longest string limit in the table, at 150 characters.
				this._LegalAddressColumn.MaxLength = 150;
			}
			if ((this._LegalCityColumn != null))
			{
				this._LegalCityColumn.AllowDBNull = true;
				this._LegalCityColumn.Caption = @"Città estera della sede legale";
				this._LegalCityColumn.DefaultValue = null;
				this._LegalCityColumn.MaxLength = 75;
			}
			if ((this._ReceiptColumn != null))
			{
				this._ReceiptColumn.AllowDBNull = true;
				this._ReceiptColumn.Caption = @"Scontrino";
				this._ReceiptColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			}
			if ((this._RecordingDateColumn != null))
			{
				this._RecordingDateColumn.AllowDBNull = true;
				this._RecordingDateColumn.Caption = @"Data registrazione fattura";
				this._RecordingDateColumn.DefaultValue = null;
			}
			if ((this._TaxableAmountColumn != null))
			{
				this._TaxableAmountColumn.AllowDBNull = true;
				this._TaxableAmountColumn.Caption = @"Imponibile/Importo";
				// The string uses a comma as the decimal separator and stands for zero with eight
				// decimal places. VATAmount uses the same default.
				this._TaxableAmountColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
			}
			if ((this._VATAmountColumn != null))
			{
				this._VATAmountColumn.AllowDBNull = true;
				this._VATAmountColumn.Caption = @"Imposta";
				this._VATAmountColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
			}
			if ((this._ForeignStateCodeColumn != null))
			{
				this._ForeignStateCodeColumn.AllowDBNull = true;
				this._ForeignStateCodeColumn.Caption = @"Cod. stato estero del domicilio";
				this._ForeignStateCodeColumn.DefaultValue = null;
				this._ForeignStateCodeColumn.MaxLength = 3;
			}
			if ((this._LegalStateCodeColumn != null))
			{
				this._LegalStateCodeColumn.AllowDBNull = true;
				this._LegalStateCodeColumn.Caption = @"Cod. stato estero della sede legale";
				this._LegalStateCodeColumn.DefaultValue = null;
				this._LegalStateCodeColumn.MaxLength = 3;
			}
			if ((this._VATCodeColumn != null))
			{
				this._VATCodeColumn.AllowDBNull = true;
				this._VATCodeColumn.Caption = @"Codice identificativo IVA";
				this._VATCodeColumn.DefaultValue = null;
				this._VATCodeColumn.MaxLength = 30;
			}
			if ((this._OrigCustSupplCodeColumn != null))
			{
				this._OrigCustSupplCodeColumn.AllowDBNull = true;
				this._OrigCustSupplCodeColumn.Caption = @"Codice cli/for originario";
				this._OrigCustSupplCodeColumn.DefaultValue = null;
				this._OrigCustSupplCodeColumn.MaxLength = 13;
			}
			// From here on, the CustomerSupplier_ columns set only AllowDBNull and Caption. Their
			// defaults stay DBNull and their length is not limited by the table.
			if ((this._CustomerSupplier_AddressColumn != null))
			{
				this._CustomerSupplier_AddressColumn.AllowDBNull = true;
				this._CustomerSupplier_AddressColumn.Caption = @"Indirizzo residenza";
			}
			if ((this._CustomerSupplier_BirthCityColumn != null))
			{
				this._CustomerSupplier_BirthCityColumn.AllowDBNull = true;
				this._CustomerSupplier_BirthCityColumn.Caption = @"Località di nascita";
			}
			if ((this._CustomerSupplier_BirthDateColumn != null))
			{
				this._CustomerSupplier_BirthDateColumn.AllowDBNull = true;
				this._CustomerSupplier_BirthDateColumn.Caption = @"Data";
			}
			if ((this._CustomerSupplier_BirthISOCodeColumn != null))
			{
				this._CustomerSupplier_BirthISOCodeColumn.AllowDBNull = true;
				this._CustomerSupplier_BirthISOCodeColumn.Caption = @"Cod. ISO nazione";
			}
			if ((this._CustomerSupplier_BirthProvinceColumn != null))
			{
				this._CustomerSupplier_BirthProvinceColumn.AllowDBNull = true;
				this._CustomerSupplier_BirthProvinceColumn.Caption = @"Provincia di nascita";
			}
			if ((this._CustomerSupplier_C3SubjectTypeColumn != null))
			{
				this._CustomerSupplier_C3SubjectTypeColumn.AllowDBNull = true;
				// The column is typed int. The caption is the only configuration it gets.
				this._CustomerSupplier_C3SubjectTypeColumn.Caption = @"Com. 3000 euro";
			}
			if ((this._CustomerSupplier_CityColumn != null))
			{
				this._CustomerSupplier_CityColumn.AllowDBNull = true;
				this._CustomerSupplier_CityColumn.Caption = @"Località di residenza";
			}
			if ((this._CustomerSupplier_CompanyNameColumn != null))
			{
				this._CustomerSupplier_CompanyNameColumn.AllowDBNull = true;
				this._CustomerSupplier_CompanyNameColumn.Caption = @"Ragione sociale";
			}
			if ((this._CustomerSupplier_DeputyBirthCityColumn != null))
			{
				this._CustomerSupplier_DeputyBirthCityColumn.AllowDBNull = true;
				this._CustomerSupplier_DeputyBirthCityColumn.Caption = @"Località di nascita";
			}
			if ((this._CustomerSupplier_DeputyBirthDateColumn != null))
			{
				this._CustomerSupplier_DeputyBirthDateColumn.AllowDBNull = true;
				this._CustomerSupplier_DeputyBirthDateColumn.Caption = @"Data di nascita";
			}
			if ((this._CustomerSupplier_DeputyBirthProvinceColumn != null))
			{
				this._CustomerSupplier_DeputyBirthProvinceColumn.AllowDBNull = true;
				this._CustomerSupplier_DeputyBirthProvinceColumn.Caption = @"Provincia di nascita";
			}
			if ((this._CustomerSupplier_DeputyFamilyNameColumn != null))
			{
				this._CustomerSupplier_DeputyFamilyNameColumn.AllowDBNull = true;
				this._CustomerSupplier_DeputyFamilyNameColumn.Caption = @"Cognome";
			}
			if ((this._CustomerSupplier_DeputyFirstNameColumn != null))
			{
				this._CustomerSupplier_DeputyFirstNameColumn.AllowDBNull = true;
				this._CustomerSupplier_DeputyFirstNameColumn.Caption = @"Nome";
			}
			if ((this._CustomerSupplier_DeputyISOCodeColumn != null))
			{
				this._CustomerSupplier_DeputyISOCodeColumn.AllowDBNull = true;
				this._CustomerSupplier_DeputyISOCodeColumn.Caption = @"Cod. ISO stato estero";
			}
			if ((this._CustomerSupplier_FamilyNameColumn != null))
			{
				this._CustomerSupplier_FamilyNameColumn.AllowDBNull = true;
				this._CustomerSupplier_FamilyNameColumn.Caption = @"Cognome";
			}
			if ((this._CustomerSupplier_FirstNameColumn != null))
			{
				this._CustomerSupplier_FirstNameColumn.AllowDBNull = true;
				this._CustomerSupplier_FirstNameColumn.Caption = @"Nome";
			}
			if ((this._CustomerSupplier_FiscalAddressColumn != null))
			{
				this._CustomerSupplier_FiscalAddressColumn.AllowDBNull = true;
				this._CustomerSupplier_FiscalAddressColumn.Caption = @"Indirizzo domicilio fiscale";
			}
			if ((this._CustomerSupplier_FiscalAddressCityColumn != null))
			{
				this._CustomerSupplier_FiscalAddressCityColumn.AllowDBNull = true;
				this._CustomerSupplier_FiscalAddressCityColumn.Caption = @"Località domicilio fiscale";
			}
			if ((this._CustomerSupplier_FiscalAddressISOCodeColumn != null))
			{
				this._CustomerSupplier_FiscalAddressISOCodeColumn.AllowDBNull = true;
				this._CustomerSupplier_FiscalAddressISOCodeColumn.Caption = @"Codice ISO";
			}
			if ((this._CustomerSupplier_ISOCodeColumn != null))
			{
				this._CustomerSupplier_ISOCodeColumn.AllowDBNull = true;
				this._CustomerSupplier_ISOCodeColumn.Caption = @"Cod. ISO nazione";
			}
			if ((this._CustomerSupplier_PhysicalPersonColumn != null))
			{
				this._CustomerSupplier_PhysicalPersonColumn.AllowDBNull = true;
				// The column is typed bool, but unlike Receipt and AmountConfirmation it has no
				// False default, so new rows hold DBNull.
				this._CustomerSupplier_PhysicalPersonColumn.Caption = @"Persona fisica";
			}
			if ((this._CustomerSupplier_ResidenceISOCodeColumn != null))
			{
				this._CustomerSupplier_ResidenceISOCodeColumn.AllowDBNull = true;
				this._CustomerSupplier_ResidenceISOCodeColumn.Caption = @"Codice ISO";
			}
			if ((this._CustomerSupplier_VATRegNoColumn != null))
			{
				this._CustomerSupplier_VATRegNoColumn.AllowDBNull = true;
				this._CustomerSupplier_VATRegNoColumn.Caption = @"Partita IVA";
			}
			if ((this._CustomerSupplier_ForeignFiscalCodeColumn != null))
			{
				this._CustomerSupplier_ForeignFiscalCodeColumn.AllowDBNull = true;
				this._CustomerSupplier_ForeignFiscalCodeColumn.Caption = @"Codice fiscale estero";
			}
			if ((this._CustomerSupplier_FiscalCodeColumn != null))
			{
				this._CustomerSupplier_FiscalCodeColumn.AllowDBNull = true;
				this._CustomerSupplier_FiscalCodeColumn.Caption = @"Codice fiscale";
			}
			// Version is configured last, although AddBoundColumns adds it before the
			// CustomerSupplier_ columns. The order of these blocks does not matter, because each
			// block touches only its own column.
			if ((this._VersionColumn != null))
			{
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}

		/// <summary>
		/// Aggiunge le colonne unbound alla tabella.
		/// </summary>
		public override void AddUnboundColumns()
		{
		}

		/// <summary>
		/// Aggiunge le colonne sul database alla tabella.
		/// </summary>
		public override void AddBoundColumns()
		{
			// Each column gets its CLR type, no expression (null) and MappingType.Element, so it
			// is written as a child element in XML. The field is assigned before Columns.Add, and
			// the Add order fixes each column's ordinal.
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._SupplyProgrColumn = new DataColumn("SupplyProgr", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SupplyProgrColumn);
			this._SupplyRowProgrColumn = new DataColumn("SupplyRowProgr", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SupplyRowProgrColumn);
			this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SourceApplTypeColumn);
			this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATYearColumn);
			// String columns get their length limits later, in ConfigureColumns, not here.
			this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CompanyCodeColumn);
			this._AmountConfirmationColumn = new DataColumn("AmountConfirmation", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this._AmountConfirmationColumn);
			this._BirthCityColumn = new DataColumn("BirthCity", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._BirthCityColumn);
			this._BirthDateColumn = new DataColumn("BirthDate", typeof(DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._BirthDateColumn);
			this._BirthProvinceColumn = new DataColumn("BirthProvince", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._BirthProvinceColumn);
			this._CompanyNameColumn = new DataColumn("CompanyName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CompanyNameColumn);
			this._CustSupplCodeColumn = new DataColumn("CustSupplCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustSupplCodeColumn);
			this._CustSupplTypeColumn = new DataColumn("CustSupplType", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustSupplTypeColumn);
			this._DocumentDateColumn = new DataColumn("DocumentDate", typeof(DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._DocumentDateColumn);
			this._DocumentNumberColumn = new DataColumn("DocumentNumber", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._DocumentNumberColumn);
			this._FamilyNameColumn = new DataColumn("FamilyName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._FamilyNameColumn);
			this._FirstNameColumn = new DataColumn("FirstName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._FirstNameColumn);
			this._LegalAddressColumn = new DataColumn("LegalAddress", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._LegalAddressColumn);
			this._LegalCityColumn = new DataColumn("LegalCity", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._LegalCityColumn);
			this._ReceiptColumn = new DataColumn("Receipt", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this._ReceiptColumn);
			this._RecordingDateColumn = new DataColumn("RecordingDate", typeof(DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._RecordingDateColumn);
			this._TaxableAmountColumn = new DataColumn("TaxableAmount", typeof(decimal), null, System.Data.MappingType.Element);
			base.Columns.Add(this._TaxableAmountColumn);
			this._VATAmountColumn = new DataColumn("VATAmount", typeof(decimal), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATAmountColumn);
			this._ForeignStateCodeColumn = new DataColumn("ForeignStateCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._ForeignStateCodeColumn);
			this._LegalStateCodeColumn = new DataColumn("LegalStateCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._LegalStateCodeColumn);
			this._VATCodeColumn = new DataColumn("VATCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATCodeColumn);
			this._OrigCustSupplCodeColumn = new DataColumn("OrigCustSupplCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._OrigCustSupplCodeColumn);
			// The only byte array column in the table.
			this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			this._CustomerSupplier_AddressColumn = new DataColumn("CustomerSupplier_Address", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_AddressColumn);
			this._CustomerSupplier_BirthCityColumn = new DataColumn("CustomerSupplier_BirthCity", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_BirthCityColumn);
			this._CustomerSupplier_BirthDateColumn = new DataColumn("CustomerSupplier_BirthDate", typeof(DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_BirthDateColumn);
			this._CustomerSupplier_BirthISOCodeColumn = new DataColumn("CustomerSupplier_BirthISOCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_BirthISOCodeColumn);
			this._CustomerSupplier_BirthProvinceColumn = new DataColumn("CustomerSupplier_BirthProvince", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_BirthProvinceColumn);
			// This one CustomerSupplier_ column is typed int; the rest of the block is string,
			// DateTime or bool.
			this._CustomerSupplier_C3SubjectTypeColumn = new DataColumn("CustomerSupplier_C3SubjectType", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_C3SubjectTypeColumn);
			this._CustomerSupplier_CityColumn = new DataColumn("CustomerSupplier_City", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_CityColumn);
			this._CustomerSupplier_CompanyNameColumn = new DataColumn("CustomerSupplier_CompanyName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_CompanyNameColumn);
			this._CustomerSupplier_DeputyBirthCityColumn = new DataColumn("CustomerSupplier_DeputyBirthCity", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_DeputyBirthCityColumn);
			this._CustomerSupplier_DeputyBirthDateColumn = new DataColumn("CustomerSupplier_DeputyBirthDate", typeof(DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_DeputyBirthDateColumn);
			this._CustomerSupplier_DeputyBirthProvinceColumn = new DataColumn("CustomerSupplier_DeputyBirthProvince", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_DeputyBirthProvinceColumn);
			this._CustomerSupplier_DeputyFamilyNameColumn = new DataColumn("CustomerSupplier_DeputyFamilyName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_DeputyFamilyNameColumn);
			this._CustomerSupplier_DeputyFirstNameColumn = new DataColumn("CustomerSupplier_DeputyFirstName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_DeputyFirstNameColumn);
			this._CustomerSupplier_DeputyISOCodeColumn = new DataColumn("CustomerSupplier_DeputyISOCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_DeputyISOCodeColumn);
			this._CustomerSupplier_FamilyNameColumn = new DataColumn("CustomerSupplier_FamilyName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_FamilyNameColumn);
			this._CustomerSupplier_FirstNameColumn = new DataColumn("CustomerSupplier_FirstName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_FirstNameColumn);
			this._CustomerSupplier_FiscalAddressColumn = new DataColumn("CustomerSupplier_FiscalAddress", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_FiscalAddressColumn);
			this._CustomerSupplier_FiscalAddressCityColumn = new DataColumn("CustomerSupplier_FiscalAddressCity", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_FiscalAddressCityColumn);
			this._CustomerSupplier_FiscalAddressISOCodeColumn = new DataColumn("CustomerSupplier_FiscalAddressISOCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_FiscalAddressISOCodeColumn);
			this._CustomerSupplier_ISOCodeColumn = new DataColumn("CustomerSupplier_ISOCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_ISOCodeColumn);
			this._CustomerSupplier_PhysicalPersonColumn = new DataColumn("CustomerSupplier_PhysicalPerson", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_PhysicalPersonColumn);
			this._CustomerSupplier_ResidenceISOCodeColumn = new DataColumn("CustomerSupplier_ResidenceISOCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_ResidenceISOCodeColumn);
			this._CustomerSupplier_VATRegNoColumn = new DataColumn("CustomerSupplier_VATRegNo", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_VATRegNoColumn);
			this._CustomerSupplier_ForeignFiscalCodeColumn = new DataColumn("CustomerSupplier_ForeignFiscalCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_ForeignFiscalCodeColumn);
			this._CustomerSupplier_FiscalCodeColumn = new DataColumn("CustomerSupplier_FiscalCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_FiscalCodeColumn);
		}

		/// <summary>
		/// The method builds the schema type that XmlSerializer uses for this table. It first adds
		/// the full schema of a newly created SPFileCommunicationDataSet to the caller's set. The
		/// content is a sequence: any number of elements from the XML Schema namespace, then at
		/// least one diffgram element, both processed laxly. Two fixed attributes tie the element
		/// to the data set's namespace and to the table type name.
		/// </summary>
		public static XmlSchemaComplexType GetSPFileRowsSEDataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A new data set is built on every call, only to read its serializable schema and its
            // Namespace.
            SPFileCommunicationDataSet ds = new SPFileCommunicationDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
			
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            // MinOccurs 0 with MaxOccurs decimal.MaxValue means the schema part may appear zero or
            // more times, with no upper limit.
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
			
			XmlSchemaAny any = new XmlSchemaAny();
			any.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			// MinOccurs 1 with the default MaxOccurs of 1 makes exactly one diffgram element
			// required.
			any.MinOccurs = new decimal(1);
			any.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any);
			
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			// The fixed value is taken from the data set, so it follows that data set's Namespace.
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			// This must equal the table name passed to the base in the constructors.
			attribute2.FixedValue = "SPFileRowsSE";
			type.Attributes.Add(attribute2);
			
			type.Particle = sequence;
			return type;
		}

		/// <summary>
		/// NewRow goes through NewRowFromBuilder, so the cast holds. The row takes the column
		/// defaults set in ConfigureColumns, but it is not part of Rows until AddSPFileRowsSERow or
		/// Rows.Add is called.
		/// </summary>
		public SPFileRowsSERow NewSPFileRowsSERow()
		{
			return ((SPFileRowsSERow)(this.NewRow()));
		}

		/// <summary>
		/// This override makes the base NewRow, and the loading paths that go through it, produce
		/// SPFileRowsSERow instead of a plain DataRow.
		/// </summary>
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
		{
			return new SPFileRowsSERow(builder);
		}

		/// <summary>
		/// Rows.Add throws if the row already belongs to a table. It also throws when a primary key
		/// is in force and another row holds the same SupplyProgr and SupplyRowProgr pair.
		/// </summary>
		public void AddSPFileRowsSERow(SPFileRowsSERow row)
		{
			this.Rows.Add(row);
		}

		/// <summary>
		/// DataRowCollection.Remove takes the row out of the table completely, so no pending
		/// deletion stays behind for later change tracking. Marking a row deleted while keeping it
		/// would need row.Delete instead.
		/// </summary>
		public void RemoveSPFileRowsSERow(SPFileRowsSERow row)
		{
			this.Rows.Remove(row);
		}

		/// <summary>
		/// The base handler runs first, then the typed event. The event is raised only when at
		/// least one handler is attached. e.Row is cast to the typed row, and the change action
		/// passes through unchanged.
		/// </summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e)
		{
			base.OnRowChanging(e);
			if ((this.SPFileRowsSERowChanging != null))
			{
				this.SPFileRowsSERowChanging(this, new SPFileRowsSERowChangeEventArgs(((SPFileRowsSERow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Same pattern as OnRowChanging, applied after the change has been made.
		/// </summary>
		protected override void OnRowChanged(DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);
			if ((this.SPFileRowsSERowChanged != null))
			{
				this.SPFileRowsSERowChanged(this, new SPFileRowsSERowChangeEventArgs(((SPFileRowsSERow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Same pattern for a row about to be deleted. The typed handlers receive it before
		/// OnRowDeleted.
		/// </summary>
		protected override void OnRowDeleting(DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);
			if ((this.SPFileRowsSERowDeleting != null))
			{
				this.SPFileRowsSERowDeleting(this, new SPFileRowsSERowChangeEventArgs(((SPFileRowsSERow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Same pattern after deletion, with the same typed row object passed on.
		/// </summary>
		protected override void OnRowDeleted(DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);
			if ((this.SPFileRowsSERowDeleted != null))
			{
				this.SPFileRowsSERowDeleted(this, new SPFileRowsSERowChangeEventArgs(((SPFileRowsSERow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// The base runs first. The typed event then receives the same args object cast to
		/// SPFileRowsSEColumnChangeEventArgs, so the args passed in must actually be of that
		/// derived type whenever a handler is attached.
		/// </summary>
		protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanging(e);
			if ((this.SPFileRowsSEColumnChanging != null))
			{
				this.SPFileRowsSEColumnChanging(this, ((SPFileRowsSEColumnChangeEventArgs)(e)));
			}
		}

		/// <summary>
		/// Mirrors FireColumnChanging for the changed notification, with the same cast requirement
		/// on the args.
		/// </summary>
		protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanged(e);
			if ((this.SPFileRowsSEColumnChanged != null))
			{
				this.SPFileRowsSEColumnChanged(this, ((SPFileRowsSEColumnChangeEventArgs)(e)));
			}
		}
	}
	#endregion DATATABLE
}
