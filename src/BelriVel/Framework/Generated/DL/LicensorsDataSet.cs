/*
 * Typed data set, row and event-argument classes for the single FW_Licensors table of the
 * Licensors entity. InitClass creates the typed table, adds it to Tables and names the set.
 * InitVars re-reads the table from Tables, so the cached field follows whatever table the
 * collection holds. CreateAlrilixDataTable turns a table name or an existing DataTable into the
 * typed table, and FW_LicensorsRow reads its columns through the table it was built in, turning
 * DBNull into null.
 */
namespace BelriVel.Framework.Generated.DL
{
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using BelriVel.Framework.DataProvider;
      

    /// <summary>
    /// <para>
    /// Class is a DataSet used ONLY by Data Layer
    /// </para>
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlSchemaProviderAttribute("GetLicensorsDataSetSchema")]
    [XmlRootAttribute("LicensorsDataSet")]
	public class LicensorsDataSet :  
    BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataSet
	{
		
		//DataTable Definition
		private FW_LicensorsDataTable _FW_Licensors;
	
        public LicensorsDataSet() : 
                base("LicensorsDataSet")
		{
		}

        public LicensorsDataSet(DataSet ds) : base(ds)
        {
        }


        /// <summary>
        /// Serialization constructor in the standard (SerializationInfo, StreamingContext) shape,
        /// used when a binary-serialized instance marked [Serializable] is restored.
        /// </summary>
        protected LicensorsDataSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// The class name is fixed to LicensorsDataSet, the same name InitClass gives the set.
        /// </summary>
        public LicensorsDataSet(bool initRelations, bool createTableWithInitClass)
            : base("LicensorsDataSet", initRelations, createTableWithInitClass)
        {
        }

        public LicensorsDataSet(bool initRelations)
            : base("LicensorsDataSet", initRelations)
        {
        }

        /// <summary>
        /// These protected overloads let a derived data set pass its own class name to the base
        /// instead of LicensorsDataSet.
        /// </summary>
        protected LicensorsDataSet(string className)
            : base(className)
        {

        }

        protected LicensorsDataSet(string className, bool initRelations, bool createTableWithInitClass)
            : base(className, initRelations, createTableWithInitClass)
        {
        }

        protected LicensorsDataSet(string className, bool initRelations)
            : base(className, initRelations)
        {
        }

        /// <summary>
        /// Typed view of the base Entity; the cast throws InvalidCastException if the set belongs
        /// to an entity of another type, and passes null through when Entity is null.
        /// </summary>
        public BelriVel.Framework.Generated.ED.LicensorsED ActualEntity
        {
            get
            {
                return (BelriVel.Framework.Generated.ED.LicensorsED)base.Entity;
            }
        }
        
        /// <summary>
        /// Hidden from the property grid, while the designer serializes the table's contents rather
        /// than the reference; the setter replaces only the cached field, not the entry in Tables.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FW_LicensorsDataTable FW_Licensors
		{
            get
            {
                return _FW_Licensors;
            }
            set { _FW_Licensors = value; }
		}

        /// <summary>
        /// Adds no relations of its own, since the entity has a single table; only the base
        /// relations are set up.
        /// </summary>
        public override void  InitRelations()
        {
 	         base.InitRelations();



        }

		protected override void InitVars(bool initTable)
		{
            base.InitVars(initTable);

            // Tables[name] returns null when no such table exists, so _FW_Licensors can be null
            // here; the cast throws if a table of that name is a plain DataTable rather than
            // FW_LicensorsDataTable.
            _FW_Licensors = ((FW_LicensorsDataTable)(this.Tables["FW_Licensors"]));
			if ((initTable == true))
			{
				// Guards the missing-table case above; the table's own column fields are refreshed
				// only when initTable is true.
				if ((this._FW_Licensors != null))
				{
                    _FW_Licensors.InitVars();
				}
			}

		} // InitVars()

		protected override void InitClass(bool createTableWithInitClass)
		{
            // The base runs first, then the table is created and registered in Tables; InitVars
            // depends on it being found there under the name FW_Licensors.
            base.InitClass(createTableWithInitClass);

           
			this._FW_Licensors = CreateFW_Licensors(createTableWithInitClass);
			this.Tables.Add(this._FW_Licensors);
			this.DataSetName = "LicensorsDataSet";
            this.Namespace = "http://schemas.example/LicensorsDataSet.xsd";

		} // InitClass()

        public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
        {
            AlrilixDataTable table = null;

            // Exact, case-sensitive match on the table name; any other name, including a
            // differently cased one, leaves table null, and null is returned.
            if (tableName.CompareTo("FW_Licensors") == 0)
            {
                table = CreateFW_Licensors();
            }

            return table;

        } // CreateAlrilixDataTable()

        public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
        {
            AlrilixDataTable table = null;

            // Same test on the given DataTable's name: a match wraps it through the
            // FW_LicensorsDataTable(DataTable) constructor, otherwise null is returned, and a null
            // dt throws NullReferenceException.
            if (dt.TableName.CompareTo("FW_Licensors") == 0)
            {
                table = CreateFW_Licensors(dt);
            }

            return table;

        } // CreateAlrilixDataTable()

        /// <summary>
        /// Virtual factories, so a derived data set can substitute its own table subclass;
        /// InitClass and CreateAlrilixDataTable obtain the table only through these.
        /// </summary>
        public virtual FW_LicensorsDataTable CreateFW_Licensors()
		{
			return (new FW_LicensorsDataTable());
		}

        public virtual FW_LicensorsDataTable CreateFW_Licensors(bool createTableWithInitClass)
        {
            return (new FW_LicensorsDataTable(createTableWithInitClass));
        }

        public virtual FW_LicensorsDataTable CreateFW_Licensors(DataTable dt)
        {
            return (new FW_LicensorsDataTable(dt));
        }

        
    } // class LicensorsDataSet



    /// <summary>
    /// <para>
    /// Class is a DataRow used ONLY by Data Layer
    /// </para>
    /// </summary>
    [Serializable()]
    public class FW_LicensorsRow : BelriVel.Framework.DataProvider.AlrilixDataRow
    {
    	
    	/// <summary>
    	/// Cached once in the constructor from the owning table; every field accessor reads its
    	/// column objects through it.
    	/// </summary>
    	private FW_LicensorsDataTable _parentTable;
    	
    	protected internal FW_LicensorsRow(DataRowBuilder rb)
            : base(rb)
        {
			// Throws InvalidCastException if the builder belongs to a table that is not an
			// FW_LicensorsDataTable.
			this._parentTable = ((FW_LicensorsDataTable)(this.Table));
		}

        public virtual FW_LicensorsDataTable FW_LicensorsTable
        {
            get
            {
                return this._parentTable;
            }
        }


		//FIELD ACCESSOR Definition
		/// <summary>Accessor for field : Code</summary>
		public string Code {
            get {
							// DBNull in the column comes back as null; otherwise the stored value
							// is cast to string, so a non-string value would throw
							// InvalidCastException.
							if ((this.IsNull(this.FW_LicensorsTable.CodeColumn) == true)) {
				    return null;
			    }
			    return ((string)(this[FW_LicensorsTable.CodeColumn]));
							}
			// Writes the value as given, with no length or null check here; the 50-character limit
			// is declared on the Code descriptor in LicensorsED.
			set { this[FW_LicensorsTable.CodeColumn] = value; }
        }
		
		/// <summary>Accessor for field : DBSystemName</summary>
		public string DBSystemName {
            get {
							if ((this.IsNull(this.FW_LicensorsTable.DBSystemNameColumn) == true)) {
				    return null;
			    }
			    return ((string)(this[FW_LicensorsTable.DBSystemNameColumn]));
							}
			set { this[FW_LicensorsTable.DBSystemNameColumn] = value; }
        }
		
		/// <summary>Accessor for field : Description</summary>
		public string Description {
            get {
							if ((this.IsNull(this.FW_LicensorsTable.DescriptionColumn) == true)) {
				    return null;
			    }
			    return ((string)(this[FW_LicensorsTable.DescriptionColumn]));
							}
			set { this[FW_LicensorsTable.DescriptionColumn] = value; }
        }
		
		/// <summary>Accessor for field : ServerName</summary>
		public string ServerName {
            get {
							if ((this.IsNull(this.FW_LicensorsTable.ServerNameColumn) == true)) {
				    return null;
			    }
			    return ((string)(this[FW_LicensorsTable.ServerNameColumn]));
							}
			set { this[FW_LicensorsTable.ServerNameColumn] = value; }
        }
		
		/// <summary>Accessor for field : Version</summary>
		public byte[] Version {
            get {
							// Version is the column that LicensorsED declares as the table's
							// timestamp field, so it is read as a byte array, or as null when the
							// column holds DBNull.
							if ((this.IsNull(this.FW_LicensorsTable.VersionColumn) == true)) {
				    return null;
			    }
			    return ((byte[])(this[FW_LicensorsTable.VersionColumn]));
							}
			set { this[FW_LicensorsTable.VersionColumn] = value; }
        }

          
    } // class FW_LicensorsRow


    

    /// <summary>
    /// <para>
    /// Class use to manage events on DataRow
    /// </para>
    /// </summary>    
    [Serializable()]
    public class FW_LicensorsRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs
    {

    	
    	/// <summary>
    	/// Wraps a row change for typed handlers; the Row property below casts the stored row back
    	/// to FW_LicensorsRow.
    	/// </summary>
    	public FW_LicensorsRowChangeEventArgs(FW_LicensorsRow row, DataRowAction action)
            : base(row, action)
        {
			
		}

        public virtual  FW_LicensorsRow Row
        {
            get
            {
                // Cast of the base row; it throws InvalidCastException if the event was raised for
                // a row of another type.
                return ((FW_LicensorsRow)(base.Row));
            }
        }

    
    } // class FW_LicensorsRowChangeEventArgs



    /// <summary>
    /// <para>
    /// Class use to manage events on DataColumn
    /// </para>
    /// </summary>    
    [Serializable()]
    public class FW_LicensorsColumnChangeEventArgs :  BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs
    {

        /// <summary>
        /// Carries the changed column and its proposed value alongside the typed row, which Row
        /// below returns through the same cast.
        /// </summary>
        public FW_LicensorsColumnChangeEventArgs(FW_LicensorsRow row, DataColumn col, object newValue)
            : base(row, col, newValue)
        {
			
		}

        public virtual FW_LicensorsRow Row
        {
            get
            {
                return ((FW_LicensorsRow)(base.Row));
            }
        }

		
    } // class FW_LicensorsColumnChangeEventArgs

} // namespace
