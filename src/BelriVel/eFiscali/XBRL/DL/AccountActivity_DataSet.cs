#region "Header"

using System;
using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Runtime.Serialization;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.XBRL.ED;
using BelriVel.eFiscali.XBRL.BS;

#endregion

namespace BelriVel.eFiscali.XBRL.DL
{
	#region "AccountAreaDataSet Class"

	/// <summary>
	/// Represents a strongly typed in-memory cache of data.
	/// </summary>
	[Serializable()]
	[XmlSchemaProvider("GetAccountAreaDataSetSchema")]
	[XmlRoot("AccountAreaDataSet")]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class AccountAreaDataSet : EntityDataSet
	{
		#region "Private & Protected members "
	
		private AccountAreaDataTable _AccountArea;
	
		#endregion //Private & Protected members
	
		#region "Constructors & Destructors"

		/// <summary>
		/// Constructor
		/// </summary>
		[DebuggerNonUserCode()]
		public AccountAreaDataSet() : 
				base("AccountAreaDataSet")
		{			 
	
		}

		/// <summary>
		/// Constructor
		/// </summary>
		[DebuggerNonUserCode()]
		public AccountAreaDataSet(DataSet ds) :
				base(ds)
		{
	
		}

		/// <summary>
		/// Constructor
		/// </summary>
		[DebuggerNonUserCode()]
		protected AccountAreaDataSet(SerializationInfo info, StreamingContext context) :
				base(info, context)
		{
		
		}


		/// <summary>
		/// Constructor
		/// </summary>
		[DebuggerNonUserCode()]
		public AccountAreaDataSet(bool initRelations, bool createTableWithInitClass) :
				base("AccountAreaDataSet", initRelations, createTableWithInitClass)
		{
	
		}

		/// <summary>
		/// Constructor
		/// </summary>
		[DebuggerNonUserCode()]
		public AccountAreaDataSet(bool initRelations) :
				base("AccountAreaDataSet", initRelations)
		{
	
		}

		/// <summary>
		/// Constructor
		/// </summary>
		[DebuggerNonUserCode()]
		protected AccountAreaDataSet(string className)
				: base(className)
		{
	
		}

		/// <summary>
		/// Constructor
		/// </summary>
		[DebuggerNonUserCode()]
		protected AccountAreaDataSet(string className, bool initRelations, bool createTableWithInitClass):
				base(className, initRelations, createTableWithInitClass)
		{
	
		}

		/// <summary>
		/// Constructor
		/// </summary>
		[DebuggerNonUserCode()]
		protected AccountAreaDataSet(string className, bool initRelations) :
				base(className, initRelations)
		{
	
		}
		
		#endregion //Constructors & Destructors
	
		#region "Entity Property"
		
		/// <summary>
		/// Property accessor for the entity.
		/// </summary>
		[DebuggerNonUserCode()]
		public AccountAreaED ActualEntity
		{
			get
			{
				return (AccountAreaED) base.Entity;
			}
		}
		
		
		#endregion

		#region "Properties and Indexers"
		
		/// <summary>
		/// Table that contains the data for the 'AccountArea'.
		/// </summary>
		[DebuggerNonUserCode()]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AccountAreaDataTable AccountArea
		{
			get
			{
				return this._AccountArea;
			}
			set
			{
			    this._AccountArea = value;
			}
		}
		
		#endregion //Properties and Indexers
	
	
	
		#region "Relations initialization"
	
		/// <summary>
		/// Method that initializes the relations.
		/// </summary>
		[DebuggerNonUserCode()]
		public override void InitRelations()
		{
			base.InitRelations();
		}
		#endregion //Relations initialization
		
		/// <summary>
		/// Method that initializes the tables' variables.
		/// </summary>
		/// <param name="initTable">initTable.</param>
		[DebuggerNonUserCode()]
		protected override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			this.AccountArea = ((AccountAreaDataTable)(this.Tables["AccountArea"]));
			if ((initTable == true))
			{
				if ((this.AccountArea != null))
				{
					this.AccountArea.InitVars();
				}
			}
		}
		
		/// <summary>
		/// Method that initializes the class with the createTableWithInitClass argument.
		/// </summary>
		/// <param name="createTableWithInitClass">createTableWithInitClass</param>
		[DebuggerNonUserCode()]
		protected override void InitClass(bool createTableWithInitClass)
		{
			base.InitClass(createTableWithInitClass);
			this._AccountArea = this.CreateAccountArea(createTableWithInitClass);
			this.Tables.Add(this._AccountArea);
			this.DataSetName = "AccountAreaDataSet";
			this.Namespace = "http://www.vendor.example/AccountAreaDataSet.xsd";
		}
		
		/// <summary>
		/// Method that initializes the Table named tableName.
		/// </summary>
		/// <param name="tableName">The name of the table we wish to initializes.</param>
		[DebuggerNonUserCode()]
		public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
		{
			AlrilixDataTable ret = null;
			if ((tableName.CompareTo("AccountArea") == 0))
			{
				ret = this.CreateAccountArea();
			}
			return ret;
		}
		
		/// <summary>
		/// Method that initializes the tables' variable.
		/// </summary>
		/// <param name="dt">The tables' variable to initialize</param>
		[DebuggerNonUserCode()]
		public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
		{
			AlrilixDataTable ret = null;
			if ((dt.TableName.CompareTo("AccountArea") == 0))
			{
				ret = this.CreateAccountArea(dt);
			}
			return ret;
		}

		/// <summary>
		/// Method that creates the Tables in the DataSet.
		/// </summary>
		/// <returns>The variable of the Table.</returns>
		[DebuggerNonUserCode()]
		public virtual AccountAreaDataTable CreateAccountArea()
		{
			return new AccountAreaDataTable();
		}

		/// <summary>
		/// Method that creates the Tables in the DataSet.
		/// </summary>
		/// <param name="createTableWithInitClass">createTableWithInitClass.</param>
		/// <returns>The variable of the Table.</returns>
		[DebuggerNonUserCode()]
		public virtual AccountAreaDataTable CreateAccountArea(bool createTableWithInitClass)
		{
			return new AccountAreaDataTable(createTableWithInitClass);
		}

		/// <summary>
		/// Method that creates the variable of the Table in the DataSet.
		/// </summary>
		/// <param name="dt">The variable of the Table.</param>
		/// <returns>The variable of the Table in the DataSet.</returns>
		[DebuggerNonUserCode()]
		public virtual AccountAreaDataTable CreateAccountArea(DataTable dt)
		{
			return new AccountAreaDataTable(dt);
		}
	}

	#endregion //AccountAreaDataSet Class

	#region "ActivityAccountingPeriodDataTable Class"

	/// <summary>
	/// Represents the strongly named DataTable class.
	/// </summary>
	[Serializable()]
	[XmlSchemaProvider("GetActivityAccountingPeriodDataTableSchema")]
	public class ActivityAccountingPeriodDataTable : EntityDataTable 
	 {

		#region "Private & Protected members "

		//declaration of DataColumn variables 
		private DataColumn _AccountingPeriodStartDateColumn;
		private DataColumn _AccountingTypeIndicatorColumn;
		private DataColumn _BalanceSheetRatificationDateColumn;
		private DataColumn _MadeDateColumn;
		private DataColumn _MadeUserColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _UpdateUserColumn;
		private DataColumn _CompanyCodeColumn;
		private DataColumn _ActivityCodeColumn;
		private DataColumn _AccountingPeriodConditionColumn;
		private DataColumn _AccountingPeriodFinalDateColumn;
		private DataColumn _AccountingPeriodColumn;
		private DataColumn _FiscalPeriodColumn;
		private DataColumn _VersionColumn;
		private DataColumn _CompanyMaster_CompanyNameColumn;
		#endregion


		#region "Constructors & Destructors"
		
		/// <summary>
		/// Constructor
		/// </summary>
		[DebuggerNonUserCode()]
		public ActivityAccountingPeriodDataTable() :
				base("ActivityAccountingPeriod")
		{
			
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		[DebuggerNonUserCode()]
		protected internal ActivityAccountingPeriodDataTable(DataTable table) :
				base(table)
		{
			
		}

		/// <summary>
		/// Constructor
		/// </summary>
		[DebuggerNonUserCode()]
		protected internal ActivityAccountingPeriodDataTable(SerializationInfo info, StreamingContext context)  :
				base(info, context)
		{

		}

		/// <summary>
		/// Constructor
		/// </summary>
		[DebuggerNonUserCode()]
		public ActivityAccountingPeriodDataTable(bool doInitClass) :
				base("ActivityAccountingPeriod", doInitClass)
		{
			
		}

	#endregion //Constructors & Destructors
	#region "Properties and Indexers"
		/// <summary>
		/// Gets the row at the specified index.
		/// </summary>
		[Browsable(false)]
		public ActivityAccountingPeriodRow this[int rowNumber] {
		   	[DebuggerNonUserCode()]
			get {
				return ((ActivityAccountingPeriodRow)(this.Rows[rowNumber]));
			}
		}
		
		/// <summary>
		/// Gets the DataSet to which this table belongs.
		/// </summary>
		[Browsable(false)]
		public AccountActivityDataSet ActualDataSet {
		   	[DebuggerNonUserCode()]
			get {
				return ((AccountActivityDataSet)(this.CurrentEntityDataSet));
			}
		}

		[DebuggerNonUserCode()]
		public DataColumn AccountingPeriodStartDateColumn
		{
			
			get 
			{
				return this._AccountingPeriodStartDateColumn;
			}
		}

		[DebuggerNonUserCode()]
		public DataColumn AccountingTypeIndicatorColumn
		{
			
			get 
			{
				return this._AccountingTypeIndicatorColumn;
			}
		}

		[DebuggerNonUserCode()]
		public DataColumn BalanceSheetRatificationDateColumn
		{
			
			get 
			{
				return this._BalanceSheetRatificationDateColumn;
			}
		}

		[DebuggerNonUserCode()]
		public DataColumn MadeDateColumn
		{
			
			get 
			{
				return this._MadeDateColumn;
			}
		}

		[DebuggerNonUserCode()]
		public DataColumn MadeUserColumn
		{
			
			get 
			{
				return this._MadeUserColumn;
			}
		}

		[DebuggerNonUserCode()]
		public DataColumn UpdateDateColumn
		{
			
			get 
			{
				return this._UpdateDateColumn;
			}
		}

		[DebuggerNonUserCode()]
		public DataColumn UpdateUserColumn
		{
			
			get 
			{
				return this._UpdateUserColumn;
			}
		}

		[DebuggerNonUserCode()]
		public DataColumn CompanyCodeColumn
		{
			
			get 
			{
				return this._CompanyCodeColumn;
			}
		}

		[DebuggerNonUserCode()]
		public DataColumn ActivityCodeColumn
		{
			
			get 
			{
				return this._ActivityCodeColumn;
			}
		}

		[DebuggerNonUserCode()]
		public DataColumn AccountingPeriodConditionColumn
		{
			
			get 
			{
				return this._AccountingPeriodConditionColumn;
			}
		}

		[DebuggerNonUserCode()]
		public DataColumn AccountingPeriodFinalDateColumn
		{
			
			get 
			{
				return this._AccountingPeriodFinalDateColumn;
			}
		}

		[DebuggerNonUserCode()]
		public DataColumn AccountingPeriodColumn
		{
			
			get 
			{
				return this._AccountingPeriodColumn;
			}
		}

		[DebuggerNonUserCode()]
		public DataColumn FiscalPeriodColumn
		{
			
			get 
			{
				return this._FiscalPeriodColumn;
			}
		}

		[DebuggerNonUserCode()]
		public DataColumn VersionColumn
		{
			
			get 
			{
				return this._VersionColumn;
			}
		}

		[DebuggerNonUserCode()]
		public DataColumn CompanyMaster_CompanyNameColumn
		{
			
			get 
			{
				return this._CompanyMaster_CompanyNameColumn;
			}
		}
	#endregion //Properties and Indexers
		
	#region "Event declaration"
		
		/// <summary>
		/// Occurs when the RowChanging event of a <see cref="ActivityAccountingPeriodRow">ActivityAccountingPeriodRow</see> has occured.
		/// </summary>
		public event ActivityAccountingPeriodRowChangeEventHandler ActivityAccountingPeriodRowChanging;
		/// <summary>
		/// Occurs when the RowChanged event of a <see cref="ActivityAccountingPeriodRow">ActivityAccountingPeriodRow</see> has occured.
		/// </summary>
		public event ActivityAccountingPeriodRowChangeEventHandler ActivityAccountingPeriodRowChanged;
		/// <summary>
		/// Occurs when the RowDeleting event of a <see cref="ActivityAccountingPeriodRow">ActivityAccountingPeriodRow</see> has occured.
		/// </summary>
		public event ActivityAccountingPeriodRowChangeEventHandler ActivityAccountingPeriodRowDeleting;
		/// <summary>
		/// Occurs when the RowDeleted event of a <see cref="ActivityAccountingPeriodRow">ActivityAccountingPeriodRow</see> has occured.
		/// </summary>
		public event ActivityAccountingPeriodRowChangeEventHandler ActivityAccountingPeriodRowDeleted;
		/// <summary>
		/// Occurs when the ColumnChanging event of a <see cref="ActivityAccountingPeriodRow">ActivityAccountingPeriodRow</see> has occured.
		/// </summary>
		public event ActivityAccountingPeriodColumnChangeEventHandler ActivityAccountingPeriodColumnChanging;
		/// <summary>
		/// Occurs when the ColumnChanged event of a <see cref="ActivityAccountingPeriodRow">ActivityAccountingPeriodRow</see> has occured.
		/// </summary>
		public event ActivityAccountingPeriodColumnChangeEventHandler ActivityAccountingPeriodColumnChanged;
	#endregion //Event declaration

		/// <summary>
		/// Method that creates the instance of the actual Table.
		/// </summary>
		[DebuggerNonUserCode()]
		protected override DataTable CreateInstance()
		{
			return new ActivityAccountingPeriodDataTable();
		}
		
		/// <summary>
		/// Gets the type of the Table row
		/// </summary>
		[DebuggerNonUserCode()]
		protected override Type GetRowType()
		{
			return typeof(ActivityAccountingPeriodRow);
		}

		#region "Init Class"
		
		/// <summary>
		/// Method that initializes the keys on the table.
		/// </summary>
		[DebuggerNonUserCode()]
		public override void InitKeys()
		{
			base.InitKeys();
			//PRIMARY KEY
			string[] pkcols = new string[3] {"CompanyCode", "ActivityCode", "AccountingPeriod"} ;
			this.SetPrimaryKeys(pkcols);
		}		
		
		/// <summary>
		/// Method that initializes the tables' variables.
		/// </summary>
		[DebuggerNonUserCode()]
		public override void InitVars()
		{
			//create DataColumn variables 
			this._AccountingPeriodStartDateColumn = base.Columns["AccountingPeriodStartDate"];
			this._AccountingTypeIndicatorColumn = base.Columns["AccountingTypeIndicator"];
			this._BalanceSheetRatificationDateColumn = base.Columns["BalanceSheetRatificationDate"];
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._CompanyCodeColumn = base.Columns["CompanyCode"];
			this._ActivityCodeColumn = base.Columns["ActivityCode"];
			this._AccountingPeriodConditionColumn = base.Columns["AccountingPeriodCondition"];
			this._AccountingPeriodFinalDateColumn = base.Columns["AccountingPeriodFinalDate"];
			this._AccountingPeriodColumn = base.Columns["AccountingPeriod"];
			this._FiscalPeriodColumn = base.Columns["FiscalPeriod"];
			this._VersionColumn = base.Columns["Version"];
			this._CompanyMaster_CompanyNameColumn = base.Columns["CompanyMaster_CompanyName"];
		}

		/// <summary>
		/// Method that nulls the tables' variables.
		/// </summary>
		[DebuggerNonUserCode()]
		public override void NullVars()
		{
			//null the DataColumn variables 
			this._AccountingPeriodStartDateColumn = null;
			this._AccountingTypeIndicatorColumn = null;
			this._BalanceSheetRatificationDateColumn = null;
			this._MadeDateColumn = null;
			this._MadeUserColumn = null;
			this._UpdateDateColumn = null;
			this._UpdateUserColumn = null;
			this._CompanyCodeColumn = null;
			this._ActivityCodeColumn = null;
			this._AccountingPeriodConditionColumn = null;
			this._AccountingPeriodFinalDateColumn = null;
			this._AccountingPeriodColumn = null;
			this._FiscalPeriodColumn = null;
			this._VersionColumn = null;
			this._CompanyMaster_CompanyNameColumn = null;
		}

		/// <summary>
		/// Method that initialize the class.
		/// </summary>
		[DebuggerNonUserCode()]
		public override void InitClass()
		{
			this.AddUnboundColumns();
			this.AddBoundColumns();
			this.ConfigureColumns();
			this.InitKeys();
		}			

		/// <summary>
		/// Method that configures the columns.
		/// </summary>
		[DebuggerNonUserCode()]
		public override void ConfigureColumns()
		{
			if ((this._AccountingPeriodStartDateColumn != null))
			{
				this._AccountingPeriodStartDateColumn.AllowDBNull = true;
				this._AccountingPeriodStartDateColumn.Caption = "Data inizio esercizio";
				this._AccountingPeriodStartDateColumn.DefaultValue = null;
			}
			if ((this._AccountingTypeIndicatorColumn != null))
			{
				this._AccountingTypeIndicatorColumn.AllowDBNull = true;
				this._AccountingTypeIndicatorColumn.Caption = "Tipo contabilità";
				this._AccountingTypeIndicatorColumn.DefaultValue = System.Convert.ToInt32(AccountingTypeIndicator.Ordinaria);
			}
			if ((this._BalanceSheetRatificationDateColumn != null))
			{
				this._BalanceSheetRatificationDateColumn.AllowDBNull = true;
				this._BalanceSheetRatificationDateColumn.Caption = "Data approvazione bilancio";
				this._BalanceSheetRatificationDateColumn.DefaultValue = null;
			}
			if ((this._MadeDateColumn != null))
			{
				this._MadeDateColumn.AllowDBNull = true;
				this._MadeDateColumn.Caption = "Data di creazione";
				this._MadeDateColumn.DefaultValue = null;
			}
			if ((this._MadeUserColumn != null))
			{
				this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption = "Utente di creazione";
				this._MadeUserColumn.DefaultValue = null;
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
				this._UpdateUserColumn.Caption = "Utente di modifica";
				this._UpdateUserColumn.DefaultValue = null;
			}
			if ((this._CompanyCodeColumn != null))
			{
				this._CompanyCodeColumn.AllowDBNull = true;
				this._CompanyCodeColumn.Caption = "Codice azienda";
				this._CompanyCodeColumn.DefaultValue = null;
				this._CompanyCodeColumn.MaxLength = 10;
			}
			if ((this._ActivityCodeColumn != null))
			{
				this._ActivityCodeColumn.AllowDBNull = true;
				this._ActivityCodeColumn.Caption = "Codice attività contabile";
				this._ActivityCodeColumn.DefaultValue = null;
				this._ActivityCodeColumn.MaxLength = 2;
			}
			if ((this._AccountingPeriodConditionColumn != null))
			{
				this._AccountingPeriodConditionColumn.AllowDBNull = true;
				this._AccountingPeriodConditionColumn.Caption = "Stato esercizio";
				this._AccountingPeriodConditionColumn.DefaultValue = System.Convert.ToInt32(AccountingPeriodCondition.Esercizio_Nuovo);
			}
			if ((this._AccountingPeriodFinalDateColumn != null))
			{
				this._AccountingPeriodFinalDateColumn.AllowDBNull = true;
				this._AccountingPeriodFinalDateColumn.Caption = "Data fine esercizio";
				this._AccountingPeriodFinalDateColumn.DefaultValue = null;
			}
			if ((this._AccountingPeriodColumn != null))
			{
				this._AccountingPeriodColumn.AllowDBNull = true;
				this._AccountingPeriodColumn.Caption = "Esercizio";
				this._AccountingPeriodColumn.DefaultValue = AlrilixInt.Parse("0");
			}
			if ((this._FiscalPeriodColumn != null))
			{
				this._FiscalPeriodColumn.AllowDBNull = true;
				this._FiscalPeriodColumn.Caption = "Periodo di imposta";
				this._FiscalPeriodColumn.DefaultValue = AlrilixInt.Parse("0");
			}
			if ((this._CompanyMaster_CompanyNameColumn != null))
			{
				this._CompanyMaster_CompanyNameColumn.AllowDBNull = true;
				this._CompanyMaster_CompanyNameColumn.Caption = "Ragione sociale";
			}
			if ((this._VersionColumn != null))
			{
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}

		#endregion //Init Class
		
		#region "Columns"

		/// <summary>
		/// Method that adds the columns that are not binded to a data source table.
		/// </summary>
		[DebuggerNonUserCode()]
		public override void AddUnboundColumns()
		{
		}
		
		/// <summary>
		/// Method that adds the columns that are binded to a data source table.
		/// </summary>
		[DebuggerNonUserCode()]
		public override void AddBoundColumns()
		{
			//create DataColumn variables 
			this._AccountingPeriodStartDateColumn = new DataColumn("AccountingPeriodStartDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._AccountingPeriodStartDateColumn);
			this._AccountingTypeIndicatorColumn = new DataColumn("AccountingTypeIndicator", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._AccountingTypeIndicatorColumn);
			this._BalanceSheetRatificationDateColumn = new DataColumn("BalanceSheetRatificationDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._BalanceSheetRatificationDateColumn);
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CompanyCodeColumn);
			this._ActivityCodeColumn = new DataColumn("ActivityCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._ActivityCodeColumn);
			this._AccountingPeriodConditionColumn = new DataColumn("AccountingPeriodCondition", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._AccountingPeriodConditionColumn);
			this._AccountingPeriodFinalDateColumn = new DataColumn("AccountingPeriodFinalDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._AccountingPeriodFinalDateColumn);
			this._AccountingPeriodColumn = new DataColumn("AccountingPeriod", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._AccountingPeriodColumn);
			this._FiscalPeriodColumn = new DataColumn("FiscalPeriod", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._FiscalPeriodColumn);
			this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			this._CompanyMaster_CompanyNameColumn = new DataColumn("CompanyMaster_CompanyName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CompanyMaster_CompanyNameColumn);
		}
		

		#endregion //Columns
		

		#region "Schema"
		
		/// <summary>
		/// Method that gets the typed schema.
		/// </summary>
		[DebuggerNonUserCode()]
		public static XmlSchemaComplexType GetActivityAccountingPeriodDataTableSchema(XmlSchemaSet xs)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			AccountActivityDataSet ds = new AccountActivityDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = ((decimal)(0));
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any2.MinOccurs = ((decimal)(1));
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "ActivityAccountingPeriod";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}

	#endregion //Schema
	#region "Row Events"


		/// <summary>
		/// Method that initializes a <see cref="ActivityAccountingPeriodRow">ActivityAccountingPeriodRow</see>
		/// </summary>
		/// <returns>A <see cref="ActivityAccountingPeriodRow">ActivityAccountingPeriodRow</see></returns>
		public ActivityAccountingPeriodRow NewActivityAccountingPeriodRow()
		{
			return ((ActivityAccountingPeriodRow)(base.NewRow()));
		}
		
		/// <summary>
		/// Method that creates a new row from the builder
		/// </summary>
		/// <returns>A <see cref="ActivityAccountingPeriodRow">ActivityAccountingPeriodRow</see></returns>
		[DebuggerNonUserCode()]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new ActivityAccountingPeriodRow(builder);
		}

		/// <summary>
		/// Method that adds a <see cref="ActivityAccountingPeriodRow">ActivityAccountingPeriodRow</see> to the DataTable
		/// </summary>
		/// <param name="row">The variable of the <see cref="ActivityAccountingPeriodRow">ActivityAccountingPeriodRow</see> that we want to add to the DataTable</param>
		public void AddActivityAccountingPeriodRow(ActivityAccountingPeriodRow row)
		{
			this.Rows.Add(row);
		}

		/// <summary>
		/// Method that removes a <see cref="ActivityAccountingPeriodRow">ActivityAccountingPeriodRow</see> from the DataTable
		/// </summary>
		/// <returns>void</returns>
		public void RemoveActivityAccountingPeriodRow(ActivityAccountingPeriodRow row)
		{
			this.Rows.Remove(row);
		}

		/// <summary>
		/// Method that Fires the events if registered when the row is Changing
		/// </summary>
		/// <returns>void</returns>
		[DebuggerNonUserCode()]
		protected override void OnRowChanging(DataRowChangeEventArgs e)
		{
			base.OnRowChanging(e);
			if ((this.ActivityAccountingPeriodRowChanging != null))
			{
				this.ActivityAccountingPeriodRowChanging(this, new ActivityAccountingPeriodRowChangeEventArgs(((ActivityAccountingPeriodRow)(e.Row)), e.Action));
			}
		}
				
		/// <summary>
		/// Method that Fires the events if registered when the row is Changed
		/// </summary>
		/// <returns>void</returns>
		[DebuggerNonUserCode()]
		protected override void OnRowChanged(DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);
			if ((this.ActivityAccountingPeriodRowChanged != null))
			{
				this.ActivityAccountingPeriodRowChanged(this, new ActivityAccountingPeriodRowChangeEventArgs(((ActivityAccountingPeriodRow)(e.Row)), e.Action));
			}
		}
				
		/// <summary>
		/// Method that Fires the events if registered when the row is deleting
		/// </summary>
		/// <returns>void</returns>
		[DebuggerNonUserCode()]
		protected override void OnRowDeleting(DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);
			if ((this.ActivityAccountingPeriodRowDeleting != null))
			{
				this.ActivityAccountingPeriodRowDeleting(this, new ActivityAccountingPeriodRowChangeEventArgs(((ActivityAccountingPeriodRow)(e.Row)), e.Action));
			}
		}
				
		/// <summary>
		/// Method that Fires the events if registered when the row is deleted
		/// </summary>
		/// <returns>void</returns>
		[DebuggerNonUserCode()]
		protected override void OnRowDeleted(DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);
			if ((this.ActivityAccountingPeriodRowDeleted != null))
			{
				this.ActivityAccountingPeriodRowDeleted(this, new ActivityAccountingPeriodRowChangeEventArgs(((ActivityAccountingPeriodRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Method that Fires the events if registered when the a column is changing
		/// </summary>
		/// <returns>void</returns>
		[DebuggerNonUserCode()]
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanging(e);
			if ((this.ActivityAccountingPeriodColumnChanging != null))
			{
				this.ActivityAccountingPeriodColumnChanging(this, ((ActivityAccountingPeriodColumnChangeEventArgs)(e)));
			}
		}
		
		/// <summary>
		/// Method that Fires the events if registered when the a column is changed
		/// </summary>
		/// <returns>void</returns>
		[DebuggerNonUserCode()]
		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanged(e);
			if ((this.ActivityAccountingPeriodColumnChanged != null))
			{
				this.ActivityAccountingPeriodColumnChanged(this, ((ActivityAccountingPeriodColumnChangeEventArgs)(e)));
			}
		}
		#endregion //Row Events
	}

	#endregion //ActivityAccountingPeriodDataTable Class

}
