/*
 * Defines a typed ADO.NET table named "INStructure" with ten columns, a typed row class that reads
 * and writes those columns, and event-argument types that expose the typed row. InitClass builds
 * the table in a fixed order: it creates and adds the columns while storing each one in a field,
 * sets their captions, lengths and null rules, and then sets StructureCode as the key. Each row
 * property finds its column through those fields on the parent table, so the fields must be set
 * before any row value is read or written. New rows come from NewRowFromBuilder, which makes
 * NewRow and the typed casts work. The table's change hooks call the base handler first and then
 * raise matching typed events.
 */
using System;
using BelriVel.Framework.DataProvider;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.Enums;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.XBRL.DL
{
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	[Serializable()]
	public class INStructureRow : AlrilixDataRow
	{
		#region Private Variables
		/// <summary>
		/// Set once when the row is built. Every property reaches its DataColumn through this table
		/// reference rather than by looking the column up by name.
		/// </summary>
		private INStructureDataTable _parentTable;
		#endregion
		#region Constructors
		protected internal INStructureRow(DataRowBuilder rb) : base(rb) 
		{
			// The cast throws InvalidCastException if the row's table is not an
			// INStructureDataTable. Rows made by this table's NewRowFromBuilder always satisfy it.
			_parentTable = (INStructureDataTable)this.Table;
		}
		#endregion
		#region Properties
		public virtual INStructureDataTable INStructureTable
		{
			get
			{
				return _parentTable;
			}
		}
		/// <summary>
		/// The column is stored as System.DateTime. On DBNull the getter does not cast DBNull; it
		/// returns whatever AlrilixDateTime's conversion from a null string produces, so callers
		/// never see DBNull.
		/// </summary>
		public AlrilixDateTime MadeDate
		{
			get
			{
				if (base.IsNull(this.INStructureTable.MadeDateColumn))
				{
					return (AlrilixDateTime)(string)null;
				}
				else
				{
					return ((AlrilixDateTime)(this[this.INStructureTable.MadeDateColumn]));
				}
			}
			set
			{
				// Writing through the DataRow indexer raises the table's standard column-changing
				// and column-changed events.
				base[this.INStructureTable.MadeDateColumn] = value;
			}
		}
		/// <summary>
		/// Uses the same DBNull handling as MadeDate, over an int column, giving an AlrilixInt
		/// built from a null string.
		/// </summary>
		public AlrilixInt MadeUser
		{
			get
			{
				if (base.IsNull(this.INStructureTable.MadeUserColumn))
				{
					return (AlrilixInt)(string)null;
				}
				else
				{
					return ((AlrilixInt)(this[this.INStructureTable.MadeUserColumn]));
				}
			}
			set
			{
				base[this.INStructureTable.MadeUserColumn] = value;
			}
		}
		/// <summary>
		/// StructureCode is the column named in InitKeys as the key. ConfigureColumns limits it to
		/// 10 characters, and the getter returns null instead of throwing when the cell is DBNull.
		/// </summary>
		public string StructureCode
		{
			get
			{
				if (base.IsNull(this.INStructureTable.StructureCodeColumn))
				{
					return ((string)null);
				}
				else
				{
					return ((string)(this[this.INStructureTable.StructureCodeColumn]));
				}
			}
			set
			{
				base[this.INStructureTable.StructureCodeColumn] = value;
			}
		}
		/// <summary>
		/// Limited to 80 characters by ConfigureColumns; DBNull reads as null.
		/// </summary>
		public string StructureDescription
		{
			get
			{
				if (base.IsNull(this.INStructureTable.StructureDescriptionColumn))
				{
					return ((string)null);
				}
				else
				{
					return ((string)(this[this.INStructureTable.StructureDescriptionColumn]));
				}
			}
			set
			{
				base[this.INStructureTable.StructureDescriptionColumn] = value;
			}
		}
		/// <summary>
		/// Limited to 255 characters by ConfigureColumns; DBNull reads as null.
		/// </summary>
		public string StructureNotes
		{
			get
			{
				if (base.IsNull(this.INStructureTable.StructureNotesColumn))
				{
					return ((string)null);
				}
				else
				{
					return ((string)(this[this.INStructureTable.StructureNotesColumn]));
				}
			}
			set
			{
				base[this.INStructureTable.StructureNotesColumn] = value;
			}
		}
		/// <summary>
		/// Limited to 50 characters by ConfigureColumns; DBNull reads as null.
		/// </summary>
		public string TaxonomyCode
		{
			get
			{
				if (base.IsNull(this.INStructureTable.TaxonomyCodeColumn))
				{
					return ((string)null);
				}
				else
				{
					return ((string)(this[this.INStructureTable.TaxonomyCodeColumn]));
				}
			}
			set
			{
				base[this.INStructureTable.TaxonomyCodeColumn] = value;
			}
		}
		/// <summary>
		/// Same pattern as MadeDate: a DateTime column whose DBNull is read as an AlrilixDateTime
		/// built from a null string.
		/// </summary>
		public AlrilixDateTime UpdateDate
		{
			get
			{
				if (base.IsNull(this.INStructureTable.UpdateDateColumn))
				{
					return (AlrilixDateTime)(string)null;
				}
				else
				{
					return ((AlrilixDateTime)(this[this.INStructureTable.UpdateDateColumn]));
				}
			}
			set
			{
				base[this.INStructureTable.UpdateDateColumn] = value;
			}
		}
		/// <summary>
		/// Same pattern as MadeUser for the update user column.
		/// </summary>
		public AlrilixInt UpdateUser
		{
			get
			{
				if (base.IsNull(this.INStructureTable.UpdateUserColumn))
				{
					return (AlrilixInt)(string)null;
				}
				else
				{
					return ((AlrilixInt)(this[this.INStructureTable.UpdateUserColumn]));
				}
			}
			set
			{
				base[this.INStructureTable.UpdateUserColumn] = value;
			}
		}
		/// <summary>
		///	Gets or sets the StructureType.
		///	<para>Notes:
		///<br>Type of structure</br>
		///	</para>
		///</summary>
		public SharedObjects.Enumerations.INStructureType StructureType
		{
			get
			{
				// There is no IsNull check here. The raw cell, which can be DBNull because the
				// column has no default, is passed to EnumManager.GetEnumValueFromValue, and the
				// result is cast to the enum.
				return (SharedObjects.Enumerations.INStructureType)EnumManager.GetEnumValueFromValue((this[this.INStructureTable.StructureTypeColumn]), typeof(SharedObjects.Enumerations.INStructureType));
			}
			set
			{
				// The enum value is written into a column declared as int in AddBoundColumns.
				base[this.INStructureTable.StructureTypeColumn] = value;
			}
		}
		/// <summary>
		/// Binary value stored in a byte[] column. DBNull reads as null.
		/// </summary>
		public byte[] Version
		{
			get
			{
				if (base.IsNull(this.INStructureTable.VersionColumn))
				{
					return (null);
				}
				else
				{
					return ((byte[])(this[this.INStructureTable.VersionColumn]));
				}
			}
			set
			{
				base[this.INStructureTable.VersionColumn] = value;
			}
		}
		#endregion
	}








	/// <summary>
	///Represents strongly named DataRowChangeEvent.
	///</summary>
	[Serializable()]
	public class INStructureRowChangeEventArgs : AlrilixDataRowChangeEventArgs
	{

		/// <summary>
		/// Only forwards the typed row and action to the framework base class.
		/// </summary>
		public INStructureRowChangeEventArgs(INStructureRow row, DataRowAction action) : 
				base(row, action)
		{
		}

		/// <summary>
		/// Hides the base Row with a typed version. The cast succeeds because the constructor only
		/// accepts an INStructureRow.
		/// </summary>
		public virtual INStructureRow Row
		{
			get
			{
				return ((INStructureRow)(base.Row));
			}
		}
	}



	/// <summary>
	///Represents strongly named DataRow changed event.
	///</summary>
	[Serializable()]
	public class INStructureColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
	{

		public INStructureColumnChangeEventArgs(INStructureRow row, DataColumn col, object newValue) : 
				base(row, col, newValue)
		{
		}

		public virtual INStructureRow Row
		{
			get
			{
				// The constructor takes only an INStructureRow, so this cast back from the base
				// row cannot fail.
				return ((INStructureRow)(base.Row));
			}
		}
	}


	/// <summary>
	///Creates a DataTable representing the INStructure table.
	///	<para>This unit returns all the INStructures values</para>
	///</summary>
	[Serializable()]
	[XmlSchemaProvider("GetINStructureDataTableSchema")]
	public class INStructureDataTable : EntityDataTable
	{
		#region Private Variables
		/// <summary>
		/// The column fields are filled by AddBoundColumns when the table is built, or by InitVars
		/// from columns that already exist. Until then they are null, and ConfigureColumns skips
		/// any that are still null.
		/// </summary>
		private DataColumn _MadeDateColumn;
		private DataColumn _MadeUserColumn;
		private DataColumn _StructureCodeColumn;
		private DataColumn _StructureDescriptionColumn;
		private DataColumn _StructureNotesColumn;
		private DataColumn _TaxonomyCodeColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _UpdateUserColumn;
		private DataColumn _StructureTypeColumn;
		private DataColumn _VersionColumn;
		#endregion
		#region Constructors
		/// <summary>
		/// Passes the fixed table name "INStructure" to the base class.
		/// </summary>
		public INStructureDataTable() : base("INStructure")
		{
		}

		/// <summary>
		/// Takes an existing DataTable and hands it to the base class.
		/// </summary>
		protected internal INStructureDataTable(
					System.Data.DataTable table)
					: base(table)
		{
		}

		/// <summary>
		/// Used for runtime deserialization and hands the serialization data to the base class.
		/// </summary>
		protected internal INStructureDataTable(
					System.Runtime.Serialization.SerializationInfo info,
					System.Runtime.Serialization.StreamingContext context)
					: base(info, context)
		{
		}

		/// <summary>
		/// Like the default constructor, but the base class receives the doInitClass flag.
		/// </summary>
		public INStructureDataTable(bool doInitClass) : base("INStructure", doInitClass)
		{
		}
		#endregion
		#region Properties
		/// <summary>
		///Gets a specific AlrilixDataRow
		///</summary>
		public INStructureRow this[int rowNumber]
		{
			get
			{
				// The cast relies on every row being an INStructureRow, which NewRowFromBuilder
				// guarantees. An out-of-range index throws from the Rows collection.
				return ((INStructureRow)(this.Rows[rowNumber]));
			}
		}
		/// <summary>
		///Gets an assigned DataSet if it exists
		///</summary>
		public INStructureDataSet ActualDataSet
		{
			get
			{
				// A null CurrentEntityDataSet passes through as null. A data set of any other type
				// makes the cast throw InvalidCastException.
				return (INStructureDataSet)this.CurrentEntityDataSet;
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
		public DataColumn StructureCodeColumn
		{
			get
			{
				return _StructureCodeColumn;
			}
		}
		public DataColumn StructureDescriptionColumn
		{
			get
			{
				return _StructureDescriptionColumn;
			}
		}
		public DataColumn StructureNotesColumn
		{
			get
			{
				return _StructureNotesColumn;
			}
		}
		public DataColumn TaxonomyCodeColumn
		{
			get
			{
				return _TaxonomyCodeColumn;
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
		public DataColumn StructureTypeColumn
		{
			get
			{
				return _StructureTypeColumn;
			}
		}
		public DataColumn VersionColumn
		{
			get
			{
				return _VersionColumn;
			}
		}
		#endregion

		/// <summary>
		///Occurs before a row changing.
		///</summary>
		public event INStructureRowChangeEventHandler INStructureRowChanging;

		/// <summary>
		///Occurs after a row is changed.
		///</summary>
		public event INStructureRowChangeEventHandler INStructureRowChanged;

		/// <summary>
		///Occurs before a row is deleted
		///</summary>
		public event INStructureRowChangeEventHandler INStructureRowDeleting;

		/// <summary>
		///Occurs after a row is deleted
		///</summary>
		public event INStructureRowChangeEventHandler INStructureRowDeleted;

		/// <summary>
		///Occurs before a column value is being changed.
		///</summary>
		public event INStructureColumnChangeEventHandler INStructureColumnChanging;

		/// <summary>
		///Occurs after a column is changed.
		///</summary>
		public event INStructureColumnChangeEventHandler INStructureColumnChanged;

		/// <summary>
		///Creates a new instance of this DataTable
		///</summary>
		/// <returns>Returns a new INStructure DataTable.</returns>
		protected override System.Data.DataTable CreateInstance()
		{
			// DataTable calls CreateInstance when cloning or copying, so clones are also
			// INStructureDataTable instances.
			return new INStructureDataTable();
		}

		protected override System.Type GetRowType()
		{
			// Tells DataTable to use INStructureRow when it creates typed row arrays.
			return typeof(INStructureRow);
		}

		public override void InitKeys()
		{
			// The base keys are set up first, then StructureCode is made the key by name. The
			// StructureCode column must already exist, which InitClass ensures by adding columns
			// before calling this.
			base.InitKeys ();
			this.SetPrimaryKeys(new string[] { "StructureCode" });
		}

		public override void InitVars()
		{
			// Looks columns up by name in the existing Columns collection. A missing name leaves
			// the field null, because DataColumnCollection's string indexer returns null.
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._StructureCodeColumn = base.Columns["StructureCode"];
			this._StructureDescriptionColumn = base.Columns["StructureDescription"];
			this._StructureNotesColumn = base.Columns["StructureNotes"];
			this._TaxonomyCodeColumn = base.Columns["TaxonomyCode"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._StructureTypeColumn = base.Columns["StructureType"];
			this._VersionColumn = base.Columns["Version"];
		}

		public override void NullVars()
		{
			// Clears every column reference. Row properties then fail until InitVars or
			// AddBoundColumns sets the fields again.
			this._MadeDateColumn = null;
			this._MadeUserColumn = null;
			this._StructureCodeColumn = null;
			this._StructureDescriptionColumn = null;
			this._StructureNotesColumn = null;
			this._TaxonomyCodeColumn = null;
			this._UpdateDateColumn = null;
			this._UpdateUserColumn = null;
			this._StructureTypeColumn = null;
			this._VersionColumn = null;
		}

		/// <summary>
		///Starts an instance of the class
		///</summary>
		public override void InitClass()
		{
		// The order matters: columns must exist and their fields must be set before
		// ConfigureColumns changes them and before InitKeys names StructureCode.
		this.AddUnboundColumns();
		this.AddBoundColumns();
		this.ConfigureColumns();
		this.InitKeys();
		}

		public override void ConfigureColumns()
		{
			// Each block is guarded, so configuring only changes columns whose fields are set.
			if ((this._MadeDateColumn != null))
			{
				this._MadeDateColumn.AllowDBNull = true;
				// The Italian captions are display labels only; the column names stay as set in
				// AddBoundColumns.
				this._MadeDateColumn.Caption = "Data di creazione";
				// ADO.NET stores a null DefaultValue as DBNull, so new rows start with DBNull in
				// this column.
				this._MadeDateColumn.DefaultValue = null;
			}
			if ((this._MadeUserColumn != null))
			{
				this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption = "Utente di creazione";
				this._MadeUserColumn.DefaultValue = null;
			}
			if ((this._StructureCodeColumn != null))
			{
				this._StructureCodeColumn.AllowDBNull = true;
				this._StructureCodeColumn.Caption = "Codice struttura";
				this._StructureCodeColumn.DefaultValue = ((string)(null));
				// With MaxLength 10, assigning a longer string throws ArgumentException. For
				// example, an 11-character code is rejected when it is set.
				this._StructureCodeColumn.MaxLength = 10;
			}
			if ((this._StructureDescriptionColumn != null))
			{
				this._StructureDescriptionColumn.AllowDBNull = true;
				this._StructureDescriptionColumn.Caption = "Descrizione struttura";
				this._StructureDescriptionColumn.DefaultValue = ((string)(null));
				this._StructureDescriptionColumn.MaxLength = 80;
			}
			if ((this._StructureNotesColumn != null))
			{
				this._StructureNotesColumn.AllowDBNull = true;
				this._StructureNotesColumn.Caption = "Note struttura";
				this._StructureNotesColumn.DefaultValue = ((string)(null));
				this._StructureNotesColumn.MaxLength = 255;
			}
			if ((this._TaxonomyCodeColumn != null))
			{
				this._TaxonomyCodeColumn.AllowDBNull = true;
				this._TaxonomyCodeColumn.Caption = "Codice tassonomia";
				this._TaxonomyCodeColumn.DefaultValue = ((string)(null));
				this._TaxonomyCodeColumn.MaxLength = 50;
			}
			if ((this._UpdateDateColumn != null))
			{
				this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption = "Data di modifica";
				this._UpdateDateColumn.DefaultValue = null;
			}
			if ((this._UpdateUserColumn != null))
			{
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = "Utente modifica";
				this._UpdateUserColumn.DefaultValue = null;
			}
			if ((this._StructureTypeColumn != null))
			{
				// No DefaultValue is set, so new rows hold DBNull here, and the StructureType
				// getter passes DBNull to EnumManager.
				this._StructureTypeColumn.AllowDBNull = true;
				this._StructureTypeColumn.Caption = "Tipo struttura";
			}
			if ((this._VersionColumn != null))
			{
				this._VersionColumn.AllowDBNull = true;
				// No caption is set for the binary column. Its default is null, which ADO.NET
				// stores as DBNull.
				this._VersionColumn.Caption = ((string)(null));
				this._VersionColumn.DefaultValue = ((byte[])(null));
			}
		}

		/// <summary>
		///Add Unbound columns to DataTable accordingly with EntityGenerator configuration
		///</summary>
		public override void AddUnboundColumns()
		{
		}

		/// <summary>
		///Add Bound columns to DataTable accordingly with EntityGenerator configuration
		///</summary>
		public override void AddBoundColumns()
		{
			// Each column has no expression and uses MappingType.Element, so it is written as an
			// XML child element. The order of the Add calls fixes the column ordinals.
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._StructureCodeColumn = new DataColumn("StructureCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._StructureCodeColumn);
			this._StructureDescriptionColumn = new DataColumn("StructureDescription", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._StructureDescriptionColumn);
			this._StructureNotesColumn = new DataColumn("StructureNotes", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._StructureNotesColumn);
			this._TaxonomyCodeColumn = new DataColumn("TaxonomyCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this._TaxonomyCodeColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._StructureTypeColumn = new DataColumn("StructureType", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this._StructureTypeColumn);
			this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VersionColumn);
		}
		
		/// <summary>
		/// Named by the XmlSchemaProvider attribute on the class, so XmlSerializer calls it for the
		/// type's schema. It adds the data set's schema to xs and returns a type made of an
		/// optional, repeatable XSD element followed by one required diffgram element, with fixed
		/// namespace and tableTypeName attributes.
		/// </summary>
		public static XmlSchemaComplexType GetINStructureDataTableSchema(XmlSchemaSet xs)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();

			// The schema is taken through AlrilixDataSet
			INStructureDataSet dataSet = new INStructureDataSet();
			// The schema comes from a new INStructureDataSet through the AlrilixDataSet method. It
			// is added to the caller's set so the types it refers to can be resolved.
			xs.Add(((AlrilixDataSet)dataSet).GetAlrilixSchemaSerializable());

			XmlSchemaAny any = new XmlSchemaAny();
			any.Namespace = "http://www.w3.org/2001/XMLSchema";
			any.MinOccurs = new decimal(0);
			// In XmlSchemaParticle, decimal.MaxValue means unbounded, so any number of schema
			// elements is allowed, including none.
			any.MaxOccurs = decimal.MaxValue;
			any.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any);

			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			// MaxOccurs is left at its default of 1, so exactly one diffgram element is required.
			any1.MinOccurs = new decimal(1);
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);

			XmlSchemaAttribute attribute = new XmlSchemaAttribute();
			attribute.Name = "namespace";
			// Fixed to the namespace of a new INStructureDataSet, so the attribute always matches
			// the data set's namespace.
			attribute.FixedValue = dataSet.Namespace;

			type.Attributes.Add(attribute);

			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "tableTypeName";
			attribute1.FixedValue = "INStructure";

			type.Attributes.Add(attribute1);
			type.Particle = sequence;

			return type;
		}

		/// <summary>
		///Creates a new strongly named DataRow
		///</summary>
		public INStructureRow NewINStructureRow()
		{
			// NewRow goes through NewRowFromBuilder, which is why the cast to INStructureRow
			// succeeds. The row is not added until AddINStructureRow is called.
			return ((INStructureRow)(this.NewRow()));
		}

		/// <summary>
		///Used to create a AlrilixDataRow
		///</summary>
		/// <returns>Returns the AlrilixDataRow</returns>
		protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			// Every row this table creates goes through here, which keeps the typed casts across
			// the table valid.
			return new INStructureRow(builder);
		}

		public void AddINStructureRow(INStructureRow row)
		{
			// Rows.Add throws if the row already belongs to a table, and it also throws if any
			// constraint the row breaks is enforced.
			this.Rows.Add(row);
		}

		public void RemoveINStructureRow(INStructureRow row)
		{
			// Rows.Remove takes the row out of the collection at once. It does not mark the row
			// Deleted the way DataRow.Delete does.
			this.Rows.Remove(row);
		}

		/// <summary>
		///Occurs before a row is changing
		///</summary>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
		{
			// The base handler runs first, so the typed subscribers see the row after the
			// framework has processed it. The event is raised only when there is at least one
			// subscriber.
			base.OnRowChanging(e);
			if ((this.INStructureRowChanging != null))
			{
				// Wraps the untyped arguments in a new typed object. The row cast throws if the
				// row is not an INStructureRow.
				INStructureRowChanging(this, new INStructureRowChangeEventArgs(((INStructureRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		///Occurs after a row is changed.
		///</summary>
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);
			if ((this.INStructureRowChanged != null))
			{
				// Same order as OnRowChanging: the base handler runs, then a typed copy of the
				// arguments goes to the subscribers.
				INStructureRowChanged(this, new INStructureRowChangeEventArgs(((INStructureRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		///Occurs before a row is deleted.
		///</summary>
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);
			if ((this.INStructureRowDeleting != null))
			{
				// Raised before deletion, after the base handler, with the row and action copied
				// into typed arguments.
				INStructureRowDeleting(this, new INStructureRowChangeEventArgs(((INStructureRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		///Occurs after a row is deleted
		///</summary>
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);
			if ((this.INStructureRowDeleted != null))
			{
				// Raised after deletion. The row passed on is the same object, now in the Deleted
				// state.
				INStructureRowDeleted(this, new INStructureRowChangeEventArgs(((INStructureRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		///Called to fire a delegate subscribed to an event just before column value is changed.
		///</summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanging(e);
			if ((this.INStructureColumnChanging != null))
			{
				// Assumes the framework passes an INStructureColumnChangeEventArgs. Any other
				// argument type makes this cast throw InvalidCastException.
				INStructureColumnChanging(this, (INStructureColumnChangeEventArgs)e);
			}
		}

		/// <summary>
		///Called to fire a delegate subscribed to an event just after column value is changed.
		///</summary>
		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanged(e);
			if ((this.INStructureColumnChanged != null))
			{
				// Uses the same cast assumption as FireColumnChanging and is called after the base
				// class has handled the change.
				INStructureColumnChanged(this, (INStructureColumnChangeEventArgs)e);
			}
		}
	}

}
