/*
 * Defines a typed table of supply rows keyed by supply number and row number, with twenty-one
 * columns covering customer identity, operation details, amounts and audit fields. InitClass
 * builds the schema in a fixed order: AddBoundColumns creates each column and caches it in a
 * field, ConfigureColumns sets captions, defaults and length limits through those cached fields,
 * and InitKeys then registers the two-column key. InitVars re-binds the cached fields by column
 * name on an existing schema, and NullVars clears them. Row and column change notifications are
 * first handled by the base class and then re-raised as strongly typed events.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	#region Class C3FileDataNVCRowsDataTable
	
	/// <summary>
	/// XmlSchemaProvider names the static GetC3FileDataNVCRowsDataTableSchema method, which
	/// XmlSerializer calls to get this type's schema.
	/// </summary>
	[Serializable]
	[XmlSchemaProvider("GetC3FileDataNVCRowsDataTableSchema")]
	public class C3FileDataNVCRowsDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable
	{
		#region Var Fields
				
		/// <summary>
		/// Each field caches one column so the typed accessors and ConfigureColumns avoid a lookup
		/// by name; AddBoundColumns or InitVars set them and NullVars clears them.
		/// </summary>
		private DataColumn _VATYearColumn;
		private DataColumn _CompanyCodeColumn;
		private DataColumn _SupplyProgrColumn;
		private DataColumn _SupplyRowProgrColumn;
		private DataColumn _CustSupplCodeColumn;
		private DataColumn _OperationDateColumn;
		private DataColumn _TaxableTypeColumn;
		private DataColumn _FiscalCodeColumn;
		private DataColumn _CompanyNameColumn;
		private DataColumn _MadeDateColumn;
		private DataColumn _MadeUserColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _UpdateUserColumn;
		private DataColumn _PaymentTypeColumn;
		private DataColumn _OperationTypeColumn;
		private DataColumn _SourceApplTypeColumn;
		private DataColumn _TotalAmountColumn;
		private DataColumn _FinalTotalAmountColumn;
		private DataColumn _CustSupplTypeColumn;
		private DataColumn _VersionColumn;
		
		/// <summary>
		/// Declared apart from the other fields and added last in AddBoundColumns, so it is the
		/// final column in the table's column order.
		/// </summary>
		private DataColumn _CustomerSupplier_CompanyNameColumn;
						
		#endregion

		#region Events

		/// <summary>
		/// The row events carry the row already cast to C3FileDataNVCRowsRow, so handlers need no
		/// cast.
		/// </summary>
		public event C3FileDataNVCRowsRowChangeEventHandler C3FileDataNVCRowsRowChanging;
		public event C3FileDataNVCRowsRowChangeEventHandler C3FileDataNVCRowsRowChanged;
		public event C3FileDataNVCRowsRowChangeEventHandler C3FileDataNVCRowsRowDeleting;
		public event C3FileDataNVCRowsRowChangeEventHandler C3FileDataNVCRowsRowDeleted;
		
		/// <summary>
		/// Raised from FireColumnChanging and FireColumnChanged, after the base class has handled
		/// the same arguments.
		/// </summary>
		public event C3FileDataNVCRowsColumnChangeEventHandler C3FileDataNVCRowsColumnChanging;
		public event C3FileDataNVCRowsColumnChangeEventHandler C3FileDataNVCRowsColumnChanged;
		
		#endregion

		#region Contructors
		
		/// <summary>
		/// Passes the table name to the base class; the same name appears as the fixed
		/// tableTypeName attribute in the XML schema.
		/// </summary>
		public C3FileDataNVCRowsDataTable() : base("C3FileDataNVCRows")
		{
		}
				
		/// <summary>
		/// Builds the table from an existing DataTable; what is copied is decided by the base
		/// class.
		/// </summary>
		protected internal C3FileDataNVCRowsDataTable(DataTable table) : base(table)
		{
		}
		
		/// <summary>
		/// Deserialization constructor, required for a type marked Serializable that restores its
		/// state from SerializationInfo.
		/// </summary>
		protected internal C3FileDataNVCRowsDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Passes doInitClass on to the base class together with the table name.
		/// </summary>
		public C3FileDataNVCRowsDataTable(bool doInitClass) : base("C3FileDataNVCRows", doInitClass)
		{
		}
		
		#endregion

		#region Properties

		/// <summary>
		/// The cast succeeds only because NewRowFromBuilder creates every row as
		/// C3FileDataNVCRowsRow; an index outside 0 to Rows.Count - 1 throws
		/// IndexOutOfRangeException.
		/// </summary>
		public C3FileDataNVCRowsRow this[int rowNumber]
		{
			get
			{
				return ((C3FileDataNVCRowsRow)(this.Rows[rowNumber]));
			}
		}

		/// <summary>
		/// Casts the base CurrentEntityDataSet; a null data set gives null, and a data set of any
		/// other type throws InvalidCastException.
		/// </summary>
		public C3FileCommunicationDataSet ActualDataSet 
		{
			get { return (C3FileCommunicationDataSet)CurrentEntityDataSet; }
		}

		public DataColumn VATYearColumn
		{
			get { return _VATYearColumn; }
		}
		public DataColumn CompanyCodeColumn
		{
			get { return _CompanyCodeColumn; }
		}
		public DataColumn SupplyProgrColumn
		{
			get { return _SupplyProgrColumn; }
		}
		public DataColumn SupplyRowProgrColumn
		{
			get { return _SupplyRowProgrColumn; }
		}
		public DataColumn CustSupplCodeColumn
		{
			get { return _CustSupplCodeColumn; }
		}
		public DataColumn OperationDateColumn
		{
			get { return _OperationDateColumn; }
		}
		public DataColumn TaxableTypeColumn
		{
			get { return _TaxableTypeColumn; }
		}
		public DataColumn FiscalCodeColumn
		{
			get { return _FiscalCodeColumn; }
		}
		public DataColumn CompanyNameColumn
		{
			get { return _CompanyNameColumn; }
		}
		public DataColumn MadeDateColumn
		{
			get { return _MadeDateColumn; }
		}
		public DataColumn MadeUserColumn
		{
			get { return _MadeUserColumn; }
		}
		public DataColumn UpdateDateColumn
		{
			get { return _UpdateDateColumn; }
		}
		public DataColumn UpdateUserColumn
		{
			get { return _UpdateUserColumn; }
		}
		public DataColumn PaymentTypeColumn
		{
			get { return _PaymentTypeColumn; }
		}
		public DataColumn OperationTypeColumn
		{
			get { return _OperationTypeColumn; }
		}
		public DataColumn SourceApplTypeColumn
		{
			get { return _SourceApplTypeColumn; }
		}
		public DataColumn TotalAmountColumn
		{
			get { return _TotalAmountColumn; }
		}
		public DataColumn FinalTotalAmountColumn
		{
			get { return _FinalTotalAmountColumn; }
		}
		public DataColumn CustSupplTypeColumn
		{
			get { return _CustSupplTypeColumn; }
		}
		public DataColumn VersionColumn
		{
			get { return _VersionColumn; }
		}
		public DataColumn CustomerSupplier_CompanyNameColumn
		{
			get { return _CustomerSupplier_CompanyNameColumn; }
		}

		#endregion

		#region Protected Methods - Overrides

		/// <summary>
		/// DataTable calls this when it clones or copies the table, so the copy stays a
		/// C3FileDataNVCRowsDataTable rather than a plain DataTable.
		/// </summary>
		protected override DataTable CreateInstance() { return new C3FileDataNVCRowsDataTable(); }
	
		/// <summary>
		/// Tells DataTable which row type to use when it allocates typed row arrays.
		/// </summary>
		protected override Type GetRowType() { return typeof(C3FileDataNVCRowsRow); }

		/// <summary>
		/// Runs after the columns exist, because both key columns must already be in the table when
		/// the key is set.
		/// </summary>
		public override void InitKeys() 
		{
			base.InitKeys();
			// The key is the pair SupplyProgr plus SupplyRowProgr, so two rows may share a supply
			// number if their row numbers differ; VATYear and CompanyCode are not part of it.
			base.SetPrimaryKeys(new String[] { "SupplyProgr", "SupplyRowProgr" });
		}

		/// <summary>
		/// Re-binds every cached field by column name. The DataColumnCollection string indexer
		/// returns null for a missing name, which is why ConfigureColumns checks each field for
		/// null before using it.
		/// </summary>
		public override void InitVars() 
		{
			this._VATYearColumn = base.Columns["VATYear"];
			this._CompanyCodeColumn = base.Columns["CompanyCode"];
			this._SupplyProgrColumn = base.Columns["SupplyProgr"];
			this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
			this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
			this._OperationDateColumn = base.Columns["OperationDate"];
			this._TaxableTypeColumn = base.Columns["TaxableType"];
			this._FiscalCodeColumn = base.Columns["FiscalCode"];
			this._CompanyNameColumn = base.Columns["CompanyName"];
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._PaymentTypeColumn = base.Columns["PaymentType"];
			this._OperationTypeColumn = base.Columns["OperationType"];
			this._SourceApplTypeColumn = base.Columns["SourceApplType"];
			this._TotalAmountColumn = base.Columns["TotalAmount"];
			this._FinalTotalAmountColumn = base.Columns["FinalTotalAmount"];
			this._CustSupplTypeColumn = base.Columns["CustSupplType"];
			this._VersionColumn = base.Columns["Version"];
			this._CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];
		}

		/// <summary>
		/// Drops every cached column reference. Until InitVars or AddBoundColumns runs again, the
		/// column accessors return null and ConfigureColumns skips every column.
		/// </summary>
		public override void NullVars() 
		{
			this._VATYearColumn = null;
			this._CompanyCodeColumn = null;
			this._SupplyProgrColumn = null;
			this._SupplyRowProgrColumn = null;
			this._CustSupplCodeColumn = null;
			this._OperationDateColumn = null;
			this._TaxableTypeColumn = null;
			this._FiscalCodeColumn = null;
			this._CompanyNameColumn = null;
			this._MadeDateColumn = null;
			this._MadeUserColumn = null;
			this._UpdateDateColumn = null;
			this._UpdateUserColumn = null;
			this._PaymentTypeColumn = null;
			this._OperationTypeColumn = null;
			this._SourceApplTypeColumn = null;
			this._TotalAmountColumn = null;
			this._FinalTotalAmountColumn = null;
			this._CustSupplTypeColumn = null;
			this._VersionColumn = null;
			this._CustomerSupplier_CompanyNameColumn = null;
		}

		/// <summary>
		/// The order matters: ConfigureColumns works only on columns whose fields AddBoundColumns
		/// has already set, and InitKeys needs the key columns to exist. Running ConfigureColumns
		/// first would configure nothing, because every field would still be null.
		/// </summary>
		public override void InitClass()
		{
			this.AddUnboundColumns();
			this.AddBoundColumns();
			this.ConfigureColumns();
			this.InitKeys();
		}

		/// <summary>
		/// Every column allows DBNull here, including the two key columns. InitKeys runs after this
		/// method inside InitClass, so whatever SetPrimaryKeys applies to the key columns is not
		/// undone by these settings.
		/// </summary>
		public override void ConfigureColumns()
		{
			if (this._VATYearColumn != null) 
			{
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = "Anno";
				// DataColumn turns a null DefaultValue into DBNull, so new rows start with no
				// year.
				this._VATYearColumn.DefaultValue = null;
			}
			if (this._CompanyCodeColumn != null) 
			{
				this._CompanyCodeColumn.AllowDBNull = true;
				this._CompanyCodeColumn.Caption = "Codice azienda";
				this._CompanyCodeColumn.DefaultValue = null;
				// MaxLength is enforced on string columns: assigning a longer value, for example
				// an eleven-character company code, throws ArgumentException.
				this._CompanyCodeColumn.MaxLength = 10;
			}
			if (this._SupplyProgrColumn != null) 
			{
				this._SupplyProgrColumn.AllowDBNull = true;
				this._SupplyProgrColumn.Caption = "Progressivo fornitura";
				this._SupplyProgrColumn.DefaultValue = null;
			}
			if (this._SupplyRowProgrColumn != null) 
			{
				this._SupplyRowProgrColumn.AllowDBNull = true;
				this._SupplyRowProgrColumn.Caption = "Progressivo riga";
				this._SupplyRowProgrColumn.DefaultValue = null;
			}
			if (this._CustSupplCodeColumn != null) 
			{
				this._CustSupplCodeColumn.AllowDBNull = true;
				this._CustSupplCodeColumn.Caption = "Codice cliente";
				this._CustSupplCodeColumn.DefaultValue = null;
				// Limits the customer code to 13 characters, enforced when a value is assigned.
				this._CustSupplCodeColumn.MaxLength = 13;
			}
			if (this._OperationDateColumn != null) 
			{
				this._OperationDateColumn.AllowDBNull = true;
				this._OperationDateColumn.Caption = "Data dell\'operazione";
				this._OperationDateColumn.DefaultValue = null;
			}
			if (this._TaxableTypeColumn != null) 
			{
				this._TaxableTypeColumn.AllowDBNull = true;
				this._TaxableTypeColumn.Caption = "Tipologia imponibile";
				// The enum is converted to Int32 so the default matches the column's Int32 type;
				// rows created by NewRow start with this numeric value.
				this._TaxableTypeColumn.DefaultValue = Convert.ToInt32(TaxableType.Imponibile);
			}
			if (this._FiscalCodeColumn != null) 
			{
				this._FiscalCodeColumn.AllowDBNull = true;
				this._FiscalCodeColumn.Caption = "Codice fiscale";
				this._FiscalCodeColumn.DefaultValue = null;
				// Limits the fiscal code to 16 characters; a longer value is rejected when
				// assigned.
				this._FiscalCodeColumn.MaxLength = 16;
			}
			if (this._CompanyNameColumn != null) 
			{
				this._CompanyNameColumn.AllowDBNull = true;
				this._CompanyNameColumn.Caption = "Denominazione";
				this._CompanyNameColumn.DefaultValue = null;
				// Limits the company name to 60 characters.
				this._CompanyNameColumn.MaxLength = 60;
			}
			if (this._MadeDateColumn != null) 
			{
				this._MadeDateColumn.AllowDBNull = true;
				this._MadeDateColumn.Caption = "Data di creazione";
				this._MadeDateColumn.DefaultValue = null;
			}
			if (this._MadeUserColumn != null) 
			{
				this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption = "Utente di creazione";
				this._MadeUserColumn.DefaultValue = null;
			}
			if (this._UpdateDateColumn != null) 
			{
				this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption = "Data di modifica";
				this._UpdateDateColumn.DefaultValue = null;
			}
			if (this._UpdateUserColumn != null) 
			{
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = "Utente di modifica";
				this._UpdateUserColumn.DefaultValue = null;
			}
			if (this._PaymentTypeColumn != null) 
			{
				this._PaymentTypeColumn.AllowDBNull = true;
				this._PaymentTypeColumn.Caption = "Modalità di pagamento";
				// Stored as the enum's integer value because PaymentType is an Int32 column.
				this._PaymentTypeColumn.DefaultValue = Convert.ToInt32(PaymentType.Importo_non_frazionato);
			}
			if (this._OperationTypeColumn != null) 
			{
				this._OperationTypeColumn.AllowDBNull = true;
				this._OperationTypeColumn.Caption = "Tipologia operazione";
				// The default operation type is also stored as its Int32 value.
				this._OperationTypeColumn.DefaultValue = Convert.ToInt32(C3OperationType.Cessione_e_o_prestazione_effettuata);
			}
			// No DefaultValue is set, so this column keeps DataColumn's default of DBNull on new
			// rows.
			if (this._SourceApplTypeColumn != null) 
			{
				this._SourceApplTypeColumn.AllowDBNull = true;
				this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
			}
			if (this._TotalAmountColumn != null) 
			{
				this._TotalAmountColumn.AllowDBNull = true;
				this._TotalAmountColumn.Caption = "Importo IVA inclusa";
				// The string parses to zero whatever character is read as the separator, so new
				// rows start with a zero amount rather than DBNull.
				this._TotalAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			}
			if (this._FinalTotalAmountColumn != null) 
			{
				this._FinalTotalAmountColumn.AllowDBNull = true;
				this._FinalTotalAmountColumn.Caption = "Importo totale operazione";
				// Same zero default as TotalAmount, so the two amounts start equal on a new row.
				this._FinalTotalAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			}
			if (this._CustSupplTypeColumn != null) 
			{
				this._CustSupplTypeColumn.AllowDBNull = true;
				this._CustSupplTypeColumn.Caption = "Tipo cliente";
				// The default customer type is stored as its Int32 value.
				this._CustSupplTypeColumn.DefaultValue = Convert.ToInt32(CustSupplType.Fiscale);
			}
			// This block has no DefaultValue, so new rows leave the column as DBNull.
			if (this._CustomerSupplier_CompanyNameColumn != null) 
			{
				this._CustomerSupplier_CompanyNameColumn.AllowDBNull = true;
				this._CustomerSupplier_CompanyNameColumn.Caption = "Ragione sociale";
			}
			if (this._VersionColumn != null) 
			{
				this._VersionColumn.AllowDBNull = true;
				// A null Caption makes DataColumn return the column name, "Version", when the
				// caption is read.
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}

		/// <summary>
		/// Adds no columns, so every column of this table comes from AddBoundColumns.
		/// </summary>
		public override void AddUnboundColumns()
		{
		}

		/// <summary>
		/// Creates each column with an explicit CLR type and element mapping and adds it at once,
		/// which fixes the column order. Adding a second time would throw DuplicateNameException
		/// because the names are already in the collection.
		/// </summary>
		public override void AddBoundColumns()
		{
			this._VATYearColumn = new DataColumn("VATYear", typeof(System.Int32), null, MappingType.Element);
			base.Columns.Add(this._VATYearColumn);
			this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CompanyCodeColumn);
			this._SupplyProgrColumn = new DataColumn("SupplyProgr", typeof(System.Int32), null, MappingType.Element);
			base.Columns.Add(this._SupplyProgrColumn);
			this._SupplyRowProgrColumn = new DataColumn("SupplyRowProgr", typeof(System.Int32), null, MappingType.Element);
			base.Columns.Add(this._SupplyRowProgrColumn);
			this._CustSupplCodeColumn = new DataColumn("CustSupplCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CustSupplCodeColumn);
			this._OperationDateColumn = new DataColumn("OperationDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._OperationDateColumn);
			this._TaxableTypeColumn = new DataColumn("TaxableType", typeof(System.Int32), null, MappingType.Element);
			base.Columns.Add(this._TaxableTypeColumn);
			this._FiscalCodeColumn = new DataColumn("FiscalCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._FiscalCodeColumn);
			this._CompanyNameColumn = new DataColumn("CompanyName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CompanyNameColumn);
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(System.Int32), null, MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(System.Int32), null, MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._PaymentTypeColumn = new DataColumn("PaymentType", typeof(System.Int32), null, MappingType.Element);
			base.Columns.Add(this._PaymentTypeColumn);
			this._OperationTypeColumn = new DataColumn("OperationType", typeof(System.Int32), null, MappingType.Element);
			base.Columns.Add(this._OperationTypeColumn);
			this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(System.Int32), null, MappingType.Element);
			base.Columns.Add(this._SourceApplTypeColumn);
			this._TotalAmountColumn = new DataColumn("TotalAmount", typeof(decimal), null, MappingType.Element);
			base.Columns.Add(this._TotalAmountColumn);
			this._FinalTotalAmountColumn = new DataColumn("FinalTotalAmount", typeof(decimal), null, MappingType.Element);
			base.Columns.Add(this._FinalTotalAmountColumn);
			this._CustSupplTypeColumn = new DataColumn("CustSupplType", typeof(System.Int32), null, MappingType.Element);
			base.Columns.Add(this._CustSupplTypeColumn);
			// The only binary column, typed as a byte array; ConfigureColumns gives it no caption
			// and a DBNull default.
			this._VersionColumn = new DataColumn("Version", typeof(System.Byte[]), null, MappingType.Element);
			base.Columns.Add(this._VersionColumn);
						
			this._CustomerSupplier_CompanyNameColumn = new DataColumn("CustomerSupplier_CompanyName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_CompanyNameColumn);
						
		}
		
		#endregion

		#region Public Methods

		/// <summary>
		/// Builds the complex type XmlSerializer uses for this table. It first adds the full data
		/// set schema to the schema set, then describes the content as any number of XML Schema
		/// elements followed by one required diffgram element, with fixed namespace and
		/// tableTypeName attributes.
		/// </summary>
		public static XmlSchemaComplexType GetC3FileDataNVCRowsDataTableSchema(XmlSchemaSet xs)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			// A new data set is created only to supply its serializable schema and its namespace
			// for the fixed attribute below.
			C3FileCommunicationDataSet ds = new C3FileCommunicationDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any = new XmlSchemaAny();
			any.Namespace = "http://www.w3.org/2001/XMLSchema";
			any.MinOccurs = new decimal(0);
			// decimal.MaxValue is how XmlSchemaParticle expresses an unbounded maximum, so any
			// count of schema elements is accepted.
			any.MaxOccurs = decimal.MaxValue;
			// Lax processing validates the matched elements only where a schema for them is known,
			// and skips them otherwise.
			any.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any);
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			// MinOccurs of 1 with the default MaxOccurs of 1 means exactly one diffgram element
			// must follow the schema elements.
			any1.MinOccurs = new decimal(1);
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "C3FileDataNVCRows";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}

		/// <summary>
		/// NewRow returns a detached row that already holds the column defaults; it joins the table
		/// only once it is passed to AddC3FileDataNVCRowsRow.
		/// </summary>
		public C3FileDataNVCRowsRow NewC3FileDataNVCRowsRow() { return (C3FileDataNVCRowsRow)this.NewRow(); }

		#endregion
		
		#region Protected Methods - Overrides

		/// <summary>
		/// DataTable calls this for every new row, which guarantees the row type that the indexer
		/// and the event handlers cast to.
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) 
		{
			return new C3FileDataNVCRowsRow(builder);
		}

		/// <summary>
		/// Rows.Add throws if the row already belongs to a table, or breaks a constraint such as a
		/// duplicate key if one is in place.
		/// </summary>
		public void AddC3FileDataNVCRowsRow(C3FileDataNVCRowsRow row)
		{
			this.Rows.Add(row);
		}
				
		/// <summary>
		/// Rows.Remove takes the row out of the collection entirely instead of only marking it
		/// Deleted, so no pending delete is left for an update to send.
		/// </summary>
		public void RemoveC3FileDataNVCRowsRow(C3FileDataNVCRowsRow row)
		{
			this.Rows.Remove(row);
		}
	
		/// <summary>
		/// The base handler runs first, then the typed event is raised only when it has
		/// subscribers, with the same action value.
		/// </summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e) 
		{
			base.OnRowChanging(e);
			if ((this.C3FileDataNVCRowsRowChanging != null)) 
			{
				this.C3FileDataNVCRowsRowChanging(this, new C3FileDataNVCRowsRowChangeEventArgs(((C3FileDataNVCRowsRow)(e.Row)), e.Action));
			}
		}
	
		protected override void OnRowChanged(DataRowChangeEventArgs e) 
		{
			base.OnRowChanged(e);
			if ((this.C3FileDataNVCRowsRowChanged != null)) 
			{
				this.C3FileDataNVCRowsRowChanged(this, new C3FileDataNVCRowsRowChangeEventArgs(((C3FileDataNVCRowsRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raised before a delete completes, so handlers still see the row's current values.
		/// </summary>
		protected override void OnRowDeleting(DataRowChangeEventArgs e) 
		{
			base.OnRowDeleting(e);
			if ((this.C3FileDataNVCRowsRowDeleting != null)) 
			{
				this.C3FileDataNVCRowsRowDeleting(this, new C3FileDataNVCRowsRowChangeEventArgs(((C3FileDataNVCRowsRow)(e.Row)), e.Action));
			}
		}
	
		/// <summary>
		/// Raised after the delete, when the row's state is Deleted.
		/// </summary>
		protected override void OnRowDeleted(DataRowChangeEventArgs e) 
		{
			base.OnRowDeleted(e);
			if ((this.C3FileDataNVCRowsRowDeleted != null)) 
			{
				this.C3FileDataNVCRowsRowDeleted(this, new C3FileDataNVCRowsRowChangeEventArgs(((C3FileDataNVCRowsRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// The arguments are cast to the typed column arguments; arguments of any other type throw
		/// InvalidCastException once a handler is attached.
		/// </summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) 
		{
			base.FireColumnChanging(e);
			if ((this.C3FileDataNVCRowsColumnChanging != null)) 
			{
				this.C3FileDataNVCRowsColumnChanging(this, (C3FileDataNVCRowsColumnChangeEventArgs)e);
			}
		}
		
		/// <summary>
		/// Mirrors FireColumnChanging for the changed notification: the base runs first, then the
		/// typed event fires when subscribed.
		/// </summary>
		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) 
		{
			base.FireColumnChanged(e);
			if ((this.C3FileDataNVCRowsColumnChanged != null)) 
			{
				this.C3FileDataNVCRowsColumnChanged(this, (C3FileDataNVCRowsColumnChangeEventArgs)e);
			}
		}
		#endregion
		
	}
	
	#endregion
}
