/*
 * Defines two typed ADO.NET classes: a table of taxonomy tags and a data set that pairs an item
 * balance sheet table with a linked table through a three-column relation. The tag table builds
 * its own schema in InitClass, in a fixed order: bound columns are created, then given captions,
 * defaults and length limits, and then the composite TagName/TaxonomyCode key is set. InitVars
 * rebinds the column fields by name to columns already in the table, and NullVars clears them.
 * Overridden change hooks call the base first and then raise typed events with typed row and
 * column arguments. The data set creates its two tables in InitClass, ties them together in
 * InitRelations, and re-reads tables and relation by name in InitVars, so the name strings in
 * these places must agree.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Data;
using BelriVel.Framework.Business;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;

namespace BelriVel.eFiscali.XBRL.DL
{
	/// <summary>
	/// Typed table for taxonomy tags. Its XML schema comes from the static method named in the
	/// attribute, and it is keyed on tag name plus taxonomy code.
	/// </summary>
	[XmlSchemaProviderAttribute("GetINTaxonomyTagDataTableSchema")]
	[Serializable()]
	public class INTaxonomyTagDataTable : EntityDataTable
	{
		
		/// <summary>
		/// One field per column. They are filled by AddBoundColumns or InitVars and stay null until
		/// one of them runs, which is why ConfigureColumns checks each one for null.
		/// </summary>
		private DataColumn _MadeDateColumn;
		private DataColumn _MadeUserColumn;
		private DataColumn _MaxOccursColumn;
		private DataColumn _MinOccursColumn;
		private DataColumn _TagNameColumn;
		private DataColumn _TagTypeColumn;
		private DataColumn _TaxonomyCodeColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _UpdateUserColumn;
		private DataColumn _AbstractColumn;
		private DataColumn _CustomColumn;
		private DataColumn _OrdinaryItemCodeColumn;
		private DataColumn _AbbreviatedItemCodeColumn;
		private DataColumn _MicroItemCodeColumn;
		private DataColumn _VersionColumn;
		
		
		#region d.Class
		
		#region d.Properties
		
		#region d.Rows
		
		/// <summary>
		/// Casts the untyped row. An index out of range throws IndexOutOfRangeException, and a row
		/// of another type throws InvalidCastException. NewRowFromBuilder makes every row created
		/// through NewRow the typed kind.
		/// </summary>
		public INTaxonomyTagRow this[int rowNumber] {
			get {
				return (INTaxonomyTagRow)Rows[rowNumber];
			}
		}
		
		#endregion
		
		#region d.Columns
		
		/// <summary>
		/// Hides the base property with a typed view. The cast throws if the table belongs to a
		/// data set that is not an INTaxonomyDataSet.
		/// </summary>
		public new INTaxonomyDataSet ActualDataSet {
			get {
				return (INTaxonomyDataSet)CurrentEntityDataSet;
			}
		}
		
		public DataColumn MadeDateColumn {
			get {
				return _MadeDateColumn;
			}
		}
		
		public DataColumn MadeUserColumn {
			get {
				return _MadeUserColumn;
			}
		}
		
		public DataColumn MaxOccursColumn {
			get {
				return _MaxOccursColumn;
			}
		}
		
		public DataColumn MinOccursColumn {
			get {
				return _MinOccursColumn;
			}
		}
		
		public DataColumn TagNameColumn {
			get {
				return _TagNameColumn;
			}
		}
		
		public DataColumn TagTypeColumn {
			get {
				return _TagTypeColumn;
			}
		}
		
		public DataColumn TaxonomyCodeColumn {
			get {
				return _TaxonomyCodeColumn;
			}
		}
		
		public DataColumn UpdateDateColumn {
			get {
				return _UpdateDateColumn;
			}
		}
		
		public DataColumn UpdateUserColumn {
			get {
				return _UpdateUserColumn;
			}
		}
		
		public DataColumn AbstractColumn {
			get {
				return _AbstractColumn;
			}
		}
		
		public DataColumn CustomColumn {
			get {
				return _CustomColumn;
			}
		}
		
		public DataColumn OrdinaryItemCodeColumn {
			get {
				return _OrdinaryItemCodeColumn;
			}
		}
		
		public DataColumn AbbreviatedItemCodeColumn {
			get {
				return _AbbreviatedItemCodeColumn;
			}
		}
		
		public DataColumn MicroItemCodeColumn {
			get {
				return _MicroItemCodeColumn;
			}
		}
		
		public DataColumn VersionColumn {
			get {
				return _VersionColumn;
			}
		}
		
		#endregion
		
		#endregion
		
		#region d.Events
		
		public event INTaxonomyTagRowChangeEventHandler INTaxonomyTagRowChanging;
		
		public event INTaxonomyTagRowChangeEventHandler INTaxonomyTagRowChanged;
		
		public event INTaxonomyTagRowChangeEventHandler INTaxonomyTagRowDeleting;
		
		public event INTaxonomyTagRowChangeEventHandler INTaxonomyTagRowDeleted;
		
		public event INTaxonomyTagColumnChangeEventHandler INTaxonomyTagColumnChanging;
		
		public event INTaxonomyTagColumnChangeEventHandler INTaxonomyTagColumnChanged;
		
		#endregion
		
		#region d.Methods
		
		#region .Constructors
		
		/// <summary>
		/// The table name "INTaxonomyTag" must match the fixed tableTypeName attribute written by
		/// GetINTaxonomyTagDataTableSchema.
		/// </summary>
		public INTaxonomyTagDataTable() : 
				base("INTaxonomyTag")
		{
		}
		
		/// <summary>
		/// Wraps an existing untyped table. Column fields are not bound here, so InitVars must run
		/// before the typed column properties return anything.
		/// </summary>
		protected internal INTaxonomyTagDataTable(DataTable table) : 
				base(table)
		{
		}
		
		/// <summary>
		/// Deserialization constructor. The column fields are not bound here either.
		/// </summary>
		protected internal INTaxonomyTagDataTable(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Passes doInitClass to the base, which chooses whether InitClass builds the columns.
		/// </summary>
		public INTaxonomyTagDataTable(bool doInitClass) : 
				base("INTaxonomyTag", doInitClass)
		{
		}
		
		#endregion
		
		#region .CreateInstance
		
		/// <summary>
		/// DataTable.Clone and Copy call this, so copies come back as this typed table and not as a
		/// plain DataTable.
		/// </summary>
		protected override DataTable CreateInstance()
		{
			return new INTaxonomyTagDataTable();
		}
		
		protected override Type GetRowType()
		{
			return typeof(INTaxonomyTagRow);
		}
		
		#endregion
		
		#region .Init
		
		/// <summary>
		/// Runs the base key setup first, then sets a two-column composite key. A row is identified
		/// by TagName together with TaxonomyCode, so the same tag name may appear under different
		/// taxonomies.
		/// </summary>
		public override void InitKeys()
		{
			base.InitKeys();
			//-------------------------------
			//--- get key fields
			//-------------------------------
			string[] fieldKeys = new string[2];
			fieldKeys[0] = "TagName";
			fieldKeys[1] = "TaxonomyCode";
			//-------------------------------
			//--- set keys
			//-------------------------------
			SetPrimaryKeys(fieldKeys);
		}
		
		/// <summary>
		/// Looks up columns that already exist in the table, for example after loading or wrapping,
		/// instead of creating them. Base.Columns[name] returns null for a missing column, so a
		/// name not found leaves that field null.
		/// </summary>
		public override void InitVars()
		{
			_MadeDateColumn = base.Columns["MadeDate"];
			_MadeUserColumn = base.Columns["MadeUser"];
			_MaxOccursColumn = base.Columns["MaxOccurs"];
			_MinOccursColumn = base.Columns["MinOccurs"];
			_TagNameColumn = base.Columns["TagName"];
			_TagTypeColumn = base.Columns["TagType"];
			_TaxonomyCodeColumn = base.Columns["TaxonomyCode"];
			_UpdateDateColumn = base.Columns["UpdateDate"];
			_UpdateUserColumn = base.Columns["UpdateUser"];
			_AbstractColumn = base.Columns["Abstract"];
			_CustomColumn = base.Columns["Custom"];
			_OrdinaryItemCodeColumn = base.Columns["OrdinaryItemCode"];
			_AbbreviatedItemCodeColumn = base.Columns["AbbreviatedItemCode"];
			_MicroItemCodeColumn = base.Columns["MicroItemCode"];
			_VersionColumn = base.Columns["Version"];
		}
		
		/// <summary>
		/// Clears every column field, so the typed column properties return null until InitVars or
		/// AddBoundColumns runs again.
		/// </summary>
		public override void NullVars()
		{
			_MadeDateColumn = null;
			_MadeUserColumn = null;
			_MaxOccursColumn = null;
			_MinOccursColumn = null;
			_TagNameColumn = null;
			_TagTypeColumn = null;
			_TaxonomyCodeColumn = null;
			_UpdateDateColumn = null;
			_UpdateUserColumn = null;
			_AbstractColumn = null;
			_CustomColumn = null;
			_OrdinaryItemCodeColumn = null;
			_AbbreviatedItemCodeColumn = null;
			_MicroItemCodeColumn = null;
			_VersionColumn = null;
		}
		
		/// <summary>
		/// Initializes the class dependent on kind of table creation for strong typed dataset
		/// </summary>
		public override void InitClass()
		{
			// The order matters. ConfigureColumns skips any field that is still null, so it must
			// follow AddBoundColumns. InitKeys refers to TagName and TaxonomyCode, which must
			// exist by then.
			this.AddUnboundColumns();
			this.AddBoundColumns();
			this.ConfigureColumns();
			this.InitKeys();
		}
		
		/// <summary>
		/// Applies captions, defaults and limits to whichever columns are bound. Every column,
		/// including the two key columns, is set to accept DBNull here.
		/// </summary>
		public override void ConfigureColumns()
		{
			if (_MadeDateColumn != null)
			{
				_MadeDateColumn.AllowDBNull = true;
				_MadeDateColumn.Caption = "Data di creazione";
				_MadeDateColumn.DefaultValue = null;
			}
			if (_MadeUserColumn != null)
			{
				_MadeUserColumn.AllowDBNull = true;
				_MadeUserColumn.Caption = "Utente di creazione";
				_MadeUserColumn.DefaultValue = null;
			}
			if (_MaxOccursColumn != null)
			{
				_MaxOccursColumn.AllowDBNull = true;
				_MaxOccursColumn.Caption = "Occorrenze massime";
				_MaxOccursColumn.DefaultValue = null;
			}
			if (_MinOccursColumn != null)
			{
				_MinOccursColumn.AllowDBNull = true;
				_MinOccursColumn.Caption = "Occorrenze minime";
				_MinOccursColumn.DefaultValue = null;
			}
			if (_TagNameColumn != null)
			{
				_TagNameColumn.AllowDBNull = true;
				_TagNameColumn.Caption = "Nome tag";
				_TagNameColumn.DefaultValue = null;
				// For string columns, ADO.NET rejects a value longer than MaxLength with an
				// ArgumentException. A tag name of 256 characters would fail, while one of 255 is
				// accepted.
				_TagNameColumn.MaxLength = 255;
			}
			if (_TagTypeColumn != null)
			{
				_TagTypeColumn.AllowDBNull = true;
				_TagTypeColumn.Caption = "Tipo data tag";
				_TagTypeColumn.DefaultValue = null;
				_TagTypeColumn.MaxLength = 50;
			}
			if (_TaxonomyCodeColumn != null)
			{
				_TaxonomyCodeColumn.AllowDBNull = true;
				_TaxonomyCodeColumn.Caption = "Codice tassonomia";
				_TaxonomyCodeColumn.DefaultValue = null;
				_TaxonomyCodeColumn.MaxLength = 50;
			}
			if (_UpdateDateColumn != null)
			{
				_UpdateDateColumn.AllowDBNull = true;
				_UpdateDateColumn.Caption = "Data modifica";
				_UpdateDateColumn.DefaultValue = null;
			}
			if (_UpdateUserColumn != null)
			{
				_UpdateUserColumn.AllowDBNull = true;
				_UpdateUserColumn.Caption = "Utente modifica";
				_UpdateUserColumn.DefaultValue = null;
			}
			if (_AbstractColumn != null)
			{
				_AbstractColumn.AllowDBNull = true;
				_AbstractColumn.Caption = "Astratto";
				// New rows get the value AlrilixBool.Parse returns for "False" in this column
				// unless a value is set.
				_AbstractColumn.DefaultValue = AlrilixBool.Parse("False");
			}
			if (_CustomColumn != null)
			{
				_CustomColumn.AllowDBNull = true;
				_CustomColumn.Caption = "Personalizzato";
				_CustomColumn.DefaultValue = AlrilixBool.Parse("False");
			}
			if (_OrdinaryItemCodeColumn != null)
			{
				_OrdinaryItemCodeColumn.AllowDBNull = true;
				_OrdinaryItemCodeColumn.Caption = "Voce tassonomia ordinaria";
				_OrdinaryItemCodeColumn.DefaultValue = null;
				// The three item code columns share a limit of 14 characters.
				_OrdinaryItemCodeColumn.MaxLength = 14;
			}
			if (_AbbreviatedItemCodeColumn != null)
			{
				_AbbreviatedItemCodeColumn.AllowDBNull = true;
				_AbbreviatedItemCodeColumn.Caption = "Voce tassonomia abbreviata";
				_AbbreviatedItemCodeColumn.DefaultValue = null;
				_AbbreviatedItemCodeColumn.MaxLength = 14;
			}
			if (_MicroItemCodeColumn != null)
			{
				_MicroItemCodeColumn.AllowDBNull = true;
				_MicroItemCodeColumn.Caption = "Voce tassonomia micro impresa";
				_MicroItemCodeColumn.DefaultValue = null;
				_MicroItemCodeColumn.MaxLength = 14;
			}
			if (_VersionColumn != null)
			{
				_VersionColumn.AllowDBNull = true;
				// Version is the only column left without a caption.
				_VersionColumn.Caption = null;
				_VersionColumn.DefaultValue = null;
			}
		}
		
		/// <summary>
		/// Intentionally empty: this table has no computed or unbound columns, but InitClass still
		/// calls it first.
		/// </summary>
		public override void AddUnboundColumns()
		{
		}
		
		/// <summary>
		/// Creates all fifteen columns with element mapping and adds them in this order, which is
		/// the column order of the table. Each field is assigned before its column is added, so the
		/// typed properties work right after this call.
		/// </summary>
		public override void AddBoundColumns()
		{
			_MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			Columns.Add(_MadeDateColumn);
			_MadeUserColumn = new DataColumn("MadeUser", typeof(System.Int32), null, System.Data.MappingType.Element);
			Columns.Add(_MadeUserColumn);
			_MaxOccursColumn = new DataColumn("MaxOccurs", typeof(System.Int32), null, System.Data.MappingType.Element);
			Columns.Add(_MaxOccursColumn);
			_MinOccursColumn = new DataColumn("MinOccurs", typeof(System.Int32), null, System.Data.MappingType.Element);
			Columns.Add(_MinOccursColumn);
			_TagNameColumn = new DataColumn("TagName", typeof(System.String), null, System.Data.MappingType.Element);
			Columns.Add(_TagNameColumn);
			_TagTypeColumn = new DataColumn("TagType", typeof(System.String), null, System.Data.MappingType.Element);
			Columns.Add(_TagTypeColumn);
			_TaxonomyCodeColumn = new DataColumn("TaxonomyCode", typeof(System.String), null, System.Data.MappingType.Element);
			Columns.Add(_TaxonomyCodeColumn);
			_UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			Columns.Add(_UpdateDateColumn);
			_UpdateUserColumn = new DataColumn("UpdateUser", typeof(System.Int32), null, System.Data.MappingType.Element);
			Columns.Add(_UpdateUserColumn);
			_AbstractColumn = new DataColumn("Abstract", typeof(System.Boolean), null, System.Data.MappingType.Element);
			Columns.Add(_AbstractColumn);
			_CustomColumn = new DataColumn("Custom", typeof(System.Boolean), null, System.Data.MappingType.Element);
			Columns.Add(_CustomColumn);
			_OrdinaryItemCodeColumn = new DataColumn("OrdinaryItemCode", typeof(System.String), null, System.Data.MappingType.Element);
			Columns.Add(_OrdinaryItemCodeColumn);
			_AbbreviatedItemCodeColumn = new DataColumn("AbbreviatedItemCode", typeof(System.String), null, System.Data.MappingType.Element);
			Columns.Add(_AbbreviatedItemCodeColumn);
			_MicroItemCodeColumn = new DataColumn("MicroItemCode", typeof(System.String), null, System.Data.MappingType.Element);
			Columns.Add(_MicroItemCodeColumn);
			// The Version column holds raw bytes, unlike the scalar types of the other columns.
			_VersionColumn = new DataColumn("Version", typeof(System.Byte[]), null, System.Data.MappingType.Element);
			Columns.Add(_VersionColumn);
		}
		
		#endregion
		
		#region .Serialization
		
		/// <summary>
		/// Schema provider named in the class attribute. It creates a new INTaxonomyDataSet only to
		/// add that data set's schema to the set and to read its namespace.
		/// </summary>
		public static XmlSchemaComplexType GetINTaxonomyTagDataTableSchema(XmlSchemaSet xs)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			INTaxonomyDataSet ds = new INTaxonomyDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			// Decimal.MaxValue is how XmlSchemaParticle expresses an unbounded maxOccurs. Any
			// number of XSD-namespace elements may therefore come first.
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			// At least one diffgram element must follow the schema elements. Lax processing
			// validates the content only where a declaration is known.
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			// Both attributes are fixed values, so a serialized table must carry exactly this
			// namespace and the table type name "INTaxonomyTag".
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "INTaxonomyTag";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}
		
		#endregion
		
		#region .NewRow
		
		/// <summary>
		/// The new row is detached. It does not appear in Rows until AddINTaxonomyTagRow is called.
		/// </summary>
		public INTaxonomyTagRow NewINTaxonomyTagRow()
		{
			return (INTaxonomyTagRow)this.NewRow();
		}
		
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new INTaxonomyTagRow(builder);
		}
		
		/// <summary>
		/// Adding enforces the table's constraints, so a duplicate TagName/TaxonomyCode pair is
		/// rejected when the key is a DataTable primary key.
		/// </summary>
		public void AddINTaxonomyTagRow(INTaxonomyTagRow row)
		{
			Rows.Add(row);
		}
		
		/// <summary>
		/// DataRowCollection.Remove deletes and accepts the row in one step, so the removal is not
		/// kept as a pending deletion in the table's changes.
		/// </summary>
		public void RemoveINTaxonomyTagRow(INTaxonomyTagRow row)
		{
			Rows.Remove(row);
		}
		
		#endregion
		
		#region .Crud Events
		
		/// <summary>
		/// Each row hook below runs the base handling first and only then raises the typed event,
		/// wrapping the row and action in typed arguments. Nothing is allocated when no handler is
		/// attached.
		/// </summary>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowChanging(e);
			if ((INTaxonomyTagRowChanging != null))
			{
				INTaxonomyTagRowChanging(this, new INTaxonomyTagRowChangeEventArgs(((INTaxonomyTagRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);
			if ((INTaxonomyTagRowChanged != null))
			{
				INTaxonomyTagRowChanged(this, new INTaxonomyTagRowChangeEventArgs(((INTaxonomyTagRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);
			if ((INTaxonomyTagRowDeleting != null))
			{
				INTaxonomyTagRowDeleting(this, new INTaxonomyTagRowChangeEventArgs(((INTaxonomyTagRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);
			if ((INTaxonomyTagRowDeleted != null))
			{
				INTaxonomyTagRowDeleted(this, new INTaxonomyTagRowChangeEventArgs(((INTaxonomyTagRow)(e.Row)), e.Action));
			}
		}
		
		#endregion
		
		#region .Fire Events
		
		/// <summary>
		/// The cast assumes the base raises this table's own column argument type. Other argument
		/// types throw InvalidCastException, but only when a handler is attached.
		/// </summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanging(e);
			if ((INTaxonomyTagColumnChanging != null))
			{
				this.INTaxonomyTagColumnChanging(this, (INTaxonomyTagColumnChangeEventArgs)e);
			}
		}
		
		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanged(e);
			if ((INTaxonomyTagColumnChanged != null))
			{
				this.INTaxonomyTagColumnChanged(this, (INTaxonomyTagColumnChangeEventArgs)e);
			}
		}

		#endregion

		#endregion

		#endregion
	}
	
	/// <summary>
	/// Typed data set that holds the ItemBalanceSheet table and the ItemBalanceSheetXBRLLinked
	/// table, with a parent-child relation between them.
	/// </summary>
	[Serializable()]
	[DesignerCategory("code")]
	[XmlRoot("ItemBalanceSheetDataSet")]
	[XmlSchemaProviderAttribute("GetItemBalanceSheetDataSetSchema")]
	public class ItemBalanceSheetDataSet : EntityDataSet
	{
		
		/// <summary>
		/// Set by InitClass when the tables are created and refreshed by InitVars through the
		/// public setters.
		/// </summary>
		private ItemBalanceSheetDataTable _ItemBalanceSheet;
		private ItemBalanceSheetXBRLLinkedDataTable _ItemBalanceSheetXBRLLinked;
		private DataRelation _relationItemBalanceSheet_ItemBalanceSheetXBRLLinked;
		
		#region d.Class
		
		#region d.Properties
		
		#region d.Entity
		
		/// <summary>
		/// Hides the base property and casts base.Entity, which throws InvalidCastException if the
		/// entity is of another type.
		/// </summary>
		public new BelriVel.eFiscali.XBRL.ED.ItemBalanceSheetED ActualEntity {
			get {
				return (BelriVel.eFiscali.XBRL.ED.ItemBalanceSheetED)base.Entity;
			}
		}
		
		#endregion
		
		#region d.DataTable
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ItemBalanceSheetDataTable ItemBalanceSheet {
			get {
				return _ItemBalanceSheet;
			}
			set {
				_ItemBalanceSheet = value;
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ItemBalanceSheetXBRLLinkedDataTable ItemBalanceSheetXBRLLinked {
			get {
				return _ItemBalanceSheetXBRLLinked;
			}
			set {
				_ItemBalanceSheetXBRLLinked = value;
			}
		}
		
		#endregion
		
		#region d.Relationship
		
		/// <summary>
		/// Null until InitRelations or InitVars finds the relation by its name.
		/// </summary>
		public DataRelation RelationItemBalanceSheet_ItemBalanceSheetXBRLLinked {
			get {
				return _relationItemBalanceSheet_ItemBalanceSheetXBRLLinked;
			}
		}
		
		#endregion
		
		#endregion
		
		#region d.Methods
		
		#region .Constructors
		
		/// <summary>
		/// Each public constructor fixes the data set name. The protected ones let a derived class
		/// supply its own class name.
		/// </summary>
		public ItemBalanceSheetDataSet() : 
				base("ItemBalanceSheetDataSet")
		{
		}
		
		public ItemBalanceSheetDataSet(System.Data.DataSet ds) : 
				base(ds)
		{
		}
		
		protected ItemBalanceSheetDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		public ItemBalanceSheetDataSet(bool initRelations, bool createTableWithInitClass) : 
				base("ItemBalanceSheetDataSet", initRelations, createTableWithInitClass)
		{
		}
		
		public ItemBalanceSheetDataSet(bool initRelations) : 
				base("ItemBalanceSheetDataSet", initRelations)
		{
		}
		
		protected ItemBalanceSheetDataSet(string className) : 
				base(className)
		{
		}
		
		protected ItemBalanceSheetDataSet(string className, bool initRelations, bool createTableWithInitClass) : 
				base(className, initRelations, createTableWithInitClass)
		{
		}
		
		protected ItemBalanceSheetDataSet(string className, bool initRelations) : 
				base(className, initRelations)
		{
		}
		
		#endregion
		
		#region .Init
		
		/// <summary>
		/// Parent and child columns are matched by position: BalanceSheetItemCode,
		/// BalanceSheetModelCode and CompanyGroupCode in both tables. A child row belongs to the
		/// parent with the same three values.
		/// </summary>
		public override void InitRelations()
		{
			base.InitRelations();
			//-------------------------------
			//--- get parent fields
			//-------------------------------
			string[] parentFields;
			parentFields = new string[3];
			parentFields[0] = "BalanceSheetItemCode";
			parentFields[1] = "BalanceSheetModelCode";
			parentFields[2] = "CompanyGroupCode";
			//-------------------------------
			//--- get son fields
			//-------------------------------
			string[] sonFields;
			sonFields = new string[3];
			sonFields[0] = "BalanceSheetItemCode";
			sonFields[1] = "BalanceSheetModelCode";
			sonFields[2] = "CompanyGroupCode";
			//-------------------------------
			//---set relationship
			//-------------------------------
			base.AddRelation("ItemBalanceSheet_ItemBalanceSheetXBRLLinked", "ItemBalanceSheet", "ItemBalanceSheetXBRLLinked", parentFields, sonFields, true);
			// Reads the relation back by the name just given. Relations[name] returns null when
			// the name is not found, so the two strings must stay identical.
			_relationItemBalanceSheet_ItemBalanceSheetXBRLLinked = base.Relations["ItemBalanceSheet_ItemBalanceSheetXBRLLinked"];
		}
		
		/// <summary>
		/// Re-reads both tables by name after the base setup. Tables[name] returns null when a
		/// table is missing, and a table of another type makes the cast throw. Column fields are
		/// rebound only when initTable is true.
		/// </summary>
		protected override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			ItemBalanceSheet = ((ItemBalanceSheetDataTable)(base.Tables["ItemBalanceSheet"]));
			if ((initTable == true))
			{
				if ((ItemBalanceSheet != null))
				{
					ItemBalanceSheet.InitVars();
				}
			}
			ItemBalanceSheetXBRLLinked = ((ItemBalanceSheetXBRLLinkedDataTable)(base.Tables["ItemBalanceSheetXBRLLinked"]));
			if ((initTable == true))
			{
				if ((ItemBalanceSheetXBRLLinked != null))
				{
					ItemBalanceSheetXBRLLinked.InitVars();
				}
			}
			// Null if the data set holds no relation with this name, for example before
			// InitRelations has run.
			_relationItemBalanceSheet_ItemBalanceSheetXBRLLinked = base.Relations["ItemBalanceSheet_ItemBalanceSheetXBRLLinked"];
		}
		
		/// <summary>
		/// The parent table is added before the child. The relation is not made here, so
		/// InitRelations has to run after this for
		/// RelationItemBalanceSheet_ItemBalanceSheetXBRLLinked to be set.
		/// </summary>
		protected override void InitClass(bool createTableWithInitClass)
		{
			base.InitClass(createTableWithInitClass);
			this._ItemBalanceSheet = CreateItemBalanceSheet(createTableWithInitClass);
			base.Tables.Add(_ItemBalanceSheet);
			this._ItemBalanceSheetXBRLLinked = CreateItemBalanceSheetXBRLLinked(createTableWithInitClass);
			base.Tables.Add(_ItemBalanceSheetXBRLLinked);
			this.DataSetName = "ItemBalanceSheetDataSet";
			this.Namespace = "http://www.belrivel.example/ItemBalanceSheetDataSet.xsd";
		}
		
		#endregion
		
		#region .CreateAlrilixDataTable
		
		/// <summary>
		/// Maps a table name to a new typed table. CompareTo is case-sensitive, so
		/// "itembalancesheet" matches nothing and the method returns null. A null tableName throws
		/// NullReferenceException.
		/// </summary>
		public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
		{
			AlrilixDataTable dt = null;
			if ((tableName.CompareTo("ItemBalanceSheet") == 0))
			{
				dt = CreateItemBalanceSheet();
			}
			if ((tableName.CompareTo("ItemBalanceSheetXBRLLinked") == 0))
			{
				dt = CreateItemBalanceSheetXBRLLinked();
			}
			return dt;
		}
		
		/// <summary>
		/// Same name mapping, but it wraps the given untyped table. An unknown TableName gives
		/// null.
		/// </summary>
		public override AlrilixDataTable CreateAlrilixDataTable(System.Data.DataTable dt)
		{
			AlrilixDataTable resultDT = null;
			if ((dt.TableName.CompareTo("ItemBalanceSheet") == 0))
			{
				resultDT = CreateItemBalanceSheet(dt);
			}
			if ((dt.TableName.CompareTo("ItemBalanceSheetXBRLLinked") == 0))
			{
				resultDT = CreateItemBalanceSheetXBRLLinked(dt);
			}
			return resultDT;
		}
		
		#endregion
		
		#region Create DataTable
		
		/// <summary>
		/// Each table is created through a virtual method, so a derived data set can override these
		/// and supply derived tables. Each overload matches one of the table constructors.
		/// </summary>
		public virtual ItemBalanceSheetDataTable CreateItemBalanceSheet()
		{
			return new ItemBalanceSheetDataTable();
		}
		
		public virtual ItemBalanceSheetDataTable CreateItemBalanceSheet(bool createTableWithInitClass)
		{
			return new ItemBalanceSheetDataTable(createTableWithInitClass);
		}
		
		public virtual ItemBalanceSheetDataTable CreateItemBalanceSheet(System.Data.DataTable dt)
		{
			return new ItemBalanceSheetDataTable(dt);
		}
		
		public virtual ItemBalanceSheetXBRLLinkedDataTable CreateItemBalanceSheetXBRLLinked()
		{
			return new ItemBalanceSheetXBRLLinkedDataTable();
		}
		
		public virtual ItemBalanceSheetXBRLLinkedDataTable CreateItemBalanceSheetXBRLLinked(bool createTableWithInitClass)
		{
			return new ItemBalanceSheetXBRLLinkedDataTable(createTableWithInitClass);
		}
		
		public virtual ItemBalanceSheetXBRLLinkedDataTable CreateItemBalanceSheetXBRLLinked(System.Data.DataTable dt)
		{
			return new ItemBalanceSheetXBRLLinkedDataTable(dt);
		}
		
		#endregion
		
		#endregion
		
		#endregion
	}
}
