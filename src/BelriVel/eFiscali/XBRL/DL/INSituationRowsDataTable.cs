/*
 * Defines a typed ADO.NET table whose rows are keyed by the pair INRowProgr and INSituationProgr.
 * Each row carries a tag name and value, its parent tag, taxonomy, dictionary and chart codes,
 * audit stamps, and attributes of the tag and of its parent. InitClass builds the table in a fixed
 * order: AddBoundColumns creates each DataColumn and caches it in a private field,
 * ConfigureColumns sets nullability, captions, defaults and length limits through those fields,
 * and InitKeys sets the composite key. InitVars re-reads the cached fields by column name from
 * columns already present, and NullVars clears them. Row creation and row and column events are
 * routed so callers see INSituationRowsRow objects and typed event arguments, and a static method
 * supplies the schema type used by XML serialization.
 */
namespace BelriVel.eFiscali.XBRL.DL {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.Framework.DataProvider;
    
    
    /// <summary>
    /// The typed column accessors read cached fields, and those fields are non-null only after
    /// AddBoundColumns or InitVars has run, so reading a column property earlier returns null. The
    /// XmlSchemaProvider attribute names the static method that XmlSerializer calls to obtain this
    /// type's schema.
    /// </summary>
    [Serializable()]
    [XmlSchemaProviderAttribute("GetINSituationRowsDataTableSchema")]
    public class INSituationRowsDataTable : EntityDataTable {
        
        /// <summary>
        /// Cached column references, each assigned in AddBoundColumns and InitVars and reset to
        /// null in NullVars. They stay null until one of those methods runs, which is why
        /// ConfigureColumns checks every one of them before use.
        /// </summary>
        private DataColumn _InXbrlColumn = null;

        private DataColumn _TagNameColumn = null;

        private DataColumn _TagValueColumn = null;

        private DataColumn _ParentTagNameColumn = null;

        private DataColumn _TaxonomyCodeColumn = null;

        private DataColumn _MadeDateColumn = null;

        private DataColumn _MadeUserColumn = null;

        private DataColumn _UpdateDateColumn = null;

        private DataColumn _UpdateUserColumn = null;

        private DataColumn _OrderNumberColumn = null;

        private DataColumn _INRowProgrColumn = null;

        private DataColumn _INSituationProgrColumn = null;

        private DataColumn _LinkedChartIdColumn = null;

        private DataColumn _ChartIdColumn = null;

        private DataColumn _DictionaryCodeColumn = null;

        private DataColumn _DictionaryTypeColumn = null;

        private DataColumn _TagContextColumn = null;

        private DataColumn _TagValueNoHtmlColumn = null;

        private DataColumn _ForcedValueColumn = null;

        private DataColumn _FormulaTypeColumn = null;

        private DataColumn _TagDescriptionColumn = null;

        private DataColumn _VersionColumn = null;

        /// <summary>
        /// Columns prefixed INTaxonomyTag_ hold attributes of the row's tag; ConfigureColumns gives
        /// them a caption and nullability but no default and no length limit.
        /// </summary>
        private DataColumn _INTaxonomyTag_TagTypeColumn = null;

        private DataColumn _INTaxonomyTag_MaxOccursColumn = null;

        private DataColumn _INTaxonomyTag_MinOccursColumn = null;

        private DataColumn _INTaxonomyTag_AbstractColumn = null;

        private DataColumn _INTaxonomyTag_OrdinaryItemCodeColumn = null;

        private DataColumn _INTaxonomyTag_AbbreviatedItemCodeColumn = null;

        /// <summary>
        /// The INTaxonomyTagParent_ group repeats Abstract, MaxOccurs, MinOccurs and TagType from
        /// the INTaxonomyTag_ group for the parent tag, without the two item-code columns.
        /// </summary>
        private DataColumn _INTaxonomyTagParent_AbstractColumn = null;

        private DataColumn _INTaxonomyTagParent_MaxOccursColumn = null;

        private DataColumn _INTaxonomyTagParent_MinOccursColumn = null;

        private DataColumn _INTaxonomyTagParent_TagTypeColumn = null;
        
        /// <summary>
        /// Passes the fixed table name to the base; the same literal is the fixed tableTypeName
        /// attribute in GetINSituationRowsDataTableSchema, so a rename must change both places.
        /// </summary>
        public INSituationRowsDataTable() : 
                base("INSituationRows") {
        }
        
        /// <summary>
        /// Builds from an existing DataTable through the base; nothing here fills the cached column
        /// fields, so they are set only if the base path calls InitVars.
        /// </summary>
        protected internal INSituationRowsDataTable(DataTable table) : 
                base(table) {
        }
        
        /// <summary>
        /// Deserialization constructor for the Serializable pattern; the base restores the table
        /// state from info and context.
        /// </summary>
        protected internal INSituationRowsDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Lets the caller tell the base whether to run class initialization; what the base does
        /// with the flag is decided there.
        /// </summary>
        public INSituationRowsDataTable(bool doInitClass) : 
                base("INSituationRows", doInitClass) {
        }

        /// <summary>
        /// Casts the row at the given position; DataRowCollection throws when rowNumber is negative
        /// or not less than Rows.Count. The cast holds because rows of this table are built by
        /// NewRowFromBuilder.
        /// </summary>
        public INSituationRowsRow this[int rowNumber] {
            get {
                return ((INSituationRowsRow)(this.Rows[rowNumber]));
            }
        }

        /// <summary>
        /// Casts the dataset held by the base; a null reference stays null, while a dataset of
        /// another type makes the cast throw InvalidCastException.
        /// </summary>
        public INSituationDataSet ActualDataSet {
            get {
                return ((INSituationDataSet)(this.CurrentEntityDataSet));
            }
        }

        /// <summary>
        /// Each column property returns its cached field as it stands, so it yields null before
        /// AddBoundColumns or InitVars and after NullVars.
        /// </summary>
        public DataColumn InXbrlColumn {
            get {
                return this._InXbrlColumn;
            }
        }

        public DataColumn TagNameColumn {
            get {
                return this._TagNameColumn;
            }
        }

        public DataColumn TagValueColumn {
            get {
                return this._TagValueColumn;
            }
        }

        public DataColumn ParentTagNameColumn {
            get {
                return this._ParentTagNameColumn;
            }
        }

        public DataColumn TaxonomyCodeColumn {
            get {
                return this._TaxonomyCodeColumn;
            }
        }

        public DataColumn MadeDateColumn {
            get {
                return this._MadeDateColumn;
            }
        }

        public DataColumn MadeUserColumn {
            get {
                return this._MadeUserColumn;
            }
        }

        public DataColumn UpdateDateColumn {
            get {
                return this._UpdateDateColumn;
            }
        }

        public DataColumn UpdateUserColumn {
            get {
                return this._UpdateUserColumn;
            }
        }

        public DataColumn OrderNumberColumn {
            get {
                return this._OrderNumberColumn;
            }
        }

        public DataColumn INRowProgrColumn {
            get {
                return this._INRowProgrColumn;
            }
        }

        public DataColumn INSituationProgrColumn {
            get {
                return this._INSituationProgrColumn;
            }
        }

        public DataColumn LinkedChartIdColumn {
            get {
                return this._LinkedChartIdColumn;
            }
        }

        public DataColumn ChartIdColumn {
            get {
                return this._ChartIdColumn;
            }
        }

        public DataColumn DictionaryCodeColumn {
            get {
                return this._DictionaryCodeColumn;
            }
        }

        public DataColumn DictionaryTypeColumn {
            get {
                return this._DictionaryTypeColumn;
            }
        }

        public DataColumn TagContextColumn {
            get {
                return this._TagContextColumn;
            }
        }

        public DataColumn TagValueNoHtmlColumn {
            get {
                return this._TagValueNoHtmlColumn;
            }
        }

        public DataColumn ForcedValueColumn {
            get {
                return this._ForcedValueColumn;
            }
        }

        public DataColumn FormulaTypeColumn {
            get {
                return this._FormulaTypeColumn;
            }
        }

        public DataColumn TagDescriptionColumn {
            get {
                return this._TagDescriptionColumn;
            }
        }

        public DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }

        public DataColumn INTaxonomyTag_TagTypeColumn {
            get {
                return this._INTaxonomyTag_TagTypeColumn;
            }
        }

        public DataColumn INTaxonomyTag_MaxOccursColumn {
            get {
                return this._INTaxonomyTag_MaxOccursColumn;
            }
        }

        public DataColumn INTaxonomyTag_MinOccursColumn {
            get {
                return this._INTaxonomyTag_MinOccursColumn;
            }
        }

        public DataColumn INTaxonomyTag_AbstractColumn {
            get {
                return this._INTaxonomyTag_AbstractColumn;
            }
        }

        public DataColumn INTaxonomyTag_OrdinaryItemCodeColumn {
            get {
                return this._INTaxonomyTag_OrdinaryItemCodeColumn;
            }
        }

        public DataColumn INTaxonomyTag_AbbreviatedItemCodeColumn {
            get {
                return this._INTaxonomyTag_AbbreviatedItemCodeColumn;
            }
        }

        public DataColumn INTaxonomyTagParent_AbstractColumn {
            get {
                return this._INTaxonomyTagParent_AbstractColumn;
            }
        }

        public DataColumn INTaxonomyTagParent_MaxOccursColumn {
            get {
                return this._INTaxonomyTagParent_MaxOccursColumn;
            }
        }

        public DataColumn INTaxonomyTagParent_MinOccursColumn {
            get {
                return this._INTaxonomyTagParent_MinOccursColumn;
            }
        }

        public DataColumn INTaxonomyTagParent_TagTypeColumn {
            get {
                return this._INTaxonomyTagParent_TagTypeColumn;
            }
        }

        /// <summary>
        /// Backing delegates for the six public events; a null field means no subscriber.
        /// Delegate.Remove returns null once the last handler is removed, which is why each raising
        /// method tests for null before invoking.
        /// </summary>
        private INSituationRowsRowChangeEventHandler INSituationRowsRowChangingEvent;

        private INSituationRowsRowChangeEventHandler INSituationRowsRowChangedEvent;

        private INSituationRowsRowChangeEventHandler INSituationRowsRowDeletingEvent;

        private INSituationRowsRowChangeEventHandler INSituationRowsRowDeletedEvent;

        private INSituationRowsColumnChangeEventHandler INSituationRowsColumnChangingEvent;

        private INSituationRowsColumnChangeEventHandler INSituationRowsColumnChangedEvent;
        
        /// <summary>
        /// The explicit accessors combine or remove the handler on the backing field; removing a
        /// handler that was never added leaves the field unchanged.
        /// </summary>
        public event INSituationRowsRowChangeEventHandler INSituationRowsRowChanging {
            add {
                INSituationRowsRowChangingEvent = ((INSituationRowsRowChangeEventHandler)(Delegate.Combine(INSituationRowsRowChangingEvent, value)));
            }
            remove {
                INSituationRowsRowChangingEvent = ((INSituationRowsRowChangeEventHandler)(Delegate.Remove(INSituationRowsRowChangingEvent, value)));
            }
        }
        
        public event INSituationRowsRowChangeEventHandler INSituationRowsRowChanged {
            add {
                INSituationRowsRowChangedEvent = ((INSituationRowsRowChangeEventHandler)(Delegate.Combine(INSituationRowsRowChangedEvent, value)));
            }
            remove {
                INSituationRowsRowChangedEvent = ((INSituationRowsRowChangeEventHandler)(Delegate.Remove(INSituationRowsRowChangedEvent, value)));
            }
        }
        
        public event INSituationRowsRowChangeEventHandler INSituationRowsRowDeleting {
            add {
                INSituationRowsRowDeletingEvent = ((INSituationRowsRowChangeEventHandler)(Delegate.Combine(INSituationRowsRowDeletingEvent, value)));
            }
            remove {
                INSituationRowsRowDeletingEvent = ((INSituationRowsRowChangeEventHandler)(Delegate.Remove(INSituationRowsRowDeletingEvent, value)));
            }
        }
        
        public event INSituationRowsRowChangeEventHandler INSituationRowsRowDeleted {
            add {
                INSituationRowsRowDeletedEvent = ((INSituationRowsRowChangeEventHandler)(Delegate.Combine(INSituationRowsRowDeletedEvent, value)));
            }
            remove {
                INSituationRowsRowDeletedEvent = ((INSituationRowsRowChangeEventHandler)(Delegate.Remove(INSituationRowsRowDeletedEvent, value)));
            }
        }
        
        /// <summary>
        /// The column events use the column-change handler type and are raised from
        /// FireColumnChanging and FireColumnChanged, the base's own column hooks, rather than from
        /// DataTable's column events.
        /// </summary>
        public event INSituationRowsColumnChangeEventHandler INSituationRowsColumnChanging {
            add {
                INSituationRowsColumnChangingEvent = ((INSituationRowsColumnChangeEventHandler)(Delegate.Combine(INSituationRowsColumnChangingEvent, value)));
            }
            remove {
                INSituationRowsColumnChangingEvent = ((INSituationRowsColumnChangeEventHandler)(Delegate.Remove(INSituationRowsColumnChangingEvent, value)));
            }
        }
        
        public event INSituationRowsColumnChangeEventHandler INSituationRowsColumnChanged {
            add {
                INSituationRowsColumnChangedEvent = ((INSituationRowsColumnChangeEventHandler)(Delegate.Combine(INSituationRowsColumnChangedEvent, value)));
            }
            remove {
                INSituationRowsColumnChangedEvent = ((INSituationRowsColumnChangeEventHandler)(Delegate.Remove(INSituationRowsColumnChangedEvent, value)));
            }
        }
        
        /// <summary>
        /// DataTable calls this when cloning or copying, so clones come back as this typed class
        /// with the same table name.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new INSituationRowsDataTable();
        }
        
        /// <summary>
        /// Tells DataTable which row class this table produces; it must agree with the type that
        /// NewRowFromBuilder returns.
        /// </summary>
        protected override Type GetRowType() {
            return typeof(INSituationRowsRow);
        }

        #region Keys Initialize

        /// <summary>
        /// Runs the base key setup first, then declares the composite key INRowProgr plus
        /// INSituationProgr by column name. Both columns must already be in Columns under exactly
        /// these names, which is why InitClass calls this last.
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            string[] Columns = new string[2];
            Columns[0] = "INRowProgr";
            Columns[1] = "INSituationProgr";
            SetPrimaryKeys(Columns);
        }

        #endregion
    
        #region Initialize and Configure

        /// <summary>
        /// Rebinds every cached field by name from the columns already in the table.
        /// DataColumnCollection returns null for a missing name, so an absent column leaves its
        /// field null instead of throwing, and ConfigureColumns then skips it.
        /// </summary>
        public override void InitVars() {
            this._InXbrlColumn = base.Columns["InXbrl"];
            this._TagNameColumn = base.Columns["TagName"];
            this._TagValueColumn = base.Columns["TagValue"];
            this._ParentTagNameColumn = base.Columns["ParentTagName"];
            this._TaxonomyCodeColumn = base.Columns["TaxonomyCode"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._OrderNumberColumn = base.Columns["OrderNumber"];
            this._INRowProgrColumn = base.Columns["INRowProgr"];
            this._INSituationProgrColumn = base.Columns["INSituationProgr"];
            this._LinkedChartIdColumn = base.Columns["LinkedChartId"];
            this._ChartIdColumn = base.Columns["ChartId"];
            this._DictionaryCodeColumn = base.Columns["DictionaryCode"];
            this._DictionaryTypeColumn = base.Columns["DictionaryType"];
            this._TagContextColumn = base.Columns["TagContext"];
            this._TagValueNoHtmlColumn = base.Columns["TagValueNoHtml"];
            this._ForcedValueColumn = base.Columns["ForcedValue"];
            this._FormulaTypeColumn = base.Columns["FormulaType"];
            this._TagDescriptionColumn = base.Columns["TagDescription"];
            this._VersionColumn = base.Columns["Version"];
            this._INTaxonomyTag_TagTypeColumn = base.Columns["INTaxonomyTag_TagType"];
            this._INTaxonomyTag_MaxOccursColumn = base.Columns["INTaxonomyTag_MaxOccurs"];
            this._INTaxonomyTag_MinOccursColumn = base.Columns["INTaxonomyTag_MinOccurs"];
            this._INTaxonomyTag_AbstractColumn = base.Columns["INTaxonomyTag_Abstract"];
            this._INTaxonomyTag_OrdinaryItemCodeColumn = base.Columns["INTaxonomyTag_OrdinaryItemCode"];
            this._INTaxonomyTag_AbbreviatedItemCodeColumn = base.Columns["INTaxonomyTag_AbbreviatedItemCode"];
            this._INTaxonomyTagParent_AbstractColumn = base.Columns["INTaxonomyTagParent_Abstract"];
            this._INTaxonomyTagParent_MaxOccursColumn = base.Columns["INTaxonomyTagParent_MaxOccurs"];
            this._INTaxonomyTagParent_MinOccursColumn = base.Columns["INTaxonomyTagParent_MinOccurs"];
            this._INTaxonomyTagParent_TagTypeColumn = base.Columns["INTaxonomyTagParent_TagType"];
        }
        
        /// <summary>
        /// Clears every cached reference without touching Columns; the columns stay in the table
        /// and InitVars can find them again.
        /// </summary>
        public override void NullVars() {
            this._InXbrlColumn = null;

            this._TagNameColumn = null;

            this._TagValueColumn = null;

            this._ParentTagNameColumn = null;

            this._TaxonomyCodeColumn = null;

            this._MadeDateColumn = null;

            this._MadeUserColumn = null;

            this._UpdateDateColumn = null;

            this._UpdateUserColumn = null;

            this._OrderNumberColumn = null;

            this._INRowProgrColumn = null;

            this._INSituationProgrColumn = null;

            this._LinkedChartIdColumn = null;

            this._ChartIdColumn = null;

            this._DictionaryCodeColumn = null;

            this._DictionaryTypeColumn = null;

            this._TagContextColumn = null;

            this._TagValueNoHtmlColumn = null;

            this._ForcedValueColumn = null;

            this._FormulaTypeColumn = null;

            this._TagDescriptionColumn = null;

            this._VersionColumn = null;

            this._INTaxonomyTag_TagTypeColumn = null;

            this._INTaxonomyTag_MaxOccursColumn = null;

            this._INTaxonomyTag_MinOccursColumn = null;

            this._INTaxonomyTag_AbstractColumn = null;

            this._INTaxonomyTag_OrdinaryItemCodeColumn = null;

            this._INTaxonomyTag_AbbreviatedItemCodeColumn = null;

            this._INTaxonomyTagParent_AbstractColumn = null;

            this._INTaxonomyTagParent_MaxOccursColumn = null;

            this._INTaxonomyTagParent_MinOccursColumn = null;

            this._INTaxonomyTagParent_TagTypeColumn = null;

        }

        /// <summary>
        /// The order is required: ConfigureColumns reads the fields that AddBoundColumns sets, and
        /// InitKeys finds key columns by name, so it must follow column creation. A second call on
        /// the same table would add columns with names already present, which DataColumnCollection
        /// rejects with DuplicateNameException.
        /// </summary>
        public override void InitClass() {
            AddUnboundColumns();
            AddBoundColumns();
            ConfigureColumns();
            InitKeys();
        }
        
        /// <summary>
        /// Each block runs only when its field is set, so a column missing after InitVars is
        /// skipped. Every column is made nullable here, the two key columns included.
        /// </summary>
        public override void ConfigureColumns() {
            if ((this._InXbrlColumn != null)) {
                this._InXbrlColumn.AllowDBNull = true;

                this._InXbrlColumn.Caption = "In Xbrl";

                // InXbrl and ForcedValue take their default from AlrilixBool.Parse of a literal;
                // DataColumn converts a default to the column type when it is assigned, so the
                // parsed value must be convertible to bool.
                this._InXbrlColumn.DefaultValue = AlrilixBool.Parse("False");
            }

            if ((this._TagNameColumn != null)) {
                this._TagNameColumn.AllowDBNull = true;

                this._TagNameColumn.Caption = "Nome tag";

                this._TagNameColumn.DefaultValue = null;

                // MaxLength caps string length, and assigning a longer value to the column raises
                // an ArgumentException; tag names and parent tag names stop at 255 characters.
                this._TagNameColumn.MaxLength = 255;
            }

            if ((this._TagValueColumn != null)) {
                this._TagValueColumn.AllowDBNull = true;

                this._TagValueColumn.Caption = "Valore tag";

                this._TagValueColumn.DefaultValue = null;

                // int.MaxValue leaves the tag value practically unbounded in length.
                this._TagValueColumn.MaxLength = int.MaxValue;
            }

            if ((this._ParentTagNameColumn != null)) {
                this._ParentTagNameColumn.AllowDBNull = true;

                this._ParentTagNameColumn.Caption = "Nome tag padre";

                this._ParentTagNameColumn.DefaultValue = null;

                this._ParentTagNameColumn.MaxLength = 255;
            }

            if ((this._TaxonomyCodeColumn != null)) {
                this._TaxonomyCodeColumn.AllowDBNull = true;

                this._TaxonomyCodeColumn.Caption = "Codice tassonomia";

                this._TaxonomyCodeColumn.DefaultValue = null;

                // Taxonomy codes are limited to 50 characters, the same cap as dictionary codes.
                this._TaxonomyCodeColumn.MaxLength = 50;
            }

            // The audit columns MadeDate, MadeUser, UpdateDate and UpdateUser get no default, and
            // nothing in this table fills them.
            if ((this._MadeDateColumn != null)) {
                this._MadeDateColumn.AllowDBNull = true;

                this._MadeDateColumn.Caption = "Data di creazione";

                this._MadeDateColumn.DefaultValue = null;
            }

            if ((this._MadeUserColumn != null)) {
                this._MadeUserColumn.AllowDBNull = true;

                this._MadeUserColumn.Caption = "Utente creazione";

                this._MadeUserColumn.DefaultValue = null;
            }

            if ((this._UpdateDateColumn != null)) {
                this._UpdateDateColumn.AllowDBNull = true;

                this._UpdateDateColumn.Caption = "Data di modifica";

                this._UpdateDateColumn.DefaultValue = null;
            }

            if ((this._UpdateUserColumn != null)) {
                this._UpdateUserColumn.AllowDBNull = true;

                this._UpdateUserColumn.Caption = "Utente modifica";

                this._UpdateUserColumn.DefaultValue = null;
            }

            if ((this._OrderNumberColumn != null)) {
                this._OrderNumberColumn.AllowDBNull = true;

                this._OrderNumberColumn.Caption = "Numero ordine";

                this._OrderNumberColumn.DefaultValue = null;
            }

            // Neither key column has a default; together they identify a row through the key
            // declared in InitKeys.
            if ((this._INRowProgrColumn != null)) {
                this._INRowProgrColumn.AllowDBNull = true;

                this._INRowProgrColumn.Caption = "Prog. Situazione NI";

                this._INRowProgrColumn.DefaultValue = null;
            }

            if ((this._INSituationProgrColumn != null)) {
                this._INSituationProgrColumn.AllowDBNull = true;

                this._INSituationProgrColumn.Caption = "Prog, Situazione NI Riga";

                this._INSituationProgrColumn.DefaultValue = null;
            }

            if ((this._LinkedChartIdColumn != null)) {
                this._LinkedChartIdColumn.AllowDBNull = true;

                this._LinkedChartIdColumn.Caption = "Id prospetto collegato";

                this._LinkedChartIdColumn.DefaultValue = null;

                // Chart ids, linked or not, are capped at 5 characters.
                this._LinkedChartIdColumn.MaxLength = 5;
            }

            if ((this._ChartIdColumn != null)) {
                this._ChartIdColumn.AllowDBNull = true;

                this._ChartIdColumn.Caption = "Id prospetto";

                this._ChartIdColumn.DefaultValue = null;

                this._ChartIdColumn.MaxLength = 5;
            }

            if ((this._DictionaryCodeColumn != null)) {
                this._DictionaryCodeColumn.AllowDBNull = true;

                this._DictionaryCodeColumn.Caption = "Codice dizionario";

                this._DictionaryCodeColumn.DefaultValue = null;

                this._DictionaryCodeColumn.MaxLength = 50;
            }

            if ((this._DictionaryTypeColumn != null)) {
                this._DictionaryTypeColumn.AllowDBNull = true;

                this._DictionaryTypeColumn.Caption = "Tipo dizionario";

                this._DictionaryTypeColumn.DefaultValue = null;

                // Dictionary type allows at most 2 characters.
                this._DictionaryTypeColumn.MaxLength = 2;
            }

            if ((this._TagContextColumn != null)) {
                this._TagContextColumn.AllowDBNull = true;

                this._TagContextColumn.Caption = "TODO";

                // TagContext is an int column, so the enum member is converted once to its integer
                // value here; a new row gets that integer unless a value is supplied.
                this._TagContextColumn.DefaultValue = Convert.ToInt32(INStructureTagContext.ProgressiveOfPeriod);
            }

            if ((this._TagValueNoHtmlColumn != null)) {
                this._TagValueNoHtmlColumn.AllowDBNull = true;

                this._TagValueNoHtmlColumn.Caption = "Valore tag (no Html)";

                this._TagValueNoHtmlColumn.DefaultValue = null;

                // Same practically unbounded limit as TagValue.
                this._TagValueNoHtmlColumn.MaxLength = int.MaxValue;
            }

            if ((this._ForcedValueColumn != null)) {
                this._ForcedValueColumn.AllowDBNull = true;

                this._ForcedValueColumn.Caption = "Valore forzato";

                this._ForcedValueColumn.DefaultValue = AlrilixBool.Parse("False");
            }

            if ((this._FormulaTypeColumn != null)) {
                this._FormulaTypeColumn.AllowDBNull = true;

                this._FormulaTypeColumn.Caption = "Formula";

                // FormulaType also stores an enum as its integer; new rows default to the addition
                // member.
                this._FormulaTypeColumn.DefaultValue = Convert.ToInt32(FormulaType.AdditionFormula);
            }

            if ((this._TagDescriptionColumn != null)) {
                this._TagDescriptionColumn.AllowDBNull = true;

                this._TagDescriptionColumn.Caption = "Descrizione Tag";

                this._TagDescriptionColumn.DefaultValue = null;

                // Tag descriptions may run to 1000 characters.
                this._TagDescriptionColumn.MaxLength = 1000;
            }

            // The taxonomy attribute columns get only nullability and a caption, so new rows hold
            // DBNull in them until they are filled.
            if ((this._INTaxonomyTag_TagTypeColumn != null)) {
                this._INTaxonomyTag_TagTypeColumn.AllowDBNull = true;

                this._INTaxonomyTag_TagTypeColumn.Caption = "Tipo data tag";
            }

            if ((this._INTaxonomyTag_MaxOccursColumn != null)) {
                this._INTaxonomyTag_MaxOccursColumn.AllowDBNull = true;

                this._INTaxonomyTag_MaxOccursColumn.Caption = "Occorrenze massime";
            }

            if ((this._INTaxonomyTag_MinOccursColumn != null)) {
                this._INTaxonomyTag_MinOccursColumn.AllowDBNull = true;

                this._INTaxonomyTag_MinOccursColumn.Caption = "Occorrenze minime";
            }

            if ((this._INTaxonomyTag_AbstractColumn != null)) {
                this._INTaxonomyTag_AbstractColumn.AllowDBNull = true;

                this._INTaxonomyTag_AbstractColumn.Caption = "Astratto";
            }

            if ((this._INTaxonomyTag_OrdinaryItemCodeColumn != null)) {
                this._INTaxonomyTag_OrdinaryItemCodeColumn.AllowDBNull = true;

                this._INTaxonomyTag_OrdinaryItemCodeColumn.Caption = "Voce tassonomia ordinaria";
            }

            if ((this._INTaxonomyTag_AbbreviatedItemCodeColumn != null)) {
                this._INTaxonomyTag_AbbreviatedItemCodeColumn.AllowDBNull = true;

                this._INTaxonomyTag_AbbreviatedItemCodeColumn.Caption = "Voce tassonomia abbreviata";
            }

            if ((this._INTaxonomyTagParent_AbstractColumn != null)) {
                this._INTaxonomyTagParent_AbstractColumn.AllowDBNull = true;

                this._INTaxonomyTagParent_AbstractColumn.Caption = "Astratto";
            }

            if ((this._INTaxonomyTagParent_MaxOccursColumn != null)) {
                this._INTaxonomyTagParent_MaxOccursColumn.AllowDBNull = true;

                this._INTaxonomyTagParent_MaxOccursColumn.Caption = "Occorrenze massime";
            }

            if ((this._INTaxonomyTagParent_MinOccursColumn != null)) {
                this._INTaxonomyTagParent_MinOccursColumn.AllowDBNull = true;

                this._INTaxonomyTagParent_MinOccursColumn.Caption = "Occorrenze minime";
            }

            if ((this._INTaxonomyTagParent_TagTypeColumn != null)) {
                this._INTaxonomyTagParent_TagTypeColumn.AllowDBNull = true;

                this._INTaxonomyTagParent_TagTypeColumn.Caption = "Tipo data tag";
            }

            // Version is configured last although it is added before the taxonomy columns; it gets
            // no caption and no default.
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;

                this._VersionColumn.Caption = null;

                this._VersionColumn.DefaultValue = null;
            }
        }
        
        /// <summary>
        /// This table has no computed or unbound columns; InitClass still calls this first.
        /// </summary>
        public override void AddUnboundColumns() {
        }
        
        /// <summary>
        /// Creates every column with an explicit CLR type and element mapping, so each value
        /// serializes as an XML child element, and adds the columns in a fixed order that sets
        /// their ordinal positions.
        /// </summary>
        public override void AddBoundColumns() {
            this._InXbrlColumn = new DataColumn("InXbrl", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this._InXbrlColumn);

            this._TagNameColumn = new DataColumn("TagName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._TagNameColumn);

            this._TagValueColumn = new DataColumn("TagValue", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._TagValueColumn);

            this._ParentTagNameColumn = new DataColumn("ParentTagName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._ParentTagNameColumn);

            this._TaxonomyCodeColumn = new DataColumn("TaxonomyCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._TaxonomyCodeColumn);

            // Date columns are DateTime, while the user columns beside them are int.
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);

            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);

            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);

            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);

            this._OrderNumberColumn = new DataColumn("OrderNumber", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._OrderNumberColumn);

            // The two key columns are int, matching the int key named in InitKeys.
            this._INRowProgrColumn = new DataColumn("INRowProgr", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._INRowProgrColumn);

            this._INSituationProgrColumn = new DataColumn("INSituationProgr", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._INSituationProgrColumn);

            this._LinkedChartIdColumn = new DataColumn("LinkedChartId", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._LinkedChartIdColumn);

            this._ChartIdColumn = new DataColumn("ChartId", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._ChartIdColumn);

            this._DictionaryCodeColumn = new DataColumn("DictionaryCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._DictionaryCodeColumn);

            this._DictionaryTypeColumn = new DataColumn("DictionaryType", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._DictionaryTypeColumn);

            this._TagContextColumn = new DataColumn("TagContext", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._TagContextColumn);

            this._TagValueNoHtmlColumn = new DataColumn("TagValueNoHtml", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._TagValueNoHtmlColumn);

            this._ForcedValueColumn = new DataColumn("ForcedValue", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this._ForcedValueColumn);

            this._FormulaTypeColumn = new DataColumn("FormulaType", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._FormulaTypeColumn);

            this._TagDescriptionColumn = new DataColumn("TagDescription", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._TagDescriptionColumn);

            // Version holds a byte array, the only binary column in the table.
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
            base.Columns.Add(this._VersionColumn);

            this._INTaxonomyTag_TagTypeColumn = new DataColumn("INTaxonomyTag_TagType", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._INTaxonomyTag_TagTypeColumn);

            this._INTaxonomyTag_MaxOccursColumn = new DataColumn("INTaxonomyTag_MaxOccurs", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._INTaxonomyTag_MaxOccursColumn);

            this._INTaxonomyTag_MinOccursColumn = new DataColumn("INTaxonomyTag_MinOccurs", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._INTaxonomyTag_MinOccursColumn);

            this._INTaxonomyTag_AbstractColumn = new DataColumn("INTaxonomyTag_Abstract", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this._INTaxonomyTag_AbstractColumn);

            this._INTaxonomyTag_OrdinaryItemCodeColumn = new DataColumn("INTaxonomyTag_OrdinaryItemCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._INTaxonomyTag_OrdinaryItemCodeColumn);

            this._INTaxonomyTag_AbbreviatedItemCodeColumn = new DataColumn("INTaxonomyTag_AbbreviatedItemCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._INTaxonomyTag_AbbreviatedItemCodeColumn);

            this._INTaxonomyTagParent_AbstractColumn = new DataColumn("INTaxonomyTagParent_Abstract", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this._INTaxonomyTagParent_AbstractColumn);

            this._INTaxonomyTagParent_MaxOccursColumn = new DataColumn("INTaxonomyTagParent_MaxOccurs", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._INTaxonomyTagParent_MaxOccursColumn);

            this._INTaxonomyTagParent_MinOccursColumn = new DataColumn("INTaxonomyTagParent_MinOccurs", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._INTaxonomyTagParent_MinOccursColumn);

            this._INTaxonomyTagParent_TagTypeColumn = new DataColumn("INTaxonomyTagParent_TagType", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._INTaxonomyTagParent_TagTypeColumn);
        }

        #endregion
    
        #region Table Schema

        /// <summary>
        /// Builds a new INSituationDataSet on each call, only to add that dataset's schema to the
        /// set and read its Namespace. It then describes the element as any number of optional XML
        /// Schema elements followed by at least one diffgram element, both processed laxly, with
        /// two fixed attributes naming the namespace and the table type.
        /// </summary>
        public static XmlSchemaComplexType GetINSituationRowsDataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType schemaType = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            INSituationDataSet ds = new INSituationDataSet();
            // Adds the dataset's schema to the shared set, so that the fixed namespace attribute
            // below refers to a schema the serializer knows.
            xs.Add(ds.GetAlrilixSchemaSerializable());
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            // MinOccurs 0 with MaxOccurs decimal.MaxValue means zero or more inline schema
            // elements.
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // The diffgram part must appear at least once; its MaxOccurs keeps the default.
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            // The fixed value comes from the freshly built dataset, so it follows whatever
            // namespace INSituationDataSet sets.
            attribute1.FixedValue = ds.Namespace;
            schemaType.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "INSituationRows";
            schemaType.Attributes.Add(attribute2);
            schemaType.Particle = sequence;
            return schemaType;
        }

        #endregion
    
        /// <summary>
        /// NewRow goes through NewRowFromBuilder, so the cast succeeds; the row stays detached
        /// until AddINSituationRowsRow adds it.
        /// </summary>
        public INSituationRowsRow NewINSituationRowsRow() {
            return ((INSituationRowsRow)(NewRow()));
        }
        
        /// <summary>
        /// DataTable calls this for every new row; returning the typed row is what makes each cast
        /// to INSituationRowsRow in this class valid.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new INSituationRowsRow(builder);
        }
    
        /// <summary>
        /// Adding raises RowChanging and RowChanged with action Add, which reach the typed events
        /// below; Rows.Add throws for a row that belongs to another table or is already in this
        /// one.
        /// </summary>
        public void AddINSituationRowsRow(INSituationRowsRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Rows.Remove takes the row out of the collection outright, unlike DataRow.Delete, which
        /// only marks it deleted, so no pending deletion remains for a later update.
        /// </summary>
        public void RemoveINSituationRowsRow(INSituationRowsRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// The base handler runs first; typed subscribers then receive the same row, cast to
        /// INSituationRowsRow, together with the same action.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.INSituationRowsRowChangingEvent != null)) {
                this.INSituationRowsRowChangingEvent(this, new INSituationRowsRowChangeEventArgs(((INSituationRowsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Same order after the change: base first, then typed subscribers with the row and action.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.INSituationRowsRowChangedEvent != null)) {
                this.INSituationRowsRowChangedEvent(this, new INSituationRowsRowChangeEventArgs(((INSituationRowsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before a deletion, with the row still readable as INSituationRowsRow.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.INSituationRowsRowDeletingEvent != null)) {
                this.INSituationRowsRowDeletingEvent(this, new INSituationRowsRowChangeEventArgs(((INSituationRowsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised after the deletion; the row is passed on as it stands after the base handler has
        /// run.
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.INSituationRowsRowDeletedEvent != null)) {
                this.INSituationRowsRowDeletedEvent(this, new INSituationRowsRowChangeEventArgs(((INSituationRowsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// The arguments are cast to INSituationRowsColumnChangeEventArgs only when a subscriber
        /// exists, so whenever a handler is attached the base must pass that subtype, or the cast
        /// throws InvalidCastException.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.INSituationRowsColumnChangingEvent != null)) {
                this.INSituationRowsColumnChangingEvent(this, ((INSituationRowsColumnChangeEventArgs)(e)));
            }
        }

        /// <summary>
        /// Same pattern after the column change: the base runs before typed subscribers, and the
        /// argument cast applies only when a handler is attached.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.INSituationRowsColumnChangedEvent != null)) {
                this.INSituationRowsColumnChangedEvent(this, ((INSituationRowsColumnChangeEventArgs)(e)));
            }
        }
    }
}
