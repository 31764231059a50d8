/*
 * Defines a typed ADO.NET table whose rows pair a seven-part key with a decimal amount, audit
 * stamps, a binary version value and four descriptive lookup columns. InitClass builds the table
 * in a fixed order: AddBoundColumns creates each column and stores it in a field, ConfigureColumns
 * sets captions, nullability and length limits through those fields, and InitKeys declares the key
 * last. InitVars can instead bind the same fields by name to columns already in the collection,
 * and NullVars clears them. Row creation, typed row access, typed change events and an XML schema
 * for XmlSerializer all go through the typed row class and the owning AccountSituationCEEDataSet.
 */
namespace BelriVel.eFiscali.XBRL.DL {
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Data;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    
    /// <summary>
    ///Represents a table of the EntityDataSet.
    ///This table is used to instance a new object of the AccountSituationCEELocationRow class
    ///</summary>
    [Serializable]
    [XmlSchemaProvider("GetAccountSituationCEELocationDataTableSchema")]
    public class AccountSituationCEELocationDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable
    {
        /// <summary>
        /// Cached column references used by the typed properties and ConfigureColumns; they are
        /// null until AddBoundColumns or InitVars fills them and are reset to null by NullVars.
        /// </summary>
        private System.Data.DataColumn _AccountSituationCodeColumn;
        private System.Data.DataColumn _BalanceSheetModelCodeColumn;
        private System.Data.DataColumn _CompanyCodeColumn;
        private System.Data.DataColumn _CompanyGroupCodeColumn;
        private System.Data.DataColumn _LineNumberColumn;
        private System.Data.DataColumn _LocationBalanceSheetCEEAccountColumn;
        private System.Data.DataColumn _LocationCodeColumn;
        private System.Data.DataColumn _LocationLineNumberColumn;
        private System.Data.DataColumn _MadeDateColumn;
        private System.Data.DataColumn _MadeUserColumn;
        private System.Data.DataColumn _UpdateDateColumn;
        private System.Data.DataColumn _UpdateUserColumn;
        private System.Data.DataColumn _BalanceSheetItemCodeColumn;
        private System.Data.DataColumn _VersionColumn;
        /// <summary>
        /// The last four columns are not part of the key and are configured with a caption and
        /// nullability only, with no default value or length limit.
        /// </summary>
        private System.Data.DataColumn _CompanyMasterCEELocation_CompanyNameColumn;
        private System.Data.DataColumn _CompanyGroupCEELocation_CompanyGroupNameColumn;
        private System.Data.DataColumn _LocationMaster_LocationNameColumn;
        private System.Data.DataColumn _LocationMaster_LocationTypeIndicatorColumn;
        
        /// <summary>
        /// Builds an empty table named "AccountSituationCEELocation" by handing that name to the
        /// base constructor; CreateInstance also uses this constructor.
        /// </summary>
        public AccountSituationCEELocationDataTable(): base("AccountSituationCEELocation")
        {
        }
        
        /// <summary>
        /// Hands an existing DataTable to the base constructor; the column fields here are not
        /// bound by this constructor itself, so they stay null unless InitVars or AddBoundColumns
        /// runs.
        /// </summary>
        protected internal AccountSituationCEELocationDataTable(System.Data.DataTable table): base(table)
        {
        }
        
        /// <summary>
        /// Deserialization constructor matching the ISerializable pattern that the [Serializable]
        /// attribute relies on; all state is restored by the base class.
        /// </summary>
        protected internal AccountSituationCEELocationDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
        {
        }
        
        /// <summary>
        /// Same table name as the parameterless constructor, with the flag passed unchanged to the
        /// base constructor.
        /// </summary>
        public AccountSituationCEELocationDataTable(bool doInitClass): base("AccountSituationCEELocation", doInitClass)
        {
        }
        
        /// <summary>
        /// Typed access by position: DataRowCollection throws IndexOutOfRangeException for a number
        /// outside 0..Count-1, and the cast holds because NewRowFromBuilder creates every row of
        /// this table as an AccountSituationCEELocationRow.
        /// </summary>
        public AccountSituationCEELocationRow this[int rowNumber]
        {
            get
            {
                return ((AccountSituationCEELocationRow)(this.Rows[rowNumber]));
            }
        }
        
        /// <summary>
        /// Narrows the base class's CurrentEntityDataSet to the concrete data set type; a null
        /// value comes back as null, while a data set of another type throws InvalidCastException.
        /// </summary>
        public AccountSituationCEEDataSet ActualDataSet
        {
            get
            {
                return ((AccountSituationCEEDataSet)(this.CurrentEntityDataSet));
            }
        }
        
        /// <summary>
        /// Each column property returns the cached field as is, so it yields null until the columns
        /// have been added or bound by InitVars.
        /// </summary>
        public System.Data.DataColumn AccountSituationCodeColumn
        {
            get
            {
                return this._AccountSituationCodeColumn;
            }
        }
        
        public System.Data.DataColumn BalanceSheetModelCodeColumn
        {
            get
            {
                return this._BalanceSheetModelCodeColumn;
            }
        }
        
        public System.Data.DataColumn CompanyCodeColumn
        {
            get
            {
                return this._CompanyCodeColumn;
            }
        }
        
        public System.Data.DataColumn CompanyGroupCodeColumn
        {
            get
            {
                return this._CompanyGroupCodeColumn;
            }
        }
        
        public System.Data.DataColumn LineNumberColumn
        {
            get
            {
                return this._LineNumberColumn;
            }
        }
        
        public System.Data.DataColumn LocationBalanceSheetCEEAccountColumn
        {
            get
            {
                return this._LocationBalanceSheetCEEAccountColumn;
            }
        }
        
        public System.Data.DataColumn LocationCodeColumn
        {
            get
            {
                return this._LocationCodeColumn;
            }
        }
        
        public System.Data.DataColumn LocationLineNumberColumn
        {
            get
            {
                return this._LocationLineNumberColumn;
            }
        }
        
        public System.Data.DataColumn MadeDateColumn
        {
            get
            {
                return this._MadeDateColumn;
            }
        }
        
        public System.Data.DataColumn MadeUserColumn
        {
            get
            {
                return this._MadeUserColumn;
            }
        }
        
        public System.Data.DataColumn UpdateDateColumn
        {
            get
            {
                return this._UpdateDateColumn;
            }
        }
        
        public System.Data.DataColumn UpdateUserColumn
        {
            get
            {
                return this._UpdateUserColumn;
            }
        }
        
        public System.Data.DataColumn BalanceSheetItemCodeColumn
        {
            get
            {
                return this._BalanceSheetItemCodeColumn;
            }
        }
        
        public System.Data.DataColumn VersionColumn
        {
            get
            {
                return this._VersionColumn;
            }
        }
        
        public System.Data.DataColumn CompanyMasterCEELocation_CompanyNameColumn
        {
            get
            {
                return this._CompanyMasterCEELocation_CompanyNameColumn;
            }
        }
        
        public System.Data.DataColumn CompanyGroupCEELocation_CompanyGroupNameColumn
        {
            get
            {
                return this._CompanyGroupCEELocation_CompanyGroupNameColumn;
            }
        }
        
        public System.Data.DataColumn LocationMaster_LocationNameColumn
        {
            get
            {
                return this._LocationMaster_LocationNameColumn;
            }
        }
        
        public System.Data.DataColumn LocationMaster_LocationTypeIndicatorColumn
        {
            get
            {
                return this._LocationMaster_LocationTypeIndicatorColumn;
            }
        }
        
        /// <summary>
        /// Typed counterparts of the DataTable row and column events; they are raised only from the
        /// On... and Fire... overrides below, after the base handlers have run.
        /// </summary>
        public event AccountSituationCEELocationRowChangeEventHandler AccountSituationCEELocationRowChanging;
        
        public event AccountSituationCEELocationRowChangeEventHandler AccountSituationCEELocationRowChanged;
        
        public event AccountSituationCEELocationRowChangeEventHandler AccountSituationCEELocationRowDeleting;
        
        public event AccountSituationCEELocationRowChangeEventHandler AccountSituationCEELocationRowDeleted;
        
        public event AccountSituationCEELocationColumnChangeEventHandler AccountSituationCEELocationColumnChanging;
        
        public event AccountSituationCEELocationColumnChangeEventHandler AccountSituationCEELocationColumnChanged;
        
        /// <summary>
        /// ADO.NET calls CreateInstance when cloning or copying a table, so returning this type
        /// keeps clones typed instead of falling back to a plain DataTable.
        /// </summary>
        protected override System.Data.DataTable CreateInstance()
        {
            return new AccountSituationCEELocationDataTable();
        }
        
        /// <summary>
        /// Reports the typed row class to ADO.NET so row arrays it allocates match the rows
        /// produced by NewRowFromBuilder.
        /// </summary>
        protected override System.Type GetRowType()
        {
            return typeof(AccountSituationCEELocationRow);
        }
        
        /// <summary>
        /// Declares the key as seven columns: AccountSituationCode, BalanceSheetModelCode,
        /// CompanyCode, CompanyGroupCode, LineNumber, LocationCode and LocationLineNumber;
        /// LocationBalanceSheetCEEAccount, the audit columns, BalanceSheetItemCode, Version and the
        /// four descriptive columns are outside it.
        /// </summary>
        public override void InitKeys()
        {
            // The base keys are set up first, then the table's own key column names are passed to
            // SetPrimaryKeys by name, so the columns must already be in the collection.
            base.InitKeys();
            this.SetPrimaryKeys(new string[] {
                        "AccountSituationCode",
                        "BalanceSheetModelCode",
                        "CompanyCode",
                        "CompanyGroupCode",
                        "LineNumber",
                        "LocationCode",
                        "LocationLineNumber"});
        }
        
        /// <summary>
        /// Rebinds every field by name to a column already in the collection; DataColumnCollection
        /// returns null for a name it lacks, so a missing column leaves its field null rather than
        /// throwing.
        /// </summary>
        public override void InitVars()
        {
            this._AccountSituationCodeColumn = base.Columns["AccountSituationCode"];
            this._BalanceSheetModelCodeColumn = base.Columns["BalanceSheetModelCode"];
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
            this._LineNumberColumn = base.Columns["LineNumber"];
            this._LocationBalanceSheetCEEAccountColumn = base.Columns["LocationBalanceSheetCEEAccount"];
            this._LocationCodeColumn = base.Columns["LocationCode"];
            this._LocationLineNumberColumn = base.Columns["LocationLineNumber"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._BalanceSheetItemCodeColumn = base.Columns["BalanceSheetItemCode"];
            this._VersionColumn = base.Columns["Version"];
            this._CompanyMasterCEELocation_CompanyNameColumn = base.Columns["CompanyMasterCEELocation_CompanyName"];
            this._CompanyGroupCEELocation_CompanyGroupNameColumn = base.Columns["CompanyGroupCEELocation_CompanyGroupName"];
            this._LocationMaster_LocationNameColumn = base.Columns["LocationMaster_LocationName"];
            this._LocationMaster_LocationTypeIndicatorColumn = base.Columns["LocationMaster_LocationTypeIndicator"];
        }
        
        /// <summary>
        /// Clears all eighteen cached references without touching the collection, so the typed
        /// properties return null and ConfigureColumns skips every block until the fields are bound
        /// again.
        /// </summary>
        public override void NullVars()
        {
            this._AccountSituationCodeColumn = null;
            this._BalanceSheetModelCodeColumn = null;
            this._CompanyCodeColumn = null;
            this._CompanyGroupCodeColumn = null;
            this._LineNumberColumn = null;
            this._LocationBalanceSheetCEEAccountColumn = null;
            this._LocationCodeColumn = null;
            this._LocationLineNumberColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._BalanceSheetItemCodeColumn = null;
            this._VersionColumn = null;
            this._CompanyMasterCEELocation_CompanyNameColumn = null;
            this._CompanyGroupCEELocation_CompanyGroupNameColumn = null;
            this._LocationMaster_LocationNameColumn = null;
            this._LocationMaster_LocationTypeIndicatorColumn = null;
        }
        
        /// <summary>
        /// The order matters: columns must exist before ConfigureColumns can reach them through the
        /// fields, and InitKeys refers to them by name; if ConfigureColumns ran first, every null
        /// check would fail and no column would be configured.
        /// </summary>
        public override void InitClass()
        {
            // AddUnboundColumns has an empty body in this table, so the bound columns are the only
            // ones added here.
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }
        
        /// <summary>
        /// Each block runs only if its field is bound, so this is harmless before the columns exist
        /// but then configures nothing.
        /// </summary>
        public override void ConfigureColumns()
        {
            if ((this._AccountSituationCodeColumn != null))
            {
                // All columns, key columns included, are set to accept DBNull here; InitKeys runs
                // after this step.
                this._AccountSituationCodeColumn.AllowDBNull = true;
                // Captions are display text in Italian and do not affect column names, storage or
                // serialization element names.
                this._AccountSituationCodeColumn.Caption = "Situazione contabile CEE";
                this._AccountSituationCodeColumn.DefaultValue = null;
                // MaxLength is set only on string columns; a value longer than the limit, such as
                // an 11-character code here, is rejected by ADO.NET when assigned to the row.
                this._AccountSituationCodeColumn.MaxLength = 10;
            }
            if ((this._BalanceSheetModelCodeColumn != null))
            {
                this._BalanceSheetModelCodeColumn.AllowDBNull = true;
                this._BalanceSheetModelCodeColumn.Caption = "Modello bilancio CEE";
                this._BalanceSheetModelCodeColumn.DefaultValue = null;
                // The model code has the tightest limit, 6 characters, while CompanyGroupCode
                // allows 80 and BalanceSheetItemCode allows 14.
                this._BalanceSheetModelCodeColumn.MaxLength = 6;
            }
            if ((this._CompanyCodeColumn != null))
            {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if ((this._CompanyGroupCodeColumn != null))
            {
                this._CompanyGroupCodeColumn.AllowDBNull = true;
                this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
                this._CompanyGroupCodeColumn.DefaultValue = null;
                this._CompanyGroupCodeColumn.MaxLength = 80;
            }
            // Integer, decimal and date columns get no MaxLength, since the limit applies to
            // string data only.
            if ((this._LineNumberColumn != null))
            {
                this._LineNumberColumn.AllowDBNull = true;
                this._LineNumberColumn.Caption = "Numero riga";
                this._LineNumberColumn.DefaultValue = null;
            }
            if ((this._LocationBalanceSheetCEEAccountColumn != null))
            {
                this._LocationBalanceSheetCEEAccountColumn.AllowDBNull = true;
                this._LocationBalanceSheetCEEAccountColumn.Caption = "Saldo";
                this._LocationBalanceSheetCEEAccountColumn.DefaultValue = null;
            }
            if ((this._LocationCodeColumn != null))
            {
                this._LocationCodeColumn.AllowDBNull = true;
                this._LocationCodeColumn.Caption = "Sede";
                this._LocationCodeColumn.DefaultValue = null;
                this._LocationCodeColumn.MaxLength = 10;
            }
            if ((this._LocationLineNumberColumn != null))
            {
                this._LocationLineNumberColumn.AllowDBNull = true;
                this._LocationLineNumberColumn.Caption = "Numero riga sede";
                this._LocationLineNumberColumn.DefaultValue = null;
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
            if ((this._BalanceSheetItemCodeColumn != null))
            {
                this._BalanceSheetItemCodeColumn.AllowDBNull = true;
                this._BalanceSheetItemCodeColumn.Caption = "Voce CEE";
                this._BalanceSheetItemCodeColumn.DefaultValue = null;
                this._BalanceSheetItemCodeColumn.MaxLength = 14;
            }
            // The four descriptive columns receive only nullability and a caption, so their
            // DefaultValue and MaxLength keep the DataColumn defaults.
            if ((this._CompanyMasterCEELocation_CompanyNameColumn != null))
            {
                this._CompanyMasterCEELocation_CompanyNameColumn.AllowDBNull = true;
                this._CompanyMasterCEELocation_CompanyNameColumn.Caption = "Ragione sociale";
            }
            if ((this._CompanyGroupCEELocation_CompanyGroupNameColumn != null))
            {
                this._CompanyGroupCEELocation_CompanyGroupNameColumn.AllowDBNull = true;
                this._CompanyGroupCEELocation_CompanyGroupNameColumn.Caption = "Descrizione";
            }
            if ((this._LocationMaster_LocationNameColumn != null))
            {
                this._LocationMaster_LocationNameColumn.AllowDBNull = true;
                this._LocationMaster_LocationNameColumn.Caption = "Descrizione sede";
            }
            if ((this._LocationMaster_LocationTypeIndicatorColumn != null))
            {
                this._LocationMaster_LocationTypeIndicatorColumn.AllowDBNull = true;
                this._LocationMaster_LocationTypeIndicatorColumn.Caption = "Tipo Sede";
            }
            // Version is configured last even though it was added before the four descriptive
            // columns; the order of these blocks has no effect because each acts on its own
            // column.
            if ((this._VersionColumn != null))
            {
                this._VersionColumn.AllowDBNull = true;
                // The binary version column is given no display caption.
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }
        
        /// <summary>
        /// No columns are added here; the bound columns come from AddBoundColumns.
        /// </summary>
        public override void AddUnboundColumns()
        {
        }
        
        /// <summary>
        /// Creates each column and adds it in turn, setting the field at the same moment, so
        /// InitVars is not needed after this method; running it twice on one table makes
        /// Columns.Add throw DuplicateNameException on the first name.
        /// </summary>
        public override void AddBoundColumns()
        {
            // A null expression makes a plain stored column rather than a computed one, and
            // MappingType.Element writes its value as a child element in XML.
            this._AccountSituationCodeColumn = new System.Data.DataColumn(
                        "AccountSituationCode",
                        typeof(string),
                        null,
                        System.Data.MappingType.Element);
            base.Columns.Add(this._AccountSituationCodeColumn);
            this._BalanceSheetModelCodeColumn = new System.Data.DataColumn(
                        "BalanceSheetModelCode",
                        typeof(string),
                        null,
                        System.Data.MappingType.Element);
            base.Columns.Add(this._BalanceSheetModelCodeColumn);
            this._CompanyCodeColumn = new System.Data.DataColumn(
                        "CompanyCode",
                        typeof(string),
                        null,
                        System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._CompanyGroupCodeColumn = new System.Data.DataColumn(
                        "CompanyGroupCode",
                        typeof(string),
                        null,
                        System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyGroupCodeColumn);
            // LineNumber and LocationLineNumber are int key parts, while the other five key parts
            // are strings.
            this._LineNumberColumn = new System.Data.DataColumn(
                        "LineNumber",
                        typeof(int),
                        null,
                        System.Data.MappingType.Element);
            base.Columns.Add(this._LineNumberColumn);
            // The only decimal column, holding the amount, with no MaxLength or default set later.
            this._LocationBalanceSheetCEEAccountColumn = new System.Data.DataColumn(
                        "LocationBalanceSheetCEEAccount",
                        typeof(decimal),
                        null,
                        System.Data.MappingType.Element);
            base.Columns.Add(this._LocationBalanceSheetCEEAccountColumn);
            this._LocationCodeColumn = new System.Data.DataColumn(
                        "LocationCode",
                        typeof(string),
                        null,
                        System.Data.MappingType.Element);
            base.Columns.Add(this._LocationCodeColumn);
            this._LocationLineNumberColumn = new System.Data.DataColumn(
                        "LocationLineNumber",
                        typeof(int),
                        null,
                        System.Data.MappingType.Element);
            base.Columns.Add(this._LocationLineNumberColumn);
            this._MadeDateColumn = new System.Data.DataColumn(
                        "MadeDate",
                        typeof(System.DateTime),
                        null,
                        System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            // MadeUser and UpdateUser are stored as int, paired with DateTime columns for creation
            // and change time.
            this._MadeUserColumn = new System.Data.DataColumn(
                        "MadeUser",
                        typeof(int),
                        null,
                        System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._UpdateDateColumn = new System.Data.DataColumn(
                        "UpdateDate",
                        typeof(System.DateTime),
                        null,
                        System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new System.Data.DataColumn(
                        "UpdateUser",
                        typeof(int),
                        null,
                        System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._BalanceSheetItemCodeColumn = new System.Data.DataColumn(
                        "BalanceSheetItemCode",
                        typeof(string),
                        null,
                        System.Data.MappingType.Element);
            base.Columns.Add(this._BalanceSheetItemCodeColumn);
            // Version holds a byte array, so its value is compared by reference, not by content,
            // when ADO.NET checks it.
            this._VersionColumn = new System.Data.DataColumn(
                        "Version",
                        typeof(byte[]),
                        null,
                        System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._CompanyMasterCEELocation_CompanyNameColumn = new System.Data.DataColumn(
                        "CompanyMasterCEELocation_CompanyName",
                        typeof(string),
                        null,
                        System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyMasterCEELocation_CompanyNameColumn);
            this._CompanyGroupCEELocation_CompanyGroupNameColumn = new System.Data.DataColumn(
                        "CompanyGroupCEELocation_CompanyGroupName",
                        typeof(string),
                        null,
                        System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyGroupCEELocation_CompanyGroupNameColumn);
            this._LocationMaster_LocationNameColumn = new System.Data.DataColumn(
                        "LocationMaster_LocationName",
                        typeof(string),
                        null,
                        System.Data.MappingType.Element);
            base.Columns.Add(this._LocationMaster_LocationNameColumn);
            // The only descriptive column typed as int; the other three descriptive columns are
            // strings.
            this._LocationMaster_LocationTypeIndicatorColumn = new System.Data.DataColumn(
                        "LocationMaster_LocationTypeIndicator",
                        typeof(int),
                        null,
                        System.Data.MappingType.Element);
            base.Columns.Add(this._LocationMaster_LocationTypeIndicatorColumn);
        }
        
        /// <summary>
        /// XmlSchemaProvider names this method, so XmlSerializer calls it with its schema set to
        /// learn the type's XML shape; it returns a complex type instead of a qualified name.
        /// </summary>
        public static XmlSchemaComplexType GetAccountSituationCEELocationDataTableSchema(XmlSchemaSet xs)
        {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence seq = new XmlSchemaSequence();
            // A new data set is created on each call only to contribute its schema and namespace
            // to the result.
            AccountSituationCEEDataSet ds = new AccountSituationCEEDataSet();
            // The data set's schema is added to the caller's schema set so the element types
            // referenced by the table can be resolved.
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // First item: any number of elements from the XSD namespace, matching an inline schema
            // placed before the data.
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = "http://www.w3.org/2001/XMLSchema";
            any.MinOccurs = new decimal(0);
            // decimal.MaxValue is the XmlSchemaParticle convention for maxOccurs="unbounded".
            any.MaxOccurs = decimal.MaxValue;
            // Lax processing validates these elements only where a matching declaration is found
            // and lets unknown ones pass.
            any.ProcessContents = XmlSchemaContentProcessing.Lax;
            seq.Items.Add(any);
            // Second item: at least one element from the diffgram namespace, which carries the
            // rows with their change state; MaxOccurs is left at its default of 1.
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any1.MinOccurs = new decimal(1);
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            seq.Items.Add(any1);
            // Fixed attributes record the data set namespace and the table name so a reader can
            // match the XML to this table type.
            XmlSchemaAttribute XmlSchemaAttribute1 = new XmlSchemaAttribute();
            XmlSchemaAttribute1.Name = "namespace";
            XmlSchemaAttribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(XmlSchemaAttribute1);
            XmlSchemaAttribute XmlSchemaAttribute2 = new XmlSchemaAttribute();
            XmlSchemaAttribute2.Name = "tableTypeName";
            XmlSchemaAttribute2.FixedValue = "AccountSituationCEELocation";
            type.Attributes.Add(XmlSchemaAttribute2);
            type.Particle = seq;
            return type;
        }
        
        /// <summary>
        /// Returns a detached row with this table's schema; base.NewRow goes through
        /// NewRowFromBuilder, which is why the cast holds, and the row stays outside Rows until it
        /// is added.
        /// </summary>
        public AccountSituationCEELocationRow NewAccountSituationCEELocationRow()
        {
            return ((AccountSituationCEELocationRow)(base.NewRow()));
        }
        
        /// <summary>
        /// Called by ADO.NET for every row this table creates, making the typed row class the only
        /// row type it builds.
        /// </summary>
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new AccountSituationCEELocationRow(builder);
        }
        
        /// <summary>
        /// Rows.Add throws ArgumentException if the row already belongs to this or another table.
        /// </summary>
        public void AddAccountSituationCEELocationRow(AccountSituationCEELocationRow row)
        {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Rows.Remove drops the row at once instead of marking it Deleted, so the removal leaves
        /// no pending change to send as a delete.
        /// </summary>
        public void RemoveAccountSituationCEELocationRow(AccountSituationCEELocationRow row)
        {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// The base handler runs first so ordinary DataTable RowChanging subscribers see the change
        /// before typed subscribers; the typed event is raised only when someone is attached.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.AccountSituationCEELocationRowChanging != null))
            {
                // The row is cast to the typed row class and the original action, such as Add or
                // Change, is passed on unchanged.
                this.AccountSituationCEELocationRowChanging(this, new AccountSituationCEELocationRowChangeEventArgs(((AccountSituationCEELocationRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Same pattern after the change has been applied: base RowChanged handlers first, then the
        /// typed event.
        /// </summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.AccountSituationCEELocationRowChanged != null))
            {
                this.AccountSituationCEELocationRowChanged(this, new AccountSituationCEELocationRowChangeEventArgs(((AccountSituationCEELocationRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before a row is deleted, with the base handler running ahead of the typed one.
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.AccountSituationCEELocationRowDeleting != null))
            {
                this.AccountSituationCEELocationRowDeleting(this, new AccountSituationCEELocationRowChangeEventArgs(((AccountSituationCEELocationRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised after the deletion, when the row's state is Deleted and its current values can no
        /// longer be read.
        /// </summary>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.AccountSituationCEELocationRowDeleted != null))
            {
                this.AccountSituationCEELocationRowDeleted(this, new AccountSituationCEELocationRowChangeEventArgs(((AccountSituationCEELocationRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Column change events come from the framework's own args type, not ADO.NET's; base
        /// listeners are notified first.
        /// </summary>
        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanging(e);
            if ((this.AccountSituationCEELocationColumnChanging != null))
            {
                // The args are cast, not wrapped, so e must be an
                // AccountSituationCEELocationColumnChangeEventArgs instance whenever a typed
                // handler is attached, or InvalidCastException is thrown; with no subscriber the
                // cast never runs.
                this.AccountSituationCEELocationColumnChanging(this, ((AccountSituationCEELocationColumnChangeEventArgs)(e)));
            }
        }
        
        /// <summary>
        /// Mirrors FireColumnChanging after the value has been set, with the same cast requirement
        /// on e.
        /// </summary>
        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanged(e);
            if ((this.AccountSituationCEELocationColumnChanged != null))
            {
                this.AccountSituationCEELocationColumnChanged(this, ((AccountSituationCEELocationColumnChangeEventArgs)(e)));
            }
        }
    }
}
