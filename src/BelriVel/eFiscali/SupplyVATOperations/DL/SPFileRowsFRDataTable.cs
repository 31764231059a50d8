/*
 * Defines a typed table of rows keyed by the pair SupplyProgr and SupplyRowProgr, holding amounts,
 * VAT figures, dates, flags and counterpart data for each row. Setup runs through InitClass, which
 * adds 28 bound columns and caches each in a field, then sets null rules, captions, defaults and
 * length limits, and last declares the two-column key. InitVars and NullVars rebind or clear those
 * same cached fields when the columns already exist or are dropped. Rows are built through
 * NewRowFromBuilder so every row is a SPFileRowsFRRow, and the base row and column notifications
 * are re-raised as typed events. A static schema method, named by the XmlSchemaProvider attribute,
 * describes the table for XML serialization by pointing at the owning data set's schema.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	using BelriVel.Framework.Business;
	using BelriVel.Framework.Business.ALRILIXDataProvider;
	using BelriVel.Framework.DataProvider;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.eFiscali.SupplyVATOperations.BS;
	using BelriVel.eFiscali.SupplyVATOperations.DL;
	using BelriVel.eFiscali.SharedObjects.BS;
	using BelriVel.eFiscali.SharedObjects.Enumerations;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System;
	using System.Collections.Generic;
	using BelriVel.Framework.EncodeWr;
	
	/// <summary>
	/// Serializable pairs with the SerializationInfo constructor for binary round trips;
	/// XmlSchemaProvider makes XmlSerializer call GetSPFileRowsFRDataTableSchema by name, so that
	/// method must stay public and static and keep exactly that name.
	/// </summary>
	[Serializable()]
	[XmlSchemaProvider("GetSPFileRowsFRDataTableSchema")]
	public class SPFileRowsFRDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable
	{
		/// <summary>
		/// Each of these 28 fields caches the DataColumn of the same name: AddBoundColumns creates
		/// and stores them, InitVars looks them up again by name, NullVars clears them, and
		/// ConfigureColumns skips any that are still null.
		/// </summary>
		private DataColumn _MadeDateColumn;
		
		private DataColumn _MadeUserColumn;
		
		private DataColumn _UpdateUserColumn;
		
		private DataColumn _UpdateDateColumn;
		
		private DataColumn _AmountConfirmationColumn;
		
		/// <summary>
		/// Company code is limited to 10 characters by ConfigureColumns, and company name to 80.
		/// </summary>
		private DataColumn _CompanyCodeColumn;
		
		private DataColumn _CompanyNameColumn;
		
		private DataColumn _SourceApplTypeColumn;
		
		private DataColumn _SummaryDocColumn;
		
		private DataColumn _SupplyProgrColumn;
		
		/// <summary>
		/// Together with SupplyProgr this column forms the table's primary key set in InitKeys.
		/// </summary>
		private DataColumn _SupplyRowProgrColumn;
		
		private DataColumn _VATAmountColumn;
		
		private DataColumn _VATYearColumn;
		
		/// <summary>
		/// Both this column and OrigCustSupplCode are capped at 13 characters.
		/// </summary>
		private DataColumn _CustSupplCodeColumn;
		
		private DataColumn _VATRegNoColumn;
		
		private DataColumn _TaxableAmountColumn;
		
		private DataColumn _DocumentDateColumn;
		
		private DataColumn _RecordingDateColumn;
		
		/// <summary>
		/// Stored as an int, not as the enum itself, so its default is converted from the enum
		/// value in ConfigureColumns.
		/// </summary>
		private DataColumn _CustSupplTypeColumn;
		
		private DataColumn _SelfInvoiceColumn;
		
		private DataColumn _ReverseChargeColumn;
		
		private DataColumn _UnexposedVATColumn;
		
		private DataColumn _SummaryDocNumberColumn;
		
		private DataColumn _OrigCustSupplCodeColumn;
		
		/// <summary>
		/// Holds a byte array and is the only column given neither a caption nor a length limit.
		/// </summary>
		private DataColumn _VersionColumn;
		
		private DataColumn _CustomerSupplier_PhysicalPersonColumn;
		
		private DataColumn _CustomerSupplier_CompanyNameColumn;
		
		private DataColumn _CustomerSupplier_C3SubjectTypeColumn;
		
		/// <summary>
		/// The name passed here is the same name written as tableTypeName by the schema method;
		/// keep the two identical or XML reading and writing will disagree.
		/// </summary>
		public SPFileRowsFRDataTable() : 
				base("SPFileRowsFR")
		{
		}
		
		/// <summary>
		/// Builds the typed table around an existing DataTable; column binding is left to the base
		/// class.
		/// </summary>
		protected internal SPFileRowsFRDataTable(DataTable table) : 
				base(table)
		{
		}
		
		/// <summary>
		/// Used when the table is deserialized from binary form; the base restores columns and rows
		/// from info.
		/// </summary>
		protected internal SPFileRowsFRDataTable(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Forwards the flag to the base constructor along with the table name, letting callers
		/// decide whether the base should run its class initialization.
		/// </summary>
		public SPFileRowsFRDataTable(bool doInitClass) : 
				base("SPFileRowsFR", doInitClass)
		{
		}
		
		/// <summary>
		/// Casts the untyped row at that position; an index outside zero to Rows.Count minus one
		/// throws from the underlying row collection.
		/// </summary>
		public SPFileRowsFRRow this[int rowNumber]
		{
			get
			{
				return ((SPFileRowsFRRow)(this.Rows[rowNumber]));
			}
		}
		
		/// <summary>
		/// Casts the framework's current data set; a null data set yields null, while a data set of
		/// another type throws InvalidCastException.
		/// </summary>
		public SPFileCommunicationDataSet ActualDataSet
		{
			get
			{
				return ((SPFileCommunicationDataSet)(this.CurrentEntityDataSet));
			}
		}
		
		
		/// <summary>
		/// These read-only accessors return the cached fields, so they give null before
		/// AddBoundColumns or InitVars has run and again after NullVars.
		/// </summary>
		public DataColumn MadeDateColumn
		{
			get 
			{
				return _MadeDateColumn;
			}
		}
		
		public DataColumn MadeUserColumn
		{
			get 
			{
				return _MadeUserColumn;
			}
		}
		
		public DataColumn UpdateUserColumn
		{
			get 
			{
				return _UpdateUserColumn;
			}
		}
		
		public DataColumn UpdateDateColumn
		{
			get 
			{
				return _UpdateDateColumn;
			}
		}
		
		public DataColumn AmountConfirmationColumn
		{
			get 
			{
				return _AmountConfirmationColumn;
			}
		}
		
		public DataColumn CompanyCodeColumn
		{
			get 
			{
				return _CompanyCodeColumn;
			}
		}
		
		public DataColumn CompanyNameColumn
		{
			get 
			{
				return _CompanyNameColumn;
			}
		}
		
		public DataColumn SourceApplTypeColumn
		{
			get 
			{
				return _SourceApplTypeColumn;
			}
		}
		
		public DataColumn SummaryDocColumn
		{
			get 
			{
				return _SummaryDocColumn;
			}
		}
		
		public DataColumn SupplyProgrColumn
		{
			get 
			{
				return _SupplyProgrColumn;
			}
		}
		
		public DataColumn SupplyRowProgrColumn
		{
			get 
			{
				return _SupplyRowProgrColumn;
			}
		}
		
		public DataColumn VATAmountColumn
		{
			get 
			{
				return _VATAmountColumn;
			}
		}
		
		public DataColumn VATYearColumn
		{
			get 
			{
				return _VATYearColumn;
			}
		}
		
		public DataColumn CustSupplCodeColumn
		{
			get 
			{
				return _CustSupplCodeColumn;
			}
		}
		
		public DataColumn VATRegNoColumn
		{
			get 
			{
				return _VATRegNoColumn;
			}
		}
		
		public DataColumn TaxableAmountColumn
		{
			get 
			{
				return _TaxableAmountColumn;
			}
		}
		
		public DataColumn DocumentDateColumn
		{
			get 
			{
				return _DocumentDateColumn;
			}
		}
		
		public DataColumn RecordingDateColumn
		{
			get 
			{
				return _RecordingDateColumn;
			}
		}
		
		public DataColumn CustSupplTypeColumn
		{
			get 
			{
				return _CustSupplTypeColumn;
			}
		}
		
		public DataColumn SelfInvoiceColumn
		{
			get 
			{
				return _SelfInvoiceColumn;
			}
		}
		
		public DataColumn ReverseChargeColumn
		{
			get 
			{
				return _ReverseChargeColumn;
			}
		}
		
		public DataColumn UnexposedVATColumn
		{
			get 
			{
				return _UnexposedVATColumn;
			}
		}
		
		public DataColumn SummaryDocNumberColumn
		{
			get 
			{
				return _SummaryDocNumberColumn;
			}
		}
		
		public DataColumn OrigCustSupplCodeColumn
		{
			get 
			{
				return _OrigCustSupplCodeColumn;
			}
		}
		
		public DataColumn VersionColumn
		{
			get 
			{
				return _VersionColumn;
			}
		}
		
		public DataColumn CustomerSupplier_PhysicalPersonColumn
		{
			get 
			{
				return _CustomerSupplier_PhysicalPersonColumn;
			}
		}
		
		public DataColumn CustomerSupplier_CompanyNameColumn
		{
			get 
			{
				return _CustomerSupplier_CompanyNameColumn;
			}
		}
		
		public DataColumn CustomerSupplier_C3SubjectTypeColumn
		{
			get 
			{
				return _CustomerSupplier_C3SubjectTypeColumn;
			}
		}
		
		/// <summary>
		/// Typed versions of the table's row and column notifications, raised by the overrides at
		/// the end of the class only after the base handling has run.
		/// </summary>
		public event SPFileRowsFRRowChangeEventHandler SPFileRowsFRRowChanging;
		
		public event SPFileRowsFRRowChangeEventHandler SPFileRowsFRRowChanged;
		
		public event SPFileRowsFRRowChangeEventHandler SPFileRowsFRRowDeleting;
		
		public event SPFileRowsFRRowChangeEventHandler SPFileRowsFRRowDeleted;
		
		public event SPFileRowsFRColumnChangeEventHandler SPFileRowsFRColumnChanging;
		
		public event SPFileRowsFRColumnChangeEventHandler SPFileRowsFRColumnChanged;
		
		/// <summary>
		/// DataTable calls this when it needs a blank copy of the table, as in Clone or Copy, so
		/// the copy keeps this derived type rather than a plain DataTable.
		/// </summary>
		protected override DataTable CreateInstance()
		{
			return (new SPFileRowsFRDataTable());
		}
		
		/// <summary>
		/// Tells DataTable which row class this table produces, matching what NewRowFromBuilder
		/// returns.
		/// </summary>
		protected override Type GetRowType()
		{
			return (typeof(SPFileRowsFRRow));
		}
		
		/// <summary>
		/// Runs after the base keys are set, then names the two key columns; both must already
		/// exist, which is why InitClass calls this last.
		/// </summary>
		public override void InitKeys()
		{
			base.InitKeys();
			// Order matters: SupplyProgr comes first, then SupplyRowProgr, e.g. supply 5 row 3 is
			// identified by the pair (5, 3).
			string[] names = new string[2];
			 
			names[0] = "SupplyProgr";
			 
			names[1] = "SupplyRowProgr";
			 
			this.SetPrimaryKeys(names);
		}
		
		/// <summary>
		/// Rebinds every cached field to a column already present in the table; this is for tables
		/// whose columns were created elsewhere, such as by deserialization or by wrapping an
		/// existing table.
		/// </summary>
		public override void InitVars()
		{
			// The name indexer on the column collection returns null for a missing name, so a
			// table lacking a column leaves its field null rather than throwing.
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._AmountConfirmationColumn = base.Columns["AmountConfirmation"];
			this._CompanyCodeColumn = base.Columns["CompanyCode"];
			this._CompanyNameColumn = base.Columns["CompanyName"];
			this._SourceApplTypeColumn = base.Columns["SourceApplType"];
			this._SummaryDocColumn = base.Columns["SummaryDoc"];
			this._SupplyProgrColumn = base.Columns["SupplyProgr"];
			this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
			this._VATAmountColumn = base.Columns["VATAmount"];
			this._VATYearColumn = base.Columns["VATYear"];
			this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
			this._VATRegNoColumn = base.Columns["VATRegNo"];
			this._TaxableAmountColumn = base.Columns["TaxableAmount"];
			this._DocumentDateColumn = base.Columns["DocumentDate"];
			this._RecordingDateColumn = base.Columns["RecordingDate"];
			this._CustSupplTypeColumn = base.Columns["CustSupplType"];
			this._SelfInvoiceColumn = base.Columns["SelfInvoice"];
			this._ReverseChargeColumn = base.Columns["ReverseCharge"];
			this._UnexposedVATColumn = base.Columns["UnexposedVAT"];
			this._SummaryDocNumberColumn = base.Columns["SummaryDocNumber"];
			this._OrigCustSupplCodeColumn = base.Columns["OrigCustSupplCode"];
			this._VersionColumn = base.Columns["Version"];
			this._CustomerSupplier_PhysicalPersonColumn = base.Columns["CustomerSupplier_PhysicalPerson"];
			this._CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];
			this._CustomerSupplier_C3SubjectTypeColumn = base.Columns["CustomerSupplier_C3SubjectType"];
		}
		
		/// <summary>
		/// Drops every cached column reference, so accessors return null and ConfigureColumns skips
		/// every column until the fields are bound again.
		/// </summary>
		public override void NullVars()
		{
			this._MadeDateColumn = null;
			this._MadeUserColumn = null;
			this._UpdateUserColumn = null;
			this._UpdateDateColumn = null;
			this._AmountConfirmationColumn = null;
			this._CompanyCodeColumn = null;
			this._CompanyNameColumn = null;
			this._SourceApplTypeColumn = null;
			this._SummaryDocColumn = null;
			this._SupplyProgrColumn = null;
			this._SupplyRowProgrColumn = null;
			this._VATAmountColumn = null;
			this._VATYearColumn = null;
			this._CustSupplCodeColumn = null;
			this._VATRegNoColumn = null;
			this._TaxableAmountColumn = null;
			this._DocumentDateColumn = null;
			this._RecordingDateColumn = null;
			this._CustSupplTypeColumn = null;
			this._SelfInvoiceColumn = null;
			this._ReverseChargeColumn = null;
			this._UnexposedVATColumn = null;
			this._SummaryDocNumberColumn = null;
			this._OrigCustSupplCodeColumn = null;
			this._VersionColumn = null;
			this._CustomerSupplier_PhysicalPersonColumn = null;
			this._CustomerSupplier_CompanyNameColumn = null;
			this._CustomerSupplier_C3SubjectTypeColumn = null;
		}
		
		/// <summary>
		/// Order is required: columns must exist and be cached before ConfigureColumns can set
		/// their properties, and the key columns must exist before InitKeys names them.
		/// </summary>
		public override void InitClass()
		{
			// Currently adds nothing, but stays first so any computed columns would exist before
			// the bound ones.
			this.AddUnboundColumns();
			this.AddBoundColumns();
			this.ConfigureColumns();
			this.InitKeys();
		}
		
		/// <summary>
		/// Applies per-column rules after the columns exist: every column allows DBNull, and each
		/// gets a display caption plus, where one is set, a default value and a maximum length.
		/// </summary>
		public override void ConfigureColumns()
		{
			// Each block is guarded because InitVars may have left a field null when the table
			// lacks that column; without the guard configuring such a table would throw
			// NullReferenceException.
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
			if ((this._UpdateUserColumn != null))
			{
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = "Utente di modifica";
				this._UpdateUserColumn.DefaultValue = null;
			}
			if ((this._UpdateDateColumn != null))
			{
				this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption = "Data di modifica";
				this._UpdateDateColumn.DefaultValue = null;
			}
			if ((this._AmountConfirmationColumn != null))
			{
				this._AmountConfirmationColumn.AllowDBNull = true;
				this._AmountConfirmationColumn.Caption = "Conferma importo";
				// Boolean flag columns default to false, so a new row reads false rather than
				// DBNull until set.
				this._AmountConfirmationColumn.DefaultValue = AlrilixBool.Parse("False");
			}
			if ((this._CompanyCodeColumn != null))
			{
				this._CompanyCodeColumn.AllowDBNull = true;
				this._CompanyCodeColumn.Caption = "Codice azienda";
				this._CompanyCodeColumn.DefaultValue = null;
				// MaxLength is enforced for string columns: assigning an 11-character company code
				// throws ArgumentException, while 10 characters are accepted.
				this._CompanyCodeColumn.MaxLength = 10;
			}
			if ((this._CompanyNameColumn != null))
			{
				this._CompanyNameColumn.AllowDBNull = true;
				this._CompanyNameColumn.Caption = "Denominazione";
				this._CompanyNameColumn.DefaultValue = null;
				this._CompanyNameColumn.MaxLength = 80;
			}
			if ((this._SourceApplTypeColumn != null))
			{
				// Unlike most columns, SourceApplType and the three CustomerSupplier_ columns get
				// only a null rule and caption, leaving their default value untouched.
				this._SourceApplTypeColumn.AllowDBNull = true;
				this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
			}
			if ((this._SummaryDocColumn != null))
			{
				this._SummaryDocColumn.AllowDBNull = true;
				this._SummaryDocColumn.Caption = "Documento riepilogativo";
				this._SummaryDocColumn.DefaultValue = AlrilixBool.Parse("False");
			}
			if ((this._SupplyProgrColumn != null))
			{
				// The key columns are marked as allowing DBNull here; InitKeys runs after this and
				// declares them as the primary key.
				this._SupplyProgrColumn.AllowDBNull = true;
				this._SupplyProgrColumn.Caption = "Progressivo fornitura";
				this._SupplyProgrColumn.DefaultValue = null;
			}
			if ((this._SupplyRowProgrColumn != null))
			{
				this._SupplyRowProgrColumn.AllowDBNull = true;
				this._SupplyRowProgrColumn.Caption = "Progressivo riga";
				this._SupplyRowProgrColumn.DefaultValue = null;
			}
			if ((this._VATAmountColumn != null))
			{
				this._VATAmountColumn.AllowDBNull = true;
				this._VATAmountColumn.Caption = "Imposta";
				// Amount columns start at zero parsed from a text literal, so a fresh row carries
				// 0 for tax and taxable amounts instead of DBNull.
				this._VATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			}
			if ((this._VATYearColumn != null))
			{
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = "Anno";
				this._VATYearColumn.DefaultValue = null;
			}
			if ((this._CustSupplCodeColumn != null))
			{
				this._CustSupplCodeColumn.AllowDBNull = true;
				this._CustSupplCodeColumn.Caption = "Codice fornitore";
				this._CustSupplCodeColumn.DefaultValue = null;
				this._CustSupplCodeColumn.MaxLength = 13;
			}
			if ((this._VATRegNoColumn != null))
			{
				this._VATRegNoColumn.AllowDBNull = true;
				this._VATRegNoColumn.Caption = "Partita IVA";
				this._VATRegNoColumn.DefaultValue = null;
				this._VATRegNoColumn.MaxLength = 30;
			}
			if ((this._TaxableAmountColumn != null))
			{
				this._TaxableAmountColumn.AllowDBNull = true;
				this._TaxableAmountColumn.Caption = "Importo";
				this._TaxableAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			}
			if ((this._DocumentDateColumn != null))
			{
				this._DocumentDateColumn.AllowDBNull = true;
				this._DocumentDateColumn.Caption = "Data documento";
				this._DocumentDateColumn.DefaultValue = null;
			}
			if ((this._RecordingDateColumn != null))
			{
				this._RecordingDateColumn.AllowDBNull = true;
				this._RecordingDateColumn.Caption = "Data registrazione";
				this._RecordingDateColumn.DefaultValue = null;
			}
			if ((this._CustSupplTypeColumn != null))
			{
				this._CustSupplTypeColumn.AllowDBNull = true;
				this._CustSupplTypeColumn.Caption = "Tipo fornitore";
				// The enum value is converted to int because the column was created with type int;
				// assigning the enum itself as default would not match the column type.
				this._CustSupplTypeColumn.DefaultValue = Convert.ToInt32(CustSupplType.Codificato);
			}
			if ((this._SelfInvoiceColumn != null))
			{
				this._SelfInvoiceColumn.AllowDBNull = true;
				this._SelfInvoiceColumn.Caption = "Autofattura";
				this._SelfInvoiceColumn.DefaultValue = AlrilixBool.Parse("False");
			}
			if ((this._ReverseChargeColumn != null))
			{
				this._ReverseChargeColumn.AllowDBNull = true;
				this._ReverseChargeColumn.Caption = "Reverse charge";
				this._ReverseChargeColumn.DefaultValue = AlrilixBool.Parse("False");
			}
			if ((this._UnexposedVATColumn != null))
			{
				this._UnexposedVATColumn.AllowDBNull = true;
				this._UnexposedVATColumn.Caption = "IVA non esposta in fattura";
				this._UnexposedVATColumn.DefaultValue = AlrilixBool.Parse("False");
			}
			if ((this._SummaryDocNumberColumn != null))
			{
				this._SummaryDocNumberColumn.AllowDBNull = true;
				this._SummaryDocNumberColumn.Caption = "Numero fatture riepilogate";
				// The count of summarized invoices starts at 0 for each new row.
				this._SummaryDocNumberColumn.DefaultValue = AlrilixInt.Parse("0");
			}
			if ((this._OrigCustSupplCodeColumn != null))
			{
				this._OrigCustSupplCodeColumn.AllowDBNull = true;
				this._OrigCustSupplCodeColumn.Caption = "Codice fornitore originario";
				this._OrigCustSupplCodeColumn.DefaultValue = null;
				this._OrigCustSupplCodeColumn.MaxLength = 13;
			}
			if ((this._CustomerSupplier_PhysicalPersonColumn != null))
			{
				this._CustomerSupplier_PhysicalPersonColumn.AllowDBNull = true;
				this._CustomerSupplier_PhysicalPersonColumn.Caption = "Persona fisica";
			}
			if ((this._CustomerSupplier_CompanyNameColumn != null))
			{
				this._CustomerSupplier_CompanyNameColumn.AllowDBNull = true;
				this._CustomerSupplier_CompanyNameColumn.Caption = "Ragione sociale";
			}
			if ((this._CustomerSupplier_C3SubjectTypeColumn != null))
			{
				this._CustomerSupplier_C3SubjectTypeColumn.AllowDBNull = true;
				this._CustomerSupplier_C3SubjectTypeColumn.Caption = "Com. 3000 euro";
			}
			// Version is configured last and given a null caption along with a null default.
			if ((this._VersionColumn != null))
			{
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}
		
		/// <summary>
		/// Empty override kept so InitClass can call it first; any computed, non-stored columns
		/// would be added here.
		/// </summary>
		public override void AddUnboundColumns()
		{
		}
		
		/// <summary>
		/// Creates every stored column, caches it and adds it to the table; the order of adding
		/// fixes each column's ordinal, and MappingType.Element makes each one serialize to XML as
		/// a child element.
		/// </summary>
		public override void AddBoundColumns()
		{
			// Calling this method twice would throw DuplicateNameException, since a column with
			// the same name would be added again.
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._AmountConfirmationColumn = new DataColumn("AmountConfirmation", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this._AmountConfirmationColumn);
			this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CompanyCodeColumn);
			this._CompanyNameColumn = new DataColumn("CompanyName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CompanyNameColumn);
			this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SourceApplTypeColumn);
			this._SummaryDocColumn = new DataColumn("SummaryDoc", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SummaryDocColumn);
			this._SupplyProgrColumn = new DataColumn("SupplyProgr", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SupplyProgrColumn);
			this._SupplyRowProgrColumn = new DataColumn("SupplyRowProgr", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SupplyRowProgrColumn);
			this._VATAmountColumn = new DataColumn("VATAmount", typeof(decimal), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATAmountColumn);
			this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATYearColumn);
			this._CustSupplCodeColumn = new DataColumn("CustSupplCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustSupplCodeColumn);
			this._VATRegNoColumn = new DataColumn("VATRegNo", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATRegNoColumn);
			this._TaxableAmountColumn = new DataColumn("TaxableAmount", typeof(decimal), null, System.Data.MappingType.Element);
			base.Columns.Add(this._TaxableAmountColumn);
			this._DocumentDateColumn = new DataColumn("DocumentDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._DocumentDateColumn);
			this._RecordingDateColumn = new DataColumn("RecordingDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._RecordingDateColumn);
			this._CustSupplTypeColumn = new DataColumn("CustSupplType", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustSupplTypeColumn);
			this._SelfInvoiceColumn = new DataColumn("SelfInvoice", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SelfInvoiceColumn);
			this._ReverseChargeColumn = new DataColumn("ReverseCharge", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this._ReverseChargeColumn);
			this._UnexposedVATColumn = new DataColumn("UnexposedVAT", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this._UnexposedVATColumn);
			this._SummaryDocNumberColumn = new DataColumn("SummaryDocNumber", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SummaryDocNumberColumn);
			this._OrigCustSupplCodeColumn = new DataColumn("OrigCustSupplCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._OrigCustSupplCodeColumn);
			// The Version column holds raw bytes; no length or default is applied to it in
			// ConfigureColumns.
			this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			this._CustomerSupplier_PhysicalPersonColumn = new DataColumn("CustomerSupplier_PhysicalPerson", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_PhysicalPersonColumn);
			this._CustomerSupplier_CompanyNameColumn = new DataColumn("CustomerSupplier_CompanyName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_CompanyNameColumn);
			this._CustomerSupplier_C3SubjectTypeColumn = new DataColumn("CustomerSupplier_C3SubjectType", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_C3SubjectTypeColumn);
		}

		/// <summary>
		/// Builds the XML schema type used when this table is serialized alone: the owning data
		/// set's full schema is added to xs, and the returned type refers to it instead of
		/// describing columns.
		/// </summary>
		public static XmlSchemaComplexType GetSPFileRowsFRDataTableSchema(XmlSchemaSet xs)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			// A fresh data set is created only to read its serializable schema and its namespace
			// for the fixed attribute below.
			SPFileCommunicationDataSet ds = new SPFileCommunicationDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			// The first wildcard admits any number of elements, from zero to unbounded, in the XML
			// Schema namespace, with lax validation so unknown content is accepted.
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			// The second wildcard requires at least one element in the DataSet diffgram namespace,
			// which is where the rows themselves travel.
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			// The two fixed attributes record the data set namespace and the table name, letting a
			// reader find this table's definition inside the added schema.
			XmlSchemaAttribute attr = new XmlSchemaAttribute();
			attr.Name = "namespace";
			attr.FixedValue = ds.Namespace;
			type.Attributes.Add(attr);
			XmlSchemaAttribute attr2 = new XmlSchemaAttribute();
			attr2.Name = "tableTypeName";
			attr2.FixedValue = "SPFileRowsFR";
			type.Attributes.Add(attr2);
			type.Particle = sequence;
			return type;
		}
		
		/// <summary>
		/// Returns a detached row already filled with the column defaults from ConfigureColumns; it
		/// joins the table only when passed to AddSPFileRowsFRRow.
		/// </summary>
		public SPFileRowsFRRow NewSPFileRowsFRRow()
		{
			return ((SPFileRowsFRRow)(this.NewRow()));
		}
		
		/// <summary>
		/// DataTable calls this from NewRow, which is why the cast in NewSPFileRowsFRRow always
		/// succeeds.
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return (new SPFileRowsFRRow(builder));
		}
		
		/// <summary>
		/// The row must come from this table and not already be attached; the row collection throws
		/// for a row owned by another table and enforces the key set in InitKeys.
		/// </summary>
		public void AddSPFileRowsFRRow(SPFileRowsFRRow row)
		{
			this.Rows.Add(row);
		}
		
		/// <summary>
		/// Removes the row from the collection at once rather than marking it deleted, so the
		/// removal is not tracked as a row deletion.
		/// </summary>
		public void RemoveSPFileRowsFRRow(SPFileRowsFRRow row)
		{
			this.Rows.Remove(row);
		}
		
		/// <summary>
		/// The base call raises the standard RowChanging event first, then the typed event is
		/// raised only if a handler is attached.
		/// </summary>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowChanging(e);
			if ((this.SPFileRowsFRRowChanging != null))
			{
				this.SPFileRowsFRRowChanging(this, new SPFileRowsFRRowChangeEventArgs(((SPFileRowsFRRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Same pattern for RowChanged: standard event first, typed event after, with the row cast
		/// to SPFileRowsFRRow.
		/// </summary>
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);
			if ((this.SPFileRowsFRRowChanged != null))
			{
				this.SPFileRowsFRRowChanged(this, new SPFileRowsFRRowChangeEventArgs(((SPFileRowsFRRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Same pattern for RowDeleting, raised before the row is marked deleted.
		/// </summary>
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);
			if ((this.SPFileRowsFRRowDeleting != null))
			{
				this.SPFileRowsFRRowDeleting(this, new SPFileRowsFRRowChangeEventArgs(((SPFileRowsFRRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Same pattern for RowDeleted, raised after the row is marked deleted.
		/// </summary>
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);
			if ((this.SPFileRowsFRRowDeleted != null))
			{
				this.SPFileRowsFRRowDeleted(this, new SPFileRowsFRRowChangeEventArgs(((SPFileRowsFRRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Framework hook for column changes; when a typed handler exists, the arguments must
		/// actually be SPFileRowsFRColumnChangeEventArgs or the cast throws InvalidCastException.
		/// </summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanging(e);
			if ((this.SPFileRowsFRColumnChanging != null))
			{
				this.SPFileRowsFRColumnChanging(this, ((SPFileRowsFRColumnChangeEventArgs)(e)));
			}
		}
		
		/// <summary>
		/// Same as the changing hook, but for changes already applied; the cast has the same
		/// requirement on the argument type.
		/// </summary>
		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanged(e);
			if ((this.SPFileRowsFRColumnChanged != null))
			{
				this.SPFileRowsFRColumnChanged(this, ((SPFileRowsFRColumnChangeEventArgs)(e)));
			}
		}
	}
}
