using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	[Serializable()]
	[XmlSchemaProvider("GetVATFileDataHeadDataTableSchema")]
	public class  VATFileDataHeadDataTable: EntityDataTable
	{

		/// <summary>
		/// There is one field per column. Each is set by AddBoundColumns or InitVars and cleared by
		/// NullVars, and each is null until one of those runs.
		/// </summary>
		private DataColumn _BirthDateColumn;
		private DataColumn _BirthSexColumn;
		private DataColumn _CAFNumberColumn;
		private DataColumn _CompanyNameColumn;
		private DataColumn _CityColumn;
		private DataColumn _BirthProvinceColumn;
		private DataColumn _BirthCityColumn;
		private DataColumn _FamilyNameColumn;
		private DataColumn _FirstNameColumn;
		private DataColumn _FiscalCodeColumn;
		private DataColumn _CommitmentDateColumn;
		private DataColumn _IntermediaryFiscalCodeColumn;
		private DataColumn _MadeUserColumn;
		private DataColumn _MadeDateColumn;
		private DataColumn _ObligatedSubjectFiscalCodeColumn;
		private DataColumn _ProvinceColumn;
		private DataColumn _SupplyProgrColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _UpdateUserColumn;
		private DataColumn _CompanyCodeColumn;
		private DataColumn _CreationTypeColumn;
		private DataColumn _SupplyYearColumn;
		private DataColumn _PreserveFileColumn;
		private DataColumn _VATYearColumn;
		private DataColumn _PhysicalPersonColumn;
		private DataColumn _VATRegNoColumn;
		private DataColumn _ReportGenerationDateColumn;
		private DataColumn _FileGenerationDateColumn;
		private DataColumn _CommitmentTypeColumn;
		private DataColumn _VersionColumn;


		#region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public VATFileDataHeadDataTable() : base("VATFileDataHead")
		{
		}

        /// <summary>
        /// Provide a typed DataTable called same as source
        /// </summary>
        /// <param name="table">source <see cref="DataTable"/></param>
        protected internal VATFileDataHeadDataTable(DataTable table) : base(table)
        {
        }

        /// <summary>
        /// Initialize a <see cref="VATFileDataHeadDataTable"/> instance by
        /// serialization data contained in <see cref="SerializationInfo"/> 
        /// instance.
        /// </summary>
        /// <param name="info">a <see cref="SerializationInfo"/> instance 
        /// containing serialization info</param>
        /// <param name="context">a <see cref="StreamingContext"/> instance</param>
        protected internal VATFileDataHeadDataTable(SerializationInfo info, 
            StreamingContext context)    :   base(info, context)
        {
        }

        /// <summary>
        /// constructor with option not to 
        /// InitClass and to perform setup in inheriting class to allow 
		/// inheritance hooks to work.
        /// </summary>
        /// <param name="doInitClass">if true initialize value, 
		/// if false don't. calls virtual InitClass()</param>
        public VATFileDataHeadDataTable(bool doInitClass)
			: base("VATFileDataHead", doInitClass)
		{
		}

		#endregion Constructors
		
		/// <summary>
        /// Get row by index 
        /// </summary>
        /// <param name="rowNumber">index of the row</param>
        /// <returns>A <see cref="VATFileDataHeadRow"/> instance</returns>
        public VATFileDataHeadRow this[int rowNumber] 
		{
			// Rows that are not VATFileDataHeadRow would fail this cast. NewRowFromBuilder ensures
			// every row created by this table is one. An index outside the row count throws.
			get { return (VATFileDataHeadRow)(Rows[rowNumber]); }
		}

		/// <summary>
		/// The <see cref="TelematicVATFileDataSet"/> instance to which 
		/// this <see cref="VATFileDataHeadDataTable"/> belongs.
		/// </summary>
		public TelematicVATFileDataSet ActualDataSet
		{
			// This throws InvalidCastException if the table sits in a data set of another type. It
			// returns null when the table belongs to no data set.
			get { return ((TelematicVATFileDataSet)(base.CurrentEntityDataSet)); }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Birth Date column.
		/// </summary>
		public DataColumn BirthDateColumn
		{
			get { return _BirthDateColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Birth Sex column.
		/// </summary>
		public DataColumn BirthSexColumn
		{
			get { return _BirthSexColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for CAF Number column.
		/// </summary>
		public DataColumn CAFNumberColumn
		{
			get { return _CAFNumberColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Company Name column.
		/// </summary>
		public DataColumn CompanyNameColumn
		{
			get { return _CompanyNameColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for City column.
		/// </summary>
		public DataColumn CityColumn
		{
			get { return _CityColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Birth Province column.
		/// </summary>
		public DataColumn BirthProvinceColumn
		{
			get { return _BirthProvinceColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Birth City column.
		/// </summary>
		public DataColumn BirthCityColumn
		{
			get { return _BirthCityColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Family Name column.
		/// </summary>
		public DataColumn FamilyNameColumn
		{
			get { return _FamilyNameColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for First Name column.
		/// </summary>
		public DataColumn FirstNameColumn
		{
			get { return _FirstNameColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Fiscal Code column.
		/// </summary>
		public DataColumn FiscalCodeColumn
		{
			get { return _FiscalCodeColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Commitment Date column.
		/// </summary>
		public DataColumn CommitmentDateColumn
		{
			get { return _CommitmentDateColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Intermediary Fiscal Code column.
		/// </summary>
		public DataColumn IntermediaryFiscalCodeColumn
		{
			get { return _IntermediaryFiscalCodeColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Made User column.
		/// </summary>
		public DataColumn MadeUserColumn
		{
			get { return _MadeUserColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Made Date column.
		/// </summary>
		public DataColumn MadeDateColumn
		{
			get { return _MadeDateColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Obligated Subject Fiscal Code column.
		/// </summary>
		public DataColumn ObligatedSubjectFiscalCodeColumn
		{
			get { return _ObligatedSubjectFiscalCodeColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Province column.
		/// </summary>
		public DataColumn ProvinceColumn
		{
			get { return _ProvinceColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Supply Progr column.
		/// </summary>
		public DataColumn SupplyProgrColumn
		{
			get { return _SupplyProgrColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Update Date column.
		/// </summary>
		public DataColumn UpdateDateColumn
		{
			get { return _UpdateDateColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Update User column.
		/// </summary>
		public DataColumn UpdateUserColumn
		{
			get { return _UpdateUserColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Company Code column.
		/// </summary>
		public DataColumn CompanyCodeColumn
		{
			get { return _CompanyCodeColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Creation Type column.
		/// </summary>
		public DataColumn CreationTypeColumn
		{
			get { return _CreationTypeColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Supply Year column.
		/// </summary>
		public DataColumn SupplyYearColumn
		{
			get { return _SupplyYearColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Preserve File column.
		/// </summary>
		public DataColumn PreserveFileColumn
		{
			get { return _PreserveFileColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for VAT Year column.
		/// </summary>
		public DataColumn VATYearColumn
		{
			get { return _VATYearColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Physical Person column.
		/// </summary>
		public DataColumn PhysicalPersonColumn
		{
			get { return _PhysicalPersonColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for VAT Reg No column.
		/// </summary>
		public DataColumn VATRegNoColumn
		{
			get { return _VATRegNoColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Report Generation Date column.
		/// </summary>
		public DataColumn ReportGenerationDateColumn
		{
			get { return _ReportGenerationDateColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for File Generation Date column.
		/// </summary>
		public DataColumn FileGenerationDateColumn
		{
			get { return _FileGenerationDateColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Commitment Type column.
		/// </summary>
		public DataColumn CommitmentTypeColumn
		{
			get { return _CommitmentTypeColumn; }
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> object for Version column.
		/// </summary>
		public DataColumn VersionColumn
		{
			get { return _VersionColumn; }
		}
		#region Events

		/// <summary>
		/// Occurs while a row of the VATFileDataHead table is changing.
		/// </summary>
		public event VATFileDataHeadRowChangeEventHandler VATFileDataHeadRowChanging;
			
		
		/// <summary>
		/// Occurs after a row of the VATFileDataHead table has changed.
		/// </summary>
		public event VATFileDataHeadRowChangeEventHandler VATFileDataHeadRowChanged;
		
		/// <summary>
		/// Occurs while deleting a row from the VATFileDataHead table.
		/// </summary>
		public event VATFileDataHeadRowChangeEventHandler VATFileDataHeadRowDeleting;
			
		
		/// <summary>
		/// Occurs after deleting a row from the VATFileDataHead table.
		/// </summary>
		public event VATFileDataHeadRowChangeEventHandler VATFileDataHeadRowDeleted;
		
		/// <summary>
		/// Occurs while changing the VATFileDataHead table.
		/// </summary>
		public event VATFileDataHeadColumnChangeEventHandler VATFileDataHeadColumnChanging;
		
		/// <summary>
		/// Occurs after changing the VATFileDataHead table.
		/// </summary>
		public event VATFileDataHeadColumnChangeEventHandler VATFileDataHeadColumnChanged;
		
		#endregion Events

		#region Methods

		/// <summary>
		/// DataTable calls this when it clones or copies, so copies come back as this typed table.
		/// The copies are built through the parameterless constructor.
		/// </summary>
		protected override DataTable CreateInstance()
		{
			return new VATFileDataHeadDataTable();
		}

		/// <summary>
		/// Reports the typed row class so DataTable handles VATFileDataHeadRow instances for this
		/// table.
		/// </summary>
		protected override System.Type GetRowType()
		{
			return typeof(VATFileDataHeadRow);
		}

		#endregion Methods

        #region Column Sets

        /// <summary>
        /// Initialize table constraints.
        /// </summary>
		public override void InitKeys()
		{
			base.InitKeys();
			
		    // SupplyProgr is the only key column. It is referenced by its column name, so renaming
		    // that column in AddBoundColumns must be mirrored here.
		    SetPrimaryKeys(new String[] {
		            "SupplyProgr"});
		}

        /// <summary>
        /// Gets the column references from the columns of the table.
        /// </summary>
		public override void InitVars() 
		{
			// This rebinds the fields by name to columns already in the collection, so column
			// order does not matter. A missing name leaves its field null, and ConfigureColumns
			// then skips that column.
			this._BirthDateColumn = base.Columns["BirthDate"];
			this._BirthSexColumn = base.Columns["BirthSex"];
			this._CAFNumberColumn = base.Columns["CAFNumber"];
			this._CompanyNameColumn = base.Columns["CompanyName"];
			this._CityColumn = base.Columns["City"];
			this._BirthProvinceColumn = base.Columns["BirthProvince"];
			this._BirthCityColumn = base.Columns["BirthCity"];
			this._FamilyNameColumn = base.Columns["FamilyName"];
			this._FirstNameColumn = base.Columns["FirstName"];
			this._FiscalCodeColumn = base.Columns["FiscalCode"];
			this._CommitmentDateColumn = base.Columns["CommitmentDate"];
			this._IntermediaryFiscalCodeColumn = base.Columns["IntermediaryFiscalCode"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._ObligatedSubjectFiscalCodeColumn = base.Columns["ObligatedSubjectFiscalCode"];
			this._ProvinceColumn = base.Columns["Province"];
			this._SupplyProgrColumn = base.Columns["SupplyProgr"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._CompanyCodeColumn = base.Columns["CompanyCode"];
			this._CreationTypeColumn = base.Columns["CreationType"];
			this._SupplyYearColumn = base.Columns["SupplyYear"];
			this._PreserveFileColumn = base.Columns["PreserveFile"];
			this._VATYearColumn = base.Columns["VATYear"];
			this._PhysicalPersonColumn = base.Columns["PhysicalPerson"];
			this._VATRegNoColumn = base.Columns["VATRegNo"];
			this._ReportGenerationDateColumn = base.Columns["ReportGenerationDate"];
			this._FileGenerationDateColumn = base.Columns["FileGenerationDate"];
			this._CommitmentTypeColumn = base.Columns["CommitmentType"];
			this._VersionColumn = base.Columns["Version"];
		}
		
		/// <summary>
		/// Null all vars.
		/// </summary>
		public override void NullVars() 
		{
			// After this runs, every column accessor returns null and ConfigureColumns does
			// nothing until InitVars or AddBoundColumns sets the fields again.
			_BirthDateColumn = null;
			_BirthSexColumn = null;
			_CAFNumberColumn = null;
			_CompanyNameColumn = null;
			_CityColumn = null;
			_BirthProvinceColumn = null;
			_BirthCityColumn = null;
			_FamilyNameColumn = null;
			_FirstNameColumn = null;
			_FiscalCodeColumn = null;
			_CommitmentDateColumn = null;
			_IntermediaryFiscalCodeColumn = null;
			_MadeUserColumn = null;
			_MadeDateColumn = null;
			_ObligatedSubjectFiscalCodeColumn = null;
			_ProvinceColumn = null;
			_SupplyProgrColumn = null;
			_UpdateDateColumn = null;
			_UpdateUserColumn = null;
			_CompanyCodeColumn = null;
			_CreationTypeColumn = null;
			_SupplyYearColumn = null;
			_PreserveFileColumn = null;
			_VATYearColumn = null;
			_PhysicalPersonColumn = null;
			_VATRegNoColumn = null;
			_ReportGenerationDateColumn = null;
			_FileGenerationDateColumn = null;
			_CommitmentTypeColumn = null;
			_VersionColumn = null;
		}

        /// <summary>
        /// Initialize the structure of the table
        /// </summary>
		public override void InitClass()
		{
			// The order matters: bound columns must exist before ConfigureColumns, which skips any
			// column whose field is still null. The key is set last, so it goes onto columns that
			// are already added and configured.
			this.AddUnboundColumns();
			this.AddBoundColumns();
			this.ConfigureColumns();
			// InitKeys finds the key column by name, so it must run after AddBoundColumns has
			// added "SupplyProgr".
			this.InitKeys();
		}

        /// <summary>
        /// Set table columns properties.
        /// </summary>
        public override void ConfigureColumns()
		{
			// Each column is configured only if its field is set, so a table built without some
			// columns can still be configured without a NullReferenceException.
			if ((this._BirthDateColumn != null))
			{
				this._BirthDateColumn.AllowDBNull = true;
				this._BirthDateColumn.Caption = "Data di nascita";
				this._BirthDateColumn.DefaultValue = null;
				
			}
			if ((this._BirthSexColumn != null))
			{
				this._BirthSexColumn.AllowDBNull = true;
				this._BirthSexColumn.Caption = "Sesso";
				// The column is typed int, so the enum default is stored as its integer value
				// rather than as the enum itself.
				this._BirthSexColumn.DefaultValue = Convert.ToInt32(BirthSex.Male);
				
			}
			if ((this._CAFNumberColumn != null))
			{
				this._CAFNumberColumn.AllowDBNull = true;
				this._CAFNumberColumn.Caption = "N. iscrizione albo C.A.F.";
				this._CAFNumberColumn.DefaultValue = null;
				
			}
			if ((this._CompanyNameColumn != null))
			{
				this._CompanyNameColumn.AllowDBNull = true;
				this._CompanyNameColumn.Caption = "Denominazione";
				this._CompanyNameColumn.DefaultValue = null;
				// MaxLength applies only to string columns. Assigning a longer value throws, so a
				// 71-character name is rejected here.
				this._CompanyNameColumn.MaxLength = 70;
				
			}
			if ((this._CityColumn != null))
			{
				this._CityColumn.AllowDBNull = true;
				this._CityColumn.Caption = "Comune sede legale";
				this._CityColumn.DefaultValue = null;
				this._CityColumn.MaxLength = 40;
				
			}
			if ((this._BirthProvinceColumn != null))
			{
				this._BirthProvinceColumn.AllowDBNull = true;
				this._BirthProvinceColumn.Caption = "Provincia di nascita";
				this._BirthProvinceColumn.DefaultValue = null;
				// Two characters only, the same limit as Province.
				this._BirthProvinceColumn.MaxLength = 2;
				
			}
			if ((this._BirthCityColumn != null))
			{
				this._BirthCityColumn.AllowDBNull = true;
				this._BirthCityColumn.Caption = "Comune di nascita";
				this._BirthCityColumn.DefaultValue = null;
				this._BirthCityColumn.MaxLength = 40;
				
			}
			if ((this._FamilyNameColumn != null))
			{
				this._FamilyNameColumn.AllowDBNull = true;
				this._FamilyNameColumn.Caption = "Cognome";
				this._FamilyNameColumn.DefaultValue = null;
				this._FamilyNameColumn.MaxLength = 26;
				
			}
			if ((this._FirstNameColumn != null))
			{
				this._FirstNameColumn.AllowDBNull = true;
				this._FirstNameColumn.Caption = "Nome";
				this._FirstNameColumn.DefaultValue = null;
				this._FirstNameColumn.MaxLength = 25;
				
			}
			if ((this._FiscalCodeColumn != null))
			{
				this._FiscalCodeColumn.AllowDBNull = true;
				this._FiscalCodeColumn.Caption = "Codice fiscale";
				this._FiscalCodeColumn.DefaultValue = null;
				// The three fiscal-code columns all share the same 16-character limit. A
				// 17-character value is rejected when it is assigned.
				this._FiscalCodeColumn.MaxLength = 16;
				
			}
			if ((this._CommitmentDateColumn != null))
			{
				this._CommitmentDateColumn.AllowDBNull = true;
				this._CommitmentDateColumn.Caption = "Data impegno";
				this._CommitmentDateColumn.DefaultValue = null;
				
			}
			if ((this._IntermediaryFiscalCodeColumn != null))
			{
				this._IntermediaryFiscalCodeColumn.AllowDBNull = true;
				this._IntermediaryFiscalCodeColumn.Caption = "Codice fiscale intermediario";
				this._IntermediaryFiscalCodeColumn.DefaultValue = null;
				this._IntermediaryFiscalCodeColumn.MaxLength = 16;
				
			}
			if ((this._MadeUserColumn != null))
			{
				this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption = "Utente di creazione";
				this._MadeUserColumn.DefaultValue = null;
				
			}
			if ((this._MadeDateColumn != null))
			{
				this._MadeDateColumn.AllowDBNull = true;
				this._MadeDateColumn.Caption = "Data di creazione";
				this._MadeDateColumn.DefaultValue = null;
				
			}
			if ((this._ObligatedSubjectFiscalCodeColumn != null))
			{
				this._ObligatedSubjectFiscalCodeColumn.AllowDBNull = true;
				this._ObligatedSubjectFiscalCodeColumn.Caption = "Codice fiscale soggetto obbligato";
				this._ObligatedSubjectFiscalCodeColumn.DefaultValue = null;
				this._ObligatedSubjectFiscalCodeColumn.MaxLength = 16;
				
			}
			if ((this._ProvinceColumn != null))
			{
				this._ProvinceColumn.AllowDBNull = true;
				this._ProvinceColumn.Caption = "Provincia";
				this._ProvinceColumn.DefaultValue = null;
				this._ProvinceColumn.MaxLength = 2;
				
			}
			if ((this._SupplyProgrColumn != null))
			{
				this._SupplyProgrColumn.AllowDBNull = true;
				this._SupplyProgrColumn.Caption = "Num. fornitura";
				this._SupplyProgrColumn.DefaultValue = null;
				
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
			if ((this._CompanyCodeColumn != null))
			{
				this._CompanyCodeColumn.AllowDBNull = true;
				this._CompanyCodeColumn.Caption = "Codice azienda";
				this._CompanyCodeColumn.DefaultValue = null;
				this._CompanyCodeColumn.MaxLength = 10;
				
			}
			if ((this._CreationTypeColumn != null))
			{
				this._CreationTypeColumn.AllowDBNull = true;
				this._CreationTypeColumn.Caption = "Creazione";
				this._CreationTypeColumn.DefaultValue = Convert.ToInt32(VATFileCreationType.Utente);
				
			}
			if ((this._SupplyYearColumn != null))
			{
				this._SupplyYearColumn.AllowDBNull = true;
				this._SupplyYearColumn.Caption = "Anno";
				this._SupplyYearColumn.DefaultValue = null;
				
			}
			if ((this._PreserveFileColumn != null))
			{
				this._PreserveFileColumn.AllowDBNull = true;
				this._PreserveFileColumn.Caption = "Mantieni dati";
				// The column is typed bool, so the default value must be convertible to bool for
				// new rows to take it.
				this._PreserveFileColumn.DefaultValue = AlrilixBool.Parse("False");
				
			}
			if ((this._VATYearColumn != null))
			{
				this._VATYearColumn.AllowDBNull = true;
				// This caption is the same as the one on SupplyYear, so the two columns cannot be
				// told apart by caption. Use ColumnName to identify them.
				this._VATYearColumn.Caption = "Anno";
				this._VATYearColumn.DefaultValue = null;
				
			}
			if ((this._PhysicalPersonColumn != null))
			{
				this._PhysicalPersonColumn.AllowDBNull = true;
				this._PhysicalPersonColumn.Caption = "Persona fisica";
				this._PhysicalPersonColumn.DefaultValue = AlrilixBool.Parse("False");
				
			}
			if ((this._VATRegNoColumn != null))
			{
				this._VATRegNoColumn.AllowDBNull = true;
				this._VATRegNoColumn.Caption = "Partita IVA";
				this._VATRegNoColumn.DefaultValue = null;
				// An 11-character limit applies, so a value of 12 characters is rejected when it
				// is assigned.
				this._VATRegNoColumn.MaxLength = 11;
				
			}
			if ((this._ReportGenerationDateColumn != null))
			{
				this._ReportGenerationDateColumn.AllowDBNull = true;
				this._ReportGenerationDateColumn.Caption = "Data di stampa";
				this._ReportGenerationDateColumn.DefaultValue = null;
				
			}
			if ((this._FileGenerationDateColumn != null))
			{
				this._FileGenerationDateColumn.AllowDBNull = true;
				this._FileGenerationDateColumn.Caption = "Data gen. file";
				this._FileGenerationDateColumn.DefaultValue = null;
				
			}
			if ((this._CommitmentTypeColumn != null))
			{
				// No DefaultValue is set here, so new rows keep the DataColumn default (DBNull) in
				// this column.
				this._CommitmentTypeColumn.AllowDBNull = true;
				this._CommitmentTypeColumn.Caption = "Impegno a trasmettere";
			}
			if ((this._VersionColumn != null))
			{
				this._VersionColumn.AllowDBNull = true;
				// There is no caption, so display code that reads Caption gets null or the column
				// name for this column.
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}
		
        /// <summary>
        /// Add columns that are not bound to underlying table
        /// </summary>
		public override void AddUnboundColumns()
		{
		}

        /// <summary>
        /// Add columns that are bound to underlying table
        /// </summary>
		public override void AddBoundColumns()
		{
			// The order of the Add calls fixes the column ordinals. Code that reads columns by
			// index depends on this sequence.
			this._BirthDateColumn = new DataColumn("BirthDate", typeof(DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._BirthDateColumn);
			
			this._BirthSexColumn = new DataColumn("BirthSex", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._BirthSexColumn);
			
			this._CAFNumberColumn = new DataColumn("CAFNumber", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CAFNumberColumn);
			
			this._CompanyNameColumn = new DataColumn("CompanyName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CompanyNameColumn);
			
			this._CityColumn = new DataColumn("City", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CityColumn);
			
			this._BirthProvinceColumn = new DataColumn("BirthProvince", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._BirthProvinceColumn);
			
			this._BirthCityColumn = new DataColumn("BirthCity", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._BirthCityColumn);
			
			this._FamilyNameColumn = new DataColumn("FamilyName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._FamilyNameColumn);
			
			this._FirstNameColumn = new DataColumn("FirstName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._FirstNameColumn);
			
			this._FiscalCodeColumn = new DataColumn("FiscalCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._FiscalCodeColumn);
			
			this._CommitmentDateColumn = new DataColumn("CommitmentDate", typeof(DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CommitmentDateColumn);
			
			this._IntermediaryFiscalCodeColumn = new DataColumn("IntermediaryFiscalCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._IntermediaryFiscalCodeColumn);
			
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			
			this._ObligatedSubjectFiscalCodeColumn = new DataColumn("ObligatedSubjectFiscalCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._ObligatedSubjectFiscalCodeColumn);
			
			this._ProvinceColumn = new DataColumn("Province", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._ProvinceColumn);
			
			this._SupplyProgrColumn = new DataColumn("SupplyProgr", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SupplyProgrColumn);
			
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			
			this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CompanyCodeColumn);
			
			this._CreationTypeColumn = new DataColumn("CreationType", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CreationTypeColumn);
			
			this._SupplyYearColumn = new DataColumn("SupplyYear", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SupplyYearColumn);
			
			this._PreserveFileColumn = new DataColumn("PreserveFile", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this._PreserveFileColumn);
			
			this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATYearColumn);
			
			this._PhysicalPersonColumn = new DataColumn("PhysicalPerson", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this._PhysicalPersonColumn);
			
			this._VATRegNoColumn = new DataColumn("VATRegNo", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATRegNoColumn);

			this._ReportGenerationDateColumn = new DataColumn("ReportGenerationDate", typeof(DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._ReportGenerationDateColumn);

			this._FileGenerationDateColumn = new DataColumn("FileGenerationDate", typeof(DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._FileGenerationDateColumn);

			this._CommitmentTypeColumn = new DataColumn("CommitmentType", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CommitmentTypeColumn);
			
			// This is a byte array column. It has no MaxLength, since that setting applies only to
			// strings.
			this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VersionColumn);
		}

		#endregion Column Sets

		#region Methods

		/// <summary>
		/// Gets schema for serialization
		/// </summary>
		/// <param name="xs">XML Schema Set </param>
		public static XmlSchemaComplexType GetVATFileDataHeadDataTableSchema(XmlSchemaSet xs)
		{
			// The XmlSchemaProvider attribute on the class names this method by string, so
			// renaming it breaks XML serialization of the table.
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			// A new data set is created on every call only to add its schema to the set passed in.
			TelematicVATFileDataSet ds = new TelematicVATFileDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			// This element comes first: zero or more elements from the XSD namespace, checked
			// loosely. They carry the inline schema.
			XmlSchemaAny any = new XmlSchemaAny();
			any.Namespace = "http://www.w3.org/2001/XMLSchema";
			any.MinOccurs = new decimal(0);
			// decimal.MaxValue is how an unbounded MaxOccurs is expressed in the schema object
			// model.
			any.MaxOccurs = decimal.MaxValue;
			any.ProcessContents = XmlSchemaContentProcessing.Lax; 
			sequence.Items.Add(any);
			XmlSchemaAny any1 = new XmlSchemaAny();
			// This element is required and comes after the schema elements: exactly one diffgram
			// element, which holds the row data.
			any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any1.MinOccurs = new decimal(1);
			any1.ProcessContents = XmlSchemaContentProcessing.Lax; 
			sequence.Items.Add(any1);
			XmlSchemaAttribute attribute = new XmlSchemaAttribute();
			attribute.Name = "namespace";
			// The fixed namespace comes from the data set, so it matches whatever namespace
			// TelematicVATFileDataSet declares.
			attribute.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute);
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "tableTypeName";
			// This must equal the table name passed to the base constructor. Otherwise the reader
			// cannot match the serialized table to this type.
			attribute1.FixedValue = "VATFileDataHead";
			type.Attributes.Add(attribute1);
			type.Particle = sequence;
			return type;
		}

		/// <summary>
		/// Creates a new <see cref="VATFileDataHeadRow"/> instance.
		/// </summary>
		public VATFileDataHeadRow NewVATFileDataHeadRow()
		{
			// The cast holds because NewRow builds its row through NewRowFromBuilder. The row is
			// detached until it is passed to AddVATFileDataHeadRow.
			return ((VATFileDataHeadRow)(base.NewRow()));
		}
		#endregion Methods

		#region Internal Methods

		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			// Every row this table creates goes through here. That is what makes the casts in the
			// indexer, in NewVATFileDataHeadRow and in the event methods succeed.
			return new VATFileDataHeadRow(builder);
		}

		public void AddVATFileDataHeadRow(VATFileDataHeadRow row)
		{
			// This throws if the row already belongs to a table, or if it breaks a constraint on
			// the table.
			this.Rows.Add(row);
		}
		
		public void RemoveVATFileDataHeadRow(VATFileDataHeadRow row)
		{
			// Rows.Remove deletes the row and accepts the change at once. No Deleted row is left
			// behind, so a later database update does not see the removal.
			this.Rows.Remove(row);
		}
 
		#endregion Internal Methods

		#region Event Methods

		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
		{
			// Base handling runs first, so typed subscribers see the change only after base
			// handling has completed.
			base.OnRowChanging(e);
			
			if ((this.VATFileDataHeadRowChanging != null))
			{
				// The typed arguments wrap the same row and action, so typed subscribers see
				// exactly what the base event reported.
				this.VATFileDataHeadRowChanging(this, new VATFileDataHeadRowChangeEventArgs(((VATFileDataHeadRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowChanged(DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);

			if ((this.VATFileDataHeadRowChanged != null))
			{
				this.VATFileDataHeadRowChanged(this, new VATFileDataHeadRowChangeEventArgs(((VATFileDataHeadRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleting(DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);

			if ((this.VATFileDataHeadRowDeleting != null))
			{
				this.VATFileDataHeadRowDeleting(this, new VATFileDataHeadRowChangeEventArgs(((VATFileDataHeadRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleted(DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);

			if ((this.VATFileDataHeadRowDeleted != null))
			{
				this.VATFileDataHeadRowDeleted(this, new VATFileDataHeadRowChangeEventArgs(((VATFileDataHeadRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// virtual method on column changing
		/// </summary>
		/// <param name="e"><see cref="AlrilixDataColumnChangeEventArgs"/> instance</param>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
		{
			// The typed event is raised only after base handling completes. If base handling
			// throws, typed subscribers are not called.
			base.FireColumnChanging(e);

			if ((this.VATFileDataHeadColumnChanging != null))
			{
				// This cast requires the framework to pass a VATFileDataHeadColumnChangeEventArgs.
				// Any other arguments type throws InvalidCastException before the handlers run.
				this.VATFileDataHeadColumnChanging(this, (VATFileDataHeadColumnChangeEventArgs)e);
			}
		}
		
		/// <summary>
		/// virtual method on column changed
		/// </summary>
		/// <param name="e"><see cref="AlrilixDataColumnChangeEventArgs"/> instance</param>
		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanged(e);

			if ((this.VATFileDataHeadColumnChanged != null))
			{
				this.VATFileDataHeadColumnChanged(this, (VATFileDataHeadColumnChangeEventArgs)e);
			}
		}

		#endregion Event Methods
	}
}
