/*
 * Provides a typed data set holding one table, SalePoint, of type SalePointDataTable, plus a typed
 * view of its entity. InitClass runs the base setup, creates the table with the caller's
 * createTableWithInitClass flag and adds it, then fixes the data set name and namespace. InitVars
 * rebinds the SalePoint property to a table already present under that name.
 * CreateAlrilixDataTable builds a typed table only for the name "SalePoint".
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    using BelriVel.eFiscali.SupplyVATOperations.ED;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.Framework.DataProvider;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [XmlSchemaProvider("GetSalePointDataSetSchema"), XmlRoot("SalePointDataSet"), DesignerCategory("code"), Serializable]
    public class SalePointDataSet : EntityDataSet
    {
        private SalePointDataTable _SalePoint;

        public SalePointDataSet() : base("SalePointDataSet")
        {
        }

        public SalePointDataSet(bool initRelations) : base("SalePointDataSet", initRelations)
        {
        }

        public SalePointDataSet(bool initRelations, bool createTableWithInitClass) : base("SalePointDataSet", initRelations, createTableWithInitClass)
        {
        }

        public SalePointDataSet(DataSet ds) : base(ds)
        {
        }

        protected SalePointDataSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected SalePointDataSet(string className) : base(className)
        {
        }

        protected SalePointDataSet(string className, bool initRelations) : base(className, initRelations)
        {
        }

        protected SalePointDataSet(string className, bool initRelations, bool createTableWithInitClass) : base(className, initRelations, createTableWithInitClass)
        {
        }

        public virtual SalePointDataTable CreateSalePoint()
        {
            return new SalePointDataTable();
        }

        public virtual SalePointDataTable CreateSalePoint(bool createTableWithInitClass)
        {
            return new SalePointDataTable(createTableWithInitClass);
        }

        public virtual SalePointDataTable CreateSalePoint(DataTable dt)
        {
            return new SalePointDataTable(dt);
        }

        /// <summary>
        /// CompareTo is a culture-sensitive comparison that returns 0 for equal text. Any other
        /// name returns null, and a null tableName throws NullReferenceException.
        /// </summary>
        public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
        {
            AlrilixDataTable table = null;
            if (tableName.CompareTo("SalePoint") == 0)
            {
                table = this.CreateSalePoint();
            }
            return table;
        }

        public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
        {
            AlrilixDataTable table = null;
            if (dt.TableName.CompareTo("SalePoint") == 0)
            {
                table = this.CreateSalePoint(dt);
            }
            return table;
        }

        protected override void InitClass(bool createTableWithInitClass)
        {
            base.InitClass(createTableWithInitClass);
            this._SalePoint = this.CreateSalePoint(createTableWithInitClass);
            base.Tables.Add(this._SalePoint);
            this.DataSetName = "SalePointDataSet";
            this.Namespace = "http://www.belrivel.example/SalePointDataSet.xsd";
        }

        /// <summary>
        /// Tables["SalePoint"] returns null when no such table exists, which leaves SalePoint null
        /// and skips the table's InitVars. A table of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        protected override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            this.SalePoint = (SalePointDataTable) base.Tables["SalePoint"];
            if (initTable && (this.SalePoint != null))
            {
                this.SalePoint.InitVars();
            }
        }

        public override void InitRelations()
        {
            base.InitRelations();
        }

        /// <summary>
        /// Casts the base Entity to SalePointED. A null value stays null, and another type throws
        /// InvalidCastException.
        /// </summary>
        public SalePointED ActualEntity
        {
            get
            {
                return (SalePointED) base.Entity;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Browsable(false)]
        public SalePointDataTable SalePoint
        {
            get
            {
                return this._SalePoint;
            }
            set
            {
                this._SalePoint = value;
            }
        }
    }
}
