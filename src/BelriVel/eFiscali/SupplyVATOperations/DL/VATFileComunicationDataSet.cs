/*
 * Typed data set holding two tables: VATFileComunication as parent and VATFileComunicationRows as
 * child, linked on SupplyProgr through a relation with a fixed name. InitClass creates both tables
 * and adds them to Tables, and InitRelations builds the relation by table name. InitVars rebinds
 * the typed fields to whatever tables and relation are present under those names.
 * CreateAlrilixDataTable maps a table name, or an existing DataTable, to the matching typed table
 * through the virtual Create* factories. ActualEntity exposes the base Entity as a
 * VATFileComunicationED.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.Exceptions;
    using BelriVel.Framework.Messages;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Business;

    [Serializable()]
    [XmlRootAttribute("VATFileComunicationDataSet")]
    [DesignerCategory("code")]
    [XmlSchemaProvider("GetVATFileComunicationDataSetSchema")]
    public class VATFileComunicationDataSet : EntityDataSet
    {

        /// <summary>
        /// These cached typed references to the two tables and the relation are filled by
        /// InitClass, InitVars and InitRelations. Nothing else keeps them in step with Tables and
        /// Relations.
        /// </summary>
        private VATFileComunicationDataTable _VATFileComunication;

        private VATFileComunicationRowsDataTable _VATFileComunicationRows;

        private DataRelation _relationVATFileComunicationVATFileComunicationRows;

        /// <summary>
        /// Public constructors pass the fixed class name VATFileComunicationDataSet to the base.
        /// The protected overloads take className so that a derived data set can supply its own
        /// name.
        /// </summary>
        public VATFileComunicationDataSet() : 
                base("VATFileComunicationDataSet")
        {
        }

        public VATFileComunicationDataSet(DataSet ds) : 
                base(ds)
        {
        }

        protected VATFileComunicationDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }

        public VATFileComunicationDataSet(bool initRelations, bool createTableWithInitClass) : 
                base("VATFileComunicationDataSet", initRelations, createTableWithInitClass)
        {
        }

        public VATFileComunicationDataSet(bool initRelations) : 
                base("VATFileComunicationDataSet", initRelations)
        {
        }

        protected VATFileComunicationDataSet(string className) : 
                base(className)
        {
        }

        protected VATFileComunicationDataSet(string className, bool initRelations, bool createTableWithInitClass) : 
                base(className, initRelations, createTableWithInitClass)
        {
        }

        protected VATFileComunicationDataSet(string className, bool initRelations) : 
                base(className, initRelations)
        {
        }

        /// <summary>
        /// This is a plain cast of the base Entity, so it throws InvalidCastException if Entity
        /// holds any other type, and yields null when Entity is null.
        /// </summary>
        public BelriVel.eFiscali.SupplyVATOperations.ED.VATFileComunicationED ActualEntity
        {
            get
            {
                return ((BelriVel.eFiscali.SupplyVATOperations.ED.VATFileComunicationED)(this.Entity));
            }
        }

        /// <summary>
        /// The setter replaces only the cached field and does not add the table to Tables or remove
        /// the old one, so the property and base.Tables can stop agreeing after an assignment.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VATFileComunicationDataTable VATFileComunication
        {
            get
            {
                return this._VATFileComunication;
            }
            set
            {
                this._VATFileComunication = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public VATFileComunicationRowsDataTable VATFileComunicationRows
        {
            get
            {
                return this._VATFileComunicationRows;
            }
            set
            {
                this._VATFileComunicationRows = value;
            }
        }

        /// <summary>
        /// Stays null until InitRelations or InitVars assigns it.
        /// </summary>
        public DataRelation RelationVATFileComunicationVATFileComunicationRows
        {
            get
            {
                return this._relationVATFileComunicationVATFileComunicationRows;
            }
        }

        /// <summary>
        /// Base relations are built first. Then the parent key VATFileComunication.SupplyProgr is
        /// linked to the child key VATFileComunicationRows.SupplyProgr; both keys are passed as
        /// single-element arrays.
        /// </summary>
        public override void InitRelations()
        {
            base.InitRelations();
            string[] parentEntityKey;
            string[] childEntityKey;
            string parentEntityCode = "VATFileComunication";
            string childEntityCode = "VATFileComunicationRows";
            parentEntityKey = new string[] {
                    "SupplyProgr"};
            childEntityKey = new string[] {
                    "SupplyProgr"};
            this.AddRelation("VATFileComunication_VATFileComunicationRows", parentEntityCode, childEntityCode, parentEntityKey, childEntityKey, true);
            // The relation is read back by name so the field holds the instance actually stored in
            // Relations. InitVars looks up the same name, so the two strings must stay identical.
            this._relationVATFileComunicationVATFileComunicationRows = this.Relations["VATFileComunication_VATFileComunicationRows"];
        }

        protected override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            // The DataTableCollection name indexer returns null for an unknown name, so a missing
            // table leaves the field null. A table of another type makes the cast throw
            // InvalidCastException. The null check below skips InitVars for a missing table.
            this._VATFileComunication = ((VATFileComunicationDataTable)(base.Tables["VATFileComunication"]));
            if (((initTable == true)
                        && (this._VATFileComunication != null)))
            {
                this._VATFileComunication.InitVars();
            }
            this._VATFileComunicationRows = ((VATFileComunicationRowsDataTable)(base.Tables["VATFileComunicationRows"]));
            if (((initTable == true)
                        && (this._VATFileComunicationRows != null)))
            {
                this._VATFileComunicationRows.InitVars();
            }
            // The DataRelationCollection name indexer returns null when no relation has this name,
            // so the field is null if the relation was never added.
            this._relationVATFileComunicationVATFileComunicationRows = base.Relations["VATFileComunication_VATFileComunicationRows"];
        }

        /// <summary>
        /// The parent table is added before the child. AddRelation in InitRelations refers to both
        /// tables by these names, so both must already be in Tables when it runs.
        /// </summary>
        protected override void InitClass(bool createTableWithInitClass)
        {
            base.InitClass(createTableWithInitClass);
            this._VATFileComunication = this.CreateVATFileComunication(createTableWithInitClass);
            base.Tables.Add(this._VATFileComunication);
            this._VATFileComunicationRows = this.CreateVATFileComunicationRows(createTableWithInitClass);
            base.Tables.Add(this._VATFileComunicationRows);
            this.DataSetName = "VATFileComunicationDataSet";
            // This sets the XML namespace used when the data set is written or read as XML.
            this.Namespace = "http://www.belrivel.com/VATFileComunicationDataSet.xsd";
        }

        /// <summary>
        /// Names are matched with string.CompareTo, which is case-sensitive and uses the current
        /// culture. Both if statements run, but the two names differ, so at most one of them
        /// assigns. For example, "VATFileComunicationRows" skips the first branch and returns
        /// CreateVATFileComunicationRows(), while any other name, such as "Rows", returns null. A
        /// null tableName throws NullReferenceException at the first CompareTo.
        /// </summary>
        public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
        {
            AlrilixDataTable retTable = null;
            if ((tableName.CompareTo("VATFileComunication") == 0))
            {
                retTable = this.CreateVATFileComunication();
            }
            if ((tableName.CompareTo("VATFileComunicationRows") == 0))
            {
                retTable = this.CreateVATFileComunicationRows();
            }
            return retTable;
        }

        /// <summary>
        /// Uses the same mapping keyed on dt.TableName and builds the typed table from dt. An
        /// unrecognised name returns null, and a null dt throws NullReferenceException.
        /// </summary>
        public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
        {
            AlrilixDataTable retTable = null;
            if ((dt.TableName.CompareTo("VATFileComunication") == 0))
            {
                retTable = this.CreateVATFileComunication(dt);
            }
            if ((dt.TableName.CompareTo("VATFileComunicationRows") == 0))
            {
                retTable = this.CreateVATFileComunicationRows(dt);
            }
            return retTable;
        }

        /// <summary>
        /// The three overloads for each table mirror the table constructors: no arguments, the
        /// createTableWithInitClass flag, and an existing DataTable. They are virtual, so a derived
        /// data set that returns a subclass table has it picked up by both InitClass and
        /// CreateAlrilixDataTable.
        /// </summary>
        public virtual VATFileComunicationDataTable CreateVATFileComunication()
        {
            return new VATFileComunicationDataTable();
        }

        public virtual VATFileComunicationDataTable CreateVATFileComunication(bool createTableWithInitClass)
        {
            return new VATFileComunicationDataTable(createTableWithInitClass);
        }

        public virtual VATFileComunicationDataTable CreateVATFileComunication(DataTable dt)
        {
            return new VATFileComunicationDataTable(dt);
        }

        public virtual VATFileComunicationRowsDataTable CreateVATFileComunicationRows()
        {
            return new VATFileComunicationRowsDataTable();
        }

        public virtual VATFileComunicationRowsDataTable CreateVATFileComunicationRows(bool createTableWithInitClass)
        {
            return new VATFileComunicationRowsDataTable(createTableWithInitClass);
        }

        public virtual VATFileComunicationRowsDataTable CreateVATFileComunicationRows(DataTable dt)
        {
            return new VATFileComunicationRowsDataTable(dt);
        }
    }
}
