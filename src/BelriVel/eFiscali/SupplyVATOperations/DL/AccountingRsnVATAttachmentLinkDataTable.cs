/*
 * Defines a strongly typed ADO.NET table of link rows, each keyed by item code, model code, reason
 * code, VAT year, source application type and company group code, plus creation, update and
 * version columns. The table builds itself in a fixed order: its columns are created and cached in
 * fields, then given captions, lengths and defaults, then keyed. When the columns already exist,
 * InitVars only looks them up again by name and NullVars clears the cache. Row and column change
 * notifications first run the base handling and are then raised again as typed events that carry
 * the typed row or typed arguments.
 */
using System;
using System.Runtime.Serialization;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// Column change arguments whose Row property hands back the typed link row rather than the
    /// base row type.
    /// </summary>
    [Serializable()]
    public class AccountingRsnVATAttachmentLinkColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {
        public AccountingRsnVATAttachmentLinkColumnChangeEventArgs(AccountingRsnVATAttachmentLinkRow row, DataColumn col, object newValue)
            : base(row as AlrilixDataRow, col, newValue)
        {
        }
        /// <summary>
        /// Casts base.Row, so it throws InvalidCastException if the base row is of some other
        /// non-null type.
        /// </summary>
        public virtual AccountingRsnVATAttachmentLinkRow Row { get { return (AccountingRsnVATAttachmentLinkRow)base.Row; } }
    }

    /// <summary>
    /// Points XML serialization at the static GetAccountingRsnVATAttachmentLinkDataTableSchema
    /// method below.
    /// </summary>
    [XmlSchemaProvider("GetAccountingRsnVATAttachmentLinkDataTableSchema")]
    [Serializable()]
    public class AccountingRsnVATAttachmentLinkDataTable : EntityDataTable
    {
        #region Variabili

        /// <summary>
        /// Cached column references, filled by AddBoundColumns or InitVars and cleared by NullVars;
        /// ConfigureColumns skips any that are null.
        /// </summary>
        private DataColumn _ItemCodeColumn;
        private DataColumn _ModelCodeColumn;
        private DataColumn _ReasonCodeColumn;
        private DataColumn _VATYearColumn;
        private DataColumn _SourceApplTypeColumn;
        private DataColumn _CompanyGroupCodeColumn;
        private DataColumn _MadeDateColumn;
        private DataColumn _MadeUserColumn;
        private DataColumn _UpdateDateColumn;
        private DataColumn _UpdateUserColumn;
        private DataColumn _VersionColumn;

        #endregion

        #region Costruttori e inizializzazioni

        /// <summary>
        /// Passes the fixed table name "AccountingRsnVATAttachmentLink" to the base constructor.
        /// </summary>
        public AccountingRsnVATAttachmentLinkDataTable() : base("AccountingRsnVATAttachmentLink") { }

        protected internal AccountingRsnVATAttachmentLinkDataTable(DataTable table) : base(table) { }

        protected internal AccountingRsnVATAttachmentLinkDataTable(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// doInitClass goes to the base constructor together with the same fixed table name.
        /// </summary>
        public AccountingRsnVATAttachmentLinkDataTable(bool doInitClass) : base("AccountingRsnVATAttachmentLink", doInitClass) { }

        #endregion

        #region Proprietà

        /// <summary>
        /// Casts the stored row, which holds for rows built by NewRowFromBuilder; an index outside
        /// the Rows collection throws IndexOutOfRangeException.
        /// </summary>
        public AccountingRsnVATAttachmentLinkRow this[int rowNumber] { get { return (AccountingRsnVATAttachmentLinkRow)base.Rows[rowNumber]; } }

        /// <summary>
        /// Casts CurrentEntityDataSet, so it throws InvalidCastException when the owning set is not
        /// a VATAttachmentItemDataSet.
        /// </summary>
        public new VATAttachmentItemDataSet ActualDataSet { get { return (VATAttachmentItemDataSet)CurrentEntityDataSet; } }

        #endregion

        #region DataColumn propriety

        /// <summary>
        /// These getters return the cached fields, so each is null until AddBoundColumns or
        /// InitVars has run and again after NullVars.
        /// </summary>
        public DataColumn ItemCodeColumn { get { return _ItemCodeColumn; } }
        public DataColumn ModelCodeColumn { get { return _ModelCodeColumn; } }
        public DataColumn ReasonCodeColumn { get { return _ReasonCodeColumn; } }
        public DataColumn VATYearColumn { get { return _VATYearColumn; } }
        public DataColumn SourceApplTypeColumn { get { return _SourceApplTypeColumn; } }
        public DataColumn CompanyGroupCodeColumn { get { return _CompanyGroupCodeColumn; } }
        public DataColumn MadeDateColumn { get { return _MadeDateColumn; } }
        public DataColumn MadeUserColumn { get { return _MadeUserColumn; } }
        public DataColumn UpdateDateColumn { get { return _UpdateDateColumn; } }
        public DataColumn UpdateUserColumn { get { return _UpdateUserColumn; } }
        public DataColumn VersionColumn { get { return _VersionColumn; } }

        #endregion

        #region Definizioni eventi custom

        /// <summary>
        /// Each typed event is raised from the matching override below, always after the base
        /// handler has run.
        /// </summary>
        public event AccountingRsnVATAttachmentLinkRowChangeEventHandler AccountingRsnVATAttachmentLinkRowChanging;
        public event AccountingRsnVATAttachmentLinkRowChangeEventHandler AccountingRsnVATAttachmentLinkRowChanged;
        public event AccountingRsnVATAttachmentLinkRowChangeEventHandler AccountingRsnVATAttachmentLinkRowDeleting;
        public event AccountingRsnVATAttachmentLinkRowChangeEventHandler AccountingRsnVATAttachmentLinkRowDeleted;
        public event AccountingRsnVATAttachmentLinkColumnChangeEventHandler AccountingRsnVATAttachmentLinkColumnChanging;
        public event AccountingRsnVATAttachmentLinkColumnChangeEventHandler AccountingRsnVATAttachmentLinkColumnChanged;

        #endregion

        #region clone, createinstance, getrowtype, gettable

        /// <summary>
        /// DataTable calls CreateInstance when it clones or copies itself, so the copy keeps this
        /// typed class.
        /// </summary>
        protected override System.Data.DataTable CreateInstance() { return new AccountingRsnVATAttachmentLinkDataTable(); }

        protected override Type GetRowType() { return typeof(AccountingRsnVATAttachmentLinkRow); }

        #endregion

        #region inizializzazioni

        /// <summary>
        /// InitClass calls this last, after the columns exist, so that the six key columns can be
        /// found by name.
        /// </summary>
        public override void InitKeys()
        {
            base.InitKeys();
            base.SetPrimaryKeys("ItemCode", 
                "ModelCode", 
                "ReasonCode", 
                "VATYear", 
                "SourceApplType", 
                "CompanyGroupCode");
        }
        /// <summary>
        /// DataColumnCollection returns null for a name it does not hold, so a missing column
        /// leaves its field null rather than throwing.
        /// </summary>
        public override void InitVars()
        {
            _ItemCodeColumn = base.Columns["ItemCode"];
            _ModelCodeColumn = base.Columns["ModelCode"];
            _ReasonCodeColumn = base.Columns["ReasonCode"];
            _VATYearColumn = base.Columns["VATYear"];
            _SourceApplTypeColumn = base.Columns["SourceApplType"];
            _CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
            _MadeDateColumn = base.Columns["MadeDate"];
            _MadeUserColumn = base.Columns["MadeUser"];
            _UpdateDateColumn = base.Columns["UpdateDate"];
            _UpdateUserColumn = base.Columns["UpdateUser"];
            _VersionColumn = base.Columns["Version"];
        }
        public override void NullVars()
        {
            _ItemCodeColumn = null;
            _ModelCodeColumn = null;
            _ReasonCodeColumn = null;
            _VATYearColumn = null;
            _SourceApplTypeColumn = null;
            _CompanyGroupCodeColumn = null;
            _MadeDateColumn = null;
            _MadeUserColumn = null;
            _UpdateDateColumn = null;
            _UpdateUserColumn = null;
            _VersionColumn = null;
        }
        /// <summary>
        /// The order matters: ConfigureColumns needs the fields that AddBoundColumns sets, and
        /// InitKeys needs the columns to be in the table.
        /// </summary>
        public override void InitClass()
        {
            AddUnboundColumns();
            AddBoundColumns();
            ConfigureColumns();
            InitKeys();
        }

        /// <summary>
        /// Every block is guarded by a null check, so this can run when only some columns were
        /// found by InitVars.
        /// </summary>
        public override void ConfigureColumns()
        {
            if (_ItemCodeColumn != null)
            {
                _ItemCodeColumn.AllowDBNull = true;
                _ItemCodeColumn.Caption = "Voce allegato";
                _ItemCodeColumn.DefaultValue = null;
                // MaxLength is set only on the string columns (20, 10, 5 and 80 characters); the
                // integer, date and byte array columns have none.
                _ItemCodeColumn.MaxLength = 20;
            }
            if (_ModelCodeColumn != null)
            {
                _ModelCodeColumn.AllowDBNull = true;
                _ModelCodeColumn.Caption = "Codice modello";
                _ModelCodeColumn.DefaultValue = null;
                _ModelCodeColumn.MaxLength = 10;
            }
            if (_ReasonCodeColumn != null)
            {
                _ReasonCodeColumn.AllowDBNull = true;
                _ReasonCodeColumn.Caption = "Codice causale";
                _ReasonCodeColumn.DefaultValue = null;
                _ReasonCodeColumn.MaxLength = 5;
            }
            if (_VATYearColumn != null)
            {
                _VATYearColumn.AllowDBNull = true;
                _VATYearColumn.Caption = "Anno";
                _VATYearColumn.DefaultValue = null;
            }
            if (_SourceApplTypeColumn != null)
            {
                _SourceApplTypeColumn.AllowDBNull = true;
                _SourceApplTypeColumn.Caption = "Applicazione di provenienza";
                // The enum is converted to Int32 so that the default matches the column type,
                // which is System.Int32.
                _SourceApplTypeColumn.DefaultValue = Convert.ToInt32(SourceApplType.LOCEL);
            }
            if (_CompanyGroupCodeColumn != null)
            {
                _CompanyGroupCodeColumn.AllowDBNull = true;
                _CompanyGroupCodeColumn.Caption = "Gruppo di aziende";
                _CompanyGroupCodeColumn.DefaultValue = null;
                _CompanyGroupCodeColumn.MaxLength = 80;
            }
            if (_MadeDateColumn != null)
            {
                _MadeDateColumn.AllowDBNull = true;
                _MadeDateColumn.Caption = "Data di creazione";
                _MadeDateColumn.DefaultValue = null;
            }
            if (_MadeUserColumn != null)
            {
                _MadeUserColumn.AllowDBNull = true;
                _MadeUserColumn.Caption = "Utente di creazione";
                _MadeUserColumn.DefaultValue = null;
            }
            if (_UpdateDateColumn != null)
            {
                _UpdateDateColumn.AllowDBNull = true;
                _UpdateDateColumn.Caption = "Data di modifica";
                _UpdateDateColumn.DefaultValue = null;
            }
            if (_UpdateUserColumn != null)
            {
                _UpdateUserColumn.AllowDBNull = true;
                _UpdateUserColumn.Caption = "Utente di modifica";
                _UpdateUserColumn.DefaultValue = null;
            }
            if (_VersionColumn != null)
            {
                _VersionColumn.AllowDBNull = true;
                _VersionColumn.Caption = null;
                _VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// This table has no unbound columns.
        /// </summary>
        public override void AddUnboundColumns() { }

        /// <summary>
        /// Columns are added in this order, which fixes their ordinals from 0 (ItemCode) to 10
        /// (Version); MappingType.Element makes each one serialize as an XML element.
        /// </summary>
        public override void AddBoundColumns()
        {
            _ItemCodeColumn = new DataColumn("ItemCode", System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
            Columns.Add(_ItemCodeColumn);
            _ModelCodeColumn = new DataColumn("ModelCode", System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
            Columns.Add(_ModelCodeColumn);
            _ReasonCodeColumn = new DataColumn("ReasonCode", System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
            Columns.Add(_ReasonCodeColumn);
            _VATYearColumn = new DataColumn("VATYear", System.Type.GetType("System.Int32"), null, System.Data.MappingType.Element);
            Columns.Add(_VATYearColumn);
            _SourceApplTypeColumn = new DataColumn("SourceApplType", System.Type.GetType("System.Int32"), null, System.Data.MappingType.Element);
            Columns.Add(_SourceApplTypeColumn);
            _CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
            Columns.Add(_CompanyGroupCodeColumn);
            _MadeDateColumn = new DataColumn("MadeDate", System.Type.GetType("System.DateTime"), null, System.Data.MappingType.Element);
            Columns.Add(_MadeDateColumn);
            _MadeUserColumn = new DataColumn("MadeUser", System.Type.GetType("System.Int32"), null, System.Data.MappingType.Element);
            Columns.Add(_MadeUserColumn);
            _UpdateDateColumn = new DataColumn("UpdateDate", System.Type.GetType("System.DateTime"), null, System.Data.MappingType.Element);
            Columns.Add(_UpdateDateColumn);
            _UpdateUserColumn = new DataColumn("UpdateUser", System.Type.GetType("System.Int32"), null, System.Data.MappingType.Element);
            Columns.Add(_UpdateUserColumn);
            // Version holds a byte array, and ConfigureColumns gives it a null caption.
            _VersionColumn = new DataColumn("Version", System.Type.GetType("System.Byte[]"), null, System.Data.MappingType.Element);
            Columns.Add(_VersionColumn);
        }

        #endregion

        #region Overridable methods

        /// <summary>
        /// Builds the XML schema type for this table. It adds the schema of a newly created
        /// VATAttachmentItemDataSet to xs, then a sequence of zero or more lax XSD-namespace
        /// elements followed by at least one diffgram element. It also adds two fixed attributes,
        /// namespace (the dataset's namespace) and tableTypeName.
        /// </summary>
        public static XmlSchemaComplexType GetAccountingRsnVATAttachmentLinkDataTableSchema(XmlSchemaSet xs)
        {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            VATAttachmentItemDataSet ds = new VATAttachmentItemDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = XmlSchema.Namespace;
            any1.MinOccurs = 0;
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "AccountingRsnVATAttachmentLink";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }

        /// <summary>
        /// base.NewRow builds the row through NewRowFromBuilder, so the cast holds; the row stays
        /// detached until it is added.
        /// </summary>
        public AccountingRsnVATAttachmentLinkRow NewAccountingRsnVATAttachmentLinkRow()
        {
            return (AccountingRsnVATAttachmentLinkRow)base.NewRow();
        }

        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new AccountingRsnVATAttachmentLinkRow(builder);
        }

        /// <summary>
        /// Rows.Add throws if the row already belongs to a table or, while constraints are on, if
        /// its six-column key repeats a row already in this table.
        /// </summary>
        public void AddAccountingRsnVATAttachmentLinkRow(AccountingRsnVATAttachmentLinkRow row)
        {
            Rows.Add(row);
        }

        /// <summary>
        /// Rows.Remove deletes the row and accepts the change at once, so unlike Delete it leaves
        /// no deleted row behind to send back to the database.
        /// </summary>
        public void RemoveAccountingRsnVATAttachmentLinkRow(AccountingRsnVATAttachmentLinkRow row)
        {
            Rows.Remove(row);
        }

        /// <summary>
        /// The base handler runs first, then the typed event is raised with the same row and
        /// action.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.AccountingRsnVATAttachmentLinkRowChanging != null))
            {
                this.AccountingRsnVATAttachmentLinkRowChanging(this, new AccountingRsnVATAttachmentLinkRowChangeEventArgs((AccountingRsnVATAttachmentLinkRow)e.Row, e.Action));
            }
        }

        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.AccountingRsnVATAttachmentLinkRowChanged != null))
            {
                this.AccountingRsnVATAttachmentLinkRowChanged(this, new AccountingRsnVATAttachmentLinkRowChangeEventArgs((AccountingRsnVATAttachmentLinkRow)e.Row, e.Action));
            }
        }

        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.AccountingRsnVATAttachmentLinkRowDeleting != null))
            {
                this.AccountingRsnVATAttachmentLinkRowDeleting(this, new AccountingRsnVATAttachmentLinkRowChangeEventArgs((AccountingRsnVATAttachmentLinkRow)e.Row, e.Action));
            }
        }

        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.AccountingRsnVATAttachmentLinkRowDeleted != null))
            {
                this.AccountingRsnVATAttachmentLinkRowDeleted(this, new AccountingRsnVATAttachmentLinkRowChangeEventArgs((AccountingRsnVATAttachmentLinkRow)e.Row, e.Action));
            }
        }
        #endregion
        /// <summary>
        /// The cast needs e to be an AccountingRsnVATAttachmentLinkColumnChangeEventArgs, and it
        /// happens only when a handler is attached.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanging(e);

            if ((this.AccountingRsnVATAttachmentLinkColumnChanging != null))
            {
                this.AccountingRsnVATAttachmentLinkColumnChanging(this, (AccountingRsnVATAttachmentLinkColumnChangeEventArgs)e);
            }
        }

        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanged(e);

            if ((this.AccountingRsnVATAttachmentLinkColumnChanged != null))
            {
                this.AccountingRsnVATAttachmentLinkColumnChanged(this, (AccountingRsnVATAttachmentLinkColumnChangeEventArgs)e);
            }
        }
    }
}
