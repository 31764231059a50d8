/*
 * Defines a typed account-area row, its event-argument types and its table, whose rows are keyed
 * by area code plus company code. InitClass builds the table in a fixed order: it adds the
 * columns, caches them in fields, applies captions, lengths and defaults, then sets the key.
 * InitVars re-reads the cached columns by name from Columns, and NullVars clears them. Every row
 * the table creates is an AccountAreaRow, which reads and writes its values through those cached
 * columns. Base row and column notifications are raised again as typed events that carry the typed
 * row.
 */
namespace BelriVel.eFiscali.XBRL.DL
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.OleDb;
	using System.Data.SqlClient;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	using BelriVel.Framework.Business;
	using BelriVel.Framework.Business.ALRILIXDataProvider;
	using BelriVel.Framework.DataProvider;
	using BelriVel.Framework.Enums;
	using BelriVel.Framework.Exceptions;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.eFiscali.XBRL.BS;

	/// ************************************************************
	/// <summary>
	/// dataSource for Account Area List Manager
	/// </summary>
	/// <history>
	/// Creato da TemplateWizard il 25/03/2010 12.40.02
	/// </history>
	/// ************************************************************
	[Serializable()]
	public class AccountAreaRow : AlrilixDataRow
	{
						
		/// <summary>
		/// Parent table, cast once when the row is built so the accessors can reach the table's
		/// cached column fields without repeating the cast.
		/// </summary>
		private AccountAreaDataTable _parentTable;		
		protected internal AccountAreaRow(DataRowBuilder rb) : base (rb)
		{
			// Table is already set by the DataRowBuilder here, so the cast fails if the builder
			// belongs to a table that is not an AccountAreaDataTable.
			_parentTable = (AccountAreaDataTable)Table;
		}
		
		/// <summary>
		/// Tabella di appartenenza.
		/// </summary>
		/// 
		public virtual AccountAreaDataTable AccountAreaTable
		{
			get { return _parentTable; }
		}

		// ********************************************************************				

		///<summary>
		///Codice Area contabile / extracontabile
		///</summary>
		public String AreaCode
		{
			get
			{
				// IsNull is tested before casting because a DBNull stored value would not cast to
				// String; callers get C# null instead.
				if (IsNull(AccountAreaTable.AreaCodeColumn))
					return null;
				else
					return (String)this[AccountAreaTable.AreaCodeColumn];
			}
			set { this[AccountAreaTable.AreaCodeColumn] = value; }
		}
		
		///<summary>
		///Descrizione area contabile / extracontabile
		///</summary>
		public String AreaDescription
		{
			get
			{
				if (IsNull(AccountAreaTable.AreaDescriptionColumn))
					return null;
				else
					return (String)this[AccountAreaTable.AreaDescriptionColumn];
			}
			set { this[AccountAreaTable.AreaDescriptionColumn] = value; }
		}
		
		///<summary>
		///Codice azienda
		///</summary>
		public String CompanyCode
		{
			get
			{
				if (IsNull(AccountAreaTable.CompanyCodeColumn))
					return null;
				else
					return (String)this[AccountAreaTable.CompanyCodeColumn];
			}
			set { this[AccountAreaTable.CompanyCodeColumn] = value; }
		}
		
		///<summary>
		///Data di creazione
		///</summary>
		public AlrilixDateTime MadeDate
		{
			get
			{
				// An empty value maps to the AlrilixDateTime.Null value rather than to C# null, so
				// callers test against that value.
				if (IsNull(AccountAreaTable.MadeDateColumn))
					return AlrilixDateTime.Null;
				else
					return (AlrilixDateTime)this[AccountAreaTable.MadeDateColumn];
			}
			set { this[AccountAreaTable.MadeDateColumn] = value; }
		}
		
		///<summary>
		///Utente di creazione
		///</summary>
		public AlrilixInt MadeUser
		{
			get
			{
				// As with the dates, an empty user column yields AlrilixInt.Null instead of null.
				if (IsNull(AccountAreaTable.MadeUserColumn))
					return AlrilixInt.Null;
				else
					return (AlrilixInt)this[AccountAreaTable.MadeUserColumn];
			}
			set { this[AccountAreaTable.MadeUserColumn] = value; }
		}
		
		///<summary>
		///Data di modifica
		///</summary>
		public AlrilixDateTime UpdateDate
		{
			get
			{
				if (IsNull(AccountAreaTable.UpdateDateColumn))
					return AlrilixDateTime.Null;
				else
					return (AlrilixDateTime)this[AccountAreaTable.UpdateDateColumn];
			}
			set { this[AccountAreaTable.UpdateDateColumn] = value; }
		}
		
		///<summary>
		///Utente di modifica
		///</summary>
		public AlrilixInt UpdateUser
		{
			get
			{
				if (IsNull(AccountAreaTable.UpdateUserColumn))
					return AlrilixInt.Null;
				else
					return (AlrilixInt)this[AccountAreaTable.UpdateUserColumn];
			}
			set { this[AccountAreaTable.UpdateUserColumn] = value; }
		}

		// ********************************************************************						

		public AreaTypeIndicator AreaTypeIndicator
		{
			// Unlike the other accessors there is no IsNull check: the raw stored value, which is
			// Int32 and defaults to the Contabile value, is passed to EnumManager to be mapped
			// back to the enum.
			get { return  (AreaTypeIndicator) Framework.Enums.EnumManager.GetEnumValueFromValue( this[AccountAreaTable.AreaTypeIndicatorColumn], typeof(AreaTypeIndicator) ); }
			set { this[AccountAreaTable.AreaTypeIndicatorColumn] = value; }
		}
		
		/// <summary>
		/// Binary value of the Version column; it is returned as null when the column holds DBNull.
		/// </summary>
		public Byte[] Version
		{
			get
			{
				if (IsNull(AccountAreaTable.VersionColumn))
					return null;
				else
					return (Byte[])this[AccountAreaTable.VersionColumn];
			}
			set { this[AccountAreaTable.VersionColumn] = value; }
		}
		
		/// <summary>
		/// Company name, a plain value column with no length limit set; it is not part of the key.
		/// </summary>
		public String CompanyMaster_CompanyName
		{
			get
			{
				if (IsNull(AccountAreaTable.CompanyMaster_CompanyNameColumn))
					return null;
				else
					return (String)this[AccountAreaTable.CompanyMaster_CompanyNameColumn];
			}
			set { this[AccountAreaTable.CompanyMaster_CompanyNameColumn] = value; }
		}
		 	
		// ********************************************************************						
	}

	/// ************************************************************
	/// <summary>
	/// dataSource for Account Area List Manager
	/// </summary>
	/// <history>
	/// Creato da TemplateWizard il 25/03/2010 12.40.02
	/// </history>
	/// ************************************************************
	[Serializable()]
	public class AccountAreaRowChangeEventArgs : AlrilixDataRowChangeEventArgs
	{
		/// <summary>
		/// Only forwards the typed row and action to the base arguments; the typed Row property
		/// below reads them back.
		/// </summary>
		public AccountAreaRowChangeEventArgs(AccountAreaRow row, DataRowAction action) : base(row, action) {}
		
		/// <summary>
		/// Hides the base Row with a typed one; the cast holds because the table only builds these
		/// args from its own AccountAreaRow rows.
		/// </summary>
		public new virtual AccountAreaRow Row
		{
			get { return(AccountAreaRow)base.Row; }
		}
	}

	/// ************************************************************
	/// <summary>
	/// dataSource for Account Area List Manager
	/// </summary>
	/// <history>
	/// Creato da TemplateWizard il 25/03/2010 12.40.02
	/// </history>
	/// ************************************************************
	[Serializable()]
	public class AccountAreaColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
	{
		public AccountAreaColumnChangeEventArgs(AccountAreaRow row, DataColumn col, Object newValue) : base (row, col, newValue) {}
		
		public new virtual AccountAreaRow Row
		{
			get { return(AccountAreaRow)base.Row; }
		}
	}

	/// ************************************************************
	/// <summary>
	/// dataSource for Account Area List Manager
	/// </summary>
	/// <history>
	/// Creato da TemplateWizard il 25/03/2010 12.40.02
	/// </history>
	/// ************************************************************
	[Serializable()]	
	[XmlSchemaProvider("GetAccountAreaDataTableSchema")]
	public class AccountAreaDataTable : EntityDataTable
	{				
		/// <summary>
		/// Cached column references. AddBoundColumns or InitVars sets them and NullVars clears
		/// them; until one of the first two runs, the row accessors would index with a null column.
		/// </summary>
		private DataColumn _AreaCodeColumn;
		private DataColumn _AreaDescriptionColumn;
		private DataColumn _CompanyCodeColumn;
		private DataColumn _MadeDateColumn;
		private DataColumn _MadeUserColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _UpdateUserColumn;
		private DataColumn _AreaTypeIndicatorColumn;
		private DataColumn _VersionColumn;
		private DataColumn _CompanyMaster_CompanyNameColumn;
						
		/// <summary>
		/// The table name "AccountArea" passed here matches the tableTypeName fixed in the XML
		/// schema below.
		/// </summary>
		public AccountAreaDataTable() : base("AccountArea") {}
					
		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="table" type="DataTable">
		///    <para>
		///       Datatable da cui copiare.
		///    </para>
		/// </param>
		protected internal AccountAreaDataTable(DataTable table) : base(table) {}
		
		/// <summary>
		/// <see cref="AccountAreaDataTable(SerializationInfo, StreamingContext)"/>
		/// </summary>		
		protected internal AccountAreaDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {}
			
		/// <summary>
		/// Crea un DataTable uguale a quello di default o a quello con InitClass.
		/// </summary>
		/// <param name="doInitClass" type="Boolean">
		///    <para>
		///       True crea il DataTable chiamando InitClass()
		///    </para>
		/// </param>
		public AccountAreaDataTable(Boolean doInitClass) : base("AccountArea", doInitClass) {}
					
		/// <summary>
		/// Typed positional access; an index outside 0..Rows.Count-1 throws from the underlying
		/// DataRowCollection.
		/// </summary>
		public AccountAreaRow this[int rowNumber]
		{
			get { return(AccountAreaRow)Rows[rowNumber]; }
		}

		/// <summary>
		/// Casts the owning entity data set; the cast only succeeds when this table sits in an
		/// AccountAreaDataSet.
		/// </summary>
		public AccountAreaDataSet ActualDataSet
		{
			get { return (AccountAreaDataSet)CurrentEntityDataSet; }
		}

		// ********************************************************************						

		public DataColumn AreaCodeColumn
		{
			// Column accessors hand out the cached fields, which the row properties use as
			// indexers.
			get { return _AreaCodeColumn; }
		}
		
		public DataColumn AreaDescriptionColumn
		{
			get { return _AreaDescriptionColumn; }
		}
		
		public DataColumn CompanyCodeColumn
		{
			get { return _CompanyCodeColumn; }
		}
		
		public DataColumn MadeDateColumn
		{
			get { return _MadeDateColumn; }
		}
		
		public DataColumn MadeUserColumn
		{
			get { return _MadeUserColumn; }
		}
		
		public DataColumn UpdateDateColumn
		{
			get { return _UpdateDateColumn; }
		}
		
		public DataColumn UpdateUserColumn
		{
			get { return _UpdateUserColumn; }
		}
		
		public DataColumn AreaTypeIndicatorColumn
		{
			get { return _AreaTypeIndicatorColumn; }
		}
		
		public DataColumn VersionColumn
		{
			get { return _VersionColumn; }
		}
		
		public DataColumn CompanyMaster_CompanyNameColumn
		{
			get { return _CompanyMaster_CompanyNameColumn; }
		}	

		// ********************************************************************						

		public event AccountAreaRowChangeEventHandler AccountAreaRowChanging;
		/// <summary>
		/// Typed row events, raised after the base handlers in the OnRow overrides further down.
		/// </summary>
		public event AccountAreaRowChangeEventHandler AccountAreaRowChanged;
		public event AccountAreaRowChangeEventHandler AccountAreaRowDeleting;
		public event AccountAreaRowChangeEventHandler AccountAreaRowDeleted;

		// ********************************************************************						

		public event AccountAreaColumnChangeEventHandler AccountAreaColumnChanging;
		/// <summary>
		/// Typed column events, raised from FireColumnChanging and FireColumnChanged.
		/// </summary>
		public event AccountAreaColumnChangeEventHandler AccountAreaColumnChanged;
		
		// ********************************************************************						

		protected override DataTable CreateInstance()
		{
			// DataTable calls this when cloning or copying, so the copy is again an
			// AccountAreaDataTable and not a plain DataTable.
			return new AccountAreaDataTable();
		}
		
		protected override global::System.Type GetRowType()
		{
			// Tells DataTable which row type to use for typed row arrays, matching the rows made
			// in NewRowFromBuilder.
			return typeof(AccountAreaRow);
		}
		
		public override void InitKeys()
		{
			// Base keys are set up first, then the two column names are passed on; with these two
			// names the same area code, say "A01", can appear once for each company code.
			base.InitKeys();
			SetPrimaryKeys(new string[] {"AreaCode", "CompanyCode"});			
		}
	
		public override void InitVars()
		{
			// Columns[name] returns null for a name that is not present, so a table loaded without
			// a given column leaves that field null; ConfigureColumns guards each field for this
			// case.
			_AreaCodeColumn = Columns["AreaCode"];
			_AreaDescriptionColumn = Columns["AreaDescription"];
			_CompanyCodeColumn = Columns["CompanyCode"];
			_MadeDateColumn = Columns["MadeDate"];
			_MadeUserColumn = Columns["MadeUser"];
			_UpdateDateColumn = Columns["UpdateDate"];
			_UpdateUserColumn = Columns["UpdateUser"];
			_AreaTypeIndicatorColumn = Columns["AreaTypeIndicator"];
			_VersionColumn = Columns["Version"];
			_CompanyMaster_CompanyNameColumn = Columns["CompanyMaster_CompanyName"];
		}
		 
		public override void NullVars()
		{
			// After this every accessor that uses a cached column would pass null until InitVars
			// or AddBoundColumns runs again.
			_AreaCodeColumn = null;
			_AreaDescriptionColumn = null;
			_CompanyCodeColumn = null;
			_MadeDateColumn = null;
			_MadeUserColumn = null;
			_UpdateDateColumn = null;
			_UpdateUserColumn = null;
			_AreaTypeIndicatorColumn = null;
			_VersionColumn = null;
			_CompanyMaster_CompanyNameColumn = null;
		}
	
		/// <summary>
		/// Inizializza la struttura di DataTable
		/// </summary>
		public override void InitClass()
		{
			// Order matters: AddBoundColumns fills the fields that ConfigureColumns reads, and
			// InitKeys comes last because the key columns must already exist.
			AddUnboundColumns();
			AddBoundColumns();
			ConfigureColumns();
			
			// Inizializza le chiavi primarie
			InitKeys();
		}
	
		/// <summary>
		/// Configura le colonne di DataTable
		/// </summary>
		public override void ConfigureColumns()
		{
			// Each block is guarded because the fields may still be null, for example after
			// InitVars runs on a table that lacks the column.
			if (_AreaCodeColumn != null)
			{
				_AreaCodeColumn.AllowDBNull = true;
				_AreaCodeColumn.Caption = "Codice Area contabile / extracontabile";
				_AreaCodeColumn.DefaultValue = null;
				// With MaxLength 3, setting a four-character code such as "A012" throws an
				// ArgumentException from DataColumn.
				_AreaCodeColumn.MaxLength = 3;
			}

			
			if (_AreaDescriptionColumn != null)
			{
				_AreaDescriptionColumn.AllowDBNull = true;
				_AreaDescriptionColumn.Caption = "Descrizione area contabile / extracontabile";
				_AreaDescriptionColumn.DefaultValue = null;
				// Descriptions are capped at 30 characters and company codes, below, at 10.
				_AreaDescriptionColumn.MaxLength = 30;
			}

			
			if (_CompanyCodeColumn != null)
			{
				_CompanyCodeColumn.AllowDBNull = true;
				_CompanyCodeColumn.Caption = "Codice azienda";
				_CompanyCodeColumn.DefaultValue = null;
				_CompanyCodeColumn.MaxLength = 10;
			}

			
			// Date and user columns get no length limit, only a caption and a null default.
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

			
			if (_UpdateDateColumn != null)
			{
				_UpdateDateColumn.AllowDBNull = true;
				_UpdateDateColumn.Caption = "Data di modifica";
				_UpdateDateColumn.DefaultValue = null;
			}

			
			if (_UpdateUserColumn != null)
			{
				_UpdateUserColumn.AllowDBNull = true;
				_UpdateUserColumn.Caption = "Utente di modifica";
				_UpdateUserColumn.DefaultValue = null;
			}

			
			if (_AreaTypeIndicatorColumn != null)
			{
				_AreaTypeIndicatorColumn.AllowDBNull = true;
				_AreaTypeIndicatorColumn.Caption = "Tipo area";
				// The default is stored as the Int32 value of Contabile to match the Int32 column
				// type, so new rows start as Contabile unless set.
				_AreaTypeIndicatorColumn.DefaultValue = Convert.ToInt32(AreaTypeIndicator.Contabile);
			}

			if (_CompanyMaster_CompanyNameColumn != null)
			{
				// Only nullability and caption are set here; no default or length limit is applied
				// to the company name.
				_CompanyMaster_CompanyNameColumn.AllowDBNull = true;
				_CompanyMaster_CompanyNameColumn.Caption = "Ragione sociale";
			}

			
			if (_VersionColumn != null)
			{
				_VersionColumn.AllowDBNull = true;
				// Version has no caption, unlike every other column.
				_VersionColumn.Caption = null;
				_VersionColumn.DefaultValue = null;
			}
		}
		
		/// <summary>
		/// Crea le colonne unbound (calcolate) di DataTable
		/// </summary>
		public override void AddUnboundColumns()
		{
		}
		
		/// <summary>
		/// Immette le colonne bound (field) di DataTable
		/// </summary>
		public override void AddBoundColumns()
		{
			// MappingType.Element makes each column serialize as a child element in the table's
			// XML rather than as an attribute.
			_AreaCodeColumn = new DataColumn("AreaCode", typeof(String), null, MappingType.Element);
			Columns.Add(_AreaCodeColumn);
									
			_AreaDescriptionColumn = new DataColumn("AreaDescription", typeof(String), null, MappingType.Element);
			Columns.Add(_AreaDescriptionColumn);
									
			_CompanyCodeColumn = new DataColumn("CompanyCode", typeof(String), null, MappingType.Element);
			Columns.Add(_CompanyCodeColumn);
									
			_MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
			Columns.Add(_MadeDateColumn);
									
			_MadeUserColumn = new DataColumn("MadeUser", typeof(Int32), null, MappingType.Element);
			Columns.Add(_MadeUserColumn);
									
			_UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
			Columns.Add(_UpdateDateColumn);
									
			_UpdateUserColumn = new DataColumn("UpdateUser", typeof(Int32), null, MappingType.Element);
			Columns.Add(_UpdateUserColumn);
									
			// The area type is kept as Int32, not as the enum type; the row property converts in
			// both directions.
			_AreaTypeIndicatorColumn = new DataColumn("AreaTypeIndicator", typeof(Int32), null, MappingType.Element);
			Columns.Add(_AreaTypeIndicatorColumn);
															
			// Binary column; the row exposes it as a byte array.
			_VersionColumn = new DataColumn("Version", typeof(Byte[]), null, MappingType.Element);
			Columns.Add(_VersionColumn);
									
			_CompanyMaster_CompanyNameColumn = new DataColumn("CompanyMaster_CompanyName", typeof(String), null, MappingType.Element);
			Columns.Add(_CompanyMaster_CompanyNameColumn);
				
		}

		/// <summary>
		/// Schema XML
		/// </summary>
		/// \$datagrid\$title=AccountArea\$datagrid$
		/// <param name="xs">
		///    <para>
		///       XmlSchemaSet
		///    </para>
		/// </param>
		/// <return>
		///    XmlSchemaComplexType
		/// </return>
		public static System.Xml.Schema.XmlSchemaComplexType GetAccountAreaDataTableSchema(System.Xml.Schema.XmlSchemaSet xs)
		{ 
			// Found by XmlSerializer through the XmlSchemaProvider attribute on the class. A new
			// AccountAreaDataSet is built on each call only to add its schema to xs and to read
			// its Namespace.
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
			AccountAreaDataSet ds = new AccountAreaDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any1 = new XmlSchemaAny();
			// The first wildcard admits zero to many elements from the XML Schema namespace,
			// processed laxly, so an inline schema may come first.
			any1.Namespace = XmlSchema.Namespace;
			any1.MinOccurs = new decimal(0);
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);		
			XmlSchemaAny any2 = new XmlSchemaAny();
			// The second wildcard requires exactly one diffgram element, since MaxOccurs keeps its
			// default of 1.
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			XmlSchemaAttribute att = new XmlSchemaAttribute();
			att.Name = "namespace";
			// Fixed attributes tie the type to the data set's namespace and to the table name
			// "AccountArea".
			att.FixedValue = ds.Namespace;
			type.Attributes.Add(att);
			XmlSchemaAttribute att1 = new XmlSchemaAttribute();
			att1.Name = "tableTypeName";
			att1.FixedValue = "AccountArea";
			type.Attributes.Add(att1);
			type.Particle = sequence;
			return type;			
		}
		
		/// <summary>
		/// Crea una nuova row
		/// </summary>
		public AccountAreaRow NewAccountAreaRow()
		{
			// NewRow goes through NewRowFromBuilder, so the cast holds; the row stays detached
			// until AddAccountAreaRow is called.
			return (AccountAreaRow)NewRow();
		}

		// ********************************************************************						

		/// <summary>
		/// Crea una nuova row da un Row Builder.
		/// </summary>
		/// <param name="builder" type="DataRowBuilder">
		///    <para>
		///      DataRowBuilder.
		///    </para>
		/// </param>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			// The one place rows are made for this table, which is why casts to AccountAreaRow
			// elsewhere succeed.
			return new AccountAreaRow(builder);
		}
		
		/// <summary>
		/// Aggiunge una row alla collezione righe.
		/// </summary>
		/// <param name="row" type="AccountAreaRow">
		///    <para>
		///      AccountAreaRow.
		///    </para>
		/// </param>
		public void AddAccountAreaRow(AccountAreaRow row)
		{
			// Adding a row whose AreaCode and CompanyCode pair already exists fails here once
			// those columns form the primary key.
			Rows.Add(row);
		}		
		
		/// <summary>
		/// Rimuove una row dalla collezione righe.
		/// </summary>
		/// <param name="row" type="AccountAreaRow">
		///    <para>
		///      AccountAreaRow.
		///    </para>
		/// </param>
		public void RemoveAccountAreaRow(AccountAreaRow row)
		{
			// Rows.Remove takes the row out of the collection entirely instead of marking it
			// Deleted, so no delete is left pending for an update.
			Rows.Remove(row);
		}	
		
		// ********************************************************************						
		
		protected override void OnRowChanging(DataRowChangeEventArgs e)
		{
			// Base handling runs first; the null check skips raising the typed event when nothing
			// has subscribed.
			base.OnRowChanging(e);
			
			if (AccountAreaRowChanging != null)
				AccountAreaRowChanging(this, new AccountAreaRowChangeEventArgs((AccountAreaRow)e.Row, e.Action));		
		}

		protected override void OnRowChanged(DataRowChangeEventArgs e)
		{
			// Same pattern: the base handler runs, then the typed Changed event if it has
			// subscribers.
			base.OnRowChanged(e);
			
			if (AccountAreaRowChanged != null)
				AccountAreaRowChanged(this, new AccountAreaRowChangeEventArgs((AccountAreaRow)e.Row, e.Action));		
		}
		
		protected override void OnRowDeleting(DataRowChangeEventArgs e)
		{
			// The typed Deleting event is raised after base handling, while the row is still in
			// its pre-delete state.
			base.OnRowDeleting(e);
			
			if (AccountAreaRowDeleting != null)
				AccountAreaRowDeleting(this, new AccountAreaRowChangeEventArgs((AccountAreaRow)e.Row, e.Action));		
		}

		protected override void OnRowDeleted(DataRowChangeEventArgs e)
		{
			// The typed Deleted event follows base handling once the row is marked deleted.
			base.OnRowDeleted(e);
			
			if (AccountAreaRowDeleted != null)
				AccountAreaRowDeleted(this, new AccountAreaRowChangeEventArgs((AccountAreaRow)e.Row, e.Action));		
		}

		// ********************************************************************						

		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
		{
			// The incoming args are cast straight to AccountAreaColumnChangeEventArgs, so this
			// relies on the args raised for this table being of that type.
			base.FireColumnChanging(e);
			
			if (AccountAreaColumnChanging != null)
				AccountAreaColumnChanging(this, (AccountAreaColumnChangeEventArgs)e);
		}

		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
		{
			// The base runs before the typed Changed event, with the same cast as in
			// FireColumnChanging.
			base.FireColumnChanged(e);
			
			if (AccountAreaColumnChanged != null)
				AccountAreaColumnChanged(this, (AccountAreaColumnChangeEventArgs)e);
		}		

		// ********************************************************************						
	}
} 
