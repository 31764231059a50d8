/*
 * Defines a typed ADO.NET data set for location master records. It has three parts: a data set
 * that owns one table named "LocationMaster", a row type that exposes that table's ten columns as
 * typed properties, and event-argument types that narrow row and column change notifications to
 * that row type. The data set's InitClass builds the table through the virtual
 * CreateLocationMaster factories and adds it to Tables; InitVars later finds the table again by
 * name and, when asked, has it rebind its column fields. The table adds its columns in
 * AddBoundColumns, then applies captions, lengths and defaults in ConfigureColumns, then sets a
 * two-column key of CompanyCode and LocationCode. Rows reach every column through their parent
 * table's column fields, so those fields must be set before any row property is read or written.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;

using BelriVel.Framework.Enums;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.eFiscali.SharedObjects.ED;

namespace BelriVel.eFiscali.SharedObjects.DL
{
    /// <summary>
    /// Serializable data set whose only table is LocationMaster; the XML root and schema provider
    /// attributes control how XmlSerializer names and describes it.
    /// </summary>
    [Serializable]
    [DesignerCategoryAttribute("code")]
    [XmlSchemaProvider("GetLocationMasterDataSetSchema")]
    [XmlRootAttribute("LocationMasterDataSet")]
    public class LocationMasterDataSet : EntityDataSet
    {

        /// <summary>
        /// Cached reference to the table. InitClass sets it when the set builds its own table, and
        /// InitVars resets it from Tables by name. It stays null until one of them runs.
        /// </summary>
        private LocationMasterDataTable _LocationMaster;

        /// <summary>
        /// Each constructor only forwards to the matching base constructor with the set name
        /// "LocationMasterDataSet"; any table building happens through the base and the overrides
        /// below.
        /// </summary>
        public LocationMasterDataSet() : base("LocationMasterDataSet")
        {
        }

        /// <summary>
        /// Builds the typed set around an existing DataSet passed to the base.
        /// </summary>
        public LocationMasterDataSet(DataSet ds) : base(ds)
        {
        }

        /// <summary>
        /// Deserialization constructor used by the ISerializable pattern when a serialized set is
        /// read back.
        /// </summary>
        protected LocationMasterDataSet(SerializationInfo info, StreamingContext context)
                : base(info, context)
        {
        }

        public LocationMasterDataSet(Boolean initRelations, Boolean createTableWithInitClass)
                : base("LocationMasterDataSet", initRelations, createTableWithInitClass)
        {

        }

        public LocationMasterDataSet(Boolean initRelations)
                : base("LocationMasterDataSet", initRelations)
        {

        }

        /// <summary>
        /// The protected overloads taking className let a derived set pass its own name in place of
        /// "LocationMasterDataSet".
        /// </summary>
        protected LocationMasterDataSet(String className)
                : base(className)
        {

        }

        protected LocationMasterDataSet(String className, Boolean initRelations, Boolean createTableWithInitClass)
                : base(className, initRelations, createTableWithInitClass)
        {
        }

        protected LocationMasterDataSet(String className, Boolean initRelations)
                : base(className, initRelations)
        {
        }

        /// <summary>
        /// Casts the base entity to LocationMasterED. A null entity comes back as null, while an
        /// entity of another type throws InvalidCastException.
        /// </summary>
        public new LocationMasterED ActualEntity
        {
            get
            {
                return ((LocationMasterED)(base.Entity));
            }
        }

        /// <summary>
        /// Assigning here only changes the cached reference; the Tables collection keeps whatever
        /// table it already holds.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public LocationMasterDataTable LocationMaster
        {
            get
            {
                return this._LocationMaster;
            }
            set
            {
                this._LocationMaster = value;
            }
        }

        /// <summary>
        /// Adds no relations of its own, since the set has a single table.
        /// </summary>
        public override void InitRelations()
        {
            base.InitRelations();
        }

        /// <summary>
        /// Runs the base step first, then binds the typed reference to whatever table named
        /// "LocationMaster" is now in Tables.
        /// </summary>
        protected override void InitVars(Boolean initTable)
        {
            base.InitVars(initTable);

            // The name lookup yields null when no such table exists. The direct cast throws if a
            // table of that name exists but is not a LocationMasterDataTable.
            this._LocationMaster = ((LocationMasterDataTable)(base.Tables["LocationMaster"]));
            // Column fields are rebound only when the caller asks for it and the table was found;
            // otherwise they keep their earlier values.
            if ((initTable && (this._LocationMaster != null)))
            {
                this._LocationMaster.InitVars();
            }
        }

        /// <summary>
        /// Sets the set's name and XML namespace before the base setup runs, then creates the table
        /// and registers it.
        /// </summary>
        protected override void InitClass(Boolean createTableWithInitClass)
        {

            this.DataSetName = "LocationMasterDataSet";
            this.Namespace = "http://www.dataschemas.example/LocationMasterDataSet.xsd";

            base.InitClass(createTableWithInitClass);

            // The factory is virtual, so a derived set can supply a table subclass. Tables.Add
            // throws DuplicateNameException if a table with the same name and namespace is already
            // present.
            _LocationMaster = this.CreateLocationMaster(createTableWithInitClass);

            base.Tables.Add(_LocationMaster);
        }

        /// <summary>
        /// Table factory keyed by name. CompareTo is a culture-aware, case-sensitive comparison, so
        /// "locationmaster" or any other name returns null, and a null name throws
        /// NullReferenceException.
        /// </summary>
        public override AlrilixDataTable CreateAlrilixDataTable(System.String tableName)
        {
            AlrilixDataTable result = null;
            if ((tableName.CompareTo("LocationMaster") == 0))
            {
                result = CreateLocationMaster();
            }
            return result;
        }

        /// <summary>
        /// Same check against an existing table's name; on a match, the new typed table is built
        /// from dt through the DataTable constructor.
        /// </summary>
        public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
        {
            AlrilixDataTable result = null;
            if ((dt.TableName.CompareTo("LocationMaster") == 0))
            {
                result = CreateLocationMaster(dt);
            }
            return result;
        }

        /// <summary>
        /// The three virtual factories back InitClass and both CreateAlrilixDataTable overloads;
        /// overriding them changes the table type used everywhere.
        /// </summary>
        public virtual LocationMasterDataTable CreateLocationMaster()
        {
            return (new LocationMasterDataTable());
        }

        public virtual LocationMasterDataTable CreateLocationMaster(Boolean createTableWithInitClass)
        {
            return (new LocationMasterDataTable(createTableWithInitClass));
        }

        public virtual LocationMasterDataTable CreateLocationMaster(DataTable dt)
        {
            return (new LocationMasterDataTable(dt));
        }

    }

    /// <summary>
    /// Typed row; every property reaches its cell through the parent table's column objects, never
    /// by column name.
    /// </summary>
    [Serializable]
    public class LocationMasterRow : AlrilixDataRow
    {

        /// <summary>
        /// Parent table captured once at construction from base.Table, so it reflects the table
        /// that built the row.
        /// </summary>
        private LocationMasterDataTable _parentTable;

        protected internal LocationMasterRow(DataRowBuilder rb)
                : base(rb)
        {
            this._parentTable = ((LocationMasterDataTable)(base.Table));
        }

        public virtual LocationMasterDataTable LocationMasterTable
        {
            get
            {
                return this._parentTable;
            }
        }

        /// <summary>
        /// Returns null for a DBNull cell instead of letting the cast throw; the setter writes the
        /// value straight into the cell. Every nullable property below follows the same pattern.
        /// </summary>
        public String CompanyCode
        {
            get
            {
                if ((IsNull(LocationMasterTable.CompanyCodeColumn)))
                {
                    return null;
                }
                else
                {
                    return ((String)(this[LocationMasterTable.CompanyCodeColumn]));
                }
            }
            set
            {
                this[LocationMasterTable.CompanyCodeColumn] = value;
            }
        }

        public String LocationCode
        {
            get
            {
                if ((IsNull(LocationMasterTable.LocationCodeColumn)))
                {
                    return null;
                }
                else
                {
                    return ((String)(this[LocationMasterTable.LocationCodeColumn]));
                }
            }
            set
            {
                this[LocationMasterTable.LocationCodeColumn] = value;
            }
        }

        public String LocationName
        {
            get
            {
                if ((IsNull(LocationMasterTable.LocationNameColumn)))
                {
                    return null;
                }
                else
                {
                    return ((String)(this[LocationMasterTable.LocationNameColumn]));
                }
            }
            set
            {
                this[LocationMasterTable.LocationNameColumn] = value;
            }
        }
        public AlrilixDateTime MadeDate
        {
            get
            {
                if ((IsNull(LocationMasterTable.MadeDateColumn)))
                {
                    return null;
                }
                else
                {
                    return ((AlrilixDateTime)(this[LocationMasterTable.MadeDateColumn]));
                }
            }
            set
            {
                this[LocationMasterTable.MadeDateColumn] = value;
            }
        }

        public AlrilixInt MadeUser
        {
            get
            {
                if ((IsNull(LocationMasterTable.MadeUserColumn)))
                {
                    return null;
                }
                else
                {
                    return ((AlrilixInt)(this[LocationMasterTable.MadeUserColumn]));
                }
            }
            set
            {
                this[LocationMasterTable.MadeUserColumn] = value;
            }
        }

        public AlrilixDateTime UpdateDate
        {
            get
            {
                if ((IsNull(LocationMasterTable.UpdateDateColumn)))
                {
                    return null;
                }
                else
                {
                    return ((AlrilixDateTime)(this[LocationMasterTable.UpdateDateColumn]));
                }
            }
            set
            {
                this[LocationMasterTable.UpdateDateColumn] = value;
            }
        }

        public AlrilixInt UpdateUser
        {
            get
            {
                if ((IsNull(LocationMasterTable.UpdateUserColumn)))
                {
                    return null;
                }
                else
                {
                    return ((AlrilixInt)(this[LocationMasterTable.UpdateUserColumn]));
                }
            }
            set
            {
                this[LocationMasterTable.UpdateUserColumn] = value;
            }
        }

        /// <summary>
        /// Unlike the other properties, this has no IsNull branch. The raw cell, possibly DBNull,
        /// goes to EnumManager.GetEnumValueFromValue, which turns it into a LocationIndicatorType;
        /// the setter stores the enum value itself into the Int32 column.
        /// </summary>
        public LocationIndicatorType LocationTypeIndicator
        {
            get
            {
                return (LocationIndicatorType)EnumManager.GetEnumValueFromValue(this[LocationMasterTable.LocationTypeIndicatorColumn], typeof(LocationIndicatorType));
            }
            set
            {
                this[LocationMasterTable.LocationTypeIndicatorColumn] = value;
            }
        }

        /// <summary>
        /// Holds the byte array kept in the Version column; null when the cell is DBNull.
        /// </summary>
        public Byte[] Version
        {
            get
            {
                if ((IsNull(LocationMasterTable.VersionColumn)))
                {
                    return null;
                }
                else
                {
                    return ((Byte[])(this[LocationMasterTable.VersionColumn]));
                }
            }
            set
            {
                this[LocationMasterTable.VersionColumn] = value;
            }
        }

        public String CompanyMaster_CompanyName
        {
            get
            {
                if ((IsNull(LocationMasterTable.CompanyMaster_CompanyNameColumn)))
                {
                    return null;
                }
                else
                {
                    return ((String)(this[LocationMasterTable.CompanyMaster_CompanyNameColumn]));
                }
            }
            set
            {
                this[LocationMasterTable.CompanyMaster_CompanyNameColumn] = value;
            }
        }
    }

    /// <summary>
    /// Row change arguments whose Row is narrowed to LocationMasterRow; the table raises its typed
    /// row events with these.
    /// </summary>
    [Serializable]
    public class LocationMasterRowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {

        public LocationMasterRowChangeEventArgs(LocationMasterRow row, DataRowAction action)
                : base(row, action)
        {
        }

        /// <summary>
        /// Hides the base Row with a cast, so a base row of another type throws
        /// InvalidCastException here.
        /// </summary>
        public new virtual LocationMasterRow Row
        {
            get
            {
                return ((LocationMasterRow)(base.Row));
            }
        }
    }

    /// <summary>
    /// Column change arguments narrowed the same way; FireColumnChanging and FireColumnChanged cast
    /// incoming arguments to this type.
    /// </summary>
    [Serializable]
    public class LocationMasterColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {

        public LocationMasterColumnChangeEventArgs(LocationMasterRow row, DataColumn col, Object newValue)
                : base(row, col, newValue)
        {
        }

        public new virtual LocationMasterRow Row
        {
            get
            {
                return ((LocationMasterRow)(base.Row));
            }
        }
    }

    /// <summary>
    /// Typed table; its column fields, events and factories are what LocationMasterRow and the data
    /// set depend on.
    /// </summary>
    [Serializable]
    [XmlSchemaProvider("GetLocationMasterDataTableSchema")]
    public class LocationMasterDataTable : EntityDataTable
    {

        /// <summary>
        /// Column fields are set by AddBoundColumns when the table builds its own schema, or by
        /// InitVars from Columns by name. NullVars clears them all, and ConfigureColumns skips any
        /// that are still null.
        /// </summary>
        private DataColumn _CompanyCodeColumn;

        private DataColumn _LocationCodeColumn;

        private DataColumn _LocationNameColumn;

        private DataColumn _MadeDateColumn;

        private DataColumn _MadeUserColumn;

        private DataColumn _UpdateDateColumn;

        private DataColumn _UpdateUserColumn;

        private DataColumn _LocationTypeIndicatorColumn;

        private DataColumn _VersionColumn;

        private DataColumn _CompanyMaster_CompanyNameColumn;

        /// <summary>
        /// Typed events, raised by the overrides at the end of the class after the base handling,
        /// and only when something has subscribed.
        /// </summary>
        public event LocationMasterRowChangeEventHandler LocationMasterRowChanging;
        public event LocationMasterRowChangeEventHandler LocationMasterRowChanged;
        public event LocationMasterRowChangeEventHandler LocationMasterRowDeleting;
        public event LocationMasterRowChangeEventHandler LocationMasterRowDeleted;
        public event LocationMasterColumnChangeEventHandler LocationMasterColumnChanging;
        public event LocationMasterColumnChangeEventHandler LocationMasterColumnChanged;

        public LocationMasterDataTable() : base("LocationMaster")
        {
        }

        /// <summary>
        /// Builds the typed table from an existing DataTable passed to the base.
        /// </summary>
        protected internal LocationMasterDataTable(DataTable table) : base(table)
        {
        }

        /// <summary>
        /// Deserialization constructor for the ISerializable pattern.
        /// </summary>
        protected internal LocationMasterDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }

        /// <summary>
        /// doInitClass is passed to the base, which decides whether the schema is built now.
        /// </summary>
        public LocationMasterDataTable(Boolean doInitClass) : base("LocationMaster", doInitClass)
        {
        }

        /// <summary>
        /// DataTable.Clone and Copy create their result through CreateInstance, so this keeps
        /// copies typed as LocationMasterDataTable.
        /// </summary>
        protected override DataTable CreateInstance()
        {
            return new LocationMasterDataTable();
        }

        /// <summary>
        /// Indexes Rows by position, so it includes rows marked deleted; an out-of-range position
        /// throws IndexOutOfRangeException.
        /// </summary>
        public LocationMasterRow this[int rowNumber]
        {
            get
            {
                return ((LocationMasterRow)(this.Rows[rowNumber]));
            }
        }

        /// <summary>
        /// Casts the base's current entity set; it throws if that set is of another type.
        /// </summary>
        public new LocationMasterDataSet ActualDataSet
        {
            get
            {
                return (LocationMasterDataSet)base.CurrentEntityDataSet;
            }
        }

        public DataColumn CompanyCodeColumn
        {
            get
            {
                return this._CompanyCodeColumn;
            }
        }

        public DataColumn LocationCodeColumn
        {
            get
            {
                return this._LocationCodeColumn;
            }
        }

        public DataColumn LocationNameColumn
        {
            get
            {
                return this._LocationNameColumn;
            }
        }

        public DataColumn MadeDateColumn
        {
            get
            {
                return this._MadeDateColumn;
            }
        }

        public DataColumn MadeUserColumn
        {
            get
            {
                return this._MadeUserColumn;
            }
        }

        public DataColumn UpdateDateColumn
        {
            get
            {
                return this._UpdateDateColumn;
            }
        }

        public DataColumn UpdateUserColumn
        {
            get
            {
                return this._UpdateUserColumn;
            }
        }

        public DataColumn LocationTypeIndicatorColumn
        {
            get
            {
                return this._LocationTypeIndicatorColumn;
            }
        }

        public DataColumn VersionColumn
        {
            get
            {
                return this._VersionColumn;
            }
        }

        public DataColumn CompanyMaster_CompanyNameColumn
        {
            get
            {
                return this._CompanyMaster_CompanyNameColumn;
            }
        }

        /// <summary>
        /// Tells DataTable which row class to use when it allocates row arrays.
        /// </summary>
        protected override Type GetRowType()
        {
            return (typeof(LocationMasterRow));
        }

        /// <summary>
        /// Passes column names rather than column objects, so both columns must already be in
        /// Columns. InitClass calls this last, after ConfigureColumns has set AllowDBNull on both
        /// of them.
        /// </summary>
        public override void InitKeys()
        {
            base.InitKeys();
            base.SetPrimaryKeys(new string[] { "CompanyCode", "LocationCode" });
        }

        /// <summary>
        /// Rebinds each field by name. The name lookup returns null for a missing column, so that
        /// field stays null, and row properties for it then fail because IsNull gets a null column.
        /// </summary>
        public override void InitVars()
        {
            this._CompanyCodeColumn = ((DataColumn)(this.Columns["CompanyCode"]));
            this._LocationCodeColumn = ((DataColumn)(this.Columns["LocationCode"]));
            this._LocationNameColumn = ((DataColumn)(this.Columns["LocationName"]));
            this._MadeDateColumn = ((DataColumn)(this.Columns["MadeDate"]));
            this._MadeUserColumn = ((DataColumn)(this.Columns["MadeUser"]));
            this._UpdateDateColumn = ((DataColumn)(this.Columns["UpdateDate"]));
            this._UpdateUserColumn = ((DataColumn)(this.Columns["UpdateUser"]));
            this._LocationTypeIndicatorColumn = ((DataColumn)(this.Columns["LocationTypeIndicator"]));
            this._VersionColumn = ((DataColumn)(this.Columns["Version"]));
            this._CompanyMaster_CompanyNameColumn = ((DataColumn)(this.Columns["CompanyMaster_CompanyName"]));
        }

        /// <summary>
        /// Drops every column reference, so row properties fail until InitVars or AddBoundColumns
        /// runs again.
        /// </summary>
        public override void NullVars()
        {
            this._CompanyCodeColumn = null;
            this._LocationCodeColumn = null;
            this._LocationNameColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._LocationTypeIndicatorColumn = null;
            this._VersionColumn = null;
            this._CompanyMaster_CompanyNameColumn = null;
        }

        /// <summary>
        /// Order matters: columns must exist before ConfigureColumns can set their properties, and
        /// before InitKeys can find the key columns by name.
        /// </summary>
        public override void InitClass()
        {
            AddUnboundColumns();
            AddBoundColumns();
            ConfigureColumns();

            InitKeys();
        }

        /// <summary>
        /// Each block is guarded, so a partly bound table is configured only for the columns it
        /// has. Every column accepts DBNull here.
        /// </summary>
        public override void ConfigureColumns()
        {
            if ((this._CompanyCodeColumn != null))
            {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                // ADO.NET enforces MaxLength when a value is set, so an 11-character company or
                // location code throws ArgumentException; the name column allows up to 255
                // characters.
                this._CompanyCodeColumn.MaxLength = 10;
                this._CompanyCodeColumn.DefaultValue = null;
            }
            if ((this._LocationCodeColumn != null))
            {
                this._LocationCodeColumn.AllowDBNull = true;
                this._LocationCodeColumn.Caption = "Codice sede";
                this._LocationCodeColumn.MaxLength = 10;
                this._LocationCodeColumn.DefaultValue = null;
            }
            if ((this._LocationNameColumn != null))
            {
                this._LocationNameColumn.AllowDBNull = true;
                this._LocationNameColumn.Caption = "Descrizione sede";
                this._LocationNameColumn.MaxLength = 255;
                this._LocationNameColumn.DefaultValue = null;
            }
            if ((this._MadeDateColumn != null))
            {
                this._MadeDateColumn.AllowDBNull = true;
                this._MadeDateColumn.Caption = "Data di creazione";
                this._MadeDateColumn.DefaultValue = null;
            }
            if ((this._MadeUserColumn != null))
            {
                this._MadeUserColumn.AllowDBNull = true;
                this._MadeUserColumn.Caption = "Utente di creazione";
                this._MadeUserColumn.DefaultValue = null;
            }
            if ((this._UpdateDateColumn != null))
            {
                this._UpdateDateColumn.AllowDBNull = true;
                this._UpdateDateColumn.Caption = "Data di modifica";
                this._UpdateDateColumn.DefaultValue = null;
            }
            if ((this._UpdateUserColumn != null))
            {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente di modifica";
                this._UpdateUserColumn.DefaultValue = null;
            }
            if ((this._LocationTypeIndicatorColumn != null))
            {
                this._LocationTypeIndicatorColumn.AllowDBNull = true;
                this._LocationTypeIndicatorColumn.Caption = "Tipo Sede";
                // The default is the Int32 value of LocationIndicatorType.Principale, matching the
                // Int32 column, so new rows start with that type.
                this._LocationTypeIndicatorColumn.DefaultValue = Convert.ToInt32(LocationIndicatorType.Principale);
            }
            // The company name column gets a caption only, with no length limit or default of its
            // own.
            if ((this._CompanyMaster_CompanyNameColumn != null))
            {
                this._CompanyMaster_CompanyNameColumn.AllowDBNull = true;
                this._CompanyMaster_CompanyNameColumn.Caption = "Ragione sociale";
            }
            // Version gets no caption and no default.
            if ((this._VersionColumn != null))
            {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// No unbound columns are defined; InitClass still calls this first.
        /// </summary>
        public override void AddUnboundColumns()
        {
        }

        /// <summary>
        /// The order of adds fixes each column's ordinal position. Calling this twice throws
        /// DuplicateNameException, because the names are already in Columns.
        /// </summary>
        public override void AddBoundColumns()
        {
            this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(System.String), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._LocationCodeColumn = new DataColumn("LocationCode", typeof(System.String), null, System.Data.MappingType.Element);
            base.Columns.Add(this._LocationCodeColumn);
            this._LocationNameColumn = new DataColumn("LocationName", typeof(System.String), null, System.Data.MappingType.Element);
            base.Columns.Add(this._LocationNameColumn);
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._LocationTypeIndicatorColumn = new DataColumn("LocationTypeIndicator", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._LocationTypeIndicatorColumn);
            this._VersionColumn = new DataColumn("Version", typeof(System.Byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._CompanyMaster_CompanyNameColumn = new DataColumn("CompanyMaster_CompanyName", typeof(System.String), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyMaster_CompanyNameColumn);
        }

        /// <summary>
        /// Schema provider named in the class attribute. It adds a fresh data set's schema to xs,
        /// then describes the table as an optional, repeatable element from the XML Schema
        /// namespace followed by one required diffgram element. Two fixed attributes carry the
        /// set's namespace and the table type name.
        /// </summary>
        public static XmlSchemaComplexType GetLocationMasterDataTableSchema(XmlSchemaSet xs)
        {
            XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            LocationMasterDataSet ds = new LocationMasterDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            // decimal.MaxValue is how XmlSchemaAny expresses an unbounded count.
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "LocationMaster";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }

        /// <summary>
        /// NewRow goes through NewRowFromBuilder, so this cast holds. The row stays detached until
        /// AddLocationMasterRow adds it.
        /// </summary>
        public LocationMasterRow NewLocationMasterRow()
        {
            return ((LocationMasterRow)(this.NewRow()));
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return (new LocationMasterRow(builder));
        }

        /// <summary>
        /// Rows.Add raises the row events below and throws ArgumentException if the row already
        /// belongs to a table.
        /// </summary>
        public void AddLocationMasterRow(LocationMasterRow row)
        {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Rows.Remove detaches the row outright instead of marking it Deleted, so no delete is
        /// left for a data adapter to send.
        /// </summary>
        public void RemoveLocationMasterRow(LocationMasterRow row)
        {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Base handling runs first, then the typed event gets the same row and action wrapped in
        /// LocationMasterRowChangeEventArgs; the three row overrides below follow this order.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.LocationMasterRowChanging != null))
            {
                this.LocationMasterRowChanging(this, new LocationMasterRowChangeEventArgs(((LocationMasterRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.LocationMasterRowChanged != null))
            {
                this.LocationMasterRowChanged(this, new LocationMasterRowChangeEventArgs(((LocationMasterRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.LocationMasterRowDeleting != null))
            {
                this.LocationMasterRowDeleting(this, new LocationMasterRowChangeEventArgs(((LocationMasterRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.LocationMasterRowDeleted != null))
            {
                this.LocationMasterRowDeleted(this, new LocationMasterRowChangeEventArgs(((LocationMasterRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// The incoming arguments are cast to LocationMasterColumnChangeEventArgs only when there
        /// is a subscriber, so arguments of another type throw InvalidCastException only then.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanging(e);

            if ((this.LocationMasterColumnChanging != null))
            {
                this.LocationMasterColumnChanging(this, ((LocationMasterColumnChangeEventArgs)(e)));
            }

        }

        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanged(e);
            if ((this.LocationMasterColumnChanged != null))
            {
                this.LocationMasterColumnChanged(this, ((LocationMasterColumnChangeEventArgs)(e)));
            }
        }
    }
} // BelriVel.eFiscali.SharedObjects.DL
