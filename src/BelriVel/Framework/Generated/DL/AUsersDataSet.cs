#region Code Comment
//--------------------------------------------------------------------------
// SOURCE   : Users Related Tables - Auto Generated Class File 
// FILE     : AUsersDataSet.cs
// NOTE     : This is an generated file, DO NOT modify it.  If changes are
//			      required, modify the class file
//--------------------------------------------------------------------------
// Class Overview:
// This class encapsulates a DataSet called UsersDataSet which contain all the
// AlrilixDataTable's-derived classes specified in the ED classes to be managed
// by the Business DataTier. In this case the tables are:
//    FW_Users
//    FW_UsersCompanies
//--------------------------------------------------------------------------- 
#endregion
using System;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Security.Permissions;
using BelriVel.Framework.DataProvider;

namespace BelriVel.Framework.Generated.DL
{
	#region DataSet for Users
	/// <summary>
	/// Represents a strongly typed in-memory cache of data.
	/// Note: AUsersDataSet (Auto Generated). Do Not Modify.
	/// </summary>
	[Serializable()]
	[DesignerCategoryAttribute("code")]
	[XmlSchemaProviderAttribute("GetUsersDataSetSchema")]
	[XmlRootAttribute("UsersDataSet")]
	public class UsersDataSet  : Business.ALRILIXDataProvider.EntityDataSet
	{
		private FW_UsersDataTable	_FW_Users;
		private FW_UsersCompaniesDataTable	_FW_UsersCompanies;
		private DataRelation	_relationUsersCompanies;

		#region Construction
		/// <summary>
		/// Every public constructor passes "UsersDataSet" as the class name. The protected ones let
		/// a derived data set supply its own.
		/// </summary>
		public UsersDataSet() : base ("UsersDataSet" )
		{
		}

		public UsersDataSet(
			DataSet ds) : base (ds)
		{
		}

		protected UsersDataSet(
			SerializationInfo info,
			StreamingContext context) : base (info,context)
		{
		}

		public UsersDataSet(bool initRelations, bool createTableWithInitClass) : base ("UsersDataSet", initRelations, createTableWithInitClass)
		{
		}

		public UsersDataSet(bool initRelations) : base ("UsersDataSet", initRelations)
		{
		}

		protected UsersDataSet(string className): base(className)
		{
		}

		protected UsersDataSet(string className, 
			bool initRelations, bool createTableWithInitClass) : base(className, initRelations, createTableWithInitClass)
		{
		}

		protected UsersDataSet(string className, bool initRelations) : base(className, initRelations)
		{
		}


		#endregion 
		#region Property Accessors		
		/// <summary>
		/// Gets the strongly typed Band for Entity in Template.
		/// </summary>
		public BelriVel.Framework.Generated.ED.UsersED ActualEntity
		{
			get
			{
				// The cast throws if the base entity is of another type. A null entity comes back
				// as null.
				return (BelriVel.Framework.Generated.ED.UsersED)base.Entity;
			}
		}
		/// <summary>
		/// Gets the strongly typed Band for FW_Users in the dataset
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public FW_UsersDataTable FW_Users
		{
			get	{return this._FW_Users;}
			// Assigning only swaps the cached reference. The table held in Tables is not replaced,
			// and the next InitVars resets this field from Tables.
			set     {this._FW_Users = value;}
		}
		/// <summary>
		/// Gets the strongly typed Band for FW_UsersCompanies in the dataset
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public FW_UsersCompaniesDataTable FW_UsersCompanies
		{
			get	{return this._FW_UsersCompanies;}
			// As with FW_Users, this changes only the cached field, not the table in Tables.
			set     {this._FW_UsersCompanies = value;}
		}
		/// <summary>
		/// Get the Relation object for Users_UsersCompanies
		/// </summary>
		public DataRelation RelationUsersCompanies
		{
			// This is null until InitRelations or InitVars has found the relation by name.
			get { return _relationUsersCompanies; }
		}
		#endregion
		#region Behavioral Functions
		/// <summary>
		///  Initialize Relations
		/// </summary>
		public override void InitRelations()
		{
			base.InitRelations();

			string[] parentCols, childCols;
			string	 parentTable, childTable;

			// Set up the actual relation
			parentTable = "FW_Users";
			childTable	= "FW_UsersCompanies";

			parentCols	= new string[1];
			childCols	= new string[1];

			parentCols[0]	= "Code";
			childCols[0]	= "UserCode";

			// Links each FW_UsersCompanies row to the FW_Users row whose Code equals its UserCode.
			// Both tables must already be in Tables, and InitClass adds them before relations are
			// set up.
			base.AddRelation ("FW_Users_FW_UsersCompanies",
				parentTable, childTable, parentCols,
				childCols, true);

			// Initialise the relation Property Helper
			_relationUsersCompanies = base.Relations["FW_Users_FW_UsersCompanies"];
		}
		/// <summary>
		///  Initialize Class Variables.
		/// </summary>
		protected override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			// Tables returns null for a missing name, and the cast lets null through, hence the
			// null check below. A table of that name that is not a FW_UsersDataTable makes the
			// cast throw.
			this._FW_Users = (FW_UsersDataTable)base.Tables["FW_Users"];
			if ( initTable==true )
			{
				if ( this._FW_Users != null )
				{
					this._FW_Users.InitVars();
				}
			}
			// This is the same lookup as for FW_Users: null when the table is absent, and a cast
			// failure when it has another type.
			this._FW_UsersCompanies = (FW_UsersCompaniesDataTable)base.Tables["FW_UsersCompanies"];
			if ( initTable==true )
			{
				if ( this._FW_UsersCompanies != null )
				{
					this._FW_UsersCompanies.InitVars();
				}
			}
			// Initialise the relation Property Helper
			_relationUsersCompanies = base.Relations["FW_Users_FW_UsersCompanies"];
		}

		/// <summary>
		///  Initialize Dataset Class
		/// </summary>
		protected override void InitClass(bool createTableWithInitClass)
		{
			base.InitClass(createTableWithInitClass);
			this._FW_Users = this.CreateFW_Users(createTableWithInitClass);
			// FW_Users is added before FW_UsersCompanies, and InitRelations expects both to be
			// present.
			base.Tables.Add(this._FW_Users);
			this._FW_UsersCompanies = this.CreateFW_UsersCompanies(createTableWithInitClass);
			base.Tables.Add(this._FW_UsersCompanies);

			base.DataSetName = "UsersDataSet";
			// GetFW_UsersDataTableSchema copies this value into the fixed "namespace" attribute of
			// the table schema, so the two always agree.
			base.Namespace = @"http://www.datasets.example/UsersDataSet.xsd";
		}
		#endregion
		#region Helper Functions
		public override AlrilixDataTable CreateAlrilixDataTable(
			string tableName)
		{
			AlrilixDataTable __dt=null;
			// CompareTo is case-sensitive, so "fw_users" matches nothing. An unknown name returns
			// null, and a null tableName throws NullReferenceException. The two names differ, so
			// at most one branch assigns.
			if ( tableName.CompareTo("FW_Users")==0)
			{__dt = this.CreateFW_Users();}

			if ( tableName.CompareTo("FW_UsersCompanies")==0)
			{__dt = this.CreateFW_UsersCompanies();}
			return __dt;
		}

		public override AlrilixDataTable CreateAlrilixDataTable(
			System.Data.DataTable dt)
		{
			AlrilixDataTable __dt=null;
			// This matches on the given table's own name, in the same way as above. The table is
			// handed to the typed constructor that skips InitClass.
			if ( dt.TableName.CompareTo("FW_Users")==0)
			{__dt = this.CreateFW_Users(dt);}

			if ( dt.TableName.CompareTo("FW_UsersCompanies")==0)
			{__dt = this.CreateFW_UsersCompanies(dt);}
			return __dt;
		}

		/// <summary>
		/// Creates a typed Table
		/// </summary>
		public virtual FW_UsersDataTable CreateFW_Users()
		{
			return new FW_UsersDataTable();
		}

		/// <summary>
		/// Creates a typed Table
		/// </summary>
		public virtual FW_UsersDataTable CreateFW_Users(
			bool createTableWithInitClass)
		{
			return new FW_UsersDataTable(createTableWithInitClass);
		}

		/// <summary>
		/// Creates a typed high speed table with a DataTable -> doesn't call InitClass
		/// </summary>
		public virtual FW_UsersDataTable CreateFW_Users(
			System.Data.DataTable dt)
		{
			return new FW_UsersDataTable(dt);
		}

		/// <summary>
		/// Creates a typed Table
		/// </summary>
		public virtual FW_UsersCompaniesDataTable CreateFW_UsersCompanies()
		{
			return new FW_UsersCompaniesDataTable();
		}

		/// <summary>
		/// Creates a typed Table
		/// </summary>
		public virtual FW_UsersCompaniesDataTable CreateFW_UsersCompanies(
			bool createTableWithInitClass)
		{
			return new FW_UsersCompaniesDataTable(createTableWithInitClass);
		}

		/// <summary>
		/// Creates a typed high speed table with a DataTable -> doesn't call InitClass
		/// </summary>
		public virtual FW_UsersCompaniesDataTable CreateFW_UsersCompanies(
			System.Data.DataTable dt)
		{
			return new FW_UsersCompaniesDataTable(dt);
		}


		#endregion
	}
	#endregion
	#region Row for Users
	/// <summary>
	/// Represents strongly named DataRow class.
	/// Note: AUsersDataSet (Auto Generated). Do Not Modify.
	/// </summary>
	[Serializable()]
	public class FW_UsersRow :  BelriVel.Framework.DataProvider.AlrilixDataRow
	{
		private FW_UsersDataTable _parentTable;

		#region Construction
		protected internal FW_UsersRow(
			System.Data.DataRowBuilder rb) : base(rb) 
		{
			// A row's table is fixed when the row is built, so it is cached once here. The cast
			// holds because FW_UsersDataTable builds its rows through NewRowFromBuilder.
			this._parentTable = ((FW_UsersDataTable)(this.Table));
		}
		#endregion 

		#region Property Accessors
		/// <summary>
		/// Local hook for the DataTable for this Row
		/// </summary>
		public virtual FW_UsersDataTable FW_UsersTable
		{
			get { return this._parentTable; }
		}
		///<summary>
		///Gets or sets the value held in the "Code"
		///column.
		///</summary>
		public string Code
		{
			get
			{
				// Check for DBNull Value
				if (this.IsNull(FW_UsersTable.CodeColumn))
				{ return null;}
				// The DBNull check comes first because casting DBNull.Value to string would throw.
				// Callers see null instead.
				return ((string)(this[FW_UsersTable.CodeColumn]));
			}
			set
			{ 
				this[FW_UsersTable.CodeColumn] = value; 
			}
		}

		///<summary>
		///Gets or sets the value held in the "DBUser"
		///column.
		///</summary>
		public string DBUser
		{
			get
			{
				// Check for DBNull Value
				if (this.IsNull(FW_UsersTable.DBUserColumn))
				{ return null;}
				return ((string)(this[FW_UsersTable.DBUserColumn]));
			}
			set
			{ 
				this[FW_UsersTable.DBUserColumn] = value; 
			}
		}

		///<summary>
		///Gets or sets the value held in the "DBPassword"
		///column.
		///</summary>
		public string DBPassword
		{
			get
			{
				// Check for DBNull Value
				if (this.IsNull(FW_UsersTable.DBPasswordColumn))
				{ return null;}
				return ((string)(this[FW_UsersTable.DBPasswordColumn]));
			}
			set
			{ 
				this[FW_UsersTable.DBPasswordColumn] = value; 
			}
		}

		///<summary>
		///Gets or sets the value held in the "Description"
		///column.
		///</summary>
		public string Description
		{
			get
			{
				// Check for DBNull Value
				if (this.IsNull(FW_UsersTable.DescriptionColumn))
				{ return null;}
				return ((string)(this[FW_UsersTable.DescriptionColumn]));
			}
			set
			{ 
				this[FW_UsersTable.DescriptionColumn] = value; 
			}
		}

		///<summary>
		///Gets or sets the value held in the "EMail"
		///column.
		///</summary>
		public string EMail
		{
			get
			{
				// Check for DBNull Value
				if (this.IsNull(FW_UsersTable.EMailColumn))
				{ return null;}
				return ((string)(this[FW_UsersTable.EMailColumn]));
			}
			set
			{ 
				this[FW_UsersTable.EMailColumn] = value; 
			}
		}

		///<summary>
		///Gets or sets the value held in the "Password"
		///column.
		///</summary>
		public string Password
		{
			get
			{
				// Check for DBNull Value
				if (this.IsNull(FW_UsersTable.PasswordColumn))
				{ return null;}
				return ((string)(this[FW_UsersTable.PasswordColumn]));
			}
			set
			{ 
				this[FW_UsersTable.PasswordColumn] = value; 
			}
		}

		///<summary>
		///Gets or sets the value held in the "Version"
		///column.
		///</summary>
		public byte[] Version
		{
			get
			{
				// Check for DBNull Value
				if (this.IsNull(FW_UsersTable.VersionColumn))
				{ return null;}
				// The byte array column uses the same DBNull-to-null mapping.
				return ((byte[])(this[FW_UsersTable.VersionColumn]));
			}
			set
			{ 
				this[FW_UsersTable.VersionColumn] = value; 
			}
		}
		#endregion
	}
	#endregion

	#region Row Change Event Class for Users
	/// <summary>
	/// Represents the typed row change event.
	/// Note: AUsersDataSet (Auto Generated). Do Not Modify.
	/// </summary>
	[Serializable()]
	public class FW_UsersRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs
	{
		#region Construction
		public FW_UsersRowChangeEventArgs(
			FW_UsersRow row,
			System.Data.DataRowAction action) : base(row, action)
		{
		}
		#endregion

		#region Property Accessors
		/// <summary>
		///Gets the row upon which the action occurred.
		///</summary>
		public virtual FW_UsersRow Row 
		{
			get 
			{
				return ((FW_UsersRow)(base.Row));
			}
		}
		#endregion
	}
	#endregion

	#region Column Change Event Class for Users
	/// <summary>
	/// Represents the typed column change event.
	/// Note: AUsersDataSet (Auto Generated). Do Not Modify.
	/// </summary>
	[Serializable()]
	public class FW_UsersColumnChangeEventArgs :  BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs
	{
		#region Construction
		public FW_UsersColumnChangeEventArgs(
			FW_UsersRow row,
			System.Data.DataColumn col,
			object newValue) : base(row, col, newValue)
		{
		}
		#endregion

		#region Property Accessors
		///<summary>
		///Gets the row on which the action occurred.
		///</summary>
		public virtual FW_UsersRow Row 
		{
			get 
			{
				return ((FW_UsersRow)(base.Row));
			}
		}
		#endregion
	}
	#endregion

	#region DataTable Derived Class for Users
	/// <summary>
	///Represents the strongly named DataTable class.
	///Note: AUsers (Auto Generated). Do Not Modify.
	///</summary>
	[Serializable()]
	[XmlSchemaProviderAttribute("GetFW_UsersDataTableSchema")]
	public class FW_UsersDataTable : Business.ALRILIXDataProvider.EntityDataTable
	{
		private System.Data.DataColumn	_CodeColumn;
		private System.Data.DataColumn	_DBUserColumn;
		private System.Data.DataColumn	_DBPasswordColumn;
		private System.Data.DataColumn	_DescriptionColumn;
		private System.Data.DataColumn	_EMailColumn;
		private System.Data.DataColumn	_PasswordColumn;
		private System.Data.DataColumn	_VersionColumn;

		#region Construction
		public FW_UsersDataTable() : base("FW_Users")
		{
		}

		protected internal FW_UsersDataTable(
			System.Data.DataTable table) : base(table)
		{
		}

		protected internal FW_UsersDataTable(
			SerializationInfo info,
			StreamingContext context) : base(info,context)
		{
		}

		public FW_UsersDataTable(bool doInitClass) : base("FW_Users", doInitClass)
		{
		}

		#endregion
		#region Property Accessors
		/// <summary>
		/// Get the typed FW_UsersRow given an index.
		/// </summary>
		public FW_UsersRow this[int rowNumber]
		{
			get
			{
				// This throws IndexOutOfRangeException when rowNumber is negative or not below
				// Rows.Count.
				return (FW_UsersRow)Rows[rowNumber];
			}
		}

		/// <summary>
		/// Strongly Typed Entity Access
		/// </summary>
		public UsersDataSet ActualDataSet
		{
			// The cast throws when the owning entity data set is not a UsersDataSet.
			get { return (UsersDataSet)base.CurrentEntityDataSet; }
		}

		/// <summary>
		///Gets the typed Column for CodeColumn.
		///</summary>
		public System.Data.DataColumn CodeColumn
		{
			get { return this._CodeColumn; }
		}

		/// <summary>
		///Gets the typed Column for DBUserColumn.
		///</summary>
		public System.Data.DataColumn DBUserColumn
		{
			get { return this._DBUserColumn; }
		}

		/// <summary>
		///Gets the typed Column for DBPasswordColumn.
		///</summary>
		public System.Data.DataColumn DBPasswordColumn
		{
			get { return this._DBPasswordColumn; }
		}

		/// <summary>
		///Gets the typed Column for DescriptionColumn.
		///</summary>
		public System.Data.DataColumn DescriptionColumn
		{
			get { return this._DescriptionColumn; }
		}

		/// <summary>
		///Gets the typed Column for EMailColumn.
		///</summary>
		public System.Data.DataColumn EMailColumn
		{
			get { return this._EMailColumn; }
		}

		/// <summary>
		///Gets the typed Column for PasswordColumn.
		///</summary>
		public System.Data.DataColumn PasswordColumn
		{
			get { return this._PasswordColumn; }
		}

		/// <summary>
		///Gets the typed Column for VersionColumn.
		///</summary>
		public System.Data.DataColumn VersionColumn
		{
			get { return this._VersionColumn; }
		}
		#endregion
		#region Behavioral Functions
		/// <summary>
		///Occurs before a FW_UsersRow is changed. 
		///Fires the DataTable event, followed by the Dataset event.
		///</summary>
		public event FW_UsersRowChangeEventHandler FW_UsersRowChanging;
		/// <summary>
		///Occurs after a FW_UsersRow is changed. 
		///Fires the DataTable event, followed by the Dataset event.
		///</summary>
		public event FW_UsersRowChangeEventHandler FW_UsersRowChanged;
		/// <summary>
		///Occurs before a FW_UsersRow is deleted. 
		///Fires the DataTable event, followed by the Dataset event.
		///</summary>
		public event FW_UsersRowChangeEventHandler FW_UsersRowDeleting;
		/// <summary>
		///Occurs after a FW_UsersRow is deleted. 
		///Fires the DataTable event, followed by the Dataset event.
		///</summary>
		public event FW_UsersRowChangeEventHandler FW_UsersRowDeleted;
		/// <summary>
		///Occurs before a FW_UsersRow column value is changed. 
		///Fires the DataTable event, followed by the Dataset event.
		///</summary>
		public event FW_UsersColumnChangeEventHandler FW_UsersColumnChanging;
		/// <summary>
		///Occurs after a FW_UsersRow column value is changed. 
		///Fires the DataTable event, followed by the Dataset event.
		///</summary>
		public event FW_UsersColumnChangeEventHandler FW_UsersColumnChanged;

		/// <summary>
		///Creates a new typed instance of DataTable class.
		///</summary>
		protected override System.Data.DataTable CreateInstance()
		{
			// DataTable calls this when it needs a fresh instance of the same type, as in Clone,
			// so copies stay FW_UsersDataTable.
			return new FW_UsersDataTable();
		}

		/// <summary>
		/// Returns the Row Type
		/// </summary>
		protected override Type GetRowType()
		{
			// This must name the same type that NewRowFromBuilder creates.
			return typeof(FW_UsersRow);
		}

		/// <summary>
		///Add PrimaryKey & Unique Constraints.
		///</summary>
		public override void InitKeys() 
		{
			base.InitKeys();
			// Set Primary Key Column
			string[] Cols  = new string[]{"Code"};
			// Code is the single key column. InitClass calls this after the columns are added, so
			// the column exists by then.
			base.SetPrimaryKeys(Cols);          
		}

		/// <summary>
		///Initialize class variables.
		///</summary>
		public override void InitVars()
		{
			// Columns returns null for a missing name, so a column absent from the table leaves
			// its field null. ConfigureColumns skips such fields.
			this._CodeColumn = base.Columns["Code"]; 
			this._DBUserColumn = base.Columns["DBUser"]; 
			this._DBPasswordColumn = base.Columns["DBPassword"]; 
			this._DescriptionColumn = base.Columns["Description"]; 
			this._EMailColumn = base.Columns["EMail"]; 
			this._PasswordColumn = base.Columns["Password"]; 
			this._VersionColumn = base.Columns["Version"]; 
		}

		/// <summary>
		/// Null out the class variables
		/// </summary>
		public override void NullVars()
		{
			// After this the column properties return null, and the typed row accessors have no
			// column to use until InitVars binds them again.
			this._CodeColumn = null; 
			this._DBUserColumn = null; 
			this._DBPasswordColumn = null; 
			this._DescriptionColumn = null; 
			this._EMailColumn = null; 
			this._PasswordColumn = null; 
			this._VersionColumn = null; 
		}
		/// <summary>
		///Initialize DataTable class. Adds columns and set column properties.
		///</summary>
		public override void InitClass()
		{
			// The order matters here. Columns must exist before ConfigureColumns, which skips null
			// fields and would otherwise change nothing, and before InitKeys picks the key column.
			AddUnboundColumns(); 
			AddBoundColumns(); 
			ConfigureColumns(); 
			InitKeys();
		}

		/// <summary>
		/// Configure the Columns
		/// </summary>
		public override void ConfigureColumns()
		{
			if (this._CodeColumn != null)
			{
				this._CodeColumn.AllowDBNull = true;
				this._CodeColumn.Caption = "User Code";
				// A null default gives new rows no value, so Code reads back as null until it is
				// set.
				this._CodeColumn.DefaultValue = null;
				// MaxLength is enforced on string columns. A 21-character Code is rejected when
				// assigned, while 20 characters are accepted. The other string columns follow the
				// same rule with their own limits.
				this._CodeColumn.MaxLength = 20;
			}
			if (this._DBUserColumn != null)
			{
				this._DBUserColumn.AllowDBNull = true;
				this._DBUserColumn.Caption = "DataBase User";
				this._DBUserColumn.DefaultValue = null;
				this._DBUserColumn.MaxLength = 20;
			}
			if (this._DBPasswordColumn != null)
			{
				this._DBPasswordColumn.AllowDBNull = true;
				this._DBPasswordColumn.Caption = "DataBase's Password";
				this._DBPasswordColumn.DefaultValue = null;
				this._DBPasswordColumn.MaxLength = 80;
			}
			if (this._DescriptionColumn != null)
			{
				this._DescriptionColumn.AllowDBNull = true;
				this._DescriptionColumn.Caption = "User\'s Description";
				this._DescriptionColumn.DefaultValue = null;
				this._DescriptionColumn.MaxLength = 40;
			}
			if (this._EMailColumn != null)
			{
				this._EMailColumn.AllowDBNull = true;
				this._EMailColumn.Caption = "User\'s EMail";
				this._EMailColumn.DefaultValue = null;
				this._EMailColumn.MaxLength = 255;
			}
			if (this._PasswordColumn != null)
			{
				this._PasswordColumn.AllowDBNull = true;
				this._PasswordColumn.Caption = "User\'s Password";
				this._PasswordColumn.DefaultValue = null;
				this._PasswordColumn.MaxLength = 80;
			}
			if (this._VersionColumn != null)
			{
				this._VersionColumn.AllowDBNull = true;
				// A null Caption makes DataColumn report the column name, "Version", as its
				// caption. No MaxLength is set, since MaxLength applies only to string columns.
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}

		/// <summary>
		/// Add Unbound Columns
		/// </summary>
		public override void AddUnboundColumns()
		{
		}

		/// <summary>
		/// add the bound columns
		/// </summary>
		public override void AddBoundColumns()
		{
			this._CodeColumn = new System.Data.DataColumn("Code", typeof(string), null,System.Data.MappingType.Element);
			base.Columns.Add(this._CodeColumn);
			this._DBUserColumn = new System.Data.DataColumn("DBUser", typeof(string), null,System.Data.MappingType.Element);
			base.Columns.Add(this._DBUserColumn);
			this._DBPasswordColumn = new System.Data.DataColumn("DBPassword", typeof(string), null,System.Data.MappingType.Element);
			base.Columns.Add(this._DBPasswordColumn);
			this._DescriptionColumn = new System.Data.DataColumn("Description", typeof(string), null,System.Data.MappingType.Element);
			base.Columns.Add(this._DescriptionColumn);
			this._EMailColumn = new System.Data.DataColumn("EMail", typeof(string), null,System.Data.MappingType.Element);
			base.Columns.Add(this._EMailColumn);
			this._PasswordColumn = new System.Data.DataColumn("Password", typeof(string), null,System.Data.MappingType.Element);
			base.Columns.Add(this._PasswordColumn);
			// The type is byte[] so that the Version row property can cast the stored value
			// directly.
			this._VersionColumn = new System.Data.DataColumn("Version", typeof(byte[]), null,System.Data.MappingType.Element);
			base.Columns.Add(this._VersionColumn);
		}
		#endregion
		#region Helper Functions
		/// <summary>
		///Returns the strongly-typed DataTable Schema
		///</summary>
		public static XmlSchemaComplexType GetFW_UsersDataTableSchema(XmlSchemaSet xs)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			// Each call builds a new UsersDataSet, only to add its schema to xs and read its
			// Namespace.
			UsersDataSet ds = new UsersDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any = new XmlSchemaAny();
			// The first particle accepts any number of elements from the XSD namespace, with
			// decimal.MaxValue standing for unbounded. They are processed laxly.
			any.Namespace = "http://www.w3.org/2001/XMLSchema";
			any.MinOccurs = new decimal(0);
			any.MaxOccurs = decimal.MaxValue;
			any.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any);
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			// MaxOccurs keeps its default of 1, so exactly one diffgram element is required.
			any1.MinOccurs = new decimal(1);
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			XmlSchemaAttribute attribute = new XmlSchemaAttribute();
			attribute.Name = "namespace";
			attribute.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute);
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "tableTypeName";
			// This is fixed to the table name so the schema states which typed table it describes.
			attribute1.FixedValue = "FW_Users";
			type.Attributes.Add(attribute1);
			type.Particle = sequence;
			return type;
		}

		/// <summary>
		/// Creates a new typed instance of <see cref="AlrilixDataRow"/>.
		/// </summary>
		public FW_UsersRow NewFW_UsersRow()
		{
			// NewRow goes through NewRowFromBuilder, so the cast always holds. The row stays
			// detached until AddFW_UsersRow is called.
			return (FW_UsersRow)this.NewRow();
		}

		/// <summary>
		/// Gets the typed Row.
		/// </summary>
		/// <param name="builder">Row Builder</param>
		/// <returns>Returns a typed DataRow.</returns>
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
		{
			return new FW_UsersRow(builder);
		}
		
		/// <summary>
		/// Adds a <see cref="FW_UsersRow"/> object to the <see cref="FW_UsersDataTable"/>.
		/// </summary>
		/// <param name="row">A FW_UsersRow object</param>
		public void AddFW_UsersRow(FW_UsersRow row)
		{
			// A row created by another table, or one already added, is refused with an exception.
			this.Rows.Add(row);
		}
		
		/// <summary>
		/// Removes a <see cref="FW_UsersRow"/> object from this <see cref="FW_UsersDataTable"/>.
		/// </summary>
		/// <param name="row">A FW_UsersRow object</param>
		public void RemoveFW_UsersRow(FW_UsersRow row)
		{
			// Remove drops the row at once rather than marking it deleted, so no pending delete is
			// left behind.
			this.Rows.Remove(row);
		}
		
		/// <summary>
		/// Raises the TableChanging event 
		/// </summary>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
		{
			// The base handlers run first, then the typed event. The cast holds because every row
			// of this table is a FW_UsersRow.
			base.OnRowChanging(e);
			if ((this.FW_UsersRowChanging != null))
			{
				this.FW_UsersRowChanging(this, new FW_UsersRowChangeEventArgs(((FW_UsersRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raises the OnTableChanged event
		/// </summary>
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);
			if ((this.FW_UsersRowChanged != null))
			{
				this.FW_UsersRowChanged(this, new FW_UsersRowChangeEventArgs(((FW_UsersRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Raises the OnTableDeleting event 
		/// </summary>
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);
			if ((this.FW_UsersRowDeleting != null))
			{
				this.FW_UsersRowDeleting(this, new FW_UsersRowChangeEventArgs(((FW_UsersRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raises the OnTableDeleted event
		/// </summary>
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);
			if ((this.FW_UsersRowDeleted != null))
			{
				this.FW_UsersRowDeleted(this, new FW_UsersRowChangeEventArgs(((FW_UsersRow)(e.Row)), e.Action));
			}
		}

		///<summary>
		///Fires the OnColumnChanging Event.
		///</summary>
		protected override void FireColumnChanging(
			AlrilixDataColumnChangeEventArgs e)
		{
			// The args must already be FW_UsersColumnChangeEventArgs. Any other
			// AlrilixDataColumnChangeEventArgs makes this cast throw InvalidCastException before
			// typed handlers run.
			base.FireColumnChanging (e);
			if ((this.FW_UsersColumnChanging != null))
			{
				this.FW_UsersColumnChanging(this, ((FW_UsersColumnChangeEventArgs)(e)));
			}
		}

		///<summary>
		///Fires the OnColumnChanged Event.
		///</summary>
		protected override void FireColumnChanged(
			AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanged (e);
			if ((this.FW_UsersColumnChanged != null))
			{
				this.FW_UsersColumnChanged(this, ((FW_UsersColumnChangeEventArgs)(e)));
			}
		}
		#endregion
	}
	#endregion
	#region Row for UsersCompanies
	/// <summary>
	/// Represents strongly named DataRow class.
	/// Note: AUsersCompaniesDataSet (Auto Generated). Do Not Modify.
	/// </summary>
	[Serializable()]
	public class FW_UsersCompaniesRow :  BelriVel.Framework.DataProvider.AlrilixDataRow
	{
		private FW_UsersCompaniesDataTable _parentTable;

		#region Construction
		protected internal FW_UsersCompaniesRow(
			System.Data.DataRowBuilder rb) : base(rb) 
		{
			// The table is cached once for the row's lifetime. The cast requires the row to be
			// built by a FW_UsersCompaniesDataTable.
			this._parentTable = ((FW_UsersCompaniesDataTable)(this.Table));
		}
		#endregion 

		#region Property Accessors
		/// <summary>
		/// Local hook for the DataTable for this Row
		/// </summary>
		public virtual FW_UsersCompaniesDataTable FW_UsersCompaniesTable
		{
			get { return this._parentTable; }
		}
		///<summary>
		///Gets or sets the value held in the "CompanyCode"
		///column.
		///</summary>
		public string CompanyCode
		{
			get
			{
				// Check for DBNull Value
				if (this.IsNull(FW_UsersCompaniesTable.CompanyCodeColumn))
				{ return null;}
				// As in FW_UsersRow, DBNull is mapped to null because a direct cast of
				// DBNull.Value would throw.
				return ((string)(this[FW_UsersCompaniesTable.CompanyCodeColumn]));
			}
			set
			{ 
				this[FW_UsersCompaniesTable.CompanyCodeColumn] = value; 
			}
		}

		///<summary>
		///Gets or sets the value held in the "UserCode"
		///column.
		///</summary>
		public string UserCode
		{
			get
			{
				// Check for DBNull Value
				if (this.IsNull(FW_UsersCompaniesTable.UserCodeColumn))
				{ return null;}
				return ((string)(this[FW_UsersCompaniesTable.UserCodeColumn]));
			}
			set
			{ 
				this[FW_UsersCompaniesTable.UserCodeColumn] = value; 
			}
		}

		///<summary>
		///Gets or sets the value held in the "Version"
		///column.
		///</summary>
		public byte[] Version
		{
			get
			{
				// Check for DBNull Value
				if (this.IsNull(FW_UsersCompaniesTable.VersionColumn))
				{ return null;}
				return ((byte[])(this[FW_UsersCompaniesTable.VersionColumn]));
			}
			set
			{ 
				this[FW_UsersCompaniesTable.VersionColumn] = value; 
			}
		}

		///<summary>
		///Gets or sets the value held in the "FW_Companies_Description"
		///column.
		///</summary>
		public string FW_Companies_Description
		{
			get
			{
				// Check for DBNull Value
				if (this.IsNull(FW_UsersCompaniesTable.FW_Companies_DescriptionColumn))
				{ return null;}
				return ((string)(this[FW_UsersCompaniesTable.FW_Companies_DescriptionColumn]));
			}
			set
			{ 
				this[FW_UsersCompaniesTable.FW_Companies_DescriptionColumn] = value; 
			}
		}
		#endregion
	}
	#endregion

	#region Row Change Event Class for UsersCompanies
	/// <summary>
	/// Represents the typed row change event.
	/// Note: AUsersCompaniesDataSet (Auto Generated). Do Not Modify.
	/// </summary>
	[Serializable()]
	public class FW_UsersCompaniesRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs
	{
		#region Construction
		public FW_UsersCompaniesRowChangeEventArgs(
			FW_UsersCompaniesRow row,
			System.Data.DataRowAction action) : base(row, action)
		{
		}
		#endregion

		#region Property Accessors
		/// <summary>
		///Gets the row upon which the action occurred.
		///</summary>
		public virtual FW_UsersCompaniesRow Row 
		{
			get 
			{
				return ((FW_UsersCompaniesRow)(base.Row));
			}
		}
		#endregion
	}
	#endregion

	#region Column Change Event Class for UsersCompanies
	/// <summary>
	/// Represents the typed column change event.
	/// Note: AUsersCompaniesDataSet (Auto Generated). Do Not Modify.
	/// </summary>
	[Serializable()]
	public class FW_UsersCompaniesColumnChangeEventArgs :  BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs
	{
		#region Construction
		public FW_UsersCompaniesColumnChangeEventArgs(
			FW_UsersCompaniesRow row,
			System.Data.DataColumn col,
			object newValue) : base(row, col, newValue)
		{
		}
		#endregion

		#region Property Accessors
		///<summary>
		///Gets the row on which the action occurred.
		///</summary>
		public virtual FW_UsersCompaniesRow Row 
		{
			get 
			{
				return ((FW_UsersCompaniesRow)(base.Row));
			}
		}
		#endregion
	}
	#endregion
}
