/*
 * Holds a typed dataset built around a single table named "VATAttachmentRow". InitClass creates
 * that table through the virtual CreateVATAttachmentRow factories, adds it to Tables and sets the
 * set's name and XML namespace. When the table already exists, InitVars looks it up again by name.
 * CreateAlrilixDataTable builds a table only when it is given that table name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.ED;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    ///<summary>
    ///Represents the strongly named DataSet class.
    ///</summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlSchemaProvider("GetVATAttachmentRowDataSetSchema")]
    [XmlRoot("VATAttachmentRowDataSet")]
    public class VATAttachmentRowDataSet : EntityDataSet
    {
        #region addVATAttachmentRow interna

        /// <summary>
        /// Cached reference to the "VATAttachmentRow" table, set by InitClass or InitVars.
        /// </summary>
        private VATAttachmentRowDataTable _VATAttachmentRow;

        #endregion

        #region Proprietà

        public new VATAttachmentRowED ActualEntity
        {
            get
            {
                // Casts base.Entity, which throws InvalidCastException if the entity is of some
                // other non-null type.
                return (VATAttachmentRowED)base.Entity;
            }
        }

        /// <summary>
        /// Return the VATAttachmentRow data table.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VATAttachmentRowDataTable VATAttachmentRow
        {
            get { return _VATAttachmentRow; }
            // The setter only replaces the field and leaves Tables alone, so the property and the
            // collection can end up pointing at different tables.
            set { _VATAttachmentRow = value; }
        }

        #endregion

        public VATAttachmentRowDataSet() : base("VATAttachmentRowDataSet") { }

        public VATAttachmentRowDataSet(DataSet ds) : base(ds) { }

        protected VATAttachmentRowDataSet(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public VATAttachmentRowDataSet(bool initRelations, bool createTableWithInitClass) : base("VATAttachmentRowDataSet", initRelations, createTableWithInitClass) { }

        public VATAttachmentRowDataSet(bool initRelations): base("VATAttachmentRowDataSet", initRelations) { }

        protected VATAttachmentRowDataSet(string className): base(className) { }

        protected VATAttachmentRowDataSet(string className, bool initRelations, bool createTableWithInitClass) : base(className, initRelations, createTableWithInitClass) { }

        protected VATAttachmentRowDataSet(string className, bool initRelations) : base(className, initRelations) { }

        /// <summary>
        /// No relations are added beyond those added by the base.
        /// </summary>
        public override void InitRelations()
        {
            base.InitRelations();
        }

        #region Inizializzazioni

        protected override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            // The DataTableCollection indexer returns null for an unknown name, so the field
            // becomes null when the table is missing.
            this._VATAttachmentRow = (VATAttachmentRowDataTable)Tables["VATAttachmentRow"];
            // The table's column fields are looked up again only when initTable is true and the
            // table was found.
            if (initTable && (_VATAttachmentRow != null)) { _VATAttachmentRow.InitVars(); }
        }
        protected override void InitClass(bool createTableWithInitClass)
        {
            base.InitClass(createTableWithInitClass);
            _VATAttachmentRow = CreateVATAttachmentRow(createTableWithInitClass);
            Tables.Add(_VATAttachmentRow);

            // Set after the table is added, overriding any name or namespace the base InitClass
            // applied.
            DataSetName = "VATAttachmentRowDataSet";
            Namespace = "http://www.belrivel.com/VATAttachmentRowDataSet.xsd";

        }

        #endregion

        #region Overridable methods

        public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
        {
            AlrilixDataTable dt = null;
            // The name must match exactly, case included; any other name returns null, and a null
            // name throws.
            if (tableName.CompareTo("VATAttachmentRow") == 0) { dt = CreateVATAttachmentRow(); }
            return dt;
        }
        public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
        {
            AlrilixDataTable dest = null;
            if (dt.TableName.CompareTo("VATAttachmentRow") == 0) { dest = CreateVATAttachmentRow(dt); }
            return dest;
        }

        public virtual VATAttachmentRowDataTable CreateVATAttachmentRow() { return new VATAttachmentRowDataTable(); }

        public virtual VATAttachmentRowDataTable CreateVATAttachmentRow(bool createTableWithInitClass) { return new VATAttachmentRowDataTable(createTableWithInitClass); }
        public virtual VATAttachmentRowDataTable CreateVATAttachmentRow(DataTable dt) { return new VATAttachmentRowDataTable(dt); }

        #endregion
    }
}
