/*
 * Defines two typed ADO.NET containers built on the framework's entity base classes.
 * ElectronicSupplyDataTable holds one row per electronic VAT supply in nineteen columns. InitClass
 * builds it in a fixed order: add the columns, configure captions and defaults, then declare the
 * four-column key. Each column is cached in a field, which InitVars and NullVars rebind or clear.
 * Row and column events are passed on as typed events after the base handlers run.
 * IntermediaryDataSet wraps a single Intermediary table, which it creates, registers, re-finds by
 * name and builds through overridable factory methods.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.Framework.DataProvider;
    using BelriVel.eFiscali.SupplyVATOperations.ED;
    using System.Data;
    using System.ComponentModel;
	using System.Collections.Generic;
    using GenericDL=BelriVel.Framework.DataProvider;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Xml.Schema;


    /// <summary>
    /// XmlSchemaProvider makes XmlSerializer call the static GetElectronicSupplyDataTableSchema
    /// method below for this type's schema, instead of reflecting over its public members.
    /// </summary>
    [Serializable()]
	[XmlSchemaProvider("GetElectronicSupplyDataTableSchema")]
    public class ElectronicSupplyDataTable : EntityDataTable {
		//MARK Variabili
		private DataColumn _CommitmentTypeColumn;
		/// <summary>
		/// Cached column references are set either by AddBoundColumns when the columns are created
		/// or by InitVars when they already exist. They are null before that and after NullVars,
		/// which is why ConfigureColumns checks each one before use.
		/// </summary>
		private  DataColumn _CompanyCodeColumn;
		private  DataColumn _ElectronicSupplyPeriodicityColumn;
		private  DataColumn _GeneratedRecordColumn;
		private  DataColumn _IntermediaryCodeColumn;
		private  DataColumn _MadeDateColumn;
		private  DataColumn _MadeUserColumn;
		private  DataColumn _UpdateDateColumn;
		private  DataColumn _UpdateUserColumn;
		private  DataColumn _VATYearColumn;
		private  DataColumn _CommitmentDateColumn;
		private  DataColumn _InitialPeriodDateColumn;
		private  DataColumn _FinalPeriodDateColumn;
		private  DataColumn _FileDateColumn;
		private  DataColumn _ReportDateColumn;
		private  DataColumn _ElectronicSupplyTypeColumn;
		private  DataColumn _VersionColumn;
		private  DataColumn _Company_CompanyNameColumn;
		private  DataColumn _Intermediary_IntermediaryNameColumn;
		//MARK EVENTI
		public event ElectronicSupplyRowChangeEventHandler ElectronicSupplyRowChanging;
		/// <summary>
		/// These typed events are raised from the OnRow* and FireColumn* overrides near the end of
		/// the class, always after the base class has handled the same change.
		/// </summary>
		public event ElectronicSupplyRowChangeEventHandler ElectronicSupplyRowChanged;
		public event ElectronicSupplyRowChangeEventHandler ElectronicSupplyRowDeleting;
		public event ElectronicSupplyRowChangeEventHandler ElectronicSupplyRowDeleted;
		public event ElectronicSupplyColumnChangeEventHandler ElectronicSupplyColumnChanging;
		public event ElectronicSupplyColumnChangeEventHandler ElectronicSupplyColumnChanged;
		//MARK COSTRUTTORI
        public ElectronicSupplyDataTable() :base("ElectronicSupply") {}
		/// <summary>
		/// Wraps an existing DataTable through the base class. Column fields here are filled only
		/// once InitVars runs, not by AddBoundColumns.
		/// </summary>
		protected internal ElectronicSupplyDataTable(DataTable table) :base(table) {}
		/// <summary>
		/// Deserialization constructor required by the Serializable pattern; the state is restored
		/// by the base class from info.
		/// </summary>
		protected internal ElectronicSupplyDataTable(SerializationInfo info, StreamingContext context) :base(info, context) {}
		/// <summary>
		/// doInitClass goes straight to the base constructor, which decides whether the InitClass
		/// build sequence runs.
		/// </summary>
		public ElectronicSupplyDataTable(bool doInitClass) :base("ElectronicSupply", doInitClass) {	}
		//MARK PROPERTIES
		public ElectronicSupplyRow this[int rowNumber]  {
			// The cast throws InvalidCastException for any row not built by NewRowFromBuilder, and
			// Rows throws IndexOutOfRangeException for a bad index.
			get {
				return (ElectronicSupplyRow)Rows[rowNumber];
			}
		}
		public ElectronicSupplyDataSet ActualDataSet  {
			get {
				// A null CurrentEntityDataSet passes through the cast as null; a data set of any
				// other type throws InvalidCastException.
				return (ElectronicSupplyDataSet)CurrentEntityDataSet;
			}
		}
		/// <summary>
		/// The column accessors return the cached fields directly, so they yield null until
		/// InitVars or AddBoundColumns has run.
		/// </summary>
		public DataColumn CommitmentTypeColumn {
			get {
				return this._CommitmentTypeColumn;
			}
		}
		public DataColumn CompanyCodeColumn {
			get {
				return this._CompanyCodeColumn;
			}
		}
		public DataColumn ElectronicSupplyPeriodicityColumn {
			get {
				return this._ElectronicSupplyPeriodicityColumn;
			}
		}
		public DataColumn GeneratedRecordColumn {
			get {
				return this._GeneratedRecordColumn;
			}
		}
		public DataColumn IntermediaryCodeColumn {
			get {
				return this._IntermediaryCodeColumn;
			}
		}
		public DataColumn MadeDateColumn {
			get {
				return this._MadeDateColumn;
			}
		}
		public DataColumn MadeUserColumn {
			get {
				return this._MadeUserColumn;
			}
		}
		public DataColumn UpdateDateColumn {
			get {
				return this._UpdateDateColumn;
			}
		}
		public DataColumn UpdateUserColumn {
			get {
				return this._UpdateUserColumn;
			}
		}
		public DataColumn VATYearColumn {
			get {
				return this._VATYearColumn;
			}
		}
		public DataColumn CommitmentDateColumn {
			get {
				return this._CommitmentDateColumn;
			}
		}
		public DataColumn InitialPeriodDateColumn {
			get {
				return this._InitialPeriodDateColumn;
			}
		}
		public DataColumn FinalPeriodDateColumn {
			get {
				return this._FinalPeriodDateColumn;
			}
		}
		public DataColumn FileDateColumn {
			get {
				return this._FileDateColumn;
			}
		}
		public DataColumn ReportDateColumn {
			get {
				return this._ReportDateColumn;
			}
		}
		public DataColumn ElectronicSupplyTypeColumn {
			get {
				return this._ElectronicSupplyTypeColumn;
			}
		}
		public DataColumn VersionColumn {
			get {
				return this._VersionColumn;
			}
		}
		public DataColumn Company_CompanyNameColumn {
			get {
				return this._Company_CompanyNameColumn;
			}
		}
		public DataColumn Intermediary_IntermediaryNameColumn {
			get {
				return this._Intermediary_IntermediaryNameColumn;
			}
		}
		//MARK Virtuali
		protected override DataTable CreateInstance() {
			// DataTable.Clone and Copy use CreateInstance, so returning this type keeps clones
			// typed rather than plain DataTable.
			return new ElectronicSupplyDataTable();
		}
		protected override Type GetRowType() {
			// DataTable uses this type when it allocates row arrays, for example for Select
			// results, so those arrays can be cast to ElectronicSupplyRow.
			return typeof(ElectronicSupplyRow);
		}
		public override void InitKeys() {
			// The base keys are set up first, then the supply key is declared as the combination
			// of company, VAT year, initial period date and supply type. Two supplies for the same
			// company and year differ only by period start or type.
			base.InitKeys();
			this.SetPrimaryKeys(new string[] {
								"CompanyCode", "VATYear", "InitialPeriodDate",
									"ElectronicSupplyType"});
		}
		public override void InitVars() {
			// The string indexer of DataColumnCollection returns null for a missing name, so a
			// table lacking a column leaves that field null rather than throwing.
			this._CommitmentTypeColumn = base.Columns["CommitmentType"];
			this._CompanyCodeColumn = base.Columns["CompanyCode"];
			this._ElectronicSupplyPeriodicityColumn = base.Columns["ElectronicSupplyPeriodicity"];
			this._GeneratedRecordColumn = base.Columns["GeneratedRecord"];
			this._IntermediaryCodeColumn = base.Columns["IntermediaryCode"];
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._VATYearColumn = base.Columns["VATYear"];
			this._CommitmentDateColumn = base.Columns["CommitmentDate"];
			this._InitialPeriodDateColumn = base.Columns["InitialPeriodDate"];
			this._FinalPeriodDateColumn = base.Columns["FinalPeriodDate"];
			this._FileDateColumn = base.Columns["FileDate"];
			this._ReportDateColumn = base.Columns["ReportDate"];
			this._ElectronicSupplyTypeColumn = base.Columns["ElectronicSupplyType"];
			this._VersionColumn = base.Columns["Version"];
			this._Company_CompanyNameColumn = base.Columns["Company_CompanyName"];
			this._Intermediary_IntermediaryNameColumn = base.Columns["Intermediary_IntermediaryName"];
		}
		public override void NullVars() {
			// Clears every cached column. The accessors and ConfigureColumns then see null until
			// InitVars or AddBoundColumns repopulates them.
			this._CommitmentTypeColumn = null;
			this._CompanyCodeColumn = null;
			this._ElectronicSupplyPeriodicityColumn = null;
			this._GeneratedRecordColumn = null;
			this._IntermediaryCodeColumn = null;
			this._MadeDateColumn = null;
			this._MadeUserColumn = null;
			this._UpdateDateColumn = null;
			this._UpdateUserColumn = null;
			this._VATYearColumn = null;
			this._CommitmentDateColumn = null;
			this._InitialPeriodDateColumn = null;
			this._FinalPeriodDateColumn = null;
			this._FileDateColumn = null;
			this._ReportDateColumn = null;
			this._ElectronicSupplyTypeColumn = null;
			this._VersionColumn = null;
			this._Company_CompanyNameColumn = null;
			this._Intermediary_IntermediaryNameColumn = null;
		}
		public override void InitClass() {
			// Order matters here. The columns must exist before ConfigureColumns, or every null
			// check there skips its block, and before InitKeys names them as key columns.
			this.AddUnboundColumns();
			this.AddBoundColumns();
			ConfigureColumns();
			InitKeys();
		}
		public override void ConfigureColumns() {
			// Every block allows DBNull, including the four key columns. Each block is skipped
			// when its field is null, so this method is harmless on a partly built table.
			if ((this._CommitmentTypeColumn != null)) {
				this._CommitmentTypeColumn.AllowDBNull = true;
				this._CommitmentTypeColumn.Caption = "Tipo impegno";
				// The column is typed int, so the enum default is stored as its integer value
				// through Convert.ToInt32 rather than as the enum itself.
				this._CommitmentTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio);
			}
			if ((this._CompanyCodeColumn != null)) {
				this._CompanyCodeColumn.AllowDBNull = true;
				this._CompanyCodeColumn.Caption = "Codice azienda";
				this._CompanyCodeColumn.DefaultValue = ((object)(null));
				// DataColumn enforces MaxLength on string columns, so assigning a company code
				// longer than ten characters raises an ArgumentException.
				this._CompanyCodeColumn.MaxLength = 10;
			}
			if ((this._ElectronicSupplyPeriodicityColumn != null)) {
				this._ElectronicSupplyPeriodicityColumn.AllowDBNull = true;
				// No DefaultValue is set, so a new row leaves periodicity as DBNull until it is
				// assigned.
				this._ElectronicSupplyPeriodicityColumn.Caption = "Periodicità fornitura";
			}
			if ((this._GeneratedRecordColumn != null)) {
				this._GeneratedRecordColumn.AllowDBNull = true;
				this._GeneratedRecordColumn.Caption = "Fornitura generata in automatico";
				// The GeneratedRecord column is typed bool, so the parsed value must convert to
				// bool when rows are created.
				this._GeneratedRecordColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			}
			if ((this._IntermediaryCodeColumn != null)) {
				this._IntermediaryCodeColumn.AllowDBNull = true;
				this._IntermediaryCodeColumn.Caption = "Codice intermediario";
				this._IntermediaryCodeColumn.DefaultValue = ((object)(null));
				// The intermediary code has the same ten-character limit as the company code.
				this._IntermediaryCodeColumn.MaxLength = 10;
			}
			if ((this._MadeDateColumn != null)) {
				this._MadeDateColumn.AllowDBNull = true;
				this._MadeDateColumn.Caption = "Data creazione";
				this._MadeDateColumn.DefaultValue = ((object)(null));
			}
			if ((this._MadeUserColumn != null)) {
				this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption = "Utente creazione";
				this._MadeUserColumn.DefaultValue = ((object)(null));
			}
			if ((this._UpdateDateColumn != null)) {
				this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption = "Data modifica";
				this._UpdateDateColumn.DefaultValue = ((object)(null));
			}
			if ((this._UpdateUserColumn != null)) {
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = "Utente modifica";
				this._UpdateUserColumn.DefaultValue = ((object)(null));
			}
			if ((this._VATYearColumn != null)) {
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = "Anno";
				this._VATYearColumn.DefaultValue = ((object)(null));
			}
			if ((this._CommitmentDateColumn != null)) {
				this._CommitmentDateColumn.AllowDBNull = true;
				this._CommitmentDateColumn.Caption = "Data impegno";
				this._CommitmentDateColumn.DefaultValue = ((object)(null));
			}
			if ((this._InitialPeriodDateColumn != null)) {
				this._InitialPeriodDateColumn.AllowDBNull = true;
				this._InitialPeriodDateColumn.Caption = "Data iniziale del periodo";
				this._InitialPeriodDateColumn.DefaultValue = ((object)(null));
			}
			if ((this._FinalPeriodDateColumn != null)) {
				this._FinalPeriodDateColumn.AllowDBNull = true;
				this._FinalPeriodDateColumn.Caption = "Data finale del periodo";
				this._FinalPeriodDateColumn.DefaultValue = ((object)(null));
			}
			if ((this._FileDateColumn != null)) {
				this._FileDateColumn.AllowDBNull = true;
				this._FileDateColumn.Caption = "Data generazione archivio forniture";
				this._FileDateColumn.DefaultValue = ((object)(null));
			}
			if ((this._ReportDateColumn != null)) {
				this._ReportDateColumn.AllowDBNull = true;
				this._ReportDateColumn.Caption = "Data generazione report voci-saldi";
				this._ReportDateColumn.DefaultValue = ((object)(null));
			}
			if ((this._ElectronicSupplyTypeColumn != null)) {
				this._ElectronicSupplyTypeColumn.AllowDBNull = true;
				this._ElectronicSupplyTypeColumn.Caption = "Tipo fornitura";
				// New rows default to this supply type, stored as its integer value to match the
				// int column type.
				this._ElectronicSupplyTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ElectronicSupplyType.Comunicazione_Black_list);
			}
			if ((this._Company_CompanyNameColumn != null)) {
				this._Company_CompanyNameColumn.AllowDBNull = true;
				// The two name columns get captions only, with no default and no length limit.
				this._Company_CompanyNameColumn.Caption = "Ragione sociale";
			}
			if ((this._Intermediary_IntermediaryNameColumn != null)) {
				this._Intermediary_IntermediaryNameColumn.AllowDBNull = true;
				this._Intermediary_IntermediaryNameColumn.Caption = "Denominazione";
			}
			if ((this._VersionColumn != null)) {
				this._VersionColumn.AllowDBNull = true;
				// Version is the only column given a null caption.
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = ((object)(null));
			}
		}
		/// <summary>
		/// Adds no columns, so every column of this table comes from AddBoundColumns.
		/// </summary>
		public override void AddUnboundColumns() {
		}
		public override  void AddBoundColumns() {
			// Each column is created with no expression and element mapping, and columns are added
			// in this order, which fixes their ordinals. Adding a second column of the same name
			// throws DuplicateNameException, so this must not run on a table that already has
			// them.
			this._CommitmentTypeColumn = new DataColumn("CommitmentType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._CommitmentTypeColumn);
			this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CompanyCodeColumn);
			this._ElectronicSupplyPeriodicityColumn = new DataColumn("ElectronicSupplyPeriodicity", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._ElectronicSupplyPeriodicityColumn);
			this._GeneratedRecordColumn = new DataColumn("GeneratedRecord", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._GeneratedRecordColumn);
			this._IntermediaryCodeColumn = new DataColumn("IntermediaryCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._IntermediaryCodeColumn);
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._VATYearColumn);
			this._CommitmentDateColumn = new DataColumn("CommitmentDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._CommitmentDateColumn);
			this._InitialPeriodDateColumn = new DataColumn("InitialPeriodDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._InitialPeriodDateColumn);
			this._FinalPeriodDateColumn = new DataColumn("FinalPeriodDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._FinalPeriodDateColumn);
			this._FileDateColumn = new DataColumn("FileDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._FileDateColumn);
			this._ReportDateColumn = new DataColumn("ReportDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._ReportDateColumn);
			this._ElectronicSupplyTypeColumn = new DataColumn("ElectronicSupplyType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._ElectronicSupplyTypeColumn);
			// Version is held as a raw byte array.
			this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			this._Company_CompanyNameColumn = new DataColumn("Company_CompanyName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._Company_CompanyNameColumn);
			this._Intermediary_IntermediaryNameColumn = new DataColumn("Intermediary_IntermediaryName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._Intermediary_IntermediaryNameColumn);
		}
		/// <summary>
		/// Builds the XmlSerializer schema for the table. The data set's own schema is added to xs.
		/// Then a complex type is returned whose content is any number of XML Schema elements,
		/// followed by one diffgram element, with two fixed attributes naming the data set
		/// namespace and the table type.
		/// </summary>
		public static XmlSchemaComplexType GetElectronicSupplyDataTableSchema(XmlSchemaSet xs)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			// A fresh ElectronicSupplyDataSet is created only to obtain its schema and its
			// Namespace value.
			ElectronicSupplyDataSet ds = new ElectronicSupplyDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			// decimal.MaxValue stands for an unbounded maxOccurs, so any count of schema elements
			// may precede the diffgram.
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			// MinOccurs is 1 and MaxOccurs stays at its default of 1, so exactly one diffgram
			// element is required.
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "ElectronicSupply";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}
		public ElectronicSupplyRow NewElectronicSupplyRow() {
			// NewRow goes through NewRowFromBuilder below, so the cast holds. The row is detached
			// until passed to AddElectronicSupplyRow.
			return (ElectronicSupplyRow)this.NewRow();
		}
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
			return new ElectronicSupplyRow(builder);
		}
		public void AddElectronicSupplyRow(ElectronicSupplyRow row) {
			// Rows.Add enforces the table's constraints and throws if the row already belongs to a
			// table.
			this.Rows.Add(row);
		}
		public void RemoveElectronicSupplyRow(ElectronicSupplyRow row) {
			// DataRowCollection.Remove deletes and accepts at once, so the removed row is not kept
			// as a pending deletion for a later update.
			this.Rows.Remove(row);
		}
		protected override void OnRowChanging(DataRowChangeEventArgs e) {
			// Base handlers and the untyped DataTable events run first; typed subscribers see the
			// same row and action afterwards.
			base.OnRowChanging(e);
			if ((this.ElectronicSupplyRowChanging != null)) {
				this.ElectronicSupplyRowChanging(this, new ElectronicSupplyRowChangeEventArgs(((ElectronicSupplyRow)(e.Row)), e.Action));
			}
		}
		protected override void OnRowChanged(DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((this.ElectronicSupplyRowChanged != null)) {
				this.ElectronicSupplyRowChanged(this, new ElectronicSupplyRowChangeEventArgs(((ElectronicSupplyRow)(e.Row)), e.Action));
			}
		}
		protected override void OnRowDeleting(DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this.ElectronicSupplyRowDeleting != null)) {
				this.ElectronicSupplyRowDeleting(this, new ElectronicSupplyRowChangeEventArgs(((ElectronicSupplyRow)(e.Row)), e.Action));
			}
		}
		protected override void OnRowDeleted(DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this.ElectronicSupplyRowDeleted != null)) {
				this.ElectronicSupplyRowDeleted(this, new ElectronicSupplyRowChangeEventArgs(((ElectronicSupplyRow)(e.Row)), e.Action));
			}
		}
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanging(e);
			if ((this.ElectronicSupplyColumnChanging != null))
			{
				// The cast assumes the framework created the args as
				// ElectronicSupplyColumnChangeEventArgs; any other args type throws
				// InvalidCastException here.
				this.ElectronicSupplyColumnChanging(this, ((ElectronicSupplyColumnChangeEventArgs)(e)));
			}
		}
		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanged(e);
			if ((this.ElectronicSupplyColumnChanged != null))
			{
				// Same cast as in FireColumnChanging, raised after the base has handled the
				// completed change.
				this.ElectronicSupplyColumnChanged(this, ((ElectronicSupplyColumnChangeEventArgs)(e)));
			}
		}
    }

	/// <summary>
	/// XmlSchemaProvider points XmlSerializer to a GetIntermediaryDataSetSchema method for the
	/// schema. XmlRoot fixes the root element name used when serializing this data set.
	/// </summary>
	[Serializable()]
	[XmlSchemaProvider("GetIntermediaryDataSetSchema")]
	[XmlRoot("IntermediaryDataSet")]
	[DesignerCategory("code")]
	public class IntermediaryDataSet : EntityDataSet
	{
		//MARK Costruttori
		public IntermediaryDataSet()
			:
					base("IntermediaryDataSet")
		{
		}

		public IntermediaryDataSet(DataSet ds)
			:
					base(ds)
		{
		}

		protected IntermediaryDataSet(SerializationInfo info, StreamingContext context)
			:
					base(info, context)
		{
		}

		/// <summary>
		/// Both flags pass to the base class, which decides whether relations are built and whether
		/// the table is created with its InitClass sequence.
		/// </summary>
		public IntermediaryDataSet(bool initRelations, bool createTableWithInitClass)
			:
					base("IntermediaryDataSet", initRelations, createTableWithInitClass)
		{
		}

		public IntermediaryDataSet(bool initRelations)
			:
					base("IntermediaryDataSet", initRelations)
		{
		}

		/// <summary>
		/// The protected constructors that take className let subclasses supply their own data set
		/// name, while the public ones fix it as IntermediaryDataSet.
		/// </summary>
		protected IntermediaryDataSet(string className)
			:
					base(className)
		{
		}

		protected IntermediaryDataSet(string className, bool initRelations, bool createTableWithInitClass)
			:
					base(className, initRelations, createTableWithInitClass)
		{
		}

		protected IntermediaryDataSet(string className, bool initRelations)
			:
					base(className, initRelations)
		{
		}
		//MARK ActualEntity	
		public BelriVel.eFiscali.SupplyVATOperations.ED.IntermediaryED ActualEntity
		{
			get
			{
				// A null Entity passes through the cast as null; an entity of another type throws
				// InvalidCastException.
				return (BelriVel.eFiscali.SupplyVATOperations.ED.IntermediaryED)this.Entity;
			}
		}

		//MARK Tabelle
		private IntermediaryDataTable _Intermediary;

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public IntermediaryDataTable Intermediary
		{
			get
			{
				// The setter only swaps the cached reference; it neither adds the table to Tables
				// nor removes the old one.
				return _Intermediary;
			}
			set
			{
				this._Intermediary = value;
			}
		}

		public override void InitRelations()
		{
			// The data set holds a single table, so the base relations are the only ones set up.
			base.InitRelations();

		}
		protected override void InitVars(bool initTable)
		{
			base.InitVars(initTable);

			// Rebinds the typed field by name. It becomes null when no Intermediary table exists,
			// and it throws InvalidCastException if the table exists but is not an
			// IntermediaryDataTable.
			this.Intermediary = (IntermediaryDataTable)base.Tables["Intermediary"];
			if ((initTable == true))
			{
				if ((this.Intermediary != null))
				{
					// Only when initTable is true does the table re-cache its own column fields
					// from its existing columns.
					this.Intermediary.InitVars();
				}
			}
		}

		protected override void InitClass(bool createTableWithInitClass)
		{
			base.InitClass(createTableWithInitClass);
			// The table is created through the overridable factory, so a subclass can substitute a
			// derived table, and is registered in Tables before the name and namespace are set.
			_Intermediary = CreateIntermediary(createTableWithInitClass);
			base.Tables.Add(_Intermediary);

			this.DataSetName = "IntermediaryDataSet";
			// This Namespace is the value that schema providers read from a fresh instance as the
			// fixed namespace attribute.
			this.Namespace = "http://www.belrivel.com/IntermediaryDataSet.xsd";
		}

		public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
		{
			AlrilixDataTable table = null;
			// Only the exact name Intermediary produces a table; any other name returns null,
			// which callers must handle.
			if (tableName.CompareTo("Intermediary") == 0)
			{
				table = CreateIntermediary();
			}
			return table;
		}

		public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
		{
			AlrilixDataTable table = null;
			// Same name check as above, but the new table wraps the given DataTable; a null dt
			// throws NullReferenceException on TableName.
			if (dt.TableName.CompareTo("Intermediary") == 0)
			{
				table = CreateIntermediary(dt);
			}
			return table;

		}
		/// <summary>
		/// The three factory overloads are virtual so subclasses can return derived tables. They
		/// differ in building a bare table, passing the InitClass flag, or wrapping an existing
		/// DataTable.
		/// </summary>
		public virtual IntermediaryDataTable CreateIntermediary()
		{
			return new IntermediaryDataTable();
		}

		public virtual IntermediaryDataTable CreateIntermediary(bool createTableWithInitClass)
		{
			return new IntermediaryDataTable(createTableWithInitClass);
		}

		public virtual IntermediaryDataTable CreateIntermediary(DataTable dt)
		{
			return new IntermediaryDataTable(dt);
		}
	}
}
