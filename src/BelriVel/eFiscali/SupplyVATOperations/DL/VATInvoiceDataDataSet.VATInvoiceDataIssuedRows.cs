/*
 * Defines the typed table for issued VAT invoice data rows: twenty typed columns, a composite key
 * of three sequence numbers, XML schema support, and typed row and column events. InitClass builds
 * the table in a fixed order. AddBoundColumns creates each column and stores it in a private
 * field, ConfigureColumns sets captions, nullability, defaults and length limits through those
 * fields, and InitKeys names the key columns last. InitVars refills the same fields by name from
 * an already populated Columns collection, and NullVars clears them. Typed accessors and events
 * cast the base DataTable rows and arguments to VATInvoiceDataIssuedRowsRow and its event types.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
	using System;
	using System.ComponentModel;
	using System.Data;
	using BelriVel.Framework.BaseTypes;
	using System.Xml.Serialization;
	using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
	using BelriVel.eFiscali.SharedObjects.Enumerations;
	using System.Data.SqlTypes;
	using System.Xml.Schema;
	using BelriVel.Framework.DataProvider;
	using System.Xml;
	using System.Collections.Generic;
	using System.Data.Common;
	
	/// <summary>
	///Represents the strongly typed VATInvoiceDataIssuedRows DataTable.
	///</summary>
	[global::System.Serializable()]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetVATInvoiceDataIssuedRowsDataTableSchema")]
	public class VATInvoiceDataIssuedRowsDataTable : global::BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
		
		/// <summary>
		/// Each of these twenty column fields is set by AddBoundColumns or InitVars and cleared by
		/// NullVars. ConfigureColumns and the public Column properties read them, so a field stays
		/// null until one of those first two methods has run.
		/// </summary>
		private global::System.Data.DataColumn _UpdateUserColumn;

		private global::System.Data.DataColumn _UpdateDateColumn;

		private global::System.Data.DataColumn _MadeDateColumn;

		private global::System.Data.DataColumn _MadeUserColumn;

		/// <summary>
		/// SupplyProgr, SupplyRowProgr and SupplyVatRowProgr are the three columns that InitKeys
		/// names together as the composite primary key.
		/// </summary>
		private global::System.Data.DataColumn _SupplyProgrColumn;

		private global::System.Data.DataColumn _SupplyRowProgrColumn;

		private global::System.Data.DataColumn _VATAmountColumn;

		private global::System.Data.DataColumn _NatureColumn;

		private global::System.Data.DataColumn _IsDeductibleColumn;

		private global::System.Data.DataColumn _SupplyVatRowProgrColumn;

		private global::System.Data.DataColumn _CompanyGroupCodeColumn;

		private global::System.Data.DataColumn _SourceApplTypeColumn;

		private global::System.Data.DataColumn _VATYearColumn;

		private global::System.Data.DataColumn _VATCodeColumn;

		private global::System.Data.DataColumn _ChargeabilityTaxColumn;

		private global::System.Data.DataColumn _TaxRateColumn;

		private global::System.Data.DataColumn _TaxableAmountColumn;

		private global::System.Data.DataColumn _DeductibleRateColumn;

		/// <summary>
		/// Holds the Version column, the only byte-array column in the table; ConfigureColumns
		/// gives it a null caption and a null default.
		/// </summary>
		private global::System.Data.DataColumn _VersionColumn;

		/// <summary>
		/// Holds the string column VATCodeCode_VATName, the only column for which ConfigureColumns
		/// sets a caption and nullability but no default value.
		/// </summary>
		private global::System.Data.DataColumn _VATCodeCode_VATNameColumn;

		/// <summary>
		///Inizializza una nuova instanza della VATInvoiceDataIssuedRowsDataTable classe.
		///</summary>
		public VATInvoiceDataIssuedRowsDataTable() : 
				base("VATInvoiceDataIssuedRows") {
		}

		/// <summary>
		/// Initializes a new instance of the VATInvoiceDataIssuedRowsDataTable class from an existing DataTable. 
		/// </summary>
		protected internal VATInvoiceDataIssuedRowsDataTable(global::System.Data.DataTable table) : 
				base(table) {
		}

		/// <summary>
		/// Initializes a new instance of the VATInvoiceDataIssuedRowsDataTable class with a SerializationInfo and a StreamingContext.
		/// </summary>
		protected internal VATInvoiceDataIssuedRowsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
				base(info, context) {
		}
		
		/// <summary>
		///Inizializza una nuova instanza della VATInvoiceDataIssuedRowsDataTable classe.
		///</summary>
		public VATInvoiceDataIssuedRowsDataTable(bool doInitClass) : 
				base("VATInvoiceDataIssuedRows", doInitClass) {
		}
		
		/// <summary>
		///Gets the row at the specified index.
		///</summary>
		public VATInvoiceDataIssuedRowsRow this[int rowNumber] {
			get {
				// The cast to the typed row holds because NewRowFromBuilder creates every row of
				// this table as VATInvoiceDataIssuedRowsRow. An index outside 0 to Rows.Count - 1
				// makes the Rows indexer throw before any cast happens.
				return ((VATInvoiceDataIssuedRowsRow)(this.Rows[rowNumber]));
			}
		}
		
		/// <summary>
		/// Gets the actual ALRILIX DataSet that belongs to the DataTable. 
		/// </summary>
		public VATInvoiceDataDataSet ActualDataSet {
			get {
				// CurrentEntityDataSet comes from the base class. The cast assumes the owning set
				// is a VATInvoiceDataDataSet: another set type throws InvalidCastException, and a
				// null set gives null.
				return ((VATInvoiceDataDataSet)(this.CurrentEntityDataSet));
			}
		}
		
		/// <summary>
		/// Gets the DataColumn object that is associated with the UpdateUser field.
		/// </summary>
		public global::System.Data.DataColumn UpdateUserColumn {
			get {
				// Returns whatever AddBoundColumns or InitVars last stored, or null before either
				// has run or after NullVars. Every column property below follows the same rule.
				return this._UpdateUserColumn;
			}
		}

		/// <summary>
		/// Gets the DataColumn object that is associated with the UpdateDate field.
		/// </summary>
		public global::System.Data.DataColumn UpdateDateColumn {
			get {
				return this._UpdateDateColumn;
			}
		}

		public global::System.Data.DataColumn MadeDateColumn {
			get {
				return this._MadeDateColumn;
			}
		}

		public global::System.Data.DataColumn MadeUserColumn {
			get {
				return this._MadeUserColumn;
			}
		}

		public global::System.Data.DataColumn SupplyProgrColumn {
			get {
				return this._SupplyProgrColumn;
			}
		}

		public global::System.Data.DataColumn SupplyRowProgrColumn {
			get {
				return this._SupplyRowProgrColumn;
			}
		}

		public global::System.Data.DataColumn VATAmountColumn {
			get {
				return this._VATAmountColumn;
			}
		}

		public global::System.Data.DataColumn NatureColumn {
			get {
				return this._NatureColumn;
			}
		}

		public global::System.Data.DataColumn IsDeductibleColumn {
			get {
				return this._IsDeductibleColumn;
			}
		}

		public global::System.Data.DataColumn SupplyVatRowProgrColumn {
			get {
				return this._SupplyVatRowProgrColumn;
			}
		}

		public global::System.Data.DataColumn CompanyGroupCodeColumn {
			get {
				return this._CompanyGroupCodeColumn;
			}
		}

		public global::System.Data.DataColumn SourceApplTypeColumn {
			get {
				return this._SourceApplTypeColumn;
			}
		}

		public global::System.Data.DataColumn VATYearColumn {
			get {
				return this._VATYearColumn;
			}
		}

		public global::System.Data.DataColumn VATCodeColumn {
			get {
				return this._VATCodeColumn;
			}
		}

		public global::System.Data.DataColumn ChargeabilityTaxColumn {
			get {
				return this._ChargeabilityTaxColumn;
			}
		}

		public global::System.Data.DataColumn TaxRateColumn {
			get {
				return this._TaxRateColumn;
			}
		}

		public global::System.Data.DataColumn TaxableAmountColumn {
			get {
				return this._TaxableAmountColumn;
			}
		}

		public global::System.Data.DataColumn DeductibleRateColumn {
			get {
				return this._DeductibleRateColumn;
			}
		}

		public global::System.Data.DataColumn VersionColumn {
			get {
				return this._VersionColumn;
			}
		}

		public global::System.Data.DataColumn VATCodeCode_VATNameColumn {
			get {
				return this._VATCodeCode_VATNameColumn;
			}
		}

		/// <summary>
		///Gestisce l'evento VATInvoiceDataIssuedRowsRowChanging.
		///</summary>
		public event VATInvoiceDataIssuedRowsRowChangeEventHandler VATInvoiceDataIssuedRowsRowChanging;
		
		/// <summary>
		///Gestisce l'evento VATInvoiceDataIssuedRowsRowChanged.
		///</summary>
		public event VATInvoiceDataIssuedRowsRowChangeEventHandler VATInvoiceDataIssuedRowsRowChanged;
		
		/// <summary>
		///Gestisce l'evento VATInvoiceDataIssuedRowsRowDeleting.
		///</summary>
		public event VATInvoiceDataIssuedRowsRowChangeEventHandler VATInvoiceDataIssuedRowsRowDeleting;
		
		/// <summary>
		///Gestisce l'evento VATInvoiceDataIssuedRowsRowDeleted.
		///</summary>
		public event VATInvoiceDataIssuedRowsRowChangeEventHandler VATInvoiceDataIssuedRowsRowDeleted;
		
		/// <summary>
		///Gestisce l'evento VATInvoiceDataIssuedRowsColumnChanging.
		///</summary>
		public event VATInvoiceDataIssuedRowsColumnChangeEventHandler VATInvoiceDataIssuedRowsColumnChanging;

		/// <summary>
		///Gestisce l'evento VATInvoiceDataIssuedRowsColumnChanged.
		///</summary>
		public event VATInvoiceDataIssuedRowsColumnChangeEventHandler VATInvoiceDataIssuedRowsColumnChanged;

		/// <summary>
		///Crea una nuova istanza della classe.
		///</summary>
		protected override global::System.Data.DataTable CreateInstance() {
			// Returning this typed class rather than a plain DataTable means a DataTable.Clone or
			// Copy of this table is created as the same typed table.
			return new VATInvoiceDataIssuedRowsDataTable();
		}
		
		protected override global::System.Type GetRowType() {
			// Tells DataTable which row class this table holds. It must agree with the class that
			// NewRowFromBuilder constructs, or the typed casts elsewhere would fail.
			return typeof(VATInvoiceDataIssuedRowsRow);
		}

		/// <summary>
		///Imposta l'elenco di chiavi per la tabella.
		///</summary>
		public override void InitKeys() {
			// Lets the base class do its own key setup before this table sets its composite key.
			base.InitKeys();
			// The three names are passed together as one composite key, so a row is identified by
			// all three values at once. For example, (SupplyProgr 7, SupplyRowProgr 2,
			// SupplyVatRowProgr 1) and (7, 2, 2) are different keys that differ only in the last
			// part.
			this.SetPrimaryKeys(new string[] {
						"SupplyProgr",
						"SupplyRowProgr",
						"SupplyVatRowProgr"});
		}

		/// <summary>
		/// Initializes the variables.
		/// </summary>
		public override void InitVars() {
			// Rebinds the fields to columns that already exist in Columns, looking each one up by
			// its exact name. The string indexer of DataColumnCollection returns null for a name
			// that is not present, so a missing column leaves its field null, and ConfigureColumns
			// then skips that column through its null checks.
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._SupplyProgrColumn = base.Columns["SupplyProgr"];
			this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
			this._VATAmountColumn = base.Columns["VATAmount"];
			this._NatureColumn = base.Columns["Nature"];
			this._IsDeductibleColumn = base.Columns["IsDeductible"];
			this._SupplyVatRowProgrColumn = base.Columns["SupplyVatRowProgr"];
			this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
			this._SourceApplTypeColumn = base.Columns["SourceApplType"];
			this._VATYearColumn = base.Columns["VATYear"];
			this._VATCodeColumn = base.Columns["VATCode"];
			this._ChargeabilityTaxColumn = base.Columns["ChargeabilityTax"];
			this._TaxRateColumn = base.Columns["TaxRate"];
			this._TaxableAmountColumn = base.Columns["TaxableAmount"];
			this._DeductibleRateColumn = base.Columns["DeductibleRate"];
			this._VersionColumn = base.Columns["Version"];
			this._VATCodeCode_VATNameColumn = base.Columns["VATCodeCode_VATName"];
		}
		
		/// <summary>
		/// Nulls the variables.
		/// </summary>
		public override void NullVars() {
			// Only the references are cleared; the columns stay in the table. The property getters
			// return null until InitVars or AddBoundColumns sets the fields again.
			this._UpdateUserColumn = null;
			this._UpdateDateColumn = null;
			this._MadeDateColumn = null;
			this._MadeUserColumn = null;
			this._SupplyProgrColumn = null;
			this._SupplyRowProgrColumn = null;
			this._VATAmountColumn = null;
			this._NatureColumn = null;
			this._IsDeductibleColumn = null;
			this._SupplyVatRowProgrColumn = null;
			this._CompanyGroupCodeColumn = null;
			this._SourceApplTypeColumn = null;
			this._VATYearColumn = null;
			this._VATCodeColumn = null;
			this._ChargeabilityTaxColumn = null;
			this._TaxRateColumn = null;
			this._TaxableAmountColumn = null;
			this._DeductibleRateColumn = null;
			this._VersionColumn = null;
			this._VATCodeCode_VATNameColumn = null;
		}
		
		/// <summary>
		/// Initializes the class.
		/// </summary>
		public override void InitClass() {
			// Order matters here. The columns must exist and their fields must be set before
			// ConfigureColumns reads those fields, and InitKeys runs last, after the three key
			// columns have been added.
			this.AddUnboundColumns();
			this.AddBoundColumns();
			// If this ran before AddBoundColumns, every field would still be null and all of the
			// configuration would be skipped silently.
			this.ConfigureColumns();
			this.InitKeys();
		}
	
		/// <summary>
		/// Configure the columns caption and default values.
		/// </summary>
		public override void ConfigureColumns() {
			// Each block is guarded by a null check, so a column whose field was never set is
			// skipped instead of raising NullReferenceException. Every column is configured to
			// allow DBNull, including the three key columns.
			if ((this._UpdateUserColumn != null)) {
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = "Utente di modifica";
				this._UpdateUserColumn.DefaultValue = null;
			}
			if ((this._UpdateDateColumn != null)) {
				this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption = "Data di modifica";
				this._UpdateDateColumn.DefaultValue = null;
			}
			if ((this._MadeDateColumn != null)) {
				this._MadeDateColumn.AllowDBNull = true;
				this._MadeDateColumn.Caption = "Data di creazione";
				this._MadeDateColumn.DefaultValue = null;
			}
			if ((this._MadeUserColumn != null)) {
				this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption = "Utente di creazione";
				this._MadeUserColumn.DefaultValue = null;
			}
			if ((this._SupplyProgrColumn != null)) {
				this._SupplyProgrColumn.AllowDBNull = true;
				this._SupplyProgrColumn.Caption = "Progressivo della fornitura";
				this._SupplyProgrColumn.DefaultValue = null;
			}
			if ((this._SupplyRowProgrColumn != null)) {
				this._SupplyRowProgrColumn.AllowDBNull = true;
				this._SupplyRowProgrColumn.Caption = "Progressivo riga della fornitura";
				this._SupplyRowProgrColumn.DefaultValue = null;
			}
			if ((this._VATAmountColumn != null)) {
				this._VATAmountColumn.AllowDBNull = true;
				this._VATAmountColumn.Caption = "Imposta";
				// VATAmount, TaxRate, TaxableAmount and DeductibleRate all default to zero, parsed
				// from the same literal with a comma before eight decimal places. A new row
				// therefore starts with zero amounts and rates in these Decimal columns.
				this._VATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			}
			if ((this._NatureColumn != null)) {
				this._NatureColumn.AllowDBNull = true;
				this._NatureColumn.Caption = "Natura IVA";
				// The enum default is converted to Int32 so that it matches the column's Int32
				// type. The column stores the enum by its numeric value, and the same pattern is
				// used for SourceApplType and ChargeabilityTax.
				this._NatureColumn.DefaultValue = System.Convert.ToInt32(global::BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATInvoiceDataNature.Non_definito);
			}
			if ((this._IsDeductibleColumn != null)) {
				this._IsDeductibleColumn.AllowDBNull = true;
				this._IsDeductibleColumn.Caption = "Spese deducibili";
				// New rows start with IsDeductible set to false, parsed from its string form into
				// the Boolean column.
				this._IsDeductibleColumn.DefaultValue = AlrilixBool.Parse("False");
			}
			if ((this._SupplyVatRowProgrColumn != null)) {
				this._SupplyVatRowProgrColumn.AllowDBNull = true;
				this._SupplyVatRowProgrColumn.Caption = "Riga riepilogo";
				this._SupplyVatRowProgrColumn.DefaultValue = null;
			}
			if ((this._CompanyGroupCodeColumn != null)) {
				this._CompanyGroupCodeColumn.AllowDBNull = true;
				this._CompanyGroupCodeColumn.Caption = "Codice gruppo azienda";
				this._CompanyGroupCodeColumn.DefaultValue = null;
				// DataColumn enforces MaxLength on string values, so setting a CompanyGroupCode
				// longer than 80 characters raises ArgumentException.
				this._CompanyGroupCodeColumn.MaxLength = 80;
			}
			if ((this._SourceApplTypeColumn != null)) {
				this._SourceApplTypeColumn.AllowDBNull = true;
				this._SourceApplTypeColumn.Caption = "Tipo applicazione sorgente";
				this._SourceApplTypeColumn.DefaultValue = System.Convert.ToInt32(global::BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.Native);
			}
			if ((this._VATYearColumn != null)) {
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = "Anno";
				this._VATYearColumn.DefaultValue = null;
			}
			if ((this._VATCodeColumn != null)) {
				this._VATCodeColumn.AllowDBNull = true;
				this._VATCodeColumn.Caption = "Codice IVA";
				this._VATCodeColumn.DefaultValue = null;
				// VATCode is limited to 5 characters: a 5-character code is accepted, while a
				// 6-character code is rejected when it is set.
				this._VATCodeColumn.MaxLength = 5;
			}
			if ((this._ChargeabilityTaxColumn != null)) {
				this._ChargeabilityTaxColumn.AllowDBNull = true;
				this._ChargeabilityTaxColumn.Caption = "Esigibilità IVA";
				// New rows default to the Immediata member of ChargeabilityTaxType, stored as its
				// Int32 value.
				this._ChargeabilityTaxColumn.DefaultValue = System.Convert.ToInt32(global::BelriVel.eFiscali.SupplyVATOperations.Enumerations.ChargeabilityTaxType.Immediata);
			}
			if ((this._TaxRateColumn != null)) {
				this._TaxRateColumn.AllowDBNull = true;
				this._TaxRateColumn.Caption = "Aliquota IVA";
				this._TaxRateColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			}
			if ((this._TaxableAmountColumn != null)) {
				this._TaxableAmountColumn.AllowDBNull = true;
				this._TaxableAmountColumn.Caption = "Imponibile";
				this._TaxableAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			}
			if ((this._DeductibleRateColumn != null)) {
				this._DeductibleRateColumn.AllowDBNull = true;
				this._DeductibleRateColumn.Caption = "Detraibile";
				this._DeductibleRateColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			}
			// No DefaultValue is assigned here, so this column keeps whatever default the
			// DataColumn already had.
			if ((this._VATCodeCode_VATNameColumn != null)) {
				this._VATCodeCode_VATNameColumn.AllowDBNull = true;
				this._VATCodeCode_VATNameColumn.Caption = "Descrizione";
			}
			// Each block is independent of the others, so configuring Version after
			// VATCodeCode_VATName has no effect on the result.
			if ((this._VersionColumn != null)) {
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}
		
		/// <summary>
		///Aggiunge le colonne non vincolate alla tabella.
		///</summary>
		public override void AddUnboundColumns() {
		}
		
		/// <summary>
		///Aggiunge le colonne vincolate alla tabella.
		///</summary>
		public override void AddBoundColumns() {
			// Each column is created with no expression (the null argument) and
			// MappingType.Element, so it is written as a child element in XML. It is added to
			// Columns right after its field is set, and the order of these Add calls fixes the
			// column ordinals, with UpdateUser at position 0.
			this._UpdateUserColumn = new global::System.Data.DataColumn("UpdateUser", typeof(global::System.Int32), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._UpdateDateColumn = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._MadeDateColumn = new global::System.Data.DataColumn("MadeDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new global::System.Data.DataColumn("MadeUser", typeof(global::System.Int32), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			// SupplyProgr, SupplyRowProgr and SupplyVatRowProgr are Int32 columns and are the ones
			// that InitKeys later joins into the key.
			this._SupplyProgrColumn = new global::System.Data.DataColumn("SupplyProgr", typeof(global::System.Int32), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._SupplyProgrColumn);
			this._SupplyRowProgrColumn = new global::System.Data.DataColumn("SupplyRowProgr", typeof(global::System.Int32), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._SupplyRowProgrColumn);
			this._VATAmountColumn = new global::System.Data.DataColumn("VATAmount", typeof(global::System.Decimal), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._VATAmountColumn);
			this._NatureColumn = new global::System.Data.DataColumn("Nature", typeof(global::System.Int32), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._NatureColumn);
			this._IsDeductibleColumn = new global::System.Data.DataColumn("IsDeductible", typeof(global::System.Boolean), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._IsDeductibleColumn);
			this._SupplyVatRowProgrColumn = new global::System.Data.DataColumn("SupplyVatRowProgr", typeof(global::System.Int32), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._SupplyVatRowProgrColumn);
			this._CompanyGroupCodeColumn = new global::System.Data.DataColumn("CompanyGroupCode", typeof(global::System.String), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CompanyGroupCodeColumn);
			this._SourceApplTypeColumn = new global::System.Data.DataColumn("SourceApplType", typeof(global::System.Int32), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._SourceApplTypeColumn);
			this._VATYearColumn = new global::System.Data.DataColumn("VATYear", typeof(global::System.Int32), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._VATYearColumn);
			this._VATCodeColumn = new global::System.Data.DataColumn("VATCode", typeof(global::System.String), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._VATCodeColumn);
			this._ChargeabilityTaxColumn = new global::System.Data.DataColumn("ChargeabilityTax", typeof(global::System.Int32), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._ChargeabilityTaxColumn);
			this._TaxRateColumn = new global::System.Data.DataColumn("TaxRate", typeof(global::System.Decimal), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._TaxRateColumn);
			this._TaxableAmountColumn = new global::System.Data.DataColumn("TaxableAmount", typeof(global::System.Decimal), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._TaxableAmountColumn);
			this._DeductibleRateColumn = new global::System.Data.DataColumn("DeductibleRate", typeof(global::System.Decimal), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._DeductibleRateColumn);
			// Version is the only column typed as an array of bytes.
			this._VersionColumn = new global::System.Data.DataColumn("Version", typeof(global::System.Byte[]), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			this._VATCodeCode_VATNameColumn = new global::System.Data.DataColumn("VATCodeCode_VATName", typeof(global::System.String), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._VATCodeCode_VATNameColumn);
		}
		
		/// <summary>
		/// Named in this class's XmlSchemaProviderAttribute, so XmlSerializer calls it to obtain
		/// the schema type of the table. The given schema set also receives the full dataset
		/// schema.
		/// </summary>
		public static global::System.Xml.Schema.XmlSchemaComplexType GetVATInvoiceDataIssuedRowsDataTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
			global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
			global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
			// A new, empty VATInvoiceDataDataSet is created only to supply its schema and its
			// Namespace value.
			VATInvoiceDataDataSet ds = new VATInvoiceDataDataSet();
			// The dataset's schema is added to the caller's set, so the returned type can be
			// resolved alongside it.
			xs.Add(((global::BelriVel.Framework.DataProvider.AlrilixDataSet)(ds)).GetAlrilixSchemaSerializable());
			// The first wildcard accepts any number of elements from the XML Schema namespace,
			// from none up to unbounded (decimal.MaxValue), with lax validation, which leaves room
			// for an inline schema.
			global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
			any1.Namespace = ("http://www.w3.org/2001/XMLSchema");
			any1.MinOccurs = new decimal(0);
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			// The second wildcard requires at least one element from the diffgram namespace, which
			// carries the row data. MaxOccurs is left at its default.
			global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
			any2.Namespace = ("urn:schemas-microsoft-com:xml-diffgram-v1");
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			// The namespace attribute is fixed to the dataset's Namespace, so serialized data must
			// declare that same value.
			global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
			attribute1.Name = ("namespace");
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
			// The tableTypeName attribute is fixed to the table name, which ties the schema type
			// to this particular table.
			attribute2.Name = ("tableTypeName");
			attribute2.FixedValue = ("VATInvoiceDataIssuedRows");
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}
		
		public VATInvoiceDataIssuedRowsRow NewVATInvoiceDataIssuedRowsRow() {
			// NewRow builds the row through NewRowFromBuilder, so the cast always succeeds. The
			// row comes back detached and carrying the column defaults; it joins the table only
			// when it is passed to AddVATInvoiceDataIssuedRowsRow.
			return ((VATInvoiceDataIssuedRowsRow)(this.NewRow()));
		}
		
		/// <summary>
		///Crea una VATInvoiceDataIssuedRowsRow da un DataRowBuilder.
		///</summary>
		protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
			// The only place rows of this table are constructed, which is what makes the typed
			// casts in the indexer and the events valid.
			return new VATInvoiceDataIssuedRowsRow(builder);
		}
				
		/// <summary>
		///Aggiunge la riga di dati al VATInvoiceDataIssuedRowsRowCollection.
		///</summary>
		public void AddVATInvoiceDataIssuedRowsRow(VATInvoiceDataIssuedRowsRow row) {
			// DataRowCollection.Add throws ArgumentException if the row already belongs to this
			// table or to another table, so only a detached row from
			// NewVATInvoiceDataIssuedRowsRow can be added.
			this.Rows.Add(row);
		}
		
		/// <summary>
		///Rimuove la riga di dati dal VATInvoiceDataIssuedRowsRowCollection.
		///</summary>
		public void RemoveVATInvoiceDataIssuedRowsRow(VATInvoiceDataIssuedRowsRow row) {
			// Unlike DataRow.Delete, this takes the row out of the table at once, so no Deleted
			// state remains for later change tracking to see.
			this.Rows.Remove(row);
		}

		/// <summary>
		/// Fires the RowChanging event.
		/// </summary>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
			// The base handlers run first, and the typed event is then raised with the row cast to
			// VATInvoiceDataIssuedRowsRow and the original action. The other three row events
			// below follow the same order.
			base.OnRowChanging(e);
			// With no subscribers the typed event is simply skipped, and only the base
			// notification has happened.
			if ((this.VATInvoiceDataIssuedRowsRowChanging != null)) {
				this.VATInvoiceDataIssuedRowsRowChanging(this, new VATInvoiceDataIssuedRowsRowChangeEventArgs(((VATInvoiceDataIssuedRowsRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Fires the RowChanged event.
		/// </summary>
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((this.VATInvoiceDataIssuedRowsRowChanged != null)) {
				this.VATInvoiceDataIssuedRowsRowChanged(this, new VATInvoiceDataIssuedRowsRowChangeEventArgs(((VATInvoiceDataIssuedRowsRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Fires the RowDeleting event.
		/// </summary>
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this.VATInvoiceDataIssuedRowsRowDeleting != null)) {
				this.VATInvoiceDataIssuedRowsRowDeleting(this, new VATInvoiceDataIssuedRowsRowChangeEventArgs(((VATInvoiceDataIssuedRowsRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Fires the RowDeleted event.
		/// </summary>
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this.VATInvoiceDataIssuedRowsRowDeleted != null)) {
				this.VATInvoiceDataIssuedRowsRowDeleted(this, new VATInvoiceDataIssuedRowsRowChangeEventArgs(((VATInvoiceDataIssuedRowsRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// The cast requires that the arguments passed in be of the derived type
		/// VATInvoiceDataIssuedRowsColumnChangeEventArgs. Any other
		/// AlrilixDataColumnChangeEventArgs would throw InvalidCastException, but only after the
		/// base handlers have already run.
		/// </summary>
		protected override void FireColumnChanging(global::BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
			base.FireColumnChanging(e);
			if ((this.VATInvoiceDataIssuedRowsColumnChanging != null)) {
				this.VATInvoiceDataIssuedRowsColumnChanging(this, ((VATInvoiceDataIssuedRowsColumnChangeEventArgs)(e)));
			}
		}
		
		/// <summary>
		///Scatena l'evento ColumnChanged.
		///</summary>
		protected override void FireColumnChanged(global::BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
			// Same order and the same cast rule as FireColumnChanging: the base notification runs
			// first, then the typed event if anything is subscribed.
			base.FireColumnChanged(e);
			if ((this.VATInvoiceDataIssuedRowsColumnChanged != null)) {
				this.VATInvoiceDataIssuedRowsColumnChanged(this, ((VATInvoiceDataIssuedRowsColumnChangeEventArgs)(e)));
			}
		}
	}
}
