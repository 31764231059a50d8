/*
 * Defines a typed ADO.NET table for accounts chart models: twenty-four columns covering creation
 * and update audit data, a company group and model code pair, per-level character counts and
 * character types for six levels, a separator type, a byte-array version and a company group
 * description. The column schema is built in stages: AddBoundColumns creates the columns and
 * caches them in fields, ConfigureColumns sets nullability, captions, lengths and defaults on
 * whichever cached columns are non-null, and InitKeys declares the composite key; InitClass runs
 * these in that order. InitVars rebinds the cached fields by name on a table whose columns already
 * exist, and NullVars clears them. Row and column change notifications from the base table are
 * forwarded as strongly typed events, and a static schema provider describes the table to
 * XmlSerializer.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using System.ComponentModel;
using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;

using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;

namespace BelriVel.eFiscali.SharedObjects.DL
{
	  /// <summary>
	  ///Represents the strongly named DataTable class.
	  ///</summary>
	  [Serializable()]
	  [XmlSchemaProvider("GetAccountsChartModelDataTableSchema")]
	public class AccountsChartModelDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable
	{
		
		/// <summary>
		/// Each field caches one column so typed accessors avoid name lookups; AddBoundColumns or
		/// InitVars sets them and NullVars clears them, so each is null until one of the first two
		/// has run.
		/// </summary>
		private System.Data.DataColumn _MadeDateColumn;
		private System.Data.DataColumn _MadeUserColumn;
		private System.Data.DataColumn _CompanyGroupCodeColumn;
		private System.Data.DataColumn _ModelCodeColumn;
		private System.Data.DataColumn _ModelNameColumn;
		private System.Data.DataColumn _UpdateDateColumn;
		private System.Data.DataColumn _UpdateUserColumn;
		private System.Data.DataColumn _BalancedAccountsChartModelFlagColumn;
		private System.Data.DataColumn _Level1CharacterNumberColumn;
		private System.Data.DataColumn _Level2CharacterNumberColumn;
		private System.Data.DataColumn _Level3CharacterNumberColumn;
		private System.Data.DataColumn _Level4CharacterNumberColumn;
		private System.Data.DataColumn _Level5CharacterNumberColumn;
		private System.Data.DataColumn _Level6CharacterNumberColumn;
		private System.Data.DataColumn _MaxLevelsNumberColumn;
		private System.Data.DataColumn _AccountSeparationTypeColumn;
		private System.Data.DataColumn _Level1CharacterTypeColumn;
		private System.Data.DataColumn _Level2CharacterTypeColumn;
		private System.Data.DataColumn _Level3CharacterTypeColumn;
		private System.Data.DataColumn _Level4CharacterTypeColumn;
		private System.Data.DataColumn _Level5CharacterTypeColumn;
		private System.Data.DataColumn _Level6CharacterTypeColumn;
		private System.Data.DataColumn _VersionColumn;
		private System.Data.DataColumn _CompanyGroup_CompanyGroupNameColumn;

		#region eEvent
		/// <summary>
		/// Typed counterparts of the DataTable row and column events; they are raised from the
		/// overrides near the end of the class, always after the base handlers have run.
		/// </summary>
		public event AccountsChartModelRowChangeEventHandler AccountsChartModelRowChanging;
		public event AccountsChartModelRowChangeEventHandler AccountsChartModelRowChanged;
		public event AccountsChartModelRowChangeEventHandler AccountsChartModelRowDeleting;
		public event AccountsChartModelRowChangeEventHandler AccountsChartModelRowDeleted;
		public event AccountsChartModelColumnChangeEventHandler AccountsChartModelColumnChanging;
		public event AccountsChartModelColumnChangeEventHandler AccountsChartModelColumnChanged;
		#endregion

		#region Constructors
		/// <summary>
		/// Passes "AccountsChartModel" as the table name, the same name written as the fixed
		/// tableTypeName attribute in the XML schema below.
		/// </summary>
		public AccountsChartModelDataTable() : base("AccountsChartModel")
		{
		}
		
		/// <summary>
		/// Hands an existing DataTable to the base constructor; what is taken from it is decided
		/// there.
		/// </summary>
		protected internal AccountsChartModelDataTable(System.Data.DataTable table) : base(table)
		{
		}
		
		/// <summary>
		/// Deserialization constructor in the ISerializable pattern, forwarding the serialized
		/// state to the base.
		/// </summary>
		protected internal AccountsChartModelDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Same table name as the default constructor; the flag goes to the base unchanged, and
		/// what it controls is decided there.
		/// </summary>
		public AccountsChartModelDataTable(bool doInitClass) : base("AccountsChartModel",doInitClass)
		{
		}
		#endregion

		#region PublicMembers

		#region Indexer
		/// <summary>
		/// Casts the row at rowNumber; an out-of-range index throws from DataRowCollection, and
		/// rows built through NewRowFromBuilder are always of the cast type.
		/// </summary>
		public AccountsChartModelRow this[int rowNumber]
		{
			get	{ return (AccountsChartModelRow)Rows[rowNumber];}
		}
		#endregion
		#region ActualDataSet
		/// <summary>
		/// A plain cast of the base CurrentEntityDataSet: null stays null, and a data set of any
		/// other type throws InvalidCastException.
		/// </summary>
		public AccountsChartModelDataSet ActualDataSet
		{
			get { return (AccountsChartModelDataSet)this.CurrentEntityDataSet; }
		}
		#endregion
		
		#region columns
	
		/// <summary>
		/// Each column accessor below returns its cached field, so it yields null before
		/// AddBoundColumns or InitVars has run and again after NullVars.
		/// </summary>
		public System.Data.DataColumn MadeDateColumn
		{
			get {	return _MadeDateColumn;}
		}
		
		public System.Data.DataColumn MadeUserColumn
		{
			get {	return _MadeUserColumn;}
		}
		
		public System.Data.DataColumn CompanyGroupCodeColumn
		{
			get {	return _CompanyGroupCodeColumn;}
		}
		
		public System.Data.DataColumn ModelCodeColumn
		{
			get {	return _ModelCodeColumn;}
		}
		
		public System.Data.DataColumn ModelNameColumn
		{
			get {	return _ModelNameColumn;}
		}
		
		public System.Data.DataColumn UpdateDateColumn
		{
			get {	return _UpdateDateColumn;}
		}
		
		public System.Data.DataColumn UpdateUserColumn
		{
			get {	return _UpdateUserColumn;}
		}
		
		public System.Data.DataColumn BalancedAccountsChartModelFlagColumn
		{
			get {	return _BalancedAccountsChartModelFlagColumn;}
		}
		
		public System.Data.DataColumn Level1CharacterNumberColumn
		{
			get {	return _Level1CharacterNumberColumn;}
		}
		
		public System.Data.DataColumn Level2CharacterNumberColumn
		{
			get {	return _Level2CharacterNumberColumn;}
		}
		
		public System.Data.DataColumn Level3CharacterNumberColumn
		{
			get {	return _Level3CharacterNumberColumn;}
		}
		
		public System.Data.DataColumn Level4CharacterNumberColumn
		{
			get {	return _Level4CharacterNumberColumn;}
		}
		
		public System.Data.DataColumn Level5CharacterNumberColumn
		{
			get {	return _Level5CharacterNumberColumn;}
		}
		
		public System.Data.DataColumn Level6CharacterNumberColumn
		{
			get {	return _Level6CharacterNumberColumn;}
		}
		
		public System.Data.DataColumn MaxLevelsNumberColumn
		{
			get {	return _MaxLevelsNumberColumn;}
		}
		
		public System.Data.DataColumn AccountSeparationTypeColumn
		{
			get {	return _AccountSeparationTypeColumn;}
		}
		
		public System.Data.DataColumn Level1CharacterTypeColumn
		{
			get {	return _Level1CharacterTypeColumn;}
		}
		
		public System.Data.DataColumn Level2CharacterTypeColumn
		{
			get {	return _Level2CharacterTypeColumn;}
		}
		
		public System.Data.DataColumn Level3CharacterTypeColumn
		{
			get {	return _Level3CharacterTypeColumn;}
		}
		
		public System.Data.DataColumn Level4CharacterTypeColumn
		{
			get {	return _Level4CharacterTypeColumn;}
		}
		
		public System.Data.DataColumn Level5CharacterTypeColumn
		{
			get {	return _Level5CharacterTypeColumn;}
		}
		
		public System.Data.DataColumn Level6CharacterTypeColumn
		{
			get {	return _Level6CharacterTypeColumn;}
		}
		
		public System.Data.DataColumn VersionColumn
		{
			get {	return _VersionColumn;}
		}
		
		public System.Data.DataColumn CompanyGroup_CompanyGroupNameColumn
		{
			get {	return _CompanyGroup_CompanyGroupNameColumn;}
		}
		#endregion 

		
		#region DataTable Functions


		protected override DataTable CreateInstance()
		{
			return new AccountsChartModelDataTable();
		}

		protected override Type GetRowType()
		{
			return typeof(AccountsChartModelRow);
		}
		#endregion

		/// <summary>
		/// Runs the base key setup first, then sets the composite key; the strings must match the
		/// column names created in AddBoundColumns.
		/// </summary>
		public override void InitKeys()
		{
			base.InitKeys ();
			// A model is identified by its company group and model code together, so two rows may
			// share a ModelCode if their CompanyGroupCode differs.
			this.SetPrimaryKeys(new string[]{"CompanyGroupCode","ModelCode"});
		}//end InitKeys

		/// <summary>
		/// Rebinds the cached fields to columns already present in the collection;
		/// DataColumnCollection's name indexer returns null for a missing name, which is why
		/// ConfigureColumns checks each field for null before using it.
		/// </summary>
		public override void InitVars()
		{
			_MadeDateColumn = base.Columns["MadeDate"];
			_MadeUserColumn = base.Columns["MadeUser"];
			_CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
			_ModelCodeColumn = base.Columns["ModelCode"];
			_ModelNameColumn = base.Columns["ModelName"];
			_UpdateDateColumn = base.Columns["UpdateDate"];
			_UpdateUserColumn = base.Columns["UpdateUser"];
			_BalancedAccountsChartModelFlagColumn = base.Columns["BalancedAccountsChartModelFlag"];
			_Level1CharacterNumberColumn = base.Columns["Level1CharacterNumber"];
			_Level2CharacterNumberColumn = base.Columns["Level2CharacterNumber"];
			_Level3CharacterNumberColumn = base.Columns["Level3CharacterNumber"];
			_Level4CharacterNumberColumn = base.Columns["Level4CharacterNumber"];
			_Level5CharacterNumberColumn = base.Columns["Level5CharacterNumber"];
			_Level6CharacterNumberColumn = base.Columns["Level6CharacterNumber"];
			_MaxLevelsNumberColumn = base.Columns["MaxLevelsNumber"];
			_AccountSeparationTypeColumn = base.Columns["AccountSeparationType"];
			_Level1CharacterTypeColumn = base.Columns["Level1CharacterType"];
			_Level2CharacterTypeColumn = base.Columns["Level2CharacterType"];
			_Level3CharacterTypeColumn = base.Columns["Level3CharacterType"];
			_Level4CharacterTypeColumn = base.Columns["Level4CharacterType"];
			_Level5CharacterTypeColumn = base.Columns["Level5CharacterType"];
			_Level6CharacterTypeColumn = base.Columns["Level6CharacterType"];
			_VersionColumn = base.Columns["Version"];
			_CompanyGroup_CompanyGroupNameColumn = base.Columns["CompanyGroup_CompanyGroupName"];
		}//end InitVars

		/// <summary>
		/// After this, every typed column accessor returns null and ConfigureColumns changes
		/// nothing until the fields are set again.
		/// </summary>
		public override void NullVars()
		{
			_MadeDateColumn = null;
			_MadeUserColumn = null;
			_CompanyGroupCodeColumn = null;
			_ModelCodeColumn = null;
			_ModelNameColumn = null;
			_UpdateDateColumn = null;
			_UpdateUserColumn = null;
			_BalancedAccountsChartModelFlagColumn = null;
			_Level1CharacterNumberColumn = null;
			_Level2CharacterNumberColumn = null;
			_Level3CharacterNumberColumn = null;
			_Level4CharacterNumberColumn = null;
			_Level5CharacterNumberColumn = null;
			_Level6CharacterNumberColumn = null;
			_MaxLevelsNumberColumn = null;
			_AccountSeparationTypeColumn = null;
			_Level1CharacterTypeColumn = null;
			_Level2CharacterTypeColumn = null;
			_Level3CharacterTypeColumn = null;
			_Level4CharacterTypeColumn = null;
			_Level5CharacterTypeColumn = null;
			_Level6CharacterTypeColumn = null;
			_VersionColumn = null;
			_CompanyGroup_CompanyGroupNameColumn = null;
		}//end NullVars

		/// <summary>
		/// Init class: adds and configures the columns and sets the keys.
		/// </summary>
		public override void InitClass()
		{
			// Order matters: columns must exist before ConfigureColumns can find non-null fields,
			// and InitKeys runs last so the key is set on fully configured columns, after
			// AllowDBNull has already been set to true on both key columns.
			AddUnboundColumns();
			AddBoundColumns();
			ConfigureColumns();
			InitKeys();
		}//end InitClass

		/// <summary>
		/// Each block runs only when its field is set, so calling this before AddBoundColumns or
		/// InitVars, or after NullVars, is a silent no-op for that column.
		/// </summary>
		public override void ConfigureColumns()
		{
			#region ConfigureMethod
			// Every column here allows DBNull; the captions are user-facing labels, not schema
			// names.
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
			if (this._CompanyGroupCodeColumn != null)
				{
					// The key columns also get AllowDBNull true here; InitKeys is called after
					// ConfigureColumns in InitClass, so any change the key setup makes to these
					// columns comes later.
					this._CompanyGroupCodeColumn.AllowDBNull = true;
					this._CompanyGroupCodeColumn.Caption = "Gruppo di aziende";
					this._CompanyGroupCodeColumn.DefaultValue = null;
					// MaxLength applies only to string columns: a value longer than 80 characters
					// is rejected when assigned, and ModelCode and ModelName below are capped at
					// 10 and 255.
					this._CompanyGroupCodeColumn.MaxLength = 80;
				}
			if (this._ModelCodeColumn != null)
				{
					this._ModelCodeColumn.AllowDBNull = true;
					this._ModelCodeColumn.Caption = "Codice modello";
					this._ModelCodeColumn.DefaultValue = null;
					this._ModelCodeColumn.MaxLength = 10;
				}
			if (this._ModelNameColumn != null)
				{
					this._ModelNameColumn.AllowDBNull = true;
					this._ModelNameColumn.Caption = "Descrizione modello";
					this._ModelNameColumn.DefaultValue = null;
					this._ModelNameColumn.MaxLength = 255;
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
			if (this._BalancedAccountsChartModelFlagColumn != null)
				{
					this._BalancedAccountsChartModelFlagColumn.AllowDBNull = true;
					this._BalancedAccountsChartModelFlagColumn.Caption = "Bilanciato";
					// The default is produced by parsing "False" with AlrilixBool and is stored in
					// a Boolean column.
					this._BalancedAccountsChartModelFlagColumn.DefaultValue = AlrilixBool.Parse("False");
				}
			if (this._Level1CharacterNumberColumn != null)
				{
					this._Level1CharacterNumberColumn.AllowDBNull = true;
					this._Level1CharacterNumberColumn.Caption = "Numero caratteri livello 1";
					// The level width defaults make up a 2, 2, 3 layout: a new row starts with 2
					// characters for levels 1 and 2, 3 for level 3, and 0 for levels 4 through 6.
					this._Level1CharacterNumberColumn.DefaultValue = AlrilixInt.Parse("2");
				}
			if (this._Level2CharacterNumberColumn != null)
				{
					this._Level2CharacterNumberColumn.AllowDBNull = true;
					this._Level2CharacterNumberColumn.Caption = "num. caratteri livello 2";
					this._Level2CharacterNumberColumn.DefaultValue = AlrilixInt.Parse("2");
				}
			if (this._Level3CharacterNumberColumn != null)
				{
					this._Level3CharacterNumberColumn.AllowDBNull = true;
					this._Level3CharacterNumberColumn.Caption = "num. caratteri livello 3";
					this._Level3CharacterNumberColumn.DefaultValue = AlrilixInt.Parse("3");
				}
			if (this._Level4CharacterNumberColumn != null)
				{
					this._Level4CharacterNumberColumn.AllowDBNull = true;
					this._Level4CharacterNumberColumn.Caption = "num. caratteri livello 4";
					// Levels 4 to 6 default to zero width, so a freshly created model carries only
					// the first three level widths.
					this._Level4CharacterNumberColumn.DefaultValue = AlrilixInt.Parse("0");
				}
			if (this._Level5CharacterNumberColumn != null)
				{
					this._Level5CharacterNumberColumn.AllowDBNull = true;
					this._Level5CharacterNumberColumn.Caption = "num. caratteri livello 5";
					this._Level5CharacterNumberColumn.DefaultValue = AlrilixInt.Parse("0");
				}
			if (this._Level6CharacterNumberColumn != null)
				{
					this._Level6CharacterNumberColumn.AllowDBNull = true;
					this._Level6CharacterNumberColumn.Caption = "num. caratteri livello 6";
					this._Level6CharacterNumberColumn.DefaultValue = AlrilixInt.Parse("0");
				}
			if (this._MaxLevelsNumberColumn != null)
				{
					this._MaxLevelsNumberColumn.AllowDBNull = true;
					this._MaxLevelsNumberColumn.Caption = "Numero massimo livelli";
					// MaxLevelsNumber defaults to 0, independent of the three non-zero level
					// widths above; nothing in this table derives one from the other.
					this._MaxLevelsNumberColumn.DefaultValue = AlrilixInt.Parse("0");
				}
			if (this._AccountSeparationTypeColumn != null)
				{
					this._AccountSeparationTypeColumn.AllowDBNull = true;
					this._AccountSeparationTypeColumn.Caption = "Tipo separatore conto";
					// The column is Int32, so the enum default is converted to its integer value;
					// reading it back as AccountSeparationType needs a cast from that integer.
					this._AccountSeparationTypeColumn.DefaultValue = System.Convert.ToInt32(eFiscali.SharedObjects.Enumerations.AccountSeparationType.Nessuno);
				}
			if (this._Level1CharacterTypeColumn != null)
				{
					this._Level1CharacterTypeColumn.AllowDBNull = true;
					this._Level1CharacterTypeColumn.Caption = "Tipo carattere livello 1";
					// All six character-type columns default to the integer value of
					// LevelCharacterType.Numerico in the same way.
					this._Level1CharacterTypeColumn.DefaultValue = System.Convert.ToInt32(eFiscali.SharedObjects.Enumerations.LevelCharacterType.Numerico);
				}
			if (this._Level2CharacterTypeColumn != null)
				{
					this._Level2CharacterTypeColumn.AllowDBNull = true;
					this._Level2CharacterTypeColumn.Caption = "tipo carattere livello 2";
					this._Level2CharacterTypeColumn.DefaultValue = System.Convert.ToInt32(eFiscali.SharedObjects.Enumerations.LevelCharacterType.Numerico);
				}
			if (this._Level3CharacterTypeColumn != null)
				{
					this._Level3CharacterTypeColumn.AllowDBNull = true;
					this._Level3CharacterTypeColumn.Caption = "tipo carattere livello 3";
					this._Level3CharacterTypeColumn.DefaultValue = System.Convert.ToInt32(eFiscali.SharedObjects.Enumerations.LevelCharacterType.Numerico);
				}
			if (this._Level4CharacterTypeColumn != null)
				{
					this._Level4CharacterTypeColumn.AllowDBNull = true;
					this._Level4CharacterTypeColumn.Caption = "tipo carattere livello 4";
					this._Level4CharacterTypeColumn.DefaultValue = System.Convert.ToInt32(eFiscali.SharedObjects.Enumerations.LevelCharacterType.Numerico);
				}
			if (this._Level5CharacterTypeColumn != null)
				{
					this._Level5CharacterTypeColumn.AllowDBNull = true;
					this._Level5CharacterTypeColumn.Caption = "tipo carattere livello 5";
					this._Level5CharacterTypeColumn.DefaultValue = System.Convert.ToInt32(eFiscali.SharedObjects.Enumerations.LevelCharacterType.Numerico);
				}
			if (this._Level6CharacterTypeColumn != null)
				{
					this._Level6CharacterTypeColumn.AllowDBNull = true;
					this._Level6CharacterTypeColumn.Caption = "tipo carattere livello 6";
					this._Level6CharacterTypeColumn.DefaultValue = System.Convert.ToInt32(eFiscali.SharedObjects.Enumerations.LevelCharacterType.Numerico);
				}
			if (this._CompanyGroup_CompanyGroupNameColumn != null)
				{
					this._CompanyGroup_CompanyGroupNameColumn.AllowDBNull = true;
					// Unlike the other columns, this one gets no DefaultValue, so new rows leave
					// it as the column's own default.
					this._CompanyGroup_CompanyGroupNameColumn.Caption = "Descrizione";
				}
			if (this._VersionColumn != null)
				{
					this._VersionColumn.AllowDBNull = true;
					// The version column is only made nullable here, with no caption text and no
					// default.
					this._VersionColumn.Caption = null;
					this._VersionColumn.DefaultValue = null;
				}
			#endregion
		}//end ConfigureColumns

		/// <summary>
		/// unbound columns added to the table
		/// </summary>
		public override void AddUnboundColumns()
		{

		}//end AddUnboundColumns


		/// <summary>
		/// Add (bound) columns to the table
		/// </summary>
		public override void AddBoundColumns()
		{
			// Creates all twenty-four columns in a fixed order and caches each;
			// MappingType.Element makes each one serialize as an XML child element. Calling this
			// on a table that already holds these names throws DuplicateNameException from
			// DataColumnCollection.Add.
			this._MadeDateColumn = new System.Data.DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new System.Data.DataColumn("MadeUser", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._CompanyGroupCodeColumn = new System.Data.DataColumn("CompanyGroupCode", typeof(System.String), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CompanyGroupCodeColumn);
			this._ModelCodeColumn = new System.Data.DataColumn("ModelCode", typeof(System.String), null, System.Data.MappingType.Element);
			base.Columns.Add(this._ModelCodeColumn);
			this._ModelNameColumn = new System.Data.DataColumn("ModelName", typeof(System.String), null, System.Data.MappingType.Element);
			base.Columns.Add(this._ModelNameColumn);
			this._UpdateDateColumn = new System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new System.Data.DataColumn("UpdateUser", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._BalancedAccountsChartModelFlagColumn = new System.Data.DataColumn("BalancedAccountsChartModelFlag", typeof(System.Boolean), null, System.Data.MappingType.Element);
			base.Columns.Add(this._BalancedAccountsChartModelFlagColumn);
			this._Level1CharacterNumberColumn = new System.Data.DataColumn("Level1CharacterNumber", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._Level1CharacterNumberColumn);
			this._Level2CharacterNumberColumn = new System.Data.DataColumn("Level2CharacterNumber", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._Level2CharacterNumberColumn);
			this._Level3CharacterNumberColumn = new System.Data.DataColumn("Level3CharacterNumber", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._Level3CharacterNumberColumn);
			this._Level4CharacterNumberColumn = new System.Data.DataColumn("Level4CharacterNumber", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._Level4CharacterNumberColumn);
			this._Level5CharacterNumberColumn = new System.Data.DataColumn("Level5CharacterNumber", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._Level5CharacterNumberColumn);
			this._Level6CharacterNumberColumn = new System.Data.DataColumn("Level6CharacterNumber", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._Level6CharacterNumberColumn);
			this._MaxLevelsNumberColumn = new System.Data.DataColumn("MaxLevelsNumber", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._MaxLevelsNumberColumn);
			this._AccountSeparationTypeColumn = new System.Data.DataColumn("AccountSeparationType", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._AccountSeparationTypeColumn);
			this._Level1CharacterTypeColumn = new System.Data.DataColumn("Level1CharacterType", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._Level1CharacterTypeColumn);
			this._Level2CharacterTypeColumn = new System.Data.DataColumn("Level2CharacterType", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._Level2CharacterTypeColumn);
			this._Level3CharacterTypeColumn = new System.Data.DataColumn("Level3CharacterType", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._Level3CharacterTypeColumn);
			this._Level4CharacterTypeColumn = new System.Data.DataColumn("Level4CharacterType", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._Level4CharacterTypeColumn);
			this._Level5CharacterTypeColumn = new System.Data.DataColumn("Level5CharacterType", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._Level5CharacterTypeColumn);
			this._Level6CharacterTypeColumn = new System.Data.DataColumn("Level6CharacterType", typeof(System.Int32), null, System.Data.MappingType.Element);
			base.Columns.Add(this._Level6CharacterTypeColumn);
			// Version is the one byte-array column; every other column is DateTime, Int32, Boolean
			// or String.
			this._VersionColumn = new System.Data.DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			this._CompanyGroup_CompanyGroupNameColumn = new System.Data.DataColumn("CompanyGroup_CompanyGroupName", typeof(System.String), null, System.Data.MappingType.Element);
			base.Columns.Add(this._CompanyGroup_CompanyGroupNameColumn);
		}//end AddBoundColumns		

		/// <summary>
		/// Get schema method for the table
		/// </summary>
		public static XmlSchemaComplexType GetAccountsChartModelDataTableSchema(XmlSchemaSet xs)
		{
			// Named in the XmlSchemaProvider attribute on the class, so XmlSerializer calls this
			// to get the table's schema type instead of reflecting over its members.
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			// A fresh data set is created only to contribute its schema to the set and to supply
			// its Namespace for the fixed attribute below.
			AccountsChartModelDataSet ds = new AccountsChartModelDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			// First particle: any number of elements from the XML Schema namespace, from zero up
			// to decimal.MaxValue, which the schema object model treats as unbounded.
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			// With MinOccurs 0 and this MaxOccurs, an inline schema may be absent or repeated.
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			// Second particle: exactly one required element from the diffgram namespace, which
			// carries the row data; its MaxOccurs is left at the default of one.
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			// Two attributes with fixed values tie the XML to this data set's namespace and to the
			// table name used in the constructors.
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "AccountsChartModel";
			type.Attributes.Add(attribute2);
			// The sequence is attached last, after both particles and attributes are in place,
			// then the finished type is returned.
			type.Particle = sequence;
			return type;
		}//end GetAccountsChartModelDataTableSchema

		/// <summary>
		/// Return a new row 
		/// </summary>
		public AccountsChartModelRow NewAccountsChartModelRow()
		{
			// NewRow routes through NewRowFromBuilder, so the cast always succeeds; the row is
			// detached until it is added with AddAccountsChartModelRow.
			return (AccountsChartModelRow)this.NewRow();
		}

		/// <summary>
		/// New row
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			// Every row this table creates is built here, which is what makes the casts in the
			// indexer and the event forwarders valid.
			return new AccountsChartModelRow(builder);
		}

		/// <summary>
		/// Add a row
		/// </summary>
		public void AddAccountsChartModelRow(AccountsChartModelRow row)
		{
			// Attaches a row; DataRowCollection.Add throws if the row already belongs to this or
			// another table.
			this.Rows.Add(row);
		}

		/// <summary>
		/// remove a row
		/// </summary>
		public void RemoveAccountsChartModelRow(AccountsChartModelRow row)
		{
			// Removes the row from the collection entirely rather than marking it Deleted, so no
			// pending delete is left for a later update.
			this.Rows.Remove(row);
		}

		#region FireAccountsChartRowEvent

		protected override void OnRowChanging(DataRowChangeEventArgs e)
		{
			// The base handler runs first, so typed subscribers see the change only after the
			// standard RowChanging event has fired; the same order holds in the other three row
			// overrides.
			base.OnRowChanging (e);
			// With no subscribers nothing is allocated; otherwise a new typed args object wraps
			// the same row and action.
			if (this.AccountsChartModelRowChanging !=null)
				this.AccountsChartModelRowChanging(this,new AccountsChartModelRowChangeEventArgs((AccountsChartModelRow)e.Row,e.Action));
		}

		protected override void OnRowChanged(DataRowChangeEventArgs e)
		{
			base.OnRowChanged (e);
			if (this.AccountsChartModelRowChanged !=null)
				this.AccountsChartModelRowChanged(this,new AccountsChartModelRowChangeEventArgs((AccountsChartModelRow)e.Row,e.Action));
		}
		
		protected override void OnRowDeleting(DataRowChangeEventArgs e)
		{
			base.OnRowDeleting (e);
			if (this.AccountsChartModelRowDeleting !=null)
				this.AccountsChartModelRowDeleting(this,new AccountsChartModelRowChangeEventArgs((AccountsChartModelRow)e.Row,e.Action));
		}
		
		protected override void OnRowDeleted(DataRowChangeEventArgs e)
		{
			base.OnRowDeleted (e);
			if (this.AccountsChartModelRowDeleted !=null)
				this.AccountsChartModelRowDeleted(this,new AccountsChartModelRowChangeEventArgs((AccountsChartModelRow)e.Row,e.Action));
		}

		#endregion


		#region FireAlrilixColumnEvent

		
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
		{
			// Base notification first, then the typed event with the same args object.
			base.FireColumnChanging(e);
			// The args are cast, not wrapped, so they must already be an
			// AccountsChartModelColumnChangeEventArgs instance, otherwise the cast throws; the
			// Changed override below makes the same cast.
			if (this.AccountsChartModelColumnChanging != null)
				this.AccountsChartModelColumnChanging(this,(AccountsChartModelColumnChangeEventArgs)e);
		}
		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanged(e);
			if (this.AccountsChartModelColumnChanged != null)
				this.AccountsChartModelColumnChanged(this,(AccountsChartModelColumnChangeEventArgs)e);
		}

		#endregion

		
		#endregion
	  
		
	} //end class
} //end of root namespace
