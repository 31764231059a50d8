/*==========================DataTable==========================*/

#region Namespaces

using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Data;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.SharedObjects.ED;

#endregion Namespaces

namespace BelriVel.eFiscali.SharedObjects.DL
{
	/// <summary>
	/// Represents a strongly typed in-memory cache of data.
	/// </summary>
	[Serializable()]
	[DesignerCategoryAttribute("code")]
	[XmlSchemaProvider("GetPositionDataSetSchema")]
	[XmlRootAttribute("PositionDataSet")]
	public class PositionDataSet : EntityDataSet
	{

		#region Private properties

		private PositionDataTable _Position;

		#endregion Private properties

		#region Initialization

		/// <summary>
		/// Constructor of class
		/// </summary>
		public PositionDataSet()
			: base("PositionDataSet")
		{
		}

		/// <summary>
		/// Constructor of class
		/// </summary>
		public PositionDataSet(DataSet ds)
			: base(ds)
		{
		}

		/// <summary>
		/// Constructor of class
		/// </summary>
		protected PositionDataSet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Constructor of class
		/// </summary>
		public PositionDataSet(bool initRelations, bool createTableWithInitClass)
			: base("PositionDataSet", initRelations, createTableWithInitClass)
		{
		}

		/// <summary>
		/// Constructor of class
		/// </summary>
		public PositionDataSet(bool initRelations)
			: base("PositionDataSet", initRelations)
		{
		}

		/// <summary>
		/// Constructor of class
		/// </summary>
		/// <param name="className">DataSetName property value</param>
		protected PositionDataSet(string className)
			: base(className)
		{
		}

		/// <summary>
		/// Constructor of class
		/// </summary>
		/// <param name="className">DataSetName property value</param>
		/// <param name="createTableWithInitClass">Create explicit Tables</param>
		protected PositionDataSet(string className, bool initRelations, bool createTableWithInitClass)
			: base(className, initRelations, createTableWithInitClass)
		{
		}

		/// <summary>
		/// Constructor of class
		/// </summary>
		/// <param name="className">DataSetName property value</param>
		protected PositionDataSet(string className, bool initRelations)
			: base(className, initRelations)
		{
		}

		#endregion Initialization

		#region Public properties

		public new PositionED ActualEntity
		{
			get { return (PositionED)base.Entity; }
		}

		[BrowsableAttribute(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PositionDataTable Position
		{
			get { return this._Position; }
			set { this._Position = value; }
		}

		#endregion Public properties

		#region Public methods

		/// <summary>
		/// Inits table relations
		/// </summary>
		public override void InitRelations()
		{
			base.InitRelations();
		}

		#endregion Public methods

		#region Protected methods

		/// <summary>
		/// Inits class vars
		/// </summary>
		protected override void InitVars(bool initTable)
		{
			base.InitVars(initTable);

			this._Position = (PositionDataTable)base.Tables["Position"];
			// while fill during deserialize with DiffGram Tables don't exits
			if (initTable && this._Position != null) this._Position.InitVars();
		}

		/// <summary>
		/// Inits AlrilixDataTable instances
		/// </summary>
		protected override void InitClass(bool createTableWithInitClass)
		{
			base.InitClass(createTableWithInitClass);

			this._Position = this.CreatePosition(createTableWithInitClass);
			// add principal AlrilixDataTables to collection
			this.Tables.Add(this._Position);

			// Set DataSet property
			this.DataSetName = "PositionDataSet";
			this.Namespace = "http://www.belrivel.com/PositionDataSet.xsd";
		}

		#endregion Protected methods

		#region Factory

		/// <summary>
		/// Crate new AlrilixDataTable by name
		/// </summary>
		public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
		{
			AlrilixDataTable newAlrilixDataTable = null;

			if (tableName.CompareTo("Position") == 0)
			{
				newAlrilixDataTable = this.CreatePosition();
			}

			return newAlrilixDataTable;
		}

		/// <summary>
		/// Crate new AlrilixDataTable filled by DataTable
		/// </summary>
		public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
		{
			AlrilixDataTable newAlrilixDataTable = null;

			if (dt.TableName.CompareTo("Position") == 0)
			{
				newAlrilixDataTable = this.CreatePosition(dt);
			}

			return newAlrilixDataTable;
		}


		/// <summary>
		/// Crate new PositionDataTable
		/// </summary>
		public virtual PositionDataTable CreatePosition()
		{
			return (new PositionDataTable());
		}

		/// <summary>
		/// Crate new PositionDataTable
		/// </summary>
		/// <param name="createTableWithInitClass">If true table is full implemented else empty</param>
		public virtual PositionDataTable CreatePosition(bool createTableWithInitClass)
		{
			return (new PositionDataTable(createTableWithInitClass));
		}

		/// <summary>
		/// Crate new PositionDataTable
		/// </summary>
		/// <param name="dt">DataTable source</param>
		public virtual PositionDataTable CreatePosition(DataTable dt)
		{
			return (new PositionDataTable(dt));
		}

		#endregion Factory
	}


	#region PositionRow

	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	[Serializable()]
	public class PositionRow : AlrilixDataRow
	{

		#region Init

		private PositionDataTable _parentTable;

		/// <summary>
		///Constructor
		///</summary>
		protected internal PositionRow(DataRowBuilder rb)
			: base(rb)
		{
			this._parentTable = (PositionDataTable)this.Table;
		}

		#endregion Init

		#region Public property

		/// <summary>
		///Gets the parent PositionDataTable for this row.
		///</summary>
		public virtual PositionDataTable PositionTable
		{
			get { return this._parentTable; }
		}

		public AlrilixDateTime MadeDate
		{
			get
			{
				if (this.IsNull(this.PositionTable.MadeDateColumn)) return AlrilixDateTime.Null;
				return (AlrilixDateTime)this[this.PositionTable.MadeDateColumn];
			}
			set { this[this.PositionTable.MadeDateColumn] = value; }
		}

		public AlrilixInt MadeUser
		{
			get
			{
				if (this.IsNull(this.PositionTable.MadeUserColumn)) return AlrilixInt.Null;
				return (AlrilixInt)this[this.PositionTable.MadeUserColumn];
			}
			set { this[this.PositionTable.MadeUserColumn] = value; }
		}

		public AlrilixDateTime UpdateDate
		{
			get
			{
				if (this.IsNull(this.PositionTable.UpdateDateColumn)) return AlrilixDateTime.Null;
				return (AlrilixDateTime)this[this.PositionTable.UpdateDateColumn];
			}
			set { this[this.PositionTable.UpdateDateColumn] = value; }
		}

		public AlrilixInt UpdateUser
		{
			get
			{
				if (this.IsNull(this.PositionTable.UpdateUserColumn)) return AlrilixInt.Null;
				return (AlrilixInt)this[this.PositionTable.UpdateUserColumn];
			}
			set { this[this.PositionTable.UpdateUserColumn] = value; }
		}

		public string PositionCode
		{
			get
			{
				if (this.IsNull(this.PositionTable.PositionCodeColumn)) return null;
				return (string)this[this.PositionTable.PositionCodeColumn];
			}
			set { this[this.PositionTable.PositionCodeColumn] = value; }
		}

		public string PositionName
		{
			get
			{
				if (this.IsNull(this.PositionTable.PositionNameColumn)) return null;
				return (string)this[this.PositionTable.PositionNameColumn];
			}
			set { this[this.PositionTable.PositionNameColumn] = value; }
		}

		public byte[] Version
		{
			get
			{
				if (this.IsNull(this.PositionTable.VersionColumn)) return null;
				return (byte[])this[this.PositionTable.VersionColumn];
			}
			set { this[this.PositionTable.VersionColumn] = value; }
		}

		#endregion Public property
	}

	#endregion PositionRow

	#region PositionRowChangeEventArgs

	///<summary>
	///Represents the event arguments for the PositionRowChanging, PositionRowChanged,
	/// PositionRowDeleting, PositionRowDeleted events.
	///</summary>
	[Serializable()]
	public class PositionRowChangeEventArgs : AlrilixDataRowChangeEventArgs
	{

		#region Constructor

		/// <summary>
		///Constructor
		///</summary>
		public PositionRowChangeEventArgs(PositionRow row, DataRowAction action)
			: base(row, action)
		{
		}

		#endregion Constructor

		#region Public property

		/// <summary>
		///Gets the PositionRow for this event.
		///</summary>
		public virtual PositionRow Row
		{
			get { return (PositionRow)base.Row; }
		}

		#endregion Public property
	}

	#endregion PositionRowChangeEventArgs
	#region PositionColumnChangeEventArgs

	///<summary>
	///Represents the event arguments for the PositionColumnChanging and PositionColumnChanged events.
	///</summary>
	[Serializable()]
	public class PositionColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
	{

		#region Constructor

		/// <summary>
		///Constructor
		///</summary>
		public PositionColumnChangeEventArgs(PositionRow row, DataColumn col, object newValue)
			: base(row, col, newValue)
		{
		}

		#endregion Constructor

		#region Public property

		/// <summary>
		///Gets the PositionRow for this event.
		///</summary>
		public virtual PositionRow Row
		{
			get { return (PositionRow)base.Row; }
		}

		#endregion Public property
	}

	#endregion PositionColumnChangeEventArgs

	#region PositionDataTable

	/// <summary>
	/// Represents the strongly named DataTable class.
	/// </summary>
	[Serializable()]
	[XmlSchemaProvider("GetPositionDataTableSchema")]
	public class PositionDataTable : EntityDataTable
	{

		#region Privated vars

		private DataColumn _MadeDateColumn;
		private DataColumn _MadeUserColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _UpdateUserColumn;
		private DataColumn _PositionCodeColumn;
		private DataColumn _PositionNameColumn;
		private DataColumn _VersionColumn;

		#endregion Privated vars

		#region Initialization

		/// <summary>
		/// Constructor
		/// </summary>
		public PositionDataTable()
			: base("Position")
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="table">Orginal datatable</param>
		protected internal PositionDataTable(DataTable table)
			: base(table)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		protected internal PositionDataTable(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="doInitClass">Add all columns</param>
		public PositionDataTable(bool doInitClass)
			: base("Position", doInitClass)
		{
		}

		#endregion Initialization

		#region Public properties

		/// <summary>
		///Gets the typed row in the table at the index specified by the given integer.
		///</summary>
		public PositionRow this[int rowNumber]
		{
			get { return (PositionRow)this.Rows[rowNumber]; }
		}

		/// <summary>
		/// Get the instance of PositionDataSet
		/// </summary>
		public PositionDataSet ActualDataSet
		{
			get { return (PositionDataSet)this.CurrentEntityDataSet; }
		}

		#endregion Public properties

		#region Public columns

		public DataColumn MadeDateColumn
		{
			get { return this._MadeDateColumn; }
		}

		public DataColumn MadeUserColumn
		{
			get { return this._MadeUserColumn; }
		}

		public DataColumn UpdateDateColumn
		{
			get { return this._UpdateDateColumn; }
		}

		public DataColumn UpdateUserColumn
		{
			get { return this._UpdateUserColumn; }
		}

		public DataColumn PositionCodeColumn
		{
			get { return this._PositionCodeColumn; }
		}

		public DataColumn PositionNameColumn
		{
			get { return this._PositionNameColumn; }
		}

		public DataColumn VersionColumn
		{
			get { return this._VersionColumn; }
		}

		#endregion Public columns

		#region Event declarations

		public event PositionRowChangeEventHandler PositionRowChanging;
		public event PositionRowChangeEventHandler PositionRowChanged;
		public event PositionRowChangeEventHandler PositionRowDeleting;
		public event PositionRowChangeEventHandler PositionRowDeleted;
		public event PositionColumnChangeEventHandler PositionColumnChanging;
		public event PositionColumnChangeEventHandler PositionColumnChanged;

		#endregion Event declarations

		#region Factory

		/// <summary>
		///Create a instance of AlrilixDataTable subclass
		///</summary>
		protected override DataTable CreateInstance()
		{
			return new PositionDataTable();
		}

		/// <summary>
		///Return datarow field type
		///</summary>
		protected override Type GetRowType()
		{
			return typeof(PositionRow);
		}

		#endregion Factory

		#region Initialization DataTable schema

		/// <summary>
		/// Init principal key info
		/// </summary>
		public override void InitKeys()
		{
			base.InitKeys();

			// Primary Key
			this.SetPrimaryKeys(new string[] { "PositionCode" });
		}

		/// <summary>
		/// Init vars
		/// </summary>
		public override void InitVars()
		{
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._PositionCodeColumn = base.Columns["PositionCode"];
			this._PositionNameColumn = base.Columns["PositionName"];
			this._VersionColumn = base.Columns["Version"];

		}

		/// <summary>
		/// Nulling vars
		/// </summary>
		public override void NullVars()
		{
			this._MadeDateColumn = null;
			this._MadeUserColumn = null;
			this._UpdateDateColumn = null;
			this._UpdateUserColumn = null;
			this._PositionCodeColumn = null;
			this._PositionNameColumn = null;
			this._VersionColumn = null;

		}

		/// <summary>
		/// Init AlrilixDataTable
		/// </summary>
		public override void InitClass()
		{
			this.AddUnboundColumns();
			this.AddBoundColumns();
			this.ConfigureColumns();
			this.InitKeys();
		}

		/// <summary>
		/// Configures View properties
		/// </summary>
		public override void ConfigureColumns()
		{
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

			if (this._PositionCodeColumn != null)
			{
				this._PositionCodeColumn.AllowDBNull = true;
				this._PositionCodeColumn.Caption = "Codice carica";
				this._PositionCodeColumn.DefaultValue = null;
				this._PositionCodeColumn.MaxLength = 2;
			}

			if (this._PositionNameColumn != null)
			{
				this._PositionNameColumn.AllowDBNull = true;
				this._PositionNameColumn.Caption = "Descrizione carica";
				this._PositionNameColumn.DefaultValue = null;
				this._PositionNameColumn.MaxLength = 60;
			}

			if (this._VersionColumn != null)
			{
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}

		}

		/// <summary>
		/// Add unbound columns
		/// </summary>
		public override void AddUnboundColumns()
		{
		}

		/// <summary>
		/// Add bound columns
		/// </summary>
		public override void AddBoundColumns()
		{
			// MadeDate
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);

			// MadeUser
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);

			// UpdateDate
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);

			// UpdateUser
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);

			// PositionCode
			this._PositionCodeColumn = new DataColumn("PositionCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._PositionCodeColumn);

			// PositionName
			this._PositionNameColumn = new DataColumn("PositionName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._PositionNameColumn);

			// Version
			this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
			base.Columns.Add(this._VersionColumn);
		}

		#endregion Initialization DataTable schema

		#region Xml Schema
		/// <summary>
		/// Xml schema serialize
		/// </summary>
		///<exclude/>
		public static XmlSchemaComplexType GetPositionDataTableSchema(XmlSchemaSet xs)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();

			PositionDataSet ds = new PositionDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());

			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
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
			attribute2.FixedValue = "Position";
			type.Attributes.Add(attribute2);

			type.Particle = sequence;

			return type;
		}

		#endregion

		#region Add tables

		/// <summary>
		/// Add new PositionRow
		/// </summary>
		public PositionRow NewPositionRow()
		{
			return (PositionRow)this.NewRow();
		}

		/// <summary>
		/// Create new PositionRow from builder
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new PositionRow(builder);
		}

		/// <summary>
		/// Add a PositionRow to table
		/// </summary>
		public void AddPositionRow(PositionRow row)
		{
			this.Rows.Add(row);
		}

		/// <summary>
		/// Remove a PositionRow in table
		/// </summary>
		public void RemovePositionRow(PositionRow row)
		{
			this.Rows.Remove(row);
		}

		#endregion

		#region AlrilixDataTable events

		/// <summary>
		///Raises the RowChanging event.
		///</summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e)
		{
			base.OnRowChanging(e);
			if ((this.PositionRowChanging != null))
			{
				this.PositionRowChanging(this, new PositionRowChangeEventArgs((PositionRow)e.Row, e.Action));
			}
		}

		/// <summary>
		///Raises the RowChanged event.
		///</summary>
		protected override void OnRowChanged(DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);
			if ((this.PositionRowChanged != null))
			{
				this.PositionRowChanged(this, new PositionRowChangeEventArgs((PositionRow)e.Row, e.Action));
			}
		}

		/// <summary>
		///Raises the RowDeleting event.
		///</summary>
		protected override void OnRowDeleting(DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);
			if ((this.PositionRowDeleting != null))
			{
				this.PositionRowDeleting(this, new PositionRowChangeEventArgs((PositionRow)e.Row, e.Action));
			}
		}

		/// <summary>
		///Raises the RowDeleted event.
		///</summary>
		protected override void OnRowDeleted(DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);
			if ((this.PositionRowDeleted != null))
			{
				this.PositionRowDeleted(this, new PositionRowChangeEventArgs((PositionRow)e.Row, e.Action));
			}
		}

		/// <summary>
		///Raises the FieldChanging event.
		///</summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanging(e);
			if ((this.PositionColumnChanging != null))
			{
				this.PositionColumnChanging(this, (PositionColumnChangeEventArgs)e);
			}
		}

		/// <summary>
		///Raises the FieldChanged event.
		///</summary>
		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanged(e);
			if ((this.PositionColumnChanged != null))
			{
				this.PositionColumnChanged(this, (PositionColumnChangeEventArgs)e);
			}
		}

		#endregion
	}

	#endregion PositionDataTable

}
