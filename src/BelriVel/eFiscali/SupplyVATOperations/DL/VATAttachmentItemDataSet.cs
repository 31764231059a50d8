/*
 * Defines a typed DataSet that holds an attachment-item table and two link tables, plus the two
 * parent/child relations that tie both link tables to the item table. InitClass builds the three
 * tables through overridable factory methods and adds them to Tables. InitRelations then joins
 * each link table to the item table on the column pair VATYear and ItemCode, and caches the
 * resulting DataRelation objects. InitVars rebinds the cached table and relation fields by looking
 * them up by name in the collections, for cases where the collections were filled by some path
 * other than InitClass. CreateAlrilixDataTable maps a table name, or an existing DataTable's name,
 * to the matching factory so that callers get a correctly typed table.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    /// </summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetVATAttachmentItemDataSetSchema")]
	[global::System.Xml.Serialization.XmlRootAttribute("VATAttachmentItemDataSet")]
	public class VATAttachmentItemDataSet : EntityDataSet
	{
		/// <summary>
		/// Cached typed reference to the item table, assigned by InitClass, InitVars or the
		/// property setter; the link-table fields below follow the same pattern.
		/// </summary>
		private VATAttachmentItemDataTable _VATAttachmentItem;

		private VATCodeVATAttachmentLinkDataTable _VATCodeVATAttachmentLink;

		private AccountingRsnVATAttachmentLinkDataTable _AccountingRsnVATAttachmentLink;

		/// <summary>
		/// Cached relation, left null until InitRelations or InitVars finds a relation of this name
		/// in Relations; the second relation field works the same way.
		/// </summary>
		private DataRelation _relationVATAttachmentItem_AccountingRsnVATAttachmentLink;

		private DataRelation _relationVATAttachmentItem_VATCodeVATAttachmentLink;

		#region Constructors
        /// <summary>
        /// Public constructors pass the fixed name "VATAttachmentItemDataSet" to the base, while
        /// the protected ones let a subclass supply its own class name.
        /// </summary>
        public VATAttachmentItemDataSet()
            : base("VATAttachmentItemDataSet")
        {
		}

		public VATAttachmentItemDataSet(DataSet ds) : base(ds)
		{
		}

		protected VATAttachmentItemDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}


		public VATAttachmentItemDataSet(bool initRelations, bool createTableWithInitClass)
			: base("VATAttachmentItemDataSet", initRelations, createTableWithInitClass)
		{
		}

		public VATAttachmentItemDataSet(bool initRelations)
			: base("VATAttachmentItemDataSet", initRelations)
		{
		}

		protected VATAttachmentItemDataSet(string className)
			: base(className)
		{
		}

		protected VATAttachmentItemDataSet(string className, bool initRelations, bool createTableWithInitClass)
			: base(className, initRelations, createTableWithInitClass)
		{
		}

		protected VATAttachmentItemDataSet(string className, bool initRelations)
			: base(className, initRelations)
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
		///Return the actual entity.
		/// </summary>
		public VATAttachmentItemED ActualEntity
		{
			get
			{
				// A direct cast, so a base entity of any other type throws InvalidCastException,
				// and a null entity comes back as null.
				return (VATAttachmentItemED)base.Entity;
			}
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public VATAttachmentItemDataTable VATAttachmentItem
		{
			get
			{
				return this._VATAttachmentItem;
			}
			// Replaces only the cached field and leaves the Tables collection alone, so after a
			// set this property and Tables["VATAttachmentItem"] can refer to different tables.
			set
			{
				this._VATAttachmentItem = value;
			}
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public VATCodeVATAttachmentLinkDataTable VATCodeVATAttachmentLink
		{
			get
			{
				return this._VATCodeVATAttachmentLink;
			}
			set
			{
				this._VATCodeVATAttachmentLink = value;
			}
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public AccountingRsnVATAttachmentLinkDataTable AccountingRsnVATAttachmentLink
		{
			get
			{
				return this._AccountingRsnVATAttachmentLink;
			}
			set
			{
				this._AccountingRsnVATAttachmentLink = value;
			}
		}

		public DataRelation RelationVATAttachmentItem_AccountingRsnVATAttachmentLink
		{
			get
			{
				return this._relationVATAttachmentItem_AccountingRsnVATAttachmentLink;
			}
		}

		public DataRelation RelationVATAttachmentItem_VATCodeVATAttachmentLink
		{
			get
			{
				return this._relationVATAttachmentItem_VATCodeVATAttachmentLink;
			}
		}
		#endregion

		#region Initialization
		/// <summary>
		/// Adds the two relations that link each child table to the item table, so both child
		/// tables are tied to an item through the same composite key.
		/// </summary>
		public override void InitRelations()
		{
			// The base call runs before either relation is added, so any relations the base
			// defines are set up first.
			base.InitRelations();
			string[] rf;
			string[] cf;
			// Debug.Assert runs only in builds with DEBUG defined; the typed tables must already
			// exist here, so InitClass or InitVars has to have run first.
			System.Diagnostics.Debug.Assert(this.VATAttachmentItem != null, "VATAttachmentItem is null!");
			System.Diagnostics.Debug.Assert(this.AccountingRsnVATAttachmentLink != null, "AccountingRsnVATAttachmentLink is null!");

			// The parent and child arrays are matched by index, so rf[0] pairs with cf[0] and
			// rf[1] with cf[1]; a child row belongs to the item that has the same VATYear and the
			// same ItemCode.
			rf = new string[2];
			cf = new string[2];
			rf[1] = "ItemCode";
			cf[1] = "ItemCode";
			rf[0] = "VATYear";
			cf[0] = "VATYear";

			// The relation is registered under a fixed name so that the line below, and InitVars
			// later, can fetch it back from Relations by that name.
			base.AddRelation("VATAttachmentItem_AccountingRsnVATAttachmentLink", 
				"VATAttachmentItem", 
				"AccountingRsnVATAttachmentLink", 
				rf, cf, true);
			
			System.Diagnostics.Debug.Assert(base.Relations["VATAttachmentItem_AccountingRsnVATAttachmentLink"] != null, "Error in Relations");
			this._relationVATAttachmentItem_AccountingRsnVATAttachmentLink = base.Relations["VATAttachmentItem_AccountingRsnVATAttachmentLink"];


			System.Diagnostics.Debug.Assert(this.VATAttachmentItem != null, "VATAttachmentItem is null!");

			System.Diagnostics.Debug.Assert(this.VATCodeVATAttachmentLink != null, "VATCodeVATAttachmentLink is null!");

			// The second child table uses the same key pair, in the same order, as the first
			// relation.
			rf = new string[2];
			cf = new string[2];
			rf[1] = "ItemCode";
			cf[1] = "ItemCode";
			rf[0] = "VATYear";
			cf[0] = "VATYear";

			base.AddRelation("VATAttachmentItem_VATCodeVATAttachmentLink", 
				"VATAttachmentItem", 
				"VATCodeVATAttachmentLink", 
				rf, cf, true);
			
			System.Diagnostics.Debug.Assert(base.Relations["VATAttachmentItem_VATCodeVATAttachmentLink"] != null, "Error in Relations");
			this._relationVATAttachmentItem_VATCodeVATAttachmentLink = base.Relations["VATAttachmentItem_VATCodeVATAttachmentLink"];

		}

		/// <summary>
		/// Rebinds every typed field from the Tables and Relations collections by name instead of
		/// creating anything, so it relies on those names matching the ones used in InitClass and
		/// InitRelations.
		/// </summary>
		protected override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			// The DataTableCollection string indexer returns null for an unknown name, which
			// leaves the field null; a table that has this name but a different type makes the
			// cast throw InvalidCastException.
			this._VATAttachmentItem = ((VATAttachmentItemDataTable)(base.Tables["VATAttachmentItem"]));
			// Only when initTable is true does each table that was found run its own InitVars;
			// when the flag is false, just the references are refreshed.
			if ((initTable == true))
			{
				if ((this._VATAttachmentItem != null))
				{
					this._VATAttachmentItem.InitVars();
				}
			}
			this._VATCodeVATAttachmentLink = ((VATCodeVATAttachmentLinkDataTable)(base.Tables["VATCodeVATAttachmentLink"]));
			if ((initTable == true))
			{
				if ((this._VATCodeVATAttachmentLink != null))
				{
					this._VATCodeVATAttachmentLink.InitVars();
				}
			}
			this._AccountingRsnVATAttachmentLink = ((AccountingRsnVATAttachmentLinkDataTable)(base.Tables["AccountingRsnVATAttachmentLink"]));
			if ((initTable == true))
			{
				if ((this._AccountingRsnVATAttachmentLink != null))
				{
					this._AccountingRsnVATAttachmentLink.InitVars();
				}
			}
			// The DataRelationCollection string indexer returns null when no relation has that
			// name, so both relation fields stay null until the relations have been added.
			this._relationVATAttachmentItem_AccountingRsnVATAttachmentLink = base.Relations["VATAttachmentItem_AccountingRsnVATAttachmentLink"];
			this._relationVATAttachmentItem_VATCodeVATAttachmentLink = base.Relations["VATAttachmentItem_VATCodeVATAttachmentLink"];
		}

		/// <summary>
		/// Builds the dataset from scratch by creating the three typed tables, adding them to
		/// Tables, and setting the dataset's name and XML namespace.
		/// </summary>
		protected override void InitClass(bool createTableWithInitClass)
		{
			base.InitClass(createTableWithInitClass);
			// Each table comes from a virtual factory, so a subclass that overrides it decides the
			// concrete table type added here; the flag is passed through to that table's
			// constructor.
			this._VATAttachmentItem = CreateVATAttachmentItem(createTableWithInitClass);
			// The tables must be in Tables before InitRelations runs, because AddRelation refers
			// to parent and child tables by these names.
			base.Tables.Add(this._VATAttachmentItem);
			this._VATCodeVATAttachmentLink = CreateVATCodeVATAttachmentLink(createTableWithInitClass);
			base.Tables.Add(this._VATCodeVATAttachmentLink);
			this._AccountingRsnVATAttachmentLink = CreateAccountingRsnVATAttachmentLink(createTableWithInitClass);
			base.Tables.Add(this._AccountingRsnVATAttachmentLink);

			this.DataSetName = "VATAttachmentItemDataSet";
			this.Namespace = "http://www.belrivel.com/VATAttachmentItemDataSet.xsd";
		}
		#endregion

		#region Override methods
		#region CreateAlrilixDataTable
		/// <summary>
		/// Create a new AlrilixDataTable using the table name (faster way than copy a DataTable)
		/// </summary>
		/// <param name="tableName">Name of the table</param>
		/// <returns>The new AlrilixDataTable</returns>
		public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
		{
			// The result stays null when the name matches none of the three tables.
			// String.CompareTo returns 0 for equal strings, and a null tableName throws
			// NullReferenceException. The checks are independent ifs, but at most one name can
			// match.
			AlrilixDataTable newAlrilixDataTable = null;
			if (tableName.CompareTo("VATAttachmentItem") == 0)
			{
				newAlrilixDataTable = CreateVATAttachmentItem();
			}
			if (tableName.CompareTo("VATCodeVATAttachmentLink") == 0)
			{
				newAlrilixDataTable = CreateVATCodeVATAttachmentLink();
			}
			if (tableName.CompareTo("AccountingRsnVATAttachmentLink") == 0)
			{
				newAlrilixDataTable = CreateAccountingRsnVATAttachmentLink();
			}
			return newAlrilixDataTable;
		}

		/// <summary>
		/// Create a new AlrilixDataTable copying the table schema from the DataTable.
		/// </summary>
		/// <param name="dt">DataTable to copy</param>
		/// <returns>The new AlrilixDataTable</returns>
		public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
		{
			// Works like the name overload but keys on dt.TableName and hands dt to the table's
			// DataTable constructor, which copies the schema. An unmatched name gives null, and a
			// null dt throws NullReferenceException.
			AlrilixDataTable newAlrilixDataTable = null;
			if (dt.TableName.CompareTo("VATAttachmentItem") == 0)
			{
				newAlrilixDataTable = CreateVATAttachmentItem(dt);
			}
			if (dt.TableName.CompareTo("VATCodeVATAttachmentLink") == 0)
			{
				newAlrilixDataTable = CreateVATCodeVATAttachmentLink(dt);
			}
			if (dt.TableName.CompareTo("AccountingRsnVATAttachmentLink") == 0)
			{
				newAlrilixDataTable = CreateAccountingRsnVATAttachmentLink(dt);
			}
			return newAlrilixDataTable;
		}
		#endregion
		#endregion

		#region Create DataTable
		#region CreateVATAttachmentItem
		/// <summary>
		/// Create VATAttachmentItemDataTable Table
		/// </summary>
		/// <returns> VATAttachmentItemDataTable Table</returns>
		public virtual VATAttachmentItemDataTable CreateVATAttachmentItem()
		{
			// Every factory here is virtual: InitClass calls the bool overload, while
			// CreateAlrilixDataTable calls the parameterless and DataTable overloads, so
			// overriding one of them changes only the path that uses it.
			return new VATAttachmentItemDataTable();
		}

		/// <summary>
		/// Create VATAttachmentItemDataTable Table
		/// </summary>
		/// <returns> VATAttachmentItemDataTable Table</returns>
		public virtual VATAttachmentItemDataTable CreateVATAttachmentItem(bool createTableWithInitClass)
		{
			return new VATAttachmentItemDataTable(createTableWithInitClass);
		}

        /// <summary>
        /// Create VATAttachmentItemDataTable Table
        /// </summary>
        /// <returns> VATAttachmentItemDataTable Table</returns>
        public virtual VATAttachmentItemDataTable CreateVATAttachmentItem(DataTable dt)
        {
            return new VATAttachmentItemDataTable(dt);
        }
		#endregion

		#region CreateVATCodeVATAttachmentLink
		/// <summary>
		/// Create VATCodeVATAttachmentLinkDataTable Table
		/// </summary>
		/// <returns> VATCodeVATAttachmentLinkDataTable Table</returns>
		public virtual VATCodeVATAttachmentLinkDataTable CreateVATCodeVATAttachmentLink()
		{
			return new VATCodeVATAttachmentLinkDataTable();
		}

		/// <summary>
		/// Create VATCodeVATAttachmentLinkDataTable Table
		/// </summary>
		/// <returns> VATCodeVATAttachmentLinkDataTable Table</returns>
		public virtual VATCodeVATAttachmentLinkDataTable CreateVATCodeVATAttachmentLink(bool createTableWithInitClass)
		{
			return new VATCodeVATAttachmentLinkDataTable(createTableWithInitClass);
		}

        /// <summary>
        /// Create VATCodeVATAttachmentLinkDataTable Table
        /// </summary>
        /// <returns> VATCodeVATAttachmentLinkDataTable Table</returns>
        public virtual VATCodeVATAttachmentLinkDataTable CreateVATCodeVATAttachmentLink(DataTable dt)
        {
            return new VATCodeVATAttachmentLinkDataTable(dt);
        }
		#endregion

		#region CreateAccountingRsnVATAttachmentLink
		/// <summary>
		/// Create AccountingRsnVATAttachmentLinkDataTable Table
		/// </summary>
		/// <returns> AccountingRsnVATAttachmentLinkDataTable Table</returns>
		public virtual AccountingRsnVATAttachmentLinkDataTable CreateAccountingRsnVATAttachmentLink()
		{
			return new AccountingRsnVATAttachmentLinkDataTable();
		}

		/// <summary>
		/// Create AccountingRsnVATAttachmentLinkDataTable Table
		/// </summary>
		/// <returns> AccountingRsnVATAttachmentLinkDataTable Table</returns>
		public virtual AccountingRsnVATAttachmentLinkDataTable CreateAccountingRsnVATAttachmentLink(bool createTableWithInitClass)
		{
			return new AccountingRsnVATAttachmentLinkDataTable(createTableWithInitClass);
		}

        /// <summary>
        /// Create AccountingRsnVATAttachmentLinkDataTable Table
        /// </summary>
        /// <returns> AccountingRsnVATAttachmentLinkDataTable Table</returns>
        public virtual AccountingRsnVATAttachmentLinkDataTable CreateAccountingRsnVATAttachmentLink(DataTable dt)
        {
            return new AccountingRsnVATAttachmentLinkDataTable(dt);
        }
		#endregion
		#endregion
    }
}
