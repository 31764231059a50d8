/*
 * Holds a typed data set with two tables, INTaxonomy and INTaxonomyTag, linked by a parent–child
 * relation on their TaxonomyCode columns. InitClass builds both tables through the virtual Create
 * factories and adds them to Tables. InitVars instead finds existing tables and the relation by
 * name and stores them in the typed fields. InitRelations adds the relation and caches it.
 * CreateAlrilixDataTable maps a table name, or an existing DataTable, to the matching typed table.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using System.Runtime.Serialization;


using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.XBRL.DL
{
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	[Serializable()]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetINTaxonomyDataSetSchema")]
	[XmlRootAttribute("INTaxonomyDataSet")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class INTaxonomyDataSet : EntityDataSet
	{
		#region Member variables ...

		/// <summary>
		/// Set by InitClass when the table is built here, or by InitVars when it is looked up by
		/// name; stays null when no table named INTaxonomy exists.
		/// </summary>
		private INTaxonomyDataTable		_INTaxonomy;
		private INTaxonomyTagDataTable		_INTaxonomyTag;
		/// <summary>
		/// Null until InitRelations or InitVars finds a relation named INTaxonomy_INTaxonomyTag in
		/// Relations.
		/// </summary>
		private   DataRelation		_relationINTaxonomy_INTaxonomyTag;
		#endregion Member variables

		#region Constructor, Init ...
		public INTaxonomyDataSet () : base("INTaxonomyDataSet")
		{
		}

		public INTaxonomyDataSet(DataSet ds) : base (ds)
		{
		}

		protected INTaxonomyDataSet (SerializationInfo info, StreamingContext context)
		  : base(info, context)
		{
		}

			public INTaxonomyDataSet(bool initRelations, bool createTableWithInitClass) :
		base("INTaxonomyDataSet",initRelations,createTableWithInitClass)
		{
		}

		public INTaxonomyDataSet(bool initRelations) :
		base("INTaxonomyDataSet",initRelations)
		{
		}

		protected INTaxonomyDataSet(string className) : base(className)
		{
		}

		protected INTaxonomyDataSet(string className, bool initRelations, bool createTableWithInitClass) : 
		base(className,initRelations,createTableWithInitClass)
		{
		}

		protected INTaxonomyDataSet(string className, bool initRelations) : 
		base(className,initRelations)
		{
		}

		#endregion Constructor, Init

		#region Properties ...

		#region Entity
		/// <summary>
		/// A direct cast: a null Entity gives null, and an Entity of any other type throws
		/// InvalidCastException.
		/// </summary>
		public BelriVel.eFiscali.XBRL.ED.INTaxonomyED ActualEntity
		{
			get { return (BelriVel.eFiscali.XBRL.ED.INTaxonomyED)this.Entity; }
		}
		#endregion



		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Browsable(false)]
		public INTaxonomyDataTable INTaxonomy
		{
			get
			{
				return this._INTaxonomy;
			}
			set
			{
				this._INTaxonomy = value;
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public INTaxonomyTagDataTable INTaxonomyTag
		{
			get
			{
				return this._INTaxonomyTag;
			}
			set
			{
				this._INTaxonomyTag = value;
			}
		}
		
		public DataRelation RelationINTaxonomy_INTaxonomyTag
		{
			get
			{
				return this._relationINTaxonomy_INTaxonomyTag;
			}
		}
		
		#endregion Properties

		#region Init event
		/// <summary>
		/// Base relations are set up first, then INTaxonomy becomes the parent and INTaxonomyTag
		/// the child, joined on TaxonomyCode in both tables.
		/// </summary>
		public override void InitRelations()
		{
			base.InitRelations();
			 string[] parentcols;
			 string[] childcols;

			string tableMaster, tableSlave;
			tableMaster = "INTaxonomy";
			tableSlave = "INTaxonomyTag";
			parentcols = new string[] {"TaxonomyCode"};
			childcols = new string[] 	{"TaxonomyCode"};
			AddRelation ("INTaxonomy_INTaxonomyTag", tableMaster, tableSlave, parentcols, childcols , true);

			// Read back by name, so the string here must match the name passed to AddRelation; the
			// collection indexer returns null for an unknown name.
			_relationINTaxonomy_INTaxonomyTag = this.Relations["INTaxonomy_INTaxonomyTag"];
		}
		#endregion Init event

		#region Init Vars ...

		/// <summary>
		///class initialization
		/// </summary>
		protected override void InitVars(bool initTable)
		{
			// The base runs first, then each typed field is taken from Tables by name.
			base.InitVars(initTable);

			// A missing table leaves the field null. A table that exists under this name but is
			// not an INTaxonomyDataTable makes the cast throw.
			INTaxonomy = ((INTaxonomyDataTable)(this.Tables["INTaxonomy"]));
			// Column fields are bound only when the caller asks for it and the table was found.
			if (initTable && (this.INTaxonomy != null))
			     this.INTaxonomy.InitVars();

			INTaxonomyTag = ((INTaxonomyTagDataTable)(this.Tables["INTaxonomyTag"]));
			if (initTable && (this.INTaxonomyTag != null))
			     this.INTaxonomyTag.InitVars();

			// This stays null if InitRelations has not yet added the relation.
			_relationINTaxonomy_INTaxonomyTag = this.Relations["INTaxonomy_INTaxonomyTag"];
		}

		#endregion Init Vars

		#region Init Class ...
		/// <summary>
		/// The tables come from the virtual Create methods, so a subclass can supply derived table
		/// types. Both tables are added to Tables here, where the lookups by name in InitVars and
		/// InitRelations expect them.
		/// </summary>
		protected override void InitClass (bool createTableWithInitClass)
		{
			base.InitClass(createTableWithInitClass);

			this._INTaxonomy = CreateINTaxonomy(createTableWithInitClass);
			this.Tables.Add(this._INTaxonomy);

			this._INTaxonomyTag = CreateINTaxonomyTag(createTableWithInitClass);
			this.Tables.Add(this._INTaxonomyTag);
			this.DataSetName = "INTaxonomyDataSet";
			this.Namespace = "http://www.taxsoft.example/INTaxonomyDataSet.xsd";
		}

		/// <summary>
		/// Matches the name exactly and case-sensitively. An unknown name returns null, and a null
		/// name throws. The two names differ, so at most one branch runs: "INTaxonomyTag" skips the
		/// first test and builds the tag table.
		/// </summary>
		public override AlrilixDataTable CreateAlrilixDataTable(String tableName)
		{
			AlrilixDataTable dt = null;

			if (tableName.CompareTo("INTaxonomy") == 0)
			{
				dt = CreateINTaxonomy();
			}

			if (tableName.CompareTo("INTaxonomyTag") == 0)
			{
				dt = CreateINTaxonomyTag();
			}

			
			return dt; 
		}

		/// <summary>
		/// Works like the name overload but takes the name from dt.TableName and passes dt itself
		/// to the table's DataTable constructor. Any other name gives null.
		/// </summary>
		public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
		{
			AlrilixDataTable newDt = null;

			if (dt.TableName.CompareTo("INTaxonomy") == 0)
			{
				newDt = CreateINTaxonomy(dt);
			}

			if (dt.TableName.CompareTo("INTaxonomyTag") == 0)
			{
				newDt = CreateINTaxonomyTag(dt);
			}

			
			return newDt; 
		}
		#endregion Init Class

		#region Create DataTable, DataRelations ...

		/// <summary>
		///creates the DataTable's structure -  overload
		/// </summary>
		public virtual INTaxonomyDataTable CreateINTaxonomy ()
		{
			// Each factory is virtual; InitClass uses the bool overload and CreateAlrilixDataTable
			// uses the other two.
			return new INTaxonomyDataTable ();
		}
		/// <summary>
		///creates the DataTable's structure - overload
		/// </summary>
		public virtual INTaxonomyDataTable CreateINTaxonomy (bool createTableWithInitClass)
		{
			return new INTaxonomyDataTable ( createTableWithInitClass);
		}
		/// <summary>
		///creates the DataTable's structure - overload
		/// </summary>
		public virtual INTaxonomyDataTable CreateINTaxonomy (DataTable dt)
		{
			return new INTaxonomyDataTable (dt);
		}

		/// <summary>
		///creates the DataTable's structure -  overload
		/// </summary>
		public virtual INTaxonomyTagDataTable CreateINTaxonomyTag ()
		{
			return new INTaxonomyTagDataTable ();
		}
		/// <summary>
		///creates the DataTable's structure - overload
		/// </summary>
		public virtual INTaxonomyTagDataTable CreateINTaxonomyTag (bool createTableWithInitClass)
		{
			return new INTaxonomyTagDataTable ( createTableWithInitClass);
		}
		/// <summary>
		///creates the DataTable's structure - overload
		/// </summary>
		public virtual INTaxonomyTagDataTable CreateINTaxonomyTag (DataTable dt)
		{
			return new INTaxonomyTagDataTable (dt);
		}

		#endregion Create DataTable, DataRelations

		#region Methods ...

		#endregion Methods
	}

}
