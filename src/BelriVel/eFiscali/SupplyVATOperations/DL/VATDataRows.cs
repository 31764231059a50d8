/*
 * Defines a typed ADO.NET table of VAT detail rows with seventeen columns, a four-part primary
 * key, typed row access and typed change events. InitClass builds the schema in a fixed order: it
 * adds the columns, then sets their captions, lengths and defaults, then declares the key. The
 * private column fields are the state every other member shares: AddBoundColumns fills them while
 * creating columns, InitVars re-reads them by name from whatever columns the table already holds,
 * and NullVars clears them. Each base row and column notification is forwarded to a matching typed
 * event after the base handler runs. A static schema provider lets XmlSerializer describe the
 * table through its owning dataset's schema.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.DataProvider;
	using BelriVel.Framework.Business.ALRILIXDataProvider;
	using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
	using BelriVel.eFiscali.SharedObjects.Enumerations;

	///	<summary>
	///		Represents the strongly named DataTable class.
	///	</summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetVATDataRowsDataTableSchema")]
	public class VATDataRowsDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable
	{
		/// <summary>
		/// Cached column references read by the column accessors and ConfigureColumns; any of them
		/// can be null when InitVars ran against a table lacking that column, or after NullVars.
		/// </summary>
		DataColumn _CompanyCodeColumn;
		DataColumn _VATYearColumn;
		DataColumn _DocCumulativeRowColumn;
		DataColumn _DocCumulativeColumn;
		DataColumn _MadeDateColumn;
		DataColumn _UpdateDateColumn;
		DataColumn _MadeUserColumn;
		DataColumn _UpdateUserColumn;
		DataColumn _VATCodeColumn;
		DataColumn _VATTaxableColumn;
		DataColumn _VATAmountColumn;
		DataColumn _CompanyGroupCodeColumn;
		DataColumn _SourceApplTypeColumn;
		DataColumn _ReverseChargeTypeColumn;
		DataColumn _OperationTypeColumn;
		DataColumn _VersionColumn;
		DataColumn _VATCodeCode_VATNameColumn;

		///	<summary>
		///		Default constructor.
		///	</summary>
		public VATDataRowsDataTable() : 
				base("VATDataRows")
		{
		}

		///	<summary>
		///		Constructor used during schema and data deserialization.
		///	</summary>
		protected internal VATDataRowsDataTable(System.Data.DataTable table) : 
				base(table)
		{
		}
		
		/// <summary>
		/// Serialization constructor; the base class restores schema and data from the
		/// SerializationInfo.
		/// </summary>
		protected internal VATDataRowsDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Uses the same table name as the default constructor and passes the flag to the base
		/// class unchanged.
		/// </summary>
		public VATDataRowsDataTable(bool doInitClass) : 
				base("VATDataRows", doInitClass)
		{
		}

		///	<summary>Gets the rows contained within the datatable.</summary>
		public new VATDataRowsRow this[int rowNumber]  { 
			get { 
				// DataRowCollection throws IndexOutOfRangeException for a bad index. The cast
				// holds because rows are built by NewRowFromBuilder as VATDataRowsRow.
				return ((VATDataRowsRow)(base.Rows[rowNumber]));
			}
		}
		
		///	<summary>Gets the DataSet to which this table belongs.</summary>
		public VATDataDataSet ActualDataSet {
			get {
				// A null base value comes back as null, while a dataset of any other type throws
				// InvalidCastException.
				return ((VATDataDataSet)(base.CurrentEntityDataSet));
			}
		}
		
		///	<summary>Represents the 'CompanyCode' DataColumn object.</summary>
		public System.Data.DataColumn CompanyCodeColumn {
			// Returns the cached field as it stands, so it is null before AddBoundColumns or
			// InitVars has run and after NullVars.
			get {
				return _CompanyCodeColumn;
			}
		}

		///	<summary>Represents the 'VATYear' DataColumn object.</summary>
		public System.Data.DataColumn VATYearColumn {
			get {
				return _VATYearColumn;
			}
		}

		///	<summary>Represents the 'DocCumulativeRow' DataColumn object.</summary>
		public System.Data.DataColumn DocCumulativeRowColumn {
			get {
				return _DocCumulativeRowColumn;
			}
		}

		///	<summary>Represents the 'DocCumulative' DataColumn object.</summary>
		public System.Data.DataColumn DocCumulativeColumn {
			get {
				return _DocCumulativeColumn;
			}
		}

		///	<summary>Represents the 'MadeDate' DataColumn object.</summary>
		public System.Data.DataColumn MadeDateColumn {
			get {
				return _MadeDateColumn;
			}
		}

		///	<summary>Represents the 'UpdateDate' DataColumn object.</summary>
		public System.Data.DataColumn UpdateDateColumn {
			get {
				return _UpdateDateColumn;
			}
		}

		///	<summary>Represents the 'MadeUser' DataColumn object.</summary>
		public System.Data.DataColumn MadeUserColumn {
			get {
				return _MadeUserColumn;
			}
		}

		///	<summary>Represents the 'UpdateUser' DataColumn object.</summary>
		public System.Data.DataColumn UpdateUserColumn {
			get {
				return _UpdateUserColumn;
			}
		}

		///	<summary>Represents the 'VATCode' DataColumn object.</summary>
		public System.Data.DataColumn VATCodeColumn {
			get {
				return _VATCodeColumn;
			}
		}

		///	<summary>Represents the 'VATTaxable' DataColumn object.</summary>
		public System.Data.DataColumn VATTaxableColumn {
			get {
				return _VATTaxableColumn;
			}
		}

		///	<summary>Represents the 'VATAmount' DataColumn object.</summary>
		public System.Data.DataColumn VATAmountColumn {
			get {
				return _VATAmountColumn;
			}
		}

		///	<summary>Represents the 'CompanyGroupCode' DataColumn object.</summary>
		public System.Data.DataColumn CompanyGroupCodeColumn {
			get {
				return _CompanyGroupCodeColumn;
			}
		}

		///	<summary>Represents the 'SourceApplType' DataColumn object.</summary>
		public System.Data.DataColumn SourceApplTypeColumn {
			get {
				return _SourceApplTypeColumn;
			}
		}

		///	<summary>Represents the 'ReverseChargeType' DataColumn object.</summary>
		public System.Data.DataColumn ReverseChargeTypeColumn {
			get {
				return _ReverseChargeTypeColumn;
			}
		}

		///	<summary>Represents the 'OperationType' DataColumn object.</summary>
		public System.Data.DataColumn OperationTypeColumn {
			get {
				return _OperationTypeColumn;
			}
		}

		///	<summary>Represents the 'Version' DataColumn object.</summary>
		public System.Data.DataColumn VersionColumn {
			get {
				return _VersionColumn;
			}
		}

		///	<summary>Represents the 'VATCodeCode_VATName' DataColumn object.</summary>
		public System.Data.DataColumn VATCodeCode_VATNameColumn {
			get {
				return _VATCodeCode_VATNameColumn;
			}
		}		
		
		///	<summary>Occurs when a VATDataRows row is changing.</summary>
		public event VATDataRowsRowChangeEventHandler VATDataRowsRowChanging;
		
		///	<summary>Occurs when a VATDataRows row has been changed.</summary>
		public event VATDataRowsRowChangeEventHandler VATDataRowsRowChanged;
		
		///	<summary>Occurs when a VATDataRows row is going to be deleted.</summary>
		public event VATDataRowsRowChangeEventHandler VATDataRowsRowDeleting;
		
		///	<summary>Occurs when a VATDataRows row has been deleted.</summary>
		public event VATDataRowsRowChangeEventHandler VATDataRowsRowDeleted;
		
		///	<summary>Occurs when a column value is changing.</summary>
		public event VATDataRowsColumnChangeEventHandler VATDataRowsColumnChanging;
		
		///	<summary>Occurs when a column has been changed.</summary>
		public event VATDataRowsColumnChangeEventHandler VATDataRowsColumnChanged;
		
		///	<summary>Creates a new instance of the current datatable type.</summary>
		protected override System.Data.DataTable CreateInstance()
		{
			// DataTable.Clone and Copy call this to get an empty table of the same type; the
			// default constructor gives it the name "VATDataRows".
			return new VATDataRowsDataTable();
		}
		
		///	<summary>Returns the datatable element type. Used by the datatable framework.</summary>
		protected override System.Type GetRowType() 
		{
			// DataTable uses this type when it allocates row arrays, so methods such as Select
			// return arrays that can be cast to VATDataRowsRow.
			return typeof(VATDataRowsRow);
		}
		
		///	<summary>Initializes the datatable’s primary keys.</summary>
		public override void InitKeys()
		{
			// Base keys are set up first, and the key declared below is then applied on top of
			// them.
			base.InitKeys();
					
			string[] _PrimaryKeys;
			// Composite key in the order CompanyCode, VATYear, DocCumulativeRow, DocCumulative.
			// The names must match the column names in AddBoundColumns exactly. For example, rows
			// for company "A", year 2020, row 1 and document 5 share one key however their amounts
			// differ.
			_PrimaryKeys = new string[4];
			_PrimaryKeys[0] = "CompanyCode";
			_PrimaryKeys[1] = "VATYear";
			_PrimaryKeys[2] = "DocCumulativeRow";
			_PrimaryKeys[3] = "DocCumulative";
			this.SetPrimaryKeys(_PrimaryKeys);
		}
		
		///	<summary>
		///		Initializes all DataColumn vars to the correct DataColumn references in the current dataTable.
		///		Columns not in the dataTable return a null value.
		///	</summary>
		public override void InitVars()
		{	
			// The string indexer of DataColumnCollection returns null for a missing name, so an
			// absent column leaves its field null instead of throwing.
			_CompanyCodeColumn = base.Columns["CompanyCode"];
			_VATYearColumn = base.Columns["VATYear"];
			_DocCumulativeRowColumn = base.Columns["DocCumulativeRow"];
			_DocCumulativeColumn = base.Columns["DocCumulative"];
			_MadeDateColumn = base.Columns["MadeDate"];
			_UpdateDateColumn = base.Columns["UpdateDate"];
			_MadeUserColumn = base.Columns["MadeUser"];
			_UpdateUserColumn = base.Columns["UpdateUser"];
			_VATCodeColumn = base.Columns["VATCode"];
			_VATTaxableColumn = base.Columns["VATTaxable"];
			_VATAmountColumn = base.Columns["VATAmount"];
			_CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
			_SourceApplTypeColumn = base.Columns["SourceApplType"];
			_ReverseChargeTypeColumn = base.Columns["ReverseChargeType"];
			_OperationTypeColumn = base.Columns["OperationType"];
			_VersionColumn = base.Columns["Version"];
			_VATCodeCode_VATNameColumn = base.Columns["VATCodeCode_VATName"];
		}
		
		///	<summary>Sets all DataColumns to a null reference.</summary>
		public override void NullVars()
		{
			// Drops every cached reference, so accessors return null and ConfigureColumns skips
			// all columns until InitVars or AddBoundColumns runs again.
			_CompanyCodeColumn = null;
			_VATYearColumn = null;
			_DocCumulativeRowColumn = null;
			_DocCumulativeColumn = null;
			_MadeDateColumn = null;
			_UpdateDateColumn = null;
			_MadeUserColumn = null;
			_UpdateUserColumn = null;
			_VATCodeColumn = null;
			_VATTaxableColumn = null;
			_VATAmountColumn = null;
			_CompanyGroupCodeColumn = null;
			_SourceApplTypeColumn = null;
			_ReverseChargeTypeColumn = null;
			_OperationTypeColumn = null;
			_VersionColumn = null;
			_VATCodeCode_VATNameColumn = null;
		}
		
		///	<summary>Initializes the dataTable schema using an entity object.</summary>
		public override void InitClass()
		{
			// The order matters. Columns must exist before ConfigureColumns, because otherwise
			// every null check skips its settings. The key is declared last because SetPrimaryKeys
			// refers to columns by name. AddUnboundColumns adds nothing here.
			AddUnboundColumns();
			AddBoundColumns();
			ConfigureColumns();
			InitKeys();
		}

		///	<summary>Configures the dataTable DataColumn schema and properties.</summary>
		public override void ConfigureColumns()
		{
			// Every block is guarded because a field may be null after InitVars. Every column
			// configured here allows DBNull, and the captions are the display labels.
			if ((_CompanyCodeColumn != null))
			{
				this._CompanyCodeColumn.AllowDBNull = true;
				this._CompanyCodeColumn.Caption = "Codice azienda";
				this._CompanyCodeColumn.DefaultValue = null;
				// DataColumn enforces MaxLength on string columns, so an 11-character company code
				// is rejected with an ArgumentException when assigned.
				this._CompanyCodeColumn.MaxLength = 10;
			}
			if ((_VATYearColumn != null))
			{
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = "Anno";
				this._VATYearColumn.DefaultValue = null;
			}
			if ((_DocCumulativeRowColumn != null))
			{
				this._DocCumulativeRowColumn.AllowDBNull = true;
				this._DocCumulativeRowColumn.Caption = "Riga del documento";
				this._DocCumulativeRowColumn.DefaultValue = null;
			}
			if ((_DocCumulativeColumn != null))
			{
				this._DocCumulativeColumn.AllowDBNull = true;
				this._DocCumulativeColumn.Caption = "Progressivo documento";
				this._DocCumulativeColumn.DefaultValue = null;
			}
			if ((_MadeDateColumn != null))
			{
				this._MadeDateColumn.AllowDBNull = true;
				this._MadeDateColumn.Caption = "Data di creazione";
				this._MadeDateColumn.DefaultValue = null;
			}
			if ((_UpdateDateColumn != null))
			{
				this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption = "Data di modifica";
				this._UpdateDateColumn.DefaultValue = null;
			}
			if ((_MadeUserColumn != null))
			{
				this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption = "Utente di creazione";
				this._MadeUserColumn.DefaultValue = null;
			}
			if ((_UpdateUserColumn != null))
			{
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = "Utente di modifica";
				this._UpdateUserColumn.DefaultValue = null;
			}
			if ((_VATCodeColumn != null))
			{
				this._VATCodeColumn.AllowDBNull = true;
				this._VATCodeColumn.Caption = "Codice IVA";
				this._VATCodeColumn.DefaultValue = null;
				// VAT codes are limited to 5 characters, under the same string-length rule.
				this._VATCodeColumn.MaxLength = 5;
			}
			if ((_VATTaxableColumn != null))
			{
				this._VATTaxableColumn.AllowDBNull = true;
				this._VATTaxableColumn.Caption = "Importo imponibile";
				// The default is the literal zero written with a comma separator and eight decimal
				// places; how that text is read is left to AlrilixDecimal.Parse. New rows start
				// with this value unless it is overwritten.
				this._VATTaxableColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			}
			if ((_VATAmountColumn != null))
			{
				this._VATAmountColumn.AllowDBNull = true;
				this._VATAmountColumn.Caption = "Importo IVA";
				this._VATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			}
			if ((_CompanyGroupCodeColumn != null))
			{
				this._CompanyGroupCodeColumn.AllowDBNull = true;
				this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
				this._CompanyGroupCodeColumn.DefaultValue = null;
				this._CompanyGroupCodeColumn.MaxLength = 80;
			}
			if ((_SourceApplTypeColumn != null))
			{
				this._SourceApplTypeColumn.AllowDBNull = true;
				this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
				// The column is Int32, so the enum default is stored as its underlying integer.
				// Renumbering the enum member would change the default for new rows but not the
				// values already stored.
				this._SourceApplTypeColumn.DefaultValue = System.Convert.ToInt32(SourceApplType.EfisciIntegrazioneDati);
			}
			if ((_ReverseChargeTypeColumn != null))
			{
				this._ReverseChargeTypeColumn.AllowDBNull = true;
				this._ReverseChargeTypeColumn.Caption = "Reverse charge";
				// The same integer conversion applies to the ReverseChargeType default.
				this._ReverseChargeTypeColumn.DefaultValue = System.Convert.ToInt32(ReverseChargeType.Da_causale);
			}
			if ((_OperationTypeColumn != null))
			{
				this._OperationTypeColumn.AllowDBNull = true;
				this._OperationTypeColumn.Caption = "Oggetto operazione";
				// OperationType also takes its default from an enum member converted to Int32.
				this._OperationTypeColumn.DefaultValue = System.Convert.ToInt32(VATDataOperationType.Non_definito);
			}
			// No DefaultValue or MaxLength is set here, so the column keeps the DataColumn
			// defaults.
			if ((_VATCodeCode_VATNameColumn != null))
			{
				this._VATCodeCode_VATNameColumn.AllowDBNull = true;
				this._VATCodeCode_VATNameColumn.Caption = "Descrizione";
			}
			// Version is configured last, but this order has no effect because each block touches
			// only its own column.
			if ((_VersionColumn != null))
			{
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}
		
		///	<summary>Initializes the unbound dataTable DataColumns.</summary>
		public override void AddUnboundColumns()
		{}
	
		///	<summary>Initializes the bound dataTable DataColumns.</summary>
		public override void AddBoundColumns()
		{			
			// Each field is assigned before Columns.Add, so accessors and ConfigureColumns see the
			// same object the table holds. Running this twice on one table throws
			// DuplicateNameException on the first repeated name. MappingType.Element writes each
			// value as a child element in XML.
			this._CompanyCodeColumn = new System.Data.DataColumn("CompanyCode", typeof(System.String), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CompanyCodeColumn);

			// Year, row number and document number are Int32 and, together with CompanyCode, make
			// up the key declared in InitKeys.
			this._VATYearColumn = new System.Data.DataColumn("VATYear", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATYearColumn);

			this._DocCumulativeRowColumn = new System.Data.DataColumn("DocCumulativeRow", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._DocCumulativeRowColumn);

			this._DocCumulativeColumn = new System.Data.DataColumn("DocCumulative", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._DocCumulativeColumn);

			this._MadeDateColumn = new System.Data.DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);

			this._UpdateDateColumn = new System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);

			this._MadeUserColumn = new System.Data.DataColumn("MadeUser", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);

			this._UpdateUserColumn = new System.Data.DataColumn("UpdateUser", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);

			this._VATCodeColumn = new System.Data.DataColumn("VATCode", typeof(System.String), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATCodeColumn);

			// Both amount columns are System.Decimal; their zero defaults come from
			// ConfigureColumns.
			this._VATTaxableColumn = new System.Data.DataColumn("VATTaxable", typeof(System.Decimal), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATTaxableColumn);

			this._VATAmountColumn = new System.Data.DataColumn("VATAmount", typeof(System.Decimal), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATAmountColumn);

			this._CompanyGroupCodeColumn = new System.Data.DataColumn("CompanyGroupCode", typeof(System.String), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CompanyGroupCodeColumn);

			// The three enum-backed columns hold plain integers, not enum values, so reads need a
			// conversion back to the enum.
			this._SourceApplTypeColumn = new System.Data.DataColumn("SourceApplType", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SourceApplTypeColumn);

			this._ReverseChargeTypeColumn = new System.Data.DataColumn("ReverseChargeType", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._ReverseChargeTypeColumn);

			this._OperationTypeColumn = new System.Data.DataColumn("OperationType", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._OperationTypeColumn);

			// Version holds a raw byte array with no length limit set.
			this._VersionColumn = new System.Data.DataColumn("Version", typeof(System.Byte[]), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VersionColumn);
            
			// VATCodeCode_VATName is a plain string column, added and mapped like the others.
			this._VATCodeCode_VATNameColumn = new System.Data.DataColumn("VATCodeCode_VATName", typeof(System.String), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATCodeCode_VATNameColumn);
		}

		///	<summary>
		///		Gets the XmlSchemaComplexType content of specified EntityDataSet, scoped to this DataTable, to the specified XmlSchemaSet.
		///	</summary>
		public static System.Xml.Schema.XmlSchemaComplexType GetVATDataRowsDataTableSchema(System.Xml.Schema.XmlSchemaSet xs)
		{
			// Builds the type XmlSerializer uses for this table. It registers the whole dataset
			// schema in the set, then describes the content as any XSD elements followed by a
			// diffgram element, marked with fixed attributes. Each call creates a new
			// VATDataDataSet only to read its schema and namespace.
			System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
			System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
			VATDataDataSet ds = new VATDataDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			// MinOccurs 0 with MaxOccurs decimal.MaxValue means the schema elements are optional
			// and unbounded.
			any1.MinOccurs = new decimal(0);
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			// Exactly one diffgram element is required, since MaxOccurs keeps its default of 1.
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
			attribute1.Name = "namespace";
			// Ties the serialized table to the dataset's namespace, so a namespace change on
			// VATDataDataSet changes this fixed value too.
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			// The fixed table name matches the name given to the base constructor.
			attribute2.FixedValue = "VATDataRows";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}

		///	<summary>Creates a new VATDataRowsRow object from the VATDataRows.</summary>
		public VATDataRowsRow NewVATDataRowsRow()
		{
			// DataTable.NewRow builds the row through NewRowFromBuilder, so the cast holds. The
			// row stays detached until it is passed to AddVATDataRowsRow.
			return ((VATDataRowsRow)(base.NewRow()));
		}
		
		///	<summary>Deserializes an XML-encoded VATDataRows row.</summary>
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
		{
			// Every row this table creates passes through here, which keeps the typed indexer and
			// NewVATDataRowsRow casts valid.
			return new VATDataRowsRow(builder);
		}
		
		///	<summary>Add a row to this dataTable.</summary>
		public void AddVATDataRowsRow(VATDataRowsRow row)
		{
			// DataRowCollection.Add throws ArgumentException if the row already belongs to a
			// table, and a constraint violation throws when the row is added.
			base.Rows.Add(row);
		}

		///	<summary>Remove a row from this dataTable.</summary>
		public void RemoveVATDataRowsRow(VATDataRowsRow row)
		{
			// DataRowCollection.Remove drops the row outright, which is the same as Delete
			// followed by AcceptChanges. No deleted state remains for a later update to pick up.
			this.Rows.Remove(row);
		}
		
		///	<summary>Raised when a datatable row is being changed.</summary>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
		{
			// The base handler runs first. The typed event then gets the same row, cast to
			// VATDataRowsRow, with the same action.
			base.OnRowChanging(e);
			if ((this.VATDataRowsRowChanging != null))
			{
				this.VATDataRowsRowChanging(this, new VATDataRowsRowChangeEventArgs(((VATDataRowsRow)(e.Row)), e.Action));
			}
		}
		
		///	<summary>Raised when a datatable row has been changed.</summary>
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
		{
			// The typed Changed event fires after the base handler, with the same row and action.
			base.OnRowChanged(e);
			if ((this.VATDataRowsRowChanged != null))
			{
				this.VATDataRowsRowChanged(this, new VATDataRowsRowChangeEventArgs(((VATDataRowsRow)(e.Row)), e.Action));
			}
		}
		
		///	<summary>Raised when a datatable row is being deleted.</summary>
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
		{
			// The typed Deleting event fires before removal completes, with the row still
			// readable.
			base.OnRowDeleting(e);
			if ((this.VATDataRowsRowDeleting != null))
			{
				this.VATDataRowsRowDeleting(this, new VATDataRowsRowChangeEventArgs(((VATDataRowsRow)(e.Row)), e.Action));
			}
		}
		
		///	<summary>Raised when a datatable row has been deleted.</summary>
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
		{
			// By the time the typed Deleted event fires, the row is in the deleted state.
			base.OnRowDeleted(e);
			if ((this.VATDataRowsRowDeleted != null))
			{
				this.VATDataRowsRowDeleted(this, new VATDataRowsRowChangeEventArgs(((VATDataRowsRow)(e.Row)), e.Action));
			}
		}

		///	<summary>Raised when a column value is changing.</summary>
		protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
		{
			// The typed event needs the framework to raise VATDataRowsColumnChangeEventArgs. Any
			// other args type throws InvalidCastException, but only when a handler is attached.
			base.FireColumnChanging(e);
			if ((this.VATDataRowsColumnChanging != null))
			{
				this.VATDataRowsColumnChanging(this, ((VATDataRowsColumnChangeEventArgs)(e)));
			}
		}
		
		///	<summary>Raised when a column value has been changed.</summary>
		protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
		{
			// The same cast rule applies after the change, with the base handling done first.
			base.FireColumnChanged(e);
			if ((this.VATDataRowsColumnChanged != null))
			{
				this.VATDataRowsColumnChanged(this, ((VATDataRowsColumnChangeEventArgs)(e)));
			}
		}
	}
}
