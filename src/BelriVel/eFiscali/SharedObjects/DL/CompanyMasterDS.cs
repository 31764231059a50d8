/*
 * Defines a typed ADO.NET table for company groups and a typed dataset that holds a company master
 * table and its historical child table, both built on the EntityDataTable and EntityDataSet base
 * classes. The table can build its own schema: InitClass adds the seven bound columns, sets their
 * captions and lengths, and makes CompanyGroupCode the key. When the table wraps an existing
 * DataTable instead, InitVars finds the same columns again by name. Row and column changes are
 * passed first to the base handlers and then re-raised as typed events. The dataset creates and
 * adds its two tables in InitClass, links them on CompanyCode in InitRelations, re-reads tables
 * and relation by name in InitVars, and creates tables by name through CreateAlrilixDataTable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.DataProvider;

// Declare a namespace

namespace BelriVel.eFiscali.SharedObjects.DL
{
	#region Custom Code
	using BelriVel.eFiscali.SharedObjects;
	using BelriVel.eFiscali.SharedObjects.ED;
	#endregion
	// Identify a class for the DS component
	[XmlSchemaProviderAttribute("GetCompanyGroupDataTableSchema")]
	[Serializable]
	public class CompanyGroupDataTable: EntityDataTable
	{
		/// <summary>
		/// AddBoundColumns fills these fields when the table builds its own schema, and InitVars
		/// fills them by name lookup otherwise. A field stays null when its column is absent, and
		/// ConfigureColumns checks each field for null before using it.
		/// </summary>
		private DataColumn _CompanyGroupCodeColumn;
		private DataColumn _CompanyGroupNameColumn;
		private DataColumn _MadeDateColumn;
		private DataColumn _MadeUserColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _UpdateUserColumn;
		private DataColumn _VersionColumn;
		/// <summary>
		/// Initialize a new instance of the <see cref="SharedObjects.DL.CompanyGroupDataTable" /> class with a base table name. 
		/// </summary>
		public CompanyGroupDataTable() : base("CompanyGroup")
		{
		}


		/// <summary>
		/// Wraps an existing DataTable through the base constructor. Nothing here sets the column
		/// fields; InitVars finds them by name.
		/// </summary>
		protected internal CompanyGroupDataTable(DataTable table) : base(table)
		{
		}

		/// <summary>
		/// Serialization constructor; all restored state is passed to the base.
		/// </summary>
		protected internal CompanyGroupDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Initialize a new instance of the <see cref="SharedObjects.DL.CompanyGroupDataTable" /> class with a base table name and a bool indicating if create or not table with base init class
		/// </summary>
		public CompanyGroupDataTable(bool doInitClass) : base("CompanyGroup", doInitClass)
		{
		}

		/// <summary>
		/// Casts the stored row to the typed row. Rows created by this table are CompanyGroupRow
		/// instances, because NewRowFromBuilder builds them. An index outside 0..Rows.Count-1
		/// throws from DataRowCollection.
		/// </summary>
		public CompanyGroupRow this[int rowNumber] 
		{
			get 
			{
				return (CompanyGroupRow)this.Rows[rowNumber];
			}
		}

		public CompanyGroupDataSet ActualDataSet
		{
			get
			{
				// Casts whatever the base holds as the current dataset: null comes back as null,
				// and a dataset of another type fails the cast.
				return (CompanyGroupDataSet)(this.CurrentEntityDataSet);
			}
		}

		public DataColumn CompanyGroupCodeColumn
		{
			get
			{
				return _CompanyGroupCodeColumn;
			}
		}
		public DataColumn CompanyGroupNameColumn
		{
			get
			{
				return _CompanyGroupNameColumn;
			}
		}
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
		public DataColumn UpdateDateColumn
		{
			get
			{
				return _UpdateDateColumn;
			}
		}
		public DataColumn UpdateUserColumn
		{
			get
			{
				return _UpdateUserColumn;
			}
		}
		public DataColumn VersionColumn
		{
			get
			{
				return _VersionColumn;
			}
		}
		#region CompanyGroup_ROW

		/// <summary>
		/// Typed events. The OnRow and FireColumn overrides below raise them only after the base
		/// handlers have run, and only when at least one subscriber is attached.
		/// </summary>
		public event CompanyGroupRowChangeEventHandler CompanyGroupRowChanging;
		public event CompanyGroupRowChangeEventHandler CompanyGroupRowChanged;
		public event CompanyGroupRowChangeEventHandler CompanyGroupRowDeleting;
		public event CompanyGroupRowChangeEventHandler CompanyGroupRowDeleted;
		public event CompanyGroupColumnChangeEventHandler CompanyGroupColumnChanging;
		public event CompanyGroupColumnChangeEventHandler CompanyGroupColumnChanged;
		/// <summary>
		/// DataTable.Clone and Copy use CreateInstance, so copies come back as
		/// CompanyGroupDataTable and not as a plain DataTable.
		/// </summary>
		protected override DataTable CreateInstance()
		{
			return new CompanyGroupDataTable();
		}

		/// <summary>
		/// Tells DataTable which row class it creates, so it matches the cast in the indexer and in
		/// NewCompanyGroupRow.
		/// </summary>
		protected override System.Type GetRowType() {
			return typeof(CompanyGroupRow);
		}

		#endregion


		#region Initialization of Table

		/// <summary>
		/// Runs the base key setup first, then makes CompanyGroupCode the single key column. The
		/// column must already be in Columns, which is why InitClass calls this last.
		/// </summary>
		public override void InitKeys()
		{
			base.InitKeys();
			string[]  keyCols = new string [1];
			keyCols[0] = "CompanyGroupCode";
			SetPrimaryKeys(keyCols);
		}

		/// <summary>
		/// Used when the columns already exist, for example after wrapping a DataTable.
		/// DataColumnCollection's string indexer returns null for an unknown name, so a missing
		/// column leaves its field null and does not throw.
		/// </summary>
		public override void InitVars() {
			this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];;
			this._CompanyGroupNameColumn = base.Columns["CompanyGroupName"];;
			this._MadeDateColumn = base.Columns["MadeDate"];;
			this._MadeUserColumn = base.Columns["MadeUser"];;
			this._UpdateDateColumn = base.Columns["UpdateDate"];;
			this._UpdateUserColumn = base.Columns["UpdateUser"];;
			this._VersionColumn = base.Columns["Version"];;
		}

		/// <summary>
		/// Clears every column reference so that no later code reaches a column the table no longer
		/// holds.
		/// </summary>
		public override void NullVars() {
			this._CompanyGroupCodeColumn = null;;
			this._CompanyGroupNameColumn = null;;
			this._MadeDateColumn = null;;
			this._MadeUserColumn = null;;
			this._UpdateDateColumn = null;;
			this._UpdateUserColumn = null;;
			this._VersionColumn = null;;
		}

		/// <summary>
		/// The order of these calls matters. ConfigureColumns works on the fields that
		/// AddBoundColumns has just set, and with them null every configuration block would be
		/// skipped. InitKeys needs the CompanyGroupCode column to be present.
		/// </summary>
		public override void InitClass() {
			this.AddUnboundColumns();
			this.AddBoundColumns();
			this.ConfigureColumns();
			this.InitKeys();
		}


		/// <summary>
		/// Each block is guarded, so a missing column is skipped and causes no error. MaxLength
		/// applies only to the two string columns (80 and 255 characters); a longer value is
		/// rejected when it is assigned. The date, user and version columns get no length limit.
		/// </summary>
		public override void ConfigureColumns()
		{
			if((this._CompanyGroupCodeColumn != null)) {
				_CompanyGroupCodeColumn.AllowDBNull = true;
				_CompanyGroupCodeColumn.Caption = "Codice gruppo aziende";
				_CompanyGroupCodeColumn.DefaultValue = null;
				_CompanyGroupCodeColumn.MaxLength = 80;
			}
			if((this._CompanyGroupNameColumn != null)) {
				_CompanyGroupNameColumn.AllowDBNull = true;
				_CompanyGroupNameColumn.Caption = "Descrizione";
				_CompanyGroupNameColumn.DefaultValue = null;
				_CompanyGroupNameColumn.MaxLength = 255;
			}
			if((this._MadeDateColumn != null)) {
				_MadeDateColumn.AllowDBNull = true;
				_MadeDateColumn.Caption = "Data di creazione";
				_MadeDateColumn.DefaultValue = null;
			}
			if((this._MadeUserColumn != null)) {
				_MadeUserColumn.AllowDBNull = true;
				_MadeUserColumn.Caption = "Utente di creazione";
				_MadeUserColumn.DefaultValue = null;
			}
			if((this._UpdateDateColumn != null)) {
				_UpdateDateColumn.AllowDBNull = true;
				_UpdateDateColumn.Caption = "Data di modifica";
				_UpdateDateColumn.DefaultValue = null;
			}
			if((this._UpdateUserColumn != null)) {
				_UpdateUserColumn.AllowDBNull = true;
				_UpdateUserColumn.Caption = "Utente di modifica";
				_UpdateUserColumn.DefaultValue = null;
			}
			if((this._VersionColumn != null)) {
				_VersionColumn.AllowDBNull = true;
				_VersionColumn.Caption = null;
				_VersionColumn.DefaultValue = null;
			}
		}

		/// <summary>
		/// No computed or unbound columns are defined for this table.
		/// </summary>
		public override void AddUnboundColumns() {
		}

		/// <summary>
		/// The order of Add fixes the column ordinals 0 to 6. MadeUser and UpdateUser hold integer
		/// ids, and Version holds a byte array. MappingType.Element makes each value an XML child
		/// element when the table is written as XML.
		/// </summary>
		public override void AddBoundColumns()  {
			this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CompanyGroupCodeColumn);
			this._CompanyGroupNameColumn = new DataColumn("CompanyGroupName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CompanyGroupNameColumn);
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._VersionColumn = new DataColumn("Version", typeof(System.Byte[]), null, MappingType.Element);
			base.Columns.Add(this._VersionColumn);
		}

		#endregion


		#region Serializers
		/// <summary>
		/// The XmlSchemaProvider attribute on the class names this method as the schema provider
		/// for XML serialization. It adds the dataset's schema to the set. It then describes a
		/// sequence of any number of XML Schema elements (an inline schema), followed by one
		/// required element in the DataSet diffgram namespace, whose MaxOccurs keeps its default of
		/// 1. Two fixed attributes carry the dataset namespace and the table type name.
		/// </summary>
		public static XmlSchemaComplexType GetCompanyGroupDataTableSchema(XmlSchemaSet xs)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence seq = new XmlSchemaSequence();
			CompanyGroupDataSet ds = new CompanyGroupDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any = new XmlSchemaAny();
			any.Namespace = XmlSchema.Namespace;
			any.MinOccurs = new decimal(0);
			any.MaxOccurs = decimal.MaxValue;
			any.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
			seq.Items.Add(any);
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any1.MinOccurs = new decimal(1);
			any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
			seq.Items.Add(any1);
			XmlSchemaAttribute attribute = new XmlSchemaAttribute();
			attribute.Name = "namespace";
			attribute.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute);
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "tableTypeName";
			attribute1.FixedValue = "CompanyGroup";
			type.Attributes.Add(attribute1);
			type.Particle = seq;
			return type;
		}

		#endregion


		public CompanyGroupRow NewCompanyGroupRow()
		{
			// NewRow builds the row through NewRowFromBuilder, so the cast holds. The row stays
			// detached until it is passed to AddCompanyGroupRow.
			return (CompanyGroupRow)this.NewRow();
		}

		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) 
		{
			return new CompanyGroupRow(builder);
		}
		
		public void AddCompanyGroupRow(CompanyGroupRow row)
		{
			// Adding raises the row-changing and row-changed path with the Add action. A row that
			// already belongs to a table is rejected.
			this.Rows.Add(row);
		}

		public void RemoveCompanyGroupRow(CompanyGroupRow row)
		{
			// Rows.Remove takes the row out completely instead of marking it deleted, so no
			// pending delete is left behind. The deleting and deleted events still fire.
			this.Rows.Remove(row);
		}

		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) 
		{
			// Base handlers run before the typed subscribers. The cast holds because this table
			// creates all of its rows as CompanyGroupRow.
			base.OnRowChanging(e);
			if ((this.CompanyGroupRowChanging != null)) 
			{
				CompanyGroupRowChanging(this, new CompanyGroupRowChangeEventArgs(((CompanyGroupRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowChanged(e);
			if ((this.CompanyGroupRowChanged != null)) 
			{
				CompanyGroupRowChanged(this, new CompanyGroupRowChangeEventArgs(((CompanyGroupRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowDeleting(e);
			if ((this.CompanyGroupRowDeleting != null)) 
			{
				CompanyGroupRowDeleting(this, new CompanyGroupRowChangeEventArgs(((CompanyGroupRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowDeleted(e);
			if ((this.CompanyGroupRowDeleted != null)) 
			{
				CompanyGroupRowDeleted(this, new CompanyGroupRowChangeEventArgs(((CompanyGroupRow)(e.Row)), e.Action));
			}
		}

		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
		{
			// Expects the base to pass a CompanyGroupColumnChangeEventArgs; an argument of any
			// other type fails the cast and no typed handler is called.
			base.FireColumnChanging(e);
			if (this.CompanyGroupColumnChanging != null)
				CompanyGroupColumnChanging(this, (CompanyGroupColumnChangeEventArgs)e);
		}

		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanged(e);
			if (this.CompanyGroupColumnChanged != null)
				CompanyGroupColumnChanged(this, (CompanyGroupColumnChangeEventArgs)e);
		}
	}
	// Identify a class for the DS component
	[DesignerCategory("code")]
	[XmlRootAttribute("CompanyMasterDataSet")]
	[XmlSchemaProviderAttribute("GetCompanyMasterDataSetSchema")]
	[Serializable]
	public class CompanyMasterDataSet: EntityDataSet
	{
		/// <summary>
		/// Set by InitClass for a freshly built dataset, or by InitVars by looking up tables and
		/// the relation by name.
		/// </summary>
		private CompanyMasterDataTable _CompanyMaster;
		private CompanyMasterHistoricalDataTable _CompanyMasterHistorical;
		private DataRelation _relationCompanyMaster_CompanyMasterHistorical;
		#region Custom Code
		#endregion


		/// <summary>
		/// Gives the dataset its name and leaves all further setup to the base constructor.
		/// </summary>
		public CompanyMasterDataSet() : base("CompanyMasterDataSet") 
		{
		}

		/// <summary>
		/// Wraps an existing DataSet; the typed fields are filled later by name lookup in InitVars.
		/// </summary>
		public CompanyMasterDataSet(DataSet ds) : base(ds)
		{
		}

		protected CompanyMasterDataSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Initialize a new instance of the <see cref="SharedObjects.DL.CompanyMasterDataSet" /> class with a bool indicating if initialize relations or not and a bool indicating if create or not table with base init class
		/// </summary>
		public CompanyMasterDataSet(bool initRelations, bool createTableWithInitClass) : base("CompanyMasterDataSet", initRelations, createTableWithInitClass)
		{
		}

		/// <summary>
		/// Initialize a new instance of the <see cref="SharedObjects.DL.CompanyMasterDataSet" /> class with a bool indicating if initialize relations or not 
		/// </summary>
		public CompanyMasterDataSet(bool initRelations) : base("CompanyMasterDataSet", initRelations)
		{
		}

		/// <summary>
		/// Initialize a new instance of the <see cref="SharedObjects.DL.CompanyMasterDataSet" /> class with class name
		/// </summary>
		protected CompanyMasterDataSet(string className): base(className) 
		{
		}

		/// <summary>
		/// Initialize a new instance of the <see cref="SharedObjects.DL.CompanyMasterDataSet" /> class with a class name and a bool indicating if initialize relations or not and a bool indicating if create or not table with base init class
		/// </summary>
		protected CompanyMasterDataSet(string className, bool initRelations, bool createTableWithInitClass): base(className, initRelations, createTableWithInitClass) 
		{
		}

		/// <summary>
		/// Initialize a new instance of the <see cref="SharedObjects.DL.CompanyMasterDataSet" /> class with a class name and a bool indicating if initialize relations or not
		/// </summary>
		protected CompanyMasterDataSet(string className, bool initRelations) : base(className, initRelations) 
		{
		}

		public BelriVel.eFiscali.SharedObjects.ED.CompanyMasterED ActualEntity 
		{
			get 
			{
				// Casts the base entity to the company master entity type; null passes through as
				// null.
				return (BelriVel.eFiscali.SharedObjects.ED.CompanyMasterED)this.Entity;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CompanyMasterDataTable CompanyMaster
		{
			get
			{
				return this._CompanyMaster;
			}
			set 
			{
				// Only replaces the field. The table is not added to Tables, so a later InitVars
				// resets the field to the table that Tables actually holds.
				_CompanyMaster = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CompanyMasterHistoricalDataTable CompanyMasterHistorical
		{
			get
			{
				return this._CompanyMasterHistorical;
			}
			set 
			{
				_CompanyMasterHistorical = value;
			}
		}

		public DataRelation RelationCompanyMaster_CompanyMasterHistorical 
		{
			get 
			{
				// Null until InitRelations or InitVars has found the relation by name.
				return this._relationCompanyMaster_CompanyMasterHistorical;
			}
		}
		
		public override void InitRelations() {
			// Both tables must already be in Tables, because the indexers return null for a
			// missing table and reading .Columns from it would throw. The parent CompanyCode
			// column in CompanyMaster is matched with the child CompanyCode column in
			// CompanyMasterHistorical. The relation field is read back by name after it is added.
			base.InitRelations ();
			DataColumn[] parentColumns; 
			DataColumn[] childColumns; 
			string parentTable = "CompanyMaster"; 
			string childTable = "CompanyMasterHistorical"; 
			parentColumns = new DataColumn[1]; 
			childColumns = new DataColumn[1]; 
			parentColumns[0] = base.Tables[parentTable].Columns["CompanyCode"]; 
			childColumns[0] = base.Tables[childTable].Columns["CompanyCode"]; 
			base.AddRelation("CompanyMaster_CompanyMasterHistorical", parentTable, childTable, parentColumns, childColumns, true); 
			_relationCompanyMaster_CompanyMasterHistorical = this.Relations["CompanyMaster_CompanyMasterHistorical"];
		}

		protected override void InitVars(bool initTable) {
			// initTable controls only whether each table rebinds its own column fields; the table
			// references themselves are always refreshed. A table that is missing stays null and
			// is skipped. The relation lookup gives null if relations were never set up.
			base.InitVars(initTable);
			this._CompanyMaster = ((CompanyMasterDataTable)(this.Tables["CompanyMaster"]));
			if ((initTable == true)) 
			{
				if ((this._CompanyMaster != null)) 
				{
					this._CompanyMaster.InitVars();
				}
			}
			this._CompanyMasterHistorical = ((CompanyMasterHistoricalDataTable)(this.Tables["CompanyMasterHistorical"]));
			if ((initTable == true)) 
			{
				if ((this._CompanyMasterHistorical != null)) 
				{
					this._CompanyMasterHistorical.InitVars();
				}
			}
			this._relationCompanyMaster_CompanyMasterHistorical = this.Relations["CompanyMaster_CompanyMasterHistorical"];
		}
		protected override void InitClass(bool createTableWithInitClass) {
			// Each table is created through the virtual factory methods, so a derived dataset can
			// supply subclasses. Both tables are added here, so InitRelations can run only after
			// this method.
			base.InitClass(createTableWithInitClass);
			this._CompanyMaster = this.CreateCompanyMaster(createTableWithInitClass);
			base.Tables.Add(this._CompanyMaster);
			this._CompanyMasterHistorical = this.CreateCompanyMasterHistorical(createTableWithInitClass);
			base.Tables.Add(this._CompanyMasterHistorical);
			this.DataSetName = "CompanyMasterDataSet";
			this.Namespace = "http://www.belrivel.com/CompanyMasterDataSet.xsd";
		}

		public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
		{
			AlrilixDataTable table1 = null;
			// The match is exact and case-sensitive, so for example "companymaster" matches
			// nothing and null is returned. Both checks always run; because the names differ, at
			// most one of them matches. A null tableName throws.
			if (( tableName.CompareTo("CompanyMaster") == 0))
			{
				table1 = this.CreateCompanyMaster();
			}
			if (( tableName.CompareTo("CompanyMasterHistorical") == 0))
			{
				table1 = this.CreateCompanyMasterHistorical();
			}
			return table1;
		}

		public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
		{
			// Create the right dataTable type
			AlrilixDataTable table1 = null;
			// Same name matching as the overload above, but the new typed table wraps the given
			// DataTable instead of building its own columns. Unknown names return null.
			if (( dt.TableName.CompareTo("CompanyMaster") == 0))
			{
				table1 = this.CreateCompanyMaster(dt);
			}
			if (( dt.TableName.CompareTo("CompanyMasterHistorical") == 0))
			{
				table1 = this.CreateCompanyMasterHistorical(dt);
			}
			return table1;
		}

		/// <summary>
		/// Return its created instance.
		/// </summary>
		public virtual CompanyMasterDataTable CreateCompanyMaster() 
		{
			// Virtual, so a derived dataset can return a subclass; CreateAlrilixDataTable(string)
			// goes through this overload.
			return new CompanyMasterDataTable();
		}

		/// <summary>
		/// Return its created instance.
		/// </summary>
		/// <param name="createTableWithInitClass">If true create table with base init class</param>
		public virtual CompanyMasterDataTable CreateCompanyMaster(bool createTableWithInitClass)
		{
			// InitClass uses this overload. Overriding it changes the table that every newly built
			// dataset holds.
			return new CompanyMasterDataTable(createTableWithInitClass);
		}

		/// <summary>
		/// Return its created instance from a DataTable.
		/// </summary>
		/// <param name="dt">DataTable</param>
		public virtual CompanyMasterDataTable CreateCompanyMaster(DataTable dt) 
		{
			// Used by CreateAlrilixDataTable(DataTable) to wrap a table read from elsewhere.
			return new CompanyMasterDataTable(dt);
		}  

		/// <summary>
		/// Return its created instance.
		/// </summary>
		public virtual CompanyMasterHistoricalDataTable CreateCompanyMasterHistorical() 
		{
			// Virtual for the same reason as CreateCompanyMaster; CreateAlrilixDataTable(string)
			// uses it for the historical table.
			return new CompanyMasterHistoricalDataTable();
		}

		/// <summary>
		/// Return its created instance.
		/// </summary>
		/// <param name="createTableWithInitClass">If true create table with base init class</param>
		public virtual CompanyMasterHistoricalDataTable CreateCompanyMasterHistorical(bool createTableWithInitClass)
		{
			// InitClass uses this overload for the child table of the CompanyCode relation.
			return new CompanyMasterHistoricalDataTable(createTableWithInitClass);
		}

		/// <summary>
		/// Return its created instance from a DataTable.
		/// </summary>
		/// <param name="dt">DataTable</param>
		public virtual CompanyMasterHistoricalDataTable CreateCompanyMasterHistorical(DataTable dt) 
		{
			// Wraps an existing DataTable; its columns are found later by name in InitVars.
			return new CompanyMasterHistoricalDataTable(dt);
		}  
	}
}
