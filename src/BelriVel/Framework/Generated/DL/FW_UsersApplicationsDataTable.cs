/*
 * Builds the typed table for FW_UsersApplications rows: four columns (ApplicationCode, UserCode,
 * Version, FW_Users_Description) with a two-part key of ApplicationCode and UserCode. InitClass
 * builds the schema in a fixed order: it adds the bound columns, sets their captions and lengths,
 * then sets the keys. Rows are created through NewRowFromBuilder as FW_UsersApplicationsRow, which
 * lets the indexer and the event overrides cast rows this table makes. Each change callback first
 * runs the base behaviour, then calls a typed handler held in a private delegate field. Those
 * fields are updated without locks. A static method, named by XmlSchemaProvider, supplies the XML
 * schema used when the table is serialized.
 */
using System;
using System.Data;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Threading;




namespace BelriVel.Framework.Generated.DL 
{  
	#region Typed Data Table Class

	/// <summary>
	/// Represents the strongly named DataTable class.
	///</summary>
	[global::System.Serializable()]
    [XmlSchemaProvider("GetFW_UsersApplicationsDataTableSchema")] 
	public class FW_UsersApplicationsDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
		/// <summary>
		/// These column references are filled either by AddBoundColumns, which creates the columns,
		/// or by InitVars, which looks up existing columns by name. They are null before either
		/// runs, after NullVars, or when a looked-up column is absent.
		/// </summary>
		private System.Data.DataColumn _ApplicationCodeColumn;
        private System.Data.DataColumn _UserCodeColumn;
        private System.Data.DataColumn _VersionColumn;
        private System.Data.DataColumn _FW_Users_DescriptionColumn;

		#region Constructors
		/// <summary>
		///   Constructor.
		/// </summary>
		public FW_UsersApplicationsDataTable()
			: base("FW_UsersApplications") {
		}
		
		/// <summary>
		///   Constructor.
		/// </summary>
		protected internal FW_UsersApplicationsDataTable(DataTable table)
			: base(table) {
		}
		
		/// <summary>
		///   Constructor.
		/// </summary>
		protected internal FW_UsersApplicationsDataTable(SerializationInfo info, StreamingContext context)
			: base(info, context) {
		}

		/// <summary>
		///   Constructor.
		/// </summary>
		public FW_UsersApplicationsDataTable(bool doInitClass)
			: base("FW_UsersApplications", doInitClass) {
		}
		#endregion
		
		#region Indexers
		/// <summary>
		/// Indexer implementation.
		/// </summary>
		public FW_UsersApplicationsRow this[int rowNumber] {
			// Delegates to DataRowCollection, so an index outside 0..Count-1 throws
			// IndexOutOfRangeException. The cast holds for rows built by NewRowFromBuilder.
			get {
				return ((FW_UsersApplicationsRow)(this.Rows[rowNumber]));
			}
		}
		#endregion
		
		/// <summary>
		/// Dataset object that this datatable belongs to.
		///</summary>
		public new ApplicationDataSet ActualDataSet {
			// Hides the base property with a typed view. A null CurrentEntityDataSet yields null,
			// and a dataset of another type throws InvalidCastException.
			get {
				return ((ApplicationDataSet)(base.CurrentEntityDataSet));
			}
		}

		#region DataColumn Propeties
		/// <summary>
		///   Read- only property.
		/// </summary>
		public DataColumn ApplicationCodeColumn {
			get { return this._ApplicationCodeColumn; }
			}
		/// <summary>
		///   Read- only property.
		/// </summary>
		public DataColumn UserCodeColumn {
			get { return this._UserCodeColumn; }
			}
		/// <summary>
		///   Read- only property.
		/// </summary>
		public DataColumn VersionColumn {
			get { return this._VersionColumn; }
			}
		/// <summary>
		///   Read- only property.
		/// </summary>
		public DataColumn FW_Users_DescriptionColumn {
			get { return this._FW_Users_DescriptionColumn; }
			}
		#endregion

		#region RowChanged Event
		/// <summary>
		/// Each private field holds the combined delegate list for one public event below. It stays
		/// null until a handler is added, and the On... overrides test it for null before invoking.
		/// </summary>
		private FW_UsersApplicationsRowChangeEventHandler FW_UsersApplicationsRowChangingHandler = null;

		private FW_UsersApplicationsRowChangeEventHandler FW_UsersApplicationsRowChangedHandler = null;

		private FW_UsersApplicationsRowChangeEventHandler FW_UsersApplicationsRowDeletingHandler = null;

		private FW_UsersApplicationsRowChangeEventHandler FW_UsersApplicationsRowDeletedHandler = null;

		/// <summary>
		///   FW_UsersApplicationsRowChanging event handler.
		/// </summary>
		public event FW_UsersApplicationsRowChangeEventHandler FW_UsersApplicationsRowChanging {
			// Lock-free subscribe. The loop reads the current list, builds a new combined
			// delegate, and swaps it in only if the field still holds the value that was read. If
			// another thread changed the field in between, CompareExchange returns that newer
			// value and the loop retries with it, so no concurrent add or remove is lost.
			add {
				FW_UsersApplicationsRowChangeEventHandler InternalHandler = FW_UsersApplicationsRowChangingHandler;
				FW_UsersApplicationsRowChangeEventHandler PrevValue;
				do {
					PrevValue = InternalHandler;
					FW_UsersApplicationsRowChangeEventHandler NewValue = (FW_UsersApplicationsRowChangeEventHandler)Delegate.Combine(PrevValue, value);
					InternalHandler = Interlocked.CompareExchange<FW_UsersApplicationsRowChangeEventHandler>(ref FW_UsersApplicationsRowChangingHandler, NewValue, PrevValue);
				} while ((InternalHandler != PrevValue));
			}

			// Mirror of add, using Delegate.Remove. Removing a handler that was never added leaves
			// the list unchanged. The exchange then succeeds at once and the loop ends.
			remove {
				FW_UsersApplicationsRowChangeEventHandler InternalHandler = FW_UsersApplicationsRowChangingHandler;
				FW_UsersApplicationsRowChangeEventHandler PrevValue;
				do {
					PrevValue = InternalHandler;
					FW_UsersApplicationsRowChangeEventHandler NewValue = (FW_UsersApplicationsRowChangeEventHandler)Delegate.Remove(PrevValue, value);
					InternalHandler = Interlocked.CompareExchange<FW_UsersApplicationsRowChangeEventHandler>(ref FW_UsersApplicationsRowChangingHandler, NewValue, PrevValue);
				} while ((InternalHandler != PrevValue));
			}
		}
		/// <summary>
		///   FW_UsersApplicationsRowChanged event handler.
		/// </summary>
		public event FW_UsersApplicationsRowChangeEventHandler FW_UsersApplicationsRowChanged {
			// Same compare-and-swap retry as the RowChanging accessor, applied to the RowChanged
			// field.
			add {
				FW_UsersApplicationsRowChangeEventHandler InternalHandler = FW_UsersApplicationsRowChangedHandler;
				FW_UsersApplicationsRowChangeEventHandler PrevValue;
				do {
					PrevValue = InternalHandler;
					FW_UsersApplicationsRowChangeEventHandler NewValue = (FW_UsersApplicationsRowChangeEventHandler)Delegate.Combine(PrevValue, value);
					InternalHandler = Interlocked.CompareExchange<FW_UsersApplicationsRowChangeEventHandler>(ref FW_UsersApplicationsRowChangedHandler, NewValue, PrevValue);
				} while ((InternalHandler != PrevValue));
			}

			// Same compare-and-swap removal, retried until no other thread has changed the field
			// in between.
			remove {
				FW_UsersApplicationsRowChangeEventHandler InternalHandler = FW_UsersApplicationsRowChangedHandler;
				FW_UsersApplicationsRowChangeEventHandler PrevValue;
				do {
					PrevValue = InternalHandler;
					FW_UsersApplicationsRowChangeEventHandler NewValue = (FW_UsersApplicationsRowChangeEventHandler)Delegate.Remove(PrevValue, value);
					InternalHandler = Interlocked.CompareExchange<FW_UsersApplicationsRowChangeEventHandler>(ref FW_UsersApplicationsRowChangedHandler, NewValue, PrevValue);
				} while ((InternalHandler != PrevValue));
			}
		}
		/// <summary>
		///   FW_UsersApplicationsRowDeleting event handler.
		/// </summary>
		public event FW_UsersApplicationsRowChangeEventHandler FW_UsersApplicationsRowDeleting {
			// Same compare-and-swap retry as above, applied to the RowDeleting field.
			add {
				FW_UsersApplicationsRowChangeEventHandler InternalHandler = FW_UsersApplicationsRowDeletingHandler;
				FW_UsersApplicationsRowChangeEventHandler PrevValue;
				do {
					PrevValue = InternalHandler;
					FW_UsersApplicationsRowChangeEventHandler NewValue = (FW_UsersApplicationsRowChangeEventHandler)Delegate.Combine(PrevValue, value);
					InternalHandler = Interlocked.CompareExchange<FW_UsersApplicationsRowChangeEventHandler>(ref FW_UsersApplicationsRowDeletingHandler, NewValue, PrevValue);
				} while ((InternalHandler != PrevValue));
			}

			// Same compare-and-swap removal for the RowDeleting field.
			remove {
				FW_UsersApplicationsRowChangeEventHandler InternalHandler = FW_UsersApplicationsRowDeletingHandler;
				FW_UsersApplicationsRowChangeEventHandler PrevValue;
				do {
					PrevValue = InternalHandler;
					FW_UsersApplicationsRowChangeEventHandler NewValue = (FW_UsersApplicationsRowChangeEventHandler)Delegate.Remove(PrevValue, value);
					InternalHandler = Interlocked.CompareExchange<FW_UsersApplicationsRowChangeEventHandler>(ref FW_UsersApplicationsRowDeletingHandler, NewValue, PrevValue);
				} while ((InternalHandler != PrevValue));
			}
		}
		/// <summary>
		///   FW_UsersApplicationsRowDeleted event handler.
		/// </summary>
		public event FW_UsersApplicationsRowChangeEventHandler FW_UsersApplicationsRowDeleted {
			// Same compare-and-swap retry, applied to the RowDeleted field.
			add {
				FW_UsersApplicationsRowChangeEventHandler InternalHandler = FW_UsersApplicationsRowDeletedHandler;
				FW_UsersApplicationsRowChangeEventHandler PrevValue;
				do {
					PrevValue = InternalHandler;
					FW_UsersApplicationsRowChangeEventHandler NewValue = (FW_UsersApplicationsRowChangeEventHandler)Delegate.Combine(PrevValue, value);
					InternalHandler = Interlocked.CompareExchange<FW_UsersApplicationsRowChangeEventHandler>(ref FW_UsersApplicationsRowDeletedHandler, NewValue, PrevValue);
				} while ((InternalHandler != PrevValue));
			}

			// Same compare-and-swap removal for the RowDeleted field.
			remove {
				FW_UsersApplicationsRowChangeEventHandler InternalHandler = FW_UsersApplicationsRowDeletedHandler;
				FW_UsersApplicationsRowChangeEventHandler PrevValue;
				do {
					PrevValue = InternalHandler;
					FW_UsersApplicationsRowChangeEventHandler NewValue = (FW_UsersApplicationsRowChangeEventHandler)Delegate.Remove(PrevValue, value);
					InternalHandler = Interlocked.CompareExchange<FW_UsersApplicationsRowChangeEventHandler>(ref FW_UsersApplicationsRowDeletedHandler, NewValue, PrevValue);
				} while ((InternalHandler != PrevValue));
			}
		}
		#endregion
		
		#region Column Changed Events
		/// <summary>
		/// Column-level counterparts of the row handler fields. They are invoked by the
		/// FireColumnChanging and FireColumnChanged overrides, not by the DataTable ColumnChanging
		/// events.
		/// </summary>
		private FW_UsersApplicationsColumnChangeEventHandler FW_UsersApplicationsColumnChangingHandler = null;
		private FW_UsersApplicationsColumnChangeEventHandler FW_UsersApplicationsColumnChangedHandler = null;


		/// <summary>
		///   FW_UsersApplicationsColumnChanging event handler.
		/// </summary>
		public event FW_UsersApplicationsColumnChangeEventHandler FW_UsersApplicationsColumnChanging {
			// Same lock-free add as the row events. The loop repeats until CompareExchange
			// confirms the field still held the value the new delegate was built from.
			add {
				FW_UsersApplicationsColumnChangeEventHandler InternalHandler = FW_UsersApplicationsColumnChangingHandler;
				FW_UsersApplicationsColumnChangeEventHandler PrevValue;
				do {
					PrevValue = InternalHandler;
					FW_UsersApplicationsColumnChangeEventHandler NewValue = (FW_UsersApplicationsColumnChangeEventHandler)Delegate.Combine(PrevValue, value);
					InternalHandler = Interlocked.CompareExchange<FW_UsersApplicationsColumnChangeEventHandler>(ref FW_UsersApplicationsColumnChangingHandler, NewValue, PrevValue);
				} while ((InternalHandler != PrevValue));
			}

			// Lock-free removal. It retries while another thread is updating the same field.
			remove {
				FW_UsersApplicationsColumnChangeEventHandler InternalHandler = FW_UsersApplicationsColumnChangingHandler;
				FW_UsersApplicationsColumnChangeEventHandler PrevValue;
				do {
					PrevValue = InternalHandler;
					FW_UsersApplicationsColumnChangeEventHandler NewValue = (FW_UsersApplicationsColumnChangeEventHandler)Delegate.Remove(PrevValue, value);
					InternalHandler = Interlocked.CompareExchange<FW_UsersApplicationsColumnChangeEventHandler>(ref FW_UsersApplicationsColumnChangingHandler, NewValue, PrevValue);
				} while ((InternalHandler != PrevValue));
			}
		}

		/// <summary>
		///   FW_UsersApplicationsColumnChanged event handler.
		/// </summary>
		public event FW_UsersApplicationsColumnChangeEventHandler FW_UsersApplicationsColumnChanged {
			// Same compare-and-swap add for the ColumnChanged field.
			add {
				FW_UsersApplicationsColumnChangeEventHandler InternalHandler = FW_UsersApplicationsColumnChangedHandler;
				FW_UsersApplicationsColumnChangeEventHandler PrevValue;
				do {
					PrevValue = InternalHandler;
					FW_UsersApplicationsColumnChangeEventHandler NewValue = (FW_UsersApplicationsColumnChangeEventHandler)Delegate.Combine(PrevValue, value);
					InternalHandler = Interlocked.CompareExchange<FW_UsersApplicationsColumnChangeEventHandler>(ref FW_UsersApplicationsColumnChangedHandler, NewValue, PrevValue);
				} while ((InternalHandler != PrevValue));
			}

			// Same compare-and-swap removal for the ColumnChanged field.
			remove {
				FW_UsersApplicationsColumnChangeEventHandler InternalHandler = FW_UsersApplicationsColumnChangedHandler;
				FW_UsersApplicationsColumnChangeEventHandler PrevValue;
				do {
					PrevValue = InternalHandler;
					FW_UsersApplicationsColumnChangeEventHandler NewValue = (FW_UsersApplicationsColumnChangeEventHandler)Delegate.Remove(PrevValue, value);
					InternalHandler = Interlocked.CompareExchange<FW_UsersApplicationsColumnChangeEventHandler>(ref FW_UsersApplicationsColumnChangedHandler, NewValue, PrevValue);
				} while ((InternalHandler != PrevValue));
			}
		}
		#endregion

		#region Protected Functions
		/// <summary>
		/// Creates a new instance of the Table.
		/// </summary>
		protected override DataTable CreateInstance() {
				// DataTable.Clone and Copy call this to create the empty copy, so copies keep this
				// type and its typed members.
				return new FW_UsersApplicationsDataTable();
		}
        /// <summary>
        /// Tells DataTable which row class this table stores. It must match the type
        /// NewRowFromBuilder returns.
        /// </summary>
        protected override Type GetRowType() {
        	return typeof(global::BelriVel.Framework.Generated.DL.FW_UsersApplicationsRow);
        }

        #region Overriden Functions
		/// <summary>
		/// Set Primary Keys.
		/// </summary>
		public override void InitKeys() {
			// The base setup runs first. The two-column key is then applied, so a pair of
			// ApplicationCode and UserCode identifies a row. With key values ("A1", "U7"), a
			// second row with that same pair conflicts, while ("A1", "U8") does not.
			base.InitKeys();
			//--- Primary Key Mapping
			string[] pkColumns = new string[2];
			pkColumns[0] = "ApplicationCode"; 
			pkColumns[1] = "UserCode"; 
			base.SetPrimaryKeys(pkColumns);
		}
		
		/// <summary>
		///   Initialize variables for bound columns.
		/// </summary>
		public override void InitVars() {
			// Binds the typed fields to columns that already exist, for example on a table built
			// from a schema rather than through InitClass. DataColumnCollection returns null for
			// an unknown name, which ConfigureColumns tolerates.
			this._ApplicationCodeColumn = base.Columns["ApplicationCode"];
			this._UserCodeColumn = base.Columns["UserCode"];
			this._VersionColumn = base.Columns["Version"];
			this._FW_Users_DescriptionColumn = base.Columns["FW_Users_Description"];
		}
		
		/// <summary>
		///   Null out all DataColumn variables.
		/// </summary>
		public override void NullVars() {
			// Drops only these cached references. The columns themselves stay in the Columns
			// collection.
			this._ApplicationCodeColumn = null;
			this._UserCodeColumn = null;
			this._VersionColumn = null;
			this._FW_Users_DescriptionColumn = null;
		}
		
		/// <summary>
		///   Instantiate all variables/properties, build table schema, set defaults
		///   and set prmiary/unique keys.
		/// </summary>
		public override void InitClass() {
			// The order matters. ConfigureColumns needs the fields set by AddBoundColumns, or its
			// null checks skip every column. InitKeys runs last, so the key it applies comes after
			// the AllowDBNull settings made in ConfigureColumns.
			AddUnboundColumns();
			this.AddBoundColumns();
			ConfigureColumns();
			InitKeys();
		}
		
		/// <summary>
		///   Provides an implementation of the dataset schema to return from
		///   the web service.
		/// </summary>
		/// <param name="xs"></param>
		/// <returns></returns>
		public static XmlSchemaComplexType GetFW_UsersApplicationsDataTableSchema(XmlSchemaSet xs) {
			// Builds the schema type that XmlSchemaProvider asks for. The table is described as an
			// open sequence, not as its columns.
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A fresh dataset is created only to add its full schema to the caller's set and to
            // read its Namespace for the fixed attribute below.
            ApplicationDataSet ds = new ApplicationDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			// The first wildcard accepts zero or more elements from the XML Schema namespace,
			// which carry the inline schema. Lax means they are checked only when a definition is
			// known.
			XmlSchemaAny any = new XmlSchemaAny();
			any.Namespace = "http://www.w3.org/2001/XMLSchema";
			any.MinOccurs = new decimal(0);
			any.MaxOccurs = decimal.MaxValue;
			any.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any);
			// The second wildcard requires at least one diffgram element. It keeps the default
			// MaxOccurs of 1, so exactly one is expected.
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			// The two fixed attributes record the dataset namespace and the table name
			// FW_UsersApplications. A serialized instance must carry these values.
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "FW_UsersApplications";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}

		#endregion
		#endregion

		#region Protected Functions

		/// <summary>
		///   Set column properties.
		/// </summary>
		public override void ConfigureColumns() {
			// Each block is guarded because the field may be null when InitVars found no matching
			// column.
			if ((this._ApplicationCodeColumn != null)) {
				this._ApplicationCodeColumn.AllowDBNull = true;
				this._ApplicationCodeColumn.Caption = "Application Code";
				this._ApplicationCodeColumn.DefaultValue = null;
				// MaxLength limits the number of characters: a 26-character ApplicationCode is
				// rejected with an ArgumentException on assignment.
				this._ApplicationCodeColumn.MaxLength = 25;
			}
			if ((this._UserCodeColumn != null)) {
				this._UserCodeColumn.AllowDBNull = true;
				this._UserCodeColumn.Caption = "User Code";
				this._UserCodeColumn.DefaultValue = null;
				// UserCode allows at most 20 characters, fewer than the 25 allowed for
				// ApplicationCode.
				this._UserCodeColumn.MaxLength = 20;
			}
			if ((this._FW_Users_DescriptionColumn != null)) {
				this._FW_Users_DescriptionColumn.AllowDBNull = true;
				// Only AllowDBNull and the caption are set for the description column. Its
				// MaxLength and default stay as the column was created.
				this._FW_Users_DescriptionColumn.Caption = "User\'s Description";
			}
			// The byte array column gets no length limit. Its caption is set to null, so the
			// DataColumn caption falls back to the column name.
			if ((this._VersionColumn != null)) {
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}

		/// <summary>
		///   Adds the unbound (calculated) columns of the table.
		///   This table has none.
		/// </summary>
		public override void AddUnboundColumns() {
        }

		/// <summary>
		///   Creates a new columns based on the schema definition.
		///</summary>
		public override void AddBoundColumns() {
            // Each column is stored in its field before being added, so ConfigureColumns and
            // InitKeys, which run next in InitClass, can reach it. The names must match those used
            // by InitVars and InitKeys.
            _ApplicationCodeColumn = new DataColumn("ApplicationCode", typeof(String), null, MappingType.Element);
            this.Columns.Add(_ApplicationCodeColumn);
            _UserCodeColumn = new DataColumn("UserCode", typeof(String), null, MappingType.Element);
            this.Columns.Add(_UserCodeColumn);
            _VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
            this.Columns.Add(_VersionColumn);
            _FW_Users_DescriptionColumn = new DataColumn("FW_Users_Description", typeof(String), null, MappingType.Element);
            this.Columns.Add(_FW_Users_DescriptionColumn);
            }
        #endregion

		#region Public Functions
		/// <summary>
		/// Creates a new row based on the builder parameter.
		///</summary>
		public FW_UsersApplicationsRow NewFW_UsersApplicationsRow() {
			// NewRow calls NewRowFromBuilder, so the cast holds. The returned row is detached
			// until AddFW_UsersApplicationsRow attaches it.
			return ((FW_UsersApplicationsRow)(this.NewRow()));
		}

		/// <summary>
		/// Creates a new Row.
		///</summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
			// The single place rows of this table are constructed. The row constructor caches this
			// table as its parent.
			return new FW_UsersApplicationsRow(builder);
		}
		
		/// <summary>
		///   Add a new FW_UsersApplicationsRow to the table.
		/// </summary>
		public void AddFW_UsersApplicationsRow(FW_UsersApplicationsRow row) {
			// Adding enforces the key. A row whose ApplicationCode and UserCode pair matches an
			// existing row is rejected with a ConstraintException.
			this.Rows.Add(row);
		}

		/// <summary>
		///   Remove the FW_UsersApplicationsRow from the table.
		/// </summary>
		public void RemoveFW_UsersApplicationsRow(FW_UsersApplicationsRow row) {
			// Rows.Remove takes the row out of the collection instead of marking it Deleted, so no
			// pending deletion is left for a later save. Use Delete on the row when one is needed.
			this.Rows.Remove(row);
		}
		#endregion
		
		#region Overriden Call Back functions
		/// <summary>
		///   Call when row is being changed.
		/// </summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e) {
			// The base runs first, so base-level handling precedes the typed handlers. A new typed
			// args object is built around the cast row and the original action.
			base.OnRowChanging(e);
			if ((this.FW_UsersApplicationsRowChangingHandler != null)) {
				this.FW_UsersApplicationsRowChangingHandler(this, new FW_UsersApplicationsRowChangeEventArgs(((FW_UsersApplicationsRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		///   Call when row is changed.
		/// </summary>
		protected override void OnRowChanged(DataRowChangeEventArgs e) {
			// Same pattern after a change is committed. The DataRowAction (Add, Change, and so on)
			// is passed through unchanged.
			base.OnRowChanged(e);
			if ((this.FW_UsersApplicationsRowChangedHandler != null)) {
				this.FW_UsersApplicationsRowChangedHandler(this, new FW_UsersApplicationsRowChangeEventArgs(((FW_UsersApplicationsRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		///   Call when row is being deleted.
		/// </summary>
		protected override void OnRowDeleting(DataRowChangeEventArgs e) {
			// Raised before deletion, while the row still holds its current values.
			base.OnRowDeleting(e);
			if ((this.FW_UsersApplicationsRowDeletingHandler != null)) {
				this.FW_UsersApplicationsRowDeletingHandler(this, new FW_UsersApplicationsRowChangeEventArgs(((FW_UsersApplicationsRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		///   Call when row is deleted.
		/// </summary>
		protected override void OnRowDeleted(DataRowChangeEventArgs e) {
			// Raised after deletion. At that point the row is in the Deleted state, and reading
			// its current values through the typed properties throws
			// DeletedRowInaccessibleException.
			base.OnRowDeleted(e);
			if ((this.FW_UsersApplicationsRowDeletedHandler != null)) {
				this.FW_UsersApplicationsRowDeletedHandler(this, new FW_UsersApplicationsRowChangeEventArgs(((FW_UsersApplicationsRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		///   Call when column is being changed.
		/// </summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
			// Unlike the row callbacks, the args object is not wrapped but cast. Whoever raises
			// this must pass a FW_UsersApplicationsColumnChangeEventArgs, or the cast throws
			// InvalidCastException.
			base.FireColumnChanging(e);
			if ((this.FW_UsersApplicationsColumnChangingHandler != null)) {
				this.FW_UsersApplicationsColumnChangingHandler(this, ((FW_UsersApplicationsColumnChangeEventArgs)(e)));
			}
		}

		/// <summary>
		///   Call when column is changed.
		/// </summary>
		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
			// Same cast requirement as FireColumnChanging. The base runs before the typed handlers
			// here too.
			base.FireColumnChanged(e);
			if ((this.FW_UsersApplicationsColumnChangedHandler != null)) {
				this.FW_UsersApplicationsColumnChangedHandler(this, ((FW_UsersApplicationsColumnChangeEventArgs)(e)));
			}
		}
		#endregion
	}

	#endregion
}
