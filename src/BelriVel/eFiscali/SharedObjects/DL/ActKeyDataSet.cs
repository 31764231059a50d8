/*
 * Defines a typed ADO.NET dataset that holds one FW_ACTKEY table with the columns ActKey (string),
 * Code (int) and Version (byte array). It also defines the strongly typed row, the event argument
 * classes and the table class that go with it. ActKeyDataSet builds or reloads its table through
 * the InitClass and InitVars overrides and the virtual CreateFW_ACTKEY factories. The table builds
 * its columns in a fixed order and keeps DataColumn fields that every FW_ACTKEYRow accessor reads.
 * The table re-raises the base row and column events as typed events carrying FW_ACTKEYRow.
 */
namespace BelriVel.eFiscali.SharedObjects.DL {
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using BelriVel.Framework.Business.ALRILIXDataProvider;
	using BelriVel.Framework.DataProvider;
	using ED = BelriVel.eFiscali.SharedObjects.ED;

	/// <summary>
	/// XmlSchemaProvider names a static method that XmlSerializer calls for this type's schema, and
	/// XmlRoot fixes the root element name used when the dataset is serialized.
	/// </summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlSchemaProvider("GetActKeyDataSetSchema")]
	[XmlRoot("ActKeyDataSet")]
	public class ActKeyDataSet : EntityDataSet {
		/// <summary>
		/// Holds the single table, either created by InitClass or looked up by name in InitVars;
		/// the FW_ACTKEY property reads and writes this same field.
		/// </summary>
		private FW_ACTKEYDataTable _FW_ACTKEY;

		public ActKeyDataSet() : base("ActKeyDataSet") {}

		public ActKeyDataSet(DataSet ds) : base(ds) {}

		protected ActKeyDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context) {}

		public ActKeyDataSet(bool initRelations, bool createTableWithInitClass) : base("ActKeyDataSet", initRelations, createTableWithInitClass) {}

		public ActKeyDataSet(bool initRelations) : base("ActKeyDataSet", initRelations) {}

		protected ActKeyDataSet(string className) : base(className) {}

		protected ActKeyDataSet(string className, bool initRelations, bool createTableWithInitClass) : base(className, initRelations, createTableWithInitClass) {}

		protected ActKeyDataSet(string className, bool initRelations) : base(className, initRelations) {}

		/// <summary>
		/// Casts the base Entity to ActKeyED, so another entity type throws InvalidCastException,
		/// while a null Entity comes back as null.
		/// </summary>
		public ED.ActKeyED ActualEntity {
			get {
				return (ED.ActKeyED)Entity;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public FW_ACTKEYDataTable FW_ACTKEY {
			get {
				return _FW_ACTKEY;
			}
			set {
				this._FW_ACTKEY = value;
			}
		}

		public override void InitRelations() {
			base.InitRelations();
		}

		/// <summary>
		/// Rebinds the field to whatever table named FW_ACTKEY is in Tables, so it becomes null if
		/// there is none. The table's column fields are refreshed only when initTable is true and
		/// the table exists.
		/// </summary>
		protected override void InitVars(bool initTable) {
			base.InitVars(initTable);
			FW_ACTKEY = ((FW_ACTKEYDataTable)(this.Tables["FW_ACTKEY"]));
			if ((initTable == true)) {
				if ((FW_ACTKEY != null)) {
					FW_ACTKEY.InitVars();
				}
			}
		}

		/// <summary>
		/// The table must be created and added to Tables here before InitVars can find it again by
		/// the name FW_ACTKEY.
		/// </summary>
		protected override void InitClass(bool createTableWithInitClass) {
			base.InitClass(createTableWithInitClass);
			_FW_ACTKEY = CreateFW_ACTKEY(createTableWithInitClass);
			this.Tables.Add(_FW_ACTKEY);
			this.DataSetName = "ActKeyDataSet";
			this.Namespace = "http://www.belrivel.com/ActKeyDataSet.xsd";
		}

		/// <summary>
		/// Matches the name exactly and case-sensitively, so only FW_ACTKEY yields a new table and
		/// any other name returns null; a null tableName throws NullReferenceException at
		/// CompareTo.
		/// </summary>
		public override BelriVel.Framework.DataProvider.AlrilixDataTable CreateAlrilixDataTable(string tableName) {
			BelriVel.Framework.DataProvider.AlrilixDataTable AlrilixDataTable = null;
			if ((tableName.CompareTo("FW_ACTKEY") == 0)) {
				AlrilixDataTable = CreateFW_ACTKEY();
			}
			return AlrilixDataTable;
		}

		/// <summary>
		/// Same dispatch as the name overload, but it keys on dt.TableName and passes dt to the
		/// table constructor; any other name returns null.
		/// </summary>
		public override BelriVel.Framework.DataProvider.AlrilixDataTable CreateAlrilixDataTable(DataTable dt) {
			BelriVel.Framework.DataProvider.AlrilixDataTable AlrilixDataTable = null;
			if ((dt.TableName.CompareTo("FW_ACTKEY") == 0)) {
				AlrilixDataTable = CreateFW_ACTKEY(dt);
			}
			return AlrilixDataTable;
		}

		/// <summary>
		/// The factories are virtual, so a derived dataset can return a subclass of
		/// FW_ACTKEYDataTable; InitClass and both CreateAlrilixDataTable overloads all go through
		/// them.
		/// </summary>
		public virtual FW_ACTKEYDataTable CreateFW_ACTKEY() {
			return new FW_ACTKEYDataTable();
		}

		public virtual FW_ACTKEYDataTable CreateFW_ACTKEY(bool createTableWithInitClass) {
			return new FW_ACTKEYDataTable(createTableWithInitClass);
		}

		public virtual FW_ACTKEYDataTable CreateFW_ACTKEY(DataTable dt) {
			return new FW_ACTKEYDataTable(dt);
		}
	}

	/// <summary>
	/// Represents strongly named DataRow class.
	///</summary>
	[Serializable()]
	public class FW_ACTKEYRow : global::BelriVel.Framework.DataProvider.AlrilixDataRow {
		private FW_ACTKEYDataTable _parentTable;

		/// <summary>
		/// Caches the owning table once, so every accessor reaches its DataColumn fields; those
		/// fields must already be set, or the accessors pass null columns.
		/// </summary>
		protected internal FW_ACTKEYRow(DataRowBuilder rb) : base(rb) {
			_parentTable = ((FW_ACTKEYDataTable)(this.Table));
		}

		public virtual FW_ACTKEYDataTable FW_ACTKEYTable {
			get {
				return _parentTable;
			}
		}

		/// <summary>
		/// Maps a DB null to a C# null instead of letting the cast of DBNull.Value throw.
		/// </summary>
		public System.String ActKey {
			get {
				if (IsNull(FW_ACTKEYTable.ActKeyColumn)) {
					return null;
				} else {
					return ((System.String)(this[FW_ACTKEYTable.ActKeyColumn]));
				}
			}
			set {
				this[FW_ACTKEYTable.ActKeyColumn] = value;
			}
		}

		/// <summary>
		/// For a null column this returns the AlrilixInt produced by converting a null string, not
		/// a C# null. Otherwise the stored value is cast to AlrilixInt.
		/// </summary>
		public BelriVel.Framework.BaseTypes.AlrilixInt Code {
			get {
				if (IsNull(FW_ACTKEYTable.CodeColumn)) {
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
				} else {
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[FW_ACTKEYTable.CodeColumn]));
				}
			}
			set {
				this[FW_ACTKEYTable.CodeColumn] = value;
			}
		}

		/// <summary>
		/// Returns the stored array when the column is not null; a null column gives null.
		/// </summary>
		public System.Byte[] Version {
			get {
				if (IsNull(FW_ACTKEYTable.VersionColumn)) {
					return null;
				} else {
					return ((System.Byte[])(this[FW_ACTKEYTable.VersionColumn]));
				}
			}
			set {
				this[FW_ACTKEYTable.VersionColumn] = value;
			}
		}
	}

	[Serializable()]
	public class FW_ACTKEYRowChangeEventArgs : AlrilixDataRowChangeEventArgs {
		/// <summary>
		/// Only narrows Row to FW_ACTKEYRow; the cast on base.Row throws if a different row type
		/// was passed to the base.
		/// </summary>
		public FW_ACTKEYRowChangeEventArgs(FW_ACTKEYRow row, DataRowAction action) : base(row, action) {}

		public virtual FW_ACTKEYRow Row {
			get {
				return ((FW_ACTKEYRow)(base.Row));
			}
		}
	}

	[Serializable()]
	public class FW_ACTKEYColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
		public FW_ACTKEYColumnChangeEventArgs(FW_ACTKEYRow row, DataColumn col, object newValue) : base(row, col, newValue) {}

		public virtual FW_ACTKEYRow Row {
			get {
				return ((FW_ACTKEYRow)(base.Row));
			}
		}
	}

	/// <summary>
	/// Represents the strongly named DataTable class.
	///</summary>
	[Serializable()]
	[XmlSchemaProvider("GetFW_ACTKEYDataTableSchema")]
	public class FW_ACTKEYDataTable : EntityDataTable {
		private DataColumn _ActKeyColumn;
		private DataColumn _CodeColumn;
		private DataColumn _VersionColumn;

		public FW_ACTKEYDataTable() : base("FW_ACTKEY") {}

		protected internal FW_ACTKEYDataTable(DataTable table) : base(table) {}

		protected internal FW_ACTKEYDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {}

		public FW_ACTKEYDataTable(bool doInitClass) : base("FW_ACTKEY", doInitClass) {}

		/// <summary>
		/// Casts the row at that position, so a number outside 0 to Rows.Count - 1 throws from the
		/// row collection.
		/// </summary>
		public FW_ACTKEYRow this[int rowNumber] {
			get {
				return ((FW_ACTKEYRow)(this.Rows[rowNumber]));
			}
		}

		public ActKeyDataSet ActualDataSet {
			get {
				return ((ActKeyDataSet)(this.CurrentEntityDataSet));
			}
		}

		public DataColumn ActKeyColumn {
			get {
				return _ActKeyColumn;
			}
		}

		public DataColumn CodeColumn {
			get {
				return _CodeColumn;
			}
		}

		public DataColumn VersionColumn {
			get {
				return _VersionColumn;
			}
		}

		public event FW_ACTKEYRowChangeEventHandler FW_ACTKEYRowChanging;

		public event FW_ACTKEYRowChangeEventHandler FW_ACTKEYRowChanged;

		public event FW_ACTKEYRowChangeEventHandler FW_ACTKEYRowDeleting;

		public event FW_ACTKEYRowChangeEventHandler FW_ACTKEYRowDeleted;

		public event FW_ACTKEYColumnChangeEventHandler FW_ACTKEYColumnChanging;

		public event FW_ACTKEYColumnChangeEventHandler FW_ACTKEYColumnChanged;

		protected override DataTable CreateInstance() {
			return new FW_ACTKEYDataTable();
		}

		protected override System.Type GetRowType() {
			return typeof(FW_ACTKEYRow);
		}

		/// <summary>
		/// Makes Code the primary key, so it must run after AddBoundColumns has added a column
		/// named Code.
		/// </summary>
		public override void InitKeys() {
			base.InitKeys();
			this.SetPrimaryKeys(new string[] { "Code" });
		}

		/// <summary>
		/// Looks columns up by name, so any column absent from Columns leaves its field null and
		/// later row accessors use a null column.
		/// </summary>
		public override void InitVars() {
			_ActKeyColumn = base.Columns["ActKey"];
			_CodeColumn = base.Columns["Code"];
			_VersionColumn = base.Columns["Version"];
		}

		public override void NullVars() {
			_ActKeyColumn = null;
			_CodeColumn = null;
			_VersionColumn = null;
		}

		/// <summary>
		/// The order matters: bound columns create and assign the fields, ConfigureColumns skips
		/// any field still null, and InitKeys needs the Code column to exist.
		/// </summary>
		public override void InitClass() {
			AddUnboundColumns();
			AddBoundColumns();
			ConfigureColumns();
			InitKeys();
		}

		/// <summary>
		/// Null checks let this run before the columns exist without throwing. Only ActKey gets a
		/// length limit of 255 characters.
		/// </summary>
		public override void ConfigureColumns() {
			if ((_ActKeyColumn != null)) {
				this._ActKeyColumn.AllowDBNull = true;
				this._ActKeyColumn.Caption = "Descrizione chiave attivazione";
				this._ActKeyColumn.DefaultValue = null;
				this._ActKeyColumn.MaxLength = 255;
			}
			if ((_CodeColumn != null)) {
				this._CodeColumn.AllowDBNull = true;
				this._CodeColumn.Caption = "Codice chiave attivazione";
				this._CodeColumn.DefaultValue = null;
			}
			if ((_VersionColumn != null)) {
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}

		public override void AddUnboundColumns() {
		}

		/// <summary>
		/// Code is stored as int, while FW_ACTKEYRow exposes it as AlrilixInt and converts with a
		/// cast on every read.
		/// </summary>
		public override void AddBoundColumns() {
			_ActKeyColumn = new DataColumn("ActKey", ((System.Type)(typeof(System.String))), null, System.Data.MappingType.Element);
			base.Columns.Add(_ActKeyColumn);
			_CodeColumn = new DataColumn("Code", ((System.Type)(typeof(int))), null, System.Data.MappingType.Element);
			base.Columns.Add(_CodeColumn);
			_VersionColumn = new DataColumn("Version", ((System.Type)(typeof(System.Byte[]))), null, System.Data.MappingType.Element);
			base.Columns.Add(_VersionColumn);
		}

		/// <summary>
		/// Builds the complex type for XmlSerializer and first adds this dataset's schema to xs
		/// through a fresh ActKeyDataSet. The sequence has an optional, repeatable schema element
		/// followed by one required diffgram element. The fixed attributes record the dataset
		/// namespace and the table type name FW_ACTKEY.
		/// </summary>
		public static XmlSchemaComplexType GetFW_ACTKEYDataTableSchema(XmlSchemaSet xs) {
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			ActKeyDataSet ds = new ActKeyDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			// decimal.MaxValue is how XmlSchemaParticle expresses an unbounded maxOccurs; any2
			// keeps the default maximum of 1.
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "FW_ACTKEY";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}

		public FW_ACTKEYRow NewFW_ACTKEYRow() {
			return ((FW_ACTKEYRow)(this.NewRow()));
		}

		/// <summary>
		/// Makes NewRow, and therefore NewFW_ACTKEYRow, build FW_ACTKEYRow instances; GetRowType
		/// must name the same type.
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
			return new FW_ACTKEYRow(builder);
		}

		/// <summary>
		/// The row must come from this table's NewFW_ACTKEYRow; adding a row that belongs to
		/// another table throws.
		/// </summary>
		public void AddFW_ACTKEYRow(FW_ACTKEYRow row) {
			this.Rows.Add(row);
		}

		public void RemoveFW_ACTKEYRow(FW_ACTKEYRow row) {
			this.Rows.Remove(row);
		}

		/// <summary>
		/// Occurs before a DataRow is changed.
		///</summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e) {
			// The base handler runs first, and the typed event is raised only when it has
			// subscribers, with the row cast to FW_ACTKEYRow.
			base.OnRowChanging(e);
			if ((this.FW_ACTKEYRowChanging != null)) {
				FW_ACTKEYRowChanging(this, new FW_ACTKEYRowChangeEventArgs(((FW_ACTKEYRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Occurs after a DataRow has been changed successfully.
		///</summary>
		protected override void OnRowChanged(DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((this.FW_ACTKEYRowChanged != null)) {
				FW_ACTKEYRowChanged(this, new FW_ACTKEYRowChangeEventArgs(((FW_ACTKEYRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Occurs before a DataRow is deleted.
		///</summary>
		protected override void OnRowDeleting(DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this.FW_ACTKEYRowDeleting != null)) {
				FW_ACTKEYRowDeleting(this, new FW_ACTKEYRowChangeEventArgs(((FW_ACTKEYRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Occurs after a DataRow is deleted.
		///</summary>
		protected override void OnRowDeleted(DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this.FW_ACTKEYRowDeleted != null)) {
				FW_ACTKEYRowDeleted(this, new FW_ACTKEYRowChangeEventArgs(((FW_ACTKEYRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// The cast requires the base to have created the args as FW_ACTKEYColumnChangeEventArgs,
		/// or it throws InvalidCastException.
		/// </summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
			base.FireColumnChanging(e);
			if ((this.FW_ACTKEYColumnChanging != null)) {
				FW_ACTKEYColumnChanging(this, ((FW_ACTKEYColumnChangeEventArgs)(e)));
			}
		}

		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
			base.FireColumnChanged(e);
			if ((this.FW_ACTKEYColumnChanged != null)) {
				FW_ACTKEYColumnChanged(this, ((FW_ACTKEYColumnChangeEventArgs)(e)));
			}
		}
	}
}
