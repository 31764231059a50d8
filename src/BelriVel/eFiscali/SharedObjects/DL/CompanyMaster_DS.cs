using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SharedObjects.DL
{
	#region Declare

	#region Table
	#region Rows delegates
	// CompanyMasterRowChangeEventArgs / CompanyMasterColumnChangeEventArgs: see CompanyMasterFix.cs (DL)
	/// <summary>
	/// Represents the method that will handle the events of the row.
	/// </summary>
	public delegate void CompanyMasterRowChangeEventHandler(object sender, CompanyMasterRowChangeEventArgs e);
	#endregion

	#region Columns delegates
	public delegate void CompanyMasterColumnChangeEventHandler(object sender, CompanyMasterColumnChangeEventArgs e);
	#endregion

	/// <summary>
	/// Represents the strongly named DataTable class.
	/// </summary>
	[Serializable(), XmlSchemaProvider("GetCompanyMasterDataTableSchema")]
	public class CompanyMasterDataTable : EntityDataTable
	{
		private DataColumn _BirthCityCodeColumn;
		private DataColumn _BirthDateColumn;
		private DataColumn _BirthISOCodeColumn;
		private DataColumn _BirthProvinceColumn;
		private DataColumn _BirthSexColumn;
		private DataColumn _BirthZIPCodeColumn;
		private DataColumn _ChamberofCommerceProvinceColumn;
		private DataColumn _CompanyCodeColumn;
		private DataColumn _CompanyGroupCodeColumn;
		private DataColumn _CompanyNameColumn;
		private DataColumn _CoopSocietyRegistrationNumberColumn;
		private DataColumn _FamilyNameColumn;
		private DataColumn _FirstNameColumn;
		private DataColumn _FiscalCodeColumn;
		private DataColumn _ISOCodeColumn;
		private DataColumn _LargeDistributionColumn;
		private DataColumn _LastImportDateColumn;
		private DataColumn _MadeDateColumn;
		private DataColumn _MadeUserColumn;
		private DataColumn _ObligatedSubjectFiscalCodeColumn;
		private DataColumn _PhysicalPersonColumn;
		private DataColumn _ProvinceColumn;
		private DataColumn _REANumberColumn;
		private DataColumn _ReservedColumn;
		private DataColumn _SourceApplNameColumn;
		private DataColumn _SourceApplTypeColumn;
		private DataColumn _SourceCompanyCodeColumn;
		private DataColumn _SourceIdColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _UpdateUserColumn;
		private DataColumn _ValidStartDateColumn;
		private DataColumn _VATRegNoColumn;
		private DataColumn _VATSettlementTypeColumn;
		private DataColumn _ZIPCodeColumn;
		private DataColumn _ModelCodeColumn;
		private DataColumn _LegalSortCodeColumn;
		private DataColumn _LegalSortDescriptionColumn;
		private DataColumn _Ateco2007CodeColumn;
		private DataColumn _GroupAffiliationFlagColumn;
		private DataColumn _GroupLeaderCompanyNameColumn;
		private DataColumn _GroupLeaderCompanyStateCodeColumn;
		private DataColumn _GroupLeaderCompanyStateDescriptionColumn;
		private DataColumn _CorporationStockColumn;
		private DataColumn _CorporationStockPaidColumn;
		private DataColumn _BirthCityColumn;
		private DataColumn _CityColumn;
		private DataColumn _AddressColumn;
		private DataColumn _DirectionCoordinationCompanyColumn;
		private DataColumn _LiquidationCompanyFlagColumn;
		private DataColumn _SingleShareholderCompanyFlagColumn;
		private DataColumn _OtherDirCoordCompanyFlagColumn;
		private DataColumn _VersionColumn;
		private DataColumn _CompanyGroup_CompanyGroupNameColumn;
		private DataColumn _AccountsChartModel_CompanyGroupCodeColumn;
		private DataColumn _AccountsChartModel_ModelNameColumn;
		private DataColumn _AtecoCode_Ateco2007DescriptionColumn;

		public CompanyMasterDataTable() : base("CompanyMaster")
		{}

		protected internal CompanyMasterDataTable(DataTable table) : base(table)
		{}

		protected internal CompanyMasterDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		public CompanyMasterDataTable(bool doInitClass) : base("CompanyMaster", doInitClass)
		{}

		/// <summary>
		/// Gets the typed row by row number
		/// </summary>
		/// <param name="rowNumber">The row number</param>
		/// <returns>CompanyMasterRow</returns>
		public CompanyMasterRow this[int rowNumber]
		{
			get { return ((CompanyMasterRow)(Rows[rowNumber])); }
		}

		/// <summary>
		/// Gets the DataSet where the current table is included.
		/// </summary>
		public CompanyMasterDataSet ActualDataSet
		{
			get
			{
				return ((CompanyMasterDataSet)(CurrentEntityDataSet));
			}
		}

		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn BirthCityCodeColumn
		{
			get { return this._BirthCityCodeColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn BirthDateColumn
		{
			get { return this._BirthDateColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn BirthISOCodeColumn
		{
			get { return this._BirthISOCodeColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn BirthProvinceColumn
		{
			get { return this._BirthProvinceColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn BirthSexColumn
		{
			get { return this._BirthSexColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn BirthZIPCodeColumn
		{
			get { return this._BirthZIPCodeColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn ChamberofCommerceProvinceColumn
		{
			get { return this._ChamberofCommerceProvinceColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn CompanyCodeColumn
		{
			get { return this._CompanyCodeColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn CompanyGroupCodeColumn
		{
			get { return this._CompanyGroupCodeColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn CompanyNameColumn
		{
			get { return this._CompanyNameColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn CoopSocietyRegistrationNumberColumn
		{
			get { return this._CoopSocietyRegistrationNumberColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn FamilyNameColumn
		{
			get { return this._FamilyNameColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn FirstNameColumn
		{
			get { return this._FirstNameColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn FiscalCodeColumn
		{
			get { return this._FiscalCodeColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn ISOCodeColumn
		{
			get { return this._ISOCodeColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn LargeDistributionColumn
		{
			get { return this._LargeDistributionColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn LastImportDateColumn
		{
			get { return this._LastImportDateColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn MadeDateColumn
		{
			get { return this._MadeDateColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn MadeUserColumn
		{
			get { return this._MadeUserColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn ObligatedSubjectFiscalCodeColumn
		{
			get { return this._ObligatedSubjectFiscalCodeColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn PhysicalPersonColumn
		{
			get { return this._PhysicalPersonColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn ProvinceColumn
		{
			get { return this._ProvinceColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn REANumberColumn
		{
			get { return this._REANumberColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn ReservedColumn
		{
			get { return this._ReservedColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn SourceApplNameColumn
		{
			get { return this._SourceApplNameColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn SourceApplTypeColumn
		{
			get { return this._SourceApplTypeColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn SourceCompanyCodeColumn
		{
			get { return this._SourceCompanyCodeColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn SourceIdColumn
		{
			get { return this._SourceIdColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn UpdateDateColumn
		{
			get { return this._UpdateDateColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn UpdateUserColumn
		{
			get { return this._UpdateUserColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn ValidStartDateColumn
		{
			get { return this._ValidStartDateColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn VATRegNoColumn
		{
			get { return this._VATRegNoColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn VATSettlementTypeColumn
		{
			get { return this._VATSettlementTypeColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn ZIPCodeColumn
		{
			get { return this._ZIPCodeColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn ModelCodeColumn
		{
			get { return this._ModelCodeColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn LegalSortCodeColumn
		{
			get { return this._LegalSortCodeColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn LegalSortDescriptionColumn
		{
			get { return this._LegalSortDescriptionColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn Ateco2007CodeColumn
		{
			get { return this._Ateco2007CodeColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn GroupAffiliationFlagColumn
		{
			get { return this._GroupAffiliationFlagColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn GroupLeaderCompanyNameColumn
		{
			get { return this._GroupLeaderCompanyNameColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn GroupLeaderCompanyStateCodeColumn
		{
			get { return this._GroupLeaderCompanyStateCodeColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn GroupLeaderCompanyStateDescriptionColumn
		{
			get { return this._GroupLeaderCompanyStateDescriptionColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn CorporationStockColumn
		{
			get { return this._CorporationStockColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn CorporationStockPaidColumn
		{
			get { return this._CorporationStockPaidColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn BirthCityColumn
		{
			get { return this._BirthCityColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn CityColumn
		{
			get { return this._CityColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn AddressColumn
		{
			get { return this._AddressColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn DirectionCoordinationCompanyColumn
		{
			get { return this._DirectionCoordinationCompanyColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn LiquidationCompanyFlagColumn
		{
			get { return this._LiquidationCompanyFlagColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn SingleShareholderCompanyFlagColumn
		{
			get { return this._SingleShareholderCompanyFlagColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn OtherDirCoordCompanyFlagColumn
		{
			get { return this._OtherDirCoordCompanyFlagColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn VersionColumn
		{
			get { return this._VersionColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn CompanyGroup_CompanyGroupNameColumn
		{
			get { return this._CompanyGroup_CompanyGroupNameColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn AccountsChartModel_CompanyGroupCodeColumn
		{
			get { return this._AccountsChartModel_CompanyGroupCodeColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn AccountsChartModel_ModelNameColumn
		{
			get { return this._AccountsChartModel_ModelNameColumn ; }
		}
		/// <summary>
		/// Returns a strongly typed column of the defined table
		/// </summary>
		public DataColumn AtecoCode_Ateco2007DescriptionColumn
		{
			get { return this._AtecoCode_Ateco2007DescriptionColumn ; }
		}

		/// <summary>
		/// Occurs while a row is changing
		/// </summary>
		public event CompanyMasterRowChangeEventHandler CompanyMasterRowChanging ;
		/// <summary>
		/// Occurs after a row has changed
		/// </summary>
		public event CompanyMasterRowChangeEventHandler CompanyMasterRowChanged ;
		/// <summary>
		/// Occurs before a row delete
		/// </summary>
		public event CompanyMasterRowChangeEventHandler CompanyMasterRowDeleting ;
		/// <summary>
		/// Occurs after a row delete
		/// </summary>
		public event CompanyMasterRowChangeEventHandler CompanyMasterRowDeleted ;

		public event CompanyMasterColumnChangeEventHandler CompanyMasterColumnChanging;
		public event CompanyMasterColumnChangeEventHandler CompanyMasterColumnChanged;

		/// <summary>
		/// Creates a new instance of the datatable
		/// </summary>
		/// <returns>DataTable</returns>
		protected override DataTable CreateInstance()
		{
			return new CompanyMasterDataTable();
		}

		/// <summary>
		/// Returns the type of the row
		/// </summary>
		/// <returns>Returns the type of CompanyMasterRow</returns>
		protected override System.Type GetRowType()
		{
			return typeof(CompanyMasterRow);
		}

		/// <summary>
		/// Initializes the primary keys of the datatable
		/// </summary>
		public override void InitKeys()
		{
			base.InitKeys();
			#region DataTable's primary key initialization
			this.SetPrimaryKeys(
				new string[] {
					"CompanyCode"
				});
			#endregion
		}

		
		/// <summary>
		/// Initializes the columns
		/// </summary>
		public override void InitVars()
		{
			this._BirthCityCodeColumn = base.Columns["BirthCityCode"];
			this._BirthDateColumn = base.Columns["BirthDate"];
			this._BirthISOCodeColumn = base.Columns["BirthISOCode"];
			this._BirthProvinceColumn = base.Columns["BirthProvince"];
			this._BirthSexColumn = base.Columns["BirthSex"];
			this._BirthZIPCodeColumn = base.Columns["BirthZIPCode"];
			this._ChamberofCommerceProvinceColumn = base.Columns["ChamberofCommerceProvince"];
			this._CompanyCodeColumn = base.Columns["CompanyCode"];
			this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
			this._CompanyNameColumn = base.Columns["CompanyName"];
			this._CoopSocietyRegistrationNumberColumn = base.Columns["CoopSocietyRegistrationNumber"];
			this._FamilyNameColumn = base.Columns["FamilyName"];
			this._FirstNameColumn = base.Columns["FirstName"];
			this._FiscalCodeColumn = base.Columns["FiscalCode"];
			this._ISOCodeColumn = base.Columns["ISOCode"];
			this._LargeDistributionColumn = base.Columns["LargeDistribution"];
			this._LastImportDateColumn = base.Columns["LastImportDate"];
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._ObligatedSubjectFiscalCodeColumn = base.Columns["ObligatedSubjectFiscalCode"];
			this._PhysicalPersonColumn = base.Columns["PhysicalPerson"];
			this._ProvinceColumn = base.Columns["Province"];
			this._REANumberColumn = base.Columns["REANumber"];
			this._ReservedColumn = base.Columns["Reserved"];
			this._SourceApplNameColumn = base.Columns["SourceApplName"];
			this._SourceApplTypeColumn = base.Columns["SourceApplType"];
			this._SourceCompanyCodeColumn = base.Columns["SourceCompanyCode"];
			this._SourceIdColumn = base.Columns["SourceId"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._ValidStartDateColumn = base.Columns["ValidStartDate"];
			this._VATRegNoColumn = base.Columns["VATRegNo"];
			this._VATSettlementTypeColumn = base.Columns["VATSettlementType"];
			this._ZIPCodeColumn = base.Columns["ZIPCode"];
			this._ModelCodeColumn = base.Columns["ModelCode"];
			this._LegalSortCodeColumn = base.Columns["LegalSortCode"];
			this._LegalSortDescriptionColumn = base.Columns["LegalSortDescription"];
			this._Ateco2007CodeColumn = base.Columns["Ateco2007Code"];
			this._GroupAffiliationFlagColumn = base.Columns["GroupAffiliationFlag"];
			this._GroupLeaderCompanyNameColumn = base.Columns["GroupLeaderCompanyName"];
			this._GroupLeaderCompanyStateCodeColumn = base.Columns["GroupLeaderCompanyStateCode"];
			this._GroupLeaderCompanyStateDescriptionColumn = base.Columns["GroupLeaderCompanyStateDescription"];
			this._CorporationStockColumn = base.Columns["CorporationStock"];
			this._CorporationStockPaidColumn = base.Columns["CorporationStockPaid"];
			this._BirthCityColumn = base.Columns["BirthCity"];
			this._CityColumn = base.Columns["City"];
			this._AddressColumn = base.Columns["Address"];
			this._DirectionCoordinationCompanyColumn = base.Columns["DirectionCoordinationCompany"];
			this._LiquidationCompanyFlagColumn = base.Columns["LiquidationCompanyFlag"];
			this._SingleShareholderCompanyFlagColumn = base.Columns["SingleShareholderCompanyFlag"];
			this._OtherDirCoordCompanyFlagColumn = base.Columns["OtherDirCoordCompanyFlag"];
			this._VersionColumn = base.Columns["Version"];
			this._CompanyGroup_CompanyGroupNameColumn = base.Columns["CompanyGroup_CompanyGroupName"];
			this._AccountsChartModel_CompanyGroupCodeColumn = base.Columns["AccountsChartModel_CompanyGroupCode"];
			this._AccountsChartModel_ModelNameColumn = base.Columns["AccountsChartModel_ModelName"];
			this._AtecoCode_Ateco2007DescriptionColumn = base.Columns["AtecoCode_Ateco2007Description"];
		}

		/// <summary>
		/// Set any column to a null value
		/// </summary>
		public override void NullVars()
		{
			this._BirthCityCodeColumn = null;
			this._BirthDateColumn = null;
			this._BirthISOCodeColumn = null;
			this._BirthProvinceColumn = null;
			this._BirthSexColumn = null;
			this._BirthZIPCodeColumn = null;
			this._ChamberofCommerceProvinceColumn = null;
			this._CompanyCodeColumn = null;
			this._CompanyGroupCodeColumn = null;
			this._CompanyNameColumn = null;
			this._CoopSocietyRegistrationNumberColumn = null;
			this._FamilyNameColumn = null;
			this._FirstNameColumn = null;
			this._FiscalCodeColumn = null;
			this._ISOCodeColumn = null;
			this._LargeDistributionColumn = null;
			this._LastImportDateColumn = null;
			this._MadeDateColumn = null;
			this._MadeUserColumn = null;
			this._ObligatedSubjectFiscalCodeColumn = null;
			this._PhysicalPersonColumn = null;
			this._ProvinceColumn = null;
			this._REANumberColumn = null;
			this._ReservedColumn = null;
			this._SourceApplNameColumn = null;
			this._SourceApplTypeColumn = null;
			this._SourceCompanyCodeColumn = null;
			this._SourceIdColumn = null;
			this._UpdateDateColumn = null;
			this._UpdateUserColumn = null;
			this._ValidStartDateColumn = null;
			this._VATRegNoColumn = null;
			this._VATSettlementTypeColumn = null;
			this._ZIPCodeColumn = null;
			this._ModelCodeColumn = null;
			this._LegalSortCodeColumn = null;
			this._LegalSortDescriptionColumn = null;
			this._Ateco2007CodeColumn = null;
			this._GroupAffiliationFlagColumn = null;
			this._GroupLeaderCompanyNameColumn = null;
			this._GroupLeaderCompanyStateCodeColumn = null;
			this._GroupLeaderCompanyStateDescriptionColumn = null;
			this._CorporationStockColumn = null;
			this._CorporationStockPaidColumn = null;
			this._BirthCityColumn = null;
			this._CityColumn = null;
			this._AddressColumn = null;
			this._DirectionCoordinationCompanyColumn = null;
			this._LiquidationCompanyFlagColumn = null;
			this._SingleShareholderCompanyFlagColumn = null;
			this._OtherDirCoordCompanyFlagColumn = null;
			this._VersionColumn = null;
			this._CompanyGroup_CompanyGroupNameColumn = null;
			this._AccountsChartModel_CompanyGroupCodeColumn = null;
			this._AccountsChartModel_ModelNameColumn = null;
			this._AtecoCode_Ateco2007DescriptionColumn = null;
		}

		/// <summary>
		/// Init all the columns in a table
		/// </summary>
		public override void InitClass()
		{
			AddUnboundColumns();
			AddBoundColumns();
			ConfigureColumns();
			InitKeys();
		}

		/// <summary>
		/// Configure the columns in the definition of the DataTable
		/// </summary>
		public override void ConfigureColumns()
		{
			if(this._BirthCityCodeColumn != null)
			{
				// _BirthCityCodeColumn
				this._BirthCityCodeColumn.AllowDBNull = true;
				this._BirthCityCodeColumn.Caption = "Codice località";
				this._BirthCityCodeColumn.DefaultValue = null;
				this._BirthCityCodeColumn.MaxLength = 4;
			}
			if(this._BirthDateColumn != null)
			{
				// _BirthDateColumn
				this._BirthDateColumn.AllowDBNull = true;
				this._BirthDateColumn.Caption = "Data di nascita";
				this._BirthDateColumn.DefaultValue = null;
			}
			if(this._BirthISOCodeColumn != null)
			{
				// _BirthISOCodeColumn
				this._BirthISOCodeColumn.AllowDBNull = true;
				this._BirthISOCodeColumn.Caption = "Cod. ISO nazione";
				this._BirthISOCodeColumn.DefaultValue = null;
				this._BirthISOCodeColumn.MaxLength = 3;
			}
			if(this._BirthProvinceColumn != null)
			{
				// _BirthProvinceColumn
				this._BirthProvinceColumn.AllowDBNull = true;
				this._BirthProvinceColumn.Caption = "Provincia di nascita";
				this._BirthProvinceColumn.DefaultValue = null;
				this._BirthProvinceColumn.MaxLength = 3;
			}
			if(this._BirthSexColumn != null)
			{
				// _BirthSexColumn
				this._BirthSexColumn.AllowDBNull = true;
				this._BirthSexColumn.Caption = "Sesso";
				this._BirthSexColumn.DefaultValue = (int)BirthSex.Maschio;
			}
			if(this._BirthZIPCodeColumn != null)
			{
				// _BirthZIPCodeColumn
				this._BirthZIPCodeColumn.AllowDBNull = true;
				this._BirthZIPCodeColumn.Caption = "CAP località nascita";
				this._BirthZIPCodeColumn.DefaultValue = null;
				this._BirthZIPCodeColumn.MaxLength = 10;
			}
			if(this._ChamberofCommerceProvinceColumn != null)
			{
				// _ChamberofCommerceProvinceColumn
				this._ChamberofCommerceProvinceColumn.AllowDBNull = true;
				this._ChamberofCommerceProvinceColumn.Caption = "Provincia CCIAA";
				this._ChamberofCommerceProvinceColumn.DefaultValue = null;
				this._ChamberofCommerceProvinceColumn.MaxLength = 3;
			}
			if(this._CompanyCodeColumn != null)
			{
				// _CompanyCodeColumn
				this._CompanyCodeColumn.AllowDBNull = true;
				this._CompanyCodeColumn.Caption = "Codice azienda";
				this._CompanyCodeColumn.DefaultValue = null;
				this._CompanyCodeColumn.MaxLength = 10;
			}
			if(this._CompanyGroupCodeColumn != null)
			{
				// _CompanyGroupCodeColumn
				this._CompanyGroupCodeColumn.AllowDBNull = true;
				this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
				this._CompanyGroupCodeColumn.DefaultValue = null;
				this._CompanyGroupCodeColumn.MaxLength = 80;
			}
			if(this._CompanyNameColumn != null)
			{
				// _CompanyNameColumn
				this._CompanyNameColumn.AllowDBNull = true;
				this._CompanyNameColumn.Caption = "Ragione sociale";
				this._CompanyNameColumn.DefaultValue = null;
				this._CompanyNameColumn.MaxLength = 80;
			}
			if(this._CoopSocietyRegistrationNumberColumn != null)
			{
				// _CoopSocietyRegistrationNumberColumn
				this._CoopSocietyRegistrationNumberColumn.AllowDBNull = true;
				this._CoopSocietyRegistrationNumberColumn.Caption = "N. iscrizione albo Soc. Coop.";
				this._CoopSocietyRegistrationNumberColumn.DefaultValue = null;
				this._CoopSocietyRegistrationNumberColumn.MaxLength = 15;
			}
			if(this._FamilyNameColumn != null)
			{
				// _FamilyNameColumn
				this._FamilyNameColumn.AllowDBNull = true;
				this._FamilyNameColumn.Caption = "Cognome";
				this._FamilyNameColumn.DefaultValue = null;
				this._FamilyNameColumn.MaxLength = 30;
			}
			if(this._FirstNameColumn != null)
			{
				// _FirstNameColumn
				this._FirstNameColumn.AllowDBNull = true;
				this._FirstNameColumn.Caption = "Nome";
				this._FirstNameColumn.DefaultValue = null;
				this._FirstNameColumn.MaxLength = 30;
			}
			if(this._FiscalCodeColumn != null)
			{
				// _FiscalCodeColumn
				this._FiscalCodeColumn.AllowDBNull = true;
				this._FiscalCodeColumn.Caption = "Codice fiscale";
				this._FiscalCodeColumn.DefaultValue = null;
				this._FiscalCodeColumn.MaxLength = 20;
			}
			if(this._ISOCodeColumn != null)
			{
				// _ISOCodeColumn
				this._ISOCodeColumn.AllowDBNull = true;
				this._ISOCodeColumn.Caption = "Cod. ISO nazione";
				this._ISOCodeColumn.DefaultValue = null;
				this._ISOCodeColumn.MaxLength = 3;
			}
			if(this._LargeDistributionColumn != null)
			{
				// _LargeDistributionColumn
				this._LargeDistributionColumn.AllowDBNull = true;
				this._LargeDistributionColumn.Caption = "Grande distribuzione";
				this._LargeDistributionColumn.DefaultValue = AlrilixBool.Parse("False");
			}
			if(this._LastImportDateColumn != null)
			{
				// _LastImportDateColumn
				this._LastImportDateColumn.AllowDBNull = true;
				this._LastImportDateColumn.Caption = "Data ultimo import";
				this._LastImportDateColumn.DefaultValue = null;
			}
			if(this._MadeDateColumn != null)
			{
				// _MadeDateColumn
				this._MadeDateColumn.AllowDBNull = true;
				this._MadeDateColumn.Caption = "Data di creazione";
				this._MadeDateColumn.DefaultValue = null;
			}
			if(this._MadeUserColumn != null)
			{
				// _MadeUserColumn
				this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption = "Utente di creazione";
				this._MadeUserColumn.DefaultValue = null;
			}
			if(this._ObligatedSubjectFiscalCodeColumn != null)
			{
				// _ObligatedSubjectFiscalCodeColumn
				this._ObligatedSubjectFiscalCodeColumn.AllowDBNull = true;
				this._ObligatedSubjectFiscalCodeColumn.Caption = "Codice fiscale soggetto obbligato";
				this._ObligatedSubjectFiscalCodeColumn.DefaultValue = null;
				this._ObligatedSubjectFiscalCodeColumn.MaxLength = 20;
			}
			if(this._PhysicalPersonColumn != null)
			{
				// _PhysicalPersonColumn
				this._PhysicalPersonColumn.AllowDBNull = true;
				this._PhysicalPersonColumn.Caption = "Persona fisica";
				this._PhysicalPersonColumn.DefaultValue = AlrilixBool.Parse("False");
			}
			if(this._ProvinceColumn != null)
			{
				// _ProvinceColumn
				this._ProvinceColumn.AllowDBNull = true;
				this._ProvinceColumn.Caption = "Provincia";
				this._ProvinceColumn.DefaultValue = null;
				this._ProvinceColumn.MaxLength = 3;
			}
			if(this._REANumberColumn != null)
			{
				// _REANumberColumn
				this._REANumberColumn.AllowDBNull = true;
				this._REANumberColumn.Caption = "Numero iscrizione REA";
				this._REANumberColumn.DefaultValue = null;
				this._REANumberColumn.MaxLength = 15;
			}
			if(this._ReservedColumn != null)
			{
				// _ReservedColumn
				this._ReservedColumn.AllowDBNull = true;
				this._ReservedColumn.Caption = "Reserved";
				this._ReservedColumn.DefaultValue = null;
				this._ReservedColumn.MaxLength = 255;
			}
			if(this._SourceApplNameColumn != null)
			{
				// _SourceApplNameColumn
				this._SourceApplNameColumn.AllowDBNull = true;
				this._SourceApplNameColumn.Caption = "Nome applicazione di provenienza";
				this._SourceApplNameColumn.DefaultValue = null;
				this._SourceApplNameColumn.MaxLength = 20;
			}
			if(this._SourceApplTypeColumn != null)
			{
				// _SourceApplTypeColumn
				this._SourceApplTypeColumn.AllowDBNull = true;
				this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
				this._SourceApplTypeColumn.DefaultValue = (int)SourceApplType.e;
			}
			if(this._SourceCompanyCodeColumn != null)
			{
				// _SourceCompanyCodeColumn
				this._SourceCompanyCodeColumn.AllowDBNull = true;
				this._SourceCompanyCodeColumn.Caption = "Codice azienda di origine";
				this._SourceCompanyCodeColumn.DefaultValue = null;
				this._SourceCompanyCodeColumn.MaxLength = 10;
			}
			if(this._SourceIdColumn != null)
			{
				// _SourceIdColumn
				this._SourceIdColumn.AllowDBNull = true;
				this._SourceIdColumn.Caption = "Tipo origine dati";
				this._SourceIdColumn.DefaultValue = (int)SourceId.FileASCII;
			}
			if(this._UpdateDateColumn != null)
			{
				// _UpdateDateColumn
				this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption = "Data di modifica";
				this._UpdateDateColumn.DefaultValue = null;
			}
			if(this._UpdateUserColumn != null)
			{
				// _UpdateUserColumn
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = "Utente di modifica";
				this._UpdateUserColumn.DefaultValue = null;
			}
			if(this._ValidStartDateColumn != null)
			{
				// _ValidStartDateColumn
				this._ValidStartDateColumn.AllowDBNull = true;
				this._ValidStartDateColumn.Caption = "Data inizio validita'";
				this._ValidStartDateColumn.DefaultValue = null;
			}
			if(this._VATRegNoColumn != null)
			{
				// _VATRegNoColumn
				this._VATRegNoColumn.AllowDBNull = true;
				this._VATRegNoColumn.Caption = "Partita IVA";
				this._VATRegNoColumn.DefaultValue = null;
				this._VATRegNoColumn.MaxLength = 20;
			}
			if(this._VATSettlementTypeColumn != null)
			{
				// _VATSettlementTypeColumn
				this._VATSettlementTypeColumn.AllowDBNull = true;
				this._VATSettlementTypeColumn.Caption = "Liquidazione IVA";
				this._VATSettlementTypeColumn.DefaultValue = (int)VATSettlementType.Mensile;
			}
			if(this._ZIPCodeColumn != null)
			{
				// _ZIPCodeColumn
				this._ZIPCodeColumn.AllowDBNull = true;
				this._ZIPCodeColumn.Caption = "CAP";
				this._ZIPCodeColumn.DefaultValue = null;
				this._ZIPCodeColumn.MaxLength = 10;
			}
			if(this._ModelCodeColumn != null)
			{
				// _ModelCodeColumn
				this._ModelCodeColumn.AllowDBNull = true;
				this._ModelCodeColumn.Caption = "Modello Pdc";
				this._ModelCodeColumn.DefaultValue = null;
				this._ModelCodeColumn.MaxLength = 10;
			}
			if(this._LegalSortCodeColumn != null)
			{
				// _LegalSortCodeColumn
				this._LegalSortCodeColumn.AllowDBNull = true;
				this._LegalSortCodeColumn.Caption = "Forma Giurdica";
				this._LegalSortCodeColumn.DefaultValue = null;
				this._LegalSortCodeColumn.MaxLength = 10;
			}
			if(this._LegalSortDescriptionColumn != null)
			{
				// _LegalSortDescriptionColumn
				this._LegalSortDescriptionColumn.AllowDBNull = true;
				this._LegalSortDescriptionColumn.Caption = "Descrizione forma giuridica";
				this._LegalSortDescriptionColumn.DefaultValue = null;
				this._LegalSortDescriptionColumn.MaxLength = 255;
			}
			if(this._Ateco2007CodeColumn != null)
			{
				// _Ateco2007CodeColumn
				this._Ateco2007CodeColumn.AllowDBNull = true;
				this._Ateco2007CodeColumn.Caption = "Codice Ateco 2007";
				this._Ateco2007CodeColumn.DefaultValue = null;
				this._Ateco2007CodeColumn.MaxLength = 6;
			}
			if(this._GroupAffiliationFlagColumn != null)
			{
				// _GroupAffiliationFlagColumn
				this._GroupAffiliationFlagColumn.AllowDBNull = true;
				this._GroupAffiliationFlagColumn.Caption = "Appartenenza ad un gruppo";
				this._GroupAffiliationFlagColumn.DefaultValue = null;
			}
			if(this._GroupLeaderCompanyNameColumn != null)
			{
				// _GroupLeaderCompanyNameColumn
				this._GroupLeaderCompanyNameColumn.AllowDBNull = true;
				this._GroupLeaderCompanyNameColumn.Caption = "Soc. capogruppo";
				this._GroupLeaderCompanyNameColumn.DefaultValue = null;
				this._GroupLeaderCompanyNameColumn.MaxLength = 255;
			}
			if(this._GroupLeaderCompanyStateCodeColumn != null)
			{
				// _GroupLeaderCompanyStateCodeColumn
				this._GroupLeaderCompanyStateCodeColumn.AllowDBNull = true;
				this._GroupLeaderCompanyStateCodeColumn.Caption = "Codice paese della capogruppo";
				this._GroupLeaderCompanyStateCodeColumn.DefaultValue = null;
				this._GroupLeaderCompanyStateCodeColumn.MaxLength = 10;
			}
			if(this._GroupLeaderCompanyStateDescriptionColumn != null)
			{
				// _GroupLeaderCompanyStateDescriptionColumn
				this._GroupLeaderCompanyStateDescriptionColumn.AllowDBNull = true;
				this._GroupLeaderCompanyStateDescriptionColumn.Caption = "Descrizione paese della capogruppo";
				this._GroupLeaderCompanyStateDescriptionColumn.DefaultValue = null;
				this._GroupLeaderCompanyStateDescriptionColumn.MaxLength = 255;
			}
			if(this._CorporationStockColumn != null)
			{
				// _CorporationStockColumn
				this._CorporationStockColumn.AllowDBNull = true;
				this._CorporationStockColumn.Caption = "Capitale sociale";
				this._CorporationStockColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			}
			if(this._CorporationStockPaidColumn != null)
			{
				// _CorporationStockPaidColumn
				this._CorporationStockPaidColumn.AllowDBNull = true;
				this._CorporationStockPaidColumn.Caption = "Capitale sociale versato";
				this._CorporationStockPaidColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			}
			if(this._BirthCityColumn != null)
			{
				// _BirthCityColumn
				this._BirthCityColumn.AllowDBNull = true;
				this._BirthCityColumn.Caption = "Comune di nascita";
				this._BirthCityColumn.DefaultValue = null;
				this._BirthCityColumn.MaxLength = 100;
			}
			if(this._CityColumn != null)
			{
				// _CityColumn
				this._CityColumn.AllowDBNull = true;
				this._CityColumn.Caption = "Località";
				this._CityColumn.DefaultValue = null;
				this._CityColumn.MaxLength = 100;
			}
			if(this._AddressColumn != null)
			{
				// _AddressColumn
				this._AddressColumn.AllowDBNull = true;
				this._AddressColumn.Caption = "Indirizzo";
				this._AddressColumn.DefaultValue = null;
				this._AddressColumn.MaxLength = 255;
			}
			if(this._DirectionCoordinationCompanyColumn != null)
			{
				// _DirectionCoordinationCompanyColumn
				this._DirectionCoordinationCompanyColumn.AllowDBNull = true;
				this._DirectionCoordinationCompanyColumn.Caption = "Soc./Ente esercente attiv. di direz. coord.";
				this._DirectionCoordinationCompanyColumn.DefaultValue = null;
				this._DirectionCoordinationCompanyColumn.MaxLength = 80;
			}
			if(this._LiquidationCompanyFlagColumn != null)
			{
				// _LiquidationCompanyFlagColumn
				this._LiquidationCompanyFlagColumn.AllowDBNull = true;
				this._LiquidationCompanyFlagColumn.Caption = "Società in liquidazione";
				this._LiquidationCompanyFlagColumn.DefaultValue = AlrilixBool.Parse("False");
			}
			if(this._SingleShareholderCompanyFlagColumn != null)
			{
				// _SingleShareholderCompanyFlagColumn
				this._SingleShareholderCompanyFlagColumn.AllowDBNull = true;
				this._SingleShareholderCompanyFlagColumn.Caption = "Società con socio unico";
				this._SingleShareholderCompanyFlagColumn.DefaultValue = AlrilixBool.Parse("False");
			}
			if(this._OtherDirCoordCompanyFlagColumn != null)
			{
				// _OtherDirCoordCompanyFlagColumn
				this._OtherDirCoordCompanyFlagColumn.AllowDBNull = true;
				this._OtherDirCoordCompanyFlagColumn.Caption = "Società sottoposta altrui direz. e coord.";
				this._OtherDirCoordCompanyFlagColumn.DefaultValue = AlrilixBool.Parse("False");
			}
			if(this._CompanyGroup_CompanyGroupNameColumn != null)
			{
				// _CompanyGroup_CompanyGroupNameColumn
				this._CompanyGroup_CompanyGroupNameColumn.AllowDBNull = true;
				this._CompanyGroup_CompanyGroupNameColumn.Caption = "Descrizione";
			}
			if(this._AccountsChartModel_CompanyGroupCodeColumn != null)
			{
				// _AccountsChartModel_CompanyGroupCodeColumn
				this._AccountsChartModel_CompanyGroupCodeColumn.AllowDBNull = true;
				this._AccountsChartModel_CompanyGroupCodeColumn.Caption = "Gruppo di aziende";
			}
			if(this._AccountsChartModel_ModelNameColumn != null)
			{
				// _AccountsChartModel_ModelNameColumn
				this._AccountsChartModel_ModelNameColumn.AllowDBNull = true;
				this._AccountsChartModel_ModelNameColumn.Caption = "Descrizione modello";
			}
			if(this._AtecoCode_Ateco2007DescriptionColumn != null)
			{
				// _AtecoCode_Ateco2007DescriptionColumn
				this._AtecoCode_Ateco2007DescriptionColumn.AllowDBNull = true;
				this._AtecoCode_Ateco2007DescriptionColumn.Caption = "Descrizione Ateco 2007";
			}
			if(this._VersionColumn != null)
			{
				// _VersionColumn
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}

		}

		/// <summary>
		/// Adds to the column collection all the unbound columns
		/// </summary>
		public override void AddUnboundColumns()
		{
		}

		/// <summary>
		/// Adds to the column collection all the bound columns
		/// </summary>
		public override void AddBoundColumns()
		{
			this._BirthCityCodeColumn = new DataColumn("BirthCityCode", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._BirthCityCodeColumn);
			this._BirthDateColumn = new DataColumn("BirthDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._BirthDateColumn);
			this._BirthISOCodeColumn = new DataColumn("BirthISOCode", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._BirthISOCodeColumn);
			this._BirthProvinceColumn = new DataColumn("BirthProvince", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._BirthProvinceColumn);
			this._BirthSexColumn = new DataColumn("BirthSex", typeof(System.Int32), null, MappingType.Element);
			base.Columns.Add(this._BirthSexColumn);
			this._BirthZIPCodeColumn = new DataColumn("BirthZIPCode", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._BirthZIPCodeColumn);
			this._ChamberofCommerceProvinceColumn = new DataColumn("ChamberofCommerceProvince", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._ChamberofCommerceProvinceColumn);
			this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._CompanyCodeColumn);
			this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._CompanyGroupCodeColumn);
			this._CompanyNameColumn = new DataColumn("CompanyName", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._CompanyNameColumn);
			this._CoopSocietyRegistrationNumberColumn = new DataColumn("CoopSocietyRegistrationNumber", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._CoopSocietyRegistrationNumberColumn);
			this._FamilyNameColumn = new DataColumn("FamilyName", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._FamilyNameColumn);
			this._FirstNameColumn = new DataColumn("FirstName", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._FirstNameColumn);
			this._FiscalCodeColumn = new DataColumn("FiscalCode", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._FiscalCodeColumn);
			this._ISOCodeColumn = new DataColumn("ISOCode", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._ISOCodeColumn);
			this._LargeDistributionColumn = new DataColumn("LargeDistribution", typeof(System.Boolean), null, MappingType.Element);
			base.Columns.Add(this._LargeDistributionColumn);
			this._LastImportDateColumn = new DataColumn("LastImportDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._LastImportDateColumn);
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(System.Int32), null, MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._ObligatedSubjectFiscalCodeColumn = new DataColumn("ObligatedSubjectFiscalCode", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._ObligatedSubjectFiscalCodeColumn);
			this._PhysicalPersonColumn = new DataColumn("PhysicalPerson", typeof(System.Boolean), null, MappingType.Element);
			base.Columns.Add(this._PhysicalPersonColumn);
			this._ProvinceColumn = new DataColumn("Province", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._ProvinceColumn);
			this._REANumberColumn = new DataColumn("REANumber", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._REANumberColumn);
			this._ReservedColumn = new DataColumn("Reserved", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._ReservedColumn);
			this._SourceApplNameColumn = new DataColumn("SourceApplName", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._SourceApplNameColumn);
			this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(System.Int32), null, MappingType.Element);
			base.Columns.Add(this._SourceApplTypeColumn);
			this._SourceCompanyCodeColumn = new DataColumn("SourceCompanyCode", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._SourceCompanyCodeColumn);
			this._SourceIdColumn = new DataColumn("SourceId", typeof(System.Int32), null, MappingType.Element);
			base.Columns.Add(this._SourceIdColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(System.Int32), null, MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._ValidStartDateColumn = new DataColumn("ValidStartDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._ValidStartDateColumn);
			this._VATRegNoColumn = new DataColumn("VATRegNo", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._VATRegNoColumn);
			this._VATSettlementTypeColumn = new DataColumn("VATSettlementType", typeof(System.Int32), null, MappingType.Element);
			base.Columns.Add(this._VATSettlementTypeColumn);
			this._ZIPCodeColumn = new DataColumn("ZIPCode", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._ZIPCodeColumn);
			this._ModelCodeColumn = new DataColumn("ModelCode", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._ModelCodeColumn);
			this._LegalSortCodeColumn = new DataColumn("LegalSortCode", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._LegalSortCodeColumn);
			this._LegalSortDescriptionColumn = new DataColumn("LegalSortDescription", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._LegalSortDescriptionColumn);
			this._Ateco2007CodeColumn = new DataColumn("Ateco2007Code", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._Ateco2007CodeColumn);
			this._GroupAffiliationFlagColumn = new DataColumn("GroupAffiliationFlag", typeof(System.Boolean), null, MappingType.Element);
			base.Columns.Add(this._GroupAffiliationFlagColumn);
			this._GroupLeaderCompanyNameColumn = new DataColumn("GroupLeaderCompanyName", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._GroupLeaderCompanyNameColumn);
			this._GroupLeaderCompanyStateCodeColumn = new DataColumn("GroupLeaderCompanyStateCode", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._GroupLeaderCompanyStateCodeColumn);
			this._GroupLeaderCompanyStateDescriptionColumn = new DataColumn("GroupLeaderCompanyStateDescription", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._GroupLeaderCompanyStateDescriptionColumn);
			this._CorporationStockColumn = new DataColumn("CorporationStock", typeof(System.Decimal), null, MappingType.Element);
			base.Columns.Add(this._CorporationStockColumn);
			this._CorporationStockPaidColumn = new DataColumn("CorporationStockPaid", typeof(System.Decimal), null, MappingType.Element);
			base.Columns.Add(this._CorporationStockPaidColumn);
			this._BirthCityColumn = new DataColumn("BirthCity", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._BirthCityColumn);
			this._CityColumn = new DataColumn("City", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._CityColumn);
			this._AddressColumn = new DataColumn("Address", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._AddressColumn);
			this._DirectionCoordinationCompanyColumn = new DataColumn("DirectionCoordinationCompany", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._DirectionCoordinationCompanyColumn);
			this._LiquidationCompanyFlagColumn = new DataColumn("LiquidationCompanyFlag", typeof(System.Boolean), null, MappingType.Element);
			base.Columns.Add(this._LiquidationCompanyFlagColumn);
			this._SingleShareholderCompanyFlagColumn = new DataColumn("SingleShareholderCompanyFlag", typeof(System.Boolean), null, MappingType.Element);
			base.Columns.Add(this._SingleShareholderCompanyFlagColumn);
			this._OtherDirCoordCompanyFlagColumn = new DataColumn("OtherDirCoordCompanyFlag", typeof(System.Boolean), null, MappingType.Element);
			base.Columns.Add(this._OtherDirCoordCompanyFlagColumn);
			this._VersionColumn = new DataColumn("Version", typeof(System.Byte[]), null, MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			this._CompanyGroup_CompanyGroupNameColumn = new DataColumn("CompanyGroup_CompanyGroupName", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._CompanyGroup_CompanyGroupNameColumn);
			this._AccountsChartModel_CompanyGroupCodeColumn = new DataColumn("AccountsChartModel_CompanyGroupCode", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._AccountsChartModel_CompanyGroupCodeColumn);
			this._AccountsChartModel_ModelNameColumn = new DataColumn("AccountsChartModel_ModelName", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._AccountsChartModel_ModelNameColumn);
			this._AtecoCode_Ateco2007DescriptionColumn = new DataColumn("AtecoCode_Ateco2007Description", typeof(System.String), null, MappingType.Element);
			base.Columns.Add(this._AtecoCode_Ateco2007DescriptionColumn);
		}

		/// <summary>
		/// Retrieve the definition of the resultant XmlSchemaComplexType value of the CompanyMaster structure
		/// </summary>
		/// <param name="xs">The XmlSchemaSet</param>
		/// <returns>XmlSchemaComplexType</returns>
		public static XmlSchemaComplexType GetCompanyMasterDataTableSchema(XmlSchemaSet xs) 
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			CompanyMasterDataSet ds = new CompanyMasterDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "CompanyMaster";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}

		/// <summary>
		/// Creates and returns a new row based on the calling table's schema.
		/// </summary>
		/// <returns>A CompanyMasterRow object.</returns>
		public CompanyMasterRow NewCompanyMasterRow()
		{
			return ((CompanyMasterRow)(this.NewRow()));
		}

		/// <summary>
		/// Returns a typed DataRow of the current datatable
		/// </summary>
		/// <param name="builder">Represents the builder of the DataRow object</param>
		/// <returns>CompanyMasterRow</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new CompanyMasterRow(builder);
		}

		/// <summary>
		/// Adds a CompanyMasterRow row to the row collection
		/// </summary>
		/// <param name="row">CompanyMasterRow that represent the datarow to be added</param>
		public void AddCompanyMasterRow(CompanyMasterRow row)
		{
			this.Rows.Add(row);
		}

		/// <summary>
		/// Removes a CompanyMasterRow row from the row collection
		/// </summary>
		/// <param name="row">CompanyMasterRow that represent the datarow to be removed</param>
		public void RemoveCompanyMasterRow(CompanyMasterRow row)
		{
			this.Rows.Remove(row);
		}

		/// <summary>
		/// Raises the RowChanging event.
		/// </summary>
		/// <param name="e">A DataRowChangeEventArgs that contains the event args.</param>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowChanging(e);
			if((this.CompanyMasterRowChanging != null))
			{
				this.CompanyMasterRowChanging(this, new CompanyMasterRowChangeEventArgs(((CompanyMasterRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raises the RowChanged event.
		/// </summary>
		/// <param name="e">A DataRowChangeEventArgs that contains the event args.</param>
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);
			if((this.CompanyMasterRowChanged != null))
			{
				this.CompanyMasterRowChanged(this, new CompanyMasterRowChangeEventArgs(((CompanyMasterRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raises the RowDeleting event.
		/// </summary>
		/// <param name="e">A DataRowChangeEventArgs that contains the event args.</param>
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);
			if((this.CompanyMasterRowDeleting != null))
			{
				this.CompanyMasterRowDeleting(this, new CompanyMasterRowChangeEventArgs(((CompanyMasterRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raises the RowDeleted event.
		/// </summary>
		/// <param name="e">A DataRowChangeEventArgs that contains the event args.</param>
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);
			if((this.CompanyMasterRowDeleted != null))
			{
				this.CompanyMasterRowDeleted(this, new CompanyMasterRowChangeEventArgs(((CompanyMasterRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Raises the column changing delegate event
		/// </summary>
		/// <param name="e">A AlrilixDataColumnChangeEventArgs that contains the event args. - <see cref="BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs"/></param>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanging(e);
			if(this.CompanyMasterColumnChanging != null)
				this.CompanyMasterColumnChanging(this, (CompanyMasterColumnChangeEventArgs)e);
		}
		
		/// <summary>
		/// Raises the column changed delegate event
		/// </summary>
		/// <param name="e">A AlrilixDataColumnChangeEventArgs that contains the event args. - <see cref="BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs"/></param>
		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanged(e);
			if(this.CompanyMasterColumnChanged != null)
				this.CompanyMasterColumnChanged(this, (CompanyMasterColumnChangeEventArgs)e);
		}
	}
	#endregion

	#endregion
}
