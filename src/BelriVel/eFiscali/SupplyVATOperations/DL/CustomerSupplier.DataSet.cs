/*
 * Typed dataset holding a single CustomerSupplier table. InitClass builds that table through the
 * overridable CreateCustomerSupplier factory, adds it to Tables, and sets the dataset name and XML
 * namespace. InitVars rebinds the cached field to whatever table Tables holds under the name
 * "CustomerSupplier". CreateAlrilixDataTable gives the base class the typed table, either by name
 * or from an existing DataTable. Every constructor only forwards its arguments to the base class.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	// DataSet
	[Serializable()]
	[DesignerCategory("code")]
	[XmlSchemaProvider("GetCustomerSupplierDataSetSchema")]
	[XmlRoot("CustomerSupplierDataSet")]
	public class CustomerSupplierDataSet: BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataSet
	{
		#region Class Vars

		/// <summary>
		/// Cached table reference, kept pointing at the entry in Tables by InitClass and InitVars.
		/// </summary>
		private CustomerSupplierDataTable _CustomerSupplier;
		
		#endregion

		#region Constructors
	
		public CustomerSupplierDataSet() : base("CustomerSupplierDataSet")
		{
		}

		public CustomerSupplierDataSet(DataSet ds) : base(ds)
		{
		}

		protected CustomerSupplierDataSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public CustomerSupplierDataSet(bool initRelations, bool createTableWithInitClass) : base("CustomerSupplierDataSet", initRelations, createTableWithInitClass)
		{
		}

		public CustomerSupplierDataSet(bool initRelations) : base("CustomerSupplierDataSet", initRelations)
		{
		}

		protected CustomerSupplierDataSet(string className) : base(className)
		{
		}
		
		protected CustomerSupplierDataSet(string className, bool initRelations, bool createTableWithInitClass) : base(className, initRelations, createTableWithInitClass)
		{
		}
		
		protected CustomerSupplierDataSet(string className, bool initRelations) : base(className, initRelations)
		{
		}

		#endregion

		#region CustomerSupplierDataSet Properties
	
		/// <summary>
		/// Entity is cast to CustomerSupplierED. The property is null when Entity is null and
		/// throws InvalidCastException when Entity holds another type.
		/// </summary>
		public BelriVel.eFiscali.SupplyVATOperations.ED.CustomerSupplierED ActualEntity { get { return (BelriVel.eFiscali.SupplyVATOperations.ED.CustomerSupplierED) Entity; } }

		// Tabelle
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CustomerSupplierDataTable CustomerSupplier
		{
			get { return this._CustomerSupplier; }
			// Assigning here changes only the field. Tables keeps whichever table it already
			// holds.
			set { this._CustomerSupplier = value; }
		}
		#endregion
	
		#region InitRelations

		public override void InitRelations()
		{
			base.InitRelations();
		}

		#endregion

		#region InitVars
	
		protected override void InitVars(bool initTable)
		{
			base.InitVars (initTable);

			// CustomerSupplier
			CustomerSupplier = (CustomerSupplierDataTable)Tables["CustomerSupplier"];
			// The table is looked up by name. If no such table exists, the property is null and
			// its InitVars call is skipped. A table of another type under that name throws
			// InvalidCastException at the cast above.
			if (initTable == true)
				if (CustomerSupplier != null)
					CustomerSupplier.InitVars();
        }

		#endregion
	
		#region InitClass
	
		protected override void InitClass(bool createTableWithInitClass)
		{
			base.InitClass(createTableWithInitClass);

			// The table is built through the virtual factory so a derived dataset can supply a
			// derived table. It must be in Tables before InitVars can find it by name.
			this._CustomerSupplier = this.CreateCustomerSupplier(createTableWithInitClass);
			this.Tables.Add(this._CustomerSupplier);
			// CustomerSupplierDataSet
			this.DataSetName = "CustomerSupplierDataSet";
			this.Namespace = "http://www.belrivel.example/CustomerSupplierDataSet.xsd";
		}
		
		#endregion

		#region Create Tables
		public override BelriVel.Framework.DataProvider.AlrilixDataTable CreateAlrilixDataTable(string tableName)
		{
			BelriVel.Framework.DataProvider.AlrilixDataTable dt = null;
			// The name match uses String.CompareTo, which is culture-sensitive and case-sensitive.
			// Any other name returns null, and a null tableName throws NullReferenceException.
			if (tableName.CompareTo("CustomerSupplier") == 0) dt = this.CreateCustomerSupplier();
			return dt;
		}
		
		public override BelriVel.Framework.DataProvider.AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
		{
			BelriVel.Framework.DataProvider.AlrilixDataTable esadt = null;
			// The same name rule is applied to dt.TableName. A matching source table is passed to
			// the CustomerSupplierDataTable(DataTable) constructor.
			if (dt.TableName.CompareTo("CustomerSupplier") == 0) esadt = this.CreateCustomerSupplier(dt);
			return esadt;
		}
		
		public virtual CustomerSupplierDataTable CreateCustomerSupplier()
		{
			return new CustomerSupplierDataTable();
		}

		public virtual CustomerSupplierDataTable CreateCustomerSupplier(bool createTableWithInitClass)
		{
			return new CustomerSupplierDataTable(createTableWithInitClass);
		}

		public virtual CustomerSupplierDataTable CreateCustomerSupplier(DataTable dt)
		{
			return new CustomerSupplierDataTable(dt);
		}
		#endregion
	}
}
