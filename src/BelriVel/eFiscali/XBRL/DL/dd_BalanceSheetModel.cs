/*
 * Defines a strongly typed ADO.NET DataTable for balance sheet model rows. Each row holds a model
 * code and description, a company group code, and heading and foot display settings (alignment,
 * bold, italics, underline, character type and dimension). It also holds level and character
 * limits, an XBRL flag, two taxonomy paths, audit columns and a byte-array version. InitClass
 * creates the columns, configures their captions, lengths and defaults, then declares a two-column
 * key. InitVars and NullVars rebind or clear the cached column fields, typed events wrap the
 * DataTable notifications, and a static method supplies the schema used for XML serialization.
 */
namespace BelriVel.eFiscali.XBRL.DL {
    using System;
    using System.Data;
    using System.Xml;
    using System.Xml.Serialization;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.Framework.DataProvider;
    /// <summary>
    ///        Strongly Typed DataTable Class For BalanceSheetModel.
    /// </summary>
    [Serializable()]
    [XmlSchemaProvider("GetBalanceSheetModelDataTableSchema")]
    public class BalanceSheetModelDataTable : EntityDataTable {
        /// <summary>
        /// Cached references to the table's columns, one field per column, so the typed accessors
        /// skip a lookup by name. AddBoundColumns assigns them as it creates the columns, InitVars
        /// reassigns them from the existing Columns collection by name, and NullVars clears them.
        /// ConfigureColumns only touches the ones that are not null.
        /// </summary>
        private DataColumn _BalanceSheetModelCodeColumn;
        private DataColumn _BalanceSheetModelDescriptionColumn;
        /// <summary>
        /// Boolean flag column; ConfigureColumns gives it a default of false, parsed from text.
        /// </summary>
        private DataColumn _BalanceSheetXBRLFlagColumn;
        private DataColumn _ComebackDescriptionFlagColumn;
        private DataColumn _ComebackValueFlagColumn;
        private DataColumn _CompanyGroupCodeColumn;
        private DataColumn _ElementaryLevelsNumberColumn;
        private DataColumn _FootAlignmentIndicatorColumn;
        private DataColumn _FootBoldLettersFlagColumn;
        private DataColumn _FootCharacterTypeColumn;
        private DataColumn _FootItalicsFlagColumn;
        private DataColumn _FootUnderlinedFlagColumn;
        private DataColumn _HeadingAlignmentIndicatorColumn;
        private DataColumn _HeadingBoldLettersFlagColumn;
        private DataColumn _HeadingCharacterDimensionColumn;
        private DataColumn _FootCharacterDimensionColumn;
        private DataColumn _HeadingCharacterTypeColumn;
        private DataColumn _HeadingItalicsFlagColumn;
        private DataColumn _HeadingUnderlinedFlagColumn;
        private DataColumn _MadeDateColumn;
        private DataColumn _MadeUserColumn;
        private DataColumn _MaxCharacterNumberColumn;
        private DataColumn _MaxNumberLevelsManagedColumn;
        private DataColumn _UpdateDateColumn;
        private DataColumn _UpdateUserColumn;
        private DataColumn _SeparationItemIndicatorColumn;
        private DataColumn _NegativeNumbersIndicatorColumn;
        private DataColumn _TaxonomyLinkColumn;
        private DataColumn _ModelTaxonomyLinkColumn;
        /// <summary>
        /// Typed as a byte array; ConfigureColumns gives it no caption and no length limit.
        /// </summary>
        private DataColumn _VersionColumn;
        /// <summary>
        /// Gets a caption and the null permission in ConfigureColumns, but no default value or
        /// maximum length, unlike most of the other string columns.
        /// </summary>
        private DataColumn _CompanyGroup_CompanyGroupNameColumn;

        /// <summary>
        /// Initializes a new instance of the BalanceSheetModelDataTable class.
        /// </summary>
        public BalanceSheetModelDataTable() 
            : base("BalanceSheetModel") {
        }

        /// <summary>
        /// Initializes a new instance of the BalanceSheetModelDataTable with the specified table.
        /// </summary>
        protected internal BalanceSheetModelDataTable(DataTable table) 
            : base(table) {
        }

        /// <summary>
        /// Initializes a new instance of the BalanceSheetModelDataTable class with the specified serialization 
        /// information and context.
        /// </summary>
        protected internal BalanceSheetModelDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
            : base(info, context) {
        }

        /// <summary>
        /// The flag goes to the base constructor together with the same fixed table name the
        /// parameterless constructor uses; this class does nothing else with it.
        /// </summary>
        public BalanceSheetModelDataTable(bool doInitClass)
            : base("BalanceSheetModel", doInitClass)
        {
        }

        /// <summary>
        /// Returns the row at a zero-based position in Rows, cast to the typed row. The cast holds
        /// because NewRowFromBuilder creates BalanceSheetModelRow instances. A position outside 0
        /// to Rows.Count - 1 makes the DataRowCollection indexer throw IndexOutOfRangeException;
        /// with 3 rows, this[2] is the last row and this[3] throws.
        /// </summary>
        public BalanceSheetModelRow this[int rowNumber] {
            get {
                return ((BalanceSheetModelRow)(this.Rows[rowNumber]));
            }
        }

        /// <summary>
        /// Exposes the data set this table belongs to, in its typed form.
        /// </summary>
        public BalanceSheetModelDataSet ActualDataSet {
            get { 
                // An explicit cast passes a null CurrentEntityDataSet through as null, but throws
                // InvalidCastException if that value is a data set of another type.
                return (BalanceSheetModelDataSet)(this.CurrentEntityDataSet);
            }
        }

        /// <summary>
        /// The typed column properties return the cached fields as they stand, so each yields null
        /// after NullVars runs and before the columns are created or looked up. This one is the
        /// first half of the key declared in InitKeys.
        /// </summary>
        public DataColumn BalanceSheetModelCodeColumn {
            get {
                return this._BalanceSheetModelCodeColumn;
            }
        }
        
        public DataColumn BalanceSheetModelDescriptionColumn {
            get {
                return this._BalanceSheetModelDescriptionColumn;
            }
        }

        public DataColumn BalanceSheetXBRLFlagColumn {
            get {
                return this._BalanceSheetXBRLFlagColumn;
            }
        }

        public DataColumn ComebackDescriptionFlagColumn {
            get {
                return this._ComebackDescriptionFlagColumn;
            }
        }
        
        public DataColumn ComebackValueFlagColumn {
            get {
                return this._ComebackValueFlagColumn;
            }
        }
        
        /// <summary>
        /// Second half of the composite key declared in InitKeys.
        /// </summary>
        public DataColumn CompanyGroupCodeColumn {
            get {
                return this._CompanyGroupCodeColumn;
            }
        }

        public DataColumn ElementaryLevelsNumberColumn {
            get {
                return this._ElementaryLevelsNumberColumn;
            }
        }

        public DataColumn FootAlignmentIndicatorColumn {
            get {
                return this._FootAlignmentIndicatorColumn;
            }
        }
        
        public DataColumn FootBoldLettersFlagColumn {
            get {
                return this._FootBoldLettersFlagColumn;
            }
        }
        
        public DataColumn FootCharacterTypeColumn {
            get {
                return this._FootCharacterTypeColumn;
            }
        }
        
        public DataColumn FootItalicsFlagColumn {
            get {
                return this._FootItalicsFlagColumn;
            }
        }
        
        public DataColumn FootUnderlinedFlagColumn {
            get {
                return this._FootUnderlinedFlagColumn;
            }
        }

        public DataColumn HeadingAlignmentIndicatorColumn {
            get {
                return this._HeadingAlignmentIndicatorColumn;
            }
        }

        public DataColumn HeadingBoldLettersFlagColumn {
            get {
                return this._HeadingBoldLettersFlagColumn;
            }
        }

        public DataColumn HeadingCharacterDimensionColumn {
            get {
                return this._HeadingCharacterDimensionColumn;
            }
        }
        
        public DataColumn FootCharacterDimensionColumn {
            get {
                return this._FootCharacterDimensionColumn;
            }
        }
        
        public DataColumn HeadingCharacterTypeColumn {
            get {
                return this._HeadingCharacterTypeColumn;
            }
        }
        
        public DataColumn HeadingItalicsFlagColumn {
            get {
                return this._HeadingItalicsFlagColumn;
            }
        }
        
        public DataColumn HeadingUnderlinedFlagColumn {
            get {
                return this._HeadingUnderlinedFlagColumn;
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

        public DataColumn MaxCharacterNumberColumn {
            get {
                return this._MaxCharacterNumberColumn;
            }
        }
        
        public DataColumn MaxNumberLevelsManagedColumn {
            get {
                return this._MaxNumberLevelsManagedColumn;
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

        public DataColumn SeparationItemIndicatorColumn {
            get {
                return this._SeparationItemIndicatorColumn;
            }
        }
        
        public DataColumn NegativeNumbersIndicatorColumn {
            get {
                return this._NegativeNumbersIndicatorColumn;
            }
        }

        public DataColumn TaxonomyLinkColumn {
            get {
                return this._TaxonomyLinkColumn;
            }
        }
        
        public DataColumn ModelTaxonomyLinkColumn {
            get {
                return this._ModelTaxonomyLinkColumn;
            }
        }
        
        public DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }

        public DataColumn CompanyGroup_CompanyGroupNameColumn {
            get {
                return this._CompanyGroup_CompanyGroupNameColumn;
            }
        }

        /// <summary>
        /// Typed row events, raised by the OnRow overrides after the base handling runs, so
        /// subscribers receive a BalanceSheetModelRow instead of a plain DataRow.
        /// </summary>
        public event BalanceSheetModelRowChangeEventHandler BalanceSheetModelRowChanging;
        
        public event BalanceSheetModelRowChangeEventHandler BalanceSheetModelRowChanged;
        
        public event BalanceSheetModelRowChangeEventHandler BalanceSheetModelRowDeleting;
        
        public event BalanceSheetModelRowChangeEventHandler BalanceSheetModelRowDeleted;

        /// <summary>
        /// Typed column events, raised from FireColumnChanging and FireColumnChanged after the base
        /// versions run.
        /// </summary>
        public event BalanceSheetModelColumnChangeEventHandler BalanceSheetModelColumnChanging;

        public event BalanceSheetModelColumnChangeEventHandler BalanceSheetModelColumnChanged;

        /// <summary>
        /// DataTable calls this when it needs an empty table of the same type, for example during
        /// Clone or Copy, so the copy stays a BalanceSheetModelDataTable. The new instance goes
        /// through the parameterless constructor and so carries the same table name.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new BalanceSheetModelDataTable();
        }
        
        /// <summary>
        /// Names the row class for DataTable. It must match the type built in NewRowFromBuilder, or
        /// the casts in the indexer and the event overrides would not hold.
        /// </summary>
        protected override System.Type GetRowType() {
            return typeof(BalanceSheetModelRow);
        }

        /// <summary>
        /// Runs the base key setup first, then names the composite key.
        /// </summary>
        public override void InitKeys()
        {
            base.InitKeys();
            // A row is identified by the pair of model code and company group code, so two rows
            // may share a model code when their company group codes differ. The columns are named
            // as strings, so both must already be in Columns; InitClass ensures this by calling
            // this method last.
            this.SetPrimaryKeys(new string[] { "BalanceSheetModelCode", "CompanyGroupCode" });
        }

        /// <summary>
        /// Fills every cached field from a column already present in Columns, without creating any
        /// new column. Column names here must match those in AddBoundColumns exactly, because the
        /// fields are found by name.
        /// </summary>
        public override void InitVars()
        {
            // The DataColumnCollection string indexer returns null for a name it cannot find, so a
            // missing column leaves its field null instead of throwing, and ConfigureColumns then
            // skips it.
            this._BalanceSheetModelCodeColumn = base.Columns["BalanceSheetModelCode"];
            this._BalanceSheetModelDescriptionColumn = base.Columns["BalanceSheetModelDescription"];
            this._BalanceSheetXBRLFlagColumn = base.Columns["BalanceSheetXBRLFlag"];
            this._ComebackDescriptionFlagColumn = base.Columns["ComebackDescriptionFlag"];
            this._ComebackValueFlagColumn = base.Columns["ComebackValueFlag"];
            this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
            this._ElementaryLevelsNumberColumn = base.Columns["ElementaryLevelsNumber"];
            this._FootAlignmentIndicatorColumn = base.Columns["FootAlignmentIndicator"];
            this._FootBoldLettersFlagColumn = base.Columns["FootBoldLettersFlag"];
            this._FootCharacterTypeColumn = base.Columns["FootCharacterType"];
            this._FootItalicsFlagColumn = base.Columns["FootItalicsFlag"];
            this._FootUnderlinedFlagColumn = base.Columns["FootUnderlinedFlag"];
            this._HeadingAlignmentIndicatorColumn = base.Columns["HeadingAlignmentIndicator"];
            this._HeadingBoldLettersFlagColumn = base.Columns["HeadingBoldLettersFlag"];
            this._HeadingCharacterDimensionColumn = base.Columns["HeadingCharacterDimension"];
            this._FootCharacterDimensionColumn = base.Columns["FootCharacterDimension"];
            this._HeadingCharacterTypeColumn = base.Columns["HeadingCharacterType"];
            this._HeadingItalicsFlagColumn = base.Columns["HeadingItalicsFlag"];
            this._HeadingUnderlinedFlagColumn = base.Columns["HeadingUnderlinedFlag"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._MaxCharacterNumberColumn = base.Columns["MaxCharacterNumber"];
            this._MaxNumberLevelsManagedColumn = base.Columns["MaxNumberLevelsManaged"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._SeparationItemIndicatorColumn = base.Columns["SeparationItemIndicator"];
            this._NegativeNumbersIndicatorColumn = base.Columns["NegativeNumbersIndicator"];
            this._TaxonomyLinkColumn = base.Columns["TaxonomyLink"];
            this._ModelTaxonomyLinkColumn = base.Columns["ModelTaxonomyLink"];
            this._VersionColumn = base.Columns["Version"];
            this._CompanyGroup_CompanyGroupNameColumn = base.Columns["CompanyGroup_CompanyGroupName"];
        }

        /// <summary>
        /// Sets every cached field to null without removing any column from the table.
        /// </summary>
        public override void NullVars()
        {
            // Afterwards the typed column properties return null and ConfigureColumns does nothing
            // until InitVars or AddBoundColumns assigns the fields again.
            this._BalanceSheetModelCodeColumn = null;
            this._BalanceSheetModelDescriptionColumn = null;
            this._BalanceSheetXBRLFlagColumn = null;
            this._ComebackDescriptionFlagColumn = null;
            this._ComebackValueFlagColumn = null;
            this._CompanyGroupCodeColumn = null;
            this._ElementaryLevelsNumberColumn = null;
            this._FootAlignmentIndicatorColumn = null;
            this._FootBoldLettersFlagColumn = null;
            this._FootCharacterTypeColumn = null;
            this._FootItalicsFlagColumn = null;
            this._FootUnderlinedFlagColumn = null;
            this._HeadingAlignmentIndicatorColumn = null;
            this._HeadingBoldLettersFlagColumn = null;
            this._HeadingCharacterDimensionColumn = null;
            this._FootCharacterDimensionColumn = null;
            this._HeadingCharacterTypeColumn = null;
            this._HeadingItalicsFlagColumn = null;
            this._HeadingUnderlinedFlagColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._MaxCharacterNumberColumn = null;
            this._MaxNumberLevelsManagedColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._SeparationItemIndicatorColumn = null;
            this._NegativeNumbersIndicatorColumn = null;
            this._TaxonomyLinkColumn = null;
            this._ModelTaxonomyLinkColumn = null;
            this._VersionColumn = null;
            this._CompanyGroup_CompanyGroupNameColumn = null;
        }

        /// <summary>
        /// Builds the schema in a fixed order: create the columns, configure them, then declare the
        /// key. ConfigureColumns needs the fields that AddBoundColumns assigns, and InitKeys refers
        /// to the key columns by name, so running either one earlier would leave columns
        /// unconfigured or the key unresolved.
        /// </summary>
        public override void InitClass()
        {
            this.AddUnboundColumns();
            // Calling InitClass a second time on the same table would add columns whose names
            // already exist, which DataColumnCollection rejects with DuplicateNameException.
            this.AddBoundColumns();
            ConfigureColumns();
            InitKeys();
        }

        /// <summary>
        /// Sets the caption, length limit and default value of each column whose field is set. Each
        /// column has its own null guard, so a table with some columns missing can still be
        /// configured. All 31 blocks allow DBNull. Several captions are shared between heading and
        /// foot columns, so a caption alone does not tell those columns apart.
        /// </summary>
        public override void ConfigureColumns()
        {
            if ((this._BalanceSheetModelCodeColumn != null))
            {
                this._BalanceSheetModelCodeColumn.AllowDBNull = true;
                this._BalanceSheetModelCodeColumn.Caption = "Modello Bilancio CEE";
                this._BalanceSheetModelCodeColumn.DefaultValue = null;
                // DataColumn enforces MaxLength on string values. A seven-character model code
                // such as ABCDEFG exceeds the limit of 6, and the assignment throws
                // ArgumentException.
                this._BalanceSheetModelCodeColumn.MaxLength = 6;
            }
            if ((this._BalanceSheetModelDescriptionColumn != null))
            {
                this._BalanceSheetModelDescriptionColumn.AllowDBNull = true;
                this._BalanceSheetModelDescriptionColumn.Caption = "Descrizione Modello Bilancio CEE";
                this._BalanceSheetModelDescriptionColumn.DefaultValue = null;
                this._BalanceSheetModelDescriptionColumn.MaxLength = 80;
            }
            if ((this._BalanceSheetXBRLFlagColumn != null))
            {
                this._BalanceSheetXBRLFlagColumn.AllowDBNull = true;
                this._BalanceSheetXBRLFlagColumn.Caption = "Bilancio schema XBRL";
                // The parsed value becomes the default for new rows. It must convert to the
                // column's bool type, because DataColumn converts a default value to its DataType
                // when the default is set.
                this._BalanceSheetXBRLFlagColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._ComebackDescriptionFlagColumn != null))
            {
                this._ComebackDescriptionFlagColumn.AllowDBNull = true;
                this._ComebackDescriptionFlagColumn.Caption = "Indentazione descrizione";
                // New rows default to true here but to false for the value indentation flag that
                // follows.
                this._ComebackDescriptionFlagColumn.DefaultValue = AlrilixBool.Parse("True");
            }
            if ((this._ComebackValueFlagColumn != null))
            {
                this._ComebackValueFlagColumn.AllowDBNull = true;
                this._ComebackValueFlagColumn.Caption = "Indentazione valore";
                this._ComebackValueFlagColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._CompanyGroupCodeColumn != null))
            {
                this._CompanyGroupCodeColumn.AllowDBNull = true;
                this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
                this._CompanyGroupCodeColumn.DefaultValue = null;
                // The company group code allows 80 characters, far more than the 6 allowed for the
                // model code it is keyed with.
                this._CompanyGroupCodeColumn.MaxLength = 80;
            }
            if ((this._ElementaryLevelsNumberColumn != null))
            {
                this._ElementaryLevelsNumberColumn.AllowDBNull = true;
                this._ElementaryLevelsNumberColumn.Caption = "Numero livelli elementari";
                // Integer defaults are parsed from text; a new row starts with 1 elementary level,
                // against a default of 6 for the maximum number of managed levels set further
                // down.
                this._ElementaryLevelsNumberColumn.DefaultValue = AlrilixInt.Parse("1");
            }
            if ((this._FootAlignmentIndicatorColumn != null))
            {
                this._FootAlignmentIndicatorColumn.AllowDBNull = true;
                this._FootAlignmentIndicatorColumn.Caption = "Allineamento";
                // The enum default is stored as its int value because the column is typed int.
                // Renumbering that enum member changes the default given to new rows, but not the
                // values already stored.
                this._FootAlignmentIndicatorColumn.DefaultValue = ((int)(BelriVel.eFiscali.XBRL.BS.FootAlignmentIndicator.Centrato));
            }
            if ((this._FootBoldLettersFlagColumn != null))
            {
                this._FootBoldLettersFlagColumn.AllowDBNull = true;
                this._FootBoldLettersFlagColumn.Caption = "Grassetto";
                // Foot and heading text both default to bold, and neither defaults to italics or
                // underline.
                this._FootBoldLettersFlagColumn.DefaultValue = AlrilixBool.Parse("True");
            }
            if ((this._FootCharacterTypeColumn != null))
            {
                this._FootCharacterTypeColumn.AllowDBNull = true;
                this._FootCharacterTypeColumn.Caption = "Carattere";
                this._FootCharacterTypeColumn.DefaultValue = null;
                this._FootCharacterTypeColumn.MaxLength = 30;
            }
            if ((this._FootItalicsFlagColumn != null))
            {
                this._FootItalicsFlagColumn.AllowDBNull = true;
                this._FootItalicsFlagColumn.Caption = "Corsivo";
                this._FootItalicsFlagColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._FootUnderlinedFlagColumn != null))
            {
                this._FootUnderlinedFlagColumn.AllowDBNull = true;
                this._FootUnderlinedFlagColumn.Caption = "Sottolineato";
                this._FootUnderlinedFlagColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._HeadingAlignmentIndicatorColumn != null))
            {
                this._HeadingAlignmentIndicatorColumn.AllowDBNull = true;
                this._HeadingAlignmentIndicatorColumn.Caption = "Allineamento";
                // Heading alignment takes its default from its own enum type, separate from the
                // foot alignment enum, and is also cast to int.
                this._HeadingAlignmentIndicatorColumn.DefaultValue = ((int)(BelriVel.eFiscali.XBRL.BS.HeadingAlignmentIndicator.Centrato));
            }
            if ((this._HeadingBoldLettersFlagColumn != null))
            {
                this._HeadingBoldLettersFlagColumn.AllowDBNull = true;
                this._HeadingBoldLettersFlagColumn.Caption = "Grassetto";
                this._HeadingBoldLettersFlagColumn.DefaultValue = AlrilixBool.Parse("True");
            }
            if ((this._HeadingCharacterDimensionColumn != null))
            {
                this._HeadingCharacterDimensionColumn.AllowDBNull = true;
                this._HeadingCharacterDimensionColumn.Caption = "Dimensione ";
                // Heading and foot dimensions share a caption but have different defaults: 5 for
                // the heading and 10 for the foot.
                this._HeadingCharacterDimensionColumn.DefaultValue = AlrilixInt.Parse("5");
            }
            if ((this._FootCharacterDimensionColumn != null))
            {
                this._FootCharacterDimensionColumn.AllowDBNull = true;
                this._FootCharacterDimensionColumn.Caption = "Dimensione ";
                this._FootCharacterDimensionColumn.DefaultValue = AlrilixInt.Parse("10");
            }
            if ((this._HeadingCharacterTypeColumn != null))
            {
                this._HeadingCharacterTypeColumn.AllowDBNull = true;
                this._HeadingCharacterTypeColumn.Caption = "Carattere";
                this._HeadingCharacterTypeColumn.DefaultValue = null;
                this._HeadingCharacterTypeColumn.MaxLength = 30;
            }
            if ((this._HeadingItalicsFlagColumn != null))
            {
                this._HeadingItalicsFlagColumn.AllowDBNull = true;
                this._HeadingItalicsFlagColumn.Caption = "Corsivo";
                this._HeadingItalicsFlagColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._HeadingUnderlinedFlagColumn != null))
            {
                this._HeadingUnderlinedFlagColumn.AllowDBNull = true;
                this._HeadingUnderlinedFlagColumn.Caption = "Sottolineato";
                this._HeadingUnderlinedFlagColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._MadeDateColumn != null))
            {
                this._MadeDateColumn.AllowDBNull = true;
                this._MadeDateColumn.Caption = "Data di creazione";
                // The audit columns get no default value and no length limit from this method.
                this._MadeDateColumn.DefaultValue = null;
            }
            if ((this._MadeUserColumn != null))
            {
                this._MadeUserColumn.AllowDBNull = true;
                this._MadeUserColumn.Caption = "Utente di creazione";
                this._MadeUserColumn.DefaultValue = null;
            }
            if ((this._MaxCharacterNumberColumn != null))
            {
                this._MaxCharacterNumberColumn.AllowDBNull = true;
                this._MaxCharacterNumberColumn.Caption = "Numero massimo caratteri";
                // New rows default to 9 for the maximum character number.
                this._MaxCharacterNumberColumn.DefaultValue = AlrilixInt.Parse("9");
            }
            if ((this._MaxNumberLevelsManagedColumn != null))
            {
                this._MaxNumberLevelsManagedColumn.AllowDBNull = true;
                this._MaxNumberLevelsManagedColumn.Caption = "Numero massimo livelli";
                this._MaxNumberLevelsManagedColumn.DefaultValue = AlrilixInt.Parse("6");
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
            if ((this._SeparationItemIndicatorColumn != null))
            {
                this._SeparationItemIndicatorColumn.AllowDBNull = true;
                this._SeparationItemIndicatorColumn.Caption = "Separatore voce";
                // The separator and negative-number indicators also store enum defaults as int,
                // matching the int column types created in AddBoundColumns.
                this._SeparationItemIndicatorColumn.DefaultValue = ((int)(BelriVel.eFiscali.XBRL.BS.SeparationItemIndicator.Punto));
            }
            if ((this._NegativeNumbersIndicatorColumn != null))
            {
                this._NegativeNumbersIndicatorColumn.AllowDBNull = true;
                this._NegativeNumbersIndicatorColumn.Caption = "Importi negativi";
                this._NegativeNumbersIndicatorColumn.DefaultValue = ((int)(BelriVel.eFiscali.XBRL.BS.NegativeNumbersIndicator.ConParentesi));
            }
            if ((this._TaxonomyLinkColumn != null))
            {
                this._TaxonomyLinkColumn.AllowDBNull = true;
                this._TaxonomyLinkColumn.Caption = "Percorso tassonomia XBRL";
                this._TaxonomyLinkColumn.DefaultValue = null;
                // Both taxonomy path columns accept up to 255 characters; a longer path is
                // rejected when it is assigned.
                this._TaxonomyLinkColumn.MaxLength = 255;
            }
            if ((this._ModelTaxonomyLinkColumn != null))
            {
                this._ModelTaxonomyLinkColumn.AllowDBNull = true;
                this._ModelTaxonomyLinkColumn.Caption = "Percorso tassonomia specifica del modello";
                this._ModelTaxonomyLinkColumn.DefaultValue = null;
                this._ModelTaxonomyLinkColumn.MaxLength = 255;
            }
            // Only a caption is set; MaxLength keeps its unlimited default, so a string of any
            // length is accepted.
            if ((this._CompanyGroup_CompanyGroupNameColumn != null))
            {
                this._CompanyGroup_CompanyGroupNameColumn.AllowDBNull = true;
                this._CompanyGroup_CompanyGroupNameColumn.Caption = "Descrizione";
            }
            // The version column gets a null caption, so reading Caption falls back to the column
            // name, as DataColumn does when no caption is set.
            if ((this._VersionColumn != null))
            {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// Adds no columns. InitClass still calls it first, so any column added here would come
        /// before the bound columns in Columns.
        /// </summary>
        public override void AddUnboundColumns()
        {
        }

        /// <summary>
        /// Creates all 31 columns in a fixed order, which sets their ordinal positions in Columns.
        /// Each uses MappingType.Element, so each is written as a child element in XML output. The
        /// indicator columns are int so they can hold the enum values that ConfigureColumns casts.
        /// </summary>
        public override void AddBoundColumns()
        {
            // The null expression argument makes these plain stored columns rather than computed
            // ones.
            this._BalanceSheetModelCodeColumn = new DataColumn("BalanceSheetModelCode", typeof(string), null, System.Data.MappingType.Element);
            // Adding the column to the table also assigns its field before ConfigureColumns reads
            // it.
            base.Columns.Add(this._BalanceSheetModelCodeColumn);
            
            this._BalanceSheetModelDescriptionColumn = new DataColumn("BalanceSheetModelDescription", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BalanceSheetModelDescriptionColumn);

            this._BalanceSheetXBRLFlagColumn = new DataColumn("BalanceSheetXBRLFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BalanceSheetXBRLFlagColumn);

            this._ComebackDescriptionFlagColumn = new DataColumn("ComebackDescriptionFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ComebackDescriptionFlagColumn);

            this._ComebackValueFlagColumn = new DataColumn("ComebackValueFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ComebackValueFlagColumn);

            this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyGroupCodeColumn);

            this._ElementaryLevelsNumberColumn = new DataColumn("ElementaryLevelsNumber", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ElementaryLevelsNumberColumn);

            this._FootAlignmentIndicatorColumn = new DataColumn("FootAlignmentIndicator", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FootAlignmentIndicatorColumn);

            this._FootBoldLettersFlagColumn = new DataColumn("FootBoldLettersFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FootBoldLettersFlagColumn);
            
            this._FootCharacterTypeColumn = new DataColumn("FootCharacterType", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FootCharacterTypeColumn);

            this._FootItalicsFlagColumn = new DataColumn("FootItalicsFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FootItalicsFlagColumn);
            
            this._FootUnderlinedFlagColumn = new DataColumn("FootUnderlinedFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FootUnderlinedFlagColumn);

            this._HeadingAlignmentIndicatorColumn = new DataColumn("HeadingAlignmentIndicator", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._HeadingAlignmentIndicatorColumn);

            this._HeadingBoldLettersFlagColumn = new DataColumn("HeadingBoldLettersFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._HeadingBoldLettersFlagColumn);

            this._HeadingCharacterDimensionColumn = new DataColumn("HeadingCharacterDimension", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._HeadingCharacterDimensionColumn);
            
            this._FootCharacterDimensionColumn = new DataColumn("FootCharacterDimension", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FootCharacterDimensionColumn);
            
            this._HeadingCharacterTypeColumn = new DataColumn("HeadingCharacterType", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._HeadingCharacterTypeColumn);
            
            this._HeadingItalicsFlagColumn = new DataColumn("HeadingItalicsFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._HeadingItalicsFlagColumn);
            
            this._HeadingUnderlinedFlagColumn = new DataColumn("HeadingUnderlinedFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._HeadingUnderlinedFlagColumn);

            // The creation and update dates are DateTime, while the creation and update user
            // columns are int.
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);

            this._MaxCharacterNumberColumn = new DataColumn("MaxCharacterNumber", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MaxCharacterNumberColumn);
            
            this._MaxNumberLevelsManagedColumn = new DataColumn("MaxNumberLevelsManaged", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MaxNumberLevelsManagedColumn);

            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);

            this._SeparationItemIndicatorColumn = new DataColumn("SeparationItemIndicator", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SeparationItemIndicatorColumn);
            
            this._NegativeNumbersIndicatorColumn = new DataColumn("NegativeNumbersIndicator", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._NegativeNumbersIndicatorColumn);

            this._TaxonomyLinkColumn = new DataColumn("TaxonomyLink", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TaxonomyLinkColumn);
            
            this._ModelTaxonomyLinkColumn = new DataColumn("ModelTaxonomyLink", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ModelTaxonomyLinkColumn);
            
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);

            // Added last, so it comes after the version column in column order.
            this._CompanyGroup_CompanyGroupNameColumn = new DataColumn("CompanyGroup_CompanyGroupName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyGroup_CompanyGroupNameColumn);
        }

        /// <summary>
        /// The XmlSchemaProvider attribute on the class names this method, so XmlSerializer calls
        /// it to describe the table's XML shape. It adds the full data set schema to the given set.
        /// It then returns a complex type holding a sequence of any number of XML Schema elements
        /// followed by one diffgram element, plus two fixed attributes. A new
        /// BalanceSheetModelDataSet is built on every call just to obtain the schema and the
        /// namespace.
        /// </summary>
        public static System.Xml.Schema.XmlSchemaComplexType GetBalanceSheetModelDataTableSchema(System.Xml.Schema.XmlSchemaSet xs)
        {
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            BalanceSheetModelDataSet ds = new BalanceSheetModelDataSet();
            // The table type refers to types in the data set schema, so that schema must be in the
            // set the serializer receives.
            xs.Add(ds.GetAlrilixSchemaSerializable());
            System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
            // The first wildcard admits elements in the XML Schema namespace, so an inline schema
            // can come before the data.
            any.Namespace = "http://www.w3.org/2001/XMLSchema";
            any.MinOccurs = new decimal(0);
            // Setting MaxOccurs to decimal.MaxValue is how XmlSchemaParticle expresses an
            // unbounded count.
            any.MaxOccurs = decimal.MaxValue;
            // Lax processing validates wildcard content only where a matching schema is known, and
            // does not reject it otherwise.
            any.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any);
            System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // MinOccurs of 1 with the default MaxOccurs of 1 makes the diffgram element required
            // exactly once.
            any1.MinOccurs = new decimal(1);
            any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
            attribute1.Name = "namespace";
            // The fixed values pin the namespace attribute to the data set's namespace and the
            // table type name to the same name the constructors pass to the base.
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "BalanceSheetModel";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// NewRow builds the row through NewRowFromBuilder, so the cast succeeds. The row is
        /// detached, carries the defaults set in ConfigureColumns, and joins the table only when it
        /// is passed to AddBalanceSheetModelRow.
        /// </summary>
        public BalanceSheetModelRow NewBalanceSheetModelRow() {
            return ((BalanceSheetModelRow)(this.NewRow()));
        }
        
        /// <summary>
        /// DataTable calls this for each row it creates, which is what makes the typed casts
        /// elsewhere in the class valid.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new BalanceSheetModelRow(builder);
        }
        
        /// <summary>
        /// Rows.Add raises the row changing and changed notifications forwarded below. It throws if
        /// the row already belongs to a table, or if a key constraint is in force and the row
        /// repeats an existing key.
        /// </summary>
        public void AddBalanceSheetModelRow(BalanceSheetModelRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Rows.Remove takes the row out of the collection completely instead of marking it
        /// Deleted, so no pending deletion is left for a later update; calling Delete on the row
        /// keeps one.
        /// </summary>
        public void RemoveBalanceSheetModelRow(BalanceSheetModelRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// Each row notification runs the base handling first, then raises the typed event if it
        /// has any subscriber, wrapping the row and its DataRowAction in typed args.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.BalanceSheetModelRowChanging != null)) {
                // The cast to BalanceSheetModelRow relies on NewRowFromBuilder having produced the
                // row.
                this.BalanceSheetModelRowChanging(this, new BalanceSheetModelRowChangeEventArgs(((BalanceSheetModelRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.BalanceSheetModelRowChanged != null)) {
                this.BalanceSheetModelRowChanged(this, new BalanceSheetModelRowChangeEventArgs(((BalanceSheetModelRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// DataTable raises the deleting notification before the row state becomes Deleted and the
        /// deleted notification afterwards, and the typed events follow the same order.
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.BalanceSheetModelRowDeleting != null)) {
                this.BalanceSheetModelRowDeleting(this, new BalanceSheetModelRowChangeEventArgs(((BalanceSheetModelRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.BalanceSheetModelRowDeleted != null)) {
                this.BalanceSheetModelRowDeleted(this, new BalanceSheetModelRowChangeEventArgs(((BalanceSheetModelRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Runs the base column-changing handling, then raises the typed event. The cast happens
        /// only when there is a subscriber, and it requires the args passed in to be a
        /// BalanceSheetModelColumnChangeEventArgs, or it throws InvalidCastException.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanging(e);
            if ((this.BalanceSheetModelColumnChanging != null))
            {
                this.BalanceSheetModelColumnChanging(this, (BalanceSheetModelColumnChangeEventArgs)e);
            }
        }

        /// <summary>
        /// Uses the same order and the same cast requirement for the column-changed notification.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanged(e);
            if ((this.BalanceSheetModelColumnChanged != null))
            {
                this.BalanceSheetModelColumnChanged(this, (BalanceSheetModelColumnChangeEventArgs)e);
            }
        }
    }
}
