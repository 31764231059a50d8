/*
 * Defines a typed ADO.NET table named "VATRegister" with 22 columns, on top of the framework's
 * EntityDataTable. InitClass builds the table in a fixed order: it creates and caches the columns,
 * then sets their captions, null rules, length limits and defaults, then sets the four-column
 * primary key. InitVars re-reads the cached column fields by name when the columns already exist,
 * and NullVars clears them. Row and column change notifications from the base are raised again as
 * events typed to VATRegisterRow. A static method builds the XML schema type that XmlSerializer
 * uses for the table.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using DLSO = BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BDP = BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	#region VATRegisterDataTable
	/// <summary>
	/// XmlSchemaProviderAttribute makes XmlSerializer call the named static method to get this
	/// table's schema type instead of inferring one, so renaming that method means changing this
	/// string too.
	/// </summary>
	[Serializable()]
	[XmlSchemaProviderAttribute("GetVATRegisterDataTableSchema")]
	public class VATRegisterDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
		
		/// <summary>
		/// These fields cache the table's columns so the accessors avoid a name lookup.
		/// AddBoundColumns or InitVars fills them, and NullVars clears them. A field stays null
		/// when its column is missing, and ConfigureColumns checks for that.
		/// </summary>
		private System.Data.DataColumn _CompanyCodeColumn;
		private System.Data.DataColumn _VATRegisterIdColumn;
		private System.Data.DataColumn _VATYearColumn;
		private System.Data.DataColumn _SourceApplTypeColumn;
		private System.Data.DataColumn _MadeDateColumn;
		private System.Data.DataColumn _MadeUserColumn;
		private System.Data.DataColumn _UpdateDateColumn;
		private System.Data.DataColumn _UpdateUserColumn;
		private System.Data.DataColumn _VATRegisterTypeColumn;
		private System.Data.DataColumn _SalePointCodeColumn;
		private System.Data.DataColumn _InVATAttachmentColumn;
		private System.Data.DataColumn _InConsiderationColumn;
		private System.Data.DataColumn _InBlackListColumn;
		private System.Data.DataColumn _InC3Column;
		private System.Data.DataColumn _Ateco2007CodeColumn;
		private System.Data.DataColumn _InVATDataColumn;
		private System.Data.DataColumn _VATSystem74Column;
		private System.Data.DataColumn _VATRegisterNumberColumn;
		private System.Data.DataColumn _VersionColumn;
		private System.Data.DataColumn _Company_CompanyNameColumn;
		private System.Data.DataColumn _SalePoint_SalePointNameColumn;
		private System.Data.DataColumn _Ateco2007_Ateco2007DescriptionColumn;

		#region Init and ctor
		/// <summary>
		/// Passes the fixed table name "VATRegister" to the base. Any column setup is left to the
		/// base; this class only provides the overrides it calls.
		/// </summary>
		public VATRegisterDataTable() : base("VATRegister") {
		}

		/// <summary>
		/// Builds the table from an existing DataTable, and the base does the work. When columns
		/// are taken over this way rather than created here, InitVars is what binds the cached
		/// fields to them.
		/// </summary>
		protected internal VATRegisterDataTable(System.Data.DataTable table) : 
				base(table) {
		}

		/// <summary>
		/// Deserialization constructor required by the Serializable pattern; it forwards the
		/// serialized state to the base.
		/// </summary>
		protected internal VATRegisterDataTable(
				System.Runtime.Serialization.SerializationInfo info,
				System.Runtime.Serialization.StreamingContext context) : 
				base(info, context) {
		}

		/// <summary>
		/// Same table name as the default constructor, but the flag tells the base whether to run
		/// InitClass, so callers can get an empty table with no columns.
		/// </summary>
		public VATRegisterDataTable(bool doInitClass) : base("VATRegister", doInitClass) {
		}

		#endregion	// Init and ctor

		#region Properties

		/// <summary>
		/// Casts the row at the given index. This only works because NewRowFromBuilder creates
		/// every row as a VATRegisterRow. An index out of range throws, as DataRowCollection does.
		/// </summary>
		public VATRegisterRow this[int rowNumber] {
			get {
				return ((VATRegisterRow)(this.Rows[rowNumber]));
			}
		}

		/// <summary>
		/// Hard cast of the base's current entity data set. The cast throws if that set is of
		/// another type, and a null set is returned as null.
		/// </summary>
		public VATRegisterDataSet ActualDataSet {
			get {
				return ((VATRegisterDataSet)(base.CurrentEntityDataSet));
			}
		}

		/// <summary>
		/// Each column accessor returns the cached field without a lookup, so it gives null until
		/// InitClass or InitVars has run, or after NullVars.
		/// </summary>
		public System.Data.DataColumn CompanyCodeColumn {
			get {
				return this._CompanyCodeColumn;
			}
		}
		
		public System.Data.DataColumn VATRegisterIdColumn {
			get {
				return this._VATRegisterIdColumn;
			}
		}
		
		public System.Data.DataColumn VATYearColumn {
			get {
				return this._VATYearColumn;
			}
		}
		
		public System.Data.DataColumn SourceApplTypeColumn {
			get {
				return this._SourceApplTypeColumn;
			}
		}
		
		public System.Data.DataColumn MadeDateColumn {
			get {
				return this._MadeDateColumn;
			}
		}
		
		public System.Data.DataColumn MadeUserColumn {
			get {
				return this._MadeUserColumn;
			}
		}
		
		public System.Data.DataColumn UpdateDateColumn {
			get {
				return this._UpdateDateColumn;
			}
		}
		
		public System.Data.DataColumn UpdateUserColumn {
			get {
				return this._UpdateUserColumn;
			}
		}
		
		public System.Data.DataColumn VATRegisterTypeColumn {
			get {
				return this._VATRegisterTypeColumn;
			}
		}
		
		public System.Data.DataColumn SalePointCodeColumn {
			get {
				return this._SalePointCodeColumn;
			}
		}
		
		public System.Data.DataColumn InVATAttachmentColumn {
			get {
				return this._InVATAttachmentColumn;
			}
		}
		
		public System.Data.DataColumn InConsiderationColumn {
			get {
				return this._InConsiderationColumn;
			}
		}
		
		public System.Data.DataColumn InBlackListColumn {
			get {
				return this._InBlackListColumn;
			}
		}
		
		public System.Data.DataColumn InC3Column {
			get {
				return this._InC3Column;
			}
		}
		
		public System.Data.DataColumn Ateco2007CodeColumn {
			get {
				return this._Ateco2007CodeColumn;
			}
		}
		
		public System.Data.DataColumn InVATDataColumn {
			get {
				return this._InVATDataColumn;
			}
		}
		
		public System.Data.DataColumn VATSystem74Column {
			get {
				return this._VATSystem74Column;
			}
		}
		
		public System.Data.DataColumn VATRegisterNumberColumn {
			get {
				return this._VATRegisterNumberColumn;
			}
		}
		
		public System.Data.DataColumn VersionColumn {
			get {
				return this._VersionColumn;
			}
		}
		
		public System.Data.DataColumn Company_CompanyNameColumn {
			get {
				return this._Company_CompanyNameColumn;
			}
		}
		
		public System.Data.DataColumn SalePoint_SalePointNameColumn {
			get {
				return this._SalePoint_SalePointNameColumn;
			}
		}
		
		public System.Data.DataColumn Ateco2007_Ateco2007DescriptionColumn {
			get {
				return this._Ateco2007_Ateco2007DescriptionColumn;
			}
		}
		#endregion

		#region Events

		/// <summary>
		/// Typed counterparts of the DataTable row events, raised by the overrides at the end of
		/// the class after the base handlers have run.
		/// </summary>
		public event VATRegisterRowChangeEventHandler VATRegisterRowChanging;
		
		public event VATRegisterRowChangeEventHandler VATRegisterRowChanged;
		
		public event VATRegisterRowChangeEventHandler VATRegisterRowDeleting;
		
		public event VATRegisterRowChangeEventHandler VATRegisterRowDeleted;

		
		/// <summary>
		/// Typed column-change events, raised from FireColumnChanging and FireColumnChanged with
		/// the framework's argument cast to VATRegisterColumnChangeEventArgs.
		/// </summary>
		public event VATRegisterColumnChangeEventHandler VATRegisterColumnChanging;
		
		public event VATRegisterColumnChangeEventHandler VATRegisterColumnChanged;
		
		#endregion

		#region Create new DataTable, DataRow, GetRowType, OnRowChanging/Changed, Initclass, InitVars, Add/RemoveCasa

		/// <summary>
		/// DataTable.Clone and Copy call CreateInstance, so clones keep this typed class rather
		/// than a plain DataTable.
		/// </summary>
		protected override System.Data.DataTable CreateInstance() {
			return new VATRegisterDataTable();
		}

		/// <summary>
		/// Tells the base DataTable which row class the table holds. This must match the type
		/// NewRowFromBuilder creates.
		/// </summary>
		protected override System.Type GetRowType() {
			return typeof(VATRegisterRow);
		}

		/// <summary>
		/// The key is the combination of company code, register id, year and source application, in
		/// that order. So the same register id may appear once for each company, year and source
		/// application. The columns must already exist when this runs, which is why InitClass calls
		/// it last.
		/// </summary>
		public override void InitKeys(){
			base.InitKeys();
			this.SetPrimaryKeys(new string[] {
				"CompanyCode",
				"VATRegisterId",
				"VATYear",
				"SourceApplType"});
		}		
		/// <summary>
		/// Binds each cached field to the column of the same name already in the collection.
		/// DataColumnCollection returns null for a name it lacks, so a missing column leaves its
		/// field null instead of throwing.
		/// </summary>
		public override void InitVars() {
			this._CompanyCodeColumn = base.Columns["CompanyCode"];
			this._VATRegisterIdColumn = base.Columns["VATRegisterId"];
			this._VATYearColumn = base.Columns["VATYear"];
			this._SourceApplTypeColumn = base.Columns["SourceApplType"];
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._VATRegisterTypeColumn = base.Columns["VATRegisterType"];
			this._SalePointCodeColumn = base.Columns["SalePointCode"];
			this._InVATAttachmentColumn = base.Columns["InVATAttachment"];
			this._InConsiderationColumn = base.Columns["InConsideration"];
			this._InBlackListColumn = base.Columns["InBlackList"];
			this._InC3Column = base.Columns["InC3"];
			this._Ateco2007CodeColumn = base.Columns["Ateco2007Code"];
			this._InVATDataColumn = base.Columns["InVATData"];
			this._VATSystem74Column = base.Columns["VATSystem74"];
			this._VATRegisterNumberColumn = base.Columns["VATRegisterNumber"];
			this._VersionColumn = base.Columns["Version"];
			this._Company_CompanyNameColumn = base.Columns["Company_CompanyName"];
			this._SalePoint_SalePointNameColumn = base.Columns["SalePoint_SalePointName"];
			this._Ateco2007_Ateco2007DescriptionColumn = base.Columns["Ateco2007_Ateco2007Description"];
		}

		/// <summary>
		/// Drops every cached column reference, which leaves all column accessors returning null
		/// until InitVars or InitClass runs again.
		/// </summary>
		public override void NullVars() {
			this._CompanyCodeColumn = null;
			this._VATRegisterIdColumn = null;
			this._VATYearColumn = null;
			this._SourceApplTypeColumn = null;
			this._MadeDateColumn = null;
			this._MadeUserColumn = null;
			this._UpdateDateColumn = null;
			this._UpdateUserColumn = null;
			this._VATRegisterTypeColumn = null;
			this._SalePointCodeColumn = null;
			this._InVATAttachmentColumn = null;
			this._InConsiderationColumn = null;
			this._InBlackListColumn = null;
			this._InC3Column = null;
			this._Ateco2007CodeColumn = null;
			this._InVATDataColumn = null;
			this._VATSystem74Column = null;
			this._VATRegisterNumberColumn = null;
			this._VersionColumn = null;
			this._Company_CompanyNameColumn = null;
			this._SalePoint_SalePointNameColumn = null;
			this._Ateco2007_Ateco2007DescriptionColumn = null;
		}

		/// <summary>
		/// The order matters. ConfigureColumns only touches fields that AddBoundColumns has set,
		/// and InitKeys needs the key columns present. Running ConfigureColumns first would find
		/// every field null and configure nothing.
		/// </summary>
		public override void  InitClass() {
			this.AddUnboundColumns();
			this.AddBoundColumns();
			this.ConfigureColumns();
			this.InitKeys();
		}

		/// <summary>
		/// Each block is guarded by a null check, so a table whose columns came through InitVars
		/// with some names missing is configured only for the columns it has. Every column here
		/// allows DBNull.
		/// </summary>
		public override void ConfigureColumns()
		{
			if ((this._CompanyCodeColumn != null)) {
				this._CompanyCodeColumn.AllowDBNull = true;
				this._CompanyCodeColumn.Caption = "Codice azienda";
				this._CompanyCodeColumn.DefaultValue = null;
				// DataColumn enforces MaxLength on assignment. An 11-character company code is
				// rejected, while one of exactly 10 characters is accepted.
				this._CompanyCodeColumn.MaxLength = 10;
			}
			if ((this._VATRegisterIdColumn != null)) {
				this._VATRegisterIdColumn.AllowDBNull = true;
				this._VATRegisterIdColumn.Caption = "Registro IVA";
				this._VATRegisterIdColumn.DefaultValue = null;
				this._VATRegisterIdColumn.MaxLength = 10;
			}
			if ((this._VATYearColumn != null)) {
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = "Anno";
				this._VATYearColumn.DefaultValue = null;
			}
			if ((this._SourceApplTypeColumn != null)) {
				this._SourceApplTypeColumn.AllowDBNull = true;
				this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
				// New rows default to the SupplyVATOperations source application, stored as its
				// int value because the column is typed int. So rows created here fill that key
				// part without being set explicitly.
				this._SourceApplTypeColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.SupplyVATOperations);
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
			if ((this._UpdateDateColumn != null)) {
				this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption = "Data di modifica";
				this._UpdateDateColumn.DefaultValue = null;
			}
			if ((this._UpdateUserColumn != null)) {
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = "Utente di modifica";
				this._UpdateUserColumn.DefaultValue = null;
			}
			if ((this._VATRegisterTypeColumn != null)) {
				this._VATRegisterTypeColumn.AllowDBNull = true;
				this._VATRegisterTypeColumn.Caption = "Tipo registro IVA";
				// Defaults the register type to the Sconosciuto enum member, converted to int to
				// match the column type.
				this._VATRegisterTypeColumn.DefaultValue = Convert.ToInt32(VATRegisterType.Sconosciuto);
			}
			if ((this._SalePointCodeColumn != null)) {
				this._SalePointCodeColumn.AllowDBNull = true;
				this._SalePointCodeColumn.Caption = "Punto vendita";
				this._SalePointCodeColumn.DefaultValue = null;
				this._SalePointCodeColumn.MaxLength = 10;
			}
			if ((this._InVATAttachmentColumn != null)) {
				this._InVATAttachmentColumn.AllowDBNull = true;
				this._InVATAttachmentColumn.Caption = "Considera in Elenchi cli/for telematici";
				// The flag columns default to true, parsed from the string literal through
				// AlrilixBool, so a new register is included in each listed communication unless
				// it is set otherwise.
				this._InVATAttachmentColumn.DefaultValue = AlrilixBool.Parse("True");
			}
			if ((this._InConsiderationColumn != null)) {
				this._InConsiderationColumn.AllowDBNull = true;
				this._InConsiderationColumn.Caption = "Considera in Corrispettivi telematici";
				this._InConsiderationColumn.DefaultValue = AlrilixBool.Parse("True");
			}
			if ((this._InBlackListColumn != null)) {
				this._InBlackListColumn.AllowDBNull = true;
				this._InBlackListColumn.Caption = "Considera in Black list";
				this._InBlackListColumn.DefaultValue = AlrilixBool.Parse("True");
			}
			if ((this._InC3Column != null)) {
				this._InC3Column.AllowDBNull = true;
				this._InC3Column.Caption = "Considera in Comunicazione 3000 euro";
				this._InC3Column.DefaultValue = AlrilixBool.Parse("True");
			}
			if ((this._Ateco2007CodeColumn != null)) {
				this._Ateco2007CodeColumn.AllowDBNull = true;
				this._Ateco2007CodeColumn.Caption = "Codice ATECO 2007";
				this._Ateco2007CodeColumn.DefaultValue = null;
				this._Ateco2007CodeColumn.MaxLength = 6;
			}
			if ((this._InVATDataColumn != null)) {
				this._InVATDataColumn.AllowDBNull = true;
				this._InVATDataColumn.Caption = "Considera in comunicazione Dati fatture";
				this._InVATDataColumn.DefaultValue = AlrilixBool.Parse("True");
			}
			if ((this._VATSystem74Column != null)) {
				this._VATSystem74Column.AllowDBNull = true;
				this._VATSystem74Column.Caption = "Fat. emesse da riportare in dati fat. per data comp. IVA";
				// This flag is the exception among the flags and defaults to false.
				this._VATSystem74Column.DefaultValue = AlrilixBool.Parse("False");
			}
			if ((this._VATRegisterNumberColumn != null)) {
				this._VATRegisterNumberColumn.AllowDBNull = true;
				this._VATRegisterNumberColumn.Caption = "Numero registro";
				this._VATRegisterNumberColumn.DefaultValue = null;
			}
			// These columns and the description columns below get only a caption and the null
			// rule, with no default value or length limit.
			if ((this._Company_CompanyNameColumn != null)) {
				this._Company_CompanyNameColumn.AllowDBNull = true;
				this._Company_CompanyNameColumn.Caption = "Ragione sociale";
			}
			if ((this._SalePoint_SalePointNameColumn != null)) {
				this._SalePoint_SalePointNameColumn.AllowDBNull = true;
				this._SalePoint_SalePointNameColumn.Caption = "Descrizione";
			}
			if ((this._Ateco2007_Ateco2007DescriptionColumn != null)) {
				this._Ateco2007_Ateco2007DescriptionColumn.AllowDBNull = true;
				this._Ateco2007_Ateco2007DescriptionColumn.Caption = "Descrizione Ateco 2007";
			}
			// Version has its caption set to null and no default value, so new rows start with it
			// unset.
			if ((this._VersionColumn != null)) {
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}

		/// <summary>
		/// No computed or unbound columns are defined, but InitClass still calls this first.
		/// </summary>
		public override void AddUnboundColumns(){
		}
		
		/// <summary>
		/// Creates the 22 columns in a fixed order, which is also their ordinal order in the table.
		/// Each one uses element mapping, so it is written as a child element in XML. Each field is
		/// assigned before the column is added, so ConfigureColumns can use it right after.
		/// </summary>
		public override void AddBoundColumns()
		{
			this._CompanyCodeColumn = new System.Data.DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CompanyCodeColumn);
			this._VATRegisterIdColumn = new System.Data.DataColumn("VATRegisterId", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATRegisterIdColumn);
			this._VATYearColumn = new System.Data.DataColumn("VATYear", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATYearColumn);
			this._SourceApplTypeColumn = new System.Data.DataColumn("SourceApplType", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SourceApplTypeColumn);
			this._MadeDateColumn = new System.Data.DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new System.Data.DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._UpdateDateColumn = new System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new System.Data.DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._VATRegisterTypeColumn = new System.Data.DataColumn("VATRegisterType", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATRegisterTypeColumn);
			this._SalePointCodeColumn = new System.Data.DataColumn("SalePointCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SalePointCodeColumn);
			this._InVATAttachmentColumn = new System.Data.DataColumn("InVATAttachment", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this._InVATAttachmentColumn);
			this._InConsiderationColumn = new System.Data.DataColumn("InConsideration", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this._InConsiderationColumn);
			this._InBlackListColumn = new System.Data.DataColumn("InBlackList", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this._InBlackListColumn);
			this._InC3Column = new System.Data.DataColumn("InC3", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this._InC3Column);
			this._Ateco2007CodeColumn = new System.Data.DataColumn("Ateco2007Code", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._Ateco2007CodeColumn);
			this._InVATDataColumn = new System.Data.DataColumn("InVATData", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this._InVATDataColumn);
			this._VATSystem74Column = new System.Data.DataColumn("VATSystem74", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATSystem74Column);
			this._VATRegisterNumberColumn = new System.Data.DataColumn("VATRegisterNumber", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VATRegisterNumberColumn);
			// Version is the only binary column, typed byte[].
			this._VersionColumn = new System.Data.DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			this._Company_CompanyNameColumn = new System.Data.DataColumn("Company_CompanyName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._Company_CompanyNameColumn);
			this._SalePoint_SalePointNameColumn = new System.Data.DataColumn("SalePoint_SalePointName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._SalePoint_SalePointNameColumn);
			this._Ateco2007_Ateco2007DescriptionColumn = new System.Data.DataColumn("Ateco2007_Ateco2007Description", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._Ateco2007_Ateco2007DescriptionColumn);
		}

		
		#endregion

		#region Get and compute schema

		/// <summary>
		/// Runs on every schema request and builds a new VATRegisterDataSet each time just to reach
		/// its schema and namespace. The returned type has two parts in sequence: any number of
		/// elements from the XML Schema namespace, then at least one element from the DataSet
		/// diffgram namespace, both checked laxly.
		/// </summary>
		public static System.Xml.Schema.XmlSchemaComplexType GetVATRegisterDataTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			VATRegisterDataSet ds = new VATRegisterDataSet();
			// The data set schema must be in the set so the inline schema and diffgram content
			// described below can resolve against it.
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			// MinOccurs 0 with MaxOccurs decimal.MaxValue makes the schema part optional and
			// unbounded.
			any1.MinOccurs = new decimal(0);
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			// MaxOccurs is left at its default, so the diffgram part must appear at least once
			// and, unless the default is changed, no more than once.
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			// The fixed attributes tie the serialized table to the data set's namespace and to the
			// table type name "VATRegister", which matches the name passed by the constructors.
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "VATRegister";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}

		#endregion
		
		#region Online methods
		/// <summary>
		/// NewRow returns a detached row with the column defaults applied; it is not in the table
		/// until AddVATRegisterRow is called.
		/// </summary>
		public VATRegisterRow NewVATRegisterRow() {
			return ((VATRegisterRow)(this.NewRow()));
		}

		/// <summary>
		/// The base DataTable calls this whenever it creates a row, which is what makes the casts
		/// in the indexer and events valid.
		/// </summary>
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
			return new VATRegisterRow(builder);
		}

		/// <summary>
		/// Rows.Add throws if the row already belongs to a table, and it checks the primary key and
		/// length limits.
		/// </summary>
		public void AddVATRegisterRow(VATRegisterRow row) {
			this.Rows.Add(row);
		}

		/// <summary>
		/// Rows.Remove takes the row out of the collection at once rather than marking it deleted,
		/// so a later update sees no deletion for it.
		/// </summary>
		public void RemoveVATRegisterRow(VATRegisterRow row) {
			this.Rows.Remove(row);
		}		
		#endregion

		#region Gestione eventi
		/// <summary>
		/// The base runs first, then the typed event is raised only when there are subscribers. The
		/// same pattern holds for the changed, deleting and deleted overrides below.
		/// </summary>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
			base.OnRowChanging(e);
			if ((this.VATRegisterRowChanging != null)) {
				this.VATRegisterRowChanging(this, new VATRegisterRowChangeEventArgs(((VATRegisterRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((this.VATRegisterRowChanged != null)) {
				this.VATRegisterRowChanged(this, new VATRegisterRowChangeEventArgs(((VATRegisterRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this.VATRegisterRowDeleting != null)) {
				this.VATRegisterRowDeleting(this, new VATRegisterRowChangeEventArgs(((VATRegisterRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this.VATRegisterRowDeleted != null)) {
				this.VATRegisterRowDeleted(this, new VATRegisterRowChangeEventArgs(((VATRegisterRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// The cast expects the framework to pass VATRegisterColumnChangeEventArgs for this table.
		/// Subscribers are notified after the base has handled the change.
		/// </summary>
		protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanging (e);
			if ((this.VATRegisterColumnChanging != null)) {
				this.VATRegisterColumnChanging(this, ((VATRegisterColumnChangeEventArgs)(e)));
			}
		}

		/// <summary>
		/// Same as FireColumnChanging but after the value has changed, again calling the base
		/// before the typed event.
		/// </summary>
		protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanged (e);
			if ((this.VATRegisterColumnChanged != null)) {
				this.VATRegisterColumnChanged(this, ((VATRegisterColumnChangeEventArgs)(e)));
			}
		}
		#endregion
	}
	#endregion	// VATRegisterDataTable
}
