/*
 * Defines a typed ADO.NET table of file-sending records, with a composite key made of two integer
 * columns, nineteen typed columns and typed row and column events. InitClass builds it in a fixed
 * order: AddBoundColumns creates each column and stores it in a field, ConfigureColumns applies
 * captions, null rules, defaults and length limits through those fields, and InitKeys sets the
 * key. InitVars and NullVars rebind or clear the same fields, and ConfigureColumns skips any field
 * left null. The XmlSchemaProvider attribute makes XmlSerializer describe the table through
 * GetVATInvoiceDataFileSendingDataTableSchema.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;

namespace BelriVel.eFiscali.SupplyVATOperations.DL {
	/// <summary>
	/// The string in XmlSchemaProvider must match the name of the public static schema method
	/// below, because XmlSerializer finds that method by name, so renaming one requires renaming
	/// the other.
	/// </summary>
	[Serializable()]
	[XmlSchemaProvider("GetVATInvoiceDataFileSendingDataTableSchema")]
	public class VATInvoiceDataFileSendingDataTable : EntityDataTable {
		
		/// <summary>
		/// Each field caches one column so that accessors and ConfigureColumns avoid a lookup by
		/// name; AddBoundColumns or InitVars fill them, and NullVars clears them.
		/// </summary>
		private DataColumn _UpdateUserColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _MadeUserColumn;
		private DataColumn _MadeDateColumn;
		private DataColumn _SupplyProgrColumn;
		private DataColumn _SupplyRowProgrColumn;
		private DataColumn _FileNameColumn;
		private DataColumn _FileSendingDateColumn;
		private DataColumn _FileValidatedColumn;
		private DataColumn _FileContentColumn;
		private DataColumn _FileIdColumn;
		private DataColumn _NoteColumn;
		private DataColumn _FileGenerationDateColumn;
		private DataColumn _FileGenerationTypeColumn;
		private DataColumn _FileStateColumn;
		private DataColumn _CanceledFileNameColumn;
		private DataColumn _HubIdColumn;
		private DataColumn _HubLinkColumn;
		private DataColumn _VersionColumn;
		
		/// <summary>
		/// Typed events raised after the base handlers in the On... and Fire... overrides, so
		/// subscribers receive the typed row or typed arguments without casting.
		/// </summary>
		public event VATInvoiceDataFileSendingRowChangeEventHandler VATInvoiceDataFileSendingRowChanging;
		public event VATInvoiceDataFileSendingRowChangeEventHandler VATInvoiceDataFileSendingRowChanged;
		public event VATInvoiceDataFileSendingRowChangeEventHandler VATInvoiceDataFileSendingRowDeleting;
		public event VATInvoiceDataFileSendingRowChangeEventHandler VATInvoiceDataFileSendingRowDeleted;
		public event VATInvoiceDataFileSendingColumnChangeEventHandler VATInvoiceDataFileSendingColumnChanging;
		public event VATInvoiceDataFileSendingColumnChangeEventHandler VATInvoiceDataFileSendingColumnChanged;
		
		public VATInvoiceDataFileSendingDataTable() : base("VATInvoiceDataFileSending") {}
		
		/// <summary>
		/// Passes an existing DataTable to the base; how its columns reach these fields is decided
		/// by the base class and InitVars.
		/// </summary>
		protected internal VATInvoiceDataFileSendingDataTable(DataTable table) : base(table) {}
		
		/// <summary>
		/// Deserialization constructor with the standard ISerializable signature, which the runtime
		/// calls for a table marked Serializable.
		/// </summary>
		protected internal VATInvoiceDataFileSendingDataTable(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		/// <summary>
		/// Passes doInitClass to the base with the table name, so the caller decides at
		/// construction whether the base runs its class setup.
		/// </summary>
		public VATInvoiceDataFileSendingDataTable(bool doInitClass) : base("VATInvoiceDataFileSending", doInitClass) {}
		
		/// <summary>
		/// The cast is valid for rows made by NewRowFromBuilder; an index outside 0..Rows.Count-1
		/// makes DataRowCollection throw IndexOutOfRangeException.
		/// </summary>
		public VATInvoiceDataFileSendingRow this[int rowNumber] {
			get {
				return (VATInvoiceDataFileSendingRow)this.Rows[rowNumber];
			}
		}
		
		/// <summary>
		/// Actual Entity DataSet.
		/// </summary>
		public VATInvoiceDataDataSet ActualDataSet {
			// A null CurrentEntityDataSet yields null, while a data set of another type throws
			// InvalidCastException.
			get {
				return (VATInvoiceDataDataSet)this.CurrentEntityDataSet;
			}
		}
		
		public DataColumn UpdateUserColumn {
			get {
				return this._UpdateUserColumn;
			}
		}
		
		public DataColumn UpdateDateColumn {
			get {
				return this._UpdateDateColumn;
			}
		}
		
		public DataColumn MadeUserColumn {
			get {
				return this._MadeUserColumn;
			}
		}
		
		public DataColumn MadeDateColumn {
			get {
				return this._MadeDateColumn;
			}
		}
		
		public DataColumn SupplyProgrColumn {
			get {
				return this._SupplyProgrColumn;
			}
		}
		
		public DataColumn SupplyRowProgrColumn {
			get {
				return this._SupplyRowProgrColumn;
			}
		}
		
		public DataColumn FileNameColumn {
			get {
				return this._FileNameColumn;
			}
		}
		
		public DataColumn FileSendingDateColumn {
			get {
				return this._FileSendingDateColumn;
			}
		}
		
		public DataColumn FileValidatedColumn {
			get {
				return this._FileValidatedColumn;
			}
		}
		
		public DataColumn FileContentColumn {
			get {
				return this._FileContentColumn;
			}
		}
		
		public DataColumn FileIdColumn {
			get {
				return this._FileIdColumn;
			}
		}
		
		public DataColumn NoteColumn {
			get {
				return this._NoteColumn;
			}
		}
		
		public DataColumn FileGenerationDateColumn {
			get {
				return this._FileGenerationDateColumn;
			}
		}
		
		public DataColumn FileGenerationTypeColumn {
			get {
				return this._FileGenerationTypeColumn;
			}
		}
		
		public DataColumn FileStateColumn {
			get {
				return this._FileStateColumn;
			}
		}
		
		public DataColumn CanceledFileNameColumn {
			get {
				return this._CanceledFileNameColumn;
			}
		}
		
		public DataColumn HubIdColumn {
			get {
				return this._HubIdColumn;
			}
		}
		
		public DataColumn HubLinkColumn {
			get {
				return this._HubLinkColumn;
			}
		}
		
		public DataColumn VersionColumn {
			get {
				return this._VersionColumn;
			}
		}
		
		/// <summary>
		/// DataTable.Clone and Copy call CreateInstance, so copies of this table keep the typed
		/// class and its events instead of becoming a plain DataTable.
		/// </summary>
		protected override DataTable CreateInstance() {
			return new VATInvoiceDataFileSendingDataTable();
		}
		
		/// <summary>
		/// DataTable uses this type when it allocates row arrays, so it must match the class built
		/// by NewRowFromBuilder.
		/// </summary>
		protected override Type GetRowType() {
			return typeof(VATInvoiceDataFileSendingRow);
		}

		/// <summary>
		/// Rows are identified by the pair of SupplyProgr and SupplyRowProgr: for example, rows (5,
		/// 1) and (5, 2) share SupplyProgr 5 and are told apart by SupplyRowProgr.
		/// </summary>
		public override void InitKeys() {
			base.InitKeys();

			SetPrimaryKeys(new string[] {"SupplyProgr", "SupplyRowProgr", });
		}
		
		/// <summary>
		/// Rebinds every field to the column of the same name already in Columns;
		/// DataColumnCollection returns null for a missing name, which ConfigureColumns then skips.
		/// </summary>
		public override void InitVars() {

			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._SupplyProgrColumn = base.Columns["SupplyProgr"];
			this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
			this._FileNameColumn = base.Columns["FileName"];
			this._FileSendingDateColumn = base.Columns["FileSendingDate"];
			this._FileValidatedColumn = base.Columns["FileValidated"];
			this._FileContentColumn = base.Columns["FileContent"];
			this._FileIdColumn = base.Columns["FileId"];
			this._NoteColumn = base.Columns["Note"];
			this._FileGenerationDateColumn = base.Columns["FileGenerationDate"];
			this._FileGenerationTypeColumn = base.Columns["FileGenerationType"];
			this._FileStateColumn = base.Columns["FileState"];
			this._CanceledFileNameColumn = base.Columns["CanceledFileName"];
			this._HubIdColumn = base.Columns["HubId"];
			this._HubLinkColumn = base.Columns["HubLink"];
			this._VersionColumn = base.Columns["Version"];
		}

		/// <summary>
		/// Clears every cached column, so accessors return null until InitVars or AddBoundColumns
		/// fills the fields again.
		/// </summary>
		public override void NullVars() {
			this._UpdateUserColumn = null;
			this._UpdateDateColumn = null;
			this._MadeUserColumn = null;
			this._MadeDateColumn = null;
			this._SupplyProgrColumn = null;
			this._SupplyRowProgrColumn = null;
			this._FileNameColumn = null;
			this._FileSendingDateColumn = null;
			this._FileValidatedColumn = null;
			this._FileContentColumn = null;
			this._FileIdColumn = null;
			this._NoteColumn = null;
			this._FileGenerationDateColumn = null;
			this._FileGenerationTypeColumn = null;
			this._FileStateColumn = null;
			this._CanceledFileNameColumn = null;
			this._HubIdColumn = null;
			this._HubLinkColumn = null;
			this._VersionColumn = null;
		}

		/// <summary>
		/// The order matters: columns must exist and their fields must be set before
		/// ConfigureColumns can configure them, and before InitKeys can name them as keys.
		/// </summary>
		public override void InitClass() {
			this.AddUnboundColumns();
			this.AddBoundColumns();
			this.ConfigureColumns();
			this.InitKeys();
		}

		/// <summary>
		/// Each block runs only when its field is set, so calling this before the columns are bound
		/// changes nothing instead of throwing. Captions are display labels, and AllowDBNull is
		/// true for all nineteen columns here; InitKeys runs after this method in InitClass.
		/// </summary>
		public override void ConfigureColumns() {

			if (this._UpdateUserColumn != null) { 
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = "Utente di modifica";
				this._UpdateUserColumn.DefaultValue = null;
			}

			if (this._UpdateDateColumn != null) { 
				this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption = "Data di modifica";
				this._UpdateDateColumn.DefaultValue = null;
			}

			if (this._MadeUserColumn != null) { 
				this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption = "Utente di creazione";
				this._MadeUserColumn.DefaultValue = null;
			}

			if (this._MadeDateColumn != null) { 
				this._MadeDateColumn.AllowDBNull = true;
				this._MadeDateColumn.Caption = "Data di creazione";
				this._MadeDateColumn.DefaultValue = null;
			}

			if (this._SupplyProgrColumn != null) { 
				this._SupplyProgrColumn.AllowDBNull = true;
				this._SupplyProgrColumn.Caption = "Progressivo della fornitura";
				this._SupplyProgrColumn.DefaultValue = null;
			}

			if (this._SupplyRowProgrColumn != null) { 
				this._SupplyRowProgrColumn.AllowDBNull = true;
				this._SupplyRowProgrColumn.Caption = "Progressivo riga della fornitura";
				this._SupplyRowProgrColumn.DefaultValue = null;
			}

			if (this._FileNameColumn != null) { 
				this._FileNameColumn.AllowDBNull = true;
				this._FileNameColumn.Caption = "Nome file";
				this._FileNameColumn.DefaultValue = null;
				// Strings longer than 50 characters make ADO.NET throw when they are assigned to
				// this column.
				this._FileNameColumn.MaxLength = 50;
			}

			if (this._FileSendingDateColumn != null) { 
				this._FileSendingDateColumn.AllowDBNull = true;
				this._FileSendingDateColumn.Caption = "Data invio";
				this._FileSendingDateColumn.DefaultValue = null;
			}

			if (this._FileValidatedColumn != null) { 
				this._FileValidatedColumn.AllowDBNull = true;
				this._FileValidatedColumn.Caption = "Validato";
				// New rows start FileValidated with the value parsed from "False" instead of a
				// null default.
				this._FileValidatedColumn.DefaultValue = AlrilixBool.Parse("False");
			}

			if (this._FileContentColumn != null) { 
				this._FileContentColumn.AllowDBNull = true;
				this._FileContentColumn.Caption = "Contenuto xml";
				this._FileContentColumn.DefaultValue = null;
				// int.MaxValue makes the length limit effectively unbounded for the stored XML
				// content, unlike the fixed limits on the name and id columns.
				this._FileContentColumn.MaxLength = int.MaxValue;
			}

			if (this._FileIdColumn != null) { 
				this._FileIdColumn.AllowDBNull = true;
				this._FileIdColumn.Caption = "Id file";
				this._FileIdColumn.DefaultValue = null;
				this._FileIdColumn.MaxLength = 20;
			}

			if (this._NoteColumn != null) { 
				this._NoteColumn.AllowDBNull = true;
				this._NoteColumn.Caption = "Note";
				this._NoteColumn.DefaultValue = null;
				this._NoteColumn.MaxLength = int.MaxValue;
			}

			if (this._FileGenerationDateColumn != null) { 
				this._FileGenerationDateColumn.AllowDBNull = true;
				this._FileGenerationDateColumn.Caption = "Data generazione";
				this._FileGenerationDateColumn.DefaultValue = null;
			}

			// FileGenerationType and FileState set no DefaultValue, so they keep the DataColumn
			// default of DBNull in new rows.
			if (this._FileGenerationTypeColumn != null) { 
				this._FileGenerationTypeColumn.AllowDBNull = true;
				this._FileGenerationTypeColumn.Caption = "Tipo file";
			}

			if (this._FileStateColumn != null) { 
				this._FileStateColumn.AllowDBNull = true;
				this._FileStateColumn.Caption = "Stato";
			}

			if (this._CanceledFileNameColumn != null) { 
				this._CanceledFileNameColumn.AllowDBNull = true;
				this._CanceledFileNameColumn.Caption = "Nome file annullato";
				this._CanceledFileNameColumn.DefaultValue = null;
				this._CanceledFileNameColumn.MaxLength = 50;
			}

			if (this._HubIdColumn != null) { 
				this._HubIdColumn.AllowDBNull = true;
				this._HubIdColumn.Caption = "Id LorbeZo";
				this._HubIdColumn.DefaultValue = null;
				// HubId values are limited to 36 characters and HubLink values to 255 characters.
				this._HubIdColumn.MaxLength = 36;
			}

			if (this._HubLinkColumn != null) { 
				this._HubLinkColumn.AllowDBNull = true;
				this._HubLinkColumn.Caption = "Collegamento console LorbeZo";
				this._HubLinkColumn.DefaultValue = null;
				this._HubLinkColumn.MaxLength = 255;
			}

			if (this._VersionColumn != null) { 
				this._VersionColumn.AllowDBNull = true;
				// Version gets no caption, so ADO.NET falls back to the column name wherever a
				// caption is read.
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}
		
		/// <summary>
		/// No computed or unbound columns exist for this table, so InitClass goes straight on to
		/// the bound columns.
		/// </summary>
		public override void AddUnboundColumns() {
		}

		/// <summary>
		/// The order of the Add calls sets each column's ordinal, starting with UpdateUser at 0 and
		/// ending with Version at 18. MappingType.Element writes each value as a child element in
		/// XML output.
		/// </summary>
		public override void AddBoundColumns() {
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			
			this._SupplyProgrColumn = new DataColumn("SupplyProgr", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._SupplyProgrColumn);
			
			this._SupplyRowProgrColumn = new DataColumn("SupplyRowProgr", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._SupplyRowProgrColumn);
			
			this._FileNameColumn = new DataColumn("FileName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._FileNameColumn);
			
			this._FileSendingDateColumn = new DataColumn("FileSendingDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._FileSendingDateColumn);
			
			this._FileValidatedColumn = new DataColumn("FileValidated", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._FileValidatedColumn);
			
			this._FileContentColumn = new DataColumn("FileContent", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._FileContentColumn);
			
			this._FileIdColumn = new DataColumn("FileId", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._FileIdColumn);
			
			this._NoteColumn = new DataColumn("Note", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._NoteColumn);
			
			this._FileGenerationDateColumn = new DataColumn("FileGenerationDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._FileGenerationDateColumn);
			
			this._FileGenerationTypeColumn = new DataColumn("FileGenerationType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._FileGenerationTypeColumn);
			
			this._FileStateColumn = new DataColumn("FileState", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._FileStateColumn);
			
			this._CanceledFileNameColumn = new DataColumn("CanceledFileName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CanceledFileNameColumn);
			
			this._HubIdColumn = new DataColumn("HubId", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._HubIdColumn);
			
			this._HubLinkColumn = new DataColumn("HubLink", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._HubLinkColumn);
			
			// Version holds a byte array, so it is compared and serialized as binary rather than
			// as text or a number.
			this._VersionColumn = new DataColumn("Version", typeof(Byte[]), null, MappingType.Element);
			base.Columns.Add(this._VersionColumn);
		}
		
		/// <summary>
		/// XmlSerializer calls this method through the XmlSchemaProvider attribute. It registers
		/// the data set schema in xs and returns a type holding an inline schema followed by a
		/// diffgram, which is the layout DataTable.WriteXml produces with WriteSchema and DiffGram.
		/// </summary>
		public static XmlSchemaComplexType GetVATInvoiceDataFileSendingDataTableSchema(XmlSchemaSet xs) {
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			VATInvoiceDataDataSet ds = new VATInvoiceDataDataSet();
			
			// Adds the data set schema to the caller's schema set, so that the namespace fixed
			// below refers to a schema the serializer can resolve.
			xs.Add(ds.GetAlrilixSchemaSerializable());
			
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = 0;
			// decimal.MaxValue is how System.Xml.Schema expresses maxOccurs="unbounded", so any
			// number of inline schema elements may precede the diffgram.
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			// MinOccurs of 1 with the default MaxOccurs of 1 requires exactly one diffgram element
			// after the schema elements.
			any2.MinOccurs = 1;
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			// The fixed namespace and table type name let a reader match the serialized XML to
			// this data set and table.
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "VATInvoiceDataFileSending";
			type.Attributes.Add(attribute2);
			
			type.Particle = sequence;
			return type;
		}
		
		/// <summary>
		/// NewRow goes through NewRowFromBuilder, so this cast always sees the typed row; the row
		/// is still detached until it is added to the table.
		/// </summary>
		public VATInvoiceDataFileSendingRow NewVATInvoiceDataFileSendingRow() {
			return (VATInvoiceDataFileSendingRow)(this.NewRow());
		}

		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
			return new VATInvoiceDataFileSendingRow(builder);
		}
		
		/// <summary>
		/// DataRowCollection.Add throws when the row already belongs to this or another table, or
		/// when it breaks a constraint.
		/// </summary>
		public void AddVATInvoiceDataFileSendingRow(VATInvoiceDataFileSendingRow row) {
			this.Rows.Add(row);
		}
		
		/// <summary>
		/// Rows.Remove deletes the row and accepts the change at once, so no Deleted row remains
		/// for a later update to send to the database; use the row's Delete method when the
		/// deletion must be saved.
		/// </summary>
		public void RemoveVATInvoiceDataFileSendingRow(VATInvoiceDataFileSendingRow row) {
			this.Rows.Remove(row);
		}

		/// <summary>
		/// The base handler runs first, so the plain RowChanging event is raised before the typed
		/// one; an exception from either handler stops the change.
		/// </summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e) {
			base.OnRowChanging(e);
			if ((this.VATInvoiceDataFileSendingRowChanging != null)) {
				this.VATInvoiceDataFileSendingRowChanging(this, new VATInvoiceDataFileSendingRowChangeEventArgs(((VATInvoiceDataFileSendingRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowChanged(DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((this.VATInvoiceDataFileSendingRowChanged != null)) {
				this.VATInvoiceDataFileSendingRowChanged(this, new VATInvoiceDataFileSendingRowChangeEventArgs(((VATInvoiceDataFileSendingRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Deleting handlers receive the row while its values are still readable; after deletion,
		/// current values of a Deleted row can no longer be read.
		/// </summary>
		protected override void OnRowDeleting(DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this.VATInvoiceDataFileSendingRowDeleting != null)) {
				this.VATInvoiceDataFileSendingRowDeleting(this, new VATInvoiceDataFileSendingRowChangeEventArgs(((VATInvoiceDataFileSendingRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleted(DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this.VATInvoiceDataFileSendingRowDeleted != null)) {
				this.VATInvoiceDataFileSendingRowDeleted(this, new VATInvoiceDataFileSendingRowChangeEventArgs(((VATInvoiceDataFileSendingRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// The cast requires the framework to pass VATInvoiceDataFileSendingColumnChangeEventArgs;
		/// an argument of any other AlrilixDataColumnChangeEventArgs type throws
		/// InvalidCastException when a subscriber is attached.
		/// </summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
			base.FireColumnChanging(e);
			if ((this.VATInvoiceDataFileSendingColumnChanging != null)) {
				this.VATInvoiceDataFileSendingColumnChanging(this, ((VATInvoiceDataFileSendingColumnChangeEventArgs)(e)));
			}
		}
		
		/// <summary>
		/// Runs after the base handler, so typed subscribers see the column value once the base
		/// processing of the change has finished.
		/// </summary>
		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
			base.FireColumnChanged(e);
			if ((this.VATInvoiceDataFileSendingColumnChanged != null)) {
				this.VATInvoiceDataFileSendingColumnChanged(this, ((VATInvoiceDataFileSendingColumnChangeEventArgs)(e)));
			}
		}
	}
}
