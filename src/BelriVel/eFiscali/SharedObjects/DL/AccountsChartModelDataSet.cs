/*
 * Holds one table named "AccountsChartModel" in a typed data set built on EntityDataSet, with
 * every constructor simply forwarding to the base. InitClass creates the table through the virtual
 * CreateAccountsChartModel(bool), adds it to Tables and sets the data set name and XML namespace.
 * InitVars then rebinds the typed field to whatever table of that name Tables holds. The
 * CreateAlrilixDataTable overloads turn a table name or an existing DataTable into a new typed
 * table, and return null for any other name. ActualEntity exposes the base Entity cast to
 * AccountsChartModelED.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Descriptors;

namespace BelriVel.eFiscali.SharedObjects.DL
{
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlSchemaProvider("GetAccountsChartModelDataSetSchema")]
    [XmlRoot("AccountsChartModelDataSet")]
    public class AccountsChartModelDataSet : EntityDataSet
    {
                
        /// <summary>
        /// Typed handle to the single table; InitClass or InitVars set it, or a caller replaces it
        /// through the setter, and it is null until then.
        /// </summary>
        private AccountsChartModelDataTable _AccountsChartModel;
        
        public AccountsChartModelDataSet() : 
                base("AccountsChartModelDataSet")
        {
        }
        
        public AccountsChartModelDataSet(DataSet ds) : 
                base(ds)
        {
        }
        
        protected AccountsChartModelDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        public AccountsChartModelDataSet(bool initRelations, bool createTableWithInitClass) : 
                base("AccountsChartModelDataSet", initRelations, createTableWithInitClass)
        {
        }
        
        public AccountsChartModelDataSet(bool initRelations) : 
                base("AccountsChartModelDataSet", initRelations)
        {
        }
        
        protected AccountsChartModelDataSet(string className) : 
                base(className)
        {
        }
        
        protected AccountsChartModelDataSet(string className, bool initRelations, bool createTableWithInitClass) : 
                base(className, initRelations, createTableWithInitClass)
        {
        }
        
        protected AccountsChartModelDataSet(string className, bool initRelations) : 
                base(className, initRelations)
        {
        }
        
        /// <summary>
        /// The direct cast throws InvalidCastException when base.Entity holds some other type, and
        /// a null entity comes back as null.
        /// </summary>
        public new BelriVel.eFiscali.SharedObjects.ED.AccountsChartModelED ActualEntity
        {
            get
            {
                return ((BelriVel.eFiscali.SharedObjects.ED.AccountsChartModelED)(base.Entity));
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AccountsChartModelDataTable AccountsChartModel
        {
            get
            {
                return this._AccountsChartModel;
            }
            set
            {
                this._AccountsChartModel = value;
            }
        }
        
        /// <summary>
        /// Adds no relations of its own and only defers to the base.
        /// </summary>
        public override void InitRelations()
        {
            base.InitRelations();
        }
        
        protected override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            // The indexer returns null when no table has this name, so the field can end up null.
            // A table of that name with a different type makes the cast throw.
            this._AccountsChartModel = ((AccountsChartModelDataTable)(base.Tables["AccountsChartModel"]));
            // The table's own InitVars runs only when the caller asks for it and the lookup above
            // found a table.
            if ((initTable == true) 
                        && (this._AccountsChartModel != null))
            {
                this._AccountsChartModel.InitVars();
            }
        }
        
        protected override void InitClass(bool createTableWithInitClass)
        {
            base.InitClass(createTableWithInitClass);
            // Going through the virtual factory lets a subclass pick the concrete table type
            // before it is added.
            this._AccountsChartModel = this.CreateAccountsChartModel(createTableWithInitClass);
            // Registering the table by name is what lets InitVars find it again later. Adding a
            // second table with the same name throws DuplicateNameException.
            base.Tables.Add(this._AccountsChartModel);
            this.DataSetName = "AccountsChartModelDataSet";
            this.Namespace = "http://www.belrivel.example/AccountsChartModelDataSet.xsd";
        }

        public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
        {
            AlrilixDataTable retValue = null;
     
            // CompareTo is a case-sensitive, culture-aware comparison, so "accountschartmodel"
            // yields null. A null tableName throws NullReferenceException.
            if (tableName.CompareTo("AccountsChartModel") == 0)
            {
                retValue = this.CreateAccountsChartModel();
            }
 
            return retValue;
        }

        public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
        {
            AlrilixDataTable retValue = null;
     
            // This uses the same name test on dt.TableName, so a null dt throws before any table
            // is built.
            if (dt.TableName.CompareTo("AccountsChartModel") == 0)
            {
                retValue = this.CreateAccountsChartModel(dt);
            }
 
            return retValue;
        }
        
        public virtual AccountsChartModelDataTable CreateAccountsChartModel()
        {
            return new AccountsChartModelDataTable();
        }

        public virtual AccountsChartModelDataTable CreateAccountsChartModel(bool createTableWithInitClass)
        {
            return new AccountsChartModelDataTable(createTableWithInitClass);
        }

        public virtual AccountsChartModelDataTable CreateAccountsChartModel(DataTable dt)
        {
            return new AccountsChartModelDataTable(dt);
        }
    }
}
