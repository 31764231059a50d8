/*
 * Gives the framework a typed container for the FW_Companies table. CompaniesDataSet owns one
 * FW_CompaniesDataTable, FW_CompaniesRow exposes its six columns as typed properties, and two
 * event-argument classes hand listeners a row that is already cast. Setup runs in two steps:
 * InitClass creates the table through a virtual factory and adds it to Tables, and InitVars later
 * reads it back from Tables by name into the same field. The two CreateAlrilixDataTable overrides
 * map a table name, or an existing DataTable, to a new typed table and return null for any other
 * name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ExceptionManager;

namespace BelriVel.Framework.Generated.DL
{
	/// <summary>
	/// Represents a stronly typed in-memory cache of data.
	/// </summary>
	[Serializable()]
	[XmlSchemaProviderAttribute("GetCompaniesDataSetSchema")]
	[XmlRootAttribute("CompaniesDataSet")]
	[DesignerCategoryAttribute("code")]
	public class CompaniesDataSet : EntityDataSet
	{
		#region Tables attributes

		/// <summary>
		/// Backing field for the only table. It is written by InitClass, again by InitVars, and
		/// through the public setter.
		/// </summary>
		private FW_CompaniesDataTable _FW_Companies;

		#endregion

		#region Initialization

		/// <summary>
		/// Constructor
		/// </summary>
		public CompaniesDataSet() : base("CompaniesDataSet")
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CompaniesDataSet(System.Data.DataSet ds) : base(ds)
		{
		}

		/// <summary>
		/// Serialization Constructor
		/// </summary>
		protected CompaniesDataSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CompaniesDataSet(bool initRelations, bool createTableWithInitClass) : base("CompaniesDataSet", initRelations, createTableWithInitClass)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CompaniesDataSet(bool initRelations) : base("CompaniesDataSet", initRelations)
		{
		}

		/// <summary>
		/// The protected constructors let a subclass pass its own class name to the base instead of
		/// the fixed "CompaniesDataSet" used by the public ones.
		/// </summary>
		protected CompaniesDataSet(string className) : base(className)
		{
		}

		protected CompaniesDataSet(string className, bool initRelations, bool createTableWithInitClass) : base(className, initRelations, createTableWithInitClass)
		{
		}

		protected CompaniesDataSet(string className, bool initRelations) : base(className, initRelations)
		{
		}
		#endregion

		#region Entity Properties

		/// <summary>
		/// Actual Entity Type
		/// </summary>
		public new BelriVel.Framework.Generated.ED.CompaniesED ActualEntity
		{
			// Casts the base Entity. A null Entity gives null, while an entity of any other type
			// throws InvalidCastException.
			get{return (BelriVel.Framework.Generated.ED.CompaniesED)Entity;}
		}
		#endregion

		#region Table Property

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public FW_CompaniesDataTable FW_Companies
		{
			get{return _FW_Companies;}
			set{_FW_Companies = value;}
		}
		#endregion

		#region Relation
		public override void InitRelations()
		{
			// Relations Table 'FW_Companies'
			base.InitRelations();
		}
		#endregion

		#region Functions

		protected override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			// Table 'FW_Companies'
			FW_Companies = ((FW_CompaniesDataTable)(Tables["FW_Companies"]));
			// The cast above is a hard cast, so a wrong table type throws there; a missing
			// FW_Companies entry gives null, and the table's own InitVars then runs only when
			// initTable is also true.
			if ((initTable && (FW_Companies != null)))
			{
				try 
				{
					FW_Companies.InitVars();
				}
				catch(Exception exc)
				{
					// The failure goes to the framework's exception manager and is then thrown
					// again, so callers of InitVars still see it.
					BaseExceptionManager.MangeException(exc);
					throw(exc);
				}
			}
		}

		/// <summary>
		/// Function
		/// </summary>
		protected override void InitClass(bool createTableWithInitClass)
		{
			base.InitClass(createTableWithInitClass);
			// Table 'FW_Companies'
			_FW_Companies = CreateFW_Companies(createTableWithInitClass);
			// Adding the table to Tables is what lets InitVars find it again by name.
			Tables.Add(_FW_Companies);
			// The XML namespace and dataset name are set after the table is added; the name
			// repeats the one the public constructors pass to the base.
			base.Namespace = "http://www.framework.example/CompaniesDataSet.xsd";
			base.DataSetName = "CompaniesDataSet";
		}
		#endregion

		#region Factory

		/// <summary>
		/// Find and create the DataTable it's linked to the AlrilixDataSet table Name
		/// </summary>
		public override BelriVel.Framework.DataProvider.AlrilixDataTable CreateAlrilixDataTable(string tableName)
		{
			// Only the exact name FW_Companies yields a table and any other name returns null. A
			// null tableName throws NullReferenceException at the CompareTo call.
			if ((tableName.CompareTo("FW_Companies") == 0))
			{
				return CreateFW_Companies();
			}
			return null;
		}

		/// <summary>
		/// Find and create the DataTable it's linked to the AlrilixDataSet table
		/// </summary>
		public override BelriVel.Framework.DataProvider.AlrilixDataTable CreateAlrilixDataTable(System.Data.DataTable dt)
		{
			// Matches on the DataTable's TableName and returns null for other names. The typed
			// table is built from dt rather than created empty.
			if ((dt.TableName.CompareTo("FW_Companies") == 0))
			{
				return CreateFW_Companies(dt);
			}
			return null;
		}

		/// <summary>
		/// The three factories are virtual so a subclass can supply a derived table type. InitClass
		/// and both CreateAlrilixDataTable overloads create tables only through them.
		/// </summary>
		public virtual FW_CompaniesDataTable CreateFW_Companies()
		{
			return new FW_CompaniesDataTable();
		}

		public virtual FW_CompaniesDataTable CreateFW_Companies(bool createTableWithInitClass)
		{
			return new FW_CompaniesDataTable(createTableWithInitClass);
		}

		public virtual FW_CompaniesDataTable CreateFW_Companies(System.Data.DataTable dt)
		{
			return new FW_CompaniesDataTable(dt);
		}
		#endregion

	}
	#region FW_CompaniesRow
	///<summary>
	///Represents strongly named DataRow class.
	///</summary>
	[Serializable()]
	public class FW_CompaniesRow : AlrilixDataRow
	{

		private FW_CompaniesDataTable _parentTable;

		protected internal FW_CompaniesRow(DataRowBuilder rb) : base(rb)
		{
			// The owning table is cast once and cached here, so the properties below read their
			// column objects without casting again. A row built by a table of another type throws
			// InvalidCastException here.
			_parentTable = ((FW_CompaniesDataTable)(base.Table));
		}

		public virtual FW_CompaniesDataTable FW_CompaniesTable
		{
			get{return _parentTable;}
		}

		public string ActivationKey 
		{
			get
			{
				// A DBNull cell comes back as null rather than failing the string cast. The other
				// string properties below follow the same pattern.
				if (IsNull(FW_CompaniesTable.ActivationKeyColumn))
					return null;
				else
					return (string)(this[FW_CompaniesTable.ActivationKeyColumn]);
			}
			set
			{
				this[FW_CompaniesTable.ActivationKeyColumn] = value;
			}
		}

		public string Code 
		{
			get
			{
				if (IsNull(FW_CompaniesTable.CodeColumn))
					return null;
				else
					return (string)(this[FW_CompaniesTable.CodeColumn]);
			}
			set
			{
				this[FW_CompaniesTable.CodeColumn] = value;
			}
		}

		public string CommonDataBaseName 
		{
			get
			{
				if (IsNull(FW_CompaniesTable.CommonDataBaseNameColumn))
					return null;
				else
					return (string)(this[FW_CompaniesTable.CommonDataBaseNameColumn]);
			}
			set
			{
				this[FW_CompaniesTable.CommonDataBaseNameColumn] = value;
			}
		}

		public string DataBaseName 
		{
			get
			{
				if (IsNull(FW_CompaniesTable.DataBaseNameColumn))
					return null;
				else
					return (string)(this[FW_CompaniesTable.DataBaseNameColumn]);
			}
			set
			{
				this[FW_CompaniesTable.DataBaseNameColumn] = value;
			}
		}

		public string Description 
		{
			get
			{
				if (IsNull(FW_CompaniesTable.DescriptionColumn))
					return null;
				else
					return (string)(this[FW_CompaniesTable.DescriptionColumn]);
			}
			set
			{
				this[FW_CompaniesTable.DescriptionColumn] = value;
			}
		}

		/// <summary>
		/// Holds the row's timestamp bytes; CompaniesED marks the matching Version field as the
		/// table's TimeStampField.
		/// </summary>
		public byte[] Version 
		{
			get
			{
				if (IsNull(FW_CompaniesTable.VersionColumn))
					return null;
				else
					return (byte[])(this[FW_CompaniesTable.VersionColumn]);
			}
			set
			{
				this[FW_CompaniesTable.VersionColumn] = value;
			}
		}
	}
	#endregion

	#region FW_CompaniesRowChangeEventArgs

	///<summary>
	///Row event argument class
	///</summary>
	[Serializable()]
	public class FW_CompaniesRowChangeEventArgs : AlrilixDataRowChangeEventArgs
	{

		public FW_CompaniesRowChangeEventArgs(FW_CompaniesRow row, DataRowAction action) : base(row, action)
		{
		}
			
		public virtual FW_CompaniesRow Row
		{
			// Re-types the base row so handlers receive FW_CompaniesRow without casting it
			// themselves.
			get{return ((FW_CompaniesRow)(base.Row));}
		}
	}
	#endregion

	#region FW_CompaniesColumnChangeEventArgs

	///<summary>
	///Column event argument class
	///</summary>
	[Serializable()]
	public class FW_CompaniesColumnChangeEventArgs: AlrilixDataColumnChangeEventArgs
	{

		public FW_CompaniesColumnChangeEventArgs(FW_CompaniesRow row, DataColumn col, object newValue) :	base(row,col,newValue)
		{
		}

		public virtual FW_CompaniesRow Row
		{
			// Same re-typing for column-change handlers, which also get the column and the
			// proposed value from the base arguments.
			get{return ((FW_CompaniesRow)(base.Row));}
		}
	}
	#endregion

}
