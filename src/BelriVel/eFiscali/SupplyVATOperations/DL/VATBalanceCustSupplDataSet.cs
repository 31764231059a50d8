/*
 * Defines a typed dataset that holds one balance header table and two child tables, along with the
 * typed row and event-argument classes for the header table. InitClass builds the three tables
 * through the virtual Create methods and adds them to Tables. InitRelations links both child
 * tables to the header over the same six key columns. InitVars rebinds the private fields to
 * whatever tables and relations the base collections hold under the expected names. None of the
 * constructors here sets a field, so the table and relation fields stay null until one of these
 * overrides has run.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetVATBalanceCustSupplDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("VATBalanceCustSupplDataSet")]
    [DesignerCategoryAttribute("code")]
    public class VATBalanceCustSupplDataSet : EntityDataSet
    {
        /// <summary>
        /// Typed header table. InitClass sets it directly and InitVars rebinds it. It is null
        /// before either runs, or when Tables holds no table of this name.
        /// </summary>
        private VATAttachmentBalanceCustSupplDataTable _VATAttachmentBalanceCustSuppl;
        /// <summary>
        /// Typed VAT rows child table, set and rebound in the same way as the header field.
        /// </summary>
        private VATAttachmentBalanceCustSupplVATRowsDataTable _VATAttachmentBalanceCustSupplVATRows;
        /// <summary>
        /// Typed RsnRows child table, set and rebound in the same way as the header field.
        /// </summary>
        private VATAttachmentBalanceCustSupplRsnRowsDataTable _VATAttachmentBalanceCustSupplRsnRows;
        /// <summary>
        /// Cached relation from the header to the VAT rows table, filled by InitRelations or
        /// InitVars. It stays null until then, or when Relations has no entry of that name.
        /// </summary>
        private DataRelation _relationVATAttachmentBalanceCustSuppl_VATAttachmentBalanceCustSupplVATRows;
        
        /// <summary>
        /// Cached relation from the header to the RsnRows table, with the same lifetime as the VAT
        /// rows relation field.
        /// </summary>
        private DataRelation _relationVATAttachmentBalanceCustSuppl_VATAttachmentBalanceCustSupplRsnRows;	
        /// <summary>
        /// Passes the fixed dataset name to the base class; it is the same name that InitClass
        /// later assigns to DataSetName.
        /// </summary>
        public VATBalanceCustSupplDataSet() : 
				base("VATBalanceCustSupplDataSet")
		{
			
		}
		/// <summary>
		/// Wraps an existing DataSet through the base class. The typed fields only point at its
		/// tables once InitVars has run against them.
		/// </summary>
		public VATBalanceCustSupplDataSet(DataSet ds):base(ds)
		{
			
		}
		/// <summary>
		/// Deserialization constructor used by the runtime serializer. It only forwards to the
		/// base.
		/// </summary>
		protected VATBalanceCustSupplDataSet(
				SerializationInfo info,
				StreamingContext context
				) : 
						base(info, context)
		{
			
		}

        public VATBalanceCustSupplDataSet(bool initRelations, bool createTableWithInitClass):
               base("VATBalanceCustSupplDataSet", initRelations, createTableWithInitClass)
		{
			
		}
        public VATBalanceCustSupplDataSet(bool initRelations):
            base("VATBalanceCustSupplDataSet", initRelations)
		{
			
		}
        /// <summary>
        /// The protected overloads let a derived dataset pass its own class name instead of the
        /// fixed one while inheriting the table and relation setup below.
        /// </summary>
        protected VATBalanceCustSupplDataSet(string className) :
            base(className)
        {

        }

        protected VATBalanceCustSupplDataSet(string className, bool initRelations, bool createTableWithInitClass) :
            base(className, initRelations, createTableWithInitClass)
        {

        }

        protected VATBalanceCustSupplDataSet(string className, bool initRelations) :
            base(className, initRelations) 
        {

        }


        /// <summary>
        /// Casts the base Entity to the ED type on every read. A null Entity yields null, and an
        /// Entity of any other type throws InvalidCastException.
        /// </summary>
        public BelriVel.eFiscali.SupplyVATOperations.ED.VATBalanceCustSupplED ActualEntity
        {
            get
            {
                return ((BelriVel.eFiscali.SupplyVATOperations.ED.VATBalanceCustSupplED)(this.Entity));
            }
        }
        #region properties

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VATAttachmentBalanceCustSupplDataTable VATAttachmentBalanceCustSuppl
        {
            get
            {
                return this._VATAttachmentBalanceCustSuppl;
            }
            // The setter only replaces the field. It neither adds the new table to Tables nor
            // removes the old one, so field and collection can differ until InitVars rebinds the
            // field from Tables.
            set
            {
                this._VATAttachmentBalanceCustSuppl = value;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public VATAttachmentBalanceCustSupplVATRowsDataTable VATAttachmentBalanceCustSupplVATRows
        {
            get
            {
                return this._VATAttachmentBalanceCustSupplVATRows;
            }
            set
            {
                this._VATAttachmentBalanceCustSupplVATRows = value;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VATAttachmentBalanceCustSupplRsnRowsDataTable VATAttachmentBalanceCustSupplRsnRows
        {
            get
            {
                return this._VATAttachmentBalanceCustSupplRsnRows;
            }
            set
            {
                this._VATAttachmentBalanceCustSupplRsnRows = value;
            }
        }

        /// <summary>
        /// Read-only. The backing field is only written by InitRelations and InitVars, so this
        /// property reads null before either has run.
        /// </summary>
        public DataRelation RelationVATAttachmentBalanceCustSuppl_VATAttachmentBalanceCustSupplVATRows
        {
            get
            {
                return this._relationVATAttachmentBalanceCustSuppl_VATAttachmentBalanceCustSupplVATRows;
            }
        }


        public DataRelation RelationVATAttachmentBalanceCustSuppl_VATAttachmentBalanceCustSupplRsnRows
        {
            get
            {
                return this._relationVATAttachmentBalanceCustSuppl_VATAttachmentBalanceCustSupplRsnRows;
            }
            
        }
        #endregion



        /// <summary>
        /// Base relations are added first, then one relation from the header to each child table
        /// over the same six columns in the same order. After each AddRelation call, the relation
        /// is fetched back from Relations by name into its field.
        /// </summary>
        public override void InitRelations()
        {
            base.InitRelations();
            string[] ParentCols;
            string[] ChildCols;
            string RelationName;
            string ParentTableName;
            string ChildTableName;

            RelationName = "VATAttachmentBalanceCustSuppl_VATAttachmentBalanceCustSupplVATRows";
            ParentTableName = "VATAttachmentBalanceCustSuppl";
            ChildTableName = "VATAttachmentBalanceCustSupplVATRows";

            // Columns pair by position, so reordering one array without the other would join
            // CompanyCode to a different child column. A child row belongs to a header row only
            // when all six values match. For example, a child that equals a header in everything
            // except LocationCode (L2 against L1) is not among that header's children.
            ParentCols = new string[] { "CompanyCode", "CustSupplCode", "LocationCode", "VATYear", "SourceApplType", "CustSupplType" };
            ChildCols = new string[] { "CompanyCode", "CustSupplCode", "LocationCode", "VATYear", "SourceApplType", "CustSupplType" };
            this.AddRelation(RelationName, ParentTableName, ChildTableName, ParentCols, ChildCols, true);
            // The lookup name must equal RelationName exactly, because the string indexer of
            // Relations returns null for an unknown name and this field would then stay null.
            this._relationVATAttachmentBalanceCustSuppl_VATAttachmentBalanceCustSupplVATRows = this.Relations["VATAttachmentBalanceCustSuppl_VATAttachmentBalanceCustSupplVATRows"];
            
            // The second relation is built the same way. Reusing the locals leaves the first
            // relation's column arrays untouched, because ParentCols and ChildCols receive new
            // arrays rather than edited ones.
            RelationName = "VATAttachmentBalanceCustSuppl_VATAttachmentBalanceCustSupplRsnRows";
            ParentTableName = "VATAttachmentBalanceCustSuppl";
            ChildTableName = "VATAttachmentBalanceCustSupplRsnRows";

            ParentCols = new string[] { "CompanyCode", "CustSupplCode", "LocationCode", "VATYear", "SourceApplType", "CustSupplType" };
            ChildCols = new string[] { "CompanyCode", "CustSupplCode", "LocationCode", "VATYear", "SourceApplType", "CustSupplType" };
            this.AddRelation(RelationName, ParentTableName, ChildTableName, ParentCols, ChildCols, true);
            this._relationVATAttachmentBalanceCustSuppl_VATAttachmentBalanceCustSupplRsnRows = this.Relations["VATAttachmentBalanceCustSuppl_VATAttachmentBalanceCustSupplRsnRows"];
            
        }
		
		/// <summary>
		/// Rebinds every typed field to the table or relation held under its name in the base
		/// collections, so the fields follow whatever tables the dataset currently holds. When
		/// initTable is true, each table that is found also rebinds its own column fields through
		/// InitVars. A missing table leaves its field null and is skipped.
		/// </summary>
		protected override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
            // The cast needs the stored table to be the typed class. A plain DataTable under this
            // name throws InvalidCastException, while an absent name gives null.
            this.VATAttachmentBalanceCustSuppl = ((VATAttachmentBalanceCustSupplDataTable)(base.Tables["VATAttachmentBalanceCustSuppl"]));
            if ((initTable == true))
            {
                if (((this.VATAttachmentBalanceCustSuppl != null)))
				{
                    ((AlrilixDataTable)(this.VATAttachmentBalanceCustSuppl)).InitVars();
				}
			}

            // Same rebinding and optional table InitVars for the VAT rows table.
            this.VATAttachmentBalanceCustSupplVATRows = ((VATAttachmentBalanceCustSupplVATRowsDataTable)(base.Tables["VATAttachmentBalanceCustSupplVATRows"]));
			if ((initTable == true))
			{
				if ((this.VATAttachmentBalanceCustSupplVATRows != null))
				{
					((AlrilixDataTable)(this.VATAttachmentBalanceCustSupplVATRows)).InitVars();
				}
			}

            // Same rebinding and optional table InitVars for the RsnRows table.
            this.VATAttachmentBalanceCustSupplRsnRows = ((VATAttachmentBalanceCustSupplRsnRowsDataTable)(base.Tables["VATAttachmentBalanceCustSupplRsnRows"]));
            if ((initTable == true))
            {
                if ((this.VATAttachmentBalanceCustSupplRsnRows != null))
                {
                    ((AlrilixDataTable)(this.VATAttachmentBalanceCustSupplRsnRows)).InitVars();
                }
            }

            // Relations are also read back by name, so a dataset whose relations were never added
            // gets null fields here rather than an exception.
            this._relationVATAttachmentBalanceCustSuppl_VATAttachmentBalanceCustSupplVATRows = base.Relations["VATAttachmentBalanceCustSuppl_VATAttachmentBalanceCustSupplVATRows"];

            this._relationVATAttachmentBalanceCustSuppl_VATAttachmentBalanceCustSupplRsnRows = base.Relations["VATAttachmentBalanceCustSuppl_VATAttachmentBalanceCustSupplRsnRows"];
        }
		
		/// <summary>
		/// Base setup runs first. Each table is then created through its overridable factory and
		/// added to Tables in the order header, VAT rows, RsnRows. The fields are assigned directly
		/// rather than through the properties, and the same object is added to Tables, so field and
		/// collection refer to one table.
		/// </summary>
		protected override void InitClass(bool createTableWithInitClass)
		{
			base.InitClass(createTableWithInitClass);
            this._VATAttachmentBalanceCustSuppl = this.CreateVATAttachmentBalanceCustSuppl(createTableWithInitClass);
            base.Tables.Add(_VATAttachmentBalanceCustSuppl);

            this._VATAttachmentBalanceCustSupplVATRows = this.CreateVATAttachmentBalanceCustSupplVATRows(createTableWithInitClass);
			base.Tables.Add(_VATAttachmentBalanceCustSupplVATRows);

            this._VATAttachmentBalanceCustSupplRsnRows = this.CreateVATAttachmentBalanceCustSupplRsnRows(createTableWithInitClass);
            base.Tables.Add(_VATAttachmentBalanceCustSupplRsnRows);
            // The name and namespace are set after the tables are added. Namespace is the XML
            // namespace the DataSet uses when it is written or read as XML.
            this.DataSetName = "VATBalanceCustSupplDataSet";
			this.Namespace = "http://www.vatschemas.example/VATBalanceCustSupplDataSet.xsd";
		}
		
		/// <summary>
		/// Maps a table name to a new empty typed table through the parameterless factories. Names
		/// are compared with string.CompareTo, which is case-sensitive and culture-sensitive. An
		/// unknown name returns null, and a null tableName throws NullReferenceException.
		/// </summary>
		public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
		{
			AlrilixDataTable DT = null;
			// The checks are not chained with else, but the three names differ, so at most one
			// branch assigns DT.
			if (tableName.CompareTo("VATAttachmentBalanceCustSuppl")==0)
			{
                DT = this.CreateVATAttachmentBalanceCustSuppl();
			}
			if (tableName.CompareTo("VATAttachmentBalanceCustSupplVATRows") == 0)
			{
				DT = this.CreateVATAttachmentBalanceCustSupplVATRows();
			}

            if (tableName.CompareTo("VATAttachmentBalanceCustSupplRsnRows") == 0)
            {
                DT = this.CreateVATAttachmentBalanceCustSupplRsnRows();
            }

            return DT;
		}

		/// <summary>
		/// Same mapping, but keyed on the TableName of an existing table, which is handed to the
		/// factory overload that takes a DataTable. An unmatched name gives null, and a null dt
		/// throws NullReferenceException.
		/// </summary>
		public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
		{
			AlrilixDataTable EDT = null;
            if (dt.TableName.CompareTo("VATAttachmentBalanceCustSuppl") == 0)
			{
                EDT = this.CreateVATAttachmentBalanceCustSuppl(dt);
			}

			if (dt.TableName.CompareTo("VATAttachmentBalanceCustSupplVATRows") == 0)
			{
				EDT = this.CreateVATAttachmentBalanceCustSupplVATRows(dt);
			}
            if (dt.TableName.CompareTo("VATAttachmentBalanceCustSupplRsnRows") == 0)
            {
                EDT = this.CreateVATAttachmentBalanceCustSupplRsnRows(dt);
            }

            return EDT;
		}

        /// <summary>
        /// The factories are virtual so that a derived dataset can return a subclass of each table.
        /// InitClass and both CreateAlrilixDataTable overloads go through them.
        /// </summary>
        public virtual VATAttachmentBalanceCustSupplDataTable CreateVATAttachmentBalanceCustSuppl()
        {
            return new VATAttachmentBalanceCustSupplDataTable();
        }

        /// <summary>
        /// Overload used by InitClass. It passes the flag unchanged to the table constructor.
        /// </summary>
        public virtual VATAttachmentBalanceCustSupplDataTable CreateVATAttachmentBalanceCustSuppl(
            bool createTableWithInitClass)
        {
            return new VATAttachmentBalanceCustSupplDataTable(createTableWithInitClass);
        }

        /// <summary>
        /// Overload used by CreateAlrilixDataTable(DataTable). It hands the existing table to the
        /// typed table's constructor.
        /// </summary>
        public virtual VATAttachmentBalanceCustSupplDataTable CreateVATAttachmentBalanceCustSuppl(
            DataTable dt)
        {
            return new VATAttachmentBalanceCustSupplDataTable(dt);
        }

        /// <summary>
        /// The VAT rows factories come in the same three forms and have the same callers as the
        /// header ones.
        /// </summary>
        public virtual VATAttachmentBalanceCustSupplVATRowsDataTable CreateVATAttachmentBalanceCustSupplVATRows()
        {
            return new VATAttachmentBalanceCustSupplVATRowsDataTable();
        }

        public virtual VATAttachmentBalanceCustSupplVATRowsDataTable CreateVATAttachmentBalanceCustSupplVATRows(
            bool createTableWithInitClass)
        {
            return new VATAttachmentBalanceCustSupplVATRowsDataTable(createTableWithInitClass);
        }

        public virtual VATAttachmentBalanceCustSupplVATRowsDataTable CreateVATAttachmentBalanceCustSupplVATRows(
            DataTable dt)
        {
            return new VATAttachmentBalanceCustSupplVATRowsDataTable(dt);
        }

        /// <summary>
        /// The RsnRows factories mirror the header and VAT rows ones, so a new table type needs all
        /// three overloads plus matching branches in both CreateAlrilixDataTable methods.
        /// </summary>
        public virtual VATAttachmentBalanceCustSupplRsnRowsDataTable CreateVATAttachmentBalanceCustSupplRsnRows()
        {
            return new VATAttachmentBalanceCustSupplRsnRowsDataTable();
        }

        public virtual VATAttachmentBalanceCustSupplRsnRowsDataTable CreateVATAttachmentBalanceCustSupplRsnRows(
            bool createTableWithInitClass)
        {
            return new VATAttachmentBalanceCustSupplRsnRowsDataTable(createTableWithInitClass);
        }

        public virtual VATAttachmentBalanceCustSupplRsnRowsDataTable CreateVATAttachmentBalanceCustSupplRsnRows(
            DataTable dt)
        {
            return new VATAttachmentBalanceCustSupplRsnRowsDataTable(dt);
        }
    }

    #region ALRILIX_GENERATED_ROW
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [Serializable()]
    public class VATAttachmentBalanceCustSupplRow : AlrilixDataRow
    {
        /// <summary>
        /// Typed owner table, cast once in the constructor so that each column property can read
        /// its column without casting Table again.
        /// </summary>
        private VATAttachmentBalanceCustSupplDataTable _parentTable;
        
        /// <summary>
        /// Rows are built by their table through a DataRowBuilder. The cast requires the owning
        /// table to be the typed header table, otherwise it throws InvalidCastException.
        /// </summary>
        internal protected VATAttachmentBalanceCustSupplRow(DataRowBuilder rb) : 
                base(rb)
        {
            this._parentTable = ((VATAttachmentBalanceCustSupplDataTable)(this.Table));
        }


        public virtual VATAttachmentBalanceCustSupplDataTable VATAttachmentBalanceCustSupplTable
        {
            get
            {
                return this._parentTable;
            }
        }



        #region Properties

        /// <summary>
        /// String getters like this one return null for DBNull and otherwise cast the stored value
        /// to string.
        /// </summary>
        public string CompanyCode
        {
            get
            {
                if (this.IsNull(this.VATAttachmentBalanceCustSupplTable.CompanyCodeColumn))
                    return null;
                else
                    return ((string)(this[this.VATAttachmentBalanceCustSupplTable.CompanyCodeColumn]));
            }
            set
            {
                this[this.VATAttachmentBalanceCustSupplTable.CompanyCodeColumn] = value;
            }
        }

        public string CustSupplCode
        {
            get
            {
                if (this.IsNull(this.VATAttachmentBalanceCustSupplTable.CustSupplCodeColumn))
                    return null;
                else
                    return ((string)(this[this.VATAttachmentBalanceCustSupplTable.CustSupplCodeColumn]));
            }
            set
            {
                this[this.VATAttachmentBalanceCustSupplTable.CustSupplCodeColumn] = value;
            }
        }

        public string LocationCode
        {
            get
            {
                if (this.IsNull(this.VATAttachmentBalanceCustSupplTable.LocationCodeColumn))
                    return null;
                else
                    return ((string)(this[this.VATAttachmentBalanceCustSupplTable.LocationCodeColumn]));
            }
            set
            {
                this[this.VATAttachmentBalanceCustSupplTable.LocationCodeColumn] = value;
            }
        }

        /// <summary>
        /// The Alrilix-typed getters return a null string converted to the Alrilix type when the
        /// column is DBNull. Casting DBNull directly would throw InvalidCastException.
        /// </summary>
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (this.IsNull(this.VATAttachmentBalanceCustSupplTable.MadeDateColumn))
                    return ((AlrilixDateTime)((string)null));
                else
                    return ((AlrilixDateTime)(this[this.VATAttachmentBalanceCustSupplTable.MadeDateColumn]));
            }
            set
            {
                this[this.VATAttachmentBalanceCustSupplTable.MadeDateColumn] = value;
            }
        }

        public AlrilixInt MadeUser
        {
            get
            {
                if (this.IsNull(this.VATAttachmentBalanceCustSupplTable.MadeUserColumn))
                    return ((AlrilixInt)((string)null));
                else
                    return ((AlrilixInt)(this[this.VATAttachmentBalanceCustSupplTable.MadeUserColumn]));
            }
            set
            {
                this[this.VATAttachmentBalanceCustSupplTable.MadeUserColumn] = value;
            }
        }

        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (this.IsNull(this.VATAttachmentBalanceCustSupplTable.UpdateDateColumn))
                    return ((AlrilixDateTime)((string)null));
                else
                    return ((AlrilixDateTime)(this[this.VATAttachmentBalanceCustSupplTable.UpdateDateColumn]));
            }
            set
            {
                this[this.VATAttachmentBalanceCustSupplTable.UpdateDateColumn] = value;
            }
        }

        public AlrilixInt UpdateUser
        {
            get
            {
                if (this.IsNull(this.VATAttachmentBalanceCustSupplTable.UpdateUserColumn))
                    return ((AlrilixInt)((string)null));
                else
                    return ((AlrilixInt)(this[this.VATAttachmentBalanceCustSupplTable.UpdateUserColumn]));
            }
            set
            {
                this[this.VATAttachmentBalanceCustSupplTable.UpdateUserColumn] = value;
            }
        }

        /// <summary>
        /// VATYear is one of the six relation key columns, so child rows belong to this header only
        /// while their VATYear equals this one.
        /// </summary>
        public AlrilixInt VATYear
        {
            get
            {
                if (this.IsNull(this.VATAttachmentBalanceCustSupplTable.VATYearColumn))
                    return ((AlrilixInt)((string)null));
                else
                    return ((AlrilixInt)(this[this.VATAttachmentBalanceCustSupplTable.VATYearColumn]));
            }
            set
            {
                this[this.VATAttachmentBalanceCustSupplTable.VATYearColumn] = value;
            }
        }

        /// <summary>
        /// Unlike the other getters, this one has no IsNull check. The raw column value, DBNull
        /// included, goes straight to EnumManager.GetEnumValueFromValue, and the result is cast to
        /// the enum. The setter stores the enum value itself in the column.
        /// </summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType
        {
            get
            {
                return ((BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType)(Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATAttachmentBalanceCustSupplTable.SourceApplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType))));
            }
            set
            {
                this[this.VATAttachmentBalanceCustSupplTable.SourceApplTypeColumn] = value;
            }
        }

        /// <summary>
        /// Uses the same conversion as SourceApplType. Both enum columns are also part of the
        /// six-column key that the two relations match on.
        /// </summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType CustSupplType
        {
            get
            {
                return ((BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType)(Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATAttachmentBalanceCustSupplTable.CustSupplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType))));
            }
            set
            {
                this[this.VATAttachmentBalanceCustSupplTable.CustSupplTypeColumn] = value;
            }
        }

        
        /// <summary>
        /// Raw byte array column that reads as null when it is DBNull.
        /// </summary>
        public byte[] Version
        {
            get
            {
                if (this.IsNull(this.VATAttachmentBalanceCustSupplTable.VersionColumn))
                    return null;
                else
                    return ((byte[])(this[this.VATAttachmentBalanceCustSupplTable.VersionColumn]));
            }
            set
            {
                this[this.VATAttachmentBalanceCustSupplTable.VersionColumn] = value;
            }
        }

        /// <summary>
        /// Location_LocationName, Company_CompanyName and CustomerSupplier_CompanyName follow the
        /// same null-for-DBNull string pattern, and none of them is among the relation keys.
        /// </summary>
        public string Location_LocationName
        {
            get
            {
                if (this.IsNull(this.VATAttachmentBalanceCustSupplTable.Location_LocationNameColumn))
                    return null;
                else
                    return ((string)(this[this.VATAttachmentBalanceCustSupplTable.Location_LocationNameColumn]));
            }
            set
            {
                this[this.VATAttachmentBalanceCustSupplTable.Location_LocationNameColumn] = value;
            }
        }

        public string Company_CompanyName
        {
            get
            {
                if (this.IsNull(this.VATAttachmentBalanceCustSupplTable.Company_CompanyNameColumn))
                    return null;
                else
                    return ((string)(this[this.VATAttachmentBalanceCustSupplTable.Company_CompanyNameColumn]));
            }
            set
            {
                this[this.VATAttachmentBalanceCustSupplTable.Company_CompanyNameColumn] = value;
            }
        }

        public string CustomerSupplier_CompanyName
        {
            get
            {
                if (this.IsNull(this.VATAttachmentBalanceCustSupplTable.CustomerSupplier_CompanyNameColumn))
                    return null;
                else
                    return ((string)(this[VATAttachmentBalanceCustSupplTable.CustomerSupplier_CompanyNameColumn]));
            }
            set
            {
                this[this.VATAttachmentBalanceCustSupplTable.CustomerSupplier_CompanyNameColumn] = value;
            }
        }
        #endregion
    }


    /// <summary>
    /// Typed row-change arguments. The constructor only accepts the typed row, and Row casts the
    /// base Row back to that type.
    /// </summary>
    [Serializable()]
    public class VATAttachmentBalanceCustSupplRowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {

        public VATAttachmentBalanceCustSupplRowChangeEventArgs(
            VATAttachmentBalanceCustSupplRow row, DataRowAction action)
            : base(row, action)
        {
        }

        public virtual VATAttachmentBalanceCustSupplRow Row
        {
            get
            {
                return ((VATAttachmentBalanceCustSupplRow)(base.Row));
            }
        }
    }

    /// <summary>
    /// Typed column-change arguments. The row, column and new value are passed to the base, and Row
    /// casts the base Row back to the typed row.
    /// </summary>
    [Serializable()]
    public class VATAttachmentBalanceCustSupplColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {

        public VATAttachmentBalanceCustSupplColumnChangeEventArgs(VATAttachmentBalanceCustSupplRow row,
            DataColumn col, object newValue)
            : base(row, col, newValue)
        {
        }

        public virtual VATAttachmentBalanceCustSupplRow Row
        {
            get
            {
                return ((VATAttachmentBalanceCustSupplRow)(base.Row));
            }
        }
    }
    #endregion
}
