/*
 * Typed dataset for customer/supplier balances: a header table C3BalanceCustSuppl and a detail
 * table C3BalanceCustSupplRows, joined by a six-column relation, together with the typed header
 * row. InitClass builds both tables through the overridable Create methods and adds them to
 * Tables. InitRelations joins the two tables by their names, and InitVars reads the tables and the
 * relation back from the collections into the private fields. CreateAlrilixDataTable maps a table
 * name, or an existing DataTable, to the matching typed table. The row class reads and writes
 * header columns through its owning table's column objects and turns DBNull into null values.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using BFH = BelriVel.Framework.BaseTypes;
using EFH = BelriVel.eFiscali.SharedObjects.Enumerations;

using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Enums;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.Business;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    #region App UltimateC3BalanceCustSupplDataSet class...

	/// <summary>
	/// C3BalanceCustSupplDataSet DataSet
	/// </summary>
	[System.Xml.Serialization.XmlSchemaProvider("GetC3BalanceCustSupplDataSetSchema")]
	[XmlRootAttribute("C3BalanceCustSupplDataSet")]
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class C3BalanceCustSupplDataSet : EntityDataSet
	{
	    #region Private variables...
	    
	    // DataTable
		private C3BalanceCustSupplDataTable _C3BalanceCustSuppl;
		/// <summary>
		/// Detail table; each of its rows points back to a header row through the relation below.
		/// </summary>
		private C3BalanceCustSupplRowsDataTable _C3BalanceCustSupplRows;
		
		//DataRelations
		private DataRelation _relationC3BalanceCustSuppl_C3BalanceCustSupplRows;
		
		#endregion
		#region C3BalanceCustSuppl DataSet Constructors...

        /// <summary>
        /// Passes this class's own name to the base; the protected constructors let derived
        /// datasets pass a different name instead.
        /// </summary>
        public C3BalanceCustSupplDataSet() : base("C3BalanceCustSupplDataSet")	{}
		
		// ripristino dal dataset
		public C3BalanceCustSupplDataSet(DataSet ds): base(ds) {}
		protected C3BalanceCustSupplDataSet(SerializationInfo info, StreamingContext context) : base(info, context) {}
        /// <summary>
        /// Both flags go to the base unchanged; InitClass later receives a flag of the same name
        /// and forwards it to both table constructors.
        /// </summary>
        public C3BalanceCustSupplDataSet(bool initRelations, bool createTableWithInitClass) : base("C3BalanceCustSupplDataSet", initRelations, createTableWithInitClass) { }
        public C3BalanceCustSupplDataSet(bool initRelations) : base("C3BalanceCustSupplDataSet", initRelations) { }

        protected C3BalanceCustSupplDataSet(string className) : base(className) { }
        protected C3BalanceCustSupplDataSet(string className, bool initRelations,  bool createTableWithInitClass) : base(className, initRelations, createTableWithInitClass) { }
        protected C3BalanceCustSupplDataSet(string className, bool initRelations) : base(className, initRelations) { }
		#endregion

		#region C3BalanceCustSupplDataSet Properties...

		/// <summary>
		/// Casts the base Entity to the concrete entity type. A null Entity gives null, and an
		/// entity of any other type makes this getter throw InvalidCastException.
		/// </summary>
		public C3BalanceCustSupplED ActualEntity
		{
            get { return (C3BalanceCustSupplED)Entity; }
		}

        #region DataTable CampiTestata Public properties...
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public C3BalanceCustSupplDataTable C3BalanceCustSuppl
		{
			get
			{
				return this._C3BalanceCustSuppl;
			}
			// Setting this changes only the cached field. The table held in Tables is not
			// replaced, so the two can differ until InitVars runs again.
			set
			{
				this._C3BalanceCustSuppl = value;
			}
		}
        #endregion

        #region DataTable CampiTestata Public properties...
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public C3BalanceCustSupplRowsDataTable C3BalanceCustSupplRows
		{
			get
			{
				return this._C3BalanceCustSupplRows;
			}
			set
			{
				this._C3BalanceCustSupplRows = value;
			}
		}
        #endregion


		#region DataRelation Public properties...
		
		/// <summary>
		/// Null until InitRelations or InitVars has assigned it, and also when no relation with
		/// that name exists.
		/// </summary>
		public DataRelation RelationC3BalanceCustSuppl_C3BalanceCustSupplRows
		{
			get
			{
				return this._relationC3BalanceCustSuppl_C3BalanceCustSupplRows;
			}
		}
		
		#endregion
		#endregion
		
		#region C3BalanceCustSuppl DataSet methods...
		
		public override void InitRelations()
		{
			base.InitRelations();

			string[] parentCols; 
			string[] childCols; 
			string parentTableName = "C3BalanceCustSuppl"; 
			string childTableName = "C3BalanceCustSupplRows"; 

			// The key is composite: a detail row belongs to a header only when all six values
			// match (same company, VAT year, location, source application, party type and party
			// code). Parent and child columns are paired by position, so both arrays must list
			// them in the same order.
			parentCols = new string[6] { 
				"CompanyCode",
				"VATYear",
				"LocationCode",
				"SourceApplType",
				"CustSupplType",
				"CustSupplCode"}; 
			childCols = new string[6] { 
				"CompanyCode",
				"VATYear",
				"LocationCode",
				"SourceApplType",
				"CustSupplType",
				"CustSupplCode"}; 
			
			// Both tables must already be in Tables under these names, as InitClass adds them. The
			// relation name set here is the one that InitVars looks up later.
			this.AddRelation("C3BalanceCustSuppl_C3BalanceCustSupplRows", parentTableName, childTableName, parentCols, childCols, true);
			// The relation is read back from the collection, so the field holds the relation that
			// the dataset actually contains.
			this._relationC3BalanceCustSuppl_C3BalanceCustSupplRows = this.Relations["C3BalanceCustSuppl_C3BalanceCustSupplRows"];
		}

        #region InitVars:
        /// <summary>
		/// Init variabili interne al dataset
		/// </summary>
		protected override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			// The Tables indexer returns null when no table has this name, and the guard below
			// then skips InitVars. A table of another type stored under this name makes the cast
			// throw.
			this._C3BalanceCustSuppl = ((C3BalanceCustSupplDataTable)(this.Tables["C3BalanceCustSuppl"]));
            // The table's own column fields are bound again only when initTable is true.
            if (initTable && (this._C3BalanceCustSuppl != null)) { this._C3BalanceCustSuppl.InitVars(); }

			this._C3BalanceCustSupplRows = ((C3BalanceCustSupplRowsDataTable)(this.Tables["C3BalanceCustSupplRows"]));
            if (initTable && (this._C3BalanceCustSupplRows != null)) { this._C3BalanceCustSupplRows.InitVars(); }
			
			// Looked up by the same name that AddRelation used in InitRelations. If the name is
			// changed in only one of the two places, this field stays null.
			this._relationC3BalanceCustSuppl_C3BalanceCustSupplRows = this.Relations["C3BalanceCustSuppl_C3BalanceCustSupplRows"];
			
		}
		/// <summary>
		/// create tables and structure
		/// </summary>
        protected override void InitClass(bool createTableWithInitClass)
		{
            base.InitClass(createTableWithInitClass);
            // The Create methods are virtual, so a derived dataset can supply subclasses of the
            // typed tables here.
            this._C3BalanceCustSuppl = CreateC3BalanceCustSuppl(createTableWithInitClass);
			// The header table is added before the detail table. The relation built in
			// InitRelations needs both tables present by name.
			this.Tables.Add(this._C3BalanceCustSuppl);
            this._C3BalanceCustSupplRows = CreateC3BalanceCustSupplRows(createTableWithInitClass);
			this.Tables.Add(this._C3BalanceCustSupplRows);
            

			#region dataset properties...
			// Dataset name and XML namespace used when the dataset is written as XML or as a
			// schema.
			this.DataSetName = "C3BalanceCustSupplDataSet";
			this.Namespace = "http://schemas.example/C3BalanceCustSupplDataSet.xsd";

			#endregion
		}
        #endregion

        #region Create DataTable methods
        public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
        {
            AlrilixDataTable dt = null;

            // Exact name match. Both checks always run, but the names differ, so at most one of
            // them assigns; an unknown name returns null.
            if (tableName.CompareTo("C3BalanceCustSuppl") == 0)
            {
                dt = CreateC3BalanceCustSuppl();
            }
            if (tableName.CompareTo("C3BalanceCustSupplRows") == 0)
            {
                dt = CreateC3BalanceCustSupplRows();
            }

            return dt;
        }


        public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
        {
            AlrilixDataTable alrilixDt = null;

            // Same mapping, keyed on the name of an existing table, which is handed to the typed
            // table's DataTable constructor; names that do not match return null.
            if (dt.TableName.CompareTo("C3BalanceCustSuppl") == 0)
            {
                alrilixDt = CreateC3BalanceCustSuppl(dt);
            }
            if (dt.TableName.CompareTo("C3BalanceCustSupplRows") == 0)
            {
                alrilixDt = CreateC3BalanceCustSupplRows(dt);
            }


            return alrilixDt;
        }


        public virtual C3BalanceCustSupplDataTable CreateC3BalanceCustSuppl()
        {
            return new C3BalanceCustSupplDataTable();
        }
        /// <summary>
        /// Called from InitClass; the flag is passed straight to the table constructor.
        /// </summary>
        public virtual C3BalanceCustSupplDataTable CreateC3BalanceCustSuppl(bool createTableWithInitClass) { return new C3BalanceCustSupplDataTable(createTableWithInitClass); }

        public virtual C3BalanceCustSupplDataTable CreateC3BalanceCustSuppl(DataTable dt)
        {
            return new C3BalanceCustSupplDataTable(dt);
        }

        public virtual C3BalanceCustSupplRowsDataTable CreateC3BalanceCustSupplRows()
        {
            return new C3BalanceCustSupplRowsDataTable();
        }
        public virtual C3BalanceCustSupplRowsDataTable CreateC3BalanceCustSupplRows(bool createTableWithInitClass) { return new C3BalanceCustSupplRowsDataTable(createTableWithInitClass); }

        public virtual C3BalanceCustSupplRowsDataTable CreateC3BalanceCustSupplRows(DataTable dt)
        {
            return new C3BalanceCustSupplRowsDataTable(dt);
        }
        #endregion

        #endregion
	}
    #endregion

	#region C3BalanceCustSupplRow class...
	[Serializable()]
	public class C3BalanceCustSupplRow : AlrilixDataRow
	{
    #region Private variables...
		/// <summary>
		/// Typed owner table, set once in the constructor; every property uses it to find its
		/// column.
		/// </summary>
		private C3BalanceCustSupplDataTable _parentTable;
		#endregion
		#region Constructors...
		// per creazione a partire da un datarow
		protected internal C3BalanceCustSupplRow(DataRowBuilder rb) : base(rb)
		{
			// this.Table is the table that built the row through the DataRowBuilder. The cast
			// throws if any other table type builds a row of this class.
			this._parentTable = (C3BalanceCustSupplDataTable)this.Table;
		}
		#endregion
		#region Properties...

        #region Table reference...
        /// <summary>
        /// ritorna @"C3BalanceCustSuppl" table
        /// </summary>
        public virtual C3BalanceCustSupplDataTable C3BalanceCustSupplTable
		{
			get
			{
				return this._parentTable;
			}
		}
        #endregion

        #region VATYear...
        public AlrilixInt VATYear
        {
            get
            {
                // DBNull becomes a null-valued AlrilixInt, obtained by passing null through the
                // type's conversion from string.
                if (this.IsNull(C3BalanceCustSupplTable.VATYearColumn))
                    return (AlrilixInt)(string)null;
                return (AlrilixInt)this[C3BalanceCustSupplTable.VATYearColumn];
            }
            set
            {
                this[C3BalanceCustSupplTable.VATYearColumn] = value;
            }
		}
	    #endregion

        #region CompanyCode...
        public string CompanyCode
        {
            get
            {
                // String columns return plain null for DBNull, so callers never receive
                // DBNull.Value.
                if (this.IsNull(C3BalanceCustSupplTable.CompanyCodeColumn))
                    return null;
                return (string)this[C3BalanceCustSupplTable.CompanyCodeColumn];
            }
            set
            {
                this[C3BalanceCustSupplTable.CompanyCodeColumn] = value;
            }
        }
        #endregion

        #region LocationCode...
        public string LocationCode
        {
            get
            {
                if (this.IsNull(C3BalanceCustSupplTable.LocationCodeColumn))
                    return null;
                return (string)this[C3BalanceCustSupplTable.LocationCodeColumn];
            }
            set
            {
                this[C3BalanceCustSupplTable.LocationCodeColumn] = value;
            }
        }
        #endregion

        #region SourceApplType...
        public EFH.SourceApplType SourceApplType
        {
            get
            {
                // Unlike most of the getters, this one has no IsNull check: the raw column value,
                // including DBNull, goes to EnumManager.GetEnumValueFromValue, and the result is
                // cast to the enum.
                return (EFH.SourceApplType)(EnumManager.GetEnumValueFromValue(this[C3BalanceCustSupplTable.SourceApplTypeColumn], typeof(EFH.SourceApplType))); ;
            }
            set
            {
                // Stores the enum value itself; reading it back goes through EnumManager.
                this[C3BalanceCustSupplTable.SourceApplTypeColumn] = value;
            }
        }
        #endregion

        #region CustSupplType...
        public EFH.CustSupplType CustSupplType
        {
            get
            {
                // Same conversion as SourceApplType, with no separate branch for DBNull.
                return (EFH.CustSupplType)(EnumManager.GetEnumValueFromValue(this[C3BalanceCustSupplTable.CustSupplTypeColumn], typeof(EFH.CustSupplType))); ;
            }
            set
            {
                this[C3BalanceCustSupplTable.CustSupplTypeColumn] = value;
            }
        }
        #endregion

        #region CustSupplCode...
        public string CustSupplCode
        {
            get
            {
                if (this.IsNull(C3BalanceCustSupplTable.CustSupplCodeColumn))
                    return null;
                return (string)this[C3BalanceCustSupplTable.CustSupplCodeColumn];
            }
            set
            {
                this[C3BalanceCustSupplTable.CustSupplCodeColumn] = value;
            }
        }
        #endregion

        #region MadeDate...
        public AlrilixDate MadeDate
        {
            get
            {
                // Same null mapping as VATYear, using AlrilixDate's conversion from string.
                if (this.IsNull(C3BalanceCustSupplTable.MadeDateColumn))
                    return (AlrilixDate)(string)null;
                return (AlrilixDate)this[C3BalanceCustSupplTable.MadeDateColumn];
            }
            set
            {
                this[C3BalanceCustSupplTable.MadeDateColumn] = value;
            }
		}
	    #endregion

        #region MadeUser...
        public AlrilixInt MadeUser
        {
            get
            {
                if (this.IsNull(C3BalanceCustSupplTable.MadeUserColumn))
                    return (AlrilixInt)(string)null;
                return (AlrilixInt)this[C3BalanceCustSupplTable.MadeUserColumn];
            }
            set
            {
                this[C3BalanceCustSupplTable.MadeUserColumn] = value;
            }
		}
	    #endregion

        #region UpdateDate...
        public AlrilixDate UpdateDate
        {
            get
            {
                if (this.IsNull(C3BalanceCustSupplTable.UpdateDateColumn))
                    return (AlrilixDate)(string)null;
                return (AlrilixDate)this[C3BalanceCustSupplTable.UpdateDateColumn];
            }
            set
            {
                this[C3BalanceCustSupplTable.UpdateDateColumn] = value;
            }
        }
		#endregion

        #region UpdateUser...
        public AlrilixInt UpdateUser
        {
            get
            {
                if (this.IsNull(C3BalanceCustSupplTable.UpdateUserColumn))
                    return (AlrilixInt)(string)null;
                return (AlrilixInt)this[C3BalanceCustSupplTable.UpdateUserColumn];
            }
            set
            {
                this[C3BalanceCustSupplTable.UpdateUserColumn] = value;
            }
		}
	    #endregion

        #region Version...
        public byte[] Version
        {
            get
            {
                if (this.IsNull(C3BalanceCustSupplTable.VersionColumn))
                    return null;
                // Returns the array held in the column, or null when the column holds DBNull.
                return (byte[])this[C3BalanceCustSupplTable.VersionColumn];
            }
            set
            {
                this[C3BalanceCustSupplTable.VersionColumn] = value;
            }
        }
        #endregion

        #region CustomerSupplier_CompanyName...
        public string CustomerSupplier_CompanyName
        {
            get
            {
                if (this.IsNull(C3BalanceCustSupplTable.CustomerSupplier_CompanyNameColumn))
                    return null;
                return (string)this[C3BalanceCustSupplTable.CustomerSupplier_CompanyNameColumn];
            }
            set
            {
                this[C3BalanceCustSupplTable.CustomerSupplier_CompanyNameColumn] = value;
            }
        }
        #endregion
		#endregion
	}
    #endregion
}
