/*
 * Defines a typed DataTable for account activities whose columns are built in code, kept in fields
 * and exposed through typed properties. InitClass builds the table in a fixed order: it adds the
 * columns, then configures them (captions, nullability, length limits), then sets a two-column key
 * of activity code and company code. InitVars and NullVars rebind or clear the same column fields,
 * and ConfigureColumns skips any field left null. Rows are created as AccountActivityRow through
 * NewRowFromBuilder. Each row and column change notification is raised again as a typed event
 * after the base handler has run.
 */
namespace BelriVel.eFiscali.XBRL.DL {
	using System;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using BelriVel.Framework.DataProvider;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.Enums;
	using BelriVel.Framework.Business;
	using BelriVel.Framework.Business.ALRILIXDataProvider;
	using BelriVel.Framework;
	
	/// <summary>
	/// XmlSerializer calls the static method named in the second attribute to get this type's
	/// schema, instead of reflecting over its members.
	/// </summary>
	[Serializable()]
	[XmlSchemaProviderAttribute("GetAccountActivityDataTableSchema")]
	public class AccountActivityDataTable : EntityDataTable {
		
		/// <summary>
		/// AddBoundColumns sets these column fields, InitVars reads them again by name and NullVars
		/// clears them, so any of them can be null; ConfigureColumns checks each one before using
		/// it.
		/// </summary>
		private DataColumn _ActivityCodeColumn;
		
		private DataColumn _CompanyCodeColumn;
		
		private DataColumn _MadeDateColumn;
		
		private DataColumn _MadeUserColumn;
		
		private DataColumn _UpdateDateColumn;
		
		private DataColumn _UpdateUserColumn;
		
		private DataColumn _ActivityDescriptionColumn;
		
		private DataColumn _VersionColumn;

		private DataColumn _CompanyMaster_CompanyNameColumn;
		
		public AccountActivityDataTable() : 
		base("AccountActivity") {
		}
		
		protected internal AccountActivityDataTable(DataTable table) : 
				base(table) {
		}

		protected internal AccountActivityDataTable(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
		}

		public AccountActivityDataTable(bool doInitClass) :
				base("AccountActivity", doInitClass) {
		}

		/// <summary>
		/// Returns the row at a zero-based position in Rows, so an index outside 0..Count-1 throws.
		/// The cast holds for rows this table creates, because NewRowFromBuilder makes
		/// AccountActivityRow instances.
		/// </summary>
		public AccountActivityRow this[int rowNumber] {
			get {
				return ((AccountActivityRow)(Rows[rowNumber]));
			}
		}

        /// <summary>
        /// Casts the base's current dataset to AccountActivityDataSet, so the cast throws if the
        /// table sits in a dataset of another type.
        /// </summary>
        public AccountActivityDataSet ActualDataSet
        {
			get {
                return ((AccountActivityDataSet)(CurrentEntityDataSet));
			}
		}

		public DataColumn ActivityCodeColumn {
			get {
				return _ActivityCodeColumn;
			}
		}
		
		public DataColumn CompanyCodeColumn {
			get {
				return _CompanyCodeColumn;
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

		public DataColumn ActivityDescriptionColumn {
			get {
				return _ActivityDescriptionColumn;
			}
		}
		
		public DataColumn VersionColumn {
			get {
				return _VersionColumn;
			}
		}

		public DataColumn CompanyMaster_CompanyNameColumn {
			get {
				return _CompanyMaster_CompanyNameColumn;
			}
		}

		/// <summary>
		/// These are typed versions of the row and column notifications, raised by the overrides at
		/// the end of the class after the base handling.
		/// </summary>
		public event AccountActivityRowChangeEventHandler AccountActivityRowChanging;
		
		public event AccountActivityRowChangeEventHandler AccountActivityRowChanged;
		
		public event AccountActivityRowChangeEventHandler AccountActivityRowDeleting;
		
		public event AccountActivityRowChangeEventHandler AccountActivityRowDeleted;
		
	    public event AccountActivityColumnChangeEventHandler AccountActivityColumnChanging;

		public event AccountActivityColumnChangeEventHandler AccountActivityColumnChanged;

		/// <summary>
		/// DataTable.Clone and Copy call this, so a copy is again an AccountActivityDataTable
		/// rather than a plain DataTable.
		/// </summary>
		protected override DataTable CreateInstance () {
			return new AccountActivityDataTable();
		}

		protected override System.Type GetRowType() {
			return typeof(AccountActivityRow);
		}

		/// <summary>
		/// Adds the pair ActivityCode and CompanyCode as the key, after whatever the base sets up.
		/// These names must match the columns created in AddBoundColumns.
		/// </summary>
		public override void InitKeys() {
			base.InitKeys();
			SetPrimaryKeys(new string[] {
				"ActivityCode",
				"CompanyCode"});
		}

		/// <summary>
		/// Rebinds each field to an existing column by name. DataColumnCollection returns null for
		/// a name it lacks, which leaves that field null.
		/// </summary>
		public override void InitVars () {
			this._ActivityCodeColumn = base.Columns["ActivityCode"];
			this._CompanyCodeColumn = base.Columns["CompanyCode"];
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._ActivityDescriptionColumn = base.Columns["ActivityDescription"];
			this._VersionColumn = base.Columns["Version"];
			this._CompanyMaster_CompanyNameColumn = base.Columns["CompanyMaster_CompanyName"];
		}

		/// <summary>
		/// Clears the fields but does not remove the columns from the table, so InitVars can bind
		/// them again.
		/// </summary>
		public override void NullVars() {
			this._ActivityCodeColumn = null;
			this._CompanyCodeColumn = null;
			this._MadeDateColumn = null;
			this._MadeUserColumn = null;
			this._UpdateDateColumn = null;
			this._UpdateUserColumn = null;
			this._ActivityDescriptionColumn = null;
			this._VersionColumn = null;
			this._CompanyMaster_CompanyNameColumn = null;
		}
		
		/// <summary>
		/// Order matters: ConfigureColumns works on the fields AddBoundColumns has just filled, and
		/// InitKeys comes last so the key columns it names already exist.
		/// </summary>
		public override void InitClass() {
			AddUnboundColumns();
			AddBoundColumns();
			ConfigureColumns();
			InitKeys();
		}
		
		/// <summary>
		/// Each block is skipped when its field is null, so this does not throw on a table missing
		/// some of these columns. MaxLength caps ActivityCode at 2 characters, CompanyCode at 10
		/// and ActivityDescription at 60. Storing a longer string, such as the three-character
		/// "ABC" as an activity code, makes DataTable throw.
		/// </summary>
		public override void ConfigureColumns() {
            if (_ActivityCodeColumn!=null) {
			    _ActivityCodeColumn.AllowDBNull = true;
			    _ActivityCodeColumn.Caption = "Codice Attivita\' contabile";
			    _ActivityCodeColumn.DefaultValue = null;
			    _ActivityCodeColumn.MaxLength = 2;
            }
			if (_CompanyCodeColumn!=null) {
			    _CompanyCodeColumn.AllowDBNull = true;
			    _CompanyCodeColumn.Caption = "Codice azienda";
			    _CompanyCodeColumn.DefaultValue = null;
			    _CompanyCodeColumn.MaxLength = 10;
            }
			if (_MadeDateColumn!=null) {
			    _MadeDateColumn.AllowDBNull = true;
			    _MadeDateColumn.Caption = "Data di creazione";
			    _MadeDateColumn.DefaultValue = null;
            }
            if (_MadeUserColumn!=null) {
			    _MadeUserColumn.AllowDBNull = true;
			    _MadeUserColumn.Caption = "Utente di creazione";
			    _MadeUserColumn.DefaultValue = null;
            }
            if (_UpdateDateColumn!=null) {
			    _UpdateDateColumn.AllowDBNull = true;
			    _UpdateDateColumn.Caption = "Data di modifica";
			    _UpdateDateColumn.DefaultValue = null;
            }
            if (_UpdateUserColumn!=null) {
                _UpdateUserColumn.AllowDBNull = true;
                _UpdateUserColumn.Caption = "Utente di modifica";
                _UpdateUserColumn.DefaultValue = null;
            }
            if (_ActivityDescriptionColumn!=null) {
			    _ActivityDescriptionColumn.AllowDBNull = true;
			    _ActivityDescriptionColumn.Caption = "Descrizione attività contabile";
			    _ActivityDescriptionColumn.DefaultValue = null;
			    _ActivityDescriptionColumn.MaxLength = 60;
            }
            // Only nullability and caption are set here, so this column keeps the DataColumn
            // default value and no length limit.
            if (_CompanyMaster_CompanyNameColumn!=null) {
			    _CompanyMaster_CompanyNameColumn.AllowDBNull = true;
                _CompanyMaster_CompanyNameColumn.Caption = "Ragione sociale";
            }
            if (_VersionColumn!=null) {
			    _VersionColumn.AllowDBNull = true;
			    _VersionColumn.Caption = null;
			    _VersionColumn.DefaultValue = null;
            }
		}

		/// <summary>
		/// Adds nothing, but InitClass still calls it before the bound columns are created.
		/// </summary>
		public override void AddUnboundColumns() {
		}

		/// <summary>
		/// Creates nine columns in a fixed order, each mapped as an XML element; InitVars and
		/// InitKeys refer to them by these names. MadeUser and UpdateUser hold int, the two dates
		/// hold DateTime, Version holds byte[] and the rest hold string.
		/// </summary>
		public override void AddBoundColumns(){
			this._ActivityCodeColumn = new DataColumn("ActivityCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._ActivityCodeColumn);
			this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CompanyCodeColumn);
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._ActivityDescriptionColumn = new DataColumn("ActivityDescription", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._ActivityDescriptionColumn);
			this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			this._CompanyMaster_CompanyNameColumn = new DataColumn("CompanyMaster_CompanyName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CompanyMaster_CompanyNameColumn);
		}

		/// <summary>
		/// Builds the schema type XmlSerializer uses for this table. It registers the dataset's own
		/// schema in xs, then describes the content as any number of elements from the XML Schema
		/// namespace followed by at least one diffgram element. Two fixed attributes give the
		/// dataset namespace and the table name.
		/// </summary>
		public static XmlSchemaComplexType GetAccountActivityDataTableSchema(XmlSchemaSet xs)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			AccountActivityDataSet ds = new AccountActivityDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			// decimal.MaxValue is how XmlSchemaParticle expresses an unbounded maxOccurs.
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
			attribute2.FixedValue = "AccountActivity";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}
		
		/// <summary>
		/// NewRow goes through NewRowFromBuilder below, so the cast succeeds; the row is created
		/// but not yet added to the table.
		/// </summary>
		public AccountActivityRow NewAccountActivityRow() {
			return ((AccountActivityRow)(NewRow()));
		}

		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
			return new AccountActivityRow(builder);
		}

		
		/// <summary>
		/// Attaches the row to the table. Rows.Add throws for a row that already belongs to a
		/// table.
		/// </summary>
		public void AddAccountActivityRow(AccountActivityRow row) {
			this.Rows.Add(row);
		}
		
		/// <summary>
		/// Rows.Remove deletes and accepts the row at once, so no row in the Deleted state is left
		/// behind for a later update.
		/// </summary>
		public void RemoveAccountActivityRow(AccountActivityRow row) {
			this.Rows.Remove(row);
		}		

		/// <summary>
		/// The base handler runs first. The typed event is raised only when it has subscribers, and
		/// it wraps the same row and action.
		/// </summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e) {
			base.OnRowChanging(e);
			if ((this.AccountActivityRowChanging != null)) {
				this.AccountActivityRowChanging(this, new AccountActivityRowChangeEventArgs(((AccountActivityRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowChanged(DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((this.AccountActivityRowChanged != null)) {
				this.AccountActivityRowChanged(this, new AccountActivityRowChangeEventArgs(((AccountActivityRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleting(DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this.AccountActivityRowDeleting != null)) {
				this.AccountActivityRowDeleting(this, new AccountActivityRowChangeEventArgs(((AccountActivityRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleted(DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this.AccountActivityRowDeleted != null)) {
				this.AccountActivityRowDeleted(this, new AccountActivityRowChangeEventArgs(((AccountActivityRow)(e.Row)), e.Action));
			}
		}  

		/// <summary>
		/// The typed handler expects e to be an AccountActivityColumnChangeEventArgs; any other
		/// subtype makes the cast throw.
		/// </summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
			base.FireColumnChanging(e);

			if ((this.AccountActivityColumnChanging != null)) {
				this.AccountActivityColumnChanging(this, (AccountActivityColumnChangeEventArgs)e);
			}
		}

		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
			base.FireColumnChanged(e);

			if ((this.AccountActivityColumnChanged != null)) {
				this.AccountActivityColumnChanged(this, (AccountActivityColumnChangeEventArgs)e);
			}
        }
    }	
}
