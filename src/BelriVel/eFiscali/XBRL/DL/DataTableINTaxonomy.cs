/*
 * Defines the typed row, the event argument types and the table for INTaxonomy. AddBoundColumns
 * creates seven columns. ConfigureColumns then sets nullability, captions and lengths, and
 * InitKeys makes TaxonomyCode the primary key. The column fields are filled either by
 * AddBoundColumns or by InitVars looking them up by name, and NullVars clears them. Row properties
 * read and write values through these fields. The table's overridden notification methods re-raise
 * each base row and column event as a typed event.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using System.Runtime.Serialization;


using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business.ALRILIXDataProvider;

namespace BelriVel.eFiscali.XBRL.DL
{
	/// <summary>
	/// Represents the strongly named DataRow class.
	///</summary>
	[Serializable()]
	public class INTaxonomyRow : AlrilixDataRow
	{
		#region Member variables

		/// <summary>
		/// Cached once in the constructor, so each property reads its columns through the table the
		/// row was built for.
		/// </summary>
		private INTaxonomyDataTable _parentTable;

		#endregion Member variables

		#region Constructor / Init

		protected internal INTaxonomyRow (DataRowBuilder rb)
			: base (rb)
		{			
			// Table comes from the builder; the cast throws if the builder belongs to a table of
			// another type.
			_parentTable = (INTaxonomyDataTable) Table;
		}

		#endregion Constructor / Init

		#region Properties

		public virtual INTaxonomyDataTable INTaxonomyTable
		{
			get { return _parentTable; }
		}


		/// <summary>
		/// Turns DBNull into a null string. The setter stores the value without any check.
		/// </summary>
		public string TaxonomyCode
		{
			get
			{
				if(IsNull(INTaxonomyTable.TaxonomyCodeColumn))
					return null;
				else
					return (string)this[INTaxonomyTable.TaxonomyCodeColumn];
			}
			set{ this[INTaxonomyTable.TaxonomyCodeColumn] = value;}
		}

		/// <summary>
		/// The null case goes through AlrilixDateTime's conversion from a null string. Otherwise
		/// the stored object is cast to AlrilixDateTime.
		/// </summary>
		public AlrilixDateTime MadeDate
		{
			get
			{
				if(IsNull(INTaxonomyTable.MadeDateColumn))
					return (AlrilixDateTime)(string)null;
				else
					return (AlrilixDateTime)this[INTaxonomyTable.MadeDateColumn];
			}
			set{ this[INTaxonomyTable.MadeDateColumn] = value;}
		}

		/// <summary>
		/// Uses the same null handling as MadeDate, with AlrilixInt.
		/// </summary>
		public AlrilixInt MadeUser
		{
			get
			{
				if(IsNull(INTaxonomyTable.MadeUserColumn))
					return (AlrilixInt)(string)null;
				else
					return (AlrilixInt)this[INTaxonomyTable.MadeUserColumn];
			}
			set{ this[INTaxonomyTable.MadeUserColumn] = value;}
		}

		public string TaxonomyDescription
		{
			get
			{
				if(IsNull(INTaxonomyTable.TaxonomyDescriptionColumn))
					return null;
				else
					return (string)this[INTaxonomyTable.TaxonomyDescriptionColumn];
			}
			set{ this[INTaxonomyTable.TaxonomyDescriptionColumn] = value;}
		}

		public AlrilixDateTime UpdateDate
		{
			get
			{
				if(IsNull(INTaxonomyTable.UpdateDateColumn))
					return (AlrilixDateTime)(string)null;
				else
					return (AlrilixDateTime)this[INTaxonomyTable.UpdateDateColumn];
			}
			set{ this[INTaxonomyTable.UpdateDateColumn] = value;}
		}

		public AlrilixInt UpdateUser
		{
			get
			{
				if(IsNull(INTaxonomyTable.UpdateUserColumn))
					return (AlrilixInt)(string)null;
				else
					return (AlrilixInt)this[INTaxonomyTable.UpdateUserColumn];
			}
			set{ this[INTaxonomyTable.UpdateUserColumn] = value;}
		}

		/// <summary>
		/// Returns null for DBNull, otherwise the stored byte array cast from object.
		/// </summary>
		public byte[] Version
		{
			get
			{
				if(IsNull(INTaxonomyTable.VersionColumn))
					return null;
				else
					return (byte[])this[INTaxonomyTable.VersionColumn];
			}
			set{ this[INTaxonomyTable.VersionColumn] = value;}
		}

		#endregion Properties
	}

	#region INTaxonomyRowChangeEvent ...
	/// <summary>
	///Row event argument class
	///</summary>
	[Serializable()]
	public class INTaxonomyRowChangeEventArgs : AlrilixDataRowChangeEventArgs
	{
		/// <summary>
		/// Passes the row and action to the base; Row casts the base row back to INTaxonomyRow.
		/// </summary>
		public INTaxonomyRowChangeEventArgs (INTaxonomyRow row, DataRowAction action)
			: base (row, action)		
		{		
		}

		public virtual INTaxonomyRow Row
		{
			get { return (INTaxonomyRow)base.Row; }
		}
	}

	[Serializable()]
	public class INTaxonomyColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
	{
		/// <summary>
		/// Carries the row, the changing column and its proposed value to the base.
		/// </summary>
		public INTaxonomyColumnChangeEventArgs (INTaxonomyRow row, DataColumn col, object newValue)
			: base (row, col, newValue)
		{
		}

		public virtual INTaxonomyRow Row
		{
			get { return (INTaxonomyRow)base.Row; }
		}
	}
	#endregion INTaxonomyRowChangeEvent
	/// <summary>
	/// Typed table for INTaxonomy. The XmlSchemaProvider attribute names
	/// GetINTaxonomyDataTableSchema, so renaming that method breaks XML schema export.
	/// </summary>
	[Serializable()]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetINTaxonomyDataTableSchema")]
	public class INTaxonomyDataTable : EntityDataTable
	{
		#region Member variables ...

		/// <summary>
		/// Filled by AddBoundColumns or InitVars and cleared by NullVars. ConfigureColumns skips
		/// any column whose field is null.
		/// </summary>
		private DataColumn		_TaxonomyCodeColumn;
		private DataColumn		_MadeDateColumn;
		private DataColumn		_MadeUserColumn;
		private DataColumn		_TaxonomyDescriptionColumn;
		private DataColumn		_UpdateDateColumn;
		private DataColumn		_UpdateUserColumn;
		private DataColumn		_VersionColumn;
		#endregion Member variables

		#region Constructor, Init ...

		#region Constructor, Init Table
		/// <summary>
		/// "INTaxonomy" must match the name the data set uses in Tables["INTaxonomy"] and in its
		/// relation.
		/// </summary>
		public INTaxonomyDataTable() : base("INTaxonomy")
		{
		}

		protected internal INTaxonomyDataTable(DataTable table) : base(table)
		{
		}

		protected internal INTaxonomyDataTable(SerializationInfo info, StreamingContext context)
		  : base(info, context)
		{
		}
		
		public INTaxonomyDataTable(bool doInitClass)
			: base("INTaxonomy",doInitClass)
		{
		}

		#endregion Constructor, Init Table

		/// <summary>
		/// A plain cast of Rows[rowNumber]; an index outside the range of rows throws.
		/// </summary>
		public INTaxonomyRow this[int rowNumber]
		{
			get{ return (INTaxonomyRow) Rows[rowNumber]; }
		}
		#endregion Constructor, Init

		#region Properties

		#region Entity ...

		/// <summary>
		/// Casts the owning entity data set; a data set of another type throws.
		/// </summary>
		public INTaxonomyDataSet ActualDataSet
		{
			get{ return (INTaxonomyDataSet)this.CurrentEntityDataSet;}
		}
		#endregion Entity

		#region Columns

		public DataColumn TaxonomyCodeColumn
		{
			get { return _TaxonomyCodeColumn; }
		}

		public DataColumn MadeDateColumn
		{
			get { return _MadeDateColumn; }
		}

		public DataColumn MadeUserColumn
		{
			get { return _MadeUserColumn; }
		}

		public DataColumn TaxonomyDescriptionColumn
		{
			get { return _TaxonomyDescriptionColumn; }
		}

		public DataColumn UpdateDateColumn
		{
			get { return _UpdateDateColumn; }
		}

		public DataColumn UpdateUserColumn
		{
			get { return _UpdateUserColumn; }
		}

		public DataColumn VersionColumn
		{
			get { return _VersionColumn; }
		}
		#endregion Columns

		#endregion Properties

		#region Events

		/// <summary>
		/// Typed events raised after the matching base notification, and only when a handler is
		/// attached.
		/// </summary>
		public event INTaxonomyRowChangeEventHandler INTaxonomyRowChanging;

		public event INTaxonomyRowChangeEventHandler INTaxonomyRowChanged;

		public event INTaxonomyRowChangeEventHandler INTaxonomyRowDeleting;

		public event INTaxonomyRowChangeEventHandler INTaxonomyRowDeleted;

		public event INTaxonomyColumnChangeEventHandler INTaxonomyColumnChanging;

		public event INTaxonomyColumnChangeEventHandler INTaxonomyColumnChanged;

		#endregion Events

		#region Init Class event ...

		#region CreateInstance, InitVars, InitKeys

		/// <summary>
		/// Clone and Copy in ADO.NET use this to build a new table of the same typed class.
		/// </summary>
		protected override DataTable CreateInstance ()
		{
			return new INTaxonomyDataTable ();
		}

		/// <summary>
		/// Tells the table which row type it produces, in line with NewRowFromBuilder.
		/// </summary>
		protected override System.Type GetRowType()
		{
			 return typeof(INTaxonomyRow);
		}

		/// <summary>
		/// After the base keys, TaxonomyCode alone becomes the primary key.
		/// </summary>
		public override void InitKeys()
		{
			base.InitKeys();
			 string[] pk  = {"TaxonomyCode"};
			this.SetPrimaryKeys(pk);
		}

		#endregion CreateInstance, InitVars, InitKeys

		#region Columns ...

		/// <summary>
		/// Used when the columns already exist. Each lookup is by exact column name and gives null
		/// if the name is absent, so these names must match AddBoundColumns.
		/// </summary>
		public override void InitVars()
		{
			_TaxonomyCodeColumn = Columns["TaxonomyCode"];
			_MadeDateColumn = Columns["MadeDate"];
			_MadeUserColumn = Columns["MadeUser"];
			_TaxonomyDescriptionColumn = Columns["TaxonomyDescription"];
			_UpdateDateColumn = Columns["UpdateDate"];
			_UpdateUserColumn = Columns["UpdateUser"];
			_VersionColumn = Columns["Version"];
		}

		/// <summary>
		/// Resets every column field so later code cannot reach stale columns.
		/// </summary>
		public override void NullVars()
		{
			_TaxonomyCodeColumn = null;
			_MadeDateColumn = null;
			_MadeUserColumn = null;
			_TaxonomyDescriptionColumn = null;
			_UpdateDateColumn = null;
			_UpdateUserColumn = null;
			_VersionColumn = null;
		}

		/// <summary>
		/// The order matters: columns must exist before ConfigureColumns sets their properties and
		/// before InitKeys names TaxonomyCode as the key.
		/// </summary>
		public override void InitClass ()
		{
			AddUnboundColumns();
			AddBoundColumns();

			ConfigureColumns();

			InitKeys();
		}

		/// <summary>
		/// Every block is guarded so a column that was not created or found is skipped. The string
		/// lengths are capped at 50 for the code and 255 for the description.
		/// </summary>
		public override void ConfigureColumns()
		{
			if(TaxonomyCodeColumn != null)
			{
				 TaxonomyCodeColumn.AllowDBNull = true;
				 TaxonomyCodeColumn.Caption = "Codice tassonomia";
				 TaxonomyCodeColumn.DefaultValue = null;
				 TaxonomyCodeColumn.MaxLength = 50;
			}

			if(MadeDateColumn != null)
			{
				 MadeDateColumn.AllowDBNull = true;
				 MadeDateColumn.Caption = "Data di creazione";
				 MadeDateColumn.DefaultValue = null;
			}

			if(MadeUserColumn != null)
			{
				 MadeUserColumn.AllowDBNull = true;
				 MadeUserColumn.Caption = "Utente di creazione";
				 MadeUserColumn.DefaultValue = null;
			}

			if(TaxonomyDescriptionColumn != null)
			{
				 TaxonomyDescriptionColumn.AllowDBNull = true;
				 TaxonomyDescriptionColumn.Caption = "Descrizione tassonomia";
				 TaxonomyDescriptionColumn.DefaultValue = null;
				 TaxonomyDescriptionColumn.MaxLength = 255;
			}

			if(UpdateDateColumn != null)
			{
				 UpdateDateColumn.AllowDBNull = true;
				 UpdateDateColumn.Caption = "Data modifica";
				 UpdateDateColumn.DefaultValue = null;
			}

			if(UpdateUserColumn != null)
			{
				 UpdateUserColumn.AllowDBNull = true;
				 UpdateUserColumn.Caption = "Utente modifica";
				 UpdateUserColumn.DefaultValue = null;
			}

			if(VersionColumn != null)
			{
				 VersionColumn.AllowDBNull = true;
				 VersionColumn.Caption = null;
				 VersionColumn.DefaultValue = null;
			}
		}

		#region Unbound Columns
		/// <summary>
		/// No computed or extra columns are added for this table.
		/// </summary>
		public override void AddUnboundColumns ()
		{
		}
		#endregion Unbound Columns

		#region Bounds Columns ...

		/// <summary>
		/// Each column is an XML element. The order of these Add calls fixes the column ordinals,
		/// and the names must match those looked up in InitVars and used as the key.
		/// </summary>
		public override void AddBoundColumns ()
		{
			_TaxonomyCodeColumn = new DataColumn("TaxonomyCode", typeof(string), null, System.Data.MappingType.Element);
			Columns.Add(_TaxonomyCodeColumn);

			_MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			Columns.Add(_MadeDateColumn);

			_MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
			Columns.Add(_MadeUserColumn);

			_TaxonomyDescriptionColumn = new DataColumn("TaxonomyDescription", typeof(string), null, System.Data.MappingType.Element);
			Columns.Add(_TaxonomyDescriptionColumn);

			_UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			Columns.Add(_UpdateDateColumn);

			_UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
			Columns.Add(_UpdateUserColumn);

			_VersionColumn = new DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
			Columns.Add(_VersionColumn);


		}

		#endregion Bounds Columns

		#endregion Columns

		#region Serialization Schema ...

		/// <summary>
		/// Builds the schema type used for XML serialization, and each call creates a new
		/// INTaxonomyDataSet. The data set's schema is added to xs. The type's sequence holds any
		/// number of XML Schema elements followed by one diffgram element. Fixed attributes carry
		/// the data set namespace and the table type name INTaxonomy.
		/// </summary>
		public static XmlSchemaComplexType GetINTaxonomyDataTableSchema (XmlSchemaSet xs)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			INTaxonomyDataSet ds = new INTaxonomyDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any = new XmlSchemaAny();
			 any.Namespace = "http://www.w3.org/2001/XMLSchema";
			 any.MinOccurs = new decimal(0);
			 any.MaxOccurs = decimal.MaxValue;
			 any.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any);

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
			 attribute2.FixedValue = "INTaxonomy";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}

		#endregion Serialization Schema

		#region NewRow/AddRow ...

		/// <summary>
		/// NewRow builds the row through NewRowFromBuilder, so the cast holds. The row stays
		/// detached until AddINTaxonomyRow adds it.
		/// </summary>
		public INTaxonomyRow NewINTaxonomyRow ()
		{
			 return (INTaxonomyRow)NewRow ();
		}

		protected override DataRow NewRowFromBuilder (DataRowBuilder builder)
		{
			return new INTaxonomyRow(builder);
		}

		/// <summary>
		/// Adding enforces the TaxonomyCode primary key, so a duplicate code fails here.
		/// </summary>
		public void AddINTaxonomyRow (INTaxonomyRow row)
		{
			Rows.Add(row);
		}

		/// <summary>
		/// Remove takes the row out of the collection at once rather than marking it as deleted.
		/// </summary>
		public void RemoveINTaxonomyRow (INTaxonomyRow row)
		{
			Rows.Remove(row);
		}
		#endregion NewRow/AddRow

		#region Event Methods ...
		/// <summary>
		/// The base notification runs first, then the typed event with the same row cast to
		/// INTaxonomyRow and the same action.
		/// </summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e)
		{
			base.OnRowChanging(e);
			if (INTaxonomyRowChanging != null)
			{
			  INTaxonomyRowChanging(this, new INTaxonomyRowChangeEventArgs((INTaxonomyRow)e.Row, e.Action));
			}
		}

		protected override void OnRowChanged(DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);
			if (INTaxonomyRowChanged != null)
			{
				INTaxonomyRowChanged(this, new INTaxonomyRowChangeEventArgs((INTaxonomyRow)e.Row, e.Action));
			}
		}

		/// <summary>
		/// OnRowDeleting and OnRowDeleted follow the same pattern for deletion.
		/// </summary>
		protected override void OnRowDeleting(DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);
			if (INTaxonomyRowDeleting != null)
			{
				INTaxonomyRowDeleting(this, new INTaxonomyRowChangeEventArgs((INTaxonomyRow)e.Row, e.Action));
			}
		}

		protected override void OnRowDeleted(DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);
			if (INTaxonomyRowDeleted != null)
			{
				INTaxonomyRowDeleted(this, new INTaxonomyRowChangeEventArgs((INTaxonomyRow)e.Row, e.Action));
			}
		}

		/// <summary>
		/// The args are cast to INTaxonomyColumnChangeEventArgs only when a handler is attached.
		/// Args of another type then throw InvalidCastException.
		/// </summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanging(e);
			if (this.INTaxonomyColumnChanging != null) 
			{
				INTaxonomyColumnChanging(this, (INTaxonomyColumnChangeEventArgs)e);
			}
		}

		/// <summary>
		/// This mirrors FireColumnChanging for the after-change notification.
		/// </summary>
		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanged(e);
			if (this.INTaxonomyColumnChanged != null) 
			{
				INTaxonomyColumnChanged(this, (INTaxonomyColumnChangeEventArgs)e);
			}
		}
		#endregion Event Methods

		#endregion Init Class event
	}
}
