/*
 * Defines a typed ADO.NET table named "VATFileDataSupplier" whose rows combine a supplier
 * progressive and a supply progressive with fiscal identifiers, audit fields, supplier names and a
 * set of decimal amount columns. InitClass builds the schema in a fixed order: the unbound column
 * first, then the bound columns, then the per-column settings, then the two-column key. Each
 * column is cached in a private field, so the typed properties and ConfigureColumns never look
 * columns up by name. InitVars refills those fields from an existing Columns collection, and
 * NullVars clears them. The table also provides typed row creation, typed row and column events
 * raised after the base handlers, and a static XML schema provider for XmlSerializer.
 */
using System;
using System.Runtime;
using System.Runtime.Serialization;
using System.Data;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.ALRILIXDataProvider;

namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    /// <summary>
    /// Serializable pairs with the SerializationInfo constructor below. XmlSchemaProvider names
    /// GetVATFileDataSupplierDataTableSchema as a string, so XmlSerializer finds that method only
    /// if its name matches this text exactly.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetVATFileDataSupplierDataTableSchema")]
    public class VATFileDataSupplierDataTable : EntityDataTable
    {
        
        /// <summary>
        /// Cached reference to the FiscalCode column. It is assigned when AddBoundColumns creates
        /// the column, or by InitVars from an existing collection, and set to null by NullVars;
        /// every other column field below follows the same pattern. Until it is assigned,
        /// FiscalCodeColumn returns null.
        /// </summary>
        private DataColumn _FiscalCodeColumn;
        
        private DataColumn _MadeDateColumn;
        
        private DataColumn _MadeUserColumn;
        
        /// <summary>
        /// SupplierProgr and SupplyProgr are the two names InitKeys passes to SetPrimaryKeys,
        /// SupplierProgr first.
        /// </summary>
        private DataColumn _SupplierProgrColumn;
        
        private DataColumn _SupplyProgrColumn;
        
        private DataColumn _UpdateDateColumn;
        
        private DataColumn _UpdateUserColumn;
        
        private DataColumn _VATRegNoColumn;
        
        private DataColumn _VATYearColumn;
        
        /// <summary>
        /// CustSupplType is an int column. ConfigureColumns gives it a caption but no DefaultValue,
        /// so new rows keep DataColumn's own default, DBNull.
        /// </summary>
        private DataColumn _CustSupplTypeColumn;
        
        private DataColumn _CustSupplCodeColumn;
        
        private DataColumn _CompanyCodeColumn;
        
        /// <summary>
        /// The FR-prefixed fields reference decimal columns. ConfigureColumns gives each one a
        /// caption ("Op. imponibili" for this one) and a default parsed by AlrilixDecimal.
        /// </summary>
        private DataColumn _FR004001Column;
        
        private DataColumn _FR004002Column;
        
        private DataColumn _FR005001Column;
        
        private DataColumn _FR006001Column;
        
        private DataColumn _FR007001Column;
        
        private DataColumn _FR009001Column;
        
        private DataColumn _FR009002Column;
        
        private DataColumn _FR010001Column;
        
        private DataColumn _FR011001Column;
        
        private DataColumn _FR012001Column;
        
        private DataColumn _FR013001Column;
        
        /// <summary>
        /// SourceApplType is an int column that, like CustSupplType, gets only a caption and
        /// nullability.
        /// </summary>
        private DataColumn _SourceApplTypeColumn;
        
        /// <summary>
        /// Denomination is the only column created in AddUnboundColumns instead of AddBoundColumns.
        /// Its 60-character MaxLength is the largest limit on any text column here.
        /// </summary>
        private DataColumn _DenominationColumn;
        
        private DataColumn _FR008001Column;
        
        /// <summary>
        /// Version holds a byte array. ConfigureColumns sets its caption to null, so
        /// DataColumn.Caption falls back to the column name "Version".
        /// </summary>
        private DataColumn _VersionColumn;
        
        private DataColumn _Supplier_FamilyNameColumn;
        
        private DataColumn _Supplier_FirstNameColumn;
        
        private DataColumn _Supplier_CompanyNameColumn;

        /// <summary>
        /// Passes the fixed table name "VATFileDataSupplier" to EntityDataTable. CreateInstance
        /// uses this constructor whenever DataTable needs a fresh table of this type.
        /// </summary>
        public VATFileDataSupplierDataTable() : 
                base("VATFileDataSupplier")
        {
        }



        /// <summary>
        /// Builds the table from an existing DataTable through the base constructor. Protected
        /// internal limits callers to this assembly and to derived types.
        /// </summary>
        protected internal VATFileDataSupplierDataTable(DataTable table) : 
            base(table)
        {
        }

        /// <summary>
        /// Deserialization constructor matching the [Serializable] attribute. The body adds
        /// nothing, so restoring columns and rows is left to the base.
        /// </summary>
        protected internal VATFileDataSupplierDataTable(SerializationInfo info, StreamingContext context)
            : 
            base(info, context)
        {
        }

        /// <summary>
        /// Lets the caller decide through doInitClass whether the base sets up the schema. The
        /// column fields are filled only when InitClass or InitVars runs.
        /// </summary>
        public VATFileDataSupplierDataTable(bool doInitClass)
            : 
                base("VATFileDataSupplier", doInitClass)
        {
        }

        /// <summary>
        /// Typed access by position. Rows[rowNumber] throws IndexOutOfRangeException outside 0 to
        /// Count-1. The cast holds because NewRowFromBuilder creates every row as a
        /// VATFileDataSupplierRow.
        /// </summary>
        public VATFileDataSupplierRow this[int rowNumber]
        {
            get
            {
                return ((VATFileDataSupplierRow)(this.Rows[rowNumber]));
            }
        }

        /// <summary>
        /// Casts the base's CurrentEntityDataSet. A null value is returned as null, while a data
        /// set of any other type throws InvalidCastException.
        /// </summary>
        public TelematicVATFileDataSet ActualDataSet
        {
            get
            {
                return ((TelematicVATFileDataSet)(this.CurrentEntityDataSet));
            }
        }

        /// <summary>
        /// Like every column property below, this returns the cached field directly. It yields null
        /// before the columns are created or bound, and again after NullVars.
        /// </summary>
        public System.Data.DataColumn FiscalCodeColumn
        {
            get
            {
                return this._FiscalCodeColumn;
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

        public System.Data.DataColumn SupplierProgrColumn
        {
            get
            {
                return this._SupplierProgrColumn;
            }
        }

        public System.Data.DataColumn SupplyProgrColumn
        {
            get
            {
                return this._SupplyProgrColumn;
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

        public System.Data.DataColumn VATRegNoColumn
        {
            get
            {
                return this._VATRegNoColumn;
            }
        }

        public System.Data.DataColumn VATYearColumn
        {
            get
            {
                return this._VATYearColumn;
            }
        }

        public System.Data.DataColumn CustSupplTypeColumn
        {
            get
            {
                return this._CustSupplTypeColumn;
            }
        }

        public System.Data.DataColumn CustSupplCodeColumn
        {
            get
            {
                return this._CustSupplCodeColumn;
            }
        }

        public System.Data.DataColumn CompanyCodeColumn
        {
            get
            {
                return this._CompanyCodeColumn;
            }
        }

        public System.Data.DataColumn FR004001Column
        {
            get
            {
                return this._FR004001Column;
            }
        }

        public System.Data.DataColumn FR004002Column
        {
            get
            {
                return this._FR004002Column;
            }
        }

        public System.Data.DataColumn FR005001Column
        {
            get
            {
                return this._FR005001Column;
            }
        }

        public System.Data.DataColumn FR006001Column
        {
            get
            {
                return this._FR006001Column;
            }
        }

        public System.Data.DataColumn FR007001Column
        {
            get
            {
                return this._FR007001Column;
            }
        }

        public System.Data.DataColumn FR009001Column
        {
            get
            {
                return this._FR009001Column;
            }
        }

        public System.Data.DataColumn FR009002Column
        {
            get
            {
                return this._FR009002Column;
            }
        }

        public System.Data.DataColumn FR010001Column
        {
            get
            {
                return this._FR010001Column;
            }
        }

        public System.Data.DataColumn FR011001Column
        {
            get
            {
                return this._FR011001Column;
            }
        }

        public System.Data.DataColumn FR012001Column
        {
            get
            {
                return this._FR012001Column;
            }
        }

        public System.Data.DataColumn FR013001Column
        {
            get
            {
                return this._FR013001Column;
            }
        }

        public System.Data.DataColumn SourceApplTypeColumn
        {
            get
            {
                return this._SourceApplTypeColumn;
            }
        }

        public System.Data.DataColumn DenominationColumn
        {
            get
            {
                return this._DenominationColumn;
            }
        }

        public System.Data.DataColumn FR008001Column
        {
            get
            {
                return this._FR008001Column;
            }
        }

        public System.Data.DataColumn VersionColumn
        {
            get
            {
                return this._VersionColumn;
            }
        }

        public System.Data.DataColumn Supplier_FamilyNameColumn
        {
            get
            {
                return this._Supplier_FamilyNameColumn;
            }
        }

        public System.Data.DataColumn Supplier_FirstNameColumn
        {
            get
            {
                return this._Supplier_FirstNameColumn;
            }
        }

        public System.Data.DataColumn Supplier_CompanyNameColumn
        {
            get
            {
                return this._Supplier_CompanyNameColumn;
            }
        }

        /// <summary>
        /// Typed versions of the DataTable row events. The On... overrides further down raise each
        /// one after the base handlers have run, passing the row already cast to
        /// VATFileDataSupplierRow.
        /// </summary>
        public event VATFileDataSupplierRowChangeEventHandler VATFileDataSupplierRowChanging; 

        public event VATFileDataSupplierRowChangeEventHandler VATFileDataSupplierRowChanged; 

        public event VATFileDataSupplierRowChangeEventHandler VATFileDataSupplierRowDeleting; 

        public event VATFileDataSupplierRowChangeEventHandler VATFileDataSupplierRowDeleted;

        /// <summary>
        /// Column-level events raised by FireColumnChanging and FireColumnChanged. The handlers
        /// receive the event arguments cast to VATFileDataSupplierColumnChangeEventArgs.
        /// </summary>
        public event VATFileDataSupplierColumnChangeEventHandler VATFileDataSupplierColumnChanging;

        public event VATFileDataSupplierColumnChangeEventHandler VATFileDataSupplierColumnChanged;

        /// <summary>
        /// DataTable calls CreateInstance when it needs a new table of the same type, as Clone and
        /// Copy do. Returning this type keeps such copies typed and named "VATFileDataSupplier".
        /// </summary>
        protected override DataTable CreateInstance()
        {

            return new VATFileDataSupplierDataTable();
        }

        /// <summary>
        /// Tells DataTable which row type to use when it allocates row arrays. It must agree with
        /// the type created in NewRowFromBuilder.
        /// </summary>
        protected override System.Type GetRowType()
        {
            return typeof(VATFileDataSupplierRow);
        }

        /// <summary>
        /// InitClass calls this last, once the columns exist. Both names below must match columns
        /// created in AddBoundColumns.
        /// </summary>
        public override void InitKeys()
        {
            base.InitKeys();

            // The array order fixes the key order: SupplierProgr at index 0, SupplyProgr at index
            // 1.
            string[] keyColumnNames = new string[2];
            keyColumnNames[0] = "SupplierProgr";
            keyColumnNames[1] = "SupplyProgr";
            this.SetPrimaryKeys(keyColumnNames);
        }

        /// <summary>
        /// Rebinds every cached field from the current Columns collection by name instead of
        /// creating columns. DataColumnCollection returns null for an unknown name, so a missing
        /// column leaves its field null, and ConfigureColumns then skips it. Each string must match
        /// the name used in AddBoundColumns or AddUnboundColumns; for example, "Denomination" must
        /// match AddUnboundColumns.
        /// </summary>
        public override void InitVars()
        {
            this._FiscalCodeColumn = this.Columns["FiscalCode"];
            this._MadeDateColumn = this.Columns["MadeDate"];
            this._MadeUserColumn = this.Columns["MadeUser"];
            this._SupplierProgrColumn = this.Columns["SupplierProgr"];
            this._SupplyProgrColumn = this.Columns["SupplyProgr"];
            this._UpdateDateColumn = this.Columns["UpdateDate"];
            this._UpdateUserColumn = this.Columns["UpdateUser"];
            this._VATRegNoColumn = this.Columns["VATRegNo"];
            this._VATYearColumn = this.Columns["VATYear"];
            this._CustSupplTypeColumn = this.Columns["CustSupplType"];
            this._CustSupplCodeColumn = this.Columns["CustSupplCode"];
            this._CompanyCodeColumn = this.Columns["CompanyCode"];
            this._FR004001Column = this.Columns["FR004001"];
            this._FR004002Column = this.Columns["FR004002"];
            this._FR005001Column = this.Columns["FR005001"];
            this._FR006001Column = this.Columns["FR006001"];
            this._FR007001Column = this.Columns["FR007001"];
            this._FR009001Column = this.Columns["FR009001"];
            this._FR009002Column = this.Columns["FR009002"];
            this._FR010001Column = this.Columns["FR010001"];
            this._FR011001Column = this.Columns["FR011001"];
            this._FR012001Column = this.Columns["FR012001"];
            this._FR013001Column = this.Columns["FR013001"];
            this._SourceApplTypeColumn = this.Columns["SourceApplType"];
            this._DenominationColumn = this.Columns["Denomination"];
            this._FR008001Column = this.Columns["FR008001"];
            this._VersionColumn = this.Columns["Version"];
            this._Supplier_FamilyNameColumn = this.Columns["Supplier_FamilyName"];
            this._Supplier_FirstNameColumn = this.Columns["Supplier_FirstName"];
            this._Supplier_CompanyNameColumn = this.Columns["Supplier_CompanyName"];
        }

        /// <summary>
        /// Clears every cached reference without removing any column from the table. Afterwards the
        /// typed properties return null and ConfigureColumns does nothing until InitVars or the Add
        /// methods assign the fields again.
        /// </summary>
        public override void NullVars()
        {
            this._FiscalCodeColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._SupplierProgrColumn = null;
            this._SupplyProgrColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._VATRegNoColumn = null;
            this._VATYearColumn = null;
            this._CustSupplTypeColumn = null;
            this._CustSupplCodeColumn = null;
            this._CompanyCodeColumn = null;
            this._FR004001Column = null;
            this._FR004002Column = null;
            this._FR005001Column = null;
            this._FR006001Column = null;
            this._FR007001Column = null;
            this._FR009001Column = null;
            this._FR009002Column = null;
            this._FR010001Column = null;
            this._FR011001Column = null;
            this._FR012001Column = null;
            this._FR013001Column = null;
            this._SourceApplTypeColumn = null;
            this._DenominationColumn = null;
            this._FR008001Column = null;
            this._VersionColumn = null;
            this._Supplier_FamilyNameColumn = null;
            this._Supplier_FirstNameColumn = null;
            this._Supplier_CompanyNameColumn = null;
        }

        /// <summary>
        /// The order of these calls matters. ConfigureColumns reaches columns only through the
        /// fields the two Add methods assign, and InitKeys needs the key columns to exist. Running
        /// AddUnboundColumns first places Denomination ahead of every bound column in the
        /// collection.
        /// </summary>
        public override void InitClass()
        {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            InitKeys();

        }

        /// <summary>
        /// Applies nullability, captions, defaults and length limits through the cached fields.
        /// Each block checks its field for null, so the method still runs when only some columns
        /// are bound, for example after InitVars found a name missing.
        /// </summary>
        public override void ConfigureColumns()
        {
            if ((this._FiscalCodeColumn != null))
            {
                // DataColumn stores a null DefaultValue as DBNull, so new rows start empty here.
                // MaxLength 16 makes assigning a 17-character string to FiscalCode throw
                // ArgumentException.
                this._FiscalCodeColumn.AllowDBNull = true;
                this._FiscalCodeColumn.Caption = "Codice fiscale";
                this._FiscalCodeColumn.DefaultValue = null;
                this._FiscalCodeColumn.MaxLength = 16;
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
            if ((this._SupplierProgrColumn != null))
            {
                this._SupplierProgrColumn.AllowDBNull = true;
                this._SupplierProgrColumn.Caption = "N. fornitore";
                this._SupplierProgrColumn.DefaultValue = null;
            }
            if ((this._SupplyProgrColumn != null))
            {
                this._SupplyProgrColumn.AllowDBNull = true;
                this._SupplyProgrColumn.Caption = "Progressivo fornitura telematica";
                this._SupplyProgrColumn.DefaultValue = null;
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
            if ((this._VATRegNoColumn != null))
            {
                this._VATRegNoColumn.AllowDBNull = true;
                this._VATRegNoColumn.Caption = "Partita IVA";
                this._VATRegNoColumn.DefaultValue = null;
                // The VAT number shares the 16-character limit of the fiscal code.
                this._VATRegNoColumn.MaxLength = 16;
            }
            if ((this._VATYearColumn != null))
            {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno";
                this._VATYearColumn.DefaultValue = null;
            }
            // No DefaultValue is set, so the column keeps DataColumn's default of DBNull.
            if ((this._CustSupplTypeColumn != null))
            {
                this._CustSupplTypeColumn.AllowDBNull = true;
                this._CustSupplTypeColumn.Caption = "Tipo cliente/fornitore";
            }
            if ((this._CustSupplCodeColumn != null))
            {
                this._CustSupplCodeColumn.AllowDBNull = true;
                this._CustSupplCodeColumn.Caption = "Codice fornitore";
                this._CustSupplCodeColumn.DefaultValue = null;
                // The supplier code is capped at 13 characters; a 14-character value is rejected
                // when it is assigned.
                this._CustSupplCodeColumn.MaxLength = 13;
            }
            if ((this._CompanyCodeColumn != null))
            {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                // The company code is capped at 10 characters.
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if ((this._FR004001Column != null))
            {
                this._FR004001Column.AllowDBNull = true;
                this._FR004001Column.Caption = "Op. imponibili";
                // The amount columns take their default from AlrilixDecimal.Parse of the literal
                // "0,00000000", written with a comma as the separator, so new rows hold that value
                // instead of DBNull. The parse runs again on every ConfigureColumns call.
                this._FR004001Column.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._FR004002Column != null))
            {
                this._FR004002Column.AllowDBNull = true;
                this._FR004002Column.Caption = "Imposta op. imponibili";
                this._FR004002Column.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._FR005001Column != null))
            {
                this._FR005001Column.AllowDBNull = true;
                this._FR005001Column.Caption = "Op. imponibili IVA compresa";
                this._FR005001Column.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._FR006001Column != null))
            {
                this._FR006001Column.AllowDBNull = true;
                this._FR006001Column.Caption = "Op. non imponibili";
                this._FR006001Column.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._FR007001Column != null))
            {
                this._FR007001Column.AllowDBNull = true;
                this._FR007001Column.Caption = "Op. esenti";
                this._FR007001Column.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._FR009001Column != null))
            {
                this._FR009001Column.AllowDBNull = true;
                // FR009001 through FR013001 mirror the earlier amount columns but carry "(note
                // variazione)" captions; they use the same default.
                this._FR009001Column.Caption = "Op. imponibili (note variazione)";
                this._FR009001Column.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._FR009002Column != null))
            {
                this._FR009002Column.AllowDBNull = true;
                this._FR009002Column.Caption = "Imposta op. imponibili (note variazione)";
                this._FR009002Column.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._FR010001Column != null))
            {
                this._FR010001Column.AllowDBNull = true;
                this._FR010001Column.Caption = "Op. imponibili IVA compresa (note variazione)";
                this._FR010001Column.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._FR011001Column != null))
            {
                this._FR011001Column.AllowDBNull = true;
                this._FR011001Column.Caption = "Op. non imponibili (note variazione)";
                this._FR011001Column.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._FR012001Column != null))
            {
                this._FR012001Column.AllowDBNull = true;
                this._FR012001Column.Caption = "Op. esenti (note variazione)";
                this._FR012001Column.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._FR013001Column != null))
            {
                this._FR013001Column.AllowDBNull = true;
                this._FR013001Column.Caption = "Op. imponibili con IVA non esposta in fattura (note var.)";
                this._FR013001Column.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._SourceApplTypeColumn != null))
            {
                // Only a caption and nullability are set here; the default stays DBNull.
                this._SourceApplTypeColumn.AllowDBNull = true;
                this._SourceApplTypeColumn.Caption = "Tipo applicazione sorgente";
            }
            if ((this._DenominationColumn != null))
            {
                this._DenominationColumn.AllowDBNull = true;
                this._DenominationColumn.Caption = "Denominazione";
                this._DenominationColumn.DefaultValue = null;
                // This is the unbound column; its text is limited to 60 characters.
                this._DenominationColumn.MaxLength = 60;
            }
            if ((this._FR008001Column != null))
            {
                this._FR008001Column.AllowDBNull = true;
                this._FR008001Column.Caption = "Op. imponibili con IVA non esposta in fattura";
                this._FR008001Column.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            // The three supplier name columns get only a caption and nullability. They start as
            // DBNull and keep DataColumn's default MaxLength of -1, which means no length limit.
            if ((this._Supplier_FamilyNameColumn != null))
            {
                this._Supplier_FamilyNameColumn.AllowDBNull = true;
                this._Supplier_FamilyNameColumn.Caption = "Cognome";
            }
            if ((this._Supplier_FirstNameColumn != null))
            {
                this._Supplier_FirstNameColumn.AllowDBNull = true;
                this._Supplier_FirstNameColumn.Caption = "Nome";
            }
            if ((this._Supplier_CompanyNameColumn != null))
            {
                this._Supplier_CompanyNameColumn.AllowDBNull = true;
                this._Supplier_CompanyNameColumn.Caption = "Ragione sociale";
            }
            // Version is configured last even though AddBoundColumns creates it before the
            // supplier name columns; the block order here does not depend on the column order. A
            // null Caption makes DataColumn report the column name instead.
            if ((this._VersionColumn != null))
            {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;                
            }
        }

        /// <summary>
        /// Creates the column that AddBoundColumns does not create, and InitClass calls it first.
        /// Adding a second "Denomination" column to the same collection throws
        /// DuplicateNameException, so this must run only once per table.
        /// </summary>
        public override void AddUnboundColumns()
        {
            this._DenominationColumn = new System.Data.DataColumn("Denomination", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DenominationColumn);
        }

        /// <summary>
        /// Creates and caches each bound column with its CLR type: strings for the text fields,
        /// DateTime for MadeDate and UpdateDate, int for the user, progressive, year and type
        /// fields, decimal for the FR columns and byte[] for Version. InitVars and InitKeys look up
        /// these same names.
        /// </summary>
        public override void AddBoundColumns()
        {
            this._FiscalCodeColumn = new System.Data.DataColumn("FiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalCodeColumn);
            this._MadeDateColumn = new System.Data.DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new System.Data.DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._SupplierProgrColumn = new System.Data.DataColumn("SupplierProgr", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SupplierProgrColumn);
            this._SupplyProgrColumn = new System.Data.DataColumn("SupplyProgr", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyProgrColumn);
            this._UpdateDateColumn = new System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new System.Data.DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._VATRegNoColumn = new System.Data.DataColumn("VATRegNo", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATRegNoColumn);
            this._VATYearColumn = new System.Data.DataColumn("VATYear", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATYearColumn);
            this._CustSupplTypeColumn = new System.Data.DataColumn("CustSupplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplTypeColumn);
            this._CustSupplCodeColumn = new System.Data.DataColumn("CustSupplCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplCodeColumn);
            this._CompanyCodeColumn = new System.Data.DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._FR004001Column = new System.Data.DataColumn("FR004001", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FR004001Column);
            this._FR004002Column = new System.Data.DataColumn("FR004002", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FR004002Column);
            this._FR005001Column = new System.Data.DataColumn("FR005001", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FR005001Column);
            this._FR006001Column = new System.Data.DataColumn("FR006001", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FR006001Column);
            this._FR007001Column = new System.Data.DataColumn("FR007001", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FR007001Column);
            this._FR009001Column = new System.Data.DataColumn("FR009001", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FR009001Column);
            this._FR009002Column = new System.Data.DataColumn("FR009002", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FR009002Column);
            this._FR010001Column = new System.Data.DataColumn("FR010001", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FR010001Column);
            this._FR011001Column = new System.Data.DataColumn("FR011001", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FR011001Column);
            this._FR012001Column = new System.Data.DataColumn("FR012001", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FR012001Column);
            this._FR013001Column = new System.Data.DataColumn("FR013001", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FR013001Column);
            this._SourceApplTypeColumn = new System.Data.DataColumn("SourceApplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SourceApplTypeColumn);
            this._FR008001Column = new System.Data.DataColumn("FR008001", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FR008001Column);
            this._VersionColumn = new System.Data.DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._Supplier_FamilyNameColumn = new System.Data.DataColumn("Supplier_FamilyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Supplier_FamilyNameColumn);
            this._Supplier_FirstNameColumn = new System.Data.DataColumn("Supplier_FirstName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Supplier_FirstNameColumn);
            this._Supplier_CompanyNameColumn = new System.Data.DataColumn("Supplier_CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Supplier_CompanyNameColumn);

        }
        /// <summary>
        /// XmlSerializer calls this static method because of the XmlSchemaProvider attribute,
        /// passing in its schema set and using the returned complex type for this table. Each call
        /// builds a new TelematicVATFileDataSet just to add that data set's schema to xs and to
        /// read its Namespace.
        /// </summary>
        public static XmlSchemaComplexType GetVATFileDataSupplierDataTableSchema(XmlSchemaSet xs)
        {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            TelematicVATFileDataSet ds = new TelematicVATFileDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // First particle: elements from the XML Schema namespace, from zero up to
            // decimal.MaxValue occurrences (which XmlSchemaParticle treats as unbounded),
            // validated laxly so unknown content is not rejected.
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);

            // Second particle: a diffgram element, required at least once. MaxOccurs is left at
            // its default of 1.
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // Two fixed attributes tie the serialized table to the data set's namespace and to the
            // table name "VATFileDataSupplier". That name must match the one passed to the base
            // constructor.
            XmlSchemaAttribute namespaceAttr = new XmlSchemaAttribute();
            namespaceAttr.Name = "namespace";
            namespaceAttr.FixedValue = ds.Namespace;
            type.Attributes.Add(namespaceAttr);
            XmlSchemaAttribute tableTypeNameAttr = new XmlSchemaAttribute();
            tableTypeNameAttr.Name = "tableTypeName";
            tableTypeNameAttr.FixedValue = "VATFileDataSupplier";
            type.Attributes.Add(tableTypeNameAttr);
            type.Particle = sequence;
            return type;
        }

        /// <summary>
        /// DataTable.NewRow builds the row through NewRowFromBuilder, so the cast holds. The row
        /// starts detached with the column defaults until AddVATFileDataSupplierRow adds it.
        /// </summary>
        public VATFileDataSupplierRow NewVATFileDataSupplierRow()
        {
            return ((VATFileDataSupplierRow)(this.NewRow()));
        }

        /// <summary>
        /// Factory hook DataTable uses whenever it creates a row. Returning any other type would
        /// break the casts in the indexer, NewVATFileDataSupplierRow and the row event overrides.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new VATFileDataSupplierRow(builder);
        }

        /// <summary>
        /// Rows.Add throws if the row already belongs to a table or if it violates a constraint on
        /// this table.
        /// </summary>
        public void AddVATFileDataSupplierRow(VATFileDataSupplierRow row)
        {
            this.Rows.Add(row);
        }

        /// <summary>
        /// DataRowCollection.Remove takes the row out completely, instead of marking it Deleted as
        /// DataRow.Delete does, so no deletion is left pending for a later update.
        /// </summary>
        public void RemoveVATFileDataSupplierRow(VATFileDataSupplierRow row)
        {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Base handlers run first. The typed event then receives the same row, cast to
        /// VATFileDataSupplierRow, and the same action, and it fires only when a handler is
        /// attached.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.VATFileDataSupplierRowChanging != null))
            {
                this.VATFileDataSupplierRowChanging(this, new VATFileDataSupplierRowChangeEventArgs(((VATFileDataSupplierRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Same pattern after a change is committed: the base first, then the typed event.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.VATFileDataSupplierRowChanged != null))
            {
                this.VATFileDataSupplierRowChanged(this, new VATFileDataSupplierRowChangeEventArgs(((VATFileDataSupplierRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Runs before a delete, with the row still readable, so subscribers can inspect its
        /// values.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.VATFileDataSupplierRowDeleting != null))
            {
                this.VATFileDataSupplierRowDeleting(this, new VATFileDataSupplierRowChangeEventArgs(((VATFileDataSupplierRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Runs after the delete. The base is notified before typed subscribers, as in the other
        /// overrides.
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.VATFileDataSupplierRowDeleted != null))
            {
                this.VATFileDataSupplierRowDeleted(this, new VATFileDataSupplierRowChangeEventArgs(((VATFileDataSupplierRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// The typed event fires only when a handler is attached. In that case the cast requires
        /// the arguments to be a VATFileDataSupplierColumnChangeEventArgs, otherwise it throws
        /// InvalidCastException.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanging(e);
            if (this.VATFileDataSupplierColumnChanging != null)
            {
                this.VATFileDataSupplierColumnChanging(this, ((VATFileDataSupplierColumnChangeEventArgs)(e)));
            }
        }

        /// <summary>
        /// Same as FireColumnChanging, but raised after the value has changed.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanged(e);
            if (this.VATFileDataSupplierColumnChanged != null)
            {
                this.VATFileDataSupplierColumnChanged(this, ((VATFileDataSupplierColumnChangeEventArgs)(e)));
            }
        }

    }
}
