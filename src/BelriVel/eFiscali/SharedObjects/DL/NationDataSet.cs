/*
 * Strongly typed data set that holds one table, Nation, built on the framework's EntityDataSet.
 * The constructors only forward a data set name and the two initialization flags to the base.
 * InitClass creates the table through CreateNation, adds it to Tables and sets the data set name
 * and XML namespace. InitVars instead looks up an existing table named Nation and can rebind its
 * column fields. The two CreateAlrilixDataTable overrides map the name Nation to a new
 * NationDataTable and return null for any other name.
 */
using System;
using System.Data;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.SharedObjects.ED;
using System.Data.SqlTypes;  


namespace BelriVel.eFiscali.SharedObjects.DL 
{ 
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetNationDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("NationDataSet")]
    public class NationDataSet : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataSet
    {
        
        /// <summary>
        /// Cached reference to the Nation table. InitClass sets it when it creates the table, and
        /// InitVars sets it when it finds the table in Tables. It stays null if no table named
        /// Nation exists.
        /// </summary>
        private NationDataTable _Nation;
        
        public NationDataSet() : 
                base("NationDataSet")
        {
        }
        
        public NationDataSet(DataSet ds) : 
                base(ds)
        {
        }
        
        protected NationDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
        
        public NationDataSet(bool initRelations, bool createTableWithInitClass) : 
                base("NationDataSet", initRelations, createTableWithInitClass)
        {
        }
        
        public NationDataSet(bool initRelations) : 
                base("NationDataSet", initRelations)
        {
        }
        
        protected NationDataSet(string className) : 
                base(className)
        {
        }
        
        protected NationDataSet(string className, bool initRelations, bool createTableWithInitClass) : 
                base(className, initRelations, createTableWithInitClass)
        {
        }
        
        protected NationDataSet(string className, bool initRelations) : 
                base(className, initRelations)
        {
        }

        /// <summary>
        /// Casts the base Entity to NationED. A null Entity gives null, and an entity of any other
        /// type throws InvalidCastException.
        /// </summary>
        public BelriVel.eFiscali.SharedObjects.ED.NationED ActualEntity
        {
            get
            {
                return (BelriVel.eFiscali.SharedObjects.ED.NationED)Entity;
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NationDataTable Nation
        {
            get
            {
                return this._Nation;
            }
            set
            {
                this._Nation = value;
            }
        }

        public override void InitRelations()
        {
            base.InitRelations();   
        }

        protected override void InitVars(bool initTable)
        {            
            base.InitVars(initTable);
			// The Tables indexer returns null when no table is named Nation, so Nation can be null
			// here. A table with that name that is not a NationDataTable makes the cast throw
			// InvalidCastException.
			Nation = (NationDataTable)Tables["Nation"];
            if (initTable && (Nation != null))
            {
                // Rebinds the table's typed column fields to the columns it already holds. This
                // happens only when the caller asked for table initialization and the table was
                // found.
                Nation.InitVars();                                
            }
		}

        protected override void InitClass(bool createTableWithInitClass)
        {
            base.InitClass(createTableWithInitClass);
			// Passes the flag on to NationDataTable(bool doInitClass) through the virtual factory,
			// so a derived data set can supply its own table type.
			_Nation = CreateNation(createTableWithInitClass);
			// If Tables already holds a table named Nation, Add throws DuplicateNameException.
			Tables.Add(_Nation);
			DataSetName = "NationDataSet";
			Namespace = "http://www.schemas.example/NationDataSet.xsd";
		}
        
        public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
        {
            AlrilixDataTable dt = null;
            // This is a culture-sensitive, case-sensitive comparison against Nation. Any other
            // name yields null, and a null name throws NullReferenceException.
            if (tableName.CompareTo("Nation") == 0)
            {
                dt = CreateNation();
            }
            return dt;
        }

        public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
        {
            AlrilixDataTable new_dt = null;
            // Applies the same name test to dt.TableName, so a null dt throws, and a table with
            // another name gives null.
            if (dt.TableName.CompareTo("Nation") == 0)
            {
                new_dt = CreateNation(dt);
            }
            return new_dt;
        }


        /// <summary>
        /// These factories are virtual so a derived data set can return a subclass of
        /// NationDataTable. InitClass and both CreateAlrilixDataTable overrides build the table
        /// only through them.
        /// </summary>
        public virtual NationDataTable CreateNation()
        {
            return new NationDataTable();
        }

        public virtual NationDataTable CreateNation(bool createTableWithInitClass)
        {
            return new NationDataTable(createTableWithInitClass);
        }

        public virtual NationDataTable CreateNation(DataTable dt)
        {
            return new NationDataTable(dt);
        }



    }
}
