/*
 * Extends DataSet so that its indexers and AlrilixTable return AlrilixDataTable instances, each
 * carrying a ProvidesFieldType column type cache that Clone and the XML streaming path carry over.
 * Constructors run InitClass and, if asked, InitRelations inside BeginInit/EndInit, then hook
 * SchemaChanged on Tables and Relations, so removing a table or relation calls the virtual
 * InitVars. GetObjectData writes each table's cache under its table name plus "ProvidesFieldType",
 * and the streaming constructor reads those keys back after rebuilding schema and data. InitVars,
 * InitClass, InitRelations and the CreateAlrilixDataTable factories are virtual hooks for derived
 * datasets.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.IO;


namespace BelriVel.Framework.DataProvider
{
    /// <summary>
    /// XmlSchemaProvider names the static GetAlrilixDataSetSchema method, which XmlSerializer calls
    /// to describe this type; XmlRoot sets the root element name.
    /// </summary>
    [ToolboxItem(false)]
    [Serializable]
    [DesignerCategory("code")]
    [XmlSchemaProvider("GetAlrilixDataSetSchema")]
    [XmlRoot("AlrilixDataSet")]
    public class AlrilixDataSet : DataSet, ISerializable
    {
        /// <summary>
        /// Backs the overridden SchemaSerializationMode property; it starts at IncludeSchema, and
        /// InitClass sets it to that again.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode =
            SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// The other chained constructors end here. The handlers are attached only after InitClass
        /// and InitRelations, so changes made during setup never reach SchemaChanged.
        /// </summary>
        public AlrilixDataSet(string dataSetName, bool initRelations, bool createTableWithInitClass)
            : base(dataSetName)
        {            
            this.BeginInit();
            this.InitClass(createTableWithInitClass);
            if (initRelations)

            {
                this.InitRelations();
            }
            CollectionChangeEventHandler tableChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            Tables.CollectionChanged += tableChangedHandler;
            Relations.CollectionChanged += tableChangedHandler;
            this.EndInit();
        }

        public AlrilixDataSet(string dataSetName, bool initRelations) : this(dataSetName, initRelations, true)
        {
        }

        public AlrilixDataSet(string dataSetName) : this(dataSetName, true)
        {
        }

        /// <summary>
        /// Chain: true goes to the bool constructor, which adds the name "AlrilixDataSet", which
        /// then adds createTableWithInitClass true.
        /// </summary>
        public AlrilixDataSet() : this(true)
        {
        }

        public AlrilixDataSet(bool initRelations, bool createTableWithInitClass) : this("AlrilixDataSet", 
            initRelations, createTableWithInitClass)
        {
        }

        public AlrilixDataSet(bool initRelations) : this("AlrilixDataSet", initRelations)
        {
        }

        /// <summary>
        /// Copies a plain DataSet without running InitClass: name, prefix, namespace, locale, case
        /// sensitivity and constraint setting come from ds before Merge brings in its schema and
        /// rows.
        /// </summary>
        public AlrilixDataSet(DataSet ds)
        {
            DataSetName = ds.DataSetName;
            Prefix      = ds.Prefix;
            Namespace   = ds.Namespace;
            Locale      = ds.Locale;
            CaseSensitive = ds.CaseSensitive;
            EnforceConstraints = ds.EnforceConstraints;

            // preserveChanges false lets incoming values overwrite, and MissingSchemaAction.Add
            // creates every table and column this still-empty set lacks.
            Merge(ds, false, MissingSchemaAction.Add);
            InitVars();
            CollectionChangeEventHandler tableChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            Tables.CollectionChanged    += tableChangedHandler;
            Relations.CollectionChanged += tableChangedHandler;
        }

        /// <summary>
        /// Passing false for the base constructSchema argument leaves schema building to the XML
        /// branch below.
        /// </summary>
        protected AlrilixDataSet(SerializationInfo info, StreamingContext context) : base(info, context, false)
        {
            CollectionChangeEventHandler tableChangedHandler;

            //-------------------------------------------------------------------------
            //Standard framework code
            //-------------------------------------------------------------------------
            if(IsBinarySerialized(info, context))
            {
                // In the binary case only the variables and change handlers are set up; the schema
                // reading and cache restore below are skipped.
                InitVars(false);
                tableChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
                Tables.CollectionChanged += tableChangedHandler;
                Relations.CollectionChanged += tableChangedHandler;
                return;
            }

            //-------------------------------------------------------------------------
            //Customized code to be esadataset compatible
            //-------------------------------------------------------------------------

            string strSchema = (string)info.GetValue("XmlSchema", typeof(string));
            // Each table of the scratch DataSet is wrapped by CreateAlrilixDataTable and added
            // first, so Merge finds tables of the same name and fills those instead of adding
            // plain DataTables.
            if (DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
            {                
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
                
                foreach(DataTable t in ds.Tables)
                    Tables.Add(CreateAlrilixDataTable(t));

                DataSetName = ds.DataSetName;
                Prefix      = ds.Prefix;
                Namespace   = ds.Namespace;
                Locale      = ds.Locale;
                CaseSensitive = ds.CaseSensitive;
                EnforceConstraints = ds.EnforceConstraints;
                Merge(ds, false, MissingSchemaAction.Add);
                this.InitVars();
            }
            else
                ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));

            // Loads the row data from info into the schema built above, so it must come after the
            // schema step.
            GetSerializationData(info, context);
            
            tableChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += tableChangedHandler;
            Relations.CollectionChanged += tableChangedHandler;

            // Reads back the caches GetObjectData wrote: a table named Orders uses the key
            // OrdersProvidesFieldType. Tables that are not AlrilixDataTable are skipped.
            if (Tables != null)
            {
                 for(int i=0; i < Tables.Count; i++)
                 {
                        AlrilixDataTable etab = Tables[i] as AlrilixDataTable;
                        if(etab != null)
                            etab.AddColumnTypeCache((IProvidesFieldType)info.GetValue(etab.TableName + "ProvidesFieldType", typeof(object)));
                 }
            }
        }

        /// <summary>
        /// A new delegate for the same target and method compares equal, so these removals detach
        /// the handlers the constructors added.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            CollectionChangeEventHandler tableChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            Tables.CollectionChanged    -= tableChangedHandler;
            Relations.CollectionChanged -= tableChangedHandler;
            base.Dispose(disposing);
        }

        ~AlrilixDataSet()
        {
            Dispose(false);
        }

        /// <summary>
        /// After the base writes schema and data, adds one entry per AlrilixDataTable with its
        /// ProvidesFieldType, under the key the streaming constructor reads. The LinkDemand
        /// requires the direct caller to hold serialization formatter permission.
        /// </summary>
        [SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, SerializationFormatter=true)]
        public override void GetObjectData (SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            if (Tables != null)
            {
                for(int i=0; i < Tables.Count; i++)
                {
                     AlrilixDataTable etab = Tables[i] as AlrilixDataTable;
                     if(etab != null)
                         info.AddValue(etab.TableName + "ProvidesFieldType",  etab.ProvidesFieldType);
                }
            }
        }

        /// <summary>
        /// Plain field access; Clone copies the value to the new instance.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public override SchemaSerializationMode SchemaSerializationMode
        {
            get { return _schemaSerializationMode;}
            set { _schemaSerializationMode = value;}
        }

        /// <summary>
        /// Redeclared to hide Tables and Relations from designer code serialization; both return
        /// the base collections.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables
        {
            get { return base.Tables; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations
        {
            get { return base.Relations; }
        }

        /// <summary>
        /// An unknown name yields null; a table of another type raises InvalidCastException.
        /// </summary>
        public AlrilixDataTable this[string tableName]
        {
            get { return (AlrilixDataTable)Tables[tableName]; }
        }

        public AlrilixDataTable this[int index]
        {
            get { return (AlrilixDataTable)Tables[index]; }
        }

        /// <summary>
        /// Base hook that resets name, namespace and settings through InitClass(true) inside
        /// BeginInit/EndInit.
        /// </summary>
        protected override void InitializeDerivedDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone copies the schema only; the mode and each AlrilixDataTable's cache are then
        /// copied to the same-named table of the clone, and names missing there are skipped.
        /// </summary>
        public override DataSet Clone()
        {
            AlrilixDataSet alrilixDs = (AlrilixDataSet)base.Clone();
            alrilixDs.InitVars();
            alrilixDs.SchemaSerializationMode = this.SchemaSerializationMode;
            foreach(DataTable t in this.Tables)
            {
                AlrilixDataTable dt = t as AlrilixDataTable;
                if(dt != null && alrilixDs.Tables.Contains(dt.TableName))
                    ((AlrilixDataTable)alrilixDs.Tables[dt.TableName]).AddColumnTypeCache(dt.ProvidesFieldType);
            }
            return alrilixDs;
        }




        /// <summary>
        /// Both return false, so designer code serialization writes neither Tables nor Relations.
        /// </summary>
        protected override bool ShouldSerializeTables()
        {
            return false;
        }

        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        /// <summary>
        /// Reset clears existing tables and relations; the XML is read into a scratch DataSet whose
        /// settings are copied before Merge, as in the streaming constructor.
        /// </summary>
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader)
        {
            //Customized code to be esadataset compatible
            //-------------------------------------------------------------------------
            if (DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)
            {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);

                DataSetName = ds.DataSetName;
                Prefix      = ds.Prefix;
                Namespace   = ds.Namespace;
                Locale      = ds.Locale;
                CaseSensitive = ds.CaseSensitive;
                EnforceConstraints = ds.EnforceConstraints;
                Merge(ds, false, MissingSchemaAction.Add);
                InitVars();
            }
            else
            {
                // Without an included schema, the XML is read straight into this set.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Writes this set's schema to memory and parses it back as an XmlSchema object.
        /// </summary>
        protected override XmlSchema GetSchemaSerializable()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                WriteXmlSchema(new XmlTextWriter(ms, null));
                // Rewinds so XmlSchema.Read starts at the first byte just written.
                ms.Position = 0;
                return XmlSchema.Read(new XmlTextReader(ms), null);
            }
        }

        /// <summary>
        /// Public access to the protected schema method.
        /// </summary>
        public XmlSchema GetAlrilixSchemaSerializable()
        {
            return GetSchemaSerializable();
        }

        /// <summary>
        /// Called after every schema rebuild, Merge, Clone and table or relation removal.
        /// </summary>
        protected internal void InitVars()
        {
            InitVars(true);
        }

        /// <summary>
        /// Empty here; an override can refresh whatever it holds, and initTable is false only on
        /// the binary deserialization path.
        /// </summary>
        protected virtual void InitVars(bool initTable)
        {
        }

        protected void InitClass()
        {
            InitClass(true);
        }

        /// <summary>
        /// Sets the default name, prefix, namespace, case sensitivity, constraint checking and
        /// IncludeSchema mode.
        /// </summary>
        protected virtual void InitClass(bool createTableWithInitClass)
        {
            CaseSensitive = true;
            DataSetName = "AlrilixDataSet";
            Prefix = "";
            Namespace = "http://tempuri.org/AlrilixDataSet.xsd";
            EnforceConstraints = true;
            SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
        }

        /// <summary>
        /// Only clears relations here; runs in the constructor when initRelations is true.
        /// </summary>
        public virtual void InitRelations()
        {
            Relations.Clear();
        }

        /// <summary>
        /// Only Remove actions refresh through InitVars; Add and Refresh are ignored.
        /// </summary>
        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            if(e.Action == CollectionChangeAction.Remove)
                InitVars();
        }

        /// <summary>
        /// Builds a default instance, adds its schema to xs, and returns a type that is a sequence
        /// holding one xs:any element in that instance's namespace.
        /// </summary>
        public static XmlSchemaComplexType GetAlrilixDataSetSchema(XmlSchemaSet xs)        
        {
            AlrilixDataSet ds1 = new AlrilixDataSet();
            XmlSchemaComplexType complexType = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            xs.Add(ds1.GetSchemaSerializable());

            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds1.Namespace;
            sequence.Items.Add(any);
            complexType.Particle = sequence;
            return complexType;
        }

        /// <summary>
        /// Same lookups as the indexers, with the same null and cast behaviour.
        /// </summary>
        public AlrilixDataTable AlrilixTable(string tableName)
        {
            return(AlrilixDataTable)Tables[tableName];
        }

        public AlrilixDataTable AlrilixTable(int index)
        {
            return(AlrilixDataTable)Tables[index];
        }

        public virtual AlrilixDataTable CreateAlrilixDataTable(string tableName)
        {
            AlrilixDataTable alrilixDataTable = new AlrilixDataTable(tableName);
            return alrilixDataTable;
        }

        /// <summary>
        /// Used by the streaming constructor, so an override changes the table type produced on
        /// deserialization.
        /// </summary>
        public virtual AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
        {
            AlrilixDataTable alrilixDataTable = new AlrilixDataTable(dt);
            return alrilixDataTable;
        }

        /// <summary>
        /// Looks up columns by name and pairs them by position. Nothing happens in design mode.
        /// </summary>
        public void AddRelation(string relationName, string pkTableName, string fkTableName, string[] pkAlrilixColumns, string[] fkAlrilixColumns, bool createConstraints)
        {
            if (!this.DesignMode)
            {
                // A pk array {"Id","Code"} has upper bound 1, so lastIndex is 2; fkAlrilixColumns
                // needs at least two names.
                int lastIndex = pkAlrilixColumns.GetUpperBound(0) + 1;

                DataColumn[] pkCols = new DataColumn[lastIndex];
                DataColumn[] fkCols = new DataColumn[lastIndex];
                for (int i = 0; i < lastIndex; i++)
                {
                    pkCols[i] = Tables[pkTableName].Columns[pkAlrilixColumns[i]];
                    fkCols[i] = Tables[fkTableName].Columns[fkAlrilixColumns[i]];
                }
        
                Relations.Add(relationName, pkCols, fkCols, createConstraints);
            }
        }

        /// <summary>
        /// Nothing happens in design mode.
        /// </summary>
        public void AddRelation(string relationName, string pkTableName, string fkTableName, DataColumn[] pkColumns, DataColumn[] fkColumns, bool createConstraints)
        {
            if (!this.DesignMode)
            {
                Relations.Add(relationName, pkColumns, fkColumns, createConstraints);
            }
        }

    }
}
