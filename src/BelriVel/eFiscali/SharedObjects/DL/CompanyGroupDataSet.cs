/*
 * Defines a typed data set that holds one CompanyGroup table. InitClass creates that table through
 * the virtual CreateCompanyGroup factory, adds it to Tables, and sets the data set's name and XML
 * namespace. InitVars instead finds an existing table named CompanyGroup and rebinds its column
 * fields. Both CreateAlrilixDataTable overrides map only that table name to a new table, so any
 * other name gives null.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Data;
using System.ComponentModel;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.SharedObjects.DL {
    [XmlRoot("CompanyGroupDataSet")]
    [XmlSchemaProvider("GetCompanyGroupDataSetSchema")]
    [Serializable]
    [DesignerCategory("code")]
	public class CompanyGroupDataSet : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataSet {

		#region Tables
		/// <summary>
		/// Set by InitClass, InitVars or the CompanyGroup setter; null until one of them runs.
		/// </summary>
		private CompanyGroupDataTable _CompanyGroup;
		#endregion
		#region Constructor

		public CompanyGroupDataSet() : 
			base ("CompanyGroupDataSet") {
		}

		public CompanyGroupDataSet(DataSet ds) : 
			base (ds) {
		}

		protected CompanyGroupDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
			base(info, context) {
		}

		public CompanyGroupDataSet(bool initRelations, bool createTableWithInitClass) :
			base ("CompanyGroupDataSet", initRelations, createTableWithInitClass) {
		}

		public CompanyGroupDataSet(bool initRelations) :
			base ("CompanyGroupDataSet", initRelations) {
		}

		/// <summary>
		/// The protected constructors take a class name so that derived data sets can pass their
		/// own name to the base class.
		/// </summary>
		protected CompanyGroupDataSet(string className) :
			base (className) {
		}

		protected CompanyGroupDataSet(string className, bool initRelations, bool createTableWithInitClass) :
			base (className, initRelations, createTableWithInitClass) {
		}

		protected CompanyGroupDataSet(string className, bool initRelations) :
			base (className, initRelations) {
		}
		#endregion
		#region Public Properties

		public BelriVel.eFiscali.SharedObjects.ED.CompanyGroupED ActualEntity {
			get {
				return (BelriVel.eFiscali.SharedObjects.ED.CompanyGroupED) base.Entity;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(false)]
		public CompanyGroupDataTable CompanyGroup {
			get {
				return this._CompanyGroup;
			}
			// Only replaces the field; the table held in Tables is not swapped.
			set {
				_CompanyGroup = value;
			}
		}
		#endregion
		#region Init Classes

		public override void InitRelations() {
			base.InitRelations();
		}

		/// <summary>
		/// A table found under that name but of another type makes the cast throw; a missing table
		/// leaves the field null, and the table's InitVars is skipped.
		/// </summary>
		protected override void InitVars(bool initTable) {
			base.InitVars(initTable);
			this._CompanyGroup = ((CompanyGroupDataTable)(base.Tables["CompanyGroup"]));
			if (((initTable && (null != _CompanyGroup)))) {
				_CompanyGroup.InitVars();
			}
		}

		protected override void InitClass(bool createTableWithInitClass) {
			base.InitClass(createTableWithInitClass);
			_CompanyGroup = CreateCompanyGroup(createTableWithInitClass);
			base.Tables.Add(_CompanyGroup);
			DataSetName = "CompanyGroupDataSet";
			Namespace = "http://www.fiscalvendor.example/CompanyGroupDataSet.xsd";
		}
		#endregion

		#region Methods

		public override AlrilixDataTable CreateAlrilixDataTable(string tableName) {
			AlrilixDataTable table = null;
			// CompareTo is case-sensitive, so a name in a different case returns null; a null
			// tableName throws.
			if (tableName.CompareTo("CompanyGroup") == 0) {
				table = CreateCompanyGroup();
			}
			return table;
		}

		public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt) {
			AlrilixDataTable table = null;
			if (dt.TableName.CompareTo("CompanyGroup") == 0) {
				table = CreateCompanyGroup(dt);
			}
			return table;
		}
		#endregion

		#region Create and Get methods of the tables

		public virtual CompanyGroupDataTable CreateCompanyGroup() {
			return (new CompanyGroupDataTable());
		}

		public virtual CompanyGroupDataTable CreateCompanyGroup(bool createTableWithInitClass) {
			return (new CompanyGroupDataTable(createTableWithInitClass));
		}

		public virtual CompanyGroupDataTable CreateCompanyGroup(DataTable dt) {
			return (new CompanyGroupDataTable(dt));
		}
		#endregion
	}
}
