/*
 * Defines a typed table for Ateco2007Code rows, with seven columns and AtecoCode as the
 * primary-key column. InitClass builds the table in a fixed order: it creates the columns and
 * stores them in fields, then applies captions, nullability and lengths, then sets the key.
 * InitVars instead rebinds those fields by name on a table whose columns already exist.
 * NewRowFromBuilder creates rows as Ateco2007CodeRow, which is what lets the indexer and the event
 * overrides cast them. Each row or column event override runs the base handling first, then raises
 * the matching typed event if a handler is attached.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Data;
using System.ComponentModel;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.SharedObjects.DL {
	[XmlSchemaProvider("GetAteco2007CodeDataTableSchema")]
	[Serializable]
	public class Ateco2007CodeDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
		#region Columns

		/// <summary>
		/// Column fields are filled by AddBoundColumns or InitVars and cleared by NullVars; until
		/// one of those runs they are null, and the column properties below return null.
		/// </summary>
		private DataColumn _Ateco2007DescriptionColumn;
		private DataColumn _MadeDateColumn;
		private DataColumn _MadeUserColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _UpdateUserColumn;
		private DataColumn _AtecoCodeColumn;
		private DataColumn _VersionColumn;
		#endregion

		#region Events

		/// <summary>
		/// Backing delegates for the typed events; each holds the combined handlers and is null
		/// when none is attached, which the event overrides check before invoking.
		/// </summary>
		private Ateco2007CodeRowChangeEventHandler Ateco2007CodeRowChangingEvent;
		private Ateco2007CodeRowChangeEventHandler Ateco2007CodeRowChangedEvent;
		private Ateco2007CodeRowChangeEventHandler Ateco2007CodeRowDeletingEvent;
		private Ateco2007CodeRowChangeEventHandler Ateco2007CodeRowDeletedEvent;
		private Ateco2007CodeColumnChangeEventHandler Ateco2007CodeColumnChangingEvent;
		private Ateco2007CodeColumnChangeEventHandler Ateco2007CodeColumnChangedEvent;
		#endregion

		#region Constructor

		public Ateco2007CodeDataTable() : 
			base ("Ateco2007Code") {
		}

		/// <summary>
		/// This constructor sets no column fields itself; they are filled only when AddBoundColumns
		/// or InitVars runs.
		/// </summary>
		protected internal Ateco2007CodeDataTable(DataTable table) : 
			base (table) {
		}

		/// <summary>
		/// Serialization constructor, used when the table is restored from SerializationInfo; all
		/// work is passed to the base class.
		/// </summary>
		protected internal Ateco2007CodeDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
			base(info, context) {
		}

		public Ateco2007CodeDataTable(bool doInitClass) :
			base ("Ateco2007Code", doInitClass) {
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Positional access, not key lookup: the number indexes Rows directly, so an out-of-range
		/// value throws, and the cast holds for rows this table creates through NewRowFromBuilder.
		/// </summary>
		public Ateco2007CodeRow this[int rowNumber] {
			get {
				return (Ateco2007CodeRow)(base.Rows[(int)rowNumber]);
			}
		}

		/// <summary>
		/// Casts the base entity data set, so a data set of another type makes the getter throw
		/// InvalidCastException, while null comes back as null.
		/// </summary>
		public Ateco2007CodeDataSet ActualDataSet {
			get {
				return (Ateco2007CodeDataSet)(base.CurrentEntityDataSet);
			}
		}

		public DataColumn Ateco2007DescriptionColumn {
			get {
				return _Ateco2007DescriptionColumn;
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

		public DataColumn AtecoCodeColumn {
			get {
				return _AtecoCodeColumn;
			}
		}

		public DataColumn VersionColumn {
			get {
				return _VersionColumn;
			}
		}
		#endregion
		#region Events Properties

		/// <summary>
		/// Custom accessors keep the handlers in the private delegate fields so the overrides can
		/// invoke them; removing a handler that was never added leaves the list unchanged.
		/// </summary>
		public event Ateco2007CodeRowChangeEventHandler Ateco2007CodeRowChanging {
			add {
				Ateco2007CodeRowChangingEvent = System.Delegate.Combine(Ateco2007CodeRowChangingEvent, value) as Ateco2007CodeRowChangeEventHandler;
			}
			remove {
				Ateco2007CodeRowChangingEvent = System.Delegate.Remove(Ateco2007CodeRowChangingEvent, value) as Ateco2007CodeRowChangeEventHandler;
			}
		}

		public event Ateco2007CodeRowChangeEventHandler Ateco2007CodeRowChanged {
			add {
				Ateco2007CodeRowChangedEvent = System.Delegate.Combine(Ateco2007CodeRowChangedEvent, value) as Ateco2007CodeRowChangeEventHandler;
			}
			remove {
				Ateco2007CodeRowChangedEvent = System.Delegate.Remove(Ateco2007CodeRowChangedEvent, value) as Ateco2007CodeRowChangeEventHandler;
			}
		}

		public event Ateco2007CodeRowChangeEventHandler Ateco2007CodeRowDeleting {
			add {
				Ateco2007CodeRowDeletingEvent = System.Delegate.Combine(Ateco2007CodeRowDeletingEvent, value) as Ateco2007CodeRowChangeEventHandler;
			}
			remove {
				Ateco2007CodeRowDeletingEvent = System.Delegate.Remove(Ateco2007CodeRowDeletingEvent, value) as Ateco2007CodeRowChangeEventHandler;
			}
		}

		public event Ateco2007CodeRowChangeEventHandler Ateco2007CodeRowDeleted {
			add {
				Ateco2007CodeRowDeletedEvent = System.Delegate.Combine(Ateco2007CodeRowDeletedEvent, value) as Ateco2007CodeRowChangeEventHandler;
			}
			remove {
				Ateco2007CodeRowDeletedEvent = System.Delegate.Remove(Ateco2007CodeRowDeletedEvent, value) as Ateco2007CodeRowChangeEventHandler;
			}
		}

		public event Ateco2007CodeColumnChangeEventHandler Ateco2007CodeColumnChanging {
			add {
				Ateco2007CodeColumnChangingEvent = System.Delegate.Combine(Ateco2007CodeColumnChangingEvent, value) as Ateco2007CodeColumnChangeEventHandler;
			}
			remove {
				Ateco2007CodeColumnChangingEvent = System.Delegate.Remove(Ateco2007CodeColumnChangingEvent, value) as Ateco2007CodeColumnChangeEventHandler;
			}
		}

		public event Ateco2007CodeColumnChangeEventHandler Ateco2007CodeColumnChanged {
			add {
				Ateco2007CodeColumnChangedEvent = System.Delegate.Combine(Ateco2007CodeColumnChangedEvent, value) as Ateco2007CodeColumnChangeEventHandler;
			}
			remove {
				Ateco2007CodeColumnChangedEvent = System.Delegate.Remove(Ateco2007CodeColumnChangedEvent, value) as Ateco2007CodeColumnChangeEventHandler;
			}
		}
		#endregion

		#region Create and Get methods of the table

		/// <summary>
		/// DataTable calls CreateInstance when cloning or copying, so a clone comes back as this
		/// typed table rather than a plain DataTable.
		/// </summary>
		protected override DataTable CreateInstance() {
			return (new Ateco2007CodeDataTable());
		}

		/// <summary>
		/// Tells DataTable which row type to use when it builds arrays of rows.
		/// </summary>
		protected override System.Type GetRowType() {
			return typeof(Ateco2007CodeRow);
		}
		#endregion
		#region Init Classes

		/// <summary>
		/// Base key setup runs first, then AtecoCode is named as the only key column; the column
		/// must already be in Columns when this runs.
		/// </summary>
		public override void InitKeys() {
			base.InitKeys();
			// Create Primary Key.
			string[] pkColumns = new string[1];
			pkColumns[0] = "AtecoCode";
			base.SetPrimaryKeys(pkColumns);
		}

		/// <summary>
		/// Looks up each column by name in an already-built Columns collection; a missing name
		/// leaves its field null, which ConfigureColumns tolerates through its null checks.
		/// </summary>
		public override void InitVars() {
			_Ateco2007DescriptionColumn = base.Columns["Ateco2007Description"];
			_MadeDateColumn = base.Columns["MadeDate"];
			_MadeUserColumn = base.Columns["MadeUser"];
			_UpdateDateColumn = base.Columns["UpdateDate"];
			_UpdateUserColumn = base.Columns["UpdateUser"];
			_AtecoCodeColumn = base.Columns["AtecoCode"];
			_VersionColumn = base.Columns["Version"];
		}

		/// <summary>
		/// After this, the column properties return null until InitVars or AddBoundColumns runs
		/// again.
		/// </summary>
		public override void NullVars() {
			_Ateco2007DescriptionColumn = null;
			_MadeDateColumn = null;
			_MadeUserColumn = null;
			_UpdateDateColumn = null;
			_UpdateUserColumn = null;
			_AtecoCodeColumn = null;
			_VersionColumn = null;
		}

		/// <summary>
		/// Order matters: ConfigureColumns touches only columns whose fields are already set, so it
		/// must follow AddBoundColumns, and InitKeys names AtecoCode, which exists only after the
		/// columns are added.
		/// </summary>
		public override void InitClass() {
			AddUnboundColumns();
			AddBoundColumns();
			ConfigureColumns();
			InitKeys();
		}

		/// <summary>
		/// Each block is skipped when its field is null. DataColumn rejects a string longer than
		/// MaxLength when it is assigned, for example an AtecoCode of 7 characters or a description
		/// of 256.
		/// </summary>
		public override void ConfigureColumns() {
			if ((object)_Ateco2007DescriptionColumn != null) {
				_Ateco2007DescriptionColumn.AllowDBNull = true;
				_Ateco2007DescriptionColumn.Caption = "Descrizione Ateco 2007";
				_Ateco2007DescriptionColumn.DefaultValue = null;
				_Ateco2007DescriptionColumn.MaxLength = 255;
			}

			if ((object)_MadeDateColumn != null) {
				_MadeDateColumn.AllowDBNull = true;
				_MadeDateColumn.Caption = "Data di creazione";
				_MadeDateColumn.DefaultValue = null;
			}

			if ((object)_MadeUserColumn != null) {
				_MadeUserColumn.AllowDBNull = true;
				_MadeUserColumn.Caption = "Utente di creazione";
				_MadeUserColumn.DefaultValue = null;
			}

			if ((object)_UpdateDateColumn != null) {
				_UpdateDateColumn.AllowDBNull = true;
				_UpdateDateColumn.Caption = "Data di modifica";
				_UpdateDateColumn.DefaultValue = null;
			}

			if ((object)_UpdateUserColumn != null) {
				_UpdateUserColumn.AllowDBNull = true;
				_UpdateUserColumn.Caption = "Utente di modifica";
				_UpdateUserColumn.DefaultValue = null;
			}

			if ((object)_AtecoCodeColumn != null) {
				_AtecoCodeColumn.AllowDBNull = true;
				_AtecoCodeColumn.Caption = "Codice Ateco 2007";
				_AtecoCodeColumn.DefaultValue = null;
				_AtecoCodeColumn.MaxLength = 6;
			}

			if ((object)_VersionColumn != null) {
				_VersionColumn.AllowDBNull = true;
				// With a null caption, DataColumn falls back to showing the column name.
				_VersionColumn.Caption = null;
				_VersionColumn.DefaultValue = null;
			}
		}

		/// <summary>
		/// No unbound columns are added to this table.
		/// </summary>
		public override void AddUnboundColumns() {
		}

		/// <summary>
		/// The order of adding sets the ordinals: AtecoCode, the key, ends up sixth (ordinal 5),
		/// not first. MadeUser and UpdateUser hold int, the two dates hold DateTime, and Version
		/// holds a byte array; every column is mapped as an XML element.
		/// </summary>
		public override void AddBoundColumns() {
			_Ateco2007DescriptionColumn = new DataColumn("Ateco2007Description", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Ateco2007DescriptionColumn);
			_MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(_MadeDateColumn);
			_MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_MadeUserColumn);
			_UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(_UpdateDateColumn);
			_UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_UpdateUserColumn);
			_AtecoCodeColumn = new DataColumn("AtecoCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_AtecoCodeColumn);
			_VersionColumn = new DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
			base.Columns.Add(_VersionColumn);
		}
		#endregion
		#region Get Schema Methods

		/// <summary>
		/// The XmlSchemaProvider attribute names this method, so XmlSerializer calls it to describe
		/// the table. It adds the data set's schema to xs. It then returns a type whose content is
		/// any number of XML Schema elements followed by exactly one diffgram element, both
		/// validated laxly. Fixed namespace and tableTypeName attributes identify the table.
		/// </summary>
		public static System.Xml.Schema.XmlSchemaComplexType GetAteco2007CodeDataTableSchema(XmlSchemaSet xs) {
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			Ateco2007CodeDataSet ds = new Ateco2007CodeDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = XmlSchema.Namespace;
			any1.MinOccurs = 0;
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
			attribute2.FixedValue = "Ateco2007Code";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}
		#endregion
		#region Data Rows

		/// <summary>
		/// NewRow goes through NewRowFromBuilder, so the cast holds; the returned row stays
		/// detached until it is passed to AddAteco2007CodeRow.
		/// </summary>
		public Ateco2007CodeRow NewAteco2007CodeRow() {
			return ((Ateco2007CodeRow)(base.NewRow()));
		}

		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
			return new Ateco2007CodeRow(builder);
		}

		/// <summary>
		/// Rows.Add throws if the row already belongs to a table.
		/// </summary>
		public void AddAteco2007CodeRow(Ateco2007CodeRow row) {
			base.Rows.Add(row);
		}

		/// <summary>
		/// Rows.Remove detaches the row at once instead of marking it Deleted, so it drops out of
		/// change tracking.
		/// </summary>
		public void RemoveAteco2007CodeRow(Ateco2007CodeRow row) {
			base.Rows.Remove(row);
		}
		#endregion
		#region Fire Events function

		/// <summary>
		/// The typed event receives the same row, cast to Ateco2007CodeRow, and the same action as
		/// the base event.
		/// </summary>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
			base.OnRowChanging(e);
			if ((Ateco2007CodeRowChangingEvent != null)) {
				Ateco2007CodeRowChangingEvent(this, new Ateco2007CodeRowChangeEventArgs(((Ateco2007CodeRow)(e.Row)), e.Action));
			}

		}

		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((Ateco2007CodeRowChangedEvent != null)) {
				Ateco2007CodeRowChangedEvent(this, new Ateco2007CodeRowChangeEventArgs(((Ateco2007CodeRow)(e.Row)), e.Action));
			}
		}

		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((Ateco2007CodeRowDeletingEvent != null)) {
				Ateco2007CodeRowDeletingEvent(this, new Ateco2007CodeRowChangeEventArgs(((Ateco2007CodeRow)(e.Row)), e.Action));
			}
		}

		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((Ateco2007CodeRowDeletedEvent != null)) {
				Ateco2007CodeRowDeletedEvent(this, new Ateco2007CodeRowChangeEventArgs(((Ateco2007CodeRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// When a handler is attached, the args are cast to the typed column-change args; whatever
		/// raises this must pass an Ateco2007CodeColumnChangeEventArgs instance, or the cast
		/// throws.
		/// </summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
			base.FireColumnChanging(e);
			if ((Ateco2007CodeColumnChangingEvent != null)) {
				Ateco2007CodeColumnChangingEvent(this, (Ateco2007CodeColumnChangeEventArgs) e);
			}

		}

		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
			base.FireColumnChanged(e);
			if ((Ateco2007CodeColumnChangedEvent != null)) {
				Ateco2007CodeColumnChangedEvent(this, (Ateco2007CodeColumnChangeEventArgs) e);
			}
		}
		#endregion
	}

}
