/*
 * Defines a typed ADO.NET table for the AccountSituationCEERows entity. It builds 27 columns,
 * gives them captions, defaults and length limits, names a five-column key, and wraps the untyped
 * DataTable row and column events in typed ones. InitClass runs setup in a fixed order: unbound
 * columns, bound columns, column settings, then keys, and each step relies on the column fields
 * the step before wrote. The 27 private column fields are the state these methods share: the Add
 * methods and InitVars fill them and NullVars clears them, so every column property returns
 * whatever was last stored. Rows are created as AccountSituationCEERowsRow through
 * NewRowFromBuilder, which is what lets the indexer, NewAccountSituationCEERowsRow and the row
 * event wrappers cast rows without checks.
 */
namespace BelriVel.eFiscali.XBRL.DL
{
    using System;
    using System.Data;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Business;
    using BelriVel.Framework.Business.ALRILIXDataProvider;

    /// <summary>
    /// XML serialization finds the schema method by the exact string in XmlSchemaProvider, so
    /// renaming GetAccountSituationCEERowsDataTableSchema without changing this string breaks
    /// schema generation for the table.
    /// </summary>
    [Serializable()]
    [XmlSchemaProvider("GetAccountSituationCEERowsDataTableSchema")]
    public class AccountSituationCEERowsDataTable : EntityDataTable
    {
        /// <summary>
        /// Each field caches one DataColumn of this table so callers reach it without a name
        /// lookup. AddUnboundColumns, AddBoundColumns or InitVars sets it and NullVars clears it. A
        /// field can be null if InitVars finds no column of that name, which is why
        /// ConfigureColumns tests every field before touching it.
        /// </summary>
        private DataColumn _AccountSituationCodeColumn;
        private DataColumn _BalanceSheetItemCodeColumn;
        private DataColumn _BalanceSheetModelCodeColumn;
        private DataColumn _CompanyCodeColumn;
        private DataColumn _CompanyGroupCodeColumn;
        private DataColumn _LineNumberColumn;
        private DataColumn _MadeDateColumn;
        private DataColumn _MadeUserColumn;
        private DataColumn _UpdateDateColumn;
        private DataColumn _UpdateUserColumn;
        private DataColumn _AdjustmentAmountColumn;
        private DataColumn _BalanceSheetCEEAccountColumn;
        private DataColumn _BalanceSheetCEERoundedUnitAccountColumn;
        private DataColumn _PrintingPositionNumberColumn;
        private DataColumn _PreviousTotalAmountColumn;
        private DataColumn _PreviousRoundedUnitTotalAmountColumn;
        private DataColumn _TotalAmountColumn;
        private DataColumn _PreviousTextColumn;
        private DataColumn _VersionColumn;
        /// <summary>
        /// The fields from here down hold columns whose names have a prefix before an underscore.
        /// AddBoundColumns creates them together with the rest, but ConfigureColumns gives them
        /// only AllowDBNull and a caption, with no default value and no length limit.
        /// </summary>
        private DataColumn _BalanceSheetModelCEERows_BalanceSheetModelDescriptionColumn;
        private DataColumn _CompanyMasterCEERows_CompanyNameColumn;
        private DataColumn _CompanyGroupCEERows_CompanyGroupNameColumn;
        private DataColumn _ItemBalanceSheetCEERows_BalanceSheetItemDescriptionColumn;
        private DataColumn _ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlagColumn;
        private DataColumn _ItemBalanceSheetCEERows_PrintingInitItemColumn;
        private DataColumn _ItemBalanceSheetCEERows_ElementaryItemFlagColumn;
        private DataColumn _ItemBalanceSheetCEERows_FormulaFlagColumn;

        /// <summary>
        /// Passes the fixed table name "AccountSituationCEERows" to the base. The schema method
        /// writes the same name into its tableTypeName attribute, so the two must stay identical.
        /// </summary>
        public AccountSituationCEERowsDataTable() : 
                base("AccountSituationCEERows")
        {
        }

        /// <summary>
        /// Hands an existing DataTable unchanged to the base constructor. Being protected internal,
        /// it can be called only from derived types or from code in the same assembly.
        /// </summary>
        protected internal AccountSituationCEERowsDataTable(DataTable table) : 
                base(table)
        {
        }

        /// <summary>
        /// Deserialization constructor that pairs with the Serializable attribute. DataTable
        /// implements ISerializable, so the formatter calls this signature to rebuild the table
        /// from the stored SerializationInfo.
        /// </summary>
        protected internal AccountSituationCEERowsDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }

        /// <summary>
        /// Same table name as the parameterless constructor. The doInitClass flag goes to the base,
        /// and what it switches there is decided by the base class.
        /// </summary>
        public AccountSituationCEERowsDataTable(bool doInitClass) : 
                base("AccountSituationCEERows", doInitClass)
        {
        }

        /// <summary>
        /// A plain cast over Rows, so an index outside 0 to Rows.Count - 1 throws from
        /// DataRowCollection. The cast holds because NewRowFromBuilder creates every row of this
        /// table as an AccountSituationCEERowsRow.
        /// </summary>
        public AccountSituationCEERowsRow this[int rowNumber]
        {
            get
            {
                return ((AccountSituationCEERowsRow)(this.Rows[rowNumber]));
            }
        }

        /// <summary>
        /// A direct cast, not an "as" cast. A null CurrentEntityDataSet comes back as null, while a
        /// data set of any other type throws InvalidCastException here.
        /// </summary>
        public AccountSituationCEEDataSet ActualDataSet
        {
            get
            {
                return ((AccountSituationCEEDataSet)(this.CurrentEntityDataSet));
            }
        }

        /// <summary>
        /// Like the other column properties below, this only returns the cached field, so it
        /// returns null after NullVars or when InitVars found no matching column.
        /// </summary>
        public DataColumn AccountSituationCodeColumn
        {
            get
            {
                return this._AccountSituationCodeColumn;
            }
        }

        public DataColumn BalanceSheetItemCodeColumn
        {
            get
            {
                return this._BalanceSheetItemCodeColumn;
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

        public DataColumn LineNumberColumn
        {
            get
            {
                return this._LineNumberColumn;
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

        public DataColumn AdjustmentAmountColumn
        {
            get
            {
                return this._AdjustmentAmountColumn;
            }
        }

        public DataColumn BalanceSheetCEEAccountColumn
        {
            get
            {
                return this._BalanceSheetCEEAccountColumn;
            }
        }

        public DataColumn BalanceSheetCEERoundedUnitAccountColumn
        {
            get
            {
                return this._BalanceSheetCEERoundedUnitAccountColumn;
            }
        }

        public DataColumn PrintingPositionNumberColumn
        {
            get
            {
                return this._PrintingPositionNumberColumn;
            }
        }

        public DataColumn PreviousTotalAmountColumn
        {
            get
            {
                return this._PreviousTotalAmountColumn;
            }
        }

        public DataColumn PreviousRoundedUnitTotalAmountColumn
        {
            get
            {
                return this._PreviousRoundedUnitTotalAmountColumn;
            }
        }

        public DataColumn TotalAmountColumn
        {
            get
            {
                return this._TotalAmountColumn;
            }
        }

        public DataColumn PreviousTextColumn
        {
            get
            {
                return this._PreviousTextColumn;
            }
        }

        /// <summary>
        /// Version is the one byte-array column. ConfigureColumns leaves its caption null, so any
        /// code that shows captions gets no text for it.
        /// </summary>
        public DataColumn VersionColumn
        {
            get
            {
                return this._VersionColumn;
            }
        }

        public DataColumn BalanceSheetModelCEERows_BalanceSheetModelDescriptionColumn
        {
            get
            {
                return this._BalanceSheetModelCEERows_BalanceSheetModelDescriptionColumn;
            }
        }

        public DataColumn CompanyMasterCEERows_CompanyNameColumn
        {
            get
            {
                return this._CompanyMasterCEERows_CompanyNameColumn;
            }
        }

        public DataColumn CompanyGroupCEERows_CompanyGroupNameColumn
        {
            get
            {
                return this._CompanyGroupCEERows_CompanyGroupNameColumn;
            }
        }

        public DataColumn ItemBalanceSheetCEERows_BalanceSheetItemDescriptionColumn
        {
            get
            {
                return this._ItemBalanceSheetCEERows_BalanceSheetItemDescriptionColumn;
            }
        }

        public DataColumn ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlagColumn
        {
            get
            {
                return this._ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlagColumn;
            }
        }

        public DataColumn ItemBalanceSheetCEERows_PrintingInitItemColumn
        {
            get
            {
                return this._ItemBalanceSheetCEERows_PrintingInitItemColumn;
            }
        }

        public DataColumn ItemBalanceSheetCEERows_ElementaryItemFlagColumn
        {
            get
            {
                return this._ItemBalanceSheetCEERows_ElementaryItemFlagColumn;
            }
        }

        public DataColumn ItemBalanceSheetCEERows_FormulaFlagColumn
        {
            get
            {
                return this._ItemBalanceSheetCEERows_FormulaFlagColumn;
            }
        }

        /// <summary>
        /// Typed versions of the DataTable row events. The overrides further down raise them right
        /// after the base handler, passing this table as sender and the row already cast to
        /// AccountSituationCEERowsRow.
        /// </summary>
        public event AccountSituationCEERowsRowChangeEventHandler AccountSituationCEERowsRowChanging;

        public event AccountSituationCEERowsRowChangeEventHandler AccountSituationCEERowsRowChanged;

        public event AccountSituationCEERowsRowChangeEventHandler AccountSituationCEERowsRowDeleting;

        public event AccountSituationCEERowsRowChangeEventHandler AccountSituationCEERowsRowDeleted;

        /// <summary>
        /// Column events are raised from FireColumnChanging and FireColumnChanged, which cast their
        /// argument to AccountSituationCEERowsColumnChangeEventArgs.
        /// </summary>
        public event AccountSituationCEERowsColumnChangeEventHandler AccountSituationCEERowsColumnChanging;

        public event AccountSituationCEERowsColumnChangeEventHandler AccountSituationCEERowsColumnChanged;

        /// <summary>
        /// DataTable.Clone and Copy call CreateInstance to make the new table, so returning this
        /// type keeps a cloned table typed and named "AccountSituationCEERows".
        /// </summary>
        protected override DataTable CreateInstance()
        {
            return new AccountSituationCEERowsDataTable();
        }

        /// <summary>
        /// Tells DataTable which row class this table holds. It has to match the class that
        /// NewRowFromBuilder actually builds.
        /// </summary>
        protected override System.Type GetRowType()
        {
            return typeof(AccountSituationCEERowsRow);
        }

        /// <summary>
        /// The base keys are set up first. Then five column names are passed as the key: situation,
        /// model, company, group and line number. BalanceSheetItemCode is not among them, so two
        /// rows may share an item code as long as their line numbers differ.
        /// </summary>
        public override void InitKeys()
        {
            base.InitKeys();
            // These names must equal the column names created in AddBoundColumns. InitClass calls
            // InitKeys last so that all five columns already exist when this runs.
            this.SetPrimaryKeys(new string[] {
                        "AccountSituationCode",
                        "BalanceSheetModelCode",
                        "CompanyCode",
                        "CompanyGroupCode",
                        "LineNumber"});
        }

        /// <summary>
        /// Rebinds all 27 fields to columns already in the collection, looked up by name, without
        /// creating any column. This is for a table whose columns exist but whose fields are not
        /// set.
        /// </summary>
        public override void InitVars()
        {
            // DataColumnCollection returns null for an unknown name instead of throwing, so a
            // missing column leaves its field null rather than failing here.
            this._AccountSituationCodeColumn = this.Columns["AccountSituationCode"];
            this._BalanceSheetItemCodeColumn = this.Columns["BalanceSheetItemCode"];
            this._BalanceSheetModelCodeColumn = this.Columns["BalanceSheetModelCode"];
            this._CompanyCodeColumn = this.Columns["CompanyCode"];
            this._CompanyGroupCodeColumn = this.Columns["CompanyGroupCode"];
            this._LineNumberColumn = this.Columns["LineNumber"];
            this._MadeDateColumn = this.Columns["MadeDate"];
            this._MadeUserColumn = this.Columns["MadeUser"];
            this._UpdateDateColumn = this.Columns["UpdateDate"];
            this._UpdateUserColumn = this.Columns["UpdateUser"];
            this._AdjustmentAmountColumn = this.Columns["AdjustmentAmount"];
            this._BalanceSheetCEEAccountColumn = this.Columns["BalanceSheetCEEAccount"];
            this._BalanceSheetCEERoundedUnitAccountColumn = this.Columns["BalanceSheetCEERoundedUnitAccount"];
            this._PrintingPositionNumberColumn = this.Columns["PrintingPositionNumber"];
            this._PreviousTotalAmountColumn = this.Columns["PreviousTotalAmount"];
            this._PreviousRoundedUnitTotalAmountColumn = this.Columns["PreviousRoundedUnitTotalAmount"];
            this._TotalAmountColumn = this.Columns["TotalAmount"];
            this._PreviousTextColumn = this.Columns["PreviousText"];
            this._VersionColumn = this.Columns["Version"];
            this._BalanceSheetModelCEERows_BalanceSheetModelDescriptionColumn = this.Columns["BalanceSheetModelCEERows_BalanceSheetModelDescription"];
            this._CompanyMasterCEERows_CompanyNameColumn = this.Columns["CompanyMasterCEERows_CompanyName"];
            this._CompanyGroupCEERows_CompanyGroupNameColumn = this.Columns["CompanyGroupCEERows_CompanyGroupName"];
            this._ItemBalanceSheetCEERows_BalanceSheetItemDescriptionColumn = this.Columns["ItemBalanceSheetCEERows_BalanceSheetItemDescription"];
            this._ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlagColumn = this.Columns["ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag"];
            this._ItemBalanceSheetCEERows_PrintingInitItemColumn = this.Columns["ItemBalanceSheetCEERows_PrintingInitItem"];
            this._ItemBalanceSheetCEERows_ElementaryItemFlagColumn = this.Columns["ItemBalanceSheetCEERows_ElementaryItemFlag"];
            this._ItemBalanceSheetCEERows_FormulaFlagColumn = this.Columns["ItemBalanceSheetCEERows_FormulaFlag"];
        }

        /// <summary>
        /// Clears all 27 cached column references. The columns stay in the collection. Until
        /// InitVars or the Add methods run again, every column property returns null and
        /// ConfigureColumns skips every column.
        /// </summary>
        public override void NullVars()
        {
            this._AccountSituationCodeColumn = null;
            this._BalanceSheetItemCodeColumn = null;
            this._BalanceSheetModelCodeColumn = null;
            this._CompanyCodeColumn = null;
            this._CompanyGroupCodeColumn = null;
            this._LineNumberColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._AdjustmentAmountColumn = null;
            this._BalanceSheetCEEAccountColumn = null;
            this._BalanceSheetCEERoundedUnitAccountColumn = null;
            this._PrintingPositionNumberColumn = null;
            this._PreviousTotalAmountColumn = null;
            this._PreviousRoundedUnitTotalAmountColumn = null;
            this._TotalAmountColumn = null;
            this._PreviousTextColumn = null;
            this._VersionColumn = null;
            this._BalanceSheetModelCEERows_BalanceSheetModelDescriptionColumn = null;
            this._CompanyMasterCEERows_CompanyNameColumn = null;
            this._CompanyGroupCEERows_CompanyGroupNameColumn = null;
            this._ItemBalanceSheetCEERows_BalanceSheetItemDescriptionColumn = null;
            this._ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlagColumn = null;
            this._ItemBalanceSheetCEERows_PrintingInitItemColumn = null;
            this._ItemBalanceSheetCEERows_ElementaryItemFlagColumn = null;
            this._ItemBalanceSheetCEERows_FormulaFlagColumn = null;
        }

        /// <summary>
        /// The order matters. The Add methods fill the fields that ConfigureColumns tests for null,
        /// and InitKeys needs the five key columns to exist already. Calling InitClass twice on one
        /// table fails, because Columns.Add throws for a column name that is already present.
        /// </summary>
        public override void InitClass()
        {
            // Unbound columns are added first, so they take ordinals 0 to 3. Bound columns start
            // at ordinal 4, and code that reads columns by position depends on this order.
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }

        /// <summary>
        ///Metodo che assegna le proprietà alle colonne del datatable associato a AccountSituationCEERows.
        ///</summary>
        public override void ConfigureColumns()
        {
            #region Assegnazione proprietà alle colonne del datatable
            // 
            // AccountSituationCodeColumn
            // 
            if ((this._AccountSituationCodeColumn != null))
            {
                // Every column here, the five key columns included, is set to allow DBNull. The
                // length limit of 10 makes DataColumn reject longer strings: an 11-character
                // situation code throws ArgumentException when assigned.
                this._AccountSituationCodeColumn.AllowDBNull = true;
                this._AccountSituationCodeColumn.Caption = "Codice situazione";
                this._AccountSituationCodeColumn.DefaultValue = null;
                this._AccountSituationCodeColumn.MaxLength = 10;
            }
            // 
            // BalanceSheetItemCodeColumn
            // 
            if ((this._BalanceSheetItemCodeColumn != null))
            {
                this._BalanceSheetItemCodeColumn.AllowDBNull = true;
                this._BalanceSheetItemCodeColumn.Caption = "Voce CEE";
                this._BalanceSheetItemCodeColumn.DefaultValue = null;
                // The limits differ per code column: item code 14, model code 6, company code 10
                // and company group code 80. A change here must match the width of the values
                // actually stored.
                this._BalanceSheetItemCodeColumn.MaxLength = 14;
            }
            // 
            // BalanceSheetModelCodeColumn
            // 
            if ((this._BalanceSheetModelCodeColumn != null))
            {
                this._BalanceSheetModelCodeColumn.AllowDBNull = true;
                this._BalanceSheetModelCodeColumn.Caption = "Modello bilancio CEE";
                this._BalanceSheetModelCodeColumn.DefaultValue = null;
                this._BalanceSheetModelCodeColumn.MaxLength = 6;
            }
            // 
            // CompanyCodeColumn
            // 
            if ((this._CompanyCodeColumn != null))
            {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                this._CompanyCodeColumn.MaxLength = 10;
            }
            // 
            // CompanyGroupCodeColumn
            // 
            if ((this._CompanyGroupCodeColumn != null))
            {
                this._CompanyGroupCodeColumn.AllowDBNull = true;
                this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
                this._CompanyGroupCodeColumn.DefaultValue = null;
                // With MaxLength 80, a company group code of 80 characters is accepted and one of
                // 81 characters is rejected when set on a row.
                this._CompanyGroupCodeColumn.MaxLength = 80;
            }
            // 
            // LineNumberColumn
            // 
            if ((this._LineNumberColumn != null))
            {
                // LineNumber is an Int32 column, so it gets no MaxLength. Only a caption and a
                // null default are set.
                this._LineNumberColumn.AllowDBNull = true;
                this._LineNumberColumn.Caption = "Numero riga";
                this._LineNumberColumn.DefaultValue = null;
            }
            // 
            // MadeDateColumn
            // 
            if ((this._MadeDateColumn != null))
            {
                this._MadeDateColumn.AllowDBNull = true;
                this._MadeDateColumn.Caption = "Data di creazione";
                this._MadeDateColumn.DefaultValue = null;
            }
            // 
            // MadeUserColumn
            // 
            if ((this._MadeUserColumn != null))
            {
                this._MadeUserColumn.AllowDBNull = true;
                this._MadeUserColumn.Caption = "Utente di creazione";
                this._MadeUserColumn.DefaultValue = null;
            }
            // 
            // UpdateDateColumn
            // 
            if ((this._UpdateDateColumn != null))
            {
                this._UpdateDateColumn.AllowDBNull = true;
                this._UpdateDateColumn.Caption = "Data di modifica";
                this._UpdateDateColumn.DefaultValue = null;
            }
            // 
            // UpdateUserColumn
            // 
            if ((this._UpdateUserColumn != null))
            {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente di modifica";
                this._UpdateUserColumn.DefaultValue = null;
            }
            // 
            // AdjustmentAmountColumn
            // 
            if ((this._AdjustmentAmountColumn != null))
            {
                this._AdjustmentAmountColumn.AllowDBNull = true;
                this._AdjustmentAmountColumn.Caption = "Rettifica";
                // The default is whatever AlrilixDecimal.Parse returns for this literal, which
                // uses a comma as the decimal mark. DataColumn must be able to convert that value
                // to the column's Decimal type, or the DefaultValue assignment throws while the
                // table is being built.
                this._AdjustmentAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            // 
            // BalanceSheetCEEAccountColumn
            // 
            if ((this._BalanceSheetCEEAccountColumn != null))
            {
                this._BalanceSheetCEEAccountColumn.AllowDBNull = true;
                this._BalanceSheetCEEAccountColumn.Caption = "Saldo";
                this._BalanceSheetCEEAccountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            // 
            // BalanceSheetCEERoundedUnitAccountColumn
            // 
            if ((this._BalanceSheetCEERoundedUnitAccountColumn != null))
            {
                this._BalanceSheetCEERoundedUnitAccountColumn.AllowDBNull = true;
                this._BalanceSheetCEERoundedUnitAccountColumn.Caption = "Totale all\'unità";
                // The three amount columns after AdjustmentAmount use the same parsed default. New
                // rows therefore start with the same zero-valued amount rather than DBNull, unless
                // the caller sets a value.
                this._BalanceSheetCEERoundedUnitAccountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            // 
            // PrintingPositionNumberColumn
            // 
            if ((this._PrintingPositionNumberColumn != null))
            {
                this._PrintingPositionNumberColumn.AllowDBNull = true;
                this._PrintingPositionNumberColumn.Caption = "Posizione in stampa";
                // PrintingPositionNumber is Int32, so it gets its default from AlrilixInt.Parse
                // instead of the decimal parser. The value has to convert to Int32 for the
                // assignment to succeed.
                this._PrintingPositionNumberColumn.DefaultValue = AlrilixInt.Parse("0");
            }
            // 
            // PreviousTotalAmountColumn
            // 
            if ((this._PreviousTotalAmountColumn != null))
            {
                this._PreviousTotalAmountColumn.AllowDBNull = true;
                this._PreviousTotalAmountColumn.Caption = "Totale situazione precedente";
                // PreviousTotalAmount is one of the unbound columns, yet it is configured here
                // like the bound amounts. ConfigureColumns does not treat the two groups
                // differently.
                this._PreviousTotalAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            // 
            // PreviousRoundedUnitTotalAmountColumn
            // 
            if ((this._PreviousRoundedUnitTotalAmountColumn != null))
            {
                this._PreviousRoundedUnitTotalAmountColumn.AllowDBNull = true;
                this._PreviousRoundedUnitTotalAmountColumn.Caption = "Totale all\'unità situazione precedente";
                this._PreviousRoundedUnitTotalAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            // 
            // TotalAmountColumn
            // 
            if ((this._TotalAmountColumn != null))
            {
                this._TotalAmountColumn.AllowDBNull = true;
                this._TotalAmountColumn.Caption = "Totale situazione corrente";
                this._TotalAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            // 
            // PreviousTextColumn
            // 
            if ((this._PreviousTextColumn != null))
            {
                this._PreviousTextColumn.AllowDBNull = true;
                this._PreviousTextColumn.Caption = "Testo situazione precedente";
                this._PreviousTextColumn.DefaultValue = null;
                // PreviousText is the only unbound string column, and it is limited to 255
                // characters. A longer value throws ArgumentException when set on a row.
                this._PreviousTextColumn.MaxLength = 255;
            }
            // 
            // BalanceSheetModelCEERows_BalanceSheetModelDescriptionColumn
            // 
            if ((this._BalanceSheetModelCEERows_BalanceSheetModelDescriptionColumn != null))
            {
                this._BalanceSheetModelCEERows_BalanceSheetModelDescriptionColumn.AllowDBNull = true;
                // The prefixed columns from here on get only a caption. With no DefaultValue and
                // no MaxLength, new rows leave them DBNull and a string of any length is accepted.
                this._BalanceSheetModelCEERows_BalanceSheetModelDescriptionColumn.Caption = "Descrizione Modello Bilancio CEE";
            }
            // 
            // CompanyMasterCEERows_CompanyNameColumn
            // 
            if ((this._CompanyMasterCEERows_CompanyNameColumn != null))
            {
                this._CompanyMasterCEERows_CompanyNameColumn.AllowDBNull = true;
                this._CompanyMasterCEERows_CompanyNameColumn.Caption = "Ragione sociale";
            }
            // 
            // CompanyGroupCEERows_CompanyGroupNameColumn
            // 
            if ((this._CompanyGroupCEERows_CompanyGroupNameColumn != null))
            {
                this._CompanyGroupCEERows_CompanyGroupNameColumn.AllowDBNull = true;
                this._CompanyGroupCEERows_CompanyGroupNameColumn.Caption = "Descrizione";
            }
            // 
            // ItemBalanceSheetCEERows_BalanceSheetItemDescriptionColumn
            // 
            if ((this._ItemBalanceSheetCEERows_BalanceSheetItemDescriptionColumn != null))
            {
                this._ItemBalanceSheetCEERows_BalanceSheetItemDescriptionColumn.AllowDBNull = true;
                this._ItemBalanceSheetCEERows_BalanceSheetItemDescriptionColumn.Caption = "Descrizione";
            }
            // 
            // ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlagColumn
            // 
            if ((this._ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlagColumn != null))
            {
                this._ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlagColumn.AllowDBNull = true;
                // This prefixed column and the two flag columns after PrintingInitItem are
                // Boolean. Without a default, a new row holds DBNull, not false, until the column
                // is set.
                this._ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlagColumn.Caption = "Inverti segno nell\'istanza XBRL";
            }
            // 
            // ItemBalanceSheetCEERows_PrintingInitItemColumn
            // 
            if ((this._ItemBalanceSheetCEERows_PrintingInitItemColumn != null))
            {
                this._ItemBalanceSheetCEERows_PrintingInitItemColumn.AllowDBNull = true;
                this._ItemBalanceSheetCEERows_PrintingInitItemColumn.Caption = "Sigla";
            }
            // 
            // ItemBalanceSheetCEERows_ElementaryItemFlagColumn
            // 
            if ((this._ItemBalanceSheetCEERows_ElementaryItemFlagColumn != null))
            {
                this._ItemBalanceSheetCEERows_ElementaryItemFlagColumn.AllowDBNull = true;
                this._ItemBalanceSheetCEERows_ElementaryItemFlagColumn.Caption = "Elementare";
            }
            // 
            // ItemBalanceSheetCEERows_FormulaFlagColumn
            // 
            if ((this._ItemBalanceSheetCEERows_FormulaFlagColumn != null))
            {
                this._ItemBalanceSheetCEERows_FormulaFlagColumn.AllowDBNull = true;
                this._ItemBalanceSheetCEERows_FormulaFlagColumn.Caption = "Voce di tipo formula";
            }
            // 
            // VersionColumn
            // 
            if ((this._VersionColumn != null))
            {
                // VersionColumn is configured last, even though its field is declared before the
                // prefixed ones. Only AllowDBNull and a null caption and default are set here.
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
            #endregion
        }

        /// <summary>
        /// Creates four columns that AddBoundColumns does not create. Because InitClass runs it
        /// first, these columns sit at the front of the collection, and PreviousTotalAmount is
        /// column 0.
        /// </summary>
        public override void AddUnboundColumns()
        {
            #region Aggiunta colonne unbound

            // Each column is created with a null expression and MappingType.Element. It is
            // therefore an ordinary stored column that is written as a child element when the
            // table is serialized to XML.
            this._PreviousTotalAmountColumn = new DataColumn("PreviousTotalAmount", typeof(System.Decimal), null, MappingType.Element);
            base.Columns.Add(this._PreviousTotalAmountColumn);
            this._PreviousRoundedUnitTotalAmountColumn = new DataColumn("PreviousRoundedUnitTotalAmount", typeof(System.Decimal), null, MappingType.Element);
            base.Columns.Add(this._PreviousRoundedUnitTotalAmountColumn);
            this._TotalAmountColumn = new DataColumn("TotalAmount", typeof(System.Decimal), null, MappingType.Element);
            base.Columns.Add(this._TotalAmountColumn);
            this._PreviousTextColumn = new DataColumn("PreviousText", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(this._PreviousTextColumn);
            #endregion
        }

        /// <summary>
        /// Creates the remaining 23 columns in the order in which they appear in the collection and
        /// in XML output. Every field set here is later tested for null in ConfigureColumns.
        /// </summary>
        public override void AddBoundColumns()
        {
            #region Aggiunta colonne
            // The five code columns are strings. Their length limits are applied later in
            // ConfigureColumns, not at creation, so running this step without ConfigureColumns
            // leaves them unlimited.
            this._AccountSituationCodeColumn = new DataColumn("AccountSituationCode", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(this._AccountSituationCodeColumn);
            this._BalanceSheetItemCodeColumn = new DataColumn("BalanceSheetItemCode", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(this._BalanceSheetItemCodeColumn);
            this._BalanceSheetModelCodeColumn = new DataColumn("BalanceSheetModelCode", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(this._BalanceSheetModelCodeColumn);
            this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(this._CompanyGroupCodeColumn);
            // LineNumber and the two user columns are Int32, while MadeDate and UpdateDate are
            // DateTime. Values assigned to them must convert to these types.
            this._LineNumberColumn = new DataColumn("LineNumber", typeof(System.Int32), null, MappingType.Element);
            base.Columns.Add(this._LineNumberColumn);
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(System.Int32), null, MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(System.Int32), null, MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._AdjustmentAmountColumn = new DataColumn("AdjustmentAmount", typeof(System.Decimal), null, MappingType.Element);
            base.Columns.Add(this._AdjustmentAmountColumn);
            this._BalanceSheetCEEAccountColumn = new DataColumn("BalanceSheetCEEAccount", typeof(System.Decimal), null, MappingType.Element);
            base.Columns.Add(this._BalanceSheetCEEAccountColumn);
            this._BalanceSheetCEERoundedUnitAccountColumn = new DataColumn("BalanceSheetCEERoundedUnitAccount", typeof(System.Decimal), null, MappingType.Element);
            base.Columns.Add(this._BalanceSheetCEERoundedUnitAccountColumn);
            this._PrintingPositionNumberColumn = new DataColumn("PrintingPositionNumber", typeof(System.Int32), null, MappingType.Element);
            base.Columns.Add(this._PrintingPositionNumberColumn);
            // Version holds a byte array and is compared by reference. Code that needs to compare
            // two versions has to compare the bytes itself.
            this._VersionColumn = new DataColumn("Version", typeof(System.Byte[]), null, MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            // The prefixed columns are added here, after Version, so they come after all the other
            // columns in the collection.
            this._BalanceSheetModelCEERows_BalanceSheetModelDescriptionColumn = new DataColumn("BalanceSheetModelCEERows_BalanceSheetModelDescription", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(this._BalanceSheetModelCEERows_BalanceSheetModelDescriptionColumn);
            this._CompanyMasterCEERows_CompanyNameColumn = new DataColumn("CompanyMasterCEERows_CompanyName", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(this._CompanyMasterCEERows_CompanyNameColumn);
            this._CompanyGroupCEERows_CompanyGroupNameColumn = new DataColumn("CompanyGroupCEERows_CompanyGroupName", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(this._CompanyGroupCEERows_CompanyGroupNameColumn);
            this._ItemBalanceSheetCEERows_BalanceSheetItemDescriptionColumn = new DataColumn("ItemBalanceSheetCEERows_BalanceSheetItemDescription", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(this._ItemBalanceSheetCEERows_BalanceSheetItemDescriptionColumn);
            this._ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlagColumn = new DataColumn("ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag", typeof(System.Boolean), null, MappingType.Element);
            base.Columns.Add(this._ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlagColumn);
            this._ItemBalanceSheetCEERows_PrintingInitItemColumn = new DataColumn("ItemBalanceSheetCEERows_PrintingInitItem", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(this._ItemBalanceSheetCEERows_PrintingInitItemColumn);
            this._ItemBalanceSheetCEERows_ElementaryItemFlagColumn = new DataColumn("ItemBalanceSheetCEERows_ElementaryItemFlag", typeof(System.Boolean), null, MappingType.Element);
            base.Columns.Add(this._ItemBalanceSheetCEERows_ElementaryItemFlagColumn);
            this._ItemBalanceSheetCEERows_FormulaFlagColumn = new DataColumn("ItemBalanceSheetCEERows_FormulaFlag", typeof(System.Boolean), null, MappingType.Element);
            base.Columns.Add(this._ItemBalanceSheetCEERows_FormulaFlagColumn);
            #endregion
        }

        /// <summary>
        /// Called by XML serialization through the name given in XmlSchemaProvider. It adds the
        /// data set's schema to the set it receives, and returns a complex type that describes the
        /// table as an inline schema followed by a diffgram, tagged with the namespace and table
        /// name.
        /// </summary>
        public static System.Xml.Schema.XmlSchemaComplexType GetAccountSituationCEERowsDataTableSchema(System.Xml.Schema.XmlSchemaSet xs)
        {
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            // A new data set is created on every call, only to supply its schema and its Namespace
            // value for the attribute below.
            AccountSituationCEEDataSet ds = new AccountSituationCEEDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // The first wildcard accepts elements from the XML Schema namespace, from zero up to
            // unbounded; in XmlSchemaParticle, decimal.MaxValue stands for unbounded. Lax
            // processing validates those elements only where a matching declaration is known.
            System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // The second wildcard requires at least one element from the diffgram namespace.
            // MaxOccurs is left at its default of 1, so exactly one diffgram element follows the
            // schema part.
            System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // FixedValue pins the namespace attribute to the data set's Namespace, so a serialized
            // table carrying any other value does not match this type.
            System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            // The fixed tableTypeName equals the name passed to the base constructors, which ties
            // the XML back to this table.
            System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "AccountSituationCEERows";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }

        /// <summary>
        /// DataTable.NewRow builds the row through NewRowFromBuilder, so the cast cannot fail. The
        /// row is detached: it is not in Rows until AddAccountSituationCEERowsRow is called.
        /// </summary>
        public AccountSituationCEERowsRow NewAccountSituationCEERowsRow()
        {
            return ((AccountSituationCEERowsRow)(this.NewRow()));
        }

        /// <summary>
        /// Every row of this table passes through here. This is the one place that makes the casts
        /// in the indexer and the event wrappers valid.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new AccountSituationCEERowsRow(builder);
        }

        /// <summary>
        /// Rows.Add throws if the row already belongs to a table, or if it breaks a constraint of
        /// this table.
        /// </summary>
        public void AddAccountSituationCEERowsRow(AccountSituationCEERowsRow row)
        {
            this.Rows.Add(row);
        }

        /// <summary>
        /// DataRowCollection.Remove takes the row out immediately, as a delete followed by
        /// accepting the change. The row is not left in the Deleted state, so later change tracking
        /// does not see it as deleted.
        /// </summary>
        public void RemoveAccountSituationCEERowsRow(AccountSituationCEERowsRow row)
        {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// The base handler runs first, so the standard RowChanging event and any base-class logic
        /// run before the typed event. The typed event is raised only when at least one handler is
        /// attached.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.AccountSituationCEERowsRowChanging != null))
            {
                // The DataRowAction from the original arguments is passed on unchanged, so
                // handlers see Add, Change, Commit and the other actions exactly as DataTable
                // reported them.
                this.AccountSituationCEERowsRowChanging(this, new AccountSituationCEERowsRowChangeEventArgs(((AccountSituationCEERowsRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.AccountSituationCEERowsRowChanged != null))
            {
                this.AccountSituationCEERowsRowChanged(this, new AccountSituationCEERowsRowChangeEventArgs(((AccountSituationCEERowsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Same pattern as the change handlers, raised when a row is about to be deleted. The row's
        /// values can still be read here, which is no longer true in the Deleted handler below.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.AccountSituationCEERowsRowDeleting != null))
            {
                // For deletion events the action passed on is the one DataTable gives, which is
                // Delete for a row being removed from this table.
                this.AccountSituationCEERowsRowDeleting(this, new AccountSituationCEERowsRowChangeEventArgs(((AccountSituationCEERowsRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.AccountSituationCEERowsRowDeleted != null))
            {
                this.AccountSituationCEERowsRowDeleted(this, new AccountSituationCEERowsRowChangeEventArgs(((AccountSituationCEERowsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// The base runs first. The cast to AccountSituationCEERowsColumnChangeEventArgs happens
        /// only when a handler is attached, so the argument must be of that type in that case, or
        /// InvalidCastException is thrown.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanging(e);
            if ((this.AccountSituationCEERowsColumnChanging != null))
            {
                this.AccountSituationCEERowsColumnChanging(this, ((AccountSituationCEERowsColumnChangeEventArgs)(e)));
            }
        }

        /// <summary>
        /// Mirrors FireColumnChanging, raised after the column value has changed. The same rule
        /// applies: the cast runs only when AccountSituationCEERowsColumnChanged has a handler.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanged(e);
            if ((this.AccountSituationCEERowsColumnChanged != null))
            {
                this.AccountSituationCEERowsColumnChanged(this, ((AccountSituationCEERowsColumnChangeEventArgs)(e)));
            }
        }
    }
}
