using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace BelriVel.eFiscali.XBRL.DL {
	/// <summary>
	///Represents one record of the 'BalanceSheetLinkedXBRLModel' table
	/// </summary>	
	[System.SerializableAttribute()]
	public class BalanceSheetLinkedXBRLModelRow : BelriVel.Framework.DataProvider.AlrilixDataRow {
		
		 private BalanceSheetLinkedXBRLModelDataTable _parentTable;
		
		protected internal BalanceSheetLinkedXBRLModelRow (System.Data.DataRowBuilder rb) : 
			base(rb) {
				// The row builder comes from this table's NewRowFromBuilder, so the cast of Table
				// succeeds; the reference is cached once for all property access.
				_parentTable = ((BalanceSheetLinkedXBRLModelDataTable)(this.Table));
		}
		
		/// <summary>
		/// Container DataTable of this Row
		/// </summary>		
		public virtual BalanceSheetLinkedXBRLModelDataTable BalanceSheetLinkedXBRLModelTable {
			get {
				return(_parentTable);
			}
		}
		
		/// <summary>
		///Gets or sets the value of the BalanceSheetCodeXBRLLinked column in the row.
		/// </summary>
		public string BalanceSheetCodeXBRLLinked {
			get {
				// The IsNull check is needed because casting DBNull to string would throw
				// InvalidCastException.
				if (this.IsNull(this.BalanceSheetLinkedXBRLModelTable.BalanceSheetCodeXBRLLinkedColumn)){
					return(null);
				}
				return ((string)(this[this.BalanceSheetLinkedXBRLModelTable.BalanceSheetCodeXBRLLinkedColumn]));
			}
			set {
				this[this.BalanceSheetLinkedXBRLModelTable.BalanceSheetCodeXBRLLinkedColumn] = value;
			}
		}
		/// <summary>
		///Gets or sets the value of the BalanceSheetModelCode column in the row.
		/// </summary>
		public string BalanceSheetModelCode {
			get {
				if (this.IsNull(this.BalanceSheetLinkedXBRLModelTable.BalanceSheetModelCodeColumn)){
					return(null);
				}
				return ((string)(this[this.BalanceSheetLinkedXBRLModelTable.BalanceSheetModelCodeColumn]));
			}
			set {
				this[this.BalanceSheetLinkedXBRLModelTable.BalanceSheetModelCodeColumn] = value;
			}
		}
		/// <summary>
		///Gets or sets the value of the CompanyGroupCode column in the row.
		/// </summary>
		public string CompanyGroupCode {
			get {
				if (this.IsNull(this.BalanceSheetLinkedXBRLModelTable.CompanyGroupCodeColumn)){
					return(null);
				}
				return ((string)(this[this.BalanceSheetLinkedXBRLModelTable.CompanyGroupCodeColumn]));
			}
			set {
				this[this.BalanceSheetLinkedXBRLModelTable.CompanyGroupCodeColumn] = value;
			}
		}
		/// <summary>
		///Gets or sets the value of the MadeDate column in the row.
		/// </summary>
		public AlrilixDateTime MadeDate {
			get {
				if (this.IsNull(this.BalanceSheetLinkedXBRLModelTable.MadeDateColumn)){
					// The (System.String) cast makes the null literal go through AlrilixDateTime's
					// conversion from string, so a DBNull column yields whatever that conversion
					// makes of null, not a null reference.
					return(((AlrilixDateTime)(System.String)(null)));
				}
				return ((AlrilixDateTime)(this[this.BalanceSheetLinkedXBRLModelTable.MadeDateColumn]));
			}
			set {
				this[this.BalanceSheetLinkedXBRLModelTable.MadeDateColumn] = value;
			}
		}
		/// <summary>
		///Gets or sets the value of the MadeUser column in the row.
		/// </summary>
		public AlrilixInt MadeUser {
			get {
				if (this.IsNull(this.BalanceSheetLinkedXBRLModelTable.MadeUserColumn)){
					// Same pattern as MadeDate: a DBNull column yields AlrilixInt's conversion of
					// a null string.
					return(((AlrilixInt)(System.String)(null)));
				}
				return ((AlrilixInt)(this[this.BalanceSheetLinkedXBRLModelTable.MadeUserColumn]));
			}
			set {
				this[this.BalanceSheetLinkedXBRLModelTable.MadeUserColumn] = value;
			}
		}
		/// <summary>
		///Gets or sets the value of the UpdateDate column in the row.
		/// </summary>
		public AlrilixDateTime UpdateDate {
			get {
				if (this.IsNull(this.BalanceSheetLinkedXBRLModelTable.UpdateDateColumn)){
					// A DBNull column yields AlrilixDateTime's conversion of a null string.
					return(((AlrilixDateTime)(System.String)(null)));
				}
				return ((AlrilixDateTime)(this[this.BalanceSheetLinkedXBRLModelTable.UpdateDateColumn]));
			}
			set {
				this[this.BalanceSheetLinkedXBRLModelTable.UpdateDateColumn] = value;
			}
		}
		/// <summary>
		///Gets or sets the value of the UpdateUser column in the row.
		/// </summary>
		public AlrilixInt UpdateUser {
			get {
				if (this.IsNull(this.BalanceSheetLinkedXBRLModelTable.UpdateUserColumn)){
					// A DBNull column yields AlrilixInt's conversion of a null string.
					return(((AlrilixInt)(System.String)(null)));
				}
				return ((AlrilixInt)(this[this.BalanceSheetLinkedXBRLModelTable.UpdateUserColumn]));
			}
			set {
				this[this.BalanceSheetLinkedXBRLModelTable.UpdateUserColumn] = value;
			}
		}
		/// <summary>
		///Gets or sets the value of the Version column in the row.
		/// </summary>
		public byte[] Version {
			get {
				if (this.IsNull(this.BalanceSheetLinkedXBRLModelTable.VersionColumn)){
					return(null);
				}
				// The IsNull check keeps DBNull from reaching the byte[] cast, which would throw.
				return ((byte[])(this[this.BalanceSheetLinkedXBRLModelTable.VersionColumn]));
			}
			set {
				this[this.BalanceSheetLinkedXBRLModelTable.VersionColumn] = value;
			}
		}
		/// <summary>
		///Gets or sets the value of the BalanceSheetModel_BalanceSheetModelDescription column in the row.
		/// </summary>
		public string BalanceSheetModel_BalanceSheetModelDescription {
			get {
				if (this.IsNull(this.BalanceSheetLinkedXBRLModelTable.BalanceSheetModel_BalanceSheetModelDescriptionColumn)){
					return(null);
				}
				return ((string)(this[this.BalanceSheetLinkedXBRLModelTable.BalanceSheetModel_BalanceSheetModelDescriptionColumn]));
			}
			set {
				this[this.BalanceSheetLinkedXBRLModelTable.BalanceSheetModel_BalanceSheetModelDescriptionColumn] = value;
			}
		}
	}
	
	/// <summary>
	///Represents the event data for the 'AlrilixDataRowChanged', 'AlrilixDataRowChanging', 'AlrilixDataRowDeleted' and 'AlrilixDataRowDeleting' events for a 'BalanceSheetLinkedXBRLModel' row
	/// </summary>	
	[System.SerializableAttribute()]
	public class BalanceSheetLinkedXBRLModelRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs {
		
		public BalanceSheetLinkedXBRLModelRowChangeEventArgs (BalanceSheetLinkedXBRLModelRow row, System.Data.DataRowAction action) : 
				base(row, action) {
		}

		/// <summary>
		/// Hides the base Row to return the same object with its typed class.
		/// </summary>
		new public virtual BalanceSheetLinkedXBRLModelRow Row {
			get {
				return(((BalanceSheetLinkedXBRLModelRow)(base.Row)));
			}
		}
	}
	
	/// <summary>
	///Represents the event data for the 'AlrilixDataColumnChanged', 'AlrilixDataColumnChanging' for a 'BalanceSheetLinkedXBRLModel' row
	/// </summary>	
	[System.SerializableAttribute()]
	public class BalanceSheetLinkedXBRLModelColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs {

		public BalanceSheetLinkedXBRLModelColumnChangeEventArgs (BalanceSheetLinkedXBRLModelRow row, System.Data.DataColumn col, object newValue) : 
				base(row, col, newValue) {
		}

		/// <summary>
		/// Hides the base Row to return the same object with its typed class.
		/// </summary>
		new public virtual BalanceSheetLinkedXBRLModelRow Row {
			get {
				return(((BalanceSheetLinkedXBRLModelRow)(base.Row)));
			}
		}
	}
	
	/// <summary>
	///Represents the strongly named DataTable class.
	/// </summary>
	[System.SerializableAttribute()]
	[XmlSchemaProvider("GetBalanceSheetLinkedXBRLModelDataTableSchema")]
	public class BalanceSheetLinkedXBRLModelDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
		
		private DataColumn _BalanceSheetCodeXBRLLinkedColumn;
		
		private DataColumn _BalanceSheetModelCodeColumn;
		
		private DataColumn _CompanyGroupCodeColumn;
		
		private DataColumn _MadeDateColumn;
		
		private DataColumn _MadeUserColumn;
		
		private DataColumn _UpdateDateColumn;
		
		private DataColumn _UpdateUserColumn;
		
		private DataColumn _VersionColumn;
		
		private DataColumn _BalanceSheetModel_BalanceSheetModelDescriptionColumn;


		public BalanceSheetLinkedXBRLModelDataTable() :
				base("BalanceSheetLinkedXBRLModel") {
		}

		protected internal BalanceSheetLinkedXBRLModelDataTable(DataTable table) :
				base(table) {
		}

		protected internal BalanceSheetLinkedXBRLModelDataTable(SerializationInfo info, StreamingContext context) :
				base(info, context) {
		}

		public BalanceSheetLinkedXBRLModelDataTable(bool doInitClass) :
				base("BalanceSheetLinkedXBRLModel", doInitClass) {
		}
		/// <summary>
		/// Value on a Strongly Typed Row item
		/// </summary>
		public BalanceSheetLinkedXBRLModelRow this[int rowNumber] {
			get {
				// An out-of-range rowNumber throws IndexOutOfRangeException from Rows.
				return(((BalanceSheetLinkedXBRLModelRow)(this.Rows[rowNumber])));
			}
		}
		
		public BalanceSheetModelDataSet ActualDataSet {
			get {
				// A null data set passes through as null; a data set of another type throws
				// InvalidCastException.
				return(((BalanceSheetModelDataSet)(base.CurrentEntityDataSet)));
			}
		}
		
		/// <summary>
		///Accessor to column named BalanceSheetCodeXBRLLinked in the table .
		/// </summary>
		public DataColumn BalanceSheetCodeXBRLLinkedColumn {
			get {
				return(_BalanceSheetCodeXBRLLinkedColumn);
			}
		}
		
		/// <summary>
		///Accessor to column named BalanceSheetModelCode in the table .
		/// </summary>
		public DataColumn BalanceSheetModelCodeColumn {
			get {
				return(_BalanceSheetModelCodeColumn);
			}
		}
		
		/// <summary>
		///Accessor to column named CompanyGroupCode in the table .
		/// </summary>
		public DataColumn CompanyGroupCodeColumn {
			get {
				return(_CompanyGroupCodeColumn);
			}
		}
		
		/// <summary>
		///Accessor to column named MadeDate in the table .
		/// </summary>
		public DataColumn MadeDateColumn {
			get {
				return(_MadeDateColumn);
			}
		}
		
		/// <summary>
		///Accessor to column named MadeUser in the table .
		/// </summary>
		public DataColumn MadeUserColumn {
			get {
				return(_MadeUserColumn);
			}
		}
		
		/// <summary>
		///Accessor to column named UpdateDate in the table .
		/// </summary>
		public DataColumn UpdateDateColumn {
			get {
				return(_UpdateDateColumn);
			}
		}
		
		/// <summary>
		///Accessor to column named UpdateUser in the table .
		/// </summary>
		public DataColumn UpdateUserColumn {
			get {
				return(_UpdateUserColumn);
			}
		}
		
		/// <summary>
		///Accessor to column named Version in the table .
		/// </summary>
		public DataColumn VersionColumn {
			get {
				return(_VersionColumn);
			}
		}
		
		public DataColumn BalanceSheetModel_BalanceSheetModelDescriptionColumn {
			get {
				return(_BalanceSheetModel_BalanceSheetModelDescriptionColumn);
			}
		}


		/// <summary>
		/// Delegate Raised before a 'BalanceSheetLinkedXBRLModelRow' is changed.
		/// </summary>	
		public event BalanceSheetLinkedXBRLModelRowChangeEventHandler BalanceSheetLinkedXBRLModelRowChanging;

		/// <summary>
		/// Delegate Raised after a 'BalanceSheetLinkedXBRLModelRow' is changed.
		/// </summary>	
		public event BalanceSheetLinkedXBRLModelRowChangeEventHandler BalanceSheetLinkedXBRLModelRowChanged;

		/// <summary>
		/// Delegate Raised before a 'BalanceSheetLinkedXBRLModelRow' is deleted.
		/// </summary>	
		public event BalanceSheetLinkedXBRLModelRowChangeEventHandler BalanceSheetLinkedXBRLModelRowDeleting;

		/// <summary>
		/// Delegate Raised after a 'BalanceSheetLinkedXBRLModelRow' is deleted.
		/// </summary>	
		public event BalanceSheetLinkedXBRLModelRowChangeEventHandler BalanceSheetLinkedXBRLModelRowDeleted;

		/// <summary>
		/// Delegate Raised before the value at the targeted column is changed
		/// </summary>	
		public event BalanceSheetLinkedXBRLModelColumnChangeEventHandler BalanceSheetLinkedXBRLModelColumnChanging;

		/// <summary>
		/// Delegate Raised after the value at the targeted column is changed
		/// </summary>	
		public event BalanceSheetLinkedXBRLModelColumnChangeEventHandler BalanceSheetLinkedXBRLModelColumnChanged;


		/// <summary>
		/// DataTable calls this when cloning or copying, so clones keep the typed table class.
		/// </summary>
		protected override DataTable CreateInstance() {
			return(new BalanceSheetLinkedXBRLModelDataTable());
		}

		/// <summary>
		/// Tells DataTable which row type to use when it builds arrays of rows.
		/// </summary>
		protected override System.Type GetRowType() {
			return(typeof(BalanceSheetLinkedXBRLModelRow));
		}

		/// <summary>
		/// Set the keys
		/// </summary>		
		public override void InitKeys() {
			base.InitKeys();
			// The key is built from column names, so renaming a column in AddBoundColumns also
			// needs the matching string here; the order of the three names is the key order.
			string[] primaryKeyColumns = new string[3];
			primaryKeyColumns[0] = "BalanceSheetCodeXBRLLinked";
			primaryKeyColumns[1] = "BalanceSheetModelCode";
			primaryKeyColumns[2] = "CompanyGroupCode";
			this.SetPrimaryKeys(primaryKeyColumns);
		}

		public override void InitVars() {
			// A name missing from Columns leaves the field null, which ConfigureColumns then
			// skips.
			this._BalanceSheetCodeXBRLLinkedColumn = base.Columns["BalanceSheetCodeXBRLLinked"];
			this._BalanceSheetModelCodeColumn = base.Columns["BalanceSheetModelCode"];
			this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._VersionColumn = base.Columns["Version"];
			this._BalanceSheetModel_BalanceSheetModelDescriptionColumn = base.Columns["BalanceSheetModel_BalanceSheetModelDescription"];
		}

		/// <summary>
		/// Set all the variables to null in order to make them collectable
		/// </summary>		
		public override void NullVars() {
			// After this, every column accessor returns null, so the row properties cannot be used
			// until InitVars runs again.
			_BalanceSheetCodeXBRLLinkedColumn = null;
			_BalanceSheetModelCodeColumn = null;
			_CompanyGroupCodeColumn = null;
			_MadeDateColumn = null;
			_MadeUserColumn = null;
			_UpdateDateColumn = null;
			_UpdateUserColumn = null;
			_VersionColumn = null;
			_BalanceSheetModel_BalanceSheetModelDescriptionColumn = null;
		}

		/// <summary>
		/// Create all the columns and setup the table
		/// </summary>		
		public override void InitClass() {
			// The order matters: ConfigureColumns reads the fields set by AddBoundColumns, and
			// InitKeys names columns that must already exist.
			this.AddUnboundColumns();
			this.AddBoundColumns();
			this.ConfigureColumns();
			this.InitKeys();
		}

		/// <summary>
		/// Configure the columns of the table
		/// </summary>		
		public override void ConfigureColumns() {
			// Each block checks for null because InitVars looks columns up by name, and
			// DataColumnCollection returns null for a missing name.
			if ((this._BalanceSheetCodeXBRLLinkedColumn != null)) {
				this._BalanceSheetCodeXBRLLinkedColumn.AllowDBNull = true;
				this._BalanceSheetCodeXBRLLinkedColumn.Caption = "Codice bilancio XBRL associato";
				this._BalanceSheetCodeXBRLLinkedColumn.DefaultValue = null;
				// With MaxLength set, assigning a string longer than 6 characters throws
				// ArgumentException; the same rule holds for the model code (6) and the company
				// group code (80).
				this._BalanceSheetCodeXBRLLinkedColumn.MaxLength = 6;
			}
			if ((this._BalanceSheetModelCodeColumn != null)) {
				this._BalanceSheetModelCodeColumn.AllowDBNull = true;
				this._BalanceSheetModelCodeColumn.Caption = "Modello Bilancio CEE";
				this._BalanceSheetModelCodeColumn.DefaultValue = null;
				this._BalanceSheetModelCodeColumn.MaxLength = 6;
			}
			if ((this._CompanyGroupCodeColumn != null)) {
				this._CompanyGroupCodeColumn.AllowDBNull = true;
				this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
				this._CompanyGroupCodeColumn.DefaultValue = null;
				this._CompanyGroupCodeColumn.MaxLength = 80;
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
			// The description column is the only one here whose DefaultValue is left untouched.
			if ((this._BalanceSheetModel_BalanceSheetModelDescriptionColumn != null)) {
				this._BalanceSheetModel_BalanceSheetModelDescriptionColumn.AllowDBNull = true;
				this._BalanceSheetModel_BalanceSheetModelDescriptionColumn.Caption = "Descrizione Modello Bilancio CEE";
			}
			if ((this._VersionColumn != null)) {
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}

		/// <summary>
		/// Nothing is added here; InitClass still calls it before the bound columns.
		/// </summary>
		public override void AddUnboundColumns() {
		}

		/// <summary>
		/// Add the strongly types columns to the table
		/// </summary>		
		public override void AddBoundColumns() {
			// The order of the Add calls fixes each column's ordinal; MappingType.Element writes
			// each value as an XML element.
			this._BalanceSheetCodeXBRLLinkedColumn = new DataColumn("BalanceSheetCodeXBRLLinked", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._BalanceSheetCodeXBRLLinkedColumn);
			this._BalanceSheetModelCodeColumn = new DataColumn("BalanceSheetModelCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._BalanceSheetModelCodeColumn);
			this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CompanyGroupCodeColumn);
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			this._BalanceSheetModel_BalanceSheetModelDescriptionColumn = new DataColumn("BalanceSheetModel_BalanceSheetModelDescription", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._BalanceSheetModel_BalanceSheetModelDescriptionColumn);
		}
		
		public static XmlSchemaComplexType GetBalanceSheetLinkedXBRLModelDataTableSchema(XmlSchemaSet xs) {
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			BalanceSheetModelDataSet ds = new BalanceSheetModelDataSet();
			// A new data set is built on every call so its schema can be added to the set; the
			// fixed namespace attribute below refers to that schema's namespace.
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny ls = new XmlSchemaAny();
			ls.Namespace = "http://www.w3.org/2001/XMLSchema";
			ls.MinOccurs = new decimal(0);
			// decimal.MaxValue is how XmlSchemaParticle represents maxOccurs="unbounded", so any
			// number of XML Schema elements may come first.
			ls.MaxOccurs = decimal.MaxValue;
			ls.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(ls);
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			// MinOccurs 1 with the default MaxOccurs of 1 requires exactly one diffgram element
			// after the schema elements.
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "BalanceSheetLinkedXBRLModel";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}

		public BalanceSheetLinkedXBRLModelRow NewBalanceSheetLinkedXBRLModelRow() {
			return(((BalanceSheetLinkedXBRLModelRow)(this.NewRow())));
		}

		/// <summary>
		/// This override makes NewRow create the typed row, which the cast in
		/// NewBalanceSheetLinkedXBRLModelRow depends on.
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
			return(new BalanceSheetLinkedXBRLModelRow(builder));
		}

		public void AddBalanceSheetLinkedXBRLModelRow(BalanceSheetLinkedXBRLModelRow row) {
			// Rows.Add throws ArgumentException if the row already belongs to this or another
			// table.
			this.Rows.Add(row);
		}

		public void RemoveBalanceSheetLinkedXBRLModelRow(BalanceSheetLinkedXBRLModelRow row) {
			// Rows.Remove detaches the row instead of marking it Deleted, so no delete is recorded
			// for a later update.
			this.Rows.Remove(row);
		}

		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
			// The base runs first, so its processing happens before the typed event is raised; the
			// same order holds for the other three row events.
			base.OnRowChanging(e);
			if ((this.BalanceSheetLinkedXBRLModelRowChanging != null)) {
				this.BalanceSheetLinkedXBRLModelRowChanging(this, new BalanceSheetLinkedXBRLModelRowChangeEventArgs(((BalanceSheetLinkedXBRLModelRow)(e.Row)), e.Action));
			}
		}

		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((this.BalanceSheetLinkedXBRLModelRowChanged != null)) {
				this.BalanceSheetLinkedXBRLModelRowChanged(this, new BalanceSheetLinkedXBRLModelRowChangeEventArgs(((BalanceSheetLinkedXBRLModelRow)(e.Row)), e.Action));
			}
		}

		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this.BalanceSheetLinkedXBRLModelRowDeleting != null)) {
				this.BalanceSheetLinkedXBRLModelRowDeleting(this, new BalanceSheetLinkedXBRLModelRowChangeEventArgs(((BalanceSheetLinkedXBRLModelRow)(e.Row)), e.Action));
			}
		}

		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this.BalanceSheetLinkedXBRLModelRowDeleted != null)) {
				this.BalanceSheetLinkedXBRLModelRowDeleted(this, new BalanceSheetLinkedXBRLModelRowChangeEventArgs(((BalanceSheetLinkedXBRLModelRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Event Handler for Column Changing events
		/// </summary>
		/// <param name="e"></param>
		protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
			base.FireColumnChanging(e);
			if ((this.BalanceSheetLinkedXBRLModelColumnChanging != null)) {
				// Handlers attached here require the base to pass a
				// BalanceSheetLinkedXBRLModelColumnChangeEventArgs; any other subtype throws
				// InvalidCastException at this cast.
				this.BalanceSheetLinkedXBRLModelColumnChanging(this, ((BalanceSheetLinkedXBRLModelColumnChangeEventArgs)(e)));
			}
		}

		/// <summary>
		/// Event Handler for Column Changed events
		/// </summary>
		/// <param name="e"></param>
		protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e) {
			base.FireColumnChanged(e);
			if ((this.BalanceSheetLinkedXBRLModelColumnChanged != null)) {
				// Same precondition as FireColumnChanging: a base-typed argument throws
				// InvalidCastException here.
				this.BalanceSheetLinkedXBRLModelColumnChanged(this, ((BalanceSheetLinkedXBRLModelColumnChangeEventArgs)(e)));
			}
		}
	}
}
