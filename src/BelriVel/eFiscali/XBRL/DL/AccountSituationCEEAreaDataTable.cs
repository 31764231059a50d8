/*
 * Defines a typed table for the AccountSituationCEEArea entity, built on EntityDataTable, with
 * fourteen columns: five string key codes, creation and update audit fields, a byte-array Version,
 * and four description columns. InitClass builds the schema in a fixed order: it adds columns,
 * then sets captions, nullability and lengths, then sets the composite primary key. InitVars does
 * a different job: it points the cached column fields at columns that already exist, looking them
 * up by name. Typed row events and column events are raised after the base handlers run.
 * GetAccountSituationCEEAreaDataTableSchema supplies the schema that XmlSerializer uses for this
 * table.
 */
namespace BelriVel.eFiscali.XBRL.DL
{
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.Framework.DataProvider;
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Threading;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlSchemaProvider makes XmlSerializer call the named static method to get this type's
    /// schema, in place of reflecting over the class.
    /// </summary>
    [Serializable, XmlSchemaProvider("GetAccountSituationCEEAreaDataTableSchema")]
    public class AccountSituationCEEAreaDataTable : EntityDataTable
    {
        /// <summary>
        /// Cached column references: AddBoundColumns or InitVars sets them, and NullVars clears
        /// them. ConfigureColumns and the Column properties read them, so they can be null before
        /// initialisation or after NullVars.
        /// </summary>
        private DataColumn _AccountSituationCodeColumn;
        private DataColumn _AreaCodeColumn;
        private DataColumn _BalanceSheetModelCodeColumn;
        private DataColumn _CompanyCodeColumn;
        private DataColumn _CompanyGroupCodeColumn;
        private DataColumn _MadeDateColumn;
        private DataColumn _MadeUserColumn;
        private DataColumn _UpdateDateColumn;
        private DataColumn _UpdateUserColumn;
        private DataColumn _VersionColumn;
        private DataColumn _AccountArea_AreaDescriptionColumn;
        private DataColumn _BalanceSheetModelCEEArea_BalanceSheetModelDescriptionColumn;
        private DataColumn _CompanyMasterCEEArea_CompanyNameColumn;
        private DataColumn _CompanyGroupCEEArea_CompanyGroupNameColumn;
        /// <summary>
        /// Backing delegates for the six typed events. The custom add and remove accessors update
        /// them, and the On/Fire overrides invoke them.
        /// </summary>
        private AccountSituationCEEAreaRowChangeEventHandler _AccountSituationCEEAreaRowChanging;
        private AccountSituationCEEAreaRowChangeEventHandler _AccountSituationCEEAreaRowChanged;
        private AccountSituationCEEAreaRowChangeEventHandler _AccountSituationCEEAreaRowDeleting;
        private AccountSituationCEEAreaRowChangeEventHandler _AccountSituationCEEAreaRowDeleted;
        private AccountSituationCEEAreaColumnChangeEventHandler _AccountSituationCEEAreaColumnChanging;
        private AccountSituationCEEAreaColumnChangeEventHandler _AccountSituationCEEAreaColumnChanged;

        /// <summary>
        /// Passes the entity name "AccountSituationCEEArea" to the base. It is the same string used
        /// as the fixed tableTypeName attribute in the XML schema.
        /// </summary>
        public AccountSituationCEEAreaDataTable() : base("AccountSituationCEEArea")
        {
        }

        /// <summary>
        /// Builds from an existing DataTable by way of the base constructor. Column fields stay
        /// null until InitVars binds them by name.
        /// </summary>
        protected internal AccountSituationCEEAreaDataTable(DataTable table) : base(table)
        {
        }

        /// <summary>
        /// Serialization constructor, needed for binary deserialization of a class marked
        /// [Serializable].
        /// </summary>
        protected internal AccountSituationCEEAreaDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Lets the caller choose through doInitClass whether the base runs class initialisation.
        /// What the base does with the flag is up to EntityDataTable.
        /// </summary>
        public AccountSituationCEEAreaDataTable(bool doInitClass) : base("AccountSituationCEEArea", doInitClass)
        {
        }

        [SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId="dt")]
        public static XmlSchemaComplexType GetAccountSituationCEEAreaDataTableSchema(XmlSchemaSet xs)
        {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A new data set is created only to get its schema and its Namespace. Nothing is read
            // from it afterwards.
            AccountSituationCEEDataSet ds = new AccountSituationCEEDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // First particle: any number of elements, from zero to unbounded, in the XML Schema
            // namespace, for an inline schema. Lax processing validates them only where a
            // declaration is available.
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = 0M;
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // Second particle: exactly one element in the diffgram namespace. MinOccurs is 1 and
            // MaxOccurs keeps its default of 1, so the serialized form must carry one diffgram
            // that holds the row data.
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = 1M;
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // Two fixed attributes identify the payload. namespace must equal the data set's
            // namespace, and tableTypeName must equal "AccountSituationCEEArea".
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "AccountSituationCEEArea";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }

        /// <summary>
        /// Typed access by position. The cast succeeds for rows this table creates, because
        /// NewRowFromBuilder builds AccountSituationCEEAreaRow. An index outside 0..Count-1 throws
        /// from the Rows collection.
        /// </summary>
        public AccountSituationCEEAreaRow this[int rowNumber]
        {
            get
            {
                return (AccountSituationCEEAreaRow) this.Rows[rowNumber];
            }
        }

        /// <summary>
        /// Casts the base's current entity data set to the typed set. The cast throws if that set
        /// is of another type.
        /// </summary>
        public AccountSituationCEEDataSet ActualDataSet
        {
            get
            {
                return (AccountSituationCEEDataSet) base.CurrentEntityDataSet;
            }
        }

        /// <summary>
        /// Each Column property returns the cached field as it stands. It returns null if the
        /// column was not found by InitVars, or after NullVars.
        /// </summary>
        public DataColumn AccountSituationCodeColumn
        {
            get
            {
                return this._AccountSituationCodeColumn;
            }
        }

        public DataColumn AreaCodeColumn
        {
            get
            {
                return this._AreaCodeColumn;
            }
        }

        public DataColumn BalanceSheetModelCodeColumn
        {
            get
            {
                return this._BalanceSheetModelCodeColumn;
            }
        }

        public DataColumn CompanyCodeColumn
        {
            get
            {
                return this._CompanyCodeColumn;
            }
        }

        public DataColumn CompanyGroupCodeColumn
        {
            get
            {
                return this._CompanyGroupCodeColumn;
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

        public DataColumn VersionColumn
        {
            get
            {
                return this._VersionColumn;
            }
        }

        /// <summary>
        /// The four columns from AccountArea_AreaDescription to
        /// CompanyGroupCEEArea_CompanyGroupName carry descriptions. Each one sits beside a key code
        /// and is not part of the primary key.
        /// </summary>
        public DataColumn AccountArea_AreaDescriptionColumn
        {
            get
            {
                return this._AccountArea_AreaDescriptionColumn;
            }
        }

        public DataColumn BalanceSheetModelCEEArea_BalanceSheetModelDescriptionColumn
        {
            get
            {
                return this._BalanceSheetModelCEEArea_BalanceSheetModelDescriptionColumn;
            }
        }

        public DataColumn CompanyMasterCEEArea_CompanyNameColumn
        {
            get
            {
                return this._CompanyMasterCEEArea_CompanyNameColumn;
            }
        }

        public DataColumn CompanyGroupCEEArea_CompanyGroupNameColumn
        {
            get
            {
                return this._CompanyGroupCEEArea_CompanyGroupNameColumn;
            }
        }

        /// <summary>
        /// The add and remove accessors in all six events use the same lock-free loop. Each pass
        /// reads the current delegate, combines or removes the handler, and publishes the result
        /// with CompareExchange. If another thread changed the field in the meantime, the swap
        /// fails and the loop retries, so no concurrent subscription is lost.
        /// </summary>
        public event AccountSituationCEEAreaRowChangeEventHandler AccountSituationCEEAreaRowChanging
        {
            add
            {
                AccountSituationCEEAreaRowChangeEventHandler handler2;
                AccountSituationCEEAreaRowChangeEventHandler accountSituationCEEAreaRowChanging = this._AccountSituationCEEAreaRowChanging;
                do
                {
                    handler2 = accountSituationCEEAreaRowChanging;
                    AccountSituationCEEAreaRowChangeEventHandler handler3 = (AccountSituationCEEAreaRowChangeEventHandler) Delegate.Combine(handler2, value);
                    accountSituationCEEAreaRowChanging = Interlocked.CompareExchange<AccountSituationCEEAreaRowChangeEventHandler>(ref this._AccountSituationCEEAreaRowChanging, handler3, handler2);
                }
                while (accountSituationCEEAreaRowChanging != handler2);
            }
            remove
            {
                AccountSituationCEEAreaRowChangeEventHandler handler2;
                AccountSituationCEEAreaRowChangeEventHandler accountSituationCEEAreaRowChanging = this._AccountSituationCEEAreaRowChanging;
                do
                {
                    handler2 = accountSituationCEEAreaRowChanging;
                    // Delegate.Remove returns the list unchanged if value was never subscribed. It
                    // returns null once the last handler is removed, and the raise methods check
                    // for that null.
                    AccountSituationCEEAreaRowChangeEventHandler handler3 = (AccountSituationCEEAreaRowChangeEventHandler) Delegate.Remove(handler2, value);
                    accountSituationCEEAreaRowChanging = Interlocked.CompareExchange<AccountSituationCEEAreaRowChangeEventHandler>(ref this._AccountSituationCEEAreaRowChanging, handler3, handler2);
                }
                while (accountSituationCEEAreaRowChanging != handler2);
            }
        }

        public event AccountSituationCEEAreaRowChangeEventHandler AccountSituationCEEAreaRowChanged
        {
            add
            {
                AccountSituationCEEAreaRowChangeEventHandler handler2;
                AccountSituationCEEAreaRowChangeEventHandler accountSituationCEEAreaRowChanged = this._AccountSituationCEEAreaRowChanged;
                do
                {
                    handler2 = accountSituationCEEAreaRowChanged;
                    AccountSituationCEEAreaRowChangeEventHandler handler3 = (AccountSituationCEEAreaRowChangeEventHandler) Delegate.Combine(handler2, value);
                    accountSituationCEEAreaRowChanged = Interlocked.CompareExchange<AccountSituationCEEAreaRowChangeEventHandler>(ref this._AccountSituationCEEAreaRowChanged, handler3, handler2);
                }
                while (accountSituationCEEAreaRowChanged != handler2);
            }
            remove
            {
                AccountSituationCEEAreaRowChangeEventHandler handler2;
                AccountSituationCEEAreaRowChangeEventHandler accountSituationCEEAreaRowChanged = this._AccountSituationCEEAreaRowChanged;
                do
                {
                    handler2 = accountSituationCEEAreaRowChanged;
                    AccountSituationCEEAreaRowChangeEventHandler handler3 = (AccountSituationCEEAreaRowChangeEventHandler) Delegate.Remove(handler2, value);
                    accountSituationCEEAreaRowChanged = Interlocked.CompareExchange<AccountSituationCEEAreaRowChangeEventHandler>(ref this._AccountSituationCEEAreaRowChanged, handler3, handler2);
                }
                while (accountSituationCEEAreaRowChanged != handler2);
            }
        }

        public event AccountSituationCEEAreaRowChangeEventHandler AccountSituationCEEAreaRowDeleting
        {
            add
            {
                AccountSituationCEEAreaRowChangeEventHandler handler2;
                AccountSituationCEEAreaRowChangeEventHandler accountSituationCEEAreaRowDeleting = this._AccountSituationCEEAreaRowDeleting;
                do
                {
                    handler2 = accountSituationCEEAreaRowDeleting;
                    AccountSituationCEEAreaRowChangeEventHandler handler3 = (AccountSituationCEEAreaRowChangeEventHandler) Delegate.Combine(handler2, value);
                    accountSituationCEEAreaRowDeleting = Interlocked.CompareExchange<AccountSituationCEEAreaRowChangeEventHandler>(ref this._AccountSituationCEEAreaRowDeleting, handler3, handler2);
                }
                while (accountSituationCEEAreaRowDeleting != handler2);
            }
            remove
            {
                AccountSituationCEEAreaRowChangeEventHandler handler2;
                AccountSituationCEEAreaRowChangeEventHandler accountSituationCEEAreaRowDeleting = this._AccountSituationCEEAreaRowDeleting;
                do
                {
                    handler2 = accountSituationCEEAreaRowDeleting;
                    AccountSituationCEEAreaRowChangeEventHandler handler3 = (AccountSituationCEEAreaRowChangeEventHandler) Delegate.Remove(handler2, value);
                    accountSituationCEEAreaRowDeleting = Interlocked.CompareExchange<AccountSituationCEEAreaRowChangeEventHandler>(ref this._AccountSituationCEEAreaRowDeleting, handler3, handler2);
                }
                while (accountSituationCEEAreaRowDeleting != handler2);
            }
        }

        public event AccountSituationCEEAreaRowChangeEventHandler AccountSituationCEEAreaRowDeleted
        {
            add
            {
                AccountSituationCEEAreaRowChangeEventHandler handler2;
                AccountSituationCEEAreaRowChangeEventHandler accountSituationCEEAreaRowDeleted = this._AccountSituationCEEAreaRowDeleted;
                do
                {
                    handler2 = accountSituationCEEAreaRowDeleted;
                    AccountSituationCEEAreaRowChangeEventHandler handler3 = (AccountSituationCEEAreaRowChangeEventHandler) Delegate.Combine(handler2, value);
                    accountSituationCEEAreaRowDeleted = Interlocked.CompareExchange<AccountSituationCEEAreaRowChangeEventHandler>(ref this._AccountSituationCEEAreaRowDeleted, handler3, handler2);
                }
                while (accountSituationCEEAreaRowDeleted != handler2);
            }
            remove
            {
                AccountSituationCEEAreaRowChangeEventHandler handler2;
                AccountSituationCEEAreaRowChangeEventHandler accountSituationCEEAreaRowDeleted = this._AccountSituationCEEAreaRowDeleted;
                do
                {
                    handler2 = accountSituationCEEAreaRowDeleted;
                    AccountSituationCEEAreaRowChangeEventHandler handler3 = (AccountSituationCEEAreaRowChangeEventHandler) Delegate.Remove(handler2, value);
                    accountSituationCEEAreaRowDeleted = Interlocked.CompareExchange<AccountSituationCEEAreaRowChangeEventHandler>(ref this._AccountSituationCEEAreaRowDeleted, handler3, handler2);
                }
                while (accountSituationCEEAreaRowDeleted != handler2);
            }
        }

        public event AccountSituationCEEAreaColumnChangeEventHandler AccountSituationCEEAreaColumnChanging
        {
            add
            {
                AccountSituationCEEAreaColumnChangeEventHandler handler2;
                AccountSituationCEEAreaColumnChangeEventHandler accountSituationCEEAreaColumnChanging = this._AccountSituationCEEAreaColumnChanging;
                do
                {
                    handler2 = accountSituationCEEAreaColumnChanging;
                    AccountSituationCEEAreaColumnChangeEventHandler handler3 = (AccountSituationCEEAreaColumnChangeEventHandler) Delegate.Combine(handler2, value);
                    accountSituationCEEAreaColumnChanging = Interlocked.CompareExchange<AccountSituationCEEAreaColumnChangeEventHandler>(ref this._AccountSituationCEEAreaColumnChanging, handler3, handler2);
                }
                while (accountSituationCEEAreaColumnChanging != handler2);
            }
            remove
            {
                AccountSituationCEEAreaColumnChangeEventHandler handler2;
                AccountSituationCEEAreaColumnChangeEventHandler accountSituationCEEAreaColumnChanging = this._AccountSituationCEEAreaColumnChanging;
                do
                {
                    handler2 = accountSituationCEEAreaColumnChanging;
                    AccountSituationCEEAreaColumnChangeEventHandler handler3 = (AccountSituationCEEAreaColumnChangeEventHandler) Delegate.Remove(handler2, value);
                    accountSituationCEEAreaColumnChanging = Interlocked.CompareExchange<AccountSituationCEEAreaColumnChangeEventHandler>(ref this._AccountSituationCEEAreaColumnChanging, handler3, handler2);
                }
                while (accountSituationCEEAreaColumnChanging != handler2);
            }
        }

        public event AccountSituationCEEAreaColumnChangeEventHandler AccountSituationCEEAreaColumnChanged
        {
            add
            {
                AccountSituationCEEAreaColumnChangeEventHandler handler2;
                AccountSituationCEEAreaColumnChangeEventHandler accountSituationCEEAreaColumnChanged = this._AccountSituationCEEAreaColumnChanged;
                do
                {
                    handler2 = accountSituationCEEAreaColumnChanged;
                    AccountSituationCEEAreaColumnChangeEventHandler handler3 = (AccountSituationCEEAreaColumnChangeEventHandler) Delegate.Combine(handler2, value);
                    accountSituationCEEAreaColumnChanged = Interlocked.CompareExchange<AccountSituationCEEAreaColumnChangeEventHandler>(ref this._AccountSituationCEEAreaColumnChanged, handler3, handler2);
                }
                while (accountSituationCEEAreaColumnChanged != handler2);
            }
            remove
            {
                AccountSituationCEEAreaColumnChangeEventHandler handler2;
                AccountSituationCEEAreaColumnChangeEventHandler accountSituationCEEAreaColumnChanged = this._AccountSituationCEEAreaColumnChanged;
                do
                {
                    handler2 = accountSituationCEEAreaColumnChanged;
                    AccountSituationCEEAreaColumnChangeEventHandler handler3 = (AccountSituationCEEAreaColumnChangeEventHandler) Delegate.Remove(handler2, value);
                    accountSituationCEEAreaColumnChanged = Interlocked.CompareExchange<AccountSituationCEEAreaColumnChangeEventHandler>(ref this._AccountSituationCEEAreaColumnChanged, handler3, handler2);
                }
                while (accountSituationCEEAreaColumnChanged != handler2);
            }
        }

        /// <summary>
        /// DataTable calls this when it needs a fresh table of the same type, for example in Clone
        /// or Copy. Returning the derived type keeps the copies typed.
        /// </summary>
        protected override DataTable CreateInstance()
        {
            return new AccountSituationCEEAreaDataTable();
        }

        /// <summary>
        /// Tells DataTable which row class this table holds, consistent with NewRowFromBuilder.
        /// </summary>
        protected override System.Type GetRowType()
        {
            return typeof(AccountSituationCEEAreaRow);
        }

        /// <summary>
        /// Runs the base key setup first, then declares the five-column composite key. A row is
        /// identified by the combination of situation, area, model, company and company group
        /// codes. Each name must match a column added in AddBoundColumns.
        /// </summary>
        public override void InitKeys()
        {
            base.InitKeys();
            string[] primaryKeys = new string[] { "AccountSituationCode", "AreaCode", "BalanceSheetModelCode", "CompanyCode", "CompanyGroupCode" };
            base.SetPrimaryKeys(primaryKeys);
        }

        /// <summary>
        /// Re-binds the cached fields to columns that already exist in Columns. The string indexer
        /// of DataColumnCollection returns null for a name it does not find, so a missing column
        /// leaves its field null rather than throwing.
        /// </summary>
        public override void InitVars()
        {
            this._AccountSituationCodeColumn = base.Columns["AccountSituationCode"];
            this._AreaCodeColumn = base.Columns["AreaCode"];
            this._BalanceSheetModelCodeColumn = base.Columns["BalanceSheetModelCode"];
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._VersionColumn = base.Columns["Version"];
            this._AccountArea_AreaDescriptionColumn = base.Columns["AccountArea_AreaDescription"];
            this._BalanceSheetModelCEEArea_BalanceSheetModelDescriptionColumn = base.Columns["BalanceSheetModelCEEArea_BalanceSheetModelDescription"];
            this._CompanyMasterCEEArea_CompanyNameColumn = base.Columns["CompanyMasterCEEArea_CompanyName"];
            this._CompanyGroupCEEArea_CompanyGroupNameColumn = base.Columns["CompanyGroupCEEArea_CompanyGroupName"];
        }

        /// <summary>
        /// Drops every cached column reference. The Column properties then return null, and
        /// ConfigureColumns skips every column, until InitVars or AddBoundColumns sets the fields
        /// again.
        /// </summary>
        public override void NullVars()
        {
            this._AccountSituationCodeColumn = null;
            this._AreaCodeColumn = null;
            this._BalanceSheetModelCodeColumn = null;
            this._CompanyCodeColumn = null;
            this._CompanyGroupCodeColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._VersionColumn = null;
            this._AccountArea_AreaDescriptionColumn = null;
            this._BalanceSheetModelCEEArea_BalanceSheetModelDescriptionColumn = null;
            this._CompanyMasterCEEArea_CompanyNameColumn = null;
            this._CompanyGroupCEEArea_CompanyGroupNameColumn = null;
        }

        /// <summary>
        /// The order is required. ConfigureColumns can only set properties on columns that already
        /// exist, and InitKeys refers to the key columns by name, so it must come after they are
        /// added. SetPrimaryKeys runs last, so any column changes it makes override the AllowDBNull
        /// values set just before.
        /// </summary>
        public override void InitClass()
        {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }

        /// <summary>
        /// Each block is guarded by a null check, so this method can run on a table where some
        /// columns were not bound by InitVars. Missing columns are skipped silently.
        /// </summary>
        public override void ConfigureColumns()
        {
            if (this._AccountSituationCodeColumn != null)
            {
                // MaxLength caps the key codes at 10, 3, 6, 10 and 80 characters, in order from
                // situation code to company group code. With AreaCode limited to 3, storing a
                // four-character value such as "ABCD" throws an ArgumentException when it is
                // assigned.
                this._AccountSituationCodeColumn.AllowDBNull = true;
                this._AccountSituationCodeColumn.Caption = "Codice situazione CEE";
                this._AccountSituationCodeColumn.DefaultValue = null;
                this._AccountSituationCodeColumn.MaxLength = 10;
            }
            if (this._AreaCodeColumn != null)
            {
                this._AreaCodeColumn.AllowDBNull = true;
                this._AreaCodeColumn.Caption = "Codice Area contabile / extracontabile";
                this._AreaCodeColumn.DefaultValue = null;
                this._AreaCodeColumn.MaxLength = 3;
            }
            if (this._BalanceSheetModelCodeColumn != null)
            {
                this._BalanceSheetModelCodeColumn.AllowDBNull = true;
                this._BalanceSheetModelCodeColumn.Caption = "Modello bilancio CEE";
                this._BalanceSheetModelCodeColumn.DefaultValue = null;
                this._BalanceSheetModelCodeColumn.MaxLength = 6;
            }
            if (this._CompanyCodeColumn != null)
            {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if (this._CompanyGroupCodeColumn != null)
            {
                this._CompanyGroupCodeColumn.AllowDBNull = true;
                this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
                this._CompanyGroupCodeColumn.DefaultValue = null;
                this._CompanyGroupCodeColumn.MaxLength = 80;
            }
            // The audit columns get captions and null defaults but no MaxLength, because they are
            // DateTime and int columns, not strings.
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
            // The description columns get only nullability and a caption. They keep the default
            // MaxLength and default value.
            if (this._AccountArea_AreaDescriptionColumn != null)
            {
                this._AccountArea_AreaDescriptionColumn.AllowDBNull = true;
                this._AccountArea_AreaDescriptionColumn.Caption = "Descrizione area contabile / extracontabile";
            }
            if (this._BalanceSheetModelCEEArea_BalanceSheetModelDescriptionColumn != null)
            {
                this._BalanceSheetModelCEEArea_BalanceSheetModelDescriptionColumn.AllowDBNull = true;
                this._BalanceSheetModelCEEArea_BalanceSheetModelDescriptionColumn.Caption = "Descrizione Modello Bilancio CEE";
            }
            if (this._CompanyMasterCEEArea_CompanyNameColumn != null)
            {
                this._CompanyMasterCEEArea_CompanyNameColumn.AllowDBNull = true;
                this._CompanyMasterCEEArea_CompanyNameColumn.Caption = "Ragione sociale";
            }
            if (this._CompanyGroupCEEArea_CompanyGroupNameColumn != null)
            {
                this._CompanyGroupCEEArea_CompanyGroupNameColumn.AllowDBNull = true;
                this._CompanyGroupCEEArea_CompanyGroupNameColumn.Caption = "Descrizione";
            }
            // Version gets a null caption. DataColumn.Caption then falls back to the column name,
            // "Version".
            if (this._VersionColumn != null)
            {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// This table has no unbound columns. The override is kept empty so that the InitClass
        /// sequence stays the same for every table of this kind.
        /// </summary>
        public override void AddUnboundColumns()
        {
        }

        /// <summary>
        /// Creates each column and stores it in its field, in one step per column. The order in
        /// which columns are added fixes their ordinal positions. Calling this on a table that
        /// already holds these names throws a DuplicateNameException, so existing tables go through
        /// InitVars instead.
        /// </summary>
        public override void AddBoundColumns()
        {
            this._AccountSituationCodeColumn = new DataColumn("AccountSituationCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._AccountSituationCodeColumn);
            this._AreaCodeColumn = new DataColumn("AreaCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._AreaCodeColumn);
            this._BalanceSheetModelCodeColumn = new DataColumn("BalanceSheetModelCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._BalanceSheetModelCodeColumn);
            this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyGroupCodeColumn);
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            // MadeUser and UpdateUser are int columns, holding numeric user identifiers rather
            // than names.
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            // Version is stored as byte[], so it is compared as binary data, not as a number.
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._AccountArea_AreaDescriptionColumn = new DataColumn("AccountArea_AreaDescription", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._AccountArea_AreaDescriptionColumn);
            this._BalanceSheetModelCEEArea_BalanceSheetModelDescriptionColumn = new DataColumn("BalanceSheetModelCEEArea_BalanceSheetModelDescription", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._BalanceSheetModelCEEArea_BalanceSheetModelDescriptionColumn);
            this._CompanyMasterCEEArea_CompanyNameColumn = new DataColumn("CompanyMasterCEEArea_CompanyName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyMasterCEEArea_CompanyNameColumn);
            this._CompanyGroupCEEArea_CompanyGroupNameColumn = new DataColumn("CompanyGroupCEEArea_CompanyGroupName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyGroupCEEArea_CompanyGroupNameColumn);
        }

        /// <summary>
        /// base.NewRow goes through NewRowFromBuilder, so the cast to the typed row holds. The row
        /// is detached until it is passed to AddAccountSituationCEEAreaRow.
        /// </summary>
        public AccountSituationCEEAreaRow NewAccountSituationCEEAreaRow()
        {
            return (AccountSituationCEEAreaRow) base.NewRow();
        }

        /// <summary>
        /// DataTable calls this for every row it creates, including rows created while loading or
        /// merging data. This keeps all rows in the table of the typed class.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new AccountSituationCEEAreaRow(builder);
        }

        /// <summary>
        /// Adding a row whose composite key already exists throws a ConstraintException once the
        /// primary key is in place.
        /// </summary>
        public void AddAccountSituationCEEAreaRow(AccountSituationCEEAreaRow row)
        {
            this.Rows.Add(row);
        }

        /// <summary>
        /// DataRowCollection.Remove takes the row out of the collection instead of leaving it in
        /// the Deleted state. The row no longer appears among pending deletions; to keep it there,
        /// call Delete on the row.
        /// </summary>
        public void RemoveAccountSituationCEEAreaRow(AccountSituationCEEAreaRow row)
        {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// The base handler runs first, then typed subscribers receive the same row, cast to
        /// AccountSituationCEEAreaRow, and the same DataRowAction. The three methods that follow
        /// use the same pattern for Changed, Deleting and Deleted.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if (this._AccountSituationCEEAreaRowChanging != null)
            {
                this._AccountSituationCEEAreaRowChanging(this, new AccountSituationCEEAreaRowChangeEventArgs((AccountSituationCEEAreaRow) e.Row, e.Action));
            }
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if (this._AccountSituationCEEAreaRowChanged != null)
            {
                this._AccountSituationCEEAreaRowChanged(this, new AccountSituationCEEAreaRowChangeEventArgs((AccountSituationCEEAreaRow) e.Row, e.Action));
            }
        }

        /// <summary>
        /// The Deleting event fires while the row can still be read. Subscribers to the Deleted
        /// event get a row whose current values can no longer be read.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if (this._AccountSituationCEEAreaRowDeleting != null)
            {
                this._AccountSituationCEEAreaRowDeleting(this, new AccountSituationCEEAreaRowChangeEventArgs((AccountSituationCEEAreaRow) e.Row, e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if (this._AccountSituationCEEAreaRowDeleted != null)
            {
                this._AccountSituationCEEAreaRowDeleted(this, new AccountSituationCEEAreaRowChangeEventArgs((AccountSituationCEEAreaRow) e.Row, e.Action));
            }
        }

        /// <summary>
        /// The typed event receives the same args object, cast down to the derived type. The cast
        /// requires the base to have created AccountSituationCEEAreaColumnChangeEventArgs, and
        /// throws InvalidCastException for any other subclass.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanging(e);
            if (this._AccountSituationCEEAreaColumnChanging != null)
            {
                this._AccountSituationCEEAreaColumnChanging(this, (AccountSituationCEEAreaColumnChangeEventArgs) e);
            }
        }

        /// <summary>
        /// This mirrors FireColumnChanging for the event raised after the change. Base handling
        /// runs first, then typed subscribers with the same cast args.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanged(e);
            if (this._AccountSituationCEEAreaColumnChanged != null)
            {
                this._AccountSituationCEEAreaColumnChanged(this, (AccountSituationCEEAreaColumnChangeEventArgs) e);
            }
        }
    }
}
