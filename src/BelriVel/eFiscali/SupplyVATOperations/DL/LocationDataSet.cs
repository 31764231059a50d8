namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Xml.Serialization;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.Framework.Business;
    using BelriVel.Framework.DataProvider;
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [XmlSchemaProvider("GetLocationDataSetSchema")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRootAttribute("LocationDataSet")]
    public class LocationDataSet : EntityDataSet {
        
        // AlrilixDataTable
        private LocationDataTable _Location;

        /// <summary>
        /// Costruttore di default
        /// </summary>
        public LocationDataSet() : 
                base("LocationDataSet") {
        }

        public LocationDataSet(DataSet ds)
            : base(ds) {
        }
        
        /// <summary>
        /// Costruttore usato da .Net per serializzare un AlrilixDataSet (Web Services)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected LocationDataSet(System.Runtime.Serialization.SerializationInfo info, 
                                    System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context)
        {
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="initRelations">Indica se eseguire l'istruzione InitRelation del dataset</param>
        /// <param name="createTableWithInitClass">Indica se eseguire il createTable con l'istruzione initClass</param>
        public LocationDataSet(bool initRelations, bool createTableWithInitClass) : 
                base("LocationDataSet", initRelations, createTableWithInitClass) 
        {                                        
        }
        
        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="initRelations">Indica se eseguire l'istruzione InitRelation del dataset</param>
        public LocationDataSet(bool initRelations) : 
                base("LocationDataSet", initRelations) 
        {
        }

        /// <summary>
        /// Questo costruttore non è pubblico e viene richiamato ESCLUSIVAMENTE dalle classi dataset derivate
        /// </summary>
        /// <param name="className">Nome della classe derivata</param>
        protected LocationDataSet(string className) :
                base(className) 
        {
        }

        /// <summary>
        /// Questo costruttore non è pubblico e viene richiamato ESCLUSIVAMENTE dalle classi dataset derivate
        /// </summary>
        /// <param name="className"></param>
        /// <param name="initRelations"></param>
        /// <param name="createTableWithInitClass"></param>
        protected LocationDataSet(string className, bool initRelations, bool createTableWithInitClass) :
                base(className, initRelations, createTableWithInitClass)
        {
        }

        /// <summary>
        /// Questo costruttore non è pubblico e viene richiamato ESCLUSIVAMENTE dalle classi dataset derivate
        /// </summary>
        /// <param name="className"></param>
        /// <param name="initRelations"></param>
        protected LocationDataSet(string className, bool initRelations) :
               base(className, initRelations)
        {
        }

        /// <summary>
        /// Restituisce l'entità collegata al DataSet attuale
        /// </summary>
        public ED.LocationED ActualEntity
        {
            get {
                return ((ED.LocationED)(this.Entity));
            }
        }        
        
        /// <summary>
        /// Restituisce il DataTable locale
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public LocationDataTable Location
        {
            get {
                return this._Location;
            }
            set {
                // The setter only replaces the field and leaves Tables unchanged. The next
                // InitVars reads Tables["Location"] back into this field.
                this._Location = value;
            }
        }
        
        /// <summary>
        /// Initializza le relazioni tra le varie tabelle (Relation, Constraint...)
        /// </summary>
        public override void InitRelations() {
            base.InitRelations();
        }

        /// <summary>
        /// Per ogni AlrilixDataTable la inizializza con le colonne relative. Inoltre inizializza
        /// anche le variabili del DataSet
        /// </summary>
        /// <param name="initTable"></param>
        protected override void InitVars(bool initTable)
        {            
            base.InitVars(initTable);
            // Tables["Location"] returns null when the dataset has no such table. The direct cast
            // throws if a table with that name is a plain DataTable.
            this._Location = ((LocationDataTable)(base.Tables["Location"]));                       
            // The null check lets InitVars run on a dataset that lacks the Location table.
            if ((initTable == true) && (this._Location != null))
            {
                this._Location.InitVars();                   
            }
        }

        /// <summary>
        /// Inizializza il DataSet per ognuna delle AlrilixDataTable
        /// </summary>
        /// <param name="createTableWithInitClass">Indica se eseguire la tabella con l'evento InitClass</param>
        protected override void InitClass(bool createTableWithInitClass) {
            base.InitClass(createTableWithInitClass);            
            // base.InitClass runs before the Location table is created and added, so it runs
            // without that table present.
            this._Location = CreateLocation(createTableWithInitClass);
            this.Tables.Add(this._Location);             
            this.DataSetName = "LocationDataSet";
            // DataSetName and Namespace appear in the XML schema and serialized output, so
            // changing them changes that XML.
            this.Namespace = "http://www.dataset-schemas.example/LocationDataSet.xsd";
        }

        /// <summary>
        /// Crea un DataTable generico
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public override AlrilixDataTable CreateAlrilixDataTable(string tableName) {
            AlrilixDataTable newTable = null;
            // CompareTo is case-sensitive and culture-aware. Any other name, including a different
            // case, returns null, and callers must handle that. A null tableName throws.
            if( tableName.CompareTo("Location")==0) {
                // This uses the parameterless constructor, not the one taking
                // createTableWithInitClass.
                newTable = this.CreateLocation();
                
            }            
            return newTable;
        } // Fine di  CreateAlrilixDataTable

        /// <summary>
        /// Crea un DataTable generico dato un DataTable
        /// </summary>
        /// <param name="dt">DataTable da istanziare nella classe generica</param>
        public override AlrilixDataTable CreateAlrilixDataTable(System.Data.DataTable dt) {
            AlrilixDataTable newTable = null;
            // dt must not be null. Only its name is checked, never its columns.
            if (dt.TableName.CompareTo("Location") == 0) {
                newTable = this.CreateLocation(dt);                
            }
            return newTable;
        }

        /// <summary>
        /// Crea un nuovo LocationDataTable
        /// </summary>
        /// <returns></returns>
        public virtual LocationDataTable CreateLocation() {
            // These are virtual so a derived dataset can supply a derived table. Override all
            // three together, because InitClass and the two CreateAlrilixDataTable methods each
            // call a different overload.
            return new LocationDataTable();
        }

        /// <summary>
        /// Crea un nuovo LocationDataTable
        /// </summary>
        /// <param name="createTableWithInitClass"></param>
        /// <returns></returns>
        public virtual LocationDataTable CreateLocation(bool createTableWithInitClass) {
            return new LocationDataTable(createTableWithInitClass);
        }

        /// <summary>
        /// Crea un nuovo LocationDataTable
        /// </summary>
        /// <param name="dt"></param>
        public virtual LocationDataTable CreateLocation(DataTable dt) {
            return new LocationDataTable(dt);
        }
    }    // Fine LocationDataSet
}
