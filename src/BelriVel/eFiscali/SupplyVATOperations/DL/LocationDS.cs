/*
 * Provides a typed ADO.NET table of locations whose key is the combination of company code,
 * location code and VAT year, plus a typed row and typed change events. LocationDataTable gets its
 * columns in one of two ways: InitClass creates them, configures them and sets the key, or, when
 * the columns already exist, InitVars binds the column fields to them by name. NullVars clears
 * those bindings. The table creates every row as a LocationRow through NewRowFromBuilder, and each
 * row resolves its columns through the table it caches when it is built. Row and column events are
 * first handled by the base classes and then re-raised to typed subscribers.
 * GetLocationDataTableSchema describes the table's XML shape for XmlSerializer.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.Framework.DataProvider;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Threading;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Typed row over LocationDataTable. Each property reads or writes one column, which it finds
    /// through LocationTable. The string and byte[] getters return null for DBNull, where a direct
    /// cast would throw InvalidCastException.
    /// </summary>
    [Serializable]
    public class LocationRow : AlrilixDataRow
    {
        /// <summary>
        /// Holds the table this row was built for, cast once in the constructor. If a table of
        /// another type builds the row, the cast throws at construction rather than on the first
        /// property access.
        /// </summary>
        private LocationDataTable _parentTable;

        /// <summary>
        /// Called from LocationDataTable.NewRowFromBuilder. The builder ties the row to its table,
        /// which is why base.Table is already set when the cast runs.
        /// </summary>
        protected internal LocationRow(DataRowBuilder rb) : base(rb)
        {
            this._parentTable = (LocationDataTable) base.Table;
        }

        public string CompanyCode
        {
            get
            {
                // IsNull is checked first because the column may hold DBNull, which cannot be cast
                // to string. Callers therefore see null both for a value never set and for a
                // database null.
                if (base.IsNull(this.LocationTable.CompanyCodeColumn))
                {
                    return null;
                }
                return (string) base[this.LocationTable.CompanyCodeColumn];
            }
            set
            {
                base[this.LocationTable.CompanyCodeColumn] = value;
            }
        }

        /// <summary>
        /// ConfigureColumns sets no MaxLength or DefaultValue for this column, unlike the other
        /// string columns, so DataTable applies no length limit to it.
        /// </summary>
        public string Company_CompanyName
        {
            get
            {
                if (base.IsNull(this.LocationTable.Company_CompanyNameColumn))
                {
                    return null;
                }
                return (string) base[this.LocationTable.Company_CompanyNameColumn];
            }
            set
            {
                base[this.LocationTable.Company_CompanyNameColumn] = value;
            }
        }

        public string LocationCode
        {
            get
            {
                if (base.IsNull(this.LocationTable.LocationCodeColumn))
                {
                    return null;
                }
                return (string) base[this.LocationTable.LocationCodeColumn];
            }
            set
            {
                base[this.LocationTable.LocationCodeColumn] = value;
            }
        }

        public string LocationName
        {
            get
            {
                if (base.IsNull(this.LocationTable.LocationNameColumn))
                {
                    return null;
                }
                return (string) base[this.LocationTable.LocationNameColumn];
            }
            set
            {
                base[this.LocationTable.LocationNameColumn] = value;
            }
        }

        /// <summary>
        /// Being virtual, a derived row can change which table the accessors use. This
        /// implementation returns the table cached by the constructor, and every column lookup in
        /// this class goes through it.
        /// </summary>
        public virtual LocationDataTable LocationTable
        {
            get
            {
                return this._parentTable;
            }
        }

        public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate
        {
            get
            {
                if (base.IsNull(this.LocationTable.MadeDateColumn))
                {
                    // A null string is passed through AlrilixDateTime's explicit conversion from
                    // string. A DBNull date therefore reads as whatever that conversion gives for
                    // null, not as a C# null. MadeUser, UpdateDate, UpdateUser and VATYear follow
                    // the same rule with their own types.
                    return (BelriVel.Framework.BaseTypes.AlrilixDateTime) (string) null;
                }
                return (BelriVel.Framework.BaseTypes.AlrilixDateTime) base[this.LocationTable.MadeDateColumn];
            }
            set
            {
                base[this.LocationTable.MadeDateColumn] = value;
            }
        }

        public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser
        {
            get
            {
                if (base.IsNull(this.LocationTable.MadeUserColumn))
                {
                    return (BelriVel.Framework.BaseTypes.AlrilixInt) (string) null;
                }
                return (BelriVel.Framework.BaseTypes.AlrilixInt) base[this.LocationTable.MadeUserColumn];
            }
            set
            {
                base[this.LocationTable.MadeUserColumn] = value;
            }
        }

        public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate
        {
            get
            {
                if (base.IsNull(this.LocationTable.UpdateDateColumn))
                {
                    return (BelriVel.Framework.BaseTypes.AlrilixDateTime) (string) null;
                }
                return (BelriVel.Framework.BaseTypes.AlrilixDateTime) base[this.LocationTable.UpdateDateColumn];
            }
            set
            {
                base[this.LocationTable.UpdateDateColumn] = value;
            }
        }

        public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser
        {
            get
            {
                if (base.IsNull(this.LocationTable.UpdateUserColumn))
                {
                    return (BelriVel.Framework.BaseTypes.AlrilixInt) (string) null;
                }
                return (BelriVel.Framework.BaseTypes.AlrilixInt) base[this.LocationTable.UpdateUserColumn];
            }
            set
            {
                base[this.LocationTable.UpdateUserColumn] = value;
            }
        }

        /// <summary>
        /// Third part of the primary key with CompanyCode and LocationCode. The same company and
        /// location can appear once for each distinct VATYear value.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt VATYear
        {
            get
            {
                if (base.IsNull(this.LocationTable.VATYearColumn))
                {
                    return (BelriVel.Framework.BaseTypes.AlrilixInt) (string) null;
                }
                return (BelriVel.Framework.BaseTypes.AlrilixInt) base[this.LocationTable.VATYearColumn];
            }
            set
            {
                base[this.LocationTable.VATYearColumn] = value;
            }
        }

        public byte[] Version
        {
            get
            {
                if (base.IsNull(this.LocationTable.VersionColumn))
                {
                    return null;
                }
                return (byte[]) base[this.LocationTable.VersionColumn];
            }
            set
            {
                base[this.LocationTable.VersionColumn] = value;
            }
        }
    }

    /// <summary>
    /// Event data for the table's four typed row events. OnRowChanged, OnRowChanging, OnRowDeleted
    /// and OnRowDeleting build it from the base event's row and action.
    /// </summary>
    [Serializable]
    public class LocationRowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {
        public LocationRowChangeEventArgs(LocationRow row, DataRowAction action) : base(row, action)
        {
        }

        /// <summary>
        /// The cast back to LocationRow holds because the constructor accepts only a LocationRow.
        /// </summary>
        public virtual LocationRow Row
        {
            get
            {
                return (LocationRow) base.Row;
            }
        }
    }

    /// <summary>
    /// Event data for LocationColumnChanged and LocationColumnChanging. FireColumnChanged and
    /// FireColumnChanging cast the base arguments to this type before they invoke subscribers.
    /// </summary>
    [Serializable]
    public class LocationColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {
        public LocationColumnChangeEventArgs(LocationRow row, DataColumn col, object newValue) : base(row, col, newValue)
        {
        }

        public virtual LocationRow Row
        {
            get
            {
                return (LocationRow) base.Row;
            }
        }
    }

    /// <summary>
    /// Typed table named "Location" with ten columns held in fields. The XmlSchemaProvider
    /// attribute points XML serialization at GetLocationDataTableSchema instead of an inferred
    /// schema.
    /// </summary>
    [Serializable, XmlSchemaProvider("GetLocationDataTableSchema")]
    public class LocationDataTable : EntityDataTable
    {
        /// <summary>
        /// Column references used by the row accessors and the public *Column properties. They are
        /// null until AddBoundColumns or InitVars runs, and null again after NullVars.
        /// </summary>
        private DataColumn _CompanyCodeColumn;
        private DataColumn _Company_CompanyNameColumn;
        private DataColumn _LocationCodeColumn;
        private DataColumn _LocationNameColumn;
        private DataColumn _MadeDateColumn;
        private DataColumn _MadeUserColumn;
        private DataColumn _UpdateDateColumn;
        private DataColumn _UpdateUserColumn;
        private DataColumn _VATYearColumn;
        private DataColumn _VersionColumn;
        /// <summary>
        /// Backing delegates for the six typed events. Each one is null while it has no
        /// subscribers, which is what the FireColumn* and OnRow* overrides test before invoking it.
        /// </summary>
        private LocationColumnChangeEventHandler _locationColumnChanged;
        private LocationColumnChangeEventHandler _locationColumnChanging;
        private LocationRowChangeEventHandler _locationRowChanged;
        private LocationRowChangeEventHandler _locationRowChanging;
        private LocationRowChangeEventHandler _locationRowDeleted;
        private LocationRowChangeEventHandler _locationRowDeleting;

        /// <summary>
        /// Subscription needs no lock: add and remove retry a compare-and-swap until no other
        /// thread changed the delegate in between. The other five events use the same pattern.
        /// </summary>
        public event LocationRowChangeEventHandler LocationRowChanged
        {
            add
            {
                LocationRowChangeEventHandler handler2;
                LocationRowChangeEventHandler locationRowChanged = this._locationRowChanged;
                // Example: two threads add handlers A and B at the same time and both read null.
                // One thread swaps in A. The other thread's CompareExchange then returns A instead
                // of null, so it loops, combines A with B and swaps again, and both handlers are
                // kept.
                do
                {
                    handler2 = locationRowChanged;
                    LocationRowChangeEventHandler handler3 = (LocationRowChangeEventHandler) Delegate.Combine(handler2, value);
                    // CompareExchange writes handler3 only if the field still holds handler2, and
                    // it returns the value it found. A different value means another thread
                    // changed the field first, so the loop runs again with that value.
                    locationRowChanged = Interlocked.CompareExchange<LocationRowChangeEventHandler>(ref this._locationRowChanged, handler3, handler2);
                }
                while (locationRowChanged != handler2);
            }
            remove
            {
                LocationRowChangeEventHandler handler2;
                LocationRowChangeEventHandler locationRowChanged = this._locationRowChanged;
                do
                {
                    handler2 = locationRowChanged;
                    // Delegate.Remove drops the last occurrence of value, and returns null when
                    // value was the only handler, which leaves the field null. Removing a handler
                    // that was never added leaves the list unchanged, but the code still goes
                    // through the swap.
                    LocationRowChangeEventHandler handler3 = (LocationRowChangeEventHandler) Delegate.Remove(handler2, value);
                    locationRowChanged = Interlocked.CompareExchange<LocationRowChangeEventHandler>(ref this._locationRowChanged, handler3, handler2);
                }
                while (locationRowChanged != handler2);
            }
        }

        public event LocationRowChangeEventHandler LocationRowChanging
        {
            add
            {
                LocationRowChangeEventHandler handler2;
                LocationRowChangeEventHandler locationRowChanging = this._locationRowChanging;
                do
                {
                    handler2 = locationRowChanging;
                    LocationRowChangeEventHandler handler3 = (LocationRowChangeEventHandler) Delegate.Combine(handler2, value);
                    locationRowChanging = Interlocked.CompareExchange<LocationRowChangeEventHandler>(ref this._locationRowChanging, handler3, handler2);
                }
                while (locationRowChanging != handler2);
            }
            remove
            {
                LocationRowChangeEventHandler handler2;
                LocationRowChangeEventHandler locationRowChanging = this._locationRowChanging;
                do
                {
                    handler2 = locationRowChanging;
                    LocationRowChangeEventHandler handler3 = (LocationRowChangeEventHandler) Delegate.Remove(handler2, value);
                    locationRowChanging = Interlocked.CompareExchange<LocationRowChangeEventHandler>(ref this._locationRowChanging, handler3, handler2);
                }
                while (locationRowChanging != handler2);
            }
        }

        public event LocationRowChangeEventHandler LocationRowDeleted
        {
            add
            {
                LocationRowChangeEventHandler handler2;
                LocationRowChangeEventHandler locationRowDeleted = this._locationRowDeleted;
                do
                {
                    handler2 = locationRowDeleted;
                    LocationRowChangeEventHandler handler3 = (LocationRowChangeEventHandler) Delegate.Combine(handler2, value);
                    locationRowDeleted = Interlocked.CompareExchange<LocationRowChangeEventHandler>(ref this._locationRowDeleted, handler3, handler2);
                }
                while (locationRowDeleted != handler2);
            }
            remove
            {
                LocationRowChangeEventHandler handler2;
                LocationRowChangeEventHandler locationRowDeleted = this._locationRowDeleted;
                do
                {
                    handler2 = locationRowDeleted;
                    LocationRowChangeEventHandler handler3 = (LocationRowChangeEventHandler) Delegate.Remove(handler2, value);
                    locationRowDeleted = Interlocked.CompareExchange<LocationRowChangeEventHandler>(ref this._locationRowDeleted, handler3, handler2);
                }
                while (locationRowDeleted != handler2);
            }
        }

        public event LocationRowChangeEventHandler LocationRowDeleting
        {
            add
            {
                LocationRowChangeEventHandler handler2;
                LocationRowChangeEventHandler locationRowDeleting = this._locationRowDeleting;
                do
                {
                    handler2 = locationRowDeleting;
                    LocationRowChangeEventHandler handler3 = (LocationRowChangeEventHandler) Delegate.Combine(handler2, value);
                    locationRowDeleting = Interlocked.CompareExchange<LocationRowChangeEventHandler>(ref this._locationRowDeleting, handler3, handler2);
                }
                while (locationRowDeleting != handler2);
            }
            remove
            {
                LocationRowChangeEventHandler handler2;
                LocationRowChangeEventHandler locationRowDeleting = this._locationRowDeleting;
                do
                {
                    handler2 = locationRowDeleting;
                    LocationRowChangeEventHandler handler3 = (LocationRowChangeEventHandler) Delegate.Remove(handler2, value);
                    locationRowDeleting = Interlocked.CompareExchange<LocationRowChangeEventHandler>(ref this._locationRowDeleting, handler3, handler2);
                }
                while (locationRowDeleting != handler2);
            }
        }

        public event LocationColumnChangeEventHandler LocationColumnChanged
        {
            add
            {
                LocationColumnChangeEventHandler handler2;
                LocationColumnChangeEventHandler locationColumnChanged = this._locationColumnChanged;
                do
                {
                    handler2 = locationColumnChanged;
                    LocationColumnChangeEventHandler handler3 = (LocationColumnChangeEventHandler) Delegate.Combine(handler2, value);
                    locationColumnChanged = Interlocked.CompareExchange<LocationColumnChangeEventHandler>(ref this._locationColumnChanged, handler3, handler2);
                }
                while (locationColumnChanged != handler2);
            }
            remove
            {
                LocationColumnChangeEventHandler handler2;
                LocationColumnChangeEventHandler locationColumnChanged = this._locationColumnChanged;
                do
                {
                    handler2 = locationColumnChanged;
                    LocationColumnChangeEventHandler handler3 = (LocationColumnChangeEventHandler) Delegate.Remove(handler2, value);
                    locationColumnChanged = Interlocked.CompareExchange<LocationColumnChangeEventHandler>(ref this._locationColumnChanged, handler3, handler2);
                }
                while (locationColumnChanged != handler2);
            }
        }

        public event LocationColumnChangeEventHandler LocationColumnChanging
        {
            add
            {
                LocationColumnChangeEventHandler handler2;
                LocationColumnChangeEventHandler locationColumnChanging = this._locationColumnChanging;
                do
                {
                    handler2 = locationColumnChanging;
                    LocationColumnChangeEventHandler handler3 = (LocationColumnChangeEventHandler) Delegate.Combine(handler2, value);
                    locationColumnChanging = Interlocked.CompareExchange<LocationColumnChangeEventHandler>(ref this._locationColumnChanging, handler3, handler2);
                }
                while (locationColumnChanging != handler2);
            }
            remove
            {
                LocationColumnChangeEventHandler handler2;
                LocationColumnChangeEventHandler locationColumnChanging = this._locationColumnChanging;
                do
                {
                    handler2 = locationColumnChanging;
                    LocationColumnChangeEventHandler handler3 = (LocationColumnChangeEventHandler) Delegate.Remove(handler2, value);
                    locationColumnChanging = Interlocked.CompareExchange<LocationColumnChangeEventHandler>(ref this._locationColumnChanging, handler3, handler2);
                }
                while (locationColumnChanging != handler2);
            }
        }

        /// <summary>
        /// Passes the table name "Location" to the base constructor. Every constructor here uses
        /// that same name, which is what GetLocationDataTableSchema fixes as tableTypeName.
        /// </summary>
        public LocationDataTable() : base("Location")
        {
        }

        public LocationDataTable(bool doInitClass) : base("Location", doInitClass)
        {
        }

        /// <summary>
        /// Builds the typed table from an existing DataTable through the base constructor. Its
        /// columns are then expected under the names that InitVars looks up.
        /// </summary>
        protected internal LocationDataTable(DataTable table) : base(table)
        {
        }

        /// <summary>
        /// Deserialization constructor. The class is Serializable and derives from DataTable, which
        /// implements ISerializable, so it needs this constructor to be restored.
        /// </summary>
        protected internal LocationDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Adds a row, normally one made by NewLocationRow. DataRowCollection.Add throws if the row
        /// already belongs to a table, or if its key values duplicate an existing row once a
        /// primary key is in place.
        /// </summary>
        public void AddLocationRow(LocationRow row)
        {
            base.Rows.Add(row);
        }

        /// <summary>
        /// Creates the ten columns and adds them to Columns in a fixed order, with
        /// Company_CompanyName last. That order is the column order seen in ItemArray and in
        /// positional column access.
        /// </summary>
        public override void AddBoundColumns()
        {
            // The types given here decide what a row can store: string for codes and names,
            // DateTime for the two dates, int for the two users and VATYear, and byte[] for
            // Version.
            this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._LocationCodeColumn = new DataColumn("LocationCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._LocationCodeColumn);
            this._LocationNameColumn = new DataColumn("LocationName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._LocationNameColumn);
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._VATYearColumn);
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._Company_CompanyNameColumn = new DataColumn("Company_CompanyName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._Company_CompanyNameColumn);
        }

        /// <summary>
        /// Adds nothing, but InitClass still calls it first, before the bound columns are created.
        /// </summary>
        public override void AddUnboundColumns()
        {
        }

        /// <summary>
        /// Sets nullability, captions, defaults and length limits. Each block is skipped when its
        /// field is null, so this method can run when InitVars found only some of the columns by
        /// name.
        /// </summary>
        public override void ConfigureColumns()
        {
            if (this._CompanyCodeColumn != null)
            {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                // MaxLength 10 applies to CompanyCode and also to LocationCode below. Assigning an
                // 11-character code throws ArgumentException. InitClass calls InitKeys after this
                // method, so whatever the key setup does to these key columns comes last.
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if (this._LocationCodeColumn != null)
            {
                this._LocationCodeColumn.AllowDBNull = true;
                this._LocationCodeColumn.Caption = "Codice sede";
                this._LocationCodeColumn.DefaultValue = null;
                this._LocationCodeColumn.MaxLength = 10;
            }
            if (this._LocationNameColumn != null)
            {
                this._LocationNameColumn.AllowDBNull = true;
                this._LocationNameColumn.Caption = "Descrizione";
                this._LocationNameColumn.DefaultValue = null;
                // 0xff is 255, the character limit for LocationName.
                this._LocationNameColumn.MaxLength = 0xff;
            }
            if (this._MadeDateColumn != null)
            {
                this._MadeDateColumn.AllowDBNull = true;
                this._MadeDateColumn.Caption = "Data di creazione";
                this._MadeDateColumn.DefaultValue = null;
            }
            if (this._MadeUserColumn != null)
            {
                this._MadeUserColumn.AllowDBNull = true;
                this._MadeUserColumn.Caption = "Utente di creazione";
                this._MadeUserColumn.DefaultValue = null;
            }
            if (this._UpdateDateColumn != null)
            {
                this._UpdateDateColumn.AllowDBNull = true;
                this._UpdateDateColumn.Caption = "Data di modifica";
                this._UpdateDateColumn.DefaultValue = null;
            }
            if (this._UpdateUserColumn != null)
            {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente di modifica";
                this._UpdateUserColumn.DefaultValue = null;
            }
            if (this._VATYearColumn != null)
            {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno";
                this._VATYearColumn.DefaultValue = null;
            }
            if (this._Company_CompanyNameColumn != null)
            {
                this._Company_CompanyNameColumn.AllowDBNull = true;
                this._Company_CompanyNameColumn.Caption = "Ragione sociale";
            }
            if (this._VersionColumn != null)
            {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// DataTable.Clone and Copy obtain their new table from CreateInstance, so returning a
        /// LocationDataTable keeps clones typed.
        /// </summary>
        protected override DataTable CreateInstance()
        {
            return new LocationDataTable();
        }

        /// <summary>
        /// Order matters here. ConfigureColumns touches only columns that already exist, and
        /// InitKeys names key columns that AddBoundColumns must have added first.
        /// </summary>
        public override void InitClass()
        {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }

        /// <summary>
        /// Runs the base key setup first, then names a composite key. A row is identified by
        /// CompanyCode, LocationCode and VATYear together, so one company and location with two
        /// different VATYear values gives two distinct rows.
        /// </summary>
        public override void InitKeys()
        {
            base.InitKeys();
            base.SetPrimaryKeys(new string[] { "CompanyCode", "LocationCode", "VATYear" });
        }

        /// <summary>
        /// Rebinds each column field by name to a column already in Columns, for a table whose
        /// columns were not created by AddBoundColumns. A name that is not present leaves its field
        /// null, because the string indexer of DataColumnCollection returns null.
        /// </summary>
        public override void InitVars()
        {
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._LocationCodeColumn = base.Columns["LocationCode"];
            this._LocationNameColumn = base.Columns["LocationName"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._VATYearColumn = base.Columns["VATYear"];
            this._VersionColumn = base.Columns["Version"];
            this._Company_CompanyNameColumn = base.Columns["Company_CompanyName"];
        }

        /// <summary>
        /// base.NewRow creates the row through NewRowFromBuilder, which returns a LocationRow, so
        /// the cast holds. The new row stays detached until it is passed to AddLocationRow.
        /// </summary>
        public LocationRow NewLocationRow()
        {
            return (LocationRow) base.NewRow();
        }

        /// <summary>
        /// Clears every column field. Afterwards the *Column properties return null, and row
        /// accessors pass a null column to DataRow, until InitVars or AddBoundColumns runs again.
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
            this._VATYearColumn = null;
            this._VersionColumn = null;
            this._Company_CompanyNameColumn = null;
        }

        /// <summary>
        /// Runs the base notification first, then LocationColumnChanged. Whenever a subscriber
        /// exists, e must be a LocationColumnChangeEventArgs, or the cast throws
        /// InvalidCastException.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanged(e);
            if (this._locationColumnChanged != null)
            {
                this._locationColumnChanged(this, (LocationColumnChangeEventArgs) e);
            }
        }

        /// <summary>
        /// Follows the same order and the same cast rule as FireColumnChanged, for
        /// LocationColumnChanging.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanging(e);
            if (this._locationColumnChanging != null)
            {
                this._locationColumnChanging(this, (LocationColumnChangeEventArgs) e);
            }
        }

        /// <summary>
        /// XmlSerializer calls this through the XmlSchemaProvider attribute. It adds the
        /// LocationDataSet schema to xs and returns a type made of XML Schema elements followed by
        /// one diffgram element. That is the layout of a DataTable written as an inline schema
        /// followed by a diffgram.
        /// </summary>
        public static XmlSchemaComplexType GetLocationDataTableSchema(XmlSchemaSet xs)
        {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            LocationDataSet set = new LocationDataSet();
            // A new LocationDataSet supplies both the schema added here and the fixed value of the
            // namespace attribute below, so the two come from the same data set definition.
            xs.Add(set.GetAlrilixSchemaSerializable());
            // Allows zero or more elements from the XML Schema namespace to carry the inline
            // schema. Lax processing validates them only where a schema for them is known.
            XmlSchemaAny item = new XmlSchemaAny {
                Namespace = "http://www.w3.org/2001/XMLSchema",
                MinOccurs = 0M,
                MaxOccurs = decimal.MaxValue,
                ProcessContents = XmlSchemaContentProcessing.Lax
            };
            sequence.Items.Add(item);
            // MaxOccurs keeps its default of 1, so exactly one element from the diffgram namespace
            // is allowed, and it carries the row data.
            XmlSchemaAny any2 = new XmlSchemaAny {
                Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1",
                MinOccurs = 1M,
                ProcessContents = XmlSchemaContentProcessing.Lax
            };
            sequence.Items.Add(any2);
            // Fixed attributes tie the XML to the data set's namespace and to the table type name
            // "Location".
            XmlSchemaAttribute attribute = new XmlSchemaAttribute {
                Name = "namespace",
                FixedValue = set.Namespace
            };
            type.Attributes.Add(attribute);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute {
                Name = "tableTypeName",
                FixedValue = "Location"
            };
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }

        /// <summary>
        /// Tells DataTable which row type to use for NewRowArray and related calls.
        /// </summary>
        protected override Type GetRowType()
        {
            return typeof(LocationRow);
        }

        /// <summary>
        /// Every row the table builds is a LocationRow. This is what makes the casts in
        /// NewLocationRow, the indexer and the OnRow* overrides hold.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new LocationRow(builder);
        }

        /// <summary>
        /// Runs the base handling first, then wraps e.Row and e.Action in a new
        /// LocationRowChangeEventArgs for LocationRowChanged subscribers. The other three row
        /// overrides follow the same order.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if (this._locationRowChanged != null)
            {
                // The wrapper object is allocated only when at least one handler is subscribed.
                this._locationRowChanged(this, new LocationRowChangeEventArgs((LocationRow) e.Row, e.Action));
            }
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if (this._locationRowChanging != null)
            {
                this._locationRowChanging(this, new LocationRowChangeEventArgs((LocationRow) e.Row, e.Action));
            }
        }

        /// <summary>
        /// When this runs, a row that was in the table is already in the Deleted state. A handler
        /// that reads its current values gets DeletedRowInaccessibleException, while
        /// LocationRowDeleting still sees those values.
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if (this._locationRowDeleted != null)
            {
                this._locationRowDeleted(this, new LocationRowChangeEventArgs((LocationRow) e.Row, e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if (this._locationRowDeleting != null)
            {
                this._locationRowDeleting(this, new LocationRowChangeEventArgs((LocationRow) e.Row, e.Action));
            }
        }

        /// <summary>
        /// DataRowCollection.Remove takes the row out of the table entirely instead of leaving it
        /// marked Deleted. No deleted row remains for a later update to act on.
        /// </summary>
        public void RemoveLocationRow(LocationRow row)
        {
            base.Rows.Remove(row);
        }

        /// <summary>
        /// Gives positional access by index into Rows, which includes rows in the Deleted state. An
        /// index outside 0 to Count-1 throws IndexOutOfRangeException.
        /// </summary>
        public LocationRow this[int rowNumber]
        {
            get
            {
                return (LocationRow) base.Rows[rowNumber];
            }
        }

        /// <summary>
        /// Casts the base's current entity data set to LocationDataSet. A null value stays null,
        /// and a data set of another type throws InvalidCastException.
        /// </summary>
        public LocationDataSet ActualDataSet
        {
            get
            {
                return (LocationDataSet) base.CurrentEntityDataSet;
            }
        }

        public DataColumn CompanyCodeColumn
        {
            get
            {
                return this._CompanyCodeColumn;
            }
        }

        public DataColumn Company_CompanyNameColumn
        {
            get
            {
                return this._Company_CompanyNameColumn;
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

        public DataColumn VATYearColumn
        {
            get
            {
                return this._VATYearColumn;
            }
        }

        public DataColumn VersionColumn
        {
            get
            {
                return this._VersionColumn;
            }
        }
    }
}
