using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Generated.ED;
using BelriVel.Framework.Generated.DL;

namespace BelriVel.Framework.Generated.DL
{
	/// <summary>
	/// Data Set for the "UsersLicensorsDataSet" Business Entity
	/// </summary>
	[System.Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlRootAttribute("UsersLicensorsDataSet")]
	[XmlSchemaProvider("GetUsersLicensorsDataSetSchema")]

	public class UsersLicensorsDataSet : EntityDataSet
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public UsersLicensorsDataSet(): base("UsersLicensorsDataSet")
		{
		}

		/// <summary>
		/// Constructor for DataSets obtained from their XML representation
		/// </summary>
		/// <param name="ds">DataSet containing source data</param>
		public UsersLicensorsDataSet(DataSet ds) : base(ds)
		{
		}

		/// <summary>
		/// serialization constructor
		/// </summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">serialization context</param>
		protected UsersLicensorsDataSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructor for DataSets with relations creation management
		/// </summary>
		/// <param name="initRelations">If set to true relations are generated, otherwise are not</param>
		/// <param name="createTableWithInitClass">If set to true create table with init class</param>
		public UsersLicensorsDataSet(bool initRelations, bool createTableWithInitClass) : base ("UsersLicensorsDataSet", initRelations, createTableWithInitClass)
		{
		}

		/// <summary>
		/// Constructor for DataSets with relations creation management
		/// </summary>
		/// <param name="initRelations">If set to true relations are generated, otherwise are not</param>
		public UsersLicensorsDataSet(bool initRelations) : base ("UsersLicensorsDataSet", initRelations)
		{
		}

		/// <summary>
		/// Constructor for derived classes with relations creation management
		/// </summary>
		/// <param name="className">Name of derived class</param>
		protected UsersLicensorsDataSet(string className) : base (className)
		{
		}
		
		/// <summary>
		/// Constructor for derived classes with relations creation management
		/// </summary>
		/// <param name="initRelations">If set to true relations are generated, otherwise are not</param>
		/// <param name="className">Name of derived class</param>
		/// <param name="createTableWithInitClass">If set to true create table with init class</param>
		protected UsersLicensorsDataSet(string className, bool initRelations, bool createTableWithInitClass) : base (className, initRelations, createTableWithInitClass)
		{
		}
		
		/// <summary>
		/// Constructor for derived classes with relations creation management
		/// </summary>
		/// <param name="initRelations">If set to true relations are generated, otherwise are not</param>
		/// <param name="className">Name of derived class</param>
		protected UsersLicensorsDataSet(string className, bool initRelations) : base(className, initRelations)
		{
		}

		/// <summary>
		/// Properties to access the associated entity
		/// </summary>
		public BelriVel.Framework.Generated.ED.UsersLicensorsED ActualEntity
		{
			get
			{
				// Throws InvalidCastException if Entity is not a UsersLicensorsED, and returns
				// null when Entity is null.
				return ((BelriVel.Framework.Generated.ED.UsersLicensorsED)(Entity));
			}
		}	
		
		/// <summary>
		/// Gets the FW_UserLicensor table for the current UsersLicensorsDataSet
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Browsable(false)]
		public FW_UserLicensorDataTable FW_UserLicensor
		{
			get
			{
				return _FW_UserLicensor;
			}
			set
			{
				_FW_UserLicensor = value;
			}
		}

		/// <summary>
		/// Set by InitClass when the table is created and set again by InitVars from the Tables
		/// collection, so both must agree on the table name "FW_UserLicensor".
		/// </summary>
		private FW_UserLicensorDataTable _FW_UserLicensor;

		#region Methods

		/// <summary>
		/// Initialization of the relationship between tables
		/// </summary>
		public override void InitRelations()
		{
			// This set has a single table, so there are no relations to add beyond those of the
			// base class.
			base.InitRelations();
		}

		/// <summary>
		/// InitVars initializes the class variables with the existing ones in the base class
		/// </summary>
		/// <param name="initTable">If set to true, variables of the class will be initialized</param>
		protected override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			
			// Re-read by name so the field points at the instance the collection actually holds.
			// It is null when no table of that name exists, and the cast throws if a table of that
			// name has another type.
			FW_UserLicensor = ((FW_UserLicensorDataTable)(Tables["FW_UserLicensor"]));
			// The null check keeps InitVars from failing when the table is absent.
			if (initTable && FW_UserLicensor != null)
			{
				FW_UserLicensor.InitVars();
			}
		}

		/// <summary>
		/// Creates all datatables
		/// </summary>
		/// <param name="createTableWithInitClass">If set to true, it creates all tables with init class</param>
		protected override void InitClass(bool createTableWithInitClass)
		{
			// The base class sets up first; the table is then created through the virtual factory
			// so derived sets can supply their own table type.
			base.InitClass(createTableWithInitClass);
			
			this._FW_UserLicensor = this.CreateFW_UserLicensor(createTableWithInitClass);
			// The field is assigned before the table is added, so it is never left pointing at a
			// table outside the set.
			Tables.Add(this._FW_UserLicensor);
			
			// These give the XML root name and namespace used when the set is read or written as
			// XML; the name matches the XmlRoot attribute.
			this.DataSetName = "UsersLicensorsDataSet";
			this.Namespace = "http://www.belrivel.com/UsersLicensorsDataSet.xsd";

		}

		/// <summary>
		/// Creates a new DataTable of the AlrilixDataTable class
		/// </summary>
		/// <param name="tableName">Name of the datatable</param>
		/// <returns>The altered AlrilixDataTable</returns>
		public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
		{
			AlrilixDataTable dtOut = null;
			
			// Only the exact name "FW_UserLicensor" creates a table; any other name returns null,
			// and a null name throws NullReferenceException.
			if (tableName.CompareTo("FW_UserLicensor") == 0)
			{
				dtOut = CreateFW_UserLicensor();
			}
			return dtOut;
		}

		/// <summary>
		/// Creates a new DataTable of the AlrilixDataTable class
		/// </summary>
		/// <param name="dt">DataTable parameter</param>
		/// <returns>The altered AlrilixDataTable</returns>
		public override AlrilixDataTable CreateAlrilixDataTable (DataTable dt)
		{
			AlrilixDataTable dtOut = null;
			// A null dt, or one with a null TableName, throws NullReferenceException.
			if (dt.TableName.CompareTo("FW_UserLicensor") == 0)
			{
				dtOut = CreateFW_UserLicensor(dt);
			}

			return dtOut;
		}

		/// <summary>
		/// Creates a new FW_UserLicensorDataTable
		/// </summary>
		public virtual FW_UserLicensorDataTable CreateFW_UserLicensor()
		{
			// The factories are virtual so a derived data set can return a subclass of the table
			// from InitClass and from CreateAlrilixDataTable.
			return (new FW_UserLicensorDataTable());
		}

		/// <summary>
		/// Creates a new FW_UserLicensorDataTable
		/// </summary>
		/// <param name="createTableWithInitClass">If set to true, it creates all tables with init class</param>
		public virtual FW_UserLicensorDataTable CreateFW_UserLicensor(bool createTableWithInitClass)
		{
			return (new FW_UserLicensorDataTable(createTableWithInitClass));
		}

		/// <summary>
		/// Creates a new FW_UserLicensorDataTable from a DataTable
		/// </summary>
		/// <param name="dt">DataTable parameter</param>
		public virtual FW_UserLicensorDataTable CreateFW_UserLicensor(DataTable dt)
		{
			return (new FW_UserLicensorDataTable(dt));
		}

		#endregion
	}
}
