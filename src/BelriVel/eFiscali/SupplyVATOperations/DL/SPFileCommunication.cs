/*
 * Builds a typed DataTable named "SPFileRowsDF" with twenty-three columns holding audit stamps,
 * company data, two progressive numbers, a year, counterparty codes, a date, an amount, rent and
 * leasing flags and a byte-array Version. InitClass sets up the schema in a fixed order.
 * AddBoundColumns creates and caches each DataColumn, ConfigureColumns sets nullability, captions,
 * defaults and string lengths on the cached columns that are non-null, and InitKeys declares the
 * composite key SupplyProgr plus SupplyRowProgr. InitVars re-binds the cached fields by name to a
 * column set that already exists, and NullVars clears them. Rows are created as SPFileRowsDFRow,
 * and row and column events are re-raised as typed events after the base handler runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Enumerators;
using BelriVel.Framework.Business.ALRILIXDataProvider;


namespace BelriVel.eFiscali.SupplyVATOperations.DL
{  
	#region SPFileRowsDFDataTable

	/// <summary>
	/// The XmlSchemaProvider attribute makes XmlSerializer call the static
	/// GetSPFileRowsDFDataTableSchema method for this type's schema instead of reflecting over its
	/// members.
	/// </summary>
	[Serializable()]
	[XmlSchemaProvider("GetSPFileRowsDFDataTableSchema")]
	public class SPFileRowsDFDataTable : EntityDataTable
	{
		#region Fields

        /// <summary>
        /// Cached column references that the typed properties and ConfigureColumns read.
        /// AddBoundColumns fills them with new columns, InitVars fills them by name lookup and
        /// NullVars resets them, so any of them may be null between those calls.
        /// </summary>
        private DataColumn _MadeDateColumn;
        private DataColumn _MadeUserColumn;
        private DataColumn _UpdateDateColumn;
        private DataColumn _UpdateUserColumn;
        private DataColumn _AmountConfirmationColumn;
        private DataColumn _CompanyCodeColumn;
        private DataColumn _CompanyNameColumn;
        private DataColumn _SourceApplTypeColumn;
        private DataColumn _SupplyProgrColumn;
        private DataColumn _SupplyRowProgrColumn;
        private DataColumn _VATYearColumn;
        private DataColumn _CustSupplCodeColumn;
        private DataColumn _FiscalCodeColumn;
        private DataColumn _OperationDateColumn;
        private DataColumn _TotalAmountColumn;
        private DataColumn _CustSupplTypeColumn;
        private DataColumn _RentLeasingColumn;
        private DataColumn _RentTypeColumn;
        private DataColumn _OrigCustSupplCodeColumn;
        private DataColumn _VersionColumn;
        private DataColumn _CustomerSupplier_PhysicalPersonColumn;
        private DataColumn _CustomerSupplier_CompanyNameColumn;
        private DataColumn _CustomerSupplier_C3SubjectTypeColumn;

		#endregion

		#region EVENTS

        /// <summary>
        /// Typed row events, raised by the OnRow* overrides below after the matching DataTable
        /// event, only when at least one handler is attached.
        /// </summary>
        public event SPFileRowsDFRowChangeEventHandler SPFileRowsDFRowChanging;
        public event SPFileRowsDFRowChangeEventHandler SPFileRowsDFRowChanged;
        public event SPFileRowsDFRowChangeEventHandler SPFileRowsDFRowDeleting;
        public event SPFileRowsDFRowChangeEventHandler SPFileRowsDFRowDeleted;

        /// <summary>
        /// Typed column events, raised by FireColumnChanging and FireColumnChanged after the base
        /// call.
        /// </summary>
        public event SPFileRowsDFColumnChangeEventHandler SPFileRowsDFColumnChanging;
        public event SPFileRowsDFColumnChangeEventHandler SPFileRowsDFColumnChanged;

		#endregion

		#region Constructor

		/// <summary>
		/// Passes the fixed table name "SPFileRowsDF", which the XML schema below also uses as the
		/// tableTypeName attribute.
		/// </summary>
		public SPFileRowsDFDataTable() : base("SPFileRowsDF") {}

        /// <summary>
        /// Passes an existing DataTable straight to the base constructor; what is taken from it is
        /// decided there.
        /// </summary>
        protected internal SPFileRowsDFDataTable(DataTable table) : base(table) {}

        /// <summary>
        /// Deserialization constructor required by the [Serializable] ISerializable pattern; the
        /// restore work is left to the base.
        /// </summary>
        protected internal SPFileRowsDFDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Same table name as the parameterless constructor, with the doInitClass flag handed to
		/// the base unchanged.
		/// </summary>
		public SPFileRowsDFDataTable(bool doInitClass) : base("SPFileRowsDF", doInitClass) {}

		#endregion	

		#region Properties

		/// <summary>
		/// Casts the row at that position. The cast holds for rows made by NewRowFromBuilder. An
		/// out-of-range index throws from the Rows collection before the cast.
		/// </summary>
		public SPFileRowsDFRow this[int rowNumber]
		{
			get
			{
				return ((SPFileRowsDFRow)(this.Rows[rowNumber]));
			}
		}

		/// <summary>
		/// Casts the owning entity dataset; a null CurrentEntityDataSet yields null, while a
		/// dataset of another type throws InvalidCastException.
		/// </summary>
		public SPFileCommunicationDataSet ActualDataSet
		{
			get
			{
				return ((SPFileCommunicationDataSet)(this.CurrentEntityDataSet));
			}
		}

        /// <summary>
        /// Each column property returns its cached field without lookup, so it returns null until
        /// AddBoundColumns or InitVars has run, or after NullVars.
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

        public DataColumn AmountConfirmationColumn
        {
            get
            {
                return this._AmountConfirmationColumn;
            }
        }

        public DataColumn CompanyCodeColumn
        {
            get
            {
                return this._CompanyCodeColumn;
            }
        }

        public DataColumn CompanyNameColumn
        {
            get
            {
                return this._CompanyNameColumn;
            }
        }

        public DataColumn SourceApplTypeColumn
        {
            get
            {
                return this._SourceApplTypeColumn;
            }
        }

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

        public DataColumn VATYearColumn
        {
            get
            {
                return this._VATYearColumn;
            }
        }

        public DataColumn CustSupplCodeColumn
        {
            get
            {
                return this._CustSupplCodeColumn;
            }
        }

        public DataColumn FiscalCodeColumn
        {
            get
            {
                return this._FiscalCodeColumn;
            }
        }

        public DataColumn OperationDateColumn
        {
            get
            {
                return this._OperationDateColumn;
            }
        }

        public DataColumn TotalAmountColumn
        {
            get
            {
                return this._TotalAmountColumn;
            }
        }

        public DataColumn CustSupplTypeColumn
        {
            get
            {
                return this._CustSupplTypeColumn;
            }
        }

        public DataColumn RentLeasingColumn
        {
            get
            {
                return this._RentLeasingColumn;
            }
        }

        public DataColumn RentTypeColumn
        {
            get
            {
                return this._RentTypeColumn;
            }
        }

        public DataColumn OrigCustSupplCodeColumn
        {
            get
            {
                return this._OrigCustSupplCodeColumn;
            }
        }

        public DataColumn VersionColumn
        {
            get
            {
                return this._VersionColumn;
            }
        }

        public DataColumn CustomerSupplier_PhysicalPersonColumn
        {
            get
            {
                return this._CustomerSupplier_PhysicalPersonColumn;
            }
        }

        public DataColumn CustomerSupplier_CompanyNameColumn
        {
            get
            {
                return this._CustomerSupplier_CompanyNameColumn;
            }
        }

        public DataColumn CustomerSupplier_C3SubjectTypeColumn
        {
            get
            {
                return this._CustomerSupplier_C3SubjectTypeColumn;
            }
        }
		#endregion		

		#region Methods

        /// <summary>
        /// DataTable.Clone and Copy create the new table through this method, so returning the
        /// typed class keeps clones typed.
        /// </summary>
        protected override DataTable CreateInstance()
        {
            return new SPFileRowsDFDataTable();
        }

        /// <summary>
        /// Tells DataTable which row type it holds, used when it creates row arrays.
        /// </summary>
        protected override System.Type GetRowType()
        {
            return typeof(SPFileRowsDFRow);
        }

        /// <summary>
        /// Runs the base key setup first, then declares the two-column composite key, so a row is
        /// unique only by the pair SupplyProgr and SupplyRowProgr (for example 5/1 and 5/2 may
        /// coexist, but not two 5/1 rows).
        /// </summary>
        public override void InitKeys()
        {
            base.InitKeys();
            base.SetPrimaryKeys(new string[] {
                        "SupplyProgr",
                        "SupplyRowProgr"});
        }

        /// <summary>
        /// Re-binds every cached field by name from the current Columns collection. The string
        /// indexer of DataColumnCollection returns null for a missing name, so a column absent from
        /// that set leaves its field null rather than throwing.
        /// </summary>
        public override void InitVars() 
        {
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._AmountConfirmationColumn = base.Columns["AmountConfirmation"];
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._CompanyNameColumn = base.Columns["CompanyName"];
            this._SourceApplTypeColumn = base.Columns["SourceApplType"];
            this._SupplyProgrColumn = base.Columns["SupplyProgr"];
            this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
            this._VATYearColumn = base.Columns["VATYear"];
            this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
            this._FiscalCodeColumn = base.Columns["FiscalCode"];
            this._OperationDateColumn = base.Columns["OperationDate"];
            this._TotalAmountColumn = base.Columns["TotalAmount"];
            this._CustSupplTypeColumn = base.Columns["CustSupplType"];
            this._RentLeasingColumn = base.Columns["RentLeasing"];
            this._RentTypeColumn = base.Columns["RentType"];
            this._OrigCustSupplCodeColumn = base.Columns["OrigCustSupplCode"];
            this._VersionColumn = base.Columns["Version"];
            this._CustomerSupplier_PhysicalPersonColumn = base.Columns["CustomerSupplier_PhysicalPerson"];
            this._CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];
            this._CustomerSupplier_C3SubjectTypeColumn = base.Columns["CustomerSupplier_C3SubjectType"];
        }

        /// <summary>
        /// Resets every cached column field to null, so the property getters return null and
        /// ConfigureColumns skips every column until the fields are bound again.
        /// </summary>
        public override void NullVars()
        {   
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._AmountConfirmationColumn = null;
            this._CompanyCodeColumn = null;
            this._CompanyNameColumn = null;
            this._SourceApplTypeColumn = null;
            this._SupplyProgrColumn = null;
            this._SupplyRowProgrColumn = null;
            this._VATYearColumn = null;
            this._CustSupplCodeColumn = null;
            this._FiscalCodeColumn = null;
            this._OperationDateColumn = null;
            this._TotalAmountColumn = null;
            this._CustSupplTypeColumn = null;
            this._RentLeasingColumn = null;
            this._RentTypeColumn = null;
            this._OrigCustSupplCodeColumn = null;
            this._VersionColumn = null;
            this._CustomerSupplier_PhysicalPersonColumn = null;
            this._CustomerSupplier_CompanyNameColumn = null;
            this._CustomerSupplier_C3SubjectTypeColumn = null;
        }

        /// <summary>
        /// The order matters: columns must exist before ConfigureColumns can set them, and InitKeys
        /// runs last so the key is declared on columns that are already configured.
        /// </summary>
        public override void InitClass()
        {
            // Adds no columns, so every column comes from AddBoundColumns.
            this.AddUnboundColumns();
            this.AddBoundColumns();

            this.ConfigureColumns();
            this.InitKeys();
        }

        /// <summary>
        /// Each block is guarded by a null check because fields bound through InitVars may be
        /// missing. Every column is left nullable here; only some get a default, and string columns
        /// get a MaxLength.
        /// </summary>
        public override void ConfigureColumns()
        {	
            if (_MadeDateColumn != null) 
            { 
                _MadeDateColumn.AllowDBNull=true; 
                _MadeDateColumn.Caption="Data di creazione"; 
                _MadeDateColumn.DefaultValue=null; 
            } 
            if (_MadeUserColumn != null) 
            { 
                _MadeUserColumn.AllowDBNull=true; 
                _MadeUserColumn.Caption="Utente di creazione"; 
                _MadeUserColumn.DefaultValue=null; 
            } 
            if (_UpdateDateColumn != null) 
            { 
                _UpdateDateColumn.AllowDBNull=true; 
                _UpdateDateColumn.Caption="Data di modifica"; 
                _UpdateDateColumn.DefaultValue=null; 
            } 
            if (_UpdateUserColumn != null) 
            { 
                _UpdateUserColumn.AllowDBNull=true; 
                _UpdateUserColumn.Caption="Utente di modifica"; 
                _UpdateUserColumn.DefaultValue=null; 
            } 
            if (_AmountConfirmationColumn != null) 
            { 
                _AmountConfirmationColumn.AllowDBNull=true; 
                _AmountConfirmationColumn.Caption="Conferma importo"; 
                // New rows start with AmountConfirmation set to the value AlrilixBool.Parse
                // returns for "False" rather than DBNull.
                _AmountConfirmationColumn.DefaultValue=AlrilixBool.Parse("False"); 
            } 
            if (_CompanyCodeColumn != null) 
            { 
                _CompanyCodeColumn.AllowDBNull=true; 
                _CompanyCodeColumn.Caption="Codice azienda"; 
                _CompanyCodeColumn.DefaultValue=null; 
                // DataColumn.MaxLength rejects assignment of a longer string, so a company code of
                // 11 characters fails while 10 is accepted.
                _CompanyCodeColumn.MaxLength=10; 
            } 
            if (_CompanyNameColumn != null) 
            { 
                _CompanyNameColumn.AllowDBNull=true; 
                _CompanyNameColumn.Caption="Denominazione"; 
                _CompanyNameColumn.DefaultValue=null; 
                _CompanyNameColumn.MaxLength=80; 
            } 
            if (_SourceApplTypeColumn != null) 
            { 
                _SourceApplTypeColumn.AllowDBNull=true; 
                // SourceApplType gets a caption but no default here, so new rows receive whatever
                // default the column already carries.
                _SourceApplTypeColumn.Caption="Applicazione di provenienza"; 
            } 
            if (_SupplyProgrColumn != null) 
            { 
                _SupplyProgrColumn.AllowDBNull=true; 
                _SupplyProgrColumn.Caption="Progressivo fornitura"; 
                _SupplyProgrColumn.DefaultValue=null; 
            } 
            if (_SupplyRowProgrColumn != null) 
            { 
                _SupplyRowProgrColumn.AllowDBNull=true; 
                _SupplyRowProgrColumn.Caption="Progressivo riga"; 
                _SupplyRowProgrColumn.DefaultValue=null; 
            } 
            if (_VATYearColumn != null) 
            { 
                _VATYearColumn.AllowDBNull=true; 
                _VATYearColumn.Caption="Anno"; 
                _VATYearColumn.DefaultValue=null; 
            } 
            if (_CustSupplCodeColumn != null) 
            { 
                _CustSupplCodeColumn.AllowDBNull=true; 
                _CustSupplCodeColumn.Caption="Codice cliente"; 
                _CustSupplCodeColumn.DefaultValue=null; 
                // CustSupplCode and OrigCustSupplCode share the same 13-character limit.
                _CustSupplCodeColumn.MaxLength=13; 
            } 
            if (_FiscalCodeColumn != null) 
            { 
                _FiscalCodeColumn.AllowDBNull=true; 
                _FiscalCodeColumn.Caption="Codice fiscale"; 
                _FiscalCodeColumn.DefaultValue=null; 
                _FiscalCodeColumn.MaxLength=20; 
            } 
            if (_OperationDateColumn != null) 
            { 
                _OperationDateColumn.AllowDBNull=true; 
                _OperationDateColumn.Caption="Data operazione"; 
                _OperationDateColumn.DefaultValue=null; 
            } 
            if (_TotalAmountColumn != null) 
            { 
                _TotalAmountColumn.AllowDBNull=true; 
                _TotalAmountColumn.Caption="Importo documento"; 
                // The default amount comes from parsing a string that uses a comma as its
                // separator, through AlrilixDecimal.Parse.
                _TotalAmountColumn.DefaultValue=AlrilixDecimal.Parse("0,00000000"); 
            } 
            if (_CustSupplTypeColumn != null) 
            { 
                _CustSupplTypeColumn.AllowDBNull=true; 
                _CustSupplTypeColumn.Caption="Tipo cliente"; 
                // The enum member is stored as its Int32 value, which matches the Int32 type given
                // to CustSupplType in AddBoundColumns.
                _CustSupplTypeColumn.DefaultValue=Convert.ToInt32(SharedObjects.Enumerations.CustSupplType.Ordinario); 
            } 
            if (_RentLeasingColumn != null) 
            { 
                _RentLeasingColumn.AllowDBNull=true; 
                _RentLeasingColumn.Caption="Noleggio/Leasing"; 
                _RentLeasingColumn.DefaultValue=AlrilixBool.Parse("False"); 
            } 
            if (_RentTypeColumn != null) 
            { 
                _RentTypeColumn.AllowDBNull=true; 
                _RentTypeColumn.Caption="Noleggio"; 
                // RentType also keeps its enum default as an Int32, to match the column type.
                _RentTypeColumn.DefaultValue=Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType.No_noleggio_leasing); 
            } 
            if (_OrigCustSupplCodeColumn != null) 
            { 
                _OrigCustSupplCodeColumn.AllowDBNull=true; 
                _OrigCustSupplCodeColumn.Caption="Codice cliente originario"; 
                _OrigCustSupplCodeColumn.DefaultValue=null; 
                _OrigCustSupplCodeColumn.MaxLength=13; 
            } 
            // The three CustomerSupplier_ columns get only a caption and nullability, with no
            // default or length limit.
            if (_CustomerSupplier_PhysicalPersonColumn != null) 
            { 
                _CustomerSupplier_PhysicalPersonColumn.AllowDBNull=true; 
                _CustomerSupplier_PhysicalPersonColumn.Caption="Persona fisica"; 
            } 
            if (_CustomerSupplier_CompanyNameColumn != null) 
            { 
                _CustomerSupplier_CompanyNameColumn.AllowDBNull=true; 
                _CustomerSupplier_CompanyNameColumn.Caption="Ragione sociale"; 
            } 
            if (_CustomerSupplier_C3SubjectTypeColumn != null) 
            { 
                _CustomerSupplier_C3SubjectTypeColumn.AllowDBNull=true; 
                _CustomerSupplier_C3SubjectTypeColumn.Caption="Com. 3000 euro"; 
            } 
            // Version is configured last and ends with a null caption and a null default.
            if (_VersionColumn != null) 
            { 
                _VersionColumn.AllowDBNull=true; 
                _VersionColumn.Caption=null; 
                _VersionColumn.DefaultValue=null; 
            } 
        }

        /// <summary>
        /// Overridden with an empty body, so no unbound columns take part in this table.
        /// </summary>
        public override void AddUnboundColumns()
        {
		}

        /// <summary>
        /// Creates each column with its CLR type and element mapping, adds it, and caches it in the
        /// matching field. The add order here fixes the relative column order of the table.
        /// </summary>
        public override void AddBoundColumns()
        {
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._AmountConfirmationColumn = new DataColumn("AmountConfirmation", typeof(System.Boolean), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AmountConfirmationColumn);
            this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(System.String), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._CompanyNameColumn = new DataColumn("CompanyName", typeof(System.String), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyNameColumn);
            this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SourceApplTypeColumn);
            this._SupplyProgrColumn = new DataColumn("SupplyProgr", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyProgrColumn);
            this._SupplyRowProgrColumn = new DataColumn("SupplyRowProgr", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyRowProgrColumn);
            this._VATYearColumn = new DataColumn("VATYear", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATYearColumn);
            this._CustSupplCodeColumn = new DataColumn("CustSupplCode", typeof(System.String), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplCodeColumn);
            this._FiscalCodeColumn = new DataColumn("FiscalCode", typeof(System.String), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalCodeColumn);
            this._OperationDateColumn = new DataColumn("OperationDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._OperationDateColumn);
            this._TotalAmountColumn = new DataColumn("TotalAmount", typeof(System.Decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TotalAmountColumn);
            this._CustSupplTypeColumn = new DataColumn("CustSupplType", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplTypeColumn);
            this._RentLeasingColumn = new DataColumn("RentLeasing", typeof(System.Boolean), null, System.Data.MappingType.Element);
            base.Columns.Add(this._RentLeasingColumn);
            this._RentTypeColumn = new DataColumn("RentType", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._RentTypeColumn);
            this._OrigCustSupplCodeColumn = new DataColumn("OrigCustSupplCode", typeof(System.String), null, System.Data.MappingType.Element);
            base.Columns.Add(this._OrigCustSupplCodeColumn);
            // Version is the only byte-array column; its values come through as Byte[] arrays.
            this._VersionColumn = new DataColumn("Version", typeof(System.Byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._CustomerSupplier_PhysicalPersonColumn = new DataColumn("CustomerSupplier_PhysicalPerson", typeof(System.Boolean), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_PhysicalPersonColumn);
            this._CustomerSupplier_CompanyNameColumn = new DataColumn("CustomerSupplier_CompanyName", typeof(System.String), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_CompanyNameColumn);
            this._CustomerSupplier_C3SubjectTypeColumn = new DataColumn("CustomerSupplier_C3SubjectType", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerSupplier_C3SubjectTypeColumn);
        }

		/// <summary>
		/// Builds the complex type XmlSerializer uses for this table. The type holds a lax sequence
		/// of any XML Schema elements followed by one diffgram element, plus two fixed attributes
		/// that name the dataset namespace and the table type.
		/// </summary>
		public static XmlSchemaComplexType GetSPFileRowsDFDataTableSchema(XmlSchemaSet xs)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			// A fresh dataset is created only to get its schema and its Namespace for the fixed
			// attribute below.
			SPFileCommunicationDataSet ds = new SPFileCommunicationDataSet();
            // Adds the dataset's own schema to the set, so the elements named by the diffgram can
            // be validated against it.
            xs.Add(ds.GetAlrilixSchemaSerializable());
			// Zero to unbounded elements from the XML Schema namespace, processed laxly, so inline
			// schema content may be present or absent.
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			// MaxOccurs is left at its default of one, so exactly one diffgram element is
			// required.
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			// The fixed value ties serialized content to the namespace of the dataset created
			// above.
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			// The fixed "SPFileRowsDF" matches the name passed by the constructors.
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "SPFileRowsDF";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}

		/// <summary>
		/// NewRow goes through NewRowFromBuilder, so the cast always receives an SPFileRowsDFRow;
		/// the row is detached until AddSPFileRowsDFRow is called.
		/// </summary>
		public SPFileRowsDFRow NewSPFileRowsDFRow()
		{
			return ((SPFileRowsDFRow)(this.NewRow()));
		}

		/// <summary>
		/// Called by DataTable for every new row, which is what makes the casts in the indexer and
		/// event overrides hold.
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new SPFileRowsDFRow(builder);
		}

		/// <summary>
		/// Thin wrapper over Rows.Add; key and constraint checks are done by the collection, so a
		/// duplicate SupplyProgr and SupplyRowProgr pair is rejected there.
		/// </summary>
		public void AddSPFileRowsDFRow(SPFileRowsDFRow row)
		{
			this.Rows.Add(row);
		}

		/// <summary>
		/// Rows.Remove detaches the row outright rather than marking it deleted, so the change does
		/// not appear as a deletion in GetChanges.
		/// </summary>
		public void RemoveSPFileRowsDFRow(SPFileRowsDFRow row)
		{
			this.Rows.Remove(row);
		}

		/// <summary>
		/// The base handler runs first, so DataTable's own RowChanging subscribers are notified
		/// before the typed ones.
		/// </summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e)
		{
			base.OnRowChanging(e);
			if ((this.SPFileRowsDFRowChanging != null))
			{
				this.SPFileRowsDFRowChanging(this, new SPFileRowsDFRowChangeEventArgs(((SPFileRowsDFRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Same order as OnRowChanging, for the event raised after a row has changed.
		/// </summary>
		protected override void OnRowChanged(DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);
			if ((this.SPFileRowsDFRowChanged != null))
			{
				this.SPFileRowsDFRowChanged(this, new SPFileRowsDFRowChangeEventArgs(((SPFileRowsDFRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raised before deletion, base handler first; the typed args carry the same row and
		/// action.
		/// </summary>
		protected override void OnRowDeleting(DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);
			if ((this.SPFileRowsDFRowDeleting != null))
			{
				this.SPFileRowsDFRowDeleting(this, new SPFileRowsDFRowChangeEventArgs(((SPFileRowsDFRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raised after deletion, with the typed args built the same way as in the other row
		/// events.
		/// </summary>
		protected override void OnRowDeleted(DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);
			if ((this.SPFileRowsDFRowDeleted != null))
			{
				this.SPFileRowsDFRowDeleted(this, new SPFileRowsDFRowChangeEventArgs(((SPFileRowsDFRow)(e.Row)), e.Action));
			}
		}

        /// <summary>
        /// The typed event is raised only after the base method has handled the change.
        /// </summary>
        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanging(e);
            if ((this.SPFileRowsDFColumnChanging != null))
            {
                // The direct cast needs the args to be an SPFileRowsDFColumnChangeEventArgs
                // instance; any other AlrilixDataColumnChangeEventArgs throws InvalidCastException
                // here, and only when a handler is attached.
                this.SPFileRowsDFColumnChanging(this, ((SPFileRowsDFColumnChangeEventArgs)(e)));
            }
        }

        /// <summary>
        /// Same order and cast rule as FireColumnChanging, for the event raised after a column
        /// value has changed.
        /// </summary>
        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanged(e);
            if ((this.SPFileRowsDFColumnChanged != null))
            {
                this.SPFileRowsDFColumnChanged(this, ((SPFileRowsDFColumnChangeEventArgs)(e)));
            }
        }
		#endregion
	}
    #endregion
}
