/*
 * Typed ADO.NET table for FW_UserLicensor rows: eight columns keyed by Code, strongly typed row
 * access, typed change events and an XML schema hook. InitClass builds the table by creating the
 * columns, then setting captions, defaults and lengths, then setting the key. InitVars instead
 * rebinds the column fields by name to columns that already exist. The row and column overrides
 * re-raise each base event as a typed event once the base handling has run.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business.ALRILIXDataProvider;

using BelriVel.Framework.Generated.DL;

namespace BelriVel.Framework.Generated.DL {
	/// <summary>
	/// The XmlSchemaProvider attribute names the static GetFW_UserLicensorDataTableSchema method,
	/// which supplies this type's schema during XML serialization.
	/// </summary>
	[Serializable]
    [XmlSchemaProvider("GetFW_UserLicensorDataTableSchema")]
	public class FW_UserLicensorDataTable : EntityDataTable
	{

		/// <summary>
		/// Each column field stays null until AddBoundColumns creates it or InitVars finds it by
		/// name, and NullVars clears it again; ConfigureColumns and the property getters depend on
		/// these fields.
		/// </summary>
		DataColumn _AllowMultiLicensorColumn;
		DataColumn _CodeColumn;
		DataColumn _DBPasswordColumn;
		DataColumn _DBUserColumn;
		DataColumn _DefaultLicensorCodeColumn;
		DataColumn _PasswordColumn;
		DataColumn _VersionColumn;
		DataColumn _FW_Licensors_DescriptionColumn;


		#region Public Constructors
		/// <summary>
		/// Passes "FW_UserLicensor" to the base as the table name; the doInitClass overload passes
		/// its flag on to the base with the same name.
		/// </summary>
		public FW_UserLicensorDataTable(): base("FW_UserLicensor")
		{
		}
		protected internal FW_UserLicensorDataTable(DataTable table): base(table)
		{
		}
		protected internal FW_UserLicensorDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		public FW_UserLicensorDataTable(Boolean doInitClass): base("FW_UserLicensor", doInitClass)
		{
		}
		#endregion Public Constructors
		#region Public Methods

		/// <summary>
		/// The cast works because NewRowFromBuilder creates every row of this table as a
		/// FW_UserLicensorRow; an index outside Rows throws from the base collection.
		/// </summary>
		public FW_UserLicensorRow this[int rowNumber]
		{
			get
			{
				return (FW_UserLicensorRow)base.Rows[rowNumber];
			}
		}

		/// <summary>
		/// Casts the base CurrentEntityDataSet, so a null value stays null and a data set of
		/// another type throws InvalidCastException.
		/// </summary>
		public UsersLicensorsDataSet ActualDataSet  { 
			get {
				return (UsersLicensorsDataSet) this.CurrentEntityDataSet;
			}
		}
		#endregion Public Methods


		#region Public Properties
		public DataColumn AllowMultiLicensorColumn
		{
			get {
				return _AllowMultiLicensorColumn;
			}
		}
		public DataColumn CodeColumn
		{
			get {
				return _CodeColumn;
			}
		}
		public DataColumn DBPasswordColumn
		{
			get {
				return _DBPasswordColumn;
			}
		}
		public DataColumn DBUserColumn
		{
			get {
				return _DBUserColumn;
			}
		}
		public DataColumn DefaultLicensorCodeColumn
		{
			get {
				return _DefaultLicensorCodeColumn;
			}
		}
		public DataColumn PasswordColumn
		{
			get {
				return _PasswordColumn;
			}
		}
		public DataColumn VersionColumn
		{
			get {
				return _VersionColumn;
			}
		}
		public DataColumn FW_Licensors_DescriptionColumn
		{
			get {
				return _FW_Licensors_DescriptionColumn;
			}
		}
		#endregion Public Properties


	
		#region Delegados para los eventos de la tabla
		public event FW_UserLicensorRowChangeEventHandler FW_UserLicensorRowChanging;
		public event FW_UserLicensorRowChangeEventHandler FW_UserLicensorRowChanged;
		public event FW_UserLicensorRowChangeEventHandler FW_UserLicensorRowDeleting;
		public event FW_UserLicensorRowChangeEventHandler FW_UserLicensorRowDeleted;
		public event FW_UserLicensorColumnChangeEventHandler FW_UserLicensorColumnChanging;
		public event FW_UserLicensorColumnChangeEventHandler FW_UserLicensorColumnChanged;
		#endregion Delegados para los eventos de la tabla

		#region DataTable Implementacion 
		protected override DataTable CreateInstance()
		{
		  return new FW_UserLicensorDataTable();
		}

		protected override Type GetRowType()
		{
		  return typeof(FW_UserLicensorRow);
		}
		
		/// <summary>
		/// Calls the base first, then makes Code the primary key; InitClass calls this only after
		/// the columns exist.
		/// </summary>
		public override void InitKeys()
		{
			base.InitKeys();
			this.SetPrimaryKeys(new String[] {
				"Code"});
		}
		
		/// <summary>
		/// The name indexer of DataColumnCollection gives null for a missing column, so a table
		/// lacking one of these columns leaves that field null, and ConfigureColumns skips it.
		/// </summary>
		public override void InitVars()
		{
			_AllowMultiLicensorColumn = base.Columns["AllowMultiLicensor"];
			_CodeColumn = base.Columns["Code"];
			_DBPasswordColumn = base.Columns["DBPassword"];
			_DBUserColumn = base.Columns["DBUser"];
			_DefaultLicensorCodeColumn = base.Columns["DefaultLicensorCode"];
			_PasswordColumn = base.Columns["Password"];
			_VersionColumn = base.Columns["Version"];
			_FW_Licensors_DescriptionColumn = base.Columns["FW_Licensors_Description"];
		}
		
		/// <summary>
		/// Clears only the cached references; the columns stay in Columns.
		/// </summary>
		public override void NullVars()
		{ 
			_AllowMultiLicensorColumn = null;
			_CodeColumn = null;
			_DBPasswordColumn = null;
			_DBUserColumn = null;
			_DefaultLicensorCodeColumn = null;
			_PasswordColumn = null;
			_VersionColumn = null;
			_FW_Licensors_DescriptionColumn = null;
		}

		/// <summary>
		/// The order matters: ConfigureColumns only touches fields that AddBoundColumns has set,
		/// and InitKeys needs the Code column in place before it sets the key.
		/// </summary>
		public override void InitClass()
		{
			AddUnboundColumns();
			AddBoundColumns();
			ConfigureColumns();
			InitKeys();
		}

		/// <summary>
		/// Each block is guarded by a null check, so it is safe to call on a table where only some
		/// columns were bound. All columns accept DBNull here; MaxLength is set only on the string
		/// columns, for example at most 20 characters for Code and 80 for the password and user
		/// columns.
		/// </summary>
		public override void ConfigureColumns()
		{
			if ( _AllowMultiLicensorColumn != null) {
				_AllowMultiLicensorColumn.AllowDBNull = true;
				_AllowMultiLicensorColumn.Caption = "User can select licensor";
				_AllowMultiLicensorColumn.DefaultValue = AlrilixBool.Parse("False");
			}
			if ( _CodeColumn != null) {
				_CodeColumn.AllowDBNull = true;
				_CodeColumn.Caption = "User Code";
				_CodeColumn.DefaultValue = null;
				_CodeColumn.MaxLength = 20;
			}
			if ( _DBPasswordColumn != null) {
				_DBPasswordColumn.AllowDBNull = true;
				_DBPasswordColumn.Caption = "DataBase Password";
				_DBPasswordColumn.DefaultValue = null;
				_DBPasswordColumn.MaxLength = 80;
			}
			if ( _DBUserColumn != null) {
				_DBUserColumn.AllowDBNull = true;
				_DBUserColumn.Caption = "DataBase User";
				_DBUserColumn.DefaultValue = null;
				_DBUserColumn.MaxLength = 80;
			}
			if ( _DefaultLicensorCodeColumn != null) {
				_DefaultLicensorCodeColumn.AllowDBNull = true;
				_DefaultLicensorCodeColumn.Caption = "Default Licensor code";
				_DefaultLicensorCodeColumn.DefaultValue = null;
				_DefaultLicensorCodeColumn.MaxLength = 50;
			}
			if ( _PasswordColumn != null) {
				_PasswordColumn.AllowDBNull = true;
				_PasswordColumn.Caption = "User Application Password";
				_PasswordColumn.DefaultValue = null;
				_PasswordColumn.MaxLength = 80;
			}
			if ( _FW_Licensors_DescriptionColumn != null) {
				_FW_Licensors_DescriptionColumn.AllowDBNull = true;
				_FW_Licensors_DescriptionColumn.Caption = "User's Description";
			}
			if ( _VersionColumn != null) {
				_VersionColumn.AllowDBNull = true;
				_VersionColumn.Caption = null;
				_VersionColumn.DefaultValue = null;
			}
		}
		
		/// <summary>
		/// Adds nothing; every column of this table is bound.
		/// </summary>
		public override void AddUnboundColumns()
		{
		}
		
		/// <summary>
		/// MappingType.Element writes each column as a child XML element. Version is the only byte
		/// array column, and no other column gets a length limit here.
		/// </summary>
		public override void AddBoundColumns()
		{
			_AllowMultiLicensorColumn = new DataColumn("AllowMultiLicensor", typeof(Boolean), null, System.Data.MappingType.Element);
            base.Columns.Add(_AllowMultiLicensorColumn);
			_CodeColumn = new DataColumn("Code", typeof(String), null, System.Data.MappingType.Element);
            base.Columns.Add(_CodeColumn);
			_DBPasswordColumn = new DataColumn("DBPassword", typeof(String), null, System.Data.MappingType.Element);
            base.Columns.Add(_DBPasswordColumn);
			_DBUserColumn = new DataColumn("DBUser", typeof(String), null, System.Data.MappingType.Element);
            base.Columns.Add(_DBUserColumn);
			_DefaultLicensorCodeColumn = new DataColumn("DefaultLicensorCode", typeof(String), null, System.Data.MappingType.Element);
            base.Columns.Add(_DefaultLicensorCodeColumn);
			_PasswordColumn = new DataColumn("Password", typeof(String), null, System.Data.MappingType.Element);
            base.Columns.Add(_PasswordColumn);
			_VersionColumn = new DataColumn("Version", typeof(Byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(_VersionColumn);
			_FW_Licensors_DescriptionColumn = new DataColumn("FW_Licensors_Description", typeof(String), null, System.Data.MappingType.Element);
            base.Columns.Add(_FW_Licensors_DescriptionColumn);
		}

		/// <summary>
		/// Builds a complex type whose sequence first allows any number of elements from the XML
		/// Schema namespace, skipping validation where no schema is known, then at least one
		/// diffgram element. A new UsersLicensorsDataSet is created on each call so its schema can
		/// be added to xs and its namespace fixed on the "namespace" attribute. The "tableTypeName"
		/// attribute is fixed to the table name.
		/// </summary>
		public static System.Xml.Schema.XmlSchemaComplexType GetFW_UserLicensorDataTableSchema(XmlSchemaSet xs) 
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			UsersLicensorsDataSet FW_UserLicensors = new UsersLicensorsDataSet();
			xs.Add((XmlSchema)FW_UserLicensors.GetAlrilixSchemaSerializable());
			XmlSchemaAny any = new XmlSchemaAny();
			any.Namespace = XmlSchema.Namespace;
			any.MinOccurs = new decimal(0);
			any.MaxOccurs = decimal.MaxValue;
			any.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any);
			any = new XmlSchemaAny();
			any.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any.MinOccurs = new decimal(1);
			any.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any);
    				
			XmlSchemaAttribute attribute = new XmlSchemaAttribute ();
            attribute.Name = "namespace";
			attribute.FixedValue = FW_UserLicensors.Namespace;
			type.Attributes.Add (attribute);
			attribute = new XmlSchemaAttribute ();
			attribute.Name = "tableTypeName";
			attribute.FixedValue = "FW_UserLicensor";
			type.Attributes.Add (attribute);
			type.Particle = sequence;
			return type;
		}
		#endregion  //  DataTable Implementacion 


		#region Others
		/// <summary>
		/// NewRow goes through NewRowFromBuilder, so the result is a FW_UserLicensorRow that is
		/// detached until it is passed to AddFW_UserLicensorRow.
		/// </summary>
		public FW_UserLicensorRow NewFW_UserLicensorRow()
		{
            return (FW_UserLicensorRow)this.NewRow();
		}

		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new FW_UserLicensorRow(builder);
		}

		
		/// <summary>
		/// The base Rows.Add throws ArgumentException when the row already belongs to another
		/// table.
		/// </summary>
		public void AddFW_UserLicensorRow(FW_UserLicensorRow row)
		{
			this.Rows.Add((DataRow)row);
		}

		/// <summary>
		/// Rows.Remove takes the row out of the collection at once, unlike DataRow.Delete, so no
		/// deleted row is left behind for a later update.
		/// </summary>
		public void RemoveFW_UserLicensorRow(FW_UserLicensorRow row)
		{
			this.Rows.Remove(row);
		}

		/// <summary>
		/// The base runs before the typed event, so handlers on the base event see the change
		/// first; the cast relies on every row here being a FW_UserLicensorRow. The other three row
		/// overrides follow the same order.
		/// </summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e)
		{
			base.OnRowChanging(e);
			if ((FW_UserLicensorRowChanging != null)) {
				FW_UserLicensorRowChanging(this, new FW_UserLicensorRowChangeEventArgs((FW_UserLicensorRow)e.Row, e.Action));
			}
		}
		
		protected override void OnRowChanged(DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);
			if ((FW_UserLicensorRowChanged != null)) {
				FW_UserLicensorRowChanged(this, new FW_UserLicensorRowChangeEventArgs((FW_UserLicensorRow)e.Row, e.Action));
			}
		}
		
		protected override void OnRowDeleting(DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);
			if ((FW_UserLicensorRowDeleting != null)) {
				FW_UserLicensorRowDeleting(this, new FW_UserLicensorRowChangeEventArgs((FW_UserLicensorRow)e.Row, e.Action));
			}
		}
		
		protected override void OnRowDeleted(DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);
			if ((FW_UserLicensorRowDeleted != null)) {
				FW_UserLicensorRowDeleted(this, new FW_UserLicensorRowChangeEventArgs((FW_UserLicensorRow)e.Row, e.Action));
			}
		}
		#endregion
		#region Others ALRILIX
		
		/// <summary>
		/// The args are cast to FW_UserLicensorColumnChangeEventArgs only when a handler is
		/// attached; args of another type would throw InvalidCastException at that point.
		/// </summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanging (e);
			if ((FW_UserLicensorColumnChanging != null)) {
				FW_UserLicensorColumnChanging(this, (FW_UserLicensorColumnChangeEventArgs)e);
			}
		} 
		
		/// <summary>
		/// Same order as FireColumnChanging: base handling first, then the typed
		/// FW_UserLicensorColumnChanged event with the same cast.
		/// </summary>
		protected override void FireColumnChanged( AlrilixDataColumnChangeEventArgs e) 
		{
			base.FireColumnChanged (e);
			if ((FW_UserLicensorColumnChanged != null)) {
				FW_UserLicensorColumnChanged(this, (FW_UserLicensorColumnChangeEventArgs)e);
			}
		}
		#endregion
	}
}
