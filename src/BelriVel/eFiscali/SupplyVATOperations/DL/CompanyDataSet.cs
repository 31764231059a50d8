/*
 * Defines a serializable typed DataSet, with an XML schema provider, that holds a single table
 * named "Company" on top of EntityDataSet. The constructors pass the set name and initialization
 * flags to the base. The InitClass and InitVars overrides then either create the Company table or
 * look it up, and keep it in a field. The CreateAlrilixDataTable overloads map the name "Company"
 * to a new CompanyDataTable and return null for any other name. The virtual CreateCompany
 * factories let a subclass supply its own table type.
 */
#region Using Directives

using System;
using System.Runtime.Serialization;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.eFiscali.SupplyVATOperations.ED;

#endregion 

namespace BelriVel.eFiscali.SupplyVATOperations.DL {
	
	
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetCompanyDataSetSchema")]
	[System.Xml.Serialization.XmlRootAttribute("CompanyDataSet")]
	public class CompanyDataSet : EntityDataSet {
		
		/// <summary>
		/// Cached reference to the Company table, set by InitClass, InitVars or the Company setter;
		/// it stays null when no table of that name exists.
		/// </summary>
		private CompanyDataTable _Company;
		
		public CompanyDataSet() : 
			    base("CompanyDataSet") {
		}
		
		public CompanyDataSet(DataSet ds) : 
				base(ds) {
		}
		
		protected CompanyDataSet(SerializationInfo info, StreamingContext context) : 
		    base(info, context) {
		}
				public CompanyDataSet(bool initRelations, 
					bool createTableWithInitClass)
				: 
				base("CompanyDataSet", 
				initRelations, 
				createTableWithInitClass)
		{
		}
		
		public CompanyDataSet(bool initRelations) : 
				base("CompanyDataSet", initRelations)
		{
		}
		
		protected CompanyDataSet(string className) : 
				base(className)
		{
		}
		protected CompanyDataSet(string className, 
					bool initRelations, 
					bool createTableWithInitClass)
					: 
				base(className, 
				initRelations, 
				createTableWithInitClass)
		{
		}
		
		protected CompanyDataSet(string className, 
				bool initRelations)
				: base(className, initRelations)
		{
		}
		
		/// <summary>
		/// Casts the base Entity to CompanyED, so an Entity of any other type throws
		/// InvalidCastException.
		/// </summary>
		public CompanyED ActualEntity
		{
			get
			{
				return (CompanyED)base.Entity;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Browsable(false)]
		public CompanyDataTable Company
		{
			get
			{
				return (_Company);
			}
			set
			{
				this._Company = value;
			}
		}
		
		public override void InitRelations()
		{
			base.InitRelations();
		}

		protected override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			// Re-reads the field from Tables by name; a missing table leaves it null, which the
			// check below allows for.
			this._Company = ((CompanyDataTable)(Tables["Company"]));
			if ((initTable 
						&& (Company != null)))
			{
				Company.InitVars();
			}
		}
		
		protected override void InitClass(bool createTableWithInitClass)
		{
			base.InitClass(createTableWithInitClass);
			this._Company = CreateCompany(createTableWithInitClass);
			// Adds the new table to Tables, the collection that InitVars later reads back by name.
			Tables.Add(_Company);
			this.DataSetName = "CompanyDataSet";
			this.Namespace = "http://www.belrivel.com/CompanyDataSet.xsd";
} // InitClass
		
		public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
		{
			AlrilixDataTable edt = null;
			// CompareTo is case-sensitive, so "company" or any other name leaves edt null and the
			// caller gets null.
			if ((tableName.CompareTo("Company") == 0))
			{
				edt = CreateCompany();
			}
			return edt;
		}
		
		public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
		{
			AlrilixDataTable edt = null;
			if ((dt.TableName.CompareTo("Company") == 0))
			{
				edt = CreateCompany(dt);
			}
			return edt;
		}
		public virtual CompanyDataTable CreateCompany() {
			return (new CompanyDataTable());
		}
		
		public virtual CompanyDataTable CreateCompany(bool createTableWithInitClass) {
			return (new CompanyDataTable(createTableWithInitClass));
		}
		
		/// <summary>
		/// Wraps an existing DataTable; CreateAlrilixDataTable(DataTable) calls this when the table
		/// is named "Company".
		/// </summary>
		public virtual CompanyDataTable CreateCompany(DataTable dt) {
			return (new CompanyDataTable(dt));
		}

} // CompanyDataSet
} // BelriVel.eFiscali.SupplyVATOperations.DL
