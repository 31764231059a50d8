/*
 * Gives a typed DataSet holding a single table, AccountingRsn, on top of EntityDataSet. The
 * constructors only forward a dataset name, flags or an existing DataSet to the base, which uses
 * the InitClass and InitVars overrides. InitClass builds the table through CreateAccountingRsn and
 * registers it. InitVars reads the table back from Tables by name into _AccountingRsn, so the
 * typed property still works after the base has loaded or copied tables. The
 * CreateAlrilixDataTable overrides let the base ask for the typed table by name or by wrapping a
 * plain DataTable, and the virtual Create methods let a subclass supply a derived table.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
	




namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProvider("GetAccountingRsnDataSetSchema")] 
    [System.Xml.Serialization.XmlRootAttribute("AccountingRsnDataSet")]
    [DesignerCategory("code")]
    public class AccountingRsnDataSet : EntityDataSet
    {
        /// <summary>
        /// Set by InitClass, by InitVars or through the public setter; after InitClass it is the
        /// same object held in Tables, but the setter does not change Tables.
        /// </summary>
        private AccountingRsnDataTable _AccountingRsn;
        public AccountingRsnDataSet()
        : base("AccountingRsnDataSet")
        {
        }
        	
        public AccountingRsnDataSet(DataSet ds)
            : base(ds){}

        protected AccountingRsnDataSet(SerializationInfo info, StreamingContext context): base(info, context){}

        public AccountingRsnDataSet(bool initRelations, bool createTableWithInitClass)
        :base("AccountingRsnDataSet", initRelations, createTableWithInitClass)
        {
        }
        public AccountingRsnDataSet(bool initRelations)
        : base("AccountingRsnDataSet", initRelations)
        {
        }

        protected AccountingRsnDataSet(string className): base(className)
        {
        }
        protected AccountingRsnDataSet(string className, bool initRelations, bool createTableWithInitClass)
        :base(className, initRelations, createTableWithInitClass)
        {
        }
        protected AccountingRsnDataSet(string className, bool initRelations)
        : base(className, initRelations)
        {
        }

        public AccountingRsnED ActualEntity
        {
            // Casts the base Entity, so an entity of any other type raises InvalidCastException.
            get { return (AccountingRsnED)base.Entity; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AccountingRsnDataTable AccountingRsn
        {
            get { return this._AccountingRsn; }
            set { this._AccountingRsn = value; }
        }

        public override void InitRelations()
        {
            base.InitRelations();
        }
        protected override void InitVars(bool initTable)
        {
            base.InitVars(initTable);

            // The lookup uses the exact name "AccountingRsn"; if no such table exists the field
            // becomes null, and a table of that name that is not an AccountingRsnDataTable makes
            // the cast throw.
            this._AccountingRsn = (AccountingRsnDataTable)base.Tables["AccountingRsn"];

            // The table's own column fields are refreshed only when initTable is set and the table
            // was found.
            if (initTable && (this._AccountingRsn != null))
            {   this._AccountingRsn.InitVars();}
        }
	
        protected override void InitClass(bool createTableWithInitClass)
        {
            base.InitClass(createTableWithInitClass);
            // The base runs first, then the table is created and added; for the name lookup in
            // InitVars to find it, the table built here must carry the name AccountingRsn.
            this._AccountingRsn = CreateAccountingRsn(createTableWithInitClass);
            base.Tables.Add(this._AccountingRsn);
            this.DataSetName = "AccountingRsnDataSet";
            // Sets the XML namespace used when the dataset is written or read as XML.
            this.Namespace = "http://www.acme.example/AccountingRsnDataSet.xsd";
        }
        #region singleTables support
        public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
        {
            AlrilixDataTable table = null;
            // string.CompareTo is a case-sensitive, culture-aware comparison, so only
            // "AccountingRsn" matches; any other name, such as "accountingrsn", returns null.
            if (tableName.CompareTo("AccountingRsn") == 0) {table = this.CreateAccountingRsn();}
            return table;
        }
        public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
        {
            AlrilixDataTable table = null;
            // The same rule is applied to the plain table's TableName; the typed table is then
            // built from dt rather than empty.
            if (dt.TableName.CompareTo("AccountingRsn") == 0) {table = this.CreateAccountingRsn(dt);}
            return table;
        }
        #endregion of singleTables support
 	
       /// <summary>
       /// Virtual so that a derived dataset can return a subclass of the table; each overload
       /// matches one table constructor.
       /// </summary>
       public virtual AccountingRsnDataTable CreateAccountingRsn()
       { return new AccountingRsnDataTable();}
      
       public virtual AccountingRsnDataTable CreateAccountingRsn(bool createTableWithInitClass)
       { return new AccountingRsnDataTable(createTableWithInitClass);}
      
       public virtual AccountingRsnDataTable CreateAccountingRsn(DataTable dt) 
       { return new AccountingRsnDataTable(dt); }
      
    }
}
