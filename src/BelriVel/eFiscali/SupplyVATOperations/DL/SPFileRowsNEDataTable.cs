/*
 * A typed ADO.NET table for supply rows that are keyed by the pair SupplyProgr and SupplyRowProgr.
 * InitClass builds the table in a fixed order: AddUnboundColumns (empty here), then
 * AddBoundColumns, which creates the 25 columns and keeps a reference to each in a field, then
 * ConfigureColumns, which sets nullability, captions, defaults and string length limits, and then
 * InitKeys. InitVars refills the fields by looking up column names in Columns, and NullVars clears
 * every field, so all column accessors depend on one of these having run. The row and column
 * change overrides call the base handler first and then raise typed events that carry
 * SPFileRowsNERow rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.ALRILIXDataProvider;
//***** Following code added during the import of DAL namespaces
using System.Data.SqlClient;
//***** End of following code added during the import of DAL namespaces

//***** Following code added during the import of Additional Using statements section
using System.Collections.Generic;
using BelriVel.eFiscali.SharedObjects.Enumerations;
//***** End of following code added during the import of Additional Using statements section

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	/// Represents the strongly named DataTable class.
	/// </summary>
	[Serializable()]
   [XmlSchemaProvider("GetSPFileRowsNEDataTableSchema")]
	public class SPFileRowsNEDataTable : EntityDataTable
	{
		

		/// <summary>
		/// Cached column references shared by the accessors and ConfigureColumns; AddBoundColumns
		/// or InitVars sets them and NullVars clears them, so each one may be null and
		/// ConfigureColumns checks before using it.
		/// </summary>
		private DataColumn _MadeDateColumn;
		private DataColumn _MadeUserColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _UpdateUserColumn;
		private DataColumn _AmountConfirmationColumn;
		private DataColumn _CompanyCodeColumn;
		private DataColumn _CompanyNameColumn;
		private DataColumn _CustSupplCodeColumn;
		private DataColumn _SourceApplTypeColumn;
		private DataColumn _SupplyProgrColumn;
		private DataColumn _SupplyRowProgrColumn;
		private DataColumn _VATYearColumn;
		private DataColumn _VATRegNoColumn;
		private DataColumn _FiscalCodeColumn;
		private DataColumn _DocumentNumberColumn;
		private DataColumn _DocumentDateColumn;
		private DataColumn _RecordingDateColumn;
		private DataColumn _CustSupplTypeColumn;
		private DataColumn _TaxableAmountColumn;
		private DataColumn _VATAmountColumn;
		private DataColumn _OrigCustSupplCodeColumn;
		private DataColumn _VersionColumn;
		private DataColumn _CustomerSupplier_PhysicalPersonColumn;
		private DataColumn _CustomerSupplier_CompanyNameColumn;
		private DataColumn _CustomerSupplier_C3SubjectTypeColumn;

		/// <summary>
		/// Raised by the OnRow... overrides below after the base handler has run, with the event
		/// row cast to SPFileRowsNERow.
		/// </summary>
		public event SPFileRowsNERowChangeEventHandler SPFileRowsNERowChanging;
		public event SPFileRowsNERowChangeEventHandler SPFileRowsNERowChanged;
		public event SPFileRowsNERowChangeEventHandler SPFileRowsNERowDeleting;
		public event SPFileRowsNERowChangeEventHandler SPFileRowsNERowDeleted;

		/// <summary>
		/// Raised by FireColumnChanging and FireColumnChanged; those casts need the base to pass
		/// SPFileRowsNEColumnChangeEventArgs, otherwise they throw InvalidCastException when a
		/// handler is attached.
		/// </summary>
		public event SPFileRowsNEColumnChangeEventHandler SPFileRowsNEColumnChanging;
		public event SPFileRowsNEColumnChangeEventHandler SPFileRowsNEColumnChanged;

		/// <summary>
		/// The table name passed here, "SPFileRowsNE", is the same value that
		/// GetSPFileRowsNEDataTableSchema fixes as tableTypeName.
		/// </summary>
		public SPFileRowsNEDataTable() : 
				base("SPFileRowsNE")
		{}

		/// <summary>
		/// Hands the existing table to the base; this body itself assigns none of the column
		/// fields.
		/// </summary>
		protected internal SPFileRowsNEDataTable(DataTable table) : 
				base(table)
		{
		}

		
		
		/// <summary>
		/// Deserialization constructor; info and context go straight to the base, and no field is
		/// set here.
		/// </summary>
		protected internal SPFileRowsNEDataTable(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		
		/// <summary>
		/// v8.2.0: added to permit to initClass only if required
		/// </summary>
		/// <param name="doInitClass"></param>
		public SPFileRowsNEDataTable(bool doInitClass) : 
				base("SPFileRowsNE", doInitClass)
		{}

		
		/// <summary>
		/// The cast holds because NewRowFromBuilder creates every row as SPFileRowsNERow; an index
		/// outside 0..Rows.Count-1 makes the Rows indexer throw IndexOutOfRangeException.
		/// </summary>
		public SPFileRowsNERow this[int rowNumber]
		{
			get
			{
				return ((SPFileRowsNERow)(((DataTable)this).Rows[rowNumber]));
			}
		}

        /// <summary>
        /// A direct cast of the base's CurrentEntityDataSet: a null value comes back as null, and a
        /// data set of another type throws InvalidCastException.
        /// </summary>
        public SPFileCommunicationDataSet ActualDataSet
        {
            get
            {
                return (SPFileCommunicationDataSet)base.CurrentEntityDataSet;
            }
        }



		/// <summary>
		/// Like every column accessor below, this returns the cached field, so it is null before
		/// InitClass or InitVars and after NullVars.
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
		public DataColumn CustSupplCodeColumn
		{
			get
			{
				return this._CustSupplCodeColumn;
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
		public DataColumn VATRegNoColumn
		{
			get
			{
				return this._VATRegNoColumn;
			}
		}
		public DataColumn FiscalCodeColumn
		{
			get
			{
				return this._FiscalCodeColumn;
			}
		}
		public DataColumn DocumentNumberColumn
		{
			get
			{
				return this._DocumentNumberColumn;
			}
		}
		public DataColumn DocumentDateColumn
		{
			get
			{
				return this._DocumentDateColumn;
			}
		}
		public DataColumn RecordingDateColumn
		{
			get
			{
				return this._RecordingDateColumn;
			}
		}
		public DataColumn CustSupplTypeColumn
		{
			get
			{
				return this._CustSupplTypeColumn;
			}
		}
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

		/// <summary>
		/// DataTable calls this when cloning or copying, so a clone is again an
		/// SPFileRowsNEDataTable and not a plain DataTable.
		/// </summary>
		protected override DataTable CreateInstance()
		{
			return new SPFileRowsNEDataTable();
		}
		

		
		/// <summary>
		/// Tells DataTable which row type to use when it allocates typed row arrays, matching the
		/// rows that NewRowFromBuilder creates.
		/// </summary>
		protected override Type GetRowType()
		{
			return typeof(SPFileRowsNERow);
		}

                        
		/// <summary>
		/// Runs the base key setup first and then names the two-column key, so rows are told apart
		/// only by the pair: for example (5, 1) and (5, 2) are different rows even though their
		/// SupplyProgr is the same.
		/// </summary>
		public override void InitKeys()
		{
			base.InitKeys();

			this.SetPrimaryKeys(
				new string[] {
					"SupplyProgr",
					"SupplyRowProgr"
				}
			);

		}

		/// <summary>
		/// v7.9.0: added to update columns when ExpandDataTable method is used
		/// </summary>
		public override void InitVars()
		{
			// The DataColumnCollection string indexer returns null for a name it cannot find, so
			// on a table that lacks some of these columns the matching fields become null instead
			// of throwing.
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._AmountConfirmationColumn = base.Columns["AmountConfirmation"];
			this._CompanyCodeColumn = base.Columns["CompanyCode"];
			this._CompanyNameColumn = base.Columns["CompanyName"];
			this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
			this._SourceApplTypeColumn = base.Columns["SourceApplType"];
			this._SupplyProgrColumn = base.Columns["SupplyProgr"];
			this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
			this._VATYearColumn = base.Columns["VATYear"];
			this._VATRegNoColumn = base.Columns["VATRegNo"];
			this._FiscalCodeColumn = base.Columns["FiscalCode"];
			this._DocumentNumberColumn = base.Columns["DocumentNumber"];
			this._DocumentDateColumn = base.Columns["DocumentDate"];
			this._RecordingDateColumn = base.Columns["RecordingDate"];
			this._CustSupplTypeColumn = base.Columns["CustSupplType"];
			this._TaxableAmountColumn = base.Columns["TaxableAmount"];
			this._VATAmountColumn = base.Columns["VATAmount"];
			this._OrigCustSupplCodeColumn = base.Columns["OrigCustSupplCode"];
			this._VersionColumn = base.Columns["Version"];
			this._CustomerSupplier_PhysicalPersonColumn = base.Columns["CustomerSupplier_PhysicalPerson"];
			this._CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];
			this._CustomerSupplier_C3SubjectTypeColumn = base.Columns["CustomerSupplier_C3SubjectType"];

                        
		}

		/// <summary>
		/// After this call every column accessor returns null until InitVars or AddBoundColumns
		/// assigns the fields again.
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
			this._CustSupplCodeColumn = null;
			this._SourceApplTypeColumn = null;
			this._SupplyProgrColumn = null;
			this._SupplyRowProgrColumn = null;
			this._VATYearColumn = null;
			this._VATRegNoColumn = null;
			this._FiscalCodeColumn = null;
			this._DocumentNumberColumn = null;
			this._DocumentDateColumn = null;
			this._RecordingDateColumn = null;
			this._CustSupplTypeColumn = null;
			this._TaxableAmountColumn = null;
			this._VATAmountColumn = null;
			this._OrigCustSupplCodeColumn = null;
			this._VersionColumn = null;
			this._CustomerSupplier_PhysicalPersonColumn = null;
			this._CustomerSupplier_CompanyNameColumn = null;
			this._CustomerSupplier_C3SubjectTypeColumn = null;

		}

		// v7.9.0: modified to add unbound columns
		/// <summary>
		/// builds data table columns
		/// </summary>
		public override void InitClass()
		{
			// The order matters: ConfigureColumns can only configure columns whose fields
			// AddBoundColumns has already set, and InitKeys runs last because the key names
			// columns that must already exist.
			AddUnboundColumns();
			AddBoundColumns();
			ConfigureColumns();
			InitKeys();
                        
		}

		/// <summary>
		/// v8.1.2: added to modify properties of data columns
		/// </summary>
		public override void ConfigureColumns()
		{
			// Every block is guarded, so this method also works after InitVars on a table that
			// holds only some of the columns, and it skips the columns that are missing.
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

			if (this._AmountConfirmationColumn != null)
			{
				this._AmountConfirmationColumn.AllowDBNull = true;
				this._AmountConfirmationColumn.Caption = "Conferma importo";
				// AmountConfirmation is a Boolean column; DataColumn converts the default to the
				// column type when it is assigned, so the value returned by the parse must convert
				// to Boolean.
				this._AmountConfirmationColumn.DefaultValue = AlrilixBool.Parse("False");
			}
                        
			if (this._CompanyCodeColumn != null)
			{
				this._CompanyCodeColumn.AllowDBNull = true;
				this._CompanyCodeColumn.Caption = "Codice azienda";
				this._CompanyCodeColumn.DefaultValue = null;
				// For string columns, MaxLength makes DataColumn reject longer values with an
				// ArgumentException when they are set; the limits here are 10, 80, 13, 30, 20, 20
				// and 13 characters.
				this._CompanyCodeColumn.MaxLength = 10;
			}
                        
			if (this._CompanyNameColumn != null)
			{
				this._CompanyNameColumn.AllowDBNull = true;
				this._CompanyNameColumn.Caption = "Denominazione";
				this._CompanyNameColumn.DefaultValue = null;
				this._CompanyNameColumn.MaxLength = 80;
			}
                        
			if (this._CustSupplCodeColumn != null)
			{
				this._CustSupplCodeColumn.AllowDBNull = true;
				this._CustSupplCodeColumn.Caption = "Codice cliente";
				this._CustSupplCodeColumn.DefaultValue = null;
				this._CustSupplCodeColumn.MaxLength = 13;
			}
                        
			// Only nullability and a caption are set here, with no DefaultValue; the three
			// CustomerSupplier_ columns further down are handled the same way.
			if (this._SourceApplTypeColumn != null)
			{
				this._SourceApplTypeColumn.AllowDBNull = true;
				this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
			}

			// The two key columns get AllowDBNull true here, and the key is applied afterwards by
			// InitKeys.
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

			if (this._VATYearColumn != null)
			{
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = "Anno";
				this._VATYearColumn.DefaultValue = null;
			}

			if (this._VATRegNoColumn != null)
			{
				this._VATRegNoColumn.AllowDBNull = true;
				this._VATRegNoColumn.Caption = "Partita IVA";
				this._VATRegNoColumn.DefaultValue = null;
				this._VATRegNoColumn.MaxLength = 30;
			}

			if (this._FiscalCodeColumn != null)
			{
				this._FiscalCodeColumn.AllowDBNull = true;
				this._FiscalCodeColumn.Caption = "Codice fiscale";
				this._FiscalCodeColumn.DefaultValue = null;
				this._FiscalCodeColumn.MaxLength = 20;
			}

			if (this._DocumentNumberColumn != null)
			{
				this._DocumentNumberColumn.AllowDBNull = true;
				this._DocumentNumberColumn.Caption = "Numero nota";
				this._DocumentNumberColumn.DefaultValue = null;
				this._DocumentNumberColumn.MaxLength = 20;
			}

			if (this._DocumentDateColumn != null)
			{
				this._DocumentDateColumn.AllowDBNull = true;
				this._DocumentDateColumn.Caption = "Data emissione nota";
				this._DocumentDateColumn.DefaultValue = null;
			}

			if (this._RecordingDateColumn != null)
			{
				this._RecordingDateColumn.AllowDBNull = true;
				this._RecordingDateColumn.Caption = "Data registrazione nota";
				this._RecordingDateColumn.DefaultValue = null;
			}

			if (this._CustSupplTypeColumn != null)
			{
				this._CustSupplTypeColumn.AllowDBNull = true;
				this._CustSupplTypeColumn.Caption = "Tipo cliente";
				// The column is Int32, so the default is stored as the integer of
				// CustSupplType.Privato rather than as the enum value, which keeps it matching the
				// column type.
				this._CustSupplTypeColumn.DefaultValue = (Convert.ToInt32(CustSupplType.Privato));
			}

			if (this._TaxableAmountColumn != null)
			{
				this._TaxableAmountColumn.AllowDBNull = true;
				this._TaxableAmountColumn.Caption = "Importo";
				// TaxableAmount and VATAmount are Decimal columns; whatever the parse returns must
				// convert to Decimal when DataColumn assigns the default.
				this._TaxableAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			}

			if (this._VATAmountColumn != null)
			{
				this._VATAmountColumn.AllowDBNull = true;
				this._VATAmountColumn.Caption = "Imposta";
				this._VATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			}
                        
			if (this._OrigCustSupplCodeColumn != null)
			{
				this._OrigCustSupplCodeColumn.AllowDBNull = true;
				this._OrigCustSupplCodeColumn.Caption = "Codice cli/for originario";
				this._OrigCustSupplCodeColumn.DefaultValue = null;
				this._OrigCustSupplCodeColumn.MaxLength = 13;
			}

			if (this._CustomerSupplier_PhysicalPersonColumn != null)
			{
				this._CustomerSupplier_PhysicalPersonColumn.AllowDBNull = true;
				this._CustomerSupplier_PhysicalPersonColumn.Caption = "Persona fisica";
			}

			if (this._CustomerSupplier_CompanyNameColumn != null)
			{
				this._CustomerSupplier_CompanyNameColumn.AllowDBNull = true;
				this._CustomerSupplier_CompanyNameColumn.Caption = "Ragione sociale";
			}

			if (this._CustomerSupplier_C3SubjectTypeColumn != null)
			{
				this._CustomerSupplier_C3SubjectTypeColumn.AllowDBNull = true;
				this._CustomerSupplier_C3SubjectTypeColumn.Caption = "Com. 3000 euro";
			}
			
			// Version is a byte-array column; its caption is set to null and it has no default.
			if (this._VersionColumn != null)
			{
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}

		// v6.0.0: added to build expression columns and unbound columns
		/// <summary>
		/// builds expression and unbound columns
		/// </summary>
		public override void AddUnboundColumns()
		{
		}

        /// <summary>
        /// Each column is created with a name, a CLR type, no expression and Element mapping, so it
        /// is written as an XML child element. The order of creation sets each column's ordinal,
        /// with MadeDate at 0. Calling this a second time on the same table would add the same
        /// names again, which DataColumnCollection rejects with DuplicateNameException.
        /// </summary>
        public override void AddBoundColumns()
		{
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(Int32), null, MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(Int32), null, MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._AmountConfirmationColumn = new DataColumn("AmountConfirmation", typeof(Boolean), null, MappingType.Element);
			base.Columns.Add(this._AmountConfirmationColumn);
			this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(String), null, MappingType.Element);
			base.Columns.Add(this._CompanyCodeColumn);
			this._CompanyNameColumn = new DataColumn("CompanyName", typeof(String), null, MappingType.Element);
			base.Columns.Add(this._CompanyNameColumn);
			this._CustSupplCodeColumn = new DataColumn("CustSupplCode", typeof(String), null, MappingType.Element);
			base.Columns.Add(this._CustSupplCodeColumn);
			this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(Int32), null, MappingType.Element);
			base.Columns.Add(this._SourceApplTypeColumn);
			this._SupplyProgrColumn = new DataColumn("SupplyProgr", typeof(Int32), null, MappingType.Element);
			base.Columns.Add(this._SupplyProgrColumn);
			this._SupplyRowProgrColumn = new DataColumn("SupplyRowProgr", typeof(Int32), null, MappingType.Element);
			base.Columns.Add(this._SupplyRowProgrColumn);
			this._VATYearColumn = new DataColumn("VATYear", typeof(Int32), null, MappingType.Element);
			base.Columns.Add(this._VATYearColumn);
			this._VATRegNoColumn = new DataColumn("VATRegNo", typeof(String), null, MappingType.Element);
			base.Columns.Add(this._VATRegNoColumn);
			this._FiscalCodeColumn = new DataColumn("FiscalCode", typeof(String), null, MappingType.Element);
			base.Columns.Add(this._FiscalCodeColumn);
			this._DocumentNumberColumn = new DataColumn("DocumentNumber", typeof(String), null, MappingType.Element);
			base.Columns.Add(this._DocumentNumberColumn);
			this._DocumentDateColumn = new DataColumn("DocumentDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._DocumentDateColumn);
			this._RecordingDateColumn = new DataColumn("RecordingDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._RecordingDateColumn);
			this._CustSupplTypeColumn = new DataColumn("CustSupplType", typeof(Int32), null, MappingType.Element);
			base.Columns.Add(this._CustSupplTypeColumn);
			this._TaxableAmountColumn = new DataColumn("TaxableAmount", typeof(Decimal), null, MappingType.Element);
			base.Columns.Add(this._TaxableAmountColumn);
			this._VATAmountColumn = new DataColumn("VATAmount", typeof(Decimal), null, MappingType.Element);
			base.Columns.Add(this._VATAmountColumn);
			this._OrigCustSupplCodeColumn = new DataColumn("OrigCustSupplCode", typeof(String), null, MappingType.Element);
			base.Columns.Add(this._OrigCustSupplCodeColumn);
			// Byte[] is the only non-scalar column type in the table.
			this._VersionColumn = new DataColumn("Version", typeof(System.Byte[]), null, MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			this._CustomerSupplier_PhysicalPersonColumn = new DataColumn("CustomerSupplier_PhysicalPerson", typeof(Boolean), null, MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_PhysicalPersonColumn);
			this._CustomerSupplier_CompanyNameColumn = new DataColumn("CustomerSupplier_CompanyName", typeof(String), null, MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_CompanyNameColumn);
			this._CustomerSupplier_C3SubjectTypeColumn = new DataColumn("CustomerSupplier_C3SubjectType", typeof(Int32), null, MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_C3SubjectTypeColumn);
		}

		/// <summary>
		/// XmlSerializer calls this through the XmlSchemaProvider attribute on the class. It adds
		/// the schema of a freshly created SPFileCommunicationDataSet to xs, then describes the
		/// table as a sequence of any XSD-namespace content followed by one diffgram element, and
		/// adds two attributes with fixed values: the data set's namespace and the table type name.
		/// </summary>
		public static XmlSchemaComplexType GetSPFileRowsNEDataTableSchema(XmlSchemaSet xs)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			// A new data set is created on every call only to read its schema and its Namespace;
			// it is not kept afterwards.
			SPFileCommunicationDataSet ds = new SPFileCommunicationDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any = new XmlSchemaAny();
			any.Namespace = "http://www.w3.org/2001/XMLSchema";
			// MinOccurs 0 together with MaxOccurs decimal.MaxValue means that any number of schema
			// elements, including none, may appear before the diffgram.
			any.MinOccurs = new decimal(0);
			any.MaxOccurs = decimal.MaxValue;
			any.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any);
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			// Exactly one diffgram element is required: MinOccurs is 1 and MaxOccurs is left at
			// its default of 1.
			any1.MinOccurs = new decimal(1);
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			XmlSchemaAttribute attribute = new XmlSchemaAttribute();
			attribute.Name="namespace";
			attribute.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute);
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name="tableTypeName";
			attribute1.FixedValue="SPFileRowsNE";
			type.Attributes.Add(attribute1);
			type.Particle = sequence;
			return type;
		}

		/// <summary>
		/// NewRow goes through NewRowFromBuilder, so the cast holds; the new row is detached and
		/// gets the column defaults until AddSPFileRowsNERow adds it to the table.
		/// </summary>
		public SPFileRowsNERow NewSPFileRowsNERow() 
		{
			return ((SPFileRowsNERow)(((DataTable)(this)).NewRow()));
		}
		
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) 
		{
			return new SPFileRowsNERow(builder);
		}
	
		/// <summary>
		/// Rows.Add throws ArgumentException if the row already belongs to a table, and throws
		/// ConstraintException if its values break a constraint such as a duplicate primary key.
		/// </summary>
		public void AddSPFileRowsNERow(SPFileRowsNERow row) 
		{
			base.Rows.Add(row);
		}
		
		/// <summary>
		/// Rows.Remove is the same as deleting the row and then accepting the change, so no pending
		/// deletion is left behind for a later update.
		/// </summary>
		public void RemoveSPFileRowsNERow(SPFileRowsNERow row) 
		{
			base.Rows.Remove(row);
		}
		
		/// <summary>
		/// The base handler runs first; subscribers then receive the same row, cast to
		/// SPFileRowsNERow, together with the same DataRowAction.
		/// </summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e) 
		{
			base.OnRowChanging(e);
			if ((this.SPFileRowsNERowChanging != null)) 
			{
                this.SPFileRowsNERowChanging(this, new SPFileRowsNERowChangeEventArgs(((SPFileRowsNERow)(e.Row)), e.Action));
            }
		}
		
		protected override void OnRowChanged(DataRowChangeEventArgs e) 
		{
			base.OnRowChanged(e);
			if ((this.SPFileRowsNERowChanged != null)) 
			{
                this.SPFileRowsNERowChanged(this, new SPFileRowsNERowChangeEventArgs(((SPFileRowsNERow)(e.Row)), e.Action));
            }
		}
		
		/// <summary>
		/// This fires before the row is deleted, so handlers can still read the row's current
		/// values.
		/// </summary>
		protected override void OnRowDeleting(DataRowChangeEventArgs e) 
		{
			base.OnRowDeleting(e);
			if ((this.SPFileRowsNERowDeleting != null)) 
			{
                this.SPFileRowsNERowDeleting(this, new SPFileRowsNERowChangeEventArgs(((SPFileRowsNERow)(e.Row)), e.Action));
            }
		}
		
		/// <summary>
		/// This fires after the deletion, when the row is in the Deleted state and reading its
		/// current values throws DeletedRowInaccessibleException.
		/// </summary>
		protected override void OnRowDeleted(DataRowChangeEventArgs e) 
		{
			base.OnRowDeleted(e);
			if ((this.SPFileRowsNERowDeleted != null)) 
			{
                this.SPFileRowsNERowDeleted(this, new SPFileRowsNERowChangeEventArgs(((SPFileRowsNERow)(e.Row)), e.Action));
            }
		}

		/// <summary>
		/// The base processing runs before the typed subscribers; if no handler is attached, the
		/// cast is never evaluated.
		/// </summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanging(e);
			if(this.SPFileRowsNEColumnChanging!=null)
				this.SPFileRowsNEColumnChanging(this, (SPFileRowsNEColumnChangeEventArgs)e);
		}

		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanged(e);
			if(this.SPFileRowsNEColumnChanged!=null)
				this.SPFileRowsNEColumnChanged(this, (SPFileRowsNEColumnChangeEventArgs)e);
		}
	}
}
