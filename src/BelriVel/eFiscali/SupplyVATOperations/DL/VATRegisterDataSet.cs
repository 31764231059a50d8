using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using BelriVel.Framework;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    /// <summary>
    ///Represents the strongly named DataSet class.
    ///</summary>
    [Serializable, XmlSchemaProviderAttribute("GetVATRegisterDataSetSchema"), XmlRootAttribute("VATRegisterDataSet")]
    [DesignerCategory("code")]
    public class VATRegisterDataSet : EntityDataSet {
    
        private VATRegisterDataTable _VATRegister;

        #region VATRegisterDataSet Constructors
        
        /// <summary>
        ///Represents the constructor
        ///</summary>
        public VATRegisterDataSet(): 
               base("VATRegisterDataSet") {
        }

        /// <summary>
        ///Represents the copy constructor with a DataSet parameter
        ///</summary>
        public VATRegisterDataSet(DataSet ds) 
             :  base(ds) { 
           
        }
        
        /// <summary>
        ///Represents the serialization constructor
        ///</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected VATRegisterDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        ///Represents the constructor with the initializzation of the DataSet
        ///</summary>
        /// <param name="initRelations"></param>
        /// <param name="createTableWithInitClass"></param>
        public VATRegisterDataSet(bool initRelations, bool createTableWithInitClass) : 
                base("VATRegisterDataSet", initRelations, createTableWithInitClass) {
        }
        
        /// <summary>
        ///Represents the constructor with the initializzation of the DataSet
        ///</summary>
        /// <param name="initRelations"></param>
        public VATRegisterDataSet(bool initRelations) : 
                base("VATRegisterDataSet", initRelations) {
        }
        #endregion //VATRegisterDataSet Constructors

        #region VATRegisterDataSet Methods

        /// <summary>
        ///Represents the constructor with the strongly type class string parameter
        ///</summary>
        /// 
        protected VATRegisterDataSet(string className) : 
                base(className) {
        }
        
        /// <summary>
        ///Represents the constructor with the strongly type class string, initRelations, createTableWithInitClass parameters
        ///</summary>
        /// 
        protected VATRegisterDataSet(string className, bool initRelations, bool createTableWithInitClass) : 
                base(className, initRelations, createTableWithInitClass) {
        }
        
        /// <summary>
        ///Represents the constructor with the strongly type class string, initRelations, parameters
        ///</summary>
        /// 
        protected VATRegisterDataSet(string className, bool initRelations) : 
                base(className, initRelations) {
        }

        /// <summary>
        ///Represents the Actual Entity related to this DataSet
        ///</summary>
        public BelriVel.eFiscali.SupplyVATOperations.ED.VATRegisterED ActualEntity {
            get {
                return (BelriVel.eFiscali.SupplyVATOperations.ED.VATRegisterED)this.Entity; 
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VATRegisterDataTable VATRegister {
            get {
                return this._VATRegister;
            }
            set {
                this._VATRegister = value;
            }
        }

        /// <summary>
        ///Override the method for Initializzating the DataRelations
        ///</summary>
        public override void InitRelations() {

            base.InitRelations();

        }

        /// <summary>
        ///InitVars - Inizialize the variables of the DataSet
        ///</summary>
        protected override void InitVars(bool initTable) {
            base.InitVars(initTable);
                                    
			//Assign the Referenced Table
            this.VATRegister = ((VATRegisterDataTable)(this.Tables["VATRegister"]));
            if (initTable) {               
                if ((this.VATRegister != null)) {
                    this.VATRegister.InitVars();               
                }
            }
        }
        
        /// <summary>
        ///Represents the Inizializations of the DataSet class
        ///</summary>
        /// <param name="createTableWithInitClass"></param>
        protected override void InitClass(bool createTableWithInitClass) {
            base.InitClass(createTableWithInitClass);
               
			this._VATRegister = this.CreateVATRegister(createTableWithInitClass);
			this.Tables.Add(this._VATRegister);
			this.DataSetName = "VATRegisterDataSet";
			this.Namespace = "http://www.vatdata.example/VATRegisterDataSet.xsd";
        }
        
        /// <summary>
        ///Create the corresponding table of the specified type as parameter
        ///</summary>
        /// <param name="tableName"></param>
        public override AlrilixDataTable CreateAlrilixDataTable(string tableName) {
                
            AlrilixDataTable dt = null;
            if ((tableName.CompareTo("VATRegister") == 0)) {
                dt = this.CreateVATRegister();
            }

            return dt;

        }
        
        /// <summary>
        ///Create the corresponding table strongly named of the same type of the table parameter
        ///</summary>
        /// <param name="dt"></param>
        public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt) {
                
            AlrilixDataTable b = null;
            if ((dt.TableName.CompareTo("VATRegister") == 0)) {
                b = this.CreateVATRegister(dt);
            }

            return b;

        }

        #region VATRegisterDataTable

        /// <summary>
        ///CreateVATRegister - Creates the VATRegister DataTable
        ///</summary>
        public virtual VATRegisterDataTable CreateVATRegister() {
            return new VATRegisterDataTable();
        }
        
        /// <summary>
        ///CreateVATRegister - Creates the VATRegister DataTable and call InitClass if the parameter value is true
        ///</summary>
        /// <param name="createTableWithInitClass"></param>
        public virtual VATRegisterDataTable CreateVATRegister(bool createTableWithInitClass){
            return new VATRegisterDataTable(createTableWithInitClass);
        }
        
        /// <summary>
        ///CreateVATRegister - Creates the VATRegister DataTable as a copy of the table parameter
        ///</summary>
        /// <param name="dt"></param>
        public virtual VATRegisterDataTable CreateVATRegister(DataTable dt){
            return new VATRegisterDataTable(dt);
        }
        #endregion //VATRegisterDataTable
        #endregion //VATRegisterDataSet Methods
    }
}
