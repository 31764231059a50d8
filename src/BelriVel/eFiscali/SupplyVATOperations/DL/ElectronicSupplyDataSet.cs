/*
 * Typed data set built around one table named "ElectronicSupply". InitClass creates that table
 * through the virtual CreateElectronicSupply(bool), adds it to Tables and sets the set's name and
 * XML namespace. InitVars instead rebinds the typed field by looking the table up by name, so the
 * field matches whatever table the set already holds. The CreateAlrilixDataTable overloads are
 * name-based factories that only recognise "ElectronicSupply". Subclasses can override the
 * CreateElectronicSupply methods to supply a derived table type.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;



namespace BelriVel.eFiscali.SupplyVATOperations.DL {
	[XmlSchemaProvider("GetElectronicSupplyDataSetSchema")]
	[Serializable(), 
	 XmlRoot("ElectronicSupplyDataSet"),
	 DesignerCategoryAttribute("code")]
	public class ElectronicSupplyDataSet : EntityDataSet {

		/// <summary>
		/// Typed handle to the one table. InitClass assigns it directly and InitVars assigns it
		/// through the property, so it is null until one of them has run.
		/// </summary>
		private ElectronicSupplyDataTable _ElectronicSupply;
		#region Constructors 

		public ElectronicSupplyDataSet() : base("ElectronicSupplyDataSet")
		{
		}

		public ElectronicSupplyDataSet(DataSet ds) : base(ds)
		{
		}

		protected ElectronicSupplyDataSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public ElectronicSupplyDataSet(bool initRelations, bool createTableWithInitClass) : base("ElectronicSupplyDataSet", initRelations, createTableWithInitClass)
		{
		}

		public ElectronicSupplyDataSet(bool initRelations) : base("ElectronicSupplyDataSet", initRelations)
		{
		}

		protected ElectronicSupplyDataSet(string className) : base(className)
		{
		}

		protected ElectronicSupplyDataSet(string className, bool initRelations, bool createTableWithInitClass) : base(className, initRelations, createTableWithInitClass)
		{
		}

		protected ElectronicSupplyDataSet(string className, bool initRelations) : base(className, initRelations)
		{
		}
		#endregion

		#region Custom Properties
		/// <summary>
		/// Casts the base Entity to ElectronicSupplyED, so an entity of another type throws
		/// InvalidCastException here.
		/// </summary>
		public BelriVel.eFiscali.SupplyVATOperations.ED.ElectronicSupplyED ActualEntity
		{
			get
			{
				return (BelriVel.eFiscali.SupplyVATOperations.ED.ElectronicSupplyED)this.Entity; 
			}
		}
		#endregion 
		#region Tables

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ElectronicSupplyDataTable ElectronicSupply
		{
			get
			{
				return this._ElectronicSupply;
			}
			set
			{
				this._ElectronicSupply = value; 
			}
		}

		#endregion 

		/// <summary>
		/// Adds no relations of its own, since the set holds a single table.
		/// </summary>
		public override void InitRelations()
		{
			base.InitRelations();
			
		}





		#region Clone, Init

		/// <summary>
		/// Runs after the base so the tables it looks up are already present. The cast gives null
		/// when no table has that name, and the null check then skips the table's InitVars call.
		/// </summary>
		protected override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			this.ElectronicSupply = (ElectronicSupplyDataTable)base.Tables["ElectronicSupply"];
			if (initTable && this.ElectronicSupply != null)
			{
				this.ElectronicSupply.InitVars();
			}

		}

		/// <summary>
		/// Base setup runs first, then the typed table is built and registered. The table must be
		/// in Tables before InitVars can find it again by name.
		/// </summary>
		protected override void InitClass(bool createTableWithInitClass)
		{
			base.InitClass(createTableWithInitClass);
			
			this._ElectronicSupply = this.CreateElectronicSupply(createTableWithInitClass);
			this.Tables.Add(this._ElectronicSupply);
			this.DataSetName = "ElectronicSupplyDataSet";
			this.Namespace = "http://www.belrivel.com/ElectronicSupplyDataSet.xsd";
		}
		#endregion


		/// <summary>
		/// Only an exact match on "ElectronicSupply" (CompareTo result 0) builds a table. Any other
		/// name returns null, and a null name throws on the CompareTo call.
		/// </summary>
		public override AlrilixDataTable CreateAlrilixDataTable(System.String tableName)
		{
			AlrilixDataTable tbl = null;
			if (tableName.CompareTo("ElectronicSupply") == 0)
			{
				tbl = this.CreateElectronicSupply();
			}

			return tbl;
		}

		/// <summary>
		/// Same dispatch as the string overload, keyed on dt.TableName, with dt passed on to the
		/// table constructor.
		/// </summary>
		public override AlrilixDataTable CreateAlrilixDataTable(System.Data.DataTable dt)
		{
			AlrilixDataTable tbl = null;
			if (dt.TableName.CompareTo("ElectronicSupply") == 0)
			{
				tbl = this.CreateElectronicSupply(dt);
			}

			return tbl;
		}

		/// <summary>
		/// Parameterless, flag and DataTable overloads map one-to-one onto the
		/// ElectronicSupplyDataTable constructors.
		/// </summary>
		public virtual ElectronicSupplyDataTable CreateElectronicSupply()
		{
			return new ElectronicSupplyDataTable();
		}

		public virtual ElectronicSupplyDataTable CreateElectronicSupply(System.Boolean createTableWithInitClass)
		{
			return new ElectronicSupplyDataTable(createTableWithInitClass);
		}

		public virtual ElectronicSupplyDataTable CreateElectronicSupply(System.Data.DataTable dt)
		{
			return new ElectronicSupplyDataTable(dt);
		}
		
	}
}
