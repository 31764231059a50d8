/*
 * Holds a typed table of rows keyed by a supply progressive and a row progressive. Each row
 * carries identity, address and amount columns for a customer side and a supplier side, plus audit
 * columns and a binary Version. InitClass builds the schema in a fixed order: AddBoundColumns
 * creates each column and caches it in a private field, ConfigureColumns sets nullability,
 * captions, lengths and defaults through those fields, and InitKeys names the two progressive
 * columns as the key. InitVars refills the cached fields by column name from an existing Columns
 * collection and NullVars clears them, so the typed column properties reflect whichever of these
 * ran last. Rows built by the table come from NewRowFromBuilder as SPFileRowsBL1Row instances, and
 * the overridden change hooks raise typed events after the base handlers.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;
using System.Runtime.Serialization;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.DL {
/* 
	///<summary>
	/// Represents the strongly named DataTable class.
	///</summary>
*/

	[Serializable()]
	[XmlSchemaProvider("GetSPFileRowsBL1DataTableSchema")]
	public class SPFileRowsBL1DataTable: BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
		

		/// <summary>
		/// Cached references to this table's columns. AddBoundColumns sets them as it creates the
		/// columns, InitVars sets them again by name lookup, and NullVars clears them. Every use in
		/// ConfigureColumns is guarded by a null check, so a field left null simply skips its
		/// configuration.
		/// </summary>
		private DataColumn _SupplyProgrColumn;
		/// <summary>
		/// Second half of the key pair that InitKeys declares; SupplyProgr alone does not identify
		/// a row.
		/// </summary>
		private DataColumn _SupplyRowProgrColumn;
		private DataColumn _BirthCityColumn;
		private DataColumn _BirthDateColumn;
		private DataColumn _BirthProvinceColumn;
		private DataColumn _CompanyNameColumn;
		private DataColumn _FamilyNameColumn;
		private DataColumn _FirstNameColumn;
		private DataColumn _ForeignStateCodeColumn;
		private DataColumn _LegalAddressColumn;
		private DataColumn _LegalCityColumn;
		private DataColumn _LegalStateCodeColumn;
		private DataColumn _MadeDateColumn;
		private DataColumn _MadeUserColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _UpdateUserColumn;
		private DataColumn _VATCodeColumn;
		/// <summary>
		/// The pairs ending in C and S hold the same kind of value twice: C for the customer side
		/// and S for the supplier side. ConfigureColumns gives them matching captions and defaults,
		/// for example a customer or supplier default type.
		/// </summary>
		private DataColumn _CompanyCodeCColumn;
		private DataColumn _CompanyCodeSColumn;
		private DataColumn _CustSupplCodeCColumn;
		private DataColumn _CustSupplCodeSColumn;
		private DataColumn _CustSupplTypeCColumn;
		private DataColumn _CustSupplTypeSColumn;
		private DataColumn _SourceApplTypeCColumn;
		private DataColumn _SourceApplTypeSColumn;
		private DataColumn _VATYearCColumn;
		private DataColumn _VATYearSColumn;
		/// <summary>
		/// Amount columns come in a CR and a DB pair. ConfigureColumns captions CR as the active
		/// side and DB as the passive side, and gives all four the same decimal default.
		/// </summary>
		private DataColumn _TaxableAmountCRColumn;
		private DataColumn _VATAmountCRColumn;
		private DataColumn _TaxableAmountDBColumn;
		private DataColumn _VATAmountDBColumn;
		/// <summary>
		/// Column of type byte array; ConfigureColumns leaves it with no caption and no default.
		/// </summary>
		private DataColumn _VersionColumn;
		/// <summary>
		/// Start of the columns prefixed Customer_. ConfigureColumns sets only nullability and a
		/// caption for them, with no length limit and no default, so their values are accepted as
		/// given.
		/// </summary>
		private DataColumn _Customer_AddressColumn;
		private DataColumn _Customer_BirthCityColumn;
		private DataColumn _Customer_BirthDateColumn;
		private DataColumn _Customer_BirthISOCodeColumn;
		private DataColumn _Customer_BirthProvinceColumn;
		private DataColumn _Customer_C3SubjectTypeColumn;
		private DataColumn _Customer_CityColumn;
		private DataColumn _Customer_CompanyNameColumn;
		private DataColumn _Customer_FamilyNameColumn;
		private DataColumn _Customer_FirstNameColumn;
		private DataColumn _Customer_FiscalAddressColumn;
		private DataColumn _Customer_FiscalAddressCityColumn;
		private DataColumn _Customer_FiscalAddressISOCodeColumn;
		private DataColumn _Customer_ISOCodeColumn;
		private DataColumn _Customer_PhysicalPersonColumn;
		private DataColumn _Customer_ResidenceISOCodeColumn;
		private DataColumn _Customer_DeputyFamilyNameColumn;
		private DataColumn _Customer_DeputyFirstNameColumn;
		private DataColumn _Customer_DeputyBirthDateColumn;
		private DataColumn _Customer_DeputyBirthCityColumn;
		private DataColumn _Customer_DeputyBirthProvinceColumn;
		private DataColumn _Customer_DeputyISOCodeColumn;
		private DataColumn _Customer_BLExclusionColumn;
		private DataColumn _Customer_VATRegNoColumn;
		private DataColumn _Customer_ForeignFiscalCodeColumn;
		private DataColumn _Customer_FiscalCodeColumn;
		/// <summary>
		/// Start of the columns prefixed Supplier_. They mirror the Customer_ set column for
		/// column. Their declaration order differs slightly, for example the fiscal code fields
		/// come in another order, but nothing here depends on that order.
		/// </summary>
		private DataColumn _Supplier_AddressColumn;
		private DataColumn _Supplier_BirthCityColumn;
		private DataColumn _Supplier_BirthDateColumn;
		private DataColumn _Supplier_BirthISOCodeColumn;
		private DataColumn _Supplier_BirthProvinceColumn;
		private DataColumn _Supplier_C3SubjectTypeColumn;
		private DataColumn _Supplier_CityColumn;
		private DataColumn _Supplier_CompanyNameColumn;
		private DataColumn _Supplier_FamilyNameColumn;
		private DataColumn _Supplier_FirstNameColumn;
		private DataColumn _Supplier_FiscalAddressColumn;
		private DataColumn _Supplier_FiscalAddressCityColumn;
		private DataColumn _Supplier_FiscalAddressISOCodeColumn;
		private DataColumn _Supplier_ISOCodeColumn;
		private DataColumn _Supplier_PhysicalPersonColumn;
		private DataColumn _Supplier_ResidenceISOCodeColumn;
		private DataColumn _Supplier_DeputyFamilyNameColumn;
		private DataColumn _Supplier_DeputyFirstNameColumn;
		private DataColumn _Supplier_DeputyBirthDateColumn;
		private DataColumn _Supplier_DeputyBirthCityColumn;
		private DataColumn _Supplier_DeputyBirthProvinceColumn;
		private DataColumn _Supplier_FiscalCodeColumn;
		private DataColumn _Supplier_ForeignFiscalCodeColumn;
		private DataColumn _Supplier_VATRegNoColumn;
		private DataColumn _Supplier_DeputyISOCodeColumn;
		private DataColumn _Supplier_BLExclusionColumn;

		

		/// <summary>
		/// Creates the table under the name SPFileRowsBL1. The same text is the fixed tableTypeName
		/// in the XML schema, so the two must stay equal if either is renamed.
		/// </summary>
		public SPFileRowsBL1DataTable(): base("SPFileRowsBL1"){}

		/// <summary>
		/// Builds the typed table over an existing DataTable through the base class. The cached
		/// column fields are not filled here; InitVars is the method that binds them by name.
		/// </summary>
		protected internal SPFileRowsBL1DataTable(System.Data.DataTable table):base(table){}

		/// <summary>
		/// Deserialization constructor required by the Serializable attribute. The base class
		/// receives the stream data, and the column fields stay null until InitVars or
		/// AddBoundColumns runs.
		/// </summary>
		protected internal SPFileRowsBL1DataTable(SerializationInfo info, StreamingContext context):base(info,context){}


		/// <summary>
		/// Same table name as the parameterless constructor, with doInitClass forwarded to the
		/// base. InitClass is the method that builds this table's columns and key.
		/// </summary>
		public SPFileRowsBL1DataTable(bool doInitClass): base("SPFileRowsBL1",doInitClass){}
		
		/// <summary>
		/// Typed access by position. Rows[rowNumber] throws for an index outside 0 to Rows.Count -
		/// 1. The cast holds because NewRowFromBuilder creates every row this table builds as
		/// SPFileRowsBL1Row.
		/// </summary>
		public SPFileRowsBL1Row this[int rowNumber]
		{
			get 
			{
				return (SPFileRowsBL1Row)Rows[rowNumber];
			}
		}


		#region EventHandle

		/// <summary>
		/// Typed events, each raised by the matching override further down. The override calls the
		/// base handler first, then raises the event only if there is at least one subscriber.
		/// </summary>
		public event SPFileRowsBL1RowChangeEventHandler SPFileRowsBL1RowChanging;
		public event SPFileRowsBL1RowChangeEventHandler SPFileRowsBL1RowChanged;
		public event SPFileRowsBL1RowChangeEventHandler SPFileRowsBL1RowDeleting;
		public event SPFileRowsBL1RowChangeEventHandler SPFileRowsBL1RowDeleted;
		public event SPFileRowsBL1ColumnChangeEventHandler SPFileRowsBL1ColumnChanging;
		public event SPFileRowsBL1ColumnChangeEventHandler SPFileRowsBL1ColumnChanged;

		#endregion

		/// <summary>
		/// Returns the dataset the base class reports, cast to SPFileCommunicationDataSet. A null
		/// base value comes back as null. A dataset of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public SPFileCommunicationDataSet ActualDataSet
		{
			get
			{
				return (SPFileCommunicationDataSet)base.CurrentEntityDataSet;
			}
		}

		#region Properties
		/// <summary>
		/// Each property returns its cached field unchanged. It is null before AddBoundColumns or
		/// InitVars has run, after NullVars, and after an InitVars call on a collection without
		/// that column name.
		/// </summary>
		public DataColumn SupplyProgrColumn
		{
			get	{ return _SupplyProgrColumn;}
		}
		public DataColumn SupplyRowProgrColumn
		{
			get{ return _SupplyRowProgrColumn;}
		}
		public DataColumn BirthCityColumn
		{
			get{ return _BirthCityColumn;}
		}
		public DataColumn BirthDateColumn
		{
			get{ return _BirthDateColumn;}
		}
		public DataColumn BirthProvinceColumn
		{
			get{ return _BirthProvinceColumn;}
		}
		public DataColumn CompanyNameColumn
		{
			get{ return _CompanyNameColumn;}
		}
		public DataColumn FamilyNameColumn
		{
			get{ return _FamilyNameColumn;}
		}
		public DataColumn FirstNameColumn
		{
			get{ return _FirstNameColumn;}
		}
		public DataColumn ForeignStateCodeColumn
		{
			get{ return _ForeignStateCodeColumn;}
		}
		public DataColumn LegalAddressColumn
		{
			get{ return _LegalAddressColumn;}
		}
		public DataColumn LegalCityColumn
		{
			get{ return _LegalCityColumn;}
		}
		public DataColumn LegalStateCodeColumn
		{
			get{ return _LegalStateCodeColumn;}
		}
		public DataColumn MadeDateColumn
		{
			get{ return _MadeDateColumn;}
		}
		public DataColumn MadeUserColumn
		{
			get{ return _MadeUserColumn;}
		}
		public DataColumn UpdateDateColumn
		{
			get{ return _UpdateDateColumn;}
		}
		public DataColumn UpdateUserColumn
		{
			get{ return _UpdateUserColumn;}
		}
		public DataColumn VATCodeColumn
		{
			get{ return _VATCodeColumn;}
		}
		public DataColumn CompanyCodeCColumn
		{
			get{ return _CompanyCodeCColumn;}
		}
		public DataColumn CompanyCodeSColumn
		{
			get{ return _CompanyCodeSColumn;}
		}
		public DataColumn CustSupplCodeCColumn
		{
			get{ return _CustSupplCodeCColumn;}
		}
		public DataColumn CustSupplCodeSColumn
		{
			get{ return _CustSupplCodeSColumn;}
		}
		public DataColumn CustSupplTypeCColumn
		{
			get{ return _CustSupplTypeCColumn;}
		}
		public DataColumn CustSupplTypeSColumn
		{
			get{ return _CustSupplTypeSColumn;}
		}
		public DataColumn SourceApplTypeCColumn
		{
			get{ return _SourceApplTypeCColumn;}
		}
		public DataColumn SourceApplTypeSColumn
		{
			get{ return _SourceApplTypeSColumn;}
		}
		public DataColumn VATYearCColumn
		{
			get{ return _VATYearCColumn;}
		}
		public DataColumn VATYearSColumn
		{
			get{ return _VATYearSColumn;}
		}
		/// <summary>
		/// The four amount properties expose the decimal columns that ConfigureColumns defaults to
		/// the parsed zero-like literal, so a new row starts with a value there rather than DBNull.
		/// </summary>
		public DataColumn TaxableAmountCRColumn
		{
			get{ return _TaxableAmountCRColumn;}
		}
		public DataColumn VATAmountCRColumn
		{
			get{ return _VATAmountCRColumn;}
		}
		public DataColumn TaxableAmountDBColumn
		{
			get{ return _TaxableAmountDBColumn;}
		}
		public DataColumn VATAmountDBColumn
		{
			get{ return _VATAmountDBColumn;}
		}
		/// <summary>
		/// Exposes the byte-array column. No length, caption or default is applied to it.
		/// </summary>
		public DataColumn VersionColumn
		{
			get{ return _VersionColumn;}
		}
		/// <summary>
		/// Customer_ properties start here. Their column names are the property name without the
		/// Column suffix, for example Customer_City. InitVars relies on that exact text.
		/// </summary>
		public DataColumn Customer_AddressColumn
		{
			get{ return _Customer_AddressColumn;}
		}
		public DataColumn Customer_BirthCityColumn
		{
			get{ return _Customer_BirthCityColumn;}
		}
		public DataColumn Customer_BirthDateColumn
		{
			get{ return _Customer_BirthDateColumn;}
		}
		public DataColumn Customer_BirthISOCodeColumn
		{
			get{ return _Customer_BirthISOCodeColumn;}
		}
		public DataColumn Customer_BirthProvinceColumn
		{
			get{ return _Customer_BirthProvinceColumn;}
		}
		public DataColumn Customer_C3SubjectTypeColumn
		{
			get{ return _Customer_C3SubjectTypeColumn;}
		}
		public DataColumn Customer_CityColumn
		{
			get{ return _Customer_CityColumn;}
		}
		public DataColumn Customer_CompanyNameColumn
		{
			get{ return _Customer_CompanyNameColumn;}
		}
		public DataColumn Customer_FamilyNameColumn
		{
			get{ return _Customer_FamilyNameColumn;}
		}
		public DataColumn Customer_FirstNameColumn
		{
			get{ return _Customer_FirstNameColumn;}
		}
		public DataColumn Customer_FiscalAddressColumn
		{
			get{ return _Customer_FiscalAddressColumn;}
		}
		public DataColumn Customer_FiscalAddressCityColumn
		{
			get{ return _Customer_FiscalAddressCityColumn;}
		}
		public DataColumn Customer_FiscalAddressISOCodeColumn
		{
			get{ return _Customer_FiscalAddressISOCodeColumn;}
		}
		public DataColumn Customer_ISOCodeColumn
		{
			get{ return _Customer_ISOCodeColumn;}
		}
		public DataColumn Customer_PhysicalPersonColumn
		{
			get{ return _Customer_PhysicalPersonColumn;}
		}
		public DataColumn Customer_ResidenceISOCodeColumn
		{
			get{ return _Customer_ResidenceISOCodeColumn;}
		}
		public DataColumn Customer_DeputyFamilyNameColumn
		{
			get{ return _Customer_DeputyFamilyNameColumn;}
		}
		public DataColumn Customer_DeputyFirstNameColumn
		{
			get{ return _Customer_DeputyFirstNameColumn;}
		}
		public DataColumn Customer_DeputyBirthDateColumn
		{
			get{ return _Customer_DeputyBirthDateColumn;}
		}
		public DataColumn Customer_DeputyBirthCityColumn
		{
			get{ return _Customer_DeputyBirthCityColumn;}
		}
		public DataColumn Customer_DeputyBirthProvinceColumn
		{
			get{ return _Customer_DeputyBirthProvinceColumn;}
		}
		public DataColumn Customer_DeputyISOCodeColumn
		{
			get{ return _Customer_DeputyISOCodeColumn;}
		}
		public DataColumn Customer_BLExclusionColumn
		{
			get{ return _Customer_BLExclusionColumn;}
		}
		public DataColumn Customer_VATRegNoColumn
		{
			get{ return _Customer_VATRegNoColumn;}
		}
		public DataColumn Customer_ForeignFiscalCodeColumn
		{
			get{ return _Customer_ForeignFiscalCodeColumn;}
		}
		public DataColumn Customer_FiscalCodeColumn
		{
			get{ return _Customer_FiscalCodeColumn;}
		}
		/// <summary>
		/// Supplier_ properties start here and follow the same naming as the Customer_ ones. A
		/// column renamed in AddBoundColumns must also be renamed in InitVars, or this property
		/// returns null after a rebind.
		/// </summary>
		public DataColumn Supplier_AddressColumn
		{
			get{ return _Supplier_AddressColumn;}
		}
		public DataColumn Supplier_BirthCityColumn
		{
			get{ return _Supplier_BirthCityColumn;}
		}
		public DataColumn Supplier_BirthDateColumn
		{
			get{ return _Supplier_BirthDateColumn;}
		}
		public DataColumn Supplier_BirthISOCodeColumn
		{
			get{ return _Supplier_BirthISOCodeColumn;}
		}
		public DataColumn Supplier_BirthProvinceColumn
		{
			get{ return _Supplier_BirthProvinceColumn;}
		}
		public DataColumn Supplier_C3SubjectTypeColumn
		{
			get{ return _Supplier_C3SubjectTypeColumn;}
		}
		public DataColumn Supplier_CityColumn
		{
			get{ return _Supplier_CityColumn;}
		}
		public DataColumn Supplier_CompanyNameColumn
		{
			get{ return _Supplier_CompanyNameColumn;}
		}
		public DataColumn Supplier_FamilyNameColumn
		{
			get{ return _Supplier_FamilyNameColumn;}
		}
		public DataColumn Supplier_FirstNameColumn
		{
			get{ return _Supplier_FirstNameColumn;}
		}
		public DataColumn Supplier_FiscalAddressColumn
		{
			get{ return _Supplier_FiscalAddressColumn;}
		}
		public DataColumn Supplier_FiscalAddressCityColumn
		{
			get{ return _Supplier_FiscalAddressCityColumn;}
		}
		public DataColumn Supplier_FiscalAddressISOCodeColumn
		{
			get{ return _Supplier_FiscalAddressISOCodeColumn;}
		}
		public DataColumn Supplier_ISOCodeColumn
		{
			get{ return _Supplier_ISOCodeColumn;}
		}
		public DataColumn Supplier_PhysicalPersonColumn
		{
			get{ return _Supplier_PhysicalPersonColumn;}
		}
		public DataColumn Supplier_ResidenceISOCodeColumn
		{
			get{ return _Supplier_ResidenceISOCodeColumn;}
		}
		public DataColumn Supplier_DeputyFamilyNameColumn
		{
			get{ return _Supplier_DeputyFamilyNameColumn;}
		}
		public DataColumn Supplier_DeputyFirstNameColumn
		{
			get{ return _Supplier_DeputyFirstNameColumn;}
		}
		public DataColumn Supplier_DeputyBirthDateColumn
		{
			get{ return _Supplier_DeputyBirthDateColumn;}
		}
		public DataColumn Supplier_DeputyBirthCityColumn
		{
			get{ return _Supplier_DeputyBirthCityColumn;}
		}
		public DataColumn Supplier_DeputyBirthProvinceColumn
		{
			get{ return _Supplier_DeputyBirthProvinceColumn;}
		}
		public DataColumn Supplier_FiscalCodeColumn
		{
			get{ return _Supplier_FiscalCodeColumn;}
		}
		public DataColumn Supplier_ForeignFiscalCodeColumn
		{
			get{ return _Supplier_ForeignFiscalCodeColumn;}
		}
		public DataColumn Supplier_VATRegNoColumn
		{
			get{ return _Supplier_VATRegNoColumn;}
		}
		public DataColumn Supplier_DeputyISOCodeColumn
		{
			get{ return _Supplier_DeputyISOCodeColumn;}
		}
		public DataColumn Supplier_BLExclusionColumn
		{
			get{ return _Supplier_BLExclusionColumn;}
		}
		#endregion


		/// <summary>
		/// DataTable calls this when it needs a fresh table of the same kind, as when cloning.
		/// Returning the typed class keeps a clone typed. The result comes from the parameterless
		/// constructor, not from a copy of this instance's state.
		/// </summary>
		protected override DataTable CreateInstance()
		{
			return new SPFileRowsBL1DataTable();
		}
		/// <summary>
		/// Tells DataTable which row class this table holds, so row arrays the framework allocates
		/// for the table use SPFileRowsBL1Row. It must agree with the class NewRowFromBuilder
		/// creates.
		/// </summary>
		protected override System.Type GetRowType()
		{
			return typeof(SPFileRowsBL1Row);
		}
		#region InitKeys
		/// <summary>
		/// Declares the key by column name. InitClass calls it last, after AddBoundColumns has put
		/// both columns in the collection.
		/// </summary>
		public override void InitKeys()
		{
			// The base keys are set up first; the key pair below is then applied through
			// SetPrimaryKeys.
			base.InitKeys();
			// The key is the pair SupplyProgr and SupplyRowProgr, in that order. A row with values
			// 5 and 1 and another with 5 and 2 differ only in the row progressive. The strings
			// must match the names used in AddBoundColumns exactly.
			SetPrimaryKeys(
				new String[] { 
				
					"SupplyProgr",
				
					"SupplyRowProgr",
				
				}
			);
		}
		#endregion
		#region InitVars

		/// <summary>
		/// Rebinds every cached field by looking its name up in Columns. The name indexer of
		/// DataColumnCollection returns null for a name it lacks, so a missing column leaves its
		/// field null instead of throwing. That is why ConfigureColumns checks each field. The
		/// names here must match AddBoundColumns character for character.
		/// </summary>
		public override void InitVars()
		{
			// The two key columns are bound first; InitKeys looks them up by the same names.
			this._SupplyProgrColumn = Columns["SupplyProgr"];
			this._SupplyRowProgrColumn = Columns["SupplyRowProgr"];
			this._BirthCityColumn = Columns["BirthCity"];
			this._BirthDateColumn = Columns["BirthDate"];
			this._BirthProvinceColumn = Columns["BirthProvince"];
			this._CompanyNameColumn = Columns["CompanyName"];
			this._FamilyNameColumn = Columns["FamilyName"];
			this._FirstNameColumn = Columns["FirstName"];
			this._ForeignStateCodeColumn = Columns["ForeignStateCode"];
			this._LegalAddressColumn = Columns["LegalAddress"];
			this._LegalCityColumn = Columns["LegalCity"];
			this._LegalStateCodeColumn = Columns["LegalStateCode"];
			this._MadeDateColumn = Columns["MadeDate"];
			this._MadeUserColumn = Columns["MadeUser"];
			this._UpdateDateColumn = Columns["UpdateDate"];
			this._UpdateUserColumn = Columns["UpdateUser"];
			this._VATCodeColumn = Columns["VATCode"];
			this._CompanyCodeCColumn = Columns["CompanyCodeC"];
			this._CompanyCodeSColumn = Columns["CompanyCodeS"];
			this._CustSupplCodeCColumn = Columns["CustSupplCodeC"];
			this._CustSupplCodeSColumn = Columns["CustSupplCodeS"];
			this._CustSupplTypeCColumn = Columns["CustSupplTypeC"];
			this._CustSupplTypeSColumn = Columns["CustSupplTypeS"];
			this._SourceApplTypeCColumn = Columns["SourceApplTypeC"];
			this._SourceApplTypeSColumn = Columns["SourceApplTypeS"];
			this._VATYearCColumn = Columns["VATYearC"];
			this._VATYearSColumn = Columns["VATYearS"];
			this._TaxableAmountCRColumn = Columns["TaxableAmountCR"];
			this._VATAmountCRColumn = Columns["VATAmountCR"];
			this._TaxableAmountDBColumn = Columns["TaxableAmountDB"];
			this._VATAmountDBColumn = Columns["VATAmountDB"];
			// Version is bound between the amounts and the Customer_ group, the same position it
			// has in AddBoundColumns.
			this._VersionColumn = Columns["Version"];
			this._Customer_AddressColumn = Columns["Customer_Address"];
			this._Customer_BirthCityColumn = Columns["Customer_BirthCity"];
			this._Customer_BirthDateColumn = Columns["Customer_BirthDate"];
			this._Customer_BirthISOCodeColumn = Columns["Customer_BirthISOCode"];
			this._Customer_BirthProvinceColumn = Columns["Customer_BirthProvince"];
			this._Customer_C3SubjectTypeColumn = Columns["Customer_C3SubjectType"];
			this._Customer_CityColumn = Columns["Customer_City"];
			this._Customer_CompanyNameColumn = Columns["Customer_CompanyName"];
			this._Customer_FamilyNameColumn = Columns["Customer_FamilyName"];
			this._Customer_FirstNameColumn = Columns["Customer_FirstName"];
			this._Customer_FiscalAddressColumn = Columns["Customer_FiscalAddress"];
			this._Customer_FiscalAddressCityColumn = Columns["Customer_FiscalAddressCity"];
			this._Customer_FiscalAddressISOCodeColumn = Columns["Customer_FiscalAddressISOCode"];
			this._Customer_ISOCodeColumn = Columns["Customer_ISOCode"];
			this._Customer_PhysicalPersonColumn = Columns["Customer_PhysicalPerson"];
			this._Customer_ResidenceISOCodeColumn = Columns["Customer_ResidenceISOCode"];
			this._Customer_DeputyFamilyNameColumn = Columns["Customer_DeputyFamilyName"];
			this._Customer_DeputyFirstNameColumn = Columns["Customer_DeputyFirstName"];
			this._Customer_DeputyBirthDateColumn = Columns["Customer_DeputyBirthDate"];
			this._Customer_DeputyBirthCityColumn = Columns["Customer_DeputyBirthCity"];
			this._Customer_DeputyBirthProvinceColumn = Columns["Customer_DeputyBirthProvince"];
			this._Customer_DeputyISOCodeColumn = Columns["Customer_DeputyISOCode"];
			this._Customer_BLExclusionColumn = Columns["Customer_BLExclusion"];
			this._Customer_VATRegNoColumn = Columns["Customer_VATRegNo"];
			this._Customer_ForeignFiscalCodeColumn = Columns["Customer_ForeignFiscalCode"];
			this._Customer_FiscalCodeColumn = Columns["Customer_FiscalCode"];
			this._Supplier_AddressColumn = Columns["Supplier_Address"];
			this._Supplier_BirthCityColumn = Columns["Supplier_BirthCity"];
			this._Supplier_BirthDateColumn = Columns["Supplier_BirthDate"];
			this._Supplier_BirthISOCodeColumn = Columns["Supplier_BirthISOCode"];
			this._Supplier_BirthProvinceColumn = Columns["Supplier_BirthProvince"];
			this._Supplier_C3SubjectTypeColumn = Columns["Supplier_C3SubjectType"];
			this._Supplier_CityColumn = Columns["Supplier_City"];
			this._Supplier_CompanyNameColumn = Columns["Supplier_CompanyName"];
			this._Supplier_FamilyNameColumn = Columns["Supplier_FamilyName"];
			this._Supplier_FirstNameColumn = Columns["Supplier_FirstName"];
			this._Supplier_FiscalAddressColumn = Columns["Supplier_FiscalAddress"];
			this._Supplier_FiscalAddressCityColumn = Columns["Supplier_FiscalAddressCity"];
			this._Supplier_FiscalAddressISOCodeColumn = Columns["Supplier_FiscalAddressISOCode"];
			this._Supplier_ISOCodeColumn = Columns["Supplier_ISOCode"];
			this._Supplier_PhysicalPersonColumn = Columns["Supplier_PhysicalPerson"];
			this._Supplier_ResidenceISOCodeColumn = Columns["Supplier_ResidenceISOCode"];
			this._Supplier_DeputyFamilyNameColumn = Columns["Supplier_DeputyFamilyName"];
			this._Supplier_DeputyFirstNameColumn = Columns["Supplier_DeputyFirstName"];
			this._Supplier_DeputyBirthDateColumn = Columns["Supplier_DeputyBirthDate"];
			this._Supplier_DeputyBirthCityColumn = Columns["Supplier_DeputyBirthCity"];
			this._Supplier_DeputyBirthProvinceColumn = Columns["Supplier_DeputyBirthProvince"];
			this._Supplier_FiscalCodeColumn = Columns["Supplier_FiscalCode"];
			this._Supplier_ForeignFiscalCodeColumn = Columns["Supplier_ForeignFiscalCode"];
			this._Supplier_VATRegNoColumn = Columns["Supplier_VATRegNo"];
			this._Supplier_DeputyISOCodeColumn = Columns["Supplier_DeputyISOCode"];
			this._Supplier_BLExclusionColumn = Columns["Supplier_BLExclusion"];
		}
		#endregion


		#region NullVars
		/// <summary>
		/// Clears every cached column reference without touching Columns itself. Afterwards each
		/// typed property returns null and ConfigureColumns does nothing, until InitVars or
		/// AddBoundColumns fills the fields again.
		/// </summary>
		public override void NullVars()
		{
			this._SupplyProgrColumn = null;
			this._SupplyRowProgrColumn = null;
			this._BirthCityColumn = null;
			this._BirthDateColumn = null;
			this._BirthProvinceColumn = null;
			this._CompanyNameColumn = null;
			this._FamilyNameColumn = null;
			this._FirstNameColumn = null;
			this._ForeignStateCodeColumn = null;
			this._LegalAddressColumn = null;
			this._LegalCityColumn = null;
			this._LegalStateCodeColumn = null;
			this._MadeDateColumn = null;
			this._MadeUserColumn = null;
			this._UpdateDateColumn = null;
			this._UpdateUserColumn = null;
			this._VATCodeColumn = null;
			this._CompanyCodeCColumn = null;
			this._CompanyCodeSColumn = null;
			this._CustSupplCodeCColumn = null;
			this._CustSupplCodeSColumn = null;
			this._CustSupplTypeCColumn = null;
			this._CustSupplTypeSColumn = null;
			this._SourceApplTypeCColumn = null;
			this._SourceApplTypeSColumn = null;
			this._VATYearCColumn = null;
			this._VATYearSColumn = null;
			this._TaxableAmountCRColumn = null;
			this._VATAmountCRColumn = null;
			this._TaxableAmountDBColumn = null;
			this._VATAmountDBColumn = null;
			this._VersionColumn = null;
			this._Customer_AddressColumn = null;
			this._Customer_BirthCityColumn = null;
			this._Customer_BirthDateColumn = null;
			this._Customer_BirthISOCodeColumn = null;
			this._Customer_BirthProvinceColumn = null;
			this._Customer_C3SubjectTypeColumn = null;
			this._Customer_CityColumn = null;
			this._Customer_CompanyNameColumn = null;
			this._Customer_FamilyNameColumn = null;
			this._Customer_FirstNameColumn = null;
			this._Customer_FiscalAddressColumn = null;
			this._Customer_FiscalAddressCityColumn = null;
			this._Customer_FiscalAddressISOCodeColumn = null;
			this._Customer_ISOCodeColumn = null;
			this._Customer_PhysicalPersonColumn = null;
			this._Customer_ResidenceISOCodeColumn = null;
			this._Customer_DeputyFamilyNameColumn = null;
			this._Customer_DeputyFirstNameColumn = null;
			this._Customer_DeputyBirthDateColumn = null;
			this._Customer_DeputyBirthCityColumn = null;
			this._Customer_DeputyBirthProvinceColumn = null;
			this._Customer_DeputyISOCodeColumn = null;
			this._Customer_BLExclusionColumn = null;
			this._Customer_VATRegNoColumn = null;
			this._Customer_ForeignFiscalCodeColumn = null;
			this._Customer_FiscalCodeColumn = null;
			this._Supplier_AddressColumn = null;
			this._Supplier_BirthCityColumn = null;
			this._Supplier_BirthDateColumn = null;
			this._Supplier_BirthISOCodeColumn = null;
			this._Supplier_BirthProvinceColumn = null;
			this._Supplier_C3SubjectTypeColumn = null;
			this._Supplier_CityColumn = null;
			this._Supplier_CompanyNameColumn = null;
			this._Supplier_FamilyNameColumn = null;
			this._Supplier_FirstNameColumn = null;
			this._Supplier_FiscalAddressColumn = null;
			this._Supplier_FiscalAddressCityColumn = null;
			this._Supplier_FiscalAddressISOCodeColumn = null;
			this._Supplier_ISOCodeColumn = null;
			this._Supplier_PhysicalPersonColumn = null;
			this._Supplier_ResidenceISOCodeColumn = null;
			this._Supplier_DeputyFamilyNameColumn = null;
			this._Supplier_DeputyFirstNameColumn = null;
			this._Supplier_DeputyBirthDateColumn = null;
			this._Supplier_DeputyBirthCityColumn = null;
			this._Supplier_DeputyBirthProvinceColumn = null;
			this._Supplier_FiscalCodeColumn = null;
			this._Supplier_ForeignFiscalCodeColumn = null;
			this._Supplier_VATRegNoColumn = null;
			this._Supplier_DeputyISOCodeColumn = null;
			this._Supplier_BLExclusionColumn = null;
		}
		#endregion

		#region InitClass
		/// <summary>
		/// The order matters. AddBoundColumns must run before ConfigureColumns, because
		/// ConfigureColumns reaches the columns only through the fields it sets; in the other order
		/// every null check skips and nothing is configured. InitKeys runs last so both key columns
		/// already exist by name.
		/// </summary>
		public override void InitClass()
		{
			// Empty in this table, but kept in the sequence so every step of the build is called.
			AddUnboundColumns();
			AddBoundColumns();
			ConfigureColumns();
			InitKeys();
		}
		#endregion

		#region ConfigureColumns

		/// <summary>
		/// Applies settings column by column through the cached fields. Each block runs only when
		/// its field is non-null, so a table bound by InitVars over a partial collection configures
		/// only the columns it has. Every column gets AllowDBNull true. Captions are the display
		/// text. MaxLength appears only on some string columns, and DefaultValue only where it is
		/// set below.
		/// </summary>
		public override void ConfigureColumns()
		{
			if (null != _SupplyProgrColumn) 
			{
					// Nullable like every other column here, including both key columns.
					_SupplyProgrColumn.AllowDBNull	= true;			
				
					_SupplyProgrColumn.Caption		= "Progressivo fornitura";			
				
				// Setting DefaultValue to null leaves the column with no meaningful default, so a
				// new row holds DBNull here until assigned.
				_SupplyProgrColumn.DefaultValue			= null;
			
			}
			if (null != _SupplyRowProgrColumn) 
			{
					_SupplyRowProgrColumn.AllowDBNull	= true;			
				
					_SupplyRowProgrColumn.Caption		= "Progressivo riga";			
				
				_SupplyRowProgrColumn.DefaultValue			= null;
			
			}
			if (null != _BirthCityColumn) 
			{
					_BirthCityColumn.AllowDBNull	= true;			
				
					_BirthCityColumn.Caption		= "Comune o stato estero di nascita";			
				
				_BirthCityColumn.DefaultValue			= null;
			
				// DataColumn enforces MaxLength on string values. A 75-character birth city is
				// accepted; a 76-character one makes the assignment throw instead of truncating.
				_BirthCityColumn.MaxLength	= 75;				
			}
			if (null != _BirthDateColumn) 
			{
					_BirthDateColumn.AllowDBNull	= true;			
				
					_BirthDateColumn.Caption		= "Data di nascita";			
				
				_BirthDateColumn.DefaultValue			= null;
			
			}
			if (null != _BirthProvinceColumn) 
			{
					_BirthProvinceColumn.AllowDBNull	= true;			
				
					_BirthProvinceColumn.Caption		= "Provincia di nascita";			
				
				_BirthProvinceColumn.DefaultValue			= null;
			
				// Three characters at most, the same limit used for the state code columns below.
				_BirthProvinceColumn.MaxLength	= 3;				
			}
			if (null != _CompanyNameColumn) 
			{
					_CompanyNameColumn.AllowDBNull	= true;			
				
					_CompanyNameColumn.Caption		= "Denominazione";			
				
				_CompanyNameColumn.DefaultValue			= null;
			
				// Company name allows up to 80 characters, more than the 30 each of the family and
				// first name columns below.
				_CompanyNameColumn.MaxLength	= 80;				
			}
			if (null != _FamilyNameColumn) 
			{
					_FamilyNameColumn.AllowDBNull	= true;			
				
					_FamilyNameColumn.Caption		= "Cognome";			
				
				_FamilyNameColumn.DefaultValue			= null;
			
				// A 31-character family name is rejected when assigned to the row, not when the
				// row is later saved.
				_FamilyNameColumn.MaxLength	= 30;				
			}
			if (null != _FirstNameColumn) 
			{
					_FirstNameColumn.AllowDBNull	= true;			
				
					_FirstNameColumn.Caption		= "Nome";			
				
				_FirstNameColumn.DefaultValue			= null;
			
				// Same 30-character limit as FamilyName.
				_FirstNameColumn.MaxLength	= 30;				
			}
			if (null != _ForeignStateCodeColumn) 
			{
					_ForeignStateCodeColumn.AllowDBNull	= true;			
				
					_ForeignStateCodeColumn.Caption		= "Cod. stato estero del domicilio";			
				
				_ForeignStateCodeColumn.DefaultValue			= null;
			
				// Three characters at most. The Customer_ and Supplier_ ISO code columns carry no
				// such limit.
				_ForeignStateCodeColumn.MaxLength	= 3;				
			}
			if (null != _LegalAddressColumn) 
			{
					_LegalAddressColumn.AllowDBNull	= true;			
				
					_LegalAddressColumn.Caption		= "Indirizzo estero della sede legale";			
				
				_LegalAddressColumn.DefaultValue			= null;
			
				// The longest limit in this table, 150 characters.
				_LegalAddressColumn.MaxLength	= 150;				
			}
			if (null != _LegalCityColumn) 
			{
					_LegalCityColumn.AllowDBNull	= true;			
				
					_LegalCityColumn.Caption		= "Città estera della sede legale";			
				
				_LegalCityColumn.DefaultValue			= null;
			
				// Same 75-character limit as BirthCity.
				_LegalCityColumn.MaxLength	= 75;				
			}
			if (null != _LegalStateCodeColumn) 
			{
					_LegalStateCodeColumn.AllowDBNull	= true;			
				
					_LegalStateCodeColumn.Caption		= "Cod. stato estero della sede legale";			
				
				_LegalStateCodeColumn.DefaultValue			= null;
			
				// Three characters, matching ForeignStateCode.
				_LegalStateCodeColumn.MaxLength	= 3;				
			}
			// The four audit columns (made date and user, update date and user) get only
			// nullability, caption and a null default, with no length limits.
			if (null != _MadeDateColumn) 
			{
					_MadeDateColumn.AllowDBNull	= true;			
				
					_MadeDateColumn.Caption		= "Data di creazione";			
				
				_MadeDateColumn.DefaultValue			= null;
			
			}
			if (null != _MadeUserColumn) 
			{
					_MadeUserColumn.AllowDBNull	= true;			
				
					_MadeUserColumn.Caption		= "Utente di creazione";			
				
				_MadeUserColumn.DefaultValue			= null;
			
			}
			if (null != _UpdateDateColumn) 
			{
					_UpdateDateColumn.AllowDBNull	= true;			
				
					_UpdateDateColumn.Caption		= "Data di modifica";			
				
				_UpdateDateColumn.DefaultValue			= null;
			
			}
			if (null != _UpdateUserColumn) 
			{
					_UpdateUserColumn.AllowDBNull	= true;			
				
					_UpdateUserColumn.Caption		= "Utente di modifica";			
				
				_UpdateUserColumn.DefaultValue			= null;
			
			}
			if (null != _VATCodeColumn) 
			{
					_VATCodeColumn.AllowDBNull	= true;			
				
					_VATCodeColumn.Caption		= "Codice identificativo IVA";			
				
				_VATCodeColumn.DefaultValue			= null;
			
				// A 30-character limit on the VAT identifier.
				_VATCodeColumn.MaxLength	= 30;				
			}
			if (null != _CompanyCodeCColumn) 
			{
					_CompanyCodeCColumn.AllowDBNull	= true;			
				
					_CompanyCodeCColumn.Caption		= "Codice azienda cliente";			
				
				_CompanyCodeCColumn.DefaultValue			= null;
			
				// Both company code columns, C and S, are capped at 10 characters.
				_CompanyCodeCColumn.MaxLength	= 10;				
			}
			if (null != _CompanyCodeSColumn) 
			{
					_CompanyCodeSColumn.AllowDBNull	= true;			
				
					_CompanyCodeSColumn.Caption		= "Codice azienda fornitore";			
				
				_CompanyCodeSColumn.DefaultValue			= null;
			
				_CompanyCodeSColumn.MaxLength	= 10;				
			}
			if (null != _CustSupplCodeCColumn) 
			{
					_CustSupplCodeCColumn.AllowDBNull	= true;			
				
					_CustSupplCodeCColumn.Caption		= "Codice cliente";			
				
				_CustSupplCodeCColumn.DefaultValue			= null;
			
				// Customer and supplier codes allow 13 characters, three more than the company
				// codes.
				_CustSupplCodeCColumn.MaxLength	= 13;				
			}
			if (null != _CustSupplCodeSColumn) 
			{
					_CustSupplCodeSColumn.AllowDBNull	= true;			
				
					_CustSupplCodeSColumn.Caption		= "Codice fornitore";			
				
				_CustSupplCodeSColumn.DefaultValue			= null;
			
				_CustSupplCodeSColumn.MaxLength	= 13;				
			}
			if (null != _CustSupplTypeCColumn) 
			{
					_CustSupplTypeCColumn.AllowDBNull	= true;			
				
					_CustSupplTypeCColumn.Caption		= "Tipo cliente";			
				
				// The enum member is converted to int because the column was created as int, so
				// the default's type matches the column. Each new row starts with the Customer
				// value here and the Supplier value in the S column below. Changing the enum
				// values changes these defaults with no edit here.
				_CustSupplTypeCColumn.DefaultValue			= System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Customer);
			
			}
			if (null != _CustSupplTypeSColumn) 
			{
					_CustSupplTypeSColumn.AllowDBNull	= true;			
				
					_CustSupplTypeSColumn.Caption		= "Tipo fornitore";			
				
				// Mirrors the customer default with the Supplier member, so the two type columns
				// of a new row differ from the start.
				_CustSupplTypeSColumn.DefaultValue			= System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Supplier);
			
			}
			if (null != _SourceApplTypeCColumn) 
			{
					// No DefaultValue is set for the two source application columns, so they keep
					// the DataColumn default of DBNull.
					_SourceApplTypeCColumn.AllowDBNull	= true;			
				
					_SourceApplTypeCColumn.Caption		= "Applicazione di provenienza cliente";			
			}
			if (null != _SourceApplTypeSColumn) 
			{
					_SourceApplTypeSColumn.AllowDBNull	= true;			
				
					_SourceApplTypeSColumn.Caption		= "Applicazione di provenienza fornitore";			
			}
			if (null != _VATYearCColumn) 
			{
					_VATYearCColumn.AllowDBNull	= true;			
				
					// The VAT year columns default to null, so a new row has no year until one is
					// assigned.
					_VATYearCColumn.Caption		= "Anno cliente";			
				
				_VATYearCColumn.DefaultValue			= null;
			
			}
			if (null != _VATYearSColumn) 
			{
					_VATYearSColumn.AllowDBNull	= true;			
				
					_VATYearSColumn.Caption		= "Anno fornitore";			
				
				_VATYearSColumn.DefaultValue			= null;
			
			}
			if (null != _TaxableAmountCRColumn) 
			{
					_TaxableAmountCRColumn.AllowDBNull	= true;			
				
					// The CR columns are captioned as active entries and the DB columns below as
					// passive ones, each pairing an amount column with a tax column.
					_TaxableAmountCRColumn.Caption		= "Attivo – BL003001 – Operazioni imponibili, non imponibili, esenti (importo)";			
				
				// The default is whatever AlrilixDecimal.Parse returns for this literal. It is
				// written with a comma separator and eight decimal places, and the same literal is
				// used for all four amount columns. DataColumn converts a default to the column
				// type, so the parsed value must convert to decimal.
				_TaxableAmountCRColumn.DefaultValue			= AlrilixDecimal.Parse("0,00000000");
			
			}
			if (null != _VATAmountCRColumn) 
			{
					_VATAmountCRColumn.AllowDBNull	= true;			
				
					_VATAmountCRColumn.Caption		= "Attivo – BL003002 – Operazioni imponibili, non imponibili, esenti (imposta)";			
				
				_VATAmountCRColumn.DefaultValue			= AlrilixDecimal.Parse("0,00000000");
			
			}
			if (null != _TaxableAmountDBColumn) 
			{
					_TaxableAmountDBColumn.AllowDBNull	= true;			
				
					_TaxableAmountDBColumn.Caption		= "Passivo – BL006001 – Operazioni imponibili, non imponibili, esenti (importo)";			
				
				_TaxableAmountDBColumn.DefaultValue			= AlrilixDecimal.Parse("0,00000000");
			
			}
			if (null != _VATAmountDBColumn) 
			{
					_VATAmountDBColumn.AllowDBNull	= true;			
				
					_VATAmountDBColumn.Caption		= "Passivo – BL006002 – Operazioni imponibili, non imponibili, esenti (imposta)";			
				
				// Last of the four amount defaults; all share the same literal.
				_VATAmountDBColumn.DefaultValue			= AlrilixDecimal.Parse("0,00000000");
			
			}
			if (null != _Customer_AddressColumn) 
			{
					// From here on, each Customer_ block sets only nullability and a caption.
					// Several captions repeat across columns, for example Codice ISO, so the
					// caption alone does not identify a column.
					_Customer_AddressColumn.AllowDBNull	= true;			
				
					_Customer_AddressColumn.Caption		= "Indirizzo residenza";			
			}
			if (null != _Customer_BirthCityColumn) 
			{
					_Customer_BirthCityColumn.AllowDBNull	= true;			
				
					_Customer_BirthCityColumn.Caption		= "Località di nascita";			
			}
			if (null != _Customer_BirthDateColumn) 
			{
					_Customer_BirthDateColumn.AllowDBNull	= true;			
				
					_Customer_BirthDateColumn.Caption		= "Data";			
			}
			if (null != _Customer_BirthISOCodeColumn) 
			{
					_Customer_BirthISOCodeColumn.AllowDBNull	= true;			
				
					_Customer_BirthISOCodeColumn.Caption		= "Cod. ISO nazione";			
			}
			if (null != _Customer_BirthProvinceColumn) 
			{
					_Customer_BirthProvinceColumn.AllowDBNull	= true;			
				
					_Customer_BirthProvinceColumn.Caption		= "Provincia di nascita";			
			}
			if (null != _Customer_C3SubjectTypeColumn) 
			{
					_Customer_C3SubjectTypeColumn.AllowDBNull	= true;			
				
					// This caption goes on an int column; the text gives no range for the values
					// it holds.
					_Customer_C3SubjectTypeColumn.Caption		= "Com. 3000 euro";			
			}
			if (null != _Customer_CityColumn) 
			{
					_Customer_CityColumn.AllowDBNull	= true;			
				
					_Customer_CityColumn.Caption		= "Località di residenza";			
			}
			if (null != _Customer_CompanyNameColumn) 
			{
					_Customer_CompanyNameColumn.AllowDBNull	= true;			
				
					_Customer_CompanyNameColumn.Caption		= "Ragione sociale";			
			}
			if (null != _Customer_FamilyNameColumn) 
			{
					_Customer_FamilyNameColumn.AllowDBNull	= true;			
				
					_Customer_FamilyNameColumn.Caption		= "Cognome";			
			}
			if (null != _Customer_FirstNameColumn) 
			{
					_Customer_FirstNameColumn.AllowDBNull	= true;			
				
					_Customer_FirstNameColumn.Caption		= "Nome";			
			}
			if (null != _Customer_FiscalAddressColumn) 
			{
					_Customer_FiscalAddressColumn.AllowDBNull	= true;			
				
					_Customer_FiscalAddressColumn.Caption		= "Indirizzo domicilio fiscale";			
			}
			if (null != _Customer_FiscalAddressCityColumn) 
			{
					_Customer_FiscalAddressCityColumn.AllowDBNull	= true;			
				
					_Customer_FiscalAddressCityColumn.Caption		= "Località domicilio fiscale";			
			}
			if (null != _Customer_FiscalAddressISOCodeColumn) 
			{
					_Customer_FiscalAddressISOCodeColumn.AllowDBNull	= true;			
				
					_Customer_FiscalAddressISOCodeColumn.Caption		= "Codice ISO";			
			}
			if (null != _Customer_ISOCodeColumn) 
			{
					_Customer_ISOCodeColumn.AllowDBNull	= true;			
				
					_Customer_ISOCodeColumn.Caption		= "Cod. ISO nazione";			
			}
			if (null != _Customer_PhysicalPersonColumn) 
			{
					_Customer_PhysicalPersonColumn.AllowDBNull	= true;			
				
					// Caption for a bool column; with AllowDBNull true, a row can hold true, false
					// or DBNull here.
					_Customer_PhysicalPersonColumn.Caption		= "Persona fisica";			
			}
			if (null != _Customer_ResidenceISOCodeColumn) 
			{
					_Customer_ResidenceISOCodeColumn.AllowDBNull	= true;			
				
					_Customer_ResidenceISOCodeColumn.Caption		= "Codice ISO";			
			}
			if (null != _Customer_DeputyFamilyNameColumn) 
			{
					_Customer_DeputyFamilyNameColumn.AllowDBNull	= true;			
				
					_Customer_DeputyFamilyNameColumn.Caption		= "Cognome";			
			}
			if (null != _Customer_DeputyFirstNameColumn) 
			{
					_Customer_DeputyFirstNameColumn.AllowDBNull	= true;			
				
					_Customer_DeputyFirstNameColumn.Caption		= "Nome";			
			}
			if (null != _Customer_DeputyBirthDateColumn) 
			{
					_Customer_DeputyBirthDateColumn.AllowDBNull	= true;			
				
					_Customer_DeputyBirthDateColumn.Caption		= "Data di nascita";			
			}
			if (null != _Customer_DeputyBirthCityColumn) 
			{
					_Customer_DeputyBirthCityColumn.AllowDBNull	= true;			
				
					_Customer_DeputyBirthCityColumn.Caption		= "Località di nascita";			
			}
			if (null != _Customer_DeputyBirthProvinceColumn) 
			{
					_Customer_DeputyBirthProvinceColumn.AllowDBNull	= true;			
				
					_Customer_DeputyBirthProvinceColumn.Caption		= "Provincia di nascita";			
			}
			if (null != _Customer_DeputyISOCodeColumn) 
			{
					_Customer_DeputyISOCodeColumn.AllowDBNull	= true;			
				
					_Customer_DeputyISOCodeColumn.Caption		= "Cod. ISO stato estero";			
			}
			if (null != _Customer_BLExclusionColumn) 
			{
					_Customer_BLExclusionColumn.AllowDBNull	= true;			
				
					// Also a bool column, so it is nullable in the same three-state way.
					_Customer_BLExclusionColumn.Caption		= "Escluso da Black list";			
			}
			if (null != _Customer_VATRegNoColumn) 
			{
					_Customer_VATRegNoColumn.AllowDBNull	= true;			
				
					_Customer_VATRegNoColumn.Caption		= "Partita IVA";			
			}
			if (null != _Customer_ForeignFiscalCodeColumn) 
			{
					_Customer_ForeignFiscalCodeColumn.AllowDBNull	= true;			
				
					_Customer_ForeignFiscalCodeColumn.Caption		= "Codice fiscale estero";			
			}
			if (null != _Customer_FiscalCodeColumn) 
			{
					_Customer_FiscalCodeColumn.AllowDBNull	= true;			
				
					_Customer_FiscalCodeColumn.Caption		= "Codice fiscale";			
			}
			if (null != _Supplier_AddressColumn) 
			{
					// The Supplier_ blocks repeat the Customer_ captions one for one, so a caption
					// change on one side usually needs the same change on the other.
					_Supplier_AddressColumn.AllowDBNull	= true;			
				
					_Supplier_AddressColumn.Caption		= "Indirizzo residenza";			
			}
			if (null != _Supplier_BirthCityColumn) 
			{
					_Supplier_BirthCityColumn.AllowDBNull	= true;			
				
					_Supplier_BirthCityColumn.Caption		= "Località di nascita";			
			}
			if (null != _Supplier_BirthDateColumn) 
			{
					_Supplier_BirthDateColumn.AllowDBNull	= true;			
				
					_Supplier_BirthDateColumn.Caption		= "Data";			
			}
			if (null != _Supplier_BirthISOCodeColumn) 
			{
					_Supplier_BirthISOCodeColumn.AllowDBNull	= true;			
				
					_Supplier_BirthISOCodeColumn.Caption		= "Cod. ISO nazione";			
			}
			if (null != _Supplier_BirthProvinceColumn) 
			{
					_Supplier_BirthProvinceColumn.AllowDBNull	= true;			
				
					_Supplier_BirthProvinceColumn.Caption		= "Provincia di nascita";			
			}
			if (null != _Supplier_C3SubjectTypeColumn) 
			{
					_Supplier_C3SubjectTypeColumn.AllowDBNull	= true;			
				
					_Supplier_C3SubjectTypeColumn.Caption		= "Com. 3000 euro";			
			}
			if (null != _Supplier_CityColumn) 
			{
					_Supplier_CityColumn.AllowDBNull	= true;			
				
					_Supplier_CityColumn.Caption		= "Località di residenza";			
			}
			if (null != _Supplier_CompanyNameColumn) 
			{
					_Supplier_CompanyNameColumn.AllowDBNull	= true;			
				
					_Supplier_CompanyNameColumn.Caption		= "Ragione sociale";			
			}
			if (null != _Supplier_FamilyNameColumn) 
			{
					_Supplier_FamilyNameColumn.AllowDBNull	= true;			
				
					_Supplier_FamilyNameColumn.Caption		= "Cognome";			
			}
			if (null != _Supplier_FirstNameColumn) 
			{
					_Supplier_FirstNameColumn.AllowDBNull	= true;			
				
					_Supplier_FirstNameColumn.Caption		= "Nome";			
			}
			if (null != _Supplier_FiscalAddressColumn) 
			{
					_Supplier_FiscalAddressColumn.AllowDBNull	= true;			
				
					_Supplier_FiscalAddressColumn.Caption		= "Indirizzo domicilio fiscale";			
			}
			if (null != _Supplier_FiscalAddressCityColumn) 
			{
					_Supplier_FiscalAddressCityColumn.AllowDBNull	= true;			
				
					_Supplier_FiscalAddressCityColumn.Caption		= "Località domicilio fiscale";			
			}
			if (null != _Supplier_FiscalAddressISOCodeColumn) 
			{
					_Supplier_FiscalAddressISOCodeColumn.AllowDBNull	= true;			
				
					_Supplier_FiscalAddressISOCodeColumn.Caption		= "Codice ISO";			
			}
			if (null != _Supplier_ISOCodeColumn) 
			{
					_Supplier_ISOCodeColumn.AllowDBNull	= true;			
				
					_Supplier_ISOCodeColumn.Caption		= "Cod. ISO nazione";			
			}
			if (null != _Supplier_PhysicalPersonColumn) 
			{
					_Supplier_PhysicalPersonColumn.AllowDBNull	= true;			
				
					_Supplier_PhysicalPersonColumn.Caption		= "Persona fisica";			
			}
			if (null != _Supplier_ResidenceISOCodeColumn) 
			{
					_Supplier_ResidenceISOCodeColumn.AllowDBNull	= true;			
				
					_Supplier_ResidenceISOCodeColumn.Caption		= "Codice ISO";			
			}
			if (null != _Supplier_DeputyFamilyNameColumn) 
			{
					_Supplier_DeputyFamilyNameColumn.AllowDBNull	= true;			
				
					_Supplier_DeputyFamilyNameColumn.Caption		= "Cognome";			
			}
			if (null != _Supplier_DeputyFirstNameColumn) 
			{
					_Supplier_DeputyFirstNameColumn.AllowDBNull	= true;			
				
					_Supplier_DeputyFirstNameColumn.Caption		= "Nome";			
			}
			if (null != _Supplier_DeputyBirthDateColumn) 
			{
					_Supplier_DeputyBirthDateColumn.AllowDBNull	= true;			
				
					_Supplier_DeputyBirthDateColumn.Caption		= "Data di nascita";			
			}
			if (null != _Supplier_DeputyBirthCityColumn) 
			{
					_Supplier_DeputyBirthCityColumn.AllowDBNull	= true;			
				
					_Supplier_DeputyBirthCityColumn.Caption		= "Località di nascita";			
			}
			if (null != _Supplier_DeputyBirthProvinceColumn) 
			{
					_Supplier_DeputyBirthProvinceColumn.AllowDBNull	= true;			
				
					_Supplier_DeputyBirthProvinceColumn.Caption		= "Provincia di nascita";			
			}
			if (null != _Supplier_FiscalCodeColumn) 
			{
					_Supplier_FiscalCodeColumn.AllowDBNull	= true;			
				
					_Supplier_FiscalCodeColumn.Caption		= "Codice fiscale";			
			}
			if (null != _Supplier_ForeignFiscalCodeColumn) 
			{
					_Supplier_ForeignFiscalCodeColumn.AllowDBNull	= true;			
				
					_Supplier_ForeignFiscalCodeColumn.Caption		= "Codice fiscale estero";			
			}
			if (null != _Supplier_VATRegNoColumn) 
			{
					_Supplier_VATRegNoColumn.AllowDBNull	= true;			
				
					_Supplier_VATRegNoColumn.Caption		= "Partita IVA";			
			}
			if (null != _Supplier_DeputyISOCodeColumn) 
			{
					_Supplier_DeputyISOCodeColumn.AllowDBNull	= true;			
				
					_Supplier_DeputyISOCodeColumn.Caption		= "Cod. ISO stato estero";			
			}
			if (null != _Supplier_BLExclusionColumn) 
			{
					_Supplier_BLExclusionColumn.AllowDBNull	= true;			
				
					_Supplier_BLExclusionColumn.Caption		= "Escluso da Black list";			
			}
			// Version is configured last, although it was added before the Customer_ columns. The
			// blocks are independent, so their order does not matter. A null caption leaves the
			// column to show without one.
			if (null != _VersionColumn) 
			{
					_VersionColumn.AllowDBNull	= true;			
				
					_VersionColumn.Caption		= null;			
				
				_VersionColumn.DefaultValue			= null;
			
			}
		}
		#endregion

		#region AddUnboundColumns
		/// <summary>
		/// No expression or computed columns are added, so every column in the table comes from
		/// AddBoundColumns.
		/// </summary>
		public override void AddUnboundColumns()
		{
					
		}
		#endregion

		#region AddBoundColumns
		/// <summary>
		/// Creates each column with its name, CLR type, no expression and element mapping for XML.
		/// It stores the column in its field before adding it, so the field and the collection hold
		/// the same instance. Adding a name already in Columns throws DuplicateNameException, so
		/// this runs once per table instance.
		/// </summary>
		public override void AddBoundColumns()
		{
			// The key columns are int, so key values are whole numbers.
			this._SupplyProgrColumn = new System.Data.DataColumn("SupplyProgr",typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_SupplyProgrColumn);
			this._SupplyRowProgrColumn = new System.Data.DataColumn("SupplyRowProgr",typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_SupplyRowProgrColumn);
			this._BirthCityColumn = new System.Data.DataColumn("BirthCity",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_BirthCityColumn);
			// Dates are stored as DateTime, here and in every birth date and audit date column.
			this._BirthDateColumn = new System.Data.DataColumn("BirthDate",typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(_BirthDateColumn);
			this._BirthProvinceColumn = new System.Data.DataColumn("BirthProvince",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_BirthProvinceColumn);
			this._CompanyNameColumn = new System.Data.DataColumn("CompanyName",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_CompanyNameColumn);
			this._FamilyNameColumn = new System.Data.DataColumn("FamilyName",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_FamilyNameColumn);
			this._FirstNameColumn = new System.Data.DataColumn("FirstName",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_FirstNameColumn);
			this._ForeignStateCodeColumn = new System.Data.DataColumn("ForeignStateCode",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_ForeignStateCodeColumn);
			this._LegalAddressColumn = new System.Data.DataColumn("LegalAddress",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_LegalAddressColumn);
			this._LegalCityColumn = new System.Data.DataColumn("LegalCity",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_LegalCityColumn);
			this._LegalStateCodeColumn = new System.Data.DataColumn("LegalStateCode",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_LegalStateCodeColumn);
			this._MadeDateColumn = new System.Data.DataColumn("MadeDate",typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(_MadeDateColumn);
			this._MadeUserColumn = new System.Data.DataColumn("MadeUser",typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_MadeUserColumn);
			this._UpdateDateColumn = new System.Data.DataColumn("UpdateDate",typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(_UpdateDateColumn);
			this._UpdateUserColumn = new System.Data.DataColumn("UpdateUser",typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_UpdateUserColumn);
			this._VATCodeColumn = new System.Data.DataColumn("VATCode",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_VATCodeColumn);
			this._CompanyCodeCColumn = new System.Data.DataColumn("CompanyCodeC",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_CompanyCodeCColumn);
			this._CompanyCodeSColumn = new System.Data.DataColumn("CompanyCodeS",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_CompanyCodeSColumn);
			this._CustSupplCodeCColumn = new System.Data.DataColumn("CustSupplCodeC",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_CustSupplCodeCColumn);
			this._CustSupplCodeSColumn = new System.Data.DataColumn("CustSupplCodeS",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_CustSupplCodeSColumn);
			this._CustSupplTypeCColumn = new System.Data.DataColumn("CustSupplTypeC",typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_CustSupplTypeCColumn);
			this._CustSupplTypeSColumn = new System.Data.DataColumn("CustSupplTypeS",typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_CustSupplTypeSColumn);
			this._SourceApplTypeCColumn = new System.Data.DataColumn("SourceApplTypeC",typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_SourceApplTypeCColumn);
			this._SourceApplTypeSColumn = new System.Data.DataColumn("SourceApplTypeS",typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_SourceApplTypeSColumn);
			this._VATYearCColumn = new System.Data.DataColumn("VATYearC",typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_VATYearCColumn);
			this._VATYearSColumn = new System.Data.DataColumn("VATYearS",typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_VATYearSColumn);
			// The four amount columns are decimal, which is why their defaults must convert to
			// decimal.
			this._TaxableAmountCRColumn = new System.Data.DataColumn("TaxableAmountCR",typeof(decimal), null, System.Data.MappingType.Element);
			base.Columns.Add(_TaxableAmountCRColumn);
			this._VATAmountCRColumn = new System.Data.DataColumn("VATAmountCR",typeof(decimal), null, System.Data.MappingType.Element);
			base.Columns.Add(_VATAmountCRColumn);
			this._TaxableAmountDBColumn = new System.Data.DataColumn("TaxableAmountDB",typeof(decimal), null, System.Data.MappingType.Element);
			base.Columns.Add(_TaxableAmountDBColumn);
			this._VATAmountDBColumn = new System.Data.DataColumn("VATAmountDB",typeof(decimal), null, System.Data.MappingType.Element);
			base.Columns.Add(_VATAmountDBColumn);
			// Version holds raw bytes; no length or caption applies to it.
			this._VersionColumn = new System.Data.DataColumn("Version",typeof(byte[]), null, System.Data.MappingType.Element);
			base.Columns.Add(_VersionColumn);
			this._Customer_AddressColumn = new System.Data.DataColumn("Customer_Address",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_AddressColumn);
			this._Customer_BirthCityColumn = new System.Data.DataColumn("Customer_BirthCity",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_BirthCityColumn);
			this._Customer_BirthDateColumn = new System.Data.DataColumn("Customer_BirthDate",typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_BirthDateColumn);
			this._Customer_BirthISOCodeColumn = new System.Data.DataColumn("Customer_BirthISOCode",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_BirthISOCodeColumn);
			this._Customer_BirthProvinceColumn = new System.Data.DataColumn("Customer_BirthProvince",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_BirthProvinceColumn);
			this._Customer_C3SubjectTypeColumn = new System.Data.DataColumn("Customer_C3SubjectType",typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_C3SubjectTypeColumn);
			this._Customer_CityColumn = new System.Data.DataColumn("Customer_City",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_CityColumn);
			this._Customer_CompanyNameColumn = new System.Data.DataColumn("Customer_CompanyName",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_CompanyNameColumn);
			this._Customer_FamilyNameColumn = new System.Data.DataColumn("Customer_FamilyName",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_FamilyNameColumn);
			this._Customer_FirstNameColumn = new System.Data.DataColumn("Customer_FirstName",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_FirstNameColumn);
			this._Customer_FiscalAddressColumn = new System.Data.DataColumn("Customer_FiscalAddress",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_FiscalAddressColumn);
			this._Customer_FiscalAddressCityColumn = new System.Data.DataColumn("Customer_FiscalAddressCity",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_FiscalAddressCityColumn);
			this._Customer_FiscalAddressISOCodeColumn = new System.Data.DataColumn("Customer_FiscalAddressISOCode",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_FiscalAddressISOCodeColumn);
			this._Customer_ISOCodeColumn = new System.Data.DataColumn("Customer_ISOCode",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_ISOCodeColumn);
			// PhysicalPerson and BLExclusion are the only bool columns on each side.
			this._Customer_PhysicalPersonColumn = new System.Data.DataColumn("Customer_PhysicalPerson",typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_PhysicalPersonColumn);
			this._Customer_ResidenceISOCodeColumn = new System.Data.DataColumn("Customer_ResidenceISOCode",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_ResidenceISOCodeColumn);
			this._Customer_DeputyFamilyNameColumn = new System.Data.DataColumn("Customer_DeputyFamilyName",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_DeputyFamilyNameColumn);
			this._Customer_DeputyFirstNameColumn = new System.Data.DataColumn("Customer_DeputyFirstName",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_DeputyFirstNameColumn);
			this._Customer_DeputyBirthDateColumn = new System.Data.DataColumn("Customer_DeputyBirthDate",typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_DeputyBirthDateColumn);
			this._Customer_DeputyBirthCityColumn = new System.Data.DataColumn("Customer_DeputyBirthCity",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_DeputyBirthCityColumn);
			this._Customer_DeputyBirthProvinceColumn = new System.Data.DataColumn("Customer_DeputyBirthProvince",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_DeputyBirthProvinceColumn);
			this._Customer_DeputyISOCodeColumn = new System.Data.DataColumn("Customer_DeputyISOCode",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_DeputyISOCodeColumn);
			this._Customer_BLExclusionColumn = new System.Data.DataColumn("Customer_BLExclusion",typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_BLExclusionColumn);
			this._Customer_VATRegNoColumn = new System.Data.DataColumn("Customer_VATRegNo",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_VATRegNoColumn);
			this._Customer_ForeignFiscalCodeColumn = new System.Data.DataColumn("Customer_ForeignFiscalCode",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_ForeignFiscalCodeColumn);
			this._Customer_FiscalCodeColumn = new System.Data.DataColumn("Customer_FiscalCode",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Customer_FiscalCodeColumn);
			this._Supplier_AddressColumn = new System.Data.DataColumn("Supplier_Address",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_AddressColumn);
			this._Supplier_BirthCityColumn = new System.Data.DataColumn("Supplier_BirthCity",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_BirthCityColumn);
			this._Supplier_BirthDateColumn = new System.Data.DataColumn("Supplier_BirthDate",typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_BirthDateColumn);
			this._Supplier_BirthISOCodeColumn = new System.Data.DataColumn("Supplier_BirthISOCode",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_BirthISOCodeColumn);
			this._Supplier_BirthProvinceColumn = new System.Data.DataColumn("Supplier_BirthProvince",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_BirthProvinceColumn);
			this._Supplier_C3SubjectTypeColumn = new System.Data.DataColumn("Supplier_C3SubjectType",typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_C3SubjectTypeColumn);
			this._Supplier_CityColumn = new System.Data.DataColumn("Supplier_City",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_CityColumn);
			this._Supplier_CompanyNameColumn = new System.Data.DataColumn("Supplier_CompanyName",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_CompanyNameColumn);
			this._Supplier_FamilyNameColumn = new System.Data.DataColumn("Supplier_FamilyName",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_FamilyNameColumn);
			this._Supplier_FirstNameColumn = new System.Data.DataColumn("Supplier_FirstName",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_FirstNameColumn);
			this._Supplier_FiscalAddressColumn = new System.Data.DataColumn("Supplier_FiscalAddress",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_FiscalAddressColumn);
			this._Supplier_FiscalAddressCityColumn = new System.Data.DataColumn("Supplier_FiscalAddressCity",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_FiscalAddressCityColumn);
			this._Supplier_FiscalAddressISOCodeColumn = new System.Data.DataColumn("Supplier_FiscalAddressISOCode",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_FiscalAddressISOCodeColumn);
			this._Supplier_ISOCodeColumn = new System.Data.DataColumn("Supplier_ISOCode",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_ISOCodeColumn);
			this._Supplier_PhysicalPersonColumn = new System.Data.DataColumn("Supplier_PhysicalPerson",typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_PhysicalPersonColumn);
			this._Supplier_ResidenceISOCodeColumn = new System.Data.DataColumn("Supplier_ResidenceISOCode",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_ResidenceISOCodeColumn);
			this._Supplier_DeputyFamilyNameColumn = new System.Data.DataColumn("Supplier_DeputyFamilyName",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_DeputyFamilyNameColumn);
			this._Supplier_DeputyFirstNameColumn = new System.Data.DataColumn("Supplier_DeputyFirstName",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_DeputyFirstNameColumn);
			this._Supplier_DeputyBirthDateColumn = new System.Data.DataColumn("Supplier_DeputyBirthDate",typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_DeputyBirthDateColumn);
			this._Supplier_DeputyBirthCityColumn = new System.Data.DataColumn("Supplier_DeputyBirthCity",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_DeputyBirthCityColumn);
			this._Supplier_DeputyBirthProvinceColumn = new System.Data.DataColumn("Supplier_DeputyBirthProvince",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_DeputyBirthProvinceColumn);
			this._Supplier_FiscalCodeColumn = new System.Data.DataColumn("Supplier_FiscalCode",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_FiscalCodeColumn);
			this._Supplier_ForeignFiscalCodeColumn = new System.Data.DataColumn("Supplier_ForeignFiscalCode",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_ForeignFiscalCodeColumn);
			this._Supplier_VATRegNoColumn = new System.Data.DataColumn("Supplier_VATRegNo",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_VATRegNoColumn);
			this._Supplier_DeputyISOCodeColumn = new System.Data.DataColumn("Supplier_DeputyISOCode",typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_DeputyISOCodeColumn);
			// The last column added; this order also becomes the column order in the collection.
			this._Supplier_BLExclusionColumn = new System.Data.DataColumn("Supplier_BLExclusion",typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(_Supplier_BLExclusionColumn);
		}
		#endregion

		#region XML SCHEMA
		/// <summary>
		/// Called by XML serialization because the class attribute names this method. The method
		/// must stay public and static, and its name must match that string exactly. It adds the
		/// dataset schema to the given set, then returns a complex type built from two wildcard
		/// elements and two fixed attributes. Each call creates a new SPFileCommunicationDataSet to
		/// read the schema and namespace from.
		/// </summary>
		public static XmlSchemaComplexType GetSPFileRowsBL1DataTableSchema(XmlSchemaSet xs)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			// The dataset is created only to supply its serializable schema and its Namespace; it
			// holds no rows from this table.
			SPFileCommunicationDataSet ds = new SPFileCommunicationDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			// First wildcard: elements from the XML Schema namespace, optional and repeatable
			// without limit.
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = 0;
			// decimal.MaxValue on MaxOccurs is how XmlSchemaParticle writes an unbounded upper
			// limit.
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			// Second wildcard: elements from the diffgram namespace. With MinOccurs 1 and no
			// MaxOccurs set, it must appear exactly once.
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any2.MinOccurs = 1;
			// Lax processing validates these elements only where a matching schema is known and
			// lets others pass.
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			// The namespace attribute is fixed to the dataset's namespace, so documents must carry
			// that value.
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			// Must equal the table name passed to the constructors.
			attribute2.FixedValue = "SPFileRowsBL1";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}
		#endregion

		/// <summary>
		/// NewRow builds the row through NewRowFromBuilder, so the cast holds. The row starts
		/// detached, with the defaults from ConfigureColumns applied: the Customer and Supplier
		/// type values and the four decimal amounts. It joins the table only through
		/// AddSPFileRowsBL1Row.
		/// </summary>
		public SPFileRowsBL1Row NewSPFileRowsBL1Row()
		{
			return (SPFileRowsBL1Row)this.NewRow();
		}

		/// <summary>
		/// DataTable's row factory hook. Returning the typed row here is what makes the indexer's
		/// cast and NewSPFileRowsBL1Row's cast succeed.
		/// </summary>
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
		{
			return new SPFileRowsBL1Row(builder);
		}

		/// <summary>
		/// Rows.Add throws if the row already belongs to a table. It also throws if a column
		/// constraint, such as a string longer than its MaxLength, fails.
		/// </summary>
		public void AddSPFileRowsBL1Row(SPFileRowsBL1Row row)
		{
			this.Rows.Add(row);
		}

		/// <summary>
		/// Rows.Remove takes the row out entirely rather than marking it deleted, so no pending
		/// deletion remains for a later save.
		/// </summary>
		public void RemoveSPFileRowsBL1Row(SPFileRowsBL1Row row)
		{
			this.Rows.Remove(row);
		}

		#region OnRowChanging

		/// <summary>
		/// The base handler runs first, so the base class sees each change before typed subscribers
		/// do. The event args wrap the same row, cast to the typed class, together with the
		/// original action.
		/// </summary>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowChanging (e);
			if ((this.SPFileRowsBL1RowChanging != null)) 
			{
				this.SPFileRowsBL1RowChanging(this, new SPFileRowsBL1RowChangeEventArgs(((SPFileRowsBL1Row)(e.Row)), e.Action));
			}
		}
		#endregion

		#region OnRowChanged 

		/// <summary>
		/// Runs after a row change has been applied. Subscribers receive the typed row and the same
		/// DataRowAction that DataTable reported.
		/// </summary>
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowChanged (e);
			if ((this.SPFileRowsBL1RowChanged != null)) 
			{
				this.SPFileRowsBL1RowChanged(this, new SPFileRowsBL1RowChangeEventArgs(((SPFileRowsBL1Row)(e.Row)), e.Action));
			}
		}
		#endregion

		#region OnRowDeleting

		/// <summary>
		/// Raised before a row is deleted. The row is still readable here, which is why it can be
		/// cast and handed to subscribers.
		/// </summary>
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleting (e);
			if ((this.SPFileRowsBL1RowDeleting != null)) 
			{
				this.SPFileRowsBL1RowDeleting(this, new SPFileRowsBL1RowChangeEventArgs(((SPFileRowsBL1Row)(e.Row)), e.Action));
			}
		}
		#endregion

		#region OnRowDeleted

		/// <summary>
		/// Raised after deletion. The row object passed is the one just deleted, so reading its
		/// current values can throw; DataTable blocks current-version access on deleted rows.
		/// </summary>
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleted (e);
			if ((this.SPFileRowsBL1RowDeleted != null)) 
			{
				this.SPFileRowsBL1RowDeleted(this, new SPFileRowsBL1RowChangeEventArgs(((SPFileRowsBL1Row)(e.Row)), e.Action));
			}
		}
		#endregion

		#region FireColumnChanging
		/// <summary>
		/// Follows the same order as the row hooks, base first. The cast needs the base class to
		/// pass an instance of SPFileRowsBL1ColumnChangeEventArgs; an instance of only the base
		/// args type would throw InvalidCastException when a subscriber is attached.
		/// </summary>
		protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) 
		{
			base.FireColumnChanging (e);
			if (this.SPFileRowsBL1ColumnChanging != null) 
			{
				this.SPFileRowsBL1ColumnChanging(this, ((SPFileRowsBL1ColumnChangeEventArgs)(e)));
			}
		}
		#endregion

		#region FireColumnChanged
		/// <summary>
		/// Counterpart of FireColumnChanging after the value is set, with the same cast requirement
		/// on the args.
		/// </summary>
		protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) 
		{
			base.FireColumnChanged (e);
			if (this.SPFileRowsBL1ColumnChanged != null) 
			{
				this.SPFileRowsBL1ColumnChanged(this, ((SPFileRowsBL1ColumnChangeEventArgs)(e)));
			}
		}
		#endregion

	}
}
