/*
 * Defines a strongly typed table of sale point records on the framework's EntityDataTable, with
 * twenty typed columns, a composite key, typed row access and typed change events. InitClass
 * builds the table in a fixed order: AddBoundColumns creates each column and stores it in a field,
 * ConfigureColumns sets its nullability, caption, default and length limit, and InitKeys declares
 * the key columns. When the columns already exist, InitVars only re-reads them from the Columns
 * collection by name, and NullVars clears the fields. Rows come from NewRowFromBuilder as
 * SalePointRow, which the typed indexer and NewSalePointRow rely on when they cast. Each
 * overridden event hook runs the base handler first and then raises the matching typed event.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	using System;
	using System.Data;
	using System.Xml;
	using System.Xml.Schema;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.Business.ALRILIXDataProvider;
	using BelriVel.Framework.DataProvider;
	
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	[System.Serializable]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetSalePointDataTableSchema")]
	public class SalePointDataTable : EntityDataTable
	{
		/// <summary>
		/// Each field holds one column. AddBoundColumns or InitVars fills it and NullVars clears
		/// it. Nothing else writes it, so all properties below read null until one of those two
		/// runs.
		/// </summary>
		private DataColumn _AddressColumn;
		private DataColumn _MadeDateColumn;
		private DataColumn _MadeUserColumn;
		private DataColumn _CompanyCodeColumn;
		private DataColumn _CityColumn;
		private DataColumn _ProvinceColumn;
		private DataColumn _ProvisionalCCProvinceColumn;
		private DataColumn _ProvisionalREACumulativeColumn;
		private DataColumn _ProvisionalREANumberColumn;
		private DataColumn _VATYearColumn;
		private DataColumn _UnderDimensionColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _UpdateUserColumn;
		private DataColumn _SalePointNameColumn;
		private DataColumn _CCProvinceColumn;
		private DataColumn _REACumulativeColumn;
		private DataColumn _REANumberColumn;
		private DataColumn _SalePointCodeColumn;
		private DataColumn _VersionColumn;
		private DataColumn _Company_CompanyNameColumn;
		
		/// <summary>
		/// Class constructor
		/// </summary>
		public SalePointDataTable() : base("SalePoint")
		{
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="table"></param>
		protected internal SalePointDataTable(DataTable table) : base(table) 
		{
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected internal SalePointDataTable(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{			
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="doInitClass"></param>
		public SalePointDataTable(bool doInitClass) : base("SalePoint", doInitClass)
		{
		}	
		
        /// <summary>
        /// Typed positional access. Rows[rowNumber] throws IndexOutOfRangeException outside
        /// 0..Count-1. The cast succeeds because NewRowFromBuilder makes every row created by this
        /// table a SalePointRow.
        /// </summary>
        public SalePointRow this[int rowNumber]
        {
            get
            {
				return ((SalePointRow)(this.Rows[rowNumber]));
            }
        }
		
        /// <summary>
        /// Hides the base member so callers get the typed dataset. A null CurrentEntityDataSet
        /// passes through as null, but a dataset of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public new SalePointDataSet ActualDataSet
        {
            get
            {
				return ((SalePointDataSet)(base.CurrentEntityDataSet));
            }
        }

        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn AddressColumn
        {
			// Returns whatever the field holds, so it can be null before InitClass or InitVars and
			// after NullVars. The same holds for every column property below.
			get 
			{
                return this._AddressColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn MadeDateColumn
        {
			get 
			{
                return this._MadeDateColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn MadeUserColumn
        {
			get 
			{
                return this._MadeUserColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn CompanyCodeColumn
        {
			get 
			{
                // One of the three key columns that InitKeys names, along with VATYear and
                // SalePointCode.
                return this._CompanyCodeColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn CityColumn
        {
			get 
			{
                return this._CityColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn ProvinceColumn
        {
			get 
			{
                return this._ProvinceColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn ProvisionalCCProvinceColumn
        {
			get 
			{
                return this._ProvisionalCCProvinceColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn ProvisionalREACumulativeColumn
        {
			get 
			{
                return this._ProvisionalREACumulativeColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn ProvisionalREANumberColumn
        {
			get 
			{
                return this._ProvisionalREANumberColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn VATYearColumn
        {
			get 
			{
                // An int key column. InitKeys names it "VATYear", so a rename here must be matched
                // there.
                return this._VATYearColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn UnderDimensionColumn
        {
			get 
			{
                return this._UnderDimensionColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn UpdateDateColumn
        {
			get 
			{
                return this._UpdateDateColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn UpdateUserColumn
        {
			get 
			{
                return this._UpdateUserColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn SalePointNameColumn
        {
			get 
			{
                return this._SalePointNameColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn CCProvinceColumn
        {
			get 
			{
                return this._CCProvinceColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn REACumulativeColumn
        {
			get 
			{
                return this._REACumulativeColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn REANumberColumn
        {
			get 
			{
                return this._REANumberColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn SalePointCodeColumn
        {
			get 
			{
                // The last of the three key columns that InitKeys names, after CompanyCode and
                // VATYear.
                return this._SalePointCodeColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn VersionColumn
        {
			get 
			{
                // Version is created as a byte[] column. ConfigureColumns gives it no caption,
                // default or length limit.
                return this._VersionColumn;
            }
        }
        
        /// <summary>Represents the strongly named DataColumn</summary>
        public DataColumn Company_CompanyNameColumn
        {
			get 
			{
                // A string column that ConfigureColumns gives only a caption, with no default or
                // MaxLength, so values of any length are accepted.
                return this._Company_CompanyNameColumn;
            }
        }
        
        /// <summary>
        /// The four row events are raised by the overridden OnRow* methods below, after the
        /// standard DataTable row events, with e.Row cast to SalePointRow.
        /// </summary>
        public event SalePointRowChangeEventHandler SalePointRowChanging;
        
        public event SalePointRowChangeEventHandler SalePointRowChanged;
        
        public event SalePointRowChangeEventHandler SalePointRowDeleting;
        
        public event SalePointRowChangeEventHandler SalePointRowDeleted;
		
        /// <summary>
        /// The two column events are raised by FireColumnChanging and FireColumnChanged below.
        /// Handlers receive the base argument cast to SalePointColumnChangeEventArgs.
        /// </summary>
        public event SalePointColumnChangeEventHandler SalePointColumnChanging;
        
        public event SalePointColumnChangeEventHandler SalePointColumnChanged;

		#region DataTable Interface Implementation

		/// <summary>
		/// This is NEEDED because .NET Seriaization does NOT create the datatable correctly.  This function MUST return the same type
		/// as the original.
		/// </summary>
		/// <returns>DataTable</returns>
		protected override DataTable CreateInstance() 
		{
			// DataTable.Clone and Copy obtain the new table through CreateInstance. Returning this
			// type keeps clones typed, so the casts in this class keep working on them. The
			// parameterless constructor passes "SalePoint" as the table name.
			return (new SalePointDataTable());
		}

		/// <summary>
		/// Retrieves the Type object for the specified row
		/// </summary>
		/// <returns></returns>
		protected override Type GetRowType()
		{
			// DataTable uses this type when it builds row arrays. It must agree with the type
			// returned by NewRowFromBuilder.
			return typeof(SalePointRow);
		}

		/// <summary>
		/// Sets up the arrays so we really do know the primary keys in the row.
		/// </summary>
		public override void InitKeys()
		{
			// The base keys are set up first, then this table's key names are applied on top.
			base.InitKeys();

			// The key is composite: a row is identified by company, year and sale point code
			// together. The strings must match the column names created in AddBoundColumns
			// exactly.
			string[] myKeys = new string[3];
			myKeys[0] = "CompanyCode";
			myKeys[1] = "VATYear";
			myKeys[2] = "SalePointCode";
			this.SetPrimaryKeys(myKeys);		
		}	
		#endregion
		
		#region DataColumn Initialisations
		
        /// <summary>
        /// Initializes the Variables for this Table
        /// </summary>
		public override void InitVars()
		{
			// Re-binds the fields to columns that already exist, looked up by name, without
			// creating any. DataColumnCollection returns null for a name it lacks, so a table
			// missing a column leaves that field null. ConfigureColumns tolerates this because of
			// its null checks.
			this._AddressColumn = base.Columns["Address"];
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._CompanyCodeColumn = base.Columns["CompanyCode"];
			this._CityColumn = base.Columns["City"];
			this._ProvinceColumn = base.Columns["Province"];
			this._ProvisionalCCProvinceColumn = base.Columns["ProvisionalCCProvince"];
			this._ProvisionalREACumulativeColumn = base.Columns["ProvisionalREACumulative"];
			this._ProvisionalREANumberColumn = base.Columns["ProvisionalREANumber"];
			this._VATYearColumn = base.Columns["VATYear"];
			this._UnderDimensionColumn = base.Columns["UnderDimension"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._SalePointNameColumn = base.Columns["SalePointName"];
			this._CCProvinceColumn = base.Columns["CCProvince"];
			this._REACumulativeColumn = base.Columns["REACumulative"];
			this._REANumberColumn = base.Columns["REANumber"];
			this._SalePointCodeColumn = base.Columns["SalePointCode"];
			this._VersionColumn = base.Columns["Version"];
			this._Company_CompanyNameColumn = base.Columns["Company_CompanyName"];
		}

        /// <summary>
        /// Sets all column variables to null.
        /// </summary>
		public override void NullVars()
		{			
			// After this, every column property returns null until InitVars or AddBoundColumns
			// runs again, and ConfigureColumns would skip every column.
			this._AddressColumn = null;
			this._MadeDateColumn = null;
			this._MadeUserColumn = null;
			this._CompanyCodeColumn = null;
			this._CityColumn = null;
			this._ProvinceColumn = null;
			this._ProvisionalCCProvinceColumn = null;
			this._ProvisionalREACumulativeColumn = null;
			this._ProvisionalREANumberColumn = null;
			this._VATYearColumn = null;
			this._UnderDimensionColumn = null;
			this._UpdateDateColumn = null;
			this._UpdateUserColumn = null;
			this._SalePointNameColumn = null;
			this._CCProvinceColumn = null;
			this._REACumulativeColumn = null;
			this._REANumberColumn = null;
			this._SalePointCodeColumn = null;
			this._VersionColumn = null;
			this._Company_CompanyNameColumn = null;
		}
        
        /// <summary>
        /// Initializes all the variables for this table.
        /// </summary>
		public override void InitClass()
		{
			// The order matters. Columns must exist and the fields must be set before
			// ConfigureColumns, or its null checks skip everything. They must also exist before
			// InitKeys names them as keys. AddUnboundColumns adds nothing here.
			this.AddUnboundColumns();
			this.AddBoundColumns();
			this.ConfigureColumns();
			this.InitKeys();
		}

        /// <summary>
        /// This function loads the variables with their column attributes for every bound column.
        /// </summary>
		public override void ConfigureColumns()
		{
			// Each block runs only if its field is set, so calling this before the columns exist
			// is a no-op rather than a NullReferenceException. AllowDBNull is true on every
			// column, including the key columns.
			if ((this._AddressColumn != null)) 
			{
				this._AddressColumn.AllowDBNull = true;
				this._AddressColumn.Caption = "Indirizzo";
				this._AddressColumn.DefaultValue = null;
				// MaxLength limits string values. For example, assigning a 61-character address
				// throws ArgumentException, while 60 characters are accepted.
				this._AddressColumn.MaxLength = 60;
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
			if ((this._CompanyCodeColumn != null)) 
			{
				this._CompanyCodeColumn.AllowDBNull = true;
				this._CompanyCodeColumn.Caption = "Azienda";
				this._CompanyCodeColumn.DefaultValue = null;
				this._CompanyCodeColumn.MaxLength = 10;
			}
			if ((this._CityColumn != null)) 
			{
				this._CityColumn.AllowDBNull = true;
				this._CityColumn.Caption = "Comune";
				this._CityColumn.DefaultValue = null;
				this._CityColumn.MaxLength = 50;
			}
			if ((this._ProvinceColumn != null)) 
			{
				this._ProvinceColumn.AllowDBNull = true;
				this._ProvinceColumn.Caption = "Provincia";
				this._ProvinceColumn.DefaultValue = null;
				// Province, and both chamber-of-commerce province columns below, hold at most 3
				// characters. A 4-character value is rejected on assignment.
				this._ProvinceColumn.MaxLength = 3;
			}
			if ((this._ProvisionalCCProvinceColumn != null)) 
			{
				this._ProvisionalCCProvinceColumn.AllowDBNull = true;
				this._ProvisionalCCProvinceColumn.Caption = "Provincia Camera Commercio (provvisorio)";
				this._ProvisionalCCProvinceColumn.DefaultValue = null;
				this._ProvisionalCCProvinceColumn.MaxLength = 3;
			}
			if ((this._ProvisionalREACumulativeColumn != null)) 
			{
				this._ProvisionalREACumulativeColumn.AllowDBNull = true;
				this._ProvisionalREACumulativeColumn.Caption = "Progressivo R.E.A. (provvisorio)";
				// Unlike most columns, this one gets a non-null default: the framework's integer
				// type parsed from "0". New rows start with that value instead of an empty field.
				this._ProvisionalREACumulativeColumn.DefaultValue = ((AlrilixInt)(AlrilixInt.Parse("0")));
			}
			if ((this._ProvisionalREANumberColumn != null)) 
			{
				this._ProvisionalREANumberColumn.AllowDBNull = true;
				this._ProvisionalREANumberColumn.Caption = "Numero R.E.A. (provvisorio)";
				this._ProvisionalREANumberColumn.DefaultValue = null;
				// REA numbers, provisional or final, are limited to 9 characters here and at
				// REANumber below.
				this._ProvisionalREANumberColumn.MaxLength = 9;
			}
			if ((this._VATYearColumn != null)) 
			{
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = "Anno";
				// VATYear is part of the primary key, yet it is left nullable with no default. The
				// value must be supplied on each new row.
				this._VATYearColumn.DefaultValue = null;
			}
			if ((this._UnderDimensionColumn != null)) 
			{
				this._UnderDimensionColumn.AllowDBNull = true;
				this._UnderDimensionColumn.Caption = "Requisiti dimensionali al di sotto del minimo previsto dalla legge";
				// New rows default to the framework's boolean parsed from "False", so the flag is
				// only set when written explicitly.
				this._UnderDimensionColumn.DefaultValue = ((AlrilixBool)(AlrilixBool.Parse("False")));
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
			if ((this._SalePointNameColumn != null)) 
			{
				this._SalePointNameColumn.AllowDBNull = true;
				this._SalePointNameColumn.Caption = "Descrizione";
				this._SalePointNameColumn.DefaultValue = null;
				this._SalePointNameColumn.MaxLength = 80;
			}
			if ((this._CCProvinceColumn != null)) 
			{
				this._CCProvinceColumn.AllowDBNull = true;
				this._CCProvinceColumn.Caption = "Provincia Camera Commercio";
				this._CCProvinceColumn.DefaultValue = null;
				this._CCProvinceColumn.MaxLength = 3;
			}
			if ((this._REACumulativeColumn != null)) 
			{
				this._REACumulativeColumn.AllowDBNull = true;
				this._REACumulativeColumn.Caption = "Progressivo R.E.A.";
				// The final REA cumulative column uses the same zero default as its provisional
				// counterpart.
				this._REACumulativeColumn.DefaultValue = ((AlrilixInt)(AlrilixInt.Parse("0")));
			}
			if ((this._REANumberColumn != null)) 
			{
				this._REANumberColumn.AllowDBNull = true;
				this._REANumberColumn.Caption = "Numero R.E.A.";
				this._REANumberColumn.DefaultValue = null;
				this._REANumberColumn.MaxLength = 9;
			}
			if ((this._SalePointCodeColumn != null)) 
			{
				this._SalePointCodeColumn.AllowDBNull = true;
				this._SalePointCodeColumn.Caption = "Punto vendita";
				this._SalePointCodeColumn.DefaultValue = null;
				// The sale point code is the third key part and shares the 10-character limit of
				// CompanyCode.
				this._SalePointCodeColumn.MaxLength = 10;
			}
			if ((this._Company_CompanyNameColumn != null)) 
			{
				this._Company_CompanyNameColumn.AllowDBNull = true;
				// Only a caption is set. The column keeps its DataColumn defaults for DefaultValue
				// and MaxLength.
				this._Company_CompanyNameColumn.Caption = "Ragione sociale";
			}
			if ((this._VersionColumn != null)) 
			{
				this._VersionColumn.AllowDBNull = true;
				// Version is configured last. A null caption, with no length limit, suits a byte[]
				// column.
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}
		
        /// <summary>
        /// Adds the unbound datatable columns on the table.
        /// </summary>
		public override void AddUnboundColumns()
		{
		}

        /// <summary>
        /// Adds the bound datatable columns on the table.
        /// </summary>
		public override void AddBoundColumns()
		{
			// Each column is created with MappingType.Element, so it is written as a child element
			// when the table is serialised to XML. Each one is stored in its field before being
			// added, and InitVars later finds it by the same name.
			this._AddressColumn = new DataColumn("Address", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._AddressColumn);
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CompanyCodeColumn);
			this._CityColumn = new DataColumn("City", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CityColumn);
			this._ProvinceColumn = new DataColumn("Province", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._ProvinceColumn);
			this._ProvisionalCCProvinceColumn = new DataColumn("ProvisionalCCProvince", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._ProvisionalCCProvinceColumn);
			this._ProvisionalREACumulativeColumn = new DataColumn("ProvisionalREACumulative", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._ProvisionalREACumulativeColumn);
			this._ProvisionalREANumberColumn = new DataColumn("ProvisionalREANumber", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._ProvisionalREANumberColumn);
			this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._VATYearColumn);
			this._UnderDimensionColumn = new DataColumn("UnderDimension", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._UnderDimensionColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._SalePointNameColumn = new DataColumn("SalePointName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._SalePointNameColumn);
			this._CCProvinceColumn = new DataColumn("CCProvince", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CCProvinceColumn);
			this._REACumulativeColumn = new DataColumn("REACumulative", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._REACumulativeColumn);
			this._REANumberColumn = new DataColumn("REANumber", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._REANumberColumn);
			this._SalePointCodeColumn = new DataColumn("SalePointCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._SalePointCodeColumn);
			// Version holds raw bytes rather than a number or text.
			this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			// The last column added. All twenty names here must stay in step with InitVars and
			// ConfigureColumns.
			this._Company_CompanyNameColumn = new DataColumn("Company_CompanyName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._Company_CompanyNameColumn);
		}
		#endregion

		#region XML Schema
		/// <summary>
		/// This function builds the XmlSchema for this table.
		/// It is used when serialing this table in an XML format.
		/// </summary>
		/// <param name="xs">The schemaSet in which to add the <see cref="XmlSchemaComplexType"/></param>
		/// <returns>an instance of an <see cref="XmlSchemaComplexType" /></returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters")]
        public static XmlSchemaComplexType GetSalePointDataTableSchema(XmlSchemaSet xs) 
        {
			// The XmlSchemaProvider attribute on the class names this method, and XmlSerializer
			// calls it to obtain the table's schema type. It returns a complex type and adds the
			// dataset schema to xs as a side effect.
			XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A fresh dataset is built on every call, only to supply its schema and its Namespace
            // for the fixed attribute below.
            SalePointDataSet ds = new SalePointDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			// The first wildcard accepts zero or more elements from the XML Schema namespace, so
			// an inline schema may be present or absent. Lax processing validates them only when a
			// matching declaration is known.
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			// The second wildcard requires at least one element in the DataSet diffgram namespace.
			// MaxOccurs is left at its default of one, so exactly one diffgram element is expected
			// after any schema elements.
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			// Fixed attributes pin the dataset namespace and the table type name. The value
			// "SalePoint" matches the name passed to the base by the constructors.
			XmlSchemaAttribute attribute = new XmlSchemaAttribute();
			attribute.Name = "namespace";
			attribute.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute);
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "tableTypeName";
			attribute1.FixedValue = "SalePoint";
			type.Attributes.Add(attribute1);
			// The sequence is attached last, after both wildcards and both attributes have been
			// built.
			type.Particle = sequence;
			return type;
		}

		#endregion
		
		#region DataTable row / rows management
		
        /// <summary>
        /// Create a new row of SalePointRow object.
        /// </summary>
        /// <returns><see cref="SalePointRow"/></returns>
        public SalePointRow NewSalePointRow()
        {
            // base.NewRow creates the row through NewRowFromBuilder, which is why this cast
            // succeeds. The row is detached until AddSalePointRow adds it.
            return ((SalePointRow)(base.NewRow()));
        }
        
		/// <summary>
		/// Create a new row of SalePointRow object.
		/// </summary>
		/// <param name="builder">the instance of the <see cref="DataRowBuilder"/> used to generate a new DataRow</param>
		/// <returns></returns> 
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) 
		{
			// This is the single place rows of this table are built. The casts in the indexer,
			// NewSalePointRow and the event hooks all depend on it.
			return new SalePointRow(builder);
		}

        /// <summary>
        /// Add the SalePointRow object to the current SalePointDataTable object.
        /// </summary>
        /// <param name="row">the SalePointRow object to add.</param>
		public void AddSalePointRow(SalePointRow row) 
		{
			// DataRowCollection.Add throws ArgumentException if the row already belongs to a
			// table, including one made by another table's NewRow.
			this.Rows.Add(row);
		}
        
        /// <summary>
        /// Removes the specified SalePointRow object.
        /// </summary>
        /// <param name="row">the SalePointRow object to remove from the table</param>
        public void RemoveSalePointRow (SalePointRow row)
        {
            // Remove discards the row from the collection, which differs from marking it for
            // deletion with Delete.
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// Raises the RowChanging event.
        /// </summary>
        /// <param name="e"><see cref="SalePointRowChangeEventArgs"/></param>
        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            // The base call raises the standard RowChanging event first. Typed subscribers then
            // get the same action with the row already cast.
            base.OnRowChanging(e);

			if ((this.SalePointRowChanging != null)) 
			{
                SalePointRowChanging(this, new SalePointRowChangeEventArgs(((SalePointRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raises the RowChanged event.
        /// </summary>
        /// <param name="e"><see cref="SalePointRowChangeEventArgs"/></param>
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            // The standard RowChanged event fires before the typed one, and both carry the same
            // action.
            base.OnRowChanged(e);

			if ((this.SalePointRowChanged != null)) 
			{
                SalePointRowChanged(this, new SalePointRowChangeEventArgs(((SalePointRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raises the RowDeleting event.
        /// </summary>
        /// <param name="e"><see cref="SalePointRowChangeEventArgs"/></param>
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            // The same ordering applies to deletions: the standard RowDeleting event first, then
            // the typed event.
            base.OnRowDeleting(e);

			if ((this.SalePointRowDeleting != null)) 
			{
                SalePointRowDeleting(this, new SalePointRowChangeEventArgs(((SalePointRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raises the RowDeleted event.
        /// </summary>
        /// <param name="e"><see cref="SalePointRowChangeEventArgs"/></param>
        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            // RowDeleted is raised after the row is marked deleted. Handlers should not read its
            // current values, because a deleted row has none.
            base.OnRowDeleted(e);

			if ((this.SalePointRowDeleted != null)) 
			{
                SalePointRowDeleted(this, new SalePointRowChangeEventArgs(((SalePointRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// FireColumnChanging - Fires the Column Changing Event for the Strongly Typed Dataset Methods
        /// </summary>
        /// <param name="e"><see cref="AlrilixDataColumnChangeEventArgs"/></param>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
        {
			// The base handling runs first. The cast requires the framework to pass a
			// SalePointColumnChangeEventArgs instance, and any other argument type throws
			// InvalidCastException here when a handler is attached.
			base.FireColumnChanging(e);

			if ((this.SalePointColumnChanging != null)) 
			{
				SalePointColumnChanging(this, ((SalePointColumnChangeEventArgs)(e)));
			}
        }
        
        /// <summary>
        /// FireColumnChanged - Fires the Column Changed Event for the Strongly Typed Dataset Methods
        /// </summary>
        /// <param name="e"><see cref="AlrilixDataColumnChangeEventArgs"/></param>
		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
		{
			// This mirrors FireColumnChanging after the change has been applied, with the same
			// cast requirement on the argument type.
			base.FireColumnChanged(e);

			if ((this.SalePointColumnChanged != null)) 
			{
				SalePointColumnChanged(this, ((SalePointColumnChangeEventArgs)(e)));
			}			
		}
		#endregion
	}
}
