/*
 * Defines a typed DataTable with twenty columns describing per-VAT-rate rows of an invoice supply,
 * a three-column key, Italian captions, defaults and string length limits. InitClass builds the
 * schema in a fixed order: AddBoundColumns creates every column and fills the cached column
 * fields, ConfigureColumns adjusts those columns through the fields, and InitKeys sets the key by
 * column name. InitVars rebinds the same fields by name to columns that already exist, and
 * NullVars clears them. Rows are created through NewRowFromBuilder as the typed row class, and row
 * and column change notifications are re-raised as typed events after the base handlers.
 */
using System;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.BaseTypes;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// Represents the strongly named DataTable class.
    /// </summary>
	#region VATInvoiceDataReceivedRowsDataTable
    [global::System.Serializable()]
    [XmlSchemaProvider("GetVATInvoiceDataReceivedRowsDataTableSchema")]
    public class VATInvoiceDataReceivedRowsDataTable : EntityDataTable
    {
        #region private var
        /// <summary>
        /// Cached column references shared by the accessors, ConfigureColumns and the key setup;
        /// AddBoundColumns or InitVars fills them and NullVars sets them back to null.
        /// </summary>
        private DataColumn _MadeDateColumn;
        private DataColumn _MadeUserColumn;
        private DataColumn _SupplyProgrColumn;
        private DataColumn _SupplyRowProgrColumn;
        private DataColumn _UpdateDateColumn;
        private DataColumn _UpdateUserColumn;
        private DataColumn _NatureColumn;
        private DataColumn _IsDeductibleColumn;
        private DataColumn _SupplyVatRowProgrColumn;
        private DataColumn _ChargeabilityTaxColumn;
        private DataColumn _CompanyGroupCodeColumn;
        private DataColumn _VATYearColumn;
        private DataColumn _VATCodeColumn;
        private DataColumn _SourceApplTypeColumn;
        private DataColumn _TaxableAmountColumn;
        private DataColumn _VATAmountColumn;
        private DataColumn _TaxRateColumn;
        private DataColumn _DeductibleRateColumn;
        private DataColumn _VersionColumn;
        private DataColumn _VATCodeCode_VATNameColumn;
        #endregion

        #region Constructor
        /// <summary>
        /// The table name passed here is the same string that the XML schema publishes as
        /// tableTypeName, so the two must change together.
        /// </summary>
        public VATInvoiceDataReceivedRowsDataTable()
            : base("VATInvoiceDataReceivedRows")
        { }

        /// <summary>
        /// Hands an existing DataTable to the base constructor; anything copied from it is decided
        /// there.
        /// </summary>
        protected internal VATInvoiceDataReceivedRowsDataTable(DataTable table)
            : base(table)
        { }

        /// <summary>
        /// Deserialization constructor matching the serializable pattern; the runtime uses it when
        /// a serialized table is read back.
        /// </summary>
        protected internal VATInvoiceDataReceivedRowsDataTable(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Same table name as the default constructor; the doInitClass flag goes to the base
        /// unchanged.
        /// </summary>
        public VATInvoiceDataReceivedRowsDataTable(bool doInitClass)
            : base("VATInvoiceDataReceivedRows", doInitClass)
        { }
        #endregion

		#region Public
        /// <summary>
        /// Casts the stored row to the typed row; an index outside Rows throws, and a row not
        /// created by NewRowFromBuilder would fail the cast.
        /// </summary>
        public VATInvoiceDataReceivedRowsRow this[int rowNumber]
        {
            get { return ((VATInvoiceDataReceivedRowsRow)(this.Rows[rowNumber])); }
        }

        /// <summary>
        /// Casts the owning entity dataset to the typed dataset; a null dataset stays null, while a
        /// dataset of another type throws on the cast.
        /// </summary>
        public VATInvoiceDataDataSet ActualDataSet
        {
            get { return ((VATInvoiceDataDataSet)(this.CurrentEntityDataSet)); }
        }

        /// <summary>
        /// Each column accessor returns its cached field, so it is null before AddBoundColumns or
        /// InitVars has run and again after NullVars.
        /// </summary>
        public DataColumn MadeDateColumn
        { 
            get { return _MadeDateColumn; }
        }

        public DataColumn MadeUserColumn
        { 
            get { return _MadeUserColumn; }
        }

        public DataColumn SupplyProgrColumn
        { 
            get { return _SupplyProgrColumn; }
        }

        public DataColumn SupplyRowProgrColumn
        { 
            get { return _SupplyRowProgrColumn; }
        }

        public DataColumn UpdateDateColumn
        { 
            get { return _UpdateDateColumn; }
        }

        public DataColumn UpdateUserColumn
        { 
            get { return _UpdateUserColumn; }
        }

        public DataColumn NatureColumn
        { 
            get { return _NatureColumn; }
        }

        public DataColumn IsDeductibleColumn
        { 
            get { return _IsDeductibleColumn; }
        }

        public DataColumn SupplyVatRowProgrColumn
        { 
            get { return _SupplyVatRowProgrColumn; }
        }

        public DataColumn ChargeabilityTaxColumn
        { 
            get { return _ChargeabilityTaxColumn; }
        }

        public DataColumn CompanyGroupCodeColumn
        { 
            get { return _CompanyGroupCodeColumn; }
        }

        public DataColumn VATYearColumn
        { 
            get { return _VATYearColumn; }
        }

        public DataColumn VATCodeColumn
        { 
            get { return _VATCodeColumn; }
        }

        public DataColumn SourceApplTypeColumn
        { 
            get { return _SourceApplTypeColumn; }
        }

        public DataColumn TaxableAmountColumn
        { 
            get { return _TaxableAmountColumn; }
        }

        public DataColumn VATAmountColumn
        { 
            get { return _VATAmountColumn; }
        }

        public DataColumn TaxRateColumn
        { 
            get { return _TaxRateColumn; }
        }

        public DataColumn DeductibleRateColumn
        { 
            get { return _DeductibleRateColumn; }
        }

        public DataColumn VersionColumn
        { 
            get { return _VersionColumn; }
        }

        /// <summary>
        /// Column of display text for the VAT code, added last in AddBoundColumns and given only a
        /// caption in ConfigureColumns.
        /// </summary>
        public DataColumn VATCodeCode_VATNameColumn
        { 
            get { return _VATCodeCode_VATNameColumn; }
        }
		#endregion
		
		#region Events
	    /// <summary>
	    /// Typed events, raised by the overrides below only after the base handler has run and only
	    /// when a handler is attached.
	    /// </summary>
	    public event VATInvoiceDataReceivedRowsRowChangeEventHandler VATInvoiceDataReceivedRowsRowChanging;
        public event VATInvoiceDataReceivedRowsRowChangeEventHandler VATInvoiceDataReceivedRowsRowChanged;
        public event VATInvoiceDataReceivedRowsRowChangeEventHandler VATInvoiceDataReceivedRowsRowDeleting;
        public event VATInvoiceDataReceivedRowsRowChangeEventHandler VATInvoiceDataReceivedRowsRowDeleted;
        public event VATInvoiceDataReceivedRowsColumnChangeEventHandler VATInvoiceDataReceivedRowsColumnChanging;
        public event VATInvoiceDataReceivedRowsColumnChangeEventHandler VATInvoiceDataReceivedRowsColumnChanged;
		#endregion
		
		#region Public Methods
        /// <summary>
        /// DataTable clones and copies through this factory, so returning the default constructor
        /// keeps the derived type and the table name.
        /// </summary>
        protected override DataTable CreateInstance()
        {
            return new VATInvoiceDataReceivedRowsDataTable();
        }

        /// <summary>
        /// Tells DataTable which row class to use when it builds arrays of rows, keeping it
        /// consistent with NewRowFromBuilder.
        /// </summary>
        protected override System.Type GetRowType()
        {
            return (typeof(VATInvoiceDataReceivedRowsRow));
        }

        /// <summary>
        /// Inits the table keys.
        /// </summary>
        public override void InitKeys() 
        {
			base.InitKeys();
			// The key is the triple of supply, supply-row and VAT-row progressives, for example
			// (10, 1, 2); the names must match the column names created in AddBoundColumns.
			this.SetPrimaryKeys(new[] {"SupplyProgr","SupplyRowProgr","SupplyVatRowProgr"});
        }

        /// <summary>
        /// Inits the table column references.
        /// </summary>
        public override void InitVars() 
        { 
			// The lookup is by name, and the column collection returns null for a name it does not
			// hold, so a missing column leaves its field null rather than throwing.
			_MadeDateColumn = this.Columns["MadeDate"];
			_MadeUserColumn = this.Columns["MadeUser"];
			_SupplyProgrColumn = this.Columns["SupplyProgr"];
			_SupplyRowProgrColumn = this.Columns["SupplyRowProgr"];
			_UpdateDateColumn = this.Columns["UpdateDate"];
			_UpdateUserColumn = this.Columns["UpdateUser"];
			_NatureColumn = this.Columns["Nature"];
			_IsDeductibleColumn = this.Columns["IsDeductible"];
			_SupplyVatRowProgrColumn = this.Columns["SupplyVatRowProgr"];
			_ChargeabilityTaxColumn = this.Columns["ChargeabilityTax"];
			_CompanyGroupCodeColumn = this.Columns["CompanyGroupCode"];
			_VATYearColumn = this.Columns["VATYear"];
			_VATCodeColumn = this.Columns["VATCode"];
			_SourceApplTypeColumn = this.Columns["SourceApplType"];
			_TaxableAmountColumn = this.Columns["TaxableAmount"];
			_VATAmountColumn = this.Columns["VATAmount"];
			_TaxRateColumn = this.Columns["TaxRate"];
			_DeductibleRateColumn = this.Columns["DeductibleRate"];
			_VersionColumn = this.Columns["Version"];
			_VATCodeCode_VATNameColumn = this.Columns["VATCodeCode_VATName"];
        }

        /// <summary>
        /// Nullifies the columns.
        /// </summary>
        public override void NullVars()
        {
			// Clearing the fields makes every accessor return null and makes ConfigureColumns skip
			// every column until the fields are bound again.
			_MadeDateColumn = null;
			_MadeUserColumn = null;
			_SupplyProgrColumn = null;
			_SupplyRowProgrColumn = null;
			_UpdateDateColumn = null;
			_UpdateUserColumn = null;
			_NatureColumn = null;
			_IsDeductibleColumn = null;
			_SupplyVatRowProgrColumn = null;
			_ChargeabilityTaxColumn = null;
			_CompanyGroupCodeColumn = null;
			_VATYearColumn = null;
			_VATCodeColumn = null;
			_SourceApplTypeColumn = null;
			_TaxableAmountColumn = null;
			_VATAmountColumn = null;
			_TaxRateColumn = null;
			_DeductibleRateColumn = null;
			_VersionColumn = null;
			_VATCodeCode_VATNameColumn = null;
        }

        /// <summary>
        /// Builds the table columns and keys.
        /// </summary>
        public override void InitClass() 
        { 
            // The order matters: ConfigureColumns works only through the fields that
            // AddBoundColumns fills, so calling it first would configure nothing, and InitKeys
            // needs the columns to exist.
            this.AddUnboundColumns();
            this.AddBoundColumns(); 
            this.ConfigureColumns();
            this.InitKeys();
        }

        /// <summary>
        /// Configures the columns.
        /// </summary>
        public override void ConfigureColumns()
        {
			// Each block is guarded by a null check, so the method can run on a table where only
			// some fields are bound, for example after InitVars on a table that lacks some
			// columns.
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

			if (this._SupplyProgrColumn != null)
			{
				this._SupplyProgrColumn.AllowDBNull = true;
				this._SupplyProgrColumn.Caption = "Progressivo della fornitura";
				this._SupplyProgrColumn.DefaultValue = null;
			}

			if (this._SupplyRowProgrColumn != null)
			{
				this._SupplyRowProgrColumn.AllowDBNull = true;
				this._SupplyRowProgrColumn.Caption = "Progressivo riga della fornitura";
				this._SupplyRowProgrColumn.DefaultValue = null;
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

			if (this._NatureColumn != null)
			{
				this._NatureColumn.AllowDBNull = true;
				this._NatureColumn.Caption = "Natura IVA";
				// The column is Int32, so the enum default is stored as its underlying integer
				// value rather than as the enum itself.
				this._NatureColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATInvoiceDataNature.Non_definito);
			}

			if (this._IsDeductibleColumn != null)
			{
				this._IsDeductibleColumn.AllowDBNull = true;
				this._IsDeductibleColumn.Caption = "Spese deducibili";
				// The Boolean column's default comes from parsing the text False with the
				// framework's bool type.
				this._IsDeductibleColumn.DefaultValue = AlrilixBool.Parse("False");
			}

			if (this._SupplyVatRowProgrColumn != null)
			{
				this._SupplyVatRowProgrColumn.AllowDBNull = true;
				this._SupplyVatRowProgrColumn.Caption = "Riga riepilogo";
				this._SupplyVatRowProgrColumn.DefaultValue = null;
			}

			if (this._ChargeabilityTaxColumn != null)
			{
				this._ChargeabilityTaxColumn.AllowDBNull = true;
				this._ChargeabilityTaxColumn.Caption = "Esigibilità IVA";
				// Chargeability defaults to the Immediata member of its enumeration, stored as an
				// integer like Nature.
				this._ChargeabilityTaxColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ChargeabilityTaxType.Immediata);
			}

			if (this._CompanyGroupCodeColumn != null)
			{
				this._CompanyGroupCodeColumn.AllowDBNull = true;
				this._CompanyGroupCodeColumn.Caption = "Codice gruppo azienda";
				this._CompanyGroupCodeColumn.DefaultValue = null;
				// With MaxLength set, the column rejects assigned strings longer than 80
				// characters.
				this._CompanyGroupCodeColumn.MaxLength = 80;
			}

			if (this._VATYearColumn != null)
			{
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = "Anno";
				this._VATYearColumn.DefaultValue = null;
			}

			if (this._VATCodeColumn != null)
			{
				this._VATCodeColumn.AllowDBNull = true;
				this._VATCodeColumn.Caption = "Codice IVA";
				this._VATCodeColumn.DefaultValue = null;
				// VAT codes are limited to 5 characters; longer values are rejected when assigned.
				this._VATCodeColumn.MaxLength = 5;
			}

			if (this._SourceApplTypeColumn != null)
			{
				this._SourceApplTypeColumn.AllowDBNull = true;
				this._SourceApplTypeColumn.Caption = "Tipo applicazione sorgente";
				// The default comes from an enumeration in the shared objects namespace rather
				// than the supply VAT one, stored as its integer value.
				this._SourceApplTypeColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.HostInt);
			}

			if (this._TaxableAmountColumn != null)
			{
				this._TaxableAmountColumn.AllowDBNull = true;
				this._TaxableAmountColumn.Caption = "Imponibile";
				// The default is a zero amount written with a comma separator and eight decimals;
				// VATAmount, TaxRate and DeductibleRate use the same text.
				this._TaxableAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			}

			if (this._VATAmountColumn != null)
			{
				this._VATAmountColumn.AllowDBNull = true;
				this._VATAmountColumn.Caption = "Imposta";
				this._VATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			}

			if (this._TaxRateColumn != null)
			{
				this._TaxRateColumn.AllowDBNull = true;
				this._TaxRateColumn.Caption = "Aliquota IVA";
				this._TaxRateColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			}

			if (this._DeductibleRateColumn != null)
			{
				this._DeductibleRateColumn.AllowDBNull = true;
				this._DeductibleRateColumn.Caption = "Detraibile";
				this._DeductibleRateColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			}

			if (this._VATCodeCode_VATNameColumn != null)
			{
				this._VATCodeCode_VATNameColumn.AllowDBNull = true;
				// No DefaultValue is set here, so this column keeps whatever default DataColumn
				// gives it.
				this._VATCodeCode_VATNameColumn.Caption = "Descrizione";
			}

			if (this._VersionColumn != null)
			{
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}

        }

        /// <summary>
        /// Adds unbound columns to the current table.
        /// </summary>
        public override void AddUnboundColumns()
        {    
        }
         
        /// <summary>
        /// Adds bound columns to the current table.
        /// </summary>
        public override void AddBoundColumns()
        {   
			// Each column is created with a name, a CLR type, no expression and element mapping,
			// so it is written as a child element in XML; the field is assigned before Add so
			// ConfigureColumns can reach it.
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(global::System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._SupplyProgrColumn = new DataColumn("SupplyProgr", typeof(global::System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SupplyProgrColumn);
			this._SupplyRowProgrColumn = new DataColumn("SupplyRowProgr", typeof(global::System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SupplyRowProgrColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(global::System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._NatureColumn = new DataColumn("Nature", typeof(global::System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._NatureColumn);
			this._IsDeductibleColumn = new DataColumn("IsDeductible", typeof(global::System.Boolean), null, System.Data.MappingType.Element);
			base.Columns.Add(this._IsDeductibleColumn);
			this._SupplyVatRowProgrColumn = new DataColumn("SupplyVatRowProgr", typeof(global::System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SupplyVatRowProgrColumn);
			this._ChargeabilityTaxColumn = new DataColumn("ChargeabilityTax", typeof(global::System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._ChargeabilityTaxColumn);
			this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(global::System.String), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CompanyGroupCodeColumn);
			this._VATYearColumn = new DataColumn("VATYear", typeof(global::System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATYearColumn);
			this._VATCodeColumn = new DataColumn("VATCode", typeof(global::System.String), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATCodeColumn);
			this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(global::System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SourceApplTypeColumn);
			this._TaxableAmountColumn = new DataColumn("TaxableAmount", typeof(global::System.Decimal), null, System.Data.MappingType.Element);
			base.Columns.Add(this._TaxableAmountColumn);
			this._VATAmountColumn = new DataColumn("VATAmount", typeof(global::System.Decimal), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATAmountColumn);
			this._TaxRateColumn = new DataColumn("TaxRate", typeof(global::System.Decimal), null, System.Data.MappingType.Element);
			base.Columns.Add(this._TaxRateColumn);
			this._DeductibleRateColumn = new DataColumn("DeductibleRate", typeof(global::System.Decimal), null, System.Data.MappingType.Element);
			base.Columns.Add(this._DeductibleRateColumn);
			// Byte-array column; it gets no length limit or default in ConfigureColumns.
			this._VersionColumn = new DataColumn("Version", typeof(global::System.Byte[]), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VersionColumn);			

			// Added after Version, so it is the last of the twenty columns, at ordinal 19 counting
			// from 0.
			this._VATCodeCode_VATNameColumn = new DataColumn("VATCodeCode_VATName", typeof(global::System.String), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATCodeCode_VATNameColumn); 
		}
        #endregion

        #region Static methods
        /// <summary>
        /// Named by the XmlSchemaProvider attribute, so XML serialization calls this method for the
        /// type's schema; it builds a new dataset on each call to add the dataset schema to the set
        /// and to read its namespace.
        /// </summary>
        public static XmlSchemaComplexType GetVATInvoiceDataReceivedRowsDataTableSchema(XmlSchemaSet xs)
        {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            VATInvoiceDataDataSet ds = new VATInvoiceDataDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any = new XmlSchemaAny();
			// First particle: any number of elements from the XML Schema namespace, from zero up,
			// checked only where a schema for them is known.
			any.Namespace = "http://www.w3.org/2001/XMLSchema";
			any.MinOccurs = new decimal(0);
			// A MaxOccurs of decimal.MaxValue is how the schema object model expresses unbounded.
			any.MaxOccurs = decimal.MaxValue;
			any.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any);
			XmlSchemaAny any1 = new XmlSchemaAny();
			// Second particle: at least one element from the diffgram namespace; MaxOccurs is left
			// at its default of one.
			any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any1.MinOccurs = new decimal(1);
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
            XmlSchemaAttribute xa = new XmlSchemaAttribute();
            xa.Name = "namespace";
            // Fixed attributes tie the serialized form to the dataset namespace and to this
            // table's name.
            xa.FixedValue = ds.Namespace;
            type.Attributes.Add(xa);
            XmlSchemaAttribute xa1 = new XmlSchemaAttribute();
            xa1.Name = "tableTypeName";
            // Must equal the table name passed by the constructors.
            xa1.FixedValue = "VATInvoiceDataReceivedRows";
            type.Attributes.Add(xa1);
            type.Particle = sequence;
            return type;
        }
        #endregion

		#region Protected Method
        /// <summary>
        /// NewRow goes through NewRowFromBuilder, so the cast holds; the row stays detached until
        /// it is passed to AddVATInvoiceDataReceivedRowsRow.
        /// </summary>
        public VATInvoiceDataReceivedRowsRow NewVATInvoiceDataReceivedRowsRow()
        {
            return ((VATInvoiceDataReceivedRowsRow)(this.NewRow()));
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) 
        {
            // Called by DataTable whenever it builds a row, including NewRow, so every row it
            // creates is of the typed row class.
            return new VATInvoiceDataReceivedRowsRow(builder);
        }

        public void AddVATInvoiceDataReceivedRowsRow(VATInvoiceDataReceivedRowsRow row)
        {
            // Adding a row that already belongs to another table throws.
            this.Rows.Add(row);
        }

        public void RemoveVATInvoiceDataReceivedRowsRow(VATInvoiceDataReceivedRowsRow row)
        {
            // Remove takes the row out of the collection at once, rather than leaving it marked as
            // deleted the way DataRow.Delete does.
            this.Rows.Remove(row);
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            // The base runs first; the typed event gets the same row, cast to the typed row, and
            // the same action.
            base.OnRowChanging(e);
            if ((this.VATInvoiceDataReceivedRowsRowChanging != null))
            {
                this.VATInvoiceDataReceivedRowsRowChanging(this, new VATInvoiceDataReceivedRowsRowChangeEventArgs(((VATInvoiceDataReceivedRowsRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            // Same pattern for a change that has completed: the base handler first, then the typed
            // event with the cast row and action.
            base.OnRowChanged(e);
            if ((this.VATInvoiceDataReceivedRowsRowChanged != null))
            {
                this.VATInvoiceDataReceivedRowsRowChanged(this, new VATInvoiceDataReceivedRowsRowChangeEventArgs(((VATInvoiceDataReceivedRowsRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            // Raised before a deletion, so the row's values can still be read through the typed
            // row.
            base.OnRowDeleting(e);
            if ((this.VATInvoiceDataReceivedRowsRowDeleting != null))
            {
                this.VATInvoiceDataReceivedRowsRowDeleting(this, new VATInvoiceDataReceivedRowsRowChangeEventArgs(((VATInvoiceDataReceivedRowsRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            // Raised after deletion; a handler receiving a row in the Deleted state may not be
            // able to read its current values.
            base.OnRowDeleted(e);
            if ((this.VATInvoiceDataReceivedRowsRowDeleted != null))
            {
                this.VATInvoiceDataReceivedRowsRowDeleted(this, new VATInvoiceDataReceivedRowsRowChangeEventArgs(((VATInvoiceDataReceivedRowsRow)(e.Row)), e.Action));
            }
        }

        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
        {
            // The base args are cast to the typed column change args, so the cast throws if the
            // base passes args of any other type while a handler is attached.
            base.FireColumnChanging(e);
            if ((this.VATInvoiceDataReceivedRowsColumnChanging != null))
            {
                this.VATInvoiceDataReceivedRowsColumnChanging(this, ((VATInvoiceDataReceivedRowsColumnChangeEventArgs)(e)));
            }
        }

        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
        {
            // Same as FireColumnChanging but raised after the new value is set; the typed event
            // fires only after the base has finished.
            base.FireColumnChanged(e);
            if ((this.VATInvoiceDataReceivedRowsColumnChanged != null))
            {
                this.VATInvoiceDataReceivedRowsColumnChanged(this, ((VATInvoiceDataReceivedRowsColumnChangeEventArgs)(e)));
            }
        }
		#endregion
		
    }
	#endregion
}
