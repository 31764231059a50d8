/*
 * A typed DataSet that holds one head table, BLFileDataHead, and two child tables, BLFileDataRows
 * and SPFileRowsBL. Both children are linked to the head through the single SupplyProgr column.
 * InitClass builds the tables through virtual factory methods and adds them to Tables.
 * InitRelations adds the two relations and caches them. InitVars re-reads the fields by name from
 * the Tables and Relations collections. CreateAlrilixDataTable maps a table name to the matching
 * factory. Because the relations name their tables as strings, those tables must already be in
 * Tables before InitRelations runs.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.eFiscali.SupplyVATOperations.ED;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    ///Represents a strongly typed in-memory cache of data. 
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProvider("GetBLCountryCommunicationDataSetSchema")]
    [System.Xml.Serialization.XmlRoot("BLCountryCommunicationDataSet")]
    [System.ComponentModel.DesignerCategory("code")]
    public class BLCountryCommunicationDataSet : EntityDataSet
    {
        #region Members
        /// <summary>
        /// Set by InitClass or re-read by InitVars. The public setter assigns only this field and
        /// leaves the table in Tables unchanged.
        /// </summary>
        private BLFileDataHeadDataTable _BLFileDataHead;

        private BLFileDataRowsDataTable _BLFileDataRows;

        private SPFileRowsBLDataTable _SPFileRowsBL;

        /// <summary>
        /// Stays null until InitRelations or InitVars assigns it.
        /// </summary>
        private DataRelation _relationBLFileDataHead_BLFileDataRows;

        private DataRelation _relationBLFileDataHead_SPFileRowsBL;

        #endregion Members

        #region Constructors and Init Methods
        /// <summary>
        /// Every public constructor passes the fixed name "BLCountryCommunicationDataSet" to the
        /// base. This matches the DataSetName that InitClass sets.
        /// </summary>
        public  BLCountryCommunicationDataSet () : base("BLCountryCommunicationDataSet") { }
		
        public  BLCountryCommunicationDataSet ( DataSet ds ) : base(ds){}
		
        protected BLCountryCommunicationDataSet ( SerializationInfo info, StreamingContext context) : base(info,context) { }

		/// <summary>
		/// Both flags are forwarded unchanged to the base.
		/// </summary>
		public BLCountryCommunicationDataSet( bool initRelations, bool createTableWithInitClass) : base("BLCountryCommunicationDataSet", initRelations,createTableWithInitClass) { }

		public BLCountryCommunicationDataSet( bool initRelations) : base("BLCountryCommunicationDataSet", initRelations) { }

		/// <summary>
		/// The protected overloads let a subclass supply its own class name while reusing the same
		/// tables and relations.
		/// </summary>
		protected BLCountryCommunicationDataSet( string className) : base(className) { }

		protected BLCountryCommunicationDataSet( string className, bool initRelations, bool createTableWithInitClass) : base(className, initRelations,createTableWithInitClass) { }

		protected BLCountryCommunicationDataSet( string className, bool initRelations) : base(className, initRelations) { }

		/// <summary>
		/// Casts base.Entity directly. It throws InvalidCastException if Entity holds another type,
		/// and it returns null if Entity is null.
		/// </summary>
		public  ED.BLCountryCommunicationED ActualEntity
		{
			get { return (ED.BLCountryCommunicationED)base.Entity; }
		}
		
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public  BLFileDataHeadDataTable BLFileDataHead
        {
	  		// Reading gives whatever InitClass, InitVars or a caller last assigned, which may be
	  		// null.
	  		get { return _BLFileDataHead;	}
            set { _BLFileDataHead = value;	}
        }
		
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
		[System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public  BLFileDataRowsDataTable BLFileDataRows
        {
	  		get { return _BLFileDataRows;	}
            set { _BLFileDataRows = value;	}
        }
		
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
		[System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public  SPFileRowsBLDataTable SPFileRowsBL
        {
	  		get { return _SPFileRowsBL;	}
            set { _SPFileRowsBL = value;	}
        }
        
        /// <summary>
        /// Read-only here, so only InitRelations and InitVars set it.
        /// </summary>
        public DataRelation RelationBLFileDataHead_BLFileDataRows
        {
            get { return _relationBLFileDataHead_BLFileDataRows; }
        }
        
        public DataRelation RelationBLFileDataHead_SPFileRowsBL
        {
            get { return _relationBLFileDataHead_SPFileRowsBL; }
        }
		
        public override void InitRelations()
        {
            // The base runs first, so any relations it adds exist before the two below.
            base.InitRelations();
            
			string[] ParentKey;
			string[] ChildKey;

			string strTableParent = "BLFileDataHead";
			string strTableChild = "BLFileDataRows";
			ParentKey = new string[] {"SupplyProgr"};			
			ChildKey = new string[] {"SupplyProgr"};
            // After adding the relation, this line reads it back from Relations by the same name
            // string. The cached field is therefore correct only while the two names match
            // exactly.
            AddRelation("BLFileDataHead_BLFileDataRows", strTableParent, strTableChild, ParentKey, ChildKey,true);            _relationBLFileDataHead_BLFileDataRows = base.Relations["BLFileDataHead_BLFileDataRows"];

			// The variables are reused. The second relation joins the same head table to
			// SPFileRowsBL on the same SupplyProgr key.
			strTableParent = "BLFileDataHead";
			strTableChild = "SPFileRowsBL";
			ParentKey = new string[] {"SupplyProgr"};			
			ChildKey = new string[] {"SupplyProgr"};
            AddRelation("BLFileDataHead_SPFileRowsBL", strTableParent, strTableChild, ParentKey, ChildKey,true);            _relationBLFileDataHead_SPFileRowsBL = base.Relations["BLFileDataHead_SPFileRowsBL"];
        }
	
            
		protected override void InitVars(bool initTable)
		{
            base.InitVars(initTable);
            
			// The direct cast throws InvalidCastException if a table with this name exists but is
			// a plain DataTable. A missing table gives null, which the null check then skips.
			BLFileDataHead = ((BLFileDataHeadDataTable)(base.Tables["BLFileDataHead"]));
			// When initTable is false, the field is rebound but the table's own InitVars is not
			// called.
			if (initTable == true)
			{
				if (BLFileDataHead != null)
				{
					BLFileDataHead.InitVars();
				}
			}
			BLFileDataRows = ((BLFileDataRowsDataTable)(base.Tables["BLFileDataRows"]));
			if (initTable == true)
			{
				if (BLFileDataRows != null)
				{
					BLFileDataRows.InitVars();
				}
			}
			SPFileRowsBL = ((SPFileRowsBLDataTable)(base.Tables["SPFileRowsBL"]));
			if (initTable == true)
			{
				if (SPFileRowsBL != null)
				{
					SPFileRowsBL.InitVars();
				}
			}
			// Both relations are looked up by name, so a DataSet loaded without them leaves these
			// fields null.
			_relationBLFileDataHead_BLFileDataRows = base.Relations["BLFileDataHead_BLFileDataRows"];
			_relationBLFileDataHead_SPFileRowsBL = base.Relations["BLFileDataHead_SPFileRowsBL"];
		}
				
        protected override void InitClass(bool createTableWithInitClass)
        {
            base.InitClass(createTableWithInitClass);
            
			// The flag is passed into each table's constructor. The order of the Add calls sets
			// the order of the tables in Tables.
			this._BLFileDataHead = CreateBLFileDataHead(createTableWithInitClass);
			base.Tables.Add(this._BLFileDataHead);
			this._BLFileDataRows = CreateBLFileDataRows(createTableWithInitClass);
			base.Tables.Add(this._BLFileDataRows);
			this._SPFileRowsBL = CreateSPFileRowsBL(createTableWithInitClass);
			base.Tables.Add(this._SPFileRowsBL);
			// The name and namespace are set after the tables are added. The name matches the one
			// given to the base constructor.
			this.DataSetName = "BLCountryCommunicationDataSet";
			this.Namespace = "http://www.belrivel.com/BLCountryCommunicationDataSet.xsd";

        }
		
		#region CreateTable methods
		/// <summary>
		/// CompareTo returning 0 means the names are equal. For example, "SPFileRowsBL" yields a
		/// new SPFileRowsBLDataTable, while an unknown name such as "Other" falls through every
		/// branch and returns null. A null tableName throws NullReferenceException.
		/// </summary>
		public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
		{
			AlrilixDataTable retTable = null;
			if (tableName.CompareTo("BLFileDataHead") == 0)
			{
				retTable =  CreateBLFileDataHead();
			}
			if (tableName.CompareTo("BLFileDataRows") == 0)
			{
				retTable =  CreateBLFileDataRows();
			}
			if (tableName.CompareTo("SPFileRowsBL") == 0)
			{
				retTable =  CreateSPFileRowsBL();
			}
			return retTable;
		}

		/// <summary>
		/// Works the same way but wraps the given DataTable, choosing the factory by its TableName.
		/// A null dt throws before any comparison.
		/// </summary>
		public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
		{
			AlrilixDataTable retTable = null;
			if (dt.TableName.CompareTo("BLFileDataHead") == 0)
			{
				retTable =  CreateBLFileDataHead(dt);
			}
			if (dt.TableName.CompareTo("BLFileDataRows") == 0)
			{
				retTable =  CreateBLFileDataRows(dt);
			}
			if (dt.TableName.CompareTo("SPFileRowsBL") == 0)
			{
				retTable =  CreateSPFileRowsBL(dt);
			}
			return retTable;
		}

        /// <summary>
        /// Each table has three virtual factories: no arguments, the init flag, and an existing
        /// DataTable. A subclass can override them to substitute derived table types without
        /// changing InitClass or CreateAlrilixDataTable.
        /// </summary>
        public virtual BLFileDataHeadDataTable CreateBLFileDataHead()
        {
            return new BLFileDataHeadDataTable();
        }
        public virtual BLFileDataHeadDataTable CreateBLFileDataHead(bool createTableWithInitClass)
        {
            return new BLFileDataHeadDataTable(createTableWithInitClass);
        }
        public virtual BLFileDataHeadDataTable CreateBLFileDataHead(DataTable dt)
        {
            return new BLFileDataHeadDataTable(dt);
        }
        public virtual BLFileDataRowsDataTable CreateBLFileDataRows()
        {
            return new BLFileDataRowsDataTable();
        }
        public virtual BLFileDataRowsDataTable CreateBLFileDataRows(bool createTableWithInitClass)
        {
            return new BLFileDataRowsDataTable(createTableWithInitClass);
        }
        public virtual BLFileDataRowsDataTable CreateBLFileDataRows(DataTable dt)
        {
            return new BLFileDataRowsDataTable(dt);
        }
        public virtual SPFileRowsBLDataTable CreateSPFileRowsBL()
        {
            return new SPFileRowsBLDataTable();
        }
        public virtual SPFileRowsBLDataTable CreateSPFileRowsBL(bool createTableWithInitClass)
        {
            return new SPFileRowsBLDataTable(createTableWithInitClass);
        }
        public virtual SPFileRowsBLDataTable CreateSPFileRowsBL(DataTable dt)
        {
            return new SPFileRowsBLDataTable(dt);
        }
		#endregion CreateTable methods
        #endregion Constructors and Init Methods
    }
}
